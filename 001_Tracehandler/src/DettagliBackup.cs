/*
 * Builds a single-record detail form for a Backup document. A panel shows the backup's number,
 * date, label, ZIP path and application version, and four image buttons open the ZIP, go back,
 * save or restore. SetMainFrm or SetSubMainFrm creates a private in-memory table PQRY_BACKUP
 * slaved to the entry point's IMDB. Init then lays out the one frame and its panel and binds the
 * panel to that table under the Backup document class, and ApriPer loads a given Backup into the
 * panel. Clicks on button columns arrive through CellActivated, which routes them by column index
 * to four private handlers that read the panel's current document. The many other overrides are
 * empty event hooks.
 */
using System;
using System.Data.Common;
using System.Text;
using com.obrivia;
using com.obrivia.ids;
using System.Web;
using System.IO;
using com.obrivia.idre;
using com.obrivia.doc;

/// <summary>
/// In this class's code MainFrm and PAN_BACKUP are assigned only in Init, so ApriPer and the button
/// handlers need Init to have run first.
/// </summary>
[System.SerializableAttribute()]
public class DettagliBackup : MyWebForm
{

    /// <summary>
    /// Index of the panel's only group. PAN_BACKUP_Init sizes SF_GROUPS to 1, so this must stay 0.
    /// </summary>
    private const int GRP_BACKUP_DETTAGBACKUP = 0;

    /// <summary>
    /// Field indices 0 to 10 address the panel's SF_FIELDS slots. PAN_BACKUP_Init sizes that list
    /// to 11, so a new field needs a new index and a larger size there.
    /// </summary>
    private const int PFL_BACKUP_ICONA = 0;

    private const int PFL_BACKUP_BENVENUTO = 1;

    /// <summary>
    /// NUMBER, DATE, LABEL, ZIPPATH and VERSION are the only fields bound to query columns in
    /// PAN_BACKUP_InitFields. ICONA and BENVENUTO are static text with no column.
    /// </summary>
    private const int PFL_BACKUP_NUMBER = 2;

    private const int PFL_BACKUP_DATE = 3;

    private const int PFL_BACKUP_LABEL = 4;

    private const int PFL_BACKUP_ZIPPATH = 5;

    /// <summary>
    /// BOTTVAIABACK, BOTTONINDIET, BOTTONCONFER and BOTTONRIPRIS are the button columns that
    /// PAN_BACKUP_CellActivated compares with the clicked ColIndex, so renumbering them changes
    /// which handler runs.
    /// </summary>
    private const int PFL_BACKUP_BOTTVAIABACK = 6;

    private const int PFL_BACKUP_VERSION = 7;

    private const int PFL_BACKUP_BOTTONINDIET = 8;

    private const int PFL_BACKUP_BOTTONCONFER = 9;

    private const int PFL_BACKUP_BOTTONRIPRIS = 10;

    /// <summary>
    /// Index of the panel's single query, sized to 1 in PAN_BACKUP_InitQueries. Both ApriPer and
    /// SetDocumentClass address the query by this index.
    /// </summary>
    private const int PPQRY_BACKUP = 0;

    /// <summary>
    /// Typed entry point, cast from the WebEntryPoint passed to Init. Every handler goes through it
    /// to unload the form, show messages, redirect and report errors.
    /// </summary>
    internal MyWebEntryPoint MainFrm;

    /// <summary>
    /// The sole content of Frames[1]. It is created in Init, and every handler reaches the current
    /// Backup document through its pDocument.
    /// </summary>
    internal com.obrivia.ids.IDPanel PAN_BACKUP;

    /// <summary>
    /// Registers this form's in-memory table definitions on the given IMDB. SetMainFrm and
    /// SetSubMainFrm call it on a freshly created IMDB before linking it to the master.
    /// </summary>
    public static void ImdbInit(com.obrivia.IMDBObj IMDB)
    {
        Init_PQRY_BACKUP(IMDB);
    }

    /// <summary>
    /// Defines table PQRY_BACKUP with five fields and adds a row to it. The field codes set here
    /// must match the column names passed to SetFieldPanel in PAN_BACKUP_InitFields. The text sizes
    /// (2000 for LABEL, 512 for ZIPPATH, 30 for VERSION) repeat the lengths given there, so change
    /// both places together.
    /// </summary>
    private static void Init_PQRY_BACKUP(com.obrivia.IMDBObj IMDB)
    {
        // The field count of 5 equals the number of set_FldCode calls below: NUMBER, LABEL, DATE,
        // ZIPPATH and VERSION.
        IMDB.set_TblNumField(IMDBDef1.PQRY_BACKUP, 5);
        // The table code is the name PAN_BACKUP_InitQueries later passes to SetIMDB to find this
        // table.
        IMDB.set_TblCode(IMDBDef1.PQRY_BACKUP, "PQRY_BACKUP");
        IMDB.set_FldCode(IMDBDef1.PQRY_BACKUP, IMDBDef1.PQSL_BACKUP_NUMBER, "NUMBER");
        IMDB.SetFldParams(IMDBDef1.PQRY_BACKUP, IMDBDef1.PQSL_BACKUP_NUMBER, 1, 9, 0);
        IMDB.set_FldCode(IMDBDef1.PQRY_BACKUP, IMDBDef1.PQSL_BACKUP_LABEL, "LABEL");
        IMDB.SetFldParams(IMDBDef1.PQRY_BACKUP, IMDBDef1.PQSL_BACKUP_LABEL, 5, 2000, 0);
        IMDB.set_FldCode(IMDBDef1.PQRY_BACKUP, IMDBDef1.PQSL_BACKUP_DATE, "DATE");
        IMDB.SetFldParams(IMDBDef1.PQRY_BACKUP, IMDBDef1.PQSL_BACKUP_DATE, 8, 19, 0);
        IMDB.set_FldCode(IMDBDef1.PQRY_BACKUP, IMDBDef1.PQSL_BACKUP_ZIPPATH, "ZIPPATH");
        IMDB.SetFldParams(IMDBDef1.PQRY_BACKUP, IMDBDef1.PQSL_BACKUP_ZIPPATH, 5, 512, 0);
        IMDB.set_FldCode(IMDBDef1.PQRY_BACKUP, IMDBDef1.PQSL_BACKUP_VERSION, "VERSION");
        IMDB.SetFldParams(IMDBDef1.PQRY_BACKUP, IMDBDef1.PQSL_BACKUP_VERSION, 5, 30, 0);
        // The row is added only after all five fields have their codes and parameters.
        IMDB.TblAddNew(IMDBDef1.PQRY_BACKUP, 0);
    }

    /// <summary>
    /// Builds the form's IMDB through SetMainFrm. Init must still be called before the form is
    /// shown or any handler runs.
    /// </summary>
    public DettagliBackup(MyWebEntryPoint w, com.obrivia.IMDBObj imdb)
    {
        SetMainFrm(w, imdb);
    }

    /// <summary>
    /// Replaces the form's IMDB with a new one sized like the entry point's IMDB, defines
    /// PQRY_BACKUP on it, and sets the entry point's IMDB as its master before the base class
    /// finishes. The imdb argument is only passed on to the base; the form's own IMDB always comes
    /// from w. Each call discards the previous IMDB, which Init later binds to the panel through
    /// SetIMDB and SetDOIMDB.
    /// </summary>
    public override void SetMainFrm(com.obrivia.ids.WebEntryPoint w, com.obrivia.IMDBObj i)
    {
        IMDB = new com.obrivia.IMDBObj();
        // The size is copied from the master IMDB before ImdbInit defines any table on the new
        // one.
        IMDB.set_DBSize(w.IwImdb.IMDB.DBSize());
        ImdbInit(IMDB);
        IMDB.SetMaster(w.IwImdb.IMDB);

        // base.SetMainFrm runs only after IMDB is fully built and linked.
        base.SetMainFrm(w, i);
    }

    /// <summary>
    /// Same IMDB setup as SetMainFrm, used when the form is hosted as a sub-form. The two bodies
    /// differ only in the base call, so keep them in step when changing either.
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
    /// Builds no IMDB. SetMainFrm or SetSubMainFrm has to supply it before Init, because Init hands
    /// IMDB to the panel.
    /// </summary>
    public DettagliBackup()
    {
    }

    /// <summary>
    /// Builds the whole form: it registers the form, configures the single frame and panel, and
    /// binds the panel to PQRY_BACKUP. It then applies roles and timers, sizes the form and runs a
    /// first UpdateControls. flMulti adds the form to the entry point's multiple-form list, and
    /// flSubForm true skips the final resize to the screen.
    /// </summary>
    public override void Init(com.obrivia.ids.WebEntryPoint w, bool flMulti, bool flSubForm)
    {
        // MainFrm is set before base.Init and before every later call that goes through it.
        MainFrm = ((MyWebEntryPoint)(w));
        base.Init(w, flMulti, flSubForm);
        // FormIdx is assigned before the calls below that pass it: HasCaptionToolbar, ApplyRoles
        // and ActivateTimers.
        this.FormIdx = MyGlb.FRM_DETTAGBACKUP;
        if (flMulti == true)
        {
            MainFrm.AddMultipleForm(this, flSubForm);
        }

        int iFld;
        // The caller's InitializingQueries value is saved here and forced to true while the panel
        // and its queries are set up. It is restored after panel setup and again at the very end
        // of Init, so the caller always gets its own value back.
        bool bInitializingQueries = MainFrm.InitializingQueries;

        MainFrm.InitializingQueries = true;

        // SelectForm receives this identifier, so it must be assigned before that call and before
        // ConfigureForm.
        this.RTCGuid = "7020F955-A9D7-4C69-AA2D-5FF44EF893AD";
        MainFrm.RTCObj.SelectForm(RTCGuid);
        this.ResModeW = 1;
        this.ResModeH = 1;
        this.iVisualFlags = -2049;
        this.DesignWidth = 740;
        this.DesignHeight = 526;
        this.Caption = new com.obrivia.IDVariant("Dettagli Backup");

        // Two slots are allocated but only index 1 is filled. Every frame loop below starts at 1,
        // so slot 0 is never read.
        this.Frames = new com.obrivia.ids.AFrame[2];

        MainFrm.RTCObj.ConfigureForm(this);

        Frames[1] = new com.obrivia.ids.AFrame(1);

        this.Frames[1].Parent = this;
        this.Frames[1].Width = 740;
        this.Frames[1].Height = 500;
        this.Frames[1].FrHidden = true;
        this.Frames[1].Caption = "Backup";
        this.Frames[1].Parent = this;
        this.Frames[1].FixedHeight = 500;
        // The panel is created for frame index 1, which is the slot it is stored in on the next
        // line.
        this.PAN_BACKUP = new com.obrivia.ids.IDPanel(w, this, 1, "PAN_BACKUP");
        this.Frames[1].Content = this.PAN_BACKUP;
        this.PAN_BACKUP.Lockable = false;
        this.PAN_BACKUP.iLocked = false;
        this.PAN_BACKUP.set_VisualFlag(IDPanel.PNLV_WINDOWSTYLE, true);
        this.PAN_BACKUP.VS = MainFrm.VisualStyleList;
        this.PAN_BACKUP.SetRect(-2, 0, 0, 0, 0, 732, 476, 0, 0);
        PAN_BACKUP.SetRTCGuid(-1, 0, "7567367E-C7BE-4804-A9B9-0008BA125EEE");
        PAN_BACKUP.SetRect(-1, 0, 0, 0, 0, 432, 156, 3, 3);
        PAN_BACKUP.set_VisualStyle(-1, 0, 1);
        PAN_BACKUP.SetHeaderSize(-1, 0, 0, 40);
        // Panel flags combine the entry point's global panel flags with the insert, update, blob
        // update, delete and picture table options.
        PAN_BACKUP.SetFlags(-1, 0, MainFrm.GlbPanelFlags | IDTable.TBLF_CANINSERT | IDTable.TBLF_CANUPDATE | IDTable.TBLF_CANBLOBUPDATE | IDTable.TBLF_CANDELETE | IDTable.TBLF_THUMBIMG | IDTable.TBLF_PICTURE | IDTable.TBLF_VERTICALPICTURE, -1);
        // The three setup calls run in this order: group and field properties, then field
        // rectangles and column bindings, then the IMDB and document binding. This way the query
        // is bound after every field has its column name.
        PAN_BACKUP.InitStatus = 1;
        this.PAN_BACKUP_Init();
        this.PAN_BACKUP_InitFields();
        this.PAN_BACKUP_InitQueries();
        MainFrm.RTCObj.ConfigurePanel(this, PAN_BACKUP);
        this.HelpFile = "";
        MainFrm.InitializingQueries = bInitializingQueries;

        // On a smartphone the form is undocked, and both resize modes become 3 in place of the 1
        // set earlier.
        if (MainFrm.IsSmartPhone() == true)
        {
            this.DockType = IDWINDOW_DOCKTYPE.DOCK_NO;
            this.Docked = false;
            this.ResModeW = 3;
            this.ResModeH = 3;
        }

        // First pass over the frames. A panel gets the entry point, its parent, a computed layout
        // and the form's IMDB, while a book gets only the entry point. Any content takes
        // collapsibility from the parameters, and the caption toolbar flag is looked up only while
        // it is still -1. On this form the loop visits only Frames[1], which holds PAN_BACKUP.
        for (iFld = 1; iFld < Frames.Length; iFld++)
        {
            if (Frames[iFld].Content is com.obrivia.ids.IDPanel == true)
            {
                Frames[iFld].Content.MainFrm = w;
                Frames[iFld].Content.Parent = this;
                ((com.obrivia.ids.IDPanel)(Frames[iFld].Content)).CalcLayout();
                ((com.obrivia.ids.IDPanel)(Frames[iFld].Content)).SetDOIMDB(IMDB);
            }

            if (Frames[iFld].Content is com.obrivia.ids.OBook == true)
            {
                Frames[iFld].Content.MainFrm = w;
            }

            if (Frames[iFld].Content != null)
            {
                Frames[iFld].Content.Collapsable = IDL.booleanValue(w.ParamsObj().UseCollapsableFrames);
            }

            if (Frames[iFld].Content != null && Frames[iFld].HasCaptionToolbar == -1)
            {
                Frames[iFld].HasCaptionToolbar = MainFrm.CmdObj.HasCaptionToolbar(FormIdx, Frames[iFld].Index, Frames[iFld].Content.Code);
            }
        }

        // Second pass, run after every panel has its layout and IMDB: it calls UpdateSubFrame on
        // each field of each panel, 11 fields here.
        for (iFld = 1; iFld < Frames.Length; iFld++)
        {
            if (Frames[iFld].Content is com.obrivia.ids.IDPanel == true)
            {
                for (int iVal = 0; iVal < ((com.obrivia.ids.IDPanel)(Frames[iFld].Content)).UFields(); iVal++)
                {
                    ((com.obrivia.ids.IDPanel)(Frames[iFld].Content)).bFields(iVal).UpdateSubFrame();
                }
            }
        }

        // Any tab view would be switched to its first tab. This form's only content is a panel, so
        // the loop selects nothing.
        for (iFld = 1; iFld < Frames.Length; iFld++)
        {
            if (Frames[iFld].Content is com.obrivia.ids.OTabView == true)
            {
                ((com.obrivia.ids.OTabView)(Frames[iFld].Content)).SelectTab(1, true);
            }
        }

        // Original size is the frame's design size plus padding: 740 plus GetPadding(false) for
        // width, and 500 plus GetPadding(true) for height.
        this.OrgWidth = this.Frames[1].Width + GetPadding(false);
        this.OrgHeight = this.Frames[1].Height + GetPadding(true);

        FocusPriority = 0;
        ActiveElement = "";

        // Roles and timers are applied only once the panel is fully built. IntFormLoad then runs,
        // and it is empty here.
        MainFrm.RolObj.ApplyRoles(this.FormIdx, this);
        MainFrm.TimerObj.ActivateTimers(this.FormIdx, true);
        IntFormLoad();

        // Only a top-level form is resized to the screen, and only when true popups are off or
        // OpenAs is 0.
        if (flSubForm == false)
        {
            if (MainFrm.ParamsObj().TruePopup == false || this.OpenAs == 0)
            {
                this.Resize(w.ScreenW(), w.ScreenH());
            }
        }

        // all the RS has been defined 
        JustLoaded = true;

        // The first UpdateControls renders the panel and clears JustLoaded, which was set just
        // above.
        UpdateControls();

        MainFrm.InitializingQueries = bInitializingQueries;
    }

    /// <summary>
    /// Empty: the form handles no commands or timers, and all user actions come through panel cell
    /// activation.
    /// </summary>
    public override void CmdClickCB(int CmdIdx)
    {
    }

    public override void TimerTickCB(int TimerIdx)
    {
    }

    /// <summary>
    /// Refreshes the panel. An exception from UpdatePanel is recorded through DTTObj.AddException
    /// and not rethrown, so JustLoaded is still cleared and the caption and base update still run.
    /// </summary>
    public override void UpdateControls()
    {
        try
        {
            PAN_BACKUP.UpdatePanel(MainFrm);
        }
        catch (Exception e)
        {
            MainFrm.DTTObj.AddException("", "DettagliBackup.UpdateControls", "Exception during UpdateControls", e);
        }

        JustLoaded = false;
        DOSetCaption();
        base.UpdateControls();
    }

    /// <summary>
    /// IntEndModal receives the caller index, the result and a new Cancel variant. The message is
    /// logged only when that hook sets Cancel true and MainFrm exists; IntEndModal is empty here.
    /// </summary>
    public override void EndModal(int CallerIdx, bool flRis)
    {
        com.obrivia.IDVariant Cancel = new com.obrivia.IDVariant();

        IntEndModal(new com.obrivia.IDVariant(CallerIdx), new com.obrivia.IDVariant(flRis), Cancel);
        if (Cancel.isTrue() == true && MainFrm != null)
        {
            MainFrm.DTTObj.AddMsg(3, RTCGuid, 26, "Form.EndModal", "Form " + Caption + " canceled further processing after EndModal event");
        }
    }

    /// <summary>
    /// Returns null for any code, because the form contains no books to search.
    /// </summary>
    public override com.obrivia.idre.CIDREObj SearchBook(string Code)
    {
        return null;
    }

    public static bool IsMyInstance(object obj)
    {
        return obj is DettagliBackup;
    }

    /// <summary>
    /// The class is declared in the global namespace and is not nested, so Name and FullName give
    /// the same text.
    /// </summary>
    public static string GetClassName(bool FullName)
    {
        if (FullName == false)
        {
            return (typeof(DettagliBackup)).Name;
        }
        else
        {
            return (typeof(DettagliBackup)).FullName;
        }
    }

    /// <summary>
    /// Brings the form to the front and loads the given Backup into the panel's single query, so
    /// the fields show its values. It returns 0 on success. On any exception the error goes to
    /// ErrObj.ProcError and it returns -1. Init must already have run, since MainFrm and PAN_BACKUP
    /// are set there.
    /// </summary>
    public int ApriPer(Backup Back)
    {

        try
        {
            MainFrm.BringToFront(FormIdx);
            // The Backup passed in becomes the panel's document, which the button handlers later
            // read back through pDocument and cast to Backup.
            PAN_BACKUP.SetQueryDocument(PPQRY_BACKUP, Back, new com.obrivia.IDVariant(-1).booleanValue());
            return 0;
        }
        catch (Exception e)
        {
            MainFrm.ErrObj.ProcError("DettagliBackup", "ApriPer", e);
            return -1;
        }
    }

    /// <summary>
    /// Saves the panel's current Backup. On success it closes the form. On failure it leaves the
    /// form open with an alert that carries the error text, so the user can try again.
    /// </summary>
    private int BottoneConferma()
    {

        try
        {
            Backup DocRef = null;

            // The cast relies on SetDocumentClass having bound the query to Backup. If the panel
            // holds no document, the SaveToDB call throws, and the catch below turns that into -1.
            DocRef = ((Backup)(PAN_BACKUP.pDocument()));
            if (DocRef.SaveToDB() == true)
            {
                MainFrm.UnloadForm(FormIdx, new com.obrivia.IDVariant(0).booleanValue());
            }
            else
            {
                com.obrivia.IDVariant ErrorMsg = null;

                // The document's own error text is preferred. When that text equals the empty
                // variant, the root system document's error is used instead.
                ErrorMsg = MainFrm.GetDocError(((IDDocument)(DocRef)));
                if (ErrorMsg.equals(new com.obrivia.IDVariant(""), true) == true)
                {
                    ErrorMsg = MainFrm.GetDocError(((IDDocument)(this.MainFrm.ROOTSYSTEM)));
                }

                // GetConst is given an identifier and a default text containing the placeholder
                // |1, which FormatMessage fills with ErrorMsg. The result is set as the entry
                // point's AlertMessage.
                MainFrm.AlertMessage = IDL.FormatMessage(MainFrm.RTCObj.GetConst("CF0A7846-5E5A-4016-8E59-BF6B24AEE3C3", new com.obrivia.IDVariant("Impossibile salvare il backup.\nErrore: |1")), ErrorMsg);
            }

            // Returns 0 whether or not the save worked; only an exception yields -1.
            return 0;
        }
        catch (Exception e)
        {
            MainFrm.ErrObj.ProcError("DettagliBackup", "BottoneConferma", e);
            return -1;
        }
    }

    /// <summary>
    /// Sends panel command 32 to PAN_BACKUP and then unloads the form. If either step throws, the
    /// form stays open and -1 is returned.
    /// </summary>
    private int BottoneIndietro()
    {

        try
        {
            PAN_BACKUP.PanelCommand(32);
            MainFrm.UnloadForm(FormIdx, new com.obrivia.IDVariant(0).booleanValue());
            return 0;
        }
        catch (Exception e)
        {
            MainFrm.ErrObj.ProcError("DettagliBackup", "BottoneIndietro", e);
            return -1;
        }
    }

    /// <summary>
    /// Asks the user to confirm restoring, naming the backup by its NUMBER; declining returns 0 and
    /// changes nothing. On confirmation it calls Restore on the document and then unloads the form.
    /// If Restore throws, the form stays open and -1 is returned.
    /// </summary>
    private int RipristinaBackup()
    {

        try
        {
            Backup DocRef = null;

            DocRef = ((Backup)(PAN_BACKUP.pDocument()));

            // FormatMessage replaces |1 with the backup's NUMBER before MessageConfirm shows the
            // text. A false answer ends the method early.
            if(MainFrm.MessageConfirm(IDL.FormatMessage(MainFrm.RTCObj.GetConst("EE7C3BEA-3A92-4F4F-9325-0984842D2779", new com.obrivia.IDVariant("Sei sicuro di voler ripristinare il backup |1?")), DocRef.getNUMBER()))==false)
                return 0;

            DocRef.Restore();

            // The form is unloaded only after Restore has returned without an exception.
            MainFrm.UnloadForm(FormIdx, new com.obrivia.IDVariant(0).booleanValue());

            return 0;
        }
        catch (Exception e)
        {
            MainFrm.ErrObj.ProcError("DettagliBackup", "RipristinaBackup", e);
            return -1;
        }
    }

    /// <summary>
    /// Turns the backup's ZIP path into a URL relative to the application root and asks the entry
    /// point to redirect to it. Unlike the other handlers, it does not unload the form.
    /// </summary>
    private int BottoneVaiABackup()
    {

        try
        {
            Backup DocRef = null;

            // The ZIP path read below is cut at position RealPath length plus 2, which assumes
            // ZIPPATH starts with RealPath followed by one separator. For example, with RealPath
            // C:\app (6 characters) and ZIPPATH C:\app\bk\b1.zip, the text from position 8 is
            // bk\b1.zip when positions count from 1.
            DocRef = ((Backup)(PAN_BACKUP.pDocument()));

            // Creazione del percorso dell'archivio del backup relativo al MY di root            
            com.obrivia.IDVariant ZipPath = IDL.SubStr(DocRef.getZIPPATH(), IDL.Add(IDL.Length(new com.obrivia.IDVariant(MainFrm.RealPath)), new com.obrivia.IDVariant(2)));
            // Backslashes become forward slashes, and a ?RND= query holding a random integer is
            // appended, so repeated redirects get different URLs. With Rnd giving 0.4273, the
            // product is 427300 and the example gives bk/b1.zip?RND=427300.
            MainFrm.RedirectTo = IDL.Add(IDL.Add(IDL.Replace(ZipPath, new com.obrivia.IDVariant("\\"), new com.obrivia.IDVariant("/")), new com.obrivia.IDVariant("?RND=")), IDL.ToString(IDL.ToInteger(IDL.Mul(IDL.Rnd(), new com.obrivia.IDVariant(1000000)))));
            // RedirectNewWindow takes the IDVariant -1 as a boolean, and RedirectFeatures is set
            // to an empty variant, together with RedirectTo above.
            MainFrm.RedirectNewWindow = new com.obrivia.IDVariant(-1).booleanValue();
            MainFrm.RedirectFeatures = new com.obrivia.IDVariant("");

            return 0;
        }
        catch (Exception e)
        {
            MainFrm.ErrObj.ProcError("DettagliBackup", "BottoneVaiABackup", e);
            return -1;
        }
    }

    //*** begin of events section ***
    void IntFormLoad()
    {
    }

    /// <summary>
    /// The unload, activate and deactivate hooks are empty, and Cancel and Confirm are left as
    /// received, so nothing here holds the form open.
    /// </summary>
    public override void IntFormUnload(com.obrivia.IDVariant Cancel, com.obrivia.IDVariant Confirm)
    {
    }

    public override void Form_Activate()
    {
    }

    public override void Form_Deactivate(com.obrivia.IDVariant Cancel)
    {
    }

    void IntEndModal(com.obrivia.IDVariant LookupForm, com.obrivia.IDVariant Result, com.obrivia.IDVariant Cancel)
    {
    }

    /// <summary>
    /// The document-change and message hooks are empty, so a new document in the panel or a message
    /// from another form triggers no action here.
    /// </summary>
    public override void OnChangeDocument(com.obrivia.doc.IDDocument OldDocument)
    {
    }

    public override void OnSendMessage(com.obrivia.IDVariant Message, com.obrivia.ids.WebForm Sender, com.obrivia.doc.IDDocument Doc, com.obrivia.IDVariant Par1, com.obrivia.IDVariant Par2, com.obrivia.IDVariant Par3, com.obrivia.IDVariant Par4)
    {
    }

    /// <summary>
    /// Forwards every panel command to the entry point's shared OnPanelCommand with the same
    /// Command, Cancel and UserOperation variants, so the entry point can set Cancel.
    /// </summary>
    void PAN_BACKUP_OnPanelCommand(com.obrivia.IDVariant Command, com.obrivia.IDVariant Cancel, com.obrivia.IDVariant UserOperation)
    {
        MainFrm.OnPanelCommand(this.PAN_BACKUP, Command, Cancel, UserOperation);
    }

    /// <summary>
    /// Dispatches clicks on the four button columns. For a match it records the panel's frame index
    /// and the column as the active field, runs the handler, and sets Cancel true whatever the
    /// handler returned. The checks are separate ifs, but the column indices differ, so at most one
    /// matches per call. Clicks on any other column leave Cancel unchanged.
    /// </summary>
    void PAN_BACKUP_CellActivated(com.obrivia.IDVariant ColIndex, com.obrivia.IDVariant Cancel)
    {
        if(ColIndex.intValue() == PFL_BACKUP_BOTTVAIABACK)
        {
            // IdxPanelActived and IdxFieldActived are set before the handler runs, so they name
            // the clicked button while it runs.
            IdxPanelActived = PAN_BACKUP.FrIndex;
            IdxFieldActived = ColIndex.intValue();
            BottoneVaiABackup();
            // The handler's return value of 0 or -1 is ignored; errors have already been reported
            // through ErrObj inside it.
            Cancel.set(IDVariant.TRUE);
        }

        if(ColIndex.intValue() == PFL_BACKUP_BOTTONINDIET)
        {
            IdxPanelActived = PAN_BACKUP.FrIndex;
            IdxFieldActived = ColIndex.intValue();
            BottoneIndietro();
            Cancel.set(IDVariant.TRUE);
        }

        if(ColIndex.intValue() == PFL_BACKUP_BOTTONCONFER)
        {
            IdxPanelActived = PAN_BACKUP.FrIndex;
            IdxFieldActived = ColIndex.intValue();
            BottoneConferma();
            Cancel.set(IDVariant.TRUE);
        }

        if (ColIndex.intValue() == PFL_BACKUP_BOTTONRIPRIS)
        {
            IdxPanelActived = PAN_BACKUP.FrIndex;
            IdxFieldActived = ColIndex.intValue();
            RipristinaBackup();
            Cancel.set(IDVariant.TRUE);
        }
    }

    /// <summary>
    /// Empty: no cell or row validation is done, and Cancel is never set, so any value the panel
    /// accepts passes.
    /// </summary>
    void PAN_BACKUP_ValidateCell(com.obrivia.IDVariant ColIndex, com.obrivia.IDVariant CellModified, com.obrivia.IDVariant Cancel, com.obrivia.IDVariant FldWasModified, com.obrivia.IDVariant RowWasModified, com.obrivia.IDVariant IsInsert)
    {
    }

    void PAN_BACKUP_ValidateRow(com.obrivia.IDVariant Cancel)
    {
    }
    //*** end of events section ***

    void PAN_BACKUP_Init()
    {
        // Declares one group and eleven fields, giving each its RTC identifier, caption, tooltip,
        // visual style, image and flags. Positions and column bindings are set separately in
        // PAN_BACKUP_InitFields.
        this.PAN_BACKUP.SetSize(PAN_BACKUP.SF_GROUPS, 1);

        PAN_BACKUP.SetRTCGuid(PAN_BACKUP.SF_GROUPS, GRP_BACKUP_DETTAGBACKUP,
            "6A97D7B4-4A6C-4947-8C4F-B4DE26A1A619");
        PAN_BACKUP.set_Header(PAN_BACKUP.SF_GROUPS, GRP_BACKUP_DETTAGBACKUP,
            "Dettagli Backup");

        PAN_BACKUP.set_ToolTip(PAN_BACKUP.SF_GROUPS, GRP_BACKUP_DETTAGBACKUP, "");
        PAN_BACKUP.set_VisualStyle(PAN_BACKUP.SF_GROUPS, GRP_BACKUP_DETTAGBACKUP, 1);
        // The group gets one rectangle for layout index 0 and one for index 1, as every field does
        // later. The index-0 rectangle uses RF_FIXEDWIDTH with width 432.
        PAN_BACKUP.SetRect(PAN_BACKUP.SF_GROUPS, GRP_BACKUP_DETTAGBACKUP, 0, 0, IDPanel.RF_FIXEDWIDTH, 432, 0, 0, 0);
        PAN_BACKUP.SetRect(PAN_BACKUP.SF_GROUPS, GRP_BACKUP_DETTAGBACKUP, 1, 16, 112, 616, 144, 0, 0);
        PAN_BACKUP.SetHeaderSize(PAN_BACKUP.SF_GROUPS, GRP_BACKUP_DETTAGBACKUP, 0, 87);
        PAN_BACKUP.SetHeaderSize(PAN_BACKUP.SF_GROUPS, GRP_BACKUP_DETTAGBACKUP, 1, 17);
        PAN_BACKUP.SetHeaderPos(PAN_BACKUP.SF_GROUPS, GRP_BACKUP_DETTAGBACKUP, 0, IDCol.HEADPOS_LEFT);
        PAN_BACKUP.SetHeaderPos(PAN_BACKUP.SF_GROUPS, GRP_BACKUP_DETTAGBACKUP, 1, IDCol.HEADPOS_LEFT);
        PAN_BACKUP.SetFlags(PAN_BACKUP.SF_GROUPS, GRP_BACKUP_DETTAGBACKUP, IDCol.CLMF_GROUPWC | IDCol.CLMF_GROUPVC, -1);

        // The size 11 must equal the number of PFL_BACKUP_ constants, indices 0 through 10.
        PAN_BACKUP.SetSize(PAN_BACKUP.SF_FIELDS, 11);
        PAN_BACKUP.SetRTCGuid(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_ICONA,
            "88D30D1E-9BB0-4463-BDD6-C050878B8B36");
        PAN_BACKUP.set_Header(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_ICONA,
            "");
        // ICONA and BENVENUTO are both static text with large-image flags. ICONA shows an image
        // file and BENVENUTO a fixed header text, and neither is bound to data.
        PAN_BACKUP.set_VisualStyle(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_ICONA, 24);
        PAN_BACKUP.SetImage(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_ICONA, 0, "foglia 48x48 immagine 60x60.gif");
        PAN_BACKUP.SetFlags(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_ICONA,
            IDCol.CLMF_STATICTEXT | IDCol.CLMF_LARGEIMAGE, -1);
        PAN_BACKUP.SetRTCGuid(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_BENVENUTO,
            "4649E33A-C619-439D-A5DE-9B861B7E087D");
        PAN_BACKUP.set_Header(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_BENVENUTO,
            "In questa videata puoi analizzare i dettagli relativi ad un backup.");
        PAN_BACKUP.set_VisualStyle(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_BENVENUTO,
            24);
        PAN_BACKUP.SetFlags(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_BENVENUTO,
            IDCol.CLMF_STATICTEXT | IDCol.CLMF_LARGEIMAGE, -1);
        PAN_BACKUP.SetRTCGuid(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_NUMBER,
            "AE41581E-8DEB-4A6D-B7CE-1E3C8FDFD6C6");
        PAN_BACKUP.set_Header(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_NUMBER,
            "Numero");
        PAN_BACKUP.set_ToolTip(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_NUMBER,
            "Identifica il backup");
        PAN_BACKUP.set_VisualStyle(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_NUMBER,
            IDCol.CLMV_POSWIDGETBG);
        // Data fields are read-only and excluded from spelling, indexing, reordering and resizing.
        // NUMBER, DATE, LABEL and VERSION share exactly this set of flags.
        PAN_BACKUP.SetFlags(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_NUMBER,
            IDCol.CLMF_READONLY | IDCol.CLMF_NOSPELL | IDCol.CLMF_NOINDEXFIELD | IDCol.CLMF_NOREORDER | IDCol.CLMF_NORESIZE, -1);
        PAN_BACKUP.SetRTCGuid(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_DATE,
            "3600A037-7FED-49F6-BA09-29EE12D19151");
        PAN_BACKUP.set_Header(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_DATE,
            "Data");
        PAN_BACKUP.set_ToolTip(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_DATE,
            "Data in cui è stato creato il backup");
        PAN_BACKUP.set_VisualStyle(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_DATE,
            IDCol.CLMV_POSWIDGETBG);
        PAN_BACKUP.SetFlags(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_DATE,
            IDCol.CLMF_READONLY | IDCol.CLMF_NOSPELL | IDCol.CLMF_NOINDEXFIELD | IDCol.CLMF_NOREORDER | IDCol.CLMF_NORESIZE, -1);
        PAN_BACKUP.SetRTCGuid(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_LABEL,
            "976B6652-83C7-4C03-BB8D-DBBD16151E1C");
        PAN_BACKUP.set_Header(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_LABEL,
            "Etichetta");
        PAN_BACKUP.set_ToolTip(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_LABEL,
            "Etichetta che identifica il backup");
        PAN_BACKUP.set_VisualStyle(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_LABEL,
            IDCol.CLMV_POSWIDGETBG);
        PAN_BACKUP.SetFlags(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_LABEL,
            IDCol.CLMF_READONLY | IDCol.CLMF_NOSPELL | IDCol.CLMF_NOINDEXFIELD | IDCol.CLMF_NOREORDER | IDCol.CLMF_NORESIZE, -1);
        PAN_BACKUP.SetRTCGuid(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_ZIPPATH,
            "A45CC6EA-1240-49FD-9D2C-BB8DB9062F4C");
        PAN_BACKUP.set_Header(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_ZIPPATH,
            "File ZIP");
        PAN_BACKUP.set_ToolTip(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_ZIPPATH,
            "Percorso del file ZIP che contiene i file del backup");
        PAN_BACKUP.set_VisualStyle(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_ZIPPATH,
            IDCol.CLMV_POSWIDGETBG);
        // ZIPPATH has the same flags as the other data fields except NOSPELL.
        PAN_BACKUP.SetFlags(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_ZIPPATH,
            IDCol.CLMF_READONLY | IDCol.CLMF_NOINDEXFIELD | IDCol.CLMF_NOREORDER | IDCol.CLMF_NORESIZE, -1);
        PAN_BACKUP.SetRTCGuid(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_BOTTVAIABACK,
            "DA9EB20A-A569-4445-987C-5B221354FD0D");
        PAN_BACKUP.set_Header(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_BOTTVAIABACK,
            "");
        PAN_BACKUP.set_VisualStyle(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_BOTTVAIABACK,
            IDCol.CLMV_TEXTANDIMG_IMGLT);
        PAN_BACKUP.SetImage(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_BOTTVAIABACK, 0, "search.gif");
        // Button fields are image-only, unsortable and not indexed. A click on them reaches
        // PAN_BACKUP_CellActivated through CellActivated.
        PAN_BACKUP.SetFlags(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_BOTTVAIABACK,
            IDCol.CLMF_NOINDEXFIELD | IDCol.CLMF_NOSORT | IDCol.CLMF_IMAGEONLY, -1);
        PAN_BACKUP.SetRTCGuid(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_VERSION,
            "757AA2E0-1ADA-486B-96F5-83E34D48D1E0");
        PAN_BACKUP.set_Header(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_VERSION,
            "Versione App");
        PAN_BACKUP.set_ToolTip(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_VERSION,
            "Versione dell'applicazione durante la creazione del backup");
        PAN_BACKUP.set_VisualStyle(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_VERSION,
            IDCol.CLMV_POSWIDGETBG);
        PAN_BACKUP.SetFlags(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_VERSION,
            IDCol.CLMF_READONLY | IDCol.CLMF_NOSPELL | IDCol.CLMF_NOINDEXFIELD | IDCol.CLMF_NOREORDER | IDCol.CLMF_NORESIZE, -1);
        PAN_BACKUP.SetRTCGuid(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_BOTTONINDIET,
            "8FCA44BB-C516-4C49-8193-45EAA1F7F551");
        PAN_BACKUP.set_Header(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_BOTTONINDIET,
            "Torna indietro");
        PAN_BACKUP.set_ToolTip(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_BOTTONINDIET,
            "Premi questo tasto per vedere i dettagli dell'applicazione");
        PAN_BACKUP.set_VisualStyle(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_BOTTONINDIET,
            IDCol.CLMV_TEXTANDIMG_IMGLT);
        PAN_BACKUP.SetImage(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_BOTTONINDIET, 0, "btn96_sm.gif");
        // BOTTONINDIET also carries FIRSTONROW, which none of the other buttons have.
        PAN_BACKUP.SetFlags(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_BOTTONINDIET,
            IDCol.CLMF_FIRSTONROW | IDCol.CLMF_NOINDEXFIELD | IDCol.CLMF_NOSORT | IDCol.CLMF_IMAGEONLY, -1);
        PAN_BACKUP.SetRTCGuid(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_BOTTONCONFER,
            "78C396F9-58D7-4E99-9E6C-7BE2597C6333");
        PAN_BACKUP.set_Header(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_BOTTONCONFER,
            "Conferma");
        PAN_BACKUP.set_ToolTip(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_BOTTONCONFER,
            "Premi questo tasto per salvare i dati e chiudere la videata.");
        PAN_BACKUP.set_VisualStyle(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_BOTTONCONFER,
            IDCol.CLMV_TEXTANDIMG_IMGLT);
        PAN_BACKUP.SetImage(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_BOTTONCONFER, 0, "btn96_sm.gif");
        PAN_BACKUP.SetFlags(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_BOTTONCONFER,
            IDCol.CLMF_NOINDEXFIELD | IDCol.CLMF_NOSORT | IDCol.CLMF_IMAGEONLY, -1);
        PAN_BACKUP.SetRTCGuid(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_BOTTONRIPRIS,
            "336D5539-6AE1-4AAA-A112-25B52A60F65C");
        PAN_BACKUP.set_Header(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_BOTTONRIPRIS,
            "Ripristina");
        PAN_BACKUP.set_ToolTip(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_BOTTONRIPRIS,
            "Premi questo tasto per ripristinare il backup");
        PAN_BACKUP.set_VisualStyle(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_BOTTONRIPRIS,
            IDCol.CLMV_TEXTANDIMG_IMGLT);
        PAN_BACKUP.SetImage(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_BOTTONRIPRIS, 0, "btn96_sm.gif");
        PAN_BACKUP.SetFlags(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_BOTTONRIPRIS,
            IDCol.CLMF_NOINDEXFIELD | IDCol.CLMF_NOSORT | IDCol.CLMF_IMAGEONLY, -1);
    }

    /// <summary>
    /// For each field, sets a rectangle, header size and row count, plus an abbreviated header for
    /// data fields, once for layout 0 and once for layout 1. It then sets the field's page and
    /// column binding. SetFieldPanel with -1 and an empty column leaves static fields and buttons
    /// unbound. Data fields get 0 and a column name that must match a field code defined in
    /// Init_PQRY_BACKUP.
    /// </summary>
    void PAN_BACKUP_InitFields()
    {

        PAN_BACKUP.SetRect(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_ICONA, 0, 4, 20, 48, 56, 1, 1);
        PAN_BACKUP.SetHeaderSize(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_ICONA, 0, 0);
        PAN_BACKUP.SetNumRow(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_ICONA, 0, 3);

        PAN_BACKUP.SetRect(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_ICONA, 1, 20, 20, 48, 56, 1, 1);
        PAN_BACKUP.SetHeaderSize(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_ICONA, 1, 0);
        PAN_BACKUP.SetNumRow(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_ICONA, 1, 3);
        PAN_BACKUP.SetFieldPage(PFL_BACKUP_ICONA, -1, -1);
        PAN_BACKUP.SetFieldPanel(PFL_BACKUP_ICONA, -1, "", "ICONA", IDCol.CTYP_TEXT, 0, 0, IDCol.CLMI_ORDER);
        PAN_BACKUP.SetRect(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_BENVENUTO, 0, 64, 24, 520, 52, 1, 1);
        PAN_BACKUP.SetHeaderSize(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_BENVENUTO, 0, 0);
        PAN_BACKUP.SetNumRow(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_BENVENUTO, 0, 3);

        PAN_BACKUP.SetRect(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_BENVENUTO, 1, 80, 20, 520, 56, 1, 1);
        PAN_BACKUP.SetHeaderSize(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_BENVENUTO, 1, 0);
        PAN_BACKUP.SetNumRow(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_BENVENUTO, 1, 3);
        PAN_BACKUP.SetFieldPage(PFL_BACKUP_BENVENUTO, -1, -1);
        PAN_BACKUP.SetFieldPanel(PFL_BACKUP_BENVENUTO, -1, "", "BENVENUTO", IDCol.CTYP_TEXT, 0, 0, IDCol.CLMI_ORDER);
        PAN_BACKUP.SetRect(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_NUMBER, 0, 0, 44, 80, 24, 1, 1);
        PAN_BACKUP.SetHeaderSize(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_NUMBER, 0, 56);
        PAN_BACKUP.SetNumRow(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_NUMBER, 0, 1);
        PAN_BACKUP.SetAbbrHeader(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_NUMBER, 0, "Numero");

        PAN_BACKUP.SetRect(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_NUMBER, 1, 20, 116, 140, 24, 1, 1);
        PAN_BACKUP.SetHeaderSize(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_NUMBER, 1, 88);
        PAN_BACKUP.SetNumRow(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_NUMBER, 1, 1);
        PAN_BACKUP.SetAbbrHeader(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_NUMBER, 1, "Numero");
        PAN_BACKUP.SetFieldPage(PFL_BACKUP_NUMBER, -1, 0);
        // NUMBER is bound as an integer numeric column, matching the NUMBER code in PQRY_BACKUP.
        PAN_BACKUP.SetFieldPanel(PFL_BACKUP_NUMBER, 0, "NUMBER", "NUMBER", IDCol.CTYP_NUMERIC, IDCol.CPREC_INTEGER, IDCol.CSCALE_INTEGER, IDCol.CLMI_ORDER);
        PAN_BACKUP.SetRect(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_DATE, 0, 80, 44, 160, 24, 1, 1);
        PAN_BACKUP.SetHeaderSize(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_DATE, 0, 36);
        PAN_BACKUP.SetNumRow(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_DATE, 0, 1);
        PAN_BACKUP.SetAbbrHeader(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_DATE, 0, "Data");

        PAN_BACKUP.SetRect(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_DATE, 1, 20, 144, 256, 24, 1, 1);
        PAN_BACKUP.SetHeaderSize(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_DATE, 1, 88);
        PAN_BACKUP.SetNumRow(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_DATE, 1, 1);
        PAN_BACKUP.SetAbbrHeader(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_DATE, 1, "Data");
        PAN_BACKUP.SetFieldPage(PFL_BACKUP_DATE, -1, 0);
        // DATE is bound with date-time precision and scale to the DATE column.
        PAN_BACKUP.SetFieldPanel(PFL_BACKUP_DATE, 0, "DATE", "DATE", IDCol.CTYP_DATE, IDCol.CPREC_DATETIME, IDCol.CSCALE_DATETIME, IDCol.CLMI_ORDER);
        PAN_BACKUP.SetRect(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_LABEL, 0, 4, 164, 488, 72, 1, 2);
        PAN_BACKUP.SetHeaderSize(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_LABEL, 0, 88);
        PAN_BACKUP.SetNumRow(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_LABEL, 0, 3);
        PAN_BACKUP.SetAbbrHeader(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_LABEL, 0, "Etichetta");

        PAN_BACKUP.SetRect(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_LABEL, 1, 20, 172, 580, 24, 1, 1);
        PAN_BACKUP.SetHeaderSize(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_LABEL, 1, 88);
        PAN_BACKUP.SetNumRow(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_LABEL, 1, 1);
        PAN_BACKUP.SetAbbrHeader(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_LABEL, 1, "Etichetta");
        PAN_BACKUP.SetFieldPage(PFL_BACKUP_LABEL, -1, 0);
        // The length 2000 repeats the LABEL size from Init_PQRY_BACKUP. ZIPPATH's 512 and
        // VERSION's 30 below follow the same rule, so resizing a column means changing both
        // places.
        PAN_BACKUP.SetFieldPanel(PFL_BACKUP_LABEL, 0, "LABEL", "LABEL", IDCol.CTYP_TEXT, 2000, 0, IDCol.CLMI_ORDER);
        PAN_BACKUP.SetRect(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_ZIPPATH, 0, 4, 188, 488, 72, 1, 2);
        PAN_BACKUP.SetHeaderSize(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_ZIPPATH, 0, 88);
        PAN_BACKUP.SetNumRow(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_ZIPPATH, 0, 3);
        PAN_BACKUP.SetAbbrHeader(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_ZIPPATH, 0, "File ZIP");

        PAN_BACKUP.SetRect(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_ZIPPATH, 1, 20, 200, 580, 24, 1, 1);
        PAN_BACKUP.SetHeaderSize(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_ZIPPATH, 1, 88);
        PAN_BACKUP.SetNumRow(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_ZIPPATH, 1, 1);
        PAN_BACKUP.SetAbbrHeader(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_ZIPPATH, 1, "File ZIP");
        PAN_BACKUP.SetFieldPage(PFL_BACKUP_ZIPPATH, -1, 0);
        PAN_BACKUP.SetFieldPanel(PFL_BACKUP_ZIPPATH, 0, "ZIPPATH", "ZIPPATH", IDCol.CTYP_TEXT, 512, 0, IDCol.CLMI_ORDER);
        PAN_BACKUP.SetRect(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_BOTTVAIABACK, 0, 544, 144, 40, 24, 1, 1);
        PAN_BACKUP.SetHeaderSize(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_BOTTVAIABACK, 0, 0);
        PAN_BACKUP.SetNumRow(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_BOTTVAIABACK, 0, 1);

        PAN_BACKUP.SetRect(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_BOTTVAIABACK, 1, 604, 200, 24, 24, 1, 1);
        PAN_BACKUP.SetHeaderSize(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_BOTTVAIABACK, 1, 0);
        PAN_BACKUP.SetNumRow(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_BOTTVAIABACK, 1, 1);
        PAN_BACKUP.SetFieldPage(PFL_BACKUP_BOTTVAIABACK, -1, 0);
        PAN_BACKUP.SetFieldPanel(PFL_BACKUP_BOTTVAIABACK, -1, "", "BOTTVAIABACK", IDCol.CTYP_TEXT, 0, 0, IDCol.CLMI_ORDER);
        // BOTTVAIABACK is the only field that gets an image resize mode.
        PAN_BACKUP.set_ImageResizeMode(PFL_BACKUP_BOTTVAIABACK, 2);
        PAN_BACKUP.SetRect(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_VERSION, 0, 240, 44, 192, 24, 3, 1);
        PAN_BACKUP.SetHeaderSize(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_VERSION, 0, 52);
        PAN_BACKUP.SetNumRow(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_VERSION, 0, 1);
        PAN_BACKUP.SetAbbrHeader(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_VERSION, 0, "Versione App");

        PAN_BACKUP.SetRect(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_VERSION, 1, 20, 228, 256, 24, 1, 1);
        PAN_BACKUP.SetHeaderSize(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_VERSION, 1, 88);
        PAN_BACKUP.SetNumRow(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_VERSION, 1, 1);
        PAN_BACKUP.SetAbbrHeader(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_VERSION, 1, "Versione App");
        PAN_BACKUP.SetFieldPage(PFL_BACKUP_VERSION, -1, 0);
        PAN_BACKUP.SetFieldPanel(PFL_BACKUP_VERSION, 0, "VERSION", "VERSION", IDCol.CTYP_TEXT, 30, 0, IDCol.CLMI_ORDER);
        PAN_BACKUP.SetRect(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_BOTTONINDIET, 0, 4, 332, 96, 20, 1, 1);
        PAN_BACKUP.SetHeaderSize(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_BOTTONINDIET, 0, 0);
        PAN_BACKUP.SetNumRow(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_BOTTONINDIET, 0, 1);

        PAN_BACKUP.SetRect(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_BOTTONINDIET, 1, 112, 264, 96, 20, 1, 1);
        PAN_BACKUP.SetHeaderSize(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_BOTTONINDIET, 1, 0);
        PAN_BACKUP.SetNumRow(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_BOTTONINDIET, 1, 1);
        PAN_BACKUP.SetFieldPage(PFL_BACKUP_BOTTONINDIET, -1, -1);
        PAN_BACKUP.SetFieldPanel(PFL_BACKUP_BOTTONINDIET, -1, "", "BOTTONINDIET", IDCol.CTYP_TEXT, 0, 0, IDCol.CLMI_ORDER);
        // BOTTONCONFER uses a 112 by 32 rectangle spanning 2 rows in layout 0, and the same 96 by
        // 20 size as the other buttons in layout 1.
        PAN_BACKUP.SetRect(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_BOTTONCONFER, 0, 460, 472, 112, 32, 1, 1);
        PAN_BACKUP.SetHeaderSize(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_BOTTONCONFER, 0, 0);
        PAN_BACKUP.SetNumRow(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_BOTTONCONFER, 0, 2);

        PAN_BACKUP.SetRect(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_BOTTONCONFER, 1, 228, 264, 96, 20, 1, 1);
        PAN_BACKUP.SetHeaderSize(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_BOTTONCONFER, 1, 0);
        PAN_BACKUP.SetNumRow(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_BOTTONCONFER, 1, 1);
        PAN_BACKUP.SetFieldPage(PFL_BACKUP_BOTTONCONFER, -1, -1);
        PAN_BACKUP.SetFieldPanel(PFL_BACKUP_BOTTONCONFER, -1, "", "BOTTONCONFER", IDCol.CTYP_TEXT, 0, 0, IDCol.CLMI_ORDER);
        PAN_BACKUP.SetRect(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_BOTTONRIPRIS, 0, 12, 340, 96, 20, 1, 1);
        PAN_BACKUP.SetHeaderSize(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_BOTTONRIPRIS, 0, 0);
        PAN_BACKUP.SetNumRow(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_BOTTONRIPRIS, 0, 1);

        PAN_BACKUP.SetRect(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_BOTTONRIPRIS, 1, 344, 264, 96, 20, 1, 1);
        PAN_BACKUP.SetHeaderSize(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_BOTTONRIPRIS, 1, 0);
        PAN_BACKUP.SetNumRow(PAN_BACKUP.SF_FIELDS, PFL_BACKUP_BOTTONRIPRIS, 1, 1);
        PAN_BACKUP.SetFieldPage(PFL_BACKUP_BOTTONRIPRIS, -1, -1);
        PAN_BACKUP.SetFieldPanel(PFL_BACKUP_BOTTONRIPRIS, -1, "", "BOTTONRIPRIS", IDCol.CTYP_TEXT, 0, 0, IDCol.CLMI_ORDER);
    }

    /// <summary>
    /// Binds the panel to table PQRY_BACKUP of this form's IMDB and to the Backup document class,
    /// which is what lets the handlers cast pDocument to Backup. Init calls it after SetMainFrm or
    /// SetSubMainFrm has built that IMDB.
    /// </summary>
    void PAN_BACKUP_InitQueries()
    {
        this.PAN_BACKUP.SetSize(PAN_BACKUP.SF_QUERIES, 1);
        PAN_BACKUP.SetIMDB(this.IMDB, "PQRY_BACKUP", false);
        PAN_BACKUP.set_SetString(IDPanel.STRSETIDX_RECORDNAME, "Backup");
        PAN_BACKUP.SetDocumentClass(PPQRY_BACKUP, "Backup");
        // If the panel starts in insert status, list QBE is switched off, a commit-and-wait and a
        // refresh are issued, and the saved iUseListQBE value is then put back.
        if (PAN_BACKUP.Status() == IDPanel.STATUS_INSERT)
        {
            int iOldUseListQBE = PAN_BACKUP.iUseListQBE;
            PAN_BACKUP.iUseListQBE = 0;
            PAN_BACKUP.PanelCommand(UMOBILE.CMD_COMMIT_AND_WAIT);
            PAN_BACKUP.PanelCommand(UMOBILE.CMD_REFRESH);
            PAN_BACKUP.iUseListQBE = iOldUseListQBE;
        }
    }

    /// <summary>
    /// Forwards to PAN_BACKUP_ValidateCell only when the event comes from PAN_BACKUP; events from
    /// any other panel are ignored.
    /// </summary>
    public override void ValidateCell(com.obrivia.ids.IDPanel SrcObj, com.obrivia.IDVariant ColIndex, com.obrivia.IDVariant CellModified, com.obrivia.IDVariant Cancel, com.obrivia.IDVariant FldWasModified, com.obrivia.IDVariant RowWasModified, com.obrivia.IDVariant IsInsert)
    {
        if (SrcObj == PAN_BACKUP)
        {
            PAN_BACKUP_ValidateCell(ColIndex, CellModified, Cancel, FldWasModified, RowWasModified, IsInsert);
        }
    }

    /// <summary>
    /// Same source check as ValidateCell, forwarding row validation to PAN_BACKUP_ValidateRow.
    /// </summary>
    public override void ValidateRow(com.obrivia.ids.IDPanel SrcObj, com.obrivia.IDVariant Cancel)
    {
        if (SrcObj == PAN_BACKUP)
        {
            PAN_BACKUP_ValidateRow(Cancel);
        }
    }

    /// <summary>
    /// Empty, so no field properties change per row or per refresh.
    /// </summary>
    public override void DynamicProperties(com.obrivia.ids.IDPanel SrcObj)
    {
    }

    /// <summary>
    /// The only override through which button clicks arrive. It forwards to
    /// PAN_BACKUP_CellActivated just for PAN_BACKUP.
    /// </summary>
    public override void CellActivated(com.obrivia.ids.IDPanel SrcObj, com.obrivia.IDVariant ColIndex, com.obrivia.IDVariant Cancel)
    {
        if (SrcObj == PAN_BACKUP)
        {
            PAN_BACKUP_CellActivated(ColIndex, Cancel);
        }
    }

    public override void OnChangePage(com.obrivia.ids.IDPanel SrcObj, com.obrivia.IDVariant NewPage, com.obrivia.IDVariant Cancel)
    {
    }

    public override void OnChangeLayout(com.obrivia.ids.IDPanel SrcObj, com.obrivia.IDVariant NewLayout, com.obrivia.IDVariant Cancel)
    {
    }

    public override void OnChangeRow(com.obrivia.ids.IDPanel SrcObj)
    {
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
    /// Forwards panel commands from PAN_BACKUP to PAN_BACKUP_OnPanelCommand, which passes them on
    /// to the entry point.
    /// </summary>
    public override void OnPanelCommand(com.obrivia.ids.IDPanel SrcObj, com.obrivia.IDVariant Command, com.obrivia.IDVariant Cancel, com.obrivia.IDVariant UserOp)
    {
        if (SrcObj == PAN_BACKUP)
        {
            PAN_BACKUP_OnPanelCommand(Command, Cancel, UserOp);
        }
    }

    /// <summary>
    /// The find, insert, update, blob, delete and commit hooks are empty and set no Cancel, so this
    /// form adds no checks to panel data operations.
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

    /// <summary>
    /// OnDBError and OnDownloadBlob leave Cancel, Skip and the other variants as received.
    /// </summary>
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
    /// The tab, tree, book, command-set, frame and graph hooks below have no matching object on
    /// this form, whose only content is PAN_BACKUP, and they are empty.
    /// </summary>
    public override void TabClick(com.obrivia.ids.OTabView SrcObj,
        com.obrivia.IDVariant PreviousPage, com.obrivia.IDVariant Cancel)
    {
    }

    public override void NodeClick(com.obrivia.ids.ATree SrcObj,
        com.obrivia.ids.ATreeNode Node)
    {
    }

    public override void OnTreeDropNode(com.obrivia.ids.ATree SrcObj,
        com.obrivia.IDVariant SourceHash, com.obrivia.IDVariant SourceTreeIndex,
        com.obrivia.IDVariant DestinationHash, com.obrivia.IDVariant ShiftKey,
        com.obrivia.IDVariant AltKey, com.obrivia.IDVariant ControlKey)
    {
    }

    public override void OnTreeExpandNode(com.obrivia.ids.ATree SrcObj,
        com.obrivia.IDVariant HashKey, com.obrivia.IDVariant Cancel)
    {
    }

    public override void OnTreeActivateNode(com.obrivia.ids.ATree SrcObj,
        com.obrivia.IDVariant HashKey, com.obrivia.IDVariant Cancel)
    {
    }

    public override void OnTreeChangeSelNode(com.obrivia.ids.ATree SrcObj,
        com.obrivia.IDVariant HashKey, com.obrivia.IDVariant Selected,
        com.obrivia.IDVariant Cancel, com.obrivia.IDVariant Final)
    {
    }

    public override void OnTreeDropDoc(com.obrivia.ids.ATree SrcObj,
        com.obrivia.doc.IDDocument SourceDoc, com.obrivia.doc.IDDocument DestDoc,
        com.obrivia.IDVariant ShiftKey, com.obrivia.IDVariant AltKey,
        com.obrivia.IDVariant ControlKey, com.obrivia.IDVariant Cancel)
    {
    }

    public override void OnTreeExpandDoc(com.obrivia.ids.ATree SrcObj,
        com.obrivia.doc.IDDocument Doc, com.obrivia.IDVariant Cancel)
    {
    }

    public override void OnTreeActivateDoc(com.obrivia.ids.ATree SrcObj,
        com.obrivia.doc.IDDocument Doc, com.obrivia.IDVariant Cancel)
    {
    }

    public override void OnTreeChangeSelDoc(com.obrivia.ids.ATree SrcObj,
        com.obrivia.doc.IDDocument Doc, com.obrivia.IDVariant Selected,
        com.obrivia.IDVariant Cancel, com.obrivia.IDVariant Final)
    {
    }

    public override void OnFormattingSection(com.obrivia.ids.OBook SrcObj,
        int SectionID)
    {
    }

    public override void OnAfterFormattingSection(com.obrivia.ids.OBook SrcObj,
        int SectionID)
    {
    }

    public override void OnFormattingPage(com.obrivia.ids.OBook SrcObj,
        int PageID)
    {
    }

    public override void OnChangingSpan(com.obrivia.ids.OBook SrcObj,
        int SpanIdx, com.obrivia.IDVariant OldVal, com.obrivia.IDVariant NewVal,
        com.obrivia.IDVariant Cancel)
    {
    }

    public override void OnBoxDrop(com.obrivia.ids.OBook SrcObj,
        com.obrivia.IDVariant SrcBoxIdx, com.obrivia.IDVariant DstBoxIdx)
    {
    }

    public override void OnBoxTransform(com.obrivia.ids.OBook SrcObj,
        com.obrivia.IDVariant BoxIdx, com.obrivia.IDVariant NewX,
        com.obrivia.IDVariant NewY, com.obrivia.IDVariant NewW,
        com.obrivia.IDVariant NewH, com.obrivia.IDVariant Cancel)
    {
    }

    public override void OnConnecting(com.obrivia.ids.OBook SrcObj,
        com.obrivia.IDConnection DBConn)
    {
    }

    public override void Activated(com.obrivia.ids.OBook SrcObj,
        int ObjID, string BoxName)
    {
    }

    public override void OnIMDBUpdate(com.obrivia.ids.OBook SrcObj,
        int ReportIdx)
    {
    }

    public override void OnPreview(com.obrivia.ids.OBook SrcObj)
    {
    }

    public override void OnOpenPopup(com.obrivia.ids.ACommand SrcObj,
        com.obrivia.IDVariant Direction, com.obrivia.IDVariant Cancel)
    {
    }

    public override void OnCmdSetCommand(com.obrivia.ids.ACommand SrcObj,
        com.obrivia.IDVariant CmdIdx, com.obrivia.IDVariant ChildIdx,
        com.obrivia.IDVariant Cancel)
    {
    }

    public override void OnCmdSetGeneralDrag(com.obrivia.ids.ACommand SrcObj,
        com.obrivia.IDVariant DragInfo, com.obrivia.IDVariant CmdIdx,
        com.obrivia.IDVariant ChildIdx)
    {
    }

    public override void OnCmdSetGeneralDrop(com.obrivia.ids.ACommand SrcObj,
        com.obrivia.IDVariant DragInfo, com.obrivia.IDVariant CmdIdx,
        com.obrivia.IDVariant ChildIdx)
    {
    }

    public override void OnChangeCollapse(com.obrivia.ids.WebFrame SrcObj,
        com.obrivia.IDVariant Collapse, com.obrivia.IDVariant Cancel)
    {
    }

    public override void OnGraphClick(com.obrivia.ids.WebFrame SrcObj,
        com.obrivia.IDVariant NumSerie, com.obrivia.IDVariant NumPoint)
    {
    }

    public override void OnGraphOptions(com.obrivia.ids.WebFrame SrcObj,
        com.obrivia.IDVariant Options)
    {
    }

    public override void OnRenderToolbar(com.obrivia.ids.WebFrame SrcObj,
        com.obrivia.IDVariant CmdIdx, com.obrivia.IDVariant Visible)
    {
    }

    public override void OnBookCommand(com.obrivia.ids.OBook SrcObj,
        com.obrivia.IDVariant Command, com.obrivia.IDVariant Cancel,
        com.obrivia.IDVariant UserOp)
    {
    }

    public override void OnCmdSetChangeExpand(com.obrivia.ids.ACommand SrcObj,
        com.obrivia.IDVariant Expand, com.obrivia.IDVariant Cancel)
    {
    }

    public override void OnTreeChangeExpandNode(com.obrivia.ids.ATree SrcObj,
        com.obrivia.IDVariant HashKey, com.obrivia.IDVariant Expanded,
        com.obrivia.IDVariant Cancel)
    {
    }

    public override void OnTreeChangeExpandDoc(com.obrivia.ids.ATree SrcObj,
        com.obrivia.doc.IDDocument Doc, com.obrivia.IDVariant Expanded,
        com.obrivia.IDVariant Cancel)
    {
    }

    /// <summary>
    /// The mouse click and double-click hooks for panels, books, trees, graphs and tab views are
    /// empty, and none of them sets cancel.
    /// </summary>
    public override void OnMouseClick(com.obrivia.ids.IDPanel SrcObj,
        com.obrivia.IDVariant btn, com.obrivia.IDVariant x,
        com.obrivia.IDVariant y, com.obrivia.IDVariant xb,
        com.obrivia.IDVariant yb, com.obrivia.IDVariant c,
        com.obrivia.IDVariant r, com.obrivia.IDVariant cancel)
    {
    }

    public override void OnMouseDoubleClick(com.obrivia.ids.IDPanel SrcObj,
        com.obrivia.IDVariant btn, com.obrivia.IDVariant x,
        com.obrivia.IDVariant y, com.obrivia.IDVariant xb,
        com.obrivia.IDVariant yb, com.obrivia.IDVariant c,
        com.obrivia.IDVariant r, com.obrivia.IDVariant cancel)
    {
    }

    public override void OnMouseClick(com.obrivia.ids.OBook SrcObj,
        com.obrivia.IDVariant btn, com.obrivia.IDVariant x,
        com.obrivia.IDVariant y, com.obrivia.IDVariant xb,
        com.obrivia.IDVariant yb, com.obrivia.IDVariant boxid,
        com.obrivia.IDVariant cancel)
    {
    }

    public override void OnMouseDoubleClick(com.obrivia.ids.OBook SrcObj,
        com.obrivia.IDVariant btn, com.obrivia.IDVariant x,
        com.obrivia.IDVariant y, com.obrivia.IDVariant xb,
        com.obrivia.IDVariant yb, com.obrivia.IDVariant boxid,
        com.obrivia.IDVariant cancel)
    {
    }

    public override void OnMouseClick(com.obrivia.ids.ATree SrcObj,
        com.obrivia.IDVariant btn, com.obrivia.IDVariant x,
        com.obrivia.IDVariant y, com.obrivia.IDVariant xb,
        com.obrivia.IDVariant yb, com.obrivia.IDVariant nodehash,
        com.obrivia.doc.IDDocument doc, com.obrivia.IDVariant cancel)
    {
    }

    public override void OnMouseDoubleClick(com.obrivia.ids.ATree SrcObj,
        com.obrivia.IDVariant btn, com.obrivia.IDVariant x,
        com.obrivia.IDVariant y, com.obrivia.IDVariant xb,
        com.obrivia.IDVariant yb, com.obrivia.IDVariant nodehash,
        com.obrivia.doc.IDDocument doc, com.obrivia.IDVariant cancel)
    {
    }

    public override void OnMouseClick(com.obrivia.ids.AGraph SrcObj,
        com.obrivia.IDVariant btn, com.obrivia.IDVariant x,
        com.obrivia.IDVariant y, com.obrivia.IDVariant xb,
        com.obrivia.IDVariant yb, com.obrivia.IDVariant numserie,
        com.obrivia.IDVariant recordselected, com.obrivia.IDVariant cancel)
    {
    }

    public override void OnMouseDoubleClick(com.obrivia.ids.AGraph SrcObj,
        com.obrivia.IDVariant btn, com.obrivia.IDVariant x,
        com.obrivia.IDVariant y, com.obrivia.IDVariant xb,
        com.obrivia.IDVariant yb, com.obrivia.IDVariant numserie,
        com.obrivia.IDVariant recordselected, com.obrivia.IDVariant cancel)
    {
    }

    public override void OnMouseClick(com.obrivia.ids.OTabView SrcObj,
        com.obrivia.IDVariant btn, com.obrivia.IDVariant x,
        com.obrivia.IDVariant y, com.obrivia.IDVariant xb,
        com.obrivia.IDVariant yb, com.obrivia.IDVariant tabid,
        com.obrivia.IDVariant cancel)
    {
    }

    public override void OnMouseDoubleClick(com.obrivia.ids.OTabView SrcObj,
        com.obrivia.IDVariant btn, com.obrivia.IDVariant x,
        com.obrivia.IDVariant y, com.obrivia.IDVariant xb,
        com.obrivia.IDVariant yb, com.obrivia.IDVariant tabid,
        com.obrivia.IDVariant cancel)
    {
    }

    /// <summary>
    /// The column reorder and resize hooks are empty. The data fields also carry the NOREORDER and
    /// NORESIZE flags from PAN_BACKUP_Init.
    /// </summary>
    public override void OnReorderColum(com.obrivia.ids.IDPanel SrcObj,
        com.obrivia.IDVariant sourcefield, com.obrivia.IDVariant targetfield)
    {
    }

    public override void OnResizeColum(com.obrivia.ids.IDPanel SrcObj,
        com.obrivia.IDVariant sourcefield, com.obrivia.IDVariant oldwidth)
    {
    }

    /// <summary>
    /// The generic drag and drop hooks for panels, trees, books and tab views are empty, and none
    /// of them sets cancel.
    /// </summary>
    public override void OnGenericDrag(com.obrivia.ids.IDPanel SrcObj,
        com.obrivia.IDVariant draginfo, com.obrivia.IDVariant button,
        com.obrivia.IDVariant colidx)
    {
    }

    public override void OnGenericDrop(com.obrivia.ids.IDPanel SrcObj,
        com.obrivia.IDVariant draginfo, com.obrivia.IDVariant cancel,
        com.obrivia.IDVariant button, com.obrivia.IDVariant x,
        com.obrivia.IDVariant y, com.obrivia.IDVariant xb,
        com.obrivia.IDVariant yb, com.obrivia.IDVariant colidx,
        com.obrivia.IDVariant rownum, com.obrivia.doc.IDDocument doc)
    {
    }

    public override void OnGenericDrag(com.obrivia.ids.ATree SrcObj,
        com.obrivia.IDVariant draginfo, com.obrivia.IDVariant button,
        com.obrivia.IDVariant hashkey)
    {
    }

    public override void OnGenericDrop(com.obrivia.ids.ATree SrcObj,
        com.obrivia.IDVariant draginfo, com.obrivia.IDVariant cancel,
        com.obrivia.IDVariant button, com.obrivia.IDVariant x,
        com.obrivia.IDVariant y, com.obrivia.IDVariant xb,
        com.obrivia.IDVariant yb, com.obrivia.IDVariant hashkey,
        com.obrivia.doc.IDDocument doc)
    {
    }

    public override void OnGenericDrag(com.obrivia.ids.OBook SrcObj,
        com.obrivia.IDVariant draginfo, com.obrivia.IDVariant button,
        com.obrivia.IDVariant boxid)
    {
    }

    public override void OnGenericDrop(com.obrivia.ids.OBook SrcObj,
        com.obrivia.IDVariant draginfo, com.obrivia.IDVariant cancel,
        com.obrivia.IDVariant button, com.obrivia.IDVariant x,
        com.obrivia.IDVariant y, com.obrivia.IDVariant xb,
        com.obrivia.IDVariant yb, com.obrivia.IDVariant boxid)
    {
    }

    public override void OnGenericDrag(com.obrivia.ids.OTabView SrcObj,
        com.obrivia.IDVariant draginfo, com.obrivia.IDVariant button,
        com.obrivia.IDVariant pageindex)
    {
    }

    public override void OnGenericDrop(com.obrivia.ids.OTabView SrcObj,
        com.obrivia.IDVariant draginfo, com.obrivia.IDVariant cancel,
        com.obrivia.IDVariant button, com.obrivia.IDVariant x,
        com.obrivia.IDVariant y, com.obrivia.IDVariant xb,
        com.obrivia.IDVariant yb, com.obrivia.IDVariant pageindex)
    {
    }

    /// <summary>
    /// The group, selection, text, focus, key, lookup, mouse-over and field-list hooks are empty as
    /// well.
    /// </summary>
    public override void OnExpandingGroup(com.obrivia.ids.IDPanel SrcObj,
        com.obrivia.IDVariant expanded, com.obrivia.IDVariant userOperation)
    {
    }

    public override void OnChangeGroupCollapse(com.obrivia.ids.IDPanel SrcObj,
        com.obrivia.IDVariant GrpIndex)
    {
    }

    public override void OnShowMultipleSelection(com.obrivia.ids.IDPanel SrcObj,
        com.obrivia.IDVariant NewValue, com.obrivia.IDVariant Cancel,
        com.obrivia.IDVariant UserOperation)
    {
    }

    public override void OnChangeTextSelection(com.obrivia.ids.IDPanel SrcObj,
        com.obrivia.IDVariant Field, com.obrivia.IDVariant OldSelectionStart,
        com.obrivia.IDVariant OldSelectionEnd)
    {
    }

    public override void OnFocus(com.obrivia.ids.IDPanel SrcObj,
        com.obrivia.IDVariant Field, com.obrivia.IDVariant GotFocus)
    {
    }

    public override void OnFrameKeyPress(com.obrivia.ids.WebFrame SrcObj,
        com.obrivia.IDVariant KeySet, com.obrivia.IDVariant KeyCode,
        com.obrivia.IDVariant Skip)
    {
    }

    /// <summary>
    /// OnGetLKE receives a row set and several variants but alters none of them.
    /// </summary>
    public override void OnGetLKE(com.obrivia.ids.IDPanel SrcObj,
        com.obrivia.IDCachedRowSet RS, com.obrivia.IDVariant ntry,
        com.obrivia.IDVariant nullv, com.obrivia.IDVariant bskip,
        com.obrivia.IDVariant bcancel, com.obrivia.IDVariant fldindex)
    {
    }

    public override void OnMouseOver(com.obrivia.ids.IDPanel SrcObj,
        com.obrivia.IDVariant Field, com.obrivia.IDVariant Row)
    {
    }

    public override void OnFieldListVisibilityChanged(com.obrivia.ids.IDPanel SrcObj,
        com.obrivia.IDVariant FieldIndex, com.obrivia.IDVariant NewValue,
        com.obrivia.IDVariant Final)
    {
    }


}
