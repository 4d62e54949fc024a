// The application list's actions, the users (ElencoUtenti, DettagliUtente) and the domain
// configuration, run as a browser runs them: requests through MyWebEntryPoint.HandleRequest.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using System.Web;
using com.obrivia;
using Xunit;

/// <summary>
/// Builds a site on disk that later sessions load through sign-in or TestApp.Reload. New returns
/// the session's RealPath, so every test starts from the same saved data.
/// </summary>
static class UsersDomainSite
{
	// An earlier session's data: a domain administrator, a role-2 user linked to the first of two
	// applications, a job of that application.
	public static string New()
	{
		// as Global.asax's Application_Start (ConfigurazioneDominio asks it for the worker session)
		if (com.obrivia.ids.WebEntryPoint.SSManager == null)
			com.obrivia.ids.WebEntryPoint.SSManager = new com.obrivia.ids.ServerSessionManager();
		// Nothing added below is on disk until SaveROOT at the end writes it all at once.
		MyWebEntryPoint w = TestApp.New();
		// Only the first application is kept. The role-2 user and the job are linked to it, which
		// lets the deletion test see both links removed, while Magazzino stays linked to no one.
		Application a1 = TestApp.App(w, "Gestionale");
		TestApp.App(w, "Magazzino");
		// The -1 and 0 passed here are the same create values ListFollowsRole passes, where -1
		// shows Aggiungi to role 2 and 0 hides it.
		TestApp.AddUser(w, "admin@example.it", MyWebEntryPoint.ROLE_SYSADMIN, -1);
		// This user's name is the one ConfirmChecksTheUser reuses to get "non è disponibile". It
		// is also the second row of ElencoUtenti, which AnnullaLeavesTheUserAsItWas opens.
		TestApp.AddUser(w, "mario@example.it", MyWebEntryPoint.ROLE_ADMIN, 0, a1);
		// The job holds its application's ID rather than the object. Deleting Gestionale has to
		// find the job by that ID for rs.JOB to end empty.
		Job j = new Job(w, w.IwImdb.IMDB);
		j.Init();
		j.setIDAPPLICATIO(a1.getID());
		w.ROOTSYSTEM.JOB.Add(j);
		w.SaveROOT();
		return w.RealPath;
	}
}

public class ApplicationListTests
{
	[Fact]
	public void AdminDeletesApplicationWithItsJobsAndLinks()
	{
		string site = UsersDomainSite.New();
		MyWebEntryPoint w;
		string page = BrowserRequest.SignIn(site, "admin@example.it", out w);
		// Index 1 picks the Gestionale row, as the question checked below shows. Checking the
		// question before Answer makes a delete that didn't ask fail here.
		page = BrowserRequest.Click(w, page, "Elimina", 1);
		Assert.Contains("Sei sicuro di voler eliminare l'applicazione Gestionale?", BrowserRequest.Text(page));
		page = BrowserRequest.Answer(w, page, "yes");
		Assert.DoesNotContain("Gestionale", page);
		// Reload reads the saved state afresh, so the asserts check what was written, not the
		// session's memory.
		RootSystem rs = TestApp.Reload(site);
		Assert.Equal(new[] { "Magazzino" }, rs.APPLICATIONS.GetLoopCollection().Cast<Application>().Select(a => a.getNAME().stringValue()));
		Assert.Equal(0, rs.JOB.Count());
		// The role-2 user was linked only to Gestionale and the administrator to nothing, so every
		// user must end with no links.
		Assert.All(rs.USERS.GetLoopCollection().Cast<User>(), u => Assert.Equal(0, u.APPLICAUSERS.Count()));
	}

	[Fact]
	public void ButtonsOpenTheirForms()
	{
		string site = UsersDomainSite.New();
		MyWebEntryPoint w;
		string page = BrowserRequest.SignIn(site, "admin@example.it", out w);
		// Each form is closed with close= and its form number before the next click, so the
		// application list is the current page again.
		Assert.Contains("<legend>Dettagli Applicazione", BrowserRequest.Click(w, page, "Dettagli", 1));
		page = BrowserRequest.Send(w, "close=" + MyGlb.FRM_DETTAGAPPLIC);
		Assert.Contains("<legend>Gestione Manager", BrowserRequest.Click(w, page, "Configura Dominio"));
		page = BrowserRequest.Send(w, "close=" + MyGlb.FRM_CONFIGDOMINI);
		Assert.Contains("<legend>Elenco Utenti", BrowserRequest.Click(w, page, "Gestisci Utenti"));
		page = BrowserRequest.Send(w, "close=" + MyGlb.FRM_ELENCOUTENTI);
		// Ricarica shows what another session saved meanwhile
		MyWebEntryPoint other = TestApp.New(site);
		// The second session loads the saved state before adding a third application and saving
		// it. The first session's page is not refreshed by this.
		other.LoadROOT(new IDVariant(-1));
		TestApp.App(other, "Contabilita");
		other.SaveROOT();
		Assert.DoesNotContain("Contabilita", page);
		Assert.Contains("Contabilita", BrowserRequest.Click(w, page, "Ricarica"));
	}

	// Role 1 deletes and configures the domain; role 2 sees only its applications, and Aggiungi
	// only when it may create applications.
	[Theory]
	[InlineData(MyWebEntryPoint.ROLE_SYSADMIN, -1, true, true, true)]
	[InlineData(MyWebEntryPoint.ROLE_ADMIN, -1, false, false, true)]
	[InlineData(MyWebEntryPoint.ROLE_ADMIN, 0, false, false, false)]
	public void ListFollowsRole(int role, int canCreate, bool allApps, bool admin, bool add)
	{
		string site = UsersDomainSite.New();
		// A third user with the row's role and create value is linked to Gestionale only, saved,
		// and then signs in on the same site.
		MyWebEntryPoint w = TestApp.New(site);
		w.LoadROOT(new IDVariant(-1));
		TestApp.AddUser(w, "utente@example.it", role, canCreate, TestApp.First<Application>(w.ROOTSYSTEM.APPLICATIONS));
		w.SaveROOT();
		string page = BrowserRequest.SignIn(site, "utente@example.it", out w);
		Assert.Contains("Gestionale", page);
		// Magazzino is linked to no one, so it appears only when the role sees every application.
		Assert.Equal(allApps, page.Contains("Magazzino"));
		Assert.Equal(admin, BrowserRequest.Button(page, "Elimina") != null);
		Assert.Equal(admin, BrowserRequest.Button(page, "Configura Dominio") != null);
		Assert.Equal(add, BrowserRequest.Button(page, "Aggiungi") != null);
	}
}

public class UsersTests
{
	static string Fill(string user, string pwd, string confirm, string name, string last, string role)
	{
		// Fills the new-user panel's fields v2 to v8 with user name, password, confirmation, first
		// name, last name, role and 0. Only the user name is URL-encoded because of its @. The
		// trailing & lets the string be sent as the request's extra fields.
		return "F4_2_v2_1=" + HttpUtility.UrlEncode(user) + "&F4_2_v3_1=" + pwd + "&F4_2_v4_1=" + confirm + "&F4_2_v5_1=" + name + "&F4_2_v6_1=" + last + "&F4_2_v7_1=" + role + "&F4_2_v8_1=0&";
	}

	[Fact]
	public void AdminAddsUserWithApplicationsThenDeletesIt()
	{
		string site = UsersDomainSite.New();
		MyWebEntryPoint w;
		string page = BrowserRequest.SignIn(site, "admin@example.it", out w);
		page = BrowserRequest.Click(w, page, "Gestisci Utenti");
		page = BrowserRequest.Click(w, page, "Aggiungi");
		Assert.Contains("<legend>Registrazione nuovo account", page);
		page = BrowserRequest.Click(w, page, "Conferma", 1, Fill("luigi@example.it", "Password.9", "Password.9", "Luigi", "Verdi", "2"));
		User u = TestApp.Reload(site).USERS.GetLoopCollection().Cast<User>().Single(x => x.getUSERNAME().stringValue() == "luigi@example.it");
		// The stored password decrypts back to what was typed but is not that text itself.
		Assert.Equal("Password.9", new SimpleCrypter().Decrypt("<ENCRYPTION_KEY>", u.getPASSWORD().stringValue()));
		Assert.NotEqual("Password.9", u.getPASSWORD().stringValue());

		// the domain administrator gives him the second application
		page = BrowserRequest.Click(w, page, "Dettagli", 3);
		Assert.Contains("Può gestire", BrowserRequest.Text(page));
		// his password is not sent to the browser, and a Conferma that leaves it keeps it
		Assert.DoesNotContain("Password.9", page);
		// Only the checkbox of the second application row is sent. The password fields stay empty,
		// and the asserts below show the saved password survives that.
		page = BrowserRequest.Click(w, page, "Conferma", 1, "F4_3_v4_2=-1&");
		u = TestApp.Reload(site).USERS.GetLoopCollection().Cast<User>().Single(x => x.getUSERNAME().stringValue() == "luigi@example.it");
		Assert.Equal("Password.9", new SimpleCrypter().Decrypt("<ENCRYPTION_KEY>", u.getPASSWORD().stringValue()));
		string magazzino = TestApp.Reload(site).APPLICATIONS.GetLoopCollection().Cast<Application>().Single(a => a.getNAME().stringValue() == "Magazzino").getID().stringValue();
		// The new user was saved with no application, so Magazzino is its only link after this
		// Conferma.
		Assert.Equal(new[] { magazzino }, u.APPLICAUSERS.GetLoopCollection().Cast<ApplicationUser>().Select(x => x.getIDAPPLICAZIO().stringValue()));

		// a user is deleted after confirmation
		page = BrowserRequest.Click(w, page, "Elimina", 3);
		page = BrowserRequest.Answer(w, page, "yes");
		Assert.DoesNotContain("luigi@example.it", page);
		// Only the two users from UsersDomainSite.New remain.
		Assert.Equal(2, TestApp.Reload(site).USERS.Count());
	}

	// Every check of Conferma stops the save with its message.
	[Theory]
	[InlineData("corto", "Password.9", "Password.9", "Luigi", "Verdi", "2", "troppo corto")]
	[InlineData("luigi@example.it", "Password.9", "Password.8", "Luigi", "Verdi", "2", "non corrisponde")]
	[InlineData("luigi@example.it", "breve", "breve", "Luigi", "Verdi", "2", "password indicata è troppo corta")]
	[InlineData("luigi@example.it", "Password.9", "Password.9", "Luigi", "", "2", "Devi indicare un cognome")]
	[InlineData("luigi@example.it", "Password.9", "Password.9", "", "Verdi", "2", "Devi indicare un nome")]
	[InlineData("luigi@example.it", "Password.9", "Password.9", "Luigi", "Verdi", "", "Devi indicare un ruolo")]
	[InlineData("mario@example.it", "Password.9", "Password.9", "Luigi", "Verdi", "2", "non è disponibile")]
	public void ConfirmChecksTheUser(string user, string pwd, string confirm, string name, string last, string role, string message)
	{
		string site = UsersDomainSite.New();
		MyWebEntryPoint w;
		string page = BrowserRequest.SignIn(site, "admin@example.it", out w);
		page = BrowserRequest.Click(w, BrowserRequest.Click(w, page, "Gestisci Utenti"), "Aggiungi");
		page = BrowserRequest.Click(w, page, "Conferma", 1, Fill(user, pwd, confirm, name, last, role));
		Assert.Contains(message, BrowserRequest.Text(page));
		// A refused Conferma saves nothing, so the count stays at the two saved users.
		Assert.Equal(2, TestApp.Reload(site).USERS.Count());
	}

	[Fact]
	public void AnnullaLeavesTheUserAsItWas()
	{
		string site = UsersDomainSite.New();
		MyWebEntryPoint w;
		string page = BrowserRequest.SignIn(site, "admin@example.it", out w);
		page = BrowserRequest.Click(w, BrowserRequest.Click(w, page, "Gestisci Utenti"), "Dettagli", 2);
		// Torna indietro discards both the changed first name and the ticked application.
		page = BrowserRequest.Click(w, page, "Torna indietro", 1, "F4_2_v5_1=Cambiato&F4_3_v4_2=-1&");
		Assert.Contains("<legend>Elenco Utenti", page);
		User u = TestApp.Reload(site).USERS.GetLoopCollection().Cast<User>().Single(x => x.getUSERNAME().stringValue() == "mario@example.it");
		Assert.Equal("Nome", u.getNAME().stringValue());
		Assert.Equal(1, u.APPLICAUSERS.Count());
	}
}

public class DomainConfigurationTests
{
	[Fact]
	public void ConfermaStoresPasswordsEncryptedAndShowsThemDecrypted()
	{
		string site = UsersDomainSite.New();
		// The folder is created so the path exists. It is sent with backslashes, and the assert
		// below expects it stored with forward slashes and a trailing slash.
		string apps = Directory.CreateDirectory(Path.Combine(site, "apps")).FullName;
		MyWebEntryPoint w;
		string page = BrowserRequest.SignIn(site, "admin@example.it", out w);
		page = BrowserRequest.Click(w, page, "Configura Dominio");
		page = BrowserRequest.Click(w, page, "Conferma", 1, "F13_1_v2_1=" + HttpUtility.UrlEncode(apps.Replace('/', '\\')) + "&F13_1_v5_1=web.Pass1&F13_1_v10_1=smtp.Pass2&");
		// Conferma closes the form only when it accepts the data.
		Assert.DoesNotContain("<legend>Gestione Manager", page);
		RootSystem rs = TestApp.Reload(site);
		Assert.Equal(apps + "/", rs.getDEFAUAPPPATH().stringValue());
		// The web password is stored in a form other than the one typed, and GetWebPassword
		// decodes it back. The SMTP password is read back through SimpleCrypter instead.
		Assert.NotEqual("web.Pass1", rs.getWEBSERVEPASS().stringValue());
		Assert.Equal("web.Pass1", rs.GetWebPassword().stringValue());
		Assert.Equal("smtp.Pass2", new SimpleCrypter().Decrypt("CRYPT_KEY_PLACEHOLDER", rs.getEMAILPASSWOR().stringValue()));

		// reopened: decrypted for editing; Indietro leaves them encrypted for the next save
		page = BrowserRequest.Click(w, page, "Configura Dominio");
		Assert.Contains("value=\"web.Pass1\"", page);
		page = BrowserRequest.Click(w, page, "Torna indietro");
		// Saving after Torna indietro must not store the decrypted text shown for editing: the
		// password still reads back as typed.
		w.SaveROOT();
		Assert.Equal("web.Pass1", TestApp.Reload(site).GetWebPassword().stringValue());
	}

	[Fact]
	public void VerificaWritesTheCheckFileThenAsksIIS()
	{
		string site = UsersDomainSite.New();
		// Points the IIS part of the check at a metabase file inside the site folder.
		Environment.SetEnvironmentVariable("IDM_IIS_METABASE", Path.Combine(site, "metabase.xml"));
		MyWebEntryPoint w;
		string page = BrowserRequest.SignIn(site, "admin@example.it", out w);
		page = BrowserRequest.Click(w, page, "Configura Dominio");
		page = BrowserRequest.Click(w, page, "Verifica", 1, "F13_1_v2_1=" + HttpUtility.UrlEncode(site + "/") + "&");
		Assert.Contains("Dati utente corretti", BrowserRequest.Text(page));
		// Verifica removes the check file once it has written it.
		Assert.False(File.Exists(Path.Combine(site, "IDManager_UserCheck")));
		page = BrowserRequest.Answer(w, page, "ok");
		// a folder that doesn't exist is not made by the check: the write fails
		page = BrowserRequest.Click(w, page, "Verifica", 1, "F13_1_v2_1=" + HttpUtility.UrlEncode(site + "/nuova/") + "&");
		Assert.Contains("Impossibile scrivere un file", BrowserRequest.Text(page));
		Assert.False(Directory.Exists(Path.Combine(site, "nuova")));
	}

	[Fact]
	public async Task TestEmailReachesTheSmtpServer()
	{
		// Port 0 lets the system choose a free port. Smtp reads on its own task because the
		// sending request blocks until the SMTP exchange ends.
		TcpListener sink = new TcpListener(IPAddress.Loopback, 0);
		sink.Start();
		Task<string> mail = Task.Run(() => BrowserRequest.Smtp(sink));
		string site = UsersDomainSite.New();
		MyWebEntryPoint w;
		string page = BrowserRequest.SignIn(site, "admin@example.it", out w);
		page = BrowserRequest.Click(w, page, "Configura Dominio");
		// Fields v8, v11 and v12 carry the server host, the listener's port and 0.
		page = BrowserRequest.Click(w, page, "Verifica SMTP", 1, "F13_1_v8_1=127.0.0.1&F13_1_v11_1=" + ((IPEndPoint)sink.LocalEndpoint).Port + "&F13_1_v12_1=0&");
		Assert.Contains("Inserire l'indirizzo e-mail", BrowserRequest.Text(page));
		page = BrowserRequest.Answer(w, page, "ok", "dest@example.it");
		Assert.Contains("E-mail inviata con successo", BrowserRequest.Text(page));
		// WhenAny against a 10-second delay bounds the wait. If no mail has arrived by then,
		// Assert.Same fails instead of the test hanging.
		Assert.Same(mail, await Task.WhenAny(mail, Task.Delay(10000)));
		string sent = await mail;
		Assert.Contains("Subject: Test IDManager", sent);
		Assert.Contains("dest@example.it", sent);
		sink.Stop();
	}

	[Fact]
	public void RtcTranslateOpensTheTranslator()
	{
		string site = UsersDomainSite.New();
		MyWebEntryPoint w = TestApp.New(site);
		w.LoadROOT(new IDVariant(-1));
		// The added role-1 user has create value 0, yet still gets Configura Dominio and its RTC
		// Translate button.
		TestApp.AddUser(w, "translator@vendor.example", MyWebEntryPoint.ROLE_SYSADMIN, 0);
		w.SaveROOT();
		string page = BrowserRequest.SignIn(site, "translator@vendor.example", out w);
		page = BrowserRequest.Click(w, BrowserRequest.Click(w, page, "Configura Dominio"), "RTC Translate");
		Assert.Contains("<legend>Gestione Traduzioni", page);
		// The translator opened from the domain form works on an SQLite RTC database.
		Assert.Equal(IDConnection.DB_SQLITE, w.RTCDBObject.DBaseType());
	}
}
