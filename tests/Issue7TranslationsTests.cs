// Issue 7: the RTC component's translator (GestioneTraduzioni and its dialogs, the translation
// services through their local stand-in) and role configurator, run on an SQLite RTC database.
using System;
using System.Collections.Generic;
using System.IO;
using com.obrivia;
using com.obrivia.ids;
using Xunit;
using Rtc = com.obrivia.components.RTCDesigner;

static class RtcTr
{
	public const string App = "A0000000-0000-0000-0000-000000000001";

	// An application with a form, a panel with two fields, a menu with commands (one of them a
	// separator), an error message; an English layer with one current and one stale translation.
	static readonly string[] Sample = {
		"INSERT INTO RTC_Applications(RTC_Guid,RTC_Name) VALUES('" + App + "','Gestionale')",
		"INSERT INTO RTC_Forms(RTC_Guid,RTC_Application,RTC_Parent,RTC_Name,RTC_Description) VALUES('F0000000-0000-0000-0000-000000000001','" + App + "','" + App + "','Clienti','Elenco dei clienti')",
		"INSERT INTO RTC_Forms(RTC_Guid,RTC_Application,RTC_Parent,RTC_Name) VALUES('F0000000-0000-0000-0000-000000000002','" + App + "','" + App + "','Ordini')",
		"INSERT INTO RTC_Panels(RTC_Guid,RTC_Application,RTC_Form,RTC_Parent,RTC_Name) VALUES('P0000000-0000-0000-0000-000000000001','" + App + "','F0000000-0000-0000-0000-000000000001','F0000000-0000-0000-0000-000000000001','Clienti')",
		"INSERT INTO RTC_PanelFields(RTC_Guid,RTC_Application,RTC_Form,RTC_Parent,RTC_Name,RTC_ListHeader,RTC_FormHeader) VALUES('D0000000-0000-0000-0000-000000000001','" + App + "','F0000000-0000-0000-0000-000000000001','P0000000-0000-0000-0000-000000000001','Nome','Nome','Nome')",
		"INSERT INTO RTC_CmdSets(RTC_Guid,RTC_Application,RTC_Parent,RTC_Name) VALUES('C0000000-0000-0000-0000-000000000001','" + App + "','" + App + "','Menu principale')",
		"INSERT INTO RTC_Commands(RTC_Guid,RTC_Application,RTC_Parent,RTC_Name,RTC_ToolName) VALUES('E0000000-0000-0000-0000-000000000001','" + App + "','C0000000-0000-0000-0000-000000000001','Ordini','Ordini')",
		"INSERT INTO RTC_Commands(RTC_Guid,RTC_Application,RTC_Parent,RTC_Name) VALUES('E0000000-0000-0000-0000-000000000003','" + App + "','C0000000-0000-0000-0000-000000000001','----------')",
		"INSERT INTO RTCU_Forms(RTC_Guid,RTC_Language,RTC_Group,RTC_User,RTC_Name,RTC_Name_old) VALUES('F0000000-0000-0000-0000-000000000001','ENG',0,0,'Customers','Clienti')",
		"INSERT INTO RTCU_Forms(RTC_Guid,RTC_Language,RTC_Group,RTC_User,RTC_Name,RTC_Name_old) VALUES('F0000000-0000-0000-0000-000000000002','ENG',0,0,'Orders','Ordini vecchi')",
	};

	/// <summary>A session whose RTC component works on a new RTC database with the sample application.</summary>
	public static MyWebEntryPoint Session(out IDConnection db)
	{
		MyWebEntryPoint w = TestApp.New();
		string file = RtcDb.Make(w.RealPath, false);
		db = new IDConnection();
		db.Open("Data Source=" + file, "", "", 65536);
		foreach (string s in Sample) db.Execute(s);
		DummyDB d = new DummyDB(w);
		d.set_DBaseType(65536);
		d.set_DefaultConnStr("Data Source=" + file);
		w.RTCDesignerObject.SetApplication(new IDVariant("*"));
		Assert.True(w.RTCDesignerObject.InitDatabase(d));
		return w;
	}

	/// <summary>The translator opened by the host, with the phrases of the sample application loaded for the target language (as SceltaLingua's OK does).</summary>
	public static Rtc.GestioneTraduzioni Translator(MyWebEntryPoint w, string from, string to)
	{
		w.RTCDesignerObject.OpenTranslator();
		Rtc.GestioneTraduzioni g = (Rtc.GestioneTraduzioni)w.RTCDesignerObject.GetForm(Rtc.MyGlb.FRM_GESTIOTRADUZ, 0);
		IMDBObj m = g.IMDB;
		m.set_Value(Rtc.IMDBDef1.TBL_TRANSLPARAME, Rtc.IMDBDef1.FLD_TRANSLPARAME_APPGUITRAPAR, 0, new IDVariant(App));
		m.set_Value(Rtc.IMDBDef1.TBL_TRANSLPARAME, Rtc.IMDBDef1.FLD_TRANSLPARAME_LANFROTRAPAR, 0, new IDVariant(from));
		m.set_Value(Rtc.IMDBDef1.TBL_TRANSLPARAME, Rtc.IMDBDef1.FLD_TRANSLPARAME_LANGTOTRAPAR, 0, new IDVariant(to));
		g.EndModal(Rtc.MyGlb.FRM_SCELTALINGUA, true);
		return g;
	}

	/// <summary>The phrases of the translator: "original=translation" -> occurrences.</summary>
	public static Dictionary<string, int> Phrases(Rtc.GestioneTraduzioni g)
	{
		Dictionary<string, int> r = new Dictionary<string, int>();
		IMDBObj m = g.IMDB;
		for (m.TblMoveFirst(Rtc.IMDBDef1.TBL_FRASI); !m.Eof(Rtc.IMDBDef1.TBL_FRASI); m.TblMoveNext(Rtc.IMDBDef1.TBL_FRASI))
			r[m.Value(Rtc.IMDBDef1.TBL_FRASI, Rtc.IMDBDef1.FLD_FRASI_TESTDATRARIS).stringValue() + "=" + m.Value(Rtc.IMDBDef1.TBL_FRASI, Rtc.IMDBDef1.FLD_FRASI_TESTTRADRISO).stringValue()] =
				m.Value(Rtc.IMDBDef1.TBL_FRASI, Rtc.IMDBDef1.FLD_FRASI_COUNTRISORSA).intValue();
		return r;
	}
}

public class Issue7TranslatorTests
{
	// Identical texts with the same translation are one phrase; a translation whose "_old" text is
	// no longer the original counts as untranslated; separators are not phrases.
	[Fact]
	public void TranslatorGroupsThePhrasesOfTheApplication()
	{
		IDConnection db;
		MyWebEntryPoint w = RtcTr.Session(out db);
		Rtc.GestioneTraduzioni g = RtcTr.Translator(w, "", "ENG");
		Dictionary<string, int> p = RtcTr.Phrases(g);
		Assert.Equal(1, p["Clienti=Customers"]);
		Assert.Equal(1, p["Clienti="]);
		Assert.Equal(3, p["Ordini="]);
		Assert.Equal(3, p["Nome="]);
		Assert.Equal(6, p.Count);
		Assert.DoesNotContain("----------=", p.Keys);
	}
}
