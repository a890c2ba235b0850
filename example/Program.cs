// Plays the web runtime's part: creates a context, runs the procedure named by the first argument
// through its (IGxContext) constructor, as a web panel does, prints the result and closes the
// connections.
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Programs;

GxContext context = new GxContext();
DataStoreUtil.LoadDataStores(context);
switch (args.Length > 1 ? args[0] : "")
{
	case "pract_accion_permitida" when args.Length > 2:
		// As the login does.
		context.GetSession().Set("SES_PROGRAMAS_PERM", args[2]);
		Console.WriteLine(new pract_accion_permitida(context).executeUdp(args[1]));
		break;
	case "prc_cargar_datos_tablero":
		new prc_cargar_datos_tablero(context).execute(long.Parse(args[1]));
		foreach (string name in new[] { "ses_TARE_ADMI_PARALELO", "ses_TABL_FECHA_VISUALIZACION", "ses_TARE_ESTADO_PLAY", "ses_TARE_ESTADO_STOP", "ses_TABL_TAREAS_VER" })
		{
			string value = context.GetSession().Get(name);
			if (value != "")
				Console.WriteLine(name + "=" + value);
		}
		break;
	case "prc_act_id_tablas":
		Console.WriteLine(new prc_act_id_tablas(context).executeUdp(args[1]));
		break;
	default:
		Console.Error.WriteLine("usage: example pract_accion_permitida <program code> '<permission list JSON>'\n"
			+ "       example prc_cargar_datos_tablero <TABL_ID>\n"
			+ "       example prc_act_id_tablas <table name>");
		return 2;
}
context.CloseConnections();
return 0;
