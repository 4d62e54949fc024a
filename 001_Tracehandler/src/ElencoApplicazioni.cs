using System;
using System.Text;
using com.obrivia;
using com.obrivia.doc;
using com.obrivia.ids;
using com.obrivia.idre;

[Serializable()]
public class ElencoApplicazioni : MyWebForm
{
    /// <summary>
    /// Column indexes of the twelve PAN_ELENCOAPPLIC fields, 0 through 11. They must match the
    /// order in which PAN_ELENCOAPPLIC_Init and PAN_ELENCOAPPLIC_InitFields address the fields,
    /// because PAN_ELENCOAPPLIC_CellActivated and the SetFlags calls in Form_Activate and
    /// IntFormLoad pick a field by this number alone.
    /// </summary>
    private const int PFL_ELENCOAPPLIC_ICONA = 0;
    private const int PFL_ELENCOAPPLIC_BENVENUTO = 1;
    private const int PFL_ELENCOAPPLIC_ID = 2;
    private const int PFL_ELENCOAPPLIC_NAME = 3;
    private const int PFL_ELENCOAPPLIC_VERSION = 4;
    private const int PFL_ELENCOAPPLIC_INSTTYPE = 5;
    private const int PFL_ELENCOAPPLIC_TRACETYPE = 6;
    private const int PFL_ELENCOAPPLIC_DETTAGLI = 7;
    private const int PFL_ELENCOAPPLIC_ELIMINA = 8;
    private const int PFL_ELENCOAPPLIC_BOTTONAGGIUN = 9;
    private const int PFL_ELENCOAPPLIC_BOTTONDOMINI = 10;
    private const int PFL_ELENCOAPPLIC_BOTTONRICARI = 11;
   
    /// <summary>
    /// Query index of the application list in PAN_ELENCOAPPLIC. It is 0 because
    /// PAN_ELENCOAPPLIC_InitQueries declares a single query with SetSize(3,1), and Form_Activate
    /// binds the application collection to this index.
    /// </summary>
    private const int PPQRY_APPLICATION1 = 0;

	private const int GRP_PERSONE_UTENTIATTIVI = 0;
	
	/// <summary>
	/// Field indexes inside PAN_PERSONE. Slot 0 shows the user count and slot 1 is the button that
	/// PAN_PERSONE_CellActivated reacts to; PAN_PERSONE_Init declares exactly two fields with
	/// SetSize(2,2).
	/// </summary>
	private const int PFL_PERSONE_UTENTIATTIVI = 0;
	private const int PFL_PERSONE_BOTTELENUTEN = 1;
	
	private const int PPQRY_PERSONE1 = 0;
   
	/// <summary>
	/// Assigned as the first step of Init. Nearly every handler below dereferences it without a
	/// null check, so those handlers rely on Init having run.
	/// </summary>
	internal MyWebEntryPoint MainFrm;
    internal IDPanel PAN_ELENCOAPPLIC;
    internal IDPanel PAN_PERSONE;
    
    /// <summary>
    /// Builds the schema of the form's private IMDB: the TBL_PERSONE table, the query tables behind
    /// both panels, and the empty result table that ELENCOAPPLIC_PERSONE1 fills. SetMainFrm and
    /// SetSubMainFrm call it on a freshly created IMDBObj before linking it to the master, so the
    /// tables exist before any panel is bound to them.
    /// </summary>
    public static void ImdbInit(IMDBObj IMDB)
    {
        Init_TBL_PERSONE(IMDB);
        Init_PQRY_APPLICATION1(IMDB);
        Init_PQRY_PERSONE1(IMDB);
        Init_PQRY_PERSONE1_RS(IMDB);
    }
    /// <summary>
    /// Declares TBL_PERSONE with a single field, then adds row 0. Form_Activate writes the user
    /// count into row 0, and ELENCOAPPLIC_PERSONE1 walks this table, so the row must exist from the
    /// start.
    /// </summary>
    private static void Init_TBL_PERSONE(IMDBObj IMDB)
	{
        IMDB.set_TblNumField(IMDBDef1.TBL_PERSONE,1);
		IMDB.set_TblCode(IMDBDef1.TBL_PERSONE,"TBL_PERSONE");		
		IMDB.set_FldCode(IMDBDef1.TBL_PERSONE,IMDBDef1.FLD_PERSONE_UTENREGIPERS,"UTENREGIPERS");
		// The field parameters (1, 9, 0) are repeated for the same field in both PQRY_PERSONE1
		// tables and in the PAN_PERSONE SetFieldPanel call. Change them together, or the panel and
		// the tables will describe the value differently.
		IMDB.SetFldParams(IMDBDef1.TBL_PERSONE,IMDBDef1.FLD_PERSONE_UTENREGIPERS,1,9,0);
        IMDB.TblAddNew(IMDBDef1.TBL_PERSONE,0);
	}
    /// <summary>
    /// Declares the seven-column query table that PAN_ELENCOAPPLIC is bound to in
    /// PAN_ELENCOAPPLIC_InitQueries. The count passed to set_TblNumField must equal the number of
    /// set_FldCode calls that follow.
    /// </summary>
    private static void Init_PQRY_APPLICATION1(IMDBObj IMDB)
    {
        IMDB.set_TblNumField(IMDBDef1.PQRY_APPLICATION1, 7);
        IMDB.set_TblCode(IMDBDef1.PQRY_APPLICATION1, "PQRY_APPLICATION1");
        IMDB.set_FldCode(IMDBDef1.PQRY_APPLICATION1, IMDBDef1.PQSL_APPLICATION1_ID, "ID");
        // Each SetFldParams triple here matches the one given for the same column in
        // PAN_ELENCOAPPLIC_InitFields. For example, ID uses 12, 20, 0 in both places, and
        // TRACETYPE uses 1, 4, 0 in both.
        IMDB.SetFldParams(IMDBDef1.PQRY_APPLICATION1, IMDBDef1.PQSL_APPLICATION1_ID, 12, 20, 0);
        IMDB.set_FldCode(IMDBDef1.PQRY_APPLICATION1, IMDBDef1.PQSL_APPLICATION1_NAME, "NAME");
        IMDB.SetFldParams(IMDBDef1.PQRY_APPLICATION1, IMDBDef1.PQSL_APPLICATION1_NAME, 5, 50, 0);
        IMDB.set_FldCode(IMDBDef1.PQRY_APPLICATION1, IMDBDef1.PQSL_APPLICATION1_VERSION, "VERSION");
        IMDB.SetFldParams(IMDBDef1.PQRY_APPLICATION1, IMDBDef1.PQSL_APPLICATION1_VERSION, 5, 30, 0);
        IMDB.set_FldCode(IMDBDef1.PQRY_APPLICATION1, IMDBDef1.PQSL_APPLICATION1_DETTAGLI, "DETTAGLI");
        IMDB.SetFldParams(IMDBDef1.PQRY_APPLICATION1, IMDBDef1.PQSL_APPLICATION1_DETTAGLI, 5, 8, 0);
        IMDB.set_FldCode(IMDBDef1.PQRY_APPLICATION1, IMDBDef1.PQSL_APPLICATION1_ELIMINA, "ELIMINA");
        IMDB.SetFldParams(IMDBDef1.PQRY_APPLICATION1, IMDBDef1.PQSL_APPLICATION1_ELIMINA, 5, 7, 0);
        IMDB.set_FldCode(IMDBDef1.PQRY_APPLICATION1, IMDBDef1.PQSL_APPLICATION1_INSTTYPE, "INSTTYPE");
        IMDB.SetFldParams(IMDBDef1.PQRY_APPLICATION1, IMDBDef1.PQSL_APPLICATION1_INSTTYPE, 5, 50, 0);
        IMDB.set_FldCode(IMDBDef1.PQRY_APPLICATION1, IMDBDef1.PQSL_APPLICATION1_TRACETYPE, "TRACETYPE");
        IMDB.SetFldParams(IMDBDef1.PQRY_APPLICATION1, IMDBDef1.PQSL_APPLICATION1_TRACETYPE, 1, 4, 0);
        // Adds an initial row 0 to the query table, in the same way as the other query tables
        // here.
        IMDB.TblAddNew(IMDBDef1.PQRY_APPLICATION1,0);
    }
    private static void Init_PQRY_PERSONE1(IMDBObj IMDB)
	{
        IMDB.set_TblNumField(IMDBDef1.PQRY_PERSONE1,1);
		IMDB.set_TblCode(IMDBDef1.PQRY_PERSONE1,"PQRY_PERSONE1");		
		IMDB.set_FldCode(IMDBDef1.PQRY_PERSONE1,IMDBDef1.PQSL_PERSONE1_UTENREGIPERS,"UTENREGIPERS");
		IMDB.SetFldParams(IMDBDef1.PQRY_PERSONE1,IMDBDef1.PQSL_PERSONE1_UTENREGIPERS,1,9,0);
        IMDB.TblAddNew(IMDBDef1.PQRY_PERSONE1,0);
	}
    /// <summary>
    /// Unlike the tables above, this result table gets no row at setup. ELENCOAPPLIC_PERSONE1
    /// truncates it and adds one linked row per TBL_PERSONE row. It reuses the
    /// PQSL_PERSONE1_UTENREGIPERS field index, so its single column lines up with PQRY_PERSONE1.
    /// </summary>
    private static void Init_PQRY_PERSONE1_RS(IMDBObj IMDB)
	{
        IMDB.set_TblNumField(IMDBDef1.PQRY_PERSONE1_RS,1);
		IMDB.set_TblCode(IMDBDef1.PQRY_PERSONE1_RS,"PQRY_PERSONE1_RS");		
		IMDB.set_FldCode(IMDBDef1.PQRY_PERSONE1_RS,IMDBDef1.PQSL_PERSONE1_UTENREGIPERS,"UTENREGIPERS");
		IMDB.SetFldParams(IMDBDef1.PQRY_PERSONE1_RS,IMDBDef1.PQSL_PERSONE1_UTENREGIPERS,1,9,0);
	}
    /// <summary>
    /// Builds the form's private IMDB straight away through SetMainFrm, so Init can bind the panels
    /// to it afterwards.
    /// </summary>
    public ElencoApplicazioni(MyWebEntryPoint w, IMDBObj imdb)
        : base()
    {
        SetMainFrm(w,imdb);
    }
    /// <summary>
    /// Creates a new IMDBObj sized like the entry point's master database and lays out this form's
    /// tables in it. It then attaches the master with SetMaster before the base class is told about
    /// the entry point. The order matters: ImdbInit needs the size set first, and the base class
    /// then receives a fully built IMDB.
    /// </summary>
    public override void SetMainFrm(WebEntryPoint w, IMDBObj i)
    {
        IMDB = new IMDBObj();
        IMDB.set_DBSize(w.IwImdb.IMDB.DBSize());
        ImdbInit(IMDB);
        IMDB.SetMaster(((MyWebEntryPoint)w).IwImdb.IMDB);
        base.SetMainFrm(w,i);
    }
    /// <summary>
    /// Does the same setup as SetMainFrm for the case where the form is hosted as a sub-form. Each
    /// call replaces IMDB with a new object, so any values written into the previous one are
    /// dropped.
    /// </summary>
    public override void SetSubMainFrm(WebEntryPoint w, IMDBObj i)
    {
        IMDB = new IMDBObj();
        IMDB.set_DBSize(w.IwImdb.IMDB.DBSize());
        ImdbInit(IMDB);
        IMDB.SetMaster(((MyWebEntryPoint)w).IwImdb.IMDB);
        base.SetSubMainFrm(w, i);
    }
	/// <summary>
	/// Leaves IMDB unassigned. SetMainFrm or SetSubMainFrm must run before Init, because Init hands
	/// IMDB to the panels through SetIMDB and SetDOIMDB.
	/// </summary>
	public ElencoApplicazioni()
    {
    }
    /// <summary>
    /// Builds the whole form. It sets identity and size, creates a container frame split into the
    /// application panel and the user panel, then configures each panel's fields and queries. Next
    /// it finishes the frame layout, applies roles and timers, runs IntFormLoad, and finally calls
    /// UpdateControls with JustLoaded set, so the user-count result set is filled on first display.
    /// </summary>
    public override void Init(WebEntryPoint w, bool flMulti, bool flSubForm)
    {        
        MainFrm = (MyWebEntryPoint) w;
        
        base.Init(w, flMulti, flSubForm);
        
        FormIdx = MyGlb.FRM_ELENCOAPPLIC;
        
        // When the form is opened as one of several instances, it is registered with the entry
        // point before any panel is built.
        if (flMulti)
            MainFrm.AddMultipleForm(this, flSubForm);
        int i;
        // Forces InitializingQueries to true while the panels run their initial queries. The
        // caller's value is saved here and restored once the panels are set up, and again at the
        // end of Init.
        bool OldInitializingQueries = MainFrm.InitializingQueries;
        MainFrm.InitializingQueries = true;
        RTCGuid = "1EC5CD0E-070C-4E90-8189-4F6C812421B1";
        // Selects this form's identifier in RTCObj before ConfigureForm and the later
        // ConfigurePanel calls, which act on the selected form.
        MainFrm.RTCObj.SelectForm(RTCGuid);
        ResModeW = 1;
        ResModeH = 1;
        iVisualFlags = -2081;
        DesignWidth = 740;
        DesignHeight = 526;
        Caption = new IDVariant("Elenco Applicazioni");
        // Four slots are allocated, but only slots 1 to 3 are filled. Every loop below therefore
        // starts at 1. Frames[1] holds no content itself and is split vertically between Frames[2]
        // and Frames[3].
        Frames = new AFrame[4];
        MainFrm.RTCObj.ConfigureForm(this);
        Frames[1] = new AFrame(1);
        Frames[1].Parent = this;
        Frames[1].Width = 740;
        Frames[1].Height = 500;
        Frames[1].Vertical = true;
        // Equals Frames[2]'s share of the container height: 404 / 500 = 0.808, with Frames[3]
        // taking the remaining 96 pixels.
        Frames[1].FormFactor = 0.808;
        Frames[2] = new AFrame(2);
        Frames[2].Parent = this;
        Frames[1].ChildFrame1 = Frames[2];
        Frames[2].Width = 740;
        Frames[2].Height = 404;
        Frames[2].FrHidden = true;
        Frames[2].Caption = "Elenco Applicazioni";
        Frames[2].Parent = this;
        Frames[2].FixedHeight = 404;
        // The number 2 is the index of the frame that will host this panel, the same index as
        // Frames[2] just created.
        PAN_ELENCOAPPLIC = new IDPanel(w, this, 2, "PAN_ELENCOAPPLIC");
        Frames[2].Content = PAN_ELENCOAPPLIC;
        PAN_ELENCOAPPLIC.ShowRowSelector = false;
        PAN_ELENCOAPPLIC.set_VisualFlag(8192, true);
        PAN_ELENCOAPPLIC.VS = MainFrm.VisualStyleList;
        PAN_ELENCOAPPLIC.SetRect( -2, 0, 0, 0, 0, 732, 380, 0, 0);
        PAN_ELENCOAPPLIC.SetRTCGuid( -1, 0, "169775C5-F795-4774-AC99-9B42B8122048");
        // The second rectangle call applies after SetRTCGuid and overrides part of the earlier
        // geometry for the same target. Keep the order of these calls if you change the sizes.
        PAN_ELENCOAPPLIC.SetRect( -1, 0, 0, 20, 88, 676, 252, 3, 3);
        PAN_ELENCOAPPLIC.set_VisualStyle( -1, 0, 1);
        PAN_ELENCOAPPLIC.SetHeaderSize( -1, 0 ,0 ,32);
        
        // The global panel flags set by the entry point are always included, and this panel ORs
        // its own bits on top. PAN_PERSONE uses a different set of bits.
        PAN_ELENCOAPPLIC.SetFlags( -1, 0, MainFrm.GlbPanelFlags | 131072 | 524288 | 33554432 | 2 | 1, -1);
        // Init, InitFields and InitQueries must run in this order. Init declares the twelve fields
        // with SetSize(2,12), InitFields positions those fields, and InitQueries binds the IMDB
        // and may run the first query against the finished field list.
        PAN_ELENCOAPPLIC.InitStatus = 1;
        PAN_ELENCOAPPLIC_Init();
        PAN_ELENCOAPPLIC_InitFields();
        PAN_ELENCOAPPLIC_InitQueries();
        MainFrm.RTCObj.ConfigurePanel(this, PAN_ELENCOAPPLIC);
        Frames[3] = new AFrame(3);
        Frames[3].Parent = this;
        Frames[1].ChildFrame2 = Frames[3];
        Frames[3].Width = 740;
        Frames[3].Height = 96;
        Frames[3].FrHidden = true;
        Frames[3].Caption = "Persone";
        Frames[3].Parent = this;
        Frames[3].FixedHeight = 96;
        // Built in the same way as PAN_ELENCOAPPLIC, but hosted in Frames[3].
        PAN_PERSONE = new IDPanel(w, this, 3, "PAN_PERSONE");
        Frames[3].Content = PAN_PERSONE;
        PAN_PERSONE.set_VisualFlag(8192, true);
        PAN_PERSONE.VS = MainFrm.VisualStyleList;
        PAN_PERSONE.SetRect( -2, 0, 0, 0, 0, 732, 72, 0, 0);
        PAN_PERSONE.SetRTCGuid( -1, 0, "BE706BEC-2AFE-4662-A50B-B7DDA620DE67");
        PAN_PERSONE.SetRect( -1, 0, 0, 0, 0, 0, 116, 3, 3);
        PAN_PERSONE.set_VisualStyle( -1, 0, 1);
        PAN_PERSONE.SetHeaderSize( -1, 0 ,0 ,32);
        
        PAN_PERSONE.SetFlags( -1, 0, MainFrm.GlbPanelFlags | 131072 | 262144 | 1048576 | 33554432 | 2 | 1, -1);
        PAN_PERSONE.InitStatus = 1;
        PAN_PERSONE_Init();
        PAN_PERSONE_InitFields();
        PAN_PERSONE_InitQueries();
        MainFrm.RTCObj.ConfigurePanel(this, PAN_PERSONE);
        HelpFile = "";
        // Restores the saved InitializingQueries flag now that both panels have run their initial
        // queries. The remaining steps of Init do not need it forced.
        MainFrm.InitializingQueries = OldInitializingQueries;
        // On smartphones the form is undocked and both resize modes are switched from 1 to 3,
        // overriding the values set earlier in Init.
        if (MainFrm.IsSmartPhone())
        {
            DockType = 0;
            Docked = false;
            ResModeW = 3;
            ResModeH = 3;
        }
        
        // Frames[1] has no content, so the `is IDPanel` test skips it. Only the two panels get the
        // entry point, a parent, a computed layout and the shared IMDB.
        for (i = 1; i < Frames.Length; i++)
            if (Frames[i].Content is IDPanel)
            {
                Frames[i].Content.MainFrm = w;
                Frames[i].Content.Parent = this;
                ((IDPanel)Frames[i].Content).CalcLayout();
                ((IDPanel)Frames[i].Content).SetDOIMDB(IMDB);                
            }
         for (i = 1; i < Frames.Length; i++)
            if (Frames[i].Content is OBook)            
                Frames[i].Content.MainFrm = w;                          
        
        // The null check is needed because Frames[1] has no content.
        for (i = 1; i < Frames.Length; i++)            
            if (Frames[i].Content != null)
                Frames[i].Content.Collapsable = w.ParamsObj().UseCollapsableFrames;
            
        // A value of -1 means the toolbar setting was never decided for the frame. In that case
        // CmdObj decides it from the form index, the frame index and the content code.
        for (i = 1; i < Frames.Length; i++)
            if (Frames[i].Content != null && Frames[i].HasCaptionToolbar == -1)
                Frames[i].HasCaptionToolbar = MainFrm.CmdObj.HasCaptionToolbar(FormIdx,
                    Frames[i].Index, Frames[i].Content.Code);
       
        // Refreshes the sub-frame of every field in each panel, once the layouts calculated above
        // are in place.
        for (i = 1; i < Frames.Length; i++)
            if (Frames[i].Content is IDPanel)
                for (int x = 0; x < ((IDPanel)Frames[i].Content).UFields(); x++)
                    ((IDPanel)Frames[i].Content).bFields(x).UpdateSubFrame();

        for (i = 1; i < Frames.Length; i++)
            if (Frames[i].Content is OTabView)
                ((OTabView)Frames[i].Content).SelectTab(1, true);
        
        // The original size is the full container frame plus padding. For example, 740 wide and
        // 500 high, before padding.
        OrgWidth = Frames[1].Width + GetPadding(false);
        OrgHeight = Frames[1].Height + GetPadding(true);
        
        FocusPriority = 0;
        ActiveElement = "";
        // Roles are applied before IntFormLoad. IntFormLoad then sets the delete column's flags by
        // itself, based on whether the current user has the SYSADMIN role.
        MainFrm.RolObj.ApplyRoles(FormIdx, this);
        MainFrm.TimerObj.ActivateTimers(FormIdx, true);
        IntFormLoad();
        // Only a top-level form is resized to the screen, and only when TruePopup is off or the
        // form was not opened in a mode other than 0.
        if (!flSubForm)
            if (MainFrm.ParamsObj().TruePopup != true || this.OpenAs == 0)
                Resize(w.ScreenW(), w.ScreenH());

        // JustLoaded makes the next UpdateControls rebuild the PERSONE result set even though
        // TBL_PERSONE has not been marked as modified.
        JustLoaded = true;        
        UpdateControls();
        MainFrm.InitializingQueries = OldInitializingQueries;
    }
    
    /// <summary>
    /// No commands or timers are handled by this form, so these overrides do nothing.
    /// </summary>
    public override void CmdClickCB(int CmdIdx)
    {
    }
    
    public override void TimerTickCB(int TimerIdx)
    {
    }
    
    /// <summary>
    /// Rebuilds the user-count result set when TBL_PERSONE has changed or the form has just loaded,
    /// then redraws both panels. A failure is logged through DTTObj instead of being rethrown.
    /// JustLoaded is still cleared, the caption set and the base update run even after an
    /// exception.
    /// </summary>
    public override void UpdateControls()
    {
        try
        {
            // Form_Activate writes the user count into TBL_PERSONE. This check is what carries
            // that value into PQRY_PERSONE1_RS, which PAN_PERSONE displays.
            if (IMDB.TblModified(IMDBDef1.TBL_PERSONE, 1) || JustLoaded)
            {                
                ELENCOAPPLIC_PERSONE1();
            }
            
            PAN_ELENCOAPPLIC.UpdatePanel(MainFrm);
            PAN_PERSONE.UpdatePanel(MainFrm);
   
        }
        catch (Exception e)
        {
            MainFrm.DTTObj.AddException("", "ElencoApplicazioni.UpdateControls", "Exception during UpdateControls", e);
        }
        JustLoaded = false;
        DOSetCaption();
        base.UpdateControls();
    }
    
    /// <summary>
    /// Gives IntEndModal a chance to set Cancel when a modal child form closes. If it does, a
    /// message is logged that names this form's caption. IntEndModal is currently empty, so Cancel
    /// keeps the value of its new IDVariant.
    /// </summary>
    public override void EndModal(int CallerIdx, bool flRis)
    {
        IDVariant Cancel = new IDVariant();
        
        IntEndModal(new IDVariant(CallerIdx), new IDVariant(flRis), Cancel);
        
        if (Cancel.isTrue() && MainFrm != null)
            MainFrm.DTTObj.AddMsg(3, this.RTCGuid, 26, "Form.EndModal", "Form " + this.Caption + " canceled further processing after EndModal event");
    }
    
    /// <summary>
    /// The form has no books, so there is nothing to find for any code.
    /// </summary>
    public override CIDREObj SearchBook(String Code)
    {
        return null;
    }
     
    public static bool IsMyInstance(Object obj)
    {
        return obj is ElencoApplicazioni;
    }
    
    /// <summary>
    /// The class is declared outside any namespace, so Name and FullName both give
    /// "ElencoApplicazioni".
    /// </summary>
    public static String GetClassName(bool FullName)
    {
        if (!FullName)
            return typeof(ElencoApplicazioni).Name;
        else
            return typeof(ElencoApplicazioni).FullName;
    }
    
    /// <summary>
    /// Binds the application list to the root system's APPLICATIONS collection each time the form
    /// is activated. It then adjusts what the current role may see, stores the number of users, and
    /// shows the Add button to users allowed to create applications. BottoneRicarica also calls it
    /// after reloading the root, to rebind the fresh data.
    /// </summary>
    public override void Form_Activate()
    {
        
        try
        {
            // The third argument comes from a constant IDVariant labelled HideSubApplications. To
            // change whether sub-applications are hidden, change that constant.
            PAN_ELENCOAPPLIC.SetQueryCollection(PPQRY_APPLICATION1, MainFrm.ROOTSYSTEM.APPLICATIONS, new IDVariant(1)/*HideSubApplications*/.booleanValue());
            // An ADMIN user sees only the applications that CanHandleApplication accepts. The
            // Hidden flag is set on every application in the collection. For any role other than
            // ADMIN, those flags are left as they were.
            if (MainFrm.UserRole().equals(MainFrm.RTCObj.GetConst("D15934D6-52BD-4742-8855-E0343D27F113", new IDVariant(2)/*ADMIN*/)))
            {
                foreach (Application App in MainFrm.ROOTSYSTEM.APPLICATIONS.GetLoopCollection())
                {
                    App.Hidden = !MainFrm.CURRENTUSER.CanHandleApplication(App);
                }
            }
            else if (MainFrm.UserRole().equals(MainFrm.RTCObj.GetConst("44272571-149D-4A53-B518-D111EF69FBA4", new IDVariant(1)/*SYSADMIN*/)))
            {
                // For a SYSADMIN user, the domain button's visibility depends on the UseAllDomains
                // constant. No other role changes that button here.
                PAN_ELENCOAPPLIC.SetFlags(2, PFL_ELENCOAPPLIC_BOTTONDOMINI, new IDVariant(1)/*UseAllDomains*/.booleanValue()  ? 2 : 0, 2);
            }
            // The count is written into row 0 of TBL_PERSONE, the row created by Init_TBL_PERSONE.
            // UpdateControls then copies it into the result set shown by PAN_PERSONE.
            IMDB.set_Value(IMDBDef1.TBL_PERSONE, IMDBDef1.FLD_PERSONE_UTENREGIPERS, 0, new IDVariant(MainFrm.ROOTSYSTEM.USERS.Count()));
            // The Add button is visible only if there is a current user and that user's
            // CANCREATEAPP value is true. With no user logged in, the button is hidden.
            PAN_ELENCOAPPLIC.SetFlags(2, PFL_ELENCOAPPLIC_BOTTONAGGIUN,
                MainFrm.CURRENTUSER != null && MainFrm.CURRENTUSER.getCANCREATEAPP().booleanValue() ? 2 : 0, 2);

        }
        catch (Exception e)
        {
            MainFrm.ErrObj.ProcError("ElencoApplicazioni", "Activate", e);
        }
    }
    
    /// <summary>
    /// Runs once at the end of Init. It appends the version text to the caption and sets the Delete
    /// column, which only a SYSADMIN user sees. Errors are reported through ErrObj, so a failure
    /// here does not stop Init.
    /// </summary>
    private void IntFormLoad()
    {        
        
        try
        {                   	
        	// The caption becomes the base caption, then the localisable " (Versione …: " prefix,
        	// then the version from MyParamsObj, then ")". GetConst returns the given default text
        	// when RTCObj has no replacement.
        	Caption = IDL.Add(IDL.Add(IDL.Add(Caption, MainFrm.RTCObj.GetConst("36509ACE-CB7E-47C4-945A-B94C29DCC939", new IDVariant(" (Versione IDManager: "))), IDL.ToString(new IDVariant(MainFrm.MyParamsObj().IDManagerVersion))), new IDVariant(")"));
            // If there is no current user, the column is hidden, in the same way as for a
            // non-SYSADMIN role.
            PAN_ELENCOAPPLIC.SetFlags(2, PFL_ELENCOAPPLIC_ELIMINA,
                MainFrm.CURRENTUSER != null && MainFrm.CURRENTUSER.getROLE().equals(MainFrm.RTCObj.GetConst("44272571-149D-4A53-B518-D111EF69FBA4", new IDVariant(1)/*SYSADMIN*/), true) ? 2 : 0, 2);
        	
        }
        catch (Exception e)
		{
			MainFrm.ErrObj.ProcError("ElencoApplicazioni", "Load", e);
		}
    }
        
    /// <summary>
    /// Brings this form to the front and moves the application list to the row whose ID equals
    /// App's ID, then opens that application's details. It returns 0, even when no row matches. It
    /// returns -1 only if an exception is raised, after reporting it.
    /// </summary>
    public int ApriPer(Application App)
    {
        
        try
        {
            MainFrm.BringToFront(FormIdx);
            IDVariant iFind = null;
            
            // iFind is the 1-based position of the row being examined. It starts at 1 and goes up
            // by one for each application that does not match. For example, a match on the third
            // visible application gives iFind = 3, which set_ActualPosition receives.
            iFind = new IDVariant(1);
            IDCollection Collection1 = null;
            
            Collection1 = PAN_ELENCOAPPLIC.pCollection();
            IDVariant OldShowHidden = null;
            
            // ShowHidden is switched off while counting, so the position counts only the rows the
            // panel actually shows. The previous setting is restored after the loop.
            OldShowHidden = new IDVariant(Collection1.ShowHidden);
            Collection1.ShowHidden = new IDVariant(0).booleanValue();
            
            foreach (Application App1 in Collection1.GetLoopCollection())
            {
                // Only the first matching ID is used. The break stops further matches from moving
                // the position again.
                if (App1.getID().equals(App.getID(), true))
                {
                    PAN_ELENCOAPPLIC.set_ActualPosition(true, new IDVariant(iFind).intValue());
                    DettagliApplicazione();
                    break;
                }
                iFind = IDL.Add(iFind, new IDVariant(1));
            }
            // Reached whether or not a match was found. If nothing matched, the panel position is
            // left unchanged and no details form is opened.
            Collection1.ShowHidden = OldShowHidden.booleanValue();
            
            return 0;
        }
        catch (Exception e)
        {
            MainFrm.ErrObj.ProcError("ElencoApplicazioni", "ApriPer", e);
            return -1;
        }
    }
    
    /// <summary>
    /// Opens the details form and passes it the application on the current row of PAN_ELENCOAPPLIC.
    /// Both the Dettagli cell and ApriPer reach it, so the panel position must already be correct
    /// when it is called.
    /// </summary>
    private int DettagliApplicazione()
    {
        
        try
        {
            ((DettagliApplicazione)MainFrm.GetForm(MyGlb.FRM_DETTAGAPPLIC, 0, true, this)).ApriPer((Application)PAN_ELENCOAPPLIC.pDocument() );  
            return 0;
        }
        catch (Exception e)
        {
            MainFrm.ErrObj.ProcError("ElencoApplicazioni", "DettagliApplicazione", e);
            return -1;
        }
    }
    
    /// <summary>
    /// Deletes the application on the current row after the user confirms. It marks the document as
    /// deleted and saves it through SaveToDB. If the save fails, it shows the error and reloads
    /// everything through BottoneRicarica. Declining the confirmation returns 0 and changes
    /// nothing.
    /// </summary>
    private int EliminaApplicazione()
    {
        
        try
        {
            Application App = null;
            
            App = (Application) PAN_ELENCOAPPLIC.pDocument() ;
            
            // FormatMessage puts the application's name in place of the |1 marker in the
            // confirmation text.
            if (!MainFrm.MessageConfirm(IDL.FormatMessage(MainFrm.RTCObj.GetConst("C77C6642-4A6C-470C-A4DC-A813A834ADAD", new IDVariant("Sei sicuro di voler eliminare l'applicazione |1?")), App.getNAME())))
            	return 0;
            	
            App.Deleted = new IDVariant(-1).booleanValue();
            // A successful save takes neither branch, and this method does not refresh the list.
            if (!App.SaveToDB())
            {
                IDVariant AppError = null;
                
                // The document's own error comes first. When it is empty, the root system's error
                // is shown instead.
                AppError = MainFrm.GetDocError(App);
                if (AppError.equals(new IDVariant(""), true))
                	AppError = MainFrm.GetDocError(MainFrm.ROOTSYSTEM);
                
                MainFrm.AlertMessage = IDL.FormatMessage(MainFrm.RTCObj.GetConst("06A34CD3-B0AB-4249-91B9-3721E90C4AB1", new IDVariant("Impossibile eliminare l'applicazione.\nErrore: |1")), AppError);
                // After a failed delete, the root is reloaded and the list rebound, so the panel
                // again shows the state stored in the database.
                BottoneRicarica();
            }
            return 0;
        }
        catch (Exception e)
        {
            MainFrm.ErrObj.ProcError("ElencoApplicazioni", "EliminaApplicazione", e);
            return -1;
        }
    }
    
    /// <summary>
    /// Creates a new Application on this form's IMDB and opens it in the details form. The new
    /// document is not added to the list here.
    /// </summary>
    private int BottoneAggiungi()
    {
        
        try
        {
                Application Application1 = null;
                    Application1 = new Application(MainFrm, IMDB);
                ((DettagliApplicazione)MainFrm.GetForm(MyGlb.FRM_DETTAGAPPLIC, 0, true, this)).ApriPer(Application1);

            return 0;
        }
        catch (Exception e)
        {
            MainFrm.ErrObj.ProcError("ElencoApplicazioni", "BottoneAggiungi", e);
            return -1;
        }
    }
    
    /// <summary>
    /// Opens the domain configuration form with this form as the caller. The button is reachable
    /// only when Form_Activate has made it visible.
    /// </summary>
    private int BottoneDominio()
    {
        
        try
        {                                   
            MainFrm.Show(MyGlb.FRM_CONFIGDOMINI, new IDVariant(0).intValue(), this);
                     
            return 0;
        }
        catch (Exception e)
        {
            MainFrm.ErrObj.ProcError("ElencoApplicazioni", "BottoneDominio", e);
            return -1;
        }
    }
    
    /// <summary>
    /// Opens the user list form with this form as the caller. It is started by the button in
    /// PAN_PERSONE.
    /// </summary>
    private int BottoneElencoUtenti()
    {
        
        try
        {            
            MainFrm.Show(MyGlb.FRM_ELENCOUTENTI, new IDVariant(0).intValue(), this);
            return 0;
        }
        catch (Exception e)
        {
            MainFrm.ErrObj.ProcError("ElencoApplicazioni", "BottoneElencoUtenti", e);
            return -1;
        }
    }
    
    /// <summary>
    /// Reloads the whole root system through the entry point and then repeats Form_Activate. That
    /// rebinds the refreshed application collection, reapplies the role rules and recounts the
    /// users. EliminaApplicazione also uses it after a failed delete.
    /// </summary>
    private int BottoneRicarica()
    {
        
        try
        {                           
            MainFrm.LoadROOT(new IDVariant(-1));
            Form_Activate();
            return 0;
        }
        catch (Exception e)
        {
            MainFrm.ErrObj.ProcError("ElencoApplicazioni", "BottoneRicarica", e);
            return -1;
        }
    }
        
    /// <summary>
    /// Rebuilds PQRY_PERSONE1_RS as a set of links to the rows of TBL_PERSONE. Each link gives one
    /// result row and one linked field. For example, with only the row from Init_TBL_PERSONE, one
    /// result row is added, MoveNext reaches Eof, and the cursor rewinds. If TBL_PERSONE is empty
    /// the loop never runs and the result set stays empty.
    /// </summary>
    private void ELENCOAPPLIC_PERSONE1()
	{		
   		// The result set is truncated first, so repeated calls from UpdateControls do not pile up
   		// duplicate links.
   		IMDB.TblTruncate(IMDBDef1.PQRY_PERSONE1_RS);
		IMDB.TblMoveFirst(IMDBDef1.TBL_PERSONE,0);
		while (!IMDB.Eof(IMDBDef1.TBL_PERSONE,0))
		{
        	IMDB.TblAddNew(IMDBDef1.PQRY_PERSONE1_RS,0);
			IMDB.TblLinkRow(IMDBDef1.PQRY_PERSONE1_RS,0, IMDBDef1.TBL_PERSONE,0);				
			IMDB.TblLinkField(IMDBDef1.PQRY_PERSONE1_RS,0,0, IMDBDef1.TBL_PERSONE,IMDBDef1.FLD_PERSONE_UTENREGIPERS,0);						
			IMDB.TblMoveNext(IMDBDef1.TBL_PERSONE,0);
			// Eof is checked again right after MoveNext, so the source cursor is rewound to the
			// first row before leaving. Without this, TBL_PERSONE would be left past its last row.
			if (IMDB.Eof(IMDBDef1.TBL_PERSONE,0))
			{
				IMDB.TblMoveFirst(IMDBDef1.TBL_PERSONE,0);
				break;
			}			
		}
		// Leaves the result set positioned on its first row, ready for PAN_PERSONE.
		IMDB.TblMoveFirst(IMDBDef1.PQRY_PERSONE1_RS,0);
    }
    /// <summary>
    /// The form does nothing when it is unloaded, deactivated, ends a modal child, changes document
    /// or receives a message, so these overrides are empty.
    /// </summary>
    public override void IntFormUnload(IDVariant Cancel, IDVariant Confirm)
    {
    }
    
    public override void Form_Deactivate(IDVariant Cancel)
    {
    }
    
    private void IntEndModal(IDVariant LookupForm, IDVariant Result, IDVariant Cancel)
    {
    }
        
    public override void OnChangeDocument(IDDocument OldDocument)
    {
        
    }
    
    public override void OnSendMessage(IDVariant Message, WebForm Sender, IDDocument Doc, IDVariant Par1, IDVariant Par2, IDVariant Par3, IDVariant Par4)
    {
        
    }
    
    /// <summary>
    /// Panel commands are handed to the entry point unchanged, including the Cancel flag it may
    /// set.
    /// </summary>
    private void PAN_ELENCOAPPLIC_OnPanelCommand(IDVariant Command, IDVariant Cancel, IDVariant UserOperation)
    {
        MainFrm.OnPanelCommand(PAN_ELENCOAPPLIC, Command, Cancel, UserOperation);
    }
    
    /// <summary>
    /// Runs the action tied to the activated column of PAN_ELENCOAPPLIC. It first records the
    /// panel's frame index and the column as the active element, then sets Cancel to true, so the
    /// panel does not go on to its own default handling. Columns without an action, such as the
    /// data columns, leave Cancel as it was.
    /// </summary>
    private void PAN_ELENCOAPPLIC_CellActivated(IDVariant ColIndex, IDVariant Cancel)
    {
        if (ColIndex.intValue() == PFL_ELENCOAPPLIC_DETTAGLI)
        {
            IdxPanelActived = ((WebFrame)PAN_ELENCOAPPLIC).FrIndex;
            IdxFieldActived = ColIndex.intValue();
            DettagliApplicazione();
            Cancel.set(IDVariant.TRUE);
            return;
        }
        
        if (ColIndex.intValue() == PFL_ELENCOAPPLIC_ELIMINA)
        {
            IdxPanelActived = ((WebFrame)PAN_ELENCOAPPLIC).FrIndex;
            IdxFieldActived = ColIndex.intValue();
            EliminaApplicazione();
            Cancel.set(IDVariant.TRUE);
            return;
        }
        
        if (ColIndex.intValue() == PFL_ELENCOAPPLIC_BOTTONAGGIUN)
        {
            IdxPanelActived = ((WebFrame)PAN_ELENCOAPPLIC).FrIndex;
            IdxFieldActived = ColIndex.intValue();
            BottoneAggiungi();
            Cancel.set(IDVariant.TRUE);
            return;
        }
        
        if (ColIndex.intValue() == PFL_ELENCOAPPLIC_BOTTONDOMINI)
        {
            IdxPanelActived = ((WebFrame)PAN_ELENCOAPPLIC).FrIndex;
            IdxFieldActived = ColIndex.intValue();
            BottoneDominio();
            Cancel.set(IDVariant.TRUE);
            return;
        }
        
        if (ColIndex.intValue() == PFL_ELENCOAPPLIC_BOTTONRICARI)
        {
            IdxPanelActived = ((WebFrame)PAN_ELENCOAPPLIC).FrIndex;
            IdxFieldActived = ColIndex.intValue();            
            BottoneRicarica();
            Cancel.set(IDVariant.TRUE);
            return;
        }
    }
    
    /// <summary>
    /// No cell or row checks are applied to either panel.
    /// </summary>
    private void PAN_ELENCOAPPLIC_ValidateCell(IDVariant ColIndex, IDVariant CellModified, IDVariant Cancel, IDVariant FldWasModified, IDVariant RowWasModified, IDVariant IsInsert)
    {
    }
    
    private void PAN_ELENCOAPPLIC_ValidateRow(IDVariant Cancel)
    {
    }
    
    private void PAN_PERSONE_OnPanelCommand(IDVariant Command, IDVariant Cancel, IDVariant UserOperation)
    {
        MainFrm.OnPanelCommand(PAN_PERSONE, Command, Cancel, UserOperation);
    }
    
    /// <summary>
    /// Only the Manage Users button has an action. Clicking on the user-count field does nothing
    /// and leaves Cancel as it was.
    /// </summary>
    private void PAN_PERSONE_CellActivated(IDVariant ColIndex, IDVariant Cancel)
    {
        if (ColIndex.intValue() == PFL_PERSONE_BOTTELENUTEN)
        {
            IdxPanelActived = ((WebFrame)PAN_PERSONE).FrIndex;
            IdxFieldActived = ColIndex.intValue();
            BottoneElencoUtenti();
            Cancel.set(IDVariant.TRUE);
            return;
        }
    }
    
    private void PAN_PERSONE_ValidateCell(IDVariant ColIndex, IDVariant CellModified, IDVariant Cancel, IDVariant FldWasModified, IDVariant RowWasModified, IDVariant IsInsert)
    {
    }
    
    private void PAN_PERSONE_ValidateRow(IDVariant Cancel)
    {
    }
    
    /// <summary>
    /// Declares the panel's twelve fields with SetSize(2,12), one for each PFL_ELENCOAPPLIC
    /// constant, and sets each one's identifier, header, tooltip, visual style and flags. Slots 0
    /// and 1 of SetSize are set to 0 here, unlike PAN_PERSONE, which declares one entry in slot 1.
    /// </summary>
    private void PAN_ELENCOAPPLIC_Init()
	{
		PAN_ELENCOAPPLIC.SetSize(0,0);
		PAN_ELENCOAPPLIC.SetSize(1,0);
		PAN_ELENCOAPPLIC.SetSize(2,12);
		PAN_ELENCOAPPLIC.SetRTCGuid(2,PFL_ELENCOAPPLIC_ICONA,"0BC06AC7-85B7-41AA-B044-E678BB657578");
		PAN_ELENCOAPPLIC.set_Header(2,PFL_ELENCOAPPLIC_ICONA,"");
		PAN_ELENCOAPPLIC.set_VisualStyle(2,PFL_ELENCOAPPLIC_ICONA,24);
		PAN_ELENCOAPPLIC.SetImage(2,PFL_ELENCOAPPLIC_ICONA,0,"foglia 48x48 immagine 60x60.gif",false);					
		PAN_ELENCOAPPLIC.SetFlags(2,PFL_ELENCOAPPLIC_ICONA,393219,-1);
		PAN_ELENCOAPPLIC.SetRTCGuid(2,PFL_ELENCOAPPLIC_BENVENUTO,"53C2DE27-9A9B-4834-8542-67EA3891BECD");
		// This field carries no data. Its header text is the welcome message shown above the list.
		PAN_ELENCOAPPLIC.set_Header(2,PFL_ELENCOAPPLIC_BENVENUTO,"Nella lista puoi vedere l'elenco delle applicazioni che è possibile gestire tramite il manager. Clicca sulle icone nella lista per vedere i dettagli di una applicazione o per eliminarla dall'elenco.");
		PAN_ELENCOAPPLIC.set_VisualStyle(2,PFL_ELENCOAPPLIC_BENVENUTO,24);
		PAN_ELENCOAPPLIC.SetFlags(2,PFL_ELENCOAPPLIC_BENVENUTO,393219,-1);
		PAN_ELENCOAPPLIC.SetRTCGuid(2,PFL_ELENCOAPPLIC_ID,"D7EB2B91-309E-4A94-AD73-400CDDAA7838");
		PAN_ELENCOAPPLIC.set_Header(2,PFL_ELENCOAPPLIC_ID,"ID");
		PAN_ELENCOAPPLIC.set_ToolTip(2,PFL_ELENCOAPPLIC_ID,"Identifica univocamente l'applicazione");
		PAN_ELENCOAPPLIC.set_VisualStyle(2,PFL_ELENCOAPPLIC_ID,16);					
		PAN_ELENCOAPPLIC.SetFlags(2,PFL_ELENCOAPPLIC_ID,16384,-1);
		PAN_ELENCOAPPLIC.SetRTCGuid(2,PFL_ELENCOAPPLIC_NAME,"49082EDC-8030-4797-8DCC-554A9F54EAD7");
		PAN_ELENCOAPPLIC.set_Header(2,PFL_ELENCOAPPLIC_NAME,"Nome applicazione");
		PAN_ELENCOAPPLIC.set_ToolTip(2,PFL_ELENCOAPPLIC_NAME,"Nome dell'applicazione");
		PAN_ELENCOAPPLIC.set_VisualStyle(2,PFL_ELENCOAPPLIC_NAME,16);
		PAN_ELENCOAPPLIC.SetFlags(2,PFL_ELENCOAPPLIC_NAME,475139,-1);
		PAN_ELENCOAPPLIC.SetRTCGuid(2,PFL_ELENCOAPPLIC_VERSION,"A4327669-8879-48BD-B6E6-E38217043662");
		PAN_ELENCOAPPLIC.set_Header(2,PFL_ELENCOAPPLIC_VERSION,"Versione");
		PAN_ELENCOAPPLIC.set_ToolTip(2,PFL_ELENCOAPPLIC_VERSION,"Versione corrente dell'applicazione");
		PAN_ELENCOAPPLIC.set_VisualStyle(2,PFL_ELENCOAPPLIC_VERSION,16);					
		PAN_ELENCOAPPLIC.SetFlags(2,PFL_ELENCOAPPLIC_VERSION,475139,-1);
		PAN_ELENCOAPPLIC.SetRTCGuid(2,PFL_ELENCOAPPLIC_INSTTYPE,"81258620-7FAD-4A00-855E-83F9FD2329A5");
		PAN_ELENCOAPPLIC.set_Header(2,PFL_ELENCOAPPLIC_INSTTYPE,"Tipo Installazione");
		PAN_ELENCOAPPLIC.set_ToolTip(2,PFL_ELENCOAPPLIC_INSTTYPE,"Codice del tipo installazione (TEST, RELEASE, ...). Non è necessario specificare un valore");
		PAN_ELENCOAPPLIC.set_VisualStyle(2,PFL_ELENCOAPPLIC_INSTTYPE,16);					
		PAN_ELENCOAPPLIC.SetFlags(2,PFL_ELENCOAPPLIC_INSTTYPE,475139,-1);
		PAN_ELENCOAPPLIC.SetRTCGuid(2,PFL_ELENCOAPPLIC_TRACETYPE,"4D05B372-59AA-4F6B-A2E2-C7A426F003B1");
		PAN_ELENCOAPPLIC.set_Header(2,PFL_ELENCOAPPLIC_TRACETYPE,"Tipo Trace");
		PAN_ELENCOAPPLIC.set_ToolTip(2,PFL_ELENCOAPPLIC_TRACETYPE,"Indica quali informazioni di trace devono essere recuperate da IDManager");
		PAN_ELENCOAPPLIC.set_VisualStyle(2,PFL_ELENCOAPPLIC_TRACETYPE,16);					
		PAN_ELENCOAPPLIC.SetFlags(2,PFL_ELENCOAPPLIC_TRACETYPE,475139,-1);
		PAN_ELENCOAPPLIC.SetRTCGuid(2,PFL_ELENCOAPPLIC_DETTAGLI,"D42FDCD4-A2D2-4B71-8E0A-7601994CDC0D");
		PAN_ELENCOAPPLIC.set_Header(2,PFL_ELENCOAPPLIC_DETTAGLI,"Dettagli");
		PAN_ELENCOAPPLIC.set_ToolTip(2, PFL_ELENCOAPPLIC_DETTAGLI, "Mostra i dettagli dell'applicazione");
		PAN_ELENCOAPPLIC.set_VisualStyle(2, PFL_ELENCOAPPLIC_DETTAGLI, 26);					
		PAN_ELENCOAPPLIC.SetFlags(2, PFL_ELENCOAPPLIC_DETTAGLI, 479234, -1);
		PAN_ELENCOAPPLIC.SetRTCGuid(2, PFL_ELENCOAPPLIC_ELIMINA, "7AEE22DB-EE43-4152-8073-23426C704232");
		PAN_ELENCOAPPLIC.set_Header(2, PFL_ELENCOAPPLIC_ELIMINA, "Elimina");
		PAN_ELENCOAPPLIC.set_ToolTip(2, PFL_ELENCOAPPLIC_ELIMINA, "Elimina l'applicazione");
		PAN_ELENCOAPPLIC.set_VisualStyle(2, PFL_ELENCOAPPLIC_ELIMINA, 26);					
		PAN_ELENCOAPPLIC.SetFlags(2, PFL_ELENCOAPPLIC_ELIMINA, 479234, -1);
		PAN_ELENCOAPPLIC.SetRTCGuid(2,PFL_ELENCOAPPLIC_BOTTONAGGIUN,"A45C20F2-3390-407A-8FFA-9A37C9F584D4");
		PAN_ELENCOAPPLIC.set_Header(2,PFL_ELENCOAPPLIC_BOTTONAGGIUN,"Aggiungi");
		PAN_ELENCOAPPLIC.set_ToolTip(2,PFL_ELENCOAPPLIC_BOTTONAGGIUN,"Premi questo tasto per aggiungere una nuova applicazione");
		PAN_ELENCOAPPLIC.set_VisualStyle(2,PFL_ELENCOAPPLIC_BOTTONAGGIUN,17);					
		// The three buttons share the same flags and visual style and differ only in caption,
		// tooltip and image. CellActivated tells them apart by column index.
		PAN_ELENCOAPPLIC.SetImage(2,PFL_ELENCOAPPLIC_BOTTONAGGIUN,0,"btn96_sm.gif",true);
		PAN_ELENCOAPPLIC.SetFlags(2,PFL_ELENCOAPPLIC_BOTTONAGGIUN,16912387,-1);
		PAN_ELENCOAPPLIC.SetRTCGuid(2,PFL_ELENCOAPPLIC_BOTTONDOMINI,"F879F459-F7E7-45DD-9A31-D4F56DE85A42");
		PAN_ELENCOAPPLIC.set_Header(2, PFL_ELENCOAPPLIC_BOTTONDOMINI, "Configura Dominio");
		PAN_ELENCOAPPLIC.set_ToolTip(2, PFL_ELENCOAPPLIC_BOTTONDOMINI, "Premi questo tasto per configurare il manager");
		PAN_ELENCOAPPLIC.set_VisualStyle(2, PFL_ELENCOAPPLIC_BOTTONDOMINI, 17);					
		PAN_ELENCOAPPLIC.SetImage(2, PFL_ELENCOAPPLIC_BOTTONDOMINI, 0, "btn128_sm.gif", true);
		PAN_ELENCOAPPLIC.SetFlags(2, PFL_ELENCOAPPLIC_BOTTONDOMINI, 16912387, -1);
		PAN_ELENCOAPPLIC.SetRTCGuid(2, PFL_ELENCOAPPLIC_BOTTONRICARI, "D828A276-CBFA-4C9E-94C2-332F45A587F5");
		PAN_ELENCOAPPLIC.set_Header(2, PFL_ELENCOAPPLIC_BOTTONRICARI, "Ricarica");
		PAN_ELENCOAPPLIC.set_ToolTip(2, PFL_ELENCOAPPLIC_BOTTONRICARI, "Premi questo tasto per ricaricare i dati. Può essere necessario se i dati sono stati modificati da un'altra sessione");
		PAN_ELENCOAPPLIC.set_VisualStyle(2, PFL_ELENCOAPPLIC_BOTTONRICARI, 17);					
		PAN_ELENCOAPPLIC.SetImage(2, PFL_ELENCOAPPLIC_BOTTONRICARI, 0, "btn96_sm.gif", true);
		PAN_ELENCOAPPLIC.SetFlags(2, PFL_ELENCOAPPLIC_BOTTONRICARI, 16912387, -1);
	}
    /// <summary>
    /// Places every field twice, once under key 0 and once under key 1, each with its own
    /// rectangle, header size and row count. It then connects each field to its source with
    /// SetFieldPanel. Data columns name a column in PQRY_APPLICATION1, with the same type and
    /// length as in Init_PQRY_APPLICATION1. Icons, text and buttons pass -1 and an empty name.
    /// </summary>
    private void PAN_ELENCOAPPLIC_InitFields()
    {
        
        PAN_ELENCOAPPLIC.SetRect( 2, PFL_ELENCOAPPLIC_ICONA, 0, 20, 20, 48, 56, 1, 1);
        PAN_ELENCOAPPLIC.SetHeaderSize( 2, PFL_ELENCOAPPLIC_ICONA, 0, 0);
        PAN_ELENCOAPPLIC.SetNumRow(2,PFL_ELENCOAPPLIC_ICONA,0,3);
        PAN_ELENCOAPPLIC.SetRect( 2, PFL_ELENCOAPPLIC_ICONA, 1, 24, 20, 48, 56, 1, 1);
        PAN_ELENCOAPPLIC.SetHeaderSize( 2, PFL_ELENCOAPPLIC_ICONA, 1, 0);
        PAN_ELENCOAPPLIC.SetNumRow(2,PFL_ELENCOAPPLIC_ICONA,1,3);
        PAN_ELENCOAPPLIC.SetFieldPage( PFL_ELENCOAPPLIC_ICONA, -1, -1);
        // The -1 and the empty column name mean this field has no data source. The same pattern is
        // used for BENVENUTO and for the three buttons.
        PAN_ELENCOAPPLIC.SetFieldPanel( PFL_ELENCOAPPLIC_ICONA, -1, "", "ICONA", 0, 0, 0, -13997);
        PAN_ELENCOAPPLIC.SetRect( 2, PFL_ELENCOAPPLIC_BENVENUTO, 0, 80, 20, 520, 56, 1, 1);
        PAN_ELENCOAPPLIC.SetHeaderSize( 2, PFL_ELENCOAPPLIC_BENVENUTO, 0, 0);
        PAN_ELENCOAPPLIC.SetNumRow(2,PFL_ELENCOAPPLIC_BENVENUTO,0,3);
        PAN_ELENCOAPPLIC.SetRect( 2, PFL_ELENCOAPPLIC_BENVENUTO, 1, 84, 24, 520, 52, 1, 1);
        PAN_ELENCOAPPLIC.SetHeaderSize( 2, PFL_ELENCOAPPLIC_BENVENUTO, 1, 0);
        PAN_ELENCOAPPLIC.SetNumRow(2,PFL_ELENCOAPPLIC_BENVENUTO,1,3);
        PAN_ELENCOAPPLIC.SetFieldPage( PFL_ELENCOAPPLIC_BENVENUTO, -1, -1);
        PAN_ELENCOAPPLIC.SetFieldPanel( PFL_ELENCOAPPLIC_BENVENUTO, -1, "", "BENVENUTO", 0, 0, 0, -13997);
        PAN_ELENCOAPPLIC.SetRect( 2, PFL_ELENCOAPPLIC_ID, 0, 4, 124, 148, 24, 1, 1);
        PAN_ELENCOAPPLIC.SetHeaderSize( 2, PFL_ELENCOAPPLIC_ID, 0, 20);
        PAN_ELENCOAPPLIC.SetNumRow(2,PFL_ELENCOAPPLIC_ID,0,1);
        PAN_ELENCOAPPLIC.SetAbbrHeader(2, PFL_ELENCOAPPLIC_ID, 0, "ID");
        PAN_ELENCOAPPLIC.SetRect( 2, PFL_ELENCOAPPLIC_ID, 1, 4, 136, 172, 24, 1, 1);
        PAN_ELENCOAPPLIC.SetHeaderSize( 2, PFL_ELENCOAPPLIC_ID, 1, 20);
        PAN_ELENCOAPPLIC.SetNumRow(2,PFL_ELENCOAPPLIC_ID,1,1);
        PAN_ELENCOAPPLIC.SetAbbrHeader(2, PFL_ELENCOAPPLIC_ID, 1, "ID");
        PAN_ELENCOAPPLIC.SetFieldPage( PFL_ELENCOAPPLIC_ID, -1, -1);
        // The name "ID" and the parameters 12, 20, 0 must match the ID column declared in
        // Init_PQRY_APPLICATION1.
        PAN_ELENCOAPPLIC.SetFieldPanel( PFL_ELENCOAPPLIC_ID, 0, "ID", "ID", 12, 20, 0, -13997);
        PAN_ELENCOAPPLIC.SetRect( 2, PFL_ELENCOAPPLIC_NAME, 0, 20, 124, 244, 24, 1, 1);
        PAN_ELENCOAPPLIC.SetHeaderSize( 2, PFL_ELENCOAPPLIC_NAME, 0, 44);
        PAN_ELENCOAPPLIC.SetNumRow(2,PFL_ELENCOAPPLIC_NAME,0,1);
        PAN_ELENCOAPPLIC.SetAbbrHeader(2, PFL_ELENCOAPPLIC_NAME, 0, "Nome applicazione");
        PAN_ELENCOAPPLIC.SetRect( 2, PFL_ELENCOAPPLIC_NAME, 1, 4, 80, 268, 24, 1, 1);
        PAN_ELENCOAPPLIC.SetHeaderSize( 2, PFL_ELENCOAPPLIC_NAME, 1, 44);
        PAN_ELENCOAPPLIC.SetNumRow(2,PFL_ELENCOAPPLIC_NAME,1,1);
        PAN_ELENCOAPPLIC.SetAbbrHeader(2, PFL_ELENCOAPPLIC_NAME, 1, "N. ap.");
        PAN_ELENCOAPPLIC.SetFieldPage( PFL_ELENCOAPPLIC_NAME, -1, -1);
        PAN_ELENCOAPPLIC.SetFieldPanel( PFL_ELENCOAPPLIC_NAME, 0, "NAME", "NAME", 5, 50, 0, -13997);
        PAN_ELENCOAPPLIC.SetRect( 2, PFL_ELENCOAPPLIC_VERSION, 0, 264, 124, 116, 24, 1, 1);
        PAN_ELENCOAPPLIC.SetHeaderSize( 2, PFL_ELENCOAPPLIC_VERSION, 0, 52);
        PAN_ELENCOAPPLIC.SetNumRow(2,PFL_ELENCOAPPLIC_VERSION,0,1);
        PAN_ELENCOAPPLIC.SetAbbrHeader(2, PFL_ELENCOAPPLIC_VERSION, 0, "Versione");
        PAN_ELENCOAPPLIC.SetRect( 2, PFL_ELENCOAPPLIC_VERSION, 1, 4, 108, 276, 24, 1, 1);
        PAN_ELENCOAPPLIC.SetHeaderSize( 2, PFL_ELENCOAPPLIC_VERSION, 1, 52);
        PAN_ELENCOAPPLIC.SetNumRow(2,PFL_ELENCOAPPLIC_VERSION,1,1);
        PAN_ELENCOAPPLIC.SetAbbrHeader(2, PFL_ELENCOAPPLIC_VERSION, 1, "Vers.");
        PAN_ELENCOAPPLIC.SetFieldPage( PFL_ELENCOAPPLIC_VERSION, -1, -1);
        PAN_ELENCOAPPLIC.SetFieldPanel( PFL_ELENCOAPPLIC_VERSION, 0, "VERSION", "VERSION", 5, 30, 0, -13997);
        PAN_ELENCOAPPLIC.SetRect( 2, PFL_ELENCOAPPLIC_INSTTYPE, 0, 380, 124, 124, 24, 1, 1);
        PAN_ELENCOAPPLIC.SetHeaderSize( 2, PFL_ELENCOAPPLIC_INSTTYPE, 0, 60);
        PAN_ELENCOAPPLIC.SetNumRow(2,PFL_ELENCOAPPLIC_INSTTYPE,0,1);
        PAN_ELENCOAPPLIC.SetAbbrHeader(2, PFL_ELENCOAPPLIC_INSTTYPE, 0, "Tipo Installazione");
        PAN_ELENCOAPPLIC.SetRect( 2, PFL_ELENCOAPPLIC_INSTTYPE, 1, 4, 220, 144, 24, 1, 1);
        PAN_ELENCOAPPLIC.SetHeaderSize( 2, PFL_ELENCOAPPLIC_INSTTYPE, 1, 60);
        PAN_ELENCOAPPLIC.SetNumRow(2,PFL_ELENCOAPPLIC_INSTTYPE,1,1);
        PAN_ELENCOAPPLIC.SetAbbrHeader(2, PFL_ELENCOAPPLIC_INSTTYPE, 1, "Tp. Inst.");
        PAN_ELENCOAPPLIC.SetFieldPage( PFL_ELENCOAPPLIC_INSTTYPE, -1, -1);
        PAN_ELENCOAPPLIC.SetFieldPanel( PFL_ELENCOAPPLIC_INSTTYPE, 0, "INSTTYPE", "INSTTYPE", 5, 50, 0, -13997);
        PAN_ELENCOAPPLIC.SetRect( 2, PFL_ELENCOAPPLIC_TRACETYPE, 0, 504, 124, 72, 24, 1, 1);
        PAN_ELENCOAPPLIC.SetHeaderSize( 2, PFL_ELENCOAPPLIC_TRACETYPE, 0, 72);
        PAN_ELENCOAPPLIC.SetNumRow(2,PFL_ELENCOAPPLIC_TRACETYPE,0,1);
        PAN_ELENCOAPPLIC.SetAbbrHeader(2, PFL_ELENCOAPPLIC_TRACETYPE, 0, "Tipo Trace");
        PAN_ELENCOAPPLIC.SetRect( 2, PFL_ELENCOAPPLIC_TRACETYPE, 1, 4, 248, 128, 24, 1, 1);
        PAN_ELENCOAPPLIC.SetHeaderSize( 2, PFL_ELENCOAPPLIC_TRACETYPE, 1, 72);
        PAN_ELENCOAPPLIC.SetNumRow(2,PFL_ELENCOAPPLIC_TRACETYPE,1,1);
        PAN_ELENCOAPPLIC.SetAbbrHeader(2, PFL_ELENCOAPPLIC_TRACETYPE, 1, "Tipo Trace");
        PAN_ELENCOAPPLIC.SetFieldPage( PFL_ELENCOAPPLIC_TRACETYPE, -1, -1);
        PAN_ELENCOAPPLIC.SetFieldPanel( PFL_ELENCOAPPLIC_TRACETYPE, 0, "TRACETYPE", "TRACETYPE", 1, 4, 0, -13997);
        // The value list comes from RTCObj when it has one for this field. Otherwise the three
        // built-in entries are used, mapping the stored values 0, 1 and 2 to their labels and
        // descriptions.
        if (!MainFrm.RTCObj.PanelValueList(PAN_ELENCOAPPLIC,PFL_ELENCOAPPLIC_TRACETYPE,"DC1B86AF-E425-481C-82DD-3F30F07520CD"))
        {
            PAN_ELENCOAPPLIC.SetValueListItem( PFL_ELENCOAPPLIC_TRACETYPE, new IDVariant(0), "No", "IDManager non recupera le informazioni di trace dall'applicazione", "", -1);
            PAN_ELENCOAPPLIC.SetValueListItem( PFL_ELENCOAPPLIC_TRACETYPE, new IDVariant(1), "Errori", "IDManager recupera tutte le informazioni di trace dall'applicazione eccetto il debug", "", -1);
            PAN_ELENCOAPPLIC.SetValueListItem( PFL_ELENCOAPPLIC_TRACETYPE, new IDVariant(2), "Completo", "IDManager recupera tutte le informazioni di trace dall'applicazione", "", -1);
        }
        PAN_ELENCOAPPLIC.SetRect( 2, PFL_ELENCOAPPLIC_DETTAGLI, 0, 576, 124, 60, 24, 1, 1);
        PAN_ELENCOAPPLIC.SetHeaderSize( 2, PFL_ELENCOAPPLIC_DETTAGLI, 0, 40);
        PAN_ELENCOAPPLIC.SetNumRow(2,PFL_ELENCOAPPLIC_DETTAGLI,0,1);
        PAN_ELENCOAPPLIC.SetAbbrHeader(2, PFL_ELENCOAPPLIC_DETTAGLI, 0, "Dettagli");
        PAN_ELENCOAPPLIC.SetRect( 2, PFL_ELENCOAPPLIC_DETTAGLI, 1, 4, 164, 96, 24, 1, 1);
        PAN_ELENCOAPPLIC.SetHeaderSize( 2, PFL_ELENCOAPPLIC_DETTAGLI, 1, 40);
        PAN_ELENCOAPPLIC.SetNumRow(2,PFL_ELENCOAPPLIC_DETTAGLI,1,1);
        PAN_ELENCOAPPLIC.SetAbbrHeader(2, PFL_ELENCOAPPLIC_DETTAGLI, 1, "Dett.");
        PAN_ELENCOAPPLIC.SetFieldPage( PFL_ELENCOAPPLIC_DETTAGLI, -1, -1);
        PAN_ELENCOAPPLIC.SetFieldPanel( PFL_ELENCOAPPLIC_DETTAGLI, 0, "Dettagli", "Dettagli", 5, 8, 0, -13997);
        // Dettagli and Elimina use the same list identifier and the same four entries. Each entry
        // pairs a text value with an icon, so the value stored in the column decides which image
        // the cell shows.
        if (!MainFrm.RTCObj.PanelValueList(PAN_ELENCOAPPLIC, PFL_ELENCOAPPLIC_DETTAGLI, "25831436-A420-488D-A66C-22E6FBFE7375"))
        {
            PAN_ELENCOAPPLIC.SetValueListItem(PFL_ELENCOAPPLIC_DETTAGLI, new IDVariant("Dettagli"), "Dettagli", "", "search.gif", -1);
            PAN_ELENCOAPPLIC.SetValueListItem(PFL_ELENCOAPPLIC_DETTAGLI, new IDVariant("Elimina"), "Elimina", "", "delete.gif", -1);
            PAN_ELENCOAPPLIC.SetValueListItem(PFL_ELENCOAPPLIC_DETTAGLI, new IDVariant("Ripristina"), "Ripristina", "", "refresh.gif", -1);
            PAN_ELENCOAPPLIC.SetValueListItem(PFL_ELENCOAPPLIC_DETTAGLI, new IDVariant("Configura RTC"), "Configura RTC", "", "rtc.gif", -1);
        }
        PAN_ELENCOAPPLIC.SetRect( 2, PFL_ELENCOAPPLIC_ELIMINA, 0, 636, 124, 60, 24, 1, 1);
        PAN_ELENCOAPPLIC.SetHeaderSize( 2, PFL_ELENCOAPPLIC_ELIMINA, 0, 52);
        PAN_ELENCOAPPLIC.SetNumRow(2,PFL_ELENCOAPPLIC_ELIMINA,0,1);
        PAN_ELENCOAPPLIC.SetAbbrHeader(2, PFL_ELENCOAPPLIC_ELIMINA, 0, "Elimina");
        PAN_ELENCOAPPLIC.SetRect( 2, PFL_ELENCOAPPLIC_ELIMINA, 1, 4, 192, 116, 24, 1, 1);
        PAN_ELENCOAPPLIC.SetHeaderSize( 2, PFL_ELENCOAPPLIC_ELIMINA, 1, 52);
        PAN_ELENCOAPPLIC.SetNumRow(2,PFL_ELENCOAPPLIC_ELIMINA,1,1);
        PAN_ELENCOAPPLIC.SetAbbrHeader(2, PFL_ELENCOAPPLIC_ELIMINA, 1, "Elimina");
        PAN_ELENCOAPPLIC.SetFieldPage( PFL_ELENCOAPPLIC_ELIMINA, -1, -1);
        PAN_ELENCOAPPLIC.SetFieldPanel( PFL_ELENCOAPPLIC_ELIMINA, 0, "Elimina", "Elimina", 5, 7, 0, -13997);
        if (!MainFrm.RTCObj.PanelValueList(PAN_ELENCOAPPLIC,PFL_ELENCOAPPLIC_ELIMINA,"25831436-A420-488D-A66C-22E6FBFE7375"))
        {
            PAN_ELENCOAPPLIC.SetValueListItem( PFL_ELENCOAPPLIC_ELIMINA, new IDVariant( "Dettagli"), "Dettagli", "", "search.gif", -1);
            PAN_ELENCOAPPLIC.SetValueListItem( PFL_ELENCOAPPLIC_ELIMINA, new IDVariant( "Elimina"), "Elimina", "", "delete.gif", -1);
            PAN_ELENCOAPPLIC.SetValueListItem( PFL_ELENCOAPPLIC_ELIMINA, new IDVariant( "Ripristina"), "Ripristina", "", "refresh.gif", -1);
            PAN_ELENCOAPPLIC.SetValueListItem( PFL_ELENCOAPPLIC_ELIMINA, new IDVariant( "Configura RTC"), "Configura RTC", "", "rtc.gif", -1);
        }
        // The buttons are given only rectangles, with header size 0 under both keys, so no caption
        // area is kept above them.
        PAN_ELENCOAPPLIC.SetRect( 2, PFL_ELENCOAPPLIC_BOTTONAGGIUN, 0, 20, 352, 96, 20, 1, 2);
        PAN_ELENCOAPPLIC.SetHeaderSize( 2, PFL_ELENCOAPPLIC_BOTTONAGGIUN, 0, 0);
        PAN_ELENCOAPPLIC.SetNumRow(2,PFL_ELENCOAPPLIC_BOTTONAGGIUN,0,1);
        PAN_ELENCOAPPLIC.SetRect( 2, PFL_ELENCOAPPLIC_BOTTONAGGIUN, 1, 16, 316, 96, 20, 1, 1);
        PAN_ELENCOAPPLIC.SetHeaderSize( 2, PFL_ELENCOAPPLIC_BOTTONAGGIUN, 1, 0);
        PAN_ELENCOAPPLIC.SetNumRow(2,PFL_ELENCOAPPLIC_BOTTONAGGIUN,1,1);
        PAN_ELENCOAPPLIC.SetFieldPage( PFL_ELENCOAPPLIC_BOTTONAGGIUN, -1, -1);
        PAN_ELENCOAPPLIC.SetFieldPanel( PFL_ELENCOAPPLIC_BOTTONAGGIUN, -1, "", "BOTTONAGGIUN", 0, 0, 0, -13997);
        PAN_ELENCOAPPLIC.SetRect( 2, PFL_ELENCOAPPLIC_BOTTONDOMINI, 0, 252, 352, 128, 20, 1, 2);
        PAN_ELENCOAPPLIC.SetHeaderSize( 2, PFL_ELENCOAPPLIC_BOTTONDOMINI, 0, 0);
        PAN_ELENCOAPPLIC.SetNumRow(2,PFL_ELENCOAPPLIC_BOTTONDOMINI,0,1);
        PAN_ELENCOAPPLIC.SetRect( 2, PFL_ELENCOAPPLIC_BOTTONDOMINI, 1, 24, 324, 96, 20, 1, 1);
        PAN_ELENCOAPPLIC.SetHeaderSize( 2, PFL_ELENCOAPPLIC_BOTTONDOMINI, 1, 0);
        PAN_ELENCOAPPLIC.SetNumRow(2,PFL_ELENCOAPPLIC_BOTTONDOMINI,1,1);
        PAN_ELENCOAPPLIC.SetFieldPage( PFL_ELENCOAPPLIC_BOTTONDOMINI, -1, -1);
        PAN_ELENCOAPPLIC.SetFieldPanel( PFL_ELENCOAPPLIC_BOTTONDOMINI, -1, "", "BOTTONDOMINI", 0, 0, 0, -13997);
        PAN_ELENCOAPPLIC.SetRect( 2, PFL_ELENCOAPPLIC_BOTTONRICARI, 0, 136, 352, 96, 20, 1, 2);
        PAN_ELENCOAPPLIC.SetHeaderSize( 2, PFL_ELENCOAPPLIC_BOTTONRICARI, 0, 0);
        PAN_ELENCOAPPLIC.SetNumRow(2,PFL_ELENCOAPPLIC_BOTTONRICARI,0,1);
        PAN_ELENCOAPPLIC.SetRect( 2, PFL_ELENCOAPPLIC_BOTTONRICARI, 1, 24, 324, 96, 20, 1, 1);
        PAN_ELENCOAPPLIC.SetHeaderSize( 2, PFL_ELENCOAPPLIC_BOTTONRICARI, 1, 0);
        PAN_ELENCOAPPLIC.SetNumRow(2,PFL_ELENCOAPPLIC_BOTTONRICARI,1,1);
        PAN_ELENCOAPPLIC.SetFieldPage( PFL_ELENCOAPPLIC_BOTTONRICARI, -1, -1);
        PAN_ELENCOAPPLIC.SetFieldPanel( PFL_ELENCOAPPLIC_BOTTONRICARI, -1, "", "BOTTONRICARI", 0, 0, 0, -13997);
    }
        
    /// <summary>
    /// Declares one query, binds the panel to PQRY_APPLICATION1 in IMDB and sets the documents'
    /// class to Application, which later casts of pDocument rely on. The rows themselves come from
    /// the collection bound in Form_Activate.
    /// </summary>
    private void PAN_ELENCOAPPLIC_InitQueries()
    {
        PAN_ELENCOAPPLIC.SetSize(3,1);
        PAN_ELENCOAPPLIC.SetIMDB(IMDB,IMDBDef1.PQRY_APPLICATION1,true);
        PAN_ELENCOAPPLIC.set_SetString(-1,"");
        PAN_ELENCOAPPLIC.SetDocumentClass( 0, "Application");
        // If the panel opens as a grid, pending changes are discarded and the query is run once
        // before editing. iUseListQBE is set to 0 only for these two commands and then restored.
        if (PAN_ELENCOAPPLIC.Status() == 1/*Grid*/)
        {
            int OldUseListQBE = PAN_ELENCOAPPLIC.iUseListQBE;
            PAN_ELENCOAPPLIC.iUseListQBE = 0;
            PAN_ELENCOAPPLIC.PanelCommand(2/*Discard*/);
            PAN_ELENCOAPPLIC.PanelCommand(4/*ExecuteBeforeEdit*/);
            PAN_ELENCOAPPLIC.iUseListQBE = OldUseListQBE;
        }
    }
    /// <summary>
    /// Declares one group, given header text, geometry and position, and the panel's two fields:
    /// the user count and the Manage Users button.
    /// </summary>
    private void PAN_PERSONE_Init()
	{
		PAN_PERSONE.SetSize(0,0);
		PAN_PERSONE.SetSize(1,1);
		PAN_PERSONE.SetRTCGuid(1,0,"9898EF55-8F69-4A45-B0F5-0B109F7B488E");
		PAN_PERSONE.set_Header(1,0,"Utenti attivi");
		PAN_PERSONE.set_ToolTip(1,0,"");
		PAN_PERSONE.set_VisualStyle(1,0,1);
		PAN_PERSONE.SetRect(1,0,0,28,7,64,57,0,0);
		PAN_PERSONE.SetRect(1,0,1,16,36,296,32,0,0);
		PAN_PERSONE.SetHeaderSize(1,0,0,64);
		PAN_PERSONE.SetHeaderSize(1,0,1,17);
		PAN_PERSONE.SetHeaderPos(1,0,0,4);
		PAN_PERSONE.SetHeaderPos(1,0,1,3);
		PAN_PERSONE.SetFlags(1,0,3,-1);
		PAN_PERSONE.SetSize(2,2);
		PAN_PERSONE.SetRTCGuid(2,PFL_PERSONE_UTENTIATTIVI,"4AAF4514-CCEF-40B5-92CC-262DEF2C8A7A");
		PAN_PERSONE.set_Header(2,PFL_PERSONE_UTENTIATTIVI,"Utenti attivi");
		PAN_PERSONE.set_ToolTip(2,PFL_PERSONE_UTENTIATTIVI,"Mostra il numero di utenti ai quali è permesso utilizzare il manager");
		PAN_PERSONE.set_VisualStyle(2,PFL_PERSONE_UTENTIATTIVI,16);					
		PAN_PERSONE.SetFlags(2,PFL_PERSONE_UTENTIATTIVI,409603,-1);
		PAN_PERSONE.SetRTCGuid(2, PFL_PERSONE_BOTTELENUTEN, "6943CDF3-3BA5-4AB8-95F8-76FB5DADD88A");
		PAN_PERSONE.set_Header(2, PFL_PERSONE_BOTTELENUTEN, "Gestisci Utenti");
		PAN_PERSONE.set_ToolTip(2, PFL_PERSONE_BOTTELENUTEN, "Premi questo tasto per aprire la videata di gestione degli utenti");
		PAN_PERSONE.set_VisualStyle(2, PFL_PERSONE_BOTTELENUTEN, 17);					
		PAN_PERSONE.SetImage(2, PFL_PERSONE_BOTTELENUTEN, 0, "btn96_sm.gif", true);
		PAN_PERSONE.SetFlags(2, PFL_PERSONE_BOTTELENUTEN, 17043459, -1);		
	}
    /// <summary>
    /// Field 0 reads the UTENREGIPERS column, with the same parameters (1, 9, 0) as in the IMDB
    /// tables. Field 1 is a button with no data source.
    /// </summary>
    private void PAN_PERSONE_InitFields()
    {
        
        PAN_PERSONE.SetRect( 2, PFL_PERSONE_UTENTIATTIVI, 0, 32, 36, 56, 24, 1, 1);
        PAN_PERSONE.SetHeaderSize( 2, PFL_PERSONE_UTENTIATTIVI, 0, 100);
        PAN_PERSONE.SetNumRow(2,PFL_PERSONE_UTENTIATTIVI,0,1);
        PAN_PERSONE.SetAbbrHeader(2, PFL_PERSONE_UTENTIATTIVI, 0, "Utenti attivi");
        PAN_PERSONE.SetRect( 2, PFL_PERSONE_UTENTIATTIVI, 1, 20, 40, 172, 24, 1, 1);
        PAN_PERSONE.SetHeaderSize( 2, PFL_PERSONE_UTENTIATTIVI, 1, 116);
        PAN_PERSONE.SetNumRow(2,PFL_PERSONE_UTENTIATTIVI,1,1);
        PAN_PERSONE.SetAbbrHeader(2, PFL_PERSONE_UTENTIATTIVI, 1, "Utenti attivi");
        PAN_PERSONE.SetFieldPage( PFL_PERSONE_UTENTIATTIVI, -1, 0);
        PAN_PERSONE.SetFieldPanel( PFL_PERSONE_UTENTIATTIVI, 0, "A.UTENREGIPERS", "UTENREGIPERS", 1, 9, 0, -13997);
        PAN_PERSONE.SetRect( 2, PFL_PERSONE_BOTTELENUTEN, 0, 20, 300, 96, 24, 1, 1);
        PAN_PERSONE.SetHeaderSize( 2, PFL_PERSONE_BOTTELENUTEN, 0, 0);
        PAN_PERSONE.SetNumRow(2,PFL_PERSONE_BOTTELENUTEN,0,1);
        PAN_PERSONE.SetRect( 2, PFL_PERSONE_BOTTELENUTEN, 1, 212, 44, 96, 20, 1, 1);
        PAN_PERSONE.SetHeaderSize( 2, PFL_PERSONE_BOTTELENUTEN, 1, 0);
        PAN_PERSONE.SetNumRow(2,PFL_PERSONE_BOTTELENUTEN,1,1);
        PAN_PERSONE.SetFieldPage( PFL_PERSONE_BOTTELENUTEN, -1, 0);
        PAN_PERSONE.SetFieldPanel( PFL_PERSONE_BOTTELENUTEN, -1, "", "BOTTELENUTEN", 0, 0, 0, -13997);
    }
        
    /// <summary>
    /// Binds the panel to PQRY_PERSONE1 and tells query 0 to read its rows from PQRY_PERSONE1_RS,
    /// with TBL_PERSONE as the source. That is why ELENCOAPPLIC_PERSONE1 must fill that result set
    /// before the panel is refreshed.
    /// </summary>
    private void PAN_PERSONE_InitQueries()
    {
        PAN_PERSONE.SetSize(3,1);
        PAN_PERSONE.SetIMDB(IMDB,IMDBDef1.PQRY_PERSONE1,true);
        PAN_PERSONE.set_SetString(-1,"");
        PAN_PERSONE.SetQueryIMDB( 0, IMDBDef1.PQRY_PERSONE1_RS, IMDBDef1.TBL_PERSONE);
        // Setting JustLoaded here makes sure the first UpdateControls builds the result set even
        // if this method runs before Init sets the flag.
        JustLoaded = true;
        // UTENREGIPERS acts as the panel's primary index, and PERSONE is given as the master table
        // name for query 0.
        PAN_PERSONE.SetFieldPrimaryIndex(0,IMDBDef1.FLD_PERSONE_UTENREGIPERS);
		PAN_PERSONE.SetMasterTable(0, "PERSONE");
        // Same one-time grid preparation as in PAN_ELENCOAPPLIC_InitQueries.
        if (PAN_PERSONE.Status() == 1/*Grid*/)
        {
            int OldUseListQBE = PAN_PERSONE.iUseListQBE;
            PAN_PERSONE.iUseListQBE = 0;
            PAN_PERSONE.PanelCommand(2/*Discard*/);
            PAN_PERSONE.PanelCommand(4/*ExecuteBeforeEdit*/);
            PAN_PERSONE.iUseListQBE = OldUseListQBE;
        }
    }
    /// <summary>
    /// The framework events below arrive with the source panel. Each one is routed by reference
    /// comparison with the two panel fields to the matching private handler. A source that is
    /// neither panel is ignored.
    /// </summary>
    public override void ValidateCell(IDPanel SrcObj, IDVariant ColIndex, IDVariant CellModified, IDVariant Cancel, IDVariant FldWasModified, IDVariant RowWasModified, IDVariant IsInsert)
    {
        if (SrcObj == PAN_ELENCOAPPLIC)
            PAN_ELENCOAPPLIC_ValidateCell(ColIndex ,CellModified ,Cancel ,FldWasModified ,RowWasModified ,IsInsert);
        if (SrcObj == PAN_PERSONE)
            PAN_PERSONE_ValidateCell(ColIndex ,CellModified ,Cancel ,FldWasModified ,RowWasModified ,IsInsert);
    }
    
    public override void ValidateRow(IDPanel SrcObj, IDVariant Cancel)
    {
        if (SrcObj == PAN_ELENCOAPPLIC)
            PAN_ELENCOAPPLIC_ValidateRow(Cancel);
        if (SrcObj == PAN_PERSONE)
            PAN_PERSONE_ValidateRow(Cancel);
    }
    
    /// <summary>
    /// No properties are recalculated per row for either panel.
    /// </summary>
    public override void DynamicProperties(IDPanel SrcObj)
    {
        
    }
    
    public override void CellActivated(IDPanel SrcObj, IDVariant ColIndex, IDVariant Cancel)
    {        
        if (SrcObj == PAN_ELENCOAPPLIC)
            PAN_ELENCOAPPLIC_CellActivated(ColIndex, Cancel);
        if (SrcObj == PAN_PERSONE)
            PAN_PERSONE_CellActivated(ColIndex, Cancel);
    }
    
    /// <summary>
    /// Page, layout, row, selection, sorting, locking and status changes need no reaction on this
    /// form.
    /// </summary>
    public override void OnChangePage(IDPanel SrcObj, IDVariant NewPage, IDVariant Cancel)
    {        
    }
    
    public override void OnChangeLayout(IDPanel SrcObj, IDVariant NewLayout, IDVariant Cancel)
    {        
    }
    
    public override void OnChangeRow(IDPanel SrcObj)
    {        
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
        if (SrcObj == PAN_ELENCOAPPLIC)
            PAN_ELENCOAPPLIC_OnPanelCommand(Command, Cancel, UserOp);
        if (SrcObj == PAN_PERSONE)
            PAN_PERSONE_OnPanelCommand(Command, Cancel, UserOp);
    }    
        
    /// <summary>
    /// Neither panel's data changes are intercepted before or after find, insert, update, delete,
    /// commit or blob operations. The list is changed only through the details form and
    /// EliminaApplicazione.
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
    
    /// <summary>
    /// Database errors from the panels are left to the base class, since this override does
    /// nothing.
    /// </summary>
    public override void OnDBError(IDPanel SrcObj, IDVariant Cancel, IDVariant Skip, IDVariant ErrNum, IDVariant ErrMsg, IDVariant NativeErrNum, IDVariant PanOp, IDDocument Doc)
    {
    }
    
    public override void OnDownloadBlob(IDPanel SrcObj, IDVariant Cancel, IDVariant Column, IDVariant Size, IDVariant Extension, IDVariant Inline, IDVariant Filename, IDVariant MimeType)
    {
        
    }
    
    public override void OnPrint(IDPanel SrcObj, IDVariant Cancel, IDVariant Dest, IDVariant SetWC)
    {
        
    }
    
    /// <summary>
    /// The form builds no tab view, tree, book, graph or command set, so the handlers for those
    /// controls are empty and only satisfy the base class.
    /// </summary>
    public override void TabClick(OTabView SrcObj, IDVariant PreviousPage, IDVariant Cancel)
    {
        
    }
    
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
    
    /// <summary>
    /// The book formatting, drop, connection and preview events are likewise ignored, because no
    /// book is placed in any frame of this form.
    /// </summary>
    public override void OnFormattingSection(OBook SrcObj, int SectionID)
    {
        
    }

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
    
    public override void Activated(OBook SrcObj, int ObjID, String BoxName)
    {
        
    }

    public override void OnIMDBUpdate(OBook SrcObj, int ReportIdx)
    {
        
    }

    public override void OnPreview(OBook SrcObj)
    {
        
    }

    public override void OnOpenPopup(ACommand SrcObj, IDVariant Direction, IDVariant Cancel)
    {
        
    }
    
    public override void OnCmdSetCommand(ACommand SrcObj, IDVariant CmdIdx, IDVariant ChildIdx, IDVariant Cancel)
    {
        
    }
    
    public override void OnCmdSetGeneralDrag(ACommand SrcObj, IDVariant DragInfo, IDVariant CmdIdx, IDVariant ChildIdx)
    {
        
    }
    
    public override void OnCmdSetGeneralDrop(ACommand SrcObj, IDVariant DragInfo, IDVariant CmdIdx, IDVariant ChildIdx)
    {
        
    }
    
    /// <summary>
    /// Frame collapse, graph and toolbar rendering events need no handling here. Whether frames can
    /// collapse is set in Init from UseCollapsableFrames.
    /// </summary>
    public override void OnChangeCollapse(WebFrame SrcObj, IDVariant Collapse, IDVariant Cancel)
    {
        
    }
    
    public override void OnGraphClick(WebFrame SrcObj, IDVariant NumSerie, IDVariant NumPoint)
    {
        
    }
    
    public override void OnGraphOptions(WebFrame SrcObj, IDVariant Options)
    {
        
    }
    
    public override void OnRenderToolbar(WebFrame SrcObj, IDVariant CmdIdx, IDVariant Visible)
    {
        
    }
        
    public override void OnBookCommand(OBook SrcObj, IDVariant Command, IDVariant Cancel, IDVariant UserOp)
    {
        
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
    /// Mouse clicks and double clicks are not handled for any control type. Clicks on panel cells
    /// still reach CellActivated, which is where the buttons and icons are handled.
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
    /// Column reordering and resizing and generic drag and drop are ignored for every control type.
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
    /// Group expansion, multiple selection, text selection, focus and key presses need no reaction
    /// from this form.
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
    /// <summary>
    /// Lookup loading, mouse-over and changes to field list visibility are also left without
    /// handling.
    /// </summary>
    public override void OnGetLKE(IDPanel SrcObj, IDCachedRowSet RS, IDVariant ntry, IDVariant nullv, IDVariant bskip, IDVariant bcancel, IDVariant fldindex)
    {
        
    }
    public override void OnMouseOver(IDPanel SrcObj, IDVariant Field, IDVariant Row)
    {
    }

    public override void OnFieldListVisibilityChanged(IDPanel SrcObj, IDVariant FieldIndex, IDVariant NewValue, IDVariant Final)
    {

    }

}
