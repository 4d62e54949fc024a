// Issue 3: the application list's actions, the users (ElencoUtenti, DettagliUtente) and the domain
// configuration, run as a browser runs them: requests through MyWebEntryPoint.HandleRequest.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Web;
using com.obrivia;
using Xunit;

static class Browser3
{
	public const string Pwd = "Segreta.1";

	// An earlier session's data: a domain administrator, a role-2 user linked to the first of two
	// applications, a job of that application.
	public static string Site()
	{
		// as Global.asax's Application_Start (ConfigurazioneDominio asks it for the worker session)
		if (com.obrivia.ids.WebEntryPoint.SSManager == null)
			com.obrivia.ids.WebEntryPoint.SSManager = new com.obrivia.ids.ServerSessionManager();
		MyWebEntryPoint w = TestApp.New();
		Application a1 = App(w, "Gestionale"), a2 = App(w, "Magazzino");
		AddUser(w, "admin@example.it", MyWebEntryPoint.ROLE_SYSADMIN, -1);
		User u = AddUser(w, "mario@example.it", MyWebEntryPoint.ROLE_ADMIN, 0);
		ApplicationUser au = new ApplicationUser(w, w.IwImdb.IMDB);
		au.Init();
		au.setIDAPPLICAZIO(a1.getID());
		u.APPLICAUSERS.Add(au);
		Job j = new Job(w, w.IwImdb.IMDB);
		j.Init();
		j.setIDAPPLICATIO(a1.getID());
		w.ROOTSYSTEM.JOB.Add(j);
		w.SaveROOT();
		return w.RealPath;
	}

	public static Application App(MyWebEntryPoint w, string name)
	{
		Application a = new Application(w, w.IwImdb.IMDB);
		a.Init();
		a.setID(com.obrivia.doc.MDOInit.GetNewDocID());
		a.setNAME(new IDVariant(name));
		w.ROOTSYSTEM.APPLICATIONS.Add(a);
		return a;
	}

	public static User AddUser(MyWebEntryPoint w, string name, int role, int canCreate)
	{
		User u = new User(w, w.IwImdb.IMDB);
		u.Init();
		w.ROOTSYSTEM.USERS.Add(u);
		u.setUSERNAME(new IDVariant(name));
		u.setNAME(new IDVariant("Nome"));
		u.setLASTNAME(new IDVariant("Cognome"));
		u.setPASSWORD(new IDVariant(new SimpleCrypter().Encrypt("<ENCRYPTION_KEY>", Pwd)));
		u.setROLE(new IDVariant(role));
		u.setCANCREATEAPP(new IDVariant(canCreate));
		return u;
	}

	/// <summary>A new session on the site, signed in as user: the page of the application list.</summary>
	public static string SignIn(string site, string user, out MyWebEntryPoint w)
	{
		w = TestApp.New(site);
		string p = BrowserRequest.Panel(BrowserRequest.Send(w));
		return BrowserRequest.Send(w, p + "v3_1=" + HttpUtility.UrlEncode(user) + "&" + p + "v4_1=" + HttpUtility.UrlEncode(Pwd) + "&" + p + "a6_1=1");
	}

	/// <summary>The name of the n-th button (1-based) labelled label in the active form, null when there is none.</summary>
	public static string Button(string page, string label, int n = 1)
	{
		int active = page.LastIndexOf("class=\"form active");
		MatchCollection m = Regex.Matches(active < 0 ? page : page.Substring(active), "<button type=\"submit\" name=\"([^\"]+)\" value=\"1\"[^>]*>" + Regex.Escape(label) + "</button>");
		return m.Count >= n ? m[n - 1].Groups[1].Value : null;
	}

	public static string Click(MyWebEntryPoint w, string page, string label, int n = 1, string values = "")
	{
		string b = Button(page, label, n);
		Assert.True(b != null, "no button " + label);
		return BrowserRequest.Send(w, values + b + "=1");
	}

	/// <summary>Answers the pending question with answer ("yes", "no", "ok") and, for an InputBox, a value.</summary>
	public static string Answer(MyWebEntryPoint w, string page, string answer, string input = null)
	{
		string id = Regex.Match(page, "name=\"msg_(?:yes|ok)\" value=\"(\\d+)\"").Groups[1].Value;
		return BrowserRequest.Send(w, "msg_" + answer + "=" + id + (input == null ? "" : "&msg_input_" + id + "=" + HttpUtility.UrlEncode(input)));
	}

	public static string Text(string page)
	{
		return HttpUtility.HtmlDecode(page);
	}

	/// <summary>The data as a new session loads it from the site.</summary>
	public static RootSystem Reload(string site)
	{
		MyWebEntryPoint w = TestApp.New(site);
		w.LoadROOT(new IDVariant(-1));
		return w.ROOTSYSTEM;
	}
}

public class ApplicationListTests
{
	[Fact]
	public void AdminDeletesApplicationWithItsJobsAndLinks()
	{
		string site = Browser3.Site();
		MyWebEntryPoint w;
		string page = Browser3.SignIn(site, "admin@example.it", out w);
		page = Browser3.Click(w, page, "Elimina", 1);
		Assert.Contains("Sei sicuro di voler eliminare l'applicazione Gestionale?", Browser3.Text(page));
		page = Browser3.Answer(w, page, "yes");
		Assert.DoesNotContain("Gestionale", page);
		RootSystem rs = Browser3.Reload(site);
		Assert.Equal(new[] { "Magazzino" }, rs.APPLICATIONS.GetLoopCollection().Cast<Application>().Select(a => a.getNAME().stringValue()));
		Assert.Equal(0, rs.JOB.Count());
		Assert.All(rs.USERS.GetLoopCollection().Cast<User>(), u => Assert.Equal(0, u.APPLICAUSERS.Count()));
	}

	[Fact]
	public void ButtonsOpenTheirForms()
	{
		string site = Browser3.Site();
		MyWebEntryPoint w;
		string page = Browser3.SignIn(site, "admin@example.it", out w);
		Assert.Contains("<legend>Dettagli Applicazione", Browser3.Click(w, page, "Dettagli", 1));
		page = BrowserRequest.Send(w, "close=" + MyGlb.FRM_DETTAGAPPLIC);
		Assert.Contains("<legend>Gestione Manager", Browser3.Click(w, page, "Configura Dominio"));
		page = BrowserRequest.Send(w, "close=" + MyGlb.FRM_CONFIGDOMINI);
		Assert.Contains("<legend>Elenco Utenti", Browser3.Click(w, page, "Gestisci Utenti"));
		page = BrowserRequest.Send(w, "close=" + MyGlb.FRM_ELENCOUTENTI);
		// Ricarica shows what another session saved meanwhile
		MyWebEntryPoint other = TestApp.New(site);
		other.LoadROOT(new IDVariant(-1));
		Browser3.App(other, "Contabilita");
		other.SaveROOT();
		Assert.DoesNotContain("Contabilita", page);
		Assert.Contains("Contabilita", Browser3.Click(w, page, "Ricarica"));
	}

	// Role 1 deletes and configures the domain; role 2 sees only its applications, and Aggiungi
	// only when it may create applications.
	[Theory]
	[InlineData(MyWebEntryPoint.ROLE_SYSADMIN, -1, true, true, true)]
	[InlineData(MyWebEntryPoint.ROLE_ADMIN, -1, false, false, true)]
	[InlineData(MyWebEntryPoint.ROLE_ADMIN, 0, false, false, false)]
	public void ListFollowsRole(int role, int canCreate, bool allApps, bool admin, bool add)
	{
		string site = Browser3.Site();
		MyWebEntryPoint w = TestApp.New(site);
		w.LoadROOT(new IDVariant(-1));
		User u = Browser3.AddUser(w, "utente@example.it", role, canCreate);
		ApplicationUser au = new ApplicationUser(w, w.IwImdb.IMDB);
		au.Init();
		au.setIDAPPLICAZIO(Browser3.Reload(site).APPLICATIONS.GetLoopCollection().Cast<Application>().First().getID());
		u.APPLICAUSERS.Add(au);
		w.SaveROOT();
		string page = Browser3.SignIn(site, "utente@example.it", out w);
		Assert.Contains("Gestionale", page);
		Assert.Equal(allApps, page.Contains("Magazzino"));
		Assert.Equal(admin, Browser3.Button(page, "Elimina") != null);
		Assert.Equal(admin, Browser3.Button(page, "Configura Dominio") != null);
		Assert.Equal(add, Browser3.Button(page, "Aggiungi") != null);
	}
}

public class UsersTests
{
	static string Fill(string user, string pwd, string confirm, string name, string last, string role)
	{
		return "F4_2_v2_1=" + HttpUtility.UrlEncode(user) + "&F4_2_v3_1=" + pwd + "&F4_2_v4_1=" + confirm + "&F4_2_v5_1=" + name + "&F4_2_v6_1=" + last + "&F4_2_v7_1=" + role + "&F4_2_v8_1=0&";
	}

	[Fact]
	public void AdminAddsUserWithApplicationsThenDeletesIt()
	{
		string site = Browser3.Site();
		MyWebEntryPoint w;
		string page = Browser3.SignIn(site, "admin@example.it", out w);
		page = Browser3.Click(w, page, "Gestisci Utenti");
		page = Browser3.Click(w, page, "Aggiungi");
		Assert.Contains("<legend>Registrazione nuovo account", page);
		page = Browser3.Click(w, page, "Conferma", 1, Fill("luigi@example.it", "Password.9", "Password.9", "Luigi", "Verdi", "2"));
		User u = Browser3.Reload(site).USERS.GetLoopCollection().Cast<User>().Single(x => x.getUSERNAME().stringValue() == "luigi@example.it");
		Assert.Equal("Password.9", new SimpleCrypter().Decrypt("<ENCRYPTION_KEY>", u.getPASSWORD().stringValue()));
		Assert.NotEqual("Password.9", u.getPASSWORD().stringValue());

		// the domain administrator gives him the second application
		page = Browser3.Click(w, page, "Dettagli", 3);
		Assert.Contains("Può gestire", Browser3.Text(page));
		page = Browser3.Click(w, page, "Conferma", 1, "F4_3_v4_2=-1&");
		u = Browser3.Reload(site).USERS.GetLoopCollection().Cast<User>().Single(x => x.getUSERNAME().stringValue() == "luigi@example.it");
		string magazzino = Browser3.Reload(site).APPLICATIONS.GetLoopCollection().Cast<Application>().Single(a => a.getNAME().stringValue() == "Magazzino").getID().stringValue();
		Assert.Equal(new[] { magazzino }, u.APPLICAUSERS.GetLoopCollection().Cast<ApplicationUser>().Select(x => x.getIDAPPLICAZIO().stringValue()));

		// a user is deleted after confirmation
		page = Browser3.Click(w, page, "Elimina", 3);
		page = Browser3.Answer(w, page, "yes");
		Assert.DoesNotContain("luigi@example.it", page);
		Assert.Equal(2, Browser3.Reload(site).USERS.Count());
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
		string site = Browser3.Site();
		MyWebEntryPoint w;
		string page = Browser3.SignIn(site, "admin@example.it", out w);
		page = Browser3.Click(w, Browser3.Click(w, page, "Gestisci Utenti"), "Aggiungi");
		page = Browser3.Click(w, page, "Conferma", 1, Fill(user, pwd, confirm, name, last, role));
		Assert.Contains(message, Browser3.Text(page));
		Assert.Equal(2, Browser3.Reload(site).USERS.Count());
	}

	[Fact]
	public void AnnullaLeavesTheUserAsItWas()
	{
		string site = Browser3.Site();
		MyWebEntryPoint w;
		string page = Browser3.SignIn(site, "admin@example.it", out w);
		page = Browser3.Click(w, Browser3.Click(w, page, "Gestisci Utenti"), "Dettagli", 2);
		page = Browser3.Click(w, page, "Torna indietro", 1, "F4_2_v5_1=Cambiato&F4_3_v4_2=-1&");
		Assert.Contains("<legend>Elenco Utenti", page);
		User u = Browser3.Reload(site).USERS.GetLoopCollection().Cast<User>().Single(x => x.getUSERNAME().stringValue() == "mario@example.it");
		Assert.Equal("Nome", u.getNAME().stringValue());
		Assert.Equal(1, u.APPLICAUSERS.Count());
	}
}

public class DomainConfigurationTests
{
	[Fact]
	public void ConfermaStoresPasswordsEncryptedAndShowsThemDecrypted()
	{
		string site = Browser3.Site();
		string apps = Directory.CreateDirectory(Path.Combine(site, "apps")).FullName;
		MyWebEntryPoint w;
		string page = Browser3.SignIn(site, "admin@example.it", out w);
		page = Browser3.Click(w, page, "Configura Dominio");
		page = Browser3.Click(w, page, "Conferma", 1, "F13_1_v2_1=" + HttpUtility.UrlEncode(apps.Replace('/', '\\')) + "&F13_1_v5_1=web.Pass1&F13_1_v10_1=smtp.Pass2&");
		Assert.DoesNotContain("<legend>Gestione Manager", page);
		RootSystem rs = Browser3.Reload(site);
		Assert.Equal(apps + "/", rs.getDEFAUAPPPATH().stringValue());
		Assert.NotEqual("web.Pass1", rs.getWEBSERVEPASS().stringValue());
		Assert.Equal("web.Pass1", rs.GetWebPassword().stringValue());
		Assert.Equal("smtp.Pass2", new SimpleCrypter().Decrypt("CRYPT_KEY_PLACEHOLDER", rs.getEMAILPASSWOR().stringValue()));

		// reopened: decrypted for editing; Indietro leaves them encrypted for the next save
		page = Browser3.Click(w, page, "Configura Dominio");
		Assert.Contains("value=\"web.Pass1\"", page);
		page = Browser3.Click(w, page, "Torna indietro");
		w.SaveROOT();
		Assert.Equal("web.Pass1", Browser3.Reload(site).GetWebPassword().stringValue());
	}

	[Fact]
	public void VerificaWritesTheCheckFileThenAsksIIS()
	{
		string site = Browser3.Site();
		Environment.SetEnvironmentVariable("IDM_IIS_METABASE", Path.Combine(site, "metabase.xml"));
		MyWebEntryPoint w;
		string page = Browser3.SignIn(site, "admin@example.it", out w);
		page = Browser3.Click(w, page, "Configura Dominio");
		page = Browser3.Click(w, page, "Verifica", 1, "F13_1_v2_1=" + HttpUtility.UrlEncode(site + "/") + "&");
		Assert.Contains("Dati utente corretti", Browser3.Text(page));
		Assert.False(File.Exists(Path.Combine(site, "IDManager_UserCheck")));
		page = Browser3.Answer(w, page, "ok");
		page = Browser3.Click(w, page, "Verifica", 1, "F13_1_v2_1=" + HttpUtility.UrlEncode("/proc/idm-no/") + "&");
		Assert.Contains("Impossibile scrivere un file", Browser3.Text(page));
	}

	[Fact]
	public async Task TestEmailReachesTheSmtpServer()
	{
		TcpListener sink = new TcpListener(IPAddress.Loopback, 0);
		sink.Start();
		Task<string> mail = Task.Run(() => Receive(sink));
		string site = Browser3.Site();
		MyWebEntryPoint w;
		string page = Browser3.SignIn(site, "admin@example.it", out w);
		page = Browser3.Click(w, page, "Configura Dominio");
		page = Browser3.Click(w, page, "Verifica SMTP", 1, "F13_1_v8_1=127.0.0.1&F13_1_v11_1=" + ((IPEndPoint)sink.LocalEndpoint).Port + "&F13_1_v12_1=0&");
		Assert.Contains("Inserire l'indirizzo e-mail", Browser3.Text(page));
		page = Browser3.Answer(w, page, "ok", "dest@example.it");
		Assert.Contains("E-mail inviata con successo", Browser3.Text(page));
		Assert.Same(mail, await Task.WhenAny(mail, Task.Delay(10000)));
		string sent = await mail;
		Assert.Contains("Subject: Test IDManager", sent);
		Assert.Contains("dest@example.it", sent);
		sink.Stop();
	}

	// a one-message SMTP server: answers every command, returns what it was sent
	static string Receive(TcpListener l)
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

	[Fact]
	public void RtcTranslateOpensTheTranslator()
	{
		string site = Browser3.Site();
		MyWebEntryPoint w = TestApp.New(site);
		w.LoadROOT(new IDVariant(-1));
		Browser3.AddUser(w, "translator@vendor.example", MyWebEntryPoint.ROLE_SYSADMIN, 0);
		w.SaveROOT();
		string page = Browser3.SignIn(site, "translator@vendor.example", out w);
		page = Browser3.Click(w, Browser3.Click(w, page, "Configura Dominio"), "RTC Translate");
		Assert.Contains("<legend>Gestione Traduzioni", page);
		Assert.Equal(65536, w.RTCDBObject.DBaseType());
	}

	[Theory]
	[InlineData("C:\\apps\\web", "C:/apps/web/")]
	[InlineData("/srv/apps/", "/srv/apps/")]
	[InlineData("", "")]
	public void ApplicationsPathIsNormalised(string path, string stored)
	{
		MyWebEntryPoint w = TestApp.New();
		w.ROOTSYSTEM.setDEFAUAPPPATH(new IDVariant(path));
		Assert.Equal(stored, w.ROOTSYSTEM.getDEFAUAPPPATH().stringValue());
	}
}
