/*
 * Integration tests for the activity list that write boards, tasks and activities straight into
 * PostgreSQL and then drive the list in two ways: through a Host that opens a board and replays
 * posted steps, or as a component with prefix W0010 that is prepared, bound and drawn by hand.
 * Each test seeds its own board id through Board, which first deletes that id, so reruns start
 * from the same rows. Assertions either search the rendered HTML or read named entries from the
 * dictionary Host.Step returns, often pulling one grid column out with Column.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using GeneXus.Application;
using GeneXus.Programs;
using Npgsql;
using Xunit;

/// <summary>The jobs of the activity list, run as the host runs them, on boards that each test inserts.</summary>
public class ListTests
{
	static void Sql(string sql, params object[] values)
	{
		using var connection = new NpgsqlConnection(Environment.GetEnvironmentVariable("GX_CONNECTION") ?? "Host=localhost;Username=gx;Password=gx;Database=actividades");
		connection.Open();
		using var command = new NpgsqlCommand(sql, connection);
		for (int i = 0; i < values.Length; i++)
		{
			command.Parameters.AddWithValue("p" + i, values[i]);
		}
		command.ExecuteNonQuery();
	}

	/// <summary>A board owned by owner, with ana and beto allowed, an active task 1, an inactive task 2 and
	/// n active activities "Actividad g" of task 1, dated 2026-01-g, of ana (g odd) or beto.</summary>
	static void Board(long id, string owner, int n)
	{
		// Clears the board by deleting its activities, tasks and allowed users before the TABLERO
		// row itself, so dependent rows go first.
		foreach (string table in new[] {"TAREA_ACTIVIDAD", "TAREA", "TABLERO_USUARIO", "TABLERO"})
		{
			Sql("DELETE FROM " + table + " WHERE TABL_ID = @p0", id);
		}
		Sql("INSERT INTO TABLERO VALUES (@p0, 'Tablero', '', '', @p1)", id, owner);
		Sql("INSERT INTO TABLERO_USUARIO VALUES (@p0, 'ana'), (@p0, 'beto')", id);
		Sql("INSERT INTO TAREA VALUES (@p0, 1, 'Tarea', 'A'), (@p0, 2, 'Inactiva', 'I')", id);
		// Row g of generate_series(1, n) becomes one activity, for example g=3 gives 'Actividad 3'
		// of ana dated 2026-01-03. Each activity runs 09:00 to 10:30, stored as 1.5 hours. When n
		// is 0 no activities are inserted.
		Sql("INSERT INTO TAREA_ACTIVIDAD SELECT @p0, 1, g, 'Actividad ' || g, CASE WHEN g % 2 = 0 THEN 'beto' ELSE 'ana' END, DATE '2026-01-01' + g - 1, TIMESTAMP '2026-01-01 09:00', TIMESTAMP '2026-01-01 10:30', 1.5, 'A' FROM generate_series(1, @p1) g", id, n);
	}

	/// <summary>
	/// Matches inputs named name plus '_' plus a four-digit row suffix and returns their value
	/// attributes in page order. For example, TARE_ACT_ID_0002" value="2" yields "2".
	/// </summary>
	static List<string> Column(string html, string name) => Regex.Matches(html, name + "_\\d{4}\" value=\"([^\"]*)\"").Select(m => m.Groups[1].Value).ToList();

	static wbp_act_lista_actividades_grid Embedded(GxContext context, long board, DateTime from)
	{
		var list = new wbp_act_lista_actividades_grid(context);
		list.ComponentInit();
		// Passes prefix W0010, the board in slot 2, the from date in slot 7 and mode "DSP"; the
		// other slots are left empty or at DateTime.MinValue.
		list.componentprepare(new Object[] {"W0010", "", board, "", "", "", "", from, DateTime.MinValue, "", "DSP"});
		return list;
	}

	[Fact]
	public void ListShowsThePageOfActiveActivitiesOfAllowedUsers_AsPageAndEmbedded()
	{
		Board(9101, "ana", 12);
		// Adds an inactive activity 13, activity 14 of zoe (not an allowed user) and an activity
		// under inactive task 2. The total must stay 12, so all three are excluded, as is board
		// 9102 of another owner.
		Sql("INSERT INTO TAREA_ACTIVIDAD (TABL_ID, TARE_ID, TARE_ACT_ID, TARE_ACT_USUARIO, TARE_ACT_EST_REG) VALUES (9101, 1, 13, 'ana', 'I'), (9101, 1, 14, 'zoe', 'A'), (9101, 2, 1, 'ana', 'A')");
		Board(9102, "otro", 1);
		string html = new Host("ana").Open(9101);
		// 12 rows at 10 per page fill page 1 with 10 rows and leave 2 for page 2.
		Assert.Equal(10, Column(html, "TARE_ACT_ID").Count);
		Assert.Contains(">Página 1 de 2<", html);
		Assert.Contains(">Página 1 de 2 | Total de registros 12<", html);

		// Drawn as an embedded component, every field name carries the W0010 prefix.
		var context = new GxContext(new Host("ana").Session, null);
		var list = Embedded(context, 9101, DateTime.MinValue);
		list.componentbind(new Object[] {"", "", "", "", "", "", "", "", ""});
		list.componentdraw();
		html = context.httpAjaxContext.Html.ToString();
		Assert.Equal(10, Column(html, "W0010TARE_ACT_ID").Count);
		Assert.Contains(">Página 1 de 2 | Total de registros 12<", html);
	}

	[Fact]
	public void EachFilterNarrowsTheTotal()
	{
		Board(9103, "ana", 12);
		// 'Actividad 1' matches ids 1, 10, 11 and 12, giving 4. From 04/01 leaves days 4 to 12,
		// giving 9. To 03/01 leaves 3. beto owns the even ids, giving 6. Dates are day/month/year.
		Assert.Contains("Total de registros 4<", new Host("ana").Open(9103, desc: "Actividad 1"));
		Assert.Contains("Total de registros 9<", new Host("ana").Open(9103, from: "04/01/2026"));
		Assert.Contains("Total de registros 3<", new Host("ana").Open(9103, to: "03/01/2026"));
		Assert.Contains("Total de registros 6<", new Host("ana").Open(9103, user: "beto"));
	}

	[Fact]
	public void EmptyBoardAndAnotherOwnersBoardShowPageZeroOfZero()
	{
		Board(9104, "ana", 0);
		Board(9105, "otro", 3);
		// Board 9105 lists ana as an allowed user but has another owner, and it still shows
		// nothing to her.
		Assert.Contains(">Página 0 de 0<", new Host("ana").Open(9104));
		Assert.Contains(">Página 0 de 0<", new Host("ana").Open(9105));
	}

	[Fact]
	public void PostbackWithChangedBoardOrDateMakesTheComponentNew()
	{
		bool JustCreated(long board, DateTime from)
		{
			// Posts the previous board 9106 and mode DSP under the W0010wcpO prefix, then asks the
			// freshly prepared component whether it counts as new.
			var posted = new Dictionary<string, string> {["W0010wcpOAV10TABL_ID"] = "9106", ["W0010wcpOGx_mode"] = "DSP"};
			return Embedded(new GxContext(new GxWebSession(), posted) {wbGlbDoneStart = 1}, board, from).GetJustCreated();
		}
		Assert.False(JustCreated(9106, DateTime.MinValue));
		Assert.True(JustCreated(9107, DateTime.MinValue));
		Assert.True(JustCreated(9106, new DateTime(2026, 1, 5)));
	}

	[Fact]
	public void PagingMovesThePageAndStopsAtTheFirstAndLast()
	{
		Board(9108, "ana", 25);
		var host = new Host("ana");
		host.Open(9108);
		// On page 1, PAGE ANTERIOR keeps the page at 1. Two PAGE SIGUIENTE steps then reach page
		// 3, and stepping back shows page 2 with ids 11 to 20.
		Assert.Equal("1", host.Step("'PAGE ANTERIOR'")["vPAGEACTUAL"]);
		host.Step("'PAGE SIGUIENTE'");
		host.Step("'PAGE SIGUIENTE'");
		var response = host.Step("'PAGE ANTERIOR'");
		Assert.Equal("Página 2 de 3 | Total de registros 25", response["TEXTBLOCKPAGINADO_Caption"]);
		Assert.Equal(Enumerable.Range(11, 10).Select(i => i.ToString()), Column(response["Grid33"], "TARE_ACT_ID"));
		// 25 rows leave 5 rows (ids 21 to 25) on the last page, and PAGE SIGUIENTE there stays on
		// page 3.
		Assert.Equal(5, Column(host.Step("'PAGE ULTIMA'")["Grid33"], "TARE_ACT_ID").Count);
		response = host.Step("'PAGE SIGUIENTE'");
		Assert.Equal("Página 3 de 3", response["TEXTPAGINADO_Caption"]);
		Assert.Equal(Enumerable.Range(21, 5).Select(i => i.ToString()), Column(response["Grid33"], "TARE_ACT_ID"));
	}

	[Fact]
	public void LimpiarReloadsWithTheTypedFilter()
	{
		Board(9109, "ana", 12);
		var host = new Host("ana");
		host.Open(9109);
		// The typed description takes effect only when LIMPIAR reloads the grid.
		host.Step("vTARE_ACT_DESCRIPCION=Actividad 1");
		var response = host.Step("'LIMPIAR'");
		Assert.Equal("4", response["vTOTALREGISTROS"]);
		Assert.Equal(new[] {"1", "10", "11", "12"}, Column(response["Grid33"], "TARE_ACT_ID"));
	}

	[Fact]
	public void VisualizarShowsTheRowsActivityReadOnly()
	{
		Board(9110, "ana", 3);
		var host = new Host("ana");
		host.Open(9110);
		// '@2' targets grid row 2. The modal form renders as component W0076.
		var response = host.Step("'VISUALIZAR'@2");
		Assert.Contains("name=\"W0076TARE_ACT_DESCRIPCION\" value=\"Actividad 2\" readonly>", response["gxHTMLWrpW0076"]);
		Assert.Contains("name=\"W0076TARE_ACT_FECHA\" value=\"02/01/2026\" readonly>", response["gxHTMLWrpW0076"]);
		Assert.DoesNotContain("Confirmar", response["gxHTMLWrpW0076"]);
		Assert.Equal("<script>$('#MYMODAL').modal('toggle')</script>", response["TXT_SCRIPT_Caption"]);
	}

	[Fact]
	public void NuevoAddsAnActivityOfTheSessionUserToTheRowsTask()
	{
		Board(9111, "beto", 1);
		var host = new Host("beto");
		host.Open(9111);
		// Opens the new-activity form from row 1 of a board owned by beto, so the new row belongs
		// to beto. 09:00 to 10:30 totals 1.50 hours.
		host.Step("'NUEVO'@1");
		foreach (string step in new[] {"W0076TARE_ACT_DESCRIPCION=Revision", "W0076TARE_ACT_FECHA=20/01/2026", "W0076TARE_ACT_HRA_INI=09:00", "W0076TARE_ACT_HRA_FIN=10:30"})
		{
			host.Step(step);
		}
		Assert.Equal("<script>$('#MYMODAL').modal('toggle')</script>", host.Step("W0076'ENTER'")["W0076TXT_SCRIPT_Caption"]);
		string grid = host.Step("'LIMPIAR'")["Grid33"];
		Assert.Equal(new[] {"Actividad 1", "Revision"}, Column(grid, "TARE_ACT_DESCRIPCION"));
		Assert.Equal(new[] {"ana", "beto"}, Column(grid, "TARE_ACT_USUARIO"));
		Assert.Equal("20/01/2026 09:00", Column(grid, "TARE_ACT_HRA_INI")[1]);
		Assert.Equal("1.50", Column(grid, "TARE_ACT_HORTOT")[1]);
	}

	[Fact]
	public void EditarChangesOnlyTheRowsActivity()
	{
		Board(9112, "ana", 3);
		var host = new Host("ana");
		host.Open(9112);
		host.Step("'EDITAR'@2");
		host.Step("W0076TARE_ACT_DESCRIPCION=Cambiada");
		host.Step("W0076'ENTER'");
		Assert.Equal(new[] {"Actividad 1", "Cambiada", "Actividad 3"}, Column(host.Step("'LIMPIAR'")["Grid33"], "TARE_ACT_DESCRIPCION"));
	}

	[Fact]
	public void EliminarAsksThenAceptarDeletesAndCancelarDoesNot()
	{
		Board(9113, "ana", 3);
		var host = new Host("ana");
		host.Open(9113);
		// ELIMINAR shows a confirmation naming the activity in bold. CANCELAR keeps all 3 rows,
		// while ACEPTAR deletes row 2 and closes the modal.
		Assert.Contains("<B>Actividad 2</B>", host.Step("'ELIMINAR'@2")["gxHTMLWrpW0076"]);
		host.Step("W0076'CANCELAR'");
		Assert.Equal("3", host.Step("'LIMPIAR'")["vTOTALREGISTROS"]);
		host.Step("'ELIMINAR'@2");
		Assert.Equal("<script>$('#MYMODAL').modal('toggle')</script>", host.Step("W0076'ACEPTAR'")["W0076TXT_SCRIPT_Caption"]);
		var response = host.Step("'LIMPIAR'");
		Assert.Equal("2", response["vTOTALREGISTROS"]);
		Assert.Equal(new[] {"Actividad 1", "Actividad 3"}, Column(response["Grid33"], "TARE_ACT_DESCRIPCION"));
	}
}
