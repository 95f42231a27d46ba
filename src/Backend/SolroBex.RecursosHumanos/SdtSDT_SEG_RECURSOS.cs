/*
 * Holds one menu entry of the log-in answer and names its JSON keys. GxUserType.ToJSonString calls
 * ToJSON, which writes each property under a snake_case key, so renaming a key changes what
 * callers read. Strings start empty and recu_orden starts at zero, so an entry with nothing set
 * still writes every key.
 */
using GeneXus.Application;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs
{
	public class SdtSDT_SEG_RECURSOS : GxUserType
	{
		public SdtSDT_SEG_RECURSOS( IGxContext context )
		{
			this.context = context;
		}

		public override void ToJSON( bool includeState )
		{
			// The keys appear in the JSON object in the order they are added here.
			AddObjectProperty("recu_id", gxTpr_Recu_id, false);
			AddObjectProperty("recu_nombre", gxTpr_Recu_nombre, false);
			AddObjectProperty("recu_descripcion", gxTpr_Recu_descripcion, false);
			AddObjectProperty("recu_link", gxTpr_Recu_link, false);
			AddObjectProperty("recu_icono", gxTpr_Recu_icono, false);
			AddObjectProperty("recu_imagen_css", gxTpr_Recu_imagen_css, false);
			AddObjectProperty("recu_tipo", gxTpr_Recu_tipo, false);
			AddObjectProperty("recu_id_padre", gxTpr_Recu_id_padre, false);
			AddObjectProperty("recu_nombre_padre", gxTpr_Recu_nombre_padre, false);
			AddObjectProperty("recu_orden", gxTpr_Recu_orden, false);
		}

		public string gxTpr_Recu_id { get; set; } = "";
		public string gxTpr_Recu_nombre { get; set; } = "";
		public string gxTpr_Recu_descripcion { get; set; } = "";
		public string gxTpr_Recu_link { get; set; } = "";
		public string gxTpr_Recu_icono { get; set; } = "";
		public string gxTpr_Recu_imagen_css { get; set; } = "";
		public string gxTpr_Recu_tipo { get; set; } = "";
		public string gxTpr_Recu_id_padre { get; set; } = "";
		public string gxTpr_Recu_nombre_padre { get; set; } = "";
		/// <summary>
		/// This value is written as a JSON number, not a string, because the base converts
		/// non-string values to decimal.
		/// </summary>
		public short gxTpr_Recu_orden { get; set; }
	}

}
