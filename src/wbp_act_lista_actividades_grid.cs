using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
	public partial class wbp_act_lista_actividades_grid : GXWebComponent
	{
		/// <summary>
		/// Parameter order: board id, name, description, color, activity description, date from,
		/// date to, user, mode. It must match the order used by componentprepare, shifted by two
		/// there.
		/// </summary>
		public override void setparameters( Object[] obj )
		{
			createObjects();
			initialize();
			AV10TABL_ID = Convert.ToInt64(getParm(obj,0));
			AssignAttri(sPrefix, false, "AV10TABL_ID", StringUtil.LTrimStr( (decimal)(AV10TABL_ID), 10, 0));
			AV11TABL_NOMBRE = (string)getParm(obj,1);
			AssignAttri(sPrefix, false, "AV11TABL_NOMBRE", AV11TABL_NOMBRE);
			AV9TABL_DESCRIPCION = (string)getParm(obj,2);
			AssignAttri(sPrefix, false, "AV9TABL_DESCRIPCION", AV9TABL_DESCRIPCION);
			AV8TABL_COLOR = (string)getParm(obj,3);
			AssignAttri(sPrefix, false, "AV8TABL_COLOR", AV8TABL_COLOR);
			AV13TARE_ACT_DESCRIPCION = (string)getParm(obj,4);
			AssignAttri(sPrefix, false, "AV13TARE_ACT_DESCRIPCION", AV13TARE_ACT_DESCRIPCION);
			AV14TARE_ACT_FECHA = (DateTime)getParm(obj,5);
			AssignAttri(sPrefix, false, "AV14TARE_ACT_FECHA", context.localUtil.Format(AV14TARE_ACT_FECHA, "99/99/9999"));
			AV20TARE_ACT_FECHA_HASTA = (DateTime)getParm(obj,6);
			AssignAttri(sPrefix, false, "AV20TARE_ACT_FECHA_HASTA", context.localUtil.Format(AV20TARE_ACT_FECHA_HASTA, "99/99/9999"));
			AV21TARE_ACT_USUARIO = (string)getParm(obj,7);
			AssignAttri(sPrefix, false, "AV21TARE_ACT_USUARIO", AV21TARE_ACT_USUARIO);
			Gx_mode = (string)getParm(obj,8);
			AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
			return  ;
		}

		public override string getresponse( string sGXDynURL )
		{
			initialize_properties( ) ;
			// The component writes to its own message list. The caller's list is restored after
			// the render, so messages do not mix between components.
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			sDynURL = sGXDynURL;
			nGotPars = (short)(1);
			nGXWrapped = (short)(1);
			context.SetWrapped(true);
			PA1L2( ) ;
			WS1L2( ) ;
			WE1L2( ) ;
			cleanup();
			context.SetWrapped(false);
			SaveComponentMsgList(sPrefix);
			context.GX_msglist = BackMsgLst;
			return "" ;
		}

		public void responsestatic( string sGXDynURL )
		{
		}


		public override void componentbind( Object[] obj )
		{
			if ( IsUrlCreated() )
			{
				return  ;
			}
			sCtrlAV10TABL_ID = (string)getParm(obj,0);
			sCtrlAV11TABL_NOMBRE = (string)getParm(obj,1);
			sCtrlAV9TABL_DESCRIPCION = (string)getParm(obj,2);
			sCtrlAV8TABL_COLOR = (string)getParm(obj,3);
			sCtrlAV13TARE_ACT_DESCRIPCION = (string)getParm(obj,4);
			sCtrlAV14TARE_ACT_FECHA = (string)getParm(obj,5);
			sCtrlAV20TARE_ACT_FECHA_HASTA = (string)getParm(obj,6);
			sCtrlAV21TARE_ACT_USUARIO = (string)getParm(obj,7);
			sCtrlGx_mode = (string)getParm(obj,8);
			return  ;
		}

		public override void componentrestorestate( string sPPrefix ,
															 string sPSFPrefix )
		{
			sPrefix = sPPrefix + sPSFPrefix;
			PA1L2( ) ;
			WCParametersGet( ) ;
			return  ;
		}

		public override void componentprepare( Object[] obj )
		{
			wbLoad = false;
			sCompPrefix = (string)getParm(obj,0);
			sSFPrefix = (string)getParm(obj,1);
			sPrefix = sCompPrefix + sSFPrefix;
			AddComponentObject(sPrefix, "wbp_act_lista_actividades_grid", GetJustCreated());
			// The full start-up runs only the first time in the request. Later instances just
			// reset their properties and controls.
			if ( ( nDoneStart == 0 ) && ( nDynComponent == 0 ) )
			{
				INITWEB( ) ;
			}
			else
			{
				init_default_properties( ) ;
				init_web_controls( ) ;
			}
			PA1L2( ) ;
			// On a normal postback of an existing instance the parameters come from the posted
			// state. Otherwise they are taken from obj, whose slots 0 and 1 hold the prefixes, so
			// the parameters start at index 2.
			if ( ( ! GetJustCreated() ) && ( ( StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0 ) && ( context.wbGlbDoneStart == 0 ) ) )
			{
				WCParametersGet( ) ;
			}
			else
			{
				AV10TABL_ID = Convert.ToInt64(getParm(obj,2));
				AssignAttri(sPrefix, false, "AV10TABL_ID", StringUtil.LTrimStr( (decimal)(AV10TABL_ID), 10, 0));
				AV11TABL_NOMBRE = (string)getParm(obj,3);
				AssignAttri(sPrefix, false, "AV11TABL_NOMBRE", AV11TABL_NOMBRE);
				AV9TABL_DESCRIPCION = (string)getParm(obj,4);
				AssignAttri(sPrefix, false, "AV9TABL_DESCRIPCION", AV9TABL_DESCRIPCION);
				AV8TABL_COLOR = (string)getParm(obj,5);
				AssignAttri(sPrefix, false, "AV8TABL_COLOR", AV8TABL_COLOR);
				AV13TARE_ACT_DESCRIPCION = (string)getParm(obj,6);
				AssignAttri(sPrefix, false, "AV13TARE_ACT_DESCRIPCION", AV13TARE_ACT_DESCRIPCION);
				AV14TARE_ACT_FECHA = (DateTime)getParm(obj,7);
				AssignAttri(sPrefix, false, "AV14TARE_ACT_FECHA", context.localUtil.Format(AV14TARE_ACT_FECHA, "99/99/9999"));
				AV20TARE_ACT_FECHA_HASTA = (DateTime)getParm(obj,8);
				AssignAttri(sPrefix, false, "AV20TARE_ACT_FECHA_HASTA", context.localUtil.Format(AV20TARE_ACT_FECHA_HASTA, "99/99/9999"));
				AV21TARE_ACT_USUARIO = (string)getParm(obj,9);
				AssignAttri(sPrefix, false, "AV21TARE_ACT_USUARIO", AV21TARE_ACT_USUARIO);
				Gx_mode = (string)getParm(obj,10);
				AssignAttri(sPrefix, false, "Gx_mode", Gx_mode);
			}
			wcpOAV10TABL_ID = (long)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV10TABL_ID"), ".", ","));
			wcpOAV11TABL_NOMBRE = cgiGet( sPrefix+"wcpOAV11TABL_NOMBRE");
			wcpOAV9TABL_DESCRIPCION = cgiGet( sPrefix+"wcpOAV9TABL_DESCRIPCION");
			wcpOAV8TABL_COLOR = cgiGet( sPrefix+"wcpOAV8TABL_COLOR");
			wcpOAV13TARE_ACT_DESCRIPCION = cgiGet( sPrefix+"wcpOAV13TARE_ACT_DESCRIPCION");
			wcpOAV14TARE_ACT_FECHA = context.localUtil.CToD( cgiGet( sPrefix+"wcpOAV14TARE_ACT_FECHA"), 0);
			wcpOAV20TARE_ACT_FECHA_HASTA = context.localUtil.CToD( cgiGet( sPrefix+"wcpOAV20TARE_ACT_FECHA_HASTA"), 0);
			wcpOAV21TARE_ACT_USUARIO = cgiGet( sPrefix+"wcpOAV21TARE_ACT_USUARIO");
			wcpOGx_mode = cgiGet( sPrefix+"wcpOGx_mode");
			// On a postback, if any parameter differs from the value posted back from the last
			// render, the component is treated as new so it reloads with the new filter. This
			// covers board, dates, user and mode alike.
			if ( ! GetJustCreated( ) && ( ( AV10TABL_ID != wcpOAV10TABL_ID ) || ( StringUtil.StrCmp(AV11TABL_NOMBRE, wcpOAV11TABL_NOMBRE) != 0 ) || ( StringUtil.StrCmp(AV9TABL_DESCRIPCION, wcpOAV9TABL_DESCRIPCION) != 0 ) || ( StringUtil.StrCmp(AV8TABL_COLOR, wcpOAV8TABL_COLOR) != 0 ) || ( StringUtil.StrCmp(AV13TARE_ACT_DESCRIPCION, wcpOAV13TARE_ACT_DESCRIPCION) != 0 ) || ( AV14TARE_ACT_FECHA != wcpOAV14TARE_ACT_FECHA ) || ( AV20TARE_ACT_FECHA_HASTA != wcpOAV20TARE_ACT_FECHA_HASTA ) || ( StringUtil.StrCmp(AV21TARE_ACT_USUARIO, wcpOAV21TARE_ACT_USUARIO) != 0 ) || ( StringUtil.StrCmp(Gx_mode, wcpOGx_mode) != 0 ) ) )
			{
				setjustcreated();
			}
			// These become the values sent to the client, so the next request compares against
			// this render.
			wcpOAV10TABL_ID = AV10TABL_ID;
			wcpOAV11TABL_NOMBRE = AV11TABL_NOMBRE;
			wcpOAV9TABL_DESCRIPCION = AV9TABL_DESCRIPCION;
			wcpOAV8TABL_COLOR = AV8TABL_COLOR;
			wcpOAV13TARE_ACT_DESCRIPCION = AV13TARE_ACT_DESCRIPCION;
			wcpOAV14TARE_ACT_FECHA = AV14TARE_ACT_FECHA;
			wcpOAV20TARE_ACT_FECHA_HASTA = AV20TARE_ACT_FECHA_HASTA;
			wcpOAV21TARE_ACT_USUARIO = AV21TARE_ACT_USUARIO;
			wcpOGx_mode = Gx_mode;
		}

		protected void E131L2( )
		{
			// The child is rebuilt only when the slot currently holds a different component.
			// Clicking "view" on two rows in a row reuses one instance.
			if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wc_Component), StringUtil.Lower( "trn_act_actividad")) != 0 )
			{
				WebComp_Wc = getWebComponent(GetType(), "GeneXus.Programs", "trn_act_actividad", new Object[] {context} );
				WebComp_Wc.ComponentInit();
				WebComp_Wc.Name = "trn_act_actividad";
				WebComp_Wc_Component = "trn_act_actividad";
			}
			// The same slot W0076 serves both the view and delete pop-ups. setjustcreated makes
			// the child take these fresh keys instead of whatever it restored from the previous
			// row.
			if ( StringUtil.Len( WebComp_Wc_Component) != 0 )
			{
				WebComp_Wc.setjustcreated();
				// Parameters after the two prefixes are the board, task and activity keys of the
				// current row, the modal's internal name and the mode "DSP", so the activity opens
				// for display only.
				WebComp_Wc.componentprepare(new Object[] {(string)sPrefix+"W0076",(string)"",A71TABL_ID,A122TARE_ID,A130TARE_ACT_ID,(string)divMymodal_Internalname,(string)"DSP"});
				WebComp_Wc.componentbind(new Object[] {(string)"",(string)"",(string)"",(string)"",(string)""});
			}
			// In a full Ajax request the child must be drawn into its wrapper here, or the modal
			// opens with the previous content.
			if ( isFullAjaxMode( ) )
			{
				context.httpAjaxContext.ajax_rspStartCmp(sPrefix+"gxHTMLWrpW0076");
				WebComp_Wc.componentdraw();
				context.httpAjaxContext.ajax_rspEndCmp();
			}
			// Opens or closes the modal only after its content has been prepared and drawn.
			S112 ();
			if (returnInSub) return;
		}

		protected void E141L2( )
		{
			// The delete confirmation is loaded into the same slot and modal as the view pop-up,
			// so it replaces whichever child was there before.
			if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wc_Component), StringUtil.Lower( "wbp_act_aceptar_eliminar_actividad")) != 0 )
			{
				WebComp_Wc = getWebComponent(GetType(), "GeneXus.Programs", "wbp_act_aceptar_eliminar_actividad", new Object[] {context} );
				WebComp_Wc.ComponentInit();
				WebComp_Wc.Name = "wbp_act_aceptar_eliminar_actividad";
				WebComp_Wc_Component = "wbp_act_aceptar_eliminar_actividad";
			}
			if ( StringUtil.Len( WebComp_Wc_Component) != 0 )
			{
				WebComp_Wc.setjustcreated();
				// The activity description goes into the confirmation text inside <B> tags, so the
				// child receives HTML markup, not plain text.
				WebComp_Wc.componentprepare(new Object[] {(string)sPrefix+"W0076",(string)"",(string)"Eliminación de Actividad",(string)("Se eliminará la actividad <B>"+A582TARE_ACT_DESCRIPCION+"</B>. ¿Está seguro de eliminar esta actividad?"),A71TABL_ID,A122TARE_ID,A130TARE_ACT_ID,(string)divMymodal_Internalname});
				WebComp_Wc.componentbind(new Object[] {(string)"",(string)"",(string)"",(string)"",(string)"",(string)""});
			}
			if ( isFullAjaxMode( ) )
			{
				context.httpAjaxContext.ajax_rspStartCmp(sPrefix+"gxHTMLWrpW0076");
				WebComp_Wc.componentdraw();
				context.httpAjaxContext.ajax_rspEndCmp();
			}
			S112 ();
			if (returnInSub) return;
		}

		protected void E201L2( )
		{
			context.DoAjaxRefreshCmp(sPrefix);
		}

		protected void E211L2( )
		{
			// Refresh can fire more than once in a request. This flag lets the body run only once.
			if (gx_refresh_fired) {
				return  ;
			}
			gx_refresh_fired = true;
			GXt_objcol_svchar2 = AV22Col_TARE_ACT_USUARIO;
			// Loads the users allowed on this board into the collection used for the user filter.
			new prc_act_lista_usuario_permitidos(context ).execute( AV10TABL_ID, out  GXt_objcol_svchar2) ;
			AssignAttri(sPrefix, false, "AV10TABL_ID", StringUtil.LTrimStr( (decimal)(AV10TABL_ID), 10, 0));
			AV22Col_TARE_ACT_USUARIO = GXt_objcol_svchar2;
			cmbavTipo_rol.Visible = 0;
			AssignProp(sPrefix, false, cmbavTipo_rol_Internalname, "Visible", StringUtil.LTrimStr( (decimal)(cmbavTipo_rol.Visible), 5, 0), true);
			AV12TABL_USUARIO = AV19WEBSESSION.Get("SES_CODIGO_USUARIO");
			AssignAttri(sPrefix, false, "AV12TABL_USUARIO", AV12TABL_USUARIO);
			// Records are counted before the pages, because every caption below depends on this
			// total.
			AV18TotalRegistros = subGrid_fnc_Recordcount();
			AssignAttri(sPrefix, false, "AV18TotalRegistros", StringUtil.LTrimStr( (decimal)(AV18TotalRegistros), 6, 0));
			// The cast truncates the quotient and the next check rounds it up. For example, 25
			// records gives 2, then 3 pages; 20 gives exactly 2.
			AV17TotalPage = (int)((decimal)(AV18TotalRegistros)/ (decimal)(10));
			AssignAttri(sPrefix, false, "AV17TotalPage", StringUtil.LTrimStr( (decimal)(AV17TotalPage), 8, 0));
			if ( ( AV18TotalRegistros % (10) ) > 0 )
			{
				AV17TotalPage = (int)(AV17TotalPage+1);
				AssignAttri(sPrefix, false, "AV17TotalPage", StringUtil.LTrimStr( (decimal)(AV17TotalPage), 8, 0));
			}
			// With no records the page count is 0, so the current page is also 0 and the label
			// reads "Página 0 de 0".
			if ( AV17TotalPage > 0 )
			{
				AV6PageActual = 1;
				AssignAttri(sPrefix, false, "AV6PageActual", StringUtil.LTrimStr( (decimal)(AV6PageActual), 8, 0));
			}
			else
			{
				AV6PageActual = 0;
				AssignAttri(sPrefix, false, "AV6PageActual", StringUtil.LTrimStr( (decimal)(AV6PageActual), 8, 0));
			}
			lblTextpaginado_Caption = "Página "+StringUtil.Trim( StringUtil.Str( (decimal)(AV6PageActual), 8, 0))+" de "+StringUtil.Trim( StringUtil.Str( (decimal)(AV17TotalPage), 8, 0));
			AssignProp(sPrefix, false, lblTextpaginado_Internalname, "Caption", lblTextpaginado_Caption, true);
			lblTextblockpaginado_Caption = "Página "+StringUtil.Trim( StringUtil.Str( (decimal)(AV6PageActual), 8, 0))+" de "+StringUtil.Trim( StringUtil.Str( (decimal)(AV17TotalPage), 8, 0))+" | Total de registros "+StringUtil.Trim( StringUtil.Str( (decimal)(AV18TotalRegistros), 6, 0));
			AssignProp(sPrefix, false, lblTextblockpaginado_Internalname, "Caption", lblTextblockpaginado_Caption, true);
			// The edit, view and delete captions are cleared on every refresh.
			lblTextbtneditar_Caption = "";
			AssignProp(sPrefix, false, lblTextbtneditar_Internalname, "Caption", lblTextbtneditar_Caption, true);
			lblTextbtnvisualizar_Caption = "";
			AssignProp(sPrefix, false, lblTextbtnvisualizar_Internalname, "Caption", lblTextbtnvisualizar_Caption, true);
			lblTextbtneliminar_Caption = "";
			AssignProp(sPrefix, false, lblTextbtneliminar_Internalname, "Caption", lblTextbtneliminar_Caption, true);
			AV26Udparg1 = new prc_act_lista_usuario_permitidos(context).executeUdp( AV10TABL_ID);
		}

		/// <summary>
		/// Each paging handler only picks a target page number. S122 moves the grid and updates the
		/// labels.
		/// </summary>
		protected void E151L2( )
		{
			/* 'Page Primera' Routine */
			AV7PageNro = 1;
			AssignAttri(sPrefix, false, "AV7PageNro", StringUtil.LTrimStr( (decimal)(AV7PageNro), 8, 0));
			S122 ();
			if (returnInSub) return;
		}

		protected void E161L2( )
		{
			/* 'Page Anterior' Routine */
			AV7PageNro = (int)(AV6PageActual-1);
			AssignAttri(sPrefix, false, "AV7PageNro", StringUtil.LTrimStr( (decimal)(AV7PageNro), 8, 0));
			// Stops at page 1 when already on the first page.
			if ( AV7PageNro < 1 )
			{
				AV7PageNro = 1;
				AssignAttri(sPrefix, false, "AV7PageNro", StringUtil.LTrimStr( (decimal)(AV7PageNro), 8, 0));
			}
			S122 ();
			if (returnInSub) return;
		}

		protected void E171L2( )
		{
			/* 'Page Siguiente' Routine */
			AV7PageNro = (int)(AV6PageActual+1);
			AssignAttri(sPrefix, false, "AV7PageNro", StringUtil.LTrimStr( (decimal)(AV7PageNro), 8, 0));
			// Stops at the last page. With zero pages the target becomes 0.
			if ( AV7PageNro > AV17TotalPage )
			{
				AV7PageNro = AV17TotalPage;
				AssignAttri(sPrefix, false, "AV7PageNro", StringUtil.LTrimStr( (decimal)(AV7PageNro), 8, 0));
			}
			S122 ();
			if (returnInSub) return;
		}

		protected void E181L2( )
		{
			/* 'Page Ultima' Routine */
			AV7PageNro = AV17TotalPage;
			AssignAttri(sPrefix, false, "AV7PageNro", StringUtil.LTrimStr( (decimal)(AV7PageNro), 8, 0));
			S122 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// The current page is updated only after the grid moves. Both captions use the same format
		/// as the refresh, so they must be kept in step.
		/// </summary>
		protected void S122( )
		{
			subgrid_gotopage( AV7PageNro) ;
			AV6PageActual = AV7PageNro;
			AssignAttri(sPrefix, false, "AV6PageActual", StringUtil.LTrimStr( (decimal)(AV6PageActual), 8, 0));
			lblTextpaginado_Caption = "Página "+StringUtil.Trim( StringUtil.Str( (decimal)(AV6PageActual), 8, 0))+" de "+StringUtil.Trim( StringUtil.Str( (decimal)(AV17TotalPage), 8, 0));
			AssignProp(sPrefix, false, lblTextpaginado_Internalname, "Caption", lblTextpaginado_Caption, true);
			lblTextblockpaginado_Caption = "Página "+StringUtil.Trim( StringUtil.Str( (decimal)(AV6PageActual), 8, 0))+" de "+StringUtil.Trim( StringUtil.Str( (decimal)(AV17TotalPage), 8, 0))+" | Total de registros "+StringUtil.Trim( StringUtil.Str( (decimal)(AV18TotalRegistros), 6, 0));
			AssignProp(sPrefix, false, lblTextblockpaginado_Internalname, "Caption", lblTextblockpaginado_Caption, true);
		}

		protected void S112( )
		{
			// The modal is toggled, not shown. Each call flips its state, so one call from the
			// open handler opens it.
			lblTxt_script_Caption = (string)("<script>$('#"+divMymodal_Internalname+"').modal('toggle')</script>");
			AssignProp(sPrefix, false, lblTxt_script_Internalname, "Caption", lblTxt_script_Caption, true);
		}

		/// <summary>
		/// Called once per loaded row. The counter advances after the row is sent, and the Ajax row
		/// load is skipped while the grid itself is refreshing.
		/// </summary>
		private void E221L2( )
		{
			sendrow_332( ) ;
			GRID_nCurrentRecord = (long)(GRID_nCurrentRecord+1);
			if ( isFullAjaxMode( ) && ! bGXsfl_33_Refreshing )
			{
				DoAjaxLoad(33, GridRow);
			}
		}

		protected void wb_table2_60_1L2( bool wbgen )
		{
			if ( wbgen )
			{
				/*  Table start of presentation of component. */
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblTable9_Internalname, tblTable9_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 63,'"+sPrefix+"',false,'',0)\"";
				ClassString = "Botton_Paginado";
				StyleString = "";
				// Each paging button raises its named event through grid 33, so the handler runs
				// against that grid's state.
				GxWebStd.gx_button_ctrl( context, bttPageprimera_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(33), 2, 0)+",null);", "<<", bttPageprimera_Jsonclick, 5, "<<", "", StyleString, ClassString, 1, 1, "standard", "'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E"+"\\'PAGE PRIMERA\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_wbp_act_lista_actividades_grid.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 65,'"+sPrefix+"',false,'',0)\"";
				ClassString = "Botton_Paginado";
				StyleString = "";
				GxWebStd.gx_button_ctrl( context, bttPageanterior_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(33), 2, 0)+",null);", "<", bttPageanterior_Jsonclick, 5, "<", "", StyleString, ClassString, 1, 1, "standard", "'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E"+"\\'PAGE ANTERIOR\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_wbp_act_lista_actividades_grid.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTextpaginado_Internalname, lblTextpaginado_Caption, "", "", lblTextpaginado_Jsonclick, "'"+sPrefix+"'"+",false,"+"''", "", "Text_Paginado", 0, "", 1, 1, 0, "HLP_wbp_act_lista_actividades_grid.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 69,'"+sPrefix+"',false,'',0)\"";
				ClassString = "Botton_Paginado";
				StyleString = "";
				GxWebStd.gx_button_ctrl( context, bttPagesiguiente_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(33), 2, 0)+",null);", ">", bttPagesiguiente_Jsonclick, 5, "Siguiente página", "", StyleString, ClassString, 1, 1, "standard", "'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E"+"\\'PAGE SIGUIENTE\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_wbp_act_lista_actividades_grid.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 71,'"+sPrefix+"',false,'',0)\"";
				ClassString = "Botton_Paginado";
				StyleString = "";
				GxWebStd.gx_button_ctrl( context, bttPageultima_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( (decimal)(33), 2, 0)+",null);", ">>", bttPageultima_Jsonclick, 5, "Ir a la ultima pagina", "", StyleString, ClassString, 1, 1, "standard", "'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E"+"\\'PAGE ULTIMA\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_wbp_act_lista_actividades_grid.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</table>") ;
				/*  Table end of presentation of component. */
				wb_table2_60_1L2e( true) ;
			}
			else
			{
				wb_table2_60_1L2e( false) ;
			}
		}

		protected void wb_table1_16_1L2( bool wbgen )
		{
			if ( wbgen )
			{
				/*  Table start of presentation of component. */
				sStyleString = "";
				GxWebStd.gx_table_start( context, tblTable4_Internalname, tblTable4_Internalname, "", "Table", 0, "", "", 1, 2, sStyleString, "", "", 0);
				context.WriteHtmlText( "<tr>") ;
				context.WriteHtmlText( "<td>") ;
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTextbotones_Internalname, lblTextbotones_Caption, "", "", lblTextbotones_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E"+"\\'NUEVO\\'."+"'", "", "TextBlock", 5, "", 1, 1, 1, "HLP_wbp_act_lista_actividades_grid.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTextbtneditar_Internalname, lblTextbtneditar_Caption, "", "", lblTextbtneditar_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E"+"\\'EDITAR\\'."+"'", "", "TextBlock", 5, "", 1, 1, 1, "HLP_wbp_act_lista_actividades_grid.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTextbtnvisualizar_Internalname, lblTextbtnvisualizar_Caption, "", "", lblTextbtnvisualizar_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E"+"\\'VISUALIZAR\\'."+"'", "", "TextBlock", 5, "", 1, 1, 1, "HLP_wbp_act_lista_actividades_grid.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTextbtneliminar_Internalname, lblTextbtneliminar_Caption, "", "", lblTextbtneliminar_Jsonclick, "'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E"+"\\'ELIMINAR\\'."+"'", "", "TextBlock", 5, "", 1, 1, 1, "HLP_wbp_act_lista_actividades_grid.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "</tr>") ;
				context.WriteHtmlText( "</table>") ;
				/*  Table end of presentation of component. */
				wb_table1_16_1L2e( true) ;
			}
			else
			{
				wb_table1_16_1L2e( false) ;
			}
		}
	}

}
