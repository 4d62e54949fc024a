/*
 * Shows the trace events recorded for one application as a list in a web form, with one panel
 * bound to the in-memory table PQRY_TRCEVENT. The constructor (or SetMainFrm/SetSubMainFrm) builds
 * a private IMDBObj, defines the table's six fields and links it to the main frame's IMDB as
 * master. Init then builds one frame holding PAN_EVENTI, its ten fields and its single query, and
 * lays it out. ApriPer must run after Init: it stores the TrcManager in TRACEMANAGER, binds its
 * TraceEvents collection to the panel and puts the application name into the welcome text. Clicks
 * on the detail, delete, back and reload cells are routed through CellActivated to private actions
 * that return 0, or -1 after reporting the exception.
 */
using System;
using System.Text;
using com.obrivia;
using com.obrivia.ids;
using com.obrivia.doc;

using com.obrivia.idre;
/// <summary>
/// The form is declared outside any namespace, so GetClassName returns "ElencoEventi" for both
/// FullName true and false.
/// </summary>
[Serializable] public class ElencoEventi : MyWebForm
{
// Class constants
private const int PFL_EVENTI_ICONA = 0;
/// <summary>
/// The PFL_EVENTI_ values 0 to 9 are field indices inside PAN_EVENTI. PAN_EVENTI_Init sizes the
/// field list to 10, so they must stay contiguous and below 10. CellActivated compares the clicked
/// column index against them.
/// </summary>
private const int PFL_EVENTI_BENVENUTO = 1;
private const int PFL_EVENTI_DATE = 2;
private const int PFL_EVENTI_NAME = 3;
private const int PFL_EVENTI_DESCRIPTION = 4;
private const int PFL_EVENTI_SENDMAIL = 5;
private const int PFL_EVENTI_DETTAGLI = 6;
private const int PFL_EVENTI_ELIMINA = 7;
private const int PFL_EVENTI_BOTTONINDIET = 8;
private const int PFL_EVENTI_BOTTONRICARI = 9;
/// <summary>
/// Index of the panel's only query, the one created by SetSize(3, 1) in PAN_EVENTI_InitQueries.
/// SetDocumentClass and ApriPer's SetQueryCollection both use it.
/// </summary>
private const int PPQRY_TRCEVENT = 0;
// end of class constants
internal MyWebEntryPoint MainFrm;
/// <summary>
/// The only panel on the form. It is created in Init and is Frames[1].Content. Every panel event
/// override compares SrcObj against this reference before dispatching.
/// </summary>
internal IDPanel PAN_EVENTI;
/// <summary>
/// Assigned only in ApriPer. BottoneRicarica and EliminaEvento dereference it, so they depend on
/// ApriPer having run first. Otherwise the null access is caught and they return -1.
/// </summary>
private TrcManager TRACEMANAGER;
/// <summary>
/// Defines the form's data objects on the given IMDB. SetMainFrm and SetSubMainFrm call it on a
/// fresh IMDBObj before linking that object to the master.
/// </summary>
public static void ImdbInit(IMDBObj IMDB)
{
// Form Data Objects
Init_PQRY_TRCEVENT(IMDB);
}
/// <summary>
/// Declares PQRY_TRCEVENT with six fields and gives each a code and a parameter triple. The triples
/// match those that PAN_EVENTI_InitFields passes to SetFieldPanel, for example 5, 256, 0 for Name,
/// so a change to one side should be made on the other.
/// </summary>
private static void Init_PQRY_TRCEVENT(IMDBObj IMDB)
{
// The count of 6 must cover every PQSL_TRCEVENT_ index set below.
IMDB.set_TblNumField(IMDBDef1.PQRY_TRCEVENT, 6);
IMDB.set_TblCode(IMDBDef1.PQRY_TRCEVENT, "PQRY_TRCEVENT");
IMDB.set_FldCode(IMDBDef1.PQRY_TRCEVENT, IMDBDef1.PQSL_TRCEVENT_Date, "Date");
IMDB.SetFldParams(IMDBDef1.PQRY_TRCEVENT, IMDBDef1.PQSL_TRCEVENT_Date, 8, 19, 0);
IMDB.set_FldCode(IMDBDef1.PQRY_TRCEVENT, IMDBDef1.PQSL_TRCEVENT_Name, "Name");
IMDB.SetFldParams(IMDBDef1.PQRY_TRCEVENT, IMDBDef1.PQSL_TRCEVENT_Name, 5, 256, 0);
IMDB.set_FldCode(IMDBDef1.PQRY_TRCEVENT, IMDBDef1.PQSL_TRCEVENT_Description, "Description");
IMDB.SetFldParams(IMDBDef1.PQRY_TRCEVENT, IMDBDef1.PQSL_TRCEVENT_Description, 5, 16384, 0);
IMDB.set_FldCode(IMDBDef1.PQRY_TRCEVENT, IMDBDef1.PQSL_TRCEVENT_SendMail, "SendMail");
IMDB.SetFldParams(IMDBDef1.PQRY_TRCEVENT, IMDBDef1.PQSL_TRCEVENT_SendMail, 11, 2, 0);
IMDB.set_FldCode(IMDBDef1.PQRY_TRCEVENT, IMDBDef1.PQSL_TRCEVENT_DETTAGLI, "DETTAGLI");
IMDB.SetFldParams(IMDBDef1.PQRY_TRCEVENT, IMDBDef1.PQSL_TRCEVENT_DETTAGLI, 5, 8, 0);
IMDB.set_FldCode(IMDBDef1.PQRY_TRCEVENT, IMDBDef1.PQSL_TRCEVENT_ELIMINA, "ELIMINA");
IMDB.SetFldParams(IMDBDef1.PQRY_TRCEVENT, IMDBDef1.PQSL_TRCEVENT_ELIMINA, 5, 7, 0);
// TblAddNew runs last, once every field of the table has its code and parameters.
IMDB.TblAddNew(IMDBDef1.PQRY_TRCEVENT, 0);
}
        /// <summary>
        /// Runs the full SetMainFrm setup at once. The parameterless constructor below skips it, so
        /// that form has no IMDB until SetMainFrm or SetSubMainFrm is called.
        /// </summary>
        public ElencoEventi(MyWebEntryPoint w, IMDBObj imdb) {
            SetMainFrm(w, imdb);
        }

        /// <summary>
        /// Gives the form its own IMDBObj, sized like the main frame's, filled with this form's
        /// table definitions and then chained to the main frame's IMDB as master. The parameter i
        /// is only forwarded to the base call.
        /// </summary>
        public override void SetMainFrm(WebEntryPoint w, IMDBObj i)
        {
            this.IMDB = new IMDBObj();
            // The size is copied before ImdbInit so the new object matches the master's DBSize
            // when tables are defined on it.
            this.IMDB.set_DBSize(w.IwImdb.IMDB.DBSize());
            ImdbInit(this.IMDB);
            this.IMDB.SetMaster(w.IwImdb.IMDB);
            // The base call comes after this.IMDB is fully built, so the base setup runs on the
            // finished private IMDB.
            base.SetMainFrm(w, i);
        }

        /// <summary>
        /// Same steps as SetMainFrm, used when the form is hosted as a sub-form. Only the base
        /// method called at the end differs.
        /// </summary>
        public override void SetSubMainFrm(WebEntryPoint w, IMDBObj i)
        {
            this.IMDB = new IMDBObj();
            this.IMDB.set_DBSize(w.IwImdb.IMDB.DBSize());
            ImdbInit(this.IMDB);
            this.IMDB.SetMaster(w.IwImdb.IMDB);
            base.SetSubMainFrm(w, i);
        }
        /// <summary>
        /// Leaves IMDB and MainFrm unset. SetMainFrm or SetSubMainFrm must be called before Init
        /// uses them.
        /// </summary>
        public ElencoEventi() { }
/// <summary>
/// Builds the whole form. Roughly, it registers the form, configures the frame and panel, sets up
/// the panel's fields and query, lays out the content, applies roles and timers, and finally sizes
/// and refreshes the form. The cast of w to MyWebEntryPoint throws if another WebEntryPoint is
/// passed.
/// </summary>
public override void Init(WebEntryPoint w, bool flMulti, bool flSubForm)
{
// MainFrm is set before base.Init and before any panel is created, because almost every later step
// reads it.
MainFrm = (MyWebEntryPoint)w;
base.Init(w, flMulti, flSubForm);
FormIdx = MyGlb.FRM_ELENCOEVENTI;
// Register this form with multiple form manager if necessary
if (flMulti)
MainFrm.AddMultipleForm(this, flSubForm);
// Prepare this execution thread
bool sav_InitializingQueries = MainFrm.InitializingQueries;
// The previous InitializingQueries value is saved first. The flag is cleared after panel setup and
// restored to the saved value at the very end, so a caller that was itself initializing keeps its
// state.
MainFrm.InitializingQueries = true;
// Form design configuration
RTCGuid = "706D7591-EA3D-4FC3-85C3-96CED859204F";
// Redirect query of rtc config
MainFrm.RTCObj.SelectForm(RTCGuid);
ResModeW = 1;
ResModeH = 1;
// Size of sheet is 740x526
iVisualFlags = -2049;
DesignWidth = 740;
DesignHeight = 526;
// Form fields initializations
Caption = new IDVariant("Elenco Eventi");
// Form frames configuration
Frames = new AFrame[2];
// Frames has length 2 and only index 1 is filled below, so every loop over frames starts at 1.
MainFrm.RTCObj.ConfigureForm(this);
Frames[1] = new AFrame(1);
Frames[1].Parent = this;
Frames[1].Width = 740;
Frames[1].Height = 500;
Frames[1].FrHidden = true;
Frames[1].Caption = "Eventi";
Frames[1].Parent = this;
Frames[1].FixedHeight = 500;
// The panel is created with frame index 1, the same slot it is placed into with Frames[1].Content.
PAN_EVENTI = new IDPanel(w, this, 1, "PAN_EVENTI");
Frames[1].Content = PAN_EVENTI;
PAN_EVENTI.ShowRowSelector = false;
PAN_EVENTI.set_VisualFlag(8192, true);
PAN_EVENTI.VS = MainFrm.VisualStyleList;
PAN_EVENTI.SetRect(-2, 0, 0, 0, 0, 732, 476, 0, 0);
PAN_EVENTI.SetRTCGuid(-1, 0, "F164378E-7ADA-4261-92B6-72646455688B");
PAN_EVENTI.SetRect(-1, 0, 0, 20, 88, 692, 348, 3, 3);
PAN_EVENTI.set_VisualStyle(-1, 0, 1);
PAN_EVENTI.SetHeaderSize(-1, 0, 0, 32);
PAN_EVENTI.SetFlags(-1, 0, MainFrm.GlbPanelFlags | 131072 | 524288 | 33554432 | 2 | 1, -1);
// Field, field-geometry and query setup run in this order because InitQueries binds the IMDB after
// the ten fields exist. RTC panel configuration then runs on the fully built panel.
PAN_EVENTI.InitStatus = 1;
PAN_EVENTI_Init();
PAN_EVENTI_InitFields();
PAN_EVENTI_InitQueries();
MainFrm.RTCObj.ConfigurePanel(this, PAN_EVENTI);
// Help
HelpFile = "";
// Cleared here rather than restored, since query setup is done. The saved value is only put back
// once Init finishes.
MainFrm.InitializingQueries = false;
// On a smartphone the form is undocked, and both ResModeW and ResModeH are changed from 1 to 3.
if (MainFrm.IsSmartPhone())
{
DockType = 0;
Docked = false;
ResModeW = 3;
ResModeH = 3;
}
// Finishes each frame's content. Panels get the main frame, parent, layout and the form's IMDB.
// OBook content only gets the main frame. Any content picks up the collapsable setting. Here only
// Frames[1], holding PAN_EVENTI, takes the panel branch.
for (int IdxFrame = 1; IdxFrame < Frames.Length; IdxFrame++)
      {
if ((Frames[IdxFrame].Content as IDPanel) != null)
          {
Frames[IdxFrame].Content.MainFrm = w;
Frames[IdxFrame].Content.Parent = this;
(Frames[IdxFrame].Content as IDPanel).CalcLayout();
(Frames[IdxFrame].Content as IDPanel).SetDOIMDB(this.IMDB);
           }
if ((Frames[IdxFrame].Content as OBook) != null)
          {
Frames[IdxFrame].Content.MainFrm = w;
           }
if (Frames[IdxFrame].Content != null) Frames[IdxFrame].Content.Collapsable = w.ParamsObj().UseCollapsableFrames;
// The caption toolbar is only looked up when HasCaptionToolbar is still -1, so a value already set
// on the frame is kept.
if (Frames[IdxFrame].Content != null && Frames[IdxFrame].HasCaptionToolbar == -1) Frames[IdxFrame].HasCaptionToolbar = MainFrm.CmdObj.HasCaptionToolbar(FormIdx, Frames[IdxFrame].Index, Frames[IdxFrame].Content.Code);
       }
/* update subforms */
for (int IdxFrame = 1; IdxFrame < Frames.Length; IdxFrame++)
       {
// Asks every field of every panel to refresh its sub-frame, once layout and IMDB binding are in
// place.
if ((Frames[IdxFrame].Content as IDPanel) != null)
           {
IDPanel currentIDPanelInFrame = (Frames[IdxFrame].Content as IDPanel);
for (int IdxField=0; IdxField < (currentIDPanelInFrame).UFields(); IdxField++)
              {
currentIDPanelInFrame.bFields(IdxField).UpdateSubFrame();
              }
           }
       }
/* init tab views in subforms */
for (int IdxFrame = 1; IdxFrame < Frames.Length; IdxFrame++)
       {
// Selects the first tab of any OTabView frame. No frame here holds a tab view, so nothing is
// selected.
if ((Frames[IdxFrame].Content as OTabView) != null) (Frames[IdxFrame].Content as OTabView).SelectTab(1, true);
       }
// Original size is the frame size plus padding. For example, Width 740 and padding p gives
// OrgWidth 740 + p.
OrgWidth = (Frames[1].Width + GetPadding(false));
OrgHeight = (Frames[1].Height + GetPadding(true));
FocusPriority = 0;
ActiveElement = "";
MainFrm.RolObj.ApplyRoles(FormIdx, this);
MainFrm.TimerObj.ActivateTimers(FormIdx, true);
IntFormLoad();
// Resize to the screen happens only for top-level forms that are not shown as a true popup, or
// whose OpenAs is 0.
if (!flSubForm && (!MainFrm.ParamsObj().TruePopup || OpenAs == 0)) Resize(w.ScreenW(), w.ScreenH());
JustLoaded = true;
UpdateControls();
// Restores the InitializingQueries value saved at the start of Init.
MainFrm.InitializingQueries = sav_InitializingQueries;
}
/// <summary>
/// The form defines no commands or timers of its own, so CmdClickCB and TimerTickCB have empty
/// bodies.
/// </summary>
public override void CmdClickCB(int CmdIdx)
{
}
public override void TimerTickCB(int TimerIdx)
{
}
/// <summary>
/// An exception from the panel refresh is logged through DTTObj and swallowed. The caption and base
/// refresh still run, and JustLoaded is still cleared after the first refresh.
/// </summary>
public override void UpdateControls()
{
try
  {
PAN_EVENTI.UpdatePanel(MainFrm);
  }
catch (Exception e)
  {
MainFrm.DTTObj.AddException("", "ElencoEventi.UpdateControls", "Exception during UpdateControls", e);
  }
JustLoaded = false;
DOSetCaption();
base.UpdateControls();
}
/// <summary>
/// Calls IntEndModal with Cancel passed by reference. It logs a message only if Cancel comes back
/// true and MainFrm is set.
/// </summary>
public override void EndModal(int CallerIdx, bool flRis)
{
IDVariant Cancel = new IDVariant();
IntEndModal(
new IDVariant(CallerIdx),
new IDVariant(flRis), 
/* ByRef */ Cancel);
if (Cancel.isTrue() && MainFrm != null)
   {
MainFrm.DTTObj.AddMsg(3, RTCGuid, 26, "Form.EndModal", "Form " + Caption + " canceled further processing after EndModal event");
   }
}
/// <summary>
/// The form holds no book objects, so a lookup by code always returns null.
/// </summary>
public override CIDREObj SearchBook(string Code)
{
return null;
}

/* Static functions shared by all clients */

public static bool IsMyInstance(object obj) {return obj is ElencoEventi;}
/// <summary>
/// With FullName true this returns typeof(ElencoEventi).FullName, otherwise the short Name.
/// </summary>
public static string GetClassName(bool FullName) { return FullName ? typeof(ElencoEventi).FullName : typeof(ElencoEventi).Name; }
        /* 
         * Returns 0 if success 
         * Returns <0 otherwise     
        */
        public int ApriPer(TrcManager TraceManager)
        {

            // The collection is bound to the panel first. If the application lookup or the
            // formatting then throws, the panel already shows the events, and the method returns
            // -1 after ProcError.
            try
            {
                TRACEMANAGER = TraceManager;
                // Hands the manager's TraceEvents collection to query PPQRY_TRCEVENT, with the
                // boolean form of IDVariant(-1) as third argument.
                PAN_EVENTI.SetQueryCollection(0, TRACEMANAGER.TraceEvents, new IDVariant(-1).booleanValue());

                Application oApplication = null;
                oApplication = new Application(MainFrm, IMDB);
                oApplication.setID(TRACEMANAGER.getIDAPPLICATIO());
                // Looks up the stored Application. A probe object carrying only the ID is built,
                // FindDoc returns its position in ROOTSYSTEM.APPLICATIONS, and GetDirect fetches
                // the document at that position. The cast needs that document to be an
                // Application.
                oApplication = (Application)MainFrm.ROOTSYSTEM.APPLICATIONS.GetDirect(new IDVariant(MainFrm.ROOTSYSTEM.APPLICATIONS.FindDoc(oApplication)).intValue());

                // Rewrites the welcome field's text through IDL.FormatMessage, with the
                // application name as the argument. The header given to this field in
                // PAN_EVENTI_Init contains the marker |1 for that argument.
                PAN_EVENTI.set_FieldText(PFL_EVENTI_BENVENUTO, IDL.FormatMessage(new IDVariant(PAN_EVENTI.FieldText(PFL_EVENTI_BENVENUTO)), oApplication.getNAME()).stringValue());
                return 0;
            }
            catch (Exception e)
            {

                MainFrm.ErrObj.ProcError("ElencoEventi", "ApriPer", e);

                return -1;
            }
        }
        /*
        * Funzione che esegue le azioni per tornare alla pagina delle applicazioni
        * Returns 0 if success 
        * Returns <0 otherwise
       */
        private int BottoneIndietro()
        {

            // Unloads this form by its FormIdx, passing the boolean form of IDVariant(0). The
            // comment below is in Italian: it says the current page is closed and the application
            // list is shown again.
            try
            {
                // Chiudo la pagina attuale e torno alle elenco delle applicazioni
                MainFrm.UnloadForm(FormIdx, new IDVariant(0).booleanValue());

                return 0;
            }
            catch (Exception e)
            {
                MainFrm.ErrObj.ProcError("ElencoEventi", "BottoneIndietro", e);

                return -1;
            }
        }
        /*
        * Funzione per ricaricare i dati.
        * Returns 0 if success 
        * Returns <0 otherwise
        */
        private int BottoneRicarica()
        {

            try
            {
                // Repeats ApriPer's lookup so TRACEMANAGER is refreshed against the current
                // Application document. Update runs before Load, so Load works with the refreshed
                // application.
                Application oApplication = null;
                oApplication = new Application(MainFrm, IMDB);
                oApplication.setID(TRACEMANAGER.getIDAPPLICATIO());
                oApplication = (Application)MainFrm.ROOTSYSTEM.APPLICATIONS.GetDirect(new IDVariant(MainFrm.ROOTSYSTEM.APPLICATIONS.FindDoc(oApplication)).intValue());

                // ricarico i dati 
                TRACEMANAGER.Update(oApplication);
                TRACEMANAGER.Load();

                return 0;
            }
            catch (Exception e)
            {
                // Exceptions from the lookup, Update or Load are reported through ProcError and
                // give -1. The panel binding is left as it was.
                MainFrm.ErrObj.ProcError("ElencoEventi", "BottoneRicarica", e);

                return -1;
            }
        }
        /*
        * Funzione che mostra i dettagli dell'evento corrente
        * Returns 0 if success 
        * Returns <0 otherwise
       */
        private int DettagliEvento()
        {

            // Puts the Description value at index 0 of PQRY_TRCEVENT into the main frame's alert
            // message. This is the same table the panel is bound to in PAN_EVENTI_InitQueries.
            try
            {
                // Mostro un messaggio di allerta dettagli evento
                MainFrm.AlertMessage = IMDB.Value(IMDBDef1.PQRY_TRCEVENT, IMDBDef1.PQSL_TRCEVENT_Description, 0);

                return 0;
            }
            catch (Exception e)
            {
                MainFrm.ErrObj.ProcError("ElencoEventi", "DettagliEvento", e);

                return -1;
            }
        }
        /*
        * Funzione che elimina evento corrente della lista
        * Returns 0 if success 
        * Returns <0 otherwise
       */
        private int EliminaEvento()
        {

            // Declining the confirmation returns 0 without changing anything, so 0 does not prove
            // an event was removed. The prompt text comes from the RTC constant, with the given
            // Italian text as default.
            try
            {
                // Chiedo conferma per cancellare evento
                if (!MainFrm.MessageConfirm(MainFrm.RTCObj.GetConst("6DED1E97-5541-4E54-98A6-89769E05C5E7", new IDVariant("Sei sicuro di voler eliminare l'evento?"))))
                    return 0;
                // Prendo il documento corrente della lista
                TrcEvent e = null;
                // The panel's current document is cast to TrcEvent, the document class registered
                // in PAN_EVENTI_InitQueries. The flag is set on it, PurgeDeleted removes flagged
                // entries from the collection, and then Save is attempted.
                e = (TrcEvent)PAN_EVENTI.pDocument();

                // Elimino l'evento
                e.Deleted = new IDVariant(-1).booleanValue();

                // Aggiorno la collezione dei log di traccia
                TRACEMANAGER.TraceEvents.PurgeDeleted();

                // Salvo le modifiche
                if (!TRACEMANAGER.Save())
                {
                    // notifico che non ho potuto eliminare l'evento
                    MainFrm.AlertMessage = MainFrm.RTCObj.GetConst("AFB9D12D-6DF0-45E4-89E0-7EC136BEEF18", new IDVariant("Impossibile eliminare l'evento."));
                }

                // A failed Save only sets an alert message. The event is already purged from the
                // collection, and the method still returns 0.
                return 0;
            }
            catch (Exception e)
            {
                MainFrm.ErrObj.ProcError("ElencoEventi", "EliminaEvento", e);

                return -1;
            }
        }

        /// <summary>
        /// Called by Init after roles and timers are applied and before the resize. It has an empty
        /// body here, as do the other lifecycle hooks below.
        /// </summary>
        private void IntFormLoad()
        {
        }

        public override void IntFormUnload(IDVariant Cancel, IDVariant Confirm)
        {
        }

        public override void Form_Activate()
        {
        }

        public override void Form_Deactivate(IDVariant Cancel)
        {
        }

        /// <summary>
        /// Receives the caller index, the result and the Cancel variant from EndModal. Nothing here
        /// sets Cancel, so EndModal logs no message through this path.
        /// </summary>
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
/// Forwards every command on PAN_EVENTI to the main frame's panel command handler, passing Cancel
/// and UserOperation through.
/// </summary>
private void PAN_EVENTI_OnPanelCommand(IDVariant Command, IDVariant Cancel, IDVariant UserOperation)
{
MainFrm.OnPanelCommand(PAN_EVENTI, Command, Cancel, UserOperation);
}
/// <summary>
/// Handles clicks on the four action columns. Each match records the active panel and field, runs
/// the action, and sets Cancel true. The action's 0 or -1 result is ignored. Clicks on columns 0 to
/// 5 fall through with Cancel untouched.
/// </summary>
private void PAN_EVENTI_CellActivated(IDVariant ColIndex, IDVariant Cancel)
{
          if (ColIndex.intValue() == PFL_EVENTI_DETTAGLI) {
        IdxPanelActived = PAN_EVENTI.FrIndex;
        IdxFieldActived = ColIndex.intValue();
        DettagliEvento();
        Cancel.set(IDVariant.TRUE);
    }
    if (ColIndex.intValue() == PFL_EVENTI_ELIMINA) {
        IdxPanelActived = PAN_EVENTI.FrIndex;
        IdxFieldActived = ColIndex.intValue();
        EliminaEvento();
        Cancel.set(IDVariant.TRUE);
    }
    // BottoneIndietro unloads this form. The remaining check cannot match, because ColIndex equals
    // only one constant.
    if (ColIndex.intValue() == PFL_EVENTI_BOTTONINDIET) {
        IdxPanelActived = PAN_EVENTI.FrIndex;
        IdxFieldActived = ColIndex.intValue();
        BottoneIndietro();
        Cancel.set(IDVariant.TRUE);
    }
    if (ColIndex.intValue() == PFL_EVENTI_BOTTONRICARI) {
        IdxPanelActived = PAN_EVENTI.FrIndex;
        IdxFieldActived = ColIndex.intValue();
        BottoneRicarica();
        Cancel.set(IDVariant.TRUE);
    }
}
private void PAN_EVENTI_ValidateCell(IDVariant ColIndex, IDVariant CellModified, IDVariant Cancel, IDVariant FldWasModified, IDVariant RowWasModified, IDVariant IsInsert)
{
}
private void PAN_EVENTI_ValidateRow(IDVariant Cancel)
{
}
/// <summary>
/// The first SetSize calls set both band counts to 0. The third sets 10 fields, one for each
/// PFL_EVENTI_ index.
/// </summary>
private void PAN_EVENTI_Init()
{
PAN_EVENTI.SetSize(0, 0);
/* hbandsCount */
PAN_EVENTI.SetSize(1, 0);
/* vbandsCount */
PAN_EVENTI.SetSize(2, 10);
/* fields */
PAN_EVENTI.SetRTCGuid(2, PFL_EVENTI_ICONA, "AB1A60C2-E2CA-46B0-A80E-34B208A095F8");
PAN_EVENTI.set_Header(2, PFL_EVENTI_ICONA, "");
PAN_EVENTI.set_VisualStyle(2, PFL_EVENTI_ICONA, 24);
// Fields 0 and 1 form the page header (icon and welcome text). Fields 2 to 5 show event data.
// Fields 6 and 7 are per-row action cells. Fields 8 and 9 are the back and reload buttons.
PAN_EVENTI.SetImage(2, PFL_EVENTI_ICONA, 0, "foglia 48x48 immagine 60x60.gif", false);
PAN_EVENTI.SetFlags(2, PFL_EVENTI_ICONA, 393219, -1);
PAN_EVENTI.SetRTCGuid(2, PFL_EVENTI_BENVENUTO, "35227580-1A84-49B7-A287-11C17E9042BB");
// The |1 marker is filled with the application name by ApriPer through IDL.FormatMessage. Removing
// it leaves the welcome text without the name.
PAN_EVENTI.set_Header(2, PFL_EVENTI_BENVENUTO, "Nella lista puoi vedere l'elenco degli eventi che si sono presentati sul server dove è installata l'applicazione |1.\nClicca sulle icone della lista per vedere i dettagli del singolo evento.");
PAN_EVENTI.set_VisualStyle(2, PFL_EVENTI_BENVENUTO, 24);
PAN_EVENTI.SetFlags(2, PFL_EVENTI_BENVENUTO, 393219, -1);
PAN_EVENTI.SetRTCGuid(2, PFL_EVENTI_DATE, "7E59240D-83B3-43DC-A69F-82C09EC43E75");
PAN_EVENTI.set_Header(2, PFL_EVENTI_DATE, "Data");
PAN_EVENTI.set_ToolTip(2, PFL_EVENTI_DATE, "Data/ora in cui si è verificato l'evento");
PAN_EVENTI.set_VisualStyle(2, PFL_EVENTI_DATE, 16);
PAN_EVENTI.SetFlags(2, PFL_EVENTI_DATE, 475139, -1);
PAN_EVENTI.SetRTCGuid(2, PFL_EVENTI_NAME, "16C7A6E2-C279-4110-BA92-5813E55DE4E3");
PAN_EVENTI.set_Header(2, PFL_EVENTI_NAME, "Nome");
PAN_EVENTI.set_ToolTip(2, PFL_EVENTI_NAME, "Nome dell'evento");
PAN_EVENTI.set_VisualStyle(2, PFL_EVENTI_NAME, 16);
PAN_EVENTI.SetFlags(2, PFL_EVENTI_NAME, 475139, -1);
PAN_EVENTI.SetRTCGuid(2, PFL_EVENTI_DESCRIPTION, "EFACB043-C27D-4773-9342-1E85ED2DACFE");
PAN_EVENTI.set_Header(2, PFL_EVENTI_DESCRIPTION, "Descrizione");
PAN_EVENTI.set_ToolTip(2, PFL_EVENTI_DESCRIPTION, "Descrizione dell'evento");
PAN_EVENTI.set_VisualStyle(2, PFL_EVENTI_DESCRIPTION, 16);
PAN_EVENTI.SetFlags(2, PFL_EVENTI_DESCRIPTION, 475139, -1);
PAN_EVENTI.SetRTCGuid(2, PFL_EVENTI_SENDMAIL, "6F86AFB0-2926-44FF-B1EE-A9C64DF665F5");
PAN_EVENTI.set_Header(2, PFL_EVENTI_SENDMAIL, "E-mail");
PAN_EVENTI.set_ToolTip(2, PFL_EVENTI_SENDMAIL, "Indica se l'evento richiede l'invio di una e-mail");
PAN_EVENTI.set_VisualStyle(2, PFL_EVENTI_SENDMAIL, 11);
PAN_EVENTI.SetFlags(2, PFL_EVENTI_SENDMAIL, 475139, -1);
PAN_EVENTI.SetRTCGuid(2, PFL_EVENTI_DETTAGLI, "247C8DC7-ED2A-4CB2-BA94-11B1274B8B1A");
PAN_EVENTI.set_Header(2, PFL_EVENTI_DETTAGLI, "Dettagli");
PAN_EVENTI.set_ToolTip(2, PFL_EVENTI_DETTAGLI, "");
PAN_EVENTI.set_VisualStyle(2, PFL_EVENTI_DETTAGLI, 26);
PAN_EVENTI.SetFlags(2, PFL_EVENTI_DETTAGLI, 479234, -1);
PAN_EVENTI.SetRTCGuid(2, PFL_EVENTI_ELIMINA, "21966B6F-7DF2-4159-B63B-81AE05E2EF23");
PAN_EVENTI.set_Header(2, PFL_EVENTI_ELIMINA, "Elimina");
PAN_EVENTI.set_ToolTip(2, PFL_EVENTI_ELIMINA, "");
PAN_EVENTI.set_VisualStyle(2, PFL_EVENTI_ELIMINA, 26);
PAN_EVENTI.SetFlags(2, PFL_EVENTI_ELIMINA, 479234, -1);
PAN_EVENTI.SetRTCGuid(2, PFL_EVENTI_BOTTONINDIET, "24550694-1055-4E22-B14B-C1631BC53651");
PAN_EVENTI.set_Header(2, PFL_EVENTI_BOTTONINDIET, "Torna indietro");
PAN_EVENTI.set_ToolTip(2, PFL_EVENTI_BOTTONINDIET, "Premi questo tasto per tornare all'elenco delle applicazioni");
PAN_EVENTI.set_VisualStyle(2, PFL_EVENTI_BOTTONINDIET, 17);
PAN_EVENTI.SetImage(2, PFL_EVENTI_BOTTONINDIET, 0, "btn96_sm.gif", true);
PAN_EVENTI.SetFlags(2, PFL_EVENTI_BOTTONINDIET, 16912387, -1);
PAN_EVENTI.SetRTCGuid(2, PFL_EVENTI_BOTTONRICARI, "8C40291F-2DAC-4FBA-A7A4-93DC5892EB1F");
PAN_EVENTI.set_Header(2, PFL_EVENTI_BOTTONRICARI, "Ricarica");
PAN_EVENTI.set_ToolTip(2, PFL_EVENTI_BOTTONRICARI, "Premi questo tasto per ricaricare i dati. Può essere necessario se i dati sono stati modificati da un'altra sessione");
PAN_EVENTI.set_VisualStyle(2, PFL_EVENTI_BOTTONRICARI, 17);
PAN_EVENTI.SetImage(2, PFL_EVENTI_BOTTONRICARI, 0, "btn96_sm.gif", true);
PAN_EVENTI.SetFlags(2, PFL_EVENTI_BOTTONRICARI, 16912387, -1);
}
/// <summary>
/// Gives each field two geometries, one under index 0 and one under index 1. Each has its own
/// rectangle, header size and row count. It then binds each field: fields with an empty code are
/// given -1 as second argument, and data fields use query 0 with the parameters declared in
/// Init_PQRY_TRCEVENT.
/// </summary>
private void PAN_EVENTI_InitFields()
{
//  rectangles initialization
PAN_EVENTI.SetRect(2, PFL_EVENTI_ICONA, 0, 20, 20, 48, 56, 1, 1);
/* fields headers */
PAN_EVENTI.SetHeaderSize(2, PFL_EVENTI_ICONA, 0, 0);
PAN_EVENTI.SetNumRow(2, PFL_EVENTI_ICONA, 0, 3);
PAN_EVENTI.SetRect(2, PFL_EVENTI_ICONA, 1, 24, 20, 48, 56, 1, 1);
/* column view rect */
PAN_EVENTI.SetHeaderSize(2, PFL_EVENTI_ICONA, 1, 0);
/* column view header */
PAN_EVENTI.SetNumRow(2, PFL_EVENTI_ICONA, 1, 3);
PAN_EVENTI.SetFieldPage(PFL_EVENTI_ICONA, -1, -1);
PAN_EVENTI.SetFieldPanel(PFL_EVENTI_ICONA, -1, "", "ICONA", 0, 0, 0, -13997);
//  rectangles initialization
PAN_EVENTI.SetRect(2, PFL_EVENTI_BENVENUTO, 0, 80, 20, 520, 56, 1, 1);
/* fields headers */
PAN_EVENTI.SetHeaderSize(2, PFL_EVENTI_BENVENUTO, 0, 0);
PAN_EVENTI.SetNumRow(2, PFL_EVENTI_BENVENUTO, 0, 3);
PAN_EVENTI.SetRect(2, PFL_EVENTI_BENVENUTO, 1, 84, 24, 520, 52, 1, 1);
/* column view rect */
PAN_EVENTI.SetHeaderSize(2, PFL_EVENTI_BENVENUTO, 1, 0);
/* column view header */
PAN_EVENTI.SetNumRow(2, PFL_EVENTI_BENVENUTO, 1, 3);
PAN_EVENTI.SetFieldPage(PFL_EVENTI_BENVENUTO, -1, -1);
PAN_EVENTI.SetFieldPanel(PFL_EVENTI_BENVENUTO, -1, "", "BENVENUTO", 0, 0, 0, -13997);
//  rectangles initialization
PAN_EVENTI.SetRect(2, PFL_EVENTI_DATE, 0, 20, 124, 136, 24, 1, 1);
/* fields headers */
PAN_EVENTI.SetHeaderSize(2, PFL_EVENTI_DATE, 0, 36);
PAN_EVENTI.SetNumRow(2, PFL_EVENTI_DATE, 0, 1);
PAN_EVENTI.SetAbbrHeader(2, PFL_EVENTI_DATE, 0, "Data");
PAN_EVENTI.SetRect(2, PFL_EVENTI_DATE, 1, 4, 4, 256, 24, 1, 1);
/* column view rect */
PAN_EVENTI.SetHeaderSize(2, PFL_EVENTI_DATE, 1, 88);
/* column view header */
PAN_EVENTI.SetNumRow(2, PFL_EVENTI_DATE, 1, 1);
PAN_EVENTI.SetAbbrHeader(2, PFL_EVENTI_DATE, 1, "Data");
PAN_EVENTI.SetFieldPage(PFL_EVENTI_DATE, -1, -1);
// The column code "Date" and the triple 8, 19, 0 match the PQSL_TRCEVENT_Date definition in
// Init_PQRY_TRCEVENT.
PAN_EVENTI.SetFieldPanel(PFL_EVENTI_DATE, 0, "Date", "Date", 8, 19, 0, -13997);
//  rectangles initialization
PAN_EVENTI.SetRect(2, PFL_EVENTI_NAME, 0, 156, 124, 104, 24, 1, 2);
/* fields headers */
PAN_EVENTI.SetHeaderSize(2, PFL_EVENTI_NAME, 0, 104);
PAN_EVENTI.SetNumRow(2, PFL_EVENTI_NAME, 0, 1);
PAN_EVENTI.SetAbbrHeader(2, PFL_EVENTI_NAME, 0, "Nome");
PAN_EVENTI.SetRect(2, PFL_EVENTI_NAME, 1, 4, 28, 488, 72, 1, 1);
/* column view rect */
PAN_EVENTI.SetHeaderSize(2, PFL_EVENTI_NAME, 1, 88);
/* column view header */
PAN_EVENTI.SetNumRow(2, PFL_EVENTI_NAME, 1, 3);
PAN_EVENTI.SetAbbrHeader(2, PFL_EVENTI_NAME, 1, "Nome");
PAN_EVENTI.SetFieldPage(PFL_EVENTI_NAME, -1, -1);
PAN_EVENTI.SetFieldPanel(PFL_EVENTI_NAME, 0, "Name", "Name", 5, 256, 0, -13997);
//  rectangles initialization
PAN_EVENTI.SetRect(2, PFL_EVENTI_DESCRIPTION, 0, 260, 124, 284, 24, 1, 2);
/* fields headers */
PAN_EVENTI.SetHeaderSize(2, PFL_EVENTI_DESCRIPTION, 0, 104);
PAN_EVENTI.SetNumRow(2, PFL_EVENTI_DESCRIPTION, 0, 1);
PAN_EVENTI.SetAbbrHeader(2, PFL_EVENTI_DESCRIPTION, 0, "Descrizione");
PAN_EVENTI.SetRect(2, PFL_EVENTI_DESCRIPTION, 1, 4, 52, 488, 72, 1, 1);
/* column view rect */
PAN_EVENTI.SetHeaderSize(2, PFL_EVENTI_DESCRIPTION, 1, 88);
/* column view header */
PAN_EVENTI.SetNumRow(2, PFL_EVENTI_DESCRIPTION, 1, 3);
PAN_EVENTI.SetAbbrHeader(2, PFL_EVENTI_DESCRIPTION, 1, "Descrizione");
PAN_EVENTI.SetFieldPage(PFL_EVENTI_DESCRIPTION, -1, -1);
PAN_EVENTI.SetFieldPanel(PFL_EVENTI_DESCRIPTION, 0, "Description", "Description", 5, 16384, 0, -13997);
//  rectangles initialization
PAN_EVENTI.SetRect(2, PFL_EVENTI_SENDMAIL, 0, 544, 124, 56, 24, 1, 1);
/* fields headers */
PAN_EVENTI.SetHeaderSize(2, PFL_EVENTI_SENDMAIL, 0, 68);
PAN_EVENTI.SetNumRow(2, PFL_EVENTI_SENDMAIL, 0, 1);
PAN_EVENTI.SetAbbrHeader(2, PFL_EVENTI_SENDMAIL, 0, "E-mail");
PAN_EVENTI.SetRect(2, PFL_EVENTI_SENDMAIL, 1, 4, 76, 136, 24, 1, 1);
/* column view rect */
PAN_EVENTI.SetHeaderSize(2, PFL_EVENTI_SENDMAIL, 1, 88);
/* column view header */
PAN_EVENTI.SetNumRow(2, PFL_EVENTI_SENDMAIL, 1, 1);
PAN_EVENTI.SetAbbrHeader(2, PFL_EVENTI_SENDMAIL, 1, "E-mail");
PAN_EVENTI.SetFieldPage(PFL_EVENTI_SENDMAIL, -1, -1);
PAN_EVENTI.SetFieldPanel(PFL_EVENTI_SENDMAIL, 0, "SendMail", "SendMail", 11, 2, 0, -13997);
// The built-in items are added only when RTCObj.PanelValueList returns false for this list id.
// Here -1 is shown as "true" and 0 as "false".
if(!MainFrm.RTCObj.PanelValueList(PAN_EVENTI, PFL_EVENTI_SENDMAIL, "78B75DA2-DBDF-11D4-900E-726096000000"))
    {
PAN_EVENTI.SetValueListItem(PFL_EVENTI_SENDMAIL, new IDVariant(-1), "true", "Condizione vera", "", (-1));
PAN_EVENTI.SetValueListItem(PFL_EVENTI_SENDMAIL, new IDVariant(0), "false", "Condizione falsa", "", (-1));
     }
//  rectangles initialization
PAN_EVENTI.SetRect(2, PFL_EVENTI_DETTAGLI, 0, 600, 124, 56, 24, 1, 1);
/* fields headers */
PAN_EVENTI.SetHeaderSize(2, PFL_EVENTI_DETTAGLI, 0, 56);
PAN_EVENTI.SetNumRow(2, PFL_EVENTI_DETTAGLI, 0, 1);
PAN_EVENTI.SetAbbrHeader(2, PFL_EVENTI_DETTAGLI, 0, "Dettagli");
PAN_EVENTI.SetRect(2, PFL_EVENTI_DETTAGLI, 1, 4, 128, 124, 24, 1, 1);
/* column view rect */
PAN_EVENTI.SetHeaderSize(2, PFL_EVENTI_DETTAGLI, 1, 56);
/* column view header */
PAN_EVENTI.SetNumRow(2, PFL_EVENTI_DETTAGLI, 1, 1);
PAN_EVENTI.SetAbbrHeader(2, PFL_EVENTI_DETTAGLI, 1, "Dettagli");
PAN_EVENTI.SetFieldPage(PFL_EVENTI_DETTAGLI, -1, -1);
PAN_EVENTI.SetFieldPanel(PFL_EVENTI_DETTAGLI, 0, "Dettagli", "Dettagli", 5, 8, 0, -13997);
// DETTAGLI and ELIMINA use the same value-list id and the same four fallback items, so a change to
// one list should be made to both.
if(!MainFrm.RTCObj.PanelValueList(PAN_EVENTI, PFL_EVENTI_DETTAGLI, "25831436-A420-488D-A66C-22E6FBFE7375"))
    {
PAN_EVENTI.SetValueListItem(PFL_EVENTI_DETTAGLI, new IDVariant("Dettagli"), "Dettagli", "", "search.gif", (-1));
PAN_EVENTI.SetValueListItem(PFL_EVENTI_DETTAGLI, new IDVariant("Elimina"), "Elimina", "", "delete.gif", (-1));
PAN_EVENTI.SetValueListItem(PFL_EVENTI_DETTAGLI, new IDVariant("Ripristina"), "Ripristina", "", "refresh.gif", (-1));
PAN_EVENTI.SetValueListItem(PFL_EVENTI_DETTAGLI, new IDVariant("Configura RTC"), "Configura RTC", "", "rtc.gif", (-1));
     }
//  rectangles initialization
PAN_EVENTI.SetRect(2, PFL_EVENTI_ELIMINA, 0, 656, 124, 56, 24, 1, 1);
/* fields headers */
PAN_EVENTI.SetHeaderSize(2, PFL_EVENTI_ELIMINA, 0, 52);
PAN_EVENTI.SetNumRow(2, PFL_EVENTI_ELIMINA, 0, 1);
PAN_EVENTI.SetAbbrHeader(2, PFL_EVENTI_ELIMINA, 0, "Elimina");
PAN_EVENTI.SetRect(2, PFL_EVENTI_ELIMINA, 1, 4, 156, 116, 24, 1, 1);
/* column view rect */
PAN_EVENTI.SetHeaderSize(2, PFL_EVENTI_ELIMINA, 1, 52);
/* column view header */
PAN_EVENTI.SetNumRow(2, PFL_EVENTI_ELIMINA, 1, 1);
PAN_EVENTI.SetAbbrHeader(2, PFL_EVENTI_ELIMINA, 1, "Elimina");
PAN_EVENTI.SetFieldPage(PFL_EVENTI_ELIMINA, -1, -1);
PAN_EVENTI.SetFieldPanel(PFL_EVENTI_ELIMINA, 0, "Elimina", "Elimina", 5, 7, 0, -13997);
if(!MainFrm.RTCObj.PanelValueList(PAN_EVENTI, PFL_EVENTI_ELIMINA, "25831436-A420-488D-A66C-22E6FBFE7375"))
    {
PAN_EVENTI.SetValueListItem(PFL_EVENTI_ELIMINA, new IDVariant("Dettagli"), "Dettagli", "", "search.gif", (-1));
PAN_EVENTI.SetValueListItem(PFL_EVENTI_ELIMINA, new IDVariant("Elimina"), "Elimina", "", "delete.gif", (-1));
PAN_EVENTI.SetValueListItem(PFL_EVENTI_ELIMINA, new IDVariant("Ripristina"), "Ripristina", "", "refresh.gif", (-1));
PAN_EVENTI.SetValueListItem(PFL_EVENTI_ELIMINA, new IDVariant("Configura RTC"), "Configura RTC", "", "rtc.gif", (-1));
     }
//  rectangles initialization
PAN_EVENTI.SetRect(2, PFL_EVENTI_BOTTONINDIET, 0, 20, 464, 96, 20, 1, 2);
/* fields headers */
PAN_EVENTI.SetHeaderSize(2, PFL_EVENTI_BOTTONINDIET, 0, 0);
PAN_EVENTI.SetNumRow(2, PFL_EVENTI_BOTTONINDIET, 0, 1);
PAN_EVENTI.SetRect(2, PFL_EVENTI_BOTTONINDIET, 1, 16, 428, 104, 24, 1, 1);
/* column view rect */
PAN_EVENTI.SetHeaderSize(2, PFL_EVENTI_BOTTONINDIET, 1, 0);
/* column view header */
PAN_EVENTI.SetNumRow(2, PFL_EVENTI_BOTTONINDIET, 1, 1);
// The button fields have empty codes and zero parameters, so they are not bound to any column of
// PQRY_TRCEVENT.
PAN_EVENTI.SetFieldPage(PFL_EVENTI_BOTTONINDIET, -1, -1);
PAN_EVENTI.SetFieldPanel(PFL_EVENTI_BOTTONINDIET, -1, "", "BOTTONINDIET", 0, 0, 0, -13997);
//  rectangles initialization
PAN_EVENTI.SetRect(2, PFL_EVENTI_BOTTONRICARI, 0, 136, 464, 96, 20, 1, 2);
/* fields headers */
PAN_EVENTI.SetHeaderSize(2, PFL_EVENTI_BOTTONRICARI, 0, 0);
PAN_EVENTI.SetNumRow(2, PFL_EVENTI_BOTTONRICARI, 0, 1);
PAN_EVENTI.SetRect(2, PFL_EVENTI_BOTTONRICARI, 1, 24, 324, 96, 20, 1, 1);
/* column view rect */
PAN_EVENTI.SetHeaderSize(2, PFL_EVENTI_BOTTONRICARI, 1, 0);
/* column view header */
PAN_EVENTI.SetNumRow(2, PFL_EVENTI_BOTTONRICARI, 1, 1);
PAN_EVENTI.SetFieldPage(PFL_EVENTI_BOTTONRICARI, -1, -1);
PAN_EVENTI.SetFieldPanel(PFL_EVENTI_BOTTONRICARI, -1, "", "BOTTONRICARI", 0, 0, 0, -13997);
}
/// <summary>
/// Creates the single query and binds it to the IMDB table by name. It registers TrcEvent as the
/// document class and sorts on field 2, PFL_EVENTI_DATE.
/// </summary>
private void PAN_EVENTI_InitQueries()
{
//  queries initializations 
PAN_EVENTI.SetSize(3, 1);
// The string "PQRY_TRCEVENT" must equal the table code set in Init_PQRY_TRCEVENT, or the panel is
// bound to a different table.
PAN_EVENTI.SetIMDB(IMDB, "PQRY_TRCEVENT", true);
PAN_EVENTI.set_SetString(-1, "Trc Event");
// EliminaEvento casts pDocument() to TrcEvent, which relies on this class name.
PAN_EVENTI.SetDocumentClass(PPQRY_TRCEVENT, "TrcEvent");
PAN_EVENTI.AddDOSortCriteria(-1);
PAN_EVENTI.AddToSortList(2, false);
// When the panel status is 2, iUseListQBE is forced to 0 for commands 2 and 4 and then restored.
// The panel's own setting therefore applies again after this automatic search.
if(PAN_EVENTI.Status() == 2)
    {
int sav = PAN_EVENTI.iUseListQBE;
PAN_EVENTI.iUseListQBE = 0;
PAN_EVENTI.PanelCommand(2);
// QBE
PAN_EVENTI.PanelCommand(4);
// FIND
PAN_EVENTI.iUseListQBE = sav;
     }
}
/// <summary>
/// Validation, activation and command events are dispatched only when SrcObj is PAN_EVENTI. Events
/// from any other panel are ignored.
/// </summary>
public override void ValidateCell(IDPanel SrcObj, IDVariant ColIndex, IDVariant CellModified, IDVariant Cancel, IDVariant FldWasModified, IDVariant RowWasModified, IDVariant IsInsert)
{
if(SrcObj == PAN_EVENTI)
	PAN_EVENTI_ValidateCell(
ColIndex,
CellModified,
Cancel,
FldWasModified,
RowWasModified,
IsInsert);
}
public override void ValidateRow(IDPanel SrcObj, IDVariant Cancel)
{
if(SrcObj == PAN_EVENTI)
	PAN_EVENTI_ValidateRow(
Cancel);
}
/// <summary>
/// The form sets no per-row dynamic properties, so this override has an empty body.
/// </summary>
public override void DynamicProperties(IDPanel SrcObj)
{
}
/// <summary>
/// Routes activation to PAN_EVENTI_CellActivated, which may set Cancel true for the four action
/// columns.
/// </summary>
public override void CellActivated(IDPanel SrcObj, IDVariant ColIndex, IDVariant Cancel)
{
if(SrcObj == PAN_EVENTI)
	PAN_EVENTI_CellActivated(
ColIndex,
Cancel);
}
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
/// <summary>
/// Dispatches to PAN_EVENTI_OnPanelCommand, which forwards the command to the main frame.
/// </summary>
public override void OnPanelCommand(IDPanel SrcObj, IDVariant Command, IDVariant Cancel, IDVariant UserOp)
{
if(SrcObj == PAN_EVENTI)
	PAN_EVENTI_OnPanelCommand(
Command,
Cancel,
UserOp);
}
/// <summary>
/// Find, insert, update, delete, commit and blob events have empty bodies here. The panel's data
/// comes from TraceEvents, and deletion is done by EliminaEvento.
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
/// The form creates no tab views, trees, books or graphs, so the overrides for their events down to
/// the end of the class have empty bodies.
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
/// The OBook overrides stay empty because Frames holds no OBook, which is also why SearchBook
/// returns null.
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
/// <summary>
/// The form adds no command sets, so the ACommand events have empty bodies.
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
/// Mouse overrides exist for each object type. This form reacts to panel clicks only through
/// CellActivated, not through these handlers.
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
/// The panel's column reorder and resize events are accepted without any handling here.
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
/// <summary>
/// Last of the empty overrides. Field-list visibility changes on PAN_EVENTI are not handled by this
/// form.
/// </summary>
public override void OnFieldListVisibilityChanged(IDPanel SrcObj, IDVariant FieldIndex, IDVariant NewValue, IDVariant Final)
{
}
}
