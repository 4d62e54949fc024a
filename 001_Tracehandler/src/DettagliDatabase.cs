/*
 * Builds and runs a web form with two panels that edits one Database document of an Application
 * and lists that database's Backup documents. SetMainFrm creates a private IMDBObj, declares the
 * PQRY_DATABASE2 and PQRY_BACKUP2 tables in it and attaches it to the entry point's IMDB. Init
 * then builds frame 1 with PAN_DATABASE and frame 2 with PAN_BACKUP; frame 2 is embedded in the
 * ETICHEBACKUP field and names PAN_DATABASE as its master panel. ApriPer is the public call that
 * loads a Database into PAN_DATABASE and extends the caption with the parent application's name.
 * Field clicks reach CellActivated, which routes by panel and field index to the button
 * procedures. These save through SaveToDB, report failures in MainFrm.AlertMessage, and reload the
 * ROOTSYSTEM tree through BottoneRicarica after a bulk deletion or a failed single one.
 */
using System;
using System.Collections;
using System.Text;
using System.Web;
using System.Web.SessionState;
using com.obrivia;
using com.obrivia.doc;
using com.obrivia.ids;
using System.ServiceProcess;
using System.DirectoryServices;
using System.Collections.Generic;
using System.Web.UI;

/// <summary>
/// Serializable form class. Besides the two panels it keeps MainFrm and uses the IMDB member it
/// inherits. SetMainFrm or SetSubMainFrm replaces that member with a per-form instance before Init
/// binds the panels to it.
/// </summary>
[Serializable]
public class DettagliDatabase : MyWebForm
{

	// Panel PAN_DATABASE fields
	private const int GRP_DATABASE_DATICONNESSI = 0;
	/// <summary>
	/// Group indexes of PAN_DATABASE, used with level 1 in PAN_DATABASE_Init. Their values 0 and 1
	/// are also the last argument of the SetFieldPage calls: USERNAME, PASSWORD, CONNECSTRING and
	/// SVUOTAPASSWO pass 0, and ETICHEBACKUP passes 1.
	/// </summary>
	private const int GRP_DATABASE_BACKUP = 1;
	/// <summary>
	/// Field indexes of PAN_DATABASE, 0 to 15, for the sixteen fields allocated by SetSize(2, 16).
	/// PAN_DATABASE_CellActivated compares ColIndex with these same numbers. Adding or moving a
	/// field therefore means changing the constant, the SetSize count and the handler branches
	/// together.
	/// </summary>
	private const int PFL_DATABASE_ICONA = 0;
	private const int PFL_DATABASE_BENVENUTO = 1;
	private const int PFL_DATABASE_NAME = 2;
	private const int PFL_DATABASE_RAWNAME = 3;
	private const int PFL_DATABASE_TYPE = 4;
	private const int PFL_DATABASE_HOSTRTC = 5;
	private const int PFL_DATABASE_INDEID = 6;
	private const int PFL_DATABASE_INDEGUID = 7;
	private const int PFL_DATABASE_USERNAME = 8;
	private const int PFL_DATABASE_PASSWORD = 9;
	private const int PFL_DATABASE_CONNECSTRING = 10;
	private const int PFL_DATABASE_SVUOTAPASSWO = 11;
	private const int PFL_DATABASE_ETICHEBACKUP = 12;
	private const int PFL_DATABASE_BOTTONINDIET = 13;
	private const int PFL_DATABASE_BOTTONVERIFI = 14;
	private const int PFL_DATABASE_BOTTONCONFER = 15;
	/// <summary>
	/// Query index for PAN_DATABASE, whose only query slot comes from SetSize(3, 1) in
	/// PAN_DATABASE_InitQueries.
	/// </summary>
	private const int PPQRY_DATABASE2 = 0;

	// Panel PAN_BACKUP fields
	private const int PFL_BACKUP_NUMBER = 0;
	/// <summary>
	/// Field indexes of PAN_BACKUP, 0 to 5, for the six fields allocated by SetSize(2, 6).
	/// PAN_BACKUP_CellActivated acts on DETTAGLI, ELIMINA and BOTTELIMTUTT.
	/// </summary>
	private const int PFL_BACKUP_LABEL = 1;
	private const int PFL_BACKUP_DATE = 2;
	private const int PFL_BACKUP_DETTAGLI = 3;
	private const int PFL_BACKUP_ELIMINA = 4;
	private const int PFL_BACKUP_BOTTELIMTUTT = 5;
	/// <summary>
	/// Query index for PAN_BACKUP; query 0 is the one PAN_BACKUP_InitQueries sets IsMasterDO =
	/// false on.
	/// </summary>
	private const int PPQRY_BACKUP2 = 0;


	/// <summary>
	/// Typed entry point, assigned at the start of Init. The procedures reach RTC texts, error
	/// handling, the ROOTSYSTEM tree and form loading and unloading through it. EndModal checks it
	/// for null before logging.
	/// </summary>
	internal MyWebEntryPoint MainFrm;
	
	
	// Panels
	internal IDPanel PAN_DATABASE;
	internal IDPanel PAN_BACKUP;

	/// <summary>
	/// Declares both panel tables on the IMDBObj passed in. SetMainFrm and SetSubMainFrm call it on
	/// a newly created object before SetMaster. The panels later bind to these tables by the code
	/// strings set here.
	/// </summary>
	public static void ImdbInit(com.obrivia.IMDBObj IMDB)
	{
		Init_PQRY_DATABASE2(IMDB);
		Init_PQRY_BACKUP2(IMDB);
	}
	/// <summary>
	/// Declares the nine columns of PQRY_DATABASE2. The three numbers after each field equal those
	/// PAN_DATABASE_InitFields passes to SetFieldPanel for the bound panel field: NAME is 5, 50, 0
	/// and CONNECSTRING is 5, 2048, 0 in both places. Changing a length on one side therefore calls
	/// for the same change on the other.
	/// </summary>
	private static void Init_PQRY_DATABASE2(com.obrivia.IMDBObj IMDB)
	{
		// The field count must match the nine set_FldCode calls below: NAME, TYPE, USERNAME,
		// PASSWORD, CONNECSTRING, INDEID, INDEGUDATABA, HOSTRTC and RAWNAME.
		IMDB.set_TblNumField(IMDBDef1.PQRY_DATABASE2,9);
		// PAN_DATABASE_InitQueries passes this same code string to SetIMDB, so the two must stay
		// equal.
		IMDB.set_TblCode(IMDBDef1.PQRY_DATABASE2,"PQRY_DATABASE2");
		IMDB.set_FldCode(IMDBDef1.PQRY_DATABASE2,IMDBDef1.PQSL_DATABASE2_NAME,"NAME");
		IMDB.SetFldParams(IMDBDef1.PQRY_DATABASE2,IMDBDef1.PQSL_DATABASE2_NAME,5,50,0);
		IMDB.set_FldCode(IMDBDef1.PQRY_DATABASE2,IMDBDef1.PQSL_DATABASE2_TYPE,"TYPE");
		IMDB.SetFldParams(IMDBDef1.PQRY_DATABASE2,IMDBDef1.PQSL_DATABASE2_TYPE,1,4,0);
		IMDB.set_FldCode(IMDBDef1.PQRY_DATABASE2,IMDBDef1.PQSL_DATABASE2_USERNAME,"USERNAME");
		IMDB.SetFldParams(IMDBDef1.PQRY_DATABASE2,IMDBDef1.PQSL_DATABASE2_USERNAME,5,100,0);
		IMDB.set_FldCode(IMDBDef1.PQRY_DATABASE2,IMDBDef1.PQSL_DATABASE2_PASSWORD,"PASSWORD");
		IMDB.SetFldParams(IMDBDef1.PQRY_DATABASE2,IMDBDef1.PQSL_DATABASE2_PASSWORD,5,100,0);
		IMDB.set_FldCode(IMDBDef1.PQRY_DATABASE2,IMDBDef1.PQSL_DATABASE2_CONNECSTRING,"CONNECSTRING");
		IMDB.SetFldParams(IMDBDef1.PQRY_DATABASE2,IMDBDef1.PQSL_DATABASE2_CONNECSTRING,5,2048,0);
		IMDB.set_FldCode(IMDBDef1.PQRY_DATABASE2,IMDBDef1.PQSL_DATABASE2_INDEID,"INDEID");
		IMDB.SetFldParams(IMDBDef1.PQRY_DATABASE2,IMDBDef1.PQSL_DATABASE2_INDEID,12,20,0);
		IMDB.set_FldCode(IMDBDef1.PQRY_DATABASE2,IMDBDef1.PQSL_DATABASE2_INDEGUDATABA,"INDEGUDATABA");
		IMDB.SetFldParams(IMDBDef1.PQRY_DATABASE2,IMDBDef1.PQSL_DATABASE2_INDEGUDATABA,5,8,0);
		IMDB.set_FldCode(IMDBDef1.PQRY_DATABASE2,IMDBDef1.PQSL_DATABASE2_HOSTRTC,"HOSTRTC");
		IMDB.SetFldParams(IMDBDef1.PQRY_DATABASE2,IMDBDef1.PQSL_DATABASE2_HOSTRTC,1,9,0);
		IMDB.set_FldCode(IMDBDef1.PQRY_DATABASE2,IMDBDef1.PQSL_DATABASE2_RAWNAME,"RAWNAME");
		IMDB.SetFldParams(IMDBDef1.PQRY_DATABASE2,IMDBDef1.PQSL_DATABASE2_RAWNAME,5,50,0);
		// Comes only after the field count and every field definition of the table are set.
		IMDB.TblAddNew(IMDBDef1.PQRY_DATABASE2,0);
	}
	/// <summary>
	/// Declares the five columns behind the backup grid. BOTTELIMTUTT, the sixth panel field, is a
	/// button and has no column here.
	/// </summary>
	private static void Init_PQRY_BACKUP2(com.obrivia.IMDBObj IMDB)
	{
		// Five, one per set_FldCode call below: NUMBER, LABEL, DATE, DETTAGBACKUP and ELIMINA.
		IMDB.set_TblNumField(IMDBDef1.PQRY_BACKUP2,5);
		// Must equal the code PAN_BACKUP_InitQueries passes to SetIMDB.
		IMDB.set_TblCode(IMDBDef1.PQRY_BACKUP2,"PQRY_BACKUP2");
		IMDB.set_FldCode(IMDBDef1.PQRY_BACKUP2,IMDBDef1.PQSL_BACKUP2_NUMBER,"NUMBER");
		IMDB.SetFldParams(IMDBDef1.PQRY_BACKUP2,IMDBDef1.PQSL_BACKUP2_NUMBER,1,9,0);
		IMDB.set_FldCode(IMDBDef1.PQRY_BACKUP2,IMDBDef1.PQSL_BACKUP2_LABEL,"LABEL");
		IMDB.SetFldParams(IMDBDef1.PQRY_BACKUP2,IMDBDef1.PQSL_BACKUP2_LABEL,5,2000,0);
		IMDB.set_FldCode(IMDBDef1.PQRY_BACKUP2,IMDBDef1.PQSL_BACKUP2_DATE,"DATE");
		IMDB.SetFldParams(IMDBDef1.PQRY_BACKUP2,IMDBDef1.PQSL_BACKUP2_DATE,8,19,0);
		IMDB.set_FldCode(IMDBDef1.PQRY_BACKUP2,IMDBDef1.PQSL_BACKUP2_DETTAGBACKUP,"DETTAGBACKUP");
		IMDB.SetFldParams(IMDBDef1.PQRY_BACKUP2,IMDBDef1.PQSL_BACKUP2_DETTAGBACKUP,5,8,0);
		IMDB.set_FldCode(IMDBDef1.PQRY_BACKUP2,IMDBDef1.PQSL_BACKUP2_ELIMINA,"ELIMINA");
		IMDB.SetFldParams(IMDBDef1.PQRY_BACKUP2,IMDBDef1.PQSL_BACKUP2_ELIMINA,5,7,0);
		IMDB.TblAddNew(IMDBDef1.PQRY_BACKUP2,0);
	}

	/// <summary>
	/// Builds the form around an entry point and an IMDB. All the work is done by SetMainFrm, which
	/// receives the entry point cast to its base type WebEntryPoint.
	/// </summary>
	public DettagliDatabase(MyWebEntryPoint w, com.obrivia.IMDBObj imdb) : base()
	{
		this.SetMainFrm((WebEntryPoint)w, imdb);
	}

	/// <summary>
	/// Replaces IMDB with a new IMDBObj on every call. The new object takes the size of the entry
	/// point's IMDB, gets both tables from ImdbInit and is attached by SetMaster. Only then does
	/// base.SetMainFrm run, with the original w and i. Init later binds the panels to this object
	/// through SetIMDB, using the table codes declared in ImdbInit.
	/// </summary>
	public override void SetMainFrm(WebEntryPoint w, com.obrivia.IMDBObj i)
	{
		IMDB = new com.obrivia.IMDBObj();
		// The size is copied from the entry point's IMDB before any table is declared.
		IMDB.set_DBSize(w.IwImdb.IMDB.DBSize());
		ImdbInit(IMDB);
		// SetMaster runs after ImdbInit, once both local tables exist.
		IMDB.SetMaster(w.IwImdb.IMDB);
		base.SetMainFrm(w, i);
	}
	/// <summary>
	/// The same four steps as SetMainFrm, for the sub-form path, ending in base.SetSubMainFrm.
	/// </summary>
	public override void SetSubMainFrm(WebEntryPoint w, com.obrivia.IMDBObj i)
	{
		IMDB = new com.obrivia.IMDBObj();
		IMDB.set_DBSize(w.IwImdb.IMDB.DBSize());
		ImdbInit(IMDB);
		IMDB.SetMaster(w.IwImdb.IMDB);
		base.SetSubMainFrm(w, i);
	}
	
	/// <summary>
	/// Does no setup of its own; MainFrm and the panels stay null until Init runs.
	/// </summary>
	public DettagliDatabase()
	{
	}

	// Form "DettagliDatabase" initialization

	public override void Init(WebEntryPoint w, bool flMulti, bool flSubForm)
	{
		// MainFrm is assigned before base.Init and before anything below reads it. FormIdx is set
		// right after, and ApplyRoles, ActivateTimers and HasCaptionToolbar later in Init all take
		// it as the form index.
		MainFrm = (MyWebEntryPoint)w;
		base.Init(w, flMulti, flSubForm);
		FormIdx = MyGlb.FRM_DETTAGDATABA;
		// Only a form opened as one of multiple instances is registered with the entry point;
		// flSubForm tells whether that instance is nested.
		if (flMulti)
		{
			MainFrm.AddMultipleForm(this, flSubForm);
		}
		int i;
		// Keeps the caller's InitializingQueries value and holds the flag true while both panels
		// are built. The flag is then set false and finally restored to the kept value at the end
		// of Init, so an Init running inside another leaves the outer state unchanged.
		bool flInitializingQueries = MainFrm.InitializingQueries;
		MainFrm.InitializingQueries = true;

		// Initialization of RTC guid
		RTCGuid = "222FC3DE-D2A2-4882-8512-F2AAE75D5E01";
		// The form's RTC GUID is selected here, ahead of ConfigureForm, the two ConfigurePanel
		// calls and the PanelValueList lookups in the field set-up.
		MainFrm.RTCObj.SelectForm(RTCGuid);

		// Resize modes start at 1 in both directions; a smartphone switches them to 3 further
		// down.
		ResModeW = ResModeH = 1;

		// Initialize Form visual properties
		iVisualFlags = -2081;
		// Design size in pixels. Frame 1 uses the same width of 740 and a fixed height of 620.
		DesignWidth  = 740;
		DesignHeight = 646;
		// Base caption; ApriPer appends the application part to it.
		Caption = new IDVariant("Dettagli Database");

		// Initialize form frames
		Frames = new AFrame[3];
		// Frames has three slots but only 1 and 2 are filled. Every loop below starts at index 1,
		// so slot 0 is never read.
		MainFrm.RTCObj.ConfigureForm(this);
		// Frame 1 holds the main panel. OrgWidth and OrgHeight at the end of Init are computed
		// from it.
		Frames[1] = new AFrame(1);
		Frames[1].Parent = this;
		Frames[1].Width = 740;
		Frames[1].Height = 620;
		// The frame's own caption is hidden; the panel shows its own header instead, sized 40 by
		// SetHeaderSize.
		Frames[1].FrHidden  = true;
		Frames[1].Caption = "Database";
		Frames[1].Parent = this;
		Frames[1].FixedHeight = 620;
		// Main panel with frame index 1. It is made non-lockable and unlocked; PAN_BACKUP gets
		// neither setting.
		PAN_DATABASE = new IDPanel(w, this, 1, "PAN_DATABASE");
		Frames[1].Content = PAN_DATABASE;
		PAN_DATABASE.Lockable = false;
		PAN_DATABASE.iLocked = false;
		PAN_DATABASE.set_VisualFlag(0x00002000, true);
		PAN_DATABASE.VS = MainFrm.VisualStyleList;
		// The first argument of these panel calls is a level. Level 1 is the groups, level 2 the
		// fields and level 3 the queries, matching the SetSize counts of 2 groups, 16 fields and 1
		// query. The negative levels used here apply to the panel as a whole.
		PAN_DATABASE.SetRect(-2, 0, 0, 0, 0, 732, 596, 0, 0);
		PAN_DATABASE.SetRTCGuid(-1, 0, "08D3C620-CE97-4784-AACB-98B0FE488B57");
		PAN_DATABASE.SetRect(-1, 0, 0, 0, 0, 876, 156, 3, 3);
		PAN_DATABASE.set_VisualStyle(-1, 0, 1);
		PAN_DATABASE.SetHeaderSize(-1, 0, 0, 40);
		// Panel flags combine the entry point's global flags with fixed bits. PAN_BACKUP's set
		// differs in only two ways: it has 0x00080000 where this one has 0x00040000, and it lacks
		// 0x00100000.
		PAN_DATABASE.SetFlags(-1, 0, MainFrm.GlbPanelFlags | 0x00020000 | 0x00040000 | 0x00100000 | 0x00200000 | 0x02000000 | 0x00000002 | 0x00000001, -1);
		// Properties come first, then field layout and column bindings, then queries.
		// PAN_DATABASE_InitQueries runs last, once every field has its binding; it binds the IMDB
		// table and may run panel commands.
		PAN_DATABASE.InitStatus = 1;
		PAN_DATABASE_Init();
		PAN_DATABASE_InitFields();
		PAN_DATABASE_InitQueries();
		// Applies this panel's RTC configuration after the three init steps have set its defaults.
		MainFrm.RTCObj.ConfigurePanel(this, PAN_DATABASE);

		// Frame PAN_BACKUP
		Frames[2] = new AFrame(2);
		Frames[2].Parent = this;
		// Field ETICHEBACKUP of PAN_DATABASE becomes the host of frame 2. The UpdateSubFrame pass
		// after layout runs over every field, this one included.
		PAN_DATABASE.SetSubFrame(PFL_DATABASE_ETICHEBACKUP,2);
		// Marks frame 2 as a sub-frame with a hidden caption, so it is not laid out as a second
		// stand-alone frame.
		Frames[2].SubFrame = true;
		Frames[2].FrHidden = true;
		Frames[2].Caption = "Backup";
		Frames[2].Parent = this;
		// Backup grid with frame index 2. It has no groups, since PAN_BACKUP_Init calls SetSize(1,
		// 0).
		PAN_BACKUP = new IDPanel(w, this, 2, "PAN_BACKUP");
		Frames[2].Content = PAN_BACKUP;
		PAN_BACKUP.set_VisualFlag(0x00002000, true);
		PAN_BACKUP.VS = MainFrm.VisualStyleList;
		PAN_BACKUP.SetRTCGuid(-1, 0, "0FF5BD91-FC2E-44BF-BE64-868583FE8D16");
		PAN_BACKUP.SetRect(-1, 0, 0, 0, 0, 508, 164, 3, 3);
		PAN_BACKUP.set_VisualStyle(-1, 0, 1);
		// Names PAN_DATABASE as master panel. PAN_BACKUP_InitQueries also marks this panel's own
		// query as not the master document object.
		PAN_BACKUP.MasterPanelCode = "PAN_DATABASE";
		PAN_BACKUP.SetHeaderSize(-1, 0, 0, 40);
		PAN_BACKUP.SetFlags(-1, 0, MainFrm.GlbPanelFlags | 0x00020000 | 0x00080000 | 0x00200000 | 0x02000000 | 0x00000002 | 0x00000001, -1);
		PAN_BACKUP.InitStatus = 1;
		PAN_BACKUP_Init();
		PAN_BACKUP_InitFields();
		PAN_BACKUP_InitQueries();
		MainFrm.RTCObj.ConfigurePanel(this, PAN_BACKUP);

		// Initialize link to help file
		HelpFile = "";

		// Ending initialization

		MainFrm.InitializingQueries = false;
		// On a smartphone the form is undocked and both resize modes become 3.
		if (MainFrm.IsSmartPhone())
		{
			DockType = 0;
			Docked = false;
			ResModeW = 3;
			ResModeH = 3;
		}

		// Initializing Form frames
		for (i = 1; i < Frames.Length; i++)
		{
			// First pass. Each panel gets the entry point and this form as parent, computes its
			// layout and is bound to the per-form IMDB. Both frames hold IDPanels, so the OBook
			// branch does not apply here.
			if (Frames[i].Content is IDPanel)
			{
				// MainFrm and Parent are set before CalcLayout and SetDOIMDB are called on the
				// panel.
				Frames[i].Content.MainFrm = w;
				Frames[i].Content.Parent = this;
				((IDPanel)Frames[i].Content).CalcLayout();
				((IDPanel)Frames[i].Content).SetDOIMDB(IMDB);
			}
			if (Frames[i].Content is OBook)
				Frames[i].Content.MainFrm = w;
			if (Frames[i].Content != null)
				Frames[i].Content.Collapsable = w.ParamsObj().UseCollapsableFrames;
			// Only a value still at -1 is looked up from the command object, so a value already
			// set on the frame is kept.
			if (Frames[i].Content != null && Frames[i].HasCaptionToolbar == -1)
				Frames[i].HasCaptionToolbar = MainFrm.CmdObj.HasCaptionToolbar(FormIdx, Frames[i].Index, Frames[i].Content.Code);
		}
		// Second pass, run only after every panel has its layout. Each field refreshes its
		// sub-frame, including ETICHEBACKUP, which hosts frame 2.
		for (i = 1; i < Frames.Length; i++)
		{
			if (Frames[i].Content is IDPanel)
			{
				for (int j = 0; j < ((IDPanel)Frames[i].Content).UFields(); j++)
				{
					((IDPanel)Frames[i].Content).bFields(j).UpdateSubFrame();
				}
			}
		}
		// Selects tab 1 of any tab-view content. Neither frame holds one, so this pass changes
		// nothing in this form.
		for (i = 1; i < Frames.Length; i++)
		{
			if (Frames[i].Content is OTabView)
			{
				((OTabView)Frames[i].Content).SelectTab(1, true);
			}
		}

		// Initializing cached Form data
		OrgWidth = Frames[1].Width + GetPadding(false);
		OrgHeight = Frames[1].Height + GetPadding(true);

		FocusPriority = 0;
		ActiveElement = "";
		// Roles and timers for this form index are applied before IntFormLoad sets the GUID
		// field's length and the clear-password tooltip.
		MainFrm.RolObj.ApplyRoles(FormIdx, this);
		MainFrm.TimerObj.ActivateTimers(FormIdx, true);
		IntFormLoad();
		// Sub-forms are not resized to the screen. A top-level form is resized unless true popups
		// are on and OpenAs is non-zero.
		if (!flSubForm)
		{
			if (!MainFrm.ParamsObj().TruePopup || OpenAs == 0)
				Resize(w.ScreenW(), w.ScreenH());
		}
		// JustLoaded is true only during the UpdateControls call below, which clears it after the
		// panels are updated.
		JustLoaded = true;

		// The panels are refreshed while InitializingQueries is still false; the caller's value is
		// restored right after.
		UpdateControls();
		MainFrm.InitializingQueries = flInitializingQueries;
	}

	public override void CmdClickCB(int CmdIdx)
	{
	}

	public override void TimerTickCB(int TimerIdx)
	{
	}

	/// <summary>
	/// Refreshes both panels inside one try, so an exception from PAN_DATABASE skips PAN_BACKUP's
	/// update. The exception is logged through DTTObj, and the lines after the catch still run.
	/// </summary>
	public override void UpdateControls()
	{
		try
		{
			PAN_DATABASE.UpdatePanel(MainFrm);
			PAN_BACKUP.UpdatePanel(MainFrm);
		}
		catch (Exception err)
		{
			MainFrm.DTTObj.AddException("", "DettagliDatabase.UpdateControls", "Exception during UpdateControls", err);
		}
		// Cleared even when a panel update threw, so the loaded state lasts for one refresh only.
		JustLoaded = false;
		DOSetCaption();
		base.UpdateControls();
	}

	/// <summary>
	/// Passes the caller index and the result to IntEndModal. If Cancel comes back true, a message
	/// is logged through DTTObj.AddMsg under this form's RTC GUID. The MainFrm null check covers a
	/// form that was never initialized.
	/// </summary>
	public override void EndModal(int CallerIdx, bool flRis)
	{
		IDVariant Cancel = new IDVariant();
		IntEndModal(new IDVariant(CallerIdx), new IDVariant(flRis), Cancel);
		if (Cancel.isTrue() && MainFrm != null)
		{
			MainFrm.DTTObj.AddMsg(3, RTCGuid, 26, "Form.EndModal", "Form " + Caption + " canceled further processing after EndModal event");
		}
	}

	/// <summary>
	/// Returns null for every code, since the form holds no report book.
	/// </summary>
	public override com.obrivia.idre.CIDREObj SearchBook(string Code)
	{
		com.obrivia.idre.CIDREObj res = null;
		return res;
	}

    /// <summary>
    /// Type test used to recognise instances of this form.
    /// </summary>
    public static bool IsMyInstance(object obj)
    {
        return obj is DettagliDatabase;
    }

    /// <summary>
    /// Returns the short class name, or the namespace-qualified one when FullName is true.
    /// </summary>
    public static string GetClassName(bool FullName)
	{
		if (!FullName)
		{
			return typeof(DettagliDatabase).Name;
		}
		else
		{
			return typeof(DettagliDatabase).FullName;
		}
	}

	/// <summary>
	/// Runs once from Init, after roles and timers. Errors go to ProcError under the event name
	/// Load.
	/// </summary>
	private void IntFormLoad()
	{
		try
		{
			// A limit of 36 fits a hyphenated GUID: 32 hex
			// digits plus 4 hyphens, e.g. 8-4-4-4-12.
			PAN_DATABASE.set_MaxLength(PFL_DATABASE_INDEGUID, 36);
			// Level 2 addresses fields. GetConst receives an RTC key together with a default
			// IDVariant text for the tooltip of the clear-password icon.
			PAN_DATABASE.set_ToolTip(2, PFL_DATABASE_SVUOTAPASSWO, MainFrm.RTCObj.GetConst("AD259C19-8685-4531-B2C5-AF47E7A19C1D", new IDVariant("Svuota la password")).stringValue());
		}
		catch (Exception Err)
		{
			// Any exception ends the load step here and is reported; Init goes on with the resize
			// and the first UpdateControls.
			MainFrm.ErrObj.ProcError("DettagliDatabase", "Load", Err);
		}
	}

	/// <summary>
	/// Runs on each row change. Bit 0x2 of the Verify Connection button is set when the connection
	/// string differs from the empty string and cleared otherwise. For example, a non-empty string
	/// gives 0x2 and "" gives 0. The last argument, 0x2, is passed as a mask next to that value.
	/// </summary>
	private void PAN_DATABASE_OnChangeRow()
	{
		try
		{
			Database DB = null;
			// The panel's current document is cast to Database. When it is null, the flags are
			// left as they are.
			DB = (Database)PAN_DATABASE.pDocument();
			if (DB != null)
			{
				PAN_DATABASE.SetFlags(2, PFL_DATABASE_BOTTONVERIFI, ((DB.getCONNECSTRING().compareTo(new IDVariant(""), true)) != 0) ? 0x00000002 : 0, 0x00000002);
			}
		}
		catch (Exception Err)
		{
			// Errors are reported under the event name DatabaseOnChangeRow and do not stop the row
			// change.
			MainFrm.ErrObj.ProcError("DettagliDatabase", "DatabaseOnChangeRow", Err);
		}
	}

	/// <summary>
	/// Same bit pattern for the clear-password icon. Here the password is compared with an empty
	/// IDVariant rather than with the empty string, and that empty IDVariant is the value
	/// SvuotaPassword writes.
	/// </summary>
	private void PAN_DATABASE_DynamicProperties()
	{
		try
		{
			Database DB = null;
			DB = (Database)PAN_DATABASE.pDocument();
			if (DB != null)
			{
				// Bit 0x2 stays on while the stored password differs from new IDVariant(). After a
				// clear, the next dynamic-properties pass takes it off.
				PAN_DATABASE.SetFlags(2, PFL_DATABASE_SVUOTAPASSWO, ((DB.getPASSWORD().compareTo(new IDVariant(), true)) != 0) ? 0x00000002 : 0, 0x00000002);
			}
		}
		catch (Exception Err)
		{
			MainFrm.ErrObj.ProcError("DettagliDatabase", "DatabaseOnDynamicProperties", Err);
		}
	}

	/// <summary>
	/// Loads DB into query 0 of PAN_DATABASE after bringing the form to the front. BottoneRicarica
	/// also uses it to reopen the reloaded copy. DB's Parent is cast to Application for the
	/// caption, so a database without an Application parent ends in the catch with -1.
	/// </summary>
	public int ApriPer(Database DB)
	{
		try
		{
			MainFrm.BringToFront(FormIdx);
			// -1 read as a boolean is true, the value the HOSTRTC value list labels true.
			PAN_DATABASE.SetQueryDocument(0, DB, new IDVariant(-1).booleanValue());
			// An empty connection string starts with bit 0x2 off on the Verify button, as
			// OnChangeRow would set it. IDVariant(0) as a boolean is false, so the value passed is
			// 0.
			if (DB.getCONNECSTRING().equals(new IDVariant(""), true))
				PAN_DATABASE.SetFlags(2, PFL_DATABASE_BOTTONVERIFI, (new IDVariant(0).booleanValue()) ? 0x00000002 : 0, 0x00000002);

			// Only a database whose name is empty gets the SetInput call on the NAME field.
			if (DB.getNAME().equals(new IDVariant(""), true))
				PAN_DATABASE.SetInput(-1, PFL_DATABASE_NAME, 2, true);

			Application App = null;
			App = (Application)DB.Parent();
			// The caption becomes the current caption, plus the RTC text " dell'applicazione ",
			// plus the application's name. From the base caption with an application named
			// Vendite, this gives "Dettagli Database dell'applicazione Vendite".
			Caption = IDL.Add(IDL.Add(Caption, MainFrm.RTCObj.GetConst("F609A3BC-67D0-4B69-8300-5654283EA3EB", new IDVariant(" dell'applicazione "))), App.getNAME());
			// 0 means success, here and in every int procedure of the form; -1 follows a caught
			// exception.
			return 0;
		}
		catch (Exception Err)
		{
			MainFrm.ErrObj.ProcError("DettagliDatabase", "ApriPer", Err);
			return -1;
		}
	}

	/// <summary>
	/// Runs panel command 32 on PAN_DATABASE, then unloads the form with false. Nothing is saved by
	/// this procedure.
	/// </summary>
	private int BottoneIndietro()
	{
		try
		{
			PAN_DATABASE.PanelCommand(32);
			MainFrm.UnloadForm(FormIdx, new IDVariant(false).booleanValue());
			return 0;
		}
		catch (Exception Err)
		{
			MainFrm.ErrObj.ProcError("DettagliDatabase", "BottoneIndietro", Err);
			return -1;
		}
	}

	/// <summary>
	/// Saves the document shown in PAN_DATABASE and closes the form on success. On failure the form
	/// stays open and shows an alert.
	/// </summary>
	private int BottoneConferma()
	{
		try
		{
			Database DB = null;
			DB = (Database)PAN_DATABASE.pDocument();
			// A null INDEID stops the save. The error text goes on field index 7, the value of
			// PFL_DATABASE_INDEGUID, and 0 is returned without touching the document.
			if (IDL.IsNull(DB.getINDEID()))
			{
				PAN_DATABASE.SetFieldErrorText(7, MainFrm.RTCObj.GetConst("CE4D98AF-78E0-486A-9A47-1D0B8E08F81D", new IDVariant("Occorre specificare il GUID dell'oggetto per poter aggiornare l'applicazione tramite In.de")).stringValue());
				return 0;
			}
			// An empty ID marks a database that has never been saved. It gets a new document ID,
			// the Inserted flag and a place in its application's DATABASE collection. If the
			// SaveToDB below fails, the ID stays set, so the next click skips this block and does
			// not add the document a second time.
			if (DB.getID().equals(new IDVariant(""), true))
			{
				DB.setID(MDOInit.GetNewDocID());
				DB.Inserted = new IDVariant(true).booleanValue();
				Application App = null;
				App = (Application)DB.Parent();
				App.DATABASE.Add(DB);
			}
			// The form unloads only when SaveToDB returns true.
			if (DB.SaveToDB())
			{
				MainFrm.UnloadForm(FormIdx, new IDVariant(false).booleanValue());
			}

			else
			{
				IDVariant Err = null;
				// Uses the database's own error text first and falls back to ROOTSYSTEM's error
				// when that one is empty.
				Err = MainFrm.GetDocError(DB);
				if (Err.equals(new IDVariant(""), true))
					Err = MainFrm.GetDocError(MainFrm.ROOTSYSTEM);
				// IDL.FormatMessage puts Err in place of |1. An error text "timeout" gives
				// "Impossibile salvare il database." followed by a new line and "Errore: timeout".
				MainFrm.AlertMessage = IDL.FormatMessage(MainFrm.RTCObj.GetConst("50044C1E-BDDC-45CE-9320-845BB8540EC3", new IDVariant("Impossibile salvare il database.\nErrore: |1")), Err);
			}
			return 0;
		}
		catch (Exception Err)
		{
			MainFrm.ErrObj.ProcError("DettagliDatabase", "BottoneConferma", Err);
			return -1;
		}
	}

	/// <summary>
	/// Tests the connection of the current document and always shows one alert with the result.
	/// </summary>
	private int BottoneVerificaConn()
	{
		try
		{
			Database DB = null;
			DB = (Database)PAN_DATABASE.pDocument();
			IDVariant EsitoConn = null;
			// A non-empty result from CheckConnection is shown as it is. An empty result counts as
			// success and is replaced by the RTC success text.
			EsitoConn = DB.CheckConnection();
			if (EsitoConn.compareTo(new IDVariant(""), true) != 0)
			{
				MainFrm.AlertMessage = EsitoConn;
			}
			else
			{
				MainFrm.AlertMessage = MainFrm.RTCObj.GetConst("E856EDA9-442E-451E-9A5E-F389AA038C72", new IDVariant("Connessione avvenuta con successo."));
			}
			return 0;
		}
		catch (Exception Err)
		{
			MainFrm.ErrObj.ProcError("DettagliDatabase", "BottoneVerificaConn", Err);
			return -1;
		}
	}

	/// <summary>
	/// Deletes every visible backup in the grid after a confirmation. A refusal returns 0 with
	/// nothing changed.
	/// </summary>
	private int EliminaTuttiBackup()
	{
		try
		{
			if (!MainFrm.MessageConfirm(MainFrm.RTCObj.GetConst("892562FC-D8F8-47B8-910C-E122C172D22B", new IDVariant("Sei sicuro di voler eliminare tutti i backup?"))))
				return 0;
			IDCollection C = null;
			C = PAN_BACKUP.pCollection();
			// Walks the collection that GetLoopCollection returns for the backup panel's
			// collection.
			IEnumerator tasksEnum = C.GetLoopCollection().GetEnumerator();
			Backup BCK;
			while (tasksEnum.MoveNext())
			{
				BCK = (Backup)(tasksEnum.Current);
                // Only backups whose Hidden is false are marked Deleted. With three rows, one of
                // them hidden, two are marked.
                if (!BCK.Hidden)
				    BCK.Deleted = new IDVariant(true).booleanValue();
			}
			// The save goes through the whole ROOTSYSTEM tree, not each backup, and the error text
			// also comes from ROOTSYSTEM.
			if (!MainFrm.ROOTSYSTEM.SaveToDB())
				MainFrm.AlertMessage = IDL.FormatMessage(MainFrm.RTCObj.GetConst("0BD1084E-FCBE-4C6C-84EA-9C06D1673778", new IDVariant("Impossibile eliminare tutti i backup.\nErrore: |1")), MainFrm.GetDocError(MainFrm.ROOTSYSTEM));
			else
				MainFrm.AlertMessage = MainFrm.RTCObj.GetConst("E41C4DDE-744E-4F73-9D54-66FF5D06C08C", new IDVariant("Backup eliminati con successo"));
			// Runs whether or not the save succeeded, so the form reopens on a freshly loaded tree
			// either way.
			BottoneRicarica();
			return 0;
		}
		catch (Exception Err)
		{
			MainFrm.ErrObj.ProcError("DettagliDatabase", "EliminaTuttiBackup", Err);
			return -1;
		}
	}

	/// <summary>
	/// Reloads the tree with LoadROOT(-1) and reopens the same database from the new tree. Probe
	/// documents that carry only the old IDs are matched with FindDoc and fetched with GetDirect.
	/// The application comes from ROOTSYSTEM.APPLICATIONS first, then the database from that
	/// application's DATABASE collection.
	/// </summary>
	private int BottoneRicarica()
	{
		try
		{
			MainFrm.LoadROOT(new IDVariant(-1));
			Application app;
			Database db2;
			// The panel document is read after the reload. Only its ID and its parent
			// application's ID are used below.
			Database db = (Database)PAN_DATABASE.pDocument();

			Application app2;
			app = (Application)db.Parent();
			// The probe Application only carries the ID to search for. The variable is then
			// overwritten with the document found in the reloaded tree.
			app2 = new Application(MainFrm, IMDB);
			app2.setID(app.getID());
			app2 = (Application)MainFrm.ROOTSYSTEM.APPLICATIONS.GetDirect(MainFrm.ROOTSYSTEM.APPLICATIONS.FindDoc(app2));
			// If the application is no longer found, the form unloads and 0 is returned.
			if (app2 == null)
			{
				MainFrm.UnloadForm(FormIdx, new IDVariant(false).booleanValue());
				return 0;
			}
			// The same probe-and-fetch step for the database, inside the application just found.
			db2 = new Database(MainFrm, IMDB);
			db2.setID(db.getID());
			db2 = (Database)app2.DATABASE.GetDirect(app2.DATABASE.FindDoc(db2));
			// A database missing from the reloaded application also unloads the form.
			if (db2 == null)
			{
				MainFrm.UnloadForm(FormIdx, new IDVariant(false).booleanValue());
				return 0;
			}
			// ApriPer binds PAN_DATABASE to the reloaded document.
			ApriPer(db2);
			return 0;
		}
		catch (Exception Err)
		{
			MainFrm.ErrObj.ProcError("DettagliDatabase", "BottoneRicarica", Err);
			return -1;
		}
	}

	/// <summary>
	/// Opens the backup details form for the selected backup row. Inside this class the bare name
	/// DettagliBackup means this method, so the cast names the form class with the global:: prefix.
	/// </summary>
	private int DettagliBackup()
	{
		try
		{
			((global::DettagliBackup)MainFrm.GetForm(MyGlb.FRM_DETTAGBACKUP, 0, true, this)).ApriPer((Backup)PAN_BACKUP.pDocument());
			return 0;
		}
		catch (Exception Err)
		{
			MainFrm.ErrObj.ProcError("DettagliDatabase", "DettagliBackup", Err);
			return -1;
		}
	}

	/// <summary>
	/// Deletes the selected backup after a confirmation in which |1 is the backup number. NUMBER 4
	/// gives "Sei sicuro di voler eliminare il backup 4?".
	/// </summary>
	private int EliminaBackup()
	{
		try
		{
			Backup B = null;
			B = (Backup)PAN_BACKUP.pDocument();
			if (!MainFrm.MessageConfirm(IDL.FormatMessage(MainFrm.RTCObj.GetConst("22A27D00-2F6F-47B7-B315-1786100DC4AC", new IDVariant("Sei sicuro di voler eliminare il backup |1?")), B.getNUMBER())))
				return 0;
			// Only this backup is marked and saved, not the whole tree.
			B.Deleted = new IDVariant(true).booleanValue();
			if (!B.SaveToDB())
			{
				IDVariant Err = null;
				// On a failed save, the backup's own error is shown, or ROOTSYSTEM's when that one
				// is empty. BottoneRicarica then reloads the tree; this reload runs only in the
				// failure case.
				Err = MainFrm.GetDocError(B);
				if (Err.equals(new IDVariant(""), true))
					Err = MainFrm.GetDocError(MainFrm.ROOTSYSTEM);
				MainFrm.AlertMessage = IDL.FormatMessage(MainFrm.RTCObj.GetConst("55274A0E-8202-4055-8240-F82BBD18E0A7", new IDVariant("Impossibile eliminare il backup.\nErrore: |1")), Err);
				BottoneRicarica();
			}
			return 0;
		}
		catch (Exception Err)
		{
			MainFrm.ErrObj.ProcError("DettagliDatabase", "EliminaBackup", Err);
			return -1;
		}
	}

	/// <summary>
	/// Clears the password of the current document in memory by writing an empty IDVariant. Nothing
	/// is saved until BottoneConferma. PAN_DATABASE_DynamicProperties then takes bit 0x2 off this
	/// icon.
	/// </summary>
	private int SvuotaPassword()
	{
		try
		{
			Database B = null;
			B = (Database)PAN_DATABASE.pDocument();
			B.setPASSWORD(new IDVariant());
			return 0;
		}
		catch (Exception Err)
		{
			MainFrm.ErrObj.ProcError("DettagliDatabase", "SvuotaPassword", Err);
			return -1;
		}
	}

	/// <summary>
	/// No unload check: Cancel and Confirm are left as received.
	/// </summary>
	public override void IntFormUnload(IDVariant Cancel, IDVariant Confirm)
	{
// ** Event Form.OnQueryUnload not implemented **
	}

	public override void Form_Activate()
	{
// ** Event Form.Activate not implemented **
	}

	public override void Form_Deactivate(IDVariant Cancel)
	{
// ** Event Form.Deactivate not implemented **
	}

	/// <summary>
	/// Leaves Cancel as EndModal created it.
	/// </summary>
	private void IntEndModal(IDVariant LookupForm, IDVariant Result, IDVariant Cancel)
	{
// ** Event Form.EndModal not implemented **
	}

	public override void OnChangeDocument(IDDocument OldDocument)
	{
// ** Event Form.OnChangeDocument not implemented **
	}

	/// <summary>
	/// Messages sent to this form are not handled.
	/// </summary>
	public override void OnSendMessage(IDVariant Message, WebForm Sender, IDDocument Doc, IDVariant Par1, IDVariant Par2, IDVariant Par3, IDVariant Par4)
	{
// ** Event Form.OnSendMessage not implemented **
	}

	// Panel PAN_DATABASE Events
	private void PAN_DATABASE_OnPanelCommand(IDVariant Command, IDVariant Cancel, IDVariant UserOperation)
	{
		// Panel commands go unchanged to the entry point's handler.
		MainFrm.OnPanelCommand(PAN_DATABASE, Command, Cancel, UserOperation);
	}

	/// <summary>
	/// Handles the four clickable fields of PAN_DATABASE. Each branch stores the panel's frame
	/// index and the field index in IdxPanelActived and IdxFieldActived, then calls the procedure.
	/// The constants are distinct, so one call runs at most one branch.
	/// </summary>
	private void PAN_DATABASE_CellActivated(IDVariant ColIndex, IDVariant Cancel)
	{
		if (ColIndex.intValue() == PFL_DATABASE_SVUOTAPASSWO)
		{
			IdxPanelActived = PAN_DATABASE.FrIndex;
			IdxFieldActived = ColIndex.intValue();
			SvuotaPassword();
			// Cancel is set to TRUE after the procedure runs, even when it returned -1.
			Cancel.set(IDVariant.TRUE);
		}
		if (ColIndex.intValue() == PFL_DATABASE_BOTTONINDIET)
		{
			IdxPanelActived = PAN_DATABASE.FrIndex;
			IdxFieldActived = ColIndex.intValue();
			BottoneIndietro();
			Cancel.set(IDVariant.TRUE);
		}
		if (ColIndex.intValue() == PFL_DATABASE_BOTTONVERIFI)
		{
			IdxPanelActived = PAN_DATABASE.FrIndex;
			IdxFieldActived = ColIndex.intValue();
			BottoneVerificaConn();
			Cancel.set(IDVariant.TRUE);
		}
		if (ColIndex.intValue() == PFL_DATABASE_BOTTONCONFER)
		{
			IdxPanelActived = PAN_DATABASE.FrIndex;
			IdxFieldActived = ColIndex.intValue();
			BottoneConferma();
			Cancel.set(IDVariant.TRUE);
		}
	}

	private void PAN_DATABASE_ValidateCell(IDVariant ColIndex, IDVariant CellModified, IDVariant Cancel, IDVariant FldWasModified, IDVariant RowWasModified, IDVariant IsInsert)
	{
// ** Event IDPanel.ValidateCell not implemented **
	}

	private void PAN_DATABASE_ValidateRow(IDVariant Cancel)
	{
// ** Event IDPanel.ValidateRow not implemented **
	}

	// Panel PAN_BACKUP Events
	private void PAN_BACKUP_OnPanelCommand(IDVariant Command, IDVariant Cancel, IDVariant UserOperation)
	{
		// The same forwarding as for PAN_DATABASE.
		MainFrm.OnPanelCommand(PAN_BACKUP, Command, Cancel, UserOperation);
	}

	private void PAN_BACKUP_CellActivated(IDVariant ColIndex, IDVariant Cancel)
	{
		// A click on Dettagli, Elimina or Elimina Tutti in the backup grid runs that button's procedure.
		if (ColIndex.intValue() == PFL_BACKUP_DETTAGLI)
		{
			// The same bookkeeping as in PAN_DATABASE_CellActivated, with PAN_BACKUP's frame
			// index.
			IdxPanelActived = PAN_BACKUP.FrIndex;
			IdxFieldActived = ColIndex.intValue();
			DettagliBackup();
			Cancel.set(IDVariant.TRUE);
		}
		if (ColIndex.intValue() == PFL_BACKUP_ELIMINA)
		{
			IdxPanelActived = PAN_BACKUP.FrIndex;
			IdxFieldActived = ColIndex.intValue();
			EliminaBackup();
			Cancel.set(IDVariant.TRUE);
		}
		// BOTTELIMTUTT goes through EliminaTuttiBackup, which saves ROOTSYSTEM and reloads the
		// whole tree.
		if (ColIndex.intValue() == PFL_BACKUP_BOTTELIMTUTT)
		{
			IdxPanelActived = PAN_BACKUP.FrIndex;
			IdxFieldActived = ColIndex.intValue();
			EliminaTuttiBackup();
			Cancel.set(IDVariant.TRUE);
		}
	}

	private void PAN_BACKUP_ValidateCell(IDVariant ColIndex, IDVariant CellModified, IDVariant Cancel, IDVariant FldWasModified, IDVariant RowWasModified, IDVariant IsInsert)
	{
// ** Event IDPanel.ValidateCell not implemented **
	}

	private void PAN_BACKUP_ValidateRow(IDVariant Cancel)
	{
// ** Event IDPanel.ValidateRow not implemented **
	}

	// Initialize properties for panel PAN_DATABASE
	private void PAN_DATABASE_Init()
	{
		// Sizes the level arrays: nothing at level 0 and two groups at level 1. Sixteen fields at
		// level 2 follow below.
		PAN_DATABASE.SetSize(0, 0);
		PAN_DATABASE.SetSize(1, 2);
		PAN_DATABASE.SetRTCGuid(1, GRP_DATABASE_DATICONNESSI, "6FABAD6C-FC17-4520-BE47-ED37D7C6138B");
		PAN_DATABASE.set_Header(1, GRP_DATABASE_DATICONNESSI, "Dati connessione");
		PAN_DATABASE.set_ToolTip(1, GRP_DATABASE_DATICONNESSI, "");
		PAN_DATABASE.set_VisualStyle(1, GRP_DATABASE_DATICONNESSI, 1);
		// Each group gets one rectangle for layout 0 and one for layout 1. The Backup group's
		// layout 0 rectangle is all zeros.
		PAN_DATABASE.SetRect(1, GRP_DATABASE_DATICONNESSI, 0, 40, -9999, 336, 0, 0, 0);
		PAN_DATABASE.SetRect(1, GRP_DATABASE_DATICONNESSI, 1, 16, 256, 700, 136, 0, 0);
		PAN_DATABASE.SetHeaderSize(1, GRP_DATABASE_DATICONNESSI, 0, 93);
		PAN_DATABASE.SetHeaderSize(1, GRP_DATABASE_DATICONNESSI, 1, 17);
		PAN_DATABASE.SetHeaderPos(1, GRP_DATABASE_DATICONNESSI, 0, 3);
		PAN_DATABASE.SetHeaderPos(1, GRP_DATABASE_DATICONNESSI, 1, 3);
		PAN_DATABASE.SetFlags(1, GRP_DATABASE_DATICONNESSI, 3, -1);
		PAN_DATABASE.SetRTCGuid(1, GRP_DATABASE_BACKUP, "CDA78FAE-3791-4662-B888-7B34837E95BD");
		PAN_DATABASE.set_Header(1, GRP_DATABASE_BACKUP, "Backup");
		PAN_DATABASE.set_ToolTip(1, GRP_DATABASE_BACKUP, "Elenco dei backup disponibili per il database");
		PAN_DATABASE.set_VisualStyle(1, GRP_DATABASE_BACKUP, 1);
		PAN_DATABASE.SetRect(1, GRP_DATABASE_BACKUP, 0, 0, 0, 0, 0, 0, 0);
		PAN_DATABASE.SetRect(1, GRP_DATABASE_BACKUP, 1, 8, 456, 704, 212, 0, 0);
		PAN_DATABASE.SetHeaderSize(1, GRP_DATABASE_BACKUP, 0, 40);
		PAN_DATABASE.SetHeaderSize(1, GRP_DATABASE_BACKUP, 1, 17);
		PAN_DATABASE.SetHeaderPos(1, GRP_DATABASE_BACKUP, 0, 3);
		PAN_DATABASE.SetHeaderPos(1, GRP_DATABASE_BACKUP, 1, 3);
		// The Backup group can be collapsed and starts out collapsed.
		PAN_DATABASE.bGroups(GRP_DATABASE_BACKUP).Collapsible = true;
		PAN_DATABASE.bGroups(GRP_DATABASE_BACKUP).Collapsed = true;
		PAN_DATABASE.SetFlags(1, GRP_DATABASE_BACKUP, 3, -1);
		// Sixteen fields, one for each PFL_DATABASE constant from 0 to 15.
		PAN_DATABASE.SetSize(2, 16);
		PAN_DATABASE.SetRTCGuid(2, PFL_DATABASE_ICONA, "BD2E4290-BC5A-4643-B514-8518C4C34733");
		PAN_DATABASE.set_Header(2, PFL_DATABASE_ICONA, "");
		PAN_DATABASE.set_VisualStyle(2, PFL_DATABASE_ICONA, 24);
		PAN_DATABASE.SetImage(2, PFL_DATABASE_ICONA, 0, "foglia 48x48 immagine 60x60.gif", false);
		// 393219 is 0x60003 in hex. The fields that CellActivated handles are exactly those whose
		// flags include bit 0x1000, and this one does not.
		PAN_DATABASE.SetFlags(2, PFL_DATABASE_ICONA, 393219, -1);
		PAN_DATABASE.SetRTCGuid(2, PFL_DATABASE_BENVENUTO, "8DE8B388-4C94-4A85-9100-27FAAB123ACB");
		PAN_DATABASE.set_Header(2, PFL_DATABASE_BENVENUTO, "In questa videata puoi modificare i dati relativi ad un database. Premi il bottone <i>Verifica connessione</i> per controllare che la ConnectionString sia corretta.");
		PAN_DATABASE.set_VisualStyle(2, PFL_DATABASE_BENVENUTO, 24);
		PAN_DATABASE.SetFlags(2, PFL_DATABASE_BENVENUTO, 393219, -1);
		PAN_DATABASE.SetRTCGuid(2, PFL_DATABASE_NAME, "FEFF1B00-11C7-4ACD-B905-7CC8D498DCFE");
		PAN_DATABASE.set_Header(2, PFL_DATABASE_NAME, "Nome logico");
		PAN_DATABASE.set_ToolTip(2, PFL_DATABASE_NAME, "Nome logico del database");
		PAN_DATABASE.set_VisualStyle(2, PFL_DATABASE_NAME, 16);
		PAN_DATABASE.SetFlags(2, PFL_DATABASE_NAME, 393219, -1);
		PAN_DATABASE.SetRTCGuid(2, PFL_DATABASE_RAWNAME, "DB3BE7F5-B79D-4723-91F2-A7979418675F");
		PAN_DATABASE.set_Header(2, PFL_DATABASE_RAWNAME, "Nome fisico");
		PAN_DATABASE.set_ToolTip(2, PFL_DATABASE_RAWNAME, "Nome fisico del database");
		PAN_DATABASE.set_VisualStyle(2, PFL_DATABASE_RAWNAME, 16);
		// 475139 is 0x74003, again without 0x1000; PAN_DATABASE_CellActivated has no branch for
		// this field.
		PAN_DATABASE.SetFlags(2, PFL_DATABASE_RAWNAME, 475139, -1);
		PAN_DATABASE.SetRTCGuid(2, PFL_DATABASE_TYPE, "8D836D54-9172-496E-AE5C-C890E4AA2CEF");
		PAN_DATABASE.set_Header(2, PFL_DATABASE_TYPE, "Tipo");
		PAN_DATABASE.set_ToolTip(2, PFL_DATABASE_TYPE, "");
		PAN_DATABASE.set_VisualStyle(2, PFL_DATABASE_TYPE, 16);
		PAN_DATABASE.SetFlags(2, PFL_DATABASE_TYPE, 458755, -1);
		PAN_DATABASE.SetRTCGuid(2, PFL_DATABASE_HOSTRTC, "CDDAEA56-A353-4D33-9BA2-DC57BDD33714");
		PAN_DATABASE.set_Header(2, PFL_DATABASE_HOSTRTC, "Contiene RTC");
		PAN_DATABASE.set_ToolTip(2, PFL_DATABASE_HOSTRTC, "Indica se il database contiene i dati RTC dell'applicazione");
		PAN_DATABASE.set_VisualStyle(2, PFL_DATABASE_HOSTRTC, 11);
		PAN_DATABASE.SetFlags(2, PFL_DATABASE_HOSTRTC, 475139, -1);
		PAN_DATABASE.SetRTCGuid(2, PFL_DATABASE_INDEID, "30136E17-10EA-47E6-8BB6-DD63AE50FCF6");
		PAN_DATABASE.set_Header(2, PFL_DATABASE_INDEID, "INDE ID");
		PAN_DATABASE.set_ToolTip(2, PFL_DATABASE_INDEID, "GUID dell'oggetto contenuto nel progetto IDP");
		PAN_DATABASE.set_VisualStyle(2, PFL_DATABASE_INDEID, 16);
		PAN_DATABASE.SetFlags(2, PFL_DATABASE_INDEID, 16384, -1);
		PAN_DATABASE.SetRTCGuid(2, PFL_DATABASE_INDEGUID, "7333EE26-CA89-46CD-9871-D494A36E7B0E");
		PAN_DATABASE.set_Header(2, PFL_DATABASE_INDEGUID, "GUID In.de");
		PAN_DATABASE.set_ToolTip(2, PFL_DATABASE_INDEGUID, "GUID dell'oggetto contenuto nel progetto.<br>\nPer ottenerlo puoi utilizzare il comando di menù <i>Modifica/Copia come testo</i> dopo aver selezionato il database nel progetto In.de");
		PAN_DATABASE.set_VisualStyle(2, PFL_DATABASE_INDEGUID, 16);
		// IntFormLoad limits input in this GUID field to 36 characters.
		PAN_DATABASE.SetFlags(2, PFL_DATABASE_INDEGUID, 34013187, -1);
		PAN_DATABASE.SetRTCGuid(2, PFL_DATABASE_USERNAME, "1557D1D7-0260-45C2-92F2-3ADAF5ADBBF9");
		PAN_DATABASE.set_Header(2, PFL_DATABASE_USERNAME, "Username");
		PAN_DATABASE.set_ToolTip(2, PFL_DATABASE_USERNAME, "Username da utilizzare per effettuare la connessione al database");
		PAN_DATABASE.set_VisualStyle(2, PFL_DATABASE_USERNAME, 16);
		PAN_DATABASE.SetFlags(2, PFL_DATABASE_USERNAME, 475139, -1);
		PAN_DATABASE.SetRTCGuid(2, PFL_DATABASE_PASSWORD, "6AFD2EF3-C582-4B15-8F77-21C5F36AA0CC");
		PAN_DATABASE.set_Header(2, PFL_DATABASE_PASSWORD, "Password");
		PAN_DATABASE.set_ToolTip(2, PFL_DATABASE_PASSWORD, "Password da utilizzare per effettuare la connessione al database");
		PAN_DATABASE.set_VisualStyle(2, PFL_DATABASE_PASSWORD, 12);
		// Visual style 12 is used only for the PASSWORD field.
		PAN_DATABASE.SetFlags(2, PFL_DATABASE_PASSWORD, 34029571, -1);
		PAN_DATABASE.SetRTCGuid(2, PFL_DATABASE_CONNECSTRING, "39B0E398-9171-4DEA-86D1-6522441E967B");
		PAN_DATABASE.set_Header(2, PFL_DATABASE_CONNECSTRING, "Connection String");
		PAN_DATABASE.set_ToolTip(2, PFL_DATABASE_CONNECSTRING, "Connection string da utilizzare per stabilire la connessione al database");
		PAN_DATABASE.set_VisualStyle(2, PFL_DATABASE_CONNECSTRING, 16);
		PAN_DATABASE.SetFlags(2, PFL_DATABASE_CONNECSTRING, 33947651, -1);
		PAN_DATABASE.SetRTCGuid(2, PFL_DATABASE_SVUOTAPASSWO, "AEBDAD40-90CA-492B-82FF-4ABD1F1F6435");
		PAN_DATABASE.set_Header(2, PFL_DATABASE_SVUOTAPASSWO, "");
		PAN_DATABASE.set_VisualStyle(2, PFL_DATABASE_SVUOTAPASSWO, 6);
		PAN_DATABASE.SetImage(2, PFL_DATABASE_SVUOTAPASSWO, 0, "delete.gif", false);
		// 17043459 is 0x01041003. Bit 0x1000 is set, as on every field CellActivated handles, and
		// bit 0x2 is on from the start. PAN_DATABASE_DynamicProperties later sets or clears 0x2
		// based on the stored password.
		PAN_DATABASE.SetFlags(2, PFL_DATABASE_SVUOTAPASSWO, 17043459, -1);
		PAN_DATABASE.SetRTCGuid(2, PFL_DATABASE_ETICHEBACKUP, "0DA18018-8097-489E-B54E-C7BC816B13BA");
		PAN_DATABASE.set_Header(2, PFL_DATABASE_ETICHEBACKUP, "");
		PAN_DATABASE.set_VisualStyle(2, PFL_DATABASE_ETICHEBACKUP, 6);
		// ETICHEBACKUP has no header; it is the field that hosts frame 2 with the backup grid.
		PAN_DATABASE.SetFlags(2, PFL_DATABASE_ETICHEBACKUP, 262147, -1);
		PAN_DATABASE.SetRTCGuid(2, PFL_DATABASE_BOTTONINDIET, "5FCC8C73-A080-4D82-AA76-74B51CAD1BF4");
		PAN_DATABASE.set_Header(2, PFL_DATABASE_BOTTONINDIET, "Torna indietro");
		PAN_DATABASE.set_ToolTip(2, PFL_DATABASE_BOTTONINDIET, "Premi questo tasto per vedere i dettagli dell'applicazione");
		PAN_DATABASE.set_VisualStyle(2, PFL_DATABASE_BOTTONINDIET, 17);
		PAN_DATABASE.SetImage(2, PFL_DATABASE_BOTTONINDIET, 0, "btn96_sm.gif", true);
		// 17174531 is 0x01061003, with bits 0x1000 and 0x2 set, the same value the Verify button
		// uses.
		PAN_DATABASE.SetFlags(2, PFL_DATABASE_BOTTONINDIET, 17174531, -1);
		PAN_DATABASE.SetRTCGuid(2, PFL_DATABASE_BOTTONVERIFI, "74B20510-A916-445F-9089-27BE0DA1D36D");
		PAN_DATABASE.set_Header(2, PFL_DATABASE_BOTTONVERIFI, "Verifica connessione");
		PAN_DATABASE.set_ToolTip(2, PFL_DATABASE_BOTTONVERIFI, "Premi questo tasto per verificare se la stringa di connessione è corretta ed è possibile connettersi al database");
		PAN_DATABASE.set_VisualStyle(2, PFL_DATABASE_BOTTONVERIFI, 17);
		PAN_DATABASE.SetImage(2, PFL_DATABASE_BOTTONVERIFI, 0, "btn128_sm.gif", true);
		// Bit 0x2 on this button is what ApriPer and PAN_DATABASE_OnChangeRow switch off for an
		// empty connection string.
		PAN_DATABASE.SetFlags(2, PFL_DATABASE_BOTTONVERIFI, 17174531, -1);
		PAN_DATABASE.SetRTCGuid(2, PFL_DATABASE_BOTTONCONFER, "A876EF0A-F19F-4E12-8DFD-FE186C51E843");
		PAN_DATABASE.set_Header(2, PFL_DATABASE_BOTTONCONFER, "Conferma");
		PAN_DATABASE.set_ToolTip(2, PFL_DATABASE_BOTTONCONFER, "Premi questo tasto per salvare i dati e chiudere la videata.");
		PAN_DATABASE.set_VisualStyle(2, PFL_DATABASE_BOTTONCONFER, 17);
		PAN_DATABASE.SetImage(2, PFL_DATABASE_BOTTONCONFER, 0, "btn96_sm.gif", true);
		PAN_DATABASE.SetFlags(2, PFL_DATABASE_BOTTONCONFER, 17043459, -1);
	}
	// Initialize fields for panel PAN_DATABASE
	private void PAN_DATABASE_InitFields()
	{

		// Set properties for field ICONA
		PAN_DATABASE.SetRect(2, PFL_DATABASE_ICONA, 0, 4, 20, 48, 56, 1, 1);
		PAN_DATABASE.SetHeaderSize(2, PFL_DATABASE_ICONA, 0, 0);
		PAN_DATABASE.SetNumRow(2, PFL_DATABASE_ICONA, 0, 3);
		// Every field gets a rectangle, a header size and a row count for layout 0, then again for
		// layout 1.
		PAN_DATABASE.SetRect(2, PFL_DATABASE_ICONA, 1, 20, 20, 48, 56, 1, 1);
		PAN_DATABASE.SetHeaderSize(2, PFL_DATABASE_ICONA, 1, 0);
		PAN_DATABASE.SetNumRow(2, PFL_DATABASE_ICONA, 1, 3);
		PAN_DATABASE.SetFieldPage(PFL_DATABASE_ICONA, -1, -1);
		// Unbound fields such as ICONA pass -1 and an empty column name to SetFieldPanel. Bound
		// fields pass 0, the column code and the same three numbers as in Init_PQRY_DATABASE2.
		PAN_DATABASE.SetFieldPanel(PFL_DATABASE_ICONA, -1, "", "ICONA", 0, 0, 0, -13997);

		// Set properties for field BENVENUTO
		PAN_DATABASE.SetRect(2, PFL_DATABASE_BENVENUTO, 0, 64, 24, 520, 52, 1, 1);
		PAN_DATABASE.SetHeaderSize(2, PFL_DATABASE_BENVENUTO, 0, 0);
		PAN_DATABASE.SetNumRow(2, PFL_DATABASE_BENVENUTO, 0, 3);
		PAN_DATABASE.SetRect(2, PFL_DATABASE_BENVENUTO, 1, 80, 20, 520, 56, 1, 1);
		PAN_DATABASE.SetHeaderSize(2, PFL_DATABASE_BENVENUTO, 1, 0);
		PAN_DATABASE.SetNumRow(2, PFL_DATABASE_BENVENUTO, 1, 3);
		PAN_DATABASE.SetFieldPage(PFL_DATABASE_BENVENUTO, -1, -1);
		PAN_DATABASE.SetFieldPanel(PFL_DATABASE_BENVENUTO, -1, "", "BENVENUTO", 0, 0, 0, -13997);

		// Set properties for field NAME
		PAN_DATABASE.SetRect(2, PFL_DATABASE_NAME, 0, 4, 164, 528, 24, 1, 2);
		PAN_DATABASE.SetHeaderSize(2, PFL_DATABASE_NAME, 0, 128);
		PAN_DATABASE.SetNumRow(2, PFL_DATABASE_NAME, 0, 1);
		// SetAbbrHeader repeats the full header text in both layouts.
		PAN_DATABASE.SetAbbrHeader(2, PFL_DATABASE_NAME, 0, "Nome logico");
		PAN_DATABASE.SetRect(2, PFL_DATABASE_NAME, 1, 20, 92, 452, 24, 1, 1);
		PAN_DATABASE.SetHeaderSize(2, PFL_DATABASE_NAME, 1, 112);
		PAN_DATABASE.SetNumRow(2, PFL_DATABASE_NAME, 1, 1);
		PAN_DATABASE.SetAbbrHeader(2, PFL_DATABASE_NAME, 1, "Nome logico");
		PAN_DATABASE.SetFieldPage(PFL_DATABASE_NAME, -1, -1);
		PAN_DATABASE.SetFieldPanel(PFL_DATABASE_NAME, 0, "NAME", "NAME", 5, 50, 0, -13965);

		// Set properties for field RAWNAME
		PAN_DATABASE.SetRect(2, PFL_DATABASE_RAWNAME, 0, 0, 44, 360, 24, 3, 1);
		PAN_DATABASE.SetHeaderSize(2, PFL_DATABASE_RAWNAME, 0, 72);
		PAN_DATABASE.SetNumRow(2, PFL_DATABASE_RAWNAME, 0, 1);
		PAN_DATABASE.SetAbbrHeader(2, PFL_DATABASE_RAWNAME, 0, "Nome fisico");
		PAN_DATABASE.SetRect(2, PFL_DATABASE_RAWNAME, 1, 20, 120, 452, 24, 1, 1);
		PAN_DATABASE.SetHeaderSize(2, PFL_DATABASE_RAWNAME, 1, 112);
		PAN_DATABASE.SetNumRow(2, PFL_DATABASE_RAWNAME, 1, 1);
		PAN_DATABASE.SetAbbrHeader(2, PFL_DATABASE_RAWNAME, 1, "Nome fisico");
		PAN_DATABASE.SetFieldPage(PFL_DATABASE_RAWNAME, -1, -1);
		PAN_DATABASE.SetFieldPanel(PFL_DATABASE_RAWNAME, 0, "RAWNAME", "RAWNAME", 5, 50, 0, -13997);

		// Set properties for field TYPE
		PAN_DATABASE.SetRect(2, PFL_DATABASE_TYPE, 0, 0, 44, 40, 24, 1, 1);
		PAN_DATABASE.SetHeaderSize(2, PFL_DATABASE_TYPE, 0, 36);
		PAN_DATABASE.SetNumRow(2, PFL_DATABASE_TYPE, 0, 1);
		PAN_DATABASE.SetAbbrHeader(2, PFL_DATABASE_TYPE, 0, "Tipo");
		PAN_DATABASE.SetRect(2, PFL_DATABASE_TYPE, 1, 20, 148, 304, 24, 1, 1);
		PAN_DATABASE.SetHeaderSize(2, PFL_DATABASE_TYPE, 1, 112);
		PAN_DATABASE.SetNumRow(2, PFL_DATABASE_TYPE, 1, 1);
		PAN_DATABASE.SetAbbrHeader(2, PFL_DATABASE_TYPE, 1, "Tipo");
		PAN_DATABASE.SetFieldPage(PFL_DATABASE_TYPE, -1, -1);
		PAN_DATABASE.SetFieldPanel(PFL_DATABASE_TYPE, 0, "TYPE", "TYPE", 1, 4, 0, -13965);
		// RTC can supply the TYPE value list. The built-in list of database types is loaded only
		// when PanelValueList returns false. Its eighteen values are distinct powers of two from 1
		// to 65536, so each type maps to a single bit.
		if (!MainFrm.RTCObj.PanelValueList(PAN_DATABASE, PFL_DATABASE_TYPE, "348C00D5-5947-4C54-9DE2-FEE3898BCF1D"))
		{
			PAN_DATABASE.SetValueListItem(PFL_DATABASE_TYPE, new IDVariant(1), "Access 97", "Identifica un database di tipo Access 97", "", -1);
			PAN_DATABASE.SetValueListItem(PFL_DATABASE_TYPE, new IDVariant(64), "Access 2000-2010", "Identifica un database di tipo Access 2000", "", -1);
			PAN_DATABASE.SetValueListItem(PFL_DATABASE_TYPE, new IDVariant(8), "Sql Server 6", "Identifica un database di tipo SQL Server 6", "", -1);
			PAN_DATABASE.SetValueListItem(PFL_DATABASE_TYPE, new IDVariant(16), "Sql Server 7", "Identifica un database di tipo SQL Server 7", "", -1);
			PAN_DATABASE.SetValueListItem(PFL_DATABASE_TYPE, new IDVariant(128), "Sql Server 2000", "Identifica un database di tipo SQL Server 2000", "", -1);
			PAN_DATABASE.SetValueListItem(PFL_DATABASE_TYPE, new IDVariant(256), "Sql Server 2005/2008", "Identifica un database di tipo SQL Server 2005", "", -1);
			PAN_DATABASE.SetValueListItem(PFL_DATABASE_TYPE, new IDVariant(2), "Oracle 7", "Identifica un database di tipo Oracle 8", "", -1);
			PAN_DATABASE.SetValueListItem(PFL_DATABASE_TYPE, new IDVariant(4), "Oracle 8", "Identifica un database di tipo Oracle 7", "", -1);
			PAN_DATABASE.SetValueListItem(PFL_DATABASE_TYPE, new IDVariant(512), "Oracle 9", "Identifica un database di tipo Oracle 9", "", -1);
			PAN_DATABASE.SetValueListItem(PFL_DATABASE_TYPE, new IDVariant(1024), "Oracle 10", "Identifica un database di tipo Oracle 10", "", -1);
			PAN_DATABASE.SetValueListItem(PFL_DATABASE_TYPE, new IDVariant(2048), "Oracle 11", "Identifica un database di tipo Oracle 11", "", -1);
			PAN_DATABASE.SetValueListItem(PFL_DATABASE_TYPE, new IDVariant(4096), "DB2 400", "Identifica un database di tipo DB2/AS400", "", -1);
			PAN_DATABASE.SetValueListItem(PFL_DATABASE_TYPE, new IDVariant(8192), "DB2 UDB", "Identifica un database di tipo DB2/UDB", "", -1);
			PAN_DATABASE.SetValueListItem(PFL_DATABASE_TYPE, new IDVariant(16384), "Postgres", "Identifica un database di tipo Postgres 8", "", -1);
			PAN_DATABASE.SetValueListItem(PFL_DATABASE_TYPE, new IDVariant(32768), "My SQL", "Identifica un database di tipo MySQL 5", "", -1);
			PAN_DATABASE.SetValueListItem(PFL_DATABASE_TYPE, new IDVariant(32), "ODBC", "Identifica un database di tipo ODBC", "", -1);
			PAN_DATABASE.SetValueListItem(PFL_DATABASE_TYPE, new IDVariant(65536), "SQLite", "Identifica un database di tipo SQLite", "", -1);
		}

		// Set properties for field HOSTRTC
		PAN_DATABASE.SetRect(2, PFL_DATABASE_HOSTRTC, 0, 0, 44, 72, 24, 1, 1);
		PAN_DATABASE.SetHeaderSize(2, PFL_DATABASE_HOSTRTC, 0, 64);
		PAN_DATABASE.SetNumRow(2, PFL_DATABASE_HOSTRTC, 0, 1);
		PAN_DATABASE.SetAbbrHeader(2, PFL_DATABASE_HOSTRTC, 0, "Contiene RTC");
		PAN_DATABASE.SetRect(2, PFL_DATABASE_HOSTRTC, 1, 336, 148, 136, 24, 1, 1);
		PAN_DATABASE.SetHeaderSize(2, PFL_DATABASE_HOSTRTC, 1, 88);
		PAN_DATABASE.SetNumRow(2, PFL_DATABASE_HOSTRTC, 1, 1);
		PAN_DATABASE.SetAbbrHeader(2, PFL_DATABASE_HOSTRTC, 1, "Contiene RTC");
		PAN_DATABASE.SetFieldPage(PFL_DATABASE_HOSTRTC, -1, -1);
		PAN_DATABASE.SetFieldPanel(PFL_DATABASE_HOSTRTC, 0, "HOSTRTC", "HOSTRTC", 1, 9, 0, -13997);
		// The same fallback for HOSTRTC, with -1 listed as true and 0 as false.
		if (!MainFrm.RTCObj.PanelValueList(PAN_DATABASE, PFL_DATABASE_HOSTRTC, "78B75DA2-DBDF-11D4-900E-726096000000"))
		{
			PAN_DATABASE.SetValueListItem(PFL_DATABASE_HOSTRTC, new IDVariant(-1), "true", "Condizione vera", "", -1);
			PAN_DATABASE.SetValueListItem(PFL_DATABASE_HOSTRTC, new IDVariant(0), "false", "Condizione falsa", "", -1);
		}

		// Set properties for field INDEID
		PAN_DATABASE.SetRect(2, PFL_DATABASE_INDEID, 0, 0, 44, 148, 24, 1, 1);
		PAN_DATABASE.SetHeaderSize(2, PFL_DATABASE_INDEID, 0, 56);
		PAN_DATABASE.SetNumRow(2, PFL_DATABASE_INDEID, 0, 1);
		PAN_DATABASE.SetAbbrHeader(2, PFL_DATABASE_INDEID, 0, "INDE ID");
		PAN_DATABASE.SetRect(2, PFL_DATABASE_INDEID, 1, 4, 396, 208, 24, 1, 1);
		PAN_DATABASE.SetHeaderSize(2, PFL_DATABASE_INDEID, 1, 56);
		PAN_DATABASE.SetNumRow(2, PFL_DATABASE_INDEID, 1, 1);
		PAN_DATABASE.SetAbbrHeader(2, PFL_DATABASE_INDEID, 1, "INDE ID");
		PAN_DATABASE.SetFieldPage(PFL_DATABASE_INDEID, -1, -1);
		PAN_DATABASE.SetFieldPanel(PFL_DATABASE_INDEID, 0, "INDEID", "INDEID", 12, 20, 0, -13997);

		// Set properties for field INDEGUID
		PAN_DATABASE.SetRect(2, PFL_DATABASE_INDEGUID, 0, 0, 44, 68, 24, 1, 1);
		PAN_DATABASE.SetHeaderSize(2, PFL_DATABASE_INDEGUID, 0, 68);
		PAN_DATABASE.SetNumRow(2, PFL_DATABASE_INDEGUID, 0, 1);
		PAN_DATABASE.SetAbbrHeader(2, PFL_DATABASE_INDEGUID, 0, "GUID In.de");
		PAN_DATABASE.SetRect(2, PFL_DATABASE_INDEGUID, 1, 20, 176, 452, 24, 1, 1);
		PAN_DATABASE.SetHeaderSize(2, PFL_DATABASE_INDEGUID, 1, 112);
		PAN_DATABASE.SetNumRow(2, PFL_DATABASE_INDEGUID, 1, 1);
		PAN_DATABASE.SetAbbrHeader(2, PFL_DATABASE_INDEGUID, 1, "GUID In.de");
		PAN_DATABASE.SetFieldPage(PFL_DATABASE_INDEGUID, -1, -1);
		PAN_DATABASE.SetFieldPanel(PFL_DATABASE_INDEGUID, 0, "INDEGUID", "INDEGUID", 5, 8, 0, -13965);

		// Set properties for field USERNAME
		PAN_DATABASE.SetRect(2, PFL_DATABASE_USERNAME, 0, 40, 44, 168, 24, 3, 1);
		PAN_DATABASE.SetHeaderSize(2, PFL_DATABASE_USERNAME, 0, 68);
		PAN_DATABASE.SetNumRow(2, PFL_DATABASE_USERNAME, 0, 1);
		PAN_DATABASE.SetAbbrHeader(2, PFL_DATABASE_USERNAME, 0, "Username");
		PAN_DATABASE.SetRect(2, PFL_DATABASE_USERNAME, 1, 20, 260, 304, 24, 1, 1);
		PAN_DATABASE.SetHeaderSize(2, PFL_DATABASE_USERNAME, 1, 112);
		PAN_DATABASE.SetNumRow(2, PFL_DATABASE_USERNAME, 1, 1);
		PAN_DATABASE.SetAbbrHeader(2, PFL_DATABASE_USERNAME, 1, "Username");
		// The last SetFieldPage argument is 0, the value of GRP_DATABASE_DATICONNESSI, for
		// USERNAME, PASSWORD, CONNECSTRING and SVUOTAPASSWO. ETICHEBACKUP passes 1, the value of
		// GRP_DATABASE_BACKUP, and every other field passes -1.
		PAN_DATABASE.SetFieldPage(PFL_DATABASE_USERNAME, -1, 0);
		PAN_DATABASE.SetFieldPanel(PFL_DATABASE_USERNAME, 0, "USERNAME", "USERNAME", 5, 100, 0, -13997);

		// Set properties for field PASSWORD
		PAN_DATABASE.SetRect(2, PFL_DATABASE_PASSWORD, 0, 208, 44, 168, 24, 3, 1);
		PAN_DATABASE.SetHeaderSize(2, PFL_DATABASE_PASSWORD, 0, 64);
		PAN_DATABASE.SetNumRow(2, PFL_DATABASE_PASSWORD, 0, 1);
		PAN_DATABASE.SetAbbrHeader(2, PFL_DATABASE_PASSWORD, 0, "Password");
		PAN_DATABASE.SetRect(2, PFL_DATABASE_PASSWORD, 1, 20, 288, 304, 24, 1, 1);
		PAN_DATABASE.SetHeaderSize(2, PFL_DATABASE_PASSWORD, 1, 112);
		PAN_DATABASE.SetNumRow(2, PFL_DATABASE_PASSWORD, 1, 1);
		PAN_DATABASE.SetAbbrHeader(2, PFL_DATABASE_PASSWORD, 1, "Password");
		PAN_DATABASE.SetFieldPage(PFL_DATABASE_PASSWORD, -1, 0);
		PAN_DATABASE.SetFieldPanel(PFL_DATABASE_PASSWORD, 0, "PASSWORD", "PASSWORD", 5, 100, 0, -13997);

		// Set properties for field CONNECSTRING
		PAN_DATABASE.SetRect(2, PFL_DATABASE_CONNECSTRING, 0, 4, 188, 528, 72, 1, 2);
		PAN_DATABASE.SetHeaderSize(2, PFL_DATABASE_CONNECSTRING, 0, 128);
		PAN_DATABASE.SetNumRow(2, PFL_DATABASE_CONNECSTRING, 0, 3);
		PAN_DATABASE.SetAbbrHeader(2, PFL_DATABASE_CONNECSTRING, 0, "Connection String");
		PAN_DATABASE.SetRect(2, PFL_DATABASE_CONNECSTRING, 1, 20, 316, 692, 72, 1, 1);
		PAN_DATABASE.SetHeaderSize(2, PFL_DATABASE_CONNECSTRING, 1, 112);
		PAN_DATABASE.SetNumRow(2, PFL_DATABASE_CONNECSTRING, 1, 3);
		PAN_DATABASE.SetAbbrHeader(2, PFL_DATABASE_CONNECSTRING, 1, "Connection String");
		PAN_DATABASE.SetFieldPage(PFL_DATABASE_CONNECSTRING, -1, 0);
		// Up to 2048 characters, the same length declared for the CONNECSTRING column. Whether
		// this is empty decides bit 0x2 on the Verify button.
		PAN_DATABASE.SetFieldPanel(PFL_DATABASE_CONNECSTRING, 0, "CONNECSTRING", "CONNECSTRING", 5, 2048, 0, -13965);

		// Set properties for field SVUOTAPASSWO
		PAN_DATABASE.SetRect(2, PFL_DATABASE_SVUOTAPASSWO, 0, 336, 288, 24, 24, 1, 1);
		PAN_DATABASE.SetHeaderSize(2, PFL_DATABASE_SVUOTAPASSWO, 0, 0);
		PAN_DATABASE.SetNumRow(2, PFL_DATABASE_SVUOTAPASSWO, 0, 1);
		PAN_DATABASE.SetRect(2, PFL_DATABASE_SVUOTAPASSWO, 1, 328, 288, 24, 24, 1, 1);
		PAN_DATABASE.SetHeaderSize(2, PFL_DATABASE_SVUOTAPASSWO, 1, 0);
		PAN_DATABASE.SetNumRow(2, PFL_DATABASE_SVUOTAPASSWO, 1, 1);
		PAN_DATABASE.SetFieldPage(PFL_DATABASE_SVUOTAPASSWO, -1, 0);
		// In layout 1 the icon starts at x 328, just after PASSWORD, which spans x 20 to 324 on
		// the same row at y 288.
		PAN_DATABASE.SetFieldPanel(PFL_DATABASE_SVUOTAPASSWO, -1, "", "SVUOTAPASSWO", 0, 0, 0, -13861);

		// Set properties for field ETICHEBACKUP
		PAN_DATABASE.SetRect(2, PFL_DATABASE_ETICHEBACKUP, 0, 12, 432, 716, 232, 1, 1);
		PAN_DATABASE.SetHeaderSize(2, PFL_DATABASE_ETICHEBACKUP, 0, 0);
		// 13 rows in layout 0 and 11 in layout 1 give the embedded backup grid its height.
		PAN_DATABASE.SetNumRow(2, PFL_DATABASE_ETICHEBACKUP, 0, 13);
		PAN_DATABASE.SetRect(2, PFL_DATABASE_ETICHEBACKUP, 1, 12, 460, 696, 204, 1, 1);
		PAN_DATABASE.SetHeaderSize(2, PFL_DATABASE_ETICHEBACKUP, 1, 0);
		PAN_DATABASE.SetNumRow(2, PFL_DATABASE_ETICHEBACKUP, 1, 11);
		PAN_DATABASE.SetFieldPage(PFL_DATABASE_ETICHEBACKUP, -1, 1);
		PAN_DATABASE.SetFieldPanel(PFL_DATABASE_ETICHEBACKUP, -1, "", "ETICHEBACKUP", 0, 0, 0, -13997);

		// Set properties for field BOTTONINDIET
		PAN_DATABASE.SetRect(2, PFL_DATABASE_BOTTONINDIET, 0, 4, 332, 96, 20, 1, 1);
		PAN_DATABASE.SetHeaderSize(2, PFL_DATABASE_BOTTONINDIET, 0, 0);
		PAN_DATABASE.SetNumRow(2, PFL_DATABASE_BOTTONINDIET, 0, 1);
		PAN_DATABASE.SetRect(2, PFL_DATABASE_BOTTONINDIET, 1, 136, 396, 96, 20, 1, 1);
		PAN_DATABASE.SetHeaderSize(2, PFL_DATABASE_BOTTONINDIET, 1, 0);
		PAN_DATABASE.SetNumRow(2, PFL_DATABASE_BOTTONINDIET, 1, 1);
		PAN_DATABASE.SetFieldPage(PFL_DATABASE_BOTTONINDIET, -1, -1);
		PAN_DATABASE.SetFieldPanel(PFL_DATABASE_BOTTONINDIET, -1, "", "BOTTONINDIET", 0, 0, 0, -13997);

		// Set properties for field BOTTONVERIFI
		PAN_DATABASE.SetRect(2, PFL_DATABASE_BOTTONVERIFI, 0, 12, 340, 96, 20, 1, 1);
		PAN_DATABASE.SetHeaderSize(2, PFL_DATABASE_BOTTONVERIFI, 0, 0);
		PAN_DATABASE.SetNumRow(2, PFL_DATABASE_BOTTONVERIFI, 0, 1);
		PAN_DATABASE.SetRect(2, PFL_DATABASE_BOTTONVERIFI, 1, 584, 396, 128, 20, 1, 1);
		PAN_DATABASE.SetHeaderSize(2, PFL_DATABASE_BOTTONVERIFI, 1, 0);
		PAN_DATABASE.SetNumRow(2, PFL_DATABASE_BOTTONVERIFI, 1, 1);
		PAN_DATABASE.SetFieldPage(PFL_DATABASE_BOTTONVERIFI, -1, -1);
		PAN_DATABASE.SetFieldPanel(PFL_DATABASE_BOTTONVERIFI, -1, "", "BOTTONVERIFI", 0, 0, 0, -13997);

		// Set properties for field BOTTONCONFER
		PAN_DATABASE.SetRect(2, PFL_DATABASE_BOTTONCONFER, 0, 460, 472, 112, 32, 1, 1);
		PAN_DATABASE.SetHeaderSize(2, PFL_DATABASE_BOTTONCONFER, 0, 0);
		PAN_DATABASE.SetNumRow(2, PFL_DATABASE_BOTTONCONFER, 0, 2);
		PAN_DATABASE.SetRect(2, PFL_DATABASE_BOTTONCONFER, 1, 252, 396, 96, 20, 1, 1);
		PAN_DATABASE.SetHeaderSize(2, PFL_DATABASE_BOTTONCONFER, 1, 0);
		PAN_DATABASE.SetNumRow(2, PFL_DATABASE_BOTTONCONFER, 1, 1);
		PAN_DATABASE.SetFieldPage(PFL_DATABASE_BOTTONCONFER, -1, -1);
		PAN_DATABASE.SetFieldPanel(PFL_DATABASE_BOTTONCONFER, -1, "", "BOTTONCONFER", 0, 0, 0, -13997);
	}
	// Initialize queries for panel PAN_DATABASE
	private void PAN_DATABASE_InitQueries()
	{
		// One query slot. The table code must match Init_PQRY_DATABASE2, and the documents are of
		// class Database, the type the procedures cast pDocument to.
		PAN_DATABASE.SetSize(3, 1);
		PAN_DATABASE.SetIMDB(IMDB, "PQRY_DATABASE2", true);
		PAN_DATABASE.set_SetString(-1, "Database");
		PAN_DATABASE.SetDocumentClass(0, "Database");
		// Panel commands 2 and 4 run only when the status is 2 at this point. iUseListQBE is held
		// at 0 while they run and then restored to the saved value.
		if (PAN_DATABASE.Status() == 2)
		{
			int fUseListQBE = PAN_DATABASE.iUseListQBE;
			PAN_DATABASE.iUseListQBE = 0;
			PAN_DATABASE.PanelCommand(2);
			PAN_DATABASE.PanelCommand(4);
			PAN_DATABASE.iUseListQBE = fUseListQBE;
		}
	}

	// Initialize properties for panel PAN_BACKUP
	private void PAN_BACKUP_Init()
	{
		// No groups at level 1 and six fields at level 2.
		PAN_BACKUP.SetSize(0, 0);
		PAN_BACKUP.SetSize(1, 0);
		PAN_BACKUP.SetSize(2, 6);
		PAN_BACKUP.SetRTCGuid(2, PFL_BACKUP_NUMBER, "D8BB7B2C-154E-4B0D-A897-EB92C040C6E5");
		PAN_BACKUP.set_Header(2, PFL_BACKUP_NUMBER, "Numero");
		PAN_BACKUP.set_ToolTip(2, PFL_BACKUP_NUMBER, "Identifica il backup");
		PAN_BACKUP.set_VisualStyle(2, PFL_BACKUP_NUMBER, 16);
		// NUMBER and DATE use 475138, which is 0x74002, and LABEL uses 475139, which is 0x74003.
		// None of them carries 0x1000.
		PAN_BACKUP.SetFlags(2, PFL_BACKUP_NUMBER, 475138, -1);
		PAN_BACKUP.SetRTCGuid(2, PFL_BACKUP_LABEL, "95962CFA-71CC-4F45-9763-8E0CB80B25C2");
		PAN_BACKUP.set_Header(2, PFL_BACKUP_LABEL, "Etichetta");
		PAN_BACKUP.set_ToolTip(2, PFL_BACKUP_LABEL, "");
		PAN_BACKUP.set_VisualStyle(2, PFL_BACKUP_LABEL, 16);
		PAN_BACKUP.SetFlags(2, PFL_BACKUP_LABEL, 475139, -1);
		PAN_BACKUP.SetRTCGuid(2, PFL_BACKUP_DATE, "E7BAF82B-3598-430B-B14E-51B469FA5B06");
		PAN_BACKUP.set_Header(2, PFL_BACKUP_DATE, "Data");
		PAN_BACKUP.set_ToolTip(2, PFL_BACKUP_DATE, "Data in cui è stato effettuato il backup");
		PAN_BACKUP.set_VisualStyle(2, PFL_BACKUP_DATE, 16);
		PAN_BACKUP.SetFlags(2, PFL_BACKUP_DATE, 475138, -1);
		PAN_BACKUP.SetRTCGuid(2, PFL_BACKUP_DETTAGLI, "732F0125-29F1-4926-B14D-144185B7A533");
		PAN_BACKUP.set_Header(2, PFL_BACKUP_DETTAGLI, "Dettagli");
		PAN_BACKUP.set_ToolTip(2, PFL_BACKUP_DETTAGLI, "Mostra i dettagli del backup");
		PAN_BACKUP.set_VisualStyle(2, PFL_BACKUP_DETTAGLI, 26);
		// Activable (0x1000): a click reaches PAN_BACKUP_CellActivated.
		PAN_BACKUP.SetFlags(2, PFL_BACKUP_DETTAGLI, 479234, -1);
		PAN_BACKUP.SetRTCGuid(2, PFL_BACKUP_ELIMINA, "C454EA40-8F76-467F-8144-A79A694FDE18");
		PAN_BACKUP.set_Header(2, PFL_BACKUP_ELIMINA, "Elimina");
		PAN_BACKUP.set_ToolTip(2, PFL_BACKUP_ELIMINA, "Elimina il backup");
		PAN_BACKUP.set_VisualStyle(2, PFL_BACKUP_ELIMINA, 26);
		// Elimina has the same 479234 as Dettagli, which is 0x75002 with bit 0x1000 included.
		PAN_BACKUP.SetFlags(2, PFL_BACKUP_ELIMINA, 479234, -1);
		PAN_BACKUP.SetRTCGuid(2, PFL_BACKUP_BOTTELIMTUTT, "33682795-4156-4B6A-B419-FCAE7956368A");
		PAN_BACKUP.set_Header(2, PFL_BACKUP_BOTTELIMTUTT, "Elimina Tutti");
		PAN_BACKUP.set_ToolTip(2, PFL_BACKUP_BOTTELIMTUTT, "Premi questo tasto per eliminare tutti i job");
		PAN_BACKUP.set_VisualStyle(2, PFL_BACKUP_BOTTELIMTUTT, 17);
		PAN_BACKUP.SetImage(2, PFL_BACKUP_BOTTELIMTUTT, 0, "btn96_sm.gif", true);
		// 16912387 is 0x01021003 and also has 0x1000, so all three clickable backup fields share
		// that bit.
		PAN_BACKUP.SetFlags(2, PFL_BACKUP_BOTTELIMTUTT, 16912387, -1);
	}
	// Initialize fields for panel PAN_BACKUP
	private void PAN_BACKUP_InitFields()
	{

		// Set properties for field NUMBER
		PAN_BACKUP.SetRect(2, PFL_BACKUP_NUMBER, 0, 0, 44, 72, 24, 1, 1);
		PAN_BACKUP.SetHeaderSize(2, PFL_BACKUP_NUMBER, 0, 56);
		PAN_BACKUP.SetNumRow(2, PFL_BACKUP_NUMBER, 0, 1);
		PAN_BACKUP.SetAbbrHeader(2, PFL_BACKUP_NUMBER, 0, "Numero");
		PAN_BACKUP.SetRect(2, PFL_BACKUP_NUMBER, 1, 4, 4, 160, 24, 1, 1);
		PAN_BACKUP.SetHeaderSize(2, PFL_BACKUP_NUMBER, 1, 72);
		PAN_BACKUP.SetNumRow(2, PFL_BACKUP_NUMBER, 1, 1);
		PAN_BACKUP.SetAbbrHeader(2, PFL_BACKUP_NUMBER, 1, "Numero");
		PAN_BACKUP.SetFieldPage(PFL_BACKUP_NUMBER, -1, -1);
		// Only the first five fields are bound to columns; BOTTELIMTUTT has none in PQRY_BACKUP2.
		PAN_BACKUP.SetFieldPanel(PFL_BACKUP_NUMBER, 0, "NUMBER", "NUMBER", 1, 9, 0, -13997);

		// Set properties for field LABEL
		PAN_BACKUP.SetRect(2, PFL_BACKUP_LABEL, 0, 72, 44, 172, 24, 1, 2);
		PAN_BACKUP.SetHeaderSize(2, PFL_BACKUP_LABEL, 0, 72);
		PAN_BACKUP.SetNumRow(2, PFL_BACKUP_LABEL, 0, 1);
		PAN_BACKUP.SetAbbrHeader(2, PFL_BACKUP_LABEL, 0, "Etichetta");
		PAN_BACKUP.SetRect(2, PFL_BACKUP_LABEL, 1, 4, 28, 472, 72, 1, 1);
		PAN_BACKUP.SetHeaderSize(2, PFL_BACKUP_LABEL, 1, 72);
		PAN_BACKUP.SetNumRow(2, PFL_BACKUP_LABEL, 1, 3);
		PAN_BACKUP.SetAbbrHeader(2, PFL_BACKUP_LABEL, 1, "Etichetta");
		PAN_BACKUP.SetFieldPage(PFL_BACKUP_LABEL, -1, -1);
		PAN_BACKUP.SetFieldPanel(PFL_BACKUP_LABEL, 0, "LABEL", "LABEL", 5, 2000, 0, -13997);

		// Set properties for field DATE
		PAN_BACKUP.SetRect(2, PFL_BACKUP_DATE, 0, 244, 44, 144, 24, 1, 1);
		PAN_BACKUP.SetHeaderSize(2, PFL_BACKUP_DATE, 0, 36);
		PAN_BACKUP.SetNumRow(2, PFL_BACKUP_DATE, 0, 1);
		PAN_BACKUP.SetAbbrHeader(2, PFL_BACKUP_DATE, 0, "Data");
		PAN_BACKUP.SetRect(2, PFL_BACKUP_DATE, 1, 4, 52, 240, 24, 1, 1);
		PAN_BACKUP.SetHeaderSize(2, PFL_BACKUP_DATE, 1, 72);
		PAN_BACKUP.SetNumRow(2, PFL_BACKUP_DATE, 1, 1);
		PAN_BACKUP.SetAbbrHeader(2, PFL_BACKUP_DATE, 1, "Data");
		PAN_BACKUP.SetFieldPage(PFL_BACKUP_DATE, -1, -1);
		PAN_BACKUP.SetFieldPanel(PFL_BACKUP_DATE, 0, "DATE", "DATE", 8, 19, 0, -13997);

		// Set properties for field Dettagli
		PAN_BACKUP.SetRect(2, PFL_BACKUP_DETTAGLI, 0, 388, 44, 64, 24, 1, 1);
		PAN_BACKUP.SetHeaderSize(2, PFL_BACKUP_DETTAGLI, 0, 56);
		PAN_BACKUP.SetNumRow(2, PFL_BACKUP_DETTAGLI, 0, 1);
		PAN_BACKUP.SetAbbrHeader(2, PFL_BACKUP_DETTAGLI, 0, "Dettagli");
		PAN_BACKUP.SetRect(2, PFL_BACKUP_DETTAGLI, 1, 4, 104, 124, 24, 1, 1);
		PAN_BACKUP.SetHeaderSize(2, PFL_BACKUP_DETTAGLI, 1, 56);
		PAN_BACKUP.SetNumRow(2, PFL_BACKUP_DETTAGLI, 1, 1);
		PAN_BACKUP.SetAbbrHeader(2, PFL_BACKUP_DETTAGLI, 1, "Dettagli");
		PAN_BACKUP.SetFieldPage(PFL_BACKUP_DETTAGLI, -1, -1);
		PAN_BACKUP.SetFieldPanel(PFL_BACKUP_DETTAGLI, 0, "Dettagli", "Dettagli", 5, 8, 0, -13997);
		// Dettagli and Elimina look up the same RTC value-list key and fall back to the same four
		// items, each with its own icon.
		if (!MainFrm.RTCObj.PanelValueList(PAN_BACKUP, PFL_BACKUP_DETTAGLI, "25831436-A420-488D-A66C-22E6FBFE7375"))
		{
			PAN_BACKUP.SetValueListItem(PFL_BACKUP_DETTAGLI, new IDVariant("Dettagli"), "Dettagli", "", "search.gif", -1);
			PAN_BACKUP.SetValueListItem(PFL_BACKUP_DETTAGLI, new IDVariant("Elimina"), "Elimina", "", "delete.gif", -1);
			PAN_BACKUP.SetValueListItem(PFL_BACKUP_DETTAGLI, new IDVariant("Ripristina"), "Ripristina", "", "refresh.gif", -1);
			PAN_BACKUP.SetValueListItem(PFL_BACKUP_DETTAGLI, new IDVariant("Configura RTC"), "Configura RTC", "", "rtc.gif", -1);
		}

		// Set properties for field Elimina
		PAN_BACKUP.SetRect(2, PFL_BACKUP_ELIMINA, 0, 452, 44, 56, 24, 1, 1);
		PAN_BACKUP.SetHeaderSize(2, PFL_BACKUP_ELIMINA, 0, 52);
		PAN_BACKUP.SetNumRow(2, PFL_BACKUP_ELIMINA, 0, 1);
		PAN_BACKUP.SetAbbrHeader(2, PFL_BACKUP_ELIMINA, 0, "Elimina");
		PAN_BACKUP.SetRect(2, PFL_BACKUP_ELIMINA, 1, 4, 132, 116, 24, 1, 1);
		PAN_BACKUP.SetHeaderSize(2, PFL_BACKUP_ELIMINA, 1, 52);
		PAN_BACKUP.SetNumRow(2, PFL_BACKUP_ELIMINA, 1, 1);
		PAN_BACKUP.SetAbbrHeader(2, PFL_BACKUP_ELIMINA, 1, "Elimina");
		PAN_BACKUP.SetFieldPage(PFL_BACKUP_ELIMINA, -1, -1);
		PAN_BACKUP.SetFieldPanel(PFL_BACKUP_ELIMINA, 0, "Elimina", "Elimina", 5, 7, 0, -13997);
		if (!MainFrm.RTCObj.PanelValueList(PAN_BACKUP, PFL_BACKUP_ELIMINA, "25831436-A420-488D-A66C-22E6FBFE7375"))
		{
			PAN_BACKUP.SetValueListItem(PFL_BACKUP_ELIMINA, new IDVariant("Dettagli"), "Dettagli", "", "search.gif", -1);
			PAN_BACKUP.SetValueListItem(PFL_BACKUP_ELIMINA, new IDVariant("Elimina"), "Elimina", "", "delete.gif", -1);
			PAN_BACKUP.SetValueListItem(PFL_BACKUP_ELIMINA, new IDVariant("Ripristina"), "Ripristina", "", "refresh.gif", -1);
			PAN_BACKUP.SetValueListItem(PFL_BACKUP_ELIMINA, new IDVariant("Configura RTC"), "Configura RTC", "", "rtc.gif", -1);
		}

		// Set properties for field BOTTELIMTUTT
		PAN_BACKUP.SetRect(2, PFL_BACKUP_BOTTELIMTUTT, 0, 0, 172, 96, 20, 1, 1);
		PAN_BACKUP.SetHeaderSize(2, PFL_BACKUP_BOTTELIMTUTT, 0, 0);
		PAN_BACKUP.SetNumRow(2, PFL_BACKUP_BOTTELIMTUTT, 0, 1);
		PAN_BACKUP.SetRect(2, PFL_BACKUP_BOTTELIMTUTT, 1, 548, 872, 96, 20, 1, 1);
		PAN_BACKUP.SetHeaderSize(2, PFL_BACKUP_BOTTELIMTUTT, 1, 0);
		PAN_BACKUP.SetNumRow(2, PFL_BACKUP_BOTTELIMTUTT, 1, 1);
		PAN_BACKUP.SetFieldPage(PFL_BACKUP_BOTTELIMTUTT, -1, -1);
		PAN_BACKUP.SetFieldPanel(PFL_BACKUP_BOTTELIMTUTT, -1, "", "BOTTELIMTUTT", 0, 0, 0, -13997);
	}
	// Initialize queries for panel PAN_BACKUP
	private void PAN_BACKUP_InitQueries()
	{
		// The backup query is set up like PAN_DATABASE's, except that IsMasterDO is set to false
		// on query 0.
		PAN_BACKUP.SetSize(3, 1);
		PAN_BACKUP.SetIMDB(IMDB, "PQRY_BACKUP2", true);
		PAN_BACKUP.set_SetString(-1, "Backup");
		PAN_BACKUP.SetDocumentClass(0, "Backup");
		PAN_BACKUP.bQueries(0).IsMasterDO = false;
		if (PAN_BACKUP.Status() == 2)
		{
			int fUseListQBE = PAN_BACKUP.iUseListQBE;
			PAN_BACKUP.iUseListQBE = 0;
			PAN_BACKUP.PanelCommand(2);
			PAN_BACKUP.PanelCommand(4);
			PAN_BACKUP.iUseListQBE = fUseListQBE;
		}
	}




	// Generic Form events

	public override void ValidateCell(IDPanel SrcObj, IDVariant ColIndex, IDVariant CellModified, IDVariant Cancel, IDVariant FldWasModified, IDVariant RowWasModified, IDVariant IsInsert)
	{
		// Routes to the handler of the panel that raised the event, matched by reference; both
		// handlers are empty.
		if (SrcObj == PAN_DATABASE)
			PAN_DATABASE_ValidateCell(ColIndex, CellModified, Cancel, FldWasModified, RowWasModified, IsInsert);
		if (SrcObj == PAN_BACKUP)
			PAN_BACKUP_ValidateCell(ColIndex, CellModified, Cancel, FldWasModified, RowWasModified, IsInsert);
	}

	public override void ValidateRow(IDPanel SrcObj, IDVariant Cancel)
	{
		// Row validation is routed the same way and is empty for both panels.
		if (SrcObj == PAN_DATABASE)
			PAN_DATABASE_ValidateRow(Cancel);
		if (SrcObj == PAN_BACKUP)
			PAN_BACKUP_ValidateRow(Cancel);
	}

	public override void DynamicProperties(IDPanel SrcObj)
	{
		// Only PAN_DATABASE has dynamic properties, namely the clear-password bit.
		if (SrcObj == PAN_DATABASE)
			PAN_DATABASE_DynamicProperties();
	}

	public override void CellActivated(IDPanel SrcObj, IDVariant ColIndex, IDVariant Cancel)
	{
		// Entry point for clicks on fields of either panel; the handler for that panel decides by
		// field index.
		if (SrcObj == PAN_DATABASE)
			PAN_DATABASE_CellActivated(ColIndex, Cancel);
		if (SrcObj == PAN_BACKUP)
			PAN_BACKUP_CellActivated(ColIndex, Cancel);
	}

	/// <summary>
	/// The form holds two IDPanels and no tree, book, graph or tab view. The empty overrides from
	/// here on leave Cancel and the other out-parameters as received.
	/// </summary>
	public override void OnChangePage(IDPanel SrcObj, IDVariant NewPage, IDVariant Cancel)
	{
	}

	public override void OnChangeLayout(IDPanel SrcObj, IDVariant NewLayout, IDVariant Cancel)
	{
	}

	public override void OnChangeRow(IDPanel SrcObj)
	{
		// Only PAN_DATABASE reacts to row changes, by updating the Verify bit.
		if (SrcObj == PAN_DATABASE)
			PAN_DATABASE_OnChangeRow();
	}

	public override void OnSelectingRow(IDPanel SrcObj)
	{
	}

	public override void OnSorting(IDPanel SrcObj, IDVariant FldIdx, IDVariant Cancel)
	{
	}

	public override void OnChangeSelection(IDPanel SrcObj, IDVariant NewVal, IDVariant Final, IDVariant Cancel)
	{
	}

	public override void OnChangeLocking(IDPanel SrcObj, IDVariant NewLocking, IDVariant Cancel)
	{
	}

	public override void OnChangeStatus(IDPanel SrcObj, IDVariant OldStatus)
	{
	}

	public override void OnPanelCommand(IDPanel SrcObj, IDVariant Command, IDVariant Cancel, IDVariant UserOp)
	{
		// Each panel forwards its commands to MainFrm.OnPanelCommand through its own handler.
		if (SrcObj == PAN_DATABASE)
			PAN_DATABASE_OnPanelCommand(Command, Cancel, UserOp);
		if (SrcObj == PAN_BACKUP)
			PAN_BACKUP_OnPanelCommand(Command, Cancel, UserOp);
	}

	/// <summary>
	/// Find, insert, update, delete and commit pass without any check from this form. Saving is
	/// done by the button procedures through SaveToDB.
	/// </summary>
	public override void BeforeFind(IDPanel SrcObj, IDVariant Cancel)
	{
	}

	public override void BeforeInsert(IDPanel SrcObj, IDVariant Cancel)
	{
	}

	public override void BeforeUpdate(IDPanel SrcObj, IDVariant Cancel)
	{
	}

	public override void BeforeBlobUpdate(IDPanel SrcObj, IDVariant Cancel, IDVariant Column, IDVariant Size, IDVariant Extension, IDVariant FilePath)
	{
	}

	public override void BeforeDelete(IDPanel SrcObj, IDVariant Cancel)
	{
	}

	public override void AfterInsert(IDPanel SrcObj)
	{
	}

	public override void AfterUpdate(IDPanel SrcObj)
	{
	}

	public override void AfterBlobUpdate(IDPanel SrcObj, IDVariant Column, IDVariant Size, IDVariant Extension)
	{
	}

	public override void AfterDelete(IDPanel SrcObj)
	{
	}

	public override void AfterFind(IDPanel SrcObj, IDVariant CmdFind)
	{
	}

	public override void BeforeCommit(IDPanel SrcObj, IDVariant Cancel)
	{
	}

	public override void AfterCommit(IDPanel SrcObj, IDVariant RowUpdated, IDVariant RowError)
	{
	}

	public override void OnDBError(IDPanel SrcObj, IDVariant Cancel, IDVariant Skip, IDVariant ErrNum, IDVariant ErrMsg, IDVariant NativeErrNum, IDVariant PanOp, IDDocument Doc)
	{
	}

	public override void OnDownloadBlob(IDPanel SrcObj, IDVariant Cancel, IDVariant Column, IDVariant Size, IDVariant Extension, IDVariant Inline, IDVariant Filename, IDVariant MimeType)
	{
	}

	public override void OnPrint(IDPanel SrcObj, IDVariant Cancel, IDVariant Dest, IDVariant SetWC)
	{
	}

	public override void TabClick(OTabView SrcObj, IDVariant PreviousPage, IDVariant Cancel)
	{
	}

	/// <summary>
	/// Tree events have nothing to act on, since the form holds no ATree.
	/// </summary>
	public override void NodeClick(ATree SrcObj, ATreeNode Node)
	{
	}

	public override void OnTreeDropNode(ATree SrcObj, IDVariant SourceHash, IDVariant SourceTreeIndex, IDVariant DestinationHash, IDVariant ShiftKey, IDVariant AltKey, IDVariant ControlKey)
	{
	}

	public override void OnTreeExpandNode(ATree SrcObj, IDVariant HashKey, IDVariant Cancel)
	{
	}

	public override void OnTreeActivateNode(ATree SrcObj, IDVariant HashKey, IDVariant Cancel)
	{
	}

	public override void OnTreeChangeSelNode(ATree SrcObj, IDVariant HashKey, IDVariant Selected, IDVariant Cancel, IDVariant Final)
	{
	}

	public override void OnTreeDropDoc(ATree SrcObj, IDDocument SourceDoc, IDDocument DestDoc, IDVariant ShiftKey, IDVariant AltKey, IDVariant ControlKey, IDVariant Cancel)
	{
	}

	public override void OnTreeExpandDoc(ATree SrcObj, IDDocument Doc, IDVariant Cancel)
	{
	}

	public override void OnTreeActivateDoc(ATree SrcObj, IDDocument Doc, IDVariant Cancel)
	{
	}

	public override void OnTreeChangeSelDoc(ATree SrcObj, IDDocument Doc, IDVariant Selected, IDVariant Cancel, IDVariant Final)
	{
	}

	// Report events

	public override void OnFormattingSection(OBook SrcObj, int SectionID)
	{
	}

	/// <summary>
	/// Report events have nothing to act on, since neither frame holds an OBook.
	/// </summary>
	public override void OnAfterFormattingSection(OBook SrcObj, int SectionID)
	{
	}

	public override void OnFormattingPage(OBook SrcObj, int PageID)
	{
	}

	public override void OnChangingSpan(OBook SrcObj, int SpanIdx, IDVariant OldVal, IDVariant NewVal, IDVariant Cancel)
	{
	}

	public override void OnBoxDrop(OBook SrcObj, IDVariant SrcBoxIdx, IDVariant DstBoxIdx)
	{
	}

	public override void OnBoxTransform(OBook SrcObj, IDVariant BoxIdx, IDVariant NewX, IDVariant NewY, IDVariant NewW, IDVariant NewH, IDVariant Cancel)
	{
	}

	public override void OnConnecting(OBook SrcObj, IDConnection DBConn)
	{
	}

	public override void Activated(OBook SrcObj, int ObjID, string BoxName)
	{
	}

	public override void OnIMDBUpdate(OBook SrcObj, int ReportIdx)
	{
	}

	public override void OnPreview(OBook SrcObj)
	{
	}

	// Command events

	public override void OnOpenPopup(ACommand SrcObj, IDVariant Direction, IDVariant Cancel)
	{
	}

	/// <summary>
	/// Command-set events are not handled.
	/// </summary>
	public override void OnCmdSetCommand(ACommand SrcObj, IDVariant CmdIdx, IDVariant ChildIdx, IDVariant Cancel)
	{
	}

	public override void OnCmdSetGeneralDrag(ACommand SrcObj, IDVariant DragInfo, IDVariant CmdIdx, IDVariant ChildIdx)
	{
	}

	public override void OnCmdSetGeneralDrop(ACommand SrcObj, IDVariant DragInfo, IDVariant CmdIdx, IDVariant ChildIdx)
	{
	}

	public override void OnChangeCollapse(WebFrame SrcObj, IDVariant Collapse, IDVariant Cancel)
	{
	}

	/// <summary>
	/// Graph click and graph options are ignored, since the form shows no graph.
	/// </summary>
	public override void OnGraphClick(WebFrame SrcObj, IDVariant NumSerie, IDVariant NumPoint)
	{
	}

	public override void OnGraphOptions(WebFrame SrcObj, IDVariant Options)
	{
	}

	public override void OnRenderToolbar(WebFrame SrcObj, IDVariant CmdIdx, IDVariant Visible)
	{
	}

	// Form commands
	public override void OnBookCommand(OBook SrcObj, IDVariant Command, IDVariant Cancel, IDVariant UserOp)
	{
	}

	public override void OnCmdSetChangeExpand(ACommand SrcObj, IDVariant Expand, IDVariant Cancel)
	{
	}
	
	// Events for non-visual controls
	public override void OnTreeChangeExpandNode(ATree SrcObj, IDVariant HashKey, IDVariant Expanded, IDVariant Cancel)
	{
	}

	public override void OnTreeChangeExpandDoc(ATree SrcObj, IDDocument Doc, IDVariant Expanded, IDVariant Cancel)
	{
	}

	/// <summary>
	/// Mouse clicks on panels are ignored here; field clicks reach the procedures through
	/// CellActivated.
	/// </summary>
	public override void OnMouseClick(IDPanel SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant c, IDVariant r, IDVariant cancel)
	{
	}
	public override void OnMouseDoubleClick(IDPanel SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant c, IDVariant r, IDVariant cancel)
	{
	}
	public override void OnMouseClick(OBook SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant boxid, IDVariant cancel)
	{
	}
	public override void OnMouseDoubleClick(OBook SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant boxid, IDVariant cancel)
	{
	}
	public override void OnMouseClick(ATree SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant nodehash, IDDocument doc, IDVariant cancel)
	{
	}
	public override void OnMouseDoubleClick(ATree SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant nodehash, IDDocument doc, IDVariant cancel)
	{
	}
	public override void OnMouseClick(AGraph SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant numserie, IDVariant recordselected, IDVariant cancel)
	{
	}
	public override void OnMouseDoubleClick(AGraph SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant numserie, IDVariant recordselected, IDVariant cancel)
	{
	}
	public override void OnMouseClick(OTabView SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant tabid, IDVariant cancel)
	{
	}
	public override void OnMouseDoubleClick(OTabView SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant tabid, IDVariant cancel)
	{
	}

	/// <summary>
	/// Column reordering and resizing, and drag and drop of every kind, are not handled.
	/// </summary>
	public override void OnReorderColum(IDPanel SrcObj, IDVariant sourcefield, IDVariant targetfield)
	{
	}
	public override void OnResizeColum(IDPanel SrcObj, IDVariant sourcefield, IDVariant oldwidth)
	{
	}
	public override void OnGenericDrag(IDPanel SrcObj, IDVariant draginfo, IDVariant button, IDVariant colidx)
	{
	}
	public override void OnGenericDrop(IDPanel SrcObj, IDVariant draginfo, IDVariant cancel, IDVariant button, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant colidx, IDVariant rownum, IDDocument doc)
	{
	}
	public override void OnGenericDrag(ATree SrcObj, IDVariant draginfo, IDVariant button, IDVariant hashkey)
	{
	}
	public override void OnGenericDrop(ATree SrcObj, IDVariant draginfo, IDVariant cancel, IDVariant button, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant hashkey, IDDocument doc)
	{
	}
	public override void OnGenericDrag(OBook SrcObj, IDVariant draginfo, IDVariant button, IDVariant boxid)
	{
	}
	public override void OnGenericDrop(OBook SrcObj, IDVariant draginfo, IDVariant cancel, IDVariant button, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant boxid)
	{
	}
	public override void OnGenericDrag(OTabView SrcObj, IDVariant draginfo, IDVariant button, IDVariant pageindex)
	{
	}
	public override void OnGenericDrop(OTabView SrcObj, IDVariant draginfo, IDVariant cancel, IDVariant button, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant pageindex)
	{
	}
	/// <summary>
	/// Group expansion is not handled, so the Backup group opens and closes with no extra work from
	/// this form.
	/// </summary>
	public override void OnExpandingGroup(IDPanel SrcObj, IDVariant expanded, IDVariant userOperation)
	{
	}
	public override void OnChangeGroupCollapse(IDPanel SrcObj, IDVariant GrpIndex)
	{
	}
	public override void OnShowMultipleSelection(IDPanel SrcObj, IDVariant NewValue, IDVariant Cancel, IDVariant UserOperation)
	{
	}
	public override void OnChangeTextSelection(IDPanel SrcObj, IDVariant Field, IDVariant OldSelectionStart, IDVariant OldSelectionEnd)
	{
	}
	public override void OnFocus(IDPanel SrcObj, IDVariant Field, IDVariant GotFocus)
	{
	}
	public override void OnFrameKeyPress(WebFrame SrcObj, IDVariant KeySet, IDVariant KeyCode, IDVariant Skip)
	{
	}
	public override void OnGetLKE(IDPanel SrcObj, IDCachedRowSet RS, IDVariant ntry, IDVariant nullv, IDVariant bskip, IDVariant bcancel, IDVariant fldindex)
	{
	}

    /// <summary>
    /// Mouse-over and changes to field-list visibility are ignored.
    /// </summary>
    public override void OnMouseOver(IDPanel SrcObj, IDVariant Field, IDVariant Row)
    {
    }
    public override void OnFieldListVisibilityChanged(IDPanel SrcObj, IDVariant FieldIndex, IDVariant NewValue, IDVariant Final)
    {
    }
}
