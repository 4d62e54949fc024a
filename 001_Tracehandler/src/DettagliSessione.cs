/*
 * Shows the details of one traced session in a form with two panels. PAN_SESSIONE shows a single
 * TrcSession row with its data, its statistics and its action buttons. PAN_SESSIOERRORS is hosted
 * in field 20 of PAN_SESSIONE and lists that session's errors. SetMainFrm or SetSubMainFrm gives
 * the form its own IMDB, which holds the two query tables built by ImdbInit and is linked to the
 * entry point's IMDB; Init then builds the frames and panels and binds them to that IMDB. A caller
 * must then call ApriPer, which shows a session and stores the TrcManager that every button
 * handler uses. Clicks reach the handlers through CellActivated, and OnChangeRow sets the button
 * flags from the current row.
 */
using System;

using com.obrivia;
using com.obrivia.idre;
using com.obrivia.doc;
using com.obrivia.ids;

/// <summary>
/// Form whose groups, fields, queries and IMDB tables are all addressed by the index constants
/// below. PAN_SESSIONE_CellActivated and PAN_SESSIONE_OnChangeRow repeat the same field numbers as
/// literals, so both places must be kept in step when fields are added or moved.
/// </summary>
[System.SerializableAttribute()]public class DettagliSessione : MyWebForm { 
  // Panel groups, fields and queries
  private const int GRP_SESSIONE_DATISESSIONE = 0;
  private const int GRP_SESSIONE_DATISTATISTI = 1;
  private const int GRP_SESSIONE_ECCEZIONI = 2;
  /// <summary>
  /// Field indices of PAN_SESSIONE, from 0 to 23, matching SetSize(2, 24) and the second argument
  /// of every per-field call. For example 9, 10, 11, 19, 22 and 23 are the button columns tested as
  /// literals in PAN_SESSIONE_CellActivated.
  /// </summary>
  private const int PFL_SESSIONE_ICONA = 0;
  private const int PFL_SESSIONE_BENVENUTO = 1;
  private const int PFL_SESSIONE_SESSIONID = 2;
  private const int PFL_SESSIONE_NOMEUTENTE = 3;
  private const int PFL_SESSIONE_LASTUITIME = 4;
  private const int PFL_SESSIONE_IDLESINCE = 5;
  private const int PFL_SESSIONE_STARTTIME = 6;
  private const int PFL_SESSIONE_STATUS = 7;
  private const int PFL_SESSIONE_DTTFILENAME = 8;
  private const int PFL_SESSIONE_BOTTONTERMIN = 9;
  private const int PFL_SESSIONE_BOTTOINVIMSG = 10;
  private const int PFL_SESSIONE_BOTTAPRIDEBU = 11;
  private const int PFL_SESSIONE_NUMREQUESTS = 12;
  private const int PFL_SESSIONE_TOTALLEN = 13;
  private const int PFL_SESSIONE_NUMREQPERMIN = 14;
  private const int PFL_SESSIONE_AVERREQUTIME = 15;
  private const int PFL_SESSIONE_ETICHMSAVERA = 16;
  private const int PFL_SESSIONE_SIGMREQUTIME = 17;
  private const int PFL_SESSIONE_ETICHMSSIGMA = 18;
  private const int PFL_SESSIONE_BOTTONERESET = 19;
  private const int PFL_SESSIONE_ETICSOTTPANN = 20;
  private const int PFL_SESSIONE_NUMERRORS = 21;
  private const int PFL_SESSIONE_BOTTONINDIET = 22;
  private const int PFL_SESSIONE_BOTTONRICARI = 23;
  /// <summary>
  /// Index of the single query of each panel; both InitQueries methods call SetSize(3, 1), so 0 is
  /// the only query slot.
  /// </summary>
  private const int PPQRY_TRCSESSION = 0;
  /// <summary>
  /// Field indices of PAN_SESSIOERRORS; index 2 is the Dettagli column whose activation shows the
  /// error message.
  /// </summary>
  private const int PFL_SESSIOERRORS_DATE = 0;
  private const int PFL_SESSIOERRORS_MESSAGE = 1;
  private const int PFL_SESSIOERRORS_DETTAGLI = 2;
  private const int PPQRY_TRCERROR = 0;

  // Form methods called by the runtime

  public static void ImdbInit(IMDBObj IMDB) {
    // Builds the schema of both query tables on the IMDB passed in. SetMainFrm and SetSubMainFrm
    // call it on a fresh IMDBObj before linking that object to the entry point's IMDB, so each
    // form instance gets its own pair of tables.
    Init_PQRY_TRCSESSION(IMDB);
    Init_PQRY_TRCERROR(IMDB);
  }

  /// <summary>
  /// Declares the session table one field at a time and ends with TblAddNew. The type, length and
  /// decimals given to SetFldParams are repeated in the SetFieldPanel calls of
  /// PAN_SESSIONE_InitFields (for example 5, 256, 0 for SessionID and 8, 19, 0 for StartTime), so a
  /// change on one side must be copied to the other.
  /// </summary>
  private static void Init_PQRY_TRCSESSION(IMDBObj IMDB) {
    // The count must equal the number of fields declared below: 13, from SessionID to TOTALLEN.
    IMDB.set_TblNumField(IMDBDef1.PQRY_TRCSESSION, 13);
    IMDB.set_TblCode(IMDBDef1.PQRY_TRCSESSION, "PQRY_TRCSESSION");
    IMDB.set_FldCode(IMDBDef1.PQRY_TRCSESSION, IMDBDef1.PQSL_TRCSESSION_SessionID, "SessionID");
    IMDB.SetFldParams(IMDBDef1.PQRY_TRCSESSION, IMDBDef1.PQSL_TRCSESSION_SessionID, 5, 256, 0);
    IMDB.set_FldCode(IMDBDef1.PQRY_TRCSESSION, IMDBDef1.PQSL_TRCSESSION_StartTime, "StartTime");
    IMDB.SetFldParams(IMDBDef1.PQRY_TRCSESSION, IMDBDef1.PQSL_TRCSESSION_StartTime, 8, 19, 0);
    IMDB.set_FldCode(IMDBDef1.PQRY_TRCSESSION, IMDBDef1.PQSL_TRCSESSION_LastUITime, "LastUITime");
    IMDB.SetFldParams(IMDBDef1.PQRY_TRCSESSION, IMDBDef1.PQSL_TRCSESSION_LastUITime, 8, 19, 0);
    IMDB.set_FldCode(IMDBDef1.PQRY_TRCSESSION, IMDBDef1.PQSL_TRCSESSION_UserName, "UserName");
    IMDB.SetFldParams(IMDBDef1.PQRY_TRCSESSION, IMDBDef1.PQSL_TRCSESSION_UserName, 5, 255, 0);
    IMDB.set_FldCode(IMDBDef1.PQRY_TRCSESSION, IMDBDef1.PQSL_TRCSESSION_Status, "Status");
    IMDB.SetFldParams(IMDBDef1.PQRY_TRCSESSION, IMDBDef1.PQSL_TRCSESSION_Status, 1, 4, 0);
    IMDB.set_FldCode(IMDBDef1.PQRY_TRCSESSION, IMDBDef1.PQSL_TRCSESSION_NumReq, "NumReq");
    IMDB.SetFldParams(IMDBDef1.PQRY_TRCSESSION, IMDBDef1.PQSL_TRCSESSION_NumReq, 1, 6, 0);
    IMDB.set_FldCode(IMDBDef1.PQRY_TRCSESSION, IMDBDef1.PQSL_TRCSESSION_NumReqPerMin, "NumReqPerMin");
    IMDB.SetFldParams(IMDBDef1.PQRY_TRCSESSION, IMDBDef1.PQSL_TRCSESSION_NumReqPerMin, 4, 10, 0);
    IMDB.set_FldCode(IMDBDef1.PQRY_TRCSESSION, IMDBDef1.PQSL_TRCSESSION_AverageReqTime, "AverageReqTime");
    IMDB.SetFldParams(IMDBDef1.PQRY_TRCSESSION, IMDBDef1.PQSL_TRCSESSION_AverageReqTime, 4, 10, 0);
    IMDB.set_FldCode(IMDBDef1.PQRY_TRCSESSION, IMDBDef1.PQSL_TRCSESSION_SigmaReqTime, "SigmaReqTime");
    IMDB.SetFldParams(IMDBDef1.PQRY_TRCSESSION, IMDBDef1.PQSL_TRCSESSION_SigmaReqTime, 4, 10, 0);
    IMDB.set_FldCode(IMDBDef1.PQRY_TRCSESSION, IMDBDef1.PQSL_TRCSESSION_NUMERRORS, "NUMERRORS");
    IMDB.SetFldParams(IMDBDef1.PQRY_TRCSESSION, IMDBDef1.PQSL_TRCSESSION_NUMERRORS, 5, 4, 0);
    IMDB.set_FldCode(IMDBDef1.PQRY_TRCSESSION, IMDBDef1.PQSL_TRCSESSION_DTTFILENAME, "DTTFILENAME");
    IMDB.SetFldParams(IMDBDef1.PQRY_TRCSESSION, IMDBDef1.PQSL_TRCSESSION_DTTFILENAME, 5, 1024, 0);
    IMDB.set_FldCode(IMDBDef1.PQRY_TRCSESSION, IMDBDef1.PQSL_TRCSESSION_IDLESINCE, "IDLESINCE");
    IMDB.SetFldParams(IMDBDef1.PQRY_TRCSESSION, IMDBDef1.PQSL_TRCSESSION_IDLESINCE, 5, 9, 0);
    IMDB.set_FldCode(IMDBDef1.PQRY_TRCSESSION, IMDBDef1.PQSL_TRCSESSION_TOTALLEN, "TOTALLEN");
    IMDB.SetFldParams(IMDBDef1.PQRY_TRCSESSION, IMDBDef1.PQSL_TRCSESSION_TOTALLEN, 5, 8, 0);
    // Runs only after every field is declared. The row reads in this form, such as IMDB.Value in
    // PAN_SESSIONE_OnChangeRow and BottoneRicarica, also pass 0 as their last argument.
    IMDB.TblAddNew(IMDBDef1.PQRY_TRCSESSION, 0);
  }

  /// <summary>
  /// Same pattern for the error table: three fields, Date, Message and DETTAGLI, whose parameters
  /// reappear in PAN_SESSIOERRORS_InitFields. Message gets length 16384, the largest of either
  /// table, and it is the value MostraDettagli puts into the alert.
  /// </summary>
  private static void Init_PQRY_TRCERROR(IMDBObj IMDB) {
    IMDB.set_TblNumField(IMDBDef1.PQRY_TRCERROR, 3);
    IMDB.set_TblCode(IMDBDef1.PQRY_TRCERROR, "PQRY_TRCERROR");
    IMDB.set_FldCode(IMDBDef1.PQRY_TRCERROR, IMDBDef1.PQSL_TRCERROR_Date, "Date");
    IMDB.SetFldParams(IMDBDef1.PQRY_TRCERROR, IMDBDef1.PQSL_TRCERROR_Date, 8, 19, 0);
    IMDB.set_FldCode(IMDBDef1.PQRY_TRCERROR, IMDBDef1.PQSL_TRCERROR_Message, "Message");
    IMDB.SetFldParams(IMDBDef1.PQRY_TRCERROR, IMDBDef1.PQSL_TRCERROR_Message, 5, 16384, 0);
    IMDB.set_FldCode(IMDBDef1.PQRY_TRCERROR, IMDBDef1.PQSL_TRCERROR_DETTAGLI, "DETTAGLI");
    IMDB.SetFldParams(IMDBDef1.PQRY_TRCERROR, IMDBDef1.PQSL_TRCERROR_DETTAGLI, 5, 8, 0);
    IMDB.TblAddNew(IMDBDef1.PQRY_TRCERROR, 0);
  }

  /// <summary>
  /// Builds the form and its IMDB in one step through SetMainFrm; the parameterless constructor
  /// further down leaves that to the caller.
  /// </summary>
  public DettagliSessione(MyWebEntryPoint w, IMDBObj imdb) {
    SetMainFrm(w, imdb);
  }

  /// <summary>
  /// Gives the form a new IMDBObj instead of using the IMDB argument: it is sized like the entry
  /// point's IMDB, filled with the two tables by ImdbInit and then linked with SetMaster. The
  /// argument i is passed only to the base method. Because of this order, the tables are already
  /// defined when SetMaster and base.SetMainFrm run.
  /// </summary>
  public override void SetMainFrm(WebEntryPoint w, IMDBObj i) {
    IMDB = new IMDBObj();
    
    IMDB.set_DBSize(w.IwImdb.IMDB.DBSize());
    
    ImdbInit(IMDB);
    
    IMDB.SetMaster(((MyWebEntryPoint)w).IwImdb.IMDB);
    
    base.SetMainFrm(w, i);
  }

  /// <summary>
  /// Same steps as SetMainFrm, for a form opened as a sub-form. Apart from the base method they
  /// call, the two bodies must stay identical, or the form would get a different IMDB depending on
  /// how it is opened.
  /// </summary>
  public override void SetSubMainFrm(WebEntryPoint w, IMDBObj i) {
    IMDB = new IMDBObj();
    
    IMDB.set_DBSize(w.IwImdb.IMDB.DBSize());
    
    ImdbInit(IMDB);
    
    IMDB.SetMaster(((MyWebEntryPoint)w).IwImdb.IMDB);
    
    base.SetSubMainFrm(w, i);
  }

  // Form grids and panels
  internal com.obrivia.ids.IDPanel PAN_SESSIONE;
  /// <summary>
  /// Error list shown inside field 20 of PAN_SESSIONE, with PAN_SESSIONE named as its master panel
  /// in Init. Both panel fields stay null until Init runs, so UpdateControls and the dispatchers
  /// need Init to have run first.
  /// </summary>
  internal com.obrivia.ids.IDPanel PAN_SESSIOERRORS;

  // Form components neither grid nor panel
    
  // Common variables
  internal MyWebEntryPoint MainFrm;
 
  // All parameter trace objects
  private TrcManager TRACEMANAGER;
    
  /// <summary>
  /// Sets neither IMDB nor MainFrm. SetMainFrm or SetSubMainFrm, and then Init, must follow before
  /// the form is used.
  /// </summary>
  public DettagliSessione() : base()
  {
  }

  public override void Init (WebEntryPoint w, bool flMulti, bool flSubForm)
  {
    // MainFrm is set before base.Init, so every later step, including the panel init methods that
    // read MainFrm.RTCObj, already has it.
    MainFrm = (MyWebEntryPoint) w;

    base.Init(w, flMulti, flSubForm);

    // FormIdx is set before AddMultipleForm and is used later by ApplyRoles, ActivateTimers,
    // BringToFront and UnloadForm, so all of them refer to this form's entry in MyGlb.
    FormIdx = MyGlb.FRM_DETTAGSESSIO;
    if (flMulti) {
      MainFrm.AddMultipleForm(this, flSubForm);
    } // one form type multiple form MDI or SDI

// --Arrow2TabInitQueries-- begin
    bool oldtmpInit = MainFrm.InitializingQueries;
    // InitializingQueries stays true while both panel queries are set up and is turned off after
    // the panels are built. The value saved just above is restored as the last step of Init.
    MainFrm.InitializingQueries = true;
// --Arrow2TabInitQueries-- end
    RTCGuid = "52D37D01-80BF-42EF-98AC-8C0A8AA3A4BD";
    // SelectForm must run before ConfigureForm and the two ConfigurePanel calls, which work on the
    // RTC data of the form chosen here by RTCGuid.
    MainFrm.RTCObj.SelectForm(RTCGuid);
    ResModeW = 1;
    ResModeH = 1;
    iVisualFlags = -2081;
    DesignWidth = 740;
    DesignHeight = 646;
    Caption = new IDVariant("Dettagli Sessione");

    // Three slots: index 0 stays unused, and every loop below starts at 1. Frames[1] holds
    // PAN_SESSIONE and Frames[2] holds the error panel.
    Frames = new AFrame[3];

    MainFrm.RTCObj.ConfigureForm(this);

// ----Adding panel
    Frames[1] = new AFrame(1);
    // The main frame is 740 wide with a fixed height of 620 inside the 740 by 646 design area. Its
    // width and height also give OrgWidth and OrgHeight at the end of Init.
    Frames[1].Parent = this;
    Frames[1].Width = 740;
    Frames[1].Height = 620;
    Frames[1].FrHidden = true;
    Frames[1].Caption = "Sessione";
    Frames[1].Parent = this;
    Frames[1].FixedHeight = 620;
    PAN_SESSIONE = new IDPanel(w, this, 1, "PAN_SESSIONE");
    Frames[1].Content = PAN_SESSIONE;
    PAN_SESSIONE.Lockable = false;
    PAN_SESSIONE.iLocked = false;
    PAN_SESSIONE.set_VisualFlag(8192, true);
    PAN_SESSIONE.VS = ((MyWebEntryPoint) w).VisualStyleList;
    PAN_SESSIONE.SetRect(-2, 0, 0,0,0, 732, 596, 0, 0);
    PAN_SESSIONE.SetRTCGuid(-1, 0, "5AF1E137-9088-411D-9DCB-9DE6057CCBD7");
    PAN_SESSIONE.SetRect(-1, 0, 0, 0, 0, 892, 176, 3, 3);
    PAN_SESSIONE.set_VisualStyle(-1, 0, 1);
    PAN_SESSIONE.SetHeaderSize(-1, 0, 0, 40);
    PAN_SESSIONE.SetFlags(-1, 0, ((MyWebEntryPoint) w).GlbPanelFlags | 131072 | 262144 | 1048576 | 33554432 | 2 | 1, -1);
    PAN_SESSIONE.InitStatus = 1;
    // The three init methods run in this order: the first sets groups and field headers, flags and
    // images; the second sets per-field rectangles and IMDB bindings; the third sets the query
    // that ties the panel to PQRY_TRCSESSION. ConfigurePanel is called only after all three.
    PAN_SESSIONE_Init();
    PAN_SESSIONE_InitFields();
    PAN_SESSIONE_InitQueries();
    MainFrm.RTCObj.ConfigurePanel(this, PAN_SESSIONE);

// ----Adding panel
    Frames[2] = new AFrame(2);
    Frames[2].Parent = this;
    // Field 20 of PAN_SESSIONE (PFL_SESSIONE_ETICSOTTPANN) becomes the host of frame 2, and frame
    // 2 is marked as a sub-frame. The expand loop further down calls UpdateSubFrame on the fields
    // to show it.
    PAN_SESSIONE.SetSubFrame(20, 2);
    Frames[2].SubFrame = true;
    Frames[2].FrHidden = true;
    Frames[2].Caption = "Session Errors";
    Frames[2].Parent = this;
    PAN_SESSIOERRORS = new IDPanel(w, this, 2, "PAN_SESSIOERRORS");
    Frames[2].Content = PAN_SESSIOERRORS;
    PAN_SESSIOERRORS.ShowRowSelector = false;
    PAN_SESSIOERRORS.set_VisualFlag(8192, true);
    PAN_SESSIOERRORS.VS = ((MyWebEntryPoint) w).VisualStyleList;
    PAN_SESSIOERRORS.SetRTCGuid(-1, 0, "99DD9DB2-3B39-4152-93DF-C025E9356558");
    PAN_SESSIOERRORS.SetRect(-1, 0, 0, 0, 0, 676, 188, 3, 3);
    PAN_SESSIOERRORS.set_VisualStyle(-1, 0, 1);
    // Names PAN_SESSIONE as master of the error panel, linking the error list to the session
    // panel. Its own query is marked with IsMasterDO = false in PAN_SESSIOERRORS_InitQueries.
    PAN_SESSIOERRORS.MasterPanelCode = "PAN_SESSIONE";
    PAN_SESSIOERRORS.SetHeaderSize(-1, 0, 0, 40);
    PAN_SESSIOERRORS.SetFlags(-1, 0, ((MyWebEntryPoint) w).GlbPanelFlags | 131072 | 524288 | 33554432 | 2 | 1, -1);
    PAN_SESSIOERRORS.InitStatus = 1;
    PAN_SESSIOERRORS_Init();
    PAN_SESSIOERRORS_InitFields();
    PAN_SESSIOERRORS_InitQueries();
    MainFrm.RTCObj.ConfigurePanel(this, PAN_SESSIOERRORS);



    HelpFile = "";
// --Arrow2TabInitQueries-- begin
    MainFrm.InitializingQueries = false;
// --Arrow2TabInitQueries-- end

    if (((MyWebEntryPoint) w).IsSmartPhone()) {
      // On a phone the form is undocked, and both resize modes change from 1, set earlier in Init,
      // to 3.
      DockType = 0;
      Docked = false;
      ResModeW = 3;
      ResModeH = 3;
    } // SmartPhone

    // Links the content of every frame. Panels get the entry point, this form as parent, a layout
    // pass and, through SetDOIMDB, the form's own IMDB built in SetMainFrm. Every non-null content
    // takes the collapsable setting from the parameters, and a caption toolbar value of -1 is
    // resolved through CmdObj for this form and frame.
    int TWFr = 1;
    while (TWFr < Frames.Length) {
      if (Frames[TWFr].Content is IDPanel) {
        Frames[TWFr].Content.MainFrm = w;
        Frames[TWFr].Content.Parent = this;
        ((IDPanel)Frames[TWFr].Content).CalcLayout();
        ((IDPanel)Frames[TWFr].Content).SetDOIMDB(IMDB);
      }
      if (Frames[TWFr].Content is OBook) {
        Frames[TWFr].Content.MainFrm = w;
      } // Book
      if(Frames[TWFr].Content != null) {
        Frames[TWFr].Content.Collapsable = w.ParamsObj().UseCollapsableFrames;
      }
      if((Frames[TWFr].Content != null) && Frames[TWFr].HasCaptionToolbar == -1) {
        Frames[TWFr].HasCaptionToolbar = MainFrm.CmdObj.HasCaptionToolbar(FormIdx, Frames[TWFr].Index, Frames[TWFr].Content.Code);
      }
    
      TWFr++;
    } // Link Components

    // Expand the subpanel of the main panel
    TWFr = 1;
    // Walks every field of every panel, not only field 20, calling UpdateSubFrame on each. It runs
    // after the link loop, so the panels already have their layout and their IMDB.
    while (TWFr < Frames.Length) {
      if(Frames[TWFr].Content is IDPanel) {
        for (int i = 0; i < ((IDPanel)Frames[TWFr].Content).UFields(); i++)
        {
          ((IDPanel)Frames[TWFr].Content).bFields(i).UpdateSubFrame();
        }
      }
      TWFr++;
    } // Expand subpanel

    TWFr = 1;
    // Opens page 1 of any frame whose content is a tab view; the frames built in this Init hold
    // panels.
    while (TWFr < Frames.Length) {
      if(Frames[TWFr].Content is OTabView) {
        ((OTabView)Frames[TWFr].Content).SelectTab(1, true);
      }
      TWFr++;
    } // Select current page for tabview
    
    // With Frames[1].Width at 740, OrgWidth is 740 plus GetPadding(false); OrgHeight is 620 plus
    // GetPadding(true).
    OrgWidth = Frames[1].Width + GetPadding(false);
    OrgHeight = Frames[1].Height + GetPadding(true);
    FocusPriority = 0;
    ActiveElement = "";
    // Roles and timers are applied once the panels exist. IntFormLoad, which is empty here, then
    // runs before the first UpdateControls.
    MainFrm.RolObj.ApplyRoles(FormIdx, this);
    MainFrm.TimerObj.ActivateTimers(FormIdx, true);
    IntFormLoad();
    // Only a form that is not a sub-form is resized to the screen, and only when TruePopup is off
    // or OpenAs is 0; a sub-form is not resized here.
    if (!flSubForm) {
      if ((!((MyWebEntryPoint) w).ParamsObj().TruePopup) || (OpenAs == 0))
        Resize(w.ScreenW(), w.ScreenH());
    }
    // JustLoaded is true only for the UpdateControls call that follows, which clears it.
    JustLoaded = true;
    UpdateControls();
// --Arrow2TabInitQueries-- begin
	MainFrm.InitializingQueries = oldtmpInit;
// --Arrow2TabInitQueries-- end
  }

  /// <summary>
  /// This form handles no commands or timers; both callbacks are empty overrides and do not call
  /// the base methods.
  /// </summary>
  public override void CmdClickCB(int CmdIdx)
  {
  }

  public override void TimerTickCB(int TimerIdx)
  {
  }

  public override void UpdateControls()
  {
    // Refreshes both panels with the entry point. An exception is logged through DTTObj and not
    // rethrown; if PAN_SESSIONE throws, PAN_SESSIOERRORS is not refreshed in that pass. In either
    // case JustLoaded is cleared and the caption and base refresh still run.
    try {
      PAN_SESSIONE.UpdatePanel(MainFrm);
      PAN_SESSIOERRORS.UpdatePanel(MainFrm);
    }
    catch (Exception ex)
    {
      MainFrm.DTTObj.AddException("", "DettagliSessione.UpdateControls", 
                                  "Exception during UpdateControls", ex);
    }

    JustLoaded = false;
    DOSetCaption();
    base.UpdateControls(); 
  }

  public override void EndModal(int CallerIdx, bool flRis)
  {
    // Runs the IntEndModal hook with the caller index and the result. If the hook sets Cancel to
    // true and MainFrm exists, a message naming the form is logged through DTTObj. IntEndModal is
    // empty in this form.
    IDVariant Cancel = new IDVariant();
    IntEndModal(new IDVariant(CallerIdx), new IDVariant(flRis), Cancel);
    if (Cancel.isTrue() && (MainFrm != null))
    {
      MainFrm.DTTObj.AddMsg(3, RTCGuid, 26, "Form.EndModal", "Form " + Caption + " canceled further processing after EndModal event");
    } // cancel due to event
  }

  /*Book Object*/
  public override CIDREObj SearchBook(string Code)
  {
    // The form holds no books, so every lookup by code returns null.
    return(null);
  }

  /*Static functions*/
  public static bool IsMyInstance(object obj)
  {
     // True for any instance of this class, including a subclass.
     return(obj is DettagliSessione);
  }

  /// <summary>
  /// Returns the short or the full type name. DettagliSessione is declared outside any namespace
  /// and is not nested, so both calls give the same text.
  /// </summary>
  public static string GetClassName(bool FullName)
  {
     if(!FullName) {
        return(typeof(DettagliSessione).Name);
     } else {
        return(typeof(DettagliSessione).FullName);
     }
  }

  /// <summary>
  /// Called through OnChangeRow when PAN_SESSIONE moves to a row. It reads that row from
  /// PQRY_TRCSESSION and, for four button fields, sets a flag value of 2 or 0 under mask 2. Any
  /// exception goes to ErrObj.ProcError and is not rethrown.
  /// </summary>
  private void PAN_SESSIONE_OnChangeRow() {
    try {
      // Field 11 (Apri Debug) gets 2 when DTTFILENAME is not empty, and 0 when it is empty.
      PAN_SESSIONE.SetFlags(2, 11, 
        (IMDB.Value(IMDBDef1.PQRY_TRCSESSION, IMDBDef1.PQSL_TRCSESSION_DTTFILENAME, 0).compareTo(new IDVariant(""), true) != 0) ?
          2 : 0, 
        2);
      // Fields 10 (Invia Msg), 9 (Termina) and 19 (Reset) get 2 when Status differs from the RTC
      // constant, whose default is 2, the value labelled Dead in PAN_SESSIONE_InitFields. With
      // that default, Status 0 or 1 gives 2 to all three fields, and Status 2 gives 0.
      PAN_SESSIONE.SetFlags(2, 10, 
        (IMDB.Value(IMDBDef1.PQRY_TRCSESSION, IMDBDef1.PQSL_TRCSESSION_Status, 0).compareTo(MainFrm.RTCObj.GetConst("34779EF1-1887-4CD1-A94E-E3A3C2083DC6", new IDVariant(2)), true) != 0) ?
          2 : 0, 
        2);
      PAN_SESSIONE.SetFlags(2, 9, 
        (IMDB.Value(IMDBDef1.PQRY_TRCSESSION, IMDBDef1.PQSL_TRCSESSION_Status, 0).compareTo(MainFrm.RTCObj.GetConst("34779EF1-1887-4CD1-A94E-E3A3C2083DC6", new IDVariant(2)), true) != 0) ?
          2 : 0, 
        2);
      PAN_SESSIONE.SetFlags(2, 19, 
        (IMDB.Value(IMDBDef1.PQRY_TRCSESSION, IMDBDef1.PQSL_TRCSESSION_Status, 0).compareTo(MainFrm.RTCObj.GetConst("34779EF1-1887-4CD1-A94E-E3A3C2083DC6", new IDVariant(2)), true) != 0) ?
          2 : 0, 
        2);
    } catch (Exception ex) {
      MainFrm.ErrObj.ProcError("DettagliSessione", "SessioneOnChangeRow", ex);
    }

  }

// --Arrow2DTTBegin-- Use only to add custom methods ... DO NOT MODIFY IT!
  public int ApriPer(TrcSession Sess, TrcManager TraceManager)
  {
    // Public entry for showing a session. It stores the TrcManager in TRACEMANAGER, which every
    // button handler reads, so it must run before any button is pressed. It brings the form
    // forward, binds Sess to query 0 of PAN_SESSIONE, turns on sorting of the errors and fills the
    // welcome text with the application name. It returns 0, or -1 after reporting an exception to
    // ErrObj.
    try {
      //Inizializzazioni
      TRACEMANAGER = TraceManager;
    
      MainFrm.BringToFront(FormIdx);
  
      // Passes Sess as the document of query 0, the only query slot of PAN_SESSIONE, with true as
      // the third argument.
      PAN_SESSIONE.SetQueryDocument(0, Sess, true);
    
      PAN_SESSIOERRORS.EnableSorting();
      
      Application Application = null;
      // Looks up the application by ID. A new Application that carries only the ID from
      // TraceManager is the search key for FindDoc, and GetDirect returns the matching document
      // held in ROOTSYSTEM.APPLICATIONS, which replaces the key object.
      Application = new Application(MainFrm, IMDB);
      Application.setID(TraceManager.getIDAPPLICATIO());
      Application = (Application) MainFrm.ROOTSYSTEM.APPLICATIONS.GetDirect(MainFrm.ROOTSYSTEM.APPLICATIONS.FindDoc(Application));
      // The text of field 1 carries a |1 marker, and FormatMessage fills it with the application
      // NAME. A '-' and INSTTYPE follow the name only when INSTTYPE is not empty: NAME 'Shop' with
      // INSTTYPE 'Test' gives 'Shop-Test', and with an empty INSTTYPE the result is just 'Shop'.
      // The result is written back with set_FieldText.
      PAN_SESSIONE.set_FieldText(1, IDL.FormatMessage(new IDVariant(PAN_SESSIONE.FieldText(1)), IDL.Add(Application.getNAME(), (Application.getINSTTYPE().compareTo(new IDVariant(""), true) != 0) ? IDL.Add(new IDVariant("-"), Application.getINSTTYPE()) : new IDVariant(""))).stringValue());
    
      return(0);
    } catch (Exception ex) {
      MainFrm.ErrObj.ProcError("DettagliSessione", "ApriPer", ex);
      return(-1);
    }
  }

  /// <summary>
  /// Handler of button 22. It unloads this form by FormIdx and returns 0, or -1 after ProcError.
  /// </summary>
  private int BottoneIndietro()
  {
    try {
      // Go Back
      MainFrm.UnloadForm(FormIdx, new IDVariant(0).booleanValue());
    
      return(0);
    } catch (Exception ex) {
      MainFrm.ErrObj.ProcError("DettagliSessione", "BottoneIndietro", ex);
      return(-1);
    }
  }
  /// <summary>
  /// Handler of button 23, also called by BottoneReset after a successful reset. It finds the
  /// application by ID as ApriPer does, passes it to TRACEMANAGER.Update and reloads. It then looks
  /// up the session with the same SessionID in the reloaded TraceSessions and shows it again
  /// through ApriPer. If Load returns false, nothing on the form changes and the method still
  /// returns 0.
  /// </summary>
  private int BottoneRicarica()
  {
    try {
      // Carico i dati
      Application Application = null;
      Application = new Application(MainFrm, IMDB);
      Application.setID(TRACEMANAGER.getIDAPPLICATIO());
      Application = (Application) MainFrm.ROOTSYSTEM.APPLICATIONS.GetDirect(MainFrm.ROOTSYSTEM.APPLICATIONS.FindDoc(Application));
      TRACEMANAGER.Update(Application);
      if (TRACEMANAGER.Load()) {
        TrcSession DocLink = null;
        DocLink = new TrcSession(MainFrm, IMDB);
        // The SessionID comes from the PQRY_TRCSESSION row, which still holds the session shown
        // before the reload. A new TrcSession that carries only that ID is the key for FindDoc.
        DocLink.setSessionID(IMDB.Value(IMDBDef1.PQRY_TRCSESSION, IMDBDef1.PQSL_TRCSESSION_SessionID, 0));
        DocLink = (TrcSession) TRACEMANAGER.TraceSessions.GetDirect(TRACEMANAGER.TraceSessions.FindDoc(DocLink));
        ApriPer(DocLink, TRACEMANAGER);
      }
    
      return(0);
    } catch (Exception ex) {
      MainFrm.ErrObj.ProcError("DettagliSessione", "BottoneRicarica", ex);
      return(-1);
    }
  }
  /// <summary>
  /// Handler of button 9. It asks for confirmation, calls Terminate on the panel's current document
  /// with TRACEMANAGER and reports the outcome in AlertMessage. It does not reload the shown data;
  /// button 23 does that.
  /// </summary>
  private int BottoneTermina()
  {
    try {
      // Conferma
      if (!MainFrm.MessageConfirm(MainFrm.RTCObj.GetConst("2CD3C001-B674-4CE6-A264-59E8C73B76C8", new IDVariant("Sei sicuro di voler terminare questa sessione?")))) { //%(Const,Confirm termination)
        // Declining the confirmation returns 0 and changes nothing.
        return(0);
      }
    
      TrcSession Sess = null;
      // pDocument is cast to TrcSession, the document class set in PAN_SESSIONE_InitQueries.
      Sess = (TrcSession) PAN_SESSIONE.pDocument();
      if (Sess.Terminate(TRACEMANAGER)) {
        // Each alert text comes from an RTC constant; the IDVariant given with each constant is
        // its default text.
        MainFrm.AlertMessage = MainFrm.RTCObj.GetConst("09602659-8A36-4FA3-8216-A901114ED26B", new IDVariant("Sessione terminata")); //%(Const,Session terminated)
      } else {
        MainFrm.AlertMessage = MainFrm.RTCObj.GetConst("7CF79444-ABB1-4C5D-B9C6-633C9D018A9D", new IDVariant("Impossibile terminare la sessione.\nRiprova dopo aver ricaricato i dati ed aver verificato che la sessione non sia già stata terminata")); //%(Const,Session not terminated)
      }
    
      return(0);
    } catch (Exception ex) {
      MainFrm.ErrObj.ProcError("DettagliSessione", "BottoneTermina", ex);
      return(-1);
    }
  }
  /// <summary>
  /// Handler of button 11. It asks the current TrcSession to open its DTT file through
  /// TRACEMANAGER. PAN_SESSIONE_OnChangeRow sets this button's flag from DTTFILENAME.
  /// </summary>
  private int BottoneApriDebug()
  {
    try {
      // Run
      TrcSession Sess = null;
      Sess = (TrcSession) PAN_SESSIONE.pDocument();
      Sess.OpenDTTFile(TRACEMANAGER);
    
      return(0);
    } catch (Exception ex) {
      MainFrm.ErrObj.ProcError("DettagliSessione", "BottoneApriDebug", ex);
      return(-1);
    }
  }
  /// <summary>
  /// Handler of button 10. It reads a text from an input box and sends it to the session through
  /// TRACEMANAGER, and the result of SendMessage chooses which alert text is shown.
  /// </summary>
  private int BottoneInviaMsg()
  {
    try {
      IDVariant Msg = null;
      Msg = MainFrm.InputBox(MainFrm.RTCObj.GetConst("6B13D1B0-7688-4855-9FB9-05AC1BAB3320", new IDVariant("Inserisci il testo del messaggio da inviare"))); //%(Const,Sender message)
      // An empty text ends the handler here with 0, so nothing is sent and no alert is set.
      if (Msg.equals(new IDVariant(""), true)) {
        return(0);
      }
    
      TrcSession Sess = null;
      Sess = (TrcSession) PAN_SESSIONE.pDocument();
      if (Sess.SendMessage(Msg, TRACEMANAGER) ) {
        MainFrm.AlertMessage = MainFrm.RTCObj.GetConst("724854FD-B315-4350-AE88-91BC51512E71", new IDVariant("Messaggio inviato")); //%(Const,Message sended)
      } else {
        MainFrm.AlertMessage = MainFrm.RTCObj.GetConst("8A47E4B4-F638-4876-8FB3-2BDCA56A6168", new IDVariant("Impossibile inviare il messaggio.\nRiprova dopo aver ricaricato i dati ed aver verificato che la sessione non sia già stata terminata")); //%(Const,Message NOT sended)
      }
    
     return(0);
    } catch (Exception ex) {
      MainFrm.ErrObj.ProcError("DettagliSessione", "BottoneInviaMsg", ex);
      return(-1);
    }
  }
  /// <summary>
  /// Handler of button 19. It resets the session's statistics through TRACEMANAGER. On success it
  /// sets the alert and then calls BottoneRicarica, so the statistics fields 12 to 18 are read
  /// again; on failure it only sets the alert.
  /// </summary>
  private int BottoneReset()
  {
    try {
      // Run
      TrcSession Sess = null;
      Sess = (TrcSession) PAN_SESSIONE.pDocument();
      if (Sess.ResetStats(TRACEMANAGER)) {      
        MainFrm.AlertMessage = MainFrm.RTCObj.GetConst("18407F44-0D87-4BA4-AEF4-E6285E944899", new IDVariant("Statistiche resettate")); //%(Const,Statistics resetted)
        BottoneRicarica();
      } else {
        MainFrm.AlertMessage = MainFrm.RTCObj.GetConst("BC45104B-E26A-4598-A7DA-CE574E5A2A08", new IDVariant("Impossibile resettare le statistiche.\nRiprova più tardi")); //%(Const,Statistics NOT resetted)
      }
    
      return(0);
    } catch (Exception ex) {
      MainFrm.ErrObj.ProcError("DettagliSessione", "BottoneReset", ex);
      return(-1);
    }
  }
  /// <summary>
  /// Handler of column 2 of the error panel. It puts the Message field of PQRY_TRCERROR, read with
  /// 0 as the last argument, into AlertMessage.
  /// </summary>
  private int MostraDettagli()
  {
    try {
      MainFrm.AlertMessage = IMDB.Value(IMDBDef1.PQRY_TRCERROR, IMDBDef1.PQSL_TRCERROR_Message, 0);
    
      return(0);
    } catch (Exception ex) {
      MainFrm.ErrObj.ProcError("DettagliSessione", "MostraDettagli", ex);
      return(-1);
    }
  }
// --Arrow2DTTEnd-- Use only to add custom methods ... DO NOT MODIFY IT!
  /* Form Events */
  private void IntFormLoad()
  {
  }

  /// <summary>
  /// IntFormUnload, Form_Activate, Form_Deactivate, IntEndModal, OnChangeDocument and OnSendMessage
  /// are empty, and these overrides do not call the base methods, so those events do nothing in
  /// this form.
  /// </summary>
  public override void IntFormUnload(IDVariant Cancel, IDVariant Confirm)
  {
  }

  public override void Form_Activate()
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

  /* Control Events */
  private void PAN_SESSIONE_OnPanelCommand(IDVariant Command, IDVariant Cancel, IDVariant UserOperation)
  {
    // Passes panel commands to the entry point's OnPanelCommand, together with the same Cancel and
    // UserOperation objects.
    MainFrm.OnPanelCommand(PAN_SESSIONE, Command, Cancel, UserOperation);
  }

  /// <summary>
  /// For each button column, the handler first records this panel's frame index and the column in
  /// IdxPanelActived and IdxFieldActived, then runs the button method and sets Cancel to true. The
  /// return codes are not checked, because each button method already reports its own failures. Any
  /// other column leaves Cancel unchanged.
  /// </summary>
  private void PAN_SESSIONE_CellActivated(IDVariant ColIndex, IDVariant Cancel)
  {
  
    // Column numbers match the PFL_SESSIONE_ constants: 9 Termina, 10 Invia Msg, 11 Apri Debug, 19
    // Reset, 22 Torna indietro, 23 Ricarica.
    if (ColIndex.intValue() == 9 ) {
      IdxPanelActived = PAN_SESSIONE.FrIndex;
      IdxFieldActived = ColIndex.intValue();
      BottoneTermina();
      Cancel.set(IDVariant.TRUE);
    }
    

    if (ColIndex.intValue() == 10 ) {
      IdxPanelActived = PAN_SESSIONE.FrIndex;
      IdxFieldActived = ColIndex.intValue();
      BottoneInviaMsg();
      Cancel.set(IDVariant.TRUE);
    }
    

    if (ColIndex.intValue() == 11 ) {
      IdxPanelActived = PAN_SESSIONE.FrIndex;
      IdxFieldActived = ColIndex.intValue();
      BottoneApriDebug();
      Cancel.set(IDVariant.TRUE);
    }
    

    if (ColIndex.intValue() == 19 ) {
      IdxPanelActived = PAN_SESSIONE.FrIndex;
      IdxFieldActived = ColIndex.intValue();
      BottoneReset();
      Cancel.set(IDVariant.TRUE);
    }
    

    if (ColIndex.intValue() == 22 ) {
      IdxPanelActived = PAN_SESSIONE.FrIndex;
      IdxFieldActived = ColIndex.intValue();
      BottoneIndietro();
      Cancel.set(IDVariant.TRUE);
    }
    

    if (ColIndex.intValue() == 23 ) {
      IdxPanelActived = PAN_SESSIONE.FrIndex;
      IdxFieldActived = ColIndex.intValue();
      BottoneRicarica();
      Cancel.set(IDVariant.TRUE);
    }
    
  }

  /// <summary>
  /// The ValidateCell and ValidateRow hooks of both panels are empty, so the validation dispatchers
  /// further down reach no checks.
  /// </summary>
  private void PAN_SESSIONE_ValidateCell(IDVariant ColIndex, IDVariant CellModified, IDVariant Cancel, IDVariant FldWasModified, IDVariant RowWasModified, IDVariant IsInsert)
  {
  }

  private void PAN_SESSIONE_ValidateRow(IDVariant Cancel)
  {
  }

  /// <summary>
  /// Same forwarding as for PAN_SESSIONE, with the error panel as the source.
  /// </summary>
  private void PAN_SESSIOERRORS_OnPanelCommand(IDVariant Command, IDVariant Cancel, IDVariant UserOperation)
  {
    MainFrm.OnPanelCommand(PAN_SESSIOERRORS, Command, Cancel, UserOperation);
  }

  /// <summary>
  /// Only column 2 (Dettagli) is handled. MostraDettagli runs whatever value the cell holds,
  /// including each of the four listed in PAN_SESSIOERRORS_InitFields.
  /// </summary>
  private void PAN_SESSIOERRORS_CellActivated(IDVariant ColIndex, IDVariant Cancel)
  {
  
    if (ColIndex.intValue() == 2 ) {
      IdxPanelActived = PAN_SESSIOERRORS.FrIndex;
      IdxFieldActived = ColIndex.intValue();
      MostraDettagli();
      Cancel.set(IDVariant.TRUE);
    }
    
  }

  private void PAN_SESSIOERRORS_ValidateCell(IDVariant ColIndex, IDVariant CellModified, IDVariant Cancel, IDVariant FldWasModified, IDVariant RowWasModified, IDVariant IsInsert)
  {
  }

  private void PAN_SESSIOERRORS_ValidateRow(IDVariant Cancel)
  {
  }

  /* Configurations */
  private void PAN_SESSIONE_Init() {
    // Declares three groups with SetSize(1, 3) and 24 fields with SetSize(2, 24). Each group gets
    // two SetRect calls, with 0 and 1 as the third argument, one for each layout.
    PAN_SESSIONE.SetSize(0, 0);
    
    PAN_SESSIONE.SetSize(1, 3);
    PAN_SESSIONE.SetRTCGuid(1, 0, "E763241F-3DFA-4845-AEA3-EFAAC56384C8");
    PAN_SESSIONE.set_Header(1, 0, "Dati Sessione");
    PAN_SESSIONE.set_ToolTip(1, 0, "");
    PAN_SESSIONE.set_VisualStyle(1, 0, 1);
    PAN_SESSIONE.SetRect(1, 0, 0, 0, -9999, 360, 0, 0, 0);
    PAN_SESSIONE.SetRect(1, 0, 1, 16, 128, 624, 88, 0, 0);
    PAN_SESSIONE.SetHeaderSize(1, 0, 0, 72);
    PAN_SESSIONE.SetHeaderSize(1, 0, 1, 17);
    PAN_SESSIONE.SetHeaderPos(1, 0, 0, 3);
    PAN_SESSIONE.SetHeaderPos(1, 0, 1, 3);
    PAN_SESSIONE.SetFlags(1, 0, 3, -1);
    
    PAN_SESSIONE.SetRTCGuid(1, 1, "EF8E21A8-91DF-461B-9F11-B19969C32A61");
    PAN_SESSIONE.set_Header(1, 1, "Dati Statistici");
    PAN_SESSIONE.set_ToolTip(1, 1, "");
    PAN_SESSIONE.set_VisualStyle(1, 1, 1);
    PAN_SESSIONE.SetRect(1, 1, 0, 0, -9999, 680, 0, 0, 0);
    PAN_SESSIONE.SetRect(1, 1, 1, 16, 252, 624, 60, 0, 0);
    PAN_SESSIONE.SetHeaderSize(1, 1, 0, 72);
    PAN_SESSIONE.SetHeaderSize(1, 1, 1, 17);
    PAN_SESSIONE.SetHeaderPos(1, 1, 0, 3);
    PAN_SESSIONE.SetHeaderPos(1, 1, 1, 3);
    PAN_SESSIONE.SetFlags(1, 1, 3, -1);
    
    PAN_SESSIONE.SetRTCGuid(1, 2, "F124069E-67E5-4CF8-BC25-1885655224AF");
    PAN_SESSIONE.set_Header(1, 2, "Eccezioni");
    PAN_SESSIONE.set_ToolTip(1, 2, "");
    PAN_SESSIONE.set_VisualStyle(1, 2, 1);
    PAN_SESSIONE.SetRect(1, 2, 0, 0, -9999, 76, 0, 0, 0);
    PAN_SESSIONE.SetRect(1, 2, 1, 16, 348, 712, 252, 0, 0);
    PAN_SESSIONE.SetHeaderSize(1, 2, 0, 50);
    PAN_SESSIONE.SetHeaderSize(1, 2, 1, 17);
    PAN_SESSIONE.SetHeaderPos(1, 2, 0, 3);
    PAN_SESSIONE.SetHeaderPos(1, 2, 1, 3);
    PAN_SESSIONE.SetFlags(1, 2, 3, -1);
    
    // The count 24 must equal PFL_SESSIONE_BOTTONRICARI + 1, since every later per-field call uses
    // an index below it.
    PAN_SESSIONE.SetSize(2, 24);
    PAN_SESSIONE.SetRTCGuid(2, 0, "FC8BAE4D-1A5F-4D06-AB58-732CA82EB412");
    PAN_SESSIONE.set_Header(2, 0, "");
    PAN_SESSIONE.set_VisualStyle(2, 0, 24);
    PAN_SESSIONE.SetImage(2, 0, 0, "foglia 48x48 immagine 60x60.gif", false);
    PAN_SESSIONE.SetFlags(2, 0, 393219, -1);
    
    PAN_SESSIONE.SetRTCGuid(2, 1, "E8B6A967-38E1-41C0-87D2-3F04E8F6C1FA");
    // This text contains the |1 marker that ApriPer fills with the application name when it
    // formats FieldText(1).
    PAN_SESSIONE.set_Header(2, 1, "In questa videata puoi vedere i dettagli relativi ad una particolare sessione dell'applicazione |1. Puoi inviare un messaggio all'utente o visualizzare i dati di trace raccolti da IDManager.\nPuoi anche vedere quanti e quali errori sono stati mostrati all'utente dall'applicazione.");
    PAN_SESSIONE.set_VisualStyle(2, 1, 24);
    PAN_SESSIONE.SetFlags(2, 1, 393219, -1);
    
    PAN_SESSIONE.SetRTCGuid(2, 2, "79198BFD-2114-440E-ACAD-70833C13D8D2");
    PAN_SESSIONE.set_Header(2, 2, "Session ID");
    PAN_SESSIONE.set_ToolTip(2, 2, "Identifica la sessione");
    PAN_SESSIONE.set_VisualStyle(2, 2, 16);
    PAN_SESSIONE.SetFlags(2, 2, 16384, -1);
    
    PAN_SESSIONE.SetRTCGuid(2, 3, "03881450-D406-4C27-B54B-7811945758BB");
    PAN_SESSIONE.set_Header(2, 3, "Nome utente");
    PAN_SESSIONE.set_ToolTip(2, 3, "Nome dell'utente che sta utilizzando la sessione");
    PAN_SESSIONE.set_VisualStyle(2, 3, 16);
    PAN_SESSIONE.SetFlags(2, 3, 409603, -1);
    
    PAN_SESSIONE.SetRTCGuid(2, 4, "CBD4849B-4235-4C7C-BCE5-DC17BE0C1FC3");
    PAN_SESSIONE.set_Header(2, 4, "Ultima attivazione");
    PAN_SESSIONE.set_ToolTip(2, 4, "Data/ora dell'ultima attività della sessione");
    PAN_SESSIONE.set_VisualStyle(2, 4, 16);
    PAN_SESSIONE.SetFlags(2, 4, 475139, -1);
    
    PAN_SESSIONE.SetRTCGuid(2, 5, "F6901396-6734-44A6-B986-4DC64C98B660");
    PAN_SESSIONE.set_Header(2, 5, "Idle Since");
    PAN_SESSIONE.set_ToolTip(2, 5, "");
    PAN_SESSIONE.set_VisualStyle(2, 5, 6);
    PAN_SESSIONE.SetFlags(2, 5, 1523714, -1);
    
    PAN_SESSIONE.SetRTCGuid(2, 6, "7B3F6498-8A0A-4699-83BF-706B6BF3A48D");
    PAN_SESSIONE.set_Header(2, 6, "Avvio sessione");
    PAN_SESSIONE.set_ToolTip(2, 6, "Data/ora in cui è stata avviata la sessione");
    PAN_SESSIONE.set_VisualStyle(2, 6, 16);
    PAN_SESSIONE.SetFlags(2, 6, 475139, -1);
    
    PAN_SESSIONE.SetRTCGuid(2, 7, "CF9EEC98-CECB-493A-9A41-88E9CEB30867");
    PAN_SESSIONE.set_Header(2, 7, "Stato");
    PAN_SESSIONE.set_ToolTip(2, 7, "Stato della sessione");
    PAN_SESSIONE.set_VisualStyle(2, 7, 16);
    PAN_SESSIONE.SetFlags(2, 7, 475139, -1);
    
    PAN_SESSIONE.SetRTCGuid(2, 8, "E8610117-123C-49C6-80F0-D1719D048443");
    PAN_SESSIONE.set_Header(2, 8, "DTT File Name");
    PAN_SESSIONE.set_ToolTip(2, 8, "");
    PAN_SESSIONE.set_VisualStyle(2, 8, 16);
    PAN_SESSIONE.SetFlags(2, 8, 16384, -1);
    
    PAN_SESSIONE.SetRTCGuid(2, 9, "0BA1DC44-A0CF-44AE-8D06-2A9CF1562266");
    PAN_SESSIONE.set_Header(2, 9, "Termina");
    PAN_SESSIONE.set_ToolTip(2, 9, "Premi questo tasto per terminare questa sessione");
    PAN_SESSIONE.set_VisualStyle(2, 9, 17);
    // All six buttons (9, 10, 11, 19, 22 and 23) share this image, visual style 17 and flags
    // 17043459. For fields 9, 10, 11 and 19, the part under mask 2 is changed later by
    // PAN_SESSIONE_OnChangeRow.
    PAN_SESSIONE.SetImage(2, 9, 0, "btn96_sm.gif", true);
    PAN_SESSIONE.SetFlags(2, 9, 17043459, -1);    
    
    PAN_SESSIONE.SetRTCGuid(2, 10, "6333180B-5BBE-4885-AA1A-BD041669F3A2");
    PAN_SESSIONE.set_Header(2, 10, "Invia Msg");
    PAN_SESSIONE.set_ToolTip(2, 10, "Premi questo tasto per inviare un messaggio all'utente");
    PAN_SESSIONE.set_VisualStyle(2, 10, 17);
    PAN_SESSIONE.SetImage(2, 10, 0, "btn96_sm.gif", true);
    PAN_SESSIONE.SetFlags(2, 10, 17043459, -1);    
    
    PAN_SESSIONE.SetRTCGuid(2, 11, "BFE401D0-453C-4844-ABC5-5E139703A261");
    PAN_SESSIONE.set_Header(2, 11, "Apri Debug");
    PAN_SESSIONE.set_ToolTip(2, 11, "Premi questo tasto per visualizzare i dati di trace raccolti da IDManager");
    PAN_SESSIONE.set_VisualStyle(2, 11, 17);
    PAN_SESSIONE.SetImage(2, 11, 0, "btn96_sm.gif", true);
    PAN_SESSIONE.SetFlags(2, 11, 17043459, -1);    
    
    PAN_SESSIONE.SetRTCGuid(2, 12, "FC17B526-C425-4F8C-9BB5-43BFCE4F3F57");
    PAN_SESSIONE.set_Header(2, 12, "Numero richieste");
    PAN_SESSIONE.set_ToolTip(2, 12, "Numero di richieste");
    PAN_SESSIONE.set_VisualStyle(2, 12, 16);
    PAN_SESSIONE.SetFlags(2, 12, 475139, -1);
    
    PAN_SESSIONE.SetRTCGuid(2, 13, "44EB01A2-EFAF-4BB1-8255-45E7F662AEF5");
    PAN_SESSIONE.set_Header(2, 13, "Durata sessione");
    PAN_SESSIONE.set_ToolTip(2, 13, "Indica la durata totale di questa sessione");
    PAN_SESSIONE.set_VisualStyle(2, 13, 16);
    PAN_SESSIONE.SetFlags(2, 13, 475139, -1);
    
    PAN_SESSIONE.SetRTCGuid(2, 14, "2610A534-3A3A-4853-B0A3-DD4CF8EB44B4");
    PAN_SESSIONE.set_Header(2, 14, "# Richieste/min");
    PAN_SESSIONE.set_ToolTip(2, 14, "Numero di richieste medio al minuto");
    PAN_SESSIONE.set_VisualStyle(2, 14, 16);
    PAN_SESSIONE.SetFlags(2, 14, 475139, -1);
    
    PAN_SESSIONE.SetRTCGuid(2, 15, "CC29F5FA-1C4A-44C5-847D-83D4DC347848");
    PAN_SESSIONE.set_Header(2, 15, "Media durata");
    PAN_SESSIONE.set_ToolTip(2, 15, "Durata media (in ms) della richiesta");
    PAN_SESSIONE.set_VisualStyle(2, 15, 16);
    PAN_SESSIONE.SetFlags(2, 15, 475139, -1);
    
    PAN_SESSIONE.SetRTCGuid(2, 16, "A0013E18-B80D-429D-BBED-6618FE79FA49");
    PAN_SESSIONE.set_Header(2, 16, "ms");
    PAN_SESSIONE.set_VisualStyle(2, 16, 6);
    PAN_SESSIONE.SetFlags(2, 16, 262147, -1);
    
    PAN_SESSIONE.SetRTCGuid(2, 17, "18F2CAF4-43DE-4A7F-A07B-BB1EC07AF4FD");
    PAN_SESSIONE.set_Header(2, 17, "Sigma durata");
    PAN_SESSIONE.set_ToolTip(2, 17, "Deviazione standard della durata media della richiesta");
    PAN_SESSIONE.set_VisualStyle(2, 17, 16);
    PAN_SESSIONE.SetFlags(2, 17, 475139, -1);
    
    PAN_SESSIONE.SetRTCGuid(2, 18, "FA7427CD-09C4-4024-BD46-180DA293A1A3");
    PAN_SESSIONE.set_Header(2, 18, "ms");
    PAN_SESSIONE.set_VisualStyle(2, 18, 6);
    PAN_SESSIONE.SetFlags(2, 18, 262147, -1);
    
    PAN_SESSIONE.SetRTCGuid(2, 19, "B27330BA-0A18-4DCB-9AFA-EE2C512F2957");
    PAN_SESSIONE.set_Header(2, 19, "Reset");
    PAN_SESSIONE.set_ToolTip(2, 19, "Premi questo tasto per resettare le statistiche");
    PAN_SESSIONE.set_VisualStyle(2, 19, 17);
    PAN_SESSIONE.SetImage(2, 19, 0, "btn96_sm.gif", true);
    PAN_SESSIONE.SetFlags(2, 19, 17043459, -1);    
    
    PAN_SESSIONE.SetRTCGuid(2, 20, "B37A0A61-3D26-4980-843D-037754CF1A13");
    PAN_SESSIONE.set_Header(2, 20, "Sotto pannello");
    PAN_SESSIONE.set_VisualStyle(2, 20, 6);
    PAN_SESSIONE.SetFlags(2, 20, 262147, -1);
    
    PAN_SESSIONE.SetRTCGuid(2, 21, "B9C51200-4835-4DFE-9732-4518462EA093");
    PAN_SESSIONE.set_Header(2, 21, "Numero errori");
    PAN_SESSIONE.set_ToolTip(2, 21, "");
    PAN_SESSIONE.set_VisualStyle(2, 21, 16);
    PAN_SESSIONE.SetFlags(2, 21, 475139, -1);
    
    PAN_SESSIONE.SetRTCGuid(2, 22, "4101302F-6ACE-46FF-A979-4592B468810D");
    PAN_SESSIONE.set_Header(2, 22, "Torna indietro");
    PAN_SESSIONE.set_ToolTip(2, 22, "Premi questo tasto per tornare all'elenco delle applicazioni");
    PAN_SESSIONE.set_VisualStyle(2, 22, 17);
    PAN_SESSIONE.SetImage(2, 22, 0, "btn96_sm.gif", true);
    PAN_SESSIONE.SetFlags(2, 22, 17043459, -1);    
    
    PAN_SESSIONE.SetRTCGuid(2, 23, "AAA4CDB8-8DCB-4F56-B53C-A9235025703A");
    PAN_SESSIONE.set_Header(2, 23, "Ricarica");
    PAN_SESSIONE.set_ToolTip(2, 23, "Premi questo tasto per ricaricare i dati. Può essere necessario se i dati sono stati modificati da un'altra sessione");
    PAN_SESSIONE.set_VisualStyle(2, 23, 17);
    PAN_SESSIONE.SetImage(2, 23, 0, "btn96_sm.gif", true);
    PAN_SESSIONE.SetFlags(2, 23, 17043459, -1);    
  }


  /// <summary>
  /// Gives each field its rectangle, header size and row count for both layouts, then binds it with
  /// SetFieldPage and SetFieldPanel. Fields given -1 and an empty name in SetFieldPanel (icon,
  /// welcome text, buttons, labels, sub-panel host) name no IMDB column. The others name a column
  /// and repeat its type, length and decimals from ImdbInit.
  /// </summary>
  private void PAN_SESSIONE_InitFields() {
    PAN_SESSIONE.SetRect(2, 0, 0, 4, 20, 48, 56, 1, 1);
    PAN_SESSIONE.SetHeaderSize(2, 0, 0, 0);
    PAN_SESSIONE.SetNumRow(2, 0, 0, 3);
    PAN_SESSIONE.SetRect(2, 0, 1, 20, 20, 48, 56, 1, 1);
    PAN_SESSIONE.SetHeaderSize(2, 0, 1, 0);
    PAN_SESSIONE.SetNumRow(2, 0, 1, 3);

    // The third argument of SetFieldPage is the group from the GRP_SESSIONE_ constants; -1 is used
    // only for the icon, the welcome text and the back and reload buttons.
    PAN_SESSIONE.SetFieldPage(0, -1, -1);
    PAN_SESSIONE.SetFieldPanel(0, -1, "", "ICONA", 0, 0, 0, -13997);
    PAN_SESSIONE.SetRect(2, 1, 0, 64, 24, 520, 52, 1, 1);
    PAN_SESSIONE.SetHeaderSize(2, 1, 0, 0);
    PAN_SESSIONE.SetNumRow(2, 1, 0, 3);
    PAN_SESSIONE.SetRect(2, 1, 1, 80, 20, 520, 56, 1, 1);
    PAN_SESSIONE.SetHeaderSize(2, 1, 1, 0);
    PAN_SESSIONE.SetNumRow(2, 1, 1, 3);

    PAN_SESSIONE.SetFieldPage(1, -1, -1);
    PAN_SESSIONE.SetFieldPanel(1, -1, "", "BENVENUTO", 0, 0, 0, -13997);
    PAN_SESSIONE.SetRect(2, 2, 0, 0, 44, 452, 72, 3, 1);
    PAN_SESSIONE.SetHeaderSize(2, 2, 0, 68);
    PAN_SESSIONE.SetNumRow(2, 2, 0, 3);
    PAN_SESSIONE.SetAbbrHeader(2, 2, 0, "Session ID");
    PAN_SESSIONE.SetRect(2, 2, 1, 4, 600, 524, 72, 1, 1);
    PAN_SESSIONE.SetHeaderSize(2, 2, 1, 68);
    PAN_SESSIONE.SetNumRow(2, 2, 1, 3);
    PAN_SESSIONE.SetAbbrHeader(2, 2, 1, "Session ID");

    PAN_SESSIONE.SetFieldPage(2, -1, 0);
    PAN_SESSIONE.SetFieldPanel(2, 0, "SessionID", "SessionID", 5, 256, 0, -13997);
    PAN_SESSIONE.SetRect(2, 3, 0, 4, 184, 528, 72, 1, 2);
    PAN_SESSIONE.SetHeaderSize(2, 3, 0, 128);
    PAN_SESSIONE.SetNumRow(2, 3, 0, 3);
    PAN_SESSIONE.SetAbbrHeader(2, 3, 0, "Nome utente");
    PAN_SESSIONE.SetRect(2, 3, 1, 20, 132, 616, 24, 1, 1);
    PAN_SESSIONE.SetHeaderSize(2, 3, 1, 128);
    PAN_SESSIONE.SetNumRow(2, 3, 1, 1);
    PAN_SESSIONE.SetAbbrHeader(2, 3, 1, "Nome utente");

    PAN_SESSIONE.SetFieldPage(3, -1, 0);
    PAN_SESSIONE.SetFieldPanel(3, 0, "UserName", "UserName", 5, 255, 0, -13997);
    PAN_SESSIONE.SetRect(2, 4, 0, 160, 44, 160, 24, 1, 1);
    PAN_SESSIONE.SetHeaderSize(2, 4, 0, 80);
    PAN_SESSIONE.SetNumRow(2, 4, 0, 1);
    PAN_SESSIONE.SetAbbrHeader(2, 4, 0, "Ultima attivazione");
    PAN_SESSIONE.SetRect(2, 4, 1, 20, 160, 256, 24, 1, 1);
    PAN_SESSIONE.SetHeaderSize(2, 4, 1, 128);
    PAN_SESSIONE.SetNumRow(2, 4, 1, 1);
    PAN_SESSIONE.SetAbbrHeader(2, 4, 1, "Ultima attivazione");

    PAN_SESSIONE.SetFieldPage(4, -1, 0);
    PAN_SESSIONE.SetFieldPanel(4, 0, "LastUITime", "LastUITime", 8, 19, 0, -13997);
    PAN_SESSIONE.SetRect(2, 5, 0, 0, 44, 72, 24, 1, 1);
    PAN_SESSIONE.SetHeaderSize(2, 5, 0, 64);
    PAN_SESSIONE.SetNumRow(2, 5, 0, 1);
    PAN_SESSIONE.SetAbbrHeader(2, 5, 0, "Idle Since");
    PAN_SESSIONE.SetRect(2, 5, 1, 280, 160, 112, 24, 1, 1);
    PAN_SESSIONE.SetHeaderSize(2, 5, 1, 64);
    PAN_SESSIONE.SetNumRow(2, 5, 1, 1);
    PAN_SESSIONE.SetAbbrHeader(2, 5, 1, "Idle Since");

    PAN_SESSIONE.SetFieldPage(5, -1, 0);
    PAN_SESSIONE.SetFieldPanel(5, 0, "IdleSince", "IdleSince", 5, 9, 0, -13997);
    PAN_SESSIONE.SetRect(2, 6, 0, 0, 44, 160, 24, 1, 1);
    PAN_SESSIONE.SetHeaderSize(2, 6, 0, 68);
    PAN_SESSIONE.SetNumRow(2, 6, 0, 1);
    PAN_SESSIONE.SetAbbrHeader(2, 6, 0, "Avvio sessione");
    PAN_SESSIONE.SetRect(2, 6, 1, 412, 160, 224, 24, 1, 1);
    PAN_SESSIONE.SetHeaderSize(2, 6, 1, 96);
    PAN_SESSIONE.SetNumRow(2, 6, 1, 1);
    PAN_SESSIONE.SetAbbrHeader(2, 6, 1, "Avvio sessione");

    PAN_SESSIONE.SetFieldPage(6, -1, 0);
    PAN_SESSIONE.SetFieldPanel(6, 0, "StartTime", "StartTime", 8, 19, 0, -13997);
    PAN_SESSIONE.SetRect(2, 7, 0, 320, 44, 40, 24, 1, 1);
    PAN_SESSIONE.SetHeaderSize(2, 7, 0, 44);
    PAN_SESSIONE.SetNumRow(2, 7, 0, 1);
    PAN_SESSIONE.SetAbbrHeader(2, 7, 0, "Stato");
    PAN_SESSIONE.SetRect(2, 7, 1, 20, 188, 212, 24, 1, 1);
    PAN_SESSIONE.SetHeaderSize(2, 7, 1, 128);
    PAN_SESSIONE.SetNumRow(2, 7, 1, 1);
    PAN_SESSIONE.SetAbbrHeader(2, 7, 1, "Stato");

    PAN_SESSIONE.SetFieldPage(7, -1, 0);
    PAN_SESSIONE.SetFieldPanel(7, 0, "Status", "Status", 1, 4, 0, -13997);

    // Status values 0, 1 and 2 get the labels Idle, Running and Dead here only when RTCObj
    // supplies no list for field 7. PAN_SESSIONE_OnChangeRow compares Status against a constant
    // whose default is 2.
    if (!MainFrm.RTCObj.PanelValueList(PAN_SESSIONE, 7, "D1835ED6-617B-453F-9CFD-042C5280FDFC")) {
    PAN_SESSIONE.SetValueListItem(7, new IDVariant(0), "Idle", "La sessione non era attiva al momento della raccolta dati", "", -1);
    PAN_SESSIONE.SetValueListItem(7, new IDVariant(1), "Running", "La sessione era attiva al momento della raccolta dati e non ha risposto in tempo alla richiesta dati", "", -1);
    PAN_SESSIONE.SetValueListItem(7, new IDVariant(2), "Dead", "La sessione è stata terminata e non è più in uso", "", -1);
    } // No intl valuelist

    PAN_SESSIONE.SetRect(2, 8, 0, 0, 44, 452, 72, 3, 1);
    PAN_SESSIONE.SetHeaderSize(2, 8, 0, 96);
    PAN_SESSIONE.SetNumRow(2, 8, 0, 3);
    PAN_SESSIONE.SetAbbrHeader(2, 8, 0, "DTT File Name");
    PAN_SESSIONE.SetRect(2, 8, 1, 4, 600, 552, 72, 1, 1);
    PAN_SESSIONE.SetHeaderSize(2, 8, 1, 96);
    PAN_SESSIONE.SetNumRow(2, 8, 1, 3);
    PAN_SESSIONE.SetAbbrHeader(2, 8, 1, "DTT File Name");

    PAN_SESSIONE.SetFieldPage(8, -1, 0);
    PAN_SESSIONE.SetFieldPanel(8, 0, "DTTFILENAME", "DTTFILENAME", 5, 1024, 0, -13997);
    PAN_SESSIONE.SetRect(2, 9, 0, 44, 492, 96, 20, 1, 2);
    PAN_SESSIONE.SetHeaderSize(2, 9, 0, 0);
    PAN_SESSIONE.SetNumRow(2, 9, 0, 1);
    PAN_SESSIONE.SetRect(2, 9, 1, 316, 192, 96, 20, 1, 1);
    PAN_SESSIONE.SetHeaderSize(2, 9, 1, 0);
    PAN_SESSIONE.SetNumRow(2, 9, 1, 1);

    PAN_SESSIONE.SetFieldPage(9, -1, 0);
    PAN_SESSIONE.SetFieldPanel(9, -1, "", "BOTTONTERMIN", 0, 0, 0, -13997);
    PAN_SESSIONE.SetRect(2, 10, 0, 36, 484, 96, 20, 1, 2);
    PAN_SESSIONE.SetHeaderSize(2, 10, 0, 0);
    PAN_SESSIONE.SetNumRow(2, 10, 0, 1);
    PAN_SESSIONE.SetRect(2, 10, 1, 428, 192, 96, 20, 1, 1);
    PAN_SESSIONE.SetHeaderSize(2, 10, 1, 0);
    PAN_SESSIONE.SetNumRow(2, 10, 1, 1);

    PAN_SESSIONE.SetFieldPage(10, -1, 0);
    PAN_SESSIONE.SetFieldPanel(10, -1, "", "BOTTOINVIMSG", 0, 0, 0, -13997);
    PAN_SESSIONE.SetRect(2, 11, 0, 28, 476, 96, 20, 1, 2);
    PAN_SESSIONE.SetHeaderSize(2, 11, 0, 0);
    PAN_SESSIONE.SetNumRow(2, 11, 0, 1);
    PAN_SESSIONE.SetRect(2, 11, 1, 540, 192, 96, 20, 1, 1);
    PAN_SESSIONE.SetHeaderSize(2, 11, 1, 0);
    PAN_SESSIONE.SetNumRow(2, 11, 1, 1);

    PAN_SESSIONE.SetFieldPage(11, -1, 0);
    PAN_SESSIONE.SetFieldPanel(11, -1, "", "BOTTAPRIDEBU", 0, 0, 0, -13997);
    PAN_SESSIONE.SetRect(2, 12, 0, 360, 44, 56, 24, 1, 1);
    PAN_SESSIONE.SetHeaderSize(2, 12, 0, 96);
    PAN_SESSIONE.SetNumRow(2, 12, 0, 1);
    PAN_SESSIONE.SetAbbrHeader(2, 12, 0, "Numero richieste");
    PAN_SESSIONE.SetRect(2, 12, 1, 20, 256, 212, 24, 1, 1);
    PAN_SESSIONE.SetHeaderSize(2, 12, 1, 128);
    PAN_SESSIONE.SetNumRow(2, 12, 1, 1);
    PAN_SESSIONE.SetAbbrHeader(2, 12, 1, "Numero richieste");

    PAN_SESSIONE.SetFieldPage(12, -1, 1);
    PAN_SESSIONE.SetFieldPanel(12, 0, "NumReq", "NumReq", 1, 6, 0, -13997);
    PAN_SESSIONE.SetRect(2, 13, 0, 0, 44, 64, 24, 1, 1);
    PAN_SESSIONE.SetHeaderSize(2, 13, 0, 64);
    PAN_SESSIONE.SetNumRow(2, 13, 0, 1);
    PAN_SESSIONE.SetAbbrHeader(2, 13, 0, "Durata sessione");
    PAN_SESSIONE.SetRect(2, 13, 1, 20, 284, 212, 24, 1, 1);
    PAN_SESSIONE.SetHeaderSize(2, 13, 1, 128);
    PAN_SESSIONE.SetNumRow(2, 13, 1, 1);
    PAN_SESSIONE.SetAbbrHeader(2, 13, 1, "Durata sessione");

    PAN_SESSIONE.SetFieldPage(13, -1, 1);
    PAN_SESSIONE.SetFieldPanel(13, 0, "TotalLen", "TotalLen", 5, 8, 0, -13997);
    // TotalLen gets alignment 4; it is the only field in either panel with an explicit alignment.
    PAN_SESSIONE.set_Alignment(13, 4);
    PAN_SESSIONE.SetRect(2, 14, 0, 416, 44, 88, 24, 1, 1);
    PAN_SESSIONE.SetHeaderSize(2, 14, 0, 144);
    PAN_SESSIONE.SetNumRow(2, 14, 0, 1);
    PAN_SESSIONE.SetAbbrHeader(2, 14, 0, "# Richieste/min");
    PAN_SESSIONE.SetRect(2, 14, 1, 484, 284, 152, 24, 1, 1);
    PAN_SESSIONE.SetHeaderSize(2, 14, 1, 100);
    PAN_SESSIONE.SetNumRow(2, 14, 1, 1);
    PAN_SESSIONE.SetAbbrHeader(2, 14, 1, "# Richieste/min");

    PAN_SESSIONE.SetFieldPage(14, -1, 1);
    PAN_SESSIONE.SetFieldPanel(14, 0, "NumReqPerMin", "NumReqPerMin", 4, 10, 0, -13997);
    PAN_SESSIONE.SetRect(2, 15, 0, 504, 44, 88, 24, 1, 1);
    PAN_SESSIONE.SetHeaderSize(2, 15, 0, 140);
    PAN_SESSIONE.SetNumRow(2, 15, 0, 1);
    PAN_SESSIONE.SetAbbrHeader(2, 15, 0, "Media durata");
    PAN_SESSIONE.SetRect(2, 15, 1, 268, 256, 160, 24, 1, 1);
    PAN_SESSIONE.SetHeaderSize(2, 15, 1, 88);
    PAN_SESSIONE.SetNumRow(2, 15, 1, 1);
    PAN_SESSIONE.SetAbbrHeader(2, 15, 1, "Media durata");

    PAN_SESSIONE.SetFieldPage(15, -1, 1);
    PAN_SESSIONE.SetFieldPanel(15, 0, "AverageReqTime", "AverageReqTime", 4, 10, 0, -13997);
    PAN_SESSIONE.SetRect(2, 16, 0, 224, 280, 32, 20, 1, 1);
    PAN_SESSIONE.SetHeaderSize(2, 16, 0, 0);
    PAN_SESSIONE.SetNumRow(2, 16, 0, 1);
    PAN_SESSIONE.SetRect(2, 16, 1, 432, 256, 28, 24, 1, 1);
    PAN_SESSIONE.SetHeaderSize(2, 16, 1, 0);
    PAN_SESSIONE.SetNumRow(2, 16, 1, 1);

    PAN_SESSIONE.SetFieldPage(16, -1, 1);
    PAN_SESSIONE.SetFieldPanel(16, -1, "", "ETICHMSAVERA", 0, 0, 0, -13997);
    PAN_SESSIONE.SetRect(2, 17, 0, 592, 44, 88, 24, 1, 1);
    PAN_SESSIONE.SetHeaderSize(2, 17, 0, 128);
    PAN_SESSIONE.SetNumRow(2, 17, 0, 1);
    PAN_SESSIONE.SetAbbrHeader(2, 17, 0, "Sigma durata");
    PAN_SESSIONE.SetRect(2, 17, 1, 268, 284, 160, 24, 1, 1);
    PAN_SESSIONE.SetHeaderSize(2, 17, 1, 88);
    PAN_SESSIONE.SetNumRow(2, 17, 1, 1);
    PAN_SESSIONE.SetAbbrHeader(2, 17, 1, "Sigma durata");

    PAN_SESSIONE.SetFieldPage(17, -1, 1);
    PAN_SESSIONE.SetFieldPanel(17, 0, "SigmaReqTime", "SigmaReqTime", 4, 10, 0, -13997);
    PAN_SESSIONE.SetRect(2, 18, 0, 232, 288, 32, 20, 1, 1);
    PAN_SESSIONE.SetHeaderSize(2, 18, 0, 0);
    PAN_SESSIONE.SetNumRow(2, 18, 0, 1);
    PAN_SESSIONE.SetRect(2, 18, 1, 432, 284, 28, 24, 1, 1);
    PAN_SESSIONE.SetHeaderSize(2, 18, 1, 0);
    PAN_SESSIONE.SetNumRow(2, 18, 1, 1);

    PAN_SESSIONE.SetFieldPage(18, -1, 1);
    PAN_SESSIONE.SetFieldPanel(18, -1, "", "ETICHMSSIGMA", 0, 0, 0, -13997);
    PAN_SESSIONE.SetRect(2, 19, 0, 44, 492, 96, 20, 1, 2);
    PAN_SESSIONE.SetHeaderSize(2, 19, 0, 0);
    PAN_SESSIONE.SetNumRow(2, 19, 0, 1);
    PAN_SESSIONE.SetRect(2, 19, 1, 540, 256, 96, 20, 1, 1);
    PAN_SESSIONE.SetHeaderSize(2, 19, 1, 0);
    PAN_SESSIONE.SetNumRow(2, 19, 1, 1);

    PAN_SESSIONE.SetFieldPage(19, -1, 1);
    PAN_SESSIONE.SetFieldPanel(19, -1, "", "BOTTONERESET", 0, 0, 0, -13997);
    // Field 20 is the area that hosts the error frame: 708 wide with 6 rows in layout 0, and 704
    // by 212 with 12 rows in layout 1.
    PAN_SESSIONE.SetRect(2, 20, 0, 0, 336, 708, 116, 1, 1);
    PAN_SESSIONE.SetHeaderSize(2, 20, 0, 0);
    PAN_SESSIONE.SetNumRow(2, 20, 0, 6);
    PAN_SESSIONE.SetRect(2, 20, 1, 20, 384, 704, 212, 1, 1);
    PAN_SESSIONE.SetHeaderSize(2, 20, 1, 0);
    PAN_SESSIONE.SetNumRow(2, 20, 1, 12);

    PAN_SESSIONE.SetFieldPage(20, -1, 2);
    PAN_SESSIONE.SetFieldPanel(20, -1, "", "ETICSOTTPANN", 0, 0, 0, -13997);
    PAN_SESSIONE.SetRect(2, 21, 0, 0, 44, 76, 24, 1, 1);
    PAN_SESSIONE.SetHeaderSize(2, 21, 0, 76);
    PAN_SESSIONE.SetNumRow(2, 21, 0, 1);
    PAN_SESSIONE.SetAbbrHeader(2, 21, 0, "Numero errori");
    PAN_SESSIONE.SetRect(2, 21, 1, 20, 352, 192, 24, 1, 1);
    PAN_SESSIONE.SetHeaderSize(2, 21, 1, 128);
    PAN_SESSIONE.SetNumRow(2, 21, 1, 1);
    PAN_SESSIONE.SetAbbrHeader(2, 21, 1, "Numero errori");

    PAN_SESSIONE.SetFieldPage(21, -1, 2);
    PAN_SESSIONE.SetFieldPanel(21, 0, "#Err", "#Err", 5, 4, 0, -13997);
    PAN_SESSIONE.SetRect(2, 22, 0, 20, 468, 96, 20, 1, 2);
    PAN_SESSIONE.SetHeaderSize(2, 22, 0, 0);
    PAN_SESSIONE.SetNumRow(2, 22, 0, 1);
    PAN_SESSIONE.SetRect(2, 22, 1, 428, 96, 96, 20, 1, 1);
    PAN_SESSIONE.SetHeaderSize(2, 22, 1, 0);
    PAN_SESSIONE.SetNumRow(2, 22, 1, 1);

    PAN_SESSIONE.SetFieldPage(22, -1, -1);
    PAN_SESSIONE.SetFieldPanel(22, -1, "", "BOTTONINDIET", 0, 0, 0, -13997);
    PAN_SESSIONE.SetRect(2, 23, 0, 136, 468, 96, 20, 1, 2);
    PAN_SESSIONE.SetHeaderSize(2, 23, 0, 0);
    PAN_SESSIONE.SetNumRow(2, 23, 0, 1);
    PAN_SESSIONE.SetRect(2, 23, 1, 540, 96, 96, 20, 1, 1);
    PAN_SESSIONE.SetHeaderSize(2, 23, 1, 0);
    PAN_SESSIONE.SetNumRow(2, 23, 1, 1);

    PAN_SESSIONE.SetFieldPage(23, -1, -1);
    PAN_SESSIONE.SetFieldPanel(23, -1, "", "BOTTONRICARI", 0, 0, 0, -13997);
  }

  /// <summary>
  /// Declares one query bound to table PQRY_TRCSESSION of the form's IMDB, with TrcSession as the
  /// document class. ApriPer later fills query 0 with a session, and the button handlers cast
  /// pDocument to this class.
  /// </summary>
  private void PAN_SESSIONE_InitQueries() {
    PAN_SESSIONE.SetSize(3, 1);
      PAN_SESSIONE.SetIMDB(IMDB, "PQRY_TRCSESSION", true);
      PAN_SESSIONE.set_SetString(-1, "Trc Session");
      PAN_SESSIONE.SetDocumentClass(0, "TrcSession");
      // iUseListQBE is set to 0 only around the two commands and restored right after, so the
      // panel's own setting is kept.
      if (PAN_SESSIONE.Status() == 2) {
        int oldUseListQBE = PAN_SESSIONE.iUseListQBE;
        PAN_SESSIONE.iUseListQBE = 0;
        PAN_SESSIONE.PanelCommand(2);
        PAN_SESSIONE.PanelCommand(4);
        PAN_SESSIONE.iUseListQBE = oldUseListQBE;
      } // qbe query was active, should be made active again
  }
  /// <summary>
  /// The error panel has no groups, set by SetSize(1, 0), and three fields: Date, Message and the
  /// Dettagli command column.
  /// </summary>
  private void PAN_SESSIOERRORS_Init() {
    PAN_SESSIOERRORS.SetSize(0, 0);
    
    PAN_SESSIOERRORS.SetSize(1, 0);
    
    PAN_SESSIOERRORS.SetSize(2, 3);
    PAN_SESSIOERRORS.SetRTCGuid(2, 0, "26123C56-CB5F-4286-B4A0-A0C288A7004A");
    PAN_SESSIOERRORS.set_Header(2, 0, "Data");
    PAN_SESSIOERRORS.set_ToolTip(2, 0, "Data/ora in cui si è verificato l'errore");
    PAN_SESSIOERRORS.set_VisualStyle(2, 0, 16);
    PAN_SESSIOERRORS.SetFlags(2, 0, 475139, -1);
    
    PAN_SESSIOERRORS.SetRTCGuid(2, 1, "5022EDA8-E9C1-474A-B9C8-DCDFECFDC9A1");
    PAN_SESSIOERRORS.set_Header(2, 1, "Messaggio errore");
    PAN_SESSIOERRORS.set_ToolTip(2, 1, "Descrizione dell'errore");
    PAN_SESSIOERRORS.set_VisualStyle(2, 1, 16);
    PAN_SESSIOERRORS.SetFlags(2, 1, 475139, -1);
    
    PAN_SESSIOERRORS.SetRTCGuid(2, 2, "58811E25-464D-4C90-817F-E33C8485861B");
    PAN_SESSIOERRORS.set_Header(2, 2, "Dettagli");
    PAN_SESSIOERRORS.set_ToolTip(2, 2, "");
    PAN_SESSIOERRORS.set_VisualStyle(2, 2, 26);
    PAN_SESSIOERRORS.SetFlags(2, 2, 479234, -1);
  }
  /// <summary>
  /// Field rectangles and bindings follow the same pattern as PAN_SESSIONE. Date, Message and
  /// Dettagli bind to PQRY_TRCERROR columns, using the type and length from Init_PQRY_TRCERROR.
  /// </summary>
  private void PAN_SESSIOERRORS_InitFields() {
    PAN_SESSIOERRORS.SetRect(2, 0, 0, 0, 44, 132, 24, 1, 1);
    PAN_SESSIOERRORS.SetHeaderSize(2, 0, 0, 36);
    PAN_SESSIOERRORS.SetNumRow(2, 0, 0, 1);
    PAN_SESSIOERRORS.SetAbbrHeader(2, 0, 0, "Data");
    PAN_SESSIOERRORS.SetRect(2, 0, 1, 4, 4, 248, 24, 1, 1);
    PAN_SESSIOERRORS.SetHeaderSize(2, 0, 1, 80);
    PAN_SESSIOERRORS.SetNumRow(2, 0, 1, 1);
    PAN_SESSIOERRORS.SetAbbrHeader(2, 0, 1, "Data");

    PAN_SESSIOERRORS.SetFieldPage(0, -1, -1);
    PAN_SESSIOERRORS.SetFieldPanel(0, 0, "Date", "Date", 8, 19, 0, -13997);
    PAN_SESSIOERRORS.SetRect(2, 1, 0, 132, 44, 480, 24, 1, 2);
    PAN_SESSIOERRORS.SetHeaderSize(2, 1, 0, 96);
    PAN_SESSIOERRORS.SetNumRow(2, 1, 0, 1);
    PAN_SESSIOERRORS.SetAbbrHeader(2, 1, 0, "Messaggio errore");
    PAN_SESSIOERRORS.SetRect(2, 1, 1, 4, 28, 480, 72, 1, 1);
    PAN_SESSIOERRORS.SetHeaderSize(2, 1, 1, 80);
    PAN_SESSIOERRORS.SetNumRow(2, 1, 1, 3);
    PAN_SESSIOERRORS.SetAbbrHeader(2, 1, 1, "Messaggio errore");

    PAN_SESSIOERRORS.SetFieldPage(1, -1, -1);
    PAN_SESSIOERRORS.SetFieldPanel(1, 0, "Message", "Message", 5, 16384, 0, -13997);
    PAN_SESSIOERRORS.SetRect(2, 2, 0, 612, 44, 64, 24, 1, 1);
    PAN_SESSIOERRORS.SetHeaderSize(2, 2, 0, 56);
    PAN_SESSIOERRORS.SetNumRow(2, 2, 0, 1);
    PAN_SESSIOERRORS.SetAbbrHeader(2, 2, 0, "Dettagli");
    PAN_SESSIOERRORS.SetRect(2, 2, 1, 4, 104, 124, 24, 1, 1);
    PAN_SESSIOERRORS.SetHeaderSize(2, 2, 1, 56);
    PAN_SESSIOERRORS.SetNumRow(2, 2, 1, 1);
    PAN_SESSIOERRORS.SetAbbrHeader(2, 2, 1, "Dettagli");

    PAN_SESSIOERRORS.SetFieldPage(2, -1, -1);
    PAN_SESSIOERRORS.SetFieldPanel(2, 0, "Dettagli", "Dettagli", 5, 8, 0, -13997);

    // Unless RTCObj supplies a list, column 2 offers four labelled items, each with an icon.
    // Activating the cell shows the message details whichever item the row holds.
    if (!MainFrm.RTCObj.PanelValueList(PAN_SESSIOERRORS, 2, "25831436-A420-488D-A66C-22E6FBFE7375")) {
    PAN_SESSIOERRORS.SetValueListItem(2, new IDVariant("Dettagli"), "Dettagli", "", "search.gif", -1);
    PAN_SESSIOERRORS.SetValueListItem(2, new IDVariant("Elimina"), "Elimina", "", "delete.gif", -1);
    PAN_SESSIOERRORS.SetValueListItem(2, new IDVariant("Ripristina"), "Ripristina", "", "refresh.gif", -1);
    PAN_SESSIOERRORS.SetValueListItem(2, new IDVariant("Configura RTC"), "Configura RTC", "", "rtc.gif", -1);
    } // No intl valuelist
  }

  private void PAN_SESSIOERRORS_InitQueries() {
    PAN_SESSIOERRORS.SetSize(3, 1);
    
      PAN_SESSIOERRORS.SetIMDB(IMDB, "PQRY_TRCERROR", true);
      PAN_SESSIOERRORS.set_SetString(-1, "Trc Error");
      PAN_SESSIOERRORS.SetDocumentClass(0, "TrcError");
      // Marks this panel's query as not the master document; the panel's master is PAN_SESSIONE,
      // set through MasterPanelCode in Init.
      PAN_SESSIOERRORS.bQueries(0).IsMasterDO = false;
      PAN_SESSIOERRORS.AddDOSortCriteria(-1);
      
      // Adds field 0, the error Date, to the sort list; ApriPer turns sorting on with
      // EnableSorting.
      PAN_SESSIOERRORS.AddToSortList(0, false);
      
      if (PAN_SESSIOERRORS.Status() == 2) {
        int oldUseListQBE = PAN_SESSIOERRORS.iUseListQBE;
        PAN_SESSIOERRORS.iUseListQBE = 0;
        PAN_SESSIOERRORS.PanelCommand(2);
        PAN_SESSIOERRORS.PanelCommand(4);
        PAN_SESSIOERRORS.iUseListQBE = oldUseListQBE;
      } // qbe query was active, should be made active again
  }

  /* Validation events */
  public override void ValidateCell(IDPanel SrcObj, IDVariant ColIndex, IDVariant CellModified, IDVariant Cancel, IDVariant FldWasModified, IDVariant RowWasModified, IDVariant IsInsert)
  {
    // This dispatcher and the ones after it compare SrcObj by reference with the two panel fields
    // and call the matching per-panel method. Events from any other source do nothing.
    if (SrcObj == PAN_SESSIONE) {
    PAN_SESSIONE_ValidateCell(ColIndex, CellModified, Cancel, FldWasModified, RowWasModified, IsInsert);
    }
    
    if (SrcObj == PAN_SESSIOERRORS) {
    PAN_SESSIOERRORS_ValidateCell(ColIndex, CellModified, Cancel, FldWasModified, RowWasModified, IsInsert);
    }
    
  }

  public override void ValidateRow(IDPanel SrcObj, IDVariant Cancel)
  {
    if (SrcObj == PAN_SESSIONE) {
    PAN_SESSIONE_ValidateRow(Cancel);
    }
    
    if (SrcObj == PAN_SESSIOERRORS) {
    PAN_SESSIOERRORS_ValidateRow(Cancel);
    }
    
  }

  /* Dynamic properties events */
  public override void DynamicProperties(IDPanel SrcObj)
  {
  }

  /* Control events */
  public override void CellActivated(IDPanel SrcObj, IDVariant ColIndex, IDVariant Cancel)
  {
    // The button methods and MostraDettagli are private and are reached only through here, apart
    // from BottoneReset calling BottoneRicarica.
    if (SrcObj == PAN_SESSIONE) {
    PAN_SESSIONE_CellActivated(ColIndex, Cancel);
    }
    
    if (SrcObj == PAN_SESSIOERRORS) {
    PAN_SESSIOERRORS_CellActivated(ColIndex, Cancel);
    }
    
  }

  /// <summary>
  /// OnChangePage, OnChangeLayout and the other empty overrides from here to the end do not call
  /// their base methods, so the events they receive are ignored in this form.
  /// </summary>
  public override void OnChangePage(IDPanel SrcObj, IDVariant NewPage, IDVariant Cancel)
  {
  }

  public override void OnChangeLayout(IDPanel SrcObj, IDVariant NewLayout, IDVariant Cancel)
  {
  }

  /// <summary>
  /// Only PAN_SESSIONE has a row-change handler; it updates the button flags from the new row.
  /// </summary>
  public override void OnChangeRow(IDPanel SrcObj)
  {
    if (SrcObj == PAN_SESSIONE) {
    PAN_SESSIONE_OnChangeRow();
    }
    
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

  /// <summary>
  /// Both panels forward their commands to MainFrm.OnPanelCommand through the per-panel methods.
  /// </summary>
  public override void OnPanelCommand(IDPanel SrcObj, IDVariant Command, IDVariant Cancel, IDVariant UserOp)
  {
    if (SrcObj == PAN_SESSIONE) {
    PAN_SESSIONE_OnPanelCommand(Command, Cancel, UserOp);
    }
    
    if (SrcObj == PAN_SESSIOERRORS) {
    PAN_SESSIOERRORS_OnPanelCommand(Command, Cancel, UserOp);
    }
    
  }

  /// <summary>
  /// The hooks from BeforeFind to OnPrint are empty; no code here checks or changes find, insert,
  /// update, delete, blob, commit, error, download or print operations.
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

  /// <summary>
  /// Tab view, tree, book, command set, frame and graph events are all empty; this form builds only
  /// the two panels.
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

  public override void Activated(OBook SrcObj, int ObjID, string BoxName)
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
  /// Mouse click and double-click handlers for every control kind are empty overrides, as are the
  /// column reorder and resize handlers that follow.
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

  public override void OnReorderColum(IDPanel SrcObj, IDVariant sourcefield, IDVariant targetfield)
  {
  }

  public override void OnResizeColum(IDPanel SrcObj, IDVariant sourcefield, IDVariant oldwidth)
  {
  }

  /// <summary>
  /// Drag and drop handlers for panels, trees, books and tab views are all empty, so no drag
  /// information is read or accepted here.
  /// </summary>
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
  /// Group, multiple selection, text selection, focus, key, lookup, mouse-over and field-list
  /// events are also empty, to the end of the class.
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

  public override void OnMouseOver(IDPanel SrcObj, IDVariant Field, IDVariant Row)
  {
  }

  public override void OnFieldListVisibilityChanged(IDPanel SrcObj, IDVariant FieldIndex, IDVariant NewValue, IDVariant Final)
  {
  }

}
