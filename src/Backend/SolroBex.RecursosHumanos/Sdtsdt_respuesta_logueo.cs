/*
 * Wraps the log-in result: an error code, its message and the user. The constructor creates the
 * user object, so usuario is written as an object with empty fields even when the log-in is
 * refused.
 */
using GeneXus.Application;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs
{
	public class Sdtsdt_respuesta_logueo : GxUserType
	{
		public Sdtsdt_respuesta_logueo( IGxContext context )
		{
			this.context = context;
			gxTpr_Usuario = new SdtSDT_SEG_USUARIO(context);
		}

		public override void ToJSON( bool includeState )
		{
			AddObjectProperty("codError", gxTpr_Coderror, false);
			AddObjectProperty("msgError", gxTpr_Msgerror, false);
			AddObjectProperty("usuario", gxTpr_Usuario, false);
		}

		public short gxTpr_Coderror { get; set; }
		public string gxTpr_Msgerror { get; set; } = "";
		public SdtSDT_SEG_USUARIO gxTpr_Usuario { get; set; }
	}

}
