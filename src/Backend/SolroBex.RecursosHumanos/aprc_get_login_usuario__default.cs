/*
 * Defines the five SQL cursors used by aprc_get_login_usuario and copies each fetched row into the
 * buffer arrays that procedure registers in initialize. getCursors builds one ForEachCursor per
 * definition, and the index of each is the number the procedure passes to pr_default.execute.
 * Those numbers are 0 for the user row, 1 for sessions, 2 for a session by IP, 3 for programs and
 * 4 for a user-program assignment. getResults is called with a cursor number and writes each
 * column, plus a null flag for nullable columns, into buf by position.
 */
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
namespace GeneXus.Programs
{
	public class aprc_get_login_usuario__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			,new ForEachCursor(def[3])
			,new ForEachCursor(def[4])
			};
		}

		/// <summary>
		/// Static, so the definitions are built once and shared by every instance of this helper.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			// Builds the definitions only on first use; later calls reuse the same array.
			if ( def == null )
			 def = new CursorDef[] {
				new CursorDef("P004T2", "SELECT UseCod, UseClave, UseKey, UseFlgClave, UseEst, UseFecDes, UseTGrp, GrpObjIni, GrpSisIni, UseCorTra, UseFecIng, UseNom, UseApePat, UseApeMat, UseCorPer, UseMail, UseTelPer, GrpCod FROM TAB_SEG_USUARIO WHERE UseCod = ( :AV28UseCod) ORDER BY UseCod  OFFSET 0 ROWS FETCH NEXT 1 ROWS ONLY ",true, GxErrorMask.GX_NOMASK, false, this,0,true )
				,new CursorDef("P004T3", "SELECT SesId, SesBlo, SesAccIP FROM TAB_SEG_SESIONES WHERE SesUseCod = ( :AV28UseCod) ORDER BY SesUseCod ",true, GxErrorMask.GX_NOMASK, false, this,0,true )
				,new CursorDef("P004T4", "SELECT SesIP, SesId FROM TAB_SEG_SESIONES WHERE SesUseCod = ( :AV28UseCod) AND SesIP = ( :AV16IPAct) ORDER BY SesUseCod  OFFSET 0 ROWS FETCH NEXT 1 ROWS ONLY ",true, GxErrorMask.GX_NOMASK, false, this,0,true )
				,new CursorDef("P004T5", "SELECT PgmCod, PgmHab, PgmTipMen, PgmDesAbr, PgmDes, PgmPrgEje, PgmIco, PgmOpc, PgmOrd, PgmRefCod FROM TAB_SEG_PROGRAMAS ORDER BY PgmOrd, PgmCod ",true, GxErrorMask.GX_NOMASK, false, this,0,true )
				,new CursorDef("P004T6", "SELECT PgmCod, UseCod FROM TAB_SEG_USUARIOS_RECURSOS WHERE UseCod = ( :AV28UseCod) AND PgmCod = ( :A61PgmCod) ORDER BY UseCod, PgmCod  OFFSET 0 ROWS FETCH NEXT 1 ROWS ONLY ",true, GxErrorMask.GX_NOMASK, false, this,0,true )
			};
		}

		/// <summary>
		/// buf is the inner array registered for this cursor in the procedure's initialize, in the
		/// same order. In case 0, for example, column 2 (UseClave) goes to buf[1] and its null flag
		/// to buf[2], which are P004T2_A663UseClave and P004T2_n663UseClave.
		/// </summary>
		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
					((string[]) buf[0])[0] = rslt.getString(1, 10);
					((string[]) buf[1])[0] = rslt.getString(2, 10);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getString(3, 20);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					((string[]) buf[5])[0] = rslt.getString(4, 1);
					((bool[]) buf[6])[0] = rslt.wasNull(4);
					((string[]) buf[7])[0] = rslt.getString(5, 1);
					((bool[]) buf[8])[0] = rslt.wasNull(5);
					((DateTime[]) buf[9])[0] = rslt.getGXDate(6);
					((bool[]) buf[10])[0] = rslt.wasNull(6);
					((string[]) buf[11])[0] = rslt.getString(7, 15);
					((bool[]) buf[12])[0] = rslt.wasNull(7);
					((string[]) buf[13])[0] = rslt.getString(8, 15);
					((bool[]) buf[14])[0] = rslt.wasNull(8);
					((string[]) buf[15])[0] = rslt.getString(9, 15);
					((string[]) buf[16])[0] = rslt.getString(10, 30);
					((bool[]) buf[17])[0] = rslt.wasNull(10);
					((DateTime[]) buf[18])[0] = rslt.getGXDate(11);
					((bool[]) buf[19])[0] = rslt.wasNull(11);
					((string[]) buf[20])[0] = rslt.getString(12, 30);
					((bool[]) buf[21])[0] = rslt.wasNull(12);
					((string[]) buf[22])[0] = rslt.getString(13, 20);
					((bool[]) buf[23])[0] = rslt.wasNull(13);
					((string[]) buf[24])[0] = rslt.getString(14, 20);
					((bool[]) buf[25])[0] = rslt.wasNull(14);
					((string[]) buf[26])[0] = rslt.getString(15, 60);
					((bool[]) buf[27])[0] = rslt.wasNull(15);
					((string[]) buf[28])[0] = rslt.getString(16, 60);
					((bool[]) buf[29])[0] = rslt.wasNull(16);
					((string[]) buf[30])[0] = rslt.getString(17, 15);
					((bool[]) buf[31])[0] = rslt.wasNull(17);
					((string[]) buf[32])[0] = rslt.getString(18, 10);
					((bool[]) buf[33])[0] = rslt.wasNull(18);
					return;
				// Session rows: the id, the blocked value and SesAccIP, with null flags for the
				// last two.
				case 1 :
					((string[]) buf[0])[0] = rslt.getString(1, 128);
					((short[]) buf[1])[0] = rslt.getShort(2);
					((bool[]) buf[2])[0] = rslt.wasNull(2);
					((string[]) buf[3])[0] = rslt.getString(3, 1);
					((bool[]) buf[4])[0] = rslt.wasNull(3);
					return;
				// Only existence matters to S123, but both columns are still copied.
				case 2 :
					((string[]) buf[0])[0] = rslt.getString(1, 20);
					((string[]) buf[1])[0] = rslt.getString(2, 128);
					return;
				// Program rows: column 5 (PgmDes) is read with getVarchar, while the other text
				// columns are read with a fixed length.
				case 3 :
					((string[]) buf[0])[0] = rslt.getString(1, 10);
					((string[]) buf[1])[0] = rslt.getString(2, 1);
					((string[]) buf[2])[0] = rslt.getString(3, 1);
					((string[]) buf[3])[0] = rslt.getString(4, 60);
					((string[]) buf[4])[0] = rslt.getVarchar(5);
					((string[]) buf[5])[0] = rslt.getString(6, 256);
					((string[]) buf[6])[0] = rslt.getString(7, 20);
					((string[]) buf[7])[0] = rslt.getString(8, 1);
					((short[]) buf[8])[0] = rslt.getShort(9);
					((string[]) buf[9])[0] = rslt.getString(10, 20);
					return;
				case 4 :
					((string[]) buf[0])[0] = rslt.getString(1, 10);
					((string[]) buf[1])[0] = rslt.getString(2, 10);
					return;
			}
		}

	}

}
