// Stand-in for the GeneXus .NET runtime, which no registry serves: only the members that the
// generated procedures in src/ call, written from those callers.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Runtime.Serialization;
using System.Text.Json;
using System.Threading;
using GeneXus.Data;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;

namespace GeneXus.Http
{
	public interface IGxSession
	{
		void Set(string key, string value);
		string Get(string key);
	}

	public class GxSession : IGxSession
	{
		private readonly ConcurrentDictionary<string, string> values = new ConcurrentDictionary<string, string>();

		public void Set(string key, string value) => values[key] = value;

		// A key that was never set reads as empty text.
		public string Get(string key) => values.TryGetValue(key, out var value) ? value : "";
	}
}

namespace GeneXus.Application
{
	public interface IGxContext
	{
		short Gx_err { get; set; }
		LocalUtil localUtil { get; }
		// The "Default" data store's connection string, set by DataStoreUtil.LoadDataStores.
		string DefaultConnection { get; set; }
		IGxSession GetSession();
		IGxDataStore GetDataStore(string name);
		void SetDefaultTheme(string name);
		void SetSubmitInitialConfig(IGxContext caller);
		void CloseConnections();
	}

	public class GxContext : IGxContext
	{
		private IGxSession session = new GxSession();
		private readonly Dictionary<string, GxDataStore> dataStores = new Dictionary<string, GxDataStore>();

		public short Gx_err { get; set; }
		public LocalUtil localUtil { get; } = new LocalUtil();
		public string DefaultConnection { get; set; }
		public string DefaultTheme { get; private set; }

		public IGxSession GetSession() => session;

		public IGxDataStore GetDataStore(string name)
		{
			lock (dataStores)
			{
				if (!dataStores.TryGetValue(name, out var store))
					dataStores[name] = store = new GxDataStore(this, name);
				return store;
			}
		}

		public void SetDefaultTheme(string name) => DefaultTheme = name;

		// Work submitted to the thread pool gets its own context, which reads and writes the
		// caller's session and connects where the caller does.
		public void SetSubmitInitialConfig(IGxContext caller)
		{
			session = caller.GetSession();
			DefaultConnection = caller.DefaultConnection;
		}

		public void CloseConnections()
		{
			lock (dataStores)
			{
				foreach (var store in dataStores.Values)
					store.Close();
			}
		}
	}

	public class LocalUtil
	{
		// Picture format 2 is day, month and two-digit year; an empty date gives blanks in place
		// of the digits.
		public string DToC(DateTime date, int format, string separator)
		{
			if (format != 2)
				throw new NotSupportedException("date format " + format);
			if (date == DateTime.MinValue)
				return "  " + separator + "  " + separator + "  ";
			return date.ToString("dd", CultureInfo.InvariantCulture) + separator + date.ToString("MM", CultureInfo.InvariantCulture) + separator + date.ToString("yy", CultureInfo.InvariantCulture);
		}
	}
}

namespace GeneXus.Procedure
{
	using GeneXus.Application;

	public abstract class GXProcedure
	{
		protected IGxContext context;
		protected bool IsMain;

		public abstract void initialize();

		public abstract void cleanup();

		// The host program ends the application; a procedure run as a library has nothing to end.
		protected void exitApplication()
		{
		}

		// Runs the callback under the culture of the thread that asks for it.
		public static WaitCallback PropagateCulture(WaitCallback callback)
		{
			CultureInfo culture = CultureInfo.CurrentCulture;
			return state =>
			{
				CultureInfo previous = CultureInfo.CurrentCulture;
				CultureInfo.CurrentCulture = culture;
				try
				{
					callback(state);
				}
				finally
				{
					CultureInfo.CurrentCulture = previous;
				}
			};
		}
	}
}

namespace GeneXus.Utils
{
	using GeneXus.Application;

	public static class StringUtil
	{
		// Exact ordinal comparison: no trimming, no case folding.
		public static int StrCmp(string a, string b) => Math.Sign(string.CompareOrdinal(a, b));

		public static string Trim(string s) => s.Trim(' ');

		// The number with the given decimals, right-aligned in length characters.
		public static string Str(decimal number, int length, int decimals) =>
			Math.Round(number, decimals).ToString("F" + decimals, CultureInfo.InvariantCulture).PadLeft(length);
	}

	public static class GXUtil
	{
		public static void SaveToEventLog(string source, Exception e) => Console.Error.WriteLine(source + ": " + e);
	}

	public class GXBaseCollection<T>
	{
		private readonly IGxContext context;
		private readonly List<T> items = new List<T>();

		public GXBaseCollection(IGxContext context, string type, string nameSpace)
		{
			this.context = context;
		}

		public int Count => items.Count;

		// Counts from 1.
		public T Item(int index) => items[index - 1];

		// Loads a JSON array of objects whose members are named as the item's DataMember names;
		// empty text leaves the collection empty.
		public void FromJSonString(string json, object messages)
		{
			items.Clear();
			if (string.IsNullOrWhiteSpace(json))
				return;
			using JsonDocument document = JsonDocument.Parse(json);
			foreach (JsonElement element in document.RootElement.EnumerateArray())
			{
				T item = (T)Activator.CreateInstance(typeof(T), context);
				foreach (JsonProperty member in element.EnumerateObject())
				{
					foreach (PropertyInfo property in typeof(T).GetProperties())
					{
						if (property.GetCustomAttribute<DataMemberAttribute>()?.Name == member.Name)
							property.SetValue(item, Convert.ChangeType(member.Value.ToString(), property.PropertyType, CultureInfo.InvariantCulture));
					}
				}
				items.Add(item);
			}
		}
	}
}
