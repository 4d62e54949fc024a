// The document rules the application rests on, run through 001's own
// classes as MyWebEntryPoint joins them (RootSystem, Application, User, Job).
using System;
using System.IO;
using System.Linq;
using com.obrivia;
using com.obrivia.doc;
using Xunit;

static class TestApp
{
	/// <summary>A session entry point as IDHttpHandler creates it, with its site folder in Dir (if null, a new
	/// temp folder with the empty logs/ and temp/ folders of an installed site).</summary>
	public static MyWebEntryPoint New(string Dir = null)
	{
		MyWebEntryPoint w = new MyWebEntryPoint(null);
		w.RealPath = Dir ?? Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "idm-tests-" + Guid.NewGuid().ToString("N"))).FullName;
		if (Dir == null) foreach (string d in new[] { "logs", "temp" }) Directory.CreateDirectory(Path.Combine(w.RealPath, d));
		return w;
	}

	public static T First<T>(IDCollection c)
	{
		return c.GetLoopCollection().Cast<T>().First();
	}

	public const string Pwd = "Segreta.1";

	public static Application App(MyWebEntryPoint w, string name)
	{
		Application a = new Application(w, w.IwImdb.IMDB);
		a.Init();
		a.setID(MDOInit.GetNewDocID());
		a.setNAME(new IDVariant(name));
		w.ROOTSYSTEM.APPLICATIONS.Add(a);
		return a;
	}

	/// <summary>A user with password Pwd; app: an application he may handle (null for none).</summary>
	public static User AddUser(MyWebEntryPoint w, string name, int role, int canCreate, Application app = null)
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
		if (app != null)
		{
			ApplicationUser au = new ApplicationUser(w, w.IwImdb.IMDB);
			au.Init();
			au.setIDAPPLICAZIO(app.getID());
			u.APPLICAUSERS.Add(au);
		}
		return u;
	}

	/// <summary>The data as a new session loads it from the site.</summary>
	public static RootSystem Reload(string site)
	{
		MyWebEntryPoint w = New(site);
		w.LoadROOT(new IDVariant(-1));
		return w.ROOTSYSTEM;
	}
}

public class RootSystemXmlTests
{
	// The data a session saves: domain settings, an application, a user with its application links, a job.
	static Application Fill(MyWebEntryPoint w, DateTime jobTime)
	{
		RootSystem rs = w.ROOTSYSTEM;
		rs.setEMAILSERVNAM(new IDVariant("smtp.example.it"));
		rs.setEMAILPORT(new IDVariant(587));

		Application a = TestApp.App(w, "Gestionale <prova> & \"test\"");
		a.setINSTALLDAY(new IDVariant(1));
		a.setINSTALLTIME(new IDVariant("06:00:00", IDVariant.TIME));
		User u = TestApp.AddUser(w, "mario@example.it", MyWebEntryPoint.ROLE_ADMIN, 0, a);
		// an application deselected in DettagliUtente: flagged Deleted, it must not come back
		ApplicationUser gone = new ApplicationUser(w, w.IwImdb.IMDB);
		gone.Init();
		gone.setIDAPPLICAZIO(new IDVariant("OLD"));
		u.APPLICAUSERS.Add(gone);
		gone.Deleted = true;

		Job j = new Job(w, w.IwImdb.IMDB);
		j.Init();
		j.setIDAPPLICATIO(a.getID());
		j.setEXECUTIOTIME(new IDVariant(jobTime));
		rs.JOB.Add(j);
		return a;
	}

	[Fact]
	public void SavedRootLoadsBackIntoNewSession()
	{
		MyWebEntryPoint w = TestApp.New();
		DateTime jobTime = new DateTime(2024, 5, 6, 6, 30, 0);
		Application a = Fill(w, jobTime);
		w.SaveROOT();
		Assert.True(File.Exists(w.RootFileName()));

		MyWebEntryPoint w2 = TestApp.New(w.RealPath);
		w2.LoadROOT(new IDVariant(-1));
		RootSystem rs = w2.ROOTSYSTEM;
		Assert.NotSame(w.ROOTSYSTEM, rs);
		Assert.Equal("smtp.example.it", rs.getEMAILSERVNAM().stringValue());
		Assert.Equal(587, rs.getEMAILPORT().intValue());

		Assert.Equal(1L, rs.APPLICATIONS.Count());
		Application a2 = TestApp.First<Application>(rs.APPLICATIONS);
		Assert.True(a2.getID().equals(a.getID(), true));
		Assert.Equal(a.getNAME().stringValue(), a2.getNAME().stringValue());
		Assert.True(a2.getINSTALLDAY().equals(new IDVariant(1), true));
		// Application.ScheduleUpdate adds IDL.ToFloat(getINSTALLTIME()) (a fraction of a day) to the
		// job's day: the value must mean the same after the XML file
		Assert.Equal(0.25, IDL.ToFloat(a2.getINSTALLTIME()).dblValue(), 9);

		Assert.Equal(1L, rs.USERS.Count());
		User u2 = TestApp.First<User>(rs.USERS);
		Assert.Equal(MyWebEntryPoint.ROLE_ADMIN, u2.getROLE().intValue());
		Assert.Equal(1L, u2.APPLICAUSERS.Count());
		Assert.True(TestApp.First<ApplicationUser>(u2.APPLICAUSERS).getIDAPPLICAZIO().equals(a.getID(), true));

		Assert.Equal(1L, rs.JOB.Count());
		Assert.Equal(jobTime, TestApp.First<Job>(rs.JOB).getEXECUTIOTIME().dateValue());
	}

	[Theory]
	[InlineData("/srv/apps/", "/srv/apps/")]                            // already ends with "/"
	[InlineData("", "")]                                                // empty stays empty
	public void DefaultAppPathIsNormalised(string given, string kept)
	{
		MyWebEntryPoint w = TestApp.New();
		w.ROOTSYSTEM.setDEFAUAPPPATH(new IDVariant("/old/"));
		// the panel of ConfigurazioneDominio writes through SetPropByIndex
		w.ROOTSYSTEM.SetPropByIndex(RootSystem.ROOTSYSTEM_DEFAUAPPPATH, new IDVariant(given));
		Assert.Equal(kept, w.ROOTSYSTEM.getDEFAUAPPPATH().stringValue());
	}
}
