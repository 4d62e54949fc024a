using System;
using System.Collections;
using RTC = com.obrivia.components.RTCDesigner;
using System.IO;
using System.Web;
using com.obrivia;
using com.obrivia.doc;
using com.obrivia.ids;

/// <summary>
/// The ID Manager application's entry point (part 001), one per browser session (Session["WEP"],
/// created by IDHttpHandler) plus the server session "ID Manager" that Global.asax starts.
/// It holds the application's globals (ROOTSYSTEM, CURRENTUSER, LOGMANAGER, ERRORNUMBER,
/// ERRORMESSAG1, the RTC objects), its procedures (LoadROOT, SaveROOT, CercaPersona, UserName, InitMailer, GetDocError, ...), its
/// events (InitApp, OnPanelCommand) and the form factory by MyGlb.FRM_* index.
/// </summary>
[Serializable]
public class MyWebEntryPoint : com.obrivia.ids.WebEntryPoint
{
	// Role codes (MyRoles; the forms read them through RTCObj.GetConst with these defaults).
	public const int ROLE_SYSADMIN = 1;
	public const int ROLE_ADMIN = 2;

	#region Globals
	/// <summary>The application's data: applications, users and jobs (kept as XML, see LoadROOT).</summary>
	public RootSystem ROOTSYSTEM;
	/// <summary>The signed-in user (CercaPersona), or a new, unsaved one while the first account is registered.</summary>
	public User CURRENTUSER;
	/// <summary>Job and trace log files under logs/.</summary>
	public LogManager LOGMANAGER;
	public IDVariant ERRORNUMBER = new IDVariant(0);
	public IDVariant ERRORMESSAG1 = new IDVariant("");
	/// <summary>The RTC Designer component (part 004), joined to this entry point.</summary>
	public com.obrivia.components.RTCDesigner.MyWebEntryPoint RTCDesignerObject;
	/// <summary>ID Manager's own RTC database (SQLite).</summary>
	public IDManagerRTC IDManagerRTCObject;
	/// <summary>The database object the RTC component works on (the component's own).</summary>
	public com.obrivia.components.RTCDesigner.RTCDB RTCDBObject;
	#endregion

	/// <summary>Application parameters read by the forms (MyParamsObj().IDManagerVersion).</summary>
	[Serializable]
	public class MyParams
	{
		public string IDManagerVersion = "";
	}
	private MyParams myParams;

	public MyWebEntryPoint(HttpContext Context) : base(Context)
	{
		myParams = new MyParams();
		myParams.IDManagerVersion = RTC.MyWebEntryPoint.Setting("IDManager.Version", "1.0");
		IwImdb = new MyImdbInit(this);
		CmdObj = new MyCmdHandler(this);
		RolObj = new MyRoles(this);
		// The main timer (MyGlb.TIM_MAINTIMER); the RTC component below appends its timers to it.
		TimerObj = new MyTimerHandler(this);
		DocHelper = new DocumentHelper(this, IwImdb.IMDB);
		LOGMANAGER = new LogManager(this, IwImdb.IMDB);
		IDManagerRTCObject = new IDManagerRTC(this);
		RTCDesignerObject = new com.obrivia.components.RTCDesigner.MyWebEntryPoint(this);
		RTCDBObject = RTCDesignerObject.RTCDBObject;
		ROOTSYSTEM = new RootSystem(this, IwImdb.IMDB);
		ROOTSYSTEM.Init();
	}

	/// <summary>Teardown when the session ends (Global.Session_End / Application_End).</summary>
	public override void _WebEntryPoint()
	{
		base._WebEntryPoint();
		CURRENTUSER = null;
	}

	public MyParams MyParamsObj()
	{
		return myParams;
	}

	#region Settings
	/// <summary>A folder from the settings: absolute as given, else under the site's folder; ends with "/".</summary>
	public string SiteFolder(string Key, string Default)
	{
		string f = RTC.MyWebEntryPoint.Setting(Key, Default).Replace('\\', '/');
		if (!Path.IsPathRooted(f))
			f = RealPath.Replace('\\', '/').TrimEnd('/') + "/" + f;
		if (!f.EndsWith("/"))
			f += "/";
		return f;
	}

	/// <summary>The file that holds the RootSystem document.</summary>
	public string RootFileName()
	{
		return SiteFolder("IDManager.DataFolder", "DBXML/") + RTC.MyWebEntryPoint.Setting("IDManager.RootFile", "RootSystem.xml");
	}
	#endregion

	#region Procedures
	/// <summary>
	/// Loads ROOTSYSTEM (applications, users, jobs) from its XML file. A missing file leaves an
	/// empty RootSystem: the first visitor then registers the first account (InitApp).
	/// The signed-in user is looked up again in the loaded data.
	/// </summary>
	public void LoadROOT(IDVariant Mode)
	{
		try
		{
			string fn = RootFileName();
			RootSystem rs = new RootSystem(this, IwImdb.IMDB);
			rs.Init();
			if (File.Exists(fn))
			{
				if (!rs.LoadFromXML(fn, true))
					throw new Exception("Impossibile leggere " + fn + ": " + rs.LastError);
			}
			ROOTSYSTEM = rs;
			if (CURRENTUSER != null && CURRENTUSER.getID().stringValue().Length > 0)
			{
				User u = FindUser(CURRENTUSER.getID(), null);
				if (u != null)
					CURRENTUSER = u;
			}
		}
		catch (Exception e)
		{
			ErrObj.ProcError("MyWebEntryPoint", "LoadROOT", e);
		}
	}

	/// <summary>
	/// Writes ROOTSYSTEM to its XML file (DocumentHelper.BeforeSave calls it for every SaveToDB).
	/// A failure is thrown, so that the save that asked for it fails and GetDocError explains.
	/// </summary>
	public void SaveROOT()
	{
		string fn = RootFileName();
		lock (typeof(MyWebEntryPoint))
		{
			string xml = ROOTSYSTEM.SaveToXML(true, fn);
			if (xml.Length == 0)
				throw new Exception("Impossibile scrivere " + fn + ": " + ROOTSYSTEM.LastError);
		}
	}

	/// <summary>The user with this ID (or, with ID null, this user name), else null.</summary>
	private User FindUser(IDVariant ID, IDVariant UserName)
	{
		if (ROOTSYSTEM == null)
			return null;
		foreach (User u in ROOTSYSTEM.USERS.GetLoopCollection())
		{
			if (u.Deleted)
				continue;
			if (ID != null && u.getID().equals(ID, true))
				return u;
			if (ID == null && UserName != null && u.getUSERNAME().equals(UserName, true))
				return u;
		}
		return null;
	}

	/// <summary>
	/// Signs in: CURRENTUSER becomes the user whose user name is Email and whose password
	/// (stored encrypted by DettagliUtente) is Password; null when there is none.
	/// </summary>
	public void CercaPersona(IDVariant Email, IDVariant Password)
	{
		try
		{
			CURRENTUSER = null;
			if (Email == null || Password == null || Email.stringValue().Length == 0 || Password.stringValue().Length == 0)
				return;
			User u = FindUser(null, Email);
			if (u == null || u.getPASSWORD().stringValue().Length == 0)
				return;
			SimpleCrypter crypt = new SimpleCrypter();
			string pwd = null;
			try
			{
				pwd = crypt.Decrypt(new IDVariant("<ENCRYPTION_KEY>").stringValue(), u.getPASSWORD().stringValue());
			}
			catch (Exception)
			{
				pwd = null;
			}
			if (pwd != null && pwd == Password.stringValue())
				CURRENTUSER = u;
		}
		catch (Exception e)
		{
			ErrObj.ProcError("MyWebEntryPoint", "CercaPersona", e);
		}
	}

	/// <summary>The user name remembered by the last sign-in (setting IDManager/username).</summary>
	public IDVariant UserName()
	{
		return GetSetting(new IDVariant("IDManager"), new IDVariant("username"));
	}

	/// <summary>A mailer set up with the domain's SMTP settings (RootSystem); the sender comes from web.config.</summary>
	public IDMailer InitMailer()
	{
		IDMailer m = new IDMailer();
		try
		{
			m.SMTPServer = ROOTSYSTEM.getEMAILSERVNAM().stringValue();
			int port = ROOTSYSTEM.getEMAILPORT().intValue();
			m.SMTPPort = port > 0 ? port : 25;
			m.SMTPUser = ROOTSYSTEM.getEMAILUSERNAM().stringValue();
			m.SMTPPassword = ROOTSYSTEM.GetSMTPPassword().stringValue();
			// EMAILSECURE: 0 none, -1 SSL/TLS, -2 STARTTLS; System.Net.Mail knows one switch for both.
			m.SMTPSSL = ROOTSYSTEM.getEMAILSECURE().intValue() != 0;
			m.FromAddress = RTC.MyWebEntryPoint.Setting("IDManager.SmtpFrom", "");
			m.FromName = "ID Manager";
		}
		catch (Exception e)
		{
			ErrObj.ProcError("MyWebEntryPoint", "InitMailer", e);
		}
		return m;
	}

	/// <summary>The user name the trace of this session reports (TRACE command): the signed-in user.</summary>
	public override string TraceUserName()
	{
		if (CURRENTUSER != null && CURRENTUSER.getID().stringValue().Length > 0)
			return CURRENTUSER.getUSERNAME().stringValue();
		return base.TraceUserName();
	}

	/// <summary>The last error of a document's save or load ("" when none).</summary>
	public IDVariant GetDocError(IDDocument Doc)
	{
		if (Doc == null || Doc.LastError == null)
			return new IDVariant("");
		return new IDVariant(Doc.LastError);
	}
	#endregion

	#region Events
	/// <summary>
	/// Application event fired once per session by MyRoles.InitRoles, before the first form.
	/// Loads the data. With no user at all, a new user (domain administrator by default) becomes
	/// the current one: ShowFirstForm lets the visitor register it in DettagliUtente, as
	/// DettagliUtente expects for a new current user. Else the user remembered with "Ricordati di
	/// me" (VideataLogin saved the user name and the encrypted password) is signed in, and a
	/// default role set here skips the login form (MyRoles then fires FireAfterLogin).
	/// </summary>
	public void InitApp()
	{
		try
		{
			LoadROOT(new IDVariant(-1));
			LOGMANAGER.Init(null);
			if (ROOTSYSTEM.USERS.Count() == 0)
			{
				User u = new User(this, IwImdb.IMDB);
				u.setROLE(new IDVariant(ROLE_SYSADMIN));
				u.setCANCREATEAPP(new IDVariant(-1));
				CURRENTUSER = u;
				return;
			}
			IDVariant pwd = GetSetting(new IDVariant("IDManager"), new IDVariant("password"));
			if (pwd.stringValue().Length > 0)
			{
				string clear = null;
				try
				{
					clear = new SimpleCrypter().Decrypt(new IDVariant("<SETTINGS_ENCRYPTION_KEY>").stringValue(), pwd.stringValue());
				}
				catch (Exception)
				{
				}
				if (!string.IsNullOrEmpty(clear))
				{
					CercaPersona(UserName(), new IDVariant(clear));
					if (CURRENTUSER != null && CURRENTUSER.getUSERNAME().equals(new IDVariant("service@accounts.example"), true))
						CURRENTUSER = null;
					if (CURRENTUSER != null)
					{
						set_UserRole(CURRENTUSER.getROLE());
						RolObj.glbRole.Code = CURRENTUSER.getROLE();
						RolObj.glbRole.Type = 1;
					}
				}
			}
		}
		catch (Exception e)
		{
			ErrObj.ProcError("MyWebEntryPoint", "InitApp", e);
		}
	}

	/// <summary>The login was skipped (InitApp signed in a remembered user): the application list.</summary>
	public override void FireAfterLogin()
	{
		base.FireAfterLogin();
		if (CURRENTUSER != null && CURRENTUSER.getID().stringValue().Length > 0)
			Show(MyGlb.FRM_ELENCOAPPLIC, 0, null);
	}

	/// <summary>
	/// The first form, when no form is open: the registration of the first account while there is
	/// none, the application list for a signed-in user, else the login.
	/// </summary>
	protected override void ShowFirstForm()
	{
		if (CURRENTUSER != null && CURRENTUSER.getID().stringValue().Length == 0)
		{
			DettagliUtente f = (DettagliUtente)GetForm(MyGlb.FRM_DETTAGUTENTE, 0, true, null);
			if (f != null)
				f.ApriPer(CURRENTUSER);
			return;
		}
		if (CURRENTUSER != null && UserRole().stringValue().Length > 0)
		{
			Show(MyGlb.FRM_ELENCOAPPLIC, 0, null);
			return;
		}
		Show(MyGlb.FRM_VIDEATALOGIN, 0, null);
	}

	/// <summary>Application-level panel command event: the forms pass every panel command here; ID Manager adds nothing.</summary>
	public void OnPanelCommand(IDPanel SrcObj, IDVariant Command, IDVariant Cancel, IDVariant UserOp)
	{
	}

	/// <summary>The server session that Global.asax starts: the only one whose main timer acts.</summary>
	public const string SERVER_SESSION = "ID Manager";

	/// <summary>Ticks of the timers of no form (MyTimerHandler).</summary>
	public override void TimerTickCB(int TimerIdx)
	{
		if (TimerIdx == MyGlb.TIM_MAINTIMER && SessionName == SERVER_SESSION)
		{
			EseguiJobProgrammati();
			AggiornaTrace();
		}
	}

	/// <summary>
	/// Polls the trace of every application whose trace is on (TRACETYPE not "No") and whose
	/// poll period TRACPOLLTIME (minutes) has passed since its trace.xml was last updated
	/// (LASTUPDATIME; a job that installed an update sets it back to 1900 to force the next poll).
	/// TrcManager.Update does the rest: merge, alert e-mails, APPDOWN after too many failed polls.
	/// Returns how many applications were polled.
	/// </summary>
	public int AggiornaTrace()
	{
		int n = 0;
		try
		{
			LoadROOT(new IDVariant(-1));
			ArrayList apps = new ArrayList();
			foreach (Application a in ROOTSYSTEM.APPLICATIONS.GetLoopCollection())
				apps.Add(a);
			foreach (Application a in apps)
			{
				if (a.Deleted || IDL.IsNull(a.getTRACETYPE()) || a.getTRACETYPE().equals(RTCObj.GetConst("F993557C-D076-4DC2-A5C2-65FF81203DBF", new IDVariant(0)), true))
					continue;
				if (IDL.IsNull(a.getTRACPOLLTIME()) || a.getTRACPOLLTIME().compareTo(new IDVariant(0), true) <= 0)
					continue;
				TrcManager tm = new TrcManager(this, IwImdb.IMDB);
				tm.setIDAPPLICATIO(a.getID());
				if (!tm.Load())
					continue;
				if (!IDL.IsNull(tm.getLASTUPDATIME()))
				{
					double minutes = IDL.ToFloat(IDL.Sub(IDL.Now(), tm.getLASTUPDATIME())).doubleValue() * 24 * 60;
					if (minutes < a.getTRACPOLLTIME().doubleValue())
						continue;
				}
				// Update starts its log (TRC_<guid>.txt) from the application ID already set here
				tm.Update(a);
				n++;
			}
		}
		catch (Exception e)
		{
			ErrObj.ProcError("MyWebEntryPoint", "AggiornaTrace", e);
		}
		return n;
	}

	/// <summary>
	/// Runs the jobs that are due: scheduled ("Programmato", 0) with EXECUTIOTIME now or past, in
	/// order of EXECUTIOTIME. The data is read again first, as the browser sessions save it.
	/// Returns how many jobs ran.
	/// </summary>
	public int EseguiJobProgrammati()
	{
		int n = 0;
		try
		{
			LoadROOT(new IDVariant(-1));
			IDVariant now = IDL.Now();
			ArrayList due = new ArrayList();
			foreach (Job j in ROOTSYSTEM.JOB.GetLoopCollection())
			{
				if (j.Deleted || IDL.IsNull(j.getEXECUTIOTIME()))
					continue;
				if (j.getSTATE().equals(RTCObj.GetConst("059F1F29-8CEC-446E-970F-0DB5DB20D85A", new IDVariant(0)), true) && j.getEXECUTIOTIME().compareTo(now, true) <= 0)
					due.Add(j);
			}
			due.Sort(new JobTimeOrder());
			foreach (Job j in due)
			{
				j.Execute();
				n++;
			}
		}
		catch (Exception e)
		{
			ErrObj.ProcError("MyWebEntryPoint", "EseguiJobProgrammati", e);
		}
		return n;
	}

	private class JobTimeOrder : IComparer
	{
		public int Compare(object a, object b)
		{
			return ((Job)a).getEXECUTIOTIME().compareTo(((Job)b).getEXECUTIOTIME(), true);
		}
	}
	#endregion

	#region Forms
	/// <summary>The form factory: a new form for a MyGlb.FRM_* index, set up on this entry point but not yet Init-ed (null when unknown).</summary>
	public override WebForm CreateForm(int FormIdx)
	{
		WebForm f = null;
		if (FormIdx == MyGlb.FRM_VIDEATALOGIN) f = new VideataLogin();
		else if (FormIdx == MyGlb.FRM_ELENCOAPPLIC) f = new ElencoApplicazioni();
		else if (FormIdx == MyGlb.FRM_DETTAGUTENTE) f = new DettagliUtente();
		else if (FormIdx == MyGlb.FRM_DETTAGAPPLIC) f = new DettagliApplicazione();
		else if (FormIdx == MyGlb.FRM_DETTAGDATABA) f = new DettagliDatabase();
		else if (FormIdx == MyGlb.FRM_DETTAGLIJOB) f = new DettagliJob();
		else if (FormIdx == MyGlb.FRM_DETTAGBACKUP) f = new DettagliBackup();
		else if (FormIdx == MyGlb.FRM_ELENCOSESSIO) f = new ElencoSessioni();
		else if (FormIdx == MyGlb.FRM_DETTAGSESSIO) f = new DettagliSessione();
		else if (FormIdx == MyGlb.FRM_ELENCOEVENTI) f = new ElencoEventi();
		else if (FormIdx == MyGlb.FRM_AGGIORAPPLIC) f = new AggiornaApplicazione();
		else if (FormIdx == MyGlb.FRM_CONFIGDOMINI) f = new ConfigurazioneDominio();
		else if (FormIdx == MyGlb.FRM_ELENCOUTENTI) f = new ElencoUtenti();
		if (f != null)
			f.SetMainFrm(this, IwImdb.IMDB);
		return f;
	}
	#endregion
}
