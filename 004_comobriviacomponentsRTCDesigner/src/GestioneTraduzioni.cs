/*
 * Runs a web form that lists the texts of an application's designer objects so they can be
 * translated into another language. CaricaDati reads the source and target texts from the RTC_ and
 * RTCU_ tables. It groups equal source/translation pairs into TBL_FRASI, one row per phrase, and
 * TBL_UTILIZZFRASI, one row per object field using a phrase; GESTIOTRADUZ_FRASI1 turns TBL_FRASI
 * into the sorted rowset PAN_FRASI shows. Manual edits, automatic runs through the Google or
 * Microsoft translators and XML imports all end in SalvaOccorrenzaStringa, which INSERTs or
 * UPDATEs one RTCU_ row per object and language and then marks every usage of that object as
 * translated. Row 0 of TBL_TRANSLPARAME is shared state read by most methods: application GUID,
 * source and target languages, chosen translator. AggiornaContesto has to run after the phrases
 * change, since it recounts them, rewrites the headers and switches the buttons.
 */
using System;
using System.Text;
using com.obrivia.ids;
using com.obrivia.idre;
using com.obrivia.doc;

namespace com.obrivia.components.RTCDesigner {
	/// <summary>
	/// A form class whose Init builds a single frame holding PAN_FRASI. The many overrides near the
	/// end receive every panel, tree, book and command event, but forward only those coming from
	/// PAN_FRASI or from the MENUESPORTAZ command set to the private handlers.
	/// </summary>
	[Serializable]
	public class GestioneTraduzioni : MyWebForm {
		/// <summary>
		/// Field indexes of PAN_FRASI, 0 to 10, in the order PAN_FRASI_Init and
		/// PAN_FRASI_InitFields configure them; CellActivated, EndModal and the SetFlags calls in
		/// AggiornaContesto compare column indexes against these values.
		/// </summary>
		private const int PFL_FRASI_ICONA = 0;
		private const int PFL_FRASI_BENVENUTO = 1;
		private const int PFL_FRASI_ID = 2;
		private const int PFL_FRASI_COUNT = 3;
		private const int PFL_FRASI_TESTODATRADU = 4;
		private const int PFL_FRASI_TRADUZIONE = 5;
		private const int PFL_FRASI_SCEGLILINGUA = 6;
		private const int PFL_FRASI_TRADUCI = 7;
		private const int PFL_FRASI_BOTTONIMPORT = 8;
		private const int PFL_FRASI_BOTTONESPORT = 9;
		private const int PFL_FRASI_BOTTONMOSTRA = 10;
		private const int PPQRY_FRASI1 = 0;
		/// <summary>
		/// Typed reference to the entry point, assigned in Init by casting; handlers reach the
		/// database, the error log, timers and other forms through it.
		/// </summary>
		internal MyWebEntryPoint MainFrm;
		/// <summary>
		/// The form's only panel, placed in frame 1; it shows the phrase list, the buttons and the
		/// intro text.
		/// </summary>
		internal com.obrivia.ids.IDPanel PAN_FRASI;
		/// <summary>
		/// Defines, on the IMDB it receives, the two phrase tables and then the form's query
		/// tables; SetMainFrm runs only FormImdbInit, on the form's private IMDB.
		/// </summary>
		public static void ImdbInit(IMDBObj IMDB) {
			Init_TBL_FRASI(IMDB);
			Init_TBL_UTILIZZFRASI(IMDB);
			FormImdbInit(IMDB);
		}
		// The form's own tables: the phrases (TBL_FRASI, TBL_UTILIZZFRASI) stay the component's
		// ones, which DettaglioTraduzione edits too.
		private static void FormImdbInit(IMDBObj IMDB) {
			Init_PQRY_FRASI1(IMDB);
			Init_PQRY_FRASI1_RS(IMDB);
			Init_QRY_FRASI2(IMDB);
			Init_QRY_RTCDESSEINV4(IMDB);
			Init_QRY_FRASI3(IMDB);
			Init_QRY_UTILIZZFRAS1(IMDB);
			Init_QRY_RTCDESSEINV5(IMDB);
		}
		/// <summary>
		/// TBL_FRASI has four fields: the phrase ID CaricaDati assigns, the source text, the
		/// translation, and how many object fields share the pair. In each SetFldParams triple the
		/// second value is the size, so texts take up to 2000 characters.
		/// </summary>
		private static void Init_TBL_FRASI(IMDBObj IMDB) {
			IMDB.set_TblNumField(IMDBDef1.TBL_FRASI, 4);
			IMDB.set_TblCode(IMDBDef1.TBL_FRASI, "TBL_FRASI");
			IMDB.set_FldCode(IMDBDef1.TBL_FRASI, IMDBDef1.FLD_FRASI_IDRISORSA, "IDRISORSA");
			IMDB.SetFldParams(IMDBDef1.TBL_FRASI, IMDBDef1.FLD_FRASI_IDRISORSA, 1, 100000, 0);
			IMDB.set_FldCode(IMDBDef1.TBL_FRASI, IMDBDef1.FLD_FRASI_TESTDATRARIS, "TESTDATRARIS");
			IMDB.SetFldParams(IMDBDef1.TBL_FRASI, IMDBDef1.FLD_FRASI_TESTDATRARIS, 9, 2000, 0);
			IMDB.set_FldCode(IMDBDef1.TBL_FRASI, IMDBDef1.FLD_FRASI_TESTTRADRISO, "TESTTRADRISO");
			IMDB.SetFldParams(IMDBDef1.TBL_FRASI, IMDBDef1.FLD_FRASI_TESTTRADRISO, 9, 2000, 0);
			IMDB.set_FldCode(IMDBDef1.TBL_FRASI, IMDBDef1.FLD_FRASI_COUNTRISORSA, "COUNTRISORSA");
			IMDB.SetFldParams(IMDBDef1.TBL_FRASI, IMDBDef1.FLD_FRASI_COUNTRISORSA, 1, 3, 0);
		}
		/// <summary>
		/// TBL_UTILIZZFRASI has one row per object field using a phrase: phrase ID, object GUID (36
		/// characters, the length of a textual GUID), object table, string index 1 to 5, the
		/// translated flag that picks UPDATE over INSERT, the design text and the current
		/// translation.
		/// </summary>
		private static void Init_TBL_UTILIZZFRASI(IMDBObj IMDB) {
			IMDB.set_TblNumField(IMDBDef1.TBL_UTILIZZFRASI, 7);
			IMDB.set_TblCode(IMDBDef1.TBL_UTILIZZFRASI, "TBL_UTILIZZFRASI");
			IMDB.set_FldCode(IMDBDef1.TBL_UTILIZZFRASI, IMDBDef1.FLD_UTILIZZFRASI_IDFRASUTIRIS, "IDFRASUTIRIS");
			IMDB.SetFldParams(IMDBDef1.TBL_UTILIZZFRASI, IMDBDef1.FLD_UTILIZZFRASI_IDFRASUTIRIS, 1, 100000, 0);
			IMDB.set_FldCode(IMDBDef1.TBL_UTILIZZFRASI, IMDBDef1.FLD_UTILIZZFRASI_RTC_Guid, "RTC_Guid");
			IMDB.SetFldParams(IMDBDef1.TBL_UTILIZZFRASI, IMDBDef1.FLD_UTILIZZFRASI_RTC_Guid, 5, 36, 0);
			IMDB.set_FldCode(IMDBDef1.TBL_UTILIZZFRASI, IMDBDef1.FLD_UTILIZZFRASI_OBJTYPUTIRIS, "OBJTYPUTIRIS");
			IMDB.SetFldParams(IMDBDef1.TBL_UTILIZZFRASI, IMDBDef1.FLD_UTILIZZFRASI_OBJTYPUTIRIS, 5, 20, 0);
			IMDB.set_FldCode(IMDBDef1.TBL_UTILIZZFRASI, IMDBDef1.FLD_UTILIZZFRASI_STRINDUTIRIS, "STRINDUTIRIS");
			IMDB.SetFldParams(IMDBDef1.TBL_UTILIZZFRASI, IMDBDef1.FLD_UTILIZZFRASI_STRINDUTIRIS, 1, 1, 0);
			IMDB.set_FldCode(IMDBDef1.TBL_UTILIZZFRASI, IMDBDef1.FLD_UTILIZZFRASI_TRANUTILRISO, "TRANUTILRISO");
			IMDB.SetFldParams(IMDBDef1.TBL_UTILIZZFRASI, IMDBDef1.FLD_UTILIZZFRASI_TRANUTILRISO, 1, 2, 0);
			IMDB.set_FldCode(IMDBDef1.TBL_UTILIZZFRASI, IMDBDef1.FLD_UTILIZZFRASI_TESORIUTIRIS, "TESORIUTIRIS");
			IMDB.SetFldParams(IMDBDef1.TBL_UTILIZZFRASI, IMDBDef1.FLD_UTILIZZFRASI_TESORIUTIRIS, 9, 2000, 0);
			IMDB.set_FldCode(IMDBDef1.TBL_UTILIZZFRASI, IMDBDef1.FLD_UTILIZZFRASI_TESTRAUTIRIS, "TESTRAUTIRIS");
			IMDB.SetFldParams(IMDBDef1.TBL_UTILIZZFRASI, IMDBDef1.FLD_UTILIZZFRASI_TESTRAUTIRIS, 9, 2000, 0);
		}
		/// <summary>
		/// Record buffer of the panel, with the same four columns as the rowset below. The single
		/// row added at the end is row 0, which AfterUpdate, OnChangeRow and EndModal read or write
		/// as the current phrase.
		/// </summary>
		private static void Init_PQRY_FRASI1(IMDBObj IMDB) {
			IMDB.set_TblNumField(IMDBDef1.PQRY_FRASI1, 4);
			IMDB.set_TblCode(IMDBDef1.PQRY_FRASI1, "PQRY_FRASI1");
			IMDB.set_FldCode(IMDBDef1.PQRY_FRASI1, IMDBDef1.PQSL_FRASI1_IDRISORSA, "IDRISORSA");
			IMDB.SetFldParams(IMDBDef1.PQRY_FRASI1, IMDBDef1.PQSL_FRASI1_IDRISORSA, 1, 100000, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_FRASI1, IMDBDef1.PQSL_FRASI1_COUNTRISORSA, "COUNTRISORSA");
			IMDB.SetFldParams(IMDBDef1.PQRY_FRASI1, IMDBDef1.PQSL_FRASI1_COUNTRISORSA, 1, 3, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_FRASI1, IMDBDef1.PQSL_FRASI1_TESTDATRARIS, "TESTDATRARIS");
			IMDB.SetFldParams(IMDBDef1.PQRY_FRASI1, IMDBDef1.PQSL_FRASI1_TESTDATRARIS, 9, 2000, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_FRASI1, IMDBDef1.PQSL_FRASI1_TESTTRADRISO, "TESTTRADRISO");
			IMDB.SetFldParams(IMDBDef1.PQRY_FRASI1, IMDBDef1.PQSL_FRASI1_TESTTRADRISO, 9, 2000, 0);
			IMDB.TblAddNew(IMDBDef1.PQRY_FRASI1, 0);
		}
		/// <summary>
		/// The rowset PAN_FRASI lists. GESTIOTRADUZ_FRASI1 fills it, linking columns to TBL_FRASI
		/// in the order ID, count, source, translation, which is why it sorts on column 2.
		/// </summary>
		private static void Init_PQRY_FRASI1_RS(IMDBObj IMDB) {
			IMDB.set_TblNumField(IMDBDef1.PQRY_FRASI1_RS, 4);
			IMDB.set_TblCode(IMDBDef1.PQRY_FRASI1_RS, "PQRY_FRASI1_RS");
			IMDB.set_FldCode(IMDBDef1.PQRY_FRASI1_RS, IMDBDef1.PQSL_FRASI1_IDRISORSA, "IDRISORSA");
			IMDB.SetFldParams(IMDBDef1.PQRY_FRASI1_RS, IMDBDef1.PQSL_FRASI1_IDRISORSA, 1, 100000, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_FRASI1_RS, IMDBDef1.PQSL_FRASI1_COUNTRISORSA, "COUNTRISORSA");
			IMDB.SetFldParams(IMDBDef1.PQRY_FRASI1_RS, IMDBDef1.PQSL_FRASI1_COUNTRISORSA, 1, 3, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_FRASI1_RS, IMDBDef1.PQSL_FRASI1_TESTDATRARIS, "TESTDATRARIS");
			IMDB.SetFldParams(IMDBDef1.PQRY_FRASI1_RS, IMDBDef1.PQSL_FRASI1_TESTDATRARIS, 9, 2000, 0);
			IMDB.set_FldCode(IMDBDef1.PQRY_FRASI1_RS, IMDBDef1.PQSL_FRASI1_TESTTRADRISO, "TESTTRADRISO");
			IMDB.SetFldParams(IMDBDef1.PQRY_FRASI1_RS, IMDBDef1.PQSL_FRASI1_TESTTRADRISO, 9, 2000, 0);
		}
		/// <summary>
		/// Phrase/usage join that BOTTONESPORT_FRASI2 builds for the detailed export; its column
		/// order follows the TblLinkField indexes used there, so column 3 is the object GUID it
		/// sorts on.
		/// </summary>
		private static void Init_QRY_FRASI2(IMDBObj IMDB) {
			IMDB.set_TblNumField(IMDBDef1.QRY_FRASI2, 5);
			IMDB.set_TblCode(IMDBDef1.QRY_FRASI2, "QRY_FRASI2");
			IMDB.set_FldCode(IMDBDef1.QRY_FRASI2, IMDBDef1.QSL_FRASI2_STRINDUTIRIS, "STRINDUTIRIS");
			IMDB.SetFldParams(IMDBDef1.QRY_FRASI2, IMDBDef1.QSL_FRASI2_STRINDUTIRIS, 1, 1, 0);
			IMDB.set_FldCode(IMDBDef1.QRY_FRASI2, IMDBDef1.QSL_FRASI2_TESTDATRARIS, "TESTDATRARIS");
			IMDB.SetFldParams(IMDBDef1.QRY_FRASI2, IMDBDef1.QSL_FRASI2_TESTDATRARIS, 9, 2000, 0);
			IMDB.set_FldCode(IMDBDef1.QRY_FRASI2, IMDBDef1.QSL_FRASI2_TESTTRADRISO, "TESTTRADRISO");
			IMDB.SetFldParams(IMDBDef1.QRY_FRASI2, IMDBDef1.QSL_FRASI2_TESTTRADRISO, 9, 2000, 0);
			IMDB.set_FldCode(IMDBDef1.QRY_FRASI2, IMDBDef1.QSL_FRASI2_OBJGUIUTIRIS, "OBJGUIUTIRIS");
			IMDB.SetFldParams(IMDBDef1.QRY_FRASI2, IMDBDef1.QSL_FRASI2_OBJGUIUTIRIS, 5, 36, 0);
			IMDB.set_FldCode(IMDBDef1.QRY_FRASI2, IMDBDef1.QSL_FRASI2_OBJTYPUTIRIS, "OBJTYPUTIRIS");
			IMDB.SetFldParams(IMDBDef1.QRY_FRASI2, IMDBDef1.QSL_FRASI2_OBJTYPUTIRIS, 5, 20, 0);
		}
		/// <summary>
		/// Single-column result that AGGIORCONTES_RTCDESSEINV4 fills with the number of phrases; it
		/// stays empty when TBL_FRASI has no rows.
		/// </summary>
		private static void Init_QRY_RTCDESSEINV4(IMDBObj IMDB) {
			IMDB.set_TblNumField(IMDBDef1.QRY_RTCDESSEINV4, 1);
			IMDB.set_TblCode(IMDBDef1.QRY_RTCDESSEINV4, "QRY_RTCDESSEINV4");
			IMDB.set_FldCode(IMDBDef1.QRY_RTCDESSEINV4, IMDBDef1.QSL_RTCDESSEINV4_COUNT, "COUNT");
			IMDB.SetFldParams(IMDBDef1.QRY_RTCDESSEINV4, IMDBDef1.QSL_RTCDESSEINV4_COUNT, 1, 19, 0);
		}
		/// <summary>
		/// Seven-column join used by the complete import; IMPORTADATI_FRASI3 links 0 to source
		/// text, 1 translation, 2 GUID, 3 object table, 4 string index, 5 translated flag, 6 design
		/// text.
		/// </summary>
		private static void Init_QRY_FRASI3(IMDBObj IMDB) {
			IMDB.set_TblNumField(IMDBDef1.QRY_FRASI3, 7);
			IMDB.set_TblCode(IMDBDef1.QRY_FRASI3, "QRY_FRASI3");
			IMDB.set_FldCode(IMDBDef1.QRY_FRASI3, IMDBDef1.QSL_FRASI3_TESTDATRARIS, "TESTDATRARIS");
			IMDB.SetFldParams(IMDBDef1.QRY_FRASI3, IMDBDef1.QSL_FRASI3_TESTDATRARIS, 9, 2000, 0);
			IMDB.set_FldCode(IMDBDef1.QRY_FRASI3, IMDBDef1.QSL_FRASI3_TESTTRADRISO, "TESTTRADRISO");
			IMDB.SetFldParams(IMDBDef1.QRY_FRASI3, IMDBDef1.QSL_FRASI3_TESTTRADRISO, 9, 2000, 0);
			IMDB.set_FldCode(IMDBDef1.QRY_FRASI3, IMDBDef1.QSL_FRASI3_OBJGUIUTIRIS, "OBJGUIUTIRIS");
			IMDB.SetFldParams(IMDBDef1.QRY_FRASI3, IMDBDef1.QSL_FRASI3_OBJGUIUTIRIS, 5, 36, 0);
			IMDB.set_FldCode(IMDBDef1.QRY_FRASI3, IMDBDef1.QSL_FRASI3_OBJTYPUTIRIS, "OBJTYPUTIRIS");
			IMDB.SetFldParams(IMDBDef1.QRY_FRASI3, IMDBDef1.QSL_FRASI3_OBJTYPUTIRIS, 5, 20, 0);
			IMDB.set_FldCode(IMDBDef1.QRY_FRASI3, IMDBDef1.QSL_FRASI3_STRINDUTIRIS, "STRINDUTIRIS");
			IMDB.SetFldParams(IMDBDef1.QRY_FRASI3, IMDBDef1.QSL_FRASI3_STRINDUTIRIS, 1, 1, 0);
			IMDB.set_FldCode(IMDBDef1.QRY_FRASI3, IMDBDef1.QSL_FRASI3_TRANUTILRISO, "TRANUTILRISO");
			IMDB.SetFldParams(IMDBDef1.QRY_FRASI3, IMDBDef1.QSL_FRASI3_TRANUTILRISO, 1, 2, 0);
			IMDB.set_FldCode(IMDBDef1.QRY_FRASI3, IMDBDef1.QSL_FRASI3_TESORIUTIRIS, "TESORIUTIRIS");
			IMDB.SetFldParams(IMDBDef1.QRY_FRASI3, IMDBDef1.QSL_FRASI3_TESORIUTIRIS, 9, 2000, 0);
		}
		/// <summary>
		/// Usages of a single phrase, filled by SALVATRADUZI_UTILIZZFRAS1; SalvaTraduzione reads
		/// each of its rows to save one RTCU_ field.
		/// </summary>
		private static void Init_QRY_UTILIZZFRAS1(IMDBObj IMDB) {
			IMDB.set_TblNumField(IMDBDef1.QRY_UTILIZZFRAS1, 5);
			IMDB.set_TblCode(IMDBDef1.QRY_UTILIZZFRAS1, "QRY_UTILIZZFRAS1");
			IMDB.set_FldCode(IMDBDef1.QRY_UTILIZZFRAS1, IMDBDef1.QSL_UTILIZZFRAS1_OBJECTGUID, "OBJECTGUID");
			IMDB.SetFldParams(IMDBDef1.QRY_UTILIZZFRAS1, IMDBDef1.QSL_UTILIZZFRAS1_OBJECTGUID, 5, 36, 0);
			IMDB.set_FldCode(IMDBDef1.QRY_UTILIZZFRAS1, IMDBDef1.QSL_UTILIZZFRAS1_OBJECTTYPE, "OBJECTTYPE");
			IMDB.SetFldParams(IMDBDef1.QRY_UTILIZZFRAS1, IMDBDef1.QSL_UTILIZZFRAS1_OBJECTTYPE, 5, 20, 0);
			IMDB.set_FldCode(IMDBDef1.QRY_UTILIZZFRAS1, IMDBDef1.QSL_UTILIZZFRAS1_STRINGINDEX, "STRINGINDEX");
			IMDB.SetFldParams(IMDBDef1.QRY_UTILIZZFRAS1, IMDBDef1.QSL_UTILIZZFRAS1_STRINGINDEX, 1, 1, 0);
			IMDB.set_FldCode(IMDBDef1.QRY_UTILIZZFRAS1, IMDBDef1.QSL_UTILIZZFRAS1_TRANSLATED, "TRANSLATED");
			IMDB.SetFldParams(IMDBDef1.QRY_UTILIZZFRAS1, IMDBDef1.QSL_UTILIZZFRAS1_TRANSLATED, 1, 2, 0);
			IMDB.set_FldCode(IMDBDef1.QRY_UTILIZZFRAS1, IMDBDef1.QSL_UTILIZZFRAS1_TESTOORIGINA, "TESTOORIGINA");
			IMDB.SetFldParams(IMDBDef1.QRY_UTILIZZFRAS1, IMDBDef1.QSL_UTILIZZFRAS1_TESTOORIGINA, 9, 2000, 0);
		}
		/// <summary>
		/// Holds the target language when TBL_LANGUAGES already lists it; SalvaOccorrenzaStringa
		/// adds the language to that table otherwise.
		/// </summary>
		private static void Init_QRY_RTCDESSEINV5(IMDBObj IMDB) {
			IMDB.set_TblNumField(IMDBDef1.QRY_RTCDESSEINV5, 1);
			IMDB.set_TblCode(IMDBDef1.QRY_RTCDESSEINV5, "QRY_RTCDESSEINV5");
			IMDB.set_FldCode(IMDBDef1.QRY_RTCDESSEINV5, IMDBDef1.QSL_RTCDESSEINV5_LANGUAGE, "LANGUAGE");
			IMDB.SetFldParams(IMDBDef1.QRY_RTCDESSEINV5, IMDBDef1.QSL_RTCDESSEINV5_LANGUAGE, 5, 4, 0);
		}
		/// <summary>
		/// Language map filled on load: keys ITA and ENG, each mapped to an array with the same
		/// two-letter code at indexes 1 and 2.
		/// </summary>
		public IDMap MAPLANGUAGES = new IDMap();
		/// <summary>
		/// True means the list is unfiltered. It starts as 0 here, IntFormLoad sets it to -1 before
		/// the panel is shown, and BottoneMostraTradotte flips it.
		/// </summary>
		private IDVariant MOSTRATUTTE = new IDVariant(0, 1);
		/// <summary>
		/// Hands over to SetMainFrm, which gives the form its own IMDB before the base class sees
		/// it.
		/// </summary>
		public GestioneTraduzioni(MyWebEntryPoint w, IMDBObj imdb) {
			SetMainFrm(w, imdb);
		}
		/// <summary>
		/// Each form instance gets a fresh IMDB sized like the main one, with only the form's query
		/// tables defined, and linked to the main IMDB as its master. The base call comes last,
		/// once IMDB is in place.
		/// </summary>
		public override void SetMainFrm(com.obrivia.ids.WebEntryPoint w, IMDBObj i) {
			IMDB = new IMDBObj();
			IMDB.set_DBSize(w.IwImdb.IMDB.DBSize());
			FormImdbInit(IMDB);
			IMDB.SetMaster(w.IwImdb.IMDB);
			base.SetMainFrm(w, i);
		}
		/// <summary>
		/// The same private IMDB setup as SetMainFrm, for the subform path.
		/// </summary>
		public override void SetSubMainFrm(com.obrivia.ids.WebEntryPoint w, IMDBObj i) {
			IMDB = new IMDBObj();
			IMDB.set_DBSize(w.IwImdb.IMDB.DBSize());
			FormImdbInit(IMDB);
			IMDB.SetMaster(w.IwImdb.IMDB);
			base.SetSubMainFrm(w, i);
		}
		public GestioneTraduzioni() {
		}
		/// <summary>
		/// Builds the form: one frame with PAN_FRASI, its fields and query, then the generic frame
		/// wiring, roles, timers, IntFormLoad and a first UpdateControls. InitializingQueries is
		/// saved on entry and restored at the very end, so a caller that was itself initializing
		/// queries finds the flag unchanged.
		/// </summary>
		public override void Init(com.obrivia.ids.WebEntryPoint w, bool flMulti, bool flSubForm) {
			MainFrm = (MyWebEntryPoint)w;
			base.Init(w, flMulti, flSubForm);

			// FormIdx is read later by HasCaptionToolbar, ApplyRoles and ActivateTimers, so it is
			// set before any of them.
			FormIdx = MyGlb.FRM_GESTIOTRADUZ;
			if (flMulti) {
				MainFrm.AddMultipleForm(this, flSubForm);
			}
			Int32 i;
			Boolean oldInitializingQueries = MainFrm.InitializingQueries;
			MainFrm.InitializingQueries = true;
			RTCGuid = "C7DC11B8-EFA9-43C5-B4F8-8E05A75422A7";
			ResModeW = ResModeWConst.ALIGN_LEFT;
			ResModeH = ResModeHConst.ALIGN_TOP;
			iVisualFlags = -2049;
			DesignWidth = 780;
			DesignHeight = 494;
			Caption = new IDVariant("Gestione Traduzioni");
			// Frames is sized 2 and only index 1 is filled; every loop over frames below starts at
			// 1.
			Frames = new com.obrivia.ids.AFrame[2];
			Frames[1] = new com.obrivia.ids.AFrame(1);
			Frames[1].Parent = this;
			Frames[1].Width = 780;
			Frames[1].Height = 468;
			Frames[1].FrHidden = true;
			Frames[1].Caption = "Frasi";
			Frames[1].Parent = this;
			Frames[1].FixedHeight = 468;
			PAN_FRASI = new com.obrivia.ids.IDPanel(w, this, 1, "PAN_FRASI");
			Frames[1].Content = PAN_FRASI;
			PAN_FRASI.ShowRowSelector = false;
			PAN_FRASI.CanResizeColumn = true;
			PAN_FRASI.set_VisualFlag(PanelFlags.PNV_ENHANCED_COL_RESIZING, true);
			PAN_FRASI.VS = MainFrm.VisualStyleList;
			// PAN_FRASI gets rectangles at levels -2 and -1 here and one per field in
			// PAN_FRASI_InitFields; PAN_FRASI_InitQueries refers to the field indexes the two
			// earlier calls set up, so the three calls keep this order.
			PAN_FRASI.SetRect(-2, 0, 0, 0, 0, 772, 444, 0, 0);
			PAN_FRASI.SetRTCGuid(-1, 0, "8E1CF14C-5FB7-4FEA-8ECF-11296D6D4E82");
			PAN_FRASI.SetRect(-1, 0, 0, 4, 112, 752, 348, 3, 3);
			PAN_FRASI.set_VisualStyle(-1, 0, 1);
			PAN_FRASI.SetHeaderSize(-1, 0, 0, 32);
			PAN_FRASI.SetFlags(-1, 0, MainFrm.GlbPanelFlags | 131072 | 524288 | 2097152 | 16777216 | 33554432 | 2 | 1, -1);
			PAN_FRASI.InitStatus = 1;
			PAN_FRASI_Init();
			PAN_FRASI_InitFields();
			PAN_FRASI_InitQueries();
			HelpFile = "";
			// Query setup is done at this point, so the flag is cleared; the value saved on entry
			// is put back only after UpdateControls.
			MainFrm.InitializingQueries = false;

			// On a smartphone the form is undocked and centered instead of aligned top-left.
			if (MainFrm.IsSmartPhone()) {
				DockType = AlignType.AL_NONE;
				Docked = false;
				ResModeW = ResModeWConst.ALIGN_CENTER;
				ResModeH = ResModeHConst.ALIGN_MIDDLE;
			}
			// Each framed panel gets the entry point, this form as parent, its computed layout and
			// the form's IMDB; the caption-toolbar setting is asked from the command object only
			// while it is still -1.
			for (i = 1; i < Frames.Length; i++) {
				if (Frames[i].Content is com.obrivia.ids.IDPanel) {
					Frames[i].Content.MainFrm = w;
					Frames[i].Content.Parent = this;
					((com.obrivia.ids.IDPanel)Frames[i].Content).CalcLayout();
					((com.obrivia.ids.IDPanel)Frames[i].Content).SetDOIMDB(IMDB);
				}
				if (Frames[i].Content is com.obrivia.ids.OBook) {
					Frames[i].Content.MainFrm = w;
				}
				if (Frames[i].Content != null) {
					Frames[i].Content.Collapsable = w.ParamsObj().UseCollapsableFrames;
				}
				if (Frames[i].Content != null && Frames[i].HasCaptionToolbar == -1) {
					Frames[i].HasCaptionToolbar = MainFrm.CmdObj.HasCaptionToolbar(FormIdx, Frames[i].Index, Frames[i].Content.Code);
				}
			}
			// A second pass, after every frame has been wired, refreshes the subframe of each
			// field of each panel.
			for (i = 1; i < Frames.Length; i++) {
				if (Frames[i].Content is com.obrivia.ids.IDPanel) {
					for (Int32 j = 0; j < ((com.obrivia.ids.IDPanel)Frames[i].Content).UFields(); j++) {
						((com.obrivia.ids.IDPanel)Frames[i].Content).bFields(j).UpdateSubFrame();
					}
				}
			}
			for (i = 1; i < Frames.Length; i++) {
				if (Frames[i].Content is com.obrivia.ids.OTabView) {
					((com.obrivia.ids.OTabView)Frames[i].Content).SelectTab(1, true);
				}
			}
			// Original size is the frame size plus the form padding on each axis, e.g. 780 plus
			// the horizontal padding for the width.
			OrgWidth = Frames[1].Width + GetPadding(false);
			OrgHeight = Frames[1].Height + GetPadding(true);
			FocusPriority = 0;
			ActiveElement = "";
			MainFrm.RolObj.ApplyRoles(FormIdx, this);
			MainFrm.TimerObj.ActivateTimers(FormIdx, true);
			// IntFormLoad runs after roles and timers are applied and before JustLoaded is set, so
			// the first UpdateControls rebuilds the list from whatever the load prepared.
			IntFormLoad();
			if (!flSubForm) {
				// A top-level form is resized to the screen unless true popups are on and it opens
				// with an OpenAs other than 0.
				if (!MainFrm.ParamsObj().TruePopup || OpenAs == 0) {
					Resize(w.ScreenW(), w.ScreenH());
				}
			}
			JustLoaded = true;
			UpdateControls();
			MainFrm.InitializingQueries = oldInitializingQueries;
		}
		/// <summary>
		/// The export commands reach the code through OnCmdSetCommand and
		/// CMDS_MENUESPORTAZ_OnCmdSetCommand; this callback takes no action for them.
		/// </summary>
		public override void CmdClickCB(int CmdIdx) {
			if (CmdIdx == MyGlb.CMD_XMLRAGGRUPPA + this.BaseCmdLinIdx) {
				return;
			}
			if (CmdIdx == MyGlb.CMD_XMLDETTAGLIA + this.BaseCmdLinIdx) {
			}
		}
		/// <summary>
		/// The translation timer works as a one-shot: TimerTraduzione disables it before
		/// translating.
		/// </summary>
		public override void TimerTickCB(int TimerIdx) {
			if (TimerIdx == MyGlb.TIM_TIMERTRADUZI + this.BaseTimerIdx) {
				TimerTraduzione();
			}
		}

		/// <summary>
		/// The list rowset is rebuilt only when TBL_FRASI changed or the form was just loaded;
		/// otherwise the panel is redrawn from the existing rowset. An exception in the rebuild is
		/// logged and JustLoaded is still cleared below.
		/// </summary>
		public override void UpdateControls() {
			try {
				if (IMDB.TblModified(IMDBDef1.TBL_FRASI, 1) || JustLoaded) {
					GESTIOTRADUZ_FRASI1();
				}
				PAN_FRASI.UpdatePanel(MainFrm);
			} catch (Exception e) {
				MainFrm.DTTObj.AddException("", "GestioneTraduzioni.UpdateControls", "Exception during UpdateControls", e);
			}

			JustLoaded = false;
			DOSetCaption();
			base.UpdateControls();
		}
		/// <summary>
		/// IntEndModal runs first and can set Cancel, which skips the field-specific handling and
		/// logs a warning. The later branches act only when the modal form returned true and the
		/// active cell recorded by PAN_FRASI_CellActivated is the matching button.
		/// </summary>
		public override void EndModal(int CallerIdx, Boolean flRis) {
			IDVariant Cancel = new IDVariant();
			IntEndModal(new IDVariant((long) CallerIdx), new IDVariant(flRis), Cancel);
			if (Cancel.isTrue()) {
				if (MainFrm != null) {
					MainFrm.DTTObj.AddMsg(ErrCode.MSG_EVENT_W, this.RTCGuid, MyGlb.WRN_EVENT_ABORTED, "Form.EndModal", "Form " + Caption + " canceled further processing after EndModal event");
				}
				return;
			}
			if (CallerIdx == MyGlb.FRM_DETTAGTRADUZ) {
				if (flRis && (IdxPanelActived == ((com.obrivia.ids.WebFrame)PAN_FRASI).FrIndex && IdxFieldActived == PFL_FRASI_TRADUZIONE)) {
					// The translation chosen in the detail form is read from TESTDATRARIS of
					// PQRY_GLOSSARIO2 row 0 and written into the current record's translation
					// field.
					IMDB.set_Value(IMDBDef1.PQRY_FRASI1, IMDBDef1.PQSL_FRASI1_TESTTRADRISO, 0, IMDB.Value(IMDBDef1.PQRY_GLOSSARIO2, IMDBDef1.PQSL_GLOSSARIO2_TESTDATRARIS, 0));
				}
			}
			if (CallerIdx == MyGlb.FRM_SCELTALINGUA) {
				if (flRis && (IdxPanelActived == ((com.obrivia.ids.WebFrame)PAN_FRASI).FrIndex && IdxFieldActived == PFL_FRASI_SCEGLILINGUA)) {
				}
			}
			if (CallerIdx == MyGlb.FRM_TRADUZAUTOMA) {
				if (flRis && (IdxPanelActived == ((com.obrivia.ids.WebFrame)PAN_FRASI).FrIndex && IdxFieldActived == PFL_FRASI_TRADUCI)) {
				}
			}
			if (CallerIdx == MyGlb.FRM_IMPORTAXML) {
				if (flRis && (IdxPanelActived == ((com.obrivia.ids.WebFrame)PAN_FRASI).FrIndex && IdxFieldActived == PFL_FRASI_BOTTONIMPORT)) {
				}
			}
		}

		/// <summary>
		/// The form has no books, so no lookup by code can succeed.
		/// </summary>
		public override com.obrivia.idre.CIDREObj SearchBook(string Code) {
			return null;
		}
		public static Boolean IsMyInstance(Object obj) {
			return obj is GestioneTraduzioni;
		}
		public static string GetClassName(Boolean FullName) {
			if (!FullName) {
				return "GestioneTraduzioni";
			} else {
				return typeof(com.obrivia.components.RTCDesigner.GestioneTraduzioni).FullName;
			}
		}
		/// <summary>
		/// After the panel stores an edit, the new translation of the current phrase is written to
		/// every object field that shares it. The source text passed here becomes the stored
		/// original only when no source language is set, as SalvaTraduzione decides.
		/// </summary>
		private void PAN_FRASI_AfterUpdate() {
			StringBuilder sb;
			sb = new StringBuilder();
			try{SalvaTraduzione(IMDB.Value(IMDBDef1.PQRY_FRASI1, IMDBDef1.PQSL_FRASI1_IDRISORSA, 0), IMDB.Value(IMDBDef1.PQRY_FRASI1, IMDBDef1.PQSL_FRASI1_TESTTRADRISO, 0), IMDB.Value(IMDBDef1.PQRY_FRASI1, IMDBDef1.PQSL_FRASI1_TESTDATRARIS, 0));}catch (Exception __exc){MainFrm.ErrObj.ProcError("GestioneTraduzioni", "FrasiAfterUpdate", __exc);}
		}
		/// <summary>
		/// A search can change which rows are listed, so headers, counts and button states are
		/// recomputed.
		/// </summary>
		private void PAN_FRASI_AfterFind(IDVariant Command) {
			StringBuilder sb;
			sb = new StringBuilder();
			try{AggiornaContesto();}catch (Exception __exc){MainFrm.ErrObj.ProcError("GestioneTraduzioni", "FrasiAfterFind", __exc);}
		}
		/// <summary>
		/// Same refresh after a commit, since committed rows can change the untranslated count.
		/// </summary>
		private void PAN_FRASI_AfterCommit(IDVariant RowsUpdated, IDVariant RowsInErrors) {
			StringBuilder sb;
			sb = new StringBuilder();
			try{AggiornaContesto();}catch (Exception __exc){MainFrm.ErrObj.ProcError("GestioneTraduzioni", "FrasiAfterCommit", __exc);}
		}
		/// <summary>
		/// Every row change copies the phrase under the cursor into TBL_TRANSLPARAME.IDFRACORTRPA.
		/// </summary>
		private void PAN_FRASI_OnChangeRow() {
			StringBuilder sb;
			sb = new StringBuilder();
			try{IMDB.set_Value(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_IDFRACORTRPA, 0, IMDB.Value(IMDBDef1.PQRY_FRASI1, IMDBDef1.PQSL_FRASI1_IDRISORSA, 0));}catch (Exception __exc){MainFrm.ErrObj.ProcError("GestioneTraduzioni", "FrasiOnChangeRow", __exc);}
		}
		/// <summary>
		/// Prepares the parameters before the first display: chooses the application, fills the
		/// language map, marks the untranslated count as unknown, installs the activator on the
		/// translation column and loads TBL_LANGUAGES. An exception is logged and the form still
		/// opens.
		/// </summary>
		private void IntFormLoad() {
			StringBuilder sb = new StringBuilder();
			try {
				// An application parameter other than "*" always overrides the application GUID;
				// with "*" the GUID already in TBL_TRANSLPARAME is kept.
				if (IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_APPLICPARAME, 0).compareTo(new IDVariant("*"), true) != 0) {
					IMDB.set_Value(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_APPGUITRAPAR, 0, IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_APPLICPARAME, 0));
				}
				// With no application chosen, the running application's GUID is tried and kept
				// only if RTC_Applications holds exactly one row with it; any other count resets
				// the GUID to an empty string.
				if(IMDB.Value(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_APPGUITRAPAR, 0).equals(new IDVariant(), true)) {
				    IMDB.set_Value(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_APPGUITRAPAR, 0, new IDVariant(MainFrm.GetApplication().getRTCObj().AppGuid));
				    IDVariant count1;
				    count1 = new IDVariant(0, 1);
				    sb = new StringBuilder();
				    sb.Append("select ");
				    sb.Append("  COUNT(*) as COUNT1 ");
				    sb.Append("from ");
				    sb.Append("  RTC_Applications A ");
				    sb.Append("where (A.RTC_Guid = " + IDL.CSql(IMDB.Value(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_APPGUITRAPAR, 0), 0, MainFrm.RTCDBObject.DBO()) + ") ");
				    IDCachedRowSet COUNT1RS;
				    COUNT1RS = MainFrm.RTCDBObject.DBO().OpenRS(sb);
					// The rowset is advanced once and tested for EOF again before reading, the
					// same pattern AggiornaContesto uses; if no row is reached count1 stays 0 and
					// the GUID is reset.
					if (!COUNT1RS.EOF()) {
					    COUNT1RS.MoveNext();
					}
					if (!COUNT1RS.EOF()) {
					    count1 = COUNT1RS.Get("COUNT1", 1);
					}
					COUNT1RS.Close();
				    if(count1.compareTo(new IDVariant(1), true) != 0) {
				        IMDB.set_Value(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_APPGUITRAPAR, 0, new IDVariant(""));
				    }
				}
				IDArray MyArr = new IDArray();
				MyArr.set_Value(new IDVariant(1), new IDVariant("it"));
				MyArr.set_Value(new IDVariant(2), new IDVariant("it"));
				MAPLANGUAGES.set_Object(new IDVariant("ITA"), MyArr);
				IDArray MyArr2 = new IDArray();
				MyArr2.set_Value(new IDVariant(1), new IDVariant("en"));
				MyArr2.set_Value(new IDVariant(2), new IDVariant("en"));
				MAPLANGUAGES.set_Object(new IDVariant("ENG"), MyArr2);
				((com.obrivia.ids.WebFrame)PAN_FRASI).SetTag(new IDVariant("frasi intradotte"), new IDVariant(-1));
				// The translation column gets a field activator with an image; clicks on it reach
				// PAN_FRASI_CellActivated, which opens the detail form.
				PAN_FRASI.SetFieldActivator(PFL_FRASI_TRADUZIONE, new IDVariant(17).intValue(), new IDVariant("aelo_iphone.gif").stringValue());
				MOSTRATUTTE = new IDVariant(-1);
				CaricaLingueDefinite();
				// List QBE is -2 once loading ends; BottoneMostraTradotte sets it to 0 around its
				// filter commands and back to -2.
				PAN_FRASI.UseListQBE = new IDVariant(-2).intValue();
			} catch (Exception __exc) {
				MainFrm.ErrObj.ProcError("GestioneTraduzioni", "Load", __exc);
			}
		}
		/// <summary>
		/// Empties the phrase and usage tables and blanks every TBL_TRANSLPARAME field this form
		/// uses, so a later load starts from empty values and IntFormLoad chooses the application
		/// again. Errors are logged and do not cancel the unload.
		/// </summary>
		public override void IntFormUnload(IDVariant Cancel, IDVariant Confirm) {
			try {
				UNLOAD_FRASIDELETE();//Cancellazione tabelle in memoria
				UNLOAD_UTILFRASDELE();//Cancellazione tabelle in memoria
				UNLOAD_TRANPARADELE();//Cancellazione tabelle in memoria
			} catch (Exception __exc) {
				MainFrm.ErrObj.ProcError("GestioneTraduzioni", "Unload", __exc);
			}
		}

		private void UNLOAD_FRASIDELETE() {
			IMDB.TblTruncate(IMDBDef1.TBL_FRASI);

		}
		private void UNLOAD_UTILFRASDELE() {
			IMDB.TblTruncate(IMDBDef1.TBL_UTILIZZFRASI);

		}
		private void UNLOAD_TRANPARADELE() {
			IMDB.set_Value(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_APPGUITRAPAR, 0, new IDVariant());
			IMDB.set_Value(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_RTC_Name, 0, new IDVariant());
			IMDB.set_Value(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_LANFROTRAPAR, 0, new IDVariant());
			IMDB.set_Value(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_LANGTOTRAPAR, 0, new IDVariant());
			IMDB.set_Value(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_TRANTRANPARA, 0, new IDVariant());
			IMDB.set_Value(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_GOOLANFRTRPA, 0, new IDVariant());
			IMDB.set_Value(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_GOOLANTOTRPA, 0, new IDVariant());
			IMDB.set_Value(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_MICLANFRTRPA, 0, new IDVariant());
			IMDB.set_Value(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_MICLANTOTRPA, 0, new IDVariant());
			IMDB.set_Value(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_IDFRACORTRPA, 0, new IDVariant());

		}
		/// <summary>
		/// Handles the three modal forms by their result: the automatic translation form starts the
		/// timer, the language choice reloads the phrases, and the XML import runs only when a file
		/// name was left in IMPORTFILE.
		/// </summary>
		private void IntEndModal(IDVariant LookupForm, IDVariant Result, IDVariant Cancel) {
			try {
				if (LookupForm.equals(new IDVariant((long) MyGlb.FRM_TRADUZAUTOMA))) {
					if (Result.booleanValue()) {
						// Translation does not run here but on the timer's next tick, where
						// TimerTraduzione disables the timer again.
						MainFrm.TimerObj.set_Enabled(MyGlb.TIM_TIMERTRADUZI + BaseTimerIdx, new IDVariant(-1).booleanValue());
					}
				} else if (LookupForm.equals(new IDVariant((long) MyGlb.FRM_SCELTALINGUA))) {
					if (Result.booleanValue()) {
						CaricaDati();
						// the list's rowset is rebuilt from the phrases just loaded, so that
						// AggiornaContesto counts them (untranslated ones offer the automatic translation)
						GESTIOTRADUZ_FRASI1();
					    AggiornaContesto();
					}
				} else if (LookupForm.equals(new IDVariant((long) MyGlb.FRM_IMPORTAXML))) {
					// The length test skips the import when the dialog returned true without
					// storing a file name.
					if (Result.booleanValue() && IDL.Length(MainFrm.MainFrm.IMPORTFILE).compareTo(new IDVariant(0), true) > 0) {
						ImportaDati();
					}
				}
			} catch (Exception __exc) {
				MainFrm.ErrObj.ProcError("GestioneTraduzioni", "EndModal", __exc);
			}
		}
		/// <summary>
		/// Opens the language popup and anchors it under the Scegli lingua button (field 6): top is
		/// rect items 1 and 3 of the button plus the MDI top, plus 32 when visual flag 1 is set,
		/// plus 2; left is item 0 plus the MDI left plus 3. Returns 0, or -1 after logging.
		/// </summary>
		private int ScegliLingua() {
			try {
				MainFrm.Show(MyGlb.FRM_SCELTALINGUA, new IDVariant(1).intValue(), this);
				 MainFrm.GetForm(MyGlb.FRM_SCELTALINGUA, 1).ModalAnimationDef = new IDVariant("point-tl").stringValue() + ":" + new IDVariant(250).intValue() + "!";
				MainFrm.GetForm(MyGlb.FRM_SCELTALINGUA, 1).FormTopPosition = IDL.Add(IDL.Add(IDL.Add(IDL.Add(new IDVariant((long) PAN_FRASI.ObjRect(2, 6, 1, 0)), new IDVariant((long) PAN_FRASI.ObjRect(2, 6, 3, 0))), new IDVariant(MainFrm.MDITop())), (bVisualFlag(1) ? new IDVariant(32) : new IDVariant(0))), new IDVariant(2)).intValue();
				MainFrm.GetForm(MyGlb.FRM_SCELTALINGUA, 1).FormLeftPosition = IDL.Add(IDL.Add(new IDVariant((long) PAN_FRASI.ObjRect(2, 6, 0, 0)), new IDVariant(MainFrm.MDILeft())), new IDVariant(3)).intValue();
				return 0;
			} catch (Exception __exc) {
				MainFrm.ErrObj.ProcError("GestioneTraduzioni", "ScegliLingua", __exc);
				return -1;
			}
		}
		/// <summary>
		/// Opens the automatic translation popup with the same top formula, under field 7. Its left
		/// edge moves left by the popup width minus rect item 2 of the button: for a 300-wide popup
		/// and a 160-wide button it starts 140 left of the button's x plus MDI left plus 3.
		/// </summary>
		private int Traduci() {
			try {
				MainFrm.Show(MyGlb.FRM_TRADUZAUTOMA, new IDVariant(1).intValue(), this);
				 MainFrm.GetForm(MyGlb.FRM_TRADUZAUTOMA, 1).ModalAnimationDef = new IDVariant("point-tr").stringValue() + ":" + new IDVariant(250).intValue() + "!";
				MainFrm.GetForm(MyGlb.FRM_TRADUZAUTOMA, 1).FormTopPosition = IDL.Add(IDL.Add(IDL.Add(IDL.Add(new IDVariant((long) PAN_FRASI.ObjRect(2, 7, 1, 0)), new IDVariant((long) PAN_FRASI.ObjRect(2, 7, 3, 0))), new IDVariant(MainFrm.MDITop())), (bVisualFlag(1) ? new IDVariant(32) : new IDVariant(0))), new IDVariant(2)).intValue();
				MainFrm.GetForm(MyGlb.FRM_TRADUZAUTOMA, 1).FormLeftPosition = IDL.Sub(IDL.Add(IDL.Add(new IDVariant((long) PAN_FRASI.ObjRect(2, 7, 0, 0)), new IDVariant(MainFrm.MDILeft())), new IDVariant(3)), IDL.Sub(new IDVariant(MainFrm.GetForm(MyGlb.FRM_TRADUZAUTOMA, 1).FormWidthSize()), new IDVariant((long) PAN_FRASI.ObjRect(2, 7, 2, 0)))).intValue();
				return 0;
			} catch (Exception __exc) {
				MainFrm.ErrObj.ProcError("GestioneTraduzioni", "Traduci", __exc);
				return -1;
			}
		}
		/// <summary>
		/// Writes an XML file of phrases into the temp folder and redirects the browser to it.
		/// Raggruppati false gives COMPLETE="-1" on the root and one translation element per object
		/// GUID, with a modtype child per string index; true gives one translation element per
		/// listed phrase without object data. ImportaDati tells the two shapes apart by that
		/// attribute.
		/// </summary>
		private int BottoneEsporta(IDVariant Raggruppati) {
			try {
				IDVariant MyFileName;
				MyFileName = new IDVariant();
				// The file name is made unique with a GUID derived from a new document ID, giving
				// Translation-<guid>.xml.
				MyFileName = IDL.Add(IDL.Add(new IDVariant("Translation-"), new IDVariant(GUID.DocID2GUID(MDOInit.GetNewDocID().stringValue()))), new IDVariant(".xml"));
				XMLDoc Doc;
				Doc = new XMLDoc();
				XMLNode Root;
				Root = Doc.AddNewElement(new IDVariant("translations").stringValue());
				if (!Raggruppati.booleanValue()) {
				    Root.SetAttribute(new IDVariant("COMPLETE").stringValue(), new IDVariant("-1").stringValue());
					IDMap MyObjects;
					MyObjects = new IDMap();
				    // MyObjects maps each object GUID to its element, so an object gets one
				    // translation element even if its rows were not adjacent.
				    BOTTONESPORT_FRASI2();
					while(!IMDB.Eof(IMDBDef1.QRY_FRASI2, 0)) {
						XMLNode MyObject;
						MyObject = (XMLNode) MyObjects.get_Object(IMDB.Value(IMDBDef1.QRY_FRASI2, IMDBDef1.QSL_FRASI2_OBJGUIUTIRIS, 0));
						if (MyObject == null) {
							MyObject = Root.AddNewElement(new IDVariant("translation").stringValue());
							MyObject.SetAttribute(new IDVariant("GUID").stringValue(), IMDB.Value(IMDBDef1.QRY_FRASI2, IMDBDef1.QSL_FRASI2_OBJGUIUTIRIS, 0).stringValue());
							MyObject.SetAttribute(new IDVariant("ObjType").stringValue(), IMDB.Value(IMDBDef1.QRY_FRASI2, IMDBDef1.QSL_FRASI2_OBJTYPUTIRIS, 0).stringValue());
							MyObjects.set_Object(IMDB.Value(IMDBDef1.QRY_FRASI2, IMDBDef1.QSL_FRASI2_OBJGUIUTIRIS, 0), MyObject);
						}
				        XMLNode Mods;
					    Mods = MyObject.AddNewElement(new IDVariant("modtype").stringValue());
					    Mods.SetAttribute(new IDVariant("Type").stringValue(), IMDB.Value(IMDBDef1.QRY_FRASI2, IMDBDef1.QSL_FRASI2_STRINDUTIRIS, 0).stringValue());
					    // Every string carries original, translated and forTranslation;
					    // forTranslation starts as the original text, and ImportaDati reads the
					    // new text from it rather than from translated.
					    Mods.AddTextNode(new IDVariant("original").stringValue(), IMDB.Value(IMDBDef1.QRY_FRASI2, IMDBDef1.QSL_FRASI2_TESTDATRARIS, 0).stringValue());
					    Mods.AddTextNode(new IDVariant("translated").stringValue(), IMDB.Value(IMDBDef1.QRY_FRASI2, IMDBDef1.QSL_FRASI2_TESTTRADRISO, 0).stringValue());
					    Mods.AddTextNode(new IDVariant("forTranslation").stringValue(), IMDB.Value(IMDBDef1.QRY_FRASI2, IMDBDef1.QSL_FRASI2_TESTDATRARIS, 0).stringValue());
						IMDB.TblMoveNext(IMDBDef1.QRY_FRASI2, 0);
					}
				} else {
				    // Grouped export walks the list rowset, so it writes the rows
				    // GESTIOTRADUZ_FRASI1 last built, in their sort order.
				    IMDB.TblMoveFirst(IMDBDef1.PQRY_FRASI1_RS, 0);
					while(!IMDB.Eof(IMDBDef1.PQRY_FRASI1_RS, 0)) {
						XMLNode Trans;
						Trans = Root.AddNewElement(new IDVariant("translation").stringValue());
						Trans.AddTextNode(new IDVariant("original").stringValue(), IMDB.Value(IMDBDef1.PQRY_FRASI1_RS, IMDBDef1.PQSL_FRASI1_TESTDATRARIS, 0).stringValue());
						Trans.AddTextNode(new IDVariant("translated").stringValue(), IMDB.Value(IMDBDef1.PQRY_FRASI1_RS, IMDBDef1.PQSL_FRASI1_TESTTRADRISO, 0).stringValue());
						Trans.AddTextNode(new IDVariant("forTranslation").stringValue(), IMDB.Value(IMDBDef1.PQRY_FRASI1_RS, IMDBDef1.PQSL_FRASI1_TESTDATRARIS, 0).stringValue());
						IMDB.TblMoveNext(IMDBDef1.PQRY_FRASI1_RS, 0);
					}
				}
				// The file is saved under TempPath and registered as a temp file; RedirectTo uses
				// the relative temp/ path with the same name, in a new window with the save
				// feature.
				Doc.Save(IDL.Add(IDL.Add(new IDVariant(MainFrm.TempPath()), new IDVariant("/")), MyFileName).stringValue(), new IDVariant(0).intValue());
				MainFrm.AddTempFile(IDL.Add(IDL.Add(new IDVariant(MainFrm.TempPath()), new IDVariant("/")), MyFileName).stringValue());
				MainFrm.RedirectTo = IDL.Add(new IDVariant("temp/"), MyFileName);
				MainFrm.RedirectNewWindow = new IDVariant(-1).booleanValue();
				MainFrm.RedirectFeatures = new IDVariant("save");
				return 0;
			} catch (Exception __exc) {
				MainFrm.ErrObj.ProcError("GestioneTraduzioni", "BottoneEsporta", __exc);
				return -1;
			}
		}
		/// <summary>
		/// Nested-loop join of TBL_FRASI and TBL_UTILIZZFRASI on phrase ID: the usage cursor runs
		/// through all usages for each phrase, then rewinds while the phrase cursor advances, so 50
		/// phrases and 200 usages cost 10000 comparisons. Both tables end on their first rows and
		/// the result is sorted on column 3, the object GUID, and rewound.
		/// </summary>
		private void BOTTONESPORT_FRASI2() {
			 IMDB.TblTruncate(IMDBDef1.QRY_FRASI2);
			    IMDB.TblMoveFirst(IMDBDef1.TBL_FRASI, 0);
				IMDB.TblMoveFirst(IMDBDef1.TBL_UTILIZZFRASI, 0);
				while(!IMDB.Eof(IMDBDef1.TBL_FRASI, 0)) {
				    if(IMDB.Value(IMDBDef1.TBL_UTILIZZFRASI, IMDBDef1.FLD_UTILIZZFRASI_IDFRASUTIRIS, 0).equals(IMDB.Value(IMDBDef1.TBL_FRASI, IMDBDef1.FLD_FRASI_IDRISORSA, 0))) {
				        // Each match adds a query row linked to both current rows; the five link
				        // indexes fix the column order string index, source, translation, GUID,
				        // object table.
				        IMDB.TblAddNew(IMDBDef1.QRY_FRASI2, 0);
				        IMDB.TblLinkRow(IMDBDef1.QRY_FRASI2, 0, IMDBDef1.TBL_UTILIZZFRASI, 0);
				        IMDB.TblLinkRow(IMDBDef1.QRY_FRASI2, 0, IMDBDef1.TBL_FRASI, 0);
				        IMDB.TblLinkField(IMDBDef1.QRY_FRASI2, 0, 0, IMDBDef1.TBL_UTILIZZFRASI, IMDBDef1.FLD_UTILIZZFRASI_STRINDUTIRIS, 0);
				        IMDB.TblLinkField(IMDBDef1.QRY_FRASI2, 1, 0, IMDBDef1.TBL_FRASI, IMDBDef1.FLD_FRASI_TESTDATRARIS, 0);
				        IMDB.TblLinkField(IMDBDef1.QRY_FRASI2, 2, 0, IMDBDef1.TBL_FRASI, IMDBDef1.FLD_FRASI_TESTTRADRISO, 0);
				        IMDB.TblLinkField(IMDBDef1.QRY_FRASI2, 3, 0, IMDBDef1.TBL_UTILIZZFRASI, IMDBDef1.FLD_UTILIZZFRASI_RTC_Guid, 0);
				        IMDB.TblLinkField(IMDBDef1.QRY_FRASI2, 4, 0, IMDBDef1.TBL_UTILIZZFRASI, IMDBDef1.FLD_UTILIZZFRASI_OBJTYPUTIRIS, 0);
					}
				    IMDB.TblMoveNext(IMDBDef1.TBL_UTILIZZFRASI, 0);
				    if(IMDB.Eof(IMDBDef1.TBL_UTILIZZFRASI, 0)) {
				        IMDB.TblMoveFirst(IMDBDef1.TBL_UTILIZZFRASI, 0);
				        IMDB.TblMoveNext(IMDBDef1.TBL_FRASI, 0);
				        if(IMDB.Eof(IMDBDef1.TBL_FRASI, 0)) {
				            IMDB.TblMoveFirst(IMDBDef1.TBL_FRASI, 0);
				            break;
				        }
				    }
				}
			    IMDB.TblInitSort(IMDBDef1.QRY_FRASI2);
			    IMDB.TblSortBy(IMDBDef1.QRY_FRASI2, 3, true);
			    IMDB.TblStartSort(IMDBDef1.QRY_FRASI2);
			    IMDB.TblMoveFirst(IMDBDef1.QRY_FRASI2, 0);

		}
		/// <summary>
		/// Only opens the import form; the file is read by ImportaDati when that form closes with
		/// true.
		/// </summary>
		private int BottoneImporta() {
			try {
				MainFrm.Show(MyGlb.FRM_IMPORTAXML, new IDVariant(1).intValue(), this);
				return 0;
			} catch (Exception __exc) {
				MainFrm.ErrObj.ProcError("GestioneTraduzioni", "BottoneImporta", __exc);
				return -1;
			}
		}
		/// <summary>
		/// Toggles the filter on the translation column. After the toggle, true clears the filter
		/// and labels the button "Mostra non tradotte"; false applies the "!" QBE filter and labels
		/// it "Mostra tutte". The filter is set between panel commands 2 and 4 with list QBE at 0,
		/// the pair PAN_FRASI_InitQueries also issues, then list QBE returns to -2.
		/// </summary>
		private int BottoneMostraTradotte() {
			try {
				MOSTRATUTTE = new IDVariant(!MOSTRATUTTE.booleanValue());
				PAN_FRASI.set_Header(2, PFL_FRASI_BOTTONMOSTRA, (MOSTRATUTTE.booleanValue() ? new IDVariant("Mostra non tradotte") : new IDVariant("Mostra tutte")).stringValue());
				PAN_FRASI.UseListQBE = new IDVariant(0).intValue();
				PAN_FRASI.PanelCommand(2);
				PAN_FRASI.set_QBEFilter(PFL_FRASI_TRADUZIONE, (MOSTRATUTTE.booleanValue() ? new IDVariant("") : new IDVariant("!")).stringValue());
				PAN_FRASI.PanelCommand(4);
				PAN_FRASI.UseListQBE = new IDVariant(-2).intValue();
				return 0;
			} catch (Exception __exc) {
				MainFrm.ErrObj.ProcError("GestioneTraduzioni", "BottoneMostraTradotte", __exc);
				return -1;
			}
		}
		/// <summary>
		/// Translates every listed phrase whose translation is empty, one service call per phrase,
		/// under a progress phase sized by the untranslated count. Translator 1 gets one attempt
		/// per phrase and any failure ends the run; any other value uses Microsoft with retries and
		/// growing waits. Each result is cleaned by AggiustaTraduzione and saved at once through
		/// SalvaTraduzione, so an interrupted run keeps the phrases already done.
		/// </summary>
		private int TraduciTutto() {
			try {
				IDVariant Tot;
				Tot = new IDVariant();
				// Ricalcola NO reuses the tagged count unless it is negative; AggiornaContesto
				// recounts whenever it runs, which keeps the tag current.
				Tot = FrasiDaTradurre(new IDVariant(MyGlb.NO));
				MainFrm.StartPhase(Tot.intValue(), IDL.FormatMessage(new IDVariant("Traduzione di |1 frasi in corso ..."), Tot).stringValue(), new IDVariant(MyGlb.SI).booleanValue());
				IDVariant TradRis;
				TradRis = new IDVariant(0);
				IDVariant interr;
				interr = new IDVariant(MyGlb.NO);
				IMDB.TblMoveFirst(IMDBDef1.PQRY_FRASI1_RS, 0);
				while(!IMDB.Eof(IMDBDef1.PQRY_FRASI1_RS, 0)) {
				    // Phrases whose translation is not empty are skipped without calling any
				    // service.
				    if(IMDB.Value(IMDBDef1.PQRY_FRASI1_RS, IMDBDef1.PQSL_FRASI1_TESTTRADRISO, 0).compareTo(new IDVariant(""), true) != 0) {
				        IMDB.TblMoveNext(IMDBDef1.PQRY_FRASI1_RS, 0);
				        continue;
				    }
					if(IMDB.Value(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_TRANTRANPARA, 0).equals(new IDVariant(1), true)) {
				        try {
				            IMDB.set_Value(IMDBDef1.PQRY_FRASI1_RS, IMDBDef1.PQSL_FRASI1_TESTTRADRISO, 0, GoogleTranslator.Translate(IMDB.Value(IMDBDef1.PQRY_FRASI1_RS, IMDBDef1.PQSL_FRASI1_TESTDATRARIS, 0), IMDB.Value(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_GOOLANFRTRPA, 0), IMDB.Value(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_GOOLANTOTRPA, 0), MainFrm, IMDB));
				            TradRis = IDL.Add(TradRis, new IDVariant(1));
				        } catch (Exception) {
				            // A Google failure leaves the phrase loop at once; interr stays NO, so
				            // the number still missing is reported below.
				            break;
				        }
				    } else {
					    // Microsoft retry loop: i1 doubles on each failure (2, 4, 8 ... 256) and
					    // the code waits that many seconds, calling TrackPhase each second so the
					    // user can stop. After the 256-second wait i1 exceeds 240 and the run
					    // ends, so a phrase that keeps failing waits 510 seconds in total.
					    IDVariant i1;
					    i1 = new IDVariant(1);
					    while(IDL.Length(IMDB.Value(IMDBDef1.PQRY_FRASI1_RS, IMDBDef1.PQSL_FRASI1_TESTTRADRISO, 0)).equals(new IDVariant(0), true)) {
					        try {
					            IMDB.set_Value(IMDBDef1.PQRY_FRASI1_RS, IMDBDef1.PQSL_FRASI1_TESTTRADRISO, 0, MicrosoftTranslator.Translate(IMDB.Value(IMDBDef1.PQRY_FRASI1_RS, IMDBDef1.PQSL_FRASI1_TESTDATRARIS, 0), IMDB.Value(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_MICLANFRTRPA, 0), IMDB.Value(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_MICLANTOTRPA, 0), MainFrm, IMDB));
					            TradRis = IDL.Add(TradRis, new IDVariant(1));
					        } catch (Exception) {
						        i1 = IDL.Mul(i1, new IDVariant(2));
					            for (IDVariant i2 = new IDVariant(0, 1); i2.compareTo(i1, true) < 0; i2 = IDL.Add(i2, new IDVariant(1))) {
						            if (!MainFrm.TrackPhase(TradRis.intValue(), new IDVariant(MyGlb.SI).intValue())) {
						                interr = new IDVariant(MyGlb.SI);
						                break;
						            }
						            IDL.Sleep(new IDVariant(1).intValue() * 1000);
						        }
							}
							if (i1.compareTo(new IDVariant(240), true) > 0) {
					            interr = new IDVariant(MyGlb.SI);
					        }
					        if (interr.booleanValue()) {
					            break;
					        }
					    }
				    }
				    // Only a non-empty result is adjusted and saved; phrases still empty remain
				    // for a later run.
				    if(IDL.Length(IMDB.Value(IMDBDef1.PQRY_FRASI1_RS, IMDBDef1.PQSL_FRASI1_TESTTRADRISO, 0)).compareTo(new IDVariant(0), true) > 0) {
				        IMDB.set_Value(IMDBDef1.PQRY_FRASI1_RS, IMDBDef1.PQSL_FRASI1_TESTTRADRISO, 0, AggiustaTraduzione(IMDB.Value(IMDBDef1.PQRY_FRASI1_RS, IMDBDef1.PQSL_FRASI1_TESTDATRARIS, 0), IMDB.Value(IMDBDef1.PQRY_FRASI1_RS, IMDBDef1.PQSL_FRASI1_TESTTRADRISO, 0)));
				        SalvaTraduzione(IMDB.Value(IMDBDef1.PQRY_FRASI1_RS, IMDBDef1.PQSL_FRASI1_IDRISORSA, 0), IMDB.Value(IMDBDef1.PQRY_FRASI1_RS, IMDBDef1.PQSL_FRASI1_TESTTRADRISO, 0), IMDB.Value(IMDBDef1.PQRY_FRASI1_RS, IMDBDef1.PQSL_FRASI1_TESTDATRARIS, 0));
				    }
				    // TrackPhase returns false when the user stops the phase; the loop then ends
				    // after the current phrase has been saved.
				    if(!MainFrm.TrackPhase(TradRis.intValue(), new IDVariant(MyGlb.SI).intValue())) {
				        interr = new IDVariant(MyGlb.SI);
				    }
				    if(interr.booleanValue()) {
				        break;
				    }
				    IMDB.TblMoveNext(IMDBDef1.PQRY_FRASI1_RS, 0);
				}
				// The warning is set only when fewer phrases were translated than counted and the
				// user did not stop: Tot 10 with 7 done reports 3 phrases still to translate.
				if(TradRis.compareTo(Tot, true) < 0 && !interr.booleanValue()) {
				    MainFrm.AlertMessage = IDL.FormatMessage(new IDVariant("Non è stato possibile tradurre tutte le frasi: |1 frasi sono ancora da tradurre. Riprova più tardi."), IDL.Sub(Tot, TradRis));
				}
				AggiornaContesto();
				return 0;
			} catch (Exception __exc) {
				MainFrm.ErrObj.ProcError("GestioneTraduzioni", "TraduciTutto", __exc);
				return -1;
			}
		}
		/// <summary>
		/// Rejoins "| 1" to "| 9" into "|1" to "|9" in the translation, but only when the source
		/// text holds a "|": "Trovate | 3 righe" becomes "Trovate |3 righe". Then the escaping of
		/// the chosen service is undone. On error it logs and returns an empty value.
		/// </summary>
		private IDVariant AggiustaTraduzione(IDVariant TestoDaTradurre, IDVariant TestoTradotto) {
			try {
				if(IDL.Find(TestoDaTradurre, new IDVariant("|")).compareTo(new IDVariant(0), true) > 0) {
				    IDVariant i;
				    i = new IDVariant(0, 1);
				    for (i = new IDVariant(1); i.compareTo(new IDVariant(9), true) <= 0; i = IDL.Add(i, new IDVariant(1))) {
				        TestoTradotto = IDL.Replace(TestoTradotto, IDL.Add(new IDVariant("| "), IDL.ToString(i)), IDL.Add(new IDVariant("|"), IDL.ToString(i)));
				    }
				}
				switch(IMDB.Value(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_TRANTRANPARA, 0).intValue()) {
				// Google (1) answers HTML-escaped text; Microsoft (2) plain text, where only
				// "\\u" escapes may be left.
				case 1 :
				    TestoTradotto = HTMLDecode(TestoTradotto);
				    break;
				case 2 :
				    TestoTradotto = JSONDecode(TestoTradotto);
				    break;
				}
				return TestoTradotto;
			} catch (Exception __exc) {
				MainFrm.ErrObj.ProcError("GestioneTraduzioni", "AggiustaTraduzione", __exc);
				return new IDVariant();
			}
		}
		/// <summary>
		/// Disables its own timer before calling TraduciTutto, so the next tick cannot start a
		/// second run while one is in progress.
		/// </summary>
		private int TimerTraduzione() {
			try {
				MainFrm.TimerObj.set_Enabled(MyGlb.TIM_TIMERTRADUZI + BaseTimerIdx, new IDVariant(MyGlb.NO).booleanValue());
				TraduciTutto();
				return 0;
			} catch (Exception __exc) {
				MainFrm.ErrObj.ProcError("GestioneTraduzioni", "TimerTraduzione", __exc);
				return -1;
			}
		}
		/// <summary>
		/// Returns how many listed phrases have a translation equal to the empty string, cached in
		/// the panel tag "frasi intradotte". It recounts when the tag is negative or Ricalcola is
		/// true and stores the new count; otherwise the tag is returned unchanged. A recount leaves
		/// the rowset cursor at its end, so callers rewind before scanning.
		/// </summary>
		public IDVariant FrasiDaTradurre(IDVariant Ricalcola) {
			try {
				IDVariant Count;
				Count = new IDVariant();
				Count = ((com.obrivia.ids.WebFrame)PAN_FRASI).GetTag(new IDVariant("frasi intradotte"));
				if (Count.compareTo(new IDVariant(0), true) < 0 || Ricalcola.booleanValue()) {
				    Count = new IDVariant(0);
				    IMDB.TblMoveFirst(IMDBDef1.PQRY_FRASI1_RS, 0);
				    while(!IMDB.Eof(IMDBDef1.PQRY_FRASI1_RS, 0)) {
				        if(IMDB.Value(IMDBDef1.PQRY_FRASI1_RS, IMDBDef1.PQSL_FRASI1_TESTTRADRISO, 0).equals(new IDVariant(""), true)) {
				            Count = IDL.Add(Count, new IDVariant(1));
				        }
				        IMDB.TblMoveNext(IMDBDef1.PQRY_FRASI1_RS, 0);
				    }
				    ((com.obrivia.ids.WebFrame)PAN_FRASI).SetTag(new IDVariant("frasi intradotte"), Count);
				}
				return Count;
			} catch (Exception __exc) {
				MainFrm.ErrObj.ProcError("GestioneTraduzioni", "FrasiDaTradurre", __exc);
				return new IDVariant();
			}
		}
		/// <summary>
		/// Decodes with Glb.HTMLDecode first; if an "&amp;" is still present, a fixed table of
		/// named entities is replaced by plain characters, curly and angle quotes becoming straight
		/// ones and &amp;shy; being removed. Entities outside the table stay as they are.
		/// </summary>
		private IDVariant HTMLDecode(IDVariant text) {
			try {
				IDVariant Decoded;
				Decoded = new IDVariant();
				Decoded = new IDVariant(com.obrivia.ids.Glb.HTMLDecode(text.stringValue()));
				if(IDL.Find(Decoded, new IDVariant("&")).compareTo(new IDVariant(0), true) > 0) {
				    IDMap Entities;
				    Entities = new IDMap();
				    Entities.set_Value(new IDVariant("&nbsp;"), new IDVariant(" "));
				    Entities.set_Value(new IDVariant("&quot;"), new IDVariant("\""));
				    Entities.set_Value(new IDVariant("&lt;"), new IDVariant("<"));
				    Entities.set_Value(new IDVariant("&gt;"), new IDVariant(">"));
				    Entities.set_Value(new IDVariant("&apos;"), new IDVariant("'"));
				    Entities.set_Value(new IDVariant("&amp;"), new IDVariant("&"));
				    Entities.set_Value(new IDVariant("&agrave;"), new IDVariant("à"));
				    Entities.set_Value(new IDVariant("&egrave;"), new IDVariant("è"));
				    Entities.set_Value(new IDVariant("&eacute;"), new IDVariant("é"));
				    Entities.set_Value(new IDVariant("&igrave;"), new IDVariant("ì"));
				    Entities.set_Value(new IDVariant("&ograve;"), new IDVariant("ò"));
				    Entities.set_Value(new IDVariant("&ugrave;"), new IDVariant("ù"));
				    Entities.set_Value(new IDVariant("&copy;"), new IDVariant("©"));
				    Entities.set_Value(new IDVariant("&lsquo;"), new IDVariant("'"));
				    Entities.set_Value(new IDVariant("&ldquo;"), new IDVariant("\""));
				    Entities.set_Value(new IDVariant("&laquo;"), new IDVariant("\""));
				    Entities.set_Value(new IDVariant("&rsquo;"), new IDVariant("'"));
				    Entities.set_Value(new IDVariant("&rdquo;"), new IDVariant("\""));
				    Entities.set_Value(new IDVariant("&shy;"), new IDVariant(""));
				    Entities.set_Value(new IDVariant("&raquo;"), new IDVariant("\""));
				    IDArray Keys;
				    Keys = new IDArray();
				    Keys = Entities.GetKeys();
				    for (IDVariant i = new IDVariant(0, 1); i.compareTo(new IDVariant(Entities.Size()), true) < 0; i = IDL.Add(i, new IDVariant(1))) {
				        Decoded = IDL.Replace(Decoded, Keys.get_Value(i), Entities.get_Value(Keys.get_Value(i)));
				    }
				}
				return Decoded;
			} catch (Exception __exc) {
				MainFrm.ErrObj.ProcError("GestioneTraduzioni", "HTMLDecode", __exc);
				return new IDVariant();
			}
		}
		private IDVariant JSONDecode(IDVariant text) {
			try {
				IDVariant out_;
				out_ = new IDVariant();
				out_ = new IDVariant(text);
				IDVariant i;
				i = new IDVariant();
				i = IDL.Find(out_, new IDVariant("\\u"));
				while(i.compareTo(new IDVariant(0), true) > 0) {
				    try {
				        IDVariant CharCode;
				        CharCode = new IDVariant();
				        CharCode = new IDVariant((long) Int32.Parse(IDL.SubStr(out_, IDL.Add(i, new IDVariant(2)), new IDVariant(4)).stringValue(), System.Globalization.NumberStyles.AllowHexSpecifier));
				        if(CharCode.compareTo(new IDVariant(0), true) > 0) {
				            out_ = IDL.Add(IDL.Add(IDL.Left(out_, IDL.Sub(i, new IDVariant(1))), IDL.CHR(CharCode)), IDL.Right(out_, IDL.Sub(IDL.Length(out_), IDL.Add(i, new IDVariant(5)))));
				        }
				    } catch (Exception) {
				    }
				    i = IDL.Find(out_, new IDVariant("\\u"), IDL.Add(i, new IDVariant(1)));
				}
				return out_;
			} catch (Exception __exc) {
				MainFrm.ErrObj.ProcError("GestioneTraduzioni", "JSONDecode", __exc);
				return new IDVariant();
			}
		}
		/// <summary>
		/// Loads all phrases for the languages in TBL_TRANSLPARAME by merging two rowsets ordered
		/// by object GUID: source texts (design texts when no source language is set) and target
		/// translations. Each translatable non-empty field becomes an occurrence keyed by source
		/// text plus "§§§" plus current translation, so equal pairs share one phrase. Keys become
		/// TBL_FRASI rows numbered 0, 1, 2 ..., occurrences become TBL_UTILIZZFRASI rows. With no
		/// target language it returns 0 and leaves the tables untouched.
		/// </summary>
		private int CaricaDati() {
			try {
				if (IDL.Length(IMDB.Value(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_LANGTOTRAPAR, 0)).equals(new IDVariant(0), true)) {
				    return 0;
				}
				IDMap MyArr;
				MyArr = new IDMap();
				IDCachedRowSet LanFrRS;
				// From -1 reads design objects, joined to the source language when one is set;
				// From NO reads only target RTCU_ rows. Both return the GUID in column 1 and the
				// table name in column 2; below, the GUID is held in TableName and the table name
				// in CurRTC_Guid.
				LanFrRS = LeggiDati(IMDB.Value(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_LANFROTRAPAR, 0), new IDVariant(-1));
				IDCachedRowSet LanToRS;
				LanToRS = LeggiDati(IMDB.Value(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_LANGTOTRAPAR, 0), new IDVariant(MyGlb.NO));
				IDVariant ConstOne;
				// Separator between source text and translation inside the MyArr keys; the keys
				// are split again at its first occurrence.
				ConstOne = new IDVariant("§§§");
				LanFrRS.MoveFirst();
				LanToRS.MoveFirst();
				while (!LanFrRS.EOF()) {
				    IDVariant AddIt;
				    AddIt = new IDVariant(MyGlb.NO);
				    IDVariant MovePos;
				    MovePos = new IDVariant(MyGlb.NO);
				    IDVariant TableName;
				    TableName = new IDVariant();
				    TableName = LanFrRS.Get(new IDVariant(1).intValue());
				    // Merge step on GUID. Equal means a target row exists (AddIt and MovePos); a
				    // larger source GUID only advances the target and compares the same source row
				    // again; a smaller one, or no target rows left, adds the source untranslated.
				    // Source A, C against target B, C: A is added untranslated, B passed over, C
				    // added with its translation.
				    if (!LanToRS.EOF()) {
				        IDVariant CurTable;
				        CurTable = new IDVariant();
				        CurTable = LanToRS.Get(new IDVariant(1).intValue());
				        if(TableName.equals(CurTable, true)) {
				            AddIt = new IDVariant(MyGlb.SI);
				            MovePos = new IDVariant(MyGlb.SI);
				        } else if (TableName.compareTo(CurTable, true) > 0) {
					          LanToRS.MoveNext();
					      } else if (TableName.compareTo(CurTable, true) < 0) {
				            AddIt = new IDVariant(MyGlb.SI);
				        }
				    } else {
				        AddIt = new IDVariant(MyGlb.SI);
				    }
				    if(AddIt.booleanValue()) {
				        IDVariant CurRTC_Guid;
				        CurRTC_Guid = new IDVariant();
				        CurRTC_Guid = LanFrRS.Get(new IDVariant(2).intValue());
				        IDVariant i;
				        i = new IDVariant(3);
				        IDVariant l;
				        l = new IDVariant(5);
				        // Columns 3 to 7 hold the five translatable fields, string index j+1. With
				        // a source language, columns 8 to 12 hold the _old design text saved with
				        // that translation and columns 13 to 17 the current design text.
				        for (IDVariant j = new IDVariant(0, 1); j.compareTo(l, true) < 0; j = IDL.Add(j, new IDVariant(1))) {
				            IDVariant MyStr;
				            MyStr = new IDVariant();
				            MyStr = LanFrRS.Get(IDL.Add(i, j).intValue());
				            IDVariant MyStr2;
				            MyStr2 = new IDVariant(0, 5);
				            IDVariant cltra;
				            cltra = new IDVariant(0, 5);
				            if(!IDL.Length(MyStr).equals(new IDVariant(0), true)) {
				                if(IDL.Length(IMDB.Value(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_LANFROTRAPAR, 0)).compareTo(new IDVariant(0), true) > 0) {
				                    IDVariant cl;
				                    cl = new IDVariant();
				                    cl = LanFrRS.Get(IDL.Add(IDL.Add(i, j), l).intValue());
				                    MyStr2 = LanFrRS.Get(IDL.Add(IDL.Add(i, j), IDL.Mul(new IDVariant(2), l)).intValue());
				                    // A source-language translation whose _old text differs from
				                    // the current design text is skipped, since it belongs to a
				                    // different original; without a source language the design
				                    // text itself is checked.
				                    if(cl.compareTo(MyStr2, true) != 0) {
					                    continue;
					                }
				                } else {
				                    MyStr2 = new IDVariant(MyStr);
				                }
				                // ValoreTraducibile checks MyStr2, the design text; its second
				                // argument here is the table name.
				                if(ValoreTraducibile(MyStr2, CurRTC_Guid)) {
				                    // The target translation counts only if its _old text equals
				                    // the current design text; otherwise cltra becomes "" and the
				                    // field is listed untranslated. Without a target row cltra
				                    // keeps its initial value.
				                    if(MovePos.booleanValue()) {
				                        IDVariant cltraq;
				                        cltraq = new IDVariant();
				                        cltraq = LanToRS.Get(IDL.Add(IDL.Add(i, j), l).intValue());
				                        cltra = LanToRS.Get(IDL.Add(i, j).intValue());
				                        if(cltraq.compareTo(MyStr2, true) != 0) {
				                            cltra = new IDVariant("");
				                        }
				                    }
				                    IDVariant Index;
				                    Index = new IDVariant();
				                    Index = IDL.Add(IDL.Add(MyStr, ConstOne), cltra);
				                    IDArray IndArr;
				                    IndArr = new IDArray();
				                    IndArr = (IDArray) MyArr.get_Object(Index);
				                    if(IndArr == null) {
				                        IndArr = new IDArray();
				                    }
				                    // Occurrence record read back by CARICADATI_UTIFRAINSINT:
				                    // GUID, table, string index 1 to 5, whether a target row
				                    // exists, and the design text when a source language is set.
				                    IDArray Item;
				                    Item = new IDArray();
				                    Item.add_Value(TableName);
				                    Item.add_Value(CurRTC_Guid);
				                    Item.add_Value(IDL.Add(j, new IDVariant(1)));
				                    Item.add_Value(MovePos);
				                    if(IDL.Length(IMDB.Value(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_LANFROTRAPAR, 0)).compareTo(new IDVariant(0), true) > 0) {
				                        Item.add_Value(LanFrRS.Get(IDL.Add(IDL.Add(i, j), IDL.Mul(new IDVariant(2), l)).intValue()));
				                    }
				                    IndArr.add_Object(Item);
				                    MyArr.set_Object(Index, IndArr);
				                }
				            }
				        }
				        // The source row advances only after it was added; when only the target
				        // moved, the same source row is compared again on the next pass.
				        LanFrRS.MoveNext();
				        if(MovePos.booleanValue()) {
				            LanToRS.MoveNext();
				        }
				    }
				}
				LanFrRS.Close();
				LanToRS.Close();
				// The tables are emptied only after both rowsets were read and closed, so an
				// exception while reading leaves the previous phrases in place.
				CARICADATI_FRASIDELETE();//Cancellazione tabelle in memoria
				CARICADATI_UTILFRASDELE();//Cancellazione tabelle in memoria
				IDArray ItemsArray;
				ItemsArray = new IDArray();
				ItemsArray = MyArr.GetKeys();
				IDVariant Idx;
				Idx = new IDVariant();
				// Each key becomes phrase number Idx, its position in GetKeys: text before "§§§"
				// is the source, text after it the translation, and COUNTRISORSA counts the
				// occurrences sharing the pair.
				for (Idx = new IDVariant(0, 1); Idx.compareTo(new IDVariant(ItemsArray.Size()), true) < 0; Idx = IDL.Add(Idx, new IDVariant(1))) {
				    IDVariant s;
				    s = new IDVariant();
				    s = ItemsArray.get_Value(Idx);
				    IDArray ITEMS;
				    ITEMS = new IDArray();
				    ITEMS = (IDArray) MyArr.get_Object(s);
				    IDVariant st1pos;
				    st1pos = new IDVariant();
				    st1pos = IDL.Find(s, ConstOne);
				    IDVariant TESTODATRAD;
				    TESTODATRAD = new IDVariant();
				    TESTODATRAD = IDL.SubStr(s, new IDVariant(0), IDL.Sub(st1pos, new IDVariant(1)));
				    IDVariant TESTOTRADOTT;
				    TESTOTRADOTT = new IDVariant();
				    TESTOTRADOTT = IDL.SubStr(s, IDL.Add(st1pos, IDL.Length(ConstOne)));
				    CARICADATI_FRASINSEINTO(Idx, TESTODATRAD, TESTOTRADOTT, ITEMS);
				    IDVariant j;
				    for (j = new IDVariant(0, 1); j.compareTo(new IDVariant(ITEMS.Size()), true) < 0; j = IDL.Add(j, new IDVariant(1))) {
				        IDArray ITEM;
				        ITEM = new IDArray();
				        ITEM = (IDArray) ITEMS.get_Object(j);
				        CARICADATI_UTIFRAINSINT(Idx, ITEM, TESTOTRADOTT);
				    }
				}
				// MaxID is the highest phrase number, the key count minus 1; with no keys it is
				// -1.
				SetTag(new IDVariant("MaxID"), IDL.Sub(new IDVariant(ItemsArray.Size()), new IDVariant(1)));
				return 0;
			} catch (Exception __exc) {
				MainFrm.ErrObj.ProcError("GestioneTraduzioni", "CaricaDati", __exc);
				return -1;
			}
		}
		private void CARICADATI_FRASIDELETE() {
			IMDB.TblTruncate(IMDBDef1.TBL_FRASI);

		}
		private void CARICADATI_UTILFRASDELE() {
			IMDB.TblTruncate(IMDBDef1.TBL_UTILIZZFRASI);

		}
		private void CARICADATI_FRASINSEINTO(IDVariant I, IDVariant v_TESTODATRADU, IDVariant v_TESTOTRADOTT, IDArray v_ITEMS) {
			IMDB.TblAddNew(IMDBDef1.TBL_FRASI, 0);
			IMDB.set_Value(IMDBDef1.TBL_FRASI, IMDBDef1.FLD_FRASI_IDRISORSA, 0, I);
			IMDB.set_Value(IMDBDef1.TBL_FRASI, IMDBDef1.FLD_FRASI_TESTDATRARIS, 0, v_TESTODATRADU);
			IMDB.set_Value(IMDBDef1.TBL_FRASI, IMDBDef1.FLD_FRASI_TESTTRADRISO, 0, v_TESTOTRADOTT);
			IMDB.set_Value(IMDBDef1.TBL_FRASI, IMDBDef1.FLD_FRASI_COUNTRISORSA, 0, new IDVariant(v_ITEMS.Size()));

		}
		/// <summary>
		/// Copies the occurrence record into TBL_UTILIZZFRASI. Element 3, the row-exists flag,
		/// later selects UPDATE over INSERT; element 4 is read only when a source language is set,
		/// the only case in which CaricaDati added it.
		/// </summary>
		private void CARICADATI_UTIFRAINSINT(IDVariant I, IDArray v_ITEM, IDVariant v_TESTOTRADOTT) {
			IMDB.TblAddNew(IMDBDef1.TBL_UTILIZZFRASI, 0);
			IMDB.set_Value(IMDBDef1.TBL_UTILIZZFRASI, IMDBDef1.FLD_UTILIZZFRASI_IDFRASUTIRIS, 0, I);
			IMDB.set_Value(IMDBDef1.TBL_UTILIZZFRASI, IMDBDef1.FLD_UTILIZZFRASI_RTC_Guid, 0, IDL.ToString(v_ITEM.get_Value(new IDVariant(0))));
			IMDB.set_Value(IMDBDef1.TBL_UTILIZZFRASI, IMDBDef1.FLD_UTILIZZFRASI_OBJTYPUTIRIS, 0, IDL.ToString(v_ITEM.get_Value(new IDVariant(1))));
			IMDB.set_Value(IMDBDef1.TBL_UTILIZZFRASI, IMDBDef1.FLD_UTILIZZFRASI_STRINDUTIRIS, 0, IDL.ToInteger(v_ITEM.get_Value(new IDVariant(2))));
			IMDB.set_Value(IMDBDef1.TBL_UTILIZZFRASI, IMDBDef1.FLD_UTILIZZFRASI_TRANUTILRISO, 0, IDL.ToInteger(v_ITEM.get_Value(new IDVariant(3))));
			IMDB.set_Value(IMDBDef1.TBL_UTILIZZFRASI, IMDBDef1.FLD_UTILIZZFRASI_TESORIUTIRIS, 0, (IDL.Length(IMDB.Value(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_LANFROTRAPAR, 0)).compareTo(new IDVariant(0), true) > 0 ? IDL.ToString(v_ITEM.get_Value(new IDVariant(4))) : new IDVariant("")));
			IMDB.set_Value(IMDBDef1.TBL_UTILIZZFRASI, IMDBDef1.FLD_UTILIZZFRASI_TESTRAUTIRIS, 0, v_TESTOTRADOTT);

		}
		/// <summary>
		/// Builds one SELECT per translatable table, joined with UNION ALL and ordered by column 1.
		/// A non-empty Language reads RTCU_&lt;table&gt; U rows of that language; From true reads
		/// RTC_&lt;table&gt; D; both join them on GUID. Missing fields become NULL so every branch
		/// has the same columns: 17 with both, 12 with Language only, 7 with From only. Returns
		/// null after logging an error.
		/// </summary>
		private IDCachedRowSet LeggiDati(IDVariant Language, IDVariant From) {
			try {
				IDArray _tables = ListaTabelleTraducibili();
				IDVariant SQLString;
				SQLString = new IDVariant(0, 5);
				IDVariant fromtag;
				// fromtag is true only when both tables are read; it adds the five D. design-text
				// columns and the comma between the two FROM entries.
				fromtag = new IDVariant(From.booleanValue() && IDL.Length(Language).compareTo(new IDVariant(0), true) > 0);
				IDVariant AddCons;
				AddCons = new IDVariant(MyGlb.NO);
				IDVariant i;
				for (i = new IDVariant(0, 1); i.compareTo(new IDVariant(_tables.Size()), true) < 0; i = IDL.Add(i, new IDVariant(1))) {
				    IDVariant TableName;
				    TableName = new IDVariant();
				    TableName = _tables.get_Value(i);
				    IDVariant StrOne;
				    StrOne = new IDVariant();
				    StrOne = CampoTraducibile(TableName, new IDVariant(MyGlb.VAL_ONE));
				    IDVariant StrTwo;
				    StrTwo = new IDVariant();
				    StrTwo = CampoTraducibile(TableName, new IDVariant(MyGlb.VAL_TWO));
				    IDVariant StrThree;
				    StrThree = new IDVariant();
				    StrThree = CampoTraducibile(TableName, new IDVariant(MyGlb.VAL_THREE));
				    IDVariant StrFour;
				    StrFour = new IDVariant();
				    StrFour = CampoTraducibile(TableName, new IDVariant(MyGlb.VAL_FOUR));
				    IDVariant StrFive;
				    StrFive = new IDVariant();
				    StrFive = CampoTraducibile(TableName, new IDVariant(MyGlb.VAL_FIVE));
				    // Second pass over Constants (AddCons true) keeps only fields 3 to 5: name and
				    // description become NULL, and the WHERE below takes the rows with no
				    // RTC_Parent.
				    if(TableName.equals(new IDVariant("Constants"), true) && AddCons.booleanValue()) {
				        StrOne = new IDVariant("");
				        StrTwo = new IDVariant("");
				    }
				    IDArray FieldName;
				    FieldName = new IDArray();
				    FieldName.add_Value(IDL.Add(IDL.Length(Language).compareTo(new IDVariant(0), true) > 0 ? new IDVariant("U") : new IDVariant("D"), new IDVariant(".RTC_Guid")));
				    FieldName.add_Value(IDL.Add(IDL.Add(new IDVariant("'"), TableName), new IDVariant("'")));
				    FieldName.add_Value(IDL.Length(StrOne).compareTo(new IDVariant(0), true) > 0 ? (IDL.Add(IDL.Add(IDL.Length(Language).compareTo(new IDVariant(0), true) > 0 ? new IDVariant("U") : new IDVariant("D"), new IDVariant(".")), StrOne)) : new IDVariant("NULL"));
				    FieldName.add_Value(IDL.Length(StrTwo).compareTo(new IDVariant(0), true) > 0 ? (IDL.Add(IDL.Add(IDL.Length(Language).compareTo(new IDVariant(0), true) > 0 ? new IDVariant("U") : new IDVariant("D"), new IDVariant(".")), StrTwo)) : new IDVariant("NULL"));
				    FieldName.add_Value(IDL.Length(StrThree).compareTo(new IDVariant(0), true) > 0 ? (IDL.Add(IDL.Add(IDL.Length(Language).compareTo(new IDVariant(0), true) > 0 ? new IDVariant("U") : new IDVariant("D"), new IDVariant(".")), StrThree)) : new IDVariant("NULL"));
				    FieldName.add_Value(IDL.Length(StrFour).compareTo(new IDVariant(0), true) > 0 ? (IDL.Add(IDL.Add(IDL.Length(Language).compareTo(new IDVariant(0), true) > 0 ? new IDVariant("U") : new IDVariant("D"), new IDVariant(".")), StrFour)) : new IDVariant("NULL"));
				    FieldName.add_Value(IDL.Length(StrFive).compareTo(new IDVariant(0), true) > 0 ? (IDL.Add(IDL.Add(IDL.Length(Language).compareTo(new IDVariant(0), true) > 0 ? new IDVariant("U") : new IDVariant("D"), new IDVariant(".")), StrFive)) : new IDVariant("NULL"));
				    // With a language, columns 8 to 12 read the _old copies SalvaOccorrenzaStringa
				    // stores next to each translation.
				    if(IDL.Length(Language).compareTo(new IDVariant(0), true) > 0) {
					    FieldName.add_Value(IDL.Length(StrOne).compareTo(new IDVariant(0), true) > 0 ? (IDL.Add(IDL.Add(new IDVariant("U."), StrOne), new IDVariant("_old"))) : new IDVariant("NULL"));
					    FieldName.add_Value(IDL.Length(StrTwo).compareTo(new IDVariant(0), true) > 0 ? (IDL.Add(IDL.Add(new IDVariant("U."), StrTwo), new IDVariant("_old"))) : new IDVariant("NULL"));
					    FieldName.add_Value(IDL.Length(StrThree).compareTo(new IDVariant(0), true) > 0 ? (IDL.Add(IDL.Add(new IDVariant("U."), StrThree), new IDVariant("_old"))) : new IDVariant("NULL"));
					    FieldName.add_Value(IDL.Length(StrFour).compareTo(new IDVariant(0), true) > 0 ? (IDL.Add(IDL.Add(new IDVariant("U."), StrFour), new IDVariant("_old"))) : new IDVariant("NULL"));
					    FieldName.add_Value(IDL.Length(StrFive).compareTo(new IDVariant(0), true) > 0 ? (IDL.Add(IDL.Add(new IDVariant("U."), StrFive), new IDVariant("_old"))) : new IDVariant("NULL"));
					}
				    if(fromtag.booleanValue()) {
				        FieldName.add_Value(IDL.Length(StrOne).compareTo(new IDVariant(0), true) > 0 ? (IDL.Add(new IDVariant("D."), StrOne)) : new IDVariant("NULL"));
				        FieldName.add_Value(IDL.Length(StrTwo).compareTo(new IDVariant(0), true) > 0 ? (IDL.Add(new IDVariant("D."), StrTwo)) : new IDVariant("NULL"));
				        FieldName.add_Value(IDL.Length(StrThree).compareTo(new IDVariant(0), true) > 0 ? (IDL.Add(new IDVariant("D."), StrThree)) : new IDVariant("NULL"));
				        FieldName.add_Value(IDL.Length(StrFour).compareTo(new IDVariant(0), true) > 0 ? (IDL.Add(new IDVariant("D."), StrFour)) : new IDVariant("NULL"));
				        FieldName.add_Value(IDL.Length(StrFive).compareTo(new IDVariant(0), true) > 0 ? (IDL.Add(new IDVariant("D."), StrFive)) : new IDVariant("NULL"));
				    }
				    IDVariant j;
				    for (j = new IDVariant(0, 1); j.compareTo(new IDVariant(FieldName.Size()), true) < 0; j = IDL.Add(j, new IDVariant(1))) {
				        // The first column of the first table opens the statement with SELECT
				        // DISTINCT; each later table starts with UNION ALL SELECT.
				        if(j.equals(new IDVariant(MyGlb.NO), true)) {
				            if(i.equals(new IDVariant(MyGlb.NO), true)) {
				                SQLString = new IDVariant("SELECT DISTINCT");
				            } else {
				                SQLString = IDL.Add(SQLString, new IDVariant("\nUNION ALL SELECT"));
				            }
				        }
				        SQLString = IDL.Add(IDL.Add(IDL.Add(SQLString, new IDVariant("\n  ")), FieldName.get_Value(j)), (j.compareTo(IDL.Sub(new IDVariant(FieldName.Size()), new IDVariant(1)), true) < 0 ? new IDVariant(",") : new IDVariant("")));
				    }
				    SQLString = IDL.Add(SQLString, new IDVariant("\nFROM\n"));
				    if(From.booleanValue()) {
					    SQLString = IDL.Add(IDL.Add(IDL.Add(SQLString, new IDVariant("  RTC_")), TableName), new IDVariant(" D"));
				    }
				    if(fromtag.booleanValue()) {
				        SQLString = IDL.Add(SQLString, new IDVariant(","));
				    }
				    if(IDL.Length(Language).compareTo(new IDVariant(0), true) > 0) {
					    SQLString = IDL.Add(IDL.Add(IDL.Add(SQLString, new IDVariant("  RTCU_")), TableName), new IDVariant(" U"));
					}
				    IDArray Where;
				    Where = new IDArray();
				    // ErrorMessages take no application filter; the other tables take rows of the
				    // chosen application or of no application.
				    if(From.booleanValue() && !TableName.equals(new IDVariant("ErrorMessages"), true)) {
				        if(TableName.equals(new IDVariant("Constants"), true)) {
				            Where.add_Value(new IDVariant("D.RTC_Application IS NULL"));
				            if(AddCons.booleanValue()) {
				                Where.add_Value(new IDVariant("D.RTC_Parent IS NULL"));
				            } else {
				                Where.add_Value(new IDVariant("D.RTC_Parent IS NOT NULL"));
				            }
				        } else {
				            Where.add_Value(IDL.Add(IDL.Add(new IDVariant("(D.RTC_Application = "), new IDVariant(IDL.CSql(IMDB.Value(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_APPGUITRAPAR, 0), 0, MainFrm.RTCDBObject.DBO()))), new IDVariant(" OR D.RTC_Application IS NULL)")));
				        }
				    }
				    // U rows are limited to the given language, group 0 and user 0, the same key
				    // SalvaOccorrenzaStringa writes.
				    if(IDL.Length(Language).compareTo(new IDVariant(0), true) > 0) {
				        if(From.booleanValue()) {
				            Where.add_Value(new IDVariant("D.RTC_GUID = U.RTC_GUID"));
				        }
					    Where.add_Value(IDL.Add(new IDVariant("U.RTC_Language = "), new IDVariant(IDL.CSql(Language, 0, MainFrm.RTCDBObject.DBO()))));
					    Where.add_Value(new IDVariant("U.RTC_Group = 0"));
					    Where.add_Value(new IDVariant("U.RTC_User = 0"));
					}
				    for (j = new IDVariant(0, 1); j.compareTo(new IDVariant(Where.Size()), true) < 0; j = IDL.Add(j, new IDVariant(1))) {
				        if(j.equals(new IDVariant(MyGlb.NO), true)) {
				            SQLString = IDL.Add(SQLString, new IDVariant("\nWHERE\n  "));
				        } else {
				            SQLString = IDL.Add(SQLString, new IDVariant("\n  AND "));
				        }
				        SQLString = IDL.Add(SQLString, Where.get_Value(j));
				    }
				    // After the first Constants pass, i is stepped back so the loop reads
				    // Constants again with AddCons set; this happens only when From equals
				    // MyGlb.SI.
				    if(TableName.equals(new IDVariant("Constants"), true) && !AddCons.booleanValue() && From.equals(new IDVariant(MyGlb.SI), true)) {
				        AddCons = new IDVariant(MyGlb.SI);
				        i = IDL.Sub(i, new IDVariant(1));
				    }
				}
				SQLString = IDL.Add(SQLString, new IDVariant("\nORDER BY 1"));
				IDBObject DBDriver;
				DBDriver = MainFrm.RTCDBObject;
				IDVariant SortSequence;
				SortSequence = new IDVariant(0, 5);
				// For database class 2 the session's NLS_SORT is read, set to BINARY for this
				// query and restored afterwards, so ORDER BY 1 does not follow a linguistic sort;
				// the GUID merge in CaricaDati relies on this order.
				if(MainFrm.ClassDB(new IDVariant((long) DBDriver.DBaseType())).equals(new IDVariant(2), true)) {
				    IDCachedRowSet ValRS;
				    ValRS = MainFrm.RTCDBObject.DBO().OpenRS(new IDVariant("select VALUE from nls_session_parameters where parameter = 'NLS_SORT'").stringValue());
				    SortSequence = ValRS.Get("VALUE");
				    MainFrm.RTCDBObject.DBO().Execute(IDL.FormatMessage(new IDVariant("alter session set NLS_SORT = '|1'"), new IDVariant("BINARY")).stringValue());
				}
				IDCachedRowSet ResultRS;
				ResultRS = MainFrm.RTCDBObject.DBO().OpenRS(SQLString.stringValue());
				if(MainFrm.ClassDB(new IDVariant((long) DBDriver.DBaseType())).equals(new IDVariant(2), true)) {
				    MainFrm.RTCDBObject.DBO().Execute(IDL.FormatMessage(new IDVariant("alter session set NLS_SORT = '|1'"), SortSequence).stringValue());
				}
				return ResultRS;
			} catch (Exception __exc) {
				MainFrm.ErrObj.ProcError("GestioneTraduzioni", "LeggiDati", __exc);
				return null;
			}
		}
		/// <summary>
		/// The 18 tables whose texts are loaded for translation; each name is used as
		/// RTC_&lt;name&gt; and as RTCU_&lt;name&gt;. Constants is listed once but read twice by
		/// LeggiDati.
		/// </summary>
		private IDArray ListaTabelleTraducibili() {
			try {
				IDArray ret;
				ret = new IDArray();
				ret.add_Value(new IDVariant("CmdSets"));
				ret.add_Value(new IDVariant("Commands"));
				ret.add_Value(new IDVariant("Indicators"));
				ret.add_Value(new IDVariant("Constants"));
				ret.add_Value(new IDVariant("ErrorMessages"));
				ret.add_Value(new IDVariant("Forms"));
				ret.add_Value(new IDVariant("Panels"));
				ret.add_Value(new IDVariant("PanelFields"));
				ret.add_Value(new IDVariant("PanelGroups"));
				ret.add_Value(new IDVariant("Books"));
				ret.add_Value(new IDVariant("RptBoxes"));
				ret.add_Value(new IDVariant("RptSpans"));
				ret.add_Value(new IDVariant("Tabbeds"));
				ret.add_Value(new IDVariant("Graphs"));
				ret.add_Value(new IDVariant("ButtonBars"));
				ret.add_Value(new IDVariant("Trees"));
				ret.add_Value(new IDVariant("TreeItems"));
				ret.add_Value(new IDVariant("SubForm"));
				return ret;
			} catch (Exception __exc) {
				MainFrm.ErrObj.ProcError("GestioneTraduzioni", "ListaTabelleTraducibili", __exc);
				return null;
			}
		}
		/// <summary>
		/// Maps a table and a string index 1 to 5 to the column that holds that text. Indexes 1 and
		/// 2 exist for every table; 3 to 5 only for the tables named. PanelFields with 4 gives
		/// RTC_FormHeader, while Forms with 3 gives an empty value, which LeggiDati turns into NULL
		/// and SalvaOccorrenzaStringa uses as the column name.
		/// </summary>
		public IDVariant CampoTraducibile(IDVariant Table, IDVariant StringIndex) {
			try {
				IDVariant MyField;
				MyField = new IDVariant(0, 5);
				switch(StringIndex.intValue()) {
				case MyGlb.VAL_ONE :
				    if (Table.equals(new IDVariant("ErrorMessages"))) {
				        MyField = new IDVariant("RTC_Header");
				    } else if (Table.equals(new IDVariant("RptSpans"))) {
				        MyField = new IDVariant("RTC_SpanValue");
				    } else {
				        MyField = new IDVariant("RTC_Name");
				    }
				    break;
				case MyGlb.VAL_TWO :
				    if (Table.equals(new IDVariant("RptSpans"))) {
				        MyField = new IDVariant("RTC_SpanTooltip");
				    } else {
				        MyField = new IDVariant("RTC_Description");
				    }
				    break;
				case MyGlb.VAL_THREE :
				    if (Table.equals(new IDVariant("PanelFields"))) {
				        MyField = new IDVariant("RTC_ListHeader");
				    } else if (Table.equals(new IDVariant("Commands"))) {
				        MyField = new IDVariant("RTC_ToolName");
				    } else if (Table.equals(new IDVariant("Constants"))) {
				        MyField = new IDVariant("RTC_Value");
				    } else if (Table.equals(new IDVariant("ErrorMessages"))) {
				        MyField = new IDVariant("RTC_Effect");
				    } else if (Table.equals(new IDVariant("RptSpans"))) {
				        MyField = new IDVariant("RTC_Watermark");
				    }
				    break;
				case MyGlb.VAL_FOUR :
				    if (Table.equals(new IDVariant("PanelFields"))) {
				        MyField = new IDVariant("RTC_FormHeader");
				    } else if (Table.equals(new IDVariant("ErrorMessages"))) {
				        MyField = new IDVariant("RTC_Actions");
				    }
				    break;
				case MyGlb.VAL_FIVE :
				    if (Table.equals(new IDVariant("PanelFields"))) {
				        MyField = new IDVariant("RTC_Watermark");
				    }
					break;
				}
				return MyField;
			} catch (Exception __exc) {
				MainFrm.ErrObj.ProcError("GestioneTraduzioni", "CampoTraducibile", __exc);
				return new IDVariant();
			}
		}
		/// <summary>
		/// Excludes texts that need no translation: numbers, RptSpans values starting with "::" or
		/// "~~", and a Commands text of exactly ten dashes. Everything else is translatable; an
		/// error returns false.
		/// </summary>
		private Boolean ValoreTraducibile(IDVariant TestoDaTradurre, IDVariant TableName) {
			try {
				if(IDL.IsNumber(TestoDaTradurre)) {
				    return new IDVariant(MyGlb.NO).booleanValue();
				}
				if (TableName.equals(new IDVariant("RptSpans"))) {
				    if(IDL.Left(TestoDaTradurre, new IDVariant(2)).equals(new IDVariant("::"), true)) {
				        return new IDVariant(MyGlb.NO).booleanValue();
				    }
				    if(IDL.Left(TestoDaTradurre, new IDVariant(2)).equals(new IDVariant("~~"), true)) {
				        return new IDVariant(MyGlb.NO).booleanValue();
				    }
				} else if (TableName.equals(new IDVariant("Commands"))) {
				    if(TestoDaTradurre.equals(new IDVariant("----------"), true)) {
				        return new IDVariant(MyGlb.NO).booleanValue();
				    }
				}
				return new IDVariant(MyGlb.SI).booleanValue();
			} catch (Exception __exc) {
				MainFrm.ErrObj.ProcError("GestioneTraduzioni", "ValoreTraducibile", __exc);
				return false;
			}
		}
		/// <summary>
		/// Recomputes what the form shows after the phrases change: caption with the application
		/// name, both column headers with counts and languages, and bit 2 of the flags of the
		/// Traduci button and the three file buttons. It recounts untranslated phrases, so the
		/// cached tag is fresh afterwards.
		/// </summary>
		private int AggiornaContesto() {
			StringBuilder sb = new StringBuilder();
			try {
				WebCaption = new IDVariant("Gestione Traduzioni");
				IDCachedRowSet NOMERTCAPPLIRS;
				IDVariant NOMERTCAPPLI;


				// The name comes from RTC_Applications and is also stored in
				// TBL_TRANSLPARAME.RTC_Name; with no matching row it keeps its initial empty
				// value.
				if(IDL.Length(IMDB.Value(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_APPGUITRAPAR, 0)).compareTo(new IDVariant(0), true) > 0) {
				    NOMERTCAPPLI = new IDVariant(0, 5);
				    sb = new StringBuilder();
				    sb.Append("select ");
				    sb.Append("  A.RTC_Name as NAMERTCAPPLI ");
				    sb.Append("from ");
				    sb.Append("  RTC_Applications A ");
				    sb.Append("where (A.RTC_Guid = " + IDL.CSql(IMDB.Value(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_APPGUITRAPAR, 0), 0, MainFrm.RTCDBObject.DBO()) + ") ");
				    NOMERTCAPPLIRS = MainFrm.RTCDBObject.DBO().OpenRS(sb);
					if (!NOMERTCAPPLIRS.EOF()) {
					    NOMERTCAPPLIRS.MoveNext();
					}
					if (!NOMERTCAPPLIRS.EOF()) {
					    NOMERTCAPPLI = NOMERTCAPPLIRS.Get("NAMERTCAPPLI", 5);
					}
					NOMERTCAPPLIRS.Close();
					IMDB.set_Value(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_RTC_Name, 0, new IDVariant(NOMERTCAPPLI));
				    WebCaption = IDL.Add(IDL.Add(WebCaption, new IDVariant(" - ")), IMDB.Value(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_RTC_Name, 0));
				}
				IDVariant Tradotte;
				Tradotte = new IDVariant(0, 5);
				if(IDL.Length(IMDB.Value(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_LANFROTRAPAR, 0)).compareTo(new IDVariant(0), true) > 0) {
				    Tradotte = IMDB.Value(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_LANFROTRAPAR, 0);
				} else {
				    // With no source language, the header shows, for the running application only,
				    // the public LANGUAGE field of its parameters object, read by reflection.
				    if(IMDB.Value(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_APPGUITRAPAR, 0).equals(new IDVariant(MainFrm.GetApplication().getRTCObj().AppGuid), true)) {
				        Tradotte = new IDVariant((string) ((object) ((com.obrivia.ids.WebEntryPoint) (object) MainFrm.GetApplication()).ParamsObj()).GetType().GetField("LANGUAGE").GetValue(((com.obrivia.ids.WebEntryPoint) (object) MainFrm.GetApplication()).ParamsObj()));
				    }
				}
				IDVariant NumRep;
				NumRep = new IDVariant(0, 5);
				// Source header: 120 rows with source ENG gives "120 frasi in ENG da tradurre";
				// with no rows it starts with "Frasi".
				if(new IDVariant((long) PAN_FRASI.GetNumRows()).compareTo(new IDVariant(0), true) > 0) {
				    NumRep = IDL.Add(IDL.ToString(new IDVariant((long) PAN_FRASI.GetNumRows())), new IDVariant(" frasi"));
				} else {
				    NumRep = new IDVariant("Frasi");
				}
				if(Tradotte.compareTo(new IDVariant(), true) != 0) {
				    NumRep = IDL.Add(IDL.Add(NumRep, new IDVariant(" in ")), Tradotte);
				}
				NumRep = IDL.Add(NumRep, new IDVariant(" da tradurre"));
				PAN_FRASI.set_Header(2, PFL_FRASI_TESTODATRADU, new IDVariant(NumRep).stringValue());
				IDVariant DaTradurre;
				DaTradurre = new IDVariant();
				DaTradurre = FrasiDaTradurre(new IDVariant(-1));
				// Translation header counts rows minus untranslated: 120 rows with 20 empty and
				// target ITA gives "100 traduzioni in ITA"; 0 gives "Traduzioni".
				if(IDL.Sub(new IDVariant((long) PAN_FRASI.GetNumRows()), DaTradurre).compareTo(new IDVariant(0), true) > 0) {
				    NumRep = IDL.Add(IDL.ToString(IDL.Sub(new IDVariant((long) PAN_FRASI.GetNumRows()), DaTradurre)), new IDVariant(" traduzioni"));
				} else {
				    NumRep = new IDVariant("Traduzioni");
				}
				if(IDL.Length(IMDB.Value(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_LANGTOTRAPAR, 0)).compareTo(new IDVariant(0), true) > 0) {
				    NumRep = IDL.Add(IDL.Add(NumRep, new IDVariant(" in ")), IMDB.Value(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_LANGTOTRAPAR, 0));
				}
				PAN_FRASI.set_Header(2, PFL_FRASI_TRADUZIONE, new IDVariant(NumRep).stringValue());
				// Bit 2 of the Traduci automaticamente flags is cleared when both API keys are
				// empty, no application or no target language is chosen, or the untranslated count
				// equals MyGlb.NO; otherwise it is set.
				if(MainFrm.MainFrm.GOOGLEAPIKEY.equals(new IDVariant(), true) && MainFrm.MainFrm.MICROSAPPKEY.equals(new IDVariant(), true)) {
				    PAN_FRASI.SetFlags(2, PFL_FRASI_TRADUCI, 0, 2);
				} else if(IMDB.Value(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_APPGUITRAPAR, 0).equals(new IDVariant(), true)) {
				    PAN_FRASI.SetFlags(2, PFL_FRASI_TRADUCI, 0, 2);
				} else if(IMDB.Value(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_LANGTOTRAPAR, 0).equals(new IDVariant(), true)) {
				    PAN_FRASI.SetFlags(2, PFL_FRASI_TRADUCI, 0, 2);
				} else if(DaTradurre.equals(new IDVariant(MyGlb.NO), true)) {
				    PAN_FRASI.SetFlags(2, PFL_FRASI_TRADUCI, 0, 2);
				} else {
				    PAN_FRASI.SetFlags(2, PFL_FRASI_TRADUCI, 2, 2);
				}
				IDVariant i1;
				i1 = new IDVariant(0, 1);
				// The three file buttons get bit 2 only when TBL_FRASI has at least one row, as
				// counted by AGGIORCONTES_RTCDESSEINV4.
				AGGIORCONTES_RTCDESSEINV4();
				if(!IMDB.Eof(IMDBDef1.QRY_RTCDESSEINV4, 0)) {
				    i1 = IMDB.Value(IMDBDef1.QRY_RTCDESSEINV4, IMDBDef1.QSL_RTCDESSEINV4_COUNT, 0, 1);
				}
				PAN_FRASI.SetFlags(2, PFL_FRASI_BOTTONIMPORT, (i1.compareTo(new IDVariant(0), true) > 0 ? 2 : 0), 2);
				PAN_FRASI.SetFlags(2, PFL_FRASI_BOTTONESPORT, (i1.compareTo(new IDVariant(0), true) > 0 ? 2 : 0), 2);
				PAN_FRASI.SetFlags(2, PFL_FRASI_BOTTONMOSTRA, (i1.compareTo(new IDVariant(0), true) > 0 ? 2 : 0), 2);
				return 0;
			} catch (Exception __exc) {
				MainFrm.ErrObj.ProcError("GestioneTraduzioni", "AggiornaContesto", __exc);
				return -1;
			}
		}
		/// <summary>
		/// Counts TBL_FRASI rows as a grouped query: one TMP_RECORDSET row holding 1 per phrase,
		/// then one pass that opens the group on the first row and adds 1 for each later non-null
		/// row. At EOF a single QRY_RTCDESSEINV4 row receives the total, so 3 phrases give COUNT 3.
		/// With no phrases TMP_RECORDSET stays empty and no row is added.
		/// </summary>
		private void AGGIORCONTES_RTCDESSEINV4() {
			 IDVariant[] grp;
			    int[] cont;

			    int ptr1;
			    Boolean trovato;
			    IMDB.TblTruncate(IMDBDef1.QRY_RTCDESSEINV4);
			    IMDB.TblTruncate(IMDBDef1.TMP_RECORDSET);

			    IMDB.TblMoveFirst(IMDBDef1.TBL_FRASI, 0);
			    while(!IMDB.Eof(IMDBDef1.TBL_FRASI, 0)) {
			        IMDB.TblAddNew(IMDBDef1.TMP_RECORDSET, 0);
			        IMDB.set_Value(IMDBDef1.TMP_RECORDSET, 0, 0, new IDVariant(1));
			        IMDB.TblMoveNext(IMDBDef1.TBL_FRASI, 0);
			        if(IMDB.Eof(IMDBDef1.TBL_FRASI, 0)) {
			            IMDB.TblMoveFirst(IMDBDef1.TBL_FRASI, 0);
			            break;
			        }
			    }
			    IMDB.TblMoveFirst(IMDBDef1.TMP_RECORDSET, 0);
				grp = new IDVariant[1];
				for(int k = 0; k < grp.Length; k++)
				    grp[k] = new IDVariant();
				cont = new int[1];

			    ptr1 = 0;
			    IMDB.TblMoveFirst(IMDBDef1.TMP_RECORDSET, 0);
			    if(IMDB.TblNumRows(IMDBDef1.TMP_RECORDSET) > 0) {
			    while(true) {
			        if(ptr1 == 0 && !IMDB.Eof(IMDBDef1.TMP_RECORDSET, 0)) {
			            grp[0] = new IDVariant(1);
			            if(!IDL.IsNull(IMDB.Value(IMDBDef1.TMP_RECORDSET, 0, 0))) {
			                cont[0] = 1;
			            } else {
			                cont[0] = 0;
			            }
			            ptr1 = 1;
			            IMDB.TblMoveNext(IMDBDef1.TMP_RECORDSET, 0);
			        } else {
			            trovato = IMDB.Eof(IMDBDef1.TMP_RECORDSET, 0);
			            if(trovato) {
			                if(ptr1 > 0) {
			                    IMDB.TblAddNew(IMDBDef1.QRY_RTCDESSEINV4, 0);
			                    IMDB.set_Value(IMDBDef1.QRY_RTCDESSEINV4, 0, 0, new IDVariant(grp[0]));
			                }
			                ptr1 = 0;
			                if(!IMDB.Eof(IMDBDef1.TMP_RECORDSET, 0)) {
			                    continue;
			                } else 
			                    break;
			            }
			            if(!IMDB.Eof(IMDBDef1.TMP_RECORDSET, 0)) {
					            if(!IDL.IsNull(IMDB.Value(IMDBDef1.TMP_RECORDSET, 0, 0))) {
					                grp[0] = IDL.Add(grp[0], new IDVariant(1));
					                cont[0]++;
					            }
					            ptr1++;
			                IMDB.TblMoveNext(IMDBDef1.TMP_RECORDSET, 0);
			            }
			        }
			    }
			    }
			    IMDB.TblMoveFirst(IMDBDef1.QRY_RTCDESSEINV4, 0);
		}
		/// <summary>
		/// Moves the panel to the next or previous row, staying within 1 to GetNumRows, and returns
		/// true only if it moved; at row 5 of 5 a forward call returns false and stays.
		/// </summary>
		public Boolean CambiaRisorsa(IDVariant Successiva) {
			try {
				IDVariant Risultato;
				Risultato = new IDVariant(0, 1);
				if (Successiva.booleanValue()) {
				    if (new IDVariant((long) PAN_FRASI.ActualPosition(true)).compareTo(new IDVariant((long) PAN_FRASI.GetNumRows()), true) < 0) {
				        PAN_FRASI.set_ActualPosition(true, (IDL.Add(new IDVariant((long) PAN_FRASI.ActualPosition(true)), new IDVariant(1))).intValue());
				        Risultato = new IDVariant(MyGlb.SI);
				    }
				} else {
				    if (new IDVariant((long) PAN_FRASI.ActualPosition(true)).compareTo(new IDVariant((long) MyGlb.VAL_ONE), true) > 0) {
				        PAN_FRASI.set_ActualPosition(true, (IDL.Sub(new IDVariant((long) PAN_FRASI.ActualPosition(true)), new IDVariant(1))).intValue());
				        Risultato = new IDVariant(MyGlb.SI);
				    }
				}
				return Risultato.booleanValue();
			} catch (Exception __exc) {
				MainFrm.ErrObj.ProcError("GestioneTraduzioni", "CambiaRisorsa", __exc);
				return false;
			}
		}
		/// <summary>
		/// Reads the XML named in IMPORTFILE and applies translations that differ from the current
		/// ones. The first element is the root; COMPLETE="-1" selects matching by occurrence,
		/// anything else matching by source text. Texts come from original and forTranslation; the
		/// original is normalized to LF line ends and pairs with an empty part are ignored. A
		/// missing file returns 0 and leaves IMPORTFILE set.
		/// </summary>
		private int ImportaDati() {
			try {
				if (!VBFiles.FileExists(MainFrm.MainFrm.IMPORTFILE)) {
				    return 0;
				}
				IDMap TranslatMap;
				TranslatMap = new IDMap();
				XMLDoc MyDoc;
				MyDoc = new XMLDoc();
				MyDoc.Load(MainFrm.MainFrm.IMPORTFILE.stringValue(), new IDVariant(0).intValue());
				XMLNode RootElem;
				RootElem = null;
				while (MyDoc.HasNextNode()) {
					XMLNode MyNode;
				    MyNode = MyDoc.GetNextNode();
				    if(MyNode.IsElement()) {
				        RootElem = MyNode;
				        break;
				    }
				}
				if(new IDVariant(RootElem.GetAttribute(new IDVariant("COMPLETE").stringValue())).equals(new IDVariant("-1"), true)) {
					while (RootElem.HasNextNode()) {
						XMLNode TranNode;
					    TranNode = RootElem.GetNextNode();
					    if(new IDVariant(TranNode.Name()).equals(new IDVariant("translation"), true)) {
				            IDVariant TranGuid;
				            TranGuid = new IDVariant();
				            TranGuid = new IDVariant(TranNode.GetAttribute(new IDVariant("GUID").stringValue()));
				            IDVariant TranType;
				            TranType = new IDVariant();
				            TranType = new IDVariant(TranNode.GetAttribute(new IDVariant("ObjType").stringValue()));
							while (TranNode.HasNextNode()) {
								XMLNode ModNode;
							    ModNode = TranNode.GetNextNode();
							    if(new IDVariant(ModNode.Name()).equals(new IDVariant("modtype"), true)) {
				                    IDVariant ModType;
				                    ModType = new IDVariant();
				                    ModType = new IDVariant(ModNode.GetAttribute(new IDVariant("Type").stringValue()));
				                    IDVariant TestoDatrad;
				                    TestoDatrad = new IDVariant();
				                    TestoDatrad = new IDVariant("");
				                    IDVariant TestoTradot;
				                    TestoTradot = new IDVariant();
				                    TestoTradot = new IDVariant("");
									while (ModNode.HasNextNode()) {
										XMLNode OriNode;
				                        OriNode = ModNode.GetNextNode();
							            if(new IDVariant(OriNode.Name()).equals(new IDVariant("original"), true)) {
										    XMLNode TextNode;
										    TextNode = OriNode.GetNextNode();
										    // An empty original element has no text node and is
										    // skipped.
										    if(TextNode == null) {
											    continue;
										    }
					                        TestoDatrad = new IDVariant(TextNode.Value());
					                        // CRLF pairs and lone CRs become LF, so originals from
					                        // files with other line ends match the stored source
					                        // after the same normalization.
					                        TestoDatrad = IDL.Replace(TestoDatrad, IDL.Add(IDL.ToString(IDL.CHR(new IDVariant(13))), IDL.CHR(new IDVariant(10))), new IDVariant("\n"));
					                        TestoDatrad = IDL.Replace(TestoDatrad, IDL.CHR(new IDVariant(13)), new IDVariant("\n"));
							            }
							            if(new IDVariant(OriNode.Name()).equals(new IDVariant("forTranslation"), true)) {
										    XMLNode TextNode;
										    TextNode = OriNode.GetNextNode();
										    if(TextNode != null) {
					                        TestoTradot = new IDVariant(TextNode.Value());
					                    	}
				                    	}
				                	}
				                	if(TestoDatrad.compareTo(new IDVariant(""), true) != 0 && TestoTradot.compareTo(new IDVariant(""), true) != 0) {
				                    	// Key GUID|ObjType|Type, value original + "$$$_$$$" + new
				                    	// text, e.g. "<guid>|Forms|1" mapped to
				                    	// "Clienti$$$_$$$Customers"; a later entry with the same
				                    	// key replaces an earlier one.
				                    	TranslatMap.set_Value(IDL.Add(IDL.Add(IDL.Add(IDL.Add(TranGuid, new IDVariant("|")), TranType), new IDVariant("|")), ModType), IDL.Add(IDL.Add(TestoDatrad, new IDVariant("$$$_$$$")), TestoTradot));
				                	}
				            	}
				        	}
				    	}
				    }
				} else {
					while (RootElem.HasNextNode()) {
				    	XMLNode TranNode;
				    	TranNode = RootElem.GetNextNode();
				    	if(new IDVariant(TranNode.Name()).equals(new IDVariant("translation"), true)) {
				        	IDVariant TestoDatrad;
				        	TestoDatrad = new IDVariant();
				        	TestoDatrad = new IDVariant("");
				        	IDVariant TestoTradot;
				        	TestoTradot = new IDVariant();
				        	TestoTradot = new IDVariant("");
							while (TranNode.HasNextNode()) {
								XMLNode ModNode;
				            	ModNode = TranNode.GetNextNode();
				            	if(new IDVariant(ModNode.Name()).equals(new IDVariant("original"), true)) {
								    XMLNode TextNode;
								    TextNode = ModNode.GetNextNode();
								    if(TextNode == null) {
								        continue;
								    }
				                	TestoDatrad = new IDVariant(TextNode.Value());
				                	TestoDatrad = IDL.Replace(TestoDatrad, IDL.Add(IDL.ToString(IDL.CHR(new IDVariant(13))), IDL.CHR(new IDVariant(10))), new IDVariant("\n"));
				                	TestoDatrad = IDL.Replace(TestoDatrad, IDL.CHR(new IDVariant(13)), new IDVariant("\n"));
				            	}
				            	if(new IDVariant(ModNode.Name()).equals(new IDVariant("forTranslation"), true)) {
								    XMLNode TextNode;
								    TextNode = ModNode.GetNextNode();
								    if(TextNode != null) {
				                	TestoTradot = new IDVariant(TextNode.Value());
				                	}
			                	}
			            	}
			            	if(TestoDatrad.compareTo(new IDVariant(""), true) != 0 && TestoTradot.compareTo(new IDVariant(""), true) != 0) {
			            	    // Grouped files map source text to new text; when a text repeats,
			            	    // the last entry wins.
			            	    TranslatMap.set_Value(TestoDatrad, TestoTradot);
			        	    }
			    		}
					}
				}
				IDVariant MyTestoDatrad;
				MyTestoDatrad = new IDVariant();
				// Nothing is written and AggiornaContesto is skipped when the map size equals
				// MyGlb.NO.
				if(new IDVariant(TranslatMap.Size()).compareTo(new IDVariant(MyGlb.NO), true) != 0) {
				    if(new IDVariant(RootElem.GetAttribute(new IDVariant("COMPLETE").stringValue())).equals(new IDVariant("-1"), true)) {
				        // The complete import runs in one database transaction; any exception
				        // rolls back every RTCU_ write and is rethrown to the outer handler, which
				        // logs it and returns -1 without clearing IMPORTFILE.
				        MainFrm.RTCDBObject.BeginTrans();
				        try {
				        IMPORTADATI_FRASI3();
				        while(!IMDB.Eof(IMDBDef1.QRY_FRASI3, 0)) {
				            MyTestoDatrad = IDL.Add(IDL.Add(IDL.Add(IDL.Add(IMDB.Value(IMDBDef1.QRY_FRASI3, IMDBDef1.QSL_FRASI3_OBJGUIUTIRIS, 0), new IDVariant("|")), IMDB.Value(IMDBDef1.QRY_FRASI3, IMDBDef1.QSL_FRASI3_OBJTYPUTIRIS, 0)), new IDVariant("|")), IDL.ToString(IMDB.Value(IMDBDef1.QRY_FRASI3, IMDBDef1.QSL_FRASI3_STRINDUTIRIS, 0)));
				            IDVariant MyTestoTradot;
				            MyTestoTradot = new IDVariant();
				            MyTestoTradot = TranslatMap.get_Value(MyTestoDatrad);
				            // Occurrences with no entry in the file yield a value equal to the
				            // empty string and are skipped.
				            if(MyTestoTradot.equals(new IDVariant(""), true)) {
				                IMDB.TblMoveNext(IMDBDef1.QRY_FRASI3, 0);
				                continue;
				            }
				            IDVariant ExTesto;
				            ExTesto = new IDVariant();
				            // The value is split at the separator: ExTesto before it, New2Text
				            // starting 7 characters after its position, the separator's length.
				            ExTesto = IDL.Left(MyTestoTradot, IDL.Sub(IDL.Find(MyTestoTradot, new IDVariant("$$$_$$$")), new IDVariant(1)));
				            IDVariant New2Text;
				            New2Text = new IDVariant();
				            New2Text = IDL.SubStr(MyTestoTradot, IDL.Add(IDL.Find(MyTestoTradot, new IDVariant("$$$_$$$")), new IDVariant(7)));
				            IDVariant StrTest;
				            StrTest = new IDVariant();
				            StrTest = new IDVariant(IMDB.Value(IMDBDef1.QRY_FRASI3, IMDBDef1.QSL_FRASI3_TESTDATRARIS, 0));
				            StrTest = IDL.Replace(StrTest, IDL.Add(IDL.CHR(new IDVariant(13)), IDL.CHR(new IDVariant(10))), new IDVariant("\n"));
				            StrTest = IDL.Replace(StrTest, IDL.CHR(new IDVariant(13)), new IDVariant("\n"));
				            // An entry applies only when its original equals the current design
				            // text after the same line-end normalization and the new text differs
				            // from the current translation, so entries for texts changed in the
				            // design since the export are left alone.
				            if(ExTesto.equals(StrTest, true) && New2Text.compareTo(IMDB.Value(IMDBDef1.QRY_FRASI3, IMDBDef1.QSL_FRASI3_TESTTRADRISO, 0), true) != 0) {
				                IDVariant ROK;
				                ROK = new IDVariant();
				                ROK = new IDVariant(SalvaOccorrenzaStringa(IMDB.Value(IMDBDef1.QRY_FRASI3, IMDBDef1.QSL_FRASI3_OBJGUIUTIRIS, 0), IMDB.Value(IMDBDef1.QRY_FRASI3, IMDBDef1.QSL_FRASI3_OBJTYPUTIRIS, 0), IMDB.Value(IMDBDef1.QRY_FRASI3, IMDBDef1.QSL_FRASI3_STRINDUTIRIS, 0), IMDB.Value(IMDBDef1.QRY_FRASI3, IMDBDef1.QSL_FRASI3_TRANUTILRISO, 0), New2Text, (IDL.Length(IMDB.Value(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_LANFROTRAPAR, 0)).compareTo(new IDVariant(0), true) > 0 ? IMDB.Value(IMDBDef1.QRY_FRASI3, IMDBDef1.QSL_FRASI3_TESORIUTIRIS, 0) : IMDB.Value(IMDBDef1.QRY_FRASI3, IMDBDef1.QSL_FRASI3_TESTDATRARIS, 0))));
				                if(ROK.booleanValue()) {
				                    IMPORTADATI_UTILFRASUPDA();
				                }
				            }
				            IMDB.TblMoveNext(IMDBDef1.QRY_FRASI3, 0);
				        }
				        MainFrm.RTCDBObject.CommitTrans();
				        } catch (Exception) {
				            MainFrm.RTCDBObject.RollbackTrans();
				            throw;
				        }
				    } else {
				        // Grouped import matches each listed phrase by its normalized source text
				        // and saves through SalvaTraduzione, which writes every usage of that
				        // phrase.
				        IMDB.TblMoveFirst(IMDBDef1.PQRY_FRASI1_RS, 0);
				        while(!IMDB.Eof(IMDBDef1.PQRY_FRASI1_RS, 0)) {
				            MyTestoDatrad = new IDVariant();
				            MyTestoDatrad = new IDVariant(IMDB.Value(IMDBDef1.PQRY_FRASI1_RS, IMDBDef1.PQSL_FRASI1_TESTDATRARIS, 0));
				            MyTestoDatrad = IDL.Replace(MyTestoDatrad, IDL.Add(IDL.ToString(IDL.CHR(new IDVariant(13))), IDL.CHR(new IDVariant(10))), new IDVariant("\n"));
				            MyTestoDatrad = IDL.Replace(MyTestoDatrad, IDL.CHR(new IDVariant(13)), new IDVariant("\n"));
				            if(TranslatMap.ContainsKey(MyTestoDatrad) && TranslatMap.get_Value(MyTestoDatrad).compareTo(new IDVariant(""), true) != 0 && TranslatMap.get_Value(MyTestoDatrad).compareTo(IMDB.Value(IMDBDef1.PQRY_FRASI1_RS, IMDBDef1.PQSL_FRASI1_TESTTRADRISO, 0), true) != 0) {
				                IMDB.set_Value(IMDBDef1.PQRY_FRASI1_RS, IMDBDef1.PQSL_FRASI1_TESTTRADRISO, 0, TranslatMap.get_Value(MyTestoDatrad));
				                SalvaTraduzione(IMDB.Value(IMDBDef1.PQRY_FRASI1_RS, IMDBDef1.PQSL_FRASI1_IDRISORSA, 0), IMDB.Value(IMDBDef1.PQRY_FRASI1_RS, IMDBDef1.PQSL_FRASI1_TESTTRADRISO, 0), IMDB.Value(IMDBDef1.PQRY_FRASI1_RS, IMDBDef1.PQSL_FRASI1_TESTDATRARIS, 0));
				            }
				            IMDB.TblMoveNext(IMDBDef1.PQRY_FRASI1_RS, 0);
				        }
				    }
				    AggiornaContesto();
				}
				// The import file is registered as a temp file and the name cleared, so the next
				// import needs a new upload.
				MainFrm.AddTempFile(MainFrm.MainFrm.IMPORTFILE.stringValue());
				MainFrm.MainFrm.IMPORTFILE = new IDVariant("");
				return 0;
			} catch (Exception __exc) {
				MainFrm.ErrObj.ProcError("GestioneTraduzioni", "ImportaDati", __exc);
				return -1;
			}
		}
		/// <summary>
		/// Same nested-loop join as BOTTONESPORT_FRASI2, producing the seven columns QRY_FRASI3
		/// declares, left unsorted and rewound.
		/// </summary>
		private void IMPORTADATI_FRASI3() {
			IMDB.TblTruncate(IMDBDef1.QRY_FRASI3);
			IMDB.TblMoveFirst(IMDBDef1.TBL_FRASI, 0);
			IMDB.TblMoveFirst(IMDBDef1.TBL_UTILIZZFRASI, 0);
			while(!IMDB.Eof(IMDBDef1.TBL_FRASI, 0)) {
			    if(IMDB.Value(IMDBDef1.TBL_UTILIZZFRASI, IMDBDef1.FLD_UTILIZZFRASI_IDFRASUTIRIS, 0).equals(IMDB.Value(IMDBDef1.TBL_FRASI, IMDBDef1.FLD_FRASI_IDRISORSA, 0))) {
				    IMDB.TblAddNew(IMDBDef1.QRY_FRASI3, 0);
				    IMDB.TblLinkRow(IMDBDef1.QRY_FRASI3, 0, IMDBDef1.TBL_FRASI, 0);
				    IMDB.TblLinkRow(IMDBDef1.QRY_FRASI3, 0, IMDBDef1.TBL_UTILIZZFRASI, 0);
				    IMDB.TblLinkField(IMDBDef1.QRY_FRASI3, 0, 0, IMDBDef1.TBL_FRASI, IMDBDef1.FLD_FRASI_TESTDATRARIS, 0);
				    IMDB.TblLinkField(IMDBDef1.QRY_FRASI3, 1, 0, IMDBDef1.TBL_FRASI, IMDBDef1.FLD_FRASI_TESTTRADRISO, 0);
				    IMDB.TblLinkField(IMDBDef1.QRY_FRASI3, 2, 0, IMDBDef1.TBL_UTILIZZFRASI, IMDBDef1.FLD_UTILIZZFRASI_RTC_Guid, 0);
				    IMDB.TblLinkField(IMDBDef1.QRY_FRASI3, 3, 0, IMDBDef1.TBL_UTILIZZFRASI, IMDBDef1.FLD_UTILIZZFRASI_OBJTYPUTIRIS, 0);
				    IMDB.TblLinkField(IMDBDef1.QRY_FRASI3, 4, 0, IMDBDef1.TBL_UTILIZZFRASI, IMDBDef1.FLD_UTILIZZFRASI_STRINDUTIRIS, 0);
				    IMDB.TblLinkField(IMDBDef1.QRY_FRASI3, 5, 0, IMDBDef1.TBL_UTILIZZFRASI, IMDBDef1.FLD_UTILIZZFRASI_TRANUTILRISO, 0);
				    IMDB.TblLinkField(IMDBDef1.QRY_FRASI3, 6, 0, IMDBDef1.TBL_UTILIZZFRASI, IMDBDef1.FLD_UTILIZZFRASI_TESORIUTIRIS, 0);
				}
				    IMDB.TblMoveNext(IMDBDef1.TBL_UTILIZZFRASI, 0);
				    if(IMDB.Eof(IMDBDef1.TBL_UTILIZZFRASI, 0)) {
				        IMDB.TblMoveFirst(IMDBDef1.TBL_UTILIZZFRASI, 0);
				        IMDB.TblMoveNext(IMDBDef1.TBL_FRASI, 0);
				        if(IMDB.Eof(IMDBDef1.TBL_FRASI, 0)) {
				            IMDB.TblMoveFirst(IMDBDef1.TBL_FRASI, 0);
				            break;
				        }
				    }
				}
				IMDB.TblMoveFirst(IMDBDef1.QRY_FRASI3, 0);
		}
		/// <summary>
		/// Sets the translated flag on every usage of the object GUID in the current QRY_FRASI3
		/// row, then rewinds the table.
		/// </summary>
		private void IMPORTADATI_UTILFRASUPDA() {
			IMDB.TblMoveFirst(IMDBDef1.TBL_UTILIZZFRASI, 0);
			while (!IMDB.Eof(IMDBDef1.TBL_UTILIZZFRASI, 0)) {
				if (IMDB.Value(IMDBDef1.TBL_UTILIZZFRASI, IMDBDef1.FLD_UTILIZZFRASI_RTC_Guid, 0).equals(IMDB.Value(IMDBDef1.QRY_FRASI3, IMDBDef1.QSL_FRASI3_OBJGUIUTIRIS, 0), true)) {
					IMDB.set_Value(IMDBDef1.TBL_UTILIZZFRASI, IMDBDef1.FLD_UTILIZZFRASI_TRANUTILRISO, 0, new IDVariant(MyGlb.SI));
				}
				IMDB.TblMoveNext(IMDBDef1.TBL_UTILIZZFRASI, 0);
			}
				IMDB.TblMoveFirst(IMDBDef1.TBL_UTILIZZFRASI, 0);
		}
		// The RTCU_ tables whose rows have a language.
		private static readonly IDVariant[] TableNames = new IDVariant[] {
			new IDVariant("Applications"), new IDVariant("CmdSets"), new IDVariant("Commands"), new IDVariant("Indicators"),
			new IDVariant("VStyles"), new IDVariant("Timers"), new IDVariant("Enums"), new IDVariant("Constants"),
			new IDVariant("ErrorMessages"), new IDVariant("Forms"), new IDVariant("Panels"), new IDVariant("PanelFields"),
			new IDVariant("PanelGroups"), new IDVariant("Books"), new IDVariant("TemplatePages"), new IDVariant("Reports"),
			new IDVariant("Sections"), new IDVariant("RptBoxes"), new IDVariant("RptSpans"), new IDVariant("Tabbeds"),
			new IDVariant("Graphs"), new IDVariant("ButtonBars"), new IDVariant("Trees"), new IDVariant("TreeItems"),
			new IDVariant("SubForm")
		};
		/// <summary>
		/// Fills TBL_LANGUAGES with the languages found in any of the 25 RTCU_ tables through one
		/// UNION, which drops duplicates, of a SELECT per table. TableLabels only pairs a caption
		/// with each name in the map; only the keys reach the SQL. TBL_LANGUAGES is emptied just
		/// before the query runs.
		/// </summary>
		private int CaricaLingueDefinite() {
			try {
				IDMap Tables;
				IDVariant[] TableLabels = new IDVariant[] {
					new IDVariant("Application"), new IDVariant("Command Set"), new IDVariant("Command"), new IDVariant("Indicator"),
					new IDVariant("Visual Style"), new IDVariant("Timer"), new IDVariant("Enum"), new IDVariant("Constant"),
					new IDVariant("Error Message"), new IDVariant("Form"), new IDVariant("Panel"), new IDVariant("Panel Field"),
					new IDVariant("Panel Group"), new IDVariant("Book"), new IDVariant("Master Page"), new IDVariant("Report"),
					new IDVariant("Section"), new IDVariant("Box"), new IDVariant("Span"), new IDVariant("Tabbed View"),
					new IDVariant("Graph"), new IDVariant("Button Bar"), new IDVariant("Tree"), new IDVariant("Tree Item"),
					new IDVariant("Subform")
				};
				Tables = IDMap.FromEnum(TableNames, TableLabels);
				IDArray Key;
				Key = Tables.GetKeys();
				IDVariant SQLString;
				SQLString = new IDVariant(0, 5);
				IDVariant i;
				// For keys A, B and C this yields SELECT RTC_Language FROM RTCU_A UNION SELECT
				// RTC_Language FROM RTCU_B UNION SELECT RTC_Language FROM RTCU_C.
				for (i = new IDVariant(0, 1); i.compareTo(new IDVariant(Key.Size()), true) < 0; i = IDL.Add(i, new IDVariant(1))) {
				    if(i.compareTo(new IDVariant(0), true) > 0) {
				        SQLString = IDL.Add(SQLString, new IDVariant(" UNION "));
				    }
				    SQLString = IDL.Add(SQLString, IDL.FormatMessage(new IDVariant("SELECT RTC_Language FROM RTCU_|1"), Key.get_Value(i)));
				}
				CARILINGDEFI_LANGUADELETE();//Cancellazione tabelle in memoria
				IDCachedRowSet R;
				R = MainFrm.RTCDBObject.DBO().OpenRS(SQLString.stringValue());
				R.MoveFirst();
				while (!R.EOF()) {
				    CARILINGDEFI_LANGINSEINTO(R);
				    R.MoveNext();
				}
				return 0;
			} catch (Exception __exc) {
				MainFrm.ErrObj.ProcError("GestioneTraduzioni", "CaricaLingueDefinite", __exc);
				return -1;
			}
		}
		private void CARILINGDEFI_LANGUADELETE() {
			IMDB.TblTruncate(IMDBDef1.TBL_LANGUAGES);

		}
		private void CARILINGDEFI_LANGINSEINTO(IDCachedRowSet R) {
			IMDB.TblAddNew(IMDBDef1.TBL_LANGUAGES, 0);
			IMDB.set_Value(IMDBDef1.TBL_LANGUAGES, IMDBDef1.FLD_LANGUAGES_RTC_Language, 0, R.Get(new IDVariant(1).intValue()));

		}
		/// <summary>
		/// Writes one translation to every object field that shares the phrase IDRisorsa. The text
		/// stored as _old is the occurrence's design text when a source language is set, otherwise
		/// the phrase's source text, which in that case is the design text. Failed single writes
		/// are not reported; the method returns 0 unless an exception escapes.
		/// </summary>
		public int SalvaTraduzione(IDVariant IDRisorsa, IDVariant TestoTradotto, IDVariant TestoDaTradurre) {
			try {
				SALVATRADUZI_UTILIZZFRAS1(IDRisorsa);
				while (!IMDB.Eof(IMDBDef1.QRY_UTILIZZFRAS1, 0)) {
				    new IDVariant(SalvaOccorrenzaStringa(IMDB.Value(IMDBDef1.QRY_UTILIZZFRAS1, IMDBDef1.QSL_UTILIZZFRAS1_OBJECTGUID, 0), IMDB.Value(IMDBDef1.QRY_UTILIZZFRAS1, IMDBDef1.QSL_UTILIZZFRAS1_OBJECTTYPE, 0), IMDB.Value(IMDBDef1.QRY_UTILIZZFRAS1, IMDBDef1.QSL_UTILIZZFRAS1_STRINGINDEX, 0), IMDB.Value(IMDBDef1.QRY_UTILIZZFRAS1, IMDBDef1.QSL_UTILIZZFRAS1_TRANSLATED, 0), TestoTradotto, (IDL.Length(IMDB.Value(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_LANFROTRAPAR, 0)).compareTo(new IDVariant(0), true) > 0 ? IMDB.Value(IMDBDef1.QRY_UTILIZZFRAS1, IMDBDef1.QSL_UTILIZZFRAS1_TESTOORIGINA, 0) : TestoDaTradurre)));
				    IMDB.TblMoveNext(IMDBDef1.QRY_UTILIZZFRAS1, 0);
				}
				return 0;
			} catch (Exception __exc) {
				MainFrm.ErrObj.ProcError("GestioneTraduzioni", "SalvaTraduzione", __exc);
				return -1;
			}
		}
		/// <summary>
		/// Collects the usages of one phrase into QRY_UTILIZZFRAS1 as linked rows and leaves both
		/// tables on their first rows; the scan ends by rewinding TBL_UTILIZZFRASI at EOF.
		/// </summary>
		private void SALVATRADUZI_UTILIZZFRAS1(IDVariant IDRisorsa) {
			IMDB.TblTruncate(IMDBDef1.QRY_UTILIZZFRAS1);
			IMDB.TblMoveFirst(IMDBDef1.TBL_UTILIZZFRASI, 0);
			while (!IMDB.Eof(IMDBDef1.TBL_UTILIZZFRASI, 0)) {
			    if (IMDB.Value(IMDBDef1.TBL_UTILIZZFRASI, IMDBDef1.FLD_UTILIZZFRASI_IDFRASUTIRIS, 0).equals(IDRisorsa, true)) {
					IMDB.TblAddNew(IMDBDef1.QRY_UTILIZZFRAS1, 0);
					IMDB.TblLinkRow(IMDBDef1.QRY_UTILIZZFRAS1, 0, IMDBDef1.TBL_UTILIZZFRASI, 0);
					IMDB.TblLinkField(IMDBDef1.QRY_UTILIZZFRAS1, 0, 0, IMDBDef1.TBL_UTILIZZFRASI, IMDBDef1.FLD_UTILIZZFRASI_RTC_Guid, 0);
					IMDB.TblLinkField(IMDBDef1.QRY_UTILIZZFRAS1, 1, 0, IMDBDef1.TBL_UTILIZZFRASI, IMDBDef1.FLD_UTILIZZFRASI_OBJTYPUTIRIS, 0);
					IMDB.TblLinkField(IMDBDef1.QRY_UTILIZZFRAS1, 2, 0, IMDBDef1.TBL_UTILIZZFRASI, IMDBDef1.FLD_UTILIZZFRASI_STRINDUTIRIS, 0);
					IMDB.TblLinkField(IMDBDef1.QRY_UTILIZZFRAS1, 3, 0, IMDBDef1.TBL_UTILIZZFRASI, IMDBDef1.FLD_UTILIZZFRASI_TRANUTILRISO, 0);
					IMDB.TblLinkField(IMDBDef1.QRY_UTILIZZFRAS1, 4, 0, IMDBDef1.TBL_UTILIZZFRASI, IMDBDef1.FLD_UTILIZZFRASI_TESORIUTIRIS, 0);
			    }
			    IMDB.TblMoveNext(IMDBDef1.TBL_UTILIZZFRASI, 0);
			    if(IMDB.Eof(IMDBDef1.TBL_UTILIZZFRASI, 0)) {
			        IMDB.TblMoveFirst(IMDBDef1.TBL_UTILIZZFRASI, 0);
			        break;
			    }
			}
			    IMDB.TblMoveFirst(IMDBDef1.QRY_UTILIZZFRAS1, 0);

		}
		/// <summary>
		/// Writes one field of one object's RTCU_ row for the target language, group 0 and user 0.
		/// Translated true UPDATEs the row, false INSERTs it; both commands take the same four
		/// parameters in the same order: text, original, GUID, language. Table Commands with index
		/// 3 gives UPDATE RTCU_Commands SET RTC_ToolName = ?, RTC_ToolName_old = ? and so on.
		/// Returns false, without logging, when the database call fails.
		/// </summary>
		public Boolean SalvaOccorrenzaStringa(IDVariant ObjectGuid, IDVariant TableName, IDVariant StringIndex, IDVariant Translated, IDVariant TestoTradotto, IDVariant TestoOriginale) {
			try {
				IDPreparedStatement Stmt = new IDPreparedStatement();
				IDVariant MyCommand;
				MyCommand = new IDVariant("");
				if(Translated.booleanValue()) {
					MyCommand = new IDVariant("UPDATE RTCU_|1 SET |2 = ?, |2_old = ? WHERE (RTC_Guid = ?) and (RTC_Language = ?) and (RTC_Group = 0) and (RTC_User = 0)");
				} else {
					MyCommand = new IDVariant("INSERT INTO RTCU_|1(|2, |2_old, RTC_Guid, RTC_Language, RTC_Group, RTC_User) VALUES(?, ?, ?, ?, 0, 0)");
				}
				Stmt.AddParameter(TestoTradotto);
				Stmt.AddParameter(TestoOriginale);
				Stmt.AddParameter(ObjectGuid);
				Stmt.AddParameter(IMDB.Value(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_LANGTOTRAPAR, 0));
				MyCommand = IDL.FormatMessage(MyCommand, TableName, CampoTraducibile(TableName, StringIndex));
				Stmt.SetCommand(MyCommand.stringValue());
				try {
				    MainFrm.RTCDBObject.DBO().ExecuteIDPS(Stmt, false);
				    Stmt.Close();
				    IDVariant LangTrans;
				    LangTrans = new IDVariant(0, 5);
				    SALVOCCOSTRI_RTCDESSEINV5();
				    // After a successful write the target language is added to TBL_LANGUAGES if it
				    // is not listed yet, then the in-memory usages are updated.
				    if(!IMDB.Eof(IMDBDef1.QRY_RTCDESSEINV5, 0)) {
				        LangTrans = IMDB.Value(IMDBDef1.QRY_RTCDESSEINV5, IMDBDef1.QSL_RTCDESSEINV5_LANGUAGE, 0, 5);
				    }
				    if(LangTrans.equals(new IDVariant(), true)) {
				        SALVOCCOSTRI_LANGINSEINTO();
				    }
				    SALVOCCOSTRI_UTILFRASUPDA(TestoTradotto, ObjectGuid, StringIndex);
				    return new IDVariant(MyGlb.SI).booleanValue();
				} catch (Exception) {
				    Stmt.Close();
				    return new IDVariant(MyGlb.NO).booleanValue();
				}
			} catch (Exception __exc) {
				MainFrm.ErrObj.ProcError("GestioneTraduzioni", "SalvaOccorrenzaStringa", __exc);
				return false;
			}
		}
		/// <summary>
		/// Filters TBL_LANGUAGES to rows equal to the target language; an empty result means the
		/// language is new.
		/// </summary>
		private void SALVOCCOSTRI_RTCDESSEINV5() {
			IMDB.TblTruncate(IMDBDef1.QRY_RTCDESSEINV5);
			IMDB.TblMoveFirst(IMDBDef1.TBL_LANGUAGES, 0);
			while (!IMDB.Eof(IMDBDef1.TBL_LANGUAGES, 0)) {
			    if (IMDB.Value(IMDBDef1.TBL_LANGUAGES, IMDBDef1.FLD_LANGUAGES_RTC_Language, 0).equals(IMDB.Value(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_LANGTOTRAPAR, 0), true)) {
					IMDB.TblAddNew(IMDBDef1.QRY_RTCDESSEINV5, 0);
					IMDB.TblLinkRow(IMDBDef1.QRY_RTCDESSEINV5, 0, IMDBDef1.TBL_LANGUAGES, 0);
					IMDB.TblLinkField(IMDBDef1.QRY_RTCDESSEINV5, 0, 0, IMDBDef1.TBL_LANGUAGES, IMDBDef1.FLD_LANGUAGES_RTC_Language, 0);
			    }
			    IMDB.TblMoveNext(IMDBDef1.TBL_LANGUAGES, 0);
			    if(IMDB.Eof(IMDBDef1.TBL_LANGUAGES, 0)) {
			        IMDB.TblMoveFirst(IMDBDef1.TBL_LANGUAGES, 0);
			        break;
			    }
			}
			    IMDB.TblMoveFirst(IMDBDef1.QRY_RTCDESSEINV5, 0);
		}
		private void SALVOCCOSTRI_LANGINSEINTO() {
			IMDB.TblAddNew(IMDBDef1.TBL_LANGUAGES, 0);
			IMDB.set_Value(IMDBDef1.TBL_LANGUAGES, IMDBDef1.FLD_LANGUAGES_RTC_Language, 0, IMDB.Value(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_LANGTOTRAPAR, 0));
		}

		/// <summary>
		/// Every occurrence of the object GUID is marked translated, so the next save of it uses
		/// UPDATE instead of INSERT; the new text goes only to the occurrence of that string.
		/// </summary>
		private void SALVOCCOSTRI_UTILFRASUPDA(IDVariant TestoTradotto, IDVariant ObjectGuid, IDVariant StringIndex) {
			IMDB.TblMoveFirst(IMDBDef1.TBL_UTILIZZFRASI, 0);
			while (!IMDB.Eof(IMDBDef1.TBL_UTILIZZFRASI, 0)) {
				if (IMDB.Value(IMDBDef1.TBL_UTILIZZFRASI, IMDBDef1.FLD_UTILIZZFRASI_RTC_Guid, 0).equals(ObjectGuid, true)) {
					IMDB.set_Value(IMDBDef1.TBL_UTILIZZFRASI, IMDBDef1.FLD_UTILIZZFRASI_TRANUTILRISO, 0, new IDVariant(MyGlb.SI));
					if (IMDB.Value(IMDBDef1.TBL_UTILIZZFRASI, IMDBDef1.FLD_UTILIZZFRASI_STRINDUTIRIS, 0).equals(StringIndex, true))
						IMDB.set_Value(IMDBDef1.TBL_UTILIZZFRASI, IMDBDef1.FLD_UTILIZZFRASI_TESTRAUTIRIS, 0, TestoTradotto);
				}
				IMDB.TblMoveNext(IMDBDef1.TBL_UTILIZZFRASI, 0);
			}
			IMDB.TblMoveFirst(IMDBDef1.TBL_UTILIZZFRASI, 0);
		}
		/// <summary>
		/// Deletes every RTCU_ row of one language, all groups and users included, in one
		/// transaction, and removes the language from TBL_LANGUAGES. Any database error rolls back
		/// and returns false; true means every table was cleared.
		/// </summary>
		public Boolean RimuoviTraduzioniLingua(IDVariant Lingua) {
			try {
				IDArray Tables;
				Tables = new IDArray();
				// The language goes from every RTCU_ table CaricaLingueDefinite lists languages
				// from, not only from the translatable ones, or it would stay in the list.
				Tables = TabelleConLingua();
				try {
				    MainFrm.RTCDBObject.BeginTrans();
				    IDVariant i;
				    for (i = new IDVariant(0, 1); i.compareTo(new IDVariant(Tables.Size()), true) < 0; i = IDL.Add(i, new IDVariant(1))) {
				        IDVariant SQLString;
				        SQLString = new IDVariant();
				        // For Lingua ENG and table Forms this is delete from RTCU_Forms where
				        // RTC_language = followed by the quoted code.
				        SQLString = IDL.FormatMessage(new IDVariant("delete from RTCU_|1 where RTC_language = |2"), Tables.get_Value(i), new IDVariant(IDL.CSql(Lingua, 0, MainFrm.RTCDBObject.DBO())));
				        // The in-memory removal runs on every pass; after the first one it finds
				        // nothing left to delete.
				        RIMUTRADLING_LANGUADELETE(Lingua);
				        MainFrm.RTCDBObject.DBO().Execute(SQLString.stringValue());
				    }
				    MainFrm.RTCDBObject.CommitTrans();
				    return new IDVariant(MyGlb.SI).booleanValue();
				} catch (Exception) {
				    MainFrm.RTCDBObject.RollbackTrans();
				    return new IDVariant(MyGlb.NO).booleanValue();
				}
			} catch (Exception __exc) {
				MainFrm.ErrObj.ProcError("GestioneTraduzioni", "RimuoviTraduzioniLingua", __exc);
				return false;
			}
		}
		/// <summary>
		/// Returns the 25 TableNames in a fresh IDArray.
		/// </summary>
		private IDArray TabelleConLingua() {
			IDArray ret = new IDArray();
			foreach (IDVariant t in TableNames)
				ret.add_Value(t);
			return ret;
		}
		/// <summary>
		/// Removes each TBL_LANGUAGES row equal to Lingua; the cursor advances only when the
		/// current row was kept.
		/// </summary>
		private void RIMUTRADLING_LANGUADELETE(IDVariant Lingua) {
			 Boolean Deleted = false;
			IMDB.TblMoveFirst(IMDBDef1.TBL_LANGUAGES, 0);
			while(!IMDB.Eof(IMDBDef1.TBL_LANGUAGES, 0)) {
			    Deleted = false;
			    if(IMDB.Value(IMDBDef1.TBL_LANGUAGES, IMDBDef1.FLD_LANGUAGES_RTC_Language, 0).equals(Lingua, true)) {
			        IMDB.TblDelete(IMDBDef1.TBL_LANGUAGES, 0);
			        Deleted = new IDVariant(MyGlb.SI).booleanValue();
			    }
			    if(!Deleted) {
			        IMDB.TblMoveNext(IMDBDef1.TBL_LANGUAGES, 0);
			    }
			}

		}
		/// <summary>
		/// Both export commands land here: CMD_XMLRAGGRUPPA gives the grouped file, any other
		/// command of the set the detailed one.
		/// </summary>
		public void CMDS_MENUESPORTAZ_OnCmdSetCommand(IDVariant CommandNumber, IDVariant Index, IDVariant Cancel) {
			try {
				BottoneEsporta(new IDVariant(CommandNumber.equals(new IDVariant((long) (MyGlb.CMD_XMLRAGGRUPPA + this.BaseCmdLinIdx)), true)));
			} catch (Exception __exc) {
				MainFrm.ErrObj.ProcError("GestioneTraduzioni", "MenùesportazioneOnCommand", __exc);
			}
		}
		/// <summary>
		/// Rebuilds the list rowset from TBL_FRASI: one linked row per phrase, then sorted on
		/// column 2, the source text, and rewound. An empty TBL_FRASI leaves the rowset empty.
		/// </summary>
		private void GESTIOTRADUZ_FRASI1() {
			IMDB.TblTruncate(IMDBDef1.PQRY_FRASI1_RS);
			IMDB.TblMoveFirst(IMDBDef1.TBL_FRASI, 0);
			while (!IMDB.Eof(IMDBDef1.TBL_FRASI, 0)) {
				IMDB.TblAddNew(IMDBDef1.PQRY_FRASI1_RS, 0);
				IMDB.TblLinkRow(IMDBDef1.PQRY_FRASI1_RS, 0, IMDBDef1.TBL_FRASI, 0);
				IMDB.TblLinkField(IMDBDef1.PQRY_FRASI1_RS, 0, 0, IMDBDef1.TBL_FRASI, IMDBDef1.FLD_FRASI_IDRISORSA, 0);
				IMDB.TblLinkField(IMDBDef1.PQRY_FRASI1_RS, 1, 0, IMDBDef1.TBL_FRASI, IMDBDef1.FLD_FRASI_COUNTRISORSA, 0);
				IMDB.TblLinkField(IMDBDef1.PQRY_FRASI1_RS, 2, 0, IMDBDef1.TBL_FRASI, IMDBDef1.FLD_FRASI_TESTDATRARIS, 0);
				IMDB.TblLinkField(IMDBDef1.PQRY_FRASI1_RS, 3, 0, IMDBDef1.TBL_FRASI, IMDBDef1.FLD_FRASI_TESTTRADRISO, 0);
			    IMDB.TblMoveNext(IMDBDef1.TBL_FRASI, 0);
			    if(IMDB.Eof(IMDBDef1.TBL_FRASI, 0)) {
			        IMDB.TblMoveFirst(IMDBDef1.TBL_FRASI, 0);
			        break;
			    }
			}
			IMDB.TblInitSort(IMDBDef1.PQRY_FRASI1_RS);
			IMDB.TblSortBy(IMDBDef1.PQRY_FRASI1_RS, 2, true);
			IMDB.TblStartSort(IMDBDef1.PQRY_FRASI1_RS);
			IMDB.TblMoveFirst(IMDBDef1.PQRY_FRASI1_RS, 0);
		}
		public override void Form_Activate() {
		}
		public override void Form_Deactivate(IDVariant Cancel) {
		}
		public override void OnChangeDocument(com.obrivia.doc.IDDocument OldDocument) {
		}
		public override void OnSendMessage(IDVariant Message, com.obrivia.ids.WebForm Sender, com.obrivia.doc.IDDocument Doc, IDVariant Par1, IDVariant Par2, IDVariant Par3, IDVariant Par4) {
		}
		/// <summary>
		/// Button columns store the frame and field index in IdxPanelActived and IdxFieldActived
		/// before opening a modal form, so EndModal can tell which button it answers; each branch
		/// then sets Cancel to true.
		/// </summary>
		private void PAN_FRASI_CellActivated(IDVariant ColIndex, IDVariant Cancel) {
			if (ColIndex.intValue() == PFL_FRASI_TRADUZIONE) {
				IdxPanelActived = ((com.obrivia.ids.WebFrame)PAN_FRASI).FrIndex;
				IdxFieldActived = ColIndex.intValue();
				MainFrm.Show(MyGlb.FRM_DETTAGTRADUZ, 1, this);
				Cancel.@set(IDVariant.TRUE);
			}
			if (ColIndex.intValue() == PFL_FRASI_SCEGLILINGUA) {
				IdxPanelActived = ((com.obrivia.ids.WebFrame)PAN_FRASI).FrIndex;
				IdxFieldActived = ColIndex.intValue();
				ScegliLingua();
				Cancel.@set(IDVariant.TRUE);
			}
			if (ColIndex.intValue() == PFL_FRASI_TRADUCI) {
				IdxPanelActived = ((com.obrivia.ids.WebFrame)PAN_FRASI).FrIndex;
				IdxFieldActived = ColIndex.intValue();
				Traduci();
				Cancel.@set(IDVariant.TRUE);
			}
			if (ColIndex.intValue() == PFL_FRASI_BOTTONIMPORT) {
				IdxPanelActived = ((com.obrivia.ids.WebFrame)PAN_FRASI).FrIndex;
				IdxFieldActived = ColIndex.intValue();
				BottoneImporta();
				Cancel.@set(IDVariant.TRUE);
			}
			if (ColIndex.intValue() == PFL_FRASI_BOTTONESPORT) {
				// Export shows the MENUESPORTAZ popup anchored by "A" + frame index + "C" + column
				// + "R0"; the choice returns through OnCmdSetCommand, so no active field is
				// recorded.
				MainFrm.CmdObj.ShowPopup(MyGlb.CMDS_MENUESPORTAZ + BaseCmdSetIdx, "A" + ((com.obrivia.ids.WebFrame)PAN_FRASI).FrIndex + "C" + ColIndex + "R0", FormIdx);
				Cancel.@set(IDVariant.TRUE);
			}
			if (ColIndex.intValue() == PFL_FRASI_BOTTONMOSTRA) {
				IdxPanelActived = ((com.obrivia.ids.WebFrame)PAN_FRASI).FrIndex;
				IdxFieldActived = ColIndex.intValue();
				BottoneMostraTradotte();
				Cancel.@set(IDVariant.TRUE);
			}
		}
		private void PAN_FRASI_ValidateCell(IDVariant ColIndex, IDVariant CellModified, IDVariant Cancel, IDVariant FldWasModified, IDVariant RowWasModified, IDVariant IsInsert) {
		}
		private void PAN_FRASI_ValidateRow(IDVariant Cancel) {
		}
		/// <summary>
		/// Declares 11 fields at level 2, with indexes matching the PFL_FRASI constants, each given
		/// a GUID, header, visual style and flags; the icon and intro-text fields carry no data.
		/// </summary>
		private void PAN_FRASI_Init() {
			PAN_FRASI.SetSize(0, 0);
			PAN_FRASI.SetSize(1, 0);
			PAN_FRASI.SetSize(2, 11);
			PAN_FRASI.SetRTCGuid(2, 0, "3C2C2F66-7157-46DD-8A27-C8037DF2E7EA");
			PAN_FRASI.set_Header(2, 0, "");
			PAN_FRASI.set_VisualStyle(2, 0, 24);
			PAN_FRASI.SetImage(2, 0, 0, "foglia 48x48 immagine 60x60.gif", false);
			PAN_FRASI.SetFlags(2, 0, 131075, -1);
			PAN_FRASI.SetRTCGuid(2, 1, "C671FA31-3BA8-4EC2-8C63-B549F50E9985");
			PAN_FRASI.set_Header(2, 1, "In questa videata puoi tradurre le frasi usate dall'applicazione. Con il pulsante <b>Scegli lingua</b> puoi cambiare la lingua delle frasi da tradurre e quella in cui vuoi tradurle; grazie ai filtri sulla prima riga puoi cercare le frasi che contengono un certo testo. Il pulsante <b>Traduci automaticamente</b> permette di tradurre con i servizi Google o Microsoft.");
			PAN_FRASI.set_VisualStyle(2, 1, 7);
			PAN_FRASI.SetFlags(2, 1, 131075, -1);
			PAN_FRASI.SetRTCGuid(2, 2, "F8C7BDE7-43C1-468D-B5B3-377537680DD8");
			PAN_FRASI.set_Header(2, 2, "ID");
			PAN_FRASI.set_ToolTip(2, 2, "");
			PAN_FRASI.set_VisualStyle(2, 2, 2);
			PAN_FRASI.SetFlags(2, 2, 2048, -1);
			PAN_FRASI.SetRTCGuid(2, 3, "443E3A19-B318-4E1B-A59C-0A891AFAF7F8");
			PAN_FRASI.set_Header(2, 3, "Count");
			PAN_FRASI.set_ToolTip(2, 3, "");
			PAN_FRASI.set_VisualStyle(2, 3, 14);
			PAN_FRASI.SetFlags(2, 3, 278528, -1);
			PAN_FRASI.SetRTCGuid(2, 4, "C567CD53-A8E4-4D7E-A546-1E5101060865");
			PAN_FRASI.set_Header(2, 4, "Testo da tradurre");
			PAN_FRASI.set_ToolTip(2, 4, "");
			PAN_FRASI.set_VisualStyle(2, 4, 6);
			PAN_FRASI.SetFlags(2, 4, 466946, -1);
			PAN_FRASI.SetRTCGuid(2, 5, "733F5131-03D9-4CD7-B61C-AD6706B16D51");
			PAN_FRASI.set_Header(2, 5, "Traduzione");
			PAN_FRASI.set_ToolTip(2, 5, "");
			PAN_FRASI.set_VisualStyle(2, 5, 14);
			PAN_FRASI.SetFlags(2, 5, 17256451, -1);
			PAN_FRASI.SetRTCGuid(2, 6, "EA26EF4D-FC5F-4A11-8005-4E068DB71955");
			PAN_FRASI.set_Header(2, 6, "Scegli lingua");
			PAN_FRASI.set_VisualStyle(2, 6, 15);
			PAN_FRASI.SetImage(2, 6, 0, "btn96_sm.gif", true);
			PAN_FRASI.SetFlags(2, 6, 16912387, -1);
			PAN_FRASI.SetRTCGuid(2, 7, "E86FAC89-9941-4E43-BBB3-57C9B52122AC");
			PAN_FRASI.set_Header(2, 7, "Traduci automaticamente");
			PAN_FRASI.set_VisualStyle(2, 7, 15);
			PAN_FRASI.SetImage(2, 7, 0, "btn160_sm.gif", true);
			PAN_FRASI.SetFlags(2, 7, 16912387, -1);
			PAN_FRASI.SetRTCGuid(2, 8, "F9F178BA-DBA0-448E-B64C-9538C46CA037");
			PAN_FRASI.set_Header(2, 8, "Importa");
			PAN_FRASI.set_VisualStyle(2, 8, 15);
			PAN_FRASI.SetImage(2, 8, 0, "btn96_sm.gif", true);
			PAN_FRASI.SetFlags(2, 8, 16912387, -1);
			PAN_FRASI.SetRTCGuid(2, 9, "3C67A1E9-189A-4B1A-81E0-27DA9F046DD8");
			PAN_FRASI.set_Header(2, 9, "Esporta");
			PAN_FRASI.set_VisualStyle(2, 9, 15);
			PAN_FRASI.SetImage(2, 9, 0, "btn96_sm.gif", true);
			PAN_FRASI.SetFlags(2, 9, 16912387, -1);
			PAN_FRASI.SetRTCGuid(2, 10, "6696FF1C-9B30-4992-BA19-70275582FE71");
			PAN_FRASI.set_Header(2, 10, "Mostra non tradotte");
			PAN_FRASI.set_VisualStyle(2, 10, 15);
			PAN_FRASI.SetImage(2, 10, 0, "btn128_sm.gif", true);
			PAN_FRASI.SetFlags(2, 10, 16912387, -1);
		}
		/// <summary>
		/// Each field gets two rectangles, one for layout index 0 and one for 1, plus header size
		/// and row count; only ID, count, source and translation are bound to a column through
		/// SetFieldPanel, the buttons and decorations get an empty binding.
		/// </summary>
		private void PAN_FRASI_InitFields() {
			PAN_FRASI.SetRect(2, 0, 0, 24, 20, 48, 56, 1, 1);
			PAN_FRASI.SetHeaderSize(2, 0, 0, 0);
			PAN_FRASI.SetNumRow(2, 0, 0, 3);
			PAN_FRASI.SetRect(2, 0, 1, 24, 20, 48, 56, 1, 1);
			PAN_FRASI.SetHeaderSize(2, 0, 1, 0);
			PAN_FRASI.SetNumRow(2, 0, 1, 3);
			PAN_FRASI.SetFieldPage(PFL_FRASI_ICONA, -1, -1);
			PAN_FRASI.SetFieldPanel(PFL_FRASI_ICONA, -1, "", "ICONA", 0, 0, 0, -13997);
			PAN_FRASI.SetRect(2, 1, 0, 84, 16, 688, 56, 1, 1);
			PAN_FRASI.SetHeaderSize(2, 1, 0, 0);
			PAN_FRASI.SetNumRow(2, 1, 0, 2);
			PAN_FRASI.SetRect(2, 1, 1, 84, 16, 520, 56, 1, 1);
			PAN_FRASI.SetHeaderSize(2, 1, 1, 0);
			PAN_FRASI.SetNumRow(2, 1, 1, 2);
			PAN_FRASI.SetFieldPage(PFL_FRASI_BENVENUTO, -1, -1);
			PAN_FRASI.SetFieldPanel(PFL_FRASI_BENVENUTO, -1, "", "BENVENUTO", 0, 0, 0, -13997);
			PAN_FRASI.SetRect(2, 2, 0, 560, 36, 432, 44, 1, 1);
			PAN_FRASI.SetHeaderSize(2, 2, 0, 20);
			PAN_FRASI.SetNumRow(2, 2, 0, 2);
			PAN_FRASI.SetAbbrHeader(2, 2, 0, "ID");
			PAN_FRASI.SetRect(2, 2, 1, 4, 100, 456, 44, 1, 1);
			PAN_FRASI.SetHeaderSize(2, 2, 1, 20);
			PAN_FRASI.SetNumRow(2, 2, 1, 2);
			PAN_FRASI.SetAbbrHeader(2, 2, 1, "ID");
			PAN_FRASI.SetFieldPage(PFL_FRASI_ID, -1, -1);
			PAN_FRASI.SetFieldPanel(PFL_FRASI_ID, 0, "A.IDRISORSA", "IDRISORSA", 1, 100000, 0, -13997);
			PAN_FRASI.SetRect(2, 3, 0, 0, 36, 40, 20, 1, 1);
			PAN_FRASI.SetHeaderSize(2, 3, 0, 40);
			PAN_FRASI.SetNumRow(2, 3, 0, 1);
			PAN_FRASI.SetAbbrHeader(2, 3, 0, "Count");
			PAN_FRASI.SetRect(2, 3, 1, 4, 76, 84, 20, 1, 1);
			PAN_FRASI.SetHeaderSize(2, 3, 1, 40);
			PAN_FRASI.SetNumRow(2, 3, 1, 1);
			PAN_FRASI.SetAbbrHeader(2, 3, 1, "Count");
			PAN_FRASI.SetFieldPage(PFL_FRASI_COUNT, -1, -1);
			PAN_FRASI.SetFieldPanel(PFL_FRASI_COUNT, 0, "A.COUNTRISORSA", "COUNTRISORSA", 1, 3, 0, -13997);
			PAN_FRASI.SetRect(2, 4, 0, 4, 148, 376, 24, 3, 1);
			PAN_FRASI.SetHeaderSize(2, 4, 0, 148);
			PAN_FRASI.SetNumRow(2, 4, 0, 1);
			PAN_FRASI.SetAbbrHeader(2, 4, 0, "Testo da tradurre");
			PAN_FRASI.SetRect(2, 4, 1, 4, 4, 496, 44, 1, 1);
			PAN_FRASI.SetHeaderSize(2, 4, 1, 96);
			PAN_FRASI.SetNumRow(2, 4, 1, 2);
			PAN_FRASI.SetAbbrHeader(2, 4, 1, "Testo da tradurre");
			PAN_FRASI.SetFieldPage(PFL_FRASI_TESTODATRADU, -1, -1);
			PAN_FRASI.SetFieldPanel(PFL_FRASI_TESTODATRADU, 0, "A.TESTDATRARIS", "TESTDATRARIS", 9, 2000, 0, -13997);
			PAN_FRASI.SetRect(2, 5, 0, 380, 148, 376, 24, 3, 1);
			PAN_FRASI.SetHeaderSize(2, 5, 0, 148);
			PAN_FRASI.SetNumRow(2, 5, 0, 1);
			PAN_FRASI.SetAbbrHeader(2, 5, 0, "Traduzione");
			PAN_FRASI.SetRect(2, 5, 1, 4, 28, 496, 44, 1, 1);
			PAN_FRASI.SetHeaderSize(2, 5, 1, 96);
			PAN_FRASI.SetNumRow(2, 5, 1, 2);
			PAN_FRASI.SetAbbrHeader(2, 5, 1, "Traduzione");
			PAN_FRASI.SetFieldPage(PFL_FRASI_TRADUZIONE, -1, -1);
			PAN_FRASI.SetFieldPanel(PFL_FRASI_TRADUZIONE, 0, "A.TESTTRADRISO", "TESTTRADRISO", 9, 2000, 0, -13997);
			PAN_FRASI.SetRect(2, 6, 0, 24, 80, 96, 20, 1, 1);
			PAN_FRASI.SetHeaderSize(2, 6, 0, 0);
			PAN_FRASI.SetNumRow(2, 6, 0, 1);
			PAN_FRASI.SetRect(2, 6, 1, 580, 10, 96, 20, 1, 1);
			PAN_FRASI.SetHeaderSize(2, 6, 1, 0);
			PAN_FRASI.SetNumRow(2, 6, 1, 1);
			PAN_FRASI.SetFieldPage(PFL_FRASI_SCEGLILINGUA, -1, -1);
			PAN_FRASI.SetFieldPanel(PFL_FRASI_SCEGLILINGUA, -1, "", "SCEGLILINGUA", 0, 0, 0, -13997);
			PAN_FRASI.SetRect(2, 7, 0, 232, 80, 160, 20, 1, 1);
			PAN_FRASI.SetHeaderSize(2, 7, 0, 0);
			PAN_FRASI.SetNumRow(2, 7, 0, 1);
			PAN_FRASI.SetRect(2, 7, 1, 8, 78, 96, 20, 1, 1);
			PAN_FRASI.SetHeaderSize(2, 7, 1, 0);
			PAN_FRASI.SetNumRow(2, 7, 1, 1);
			PAN_FRASI.SetFieldPage(PFL_FRASI_TRADUCI, -1, -1);
			PAN_FRASI.SetFieldPanel(PFL_FRASI_TRADUCI, -1, "", "TRADUCI", 0, 0, 0, -13997);
			PAN_FRASI.SetRect(2, 8, 0, 568, 80, 96, 20, 1, 1);
			PAN_FRASI.SetHeaderSize(2, 8, 0, 0);
			PAN_FRASI.SetNumRow(2, 8, 0, 1);
			PAN_FRASI.SetRect(2, 8, 1, 616, 80, 92, 20, 1, 1);
			PAN_FRASI.SetHeaderSize(2, 8, 1, 0);
			PAN_FRASI.SetNumRow(2, 8, 1, 1);
			PAN_FRASI.SetFieldPage(PFL_FRASI_BOTTONIMPORT, -1, -1);
			PAN_FRASI.SetFieldPanel(PFL_FRASI_BOTTONIMPORT, -1, "", "BOTTONIMPORT", 0, 0, 0, -13997);
			PAN_FRASI.SetRect(2, 9, 0, 676, 80, 96, 20, 1, 1);
			PAN_FRASI.SetHeaderSize(2, 9, 0, 0);
			PAN_FRASI.SetNumRow(2, 9, 0, 1);
			PAN_FRASI.SetRect(2, 9, 1, 640, 80, 108, 20, 1, 1);
			PAN_FRASI.SetHeaderSize(2, 9, 1, 0);
			PAN_FRASI.SetNumRow(2, 9, 1, 1);
			PAN_FRASI.SetFieldPage(PFL_FRASI_BOTTONESPORT, -1, -1);
			PAN_FRASI.SetFieldPanel(PFL_FRASI_BOTTONESPORT, -1, "", "BOTTONESPORT", 0, 0, 0, -13997);
			PAN_FRASI.SetRect(2, 10, 0, 416, 80, 128, 20, 1, 1);
			PAN_FRASI.SetHeaderSize(2, 10, 0, 0);
			PAN_FRASI.SetNumRow(2, 10, 0, 1);
			PAN_FRASI.SetRect(2, 10, 1, 624, 88, 92, 20, 1, 1);
			PAN_FRASI.SetHeaderSize(2, 10, 1, 0);
			PAN_FRASI.SetNumRow(2, 10, 1, 1);
			PAN_FRASI.SetFieldPage(PFL_FRASI_BOTTONMOSTRA, -1, -1);
			PAN_FRASI.SetFieldPanel(PFL_FRASI_BOTTONMOSTRA, -1, "", "BOTTONMOSTRA", 0, 0, 0, -13997);
		}
		/// <summary>
		/// Binds the panel to PQRY_FRASI1_RS with TBL_FRASI as master table, maps the four data
		/// fields to TBL_FRASI's fields and sorts on the source text. JustLoaded is set so the
		/// first UpdateControls builds the rowset. A panel already in status 2 gets commands 2 and
		/// 4 with list QBE off, then its old setting back.
		/// </summary>
		private void PAN_FRASI_InitQueries() {
			PAN_FRASI.SetSize(3, 1);
			PAN_FRASI.SetIMDB(IMDB, "com.obrivia.components.RTCDesigner$PQRY_FRASI1", true);
			PAN_FRASI.set_SetString(-1, "Glossario");
			PAN_FRASI.SetQueryIMDB(0, IMDBDef1.PQRY_FRASI1_RS, IMDBDef1.TBL_FRASI);
			JustLoaded = true;
			PAN_FRASI.SetFieldPrimaryIndex(PFL_FRASI_ID, IMDBDef1.FLD_FRASI_IDRISORSA);
			PAN_FRASI.SetFieldPrimaryIndex(PFL_FRASI_COUNT, IMDBDef1.FLD_FRASI_COUNTRISORSA);
			PAN_FRASI.SetFieldPrimaryIndex(PFL_FRASI_TESTODATRADU, IMDBDef1.FLD_FRASI_TESTDATRARIS);
			PAN_FRASI.SetFieldPrimaryIndex(PFL_FRASI_TRADUZIONE, IMDBDef1.FLD_FRASI_TESTTRADRISO);
			PAN_FRASI.SetMasterTable(0, "FRASI");
			PAN_FRASI.AddToSortList(PFL_FRASI_TESTODATRADU, true);
			if (PAN_FRASI.Status() == 2) {
				Int32 old = PAN_FRASI.iUseListQBE;
				PAN_FRASI.iUseListQBE = 0;
				PAN_FRASI.PanelCommand(2);
				PAN_FRASI.PanelCommand(4);
				PAN_FRASI.iUseListQBE = old;
			}
		}
		/// <summary>
		/// The overrides from here on receive events for every panel, tree, book, tab and command
		/// set; only events from PAN_FRASI are forwarded to its private handlers, the rest have
		/// empty bodies.
		/// </summary>
		public override void ValidateCell(com.obrivia.ids.IDPanel SrcObj, IDVariant ColIndex, IDVariant CellModified, IDVariant Cancel, IDVariant FldWasModified, IDVariant RowWasModified, IDVariant IsInsert) {
			if (SrcObj == PAN_FRASI) {
				PAN_FRASI_ValidateCell(ColIndex, CellModified, Cancel, FldWasModified, RowWasModified, IsInsert);
			}
		}
		public override void ValidateRow(com.obrivia.ids.IDPanel SrcObj, IDVariant Cancel) {
			if (SrcObj == PAN_FRASI) {
				PAN_FRASI_ValidateRow(Cancel);
			}
		}
		public override void DynamicProperties(com.obrivia.ids.IDPanel SrcObj) {
		}
		public override void CellActivated(com.obrivia.ids.IDPanel SrcObj, IDVariant ColIndex, IDVariant Cancel) {
			if (SrcObj == PAN_FRASI) {
				PAN_FRASI_CellActivated(ColIndex, Cancel);
			}
		}
		public override void OnChangePage(com.obrivia.ids.IDPanel SrcObj, IDVariant NewPage, IDVariant Cancel) {
		}
		public override void OnChangeLayout(com.obrivia.ids.IDPanel SrcObj, IDVariant NewLayout, IDVariant Cancel) {
		}
		public override void OnChangeRow(com.obrivia.ids.IDPanel SrcObj) {
			if (SrcObj == PAN_FRASI) {
				PAN_FRASI_OnChangeRow();
			}
		}
		public override void OnSelectingRow(com.obrivia.ids.IDPanel SrcObj) {
		}
		public override void OnSorting(com.obrivia.ids.IDPanel SrcObj, IDVariant FldIdx, IDVariant Cancel) {
		}
		public override void OnChangeSelection(com.obrivia.ids.IDPanel SrcObj, IDVariant NewVal, IDVariant Final, IDVariant Cancel) {
		}
		public override void OnChangeLocking(com.obrivia.ids.IDPanel SrcObj, IDVariant NewLocking, IDVariant Cancel) {
		}
		public override void OnChangeStatus(com.obrivia.ids.IDPanel SrcObj, IDVariant OldStatus) {
		}
		public override void OnPanelCommand(com.obrivia.ids.IDPanel SrcObj, IDVariant Command, IDVariant Cancel, IDVariant UserOp) {
		}
		public override void BeforeFind(com.obrivia.ids.IDPanel SrcObj, IDVariant Cancel) {
		}
		public override void BeforeInsert(com.obrivia.ids.IDPanel SrcObj, IDVariant Cancel) {
		}
		public override void BeforeUpdate(com.obrivia.ids.IDPanel SrcObj, IDVariant Cancel) {
		}
		public override void BeforeBlobUpdate(com.obrivia.ids.IDPanel SrcObj, IDVariant Cancel, IDVariant Column, IDVariant Size, IDVariant Extension, IDVariant FilePath) {
		}
		public override void BeforeDelete(com.obrivia.ids.IDPanel SrcObj, IDVariant Cancel) {
		}
		public override void AfterInsert(com.obrivia.ids.IDPanel SrcObj) {
		}
		/// <summary>
		/// Every stored edit ends in PAN_FRASI_AfterUpdate, which saves the translation to all
		/// usages of the phrase.
		/// </summary>
		public override void AfterUpdate(com.obrivia.ids.IDPanel SrcObj) {
			if (SrcObj == PAN_FRASI) {
				PAN_FRASI_AfterUpdate();
			}
		}
		public override void AfterBlobUpdate(com.obrivia.ids.IDPanel SrcObj, IDVariant Column, IDVariant Size, IDVariant Extension) {
		}
		public override void AfterDelete(com.obrivia.ids.IDPanel SrcObj) {
		}
		public override void AfterFind(com.obrivia.ids.IDPanel SrcObj, IDVariant CmdFind) {
			if (SrcObj == PAN_FRASI) {
				PAN_FRASI_AfterFind(CmdFind);
			}
		}
		public override void BeforeCommit(com.obrivia.ids.IDPanel SrcObj, IDVariant Cancel) {
		}
		public override void AfterCommit(com.obrivia.ids.IDPanel SrcObj, IDVariant RowUpdated, IDVariant RowError) {
			if (SrcObj == PAN_FRASI) {
				PAN_FRASI_AfterCommit(RowUpdated, RowError);
			}
		}
		public override void OnDBError(com.obrivia.ids.IDPanel SrcObj, IDVariant Cancel, IDVariant Skip, IDVariant ErrNum, IDVariant ErrMsg, IDVariant NativeErrNum, IDVariant PanOp, com.obrivia.doc.IDDocument Doc) {
		}
		public override void OnDownloadBlob(com.obrivia.ids.IDPanel SrcObj, IDVariant Cancel, IDVariant Column, IDVariant Size, IDVariant Extension, IDVariant Inline, IDVariant Filename, IDVariant MimeType) {
		}
		public override void OnPrint(com.obrivia.ids.IDPanel SrcObj, IDVariant Cancel, IDVariant Dest, IDVariant SetWC) {
		}
		public override void TabClick(com.obrivia.ids.OTabView SrcObj, IDVariant PreviousPage, IDVariant Cancel) {
		}
		public override void NodeClick(com.obrivia.ids.ATree SrcObj, com.obrivia.ids.ATreeNode Node) {
		}
		public override void OnTreeDropNode(com.obrivia.ids.ATree SrcObj, IDVariant SourceHash, IDVariant SourceTreeIndex, IDVariant DestinationHash, IDVariant ShiftKey, IDVariant AltKey, IDVariant ControlKey) {
		}
		public override void OnTreeExpandNode(com.obrivia.ids.ATree SrcObj, IDVariant HashKey, IDVariant Cancel) {
		}
		public override void OnTreeActivateNode(com.obrivia.ids.ATree SrcObj, IDVariant HashKey, IDVariant Cancel) {
		}
		public override void OnTreeChangeSelNode(com.obrivia.ids.ATree SrcObj, IDVariant HashKey, IDVariant Selected, IDVariant Cancel, IDVariant Final) {
		}
		public override void OnTreeDropDoc(com.obrivia.ids.ATree SrcObj, com.obrivia.doc.IDDocument SourceDoc, com.obrivia.doc.IDDocument DestDoc, IDVariant ShiftKey, IDVariant AltKey, IDVariant ControlKey, IDVariant Cancel) {
		}
		public override void OnTreeExpandDoc(com.obrivia.ids.ATree SrcObj, com.obrivia.doc.IDDocument Doc, IDVariant Cancel) {
		}
		public override void OnTreeActivateDoc(com.obrivia.ids.ATree SrcObj, com.obrivia.doc.IDDocument Doc, IDVariant Cancel) {
		}
		public override void OnTreeChangeSelDoc(com.obrivia.ids.ATree SrcObj, com.obrivia.doc.IDDocument Doc, IDVariant Selected, IDVariant Cancel, IDVariant Final) {
		}
		public override void OnFormattingSection(com.obrivia.ids.OBook SrcObj, int SectionID) {
		}
		public override void OnAfterFormattingSection(com.obrivia.ids.OBook SrcObj, int SectionID) {
		}
		public override void OnFormattingPage(com.obrivia.ids.OBook SrcObj, int PageID) {
		}
		public override void OnChangingSpan(com.obrivia.ids.OBook SrcObj, int SpanIdx, IDVariant OldVal, IDVariant NewVal, IDVariant Cancel) {
		}
		public override void OnBoxDrop(com.obrivia.ids.OBook SrcObj, IDVariant SrcBoxIdx, IDVariant DstBoxIdx) {
		}
		public override void OnBoxTransform(com.obrivia.ids.OBook SrcObj, IDVariant BoxIdx, IDVariant NewX, IDVariant NewY, IDVariant NewW, IDVariant NewH, IDVariant Cancel) {
		}
		public override void OnConnecting(com.obrivia.ids.OBook SrcObj, com.obrivia.IDConnection DBConn) {
		}
		public override void Activated(com.obrivia.ids.OBook SrcObj, int ObjID, string BoxName) {
		}
		public override void OnIMDBUpdate(com.obrivia.ids.OBook SrcObj, int ReportIdx) {
		}
		public override void OnPreview(com.obrivia.ids.OBook SrcObj) {
		}
		public override void OnOpenPopup(com.obrivia.ids.ACommand SrcObj, IDVariant Direction, IDVariant Cancel) {
		}
		/// <summary>
		/// Dispatch is by command set code; only MENUESPORTAZ has a handler on this form.
		/// </summary>
		public override void OnCmdSetCommand(com.obrivia.ids.ACommand SrcObj, IDVariant CmdIdx, IDVariant ChildIdx, IDVariant Cancel) {
			if (SrcObj.Code.Equals("MENUESPORTAZ")) {
				CMDS_MENUESPORTAZ_OnCmdSetCommand(CmdIdx, ChildIdx, Cancel);
			}
		}
		public override void OnCmdSetGeneralDrag(com.obrivia.ids.ACommand SrcObj, IDVariant DragInfo, IDVariant CmdIdx, IDVariant ChildIdx) {
		}
		public override void OnCmdSetGeneralDrop(com.obrivia.ids.ACommand SrcObj, IDVariant DragInfo, IDVariant CmdIdx, IDVariant ChildIdx) {
		}
		public override void OnChangeCollapse(com.obrivia.ids.WebFrame SrcObj, IDVariant Collapse, IDVariant Cancel) {
		}
		public override void OnGraphClick(com.obrivia.ids.WebFrame SrcObj, IDVariant NumSerie, IDVariant NumPoint) {
		}
		public override void OnGraphOptions(com.obrivia.ids.WebFrame SrcObj, IDVariant Options) {
		}
		public override void OnRenderToolbar(com.obrivia.ids.WebFrame SrcObj, IDVariant CmdIdx, IDVariant Visible) {
		}
		public override void OnBookCommand(com.obrivia.ids.OBook SrcObj, IDVariant Command, IDVariant Cancel, IDVariant UserOp) {
		}
		public override void OnCmdSetChangeExpand(com.obrivia.ids.ACommand SrcObj, IDVariant Expand, IDVariant Cancel) {
		}
		public override void OnTreeChangeExpandNode(com.obrivia.ids.ATree SrcObj, IDVariant HashKey, IDVariant Expanded, IDVariant Cancel) {
		}
		public override void OnTreeChangeExpandDoc(com.obrivia.ids.ATree SrcObj, com.obrivia.doc.IDDocument Doc, IDVariant Expanded, IDVariant Cancel) {
		}
		/// <summary>
		/// Mouse, drag and drop events have no handlers on this form, for any kind of source
		/// object.
		/// </summary>
		public override void OnMouseClick(com.obrivia.ids.IDPanel SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant c, IDVariant r, IDVariant cancel) {
		}
		public override void OnMouseDoubleClick(com.obrivia.ids.IDPanel SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant c, IDVariant r, IDVariant cancel) {
		}
		public override void OnMouseClick(com.obrivia.ids.OBook SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant boxid, IDVariant cancel) {
		}
		public override void OnMouseDoubleClick(com.obrivia.ids.OBook SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant boxid, IDVariant cancel) {
		}
		public override void OnMouseClick(com.obrivia.ids.ATree SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant nodehash, com.obrivia.doc.IDDocument doc, IDVariant cancel) {
		}
		public override void OnMouseDoubleClick(com.obrivia.ids.ATree SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant nodehash, com.obrivia.doc.IDDocument doc, IDVariant cancel) {
		}
		public override void OnMouseClick(com.obrivia.ids.AGraph SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant numserie, IDVariant recordselected, IDVariant cancel) {
		}
		public override void OnMouseDoubleClick(com.obrivia.ids.AGraph SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant numserie, IDVariant recordselected, IDVariant cancel) {
		}
		public override void OnMouseClick(com.obrivia.ids.OTabView SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant tabid, IDVariant cancel) {
		}
		public override void OnMouseDoubleClick(com.obrivia.ids.OTabView SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant tabid, IDVariant cancel) {
		}
		public override void OnReorderColum(com.obrivia.ids.IDPanel SrcObj, IDVariant sourcefield, IDVariant targetfield) {
		}
		public override void OnResizeColum(com.obrivia.ids.IDPanel SrcObj, IDVariant sourcefield, IDVariant oldwidth) {
		}
		public override void OnGenericDrag(com.obrivia.ids.IDPanel SrcObj, IDVariant draginfo, IDVariant button, IDVariant colidx) {
		}
		public override void OnGenericDrop(com.obrivia.ids.IDPanel SrcObj, IDVariant draginfo, IDVariant cancel, IDVariant button, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant colidx, IDVariant rownum, com.obrivia.doc.IDDocument doc) {
		}
		public override void OnGenericDrag(com.obrivia.ids.ATree SrcObj, IDVariant draginfo, IDVariant button, IDVariant hashkey) {
		}
		public override void OnGenericDrop(com.obrivia.ids.ATree SrcObj, IDVariant draginfo, IDVariant cancel, IDVariant button, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant hashkey, com.obrivia.doc.IDDocument doc) {
		}
		public override void OnGenericDrag(com.obrivia.ids.OBook SrcObj, IDVariant draginfo, IDVariant button, IDVariant boxid) {
		}
		public override void OnGenericDrop(com.obrivia.ids.OBook SrcObj, IDVariant draginfo, IDVariant cancel, IDVariant button, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant boxid) {
		}
		public override void OnGenericDrag(com.obrivia.ids.OTabView SrcObj, IDVariant draginfo, IDVariant button, IDVariant pageindex) {
		}
		public override void OnGenericDrop(com.obrivia.ids.OTabView SrcObj, IDVariant draginfo, IDVariant cancel, IDVariant button, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant pageindex) {
		}
		public override void OnExpandingGroup(com.obrivia.ids.IDPanel SrcObj, IDVariant expanded, IDVariant userOperation) {
		}
		public override void OnChangeGroupCollapse(com.obrivia.ids.IDPanel SrcObj, IDVariant GrpIndex) {
		}
		public override void OnShowMultipleSelection(com.obrivia.ids.IDPanel SrcObj, IDVariant NewValue, IDVariant Cancel, IDVariant UserOperation) {
		}
		public override void OnChangeTextSelection(com.obrivia.ids.IDPanel SrcObj, IDVariant Field, IDVariant OldSelectionStart, IDVariant OldSelectionEnd) {
		}
		public override void OnFocus(com.obrivia.ids.IDPanel SrcObj, IDVariant Field, IDVariant GotFocus) {
		}
		public override void OnFrameKeyPress(com.obrivia.ids.WebFrame SrcObj, IDVariant KeySet, IDVariant KeyCode, IDVariant Skip) {
		}
		public override void OnGetLKE(com.obrivia.ids.IDPanel SrcObj, IDCachedRowSet RS, IDVariant ntry, IDVariant nullv, IDVariant bskip, IDVariant bcancel, IDVariant fldindex) {
		}
		public override void OnMouseOver(com.obrivia.ids.IDPanel SrcObj, IDVariant Field, IDVariant Row) {
		}
		public override void OnFieldListVisibilityChanged(com.obrivia.ids.IDPanel SrcObj, IDVariant FieldIndex, IDVariant NewValue, IDVariant Final) {
		}
	}
}
