/*
 * Shows one TBL_FRASI row in PAN_DETTAGTRADUZ, chosen by the IDFRACORTRPA value of
 * TBL_TRANSLPARAME. A subframe lists the TBL_UTILIZZFRASI rows whose IDFRASUTIRIS equals that
 * row's IDRISORSA, and edits are handed to the GestioneTraduzioni form. SetMainFrm or
 * SetSubMainFrm builds a private IMDBObj with seven query tables and sets the main database as its
 * master. Init then lays out both panels and binds them to the _RS tables. UpdateControls rebuilds
 * PQRY_GLOSSARIO2_RS before PQRY_UTILIZZFRAS2_RS, because the second filter reads the IDRISORSA of
 * PQRY_GLOSSARIO2. Both AfterUpdate handlers set the checkFrase tag to -1, and IntFormUnload then
 * regroups the shown row's TBL_UTILIZZFRASI rows by their TESTRAUTIRIS text.
 */
using System;
using System.Text;
using com.obrivia.ids;
using com.obrivia.doc;

namespace com.obrivia.components.RTCDesigner{
[Serializable]

public class DettaglioTraduzione:MyWebForm {
  
  /// <summary>
  /// Page indexes at level 0 of PAN_DETTAGTRADUZ. PAN_DETTAGTRADUZ_Init sizes that level to
  /// PAG_DETTAGTRADUZ_DETTAGLIATO+1 = 2 entries, so DETTAGLIATO must stay the highest page index.
  /// </summary>
  const int PAG_DETTAGTRADUZ_RAGGRUPPATO = 0;
  /// <summary>
  /// PAN_DETTAGTRADUZ_InitFields also passes these page numbers as literals: 0 for TRADUZIONE1 and
  /// 1 for ESPLOSIONE, which hosts the subframe.
  /// </summary>
  const int PAG_DETTAGTRADUZ_DETTAGLIATO = 1;
  /// <summary>
  /// Field indexes of PAN_DETTAGTRADUZ. PAN_DETTAGTRADUZ_Init sizes level 2 to
  /// PFL_DETTAGTRADUZ_ESPLOSIONE+1 = 7 slots, so ESPLOSIONE must stay the largest value. The
  /// InitFields calls use the literals 0 to 6 in this same order.
  /// </summary>
  const int PFL_DETTAGTRADUZ_TESTODATRADU = 0;
  const int PFL_DETTAGTRADUZ_ID = 1;
  /// <summary>
  /// SUCCESSIVA, PRECEDENTE and CHIUDI are the three button fields; PAN_DETTAGTRADUZ_CellActivated
  /// compares the clicked column with these values to pick Successiva, Precedente or Chiudi.
  /// </summary>
  const int PFL_DETTAGTRADUZ_SUCCESSIVA = 2;
  const int PFL_DETTAGTRADUZ_PRECEDENTE = 3;
  const int PFL_DETTAGTRADUZ_CHIUDI = 4;
  const int PFL_DETTAGTRADUZ_TRADUZIONE1 = 5;
  /// <summary>
  /// ESPLOSIONE is the field that Init passes to SetSubFrame, so frame 2 with PAN_UTILIZZFRASI is
  /// shown inside it.
  /// </summary>
  const int PFL_DETTAGTRADUZ_ESPLOSIONE = 6;
  /// <summary>
  /// Only query slot of PAN_DETTAGTRADUZ; PAN_DETTAGTRADUZ_InitQueries sizes level 3 to this value
  /// plus 1.
  /// </summary>
  const int PPQRY_GLOSSARIO2 = 0;
  /// <summary>
  /// Field indexes of PAN_UTILIZZFRASI. PAN_UTILIZZFRASI_Init sizes level 2 to
  /// PFL_UTILIZZFRASI_TESTOORIGINA+1 = 8, and the InitFields calls use the literals 0 to 7 in this
  /// order.
  /// </summary>
  const int PFL_UTILIZZFRASI_IDFRASI = 0;
  /// <summary>
  /// A click on the TIPOOGGETTO column is routed to ShowInTree by PAN_UTILIZZFRASI_CellActivated.
  /// </summary>
  const int PFL_UTILIZZFRASI_TIPOOGGETTO = 1;
  /// <summary>
  /// PROPRIETA is the one unbound column; PAN_UTILIZZFRASI_AfterFind fills its value and
  /// PAN_UTILIZZFRASI_DynamicProperties adjusts its displayed text.
  /// </summary>
  const int PFL_UTILIZZFRASI_PROPRIETA = 2;
  const int PFL_UTILIZZFRASI_TRADUZIONE = 3;
  const int PFL_UTILIZZFRASI_STRINGINDEX = 4;
  const int PFL_UTILIZZFRASI_OBJECTGUID = 5;
  const int PFL_UTILIZZFRASI_TRANSLATED = 6;
  const int PFL_UTILIZZFRASI_TESTOORIGINA = 7;
  /// <summary>
  /// Only query slot of PAN_UTILIZZFRASI, used the same way as PPQRY_GLOSSARIO2.
  /// </summary>
  const int PPQRY_UTILIZZFRAS2 = 0;
  /// <summary>
  /// Typed reference to the entry point, assigned by a cast at the start of Init; every handler
  /// dereferences it, so nothing here may run before Init.
  /// </summary>
  internal MyWebEntryPoint MainFrm;
  /// <summary>
  /// Created in Init as the content of frame 1.
  /// </summary>
  internal IDPanel PAN_DETTAGTRADUZ;
  /// <summary>
  /// Created in Init as the content of frame 2, the subframe hosted by the ESPLOSIONE field.
  /// </summary>
  internal IDPanel PAN_UTILIZZFRASI;

/// <summary>
/// Defines the seven query tables that the rest of the class reads and writes. SetMainFrm and
/// SetSubMainFrm call it on a fresh IMDBObj before SetMaster. It never touches TBL_FRASI,
/// TBL_UTILIZZFRASI or TBL_TRANSLPARAME, which are read but not defined in this class.
/// </summary>
public static 
        void ImdbInit( IMDBObj IMDB) {
// Each panel query comes in pairs. PQRY_GLOSSARIO2 and PQRY_UTILIZZFRAS2 hold the row whose values
// the handlers read, and the _RS twins receive the filtered result rows that SetQueryIMDB binds to
// the panels.
Init_PQRY_GLOSSARIO2(IMDB);
Init_PQRY_GLOSSARIO2_RS(IMDB);
Init_QRY_UTILIZZFRAS4(IMDB);
Init_QRY_RTCDESSEINVA(IMDB);
Init_PQRY_UTILIZZFRAS2(IMDB);
Init_PQRY_UTILIZZFRAS2_RS(IMDB);
Init_QRY_UTILIZZFRAS3(IMDB);
}


/// <summary>
/// Three fields: TESTDATRARIS, TESTTRADRISO and IDRISORSA.
/// </summary>
private static
        void Init_PQRY_GLOSSARIO2(IMDBObj IMDB) {
// The last argument, 3, equals the number of fields defined below; it must change together with
// any added or removed field.
IMDB.set_TblNumField(
 IMDBDef1.PQRY_GLOSSARIO2,1,3
);
IMDB.set_TblCode(
 IMDBDef1.PQRY_GLOSSARIO2,"PQRY_GLOSSARIO2"
);
IMDB.set_FldCode(
 IMDBDef1.PQRY_GLOSSARIO2,IMDBDef1.PQSL_GLOSSARIO2_TESTDATRARIS,"TESTDATRARIS"
);
// The parameters 9,2000,0 repeat the ones PAN_DETTAGTRADUZ_InitFields passes for the same
// TESTDATRARIS column, so both places must be kept in step.
IMDB.SetFldParams(
 IMDBDef1.PQRY_GLOSSARIO2,IMDBDef1.PQSL_GLOSSARIO2_TESTDATRARIS,9,2000,0
);
IMDB.set_FldCode(
 IMDBDef1.PQRY_GLOSSARIO2,IMDBDef1.PQSL_GLOSSARIO2_TESTTRADRISO,"TESTTRADRISO"
);
IMDB.SetFldParams(
 IMDBDef1.PQRY_GLOSSARIO2,IMDBDef1.PQSL_GLOSSARIO2_TESTTRADRISO,9,2000,0
);
IMDB.set_FldCode(
 IMDBDef1.PQRY_GLOSSARIO2,IMDBDef1.PQSL_GLOSSARIO2_IDRISORSA,"IDRISORSA"
);
// The parameters 1,100000,0 are shared by every ID field in this class, including QRY_RTCDESSEINVA
// and the IDFRASUTIRIS fields.
IMDB.SetFldParams(
 IMDBDef1.PQRY_GLOSSARIO2,IMDBDef1.PQSL_GLOSSARIO2_IDRISORSA,1,100000,0
);
// Gives PQRY_GLOSSARIO2 a row from the start, so the many IMDB.Value reads on it have a row to
// address; the _RS twin gets no such row here.
IMDB.TblAddNew(
 IMDBDef1.PQRY_GLOSSARIO2, 0                   );
}


/// <summary>
/// Same three field codes and parameters as PQRY_GLOSSARIO2. Its rows are created by
/// DETTAGTRADUZ_GLOSSARIO2, which links the literal field positions 0, 1 and 2 to TESTDATRARIS,
/// TESTTRADRISO and IDRISORSA of TBL_FRASI.
/// </summary>
private static
        void Init_PQRY_GLOSSARIO2_RS(IMDBObj IMDB) {
IMDB.set_TblNumField(
 IMDBDef1.PQRY_GLOSSARIO2_RS,1,3
);
IMDB.set_TblCode(
 IMDBDef1.PQRY_GLOSSARIO2_RS,"PQRY_GLOSSARIO2_RS"
);
IMDB.set_FldCode(
 IMDBDef1.PQRY_GLOSSARIO2_RS,IMDBDef1.PQSL_GLOSSARIO2_TESTDATRARIS,"TESTDATRARIS"
);
IMDB.SetFldParams(
 IMDBDef1.PQRY_GLOSSARIO2_RS,IMDBDef1.PQSL_GLOSSARIO2_TESTDATRARIS,9,2000,0
);
IMDB.set_FldCode(
 IMDBDef1.PQRY_GLOSSARIO2_RS,IMDBDef1.PQSL_GLOSSARIO2_TESTTRADRISO,"TESTTRADRISO"
);
IMDB.SetFldParams(
 IMDBDef1.PQRY_GLOSSARIO2_RS,IMDBDef1.PQSL_GLOSSARIO2_TESTTRADRISO,9,2000,0
);
IMDB.set_FldCode(
 IMDBDef1.PQRY_GLOSSARIO2_RS,IMDBDef1.PQSL_GLOSSARIO2_IDRISORSA,"IDRISORSA"
);
IMDB.SetFldParams(
 IMDBDef1.PQRY_GLOSSARIO2_RS,IMDBDef1.PQSL_GLOSSARIO2_IDRISORSA,1,100000,0
);
}


/// <summary>
/// Working table for IntFormUnload. UNLOAD_UTILIZZFRAS4 fills it with the IDFRASUTIRIS and
/// TESTRAUTIRIS of every TBL_UTILIZZFRASI row that points at the shown TBL_FRASI row, each field
/// linked to its source row.
/// </summary>
private static
        void Init_QRY_UTILIZZFRAS4(IMDBObj IMDB) {
// Two fields, matching the two TblLinkField positions (0 and 1) used in UNLOAD_UTILIZZFRAS4.
IMDB.set_TblNumField(
 IMDBDef1.QRY_UTILIZZFRAS4,1,2
);
IMDB.set_TblCode(
 IMDBDef1.QRY_UTILIZZFRAS4,"QRY_UTILIZZFRAS4"
);
IMDB.set_FldCode(
 IMDBDef1.QRY_UTILIZZFRAS4,IMDBDef1.QSL_UTILIZZFRAS4_IDFRASUTIRIS,"IDFRASUTIRIS"
);
IMDB.SetFldParams(
 IMDBDef1.QRY_UTILIZZFRAS4,IMDBDef1.QSL_UTILIZZFRAS4_IDFRASUTIRIS,1,100000,0
);
IMDB.set_FldCode(
 IMDBDef1.QRY_UTILIZZFRAS4,IMDBDef1.QSL_UTILIZZFRAS4_TESTRAUTIRIS,"TESTRAUTIRIS"
);
IMDB.SetFldParams(
 IMDBDef1.QRY_UTILIZZFRAS4,IMDBDef1.QSL_UTILIZZFRAS4_TESTRAUTIRIS,9,2000,0
);
}


/// <summary>
/// One ID field, filled by UNLOAD_RTCDESSEINVA with the IDRISORSA of TBL_FRASI rows that could
/// absorb a TBL_UTILIZZFRASI row during unload.
/// </summary>
private static
        void Init_QRY_RTCDESSEINVA(IMDBObj IMDB) {
IMDB.set_TblNumField(
 IMDBDef1.QRY_RTCDESSEINVA,0,1
);
IMDB.set_TblCode(
 IMDBDef1.QRY_RTCDESSEINVA,"QRY_RTCDESSEINVA"
);
IMDB.set_FldCode(
 IMDBDef1.QRY_RTCDESSEINVA,IMDBDef1.QSL_RTCDESSEINVA_IDRISORSA,"IDRISORSA"
);
IMDB.SetFldParams(
 IMDBDef1.QRY_RTCDESSEINVA,IMDBDef1.QSL_RTCDESSEINVA_IDRISORSA,1,100000,0
);
}


/// <summary>
/// Eight fields, declared in the same order as the positions 0 to 7 that DETTAGTRADUZ_UTILIZZFRAS2
/// fills. PROPRIETA is fifth, matching position 4, the one slot that gets a plain empty string
/// instead of a link.
/// </summary>
private static
        void Init_PQRY_UTILIZZFRAS2(IMDBObj IMDB) {
IMDB.set_TblNumField(
 IMDBDef1.PQRY_UTILIZZFRAS2,1,8
);
IMDB.set_TblCode(
 IMDBDef1.PQRY_UTILIZZFRAS2,"PQRY_UTILIZZFRAS2"
);
IMDB.set_FldCode(
 IMDBDef1.PQRY_UTILIZZFRAS2,IMDBDef1.PQSL_UTILIZZFRAS2_IDFRASUTIRIS,"IDFRASUTIRIS"
);
IMDB.SetFldParams(
 IMDBDef1.PQRY_UTILIZZFRAS2,IMDBDef1.PQSL_UTILIZZFRAS2_IDFRASUTIRIS,1,100000,0
);
IMDB.set_FldCode(
 IMDBDef1.PQRY_UTILIZZFRAS2,IMDBDef1.PQSL_UTILIZZFRAS2_RTC_Guid,"RTC_Guid"
);
IMDB.SetFldParams(
 IMDBDef1.PQRY_UTILIZZFRAS2,IMDBDef1.PQSL_UTILIZZFRAS2_RTC_Guid,5,36,0
);
IMDB.set_FldCode(
 IMDBDef1.PQRY_UTILIZZFRAS2,IMDBDef1.PQSL_UTILIZZFRAS2_OBJTYPUTIRIS,"OBJTYPUTIRIS"
);
IMDB.SetFldParams(
 IMDBDef1.PQRY_UTILIZZFRAS2,IMDBDef1.PQSL_UTILIZZFRAS2_OBJTYPUTIRIS,5,20,0
);
IMDB.set_FldCode(
 IMDBDef1.PQRY_UTILIZZFRAS2,IMDBDef1.PQSL_UTILIZZFRAS2_TESTRAUTIRIS,"TESTRAUTIRIS"
);
IMDB.SetFldParams(
 IMDBDef1.PQRY_UTILIZZFRAS2,IMDBDef1.PQSL_UTILIZZFRAS2_TESTRAUTIRIS,9,2000,0
);
// PROPRIETA has no counterpart in TBL_UTILIZZFRASI. The panel marks it unbound, and
// PAN_UTILIZZFRASI_AfterFind computes its value through GestioneTraduzioni.CampoTraducibile.
IMDB.set_FldCode(
 IMDBDef1.PQRY_UTILIZZFRAS2,IMDBDef1.PQSL_UTILIZZFRAS2_PROPRIETA,"PROPRIETA"
);
IMDB.SetFldParams(
 IMDBDef1.PQRY_UTILIZZFRAS2,IMDBDef1.PQSL_UTILIZZFRAS2_PROPRIETA,5,0,0
);
IMDB.set_FldCode(
 IMDBDef1.PQRY_UTILIZZFRAS2,IMDBDef1.PQSL_UTILIZZFRAS2_STRINDUTIRIS,"STRINDUTIRIS"
);
IMDB.SetFldParams(
 IMDBDef1.PQRY_UTILIZZFRAS2,IMDBDef1.PQSL_UTILIZZFRAS2_STRINDUTIRIS,1,1,0
);
IMDB.set_FldCode(
 IMDBDef1.PQRY_UTILIZZFRAS2,IMDBDef1.PQSL_UTILIZZFRAS2_TRANUTILRISO,"TRANUTILRISO"
);
// TRANUTILRISO uses parameters 1,2,0; its panel field has a value list with -1 shown as "true" and
// 0 as "false".
IMDB.SetFldParams(
 IMDBDef1.PQRY_UTILIZZFRAS2,IMDBDef1.PQSL_UTILIZZFRAS2_TRANUTILRISO,1,2,0
);
IMDB.set_FldCode(
 IMDBDef1.PQRY_UTILIZZFRAS2,IMDBDef1.PQSL_UTILIZZFRAS2_TESORIUTIRIS,"TESORIUTIRIS"
);
IMDB.SetFldParams(
 IMDBDef1.PQRY_UTILIZZFRAS2,IMDBDef1.PQSL_UTILIZZFRAS2_TESORIUTIRIS,9,2000,0
);
// As with PQRY_GLOSSARIO2, one row is added at start so the handlers' Value reads on
// PQRY_UTILIZZFRAS2 have a row to address.
IMDB.TblAddNew(
 IMDBDef1.PQRY_UTILIZZFRAS2, 0                   );
}


/// <summary>
/// Result table bound to PAN_UTILIZZFRASI, with the same eight fields. DETTAGTRADUZ_UTILIZZFRAS2
/// rebuilds and sorts it, and PAN_UTILIZZFRASI_AfterFind rewrites its PROPRIETA column row by row.
/// </summary>
private static
        void Init_PQRY_UTILIZZFRAS2_RS(IMDBObj IMDB) {
IMDB.set_TblNumField(
 IMDBDef1.PQRY_UTILIZZFRAS2_RS,1,8
);
IMDB.set_TblCode(
 IMDBDef1.PQRY_UTILIZZFRAS2_RS,"PQRY_UTILIZZFRAS2_RS"
);
IMDB.set_FldCode(
 IMDBDef1.PQRY_UTILIZZFRAS2_RS,IMDBDef1.PQSL_UTILIZZFRAS2_IDFRASUTIRIS,"IDFRASUTIRIS"
);
IMDB.SetFldParams(
 IMDBDef1.PQRY_UTILIZZFRAS2_RS,IMDBDef1.PQSL_UTILIZZFRAS2_IDFRASUTIRIS,1,100000,0
);
IMDB.set_FldCode(
 IMDBDef1.PQRY_UTILIZZFRAS2_RS,IMDBDef1.PQSL_UTILIZZFRAS2_RTC_Guid,"RTC_Guid"
);
IMDB.SetFldParams(
 IMDBDef1.PQRY_UTILIZZFRAS2_RS,IMDBDef1.PQSL_UTILIZZFRAS2_RTC_Guid,5,36,0
);
IMDB.set_FldCode(
 IMDBDef1.PQRY_UTILIZZFRAS2_RS,IMDBDef1.PQSL_UTILIZZFRAS2_OBJTYPUTIRIS,"OBJTYPUTIRIS"
);
IMDB.SetFldParams(
 IMDBDef1.PQRY_UTILIZZFRAS2_RS,IMDBDef1.PQSL_UTILIZZFRAS2_OBJTYPUTIRIS,5,20,0
);
IMDB.set_FldCode(
 IMDBDef1.PQRY_UTILIZZFRAS2_RS,IMDBDef1.PQSL_UTILIZZFRAS2_TESTRAUTIRIS,"TESTRAUTIRIS"
);
IMDB.SetFldParams(
 IMDBDef1.PQRY_UTILIZZFRAS2_RS,IMDBDef1.PQSL_UTILIZZFRAS2_TESTRAUTIRIS,9,2000,0
);
IMDB.set_FldCode(
 IMDBDef1.PQRY_UTILIZZFRAS2_RS,IMDBDef1.PQSL_UTILIZZFRAS2_PROPRIETA,"PROPRIETA"
);
IMDB.SetFldParams(
 IMDBDef1.PQRY_UTILIZZFRAS2_RS,IMDBDef1.PQSL_UTILIZZFRAS2_PROPRIETA,5,0,0
);
IMDB.set_FldCode(
 IMDBDef1.PQRY_UTILIZZFRAS2_RS,IMDBDef1.PQSL_UTILIZZFRAS2_STRINDUTIRIS,"STRINDUTIRIS"
);
IMDB.SetFldParams(
 IMDBDef1.PQRY_UTILIZZFRAS2_RS,IMDBDef1.PQSL_UTILIZZFRAS2_STRINDUTIRIS,1,1,0
);
IMDB.set_FldCode(
 IMDBDef1.PQRY_UTILIZZFRAS2_RS,IMDBDef1.PQSL_UTILIZZFRAS2_TRANUTILRISO,"TRANUTILRISO"
);
IMDB.SetFldParams(
 IMDBDef1.PQRY_UTILIZZFRAS2_RS,IMDBDef1.PQSL_UTILIZZFRAS2_TRANUTILRISO,1,2,0
);
IMDB.set_FldCode(
 IMDBDef1.PQRY_UTILIZZFRAS2_RS,IMDBDef1.PQSL_UTILIZZFRAS2_TESORIUTIRIS,"TESORIUTIRIS"
);
IMDB.SetFldParams(
 IMDBDef1.PQRY_UTILIZZFRAS2_RS,IMDBDef1.PQSL_UTILIZZFRAS2_TESORIUTIRIS,9,2000,0
);
}


/// <summary>
/// One field holding the TESTRAUTIRIS of every TBL_UTILIZZFRASI row of the shown ID.
/// PAN_UTILIZZFRASI_AfterUpdate walks it to test whether all these texts equal the edited one.
/// </summary>
private static
        void Init_QRY_UTILIZZFRAS3(IMDBObj IMDB) {
IMDB.set_TblNumField(
 IMDBDef1.QRY_UTILIZZFRAS3,0,1
);
IMDB.set_TblCode(
 IMDBDef1.QRY_UTILIZZFRAS3,"QRY_UTILIZZFRAS3"
);
IMDB.set_FldCode(
 IMDBDef1.QRY_UTILIZZFRAS3,IMDBDef1.QSL_UTILIZZFRAS3_TESTOTRADOTT,"TESTOTRADOTT"
);
IMDB.SetFldParams(
 IMDBDef1.QRY_UTILIZZFRAS3,IMDBDef1.QSL_UTILIZZFRAS3_TESTOTRADOTT,9,2000,0
);
}


/// <summary>
/// All setup of the private database happens in SetMainFrm; Init must still be called before the
/// form is used.
/// </summary>
public DettaglioTraduzione(MyWebEntryPoint w, IMDBObj imdb) {
SetMainFrm(w, imdb);
}


/// <summary>
/// Builds this form's own IMDBObj. It is sized like the entry point's database, given the tables
/// from ImdbInit, and only then attached to the main database with SetMaster. The i argument is
/// passed on to the base class and not used for IMDB.
/// </summary>
public override
        void SetMainFrm(WebEntryPoint w, IMDBObj i) {

        // A fresh database per call, so a second call discards the query tables of the first.
        IMDB = new IMDBObj();
        IMDB.set_DBSize(w.IwImdb.IMDB.DBSize());
        // Must run before SetMaster, and before Init's InitQueries calls, which bind the panels to
        // tables created here.
        ImdbInit(IMDB);
        IMDB.SetMaster(w.IwImdb.IMDB);
base.SetMainFrm(w,  i);
}


/// <summary>
/// Same database setup as SetMainFrm, for when the form is opened as a subform.
/// </summary>
public override
        void SetSubMainFrm(WebEntryPoint w, IMDBObj i) {

        IMDB = new IMDBObj();
        IMDB.set_DBSize(w.IwImdb.IMDB.DBSize());
        ImdbInit(IMDB);
        IMDB.SetMaster(w.IwImdb.IMDB);
base.SetSubMainFrm(w,  i);
}


/// <summary>
/// Leaves IMDB and MainFrm unset. Init uses both (SetIMDB, SetDOIMDB), so SetMainFrm or
/// SetSubMainFrm must run before Init on an instance built this way.
/// </summary>
public DettaglioTraduzione() {
        }


/// <summary>
/// Builds the whole form. It creates two frames and their panels, binds the panels to the query
/// tables, fixes up each frame, applies roles and timers, runs IntFormLoad, and finally calls
/// UpdateControls to fill both result tables.
/// </summary>
public override
        void Init(WebEntryPoint w, bool flMulti, bool flSubForm) {
// The cast throws InvalidCastException if w is not a MyWebEntryPoint; it comes first because every
// later step reads MainFrm.
MainFrm= (MyWebEntryPoint)w;
base.Init(w, flMulti, flSubForm);

      // FormIdx is later passed to ApplyRoles, ActivateTimers, HasCaptionToolbar and UnloadForm in
      // Chiudi, so it is set before any of them.
      FormIdx = MyGlb.FRM_DETTAGTRADUZ;
      if(flMulti) {
         MainFrm.AddMultipleForm(this,flSubForm);
      }


 // i is the frame index for the fix-up loops below.
 int i;
bool flQBESave;
// The caller's InitializingQueries flag is saved here and restored as the very last step, so
// nested form creation does not leave it altered.
flQBESave=MainFrm.InitializingQueries;
MainFrm.InitializingQueries=true;
    // Design-time values: a 552 x 352 form whose size matches frame 1 below.
    RTCGuid="FB544FC1-3650-4EFD-83D8-48B4FB49B236";
    ResModeW=2;
    ResModeH=2;
    iVisualFlags=-8190;
    DesignWidth=552;
    DesignHeight=352;
    Caption = new IDVariant("Dettaglio Traduzione");
    // Three slots, but index 0 is never filled. Every loop below starts at 1, so Frames[0] is
    // never touched.
    Frames = new AFrame[3];

             Frames[1]=new AFrame(1);
             Frames[1].Parent = this;
             Frames[1].Width=552;
             Frames[1].Height=352;
             // Frame 1 has FrHidden set; its content is PAN_DETTAGTRADUZ.
             Frames[1].FrHidden=true;
             Frames[1].Caption="Dettaglio Traduzione";
             Frames[1].Parent = this;
             Frames[1].FixedHeight=352;
             // The third argument is the frame index 1, matching Frames[1]; PAN_UTILIZZFRASI below
             // uses 2 for Frames[2].
             PAN_DETTAGTRADUZ=new IDPanel(w,this,1,"PAN_DETTAGTRADUZ");
             Frames[1].Content=PAN_DETTAGTRADUZ;
             PAN_DETTAGTRADUZ.set_VisualFlag(8192,true);
             PAN_DETTAGTRADUZ.VS=MainFrm.VisualStyleList;




             // Two SetRect calls are made at level -1 with different sizes; the second is the one
             // left in place at the end of this sequence.
             PAN_DETTAGTRADUZ.SetRect(-2,0,0,0,0,544,328,0,0);
             PAN_DETTAGTRADUZ.SetRTCGuid(-1,0,"57107B01-080E-4C52-B558-8FD5C92F7CF2");
             PAN_DETTAGTRADUZ.SetRect(-1,0,0,0,0,828,156,3,3);
             PAN_DETTAGTRADUZ.set_VisualStyle(-1,0,1);
             PAN_DETTAGTRADUZ.SetHeaderSize(-1,0,0,32);
             PAN_DETTAGTRADUZ.SetFlags(-1,0,MainFrm.GlbPanelFlags|131072|262144|1048576|2097152|16777216|33554432|2|1,-1);
             // The panel setup helpers must run in this order. Init sizes the pages and field
             // slots, InitFields then addresses those slots, and InitQueries binds the data last.
             PAN_DETTAGTRADUZ.InitStatus=1;
             PAN_DETTAGTRADUZ_Init();
             PAN_DETTAGTRADUZ_InitFields();
             PAN_DETTAGTRADUZ_InitQueries();
             // Frame 2 becomes a subframe placed inside the ESPLOSIONE field of PAN_DETTAGTRADUZ,
             // not a separate area of the form.
             Frames[2]=new AFrame(2);
             Frames[2].Parent = this;
             // Links field ESPLOSIONE to frame 2 before frame 2 has content. The UpdateSubFrame
             // loop further down runs after PAN_UTILIZZFRASI exists.
             PAN_DETTAGTRADUZ.SetSubFrame(PFL_DETTAGTRADUZ_ESPLOSIONE,2);
             Frames[2].SubFrame=true;
             Frames[2].Caption="Utilizzo Frasi";
             Frames[2].Parent = this;
             // Created after PAN_DETTAGTRADUZ is fully set up, since its frame is referenced from
             // that panel's ESPLOSIONE field.
             PAN_UTILIZZFRASI=new IDPanel(w,this,2,"PAN_UTILIZZFRASI");
             Frames[2].Content=PAN_UTILIZZFRASI;
             PAN_UTILIZZFRASI.ShowRowSelector=false;
             PAN_UTILIZZFRASI.CanResizeColumn=true;
             PAN_UTILIZZFRASI.Lockable=false;
             PAN_UTILIZZFRASI.iLocked=false;
             PAN_UTILIZZFRASI.set_VisualFlag(8192,true);
             PAN_UTILIZZFRASI.VS=MainFrm.VisualStyleList;

             PAN_UTILIZZFRASI.SetRTCGuid(-1,0,"FC561FFB-35F4-4098-9EFB-81B76AD2127F");
             PAN_UTILIZZFRASI.SetRect(-1,0,0,0,0,508,104,3,3);
             PAN_UTILIZZFRASI.set_VisualStyle(-1,0,1);
             PAN_UTILIZZFRASI.SetHeaderSize(-1,0,0,24);
             PAN_UTILIZZFRASI.SetFlags(-1,0,MainFrm.GlbPanelFlags|131072|262144|524288|2097152|33554432|2|1,-1);
             PAN_UTILIZZFRASI.InitStatus=1;
             PAN_UTILIZZFRASI_Init();
             PAN_UTILIZZFRASI_InitFields();
             PAN_UTILIZZFRASI_InitQueries();
  HelpFile="";
MainFrm.InitializingQueries=false;

      // On a smartphone the form is not docked, and both resize modes switch from 2 to 3.
      if(MainFrm.IsSmartPhone()) {
        DockType=0;
        Docked=false;
        ResModeW=3;
        ResModeH=3;
      }

      // First pass over frames 1 and 2. Each panel is given its entry point, parent, layout and
      // this form's IMDB, and each frame its collapsable setting and caption toolbar.
      for(i=1;i<Frames.Length;i++) {
        if(Frames[i].Content is IDPanel) {
          Frames[i].Content.MainFrm=w;
          Frames[i].Content.Parent=this;
          ((IDPanel)Frames[i].Content).CalcLayout();
          ((IDPanel)Frames[i].Content).SetDOIMDB(IMDB);
        }
        // No frame here holds an OBook, so this branch never runs for this form.
        if(Frames[i].Content is OBook) {
          Frames[i].Content.MainFrm=w;
        }

        if(Frames[i].Content != null) {
          Frames[i].Content.Collapsable =
            w.ParamsObj().UseCollapsableFrames;
        }

        // Only frames whose HasCaptionToolbar is still -1 are asked of CmdObj, so a value already
        // set on a frame is kept.
        if(Frames[i].Content != null && Frames[i].HasCaptionToolbar == -1) {
          Frames[i].HasCaptionToolbar=MainFrm.CmdObj.HasCaptionToolbar(FormIdx, Frames[i].Index, Frames[i].Content.Code);
        }
      }

      // Second pass, run after both panels exist. It lets every field refresh its subframe link,
      // which is how ESPLOSIONE gets attached to frame 2.
      for(i=1;i<Frames.Length;i++) {
        if(Frames[i].Content is IDPanel) {
           for(var flw=0;flw<((IDPanel)Frames[i].Content).UFields();flw++) {
              ((IDPanel)Frames[i].Content).bFields(flw).UpdateSubFrame();
           }
        }
      }

      // No OTabView is created here, so this loop selects nothing for this form.
      for(i=1;i<Frames.Length;i++) {
         if(Frames[i].Content is OTabView)
           ((OTabView)Frames[i].Content).SelectTab(1,true);
      }

      // The original size is frame 1 plus padding; frame 2 is not added because it sits inside
      // frame 1.
      OrgWidth=Frames[1].Width+GetPadding(false);
      OrgHeight=Frames[1].Height+GetPadding(true);
      FocusPriority=0;
      ActiveElement="";
      // Roles and timers are applied after the layout exists, and before IntFormLoad changes
      // tooltips and command states.
      MainFrm.RolObj.ApplyRoles(FormIdx,this);
      MainFrm.TimerObj.ActivateTimers(FormIdx,true);
      // IntFormLoad runs after roles are applied, so its SetCommandEnabled calls have the final
      // word over whatever ApplyRoles set.
      IntFormLoad();

      // A top-level form is resized to the screen, unless true popups are enabled and OpenAs is
      // not 0. A subform keeps its size.
      if(!flSubForm) {
        if(!MainFrm.ParamsObj().TruePopup || OpenAs == 0) {
          Resize(w.ScreenW(),w.ScreenH());
        }
      }

    // Forces the first UpdateControls to rebuild both result tables even though no source table is
    // reported as modified yet.
    JustLoaded=true;
    UpdateControls();
    MainFrm.InitializingQueries=flQBESave;
}


/// <summary>
/// No command is handled here; the empty switch ignores every index.
/// </summary>
public override
        void CmdClickCB(int CmdIdx) {
switch (CmdIdx) {
}
}


/// <summary>
/// No timer is handled here; every tick falls through the empty switch.
/// </summary>
public override
        void TimerTickCB(int TimerIdx) {
switch (TimerIdx) {
}
}


/// <summary>
/// Rebuilds the two result tables only when their sources changed, then refreshes both panels. Any
/// exception is logged, and clean-up still runs afterwards.
/// </summary>
public override
        void UpdateControls() {
try {
// The first group depends on TBL_FRASI and on TBL_TRANSLPARAME, whose IDFRACORTRPA picks which
// TBL_FRASI rows are shown.
if(IMDB.TblModified(IMDBDef1.TBL_FRASI,1)
   || IMDB.TblModified(IMDBDef1.TBL_TRANSLPARAME,1)
   || JustLoaded) {
DETTAGTRADUZ_GLOSSARIO2();

}
// PQRY_GLOSSARIO2 is one of the triggers because DETTAGTRADUZ_UTILIZZFRAS2 filters by its
// IDRISORSA. The check therefore sits after the glossary rebuild, so both run in the same pass.
if(IMDB.TblModified(IMDBDef1.TBL_UTILIZZFRASI,1)
   || IMDB.TblModified(IMDBDef1.PQRY_GLOSSARIO2,1)
   || JustLoaded) {
DETTAGTRADUZ_UTILIZZFRAS2();

}
// Panels are refreshed only after both tables are rebuilt. If a rebuild throws, the catch skips
// these refreshes for that pass.
PAN_DETTAGTRADUZ.UpdatePanel(MainFrm);
PAN_UTILIZZFRASI.UpdatePanel(MainFrm);
} catch(Exception e) {
// Errors go to the DTT log with the method name, and nothing is rethrown to the caller.
MainFrm.DTTObj.AddException("","DettaglioTraduzione.UpdateControls","Exception during UpdateControls", e);
 }
// Placed outside the try, so JustLoaded is cleared even if a rebuild throws. Later calls then
// rebuild only on real table changes.
JustLoaded=false;
DOSetCaption();
base.UpdateControls();
}


/// <summary>
/// Lets IntEndModal cancel further handling, then checks for a return to this same form from the
/// PAN_DETTAGTRADUZ panel.
/// </summary>
public override
        void EndModal(int CallerIdx, bool flRis) {
// Cancel is passed by reference. IntEndModal in this class leaves it as created, so whether
// processing continues rests on that initial value.
IDVariant Cancel=new IDVariant();
IntEndModal(new IDVariant((long)(CallerIdx)),  new IDVariant(flRis), Cancel);

      // When cancelled, a level-3 message with this form's RTCGuid is logged, if there is an entry
      // point, and the rest is skipped.
      if(Cancel.isTrue()) {
        if(MainFrm!=null)
          MainFrm.DTTObj.AddMsg(3,
          RTCGuid, 26,
          "Form.EndModal",
          "Form " + Caption + " canceled further processing after EndModal event");
        return;
      }
if (CallerIdx == MyGlb.FRM_DETTAGTRADUZ) {
      // IdxPanelActived and IdxFieldActived are the values stored by the CellActivated handlers.
      // The switch has no cases, so no field reacts to the result yet.
      if(flRis && IdxPanelActived == PAN_DETTAGTRADUZ.FrIndex) {
        switch (IdxFieldActived) {
        }
      }
}
}


/// <summary>
/// This form has no book, so every code lookup returns null.
/// </summary>
public override
        com.obrivia.idre.CIDREObj SearchBook(string Code) {
return null;
}


/// <summary>
/// Type test used by callers that hold a form only as Object.
/// </summary>
public static
        bool IsMyInstance(Object obj) {
        return obj is DettaglioTraduzione;
        }


/// <summary>
/// FullName true gives the namespace-qualified name,
/// com.obrivia.components.RTCDesigner.DettaglioTraduzione; false gives just DettaglioTraduzione.
/// </summary>
public static
        string GetClassName(bool FullName) {
        if(!FullName)
           return typeof(DettaglioTraduzione).Name;
        return typeof(DettaglioTraduzione).FullName;
        }


/// <summary>
/// Final load step called from Init. It sets the tooltips of the two navigation buttons and turns
/// off three commands, collapsing and close-on-selection for the usage panel. Any error is reported
/// through ErrObj as "Load".
/// </summary>
private
        void IntFormLoad() {

try {
  // The first argument 2 is the field level, the same level used for PFL_ indexes in
  // PAN_DETTAGTRADUZ_Init.
  PAN_DETTAGTRADUZ.set_ToolTip(
          2, 
           PFL_DETTAGTRADUZ_PRECEDENTE,
           new IDVariant(
              "Vai alla frase precedente"
           ).stringValue()
         );
  PAN_DETTAGTRADUZ.set_ToolTip(
          2, 
           PFL_DETTAGTRADUZ_SUCCESSIVA,
           new IDVariant(
              "Vai alla frase successiva"
           ).stringValue()
         );  
  // Three panel commands, identified by the raw values 128, 131072 and 64, are passed to
  // SetCommandEnabled with a false flag.
  PAN_UTILIZZFRASI.SetCommandEnabled( new IDVariant(128L).intValue(), new IDVariant(0).booleanValue());
  PAN_UTILIZZFRASI.SetCommandEnabled( new IDVariant(131072L).intValue(), new IDVariant(0).booleanValue());
  PAN_UTILIZZFRASI.SetCommandEnabled( new IDVariant(64L).intValue(), new IDVariant(0).booleanValue());
  PAN_UTILIZZFRASI.Collapsable = new IDVariant(0).booleanValue();
  // Selecting a row in the usage list does not close this form.
  CloseOnSelection= new IDVariant(0).booleanValue();
} catch(Exception e) {
MainFrm.ErrObj.ProcError("DettaglioTraduzione","Load",e);
}
} 


/// <summary>
/// On unload, when an AfterUpdate has marked the form dirty, every TBL_UTILIZZFRASI row of the
/// shown ID is regrouped by its TESTRAUTIRIS text. The first distinct text keeps the ID. A text
/// equal to another TBL_FRASI row's TESTTRADRISO and TESTDATRARIS is moved to that row's ID. Any
/// other new text gets a fresh ID from the MaxID tag of GestioneTraduzioni. Cancel and Confirm are
/// not touched.
/// </summary>
public override
        void IntFormUnload(IDVariant Cancel, IDVariant Confirm) {

try {
// checkFrase is set to -1 only by PAN_DETTAGTRADUZ_AfterUpdate and PAN_UTILIZZFRASI_AfterUpdate,
// so an unedited form skips the whole regrouping.
if (GetTag(new IDVariant("checkFrase")).equals(new IDVariant(-1L),true)) {
// Maps each TESTRAUTIRIS text already handled to the ID chosen for it, so later rows with the same
// text reuse that ID. Its size tells whether any text has been handled yet.
IDMap ids=new IDMap();
// Must run first: it fills QRY_UTILIZZFRAS4 and puts its cursor on the first row for the loop
// below.
UNLOAD_UTILIZZFRAS4();
while (!IMDB.Eof(IMDBDef1.QRY_UTILIZZFRAS4,0)) {
IDVariant idUnico=null;
// The map key is the row's TESTRAUTIRIS passed through IDL.NullValue with an empty-string
// fallback; the same key expression is used when storing at the end of the else branch.
idUnico=ids.get_Value(IDL.NullValue(IMDB.Value(IMDBDef1.QRY_UTILIZZFRAS4, IMDBDef1.QSL_UTILIZZFRAS4_TESTRAUTIRIS),
new IDVariant("")));
// A value other than an empty IDVariant means this text was met on an earlier row. The row just
// takes that ID, and the map is not updated again.
if(idUnico.compareTo(new IDVariant(
 ),true)!=0) {
// QRY_UTILIZZFRAS4 fields were linked to TBL_UTILIZZFRASI by UNLOAD_UTILIZZFRAS4, so this write
// targets the linked row's IDFRASUTIRIS.
IMDB.set_Value(IMDBDef1.QRY_UTILIZZFRAS4,IMDBDef1.QSL_UTILIZZFRAS4_IDFRASUTIRIS, new IDVariant( idUnico));
} else {
// Looks for other TBL_FRASI rows with the same TESTDATRARIS as the shown row and the same
// TESTTRADRISO as this text; only the first match is used.
UNLOAD_RTCDESSEINVA();
if(!IMDB.Eof(IMDBDef1.QRY_RTCDESSEINVA,0)) {
idUnico=IMDB.Value(IMDBDef1.QRY_RTCDESSEINVA, IMDBDef1.QSL_RTCDESSEINVA_IDRISORSA);
}
// Still empty means neither the map nor TBL_FRASI offers an ID for this text, so the text needs a
// TBL_FRASI row of its own.
if(idUnico.equals(new IDVariant(
 ),true)) {
// The first text handled keeps the current ID, and TBL_FRASI rows with that ID receive its text.
// Example: texts A, B, A on rows with ID 7 and MaxID 40. A keeps 7; B gets 41, a new TBL_FRASI row
// 41 is added and MaxID becomes 41; the third row finds A in the map and takes 7.
if(new IDVariant(ids.Size()).equals(new IDVariant(0L),true)) {
idUnico=new IDVariant(IMDB.Value(IMDBDef1.QRY_UTILIZZFRAS4, IMDBDef1.QSL_UTILIZZFRAS4_IDFRASUTIRIS));
UNLOAD_FRASIUPDATE();
} else {
// The new ID is the MaxID tag of the GestioneTraduzioni form converted to an integer plus 1. It is
// written straight back so the next new row gets the following number.
idUnico =IDL.Add(IDL.ToInteger(MainFrm.GetForm(MyGlb.FRM_GESTIOTRADUZ, 0 )
.GetTag(new IDVariant("MaxID"))),new IDVariant(1));
MainFrm.GetForm(MyGlb.FRM_GESTIOTRADUZ, 0 ).SetTag(new IDVariant("MaxID"),idUnico);
// Adds a TBL_FRASI row with the new ID, the shown row's TESTDATRARIS and this row's text.
UNLOAD_FRASINSEINTO(idUnico);
IMDB.set_Value(IMDBDef1.QRY_UTILIZZFRAS4,IMDBDef1.QSL_UTILIZZFRAS4_IDFRASUTIRIS, new IDVariant( idUnico));
}
} else {
// An existing TBL_FRASI row matches. Every TBL_FRASI row with this usage's current ID is deleted,
// and all TBL_UTILIZZFRASI rows with that old ID are moved to the matching ID.
UNLOAD_FRASIDELETE();
// The old ID is copied before UNLOAD_UTILFRASUPDA rewrites IDFRASUTIRIS values in
// TBL_UTILIZZFRASI.
IDVariant oldId=new IDVariant(IMDB.Value(IMDBDef1.QRY_UTILIZZFRAS4, IMDBDef1.QSL_UTILIZZFRAS4_IDFRASUTIRIS));
UNLOAD_UTILFRASUPDA(idUnico,oldId);
}
// Records the chosen ID for this text. Only reached when the text was not yet in the map.
ids.set_Value(IDL.NullValue(IMDB.Value(IMDBDef1.QRY_UTILIZZFRAS4, IMDBDef1.QSL_UTILIZZFRAS4_TESTRAUTIRIS),
new IDVariant("")),idUnico);
}
// Advances the working table; the helpers above move only the cursors of TBL_FRASI and
// TBL_UTILIZZFRASI.
IMDB.TblMoveNext(IMDBDef1.QRY_UTILIZZFRAS4,0);
}
}
} catch(Exception e) {
// Any failure is reported as "Unload"; changes already made by earlier iterations stay in place.
MainFrm.ErrObj.ProcError("DettaglioTraduzione","Unload",e);
}
} 


/// <summary>
/// Fills QRY_UTILIZZFRAS4 with one linked row for each TBL_UTILIZZFRASI row whose IDFRASUTIRIS
/// equals the IDRISORSA of PQRY_GLOSSARIO2.
/// </summary>
private
        void UNLOAD_UTILIZZFRAS4() {
// The table is emptied first, so each unload starts from the current TBL_UTILIZZFRASI state.
IMDB.TblTruncate(IMDBDef1.QRY_UTILIZZFRAS4);
IMDB.TblMoveFirst(IMDBDef1.TBL_UTILIZZFRASI,0 );
while (!IMDB.Eof(IMDBDef1.TBL_UTILIZZFRASI,0 )) {
if(IMDB.Value(IMDBDef1.TBL_UTILIZZFRASI, IMDBDef1.FLD_UTILIZZFRASI_IDFRASUTIRIS).equals(IMDB.Value(IMDBDef1.PQRY_GLOSSARIO2, IMDBDef1.PQSL_GLOSSARIO2_IDRISORSA),true)) {
IMDB.TblAddNew(
 IMDBDef1.QRY_UTILIZZFRAS4, 0                    );
// The new row is tied to the source row and its two fields to IDFRASUTIRIS and TESTRAUTIRIS, which
// IntFormUnload later writes through.
IMDB.TblLinkRow(IMDBDef1.QRY_UTILIZZFRAS4,0,IMDBDef1.TBL_UTILIZZFRASI,0);
IMDB.TblLinkField(IMDBDef1.QRY_UTILIZZFRAS4,0,0,IMDBDef1.TBL_UTILIZZFRASI, IMDBDef1.FLD_UTILIZZFRASI_IDFRASUTIRIS);
IMDB.TblLinkField(IMDBDef1.QRY_UTILIZZFRAS4,1,0,IMDBDef1.TBL_UTILIZZFRASI, IMDBDef1.FLD_UTILIZZFRASI_TESTRAUTIRIS);
}
IMDB.TblMoveNext(IMDBDef1.TBL_UTILIZZFRASI,0 );
// On reaching the end, the source cursor is moved back to the first row before leaving, so the
// table is not left at Eof.
if (IMDB.Eof(IMDBDef1.TBL_UTILIZZFRASI,0 )) {
IMDB.TblMoveFirst(IMDBDef1.TBL_UTILIZZFRASI,0 );
break;
}
}
// Positions the working table for the walk in IntFormUnload.
IMDB.TblMoveFirst(IMDBDef1.QRY_UTILIZZFRAS4,0);
} 


/// <summary>
/// Fills QRY_RTCDESSEINVA with the IDRISORSA of every TBL_FRASI row that has this usage row's text
/// and the shown row's TESTDATRARIS.
/// </summary>
private
        void UNLOAD_RTCDESSEINVA() {
IMDB.TblTruncate(IMDBDef1.QRY_RTCDESSEINVA);
IMDB.TblMoveFirst(IMDBDef1.TBL_FRASI,0 );
while (!IMDB.Eof(IMDBDef1.TBL_FRASI,0 )) {
// The third condition leaves out rows whose ID equals the usage row's own IDFRASUTIRIS, so a row
// never matches itself. Example: for a usage with ID 7 and text "A", a TBL_FRASI row 12 with text
// "A" and the same TESTDATRARIS is collected, while row 7 is not.
if(IMDB.Value(IMDBDef1.TBL_FRASI, IMDBDef1.FLD_FRASI_TESTTRADRISO).equals(IMDB.Value(IMDBDef1.QRY_UTILIZZFRAS4, IMDBDef1.QSL_UTILIZZFRAS4_TESTRAUTIRIS),true)
 && IMDB.Value(IMDBDef1.TBL_FRASI, IMDBDef1.FLD_FRASI_TESTDATRARIS).equals(IMDB.Value(IMDBDef1.PQRY_GLOSSARIO2, IMDBDef1.PQSL_GLOSSARIO2_TESTDATRARIS),true)
 && IMDB.Value(IMDBDef1.TBL_FRASI, IMDBDef1.FLD_FRASI_IDRISORSA).compareTo(IMDB.Value(IMDBDef1.QRY_UTILIZZFRAS4, IMDBDef1.QSL_UTILIZZFRAS4_IDFRASUTIRIS),true)!=0
   ){
IMDB.TblAddNew(
 IMDBDef1.QRY_RTCDESSEINVA, 0                    );
IMDB.TblLinkRow(IMDBDef1.QRY_RTCDESSEINVA,0,IMDBDef1.TBL_FRASI,0);
IMDB.TblLinkField(IMDBDef1.QRY_RTCDESSEINVA,0,0,IMDBDef1.TBL_FRASI, IMDBDef1.FLD_FRASI_IDRISORSA);
}
IMDB.TblMoveNext(IMDBDef1.TBL_FRASI,0 );
// Resets the TBL_FRASI cursor to the first row on reaching the end, as in UNLOAD_UTILIZZFRAS4.
if (IMDB.Eof(IMDBDef1.TBL_FRASI,0 )) {
IMDB.TblMoveFirst(IMDBDef1.TBL_FRASI,0 );
break;
}
}
// IntFormUnload reads only this first row, so with several matches the first in table order wins.
IMDB.TblMoveFirst(IMDBDef1.QRY_RTCDESSEINVA,0);
} 


/// <summary>
/// Sets TESTTRADRISO to the current usage row's text on every TBL_FRASI row with the usage's ID.
/// There is no break, so duplicate IDs are all updated.
/// </summary>
private
        void UNLOAD_FRASIUPDATE() {
IMDB.TblMoveFirst(IMDBDef1.TBL_FRASI,0 );
while (!IMDB.Eof(IMDBDef1.TBL_FRASI,0 )) {
if(IMDB.Value(IMDBDef1.TBL_FRASI, IMDBDef1.FLD_FRASI_IDRISORSA).equals(IMDB.Value(IMDBDef1.QRY_UTILIZZFRAS4, IMDBDef1.QSL_UTILIZZFRAS4_IDFRASUTIRIS),true)) {
IMDB.set_Value(IMDBDef1.TBL_FRASI, IMDBDef1.FLD_FRASI_TESTTRADRISO,IMDB.Value(IMDBDef1.QRY_UTILIZZFRAS4, IMDBDef1.QSL_UTILIZZFRAS4_TESTRAUTIRIS));
}
IMDB.TblMoveNext(IMDBDef1.TBL_FRASI, 0 );
}
// Leaves TBL_FRASI on its first row after the scan.
IMDB.TblMoveFirst(IMDBDef1.TBL_FRASI,0 );
} 


/// <summary>
/// Appends a TBL_FRASI row for a text that had no existing ID. Only IDRISORSA, TESTDATRARIS and
/// TESTTRADRISO are set here.
/// </summary>
private
        void UNLOAD_FRASINSEINTO(IDVariant v_IDRISORSA) {
IMDB.TblAddNew(
 IMDBDef1.TBL_FRASI, 0                 );
IMDB.set_Value(IMDBDef1.TBL_FRASI, IMDBDef1.FLD_FRASI_IDRISORSA,v_IDRISORSA);
// TESTDATRARIS comes from the shown row in PQRY_GLOSSARIO2, so the new row belongs to the same
// source text as the old ID.
IMDB.set_Value(IMDBDef1.TBL_FRASI, IMDBDef1.FLD_FRASI_TESTDATRARIS,IMDB.Value(IMDBDef1.PQRY_GLOSSARIO2, IMDBDef1.PQSL_GLOSSARIO2_TESTDATRARIS));
IMDB.set_Value(IMDBDef1.TBL_FRASI, IMDBDef1.FLD_FRASI_TESTTRADRISO,IMDB.Value(IMDBDef1.QRY_UTILIZZFRAS4, IMDBDef1.QSL_UTILIZZFRAS4_TESTRAUTIRIS));
} 


/// <summary>
/// Deletes every TBL_FRASI row whose IDRISORSA equals the current usage row's IDFRASUTIRIS.
/// </summary>
private
        void UNLOAD_FRASIDELETE() {
bool matched=false;
IMDB.TblMoveFirst(IMDBDef1.TBL_FRASI,0 );
while (!IMDB.Eof(IMDBDef1.TBL_FRASI,0 )) {
// Reset on every pass so that only a pass that deleted skips the move.
matched=false;
if(IMDB.Value(IMDBDef1.TBL_FRASI, IMDBDef1.FLD_FRASI_IDRISORSA).equals(IMDB.Value(IMDBDef1.QRY_UTILIZZFRAS4, IMDBDef1.QSL_UTILIZZFRAS4_IDFRASUTIRIS),true)) {
// After TblDelete the cursor is not advanced. The next pass tests whatever row the cursor is on at
// that point, instead of stepping past it.
IMDB.TblDelete(IMDBDef1.TBL_FRASI, 0);
matched=true;
}
if(!matched) {
IMDB.TblMoveNext(IMDBDef1.TBL_FRASI,0 );
}
}
} 


/// <summary>
/// Rewrites IDFRASUTIRIS from S to v_IDRISORSA on every TBL_UTILIZZFRASI row, not only the current
/// one. All usages of the old ID therefore follow to the matched row.
/// </summary>
private
        void UNLOAD_UTILFRASUPDA(IDVariant v_IDRISORSA, IDVariant S) {
IMDB.TblMoveFirst(IMDBDef1.TBL_UTILIZZFRASI,0 );
while (!IMDB.Eof(IMDBDef1.TBL_UTILIZZFRASI,0 )) {
if(IMDB.Value(IMDBDef1.TBL_UTILIZZFRASI, IMDBDef1.FLD_UTILIZZFRASI_IDFRASUTIRIS).equals(S,true)) {
IMDB.set_Value(IMDBDef1.TBL_UTILIZZFRASI, IMDBDef1.FLD_UTILIZZFRASI_IDFRASUTIRIS,v_IDRISORSA);
}
IMDB.TblMoveNext(IMDBDef1.TBL_UTILIZZFRASI, 0 );
}
// Returns TBL_UTILIZZFRASI to its first row once all rows are rewritten.
IMDB.TblMoveFirst(IMDBDef1.TBL_UTILIZZFRASI,0 );
} 


/// <summary>
/// After an edit in PAN_DETTAGTRADUZ, marks the form so IntFormUnload will regroup. It then passes
/// IDRISORSA, TESTTRADRISO and TESTDATRARIS of the shown row to GestioneTraduzioni.SalvaTraduzione.
/// </summary>
private
        void PAN_DETTAGTRADUZ_AfterUpdate(
       ) {

try {
// The tag is set before the save call, so unload regrouping happens even if SalvaTraduzione
// throws.
SetTag(new IDVariant("checkFrase"),new IDVariant(-1));
// Fetched with the extra true and this arguments; the cast throws if the returned form is not a
// GestioneTraduzioni.
GestioneTraduzioni panAfterUpdate= ((GestioneTraduzioni)MainFrm.GetForm(MyGlb.FRM_GESTIOTRADUZ, 0, true, this));
panAfterUpdate.SalvaTraduzione(IMDB.Value(IMDBDef1.PQRY_GLOSSARIO2, IMDBDef1.PQSL_GLOSSARIO2_IDRISORSA),
IMDB.Value(IMDBDef1.PQRY_GLOSSARIO2, IMDBDef1.PQSL_GLOSSARIO2_TESTTRADRISO),
IMDB.Value(IMDBDef1.PQRY_GLOSSARIO2, IMDBDef1.PQSL_GLOSSARIO2_TESTDATRARIS));
} catch(Exception e) {
MainFrm.ErrObj.ProcError("DettaglioTraduzione","DettaglioTraduzioneAfterUpdate",e);
}
}


/// <summary>
/// Handler of the PRECEDENTE button: asks GestioneTraduzioni to change the shown entry with
/// argument 0.
/// </summary>
private
        int Precedente(
) {

int retVal=0;
try {
GestioneTraduzioni panAfterUpdate= ((GestioneTraduzioni)MainFrm.GetForm(MyGlb.FRM_GESTIOTRADUZ, 0, true, this));
// Successiva passes -1 to the same CambiaRisorsa call, so these two values are the only difference
// between the two buttons.
panAfterUpdate.CambiaRisorsa( new IDVariant(0));
retVal=0;
return retVal;
} catch(Exception e) {
MainFrm.ErrObj.ProcError("DettaglioTraduzione","Precedente",e);
 retVal=-1;
return retVal;
}
}


/// <summary>
/// Handler of the CHIUDI button: unloads this form by its FormIdx, with false as the second
/// argument. Returns 0, or -1 after logging a failure.
/// </summary>
private
        int Chiudi(
) {

int retVal=0;
try {
MainFrm.UnloadForm(FormIdx, new IDVariant(0).booleanValue());
retVal=0;
return retVal;
} catch(Exception e) {
MainFrm.ErrObj.ProcError("DettaglioTraduzione","Chiudi",e);
 retVal=-1;
return retVal;
}
}


/// <summary>
/// Handler of the SUCCESSIVA button. Like its siblings, it returns 0 or -1, and the caller in
/// PAN_DETTAGTRADUZ_CellActivated ignores that value.
/// </summary>
private
        int Successiva(
) {

int retVal=0;
try {
GestioneTraduzioni panAfterUpdate= ((GestioneTraduzioni)MainFrm.GetForm(MyGlb.FRM_GESTIOTRADUZ, 0, true, this));
panAfterUpdate.CambiaRisorsa( new IDVariant(-1));
retVal=0;
return retVal;
} catch(Exception e) {
MainFrm.ErrObj.ProcError("DettaglioTraduzione","Successiva",e);
 retVal=-1;
return retVal;
}
}


/// <summary>
/// Runs after a find on the usage panel. It computes the PROPRIETA column for every row of
/// PQRY_UTILIZZFRAS2_RS from that row's OBJTYPUTIRIS and STRINDUTIRIS, then sends command 32 to the
/// panel.
/// </summary>
private
        void PAN_UTILIZZFRASI_AfterFind(
IDVariant Command) {

try {
// Needed because DETTAGTRADUZ_UTILIZZFRAS2 only stores an empty string in this column, so the
// value comes from here.
IMDB.TblMoveFirst(IMDBDef1.PQRY_UTILIZZFRAS2_RS,0);
while (!IMDB.Eof(IMDBDef1.PQRY_UTILIZZFRAS2_RS,0)) {
// Looked up on every row; it is obtained without the extra arguments used in
// PAN_DETTAGTRADUZ_AfterUpdate.
GestioneTraduzioni panAfterFind= ((GestioneTraduzioni)MainFrm.GetForm(MyGlb.FRM_GESTIOTRADUZ, 0 ));
IMDB.set_Value(IMDBDef1.PQRY_UTILIZZFRAS2_RS,IMDBDef1.PQSL_UTILIZZFRAS2_PROPRIETA, new IDVariant(
panAfterFind.CampoTraducibile(IMDB.Value(IMDBDef1.PQRY_UTILIZZFRAS2_RS,IMDBDef1.PQSL_UTILIZZFRAS2_OBJTYPUTIRIS),
IMDB.Value(IMDBDef1.PQRY_UTILIZZFRAS2_RS,IMDBDef1.PQSL_UTILIZZFRAS2_STRINDUTIRIS)
)));
IMDB.TblMoveNext( IMDBDef1.PQRY_UTILIZZFRAS2_RS, 0);
}
// Sent after all rows are updated, so the panel acts on the filled column.
PAN_UTILIZZFRASI.PanelCommand(32);
} catch(Exception e) {
MainFrm.ErrObj.ProcError("DettaglioTraduzione","UtilizzoFrasiAfterFind",e);
}
}


/// <summary>
/// Changes the displayed text of PROPRIETA for the row being drawn: every "RTC_" in the stored
/// value is removed. For example "RTC_Caption" is shown as "Caption", while the stored value stays
/// unchanged.
/// </summary>
private
        void PAN_UTILIZZFRASI_DynamicProperties(
) {

try {
PAN_UTILIZZFRASI.set_FieldText(PFL_UTILIZZFRASI_PROPRIETA,
  IDL.Replace(IMDB.Value(IMDBDef1.PQRY_UTILIZZFRAS2, IMDBDef1.PQSL_UTILIZZFRAS2_PROPRIETA),
  new IDVariant("RTC_"),new IDVariant("")).stringValue());
} catch(Exception e) {
MainFrm.ErrObj.ProcError("DettaglioTraduzione","UtilizzoFrasiOnDynamicProperties",e);
}
}


/// <summary>
/// After an edit in the usage panel, saves the row through
/// GestioneTraduzioni.SalvaOccorrenzaStringa. On success it sets the shown TBL_FRASI text to the
/// edited text when every usage agrees, or clears it otherwise.
/// </summary>
private
        void PAN_UTILIZZFRASI_AfterUpdate(
        ) {

try {
IDVariant ris=null;
GestioneTraduzioni panAfterUpdate= ((GestioneTraduzioni)MainFrm.GetForm(MyGlb.FRM_GESTIOTRADUZ, 0));
// The last argument depends on TBL_TRANSLPARAME. If its LANFROTRAPAR is longer than zero, the
// usage row's own TESORIUTIRIS is sent; otherwise the shown row's TESTDATRARIS is sent.
ris = new IDVariant(panAfterUpdate.SalvaOccorrenzaStringa(IMDB.Value(IMDBDef1.PQRY_UTILIZZFRAS2, IMDBDef1.PQSL_UTILIZZFRAS2_RTC_Guid),
  IMDB.Value(IMDBDef1.PQRY_UTILIZZFRAS2,IMDBDef1.PQSL_UTILIZZFRAS2_OBJTYPUTIRIS),
  IMDB.Value(IMDBDef1.PQRY_UTILIZZFRAS2,IMDBDef1.PQSL_UTILIZZFRAS2_STRINDUTIRIS),
  IMDB.Value(IMDBDef1.PQRY_UTILIZZFRAS2,IMDBDef1.PQSL_UTILIZZFRAS2_TRANUTILRISO),
  IMDB.Value(IMDBDef1.PQRY_UTILIZZFRAS2,IMDBDef1.PQSL_UTILIZZFRAS2_TESTRAUTIRIS),
  (IDL.Length(IMDB.Value(IMDBDef1.TBL_TRANSLPARAME,IMDBDef1.FLD_TRANSLPARAME_LANFROTRAPAR)).compareTo(new IDVariant((long)(0)),true)>0) 
  ?IMDB.Value(IMDBDef1.PQRY_UTILIZZFRAS2,IMDBDef1.PQSL_UTILIZZFRAS2_TESORIUTIRIS):IMDB.Value(IMDBDef1.PQRY_GLOSSARIO2,IMDBDef1.PQSL_GLOSSARIO2_TESTDATRARIS)));
// Nothing below runs unless the save reports true, so a failed save leaves TBL_FRASI and the
// checkFrase tag as they were.
if (ris.booleanValue()) {
// Starts as -1, which the TRANSLATED value list shows as "true"; it drops to 0 at the first
// differing text.
IDVariant checkValue=new IDVariant(-1);
// With a single row in the panel the comparison is skipped and the edited text is taken as agreed.
if (new IDVariant((long)(PAN_UTILIZZFRASI.GetNumRows())).compareTo(new IDVariant(1),true)>0) {
// Collects the TESTRAUTIRIS of all TBL_UTILIZZFRASI rows of the shown ID. Example: texts "X", "X",
// "Y" against an edited "X" give 0 at the third row, so the TBL_FRASI text is cleared.
UTIFRAAFTUPD_UTILIZZFRAS3();
while (!IMDB.Eof(IMDBDef1.QRY_UTILIZZFRAS3,0)) {
if (IMDB.Value(IMDBDef1.QRY_UTILIZZFRAS3, IMDBDef1.QSL_UTILIZZFRAS3_TESTOTRADOTT).compareTo(
IMDB.Value(IMDBDef1.PQRY_UTILIZZFRAS2, IMDBDef1.PQSL_UTILIZZFRAS2_TESTRAUTIRIS),true)!=0) {
checkValue=new IDVariant(0);
break;
}
IMDB.TblMoveNext(IMDBDef1.QRY_UTILIZZFRAS3,0);
}
}
// Marks the form so IntFormUnload regroups the usages by text when it closes.
SetTag(new IDVariant("checkFrase"),new IDVariant(-1));
// Passes the -1 or 0 result as the choice between the edited text and an empty value.
UTIFRAAFTUPD_FRASIUPDATE(checkValue);
}
} catch(Exception e) {
MainFrm.ErrObj.ProcError("DettaglioTraduzione","UtilizzoFrasiAfterUpdate",e);
}
}


/// <summary>
/// Fills QRY_UTILIZZFRAS3 with one row per TBL_UTILIZZFRASI row of the shown IDRISORSA, linking
/// only TESTRAUTIRIS. It follows the same scan and cursor-reset pattern as UNLOAD_UTILIZZFRAS4.
/// </summary>
private
        void UTIFRAAFTUPD_UTILIZZFRAS3(
) {
IMDB.TblTruncate(IMDBDef1.QRY_UTILIZZFRAS3);
IMDB.TblMoveFirst(IMDBDef1.TBL_UTILIZZFRASI,0 );
while (!IMDB.Eof(IMDBDef1.TBL_UTILIZZFRASI,0 )) {
// Filters by PQRY_GLOSSARIO2, the shown row, not by the edited usage row's own ID field.
if(IMDB.Value(IMDBDef1.TBL_UTILIZZFRASI, IMDBDef1.FLD_UTILIZZFRASI_IDFRASUTIRIS).equals(IMDB.Value(IMDBDef1.PQRY_GLOSSARIO2, IMDBDef1.PQSL_GLOSSARIO2_IDRISORSA),true)) {
IMDB.TblAddNew(
 IMDBDef1.QRY_UTILIZZFRAS3, 0                    );
IMDB.TblLinkRow(IMDBDef1.QRY_UTILIZZFRAS3,0,IMDBDef1.TBL_UTILIZZFRASI,0);
IMDB.TblLinkField(IMDBDef1.QRY_UTILIZZFRAS3,0,0,IMDBDef1.TBL_UTILIZZFRASI, IMDBDef1.FLD_UTILIZZFRASI_TESTRAUTIRIS);
}
IMDB.TblMoveNext(IMDBDef1.TBL_UTILIZZFRASI,0 );
if (IMDB.Eof(IMDBDef1.TBL_UTILIZZFRASI,0 )) {
IMDB.TblMoveFirst(IMDBDef1.TBL_UTILIZZFRASI,0 );
break;
}
}
IMDB.TblMoveFirst(IMDBDef1.QRY_UTILIZZFRAS3,0);
} 


/// <summary>
/// Sets TESTTRADRISO on every TBL_FRASI row with the shown IDRISORSA. It writes the current
/// PQRY_UTILIZZFRAS2 text when v_ALLEQUALS is true, otherwise an empty IDVariant.
/// </summary>
private
        void UTIFRAAFTUPD_FRASIUPDATE(IDVariant v_ALLEQUALS) {
IMDB.TblMoveFirst(IMDBDef1.TBL_FRASI,0 );
while (!IMDB.Eof(IMDBDef1.TBL_FRASI,0 )) {
if(IMDB.Value(IMDBDef1.TBL_FRASI, IMDBDef1.FLD_FRASI_IDRISORSA).equals(IMDB.Value(IMDBDef1.PQRY_GLOSSARIO2, IMDBDef1.PQSL_GLOSSARIO2_IDRISORSA),true)) {
// For example, when all three usages read "X" the TBL_FRASI row gets "X"; when one differs it gets
// an empty value instead.
IMDB.set_Value(IMDBDef1.TBL_FRASI, IMDBDef1.FLD_FRASI_TESTTRADRISO,v_ALLEQUALS.booleanValue()?IMDB.Value(IMDBDef1.PQRY_UTILIZZFRAS2, IMDBDef1.PQSL_UTILIZZFRAS2_TESTRAUTIRIS):new IDVariant());
}
IMDB.TblMoveNext(IMDBDef1.TBL_FRASI, 0 );
}
IMDB.TblMoveFirst(IMDBDef1.TBL_FRASI,0 );
} 


/// <summary>
/// Opens a new Designer form sharing this form's IMDB and asks it to show the object of the current
/// usage row, given by its RTC_Guid and OBJTYPUTIRIS. Returns 0, or -1 after logging an error.
/// </summary>
public
        int ShowInTree(
        ) {

int retVal=0;
try {
// A new Designer is created on every call rather than reused.
Designer panAfterUpdate = new Designer(MainFrm, IMDB);
// The form is shown before ShowInTree is called on it; this form is passed as the third argument.
MainFrm.ShowMultipleForm(panAfterUpdate, new IDVariant(1L).intValue(),this);
panAfterUpdate.ShowInTree(IMDB.Value(IMDBDef1.PQRY_UTILIZZFRAS2,  IMDBDef1.PQSL_UTILIZZFRAS2_RTC_Guid),
  IMDB.Value(IMDBDef1.PQRY_UTILIZZFRAS2, IMDBDef1.PQSL_UTILIZZFRAS2_OBJTYPUTIRIS)
  );
retVal=0;
return retVal;
} catch(Exception e) {
MainFrm.ErrObj.ProcError("DettaglioTraduzione","ShowInTree",e);
 retVal=-1;
return retVal;
}
}


/// <summary>
/// Rebuilds PQRY_GLOSSARIO2_RS, the rows of PAN_DETTAGTRADUZ, from the TBL_FRASI rows whose
/// IDRISORSA equals TBL_TRANSLPARAME's IDFRACORTRPA. Duplicate IDs would all be listed.
/// </summary>
private
        void DETTAGTRADUZ_GLOSSARIO2() {
IMDB.TblTruncate(IMDBDef1.PQRY_GLOSSARIO2_RS);
IMDB.TblMoveFirst(IMDBDef1.TBL_FRASI,0 );
while (!IMDB.Eof(IMDBDef1.TBL_FRASI,0 )) {
// The key comes from TBL_TRANSLPARAME's current row, which is why UpdateControls also rebuilds
// when that table changes.
if(IMDB.Value(IMDBDef1.TBL_FRASI, IMDBDef1.FLD_FRASI_IDRISORSA).equals(IMDB.Value(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_IDFRACORTRPA),true)) {
IMDB.TblAddNew(
 IMDBDef1.PQRY_GLOSSARIO2_RS, 0                    );
// Linking the row and its three fields to TBL_FRASI ties panel edits to the source fields. The
// literal positions 0, 1 and 2 follow the field order in ImdbInit.
IMDB.TblLinkRow(IMDBDef1.PQRY_GLOSSARIO2_RS,0,IMDBDef1.TBL_FRASI,0);
IMDB.TblLinkField(IMDBDef1.PQRY_GLOSSARIO2_RS,0,0,IMDBDef1.TBL_FRASI, IMDBDef1.FLD_FRASI_TESTDATRARIS);
IMDB.TblLinkField(IMDBDef1.PQRY_GLOSSARIO2_RS,1,0,IMDBDef1.TBL_FRASI, IMDBDef1.FLD_FRASI_TESTTRADRISO);
IMDB.TblLinkField(IMDBDef1.PQRY_GLOSSARIO2_RS,2,0,IMDBDef1.TBL_FRASI, IMDBDef1.FLD_FRASI_IDRISORSA);
}
IMDB.TblMoveNext(IMDBDef1.TBL_FRASI,0 );
// Leaves TBL_FRASI on its first row once the end is reached.
if (IMDB.Eof(IMDBDef1.TBL_FRASI,0 )) {
IMDB.TblMoveFirst(IMDBDef1.TBL_FRASI,0 );
break;
}
}
                // The panel starts from the first result row.
                IMDB.TblMoveFirst(IMDBDef1.PQRY_GLOSSARIO2_RS, 0 );
} 


/// <summary>
/// Rebuilds PQRY_UTILIZZFRAS2_RS, the rows of PAN_UTILIZZFRASI, from every TBL_UTILIZZFRASI row
/// whose IDFRASUTIRIS equals the IDRISORSA of PQRY_GLOSSARIO2. The result is then sorted.
/// </summary>
private
        void DETTAGTRADUZ_UTILIZZFRAS2() {
IMDB.TblTruncate(IMDBDef1.PQRY_UTILIZZFRAS2_RS );
IMDB.TblMoveFirst(IMDBDef1.TBL_UTILIZZFRASI,0 );
while (!IMDB.Eof(IMDBDef1.TBL_UTILIZZFRASI,0 )) {
// The filter reads PQRY_GLOSSARIO2, so this must run after DETTAGTRADUZ_GLOSSARIO2 in
// UpdateControls.
if(IMDB.Value(IMDBDef1.TBL_UTILIZZFRASI, IMDBDef1.FLD_UTILIZZFRASI_IDFRASUTIRIS).equals(IMDB.Value(IMDBDef1.PQRY_GLOSSARIO2, IMDBDef1.PQSL_GLOSSARIO2_IDRISORSA),true)) {
IMDB.TblAddNew(
 IMDBDef1.PQRY_UTILIZZFRAS2_RS, 0                    );
IMDB.TblLinkRow(IMDBDef1.PQRY_UTILIZZFRAS2_RS,0,IMDBDef1.TBL_UTILIZZFRASI,0);
IMDB.TblLinkField(IMDBDef1.PQRY_UTILIZZFRAS2_RS,0,0,IMDBDef1.TBL_UTILIZZFRASI, IMDBDef1.FLD_UTILIZZFRASI_IDFRASUTIRIS);
IMDB.TblLinkField(IMDBDef1.PQRY_UTILIZZFRAS2_RS,1,0,IMDBDef1.TBL_UTILIZZFRASI, IMDBDef1.FLD_UTILIZZFRASI_RTC_Guid);
IMDB.TblLinkField(IMDBDef1.PQRY_UTILIZZFRAS2_RS,2,0,IMDBDef1.TBL_UTILIZZFRASI, IMDBDef1.FLD_UTILIZZFRASI_OBJTYPUTIRIS);
IMDB.TblLinkField(IMDBDef1.PQRY_UTILIZZFRAS2_RS,3,0,IMDBDef1.TBL_UTILIZZFRASI, IMDBDef1.FLD_UTILIZZFRASI_TESTRAUTIRIS);
// Position 4 (PROPRIETA) gets an empty string instead of a link, because TBL_UTILIZZFRASI has no
// such field. PAN_UTILIZZFRASI_AfterFind fills it later.
IMDB.set_Value(IMDBDef1.PQRY_UTILIZZFRAS2_RS, 4,new IDVariant(""));
// Positions 5 to 7 resume the links after the unbound slot, so a new linked field must not take
// position 4.
IMDB.TblLinkField(IMDBDef1.PQRY_UTILIZZFRAS2_RS,5,0,IMDBDef1.TBL_UTILIZZFRASI, IMDBDef1.FLD_UTILIZZFRASI_STRINDUTIRIS);
IMDB.TblLinkField(IMDBDef1.PQRY_UTILIZZFRAS2_RS,6,0,IMDBDef1.TBL_UTILIZZFRASI, IMDBDef1.FLD_UTILIZZFRASI_TRANUTILRISO);
IMDB.TblLinkField(IMDBDef1.PQRY_UTILIZZFRAS2_RS,7,0,IMDBDef1.TBL_UTILIZZFRASI, IMDBDef1.FLD_UTILIZZFRASI_TESORIUTIRIS);
}
IMDB.TblMoveNext(IMDBDef1.TBL_UTILIZZFRASI,0 );
if (IMDB.Eof(IMDBDef1.TBL_UTILIZZFRASI,0 )) {
IMDB.TblMoveFirst(IMDBDef1.TBL_UTILIZZFRASI,0 );
break;
}
}
// The sort is set up in three calls: initialise, choose position 1 (RTC_Guid) with true, then
// start. This matches the AddToSortList on OBJECTGUID in PAN_UTILIZZFRASI_InitQueries.
IMDB.TblInitSort(IMDBDef1.PQRY_UTILIZZFRAS2_RS);
IMDB.TblSortBy(IMDBDef1.PQRY_UTILIZZFRAS2_RS,1,true);
IMDB.TblStartSort(IMDBDef1.PQRY_UTILIZZFRAS2_RS);
                // The cursor is placed on the first sorted row before the panel reads the table.
                IMDB.TblMoveFirst(IMDBDef1.PQRY_UTILIZZFRAS2_RS, 0 );
} 


/// <summary>
/// No action on activation; refreshing is left to UpdateControls.
/// </summary>
public override
        void Form_Activate(
        ) {


}


/// <summary>
/// Deactivation is never vetoed here, since Cancel is left untouched.
/// </summary>
public override
        void Form_Deactivate(
IDVariant Cancel) {


}


/// <summary>
/// Empty hook called by EndModal; it leaves Cancel as it received it.
/// </summary>
private
        void IntEndModal(
IDVariant LookupForm,
IDVariant Result,
IDVariant Cancel) {


}


/// <summary>
/// Changing the bound document has no effect on this form.
/// </summary>
public override
        void OnChangeDocument(IDDocument OldDocument){

}


/// <summary>
/// Messages from other forms are ignored.
/// </summary>
public override
        void OnSendMessage(
        IDVariant Message,
        com.obrivia.ids.WebForm Sender,
        IDDocument Doc,
IDVariant Par1,
IDVariant Par2,
IDVariant Par3,
IDVariant Par4) {

}


/// <summary>
/// Routes a click on one of the three button columns of PAN_DETTAGTRADUZ to its handler. It stores
/// the panel and field first, since EndModal reads them, and then sets Cancel to true.
/// </summary>
private
        void PAN_DETTAGTRADUZ_CellActivated(
IDVariant ColIndex,
IDVariant Cancel) {

// The three tests are independent, but the PFL_ constants are distinct, so at most one matches a
// given ColIndex.
if (ColIndex.intValue()==PFL_DETTAGTRADUZ_SUCCESSIVA) { 
IdxPanelActived = PAN_DETTAGTRADUZ.FrIndex;
IdxFieldActived = ColIndex.intValue();
Successiva();
// Cancel is set after the handler returns, whether that handler succeeded or logged an error.
Cancel.set(IDVariant.TRUE);
}
if (ColIndex.intValue()==PFL_DETTAGTRADUZ_PRECEDENTE) { 
IdxPanelActived = PAN_DETTAGTRADUZ.FrIndex;
IdxFieldActived = ColIndex.intValue();
Precedente();
Cancel.set(IDVariant.TRUE);
}
// Cancel is still set after Chiudi has asked the entry point to unload this form.
if (ColIndex.intValue()==PFL_DETTAGTRADUZ_CHIUDI) { 
IdxPanelActived = PAN_DETTAGTRADUZ.FrIndex;
IdxFieldActived = ColIndex.intValue();
Chiudi();
Cancel.set(IDVariant.TRUE);
}
}


/// <summary>
/// No cell checks for PAN_DETTAGTRADUZ; Cancel is left as passed.
/// </summary>
private
        void PAN_DETTAGTRADUZ_ValidateCell(
IDVariant ColIndex,
IDVariant CellModified,
IDVariant Cancel,
IDVariant FldWasModified,
IDVariant RowWasModified,
IDVariant IsInsert) {

}


/// <summary>
/// No row checks for PAN_DETTAGTRADUZ; every row is accepted.
/// </summary>
private
        void PAN_DETTAGTRADUZ_ValidateRow(
IDVariant Cancel) {


}


/// <summary>
/// In the usage panel only a click on the TIPOOGGETTO column does anything: it opens the designer
/// tree through ShowInTree and sets Cancel.
/// </summary>
private
        void PAN_UTILIZZFRASI_CellActivated(
IDVariant ColIndex,
IDVariant Cancel) {

// Other columns fall through with Cancel unchanged.
if (ColIndex.intValue()==PFL_UTILIZZFRASI_TIPOOGGETTO) {
IdxPanelActived = PAN_UTILIZZFRASI.FrIndex;
IdxFieldActived = ColIndex.intValue();
ShowInTree();
Cancel.set(IDVariant.TRUE);
}
}


/// <summary>
/// No cell checks for PAN_UTILIZZFRASI.
/// </summary>
private
        void PAN_UTILIZZFRASI_ValidateCell(
IDVariant ColIndex,
IDVariant CellModified,
IDVariant Cancel,
IDVariant FldWasModified,
IDVariant RowWasModified,
IDVariant IsInsert) {

}


/// <summary>
/// No row checks for PAN_UTILIZZFRASI.
/// </summary>
private
        void PAN_UTILIZZFRASI_ValidateRow(
IDVariant Cancel) {


}


/// <summary>
/// Sizes the levels of PAN_DETTAGTRADUZ and sets the headers, styles, flags and RTC guids of its
/// two pages and seven fields. Called by Init before InitFields, which addresses the slots made
/// here.
/// </summary>
private
        void PAN_DETTAGTRADUZ_Init(
        ) {
// Two page entries, RAGGRUPPATO and DETTAGLIATO, are configured identically apart from header and
// guid.
PAN_DETTAGTRADUZ.SetSize(0,PAG_DETTAGTRADUZ_DETTAGLIATO+1);
PAN_DETTAGTRADUZ.SetRTCGuid(0,PAG_DETTAGTRADUZ_RAGGRUPPATO,"F935A720-90B6-4876-9C06-DDDBF975935F");
PAN_DETTAGTRADUZ.set_Header(0,PAG_DETTAGTRADUZ_RAGGRUPPATO,"Raggruppato");
PAN_DETTAGTRADUZ.set_ToolTip(0,PAG_DETTAGTRADUZ_RAGGRUPPATO,"");
PAN_DETTAGTRADUZ.set_VisualStyle(0,PAG_DETTAGTRADUZ_RAGGRUPPATO,1);
PAN_DETTAGTRADUZ.SetFlags(0,PAG_DETTAGTRADUZ_RAGGRUPPATO,1+2,-1);
PAN_DETTAGTRADUZ.SetRTCGuid(0,PAG_DETTAGTRADUZ_DETTAGLIATO,"D68CE662-B1C1-44EC-8427-72BE5A0D85A3");
PAN_DETTAGTRADUZ.set_Header(0,PAG_DETTAGTRADUZ_DETTAGLIATO,"Dettagliato");
PAN_DETTAGTRADUZ.set_ToolTip(0,PAG_DETTAGTRADUZ_DETTAGLIATO,"");
PAN_DETTAGTRADUZ.set_VisualStyle(0,PAG_DETTAGTRADUZ_DETTAGLIATO,1);
PAN_DETTAGTRADUZ.SetFlags(0,PAG_DETTAGTRADUZ_DETTAGLIATO,1+2,-1);
// Level 1 is sized to zero, so this panel defines no entries there.
PAN_DETTAGTRADUZ.SetSize(1,0);
// Seven field slots, indexes 0 to 6, matching the PFL_DETTAGTRADUZ_ constants.
PAN_DETTAGTRADUZ.SetSize(2,PFL_DETTAGTRADUZ_ESPLOSIONE+1);
PAN_DETTAGTRADUZ.SetRTCGuid(2,PFL_DETTAGTRADUZ_TESTODATRADU,"182932EE-ED65-48A7-9207-C14D438416F4");
PAN_DETTAGTRADUZ.set_Header(2,PFL_DETTAGTRADUZ_TESTODATRADU,"Testo da tradurre");
PAN_DETTAGTRADUZ.set_ToolTip(2,PFL_DETTAGTRADUZ_TESTODATRADU,"");
PAN_DETTAGTRADUZ.set_VisualStyle(2,PFL_DETTAGTRADUZ_TESTODATRADU,6);
PAN_DETTAGTRADUZ.SetFlags(2,PFL_DETTAGTRADUZ_TESTODATRADU,4661250,-1);
PAN_DETTAGTRADUZ.SetRTCGuid(2,PFL_DETTAGTRADUZ_ID,"020A9811-B56A-48E1-9AEC-1252BB882EF6");
PAN_DETTAGTRADUZ.set_Header(2,PFL_DETTAGTRADUZ_ID,"ID");
PAN_DETTAGTRADUZ.set_ToolTip(2,PFL_DETTAGTRADUZ_ID,"");
PAN_DETTAGTRADUZ.set_VisualStyle(2,PFL_DETTAGTRADUZ_ID,2);
PAN_DETTAGTRADUZ.SetFlags(2,PFL_DETTAGTRADUZ_ID,2048,-1);
PAN_DETTAGTRADUZ.SetRTCGuid(2,PFL_DETTAGTRADUZ_SUCCESSIVA,"E4A436B6-EBAD-4232-960E-2CE8E8D46D27");
PAN_DETTAGTRADUZ.set_Header(2,PFL_DETTAGTRADUZ_SUCCESSIVA,"Successiva");
PAN_DETTAGTRADUZ.set_VisualStyle(2,PFL_DETTAGTRADUZ_SUCCESSIVA,15);
// The three button fields all use style 15, the image btn96_sm.gif and the same flag value 266243;
// only their headers and guids differ.
PAN_DETTAGTRADUZ.SetImage(2,PFL_DETTAGTRADUZ_SUCCESSIVA,0, "btn96_sm.gif",true);
PAN_DETTAGTRADUZ.SetFlags(2,PFL_DETTAGTRADUZ_SUCCESSIVA,266243,-1);
PAN_DETTAGTRADUZ.SetRTCGuid(2,PFL_DETTAGTRADUZ_PRECEDENTE,"06D2B646-52AF-4F84-A0F9-BB37C5FE8F73");
PAN_DETTAGTRADUZ.set_Header(2,PFL_DETTAGTRADUZ_PRECEDENTE,"Precedente");
PAN_DETTAGTRADUZ.set_VisualStyle(2,PFL_DETTAGTRADUZ_PRECEDENTE,15);
PAN_DETTAGTRADUZ.SetImage(2,PFL_DETTAGTRADUZ_PRECEDENTE,0, "btn96_sm.gif",true);
PAN_DETTAGTRADUZ.SetFlags(2,PFL_DETTAGTRADUZ_PRECEDENTE,266243,-1);
PAN_DETTAGTRADUZ.SetRTCGuid(2,PFL_DETTAGTRADUZ_CHIUDI,"2447CA74-E1B0-440D-9DE9-14D44562B505");
PAN_DETTAGTRADUZ.set_Header(2,PFL_DETTAGTRADUZ_CHIUDI,"Chiudi");
PAN_DETTAGTRADUZ.set_VisualStyle(2,PFL_DETTAGTRADUZ_CHIUDI,15);
PAN_DETTAGTRADUZ.SetImage(2,PFL_DETTAGTRADUZ_CHIUDI,0, "btn96_sm.gif",true);
PAN_DETTAGTRADUZ.SetFlags(2,PFL_DETTAGTRADUZ_CHIUDI,266243,-1);
PAN_DETTAGTRADUZ.SetRTCGuid(2,PFL_DETTAGTRADUZ_TRADUZIONE1,"488AF7D8-B807-42C1-8081-D687C5C048CC");
PAN_DETTAGTRADUZ.set_Header(2,PFL_DETTAGTRADUZ_TRADUZIONE1,"Traduzione");
PAN_DETTAGTRADUZ.set_ToolTip(2,PFL_DETTAGTRADUZ_TRADUZIONE1,"");
PAN_DETTAGTRADUZ.set_VisualStyle(2,PFL_DETTAGTRADUZ_TRADUZIONE1,14);
PAN_DETTAGTRADUZ.SetFlags(2,PFL_DETTAGTRADUZ_TRADUZIONE1,38223875,-1);
PAN_DETTAGTRADUZ.SetRTCGuid(2,PFL_DETTAGTRADUZ_ESPLOSIONE,"3A16BA85-E947-4340-A045-36E6D4C50BAF");
PAN_DETTAGTRADUZ.set_Header(2,PFL_DETTAGTRADUZ_ESPLOSIONE,"");
PAN_DETTAGTRADUZ.set_VisualStyle(2,PFL_DETTAGTRADUZ_ESPLOSIONE,7);
PAN_DETTAGTRADUZ.SetFlags(2,PFL_DETTAGTRADUZ_ESPLOSIONE,262147,-1);
}


/// <summary>
/// Places each field of PAN_DETTAGTRADUZ twice, once for index 0 and once for index 1 of SetRect,
/// SetHeaderSize and SetNumRow. It also binds the data fields to their columns.
/// </summary>
private
        void PAN_DETTAGTRADUZ_InitFields(
        ) {

// For layout 0 the text box spans 396 x 44 from (0,36); for layout 1 it spans 540 x 140 from
// (4,0).
PAN_DETTAGTRADUZ.SetRect(2,PFL_DETTAGTRADUZ_TESTODATRADU,0,0,36,396,44,1,2);
PAN_DETTAGTRADUZ.SetHeaderSize(2,PFL_DETTAGTRADUZ_TESTODATRADU,0,128);
PAN_DETTAGTRADUZ.SetNumRow(2,PFL_DETTAGTRADUZ_TESTODATRADU,0,2);
PAN_DETTAGTRADUZ.SetAbbrHeader(2,PFL_DETTAGTRADUZ_TESTODATRADU,0,"Testo da tradurre");
PAN_DETTAGTRADUZ.SetRect(2,PFL_DETTAGTRADUZ_TESTODATRADU,1,4,0,540,140,3,1);
PAN_DETTAGTRADUZ.SetHeaderSize(2,PFL_DETTAGTRADUZ_TESTODATRADU,1,20);
PAN_DETTAGTRADUZ.SetNumRow(2,PFL_DETTAGTRADUZ_TESTODATRADU,1,6);
PAN_DETTAGTRADUZ.SetAbbrHeader(2,PFL_DETTAGTRADUZ_TESTODATRADU,1,"Testo da tradurre");
// -1 here means this field is not limited to one of the two pages; compare TRADUZIONE1 on page 0
// and ESPLOSIONE on page 1 below.
PAN_DETTAGTRADUZ.SetFieldPage(0, -1, -1);
// Binds field 0 to column A.TESTDATRARIS with the same 9,2000,0 parameters as the query field in
// ImdbInit.
PAN_DETTAGTRADUZ.SetFieldPanel(0,0,"A.TESTDATRARIS","TESTDATRARIS",9,2000,0,-13997);
PAN_DETTAGTRADUZ.SetRect(2,PFL_DETTAGTRADUZ_ID,0,0,36,432,44,1,1);
PAN_DETTAGTRADUZ.SetHeaderSize(2,PFL_DETTAGTRADUZ_ID,0,20);
PAN_DETTAGTRADUZ.SetNumRow(2,PFL_DETTAGTRADUZ_ID,0,2);
PAN_DETTAGTRADUZ.SetAbbrHeader(2,PFL_DETTAGTRADUZ_ID,0,"ID");
PAN_DETTAGTRADUZ.SetRect(2,PFL_DETTAGTRADUZ_ID,1,4,284,456,44,1,1);
PAN_DETTAGTRADUZ.SetHeaderSize(2,PFL_DETTAGTRADUZ_ID,1,20);
PAN_DETTAGTRADUZ.SetNumRow(2,PFL_DETTAGTRADUZ_ID,1,2);
PAN_DETTAGTRADUZ.SetAbbrHeader(2,PFL_DETTAGTRADUZ_ID,1,"ID");
PAN_DETTAGTRADUZ.SetFieldPage(1, -1, -1);
PAN_DETTAGTRADUZ.SetFieldPanel(1,0,"A.IDRISORSA","IDRISORSA",1,100000,0,-13997);
PAN_DETTAGTRADUZ.SetRect(2,PFL_DETTAGTRADUZ_SUCCESSIVA,0,44,288,112,24,1,1);
PAN_DETTAGTRADUZ.SetHeaderSize(2,PFL_DETTAGTRADUZ_SUCCESSIVA,0,0);
PAN_DETTAGTRADUZ.SetNumRow(2,PFL_DETTAGTRADUZ_SUCCESSIVA,0,1);
PAN_DETTAGTRADUZ.SetRect(2,PFL_DETTAGTRADUZ_SUCCESSIVA,1,424,296,96,20,1,2);
PAN_DETTAGTRADUZ.SetHeaderSize(2,PFL_DETTAGTRADUZ_SUCCESSIVA,1,0);
PAN_DETTAGTRADUZ.SetNumRow(2,PFL_DETTAGTRADUZ_SUCCESSIVA,1,1);
PAN_DETTAGTRADUZ.SetFieldPage(2, -1, -1);
// The button fields are bound with index -1 and an empty column, so they carry no data.
PAN_DETTAGTRADUZ.SetFieldPanel(2,-1,"","SUCCESSIVA",0,0,0,-13997);
PAN_DETTAGTRADUZ.SetRect(2,PFL_DETTAGTRADUZ_PRECEDENTE,0,52,296,112,24,1,1);
PAN_DETTAGTRADUZ.SetHeaderSize(2,PFL_DETTAGTRADUZ_PRECEDENTE,0,0);
PAN_DETTAGTRADUZ.SetNumRow(2,PFL_DETTAGTRADUZ_PRECEDENTE,0,1);
PAN_DETTAGTRADUZ.SetRect(2,PFL_DETTAGTRADUZ_PRECEDENTE,1,36,296,96,20,1,2);
PAN_DETTAGTRADUZ.SetHeaderSize(2,PFL_DETTAGTRADUZ_PRECEDENTE,1,0);
PAN_DETTAGTRADUZ.SetNumRow(2,PFL_DETTAGTRADUZ_PRECEDENTE,1,1);
PAN_DETTAGTRADUZ.SetFieldPage(3, -1, -1);
PAN_DETTAGTRADUZ.SetFieldPanel(3,-1,"","PRECEDENTE",0,0,0,-13997);
PAN_DETTAGTRADUZ.SetRect(2,PFL_DETTAGTRADUZ_CHIUDI,0,60,304,112,24,1,1);
PAN_DETTAGTRADUZ.SetHeaderSize(2,PFL_DETTAGTRADUZ_CHIUDI,0,0);
PAN_DETTAGTRADUZ.SetNumRow(2,PFL_DETTAGTRADUZ_CHIUDI,0,1);
PAN_DETTAGTRADUZ.SetRect(2,PFL_DETTAGTRADUZ_CHIUDI,1,236,296,96,20,1,2);
PAN_DETTAGTRADUZ.SetHeaderSize(2,PFL_DETTAGTRADUZ_CHIUDI,1,0);
PAN_DETTAGTRADUZ.SetNumRow(2,PFL_DETTAGTRADUZ_CHIUDI,1,1);
PAN_DETTAGTRADUZ.SetFieldPage(4, -1, -1);
PAN_DETTAGTRADUZ.SetFieldPanel(4,-1,"","CHIUDI",0,0,0,-13997);
PAN_DETTAGTRADUZ.SetRect(2,PFL_DETTAGTRADUZ_TRADUZIONE1,0,396,36,432,44,3,1);
PAN_DETTAGTRADUZ.SetHeaderSize(2,PFL_DETTAGTRADUZ_TRADUZIONE1,0,80);
PAN_DETTAGTRADUZ.SetNumRow(2,PFL_DETTAGTRADUZ_TRADUZIONE1,0,2);
PAN_DETTAGTRADUZ.SetAbbrHeader(2,PFL_DETTAGTRADUZ_TRADUZIONE1,0,"Traduzione");
PAN_DETTAGTRADUZ.SetRect(2,PFL_DETTAGTRADUZ_TRADUZIONE1,1,4,148,540,140,3,3);
PAN_DETTAGTRADUZ.SetHeaderSize(2,PFL_DETTAGTRADUZ_TRADUZIONE1,1,20);
PAN_DETTAGTRADUZ.SetNumRow(2,PFL_DETTAGTRADUZ_TRADUZIONE1,1,6);
PAN_DETTAGTRADUZ.SetAbbrHeader(2,PFL_DETTAGTRADUZ_TRADUZIONE1,1,"Traduzione");
// The TESTTRADRISO text is assigned to page 0 only.
PAN_DETTAGTRADUZ.SetFieldPage(5, 0, -1);
PAN_DETTAGTRADUZ.SetFieldPanel(5,0,"A.TESTTRADRISO","TESTTRADRISO",9,2000,0,-13997);
PAN_DETTAGTRADUZ.SetRect(2,PFL_DETTAGTRADUZ_ESPLOSIONE,0,8,148,536,140,1,1);
PAN_DETTAGTRADUZ.SetHeaderSize(2,PFL_DETTAGTRADUZ_ESPLOSIONE,0,0);
PAN_DETTAGTRADUZ.SetNumRow(2,PFL_DETTAGTRADUZ_ESPLOSIONE,0,7);
PAN_DETTAGTRADUZ.SetRect(2,PFL_DETTAGTRADUZ_ESPLOSIONE,1,8,148,536,140,3,3);
PAN_DETTAGTRADUZ.SetHeaderSize(2,PFL_DETTAGTRADUZ_ESPLOSIONE,1,0);
PAN_DETTAGTRADUZ.SetNumRow(2,PFL_DETTAGTRADUZ_ESPLOSIONE,1,7);
// The subframe host is assigned to page 1 only. In layout 1 it shares the rectangle (4 or 8,148)
// with TRADUZIONE1 at nearly the same size, so the two pages show one or the other in that area.
PAN_DETTAGTRADUZ.SetFieldPage(6, 1, -1);
PAN_DETTAGTRADUZ.SetFieldPanel(6,-1,"","ESPLOSIONE",0,0,0,-13997);
}


/// <summary>
/// Binds PAN_DETTAGTRADUZ to the query tables and maps its data fields to TBL_FRASI. When the
/// panel's status is 2 it also runs panel commands 2 and 4 with list QBE off.
/// </summary>
private
        void PAN_DETTAGTRADUZ_InitQueries(
) {

// One query slot, index PPQRY_GLOSSARIO2.
PAN_DETTAGTRADUZ.SetSize( 3,PPQRY_GLOSSARIO2+1);
PAN_DETTAGTRADUZ.SetIMDB(IMDB,"com.obrivia.components.RTCDesigner$PQRY_GLOSSARIO2",true);
PAN_DETTAGTRADUZ.set_SetString(-1,"Glossario");
// The panel reads rows from PQRY_GLOSSARIO2_RS and is tied to TBL_FRASI, the table whose fields
// the next calls name.
PAN_DETTAGTRADUZ.SetQueryIMDB(PPQRY_GLOSSARIO2,IMDBDef1.PQRY_GLOSSARIO2_RS, IMDBDef1.TBL_FRASI);
// Set here as well as at the end of Init, so the first UpdateControls fills the result table.
JustLoaded=true;
// Each data field is tied to its TBL_FRASI field; the three buttons and ESPLOSIONE get no mapping.
PAN_DETTAGTRADUZ.SetFieldPrimaryIndex(PFL_DETTAGTRADUZ_TESTODATRADU,IMDBDef1.FLD_FRASI_TESTDATRARIS);
PAN_DETTAGTRADUZ.SetFieldPrimaryIndex(PFL_DETTAGTRADUZ_ID,IMDBDef1.FLD_FRASI_IDRISORSA);
PAN_DETTAGTRADUZ.SetFieldPrimaryIndex(PFL_DETTAGTRADUZ_TRADUZIONE1,IMDBDef1.FLD_FRASI_TESTTRADRISO);
// The master table is given by its name, FRASI.
PAN_DETTAGTRADUZ.SetMasterTable(PPQRY_GLOSSARIO2,"FRASI");
// iUseListQBE is set to 0 only while commands 2 and 4 run and is then restored. The panel's own
// setting survives this first run.
if(PAN_DETTAGTRADUZ.Status()==2) {
        int saveQBE = PAN_DETTAGTRADUZ.iUseListQBE;
        PAN_DETTAGTRADUZ.iUseListQBE = 0;

        PAN_DETTAGTRADUZ.PanelCommand(2);
        PAN_DETTAGTRADUZ.PanelCommand(4);

        PAN_DETTAGTRADUZ.iUseListQBE = saveQBE;
}
}


/// <summary>
/// Sets up PAN_UTILIZZFRASI. Levels 0 and 1 are empty, and eight fields get their header, guid,
/// style and flags.
/// </summary>
private
        void PAN_UTILIZZFRASI_Init(
        ) {
// No pages and no level-1 entries, unlike PAN_DETTAGTRADUZ.
PAN_UTILIZZFRASI.SetSize(0,0);
PAN_UTILIZZFRASI.SetSize(1,0);
// Eight field slots, indexes 0 to 7, matching the PFL_UTILIZZFRASI_ constants.
PAN_UTILIZZFRASI.SetSize(2,PFL_UTILIZZFRASI_TESTOORIGINA+1);
PAN_UTILIZZFRASI.SetRTCGuid(2,PFL_UTILIZZFRASI_IDFRASI,"5B71FA31-B02E-4AEF-A422-88BD753B91AF");
PAN_UTILIZZFRASI.set_Header(2,PFL_UTILIZZFRASI_IDFRASI,"ID Frasi");
PAN_UTILIZZFRASI.set_ToolTip(2,PFL_UTILIZZFRASI_IDFRASI,"");
PAN_UTILIZZFRASI.set_VisualStyle(2,PFL_UTILIZZFRASI_IDFRASI,2);
PAN_UTILIZZFRASI.SetFlags(2,PFL_UTILIZZFRASI_IDFRASI,2048,-1);
PAN_UTILIZZFRASI.SetRTCGuid(2,PFL_UTILIZZFRASI_TIPOOGGETTO,"3460A5A2-F1CD-4CD6-9362-48AC5814F09A");
PAN_UTILIZZFRASI.set_Header(2,PFL_UTILIZZFRASI_TIPOOGGETTO,"Tipo Oggetto");
PAN_UTILIZZFRASI.set_ToolTip(2,PFL_UTILIZZFRASI_TIPOOGGETTO,"");
PAN_UTILIZZFRASI.set_VisualStyle(2,PFL_UTILIZZFRASI_TIPOOGGETTO,6);
PAN_UTILIZZFRASI.SetFlags(2,PFL_UTILIZZFRASI_TIPOOGGETTO,462850,-1);
PAN_UTILIZZFRASI.SetRTCGuid(2,PFL_UTILIZZFRASI_PROPRIETA,"DD36D873-04C6-4799-9460-F4E781826FA5");
PAN_UTILIZZFRASI.set_Header(2,PFL_UTILIZZFRASI_PROPRIETA,"Proprietà");
PAN_UTILIZZFRASI.set_ToolTip(2,PFL_UTILIZZFRASI_PROPRIETA,"");
PAN_UTILIZZFRASI.set_VisualStyle(2,PFL_UTILIZZFRASI_PROPRIETA,14);
PAN_UTILIZZFRASI.SetFlags(2,PFL_UTILIZZFRASI_PROPRIETA,475138,-1);
PAN_UTILIZZFRASI.SetRTCGuid(2,PFL_UTILIZZFRASI_TRADUZIONE,"DA967D54-5880-4AF7-9303-D40AD5328FD9");
PAN_UTILIZZFRASI.set_Header(2,PFL_UTILIZZFRASI_TRADUZIONE,"Traduzione");
PAN_UTILIZZFRASI.set_ToolTip(2,PFL_UTILIZZFRASI_TRADUZIONE,"");
PAN_UTILIZZFRASI.set_VisualStyle(2,PFL_UTILIZZFRASI_TRADUZIONE,14);
PAN_UTILIZZFRASI.SetFlags(2,PFL_UTILIZZFRASI_TRADUZIONE,34029571,-1);
PAN_UTILIZZFRASI.SetRTCGuid(2,PFL_UTILIZZFRASI_STRINGINDEX,"E00BE4FB-8D63-4C80-8A4F-33E38B7E36B1");
PAN_UTILIZZFRASI.set_Header(2,PFL_UTILIZZFRASI_STRINGINDEX,"String Index");
PAN_UTILIZZFRASI.set_ToolTip(2,PFL_UTILIZZFRASI_STRINGINDEX,"");
PAN_UTILIZZFRASI.set_VisualStyle(2,PFL_UTILIZZFRASI_STRINGINDEX,6);
PAN_UTILIZZFRASI.SetFlags(2,PFL_UTILIZZFRASI_STRINGINDEX,0,-1);
PAN_UTILIZZFRASI.SetRTCGuid(2,PFL_UTILIZZFRASI_OBJECTGUID,"5C9E38BF-BF28-4F1A-88DD-4BB51590B78C");
PAN_UTILIZZFRASI.set_Header(2,PFL_UTILIZZFRASI_OBJECTGUID,"Object Guid");
PAN_UTILIZZFRASI.set_ToolTip(2,PFL_UTILIZZFRASI_OBJECTGUID,"");
PAN_UTILIZZFRASI.set_VisualStyle(2,PFL_UTILIZZFRASI_OBJECTGUID,6);
PAN_UTILIZZFRASI.SetFlags(2,PFL_UTILIZZFRASI_OBJECTGUID,0,-1);
PAN_UTILIZZFRASI.SetRTCGuid(2,PFL_UTILIZZFRASI_TRANSLATED,"3FF9C852-9375-4896-B881-CAB2B943F23D");
PAN_UTILIZZFRASI.set_Header(2,PFL_UTILIZZFRASI_TRANSLATED,"Translated");
PAN_UTILIZZFRASI.set_ToolTip(2,PFL_UTILIZZFRASI_TRANSLATED,"");
PAN_UTILIZZFRASI.set_VisualStyle(2,PFL_UTILIZZFRASI_TRANSLATED,6);
PAN_UTILIZZFRASI.SetFlags(2,PFL_UTILIZZFRASI_TRANSLATED,0,-1);
PAN_UTILIZZFRASI.SetRTCGuid(2,PFL_UTILIZZFRASI_TESTOORIGINA,"8D4C659C-5064-445F-B352-1AFBF6940940");
PAN_UTILIZZFRASI.set_Header(2,PFL_UTILIZZFRASI_TESTOORIGINA,"Testo Originale");
PAN_UTILIZZFRASI.set_ToolTip(2,PFL_UTILIZZFRASI_TESTOORIGINA,"");
PAN_UTILIZZFRASI.set_VisualStyle(2,PFL_UTILIZZFRASI_TESTOORIGINA,6);
PAN_UTILIZZFRASI.SetFlags(2,PFL_UTILIZZFRASI_TESTOORIGINA,0,-1);

}


/// <summary>
/// Places the eight usage fields for layouts 0 and 1 and binds them to their columns. It also
/// defines the value lists for TIPOOGGETTO and TRANSLATED.
/// </summary>
private
        void PAN_UTILIZZFRASI_InitFields(
        ) {

PAN_UTILIZZFRASI.SetRect(2,PFL_UTILIZZFRASI_IDFRASI,0,0,28,452,72,1,1);
PAN_UTILIZZFRASI.SetHeaderSize(2,PFL_UTILIZZFRASI_IDFRASI,0,52);
PAN_UTILIZZFRASI.SetNumRow(2,PFL_UTILIZZFRASI_IDFRASI,0,3);
PAN_UTILIZZFRASI.SetAbbrHeader(2,PFL_UTILIZZFRASI_IDFRASI,0,"ID Frasi");
PAN_UTILIZZFRASI.SetRect(2,PFL_UTILIZZFRASI_IDFRASI,1,4,4,508,72,1,1);
PAN_UTILIZZFRASI.SetHeaderSize(2,PFL_UTILIZZFRASI_IDFRASI,1,52);
PAN_UTILIZZFRASI.SetNumRow(2,PFL_UTILIZZFRASI_IDFRASI,1,3);
PAN_UTILIZZFRASI.SetAbbrHeader(2,PFL_UTILIZZFRASI_IDFRASI,1,"ID Frasi");
PAN_UTILIZZFRASI.SetFieldPage(0, -1, -1);
PAN_UTILIZZFRASI.SetFieldPanel(0,0,"A.IDFRASUTIRIS","IDFRASUTIRIS",1,100000,0,-13997);
PAN_UTILIZZFRASI.SetRect(2,PFL_UTILIZZFRASI_TIPOOGGETTO,0,0,28,100,24,1,1);
PAN_UTILIZZFRASI.SetHeaderSize(2,PFL_UTILIZZFRASI_TIPOOGGETTO,0,80);
PAN_UTILIZZFRASI.SetNumRow(2,PFL_UTILIZZFRASI_TIPOOGGETTO,0,1);
PAN_UTILIZZFRASI.SetAbbrHeader(2,PFL_UTILIZZFRASI_TIPOOGGETTO,0,"Tipo Oggetto");
PAN_UTILIZZFRASI.SetRect(2,PFL_UTILIZZFRASI_TIPOOGGETTO,1,4,4,212,20,1,1);
PAN_UTILIZZFRASI.SetHeaderSize(2,PFL_UTILIZZFRASI_TIPOOGGETTO,1,80);
PAN_UTILIZZFRASI.SetNumRow(2,PFL_UTILIZZFRASI_TIPOOGGETTO,1,1);
PAN_UTILIZZFRASI.SetAbbrHeader(2,PFL_UTILIZZFRASI_TIPOOGGETTO,1,"Tipo Oggetto");
PAN_UTILIZZFRASI.SetFieldPage(1, -1, -1);
PAN_UTILIZZFRASI.SetFieldPanel(1,0,"A.OBJTYPUTIRIS","OBJTYPUTIRIS",5,20,0,-13997);
// The value list maps each stored OBJTYPUTIRIS code to a display text and an icon, for example
// "Panels" to "Panel" with Panel.jpg. A code not in this list has no entry here.
PAN_UTILIZZFRASI.SetValueListItem(1,new IDVariant("Applications"),"Application","" ,"Application.jpg",-1);
PAN_UTILIZZFRASI.SetValueListItem(1,new IDVariant("CmdSets"),"Command Set","" ,"CommandSet.jpg",-1);
PAN_UTILIZZFRASI.SetValueListItem(1,new IDVariant("Commands"),"Command","" ,"Command.jpg",-1);
PAN_UTILIZZFRASI.SetValueListItem(1,new IDVariant("Indicators"),"Indicator","" ,"Indicator.jpg",-1);
PAN_UTILIZZFRASI.SetValueListItem(1,new IDVariant("VStyles"),"Visual Style","" ,"Visual-Style.gif",-1);
PAN_UTILIZZFRASI.SetValueListItem(1,new IDVariant("Timers"),"Timer","" ,"Timer.jpg",-1);
PAN_UTILIZZFRASI.SetValueListItem(1,new IDVariant("Enums"),"Enum","" ,"error.gif",-1);
PAN_UTILIZZFRASI.SetValueListItem(1,new IDVariant("Constants"),"Constant","" ,"Constant.gif",-1);
PAN_UTILIZZFRASI.SetValueListItem(1,new IDVariant("ErrorMessages"),"Error Message","" ,"error.gif",-1);
// "Forms" is the only entry with no icon file.
PAN_UTILIZZFRASI.SetValueListItem(1,new IDVariant("Forms"),"Form","" ,"",-1);
PAN_UTILIZZFRASI.SetValueListItem(1,new IDVariant("Panels"),"Panel","" ,"Panel.jpg",-1);
PAN_UTILIZZFRASI.SetValueListItem(1,new IDVariant("PanelFields"),"Panel Field","" ,"Field.jpg",-1);
PAN_UTILIZZFRASI.SetValueListItem(1,new IDVariant("PanelGroups"),"Panel Group","" ,"PanelGroup.jpg",-1);
PAN_UTILIZZFRASI.SetValueListItem(1,new IDVariant("Books"),"Book","" ,"Book.jpg",-1);
PAN_UTILIZZFRASI.SetValueListItem(1,new IDVariant("TemplatePages"),"Master Page","" ,"Mastro.jpg",-1);
PAN_UTILIZZFRASI.SetValueListItem(1,new IDVariant("Reports"),"Report","" ,"Report.jpg",-1);
PAN_UTILIZZFRASI.SetValueListItem(1,new IDVariant("Sections"),"Section","" ,"Section.jpg",-1);
PAN_UTILIZZFRASI.SetValueListItem(1,new IDVariant("RptBoxes"),"Box","" ,"Box.jpg",-1);
PAN_UTILIZZFRASI.SetValueListItem(1,new IDVariant("RptSpans"),"Span","" ,"Span.jpg",-1);
PAN_UTILIZZFRASI.SetValueListItem(1,new IDVariant("Tabbeds"),"Tabbed View","" ,"Tabbed.jpg",-1);
PAN_UTILIZZFRASI.SetValueListItem(1,new IDVariant("Graphs"),"Graph","" ,"Graph.jpg",-1);
PAN_UTILIZZFRASI.SetValueListItem(1,new IDVariant("ButtonBars"),"Button Bar","" ,"ButtonBar.jpg",-1);
PAN_UTILIZZFRASI.SetValueListItem(1,new IDVariant("Trees"),"Tree","" ,"Tree.jpg",-1);
PAN_UTILIZZFRASI.SetValueListItem(1,new IDVariant("TreeItems"),"Tree Item","" ,"TreeItem.jpg",-1);
PAN_UTILIZZFRASI.SetValueListItem(1,new IDVariant("SubForm"),"Subform","" ,"subform.gif",-1);
PAN_UTILIZZFRASI.SetRect(2,PFL_UTILIZZFRASI_PROPRIETA,0,100,28,100,24,1,1);
PAN_UTILIZZFRASI.SetHeaderSize(2,PFL_UTILIZZFRASI_PROPRIETA,0,52);
PAN_UTILIZZFRASI.SetNumRow(2,PFL_UTILIZZFRASI_PROPRIETA,0,1);
PAN_UTILIZZFRASI.SetAbbrHeader(2,PFL_UTILIZZFRASI_PROPRIETA,0,"Proprietà");
PAN_UTILIZZFRASI.SetRect(2,PFL_UTILIZZFRASI_PROPRIETA,1,220,4,168,20,1,1);
PAN_UTILIZZFRASI.SetHeaderSize(2,PFL_UTILIZZFRASI_PROPRIETA,1,52);
PAN_UTILIZZFRASI.SetNumRow(2,PFL_UTILIZZFRASI_PROPRIETA,1,1);
PAN_UTILIZZFRASI.SetAbbrHeader(2,PFL_UTILIZZFRASI_PROPRIETA,1,"Propr.");
PAN_UTILIZZFRASI.SetFieldPage(2, -1, -1);
// PROPRIETA is marked unbound before it is registered with an empty column, so the panel does not
// read it from TBL_UTILIZZFRASI.
PAN_UTILIZZFRASI.SetFieldUnbound(2,true);
PAN_UTILIZZFRASI.SetFieldPanel(2,0,"","PROPRIETA",5,0,0,-13997);
PAN_UTILIZZFRASI.SetRect(2,PFL_UTILIZZFRASI_TRADUZIONE,0,200,28,308,24,3,1);
PAN_UTILIZZFRASI.SetHeaderSize(2,PFL_UTILIZZFRASI_TRADUZIONE,0,96);
PAN_UTILIZZFRASI.SetNumRow(2,PFL_UTILIZZFRASI_TRADUZIONE,0,1);
PAN_UTILIZZFRASI.SetAbbrHeader(2,PFL_UTILIZZFRASI_TRADUZIONE,0,"Traduzione");
PAN_UTILIZZFRASI.SetRect(2,PFL_UTILIZZFRASI_TRADUZIONE,1,4,28,516,76,3,3);
PAN_UTILIZZFRASI.SetHeaderSize(2,PFL_UTILIZZFRASI_TRADUZIONE,1,80);
PAN_UTILIZZFRASI.SetNumRow(2,PFL_UTILIZZFRASI_TRADUZIONE,1,4);
PAN_UTILIZZFRASI.SetAbbrHeader(2,PFL_UTILIZZFRASI_TRADUZIONE,1,"Traduzione");
PAN_UTILIZZFRASI.SetFieldPage(3, -1, -1);
PAN_UTILIZZFRASI.SetFieldPanel(3,0,"A.TESTRAUTIRIS","TESTRAUTIRIS",9,2000,0,-13997);
PAN_UTILIZZFRASI.SetRect(2,PFL_UTILIZZFRASI_STRINGINDEX,0,580,28,80,20,1,1);
PAN_UTILIZZFRASI.SetHeaderSize(2,PFL_UTILIZZFRASI_STRINGINDEX,0,80);
PAN_UTILIZZFRASI.SetNumRow(2,PFL_UTILIZZFRASI_STRINGINDEX,0,1);
PAN_UTILIZZFRASI.SetAbbrHeader(2,PFL_UTILIZZFRASI_STRINGINDEX,0,"String Index");
PAN_UTILIZZFRASI.SetRect(2,PFL_UTILIZZFRASI_STRINGINDEX,1,4,104,128,20,1,1);
PAN_UTILIZZFRASI.SetHeaderSize(2,PFL_UTILIZZFRASI_STRINGINDEX,1,80);
PAN_UTILIZZFRASI.SetNumRow(2,PFL_UTILIZZFRASI_STRINGINDEX,1,1);
PAN_UTILIZZFRASI.SetAbbrHeader(2,PFL_UTILIZZFRASI_STRINGINDEX,1,"String Index");
PAN_UTILIZZFRASI.SetFieldPage(4, -1, -1);
PAN_UTILIZZFRASI.SetFieldPanel(4,0,"A.STRINDUTIRIS","STRINDUTIRIS",1,1,0,-13997);
PAN_UTILIZZFRASI.SetRect(2,PFL_UTILIZZFRASI_OBJECTGUID,0,0,28,188,20,3,1);
PAN_UTILIZZFRASI.SetHeaderSize(2,PFL_UTILIZZFRASI_OBJECTGUID,0,64);
PAN_UTILIZZFRASI.SetNumRow(2,PFL_UTILIZZFRASI_OBJECTGUID,0,1);
PAN_UTILIZZFRASI.SetAbbrHeader(2,PFL_UTILIZZFRASI_OBJECTGUID,0,"Object Guid");
PAN_UTILIZZFRASI.SetRect(2,PFL_UTILIZZFRASI_OBJECTGUID,1,4,132,256,20,1,1);
PAN_UTILIZZFRASI.SetHeaderSize(2,PFL_UTILIZZFRASI_OBJECTGUID,1,64);
PAN_UTILIZZFRASI.SetNumRow(2,PFL_UTILIZZFRASI_OBJECTGUID,1,1);
PAN_UTILIZZFRASI.SetAbbrHeader(2,PFL_UTILIZZFRASI_OBJECTGUID,1,"Obj. Guid");
PAN_UTILIZZFRASI.SetFieldPage(5, -1, -1);
PAN_UTILIZZFRASI.SetFieldPanel(5,0,"A.RTC_Guid","RTC_Guid",5,36,0,-13997);
PAN_UTILIZZFRASI.SetRect(2,PFL_UTILIZZFRASI_TRANSLATED,0,488,28,60,20,1,1);
PAN_UTILIZZFRASI.SetHeaderSize(2,PFL_UTILIZZFRASI_TRANSLATED,0,60);
PAN_UTILIZZFRASI.SetNumRow(2,PFL_UTILIZZFRASI_TRANSLATED,0,1);
PAN_UTILIZZFRASI.SetAbbrHeader(2,PFL_UTILIZZFRASI_TRANSLATED,0,"Transl.");
PAN_UTILIZZFRASI.SetRect(2,PFL_UTILIZZFRASI_TRANSLATED,1,4,132,104,20,1,1);
PAN_UTILIZZFRASI.SetHeaderSize(2,PFL_UTILIZZFRASI_TRANSLATED,1,60);
PAN_UTILIZZFRASI.SetNumRow(2,PFL_UTILIZZFRASI_TRANSLATED,1,1);
PAN_UTILIZZFRASI.SetAbbrHeader(2,PFL_UTILIZZFRASI_TRANSLATED,1,"Transl.");
PAN_UTILIZZFRASI.SetFieldPage(6, -1, -1);
PAN_UTILIZZFRASI.SetFieldPanel(6,0,"A.TRANUTILRISO","TRANUTILRISO",1,2,0,-13997);
// TRANUTILRISO is shown through this list: -1 as "true" with myes.gif, 0 as "false" with mno.gif.
// This is the same -1/0 convention PAN_UTILIZZFRASI_AfterUpdate uses for checkValue.
PAN_UTILIZZFRASI.SetValueListItem(6,new IDVariant((long)(-1)),"true","Condizione vera","myes.gif",-1);
PAN_UTILIZZFRASI.SetValueListItem(6,new IDVariant((long)(0)),"false","Condizione falsa","mno.gif",-1);
PAN_UTILIZZFRASI.SetRect(2,PFL_UTILIZZFRASI_TESTOORIGINA,0,488,28,432,44,3,1);
PAN_UTILIZZFRASI.SetHeaderSize(2,PFL_UTILIZZFRASI_TESTOORIGINA,0,80);
PAN_UTILIZZFRASI.SetNumRow(2,PFL_UTILIZZFRASI_TESTOORIGINA,0,2);
PAN_UTILIZZFRASI.SetAbbrHeader(2,PFL_UTILIZZFRASI_TESTOORIGINA,0,"Testo Originale");
PAN_UTILIZZFRASI.SetRect(2,PFL_UTILIZZFRASI_TESTOORIGINA,1,4,132,516,44,1,1);
PAN_UTILIZZFRASI.SetHeaderSize(2,PFL_UTILIZZFRASI_TESTOORIGINA,1,80);
PAN_UTILIZZFRASI.SetNumRow(2,PFL_UTILIZZFRASI_TESTOORIGINA,1,2);
PAN_UTILIZZFRASI.SetAbbrHeader(2,PFL_UTILIZZFRASI_TESTOORIGINA,1,"Testo Originale");
PAN_UTILIZZFRASI.SetFieldPage(7, -1, -1);
PAN_UTILIZZFRASI.SetFieldPanel(7,0,"A.TESORIUTIRIS","TESORIUTIRIS",9,2000,0,-13997);
}


/// <summary>
/// Binds PAN_UTILIZZFRASI to PQRY_UTILIZZFRAS2_RS and TBL_UTILIZZFRASI, and maps seven of its
/// fields to source fields. PROPRIETA is left unmapped. It also sets the sort column and, as for
/// the other panel, runs commands 2 and 4 when the status is 2.
/// </summary>
private
        void PAN_UTILIZZFRASI_InitQueries(
) {

PAN_UTILIZZFRASI.SetSize( 3,PPQRY_UTILIZZFRAS2+1);
PAN_UTILIZZFRASI.SetIMDB(IMDB,"com.obrivia.components.RTCDesigner$PQRY_UTILIZZFRAS2",true);
PAN_UTILIZZFRASI.set_SetString(-1,"Utilizzo Risorsa");
// The usage rows come from the result table that DETTAGTRADUZ_UTILIZZFRAS2 rebuilds.
PAN_UTILIZZFRASI.SetQueryIMDB(PPQRY_UTILIZZFRAS2,IMDBDef1.PQRY_UTILIZZFRAS2_RS, IMDBDef1.TBL_UTILIZZFRASI);
JustLoaded=true;
PAN_UTILIZZFRASI.SetFieldPrimaryIndex(PFL_UTILIZZFRASI_IDFRASI,IMDBDef1.FLD_UTILIZZFRASI_IDFRASUTIRIS);
PAN_UTILIZZFRASI.SetFieldPrimaryIndex(PFL_UTILIZZFRASI_TIPOOGGETTO,IMDBDef1.FLD_UTILIZZFRASI_OBJTYPUTIRIS);
PAN_UTILIZZFRASI.SetFieldPrimaryIndex(PFL_UTILIZZFRASI_TRADUZIONE,IMDBDef1.FLD_UTILIZZFRASI_TESTRAUTIRIS);
PAN_UTILIZZFRASI.SetFieldPrimaryIndex(PFL_UTILIZZFRASI_STRINGINDEX,IMDBDef1.FLD_UTILIZZFRASI_STRINDUTIRIS);
PAN_UTILIZZFRASI.SetFieldPrimaryIndex(PFL_UTILIZZFRASI_OBJECTGUID,IMDBDef1.FLD_UTILIZZFRASI_RTC_Guid);
PAN_UTILIZZFRASI.SetFieldPrimaryIndex(PFL_UTILIZZFRASI_TRANSLATED,IMDBDef1.FLD_UTILIZZFRASI_TRANUTILRISO);
PAN_UTILIZZFRASI.SetFieldPrimaryIndex(PFL_UTILIZZFRASI_TESTOORIGINA,IMDBDef1.FLD_UTILIZZFRASI_TESORIUTIRIS);
PAN_UTILIZZFRASI.SetMasterTable(PPQRY_UTILIZZFRAS2,"UTILIZZFRASI");
// The list is sorted by OBJECTGUID, the same column DETTAGTRADUZ_UTILIZZFRAS2 sorts by, so the two
// orders agree.
PAN_UTILIZZFRASI.AddToSortList(PFL_UTILIZZFRASI_OBJECTGUID,true);

// Same QBE save-and-restore around commands 2 and 4 as in PAN_DETTAGTRADUZ_InitQueries.
if(PAN_UTILIZZFRASI.Status()==2) {
        int saveQBE = PAN_UTILIZZFRASI.iUseListQBE;
        PAN_UTILIZZFRASI.iUseListQBE = 0;

        PAN_UTILIZZFRASI.PanelCommand(2);
        PAN_UTILIZZFRASI.PanelCommand(4);

        PAN_UTILIZZFRASI.iUseListQBE = saveQBE;
}
}


/// <summary>
/// Dispatches by reference equality to the per-panel handlers; events from any other panel are
/// dropped.
/// </summary>
public override
        void ValidateCell(IDPanel SrcObj,
IDVariant ColIndex,
IDVariant CellModified,
IDVariant Cancel,
IDVariant FldWasModified,
IDVariant RowWasModified,
IDVariant IsInsert) {
if(SrcObj==PAN_DETTAGTRADUZ) {
        PAN_DETTAGTRADUZ_ValidateCell(ColIndex,CellModified,Cancel,FldWasModified,RowWasModified,IsInsert);
      }
if(SrcObj==PAN_UTILIZZFRASI) {
        PAN_UTILIZZFRASI_ValidateCell(ColIndex,CellModified,Cancel,FldWasModified,RowWasModified,IsInsert);
      }
}


/// <summary>
/// Same routing by panel reference for row validation.
/// </summary>
public override
        void ValidateRow(IDPanel SrcObj,
IDVariant Cancel) {
if(SrcObj==PAN_DETTAGTRADUZ) {
        PAN_DETTAGTRADUZ_ValidateRow(Cancel);
      }
if(SrcObj==PAN_UTILIZZFRASI) {
        PAN_UTILIZZFRASI_ValidateRow(Cancel);
      }
}


/// <summary>
/// Only PAN_UTILIZZFRASI has dynamic properties, namely the "RTC_"-stripped text of PROPRIETA.
/// </summary>
public override
        void DynamicProperties(IDPanel SrcObj) {
if(SrcObj==PAN_UTILIZZFRASI) {
        PAN_UTILIZZFRASI_DynamicProperties();
      }
}


/// <summary>
/// Routes cell clicks to the button handler of PAN_DETTAGTRADUZ or to the TIPOOGGETTO handler of
/// PAN_UTILIZZFRASI.
/// </summary>
public override
        void CellActivated(IDPanel SrcObj,
IDVariant ColIndex, IDVariant Cancel) {
if(SrcObj==PAN_DETTAGTRADUZ) {
        PAN_DETTAGTRADUZ_CellActivated(ColIndex, Cancel);
      }
if(SrcObj==PAN_UTILIZZFRASI) {
        PAN_UTILIZZFRASI_CellActivated(ColIndex, Cancel);
      }
}


/// <summary>
/// Page changes between RAGGRUPPATO and DETTAGLIATO need no extra handling here.
/// </summary>
public override
        void OnChangePage(IDPanel SrcObj,
IDVariant NewPage,
IDVariant Cancel) {
}


public override
        void OnChangeLayout(IDPanel SrcObj,
IDVariant NewLayout,
IDVariant Cancel) {
}


public override
        void OnChangeRow(IDPanel SrcObj) {
}


public override
        void OnSelectingRow(IDPanel SrcObj) {
}


public override
        void OnSorting(IDPanel SrcObj,
IDVariant FldIdx,
IDVariant Cancel) {
}


public override
        void OnChangeSelection(IDPanel SrcObj,
IDVariant NewVal,
IDVariant Final,
IDVariant Cancel) {
}


public override
        void OnChangeLocking(IDPanel SrcObj,
IDVariant NewLocking,
IDVariant Cancel) {
}


/// <summary>
/// Panel status changes are not tracked.
/// </summary>
public override
        void OnChangeStatus(IDPanel SrcObj,
IDVariant OldStatus) {
}


public override
        void OnPanelCommand(IDPanel SrcObj,
IDVariant Command,
IDVariant Cancel,
IDVariant UserOp) {
}


public override
        void BeforeFind(IDPanel SrcObj,
IDVariant Cancel) {
}


public override
        void BeforeInsert(IDPanel SrcObj,
IDVariant Cancel) {
}


public override
        void BeforeUpdate(IDPanel SrcObj,
IDVariant Cancel) {
}


public override
        void BeforeBlobUpdate(IDPanel SrcObj,
IDVariant Cancel,
IDVariant Column,
IDVariant Size,
IDVariant Extension,
IDVariant FilePath) {
}


public override
        void BeforeDelete(IDPanel SrcObj,
IDVariant Cancel) {
}


public override
        void AfterInsert(IDPanel SrcObj) {
}


/// <summary>
/// The two AfterUpdate handlers are the only places that set the checkFrase tag read by
/// IntFormUnload.
/// </summary>
public override
        void AfterUpdate(IDPanel SrcObj) {
if(SrcObj==PAN_DETTAGTRADUZ) {
        PAN_DETTAGTRADUZ_AfterUpdate();
      }
if(SrcObj==PAN_UTILIZZFRASI) {
        PAN_UTILIZZFRASI_AfterUpdate();
      }
}


public override
        void AfterBlobUpdate(IDPanel SrcObj,
IDVariant Column,
IDVariant Size,
IDVariant Extension) {
}


public override
        void AfterDelete(IDPanel SrcObj) {
}


/// <summary>
/// Only PAN_UTILIZZFRASI reacts to a find. PAN_DETTAGTRADUZ needs no post-processing because all of
/// its fields are linked directly.
/// </summary>
public override
        void AfterFind(IDPanel SrcObj,
IDVariant CmdFind) {
if(SrcObj==PAN_UTILIZZFRASI) {
        PAN_UTILIZZFRASI_AfterFind(CmdFind);
      }
}


public override
        void BeforeCommit(IDPanel SrcObj,
IDVariant Cancel) {
}


public override
        void AfterCommit(IDPanel SrcObj,
IDVariant RowUpdated,
IDVariant RowError) {
}


/// <summary>
/// Database errors are not handled here; Cancel and Skip keep their incoming values.
/// </summary>
public override
        void OnDBError(IDPanel SrcObj,
IDVariant Cancel,
IDVariant Skip,
IDVariant ErrNum,
IDVariant ErrMsg,
IDVariant NativeErrNum,
IDVariant PanOp,
IDDocument Doc) {
}


public override
        void OnDownloadBlob(IDPanel SrcObj,
IDVariant Cancel,
IDVariant Column,
IDVariant Size,
IDVariant Extension,
IDVariant Inline,
IDVariant Filename,
IDVariant MimeType) {
}


public override
        void OnPrint(IDPanel SrcObj,
IDVariant Cancel,
IDVariant Dest,
IDVariant SetWC) {
}


public override
        void TabClick(OTabView SrcObj,
IDVariant PreviousPage,
IDVariant Cancel) {
}


public override
        void NodeClick(ATree SrcObj,
ATreeNode Node) {
}


public override
        void OnTreeDropNode(ATree SrcObj,
IDVariant SourceHash,
IDVariant SourceTreeIndex,
IDVariant DestinationHash,
IDVariant ShiftKey,
IDVariant AltKey,
IDVariant ControlKey) {
}


public override
        void OnTreeExpandNode(ATree SrcObj,
IDVariant HashKey,
IDVariant Cancel) {
}


public override
        void OnTreeActivateNode(ATree SrcObj,
IDVariant HashKey,
IDVariant Cancel) {
}


public override
        void OnTreeChangeSelNode(ATree SrcObj,
IDVariant HashKey,
IDVariant Selected,
IDVariant Cancel,
IDVariant Final) {
}


public override
        void OnTreeDropDoc(ATree SrcObj,
IDDocument SourceDoc,
IDDocument DestDoc,
IDVariant ShiftKey,
IDVariant AltKey,
IDVariant ControlKey,
IDVariant Cancel) {
}


public override
        void OnTreeExpandDoc(ATree SrcObj,
IDDocument Doc,
IDVariant Cancel) {
}


public override
        void OnTreeActivateDoc(ATree SrcObj,
IDDocument Doc,
IDVariant Cancel) {
}


public override
        void OnTreeChangeSelDoc(ATree SrcObj,
IDDocument Doc,
IDVariant Selected,
IDVariant Cancel,
IDVariant Final) {
}


public override
        void OnFormattingSection(OBook SrcObj,
int SectionID) {
}


public override
        void OnAfterFormattingSection(OBook SrcObj,
int SectionID) {
}


public override
        void OnFormattingPage(OBook SrcObj,
int PageID) {
}


public override
        void OnChangingSpan(OBook SrcObj,
int SpanIdx,
IDVariant OldVal,
IDVariant NewVal,
IDVariant Cancel) {
}


public override
        void OnBoxDrop(OBook SrcObj,
IDVariant SrcBoxIdx,
IDVariant DstBoxIdx) {
}


public override
        void OnBoxTransform(OBook SrcObj,
IDVariant BoxIdx,
IDVariant NewX,
IDVariant NewY,
IDVariant NewW,
IDVariant NewH,
IDVariant Cancel) {
}


public override
        void OnConnecting(OBook SrcObj,
IDConnection DBConn) {
}


public override
        void Activated(OBook SrcObj,
int ObjID,
String BoxName) {
}


public override
        void OnIMDBUpdate(OBook SrcObj,
int ReportIdx) {
}


public override
        void OnPreview(OBook SrcObj) {
}


public override
        void OnOpenPopup(ACommand SrcObj,
IDVariant Direction,
IDVariant Cancel) {
}


public override
        void OnCmdSetCommand(ACommand SrcObj,
IDVariant CmdIdx,
IDVariant ChildIdx,
IDVariant Cancel) {
}


public override
        void OnCmdSetGeneralDrag(ACommand SrcObj,
IDVariant DragInfo,
IDVariant CmdIdx,
IDVariant ChildIdx) {
}


public override
        void OnCmdSetGeneralDrop(ACommand SrcObj,
IDVariant DragInfo,
IDVariant CmdIdx,
IDVariant ChildIdx) {
}


public override
        void OnChangeCollapse(WebFrame SrcObj,
IDVariant Collapse,
IDVariant Cancel) {
}


public override
        void OnGraphClick(WebFrame SrcObj,
IDVariant NumSerie,
IDVariant NumPoint) {
}


public override
        void OnGraphOptions(WebFrame SrcObj,
IDVariant Options) {
}


public override
        void OnRenderToolbar(WebFrame SrcObj,
IDVariant CmdIdx,
IDVariant Visible) {
}


public override
        void OnBookCommand(OBook SrcObj,
IDVariant Command,
IDVariant Cancel,
IDVariant UserOp) {
}


public override
        void OnCmdSetChangeExpand(ACommand SrcObj,
IDVariant Expand,
IDVariant Cancel) {
}


public override
        void OnTreeChangeExpandNode(ATree SrcObj,
IDVariant HashKey,
IDVariant Expanded,
IDVariant Cancel) {
}


public override
        void OnTreeChangeExpandDoc(ATree SrcObj,
IDDocument Doc,
IDVariant Expanded,
IDVariant Cancel) {
}


/// <summary>
/// Mouse clicks on panels are not used; the button and type columns are handled through
/// CellActivated.
/// </summary>
public override
        void OnMouseClick(IDPanel SrcObj,
IDVariant btn,
IDVariant x,
IDVariant y,
IDVariant xb,
IDVariant yb,
IDVariant c,
IDVariant r,
IDVariant cancel) {
}


public override
        void OnMouseDoubleClick(IDPanel SrcObj,
IDVariant btn,
IDVariant x,
IDVariant y,
IDVariant xb,
IDVariant yb,
IDVariant c,
IDVariant r,
IDVariant cancel) {
}


public override
        void OnMouseClick(OBook SrcObj,
IDVariant btn,
IDVariant x,
IDVariant y,
IDVariant xb,
IDVariant yb,
IDVariant boxid,
IDVariant cancel) {
}


public override
        void OnMouseDoubleClick(OBook SrcObj,
IDVariant btn,
IDVariant x,
IDVariant y,
IDVariant xb,
IDVariant yb,
IDVariant boxid,
IDVariant cancel) {
}


public override
        void OnMouseClick(ATree SrcObj,
IDVariant btn,
IDVariant x,
IDVariant y,
IDVariant xb,
IDVariant yb,
IDVariant nodehash,
IDDocument doc,
IDVariant cancel) {
}


public override
        void OnMouseDoubleClick(ATree SrcObj,
IDVariant btn,
IDVariant x,
IDVariant y,
IDVariant xb,
IDVariant yb,
IDVariant nodehash,
IDDocument doc,
IDVariant cancel) {
}


public override
        void OnMouseClick(AGraph SrcObj,
IDVariant btn,
IDVariant x,
IDVariant y,
IDVariant xb,
IDVariant yb,
IDVariant numserie,
IDVariant recordselected,
IDVariant cancel) {
}


public override
        void OnMouseDoubleClick(AGraph SrcObj,
IDVariant btn,
IDVariant x,
IDVariant y,
IDVariant xb,
IDVariant yb,
IDVariant numserie,
IDVariant recordselected,
IDVariant cancel) {
}


public override
        void OnMouseClick(OTabView SrcObj,
IDVariant btn,
IDVariant x,
IDVariant y,
IDVariant xb,
IDVariant yb,
IDVariant tabid,
IDVariant cancel) {
}


public override
        void OnMouseDoubleClick(OTabView SrcObj,
IDVariant btn,
IDVariant x,
IDVariant y,
IDVariant xb,
IDVariant yb,
IDVariant tabid,
IDVariant cancel) {
}


public override
        void OnReorderColum(IDPanel SrcObj,
IDVariant sourcefield,
IDVariant targetfield) {
}


public override
        void OnResizeColum(IDPanel SrcObj,
IDVariant sourcefield,
IDVariant oldwidth) {
}


public override
        void OnGenericDrag(IDPanel SrcObj,
IDVariant draginfo,
IDVariant button,
IDVariant colidx) {
}


public override
        void OnGenericDrop(IDPanel SrcObj,
IDVariant draginfo,
IDVariant cancel,
IDVariant button,
IDVariant x,
IDVariant y,
IDVariant xb,
IDVariant yb,
IDVariant colidx,
IDVariant rownum,
IDDocument doc) {
}


public override
        void OnGenericDrag(ATree SrcObj,
IDVariant draginfo,
IDVariant button,
IDVariant hashkey) {
}


public override
        void OnGenericDrop(ATree SrcObj,
IDVariant draginfo,
IDVariant cancel,
IDVariant button,
IDVariant x,
IDVariant y,
IDVariant xb,
IDVariant yb,
IDVariant hashkey,
IDDocument doc) {
}


public override
        void OnGenericDrag(OBook SrcObj,
IDVariant draginfo,
IDVariant button,
IDVariant boxid) {
}


public override
        void OnGenericDrop(OBook SrcObj,
IDVariant draginfo,
IDVariant cancel,
IDVariant button,
IDVariant x,
IDVariant y,
IDVariant xb,
IDVariant yb,
IDVariant boxid) {
}


public override
        void OnGenericDrag(OTabView SrcObj,
IDVariant draginfo,
IDVariant button,
IDVariant pageindex) {
}


public override
        void OnGenericDrop(OTabView SrcObj,
IDVariant draginfo,
IDVariant cancel,
IDVariant button,
IDVariant x,
IDVariant y,
IDVariant xb,
IDVariant yb,
IDVariant pageindex){
}


public override
        void OnExpandingGroup(IDPanel SrcObj,
IDVariant expanded,
IDVariant userOperation){
}


public override
        void OnChangeGroupCollapse(IDPanel SrcObj,
IDVariant GrpIndex){
}


public override
        void OnShowMultipleSelection(IDPanel SrcObj,
IDVariant NewValue,
IDVariant Cancel,
IDVariant UserOperation){
}


public override
        void OnChangeTextSelection(IDPanel SrcObj,
IDVariant Field,
IDVariant OldSelectionStart,
IDVariant OldSelectionEnd){
}


public override
        void OnFocus(IDPanel SrcObj,
IDVariant Field,
IDVariant GotFocus){
}


public override
        void OnFrameKeyPress(WebFrame SrcObj,
IDVariant KeySet,
IDVariant KeyCode,
IDVariant Skip){
}


public override
        void OnGetLKE(IDPanel SrcObj,
IDCachedRowSet RS,
IDVariant ntry,
IDVariant nullv,
IDVariant bskip,
IDVariant bcancel,
IDVariant fldindex){
}


public override
        void OnMouseOver(IDPanel SrcObj,
IDVariant Field,
IDVariant Row){
}


/// <summary>
/// Changes to field-list visibility are ignored, like the other empty hooks.
/// </summary>
public override
        void OnFieldListVisibilityChanged(IDPanel SrcObj,
IDVariant FieldIndex,
IDVariant NewValue,
IDVariant Final){
}

} 


}
