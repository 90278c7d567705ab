/*
 * Collects the user codes linked to one board. execute stores the board id, starts a new empty
 * collection and runs cursor P001M2, which selects USUA_CODIGO from TABLERO_USUARIO for that
 * board, ordered by code. It adds each fetched code to the collection and returns it through the
 * out parameter, so a board with no users gives an empty collection rather than null. executeUdp
 * makes the same call and returns the collection as its value. initialize has to run before the
 * cursor, because it builds the buffer that each fetched row fills.
 */
using System;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	/// <summary>
	/// The users allowed on a board: the USUA_CODIGO of TABLERO_USUARIO for the board.
	/// </summary>
	public class prc_act_lista_usuario_permitidos : GXProcedure
	{
		public prc_act_lista_usuario_permitidos( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( long aP0_TABL_ID ,
		                     out GxSimpleCollection<string> aP1_Col_USUA_CODIGO )
		{
			this.AV8TABL_ID = aP0_TABL_ID;
			this.AV9Col_USUA_CODIGO = new GxSimpleCollection<string>();
			initialize();
			ExecutePrivate();
			aP1_Col_USUA_CODIGO=this.AV9Col_USUA_CODIGO;
		}

		public GxSimpleCollection<string> executeUdp( long aP0_TABL_ID )
		{
			execute(aP0_TABL_ID, out GxSimpleCollection<string> aP1_Col_USUA_CODIGO);
			return aP1_Col_USUA_CODIGO ;
		}

		void ExecutePrivate( )
		{
			/* Using cursor P001M2 */
			pr_default.execute(0, new Object[] {AV8TABL_ID});
			// 101 is the status after the last row. The loop copies the current row's code out of
			// the one-element buffer before readNext refills that buffer with the next row.
			while ( pr_default.getStatus(0) != 101 )
			{
				A1USUA_CODIGO = P001M2_A1USUA_CODIGO[0];
				AV9Col_USUA_CODIGO.Add(A1USUA_CODIGO);
				pr_default.readNext(0);
			}
			pr_default.close(0);
		}

		public override void initialize( )
		{
			P001M2_A1USUA_CODIGO = new string[] {""} ;
			pr_default = new DataStoreProvider(context, new prc_act_lista_usuario_permitidos__default(), new Object[][] {new Object[] {P001M2_A1USUA_CODIGO}});
		}

		private long AV8TABL_ID ;
		private string A1USUA_CODIGO ;
		private string[] P001M2_A1USUA_CODIGO ;
		private GxSimpleCollection<string> AV9Col_USUA_CODIGO ;
		private DataStoreProvider pr_default ;
	}

	public class prc_act_lista_usuario_permitidos__default : DataStoreHelperBase
	{
		public override Cursor[] getCursors( )
		{
			return new Cursor[] {new ForEachCursor(new CursorDef("P001M2", "SELECT USUA_CODIGO FROM TABLERO_USUARIO WHERE TABL_ID = :AV8TABL_ID ORDER BY USUA_CODIGO", new Object[] {new ParDef("AV8TABL_ID")}))} ;
		}
	}
}
