/*
 * Renders a paged, filtered list of a board's activities as a web component, with paging buttons,
 * action labels and a modal that hosts a second component for viewing, adding, editing or deleting
 * an activity. A parent passes nine parameters through setparameters or componentprepare; on a
 * postback they are read back from the wcpO hidden fields, and a change since the last render
 * marks the component as just created. Each render runs PA1L2, then WS1L2 and then WE1L2. WS1L2
 * runs Refresh: the Refresh event counts the rows and sets the page totals, then the row cursor
 * fills the grid. WE1L2 writes the HTML through a chain of table methods, then the hidden fields.
 * The second class builds the SQL of both cursors from the same joins and conditions; the count
 * cursor has no order and no paging.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http.Server;
using GeneXus.Data.NTier;

namespace GeneXus.Programs
{
	public partial class wbp_act_lista_actividades_grid : GXWebComponent
	{
		/// <summary>
		/// Takes the nine parameters in a fixed order: board id, name, description, color, activity
		/// description filter, from date, to date, user filter and mode. Each value is also pushed
		/// to the client with AssignAttri, and dates are sent in the "99/99/9999" format.
		/// </summary>
		public override void setparameters( Object[] obj )
		{
			createObjects();
			initialize();
			AV10TABL_ID = Convert.ToInt64(getParm(obj,0));
			AssignAttri(sPrefix, false, "AV10TABL_ID", StringUtil.LTrimStr( AV10TABL_ID, 10, 0));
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

		/// <summary>
		/// Renders the component on its own. The context's message list is swapped for the local
		/// one and put back at the end, so messages raised while rendering stay with this component
		/// until SaveComponentMsgList stores them under its prefix.
		/// </summary>
		public override string getresponse( string sGXDynURL )
		{
			initialize_properties( ) ;
			BackMsgLst = context.GX_msglist;
			context.GX_msglist = LclMsgLst;
			sDynURL = sGXDynURL;
			nGotPars = 1;
			nGXWrapped = 1;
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


		/// <summary>
		/// Keeps the nine parameter entries of obj as strings in the same order as setparameters. A
		/// component whose URL is already created skips this step.
		/// </summary>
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

		/// <summary>
		/// The prefix is rebuilt from the parent part and the subfile part, in that order, before
		/// PA1L2 runs. The parameters then come from the hidden fields of the last render and not
		/// from the caller.
		/// </summary>
		public override void componentrestorestate( string sPPrefix ,
															 string sPSFPrefix )
		{
			sPrefix = sPPrefix + sPSFPrefix;
			PA1L2( ) ;
			WCParametersGet( ) ;
			return  ;
		}

		/// <summary>
		/// obj[0] and obj[1] are the component and subfile prefixes, and obj[2] to obj[10] are the
		/// nine parameters. On a POST from an existing instance, before the global start has run,
		/// the parameters come from the hidden fields. In every other case they are taken from obj.
		/// </summary>
		public override void componentprepare( Object[] obj )
		{
			wbLoad = false;
			sCompPrefix = (string)getParm(obj,0);
			sSFPrefix = (string)getParm(obj,1);
			sPrefix = sCompPrefix + sSFPrefix;
			AddComponentObject(sPrefix, "wbp_act_lista_actividades_grid", GetJustCreated());
			// The first prepare runs the full INITWEB, which sets nDoneStart to 1. Later prepares,
			// or a dynamic component, only rebuild the internal names and the combobox, which
			// depend on the new sPrefix.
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
			if ( ( ! GetJustCreated() ) && ( ( StringUtil.StrCmp(context.GetRequestMethod(), "POST") == 0 ) && ( context.wbGlbDoneStart == 0 ) ) )
			{
				WCParametersGet( ) ;
			}
			else
			{
				AV10TABL_ID = Convert.ToInt64(getParm(obj,2));
				AssignAttri(sPrefix, false, "AV10TABL_ID", StringUtil.LTrimStr( AV10TABL_ID, 10, 0));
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
			// Reads the values written by the last render's WE1L2 so they can be compared with the
			// current parameters.
			wcpOAV10TABL_ID = (long)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV10TABL_ID"), ".", ","));
			wcpOAV11TABL_NOMBRE = cgiGet( sPrefix+"wcpOAV11TABL_NOMBRE");
			wcpOAV9TABL_DESCRIPCION = cgiGet( sPrefix+"wcpOAV9TABL_DESCRIPCION");
			wcpOAV8TABL_COLOR = cgiGet( sPrefix+"wcpOAV8TABL_COLOR");
			wcpOAV13TARE_ACT_DESCRIPCION = cgiGet( sPrefix+"wcpOAV13TARE_ACT_DESCRIPCION");
			wcpOAV14TARE_ACT_FECHA = context.localUtil.CToD( cgiGet( sPrefix+"wcpOAV14TARE_ACT_FECHA"), 0);
			wcpOAV20TARE_ACT_FECHA_HASTA = context.localUtil.CToD( cgiGet( sPrefix+"wcpOAV20TARE_ACT_FECHA_HASTA"), 0);
			wcpOAV21TARE_ACT_USUARIO = cgiGet( sPrefix+"wcpOAV21TARE_ACT_USUARIO");
			wcpOGx_mode = cgiGet( sPrefix+"wcpOGx_mode");
			// If any parameter differs from the last render, the instance is treated as new. For
			// example, a parent that switches from board 5 to board 7 makes this test true, so
			// state from the old board is not reused.
			if ( ! GetJustCreated( ) && ( ( AV10TABL_ID != wcpOAV10TABL_ID ) || ( StringUtil.StrCmp(AV11TABL_NOMBRE, wcpOAV11TABL_NOMBRE) != 0 ) || ( StringUtil.StrCmp(AV9TABL_DESCRIPCION, wcpOAV9TABL_DESCRIPCION) != 0 ) || ( StringUtil.StrCmp(AV8TABL_COLOR, wcpOAV8TABL_COLOR) != 0 ) || ( StringUtil.StrCmp(AV13TARE_ACT_DESCRIPCION, wcpOAV13TARE_ACT_DESCRIPCION) != 0 ) || ( AV14TARE_ACT_FECHA != wcpOAV14TARE_ACT_FECHA ) || ( AV20TARE_ACT_FECHA_HASTA != wcpOAV20TARE_ACT_FECHA_HASTA ) || ( StringUtil.StrCmp(AV21TARE_ACT_USUARIO, wcpOAV21TARE_ACT_USUARIO) != 0 ) || ( StringUtil.StrCmp(Gx_mode, wcpOGx_mode) != 0 ) ) )
			{
				setjustcreated();
			}
			// The current parameters become the new reference values for the next comparison.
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

		/// <summary>
		/// Loads the activity form into slot W0076 in "DSP" mode with the current row's board, task
		/// and activity ids. A form already in the slot is reused; the name comparison ignores
		/// case.
		/// </summary>
		protected void E131L2( )
		{
			if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wc_Component), StringUtil.Lower( "trn_act_actividad")) != 0 )
			{
				WebComp_Wc = getWebComponent(GetType(), "GeneXus.Programs", "trn_act_actividad", new Object[] {context} );
				WebComp_Wc.ComponentInit();
				WebComp_Wc.Name = "trn_act_actividad";
				WebComp_Wc_Component = "trn_act_actividad";
			}
			if ( StringUtil.Len( WebComp_Wc_Component) != 0 )
			{
				WebComp_Wc.setjustcreated();
				WebComp_Wc.componentprepare(new Object[] {sPrefix+"W0076","",A71TABL_ID,A122TARE_ID,A130TARE_ACT_ID,divMymodal_Internalname,"DSP"});
				WebComp_Wc.componentbind(new Object[] {"","","","",""});
			}
			// In full Ajax mode the component is redrawn into the same wrapper id that
			// wb_table2_60_1L2e writes, so only the modal's content is replaced.
			if ( isFullAjaxMode( ) )
			{
				context.httpAjaxContext.ajax_rspStartCmp(sPrefix+"gxHTMLWrpW0076");
				WebComp_Wc.componentdraw();
				context.httpAjaxContext.ajax_rspEndCmp();
			}
			// Writes the script that toggles the modal, so the loaded component is shown.
			S112 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Loads the delete confirmation into the same slot and passes a title, a message that
		/// shows the current row's activity description in bold, the three ids and the modal id.
		/// The bind array has one more entry than the activity form's.
		/// </summary>
		protected void E141L2( )
		{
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
				WebComp_Wc.componentprepare(new Object[] {sPrefix+"W0076","","Eliminación de Actividad","Se eliminará la actividad <B>"+A582TARE_ACT_DESCRIPCION+"</B>. ¿Está seguro de eliminar esta actividad?",A71TABL_ID,A122TARE_ID,A130TARE_ACT_ID,divMymodal_Internalname});
				WebComp_Wc.componentbind(new Object[] {"","","","","",""});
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

		/// <summary>
		/// Asks the Ajax context to refresh this whole component, identified by its prefix.
		/// </summary>
		protected void E201L2( )
		{
			context.DoAjaxRefreshCmp(sPrefix);
		}

		/// <summary>
		/// Runs at most once per request. Without the gx_refresh_fired guard, each subgrid_gotopage
		/// in full Ajax mode would call Refresh again and recount, and the page would be reset to
		/// 1.
		/// </summary>
		protected void E211L2( )
		{
			if (gx_refresh_fired) {
				return  ;
			}
			gx_refresh_fired = true;
			new prc_act_lista_usuario_permitidos(context ).execute( AV10TABL_ID, out  AV22Col_TARE_ACT_USUARIO) ;
			AssignAttri(sPrefix, false, "AV10TABL_ID", StringUtil.LTrimStr( AV10TABL_ID, 10, 0));
			cmbavTipo_rol.Visible = 0;
			AssignProp(sPrefix, false, cmbavTipo_rol_Internalname, "Visible", StringUtil.LTrimStr( cmbavTipo_rol.Visible, 5, 0), true);
			// The board user is read from the web session and becomes a fixed cursor condition, so
			// only boards of that user are listed.
			AV12TABL_USUARIO = AV19WEBSESSION.Get("SES_CODIGO_USUARIO");
			AssignAttri(sPrefix, false, "AV12TABL_USUARIO", AV12TABL_USUARIO);
			// The count and the grid take the users allowed on the board.
			AV26Udparg1 = new prc_act_lista_usuario_permitidos(context).executeUdp( AV10TABL_ID);
			// The count also builds lV13TARE_ACT_DESCRIPCION, which the row cursor in Refresh uses
			// later. This call must therefore come before the grid loads.
			AV18TotalRegistros = subGrid_fnc_Recordcount();
			AssignAttri(sPrefix, false, "AV18TotalRegistros", StringUtil.LTrimStr( AV18TotalRegistros, 6, 0));
			// The integer division truncates the quotient and the next check rounds it up. For
			// example, 25 records gives 2, then 3 pages; 20 gives exactly 2.
			AV17TotalPage = AV18TotalRegistros/ subGrid_Rows;
			// The division needs a nonzero subGrid_Rows.
			AssignAttri(sPrefix, false, "AV17TotalPage", StringUtil.LTrimStr( AV17TotalPage, 8, 0));
			if ( ( AV18TotalRegistros % subGrid_Rows ) > 0 )
			{
				AV17TotalPage = AV17TotalPage+1;
				AssignAttri(sPrefix, false, "AV17TotalPage", StringUtil.LTrimStr( AV17TotalPage, 8, 0));
			}
			// With no records the page count is 0 and the caption reads "Página 0 de 0". Otherwise
			// the list starts at page 1.
			if ( AV17TotalPage > 0 )
			{
				AV6PageActual = 1;
				AssignAttri(sPrefix, false, "AV6PageActual", StringUtil.LTrimStr( AV6PageActual, 8, 0));
			}
			else
			{
				AV6PageActual = 0;
				AssignAttri(sPrefix, false, "AV6PageActual", StringUtil.LTrimStr( AV6PageActual, 8, 0));
			}
			lblTextpaginado_Caption = "Página "+StringUtil.Trim( StringUtil.Str( AV6PageActual, 8, 0))+" de "+StringUtil.Trim( StringUtil.Str( AV17TotalPage, 8, 0));
			AssignProp(sPrefix, false, lblTextpaginado_Internalname, "Caption", lblTextpaginado_Caption, true);
			lblTextblockpaginado_Caption = "Página "+StringUtil.Trim( StringUtil.Str( AV6PageActual, 8, 0))+" de "+StringUtil.Trim( StringUtil.Str( AV17TotalPage, 8, 0))+" | Total de registros "+StringUtil.Trim( StringUtil.Str( AV18TotalRegistros, 6, 0));
			AssignProp(sPrefix, false, lblTextblockpaginado_Internalname, "Caption", lblTextblockpaginado_Caption, true);
			// The edit, view and delete labels get empty captions. Their click events are still
			// wired in wb_table1_16_1L2.
			lblTextbtneditar_Caption = "";
			AssignProp(sPrefix, false, lblTextbtneditar_Internalname, "Caption", lblTextbtneditar_Caption, true);
			lblTextbtnvisualizar_Caption = "";
			AssignProp(sPrefix, false, lblTextbtnvisualizar_Internalname, "Caption", lblTextbtnvisualizar_Caption, true);
			lblTextbtneliminar_Caption = "";
			AssignProp(sPrefix, false, lblTextbtneliminar_Internalname, "Caption", lblTextbtneliminar_Caption, true);
		}

		protected void E151L2( )
		{
			/* 'Page Primera' Routine */
			AV7PageNro = 1;
			AssignAttri(sPrefix, false, "AV7PageNro", StringUtil.LTrimStr( AV7PageNro, 8, 0));
			S122 ();
			if (returnInSub) return;
		}

		protected void E161L2( )
		{
			/* 'Page Anterior' Routine */
			AV7PageNro = AV6PageActual-1;
			AssignAttri(sPrefix, false, "AV7PageNro", StringUtil.LTrimStr( AV7PageNro, 8, 0));
			if ( AV7PageNro < 1 )
			{
				AV7PageNro = 1;
				AssignAttri(sPrefix, false, "AV7PageNro", StringUtil.LTrimStr( AV7PageNro, 8, 0));
			}
			S122 ();
			if (returnInSub) return;
		}

		protected void E171L2( )
		{
			/* 'Page Siguiente' Routine */
			AV7PageNro = AV6PageActual+1;
			AssignAttri(sPrefix, false, "AV7PageNro", StringUtil.LTrimStr( AV7PageNro, 8, 0));
			if ( AV7PageNro > AV17TotalPage )
			{
				AV7PageNro = AV17TotalPage;
				AssignAttri(sPrefix, false, "AV7PageNro", StringUtil.LTrimStr( AV7PageNro, 8, 0));
			}
			S122 ();
			if (returnInSub) return;
		}

		protected void E181L2( )
		{
			/* 'Page Ultima' Routine */
			AV7PageNro = AV17TotalPage;
			AssignAttri(sPrefix, false, "AV7PageNro", StringUtil.LTrimStr( AV7PageNro, 8, 0));
			S122 ();
			if (returnInSub) return;
		}

		/// <summary>
		/// Moves the grid to AV7PageNro, then makes it the shown page and rebuilds both captions.
		/// The totals come from the last Refresh event, because the guarded event does not recount.
		/// </summary>
		protected void S122( )
		{
			subgrid_gotopage( AV7PageNro) ;
			AV6PageActual = AV7PageNro;
			AssignAttri(sPrefix, false, "AV6PageActual", StringUtil.LTrimStr( AV6PageActual, 8, 0));
			lblTextpaginado_Caption = "Página "+StringUtil.Trim( StringUtil.Str( AV6PageActual, 8, 0))+" de "+StringUtil.Trim( StringUtil.Str( AV17TotalPage, 8, 0));
			AssignProp(sPrefix, false, lblTextpaginado_Internalname, "Caption", lblTextpaginado_Caption, true);
			lblTextblockpaginado_Caption = "Página "+StringUtil.Trim( StringUtil.Str( AV6PageActual, 8, 0))+" de "+StringUtil.Trim( StringUtil.Str( AV17TotalPage, 8, 0))+" | Total de registros "+StringUtil.Trim( StringUtil.Str( AV18TotalRegistros, 6, 0));
			AssignProp(sPrefix, false, lblTextblockpaginado_Internalname, "Caption", lblTextblockpaginado_Caption, true);
		}

		protected void S112( )
		{
			// The caption holds a script that toggles the Bootstrap-style modal by its internal
			// id. Each call flips the modal between shown and hidden.
			lblTxt_script_Caption = "<script>$('#"+divMymodal_Internalname+"').modal('toggle')</script>";
			AssignProp(sPrefix, false, lblTxt_script_Internalname, "Caption", lblTxt_script_Caption, true);
		}

		/// <summary>
		/// The Load event for one row: sendrow_332 adds the row built from the current A fields. In
		/// full Ajax mode, outside a grid refresh, the row is also sent at once.
		/// </summary>
		private void E221L2( )
		{
			sendrow_332( ) ;
			GRID_nCurrentRecord = GRID_nCurrentRecord+1;
			if ( isFullAjaxMode( ) && ! bGXsfl_33_Refreshing )
			{
				DoAjaxLoad(33, GridRow);
			}
		}

		/// <summary>
		/// Draws the paging buttons. Each button sets grid 33 as the event grid and fires its named
		/// event, such as 'PAGE PRIMERA', under this component's prefix. The page caption sits
		/// between the buttons.
		/// </summary>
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
				GxWebStd.gx_button_ctrl( context, bttPageprimera_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( 33, 2, 0)+",null);", "<<", bttPageprimera_Jsonclick, 5, "<<", "", StyleString, ClassString, 1, 1, "standard", "'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E"+"\\'PAGE PRIMERA\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_wbp_act_lista_actividades_grid.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 65,'"+sPrefix+"',false,'',0)\"";
				ClassString = "Botton_Paginado";
				StyleString = "";
				GxWebStd.gx_button_ctrl( context, bttPageanterior_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( 33, 2, 0)+",null);", "<", bttPageanterior_Jsonclick, 5, "<", "", StyleString, ClassString, 1, 1, "standard", "'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E"+"\\'PAGE ANTERIOR\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_wbp_act_lista_actividades_grid.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				/* Text block */
				GxWebStd.gx_label_ctrl( context, lblTextpaginado_Internalname, lblTextpaginado_Caption, "", "", lblTextpaginado_Jsonclick, "'"+sPrefix+"'"+",false,"+"''", "", "Text_Paginado", 0, "", 1, 1, 0, "HLP_wbp_act_lista_actividades_grid.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 69,'"+sPrefix+"',false,'',0)\"";
				ClassString = "Botton_Paginado";
				StyleString = "";
				GxWebStd.gx_button_ctrl( context, bttPagesiguiente_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( 33, 2, 0)+",null);", ">", bttPagesiguiente_Jsonclick, 5, "Siguiente página", "", StyleString, ClassString, 1, 1, "standard", "'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E"+"\\'PAGE SIGUIENTE\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_wbp_act_lista_actividades_grid.htm");
				context.WriteHtmlText( "</td>") ;
				context.WriteHtmlText( "<td>") ;
				TempTags = "  onfocus=\"gx.evt.onfocus(this, 71,'"+sPrefix+"',false,'',0)\"";
				ClassString = "Botton_Paginado";
				StyleString = "";
				GxWebStd.gx_button_ctrl( context, bttPageultima_Internalname, "gx.evt.setGridEvt("+StringUtil.Str( 33, 2, 0)+",null);", ">>", bttPageultima_Jsonclick, 5, "Ir a la ultima pagina", "", StyleString, ClassString, 1, 1, "standard", "'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E"+"\\'PAGE ULTIMA\\'."+"'", TempTags, "", context.GetButtonType( ), "HLP_wbp_act_lista_actividades_grid.htm");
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

		/// <summary>
		/// Draws the four action labels. Clicking them fires 'NUEVO', 'EDITAR', 'VISUALIZAR' and
		/// 'ELIMINAR' under this component's prefix.
		/// </summary>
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

		/// <summary>
		/// IsMain is false because the class renders only inside a host page.
		/// </summary>
		public wbp_act_lista_actividades_grid( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		protected override void createObjects( )
		{
			cmbavTipo_rol = new GXCombobox();
		}

		/// <summary>
		/// Redraws without PA1L2. The controls are set up once per instance by the nDonePA guard.
		/// </summary>
		public override void componentdraw( )
		{
			WS1L2( ) ;
			WE1L2( ) ;
		}

		protected void INITWEB( )
		{
			initialize_properties( ) ;
			nDoneStart = 1;
		}

		/// <summary>
		/// nDonePA makes control setup run only once, even though getresponse, componentprepare and
		/// componentrestorestate each call this method.
		/// </summary>
		protected void PA1L2( )
		{
			if ( nDonePA == 0 )
			{
				init_web_controls( ) ;
				nDonePA = 1;
			}
		}

		protected void WS1L2( )
		{
			Refresh( ) ;
		}

		/// <summary>
		/// Draws the component, then the hidden fields that the events read back: the board, the page
		/// number, the grid's first record and the parameters of this render (wcpO), which the next request
		/// restores and compares with.
		/// </summary>
		protected void WE1L2( )
		{
			WB1L0( ) ;
			// The page number and the grid's first record are sent with the board, so a paging
			// postback knows where the grid stood.
			GxWebStd.gx_hidden_field( context, sPrefix+"vTABL_ID", StringUtil.LTrimStr( AV10TABL_ID, 10, 0));
			GxWebStd.gx_hidden_field( context, sPrefix+"vPAGENRO", StringUtil.LTrimStr( AV7PageNro, 8, 0));
			GxWebStd.gx_hidden_field( context, sPrefix+"GRID_nFirstRecordOnPage", StringUtil.LTrimStr( GRID_nFirstRecordOnPage, 15, 0));
			GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV10TABL_ID", StringUtil.LTrimStr( AV10TABL_ID, 10, 0));
			GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV11TABL_NOMBRE", AV11TABL_NOMBRE);
			GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV9TABL_DESCRIPCION", AV9TABL_DESCRIPCION);
			GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV8TABL_COLOR", AV8TABL_COLOR);
			GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV13TARE_ACT_DESCRIPCION", AV13TARE_ACT_DESCRIPCION);
			// The dates use the same "99/99/9999" format that CToD parses back in componentprepare
			// and WCParametersGet.
			GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV14TARE_ACT_FECHA", context.localUtil.Format(AV14TARE_ACT_FECHA, "99/99/9999"));
			GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV20TARE_ACT_FECHA_HASTA", context.localUtil.Format(AV20TARE_ACT_FECHA_HASTA, "99/99/9999"));
			GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV21TARE_ACT_USUARIO", AV21TARE_ACT_USUARIO);
			GxWebStd.gx_hidden_field( context, sPrefix+"wcpOGx_mode", Gx_mode);
		}

		protected void WB1L0( )
		{
			// The component's program name is written only when it is embedded under a prefix.
			if ( StringUtil.Len( sPrefix) != 0 )
			{
				GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "wbp_act_lista_actividades_grid");
			}
			wb_table1_16_1L2( true) ;
		}

		/// <summary>
		/// After the action labels: the filters, the grid, the totals and the paging table.
		/// </summary>
		protected void wb_table1_16_1L2e( bool wbgen )
		{
			if ( wbgen )
			{
				// The four filter edits hold the values that the cursors' optional conditions
				// test.
				GxWebStd.gx_single_line_edit( context, sPrefix+"vTARE_ACT_DESCRIPCION", AV13TARE_ACT_DESCRIPCION, 1, 1);
				GxWebStd.gx_single_line_edit( context, sPrefix+"vTARE_ACT_FECHA", context.localUtil.Format(AV14TARE_ACT_FECHA, "99/99/9999"), 1, 1);
				GxWebStd.gx_single_line_edit( context, sPrefix+"vTARE_ACT_FECHA_HASTA", context.localUtil.Format(AV20TARE_ACT_FECHA_HASTA, "99/99/9999"), 1, 1);
				GxWebStd.gx_single_line_edit( context, sPrefix+"vTARE_ACT_USUARIO", AV21TARE_ACT_USUARIO, 1, 1);
				GxWebStd.gx_combobox_ctrl1( context, cmbavTipo_rol, cmbavTipo_rol_Internalname, AV16Tipo_Rol);
				// The grid HTML holds the rows that sendrow_332 added during Refresh, so the
				// render must come after WS1L2.
				context.WriteHtmlText( GridContainer.ToString()) ;
				GxWebStd.gx_single_line_edit( context, sPrefix+"vTOTALREGISTROS", StringUtil.LTrimStr( AV18TotalRegistros, 6, 0), edtavTotalregistros_Visible, edtavTotalregistros_Enabled);
				GxWebStd.gx_single_line_edit( context, sPrefix+"vPAGEACTUAL", StringUtil.LTrimStr( AV6PageActual, 8, 0), edtavPageactual_Visible, edtavPageactual_Enabled);
				GxWebStd.gx_single_line_edit( context, sPrefix+"vTOTALPAGE", StringUtil.LTrimStr( AV17TotalPage, 8, 0), edtavTotalpage_Visible, edtavTotalpage_Enabled);
				GxWebStd.gx_label_ctrl( context, lblTextblockpaginado_Internalname, lblTextblockpaginado_Caption, "", "", lblTextblockpaginado_Jsonclick, "'"+sPrefix+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 0, "HLP_wbp_act_lista_actividades_grid.htm");
				wb_table2_60_1L2( true) ;
			}
		}

		/// <summary>
		/// After the paging table: the modal with the component slot W0076, and the script label.
		/// </summary>
		protected void wb_table2_60_1L2e( bool wbgen )
		{
			if ( wbgen )
			{
				// The modal div and the wrapper whose id matches the Ajax redraw in the action
				// events. The slot draws whichever component the last action event loaded.
				GxWebStd.gx_div_start( context, divMymodal_Internalname, 1, "modal fade");
				context.WriteHtmlText( "<div id=\""+sPrefix+"gxHTMLWrpW0076\">") ;
				WebComp_Wc.componentdraw();
				context.WriteHtmlText( "</div>") ;
				GxWebStd.gx_div_end( context);
				GxWebStd.gx_label_ctrl( context, lblTxt_script_Internalname, lblTxt_script_Caption, "", "", lblTxt_script_Jsonclick, "'"+sPrefix+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 1, "HLP_wbp_act_lista_actividades_grid.htm");
			}
		}

		/// <summary>
		/// Every id is prefixed with sPrefix, so two instances on one page get distinct element
		/// ids. This method must run after sPrefix is set.
		/// </summary>
		protected void init_default_properties( )
		{
			tblTable4_Internalname = sPrefix+"TABLE4";
			lblTextbotones_Internalname = sPrefix+"TEXTBOTONES";
			lblTextbtneditar_Internalname = sPrefix+"TEXTBTNEDITAR";
			lblTextbtnvisualizar_Internalname = sPrefix+"TEXTBTNVISUALIZAR";
			lblTextbtneliminar_Internalname = sPrefix+"TEXTBTNELIMINAR";
			cmbavTipo_rol_Internalname = sPrefix+"vTIPO_ROL";
			lblTextblockpaginado_Internalname = sPrefix+"TEXTBLOCKPAGINADO";
			tblTable9_Internalname = sPrefix+"TABLE9";
			bttPageprimera_Internalname = sPrefix+"PAGEPRIMERA";
			bttPageanterior_Internalname = sPrefix+"PAGEANTERIOR";
			lblTextpaginado_Internalname = sPrefix+"TEXTPAGINADO";
			bttPagesiguiente_Internalname = sPrefix+"PAGESIGUIENTE";
			bttPageultima_Internalname = sPrefix+"PAGEULTIMA";
			divMymodal_Internalname = sPrefix+"MYMODAL";
			lblTxt_script_Internalname = sPrefix+"TXT_SCRIPT";
		}

		protected void init_web_controls( )
		{
			// The combobox name has no prefix, unlike its internal name.
			cmbavTipo_rol.Name = "vTIPO_ROL";
		}

		/// <summary>
		/// Restores the parameters from the values posted back from the last render.
		/// </summary>
		protected void WCParametersGet( )
		{
			// Each value is parsed from its posted text: numbers with CToN, dates with CToD.
			// Strings are taken as posted.
			AV10TABL_ID = (long)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV10TABL_ID"), ".", ","));
			AV11TABL_NOMBRE = cgiGet( sPrefix+"wcpOAV11TABL_NOMBRE");
			AV9TABL_DESCRIPCION = cgiGet( sPrefix+"wcpOAV9TABL_DESCRIPCION");
			AV8TABL_COLOR = cgiGet( sPrefix+"wcpOAV8TABL_COLOR");
			AV13TARE_ACT_DESCRIPCION = cgiGet( sPrefix+"wcpOAV13TARE_ACT_DESCRIPCION");
			AV14TARE_ACT_FECHA = context.localUtil.CToD( cgiGet( sPrefix+"wcpOAV14TARE_ACT_FECHA"), 0);
			AV20TARE_ACT_FECHA_HASTA = context.localUtil.CToD( cgiGet( sPrefix+"wcpOAV20TARE_ACT_FECHA_HASTA"), 0);
			AV21TARE_ACT_USUARIO = cgiGet( sPrefix+"wcpOAV21TARE_ACT_USUARIO");
			Gx_mode = cgiGet( sPrefix+"wcpOGx_mode");
		}

		/// <summary>
		/// The REFRESH event's handler and the grid load: the Refresh event, then the page's rows of H001L2,
		/// each through the Load event.
		/// </summary>
		protected void Refresh( )
		{
			E211L2 ( ) ;
			// The row index restarts at 0, so the first row's controls get the suffix 0001.
			nGXsfl_33_idx = 0;
			// The four filter values reach getDynamicStatement as dynConstraints in this order;
			// empty or minimum values there drop their conditions.
			pr_default.dynParam(0, new Object[]{ new Object[]{ AV13TARE_ACT_DESCRIPCION, AV14TARE_ACT_FECHA, AV20TARE_ACT_FECHA_HASTA, AV21TARE_ACT_USUARIO } });
			// The nine values match prmH001L2 in order. GRID_nFirstRecordOnPage fills OFFSET and
			// subGrid_Rows fills LIMIT; for example, page 3 with 10 rows reads rows 21 to 30.
			pr_default.execute(0, new Object[] {AV10TABL_ID, AV12TABL_USUARIO, AV26Udparg1, lV13TARE_ACT_DESCRIPCION, AV14TARE_ACT_FECHA, AV20TARE_ACT_FECHA_HASTA, AV21TARE_ACT_USUARIO, GRID_nFirstRecordOnPage, subGrid_Rows});
			while ( pr_default.getStatus(0) != 101 )
			{
				// Slot 0 of each H001L2 buffer holds the current row. After the loop the A fields
				// keep the last row read, and the action events pass those ids on.
				A72TABL_USUARIO = H001L2_A72TABL_USUARIO[0];
				A133TARE_ACT_EST_REG = H001L2_A133TARE_ACT_EST_REG[0];
				A127TARE_EST_REG = H001L2_A127TARE_EST_REG[0];
				A587TARE_ACT_HORTOT = H001L2_A587TARE_ACT_HORTOT[0];
				A134TARE_ACT_HRA_FIN = H001L2_A134TARE_ACT_HRA_FIN[0];
				A132TARE_ACT_HRA_INI = H001L2_A132TARE_ACT_HRA_INI[0];
				A131TARE_ACT_USUARIO = H001L2_A131TARE_ACT_USUARIO[0];
				A582TARE_ACT_DESCRIPCION = H001L2_A582TARE_ACT_DESCRIPCION[0];
				A130TARE_ACT_ID = H001L2_A130TARE_ACT_ID[0];
				A598TARE_DESCRIPCION = H001L2_A598TARE_DESCRIPCION[0];
				A122TARE_ID = H001L2_A122TARE_ID[0];
				A71TABL_ID = H001L2_A71TABL_ID[0];
				E221L2 ( ) ;
				pr_default.readNext(0);
			}
			pr_default.close(0);
		}

		/// <summary>
		/// Counts the records of H001L3, with the same conditions as the grid.
		/// </summary>
		protected int subGrid_fnc_Recordcount( )
		{
			// Builds a prefix pattern for LIKE: "Revis  " becomes "Revis%". An empty filter leaves
			// only "%", and then the condition is not added at all.
			lV13TARE_ACT_DESCRIPCION = StringUtil.Concat( StringUtil.RTrim( AV13TARE_ACT_DESCRIPCION), "%", "");
			pr_default.dynParam(1, new Object[]{ new Object[]{ AV13TARE_ACT_DESCRIPCION, AV14TARE_ACT_FECHA, AV20TARE_ACT_FECHA_HASTA, AV21TARE_ACT_USUARIO } });
			pr_default.execute(1, new Object[] {AV10TABL_ID, AV12TABL_USUARIO, AV26Udparg1, lV13TARE_ACT_DESCRIPCION, AV14TARE_ACT_FECHA, AV20TARE_ACT_FECHA_HASTA, AV21TARE_ACT_USUARIO});
			// The count cursor returns one row with one value; it is narrowed from long to int.
			GRID_nRecordCount = H001L3_AGRID_nRecordCount[0];
			pr_default.close(1);
			return (int)(GRID_nRecordCount) ;
		}

		protected int subgrid_gotopage( int nPageNo )
		{
			// Turns a 1-based page into a 0-based record offset: page 3 with 10 rows gives 20, and
			// page 0 or below gives 0.
			GRID_nFirstRecordOnPage = (nPageNo > 0) ? subGrid_Rows*(nPageNo-1) : 0;
			// Outside full Ajax mode only the offset changes, and the rows are read on the next
			// Refresh.
			if ( isFullAjaxMode( ) )
			{
				Refresh( ) ;
			}
			return 0 ;
		}

		protected void sendrow_332( )
		{
			// The index is padded to four digits, so row 7 gets the suffix 0007 and controls such
			// as TABL_ID_0007.
			nGXsfl_33_idx = nGXsfl_33_idx+1;
			sGXsfl_33_idx = StringUtil.PadL( StringUtil.LTrimStr( nGXsfl_33_idx, 4, 0), 4, "0");
			GridRow = new GXWebRow();
			GridRow.AddColumnProperties("edit", new Object[] {sPrefix+"TABL_ID_"+sGXsfl_33_idx, StringUtil.LTrimStr( A71TABL_ID, 10, 0)});
			GridRow.AddColumnProperties("edit", new Object[] {sPrefix+"TARE_ID_"+sGXsfl_33_idx, StringUtil.LTrimStr( A122TARE_ID, 10, 0)});
			GridRow.AddColumnProperties("edit", new Object[] {sPrefix+"TARE_DESCRIPCION_"+sGXsfl_33_idx, A598TARE_DESCRIPCION});
			GridRow.AddColumnProperties("edit", new Object[] {sPrefix+"TARE_ACT_ID_"+sGXsfl_33_idx, StringUtil.LTrimStr( A130TARE_ACT_ID, 10, 0)});
			GridRow.AddColumnProperties("edit", new Object[] {sPrefix+"TARE_ACT_DESCRIPCION_"+sGXsfl_33_idx, A582TARE_ACT_DESCRIPCION});
			GridRow.AddColumnProperties("edit", new Object[] {sPrefix+"TARE_ACT_USUARIO_"+sGXsfl_33_idx, A131TARE_ACT_USUARIO});
			// The start and end times use "99/99/9999 99:99", and the total hours are shown with
			// two decimals.
			GridRow.AddColumnProperties("edit", new Object[] {sPrefix+"TARE_ACT_HRA_INI_"+sGXsfl_33_idx, context.localUtil.Format( A132TARE_ACT_HRA_INI, "99/99/9999 99:99")});
			GridRow.AddColumnProperties("edit", new Object[] {sPrefix+"TARE_ACT_HRA_FIN_"+sGXsfl_33_idx, context.localUtil.Format( A134TARE_ACT_HRA_FIN, "99/99/9999 99:99")});
			GridRow.AddColumnProperties("edit", new Object[] {sPrefix+"TARE_ACT_HORTOT_"+sGXsfl_33_idx, StringUtil.LTrimStr( A587TARE_ACT_HORTOT, 10, 2)});
			GridContainer.AddRow(GridRow);
		}

		protected void E111L2( )
		{
			/* 'Nuevo' Routine */
			S132 ("INS");
		}

		protected void E121L2( )
		{
			/* 'Editar' Routine */
			S132 ("UPD");
		}

		/// <summary>
		/// As 'VISUALIZAR' (E131L2), with the form's mode: "INS" adds an activity to the row's task, "UPD"
		/// changes the row's activity.
		/// </summary>
		protected void S132( string sMode )
		{
			if ( StringUtil.StrCmp(StringUtil.Lower( WebComp_Wc_Component), StringUtil.Lower( "trn_act_actividad")) != 0 )
			{
				WebComp_Wc = getWebComponent(GetType(), "GeneXus.Programs", "trn_act_actividad", new Object[] {context} );
				WebComp_Wc.ComponentInit();
				WebComp_Wc.Name = "trn_act_actividad";
				WebComp_Wc_Component = "trn_act_actividad";
			}
			// Marks the form as just created, so the new row's keys and mode are taken as fresh
			// input rather than as a repeat of earlier values.
			WebComp_Wc.setjustcreated();
			WebComp_Wc.componentprepare(new Object[] {sPrefix+"W0076","",A71TABL_ID,A122TARE_ID,A130TARE_ACT_ID,divMymodal_Internalname,sMode});
			WebComp_Wc.componentbind(new Object[] {"","","","",""});
			if ( isFullAjaxMode( ) )
			{
				context.httpAjaxContext.ajax_rspStartCmp(sPrefix+"gxHTMLWrpW0076");
				WebComp_Wc.componentdraw();
				context.httpAjaxContext.ajax_rspEndCmp();
			}
			S112 ();
		}

		/// <summary>
		/// lV13TARE_ACT_DESCRIPCION is the LIKE pattern built from the description filter.
		/// AV12TABL_USUARIO is the session user that the cursors match.
		/// </summary>
		private string AV11TABL_NOMBRE, AV9TABL_DESCRIPCION, AV8TABL_COLOR, AV13TARE_ACT_DESCRIPCION, AV21TARE_ACT_USUARIO, Gx_mode, sDynURL, sCompPrefix, sSFPrefix, AV12TABL_USUARIO, AV16Tipo_Rol, lV13TARE_ACT_DESCRIPCION, sGXsfl_33_idx;
		private string sCtrlAV10TABL_ID, sCtrlAV11TABL_NOMBRE, sCtrlAV9TABL_DESCRIPCION, sCtrlAV8TABL_COLOR, sCtrlAV13TARE_ACT_DESCRIPCION, sCtrlAV14TARE_ACT_FECHA, sCtrlAV20TARE_ACT_FECHA_HASTA, sCtrlAV21TARE_ACT_USUARIO, sCtrlGx_mode;
		/// <summary>
		/// The parameters as written in the last render; componentprepare compares them with the
		/// current ones.
		/// </summary>
		private string wcpOAV11TABL_NOMBRE, wcpOAV9TABL_DESCRIPCION, wcpOAV8TABL_COLOR, wcpOAV13TARE_ACT_DESCRIPCION, wcpOAV21TARE_ACT_USUARIO, wcpOGx_mode;
		private string A582TARE_ACT_DESCRIPCION, A598TARE_DESCRIPCION, A131TARE_ACT_USUARIO, A72TABL_USUARIO, A133TARE_ACT_EST_REG, A127TARE_EST_REG, WebComp_Wc_Component, OldWc;
		private string lblTextpaginado_Caption, lblTextblockpaginado_Caption, lblTextbtneditar_Caption, lblTextbtnvisualizar_Caption, lblTextbtneliminar_Caption, lblTxt_script_Caption, lblTextbotones_Caption;
		private string divMymodal_Internalname, cmbavTipo_rol_Internalname, lblTextpaginado_Internalname, lblTextblockpaginado_Internalname, lblTextbtneditar_Internalname, lblTextbtnvisualizar_Internalname, lblTextbtneliminar_Internalname, lblTxt_script_Internalname, tblTable9_Internalname, tblTable4_Internalname, lblTextbotones_Internalname;
		private string bttPageprimera_Internalname, bttPageanterior_Internalname, bttPagesiguiente_Internalname, bttPageultima_Internalname;
		private string bttPageprimera_Jsonclick, bttPageanterior_Jsonclick, bttPagesiguiente_Jsonclick, bttPageultima_Jsonclick, lblTextpaginado_Jsonclick, lblTextbotones_Jsonclick, lblTextbtneditar_Jsonclick, lblTextbtnvisualizar_Jsonclick, lblTextbtneliminar_Jsonclick, lblTxt_script_Jsonclick, lblTextblockpaginado_Jsonclick, lblTexthtml_Jsonclick;
		private string edtTARE_ACT_HORTOT_Jsonclick, edtTARE_ACT_HRA_FIN_Jsonclick, edtTARE_ACT_HRA_INI_Jsonclick, edtTARE_ACT_USUARIO_Jsonclick, edtTARE_ACT_DESCRIPCION_Jsonclick, edtTARE_ACT_ID_Jsonclick, edtTARE_DESCRIPCION_Jsonclick, edtTARE_ID_Jsonclick, edtTABL_ID_Jsonclick;
		private string edtavTotalpage_Jsonclick, edtavPageactual_Jsonclick, edtavTotalregistros_Jsonclick, cmbavTipo_rol_Jsonclick, subGrid_Header, subGrid_Class, subGrid_Linesclass;
		private string sStyleString, TempTags, ClassString, StyleString, ROClassString, gxfirstwebparm, gxfirstwebparm_bkp, FormProcess, bodyStyle, GXKey, GX_FocusControl, sXEvt, sEvt, EvtGridId, EvtRowId, sEvtType, scmdbuf;
		/// <summary>
		/// GRID_nFirstRecordOnPage is the 0-based offset of the page's first row; GRID_nRecordCount
		/// is the last count read.
		/// </summary>
		private long AV10TABL_ID, wcpOAV10TABL_ID, A71TABL_ID, A122TARE_ID, A130TARE_ACT_ID, GRID_nCurrentRecord, GRID_nFirstRecordOnPage, GRID_nRecordCount;
		private short nGotPars, nGXWrapped, nDoneStart, nDynComponent, nDonePA, GRID_nEOF;
		/// <summary>
		/// AV6PageActual is the page shown, AV7PageNro the target of a paging event, AV17TotalPage
		/// the rounded-up page count and AV18TotalRegistros the row count. subGrid_Rows is the page
		/// size.
		/// </summary>
		private int AV18TotalRegistros, AV17TotalPage, AV6PageActual, AV7PageNro, subGrid_Rows, nGXsfl_33_idx, subGrid_Allowcollapsing, subGrid_Allowhovering, subGrid_Allowselection, subGrid_Backcolorstyle;
		private int edtavTotalpage_Enabled, edtavTotalpage_Visible, edtavPageactual_Enabled, edtavPageactual_Visible, edtavTotalregistros_Enabled, edtavTotalregistros_Visible;
		private decimal A587TARE_ACT_HORTOT;
		private bool wbLoad, returnInSub, gx_refresh_fired, bGXsfl_33_Refreshing;
		private DateTime AV14TARE_ACT_FECHA, AV20TARE_ACT_FECHA_HASTA, wcpOAV14TARE_ACT_FECHA, wcpOAV20TARE_ACT_FECHA_HASTA, A132TARE_ACT_HRA_INI, A134TARE_ACT_HRA_FIN;
		/// <summary>
		/// Row buffers of the H001L2 cursor; Refresh reads slot 0 after each read.
		/// </summary>
		private string[] H001L2_A72TABL_USUARIO, H001L2_A133TARE_ACT_EST_REG, H001L2_A127TARE_EST_REG, H001L2_A131TARE_ACT_USUARIO, H001L2_A582TARE_ACT_DESCRIPCION, H001L2_A598TARE_DESCRIPCION;
		private bool[] H001L2_n72TABL_USUARIO, H001L2_n133TARE_ACT_EST_REG, H001L2_n127TARE_EST_REG, H001L2_n587TARE_ACT_HORTOT, H001L2_n134TARE_ACT_HRA_FIN, H001L2_n132TARE_ACT_HRA_INI, H001L2_n131TARE_ACT_USUARIO, H001L2_n582TARE_ACT_DESCRIPCION, H001L2_n598TARE_DESCRIPCION;
		private decimal[] H001L2_A587TARE_ACT_HORTOT;
		private DateTime[] H001L2_A134TARE_ACT_HRA_FIN, H001L2_A132TARE_ACT_HRA_INI;
		private long[] H001L2_A130TARE_ACT_ID, H001L2_A122TARE_ID, H001L2_A71TABL_ID, H001L3_AGRID_nRecordCount;
		private msglist BackMsgLst, LclMsgLst;
		/// <summary>
		/// WebComp_Wc is the component in slot W0076. WebComp_Wc_Component is its name, compared
		/// without case to decide whether to reuse it.
		/// </summary>
		private GXWebComponent WebComp_Wc;
		/// <summary>
		/// AV26Udparg1 is the list of users bound to the ANY condition of both cursors.
		/// </summary>
		private GxSimpleCollection<string> AV22Col_TARE_ACT_USUARIO, AV26Udparg1;
		private GXCombobox cmbavTipo_rol;
		private IGxSession AV19WEBSESSION;
		private GXWebGrid GridContainer;
		private GXWebRow GridRow;
		private GXWebColumn GridColumn;
		private GXWebForm Form;
		private GxHttpRequest AV5HttpRequest;
		/// <summary>
		/// Cursor 0 is the row cursor H001L2 and cursor 1 is the count cursor H001L3, in the order
		/// getCursors returns them.
		/// </summary>
		private DataStoreProvider pr_default;
	}

	/// <summary>
	/// The list's cursors: H001L2, the page's rows, and H001L3, their count, with the same conditions.
	/// </summary>
	public class wbp_act_lista_actividades_grid__default : DataStoreHelperBase
	{
		/// <summary>
		/// Builds the SQL for both cursors from one template: bCount picks COUNT(*) or the row
		/// columns, and the joins and WHERE are shared, so the count and the grid always agree.
		/// </summary>
		protected Object[] conditional_H001L2( IGxContext context, string AV13TARE_ACT_DESCRIPCION, DateTime AV14TARE_ACT_FECHA, DateTime AV20TARE_ACT_FECHA_HASTA, string AV21TARE_ACT_USUARIO, bool bCount )
		{
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			// One slot per parameter of prmH001L2. A 1 in slots 3 to 6 marks the parameter whose
			// condition was left out below.
			short[] GXv_int3 = new short[9];
			string scmdbuf = (bCount ? "SELECT COUNT(*)" : "SELECT T3.TABL_USUARIO, T1.TARE_ACT_EST_REG, T2.TARE_EST_REG, T1.TARE_ACT_HORTOT, T1.TARE_ACT_HRA_FIN, T1.TARE_ACT_HRA_INI, T1.TARE_ACT_USUARIO, T1.TARE_ACT_DESCRIPCION, T1.TARE_ACT_ID, T2.TARE_DESCRIPCION, T1.TARE_ID, T1.TABL_ID")+" FROM ((TAREA_ACTIVIDAD T1 INNER JOIN TAREA T2 ON T2.TABL_ID = T1.TABL_ID AND T2.TARE_ID = T1.TARE_ID) INNER JOIN TABLERO T3 ON T3.TABL_ID = T1.TABL_ID)";
			// The fixed conditions: the given board, owned by the given user, with both task and
			// activity in state 'A', and the activity's user in the list. An empty list matches no
			// row.
			AddWhere(sWhereString, "(T1.TABL_ID = :AV10TABL_ID and T3.TABL_USUARIO = :AV12TABL_USUARIO and T2.TARE_EST_REG = 'A' and T1.TARE_ACT_EST_REG = 'A' and T1.TARE_ACT_USUARIO = ANY (:AV26Udparg1))");
			// A description that is empty after right trim adds no LIKE; minimum dates and an
			// empty user also add nothing, so each filter is optional.
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV13TARE_ACT_DESCRIPCION)) ) AddWhere(sWhereString, "(T1.TARE_ACT_DESCRIPCION like :lV13TARE_ACT_DESCRIPCION)"); else GXv_int3[3] = 1;
			if ( ! (DateTime.MinValue==AV14TARE_ACT_FECHA) ) AddWhere(sWhereString, "(T1.TARE_ACT_FECHA >= :AV14TARE_ACT_FECHA)"); else GXv_int3[4] = 1;
			if ( ! (DateTime.MinValue==AV20TARE_ACT_FECHA_HASTA) ) AddWhere(sWhereString, "(T1.TARE_ACT_FECHA <= :AV20TARE_ACT_FECHA_HASTA)"); else GXv_int3[5] = 1;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV21TARE_ACT_USUARIO)) ) AddWhere(sWhereString, "(T1.TARE_ACT_USUARIO = :AV21TARE_ACT_USUARIO)"); else GXv_int3[6] = 1;
			// Only the row query is ordered by board, task and activity, with OFFSET and LIMIT for
			// the page. The count query needs neither.
			scmdbuf += sWhereString + (bCount ? "" : " ORDER BY T1.TABL_ID, T1.TARE_ID, T1.TARE_ACT_ID OFFSET :GXPagingFrom2 LIMIT :GXPagingTo2");
			return new Object[] {scmdbuf, GXv_int3} ;
		}

		public override Object [] getDynamicStatement( int cursor , IGxContext context , Object [] dynConstraints )
		{
			// Cursor 1 is the count. The four constraints arrive in the order that Refresh and
			// subGrid_fnc_Recordcount pass to dynParam.
			return conditional_H001L2(context, (string)dynConstraints[0], (DateTime)dynConstraints[1], (DateTime)dynConstraints[2], (string)dynConstraints[3], cursor == 1) ;
		}

		public override Cursor[] getCursors( )
		{
			Object[] prmH001L2 = new Object[] {new ParDef("AV10TABL_ID"), new ParDef("AV12TABL_USUARIO"), new ParDef("AV26Udparg1"), new ParDef("lV13TARE_ACT_DESCRIPCION"), new ParDef("AV14TARE_ACT_FECHA"), new ParDef("AV20TARE_ACT_FECHA_HASTA"), new ParDef("AV21TARE_ACT_USUARIO"), new ParDef("GXPagingFrom2"), new ParDef("GXPagingTo2")};
			// The count cursor takes the first seven parameters, with the two paging ones dropped,
			// to match its SQL.
			return new Cursor[] {new ForEachCursor(new CursorDef("H001L2", "scmdbuf", prmH001L2)), new ForEachCursor(new CursorDef("H001L3", "scmdbuf", prmH001L2[..7]))} ;
		}
	}

}
