/*
 * Checks a login for a user code, password and client IP, and returns the outcome as JSON. S111
 * reads the user row and compares the entered password with the value pcdessia derives from the
 * stored UseClave and UseKey. It then checks status, deactivation date and, when a system
 * parameter enables it, the user's session row and IP. On acceptance S133 builds the user object
 * and S141 fills its menu resources, and executePrivate serializes code, message and user. State
 * moves through instance fields, and initialize must run before executePrivate because it builds
 * the cursor buffers and sets today's date.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
using System.Threading;
namespace GeneXus.Programs
{
	/// <summary>
	/// Procedure object holding inputs, cursor buffers and result fields for one login check. An
	/// instance is set up by initialize, run once by executePrivate and then ended by cleanup.
	/// </summary>
	public class aprc_get_login_usuario : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: it creates its own context and loads the data stores. IsMain is
		/// true, so cleanup closes the connections when the run ends.
		/// </summary>
		public aprc_get_login_usuario( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsAFPrivado = (IGxDataStore)context.GetDataStore("AFPrivado");
			dsDefault = (IGxDataStore)context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("TemaAdminLTE");
		}

		/// <summary>
		/// Runs inside a caller's context. IsMain is false, so cleanup leaves the caller's
		/// connections open.
		/// </summary>
		public aprc_get_login_usuario( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsAFPrivado = (IGxDataStore)context.GetDataStore("AFPrivado");
			dsDefault = (IGxDataStore)context.GetDataStore("Default");
		}

		public void release( )
		{
		}

		/// <summary>
		/// Copies the inputs into fields and clears the response, then runs initialize before
		/// executePrivate. aP3_respuesta receives whatever executePrivate left in AV21respuesta.
		/// </summary>
		public void execute( string aP0_UseCod ,
		                     string aP1_UsuCla ,
		                     string aP2_IPAct ,
		                     out string aP3_respuesta )
		{
			this.AV28UseCod = aP0_UseCod;
			this.AV40UsuCla = aP1_UsuCla;
			this.AV16IPAct = aP2_IPAct;
			this.AV21respuesta = "" ;
			initialize();
			executePrivate();
			aP3_respuesta=this.AV21respuesta;
		}

		/// <summary>
		/// Same as execute, but returns the response instead of using an out parameter.
		/// </summary>
		public string executeUdp( string aP0_UseCod ,
		                          string aP1_UsuCla ,
		                          string aP2_IPAct )
		{
			execute(aP0_UseCod, aP1_UsuCla, aP2_IPAct, out aP3_respuesta);
			return AV21respuesta ;
		}

		/// <summary>
		/// Builds a separate instance with the same inputs and this context's submit configuration,
		/// then queues its executePrivate on the thread pool with the culture propagated. It
		/// returns without waiting for that work to finish.
		/// </summary>
		public void executeSubmit( string aP0_UseCod ,
		                           string aP1_UsuCla ,
		                           string aP2_IPAct ,
		                           out string aP3_respuesta )
		{
			aprc_get_login_usuario objaprc_get_login_usuario;
			objaprc_get_login_usuario = new aprc_get_login_usuario();
			objaprc_get_login_usuario.AV28UseCod = aP0_UseCod;
			objaprc_get_login_usuario.AV40UsuCla = aP1_UsuCla;
			objaprc_get_login_usuario.AV16IPAct = aP2_IPAct;
			objaprc_get_login_usuario.AV21respuesta = "" ;
			objaprc_get_login_usuario.context.SetSubmitInitialConfig(context);
			objaprc_get_login_usuario.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objaprc_get_login_usuario);
			aP3_respuesta=this.AV21respuesta;
		}

		/// <summary>
		/// Thread-pool wrapper: it writes any exception to the event log under "Design" and then
		/// throws it again.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((aprc_get_login_usuario)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// S111 sets AV8codigoError, AV18mensaje and AV25SDT_SEG_USUARIO, and the lines below
			// read them.
			S111 ();
			if ( returnInSub )
			{
				cleanup();
				if (true) return;
			}
			// On success the code is 0 and the message stays "" from initialize. On any failure
			// the code is 1 and the message holds the reason.
			AV22sdt_respuesta_logueo.gxTpr_Coderror = AV8codigoError;
			AV22sdt_respuesta_logueo.gxTpr_Msgerror = AV18mensaje;
			AV22sdt_respuesta_logueo.gxTpr_Usuario = AV25SDT_SEG_USUARIO;
			AV21respuesta = AV22sdt_respuesta_logueo.ToJSonString(false, true);
			cleanup();
		}

		/// <summary>
		/// Runs the login checks in this order: user row, password, status "A", deactivation date,
		/// then either the session and IP checks or direct acceptance. Only the two paths that call
		/// S133 set the code to 0.
		/// </summary>
		protected void S111( )
		{
			// Failure is the default; it is overwritten only after S133 has built the user.
			AV8codigoError = 1;
			// Marks whether cursor 0 returned a row. If it stays 0, the user does not exist and
			// the message at the end of this routine is set.
			AV43GXLvl9 = 0;
			/* Using cursor P004T2 */
			pr_default.execute(0, new Object[] {AV28UseCod});
			// Status 101 means no more rows. The loop ends with break, so at most one user row is
			// handled, which matches the query's fetch of one row.
			while ( (pr_default.getStatus(0) != 101) )
			{
				A41UseCod = P004T2_A41UseCod[0];
				A663UseClave = P004T2_A663UseClave[0];
				n663UseClave = P004T2_n663UseClave[0];
				A674UseKey = P004T2_A674UseKey[0];
				n674UseKey = P004T2_n674UseKey[0];
				A671UseFlgClave = P004T2_A671UseFlgClave[0];
				n671UseFlgClave = P004T2_n671UseFlgClave[0];
				A666UseEst = P004T2_A666UseEst[0];
				n666UseEst = P004T2_n666UseEst[0];
				A668UseFecDes = P004T2_A668UseFecDes[0];
				n668UseFecDes = P004T2_n668UseFecDes[0];
				A687UseTGrp = P004T2_A687UseTGrp[0];
				n687UseTGrp = P004T2_n687UseTGrp[0];
				A371GrpObjIni = P004T2_A371GrpObjIni[0];
				n371GrpObjIni = P004T2_n371GrpObjIni[0];
				A372GrpSisIni = P004T2_A372GrpSisIni[0];
				A665UseCorTra = P004T2_A665UseCorTra[0];
				n665UseCorTra = P004T2_n665UseCorTra[0];
				A669UseFecIng = P004T2_A669UseFecIng[0];
				n669UseFecIng = P004T2_n669UseFecIng[0];
				A350UseNom = P004T2_A350UseNom[0];
				n350UseNom = P004T2_n350UseNom[0];
				A351UseApePat = P004T2_A351UseApePat[0];
				n351UseApePat = P004T2_n351UseApePat[0];
				A352UseApeMat = P004T2_A352UseApeMat[0];
				n352UseApeMat = P004T2_n352UseApeMat[0];
				A664UseCorPer = P004T2_A664UseCorPer[0];
				n664UseCorPer = P004T2_n664UseCorPer[0];
				A675UseMail = P004T2_A675UseMail[0];
				n675UseMail = P004T2_n675UseMail[0];
				A684UseTelPer = P004T2_A684UseTelPer[0];
				n684UseTelPer = P004T2_n684UseTelPer[0];
				A60GrpCod = P004T2_A60GrpCod[0];
				n60GrpCod = P004T2_n60GrpCod[0];
				A371GrpObjIni = P004T2_A371GrpObjIni[0];
				n371GrpObjIni = P004T2_n371GrpObjIni[0];
				A372GrpSisIni = P004T2_A372GrpSisIni[0];
				AV43GXLvl9 = 1;
				GXt_char1 = AV36UsePwr;
				// pcdessia takes the stored UseClave and UseKey, and its output is compared with
				// the password the caller entered.
				new pcdessia(context ).execute(  A663UseClave,  A674UseKey, out  GXt_char1) ;
				AV36UsePwr = GXt_char1;
				AV33UseFlgClave = A671UseFlgClave;
				if ( StringUtil.StrCmp(AV36UsePwr, AV40UsuCla) == 0 )
				{
					// Only state "A" passes; any other value, including blank, gives "Usuario No
					// Activo".
					if ( StringUtil.StrCmp(A666UseEst, "A") == 0 )
					{
						// A deactivation date of today passes because the test is >=, while
						// yesterday fails. An unset date reads as DateTime.MinValue and also
						// passes.
						if ( ( A668UseFecDes >= Gx_date ) || ( DateTime.MinValue == A668UseFecDes ) )
						{
							GXt_char1 = AV14GrpTipUsu;
							// The same pcdessia call, applied to UseTGrp, yields the group type.
							// S141 compares that type with "SUPERVISOR".
							new pcdessia(context ).execute(  A687UseTGrp,  A674UseKey, out  GXt_char1) ;
							AV14GrpTipUsu = GXt_char1;
							AV38UseTipGrp = AV14GrpTipUsu;
							AV12GrpObjIni = A371GrpObjIni;
							AV13GrpSisIni = A372GrpSisIni;
							AV31UseCorTra = A665UseCorTra;
							AV32UseFecIng = A669UseFecIng;
							AV35UseNom = A350UseNom;
							AV27UseApePat = A351UseApePat;
							AV26UseApeMat = A352UseApeMat;
							AV31UseCorTra = A665UseCorTra;
							AV30UseCorPer = A664UseCorPer;
							AV34UseMail = A675UseMail;
							AV37UseTelPer = A684UseTelPer;
							AV11GrpCod = A60GrpCod;
							AV19ParCod = "Z994";
							// precpar2 returns two flags for the given parameter group and code;
							// only AV10FlgMulUsu is used. When it is "S", the session row must
							// exist and pass the blocked and IP checks.
							new precpar2(context ).execute(  "Z",  AV19ParCod, out  AV20ParFlg, out  AV10FlgMulUsu) ;
							if ( StringUtil.StrCmp(AV10FlgMulUsu, "S") == 0 )
							{
								AV45GXLvl34 = 0;
								/* Using cursor P004T3 */
								pr_default.execute(1, new Object[] {AV28UseCod});
								while ( (pr_default.getStatus(1) != 101) )
								{
									A69SesId = P004T3_A69SesId[0];
									A529SesBlo = P004T3_A529SesBlo[0];
									n529SesBlo = P004T3_n529SesBlo[0];
									A528SesAccIP = P004T3_A528SesAccIP[0];
									n528SesAccIP = P004T3_n528SesAccIP[0];
									AV45GXLvl34 = 1;
									// A SesBlo value of 0 lets the login continue, and any other
									// value gives "Usuario Bloqueado".
									if ( A529SesBlo == 0 )
									{
										// When SesAccIP is "S", S123 sets AV9FlgIp according to
										// whether a session row exists with the caller's IP.
										if ( StringUtil.StrCmp(A528SesAccIP, "S") == 0 )
										{
											S123 ();
											if ( returnInSub )
											{
												pr_default.close(1);
												returnInSub = true;
												if (true) return;
											}
										}
										// In C#, && binds tighter than ||, so this reads as: null,
										// blank, "N", or ("S" and AV9FlgIp is "S"). For example,
										// SesAccIP "S" with no row matching the IP gives AV9FlgIp
										// "N" and the "No puede ingresar desde esa PC" message.
										if ( P004T3_n528SesAccIP[0] || (String.IsNullOrEmpty(StringUtil.RTrim( A528SesAccIP))) || ( StringUtil.StrCmp(A528SesAccIP, "N") == 0 ) || ( StringUtil.StrCmp(A528SesAccIP, "S") == 0 ) && ( StringUtil.StrCmp(AV9FlgIp, "S") == 0 ) )
										{
											S133 ();
											if ( returnInSub )
											{
												pr_default.close(1);
												returnInSub = true;
												if (true) return;
											}
											AV8codigoError = 0;
										}
										else
										{
											AV18mensaje = "No puede ingresar desde esa PC";
										}
									}
									else
									{
										AV18mensaje = "Usuario Bloqueado";
									}
									break;
								}
								pr_default.close(1);
								// If there is no session row at all, the code stays 1 with
								// "Usuario no registrado".
								if ( AV45GXLvl34 == 0 )
								{
									AV18mensaje = "Usuario no registrado";
								}
							}
							else
							{
								// When the per-session check is off, a user who passed the
								// password, status and date checks is accepted directly.
								S133 ();
								if ( returnInSub )
								{
									pr_default.close(0);
									returnInSub = true;
									if (true) return;
								}
								AV8codigoError = 0;
							}
						}
						else
						{
							AV18mensaje = "Ya espiró la fecha de activación";
						}
					}
					else
					{
						AV18mensaje = "Usuario No Activo";
					}
				}
				else
				{
					// A wrong password gives the same text as a missing user, so the response does
					// not tell the two cases apart.
					AV18mensaje = "El usuario no existe / Clave no es correcta";
				}
				break;
			}
			pr_default.close(0);
			if ( AV43GXLvl9 == 0 )
			{
				AV18mensaje = "El usuario no existe / Clave no es correcta";
			}
		}

		/// <summary>
		/// Builds the user object from the AV fields that S111 copied from the user row, then
		/// attaches the menu resources from S141.
		/// </summary>
		protected void S133( )
		{
			/* 'ACEPTAR_LOGIN' Routine */
			AV25SDT_SEG_USUARIO = new SdtSDT_SEG_USUARIO(context);
			// The id is the trimmed, uppercased code, while Usua_usuario below keeps the code
			// exactly as entered.
			AV25SDT_SEG_USUARIO.gxTpr_Usua_id = StringUtil.Upper( StringUtil.Trim( AV28UseCod));
			GXt_dtime2 = DateTimeUtil.ResetTime( AV32UseFecIng ) ;
			AV25SDT_SEG_USUARIO.gxTpr_Usua_fch_reg = GXt_dtime2;
			AV25SDT_SEG_USUARIO.gxTpr_Usua_nombres = AV35UseNom;
			AV25SDT_SEG_USUARIO.gxTpr_Usua_apellidos = StringUtil.Trim( AV27UseApePat) + " " + StringUtil.Trim( AV26UseApeMat);
			AV25SDT_SEG_USUARIO.gxTpr_Usua_nombre_completo = StringUtil.Trim( AV35UseNom) + " " + StringUtil.Trim( AV27UseApePat) + " " + StringUtil.Trim( AV26UseApeMat);
			// The email is the first non-blank of UseCorTra, UseCorPer and UseMail. For example, a
			// blank UseCorTra with a UseCorPer set uses UseCorPer.
			if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV31UseCorTra))) )
			{
				AV39USUA_EMAIL = AV31UseCorTra;
			}
			else if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV30UseCorPer))) )
			{
				AV39USUA_EMAIL = AV30UseCorPer;
			}
			else
			{
				AV39USUA_EMAIL = AV34UseMail;
			}
			AV25SDT_SEG_USUARIO.gxTpr_Usua_email = AV39USUA_EMAIL;
			AV25SDT_SEG_USUARIO.gxTpr_Usua_direccion = "";
			AV25SDT_SEG_USUARIO.gxTpr_Usua_telefono = AV37UseTelPer;
			AV25SDT_SEG_USUARIO.gxTpr_Usua_usuario = AV28UseCod;
			AV25SDT_SEG_USUARIO.gxTpr_Usua_perfiles = AV11GrpCod;
			// Starts an empty collection so S141 appends only this user's resources.
			AV23SDT_SEG_RECURSOS = new GXBaseCollection<SdtSDT_SEG_RECURSOS>( context, "SDT_SEG_RECURSOS", "Intranetu8");
			S141 ();
			if ( returnInSub )
			{
				returnInSub = true;
				if (true) return;
			}
			AV25SDT_SEG_USUARIO.gxTpr_Recursos = AV23SDT_SEG_RECURSOS;
		}

		/// <summary>
		/// Looks for any session row with the user's code and SesIP equal to the caller's IP. It
		/// sets AV9FlgIp to "S" if such a row exists and to "N" otherwise.
		/// </summary>
		protected void S123( )
		{
			/* 'VALIDA_IP' Routine */
			AV46GXLvl98 = 0;
			/* Using cursor P004T4 */
			pr_default.execute(2, new Object[] {AV28UseCod, AV16IPAct});
			while ( (pr_default.getStatus(2) != 101) )
			{
				A70SesIP = P004T4_A70SesIP[0];
				A69SesId = P004T4_A69SesId[0];
				AV46GXLvl98 = 1;
				AV9FlgIp = "S";
				break;
			}
			pr_default.close(2);
			if ( AV46GXLvl98 == 0 )
			{
				AV9FlgIp = "N";
			}
		}

		/// <summary>
		/// Walks every program ordered by PgmOrd, then PgmCod, and adds the ones this user may see
		/// to AV23SDT_SEG_RECURSOS.
		/// </summary>
		protected void S141( )
		{
			/* 'RECURSOS_MENU' Routine */
			AV47GXLvl108 = 0;
			/* Using cursor P004T5 */
			pr_default.execute(3);
			while ( (pr_default.getStatus(3) != 101) )
			{
				A61PgmCod = P004T5_A61PgmCod[0];
				A64PgmHab = P004T5_A64PgmHab[0];
				A149PgmTipMen = P004T5_A149PgmTipMen[0];
				A148PgmDesAbr = P004T5_A148PgmDesAbr[0];
				A145PgmDes = P004T5_A145PgmDes[0];
				A147PgmPrgEje = P004T5_A147PgmPrgEje[0];
				A152PgmIco = P004T5_A152PgmIco[0];
				A146PgmOpc = P004T5_A146PgmOpc[0];
				A63PgmOrd = P004T5_A63PgmOrd[0];
				A62PgmRefCod = P004T5_A62PgmRefCod[0];
				AV47GXLvl108 = 1;
				AV17MenCodAux = A61PgmCod;
				// Reset for each program, so an assignment found for one program does not carry
				// over to the next.
				AV15HabFlg = 0;
				/* Using cursor P004T6 */
				pr_default.execute(4, new Object[] {AV28UseCod, A61PgmCod});
				while ( (pr_default.getStatus(4) != 101) )
				{
					A41UseCod = P004T6_A41UseCod[0];
					AV15HabFlg = 1;
					break;
				}
				pr_default.close(4);
				// A program is added only if its menu type is "I" or "A", it is enabled with "S",
				// and either the user has an assignment or the group type is "SUPERVISOR". For
				// example, an enabled type "I" program without an assignment is added only for a
				// supervisor.
				if ( ( StringUtil.StrCmp(A149PgmTipMen, "I") == 0 ) || ( StringUtil.StrCmp(A149PgmTipMen, "A") == 0 ) )
				{
					if ( StringUtil.StrCmp(A64PgmHab, "S") == 0 )
					{
						if ( ( AV15HabFlg == 1 ) || ( StringUtil.StrCmp(AV38UseTipGrp, "SUPERVISOR") == 0 ) )
						{
							AV24SDT_SEG_RECURSOSItem.gxTpr_Recu_id = A61PgmCod;
							AV24SDT_SEG_RECURSOSItem.gxTpr_Recu_nombre = StringUtil.Trim( A148PgmDesAbr);
							AV24SDT_SEG_RECURSOSItem.gxTpr_Recu_descripcion = StringUtil.Trim( A145PgmDes);
							AV24SDT_SEG_RECURSOSItem.gxTpr_Recu_link = StringUtil.Trim( A147PgmPrgEje);
							AV24SDT_SEG_RECURSOSItem.gxTpr_Recu_icono = A152PgmIco;
							AV24SDT_SEG_RECURSOSItem.gxTpr_Recu_imagen_css = A152PgmIco;
							AV24SDT_SEG_RECURSOSItem.gxTpr_Recu_tipo = A146PgmOpc;
							// A blank parent code becomes "", and any other value is trimmed.
							AV24SDT_SEG_RECURSOSItem.gxTpr_Recu_id_padre = ((String.IsNullOrEmpty(StringUtil.RTrim( A62PgmRefCod))) ? "" : StringUtil.Trim( A62PgmRefCod));
							AV24SDT_SEG_RECURSOSItem.gxTpr_Recu_nombre_padre = StringUtil.Trim( A62PgmRefCod);
							AV24SDT_SEG_RECURSOSItem.gxTpr_Recu_orden = A63PgmOrd;
							AV23SDT_SEG_RECURSOS.Add(AV24SDT_SEG_RECURSOSItem, 0);
							// Replaces the item with a new one before the next match.
							AV24SDT_SEG_RECURSOSItem = new SdtSDT_SEG_RECURSOS(context);
						}
					}
				}
				// This loop advances with readNext and ends at status 101, unlike the other cursor
				// loops, which break after their first row.
				pr_default.readNext(3);
			}
			pr_default.close(3);
		}

		/// <summary>
		/// Closes connections only when this object created its own context in the parameterless
		/// constructor.
		/// </summary>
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
		/// Prepares the fields for one run: single-element arrays that the data store fills with
		/// each fetched row, empty defaults, and the data store provider.
		/// </summary>
		public override void initialize( )
		{
			AV22sdt_respuesta_logueo = new Sdtsdt_respuesta_logueo(context);
			AV18mensaje = "";
			AV25SDT_SEG_USUARIO = new SdtSDT_SEG_USUARIO(context);
			scmdbuf = "";
			P004T2_A41UseCod = new string[] {""} ;
			P004T2_A663UseClave = new string[] {""} ;
			P004T2_n663UseClave = new bool[] {false} ;
			P004T2_A674UseKey = new string[] {""} ;
			P004T2_n674UseKey = new bool[] {false} ;
			P004T2_A671UseFlgClave = new string[] {""} ;
			P004T2_n671UseFlgClave = new bool[] {false} ;
			P004T2_A666UseEst = new string[] {""} ;
			P004T2_n666UseEst = new bool[] {false} ;
			P004T2_A668UseFecDes = new DateTime[] {DateTime.MinValue} ;
			P004T2_n668UseFecDes = new bool[] {false} ;
			P004T2_A687UseTGrp = new string[] {""} ;
			P004T2_n687UseTGrp = new bool[] {false} ;
			P004T2_A371GrpObjIni = new string[] {""} ;
			P004T2_n371GrpObjIni = new bool[] {false} ;
			P004T2_A372GrpSisIni = new string[] {""} ;
			P004T2_A665UseCorTra = new string[] {""} ;
			P004T2_n665UseCorTra = new bool[] {false} ;
			P004T2_A669UseFecIng = new DateTime[] {DateTime.MinValue} ;
			P004T2_n669UseFecIng = new bool[] {false} ;
			P004T2_A350UseNom = new string[] {""} ;
			P004T2_n350UseNom = new bool[] {false} ;
			P004T2_A351UseApePat = new string[] {""} ;
			P004T2_n351UseApePat = new bool[] {false} ;
			P004T2_A352UseApeMat = new string[] {""} ;
			P004T2_n352UseApeMat = new bool[] {false} ;
			P004T2_A664UseCorPer = new string[] {""} ;
			P004T2_n664UseCorPer = new bool[] {false} ;
			P004T2_A675UseMail = new string[] {""} ;
			P004T2_n675UseMail = new bool[] {false} ;
			P004T2_A684UseTelPer = new string[] {""} ;
			P004T2_n684UseTelPer = new bool[] {false} ;
			P004T2_A60GrpCod = new string[] {""} ;
			P004T2_n60GrpCod = new bool[] {false} ;
			A41UseCod = "";
			A663UseClave = "";
			A674UseKey = "";
			A671UseFlgClave = "";
			A666UseEst = "";
			A668UseFecDes = DateTime.MinValue;
			A687UseTGrp = "";
			A371GrpObjIni = "";
			A372GrpSisIni = "";
			A665UseCorTra = "";
			A669UseFecIng = DateTime.MinValue;
			A350UseNom = "";
			A351UseApePat = "";
			A352UseApeMat = "";
			A664UseCorPer = "";
			A675UseMail = "";
			A684UseTelPer = "";
			A60GrpCod = "";
			AV36UsePwr = "";
			AV33UseFlgClave = "";
			Gx_date = DateTime.MinValue;
			AV14GrpTipUsu = "";
			GXt_char1 = "";
			AV12GrpObjIni = "";
			AV13GrpSisIni = "";
			AV31UseCorTra = "";
			AV32UseFecIng = DateTime.MinValue;
			AV35UseNom = "";
			AV27UseApePat = "";
			AV26UseApeMat = "";
			AV30UseCorPer = "";
			AV34UseMail = "";
			AV37UseTelPer = "";
			AV11GrpCod = "";
			AV19ParCod = "";
			AV20ParFlg = "";
			AV10FlgMulUsu = "";
			P004T3_A69SesId = new string[] {""} ;
			P004T3_A529SesBlo = new short[1] ;
			P004T3_n529SesBlo = new bool[] {false} ;
			P004T3_A528SesAccIP = new string[] {""} ;
			P004T3_n528SesAccIP = new bool[] {false} ;
			A69SesId = "";
			A528SesAccIP = "";
			AV9FlgIp = "";
			GXt_dtime2 = (DateTime)(DateTime.MinValue);
			AV39USUA_EMAIL = "";
			AV23SDT_SEG_RECURSOS = new GXBaseCollection<SdtSDT_SEG_RECURSOS>( context, "SDT_SEG_RECURSOS", "Intranetu8");
			P004T4_A70SesIP = new string[] {""} ;
			P004T4_A69SesId = new string[] {""} ;
			A70SesIP = "";
			P004T5_A61PgmCod = new string[] {""} ;
			P004T5_A64PgmHab = new string[] {""} ;
			P004T5_A149PgmTipMen = new string[] {""} ;
			P004T5_A148PgmDesAbr = new string[] {""} ;
			P004T5_A145PgmDes = new string[] {""} ;
			P004T5_A147PgmPrgEje = new string[] {""} ;
			P004T5_A152PgmIco = new string[] {""} ;
			P004T5_A146PgmOpc = new string[] {""} ;
			P004T5_A63PgmOrd = new short[1] ;
			P004T5_A62PgmRefCod = new string[] {""} ;
			A61PgmCod = "";
			A64PgmHab = "";
			A149PgmTipMen = "";
			A148PgmDesAbr = "";
			A145PgmDes = "";
			A147PgmPrgEje = "";
			A152PgmIco = "";
			A146PgmOpc = "";
			A62PgmRefCod = "";
			AV17MenCodAux = "";
			P004T6_A61PgmCod = new string[] {""} ;
			P004T6_A41UseCod = new string[] {""} ;
			AV38UseTipGrp = "";
			AV24SDT_SEG_RECURSOSItem = new SdtSDT_SEG_RECURSOS(context);
			// The order of arrays in each inner group must match the buf indexes that getResults
			// writes for that cursor number.
			pr_default = new DataStoreProvider(context, new aprc_get_login_usuario__default(),
				new Object[][] {
					new Object[] {
					P004T2_A41UseCod, P004T2_A663UseClave, P004T2_n663UseClave, P004T2_A674UseKey, P004T2_n674UseKey, P004T2_A671UseFlgClave, P004T2_n671UseFlgClave, P004T2_A666UseEst, P004T2_n666UseEst, P004T2_A668UseFecDes,
					P004T2_n668UseFecDes, P004T2_A687UseTGrp, P004T2_n687UseTGrp, P004T2_A371GrpObjIni, P004T2_n371GrpObjIni, P004T2_A372GrpSisIni, P004T2_A665UseCorTra, P004T2_n665UseCorTra, P004T2_A669UseFecIng, P004T2_n669UseFecIng,
					P004T2_A350UseNom, P004T2_n350UseNom, P004T2_A351UseApePat, P004T2_n351UseApePat, P004T2_A352UseApeMat, P004T2_n352UseApeMat, P004T2_A664UseCorPer, P004T2_n664UseCorPer, P004T2_A675UseMail, P004T2_n675UseMail,
					P004T2_A684UseTelPer, P004T2_n684UseTelPer, P004T2_A60GrpCod, P004T2_n60GrpCod
					}
					, new Object[] {
					P004T3_A69SesId, P004T3_A529SesBlo, P004T3_n529SesBlo, P004T3_A528SesAccIP, P004T3_n528SesAccIP
					}
					, new Object[] {
					P004T4_A70SesIP, P004T4_A69SesId
					}
					, new Object[] {
					P004T5_A61PgmCod, P004T5_A64PgmHab, P004T5_A149PgmTipMen, P004T5_A148PgmDesAbr, P004T5_A145PgmDes, P004T5_A147PgmPrgEje, P004T5_A152PgmIco, P004T5_A146PgmOpc, P004T5_A63PgmOrd, P004T5_A62PgmRefCod
					}
					, new Object[] {
					P004T6_A61PgmCod, P004T6_A41UseCod
					}
				}
			);
			// Today's date, used by the deactivation date check in S111.
			Gx_date = DateTimeUtil.Today( context);
			Gx_date = DateTimeUtil.Today( context);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Result code sent in the response: 1 for failure, 0 for accepted.
		/// </summary>
		private short AV8codigoError ;
		private short AV43GXLvl9 ;
		private short AV45GXLvl34 ;
		private short A529SesBlo ;
		private short AV46GXLvl98 ;
		private short AV47GXLvl108 ;
		private short A63PgmOrd ;
		private short AV15HabFlg ;
		private string AV40UsuCla ;
		private string AV16IPAct ;
		private string scmdbuf ;
		private string A663UseClave ;
		private string A674UseKey ;
		private string A671UseFlgClave ;
		private string A666UseEst ;
		private string A687UseTGrp ;
		private string A371GrpObjIni ;
		private string A372GrpSisIni ;
		private string A350UseNom ;
		private string A351UseApePat ;
		private string A352UseApeMat ;
		private string A675UseMail ;
		private string A684UseTelPer ;
		private string A60GrpCod ;
		private string AV36UsePwr ;
		private string AV33UseFlgClave ;
		private string AV14GrpTipUsu ;
		private string GXt_char1 ;
		private string AV12GrpObjIni ;
		private string AV13GrpSisIni ;
		private string AV35UseNom ;
		private string AV27UseApePat ;
		private string AV26UseApeMat ;
		private string AV34UseMail ;
		private string AV37UseTelPer ;
		private string AV11GrpCod ;
		private string AV19ParCod ;
		private string AV20ParFlg ;
		private string AV10FlgMulUsu ;
		private string A528SesAccIP ;
		private string AV9FlgIp ;
		private string A70SesIP ;
		private string A61PgmCod ;
		private string A64PgmHab ;
		private string A149PgmTipMen ;
		private string A148PgmDesAbr ;
		private string A145PgmDes ;
		private string A147PgmPrgEje ;
		private string A146PgmOpc ;
		private string A62PgmRefCod ;
		private string AV17MenCodAux ;
		private string AV38UseTipGrp ;
		private DateTime GXt_dtime2 ;
		private DateTime A668UseFecDes ;
		private DateTime A669UseFecIng ;
		private DateTime Gx_date ;
		private DateTime AV32UseFecIng ;
		/// <summary>
		/// When set, the routines and executePrivate stop early, and executePrivate calls cleanup
		/// before returning.
		/// </summary>
		private bool returnInSub ;
		private bool n663UseClave ;
		private bool n674UseKey ;
		private bool n671UseFlgClave ;
		private bool n666UseEst ;
		private bool n668UseFecDes ;
		private bool n687UseTGrp ;
		private bool n371GrpObjIni ;
		private bool n665UseCorTra ;
		private bool n669UseFecIng ;
		private bool n350UseNom ;
		private bool n351UseApePat ;
		private bool n352UseApeMat ;
		private bool n664UseCorPer ;
		private bool n675UseMail ;
		private bool n684UseTelPer ;
		private bool n60GrpCod ;
		private bool n529SesBlo ;
		private bool n528SesAccIP ;
		private string AV21respuesta ;
		private string AV28UseCod ;
		private string AV18mensaje ;
		private string A41UseCod ;
		private string A665UseCorTra ;
		private string A664UseCorPer ;
		private string AV31UseCorTra ;
		private string AV30UseCorPer ;
		private string A69SesId ;
		private string AV39USUA_EMAIL ;
		private string A152PgmIco ;
		private IGxDataStore dsAFPrivado ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Runs the five cursors of aprc_get_login_usuario__default by number, 0 to 4.
		/// </summary>
		private IDataStoreProvider pr_default ;
		private string[] P004T2_A41UseCod ;
		private string[] P004T2_A663UseClave ;
		private bool[] P004T2_n663UseClave ;
		private string[] P004T2_A674UseKey ;
		private bool[] P004T2_n674UseKey ;
		private string[] P004T2_A671UseFlgClave ;
		private bool[] P004T2_n671UseFlgClave ;
		private string[] P004T2_A666UseEst ;
		private bool[] P004T2_n666UseEst ;
		private DateTime[] P004T2_A668UseFecDes ;
		private bool[] P004T2_n668UseFecDes ;
		private string[] P004T2_A687UseTGrp ;
		private bool[] P004T2_n687UseTGrp ;
		private string[] P004T2_A371GrpObjIni ;
		private bool[] P004T2_n371GrpObjIni ;
		private string[] P004T2_A372GrpSisIni ;
		private string[] P004T2_A665UseCorTra ;
		private bool[] P004T2_n665UseCorTra ;
		private DateTime[] P004T2_A669UseFecIng ;
		private bool[] P004T2_n669UseFecIng ;
		private string[] P004T2_A350UseNom ;
		private bool[] P004T2_n350UseNom ;
		private string[] P004T2_A351UseApePat ;
		private bool[] P004T2_n351UseApePat ;
		private string[] P004T2_A352UseApeMat ;
		private bool[] P004T2_n352UseApeMat ;
		private string[] P004T2_A664UseCorPer ;
		private bool[] P004T2_n664UseCorPer ;
		private string[] P004T2_A675UseMail ;
		private bool[] P004T2_n675UseMail ;
		private string[] P004T2_A684UseTelPer ;
		private bool[] P004T2_n684UseTelPer ;
		private string[] P004T2_A60GrpCod ;
		private bool[] P004T2_n60GrpCod ;
		private string[] P004T3_A69SesId ;
		private short[] P004T3_A529SesBlo ;
		private bool[] P004T3_n529SesBlo ;
		private string[] P004T3_A528SesAccIP ;
		private bool[] P004T3_n528SesAccIP ;
		private string[] P004T4_A70SesIP ;
		private string[] P004T4_A69SesId ;
		private string[] P004T5_A61PgmCod ;
		private string[] P004T5_A64PgmHab ;
		private string[] P004T5_A149PgmTipMen ;
		private string[] P004T5_A148PgmDesAbr ;
		private string[] P004T5_A145PgmDes ;
		private string[] P004T5_A147PgmPrgEje ;
		private string[] P004T5_A152PgmIco ;
		private string[] P004T5_A146PgmOpc ;
		private short[] P004T5_A63PgmOrd ;
		private string[] P004T5_A62PgmRefCod ;
		private string[] P004T6_A61PgmCod ;
		private string[] P004T6_A41UseCod ;
		private string aP3_respuesta ;
		private GXBaseCollection<SdtSDT_SEG_RECURSOS> AV23SDT_SEG_RECURSOS ;
		private Sdtsdt_respuesta_logueo AV22sdt_respuesta_logueo ;
		private SdtSDT_SEG_USUARIO AV25SDT_SEG_USUARIO ;
		private SdtSDT_SEG_RECURSOS AV24SDT_SEG_RECURSOSItem ;
	}

}
