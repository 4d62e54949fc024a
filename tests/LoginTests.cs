// The start and the login job, run as IDHttpHandler runs a session (see Browser.cs).
using System.Web;
using Xunit;

public class LoginTests
{
	const string Pwd = TestApp.Pwd;

	[Fact]
	public void UserSignsInAndSeesOnlyHisApplications()
	{
		MyWebEntryPoint w;
		string page = BrowserRequest.SignIn(UsersDomainSite.New(), "mario@example.it", out w);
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
		string page = BrowserRequest.SignIn(UsersDomainSite.New(), user, out w, pwd);
		Assert.Contains(message, HttpUtility.HtmlDecode(page));
		Assert.Null(w.CURRENTUSER);
	}
}
