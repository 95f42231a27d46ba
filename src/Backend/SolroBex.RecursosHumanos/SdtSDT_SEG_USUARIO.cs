/*
 * Carries the logged-in user's data and its menu resources, which ToJSON writes as one JSON
 * object. The constructor builds the recursos collection with the context. When no resource is
 * added, the key is therefore an empty array rather than missing. Items reach the array in the
 * list's order.
 */
using GeneXus.Application;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs
{
	public class SdtSDT_SEG_USUARIO : GxUserType
	{
		public SdtSDT_SEG_USUARIO( IGxContext context )
		{
			this.context = context;
			gxTpr_Recursos = new GXBaseCollection<SdtSDT_SEG_RECURSOS>( context, "SDT_SEG_RECURSOS", "Intranetu8");
		}

		public override void ToJSON( bool includeState )
		{
			AddObjectProperty("usua_id", gxTpr_Usua_id, false);
			// A date is written as yyyy-MM-ddTHH:mm:ss. The default value gives
			// 0001-01-01T00:00:00, and a register date of 2024-03-01 gives 2024-03-01T00:00:00.
			AddObjectProperty("usua_fch_reg", gxTpr_Usua_fch_reg, false);
			AddObjectProperty("usua_nombres", gxTpr_Usua_nombres, false);
			AddObjectProperty("usua_apellidos", gxTpr_Usua_apellidos, false);
			AddObjectProperty("usua_nombre_completo", gxTpr_Usua_nombre_completo, false);
			AddObjectProperty("usua_email", gxTpr_Usua_email, false);
			AddObjectProperty("usua_direccion", gxTpr_Usua_direccion, false);
			AddObjectProperty("usua_telefono", gxTpr_Usua_telefono, false);
			AddObjectProperty("usua_usuario", gxTpr_Usua_usuario, false);
			AddObjectProperty("usua_perfiles", gxTpr_Usua_perfiles, false);
			// Each resource becomes a nested object, written by its own ToJSON.
			AddObjectProperty("recursos", gxTpr_Recursos, false);
		}

		public string gxTpr_Usua_id { get; set; } = "";
		public DateTime gxTpr_Usua_fch_reg { get; set; }
		public string gxTpr_Usua_nombres { get; set; } = "";
		public string gxTpr_Usua_apellidos { get; set; } = "";
		public string gxTpr_Usua_nombre_completo { get; set; } = "";
		public string gxTpr_Usua_email { get; set; } = "";
		public string gxTpr_Usua_direccion { get; set; } = "";
		public string gxTpr_Usua_telefono { get; set; } = "";
		public string gxTpr_Usua_usuario { get; set; } = "";
		public string gxTpr_Usua_perfiles { get; set; } = "";
		public GXBaseCollection<SdtSDT_SEG_RECURSOS> gxTpr_Recursos { get; set; }
	}

}
