/*
 * Lays out a web form with a filter panel, a tree of RTC objects and a tabbed editor area, and
 * keeps a separate properties form in step with the tree's active object. Init builds the frames
 * and controls, then IntFormLoad fills TREECOLLECTI with applications, visual styles and three
 * folders, binds it to the tree and resets the configuration parameters in TBL_PARAMS. Activating
 * a tree document goes through OnTreeActivateDoc to AggiornaEditor and AggiornaProperties, and
 * both send "UpdateScreen" with the current origin flag. Toolbar commands come in through
 * CmdClickCB to save, undo, show properties, pick another configuration or delete the current one,
 * and the configuration chooser reports back through EndModal. The filter panel edits a one-row
 * in-memory table, and committing it refilters every top-level Application in the tree.
 */
namespace com.obrivia.components.RTCDesigner {
  using System;
  using System.Text;
  using com.obrivia.idre;
  using com.obrivia.doc;
  using com.obrivia.ids;
  
  /// <summary>
  /// Designer is a web form
  /// </summary>
  [Serializable()]
  public class Designer : MyWebForm {

    /// <summary>
    /// Typed view of the entry point passed to Init. Every handler reaches commands, error logging
    /// and other forms through it, so Init must run before any of them.
    /// </summary>
    internal MyWebEntryPoint MainFrm;
    /// <summary>
    /// Filter panel hosted in frame 3. Its editable field is bound to FILTOGGEFILT in
    /// TBL_TABELLFILTRI, and a commit on it triggers the tree filtering in
    /// PAN_PANNEDIFILTR_AfterCommit.
    /// </summary>
    internal com.obrivia.ids.IDPanel PAN_PANNEDIFILTR;
    /// <summary>
    /// Tree in frame 4 that displays TREECOLLECTI. Its active document decides which editor and
    /// which properties content are shown.
    /// </summary>
    internal com.obrivia.ids.ATree TRE_APPLICATTREE;
    /// <summary>
    /// Tab view in frame 5. AggiornaEditor adds each object's editor form to it as a subform and
    /// hides it when the active object has no editor.
    /// </summary>
    internal com.obrivia.ids.OTabView TAB_EDITORWINDOW;
    #region CONST
    /// <summary>
    /// Panel field indexes: 0 matches the ETICHESFONDO field and 1 matches the FILTOGGEFILT field
    /// registered in PAN_PANNEDIFILTR_InitFields.
    /// </summary>
    private const int PFL_PANNEDIFILTR_ETICHESFONDO = 0;
    private const int PFL_PANNEDIFILTR_FILTROOGGETT = 1;
    /// <summary>
    /// Query index 0, the same index passed to SetQueryIMDB in PAN_PANNEDIFILTR_InitQueries.
    /// </summary>
    private const int PPQRY_TABELLFILTR1 = 0;
    #endregion

    #region Attributes
    /// <summary>
    /// Root collection bound to the tree. It holds applications and visual styles at top level,
    /// plus the constants, error messages and value lists folders. SvuotaConfigurazione replaces it
    /// with a new collection, so code must read this field and not keep its own reference.
    /// </summary>
    private IDCollection TREECOLLECTI = new IDCollection();

    /// <summary>
    /// Flag read by AggiornaProperties. When it is true, the properties form is created or updated
    /// on each activation. IntFormLoad and MostraProprietà set it to -1; ShowInTree and the
    /// "CloseProperties" message set it to 0.
    /// </summary>
    private IDVariant SHOWPROPERTI = new IDVariant(0, 1);
    /// <summary>
    /// The properties form currently open, or null. It is created and replaced in
    /// AggiornaProperties and cleared on "CloseProperties". It is shown or hidden with this form's
    /// activation and unloaded together with this form.
    /// </summary>
    private Properties PROPERWINDOW;
    #endregion
    /// <summary>
    /// Registers this form's own in-memory tables: the filter table, the panel query table and its
    /// result set, all with the same single field. SetMainFrm and SetSubMainFrm call it on a fresh
    /// IMDBObj before chaining that object to the application-level database.
    /// </summary>
    public static void ImdbInit(IMDBObj IMDB) {
      Init_TBL_TABELLFILTRI(IMDB);
      Init_PQRY_TABELLFILTR1(IMDB);
      Init_PQRY_TABELLFILTR1_RS(IMDB);
    }
    /// <summary>
    /// One-field filter table. TblAddNew gives it row 0, and PAN_PANNEDIFILTR_AfterCommit reads the
    /// filter value from that row.
    /// </summary>
    private static void Init_TBL_TABELLFILTRI(IMDBObj IMDB) {
      IMDB.set_TblNumField(IMDBDef1.TBL_TABELLFILTRI, 1);
      IMDB.set_TblCode(IMDBDef1.TBL_TABELLFILTRI, "TBL_TABELLFILTRI");
      IMDB.set_FldCode(IMDBDef1.TBL_TABELLFILTRI, IMDBDef1.FLD_TABELLFILTRI_FILTOGGEFILT, "FILTOGGEFILT");
      IMDB.SetFldParams(IMDBDef1.TBL_TABELLFILTRI, IMDBDef1.FLD_TABELLFILTRI_FILTOGGEFILT, 5, 52, 0);
      IMDB.TblAddNew(IMDBDef1.TBL_TABELLFILTRI, 0);
    }
    /// <summary>
    /// Same field layout as the filter table, with one row added, for the panel's query definition.
    /// </summary>
    private static void Init_PQRY_TABELLFILTR1(IMDBObj IMDB) {
      IMDB.set_TblNumField(IMDBDef1.PQRY_TABELLFILTR1, 1);
      IMDB.set_TblCode(IMDBDef1.PQRY_TABELLFILTR1, "PQRY_TABELLFILTR1");
      IMDB.set_FldCode(IMDBDef1.PQRY_TABELLFILTR1, IMDBDef1.PQSL_TABELLFILTR1_FILTOGGEFILT, "FILTOGGEFILT");
      IMDB.SetFldParams(IMDBDef1.PQRY_TABELLFILTR1, IMDBDef1.PQSL_TABELLFILTR1_FILTOGGEFILT, 5, 52, 0);
      IMDB.TblAddNew(IMDBDef1.PQRY_TABELLFILTR1, 0);
    }
    /// <summary>
    /// Result-set table for the panel's query. No row is added here because DESIGNER_TABELLFILTR1
    /// truncates it and refills it from TBL_TABELLFILTRI on each refresh.
    /// </summary>
    private static void Init_PQRY_TABELLFILTR1_RS(IMDBObj IMDB) {
      IMDB.set_TblNumField(IMDBDef1.PQRY_TABELLFILTR1_RS, 1);
      IMDB.set_TblCode(IMDBDef1.PQRY_TABELLFILTR1_RS, "PQRY_TABELLFILTR1_RS");
      IMDB.set_FldCode(IMDBDef1.PQRY_TABELLFILTR1_RS, IMDBDef1.PQSL_TABELLFILTR1_FILTOGGEFILT, "FILTOGGEFILT");
      IMDB.SetFldParams(IMDBDef1.PQRY_TABELLFILTR1_RS, IMDBDef1.PQSL_TABELLFILTR1_FILTOGGEFILT, 5, 52, 0);
    }
    /// <summary>
    /// Constructor method Designer
    /// </summary>
    public Designer(MyWebEntryPoint w, IMDBObj imdb) {
      // Builds the form's own in-memory database before the base class receives the entry point.
      SetMainFrm(w, imdb);
    }
    /// <summary>
    /// Gives the form a new IMDBObj with the same size as the application-level one. It registers
    /// the form's tables on it, then sets the application-level database as its master. ImdbInit
    /// does not register TBL_PARAMS, which this form reads and writes throughout. IMDB must be
    /// ready before the base call.
    /// </summary>
    public override void SetMainFrm(WebEntryPoint w, IMDBObj i) {
      IMDB = new IMDBObj();
      IMDB.set_DBSize(w.IwImdb.IMDB.DBSize());
      ImdbInit(IMDB); // himself
      IMDB.SetMaster(w.IwImdb.IMDB); // IW level
      base.SetMainFrm(w, i);
    }
    /// <summary>
    /// Same database setup as SetMainFrm, used when the form is opened as a subform. Keep both
    /// methods in step when the table setup changes.
    /// </summary>
    public override void SetSubMainFrm(WebEntryPoint w, IMDBObj i) {
      IMDB = new IMDBObj();
      IMDB.set_DBSize(w.IwImdb.IMDB.DBSize());
      ImdbInit(IMDB); // himself
      IMDB.SetMaster(w.IwImdb.IMDB); // IW level
      base.SetSubMainFrm(w, i);
    }
    /// <summary>
    /// Default constructor
    /// </summary>
    public Designer() {}
    #region Init Method
    /// <summary>
    /// Metodo chiamato alla creazione della Window
    /// </summary>
    public override void Init(com.obrivia.ids.WebEntryPoint w, bool flMulti, bool flSubForm) {
      // The cast assumes the entry point is a MyWebEntryPoint. MainFrm must be set before
      // base.Init and the frame setup below, because both read it.
      MainFrm = (MyWebEntryPoint) w;
      base.Init(w, flMulti, flSubForm);
      FormIdx = MyGlb.FRM_DESIGNER;
      if (flMulti) {
        MainFrm.AddMultipleForm((com.obrivia.ids.WebForm) this, flSubForm);
      }
      int i;
      // InitializingQueries is saved here and forced true while panels and queries are built. It
      // is set false after the frames, and the last line of Init restores the saved value.
      bool bOldInitializing = MainFrm.InitializingQueries;
      MainFrm.InitializingQueries = true;
      RTCGuid = "0B531011-EF70-415E-922E-D52247707EC4";
      ResModeW = 3;
      ResModeH = 3;
      iVisualFlags = -2049;
      DesignWidth = 916;
      DesignHeight = 630;
      Caption = new IDVariant("Designer");
      // Six slots, with slot 0 left empty, which is why the loops below start at 1. Frame 1 splits
      // into frame 2 (left column, 300 wide) and frame 5 (editor area, 616 wide); 300 + 616 = 916,
      // the design width.
      Frames = new com.obrivia.ids.AFrame[6];
      Frames[1] = new com.obrivia.ids.AFrame(1);
      Frames[1].Parent = this;
      Frames[1].Width = 916;
      Frames[1].Height = 604;
      Frames[1].FormFactor = 0.327511;
      Frames[2] = new com.obrivia.ids.AFrame(2);
      Frames[2].Parent = this;
      Frames[1].ChildFrame1 = Frames[2];
      Frames[2].Width = 300;
      Frames[2].Height = 604;
      // Frame 2 splits vertically into frame 3 for the filter panel (32 high) and frame 4 for the
      // tree (572 high); 32 + 572 = 604, the shared height.
      Frames[2].Vertical = true;
      Frames[2].FormFactor = 0.0529801;
      Frames[3] = new com.obrivia.ids.AFrame(3);
      Frames[3].Parent = this;
      Frames[2].ChildFrame1 = Frames[3];
      Frames[3].Width = 300;
      Frames[3].Height = 32;
      Frames[3].FrHidden = true;
      
      Frames[3].Caption = "Pannello Di Filtro";
      Frames[3].Parent = this;
      Frames[3].FixedWidth = 300;
      Frames[3].FixedHeight = 32;
      // Min and max sizes are pinned to the current width and height, so the filter frame keeps
      // exactly 300 by 32.
      Frames[3].MinWidth = Frames[3].Width;
      Frames[3].MaxWidth = Frames[3].Width;
      Frames[3].MinHeight = Frames[3].Height;
      Frames[3].MaxHeight = Frames[3].Height;
      // The panel is set up in this order: geometry and flags, then InitStatus, then field layout,
      // and last the query binding in PAN_PANNEDIFILTR_InitQueries, which uses the IMDB created in
      // SetMainFrm.
      PAN_PANNEDIFILTR = new com.obrivia.ids.IDPanel(w, this, 3, "PAN_PANNEDIFILTR");
      Frames[3].Content = PAN_PANNEDIFILTR;
      PAN_PANNEDIFILTR.set_VisualFlag(8192, true);
      PAN_PANNEDIFILTR.VS = MainFrm.VisualStyleList;
      PAN_PANNEDIFILTR.SetRect( -2 /* panel */,  0 /* cRow */,  0 /* top */,  0 /* left */,  0, 292 /* width */,  8, 0 /* WFlags */,  0 );
      PAN_PANNEDIFILTR.SetRTCGuid( -1 /* panel */,  0 /* nMod */, "8DE94780-1581-4973-AD11-0751AE40B09C");
      PAN_PANNEDIFILTR.SetRect( -1 /* panel */,  0 /* cRow */,  0 /* top */,  0 /* left */,  0, 372 /* width */,  -4, 3 /* WFlags */,  3 );
      PAN_PANNEDIFILTR.set_VisualStyle( -1 /* panel */,  0 /* cRow */,  1 /* visualstyle */);
      PAN_PANNEDIFILTR.SetHeaderSize( -1 /* panel */,  0 /* cRow */,  0 /* width */,  32 /* height */);
      PAN_PANNEDIFILTR.SetFlags( -1 /* panel */,  0 /* cRow */,  (MainFrm.GlbPanelFlags | 131072 | 262144 | 1048576 | 2097152 | 33554432 | 2 | 1),  -1);
      PAN_PANNEDIFILTR.InitStatus = 2;
      PAN_PANNEDIFILTR_Init();
      PAN_PANNEDIFILTR_InitFields();
      PAN_PANNEDIFILTR_InitQueries();
      Frames[4] = new com.obrivia.ids.AFrame(4);
      Frames[4].Parent = this;
      Frames[2].ChildFrame2 = Frames[4];
      Frames[4].Width = 300;
      Frames[4].Height = 572;
      Frames[4].FrHidden = true;
      
      Frames[4].Caption = "Application Tree";
      Frames[4].Parent = this;
      Frames[4].FixedWidth = 300;
      Frames[4].FixedHeight = 572;
      // Width is pinned to 300; only a fixed height is given for the tree frame, with no min or
      // max height.
      Frames[4].MinWidth = Frames[4].Width;
      Frames[4].MaxWidth = Frames[4].Width;
      TRE_APPLICATTREE = new com.obrivia.ids.ATree(this);
      Frames[4].Content = TRE_APPLICATTREE;
      TRE_APPLICATTREE.Width = 300;
      TRE_APPLICATTREE.Height = 572;
      TRE_APPLICATTREE.FrIndex = 4;
      TRE_APPLICATTREE.Code = "TRE_APPLICATTREE";
      TRE_APPLICATTREE.iGuid = "AD139799-A627-42D9-89E4-1324E4E62B33";
      // The tree starts with no items; its content comes from TREECOLLECTI, assigned in
      // IntFormLoad.
      TRE_APPLICATTREE.SetItemCount( 0 /* #Items */);

      Frames[5] = new com.obrivia.ids.AFrame(5);
      Frames[5].Parent = this;
      Frames[1].ChildFrame2 = Frames[5];
      Frames[5].Width = 616;
      Frames[5].Height = 604;
      Frames[5].Caption = "Editor Windows";
      Frames[5].Parent = this;
      Frames[5].FixedHeight = 604;
      TAB_EDITORWINDOW = new com.obrivia.ids.OTabView(this);
      Frames[5].Content = TAB_EDITORWINDOW;
      TAB_EDITORWINDOW.Code = "TAB_EDITORWINDOW";
      TAB_EDITORWINDOW.iGuid = "84500E07-D4FB-4095-BE44-09EE7BD1A72F";
      TAB_EDITORWINDOW.SetItemCount( 0 /* #Items */);

      TAB_EDITORWINDOW.Placement = 1;
      TAB_EDITORWINDOW.FrIndex = 5;
      // Tab headers are hidden, so the editor page on show is chosen in code by AggiornaEditor
      // through SelectFrameByIndex.
      TAB_EDITORWINDOW.HiddenTabs = true;
      HelpFile = "";
      MainFrm.InitializingQueries = false;
      // On a smartphone the form is undocked. The resize modes are reassigned the same value 3 set
      // earlier.
      if (MainFrm.IsSmartPhone()) {
        DockType = 0;
        Docked = false;
        ResModeW = 3;
        ResModeH = 3;
      }
      // Init other components created on runtime 
      for (i= 1; i<Frames.Length; i++) {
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
          Frames[i].HasCaptionToolbar = MainFrm.CmdObj.HasCaptionToolbar( FormIdx, Frames[i].Index, Frames[i].Content.Code);
        }
      }
      // Second pass, run after every panel has a layout: each panel field updates its subframe.
      for (i= 1; i<Frames.Length; i++) {
        if (Frames[i].Content is com.obrivia.ids.IDPanel) {
          for (int iufield= 0; iufield<((com.obrivia.ids.IDPanel)Frames[i].Content).UFields(); iufield++) {
            ((com.obrivia.ids.IDPanel)Frames[i].Content).bFields(iufield).UpdateSubFrame();
          }
        } 
      }
      // Third pass: each tab view selects tab 1.
      for (i= 1; i<Frames.Length; i++) {
        if (Frames[i].Content is com.obrivia.ids.OTabView) {
          ((com.obrivia.ids.OTabView)Frames[i].Content).SelectTab( 1, true);
        }
      }
      // Original size is the root frame plus padding, for example 916 plus the horizontal padding
      // for the width.
      OrgWidth = Frames[1].Width + GetPadding(false);
      OrgHeight = Frames[1].Height + GetPadding(true);
      FocusPriority = 0;
      ActiveElement = "";
      // Roles and timers are applied before IntFormLoad fills the tree and sets the starting
      // configuration.
      MainFrm.RolObj.ApplyRoles(FormIdx, this);
      MainFrm.TimerObj.ActivateTimers( FormIdx, true);
      IntFormLoad();
      // A top-level form is resized to the screen unless it is a true popup with a non-zero
      // OpenAs. A subform keeps its size.
      if (!flSubForm ) {
        if (!MainFrm.ParamsObj().TruePopup || OpenAs == 0 ) {
          Resize(w.ScreenW(), w.ScreenH());
        }
      }
      // JustLoaded makes UpdateControls rebuild the filter result set on this first pass, and
      // UpdateControls clears it.
      JustLoaded = true;
      UpdateControls();
      MainFrm.InitializingQueries = bOldInitializing;
    }
    #endregion
    #region EventHandler
    public override void CmdClickCB(int CmdIdx) {
      // Command indexes are global constants offset by BaseCmdLinIdx. Each branch handles one
      // toolbar command and returns, and an unmatched index does nothing.
      if (CmdIdx == MyGlb.CMD_CAMBIACONFIG + BaseCmdLinIdx) {
        CambiaConfigurazione();
        return;
      }

      if (CmdIdx == MyGlb.CMD_MOSTRAPROPRI + BaseCmdLinIdx) {
        MostraProprietà();
        return;
      }

      if (CmdIdx == MyGlb.CMD_SALVA + BaseCmdLinIdx) {
        Salva();
        return;
      }

      if (CmdIdx == MyGlb.CMD_ANNULLA + BaseCmdLinIdx) {
        Annulla();
        return;
      }

      if (CmdIdx == MyGlb.CMD_SVUOTACONFIG + BaseCmdLinIdx) {
        SvuotaConfigurazione();
        return;
      }

    }

    /// <summary>
    /// Init activates timers for this form, but no tick is handled here.
    /// </summary>
    public override void TimerTickCB(int TimerIdx) {
    }
        
    /// <summary>
    /// It is called everytime a visual element (DOUpdate) is Done. 
    /// It is responsible for updating the visual controls.
    /// </summary>
    public override void UpdateControls() {
      try {
      // The filter result set is rebuilt only when TblModified reports a change in the filter
      // table, or on the first pass after load. Otherwise the existing linked rows are kept.
      if (IMDB.TblModified(IMDBDef1.TBL_TABELLFILTRI, 1) || JustLoaded ) {
        DESIGNER_TABELLFILTR1(); // CALCULATED FIELD
      }
      PAN_PANNEDIFILTR.UpdatePanel(MainFrm);
      TRE_APPLICATTREE.UpdateTree(MainFrm);
      } catch (System.Exception exc) {            MainFrm.DTTObj.AddException("", "Designer.UpdateControls", "Exception during UpdateControls", exc);}
      // This runs whether or not the refresh above threw, because the exception is logged and
      // swallowed. Clearing JustLoaded here ends the forced rebuild.
      JustLoaded = false;
      DOSetCaption();
      base.UpdateControls();
    }
    /// <summary>
    /// This method is called by any called form, to notify that we are back.
    /// </summary>
    public override void EndModal(int CallerIdx, bool flRis) {
      // Wraps the caller index and result in variants for IntEndModal. If the handler sets Cancel,
      // the only effect is a trace message.
      IDVariant Cancel = new IDVariant();
      IntEndModal(new IDVariant((long)CallerIdx), new IDVariant(flRis), Cancel);
      if (Cancel.isTrue() && MainFrm != null) {
        MainFrm.DTTObj.AddMsg(3, RTCGuid, 26, "Form.EndModal", "Form "+Caption+" canceled further processing after EndModal event");
      }
    }

    #endregion
    public override idre.CIDREObj SearchBook(string Code) {
      // This form hosts no book, so a lookup by code always returns null.
      return null;
    }
    #region Other methods
    /// <summary>
    /// Check if an object is an instance of Designer form.
    /// </summary>
    public static bool IsMyInstance(object obj) {
      return obj is Designer;
    }
    
    /// <summary>
    /// Return the Designer class name (both with or without full namespace).
    /// </summary>
    /// <param name="FullName">If True, return the class name with full namespace.</param>
    public static string GetClassName(bool FullName) {
      // For example, false yields "Designer" and true yields
      // "com.obrivia.components.RTCDesigner.Designer".
      if (!FullName) {
        return typeof(Designer).Name;
      }
      return typeof(Designer).FullName;
    }
    
    /// <summary>
    /// Called when clicking the menu of the Form toolbar and 
    /// such menu has some style applied (Tree or PopupMenu)
    /// </summary>
    public void CMDS_TOOLBARFORM_OnOpenPopup(IDVariant Direction, IDVariant Cancel) {
    }

    #endregion
    
    #region Methods for use by RDTable
    /// <summary>
    /// Fills the tree collection and sets the starting configuration; Init runs it once.
    /// SvuotaConfigurazione repeats the same tree-building sequence, so a change to the tree layout
    /// must be made in both places. Any exception goes to ProcError, and the rest of the load is
    /// skipped.
    /// </summary>
    private void IntFormLoad() {
      try {
        Application APP = new Application(MainFrm, IMDB);
        // If APPLICPARAME is "*", every application is loaded. Any other value is set as the GUID
        // of the application to load.
        if (IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_APPLICPARAME, 0).compareTo(new IDVariant("*"), true) != 0) {
          APP.setGUID(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_APPLICPARAME, 0));
        }
        APP.LoadCollectionBE(TREECOLLECTI);
        VisualStyle VS = new VisualStyle(MainFrm, IMDB);
        // Two visual-style GUIDs joined by ";" choose which styles are loaded next to the
        // applications.
        VS.setGUID(IDL.Add(IDL.Add(new IDVariant("2CBA05B6-623A-11D4-BDF0-301B4CC10101"), new IDVariant(";")), new IDVariant("EFA25462-6C01-4AB0-A6CA-0A083C3ACE46")));
        VS.LoadCollectionBE(TREECOLLECTI, new IDVariant(-1L).booleanValue());
        Folder FConstant = new Folder(MainFrm, IMDB);
        FConstant.setNAME(new IDVariant("Costanti di sistema"));
        Constant C = new Constant(MainFrm, IMDB);
        // APPLICATION and VALUELIST are both set to "!" before the constants are loaded into the
        // first folder.
        C.setAPPLICATION(new IDVariant("!"));
        C.setVALUELIST(new IDVariant("!"));
        C.LoadCollectionBE(FConstant.OGGETTIRTC, new IDVariant(-1L).booleanValue());
        // The folder's children are sorted by index 9, then sorting is enabled on the collection.
        FConstant.OGGETTIRTC.SortBy(new IDVariant(9L).intValue());
        FConstant.OGGETTIRTC.EnableSort();
        TREECOLLECTI.Add(FConstant);
        // SetOriginal snapshots the folder after loading. Annulla calls RestoreOriginal on the
        // whole collection to return to these snapshots.
        FConstant.SetOriginal();
        Folder FErrore = new Folder(MainFrm, IMDB);
        FErrore.setNAME(new IDVariant("Messaggi di errore"));
        ErrorMessage MSGERR = new ErrorMessage(MainFrm, IMDB);
        MSGERR.LoadCollectionBE(FErrore.OGGETTIRTC, new IDVariant(0L).booleanValue());
        FErrore.OGGETTIRTC.SortBy(new IDVariant(9L).intValue());
        FErrore.OGGETTIRTC.EnableSort();
        TREECOLLECTI.Add(FErrore);
        FErrore.SetOriginal();
        Folder FEnumerato = new Folder(MainFrm, IMDB);
        FEnumerato.setNAME(new IDVariant("Liste valori"));
        // Unlike the other two folders, the value lists folder is added to the tree before its
        // children are loaded, and it is not sorted.
        TREECOLLECTI.Add(FEnumerato);
        Enum ENUM = new Enum(MainFrm, IMDB);
        ENUM.LoadCollectionBE(FEnumerato.OGGETTIRTC);
        FEnumerato.SetOriginal();
        TRE_APPLICATTREE.Collection = TREECOLLECTI;
        // The starting configuration is the original one: language ".", group 0, user 0 and
        // ORIGINPARAME -1. AggiornaWebCaption then shows "Configurazione Originale".
        IMDB.set_Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_LANGUAPARAME, 0, new IDVariant("."));
        IMDB.set_Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_GROUPPARAMET, 0, new IDVariant(0L));
        IMDB.set_Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_USERPARAMETE, 0, new IDVariant(0L));
        IMDB.set_Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_ORIGINPARAME, 0, new IDVariant(-1L));
        // Builds the tab change animation string "none:250!".
        TAB_EDITORWINDOW.ChangePageAnimationDef = new IDVariant("none").stringValue() + ":" + new IDVariant(250L).intValue() + "!";
        AggiornaWebCaption();
        // Properties start enabled, so the first tree activation opens the properties form.
        SHOWPROPERTI = new IDVariant(-1L);
        PAN_PANNEDIFILTR.Scrollbar = new IDVariant(0L).intValue();
        WebForm F;
        F = null;
        F = this;
        // Client-side script: |1 is replaced by the filter panel's frame identifier plus ":cnt".
        // The script sets that element's top margin to 0px if the element exists.
        MainFrm.ExecuteOnClient(IDL.FormatMessage(new IDVariant("*var f=document.getElementById('|1'); if(f) f.style.marginTop='0px';"), IDL.Add(new IDVariant(PAN_PANNEDIFILTR.GetRD3Ident(new IDVariant("frame").stringValue(), new IDVariant(0L).intValue())), new IDVariant(":cnt"))).stringValue());
        // The second script targets an element whose id embeds this form's FormIdx and sets its
        // top margin to -6px if the element is present.
        MainFrm.ExecuteOnClient(IDL.FormatMessage(new IDVariant("*var f2=document.getElementById('wfr:2:|1:f2'); if(f2) f2.style.marginTop='-6px';"), new IDVariant((long)F.FormIdx)).stringValue());
        // Hidden because ORIGINPARAME is -1 at this point, and SvuotaConfigurazione returns at
        // once in that state. CambiaPersonalizzazione shows the command again when ORIGINPARAME is
        // not -1.
        MainFrm.CmdObj.set_CmdVisible(MyGlb.CMD_SVUOTACONFIG + BaseCmdLinIdx, new IDVariant(0L).booleanValue());
      }
      catch ( System.Exception exc) {              MainFrm.ErrObj.ProcError("Designer", "Load", exc);}
    }
    private void IntEndModal(IDVariant LookupForm, IDVariant Result, IDVariant Cancel) {
      try {
        // Only the configuration chooser opened by CambiaConfigurazione is handled. Its Result is
        // not read, so the refresh runs whenever the chooser closes.
        if (LookupForm.equals(new IDVariant((long)MyGlb.FRM_SCEGLICONFIG))) {
          CambiaPersonalizzazione();
        }
      }
      catch ( System.Exception exc) {              MainFrm.ErrObj.ProcError("Designer", "EndModal", exc);}
    }
    /// <summary>
    /// Handles messages from the editor and properties forms. Each recognised message returns after
    /// handling, and any other message is ignored.
    /// </summary>
    public override void OnSendMessage(IDVariant Message, WebForm Sender, IDDocument Doc, IDVariant Par1, IDVariant Par2, IDVariant Par3, IDVariant Par4) {
      try {
        if (Message.equals(new IDVariant("ShowProperties"))) {
          // Only activates Doc in the tree; SHOWPROPERTI is left as it is.
          TRE_APPLICATTREE.DOActivate(Doc);
            return;
        }
        
        if (Message.equals(new IDVariant("CloseProperties"))) {
          // Sent when the properties form closes. The reference is dropped, later activations no
          // longer reopen the form, and the show-properties command becomes visible again.
          PROPERWINDOW = null;
          SHOWPROPERTI = new IDVariant(0L);
          MainFrm.CmdObj.set_CmdVisible(MyGlb.CMD_MOSTRAPROPRI + BaseCmdLinIdx, new IDVariant(-1L).booleanValue());
            return;
        }
        
        if (Message.equals(new IDVariant("DocChanged"))) {
          // The cast assumes the tree's active document is an OggettoRTC. When the sender is that
          // object's own editor, nothing is sent back to it. Any other sender, such as the
          // properties form, makes the editor refresh with the current origin flag.
          OggettoRTC O = (OggettoRTC) TRE_APPLICATTREE.ActiveDocument();
          if (Sender != O.EDITORWINDOW) {
            WebForm W = O.GetEditor();
            if (W != null) {
              W.SendMessage(new IDVariant("UpdateScreen"), this, O, IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_ORIGINPARAME, 0));
            }
          }
          return;
        }
        
      }
      catch ( System.Exception exc) {              MainFrm.ErrObj.ProcError("Designer", "OnSendMessage", exc);}
    }
    public override void IntFormUnload(IDVariant Cancel, IDVariant Confirm) {
      try {
        // Closing the designer also unloads its properties form, if one is open.
        if (PROPERWINDOW != null) {
          MainFrm.UnloadForm(PROPERWINDOW.FormIdx, new IDVariant(0L).booleanValue());
        }
      }
      catch ( System.Exception exc) {              MainFrm.ErrObj.ProcError("Designer", "Unload", exc);}
    }
    public override void Form_Activate() {
      try {
        // Activating and deactivating this form also shows and hides the properties form.
        if (PROPERWINDOW != null) {
          PROPERWINDOW.Visible = new IDVariant(-1L).booleanValue();
        }
      }
      catch ( System.Exception exc) {              MainFrm.ErrObj.ProcError("Designer", "Activate", exc);}
    }
    public override void Form_Deactivate(IDVariant Cancel) {
      try {
        if (PROPERWINDOW != null) {
          PROPERWINDOW.Visible = new IDVariant(0L).booleanValue();
        }
      }
      catch ( System.Exception exc) {              MainFrm.ErrObj.ProcError("Designer", "Deactivate", exc);}
    }
    /// <summary>
    /// A non-RTC document hides the show-properties command and leaves editor and properties
    /// unchanged. Reactivating the current document does nothing. Otherwise the editor switches
    /// from the tree's current active document to Doc, the properties follow, and Doc is stored as
    /// ACTIVAOBJECT on MainFrm.MainFrm.
    /// </summary>
    private void TRE_APPLICATTREE_OnActivateDoc(IDDocument Doc, IDVariant Cancel) {
      try {
        if (!OggettoRTC.IsMyInstance(Doc)) {
          MainFrm.CmdObj.set_CmdVisible(MyGlb.CMD_MOSTRAPROPRI + BaseCmdLinIdx, new IDVariant(0L).booleanValue());
          return;
        }
        
        if (Doc == TRE_APPLICATTREE.ActiveDocument()) {
        return;
        }
        
        AggiornaEditor((OggettoRTC) Doc, (OggettoRTC) TRE_APPLICATTREE.ActiveDocument());
        AggiornaProperties((OggettoRTC) Doc);
        MainFrm.MainFrm.ACTIVAOBJECT = Doc;
      }
      catch ( System.Exception exc) {              MainFrm.ErrObj.ProcError("Designer", "ApplicationTreeOnActivateDoc", exc);}
    }
    private void PAN_PANNEDIFILTR_AfterCommit(IDVariant RowsUpdated, IDVariant RowsInErrors) {
      try {
        // The filter value is read from row 0 of the filter table and passed to FilterChild of
        // each Application at the top level of TREECOLLECTI. Folders and visual styles are skipped
        // by the type check.
        foreach (OggettoRTC O in TREECOLLECTI.GetLoopCollection()) {
          if (Application.IsMyInstance(O)) {
            Application App = (Application) O;
            App.FilterChild(IMDB.Value(IMDBDef1.TBL_TABELLFILTRI, IMDBDef1.FLD_TABELLFILTRI_FILTOGGEFILT, 0));
          }
        }
        // If filtering hid the object that was active, the tree activates its parent application,
        // found by GetParentApplication.
        OggettoRTC curO = (OggettoRTC) TRE_APPLICATTREE.ActiveDocument();
        if (curO.Hidden) {
          TRE_APPLICATTREE.DOActivate(MainFrm.GetParentApplication(curO));
        }
      }
      catch ( System.Exception exc) {              MainFrm.ErrObj.ProcError("Designer", "PannelloDiFiltroAfterCommit", exc);}
    }
    /// <summary>
    /// Brings the designer in line with a newly chosen language, group or user. FORCREFRPARA is -1
    /// only while the editor and properties refresh, then goes back to 0; an exception in between
    /// skips the reset. Returns 0 on success, or -1 after logging an exception.
    /// </summary>
    private int CambiaPersonalizzazione() {
      try {
        IMDB.set_Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_FORCREFRPARA, 0, new IDVariant(-1L));
        CheckOggettimodificati();
        AggiornaWebCaption();
        AggiornaEditor((OggettoRTC) TRE_APPLICATTREE.ActiveDocument(), null);
        AggiornaProperties((OggettoRTC) TRE_APPLICATTREE.ActiveDocument());
        IMDB.set_Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_FORCREFRPARA, 0, new IDVariant(0L));
        // The delete-configuration command is visible only while ORIGINPARAME is not -1.
        MainFrm.CmdObj.set_CmdVisible(MyGlb.CMD_SVUOTACONFIG + BaseCmdLinIdx, IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_ORIGINPARAME, 0).equals(new IDVariant(-1L), true) ? new IDVariant(0L).booleanValue() : new IDVariant(-1L).booleanValue());
        return 0;
      }
      catch ( System.Exception exc) {              MainFrm.ErrObj.ProcError("Designer", "CambiaPersonalizzazione", exc);}
      return -1;
    }
    private int Salva() {
      try {
        // Writes the whole tree collection, passing 999 and false to SaveToDB. Returns 0, or -1
        // after a logged exception.
        TREECOLLECTI.SaveToDB(new IDVariant(999L).intValue(), new IDVariant(0L).booleanValue());
        return 0;
      }
      catch ( System.Exception exc) {              MainFrm.ErrObj.ProcError("Designer", "Salva", exc);}
      return -1;
    }
    /// <summary>
    /// Discards edits by restoring the snapshots taken with SetOriginal, then redraws editor and
    /// properties. It uses the same FORCREFRPARA bracket of -1 and 0 as CambiaPersonalizzazione.
    /// </summary>
    private int Annulla() {
      try {
        IMDB.set_Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_FORCREFRPARA, 0, new IDVariant(-1L));
        TREECOLLECTI.RestoreOriginal();
        AggiornaEditor((OggettoRTC) TRE_APPLICATTREE.ActiveDocument(), null);
        AggiornaProperties((OggettoRTC) TRE_APPLICATTREE.ActiveDocument());
        IMDB.set_Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_FORCREFRPARA, 0, new IDVariant(0L));
        return 0;
      }
      catch ( System.Exception exc) {              MainFrm.ErrObj.ProcError("Designer", "Annulla", exc);}
      return -1;
    }
    /// <summary>
    /// Shows the editor for newDoc in the tab view. A null newDoc returns 0 and changes nothing.
    /// </summary>
    private int AggiornaEditor(OggettoRTC newDoc, OggettoRTC oldDoc) {
      try {
        if (newDoc == null) {
          return 0;
        }
        
        WebForm Editor = newDoc.GetEditor();
        // An object without an editor hides the tab view. ConfigureDocForParameters(0) runs only
        // when the document changed, which includes every call where oldDoc is null, as from
        // Annulla and CambiaPersonalizzazione.
        if (Editor == null ) {
          TAB_EDITORWINDOW.Visible = new IDVariant(0L).booleanValue();
          if (oldDoc != newDoc) {
            newDoc.ConfigureDocForParameters(new IDVariant(0L));
        }
        }
        else {
          // A negative index means the editor is not yet a tab page. It is added once, visual flag
          // 32 is cleared, and the index is read again. For example, a first activation gets -1,
          // adds the page and reads its new index; a second activation finds the page directly.
          IDVariant FrameIdx = TAB_EDITORWINDOW.GetSubFormIndex(Editor);
          if (FrameIdx.compareTo(new IDVariant(0L), true) < 0) {
            TAB_EDITORWINDOW.AddSubForm(Editor);
            Editor.set_bVisualFlag(32, new IDVariant(0L).booleanValue());
            FrameIdx = TAB_EDITORWINDOW.GetSubFormIndex(Editor);
          }
          TAB_EDITORWINDOW.Visible = new IDVariant(-1L).booleanValue();
          TAB_EDITORWINDOW.SelectFrameByIndex(FrameIdx.intValue());
          // Every call re-sends "UpdateScreen" with newDoc and the current origin flag, even when
          // the editor page already existed.
          Editor.SendMessage(new IDVariant("UpdateScreen"), this, newDoc, IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_ORIGINPARAME, 0));
        }
        return 0;
      }
      catch ( System.Exception exc) {              MainFrm.ErrObj.ProcError("Designer", "AggiornaEditor", exc);}
      return -1;
    }
    /// <summary>
    /// Keeps the properties form on Doc while SHOWPROPERTI is set; with the flag off, nothing
    /// happens. A null Doc returns 0.
    /// </summary>
    private int AggiornaProperties(OggettoRTC Doc) {
      try {
        if (Doc == null) {
        return 0;
        }
        if (SHOWPROPERTI.booleanValue()) {
          if (PROPERWINDOW == null) {
            PROPERWINDOW = new Properties(MainFrm, IMDB);
            MainFrm.ShowMultipleForm(PROPERWINDOW, new IDVariant(0L).intValue(), this);
          }
          else {
            OggettoRTC OldO = (OggettoRTC) PROPERWINDOW.Document();
            // A properties form is kept only for objects with the same type name. When the type
            // name changes, a new form is shown first, then the old one is unloaded and replaced.
            // With the same type, the form stays and only its document changes.
            if (new IDVariant(Doc.TypeName()).compareTo(new IDVariant(OldO.TypeName()), true) != 0) {
              Properties pNew = new Properties(MainFrm, IMDB);
              MainFrm.ShowMultipleForm(pNew, new IDVariant(0L).intValue(), this);
              MainFrm.UnloadForm(PROPERWINDOW.FormIdx, new IDVariant(0L).booleanValue());
              PROPERWINDOW = pNew;
              SHOWPROPERTI = new IDVariant(-1L);
          }
        }
        
          // The show-properties command stays hidden while the form is tracking documents;
          // "CloseProperties" makes it visible again.
          PROPERWINDOW.set_Document(Doc);
          PROPERWINDOW.SendMessage(new IDVariant("UpdateScreen"), this, Doc, IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_ORIGINPARAME, 0));
          MainFrm.CmdObj.set_CmdVisible(MyGlb.CMD_MOSTRAPROPRI + BaseCmdLinIdx, new IDVariant(0L).booleanValue());
        }
        return 0;
      }
      catch ( System.Exception exc) {              MainFrm.ErrObj.ProcError("Designer", "AggiornaProperties", exc);}
      return -1;
    }
    /// <summary>
    /// Builds the text inside "Designer (...)" from TBL_PARAMS. The original configuration shows
    /// "Configurazione Originale". Otherwise each part is wrapped in a span of class DO, and "."
    /// for language or 0 for group or user reads "qualsiasi". Example: language "EN", group 0 and
    /// user 7 give "Designer (Lingua &lt;span class=DO&gt;EN&lt;/span&gt;; Gruppo &lt;span
    /// class=DO&gt;qualsiasi&lt;/span&gt;; Utente &lt;span class=DO&gt;7&lt;/span&gt;)".
    /// </summary>
    private int AggiornaWebCaption() {
      try {
        IDVariant sNewCap = new IDVariant(0, 5);
        if (IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_ORIGINPARAME, 0).equals(new IDVariant(-1L), true)) {
          sNewCap = new IDVariant("Configurazione Originale");
        }
        else {
          sNewCap = IDL.Add(IDL.Add(IDL.Add(new IDVariant("Lingua "), new IDVariant("<span class=DO>")), IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_LANGUAPARAME, 0).equals(new IDVariant("."), true) ? new IDVariant("qualsiasi") : IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_LANGUAPARAME, 0)), new IDVariant("</span>"));
          sNewCap = IDL.Add(IDL.Add(IDL.Add(IDL.Add(sNewCap, new IDVariant("; Gruppo ")), new IDVariant("<span class=DO>")), IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_GROUPPARAMET, 0).equals(new IDVariant(0L), true) ? new IDVariant("qualsiasi") : IDL.ToString(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_GROUPPARAMET, 0))), new IDVariant("</span>"));
          sNewCap = IDL.Add(IDL.Add(IDL.Add(IDL.Add(sNewCap, new IDVariant("; Utente ")), new IDVariant("<span class=DO>")), IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_USERPARAMETE, 0).equals(new IDVariant(0L), true) ? new IDVariant("qualsiasi") : IDL.ToString(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_USERPARAMETE, 0))), new IDVariant("</span>"));
        }
        
        WebCaption = IDL.FormatMessage(new IDVariant("Designer (|1)"), sNewCap);
        return 0;
      }
      catch ( System.Exception exc) {              MainFrm.ErrObj.ProcError("Designer", "AggiornaWebCaption", exc);}
      return -1;
    }
    /// <summary>
    /// Turns on properties tracking, hides its command and opens the properties form for the
    /// current tree object through AggiornaProperties.
    /// </summary>
    private int MostraProprietà() {
      try {
        MainFrm.CmdObj.set_CmdVisible(MyGlb.CMD_MOSTRAPROPRI + BaseCmdLinIdx, new IDVariant(0L).booleanValue());
        SHOWPROPERTI = new IDVariant(-1L);
        AggiornaProperties((OggettoRTC) TRE_APPLICATTREE.ActiveDocument());
        return 0;
      }
      catch ( System.Exception exc) {              MainFrm.ErrObj.ProcError("Designer", "MostraProprietà", exc);}
      return -1;
    }
    /// <summary>
    /// Opens the configuration chooser with argument 1 and positions it. The choice is handled
    /// later in IntEndModal, when the chooser closes.
    /// </summary>
    private int CambiaConfigurazione() {
      try {
        MainFrm.Show(MyGlb.FRM_SCEGLICONFIG, new IDVariant(1L).intValue(), this);
        // Builds the modal animation string "point-tr:250!".
        object [] temp100 = new object[4] {new IDVariant("point-tr").stringValue(), ":", new IDVariant(250L).intValue(), "!"};
        MainFrm.GetForm(MyGlb.FRM_SCEGLICONFIG, 1).ModalAnimationDef = String.Concat(temp100);
        // Top is 32 below the MDI top. Left puts the chooser's right edge on this form's right
        // edge; for example, form width 916, MDI left 0 and chooser width 300 give a left of 616.
        MainFrm.GetForm(MyGlb.FRM_SCEGLICONFIG, 1).FormTopPosition = IDL.Add(new IDVariant(MainFrm.MDITop()), new IDVariant(32L)).intValue();
        MainFrm.GetForm(MyGlb.FRM_SCEGLICONFIG, 1).FormLeftPosition = IDL.Sub(IDL.Add(new IDVariant(FormWidthSize()), new IDVariant(MainFrm.MDILeft())), new IDVariant(MainFrm.GetForm(MyGlb.FRM_SCEGLICONFIG, 1).FormWidthSize())).intValue();
        // Logs the MDI left offset to the debug tracer, with 999 and 2 as the other arguments.
        MainFrm.DTTObj.Add(new IDVariant(MainFrm.MDILeft()).stringValue(), new IDVariant(999L).intValue(), new IDVariant(2L).intValue());
        // The properties form, if open, is set visible while the chooser is shown.
        if (PROPERWINDOW != null) {
          PROPERWINDOW.Visible = new IDVariant(-1L).booleanValue();
      }
        return 0;
      }
      catch ( System.Exception exc) {              MainFrm.ErrObj.ProcError("Designer", "CambiaConfigurazione", exc);}
      return -1;
    }
    /// <summary>
    /// Returns 0; CambiaPersonalizzazione calls it before refreshing the caption and editors.
    /// </summary>
    public int CheckOggettimodificati() {
      try {
        return 0;
      }
      catch ( System.Exception exc) {              MainFrm.ErrObj.ProcError("Designer", "CheckOggettimodificati", exc);}
      return -1;
    }

    /// <summary>
    /// Deletes the customizations of the current language, group and user,
    /// then reloads the tree with the original configuration.
    /// </summary>
    public int SvuotaConfigurazione() {
      try {
        // Nothing is deleted while the original configuration is selected (ORIGINPARAME -1); the
        // method returns 0 instead.
        if (IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_ORIGINPARAME, 0).equals(new IDVariant(-1L), true)) {
          return 0;
        }
        
        // Twenty-five loaders, from applications to subforms, each receive the current language,
        // group and user from TBL_PARAMS. Each loads its matching records into TONULLIFY.
        var TONULLIFY = new IDCollection();
        // Applications use setRTCLANGUAGE, setRTCGROUP and setRTCUSER, while the other kinds use
        // setLANGUAGE, setGROUP and setUSER.
        var RTCUAPPLICATION = new RTCUApplications(MainFrm, IMDB);
        RTCUAPPLICATION.setRTCLANGUAGE(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_LANGUAPARAME, 0));
        RTCUAPPLICATION.setRTCGROUP(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_GROUPPARAMET, 0));
        RTCUAPPLICATION.setRTCUSER(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_USERPARAMETE, 0));
        RTCUAPPLICATION.LoadCollectionBE(TONULLIFY);
        var RTCUCOMMANDSET = new RTCUCommandSet(MainFrm, IMDB);
        RTCUCOMMANDSET.setLANGUAGE(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_LANGUAPARAME, 0));
        RTCUCOMMANDSET.setGROUP(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_GROUPPARAMET, 0));
        RTCUCOMMANDSET.setUSER(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_USERPARAMETE, 0));
        RTCUCOMMANDSET.LoadCollectionBE(TONULLIFY);
        var RTCUCOMMAND = new RTCUCommand(MainFrm, IMDB);
        RTCUCOMMAND.setLANGUAGE(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_LANGUAPARAME, 0));
        RTCUCOMMAND.setGROUP(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_GROUPPARAMET, 0));
        RTCUCOMMAND.setUSER(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_USERPARAMETE, 0));
        RTCUCOMMAND.LoadCollectionBE(TONULLIFY);
        var RTCUINDICATOR = new RTCUIndicator(MainFrm, IMDB);
        RTCUINDICATOR.setLANGUAGE(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_LANGUAPARAME, 0));
        RTCUINDICATOR.setGROUP(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_GROUPPARAMET, 0));
        RTCUINDICATOR.setUSER(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_USERPARAMETE, 0));
        RTCUINDICATOR.LoadCollectionBE(TONULLIFY);
        var RTCUVISUALSTYLE = new RTCUVisualStyle(MainFrm, IMDB);
        RTCUVISUALSTYLE.setLANGUAGE(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_LANGUAPARAME, 0));
        RTCUVISUALSTYLE.setGROUP(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_GROUPPARAMET, 0));
        RTCUVISUALSTYLE.setUSER(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_USERPARAMETE, 0));
        RTCUVISUALSTYLE.LoadCollectionBE(TONULLIFY);
        var RTCUTIMER = new RTCUTimer(MainFrm, IMDB);
        RTCUTIMER.setLANGUAGE(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_LANGUAPARAME, 0));
        RTCUTIMER.setGROUP(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_GROUPPARAMET, 0));
        RTCUTIMER.setUSER(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_USERPARAMETE, 0));
        RTCUTIMER.LoadCollectionBE(TONULLIFY);
        var RTCUENUM = new RTCUEnum(MainFrm, IMDB);
        RTCUENUM.setLANGUAGE(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_LANGUAPARAME, 0));
        RTCUENUM.setGROUP(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_GROUPPARAMET, 0));
        RTCUENUM.setUSER(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_USERPARAMETE, 0));
        RTCUENUM.LoadCollectionBE(TONULLIFY);
        var RTCUCONSTANT = new RTCUConstant(MainFrm, IMDB);
        RTCUCONSTANT.setLANGUAGE(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_LANGUAPARAME, 0));
        RTCUCONSTANT.setGROUP(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_GROUPPARAMET, 0));
        RTCUCONSTANT.setUSER(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_USERPARAMETE, 0));
        RTCUCONSTANT.LoadCollectionBE(TONULLIFY);
        var RTCUERRORMESSAGE = new RTCUErrorMessage(MainFrm, IMDB);
        RTCUERRORMESSAGE.setLANGUAGE(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_LANGUAPARAME, 0));
        RTCUERRORMESSAGE.setGROUP(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_GROUPPARAMET, 0));
        RTCUERRORMESSAGE.setUSER(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_USERPARAMETE, 0));
        RTCUERRORMESSAGE.LoadCollectionBE(TONULLIFY);
        var RTCUFORM = new RTCUForm(MainFrm, IMDB);
        RTCUFORM.setLANGUAGE(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_LANGUAPARAME, 0));
        RTCUFORM.setGROUP(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_GROUPPARAMET, 0));
        RTCUFORM.setUSER(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_USERPARAMETE, 0));
        RTCUFORM.LoadCollectionBE(TONULLIFY);
        var RTCUPANEL = new RTCUPanel(MainFrm, IMDB);
        RTCUPANEL.setLANGUAGE(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_LANGUAPARAME, 0));
        RTCUPANEL.setGROUP(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_GROUPPARAMET, 0));
        RTCUPANEL.setUSER(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_USERPARAMETE, 0));
        RTCUPANEL.LoadCollectionBE(TONULLIFY);
        var RTCUPANELFIELD = new RTCUPanelField(MainFrm, IMDB);
        RTCUPANELFIELD.setLANGUAGE(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_LANGUAPARAME, 0));
        RTCUPANELFIELD.setGROUP(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_GROUPPARAMET, 0));
        RTCUPANELFIELD.setUSER(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_USERPARAMETE, 0));
        RTCUPANELFIELD.LoadCollectionBE(TONULLIFY);
        var RTCUPANELGROUP = new RTCUPanelGroup(MainFrm, IMDB);
        RTCUPANELGROUP.setLANGUAGE(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_LANGUAPARAME, 0));
        RTCUPANELGROUP.setGROUP(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_GROUPPARAMET, 0));
        RTCUPANELGROUP.setUSER(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_USERPARAMETE, 0));
        RTCUPANELGROUP.LoadCollectionBE(TONULLIFY);
        var RTCUTABBEDVIEW = new RTCUTabbedView(MainFrm, IMDB);
        RTCUTABBEDVIEW.setLANGUAGE(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_LANGUAPARAME, 0));
        RTCUTABBEDVIEW.setGROUP(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_GROUPPARAMET, 0));
        RTCUTABBEDVIEW.setUSER(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_USERPARAMETE, 0));
        RTCUTABBEDVIEW.LoadCollectionBE(TONULLIFY);
        var RTCUGRAPH = new RTCUGraph(MainFrm, IMDB);
        RTCUGRAPH.setLANGUAGE(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_LANGUAPARAME, 0));
        RTCUGRAPH.setGROUP(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_GROUPPARAMET, 0));
        RTCUGRAPH.setUSER(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_USERPARAMETE, 0));
        RTCUGRAPH.LoadCollectionBE(TONULLIFY);
        var RTCUBUTTONBAR = new RTCUButtonBar(MainFrm, IMDB);
        RTCUBUTTONBAR.setLANGUAGE(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_LANGUAPARAME, 0));
        RTCUBUTTONBAR.setGROUP(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_GROUPPARAMET, 0));
        RTCUBUTTONBAR.setUSER(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_USERPARAMETE, 0));
        RTCUBUTTONBAR.LoadCollectionBE(TONULLIFY);
        var RTCUTREES = new RTCUTrees(MainFrm, IMDB);
        RTCUTREES.setLANGUAGE(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_LANGUAPARAME, 0));
        RTCUTREES.setGROUP(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_GROUPPARAMET, 0));
        RTCUTREES.setUSER(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_USERPARAMETE, 0));
        RTCUTREES.LoadCollectionBE(TONULLIFY);
        var RTCUTREEITEM = new RTCUTreeItem(MainFrm, IMDB);
        RTCUTREEITEM.setLANGUAGE(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_LANGUAPARAME, 0));
        RTCUTREEITEM.setGROUP(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_GROUPPARAMET, 0));
        RTCUTREEITEM.setUSER(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_USERPARAMETE, 0));
        RTCUTREEITEM.LoadCollectionBE(TONULLIFY);
        var RTCUBOOK = new RTCUBook(MainFrm, IMDB);
        RTCUBOOK.setLANGUAGE(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_LANGUAPARAME, 0));
        RTCUBOOK.setGROUP(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_GROUPPARAMET, 0));
        RTCUBOOK.setUSER(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_USERPARAMETE, 0));
        RTCUBOOK.LoadCollectionBE(TONULLIFY);
        var RTCUMASTRO = new RTCUMastro(MainFrm, IMDB);
        RTCUMASTRO.setLANGUAGE(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_LANGUAPARAME, 0));
        RTCUMASTRO.setGROUP(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_GROUPPARAMET, 0));
        RTCUMASTRO.setUSER(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_USERPARAMETE, 0));
        RTCUMASTRO.LoadCollectionBE(TONULLIFY);
        var RTCUBOX = new RTCUBox(MainFrm, IMDB);
        RTCUBOX.setLANGUAGE(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_LANGUAPARAME, 0));
        RTCUBOX.setGROUP(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_GROUPPARAMET, 0));
        RTCUBOX.setUSER(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_USERPARAMETE, 0));
        RTCUBOX.LoadCollectionBE(TONULLIFY);
        var RTCUSPAN = new RTCUSpan(MainFrm, IMDB);
        RTCUSPAN.setLANGUAGE(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_LANGUAPARAME, 0));
        RTCUSPAN.setGROUP(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_GROUPPARAMET, 0));
        RTCUSPAN.setUSER(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_USERPARAMETE, 0));
        RTCUSPAN.LoadCollectionBE(TONULLIFY);
        var RTCUREPORT = new RTCUReport(MainFrm, IMDB);
        RTCUREPORT.setLANGUAGE(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_LANGUAPARAME, 0));
        RTCUREPORT.setGROUP(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_GROUPPARAMET, 0));
        RTCUREPORT.setUSER(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_USERPARAMETE, 0));
        RTCUREPORT.LoadCollectionBE(TONULLIFY);
        var RTCUSECTION = new RTCUSection(MainFrm, IMDB);
        RTCUSECTION.setLANGUAGE(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_LANGUAPARAME, 0));
        RTCUSECTION.setGROUP(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_GROUPPARAMET, 0));
        RTCUSECTION.setUSER(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_USERPARAMETE, 0));
        RTCUSECTION.LoadCollectionBE(TONULLIFY);
        var RTCUSUBFORM = new RTCUSubform(MainFrm, IMDB);
        RTCUSUBFORM.setLANGUAGE(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_LANGUAPARAME, 0));
        RTCUSUBFORM.setGROUP(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_GROUPPARAMET, 0));
        RTCUSUBFORM.setUSER(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_USERPARAMETE, 0));
        RTCUSUBFORM.LoadCollectionBE(TONULLIFY);
        // Every loaded record is flagged Deleted, and a single SaveToDB on TONULLIFY writes all
        // the deletions.
        foreach (IDDocument LOOP_ in TONULLIFY.GetLoopCollection()) {
          LOOP_.Deleted = new IDVariant(-1L).booleanValue();
        }

        TONULLIFY.SaveToDB();
        // The tree is collapsed before its collection is replaced.
        TRE_APPLICATTREE.DOExpand(null, new IDVariant(0L).booleanValue());
        IDCollection TornaSu = new IDCollection();
        // A new collection replaces TREECOLLECTI. The reload below repeats IntFormLoad's sequence,
        // including the SetOriginal snapshots.
        TREECOLLECTI = TornaSu;
        Application APP = new Application(MainFrm, IMDB);
        if (IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_APPLICPARAME, 0).compareTo(new IDVariant("*"), true) != 0) {
          APP.setGUID(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_APPLICPARAME, 0));
        }
        APP.LoadCollectionBE(TREECOLLECTI);
        VisualStyle VS = new VisualStyle(MainFrm, IMDB);
        VS.setGUID(IDL.Add(IDL.Add(new IDVariant("2CBA05B6-623A-11D4-BDF0-301B4CC10101"), new IDVariant(";")), new IDVariant("EFA25462-6C01-4AB0-A6CA-0A083C3ACE46")));
        VS.LoadCollectionBE(TREECOLLECTI, new IDVariant(-1L).booleanValue());
        Folder FConstant = new Folder(MainFrm, IMDB);
        FConstant.setNAME(new IDVariant("Costanti di sistema"));
        Constant C = new Constant(MainFrm, IMDB);
        C.setAPPLICATION(new IDVariant("!"));
        C.setVALUELIST(new IDVariant("!"));
        C.LoadCollectionBE(FConstant.OGGETTIRTC, new IDVariant(-1L).booleanValue());
        FConstant.OGGETTIRTC.SortBy(new IDVariant(9L).intValue());
        FConstant.OGGETTIRTC.EnableSort();
        TREECOLLECTI.Add(FConstant);
        FConstant.SetOriginal();
        Folder FErrore = new Folder(MainFrm, IMDB);
        FErrore.setNAME(new IDVariant("Messaggi di errore"));
        ErrorMessage MSGERR = new ErrorMessage(MainFrm, IMDB);
        MSGERR.LoadCollectionBE(FErrore.OGGETTIRTC, new IDVariant(0L).booleanValue());
        FErrore.OGGETTIRTC.SortBy(new IDVariant(9L).intValue());
        FErrore.OGGETTIRTC.EnableSort();
        TREECOLLECTI.Add(FErrore);
        FErrore.SetOriginal();
        Folder FEnumerato = new Folder(MainFrm, IMDB);
        FEnumerato.setNAME(new IDVariant("Liste valori"));
        TREECOLLECTI.Add(FEnumerato);
        Enum ENUM = new Enum(MainFrm, IMDB);
        ENUM.LoadCollectionBE(FEnumerato.OGGETTIRTC);
        FEnumerato.SetOriginal();
        TRE_APPLICATTREE.Collection = TREECOLLECTI;
        // Parameters return to the original configuration before CambiaPersonalizzazione runs, so
        // the caption reads "Configurazione Originale" and the delete command is hidden again.
        IMDB.set_Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_ORIGINPARAME, 0, new IDVariant(-1L));
        IMDB.set_Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_LANGUAPARAME, 0, new IDVariant("."));
        IMDB.set_Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_GROUPPARAMET, 0, new IDVariant(0L));
        IMDB.set_Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_USERPARAMETE, 0, new IDVariant(0L));
        CambiaPersonalizzazione();
        return 0;
      }
      catch ( System.Exception exc) {              MainFrm.ErrObj.ProcError("Designer", "SvuotaConfigurazione", exc);}
      return -1;
    }
    /// <summary>
    /// Finds the tree node for an object given by GUID and type, then activates it. SHOWPROPERTI is
    /// cleared first, so AggiornaProperties does nothing until properties are requested again.
    /// </summary>
    public int ShowInTree(IDVariant ObjectGuid, IDVariant ObjectType) {
      try {
        SHOWPROPERTI = new IDVariant(0L);
        // A fresh object of ObjectType gets its RTC_Guid property set to ObjectGuid and is then
        // loaded from the database.
        OggettoRTC O = OggettoRTC.CreateObjectByType(ObjectType, MainFrm, IMDB);
        O.SetPropByIndex(new IDVariant(O.GetPropertyIndex(new IDVariant("RTC_Guid").stringValue(), new IDVariant(0L).booleanValue(), new IDVariant(0L).booleanValue(), new IDVariant(-1L).booleanValue(), new IDVariant(0L).booleanValue())).intValue(), ObjectGuid);
        O.LoadFromDB(new IDVariant(0L).intValue());
        // Trace collects the object and its ancestors up to the root, child first. A named Folder
        // goes right after a Constant with an empty VALUELIST, an Enum or an ErrorMessage,
        // mirroring the folders built in IntFormLoad. Example: an ErrorMessage with no parent
        // gives [message, "Messaggi di errore" folder].
        var Trace = new IDArray();
        while (O != null) {
          Trace.add_Object(O);
          Folder F = new Folder(MainFrm, IMDB);
          if (O is Constant) {
            Constant c = (Constant) O;
            if (c.getVALUELIST().equals(new IDVariant(), true)) {
              F.setNAME(new IDVariant("Costanti di sistema"));
            }
          }
          else {
            if (O is Enum) {
              F.setNAME(new IDVariant("Liste valori"));
            }
            else {
              if (O is ErrorMessage) {
                F.setNAME(new IDVariant("Messaggi di errore"));
              }
            }
          }
          // A folder left unnamed, as for a Constant that has a VALUELIST, is not added to Trace.
          if (F.getNAME().compareTo(new IDVariant(), true) != 0) {
            Trace.add_Object(F);
          }
          O = O.GetParent();
        }
        // Walks Trace from the last entry (the root) down to index 0. The root is found in
        // TREECOLLECTI with FindDoc, and each later entry with FindChild on the node found just
        // before. In the example above, i starts at 1 for the folder and ends at 0 for the message
        // inside it.
        OggettoRTC curO = null;
        IDVariant i = new IDVariant(0, 1);
        i = IDL.Sub(new IDVariant(Trace.Size()), new IDVariant(1L));
        while (i.compareTo(new IDVariant(0L), true) >= 0) {
          O = (OggettoRTC) Trace.get_Object(i);
          if (curO == null) {
            O = (OggettoRTC) TREECOLLECTI.GetDirect(new IDVariant(TREECOLLECTI.FindDoc(O)).intValue());
          }
          else {
            O = curO.FindChild(O);
          }
          curO = O;
          i = IDL.Sub(i, new IDVariant(1L));
        }
        // After the walk, O holds the tree node for the requested object; the tree refreshes and
        // then activates it.
        TRE_APPLICATTREE.DORefresh(null, new IDVariant(-1L).booleanValue());
        TRE_APPLICATTREE.DOActivate(O);
        return 0;
      }
      catch ( System.Exception exc) {              MainFrm.ErrObj.ProcError("Designer", "ShowInTree", exc);}
      return -1;
    }
    #endregion
    #region Calculated Fields
    /// <summary>
    /// Rebuilds the panel's result set. It truncates the set, then adds one row per filter table
    /// row, linking that row and its FILTOGGEFILT field to the source. With the single row from
    /// Init_TBL_TABELLFILTRI, the result set gets one linked row.
    /// </summary>
    private void DESIGNER_TABELLFILTR1() {
      IMDB.TblTruncate(IMDBDef1.PQRY_TABELLFILTR1_RS);
      IMDB.TblMoveFirst(IMDBDef1.TBL_TABELLFILTRI, 0);
      while (!(IMDB.Eof(IMDBDef1.TBL_TABELLFILTRI, 0))) {
        IMDB.TblAddNew(IMDBDef1.PQRY_TABELLFILTR1_RS, 0);
        IMDB.TblLinkRow(IMDBDef1.PQRY_TABELLFILTR1_RS, 0, IMDBDef1.TBL_TABELLFILTRI, 0);
        IMDB.TblLinkField(IMDBDef1.PQRY_TABELLFILTR1_RS, 0, 0, IMDBDef1.TBL_TABELLFILTRI, IMDBDef1.FLD_TABELLFILTRI_FILTOGGEFILT, 0);
        IMDB.TblMoveNext(IMDBDef1.TBL_TABELLFILTRI, 0);
        // At end of table, the source cursor is rewound before leaving, so both tables end
        // positioned on their first row.
        if ((IMDB.Eof(IMDBDef1.TBL_TABELLFILTRI, 0))) {
          IMDB.TblMoveFirst(IMDBDef1.TBL_TABELLFILTRI, 0);
          break;
        }
      }
      IMDB.TblMoveFirst(IMDBDef1.PQRY_TABELLFILTR1_RS, 0);
    }
    #endregion
    #region Method Not Apply
    /// <summary>
    /// This method is called when the reference of an open document is changed. Such as when copying a report to a new name. This method can be used in the IDE generated code for updating the display and anything else associated with an open document.
    /// </summary>
    public override void OnChangeDocument(IDDocument OldDocument) {}
    

    #endregion
        
    #region VisualController event handlers
    #region IDPanel events
    /// <summary>
    /// The cell and row validation handlers are empty, so this form adds no validation to the
    /// filter field.
    /// </summary>
    private void PAN_PANNEDIFILTR_CellActivated(IDVariant ColIndex, IDVariant Cancel) {
    }
    private void PAN_PANNEDIFILTR_ValidateCell(IDVariant ColIndex, IDVariant CellModified, IDVariant Cancel, IDVariant FldWasModified, IDVariant RowWasModified, IDVariant IsInsert) {
    }
    private void PAN_PANNEDIFILTR_ValidateRow(IDVariant Cancel) {
    }
    #endregion IDPanel
    #region ATree events
    private void TRE_APPLICATTREE_NodeClick(com.obrivia.ids.ATreeNode Node) {
      // Node clicks are passed back to the tree's own NodeClick together with the entry point.
      TRE_APPLICATTREE.NodeClick(MainFrm, Node);
    }
    #endregion ATree
    #region OTabView events
    private void TAB_EDITORWINDOW_Click(IDVariant OldPage, IDVariant Cancel) {
    }
    #endregion OTabView
    #endregion
        
    #region VisualObject Init Methods
        
    #region Init PAN_PANNEDIFILTR
    /// <summary>
    /// Panel indexes 0 and 1 get no rows and panel 2 gets two. Row 0 of panel 2 is the caption
    /// background with image captionbg.gif, and row 1 carries the "Filtra per:" header.
    /// </summary>
    private void PAN_PANNEDIFILTR_Init() {
      PAN_PANNEDIFILTR.SetSize( 0 /* panel */,  0 /* cRow */);
      PAN_PANNEDIFILTR.SetSize( 1 /* panel */,  0 /* cRow */);
      PAN_PANNEDIFILTR.SetSize( 2 /* panel */,  2 /* cRow */);
      PAN_PANNEDIFILTR.SetRTCGuid( 2 /* panel */,  0 /* nMod */, "74572EF9-4E05-4E3F-9869-62A086A09C78");
      PAN_PANNEDIFILTR.set_Header( 2 /* panel */ ,  0 /* row */, "");
      PAN_PANNEDIFILTR.set_VisualStyle( 2 /* panel */,  0 /* cRow */,  7 /* visualstyle */);
      PAN_PANNEDIFILTR.SetImage( 2 /* panel */,  0 /* cRow */,  0, "captionbg.gif", false);
      PAN_PANNEDIFILTR.SetFlags( 2 /* panel */,  0 /* cRow */,  262147,  -1);
      PAN_PANNEDIFILTR.SetRTCGuid( 2 /* panel */,  1 /* nMod */, "4F43EBDC-5A97-4602-B6B4-BA53C015A69B");
      PAN_PANNEDIFILTR.set_Header( 2 /* panel */ ,  1 /* row */, "Filtra per:");
      PAN_PANNEDIFILTR.set_ToolTip( 2 /* panel */,  1 /* row */, "");
      PAN_PANNEDIFILTR.set_VisualStyle( 2 /* panel */,  1 /* cRow */,  25 /* visualstyle */);
      PAN_PANNEDIFILTR.SetFlags( 2 /* panel */,  1 /* cRow */,  475139,  -1);
    }
    #endregion
    #region Init PAN_PANNEDIFILTR_FLD
    private void PAN_PANNEDIFILTR_InitFields() {
      // Field 0 (ETICHESFONDO) has no database column (index -1). Field 1 maps to A.FILTOGGEFILT
      // with data type 5 and length 52, as declared in ImdbInit.
      PAN_PANNEDIFILTR.SetRect( 2 /* panel */,  0 /* cRow */,  0 /* nRec */,  16 /* top */,  8 /* left */,  52 /* width */,  16 /* height */,  1 /* nRows */,  1 /* nCols */);
      PAN_PANNEDIFILTR.SetHeaderSize( 2 /* panel */,  0 /* cRow */,  0 /* nRec */,  0 /* width */);
      PAN_PANNEDIFILTR.SetNumRow( 2 /* panel */,  0 /* cRow */,  0 /* nRec */,  1 /* nRows */);
      PAN_PANNEDIFILTR.SetRect( 2 /* panel */,  0 /* cRow */,  1 /* nRec */,  0 /* top */,  0 /* left */,  292 /* width */,  26 /* height */,  1 /* nRows */,  1 /* nCols */);
      PAN_PANNEDIFILTR.SetHeaderSize( 2 /* panel */,  0 /* cRow */,  1 /* nRec */,  0 /* width */);
      PAN_PANNEDIFILTR.SetNumRow( 2 /* panel */,  0 /* cRow */,  1 /* nRec */,  1 /* nRows */);
      PAN_PANNEDIFILTR.SetFieldPage( 0 /* FieldIdx */,  -1,  -1);
      PAN_PANNEDIFILTR.SetFieldPanel( 0 /* FieldIdx */,  -1 /* DBFieldIdx */, "" /* DBFieldName (normal field) */, "ETICHESFONDO" /* FieldName = RTC_Show */,  0 /* DataType (normal field) */,  0 /* FldLen (normal field) */,  0 /* TMask / GMask (table field) */,  -13997 );
      PAN_PANNEDIFILTR.SetRect( 2 /* panel */,  1 /* cRow */,  0 /* nRec */,  0 /* top */,  36 /* left */,  372 /* width */,  24 /* height */,  3 /* nRows */,  1 /* nCols */);
      PAN_PANNEDIFILTR.SetHeaderSize( 2 /* panel */,  1 /* cRow */,  0 /* nRec */,  92 /* width */);
      PAN_PANNEDIFILTR.SetNumRow( 2 /* panel */,  1 /* cRow */,  0 /* nRec */,  1 /* nRows */);
      PAN_PANNEDIFILTR.SetAbbrHeader( 2 /* panel */,  1 /* cRow */,  0 /* nRec */, "Filtra per:");
      PAN_PANNEDIFILTR.SetRect( 2 /* panel */,  1 /* cRow */,  1 /* nRec */,  72 /* top */,  4 /* left */,  212 /* width */,  16 /* height */,  1 /* nRows */,  1 /* nCols */);
      PAN_PANNEDIFILTR.SetHeaderSize( 2 /* panel */,  1 /* cRow */,  1 /* nRec */,  60 /* width */);
      PAN_PANNEDIFILTR.SetNumRow( 2 /* panel */,  1 /* cRow */,  1 /* nRec */,  1 /* nRows */);
      PAN_PANNEDIFILTR.SetAbbrHeader( 2 /* panel */,  1 /* cRow */,  1 /* nRec */, "Filtra per:");
      PAN_PANNEDIFILTR.SetFieldPage( 1 /* FieldIdx */,  -1,  -1);
      PAN_PANNEDIFILTR.SetFieldPanel( 1 /* FieldIdx */,  0 /* DBFieldIdx */, "A.FILTOGGEFILT" /* DBFieldName (normal field) */, "FILTOGGEFILT" /* FieldName = RTC_Show */,  5 /* DataType (normal field) */,  52 /* FldLen (normal field) */,  0 /* TMask / GMask (table field) */,  -13997 );
    }
    #endregion
    #region Init PAN_PANNEDIFILTR_QBI
    /// <summary>
    /// Binds the panel to the in-memory query: result set PQRY_TABELLFILTR1_RS over master table
    /// TBL_TABELLFILTRI, with field 1 as the primary index on FILTOGGEFILT. JustLoaded is set so
    /// the first UpdateControls fills the result set.
    /// </summary>
    private void PAN_PANNEDIFILTR_InitQueries() {
      PAN_PANNEDIFILTR.SetSize(3 /* panel */, 1 /* rows */);
      PAN_PANNEDIFILTR.SetIMDB( IMDB, "com.obrivia.components.RTCDesigner$PQRY_TABELLFILTR1", true);
      PAN_PANNEDIFILTR.set_SetString(-1, "Record");
      PAN_PANNEDIFILTR.SetQueryIMDB(0 /* idx */, IMDBDef1.PQRY_TABELLFILTR1_RS, IMDBDef1.TBL_TABELLFILTRI);
      JustLoaded = true;
      PAN_PANNEDIFILTR.SetFieldPrimaryIndex(1 /* panelfieldindex */, IMDBDef1.FLD_TABELLFILTRI_FILTOGGEFILT);
      PAN_PANNEDIFILTR.SetMasterTable(0 /* nqbi */, "TABELLFILTRI");
      // When the panel status is 2, commands 2 and 4 run with iUseListQBE forced to 0, and the
      // previous value is restored afterwards.
      if (PAN_PANNEDIFILTR.Status() == 2) {
        int OldValue;
        OldValue = PAN_PANNEDIFILTR.iUseListQBE;
        PAN_PANNEDIFILTR.iUseListQBE = 0;
        PAN_PANNEDIFILTR.PanelCommand(2);
        PAN_PANNEDIFILTR.PanelCommand(4);
        PAN_PANNEDIFILTR.iUseListQBE = OldValue;
      }
    }
    #endregion
    #endregion

    #region Event Dispatcher

    #region IDPanel Dispatcher
    /// <summary>
    /// The dispatchers forward an event only when it comes from this form's own control; events
    /// from any other source are ignored.
    /// </summary>
    public override void ValidateCell(IDPanel SrcObj, IDVariant ColIndex, IDVariant CellModified, IDVariant Cancel, IDVariant FldWasModified, IDVariant RowWasModified, IDVariant IsInsert) {
      if (SrcObj == PAN_PANNEDIFILTR) {
        PAN_PANNEDIFILTR_ValidateCell( ColIndex, CellModified, Cancel, FldWasModified, RowWasModified, IsInsert);
      }
    }
    public override void ValidateRow(IDPanel SrcObj, IDVariant Cancel) {
      if (SrcObj == PAN_PANNEDIFILTR) {
        PAN_PANNEDIFILTR_ValidateRow( Cancel);
      }
    }
    /// <summary>
    /// Empty overrides leave these panel events without handling in this form.
    /// </summary>
    public override void DynamicProperties(IDPanel SrcObj) {
    }
    public override void CellActivated(IDPanel SrcObj, IDVariant ColIndex, IDVariant Cancel) {
      if (SrcObj == PAN_PANNEDIFILTR) {
        PAN_PANNEDIFILTR_CellActivated( ColIndex, Cancel);
      }
    }
    public override void OnChangePage(IDPanel SrcObj, IDVariant NewPage, IDVariant Cancel) {
    }
    public override void OnChangeLayout( IDPanel SrcObj, IDVariant NewLayout, IDVariant Cancel) {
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
    public override void OnPanelCommand(IDPanel SrcObj, IDVariant Command, IDVariant Cancel, IDVariant UserOp) {
    }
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
    /// <summary>
    /// A commit on the filter panel ends in PAN_PANNEDIFILTR_AfterCommit, which refilters the tree.
    /// </summary>
    public override void AfterCommit(IDPanel SrcObj, IDVariant RowUpdated, IDVariant RowError) {
      if (SrcObj == PAN_PANNEDIFILTR) {
        PAN_PANNEDIFILTR_AfterCommit( RowUpdated, RowError);
      }
    }
    public override void OnDBError(IDPanel SrcObj, IDVariant Cancel, IDVariant Skip, IDVariant ErrNum, IDVariant ErrMsg, IDVariant NativeErrNum, IDVariant PanOp, IDDocument Doc) {
    }
    public override void OnDownloadBlob(IDPanel SrcObj, IDVariant Cancel, IDVariant Column, IDVariant Size, IDVariant Extension, IDVariant Inline, IDVariant Filename, IDVariant MimeType) {
    }
    public override void OnPrint(IDPanel SrcObj, IDVariant Cancel, IDVariant Dest, IDVariant SetWC) {
    }
    #endregion
    #region OTabView Dispatcher
    /// <summary>
    /// Tab clicks reach TAB_EDITORWINDOW_Click, which has an empty body.
    /// </summary>
    public override void TabClick(OTabView SrcObj, IDVariant PreviousPage, IDVariant Cancel) {
      if (SrcObj == TAB_EDITORWINDOW) {
        TAB_EDITORWINDOW_Click( PreviousPage, Cancel);
      }
    }
    #endregion
    #region ATree Dispatcher
    public override void NodeClick(ATree SrcObj, ATreeNode Node) {
      if (SrcObj == TRE_APPLICATTREE) {
        TRE_APPLICATTREE_NodeClick( Node);
      }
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
    /// <summary>
    /// Activating a tree document is the route into the editor and properties updates.
    /// </summary>
    public override void OnTreeActivateDoc(ATree SrcObj, IDDocument Doc, IDVariant Cancel) {
      if (SrcObj == TRE_APPLICATTREE) {
        TRE_APPLICATTREE_OnActivateDoc( Doc, Cancel);
      }
    }
    public override void OnTreeChangeSelDoc(ATree SrcObj, IDDocument Doc, IDVariant Selected, IDVariant Cancel, IDVariant Final) {
    }
    #endregion
    #region OBook Dispatcher
    /// <summary>
    /// This form has no book, so the report events are left empty.
    /// </summary>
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
    public override void Activated(OBook SrcObj, int ObjID, string BoxName) {
    }
    public override void OnIMDBUpdate(OBook SrcObj, int ReportIdx) {
    }
    #endregion
    #region Command Dispatcher
    public override void OnPreview(OBook SrcObj) {
    }

    

    /// <summary>
    /// A popup opening is matched by the command code "TOOLBARFORM" and reaches an empty handler.
    /// </summary>
    public override void OnOpenPopup(ACommand SrcObj, IDVariant Direction, IDVariant Cancel) {
      if (SrcObj.Code.Equals("TOOLBARFORM")) {
        CMDS_TOOLBARFORM_OnOpenPopup( Direction, Cancel);
      }
    }
    public override void OnCmdSetCommand(ACommand SrcObj, IDVariant CmdIdx, IDVariant ChildIdx, IDVariant Cancel) {
    }
    public override void OnCmdSetGeneralDrag(ACommand SrcObj, IDVariant DragInfo, IDVariant CmdIdx, IDVariant ChildIdx) {
    }
    public override void OnCmdSetGeneralDrop(ACommand SrcObj, IDVariant DragInfo, IDVariant CmdIdx, IDVariant ChildIdx) {
    }
    #endregion
    #region WebFrame Dispatcher
    /// <summary>
    /// Frame collapse, graph and toolbar rendering events are not handled.
    /// </summary>
    public override void OnChangeCollapse(WebFrame SrcObj, IDVariant Collapse, IDVariant Cancel) {
    }
    public override void OnGraphClick(WebFrame SrcObj, IDVariant NumSerie, IDVariant NumPoint) {
    }
    public override void OnGraphOptions(WebFrame SrcObj, IDVariant Options) {
    }

    public override void OnRenderToolbar(WebFrame SrcObj, IDVariant CmdIdx, IDVariant Visible) {
    }
    #endregion
    #region OBook Dispatcher
    public override void OnBookCommand(OBook SrcObj, IDVariant Command, IDVariant Cancel, IDVariant UserOp) {
    }
    #endregion
    #region Command Dispatcher
    public override void OnCmdSetChangeExpand(ACommand SrcObj, IDVariant Expand, IDVariant Cancel) {
    }
    #endregion
    #region ATree Dispatcher
    public override void OnTreeChangeExpandNode(ATree SrcObj, IDVariant HashKey, IDVariant Expanded, IDVariant Cancel) {
    }
    public override void OnTreeChangeExpandDoc(ATree SrcObj, IDDocument Doc, IDVariant Expanded, IDVariant Cancel) {
    }
    #endregion
    #region IDPanel Dispatcher
    /// <summary>
    /// Mouse, drag and drop events for every control type are left empty from here on.
    /// </summary>
    public override void OnMouseClick(IDPanel SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant c, IDVariant r, IDVariant cancel) {
    }
    public override void OnMouseDoubleClick(IDPanel SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant c, IDVariant r, IDVariant cancel) {
    }
    #endregion
    #region OBook Dispatcher
    public override void OnMouseClick(OBook SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant boxid, IDVariant cancel) {
    }
    public override void OnMouseDoubleClick(OBook SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant boxid, IDVariant cancel) {
    }
    #endregion
    #region ATree Dispatcher
    public override void OnMouseClick(ATree SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant nodehash, IDDocument doc, IDVariant cancel) {
    }
    public override void OnMouseDoubleClick(ATree SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant nodehash, IDDocument doc, IDVariant cancel) {
    }
    #endregion
    #region AGraph Dispatcher
    public override void OnMouseClick(AGraph SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant numserie, IDVariant recordselected, IDVariant cancel) {
    }
    public override void OnMouseDoubleClick(AGraph SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant numserie, IDVariant recordselected, IDVariant cancel) {
    }
    #endregion
    #region OTabView Dispatcher
    public override void OnMouseClick(OTabView SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant tabid, IDVariant cancel) {
    }
    public override void OnMouseDoubleClick(OTabView SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant tabid, IDVariant cancel) {
    }
    #endregion
    #region IDPanel Dispatcher
    public override void OnReorderColum(IDPanel SrcObj, IDVariant sourcefield, IDVariant targetfield) {
    }
    public override void OnResizeColum(IDPanel SrcObj, IDVariant sourcefield, IDVariant oldwidth) {
    }
    public override void OnGenericDrag(IDPanel SrcObj, IDVariant draginfo, IDVariant button, IDVariant colidx) {
    }
    public override void OnGenericDrop(IDPanel SrcObj, IDVariant draginfo, IDVariant cancel, IDVariant button, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant colidx, IDVariant rownum, IDDocument doc) {
    }
    #endregion
    #region ATree Dispatcher
    public override void OnGenericDrag(ATree SrcObj, IDVariant draginfo, IDVariant button, IDVariant hashkey) {
    }
    public override void OnGenericDrop(ATree SrcObj, IDVariant draginfo, IDVariant cancel, IDVariant button, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant hashkey, IDDocument doc) {
    }
    #endregion
    #region OBook Dispatcher
    public override void OnGenericDrag(OBook SrcObj, IDVariant draginfo, IDVariant button, IDVariant boxid) {
    }
    public override void OnGenericDrop(OBook SrcObj, IDVariant draginfo, IDVariant cancel, IDVariant button, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant boxid) {
    }
    #endregion
    #region OTabView Dispatcher
    public override void OnGenericDrag(OTabView SrcObj, IDVariant draginfo, IDVariant button, IDVariant pageindex) {
    }
    public override void OnGenericDrop(OTabView SrcObj, IDVariant draginfo, IDVariant cancel, IDVariant button, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant pageindex) {
    }
    #endregion
    #region IDPanel Dispatcher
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
    #endregion
    #region WebFrame Dispatcher
    public override void OnFrameKeyPress(WebFrame SrcObj, IDVariant KeySet, IDVariant KeyCode, IDVariant Skip) {
    }
    #endregion
    #region IDPanel Dispatcher
    /// <summary>
    /// Lookup, mouse-over and field list events on panels are not handled.
    /// </summary>
    public override void OnGetLKE(IDPanel SrcObj, IDCachedRowSet RS, IDVariant ntry, IDVariant nullv, IDVariant bskip, IDVariant bcancel, IDVariant fldindex) {
    }
    public override void OnMouseOver(IDPanel SrcObj, IDVariant Field, IDVariant Row) {
    }
    public override void OnFieldListVisibilityChanged(IDPanel SrcObj, IDVariant FieldIndex, IDVariant NewValue, IDVariant Final) {
    }
    #endregion
        
    #endregion
  }
}
