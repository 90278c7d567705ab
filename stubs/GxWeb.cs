// Stand-in for the GeneXus web runtime (GxClasses), which no registry here serves. It holds the request context,
// the plain HTML writers and grid, and the web component base with the event dispatch that the browser's client
// and the runtime do. Not rebuilt: the browser's JavaScript, integrity hashes (hsh) and themes.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using GeneXus.Application;
using GeneXus.Http;
using GeneXus.Utils;
using GeneXus.WebControls;

namespace GeneXus.Application
{
	public interface IGxSession { string Get(string key); void Set(string key, string value); }

	public class GxWebSession : IGxSession
	{
		Dictionary<string, string> values = new();
		public string Get(string key) => values.GetValueOrDefault(key, "");
		public void Set(string key, string value) => values[key] = value;
	}

	public interface IGxContext
	{
		LocalUtil localUtil { get; }
		msglist GX_msglist { get; set; }
		HttpAjaxContext httpAjaxContext { get; }
		short wbGlbDoneStart { get; set; }
		int Gx_err { get; set; }
		string cgiGet(string name);
		string GetRequestMethod();
		IGxSession GetSession();
		void WriteHtmlText(string text);
		void DoAjaxRefreshCmp(string prefix);
		void SetWrapped(bool wrapped);
		void SetDefaultTheme(string theme);
		bool isSpaRequest();
		void CloseConnections();
		string GetButtonType();
	}

	/// <summary>One request: the shared session and the posted form (null for a GET).</summary>
	public class GxContext : IGxContext
	{
		IGxSession session;
		Dictionary<string, string> form;
		public GxContext(IGxSession session, Dictionary<string, string> form) { this.session = session; this.form = form; }
		public LocalUtil localUtil { get; } = new();
		public msglist GX_msglist { get; set; } = new();
		public HttpAjaxContext httpAjaxContext { get; } = new();
		public short wbGlbDoneStart { get; set; }
		public int Gx_err { get; set; }
		public string cgiGet(string name) => form?.GetValueOrDefault(name);
		public string GetRequestMethod() => form == null ? "GET" : "POST";
		public IGxSession GetSession() => session;
		public void WriteHtmlText(string text) => httpAjaxContext.Html.Append(text);
		public void DoAjaxRefreshCmp(string prefix) => httpAjaxContext.refreshCmp = true;
		public void SetWrapped(bool wrapped) { }
		public void SetDefaultTheme(string theme) { }
		public bool isSpaRequest() => false;
		/// <summary>
		/// Empty in this stub. In GeneXus the context closes its open data connections here.
		/// </summary>
		public void CloseConnections() { }
		public string GetButtonType() => "button";
	}
}

namespace GeneXus.Utils
{
	public class msglist { }

	public class GxSimpleCollection<T> : List<T> { }

	public class LocalUtil
	{
		public string Format(DateTime d, string pic) => d == DateTime.MinValue ? "" : d.ToString(pic.Replace("99/99/9999", "dd/MM/yyyy").Replace("99:99", "HH:mm"), CultureInfo.InvariantCulture);
		/// <summary>
		/// The decimal point and thousands separator arguments are ignored in this stub, which
		/// parses with the invariant culture. GeneXus's LocalUtil uses the separators it is given.
		/// </summary>
		public decimal CToN(string s, string decimalPoint, string thousands) => decimal.TryParse(s, NumberStyles.Any, CultureInfo.InvariantCulture, out var v) ? v : 0;
		public DateTime CToD(string s, int format) => DateTime.TryParseExact(s?.Trim(), new[] { "dd/MM/yyyy", "HH:mm", "dd/MM/yyyy HH:mm" }, CultureInfo.InvariantCulture, DateTimeStyles.None, out var d) ? d : DateTime.MinValue;
	}

	public static class StringUtil
	{
		public static string LTrimStr(decimal v, int len, int dec) => v.ToString("F" + dec, CultureInfo.InvariantCulture);
		public static string Str(decimal v, int len, int dec) => LTrimStr(v, len, dec).PadLeft(len);
		public static int StrCmp(string a, string b) => string.CompareOrdinal(a?.TrimEnd(), b?.TrimEnd());
		public static string Lower(string s) => s.ToLower();
		public static int Len(string s) => s?.Length ?? 0;
		public static string Trim(string s) => s.Trim();
		public static string RTrim(string s) => s?.TrimEnd() ?? "";
		public static string Concat(string a, string b, string separator) => a + separator + b;
		public static string PadL(string s, int len, string pad) => s.PadLeft(len, pad[0]);
	}
}

namespace GeneXus.WebControls
{
	public class GXWebForm { }
	public class GXWebColumn { }

	public class GXCombobox { public string Name; public int Visible, Enabled; }

	/// <summary>A grid row: one read-only input a cell, named by its internal name and row.</summary>
	public class GXWebRow
	{
		StringBuilder cells = new();
		public void AddColumnProperties(string type, Object[] props) => cells.Append("<td><input name=\"" + props[0] + "\" value=\"" + GxWebStd.Encode(props[1]) + "\" readonly></td>");
		public override string ToString() => "<tr>" + cells + "</tr>";
	}

	public class GXWebGrid
	{
		StringBuilder rows = new();
		public GXWebGrid(IGxContext context) { }
		public void AddRow(GXWebRow row) => rows.Append(row);
		public override string ToString() => "<table class=\"grid\">" + rows + "</table>";
	}

	public static class GxWebStd
	{
		public static string Encode(object v) => WebUtility.HtmlEncode(Convert.ToString(v, CultureInfo.InvariantCulture));
		public static void gx_single_line_edit(IGxContext context, string name, string value, int visible, int enabled) => context.WriteHtmlText("<input type=\"" + (visible == 0 ? "hidden" : "text") + "\" name=\"" + name + "\" value=\"" + Encode(value) + (enabled == 0 ? "\" readonly>" : "\">"));
		public static void gx_hidden_field(IGxContext context, string name, string value) => gx_single_line_edit(context, name, value, 0, 1);
		public static void gx_combobox_ctrl1(IGxContext context, GXCombobox combo, string name, string value) { if (combo.Visible != 0) context.WriteHtmlText("<select name=\"" + name + "\"><option>" + Encode(value) + "</option></select>"); }
		public static void gx_label_ctrl(IGxContext context, string name, string caption, string a, string b, string jsonclick, string evt, string c, string cls, int d, string e, int visible, int enabled, int format, string help) => context.WriteHtmlText("<span id=\"" + name + "\" class=\"" + cls + "\">" + caption + "</span>");
		public static void gx_button_ctrl(IGxContext context, string name, string click, string caption, string jsonclick, int a, string tooltip, string b, string style, string cls, int visible, int enabled, string size, string evt, string tags, string c, string type, string help) => context.WriteHtmlText("<button type=\"" + type + "\" id=\"" + name + "\" data-gx-evt=\"" + Encode(evt) + "\">" + Encode(caption) + "</button>");
		public static void gx_table_start(IGxContext context, string id, string name, string a, string cls, int b, string c, string d, int e, int f, string style, string g, string h, int i) => context.WriteHtmlText("<table id=\"" + id + "\">");
		public static void gx_div_start(IGxContext context, string id, int visible, string cls) => context.WriteHtmlText("<div id=\"" + id + "\" class=\"" + cls + "\">");
		public static void gx_div_end(IGxContext context) => context.WriteHtmlText("</div>");
	}
}

namespace GeneXus.Http
{
	/// <summary>What a request writes: the HTML, and what an event sends back (values, component HTML, grid rows).</summary>
	public class HttpAjaxContext
	{
		public StringBuilder Html = new();
		public Dictionary<string, string> Values = new();
		public bool isAjaxEvent, refreshCmp;
		string component;
		int start;
		public void ajax_rspStartCmp(string name) { component = name; start = Html.Length; }
		public void ajax_rspEndCmp() { Values[component] = Html.ToString(start, Html.Length - start); Html.Length = start; }
	}

	public class GXWebComponent
	{
		protected IGxContext context;
		protected bool IsMain;
		protected string sPrefix = "";
		bool justCreated;
		Dictionary<string, string> events = new();
		public string Name { get; set; }
		public void ComponentInit() { createObjects(); initialize(); }
		protected virtual void createObjects() { }
		public virtual void initialize() { }
		public virtual void initialize_properties() { }
		public virtual void InitializeDynEvents() { }
		public virtual bool SupportAjaxEvent() => true;
		public virtual void setparameters(Object[] obj) { }
		public virtual string getresponse(string sGXDynURL) => "";
		public virtual void componentprepare(Object[] obj) { }
		public virtual void componentbind(Object[] obj) { }
		public virtual void componentrestorestate(string sPPrefix, string sPSFPrefix) { }
		public virtual void componentdraw() { }
		public virtual void cleanup() { }
		public void setjustcreated() => justCreated = true;
		public bool GetJustCreated() => justCreated;
		protected bool IsUrlCreated() => false;
		protected Object getParm(Object[] obj, int index) => obj[index];
		protected string cgiGet(string name) => context.cgiGet(name) ?? "";
		protected bool isFullAjaxMode() => context.httpAjaxContext.isAjaxEvent;
		/// <summary>
		/// AssignAttri and AssignProp do nothing in this stub. In GeneXus they add the changed
		/// value or control property to the Ajax response, so here only the oparms and the loaded
		/// grid rows reach the client.
		/// </summary>
		protected void AssignAttri(string prefix, bool b, string name, string value) { }
		protected void AssignProp(string prefix, bool b, string control, string property, string value, bool b2) { }
		protected void AddComponentObject(string prefix, string name, bool justCreated) { }
		protected void SaveComponentMsgList(string prefix) { }
		protected void disableJsOutput() { }
		protected void enableJsOutput() { }
		protected void flushBuffer() { }
		protected void setEventMetadata(string name, string metadata) => events[name] = events.GetValueOrDefault(name) + metadata;

		/// <summary>Sends a loaded grid row back with the event's response.</summary>
		protected void DoAjaxLoad(int grid, GXWebRow row)
		{
			var values = context.httpAjaxContext.Values;
			values[sPrefix + "Grid" + grid] = values.GetValueOrDefault(sPrefix + "Grid" + grid) + row;
		}

		public static GXWebComponent getWebComponent(Type caller, string nameSpace, string name, Object[] args)
		{
			Type type = caller.Assembly.GetType(nameSpace + "." + name);
			return type == null ? new GXNullWebComponent() : (GXWebComponent)Activator.CreateInstance(type, args);
		}

		/// <summary>
		/// Runs an event as the browser's client and the runtime do, from the metadata that InitializeDynEvents
		/// registered: each iparm's field is set from the posted value of its fld (else its control and property,
		/// else its av), the handler runs (and Refresh after a DoAjaxRefreshCmp), and each oparm's value comes back
		/// under that same name, with the HTML drawn into component wrappers and the grid rows loaded.
		/// </summary>
		public Dictionary<string, string> ExecuteAjaxEvent(string name)
		{
			HttpAjaxContext ajax = context.httpAjaxContext;
			ajax.isAjaxEvent = true;
			initialize_properties();
			InitializeDynEvents();
			string[] metadata = (events.GetValueOrDefault(name) ?? events[name.Trim('\'')]).Split(",oparms:");
			string prefix = sPrefix;
			foreach (var parm in Parms(metadata[0]))
			{
				string value = context.cgiGet(prefix + Key(parm));
				if (value != null && parm.TryGetValue("av", out string av))
				{
					FieldInfo field = Field(av);
					Type type = field.FieldType;
					field.SetValue(this, type == typeof(string) ? value : type == typeof(DateTime) ? context.localUtil.CToD(value, 0) : Convert.ChangeType(context.localUtil.CToN(value, ".", ","), type));
				}
			}
			Run(Regex.Match(metadata[0], "handler:'(\\w+)'").Groups[1].Value);
			if (ajax.refreshCmp)
			{
				Run("Refresh");
			}
			var response = new Dictionary<string, string>();
			foreach (var parm in Parms(metadata[1]))
			{
				if (parm.TryGetValue("av", out string av) && Field(av).GetValue(this) is IConvertible value)
				{
					response[prefix + Key(parm)] = value is DateTime d ? context.localUtil.Format(d, "99/99/9999") : Convert.ToString(value, CultureInfo.InvariantCulture);
				}
			}
			foreach (var kv in ajax.Values)
			{
				response[kv.Key] = kv.Value;
			}
			return response;
		}

		static IEnumerable<Dictionary<string, string>> Parms(string list)
		{
			foreach (Match parm in Regex.Matches(list, "{([^{}]*)}"))
			{
				var attributes = new Dictionary<string, string>();
				foreach (Match a in Regex.Matches(parm.Groups[1].Value, "(\\w+):'?([^',]*)"))
				{
					attributes[a.Groups[1].Value] = a.Groups[2].Value;
				}
				yield return attributes;
			}
		}

		static string Key(Dictionary<string, string> parm) => parm.GetValueOrDefault("fld") ?? (parm.ContainsKey("ctrl") ? parm["ctrl"] + "_" + parm.GetValueOrDefault("prop") : parm["av"]);

		FieldInfo Field(string name) => GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);

		void Run(string handler) => GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(this, null);
	}

	/// <summary>An empty component slot.</summary>
	public class GXNullWebComponent : GXWebComponent { }
}

namespace GeneXus.Http.Server
{
	public class GxHttpRequest { public GxHttpRequest(IGxContext context) { } }
}

// Namespaces that the programs import and call nothing of.
namespace GeneXus.Http.Client { class GxHttpClient { } }

namespace GeneXus.Encryption { class Crypto { } }
