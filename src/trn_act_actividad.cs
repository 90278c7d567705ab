/*
 * Shows, adds or changes one TAREA_ACTIVIDAD row inside a modal. On first creation,
 * componentprepare takes the prefixes, keys, modal name and mode. componentdraw reads the row
 * (except in "INS"), writes keys, modal name and mode into hidden fields under the prefix, and
 * draws the form. On a later request, componentrestorestate reads those hidden fields back, so
 * keys and mode carry over between requests. ENTER runs E110K2 with the posted description, date
 * and times, writes the row and sets the closing script. CANCEL only sets that script, which the
 * client gets back as the TXT_SCRIPT caption.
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
	/// The activity transaction, as a web component in the list's modal: shows an activity (mode "DSP"), adds
	/// one to a task ("INS") or changes one ("UPD"). Parameters after the two prefixes: board, task and activity
	/// keys, the modal's internal name and the mode.
	/// </summary>
	public class trn_act_actividad : GXWebComponent
	{
		public trn_act_actividad( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// sPrefix must be set before initialize_properties, because every internal name is built
		/// from it. The parameters sit at fixed positions: 0 and 1 are the prefixes, 2 to 4 the
		/// keys, 5 the modal and 6 the mode.
		/// </summary>
		public override void componentprepare( Object[] obj )
		{
			sCompPrefix = (string)getParm(obj,0);
			sSFPrefix = (string)getParm(obj,1);
			sPrefix = sCompPrefix + sSFPrefix;
			AddComponentObject(sPrefix, "trn_act_actividad", GetJustCreated());
			initialize_properties( ) ;
			A71TABL_ID = Convert.ToInt64(getParm(obj,2));
			A122TARE_ID = Convert.ToInt64(getParm(obj,3));
			A130TARE_ACT_ID = Convert.ToInt64(getParm(obj,4));
			AV7MyModal = (string)getParm(obj,5);
			Gx_mode = (string)getParm(obj,6);
		}

		public override void componentrestorestate( string sPPrefix ,
		                                            string sPSFPrefix )
		{
			// The prefix is rebuilt first, because the hidden fields that WCParametersGet reads
			// are named with it. A different prefix would read other fields or none.
			sPrefix = sPPrefix + sPSFPrefix;
			WCParametersGet( ) ;
		}

		protected void WCParametersGet( )
		{
			// The keys come back as the text that componentdraw wrote with no decimals (for
			// example "42"), and are parsed back into numbers here.
			A71TABL_ID = (long)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOA71TABL_ID"), ".", ","));
			A122TARE_ID = (long)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOA122TARE_ID"), ".", ","));
			A130TARE_ACT_ID = (long)(context.localUtil.CToN( cgiGet( sPrefix+"wcpOA130TARE_ACT_ID"), ".", ","));
			AV7MyModal = cgiGet( sPrefix+"wcpOAV7MyModal");
			Gx_mode = cgiGet( sPrefix+"wcpOGx_mode");
		}

		public override void initialize_properties( )
		{
			// Control names carry the prefix, so this instance's TXT_SCRIPT, which the events'
			// oparms target, doesn't clash with the same control in another component on the page.
			bttBtn_enter_Internalname = sPrefix+"BTN_ENTER";
			bttBtn_cancel_Internalname = sPrefix+"BTN_CANCEL";
			lblTxt_script_Internalname = sPrefix+"TXT_SCRIPT";
		}

		/// <summary>
		/// Reads the activity by its keys (not in "INS"), then draws the form; in "DSP" every field is
		/// read-only and there is no "Confirmar".
		/// </summary>
		public override void componentdraw( )
		{
			// In "INS" no row is read, so the fields keep whatever values they already hold when
			// the empty form is drawn.
			if ( StringUtil.StrCmp(Gx_mode, "INS") != 0 )
			{
				/* Using cursor T000K2 */
				pr_default.execute(0, new Object[] {A71TABL_ID, A122TARE_ID, A130TARE_ACT_ID});
				// A key that matches no row is not an error. The fields stay as they were and are
				// drawn unchanged.
				if ( pr_default.getStatus(0) != 101 )
				{
					A582TARE_ACT_DESCRIPCION = T000K2_A582TARE_ACT_DESCRIPCION[0];
					A131TARE_ACT_USUARIO = T000K2_A131TARE_ACT_USUARIO[0];
					A135TARE_ACT_FECHA = T000K2_A135TARE_ACT_FECHA[0];
					A132TARE_ACT_HRA_INI = T000K2_A132TARE_ACT_HRA_INI[0];
					A134TARE_ACT_HRA_FIN = T000K2_A134TARE_ACT_HRA_FIN[0];
					A587TARE_ACT_HORTOT = T000K2_A587TARE_ACT_HORTOT[0];
				}
				pr_default.close(0);
			}
			// Only "DSP" gives 0 (read-only). "INS", "UPD" and any other mode string give 1, which
			// also decides whether "Confirmar" is drawn.
			edtTARE_ACT_Enabled = ((StringUtil.StrCmp(Gx_mode, "DSP")==0) ? 0 : 1);
			// Records the program drawn under this prefix, so a later request can tell which
			// component to recreate there.
			GxWebStd.gx_hidden_field( context, sPrefix+"_CMPPGM", "trn_act_actividad");
			// These hidden fields must use the exact names that WCParametersGet reads. Without
			// them, the event request would lose the keys, the modal name and the mode.
			GxWebStd.gx_hidden_field( context, sPrefix+"wcpOA71TABL_ID", StringUtil.LTrimStr( A71TABL_ID, 10, 0));
			GxWebStd.gx_hidden_field( context, sPrefix+"wcpOA122TARE_ID", StringUtil.LTrimStr( A122TARE_ID, 10, 0));
			GxWebStd.gx_hidden_field( context, sPrefix+"wcpOA130TARE_ACT_ID", StringUtil.LTrimStr( A130TARE_ACT_ID, 10, 0));
			GxWebStd.gx_hidden_field( context, sPrefix+"wcpOAV7MyModal", AV7MyModal);
			GxWebStd.gx_hidden_field( context, sPrefix+"wcpOGx_mode", Gx_mode);
			GxWebStd.gx_single_line_edit( context, sPrefix+"TARE_ACT_DESCRIPCION", A582TARE_ACT_DESCRIPCION, 1, edtTARE_ACT_Enabled);
			GxWebStd.gx_single_line_edit( context, sPrefix+"TARE_ACT_FECHA", context.localUtil.Format( A135TARE_ACT_FECHA, "99/99/9999"), 1, edtTARE_ACT_Enabled);
			// The times are shown only as hours and minutes with the 99:99 picture. E110K2 joins
			// them to the activity's date again when the form is confirmed.
			GxWebStd.gx_single_line_edit( context, sPrefix+"TARE_ACT_HRA_INI", context.localUtil.Format( A132TARE_ACT_HRA_INI, "99:99"), 1, edtTARE_ACT_Enabled);
			GxWebStd.gx_single_line_edit( context, sPrefix+"TARE_ACT_HRA_FIN", context.localUtil.Format( A134TARE_ACT_HRA_FIN, "99:99"), 1, edtTARE_ACT_Enabled);
			// The user and the total hours are always read-only. On insert the user comes from the
			// session, and the total is computed on confirm, so neither is taken from the form.
			GxWebStd.gx_single_line_edit( context, sPrefix+"TARE_ACT_USUARIO", A131TARE_ACT_USUARIO, 1, 0);
			GxWebStd.gx_single_line_edit( context, sPrefix+"TARE_ACT_HORTOT", StringUtil.LTrimStr( A587TARE_ACT_HORTOT, 10, 2), 1, 0);
			if ( edtTARE_ACT_Enabled != 0 )
			{
				// The button's event string is the prefix plus "EENTER.", which fires the ENTER
				// event registered below.
				GxWebStd.gx_button_ctrl( context, bttBtn_enter_Internalname, "", "Confirmar", "", 5, "Confirmar", "", "", "BtnEnter", 1, 1, "standard", "'"+sPrefix+"'"+",false,"+"'"+sPrefix+"EENTER."+"'", "", "", context.GetButtonType( ), "HLP_trn_act_actividad.htm");
			}
			GxWebStd.gx_button_ctrl( context, bttBtn_cancel_Internalname, "", "Cerrar", "", 1, "Cerrar", "", "", "BtnCancel", 1, 1, "standard", "'"+sPrefix+"'"+",false,"+"'"+sPrefix+"ECANCEL."+"'", "", "", context.GetButtonType( ), "HLP_trn_act_actividad.htm");
			GxWebStd.gx_label_ctrl( context, lblTxt_script_Internalname, lblTxt_script_Caption, "", "", "", "'"+sPrefix+"'"+",false,"+"''", "", "TextBlock", 0, "", 1, 1, 1, "HLP_trn_act_actividad.htm");
		}

		public override void InitializeDynEvents( )
		{
			// ENTER posts only the four editable fields, looked up under the component's prefix
			// plus each fld name. Keys and mode are not posted here, since they come from the
			// restored state.
			setEventMetadata("ENTER","{handler:'E110K2',iparms:[{av:'A582TARE_ACT_DESCRIPCION',fld:'TARE_ACT_DESCRIPCION',pic:''},{av:'A135TARE_ACT_FECHA',fld:'TARE_ACT_FECHA',pic:''},{av:'A132TARE_ACT_HRA_INI',fld:'TARE_ACT_HRA_INI',pic:'99:99'},{av:'A134TARE_ACT_HRA_FIN',fld:'TARE_ACT_HRA_FIN',pic:'99:99'}]");
			setEventMetadata("ENTER",",oparms:[{av:'lblTxt_script_Caption',ctrl:'TXT_SCRIPT',prop:'Caption'}]}");
			setEventMetadata("CANCEL","{handler:'S112',iparms:[]");
			setEventMetadata("CANCEL",",oparms:[{av:'lblTxt_script_Caption',ctrl:'TXT_SCRIPT',prop:'Caption'}]}");
		}

		/// <summary>
		/// "Confirmar": the times take the activity's date and give its hours; "INS" adds the activity under the
		/// task with the task's next id and the session user, "UPD" changes it. Then the modal closes.
		/// </summary>
		protected void E110K2( )
		{
			// The posted time carries only its time of day. For example, date D with a start of
			// 08:30 and an end of 10:15 gives D 08:30 and D 10:15, so the total is 1.75 hours.
			A132TARE_ACT_HRA_INI = A135TARE_ACT_FECHA+A132TARE_ACT_HRA_INI.TimeOfDay;
			A134TARE_ACT_HRA_FIN = A135TARE_ACT_FECHA+A134TARE_ACT_HRA_FIN.TimeOfDay;
			A587TARE_ACT_HORTOT = (decimal)((A134TARE_ACT_HRA_FIN-A132TARE_ACT_HRA_INI).TotalHours);
			if ( StringUtil.StrCmp(Gx_mode, "INS") == 0 )
			{
				/* Using cursor T000K3 */
				pr_default.execute(1, new Object[] {A71TABL_ID, A122TARE_ID});
				// The cursor returns COALESCE(MAX(TARE_ACT_ID), 0) for the task. The first
				// activity therefore gets id 1, and a task whose highest id is 4 gets 5. The read
				// and the insert below are separate statements.
				A130TARE_ACT_ID = T000K3_A130TARE_ACT_ID[0]+1;
				pr_default.close(1);
				// The user is taken from the session key SES_CODIGO_USUARIO, not from the form.
				// This is why its field is drawn read-only.
				A131TARE_ACT_USUARIO = AV8WEBSESSION.Get("SES_CODIGO_USUARIO");
				/* Using cursor T000K4 */
				pr_default.execute(2, new Object[] {A71TABL_ID, A122TARE_ID, A130TARE_ACT_ID, A582TARE_ACT_DESCRIPCION, A135TARE_ACT_FECHA, A132TARE_ACT_HRA_INI, A134TARE_ACT_HRA_FIN, A587TARE_ACT_HORTOT, A131TARE_ACT_USUARIO});
			}
			else if ( StringUtil.StrCmp(Gx_mode, "UPD") == 0 )
			{
				/* Using cursor T000K5 */
				pr_default.execute(3, new Object[] {A71TABL_ID, A122TARE_ID, A130TARE_ACT_ID, A582TARE_ACT_DESCRIPCION, A135TARE_ACT_FECHA, A132TARE_ACT_HRA_INI, A134TARE_ACT_HRA_FIN, A587TARE_ACT_HORTOT});
			}
			// The modal closes in every mode. In "DSP" or any unknown mode, ENTER writes nothing
			// and only sets the script.
			S112 ();
		}

		/// <summary>
		/// Closes the modal with the same toggle script as the list's.
		/// </summary>
		protected void S112( )
		{
			// A Bootstrap modal toggle on the element whose id is the modal name. It runs only
			// once the client renders the TXT_SCRIPT caption that the oparms send back.
			lblTxt_script_Caption = "<script>$('#"+AV7MyModal+"').modal('toggle')</script>";
		}

		public override void initialize( )
		{
			// The session is taken once here. E110K2 reads the user from it when inserting.
			AV8WEBSESSION = context.GetSession();
			T000K2_A582TARE_ACT_DESCRIPCION = new string[] {""} ;
			T000K2_A131TARE_ACT_USUARIO = new string[] {""} ;
			T000K2_A135TARE_ACT_FECHA = new DateTime[] {DateTime.MinValue} ;
			T000K2_A132TARE_ACT_HRA_INI = new DateTime[] {DateTime.MinValue} ;
			T000K2_A134TARE_ACT_HRA_FIN = new DateTime[] {DateTime.MinValue} ;
			T000K2_A587TARE_ACT_HORTOT = new decimal[1] ;
			T000K3_A130TARE_ACT_ID = new long[1] ;
			// The outer array lines up with the cursors by index. T000K2's six buffers follow its
			// SELECT column order, T000K3 has one, and the INSERT and UPDATE have none because
			// they return no rows.
			pr_default = new DataStoreProvider(context, new trn_act_actividad__default(),
				new Object[][] {
					new Object[] {T000K2_A582TARE_ACT_DESCRIPCION, T000K2_A131TARE_ACT_USUARIO, T000K2_A135TARE_ACT_FECHA, T000K2_A132TARE_ACT_HRA_INI, T000K2_A134TARE_ACT_HRA_FIN, T000K2_A587TARE_ACT_HORTOT}
					, new Object[] {T000K3_A130TARE_ACT_ID}
					, new Object[] {}
					, new Object[] {}
				}
			);
		}

		private string sCompPrefix, sSFPrefix, AV7MyModal, Gx_mode, A582TARE_ACT_DESCRIPCION, A131TARE_ACT_USUARIO, lblTxt_script_Caption;
		private string bttBtn_enter_Internalname, bttBtn_cancel_Internalname, lblTxt_script_Internalname;
		private long A71TABL_ID, A122TARE_ID, A130TARE_ACT_ID;
		private int edtTARE_ACT_Enabled;
		private decimal A587TARE_ACT_HORTOT;
		private DateTime A135TARE_ACT_FECHA, A132TARE_ACT_HRA_INI, A134TARE_ACT_HRA_FIN;
		private string[] T000K2_A582TARE_ACT_DESCRIPCION, T000K2_A131TARE_ACT_USUARIO;
		private DateTime[] T000K2_A135TARE_ACT_FECHA, T000K2_A132TARE_ACT_HRA_INI, T000K2_A134TARE_ACT_HRA_FIN;
		private decimal[] T000K2_A587TARE_ACT_HORTOT;
		private long[] T000K3_A130TARE_ACT_ID;
		private IGxSession AV8WEBSESSION;
		private DataStoreProvider pr_default;
	}

	public class trn_act_actividad__default : DataStoreHelperBase
	{
		public override Cursor[] getCursors( )
		{
			// All cursors share one named-parameter list, cut by slicing: [..3] gives the three
			// keys, [..2] the board and task, the whole list serves the insert and [..8] the
			// update. Value i of an execute call binds to the name at position i, so the value
			// arrays must keep this order.
			Object[] prmT000K4 = new Object[] {new ParDef("TABL_ID"), new ParDef("TARE_ID"), new ParDef("TARE_ACT_ID"), new ParDef("TARE_ACT_DESCRIPCION"), new ParDef("TARE_ACT_FECHA"), new ParDef("TARE_ACT_HRA_INI"), new ParDef("TARE_ACT_HRA_FIN"), new ParDef("TARE_ACT_HORTOT"), new ParDef("TARE_ACT_USUARIO")};
			return new Cursor[] {
				new ForEachCursor(new CursorDef("T000K2", "SELECT TARE_ACT_DESCRIPCION, TARE_ACT_USUARIO, TARE_ACT_FECHA, TARE_ACT_HRA_INI, TARE_ACT_HRA_FIN, TARE_ACT_HORTOT FROM TAREA_ACTIVIDAD WHERE TABL_ID = :TABL_ID AND TARE_ID = :TARE_ID AND TARE_ACT_ID = :TARE_ACT_ID", prmT000K4[..3])),
				new ForEachCursor(new CursorDef("T000K3", "SELECT COALESCE(MAX(TARE_ACT_ID), 0) FROM TAREA_ACTIVIDAD WHERE TABL_ID = :TABL_ID AND TARE_ID = :TARE_ID", prmT000K4[..2])),
				new UpdateCursor(new CursorDef("T000K4", "INSERT INTO TAREA_ACTIVIDAD(TABL_ID, TARE_ID, TARE_ACT_ID, TARE_ACT_DESCRIPCION, TARE_ACT_FECHA, TARE_ACT_HRA_INI, TARE_ACT_HRA_FIN, TARE_ACT_HORTOT, TARE_ACT_USUARIO, TARE_ACT_EST_REG) VALUES(:TABL_ID, :TARE_ID, :TARE_ACT_ID, :TARE_ACT_DESCRIPCION, :TARE_ACT_FECHA, :TARE_ACT_HRA_INI, :TARE_ACT_HRA_FIN, :TARE_ACT_HORTOT, :TARE_ACT_USUARIO, 'A')", prmT000K4)),
				new UpdateCursor(new CursorDef("T000K5", "UPDATE TAREA_ACTIVIDAD SET TARE_ACT_DESCRIPCION=:TARE_ACT_DESCRIPCION, TARE_ACT_FECHA=:TARE_ACT_FECHA, TARE_ACT_HRA_INI=:TARE_ACT_HRA_INI, TARE_ACT_HRA_FIN=:TARE_ACT_HRA_FIN, TARE_ACT_HORTOT=:TARE_ACT_HORTOT WHERE TABL_ID = :TABL_ID AND TARE_ID = :TARE_ID AND TARE_ACT_ID = :TARE_ACT_ID", prmT000K4[..8]))
			} ;
		}
	}
}
