// Issue 2: the start and the login job, run as IDHttpHandler runs a session: requests go through
// MyWebEntryPoint.HandleRequest, the page is the HTML a browser gets, a POST carries its inputs.
using System;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.Hosting;
using com.obrivia;
using Xunit;

/// <summary>A request of the browser: GET, or POST with form fields.</summary>
class BrowserRequest : SimpleWorkerRequest
{
	readonly byte[] body;

	public BrowserRequest(string query, string form, TextWriter output)
		: base("/IDManager", AppDomain.CurrentDomain.BaseDirectory, "IDManager.aspx", query, output)
	{
		body = form == null ? null : Encoding.UTF8.GetBytes(form);
	}

	public override string GetHttpVerbName() { return body == null ? "GET" : "POST"; }
	public override byte[] GetPreloadedEntityBody() { return body; }
	public override bool IsEntireEntityBodyIsPreloaded() { return true; }
	public override string GetKnownRequestHeader(int index)
	{
		if (body != null && index == HeaderContentType) return "application/x-www-form-urlencoded";
		if (body != null && index == HeaderContentLength) return body.Length.ToString();
		return base.GetKnownRequestHeader(index);
	}

	/// <summary>Sends the request to the session and gives back the page.</summary>
	public static string Send(MyWebEntryPoint w, string form = null)
	{
		StringWriter page = new StringWriter();
		HttpContext ctx = new HttpContext(new BrowserRequest("", form, page));
		w.HandleRequest(ctx.Request, ctx.Response);
		ctx.Response.Flush();
		return page.ToString();
	}

	/// <summary>The input-name prefix of the first panel in the page (F<form>_<frame>_).</summary>
	public static string Panel(string page)
	{
		return Regex.Match(page, "name=\"(F\\d+_\\d+_)v").Groups[1].Value;
	}
}

public class LoginTests
{
	const string Pwd = "Segreta.1";

	// The data of an earlier session: a user of role 2 that may handle one of two applications.
	static string Site()
	{
		MyWebEntryPoint w = TestApp.New();
		Application mine = new Application(w, w.IwImdb.IMDB);
		mine.Init();
		mine.setNAME(new IDVariant("Gestionale"));
		w.ROOTSYSTEM.APPLICATIONS.Add(mine);
		Application other = new Application(w, w.IwImdb.IMDB);
		other.Init();
		other.setNAME(new IDVariant("Magazzino"));
		w.ROOTSYSTEM.APPLICATIONS.Add(other);
		User u = new User(w, w.IwImdb.IMDB);
		u.Init();
		w.ROOTSYSTEM.USERS.Add(u);
		u.setUSERNAME(new IDVariant("mario@example.it"));
		u.setPASSWORD(new IDVariant(new SimpleCrypter().Encrypt("<ENCRYPTION_KEY>", Pwd)));
		u.setROLE(new IDVariant(MyWebEntryPoint.ROLE_ADMIN));
		ApplicationUser au = new ApplicationUser(w, w.IwImdb.IMDB);
		au.Init();
		au.setIDAPPLICAZIO(mine.getID());
		u.APPLICAUSERS.Add(au);
		w.SaveROOT();
		return w.RealPath;
	}

	static string Accedi(MyWebEntryPoint w, string page, string user, string pwd)
	{
		string p = BrowserRequest.Panel(page);
		return BrowserRequest.Send(w, p + "v3_1=" + HttpUtility.UrlEncode(user) + "&" + p + "v4_1=" + HttpUtility.UrlEncode(pwd) + "&" + p + "a6_1=1");
	}

	[Fact]
	public void UserSignsInAndSeesOnlyHisApplications()
	{
		MyWebEntryPoint w = TestApp.New(Site());
		string page = BrowserRequest.Send(w);
		Assert.Contains("Accedi", page);
		page = Accedi(w, page, "mario@example.it", Pwd);
		Assert.Contains("Gestionale", page);
		Assert.DoesNotContain("Magazzino", page);
		Assert.Equal("mario@example.it", w.CURRENTUSER.getUSERNAME().stringValue());
	}

	[Theory]
	[InlineData("nessuno@example.it", Pwd, "non è stato riconosciuto")]   // unknown user
	[InlineData("mario@example.it", "sbagliata", "password non è corretta")] // wrong password
	[InlineData("", "", "non è stato riconosciuto")]                        // empty field
	public void RefusedLoginSaysWhy(string user, string pwd, string message)
	{
		MyWebEntryPoint w = TestApp.New(Site());
		string page = Accedi(w, BrowserRequest.Send(w), user, pwd);
		Assert.Contains(message, HttpUtility.HtmlDecode(page));
		Assert.Null(w.CURRENTUSER);
	}
}
