/*
 * Shows and edits the details of a single job in one panel, PAN_JOB, and gives buttons to go back,
 * run the job, save and close, reload from the database, and open its log file. SetMainFrm or
 * SetSubMainFrm runs first: it builds a private IMDB with the six-field PQRY_JOB2 table and links
 * it to the entry point's IMDB as master. Init then builds frame 1 and the panel in a fixed order:
 * groups and fields, then layout and binding, then the query on PQRY_JOB2. ApriPer loads a Job
 * document into the panel. The generic panel overrides pass PAN_JOB events to the PAN_JOB_*
 * handlers, and clicks on the button fields reach the Bottone* methods.
 */
using System;
using System.Text;
using com.obrivia;
using com.obrivia.doc;
using com.obrivia.ids;
using com.obrivia.idre;

/// <summary>
/// Serializable form class. All of its state is the framework references and the panel built in
/// Init.
/// </summary>
[Serializable]
public class DettagliJob: MyWebForm
{

/// <summary>
/// Group indexes inside the panel. PAN_JOB_Init uses them as the second argument of its level-1
/// calls, and SetSize(1,2) sizes exactly these two.
/// </summary>
private const int GRP_JOB_DETTAGLIJOB = 0;
private const int GRP_JOB_DETTAGESECUZ = 1;

/// <summary>
/// Field indexes 0 to 12 of the panel. SetSize(2,13) in PAN_JOB_Init reserves exactly 13 field
/// slots, so any new field needs the next number and a larger size. PAN_JOB_CellActivated compares
/// ColIndex with these values to choose a button action.
/// </summary>
private const int PFL_JOB_ICONA = 0;
private const int PFL_JOB_BENVENUTO = 1;
private const int PFL_JOB_BOTTONINDIET = 2;
private const int PFL_JOB_BOTTONESEGUI = 3;
private const int PFL_JOB_BOTTONCONFER = 4;


private const int PFL_JOB_BOTTONRICARI = 5;
private const int PFL_JOB_NUMBER = 6;
private const int PFL_JOB_EXECUTIOTIME = 7;
private const int PFL_JOB_PARAMETERS = 8;
private const int PFL_JOB_LOGFILE = 9;
private const int PFL_JOB_BOTTOVAIALOG = 10;
private const int PFL_JOB_STATE = 11;
private const int PFL_JOB_RESULT = 12;
/// <summary>
/// Query index 0 on the panel. SetDocumentClass and SetQueryDocument are called with the literal 0,
/// which is the same slot.
/// </summary>
private const int PPQRY_JOB2 = 0;

/// <summary>
/// Same entry point that Init receives, cast to MyWebEntryPoint so that members specific to this
/// application, such as ROOTSYSTEM and LoadROOT, can be reached.
/// </summary>
internal MyWebEntryPoint MainFrm;


/// <summary>
/// Only panel on the form. Init creates it and makes it the content of Frames[1]. The other methods
/// read the current Job from it through pDocument().
/// </summary>
internal com.obrivia.ids.IDPanel PAN_JOB;
/// <summary>
/// Defines the in-memory table this form uses. It must run on a fresh IMDB before
/// PAN_JOB_InitQueries binds the panel to "PQRY_JOB2", or the panel has no fields to bind to.
/// </summary>
public static void ImdbInit(com.obrivia.IMDBObj IMDB)
{
	Init_PQRY_JOB2(IMDB);
}

/// <summary>
/// Declares PQRY_JOB2: a field count, then a code and parameters for each field, then TblAddNew as
/// the last call. The parameter triples (1,9,0), (8,19,0) and (5,n,0) are repeated exactly in the
/// SetFieldPanel calls of PAN_JOB_InitFields, so a change here needs the same change there.
/// </summary>
private static void Init_PQRY_JOB2(com.obrivia.IMDBObj IMDB)
{
	// Six fields, one per set_FldCode/SetFldParams pair below. A field added without raising this
	// count would exceed the declared count.
	IMDB.set_TblNumField(IMDBDef1.PQRY_JOB2, 6);
	IMDB.set_TblCode(IMDBDef1.PQRY_JOB2, "PQRY_JOB2");
	IMDB.set_FldCode(IMDBDef1.PQRY_JOB2, IMDBDef1.PQSL_JOB2_NUMBER, "NUMBER");
	IMDB.SetFldParams(IMDBDef1.PQRY_JOB2, IMDBDef1.PQSL_JOB2_NUMBER, 1, 9, 0);
	IMDB.set_FldCode(IMDBDef1.PQRY_JOB2, IMDBDef1.PQSL_JOB2_EXECUTIOTIME, "EXECUTIOTIME");
	IMDB.SetFldParams(IMDBDef1.PQRY_JOB2, IMDBDef1.PQSL_JOB2_EXECUTIOTIME, 8, 19, 0);
	IMDB.set_FldCode(IMDBDef1.PQRY_JOB2, IMDBDef1.PQSL_JOB2_LOGFILE, "LOGFILE");
	IMDB.SetFldParams(IMDBDef1.PQRY_JOB2, IMDBDef1.PQSL_JOB2_LOGFILE, 5, 2048, 0);
	IMDB.set_FldCode(IMDBDef1.PQRY_JOB2, IMDBDef1.PQSL_JOB2_STATE, "STATE");
	IMDB.SetFldParams(IMDBDef1.PQRY_JOB2, IMDBDef1.PQSL_JOB2_STATE, 1, 9, 0);
	IMDB.set_FldCode(IMDBDef1.PQRY_JOB2, IMDBDef1.PQSL_JOB2_PARAMETERS, "PARAMETERS");
	IMDB.SetFldParams(IMDBDef1.PQRY_JOB2, IMDBDef1.PQSL_JOB2_PARAMETERS, 5, 4096, 0);
	IMDB.set_FldCode(IMDBDef1.PQRY_JOB2, IMDBDef1.PQSL_JOB2_RESULT, "RESULT");
	IMDB.SetFldParams(IMDBDef1.PQRY_JOB2, IMDBDef1.PQSL_JOB2_RESULT, 1, 9, 0);
	IMDB.TblAddNew(IMDBDef1.PQRY_JOB2, 0);
}

/// <summary>
/// Constructor used when the entry point and IMDB are known. All setup is delegated to SetMainFrm
/// so that the private IMDB exists before Init runs.
/// </summary>
public DettagliJob(MyWebEntryPoint w, com.obrivia.IMDBObj imdb)
{
	this.SetMainFrm(w, imdb);
}

/// <summary>
/// Gives each form instance its own IMDB. The size is copied from the entry point's IMDB first,
/// ImdbInit then writes the PQRY_JOB2 definition, and SetMaster links it to the shared IMDB. The
/// base call comes last, after this.IMDB is ready.
/// </summary>
public override void SetMainFrm(com.obrivia.ids.WebEntryPoint w, com.obrivia.IMDBObj i)
{
				this.IMDB = new com.obrivia.IMDBObj();
				this.IMDB.set_DBSize(w.IwImdb.IMDB.DBSize());
				ImdbInit(this.IMDB);
				this.IMDB.SetMaster(w.IwImdb.IMDB);
				base.SetMainFrm(w, i);
}

/// <summary>
/// Same steps as SetMainFrm on the subform path. Both paths must build the IMDB the same way,
/// because Init uses IMDB no matter how the form was opened.
/// </summary>
public override void SetSubMainFrm(com.obrivia.ids.WebEntryPoint w, com.obrivia.IMDBObj i)
{
				this.IMDB = new com.obrivia.IMDBObj();
				this.IMDB.set_DBSize(w.IwImdb.IMDB.DBSize());
				ImdbInit(this.IMDB);
				this.IMDB.SetMaster(w.IwImdb.IMDB);
				base.SetSubMainFrm(w, i);
}

/// <summary>
/// Parameterless constructor that does nothing. SetMainFrm or SetSubMainFrm must be called before
/// Init, which needs a non-null IMDB for SetIMDB and SetDOIMDB.
/// </summary>
public DettagliJob()
{
}
/// <summary>
/// Builds the whole form. It registers as a multiple form if requested, sets the form properties,
/// creates frame 1 and PAN_JOB, initialises groups, fields and query, runs three passes over the
/// frames, and sizes the form. It then applies roles and timers and refreshes the controls.
/// InitializingQueries is saved on entry and restored on exit, so a caller's value survives.
/// </summary>
public override void Init(com.obrivia.ids.WebEntryPoint w, bool flMulti, bool flSubForm)
{
	MainFrm = (MyWebEntryPoint) w;
	base.Init(w, flMulti, flSubForm);
	FormIdx = MyGlb.FRM_DETTAGLIJOB;
	if (flMulti)
	{
		MainFrm.AddMultipleForm(((MyWebForm) (this)), flSubForm);
	}
	
	// Keeps the caller's flag and holds it true while the panel and its query are being set up.
	bool save_query_status = MainFrm.InitializingQueries;
	MainFrm.InitializingQueries = true;
	
	// Form GUID. RTCObj.SelectForm uses it here, and EndModal reuses it when it logs a message.
	RTCGuid = "A328755A-B8BC-4E3B-8737-DF0C1685C754";
	MainFrm.RTCObj.SelectForm(RTCGuid);
	ResModeW = 1;
	ResModeH = 1;
	// Flag value kept as written. It is not decoded here.
	iVisualFlags = -2081;
	DesignWidth = 740;
	DesignHeight = 526;
	Caption = new IDVariant("Dettagli Job");
	// Two slots, but only index 1 is ever filled. Every loop below starts at i = 1 for this
	// reason.
	Frames = new AFrame[2];
	
	// Runs after the form-level properties above are set and before frame 1 exists, so it can act
	// on those properties only.
	MainFrm.RTCObj.ConfigureForm(((WebForm) (this)));
	
	Frames[1] = new com.obrivia.ids.AFrame(1);
	Frames[1].Parent = this;
	Frames[1].Width = 740;
	Frames[1].Height = 500;
	Frames[1].FrHidden = true;
	Frames[1].Caption = "Job";
	Frames[1].Parent = this;
	Frames[1].FixedHeight = 500;
	// Panel number 1 with code "PAN_JOB". The code is what Frames[i].Content.Code returns in the
	// caption-toolbar query below.
	PAN_JOB = new com.obrivia.ids.IDPanel(w, ((WebForm) (this)), 1, "PAN_JOB");
	Frames[1].Content = PAN_JOB;
	((WebFrame) (PAN_JOB)).Lockable = false;
	((WebFrame) (PAN_JOB)).iLocked = false;
	PAN_JOB.set_VisualFlag(8192, true);
	PAN_JOB.VS = MainFrm.VisualStyleList;
	PAN_JOB.SetRect(-2,0,0,0,0,732,476,0,0);
	PAN_JOB.SetRTCGuid(-1, 0, "FB99446B-D4D7-4F65-A0A6-86E3A5307612");
	PAN_JOB.SetRect(-1,0,0,0,0,1276,156,3,3);
	PAN_JOB.set_VisualStyle(-1, 0, 1);
	PAN_JOB.SetHeaderSize(-1, 0, 0, 40);
	
	// Starts from MainFrm.GlbPanelFlags and ORs extra bits on top, so the application-wide panel
	// flags are kept and not replaced.
	PAN_JOB.SetFlags(-1, 0,
		((MainFrm.GlbPanelFlags | 131072 | 262144 | 1048576 | 2097152 | 33554432 | 2) | 1), -1);
	PAN_JOB.InitStatus = 1;
	
	// Order matters. PAN_JOB_Init sizes the group and field arrays that PAN_JOB_InitFields fills,
	// and PAN_JOB_InitQueries binds the IMDB only after the fields carry their column names.
	// ConfigurePanel runs after all three.
	PAN_JOB_Init();
	PAN_JOB_InitFields();
	PAN_JOB_InitQueries();
	MainFrm.RTCObj.ConfigurePanel(((WebForm) (this)), PAN_JOB);
	
	HelpFile = "";
	// Cleared here and then set back at the end of Init to the value saved on entry, so between
	// these two points the flag is false whatever the caller had.
	MainFrm.InitializingQueries = false;

// If we are on a SmartPhone
	if (MainFrm.IsSmartPhone())
	{
		// On a smartphone the form is undocked and both resize modes become 3. This overrides the
		// value 1 set near the top of Init.
		DockType = 0;
		Docked = false;
		ResModeW = 3;
		ResModeH = 3;
	}
	
	// First pass over the frames. Each IDPanel gets the entry point, this form as parent, its
	// layout, and this form's private IMDB. OBook content only gets the entry point. Any non-null
	// content takes its collapsable setting from the parameters.
	int i;
	i = 1;
	while (i < Frames.Length)
	{
		if (Frames[i].Content is com.obrivia.ids.IDPanel)
		{
			Frames[i].Content.MainFrm = w;
			Frames[i].Content.Parent = this;
			((com.obrivia.ids.IDPanel) Frames[i].Content).CalcLayout();
			((com.obrivia.ids.IDPanel) Frames[i].Content).SetDOIMDB(IMDB);
		}
		
		if (Frames[i].Content is com.obrivia.ids.OBook)
		{
			Frames[i].Content.MainFrm = w;
		}
		
		if (Frames[i].Content != null)
		{
			Frames[i].Content.Collapsable = w.ParamsObj().UseCollapsableFrames;
		}
		
		// -1 marks a caption-toolbar setting that is still unknown. Only then is CmdObj asked, so
		// a value already set on the frame is left alone.
		if (Frames[i].Content != null && Frames[i].HasCaptionToolbar == -1)
		{
			Frames[i].HasCaptionToolbar = MainFrm.CmdObj.HasCaptionToolbar(this.FormIdx, Frames[i].Index, Frames[i].Content.Code);
		}
		
		i = i + 1;
	}
	
	// Second pass, run only after every frame has content and layout. It calls UpdateSubFrame on
	// each field of each IDPanel, which is all 13 fields of PAN_JOB here.
	i = 1;
	while (i < Frames.Length)
	{
		if (Frames[i].Content is com.obrivia.ids.IDPanel)
		{
			int j;
			for (j = 0; j < ((com.obrivia.ids.IDPanel) Frames[i].Content).UFields(); j = j + 1)
			{
				((com.obrivia.ids.IDPanel) Frames[i].Content).bFields(j).UpdateSubFrame();
			}
		}
		i = i + 1;
	}
	
	
	// Third pass: any tab view selects tab 1. Frame 1 holds an IDPanel, so on this form the pass
	// changes nothing.
	i = 1;
	while (i < Frames.Length)
	{
		if ((object) Frames[i].Content is com.obrivia.ids.OTabView)
		{
			((OTabView)Frames[i].Content).SelectTab(1, true);
		}
		
		i = i + 1;
	}
	
	// Original size is the frame size plus padding. With Frames[1].Width of 740, OrgWidth is 740
	// plus GetPadding(false).
	this.OrgWidth = Frames[1].Width + this.GetPadding(false);
	this.OrgHeight = Frames[1].Height + this.GetPadding(true);
	FocusPriority = 0;
	ActiveElement = "";
	// Roles are applied only now, when every field exists, so role rules can reach all of them.
	// Timers for this form index are activated next.
	MainFrm.RolObj.ApplyRoles(FormIdx, this);
	MainFrm.TimerObj.ActivateTimers(FormIdx, true);
	
	// IntFormLoad is empty on this form, so this call has no effect.
	this.IntFormLoad();
	// Only a top-level form is resized to the screen. A popup is resized too unless TruePopup is
	// set and OpenAs is non-zero.
	if (!flSubForm)
	{
		if (!MainFrm.ParamsObj().TruePopup || OpenAs == 0)
		{
			((MyWebForm) (this)).Resize(w.ScreenW(), w.ScreenH());
		}
	}
	
	// Set just before UpdateControls, which clears it after the first panel update.
	JustLoaded = true;
	
	UpdateControls();
	MainFrm.InitializingQueries = save_query_status;
}

/// <summary>
/// No commands or timers are handled by this form, so these two callbacks are empty.
/// </summary>
public override void CmdClickCB(int CmdIdx)
{
}

public override void TimerTickCB(int TimerIdx)
{
}

/// <summary>
/// Refreshes the panel from MainFrm. An exception is logged through DTTObj and not rethrown, so
/// JustLoaded is still cleared and the caption and base update still run after a failure.
/// </summary>
public override void UpdateControls()
{
	try
	{
		PAN_JOB.UpdatePanel(MainFrm);
	}
	catch (System.Exception e)
	{
		MainFrm.DTTObj.AddException("", "DettagliJob.UpdateControls", "Exception during UpdateControls", e);
	}
	
	JustLoaded = false;
	
	this.DOSetCaption();
	base.UpdateControls();
}

/// <summary>
/// Lets IntEndModal cancel further processing by setting Cancel. IntEndModal is empty here, so
/// Cancel only changes if that handler gains code. A cancel is logged only when MainFrm is present,
/// with RTCGuid and the caption in the message.
/// </summary>
public override void EndModal(int CallerIdx, bool flRis)
{
	com.obrivia.IDVariant Cancel = new com.obrivia.IDVariant();
	this.IntEndModal(new com.obrivia.IDVariant((long) CallerIdx), new com.obrivia.IDVariant(flRis), Cancel);
	
	if (Cancel.isTrue() && (object) MainFrm != null)
	{
		MainFrm.DTTObj.AddMsg(3, RTCGuid, 26, "Form.EndModal", "Form " + Caption.ToString() + " canceled further processing after EndModal event");
	}
}

/// <summary>
/// The form holds no report book, so a search by code always returns null.
/// </summary>
public override com.obrivia.idre.CIDREObj SearchBook(string Code)
{
	return null;
}

/// <summary>
/// Type test that lets callers find open instances of this form among other forms.
/// </summary>
public static bool IsMyInstance(object obj)
{
	return obj is DettagliJob;
}

/// <summary>
/// The class is declared outside any namespace, so both branches return "DettagliJob": Name by
/// definition, and FullName because there is no namespace prefix.
/// </summary>
public static string GetClassName(bool FullName)
{
	if (!FullName)
		return typeof(DettagliJob).Name;
	else
		return typeof(DettagliJob).FullName;
}

/// <summary>
/// Runs when the panel's current row changes. It reads LOGFILE from row 0 of PQRY_JOB2 and sets the
/// log button's flag value to 2 if the field is non-empty and 0 if it is empty. Example: a stored
/// path gives 2, and "" gives 0. The last argument is 2, where the init calls pass -1. Errors go to
/// ErrObj.ProcError and are not rethrown.
/// </summary>
private void PAN_JOB_OnChangeRow()
{
	try
	{
		PAN_JOB.SetFlags(
			2, PFL_JOB_BOTTOVAIALOG,
			(IMDB.Value(IMDBDef1.PQRY_JOB2, IMDBDef1.PQSL_JOB2_LOGFILE, 0).compareTo(new com.obrivia.IDVariant(""), true) != 0 ? 2 : 0) |
			0
		, 2);
	}
	catch (System.Exception e)
	{
		MainFrm.ErrObj.ProcError("DettagliJob", "JobOnChangeRow", e);
	}
}

/// <summary>
/// Shows job J on this form. It brings the form forward and looks up the job's Application in
/// ROOTSYSTEM.APPLICATIONS. On the first load only, it appends " dell'applicazione " and the
/// application name to the caption, and then puts J into query 0. Returns 0 on success, or -1 after
/// the error is logged.
/// </summary>
public int ApriPer(Job J)
{
	try
	{
		MainFrm.BringToFront(FormIdx);
		// A throw-away Application that carries only the job's IDAPPLICATIO serves as the search
		// key. FindDoc returns its position, and GetDirect returns the instance held in the
		// collection, which replaces the key object.
		Application App = null;
		App = new Application(MainFrm, IMDB);
		App.setID(J.getIDAPPLICATIO());
		App =
			((Application) (MainFrm.ROOTSYSTEM.APPLICATIONS.GetDirect(
				new com.obrivia.IDVariant(MainFrm.ROOTSYSTEM.APPLICATIONS.FindDoc(App)).intValue())));
		// pDocument() is still null only before the first job is loaded. A reload through
		// BottoneRicarica already has a document, so the caption does not grow a second time.
		if (PAN_JOB.pDocument() == null)
		{
			Caption = com.obrivia.IDL.Add(com.obrivia.IDL.Add(Caption, MainFrm.RTCObj.GetConst("F609A3BC-67D0-4B69-8300-5654283EA3EB", new com.obrivia.IDVariant(" dell'applicazione "))), App.getNAME());
		}
		
		PAN_JOB.SetQueryDocument(0, J, new com.obrivia.IDVariant(-1L).booleanValue());
		return 0;
	}
	catch (System.Exception e)
	{
		MainFrm.ErrObj.ProcError("DettagliJob", "ApriPer", e);
		return (-1);
	}
}

/// <summary>
/// "Back" button. It sends panel command 32 and then unloads this form. It returns 0, or -1 after
/// logging an exception.
/// </summary>
private int BottoneIndietro()
{
	try
	{
		PAN_JOB.PanelCommand(32);
		MainFrm.UnloadForm(FormIdx, new com.obrivia.IDVariant(0L).booleanValue());
		return 0;
	}
	catch (System.Exception e)
	{
		MainFrm.ErrObj.ProcError("DettagliJob", "BottoneIndietro", e);
		return (-1);
	}
}

/// <summary>
/// "Confirm" button. It saves the panel's Job and closes the form only if SaveToDB succeeds. On
/// failure the form stays open and shows the job's error, or the ROOTSYSTEM error when the job's
/// error is empty. With no document loaded, J is null, the call throws, and the catch logs it and
/// returns -1.
/// </summary>
private int BottoneConferma()
{
	try
	{
			Job J = (Job) PAN_JOB.pDocument();
			if (J.SaveToDB())
			{
				MainFrm.UnloadForm(FormIdx, new com.obrivia.IDVariant(0L).booleanValue());
			}
			else
			{
					com.obrivia.IDVariant theErr = null;
					theErr = MainFrm.GetDocError(J);
					if (theErr.equals(new com.obrivia.IDVariant(""), true))
					{
						theErr = MainFrm.GetDocError(MainFrm.ROOTSYSTEM);
					}
					
				// GetConst returns the localized text for the GUID, with the Italian string as its
				// default. FormatMessage puts theErr in place of the |1 marker.
				MainFrm.AlertMessage = com.obrivia.IDL.FormatMessage(
					MainFrm.RTCObj.GetConst("FB76DDC0-22E6-49ED-A510-214EF22503D3", new com.obrivia.IDVariant("Impossibile salvare il job.\nErrore: |1")),
					theErr)
				;
			}
		
		return 0;
	}
	catch (System.Exception e)
	{
		MainFrm.ErrObj.ProcError("DettagliJob", "BottoneConferma", e);
		return (-1);
	}
}

/// <summary>
/// "Run" button. It refuses when the job's STATE equals the configured "running" value (default 1,
/// which is "In esecuzione" in the STATE value list) and asks for confirmation before calling
/// Execute. It returns 0 when it refuses, when the user declines, and when it runs, and -1 only
/// after an exception.
/// </summary>
private int BottoneEsegui()
{
	try
	{
		Job J = null;
		J = (Job) PAN_JOB.pDocument();
		
		if (J.getSTATE().equals(
			MainFrm.RTCObj.GetConst("0691583B-2D8E-462F-8368-9DB0DFBC0B8E", new com.obrivia.IDVariant(1L)), true))
		{
			MainFrm.AlertMessage = com.obrivia.IDL.FormatMessage(
				MainFrm.RTCObj.GetConst("DB8EC083-984E-47FC-A690-CC73643B195E", new com.obrivia.IDVariant("Il job |1 è già in esecuzione. Non è possibile eseguirlo in questo momento.")),
				J.getNUMBER())
			;
			
			return 0;
		}
		
		
		if (!MainFrm.MessageConfirm(com.obrivia.IDL.FormatMessage(
			MainFrm.RTCObj.GetConst("1681675C-A60A-4237-9326-82A85C5A95C3", new com.obrivia.IDVariant("Sei sicuro di voler eseguire il job |1?")),
			J.getNUMBER())))
		{
			return 0;
		}
		
		J.Execute();
		return 0;
	}
	catch (System.Exception e)
	{
		MainFrm.ErrObj.ProcError("DettagliJob", "BottoneEsegui", e);
		return (-1);
	}
}

/// <summary>
/// Log button. It turns the stored log path into a URL under the site, appends a random query
/// parameter, and asks MainFrm to open it in a new window. The path is cut at position
/// Length(RealPath)+2: a RealPath of length 7 gives a substring starting at position 9.
/// </summary>
private int BottoneVaiALog()
{
	try
	{
		Job J = null;
		J = (Job) PAN_JOB.pDocument();
		
		com.obrivia.IDVariant LogSenzaRoot = null;
		LogSenzaRoot = com.obrivia.IDL.SubStr(J.getLOGFILE(), com.obrivia.IDL.Add(com.obrivia.IDL.Length(new com.obrivia.IDVariant(MainFrm.RealPath)), new com.obrivia.IDVariant(2L)));
		// Backslashes become forward slashes, then "?RND=" and the integer part of Rnd()*1000000
		// are appended, so repeated clicks produce different URLs for the same file.
		MainFrm.RedirectTo = com.obrivia.IDL.Add(com.obrivia.IDL.Add(com.obrivia.IDL.Replace(LogSenzaRoot, new com.obrivia.IDVariant("\\"), new com.obrivia.IDVariant("/")), new com.obrivia.IDVariant("?RND=")), com.obrivia.IDL.ToString(com.obrivia.IDL.ToInteger(com.obrivia.IDL.Mul(com.obrivia.IDL.Rnd(), new com.obrivia.IDVariant(1000000L)))));
		MainFrm.RedirectNewWindow = new com.obrivia.IDVariant(-1L).booleanValue();
		MainFrm.RedirectFeatures = new com.obrivia.IDVariant("");
		return 0;
	}
	catch (System.Exception e)
	{
		MainFrm.ErrObj.ProcError("DettagliJob", "BottoneVaiALog", e);
		return (-1);
	}
}
/// <summary>
/// "Reload" button. It reloads the root data with LoadROOT, finds the job with the same ID in the
/// new ROOTSYSTEM.JOB collection, and shows it again through ApriPer. The panel already has a
/// document, so the caption is not extended again. ApriPer's return value is ignored because it
/// logs its own errors.
/// </summary>
private int BottoneRicarica()
{
try
{
	MainFrm.LoadROOT(new com.obrivia.IDVariant(-1L));
	Job J;
	// The job shown before the reload. Only its ID is used, as the key to find the fresh copy.
	J = (Job) PAN_JOB.pDocument();
	
	Job Job = null;
	Job = new Job(MainFrm, IMDB);
	Job.setID(J.getID());
	Job = (Job) (
		MainFrm.ROOTSYSTEM.JOB.GetDirect(new com.obrivia.IDVariant(MainFrm.ROOTSYSTEM.JOB.FindDoc(Job)).intValue())
	);
	ApriPer(Job);
	return 0;
}
catch (System.Exception e)
{
	MainFrm.ErrObj.ProcError("DettagliJob", "BottoneRicarica", e);
	return (-1);
}
}
/// <summary>
/// The load, unload, activate, modal-end, document-change and message hooks that follow all have
/// empty bodies on this form.
/// </summary>
private void IntFormLoad()
{
}

public override void IntFormUnload(com.obrivia.IDVariant Cancel, com.obrivia.IDVariant Confirm)
{
}

public override void Form_Activate()
{
}

public override void Form_Deactivate(com.obrivia.IDVariant Cancel)
{
}

private void IntEndModal(com.obrivia.IDVariant LookupForm, com.obrivia.IDVariant Result, com.obrivia.IDVariant Cancel)
{
}

public override void OnChangeDocument(com.obrivia.doc.IDDocument OldDocument)
{
}

public override void OnSendMessage(com.obrivia.IDVariant Message, com.obrivia.ids.WebForm Sender, com.obrivia.doc.IDDocument Doc, com.obrivia.IDVariant Par1, com.obrivia.IDVariant Par2, com.obrivia.IDVariant Par3, com.obrivia.IDVariant Par4)
{
}

/// <summary>
/// Panel commands are not handled locally. They all go to MainFrm.OnPanelCommand with the same
/// Command, Cancel and UserOperation objects, so a cancel set there still reaches the panel.
/// </summary>
private void PAN_JOB_OnPanelCommand(com.obrivia.IDVariant Command, com.obrivia.IDVariant Cancel, com.obrivia.IDVariant UserOperation)
{
				MainFrm.OnPanelCommand(PAN_JOB, Command, Cancel, UserOperation);
}

/// <summary>
/// Maps a click on one of the five button fields to its action. Each branch records the panel and
/// field, runs the action, and sets Cancel to true. Clicks on ICONA, BENVENUTO and the data fields
/// match no branch and leave Cancel unchanged. Each ColIndex can match only one constant, so at
/// most one action runs.
/// </summary>
private void PAN_JOB_CellActivated(com.obrivia.IDVariant ColIndex, com.obrivia.IDVariant Cancel)
{
	if (ColIndex.intValue() == PFL_JOB_BOTTONINDIET)
	{
		IdxPanelActived = ((WebFrame) PAN_JOB).FrIndex;
		IdxFieldActived = ColIndex.intValue();
		BottoneIndietro();
		Cancel.set(com.obrivia.IDVariant.TRUE);
	}
	
	if (ColIndex.intValue() == PFL_JOB_BOTTONESEGUI)
	{
		IdxPanelActived = ((WebFrame) PAN_JOB).FrIndex;
		IdxFieldActived = ColIndex.intValue();
		BottoneEsegui();
		Cancel.set(com.obrivia.IDVariant.TRUE);
	}
	
	if (ColIndex.intValue() == PFL_JOB_BOTTONCONFER)
	{
		IdxPanelActived = ((WebFrame) PAN_JOB).FrIndex;
		IdxFieldActived = ColIndex.intValue();
		BottoneConferma();
		Cancel.set(com.obrivia.IDVariant.TRUE);
	}
	
	if (ColIndex.intValue() == PFL_JOB_BOTTONRICARI)
	{
		IdxPanelActived = ((WebFrame) PAN_JOB).FrIndex;
		IdxFieldActived = ColIndex.intValue();
		BottoneRicarica();
		Cancel.set(com.obrivia.IDVariant.TRUE);
	}
	
	if (ColIndex.intValue() == PFL_JOB_BOTTOVAIALOG)
	{
		IdxPanelActived = ((WebFrame) PAN_JOB).FrIndex;
		IdxFieldActived = ColIndex.intValue();
		BottoneVaiALog();
		Cancel.set(com.obrivia.IDVariant.TRUE);
	}
}

private void PAN_JOB_ValidateCell(com.obrivia.IDVariant ColIndex, com.obrivia.IDVariant CellModified, com.obrivia.IDVariant Cancel, com.obrivia.IDVariant FldWasModified, com.obrivia.IDVariant RowWasModified, com.obrivia.IDVariant IsInsert)
{
}

private void PAN_JOB_ValidateRow(com.obrivia.IDVariant Cancel)
{
}

/// <summary>
/// Defines the panel structure: no level-0 items, two level-1 groups, then 13 level-2 fields. Each
/// group and field gets an RTC GUID, a header, a tooltip, a visual style, flags, and an image where
/// needed. RTCObj uses the GUIDs to look up runtime settings for each item.
/// </summary>
private void PAN_JOB_Init()
{
	PAN_JOB.SetSize(0,0);
	PAN_JOB.SetSize(1,2);
	PAN_JOB.SetRTCGuid(1, GRP_JOB_DETTAGLIJOB, "3EC643DD-6694-43F1-BF98-64A41A748081");
	PAN_JOB.set_Header(1, GRP_JOB_DETTAGLIJOB, "Dettagli Job");
	PAN_JOB.set_ToolTip(1, GRP_JOB_DETTAGLIJOB, "");
	PAN_JOB.set_VisualStyle(1, GRP_JOB_DETTAGLIJOB, 1);
	// Groups and fields get their rectangle and header settings once for index 0 and once for
	// index 1 in the third argument. PAN_JOB_InitFields follows the same pattern for every field.
	PAN_JOB.SetRect(1, GRP_JOB_DETTAGLIJOB, 0, 0,-9999,452,0, 0, 0);
	PAN_JOB.SetRect(1, GRP_JOB_DETTAGLIJOB, 1, 16,112,540,152, 0, 0);
	PAN_JOB.SetHeaderSize(1, GRP_JOB_DETTAGLIJOB, 0, 66);
	PAN_JOB.SetHeaderSize(1, GRP_JOB_DETTAGLIJOB, 1, 17);
	PAN_JOB.SetHeaderPos(1, GRP_JOB_DETTAGLIJOB, 0, 3);
	PAN_JOB.SetHeaderPos(1, GRP_JOB_DETTAGLIJOB, 1, 3);
	PAN_JOB.SetFlags(1, GRP_JOB_DETTAGLIJOB, 3, -1);
	PAN_JOB.SetRTCGuid(1, GRP_JOB_DETTAGESECUZ, "3B3B1C38-FAFA-4A9D-B21E-5E466BF0338E");
	PAN_JOB.set_Header(1, GRP_JOB_DETTAGESECUZ, "Dettagli Esecuzione");
	PAN_JOB.set_ToolTip(1, GRP_JOB_DETTAGESECUZ, "");
	PAN_JOB.set_VisualStyle(1, GRP_JOB_DETTAGESECUZ, 1);
	PAN_JOB.SetRect(1, GRP_JOB_DETTAGESECUZ, 0, 0,-9999,452,0, 0, 0);
	PAN_JOB.SetRect(1, GRP_JOB_DETTAGESECUZ, 1, 16,296,568,60, 0, 0);
	PAN_JOB.SetHeaderSize(1, GRP_JOB_DETTAGESECUZ, 0, 106);
	PAN_JOB.SetHeaderSize(1, GRP_JOB_DETTAGESECUZ, 1, 17);
	PAN_JOB.SetHeaderPos(1, GRP_JOB_DETTAGESECUZ, 0, 3);
	PAN_JOB.SetHeaderPos(1, GRP_JOB_DETTAGESECUZ, 1, 3);
	PAN_JOB.SetFlags(1, GRP_JOB_DETTAGESECUZ, 3, -1);
	// Must equal the number of PFL_JOB_* constants, 0 to 12. Indexes outside this range have no
	// slot.
	PAN_JOB.SetSize(2,13);
	PAN_JOB.SetRTCGuid(2, PFL_JOB_ICONA, "702D4A02-4491-49A4-8658-BD9480BDF250");
	PAN_JOB.set_Header(2, PFL_JOB_ICONA, "");
	PAN_JOB.set_VisualStyle(2, PFL_JOB_ICONA, 24);
	// Image file names are resolved by the framework. The last argument is false for the icon and
	// the log button and true for the four text buttons.
	PAN_JOB.SetImage(2, PFL_JOB_ICONA, 0, "foglia 48x48 immagine 60x60.gif", false);
	PAN_JOB.SetFlags(2, PFL_JOB_ICONA,	393219, -1);
	PAN_JOB.SetRTCGuid(2, PFL_JOB_BENVENUTO, "DB0E52C8-9793-47BD-9722-4FEABAFD9CF4");
	PAN_JOB.set_Header(2, PFL_JOB_BENVENUTO, "In questa videata puoi analizzare i dettagli relativi ad un job.");
	PAN_JOB.set_VisualStyle(2, PFL_JOB_BENVENUTO, 24);
	PAN_JOB.SetFlags(2, PFL_JOB_BENVENUTO,	393219, -1);
	PAN_JOB.SetRTCGuid(2, PFL_JOB_BOTTONINDIET, "5F61E745-FAE3-4112-9842-A8F9328F1F96");
	PAN_JOB.set_Header(2, PFL_JOB_BOTTONINDIET, "Torna indietro");
	PAN_JOB.set_ToolTip(2, PFL_JOB_BOTTONINDIET, "Premi questo tasto per vedere i dettagli dell'applicazione");
	PAN_JOB.set_VisualStyle(2, PFL_JOB_BOTTONINDIET, 17);
	PAN_JOB.SetImage(2, PFL_JOB_BOTTONINDIET, 0, "btn96_sm.gif", true);
	PAN_JOB.SetFlags(2, PFL_JOB_BOTTONINDIET,	17174531, -1);
	PAN_JOB.SetRTCGuid(2, PFL_JOB_BOTTONESEGUI, "604B3902-C28C-4889-A917-3E48B37792BF");
	PAN_JOB.set_Header(2, PFL_JOB_BOTTONESEGUI, "Esegui");
	PAN_JOB.set_ToolTip(2, PFL_JOB_BOTTONESEGUI, "Premi questo tasto per eseguire subito il job");
	PAN_JOB.set_VisualStyle(2, PFL_JOB_BOTTONESEGUI, 17);
	PAN_JOB.SetImage(2, PFL_JOB_BOTTONESEGUI, 0, "btn96_sm.gif", true);
	PAN_JOB.SetFlags(2, PFL_JOB_BOTTONESEGUI,	17174531, -1);
	PAN_JOB.SetRTCGuid(2, PFL_JOB_BOTTONCONFER, "1D30254B-5F98-417D-82E4-B9E65C630609");
	PAN_JOB.set_Header(2, PFL_JOB_BOTTONCONFER, "Conferma");
	PAN_JOB.set_ToolTip(2, PFL_JOB_BOTTONCONFER, "Premi questo tasto per salvare i dati e chiudere la videata.");
	PAN_JOB.set_VisualStyle(2, PFL_JOB_BOTTONCONFER, 17);
	PAN_JOB.SetImage(2, PFL_JOB_BOTTONCONFER, 0, "btn96_sm.gif", true);
	PAN_JOB.SetFlags(2, PFL_JOB_BOTTONCONFER,	17043459, -1);
	PAN_JOB.SetRTCGuid(2, PFL_JOB_BOTTONRICARI, "B010B579-10D3-4E58-94F6-DF10B59ED5E7");
	PAN_JOB.set_Header(2, PFL_JOB_BOTTONRICARI, "Ricarica");
	PAN_JOB.set_ToolTip(2, PFL_JOB_BOTTONRICARI, "Premi questo tasto per ricaricare i dati. Può essere necessario se i dati sono stati modificati da un'altra sessione");
	PAN_JOB.set_VisualStyle(2, PFL_JOB_BOTTONRICARI, 17);
	PAN_JOB.SetImage(2, PFL_JOB_BOTTONRICARI, 0, "btn96_sm.gif", true);
	PAN_JOB.SetFlags(2, PFL_JOB_BOTTONRICARI,	17043459, -1);
	PAN_JOB.SetRTCGuid(2, PFL_JOB_NUMBER, "53F5175D-39CA-467F-955A-F58E1ADBA873");
	PAN_JOB.set_Header(2, PFL_JOB_NUMBER, "Number");
	PAN_JOB.set_ToolTip(2, PFL_JOB_NUMBER, "");
	PAN_JOB.set_VisualStyle(2, PFL_JOB_NUMBER, 16);
	PAN_JOB.SetFlags(2, PFL_JOB_NUMBER,	475138, -1);
	PAN_JOB.SetRTCGuid(2, PFL_JOB_EXECUTIOTIME, "1757DC6B-20B9-41FD-B3F4-F14CBB100A39");
	PAN_JOB.set_Header(2, PFL_JOB_EXECUTIOTIME, "Data/ora di esecuzione");
	PAN_JOB.set_ToolTip(2, PFL_JOB_EXECUTIOTIME, "Data ora in cui è prevista l'esecuzione del job. Se NULL il job viene eseguito nei tempi e modi indicati nell'applicazione");
	PAN_JOB.set_VisualStyle(2, PFL_JOB_EXECUTIOTIME, 16);
	PAN_JOB.SetFlags(2, PFL_JOB_EXECUTIOTIME,	475139, -1);
	PAN_JOB.SetRTCGuid(2, PFL_JOB_PARAMETERS, "694C328E-400D-4237-B6E0-80BF2EF570F1");
	PAN_JOB.set_Header(2, PFL_JOB_PARAMETERS, "Parametri");
	PAN_JOB.set_ToolTip(2, PFL_JOB_PARAMETERS, "Parametri del job (elenco di stringhe separate da |)");
	PAN_JOB.set_VisualStyle(2, PFL_JOB_PARAMETERS, 16);
	PAN_JOB.SetFlags(2, PFL_JOB_PARAMETERS,	34029571, -1);
	PAN_JOB.SetRTCGuid(2, PFL_JOB_LOGFILE, "A24AA0E7-AEA8-4EAF-B8CC-5FB50A670A37");
	PAN_JOB.set_Header(2, PFL_JOB_LOGFILE, "File di log");
	PAN_JOB.set_ToolTip(2, PFL_JOB_LOGFILE, "Nome del file di LOG che contiene i messaggi generati durante l'esecuzione del job");
	PAN_JOB.set_VisualStyle(2, PFL_JOB_LOGFILE, 16);
	PAN_JOB.SetFlags(2, PFL_JOB_LOGFILE,	475138, -1);
	PAN_JOB.SetRTCGuid(2, PFL_JOB_BOTTOVAIALOG, "772779CE-9131-4724-A727-8F2C8A5475E7");
	PAN_JOB.set_Header(2, PFL_JOB_BOTTOVAIALOG, "");
	PAN_JOB.set_VisualStyle(2, PFL_JOB_BOTTOVAIALOG, 17);
	PAN_JOB.SetImage(2, PFL_JOB_BOTTOVAIALOG, 0, "search.gif", false);
	PAN_JOB.SetFlags(2, PFL_JOB_BOTTOVAIALOG,	17043459, -1);
	PAN_JOB.SetRTCGuid(2, PFL_JOB_STATE, "BABBF8CB-5E50-450F-AAED-1209BC7FE1F5");
	PAN_JOB.set_Header(2, PFL_JOB_STATE, "Stato");
	PAN_JOB.set_ToolTip(2, PFL_JOB_STATE, "");
	PAN_JOB.set_VisualStyle(2, PFL_JOB_STATE, 16);
	PAN_JOB.SetFlags(2, PFL_JOB_STATE,	475139, -1);
	PAN_JOB.SetRTCGuid(2, PFL_JOB_RESULT, "BCAF8C22-0366-47F5-8B2F-64D8C49334D1");
	PAN_JOB.set_Header(2, PFL_JOB_RESULT, "Risultato");
	PAN_JOB.set_ToolTip(2, PFL_JOB_RESULT, "Indica se il job è stato eseguito correttamente o la sua esecuzione è terminata con errore");
	PAN_JOB.set_VisualStyle(2, PFL_JOB_RESULT, 16);
	PAN_JOB.SetFlags(2, PFL_JOB_RESULT,	475138, -1);
}
/// <summary>
/// Sets each field's rectangles, header sizes, row counts and abbreviated headers for indexes 0 and
/// 1, then its page and its binding. Labels, the icon and buttons are bound with -1 and an empty
/// column. The six data fields are bound to query 0 with the PQRY_JOB2 column names and the same
/// parameters as in Init_PQRY_JOB2.
/// </summary>
private void PAN_JOB_InitFields()
{
					PAN_JOB.SetRect(2,PFL_JOB_ICONA,0, 4,20,48,56, 1, 1);
					PAN_JOB.SetHeaderSize(2, PFL_JOB_ICONA, 0, 0);
					PAN_JOB.SetNumRow(2, PFL_JOB_ICONA, 0, 3);
					PAN_JOB.SetRect(2,PFL_JOB_ICONA,1, 20,20,48,56, 1, 1);
					PAN_JOB.SetHeaderSize(2, PFL_JOB_ICONA, 1, 0);
					PAN_JOB.SetNumRow(2, PFL_JOB_ICONA, 1, 3);
					PAN_JOB.SetFieldPage(PFL_JOB_ICONA, -1, -1);
					PAN_JOB.SetFieldPanel(PFL_JOB_ICONA, -1,"","ICONA", 0, 0, 0, -13997);
					PAN_JOB.SetRect(2,PFL_JOB_BENVENUTO,0, 64,24,520,52, 1, 1);
					PAN_JOB.SetHeaderSize(2, PFL_JOB_BENVENUTO, 0, 0);
					PAN_JOB.SetNumRow(2, PFL_JOB_BENVENUTO, 0, 3);
					PAN_JOB.SetRect(2,PFL_JOB_BENVENUTO,1, 80,20,520,56, 1, 1);
					PAN_JOB.SetHeaderSize(2, PFL_JOB_BENVENUTO, 1, 0);
					PAN_JOB.SetNumRow(2, PFL_JOB_BENVENUTO, 1, 3);
					PAN_JOB.SetFieldPage(PFL_JOB_BENVENUTO, -1, -1);
					PAN_JOB.SetFieldPanel(PFL_JOB_BENVENUTO, -1,"","BENVENUTO", 0, 0, 0, -13997);
					PAN_JOB.SetRect(2,PFL_JOB_BOTTONINDIET,0, 4,332,96,20, 1, 1);
					PAN_JOB.SetHeaderSize(2, PFL_JOB_BOTTONINDIET, 0, 0);
					PAN_JOB.SetNumRow(2, PFL_JOB_BOTTONINDIET, 0, 1);
					PAN_JOB.SetRect(2,PFL_JOB_BOTTONINDIET,1, 108,364,96,20, 1, 1);
					PAN_JOB.SetHeaderSize(2, PFL_JOB_BOTTONINDIET, 1, 0);
					PAN_JOB.SetNumRow(2, PFL_JOB_BOTTONINDIET, 1, 1);
					PAN_JOB.SetFieldPage(PFL_JOB_BOTTONINDIET, -1, -1);
					PAN_JOB.SetFieldPanel(PFL_JOB_BOTTONINDIET, -1,"","BOTTONINDIET", 0, 0, 0, -13997);
					PAN_JOB.SetRect(2,PFL_JOB_BOTTONESEGUI,0, 12,340,96,20, 1, 1);
					PAN_JOB.SetHeaderSize(2, PFL_JOB_BOTTONESEGUI, 0, 0);
					PAN_JOB.SetNumRow(2, PFL_JOB_BOTTONESEGUI, 0, 1);
					PAN_JOB.SetRect(2,PFL_JOB_BOTTONESEGUI,1, 456,364,96,20, 1, 1);
					PAN_JOB.SetHeaderSize(2, PFL_JOB_BOTTONESEGUI, 1, 0);
					PAN_JOB.SetNumRow(2, PFL_JOB_BOTTONESEGUI, 1, 1);
					PAN_JOB.SetFieldPage(PFL_JOB_BOTTONESEGUI, -1, -1);
					PAN_JOB.SetFieldPanel(PFL_JOB_BOTTONESEGUI, -1,"","BOTTONESEGUI", 0, 0, 0, -13997);
					PAN_JOB.SetRect(2,PFL_JOB_BOTTONCONFER,0, 460,472,112,32, 1, 1);
					PAN_JOB.SetHeaderSize(2, PFL_JOB_BOTTONCONFER, 0, 0);
					PAN_JOB.SetNumRow(2, PFL_JOB_BOTTONCONFER, 0, 2);
					PAN_JOB.SetRect(2,PFL_JOB_BOTTONCONFER,1, 224,364,96,20, 1, 1);
					PAN_JOB.SetHeaderSize(2, PFL_JOB_BOTTONCONFER, 1, 0);
					PAN_JOB.SetNumRow(2, PFL_JOB_BOTTONCONFER, 1, 1);
					PAN_JOB.SetFieldPage(PFL_JOB_BOTTONCONFER, -1, -1);
					PAN_JOB.SetFieldPanel(PFL_JOB_BOTTONCONFER, -1,"","BOTTONCONFER", 0, 0, 0, -13997);
					PAN_JOB.SetRect(2,PFL_JOB_BOTTONRICARI,0, 136,352,96,20, 1, 2);
					PAN_JOB.SetHeaderSize(2, PFL_JOB_BOTTONRICARI, 0, 0);
					PAN_JOB.SetNumRow(2, PFL_JOB_BOTTONRICARI, 0, 1);
					PAN_JOB.SetRect(2,PFL_JOB_BOTTONRICARI,1, 340,364,96,20, 1, 1);
					PAN_JOB.SetHeaderSize(2, PFL_JOB_BOTTONRICARI, 1, 0);
					PAN_JOB.SetNumRow(2, PFL_JOB_BOTTONRICARI, 1, 1);
					PAN_JOB.SetFieldPage(PFL_JOB_BOTTONRICARI, -1, -1);
					PAN_JOB.SetFieldPanel(PFL_JOB_BOTTONRICARI, -1,"","BOTTONRICARI", 0, 0, 0, -13997);
					PAN_JOB.SetRect(2,PFL_JOB_NUMBER,0, 0,44,84,24, 1, 1);
					PAN_JOB.SetHeaderSize(2, PFL_JOB_NUMBER, 0, 84);
					PAN_JOB.SetNumRow(2, PFL_JOB_NUMBER, 0, 1);
					PAN_JOB.SetAbbrHeader(2, PFL_JOB_NUMBER, 0, "Number");
					PAN_JOB.SetRect(2,PFL_JOB_NUMBER,1, 20,116,160,24, 1, 1);
					PAN_JOB.SetHeaderSize(2, PFL_JOB_NUMBER, 1, 84);
					PAN_JOB.SetNumRow(2, PFL_JOB_NUMBER, 1, 1);
					PAN_JOB.SetAbbrHeader(2, PFL_JOB_NUMBER, 1, "Number");
					// The third value is 0 for NUMBER, EXECUTIOTIME and PARAMETERS and 1 for
					// LOGFILE, the log button, STATE and RESULT. These equal GRP_JOB_DETTAGLIJOB
					// and GRP_JOB_DETTAGESECUZ. Buttons, the icon and the label get -1.
					PAN_JOB.SetFieldPage(PFL_JOB_NUMBER, -1, 0);
					PAN_JOB.SetFieldPanel(PFL_JOB_NUMBER, 0,"NUMBER","NUMBER", 1, 9, 0, -13997);
					PAN_JOB.SetRect(2,PFL_JOB_EXECUTIOTIME,0, 0,44,144,24, 1, 1);
					PAN_JOB.SetHeaderSize(2, PFL_JOB_EXECUTIOTIME, 0, 96);
					PAN_JOB.SetNumRow(2, PFL_JOB_EXECUTIOTIME, 0, 1);
					PAN_JOB.SetAbbrHeader(2, PFL_JOB_EXECUTIOTIME, 0, "Data/ora di esecuzione");
					PAN_JOB.SetRect(2,PFL_JOB_EXECUTIOTIME,1, 256,116,296,24, 1, 1);
					PAN_JOB.SetHeaderSize(2, PFL_JOB_EXECUTIOTIME, 1, 148);
					PAN_JOB.SetNumRow(2, PFL_JOB_EXECUTIOTIME, 1, 1);
					PAN_JOB.SetAbbrHeader(2, PFL_JOB_EXECUTIOTIME, 1, "Data/ora di esecuzione");
					PAN_JOB.SetFieldPage(PFL_JOB_EXECUTIOTIME, -1, 0);
					PAN_JOB.SetFieldPanel(PFL_JOB_EXECUTIOTIME, 0,"EXECUTIOTIME","EXECUTIOTIME", 8, 19, 0, -13997);
					PAN_JOB.SetRect(2,PFL_JOB_PARAMETERS,0, 0,44,452,72, 3, 1);
					PAN_JOB.SetHeaderSize(2, PFL_JOB_PARAMETERS, 0, 76);
					PAN_JOB.SetNumRow(2, PFL_JOB_PARAMETERS, 0, 3);
					PAN_JOB.SetAbbrHeader(2, PFL_JOB_PARAMETERS, 0, "Parametri");
					PAN_JOB.SetRect(2,PFL_JOB_PARAMETERS,1, 20,144,532,116, 1, 1);
					PAN_JOB.SetHeaderSize(2, PFL_JOB_PARAMETERS, 1, 84);
					PAN_JOB.SetNumRow(2, PFL_JOB_PARAMETERS, 1, 6);
					PAN_JOB.SetAbbrHeader(2, PFL_JOB_PARAMETERS, 1, "Parametri");
					PAN_JOB.SetFieldPage(PFL_JOB_PARAMETERS, -1, 0);
					PAN_JOB.SetFieldPanel(PFL_JOB_PARAMETERS, 0,"PARAMETERS","PARAMETERS", 5, 4096, 0, -13997);
					PAN_JOB.SetRect(2,PFL_JOB_LOGFILE,0, 0,44,452,72, 3, 1);
					PAN_JOB.SetHeaderSize(2, PFL_JOB_LOGFILE, 0, 56);
					PAN_JOB.SetNumRow(2, PFL_JOB_LOGFILE, 0, 3);
					PAN_JOB.SetAbbrHeader(2, PFL_JOB_LOGFILE, 0, "File di log");
					PAN_JOB.SetRect(2,PFL_JOB_LOGFILE,1, 20,328,532,24, 1, 1);
					PAN_JOB.SetHeaderSize(2, PFL_JOB_LOGFILE, 1, 84);
					PAN_JOB.SetNumRow(2, PFL_JOB_LOGFILE, 1, 1);
					PAN_JOB.SetAbbrHeader(2, PFL_JOB_LOGFILE, 1, "File di log");
					PAN_JOB.SetFieldPage(PFL_JOB_LOGFILE, -1, 1);
					PAN_JOB.SetFieldPanel(PFL_JOB_LOGFILE, 0,"LOGFILE","LOGFILE", 5, 2048, 0, -13997);
					PAN_JOB.SetRect(2,PFL_JOB_BOTTOVAIALOG,0, 544,144,40,24, 1, 1);
					PAN_JOB.SetHeaderSize(2, PFL_JOB_BOTTOVAIALOG, 0, 0);
					PAN_JOB.SetNumRow(2, PFL_JOB_BOTTOVAIALOG, 0, 1);
					PAN_JOB.SetRect(2,PFL_JOB_BOTTOVAIALOG,1, 556,328,24,24, 1, 1);
					PAN_JOB.SetHeaderSize(2, PFL_JOB_BOTTOVAIALOG, 1, 0);
					PAN_JOB.SetNumRow(2, PFL_JOB_BOTTOVAIALOG, 1, 1);
					PAN_JOB.SetFieldPage(PFL_JOB_BOTTOVAIALOG, -1, 1);
					PAN_JOB.SetFieldPanel(PFL_JOB_BOTTOVAIALOG, -1,"","BOTTOVAIALOG", 0, 0, 0, -13997);
					PAN_JOB.set_ImageResizeMode(PFL_JOB_BOTTOVAIALOG, 2);
					PAN_JOB.SetRect(2,PFL_JOB_STATE,0, 0,44,72,24, 1, 1);
					PAN_JOB.SetHeaderSize(2, PFL_JOB_STATE, 0, 40);
					PAN_JOB.SetNumRow(2, PFL_JOB_STATE, 0, 1);
					PAN_JOB.SetAbbrHeader(2, PFL_JOB_STATE, 0, "Stato");
					PAN_JOB.SetRect(2,PFL_JOB_STATE,1, 20,300,196,24, 1, 1);
					PAN_JOB.SetHeaderSize(2, PFL_JOB_STATE, 1, 84);
					PAN_JOB.SetNumRow(2, PFL_JOB_STATE, 1, 1);
					PAN_JOB.SetAbbrHeader(2, PFL_JOB_STATE, 1, "Stato");
					PAN_JOB.SetFieldPage(PFL_JOB_STATE, -1, 1);
					PAN_JOB.SetFieldPanel(PFL_JOB_STATE, 0,"STATE","STATE", 1, 9, 0, -13997);
		// Takes the STATE value list from RTCObj when it provides one. Only when it returns false
		// are the built-in items used: 0 scheduled, 1 running, 2 done.
		if (MainFrm.RTCObj.PanelValueList(PAN_JOB, PFL_JOB_STATE, "5A1F4F99-A26D-4440-94E0-D021E00C69A0") == false)
		{
			PAN_JOB.SetValueListItem(PFL_JOB_STATE, new com.obrivia.IDVariant(0L), "Programmato", "Indica che il job è stato programmato e verrà eseguito", "", -1);
			PAN_JOB.SetValueListItem(PFL_JOB_STATE, new com.obrivia.IDVariant(1L), "In esecuzione", "Indica che il job è in esecuzione", "", -1);
			PAN_JOB.SetValueListItem(PFL_JOB_STATE, new com.obrivia.IDVariant(2L), "Eseguito", "Indica che l'esecuzione del job è terminata", "", -1);
		}
					PAN_JOB.SetRect(2,PFL_JOB_RESULT,0, 0,44,72,24, 1, 1);
					PAN_JOB.SetHeaderSize(2, PFL_JOB_RESULT, 0, 44);
					PAN_JOB.SetNumRow(2, PFL_JOB_RESULT, 0, 1);
					PAN_JOB.SetAbbrHeader(2, PFL_JOB_RESULT, 0, "Risultato");
					PAN_JOB.SetRect(2,PFL_JOB_RESULT,1, 416,300,136,24, 1, 1);
					PAN_JOB.SetHeaderSize(2, PFL_JOB_RESULT, 1, 60);
					PAN_JOB.SetNumRow(2, PFL_JOB_RESULT, 1, 1);
					PAN_JOB.SetAbbrHeader(2, PFL_JOB_RESULT, 1, "Risultato");
					PAN_JOB.SetFieldPage(PFL_JOB_RESULT, -1, 1);
					PAN_JOB.SetFieldPanel(PFL_JOB_RESULT, 0,"RESULT","RESULT", 1, 9, 0, -13997);
		// Same fallback for RESULT: 0 shows FALLITO and 1 shows OK when RTCObj supplies no list.
		if (MainFrm.RTCObj.PanelValueList(PAN_JOB, PFL_JOB_RESULT, "4FD7955B-E7B3-4814-A2DB-0A48D8F0A33F") == false)
		{
			PAN_JOB.SetValueListItem(PFL_JOB_RESULT, new com.obrivia.IDVariant(0L), "FALLITO", "", "", -1);
			PAN_JOB.SetValueListItem(PFL_JOB_RESULT, new com.obrivia.IDVariant(1L), "OK", "", "", -1);
		}
}

/// <summary>
/// Declares one query bound to PQRY_JOB2 in this form's IMDB, with document class "Job". ApriPer
/// later puts a Job document into this slot.
/// </summary>
private void PAN_JOB_InitQueries()
{
	PAN_JOB.SetSize(3, 1);
	PAN_JOB.SetIMDB(IMDB, "PQRY_JOB2", true);
	PAN_JOB.set_SetString(-1, "Database");
	PAN_JOB.SetDocumentClass(0, "Job");
	
	// Only when the panel status is 2 are commands 2 and 4 sent. iUseListQBE is forced to 0 during
	// them and then restored, so the panel's own setting is kept afterwards.
	if (PAN_JOB.Status() == 2)
	{
					int savedUseListQBE = PAN_JOB.iUseListQBE;
					PAN_JOB.iUseListQBE = 0;
		PAN_JOB.PanelCommand(2);
		PAN_JOB.PanelCommand(4);
					
					PAN_JOB.iUseListQBE = savedUseListQBE;
	}
}

/// <summary>
/// The generic panel overrides forward an event only when it comes from PAN_JOB. Events from any
/// other panel are ignored.
/// </summary>
public override void ValidateCell(com.obrivia.ids.IDPanel SrcObj, com.obrivia.IDVariant ColIndex, com.obrivia.IDVariant CellModified, com.obrivia.IDVariant Cancel, com.obrivia.IDVariant FldWasModified, com.obrivia.IDVariant RowWasModified, com.obrivia.IDVariant IsInsert)
{
	if (SrcObj == PAN_JOB)
	{
		PAN_JOB_ValidateCell(ColIndex, CellModified, Cancel, FldWasModified, RowWasModified, IsInsert);
	}
}

public override void ValidateRow(com.obrivia.ids.IDPanel SrcObj, com.obrivia.IDVariant Cancel)
{
	if (SrcObj == PAN_JOB)
	{
		PAN_JOB_ValidateRow(Cancel);
	}
}

/// <summary>
/// No dynamic properties are computed: this override is empty, so field appearance changes only
/// through PAN_JOB_OnChangeRow.
/// </summary>
public override void DynamicProperties(com.obrivia.ids.IDPanel SrcObj)
{
}

/// <summary>
/// Entry point for button clicks. It forwards them to PAN_JOB_CellActivated, which chooses the
/// Bottone* action.
/// </summary>
public override void CellActivated(com.obrivia.ids.IDPanel SrcObj, com.obrivia.IDVariant ColIndex, com.obrivia.IDVariant Cancel)
{
	if (SrcObj == PAN_JOB)
	{
		PAN_JOB_CellActivated(ColIndex, Cancel);
	}
}

public override void OnChangePage(com.obrivia.ids.IDPanel SrcObj, com.obrivia.IDVariant NewPage, com.obrivia.IDVariant Cancel)
{
}

public override void OnChangeLayout(com.obrivia.ids.IDPanel SrcObj, com.obrivia.IDVariant NewLayout, com.obrivia.IDVariant Cancel)
{
}

/// <summary>
/// Row change on PAN_JOB refreshes the log button flag through PAN_JOB_OnChangeRow.
/// </summary>
public override void OnChangeRow(com.obrivia.ids.IDPanel SrcObj)
{
	if (SrcObj == PAN_JOB)
	{
		PAN_JOB_OnChangeRow();
	}
}

public override void OnSelectingRow(com.obrivia.ids.IDPanel SrcObj)
{
}

public override void OnSorting(com.obrivia.ids.IDPanel SrcObj, com.obrivia.IDVariant FldIdx, com.obrivia.IDVariant Cancel)
{
}

public override void OnChangeSelection(com.obrivia.ids.IDPanel SrcObj, com.obrivia.IDVariant NewVal, com.obrivia.IDVariant Final, com.obrivia.IDVariant Cancel)
{
}

public override void OnChangeLocking(com.obrivia.ids.IDPanel SrcObj, com.obrivia.IDVariant NewLocking, com.obrivia.IDVariant Cancel)
{
}

public override void OnChangeStatus(com.obrivia.ids.IDPanel SrcObj, com.obrivia.IDVariant OldStatus)
{
}

/// <summary>
/// Forwards PAN_JOB commands, which then go on to MainFrm through PAN_JOB_OnPanelCommand.
/// </summary>
public override void OnPanelCommand(com.obrivia.ids.IDPanel SrcObj, com.obrivia.IDVariant Command, com.obrivia.IDVariant Cancel, com.obrivia.IDVariant UserOp)
{
	if (SrcObj == PAN_JOB)
	{
		PAN_JOB_OnPanelCommand(Command, Cancel, UserOp);
	}
}

/// <summary>
/// The find, insert, update, delete, commit, error, blob and print hooks are empty. Saving goes
/// through BottoneConferma and Job.SaveToDB, not through these panel events.
/// </summary>
public override void BeforeFind(com.obrivia.ids.IDPanel SrcObj, com.obrivia.IDVariant Cancel)
{
}

public override void BeforeInsert(com.obrivia.ids.IDPanel SrcObj, com.obrivia.IDVariant Cancel)
{
}

public override void BeforeUpdate(com.obrivia.ids.IDPanel SrcObj, com.obrivia.IDVariant Cancel)
{
}

public override void BeforeBlobUpdate(com.obrivia.ids.IDPanel SrcObj, com.obrivia.IDVariant Cancel, com.obrivia.IDVariant Column, com.obrivia.IDVariant Size, com.obrivia.IDVariant Extension, com.obrivia.IDVariant FilePath)
{
}

public override void BeforeDelete(com.obrivia.ids.IDPanel SrcObj, com.obrivia.IDVariant Cancel)
{
}

public override void AfterInsert(com.obrivia.ids.IDPanel SrcObj)
{
}

public override void AfterUpdate(com.obrivia.ids.IDPanel SrcObj)
{
}

public override void AfterBlobUpdate(com.obrivia.ids.IDPanel SrcObj, com.obrivia.IDVariant Column, com.obrivia.IDVariant Size, com.obrivia.IDVariant Extension)
{
}

public override void AfterDelete(com.obrivia.ids.IDPanel SrcObj)
{
}

public override void AfterFind(com.obrivia.ids.IDPanel SrcObj, com.obrivia.IDVariant CmdFind)
{
}

public override void BeforeCommit(com.obrivia.ids.IDPanel SrcObj, com.obrivia.IDVariant Cancel)
{
}

public override void AfterCommit(com.obrivia.ids.IDPanel SrcObj, com.obrivia.IDVariant RowUpdated, com.obrivia.IDVariant RowError)
{
}

public override void OnDBError(com.obrivia.ids.IDPanel SrcObj, com.obrivia.IDVariant Cancel, com.obrivia.IDVariant Skip, com.obrivia.IDVariant ErrNum, com.obrivia.IDVariant ErrMsg, com.obrivia.IDVariant NativeErrNum, com.obrivia.IDVariant PanOp, com.obrivia.doc.IDDocument Doc)
{
}

public override void OnDownloadBlob(com.obrivia.ids.IDPanel SrcObj, com.obrivia.IDVariant Cancel, com.obrivia.IDVariant Column, com.obrivia.IDVariant Size, com.obrivia.IDVariant Extension, com.obrivia.IDVariant Inline, com.obrivia.IDVariant Filename, com.obrivia.IDVariant MimeType)
{
}

public override void OnPrint(com.obrivia.ids.IDPanel SrcObj, com.obrivia.IDVariant Cancel, com.obrivia.IDVariant Dest, com.obrivia.IDVariant SetWC)
{
}

/// <summary>
/// The tab, tree, book, command-set, frame and graph events below have empty bodies. The form holds
/// a single IDPanel frame, so none of these controls exist on it.
/// </summary>
public override void TabClick(com.obrivia.ids.OTabView SrcObj, com.obrivia.IDVariant PreviousPage, com.obrivia.IDVariant Cancel)
{
}

public override void NodeClick(com.obrivia.ids.ATree SrcObj, com.obrivia.ids.ATreeNode Node)
{
}

public override void OnTreeDropNode(com.obrivia.ids.ATree SrcObj, com.obrivia.IDVariant SourceHash, com.obrivia.IDVariant SourceTreeIndex, com.obrivia.IDVariant DestinationHash, com.obrivia.IDVariant ShiftKey, com.obrivia.IDVariant AltKey, com.obrivia.IDVariant ControlKey)
{
}

public override void OnTreeExpandNode(com.obrivia.ids.ATree SrcObj, com.obrivia.IDVariant HashKey, com.obrivia.IDVariant Cancel)
{
}

public override void OnTreeActivateNode(com.obrivia.ids.ATree SrcObj, com.obrivia.IDVariant HashKey, com.obrivia.IDVariant Cancel)
{
}

public override void OnTreeChangeSelNode(com.obrivia.ids.ATree SrcObj, com.obrivia.IDVariant HashKey, com.obrivia.IDVariant Selected, com.obrivia.IDVariant Cancel, com.obrivia.IDVariant Final)
{
}

public override void OnTreeDropDoc(com.obrivia.ids.ATree SrcObj, com.obrivia.doc.IDDocument SourceDoc, com.obrivia.doc.IDDocument DestDoc, com.obrivia.IDVariant ShiftKey, com.obrivia.IDVariant AltKey, com.obrivia.IDVariant ControlKey, com.obrivia.IDVariant Cancel)
{
}

public override void OnTreeExpandDoc(com.obrivia.ids.ATree SrcObj, com.obrivia.doc.IDDocument Doc, com.obrivia.IDVariant Cancel)
{
}

public override void OnTreeActivateDoc(com.obrivia.ids.ATree SrcObj, com.obrivia.doc.IDDocument Doc, com.obrivia.IDVariant Cancel)
{
}

public override void OnTreeChangeSelDoc(com.obrivia.ids.ATree SrcObj, com.obrivia.doc.IDDocument Doc, com.obrivia.IDVariant Selected, com.obrivia.IDVariant Cancel, com.obrivia.IDVariant Final)
{
}

public override void OnFormattingSection(com.obrivia.ids.OBook SrcObj, int SectionID)
{
}

public override void OnAfterFormattingSection(com.obrivia.ids.OBook SrcObj, int SectionID)
{
}

public override void OnFormattingPage(com.obrivia.ids.OBook SrcObj, int PageID)
{
}

public override void OnChangingSpan(com.obrivia.ids.OBook SrcObj, int SpanIdx, com.obrivia.IDVariant OldVal, com.obrivia.IDVariant NewVal, com.obrivia.IDVariant Cancel)
{
}

public override void OnBoxDrop(com.obrivia.ids.OBook SrcObj, com.obrivia.IDVariant SrcBoxIdx, com.obrivia.IDVariant DstBoxIdx)
{
}

public override void OnBoxTransform(com.obrivia.ids.OBook SrcObj, com.obrivia.IDVariant BoxIdx, com.obrivia.IDVariant NewX, com.obrivia.IDVariant NewY, com.obrivia.IDVariant NewW, com.obrivia.IDVariant NewH, com.obrivia.IDVariant Cancel)
{
}

public override void OnConnecting(com.obrivia.ids.OBook SrcObj, com.obrivia.IDConnection DBConn)
{
}

public override void Activated(com.obrivia.ids.OBook SrcObj, int ObjID, string BoxName)
{
}

public override void OnIMDBUpdate(com.obrivia.ids.OBook SrcObj, int ReportIdx)
{
}

public override void OnPreview(com.obrivia.ids.OBook SrcObj)
{
}

public override void OnOpenPopup(com.obrivia.ids.ACommand SrcObj, com.obrivia.IDVariant Direction, com.obrivia.IDVariant Cancel)
{
}

public override void OnCmdSetCommand(com.obrivia.ids.ACommand SrcObj, com.obrivia.IDVariant CmdIdx, com.obrivia.IDVariant ChildIdx, com.obrivia.IDVariant Cancel)
{
}

public override void OnCmdSetGeneralDrag(com.obrivia.ids.ACommand SrcObj, com.obrivia.IDVariant DragInfo, com.obrivia.IDVariant CmdIdx, com.obrivia.IDVariant ChildIdx)
{
}

public override void OnCmdSetGeneralDrop(com.obrivia.ids.ACommand SrcObj, com.obrivia.IDVariant DragInfo, com.obrivia.IDVariant CmdIdx, com.obrivia.IDVariant ChildIdx)
{
}

public override void OnChangeCollapse(com.obrivia.ids.WebFrame SrcObj, com.obrivia.IDVariant Collapse, com.obrivia.IDVariant Cancel)
{
}

public override void OnGraphClick(com.obrivia.ids.WebFrame SrcObj, com.obrivia.IDVariant NumSerie, com.obrivia.IDVariant NumPoint)
{
}

public override void OnGraphOptions(com.obrivia.ids.WebFrame SrcObj, com.obrivia.IDVariant Options)
{
}

public override void OnRenderToolbar(com.obrivia.ids.WebFrame SrcObj, com.obrivia.IDVariant CmdIdx, com.obrivia.IDVariant Visible)
{
}

public override void OnBookCommand(com.obrivia.ids.OBook SrcObj, com.obrivia.IDVariant Command, com.obrivia.IDVariant Cancel, com.obrivia.IDVariant UserOp)
{
}

public override void OnCmdSetChangeExpand(com.obrivia.ids.ACommand SrcObj, com.obrivia.IDVariant Expand, com.obrivia.IDVariant Cancel)
{
}

public override void OnTreeChangeExpandNode(com.obrivia.ids.ATree SrcObj, com.obrivia.IDVariant HashKey, com.obrivia.IDVariant Expanded, com.obrivia.IDVariant Cancel)
{
}

public override void OnTreeChangeExpandDoc(com.obrivia.ids.ATree SrcObj, com.obrivia.doc.IDDocument Doc, com.obrivia.IDVariant Expanded, com.obrivia.IDVariant Cancel)
{
}

/// <summary>
/// Mouse click and double-click events for every control type are ignored. Button actions come
/// through CellActivated.
/// </summary>
public override void OnMouseClick(com.obrivia.ids.IDPanel SrcObj, com.obrivia.IDVariant btn, com.obrivia.IDVariant x, com.obrivia.IDVariant y, com.obrivia.IDVariant xb, com.obrivia.IDVariant yb, com.obrivia.IDVariant c, com.obrivia.IDVariant r, com.obrivia.IDVariant cancel)
{
}

public override void OnMouseDoubleClick(com.obrivia.ids.IDPanel SrcObj, com.obrivia.IDVariant btn, com.obrivia.IDVariant x, com.obrivia.IDVariant y, com.obrivia.IDVariant xb, com.obrivia.IDVariant yb, com.obrivia.IDVariant c, com.obrivia.IDVariant r, com.obrivia.IDVariant cancel)
{
}

public override void OnMouseClick(com.obrivia.ids.OBook SrcObj, com.obrivia.IDVariant btn, com.obrivia.IDVariant x, com.obrivia.IDVariant y, com.obrivia.IDVariant xb, com.obrivia.IDVariant yb, com.obrivia.IDVariant boxid, com.obrivia.IDVariant cancel)
{
}

public override void OnMouseDoubleClick(com.obrivia.ids.OBook SrcObj, com.obrivia.IDVariant btn, com.obrivia.IDVariant x, com.obrivia.IDVariant y, com.obrivia.IDVariant xb, com.obrivia.IDVariant yb, com.obrivia.IDVariant boxid, com.obrivia.IDVariant cancel)
{
}

public override void OnMouseClick(com.obrivia.ids.ATree SrcObj, com.obrivia.IDVariant btn, com.obrivia.IDVariant x, com.obrivia.IDVariant y, com.obrivia.IDVariant xb, com.obrivia.IDVariant yb, com.obrivia.IDVariant nodehash, com.obrivia.doc.IDDocument doc, com.obrivia.IDVariant cancel)
{
}

public override void OnMouseDoubleClick(com.obrivia.ids.ATree SrcObj, com.obrivia.IDVariant btn, com.obrivia.IDVariant x, com.obrivia.IDVariant y, com.obrivia.IDVariant xb, com.obrivia.IDVariant yb, com.obrivia.IDVariant nodehash, com.obrivia.doc.IDDocument doc, com.obrivia.IDVariant cancel)
{
}

public override void OnMouseClick(com.obrivia.ids.AGraph SrcObj, com.obrivia.IDVariant btn, com.obrivia.IDVariant x, com.obrivia.IDVariant y, com.obrivia.IDVariant xb, com.obrivia.IDVariant yb, com.obrivia.IDVariant numserie, com.obrivia.IDVariant recordselected, com.obrivia.IDVariant cancel)
{
}

public override void OnMouseDoubleClick(com.obrivia.ids.AGraph SrcObj, com.obrivia.IDVariant btn, com.obrivia.IDVariant x, com.obrivia.IDVariant y, com.obrivia.IDVariant xb, com.obrivia.IDVariant yb, com.obrivia.IDVariant numserie, com.obrivia.IDVariant recordselected, com.obrivia.IDVariant cancel)
{
}

public override void OnMouseClick(com.obrivia.ids.OTabView SrcObj, com.obrivia.IDVariant btn, com.obrivia.IDVariant x, com.obrivia.IDVariant y, com.obrivia.IDVariant xb, com.obrivia.IDVariant yb, com.obrivia.IDVariant tabid, com.obrivia.IDVariant cancel)
{
}

public override void OnMouseDoubleClick(com.obrivia.ids.OTabView SrcObj, com.obrivia.IDVariant btn, com.obrivia.IDVariant x, com.obrivia.IDVariant y, com.obrivia.IDVariant xb, com.obrivia.IDVariant yb, com.obrivia.IDVariant tabid, com.obrivia.IDVariant cancel)
{
}

/// <summary>
/// The column reorder and resize events and the generic drag and drop events for every control type
/// have empty bodies.
/// </summary>
public override void OnReorderColum(com.obrivia.ids.IDPanel SrcObj, com.obrivia.IDVariant sourcefield, com.obrivia.IDVariant targetfield)
{
}

public override void OnResizeColum(com.obrivia.ids.IDPanel SrcObj, com.obrivia.IDVariant sourcefield, com.obrivia.IDVariant oldwidth)
{
}

public override void OnGenericDrag(com.obrivia.ids.IDPanel SrcObj, com.obrivia.IDVariant draginfo, com.obrivia.IDVariant button, com.obrivia.IDVariant colidx)
{
}

public override void OnGenericDrop(com.obrivia.ids.IDPanel SrcObj, com.obrivia.IDVariant draginfo, com.obrivia.IDVariant cancel, com.obrivia.IDVariant button, com.obrivia.IDVariant x, com.obrivia.IDVariant y, com.obrivia.IDVariant xb, com.obrivia.IDVariant yb, com.obrivia.IDVariant colidx, com.obrivia.IDVariant rownum, com.obrivia.doc.IDDocument doc)
{
}

public override void OnGenericDrag(com.obrivia.ids.ATree SrcObj, com.obrivia.IDVariant draginfo, com.obrivia.IDVariant button, com.obrivia.IDVariant hashkey)
{
}

public override void OnGenericDrop(com.obrivia.ids.ATree SrcObj, com.obrivia.IDVariant draginfo, com.obrivia.IDVariant cancel, com.obrivia.IDVariant button, com.obrivia.IDVariant x, com.obrivia.IDVariant y, com.obrivia.IDVariant xb, com.obrivia.IDVariant yb, com.obrivia.IDVariant hashkey, com.obrivia.doc.IDDocument doc)
{
}

public override void OnGenericDrag(com.obrivia.ids.OBook SrcObj, com.obrivia.IDVariant draginfo, com.obrivia.IDVariant button, com.obrivia.IDVariant boxid)
{
}

public override void OnGenericDrop(com.obrivia.ids.OBook SrcObj, com.obrivia.IDVariant draginfo, com.obrivia.IDVariant cancel, com.obrivia.IDVariant button, com.obrivia.IDVariant x, com.obrivia.IDVariant y, com.obrivia.IDVariant xb, com.obrivia.IDVariant yb, com.obrivia.IDVariant boxid)
{
}

public override void OnGenericDrag(com.obrivia.ids.OTabView SrcObj, com.obrivia.IDVariant draginfo, com.obrivia.IDVariant button, com.obrivia.IDVariant pageindex)
{
}

public override void OnGenericDrop(com.obrivia.ids.OTabView SrcObj, com.obrivia.IDVariant draginfo, com.obrivia.IDVariant cancel, com.obrivia.IDVariant button, com.obrivia.IDVariant x, com.obrivia.IDVariant y, com.obrivia.IDVariant xb, com.obrivia.IDVariant yb, com.obrivia.IDVariant pageindex)
{
}

/// <summary>
/// The remaining panel events have empty bodies: group expand and collapse, multiple selection,
/// text selection, focus, key press, lookup loading, mouse-over and field-list visibility.
/// </summary>
public override void OnExpandingGroup(com.obrivia.ids.IDPanel SrcObj, com.obrivia.IDVariant expanded, com.obrivia.IDVariant userOperation)
{
}

public override void OnChangeGroupCollapse(com.obrivia.ids.IDPanel SrcObj, com.obrivia.IDVariant GrpIndex)
{
}

public override void OnShowMultipleSelection(com.obrivia.ids.IDPanel SrcObj, com.obrivia.IDVariant NewValue, com.obrivia.IDVariant Cancel, com.obrivia.IDVariant UserOperation)
{
}

public override void OnChangeTextSelection(com.obrivia.ids.IDPanel SrcObj, com.obrivia.IDVariant Field, com.obrivia.IDVariant OldSelectionStart, com.obrivia.IDVariant OldSelectionEnd)
{
}

public override void OnFocus(com.obrivia.ids.IDPanel SrcObj, com.obrivia.IDVariant Field, com.obrivia.IDVariant GotFocus)
{
}

public override void OnFrameKeyPress(com.obrivia.ids.WebFrame SrcObj, com.obrivia.IDVariant KeySet, com.obrivia.IDVariant KeyCode, com.obrivia.IDVariant Skip)
{
}

public override void OnGetLKE(com.obrivia.ids.IDPanel SrcObj, com.obrivia.IDCachedRowSet RS, com.obrivia.IDVariant ntry, com.obrivia.IDVariant nullv, com.obrivia.IDVariant bskip, com.obrivia.IDVariant bcancel, com.obrivia.IDVariant fldindex)
{
}

public override void OnMouseOver(com.obrivia.ids.IDPanel SrcObj, com.obrivia.IDVariant Field, com.obrivia.IDVariant Row)
{
}

public override void OnFieldListVisibilityChanged(com.obrivia.ids.IDPanel SrcObj, com.obrivia.IDVariant FieldIndex, com.obrivia.IDVariant NewValue, com.obrivia.IDVariant Final)
{
}

}
