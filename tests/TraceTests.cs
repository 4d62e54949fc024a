// The trace. The managed application is a listener on 127.0.0.1 that hands each COM
// request to the runtime's answer (WebEntryPoint.HandleComRequest with its TraceManager), fed
// by sessions of ID Manager itself; ID Manager polls it through TrcManager.Update, from the
// forms (ElencoSessioni, DettagliSessione, ElencoEventi) or from the server session's main timer.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;
using System.Web;
using System.Web.SessionState;
using com.obrivia;
using com.obrivia.ids;
using Xunit;

/// <summary>A traced application: its COM page on a local port, its trace manager and sessions.</summary>
class Traced : IDisposable
{
	/// <summary>
	/// Listener that serves the COM page at Url for the traced application; Dispose stops it, and
	/// after that polls of this application find no one answering.
	/// </summary>
	readonly HttpListener l;
	public readonly string Url;
	/// <summary>
	/// Replaced by every Restart, so tests read the current trace manager through this field; a
	/// reference kept from before a Restart would point at the old manager.
	/// </summary>
	public TraceManager TM;
	/// <summary>
	/// Every id that Session put into the shared static WebEntryPoint.Sessions table, so Dispose
	/// can take them out again before the next test in the "Trace" collection runs.
	/// </summary>
	readonly List<string> ids = new List<string>();

	public Traced()
	{
		// The listener starts before Restart, so the COM page can answer as soon as the new trace
		// manager exists.
		Url = BrowserRequest.ServeCom(out l);
		Restart();
	}

	/// <summary>A session of the traced application with one request, signed in as user; error: an error it met.</summary>
	public MyWebEntryPoint Session(string id, string user, string error = null)
	{
		MyWebEntryPoint w = TestApp.New();
		w.CURRENTUSER = TestApp.AddUser(w, user, MyWebEntryPoint.ROLE_ADMIN, 0);
		w.CURRENTUSER.setID(new IDVariant(id));
		HttpContext ctx = Request(id);
		ctx.Session["WEP"] = w;
		// Sessions is a static table shared by every session, so it is written under its own lock,
		// the same one Dispose takes.
		lock (WebEntryPoint.Sessions) WebEntryPoint.Sessions[id] = ctx.Session;
		ids.Add(id);
		// Exactly one request is traced, bracketed by BeginRequest and EndRequest. An error passed
		// in is raised between them so the trace records it against that request; the rules test
		// repeats the bracket once and then expects NumReq 2 and two errors.
		TM.BeginRequest(id, w);
		if (error != null)
			w.ErrObj.ProcError("Form", "Click", new Exception(error));
		TM.EndRequest(id);
		return w;
	}

	/// <summary>A request of the browser that holds the cookie of session id.</summary>
	public static HttpContext Request(string id)
	{
		HttpContext ctx = new HttpContext(new BrowserRequest("", null, new StringWriter()));
		SessionStateUtility.AddHttpSessionStateToContext(ctx, new HttpSessionStateContainer(id, new SessionStateItemCollection(),
			new HttpStaticObjectsCollection(), 20, true, HttpCookieMode.UseCookies, SessionStateMode.InProc, false));
		return ctx;
	}

	/// <summary>A new start of the application: a new trace manager.</summary>
	public void Restart()
	{
		// A throwaway context is enough here, because the application state reached through any
		// HttpContext is the process-wide one.
		HttpContext probe = new HttpContext(new BrowserRequest("", null, new StringWriter()));
		// Clearing the key under the application-state lock makes Ensure build a fresh manager
		// instead of handing back the previous one. The rules test uses this to stand for a
		// restart: sessions go Dead and a second start event appears.
		lock (probe.Application) probe.Application[TraceManager.AppKey] = null;
		TM = TraceManager.Ensure(probe.Application);
	}

	public void Dispose()
	{
		l.Stop();
		lock (WebEntryPoint.Sessions) foreach (string id in ids) WebEntryPoint.Sessions.Remove(id);
	}

	/// <summary>ID Manager's data: the application "Gestionale" at url with its trace on (full unless traceType 1), mails to smtpPort.</summary>
	public static string Site(string url, int appDown = 0, int smtpPort = 0, string debugSessions = "", int traceType = 2)
	{
		MyWebEntryPoint w = TestApp.New();
		Application a = TestApp.App(w, "Gestionale");
		// This GUID also names the trace folder, DBXML/Trace/5A1E7C3D-1111-2222-3333-444455556666,
		// that the tests look into.
		a.setINDEID(new IDVariant(GUID.GUID2DocID("5A1E7C3D-1111-2222-3333-444455556666")));
		a.setURL(new IDVariant(url));
		a.setTRACETYPE(new IDVariant(traceType));
		// The poll period is 5. The timer test expects no second poll right after the first, and
		// it only polls again once LASTUPDATIME is pushed far back.
		a.setTRACPOLLTIME(new IDVariant(5));
		// The number of failed polls tolerated. With appDown 2, polls one and two raise COMERRORS
		// to 1 and 2, and the third raises APPDOWN, mails it and resets the count to 0.
		a.setTRACEAPPDOWN(new IDVariant(appDown));
		// Ids of sessions whose debug trace is fetched. With traceType 1, the list test still
		// finds only trace.xml in the folder, so no debug file is fetched there.
		a.setTRACESESSION(new IDVariant(debugSessions));
		// Mail settings are written only when a sink port is given, so the other tests send no
		// mail. Both recipients get the message; the rules test checks the second one.
		if (smtpPort > 0)
		{
			a.setTRACEEMAIL(new IDVariant("ops@example.it,dev@example.it"));
			w.ROOTSYSTEM.setEMAILSERVNAM(new IDVariant("127.0.0.1"));
			w.ROOTSYSTEM.setEMAILPORT(new IDVariant(smtpPort));
		}
		TestApp.AddUser(w, "admin@example.it", MyWebEntryPoint.ROLE_SYSADMIN, -1);
		// Everything is saved and the folder is returned, so Server and Sessions load the same
		// data as separate sessions.
		w.SaveROOT();
		return w.RealPath;
	}

	/// <summary>The server session of the site (Global.asax names it), with the data loaded.</summary>
	public static MyWebEntryPoint Server(string site)
	{
		MyWebEntryPoint w = TestApp.New(site);
		// Named as the server session. Only this session's failed polls count toward APPDOWN; a
		// user's poll leaves COMERRORS at 0 and only alerts the user.
		w.SessionName = MyWebEntryPoint.SERVER_SESSION;
		w.LoadROOT(new IDVariant(-1));
		return w;
	}

	/// <summary>One poll of the application, as the forms and the timer run it; the stored trace after it.</summary>
	public static TrcManager Poll(MyWebEntryPoint w)
	{
		Application a = TestApp.First<Application>(w.ROOTSYSTEM.APPLICATIONS);
		// Update runs on one manager, and a second one then loads from storage. The assertions
		// therefore see what the poll saved, not what it only kept in memory; a failed Load fails
		// the test.
		TrcManager tm = new TrcManager(w, w.IwImdb.IMDB);
		tm.setIDAPPLICATIO(a.getID());
		tm.Update(a);
		TrcManager stored = new TrcManager(w, w.IwImdb.IMDB);
		stored.setIDAPPLICATIO(a.getID());
		Assert.True(stored.Load());
		return stored;
	}

	public static TrcSession Find(TrcManager tm, string id)
	{
		// SingleOrDefault returns null when no session has that id, which the purge test relies
		// on, and it throws if two sessions share the id.
		return tm.TraceSessions.GetLoopCollection().Cast<TrcSession>().SingleOrDefault(s => s.getSessionID().stringValue() == id);
	}

	/// <summary>Signed in as the administrator, the sessions of "Gestionale" open.</summary>
	public static string Sessions(string site, out MyWebEntryPoint w)
	{
		string page = BrowserRequest.SignIn(site, "admin@example.it", out w);
		page = BrowserRequest.Click(w, page, "Dettagli");
		return BrowserRequest.Click(w, page, "Mostra sessioni");
	}
}

/// <summary>
/// Every test in both classes shares this collection, so xUnit runs them one after another. They
/// share the static session table and the application's trace manager.
/// </summary>
[Collection("Trace")]   // one traced application at a time
public class TraceFormsTests
{
	[Fact]
	public void SessionListShowsTheSessionsOfThePollWithFiltersAndRedErrorCells()
	{
		using (Traced app = new Traced())
		{
			app.Session("S-ANNA", "anna@example.it", "Divisione per zero");
			app.Session("S-LUCA", "luca@example.it");
			// trace "Errori": every session, without the debug trace asked for them
			string site = Traced.Site(app.Url, 0, 0, "S-ANNA", 1);
			MyWebEntryPoint w;
			string page = Traced.Sessions(site, out w);
			string list = BrowserRequest.Active(page);
			Assert.Contains("anna@example.it", list);
			Assert.Contains("luca@example.it", list);
			// Two sessions, each of which has finished its one request, so both count as Idle.
			Assert.Contains("Numero sessioni: <b>2 Idle, 0 Running, 0 Dead</b>", list);
			// Some cell from anna's row onward is coloured; hers is the session with an error.
			Assert.Contains("background-color", list.Substring(list.IndexOf("anna@example.it")));
			// Trace type 1 stores only trace.xml, even though S-ANNA is listed for the debug
			// trace.
			Assert.Equal(new[] { "trace.xml" }, Directory.GetFiles(site + "/DBXML/Trace/5A1E7C3D-1111-2222-3333-444455556666").Select(Path.GetFileName));

			// The filter fields share the prefix read from the name of field v0_1.
			string p = System.Text.RegularExpressions.Regex.Match(page, "name=\"(F\\d+_\\d+_)v0_1\"").Groups[1].Value;
			list = BrowserRequest.Active(BrowserRequest.Send(w, p + "v0_1=LUCA"));
			Assert.Contains("luca@example.it", list);
			Assert.DoesNotContain("anna@example.it", list);
			// Text filter cleared; v5 set to -1 keeps anna, the one session with an error, and
			// drops luca.
			list = BrowserRequest.Active(BrowserRequest.Send(w, p + "v0_1=&" + p + "v5_1=-1"));
			Assert.Contains("anna@example.it", list);
			Assert.DoesNotContain("luca@example.it", list);
			// v6 set to 2 matches neither session; 2 is the Dead status, as the restart check
			// shows.
			list = BrowserRequest.Active(BrowserRequest.Send(w, p + "v5_1=&" + p + "v6_1=2"));
			Assert.Contains("0 Idle, 0 Running, 0 Dead", list);
			// A date from tomorrow on excludes today's sessions.
			list = BrowserRequest.Active(BrowserRequest.Send(w, p + "v6_1=&" + p + "v2_1=" + DateTime.Today.AddDays(1).ToString("yyyy-MM-dd")));
			Assert.DoesNotContain("anna@example.it", list);
		}
	}

	[Fact]
	public void SessionDetailsSendCommandsToThatSession()
	{
		using (Traced app = new Traced())
		{
			MyWebEntryPoint anna = app.Session("S-ANNA", "anna@example.it", "Divisione per zero");
			string site = Traced.Site(app.Url, 0, 0, "S-ANNA");
			MyWebEntryPoint w;
			string page = Traced.Sessions(site, out w);
			page = BrowserRequest.Click(w, page, "Dettagli");
			Assert.Contains("Divisione per zero", BrowserRequest.Active(page));
			// The second Dettagli, now in the session's details, opens its error.
			page = BrowserRequest.Click(w, page, "Dettagli");   // the error
			Assert.Contains("Form.Click: Divisione per zero", BrowserRequest.Text(page));

			// Each message box is dismissed with "ok" before the next button is clicked.
			page = BrowserRequest.Click(w, BrowserRequest.Answer(w, page, "ok"), "Invia Msg");
			page = BrowserRequest.Answer(w, page, "ok", "Riavvio alle 18");
			Assert.Contains("Messaggio inviato", BrowserRequest.Text(page));
			Assert.Contains("<p>Riavvio alle 18</p>", BrowserRequest.Send(anna, ""));   // her next click shows it

			page = BrowserRequest.Click(w, BrowserRequest.Answer(w, page, "ok"), "Reset");
			Assert.Contains("Statistiche resettate", BrowserRequest.Text(page));
			MyWebEntryPoint server = Traced.Server(site);
			// The Reset shows in the next poll from the server session: the request count is back
			// to 0.
			Assert.Equal(0, Traced.Find(Traced.Poll(server), "S-ANNA").getNumReq().intValue());

			// the debug trace came with the session (TRACESESSION): a copy in temp/, linked from the page
			page = BrowserRequest.Click(w, BrowserRequest.Answer(w, page, "ok"), "Apri Debug");
			string link = System.Text.RegularExpressions.Regex.Match(page, "href=\"(temp/DTT\\d+\\.xml)\"").Groups[1].Value;
			Assert.NotEqual("", link);
			string dtt = File.ReadAllText(site + "/" + link);
			Assert.StartsWith("<?xml", dtt);
			Assert.Contains("<Session StartTime=", dtt);
			Assert.Contains("Divisione per zero", dtt);

			page = BrowserRequest.Click(w, page, "Termina");
			page = BrowserRequest.Answer(w, page, "yes");
			Assert.Contains("Sessione terminata", BrowserRequest.Text(page));
			// Ending the session removes it from the shared table, which is why the returning
			// cookie below finds nothing.
			Assert.False(WebEntryPoint.Sessions.Contains("S-ANNA"));
			// anna's browser comes back with the ended session's cookie: that session is abandoned,
			// its cookie dropped and the browser sent back, to come without it in a new session
			HttpContext back = Traced.Request("S-ANNA");
			new com.obrivia.components.RTCDesigner.IDHttpHandler().ProcessRequest(back);
			Assert.True(((HttpSessionStateContainer)SessionStateUtility.GetHttpSessionStateFromContext(back)).IsAbandoned);
			Assert.Equal(302, back.Response.StatusCode);
			Assert.True(back.Response.Cookies.AllKeys.Contains("ASP.NET_SessionId") && back.Response.Cookies["ASP.NET_SessionId"].Expires < DateTime.Now);
			// Being a new id, S-ANNA2 is also added to ids and is removed by Dispose.
			anna = app.Session("S-ANNA2", "anna@example.it");   // started (Session_Start) and signed in again
			page = BrowserRequest.Click(w, BrowserRequest.Answer(w, page, "ok"), "Ricarica");
			Assert.Contains("anna@example.it", BrowserRequest.Active(page));
			Assert.Contains("Dead", BrowserRequest.Active(page));
			page = BrowserRequest.Click(w, BrowserRequest.Click(w, page, "Torna indietro"), "Ricarica");
			// One live session and the ended S-ANNA, now Dead.
			Assert.Contains("1 Idle, 0 Running, 1 Dead", BrowserRequest.Active(page));
			// The second row's details belong to anna's new session, so the message reaches her
			// new entry point.
			page = BrowserRequest.Click(w, BrowserRequest.Click(w, page, "Dettagli", 2), "Invia Msg");
			page = BrowserRequest.Answer(w, page, "ok", "Di nuovo");
			Assert.Contains("Messaggio inviato", BrowserRequest.Text(page));
			Assert.Contains("<p>Di nuovo</p>", BrowserRequest.Send(anna));
		}
	}

	[Fact]
	public void EventsAreShownAndDeletedForGood()
	{
		using (Traced app = new Traced())
		{
			app.TM.AddEvent("DISKFULL", "Disco quasi pieno", false);
			string site = Traced.Site(app.Url);
			MyWebEntryPoint w;
			string page = Traced.Sessions(site, out w);
			page = BrowserRequest.Click(w, page, "Mostra");
			// APPRESTART is the event of the application's start, which the trace holds next to
			// the added DISKFULL event.
			Assert.Contains("APPRESTART", BrowserRequest.Active(page));
			Assert.Contains("DISKFULL", BrowserRequest.Active(page));
			page = BrowserRequest.Click(w, page, "Dettagli", 2);
			Assert.Contains("<p>Disco quasi pieno</p>", page);
			page = BrowserRequest.Click(w, BrowserRequest.Answer(w, page, "ok"), "Elimina", 2);
			page = BrowserRequest.Answer(w, page, "yes");
			Assert.DoesNotContain("DISKFULL", BrowserRequest.Active(page));
			page = BrowserRequest.Click(w, page, "Ricarica");
			Assert.DoesNotContain("DISKFULL", BrowserRequest.Active(page));
			Assert.Contains("APPRESTART", BrowserRequest.Active(page));
			// The deletion holds after Ricarica and after a fresh poll: the stored events keep
			// APPRESTART only.
			TrcManager stored = Traced.Poll(Traced.Server(site));
			Assert.Equal(new[] { "APPRESTART" }, stored.TraceEvents.GetLoopCollection().Cast<TrcEvent>().Select(e => e.getName().stringValue()));
		}
	}
}

[Collection("Trace")]
public class TraceRulesTests
{
	// one mail, caught while poll runs
	static string Mail(TcpListener sink, Action poll)
	{
		// The SMTP sink is read on another task while poll runs, since the mail goes out during
		// the poll. The 20-second wait fails the test if none arrives.
		Task<string> got = Task.Run(() => BrowserRequest.Smtp(sink));
		poll();
		Assert.True(got.Wait(20000), "no mail");
		return got.Result;
	}

	[Fact]
	public void PollsMergeSessionsAndErrorsAndARestartClosesTheSessions()
	{
		TcpListener sink = new TcpListener(IPAddress.Loopback, 0);
		sink.Start();
		using (Traced app = new Traced())
		{
			MyWebEntryPoint anna = app.Session("S1", "anna@example.it", "Errore uno");
			MyWebEntryPoint server = Traced.Server(Traced.Site(app.Url, 0, ((IPEndPoint)sink.LocalEndpoint).Port));
			TrcManager tm = null;
			string mail = Mail(sink, () => tm = Traced.Poll(server));
			Assert.Contains("Errori applicazione Gestionale", mail);
			Assert.Contains("anna@example.it", mail);
			Assert.Contains("Errore uno", mail);
			Assert.Contains("RCPT TO:<dev@example.it>", mail);
			Assert.Equal(1, Traced.Find(tm, "S1").TRACEERRORS.Count());

			app.TM.BeginRequest("S1", anna);
			anna.ErrObj.ProcError("Form", "Click", new Exception("Errore due"));
			app.TM.EndRequest("S1");
			Mail(sink, () => tm = Traced.Poll(server));
			// The second poll merges into the stored session instead of adding one, and the start
			// event is not added again.
			Assert.Equal(1, tm.TraceSessions.Count());
			Assert.Equal(2, Traced.Find(tm, "S1").TRACEERRORS.Count());
			Assert.Equal(2, Traced.Find(tm, "S1").getNumReq().intValue());
			Assert.Equal(1, tm.TraceEvents.Count());   // the start of the application, once

			app.Restart();
			tm = Traced.Poll(server);
			Assert.Equal(2, Traced.Find(tm, "S1").getStatus().intValue());   // Dead
			Assert.Equal(2, tm.TraceEvents.Count());
		}
		sink.Stop();
	}

	[Fact]
	public void TooManyFailedPollsMakeAnAppDownEventThatIsMailed()
	{
		TcpListener sink = new TcpListener(IPAddress.Loopback, 0);
		sink.Start();
		// Nothing listens on this free port, so every poll from the server session fails.
		string site = Traced.Site("http://127.0.0.1:" + BrowserRequest.FreePort() + "/App/App.aspx", 2, ((IPEndPoint)sink.LocalEndpoint).Port);
		MyWebEntryPoint server = Traced.Server(site);
		Assert.Equal(1, Traced.Poll(server).getCOMERRORS().intValue());
		Assert.Equal(2, Traced.Poll(server).getCOMERRORS().intValue());
		TrcManager tm = null;
		string mail = Mail(sink, () => tm = Traced.Poll(server));
		Assert.Contains("Evento applicazione Gestionale", mail);
		Assert.Contains("APPDOWN", mail);
		Assert.Equal(0, tm.getCOMERRORS().intValue());
		Assert.Equal("APPDOWN", TestApp.First<TrcEvent>(tm.TraceEvents).getName().stringValue());
		Assert.True(File.Exists(site + "/logs/TRC_5A1E7C3D-1111-2222-3333-444455556666.txt"));
		sink.Stop();

		// a user's poll is not counted: the user is told
		MyWebEntryPoint user = TestApp.New(site);
		// A user session loads the same data but is not the server session.
		user.LoadROOT(new IDVariant(-1));
		Assert.Equal(0, Traced.Poll(user).getCOMERRORS().intValue());
		Assert.Contains("L'applicazione non risponde", user.AlertMessage.stringValue());
	}

	[Fact]
	public void DeadSessionsIdleForMoreThan30DaysArePurgedWithTheirDebugFile()
	{
		using (Traced app = new Traced())
		{
			MyWebEntryPoint server = Traced.Server(Traced.Site(app.Url));
			// A first poll, so the start event and the stored trace exist before the sessions are
			// added.
			TrcManager tm = Traced.Poll(server);   // the start of the application is past
			string dir = server.RealPath + "/DBXML/Trace/5A1E7C3D-1111-2222-3333-444455556666";
			Directory.CreateDirectory(dir);
			File.WriteAllText(dir + "/DTT1.xml", "<MSG>x</MSG>");
			// Only OLD should go. It is Dead (status 2) and idle for 40 days; RECENT is Dead but
			// idle for only 5 days, and IDLE is idle for 40 days but not Dead.
			foreach (var s in new[] { new { id = "OLD", days = 40, status = 2 }, new { id = "RECENT", days = 5, status = 2 }, new { id = "IDLE", days = 40, status = 0 } })
			{
				TrcSession ts = new TrcSession(server, server.IwImdb.IMDB);
				ts.setID(new IDVariant(s.id));
				ts.setSessionID(new IDVariant(s.id));
				ts.setStatus(new IDVariant(s.status));
				ts.setLastUITime(new IDVariant(DateTime.Now.AddDays(-s.days)));
				if (s.id == "OLD") ts.setDTTFILENAME(new IDVariant("/DTT1.xml"));
				tm.TraceSessions.Add(ts);
			}
			// Saved, so the next poll works on these rows.
			Assert.True(tm.Save());

			tm = Traced.Poll(server);
			Assert.Null(Traced.Find(tm, "OLD"));
			Assert.False(File.Exists(dir + "/DTT1.xml"));
			Assert.NotNull(Traced.Find(tm, "RECENT"));
			Assert.NotNull(Traced.Find(tm, "IDLE"));
		}
	}

	[Fact]
	public void MainTimerPollsOnlyApplicationsWhosePeriodHasPassed()
	{
		using (Traced app = new Traced())
		{
			string site = Traced.Site(app.Url);
			MyWebEntryPoint w = Traced.Server(site);
			// A second application with trace type 0 and a 1-minute period; despite the short
			// period, it is never polled.
			Application off = TestApp.App(w, "Senza trace");
			off.setURL(new IDVariant(app.Url));
			off.setTRACETYPE(new IDVariant(0));
			off.setTRACPOLLTIME(new IDVariant(1));
			w.SaveROOT();

			// Gestionale has never been polled, so it is due and the tick polls it, which writes
			// trace.xml.
			w.TimerTickCB(MyGlb.TIM_MAINTIMER);   // never polled: due
			Assert.True(File.Exists(site + "/DBXML/Trace/5A1E7C3D-1111-2222-3333-444455556666/trace.xml"));
			Assert.Equal(0, w.AggiornaTrace());   // polled a moment ago, the period is 5 minutes

			// a job that installed an update makes the next tick poll again
			TrcManager tm = new TrcManager(w, w.IwImdb.IMDB);
			tm.setIDAPPLICATIO(TestApp.First<Application>(w.ROOTSYSTEM.APPLICATIONS).getID());
			Assert.True(tm.Load());
			// Pushing the last update time far back makes Gestionale due again, so the next check
			// polls exactly that one application.
			tm.setLASTUPDATIME(new IDVariant("1900/01/01 00:00:00", IDVariant.DATETIME3));
			Assert.True(tm.Save());
			Assert.Equal(1, w.AggiornaTrace());
		}
	}
}
