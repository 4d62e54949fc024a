/*
 * Lists the users of ROOTSYSTEM.USERS in one grid panel and routes clicks on the row icons and the
 * two foot buttons to handlers that open DettagliUtente, delete a user or close the form. Setup
 * runs in a fixed order: SetMainFrm gives the form its own IMDB holding the PQRY_USER table and
 * makes the entry point's IMDB its master; Init lays out the frame and panel and binds the panel
 * to that table; IntFormLoad then sets the role-dependent columns. Form_Activate binds the panel
 * to the live user collection each time the form is activated, and EliminaUtente calls it again
 * after a delete. Panel events come in through the CellActivated and OnPanelCommand overrides,
 * which act only for PAN_UTENTI.
 */
using System;
using com.obrivia;
using com.obrivia.ids;
using com.obrivia.doc;
using com.obrivia.idre;

/// <summary>
/// List of the users (form FRM_ELENCOUTENTI, opened by ElencoApplicazioni's "Gestisci Utenti").
/// Panel PAN_UTENTI on the query PQRY_USER (IMDBDef1) bound to ROOTSYSTEM.USERS, showing name,
/// last name, user name, "can create apps" and role, with Dettagli (DettagliUtente on that user) and Elimina (domain administrators only)
/// on each row, Aggiungi (DettagliUtente on a new user, domain administrators only) and Indietro.
/// </summary>
[Serializable]
public partial class ElencoUtenti : MyWebForm
{
	/// <summary>
	/// Static, so both SetMainFrm and SetSubMainFrm can build the table on a fresh IMDB before it
	/// is given its master.
	/// </summary>
	public static void ImdbInit(IMDBObj IMDB)
	{
		Init_PQRY_USER(IMDB);
	}

	private static void Init_PQRY_USER(IMDBObj IMDB)
	{
		// The count 9 matches the nine set_FldCode calls below, from ID to ELIMINA; adding a
		// column means raising it and adding the matching pair of calls.
		IMDB.set_TblNumField(IMDBDef1.PQRY_USER,9);
		IMDB.set_TblCode(IMDBDef1.PQRY_USER,"PQRY_USER");
		IMDB.set_FldCode(IMDBDef1.PQRY_USER,IMDBDef1.PQSL_USER_ID,"ID");
		// The three trailing numbers of each field repeat the ones SetFieldPanel gets for the same
		// column in PAN_UTENTI_InitFields (12, 20, 0 for ID here). Keep both places in step when a
		// column changes.
		IMDB.SetFldParams(IMDBDef1.PQRY_USER,IMDBDef1.PQSL_USER_ID,12,20,0);
		IMDB.set_FldCode(IMDBDef1.PQRY_USER,IMDBDef1.PQSL_USER_NAME,"NAME");
		IMDB.SetFldParams(IMDBDef1.PQRY_USER,IMDBDef1.PQSL_USER_NAME,5,50,0);
		IMDB.set_FldCode(IMDBDef1.PQRY_USER,IMDBDef1.PQSL_USER_LASTNAME,"LASTNAME");
		IMDB.SetFldParams(IMDBDef1.PQRY_USER,IMDBDef1.PQSL_USER_LASTNAME,5,50,0);
		IMDB.set_FldCode(IMDBDef1.PQRY_USER,IMDBDef1.PQSL_USER_USERNAME,"USERNAME");
		IMDB.SetFldParams(IMDBDef1.PQRY_USER,IMDBDef1.PQSL_USER_USERNAME,5,50,0);
		IMDB.set_FldCode(IMDBDef1.PQRY_USER,IMDBDef1.PQSL_USER_PASSWORD,"PASSWORD");
		IMDB.SetFldParams(IMDBDef1.PQRY_USER,IMDBDef1.PQSL_USER_PASSWORD,5,200,0);
		IMDB.set_FldCode(IMDBDef1.PQRY_USER,IMDBDef1.PQSL_USER_CANCREATEAPP,"CANCREATEAPP");
		IMDB.SetFldParams(IMDBDef1.PQRY_USER,IMDBDef1.PQSL_USER_CANCREATEAPP,1,2,0);
		IMDB.set_FldCode(IMDBDef1.PQRY_USER,IMDBDef1.PQSL_USER_ROLE,"ROLE");
		IMDB.SetFldParams(IMDBDef1.PQRY_USER,IMDBDef1.PQSL_USER_ROLE,1,4,0);
		// DETTAGLI and ELIMINA are table columns too, so that the two row icon fields can bind to
		// them by name in PAN_UTENTI_InitFields.
		IMDB.set_FldCode(IMDBDef1.PQRY_USER,IMDBDef1.PQSL_USER_DETTAGLI,"DETTAGLI");
		IMDB.SetFldParams(IMDBDef1.PQRY_USER,IMDBDef1.PQSL_USER_DETTAGLI,5,255,0);
		IMDB.set_FldCode(IMDBDef1.PQRY_USER,IMDBDef1.PQSL_USER_ELIMINA,"ELIMINA");
		IMDB.SetFldParams(IMDBDef1.PQRY_USER,IMDBDef1.PQSL_USER_ELIMINA,5,255,0);
		// Runs only after every field is defined.
		IMDB.TblAddNew(IMDBDef1.PQRY_USER,0);
	}
	// Field indexes of PAN_UTENTI: the first argument of SetFieldPanel in PAN_UTENTI_InitFields
	// and the column tested in PAN_UTENTI_CellActivated.
	private const int PFL_UTENTI_ICONA = 0;
	/// <summary>
	/// Indexes 0 to 12 make the 13 fields sized by SetSize(2, 13) in PAN_UTENTI_Init. A new field
	/// needs a new index here and a larger size there.
	/// </summary>
	private const int PFL_UTENTI_BENVENUTO = 1;
	private const int PFL_UTENTI_ID = 2;
	private const int PFL_UTENTI_NAME = 3;
	private const int PFL_UTENTI_LASTNAME = 4;
	private const int PFL_UTENTI_USERNAME = 5;
	private const int PFL_UTENTI_PASSWORD = 6;
	private const int PFL_UTENTI_CANCREATEAPP = 7;
	private const int PFL_UTENTI_ROLE = 8;
	private const int PFL_UTENTI_DETTAGLI = 9;
	private const int PFL_UTENTI_ELIMINA = 10;
	/// <summary>
	/// The two buttons and the ICONA and BENVENUTO fields are bound to no query (query index -1 in
	/// SetFieldPanel). The other fields read PQRY_USER columns.
	/// </summary>
	private const int PFL_UTENTI_BOTTONAGGIUN = 11;
	private const int PFL_UTENTI_BOTTONINDIET = 12;
	/// <summary>
	/// Index of the panel's single query (SetSize(3, 1)). SetFieldPanel, SetDocumentClass and
	/// SetQueryCollection all use it.
	/// </summary>
	private const int PPQRY_USER = 0;

	/// <summary>
	/// Typed copy of the entry point, assigned at the start of Init. Handlers reach ROOTSYSTEM,
	/// RTCObj and ErrObj through it.
	/// </summary>
	internal MyWebEntryPoint MainFrm;
	internal IDPanel PAN_UTENTI;

	/// <summary>
	/// Sets up the IMDB at once. The parameterless constructor below is the one CreateForm uses,
	/// and CreateForm calls SetMainFrm right after it.
	/// </summary>
	public ElencoUtenti(MyWebEntryPoint w, IMDBObj imdb)
	{
		SetMainFrm(w, imdb);
	}
	public ElencoUtenti()
	{
	}
	public override void SetMainFrm(WebEntryPoint w, IMDBObj i)
	{
		// The form gets an IMDB of its own, sized like the entry point's, so that the PQRY_USER
		// table it defines does not sit in the shared IMDB.
		IMDB = new IMDBObj();
		IMDB.set_DBSize(w.IwImdb.IMDB.DBSize());
		ImdbInit(IMDB);
		IMDB.SetMaster(w.IwImdb.IMDB);
		// The base call comes after the form's IMDB is fully built and linked.
		base.SetMainFrm(w, i);
	}
	public override void SetSubMainFrm(WebEntryPoint w, IMDBObj i)
	{
		// Same steps as SetMainFrm, for use as a subform. The two bodies must stay alike.
		IMDB = new IMDBObj();
		IMDB.set_DBSize(w.IwImdb.IMDB.DBSize());
		ImdbInit(IMDB);
		IMDB.SetMaster(w.IwImdb.IMDB);
		base.SetSubMainFrm(w, i);
	}
	public override void Init(WebEntryPoint w, bool flMulti, bool flSubForm)
	{
		// Assigned before anything else, because every later step reaches the entry point through
		// MainFrm.
		MainFrm = (MyWebEntryPoint)w;
		base.Init(w, flMulti, flSubForm);
		FormIdx = MyGlb.FRM_ELENCOUTENTI;
		if (flMulti)
			MainFrm.AddMultipleForm(this, flSubForm);
		// The flag is forced true for the whole setup and restored as the last step of Init. A
		// nested form Init therefore hands back the caller's value.
		bool OldInitializingQueries = MainFrm.InitializingQueries;
		MainFrm.InitializingQueries = true;
		RTCGuid = "4F0B8E2C-6A1D-4C37-9E55-2B7C1D3A8F60";
		// The form is selected by its GUID before ConfigureForm and ConfigurePanel below, which
		// configure this form and its panel.
		MainFrm.RTCObj.SelectForm(RTCGuid);
		ResModeW = 1;
		ResModeH = 1;
		iVisualFlags = -2049;
		DesignWidth = 740;
		DesignHeight = 526;
		Caption = new IDVariant("Elenco Utenti");
		// Two slots, but only Frames[1] is filled. The loop below starts at 1 for that reason.
		Frames = new AFrame[2];
		MainFrm.RTCObj.ConfigureForm(this);
		Frames[1] = new AFrame(1);
		Frames[1].Parent = this;
		Frames[1].Width = 740;
		Frames[1].Height = 500;
		Frames[1].FrHidden = true;
		Frames[1].Caption = "Utenti";
		Frames[1].FixedHeight = 500;
		PAN_UTENTI = new IDPanel(w, this, 1, "PAN_UTENTI");
		Frames[1].Content = PAN_UTENTI;
		PAN_UTENTI.ShowRowSelector = false;
		PAN_UTENTI.set_VisualFlag(8192, true);
		PAN_UTENTI.VS = MainFrm.VisualStyleList;
		PAN_UTENTI.SetRect(-2, 0, 0, 0, 0, 732, 476, 0, 0);
		PAN_UTENTI.SetRTCGuid(-1, 0, "7D2A9C41-3E8B-4F06-A1C5-96B0E4F2D713");
		PAN_UTENTI.SetRect(-1, 0, 0, 20, 88, 692, 348, 3, 3);
		PAN_UTENTI.set_VisualStyle(-1, 0, 1);
		PAN_UTENTI.SetHeaderSize(-1, 0, 0, 32);
		PAN_UTENTI.SetFlags(-1, 0, MainFrm.GlbPanelFlags | 131072 | 524288 | 33554432 | 2 | 1, -1);
		PAN_UTENTI.InitStatus = 1;
		// Order matters. PAN_UTENTI_Init sizes the field list and styles each field, InitFields
		// places and binds the fields, and InitQueries attaches the IMDB table and the document
		// class. Only then does ConfigurePanel run.
		PAN_UTENTI_Init();
		PAN_UTENTI_InitFields();
		PAN_UTENTI_InitQueries();
		MainFrm.RTCObj.ConfigurePanel(this, PAN_UTENTI);
		HelpFile = "";
		// On a smartphone, the resize modes of 1 set above are replaced by 3 and the form is
		// undocked.
		if (MainFrm.IsSmartPhone())
		{
			DockType = 0;
			Docked = false;
			ResModeW = 3;
			ResModeH = 3;
		}
		// Each panel frame gets the entry point, this form as parent, its layout and the form's
		// IMDB. The caption toolbar is asked of CmdObj only while HasCaptionToolbar is still -1.
		for (int i = 1; i < Frames.Length; i++)
		{
			if (Frames[i].Content is IDPanel)
			{
				Frames[i].Content.MainFrm = w;
				Frames[i].Content.Parent = this;
				((IDPanel)Frames[i].Content).CalcLayout();
				((IDPanel)Frames[i].Content).SetDOIMDB(IMDB);
			}
			if (Frames[i].Content != null)
				Frames[i].Content.Collapsable = w.ParamsObj().UseCollapsableFrames;
			if (Frames[i].Content != null && Frames[i].HasCaptionToolbar == -1)
				Frames[i].HasCaptionToolbar = MainFrm.CmdObj.HasCaptionToolbar(FormIdx, Frames[i].Index, Frames[i].Content.Code);
		}
		// The design size is the frame plus padding: for example 740 plus the horizontal padding
		// for OrgWidth.
		OrgWidth = Frames[1].Width + GetPadding(false);
		OrgHeight = Frames[1].Height + GetPadding(true);
		FocusPriority = 0;
		ActiveElement = "";
		// Roles are applied before IntFormLoad, so the role flags that IntFormLoad sets on Elimina
		// and Aggiungi come after those of ApplyRoles.
		MainFrm.RolObj.ApplyRoles(FormIdx, this);
		MainFrm.TimerObj.ActivateTimers(FormIdx, true);
		IntFormLoad();
		// Resized to the screen only as a top-level form, and only when popups are not true popups
		// or the form was not opened as one (OpenAs 0).
		if (!flSubForm && (!MainFrm.ParamsObj().TruePopup || OpenAs == 0))
			Resize(w.ScreenW(), w.ScreenH());
		// JustLoaded is true during the first UpdateControls, which sets it back to false after
		// the panel update.
		JustLoaded = true;
		UpdateControls();
		MainFrm.InitializingQueries = OldInitializingQueries;
	}
	/// <summary>
	/// The empty overrides below give the form no command, timer or modal-return handling of its
	/// own.
	/// </summary>
	public override void CmdClickCB(int CmdIdx)
	{
	}
	public override void TimerTickCB(int TimerIdx)
	{
	}
	public override void UpdateControls()
	{
		try
		{
			// A panel failure is only logged, so the caption and the base update below still run.
			PAN_UTENTI.UpdatePanel(MainFrm);
		}
		catch (Exception e)
		{
			MainFrm.DTTObj.AddException("", "ElencoUtenti.UpdateControls", "Exception during UpdateControls", e);
		}
		JustLoaded = false;
		DOSetCaption();
		base.UpdateControls();
	}
	public override void EndModal(int CallerIdx, bool flRis)
	{
	}
	public override CIDREObj SearchBook(String Code)
	{
		// The form has no book, so every code gives null.
		return null;
	}
	public static bool IsMyInstance(Object obj)
	{
		return obj is ElencoUtenti;
	}
	public static String GetClassName(bool FullName)
	{
		// ElencoUtenti is declared in no namespace, so both forms of the name are "ElencoUtenti".
		return FullName ? typeof(ElencoUtenti).FullName : typeof(ElencoUtenti).Name;
	}

	/// <summary>
	/// Elimina and Aggiungi are shown to the domain administrator only: DettagliUtente lets the
	/// others confirm nothing but their own account.
	/// </summary>
	private void IntFormLoad()
	{
		try
		{
			// The role is compared with the SYSADMIN constant from RTCObj, whose default 1 equals
			// ROLE_SYSADMIN in MyWebEntryPoint. The flag value passed is 2 for that role and 0 for
			// any other.
			bool SysAdmin = MainFrm.UserRole().equals(MainFrm.RTCObj.GetConst("44272571-149D-4A53-B518-D111EF69FBA4", new IDVariant(1)/*SYSADMIN*/), true);
			PAN_UTENTI.SetFlags(2, PFL_UTENTI_ELIMINA, SysAdmin ? 2 : 0, 2);
			PAN_UTENTI.SetFlags(2, PFL_UTENTI_BOTTONAGGIUN, SysAdmin ? 2 : 0, 2);
		}
		catch (Exception e)
		{
			// A failure here leaves the two columns with the flags that PAN_UTENTI_Init set.
			MainFrm.ErrObj.ProcError("ElencoUtenti", "Load", e);
		}
	}

	/// <summary>
	/// Binds ROOTSYSTEM.USERS on every activation: a reload (LoadROOT) replaces ROOTSYSTEM, and
	/// DettagliUtente adds users to it.
	/// </summary>
	public override void Form_Activate()
	{
		try
		{
			// new IDVariant(-1).booleanValue() is the true value, the same -1 that the
			// CANCREATEAPP value list labels "true".
			PAN_UTENTI.SetQueryCollection(PPQRY_USER, MainFrm.ROOTSYSTEM.USERS, new IDVariant(-1).booleanValue());
		}
		catch (Exception e)
		{
			MainFrm.ErrObj.ProcError("ElencoUtenti", "Activate", e);
		}
	}

	/// <summary>Opens DettagliUtente on the user of the current row.</summary>
	private int DettagliUtente()
	{
		try
		{
			// The cast holds because PAN_UTENTI_InitQueries sets the document class to "User".
			// With no current row there is nothing to open, and 0 is returned.
			User Ut = (User)PAN_UTENTI.pDocument();
			if (Ut == null)
				return 0;
			((DettagliUtente)MainFrm.GetForm(MyGlb.FRM_DETTAGUTENTE, 0, true, this)).ApriPer(Ut);
			// 0 means handled, -1 means an exception was reported through ErrObj.
			// PAN_UTENTI_CellActivated does not read either value.
			return 0;
		}
		catch (Exception e)
		{
			MainFrm.ErrObj.ProcError("ElencoUtenti", "DettagliUtente", e);
			return -1;
		}
	}

	/// <summary>
	/// Deletes the user of the current row after confirmation; its application links go with
	/// it. A failed save reloads the data.
	/// </summary>
	private int EliminaUtente()
	{
		try
		{
			User Ut = (User)PAN_UTENTI.pDocument();
			if (Ut == null)
				return 0;
			// |1 in the confirmation text is replaced by the row's user name. An RTC constant can
			// replace the text. Answering no returns 0 with nothing changed.
			if (!MainFrm.MessageConfirm(IDL.FormatMessage(MainFrm.RTCObj.GetConst("A1F0C7D2-8E3B-4B59-A6D4-0F7E2C9B5A18", new IDVariant("Sei sicuro di voler eliminare l'utente |1?")), Ut.getUSERNAME())))
				return 0;
			// The user is only marked Deleted, and SaveToDB then carries the deletion.
			Ut.Deleted = new IDVariant(-1).booleanValue();
			if (!Ut.SaveToDB())
			{
				// The user's own save error is preferred. When it is empty, ROOTSYSTEM's error is
				// shown instead.
				IDVariant ErrMsg = MainFrm.GetDocError(Ut);
				if (ErrMsg.equals(new IDVariant(""), true))
					ErrMsg = MainFrm.GetDocError(MainFrm.ROOTSYSTEM);
				MainFrm.AlertMessage = IDL.FormatMessage(MainFrm.RTCObj.GetConst("C5B2E8A0-7F41-4C6D-8D93-2A6B1E0F7C35", new IDVariant("Impossibile eliminare l'utente.\nErrore: |1")), ErrMsg);
				// LoadROOT builds a new RootSystem from the XML file, so the in-memory Deleted
				// mark is dropped and the user is listed again as stored.
				MainFrm.LoadROOT(new IDVariant(-1));
			}
			// Called on success and on failure alike, because LoadROOT may have replaced
			// ROOTSYSTEM and the panel must be bound to the current USERS collection.
			Form_Activate();
			return 0;
		}
		catch (Exception e)
		{
			MainFrm.ErrObj.ProcError("ElencoUtenti", "EliminaUtente", e);
			return -1;
		}
	}

	/// <summary>Opens DettagliUtente on a new, unsaved user (its Conferma adds it to ROOTSYSTEM.USERS).</summary>
	private int BottoneAggiungi()
	{
		try
		{
			// The new user is built on this form's IMDB and is not in ROOTSYSTEM.USERS until
			// DettagliUtente saves it.
			User Ut = new User(MainFrm, IMDB);
			((DettagliUtente)MainFrm.GetForm(MyGlb.FRM_DETTAGUTENTE, 0, true, this)).ApriPer(Ut);
			return 0;
		}
		catch (Exception e)
		{
			MainFrm.ErrObj.ProcError("ElencoUtenti", "BottoneAggiungi", e);
			return -1;
		}
	}

	private int BottoneIndietro()
	{
		try
		{
			// Unloads this form through its own FormIdx, FRM_ELENCOUTENTI.
			MainFrm.UnloadForm(FormIdx, new IDVariant(0).booleanValue());
			return 0;
		}
		catch (Exception e)
		{
			MainFrm.ErrObj.ProcError("ElencoUtenti", "BottoneIndietro", e);
			return -1;
		}
	}

	private void PAN_UTENTI_OnPanelCommand(IDVariant Command, IDVariant Cancel, IDVariant UserOperation)
	{
		// Every panel command is passed to the application-level handler in MyWebEntryPoint, whose
		// body is empty.
		MainFrm.OnPanelCommand(PAN_UTENTI, Command, Cancel, UserOperation);
	}
	/// <summary>
	/// Each handled column records the active panel and field, runs its handler and sets Cancel to
	/// TRUE. Clicks on any other column, such as the data columns, return with Cancel untouched.
	/// </summary>
	private void PAN_UTENTI_CellActivated(IDVariant ColIndex, IDVariant Cancel)
	{
		if (ColIndex.intValue() == PFL_UTENTI_DETTAGLI)
		{
			IdxPanelActived = PAN_UTENTI.FrIndex;
			IdxFieldActived = ColIndex.intValue();
			DettagliUtente();
			Cancel.set(IDVariant.TRUE);
			return;
		}
		if (ColIndex.intValue() == PFL_UTENTI_ELIMINA)
		{
			IdxPanelActived = PAN_UTENTI.FrIndex;
			IdxFieldActived = ColIndex.intValue();
			EliminaUtente();
			Cancel.set(IDVariant.TRUE);
			return;
		}
		if (ColIndex.intValue() == PFL_UTENTI_BOTTONAGGIUN)
		{
			IdxPanelActived = PAN_UTENTI.FrIndex;
			IdxFieldActived = ColIndex.intValue();
			BottoneAggiungi();
			Cancel.set(IDVariant.TRUE);
			return;
		}
		if (ColIndex.intValue() == PFL_UTENTI_BOTTONINDIET)
		{
			IdxPanelActived = PAN_UTENTI.FrIndex;
			IdxFieldActived = ColIndex.intValue();
			BottoneIndietro();
			Cancel.set(IDVariant.TRUE);
			return;
		}
	}

	private void PAN_UTENTI_Init()
	{
		// Size 13 at level 2 covers the field indexes PFL_UTENTI_ICONA (0) to
		// PFL_UTENTI_BOTTONINDIET (12).
		PAN_UTENTI.SetSize(0, 0);
		PAN_UTENTI.SetSize(1, 0);
		PAN_UTENTI.SetSize(2, 13);
		PAN_UTENTI.SetRTCGuid(2, PFL_UTENTI_ICONA, "0E6C3B71-95A2-4D1F-8B40-C7E2A95D3F18");
		PAN_UTENTI.set_Header(2, PFL_UTENTI_ICONA, "");
		PAN_UTENTI.set_VisualStyle(2, PFL_UTENTI_ICONA, 24);
		PAN_UTENTI.SetImage(2, PFL_UTENTI_ICONA, 0, "omino 38x38.gif", false);
		PAN_UTENTI.SetFlags(2, PFL_UTENTI_ICONA, 393219, -1);
		PAN_UTENTI.SetRTCGuid(2, PFL_UTENTI_BENVENUTO, "58D1F0A3-2C7E-4B96-A0D5-3E9B7C2F1A64");
		// The BENVENUTO field carries the panel's introductory text as its header.
		PAN_UTENTI.set_Header(2, PFL_UTENTI_BENVENUTO, "Nella lista puoi vedere l'elenco degli utenti che possono accedere al manager. Clicca sulle icone nella lista per vedere i dettagli di un utente o per eliminarlo.");
		PAN_UTENTI.set_VisualStyle(2, PFL_UTENTI_BENVENUTO, 24);
		PAN_UTENTI.SetFlags(2, PFL_UTENTI_BENVENUTO, 393219, -1);
		PAN_UTENTI.SetRTCGuid(2, PFL_UTENTI_ID, "B93E2A5C-07D4-4F81-9C6A-D1E85F3B2C07");
		PAN_UTENTI.set_Header(2, PFL_UTENTI_ID, "ID");
		PAN_UTENTI.set_VisualStyle(2, PFL_UTENTI_ID, 16);
		PAN_UTENTI.SetFlags(2, PFL_UTENTI_ID, 16384, -1);
		PAN_UTENTI.SetRTCGuid(2, PFL_UTENTI_NAME, "2C7F5D18-A3E9-4B02-86D1-F4A0B7C3E592");
		PAN_UTENTI.set_Header(2, PFL_UTENTI_NAME, "Nome");
		PAN_UTENTI.set_ToolTip(2, PFL_UTENTI_NAME, "Nome dell'utente");
		PAN_UTENTI.set_VisualStyle(2, PFL_UTENTI_NAME, 16);
		PAN_UTENTI.SetFlags(2, PFL_UTENTI_NAME, 475139, -1);
		PAN_UTENTI.SetRTCGuid(2, PFL_UTENTI_LASTNAME, "6A0E94B2-D7C1-4F38-B5E6-09C3A8D2F741");
		PAN_UTENTI.set_Header(2, PFL_UTENTI_LASTNAME, "Cognome");
		PAN_UTENTI.set_ToolTip(2, PFL_UTENTI_LASTNAME, "Cognome dell'utente");
		PAN_UTENTI.set_VisualStyle(2, PFL_UTENTI_LASTNAME, 16);
		PAN_UTENTI.SetFlags(2, PFL_UTENTI_LASTNAME, 475139, -1);
		PAN_UTENTI.SetRTCGuid(2, PFL_UTENTI_USERNAME, "D4B8C2E0-6F15-4A97-93C0-7E2D1B5A8F36");
		PAN_UTENTI.set_Header(2, PFL_UTENTI_USERNAME, "E-mail");
		PAN_UTENTI.set_ToolTip(2, PFL_UTENTI_USERNAME, "User name con cui l'utente accede al manager");
		PAN_UTENTI.set_VisualStyle(2, PFL_UTENTI_USERNAME, 16);
		PAN_UTENTI.SetFlags(2, PFL_UTENTI_USERNAME, 475139, -1);
		PAN_UTENTI.SetRTCGuid(2, PFL_UTENTI_PASSWORD, "81F3A6D9-4C20-4E7B-A8B5-C6D0E2F49A13");
		PAN_UTENTI.set_Header(2, PFL_UTENTI_PASSWORD, "Password");
		PAN_UTENTI.set_VisualStyle(2, PFL_UTENTI_PASSWORD, 16);
		PAN_UTENTI.SetFlags(2, PFL_UTENTI_PASSWORD, 16384, -1);
		PAN_UTENTI.SetRTCGuid(2, PFL_UTENTI_CANCREATEAPP, "F07C5B3E-1A94-4D62-B2E8-3D9A6C0F5B81");
		PAN_UTENTI.set_Header(2, PFL_UTENTI_CANCREATEAPP, "Crea nuove app");
		PAN_UTENTI.set_ToolTip(2, PFL_UTENTI_CANCREATEAPP, "Indica se l'utente può creare nuove applicazioni");
		PAN_UTENTI.set_VisualStyle(2, PFL_UTENTI_CANCREATEAPP, 11);
		PAN_UTENTI.SetFlags(2, PFL_UTENTI_CANCREATEAPP, 475139, -1);
		PAN_UTENTI.SetRTCGuid(2, PFL_UTENTI_ROLE, "3B92E7C4-D05A-4F19-8E6B-A2C4F1D07E58");
		PAN_UTENTI.set_Header(2, PFL_UTENTI_ROLE, "Ruolo");
		PAN_UTENTI.set_ToolTip(2, PFL_UTENTI_ROLE, "Ruolo assegnato all'utente");
		PAN_UTENTI.set_VisualStyle(2, PFL_UTENTI_ROLE, 16);
		PAN_UTENTI.SetFlags(2, PFL_UTENTI_ROLE, 475139, -1);
		// DETTAGLI and ELIMINA share the same style and flags, and differ only in the handler that
		// PAN_UTENTI_CellActivated calls.
		PAN_UTENTI.SetRTCGuid(2, PFL_UTENTI_DETTAGLI, "9E5D1A07-B6C3-4A28-95F4-E0B7D3C2A169");
		PAN_UTENTI.set_Header(2, PFL_UTENTI_DETTAGLI, "Dettagli");
		PAN_UTENTI.set_ToolTip(2, PFL_UTENTI_DETTAGLI, "Mostra i dettagli dell'utente");
		PAN_UTENTI.set_VisualStyle(2, PFL_UTENTI_DETTAGLI, 26);
		PAN_UTENTI.SetFlags(2, PFL_UTENTI_DETTAGLI, 479234, -1);
		PAN_UTENTI.SetRTCGuid(2, PFL_UTENTI_ELIMINA, "C1A7F4E2-58D0-4B36-A9C1-6F3E0D8B2A74");
		PAN_UTENTI.set_Header(2, PFL_UTENTI_ELIMINA, "Elimina");
		PAN_UTENTI.set_ToolTip(2, PFL_UTENTI_ELIMINA, "Elimina l'utente");
		PAN_UTENTI.set_VisualStyle(2, PFL_UTENTI_ELIMINA, 26);
		PAN_UTENTI.SetFlags(2, PFL_UTENTI_ELIMINA, 479234, -1);
		PAN_UTENTI.SetRTCGuid(2, PFL_UTENTI_BOTTONAGGIUN, "47E0B9D3-A2C6-4F15-8D7E-B1F3C5A096E2");
		PAN_UTENTI.set_Header(2, PFL_UTENTI_BOTTONAGGIUN, "Aggiungi");
		PAN_UTENTI.set_ToolTip(2, PFL_UTENTI_BOTTONAGGIUN, "Premi questo tasto per aggiungere un nuovo utente");
		PAN_UTENTI.set_VisualStyle(2, PFL_UTENTI_BOTTONAGGIUN, 17);
		PAN_UTENTI.SetImage(2, PFL_UTENTI_BOTTONAGGIUN, 0, "btn96_sm.gif", true);
		PAN_UTENTI.SetFlags(2, PFL_UTENTI_BOTTONAGGIUN, 16912387, -1);
		PAN_UTENTI.SetRTCGuid(2, PFL_UTENTI_BOTTONINDIET, "E8C3A1F6-0D97-4B2E-B4A5-7C9D2E1F0B38");
		PAN_UTENTI.set_Header(2, PFL_UTENTI_BOTTONINDIET, "Torna indietro");
		PAN_UTENTI.set_ToolTip(2, PFL_UTENTI_BOTTONINDIET, "Premi questo tasto per tornare all'elenco delle applicazioni");
		PAN_UTENTI.set_VisualStyle(2, PFL_UTENTI_BOTTONINDIET, 17);
		PAN_UTENTI.SetImage(2, PFL_UTENTI_BOTTONINDIET, 0, "btn96_sm.gif", true);
		PAN_UTENTI.SetFlags(2, PFL_UTENTI_BOTTONINDIET, 16912387, -1);
	}
	/// <summary>
	/// The data columns sit on one row, each starting where the previous one ends: NAME at 20 with
	/// width 120 ends at 140, then LASTNAME at 140 to 260, USERNAME at 260 to 440, CANCREATEAPP to
	/// 504, ROLE to 600, DETTAGLI to 656 and ELIMINA to 712.
	/// </summary>
	private void PAN_UTENTI_InitFields()
	{
		PAN_UTENTI.SetRect(2, PFL_UTENTI_ICONA, 0, 20, 20, 48, 56, 1, 1);
		PAN_UTENTI.SetFieldPage(PFL_UTENTI_ICONA, -1, -1);
		PAN_UTENTI.SetFieldPanel(PFL_UTENTI_ICONA, -1, "", "ICONA", 0, 0, 0, -13997);
		PAN_UTENTI.SetRect(2, PFL_UTENTI_BENVENUTO, 0, 80, 20, 520, 56, 1, 1);
		PAN_UTENTI.SetFieldPage(PFL_UTENTI_BENVENUTO, -1, -1);
		PAN_UTENTI.SetFieldPanel(PFL_UTENTI_BENVENUTO, -1, "", "BENVENUTO", 0, 0, 0, -13997);
		PAN_UTENTI.SetRect(2, PFL_UTENTI_ID, 0, 4, 124, 148, 24, 1, 1);
		PAN_UTENTI.SetAbbrHeader(2, PFL_UTENTI_ID, 0, "ID");
		PAN_UTENTI.SetFieldPage(PFL_UTENTI_ID, -1, -1);
		PAN_UTENTI.SetFieldPanel(PFL_UTENTI_ID, PPQRY_USER, "ID", "ID", 12, 20, 0, -13997);
		PAN_UTENTI.SetRect(2, PFL_UTENTI_NAME, 0, 20, 124, 120, 24, 1, 1);
		PAN_UTENTI.SetAbbrHeader(2, PFL_UTENTI_NAME, 0, "Nome");
		PAN_UTENTI.SetFieldPage(PFL_UTENTI_NAME, -1, -1);
		PAN_UTENTI.SetFieldPanel(PFL_UTENTI_NAME, PPQRY_USER, "NAME", "NAME", 5, 50, 0, -13997);
		PAN_UTENTI.SetRect(2, PFL_UTENTI_LASTNAME, 0, 140, 124, 120, 24, 1, 1);
		PAN_UTENTI.SetAbbrHeader(2, PFL_UTENTI_LASTNAME, 0, "Cognome");
		PAN_UTENTI.SetFieldPage(PFL_UTENTI_LASTNAME, -1, -1);
		PAN_UTENTI.SetFieldPanel(PFL_UTENTI_LASTNAME, PPQRY_USER, "LASTNAME", "LASTNAME", 5, 50, 0, -13997);
		PAN_UTENTI.SetRect(2, PFL_UTENTI_USERNAME, 0, 260, 124, 180, 24, 1, 1);
		PAN_UTENTI.SetAbbrHeader(2, PFL_UTENTI_USERNAME, 0, "E-mail");
		PAN_UTENTI.SetFieldPage(PFL_UTENTI_USERNAME, -1, -1);
		PAN_UTENTI.SetFieldPanel(PFL_UTENTI_USERNAME, PPQRY_USER, "USERNAME", "USERNAME", 5, 50, 0, -13997);
		// PASSWORD is given the same rectangle as ID.
		PAN_UTENTI.SetRect(2, PFL_UTENTI_PASSWORD, 0, 4, 124, 148, 24, 1, 1);
		PAN_UTENTI.SetFieldPage(PFL_UTENTI_PASSWORD, -1, -1);
		PAN_UTENTI.SetFieldPanel(PFL_UTENTI_PASSWORD, PPQRY_USER, "PASSWORD", "PASSWORD", 5, 200, 0, -13997);
		PAN_UTENTI.SetRect(2, PFL_UTENTI_CANCREATEAPP, 0, 440, 124, 64, 24, 1, 1);
		PAN_UTENTI.SetAbbrHeader(2, PFL_UTENTI_CANCREATEAPP, 0, "Crea app");
		PAN_UTENTI.SetFieldPage(PFL_UTENTI_CANCREATEAPP, -1, -1);
		PAN_UTENTI.SetFieldPanel(PFL_UTENTI_CANCREATEAPP, PPQRY_USER, "CANCREATEAPP", "CANCREATEAPP", 1, 2, 0, -13997);
		// The built-in list is used only when the RTC object supplies none. It maps -1 to "true"
		// and 0 to "false".
		if (!MainFrm.RTCObj.PanelValueList(PAN_UTENTI, PFL_UTENTI_CANCREATEAPP, "78B75DA2-DBDF-11D4-900E-726096000000"))
		{
			PAN_UTENTI.SetValueListItem(PFL_UTENTI_CANCREATEAPP, new IDVariant(-1), "true", "Condizione vera", "", -1);
			PAN_UTENTI.SetValueListItem(PFL_UTENTI_CANCREATEAPP, new IDVariant(0), "false", "Condizione falsa", "", -1);
		}
		PAN_UTENTI.SetRect(2, PFL_UTENTI_ROLE, 0, 504, 124, 96, 24, 1, 1);
		PAN_UTENTI.SetAbbrHeader(2, PFL_UTENTI_ROLE, 0, "Ruolo");
		PAN_UTENTI.SetFieldPage(PFL_UTENTI_ROLE, -1, -1);
		PAN_UTENTI.SetFieldPanel(PFL_UTENTI_ROLE, PPQRY_USER, "ROLE", "ROLE", 1, 4, 0, -13997);
		// The three role items take their codes (defaults 1, 2 and 5) and their labels from RTC
		// constants, the first being the SYSADMIN constant also tested in IntFormLoad.
		PAN_UTENTI.SetValueListItem(PFL_UTENTI_ROLE, MainFrm.RTCObj.GetConst("44272571-149D-4A53-B518-D111EF69FBA4", new IDVariant(1)), MainFrm.RTCObj.GetConstName("44272571-149D-4A53-B518-D111EF69FBA4", new IDVariant("Amministratore Dominio")).stringValue(), "", "", -1);
		PAN_UTENTI.SetValueListItem(PFL_UTENTI_ROLE, MainFrm.RTCObj.GetConst("D15934D6-52BD-4742-8855-E0343D27F113", new IDVariant(2)), MainFrm.RTCObj.GetConstName("D15934D6-52BD-4742-8855-E0343D27F113", new IDVariant("Amministratore Applicazione")).stringValue(), "", "", -1);
		PAN_UTENTI.SetValueListItem(PFL_UTENTI_ROLE, MainFrm.RTCObj.GetConst("B4D77B7F-96A3-447F-9C67-AFE2956EB89F", new IDVariant(5)), MainFrm.RTCObj.GetConstName("B4D77B7F-96A3-447F-9C67-AFE2956EB89F", new IDVariant("Utente Anonimo")).stringValue(), "", "", -1);
		PAN_UTENTI.SetRect(2, PFL_UTENTI_DETTAGLI, 0, 600, 124, 56, 24, 1, 1);
		PAN_UTENTI.SetAbbrHeader(2, PFL_UTENTI_DETTAGLI, 0, "Dettagli");
		PAN_UTENTI.SetFieldPage(PFL_UTENTI_DETTAGLI, -1, -1);
		PAN_UTENTI.SetFieldPanel(PFL_UTENTI_DETTAGLI, PPQRY_USER, "DETTAGLI", "DETTAGLI", 5, 255, 0, -13997);
		PAN_UTENTI.SetRect(2, PFL_UTENTI_ELIMINA, 0, 656, 124, 56, 24, 1, 1);
		PAN_UTENTI.SetAbbrHeader(2, PFL_UTENTI_ELIMINA, 0, "Elimina");
		PAN_UTENTI.SetFieldPage(PFL_UTENTI_ELIMINA, -1, -1);
		PAN_UTENTI.SetFieldPanel(PFL_UTENTI_ELIMINA, PPQRY_USER, "ELIMINA", "ELIMINA", 5, 255, 0, -13997);
		// The two buttons are placed below the list, at 20 and at 136 (20 + 96 + 20) on the same
		// line.
		PAN_UTENTI.SetRect(2, PFL_UTENTI_BOTTONAGGIUN, 0, 20, 448, 96, 20, 1, 2);
		PAN_UTENTI.SetFieldPage(PFL_UTENTI_BOTTONAGGIUN, -1, -1);
		PAN_UTENTI.SetFieldPanel(PFL_UTENTI_BOTTONAGGIUN, -1, "", "BOTTONAGGIUN", 0, 0, 0, -13997);
		PAN_UTENTI.SetRect(2, PFL_UTENTI_BOTTONINDIET, 0, 136, 448, 96, 20, 1, 2);
		PAN_UTENTI.SetFieldPage(PFL_UTENTI_BOTTONINDIET, -1, -1);
		PAN_UTENTI.SetFieldPanel(PFL_UTENTI_BOTTONINDIET, -1, "", "BOTTONINDIET", 0, 0, 0, -13997);
	}
	/// <summary>The list shows documents of class User; Form_Activate gives it ROOTSYSTEM.USERS.</summary>
	private void PAN_UTENTI_InitQueries()
	{
		PAN_UTENTI.SetSize(3, 1);
		// Binds the panel to the PQRY_USER table of the form's own IMDB, built in ImdbInit.
		// Form_Activate later supplies the collection of rows.
		PAN_UTENTI.SetIMDB(IMDB, IMDBDef1.PQRY_USER, true);
		PAN_UTENTI.set_SetString(-1, "");
		PAN_UTENTI.SetDocumentClass(PPQRY_USER, "User");
	}

	public override void CellActivated(IDPanel SrcObj, IDVariant ColIndex, IDVariant Cancel)
	{
		// Events from any other panel are ignored.
		if (SrcObj == PAN_UTENTI)
			PAN_UTENTI_CellActivated(ColIndex, Cancel);
	}
	public override void OnPanelCommand(IDPanel SrcObj, IDVariant Command, IDVariant Cancel, IDVariant UserOp)
	{
		// Same filter as CellActivated: only commands from PAN_UTENTI are forwarded.
		if (SrcObj == PAN_UTENTI)
			PAN_UTENTI_OnPanelCommand(Command, Cancel, UserOp);
	}
}
