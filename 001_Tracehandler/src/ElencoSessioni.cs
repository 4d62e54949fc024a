/*
 * Shows the trace sessions of one application in a web form: a list panel of sessions, a filter
 * sub-panel and a sub-panel with memory, disk and event-count figures for the site. ImdbInit
 * declares the form's private in-memory tables, SetMainFrm or SetSubMainFrm links them to the
 * entry point's IMDB, and Init builds the three panels inside their frames. A caller must then
 * invoke ApriPer with an application; it creates the TrcManager kept in TRACEMANAGER, binds its
 * TraceSessions collection to the session panel and calls BottoneRicarica. BottoneRicarica reloads
 * the trace data, scales byte counts into readable units and runs FiltraSessioni. FiltraSessioni
 * hides the sessions that fail the single filter record and writes per-status counts, and it runs
 * again after every filter commit and every reactivation of the form.
 */
using System;
using com.obrivia;
using com.obrivia.idre;
using com.obrivia.doc;
using com.obrivia.ids;
using System.Text;

/// <summary>
/// Form class whose fields hold the three panels and the trace manager. The non-empty overrides
/// near the end route each panel event to a PAN_* handler by comparing the source panel reference,
/// while the long run of empty overrides answers framework events this form does not react to.
/// </summary>
[Serializable()]
public class ElencoSessioni : MyWebForm
{
  // Costanti per riferire la posizione dei campi all'interno dei panel
  // --> Panel SESSIONI
  private const int PFL_SESSIONI_ICONA = 0;
  private const int PFL_SESSIONI_BENVENUTO = 1;
  private const int PFL_SESSIONI_ETICNUMESESS = 2;
  private const int PFL_SESSIONI_ETICETICFILT = 3;
  private const int PFL_SESSIONI_USERNAME1 = 4;
  private const int PFL_SESSIONI_STARTTIME = 5;
  private const int PFL_SESSIONI_LASTUITIME = 6;
  private const int PFL_SESSIONI_STATUS1 = 7;
  private const int PFL_SESSIONI_NUMERRORS = 8;
  private const int PFL_SESSIONI_DETTAGLI = 9;
  private const int PFL_SESSIONI_BOTTONINDIET = 10;
  private const int PFL_SESSIONI_BOTTONRICARI = 11;
  /// <summary>
  /// ETICSOTTPANN (12) is the last session field index, which is why PAN_SESSIONI_Init allocates 13
  /// field slots; adding a field means adding a constant here and raising that size together.
  /// </summary>
  private const int PFL_SESSIONI_ETICSOTTPANN = 12;

  // Costanti per riferire i parametri all'interno delle query
  // --> Query TraceSession1
  private const int PPQRY_TRCSESSION1 = 0;
  // --> Panel FILTRI
  private const int PFL_FILTRI_USERNAME = 0;
  private const int PFL_FILTRI_ETICHETTFROM = 1;
  private const int PFL_FILTRI_DATEFROM = 2;
  private const int PFL_FILTRI_ETICHETTATO = 3;
  private const int PFL_FILTRI_DATETO = 4;
  private const int PFL_FILTRI_ERRORS = 5;
  private const int PFL_FILTRI_STATUS = 6;
  /// <summary>
  /// ETICHETTAPPO (7) closes the filter panel's field list, so PAN_FILTRI_Init allocates 8 slots
  /// for indices 0 to 7.
  /// </summary>
  private const int PFL_FILTRI_ETICHETTAPPO = 7;
  // --> Query Filtro1
  private const int PPQRY_FILTRO1 = 0;
  // Costanti per i gruppi all'interno dei panel
  // --> Panel DATISITO
  private const int GRP_DATISITO_DATISERVER = 0;
  //Costanti per riferire la posizione dei campi all'interno dei panel
  // --> Panel DATISITO
  private const int PFL_DATISITO_MEMOCCUPA = 0;
  private const int PFL_DATISITO_SPAZIODISCO = 1;
  private const int PFL_DATISITO_NUMEROEVENTI = 2;
  private const int PFL_DATISITO_BOTTMOSTEVEN = 3;
  private const int PFL_DATISITO_ETICBYTEMEMO = 4;
  /// <summary>
  /// ETICBYTEMEMO and ETICBYTEDISC are unbound labels; BottoneRicarica writes the unit text (GB,
  /// MB, KB, Byte or empty) into them beside the scaled memory and disk values.
  /// </summary>
  private const int PFL_DATISITO_ETICBYTEDISC = 5;
  // Costanti per riferire i parametri all'interno delle query
  // --> Query DatiSito1
  private const int PPQRY_DATISITO1 = 0;

  /// <summary>
  /// Assigned in Init by casting the entry point; error reporting, form opening and RTC lookups all
  /// go through it, so the handlers rely on Init having run first.
  /// </summary>
  internal MyWebEntryPoint MainFrm;
  /// <summary>
  /// The three panels created in Init; the dispatch overrides compare the incoming panel against
  /// these references to pick the matching handler.
  /// </summary>
  internal com.obrivia.ids.IDPanel PAN_SESSIONI;
  internal com.obrivia.ids.IDPanel PAN_FILTRI;
  internal com.obrivia.ids.IDPanel PAN_DATISITO;
  /// <summary>
  /// Created only by ApriPer and null until then, which Form_Activate checks before reloading.
  /// BottoneRicarica, FiltraSessioni, DettagliSessione and BottoneMostraEventi dereference it
  /// without a check, so none of them should run before ApriPer.
  /// </summary>
  private TrcManager TRACEMANAGER;

  /// <summary>
  /// Declares every in-memory table of the form on the given IMDB, in the order shown. The two _RS
  /// tables get no row here because ELENCOSESSIO_FILTRO1 and ELENCOSESSIO_DATISITO1 truncate and
  /// refill them; the other four each receive one row at index 0. Called from SetMainFrm and
  /// SetSubMainFrm on a freshly created object before SetMaster.
  /// </summary>
  public static void ImdbInit(IMDBObj IMDB)
  {
    Init_TBL_FILTRO(IMDB);
    Init_TBL_DATISITO(IMDB);
    Init_PQRY_TRCSESSION1(IMDB);
    Init_PQRY_FILTRO1(IMDB);
    Init_PQRY_FILTRO1_RS(IMDB);
    Init_PQRY_DATISITO1(IMDB);
    Init_PQRY_DATISITO1_RS(IMDB);
  }

  /// <summary>
  /// Filter record with five fields: user name, start date, end date, errors flag and status. The
  /// single row added at the end is the only one used: ApriPer, APRIPER_FILTRODELETE and
  /// FiltraSessioni all read and write row 0.
  /// </summary>
  private static void Init_TBL_FILTRO(IMDBObj IMDB)
  {
    IMDB.set_TblNumField(IMDBDef1.TBL_FILTRO, 5);
    IMDB.set_TblCode(IMDBDef1.TBL_FILTRO, "TBL_FILTRO");

    IMDB.set_FldCode(IMDBDef1.TBL_FILTRO, IMDBDef1.FLD_FILTRO_USERNAMEFILT, "USERNAMEFILT");
    IMDB.SetFldParams(IMDBDef1.TBL_FILTRO, IMDBDef1.FLD_FILTRO_USERNAMEFILT, 5, 40, 0);

    IMDB.set_FldCode(IMDBDef1.TBL_FILTRO, IMDBDef1.FLD_FILTRO_DATEFROMFILT, "DATEFROMFILT");
    IMDB.SetFldParams(IMDBDef1.TBL_FILTRO, IMDBDef1.FLD_FILTRO_DATEFROMFILT, 6, 10, 0);

    IMDB.set_FldCode(IMDBDef1.TBL_FILTRO, IMDBDef1.FLD_FILTRO_DATETOFILTRO, "DATETOFILTRO");
    IMDB.SetFldParams(IMDBDef1.TBL_FILTRO, IMDBDef1.FLD_FILTRO_DATETOFILTRO, 6, 10, 0);

    IMDB.set_FldCode(IMDBDef1.TBL_FILTRO, IMDBDef1.FLD_FILTRO_ERRORSFILTRO, "ERRORSFILTRO");
    // The errors and status fields share the same parameters; the errors field takes -1 or 0 from
    // the value list built in PAN_FILTRI_InitFields, the status field 0, 1 or 2.
    IMDB.SetFldParams(IMDBDef1.TBL_FILTRO, IMDBDef1.FLD_FILTRO_ERRORSFILTRO, 1, 2, 0);

    IMDB.set_FldCode(IMDBDef1.TBL_FILTRO, IMDBDef1.FLD_FILTRO_STATUSFILTRO, "STATUSFILTRO");
    IMDB.SetFldParams(IMDBDef1.TBL_FILTRO, IMDBDef1.FLD_FILTRO_STATUSFILTRO, 1, 2, 0);

    // Creates row 0, which every later read and write of the filter record addresses.
    IMDB.TblAddNew(IMDBDef1.TBL_FILTRO, 0);
  }

  /// <summary>
  /// One row of site figures: memory, disk and event count. BottoneRicarica stores memory and disk
  /// already divided down to the unit shown in the label fields, so these are not raw byte counts
  /// once a unit above Byte is chosen.
  /// </summary>
  private static void Init_TBL_DATISITO(IMDBObj IMDB)
  {
    IMDB.set_TblNumField(IMDBDef1.TBL_DATISITO, 3);
    IMDB.set_TblCode(IMDBDef1.TBL_DATISITO, "TBL_DATISITO");

    IMDB.set_FldCode(IMDBDef1.TBL_DATISITO, IMDBDef1.FLD_DATISITO_MEMOCCDATSIT, "MEMOCCDATSIT");
    IMDB.SetFldParams(IMDBDef1.TBL_DATISITO, IMDBDef1.FLD_DATISITO_MEMOCCDATSIT, 4, 12, 0);

    IMDB.set_FldCode(IMDBDef1.TBL_DATISITO, IMDBDef1.FLD_DATISITO_SPADISDATSIT, "SPADISDATSIT");
    IMDB.SetFldParams(IMDBDef1.TBL_DATISITO, IMDBDef1.FLD_DATISITO_SPADISDATSIT, 4, 12, 0);

    IMDB.set_FldCode(IMDBDef1.TBL_DATISITO, IMDBDef1.FLD_DATISITO_NUMEVEDATSIT, "NUMEVEDATSIT");
    IMDB.SetFldParams(IMDBDef1.TBL_DATISITO, IMDBDef1.FLD_DATISITO_NUMEVEDATSIT, 1, 4, 0);

    IMDB.TblAddNew(IMDBDef1.TBL_DATISITO, 0);
  }

  /// <summary>
  /// Describes the six columns the session list reads from TrcSession documents. The error column
  /// is bound in PAN_SESSIONI_InitFields under the name #Err, the same property name
  /// PAN_SESSIONI_DynamicProperties reads from the document.
  /// </summary>
  private static void Init_PQRY_TRCSESSION1(IMDBObj IMDB)
  {
    IMDB.set_TblNumField(IMDBDef1.PQRY_TRCSESSION1, 6);
    IMDB.set_TblCode(IMDBDef1.PQRY_TRCSESSION1, "PQRY_TRCSESSION1");

    IMDB.set_FldCode(IMDBDef1.PQRY_TRCSESSION1, IMDBDef1.PQSL_TRCSESSION1_StartTime, "StartTime");
    IMDB.SetFldParams(IMDBDef1.PQRY_TRCSESSION1, IMDBDef1.PQSL_TRCSESSION1_StartTime, 8, 19, 0);

    IMDB.set_FldCode(IMDBDef1.PQRY_TRCSESSION1, IMDBDef1.PQSL_TRCSESSION1_LastUITime, "LastUITime");
    IMDB.SetFldParams(IMDBDef1.PQRY_TRCSESSION1, IMDBDef1.PQSL_TRCSESSION1_LastUITime, 8, 19, 0);

    IMDB.set_FldCode(IMDBDef1.PQRY_TRCSESSION1, IMDBDef1.PQSL_TRCSESSION1_UserName, "UserName");
    IMDB.SetFldParams(IMDBDef1.PQRY_TRCSESSION1, IMDBDef1.PQSL_TRCSESSION1_UserName, 5, 255, 0);

    IMDB.set_FldCode(IMDBDef1.PQRY_TRCSESSION1, IMDBDef1.PQSL_TRCSESSION1_Status, "Status");
    IMDB.SetFldParams(IMDBDef1.PQRY_TRCSESSION1, IMDBDef1.PQSL_TRCSESSION1_Status, 1, 4, 0);

    IMDB.set_FldCode(IMDBDef1.PQRY_TRCSESSION1, IMDBDef1.PQSL_TRCSESSION1_NUMERRORS, "NUMERRORS");
    IMDB.SetFldParams(IMDBDef1.PQRY_TRCSESSION1, IMDBDef1.PQSL_TRCSESSION1_NUMERRORS, 5, 4, 0);

    IMDB.set_FldCode(IMDBDef1.PQRY_TRCSESSION1, IMDBDef1.PQSL_TRCSESSION1_DETTAGLI, "DETTAGLI");
    IMDB.SetFldParams(IMDBDef1.PQRY_TRCSESSION1, IMDBDef1.PQSL_TRCSESSION1_DETTAGLI, 5, 8, 0);

    IMDB.TblAddNew(IMDBDef1.PQRY_TRCSESSION1, 0);
  }

  /// <summary>
  /// Query shape of the filter panel; its five fields repeat the parameters of TBL_FILTRO one for
  /// one, so a change to a field's parameters has to be made in TBL_FILTRO, here and in
  /// PQRY_FILTRO1_RS together.
  /// </summary>
  private static void Init_PQRY_FILTRO1(IMDBObj IMDB)
  {
    IMDB.set_TblNumField(IMDBDef1.PQRY_FILTRO1, 5);
    IMDB.set_TblCode(IMDBDef1.PQRY_FILTRO1, "PQRY_FILTRO1");

    IMDB.set_FldCode(IMDBDef1.PQRY_FILTRO1, IMDBDef1.PQSL_FILTRO1_USERNAMEFILT, "USERNAMEFILT");
    IMDB.SetFldParams(IMDBDef1.PQRY_FILTRO1, IMDBDef1.PQSL_FILTRO1_USERNAMEFILT, 5, 40, 0);

    IMDB.set_FldCode(IMDBDef1.PQRY_FILTRO1, IMDBDef1.PQSL_FILTRO1_DATEFROMFILT, "DATEFROMFILT");
    IMDB.SetFldParams(IMDBDef1.PQRY_FILTRO1, IMDBDef1.PQSL_FILTRO1_DATEFROMFILT, 6, 10, 0);

    IMDB.set_FldCode(IMDBDef1.PQRY_FILTRO1, IMDBDef1.PQSL_FILTRO1_DATETOFILTRO, "DATETOFILTRO");
    IMDB.SetFldParams(IMDBDef1.PQRY_FILTRO1, IMDBDef1.PQSL_FILTRO1_DATETOFILTRO, 6, 10, 0);

    IMDB.set_FldCode(IMDBDef1.PQRY_FILTRO1, IMDBDef1.PQSL_FILTRO1_ERRORSFILTRO, "ERRORSFILTRO");
    IMDB.SetFldParams(IMDBDef1.PQRY_FILTRO1, IMDBDef1.PQSL_FILTRO1_ERRORSFILTRO, 1, 2, 0);

    IMDB.set_FldCode(IMDBDef1.PQRY_FILTRO1, IMDBDef1.PQSL_FILTRO1_STATUSFILTRO, "STATUSFILTRO");
    IMDB.SetFldParams(IMDBDef1.PQRY_FILTRO1, IMDBDef1.PQSL_FILTRO1_STATUSFILTRO, 1, 2, 0);

    IMDB.TblAddNew(IMDBDef1.PQRY_FILTRO1, 0);
  }

  /// <summary>
  /// Result-set table with the same fields as PQRY_FILTRO1, reusing the PQSL_FILTRO1 indices;
  /// ELENCOSESSIO_FILTRO1 fills it with rows linked to TBL_FILTRO, and SetQueryIMDB in
  /// PAN_FILTRI_InitQueries points the panel at it.
  /// </summary>
  private static void Init_PQRY_FILTRO1_RS(IMDBObj IMDB)
  {
    IMDB.set_TblNumField(IMDBDef1.PQRY_FILTRO1_RS, 5);
    IMDB.set_TblCode(IMDBDef1.PQRY_FILTRO1_RS, "PQRY_FILTRO1_RS");

    IMDB.set_FldCode(IMDBDef1.PQRY_FILTRO1_RS, IMDBDef1.PQSL_FILTRO1_USERNAMEFILT, "USERNAMEFILT");
    IMDB.SetFldParams(IMDBDef1.PQRY_FILTRO1_RS, IMDBDef1.PQSL_FILTRO1_USERNAMEFILT, 5, 40, 0);

    IMDB.set_FldCode(IMDBDef1.PQRY_FILTRO1_RS, IMDBDef1.PQSL_FILTRO1_DATEFROMFILT, "DATEFROMFILT");
    IMDB.SetFldParams(IMDBDef1.PQRY_FILTRO1_RS, IMDBDef1.PQSL_FILTRO1_DATEFROMFILT, 6, 10, 0);

    IMDB.set_FldCode(IMDBDef1.PQRY_FILTRO1_RS, IMDBDef1.PQSL_FILTRO1_DATETOFILTRO, "DATETOFILTRO");
    IMDB.SetFldParams(IMDBDef1.PQRY_FILTRO1_RS, IMDBDef1.PQSL_FILTRO1_DATETOFILTRO, 6, 10, 0);

    IMDB.set_FldCode(IMDBDef1.PQRY_FILTRO1_RS, IMDBDef1.PQSL_FILTRO1_ERRORSFILTRO, "ERRORSFILTRO");
    IMDB.SetFldParams(IMDBDef1.PQRY_FILTRO1_RS, IMDBDef1.PQSL_FILTRO1_ERRORSFILTRO, 1, 2, 0);

    IMDB.set_FldCode(IMDBDef1.PQRY_FILTRO1_RS, IMDBDef1.PQSL_FILTRO1_STATUSFILTRO, "STATUSFILTRO");
    IMDB.SetFldParams(IMDBDef1.PQRY_FILTRO1_RS, IMDBDef1.PQSL_FILTRO1_STATUSFILTRO, 1, 2, 0);
  }

  /// <summary>
  /// Query shape of the site panel: three fields with the same parameters as the matching
  /// TBL_DATISITO fields.
  /// </summary>
  private static void Init_PQRY_DATISITO1(IMDBObj IMDB)
  {
    IMDB.set_TblNumField(IMDBDef1.PQRY_DATISITO1, 3);
    IMDB.set_TblCode(IMDBDef1.PQRY_DATISITO1, "PQRY_DATISITO1");

    IMDB.set_FldCode(IMDBDef1.PQRY_DATISITO1, IMDBDef1.PQSL_DATISITO1_MEMOCCDASIRE, "MEMOCCDASIRE");
    IMDB.SetFldParams(IMDBDef1.PQRY_DATISITO1, IMDBDef1.PQSL_DATISITO1_MEMOCCDASIRE, 4, 12, 0);

    IMDB.set_FldCode(IMDBDef1.PQRY_DATISITO1, IMDBDef1.PQSL_DATISITO1_SPADISDASIRE, "SPADISDASIRE");
    IMDB.SetFldParams(IMDBDef1.PQRY_DATISITO1, IMDBDef1.PQSL_DATISITO1_SPADISDASIRE, 4, 12, 0);

    IMDB.set_FldCode(IMDBDef1.PQRY_DATISITO1, IMDBDef1.PQSL_DATISITO1_NUMEVEDASIRE, "NUMEVEDASIRE");
    IMDB.SetFldParams(IMDBDef1.PQRY_DATISITO1, IMDBDef1.PQSL_DATISITO1_NUMEVEDASIRE, 1, 4, 0);

    IMDB.TblAddNew(IMDBDef1.PQRY_DATISITO1, 0);
  }

  /// <summary>
  /// Result set for the site panel, left empty here and rebuilt by ELENCOSESSIO_DATISITO1 with rows
  /// linked to TBL_DATISITO.
  /// </summary>
  private static void Init_PQRY_DATISITO1_RS(IMDBObj IMDB)
  {
    IMDB.set_TblNumField(IMDBDef1.PQRY_DATISITO1_RS, 3);
    IMDB.set_TblCode(IMDBDef1.PQRY_DATISITO1_RS, "PQRY_DATISITO1_RS");

    IMDB.set_FldCode(IMDBDef1.PQRY_DATISITO1_RS, IMDBDef1.PQSL_DATISITO1_MEMOCCDASIRE, "MEMOCCDASIRE");
    IMDB.SetFldParams(IMDBDef1.PQRY_DATISITO1_RS, IMDBDef1.PQSL_DATISITO1_MEMOCCDASIRE, 4, 12, 0);

    IMDB.set_FldCode(IMDBDef1.PQRY_DATISITO1_RS, IMDBDef1.PQSL_DATISITO1_SPADISDASIRE, "SPADISDASIRE");
    IMDB.SetFldParams(IMDBDef1.PQRY_DATISITO1_RS, IMDBDef1.PQSL_DATISITO1_SPADISDASIRE, 4, 12, 0);

    IMDB.set_FldCode(IMDBDef1.PQRY_DATISITO1_RS, IMDBDef1.PQSL_DATISITO1_NUMEVEDASIRE, "NUMEVEDASIRE");
    IMDB.SetFldParams(IMDBDef1.PQRY_DATISITO1_RS, IMDBDef1.PQSL_DATISITO1_NUMEVEDASIRE, 1, 4, 0);
  }

  /// <summary>
  /// Builds a usable form by creating and linking its private IMDB through SetMainFrm; Init still
  /// has to run before the panels exist.
  /// </summary>
  public ElencoSessioni(MyWebEntryPoint w, IMDBObj imdb)
  {
    SetMainFrm(w, imdb);
  }

  /// <summary>
  /// Replaces IMDB with a new object sized like the entry point's IMDB, declares this form's tables
  /// on it, then sets the entry point's IMDB as its master. The base call comes last, so whatever
  /// it does with IMDB already finds the form's own tables; ImdbInit must precede SetMaster and
  /// both must precede the base call.
  /// </summary>
  public override void SetMainFrm(WebEntryPoint w, IMDBObj i)
  {
    IMDB = new IMDBObj();
    IMDB.set_DBSize(w.IwImdb.IMDB.DBSize());
    ImdbInit(IMDB);
    IMDB.SetMaster(w.IwImdb.IMDB);
    base.SetMainFrm(w, i);
  }

  /// <summary>
  /// Same steps as SetMainFrm for the sub-form path; the two methods should be kept identical when
  /// either changes.
  /// </summary>
  public override void SetSubMainFrm(WebEntryPoint w, IMDBObj i)
  {
    IMDB = new IMDBObj();
    IMDB.set_DBSize(w.IwImdb.IMDB.DBSize());
    ImdbInit(IMDB);
    IMDB.SetMaster(w.IwImdb.IMDB);
    base.SetSubMainFrm(w, i);
  }

  /// <summary>
  /// Leaves IMDB, MainFrm and TRACEMANAGER unset; SetMainFrm or SetSubMainFrm and then Init must
  /// run before the form is used.
  /// </summary>
  public ElencoSessioni()
  {
  }

  /// <summary>
  /// Builds the form: three frames each holding one panel, shared frame setup, roles and timers,
  /// and a first UpdateControls. Frame 1 holds PAN_SESSIONI; frames 2 and 3 are sub-frames drawn
  /// inside two fields of PAN_SESSIONI. InitializingQueries is forced on while the panels are
  /// configured and restored to the caller's value at the very end.
  /// </summary>
  public override void Init(WebEntryPoint w, bool flMulti, bool flSubForm)
  {
    // Must be set before the PAN_*_Init methods below, which read MainFrm.RTCObj,
    // MainFrm.VisualStyleList and MainFrm.GlbPanelFlags.
    MainFrm = (MyWebEntryPoint)w;
    base.Init(w, flMulti, flSubForm);
    FormIdx = MyGlb.FRM_ELENCOSESSIO;

    // A form opened as one of several instances registers itself with the entry point, passing
    // whether it is a sub-form.
    if (flMulti)
      MainFrm.AddMultipleForm(this, flSubForm);

    // The caller's value is kept in a local and written back as the last statement of Init, so a
    // nested Init leaves the outer setting as it found it.
    bool oldInitializingQueries = MainFrm.InitializingQueries;
    MainFrm.InitializingQueries = true;

    RTCGuid = "F5B21B63-020B-4B90-9B0E-441616867EB6";
    MainFrm.RTCObj.SelectForm(RTCGuid);

    // Resize modes and design size; on a smartphone both resize modes are changed to 3 further
    // down and the form is undocked.
    ResModeW = 1;
    ResModeH = 1;
    iVisualFlags = -2081;
    DesignWidth = 740;
    DesignHeight = 526;
    Caption = new com.obrivia.IDVariant("Elenco Sessioni");
    // Four slots, but only indices 1 to 3 are filled; every loop below starts at 1, so slot 0
    // stays null and is never read.
    Frames = new com.obrivia.ids.AFrame[4];

    MainFrm.RTCObj.ConfigureForm(this);

    // Frame 1 is the main frame with fixed height 500; its width and height also give OrgWidth and
    // OrgHeight near the end of Init.
    Frames[1] = new AFrame(1);
    Frames[1].Parent = this;
    Frames[1].Width = 740;
    Frames[1].Height = 500;
    Frames[1].FrHidden = true;
    Frames[1].Caption = "Sessioni";
    Frames[1].Parent = this;
    Frames[1].FixedHeight = 500;
    // The panel is created with frame index 1, matching the frame that receives it as Content on
    // the next line.
    PAN_SESSIONI = new com.obrivia.ids.IDPanel(w, this, 1, "PAN_SESSIONI");
    Frames[1].Content = PAN_SESSIONI;
    PAN_SESSIONI.ShowRowSelector = false;
    PAN_SESSIONI.set_VisualFlag(8192, true);
    PAN_SESSIONI.VS = MainFrm.VisualStyleList;
    PAN_SESSIONI.SetRect(-2, 0, 0, 0, 0, 732, 476, 0, 0);
    PAN_SESSIONI.SetRTCGuid(-1, 0, "96CFCD37-B37F-42BF-BB5B-F1260D20A10C");
    PAN_SESSIONI.SetRect(-1, 0, 0, 20, 120, 692, 188, 3, 3);
    PAN_SESSIONI.set_VisualStyle(-1, 0, 1);
    PAN_SESSIONI.SetHeaderSize(-1, 0, 0, 40);
    PAN_SESSIONI.SetFlags(-1, 0, MainFrm.GlbPanelFlags | 131072 | 524288 | 33554432 | 2 | 1, -1);
    PAN_SESSIONI.InitStatus = 1;
    // The three setup calls run in this order for every panel: Init sizes and names the fields,
    // InitFields positions and binds them, InitQueries attaches the IMDB query and sort, and only
    // then does the RTC object configure the panel.
    PAN_SESSIONI_Init();
    PAN_SESSIONI_InitFields();
    PAN_SESSIONI_InitQueries();
    MainFrm.RTCObj.ConfigurePanel(this, PAN_SESSIONI);

    Frames[2] = new AFrame(2);
    Frames[2].Parent = this;
    // SetSubFrame ties frame 2 to the ETICETICFILT field of PAN_SESSIONI, so the filter panel is
    // drawn inside the session panel at that field's place; the field itself carries an empty
    // header.
    PAN_SESSIONI.SetSubFrame(PFL_SESSIONI_ETICETICFILT, 2);
    Frames[2].SubFrame = true;
    Frames[2].FrHidden = true;
    Frames[2].Caption = "Filtri";
    Frames[2].Parent = this;
    PAN_FILTRI = new com.obrivia.ids.IDPanel(w, this, 2, "PAN_FILTRI");
    Frames[2].Content = PAN_FILTRI;
    // The filter panel is made not lockable and starts unlocked, keeping its fields editable;
    // committing them leads to PAN_FILTRI_AfterCommit, which reapplies the filters.
    PAN_FILTRI.Lockable = false;
    PAN_FILTRI.iLocked = false;
    PAN_FILTRI.set_VisualFlag(8192, true);
    PAN_FILTRI.VS = MainFrm.VisualStyleList;
    PAN_FILTRI.SetRTCGuid(-1, 0, "C4B3C75F-EF13-4155-B7A1-4947AD912847");
    PAN_FILTRI.SetRect(-1, 0, 0, 0, 0, 472, 156, 3, 3);
    PAN_FILTRI.set_VisualStyle(-1, 0, 1);
    PAN_FILTRI.SetHeaderSize(-1, 0, 0, 40);
    PAN_FILTRI.SetFlags(-1, 0, MainFrm.GlbPanelFlags | 131072 | 262144 | 1048576 | 2097152 | 33554432 | 2 | 1, -1);
    PAN_FILTRI.InitStatus = 2;
    PAN_FILTRI_Init();
    PAN_FILTRI_InitFields();
    PAN_FILTRI_InitQueries();
    MainFrm.RTCObj.ConfigurePanel(this, PAN_FILTRI);

    Frames[3] = new AFrame(3);
    Frames[3].Parent = this;
    // Frame 3 goes into the ETICSOTTPANN field, whose row counts set in PAN_SESSIONI_InitFields
    // size the area where the site panel is drawn.
    PAN_SESSIONI.SetSubFrame(PFL_SESSIONI_ETICSOTTPANN, 3);
    Frames[3].SubFrame = true;
    Frames[3].FrHidden = true;
    Frames[3].Caption = "Dati Sito";
    Frames[3].Parent = this;
    PAN_DATISITO = new com.obrivia.ids.IDPanel(w, this, 3, "PAN_DATISITO");
    Frames[3].Content = PAN_DATISITO;
    PAN_DATISITO.set_VisualFlag(8192, true);
    PAN_DATISITO.VS = MainFrm.VisualStyleList;
    PAN_DATISITO.SetRTCGuid(-1, 0, "9604F17F-996A-4ECF-BE4E-795220F90E36");
    PAN_DATISITO.SetRect(-1, 0, 0, 0, 0, 300, 56, 3, 3);
    PAN_DATISITO.set_VisualStyle(-1, 0, 1);
    PAN_DATISITO.SetHeaderSize(-1, 0, 0, 32);
    PAN_DATISITO.SetFlags(-1, 0, MainFrm.GlbPanelFlags | 131072 | 262144 | 1048576 | 2 | 1, -1);
    PAN_DATISITO.InitStatus = 2;
    PAN_DATISITO_Init();
    PAN_DATISITO_InitFields();
    PAN_DATISITO_InitQueries();
    MainFrm.RTCObj.ConfigurePanel(this, PAN_DATISITO);

    HelpFile = "";

    // Cleared here, before the shared frame setup, and then set back to the saved value at the end
    // of Init.
    MainFrm.InitializingQueries = false;

    // On a smartphone the form is undocked and both resize modes are set to 3, overriding the
    // values given earlier.
    if (MainFrm.IsSmartPhone())
    {
      DockType = 0;
      Docked = false;
      ResModeW = 3;
      ResModeH = 3;
    }

    // Frames initialization
    for (int i = 1; i < Frames.Length; i++)
    {
      // Each panel gets the entry point, this form as parent, a layout pass and the form's IMDB;
      // all three frames here hold IDPanels, so this branch runs for each of them.
      if (Frames[i].Content is com.obrivia.ids.IDPanel)
      {
        Frames[i].Content.MainFrm = w;
        Frames[i].Content.Parent = this;
        ((com.obrivia.ids.IDPanel)Frames[i].Content).CalcLayout();
        ((com.obrivia.ids.IDPanel)Frames[i].Content).SetDOIMDB(IMDB);
      }

      // No frame of this form holds an OBook, so this branch does nothing here.
      if (Frames[i].Content is com.obrivia.ids.OBook)
        Frames[i].Content.MainFrm = w;

      if (Frames[i].Content != null)
        Frames[i].Content.Collapsable = w.ParamsObj().UseCollapsableFrames;

      // The caption toolbar setting is only looked up when still at -1, so a value set earlier for
      // a frame is kept.
      if (Frames[i].Content != null && Frames[i].HasCaptionToolbar == -1)
        Frames[i].HasCaptionToolbar = MainFrm.CmdObj.HasCaptionToolbar(FormIdx, Frames[i].Index, Frames[i].Content.Code);
    }

    for (int i = 1; i < Frames.Length; i++)
    {
      if (Frames[i].Content is com.obrivia.ids.IDPanel)
      {
        // A separate pass after the first loop, so when the ETICETICFILT and ETICSOTTPANN fields
        // update their sub-frames, the panels of frames 2 and 3 are already laid out and bound.
        for (int j = 0; j < ((com.obrivia.ids.IDPanel)Frames[i].Content).UFields(); j++)
          ((com.obrivia.ids.IDPanel)Frames[i].Content).bFields(j).UpdateSubFrame();
      }
    }

    for (int i = 1; i < Frames.Length; i++)
    {
      // No frame holds an OTabView, so no tab is selected here.
      if (Frames[i].Content is com.obrivia.ids.OTabView)
        ((com.obrivia.ids.OTabView)Frames[i].Content).SelectTab(1, true);
    }

    // The original size is frame 1 plus padding; frames 2 and 3 live inside frame 1 and do not add
    // to it.
    OrgWidth = Frames[1].Width + GetPadding(false);
    OrgHeight = Frames[1].Height + GetPadding(true);

    FocusPriority = 0;
    ActiveElement = "";

    // Roles and timers are applied by form index; this form handles no timers itself, since
    // TimerTickCB is empty.
    MainFrm.RolObj.ApplyRoles(FormIdx, this);
    MainFrm.TimerObj.ActivateTimers(FormIdx, true);

    IntFormLoad();

    // Only a top-level form is resized to the screen, and when TruePopup is on only if OpenAs is
    // 0.
    if (!flSubForm)
      if (!MainFrm.ParamsObj().TruePopup || OpenAs == 0)
        Resize(w.ScreenW(), w.ScreenH());

    // JustLoaded makes the first UpdateControls rebuild both result-set tables although neither
    // source table has been modified yet.
    JustLoaded = true;
    UpdateControls();

    // Restores the caller's flag; see the note where it was saved.
    MainFrm.InitializingQueries = oldInitializingQueries;
  }

  /// <summary>
  /// No commands are handled by this form.
  /// </summary>
  public override void CmdClickCB(int CmdIdx)
  {
  }

  /// <summary>
  /// Timer ticks are ignored by this form.
  /// </summary>
  public override void TimerTickCB(int TimerIdx)
  {
  }

  /// <summary>
  /// Rebuilds each result-set table only when its source table changed (TblModified with argument
  /// 1) or the form was just loaded, then refreshes the three panels. An exception in any of these
  /// steps is logged and skips the remaining panel updates, but JustLoaded is still cleared and the
  /// caption and base update still run.
  /// </summary>
  public override void UpdateControls()
  {
    try
    {
      if (IMDB.TblModified(IMDBDef1.TBL_FILTRO, 1) || JustLoaded)
      {
        ELENCOSESSIO_FILTRO1();
      }
      if (IMDB.TblModified(IMDBDef1.TBL_DATISITO, 1) || JustLoaded)
      {
        ELENCOSESSIO_DATISITO1();
      }
      // Panels update
      PAN_SESSIONI.UpdatePanel(MainFrm);
      PAN_FILTRI.UpdatePanel(MainFrm);
      PAN_DATISITO.UpdatePanel(MainFrm);
    }
    catch (Exception e)
    {
      MainFrm.DTTObj.AddException("", "ElencoSessioni.UpdateControls", "Exception during UpdateControls", e);
    }

    // Cleared after the first pass so later calls rebuild a result set only when its source table
    // changes.
    JustLoaded = false;
    DOSetCaption();
    base.UpdateControls();
  }

  /// <summary>
  /// Passes the caller index and result to IntEndModal; if that handler sets Cancel and MainFrm
  /// exists, a message saying the form canceled further processing is logged against this form's
  /// RTC identifier.
  /// </summary>
  public override void EndModal(int CallerIdx, bool flRis)
  {
    com.obrivia.IDVariant Cancel = new com.obrivia.IDVariant();

    IntEndModal(new com.obrivia.IDVariant(CallerIdx), new com.obrivia.IDVariant(flRis), Cancel);
    if (Cancel.isTrue() && MainFrm != null)
      MainFrm.DTTObj.AddMsg(3, RTCGuid, 0x1A, "Form.EndModal", "Form " + Caption + " canceled further processing after EndModal event");
  }

  /// <summary>
  /// The form holds no book, so a lookup by code yields null for any code.
  /// </summary>
  public override CIDREObj SearchBook(string Code)
  {
    return null;
  }

  /// <summary>
  /// Type test used to recognise instances of this form.
  /// </summary>
  public static bool IsMyInstance(object obj)
  {
    return (obj is ElencoSessioni);
  }

  /// <summary>
  /// Returns the short or the namespace-qualified class name depending on FullName.
  /// </summary>
  public static string GetClassName(bool FullName)
  {
    if (!FullName)
      return typeof(ElencoSessioni).Name;
    else
      return typeof(ElencoSessioni).FullName;
  }

  /// <summary>
  /// Reloads the trace data each time the form becomes active, but only once ApriPer has created
  /// TRACEMANAGER; before that, activation does nothing. Any exception is reported through ErrObj.
  /// </summary>
  public override void Form_Activate()
  {

    try
    {
      if (TRACEMANAGER != null)
        BottoneRicarica();
    }
    catch (Exception e)
    {
      MainFrm.ErrObj.ProcError("ElencoSessioni", "Activate", e);
    }
  }

  /// <summary>
  /// Reached through AfterCommit when the filter panel commits; reruns FiltraSessioni so the list
  /// reflects the edited filter record. The row counters passed in are not used.
  /// </summary>
  private void PAN_FILTRI_AfterCommit(IDVariant RowsUpdated, IDVariant RowsInErrors)
  {

    try
    {
      FiltraSessioni();
    }
    catch (Exception e)
    {
      MainFrm.ErrObj.ProcError("ElencoSessioni", "FiltriAfterCommit", e);
    }
  }

  /// <summary>
  /// Colors the error-count cell with Glb.RGB(255, 0, 0, 100) for the session the panel is
  /// currently processing when its #Err property is above zero. Only the positive case sets a
  /// color; a session with zero errors gets no set_BackgroundColor call here.
  /// </summary>
  private void PAN_SESSIONI_DynamicProperties()
  {

    try
    {
      TrcSession CurrTrcSession = null;
      CurrTrcSession = (TrcSession)PAN_SESSIONI.pDocument();
      // The #Err property is read by name and converted with IDL.ToInteger; a null document skips
      // the comparison entirely.
      if (CurrTrcSession != null && IDL.ToInteger(CurrTrcSession.GetNamedPropertyValue("#Err")).compareTo(new IDVariant(0), true) > 0)
      {
        PAN_SESSIONI.set_BackgroundColor(PFL_SESSIONI_NUMERRORS, Glb.RGB(255, 0, 0, 100));
      }
    }
    catch (Exception e)
    {
      MainFrm.ErrObj.ProcError("ElencoSessioni", "SessioniOnDynamicProperties", e);
    }
  }

  /// <summary>
  /// Entry point other forms call to show the sessions of App; returns 0 on success and -1 after
  /// reporting an exception. TRACEMANAGER must exist before BottoneRicarica, and the filter record
  /// is reset and its start date set before the reload runs FiltraSessioni, so the steps must stay
  /// in this order.
  /// </summary>
  public int ApriPer(Application App)
  {

    try
    {
      TRACEMANAGER = new TrcManager(MainFrm, IMDB);
      TRACEMANAGER.setIDAPPLICATIO(App.getID());
      // Fills the |1 placeholder of the welcome header with the application name, using the
      // field's current text as the message pattern.
      PAN_SESSIONI.set_FieldText(PFL_SESSIONI_BENVENUTO, IDL.FormatMessage(new IDVariant(PAN_SESSIONI.FieldText(PFL_SESSIONI_BENVENUTO)), App.getNAME()).stringValue());
      APRIPER_FILTRODELETE();
      // After clearing every filter, the start date is set to IDL.Today(), so by default sessions
      // whose last UI time lies before today are hidden.
      IMDB.set_Value(IMDBDef1.TBL_FILTRO, IMDBDef1.FLD_FILTRO_DATEFROMFILT, 0, IDL.Today());
      // Attaches the manager's TraceSessions collection as the panel's data; the Hidden flags that
      // FiltraSessioni sets on these documents determine what the list shows.
      PAN_SESSIONI.SetQueryCollection(0, TRACEMANAGER.TraceSessions, true);
      BottoneRicarica();
      return 0;
    }
    catch (Exception e)
    {
      MainFrm.ErrObj.ProcError("ElencoSessioni", "ApriPer", e);
      return -1;
    }
  }

  /// <summary>
  /// Sets each of the five filter fields of row 0 to an empty IDVariant. FiltraSessioni skips the
  /// user name, date and status checks when IDL.IsNull holds for them, and an empty errors field is
  /// not -1, so no check applies.
  /// </summary>
  private void APRIPER_FILTRODELETE()
  {
    IMDB.set_Value(IMDBDef1.TBL_FILTRO, IMDBDef1.FLD_FILTRO_USERNAMEFILT, 0, new IDVariant());
    IMDB.set_Value(IMDBDef1.TBL_FILTRO, IMDBDef1.FLD_FILTRO_DATEFROMFILT, 0, new IDVariant());
    IMDB.set_Value(IMDBDef1.TBL_FILTRO, IMDBDef1.FLD_FILTRO_DATETOFILTRO, 0, new IDVariant());
    IMDB.set_Value(IMDBDef1.TBL_FILTRO, IMDBDef1.FLD_FILTRO_ERRORSFILTRO, 0, new IDVariant());
    IMDB.set_Value(IMDBDef1.TBL_FILTRO, IMDBDef1.FLD_FILTRO_STATUSFILTRO, 0, new IDVariant());
  }

  /// <summary>
  /// Opens the session-detail form through GetForm with this form as caller and passes it the
  /// current session of PAN_SESSIONI together with the shared TRACEMANAGER. Returns 0, or -1 after
  /// an exception is reported.
  /// </summary>
  private int DettagliSessione()
  {

    try
    {
      ((DettagliSessione)MainFrm.GetForm(MyGlb.FRM_DETTAGSESSIO, 0, true, this)).ApriPer((TrcSession)PAN_SESSIONI.pDocument(), TRACEMANAGER);
      return 0;
    }
    catch (Exception e)
    {
      MainFrm.ErrObj.ProcError("ElencoSessioni", "DettagliSessione", e);
      return -1;
    }
  }

  /// <summary>
  /// Unloads this form by its own FormIdx; returns 0, or -1 after an exception is reported.
  /// </summary>
  private int BottoneIndietro()
  {

    try
    {
      MainFrm.UnloadForm(FormIdx, false);

      return 0;
    }
    catch (Exception e)
    {
      MainFrm.ErrObj.ProcError("ElencoSessioni", "BottoneIndietro", e);
      return -1;
    }
  }

  /// <summary>
  /// Reloads the trace data of the current application and refreshes the site figures and the
  /// session list. Returns 0 also when the trace file cannot be read; -1 only after an exception.
  /// Called by ApriPer, Form_Activate and the Ricarica button.
  /// </summary>
  private int BottoneRicarica()
  {

    try
    {
      Application ApplicazioneTmp = null;

      // A temporary Application carrying only the ID is the search key for FindDoc; GetDirect
      // returns the document stored in ROOTSYSTEM.APPLICATIONS, which replaces the temporary
      // object and is passed to TRACEMANAGER.Update.
      ApplicazioneTmp = new Application(MainFrm, IMDB);
      ApplicazioneTmp.setID(TRACEMANAGER.getIDAPPLICATIO());
      ApplicazioneTmp = (Application)MainFrm.ROOTSYSTEM.APPLICATIONS.GetDirect(MainFrm.ROOTSYSTEM.APPLICATIONS.FindDoc(ApplicazioneTmp));

      TRACEMANAGER.Update(ApplicazioneTmp);

      // When Load fails, an alert with the RTC message text is raised and the session-count label
      // is blanked; the site figures and the filters are left as they were.
      if (!TRACEMANAGER.Load())
      {
        MainFrm.AlertMessage = MainFrm.RTCObj.GetConst("7083E824-4606-40C2-A742-65BD5965C2D0", new IDVariant("Impossibile leggere il file trace.xml"));
        PAN_SESSIONI.set_FieldText(PFL_SESSIONI_ETICNUMESESS, "");
      }
      else
      {
        // Picks the largest unit whose threshold the value strictly exceeds and stores the value
        // divided down and rounded to two decimals. For 3,221,225,472 bytes the GB threshold of
        // 1024×1024×1024 is exceeded, giving 3,221,225,472 / 1024 / 1024 / 1024 = 3.00 with label
        // GB. Exactly 1,048,576 is not above the MB threshold and ends in KB as 1024.00.
        if (TRACEMANAGER.getAllocMem().compareTo(IDL.Mul(IDL.Mul(new IDVariant(1024), new IDVariant(1024)), new IDVariant(1024)), true) > 0)
        {
          IMDB.set_Value(IMDBDef1.TBL_DATISITO, IMDBDef1.FLD_DATISITO_MEMOCCDATSIT, 0, new IDVariant(IDL.Round(IDL.Div(IDL.Div(IDL.Div(IDL.ToFloat(TRACEMANAGER.getAllocMem()), new IDVariant(1024)), new IDVariant(1024)), new IDVariant(1024)), new IDVariant(2)), 4));
          PAN_DATISITO.set_FieldText(PFL_DATISITO_ETICBYTEMEMO, "GB");
        }
        else if (TRACEMANAGER.getAllocMem().compareTo(IDL.Mul(new IDVariant(1024), new IDVariant(1024)), true) > 0)
        {
          IMDB.set_Value(IMDBDef1.TBL_DATISITO, IMDBDef1.FLD_DATISITO_MEMOCCDATSIT, 0, new IDVariant(IDL.Round(IDL.Div(IDL.Div(IDL.ToFloat(TRACEMANAGER.getAllocMem()), new IDVariant(1024)), new IDVariant(1024)), new IDVariant(2)), 4));
          PAN_DATISITO.set_FieldText(PFL_DATISITO_ETICBYTEMEMO, "MB");
        }
        else if (TRACEMANAGER.getAllocMem().compareTo(new IDVariant(1024), true) > 0)
        {
          IMDB.set_Value(IMDBDef1.TBL_DATISITO, IMDBDef1.FLD_DATISITO_MEMOCCDATSIT, 0, new IDVariant(IDL.Round(IDL.Div(IDL.ToFloat(TRACEMANAGER.getAllocMem()), new IDVariant(1024)), new IDVariant(2)), 4));
          PAN_DATISITO.set_FieldText(PFL_DATISITO_ETICBYTEMEMO, "KB");
        }
        else if (TRACEMANAGER.getAllocMem().compareTo(new IDVariant(0), true) > 0)
        {
          // From 1 to 1024 bytes the value is stored unscaled with the label Byte; exactly 1024
          // lands here rather than in KB.
          IMDB.set_Value(IMDBDef1.TBL_DATISITO, IMDBDef1.FLD_DATISITO_MEMOCCDATSIT, 0, new IDVariant(TRACEMANAGER.getAllocMem(), 4));
          PAN_DATISITO.set_FieldText(PFL_DATISITO_ETICBYTEMEMO, "Byte");
        }
        else
        {
          // Zero or a negative value stores an empty value and clears the unit label.
          IMDB.set_Value(IMDBDef1.TBL_DATISITO, IMDBDef1.FLD_DATISITO_MEMOCCDATSIT, 0, new IDVariant());
          PAN_DATISITO.set_FieldText(PFL_DATISITO_ETICBYTEMEMO, "");
        }
        // -----------------------------
        if (TRACEMANAGER.getAvailDisk().compareTo(IDL.Mul(IDL.Mul(new IDVariant(1024), new IDVariant(1024)), new IDVariant(1024)), true) > 0)
        {
          // Same ladder as the memory one, applied to getAvailDisk and written to SPADISDATSIT and
          // the ETICBYTEDISC label; the two ladders have to be kept in step.
          IMDB.set_Value(IMDBDef1.TBL_DATISITO, IMDBDef1.FLD_DATISITO_SPADISDATSIT, 0, new IDVariant(IDL.Round(IDL.Div(IDL.Div(IDL.Div(IDL.ToFloat(TRACEMANAGER.getAvailDisk()), new IDVariant(1024)), new IDVariant(1024)), new IDVariant(1024)), new IDVariant(2)), 4));
          PAN_DATISITO.set_FieldText(PFL_DATISITO_ETICBYTEDISC, "GB");
        }
        else if (TRACEMANAGER.getAvailDisk().compareTo(IDL.Mul(new IDVariant(1024), new IDVariant(1024)), true) > 0)
        {
          // Example: 1,572,864 bytes exceeds 1024×1024 but not 1024³, so it is stored as 1,572,864
          // / 1024 / 1024 = 1.50 with label MB.
          IMDB.set_Value(IMDBDef1.TBL_DATISITO, IMDBDef1.FLD_DATISITO_SPADISDATSIT, 0, new IDVariant(IDL.Round(IDL.Div(IDL.Div(IDL.ToFloat(TRACEMANAGER.getAvailDisk()), new IDVariant(1024)), new IDVariant(1024)), new IDVariant(2)), 4));
          PAN_DATISITO.set_FieldText(PFL_DATISITO_ETICBYTEDISC, "MB");
        }
        else if (TRACEMANAGER.getAvailDisk().compareTo(new IDVariant(1024), true) > 0)
        {
          IMDB.set_Value(IMDBDef1.TBL_DATISITO, IMDBDef1.FLD_DATISITO_SPADISDATSIT, 0, new IDVariant(IDL.Round(IDL.Div(IDL.ToFloat(TRACEMANAGER.getAvailDisk()), new IDVariant(1024)), new IDVariant(2)), 4));
          PAN_DATISITO.set_FieldText(PFL_DATISITO_ETICBYTEDISC, "KB");
        }
        else if (TRACEMANAGER.getAvailDisk().compareTo(new IDVariant(0), true) > 0)
        {
          IMDB.set_Value(IMDBDef1.TBL_DATISITO, IMDBDef1.FLD_DATISITO_SPADISDATSIT, 0, new IDVariant(TRACEMANAGER.getAvailDisk(), 4));
          PAN_DATISITO.set_FieldText(PFL_DATISITO_ETICBYTEDISC, "Byte");
        }
        else
        {
          IMDB.set_Value(IMDBDef1.TBL_DATISITO, IMDBDef1.FLD_DATISITO_SPADISDATSIT, 0, new IDVariant());
          PAN_DATISITO.set_FieldText(PFL_DATISITO_ETICBYTEDISC, "");
        }
        // -----------------------------
        IMDB.set_Value(IMDBDef1.TBL_DATISITO, IMDBDef1.FLD_DATISITO_NUMEVEDATSIT, 0, new IDVariant(TRACEMANAGER.TraceEvents.Count()));
        // Sets flag value 2 on the Mostra button (mask 2) when the stored event count differs from
        // zero and clears it when it is zero.
        PAN_DATISITO.SetFlags(2, PFL_DATISITO_BOTTMOSTEVEN, IMDB.Value(IMDBDef1.TBL_DATISITO, IMDBDef1.FLD_DATISITO_NUMEVEDATSIT, 0).compareTo(new IDVariant(0), true) != 0 ? 2 : 0, 2);

        // -----------------------------
        FiltraSessioni();
      }

      return 0;
    }
    catch (Exception e)
    {
      MainFrm.ErrObj.ProcError("ElencoSessioni", "BottoneRicarica", e);
      return -1;
    }
  }

  /// <summary>
  /// Opens the event list form with this form as caller and hands it the shared TRACEMANAGER;
  /// returns 0, or -1 after an exception is reported.
  /// </summary>
  private int BottoneMostraEventi()
  {

    try
    {
      ((ElencoEventi)MainFrm.GetForm(MyGlb.FRM_ELENCOEVENTI, 0, true, this)).ApriPer(TRACEMANAGER);

      return 0;
    }
    catch (Exception e)
    {
      MainFrm.ErrObj.ProcError("ElencoSessioni", "BottoneMostraEventi", e);
      return -1;
    }
  }

  /// <summary>
  /// Applies the filter record to every session in TRACEMANAGER.TraceSessions by setting its Hidden
  /// flag, then counts the visible sessions per status and writes the totals into the ETICNUMESESS
  /// label. Each session is first unhidden, then the first failing check in a fixed order (user
  /// name, start date, end date, errors, status) hides it and the later checks are skipped. Returns
  /// 0, or -1 after an exception is reported.
  /// </summary>
  private int FiltraSessioni()
  {

    try
    {
      // Counters for status 0, 1 and 2 in that order; they fill |1, |2 and |3 of the message at
      // the end.
      IDVariant NumAvvi = new IDVariant(0, 1);
      IDVariant NumErro = new IDVariant(0, 1);
      IDVariant NumInEs = new IDVariant(0, 1);

      // ShowHidden is turned on so the loop also reaches sessions hidden by an earlier pass, which
      // can then be unhidden.
      TRACEMANAGER.TraceSessions.ShowHidden = true;
      System.Collections.IEnumerator multiSel = TRACEMANAGER.TraceSessions.GetLoopCollection().GetEnumerator();
      while (multiSel.MoveNext())
      {
        TrcSession Documentomulti = (TrcSession)multiSel.Current;
        Documentomulti.Hidden = false;
        // Both the user name and the filter are upper-cased before IDL.Find, so the match ignores
        // case; the session is hidden when Find yields 0.
        if (!IDL.IsNull(IMDB.Value(IMDBDef1.TBL_FILTRO, IMDBDef1.FLD_FILTRO_USERNAMEFILT, 0)) &&
            IDL.Find(IDL.Upper(Documentomulti.getUserName()), IDL.Upper(IMDB.Value(IMDBDef1.TBL_FILTRO, IMDBDef1.FLD_FILTRO_USERNAMEFILT, 0))).equals(new IDVariant(0), true))
        {
          Documentomulti.Hidden = true;
        }
        else if (!IDL.IsNull(IMDB.Value(IMDBDef1.TBL_FILTRO, IMDBDef1.FLD_FILTRO_DATEFROMFILT, 0)) &&
          Documentomulti.getLastUITime().compareTo(IMDB.Value(IMDBDef1.TBL_FILTRO, IMDBDef1.FLD_FILTRO_DATEFROMFILT, 0), true) < 0)
        {
          // Hidden when the last UI time lies before the start date; a session last active exactly
          // at the start date stays visible, since only a negative comparison hides.
          Documentomulti.Hidden = true;
        }
        else if (!IDL.IsNull(IMDB.Value(IMDBDef1.TBL_FILTRO, IMDBDef1.FLD_FILTRO_DATETOFILTRO, 0)) &&
          Documentomulti.getLastUITime().compareTo(IDL.Sub(IDL.Add(IMDB.Value(IMDBDef1.TBL_FILTRO, IMDBDef1.FLD_FILTRO_DATETOFILTRO, 0), new IDVariant(1)), IDL.Div(IDL.Div(IDL.ToFloat(new IDVariant(1)), new IDVariant(24)), new IDVariant(3600))), true) > 0)
        {
          // The end bound is the filter date plus 1 minus 1/24/3600, which is 1/86400 short of the
          // next day when dates count in days, so 23:59:59 of the end day. A session last active
          // at 23:59:59 that day stays visible; one active at midnight of the following day is
          // hidden.
          Documentomulti.Hidden = true;
        }
        else if (IMDB.Value(IMDBDef1.TBL_FILTRO, IMDBDef1.FLD_FILTRO_ERRORSFILTRO, 0).equals(new IDVariant(-1), true) &&
          new IDVariant(Documentomulti.TRACEERRORS.Count()).equals(new IDVariant(0), true))
        {
          // Only the value -1, listed as true in the filter's value list, restricts the list:
          // sessions with no TRACEERRORS are hidden. A value of 0 or an empty field shows sessions
          // with and without errors.
          Documentomulti.Hidden = true;
        }
        else if (!IDL.IsNull(IMDB.Value(IMDBDef1.TBL_FILTRO, IMDBDef1.FLD_FILTRO_STATUSFILTRO, 0)) &&
          Documentomulti.getStatus().compareTo(IMDB.Value(IMDBDef1.TBL_FILTRO, IMDBDef1.FLD_FILTRO_STATUSFILTRO, 0), true) != 0)
        {
          // A non-empty status filter keeps only sessions whose status compares equal to it.
          Documentomulti.Hidden = true;
        }

        // Conteggio sessioni per stato
        if (!Documentomulti.Hidden)
        {
          // Status values are compared with RTC constants whose defaults 0, 1 and 2 match the
          // Idle, Running and Dead entries of the status value list; a visible session with any
          // other status is counted nowhere.
          if (Documentomulti.getStatus().equals(MainFrm.RTCObj.GetConst("E98DC053-CB5F-45E7-8925-1C428F598C1C", new IDVariant(0)), true))
          {
            NumErro = IDL.Add(NumErro, new IDVariant(1));
          }
          else if (Documentomulti.getStatus().equals(MainFrm.RTCObj.GetConst("3BB2E146-C55A-4BD8-A709-005F84071999", new IDVariant(1)), true))
          {
            NumInEs = IDL.Add(NumInEs, new IDVariant(1));
          }
          else if (Documentomulti.getStatus().equals(MainFrm.RTCObj.GetConst("34779EF1-1887-4CD1-A94E-E3A3C2083DC6", new IDVariant(2)), true))
          {
            NumAvvi = IDL.Add(NumAvvi, new IDVariant(1));
          }
        }
      }
      // Turned off again once every session has its Hidden flag, so the panel bound to this
      // collection leaves the hidden sessions out.
      TRACEMANAGER.TraceSessions.ShowHidden = false;
      // The message text comes from an RTC constant with the given default; with 3 idle, 1 running
      // and 0 dead visible sessions the default reads Numero sessioni: <b>3 Idle, 1 Running, 0
      // Dead</b>.
      PAN_SESSIONI.set_FieldText(PFL_SESSIONI_ETICNUMESESS, IDL.FormatMessage(MainFrm.RTCObj.GetConst("CA12A3E4-ECD1-4D52-9B2C-19D93369F9E0", new IDVariant("Numero sessioni: <b>|1 Idle, |2 Running, |3 Dead</b>")), NumErro, NumInEs, NumAvvi).stringValue());
      return 0;
    }
    catch (Exception e)
    {
      MainFrm.ErrObj.ProcError("ElencoSessioni", "FiltraSessioni", e);
      return -1;
    }
  }

  /// <summary>
  /// Rebuilds PQRY_FILTRO1_RS from TBL_FILTRO: the result set is emptied, and for each source row
  /// one result row is added and linked to it row-wise and field by field, so edits in the filter
  /// panel reach TBL_FILTRO. With the single filter row the loop body runs once.
  /// </summary>
  private void ELENCOSESSIO_FILTRO1()
  {
    IMDB.TblTruncate(IMDBDef1.PQRY_FILTRO1_RS);
    IMDB.TblMoveFirst(IMDBDef1.TBL_FILTRO, 0);

    while (!IMDB.Eof(IMDBDef1.TBL_FILTRO, 0))
    {
      IMDB.TblAddNew(IMDBDef1.PQRY_FILTRO1_RS, 0);
      // TblLinkRow ties the new result row to the source row, and the five TblLinkField calls pair
      // positions 0 to 4 with user name, start date, end date, errors and status, the order in
      // which Init_PQRY_FILTRO1_RS declares them.
      IMDB.TblLinkRow(IMDBDef1.PQRY_FILTRO1_RS, 0, IMDBDef1.TBL_FILTRO, 0);
      IMDB.TblLinkField(IMDBDef1.PQRY_FILTRO1_RS, 0, 0, IMDBDef1.TBL_FILTRO, IMDBDef1.FLD_FILTRO_USERNAMEFILT, 0);
      IMDB.TblLinkField(IMDBDef1.PQRY_FILTRO1_RS, 1, 0, IMDBDef1.TBL_FILTRO, IMDBDef1.FLD_FILTRO_DATEFROMFILT, 0);
      IMDB.TblLinkField(IMDBDef1.PQRY_FILTRO1_RS, 2, 0, IMDBDef1.TBL_FILTRO, IMDBDef1.FLD_FILTRO_DATETOFILTRO, 0);
      IMDB.TblLinkField(IMDBDef1.PQRY_FILTRO1_RS, 3, 0, IMDBDef1.TBL_FILTRO, IMDBDef1.FLD_FILTRO_ERRORSFILTRO, 0);
      IMDB.TblLinkField(IMDBDef1.PQRY_FILTRO1_RS, 4, 0, IMDBDef1.TBL_FILTRO, IMDBDef1.FLD_FILTRO_STATUSFILTRO, 0);
      // On reaching the end, the source cursor is moved back to the first row before leaving the
      // loop, so TBL_FILTRO is left positioned on its first row; exiting through the while
      // condition alone would skip that rewind.
      IMDB.TblMoveNext(IMDBDef1.TBL_FILTRO, 0);
      if (IMDB.Eof(IMDBDef1.TBL_FILTRO, 0))
      {
        IMDB.TblMoveFirst(IMDBDef1.TBL_FILTRO, 0);
        break;
      }
    }

    // Leaves the result set on its first row for the panel.
    IMDB.TblMoveFirst(IMDBDef1.PQRY_FILTRO1_RS, 0);
  }

  /// <summary>
  /// Same rebuild for the site figures: PQRY_DATISITO1_RS is refilled with a row linked to
  /// TBL_DATISITO, so values written by BottoneRicarica appear in PAN_DATISITO at its next update.
  /// </summary>
  private void ELENCOSESSIO_DATISITO1()
  {
    IMDB.TblTruncate(IMDBDef1.PQRY_DATISITO1_RS);
    IMDB.TblMoveFirst(IMDBDef1.TBL_DATISITO, 0);

    while (!IMDB.Eof(IMDBDef1.TBL_DATISITO, 0))
    {
      IMDB.TblAddNew(IMDBDef1.PQRY_DATISITO1_RS, 0);
      IMDB.TblLinkRow(IMDBDef1.PQRY_DATISITO1_RS, 0, IMDBDef1.TBL_DATISITO, 0);
      // Positions 0 to 2 pair with memory, disk and event count, in the order
      // Init_PQRY_DATISITO1_RS declares them.
      IMDB.TblLinkField(IMDBDef1.PQRY_DATISITO1_RS, 0, 0, IMDBDef1.TBL_DATISITO, IMDBDef1.FLD_DATISITO_MEMOCCDATSIT, 0);
      IMDB.TblLinkField(IMDBDef1.PQRY_DATISITO1_RS, 1, 0, IMDBDef1.TBL_DATISITO, IMDBDef1.FLD_DATISITO_SPADISDATSIT, 0);
      IMDB.TblLinkField(IMDBDef1.PQRY_DATISITO1_RS, 2, 0, IMDBDef1.TBL_DATISITO, IMDBDef1.FLD_DATISITO_NUMEVEDATSIT, 0);
      IMDB.TblMoveNext(IMDBDef1.TBL_DATISITO, 0);
      if (IMDB.Eof(IMDBDef1.TBL_DATISITO, 0))
      {
        IMDB.TblMoveFirst(IMDBDef1.TBL_DATISITO, 0);
        break;
      }
    }

    IMDB.TblMoveFirst(IMDBDef1.PQRY_DATISITO1_RS, 0);
  }

  // Form Load
  private void IntFormLoad()
  {
  }

  // Form Unload
  public override void IntFormUnload(com.obrivia.IDVariant Cancel, com.obrivia.IDVariant Confirm)
  {
  }

  // Form Deactivate
  public override void Form_Deactivate(com.obrivia.IDVariant Cancel)
  {
  }

  // Endmodal on a form opened modal
  private void IntEndModal(com.obrivia.IDVariant LookupForm, com.obrivia.IDVariant Result, com.obrivia.IDVariant Cancel)
  {
  }

  // Master linking
  public override void OnChangeDocument(IDDocument OldDocument)
  {
  }

  // On Send Message
  public override void OnSendMessage(com.obrivia.IDVariant Message, WebForm Sender, com.obrivia.doc.IDDocument Doc, com.obrivia.IDVariant Par1, com.obrivia.IDVariant Par2, com.obrivia.IDVariant Par3, com.obrivia.IDVariant Par4)
  {
  }

  // Panel SESSIONI
  private void PAN_SESSIONI_OnPanelCommand(com.obrivia.IDVariant Command, com.obrivia.IDVariant Cancel, com.obrivia.IDVariant UserOperation)
  {
    // Every panel command from the session list is forwarded unchanged to the entry point's
    // handler together with its Cancel and UserOperation arguments.
    MainFrm.OnPanelCommand(PAN_SESSIONI, Command, Cancel, UserOperation);
  }

  /// <summary>
  /// Handles clicks on the three active fields of the session list: the Dettagli icon, the back
  /// button and the reload button. Before each action the panel and field index are stored in
  /// IdxPanelActived and IdxFieldActived, and after it Cancel is set to true. Other columns leave
  /// Cancel untouched.
  /// </summary>
  private void PAN_SESSIONI_CellActivated(com.obrivia.IDVariant ColIndex, com.obrivia.IDVariant Cancel)
  {
    if (ColIndex.intValue() == PFL_SESSIONI_DETTAGLI)
    {
      IdxPanelActived = PAN_SESSIONI.FrIndex;
      IdxFieldActived = ColIndex.intValue();
      // The detail form receives the document that PAN_SESSIONI.pDocument returns at the time of
      // the click.
      DettagliSessione();
      Cancel.set(IDVariant.TRUE);
    }
    if (ColIndex.intValue() == PFL_SESSIONI_BOTTONINDIET)
    {
      IdxPanelActived = PAN_SESSIONI.FrIndex;
      IdxFieldActived = ColIndex.intValue();
      BottoneIndietro();
      Cancel.set(IDVariant.TRUE);
    }
    if (ColIndex.intValue() == PFL_SESSIONI_BOTTONRICARI)
    {
      IdxPanelActived = PAN_SESSIONI.FrIndex;
      IdxFieldActived = ColIndex.intValue();
      BottoneRicarica();
      Cancel.set(IDVariant.TRUE);
    }
  }

  /// <summary>
  /// The session list has no validation: ValidateCell and ValidateRow reach these two empty
  /// handlers and leave Cancel untouched.
  /// </summary>
  private void PAN_SESSIONI_ValidateCell(com.obrivia.IDVariant ColIndex, com.obrivia.IDVariant CellModified, com.obrivia.IDVariant Cancel, com.obrivia.IDVariant FldWasModified, com.obrivia.IDVariant RowWasModified, com.obrivia.IDVariant IsInsert)
  {
  }

  private void PAN_SESSIONI_ValidateRow(com.obrivia.IDVariant Cancel)
  {
  }

  // Panel FILTRI:Panel.IMDB
  private void PAN_FILTRI_OnPanelCommand(com.obrivia.IDVariant Command, com.obrivia.IDVariant Cancel, com.obrivia.IDVariant UserOperation)
  {
    // Filter panel commands are forwarded unchanged to the entry point.
    MainFrm.OnPanelCommand(PAN_FILTRI, Command, Cancel, UserOperation);
  }

  /// <summary>
  /// Filter fields have no activation actions; their effect comes through AfterCommit instead.
  /// </summary>
  private void PAN_FILTRI_CellActivated(com.obrivia.IDVariant ColIndex, com.obrivia.IDVariant Cancel)
  {
  }

  private void PAN_FILTRI_ValidateCell(com.obrivia.IDVariant ColIndex, com.obrivia.IDVariant CellModified, com.obrivia.IDVariant Cancel, com.obrivia.IDVariant FldWasModified, com.obrivia.IDVariant RowWasModified, com.obrivia.IDVariant IsInsert)
  {
  }

  private void PAN_FILTRI_ValidateRow(com.obrivia.IDVariant Cancel)
  {
  }

  // Panel DATISITO:Panel.TBL_DATISITO
  private void PAN_DATISITO_OnPanelCommand(com.obrivia.IDVariant Command, com.obrivia.IDVariant Cancel, com.obrivia.IDVariant UserOperation)
  {
    // Site panel commands are forwarded unchanged to the entry point.
    MainFrm.OnPanelCommand(PAN_DATISITO, Command, Cancel, UserOperation);
  }

  /// <summary>
  /// Only the Mostra button reacts; it opens the event list for the same TRACEMANAGER and then sets
  /// Cancel. BottoneRicarica sets or clears this button's flag 2 according to the event count.
  /// </summary>
  private void PAN_DATISITO_CellActivated(com.obrivia.IDVariant ColIndex, com.obrivia.IDVariant Cancel)
  {
    if (ColIndex.intValue() == PFL_DATISITO_BOTTMOSTEVEN)
    {
      IdxPanelActived = PAN_DATISITO.FrIndex;
      IdxFieldActived = ColIndex.intValue();
      BottoneMostraEventi();
      Cancel.set(IDVariant.TRUE);
    }
  }

  private void PAN_DATISITO_ValidateCell(com.obrivia.IDVariant ColIndex, com.obrivia.IDVariant CellModified, com.obrivia.IDVariant Cancel, com.obrivia.IDVariant FldWasModified, com.obrivia.IDVariant RowWasModified, com.obrivia.IDVariant IsInsert)
  {
  }

  private void PAN_DATISITO_ValidateRow(com.obrivia.IDVariant Cancel)
  {
  }

  // Panel SESSIONI
  private void PAN_SESSIONI_Init()
  {
    // Allocates no groups and 13 field slots, one per PFL_SESSIONI constant 0 to 12; each field
    // then gets its RTC identifier, header, visual style and flags.
    PAN_SESSIONI.SetSize(0, 0);
    PAN_SESSIONI.SetSize(1, 0);
    PAN_SESSIONI.SetSize(2, 13);
    PAN_SESSIONI.SetRTCGuid(2, PFL_SESSIONI_ICONA, "4EF169D6-3CBA-4EA4-9EA4-0C6BDBE616E2");
    PAN_SESSIONI.set_Header(2, PFL_SESSIONI_ICONA, "");
    PAN_SESSIONI.set_VisualStyle(2, PFL_SESSIONI_ICONA, 24);
    PAN_SESSIONI.SetImage(2, PFL_SESSIONI_ICONA, 0, "foglia 48x48 immagine 60x60.gif", false);
    PAN_SESSIONI.SetFlags(2, PFL_SESSIONI_ICONA, 393219, -1);
    PAN_SESSIONI.SetRTCGuid(2, PFL_SESSIONI_BENVENUTO, "43B4ECF1-2337-48E6-B846-4218C876537D");
    // The |1 placeholder is replaced with the application name by ApriPer.
    PAN_SESSIONI.set_Header(2, PFL_SESSIONI_BENVENUTO, "Nella lista puoi vedere l'elenco delle sessioni attive per l'applicazione |1.\nClicca sulle icone della lista per vedere i dettagli della singola sessione.");
    PAN_SESSIONI.set_VisualStyle(2, PFL_SESSIONI_BENVENUTO, 24);
    PAN_SESSIONI.SetFlags(2, PFL_SESSIONI_BENVENUTO, 393219, -1);
    PAN_SESSIONI.SetRTCGuid(2, PFL_SESSIONI_ETICNUMESESS, "876D6D26-3741-4926-B041-F5068DE2C79E");
    // Initial label text only: FiltraSessioni replaces it with the real counts, and
    // BottoneRicarica blanks it when the trace file cannot be read.
    PAN_SESSIONI.set_Header(2, PFL_SESSIONI_ETICNUMESESS, "Numero sessioni: |1 Idle, |2 Running, |3 Dead");
    PAN_SESSIONI.set_VisualStyle(2, PFL_SESSIONI_ETICNUMESESS, 6);
    PAN_SESSIONI.SetFlags(2, PFL_SESSIONI_ETICNUMESESS, 131075, -1);
    PAN_SESSIONI.SetRTCGuid(2, PFL_SESSIONI_ETICETICFILT, "A16F44FD-BC1D-41B3-9AA6-17F4986A157B");
    // Empty header: this field only reserves the place where frame 2, the filter panel, is drawn.
    PAN_SESSIONI.set_Header(2, PFL_SESSIONI_ETICETICFILT, "");
    PAN_SESSIONI.set_VisualStyle(2, PFL_SESSIONI_ETICETICFILT, 6);
    PAN_SESSIONI.SetFlags(2, PFL_SESSIONI_ETICETICFILT, 131075, -1);
    PAN_SESSIONI.SetRTCGuid(2, PFL_SESSIONI_USERNAME1, "35D34B7B-1E78-4908-95BF-A7BF55F72838");
    PAN_SESSIONI.set_Header(2, PFL_SESSIONI_USERNAME1, "Nome utente");
    PAN_SESSIONI.set_ToolTip(2, PFL_SESSIONI_USERNAME1, "Nome dell'utente che sta utilizzando la sessione");
    PAN_SESSIONI.set_VisualStyle(2, PFL_SESSIONI_USERNAME1, 16);
    PAN_SESSIONI.SetFlags(2, PFL_SESSIONI_USERNAME1, 475139, -1);
    PAN_SESSIONI.SetRTCGuid(2, PFL_SESSIONI_STARTTIME, "61990634-BEB5-43DF-B048-F46118F10E59");
    PAN_SESSIONI.set_Header(2, PFL_SESSIONI_STARTTIME, "Data/ora avvio");
    PAN_SESSIONI.set_ToolTip(2, PFL_SESSIONI_STARTTIME, "Data/ora in cui è stata avviata la sessione");
    PAN_SESSIONI.set_VisualStyle(2, PFL_SESSIONI_STARTTIME, 16);
    PAN_SESSIONI.SetFlags(2, PFL_SESSIONI_STARTTIME, 475139, -1);
    PAN_SESSIONI.SetRTCGuid(2, PFL_SESSIONI_LASTUITIME, "20AA9459-49D4-46F4-B208-DAF4DD7788F0");
    PAN_SESSIONI.set_Header(2, PFL_SESSIONI_LASTUITIME, "Ultima attivazione");
    PAN_SESSIONI.set_ToolTip(2, PFL_SESSIONI_LASTUITIME, "Data/ora dell'ultima attività della sessione");
    PAN_SESSIONI.set_VisualStyle(2, PFL_SESSIONI_LASTUITIME, 16);
    PAN_SESSIONI.SetFlags(2, PFL_SESSIONI_LASTUITIME, 475139, -1);
    PAN_SESSIONI.SetRTCGuid(2, PFL_SESSIONI_STATUS1, "231B5901-C4A0-44CC-9025-9DDE73AEF29E");
    PAN_SESSIONI.set_Header(2, PFL_SESSIONI_STATUS1, "Stato");
    PAN_SESSIONI.set_ToolTip(2, PFL_SESSIONI_STATUS1, "Stato della sessione");
    PAN_SESSIONI.set_VisualStyle(2, PFL_SESSIONI_STATUS1, 16);
    PAN_SESSIONI.SetFlags(2, PFL_SESSIONI_STATUS1, 475139, -1);
    PAN_SESSIONI.SetRTCGuid(2, PFL_SESSIONI_NUMERRORS, "A618A403-7428-4048-9D61-3FF829CE929D");
    PAN_SESSIONI.set_Header(2, PFL_SESSIONI_NUMERRORS, "# Errori");
    PAN_SESSIONI.set_ToolTip(2, PFL_SESSIONI_NUMERRORS, "");
    PAN_SESSIONI.set_VisualStyle(2, PFL_SESSIONI_NUMERRORS, 16);
    PAN_SESSIONI.SetFlags(2, PFL_SESSIONI_NUMERRORS, 475139, -1);
    // The Dettagli column is the one PAN_SESSIONI_CellActivated reacts to.
    PAN_SESSIONI.SetRTCGuid(2, PFL_SESSIONI_DETTAGLI, "D359E98D-397A-4AC2-A2E6-68782C393D1F");
    PAN_SESSIONI.set_Header(2, PFL_SESSIONI_DETTAGLI, "Dettagli");
    PAN_SESSIONI.set_ToolTip(2, PFL_SESSIONI_DETTAGLI, "");
    PAN_SESSIONI.set_VisualStyle(2, PFL_SESSIONI_DETTAGLI, 26);
    PAN_SESSIONI.SetFlags(2, PFL_SESSIONI_DETTAGLI, 479234, -1);
    PAN_SESSIONI.SetRTCGuid(2, PFL_SESSIONI_BOTTONINDIET, "75C0655F-5BB2-4FFA-94EF-32D9C402E960");
    PAN_SESSIONI.set_Header(2, PFL_SESSIONI_BOTTONINDIET, "Torna indietro");
    PAN_SESSIONI.set_ToolTip(2, PFL_SESSIONI_BOTTONINDIET, "Premi questo tasto per tornare all'elenco delle applicazioni");
    PAN_SESSIONI.set_VisualStyle(2, PFL_SESSIONI_BOTTONINDIET, 17);
    // Back and reload buttons share the same image; their clicks are handled in
    // PAN_SESSIONI_CellActivated.
    PAN_SESSIONI.SetImage(2, PFL_SESSIONI_BOTTONINDIET, 0, "btn96_sm.gif", true);
    PAN_SESSIONI.SetFlags(2, PFL_SESSIONI_BOTTONINDIET, 16912387, -1);
    PAN_SESSIONI.SetRTCGuid(2, PFL_SESSIONI_BOTTONRICARI, "546490DC-7985-41D2-BD6E-974EBC9278F7");
    PAN_SESSIONI.set_Header(2, PFL_SESSIONI_BOTTONRICARI, "Ricarica");
    PAN_SESSIONI.set_ToolTip(2, PFL_SESSIONI_BOTTONRICARI, "Premi questo tasto per ricaricare i dati. Può essere necessario se i dati sono stati modificati da un'altra sessione");
    PAN_SESSIONI.set_VisualStyle(2, PFL_SESSIONI_BOTTONRICARI, 17);
    PAN_SESSIONI.SetImage(2, PFL_SESSIONI_BOTTONRICARI, 0, "btn96_sm.gif", true);
    PAN_SESSIONI.SetFlags(2, PFL_SESSIONI_BOTTONRICARI, 16912387, -1);
    // Reserves the place where frame 3, the site panel, is drawn.
    PAN_SESSIONI.SetRTCGuid(2, PFL_SESSIONI_ETICSOTTPANN, "CA384F4B-5F67-49E5-B293-B77DBB7CD3FF");
    PAN_SESSIONI.set_Header(2, PFL_SESSIONI_ETICSOTTPANN, "Sotto pannello");
    PAN_SESSIONI.set_VisualStyle(2, PFL_SESSIONI_ETICSOTTPANN, 6);
    PAN_SESSIONI.SetFlags(2, PFL_SESSIONI_ETICSOTTPANN, 131075, -1);
  }

  /// <summary>
  /// For every field sets geometry for two layouts, index 0 and index 1, through SetRect,
  /// SetHeaderSize and SetNumRow, then binds it with SetFieldPanel. Bound fields name a
  /// PQRY_TRCSESSION1 column with the parameters declared in Init_PQRY_TRCSESSION1; labels and
  /// buttons pass -1 and an empty column.
  /// </summary>
  private void PAN_SESSIONI_InitFields()
  {
    PAN_SESSIONI.SetRect(2, PFL_SESSIONI_ICONA, 0, 20, 20, 48, 56, 1, 1);
    PAN_SESSIONI.SetHeaderSize(2, PFL_SESSIONI_ICONA, 0, 0);
    PAN_SESSIONI.SetNumRow(2, PFL_SESSIONI_ICONA, 0, 3);
    PAN_SESSIONI.SetRect(2, PFL_SESSIONI_ICONA, 1, 24, 20, 48, 56, 1, 1);
    PAN_SESSIONI.SetHeaderSize(2, PFL_SESSIONI_ICONA, 1, 0);
    PAN_SESSIONI.SetNumRow(2, PFL_SESSIONI_ICONA, 1, 3);
    PAN_SESSIONI.SetFieldPage(PFL_SESSIONI_ICONA, -1, -1);
    PAN_SESSIONI.SetFieldPanel(PFL_SESSIONI_ICONA, -1, "", "ICONA", 0, 0, 0, -13997);

    PAN_SESSIONI.SetRect(2, PFL_SESSIONI_BENVENUTO, 0, 80, 20, 520, 56, 1, 1);
    PAN_SESSIONI.SetHeaderSize(2, PFL_SESSIONI_BENVENUTO, 0, 0);
    PAN_SESSIONI.SetNumRow(2, PFL_SESSIONI_BENVENUTO, 0, 3);
    PAN_SESSIONI.SetRect(2, PFL_SESSIONI_BENVENUTO, 1, 84, 24, 520, 52, 1, 1);
    PAN_SESSIONI.SetHeaderSize(2, PFL_SESSIONI_BENVENUTO, 1, 0);
    PAN_SESSIONI.SetNumRow(2, PFL_SESSIONI_BENVENUTO, 1, 3);
    PAN_SESSIONI.SetFieldPage(PFL_SESSIONI_BENVENUTO, -1, -1);
    PAN_SESSIONI.SetFieldPanel(PFL_SESSIONI_BENVENUTO, -1, "", "BENVENUTO", 0, 0, 0, -13997);

    PAN_SESSIONI.SetRect(2, PFL_SESSIONI_ETICNUMESESS, 0, 80, 56, 432, 24, 1, 1);
    PAN_SESSIONI.SetHeaderSize(2, PFL_SESSIONI_ETICNUMESESS, 0, 0);
    PAN_SESSIONI.SetNumRow(2, PFL_SESSIONI_ETICNUMESESS, 0, 1);
    PAN_SESSIONI.SetRect(2, PFL_SESSIONI_ETICNUMESESS, 1, 76, 60, 432, 24, 1, 1);
    PAN_SESSIONI.SetHeaderSize(2, PFL_SESSIONI_ETICNUMESESS, 1, 0);
    PAN_SESSIONI.SetNumRow(2, PFL_SESSIONI_ETICNUMESESS, 1, 1);
    PAN_SESSIONI.SetFieldPage(PFL_SESSIONI_ETICNUMESESS, -1, -1);
    PAN_SESSIONI.SetFieldPanel(PFL_SESSIONI_ETICNUMESESS, -1, "", "ETICNUMESESS", 0, 0, 0, -13997);

    PAN_SESSIONI.SetRect(2, PFL_SESSIONI_ETICETICFILT, 0, 20, 88, 712, 32, 1, 1);
    PAN_SESSIONI.SetHeaderSize(2, PFL_SESSIONI_ETICETICFILT, 0, 0);
    PAN_SESSIONI.SetNumRow(2, PFL_SESSIONI_ETICETICFILT, 0, 1);
    PAN_SESSIONI.SetRect(2, PFL_SESSIONI_ETICETICFILT, 1, 12, 72, 720, 44, 1, 1);
    PAN_SESSIONI.SetHeaderSize(2, PFL_SESSIONI_ETICETICFILT, 1, 0);
    PAN_SESSIONI.SetNumRow(2, PFL_SESSIONI_ETICETICFILT, 1, 2);
    PAN_SESSIONI.SetFieldPage(PFL_SESSIONI_ETICETICFILT, -1, -1);
    PAN_SESSIONI.SetFieldPanel(PFL_SESSIONI_ETICETICFILT, -1, "", "ETICETICFILT", 0, 0, 0, -13997);
    // The area holding the filter panel uses the B font modifier.
    PAN_SESSIONI.set_FontModifiers(PFL_SESSIONI_ETICETICFILT, "B");

    PAN_SESSIONI.SetRect(2, PFL_SESSIONI_USERNAME1, 0, 20, 164, 236, 24, 1, 2);
    PAN_SESSIONI.SetHeaderSize(2, PFL_SESSIONI_USERNAME1, 0, 128);
    PAN_SESSIONI.SetNumRow(2, PFL_SESSIONI_USERNAME1, 0, 1);
    PAN_SESSIONI.SetAbbrHeader(2, PFL_SESSIONI_USERNAME1, 0, "Nome utente");
    PAN_SESSIONI.SetRect(2, PFL_SESSIONI_USERNAME1, 1, 4, 52, 528, 72, 1, 1);
    PAN_SESSIONI.SetHeaderSize(2, PFL_SESSIONI_USERNAME1, 1, 128);
    PAN_SESSIONI.SetNumRow(2, PFL_SESSIONI_USERNAME1, 1, 3);
    PAN_SESSIONI.SetAbbrHeader(2, PFL_SESSIONI_USERNAME1, 1, "Nome utente");
    PAN_SESSIONI.SetFieldPage(PFL_SESSIONI_USERNAME1, -1, -1);

    // Column UserName with parameters 5, 255 and 0, the same as the UserName field of
    // PQRY_TRCSESSION1; the two declarations have to change together.
    PAN_SESSIONI.SetFieldPanel(PFL_SESSIONI_USERNAME1, PPQRY_TRCSESSION1, "UserName", "UserName", 5, 255, 0, -13997);

    PAN_SESSIONI.SetRect(2, PFL_SESSIONI_STARTTIME, 0, 256, 164, 128, 24, 1, 1);
    PAN_SESSIONI.SetHeaderSize(2, PFL_SESSIONI_STARTTIME, 0, 68);
    PAN_SESSIONI.SetNumRow(2, PFL_SESSIONI_STARTTIME, 0, 1);
    PAN_SESSIONI.SetAbbrHeader(2, PFL_SESSIONI_STARTTIME, 0, "Data/ora avvio");
    PAN_SESSIONI.SetRect(2, PFL_SESSIONI_STARTTIME, 1, 4, 4, 296, 24, 1, 1);
    PAN_SESSIONI.SetHeaderSize(2, PFL_SESSIONI_STARTTIME, 1, 128);
    PAN_SESSIONI.SetNumRow(2, PFL_SESSIONI_STARTTIME, 1, 1);
    PAN_SESSIONI.SetAbbrHeader(2, PFL_SESSIONI_STARTTIME, 1, "Data/ora avvio");
    PAN_SESSIONI.SetFieldPage(PFL_SESSIONI_STARTTIME, -1, -1);

    PAN_SESSIONI.SetFieldPanel(PFL_SESSIONI_STARTTIME, PPQRY_TRCSESSION1, "StartTime", "StartTime", 8, 19, 0, -13997);

    PAN_SESSIONI.SetRect(2, PFL_SESSIONI_LASTUITIME, 0, 384, 164, 128, 24, 1, 1);
    PAN_SESSIONI.SetHeaderSize(2, PFL_SESSIONI_LASTUITIME, 0, 80);
    PAN_SESSIONI.SetNumRow(2, PFL_SESSIONI_LASTUITIME, 0, 1);
    PAN_SESSIONI.SetAbbrHeader(2, PFL_SESSIONI_LASTUITIME, 0, "Ultima attivazione");
    PAN_SESSIONI.SetRect(2, PFL_SESSIONI_LASTUITIME, 1, 4, 28, 296, 24, 1, 1);
    PAN_SESSIONI.SetHeaderSize(2, PFL_SESSIONI_LASTUITIME, 1, 128);
    PAN_SESSIONI.SetNumRow(2, PFL_SESSIONI_LASTUITIME, 1, 1);
    PAN_SESSIONI.SetAbbrHeader(2, PFL_SESSIONI_LASTUITIME, 1, "Ultima attivazione");
    PAN_SESSIONI.SetFieldPage(PFL_SESSIONI_LASTUITIME, -1, -1);

    PAN_SESSIONI.SetFieldPanel(PFL_SESSIONI_LASTUITIME, PPQRY_TRCSESSION1, "LastUITime", "LastUITime", 8, 19, 0, -13997);

    PAN_SESSIONI.SetRect(2, PFL_SESSIONI_STATUS1, 0, 512, 164, 72, 24, 1, 1);
    PAN_SESSIONI.SetHeaderSize(2, PFL_SESSIONI_STATUS1, 0, 44);
    PAN_SESSIONI.SetNumRow(2, PFL_SESSIONI_STATUS1, 0, 1);
    PAN_SESSIONI.SetAbbrHeader(2, PFL_SESSIONI_STATUS1, 0, "Stato");
    PAN_SESSIONI.SetRect(2, PFL_SESSIONI_STATUS1, 1, 4, 76, 176, 24, 1, 1);
    PAN_SESSIONI.SetHeaderSize(2, PFL_SESSIONI_STATUS1, 1, 128);
    PAN_SESSIONI.SetNumRow(2, PFL_SESSIONI_STATUS1, 1, 1);
    PAN_SESSIONI.SetAbbrHeader(2, PFL_SESSIONI_STATUS1, 1, "Stato");
    PAN_SESSIONI.SetFieldPage(PFL_SESSIONI_STATUS1, -1, -1);

    PAN_SESSIONI.SetFieldPanel(PFL_SESSIONI_STATUS1, PPQRY_TRCSESSION1, "Status", "Status", 1, 4, 0, -13997);
    // When the RTC system supplies a value list under this identifier it is used; otherwise the
    // three fixed items map 0, 1 and 2 to Idle, Running and Dead. The status filter uses the same
    // identifier and the same fallback, and FiltraSessioni counts by these three values.
    if (!MainFrm.RTCObj.PanelValueList(PAN_SESSIONI, PFL_SESSIONI_STATUS1, "D1835ED6-617B-453F-9CFD-042C5280FDFC"))
    {
      PAN_SESSIONI.SetValueListItem(PFL_SESSIONI_STATUS1, new com.obrivia.IDVariant(0), "Idle", "La sessione non era attiva al momento della raccolta dati", "", -1);
      PAN_SESSIONI.SetValueListItem(PFL_SESSIONI_STATUS1, new com.obrivia.IDVariant(1), "Running", "La sessione era attiva al momento della raccolta dati e non ha risposto in tempo alla richiesta dati", "", -1);
      PAN_SESSIONI.SetValueListItem(PFL_SESSIONI_STATUS1, new com.obrivia.IDVariant(2), "Dead", "La sessione è stata terminata e non è più in uso", "", -1);
    }

    PAN_SESSIONI.SetRect(2, PFL_SESSIONI_NUMERRORS, 0, 584, 164, 64, 24, 1, 1);
    PAN_SESSIONI.SetHeaderSize(2, PFL_SESSIONI_NUMERRORS, 0, 76);
    PAN_SESSIONI.SetNumRow(2, PFL_SESSIONI_NUMERRORS, 0, 1);
    PAN_SESSIONI.SetAbbrHeader(2, PFL_SESSIONI_NUMERRORS, 0, "# Errori");
    PAN_SESSIONI.SetRect(2, PFL_SESSIONI_NUMERRORS, 1, 4, 256, 132, 24, 1, 1);
    PAN_SESSIONI.SetHeaderSize(2, PFL_SESSIONI_NUMERRORS, 1, 76);
    PAN_SESSIONI.SetNumRow(2, PFL_SESSIONI_NUMERRORS, 1, 1);
    PAN_SESSIONI.SetAbbrHeader(2, PFL_SESSIONI_NUMERRORS, 1, "# Errori");
    PAN_SESSIONI.SetFieldPage(PFL_SESSIONI_NUMERRORS, -1, -1);

    // Bound under the name #Err, the property PAN_SESSIONI_DynamicProperties reads to color this
    // cell.
    PAN_SESSIONI.SetFieldPanel(PFL_SESSIONI_NUMERRORS, PPQRY_TRCSESSION1, "#Err", "#Err", 5, 4, 0, -13997);

    PAN_SESSIONI.SetRect(2, PFL_SESSIONI_DETTAGLI, 0, 648, 164, 64, 24, 1, 1);
    PAN_SESSIONI.SetHeaderSize(2, PFL_SESSIONI_DETTAGLI, 0, 56);
    PAN_SESSIONI.SetNumRow(2, PFL_SESSIONI_DETTAGLI, 0, 1);
    PAN_SESSIONI.SetAbbrHeader(2, PFL_SESSIONI_DETTAGLI, 0, "Dettagli");
    PAN_SESSIONI.SetRect(2, PFL_SESSIONI_DETTAGLI, 1, 4, 200, 124, 24, 1, 1);
    PAN_SESSIONI.SetHeaderSize(2, PFL_SESSIONI_DETTAGLI, 1, 56);
    PAN_SESSIONI.SetNumRow(2, PFL_SESSIONI_DETTAGLI, 1, 1);
    PAN_SESSIONI.SetAbbrHeader(2, PFL_SESSIONI_DETTAGLI, 1, "Dettagli");
    PAN_SESSIONI.SetFieldPage(PFL_SESSIONI_DETTAGLI, -1, -1);

    PAN_SESSIONI.SetFieldPanel(PFL_SESSIONI_DETTAGLI, PPQRY_TRCSESSION1, "Dettagli", "Dettagli", 5, 8, 0, -13997);
    // Four text values with icons; clicking this column opens the detail form whatever value the
    // cell shows.
    if (!MainFrm.RTCObj.PanelValueList(PAN_SESSIONI, PFL_SESSIONI_DETTAGLI, "25831436-A420-488D-A66C-22E6FBFE7375"))
    {
      PAN_SESSIONI.SetValueListItem(PFL_SESSIONI_DETTAGLI, new com.obrivia.IDVariant("Dettagli"), "Dettagli", "", "search.gif", -1);
      PAN_SESSIONI.SetValueListItem(PFL_SESSIONI_DETTAGLI, new com.obrivia.IDVariant("Elimina"), "Elimina", "", "delete.gif", -1);
      PAN_SESSIONI.SetValueListItem(PFL_SESSIONI_DETTAGLI, new com.obrivia.IDVariant("Ripristina"), "Ripristina", "", "refresh.gif", -1);
      PAN_SESSIONI.SetValueListItem(PFL_SESSIONI_DETTAGLI, new com.obrivia.IDVariant("Configura RTC"), "Configura RTC", "", "rtc.gif", -1);
    }

    // The back and reload buttons sit at the bottom of the panel in layout 0 and at different
    // spots in layout 1.
    PAN_SESSIONI.SetRect(2, PFL_SESSIONI_BOTTONINDIET, 0, 20, 468, 96, 20, 1, 2);
    PAN_SESSIONI.SetHeaderSize(2, PFL_SESSIONI_BOTTONINDIET, 0, 0);
    PAN_SESSIONI.SetNumRow(2, PFL_SESSIONI_BOTTONINDIET, 0, 1);
    PAN_SESSIONI.SetRect(2, PFL_SESSIONI_BOTTONINDIET, 1, 16, 428, 104, 24, 1, 1);
    PAN_SESSIONI.SetHeaderSize(2, PFL_SESSIONI_BOTTONINDIET, 1, 0);
    PAN_SESSIONI.SetNumRow(2, PFL_SESSIONI_BOTTONINDIET, 1, 1);
    PAN_SESSIONI.SetFieldPage(PFL_SESSIONI_BOTTONINDIET, -1, -1);
    PAN_SESSIONI.SetFieldPanel(PFL_SESSIONI_BOTTONINDIET, -1, "", "BOTTONINDIET", 0, 0, 0, -13997);

    PAN_SESSIONI.SetRect(2, PFL_SESSIONI_BOTTONRICARI, 0, 136, 468, 96, 20, 1, 2);
    PAN_SESSIONI.SetHeaderSize(2, PFL_SESSIONI_BOTTONRICARI, 0, 0);
    PAN_SESSIONI.SetNumRow(2, PFL_SESSIONI_BOTTONRICARI, 0, 1);
    PAN_SESSIONI.SetRect(2, PFL_SESSIONI_BOTTONRICARI, 1, 24, 324, 96, 20, 1, 1);
    PAN_SESSIONI.SetHeaderSize(2, PFL_SESSIONI_BOTTONRICARI, 1, 0);
    PAN_SESSIONI.SetNumRow(2, PFL_SESSIONI_BOTTONRICARI, 1, 1);
    PAN_SESSIONI.SetFieldPage(PFL_SESSIONI_BOTTONRICARI, -1, -1);
    PAN_SESSIONI.SetFieldPanel(PFL_SESSIONI_BOTTONRICARI, -1, "", "BOTTONRICARI", 0, 0, 0, -13997);

    // Six rows in layout 0 and five in layout 1 size the area in which frame 3 is drawn.
    PAN_SESSIONI.SetRect(2, PFL_SESSIONI_ETICSOTTPANN, 0, 0, 336, 708, 116, 1, 1);
    PAN_SESSIONI.SetHeaderSize(2, PFL_SESSIONI_ETICSOTTPANN, 0, 0);
    PAN_SESSIONI.SetNumRow(2, PFL_SESSIONI_ETICSOTTPANN, 0, 6);
    PAN_SESSIONI.SetRect(2, PFL_SESSIONI_ETICSOTTPANN, 1, 16, 356, 444, 100, 1, 1);
    PAN_SESSIONI.SetHeaderSize(2, PFL_SESSIONI_ETICSOTTPANN, 1, 0);
    PAN_SESSIONI.SetNumRow(2, PFL_SESSIONI_ETICSOTTPANN, 1, 5);
    PAN_SESSIONI.SetFieldPage(PFL_SESSIONI_ETICSOTTPANN, -1, -1);
    PAN_SESSIONI.SetFieldPanel(PFL_SESSIONI_ETICSOTTPANN, -1, "", "ETICSOTTPANN", 0, 0, 0, -13997);
  }

  /// <summary>
  /// Binds the panel to PQRY_TRCSESSION1 with TrcSession as document class and sorts by last UI
  /// time; the rows themselves come from the collection ApriPer attaches with SetQueryCollection.
  /// When the panel status is 2, commands 2 and 4 run with iUseListQBE set to 0 and then restored,
  /// the same closing block as in the other two InitQueries methods.
  /// </summary>
  private void PAN_SESSIONI_InitQueries()
  {
    PAN_SESSIONI.SetSize(3, 1);
    PAN_SESSIONI.SetIMDB(IMDB, "PQRY_TRCSESSION1", true);
    PAN_SESSIONI.set_SetString(-1, "Trc Session");

    PAN_SESSIONI.SetDocumentClass(PPQRY_TRCSESSION1, "TrcSession");

    PAN_SESSIONI.AddDOSortCriteria(-4);

    // The sort is on the last UI time field, with the false argument passed as is.
    PAN_SESSIONI.AddToSortList(PFL_SESSIONI_LASTUITIME, false);
    if (PAN_SESSIONI.Status() == 2)
    {
      int old_iUseListQBE = PAN_SESSIONI.iUseListQBE;
      PAN_SESSIONI.iUseListQBE = 0;
      PAN_SESSIONI.PanelCommand(2);
      PAN_SESSIONI.PanelCommand(4);
      PAN_SESSIONI.iUseListQBE = old_iUseListQBE;
    }
  }

  // Panel FILTRI - Panel.IMDB
  private void PAN_FILTRI_Init()
  {
    // Eight field slots for PFL_FILTRI constants 0 to 7: five editable filters and three plain
    // labels, one of them with an empty header.
    PAN_FILTRI.SetSize(0, 0);
    PAN_FILTRI.SetSize(1, 0);
    PAN_FILTRI.SetSize(2, 8);
    PAN_FILTRI.SetRTCGuid(2, PFL_FILTRI_USERNAME, "C519D977-E141-42DF-9A42-D7950E5053A6");
    PAN_FILTRI.set_Header(2, PFL_FILTRI_USERNAME, "User Name");
    PAN_FILTRI.set_ToolTip(2, PFL_FILTRI_USERNAME, "Nome dell'utente di cui mostrare le sessioni");
    PAN_FILTRI.set_VisualStyle(2, PFL_FILTRI_USERNAME, 16);
    PAN_FILTRI.SetFlags(2, PFL_FILTRI_USERNAME, 35078147, -1);
    PAN_FILTRI.SetRTCGuid(2, PFL_FILTRI_ETICHETTFROM, "FA1885CF-F4A6-4F3B-8010-FA361BF8BD90");
    PAN_FILTRI.set_Header(2, PFL_FILTRI_ETICHETTFROM, "Da");
    PAN_FILTRI.set_VisualStyle(2, PFL_FILTRI_ETICHETTFROM, 9);
    PAN_FILTRI.SetFlags(2, PFL_FILTRI_ETICHETTFROM, 262147, -1);
    PAN_FILTRI.SetRTCGuid(2, PFL_FILTRI_DATEFROM, "DE126F2E-E789-4DD9-9B93-AB682FB91F3F");
    PAN_FILTRI.set_Header(2, PFL_FILTRI_DATEFROM, "Date From");
    PAN_FILTRI.set_ToolTip(2, PFL_FILTRI_DATEFROM, "");
    PAN_FILTRI.set_VisualStyle(2, PFL_FILTRI_DATEFROM, 16);
    PAN_FILTRI.SetFlags(2, PFL_FILTRI_DATEFROM, 35078147, -1);
    PAN_FILTRI.SetRTCGuid(2, PFL_FILTRI_ETICHETTATO, "BA7AA4B7-F40A-4DFE-9F1F-2DFAFC0ED94C");
    PAN_FILTRI.set_Header(2, PFL_FILTRI_ETICHETTATO, "A");
    PAN_FILTRI.set_VisualStyle(2, PFL_FILTRI_ETICHETTATO, 9);
    PAN_FILTRI.SetFlags(2, PFL_FILTRI_ETICHETTATO, 262147, -1);
    PAN_FILTRI.SetRTCGuid(2, PFL_FILTRI_DATETO, "A17874A0-719A-4DB6-AF36-2B83BDEB3606");
    PAN_FILTRI.set_Header(2, PFL_FILTRI_DATETO, "Date To");
    PAN_FILTRI.set_ToolTip(2, PFL_FILTRI_DATETO, "");
    PAN_FILTRI.set_VisualStyle(2, PFL_FILTRI_DATETO, 16);
    PAN_FILTRI.SetFlags(2, PFL_FILTRI_DATETO, 35078147, -1);
    PAN_FILTRI.SetRTCGuid(2, PFL_FILTRI_ERRORS, "FEA44B82-BA16-45D2-B799-D370C1EF0388");
    PAN_FILTRI.set_Header(2, PFL_FILTRI_ERRORS, "Errors");
    PAN_FILTRI.set_ToolTip(2, PFL_FILTRI_ERRORS, "Indica se mostrare solo le sessioni nelle quali si è manifestato almeno un errore o tutte le sessioni");
    PAN_FILTRI.set_VisualStyle(2, PFL_FILTRI_ERRORS, 11);
    PAN_FILTRI.SetFlags(2, PFL_FILTRI_ERRORS, 35078147, -1);
    PAN_FILTRI.SetRTCGuid(2, PFL_FILTRI_STATUS, "A63A9C77-5DF0-4E0C-A3BF-CCE30CAB13D8");
    PAN_FILTRI.set_Header(2, PFL_FILTRI_STATUS, "Status");
    PAN_FILTRI.set_ToolTip(2, PFL_FILTRI_STATUS, "Permette di specificare quali sessioni si desidera vedere");
    PAN_FILTRI.set_VisualStyle(2, PFL_FILTRI_STATUS, 16);
    PAN_FILTRI.SetFlags(2, PFL_FILTRI_STATUS, 35078147, -1);
    PAN_FILTRI.SetRTCGuid(2, PFL_FILTRI_ETICHETTAPPO, "07BB82B0-BD31-4A01-8EB6-3BC87AF6E7B2");
    PAN_FILTRI.set_Header(2, PFL_FILTRI_ETICHETTAPPO, "");
    PAN_FILTRI.set_VisualStyle(2, PFL_FILTRI_ETICHETTAPPO, 9);
    PAN_FILTRI.SetFlags(2, PFL_FILTRI_ETICHETTAPPO, 262147, -1);
  }

  private void PAN_FILTRI_InitFields()
  {
    // Same two-layout geometry as the session panel, then a binding of each editable field to its
    // A. column in PQRY_FILTRO1.
    PAN_FILTRI.SetRect(2, PFL_FILTRI_USERNAME, 0, 0, 44, 184, 24, 3, 1);
    PAN_FILTRI.SetHeaderSize(2, PFL_FILTRI_USERNAME, 0, 88);
    PAN_FILTRI.SetNumRow(2, PFL_FILTRI_USERNAME, 0, 1);
    PAN_FILTRI.SetAbbrHeader(2, PFL_FILTRI_USERNAME, 0, "User Name");
    PAN_FILTRI.SetRect(2, PFL_FILTRI_USERNAME, 1, 0, 0, 236, 24, 1, 1);
    PAN_FILTRI.SetHeaderSize(2, PFL_FILTRI_USERNAME, 1, 104);
    PAN_FILTRI.SetNumRow(2, PFL_FILTRI_USERNAME, 1, 1);
    PAN_FILTRI.SetAbbrHeader(2, PFL_FILTRI_USERNAME, 1, "User Name");
    PAN_FILTRI.SetFieldPage(PFL_FILTRI_USERNAME, -1, -1);

    // The watermark text shows inside the field while it is empty.
    PAN_FILTRI.SetFieldPanel(PFL_FILTRI_USERNAME, PPQRY_FILTRO1, "A.USERNAMEFILT", "USERNAMEFILT", 5, 40, 0, -13997);
    PAN_FILTRI.set_Watermark(PFL_FILTRI_USERNAME, "Filtra per: nome utente");

    PAN_FILTRI.SetRect(2, PFL_FILTRI_ETICHETTFROM, 0, 376, 20, 28, 16, 1, 1);
    PAN_FILTRI.SetHeaderSize(2, PFL_FILTRI_ETICHETTFROM, 0, 0);
    PAN_FILTRI.SetNumRow(2, PFL_FILTRI_ETICHETTFROM, 0, 1);
    PAN_FILTRI.SetRect(2, PFL_FILTRI_ETICHETTFROM, 1, 236, 0, 32, 24, 1, 1);
    PAN_FILTRI.SetHeaderSize(2, PFL_FILTRI_ETICHETTFROM, 1, 0);
    PAN_FILTRI.SetNumRow(2, PFL_FILTRI_ETICHETTFROM, 1, 1);
    PAN_FILTRI.SetFieldPage(PFL_FILTRI_ETICHETTFROM, -1, -1);
    PAN_FILTRI.SetFieldPanel(PFL_FILTRI_ETICHETTFROM, -1, "", "ETICHETTFROM", 0, 0, 0, -13997);
    PAN_FILTRI.set_Alignment(PFL_FILTRI_ETICHETTFROM, 4);

    PAN_FILTRI.SetRect(2, PFL_FILTRI_DATEFROM, 0, 0, 44, 80, 24, 1, 1);
    PAN_FILTRI.SetHeaderSize(2, PFL_FILTRI_DATEFROM, 0, 56);
    PAN_FILTRI.SetNumRow(2, PFL_FILTRI_DATEFROM, 0, 1);
    PAN_FILTRI.SetAbbrHeader(2, PFL_FILTRI_DATEFROM, 0, "Date From");
    PAN_FILTRI.SetRect(2, PFL_FILTRI_DATEFROM, 1, 268, 0, 96, 24, 1, 1);
    PAN_FILTRI.SetHeaderSize(2, PFL_FILTRI_DATEFROM, 1, 104);
    PAN_FILTRI.SetNumRow(2, PFL_FILTRI_DATEFROM, 1, 1);
    PAN_FILTRI.SetAbbrHeader(2, PFL_FILTRI_DATEFROM, 1, "Date From");
    PAN_FILTRI.SetFieldPage(PFL_FILTRI_DATEFROM, -1, -1);

    PAN_FILTRI.SetFieldPanel(PFL_FILTRI_DATEFROM, PPQRY_FILTRO1, "A.DATEFROMFILT", "DATEFROMFILT", 6, 10, 0, -13997);
    PAN_FILTRI.set_Watermark(PFL_FILTRI_DATEFROM, "Data iniziale");

    PAN_FILTRI.SetRect(2, PFL_FILTRI_ETICHETTATO, 0, 368, 12, 28, 16, 1, 1);
    PAN_FILTRI.SetHeaderSize(2, PFL_FILTRI_ETICHETTATO, 0, 0);
    PAN_FILTRI.SetNumRow(2, PFL_FILTRI_ETICHETTATO, 0, 1);
    PAN_FILTRI.SetRect(2, PFL_FILTRI_ETICHETTATO, 1, 364, 0, 32, 24, 1, 1);
    PAN_FILTRI.SetHeaderSize(2, PFL_FILTRI_ETICHETTATO, 1, 0);
    PAN_FILTRI.SetNumRow(2, PFL_FILTRI_ETICHETTATO, 1, 1);
    PAN_FILTRI.SetFieldPage(PFL_FILTRI_ETICHETTATO, -1, -1);
    PAN_FILTRI.SetFieldPanel(PFL_FILTRI_ETICHETTATO, -1, "", "ETICHETTATO", 0, 0, 0, -13997);
    PAN_FILTRI.set_Alignment(PFL_FILTRI_ETICHETTATO, 4);

    PAN_FILTRI.SetRect(2, PFL_FILTRI_DATETO, 0, 0, 44, 80, 24, 1, 1);
    PAN_FILTRI.SetHeaderSize(2, PFL_FILTRI_DATETO, 0, 48);
    PAN_FILTRI.SetNumRow(2, PFL_FILTRI_DATETO, 0, 1);
    PAN_FILTRI.SetAbbrHeader(2, PFL_FILTRI_DATETO, 0, "Date To");
    PAN_FILTRI.SetRect(2, PFL_FILTRI_DATETO, 1, 396, 0, 96, 24, 1, 1);
    PAN_FILTRI.SetHeaderSize(2, PFL_FILTRI_DATETO, 1, 104);
    PAN_FILTRI.SetNumRow(2, PFL_FILTRI_DATETO, 1, 1);
    PAN_FILTRI.SetAbbrHeader(2, PFL_FILTRI_DATETO, 1, "Date To");
    PAN_FILTRI.SetFieldPage(PFL_FILTRI_DATETO, -1, -1);

    // Together with the end-bound arithmetic in FiltraSessioni, a date entered here includes the
    // whole day up to one second before the next.
    PAN_FILTRI.SetFieldPanel(PFL_FILTRI_DATETO, PPQRY_FILTRO1, "A.DATETOFILTRO", "DATETOFILTRO", 6, 10, 0, -13997);
    PAN_FILTRI.set_Watermark(PFL_FILTRI_DATETO, "Data finale");

    PAN_FILTRI.SetRect(2, PFL_FILTRI_ERRORS, 0, 0, 44, 56, 24, 1, 1);
    PAN_FILTRI.SetHeaderSize(2, PFL_FILTRI_ERRORS, 0, 44);
    PAN_FILTRI.SetNumRow(2, PFL_FILTRI_ERRORS, 0, 1);
    PAN_FILTRI.SetAbbrHeader(2, PFL_FILTRI_ERRORS, 0, "Errors");
    PAN_FILTRI.SetRect(2, PFL_FILTRI_ERRORS, 1, 564, 0, 64, 24, 1, 1);
    PAN_FILTRI.SetHeaderSize(2, PFL_FILTRI_ERRORS, 1, 104);
    PAN_FILTRI.SetNumRow(2, PFL_FILTRI_ERRORS, 1, 1);
    PAN_FILTRI.SetAbbrHeader(2, PFL_FILTRI_ERRORS, 1, "Errors");
    PAN_FILTRI.SetFieldPage(PFL_FILTRI_ERRORS, -1, -1);

    PAN_FILTRI.SetFieldPanel(PFL_FILTRI_ERRORS, PPQRY_FILTRO1, "A.ERRORSFILTRO", "ERRORSFILTRO", 1, 2, 0, -13997);
    // -1 stands for true and 0 for false; FiltraSessioni only tests for -1.
    if (!MainFrm.RTCObj.PanelValueList(PAN_FILTRI, PFL_FILTRI_ERRORS, "78B75DA2-DBDF-11D4-900E-726096000000"))
    {
      PAN_FILTRI.SetValueListItem(PFL_FILTRI_ERRORS, new com.obrivia.IDVariant(-1), "true", "Condizione vera", "", -1);
      PAN_FILTRI.SetValueListItem(PFL_FILTRI_ERRORS, new com.obrivia.IDVariant(0), "false", "Condizione falsa", "", -1);
    }

    PAN_FILTRI.SetRect(2, PFL_FILTRI_STATUS, 0, 0, 44, 72, 24, 1, 1);
    PAN_FILTRI.SetHeaderSize(2, PFL_FILTRI_STATUS, 0, 40);
    PAN_FILTRI.SetNumRow(2, PFL_FILTRI_STATUS, 0, 1);
    PAN_FILTRI.SetAbbrHeader(2, PFL_FILTRI_STATUS, 0, "Status");
    PAN_FILTRI.SetRect(2, PFL_FILTRI_STATUS, 1, 492, 0, 72, 24, 1, 1);
    PAN_FILTRI.SetHeaderSize(2, PFL_FILTRI_STATUS, 1, 104);
    PAN_FILTRI.SetNumRow(2, PFL_FILTRI_STATUS, 1, 1);
    PAN_FILTRI.SetAbbrHeader(2, PFL_FILTRI_STATUS, 1, "Status");
    PAN_FILTRI.SetFieldPage(PFL_FILTRI_STATUS, -1, -1);

    PAN_FILTRI.SetFieldPanel(PFL_FILTRI_STATUS, PPQRY_FILTRO1, "A.STATUSFILTRO", "STATUSFILTRO", 1, 2, 0, -13997);
    // Same RTC identifier and fallback items as the status column of the session list, so filter
    // and column show matching texts.
    if (!MainFrm.RTCObj.PanelValueList(PAN_FILTRI, PFL_FILTRI_STATUS, "D1835ED6-617B-453F-9CFD-042C5280FDFC"))
    {
      PAN_FILTRI.SetValueListItem(PFL_FILTRI_STATUS, new com.obrivia.IDVariant(0), "Idle", "La sessione non era attiva al momento della raccolta dati", "", -1);
      PAN_FILTRI.SetValueListItem(PFL_FILTRI_STATUS, new com.obrivia.IDVariant(1), "Running", "La sessione era attiva al momento della raccolta dati e non ha risposto in tempo alla richiesta dati", "", -1);
      PAN_FILTRI.SetValueListItem(PFL_FILTRI_STATUS, new com.obrivia.IDVariant(2), "Dead", "La sessione è stata terminata e non è più in uso", "", -1);
    }
    PAN_FILTRI.set_Watermark(PFL_FILTRI_STATUS, "Stato");

    PAN_FILTRI.SetRect(2, PFL_FILTRI_ETICHETTAPPO, 0, 376, 20, 28, 16, 1, 1);
    PAN_FILTRI.SetHeaderSize(2, PFL_FILTRI_ETICHETTAPPO, 0, 0);
    PAN_FILTRI.SetNumRow(2, PFL_FILTRI_ETICHETTAPPO, 0, 1);
    PAN_FILTRI.SetRect(2, PFL_FILTRI_ETICHETTAPPO, 1, 628, 0, 64, 24, 1, 1);
    PAN_FILTRI.SetHeaderSize(2, PFL_FILTRI_ETICHETTAPPO, 1, 0);
    PAN_FILTRI.SetNumRow(2, PFL_FILTRI_ETICHETTAPPO, 1, 1);
    PAN_FILTRI.SetFieldPage(PFL_FILTRI_ETICHETTAPPO, -1, -1);
    PAN_FILTRI.SetFieldPanel(PFL_FILTRI_ETICHETTAPPO, -1, "", "ETICHETTAPPO", 0, 0, 0, -13997);
    PAN_FILTRI.set_Alignment(PFL_FILTRI_ETICHETTAPPO, 4);
  }

  /// <summary>
  /// Binds the panel to PQRY_FILTRO1, whose rows come from PQRY_FILTRO1_RS linked to TBL_FILTRO
  /// through SetQueryIMDB. SetFieldPrimaryIndex ties each editable field to its TBL_FILTRO column,
  /// and SetMasterTable names the table FILTRO.
  /// </summary>
  private void PAN_FILTRI_InitQueries()
  {
    PAN_FILTRI.SetSize(3, 1);
    PAN_FILTRI.SetIMDB(IMDB, "PQRY_FILTRO1", true);
    PAN_FILTRI.set_SetString(-1, "Filtro");

    PAN_FILTRI.SetQueryIMDB(PPQRY_FILTRO1, IMDBDef1.PQRY_FILTRO1_RS, IMDBDef1.TBL_FILTRO);
    // Marks the form as just loaded so the next UpdateControls fills the result set this panel
    // reads.
    JustLoaded = true;
    PAN_FILTRI.SetFieldPrimaryIndex(PFL_FILTRI_USERNAME, IMDBDef1.FLD_FILTRO_USERNAMEFILT);
    PAN_FILTRI.SetFieldPrimaryIndex(PFL_FILTRI_DATEFROM, IMDBDef1.FLD_FILTRO_DATEFROMFILT);
    PAN_FILTRI.SetFieldPrimaryIndex(PFL_FILTRI_DATETO, IMDBDef1.FLD_FILTRO_DATETOFILTRO);
    PAN_FILTRI.SetFieldPrimaryIndex(PFL_FILTRI_ERRORS, IMDBDef1.FLD_FILTRO_ERRORSFILTRO);
    PAN_FILTRI.SetFieldPrimaryIndex(PFL_FILTRI_STATUS, IMDBDef1.FLD_FILTRO_STATUSFILTRO);
    PAN_FILTRI.SetMasterTable(PPQRY_FILTRO1, "FILTRO");
    if (PAN_FILTRI.Status() == 2)
    {
      int old_iUseListQBE = PAN_FILTRI.iUseListQBE;
      PAN_FILTRI.iUseListQBE = 0;
      PAN_FILTRI.PanelCommand(2);
      PAN_FILTRI.PanelCommand(4);
      PAN_FILTRI.iUseListQBE = old_iUseListQBE;
    }
  }

  // Panel DATISITO - Panel.TBL_DATISITO
  private void PAN_DATISITO_Init()
  {
    // One group, Dati Server, framing the site figures, followed by six field slots for
    // PFL_DATISITO constants 0 to 5.
    PAN_DATISITO.SetSize(0, 0);
    PAN_DATISITO.SetSize(1, 1);
    PAN_DATISITO.SetRTCGuid(1, GRP_DATISITO_DATISERVER, "3B7CE4FD-8728-4744-8171-A8F97CFF7F65");
    PAN_DATISITO.set_Header(1, GRP_DATISITO_DATISERVER, "Dati Server");
    PAN_DATISITO.set_ToolTip(1, GRP_DATISITO_DATISERVER, "");
    PAN_DATISITO.set_VisualStyle(1, GRP_DATISITO_DATISERVER, 1);
    PAN_DATISITO.SetRect(1, GRP_DATISITO_DATISERVER, 0, 0, -9999, 120, 0, 0, 0);
    PAN_DATISITO.SetRect(1, GRP_DATISITO_DATISERVER, 1, 16, 20, 296, 88, 0, 0);
    PAN_DATISITO.SetHeaderSize(1, GRP_DATISITO_DATISERVER, 0, 61);
    PAN_DATISITO.SetHeaderSize(1, GRP_DATISITO_DATISERVER, 1, 17);
    PAN_DATISITO.SetHeaderPos(1, GRP_DATISITO_DATISERVER, 0, 3);
    PAN_DATISITO.SetHeaderPos(1, GRP_DATISITO_DATISERVER, 1, 3);
    PAN_DATISITO.SetFlags(1, GRP_DATISITO_DATISERVER, 3, -1);
    // Six slots: three values, the Mostra button and the two unit labels.
    PAN_DATISITO.SetSize(2, 6);
    PAN_DATISITO.SetRTCGuid(2, PFL_DATISITO_MEMOCCUPA, "DEE15DA7-176D-4C16-AD23-6422F927C898");
    PAN_DATISITO.set_Header(2, PFL_DATISITO_MEMOCCUPA, "Memoria Occupata");
    PAN_DATISITO.set_ToolTip(2, PFL_DATISITO_MEMOCCUPA, "");
    PAN_DATISITO.set_VisualStyle(2, PFL_DATISITO_MEMOCCUPA, 16);
    PAN_DATISITO.SetFlags(2, PFL_DATISITO_MEMOCCUPA, 475139, -1);
    PAN_DATISITO.SetRTCGuid(2, PFL_DATISITO_SPAZIODISCO, "915F2456-F9E3-4FAA-A665-D1AF94AF8A4A");
    PAN_DATISITO.set_Header(2, PFL_DATISITO_SPAZIODISCO, "Spazio Disco");
    PAN_DATISITO.set_ToolTip(2, PFL_DATISITO_SPAZIODISCO, "");
    PAN_DATISITO.set_VisualStyle(2, PFL_DATISITO_SPAZIODISCO, 16);
    PAN_DATISITO.SetFlags(2, PFL_DATISITO_SPAZIODISCO, 475139, -1);
    PAN_DATISITO.SetRTCGuid(2, PFL_DATISITO_NUMEROEVENTI, "3E5BA8CA-3FD9-4391-91A3-63B8F1EA4663");
    PAN_DATISITO.set_Header(2, PFL_DATISITO_NUMEROEVENTI, "Numero Eventi");
    PAN_DATISITO.set_ToolTip(2, PFL_DATISITO_NUMEROEVENTI, "");
    PAN_DATISITO.set_VisualStyle(2, PFL_DATISITO_NUMEROEVENTI, 16);
    PAN_DATISITO.SetFlags(2, PFL_DATISITO_NUMEROEVENTI, 475139, -1);
    PAN_DATISITO.SetRTCGuid(2, PFL_DATISITO_BOTTMOSTEVEN, "3C0D663C-E56C-48AE-931A-9D68ADECF8CF");
    PAN_DATISITO.set_Header(2, PFL_DATISITO_BOTTMOSTEVEN, "Mostra");
    PAN_DATISITO.set_ToolTip(2, PFL_DATISITO_BOTTMOSTEVEN, "Premi questo tasto per vedere il dettaglio degli eventi relativi all'applicazione che si sono presentati sul server");
    PAN_DATISITO.set_VisualStyle(2, PFL_DATISITO_BOTTMOSTEVEN, 17);
    PAN_DATISITO.SetImage(2, PFL_DATISITO_BOTTMOSTEVEN, 0, "btn96_sm.gif", true);
    PAN_DATISITO.SetFlags(2, PFL_DATISITO_BOTTMOSTEVEN, 17043459, -1);
    PAN_DATISITO.SetRTCGuid(2, PFL_DATISITO_ETICBYTEMEMO, "D6093E58-23C4-4CBE-BB1E-854830E29E0C");
    PAN_DATISITO.set_Header(2, PFL_DATISITO_ETICBYTEMEMO, "");
    PAN_DATISITO.set_VisualStyle(2, PFL_DATISITO_ETICBYTEMEMO, 6);
    PAN_DATISITO.SetFlags(2, PFL_DATISITO_ETICBYTEMEMO, 262147, -1);
    PAN_DATISITO.SetRTCGuid(2, PFL_DATISITO_ETICBYTEDISC, "DD7D7402-E116-42F2-9F64-3B97982F600A");
    PAN_DATISITO.set_Header(2, PFL_DATISITO_ETICBYTEDISC, "");
    PAN_DATISITO.set_VisualStyle(2, PFL_DATISITO_ETICBYTEDISC, 6);
    PAN_DATISITO.SetFlags(2, PFL_DATISITO_ETICBYTEDISC, 262147, -1);
  }

  /// <summary>
  /// The three value fields read MEMOCCDASIRE, SPADISDASIRE and NUMEVEDASIRE from PQRY_DATISITO1,
  /// which ELENCOSESSIO_DATISITO1 links to the MEMOCCDATSIT, SPADISDATSIT and NUMEVEDATSIT columns
  /// of TBL_DATISITO named in the first string.
  /// </summary>
  private void PAN_DATISITO_InitFields()
  {
    PAN_DATISITO.SetRect(2, PFL_DATISITO_MEMOCCUPA, 0, 0, 36, 120, 24, 1, 1);
    PAN_DATISITO.SetHeaderSize(2, PFL_DATISITO_MEMOCCUPA, 0, 120);
    PAN_DATISITO.SetNumRow(2, PFL_DATISITO_MEMOCCUPA, 0, 1);
    PAN_DATISITO.SetAbbrHeader(2, PFL_DATISITO_MEMOCCUPA, 0, "Memoria Occupata");
    PAN_DATISITO.SetRect(2, PFL_DATISITO_MEMOCCUPA, 1, 20, 24, 184, 24, 1, 1);
    PAN_DATISITO.SetHeaderSize(2, PFL_DATISITO_MEMOCCUPA, 1, 124);
    PAN_DATISITO.SetNumRow(2, PFL_DATISITO_MEMOCCUPA, 1, 1);
    PAN_DATISITO.SetAbbrHeader(2, PFL_DATISITO_MEMOCCUPA, 1, "Memoria Occupata");
    // The three value fields and the button pass 0 here, the same value as
    // GRP_DATISITO_DATISERVER, while the two unit labels pass -1.
    PAN_DATISITO.SetFieldPage(PFL_DATISITO_MEMOCCUPA, -1, 0);

    PAN_DATISITO.SetFieldPanel(PFL_DATISITO_MEMOCCUPA, PPQRY_DATISITO1, "A.MEMOCCDATSIT", "MEMOCCDASIRE", 4, 12, 0, -13997);

    PAN_DATISITO.SetRect(2, PFL_DATISITO_SPAZIODISCO, 0, 0, 36, 84, 24, 1, 1);
    PAN_DATISITO.SetHeaderSize(2, PFL_DATISITO_SPAZIODISCO, 0, 84);
    PAN_DATISITO.SetNumRow(2, PFL_DATISITO_SPAZIODISCO, 0, 1);
    PAN_DATISITO.SetAbbrHeader(2, PFL_DATISITO_SPAZIODISCO, 0, "Spazio Disco");
    PAN_DATISITO.SetRect(2, PFL_DATISITO_SPAZIODISCO, 1, 20, 52, 184, 24, 1, 1);
    PAN_DATISITO.SetHeaderSize(2, PFL_DATISITO_SPAZIODISCO, 1, 124);
    PAN_DATISITO.SetNumRow(2, PFL_DATISITO_SPAZIODISCO, 1, 1);
    PAN_DATISITO.SetAbbrHeader(2, PFL_DATISITO_SPAZIODISCO, 1, "Spazio Disco");
    PAN_DATISITO.SetFieldPage(PFL_DATISITO_SPAZIODISCO, -1, 0);

    PAN_DATISITO.SetFieldPanel(PFL_DATISITO_SPAZIODISCO, PPQRY_DATISITO1, "A.SPADISDATSIT", "SPADISDASIRE", 4, 12, 0, -13997);

    PAN_DATISITO.SetRect(2, PFL_DATISITO_NUMEROEVENTI, 0, 0, 36, 96, 24, 1, 1);
    PAN_DATISITO.SetHeaderSize(2, PFL_DATISITO_NUMEROEVENTI, 0, 96);
    PAN_DATISITO.SetNumRow(2, PFL_DATISITO_NUMEROEVENTI, 0, 1);
    PAN_DATISITO.SetAbbrHeader(2, PFL_DATISITO_NUMEROEVENTI, 0, "Numero Eventi");
    PAN_DATISITO.SetRect(2, PFL_DATISITO_NUMEROEVENTI, 1, 20, 80, 184, 24, 1, 1);
    PAN_DATISITO.SetHeaderSize(2, PFL_DATISITO_NUMEROEVENTI, 1, 124);
    PAN_DATISITO.SetNumRow(2, PFL_DATISITO_NUMEROEVENTI, 1, 1);
    PAN_DATISITO.SetAbbrHeader(2, PFL_DATISITO_NUMEROEVENTI, 1, "Numero Eventi");
    PAN_DATISITO.SetFieldPage(PFL_DATISITO_NUMEROEVENTI, -1, 0);

    PAN_DATISITO.SetFieldPanel(PFL_DATISITO_NUMEROEVENTI, PPQRY_DATISITO1, "A.NUMEVEDATSIT", "NUMEVEDASIRE", 1, 4, 0, -13997);

    PAN_DATISITO.SetRect(2, PFL_DATISITO_BOTTMOSTEVEN, 0, 136, 360, 96, 20, 1, 2);
    PAN_DATISITO.SetHeaderSize(2, PFL_DATISITO_BOTTMOSTEVEN, 0, 0);
    PAN_DATISITO.SetNumRow(2, PFL_DATISITO_BOTTMOSTEVEN, 0, 1);
    PAN_DATISITO.SetRect(2, PFL_DATISITO_BOTTMOSTEVEN, 1, 212, 84, 96, 20, 1, 1);
    PAN_DATISITO.SetHeaderSize(2, PFL_DATISITO_BOTTMOSTEVEN, 1, 0);
    PAN_DATISITO.SetNumRow(2, PFL_DATISITO_BOTTMOSTEVEN, 1, 1);
    PAN_DATISITO.SetFieldPage(PFL_DATISITO_BOTTMOSTEVEN, -1, 0);
    PAN_DATISITO.SetFieldPanel(PFL_DATISITO_BOTTMOSTEVEN, -1, "", "BOTTMOSTEVEN", 0, 0, 0, -13997);

    // The unit labels sit to the right of the memory and disk values in layout 1; BottoneRicarica
    // sets their text.
    PAN_DATISITO.SetRect(2, PFL_DATISITO_ETICBYTEMEMO, 0, 248, 20, 44, 20, 1, 1);
    PAN_DATISITO.SetHeaderSize(2, PFL_DATISITO_ETICBYTEMEMO, 0, 0);
    PAN_DATISITO.SetNumRow(2, PFL_DATISITO_ETICBYTEMEMO, 0, 1);
    PAN_DATISITO.SetRect(2, PFL_DATISITO_ETICBYTEMEMO, 1, 208, 25, 160, 24, 1, 1);
    PAN_DATISITO.SetHeaderSize(2, PFL_DATISITO_ETICBYTEMEMO, 1, 0);
    PAN_DATISITO.SetNumRow(2, PFL_DATISITO_ETICBYTEMEMO, 1, 1);
    PAN_DATISITO.SetFieldPage(PFL_DATISITO_ETICBYTEMEMO, -1, -1);
    PAN_DATISITO.SetFieldPanel(PFL_DATISITO_ETICBYTEMEMO, -1, "", "ETICBYTEMEMO", 0, 0, 0, -13997);

    PAN_DATISITO.SetRect(2, PFL_DATISITO_ETICBYTEDISC, 0, 256, 28, 44, 20, 1, 1);
    PAN_DATISITO.SetHeaderSize(2, PFL_DATISITO_ETICBYTEDISC, 0, 0);
    PAN_DATISITO.SetNumRow(2, PFL_DATISITO_ETICBYTEDISC, 0, 1);
    PAN_DATISITO.SetRect(2, PFL_DATISITO_ETICBYTEDISC, 1, 208, 53, 160, 24, 1, 1);
    PAN_DATISITO.SetHeaderSize(2, PFL_DATISITO_ETICBYTEDISC, 1, 0);
    PAN_DATISITO.SetNumRow(2, PFL_DATISITO_ETICBYTEDISC, 1, 1);
    PAN_DATISITO.SetFieldPage(PFL_DATISITO_ETICBYTEDISC, -1, -1);
    PAN_DATISITO.SetFieldPanel(PFL_DATISITO_ETICBYTEDISC, -1, "", "ETICBYTEDISC", 0, 0, 0, -13997);
  }

  /// <summary>
  /// Binds the panel to PQRY_DATISITO1 backed by PQRY_DATISITO1_RS and TBL_DATISITO, maps the three
  /// value fields to their table columns and names the master table DATISITO; JustLoaded again
  /// guarantees a first rebuild.
  /// </summary>
  private void PAN_DATISITO_InitQueries()
  {
    PAN_DATISITO.SetSize(3, 1);
    PAN_DATISITO.SetIMDB(IMDB, "PQRY_DATISITO1", true);
    PAN_DATISITO.set_SetString(-1, "Record");

    PAN_DATISITO.SetQueryIMDB(PPQRY_DATISITO1, IMDBDef1.PQRY_DATISITO1_RS, IMDBDef1.TBL_DATISITO);
    JustLoaded = true;
    PAN_DATISITO.SetFieldPrimaryIndex(PFL_DATISITO_MEMOCCUPA, IMDBDef1.FLD_DATISITO_MEMOCCDATSIT);
    PAN_DATISITO.SetFieldPrimaryIndex(PFL_DATISITO_SPAZIODISCO, IMDBDef1.FLD_DATISITO_SPADISDATSIT);
    PAN_DATISITO.SetFieldPrimaryIndex(PFL_DATISITO_NUMEROEVENTI, IMDBDef1.FLD_DATISITO_NUMEVEDATSIT);
    PAN_DATISITO.SetMasterTable(PPQRY_DATISITO1, "DATISITO");
    if (PAN_DATISITO.Status() == 2)
    {
      int old_iUseListQBE = PAN_DATISITO.iUseListQBE;
      PAN_DATISITO.iUseListQBE = 0;
      PAN_DATISITO.PanelCommand(2);
      PAN_DATISITO.PanelCommand(4);
      PAN_DATISITO.iUseListQBE = old_iUseListQBE;
    }
  }

  /// <summary>
  /// Routes by panel reference; all three target handlers are empty, so validation never cancels an
  /// edit on this form.
  /// </summary>
  public override void ValidateCell(IDPanel SrcObj, IDVariant ColIndex, IDVariant CellModified, IDVariant Cancel, IDVariant FldWasModified, IDVariant RowWasModified, IDVariant IsInsert)
  {
    if (SrcObj == PAN_SESSIONI)
    {
      PAN_SESSIONI_ValidateCell(ColIndex, CellModified, Cancel, FldWasModified, RowWasModified, IsInsert);
    }
    if (SrcObj == PAN_FILTRI)
    {
      PAN_FILTRI_ValidateCell(ColIndex, CellModified, Cancel, FldWasModified, RowWasModified, IsInsert);
    }
    if (SrcObj == PAN_DATISITO)
    {
      PAN_DATISITO_ValidateCell(ColIndex, CellModified, Cancel, FldWasModified, RowWasModified, IsInsert);
    }
  }

  /// <summary>
  /// Routes row validation by panel; the three handlers are empty, so Cancel is never set here.
  /// </summary>
  public override void ValidateRow(IDPanel SrcObj, IDVariant Cancel)
  {
    if (SrcObj == PAN_SESSIONI)
    {
      PAN_SESSIONI_ValidateRow(Cancel);
    }
    if (SrcObj == PAN_FILTRI)
    {
      PAN_FILTRI_ValidateRow(Cancel);
    }
    if (SrcObj == PAN_DATISITO)
    {
      PAN_DATISITO_ValidateRow(Cancel);
    }
  }

  /// <summary>
  /// Only the session list has dynamic properties; the other panels pass through without effect.
  /// </summary>
  public override void DynamicProperties(IDPanel SrcObj)
  {
    if (SrcObj == PAN_SESSIONI)
    {
      PAN_SESSIONI_DynamicProperties();
    }
  }

  /// <summary>
  /// Routes cell activation to the handler of the panel that raised it; each handler decides by
  /// column index.
  /// </summary>
  public override void CellActivated(IDPanel SrcObj, IDVariant ColIndex, IDVariant Cancel)
  {
    if (SrcObj == PAN_SESSIONI)
    {
      PAN_SESSIONI_CellActivated(ColIndex, Cancel);
    }
    if (SrcObj == PAN_FILTRI)
    {
      PAN_FILTRI_CellActivated(ColIndex, Cancel);
    }
    if (SrcObj == PAN_DATISITO)
    {
      PAN_DATISITO_CellActivated(ColIndex, Cancel);
    }
  }

  public override void OnChangePage(IDPanel SrcObj, IDVariant NewPage, IDVariant Cancel)
  {
  }

  public override void OnChangeLayout(IDPanel SrcObj, IDVariant NewLayout, IDVariant Cancel)
  {
  }

  /// <summary>
  /// Moving to another session row triggers nothing here; the detail form reads the current row
  /// only when Dettagli is clicked.
  /// </summary>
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

  /// <summary>
  /// Routes panel commands by panel; each handler forwards to MainFrm.OnPanelCommand.
  /// </summary>
  public override void OnPanelCommand(IDPanel SrcObj, IDVariant Command, IDVariant Cancel, IDVariant UserOp)
  {
    if (SrcObj == PAN_SESSIONI)
    {
      PAN_SESSIONI_OnPanelCommand(Command, Cancel, UserOp);
    }
    if (SrcObj == PAN_FILTRI)
    {
      PAN_FILTRI_OnPanelCommand(Command, Cancel, UserOp);
    }
    if (SrcObj == PAN_DATISITO)
    {
      PAN_DATISITO_OnPanelCommand(Command, Cancel, UserOp);
    }
  }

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

  /// <summary>
  /// Nothing here cancels a commit of the filter record.
  /// </summary>
  public override void BeforeCommit(IDPanel SrcObj, IDVariant Cancel)
  {
  }

  /// <summary>
  /// Only the filter panel reacts to a commit, by reapplying the filters through
  /// PAN_FILTRI_AfterCommit.
  /// </summary>
  public override void AfterCommit(IDPanel SrcObj, IDVariant RowUpdated, IDVariant RowError)
  {
    if (SrcObj == PAN_FILTRI)
    {
      PAN_FILTRI_AfterCommit(RowUpdated, RowError);
    }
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
  /// The form contains only panels, so tab, tree, book and graph handlers from here on stay empty.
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

  /// <summary>
  /// No command sets are handled on this form.
  /// </summary>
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
  /// Mouse clicks on panels are not handled here; clicks on active fields arrive through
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
  /// Column reordering and resizing need no reaction from this form.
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
  /// The Dati Server group of PAN_DATISITO has no collapse or expand handling here.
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
  /// No lookup handling is needed, since no field of this form uses one.
  /// </summary>
  public override void OnGetLKE(IDPanel SrcObj, IDCachedRowSet RS, IDVariant ntry, IDVariant nullv, IDVariant bskip, IDVariant bcancel, IDVariant fldindex)
  {
  }

  public override void OnMouseOver(IDPanel SrcObj, IDVariant Field, IDVariant Row)
  {
  }

  /// <summary>
  /// Last of the empty overrides; field-list visibility changes are ignored.
  /// </summary>
  public override void OnFieldListVisibilityChanged(IDPanel SrcObj, IDVariant FieldIndex, IDVariant NewValue, IDVariant Final)
  {
  }
}
