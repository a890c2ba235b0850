/*
 * Three procedures share one calling pattern. Each is built standalone, with its own context and
 * loaded data stores, or on a caller's context. execute stores the inputs, initialize allocates
 * the buffers, session and data-store provider, and executePrivate does the work and ends with
 * cleanup. pract_accion_permitida tests whether a code appears in a JSON list of resources kept in
 * the web session. prc_cargar_datos_tablero copies one row's columns, as trimmed strings, into
 * session keys. prc_act_id_tablas returns the largest id of a named table plus one. Each __default
 * helper holds the SQL cursors and copies result columns, by position, into the buffer arrays the
 * procedure registered with DataStoreProvider.
 */
namespace GeneXus.Programs {
	using System;
	using GeneXus.Application;
	using GeneXus.Procedure;
	using GeneXus.Utils;
	using GeneXus.Data;
	using GeneXus.Data.NTier;
	using GeneXus.Data.NTier.ADO;
	/// <summary>
	/// Answers true when the trimmed code passed in equals the trimmed gxTpr_Recu_id of any item in
	/// the session's permitted-resources list, and false otherwise.
	/// </summary>
	public class pract_accion_permitida : GXProcedure
	{
		/// <summary>
		/// A 1-based index into the collection, because the collection's Item accessor is used with
		/// values from 1 to Count.
		/// </summary>
		private int AV16GXV1 ;
		private bool AV12BOOLEAN ;
		private string AV8PgmCod ;
		private GeneXus.Http.IGxSession AV10WEBSESSION ;
		private bool aP1_BOOLEAN ;
		/// <summary>
		/// Refilled from the session JSON on every run, so each run sees the session's current
		/// contents.
		/// </summary>
		private GXBaseCollection<SdtSDT_SEG_RECURSOS> AV9WS_OBTENER_USUARIOSDT_Programa ;
		private SdtSDT_SEG_RECURSOS AV11Programas_ITEM ;
		public pract_accion_permitida( )
		{
			// IsMain true marks a standalone instance, and cleanup then closes the connections
			// this context opened.
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("TemaAdminLTE");
		}

		/// <summary>
		/// IsMain false leaves connection closing to the owner of the shared context.
		/// </summary>
		public pract_accion_permitida( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// The result starts as false, so it stays false when nothing matches. initialize must run
		/// before executePrivate, because executePrivate uses the collection and session that
		/// initialize creates.
		/// </summary>
		public void execute( string aP0_PgmCod ,
							 out bool aP1_BOOLEAN )
		{
			this.AV8PgmCod = aP0_PgmCod;
			this.AV12BOOLEAN = false ;
			initialize();
			executePrivate();
			aP1_BOOLEAN=this.AV12BOOLEAN;
		}

		/// <summary>
		/// Uses the aP1_BOOLEAN field as the out target and returns the same value from
		/// AV12BOOLEAN.
		/// </summary>
		public bool executeUdp( string aP0_PgmCod )
		{
			execute(aP0_PgmCod, out aP1_BOOLEAN);
			return AV12BOOLEAN ;
		}

		/// <summary>
		/// Builds a fresh instance with a copy of the input and the submit configuration taken from
		/// this context, then queues its executePrivate on the thread pool through
		/// executePrivateCatch.
		/// </summary>
		public void executeSubmit( string aP0_PgmCod ,
								   out bool aP1_BOOLEAN )
		{
			pract_accion_permitida stateInfo = new pract_accion_permitida();
			stateInfo.AV8PgmCod = aP0_PgmCod;
			stateInfo.AV12BOOLEAN = false ;
			stateInfo.context.SetSubmitInitialConfig(context);
			stateInfo.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), stateInfo);
			aP1_BOOLEAN=this.AV12BOOLEAN;
		}

		/// <summary>
		/// Writes the exception to the event log under "Design", then rethrows it on the pool
		/// thread.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((pract_accion_permitida)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			AV12BOOLEAN = false ;
			// Reads the "SES_PROGRAMAS_PERM" session value and parses it as JSON into the
			// collection.
			AV9WS_OBTENER_USUARIOSDT_Programa.FromJSonString( AV10WEBSESSION.Get("SES_PROGRAMAS_PERM"), null);
			AV16GXV1 = 1 ;
			// Walks indexes 1 through Count inclusive. Example: items "A", "B", "C" and a PgmCod
			// of "B " give a match at index 2, set true and stop before index 3.
			while ( AV16GXV1 <= AV9WS_OBTENER_USUARIOSDT_Programa.Count )
			{
				AV11Programas_ITEM = AV9WS_OBTENER_USUARIOSDT_Programa.Item(AV16GXV1);
				// Both sides are trimmed, so surrounding padding on either value does not prevent
				// a match. A StrCmp result of 0 means the strings are equal.
				if ( StringUtil.StrCmp(StringUtil.Trim( AV11Programas_ITEM.gxTpr_Recu_id), StringUtil.Trim( AV8PgmCod)) == 0 )
				{
					AV12BOOLEAN = true ;
					if (true) break;
				}
				AV16GXV1 = AV16GXV1+1;
			}
			// Runs on every normal completion, so a standalone run closes its connections here.
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Creates the collection with its item type name and namespace, takes the session from the
		/// context, and resets Gx_err to 0 for this run.
		/// </summary>
		public override void initialize( )
		{
			AV9WS_OBTENER_USUARIOSDT_Programa = new GXBaseCollection<SdtSDT_SEG_RECURSOS>( context, "SDT_SEG_RECURSOS", "WSModuloSeguridad");
			AV10WEBSESSION = context.GetSession();
			AV11Programas_ITEM = new SdtSDT_SEG_RECURSOS(context);
			context.Gx_err = 0;
		}

	}

	public class prc_cargar_datos_tablero : GXProcedure
	{
		/// <summary>
		/// The id whose row is read; cursor 0 receives it as its only parameter.
		/// </summary>
		private long AV8TABL_ID ;
		private long A71TABL_ID ;
		private long A602TARE_ESTADO_PLAY ;
		private long A603TARE_ESTADO_STOP ;
		private DateTime A555TABL_FECHA_VISUALIZACION ;
		/// <summary>
		/// The n-prefixed flags receive wasNull for the matching columns. The session writes below
		/// do not consult them, so a null column is written from whatever value the reader
		/// returned.
		/// </summary>
		private bool n591TARE_ADMI_PARALELO ;
		private bool n555TABL_FECHA_VISUALIZACION ;
		private bool n602TARE_ESTADO_PLAY ;
		private bool n603TARE_ESTADO_STOP ;
		private bool n568TABL_TAREAS_VER ;
		private string A591TARE_ADMI_PARALELO ;
		private string A568TABL_TAREAS_VER ;
		private IGxDataStore dsAFPrivado ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		/// <summary>
		/// Single-element buffers that the provider fills for the current row. Their order in
		/// initialize must match the buf indexes in getResults.
		/// </summary>
		private long[] P00182_A71TABL_ID ;
		private string[] P00182_A591TARE_ADMI_PARALELO ;
		private bool[] P00182_n591TARE_ADMI_PARALELO ;
		private DateTime[] P00182_A555TABL_FECHA_VISUALIZACION ;
		private bool[] P00182_n555TABL_FECHA_VISUALIZACION ;
		private long[] P00182_A602TARE_ESTADO_PLAY ;
		private bool[] P00182_n602TARE_ESTADO_PLAY ;
		private long[] P00182_A603TARE_ESTADO_STOP ;
		private bool[] P00182_n603TARE_ESTADO_STOP ;
		private string[] P00182_A568TABL_TAREAS_VER ;
		private bool[] P00182_n568TABL_TAREAS_VER ;
		private GeneXus.Http.IGxSession AV9WebSession ;
		public prc_cargar_datos_tablero( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			// Both named data stores are looked up in each constructor. Only pr_default, created
			// in initialize, issues queries.
			dsAFPrivado = context.GetDataStore("AFPrivado");
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("TemaAdminLTE");
		}

		public prc_cargar_datos_tablero( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsAFPrivado = context.GetDataStore("AFPrivado");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( long aP0_TABL_ID )
		{
			this.AV8TABL_ID = aP0_TABL_ID;
			initialize();
			executePrivate();
		}

		public void executeSubmit( long aP0_TABL_ID )
		{
			prc_cargar_datos_tablero stateInfo = new prc_cargar_datos_tablero();
			stateInfo.AV8TABL_ID = aP0_TABL_ID;
			stateInfo.context.SetSubmitInitialConfig(context);
			stateInfo.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), stateInfo);
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((prc_cargar_datos_tablero)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		/// <summary>
		/// Opens cursor 0 with the id. Status 101 means no more rows. When no row matches, no
		/// session key is written and any earlier values stay in the session.
		/// </summary>
		void executePrivate( )
		{
			/* Using cursor P00182 */
			pr_default.execute(0, new Object[] {AV8TABL_ID});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A71TABL_ID = P00182_A71TABL_ID[0] ;
				A591TARE_ADMI_PARALELO = P00182_A591TARE_ADMI_PARALELO[0] ;
				n591TARE_ADMI_PARALELO = P00182_n591TARE_ADMI_PARALELO[0] ;
				A555TABL_FECHA_VISUALIZACION = P00182_A555TABL_FECHA_VISUALIZACION[0] ;
				n555TABL_FECHA_VISUALIZACION = P00182_n555TABL_FECHA_VISUALIZACION[0] ;
				A602TARE_ESTADO_PLAY = P00182_A602TARE_ESTADO_PLAY[0] ;
				n602TARE_ESTADO_PLAY = P00182_n602TARE_ESTADO_PLAY[0] ;
				A603TARE_ESTADO_STOP = P00182_A603TARE_ESTADO_STOP[0] ;
				n603TARE_ESTADO_STOP = P00182_n603TARE_ESTADO_STOP[0] ;
				A568TABL_TAREAS_VER = P00182_A568TABL_TAREAS_VER[0] ;
				n568TABL_TAREAS_VER = P00182_n568TABL_TAREAS_VER[0] ;
				// Each column is trimmed before storage. Numbers go through Str with width 10 and
				// 0 decimals, so 42 becomes a right-aligned "42" that Trim reduces to "42". The
				// date is converted with DToC using 2 and "/".
				AV9WebSession.Set("ses_TARE_ADMI_PARALELO", StringUtil.Trim( A591TARE_ADMI_PARALELO));
				AV9WebSession.Set("ses_TABL_FECHA_VISUALIZACION", StringUtil.Trim( context.localUtil.DToC( A555TABL_FECHA_VISUALIZACION, 2, "/")));
				AV9WebSession.Set("ses_TARE_ESTADO_PLAY", StringUtil.Trim( StringUtil.Str( A602TARE_ESTADO_PLAY, 10, 0)));
				AV9WebSession.Set("ses_TARE_ESTADO_STOP", StringUtil.Trim( StringUtil.Str( A603TARE_ESTADO_STOP, 10, 0)));
				AV9WebSession.Set("ses_TABL_TAREAS_VER", StringUtil.Trim( A568TABL_TAREAS_VER));
				// Leaves after the first row; the query also limits the result to one row.
				if (true) break;
				/* Exiting from a For First loop. */
			}
			// Closes the cursor before cleanup runs, on both the found and not-found paths.
			pr_default.close(0);
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			P00182_A71TABL_ID = new long[1] ;
			P00182_A591TARE_ADMI_PARALELO = new string[] {""} ;
			P00182_n591TARE_ADMI_PARALELO = new bool[] {false} ;
			P00182_A555TABL_FECHA_VISUALIZACION = new DateTime[] {DateTime.MinValue} ;
			P00182_n555TABL_FECHA_VISUALIZACION = new bool[] {false} ;
			P00182_A602TARE_ESTADO_PLAY = new long[1] ;
			P00182_n602TARE_ESTADO_PLAY = new bool[] {false} ;
			P00182_A603TARE_ESTADO_STOP = new long[1] ;
			P00182_n603TARE_ESTADO_STOP = new bool[] {false} ;
			P00182_A568TABL_TAREAS_VER = new string[] {""} ;
			P00182_n568TABL_TAREAS_VER = new bool[] {false} ;
			A591TARE_ADMI_PARALELO = "";
			A555TABL_FECHA_VISUALIZACION = DateTime.MinValue;
			A568TABL_TAREAS_VER = "";
			AV9WebSession = context.GetSession();
			// The inner array lists buffers 0 through 10, in the same order getResults writes
			// them, so value and null-flag pairs line up.
			pr_default = new DataStoreProvider(context, new prc_cargar_datos_tablero__default(),
				new Object[][] {
					new Object[] {
					P00182_A71TABL_ID, P00182_A591TARE_ADMI_PARALELO, P00182_n591TARE_ADMI_PARALELO, P00182_A555TABL_FECHA_VISUALIZACION, P00182_n555TABL_FECHA_VISUALIZACION, P00182_A602TARE_ESTADO_PLAY, P00182_n602TARE_ESTADO_PLAY, P00182_A603TARE_ESTADO_STOP, P00182_n603TARE_ESTADO_STOP, P00182_A568TABL_TAREAS_VER,
					P00182_n568TABL_TAREAS_VER
					}
				}
			);
			context.Gx_err = 0;
		}

	}

	public class prc_cargar_datos_tablero__default : DataStoreHelperBase, IDataStoreHelper
	{
		public CursorDef[] getCursors( )
		{
			cursorDefinitions();
			return def ;
		}

		/// <summary>
		/// Static, so the cursor list is built on the first getCursors call and then shared by
		/// every instance in the process.
		/// </summary>
		private static CursorDef[] def ;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00182;
				prmP00182 = new Object[] {
				"@AV8TABL_ID"
				};
				// TOP 1 with an equality filter on TABL_ID returns at most one row, and caching is
				// turned off.
				def= new CursorDef[] {
					new CursorDef("P00182", "SELECT TOP 1 [TABL_ID], [TARE_ADMI_PARALELO], [TABL_FECHA_VISUALIZACION], [TARE_ESTADO_PLAY], [TARE_ESTADO_STOP], [TABL_TAREAS_VER] FROM [TBCNFTAB10] WHERE [TABL_ID] = @AV8TABL_ID ORDER BY [TABL_ID] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00182,1, GxCacheFrequency.OFF,false,true )
				};
			}
		}

		/// <summary>
		/// Column numbers are 1-based. From column 2 on, each value is followed by its wasNull flag
		/// in the next buf slot, so column n goes to buf[2n-3] and its flag to buf[2n-2].
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					((string[]) buf[1])[0] = rslt.getString(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((DateTime[]) buf[3])[0] = rslt.getDate(3);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((long[]) buf[5])[0] = rslt.getLong(4);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((long[]) buf[7])[0] = rslt.getLong(5);
					((bool[]) buf[8])[0] = rslt.wasNull(5);
					((string[]) buf[9])[0] = rslt.getString(6);
					((bool[]) buf[10])[0] = rslt.wasNull(6);
					return;
			}
		}

		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
			switch ( cursor )
			{
				case 0 :
					// Binds the id, passed as parms[0], to the statement's first parameter.
					stmt.SetParameter(1, (long)parms[0]);
					return;
			}
		}

	}

	public class prc_act_id_tablas : GXProcedure
	{
		private long AV9ID ;
		private long A71TABL_ID ;
		private long A9AREID ;
		private long A14CLIEID ;
		private long A117REQ_ID ;
		private long A95PASE_ID ;
		/// <summary>
		/// The table name is compared with StrCmp against five fixed names, without trimming.
		/// </summary>
		private string AV8tabla ;
		private IGxDataStore dsAFPrivado ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P00162_A71TABL_ID ;
		private long[] P00163_A9AREID ;
		private long[] P00164_A14CLIEID ;
		private long[] P00165_A117REQ_ID ;
		private long[] P00166_A95PASE_ID ;
		private long aP1_ID ;
		public prc_act_id_tablas( )
		{
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			dsAFPrivado = context.GetDataStore("AFPrivado");
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("TemaAdminLTE");
		}

		public prc_act_id_tablas( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsAFPrivado = context.GetDataStore("AFPrivado");
			dsDefault = context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		public void execute( string aP0_tabla ,
							 out long aP1_ID )
		{
			this.AV8tabla = aP0_tabla;
			this.AV9ID = 0 ;
			initialize();
			executePrivate();
			aP1_ID=this.AV9ID;
		}

		public long executeUdp( string aP0_tabla )
		{
			execute(aP0_tabla, out aP1_ID);
			return AV9ID ;
		}

		public void executeSubmit( string aP0_tabla ,
								   out long aP1_ID )
		{
			prc_act_id_tablas stateInfo = new prc_act_id_tablas();
			stateInfo.AV8tabla = aP0_tabla;
			stateInfo.AV9ID = 0 ;
			stateInfo.context.SetSubmitInitialConfig(context);
			stateInfo.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), stateInfo);
			aP1_ID=this.AV9ID;
		}

		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((prc_act_id_tablas)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		/// <summary>
		/// Only the cursor for the matching name runs. Every path adds 1 at the end: a largest
		/// TABL_ID of 57 gives 58, and an empty table or an unknown name gives 0 + 1 = 1.
		/// </summary>
		void executePrivate( )
		{
			AV9ID = 0 ;
			// Cursor 0 returns the largest TABL_ID.
			if ( StringUtil.StrCmp(AV8tabla, "TABLERO") == 0 )
			{
				/* Using cursor P00162 */
				pr_default.execute(0);
				while ( (pr_default.getStatus(0) != 101) )
				{
					A71TABL_ID = P00162_A71TABL_ID[0] ;
					AV9ID = A71TABL_ID ;
					if (true) break;
					/* Exiting from a For First loop. */
				}
				pr_default.close(0);
			}
			else
			{
				// Cursor 1 returns the largest AREID.
				if ( StringUtil.StrCmp(AV8tabla, "AREA") == 0 )
				{
					/* Using cursor P00163 */
					pr_default.execute(1);
					while ( (pr_default.getStatus(1) != 101) )
					{
						A9AREID = P00163_A9AREID[0] ;
						AV9ID = A9AREID ;
						if (true) break;
						/* Exiting from a For First loop. */
					}
					pr_default.close(1);
				}
				else
				{
					// Cursor 2 returns the largest CLIEID.
					if ( StringUtil.StrCmp(AV8tabla, "CLIENTE") == 0 )
					{
						/* Using cursor P00164 */
						pr_default.execute(2);
						while ( (pr_default.getStatus(2) != 101) )
						{
							A14CLIEID = P00164_A14CLIEID[0] ;
							AV9ID = A14CLIEID ;
							if (true) break;
							/* Exiting from a For First loop. */
						}
						pr_default.close(2);
					}
					else
					{
						// Cursor 3 returns the largest REQ_ID.
						if ( StringUtil.StrCmp(AV8tabla, "REQUERIMIENTO") == 0 )
						{
							/* Using cursor P00165 */
							pr_default.execute(3);
							while ( (pr_default.getStatus(3) != 101) )
							{
								A117REQ_ID = P00165_A117REQ_ID[0] ;
								AV9ID = A117REQ_ID ;
								if (true) break;
								/* Exiting from a For First loop. */
							}
							pr_default.close(3);
						}
						else
						{
							// Cursor 4 returns the largest PASE_ID.
							if ( StringUtil.StrCmp(AV8tabla, "PASES") == 0 )
							{
								/* Using cursor P00166 */
								pr_default.execute(4);
								while ( (pr_default.getStatus(4) != 101) )
								{
									A95PASE_ID = P00166_A95PASE_ID[0] ;
									AV9ID = A95PASE_ID ;
									if (true) break;
									/* Exiting from a For First loop. */
								}
								pr_default.close(4);
							}
						}
					}
				}
			}
			// Runs after every branch, including when no name matched, so the result is never
			// below 1 while the stored ids are non-negative.
			AV9ID = AV9ID+1;
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			P00162_A71TABL_ID = new long[1] ;
			P00163_A9AREID = new long[1] ;
			P00164_A14CLIEID = new long[1] ;
			P00165_A117REQ_ID = new long[1] ;
			P00166_A95PASE_ID = new long[1] ;
			// Each inner array's position is the cursor number passed to execute, getStatus and
			// close, so cursor 2 fills P00164_A14CLIEID.
			pr_default = new DataStoreProvider(context, new prc_act_id_tablas__default(),
				new Object[][] {
					new Object[] {
					P00162_A71TABL_ID
					},
					new Object[] {
					P00163_A9AREID
					},
					new Object[] {
					P00164_A14CLIEID
					},
					new Object[] {
					P00165_A117REQ_ID
					},
					new Object[] {
					P00166_A95PASE_ID
					}
				}
			);
			context.Gx_err = 0;
		}

	}

	public class prc_act_id_tablas__default : DataStoreHelperBase, IDataStoreHelper
	{
		public CursorDef[] getCursors( )
		{
			cursorDefinitions();
			return def ;
		}

		private static CursorDef[] def ;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP00162;
				prmP00162 = new Object[] {
				};
				Object[] prmP00163;
				prmP00163 = new Object[] {
				};
				Object[] prmP00164;
				prmP00164 = new Object[] {
				};
				Object[] prmP00165;
				prmP00165 = new Object[] {
				};
				Object[] prmP00166;
				prmP00166 = new Object[] {
				};
				// Each query orders by id descending with TOP 1, which yields the maximum. The
				// TABLERO cursor uses the ALMOST_NEVER cache setting while the others use OFF.
				def= new CursorDef[] {
					new CursorDef("P00162", "SELECT TOP 1 [TABL_ID] FROM [TBCNFTAB10] ORDER BY [TABL_ID] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00162,1, GxCacheFrequency.ALMOST_NEVER,false,true ),
					new CursorDef("P00163", "SELECT TOP 1 [AREID] FROM [ACMARE10] ORDER BY [AREID] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00163,1, GxCacheFrequency.OFF,false,true ),
					new CursorDef("P00164", "SELECT TOP 1 [CLIEID] FROM [ACMCLI10] ORDER BY [CLIEID] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00164,1, GxCacheFrequency.OFF,false,true ),
					new CursorDef("P00165", "SELECT TOP 1 [REQ_ID] FROM [TMRREQ10] ORDER BY [REQ_ID] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00165,1, GxCacheFrequency.OFF,false,true ),
					new CursorDef("P00166", "SELECT TOP 1 [PASE_ID] FROM [TMPASE10] ORDER BY [PASE_ID] DESC ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP00166,1, GxCacheFrequency.OFF,false,true )
				};
			}
		}

		/// <summary>
		/// Every cursor returns one long in column 1, which always goes to buf[0], the single
		/// buffer registered for that cursor.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
				case 0 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					return;
				case 1 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					return;
				case 2 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					return;
				case 3 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					return;
				case 4 :
					((long[]) buf[0])[0] = rslt.getLong(1);
					return;
			}
		}

		/// <summary>
		/// Empty, because none of the five cursors declares a parameter.
		/// </summary>
		public void setParameters( int cursor ,
								   IFieldSetter stmt ,
								   Object[] parms )
		{
		}

	}

}
