/*
 * Runs the procedures against an in-memory SQLite database built from schema.sql for each test
 * instance. The constructor opens and holds a connection to a uniquely named shared-cache
 * database, points GX_CONNECTION_DEFAULT at it and loads that into the context. Tests seed rows
 * with Run, call a procedure, then read back its result or session entries. Dispose closes the
 * context's connections first, then the held one, which drops the database.
 */
using System;
using System.IO;
using System.Linq;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Programs;
using Microsoft.Data.Sqlite;
using Xunit;

// One class, so that the tests, which each point GX_CONNECTION_DEFAULT at their own database, run
// one after another.
public class ProcedureTests : IDisposable
{
	static readonly string[] SessionNames = { "ses_TARE_ADMI_PARALELO", "ses_TABL_FECHA_VISUALIZACION", "ses_TARE_ESTADO_PLAY", "ses_TARE_ESTADO_STOP", "ses_TABL_TAREAS_VER" };
	/// <summary>
	/// Board 2 checks trimming and the dd/MM/yy form: ' S ' is expected back as "S", and 2026-03-05
	/// as "05/03/26".
	/// </summary>
	const string Boards = "INSERT INTO TBCNFTAB10 VALUES (1, 'N', '2025-01-02', 1, 2, 'MIAS'), (2, ' S ', '2026-03-05', 3, 4, ' TODAS ')";
	const string Permissions = "[{\"RECU_ID\":\"PGM01\"},{\"RECU_ID\":\" PGM02 \"}]";
	readonly SqliteConnection database;
	readonly GxContext context = new GxContext();

	// A database made from src/schema.sql, kept in memory while this connection is open.
	public ProcedureTests()
	{
		// Every connection opened with this string shares one memory database, including the
		// context's own, while the Guid keeps each test's database apart.
		string connection = "Data Source=" + Guid.NewGuid() + ";Mode=Memory;Cache=Shared";
		database = new SqliteConnection(connection);
		database.Open();
		Run(File.ReadAllText("schema.sql"));
		// This must come before LoadDataStores, which reads the variable into the context.
		Environment.SetEnvironmentVariable("GX_CONNECTION_DEFAULT", connection);
		DataStoreUtil.LoadDataStores(context);
	}

	public void Dispose()
	{
		context.CloseConnections();
		database.Dispose();
	}

	void Run(string sql)
	{
		using SqliteCommand command = database.CreateCommand();
		command.CommandText = sql;
		command.ExecuteNonQuery();
	}

	static bool Allowed(IGxContext context, string code) => new pract_accion_permitida(context).executeUdp(code);

	long NextId(string table)
	{
		new prc_act_id_tablas(context).execute(table, out long id);
		return id;
	}

	string[] SessionEntries() => SessionNames.Select(context.GetSession().Get).ToArray();

	[Fact]
	public void PermissionIsFoundInTheSessionList()
	{
		context.GetSession().Set("SES_PROGRAMAS_PERM", Permissions);
		Assert.True(Allowed(context, "PGM02 "));
	}

	[Fact]
	public void PermissionIsCaseSensitiveAndDeniedWithoutAList()
	{
		context.GetSession().Set("SES_PROGRAMAS_PERM", Permissions);
		Assert.False(Allowed(context, "pgm02"));
		// A new context's session is empty, so the list loads no items and nothing is allowed.
		Assert.False(Allowed(new GxContext(), "PGM01"));
	}

	[Fact]
	public void BoardSettingsAreCopiedIntoTheSession()
	{
		Run(Boards);
		new prc_cargar_datos_tablero(context).execute(2);
		Assert.Equal(new[] { "S", "05/03/26", "3", "4", "TODAS" }, SessionEntries());
	}

	[Fact]
	public void BoardWithoutRowLeavesTheSessionUntouched()
	{
		Run(Boards);
		context.GetSession().Set("ses_TARE_ESTADO_PLAY", "7");
		// No board has TABL_ID 9, so no row is read and the preset "7" survives.
		new prc_cargar_datos_tablero(context).execute(9);
		Assert.Equal(new[] { "", "", "7", "", "" }, SessionEntries());
	}

	[Fact]
	public void SubmittedBoardWorkWritesTheCallersSession()
	{
		Run(Boards);
		new prc_cargar_datos_tablero(context).executeSubmit(1);
		// The work runs on the thread pool, so this waits up to ten seconds for the last entry.
		Assert.True(SpinWait.SpinUntil(() => context.GetSession().Get("ses_TABL_TAREAS_VER") != "", 10000));
		Assert.Equal(new[] { "N", "02/01/25", "1", "2", "MIAS" }, SessionEntries());
	}

	[Fact]
	public void NextIdentifierReadsEachNamedTable()
	{
		Run("INSERT INTO TBCNFTAB10 (TABL_ID) VALUES (1), (2); INSERT INTO ACMARE10 VALUES (4), (17); INSERT INTO ACMCLI10 VALUES (8);"
			+ " INSERT INTO TMRREQ10 VALUES (120), (3); INSERT INTO TMPASE10 VALUES (55)");
		// Each result is the table's highest id plus one, for example 4 and 17 give 18.
		Assert.Equal(new long[] { 3, 18, 9, 121, 56 }, new[] { "TABLERO", "AREA", "CLIENTE", "REQUERIMIENTO", "PASES" }.Select(NextId));
	}

	[Fact]
	public void NextIdentifierIsOneForAnEmptyTableOrAnotherName()
	{
		Run("INSERT INTO TBCNFTAB10 (TABL_ID) VALUES (5)");
		Assert.Equal(1, NextId("AREA"));
		// The name is compared case-sensitively, so "Tablero" gets 1 as an unknown name would.
		Assert.Equal(1, NextId("Tablero"));
	}
}
