/*
 * Reverses a character-shift cipher: execute stores the text and key, runs the shift and returns
 * the result through its out parameter.
 */
using GeneXus.Application;
using GeneXus.Procedure;
using System;
namespace GeneXus.Programs
{
	public class pcdessia : GXProcedure
	{
		public pcdessia( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_Texto ,
		                     string aP1_Clave ,
		                     out string aP2_TextoDes )
		{
			this.AV8Texto = aP0_Texto;
			this.AV9Clave = aP1_Clave;
			this.AV10TextoDes = "" ;
			initialize();
			executePrivate();
			aP2_TextoDes=this.AV10TextoDes;
		}

		void executePrivate( )
		{
			/* Each character goes back by the key's character at its position, over the 95 printable ASCII characters */
			AV8Texto = AV8Texto.TrimEnd(' ');
			AV9Clave = AV9Clave.TrimEnd(' ');
			// With no key left after trimming, the trimmed text comes back unchanged. This also
			// keeps the modulo below from dividing by zero.
			if ( AV9Clave.Length == 0 )
			{
				AV10TextoDes = AV8Texto;
				return;
			}
			char[] GXv_char1 = new char[AV8Texto.Length];
			for ( int AV11i = 0 ; AV11i < AV8Texto.Length ; AV11i++ )
			{
				// C# keeps the sign of the dividend, so a negative difference is lifted by 95. For
				// example, text '/' (47) with key 'K' (75) gives -28, then 67, then 32 + 67 = 99,
				// which is 'c'.
				int AV12Dif = ( AV8Texto[AV11i] - AV9Clave[AV11i % AV9Clave.Length] ) % 95;
				GXv_char1[AV11i] = (char)( 32 + ( ( AV12Dif < 0 ) ? AV12Dif + 95 : AV12Dif ) );
			}
			AV10TextoDes = new string( GXv_char1 );
		}

		private string AV8Texto ;
		private string AV9Clave ;
		private string AV10TextoDes ;
	}

}
