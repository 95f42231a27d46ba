/*
 * Looks up one system parameter by system and code and reports whether it exists. execute sets the
 * inputs, and initialize builds the data-store provider over the buffer P00012_A5ParVal.
 * executePrivate then runs cursor 0, and the provider copies its row into that buffer. The flag
 * comes back S with the value when a row is found, otherwise N with an empty value.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using System;
namespace GeneXus.Programs
{
	public class precpar2 : GXProcedure
	{
		public precpar2( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = (IGxDataStore)context.GetDataStore("Default");
		}

		public void execute( string aP0_ParSis ,
		                     string aP1_ParCod ,
		                     out string aP2_ParFlg ,
		                     out string aP3_ParVal )
		{
			this.AV8ParSis = aP0_ParSis;
			this.AV9ParCod = aP1_ParCod;
			this.AV10ParFlg = "" ;
			this.AV11ParVal = "" ;
			initialize();
			executePrivate();
			aP2_ParFlg=this.AV10ParFlg;
			aP3_ParVal=this.AV11ParVal;
		}

		void executePrivate( )
		{
			AV10ParFlg = "N";
			/* Using cursor P00012 */
			pr_default.execute(0, new Object[] {AV8ParSis, AV9ParCod});
			// Status 101 means no row. The loop reads only the first row and then breaks, so it
			// acts as an if.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A5ParVal = P00012_A5ParVal[0];
				AV10ParFlg = "S";
				AV11ParVal = A5ParVal;
				break;
			}
			pr_default.close(0);
		}

		public override void initialize( )
		{
			P00012_A5ParVal = new string[] {""} ;
			A5ParVal = "";
			pr_default = new DataStoreProvider(context, new precpar2__default(),
				new Object[][] {
					new Object[] {
					P00012_A5ParVal
					}
				}
			);
		}

		private string AV8ParSis ;
		private string AV9ParCod ;
		private string AV10ParFlg ;
		private string AV11ParVal ;
		private string A5ParVal ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00012_A5ParVal ;
	}

}
