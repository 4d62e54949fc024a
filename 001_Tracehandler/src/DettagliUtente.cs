/*
 * Drives a form that creates or edits one User. A single-row in-memory table holds the edited
 * values. A persona panel shows that row, and an applications panel lists the Application entries
 * the user may handle. Static ImdbInit declares the form's tables on a private IMDBObj, which
 * SetMainFrm or SetSubMainFrm builds and chains to the entry point's store as master. Init then
 * builds the frames and panels and binds them to that store. ApriPer stores the user in
 * EDITINGUSER and fills the row; the button handlers, reached through CellActivated, read that
 * state, so ApriPer has to run first. BottoneConferma validates the row, copies it back into the
 * User, syncs its ApplicationUser links and saves.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using System.Web;
using com.obrivia;
using com.obrivia.doc;
using com.obrivia.ids;
using com.obrivia.idre;

/// <summary>
/// Marked [Serializable], so every instance field, EDITINGUSER among them, has to be serializable
/// as well for an instance to be serialized.
/// </summary>
[System.Serializable]
public class DettagliUtente : MyWebForm {
	private const int GRP_PERSONA_DATIPERSONAL = 0;
	/// <summary>
	/// Field indexes inside PAN_PERSONA, numbered 0 to 13. PAN_PERSONA_Init sizes the field list to
	/// 14, so each constant is one slot in that list. PAN_PERSONA_CellActivated compares ColIndex
	/// against the three button indexes 11, 12 and 13.
	/// </summary>
	private const int PFL_PERSONA_ICONA1 = 0; // ICONA1
	private const int PFL_PERSONA_INTRODUZION1 = 1; // INTRODUZION1
	private const int PFL_PERSONA_USERNAME = 2; // USERNAME
	private const int PFL_PERSONA_PASSWORD = 3; // PASSWORD
	private const int PFL_PERSONA_CONFERMAPWD = 4; // CONFERMAPWD
	private const int PFL_PERSONA_NOME = 5; // NOME
	private const int PFL_PERSONA_COGNOME = 6; // COGNOME
	private const int PFL_PERSONA_RUOLO = 7; // RUOLO
	private const int PFL_PERSONA_CREANUOVEAPP = 8; // CREANUOVEAPP
	private const int PFL_PERSONA_LABELPASSWOR = 9; // LABELPASSWOR
	private const int PFL_PERSONA_LABELCREAAPP = 10; // LABELCREAAPP
	private const int PFL_PERSONA_BOTTONLOGOUT = 11; // BOTTONLOGOUT
	private const int PFL_PERSONA_BOTTONANNUL1 = 12; // BOTTONANNUL1
	private const int PFL_PERSONA_BOTTONCONFE1 = 13; // BOTTONCONFE1
	/// <summary>
	/// Index of the panel's only query slot. Each panel's query collection is sized to one entry,
	/// so both query constants are 0.
	/// </summary>
	private const int PPQRY_PERSONA1 = 0; // PERSONA1
	/// <summary>
	/// Field indexes inside PAN_APPLICUTENTE, numbered 0 to 4, which matches the five-field list
	/// created in PAN_APPLICUTENTE_Init.
	/// </summary>
	private const int PFL_APPLICUTENTE_ICONA = 0; // ICONA
	private const int PFL_APPLICUTENTE_INTRODUZIONE = 1; // INTRODUZIONE
	private const int PFL_APPLICUTENTE_NAME = 2; // NAME
	private const int PFL_APPLICUTENTE_VERSION = 3; // VERSION
	private const int PFL_APPLICUTENTE_SELEZIONATA = 4; // SELEZIONATA
	private const int PPQRY_APPLICATION2 = 0; // APPLICATION2

	/// <summary>
	/// Holds the entry point cast to MyWebEntryPoint, assigned at the top of Init. Every later step
	/// reads it, from RTC constants and error logging to the ROOTSYSTEM collections, so it must be
	/// set before any panel setup runs.
	/// </summary>
	internal MyWebEntryPoint MainFrm;
	// Panel declaration
	internal IDPanel PAN_PERSONA;
	/// <summary>
	/// Only ApriPer sets Visible on this panel, and only in the domain-admin case. BottoneConferma
	/// reads Visible back to decide whether to touch the user's ApplicationUser links.
	/// </summary>
	internal IDPanel PAN_APPLICUTENTE;
	// Form temp variables
	User EDITINGUSER;
	/// <summary>
	/// Declares the four tables in order: the edit row, the persona query, that query's result set
	/// and the application query. SetMainFrm and SetSubMainFrm call it on a freshly sized store,
	/// before that store is chained to the master.
	/// </summary>
	public static void ImdbInit(IMDBObj IMDB) {
		Init_TBL_PERSONA(IMDB);
		Init_PQRY_PERSONA1(IMDB);
		Init_PQRY_PERSONA1_RS(IMDB);
		Init_PQRY_APPLICATION2(IMDB);
	}

	/// <summary>
	/// Declares the seven user fields by code and parameters, then appends the one row that ApriPer
	/// fills and BottoneConferma reads. Every later access to this table uses row 0. The parameter
	/// triplets repeat those given to SetFieldPanel in PAN_PERSONA_InitFields (5, 100, 0 for
	/// USERNAMEUTEN, 5, 49, 0 for NOMEPERSONA), so the two sets stay in step.
	/// </summary>
	private static void Init_TBL_PERSONA(IMDBObj IMDB) {
		// The field count of 7 covers the seven FLD_PERSONA_ indexes declared below.
		IMDB.set_TblNumField(IMDBDef1.TBL_PERSONA, 7);
		IMDB.set_TblCode(IMDBDef1.TBL_PERSONA, "TBL_PERSONA");
		IMDB.set_FldCode(IMDBDef1.TBL_PERSONA, IMDBDef1.FLD_PERSONA_NOMEPERSONA, "NOMEPERSONA");
		IMDB.SetFldParams(IMDBDef1.TBL_PERSONA, IMDBDef1.FLD_PERSONA_NOMEPERSONA, 5, 49, 0);
		IMDB.set_FldCode(IMDBDef1.TBL_PERSONA, IMDBDef1.FLD_PERSONA_COGNNOMEUTEN, "COGNNOMEUTEN");
		IMDB.SetFldParams(IMDBDef1.TBL_PERSONA, IMDBDef1.FLD_PERSONA_COGNNOMEUTEN, 5, 100, 0);
		IMDB.set_FldCode(IMDBDef1.TBL_PERSONA, IMDBDef1.FLD_PERSONA_USERNAMEUTEN, "USERNAMEUTEN");
		IMDB.SetFldParams(IMDBDef1.TBL_PERSONA, IMDBDef1.FLD_PERSONA_USERNAMEUTEN, 5, 100, 0);
		IMDB.set_FldCode(IMDBDef1.TBL_PERSONA, IMDBDef1.FLD_PERSONA_PASSWOPERSON, "PASSWOPERSON");
		IMDB.SetFldParams(IMDBDef1.TBL_PERSONA, IMDBDef1.FLD_PERSONA_PASSWOPERSON, 5, 100, 0);
		IMDB.set_FldCode(IMDBDef1.TBL_PERSONA, IMDBDef1.FLD_PERSONA_PASSWO1PERSO, "PASSWO1PERSO");
		IMDB.SetFldParams(IMDBDef1.TBL_PERSONA, IMDBDef1.FLD_PERSONA_PASSWO1PERSO, 5, 100, 0);
		IMDB.set_FldCode(IMDBDef1.TBL_PERSONA, IMDBDef1.FLD_PERSONA_RUOLOPERSONA, "RUOLOPERSONA");
		IMDB.SetFldParams(IMDBDef1.TBL_PERSONA, IMDBDef1.FLD_PERSONA_RUOLOPERSONA, 1, 1, 0);
		IMDB.set_FldCode(IMDBDef1.TBL_PERSONA, IMDBDef1.FLD_PERSONA_NOMESKYPUTEN, "NOMESKYPUTEN");
		IMDB.SetFldParams(IMDBDef1.TBL_PERSONA, IMDBDef1.FLD_PERSONA_NOMESKYPUTEN, 1, 2, 0);
		// Creates the single row that the rest of the form edits.
		IMDB.TblAddNew(IMDBDef1.TBL_PERSONA, 0);
	}
	/// <summary>
	/// Declares the same seven columns under PQSL_PERSONA1_ indexes, in this order: password, name,
	/// surname, username, confirm password, role, NOMESKYPUTEN. DETTAGUTENTE_PERSONA1 links its
	/// literal column numbers 0 to 6 to the TBL_PERSONA fields in exactly this order, so reordering
	/// here would misalign that linking.
	/// </summary>
	private static void Init_PQRY_PERSONA1(IMDBObj IMDB) {
		IMDB.set_TblNumField(IMDBDef1.PQRY_PERSONA1, 7);
		IMDB.set_TblCode(IMDBDef1.PQRY_PERSONA1, "PQRY_PERSONA1");
		IMDB.set_FldCode(IMDBDef1.PQRY_PERSONA1, IMDBDef1.PQSL_PERSONA1_PASSWOPERSON, "PASSWOPERSON");
		IMDB.SetFldParams(IMDBDef1.PQRY_PERSONA1, IMDBDef1.PQSL_PERSONA1_PASSWOPERSON, 5, 100, 0);
		IMDB.set_FldCode(IMDBDef1.PQRY_PERSONA1, IMDBDef1.PQSL_PERSONA1_NOMEPERSONA, "NOMEPERSONA");
		IMDB.SetFldParams(IMDBDef1.PQRY_PERSONA1, IMDBDef1.PQSL_PERSONA1_NOMEPERSONA, 5, 49, 0);
		IMDB.set_FldCode(IMDBDef1.PQRY_PERSONA1, IMDBDef1.PQSL_PERSONA1_COGNNOMEUTEN, "COGNNOMEUTEN");
		IMDB.SetFldParams(IMDBDef1.PQRY_PERSONA1, IMDBDef1.PQSL_PERSONA1_COGNNOMEUTEN, 5, 100, 0);
		IMDB.set_FldCode(IMDBDef1.PQRY_PERSONA1, IMDBDef1.PQSL_PERSONA1_USERNAMEUTEN, "USERNAMEUTEN");
		IMDB.SetFldParams(IMDBDef1.PQRY_PERSONA1, IMDBDef1.PQSL_PERSONA1_USERNAMEUTEN, 5, 100, 0);
		IMDB.set_FldCode(IMDBDef1.PQRY_PERSONA1, IMDBDef1.PQSL_PERSONA1_PASSWO1PERSO, "PASSWO1PERSO");
		IMDB.SetFldParams(IMDBDef1.PQRY_PERSONA1, IMDBDef1.PQSL_PERSONA1_PASSWO1PERSO, 5, 100, 0);
		IMDB.set_FldCode(IMDBDef1.PQRY_PERSONA1, IMDBDef1.PQSL_PERSONA1_RUOLOPERSONA, "RUOLOPERSONA");
		IMDB.SetFldParams(IMDBDef1.PQRY_PERSONA1, IMDBDef1.PQSL_PERSONA1_RUOLOPERSONA, 1, 1, 0);
		IMDB.set_FldCode(IMDBDef1.PQRY_PERSONA1, IMDBDef1.PQSL_PERSONA1_NOMESKYPUTEN, "NOMESKYPUTEN");
		IMDB.SetFldParams(IMDBDef1.PQRY_PERSONA1, IMDBDef1.PQSL_PERSONA1_NOMESKYPUTEN, 1, 2, 0);
		// Adds one row to the query table. PAN_PERSONA_InitQueries hands this table to the panel
		// by its code PQRY_PERSONA1.
		IMDB.TblAddNew(IMDBDef1.PQRY_PERSONA1, 0);
	}
	/// <summary>
	/// Declares a result-set table with the same columns and order. Unlike the two tables above, it
	/// gets no row here; DETTAGUTENTE_PERSONA1 truncates it and adds one linked row per TBL_PERSONA
	/// row.
	/// </summary>
	private static void Init_PQRY_PERSONA1_RS(IMDBObj IMDB) {
		IMDB.set_TblNumField(IMDBDef1.PQRY_PERSONA1_RS, 7);
		IMDB.set_TblCode(IMDBDef1.PQRY_PERSONA1_RS, "PQRY_PERSONA1_RS");
		IMDB.set_FldCode(IMDBDef1.PQRY_PERSONA1_RS, IMDBDef1.PQSL_PERSONA1_PASSWOPERSON, "PASSWOPERSON");
		IMDB.SetFldParams(IMDBDef1.PQRY_PERSONA1_RS, IMDBDef1.PQSL_PERSONA1_PASSWOPERSON, 5, 100, 0);
		IMDB.set_FldCode(IMDBDef1.PQRY_PERSONA1_RS, IMDBDef1.PQSL_PERSONA1_NOMEPERSONA, "NOMEPERSONA");
		IMDB.SetFldParams(IMDBDef1.PQRY_PERSONA1_RS, IMDBDef1.PQSL_PERSONA1_NOMEPERSONA, 5, 49, 0);
		IMDB.set_FldCode(IMDBDef1.PQRY_PERSONA1_RS, IMDBDef1.PQSL_PERSONA1_COGNNOMEUTEN, "COGNNOMEUTEN");
		IMDB.SetFldParams(IMDBDef1.PQRY_PERSONA1_RS, IMDBDef1.PQSL_PERSONA1_COGNNOMEUTEN, 5, 100, 0);
		IMDB.set_FldCode(IMDBDef1.PQRY_PERSONA1_RS, IMDBDef1.PQSL_PERSONA1_USERNAMEUTEN, "USERNAMEUTEN");
		IMDB.SetFldParams(IMDBDef1.PQRY_PERSONA1_RS, IMDBDef1.PQSL_PERSONA1_USERNAMEUTEN, 5, 100, 0);
		IMDB.set_FldCode(IMDBDef1.PQRY_PERSONA1_RS, IMDBDef1.PQSL_PERSONA1_PASSWO1PERSO, "PASSWO1PERSO");
		IMDB.SetFldParams(IMDBDef1.PQRY_PERSONA1_RS, IMDBDef1.PQSL_PERSONA1_PASSWO1PERSO, 5, 100, 0);
		IMDB.set_FldCode(IMDBDef1.PQRY_PERSONA1_RS, IMDBDef1.PQSL_PERSONA1_RUOLOPERSONA, "RUOLOPERSONA");
		IMDB.SetFldParams(IMDBDef1.PQRY_PERSONA1_RS, IMDBDef1.PQSL_PERSONA1_RUOLOPERSONA, 1, 1, 0);
		IMDB.set_FldCode(IMDBDef1.PQRY_PERSONA1_RS, IMDBDef1.PQSL_PERSONA1_NOMESKYPUTEN, "NOMESKYPUTEN");
		IMDB.SetFldParams(IMDBDef1.PQRY_PERSONA1_RS, IMDBDef1.PQSL_PERSONA1_NOMESKYPUTEN, 1, 2, 0);
		}
	/// <summary>
	/// Declares the three columns of the application query, which is handed to PAN_APPLICUTENTE by
	/// its code PQRY_APPLICATION2. The panel's rows come from the Application collection that
	/// ApriPer sets as query 0. The NAME and VERSION triplets (5, 50, 0 and 5, 30, 0) match the
	/// bindings in PAN_APPLICUTENTE_InitFields.
	/// </summary>
	private static void Init_PQRY_APPLICATION2(IMDBObj IMDB) {
		IMDB.set_TblNumField(IMDBDef1.PQRY_APPLICATION2, 3);
		IMDB.set_TblCode(IMDBDef1.PQRY_APPLICATION2, "PQRY_APPLICATION2");
		IMDB.set_FldCode(IMDBDef1.PQRY_APPLICATION2, IMDBDef1.PQSL_APPLICATION2_NAME, "NAME");
		IMDB.SetFldParams(IMDBDef1.PQRY_APPLICATION2, IMDBDef1.PQSL_APPLICATION2_NAME, 5, 50, 0);
		IMDB.set_FldCode(IMDBDef1.PQRY_APPLICATION2, IMDBDef1.PQSL_APPLICATION2_VERSION, "VERSION");
		IMDB.SetFldParams(IMDBDef1.PQRY_APPLICATION2, IMDBDef1.PQSL_APPLICATION2_VERSION, 5, 30, 0);
		IMDB.set_FldCode(IMDBDef1.PQRY_APPLICATION2, IMDBDef1.PQSL_APPLICATION2_SELEZIONATA, "SELEZIONATA");
		// The 5, 9, 0 triplet is the same one passed when the selection field is bound in
		// PAN_APPLICUTENTE_InitFields.
		IMDB.SetFldParams(IMDBDef1.PQRY_APPLICATION2, IMDBDef1.PQSL_APPLICATION2_SELEZIONATA, 5, 9, 0);
		IMDB.TblAddNew(IMDBDef1.PQRY_APPLICATION2, 0);
	}
	/// <summary>
	/// Builds the per-form store at once through SetMainFrm. The parameterless constructor below
	/// skips this, so a caller that uses it must call SetMainFrm or SetSubMainFrm before Init.
	/// </summary>
	public DettagliUtente(MyWebEntryPoint w, IMDBObj imdb) {
		this.SetMainFrm(w, imdb);
	}
	/// <summary>
	/// Every call replaces IMDB with a new store. The new store is sized like the entry point's
	/// store, gets this form's tables from ImdbInit and is chained to that store as master; the
	/// base class then finishes the setup. The i argument is only passed on to the base and plays
	/// no part in building IMDB.
	/// </summary>
	public override void SetMainFrm(WebEntryPoint w, IMDBObj i) {
		IMDB = new IMDBObj();
		// The size is copied from the master store before ImdbInit declares any table into the new
		// one.
		IMDB.set_DBSize(w.IwImdb.IMDB.DBSize());
		ImdbInit(IMDB);
		IMDB.SetMaster(w.IwImdb.IMDB);
		base.SetMainFrm(w, i);
	}
	/// <summary>
	/// Performs the same store setup as SetMainFrm, then takes the base class's sub-form path
	/// instead.
	/// </summary>
	public override void SetSubMainFrm(WebEntryPoint w, IMDBObj i) {
		IMDB = new IMDBObj();
		IMDB.set_DBSize(w.IwImdb.IMDB.DBSize());
		ImdbInit(IMDB);
		IMDB.SetMaster(w.IwImdb.IMDB);
		base.SetSubMainFrm(w, i);
	}

	public DettagliUtente() {
	}
	/// <summary>
	/// Builds the form in a fixed order. First comes the frame tree, then for each panel its Init,
	/// InitFields, InitQueries and RTC configuration. Next, one pass over all frames handles layout
	/// and store binding. Roles, timers, IntFormLoad and a first UpdateControls follow. MainFrm
	/// must be assigned first because PAN_PERSONA_InitFields and PAN_APPLICUTENTE_InitFields read
	/// MainFrm.RTCObj.
	/// </summary>
	public override void Init(WebEntryPoint w, bool flMulti, bool flSubForm) {
		MainFrm = (MyWebEntryPoint)w;
		base.Init(w, flMulti, flSubForm);
		// FormIdx is set right after base.Init. AddMultipleForm, the caption toolbar lookup,
		// ApplyRoles, ActivateTimers, BringToFront and UnloadForm all identify the form by this
		// value.
		FormIdx = MyGlb.FRM_DETTAGUTENTE;

		if (flMulti) {
			MainFrm.AddMultipleForm(this, flSubForm);
		}
		int i;
		// The caller's InitializingQueries value is saved here. Init forces the flag true while
		// the panels and their queries are set up, and restores it twice: after the panels are
		// built and again at the very end.
		bool OldInitializingQueriesVar = MainFrm.InitializingQueries;
		MainFrm.InitializingQueries = true;

		// RTCObj knows the form by this identifier. SelectForm uses it now, and EndModal quotes it
		// in its log message.
		RTCGuid = "5A93988A-24B5-4EEA-A1D0-058DA729E2EF";
		MainFrm.RTCObj.SelectForm(RTCGuid);
		ResModeW = 1;
		ResModeH = 1;
		iVisualFlags = -2081;
		DesignWidth = 740;
		DesignHeight = 646;
		Caption = new IDVariant("Dettagli Utente");
		// Define frames
		Frames = new AFrame[4];
		MainFrm.RTCObj.ConfigureForm(this);
		// Frames[0] stays unset. The tree is root frame 1 with children 2 and 3, and every loop
		// over Frames below starts at index 1.
		Frames[1] = new AFrame(1);
		Frames[1].Parent = this;
		Frames[1].Width = 740;
		Frames[1].Height = 620;
		Frames[1].Vertical = true;
		// The factor 0.535484 equals 332 / 620, the fixed height of frame 2 over the height of
		// frame 1. It matches how the vertical root is split between its two children.
		Frames[1].FormFactor = 0.535484;
		Frames[2] = new AFrame(2);
		Frames[2].Parent = this;
		Frames[1].ChildFrame1 = Frames[2];
		Frames[2].Width = 740;
		Frames[2].Height = 332;
		Frames[2].FrHidden = true;
		Frames[2].Caption = "Persona";
		Frames[2].Parent = this;
		// The fixed heights of the two children, 332 here and 288 for frame 3, sum to 620, the
		// root frame's height.
		Frames[2].FixedHeight = 332;
		// The panel is created with frame index 2, the same index as the frame it is placed in on
		// the next line.
		PAN_PERSONA = new IDPanel((WebEntryPoint)w, this, 2, "PAN_PERSONA");
		Frames[2].Content = PAN_PERSONA;
		PAN_PERSONA.Lockable = false;
		PAN_PERSONA.iLocked = false;
		PAN_PERSONA.set_VisualFlag(8192, true);
		PAN_PERSONA.VS = MainFrm.VisualStyleList;
		PAN_PERSONA.SetRect(-2, 0, 0, 0, 0, 732, 308, 0, 0);
		PAN_PERSONA.SetRTCGuid(-1, 0, "7C4C2385-F51C-48C9-84B2-3164F139BC1F");
		PAN_PERSONA.SetRect(-1, 0, 0, 0, 0, 1896, 196, 3, 3);

		PAN_PERSONA.set_VisualStyle(-1, 0, 1);
		PAN_PERSONA.SetHeaderSize(-1, 0, 0, 32);
		// The entry point's global panel flags are combined with this panel's own bits. The -1
		// passed as the last argument is also used for every per-field SetFlags call in
		// PAN_PERSONA_Init.
		PAN_PERSONA.SetFlags(-1, 0, MainFrm.GlbPanelFlags | 131072 | 262144 | 1048576 | 2097152 | 33554432 | 2 | 1,-1);
		PAN_PERSONA.InitStatus = 1;
		// The order matters here. Init sizes the field list that InitFields then places and binds
		// by index, and InitQueries maps those same indexes to store fields.
		PAN_PERSONA_Init();
		PAN_PERSONA_InitFields();
		PAN_PERSONA_InitQueries();
		MainFrm.RTCObj.ConfigurePanel(this, PAN_PERSONA);
		Frames[3] = new AFrame(3);
		Frames[3].Parent = this;
		Frames[1].ChildFrame2 = Frames[3];
		Frames[3].Width = 740;
		Frames[3].Height = 288;
		Frames[3].FrHidden = true;
		Frames[3].Caption = "Applicazioni Utente";
		Frames[3].Parent = this;
		Frames[3].FixedHeight = 288;
		// The applications panel is built the same way as PAN_PERSONA, but sits in frame 3 and has
		// the row selector turned off.
		PAN_APPLICUTENTE = new IDPanel((WebEntryPoint)w, this, 3, "PAN_APPLICUTENTE");
		Frames[3].Content = PAN_APPLICUTENTE;
		PAN_APPLICUTENTE.ShowRowSelector = false;
		PAN_APPLICUTENTE.Lockable = false;
		PAN_APPLICUTENTE.iLocked = false;
		PAN_APPLICUTENTE.set_VisualFlag(8192, true);
		PAN_APPLICUTENTE.VS = MainFrm.VisualStyleList;
		PAN_APPLICUTENTE.SetRect(-2, 0, 0, 0, 0, 732, 264, 0, 0);
		PAN_APPLICUTENTE.SetRTCGuid(-1, 0, "1E49BC16-281E-4D5A-AB8C-61044FABFF08");
		PAN_APPLICUTENTE.SetRect(-1, 0, 0, 20, 84, 468, 188, 3, 3);

		PAN_APPLICUTENTE.set_VisualStyle(-1, 0, 1);
		PAN_APPLICUTENTE.SetHeaderSize(-1, 0, 0, 40);
		// This flag set differs from PAN_PERSONA's: it has 524288 and 16777216 in place of 262144,
		// 1048576 and 2; both sets share 131072, 2097152, 33554432 and 1.
		PAN_APPLICUTENTE.SetFlags(-1, 0, MainFrm.GlbPanelFlags | 131072 | 524288 | 2097152 | 16777216 | 33554432 | 1, -1);
		PAN_APPLICUTENTE.InitStatus = 1;
		PAN_APPLICUTENTE_Init();
		PAN_APPLICUTENTE_InitFields();
		PAN_APPLICUTENTE_InitQueries();
		MainFrm.RTCObj.ConfigurePanel(this, PAN_APPLICUTENTE);
		HelpFile = "";
		// The first restore of InitializingQueries, once both panels' queries are in place.
		MainFrm.InitializingQueries = OldInitializingQueriesVar;
		// On a smartphone the form is undocked, and both resize modes change from 1 to 3.
		if (MainFrm.IsSmartPhone()) {
			DockType = 0;
			Docked = false;
			ResModeW = 3;
			ResModeH = 3;
		}
		// Gives each panel its entry point and parent, computes its layout and binds it to this
		// form's IMDB, with binding done after layout. Any frame with content gets the collapsable
		// setting from the parameters.
		for (i = 1; i < Frames.Length; i++) {
			if (Frames[i].Content is IDPanel) {
				Frames[i].Content.MainFrm = w;
				Frames[i].Content.Parent = this;
				((IDPanel)Frames[i].Content).CalcLayout();
				((IDPanel)Frames[i].Content).SetDOIMDB(IMDB);
			}
			if (Frames[i].Content is OBook) {
				Frames[i].Content.MainFrm = w;
			}
			if (Frames[i].Content != null) {
				Frames[i].Content.Collapsable = w.ParamsObj().UseCollapsableFrames;
			}
			// A HasCaptionToolbar value of -1 means the value is still undecided; only in that
			// case is CmdObj asked, using form index, frame index and content code.
			if (Frames[i].Content != null && Frames[i].HasCaptionToolbar == -1) {
				Frames[i].HasCaptionToolbar = MainFrm.CmdObj.HasCaptionToolbar(FormIdx, Frames[i].Index, Frames[i].Content.Code);
			}
		}
		// A second, separate pass asks every field of every panel to update its sub-frame. It runs
		// only after the first loop has set up layout and binding for all frames.
		for (i = 1; i < Frames.Length; i++) {
			if (Frames[i].Content is IDPanel) {
				for (int Bind = 0; Bind < ((IDPanel)Frames[i].Content).UFields(); Bind ++) {
					((IDPanel)Frames[i].Content).bFields(Bind).UpdateSubFrame();
				}
			}
		}
		// Selects tab 1 on any frame whose content is a tab view. The two frames given content in
		// this form hold panels.
		for (i = 1; i < Frames.Length; i++) {
			if (Frames[i].Content is OTabView) {
				((OTabView)Frames[i].Content).SelectTab(1, true);
			}
		}
		// The original size is frame 1's size plus padding. For example, the original width is 740
		// plus the horizontal padding.
		OrgWidth = (Frames[1].Width + GetPadding(false));
		OrgHeight = (Frames[1].Height + GetPadding(true));
		FocusPriority = 0;
		ActiveElement = "";
		MainFrm.RolObj.ApplyRoles(FormIdx, this);
		MainFrm.TimerObj.ActivateTimers(FormIdx, true);
		// IntFormLoad runs after both panels exist because it rewrites PAN_PERSONA's role value
		// list, which PAN_PERSONA_InitFields filled earlier.
		IntFormLoad();
		// A top-level form is resized to the screen unless true popups are enabled. If the form is
		// opened as a popup, it is resized even when true popups are on.
		if (!flSubForm) {
			if (!(MainFrm.ParamsObj().TruePopup) || OpenAs == AppLib.OpenType.OpenAsPopup) {
				Resize(w.ScreenW(), w.ScreenH());
			}
		}
		if (OpenAs == AppLib.OpenType.OpenAsPopup || OpenAs == AppLib.OpenType.OpenAsMDIChild) {
			SetMaximize();
		}
		// JustLoaded makes the UpdateControls call below rebuild the persona result set even
		// though TBL_PERSONA reports no change yet.
		JustLoaded = true;
		UpdateControls();
		// The second restore of InitializingQueries, after the first UpdateControls has run.
		MainFrm.InitializingQueries = OldInitializingQueriesVar;
	}
	/// <summary>
	/// This form handles no commands: every index falls through to the empty default, and
	/// TimerTickCB below does the same for timers.
	/// </summary>
	public override void CmdClickCB(int CmdIdx) {
		switch (CmdIdx) {
		default:
			break;
		}
	}
	public override void TimerTickCB(int TimerIdx) {
		switch (TimerIdx) {
		default:
			break;
		}
	}
	/// <summary>
	/// Rebuilds the persona result set when TBL_PERSONA reports a change or the form has just
	/// loaded, then refreshes both panels. Any exception is logged to DTTObj instead of being
	/// raised. JustLoaded is cleared and the caption reset whether or not an exception occurred.
	/// </summary>
	public override void UpdateControls() {
		try {
			if (IMDB.TblModified(IMDBDef1.TBL_PERSONA, 1) || JustLoaded) {
				DETTAGUTENTE_PERSONA1();
			}
			PAN_PERSONA.UpdatePanel((WebEntryPoint)MainFrm);
			PAN_APPLICUTENTE.UpdatePanel((WebEntryPoint)MainFrm);
		}
		catch(Exception e) {
			MainFrm.DTTObj.AddException("", "DettagliUtente.UpdateControls", "Exception during UpdateControls", e);
		}
		// JustLoaded is cleared even after a failure. Later calls therefore rebuild only when
		// TBL_PERSONA reports a change.
		JustLoaded = false;
		DOSetCaption();
		base.UpdateControls();
	}
	/// <summary>
	/// Passes the caller index and the result to IntEndModal, with CancelVar as the flag it may
	/// set. When that flag comes back true and MainFrm is set, a level-3 message quoting RTCGuid
	/// and the caption is logged.
	/// </summary>
	public override void EndModal(int CallerIdx, bool flRis) {
		IDVariant CancelVar = new IDVariant();
		IntEndModal(new IDVariant(CallerIdx), new IDVariant(flRis), CancelVar);
		if (CancelVar.isTrue() && MainFrm != null) {
			MainFrm.DTTObj.AddMsg(3, RTCGuid, 26, "Form.EndModal", "Form " + Caption + " canceled further processing after EndModal event");
		}
	}
	// Generic OBook search function
	public override CIDREObj SearchBook(string Code) {
		return null;
	}
	/// <summary>
	/// Returns true only for instances of this form class or of classes derived from it.
	/// </summary>
	public static bool IsMyInstance(Object obj) {
		return (obj is DettagliUtente);
	}
	/// <summary>
	/// Returns the short type name when FullName is false, otherwise the namespace-qualified name.
	/// </summary>
	public static string GetClassName(bool FullName) {
		if (!FullName) {
			return typeof(DettagliUtente).Name;
		}
		else {
			return typeof(DettagliUtente).FullName;
		}
	}
	// Form general function =============================================
	void IntFormLoad() {
        // Error handler
        try{
			// Initialize combo boxes
			PAN_PERSONA.ClearValueList(PFL_PERSONA_RUOLO);
			// Adds a role item whose value is the RTC constant with default 1. Its label depends
			// on which of 1, 2 or 5 that constant equals, each case using the name of the matching
			// constant. For example, if the constant still returns 1, the label is the constant
			// name with default text Amministratore Dominio; if it matches none of the three, the
			// label is an empty IDVariant's text.
			PAN_PERSONA.SetValueListItem(PFL_PERSONA_RUOLO, MainFrm.RTCObj.GetConst("44272571-149D-4A53-B518-D111EF69FBA4", new IDVariant(1)), ((MainFrm.RTCObj.GetConst("44272571-149D-4A53-B518-D111EF69FBA4", new IDVariant(1)).equals(new IDVariant(1)))? (MainFrm.RTCObj.GetConstName("44272571-149D-4A53-B518-D111EF69FBA4", new IDVariant("Amministratore Dominio"))):((MainFrm.RTCObj.GetConst("44272571-149D-4A53-B518-D111EF69FBA4", new IDVariant(1)).equals(new IDVariant(2)))? (MainFrm.RTCObj.GetConstName("D15934D6-52BD-4742-8855-E0343D27F113", new IDVariant("Amministratore Applicazione"))):((MainFrm.RTCObj.GetConst("44272571-149D-4A53-B518-D111EF69FBA4", new IDVariant(1)).equals(new IDVariant(5)))? (MainFrm.RTCObj.GetConstName("B4D77B7F-96A3-447F-9C67-AFE2956EB89F", new IDVariant("Utente Anonimo"))):(new IDVariant())))).stringValue(), new IDVariant("").stringValue(), new IDVariant("").stringValue(), new IDVariant(-1).intValue());
			// Builds the second item the same way from the constant with default 2. After the list
			// was cleared, only these two entries remain. The item for 5, added by
			// PAN_PERSONA_InitFields, is not added again here.
			PAN_PERSONA.SetValueListItem(PFL_PERSONA_RUOLO, MainFrm.RTCObj.GetConst("D15934D6-52BD-4742-8855-E0343D27F113", new IDVariant(2)), ((MainFrm.RTCObj.GetConst("D15934D6-52BD-4742-8855-E0343D27F113", new IDVariant(2)).equals(new IDVariant(1)))? (MainFrm.RTCObj.GetConstName("44272571-149D-4A53-B518-D111EF69FBA4", new IDVariant("Amministratore Dominio"))):((MainFrm.RTCObj.GetConst("D15934D6-52BD-4742-8855-E0343D27F113", new IDVariant(2)).equals(new IDVariant(2)))? (MainFrm.RTCObj.GetConstName("D15934D6-52BD-4742-8855-E0343D27F113", new IDVariant("Amministratore Applicazione"))):((MainFrm.RTCObj.GetConst("D15934D6-52BD-4742-8855-E0343D27F113", new IDVariant(2)).equals(new IDVariant(5)))? (MainFrm.RTCObj.GetConstName("B4D77B7F-96A3-447F-9C67-AFE2956EB89F", new IDVariant("Utente Anonimo"))):(new IDVariant())))).stringValue(), new IDVariant("").stringValue(), new IDVariant("").stringValue(), new IDVariant(-1).intValue());
		}
		catch(Exception exc) {
			// Any failure while loading is handed to ErrObj under the name Load, and the form goes
			// on without the role list.
			MainFrm.ErrObj.ProcError("DettagliUtente", "Load", exc);
		}
	}
	/// <summary>
	/// Runs through DynamicProperties for PAN_APPLICUTENTE only. It takes the Application behind
	/// the panel's current row and, when that Application is marked selected, sets a background
	/// colour on field section 2. Selection comes from ApriPer, which sets it from
	/// CanHandleApplication on every Application in ROOTSYSTEM.
	/// </summary>
	void PAN_APPLICUTENTE_DynamicProperties() {
        // Error handler
        try{
			Application Ap = null;
			Ap = (Application)PAN_APPLICUTENTE.pDocument();
			if (Ap != null && Ap.Selected()) {
				// The colour is built by Glb.RGB from 255, 255, 87 and 100 and applied to section
				// 2, the section that holds the panel's five fields.
				PAN_APPLICUTENTE.set_BackgroundColor(2, new IDVariant(Glb.RGB(new IDVariant(255).intValue(), new IDVariant(255).intValue(), new IDVariant(87).intValue(), new IDVariant(100).intValue())).intValue());
			}
		}
		catch(Exception exc) {
			MainFrm.ErrObj.ProcError("DettagliUtente", "ApplicazioniUtenteOnDynamicProperties", exc);
		}
	}
	// Public Sub ===================================================
	public int ApriPer(User Ut) {
        // Error handler
        try{
			// Prepares the form for one user and returns 0, or -1 after logging an exception. The
			// caption, the username focus and the back-button change apply only to a user whose ID
			// is empty. Button flags, panel locking and the role field's editability then depend
			// on two things: whether Ut is the logged-in user object itself, and whether the
			// logged-in role equals the constant with default 1.
			MainFrm.BringToFront(FormIdx);
			EDITINGUSER = Ut;
			// An empty ID marks a user not yet saved. BottoneConferma applies the same test when
			// it decides to call Init on the user and add it to USERS.
			if (EDITINGUSER.getID().equals(new IDVariant(""), true)) {
				Caption = MainFrm.RTCObj.GetConst("8CFFCC75-F0AD-47B5-8ADB-45993B25F6CD", new IDVariant("Registrazione nuovo account"));
				// The comparison is by reference, so it holds only when the form edits the exact
				// object held as CURRENTUSER. The flag expression here always yields 0, because
				// IDVariant(0) is false.
				if (EDITINGUSER == MainFrm.CURRENTUSER) {
					PAN_PERSONA.SetFlags(2, PFL_PERSONA_BOTTONANNUL1, ((new IDVariant(0).isTrue())? 2:0), 2);
				}
				PAN_PERSONA.SetInput(-1, PFL_PERSONA_USERNAME, 2, true);
			}
			// The logout button's flag 2 is set only for the logged-in user editing an already
			// saved account; everyone else gets 0.
			PAN_PERSONA.SetFlags(2, PFL_PERSONA_BOTTONLOGOUT, ((EDITINGUSER == MainFrm.CURRENTUSER && EDITINGUSER.getID().compareTo(new IDVariant(""), true) != 0)? 2:0), 2);
			IMDB.set_Value(IMDBDef1.TBL_PERSONA, IMDBDef1.FLD_PERSONA_USERNAMEUTEN, 0, EDITINGUSER.getUSERNAME());
			// A stored password is never shown. The literal ??? is written into both password
			// fields so that the confirmation check passes unchanged. BottoneConferma treats ???
			// as "not changed" and keeps the stored password.
			if (EDITINGUSER.getPASSWORD().compareTo(new IDVariant(""), true) != 0) {
				IMDB.set_Value(IMDBDef1.TBL_PERSONA, IMDBDef1.FLD_PERSONA_PASSWOPERSON, 0, new IDVariant("???"));
				IMDB.set_Value(IMDBDef1.TBL_PERSONA, IMDBDef1.FLD_PERSONA_PASSWO1PERSO, 0, IMDB.Value(IMDBDef1.TBL_PERSONA, IMDBDef1.FLD_PERSONA_PASSWOPERSON, 0));
			}
			else {
				// With no stored password, only the first field gets ???, and the confirm field
				// keeps its current value. The equality check in BottoneConferma then requires the
				// two fields to be made equal before a save. The password field switches to style
				// 13, and the label's flag 2 is set because IDVariant(-1) is true.
				IMDB.set_Value(IMDBDef1.TBL_PERSONA, IMDBDef1.FLD_PERSONA_PASSWOPERSON, 0, new IDVariant("???"));
				PAN_PERSONA.set_VisualStyle(2, PFL_PERSONA_PASSWORD, new IDVariant(13).intValue());
				PAN_PERSONA.SetFlags(2, PFL_PERSONA_LABELPASSWOR, ((new IDVariant(-1).isTrue())? 2:0), 2);
			}
			IMDB.set_Value(IMDBDef1.TBL_PERSONA, IMDBDef1.FLD_PERSONA_NOMEPERSONA, 0, EDITINGUSER.getNAME());
			IMDB.set_Value(IMDBDef1.TBL_PERSONA, IMDBDef1.FLD_PERSONA_COGNNOMEUTEN, 0, EDITINGUSER.getLASTNAME());
			IMDB.set_Value(IMDBDef1.TBL_PERSONA, IMDBDef1.FLD_PERSONA_RUOLOPERSONA, 0, EDITINGUSER.getROLE());
			// The NOMESKYPUTEN column carries the can-create-app value. It is bound to the
			// CREANUOVEAPP field, whose value list holds -1 for true and 0 for false.
			IMDB.set_Value(IMDBDef1.TBL_PERSONA, IMDBDef1.FLD_PERSONA_NOMESKYPUTEN, 0, EDITINGUSER.getCANCREATEAPP());
			// All three conditions must hold: the edited user is already saved, the logged-in role
			// equals the constant with default 1, and the edited user's role equals the constant
			// with default 2. Only then is the applications panel made visible and filled.
			if ((EDITINGUSER.getID().compareTo(new IDVariant(""), true) != 0&&MainFrm.UserRole().equals(MainFrm.RTCObj.GetConst("44272571-149D-4A53-B518-D111EF69FBA4", new IDVariant(1)), true))&&EDITINGUSER.getROLE().equals(MainFrm.RTCObj.GetConst("D15934D6-52BD-4742-8855-E0343D27F113", new IDVariant(2)), true)) {
				PAN_APPLICUTENTE.Visible = (new IDVariant(-1).isTrue());
				for (IEnumerator Iterator_1 = MainFrm.ROOTSYSTEM.APPLICATIONS.GetLoopCollection().GetEnumerator(); Iterator_1.MoveNext(); ) {
					Application Ap = (Application)Iterator_1.Current;
					// The selection flag lives on the Application objects shared in ROOTSYSTEM,
					// not on a copy. PAN_APPLICUTENTE_DynamicProperties and the link sync in
					// BottoneConferma both read it back from there.
					Ap.SetSelected(EDITINGUSER.CanHandleApplication(Ap));
				}
				// The whole APPLICATIONS collection becomes query 0 of the panel, and each
				// Application is one row.
				PAN_APPLICUTENTE.SetQueryCollection(0, MainFrm.ROOTSYSTEM.APPLICATIONS, (new IDVariant(-1).isTrue()));
			}
			// The confirm button's flag 2 is set when the user edits their own account or the
			// logged-in role equals the constant with default 1.
			PAN_PERSONA.SetFlags(2, PFL_PERSONA_BOTTONCONFE1, ((EDITINGUSER == MainFrm.CURRENTUSER || MainFrm.UserRole().equals(MainFrm.RTCObj.GetConst("44272571-149D-4A53-B518-D111EF69FBA4", new IDVariant(1)), true))? 2:0), 2);
			// The panel is locked in exactly the cases where the line above clears the confirm
			// flag: another user's account, with a role other than the constant with default 1.
			PAN_PERSONA.set_Locked((EDITINGUSER != MainFrm.CURRENTUSER && MainFrm.UserRole().compareTo(MainFrm.RTCObj.GetConst("44272571-149D-4A53-B518-D111EF69FBA4", new IDVariant(1)), true) != 0));
			// The role field gets flag 1 for a new account, or when the logged-in role equals the
			// constant with default 1; otherwise flag 1 is cleared.
			PAN_PERSONA.SetFlags(2, PFL_PERSONA_RUOLO, ((EDITINGUSER.getID().equals(new IDVariant(""), true) || MainFrm.UserRole().equals(MainFrm.RTCObj.GetConst("44272571-149D-4A53-B518-D111EF69FBA4", new IDVariant(1)), true))? 1:0), 1);
			return 0;
		}
		catch(Exception exc) {
			MainFrm.ErrObj.ProcError("DettagliUtente", "ApriPer", exc);
			return -1;
		}
	}
	int BottoneLogout() {
        // Error handler
        try{
			// Overwrites the saved password setting before the session ends. BottoneConferma
			// stores the username under the same first key.
			MainFrm.SaveSetting(new IDVariant("IDManager"), new IDVariant("password"), new IDVariant(""));
			// Session.Abandon ends the ASP.NET session once the current request completes, and the
			// redirect is issued in that same request.
			HttpContext.Current.Session.Abandon();
			MainFrm.Redirect(new IDVariant("/IDManager/IDManager.aspx").stringValue());
			return 0;
		}
		catch(Exception exc) {
			MainFrm.ErrObj.ProcError("DettagliUtente", "BottoneLogout", exc);
			return -1;
		}
	}
	/// <summary>
	/// Undoes pending changes on the applications panel, then unloads the form without copying
	/// anything into EDITINGUSER. Returns 0, or -1 after logging an exception.
	/// </summary>
	int BottoneIndietro() {
        // Error handler
        try{
			PAN_APPLICUTENTE.PanelCommand(AppLib.PanelCommands.PanelUndo);
			MainFrm.UnloadForm(FormIdx, (new IDVariant(0).isTrue()));
			return 0;
		}
		catch(Exception exc) {
			MainFrm.ErrObj.ProcError("DettagliUtente", "BottoneIndietro", exc);
			return -1;
		}
	}
	/// <summary>
	/// Checks row 0 in a fixed order and stops at the first failure. On failure it sets an alert
	/// and moves input to the offending field, still returning 0. Only when every check passes does
	/// it copy the row into EDITINGUSER, sync application links and call SaveToDB. An exception is
	/// logged and returns -1.
	/// </summary>
	int BottoneConferma() {
        // Error handler
        try{
			// The username must have at least 8 characters. Seven characters fail and eight pass,
			// because the comparison is strictly less than 8.
			if (IDL.Length(IMDB.Value(IMDBDef1.TBL_PERSONA, IMDBDef1.FLD_PERSONA_USERNAMEUTEN, 0)).compareTo(new IDVariant(8), true) < 0) {
				MainFrm.AlertMessage = MainFrm.RTCObj.GetConst("8309A531-C2BF-4905-BC19-2AA8171FF1C8", new IDVariant("Lo User Name indicato è troppo corto, almeno otto caratteri"));
				PAN_PERSONA.SetInput(-1, PFL_PERSONA_USERNAME, 2, true, (new IDVariant(-1).isTrue()));
				return 0;
			}
			// The two password fields are compared as text, and ??? counts as an ordinary value.
			// An untouched pair of ??? placeholders therefore matches.
			if (IMDB.Value(IMDBDef1.TBL_PERSONA, IMDBDef1.FLD_PERSONA_PASSWOPERSON, 0).compareTo(IMDB.Value(IMDBDef1.TBL_PERSONA, IMDBDef1.FLD_PERSONA_PASSWO1PERSO, 0), true) != 0) {
				MainFrm.AlertMessage = MainFrm.RTCObj.GetConst("A5865BC6-E1A6-4BE2-9234-D4EEC47021ED", new IDVariant("La password indicata non corrisponde"));
				PAN_PERSONA.SetInput(-1, PFL_PERSONA_CONFERMAPWD, 2, true, (new IDVariant(-1).isTrue()));
				return 0;
			}
			// The length check applies only when the confirm field is not the ??? placeholder. An
			// unchanged stored password (??? in both fields, length 3) passes, while a typed abc
			// in both fields is rejected as shorter than 8.
			if (IDL.Length(IMDB.Value(IMDBDef1.TBL_PERSONA, IMDBDef1.FLD_PERSONA_PASSWOPERSON, 0)).compareTo(new IDVariant(8), true) < 0 && IMDB.Value(IMDBDef1.TBL_PERSONA, IMDBDef1.FLD_PERSONA_PASSWO1PERSO, 0).compareTo(new IDVariant("???"), true) != 0) {
				MainFrm.AlertMessage = MainFrm.RTCObj.GetConst("25385202-839F-46C5-8530-1CFE8C64D1E2", new IDVariant("La password indicata è troppo corta, almeno otto caratteri"));
				PAN_PERSONA.SetInput(-1, PFL_PERSONA_PASSWORD, 2, true, (new IDVariant(-1).isTrue()));
				return 0;
			}
			if (IMDB.Value(IMDBDef1.TBL_PERSONA, IMDBDef1.FLD_PERSONA_COGNNOMEUTEN, 0).equals(new IDVariant(""), true)) {
				MainFrm.AlertMessage = MainFrm.RTCObj.GetConst("28FCE557-E709-47CE-861C-95B7CABAAA24", new IDVariant("Devi indicare un cognome"));
				PAN_PERSONA.SetInput(-1, PFL_PERSONA_COGNOME, 2, true, (new IDVariant(-1).isTrue()));
				return 0;
			}
			if (IMDB.Value(IMDBDef1.TBL_PERSONA, IMDBDef1.FLD_PERSONA_NOMEPERSONA, 0).equals(new IDVariant(""), true)) {
				MainFrm.AlertMessage = MainFrm.RTCObj.GetConst("33DC51FB-334A-4D06-B015-CDAE94FAAA35", new IDVariant("Devi indicare un nome"));
				PAN_PERSONA.SetInput(-1, PFL_PERSONA_NOME, 2, true, (new IDVariant(-1).isTrue()));
				return 0;
			}
			// The role is tested with IsNull rather than compared to an empty value, since the
			// role field uses the 1, 1, 0 parameters instead of the text ones.
			if (IDL.IsNull(IMDB.Value(IMDBDef1.TBL_PERSONA, IMDBDef1.FLD_PERSONA_RUOLOPERSONA, 0))) {
				MainFrm.AlertMessage = MainFrm.RTCObj.GetConst("0BEC7564-8B36-41E6-A66D-868ED8BD777D", new IDVariant("Devi indicare un ruolo utente"));
				PAN_PERSONA.SetInput(-1, PFL_PERSONA_RUOLO, 2, true, (new IDVariant(-1).isTrue()));
				return 0;
			}
			// Counts every other user whose username equals the entered one; EDITINGUSER is
			// skipped by reference, so keeping one's own name is allowed. Any count above 0
			// rejects the save.
			IDVariant Count = new IDVariant(0);
			for (IEnumerator Iterator_1 = MainFrm.ROOTSYSTEM.USERS.GetLoopCollection().GetEnumerator(); Iterator_1.MoveNext(); ) {
				User U = (User)Iterator_1.Current;
				if (U.getUSERNAME().equals(IMDB.Value(IMDBDef1.TBL_PERSONA, IMDBDef1.FLD_PERSONA_USERNAMEUTEN, 0), true)&&U != EDITINGUSER) {
					Count = IDL.Add(Count, new IDVariant(1));
				}
			}
			if (Count.compareTo(new IDVariant(0), true) > 0) {
				MainFrm.AlertMessage = MainFrm.RTCObj.GetConst("511EC8B6-AAC1-4EA1-B439-78E2D43A6E0C", new IDVariant("Lo User Name che hai scelto non è disponibile"));
				PAN_PERSONA.SetInput(-1, PFL_PERSONA_USERNAME, 2, true, (new IDVariant(-1).isTrue()));
				return 0;
			}
			// NewUser records whether the ID was empty before Init runs. The final branch uses it
			// to open the next form only after a first registration.
			IDVariant NewUser = new IDVariant(0);
			if (EDITINGUSER.getID().equals(new IDVariant(""), true)) {
				NewUser = new IDVariant(-1);
				// The new user is initialised and added to ROOTSYSTEM.USERS before any field is
				// copied in.
				EDITINGUSER.Init();
				MainFrm.ROOTSYSTEM.USERS.Add(EDITINGUSER);
			}
			SimpleCrypter Crypt = null;
			Crypt = new SimpleCrypter();
			EDITINGUSER.setUSERNAME(IMDB.Value(IMDBDef1.TBL_PERSONA, IMDBDef1.FLD_PERSONA_USERNAMEUTEN, 0));
			// The entered text is encrypted and stored when it is not the ??? placeholder, or when
			// the user has no stored password yet. Otherwise the stored password stays as it is.
			if (IMDB.Value(IMDBDef1.TBL_PERSONA, IMDBDef1.FLD_PERSONA_PASSWOPERSON, 0).compareTo(new IDVariant("???"), true) != 0 || EDITINGUSER.getPASSWORD().equals(new IDVariant(""), true)) {
				EDITINGUSER.setPASSWORD(new IDVariant(Crypt.Encrypt(new IDVariant("<ENCRYPTION_KEY>").stringValue(), IMDB.Value(IMDBDef1.TBL_PERSONA, IMDBDef1.FLD_PERSONA_PASSWOPERSON, 0).stringValue())));
			}
			EDITINGUSER.setLASTNAME(IMDB.Value(IMDBDef1.TBL_PERSONA, IMDBDef1.FLD_PERSONA_COGNNOMEUTEN, 0));
			EDITINGUSER.setNAME(IMDB.Value(IMDBDef1.TBL_PERSONA, IMDBDef1.FLD_PERSONA_NOMEPERSONA, 0));
			EDITINGUSER.setROLE(IMDB.Value(IMDBDef1.TBL_PERSONA, IMDBDef1.FLD_PERSONA_RUOLOPERSONA, 0));
			EDITINGUSER.setCANCREATEAPP(IMDB.Value(IMDBDef1.TBL_PERSONA, IMDBDef1.FLD_PERSONA_NOMESKYPUTEN, 0));
			// Links are synced only when ApriPer made the applications panel visible. In every
			// other case the user's APPLICAUSERS are left as they were.
			if (PAN_APPLICUTENTE.Visible) {
				for (IEnumerator Iterator_1 = MainFrm.ROOTSYSTEM.APPLICATIONS.GetLoopCollection().GetEnumerator(); Iterator_1.MoveNext(); ) {
					Application Ap = (Application)Iterator_1.Current;
					ApplicationUser AU = null;
					// Finds the user's link for this application by matching IDAPPLICAZIO to the
					// Application ID, stopping at the first match.
					for (IEnumerator Iterator_2 = EDITINGUSER.APPLICAUSERS.GetLoopCollection().GetEnumerator(); Iterator_2.MoveNext(); ) {
						ApplicationUser Itm = (ApplicationUser)Iterator_2.Current;
						if (Itm.getIDAPPLICAZIO().equals(Ap.getID(), true)) {
							AU = Itm;
							break;
						}
					}
					// Selecting an application that has no link creates an ApplicationUser on this
					// form's IMDB. The new link is initialised, given the application ID and added
					// to the user.
					if (Ap.Selected() && AU == null) {
						AU = new ApplicationUser(MainFrm, IMDB);
						AU.Init();
						AU.setIDAPPLICAZIO(Ap.getID());
						EDITINGUSER.APPLICAUSERS.Add(AU);
					}
					// Clearing an application that has a link marks that link Deleted; the link is
					// not removed from APPLICAUSERS.
					if (!Ap.Selected() && AU != null)  {
						AU.Deleted = (new IDVariant(-1).isTrue());
					}
				}
			}
			// On a successful save, the form is unloaded first. If the logged-in user was edited,
			// their session role is updated from the row. If that user was also new, the username
			// is saved to settings and the applications list form is shown.
			if (EDITINGUSER.SaveToDB()) {
				MainFrm.UnloadForm(FormIdx, (new IDVariant(0).isTrue()));
				if (EDITINGUSER == MainFrm.CURRENTUSER) {
					MainFrm.set_UserRole(IMDB.Value(IMDBDef1.TBL_PERSONA, IMDBDef1.FLD_PERSONA_RUOLOPERSONA, 0));
				}
				if (NewUser.isTrue()&&EDITINGUSER == MainFrm.CURRENTUSER) {
					MainFrm.SaveSetting(new IDVariant("IDManager"), new IDVariant("username"), IMDB.Value(IMDBDef1.TBL_PERSONA, IMDBDef1.FLD_PERSONA_USERNAMEUTEN, 0));
					MainFrm.Show(MyGlb.FRM_ELENCOAPPLIC, new IDVariant(0).intValue(), this);
				}
			}
			else {
				// The error text comes from the user's own document error, falling back to the
				// ROOTSYSTEM error when that is empty. It is then put into the |1 slot of the
				// message.
				IDVariant ErrMsg = null;
				ErrMsg = MainFrm.GetDocError(EDITINGUSER);
				if (ErrMsg.equals(new IDVariant(""), true)) {
					ErrMsg = MainFrm.GetDocError(MainFrm.ROOTSYSTEM);
				}
				MainFrm.AlertMessage = IDL.FormatMessage(MainFrm.RTCObj.GetConst("AAEE3C96-5149-4095-BB00-A61FE4B49E33", new IDVariant("Impossibile salvare l'utente.\nErrore: |1")), ErrMsg);
			}
			return 0;
		}
		catch(Exception exc) {
			MainFrm.ErrObj.ProcError("DettagliUtente", "BottoneConferma", exc);
			return -1;
		}
	}
	/// <summary>
	/// Rebuilds PQRY_PERSONA1_RS as a mirror of TBL_PERSONA. For each source row it adds a result
	/// row, links the two rows, and links result column k to the source field in position k of
	/// Init_PQRY_PERSONA1. With the single row TBL_PERSONA holds, the loop runs once.
	/// </summary>
	void DETTAGUTENTE_PERSONA1() {
		// Truncating first keeps repeated calls from UpdateControls from piling up rows.
		IMDB.TblTruncate(IMDBDef1.PQRY_PERSONA1_RS);
		IMDB.TblMoveFirst(IMDBDef1.TBL_PERSONA, 0);
		while (!(IMDB.Eof(IMDBDef1.TBL_PERSONA, 0))) {
			IMDB.TblAddNew(IMDBDef1.PQRY_PERSONA1_RS, 0);
			IMDB.TblLinkRow(IMDBDef1.PQRY_PERSONA1_RS, 0, IMDBDef1.TBL_PERSONA, 0);

			IMDB.TblLinkField(IMDBDef1.PQRY_PERSONA1_RS, 0, 0, IMDBDef1.TBL_PERSONA, IMDBDef1.FLD_PERSONA_PASSWOPERSON, 0);
			  
			IMDB.TblLinkField(IMDBDef1.PQRY_PERSONA1_RS, 1, 0, IMDBDef1.TBL_PERSONA, IMDBDef1.FLD_PERSONA_NOMEPERSONA, 0);
			  
			IMDB.TblLinkField(IMDBDef1.PQRY_PERSONA1_RS, 2, 0, IMDBDef1.TBL_PERSONA, IMDBDef1.FLD_PERSONA_COGNNOMEUTEN, 0);
			  
			IMDB.TblLinkField(IMDBDef1.PQRY_PERSONA1_RS, 3, 0, IMDBDef1.TBL_PERSONA, IMDBDef1.FLD_PERSONA_USERNAMEUTEN, 0);
			  
			IMDB.TblLinkField(IMDBDef1.PQRY_PERSONA1_RS, 4, 0, IMDBDef1.TBL_PERSONA, IMDBDef1.FLD_PERSONA_PASSWO1PERSO, 0);
			  
			IMDB.TblLinkField(IMDBDef1.PQRY_PERSONA1_RS, 5, 0, IMDBDef1.TBL_PERSONA, IMDBDef1.FLD_PERSONA_RUOLOPERSONA, 0);
			  
			IMDB.TblLinkField(IMDBDef1.PQRY_PERSONA1_RS, 6, 0, IMDBDef1.TBL_PERSONA, IMDBDef1.FLD_PERSONA_NOMESKYPUTEN, 0);
			  
			IMDB.TblMoveNext(IMDBDef1.TBL_PERSONA, 0);
			// Checking Eof inside the loop lets the method rewind TBL_PERSONA to its first row
			// before leaving, so the source cursor is never left past the end.
			if (IMDB.Eof(IMDBDef1.TBL_PERSONA, 0)) {
				IMDB.TblMoveFirst(IMDBDef1.TBL_PERSONA, 0);
				break;
			}
		}
		// The result set's cursor is also left on its first row, which is the row PAN_PERSONA
		// reads through query 0.
		IMDB.TblMoveFirst(IMDBDef1.PQRY_PERSONA1_RS, 0);
	}
	// Form's own CB functions ==============================================
	public override void IntFormUnload(IDVariant Cancel, IDVariant Confirm) {
	}
	public override void Form_Activate() {
	}
	public override void Form_Deactivate(IDVariant Cancel) {
	}
	void IntEndModal(IDVariant LookupForm, IDVariant Result, IDVariant Cancel) {
	}
	public override void OnChangeDocument(IDDocument OldDocument) {
	}
	public override void OnSendMessage(IDVariant Message, WebForm Sender, IDDocument Doc, IDVariant Par1, IDVariant Par2, IDVariant Par3, IDVariant Par4) {
	}
	// Panels Events
	void PAN_PERSONA_OnPanelCommand(IDVariant Command, IDVariant Cancel, IDVariant UserOperation) {
		// Panel commands are not handled here; they are forwarded unchanged to the entry point,
		// together with the panel that raised them.
		MainFrm.OnPanelCommand(PAN_PERSONA, Command, Cancel, UserOperation);
	}
	/// <summary>
	/// Each button records the active panel and field, runs its handler and sets Cancel after the
	/// handler returns. The three tests are independent, but at most one can match because indexes
	/// 11, 12 and 13 differ.
	/// </summary>
	void PAN_PERSONA_CellActivated(IDVariant ColIndex, IDVariant Cancel) {
		if (ColIndex.intValue() == PFL_PERSONA_BOTTONLOGOUT) {
			IdxPanelActived = ((WebFrame)PAN_PERSONA).FrIndex;
			IdxFieldActived = ColIndex.intValue();
			BottoneLogout();
			Cancel.set(IDVariant.TRUE);
		}
		if (ColIndex.intValue() == PFL_PERSONA_BOTTONANNUL1) {
			IdxPanelActived = ((WebFrame)PAN_PERSONA).FrIndex;
			IdxFieldActived = ColIndex.intValue();
			BottoneIndietro();
			Cancel.set(IDVariant.TRUE);
		}
		if (ColIndex.intValue() == PFL_PERSONA_BOTTONCONFE1) {
			IdxPanelActived = ((WebFrame)PAN_PERSONA).FrIndex;
			IdxFieldActived = ColIndex.intValue();
			BottoneConferma();
			Cancel.set(IDVariant.TRUE);
		}
	}
	/// <summary>
	/// The persona panel has no cell or row validation. These hooks only exist so that ValidateCell
	/// and ValidateRow have a target.
	/// </summary>
	void PAN_PERSONA_ValidateCell(IDVariant ColIndex, IDVariant CellModified, IDVariant Cancel, IDVariant FldWasModified, IDVariant RowWasModified, IDVariant IsInsert) {
	}
	void PAN_PERSONA_ValidateRow(IDVariant Cancel) {
	}
	void PAN_APPLICUTENTE_OnPanelCommand(IDVariant Command, IDVariant Cancel, IDVariant UserOperation) {
		MainFrm.OnPanelCommand(PAN_APPLICUTENTE, Command, Cancel, UserOperation);
	}
	void PAN_APPLICUTENTE_CellActivated(IDVariant ColIndex, IDVariant Cancel) {
	}
	void PAN_APPLICUTENTE_ValidateCell(IDVariant ColIndex, IDVariant CellModified, IDVariant Cancel, IDVariant FldWasModified, IDVariant RowWasModified, IDVariant IsInsert) {
	}
	void PAN_APPLICUTENTE_ValidateRow(IDVariant Cancel) {
	}
	/// <summary>
	/// Sizes the sections (header 1, list of 14 fields in section 2) and sets each field's RTC id,
	/// header, tooltip, style, image and flags. The first argument is always the section.
	/// </summary>
	private void PAN_PERSONA_Init() {
		// Body init
		PAN_PERSONA.SetSize(0, 0);
		// Header init
		PAN_PERSONA.SetSize(1, 1);
		PAN_PERSONA.SetRTCGuid(1, 0, "F5AF704F-3F47-4D1A-A7C2-E38E68841539");
		PAN_PERSONA.set_Header(1, 0, "Dati Personali");
		PAN_PERSONA.set_ToolTip(1, 0, "");
		PAN_PERSONA.set_VisualStyle(1, 0, 1);
		PAN_PERSONA.SetRect(1, 0, 0, 0, -9999, 360, 0, 0, 0);
		PAN_PERSONA.SetRect(1, 0, 1, 16, 96, 516, 200, 0, 0);
		PAN_PERSONA.SetHeaderSize(1, 0, 0, 77);
		PAN_PERSONA.SetHeaderSize(1, 0, 1, 17);
		PAN_PERSONA.SetHeaderPos(1, 0, 0, 3);
		PAN_PERSONA.SetHeaderPos(1, 0, 1, 3);
		PAN_PERSONA.SetFlags(1, 0, 3, -1);
		// Rows init
		PAN_PERSONA.SetSize(2, 14);
		PAN_PERSONA.SetRTCGuid(2, PFL_PERSONA_ICONA1, "3E1A56EB-5DFF-4FEC-B6C5-0D2E98916F27");
		PAN_PERSONA.set_Header(2, PFL_PERSONA_ICONA1, "");
		PAN_PERSONA.set_VisualStyle(2, PFL_PERSONA_ICONA1, 24);
		PAN_PERSONA.SetImage(2, PFL_PERSONA_ICONA1, 0, "omino 38x38.gif", false);
		PAN_PERSONA.SetFlags(2, PFL_PERSONA_ICONA1, 262147, -1);
		PAN_PERSONA.SetRTCGuid(2, PFL_PERSONA_INTRODUZION1, "54F649A2-67B1-4E04-A1EB-EFE1EB347E40");
		PAN_PERSONA.set_Header(2, PFL_PERSONA_INTRODUZION1, "In questa videata puoi inserire o modificare i dati relativi ad un account utente");
		PAN_PERSONA.set_VisualStyle(2, PFL_PERSONA_INTRODUZION1, 24);
		PAN_PERSONA.SetFlags(2, PFL_PERSONA_INTRODUZION1, 262147, -1);
		PAN_PERSONA.SetRTCGuid(2, PFL_PERSONA_USERNAME, "F4A27747-4FD9-4BBD-95BF-63BB2F36E433");
		PAN_PERSONA.set_Header(2, PFL_PERSONA_USERNAME, "E-mail");
		PAN_PERSONA.set_ToolTip(2, PFL_PERSONA_USERNAME, "");
		PAN_PERSONA.set_VisualStyle(2, PFL_PERSONA_USERNAME, 15);
		// The text fields share the flag value 458755. COGNOME below uses 466947, which is 8192
		// more.
		PAN_PERSONA.SetFlags(2, PFL_PERSONA_USERNAME, 458755, -1);
		PAN_PERSONA.SetRTCGuid(2, PFL_PERSONA_PASSWORD, "1A72FC6B-EE7D-4E30-91E9-1AED7870B6F4");
		PAN_PERSONA.set_Header(2, PFL_PERSONA_PASSWORD, "Password");
		PAN_PERSONA.set_ToolTip(2, PFL_PERSONA_PASSWORD, "Password utilizzata dall'utente per effettuare il login nel manager");
		PAN_PERSONA.set_VisualStyle(2, PFL_PERSONA_PASSWORD, 12);
		PAN_PERSONA.SetFlags(2, PFL_PERSONA_PASSWORD, 458755, -1);
		PAN_PERSONA.SetRTCGuid(2, PFL_PERSONA_CONFERMAPWD, "DAE48E95-80C9-449A-838B-E62AB56E39A1");
		PAN_PERSONA.set_Header(2, PFL_PERSONA_CONFERMAPWD, "Conferma Pwd");
		PAN_PERSONA.set_ToolTip(2, PFL_PERSONA_CONFERMAPWD, "");
		PAN_PERSONA.set_VisualStyle(2, PFL_PERSONA_CONFERMAPWD, 12);
		PAN_PERSONA.SetFlags(2, PFL_PERSONA_CONFERMAPWD, 458755, -1);
		PAN_PERSONA.SetRTCGuid(2, PFL_PERSONA_NOME, "2E3D5188-1B98-4865-8705-05C70A5A593C");
		PAN_PERSONA.set_Header(2, PFL_PERSONA_NOME, "Nome");
		PAN_PERSONA.set_ToolTip(2, PFL_PERSONA_NOME, "");
		PAN_PERSONA.set_VisualStyle(2, PFL_PERSONA_NOME, 15);
		PAN_PERSONA.SetFlags(2, PFL_PERSONA_NOME, 458755, -1);
		PAN_PERSONA.SetRTCGuid(2, PFL_PERSONA_COGNOME, "AB89972B-B7E5-4275-AF30-DF2768E0BF9E");
		PAN_PERSONA.set_Header(2, PFL_PERSONA_COGNOME, "Cognome");
		PAN_PERSONA.set_ToolTip(2, PFL_PERSONA_COGNOME, "");
		PAN_PERSONA.set_VisualStyle(2, PFL_PERSONA_COGNOME, 15);
		PAN_PERSONA.SetFlags(2, PFL_PERSONA_COGNOME, 466947, -1);
		PAN_PERSONA.SetRTCGuid(2, PFL_PERSONA_RUOLO, "10C880FB-C937-4A25-916D-BBCE69A53FEC");
		PAN_PERSONA.set_Header(2, PFL_PERSONA_RUOLO, "Ruolo");
		PAN_PERSONA.set_ToolTip(2, PFL_PERSONA_RUOLO, "Ruolo assegnato all'utente");
		PAN_PERSONA.set_VisualStyle(2, PFL_PERSONA_RUOLO, 15);
		PAN_PERSONA.SetFlags(2, PFL_PERSONA_RUOLO, 458755, -1);
		PAN_PERSONA.SetRTCGuid(2, PFL_PERSONA_CREANUOVEAPP, "692D2C33-3030-4686-AD13-2B818670B4C0");
		PAN_PERSONA.set_Header(2, PFL_PERSONA_CREANUOVEAPP, "Crea nuove app");
		PAN_PERSONA.set_ToolTip(2, PFL_PERSONA_CREANUOVEAPP, "Indica se l'utente può creare nuove applicazioni");
		PAN_PERSONA.set_VisualStyle(2, PFL_PERSONA_CREANUOVEAPP, 11);
		// The can-create-app field has flags 483331, which is 24576 more than the plain text
		// fields' 458755.
		PAN_PERSONA.SetFlags(2, PFL_PERSONA_CREANUOVEAPP, 483331, -1);
		PAN_PERSONA.SetRTCGuid(2, PFL_PERSONA_LABELPASSWOR, "2E2C8555-AB86-4C23-B8F1-C55DC2881C24");
		PAN_PERSONA.set_Header(2, PFL_PERSONA_LABELPASSWOR, "<-- Inserisci nuova password");
		PAN_PERSONA.set_VisualStyle(2, PFL_PERSONA_LABELPASSWOR, 6);
		// Both label fields use flags 262145 and style 6. Only LABELPASSWOR's flag 2 is changed
		// later, by ApriPer.
		PAN_PERSONA.SetFlags(2, PFL_PERSONA_LABELPASSWOR, 262145, -1);
		PAN_PERSONA.SetRTCGuid(2, PFL_PERSONA_LABELCREAAPP, "F43EC99D-965B-4AD7-ABFC-9246247DEEF0");
		PAN_PERSONA.set_Header(2, PFL_PERSONA_LABELCREAAPP, "<-- Indica se l'utente può creare nuove applicazioni");
		PAN_PERSONA.set_VisualStyle(2, PFL_PERSONA_LABELCREAAPP, 6);
		PAN_PERSONA.SetFlags(2, PFL_PERSONA_LABELCREAAPP, 262145, -1);
		PAN_PERSONA.SetRTCGuid(2, PFL_PERSONA_BOTTONLOGOUT, "9498832A-34EF-49FA-AA53-E82E65341825");
		PAN_PERSONA.set_Header(2, PFL_PERSONA_BOTTONLOGOUT, "Logout");
		PAN_PERSONA.set_ToolTip(2, PFL_PERSONA_BOTTONLOGOUT, "Premi questo tasto per uscire dal sistema e disattivare il login automatico");
		PAN_PERSONA.set_VisualStyle(2, PFL_PERSONA_BOTTONLOGOUT, 17);
		PAN_PERSONA.SetImage(2, PFL_PERSONA_BOTTONLOGOUT, 0, "btn96_sm.gif", true);
		// The three buttons share style 17, the same image and flags 17043459. ApriPer then turns
		// each button's flag 2 on or off.
		PAN_PERSONA.SetFlags(2, PFL_PERSONA_BOTTONLOGOUT, 17043459, -1);
		PAN_PERSONA.SetRTCGuid(2, PFL_PERSONA_BOTTONANNUL1, "2F2E7EF7-06B9-4D93-BAB6-BC93BC0756D9");
		PAN_PERSONA.set_Header(2, PFL_PERSONA_BOTTONANNUL1, "Torna indietro");
		PAN_PERSONA.set_ToolTip(2, PFL_PERSONA_BOTTONANNUL1, "Premi questo tasto per chiudere la videata senza salvare i dati che hai inserito o modificato.");
		PAN_PERSONA.set_VisualStyle(2, PFL_PERSONA_BOTTONANNUL1, 17);
		PAN_PERSONA.SetImage(2, PFL_PERSONA_BOTTONANNUL1, 0, "btn96_sm.gif", true);
		PAN_PERSONA.SetFlags(2, PFL_PERSONA_BOTTONANNUL1, 17043459, -1);
		PAN_PERSONA.SetRTCGuid(2, PFL_PERSONA_BOTTONCONFE1, "371E5957-D79E-438B-83DB-A1B54B0D6D81");
		PAN_PERSONA.set_Header(2, PFL_PERSONA_BOTTONCONFE1, "Conferma");
		PAN_PERSONA.set_ToolTip(2, PFL_PERSONA_BOTTONCONFE1, "Premi questo tasto per salvare i dati e chiudere la videata.");
		PAN_PERSONA.set_VisualStyle(2, PFL_PERSONA_BOTTONCONFE1, 17);
		PAN_PERSONA.SetImage(2, PFL_PERSONA_BOTTONCONFE1, 0, "btn96_sm.gif", true);
		PAN_PERSONA.SetFlags(2, PFL_PERSONA_BOTTONCONFE1, 17043459, -1);
		}
	/// <summary>
	/// Each field gets SetRect, SetHeaderSize and SetNumRow twice, once with 0 and once with 1 as
	/// the third argument, then a page and a binding. Icon, intro, labels and buttons bind to no
	/// column (index -1, empty expression). Editable fields bind as A. plus the TBL_PERSONA code,
	/// using the same parameter triplets.
	/// </summary>
	private void PAN_PERSONA_InitFields() {
        // Error handler
		// Centered panel Fields initialization 
		PAN_PERSONA.SetRect(2, PFL_PERSONA_ICONA1, 0, 20, 12, 64, 48, 1, 1);
		PAN_PERSONA.SetHeaderSize(2, PFL_PERSONA_ICONA1, 0, 0);
		PAN_PERSONA.SetNumRow(2, PFL_PERSONA_ICONA1, 0, 2);
		PAN_PERSONA.SetRect(2, PFL_PERSONA_ICONA1, 1, 20, 12, 36, 48, 1, 1);
		PAN_PERSONA.SetHeaderSize(2, PFL_PERSONA_ICONA1, 1, 0);
		PAN_PERSONA.SetNumRow(2, PFL_PERSONA_ICONA1, 1, 2);
		PAN_PERSONA.SetFieldPage(PFL_PERSONA_ICONA1, -1, -1);
		PAN_PERSONA.SetFieldPanel(PFL_PERSONA_ICONA1, -1, "", "ICONA1", 0, 0, 0, -13997);

		
		PAN_PERSONA.SetRect(2, PFL_PERSONA_INTRODUZION1, 0, 72, 16, 556, 40, 1, 1);
		PAN_PERSONA.SetHeaderSize(2, PFL_PERSONA_INTRODUZION1, 0, 0);
		PAN_PERSONA.SetNumRow(2, PFL_PERSONA_INTRODUZION1, 0, 2);
		PAN_PERSONA.SetRect(2, PFL_PERSONA_INTRODUZION1, 1, 80, 12, 556, 48, 1, 1);
		PAN_PERSONA.SetHeaderSize(2, PFL_PERSONA_INTRODUZION1, 1, 0);
		PAN_PERSONA.SetNumRow(2, PFL_PERSONA_INTRODUZION1, 1, 2);
		PAN_PERSONA.SetFieldPage(PFL_PERSONA_INTRODUZION1, -1, -1);
		PAN_PERSONA.SetFieldPanel(PFL_PERSONA_INTRODUZION1, -1, "", "INTRODUZION1", 0, 0, 0, -13997);

		
		PAN_PERSONA.SetRect(2, PFL_PERSONA_USERNAME, 0, 0, 36, 356, 40, 3, 1);
		PAN_PERSONA.SetHeaderSize(2, PFL_PERSONA_USERNAME, 0, 76);
		PAN_PERSONA.SetNumRow(2, PFL_PERSONA_USERNAME, 0, 2);
		PAN_PERSONA.SetAbbrHeader(2, PFL_PERSONA_USERNAME, 0, "E-mail");
		PAN_PERSONA.SetRect(2, PFL_PERSONA_USERNAME, 1, 20, 100, 508, 24, 1, 1);
		PAN_PERSONA.SetHeaderSize(2, PFL_PERSONA_USERNAME, 1, 112);
		PAN_PERSONA.SetNumRow(2, PFL_PERSONA_USERNAME, 1, 1);
		PAN_PERSONA.SetAbbrHeader(2, PFL_PERSONA_USERNAME, 1, "E-mail");
		PAN_PERSONA.SetFieldPage(PFL_PERSONA_USERNAME, -1, 0);
		// USERNAMEUTEN is bound with 5, 100, 0, exactly as declared in TBL_PERSONA and both query
		// tables.
		PAN_PERSONA.SetFieldPanel(PFL_PERSONA_USERNAME, 0, "A.USERNAMEUTEN", "USERNAMEUTEN", 5, 100, 0, -13997);
		
		PAN_PERSONA.SetRect(2, PFL_PERSONA_PASSWORD, 0, 0, 36, 360, 24, 3, 1);
		PAN_PERSONA.SetHeaderSize(2, PFL_PERSONA_PASSWORD, 0, 64);
		PAN_PERSONA.SetNumRow(2, PFL_PERSONA_PASSWORD, 0, 1);
		PAN_PERSONA.SetAbbrHeader(2, PFL_PERSONA_PASSWORD, 0, "Password");
		PAN_PERSONA.SetRect(2, PFL_PERSONA_PASSWORD, 1, 20, 128, 328, 24, 1, 1);
		PAN_PERSONA.SetHeaderSize(2, PFL_PERSONA_PASSWORD, 1, 112);
		PAN_PERSONA.SetNumRow(2, PFL_PERSONA_PASSWORD, 1, 1);
		PAN_PERSONA.SetAbbrHeader(2, PFL_PERSONA_PASSWORD, 1, "Password");
		PAN_PERSONA.SetFieldPage(PFL_PERSONA_PASSWORD, -1, 0);
		PAN_PERSONA.SetFieldPanel(PFL_PERSONA_PASSWORD, 0, "A.PASSWOPERSON", "PASSWOPERSON", 5, 100, 0, -13997);
		
		PAN_PERSONA.SetRect(2, PFL_PERSONA_CONFERMAPWD, 0, 0, 36, 356, 40, 3, 1);
		PAN_PERSONA.SetHeaderSize(2, PFL_PERSONA_CONFERMAPWD, 0, 76);
		PAN_PERSONA.SetNumRow(2, PFL_PERSONA_CONFERMAPWD, 0, 2);
		PAN_PERSONA.SetAbbrHeader(2, PFL_PERSONA_CONFERMAPWD, 0, "Conferma Pwd");
		PAN_PERSONA.SetRect(2, PFL_PERSONA_CONFERMAPWD, 1, 20, 156, 328, 24, 1, 1);
		PAN_PERSONA.SetHeaderSize(2, PFL_PERSONA_CONFERMAPWD, 1, 112);
		PAN_PERSONA.SetNumRow(2, PFL_PERSONA_CONFERMAPWD, 1, 1);
		PAN_PERSONA.SetAbbrHeader(2, PFL_PERSONA_CONFERMAPWD, 1, "Conferma Pwd");
		PAN_PERSONA.SetFieldPage(PFL_PERSONA_CONFERMAPWD, -1, 0);
		PAN_PERSONA.SetFieldPanel(PFL_PERSONA_CONFERMAPWD, 0, "A.PASSWO1PERSO", "PASSWO1PERSO", 5, 100, 0, -13997);
		
		PAN_PERSONA.SetRect(2, PFL_PERSONA_NOME, 0, 0, 36, 352, 24, 3, 1);
		PAN_PERSONA.SetHeaderSize(2, PFL_PERSONA_NOME, 0, 44);
		PAN_PERSONA.SetNumRow(2, PFL_PERSONA_NOME, 0, 1);
		PAN_PERSONA.SetAbbrHeader(2, PFL_PERSONA_NOME, 0, "Nome");
		PAN_PERSONA.SetRect(2, PFL_PERSONA_NOME, 1, 20, 184, 328, 24, 1, 1);
		PAN_PERSONA.SetHeaderSize(2, PFL_PERSONA_NOME, 1, 112);
		PAN_PERSONA.SetNumRow(2, PFL_PERSONA_NOME, 1, 1);
		PAN_PERSONA.SetAbbrHeader(2, PFL_PERSONA_NOME, 1, "Nome");
		PAN_PERSONA.SetFieldPage(PFL_PERSONA_NOME, -1, 0);
		PAN_PERSONA.SetFieldPanel(PFL_PERSONA_NOME, 0, "A.NOMEPERSONA", "NOMEPERSONA", 5, 49, 0, -13997);
		
		PAN_PERSONA.SetRect(2, PFL_PERSONA_COGNOME, 0, 0, 36, 356, 40, 3, 1);
		PAN_PERSONA.SetHeaderSize(2, PFL_PERSONA_COGNOME, 0, 68);
		PAN_PERSONA.SetNumRow(2, PFL_PERSONA_COGNOME, 0, 2);
		PAN_PERSONA.SetAbbrHeader(2, PFL_PERSONA_COGNOME, 0, "Cognome");
		PAN_PERSONA.SetRect(2, PFL_PERSONA_COGNOME, 1, 20, 212, 328, 24, 1, 1);
		PAN_PERSONA.SetHeaderSize(2, PFL_PERSONA_COGNOME, 1, 112);
		PAN_PERSONA.SetNumRow(2, PFL_PERSONA_COGNOME, 1, 1);
		PAN_PERSONA.SetAbbrHeader(2, PFL_PERSONA_COGNOME, 1, "Cognome");
		PAN_PERSONA.SetFieldPage(PFL_PERSONA_COGNOME, -1, 0);
		PAN_PERSONA.SetFieldPanel(PFL_PERSONA_COGNOME, 0, "A.COGNNOMEUTEN", "COGNNOMEUTEN", 5, 100, 0, -13997);
		
		PAN_PERSONA.SetRect(2, PFL_PERSONA_RUOLO, 0, 0, 36, 52, 24, 1, 1);
		PAN_PERSONA.SetHeaderSize(2, PFL_PERSONA_RUOLO, 0, 44);
		PAN_PERSONA.SetNumRow(2, PFL_PERSONA_RUOLO, 0, 1);
		PAN_PERSONA.SetAbbrHeader(2, PFL_PERSONA_RUOLO, 0, "Ruolo");
		PAN_PERSONA.SetRect(2, PFL_PERSONA_RUOLO, 1, 20, 240, 328, 24, 1, 1);
		PAN_PERSONA.SetHeaderSize(2, PFL_PERSONA_RUOLO, 1, 112);
		PAN_PERSONA.SetNumRow(2, PFL_PERSONA_RUOLO, 1, 1);
		PAN_PERSONA.SetAbbrHeader(2, PFL_PERSONA_RUOLO, 1, "Ruolo");
		PAN_PERSONA.SetFieldPage(PFL_PERSONA_RUOLO, -1, 0);
		PAN_PERSONA.SetFieldPanel(PFL_PERSONA_RUOLO, 0, "A.RUOLOPERSONA", "RUOLOPERSONA", 1, 1, 0, -13997);
		
		// When RTCObj has no value list for this id, three built-in items for 1, 2 and 5 are
		// added. IntFormLoad later clears this list and adds two RTC-driven items in their place.
		if (!MainFrm.RTCObj.PanelValueList(PAN_PERSONA, PFL_PERSONA_RUOLO, "F6DE112B-AC65-4B1D-B35F-B313C5E90411")) {
			PAN_PERSONA.SetValueListItem(PFL_PERSONA_RUOLO, new IDVariant(1), "Amministratore Dominio", "", "", -1);
			PAN_PERSONA.SetValueListItem(PFL_PERSONA_RUOLO, new IDVariant(2), "Amministratore Applicazione", "", "", -1);
			PAN_PERSONA.SetValueListItem(PFL_PERSONA_RUOLO, new IDVariant(5), "Utente Anonimo", "", "", -1);
		}
		PAN_PERSONA.SetRect(2, PFL_PERSONA_CREANUOVEAPP, 0, 0, 36, 64, 24, 1, 1);
		PAN_PERSONA.SetHeaderSize(2, PFL_PERSONA_CREANUOVEAPP, 0, 64);
		PAN_PERSONA.SetNumRow(2, PFL_PERSONA_CREANUOVEAPP, 0, 1);
		PAN_PERSONA.SetAbbrHeader(2, PFL_PERSONA_CREANUOVEAPP, 0, "Cr. nv. ap.");
		PAN_PERSONA.SetRect(2, PFL_PERSONA_CREANUOVEAPP, 1, 20, 268, 172, 24, 1, 1);
		PAN_PERSONA.SetHeaderSize(2, PFL_PERSONA_CREANUOVEAPP, 1, 112);
		PAN_PERSONA.SetNumRow(2, PFL_PERSONA_CREANUOVEAPP, 1, 1);
		PAN_PERSONA.SetAbbrHeader(2, PFL_PERSONA_CREANUOVEAPP, 1, "Crea nuove app");
		PAN_PERSONA.SetFieldPage(PFL_PERSONA_CREANUOVEAPP, -1, 0);
		PAN_PERSONA.SetFieldPanel(PFL_PERSONA_CREANUOVEAPP, 0, "A.NOMESKYPUTEN", "NOMESKYPUTEN", 1, 2, 0, -13997);

		// The can-create-app field uses -1 for true and 0 for false. ApriPer copies
		// getCANCREATEAPP into this field, and BottoneConferma passes it back to setCANCREATEAPP.
		if (!MainFrm.RTCObj.PanelValueList(PAN_PERSONA, PFL_PERSONA_CREANUOVEAPP, "78B75DA2-DBDF-11D4-900E-726096000000")) {
			PAN_PERSONA.SetValueListItem(PFL_PERSONA_CREANUOVEAPP, new IDVariant(-1), "true", "Condizione vera", "", -1);
			PAN_PERSONA.SetValueListItem(PFL_PERSONA_CREANUOVEAPP, new IDVariant(0), "false", "Condizione falsa", "", -1);
		}
		PAN_PERSONA.SetRect(2, PFL_PERSONA_LABELPASSWOR, 0, 536, 104, 200, 52, 1, 1);
		PAN_PERSONA.SetHeaderSize(2, PFL_PERSONA_LABELPASSWOR, 0, 0);
		PAN_PERSONA.SetNumRow(2, PFL_PERSONA_LABELPASSWOR, 0, 2);
		PAN_PERSONA.SetRect(2, PFL_PERSONA_LABELPASSWOR, 1, 352, 128, 192, 24, 1, 1);
		PAN_PERSONA.SetHeaderSize(2, PFL_PERSONA_LABELPASSWOR, 1, 0);
		PAN_PERSONA.SetNumRow(2, PFL_PERSONA_LABELPASSWOR, 1, 1);
		PAN_PERSONA.SetFieldPage(PFL_PERSONA_LABELPASSWOR, -1, -1);
		PAN_PERSONA.SetFieldPanel(PFL_PERSONA_LABELPASSWOR, -1, "", "LABELPASSWOR", 0, 0, 0, -13997);

		
		PAN_PERSONA.SetRect(2, PFL_PERSONA_LABELCREAAPP, 0, 544, 112, 200, 52, 1, 1);
		PAN_PERSONA.SetHeaderSize(2, PFL_PERSONA_LABELCREAAPP, 0, 0);
		PAN_PERSONA.SetNumRow(2, PFL_PERSONA_LABELCREAAPP, 0, 2);
		PAN_PERSONA.SetRect(2, PFL_PERSONA_LABELCREAAPP, 1, 196, 268, 324, 24, 1, 1);
		PAN_PERSONA.SetHeaderSize(2, PFL_PERSONA_LABELCREAAPP, 1, 0);
		PAN_PERSONA.SetNumRow(2, PFL_PERSONA_LABELCREAAPP, 1, 1);
		PAN_PERSONA.SetFieldPage(PFL_PERSONA_LABELCREAAPP, -1, -1);
		PAN_PERSONA.SetFieldPanel(PFL_PERSONA_LABELCREAAPP, -1, "", "LABELCREAAPP", 0, 0, 0, -13997);

		
		// The three buttons sit at different positions for the 0 and 1 variants, for example the
		// logout button at 484, 496 and at 136, 300.
		PAN_PERSONA.SetRect(2, PFL_PERSONA_BOTTONLOGOUT, 0, 484, 496, 112, 32, 1, 1);
		PAN_PERSONA.SetHeaderSize(2, PFL_PERSONA_BOTTONLOGOUT, 0, 0);
		PAN_PERSONA.SetNumRow(2, PFL_PERSONA_BOTTONLOGOUT, 0, 2);
		PAN_PERSONA.SetRect(2, PFL_PERSONA_BOTTONLOGOUT, 1, 136, 300, 96, 20, 1, 1);
		PAN_PERSONA.SetHeaderSize(2, PFL_PERSONA_BOTTONLOGOUT, 1, 0);
		PAN_PERSONA.SetNumRow(2, PFL_PERSONA_BOTTONLOGOUT, 1, 1);
		PAN_PERSONA.SetFieldPage(PFL_PERSONA_BOTTONLOGOUT, -1, -1);
		PAN_PERSONA.SetFieldPanel(PFL_PERSONA_BOTTONLOGOUT, -1, "", "BOTTONLOGOUT", 0, 0, 0, -13997);

		
		PAN_PERSONA.SetRect(2, PFL_PERSONA_BOTTONANNUL1, 0, 468, 480, 112, 32, 1, 1);
		PAN_PERSONA.SetHeaderSize(2, PFL_PERSONA_BOTTONANNUL1, 0, 0);
		PAN_PERSONA.SetNumRow(2, PFL_PERSONA_BOTTONANNUL1, 0, 2);
		PAN_PERSONA.SetRect(2, PFL_PERSONA_BOTTONANNUL1, 1, 316, 72, 96, 20, 1, 1);
		PAN_PERSONA.SetHeaderSize(2, PFL_PERSONA_BOTTONANNUL1, 1, 0);
		PAN_PERSONA.SetNumRow(2, PFL_PERSONA_BOTTONANNUL1, 1, 1);
		PAN_PERSONA.SetFieldPage(PFL_PERSONA_BOTTONANNUL1, -1, -1);
		PAN_PERSONA.SetFieldPanel(PFL_PERSONA_BOTTONANNUL1, -1, "", "BOTTONANNUL1", 0, 0, 0, -13997);

		
		PAN_PERSONA.SetRect(2, PFL_PERSONA_BOTTONCONFE1, 0, 460, 472, 112, 32, 1, 1);
		PAN_PERSONA.SetHeaderSize(2, PFL_PERSONA_BOTTONCONFE1, 0, 0);
		PAN_PERSONA.SetNumRow(2, PFL_PERSONA_BOTTONCONFE1, 0, 2);
		PAN_PERSONA.SetRect(2, PFL_PERSONA_BOTTONCONFE1, 1, 432, 72, 96, 20, 1, 1);
		PAN_PERSONA.SetHeaderSize(2, PFL_PERSONA_BOTTONCONFE1, 1, 0);
		PAN_PERSONA.SetNumRow(2, PFL_PERSONA_BOTTONCONFE1, 1, 1);
		PAN_PERSONA.SetFieldPage(PFL_PERSONA_BOTTONCONFE1, -1, -1);
		PAN_PERSONA.SetFieldPanel(PFL_PERSONA_BOTTONCONFE1, -1, "", "BOTTONCONFE1", 0, 0, 0, -13997);

	}
	/// <summary>
	/// Gives the panel the PQRY_PERSONA1 table and sets query 0 to read PQRY_PERSONA1_RS, with
	/// TBL_PERSONA as the table behind it. Each editable field is then mapped to its TBL_PERSONA
	/// field index, pairing panel slots with the fields ApriPer writes and BottoneConferma reads.
	/// </summary>
	private void PAN_PERSONA_InitQueries() {
		// Queries Collection
		PAN_PERSONA.SetSize(3, 1);
		PAN_PERSONA.SetIMDB(IMDB, "PQRY_PERSONA1" , (new IDVariant(-1).isTrue()));
		PAN_PERSONA.set_SetString(-1, "Persona");
		PAN_PERSONA.SetQueryIMDB(0, IMDBDef1.PQRY_PERSONA1_RS, IMDBDef1.TBL_PERSONA);
        // Set again here so that the first UpdateControls rebuilds the result set, even if a later
        // step cleared the flag.
        JustLoaded = true;
		PAN_PERSONA.SetFieldPrimaryIndex(PFL_PERSONA_USERNAME, IMDBDef1.FLD_PERSONA_USERNAMEUTEN);
		PAN_PERSONA.SetFieldPrimaryIndex(PFL_PERSONA_PASSWORD, IMDBDef1.FLD_PERSONA_PASSWOPERSON);
		PAN_PERSONA.SetFieldPrimaryIndex(PFL_PERSONA_CONFERMAPWD, IMDBDef1.FLD_PERSONA_PASSWO1PERSO);
		PAN_PERSONA.SetFieldPrimaryIndex(PFL_PERSONA_NOME, IMDBDef1.FLD_PERSONA_NOMEPERSONA);
		PAN_PERSONA.SetFieldPrimaryIndex(PFL_PERSONA_COGNOME, IMDBDef1.FLD_PERSONA_COGNNOMEUTEN);
		PAN_PERSONA.SetFieldPrimaryIndex(PFL_PERSONA_RUOLO, IMDBDef1.FLD_PERSONA_RUOLOPERSONA);
		PAN_PERSONA.SetFieldPrimaryIndex(PFL_PERSONA_CREANUOVEAPP, IMDBDef1.FLD_PERSONA_NOMESKYPUTEN);
		// The master table is named PERSONA for query 0.
		PAN_PERSONA.SetMasterTable(0, "PERSONA");
        // A panel that is already populated is reloaded. iUseListQBE is set to 0 for the two
        // commands and then put back to the value it had before.
        if(PAN_PERSONA.Status() == ODBObj.sPopulated)
		{
        	int OldiUseListQBE = PAN_PERSONA.iUseListQBE;
            PAN_PERSONA.iUseListQBE = 0;
            PAN_PERSONA.PanelCommand(2);
            PAN_PERSONA.PanelCommand(AppLib.PanelCommands.PanelFind); // reload
            PAN_PERSONA.iUseListQBE = OldiUseListQBE;
		}
	}
	/// <summary>
	/// The header section is sized to 0, unlike PAN_PERSONA's one-row header. Five fields are
	/// declared: icon and intro use flags 131075, name and version 475138, and the selection
	/// checkbox 34029571.
	/// </summary>
	private void PAN_APPLICUTENTE_Init() {
		// Body init
		PAN_APPLICUTENTE.SetSize(0, 0);
		// Header init
		PAN_APPLICUTENTE.SetSize(1, 0);
		// Rows init
		PAN_APPLICUTENTE.SetSize(2, 5);
		PAN_APPLICUTENTE.SetRTCGuid(2, PFL_APPLICUTENTE_ICONA, "E1E85E09-F390-4489-83FB-8849272DB3F0");
		PAN_APPLICUTENTE.set_Header(2, PFL_APPLICUTENTE_ICONA, "");
		PAN_APPLICUTENTE.set_VisualStyle(2, PFL_APPLICUTENTE_ICONA, 24);
		PAN_APPLICUTENTE.SetImage(2, PFL_APPLICUTENTE_ICONA, 0, "omino 38x38.gif", false);
		PAN_APPLICUTENTE.SetFlags(2, PFL_APPLICUTENTE_ICONA, 131075, -1);
		PAN_APPLICUTENTE.SetRTCGuid(2, PFL_APPLICUTENTE_INTRODUZIONE, "90677FFC-E069-41A0-B223-BD5FF8BA6298");
		PAN_APPLICUTENTE.set_Header(2, PFL_APPLICUTENTE_INTRODUZIONE, "La lista mostra quali applicazioni possono essere modificate dall'utente. Puoi permettere o revocare l'autorizzazione attivando o disattivando il checkbox nella colonna <i>Può gestire</i>.");
		PAN_APPLICUTENTE.set_VisualStyle(2, PFL_APPLICUTENTE_INTRODUZIONE, 24);
		PAN_APPLICUTENTE.SetFlags(2, PFL_APPLICUTENTE_INTRODUZIONE, 131075, -1);
		PAN_APPLICUTENTE.SetRTCGuid(2, PFL_APPLICUTENTE_NAME, "30784D1C-551D-4F47-AE74-C66C1F84AB3E");
		PAN_APPLICUTENTE.set_Header(2, PFL_APPLICUTENTE_NAME, "Nome applicazione");
		PAN_APPLICUTENTE.set_ToolTip(2, PFL_APPLICUTENTE_NAME, "Nome dell'applicazione");
		PAN_APPLICUTENTE.set_VisualStyle(2, PFL_APPLICUTENTE_NAME, 16);
		PAN_APPLICUTENTE.SetFlags(2, PFL_APPLICUTENTE_NAME, 475138, -1);
		PAN_APPLICUTENTE.SetRTCGuid(2, PFL_APPLICUTENTE_VERSION, "6AFD3EF1-4EFF-4217-8EDD-77F15B2DE307");
		PAN_APPLICUTENTE.set_Header(2, PFL_APPLICUTENTE_VERSION, "Versione");
		PAN_APPLICUTENTE.set_ToolTip(2, PFL_APPLICUTENTE_VERSION, "Versione corrente dell'applicazione");
		PAN_APPLICUTENTE.set_VisualStyle(2, PFL_APPLICUTENTE_VERSION, 16);
		PAN_APPLICUTENTE.SetFlags(2, PFL_APPLICUTENTE_VERSION, 475138, -1);
		PAN_APPLICUTENTE.SetRTCGuid(2, PFL_APPLICUTENTE_SELEZIONATA, "AA9980CF-DCCA-46DB-BFB3-DABA85DCEB93");
		PAN_APPLICUTENTE.set_Header(2, PFL_APPLICUTENTE_SELEZIONATA, "Può gestire");
		PAN_APPLICUTENTE.set_ToolTip(2, PFL_APPLICUTENTE_SELEZIONATA, "Attivare il check per permettere all'utente di gestire questa applicazione");
		PAN_APPLICUTENTE.set_VisualStyle(2, PFL_APPLICUTENTE_SELEZIONATA, 11);
		PAN_APPLICUTENTE.SetFlags(2, PFL_APPLICUTENTE_SELEZIONATA, 34029571, -1);
	}
	/// <summary>
	/// Name, version and selection are bound by plain codes, without the A. prefix that PAN_PERSONA
	/// uses. The selection field binds to the code CANMANAGE with the 5, 9, 0 parameters.
	/// </summary>
	private void PAN_APPLICUTENTE_InitFields() {
        // Error handler
		// Centered panel Fields initialization 
		PAN_APPLICUTENTE.SetRect(2, PFL_APPLICUTENTE_ICONA, 0, 20, 12, 36, 48, 1, 1);
		PAN_APPLICUTENTE.SetHeaderSize(2, PFL_APPLICUTENTE_ICONA, 0, 0);
		PAN_APPLICUTENTE.SetNumRow(2, PFL_APPLICUTENTE_ICONA, 0, 2);
		PAN_APPLICUTENTE.SetRect(2, PFL_APPLICUTENTE_ICONA, 1, 20, 12, 36, 48, 1, 1);
		PAN_APPLICUTENTE.SetHeaderSize(2, PFL_APPLICUTENTE_ICONA, 1, 0);
		PAN_APPLICUTENTE.SetNumRow(2, PFL_APPLICUTENTE_ICONA, 1, 2);
		PAN_APPLICUTENTE.SetFieldPage(PFL_APPLICUTENTE_ICONA, -1, -1);
		PAN_APPLICUTENTE.SetFieldPanel(PFL_APPLICUTENTE_ICONA, -1, "", "ICONA", 0, 0, 0, -13997);

		
		PAN_APPLICUTENTE.SetRect(2, PFL_APPLICUTENTE_INTRODUZIONE, 0, 80, 12, 580, 48, 1, 1);
		PAN_APPLICUTENTE.SetHeaderSize(2, PFL_APPLICUTENTE_INTRODUZIONE, 0, 0);
		PAN_APPLICUTENTE.SetNumRow(2, PFL_APPLICUTENTE_INTRODUZIONE, 0, 2);
		PAN_APPLICUTENTE.SetRect(2, PFL_APPLICUTENTE_INTRODUZIONE, 1, 80, 12, 556, 48, 1, 1);
		PAN_APPLICUTENTE.SetHeaderSize(2, PFL_APPLICUTENTE_INTRODUZIONE, 1, 0);
		PAN_APPLICUTENTE.SetNumRow(2, PFL_APPLICUTENTE_INTRODUZIONE, 1, 2);
		PAN_APPLICUTENTE.SetFieldPage(PFL_APPLICUTENTE_INTRODUZIONE, -1, -1);
		PAN_APPLICUTENTE.SetFieldPanel(PFL_APPLICUTENTE_INTRODUZIONE, -1, "", "INTRODUZIONE", 0, 0, 0, -13997);

		
		PAN_APPLICUTENTE.SetRect(2, PFL_APPLICUTENTE_NAME, 0, 20, 128, 256, 24, 3, 1);
		PAN_APPLICUTENTE.SetHeaderSize(2, PFL_APPLICUTENTE_NAME, 0, 44);
		PAN_APPLICUTENTE.SetNumRow(2, PFL_APPLICUTENTE_NAME, 0, 1);
		PAN_APPLICUTENTE.SetAbbrHeader(2, PFL_APPLICUTENTE_NAME, 0, "Nome applicazione");
		PAN_APPLICUTENTE.SetRect(2, PFL_APPLICUTENTE_NAME, 1, 4, 4, 344, 24, 1, 1);
		PAN_APPLICUTENTE.SetHeaderSize(2, PFL_APPLICUTENTE_NAME, 1, 88);
		PAN_APPLICUTENTE.SetNumRow(2, PFL_APPLICUTENTE_NAME, 1, 1);
		PAN_APPLICUTENTE.SetAbbrHeader(2, PFL_APPLICUTENTE_NAME, 1, "Nm. applic.");
		PAN_APPLICUTENTE.SetFieldPage(PFL_APPLICUTENTE_NAME, -1, -1);
		PAN_APPLICUTENTE.SetFieldPanel(PFL_APPLICUTENTE_NAME, 0, "NAME", "NAME", 5, 50, 0, -13997);
		
		PAN_APPLICUTENTE.SetRect(2, PFL_APPLICUTENTE_VERSION, 0, 276, 128, 132, 24, 3, 1);
		PAN_APPLICUTENTE.SetHeaderSize(2, PFL_APPLICUTENTE_VERSION, 0, 52);
		PAN_APPLICUTENTE.SetNumRow(2, PFL_APPLICUTENTE_VERSION, 0, 1);
		PAN_APPLICUTENTE.SetAbbrHeader(2, PFL_APPLICUTENTE_VERSION, 0, "Versione");
		PAN_APPLICUTENTE.SetRect(2, PFL_APPLICUTENTE_VERSION, 1, 4, 124, 344, 24, 1, 1);
		PAN_APPLICUTENTE.SetHeaderSize(2, PFL_APPLICUTENTE_VERSION, 1, 88);
		PAN_APPLICUTENTE.SetNumRow(2, PFL_APPLICUTENTE_VERSION, 1, 1);
		PAN_APPLICUTENTE.SetAbbrHeader(2, PFL_APPLICUTENTE_VERSION, 1, "Versione");
		PAN_APPLICUTENTE.SetFieldPage(PFL_APPLICUTENTE_VERSION, -1, -1);
		PAN_APPLICUTENTE.SetFieldPanel(PFL_APPLICUTENTE_VERSION, 0, "VERSION", "VERSION", 5, 30, 0, -13997);
		
		PAN_APPLICUTENTE.SetRect(2, PFL_APPLICUTENTE_SELEZIONATA, 0, 408, 128, 80, 24, 1, 1);
		PAN_APPLICUTENTE.SetHeaderSize(2, PFL_APPLICUTENTE_SELEZIONATA, 0, 76);
		PAN_APPLICUTENTE.SetNumRow(2, PFL_APPLICUTENTE_SELEZIONATA, 0, 1);
		PAN_APPLICUTENTE.SetAbbrHeader(2, PFL_APPLICUTENTE_SELEZIONATA, 0, "Può gestire");
		PAN_APPLICUTENTE.SetRect(2, PFL_APPLICUTENTE_SELEZIONATA, 1, 4, 152, 224, 24, 1, 1);
		PAN_APPLICUTENTE.SetHeaderSize(2, PFL_APPLICUTENTE_SELEZIONATA, 1, 76);
		PAN_APPLICUTENTE.SetNumRow(2, PFL_APPLICUTENTE_SELEZIONATA, 1, 1);
		PAN_APPLICUTENTE.SetAbbrHeader(2, PFL_APPLICUTENTE_SELEZIONATA, 1, "Può gestire");
		PAN_APPLICUTENTE.SetFieldPage(PFL_APPLICUTENTE_SELEZIONATA, -1, -1);
		PAN_APPLICUTENTE.SetFieldPanel(PFL_APPLICUTENTE_SELEZIONATA, 0, "CANMANAGE", "CANMANAGE", 5, 9, 0, -13997);

		// This uses the same value list id and the same -1 / 0 fallback items as PAN_PERSONA's
		// can-create-app field.
		if (!MainFrm.RTCObj.PanelValueList(PAN_APPLICUTENTE, PFL_APPLICUTENTE_SELEZIONATA, "78B75DA2-DBDF-11D4-900E-726096000000")) {
			PAN_APPLICUTENTE.SetValueListItem(PFL_APPLICUTENTE_SELEZIONATA, new IDVariant(-1), "true", "Condizione vera", "", -1);
			PAN_APPLICUTENTE.SetValueListItem(PFL_APPLICUTENTE_SELEZIONATA, new IDVariant(0), "false", "Condizione falsa", "", -1);
		}
	}
	/// <summary>
	/// The panel is given PQRY_APPLICATION2 and the Application document class for query 0, without
	/// a result set or master table. Its rows come from the collection that ApriPer passes to
	/// SetQueryCollection. A populated panel is reloaded the same way as PAN_PERSONA.
	/// </summary>
	private void PAN_APPLICUTENTE_InitQueries() {
		// Queries Collection
		PAN_APPLICUTENTE.SetSize(3, 1);

		PAN_APPLICUTENTE.SetIMDB(IMDB, "PQRY_APPLICATION2" , (new IDVariant(-1).isTrue()));
		PAN_APPLICUTENTE.set_SetString(-1, "Application");
		PAN_APPLICUTENTE.SetDocumentClass(0, "Application");
        if(PAN_APPLICUTENTE.Status() == ODBObj.sPopulated)
		{
        	int OldiUseListQBE = PAN_APPLICUTENTE.iUseListQBE;
            PAN_APPLICUTENTE.iUseListQBE = 0;
            PAN_APPLICUTENTE.PanelCommand(2);
            PAN_APPLICUTENTE.PanelCommand(AppLib.PanelCommands.PanelFind); // reload
            PAN_APPLICUTENTE.iUseListQBE = OldiUseListQBE;
		}
	}
	/// <summary>
	/// Cell validation is routed to a panel's own handler by reference comparison. Both handlers
	/// are empty, so validation never sets Cancel.
	/// </summary>
	public override void ValidateCell(IDPanel SrcObj, IDVariant ColIndex, IDVariant CellModified, IDVariant Cancel, IDVariant FldWasModified, IDVariant RowWasModified, IDVariant IsInsert) {
		if (SrcObj == PAN_PERSONA) {
			PAN_PERSONA_ValidateCell(ColIndex, CellModified, Cancel, FldWasModified, RowWasModified, IsInsert);
		}
		if (SrcObj == PAN_APPLICUTENTE) {
			PAN_APPLICUTENTE_ValidateCell(ColIndex, CellModified, Cancel, FldWasModified, RowWasModified, IsInsert);
		}
	}
	/// <summary>
	/// Row validation is routed the same way, and both row handlers are empty as well.
	/// </summary>
	public override void ValidateRow(IDPanel SrcObj, IDVariant Cancel) {
		if (SrcObj == PAN_PERSONA) {
			PAN_PERSONA_ValidateRow(Cancel);
		}
		if (SrcObj == PAN_APPLICUTENTE) {
			PAN_APPLICUTENTE_ValidateRow(Cancel);
		}
	}
	/// <summary>
	/// Only the applications panel has dynamic properties; calls from PAN_PERSONA do nothing.
	/// </summary>
	public override void DynamicProperties(IDPanel SrcObj) {
		if (SrcObj == PAN_APPLICUTENTE) {
			PAN_APPLICUTENTE_DynamicProperties();
		}
	}
	/// <summary>
	/// Only PAN_PERSONA reacts to activation, through its three buttons. The applications handler
	/// is empty, so clicks on the checkbox column rely on the panel's own editing.
	/// </summary>
	public override void CellActivated(IDPanel SrcObj, IDVariant ColIndex, IDVariant Cancel) {
		if (SrcObj == PAN_PERSONA) {
			PAN_PERSONA_CellActivated(ColIndex, Cancel);
		}
		if (SrcObj == PAN_APPLICUTENTE) {
			PAN_APPLICUTENTE_CellActivated(ColIndex, Cancel);
		}
	}
	public override void OnChangePage(IDPanel SrcObj, IDVariant NewPage, IDVariant Cancel) {
	}
	public override void OnChangeLayout(IDPanel SrcObj, IDVariant NewLayout, IDVariant Cancel) {
	}
	public override void OnChangeRow(IDPanel SrcObj) {
	}
	public override void OnSelectingRow(IDPanel SrcObj) {
	}
	public override void OnSorting(IDPanel SrcObj, IDVariant FldIdx, IDVariant Cancel) {
	}
	public override void OnChangeSelection(IDPanel SrcObj, IDVariant NewVal, IDVariant Final, IDVariant Cancel) {
	}
	public override void OnChangeLocking(IDPanel SrcObj, IDVariant NewLocking, IDVariant Cancel) {
	}
	public override void OnChangeStatus(IDPanel SrcObj, IDVariant OldStatus) {
	}
	/// <summary>
	/// Both panels forward their commands to MainFrm.OnPanelCommand, each passing itself as the
	/// source.
	/// </summary>
	public override void OnPanelCommand(IDPanel SrcObj, IDVariant Command, IDVariant Cancel, IDVariant UserOp) {
		if (SrcObj == PAN_PERSONA) {
			PAN_PERSONA_OnPanelCommand(Command, Cancel, UserOp);
		}
		if (SrcObj == PAN_APPLICUTENTE) {
			PAN_APPLICUTENTE_OnPanelCommand(Command, Cancel, UserOp);
		}
	}
	/// <summary>
	/// None of the data operation hooks (find, insert, update, delete, commit, database error) do
	/// anything. Both panels work on in-memory data, and BottoneConferma calls SaveToDB itself.
	/// </summary>
	public override void BeforeFind(IDPanel SrcObj, IDVariant Cancel) {
	}
	public override void BeforeInsert(IDPanel SrcObj, IDVariant Cancel) {
	}
	public override void BeforeUpdate(IDPanel SrcObj, IDVariant Cancel) {
	}
	public override void BeforeBlobUpdate(IDPanel SrcObj, IDVariant Cancel, IDVariant Column, IDVariant Size, IDVariant Extension, IDVariant FilePath) {
	}
	public override void BeforeDelete(IDPanel SrcObj, IDVariant Cancel) {
	}
	public override void AfterInsert(IDPanel SrcObj) {
	}
	public override void AfterUpdate(IDPanel SrcObj) {
	}
	public override void AfterBlobUpdate(IDPanel SrcObj, IDVariant Column, IDVariant Size, IDVariant Extension) {
	}
	public override void AfterDelete(IDPanel SrcObj) {
	}
	public override void AfterFind(IDPanel SrcObj, IDVariant CmdFind) {
	}
	public override void BeforeCommit(IDPanel SrcObj, IDVariant Cancel) {
	}
	public override void AfterCommit(IDPanel SrcObj, IDVariant RowUpdated, IDVariant RowError) {
	}
	public override void OnDBError(IDPanel SrcObj, IDVariant Cancel, IDVariant Skip, IDVariant ErrNum, IDVariant ErrMsg, IDVariant NativeErrNum, IDVariant PanOp, IDDocument Doc) {
	}
	public override void OnDownloadBlob(IDPanel SrcObj, IDVariant Cancel, IDVariant Column, IDVariant Size, IDVariant Extension, IDVariant Inline, IDVariant Filename, IDVariant MimeType) {
	}
	public override void OnPrint(IDPanel SrcObj, IDVariant Cancel, IDVariant Dest, IDVariant SetWC) {
	}
	/// <summary>
	/// The tab, tree, book, command-set, frame and graph callbacks are all empty. Only the Frames
	/// loops in Init check for tab view or OBook content.
	/// </summary>
	public override void TabClick(OTabView SrcObj, IDVariant PreviousPage, IDVariant Cancel) {
	}
	public override void NodeClick(ATree SrcObj, ATreeNode Node) {
	}
	public override void OnTreeDropNode(ATree SrcObj, IDVariant SourceHash, IDVariant SourceTreeIndex, IDVariant DestinationHash, IDVariant ShiftKey, IDVariant AltKey, IDVariant ControlKey) {
	}
	public override void OnTreeExpandNode(ATree SrcObj, IDVariant HashKey, IDVariant Cancel) {
	}
	public override void OnTreeActivateNode(ATree SrcObj, IDVariant HashKey, IDVariant Cancel) {
	}
	public override void OnTreeChangeSelNode(ATree SrcObj, IDVariant HashKey, IDVariant Selected, IDVariant Cancel, IDVariant Final) {
	}
	public override void OnTreeDropDoc(ATree SrcObj, IDDocument SourceDoc, IDDocument DestDoc, IDVariant ShiftKey, IDVariant AltKey, IDVariant ControlKey, IDVariant Cancel) {
	}
	public override void OnTreeExpandDoc(ATree SrcObj, IDDocument Doc, IDVariant Cancel) {
	}
	public override void OnTreeActivateDoc(ATree SrcObj, IDDocument Doc, IDVariant Cancel) {
	}
	public override void OnTreeChangeSelDoc(ATree SrcObj, IDDocument Doc, IDVariant Selected, IDVariant Cancel, IDVariant Final) {
	}
	public override void OnFormattingSection(OBook SrcObj, int SectionID) {
	}
	public override void OnAfterFormattingSection(OBook SrcObj, int SectionID) {
	}
	public override void OnFormattingPage(OBook SrcObj, int PageID) {
	}
	public override void OnChangingSpan(OBook SrcObj, int SpanIdx, IDVariant OldVal, IDVariant NewVal, IDVariant Cancel) {
	}
	public override void OnBoxDrop(OBook SrcObj, IDVariant SrcBoxIdx, IDVariant DstBoxIdx) {
	}
	public override void OnBoxTransform(OBook SrcObj, IDVariant BoxIdx, IDVariant NewX, IDVariant NewY, IDVariant NewW, IDVariant NewH, IDVariant Cancel) {
	}
	public override void OnConnecting(OBook SrcObj, IDConnection DBConn) {
	}
	public override void Activated(com.obrivia.ids.OBook SrcObj, int ObjID, string BoxName) {
	}
	public override void OnIMDBUpdate(OBook SrcObj, int ReportIdx) {
	}
	public override void OnPreview(OBook SrcObj) {
	}
	public override void OnOpenPopup(ACommand SrcObj, IDVariant Direction, IDVariant Cancel ) {
	}
	public override void OnCmdSetCommand(ACommand SrcObj, IDVariant CmdIdx, IDVariant ChildIdx, IDVariant Cancel) {
	}
	public override void OnCmdSetGeneralDrag(ACommand SrcObj, IDVariant DragInfo, IDVariant CmdIdx, IDVariant ChildIdx) {
	}
	public override void OnCmdSetGeneralDrop(ACommand SrcObj, IDVariant DragInfo, IDVariant CmdIdx, IDVariant ChildIdx) {
	}
	public override void OnChangeCollapse(WebFrame SrcObj, IDVariant Collapse, IDVariant Cancel) {
	}
	public override void OnGraphClick(WebFrame SrcObj, IDVariant NumSerie, IDVariant NumPoint) {
	}
	public override void OnGraphOptions(WebFrame SrcObj, IDVariant Options) {
	}
	public override void OnRenderToolbar(WebFrame SrcObj, IDVariant CmdIdx, IDVariant Visible) {
	}
	public override void OnBookCommand(OBook SrcObj, IDVariant Command, IDVariant Cancel, IDVariant UserOp) {
	}
	public override void OnCmdSetChangeExpand(ACommand SrcObj, IDVariant Expand, IDVariant Cancel) 
	{
	}
	public override void OnTreeChangeExpandNode(ATree SrcObj, IDVariant HashKey, IDVariant Expanded, IDVariant Cancel) 
	{
	}
	public override void OnTreeChangeExpandDoc(ATree SrcObj, IDDocument Doc, IDVariant Expanded, IDVariant Cancel) 
	{
	}
	/// <summary>
	/// The mouse click and double-click overrides for panels, books, trees, graphs and tab views
	/// are all empty, so no mouse event changes the form.
	/// </summary>
	public override void OnMouseClick(IDPanel SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant c, IDVariant r, IDVariant cancel) {
	}
	public override void OnMouseDoubleClick(IDPanel SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant c, IDVariant r, IDVariant cancel) {
	}
	public override void OnMouseClick(OBook SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant boxid, IDVariant cancel) {
	}
	public override void OnMouseDoubleClick(OBook SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant boxid, IDVariant cancel) {
	}
	public override void OnMouseClick(ATree SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant nodehash, IDDocument doc, IDVariant cancel) {
	}
	public override void OnMouseDoubleClick(ATree SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant nodehash, IDDocument doc, IDVariant cancel) {
	}
	public override void OnMouseClick(AGraph SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant numserie, IDVariant recordselected, IDVariant cancel) {
	}
	public override void OnMouseDoubleClick(AGraph SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant numserie, IDVariant recordselected, IDVariant cancel) {
	}
	public override void OnMouseClick(OTabView SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant tabid, IDVariant cancel) {
	}
	public override void OnMouseDoubleClick(OTabView SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant tabid, IDVariant cancel) {
	}
	/// <summary>
	/// The column reorder and resize callbacks, and the generic drag and drop callbacks that
	/// follow, are all empty.
	/// </summary>
	public override void OnReorderColum(IDPanel SrcObj, IDVariant sourcefield, IDVariant targetfield) {
	}
	public override void OnResizeColum(IDPanel SrcObj, IDVariant sourcefield, IDVariant oldwidth) {
	}
	public override void OnGenericDrag(IDPanel SrcObj, IDVariant draginfo, IDVariant button, IDVariant colidx) {
	}
	public override void OnGenericDrop(IDPanel SrcObj, IDVariant draginfo, IDVariant cancel, IDVariant button, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant colidx, IDVariant rownum, IDDocument doc) {
	}
	public override void OnGenericDrag(ATree SrcObj, IDVariant draginfo, IDVariant button, IDVariant hashkey) {
	}
	public override void OnGenericDrop(ATree SrcObj, IDVariant draginfo, IDVariant cancel, IDVariant button, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant hashkey, IDDocument doc) {
	}
	public override void OnGenericDrag(OBook SrcObj, IDVariant draginfo, IDVariant button, IDVariant boxid) {
	}
	public override void OnGenericDrop(OBook SrcObj, IDVariant draginfo, IDVariant cancel, IDVariant button, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant boxid) {
	}
	public override void OnGenericDrag(OTabView SrcObj, IDVariant draginfo, IDVariant button, IDVariant pageindex) {
	}
	public override void OnGenericDrop(OTabView SrcObj, IDVariant draginfo, IDVariant cancel, IDVariant button, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant pageindex) {
	}
	/// <summary>
	/// The group, multiple-selection, text-selection and focus callbacks are empty. Focus moves on
	/// this form only through the SetInput calls in ApriPer and BottoneConferma.
	/// </summary>
	public override void OnExpandingGroup(IDPanel SrcObj, IDVariant expanded, IDVariant userOperation) {
	}
	public override void OnChangeGroupCollapse(IDPanel SrcObj, IDVariant GrpIndex) {
	}
	public override void OnShowMultipleSelection(IDPanel SrcObj, IDVariant NewValue, IDVariant Cancel, IDVariant UserOperation) {
	}
	public override void OnChangeTextSelection(IDPanel SrcObj, IDVariant Field, IDVariant OldSelectionStart, IDVariant OldSelectionEnd) {
	}
	public override void OnFocus(IDPanel SrcObj, IDVariant Field, IDVariant GotFocus) {
	}
	public override void OnFrameKeyPress(WebFrame SrcObj, IDVariant KeySet, IDVariant KeyCode, IDVariant Skip) {
	}
	/// <summary>
	/// The lookup callback is empty, so lookups on these panels get no extra handling from this
	/// form.
	/// </summary>
	public override void OnGetLKE(IDPanel SrcObj, IDCachedRowSet RS, IDVariant ntry, IDVariant nullv, IDVariant bskip, IDVariant bcancel, IDVariant fldindex) {
	}
	public override void OnMouseOver(IDPanel SrcObj, IDVariant Field, IDVariant Row) {
	}
	/// <summary>
	/// This is the last of the empty overrides: changes to field-list visibility are not acted on.
	/// </summary>
	public override void OnFieldListVisibilityChanged(IDPanel SrcObj, IDVariant FieldIndex, IDVariant NewValue, IDVariant Final) {
	}
}
