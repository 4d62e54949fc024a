// Application details, databases, updates, jobs and backups, the COM commands and the
// main timer, run through 001's own classes as MyWebEntryPoint joins them.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using com.obrivia;
using com.obrivia.doc;
using com.obrivia.ids;
using Xunit;

/// <summary>
/// Builds and saves a site folder that each test then opens with new sessions, as a browser would.
/// </summary>
static class JobsSite
{
	/// <summary>
	/// The GUID is stored as the application's INDEID through GUID2DocID; the new-application test
	/// posts it again to trigger the same-GUID check.
	/// </summary>
	public const string Guid1 = "11111111-2222-3333-4444-555555555555";

	// An application administrator (role 2, may create applications) linked to one application
	// ("Gestionale", type TEST) that has a SQLite database with one backup.
	public static string New(string url = "http://127.0.0.1:1/Gestionale/Gestionale.aspx")
	{
		MyWebEntryPoint w = TestApp.New();
		Application a = TestApp.App(w, "Gestionale");
		a.setINDEID(new IDVariant(GUID.GUID2DocID(Guid1)));
		a.setINSTTYPE(new IDVariant("TEST"));
		a.setINSTPASS(new IDVariant("zip"));
		// The default URL is loopback port 1, where the tests expect nobody to answer.
		a.setURL(new IDVariant(url));
		a.setPATH(new IDVariant(w.RealPath + "/app/"));
		Database d = new Database(w, w.IwImdb.IMDB);
		d.Init();
		d.setID(MDOInit.GetNewDocID());
		d.setNAME(new IDVariant("Dati"));
		d.setTYPE(new IDVariant(IDConnection.DB_SQLITE));
		d.setCONNECSTRING(new IDVariant("Data Source=$DB/dati.db"));
		a.DATABASE.Add(d);
		Backup b = new Backup(w, w.IwImdb.IMDB);
		b.Init();
		b.setNUMBER(new IDVariant(1));
		// The backup's archive lies in a BACKUP folder that is not created here, so at first the
		// archive does not exist.
		b.setZIPPATH(new IDVariant(w.RealPath + "/BACKUP/b1.zip"));
		d.BACKUP.Add(b);
		// Role admin, and -1 for CANCREATEAPP, so the user may add applications.
		TestApp.AddUser(w, "mario@example.it", MyWebEntryPoint.ROLE_ADMIN, -1, a);
		// The root is saved before returning, so sessions started on the folder load this data.
		w.SaveROOT();
		// The app/DB folder exists before any test verifies the Dati connection.
		Directory.CreateDirectory(w.RealPath + "/app/DB");
		return w.RealPath;
	}

	/// <summary>Signed in as mario, the details of "Gestionale" open.</summary>
	public static string Details(string site, out MyWebEntryPoint w)
	{
		string page = BrowserRequest.SignIn(site, "mario@example.it", out w);
		// Gestionale is the only application, so the first Dettagli of the active form opens it.
		return BrowserRequest.Click(w, page, "Dettagli");
	}
}

public class ApplicationDetailsTests
{
	[Fact]
	public void NewApplicationIsCheckedThenSavedAndLinkedToItsAdministrator()
	{
		string site = JobsSite.New();
		MyWebEntryPoint w;
		string page = BrowserRequest.SignIn(site, "mario@example.it", out w);
		// The default path is set on the live session, so an empty path field for the new
		// application takes /srv/app/ as its base.
		w.ROOTSYSTEM.setDEFAUAPPPATH(new IDVariant("/srv/app/"));
		page = BrowserRequest.Click(w, page, "Aggiungi");
		// The values end with "&" so that Click can append the button name.
		string values = "F5_1_v2_1=Nuova&F5_1_v9_1=" + JobsSite.Guid1 + "&F5_1_v10_1=TEST&F5_1_v19_1=zip&";
		// the same object (GUID) and type as Gestionale: refused
		page = BrowserRequest.Click(w, page, "Conferma", 1, values);
		Assert.Contains("ha lo stesso GUID", BrowserRequest.Text(page));
		// Only the type changes, from TEST to PROD, and the same GUID is then accepted.
		page = BrowserRequest.Click(w, page, "Conferma", 1, values.Replace("v10_1=TEST", "v10_1=PROD"));
		Assert.Contains("Nuova", page);

		// Reloading from the site checks what was saved to the file, not what is held in memory.
		RootSystem rs = TestApp.Reload(site);
		Application n = rs.APPLICATIONS.GetLoopCollection().Cast<Application>().Single(a => a.getNAME().stringValue() == "Nuova");
		Assert.NotEqual("", n.getID().stringValue());
		// the path and URL left empty take their defaults from the name
		Assert.Equal("/srv/app/Nuova/|http://localhost/Nuova/Nuova.aspx", n.getPATH().stringValue() + "|" + n.getURL().stringValue());
		User u = rs.USERS.GetLoopCollection().Cast<User>().Single();
		Assert.Contains(u.APPLICAUSERS.GetLoopCollection().Cast<ApplicationUser>(), l => l.getIDAPPLICAZIO().stringValue() == n.getID().stringValue());
	}

	[Fact]
	public void DuplicaAsksTheTypeAndCopiesTheDatabases()
	{
		string site = JobsSite.New();
		MyWebEntryPoint w;
		BrowserRequest.SignIn(site, "mario@example.it", out w);
		// The role is raised after sign-in, so the page is fetched again before Dettagli is
		// clicked.
		w.CURRENTUSER.setROLE(new IDVariant(MyWebEntryPoint.ROLE_SYSADMIN));   // Duplica is for domain administrators
		string page = BrowserRequest.Click(w, BrowserRequest.Send(w), "Dettagli");
		page = BrowserRequest.Click(w, page, "Duplica");
		// The InputBox asks the type of the copy; TEST is the original's own type and is refused.
		page = BrowserRequest.Answer(w, page, "ok", "TEST");
		Assert.Contains("Il tipo indicato è già presente", BrowserRequest.Text(page));
		// The refusal is acknowledged with ok, Duplica is clicked again, and PROD is entered.
		page = BrowserRequest.Answer(w, BrowserRequest.Click(w, BrowserRequest.Answer(w, page, "ok"), "Duplica"), "ok", "PROD");
		Assert.Contains("L'applicazione è stata duplicata", BrowserRequest.Text(page));
		Assert.Contains("value=\"Gestionale PROD\"", page);   // the form shows the copy; Conferma saves it
		Assert.DoesNotContain("ha lo stesso GUID", BrowserRequest.Text(BrowserRequest.Click(w, page, "Conferma")));

		Application copy = TestApp.Reload(site).APPLICATIONS.GetLoopCollection().Cast<Application>().Single(a => a.getINSTTYPE().stringValue() == "PROD");
		Assert.Equal("Gestionale PROD", copy.getNAME().stringValue());
		// The copy's path is derived from the original's app/ folder with the _PROD suffix.
		Assert.EndsWith("/app_PROD/", copy.getPATH().stringValue());
		Assert.Equal("Dati", TestApp.First<Database>(copy.DATABASE).getNAME().stringValue());
	}

	[Fact]
	public void SessionButtonsAskTheApplication()
	{
		// the managed application: its COM page answered by the runtime
		HttpListener l;
		// The listener answers through IDHttpHandlerCOM on a free port; the finally block stops it
		// even when an assert fails.
		string url = BrowserRequest.ServeCom(out l);
		try
		{
			MyWebEntryPoint w;
			string page = JobsSite.Details(JobsSite.New(url), out w);
			page = BrowserRequest.Click(w, page, "Aggiorna");
			// The Numero Sessioni cell must hold a number on the same line as its header.
			string cell = page.Substring(page.IndexOf("Numero Sessioni</th>"));
			Assert.Matches("^[^\n]*>\\d+</span>", cell);

			page = JobsSite.Details(JobsSite.New(), out w);   // nobody answers at its URL
			page = BrowserRequest.Click(w, page, "Aggiorna");
			Assert.Contains("L'applicazione non ha risposto", BrowserRequest.Text(page));
		}
		finally
		{
			l.Stop();
		}
	}

	// the commands of an update job go encrypted with the application's COM password
	[Fact]
	public void ComCommandsAreAnsweredOnlyWhenTheyDecrypt()
	{
		HttpListener l;
		Application a = TestApp.App(TestApp.New(), "Gestionale");
		a.setURL(new IDVariant(BrowserRequest.ServeCom(out l)));
		a.setCOMPASS(new IDVariant("pwd"));
		// ComPassword is static and shared by the COM handler, so the old value is put back in
		// finally for the other tests.
		string old = WebEntryPoint.ComPassword;
		WebEntryPoint.ComPassword = "pwd";
		try
		{
			// With matching passwords, NUMSES comes back as a count of sessions.
			Assert.Matches("^\\d+$", a.SendCommand(new IDVariant("NUMSES"), new IDVariant("")).stringValue());
			a.setCOMPASS(new IDVariant("other"));   // wrong password
			// When the sender encrypts with another password, the answer is empty.
			Assert.Equal("", a.SendCommand(new IDVariant("NUMSES"), new IDVariant("")).stringValue());
		}
		finally
		{
			WebEntryPoint.ComPassword = old;
			l.Stop();
		}
	}
}

public class DatabaseDetailsTests
{
	[Fact]
	public void VerifyConnectionThenDeleteABackupFromTheGrid()
	{
		string site = JobsSite.New();
		MyWebEntryPoint w;
		string page = JobsSite.Details(site, out w);
		page = BrowserRequest.Click(w, page, "Dettagli");   // the database
		page = BrowserRequest.Click(w, page, "Verifica connessione");
		Assert.Contains("Connessione avvenuta con successo", BrowserRequest.Text(page));
		// The success message is acknowledged with ok before Elimina is clicked in the backup's
		// row.
		page = BrowserRequest.Click(w, BrowserRequest.Answer(w, page, "ok"), "Elimina");   // the backup's row
		Assert.Contains("Sei sicuro di voler eliminare il backup 1?", BrowserRequest.Text(page));
		BrowserRequest.Answer(w, page, "yes");
		// The backup's removal is checked in the saved file through a new session.
		Database d = TestApp.First<Database>(TestApp.First<Application>(TestApp.Reload(site).APPLICATIONS).DATABASE);
		Assert.Equal(0, d.BACKUP.Count());
	}

	// a job not run yet has no log to go to, Esegui → Sì shows it run (its page posts back its XML
	// parameters); the backup's details open as their own form
	[Fact]
	public void JobAndBackupDetailsShowTheirRecord()
	{
		MyWebEntryPoint w;
		BrowserRequest.SignIn(JobsSite.New(), "mario@example.it", out w);
		// The update job is queued directly, and the page is fetched again so the application's
		// grid shows it.
		TestApp.First<Application>(w.ROOTSYSTEM.APPLICATIONS).UpdateApp(new IDVariant(w.RealPath + "/upd.zip"), new IDVariant(0), new IDVariant(0));
		string page = BrowserRequest.Click(w, BrowserRequest.Send(w), "Dettagli");
		// The second Dettagli of the application's details opens the job; the first opens the
		// database.
		string job = BrowserRequest.Click(w, page, "Dettagli", 2);
		Assert.Contains("<legend>Dettagli Job", job);
		Assert.Contains("value=\"" + DateTime.Today.ToString("yyyy-MM-dd") + " 00:00:00\"", job);   // a date-time at midnight shows its time
		Assert.DoesNotContain("name=\"F" + MyGlb.FRM_DETTAGLIJOB + "_1_a10_1\"", job);   // "Vai al log"
		// Esegui asks for confirmation, and the yes answer runs the job.
		job = BrowserRequest.Answer(w, BrowserRequest.Click(w, job, "Esegui"), "yes");
		// State option 2, labelled Eseguito, is now selected.
		Assert.Contains("<option value=\"2\" selected>Eseguito", job);
		page = BrowserRequest.Click(w, BrowserRequest.Click(w, job, "Torna indietro"), "Dettagli");
		page = BrowserRequest.Click(w, page, "Dettagli");   // the backup's row
		// The backup's details must be the form marked active.
		Assert.Contains("class=\"form active\" id=\"form" + MyGlb.FRM_DETTAGBACKUP + "\"", page);
	}

	[Fact]
	public void CheckConnectionGivesTheDriversError()
	{
		MyWebEntryPoint w = TestApp.New();
		Database d = new Database(w, w.IwImdb.IMDB);
		d.Init();
		d.setTYPE(new IDVariant(IDConnection.DB_SQLITE));
		// The file lies in a folder that does not exist, so SQLite cannot open it, and
		// CheckConnection returns the error text and not "".
		d.setCONNECSTRING(new IDVariant("Data Source=" + w.RealPath + "/missing/x.db"));
		Assert.NotEqual("", d.CheckConnection().stringValue());
	}
}

public class JobTests
{
	[Theory]
	[InlineData(0, 0)]    // install day today: today
	[InlineData(-1, 6)]   // install day yesterday: next week
	public void UpdateIsScheduledOnTheNextInstallDay(int dayFromToday, int daysLater)
	{
		MyWebEntryPoint w = TestApp.New(JobsSite.New());
		w.LoadROOT(new IDVariant(-1));
		Application a = TestApp.First<Application>(w.ROOTSYSTEM.APPLICATIONS);
		// Adding 7 before the modulo keeps the day between 0 and 6: on a Sunday (0) with -1 it
		// gives 6, a Saturday, which is 6 days later.
		a.setINSTALLDAY(new IDVariant(((int)DateTime.Today.DayOfWeek + dayFromToday + 7) % 7));
		// 06:30:00 is the 6.5 hours added to the day in the assert below.
		a.setINSTALLTIME(new IDVariant("06:30:00", IDVariant.TIME));
		Job j = a.UpdateApp(new IDVariant(w.RealPath + "/upd.zip"), new IDVariant(0), new IDVariant(0));
		Assert.Equal(DateTime.Today.AddDays(daysLater).AddHours(6.5), j.getEXECUTIOTIME().dateValue());
		// State 0 is a job not yet run.
		Assert.Equal(0, j.getSTATE().intValue());
		// The job's XML parameters carry the package path as FILEZIP.
		Assert.Contains("FILEZIP=\"" + w.RealPath + "/upd.zip\"", j.getPARAMETERS().stringValue());
	}

	[Fact]
	public void RestoreQueuesAJobUnlessTheArchiveIsGone()
	{
		MyWebEntryPoint w = TestApp.New(JobsSite.New());
		w.LoadROOT(new IDVariant(-1));
		Database d = TestApp.First<Database>(TestApp.First<Application>(w.ROOTSYSTEM.APPLICATIONS).DATABASE);
		Backup b = TestApp.First<Backup>(d.BACKUP);
		// Without the archive file, Restore only sets the alert and queues nothing.
		b.Restore();
		Assert.Contains("non esiste più", w.AlertMessage.stringValue());
		Assert.Equal(0, w.ROOTSYSTEM.JOB.Count());

		Directory.CreateDirectory(w.RealPath + "/BACKUP");
		// The archive only has to exist for the job to be queued; its content is never read here.
		File.WriteAllText(b.getZIPPATH().stringValue(), "zip");
		b.Restore();
		Job j = TestApp.First<Job>(w.ROOTSYSTEM.JOB);
		Assert.Equal(0, j.getSTATE().intValue());
		// DBID holds the database's doc ID turned back into a GUID.
		Assert.Contains("DBID=\"" + GUID.DocID2GUID(d.getID().stringValue()) + "\"", j.getPARAMETERS().stringValue());
		Assert.Contains("WAITSESS=\"0\"", j.getPARAMETERS().stringValue());
	}

	[Fact]
	public void MainTimerRunsDueJobsInTheServerSessionOnly()
	{
		// Port 0 lets the system pick a free port, and the one-message SMTP server waits on it in
		// the background before the timer sends.
		TcpListener sink = new TcpListener(IPAddress.Loopback, 0);
		sink.Start();
		Task<string> mail = Task.Run(() => BrowserRequest.Smtp(sink));
		MyWebEntryPoint w = TestApp.New(JobsSite.New());
		w.LoadROOT(new IDVariant(-1));
		w.ROOTSYSTEM.setEMAILSERVNAM(new IDVariant("127.0.0.1"));
		w.ROOTSYSTEM.setEMAILPORT(new IDVariant(((IPEndPoint)sink.LocalEndpoint).Port));
		Application a = TestApp.First<Application>(w.ROOTSYSTEM.APPLICATIONS);
		a.setSENDMAILJOB(new IDVariant(-1));
		a.setTRACEEMAIL(new IDVariant("ops@example.it"));
		// The job queued with -1 as the second argument is the one the asserts expect to run at
		// the tick.
		Job due = a.UpdateApp(new IDVariant(w.RealPath + "/upd.zip"), new IDVariant(-1), new IDVariant(0));
		Job later = a.UpdateApp(new IDVariant(w.RealPath + "/upd.zip"), new IDVariant(0), new IDVariant(0));
		// The second job is moved a day ahead, so it is not yet due at the tick.
		later.setEXECUTIOTIME(new IDVariant(DateTime.Now.AddDays(1)));
		// The jobs are saved before the tick, and their results are read back from the file
		// through Reload.
		w.SaveROOT();

		// the main timer is the host's timer 1; the RTC component's timers come after it
		Assert.Equal("MAINTIMER", w.TimerObj.Timers[MyGlb.TIM_MAINTIMER].Code);
		// Timer entries can be null, so the lookup skips them.
		Assert.Contains(w.TimerObj.Timers, t => t != null && t.Code == "TIMERTRADUZI" && t.Index > MyGlb.TIM_MAINTIMER);

		w.TimerTickCB(MyGlb.TIM_MAINTIMER);   // a browser session: nothing runs
		// No job has left state 0.
		Assert.Equal(0, w.ROOTSYSTEM.JOB.GetLoopCollection().Cast<Job>().Count(j => j.getSTATE().intValue() != 0));

		// Only the server session name lets the tick run due jobs.
		w.SessionName = MyWebEntryPoint.SERVER_SESSION;
		w.TimerTickCB(MyGlb.TIM_MAINTIMER);
		// Jobs are sorted by NUMBER so that the due job comes first, as the asserts expect.
		Job[] jobs = TestApp.Reload(w.RealPath).JOB.GetLoopCollection().Cast<Job>().OrderBy(j => j.getNUMBER().intValue()).ToArray();
		Assert.Equal(2, jobs[0].getSTATE().intValue());    // Eseguito
		Assert.Equal(0, jobs[0].getRESULT().intValue());   // FALLITO: the package can't be opened
		// The job's LOGFILE holds the error text.
		Assert.Contains("Errore durante l'esecuzione del JOB", File.ReadAllText(jobs[0].getLOGFILE().stringValue()));
		Assert.Equal(0, jobs[1].getSTATE().intValue());    // not due yet
		// Waits at most ten seconds for the report mail, which is sent because SENDMAILJOB is -1
		// and TRACEEMAIL is set.
		Assert.True(mail.Wait(10000));
		Assert.Contains("Gestionale: Job 1 FALLITO", mail.Result);
		// The sink is stopped only after its one message has been read.
		sink.Stop();
	}
}
