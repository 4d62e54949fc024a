/*
 * Web form that lets a user upload a ZIP archive and apply it as an update to an Application
 * object passed in through ApriPer. The constructor or SetMainFrm builds a private in-memory
 * database with three one-field tables. Init lays out a single panel bound to that data, and
 * UpdateControls mirrors TBL_ALLEGATO rows into the panel's result set. The upload handlers store
 * the client file path as the application's ORIGZIP tag, reject non-ZIP extensions and set or
 * clear a flag bit on the Aggiorna field. Aggiorna saves the blob, hands it to UpdateApp and
 * unloads the form; Torna indietro only unloads it, and IntFormUnload clears the tag.
 */
#pragma warning disable 219, 1591, 1634, 1587
using System;
using System.DirectoryServices;
using System.Net.Security;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Security.Principal;
using System.ServiceProcess;
using System.Text;
using System.Web;
using com.obrivia;
using com.obrivia.doc;
using com.obrivia.ids;
using com.obrivia.idre;
using static com.obrivia.IDL;


/// <remarks>
/// The form that updates an application from an uploaded ZIP file.
/// </remarks>
[Serializable]
public partial class AggiornaApplicazione : MyWebForm
{
    /// <summary>
    /// Entry point, cast from the WebEntryPoint given to Init. Every handler uses it for error
    /// reporting, tracing, alerts and unloading the form.
    /// </summary>
    internal MyWebEntryPoint MainFrm;
    /// <summary>
    /// The form's only panel, held in Frames[1]. The dispatch overrides compare SrcObj with this
    /// reference before routing an event.
    /// </summary>
    internal com.obrivia.ids.IDPanel PAN_ALLEGATO;
    /// <summary>
    /// Application being updated, assigned only in ApriPer. The upload, unload and Aggiorna
    /// handlers all call into it, so ApriPer has to run before them. Until it does, their calls
    /// fail and are reported through ErrObj.ProcError.
    /// </summary>
    Application APPTOUPDATE;
    /// <summary>
    /// Field indices inside PAN_ALLEGATO, in the order PAN_ALLEGATO_Init declares them. Field 1
    /// holds the text ApriPer formats, and field 2 is the ZIP blob field whose size limits
    /// IntFormLoad sets.
    /// </summary>
    const Int32 PFL_ALLEGATO_ICONA = 0;
    const Int32 PFL_ALLEGATO_BENVENUTO = 1;
    const Int32 PFL_ALLEGATO_FILEZIP = 2;
    const Int32 PFL_ALLEGATO_BOTTONINDIET = 3;
    const Int32 PFL_ALLEGATO_BOTTONAGGIOR = 4;
    /// <summary>
    /// Index of the panel's single query, the same 0 that PAN_ALLEGATO_InitQueries passes to
    /// SetQueryIMDB.
    /// </summary>
    const Int32 PPQRY_ALLEGATO1 = 0;
    #region public override void ImdbInit(com.obrivia.IMDBObj IMDB)
    /// <summary>
    /// Declares the tables this form's private IMDB needs. The new modifier hides the base static
    /// version, so SetMainFrm and SetSubMainFrm reach this one. It must run before SetMaster and
    /// before PAN_ALLEGATO_InitQueries binds the panel.
    /// </summary>
    public static new void ImdbInit(com.obrivia.IMDBObj IMDB)
    {
        Init_TBL_ALLEGATO(IMDB);
        Init_PQRY_ALLEGATO1(IMDB);
        Init_PQRY_ALLEGATO1_RS(IMDB);

    }
    #endregion

    #region Init_TBL_ALLEGATO
    /// <summary>
    /// Registers TBL_ALLEGATO with the single field FILEZIPALLEG and appends one row. The form
    /// therefore starts with exactly one record, whose blob IntFormLoad then sets to null.
    /// </summary>
    static void Init_TBL_ALLEGATO(com.obrivia.IMDBObj IMDB)
    {
        IMDB.set_TblNumField(IMDBDef1.TBL_ALLEGATO, 1);
        IMDB.set_TblCode(IMDBDef1.TBL_ALLEGATO, "TBL_ALLEGATO");
        IMDB.set_FldCode(IMDBDef1.TBL_ALLEGATO, IMDBDef1.FLD_ALLEGATO_FILEZIPALLEG, "FILEZIPALLEG");
        // The parameters 10, Int32.MinValue and 0 are repeated unchanged for the query tables and
        // for the panel field in PAN_ALLEGATO_InitFields, so all four definitions stay identical.
        IMDB.SetFldParams(IMDBDef1.TBL_ALLEGATO, IMDBDef1.FLD_ALLEGATO_FILEZIPALLEG, 10, Int32.MinValue, 0);
        IMDB.TblAddNew(IMDBDef1.TBL_ALLEGATO);
    }
    #endregion

    #region Init_PQRY_ALLEGATO1
    /// <summary>
    /// Same single-field layout for the panel's query table, which also receives one starting row.
    /// </summary>
    static void Init_PQRY_ALLEGATO1(com.obrivia.IMDBObj IMDB)
    {
        IMDB.set_TblNumField(IMDBDef1.PQRY_ALLEGATO1, 1);
        IMDB.set_TblCode(IMDBDef1.PQRY_ALLEGATO1, "PQRY_ALLEGATO1");
        IMDB.set_FldCode(IMDBDef1.PQRY_ALLEGATO1, IMDBDef1.PQSL_ALLEGATO1_FILEZIPALLEG, "FILEZIPALLEG");
        IMDB.SetFldParams(IMDBDef1.PQRY_ALLEGATO1, IMDBDef1.PQSL_ALLEGATO1_FILEZIPALLEG, 10, Int32.MinValue, 0);
        IMDB.TblAddNew(IMDBDef1.PQRY_ALLEGATO1);
    }
    #endregion

    #region Init_PQRY_ALLEGATO1_RS
    /// <summary>
    /// The result-set table gets the field but no row. AGGIORAPPLIC_ALLEGATO1 adds its rows, each
    /// linked to TBL_ALLEGATO, every time it runs.
    /// </summary>
    static void Init_PQRY_ALLEGATO1_RS(com.obrivia.IMDBObj IMDB)
    {
        IMDB.set_TblNumField(IMDBDef1.PQRY_ALLEGATO1_RS, 1);
        IMDB.set_TblCode(IMDBDef1.PQRY_ALLEGATO1_RS, "PQRY_ALLEGATO1_RS");
        IMDB.set_FldCode(IMDBDef1.PQRY_ALLEGATO1_RS, IMDBDef1.PQSL_ALLEGATO1_FILEZIPALLEG, "FILEZIPALLEG");
        IMDB.SetFldParams(IMDBDef1.PQRY_ALLEGATO1_RS, IMDBDef1.PQSL_ALLEGATO1_FILEZIPALLEG, 10, Int32.MinValue, 0);
    }
    #endregion

    #region SetMainFrm
    /// <summary>
    /// Builds the form's own IMDB at once. The parameterless constructor leaves that to a later
    /// SetMainFrm or SetSubMainFrm call.
    /// </summary>
    public AggiornaApplicazione(MyWebEntryPoint w, com.obrivia.IMDBObj imdb) : base()
    {
        SetMainFrm(w, imdb);
    }
    /// <summary>
    /// Replaces IMDB with a fresh instance sized like the entry point's database. It declares the
    /// tables first and only then makes the entry point's IMDB its master, before base.SetMainFrm
    /// runs. The imdb argument is only passed on to the base class.
    /// </summary>
    public override void SetMainFrm(WebEntryPoint w, com.obrivia.IMDBObj i)
    {
        IMDB = new com.obrivia.IMDBObj();
        IMDB.set_DBSize(w.IwImdb.IMDB.DBSize());
        ImdbInit(IMDB);
        IMDB.SetMaster(w.IwImdb.IMDB);
        base.SetMainFrm(w, i);
    }
    /// <summary>
    /// Identical IMDB setup to SetMainFrm, used when the form is opened as a sub-form; only the
    /// base call differs.
    /// </summary>
    public override void SetSubMainFrm(WebEntryPoint w, com.obrivia.IMDBObj i)
    {
        IMDB = new com.obrivia.IMDBObj();
        IMDB.set_DBSize(w.IwImdb.IMDB.DBSize());
        ImdbInit(IMDB);
        IMDB.SetMaster(w.IwImdb.IMDB);
        base.SetSubMainFrm(w, i);
    }
    #endregion

    #region Constructor
    /// <summary>
    /// Leaves IMDB unset. SetMainFrm or SetSubMainFrm has to run before Init binds the panel to
    /// IMDB and IntFormLoad writes to it.
    /// </summary>
    public AggiornaApplicazione() : base()
    {
    }
    #endregion

    #region Init
    /// <summary>
    /// Builds the frame and panel. base.Init runs before FormIdx is assigned, and the panel goes
    /// through PAN_ALLEGATO_Init, InitFields and InitQueries before RTC configuration. IntFormLoad
    /// runs only after roles and timers are applied. The closing UpdateControls, with JustLoaded
    /// true, fills the panel's result set for the first time.
    /// </summary>
    public override void Init(WebEntryPoint w, Boolean flMulti, Boolean flSubForm)
    {
        MainFrm = (MyWebEntryPoint)w;
        InstantiateGLBStructures();
        base.Init(w, flMulti, flSubForm);
        FormIdx = MyGlb.FRM_AGGIORAPPLIC;
        if (flMulti)
        {
            MainFrm.AddMultipleForm(this, flSubForm);
        }
        Int32 i;
        // Saves the entry point's InitializingQueries flag and forces it on while the panel's
        // queries are set up. The saved value is written back after panel setup and again at the
        // end of Init.
        Boolean InitializingQueries = MainFrm.InitializingQueries;
        MainFrm.InitializingQueries = true;
        // The GUID selects this form's RTC data before ConfigureForm and ConfigurePanel read it.
        RTCGuid = "16FF3BCD-96E2-4875-A7D3-803C74989D3C";
        MainFrm.RTCObj.SelectForm(RTCGuid);
        ResModeW = 1;
        ResModeH = 1;
        iVisualFlags = -2081;
        DesignWidth = 740;
        DesignHeight = 526;
        Caption = new IDVariant("Aggiorna Applicazione");
        // Two slots, of which only index 1 is filled. Every frame loop below starts at 1 for that
        // reason.
        Frames = new AFrame[2];
        MainFrm.RTCObj.ConfigureForm(this);
        Frames[1] = new AFrame(1);
        Frames[1].Parent = this;
        Frames[1].Width = 740;
        Frames[1].Height = 500;
        Frames[1].FrHidden = true;
        Frames[1].Caption = "Allegato";
        Frames[1].Parent = this;
        Frames[1].FixedHeight = 500;
        // Panel index 1 ties the panel to Frames[1], which takes it as Content on the next line.
        PAN_ALLEGATO = new IDPanel(w, this, 1, "PAN_ALLEGATO");
        Frames[1].Content = PAN_ALLEGATO;
        PAN_ALLEGATO.Lockable = false;
        PAN_ALLEGATO.iLocked = false;
        PAN_ALLEGATO.set_VisualFlag(8192, true);
        PAN_ALLEGATO.VS = MainFrm.VisualStyleList;
        PAN_ALLEGATO.SetRect(-2, 0, 0, 0, 0, 732, 476, 0, 0);
        PAN_ALLEGATO.SetRTCGuid(-1, 0, "EC1CE5E3-62C2-46C7-910E-C1CFE0920940");
        PAN_ALLEGATO.SetRect(-1, 0, 0, 0, 0, 0, 156, 3, 3);
        PAN_ALLEGATO.set_VisualStyle(-1, 0, 1);
        PAN_ALLEGATO.SetHeaderSize(-1, 0, 0, 40);
        PAN_ALLEGATO.SetFlags(-1, 0, MainFrm.GlbPanelFlags | 131072 | 262144 | 1048576 | 2097152 | 33554432 | (Int32)PanelFlag.PFL_FORM_NAVIGATION | (Int32)PanelFlag.PFL_AUTO_SAVE_SETTINGS , -1);
        // Starting in PNL_NEW is what makes PAN_ALLEGATO_InitQueries run its initial find and
        // fetch.
        PAN_ALLEGATO.InitStatus = (Int32)PanelState.PNL_NEW ;
        PAN_ALLEGATO_Init();
        PAN_ALLEGATO_InitFields();
        PAN_ALLEGATO_InitQueries();
        // Runs after all three panel setup methods, so RTC settings see the complete field list.
        MainFrm.RTCObj.ConfigurePanel(this, PAN_ALLEGATO);
        HelpFile = "";
        MainFrm.InitializingQueries = InitializingQueries;
        // On smartphones the form is undocked, and ResModeW and ResModeH change from 1 to 3.
        if (MainFrm.IsSmartPhone())
        {
            DockType = 0;
            Docked = false;
            ResModeW = 3;
            ResModeH = 3;
        }
        // Wires each frame's content back to this form and entry point. For the panel this also
        // computes its layout and attaches the form's IMDB.
        for (i = 1; i < Frames.Length; i++)
        {
            if (Frames[i].Content is IDPanel)
            {
                Frames[i].Content.MainFrm = w;
                Frames[i].Content.Parent = this;
                ((IDPanel)Frames[i].Content).CalcLayout();
                ((IDPanel)Frames[i].Content).SetDOIMDB(IMDB);
            }
            if (Frames[i].Content is com.obrivia.ids.OBook)
            {
                Frames[i].Content.MainFrm = w;
            }
            if (Frames[i].Content != null)
            {
                Frames[i].Content.Collapsable = w.ParamsObj().UseCollapsableFrames;
            }
            // A HasCaptionToolbar of -1 means it has not been decided yet. The command object then
            // decides it from the form index, frame index and content code.
            if (Frames[i].Content != null && Frames[i].HasCaptionToolbar == -1)
            {
                Frames[i].HasCaptionToolbar = MainFrm.CmdObj.HasCaptionToolbar(FormIdx, Frames[i].Index, Frames[i].Content.Code);
            }
        }
        // Runs after all frames are attached, so each panel field can refresh its sub-frame
        // against final parents.
        for (i = 1; i < Frames.Length; i++)
        {
            if (Frames[i].Content is IDPanel)
            {
                for (Int32 fldIndex = 0; fldIndex < ((IDPanel)Frames[i].Content).UFields(); fldIndex++)
                {
                    ((IDPanel)Frames[i].Content).bFields(fldIndex).UpdateSubFrame();
                }
            }
        }
        // Opens tab 1 of any tab view. Here the only content is PAN_ALLEGATO, so no frame matches.
        for (i = 1; i < Frames.Length; i++)
        {
            if (Frames[i].Content is com.obrivia.ids.OTabView)
            {
                ((OTabView)Frames[i].Content).SelectTab(1, true);
            }
        }
        // Original size is frame 1's size plus padding. With the 740×500 frame, OrgWidth is 740
        // plus GetPadding(false), and OrgHeight is 500 plus GetPadding(true).
        OrgWidth = Frames[1].Width + GetPadding(false);
        OrgHeight = Frames[1].Height + GetPadding(true);
        FocusPriority = 0;
        ActiveElement = "";
        MainFrm.RolObj.ApplyRoles(FormIdx, this);
        MainFrm.TimerObj.ActivateTimers(FormIdx, true);
        IntFormLoad();
        // Top-level forms are resized to the screen unless TruePopup is on and OpenAs is nonzero.
        // Sub-forms keep their size.
        if (!flSubForm)
        {
            if (!((MyWebEntryPoint)w).ParamsObj().TruePopup || OpenAs == 0)
            {
                Resize(w.ScreenW(), w.ScreenH());
            }
        }
        JustLoaded = true;
        UpdateControls();
        MainFrm.InitializingQueries = InitializingQueries;
    }
    #endregion

    #region CmdClickCB
    /// <summary>
    /// The form defines no commands or timers, so both callbacks ignore their index.
    /// </summary>
    public override void CmdClickCB(Int32 CmdIdx)
    {
    }
    #endregion

    #region TimerTickCB
    public override void TimerTickCB(Int32 TimerIdx)
    {
    }
    #endregion

    #region UpdateControls
    /// <summary>
    /// Rebuilds the result set only when TBL_ALLEGATO's modified state is reported or on first
    /// load, then redraws the panel. An exception skips the panel redraw and is logged through
    /// DTTObj. Even then, JustLoaded is cleared and the caption and base update still run.
    /// </summary>
    public override void UpdateControls()
    {
        try
        {
            if (IMDB.TblModified(IMDBDef1.TBL_ALLEGATO, 1) || JustLoaded)
            {
                AGGIORAPPLIC_ALLEGATO1();
            }
            PAN_ALLEGATO.UpdatePanel(MainFrm);
        }
        catch (System.Exception e)
        {
            MainFrm.DTTObj.AddException("", "AggiornaApplicazione.UpdateControls", "Exception during UpdateControls", e);
        }
        // Cleared after the try block, so later calls rebuild only when TBL_ALLEGATO is reported
        // as modified.
        JustLoaded = false;
        DOSetCaption();
        base.UpdateControls();
    }
    #endregion

    #region EndModal
    /// <summary>
    /// Gives IntEndModal the chance to cancel after a modal form closes. The trace entry is written
    /// only if Cancel tests true afterwards, and IntEndModal here has an empty body.
    /// </summary>
    public override void EndModal(Int32 CallerIdx, Boolean flRis)
    {
        IDVariant Cancel = new IDVariant();
        IntEndModal(new IDVariant(CallerIdx), new IDVariant(flRis), Cancel);
        if (Cancel.isTrue() && MainFrm != null)
        {
            MainFrm.DTTObj.AddMsg((Int32)TraceType.TRACE_INFO , RTCGuid, 26, "Form.EndModal", "Form " + Caption + " canceled further processing after EndModal event");
        }
    }
    #endregion

    #region SearchBook
    /// <summary>
    /// The form holds no books, so a lookup by code returns null.
    /// </summary>
    public override CIDREObj SearchBook(string Code)
    {
        return null;
    }
    #endregion

    #region IsMyInstance
    /// <summary>
    /// Type test used to recognise instances of this form among generic form objects.
    /// </summary>
    public static bool IsMyInstance(object obj)
    {
        return obj is AggiornaApplicazione;
    }
    #endregion

    #region GetClassName
    /// <summary>
    /// The class sits in the global namespace, so both branches yield "AggiornaApplicazione".
    /// </summary>
    public static string GetClassName(Boolean FullName)
    {
        if (!FullName)
            return typeof(AggiornaApplicazione).Name;
        return typeof(AggiornaApplicazione).FullName;
    }
    #endregion

    #region #line 3
#line 3 "AggiornaApplicazione.idsform"

/// <summary>
/// Called near the end of Init. It sets the blob in row 0 of TBL_ALLEGATO to null and configures
/// blob sizes for field 2, the ZIP field. The arguments are 0, 100000000 and the boolean value of
/// IDVariant(-1). Errors are reported under "Load".
/// </summary>
void IntFormLoad()
{
    StringBuilder SQL = new StringBuilder();
    try
    {
        IMDB.set_Value(IMDBDef1.TBL_ALLEGATO, IMDBDef1.FLD_ALLEGATO_FILEZIPALLEG, 0, IDNull);
        PAN_ALLEGATO.SetFieldBlobSize(2, new IDVariant(0).intValue(), new IDVariant(100000000).intValue(), new IDVariant(-1).booleanValue());
    }
    catch (Exception e)
    {
        MainFrm.ErrObj.ProcError("AggiornaApplicazione", "Load", e);
    }
}
#line default
#line 34
#line 34 "AggiornaApplicazione.idsform"

/// <summary>
/// Clears the ORIGZIP tag that PAN_ALLEGATO_BeforeBlobUpdate set, so the recorded upload path does
/// not remain on the application after the form closes. Cancel and Confirm are left untouched, so
/// unloading is never blocked here.
/// </summary>
public override void IntFormUnload(IDVariant Cancel, IDVariant Confirm)
{
    StringBuilder SQL = new StringBuilder();
    try
    {
        APPTOUPDATE.SetTag(new IDVariant("ORIGZIP"), IDNull);
    }
    catch (Exception e)
    {
        MainFrm.ErrObj.ProcError("AggiornaApplicazione", "Unload", e);
    }
}
#line default
#line 52
#line 52 "AggiornaApplicazione.idsform"

/// <summary>
/// Reached through BeforeBlobUpdate before an upload is stored. It records the client file path as
/// the application's ORIGZIP tag. Cancel is not set here; the extension check happens afterwards in
/// PAN_ALLEGATO_AfterBlobUpdate.
/// </summary>
void PAN_ALLEGATO_BeforeBlobUpdate(IDVariant Cancel, IDVariant Column, IDVariant Size, IDVariant Extension, IDVariant FilePath)
{
    StringBuilder SQL = new StringBuilder();
    try
    {
        APPTOUPDATE.SetTag(new IDVariant("ORIGZIP"), FilePath);
    }
    catch (Exception e)
    {
        MainFrm.ErrObj.ProcError("AggiornaApplicazione", "AllegatoBeforeBLOBUpdate", e);
    }
}
#line default
#line 63
#line 63 "AggiornaApplicazione.idsform"

/// <summary>
/// Checks a stored upload and sets or clears the bit with value 2 in the Aggiorna field's flags. A
/// 2048-byte file with extension "zip" passes the check, and Size &gt; 0 sets the bit. A 2048-byte
/// "pdf" file triggers the alert, nulls the blob and sets the local Size to -1, so the bit is
/// cleared. An incoming Size of -1 skips the check and also clears it.
/// </summary>
void PAN_ALLEGATO_AfterBlobUpdate(IDVariant Column, IDVariant Size, IDVariant Extension)
{
    StringBuilder SQL = new StringBuilder();
    try
    {
        // Upper makes the comparison case-insensitive, so "zip" and "Zip" both pass. A Size of
        // exactly -1 bypasses the test.
        if (Size.ne(-1.0) && Upper(Extension).ne("ZIP"))
        {
            // The alert text comes from RTCObj.GetConst by identifier, with the Italian message
            // given as its second argument.
            MainFrm.AlertMessage = MainFrm.RTCObj.GetConst("5122AA83-84A7-46B5-B612-605F8643EAF9", "Occorre caricare un file con estensione .ZIP");
            IMDB.set_Value(IMDBDef1.TBL_ALLEGATO, IMDBDef1.FLD_ALLEGATO_FILEZIPALLEG, 0, IDNull);
            // Reassigns only the local parameter. The caller's IDVariant is not changed; the only
            // effect is that the flag step below clears the bit.
            Size = new IDVariant(-1);
        }
        // Value and mask both use 1 << 1, so only that bit changes and the field's other flags
        // stay as PAN_ALLEGATO_Init set them. A zero-byte ZIP also leaves the bit cleared, because
        // Size.gt(0) is false.
        PAN_ALLEGATO.SetFlags(2, PFL_ALLEGATO_BOTTONAGGIOR, ((Size.gt(0)) ? (1 << 1) : (0)), 1 << 1);
    }
    catch (Exception e)
    {
        MainFrm.ErrObj.ProcError("AggiornaApplicazione", "AllegatoAfterBLOBUpdate", e);
    }
}
#line default
#line 79
#line 79 "AggiornaApplicazione.idsform"

#line default
#line 81
#line 81 "AggiornaApplicazione.idsform"

#line default
#line 83
#line 83 "AggiornaApplicazione.idsform"

#line default
#line 85
#line 85 "AggiornaApplicazione.idsform"

/// <summary>
/// Public entry for opening the form on an application. It brings the form to front and stores App
/// for the other handlers. It then replaces the text of field 1 with FormatMessage applied to that
/// text and App.getNAME(). Returns 0 on success, or -1 after ProcError reports an exception.
/// </summary>
public int ApriPer(Application App)
{
    StringBuilder SQL = new StringBuilder();
    try
    {
        MainFrm.BringToFront(FormIdx);
        APPTOUPDATE = App;
        PAN_ALLEGATO.set_FieldText(1, FormatMessage(new IDVariant(PAN_ALLEGATO.FieldText(1)), App.getNAME()).stringValue());
        return 0;
    }
    catch (Exception e)
    {
        MainFrm.ErrObj.ProcError("AggiornaApplicazione", "ApriPer", e);
        return -1;
    }
}
#line default
#line 104
#line 104 "AggiornaApplicazione.idsform"

/// <summary>
/// Torna indietro: unloads this form, passing false as the second argument. Returns 0, or -1 after
/// ProcError reports a failure.
/// </summary>
int BottoneIndietro()
{
    StringBuilder SQL = new StringBuilder();
    try
    {
        MainFrm.UnloadForm(FormIdx, new IDVariant(0).booleanValue());
        return 0;
    }
    catch (Exception e)
    {
        MainFrm.ErrObj.ProcError("AggiornaApplicazione", "BottoneIndietro", e);
        return -1;
    }
}
#line default
#line 122
#line 122 "AggiornaApplicazione.idsform"

/// <summary>
/// Aggiorna: Glb.SaveBlob converts the blob in row 0 of TBL_ALLEGATO into a value, and UpdateApp is
/// called with it plus two zero IDVariants. The form unloads afterwards. If SaveBlob or UpdateApp
/// throws, the unload is skipped, the form stays open and ProcError reports it under
/// "BottoneAggiorna".
/// </summary>
int BottoneAggiorna()
{
    StringBuilder SQL = new StringBuilder();
    try
    {
        IDVariant ZIPToUpdate = null;
        // Reads row 0, the single row created by Init_TBL_ALLEGATO and filled by the upload.
        ZIPToUpdate = Glb.SaveBlob(MainFrm, IMDB.Value(IMDBDef1.TBL_ALLEGATO, IMDBDef1.FLD_ALLEGATO_FILEZIPALLEG, 0));
        APPTOUPDATE.UpdateApp(ZIPToUpdate, new IDVariant(0), new IDVariant(0));
        MainFrm.UnloadForm(FormIdx, new IDVariant(0).booleanValue());
        return 0;
    }
    catch (Exception e)
    {
        MainFrm.ErrObj.ProcError("AggiornaApplicazione", "BottoneAggiorna", e);
        return -1;
    }
}
#line default
#line 150
#line 150 "AggiornaApplicazione.idsform"

/// <summary>
/// Mirrors TBL_ALLEGATO into the panel's result set. It truncates the set, then for each source row
/// adds a row linked to that row and to its FILEZIPALLEG field. The single row from
/// Init_TBL_ALLEGATO yields one linked row; an empty source leaves the result set empty.
/// </summary>
void AGGIORAPPLIC_ALLEGATO1()
{
    IMDB.TblTruncate(IMDBDef1.PQRY_ALLEGATO1_RS);
    IMDB.TblMoveFirst(IMDBDef1.TBL_ALLEGATO);
    while (!IMDB.Eof(IMDBDef1.TBL_ALLEGATO))
    {
        IMDB.TblAddNew(IMDBDef1.PQRY_ALLEGATO1_RS);
        // Linking rather than copying means the panel's result-set row refers to TBL_ALLEGATO's
        // row and field.
        IMDB.TblLinkRow(IMDBDef1.PQRY_ALLEGATO1_RS, 0, IMDBDef1.TBL_ALLEGATO, 0);
        IMDB.TblLinkField(IMDBDef1.PQRY_ALLEGATO1_RS, 0, 0, IMDBDef1.TBL_ALLEGATO, IMDBDef1.FLD_ALLEGATO_FILEZIPALLEG, 0);
        IMDB.TblMoveNext(IMDBDef1.TBL_ALLEGATO);
        // At the end of the source, TBL_ALLEGATO is rewound to its first row before leaving, so
        // its cursor is not left past the last row.
        if (IMDB.Eof(IMDBDef1.TBL_ALLEGATO))
        {
            IMDB.TblMoveFirst(IMDBDef1.TBL_ALLEGATO);
            break;
        }
    }
    // Rewinds the result set so the panel starts on its first row.
    IMDB.TblMoveFirst(IMDBDef1.PQRY_ALLEGATO1_RS);
}
#line default

    #endregion

    #region Form_Activate
    public override void Form_Activate()
    {
    }
    #endregion

    #region Form_Deactivate
    public override void Form_Deactivate(IDVariant Cancel)
    {
    }
    #endregion

    #region IntEndModal
    /// <summary>
    /// Empty, so Cancel keeps the value EndModal created it with.
    /// </summary>
    void IntEndModal(IDVariant LookupForm, IDVariant Result, IDVariant Cancel)
    {
    }
    #endregion

    #region 
    public override void OnChangeDocument(IDDocument OldDocument)
    {
    }
    #endregion

    #region 
    public override void OnSendMessage(IDVariant Message, WebForm Sender, IDDocument Doc, IDVariant Par1, IDVariant Par2, IDVariant Par3, IDVariant Par4)
    {
    }
    #endregion

    #region PAN_ALLEGATO_OnPanelCommand
    /// <summary>
    /// Forwards panel commands to the entry point, with PAN_ALLEGATO as the source.
    /// </summary>
    void PAN_ALLEGATO_OnPanelCommand(IDVariant Command, IDVariant Cancel, IDVariant UserOperation)
    {
        MainFrm.OnPanelCommand(PAN_ALLEGATO, Command, Cancel, UserOperation);
    }
    #endregion

    #region PAN_ALLEGATO_CellActivated
    void PAN_ALLEGATO_CellActivated(IDVariant ColIndex, IDVariant Cancel)
    {
        // The "Torna indietro" and "Aggiorna" buttons. Setting Cancel stops the panel's default
        // cell activation once the click has been handled here.
        if (ColIndex.eq(PFL_ALLEGATO_BOTTONINDIET))
        {
            // Records which panel and field were activated before the button code runs.
            IdxPanelActived = PAN_ALLEGATO.FrIndex;
            IdxFieldActived = ColIndex.intValue();
            BottoneIndietro();
            Cancel.set(IDVariant.TRUE);
        }
        if (ColIndex.eq(PFL_ALLEGATO_BOTTONAGGIOR))
        {
            IdxPanelActived = PAN_ALLEGATO.FrIndex;
            IdxFieldActived = ColIndex.intValue();
            BottoneAggiorna();
            Cancel.set(IDVariant.TRUE);
        }
    }
    #endregion

    #region PAN_ALLEGATO_ValidateCell
    void PAN_ALLEGATO_ValidateCell(IDVariant ColIndex, IDVariant CellModified, IDVariant Cancel, IDVariant FldWasModified, IDVariant RowWasModified, IDVariant IsInsert)
    {
    }
    #endregion

    #region PAN_ALLEGATO_ValidateRow
    void PAN_ALLEGATO_ValidateRow(IDVariant Cancel)
    {
    }
    #endregion

    #region PAN_ALLEGATO_Init
    /// <summary>
    /// Declares five fields with SetSize(2, 5), then sets their images, headers, tooltips, styles
    /// and flags. The calls follow the order of the PFL_ALLEGATO_ constants. The two SetSize calls
    /// with 0 declare no entries for those kinds.
    /// </summary>
    void PAN_ALLEGATO_Init()
    {
        PAN_ALLEGATO.SetSize(0, 0);
        PAN_ALLEGATO.SetSize(1, 0);
        PAN_ALLEGATO.SetSize(2, 5);
        PAN_ALLEGATO.SetRTCGuid(2, PFL_ALLEGATO_ICONA, "A6C3E7A5-53E5-4221-BAA1-94A11FBD97C8");
        PAN_ALLEGATO.set_Header(2, PFL_ALLEGATO_ICONA, "");
        PAN_ALLEGATO.set_VisualStyle(2, PFL_ALLEGATO_ICONA, 24);
        PAN_ALLEGATO.SetImage(2, PFL_ALLEGATO_ICONA, 0, "foglia 48x48 immagine 60x60.gif", false);
        PAN_ALLEGATO.SetFlags(2, PFL_ALLEGATO_ICONA, 393219, -1);
        PAN_ALLEGATO.SetRTCGuid(2, PFL_ALLEGATO_BENVENUTO, "C25804E3-C92D-461D-A7F7-B38D1E2CECF7");
        // This header text is also field 1's text, which ApriPer later reformats with the
        // application name.
        PAN_ALLEGATO.set_Header(2, PFL_ALLEGATO_BENVENUTO, "Questa videata permette di aggiornare l'applicazione caricando un file ZIP prodotto da Instant Developer.");
        PAN_ALLEGATO.set_VisualStyle(2, PFL_ALLEGATO_BENVENUTO, 24);
        PAN_ALLEGATO.SetFlags(2, PFL_ALLEGATO_BENVENUTO, 393219, -1);
        PAN_ALLEGATO.SetRTCGuid(2, PFL_ALLEGATO_FILEZIP, "BB39473D-27A2-4F41-924E-D604525F2E6E");
        PAN_ALLEGATO.set_Header(2, PFL_ALLEGATO_FILEZIP, "File ZIP");
        PAN_ALLEGATO.set_ToolTip(2, PFL_ALLEGATO_FILEZIP, "Archivio ZIP contenente gli aggiornamenti");
        PAN_ALLEGATO.set_VisualStyle(2, PFL_ALLEGATO_FILEZIP, 19);
        PAN_ALLEGATO.SetFlags(2, PFL_ALLEGATO_FILEZIP, 17043459, -1);
        PAN_ALLEGATO.SetRTCGuid(2, PFL_ALLEGATO_BOTTONINDIET, "97BBEDE1-A782-4171-BC01-8AE2A2783EC0");
        PAN_ALLEGATO.set_Header(2, PFL_ALLEGATO_BOTTONINDIET, "Torna indietro");
        PAN_ALLEGATO.set_ToolTip(2, PFL_ALLEGATO_BOTTONINDIET, "Premi questo tasto per tornare all'elenco delle applicazioni");
        PAN_ALLEGATO.set_VisualStyle(2, PFL_ALLEGATO_BOTTONINDIET, 17);
        PAN_ALLEGATO.SetImage(2, PFL_ALLEGATO_BOTTONINDIET, 0, "btn96_sm.gif", true);
        PAN_ALLEGATO.SetFlags(2, PFL_ALLEGATO_BOTTONINDIET, 17043459, -1);
        PAN_ALLEGATO.SetRTCGuid(2, PFL_ALLEGATO_BOTTONAGGIOR, "70844810-C70C-4406-8572-569C5273B59A");
        PAN_ALLEGATO.set_Header(2, PFL_ALLEGATO_BOTTONAGGIOR, "Aggiorna");
        PAN_ALLEGATO.set_ToolTip(2, PFL_ALLEGATO_BOTTONAGGIOR, "Premi questo tasto per aggiornare l'applicazione");
        PAN_ALLEGATO.set_VisualStyle(2, PFL_ALLEGATO_BOTTONAGGIOR, 17);
        PAN_ALLEGATO.SetImage(2, PFL_ALLEGATO_BOTTONAGGIOR, 0, "btn96_sm.gif", true);
        // PAN_ALLEGATO_AfterBlobUpdate later sets or clears the bit with value 2 of these flags,
        // depending on the upload.
        PAN_ALLEGATO.SetFlags(2, PFL_ALLEGATO_BOTTONAGGIOR, 17043457, -1);
    }
    #endregion

    #region PAN_ALLEGATO_InitFields
    /// <summary>
    /// Positions each field in two layouts, chosen by the third argument 0 or 1, with header size
    /// and row count for each. Only the ZIP field is bound to a column, A.FILEZIPALLEG, using the
    /// same parameters as the IMDB field. The other four fields get -1 and an empty column name.
    /// </summary>
    void PAN_ALLEGATO_InitFields()
    {
        PAN_ALLEGATO.SetRect(2, PFL_ALLEGATO_ICONA, 0, 4, 20, 48, 56, 1, 1);
        PAN_ALLEGATO.SetHeaderSize(2, PFL_ALLEGATO_ICONA, 0, 0);
        PAN_ALLEGATO.SetNumRow(2, PFL_ALLEGATO_ICONA, 0, 3);
        PAN_ALLEGATO.SetRect(2, PFL_ALLEGATO_ICONA, 1, 20, 20, 48, 56, 1, 1);
        PAN_ALLEGATO.SetHeaderSize(2, PFL_ALLEGATO_ICONA, 1, 0);
        PAN_ALLEGATO.SetNumRow(2, PFL_ALLEGATO_ICONA, 1, 3);
        PAN_ALLEGATO.SetFieldPage(PFL_ALLEGATO_ICONA, -1, -1);
        PAN_ALLEGATO.SetFieldPanel(PFL_ALLEGATO_ICONA, -1, "", "ICONA", 0, 0, 0, -13997);
        PAN_ALLEGATO.SetRect(2, PFL_ALLEGATO_BENVENUTO, 0, 64, 24, 520, 52, 1, 1);
        PAN_ALLEGATO.SetHeaderSize(2, PFL_ALLEGATO_BENVENUTO, 0, 0);
        PAN_ALLEGATO.SetNumRow(2, PFL_ALLEGATO_BENVENUTO, 0, 3);
        PAN_ALLEGATO.SetRect(2, PFL_ALLEGATO_BENVENUTO, 1, 80, 20, 520, 56, 1, 1);
        PAN_ALLEGATO.SetHeaderSize(2, PFL_ALLEGATO_BENVENUTO, 1, 0);
        PAN_ALLEGATO.SetNumRow(2, PFL_ALLEGATO_BENVENUTO, 1, 3);
        PAN_ALLEGATO.SetFieldPage(PFL_ALLEGATO_BENVENUTO, -1, -1);
        PAN_ALLEGATO.SetFieldPanel(PFL_ALLEGATO_BENVENUTO, -1, "", "BENVENUTO", 0, 0, 0, -13997);
        PAN_ALLEGATO.SetRect(2, PFL_ALLEGATO_FILEZIP, 0, 4, 164, 128, 24, 1, 2);
        PAN_ALLEGATO.SetHeaderSize(2, PFL_ALLEGATO_FILEZIP, 0, 80);
        PAN_ALLEGATO.SetNumRow(2, PFL_ALLEGATO_FILEZIP, 0, 1);
        PAN_ALLEGATO.SetAbbrHeader(2, PFL_ALLEGATO_FILEZIP, 0, "File ZIP");
        PAN_ALLEGATO.SetRect(2, PFL_ALLEGATO_FILEZIP, 1, 20, 92, 472, 160, 1, 1);
        PAN_ALLEGATO.SetHeaderSize(2, PFL_ALLEGATO_FILEZIP, 1, 64);
        PAN_ALLEGATO.SetNumRow(2, PFL_ALLEGATO_FILEZIP, 1, 9);
        PAN_ALLEGATO.SetAbbrHeader(2, PFL_ALLEGATO_FILEZIP, 1, "File ZIP");
        PAN_ALLEGATO.SetFieldPage(PFL_ALLEGATO_FILEZIP, -1, -1);
        // Column index 0 here links the field to the table's only field, FILEZIPALLEG.
        PAN_ALLEGATO.SetFieldPanel(PFL_ALLEGATO_FILEZIP, 0, "A.FILEZIPALLEG", "FILEZIPALLEG", 10, Int32.MinValue, 0, -13997);
        PAN_ALLEGATO.SetRect(2, PFL_ALLEGATO_BOTTONINDIET, 0, 484, 496, 112, 32, 1, 1);
        PAN_ALLEGATO.SetHeaderSize(2, PFL_ALLEGATO_BOTTONINDIET, 0, 0);
        PAN_ALLEGATO.SetNumRow(2, PFL_ALLEGATO_BOTTONINDIET, 0, 2);
        PAN_ALLEGATO.SetRect(2, PFL_ALLEGATO_BOTTONINDIET, 1, 88, 264, 96, 20, 1, 1);
        PAN_ALLEGATO.SetHeaderSize(2, PFL_ALLEGATO_BOTTONINDIET, 1, 0);
        PAN_ALLEGATO.SetNumRow(2, PFL_ALLEGATO_BOTTONINDIET, 1, 1);
        PAN_ALLEGATO.SetFieldPage(PFL_ALLEGATO_BOTTONINDIET, -1, -1);
        PAN_ALLEGATO.SetFieldPanel(PFL_ALLEGATO_BOTTONINDIET, -1, "", "BOTTONINDIET", 0, 0, 0, -13997);
        PAN_ALLEGATO.SetRect(2, PFL_ALLEGATO_BOTTONAGGIOR, 0, 492, 504, 112, 32, 1, 1);
        PAN_ALLEGATO.SetHeaderSize(2, PFL_ALLEGATO_BOTTONAGGIOR, 0, 0);
        PAN_ALLEGATO.SetNumRow(2, PFL_ALLEGATO_BOTTONAGGIOR, 0, 2);
        PAN_ALLEGATO.SetRect(2, PFL_ALLEGATO_BOTTONAGGIOR, 1, 204, 264, 96, 20, 1, 1);
        PAN_ALLEGATO.SetHeaderSize(2, PFL_ALLEGATO_BOTTONAGGIOR, 1, 0);
        PAN_ALLEGATO.SetNumRow(2, PFL_ALLEGATO_BOTTONAGGIOR, 1, 1);
        PAN_ALLEGATO.SetFieldPage(PFL_ALLEGATO_BOTTONAGGIOR, -1, -1);
        PAN_ALLEGATO.SetFieldPanel(PFL_ALLEGATO_BOTTONAGGIOR, -1, "", "BOTTONAGGIOR", 0, 0, 0, -13997);
    }
    #endregion

    #region PAN_ALLEGATO_InitQueries
    /// <summary>
    /// Binds the panel to PQRY_ALLEGATO1, and query 0 to PQRY_ALLEGATO1_RS over TBL_ALLEGATO. It
    /// ties the ZIP field to FLD_ALLEGATO_FILEZIPALLEG and names ALLEGATO as master table. This
    /// requires the IMDB built in SetMainFrm or SetSubMainFrm.
    /// </summary>
    void PAN_ALLEGATO_InitQueries()
    {
        PAN_ALLEGATO.SetSize(3, 1);
        PAN_ALLEGATO.SetIMDB(IMDB, IMDBDef1.PQRY_ALLEGATO1);
        PAN_ALLEGATO.set_SetString(-1, "Allegato");
        PAN_ALLEGATO.SetQueryIMDB(0, IMDBDef1.PQRY_ALLEGATO1_RS, IMDBDef1.TBL_ALLEGATO);
        // Forces the next UpdateControls to rebuild the result set, whether or not the table
        // changed.
        JustLoaded = true;
        PAN_ALLEGATO.SetFieldPrimaryIndex(PFL_ALLEGATO_FILEZIP, IMDBDef1.FLD_ALLEGATO_FILEZIPALLEG);
        PAN_ALLEGATO.SetMasterTable(0, "ALLEGATO");
        // With the panel still in PNL_NEW from Init, runs FIND then FETCH with list QBE disabled.
        // The saved iUseListQBE is restored afterwards, so the setting only covers these two
        // commands.
        if (PAN_ALLEGATO.Status() == PanelState.PNL_NEW )
        {
            Int32 UseListQBE = PAN_ALLEGATO.iUseListQBE;
            PAN_ALLEGATO.iUseListQBE = PanelFlag.PFL_QBE_DISABLED ;
            PAN_ALLEGATO.PanelCommand(PanelCommand.PNL_FIND );
            PAN_ALLEGATO.PanelCommand(PanelCommand.PNL_FETCH );
            PAN_ALLEGATO.iUseListQBE = UseListQBE;
        }
    }
    #endregion

    #region ValidateCell
    /// <summary>
    /// Routes validation only for PAN_ALLEGATO, to a handler with an empty body. Events from any
    /// other panel are ignored.
    /// </summary>
    public override void ValidateCell(
        com.obrivia.ids.IDPanel SrcObj, 
        com.obrivia.IDVariant ColIndex, 
        com.obrivia.IDVariant CellModified, 
        com.obrivia.IDVariant Cancel, 
        com.obrivia.IDVariant FldWasModified, 
        com.obrivia.IDVariant RowWasModified, 
        com.obrivia.IDVariant IsInsert
    )
    {
        if (SrcObj == PAN_ALLEGATO)
        {
            PAN_ALLEGATO_ValidateCell(ColIndex, CellModified, Cancel, FldWasModified, RowWasModified, IsInsert);
        }
    }
    #endregion

    #region ValidateRow
    /// <summary>
    /// Same routing for row validation; the PAN_ALLEGATO handler is empty, so Cancel stays as
    /// passed.
    /// </summary>
    public override void ValidateRow(
        com.obrivia.ids.IDPanel SrcObj, 
        com.obrivia.IDVariant Cancel
    )
    {
        if (SrcObj == PAN_ALLEGATO)
        {
            PAN_ALLEGATO_ValidateRow(Cancel);
        }
    }
    #endregion

    #region DynamicProperties
    /// <summary>
    /// No dynamic properties are computed. The Aggiorna flag changes only in the upload handler.
    /// </summary>
    public override void DynamicProperties(IDPanel SrcObj)
    {
    }
    #endregion

    #region CellActivated
    /// <summary>
    /// Button clicks on PAN_ALLEGATO reach PAN_ALLEGATO_CellActivated. That method sets Cancel
    /// after handling Torna indietro or Aggiorna.
    /// </summary>
    public override void CellActivated(
        IDPanel SrcObj, 
        IDVariant ColIndex, 
        IDVariant Cancel
    )
    {
        if (SrcObj == PAN_ALLEGATO)
        {
            PAN_ALLEGATO_CellActivated(ColIndex, Cancel);
        }
    }
    #endregion

    #region OnChangePage
    public override void OnChangePage(
        IDPanel SrcObj, 
        IDVariant NewPage, 
        IDVariant Cancel
    )
    {
    }
    #endregion

    #region OnChangeLayout
    public override void OnChangeLayout(
        IDPanel SrcObj, 
        IDVariant NewLayout, 
        IDVariant Cancel
    )
    {
    }
    #endregion

    #region OnChangeRow
    public override void OnChangeRow(
        IDPanel SrcObj
    )
    {
    }
    #endregion

    #region OnSelectingRow
    public override void OnSelectingRow(
        IDPanel SrcObj
    )
    {
    }
    #endregion

    #region OnSorting
    public override void OnSorting(
        IDPanel SrcObj, 
        IDVariant FldIdx, 
        IDVariant Cancel
    )
    {
    }
    #endregion

    #region OnChangeSelection
    public override void OnChangeSelection(
        IDPanel SrcObj, 
        IDVariant NewVal, 
        IDVariant Final, 
        IDVariant Cancel
    )
    {
    }
    #endregion

    #region OnChangeLocking
    public override void OnChangeLocking(
        IDPanel SrcObj, 
        IDVariant NewLocking, 
        IDVariant Cancel
    )
    {
    }
    #endregion

    #region OnChangeStatus
    public override void OnChangeStatus(
        IDPanel SrcObj, 
        IDVariant OldStatus
    )
    {
    }
    #endregion

    #region OnPanelCommand
    /// <summary>
    /// Commands from PAN_ALLEGATO are passed on to the entry point; others are dropped.
    /// </summary>
    public override void OnPanelCommand(
        IDPanel SrcObj, 
        IDVariant Command, 
        IDVariant Cancel, 
        IDVariant UserOp
    )
    {
        if (SrcObj == PAN_ALLEGATO)
        {
            PAN_ALLEGATO_OnPanelCommand(Command, Cancel, UserOp);
        }
    }
    #endregion

    #region BeforeFind
    public override void BeforeFind(
        IDPanel SrcObj, 
        IDVariant Cancel
    )
    {
    }
    #endregion

    #region BeforeInsert
    public override void BeforeInsert(
        IDPanel SrcObj, 
        IDVariant Cancel
    )
    {
    }
    #endregion

    #region BeforeUpdate
    public override void BeforeUpdate(
        IDPanel SrcObj, 
        IDVariant Cancel
    )
    {
    }
    #endregion

    #region BeforeBlobUpdate
    /// <summary>
    /// Routes the pre-upload event so the file path is recorded as ORIGZIP before the blob is
    /// stored.
    /// </summary>
    public override void BeforeBlobUpdate(
        IDPanel SrcObj, 
        IDVariant Cancel, 
        IDVariant Column, 
        IDVariant Size, 
        IDVariant Extension, 
        IDVariant FilePath
    )
    {
        if (SrcObj == PAN_ALLEGATO)
        {
            PAN_ALLEGATO_BeforeBlobUpdate(Cancel, Column, Size, Extension, FilePath);
        }
    }
    #endregion

    #region BeforeDelete
    public override void BeforeDelete(
        IDPanel SrcObj, 
        IDVariant Cancel
    )
    {
    }
    #endregion

    #region AfterInsert
    public override void AfterInsert(
        IDPanel SrcObj
    )
    {
    }
    #endregion

    #region AfterUpdate
    public override void AfterUpdate(
        IDPanel SrcObj
    )
    {
    }
    #endregion

    #region AfterBlobUpdate
    /// <summary>
    /// Routes the post-upload event, which runs the ZIP extension check and updates the Aggiorna
    /// flag bit.
    /// </summary>
    public override void AfterBlobUpdate(
        IDPanel SrcObj, 
        IDVariant Column, 
        IDVariant Size, 
        IDVariant Extension
    )
    {
        if (SrcObj == PAN_ALLEGATO)
        {
            PAN_ALLEGATO_AfterBlobUpdate(Column, Size, Extension);
        }
    }
    #endregion

    #region AfterDelete
    public override void AfterDelete(
        IDPanel SrcObj
    )
    {
    }
    #endregion

    #region AfterFind
    public override void AfterFind(
        IDPanel SrcObj, 
        IDVariant CmdFind
    )
    {
    }
    #endregion

    #region BeforeCommit
    public override void BeforeCommit(
        IDPanel SrcObj, 
        IDVariant Cancel
    )
    {
    }
    #endregion

    #region AfterCommit
    public override void AfterCommit(
        IDPanel SrcObj, 
        IDVariant RowUpdated, 
        IDVariant RowError
    )
    {
    }
    #endregion

    #region OnDBError
    public override void OnDBError(
        IDPanel SrcObj, 
        IDVariant Cancel, 
        IDVariant Skip, 
        IDVariant ErrNum, 
        IDVariant ErrMsg, 
        IDVariant NativeErrNum, 
        IDVariant PanOp, 
        IDDocument Doc
    )
    {
    }
    #endregion

    #region OnDownloadBlob
    /// <summary>
    /// Downloads from the ZIP field get no special handling; Cancel and the file details stay as
    /// passed.
    /// </summary>
    public override void OnDownloadBlob(
        IDPanel SrcObj, 
        IDVariant Cancel, 
        IDVariant Column, 
        IDVariant Size, 
        IDVariant Extension, 
        IDVariant Inline, 
        IDVariant Filename, 
        IDVariant MimeType
    )
    {
    }
    #endregion

    #region OnPrint
    public override void OnPrint(
        IDPanel SrcObj, 
        IDVariant Cancel, 
        IDVariant Dest, 
        IDVariant SetWC
    )
    {
    }
    #endregion

    #region TabClick
    public override void TabClick(
        OTabView SrcObj, 
        IDVariant PreviousPage, 
        IDVariant Cancel
    )
    {
    }
    #endregion

    #region NodeClick
    /// <summary>
    /// The form holds no tree, so this and the other tree handlers below have empty bodies.
    /// </summary>
    public override void NodeClick(
        ATree SrcObj, 
        ATreeNode Node
    )
    {
    }
    #endregion

    #region OnTreeDropNode
    public override void OnTreeDropNode(
        ATree SrcObj, 
        IDVariant SourceHash, 
        IDVariant SourceTreeIndex, 
        IDVariant DestinationHash, 
        IDVariant ShiftKey, 
        IDVariant AltKey, 
        IDVariant ControlKey
    )
    {
    }
    #endregion

    #region OnTreeExpandNode
    public override void OnTreeExpandNode(
        ATree SrcObj, 
        IDVariant HashKey, 
        IDVariant Cancel
    )
    {
    }
    #endregion

    #region OnTreeActivateNode
    public override void OnTreeActivateNode(
        ATree SrcObj, 
        IDVariant HashKey, 
        IDVariant Cancel
    )
    {
    }
    #endregion

    #region OnTreeChangeSelNode
    public override void OnTreeChangeSelNode(
        ATree SrcObj, 
        IDVariant HashKey, 
        IDVariant Selected, 
        IDVariant Cancel, 
        IDVariant Final
    )
    {
    }
    #endregion

    #region OnTreeDropDoc
    public override void OnTreeDropDoc(
        ATree SrcObj, 
        IDDocument SourceDoc, 
        IDDocument DestDoc, 
        IDVariant ShiftKey, 
        IDVariant AltKey, 
        IDVariant ControlKey, 
        IDVariant Cancel
    )
    {
    }
    #endregion

    #region OnTreeExpandDoc
    public override void OnTreeExpandDoc(
        ATree SrcObj, 
        IDDocument Doc, 
        IDVariant Cancel
    )
    {
    }
    #endregion

    #region OnTreeActivateDoc
    public override void OnTreeActivateDoc(
        ATree SrcObj, 
        IDDocument Doc, 
        IDVariant Cancel
    )
    {
    }
    #endregion

    #region OnTreeChangeSelDoc
    public override void OnTreeChangeSelDoc(
        ATree SrcObj, 
        IDDocument Doc, 
        IDVariant Selected, 
        IDVariant Cancel, 
        IDVariant Final
    )
    {
    }
    #endregion

    #region OnFormattingSection
    /// <summary>
    /// No book frame exists here, so the book formatting and box events below do nothing.
    /// </summary>
    public override void OnFormattingSection(
        com.obrivia.ids.OBook SrcObj, 
        Int32 SectionID
    )
    {
    }
    #endregion

    #region OnAfterFormattingSection
    public override void OnAfterFormattingSection(
        OBook SrcObj, 
        Int32 SectionID
    )
    {
    }
    #endregion

    #region OnFormattingPage
    public override void OnFormattingPage(
        OBook SrcObj, 
        Int32 PageID
    )
    {
    }
    #endregion

    #region OnChangingSpan
    public override void OnChangingSpan(
        OBook SrcObj, 
        Int32 SpanIdx, 
        IDVariant OldVal, 
        IDVariant NewVal, 
        IDVariant Cancel
    )
    {
    }
    #endregion

    #region OnBoxDrop
    public override void OnBoxDrop(
        OBook SrcObj, 
        IDVariant SrcBoxIdx, 
        IDVariant DstBoxIdx
    )
    {
    }
    #endregion

    #region OnBoxTransform
    public override void OnBoxTransform(
        OBook SrcObj, 
        IDVariant BoxIdx, 
        IDVariant NewX, 
        IDVariant NewY, 
        IDVariant NewW, 
        IDVariant NewH, 
        IDVariant Cancel
    )
    {
    }
    #endregion

    #region OnConnecting
    public override void OnConnecting(
        OBook SrcObj, 
        IDConnection DBConn
    )
    {
    }
    #endregion

    #region Activated
    public override void Activated(
        OBook SrcObj, 
        Int32 ObjID, 
        string BoxName
    )
    {
    }
    #endregion

    #region OnIMDBUpdate
    public override void OnIMDBUpdate(
        OBook SrcObj, 
        Int32 ReportIdx
    )
    {
    }
    #endregion

    #region OnPreview
    public override void OnPreview(
        OBook SrcObj
    )
    {
    }
    #endregion

    #region OnOpenPopup
    /// <summary>
    /// The form defines no command sets, so popup, command-set and drag events are left unhandled.
    /// </summary>
    public override void OnOpenPopup(
        ACommand SrcObj, 
        IDVariant Direction, 
        IDVariant Cancel
    )
    {
    }
    #endregion

    #region OnCmdSetCommand
    public override void OnCmdSetCommand(
        ACommand SrcObj, 
        IDVariant CmdIdx, 
        IDVariant ChildIdx, 
        IDVariant Cancel
    )
    {
    }
    #endregion

    #region OnCmdSetGeneralDrag
    public override void OnCmdSetGeneralDrag(
        ACommand SrcObj, 
        IDVariant DragInfo, 
        IDVariant CmdIdx, 
        IDVariant ChildIdx
    )
    {
    }
    #endregion

    #region OnCmdSetGeneralDrop
    public override void OnCmdSetGeneralDrop(
        ACommand SrcObj, 
        IDVariant DragInfo, 
        IDVariant CmdIdx, 
        IDVariant ChildIdx
    )
    {
    }
    #endregion

    #region OnChangeCollapse
    /// <summary>
    /// Frame collapse, graph and toolbar events need no handling for the single fixed panel.
    /// </summary>
    public override void OnChangeCollapse(
        WebFrame SrcObj, 
        IDVariant Collapse, 
        IDVariant Cancel
    )
    {
    }
    #endregion

    #region OnGraphClick
    public override void OnGraphClick(
        WebFrame SrcObj, 
        IDVariant NumSerie, 
        IDVariant NumPoint
    )
    {
    }
    #endregion

    #region OnGraphOptions
    public override void OnGraphOptions(
        WebFrame SrcObj, 
        IDVariant Options
    )
    {
    }
    #endregion

    #region OnRenderToolbar
    public override void OnRenderToolbar(
        WebFrame SrcObj, 
        IDVariant CmdIdx, 
        IDVariant Visible
    )
    {
    }
    #endregion

    #region OnBookCommand
    public override void OnBookCommand(
        OBook SrcObj, 
        IDVariant Command, 
        IDVariant Cancel, 
        IDVariant UserOp
    )
    {
    }
    #endregion

    #region OnCmdSetChangeExpand
    public override void OnCmdSetChangeExpand(
        ACommand SrcObj, 
        IDVariant Expand, 
        IDVariant Cancel
    )
    {
    }
    #endregion

    #region OnTreeChangeExpandNode
    public override void OnTreeChangeExpandNode(
        ATree SrcObj, 
        IDVariant HashKey, 
        IDVariant Expanded, 
        IDVariant Cancel
    )
    {
    }
    #endregion

    #region OnTreeChangeExpandDoc
    public override void OnTreeChangeExpandDoc(
        ATree SrcObj, 
        IDDocument Doc, 
        IDVariant Expanded, 
        IDVariant Cancel
    )
    {
    }
    #endregion

    #region OnMouseClick
    /// <summary>
    /// Mouse clicks on the panel are not intercepted; the buttons are handled through CellActivated
    /// instead.
    /// </summary>
    public override void OnMouseClick(
        IDPanel SrcObj, 
        IDVariant btn, 
        IDVariant x, 
        IDVariant y, 
        IDVariant xb, 
        IDVariant yb, 
        IDVariant c, 
        IDVariant r, 
        IDVariant cancel
    )
    {
    }
    #endregion

    #region OnMouseDoubleClick
    public override void OnMouseDoubleClick(
        IDPanel SrcObj, 
        IDVariant btn, 
        IDVariant x, 
        IDVariant y, 
        IDVariant xb, 
        IDVariant yb, 
        IDVariant c, 
        IDVariant r, 
        IDVariant cancel
    )
    {
    }
    #endregion

    #region OnMouseClick
    public override void OnMouseClick(
        OBook SrcObj, 
        IDVariant btn, 
        IDVariant x, 
        IDVariant y, 
        IDVariant xb, 
        IDVariant yb, 
        IDVariant boxid, 
        IDVariant cancel
    )
    {
    }
    #endregion

    #region OnMouseDoubleClick
    public override void OnMouseDoubleClick(
        OBook SrcObj, 
        IDVariant btn, 
        IDVariant x, 
        IDVariant y, 
        IDVariant xb, 
        IDVariant yb, 
        IDVariant boxid, 
        IDVariant cancel
    )
    {
    }
    #endregion

    #region OnMouseClick
    public override void OnMouseClick(
        ATree SrcObj, 
        IDVariant btn, 
        IDVariant x, 
        IDVariant y, 
        IDVariant xb, 
        IDVariant yb, 
        IDVariant nodehash, 
        IDDocument doc, 
        IDVariant cancel
    )
    {
    }
    #endregion

    #region OnMouseDoubleClick
    public override void OnMouseDoubleClick(
        ATree SrcObj, 
        IDVariant btn, 
        IDVariant x, 
        IDVariant y, 
        IDVariant xb, 
        IDVariant yb, 
        IDVariant nodehash, 
        IDDocument doc, 
        IDVariant cancel
    )
    {
    }
    #endregion

    #region OnMouseClick
    public override void OnMouseClick(
        AGraph SrcObj, 
        IDVariant btn, 
        IDVariant x, 
        IDVariant y, 
        IDVariant xb, 
        IDVariant yb, 
        IDVariant numserie, 
        IDVariant recordselected, 
        IDVariant cancel
    )
    {
    }
    #endregion

    #region OnMouseDoubleClick
    public override void OnMouseDoubleClick(
        AGraph SrcObj, 
        IDVariant btn, 
        IDVariant x, 
        IDVariant y, 
        IDVariant xb, 
        IDVariant yb, 
        IDVariant numserie, 
        IDVariant recordselected, 
        IDVariant cancel
    )
    {
    }
    #endregion

    #region OnMouseClick
    public override void OnMouseClick(
        OTabView SrcObj, 
        IDVariant btn, 
        IDVariant x, 
        IDVariant y, 
        IDVariant xb, 
        IDVariant yb, 
        IDVariant tabid, 
        IDVariant cancel
    )
    {
    }
    #endregion

    #region OnMouseDoubleClick
    public override void OnMouseDoubleClick(
        OTabView SrcObj, 
        IDVariant btn, 
        IDVariant x, 
        IDVariant y, 
        IDVariant xb, 
        IDVariant yb, 
        IDVariant tabid, 
        IDVariant cancel
    )
    {
    }
    #endregion

    #region OnReorderColum
    /// <summary>
    /// Column reorder and resize events are ignored because the panel's layout is fixed in
    /// PAN_ALLEGATO_InitFields.
    /// </summary>
    public override void OnReorderColum(
        IDPanel SrcObj, 
        IDVariant sourcefield, 
        IDVariant targetfield
    )
    {
    }
    #endregion

    #region OnResizeColum
    public override void OnResizeColum(
        IDPanel SrcObj, 
        IDVariant sourcefield, 
        IDVariant oldwidth
    )
    {
    }
    #endregion

    #region OnGenericDrag
    /// <summary>
    /// Generic drag and drop is not used on any of the form's objects.
    /// </summary>
    public override void OnGenericDrag(
        IDPanel SrcObj, 
        IDVariant draginfo, 
        IDVariant button, 
        IDVariant colidx
    )
    {
    }
    #endregion

    #region OnGenericDrop
    public override void OnGenericDrop(
        IDPanel SrcObj, 
        IDVariant draginfo, 
        IDVariant cancel, 
        IDVariant button, 
        IDVariant x, 
        IDVariant y, 
        IDVariant xb, 
        IDVariant yb, 
        IDVariant colidx, 
        IDVariant rownum, 
        IDDocument doc
    )
    {
    }
    #endregion

    #region OnGenericDrag
    public override void OnGenericDrag(
        ATree SrcObj, 
        IDVariant draginfo, 
        IDVariant button, 
        IDVariant hashkey
    )
    {
    }
    #endregion

    #region OnGenericDrop
    public override void OnGenericDrop(
        ATree SrcObj, 
        IDVariant draginfo, 
        IDVariant cancel, 
        IDVariant button, 
        IDVariant x, 
        IDVariant y, 
        IDVariant xb, 
        IDVariant yb, 
        IDVariant hashkey, 
        IDDocument doc
    )
    {
    }
    #endregion

    #region OnGenericDrag
    public override void OnGenericDrag(
        OBook SrcObj, 
        IDVariant draginfo, 
        IDVariant button, 
        IDVariant boxid
    )
    {
    }
    #endregion

    #region OnGenericDrop
    public override void OnGenericDrop(
        OBook SrcObj, 
        IDVariant draginfo, 
        IDVariant cancel, 
        IDVariant button, 
        IDVariant x, 
        IDVariant y, 
        IDVariant xb, 
        IDVariant yb, 
        IDVariant boxid
    )
    {
    }
    #endregion

    #region OnGenericDrag
    public override void OnGenericDrag(
        OTabView SrcObj, 
        IDVariant draginfo, 
        IDVariant button, 
        IDVariant pageindex
    )
    {
    }
    #endregion

    #region OnGenericDrop
    public override void OnGenericDrop(
        OTabView SrcObj, 
        IDVariant draginfo, 
        IDVariant cancel, 
        IDVariant button, 
        IDVariant x, 
        IDVariant y, 
        IDVariant xb, 
        IDVariant yb, 
        IDVariant pageindex
    )
    {
    }
    #endregion

    #region OnExpandingGroup
    public override void OnExpandingGroup(
        IDPanel SrcObj, 
        IDVariant expanded, 
        IDVariant userOperation
    )
    {
    }
    #endregion

    #region OnChangeGroupCollapse
    public override void OnChangeGroupCollapse(
        IDPanel SrcObj, 
        IDVariant GrpIndex
    )
    {
    }
    #endregion

    #region OnShowMultipleSelection
    public override void OnShowMultipleSelection(
        IDPanel SrcObj, 
        IDVariant NewValue, 
        IDVariant Cancel, 
        IDVariant UserOperation
    )
    {
    }
    #endregion

    #region OnChangeTextSelection
    public override void OnChangeTextSelection(
        IDPanel SrcObj, 
        IDVariant Field, 
        IDVariant OldSelectionStart, 
        IDVariant OldSelectionEnd
    )
    {
    }
    #endregion

    #region OnFocus
    /// <summary>
    /// Focus and text-selection changes need no reaction; the only upload logic sits in the blob
    /// handlers.
    /// </summary>
    public override void OnFocus(
        IDPanel SrcObj, 
        IDVariant Field, 
        IDVariant GotFocus
    )
    {
    }
    #endregion

    #region OnFrameKeyPress
    public override void OnFrameKeyPress(
        WebFrame SrcObj, 
        IDVariant KeySet, 
        IDVariant KeyCode, 
        IDVariant Skip
    )
    {
    }
    #endregion

    #region OnGetLKE
    /// <summary>
    /// Lookup requests are ignored, since no field of PAN_ALLEGATO has a lookup.
    /// </summary>
    public override void OnGetLKE(
        IDPanel SrcObj, 
        IDCachedRowSet RS, 
        IDVariant ntry, 
        IDVariant nullv, 
        IDVariant bskip, 
        IDVariant bcancel, 
        IDVariant fldindex
    )
    {
    }
    #endregion

    #region OnMouseOver
    public override void OnMouseOver(
        IDPanel SrcObj, 
        IDVariant Field, 
        IDVariant Row
    )
    {
    }
    #endregion

    #region OnFieldListVisibilityChanged
    /// <summary>
    /// Field list visibility changes are left to the panel's default behaviour.
    /// </summary>
    public override void OnFieldListVisibilityChanged(
        IDPanel SrcObj, 
        IDVariant FieldIndex, 
        IDVariant NewValue, 
        IDVariant Final
    )
    {
    }
    #endregion

}
#pragma warning restore 219, 1591, 1634, 1587
