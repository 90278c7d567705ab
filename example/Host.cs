// The host's part: the web runtime's request handling and the browser's part (the page's field values, selecting
// a grid row, typing into a field, firing an event) around the activity list.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Text.RegularExpressions;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Programs;

public class Host
{
	public IGxSession Session = new GxWebSession();
	public Dictionary<string, string> State = new();

	public Host(string user) => Session.Set("SES_CODIGO_USUARIO", user);

	/// <summary>The first request: the list as the page (prefix ""), for a board and its filters.</summary>
	public string Open(long tablId, string desc = "", string from = "", string to = "", string user = "")
	{
		var context = new GxContext(Session, null);
		var page = new wbp_act_lista_actividades_grid(context);
		page.setparameters(new Object[] {tablId, "", "", "", desc, context.localUtil.CToD(from, 0), context.localUtil.CToD(to, 0), user, "DSP"});
		page.getresponse("");
		return Merge(context.httpAjaxContext.Html.ToString());
	}

	/// <summary>
	/// One step, a request of its own: FIELD=VALUE types into a field; 'EVENT' fires an event of the list,
	/// 'EVENT'@N after selecting grid row N, PREFIX'EVENT' an event of the component drawn under PREFIX.
	/// </summary>
	public Dictionary<string, string> Step(string step)
	{
		Match m = Regex.Match(step, "^(\\w*)('.*')(?:@(\\d+))?$");
		if (!m.Success)
		{
			string[] field = step.Split('=', 2);
			State[field[0]] = field[1];
			return new();
		}
		string prefix = m.Groups[1].Value, row = "_" + m.Groups[3].Value.PadLeft(4, '0');
		if (m.Groups[3].Success)
		{
			foreach (string key in State.Keys.Where(k => k.EndsWith(row)).ToList())
			{
				State[key[..^5]] = State[key];
			}
		}
		var context = new GxContext(Session, new Dictionary<string, string>(State));
		var component = GXWebComponent.getWebComponent(typeof(wbp_act_lista_actividades_grid), "GeneXus.Programs", prefix == "" ? "wbp_act_lista_actividades_grid" : State[prefix + "_CMPPGM"], new Object[] {context});
		component.ComponentInit();
		component.componentrestorestate(prefix, "");
		var response = component.ExecuteAjaxEvent(m.Groups[2].Value);
		foreach (var kv in response)
		{
			State[kv.Key] = Merge(kv.Value);
		}
		return response;
	}

	string Merge(string html)
	{
		foreach (Match input in Regex.Matches(html, "<input [^>]*?name=\"([^\"]*)\" value=\"([^\"]*)\""))
		{
			State[input.Groups[1].Value] = WebUtility.HtmlDecode(input.Groups[2].Value);
		}
		return html;
	}

	/// <summary>USER TABL_ID [--desc TEXT] [--from dd/mm/yyyy] [--to dd/mm/yyyy] [--user U] [STEP ...]</summary>
	public static void Main(string[] args)
	{
		var host = new Host(args[0]);
		var options = new Dictionary<string, string>();
		var steps = new List<string>();
		for (int i = 2; i < args.Length; i++)
		{
			if (args[i].StartsWith("--")) options[args[i]] = args[++i]; else steps.Add(args[i]);
		}
		Console.WriteLine(host.Open(long.Parse(args[1]), options.GetValueOrDefault("--desc", ""), options.GetValueOrDefault("--from", ""), options.GetValueOrDefault("--to", ""), options.GetValueOrDefault("--user", "")));
		foreach (string step in steps)
		{
			Console.WriteLine("== " + step);
			foreach (var kv in host.Step(step))
			{
				Console.WriteLine(kv.Key + "=" + kv.Value);
			}
		}
	}
}
