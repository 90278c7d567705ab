/*
 * Asks for confirmation before an activity is removed. On "Aceptar" it marks the TAREA_ACTIVIDAD
 * row inactive rather than deleting it. On first creation, componentprepare takes the title,
 * message, keys and modal name. componentdraw writes them to hidden fields under the prefix, and
 * componentrestorestate reads them back on the request that fires an event, so the update uses the
 * keys that were drawn. Both 'ACEPTAR' and 'CANCELAR' end by setting the script that toggles the
 * modal, which is returned as the TXT_SCRIPT caption.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Programs
{
	/// <summary>
	/// The confirmation before an activity is deleted, as a web component in the list's modal. Parameters after
	/// the two prefixes: the title, the message (HTML), the board, task and activity keys and the modal's
	/// internal name.
	/// </summary>
	public class wbp_act_aceptar_eliminar_actividad : GXWebComponent
	{
		public wbp_act_aceptar_eliminar_actividad( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public override void componentprepare( Object[] obj )
		{
			sCompPrefix = (string)getParm(obj,0);
			sSFPrefix = (string)getParm(obj,1);
			// The prefix must exist before initialize_properties builds the prefixed control names
			// from it.
			sPrefix = sCompPrefix + sSFPrefix;
			AddComponentObject(sPrefix, "wbp_act_aceptar_eliminar_actividad", GetJustCreated());
			initialize_properties( ) ;
			AV5Titulo = (string)getParm(obj,2);
			AV6Mensaje = (string)getParm(obj,3);
			// Positions 4 to 6 are the keys. Convert.ToInt64 accepts them as any numeric type the
			// caller passes.
			AV7TABL_ID = Convert.ToInt64(getParm(obj,4));
			AV8TARE_ID = Convert.ToInt64(getParm(obj,5));
			AV9TARE_ACT_ID = Convert.ToInt64(getParm(obj,6));
			AV10MyModal = (string)getParm(obj,7);
		}

		public override void componentrestorestate( string sPPrefix ,
		                                            string sPSFPrefix )
		{
			sPrefix = sPPrefix + sPSFPrefix;
			WCParametersGet( ) ;
		}

		protected void WCParametersGet( )
		{
			// These names must match the hidden fields that componentdraw writes. The event
			// request takes its keys only from here.
			AV5Titulo = cgiGet( sPrefix+"wcpOAV5Titulo");
			AV6Mensaje = cgiGet( sPrefix+"wcpOAV6Mensaje");
			// The keys come back as digits written with no decimals and are parsed into numbers
			// again.
			AV7TABL_ID = (long)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV7TABL_ID"), ".", ","));
			AV8TARE_ID = (long)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV8TARE_ID"), ".", ","));
			AV9TARE_ACT_ID = (long)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOAV9TARE_ACT_ID"), ".", ","));
			AV10MyModal = cgiGet( sPrefix+"wcpOAV10MyModal");
		}

		public override void initialize_properties( )
		{
			lblTitulo_Internalname = sPrefix+"TITULO";
			lblMensaje_Internalname = sPrefix+"MENSAJE";
			bttAceptar_Internalname = sPrefix+"ACEPTAR";
			bttCancelar_Internalname = sPrefix+"CANCELAR";
			lblTxt_script_Internalname = sPrefix+"TXT_SCRIPT";
		}

		public override void componentdraw( )
		{
			GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "wbp_act_aceptar_eliminar_actividad");
			GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV5Titulo", AV5Titulo);
			GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV6Mensaje", AV6Mensaje);
			GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV7TABL_ID", StringUtil.LTrimStr( AV7TABL_ID, 10, 0));
			GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV8TARE_ID", StringUtil.LTrimStr( AV8TARE_ID, 10, 0));
			GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV9TARE_ACT_ID", StringUtil.LTrimStr( AV9TARE_ACT_ID, 10, 0));
			GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV10MyModal", AV10MyModal);
			GxWebStd.gx_label_ctrl( context, lblTitulo_Internalname, AV5Titulo, "", "", "", "'"+sPrefix+"'"+",false,"+"''", "", "Title", 0, "", 1, 1, 0, "HLP_wbp_act_aceptar_eliminar_actividad.htm");
			GxWebStd.gx_label_ctrl( context, lblMensaje_Internalname, AV6Mensaje, "", "", "", "'"+sPrefix+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 1, "HLP_wbp_act_aceptar_eliminar_actividad.htm");
			// The escaped quotes make the event string E'ACEPTAR'., which names the quoted user
			// event 'ACEPTAR' registered in InitializeDynEvents. The cancel button does the same
			// for 'CANCELAR'.
			GxWebStd.gx_button_ctrl( context, bttAceptar_Internalname, "", "Aceptar", "", 5, "Aceptar", "", "", "BtnEnter", 1, 1, "standard", "'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E\\'ACEPTAR\\'."+"'", "", "", context.GetButtonType( ), "HLP_wbp_act_aceptar_eliminar_actividad.htm");
			GxWebStd.gx_button_ctrl( context, bttCancelar_Internalname, "", "Cancelar", "", 5, "Cancelar", "", "", "BtnCancel", 1, 1, "standard", "'"+sPrefix+"'"+",false,"+"'"+sPrefix+"E\\'CANCELAR\\'."+"'", "", "", context.GetButtonType( ), "HLP_wbp_act_aceptar_eliminar_actividad.htm");
			GxWebStd.gx_label_ctrl( context, lblTxt_script_Internalname, lblTxt_script_Caption, "", "", "", "'"+sPrefix+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 1, "HLP_wbp_act_aceptar_eliminar_actividad.htm");
		}

		public override void InitializeDynEvents( )
		{
			// Neither event has iparms, so nothing is posted. The row to mark comes entirely from
			// the restored hidden state, which is why componentrestorestate must run before the
			// event.
			setEventMetadata("'ACEPTAR'","{handler:'E111N2',iparms:[]");
			setEventMetadata("'ACEPTAR'",",oparms:[{av:'lblTxt_script_Caption',ctrl:'TXT_SCRIPT',prop:'Caption'}]}");
			setEventMetadata("'CANCELAR'","{handler:'S112',iparms:[]");
			setEventMetadata("'CANCELAR'",",oparms:[{av:'lblTxt_script_Caption',ctrl:'TXT_SCRIPT',prop:'Caption'}]}");
		}

		/// <summary>
		/// "Aceptar": marks the activity deleted ('I'), then closes the modal.
		/// </summary>
		protected void E111N2( )
		{
			/* Using cursor H001N2 */
			pr_default.execute(0, new Object[] {AV7TABL_ID, AV8TARE_ID, AV9TARE_ACT_ID});
			// The modal closes after the update whether or not a row matched the keys. A key that
			// matches no row simply changes nothing.
			S112 ();
		}

		/// <summary>
		/// Closes the modal with the same toggle script as the list's.
		/// </summary>
		protected void S112( )
		{
			// The caption reaches the client as TXT_SCRIPT through the oparms of both events.
			// There it toggles the modal whose id was passed in at creation.
			lblTxt_script_Caption = "<script>$('#"+AV10MyModal+"').modal('toggle')</script>";
		}

		public override void initialize( )
		{
			// The single update cursor returns no rows, so its buffer list is empty.
			pr_default = new DataStoreProvider(context, new wbp_act_aceptar_eliminar_actividad__default(), new Object[][] {new Object[] {}});
		}

		private string sCompPrefix, sSFPrefix, AV5Titulo, AV6Mensaje, AV10MyModal, lblTxt_script_Caption;
		private string lblTitulo_Internalname, lblMensaje_Internalname, bttAceptar_Internalname, bttCancelar_Internalname, lblTxt_script_Internalname;
		private long AV7TABL_ID, AV8TARE_ID, AV9TARE_ACT_ID;
		private DataStoreProvider pr_default;
	}

	public class wbp_act_aceptar_eliminar_actividad__default : DataStoreHelperBase
	{
		public override Cursor[] getCursors( )
		{
			// Only sets TARE_ACT_EST_REG to 'I'. The row stays in the table, and the insert in
			// trn_act_actividad writes 'A' for new rows.
			return new Cursor[] {new UpdateCursor(new CursorDef("H001N2", "UPDATE TAREA_ACTIVIDAD SET TARE_ACT_EST_REG = 'I' WHERE TABL_ID = :AV7TABL_ID AND TARE_ID = :AV8TARE_ID AND TARE_ACT_ID = :AV9TARE_ACT_ID", new Object[] {new ParDef("AV7TABL_ID"), new ParDef("AV8TARE_ID"), new ParDef("AV9TARE_ACT_ID")}))} ;
		}
	}
}
