/*
 * Sets up the starting state of a paged grid web component over activity rows. initialize
 * allocates every field, the row buffers and the pr_default data store provider.
 * initialize_properties sets captions, enable and visible flags and grid settings.
 * InitializeDynEvents registers, for each client event, its handler and the values sent and
 * returned. cleanup flushes output and releases connections. The H001L2 arrays are handed to
 * pr_default as its first buffer set and H001L3_AGRID_nRecordCount as its second, so those arrays
 * must exist before any read. This is why initialize runs before the data provider is used.
 */
using System;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Encryption;
namespace GeneXus.Programs {
	public partial class wbp_act_lista_actividades_grid : GXWebComponent
	{
		public override void initialize_properties( )
		{
			// An empty sPrefix is the only case where the theme is set; a prefixed instance keeps
			// whatever theme is already in the context.
			if ( StringUtil.Len( sPrefix) == 0 )
			{
				this.context.SetDefaultTheme("TemaAdminLTE");
			}
			// JS output is switched off only for a top-level SPA request, and the end of this method
			// switches it back on under the same test. Both checks must stay identical, or later output on the
			// page stays suppressed.
			if ( ( StringUtil.Len( sPrefix) == 0 ) && this.context.isSpaRequest( ) )
			{
				disableJsOutput();
			}
			// This runs before the assignments below, so any property that both set ends with the
			// value assigned here.
			init_default_properties( ) ;
			// Every Jsonclick string starts empty.
			edtTARE_ACT_HORTOT_Jsonclick = "";
			edtTARE_ACT_HRA_FIN_Jsonclick = "";
			edtTARE_ACT_HRA_INI_Jsonclick = "";
			edtTARE_ACT_USUARIO_Jsonclick = "";
			edtTARE_ACT_DESCRIPCION_Jsonclick = "";
			edtTARE_ACT_ID_Jsonclick = "";
			edtTARE_DESCRIPCION_Jsonclick = "";
			edtTARE_ID_Jsonclick = "";
			edtTABL_ID_Jsonclick = "";
			// These button captions are listed as outputs of REFRESH and LIMPIAR, so those
			// handlers can replace them after load.
			lblTextbtneliminar_Caption = "BtnEliminar";
			lblTextbtnvisualizar_Caption = "BtnVisualizar";
			lblTextbtneditar_Caption = "BtnEditar";
			// Placeholder paging text; REFRESH, LIMPIAR and the four paging events all return
			// lblTextpaginado_Caption, so it is replaced once any of them runs.
			lblTextpaginado_Caption = "Pagina 1 de 4";
			lblTextbotones_Caption = "BtnAdicionar";
			edtavTotalpage_Jsonclick = "";
			// For each of the three counter fields, 1 in Enabled and Visible turns the field on;
			// the same pattern is used for cmbavTipo_rol below.
			edtavTotalpage_Enabled = 1;
			edtavTotalpage_Visible = 1;
			edtavPageactual_Jsonclick = "";
			edtavPageactual_Enabled = 1;
			edtavPageactual_Visible = 1;
			edtavTotalregistros_Jsonclick = "";
			edtavTotalregistros_Enabled = 1;
			edtavTotalregistros_Visible = 1;
			subGrid_Allowcollapsing = 0;
			subGrid_Allowhovering = -1;
			subGrid_Allowselection = 1;
			subGrid_Header = "";
			subGrid_Class = "Table table-bordered table-hover dataTable";
			subGrid_Backcolorstyle = 0;
			// Placeholder text that the same events return as lblTextblockpaginado_Caption. As
			// arithmetic on its numbers, 57 records at 10 rows a page span 6 pages.
			lblTextblockpaginado_Caption = "Viendo 1 a 10 de 57 registros | Página 1 de 6";
			lblTxt_script_Caption = "[txt_script]";
			cmbavTipo_rol_Jsonclick = "";
			cmbavTipo_rol.Enabled = 1;
			cmbavTipo_rol.Visible = 1;
			// The page size is sent to the server as the GRID Rows property in REFRESH, LIMPIAR
			// and every paging event.
			subGrid_Rows = 10;
			// This restores the JS output paused at the start. Any new property assignment belongs
			// above this line so it stays inside the paused span.
			if ( ( StringUtil.Len( sPrefix) == 0 ) && this.context.isSpaRequest( ) )
			{
				enableJsOutput();
			}
		}

		/// <summary>
		/// Returns true unconditionally.
		/// </summary>
		public override bool SupportAjaxEvent( )
		{
			return true ;
		}

		/// <summary>
		/// Each event is registered with two calls under the same key. The first string opens the
		/// object with the handler and iparms and leaves it unclosed. The second starts with
		/// ",oparms:" and closes it with "]}". The pair only forms one whole object when the calls
		/// stay in this order.
		/// </summary>
		public override void InitializeDynEvents( )
		{
			// REFRESH sends the grid paging state, the page size, the four filter variables,
			// sPrefix and AV10TABL_ID. It returns the role combo, the user, the record and page
			// totals, the current page and the five captions.
			setEventMetadata("REFRESH","{handler:'Refresh',iparms:[{av:'GRID_nFirstRecordOnPage'},{av:'GRID_nEOF'},{av:'subGrid_Rows',ctrl:'GRID',prop:'Rows'},{av:'AV13TARE_ACT_DESCRIPCION',fld:'vTARE_ACT_DESCRIPCION',pic:''},{av:'AV14TARE_ACT_FECHA',fld:'vTARE_ACT_FECHA',pic:''},{av:'AV20TARE_ACT_FECHA_HASTA',fld:'vTARE_ACT_FECHA_HASTA',pic:''},{av:'AV21TARE_ACT_USUARIO',fld:'vTARE_ACT_USUARIO',pic:''},{av:'sPrefix'},{av:'AV10TABL_ID',fld:'vTABL_ID',pic:'ZZZZZZZZZ9'}]");
			setEventMetadata("REFRESH",",oparms:[{av:'cmbavTipo_rol'},{av:'AV12TABL_USUARIO',fld:'vTABL_USUARIO',pic:''},{av:'AV18TotalRegistros',fld:'vTOTALREGISTROS',pic:'ZZZZZ9'},{av:'AV17TotalPage',fld:'vTOTALPAGE',pic:'ZZZZZZZ9'},{av:'AV6PageActual',fld:'vPAGEACTUAL',pic:'ZZZZZZZ9'},{av:'lblTextpaginado_Caption',ctrl:'TEXTPAGINADO',prop:'Caption'},{av:'lblTextblockpaginado_Caption',ctrl:'TEXTBLOCKPAGINADO',prop:'Caption'},{av:'lblTextbtneditar_Caption',ctrl:'TEXTBTNEDITAR',prop:'Caption'},{av:'lblTextbtnvisualizar_Caption',ctrl:'TEXTBTNVISUALIZAR',prop:'Caption'},{av:'lblTextbtneliminar_Caption',ctrl:'TEXTBTNELIMINAR',prop:'Caption'}]}");
			// NUEVO, EDITAR and VISUALIZAR each send the three row key fields, all flagged
			// hsh:true. Each returns the WC component and the TXT_SCRIPT caption.
			setEventMetadata("'NUEVO'","{handler:'E111L2',iparms:[{av:'A71TABL_ID',fld:'TABL_ID',pic:'ZZZZZZZZZ9',hsh:true},{av:'A122TARE_ID',fld:'TARE_ID',pic:'ZZZZZZZZZ9',hsh:true},{av:'A130TARE_ACT_ID',fld:'TARE_ACT_ID',pic:'ZZZZZZZZZ9',hsh:true}]");
			setEventMetadata("'NUEVO'",",oparms:[{ctrl:'WC'},{av:'lblTxt_script_Caption',ctrl:'TXT_SCRIPT',prop:'Caption'}]}");
			setEventMetadata("'EDITAR'","{handler:'E121L2',iparms:[{av:'A71TABL_ID',fld:'TABL_ID',pic:'ZZZZZZZZZ9',hsh:true},{av:'A122TARE_ID',fld:'TARE_ID',pic:'ZZZZZZZZZ9',hsh:true},{av:'A130TARE_ACT_ID',fld:'TARE_ACT_ID',pic:'ZZZZZZZZZ9',hsh:true}]");
			setEventMetadata("'EDITAR'",",oparms:[{ctrl:'WC'},{av:'lblTxt_script_Caption',ctrl:'TXT_SCRIPT',prop:'Caption'}]}");
			setEventMetadata("'VISUALIZAR'","{handler:'E131L2',iparms:[{av:'A71TABL_ID',fld:'TABL_ID',pic:'ZZZZZZZZZ9',hsh:true},{av:'A122TARE_ID',fld:'TARE_ID',pic:'ZZZZZZZZZ9',hsh:true},{av:'A130TARE_ACT_ID',fld:'TARE_ACT_ID',pic:'ZZZZZZZZZ9',hsh:true}]");
			setEventMetadata("'VISUALIZAR'",",oparms:[{ctrl:'WC'},{av:'lblTxt_script_Caption',ctrl:'TXT_SCRIPT',prop:'Caption'}]}");
			// ELIMINAR sends the same three keys as the events above plus the row's
			// TARE_ACT_DESCRIPCION, also flagged hsh:true.
			setEventMetadata("'ELIMINAR'","{handler:'E141L2',iparms:[{av:'A582TARE_ACT_DESCRIPCION',fld:'TARE_ACT_DESCRIPCION',pic:'',hsh:true},{av:'A71TABL_ID',fld:'TABL_ID',pic:'ZZZZZZZZZ9',hsh:true},{av:'A122TARE_ID',fld:'TARE_ID',pic:'ZZZZZZZZZ9',hsh:true},{av:'A130TARE_ACT_ID',fld:'TARE_ACT_ID',pic:'ZZZZZZZZZ9',hsh:true}]");
			setEventMetadata("'ELIMINAR'",",oparms:[{ctrl:'WC'},{av:'lblTxt_script_Caption',ctrl:'TXT_SCRIPT',prop:'Caption'}]}");
			// LIMPIAR sends the same set as REFRESH in a different order and returns exactly the
			// same outputs.
			setEventMetadata("'LIMPIAR'","{handler:'E201L2',iparms:[{av:'GRID_nFirstRecordOnPage'},{av:'GRID_nEOF'},{av:'subGrid_Rows',ctrl:'GRID',prop:'Rows'},{av:'AV10TABL_ID',fld:'vTABL_ID',pic:'ZZZZZZZZZ9'},{av:'AV13TARE_ACT_DESCRIPCION',fld:'vTARE_ACT_DESCRIPCION',pic:''},{av:'AV14TARE_ACT_FECHA',fld:'vTARE_ACT_FECHA',pic:''},{av:'AV20TARE_ACT_FECHA_HASTA',fld:'vTARE_ACT_FECHA_HASTA',pic:''},{av:'AV21TARE_ACT_USUARIO',fld:'vTARE_ACT_USUARIO',pic:''},{av:'sPrefix'}]");
			setEventMetadata("'LIMPIAR'",",oparms:[{av:'cmbavTipo_rol'},{av:'AV12TABL_USUARIO',fld:'vTABL_USUARIO',pic:''},{av:'AV18TotalRegistros',fld:'vTOTALREGISTROS',pic:'ZZZZZ9'},{av:'AV17TotalPage',fld:'vTOTALPAGE',pic:'ZZZZZZZ9'},{av:'AV6PageActual',fld:'vPAGEACTUAL',pic:'ZZZZZZZ9'},{av:'lblTextpaginado_Caption',ctrl:'TEXTPAGINADO',prop:'Caption'},{av:'lblTextblockpaginado_Caption',ctrl:'TEXTBLOCKPAGINADO',prop:'Caption'},{av:'lblTextbtneditar_Caption',ctrl:'TEXTBTNEDITAR',prop:'Caption'},{av:'lblTextbtnvisualizar_Caption',ctrl:'TEXTBTNVISUALIZAR',prop:'Caption'},{av:'lblTextbtneliminar_Caption',ctrl:'TEXTBTNELIMINAR',prop:'Caption'}]}");
			// All four paging events send the filters, the grid paging state, AV7PageNro,
			// AV17TotalPage and AV18TotalRegistros. ANTERIOR and SIGUIENTE also send
			// AV6PageActual. Each returns the page number, the current page and the two paging
			// captions.
			setEventMetadata("'PAGE PRIMERA'","{handler:'E151L2',iparms:[{av:'GRID_nFirstRecordOnPage'},{av:'GRID_nEOF'},{av:'subGrid_Rows',ctrl:'GRID',prop:'Rows'},{av:'AV10TABL_ID',fld:'vTABL_ID',pic:'ZZZZZZZZZ9'},{av:'AV13TARE_ACT_DESCRIPCION',fld:'vTARE_ACT_DESCRIPCION',pic:''},{av:'AV14TARE_ACT_FECHA',fld:'vTARE_ACT_FECHA',pic:''},{av:'AV20TARE_ACT_FECHA_HASTA',fld:'vTARE_ACT_FECHA_HASTA',pic:''},{av:'AV21TARE_ACT_USUARIO',fld:'vTARE_ACT_USUARIO',pic:''},{av:'sPrefix'},{av:'AV7PageNro',fld:'vPAGENRO',pic:'ZZZZZZZ9'},{av:'AV17TotalPage',fld:'vTOTALPAGE',pic:'ZZZZZZZ9'},{av:'AV18TotalRegistros',fld:'vTOTALREGISTROS',pic:'ZZZZZ9'}]");
			setEventMetadata("'PAGE PRIMERA'",",oparms:[{av:'AV7PageNro',fld:'vPAGENRO',pic:'ZZZZZZZ9'},{av:'AV6PageActual',fld:'vPAGEACTUAL',pic:'ZZZZZZZ9'},{av:'lblTextpaginado_Caption',ctrl:'TEXTPAGINADO',prop:'Caption'},{av:'lblTextblockpaginado_Caption',ctrl:'TEXTBLOCKPAGINADO',prop:'Caption'}]}");
			setEventMetadata("'PAGE ANTERIOR'","{handler:'E161L2',iparms:[{av:'AV6PageActual',fld:'vPAGEACTUAL',pic:'ZZZZZZZ9'},{av:'GRID_nFirstRecordOnPage'},{av:'GRID_nEOF'},{av:'subGrid_Rows',ctrl:'GRID',prop:'Rows'},{av:'AV10TABL_ID',fld:'vTABL_ID',pic:'ZZZZZZZZZ9'},{av:'AV13TARE_ACT_DESCRIPCION',fld:'vTARE_ACT_DESCRIPCION',pic:''},{av:'AV14TARE_ACT_FECHA',fld:'vTARE_ACT_FECHA',pic:''},{av:'AV20TARE_ACT_FECHA_HASTA',fld:'vTARE_ACT_FECHA_HASTA',pic:''},{av:'AV21TARE_ACT_USUARIO',fld:'vTARE_ACT_USUARIO',pic:''},{av:'sPrefix'},{av:'AV7PageNro',fld:'vPAGENRO',pic:'ZZZZZZZ9'},{av:'AV17TotalPage',fld:'vTOTALPAGE',pic:'ZZZZZZZ9'},{av:'AV18TotalRegistros',fld:'vTOTALREGISTROS',pic:'ZZZZZ9'}]");
			setEventMetadata("'PAGE ANTERIOR'",",oparms:[{av:'AV7PageNro',fld:'vPAGENRO',pic:'ZZZZZZZ9'},{av:'AV6PageActual',fld:'vPAGEACTUAL',pic:'ZZZZZZZ9'},{av:'lblTextpaginado_Caption',ctrl:'TEXTPAGINADO',prop:'Caption'},{av:'lblTextblockpaginado_Caption',ctrl:'TEXTBLOCKPAGINADO',prop:'Caption'}]}");
			setEventMetadata("'PAGE SIGUIENTE'","{handler:'E171L2',iparms:[{av:'AV6PageActual',fld:'vPAGEACTUAL',pic:'ZZZZZZZ9'},{av:'AV17TotalPage',fld:'vTOTALPAGE',pic:'ZZZZZZZ9'},{av:'GRID_nFirstRecordOnPage'},{av:'GRID_nEOF'},{av:'subGrid_Rows',ctrl:'GRID',prop:'Rows'},{av:'AV10TABL_ID',fld:'vTABL_ID',pic:'ZZZZZZZZZ9'},{av:'AV13TARE_ACT_DESCRIPCION',fld:'vTARE_ACT_DESCRIPCION',pic:''},{av:'AV14TARE_ACT_FECHA',fld:'vTARE_ACT_FECHA',pic:''},{av:'AV20TARE_ACT_FECHA_HASTA',fld:'vTARE_ACT_FECHA_HASTA',pic:''},{av:'AV21TARE_ACT_USUARIO',fld:'vTARE_ACT_USUARIO',pic:''},{av:'sPrefix'},{av:'AV7PageNro',fld:'vPAGENRO',pic:'ZZZZZZZ9'},{av:'AV18TotalRegistros',fld:'vTOTALREGISTROS',pic:'ZZZZZ9'}]");
			setEventMetadata("'PAGE SIGUIENTE'",",oparms:[{av:'AV7PageNro',fld:'vPAGENRO',pic:'ZZZZZZZ9'},{av:'AV6PageActual',fld:'vPAGEACTUAL',pic:'ZZZZZZZ9'},{av:'lblTextpaginado_Caption',ctrl:'TEXTPAGINADO',prop:'Caption'},{av:'lblTextblockpaginado_Caption',ctrl:'TEXTBLOCKPAGINADO',prop:'Caption'}]}");
			setEventMetadata("'PAGE ULTIMA'","{handler:'E181L2',iparms:[{av:'AV17TotalPage',fld:'vTOTALPAGE',pic:'ZZZZZZZ9'},{av:'GRID_nFirstRecordOnPage'},{av:'GRID_nEOF'},{av:'subGrid_Rows',ctrl:'GRID',prop:'Rows'},{av:'AV10TABL_ID',fld:'vTABL_ID',pic:'ZZZZZZZZZ9'},{av:'AV13TARE_ACT_DESCRIPCION',fld:'vTARE_ACT_DESCRIPCION',pic:''},{av:'AV14TARE_ACT_FECHA',fld:'vTARE_ACT_FECHA',pic:''},{av:'AV20TARE_ACT_FECHA_HASTA',fld:'vTARE_ACT_FECHA_HASTA',pic:''},{av:'AV21TARE_ACT_USUARIO',fld:'vTARE_ACT_USUARIO',pic:''},{av:'sPrefix'},{av:'AV7PageNro',fld:'vPAGENRO',pic:'ZZZZZZZ9'},{av:'AV18TotalRegistros',fld:'vTOTALREGISTROS',pic:'ZZZZZ9'}]");
			setEventMetadata("'PAGE ULTIMA'",",oparms:[{av:'AV7PageNro',fld:'vPAGENRO',pic:'ZZZZZZZ9'},{av:'AV6PageActual',fld:'vPAGEACTUAL',pic:'ZZZZZZZ9'},{av:'lblTextpaginado_Caption',ctrl:'TEXTPAGINADO',prop:'Caption'},{av:'lblTextblockpaginado_Caption',ctrl:'TEXTBLOCKPAGINADO',prop:'Caption'}]}");
			// These validation events carry empty input and output lists, so they exchange no
			// values with the client.
			setEventMetadata("VALIDV_TIPO_ROL","{handler:'Validv_Tipo_rol',iparms:[]");
			setEventMetadata("VALIDV_TIPO_ROL",",oparms:[]}");
			setEventMetadata("VALID_TABL_ID","{handler:'Valid_Tabl_id',iparms:[]");
			setEventMetadata("VALID_TABL_ID",",oparms:[]}");
			setEventMetadata("VALID_TARE_ID","{handler:'Valid_Tare_id',iparms:[]");
			setEventMetadata("VALID_TARE_ID",",oparms:[]}");
			// This validator is registered under the key "NULL" rather than a name of its own.
			setEventMetadata("NULL","{handler:'Valid_Tare_act_hortot',iparms:[]");
			setEventMetadata("NULL",",oparms:[]}");
		}

		/// <summary>
		/// Output is flushed before cursors and connections are released.
		/// </summary>
		public override void cleanup( )
		{
			base.flushBuffer();
			CloseOpenCursors();
			// Connections are closed only when IsMain is true, so an instance that is not main
			// leaves them open.
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
		}

		protected void CloseOpenCursors( )
		{
		}

		/// <summary>
		/// Strings are set to "", dates to DateTime.MinValue and collections and web objects are
		/// created fresh, so no field starts out as null.
		/// </summary>
		public override void initialize( )
		{
			// The wcpO fields start empty, with dates at DateTime.MinValue.
			wcpOAV11TABL_NOMBRE = "";
			wcpOAV9TABL_DESCRIPCION = "";
			wcpOAV8TABL_COLOR = "";
			wcpOAV13TARE_ACT_DESCRIPCION = "";
			wcpOAV14TARE_ACT_FECHA = DateTime.MinValue;
			wcpOAV20TARE_ACT_FECHA_HASTA = DateTime.MinValue;
			wcpOAV21TARE_ACT_USUARIO = "";
			wcpOGx_mode = "";
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			sPrefix = "";
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			GX_FocusControl = "";
			TempTags = "";
			AV16Tipo_Rol = "";
			lblTxt_script_Jsonclick = "";
			lblTextblockpaginado_Jsonclick = "";
			// The grid container is bound to this component's context.
			GridContainer = new GXWebGrid( context);
			sStyleString = "";
			subGrid_Linesclass = "";
			GridColumn = new GXWebColumn();
			A598TARE_DESCRIPCION = "";
			A582TARE_ACT_DESCRIPCION = "";
			A131TARE_ACT_USUARIO = "";
			A132TARE_ACT_HRA_INI = DateTime.MinValue;
			A134TARE_ACT_HRA_FIN = DateTime.MinValue;
			lblTexthtml_Jsonclick = "";
			WebComp_Wc_Component = "";
			OldWc = "";
			Form = new GXWebForm();
			sXEvt = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			scmdbuf = "";
			lV13TARE_ACT_DESCRIPCION = "";
			// This collection and AV22Col_TARE_ACT_USUARIO below start empty.
			AV26Udparg1 = new GxSimpleCollection<string>();
			A72TABL_USUARIO = "";
			AV12TABL_USUARIO = "";
			A133TARE_ACT_EST_REG = "";
			A127TARE_EST_REG = "";
			// Each H001L2 buffer holds one element. Most value arrays sit beside a matching
			// n-prefixed bool array. TARE_ACT_ID, TARE_ID and TABL_ID have none.
			H001L2_A72TABL_USUARIO = new string[] {""} ;
			H001L2_n72TABL_USUARIO = new bool[] {false} ;
			H001L2_A133TARE_ACT_EST_REG = new string[] {""} ;
			H001L2_n133TARE_ACT_EST_REG = new bool[] {false} ;
			H001L2_A127TARE_EST_REG = new string[] {""} ;
			H001L2_n127TARE_EST_REG = new bool[] {false} ;
			// The decimal and long buffers are created with their default of zero rather than an
			// explicit initial value.
			H001L2_A587TARE_ACT_HORTOT = new decimal[1] ;
			H001L2_n587TARE_ACT_HORTOT = new bool[] {false} ;
			H001L2_A134TARE_ACT_HRA_FIN = new DateTime[] {DateTime.MinValue} ;
			H001L2_n134TARE_ACT_HRA_FIN = new bool[] {false} ;
			H001L2_A132TARE_ACT_HRA_INI = new DateTime[] {DateTime.MinValue} ;
			H001L2_n132TARE_ACT_HRA_INI = new bool[] {false} ;
			H001L2_A131TARE_ACT_USUARIO = new string[] {""} ;
			H001L2_n131TARE_ACT_USUARIO = new bool[] {false} ;
			H001L2_A582TARE_ACT_DESCRIPCION = new string[] {""} ;
			H001L2_n582TARE_ACT_DESCRIPCION = new bool[] {false} ;
			H001L2_A130TARE_ACT_ID = new long[1] ;
			H001L2_A598TARE_DESCRIPCION = new string[] {""} ;
			H001L2_n598TARE_DESCRIPCION = new bool[] {false} ;
			H001L2_A122TARE_ID = new long[1] ;
			H001L2_A71TABL_ID = new long[1] ;
			// A one-slot long array that is handed to pr_default as its second buffer set.
			H001L3_AGRID_nRecordCount = new long[1] ;
			// The HTTP request wrapper is created against this component's context.
			AV5HttpRequest = new GxHttpRequest( context);
			AV22Col_TARE_ACT_USUARIO = new GxSimpleCollection<string>();
			// The session comes from the context, not from a new object.
			AV19WEBSESSION = context.GetSession();
			GridRow = new GXWebRow();
			ClassString = "";
			StyleString = "";
			bttPageprimera_Jsonclick = "";
			bttPageanterior_Jsonclick = "";
			lblTextpaginado_Jsonclick = "";
			bttPagesiguiente_Jsonclick = "";
			bttPageultima_Jsonclick = "";
			lblTextbotones_Jsonclick = "";
			lblTextbtneditar_Jsonclick = "";
			lblTextbtnvisualizar_Jsonclick = "";
			lblTextbtneliminar_Jsonclick = "";
			// Two separate message lists are created.
			BackMsgLst = new msglist();
			LclMsgLst = new msglist();
			sCtrlAV10TABL_ID = "";
			sCtrlAV11TABL_NOMBRE = "";
			sCtrlAV9TABL_DESCRIPCION = "";
			sCtrlAV8TABL_COLOR = "";
			sCtrlAV13TARE_ACT_DESCRIPCION = "";
			sCtrlAV14TARE_ACT_FECHA = "";
			sCtrlAV20TARE_ACT_FECHA_HASTA = "";
			sCtrlAV21TARE_ACT_USUARIO = "";
			sCtrlGx_mode = "";
			ROClassString = "";
			// The buffers are passed by position: the first inner array lists the H001L2 arrays in
			// a fixed order and the second holds the count array. Reordering or removing one entry
			// shifts every entry after it.
			pr_default = new DataStoreProvider(context, new wbp_act_lista_actividades_grid__default(),
				new Object[][] {
					new Object[] {
					H001L2_A72TABL_USUARIO, H001L2_n72TABL_USUARIO, H001L2_A133TARE_ACT_EST_REG, H001L2_n133TARE_ACT_EST_REG, H001L2_A127TARE_EST_REG, H001L2_n127TARE_EST_REG, H001L2_A587TARE_ACT_HORTOT, H001L2_n587TARE_ACT_HORTOT, H001L2_A134TARE_ACT_HRA_FIN, H001L2_n134TARE_ACT_HRA_FIN,
					H001L2_A132TARE_ACT_HRA_INI, H001L2_n132TARE_ACT_HRA_INI, H001L2_A131TARE_ACT_USUARIO, H001L2_n131TARE_ACT_USUARIO, H001L2_A582TARE_ACT_DESCRIPCION, H001L2_n582TARE_ACT_DESCRIPCION, H001L2_A130TARE_ACT_ID, H001L2_A598TARE_DESCRIPCION, H001L2_n598TARE_DESCRIPCION, H001L2_A122TARE_ID,
					H001L2_A71TABL_ID
					}
					, new Object[] {
					H001L3_AGRID_nRecordCount
					}
				}
			);
			// The embedded component starts as a GXNullWebComponent instead of null.
			WebComp_Wc = new GeneXus.Http.GXNullWebComponent();
			// The context error code is cleared to 0 as the last setup step.
			context.Gx_err = 0;
		}
	}

}
