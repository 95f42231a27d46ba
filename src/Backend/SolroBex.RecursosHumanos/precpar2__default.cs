/*
 * Defines the single query behind precpar2 and copies its column into the caller's buffer. The
 * definitions are static and built on the first getCursors call. The markers :AV8ParSis and
 * :AV9ParCod take the parameters in that order, and at most one row comes back.
 */
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using System;
namespace GeneXus.Programs
{
	public class precpar2__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 def = new CursorDef[] {
				new CursorDef("P00012", "SELECT ParVal FROM TAB_PARAMETROS WHERE ParSis = ( :AV8ParSis) AND ParCod = ( :AV9ParCod) ORDER BY ParSis, ParCod  OFFSET 0 ROWS FETCH NEXT 1 ROWS ONLY ",true, GxErrorMask.GX_NOMASK, false, this,0,true )
			};
		}

		public void getResults( int cursor ,
		                        IFieldGetter rslt ,
		                        Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
					((string[]) buf[0])[0] = rslt.getVarchar(1);
					return;
			}
		}

	}

}
