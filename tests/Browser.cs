// The tests' one browser: requests go through MyWebEntryPoint.HandleRequest as IDHttpHandler sends
// them (the page is the HTML a browser gets, a POST carries its inputs), COM requests through
// IDHttpHandlerCOM as the web server hands them over; and the small servers the jobs talk to
// (a managed application's COM page, an SMTP server).
using System;
using System.Collections.Specialized;
using System.Runtime.CompilerServices;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Web;
using System.Web.Hosting;
using Xunit;

/// <summary>A request of the browser: GET, or POST with form fields (multipart with a file).</summary>
class BrowserRequest : SimpleWorkerRequest
{
	const string Boundary = "----idmanagerupload";
	readonly byte[] body;
	readonly bool multipart;

	public BrowserRequest(string query, string form, TextWriter output, bool multipart = false)
		: base("/IDManager", AppDomain.CurrentDomain.BaseDirectory, "IDManager.aspx", query, output)
	{
		body = form == null ? null : Encoding.UTF8.GetBytes(form);
		this.multipart = multipart;
	}

	public override string GetHttpVerbName() { return body == null ? "GET" : "POST"; }
	public override byte[] GetPreloadedEntityBody() { return body; }
	public override bool IsEntireEntityBodyIsPreloaded() { return true; }
	public override string GetKnownRequestHeader(int index)
	{
		if (body != null && index == HeaderContentType) return multipart ? "multipart/form-data; boundary=" + Boundary : "application/x-www-form-urlencoded";
		if (body != null && index == HeaderContentLength) return body.Length.ToString();
		return base.GetKnownRequestHeader(index);
	}

	static readonly ConditionalWeakTable<MyWebEntryPoint, string> shown = new ConditionalWeakTable<MyWebEntryPoint, string>();

	/// <summary>Sends the request to the session and gives back the page. A POST carries every input
	/// of the page the session showed last, as a browser posts it, with the fields of form in place.</summary>
	public static string Send(MyWebEntryPoint w, string form = null, bool multipart = false)
	{
		string last;
		if (form != null && !multipart && shown.TryGetValue(w, out last)) form = Post(last, form);
		StringWriter page = new StringWriter();
		HttpContext ctx = new HttpContext(new BrowserRequest("", form, page, multipart));
		w.HandleRequest(ctx.Request, ctx.Response);
		ctx.Response.Flush();
		shown.Remove(w);
		shown.Add(w, page.ToString());
		return page.ToString();
	}

	/// <summary>Posts, as the page's form sends a file, every input of the page, the button and the text file in input.</summary>
	public static string Upload(MyWebEntryPoint w, string button, string input, string fileName, string file)
	{
		string part = "--" + Boundary + "\r\nContent-Disposition: form-data; name=\"", last;
		StringBuilder sb = new StringBuilder();
		NameValueCollection all = Inputs(shown.TryGetValue(w, out last) ? last : "", button + "=1");
		foreach (string k in all.AllKeys) sb.Append(part).Append(k).Append("\"\r\n\r\n").Append(all[k]).Append("\r\n");
		return Send(w, sb + part + input + "\"; filename=\"" + fileName + "\"\r\nContent-Type: text/xml\r\n\r\n" + file + "\r\n--" + Boundary + "--\r\n", true);
	}

	/// <summary>The inputs of page, URL-encoded, with the fields of form in place.</summary>
	static string Post(string page, string form)
	{
		NameValueCollection all = Inputs(page, form);
		StringBuilder sb = new StringBuilder();
		foreach (string k in all.AllKeys) sb.Append(sb.Length > 0 ? "&" : "").Append(HttpUtility.UrlEncode(k)).Append('=').Append(HttpUtility.UrlEncode(all[k]));
		return sb.ToString();
	}

	/// <summary>The inputs of page (text, password, hidden, selected options, text areas) with the fields of form in place.</summary>
	static NameValueCollection Inputs(string page, string form)
	{
		NameValueCollection all = new NameValueCollection();
		foreach (Match m in Regex.Matches(page, "<input type=\"(?:text|password|hidden)\" name=\"([^\"]+)\" value=\"([^\"]*)\"|<textarea name=\"([^\"]+)\"[^>]*>(.*?)</textarea>|<select name=\"([^\"]+)\"[^>]*>(.*?)</select>", RegexOptions.Singleline))
		{
			if (m.Groups[1].Success) all[HttpUtility.HtmlDecode(m.Groups[1].Value)] = HttpUtility.HtmlDecode(m.Groups[2].Value);
			else if (m.Groups[3].Success) all[HttpUtility.HtmlDecode(m.Groups[3].Value)] = HttpUtility.HtmlDecode(m.Groups[4].Value);
			else
			{
				Match o = Regex.Match(m.Groups[6].Value, "<option value=\"([^\"]*)\" selected>");
				if (!o.Success) o = Regex.Match(m.Groups[6].Value, "<option value=\"([^\"]*)\"");
				all[HttpUtility.HtmlDecode(m.Groups[5].Value)] = o.Success ? HttpUtility.HtmlDecode(o.Groups[1].Value) : "";
			}
		}
		NameValueCollection own = HttpUtility.ParseQueryString(form);
		foreach (string k in own.AllKeys) if (k != null) all[k] = own[k];
		return all;
	}

	/// <summary>The input-name prefix of the first panel in the page (F<form>_<frame>_).</summary>
	public static string Panel(string page)
	{
		return Regex.Match(page, "name=\"(F\\d+_\\d+_)v").Groups[1].Value;
	}

	/// <summary>A new session on the site, after Accedi with user and pwd: the page it shows.</summary>
	public static string SignIn(string site, string user, out MyWebEntryPoint w, string pwd = TestApp.Pwd)
	{
		w = TestApp.New(site);
		string login = Send(w);
		Assert.Contains("Accedi", login);
		string p = Panel(login);
		return Send(w, p + "v3_1=" + HttpUtility.UrlEncode(user) + "&" + p + "v4_1=" + HttpUtility.UrlEncode(pwd) + "&" + p + "a6_1=1");
	}

	/// <summary>The name of the n-th button (1-based) labelled label in the active form, null when there is none.</summary>
	public static string Button(string page, string label, int n = 1)
	{
		int active = page.LastIndexOf("class=\"form active");
		MatchCollection m = Regex.Matches(active < 0 ? page : page.Substring(active), "<button type=\"submit\" name=\"([^\"]+)\" value=\"1\"[^>]*>" + Regex.Escape(label) + "</button>");
		return m.Count >= n ? m[n - 1].Groups[1].Value : null;
	}

	/// <summary>The name of the button or input labelled Label anywhere in the page (a tree node, a field click).</summary>
	public static string Named(string page, string Label)
	{
		Match m = Regex.Match(page, "name=\"([^\"]+)\" value=\"[^\"]*\"[^>]*>" + Regex.Escape(Label) + "<");
		Assert.True(m.Success, "button " + Label);
		return m.Groups[1].Value;
	}

	/// <summary>The post that fires the command with this caption.</summary>
	public static string Command(string page, string Caption)
	{
		return "cmd=" + Regex.Match(page, "name=\"cmd\" value=\"([0-9_]+)\"[^>]*>" + Caption + "<").Groups[1].Value;
	}

	public static string Click(MyWebEntryPoint w, string page, string label, int n = 1, string values = "")
	{
		string b = Button(page, label, n);
		Assert.True(b != null, "no button " + label);
		return Send(w, values + b + "=1");
	}

	/// <summary>Answers the pending question with answer ("yes", "no", "ok") and, for an InputBox, a value.</summary>
	public static string Answer(MyWebEntryPoint w, string page, string answer, string input = null)
	{
		string id = Regex.Match(page, "name=\"msg_(?:yes|ok)\" value=\"(\\d+)\"").Groups[1].Value;
		return Send(w, "msg_" + answer + "=" + id + (input == null ? "" : "&msg_input_" + id + "=" + HttpUtility.UrlEncode(input)));
	}

	public static string Text(string page)
	{
		return HttpUtility.HtmlDecode(page);
	}

	/// <summary>The text of the active form.</summary>
	public static string Active(string page)
	{
		int a = page.LastIndexOf("class=\"form active");
		return Text(a < 0 ? page : page.Substring(a));
	}

	/// <summary>The answer of the COM page's handler to a COM request with this body.</summary>
	public static string Com(string body)
	{
		StringWriter answer = new StringWriter();
		HttpContext ctx = new HttpContext(new BrowserRequest("", body, answer));
		new com.obrivia.components.RTCDesigner.IDHttpHandlerCOM().ProcessRequest(ctx);
		ctx.Response.Flush();
		return answer.ToString();
	}

	/// <summary>A managed application's COM page on a free local port: its URL; stop l when done.</summary>
	public static string ServeCom(out HttpListener l)
	{
		int port = FreePort();
		HttpListener listener = l = new HttpListener();
		l.Prefixes.Add("http://127.0.0.1:" + port + "/");
		l.Start();
		Task.Run(() =>
		{
			while (listener.IsListening)
			{
				HttpListenerContext c;
				try { c = listener.GetContext(); } catch (Exception) { return; }
				byte[] b = Encoding.UTF8.GetBytes(Com(new StreamReader(c.Request.InputStream).ReadToEnd()));
				c.Response.OutputStream.Write(b, 0, b.Length);
				c.Response.Close();
			}
		});
		return "http://127.0.0.1:" + port + "/App/App.aspx";
	}

	public static int FreePort()
	{
		TcpListener t = new TcpListener(IPAddress.Loopback, 0);
		t.Start();
		int p = ((IPEndPoint)t.LocalEndpoint).Port;
		t.Stop();
		return p;
	}

	/// <summary>A one-message SMTP server: answers every command, returns what it was sent.</summary>
	public static string Smtp(TcpListener l)
	{
		using (TcpClient c = l.AcceptTcpClient())
		using (NetworkStream s = c.GetStream())
		using (StreamReader r = new StreamReader(s))
		using (StreamWriter o = new StreamWriter(s) { AutoFlush = true, NewLine = "\r\n" })
		{
			StringBuilder all = new StringBuilder();
			o.WriteLine("220 sink");
			string line;
			bool data = false;
			while ((line = r.ReadLine()) != null)
			{
				all.AppendLine(line);
				if (data) { if (line == ".") { data = false; o.WriteLine("250 ok"); } continue; }
				string cmd = line.Length >= 4 ? line.Substring(0, 4).ToUpperInvariant() : line;
				if (cmd == "DATA") { data = true; o.WriteLine("354 go"); }
				else if (cmd == "QUIT") { o.WriteLine("221 bye"); break; }
				else o.WriteLine("250 ok");
			}
			return all.ToString();
		}
	}
}
