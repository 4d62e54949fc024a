// The RTC component's translator (GestioneTraduzioni and its dialogs, the translation
// services through their local stand-in) and role configurator, run on an SQLite RTC database.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using com.obrivia;
using com.obrivia.ids;
using Xunit;
using Rtc = com.obrivia.components.RTCDesigner;

static class RtcTr
{
	public const string App = "A0000000-0000-0000-0000-000000000001";

	// An application with two forms, a panel with a field, a menu with commands (one of them a
	// separator); an English layer with one current and one stale translation.
	static readonly string[] Sample = {
		"INSERT INTO RTC_Applications(RTC_Guid,RTC_Name) VALUES('A0000000-0000-0000-0000-000000000001','Gestionale')",
		"INSERT INTO RTC_Forms(RTC_Guid,RTC_Application,RTC_Parent,RTC_Name,RTC_Description) VALUES('F0000000-0000-0000-0000-000000000001','A0000000-0000-0000-0000-000000000001','A0000000-0000-0000-0000-000000000001','Clienti','Elenco dei clienti')",
		"INSERT INTO RTC_Forms(RTC_Guid,RTC_Application,RTC_Parent,RTC_Name,RTC_Description) VALUES('F0000000-0000-0000-0000-000000000002','A0000000-0000-0000-0000-000000000001','A0000000-0000-0000-0000-000000000001','Ordini','Stato dell''ordine')",
		"INSERT INTO RTC_Panels(RTC_Guid,RTC_Application,RTC_Form,RTC_Parent,RTC_Name) VALUES('P0000000-0000-0000-0000-000000000001','A0000000-0000-0000-0000-000000000001','F0000000-0000-0000-0000-000000000001','F0000000-0000-0000-0000-000000000001','Clienti')",
		"INSERT INTO RTC_PanelFields(RTC_Guid,RTC_Application,RTC_Form,RTC_Parent,RTC_Name,RTC_ListHeader,RTC_FormHeader) VALUES('D0000000-0000-0000-0000-000000000001','A0000000-0000-0000-0000-000000000001','F0000000-0000-0000-0000-000000000001','P0000000-0000-0000-0000-000000000001','Nome','Nome','Nome')",
		"INSERT INTO RTC_CmdSets(RTC_Guid,RTC_Application,RTC_Parent,RTC_Name) VALUES('C0000000-0000-0000-0000-000000000001','A0000000-0000-0000-0000-000000000001','A0000000-0000-0000-0000-000000000001','Menu principale')",
		"INSERT INTO RTC_Commands(RTC_Guid,RTC_Application,RTC_Parent,RTC_Name,RTC_ToolName) VALUES('E0000000-0000-0000-0000-000000000001','A0000000-0000-0000-0000-000000000001','C0000000-0000-0000-0000-000000000001','Ordini','Ordini')",
		"INSERT INTO RTC_Commands(RTC_Guid,RTC_Application,RTC_Parent,RTC_Name) VALUES('E0000000-0000-0000-0000-000000000003','A0000000-0000-0000-0000-000000000001','C0000000-0000-0000-0000-000000000001','----------')",
		"INSERT INTO RTCU_Forms(RTC_Guid,RTC_Language,RTC_Group,RTC_User,RTC_Name,RTC_Name_old) VALUES('F0000000-0000-0000-0000-000000000001','ENG',0,0,'Customers','Clienti')",
		"INSERT INTO RTCU_Forms(RTC_Guid,RTC_Language,RTC_Group,RTC_User,RTC_Name,RTC_Name_old) VALUES('F0000000-0000-0000-0000-000000000002','ENG',0,0,'Orders','Ordini vecchi')",
	};

	/// <summary>A session whose RTC component works on a new RTC database with the sample application.</summary>
	public static MyWebEntryPoint Session(out IDConnection db)
	{
		string file;
		MyWebEntryPoint w = RtcDb.Session(out file, false);
		db = RtcDb.Open(file);
		foreach (string s in Sample) db.Execute(s);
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
		g.UpdateControls();  // as the page's rendering does: the list of phrases
		return g;
	}

	public static string Scalar(IDConnection db, string sql, params IDVariant[] Pars)
	{
		IDCachedRowSet rs = db.OpenRS(sql, Pars);
		rs.MoveFirst();
		return rs.EOF() ? null : rs.Get(1).stringValue();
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

public class TranslatorTests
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
		Assert.Equal(7, p.Count);
		Assert.DoesNotContain("----------=", p.Keys);
		// a language typed in SceltaLingua and confirmed with the form's OK loads its phrases
		string page = BrowserRequest.Send(w);
		page = BrowserRequest.Send(w, BrowserRequest.Named(page, "Scegli lingua") + "=1");
		BrowserRequest.Send(w, "F109_1_v5_1=FRA&confirm=109");
		Assert.Equal(2, RtcTr.Phrases(g)["Clienti="]);
		// a language clicked in the list of SceltaLingua and confirmed with OK loads its phrases
		page = BrowserRequest.Send(w);
		page = BrowserRequest.Send(w, BrowserRequest.Named(page, "Scegli lingua") + "=1");
		page = BrowserRequest.Send(w, BrowserRequest.Named(page, "ENG") + "=1");
		BrowserRequest.Send(w, "confirm=109");
		Assert.Equal(1, RtcTr.Phrases(g)["Clienti=Customers"]);
	}

	// A translation typed in the list is saved for every occurrence of the phrase, with the
	// original in its "_old" column; the phrase then counts as translated.
	[Fact]
	public void ManualTranslationIsSavedForEveryOccurrence()
	{
		IDConnection db;
		MyWebEntryPoint w = RtcTr.Session(out db);
		Rtc.GestioneTraduzioni g = RtcTr.Translator(w, "", "ENG");
		IMDBObj m = g.IMDB;
		int id = -1;
		for (m.TblMoveFirst(Rtc.IMDBDef1.TBL_FRASI); !m.Eof(Rtc.IMDBDef1.TBL_FRASI); m.TblMoveNext(Rtc.IMDBDef1.TBL_FRASI))
			if (m.Value(Rtc.IMDBDef1.TBL_FRASI, Rtc.IMDBDef1.FLD_FRASI_TESTDATRARIS).stringValue() == "Ordini")
				id = m.Value(Rtc.IMDBDef1.TBL_FRASI, Rtc.IMDBDef1.FLD_FRASI_IDRISORSA).intValue();
		g.SalvaTraduzione(new IDVariant(id), new IDVariant("Orders"), new IDVariant("Ordini"));
		Assert.Equal("Orders|Ordini", RtcTr.Scalar(db, "select RTC_Name || '|' || RTC_Name_old from RTCU_Forms where RTC_Guid='F0000000-0000-0000-0000-000000000002' and RTC_Language='ENG'"));
		Assert.Equal("Orders|Orders", RtcTr.Scalar(db, "select RTC_Name || '|' || RTC_ToolName from RTCU_Commands where RTC_Guid='E0000000-0000-0000-0000-000000000001'"));
		g.EndModal(Rtc.MyGlb.FRM_SCELTALINGUA, true);
		Assert.Equal(3, RtcTr.Phrases(g)["Ordini=Orders"]);
	}

	// Removing a language deletes its rows from every RTCU_ table the languages are listed from,
	// so it is gone from the list when it is read again.
	[Fact]
	public void RemovedLanguageIsGoneFromEveryTable()
	{
		IDConnection db;
		MyWebEntryPoint w = RtcTr.Session(out db);
		db.Execute("INSERT INTO RTCU_Applications(RTC_Guid,RTC_Language,RTC_Group,RTC_User,RTC_Name) VALUES('A0000000-0000-0000-0000-000000000001','ENG',0,0,'Sales')");
		db.Execute("INSERT INTO RTCU_Forms(RTC_Guid,RTC_Language,RTC_Group,RTC_User,RTC_Name) VALUES('F0000000-0000-0000-0000-000000000001','FRA',0,0,'Clients')");
		Rtc.GestioneTraduzioni g = RtcTr.Translator(w, "", "ENG");
		Assert.True(g.RimuoviTraduzioniLingua(new IDVariant("ENG")));
		Assert.Equal("0", RtcTr.Scalar(db, "select count(*) from RTCU_Applications"));
		Assert.Equal("FRA", RtcTr.Scalar(db, "select group_concat(RTC_Language) from RTCU_Forms"));
	}
}

public class TranslationImportTests
{
	// The phrases exported grouped from GestioneTraduzioni, translated in the file and imported
	// back through ImportaXML's upload, are saved for every occurrence.
	[Fact]
	public void ExportedPhrasesTranslatedInTheFileAreImported()
	{
		IDConnection db;
		MyWebEntryPoint w = RtcTr.Session(out db);
		// as IDHttpHandler makes the session: the component is made during the first request
		w.RTCDesignerObject.Request = new System.Web.HttpRequest("", "http://127.0.0.1/IDManager/IDManager.aspx", "");
		BrowserRequest.Send(w);
		RtcTr.Translator(w, "", "ENG");
		string page = BrowserRequest.Send(w);
		Assert.Contains("<th>7 frasi da tradurre</th><th>1 traduzioni in ENG</th>", page);
		page = BrowserRequest.Send(w, BrowserRequest.Named(page, "Esporta") + "=1");
		page = BrowserRequest.Send(w, BrowserRequest.Command(page, "XML raggruppato"));
		string file = Path.Combine(w.RTCDesignerObject.TempPath(), System.Text.RegularExpressions.Regex.Match(page, "temp/(Translation-[-0-9A-F]+\\.xml)").Groups[1].Value);
		string xml = File.ReadAllText(file).Replace("<forTranslation>Ordini</forTranslation>", "<forTranslation>Orders</forTranslation>");
		page = BrowserRequest.Send(w, BrowserRequest.Named(page, "Importa") + "=1");
		string input = System.Text.RegularExpressions.Regex.Match(page, "type=\"file\" name=\"([^\"]+)\"").Groups[1].Value;
		page = BrowserRequest.Upload(w, BrowserRequest.Named(page, "Importa"), input, "traduzioni.xml", xml);
		Assert.Equal("Orders|Ordini", RtcTr.Scalar(db, "select group_concat(RTC_Name || '|' || RTC_Name_old) from RTCU_Forms where RTC_Guid='F0000000-0000-0000-0000-000000000002' and RTC_Language='ENG'"));
		Assert.Equal("Orders", RtcTr.Scalar(db, "select RTC_ToolName from RTCU_Commands where RTC_Guid='E0000000-0000-0000-0000-000000000001'"));
	}
}

public class TranslationDetailTests
{
	static string Text(string page)
	{
		System.Text.RegularExpressions.Match m = System.Text.RegularExpressions.Regex.Match(page, "Testo da tradurre</th><td><span class=\"pvalue\">([^<]*)<.*?<textarea name=\"F111_1_v5_1\"[^>]*>([^<]*)<", System.Text.RegularExpressions.RegexOptions.Singleline);
		string uses = System.Text.RegularExpressions.Regex.Match(page, "id=\"F111_2_\">(.*?)</table>", System.Text.RegularExpressions.RegexOptions.Singleline).Groups[1].Value;
		return m.Success ? m.Groups[1].Value + "=" + m.Groups[2].Value + System.Text.RegularExpressions.Regex.Replace(uses, "<[^>]*>|\\s+", " ") : "";
	}

	// DettaglioTraduzione, opened on a phrase of the list, steps to the next and the previous
	// phrase of GestioneTraduzioni's list, with the uses of the phrase shown; it stops at the first.
	[Fact]
	public void DetailStepsThroughThePhrases()
	{
		IDConnection db;
		MyWebEntryPoint w = RtcTr.Session(out db);
		BrowserRequest.Send(w);
		RtcTr.Translator(w, "", "ENG");
		string page = BrowserRequest.Send(w);
		Assert.Contains("<th>7 frasi da tradurre</th><th>1 traduzioni in ENG</th>", page);
		page = BrowserRequest.Send(w, "F108_1_a5_1=1");
		string first = Text(page);
		Assert.NotEqual("", first);
		page = BrowserRequest.Send(w, BrowserRequest.Named(page, "Successiva") + "=1");
		string second = Text(page);
		Assert.NotEqual(first, second);
		page = BrowserRequest.Send(w, BrowserRequest.Named(page, "Precedente") + "=1");
		Assert.Equal(first, Text(page));
		page = BrowserRequest.Send(w, BrowserRequest.Named(page, "Precedente") + "=1");
		Assert.Equal(first, Text(page));
		// "Nome" is the name and both headers of the panel field: each use shows its property
		page = BrowserRequest.Send(w, "close=111");
		page = BrowserRequest.Send(w, "F108_1_a5_5=1");
		Assert.Equal("Name ListHeader FormHeader", string.Join(" ", System.Text.RegularExpressions.Regex.Matches(page, "F111_2_a1_\\d+\" value=\"1\">[^<]*</button></td><td><span class=\"pvalue\">([^<]*)<").Cast<System.Text.RegularExpressions.Match>().Select(m => m.Groups[1].Value)));
	}
}

public class AutomaticTranslationTests
{
	static int port = 18950;

	// Confirming TraduzioneAutomatica enables the translation timer; its tick sends every
	// untranslated phrase to the service and saves the answers.
	static Dictionary<string, int> Run(int service, string from, string to, int busyEvery, out IDConnection db)
	{
		string prefix = "http://127.0.0.1:" + System.Threading.Interlocked.Increment(ref port) + "/";
		TranslatorStandIn.TranslatorService svc = new TranslatorStandIn.TranslatorService(prefix, busyEvery);
		try
		{
			Rtc.GoogleTranslator.ServiceUrl = prefix + "language/translate/v2";
			Rtc.MicrosoftTranslator.ServiceUrl = prefix + "translate";
			MyWebEntryPoint w = RtcTr.Session(out db);
			w.RTCDesignerObject.SetTranslationKeys(new IDVariant(service == 1 ? "gkey" : ""), new IDVariant(service == 2 ? "mkey" : ""));
			Rtc.GestioneTraduzioni g = RtcTr.Translator(w, "", "ENG");
			IMDBObj m = g.IMDB;
			m.set_Value(Rtc.IMDBDef1.TBL_TRANSLPARAME, Rtc.IMDBDef1.FLD_TRANSLPARAME_TRANTRANPARA, 0, new IDVariant(service));
			m.set_Value(Rtc.IMDBDef1.TBL_TRANSLPARAME, service == 1 ? Rtc.IMDBDef1.FLD_TRANSLPARAME_GOOLANFRTRPA : Rtc.IMDBDef1.FLD_TRANSLPARAME_MICLANFRTRPA, 0, new IDVariant(from));
			m.set_Value(Rtc.IMDBDef1.TBL_TRANSLPARAME, service == 1 ? Rtc.IMDBDef1.FLD_TRANSLPARAME_GOOLANTOTRPA : Rtc.IMDBDef1.FLD_TRANSLPARAME_MICLANTOTRPA, 0, new IDVariant(to));
			// the session's timers tick under its lock (the server session's thread too)
			lock (w)
			{
				g.EndModal(Rtc.MyGlb.FRM_TRADUZAUTOMA, true);
				Assert.True(w.TimerObj.Enabled(Rtc.MyGlb.TIM_TIMERTRADUZI + g.BaseTimerIdx));
				g.TimerTickCB(Rtc.MyGlb.TIM_TIMERTRADUZI + g.BaseTimerIdx);
				Assert.False(w.TimerObj.Enabled(Rtc.MyGlb.TIM_TIMERTRADUZI + g.BaseTimerIdx));
			}
			return RtcTr.Phrases(g);
		}
		finally
		{
			svc.Stop();
		}
	}

	// Google answers HTML-escaped text: the saved translation is decoded.
	[Fact]
	public void GoogleTranslationsAreDecodedAndSaved()
	{
		IDConnection db;
		Dictionary<string, int> p = Run(1, "it", "en", 0, out db);
		Assert.Equal(1, p["Stato dell'ordine=[en] Stato dell'ordine"]);
		Assert.Equal("[en] Stato dell'ordine|Stato dell'ordine", RtcTr.Scalar(db, "select RTC_Description || '|' || RTC_Description_old from RTCU_Forms where RTC_Guid='F0000000-0000-0000-0000-000000000002'"));
		Assert.Equal(1, p["Clienti=Customers"]);
	}

	// Microsoft's service refusing a request (429) makes the translator wait and send it again.
	[Fact]
	public void MicrosoftTranslationIsRetriedWhenTheServiceIsBusy()
	{
		IDConnection db;
		Dictionary<string, int> p = Run(2, "it", "en", 3, out db);
		Assert.Equal(3, p["Nome=[en] Nome"]);
		Assert.Equal("0", RtcTr.Scalar(db, "select count(*) from RTCU_Commands where RTC_Name not like '[en] %'"));
	}
}

public class RoleTests
{
	/// <summary>A command of the roles tree's menu on the role at node Node, with the input box answered.</summary>
	static string Menu(MyWebEntryPoint w, string page, int Node, string Caption, string Answer)
	{
		page = BrowserRequest.Send(w, "F113_4_n" + Node + "=1");
		page = BrowserRequest.Send(w, "F113_4_menu=1");
		page = BrowserRequest.Send(w, BrowserRequest.Command(page, Caption));
		string msg = System.Text.RegularExpressions.Regex.Match(page, "name=\"msg_input_(\\d+)\"").Groups[1].Value;
		return BrowserRequest.Send(w, "msg_input_" + msg + "=" + Answer + "&msg_ok=" + msg);
	}

	/// <summary>The role configurator on a new RTC database with the roles Roles (name and value each) under the application.</summary>
	static string Open(out MyWebEntryPoint w, out IDConnection db, params string[] Roles)
	{
		w = RtcTr.Session(out db);
		db.Execute("UPDATE RTC_CmdSets SET RTC_Form = RTC_Application");
		db.Execute("UPDATE RTC_Commands SET RTC_Form = RTC_Application");
		IDPreparedStatement st = new IDPreparedStatement();
		st.SetCommand("INSERT INTO RTC_Roles(RTC_Guid,RTC_Application,RTC_Parent,RTC_Name,RTC_Value) VALUES(?,?,?,?,?)");
		for (int i = 0; i < Roles.Length; i += 2)
		{
			foreach (string v in new[] { "R000000" + i / 2 + "-0000-0000-0000-000000000001", RtcTr.App, RtcTr.App, Roles[i], Roles[i + 1] })
				st.AddParameter(new IDVariant(v));
			db.ExecuteIDPS(st, true);
		}
		BrowserRequest.Send(w);
		w.RTCDesignerObject.OpenRoleConfigurator();
		return BrowserRequest.Send(w);
	}

	// From the roles tree's menu a child role is added (its name asked by an input box) and
	// saved; a command dragged from the application's tree onto it is saved as its restriction
	// (a form dropped there is refused), which the application's tree shows once the role is
	// selected, as it shows the menus' initial state switched by the toolbar.
	[Fact]
	public void RolesAndRestrictionsAreSaved()
	{
		MyWebEntryPoint w;
		IDConnection db;
		string page = Open(out w, out db, "Amministratori", "1");
		page = Menu(w, page, 0, "Aggiungi ruolo figlio", "Operatori");
		Assert.Contains(">Operatori (2)<", page);
		string guid = RtcTr.Scalar(db, "select RTC_Guid from RTC_Roles where RTC_Name='Operatori' and RTC_Parent='R0000000-0000-0000-0000-000000000001' and RTC_Value='2' and RTC_Type='U'");
		Assert.NotNull(guid);

		page = BrowserRequest.Send(w, "F113_4_n1=1");  // selects the role
		page = BrowserRequest.Send(w, "F113_2_g2=1");  // drags the form "Clienti", which can't be restricted
		page = BrowserRequest.Send(w, "F113_4_d1=1");
		Assert.Equal("0", RtcTr.Scalar(db, "select count(*) from RTC_RoleItems"));
		page = BrowserRequest.Send(w, "F113_2_x1=1");  // opens "Menu principale"
		page = BrowserRequest.Send(w, "F113_2_g2=1");  // drags its command "Ordini"
		page = BrowserRequest.Send(w, "F113_4_d1=1");  // drops it on "Operatori"
		// the restriction belongs to the role's form (none), not to the application
		Assert.Equal(guid + "|E0000000-0000-0000-0000-000000000001|1|1000|", RtcTr.Scalar(db, "select RTC_Parent||'|'||RTC_Object||'|'||RTC_ItemType||'|'||RTC_Sequence||'|'||ifnull(RTC_Form,'') from RTC_RoleItems"));
		Assert.Contains("<span style=\";color:gray\">Ordini</span>", page);
		// the restriction's rights, edited in "Limitazioni", are saved as typed
		page = BrowserRequest.Send(w, "F113_5_v4_1=Y");
		Assert.Equal("Y", RtcTr.Scalar(db, "select RTC_Visible from RTC_RoleItems"));
		Assert.Contains(">Ordini</button>", page);
		// "Oggetto" of the restriction: the icon and the coloured name the code builds
		Assert.Contains("<span class=\"pvalue\"><img src='images/Command.jpg' style='vertical-align:middle;margin-right:2px'/><span style='color:#004d89'>Ordini</span> [Menu principale]</span>", page);

		page = BrowserRequest.Send(w, "cmd=2_21");
		Assert.Contains(">Menu disabilitati<", page);
		Assert.Contains("<span style=\"text-decoration:line-through;color:gray\">Menu principale</span>", page);
	}

	// A new role takes the value after the highest one stored for the application; a value
	// given by hand that is higher raises the next one.
	[Fact]
	public void RoleValuesFollowTheHighest()
	{
		MyWebEntryPoint w;
		IDConnection db;
		string page = Open(out w, out db, "Amministratori", "1", "Ospiti", "5");
		page = Menu(w, page, 0, "Aggiungi ruolo fratello", "Operatori");
		Assert.Equal("6", RtcTr.Scalar(db, "select RTC_Value from RTC_Roles where RTC_Name='Operatori' and RTC_Parent=?", new IDVariant(RtcTr.App)));
		page = Menu(w, page, 1, "Modifica valore", "10");
		Assert.Equal("10", RtcTr.Scalar(db, "select RTC_Value from RTC_Roles where RTC_Name='Ospiti'"));
		page = Menu(w, page, 0, "Aggiungi ruolo figlio", "Lettori");
		Assert.Contains(">Lettori (11)<", page);
		Assert.Equal("11", RtcTr.Scalar(db, "select RTC_Value from RTC_Roles where RTC_Name='Lettori'"));
	}
}
