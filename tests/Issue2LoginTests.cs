// Issue 2: the start and the login job, run as IDHttpHandler runs a session (see Browser.cs).
using System.Web;
using Xunit;

public class LoginTests
{
	const string Pwd = TestApp.Pwd;

	// The data of an earlier session: a user of role 2 that may handle one of two applications.
	static string Site()
	{
		MyWebEntryPoint w = TestApp.New();
		TestApp.AddUser(w, "mario@example.it", MyWebEntryPoint.ROLE_ADMIN, 0, TestApp.App(w, "Gestionale"));
		TestApp.App(w, "Magazzino");
		w.SaveROOT();
		return w.RealPath;
	}

	[Fact]
	public void UserSignsInAndSeesOnlyHisApplications()
	{
		MyWebEntryPoint w;
		string page = BrowserRequest.SignIn(Site(), "mario@example.it", out w);
		Assert.Contains("Gestionale", page);
		Assert.DoesNotContain("Magazzino", page);
		Assert.Equal("mario@example.it", w.CURRENTUSER.getUSERNAME().stringValue());
	}

	[Theory]
	[InlineData("nessuno@example.it", Pwd, "non è stato riconosciuto")]   // unknown user
	[InlineData("mario@example.it", "sbagliata", "password non è corretta")] // wrong password
	[InlineData("", "", "non è stato riconosciuto")]                        // empty field: a probe with no values finds no one
	public void RefusedLoginSaysWhy(string user, string pwd, string message)
	{
		MyWebEntryPoint w;
		string page = BrowserRequest.SignIn(Site(), user, out w, pwd);
		Assert.Contains(message, HttpUtility.HtmlDecode(page));
		Assert.Null(w.CURRENTUSER);
	}
}
