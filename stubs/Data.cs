// Stand-in for the GeneXus .NET runtime's data layer and for SQL Server: the generated cursors'
// SQL runs on SQLite through Microsoft.Data.Sqlite. Only the members that src/ calls.
using System;
using System.Data.Common;
using System.Text.RegularExpressions;
using GeneXus.Application;
using Microsoft.Data.Sqlite;

namespace GeneXus.Data
{
	public interface IGxDataStore
	{
		DbCommand CreateCommand(string sql);
	}
}

namespace GeneXus.Data.NTier
{
	using GeneXus.Data.NTier.ADO;

	public static class DataStoreUtil
	{
		public static void LoadDataStores(IGxContext context)
		{
			context.DefaultConnection = Environment.GetEnvironmentVariable("GX_CONNECTION_DEFAULT");
		}
	}

	public enum GxErrorMask
	{
		GX_NOMASK = 0,
		GX_MASKLOOPLOCK = 1
	}

	public enum GxCacheFrequency
	{
		OFF,
		ALMOST_NEVER
	}

	public class CursorDef
	{
		public readonly string Name;
		public readonly string Statement;
		public readonly Object[] Parameters;

		// The flags, error mask, block size and cache setting tune the real runtime; this
		// stand-in runs every cursor the same way.
		public CursorDef(string name, string statement, bool updatable, GxErrorMask errorMask, bool hold, IDataStoreHelper parent, Object[] parameters, int blockSize, GxCacheFrequency cacheFrequency, bool cached, bool single)
		{
			Name = name;
			Statement = statement;
			Parameters = parameters;
		}
	}

	public interface IFieldGetter
	{
		long getLong(int column);
		string getString(int column);
		DateTime getDate(int column);
		bool wasNull(int column);
	}

	public interface IFieldSetter
	{
		void SetParameter(int index, object value);
	}

	public interface IDataStoreHelper
	{
		// The helper's cursor definitions, indexed as the procedure executes them.
		CursorDef[] getCursors();
		void getResults(int cursor, IFieldGetter rslt, Object[] buf);
		void setParameters(int cursor, IFieldSetter stmt, Object[] parms);
	}

	public abstract class DataStoreHelperBase
	{
	}

	public interface IDataStoreProvider
	{
		void execute(int cursor);
		void execute(int cursor, Object[] parms);
		int getStatus(int cursor);
		void close(int cursor);
	}

	public class DataStoreProvider : IDataStoreProvider
	{
		private const int EndOfData = 101;
		private readonly IGxContext context;
		private readonly IDataStoreHelper helper;
		private readonly Object[][] buffers;
		private readonly CursorDef[] cursors;
		private readonly DbDataReader[] readers;
		private readonly int[] status;

		public DataStoreProvider(IGxContext context, IDataStoreHelper helper, Object[][] buffers)
		{
			this.context = context;
			this.helper = helper;
			this.buffers = buffers;
			cursors = helper.getCursors();
			readers = new DbDataReader[cursors.Length];
			status = new int[cursors.Length];
		}

		public void execute(int cursor) => execute(cursor, null);

		// Runs the cursor on the "Default" data store and reads its first row, if any, into the
		// buffers registered for it.
		public void execute(int cursor, Object[] parms)
		{
			close(cursor);
			using DbCommand command = context.GetDataStore("Default").CreateCommand(cursors[cursor].Statement);
			helper.setParameters(cursor, new GxFieldSetter(command, cursors[cursor].Parameters), parms);
			readers[cursor] = command.ExecuteReader();
			status[cursor] = readers[cursor].Read() ? 0 : EndOfData;
			if (status[cursor] != EndOfData)
				helper.getResults(cursor, new GxFieldGetter(readers[cursor]), buffers[cursor]);
		}

		public int getStatus(int cursor) => status[cursor];

		public void close(int cursor)
		{
			readers[cursor]?.Dispose();
			readers[cursor] = null;
		}
	}
}

namespace GeneXus.Data.NTier.ADO
{
	public class GxDataStore : IGxDataStore
	{
		private readonly IGxContext context;
		private readonly string name;
		private SqliteConnection connection;

		public GxDataStore(IGxContext context, string name)
		{
			this.context = context;
			this.name = name;
		}

		// Only "Default" has a connection. SQLite reads [bracketed] names as they are; SQL
		// Server's "SELECT TOP n ..." becomes "SELECT ... LIMIT n".
		public DbCommand CreateCommand(string sql)
		{
			if (connection == null)
			{
				if (name != "Default" || string.IsNullOrEmpty(context.DefaultConnection))
					throw new InvalidOperationException("Data store " + name + " has no connection; set GX_CONNECTION_DEFAULT");
				connection = new SqliteConnection(context.DefaultConnection);
				connection.Open();
			}
			DbCommand command = connection.CreateCommand();
			command.CommandText = Regex.Replace(sql, @"^\s*SELECT\s+TOP\s+(\d+)\s+(.*)$", "SELECT $2 LIMIT $1", RegexOptions.Singleline | RegexOptions.IgnoreCase);
			return command;
		}

		public void Close()
		{
			connection?.Dispose();
			connection = null;
		}
	}

	// Binds parameters by position to the names in the cursor's parameter list.
	public class GxFieldSetter : IFieldSetter
	{
		private readonly DbCommand command;
		private readonly Object[] names;

		public GxFieldSetter(DbCommand command, Object[] names)
		{
			this.command = command;
			this.names = names;
		}

		public void SetParameter(int index, object value)
		{
			DbParameter parameter = command.CreateParameter();
			parameter.ParameterName = (string)names[index - 1];
			parameter.Value = value;
			command.Parameters.Add(parameter);
		}
	}

	// Columns count from 1; a null reads as 0, empty text or an empty date.
	public class GxFieldGetter : IFieldGetter
	{
		private readonly DbDataReader reader;

		public GxFieldGetter(DbDataReader reader)
		{
			this.reader = reader;
		}

		public bool wasNull(int column) => reader.IsDBNull(column - 1);

		public long getLong(int column) => wasNull(column) ? 0 : reader.GetInt64(column - 1);

		public string getString(int column) => wasNull(column) ? "" : reader.GetString(column - 1);

		public DateTime getDate(int column) => wasNull(column) ? DateTime.MinValue : reader.GetDateTime(column - 1).Date;
	}
}
