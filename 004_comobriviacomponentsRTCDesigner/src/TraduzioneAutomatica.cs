/*
 * Collects, in one panel, which of two translation services to use and the source and target
 * language codes for it, next to a count of phrases supplied by the GestioneTraduzioni form. Init
 * builds the panel and then runs IntFormLoad, which picks a default service from the two keys read
 * through MainFrm.MainFrm, resolves the source language id, and prefills the four code fields of
 * TBL_TRANSLPARAME from IDArray entries in the GestioneTraduzioni form's MAPLANGUAGES. The panel
 * works on a private IMDB whose query result set TRADUZAUTOMA_TRANSLPARAM1 links to
 * TBL_TRANSLPARAME whenever UpdateControls sees that table change or the form has just loaded.
 * Choosing a service runs PAN_TRADUZAUTOMA_OnUpdatingRow, which carries codes over between the two
 * services' lists, while PAN_TRADUZAUTOMA_DynamicProperties sets flags on the list pair of the
 * chosen service. Procedi unloads the form only once both codes of that service are set, and
 * IntFormUnload writes the final codes back into the arrays.
 */
using System;
using System.Data;
using System.Web;
using com.obrivia.ids;
using com.obrivia.doc;
using com.obrivia.ws;
using com.obrivia.idre;
using System.Security.Cryptography;
using System.Reflection;
namespace com.obrivia.components.RTCDesigner
{
/// <summary>
/// Form class for the translation settings panel; it owns a private IMDB, one panel bound to one
/// query, and the two arrays that tie its language codes to the shared language map.
/// </summary>
[Serializable]
public class TraduzioneAutomatica : MyWebForm
{
   /// <summary>
   /// Field indexes of PAN_TRADUZAUTOMA, 0 to 10, matching the 11 fields sized in
   /// PAN_TRADUZAUTOMA_Init. SetFlags, SetInput and CellActivated address fields through these
   /// constants, while PAN_TRADUZAUTOMA_InitQueries and the column test in
   /// PAN_TRADUZAUTOMA_OnUpdatingRow use the literals 2, 4, 5, 7 and 8 for the same fields, so
   /// renumbering a constant means changing those literals too.
   /// </summary>
   private const int PFL_TRADUZAUTOMA_BENVENUTO = 0;
   private const int PFL_TRADUZAUTOMA_SCELTATRANSL = 1;
   private const int PFL_TRADUZAUTOMA_TRANSLATOR = 2;
   private const int PFL_TRADUZAUTOMA_SCELLINGFROM = 3;
   private const int PFL_TRADUZAUTOMA_GOOGLANGFROM = 4;
   private const int PFL_TRADUZAUTOMA_MICRLANGFROM = 5;
   private const int PFL_TRADUZAUTOMA_SCELTLINGUTO = 6;
   private const int PFL_TRADUZAUTOMA_GOOGLLANGUTO = 7;
   private const int PFL_TRADUZAUTOMA_MICROLANGUTO = 8;
   private const int PFL_TRADUZAUTOMA_PROCEDI = 9;
   private const int PFL_TRADUZAUTOMA_ANNULLA = 10;
   /// <summary>
   /// Index of the panel's only query, sized by SetSize(3,1) in PAN_TRADUZAUTOMA_InitQueries; the
   /// translator field and the four language fields are bound to it in PAN_TRADUZAUTOMA_InitFields,
   /// the text fields and buttons pass -1 instead.
   /// </summary>
   private const int PPQRY_TRANSLPARAM1 = 0;
   /// <summary>
   /// Typed entry point, set at the start of Init by casting the WebEntryPoint passed there. API
   /// keys, other forms, the error, debug, role, timer and command objects are all reached through
   /// it, so it is null until Init runs.
   /// </summary>
   internal MyWebEntryPoint MainFrm;
   /// <summary>
   /// The single panel of the form, placed in frame 1; created in Init and configured there by
   /// PAN_TRADUZAUTOMA_Init, PAN_TRADUZAUTOMA_InitFields and PAN_TRADUZAUTOMA_InitQueries, in that
   /// order.
   /// </summary>
   internal com.obrivia.ids.IDPanel PAN_TRADUZAUTOMA;
   /// <summary>
   /// Array found or stored under the source language id in the GestioneTraduzioni form's
   /// MAPLANGUAGES, with the service-1 code in slot 1 and the service-2 code in slot 2. IntFormLoad
   /// assigns it and reads it; IntFormUnload writes into it, so it stays null if IntFormLoad failed
   /// before reaching the lookup.
   /// </summary>
   private IDArray LANGSFROM;
   /// <summary>
   /// Same role as LANGSFROM for the target language, keyed by the stored LANGTOTRAPAR value
   /// instead of a resolved id.
   /// </summary>
   private IDArray LANGSTO;

   /// <summary>
   /// Defines both query tables on the given IMDB. SetMainFrm and SetSubMainFrm call it on a
   /// freshly created IMDBObj before SetMaster, and the panel, TRADUZAUTOMA_TRANSLPARAM1,
   /// PAN_TRADUZAUTOMA_DynamicProperties, PAN_TRADUZAUTOMA_OnUpdatingRow and Procedi all expect
   /// these tables to exist.
   /// </summary>
   public static void ImdbInit(IMDBObj IMDB)
   {
      // The query table is defined first and gets a row as part of its definition; the result set
      // table is defined without rows, since TRADUZAUTOMA_TRANSLPARAM1 truncates and refills it.
      Init_PQRY_TRANSLPARAM1(IMDB);
      Init_PQRY_TRANSLPARAM1_RS(IMDB);
   }

   /// <summary>
   /// Declares PQRY_TRANSLPARAM1 with five fields: four language codes and the service choice
   /// TRANTRANPARA. The parameter triples 5,5,0 and 1,1,0 correspond to the 5,5 and 1,1 pairs given
   /// to SetFieldPanel for the same fields in PAN_TRADUZAUTOMA_InitFields, so changing a size in
   /// one place needs the same change in the other.
   /// </summary>
   private static void Init_PQRY_TRANSLPARAM1(IMDBObj IMDB)
   {
      // The count of 5 must match the five set_FldCode calls that follow and the five TblLinkField
      // positions, 0 to 4, used by TRADUZAUTOMA_TRANSLPARAM1.
      IMDB.set_TblNumField(IMDBDef1.PQRY_TRANSLPARAM1, 5);
      IMDB.set_TblCode(IMDBDef1.PQRY_TRANSLPARAM1, "PQRY_TRANSLPARAM1");
      IMDB.set_FldCode(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANFRTRPA, "GOOLANFRTRPA");
      IMDB.SetFldParams(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANFRTRPA, 5, 5, 0);
      IMDB.set_FldCode(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANTOTRPA, "GOOLANTOTRPA");
      IMDB.SetFldParams(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANTOTRPA, 5, 5, 0);
      IMDB.set_FldCode(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANFRTRPA, "MICLANFRTRPA");
      IMDB.SetFldParams(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANFRTRPA, 5, 5, 0);
      IMDB.set_FldCode(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANTOTRPA, "MICLANTOTRPA");
      IMDB.SetFldParams(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANTOTRPA, 5, 5, 0);
      // TRANTRANPARA holds the service number; the code of this form acts only on the values 1 and
      // 2, which are the two items of the translator value list, and treats any other value as no
      // service.
      IMDB.set_FldCode(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_TRANTRANPARA, "TRANTRANPARA");
      IMDB.SetFldParams(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_TRANTRANPARA, 1, 1, 0);
      // This is the only TblAddNew on the query table in the form;
      // PAN_TRADUZAUTOMA_DynamicProperties, PAN_TRADUZAUTOMA_OnUpdatingRow and Procedi read
      // TRANTRANPARA and the codes from it, so it has to exist before the panel is used.
      IMDB.TblAddNew(IMDBDef1.PQRY_TRANSLPARAM1, 0);
   }

   /// <summary>
   /// Declares PQRY_TRANSLPARAM1_RS with the same five field codes and parameters as the query
   /// table, in the same order; that shared order is what lets TRADUZAUTOMA_TRANSLPARAM1 link
   /// result positions 0 to 4 to the master fields.
   /// </summary>
   private static void Init_PQRY_TRANSLPARAM1_RS(IMDBObj IMDB)
   {
      IMDB.set_TblNumField(IMDBDef1.PQRY_TRANSLPARAM1_RS, 5);
      IMDB.set_TblCode(IMDBDef1.PQRY_TRANSLPARAM1_RS, "PQRY_TRANSLPARAM1_RS");
      IMDB.set_FldCode(IMDBDef1.PQRY_TRANSLPARAM1_RS, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANFRTRPA, "GOOLANFRTRPA");
      IMDB.SetFldParams(IMDBDef1.PQRY_TRANSLPARAM1_RS, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANFRTRPA, 5, 5, 0);
      IMDB.set_FldCode(IMDBDef1.PQRY_TRANSLPARAM1_RS, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANTOTRPA, "GOOLANTOTRPA");
      IMDB.SetFldParams(IMDBDef1.PQRY_TRANSLPARAM1_RS, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANTOTRPA, 5, 5, 0);
      IMDB.set_FldCode(IMDBDef1.PQRY_TRANSLPARAM1_RS, IMDBDef1.PQSL_TRANSLPARAM1_MICLANFRTRPA, "MICLANFRTRPA");
      IMDB.SetFldParams(IMDBDef1.PQRY_TRANSLPARAM1_RS, IMDBDef1.PQSL_TRANSLPARAM1_MICLANFRTRPA, 5, 5, 0);
      IMDB.set_FldCode(IMDBDef1.PQRY_TRANSLPARAM1_RS, IMDBDef1.PQSL_TRANSLPARAM1_MICLANTOTRPA, "MICLANTOTRPA");
      IMDB.SetFldParams(IMDBDef1.PQRY_TRANSLPARAM1_RS, IMDBDef1.PQSL_TRANSLPARAM1_MICLANTOTRPA, 5, 5, 0);
      IMDB.set_FldCode(IMDBDef1.PQRY_TRANSLPARAM1_RS, IMDBDef1.PQSL_TRANSLPARAM1_TRANTRANPARA, "TRANTRANPARA");
      IMDB.SetFldParams(IMDBDef1.PQRY_TRANSLPARAM1_RS, IMDBDef1.PQSL_TRANSLPARAM1_TRANTRANPARA, 1, 1, 0);
   }

   public IDMap MAPLANGUAGES = new IDMap();
   /// <summary>
   /// Runs SetMainFrm at once, so the private IMDB exists from construction; the MainFrm field and
   /// the panel are set up only later, in Init.
   /// </summary>
   public TraduzioneAutomatica(MyWebEntryPoint w, IMDBObj imdb)
   {
      this.SetMainFrm(w, imdb); 
   }

   /// <summary>
   /// Replaces the IMDB with a private IMDBObj: it is sized like the entry point's IMDB, receives
   /// both query tables through ImdbInit, and is tied to the entry point's IMDB by SetMaster before
   /// the base method runs. The parameter i is only forwarded to the base method.
   /// </summary>
   public override void SetMainFrm(WebEntryPoint w, IMDBObj i) 
   { 
      // A new object on every call, so values held in the query tables of an earlier IMDB are not
      // carried over.
      IMDB = new IMDBObj();
      IMDB.set_DBSize(w.IwImdb.IMDB.DBSize());
      // Tables are defined before SetMaster and before the base call, so both query tables already
      // exist when those run.
      ImdbInit(IMDB);
      this.IMDB.SetMaster(w.IwImdb.IMDB);
      base.SetMainFrm(w,i);
   }

   /// <summary>
   /// Same private IMDB setup as SetMainFrm, used on the sub-form path; only the base method called
   /// at the end differs.
   /// </summary>
   public override void SetSubMainFrm(WebEntryPoint w, IMDBObj i) 
   { 
      IMDB = new IMDBObj();
      IMDB.set_DBSize(w.IwImdb.IMDB.DBSize());
      ImdbInit(IMDB);
      this.IMDB.SetMaster(w.IwImdb.IMDB);
      base.SetSubMainFrm(w,i);
   }

  /// <summary>
  /// Parameterless constructor; this class assigns IMDB only in SetMainFrm and SetSubMainFrm, and
  /// Init hands IMDB to the panel, so one of those has to run before Init.
  /// </summary>
  public TraduzioneAutomatica() {}



   /// <summary>
   /// Builds the form in a fixed order: typed entry point and base initialisation, form index,
   /// layout and frame, panel creation and configuration, per-frame wiring, roles and timers, then
   /// IntFormLoad, resizing and the first UpdateControls. flMulti passes the form to
   /// MainFrm.AddMultipleForm and flSubForm skips the final resize. MainFrm.InitializingQueries is
   /// held true while the panel and its queries are configured, set false afterwards, and finally
   /// restored to the caller's value.
   /// </summary>
   public override void Init(WebEntryPoint w, bool flMulti, bool flSubForm)
   {
      // Must come first: the later steps read VisualStyleList, GlbPanelFlags, CmdObj, RolObj and
      // TimerObj through this typed reference.
      this.MainFrm = (MyWebEntryPoint)w; 
      base.Init(w, flMulti, flSubForm);
      this.FormIdx  = MyGlb.FRM_TRADUZAUTOMA;
      if (flMulti) this.MainFrm.AddMultipleForm(this, flSubForm); 
        // Saved so the flag can be put back at the end of Init, whatever the true and false writes
        // in between.
        bool blkInitializingQueries = this.MainFrm.InitializingQueries;
        this.MainFrm.InitializingQueries = true;
      this.RTCGuid = "6646855F-550A-4159-A000-E6DF4590FEC1";
        // Both resize modes start at 1 and are switched to 3 further down when the entry point
        // reports a smartphone.
        this.ResModeW = 1;
        this.ResModeH = 1;
      this.iVisualFlags = -8192;
        this.DesignWidth = 360;
        this.DesignHeight = 300;
      this.Caption = new IDVariant("Traduzione Automatica");
      // Two slots, but only index 1 is filled; every frame loop below starts at 1, so slot 0 is
      // never read.
      this.Frames = new com.obrivia.ids.AFrame[2];
        this.Frames[1] = new AFrame(1);
        this.Frames[1].Parent = this;
        this.Frames[1].Width = 360;
        this.Frames[1].Height = 300;
        this.Frames[1].FrHidden = true;
        this.Frames[1].Caption = "Traduzione Automatica";
        this.Frames[1].Parent = this;
        this.Frames[1].FixedHeight = 300; 
      // The panel is created for frame 1 and set as that frame's content, which is where the frame
      // loops below find it.
      this.PAN_TRADUZAUTOMA = new com.obrivia.ids.IDPanel(w,this,1,"PAN_TRADUZAUTOMA");
        this.Frames[1].Content = this.PAN_TRADUZAUTOMA;
      this.PAN_TRADUZAUTOMA.Lockable = false;
      this.PAN_TRADUZAUTOMA.iLocked = false;
      this.PAN_TRADUZAUTOMA.set_VisualFlag(8192,true);
      this.PAN_TRADUZAUTOMA.VS = this.MainFrm.VisualStyleList;
        // The calls with a first argument of -2 or -1 and 0 as second argument act on the panel as
        // a whole; PAN_TRADUZAUTOMA_Init and PAN_TRADUZAUTOMA_InitFields use 2 as first argument
        // together with a field index.
        this.PAN_TRADUZAUTOMA.SetRect(-2,0,0,0,0,352,276,0,0);
        this.PAN_TRADUZAUTOMA.SetRTCGuid(-1,0,"82E268C9-449B-4390-87E2-EBB6343238A9");
        this.PAN_TRADUZAUTOMA.SetRect(-1,0,0,0,0,640,156,3,3);
        this.PAN_TRADUZAUTOMA.set_VisualStyle(-1,0,1);
        this.PAN_TRADUZAUTOMA.SetHeaderSize(-1,0,0,32);
        this.PAN_TRADUZAUTOMA.SetFlags(-1,0,this.MainFrm.GlbPanelFlags|131072|262144|1048576|2097152|16777216|33554432|2|1,-1);
        // The three configuration calls rely on this order: _Init sizes the field collection to 11
        // and sets headers and flags, _InitFields places and binds those fields, and _InitQueries
        // connects the query to the IMDB tables and maps fields to master columns.
        this.PAN_TRADUZAUTOMA.InitStatus = 1;
          this.PAN_TRADUZAUTOMA_Init();
          this.PAN_TRADUZAUTOMA_InitFields();
          this.PAN_TRADUZAUTOMA_InitQueries();
      this.HelpFile = "";
        // Reset once the queries exist; the caller's saved value is restored only at the very end
        // of Init.
        this.MainFrm.InitializingQueries = false;
      // On a smartphone the form is undocked and both resize modes switch from 1 to 3.
      if (this.MainFrm.IsSmartPhone()) { 
         this.DockType = 0;
         this.Docked = false;
         this.ResModeW = 3;
         this.ResModeH = 3;
      }
      // First pass over the frames: every panel gets the entry point and the form as parent,
      // computes its layout and receives the form's IMDB; with the Frames array built above, only
      // frame 1 is visited.
      for (int iFrNum = 1; iFrNum < this.Frames.Length; iFrNum++)
      {
         if (this.Frames[iFrNum].Content is IDPanel)
         {
            this.Frames[iFrNum].Content.MainFrm = w;
            this.Frames[iFrNum].Content.Parent = this;
            ((IDPanel)this.Frames[iFrNum].Content).CalcLayout();
            ((IDPanel)this.Frames[iFrNum].Content).SetDOIMDB(IMDB);
         } 
         if (this.Frames[iFrNum].Content is OBook)
         {
            this.Frames[iFrNum].Content.MainFrm = w;
         }

            // Whether each filled frame can collapse follows the UseCollapsableFrames parameter of
            // the entry point.
            if(this.Frames[iFrNum].Content != null)
               this.Frames[iFrNum].Content.Collapsable = w.ParamsObj().UseCollapsableFrames;
            
         // Only a frame whose HasCaptionToolbar is still -1 is looked up; the command object
         // decides from form index, frame index and content code, and a value set elsewhere is
         // kept.
         if (this.Frames[iFrNum].Content != null && this.Frames[iFrNum].HasCaptionToolbar == -1)
         {
            this.Frames[iFrNum].HasCaptionToolbar = MainFrm.CmdObj.HasCaptionToolbar(this.FormIdx, this.Frames[iFrNum].Index, this.Frames[iFrNum].Content.Code);
         }
      }
      // Second pass, run after every panel has its layout and IMDB: each panel field, from 0 up to
      // UFields(), refreshes its sub-frame.
      for (int iFrNum = 1; iFrNum < this.Frames.Length; iFrNum++)
      {
         if (this.Frames[iFrNum].Content is IDPanel)
         {
            for (int iFNum = 0; iFNum < ((IDPanel)this.Frames[iFrNum].Content).UFields(); iFNum++)
            ((IDPanel)this.Frames[iFrNum].Content).bFields(iFNum).UpdateSubFrame();
         }
      }
      // Any tab view placed in a frame starts on tab 1.
      for (int iFrNum = 1; iFrNum < this.Frames.Length; iFrNum++)
      {
         if (this.Frames[iFrNum].Content is OTabView) ((OTabView)this.Frames[iFrNum].Content).SelectTab(1,true);
      }
      // The original size is frame 1's design size, 360 by 300, plus GetPadding(false) for the
      // width and GetPadding(true) for the height.
      this.OrgWidth = this.Frames[1].Width + this.GetPadding(false);
      this.OrgHeight = this.Frames[1].Height + this.GetPadding(true);
      this.FocusPriority = 0;
      this.ActiveElement = "";
        // Roles and timers are applied for this form index before IntFormLoad, so the load code
        // runs on a form that already has them.
        this.MainFrm.RolObj.ApplyRoles(this.FormIdx, this);
        this.MainFrm.TimerObj.ActivateTimers(this.FormIdx, true);
      // IntFormLoad writes the service and language defaults into TBL_TRANSLPARAME; it runs before
      // JustLoaded is set and UpdateControls is called, so the first rebuild of the result set
      // already sees those values.
      this.IntFormLoad();
      // A sub-form is never resized here; a top-level form is resized to the screen unless
      // ParamsObj().TruePopup is set and OpenAs is nonzero.
      if (!flSubForm)
      {
         if (!this.MainFrm.ParamsObj().TruePopup || this.OpenAs == 0)
         {
            this.Resize(w.ScreenW(), w.ScreenH());
         }
      }
      // Forces UpdateControls to rebuild the query result set even when TBL_TRANSLPARAME reports
      // no change; UpdateControls clears the flag afterwards.
      this.JustLoaded = true;
      this.UpdateControls();
      // Puts back the caller's flag, which may differ from the false written after query setup.
      this.MainFrm.InitializingQueries = blkInitializingQueries;
   } 
   /// <summary>
   /// No command set is handled by this form, so a command click does nothing here.
   /// </summary>
   public override void CmdClickCB(int CmdIdx)
   {
   }
   /// <summary>
   /// Timers are activated for this form index in Init, but a tick triggers no action here.
   /// </summary>
   public override void TimerTickCB(int TimerIdx)
   {
   }
   /// <summary>
   /// Refreshes the panel from the IMDB. The query result set is rebuilt only when TBL_TRANSLPARAME
   /// has changed or the form has just loaded; the panel itself is updated on every call. A failure
   /// in either step is logged to the debug object instead of propagating, and the caption update
   /// and base call run in every case.
   /// </summary>
   public override void UpdateControls()
   {
      try
      {
         // TBL_TRANSLPARAME and JustLoaded are the only triggers for TRADUZAUTOMA_TRANSLPARAM1;
         // edits that touch only the query tables do not cause a rebuild.
         if (IMDB.TblModified(IMDBDef1.TBL_TRANSLPARAME, 1) || JustLoaded)
         {
            this.TRADUZAUTOMA_TRANSLPARAM1();
         }
        this.PAN_TRADUZAUTOMA.UpdatePanel(this.MainFrm);
      } catch (Exception ex) 
      {
         MainFrm.DTTObj.AddException("", "TraduzioneAutomatica.UpdateControls", "Exception during UpdateControls", ex);
      }
      // Cleared even after an exception, so a failed first rebuild is not retried on the next call
      // unless TBL_TRANSLPARAME is modified.
      this.JustLoaded = false;
      this.DOSetCaption();
      base.UpdateControls();
   } 
   /// <summary>
   /// Receives the index of the form that ended modally and its boolean result. IntEndModal gets
   /// both as variants plus a Cancel variant; if Cancel comes back true, a debug message is logged
   /// and the method stops there.
   /// </summary>
   public override void EndModal(int CallerIdx, bool flRis)
   {
      // Cancel starts as an empty IDVariant; only a true value after IntEndModal stops the method.
      IDVariant Cancel = new IDVariant();
      this.IntEndModal(new IDVariant((long)CallerIdx),new IDVariant(flRis),Cancel);
      if (Cancel.isTrue()) 
      { 
         // The null check covers a call before Init has set MainFrm; the logged text names the
         // form by its caption.
         if (this.MainFrm != null) MainFrm.DTTObj.AddMsg(3, this.RTCGuid, 26, "Form.EndModal", "Form " + this.Caption + " canceled further processing after EndModal event");
         return; 
      }

      if (CallerIdx == MyGlb.FRM_TRADUZAUTOMA)
      if (flRis && this.IdxPanelActived == this.PAN_TRADUZAUTOMA.FrIndex)
      {
         int panelFieldID = this.IdxFieldActived;
      }
      if (CallerIdx == MyGlb.FRM_TRADUZAUTOMA)
      if (flRis && this.IdxPanelActived == this.PAN_TRADUZAUTOMA.FrIndex)
      {
         int panelFieldID = this.IdxFieldActived;
      }
   } 
   /// <summary>
   /// No book is part of this form, so a lookup by code returns null for every code.
   /// </summary>
   public override CIDREObj SearchBook(String Code)
   {
      return null;
   }
   /// <summary>
   /// Type test other code can use to recognise an instance of this form; as with any is test in
   /// C#, a null argument gives false.
   /// </summary>
   public static bool IsMyInstance(Object obj)
   {
      return (obj is TraduzioneAutomatica);
   }
   /// <summary>
   /// Short type name when FullName is false, namespace-qualified name otherwise.
   /// </summary>
   public static String GetClassName(bool FullName)
   {
      if (!FullName) return typeof(TraduzioneAutomatica).Name;
      return typeof(TraduzioneAutomatica).FullName;
   }

   /// <summary>
   /// Prepares panel texts and the TBL_TRANSLPARAME values before the first display. It fills the
   /// phrase count, picks a default service from the configured keys, resolves the source language
   /// id, looks up or creates the source and target arrays in the GestioneTraduzioni form's
   /// MAPLANGUAGES, and copies stored codes into the language fields. Any exception is reported to
   /// ProcError under the name Load and the remaining steps are skipped, which can leave LANGSFROM
   /// or LANGSTO null.
   /// </summary>
   private void IntFormLoad()
   {
      try
   {
      // GetForm(MyGlb.FRM_GESTIOTRADUZ, 0) is cast and used without a check: if it returns null
      // the cast passes and the call throws, ending the load in the catch block.
      // FrasiDaTradurre(0) supplies the argument that IDL.FormatMessage applies to field 0's text.
      this.PAN_TRADUZAUTOMA.set_FieldText(PFL_TRADUZAUTOMA_BENVENUTO, (IDL.FormatMessage(new IDVariant(this.PAN_TRADUZAUTOMA.FieldText(PFL_TRADUZAUTOMA_BENVENUTO)), ((GestioneTraduzioni)this.MainFrm.GetForm(MyGlb.FRM_GESTIOTRADUZ, 0)).FrasiDaTradurre(new IDVariant(0)))).stringValue());
      // Both keys set: service 1 is written as default and the translator field's flags are set
      // with value 1. Otherwise the value is 0 and the default follows the single key present:
      // only the first key gives TRANTRANPARA 1, only the second gives 2, and with neither
      // TRANTRANPARA keeps what TBL_TRANSLPARAME already held.
      if(MainFrm.MainFrm.GOOGLEAPIKEY.compareTo(new IDVariant(),true) != 0 && MainFrm.MainFrm.MICROSAPPKEY.compareTo(new IDVariant(),true) != 0) {
         this.IMDB.set_Value(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_TRANTRANPARA, 0, new IDVariant(1));
         this.PAN_TRADUZAUTOMA.SetFlags(2, PFL_TRADUZAUTOMA_TRANSLATOR, (new IDVariant(-1)).booleanValue() ? 1 : 0, 1);
      } else {
         this.PAN_TRADUZAUTOMA.SetFlags(2, PFL_TRADUZAUTOMA_TRANSLATOR, (new IDVariant(0)).booleanValue() ? 1 : 0, 1);
         if(MainFrm.MainFrm.GOOGLEAPIKEY.compareTo(new IDVariant(),true) != 0){
            this.IMDB.set_Value(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_TRANTRANPARA, 0, new IDVariant(1));
         } else if (MainFrm.MainFrm.MICROSAPPKEY.compareTo(new IDVariant(),true) != 0) {
            this.IMDB.set_Value(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_TRANTRANPARA, 0, new IDVariant(2));
         }
      }
      // Start value for the source language id; it stays in place only when the stored source
      // language is empty and the row's application GUID differs from the running application's.
      IDVariant id = new IDVariant(0, 5);
      // First choice: the source language already stored in TBL_TRANSLPARAME, when its length is
      // greater than 0.
      if((IDL.Length(this.IMDB.Value(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_LANFROTRAPAR, 0))).compareTo(new IDVariant(0),true) > 0) {
         // Second choice, only when the row's application GUID equals the running application's
         // AppGuid: the public LANGUAGE field of the application's parameters object, read by
         // reflection. GetField returns null when no such field exists and the cast to string
         // fails for a non-string value; either way an exception ends the load in the catch block.
         id = this.IMDB.Value(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_LANFROTRAPAR, 0);
      } else if (this.IMDB.Value(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_APPGUITRAPAR, 0).equals(new IDVariant(MainFrm.GetApplication().getRTCObj().AppGuid),true)) {
         id = new IDVariant((string)((WebEntryPoint)MainFrm.GetApplication()).ParamsObj().GetType().GetField("LANGUAGE").GetValue(((WebEntryPoint)MainFrm.GetApplication()).ParamsObj()));
      }
      // An empty id puts a plain question into the source-language header; otherwise field 3's
      // text is formatted with the stored LANFROTRAPAR value as argument.
      if (id.equals(new IDVariant(),true)) {
         this.PAN_TRADUZAUTOMA.set_Header(2, PFL_TRADUZAUTOMA_SCELLINGFROM, (new IDVariant("Qual è la lingua con cui è stata compilata l'applicazione?")).stringValue());
      } else {
         this.PAN_TRADUZAUTOMA.set_FieldText(PFL_TRADUZAUTOMA_SCELLINGFROM, (IDL.FormatMessage(new IDVariant(this.PAN_TRADUZAUTOMA.FieldText(PFL_TRADUZAUTOMA_SCELLINGFROM)), this.IMDB.Value(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_LANFROTRAPAR, 0))).stringValue());
      }
      // The map is keyed by language id, each entry an IDArray with the service-1 code in slot 1
      // and the service-2 code in slot 2, the layout IntFormUnload writes. A hit copies both slots
      // into GOOLANFRTRPA and MICLANFRTRPA, so a language seen before opens with its earlier
      // codes.
      LANGSFROM = (IDArray)((GestioneTraduzioni)this.MainFrm.GetForm(MyGlb.FRM_GESTIOTRADUZ, 0)).MAPLANGUAGES.get_Object(id);
      if(LANGSFROM != null) {
            this.IMDB.set_Value(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_GOOLANFRTRPA, 0, LANGSFROM.get_Value(new IDVariant(1)));
            this.IMDB.set_Value(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_MICLANFRTRPA, 0, LANGSFROM.get_Value(new IDVariant(2)));
      } else {
         // A miss creates an empty array and stores it in the map under id, giving IntFormUnload
         // an array to write into and a later load for the same id something to find.
         LANGSFROM = new IDArray();
         IDMap XTO = ((GestioneTraduzioni)this.MainFrm.GetForm(MyGlb.FRM_GESTIOTRADUZ, 0)).MAPLANGUAGES;
         XTO.set_Object(id, LANGSFROM);
      }
      // Same formatting for field 6, with the stored target language LANGTOTRAPAR as argument;
      // unlike the source side, there is no empty-value branch here.
      this.PAN_TRADUZAUTOMA.set_FieldText(PFL_TRADUZAUTOMA_SCELTLINGUTO, (IDL.FormatMessage(new IDVariant(this.PAN_TRADUZAUTOMA.FieldText(PFL_TRADUZAUTOMA_SCELTLINGUTO)), this.IMDB.Value(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_LANGTOTRAPAR, 0))).stringValue());
      // Target codes are looked up under the stored LANGTOTRAPAR value directly, without the id
      // resolution used for the source.
      LANGSTO = (IDArray)((GestioneTraduzioni)this.MainFrm.GetForm(MyGlb.FRM_GESTIOTRADUZ, 0)).MAPLANGUAGES.get_Object(this.IMDB.Value(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_LANGTOTRAPAR, 0));
      if(LANGSTO != null) {
            this.IMDB.set_Value(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_GOOLANTOTRPA, 0, LANGSTO.get_Value(new IDVariant(1)));
            this.IMDB.set_Value(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_MICLANTOTRPA, 0, LANGSTO.get_Value(new IDVariant(2)));
      } else {
         // On a miss a new array is stored under the stored target value, mirroring the source
         // branch.
         LANGSTO = new IDArray();
         IDMap XTO1 = ((GestioneTraduzioni)this.MainFrm.GetForm(MyGlb.FRM_GESTIOTRADUZ, 0)).MAPLANGUAGES;
         XTO1.set_Object(this.IMDB.Value(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_LANGTOTRAPAR, 0), LANGSTO);
      }
      // The Procedi button's tooltip is set here at load time; PAN_TRADUZAUTOMA_Init gives the
      // buttons no tooltip.
      this.PAN_TRADUZAUTOMA.set_ToolTip(2, PFL_TRADUZAUTOMA_PROCEDI, (new IDVariant("Avvia la traduzione automatica")).stringValue());
   } catch (Exception Exc) { MainFrm.ErrObj.ProcError("TraduzioneAutomatica", "Load", Exc); }
   }

   /// <summary>
   /// Saves the four codes from TBL_TRANSLPARAME into the arrays IntFormLoad found or stored:
   /// service-1 codes into slot 1 and service-2 codes into slot 2 of the source and target arrays.
   /// Both services' codes are saved whichever service was chosen. Cancel and Confirm are never
   /// touched, so this handler does not block unloading; an exception, for example from a null
   /// array, is reported to ProcError under the name Unload.
   /// </summary>
   public override void IntFormUnload(IDVariant Cancel, IDVariant Confirm)
   {
      try
   {
      // Example: with source codes "it" for both services and target codes "en" for both,
      // LANGSFROM ends with "it" in slots 1 and 2 and LANGSTO with "en" in slots 1 and 2.
      this.LANGSFROM.set_Value(new IDVariant(1), this.IMDB.Value(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_GOOLANFRTRPA, 0));
      this.LANGSTO.set_Value(new IDVariant(1), this.IMDB.Value(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_GOOLANTOTRPA, 0));
      this.LANGSFROM.set_Value(new IDVariant(2), this.IMDB.Value(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_MICLANFRTRPA, 0));
      this.LANGSTO.set_Value(new IDVariant(2), this.IMDB.Value(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_MICLANTOTRPA, 0));
   } catch (Exception Exc) { MainFrm.ErrObj.ProcError("TraduzioneAutomatica", "Unload", Exc); }
   }

   /// <summary>
   /// Sets flags on the four language fields so that only the pair of the current service gets
   /// value 2: fields 4 and 7 when TRANTRANPARA is 1, fields 5 and 8 when it is 2, the other pair
   /// 0. For example, TRANTRANPARA 2 gives 0 to fields 4 and 7 and 2 to fields 5 and 8; a value
   /// other than 1 or 2 gives 0 to all four. The service is read from the query table, not from
   /// TBL_TRANSLPARAME.
   /// </summary>
   private void PAN_TRADUZAUTOMA_DynamicProperties()
   {
      try
      {
      this.PAN_TRADUZAUTOMA.SetFlags(2, PFL_TRADUZAUTOMA_MICRLANGFROM, ((this.IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_TRANTRANPARA, 0)).equals(new IDVariant(2),true) ? 2 : 0), 2);
      this.PAN_TRADUZAUTOMA.SetFlags(2, PFL_TRADUZAUTOMA_MICROLANGUTO, ((this.IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_TRANTRANPARA, 0)).equals(new IDVariant(2),true) ? 2 : 0), 2);
      this.PAN_TRADUZAUTOMA.SetFlags(2, PFL_TRADUZAUTOMA_GOOGLANGFROM, ((this.IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_TRANTRANPARA, 0)).equals(new IDVariant(1),true) ? 2 : 0), 2);
      this.PAN_TRADUZAUTOMA.SetFlags(2, PFL_TRADUZAUTOMA_GOOGLLANGUTO, ((this.IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_TRANTRANPARA, 0)).equals(new IDVariant(1),true) ? 2 : 0), 2);
   } catch (Exception Exc) { MainFrm.ErrObj.ProcError("TraduzioneAutomatica", "TraduzioneAutomaticaOnDynamicProperties", Exc); }
   }

   /// <summary>
   /// Called from PAN_TRADUZAUTOMA_ValidateCell and acting only on column 2, the translator choice.
   /// For the newly chosen service it takes the other service's source and target codes and copies
   /// each into the chosen service's field when the chosen service's value list contains that code,
   /// otherwise it empties that field. An empty code on the other side leaves the field as it was.
   /// Only Column is used; Cancel and the other arguments are ignored.
   /// </summary>
   private void PAN_TRADUZAUTOMA_OnUpdatingRow(IDVariant Column, IDVariant FieldModified, IDVariant FieldWasModified, IDVariant RowWasModified, IDVariant Inserting, IDVariant Cancel)
   {
      try
      {
      // 2 is PFL_TRADUZAUTOMA_TRANSLATOR written as a literal; every other column falls straight
      // through to the return.
      if(Column.equals(new IDVariant(2),true)) {
         // LanguageName holds the display name of the matched code. It is only tested for being
         // non-empty, to decide between copying the code and clearing it; the name itself is never
         // stored.
         IDVariant LanguageName = null;
         // TRANTRANPARA is read from the query table, where the translator field is bound; values
         // other than 1 and 2 match no case and change nothing.
         switch(this.IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_TRANTRANPARA, 0).intValue()) {
            // Service 1 chosen: each service-2 code is tested against the service-1 list. Example:
            // a service-2 source code "fr" is in that list and is copied to GOOLANFRTRPA; "ko" is
            // not, so GOOLANFRTRPA becomes an empty string.
            case 1:
            // An empty service-2 source code skips this block, so the service-1 source field keeps
            // its previous value.
            if(IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANFRTRPA, 0).compareTo(new IDVariant(),true) != 0) {
               // Entry for entry and in the same order, this chain follows the GOOGLANGFROM value
               // list of PAN_TRADUZAUTOMA_InitFields; a code added to that list needs a branch
               // here, or it is cleared when carried over.
               if(IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANFRTRPA, 0).equals(new IDVariant("af"))) {
                     LanguageName = new IDVariant("Afrikaans");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANFRTRPA, 0).equals(new IDVariant("sq"))) {
                  LanguageName = new IDVariant("Albanese");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANFRTRPA, 0).equals(new IDVariant("ar"))) {
                  LanguageName = new IDVariant("Arabo");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANFRTRPA, 0).equals(new IDVariant("be"))) {
                  LanguageName = new IDVariant("Bielorusso");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANFRTRPA, 0).equals(new IDVariant("bg"))) {
                  LanguageName = new IDVariant("Bulgaro");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANFRTRPA, 0).equals(new IDVariant("ca"))) {
                  LanguageName = new IDVariant("Catalano");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANFRTRPA, 0).equals(new IDVariant("cs"))) {
                  LanguageName = new IDVariant("Ceco");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANFRTRPA, 0).equals(new IDVariant("zh-CN"))) {
                  LanguageName = new IDVariant("Cinese semplificato");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANFRTRPA, 0).equals(new IDVariant("zh-TW"))) {
                  LanguageName = new IDVariant("Cinese tradizionale");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANFRTRPA, 0).equals(new IDVariant("ht"))) {
                  LanguageName = new IDVariant("Haitiano");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANFRTRPA, 0).equals(new IDVariant("hr"))) {
                  LanguageName = new IDVariant("Croato");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANFRTRPA, 0).equals(new IDVariant("da"))) {
                  LanguageName = new IDVariant("Danese");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANFRTRPA, 0).equals(new IDVariant("iw"))) {
                  LanguageName = new IDVariant("Ebraico");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANFRTRPA, 0).equals(new IDVariant("et"))) {
                  LanguageName = new IDVariant("Estone");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANFRTRPA, 0).equals(new IDVariant("tl"))) {
                  LanguageName = new IDVariant("Filippino");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANFRTRPA, 0).equals(new IDVariant("fi"))) {
                  LanguageName = new IDVariant("Finlandese");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANFRTRPA, 0).equals(new IDVariant("fr"))) {
                  LanguageName = new IDVariant("Francese");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANFRTRPA, 0).equals(new IDVariant("gl"))) {
                  LanguageName = new IDVariant("Galiziano");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANFRTRPA, 0).equals(new IDVariant("cy"))) {
                  LanguageName = new IDVariant("Gallese");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANFRTRPA, 0).equals(new IDVariant("ja"))) {
                  LanguageName = new IDVariant("Giapponese");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANFRTRPA, 0).equals(new IDVariant("el"))) {
                  LanguageName = new IDVariant("Greco");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANFRTRPA, 0).equals(new IDVariant("hi"))) {
                  LanguageName = new IDVariant("Hindi");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANFRTRPA, 0).equals(new IDVariant("id"))) {
                  LanguageName = new IDVariant("Indonesiano");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANFRTRPA, 0).equals(new IDVariant("en"))) {
                  LanguageName = new IDVariant("Inglese");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANFRTRPA, 0).equals(new IDVariant("ga"))) {
                  LanguageName = new IDVariant("Irlandese");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANFRTRPA, 0).equals(new IDVariant("is"))) {
                  LanguageName = new IDVariant("Islandese");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANFRTRPA, 0).equals(new IDVariant("it"))) {
                  LanguageName = new IDVariant("Italiano");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANFRTRPA, 0).equals(new IDVariant("lv"))) {
                  LanguageName = new IDVariant("Lettone");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANFRTRPA, 0).equals(new IDVariant("lt"))) {
                  LanguageName = new IDVariant("Lituano");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANFRTRPA, 0).equals(new IDVariant("mk"))) {
                  LanguageName = new IDVariant("Macedone");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANFRTRPA, 0).equals(new IDVariant("ms"))) {
                  LanguageName = new IDVariant("Malese");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANFRTRPA, 0).equals(new IDVariant("mt"))) {
                  LanguageName = new IDVariant("Maltese");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANFRTRPA, 0).equals(new IDVariant("no"))) {
                  LanguageName = new IDVariant("Norvegese");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANFRTRPA, 0).equals(new IDVariant("nl"))) {
                  LanguageName = new IDVariant("Olandese");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANFRTRPA, 0).equals(new IDVariant("fa"))) {
                  LanguageName = new IDVariant("Persiano");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANFRTRPA, 0).equals(new IDVariant("pl"))) {
                  LanguageName = new IDVariant("Polacco");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANFRTRPA, 0).equals(new IDVariant("pt"))) {
                  LanguageName = new IDVariant("Portoghese");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANFRTRPA, 0).equals(new IDVariant("ro"))) {
                  LanguageName = new IDVariant("Rumeno");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANFRTRPA, 0).equals(new IDVariant("ru"))) {
                  LanguageName = new IDVariant("Russo");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANFRTRPA, 0).equals(new IDVariant("sr"))) {
                  LanguageName = new IDVariant("Serbo");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANFRTRPA, 0).equals(new IDVariant("sk"))) {
                  LanguageName = new IDVariant("Slovacco");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANFRTRPA, 0).equals(new IDVariant("sl"))) {
                  LanguageName = new IDVariant("Sloveno");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANFRTRPA, 0).equals(new IDVariant("es"))) {
                  LanguageName = new IDVariant("Spagnolo");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANFRTRPA, 0).equals(new IDVariant("sv"))) {
                  LanguageName = new IDVariant("Svedese");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANFRTRPA, 0).equals(new IDVariant("sw"))) {
                  LanguageName = new IDVariant("Swahili");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANFRTRPA, 0).equals(new IDVariant("de"))) {
                  LanguageName = new IDVariant("Tedesco");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANFRTRPA, 0).equals(new IDVariant("th"))) {
                  LanguageName = new IDVariant("Tailandese");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANFRTRPA, 0).equals(new IDVariant("tr"))) {
                  LanguageName = new IDVariant("Turco");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANFRTRPA, 0).equals(new IDVariant("uk"))) {
                  LanguageName = new IDVariant("Ucraino");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANFRTRPA, 0).equals(new IDVariant("hu"))) {
                  LanguageName = new IDVariant("Ungherese");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANFRTRPA, 0).equals(new IDVariant("vi"))) {
                  LanguageName = new IDVariant("Vietnamita");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANFRTRPA, 0).equals(new IDVariant("yi"))) {
                  LanguageName = new IDVariant("Yiddish");
               } else {
                  // Unknown code: LanguageName becomes an empty variant, which selects the
                  // clearing branch below.
                  LanguageName = new IDVariant();
               }
               // A recognised code is copied unchanged, so after the switch both services hold the
               // same string.
               if(LanguageName.compareTo(new IDVariant(),true) != 0) {
                     this.IMDB.set_Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANFRTRPA, 0, this.IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANFRTRPA, 0));
               } else {
                  // Unsupported service-2 code: the service-1 source field is set to an empty
                  // string, discarding whatever it held before.
                  this.IMDB.set_Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANFRTRPA, 0, new IDVariant(""));
               }
            }
            // Same treatment for the target: the service-2 target code is tested against the
            // service-1 list and copied to GOOLANTOTRPA or cleared. Every path of the chain
            // assigns LanguageName, so the value left by the source check has no effect here.
            if(IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANTOTRPA, 0).compareTo(new IDVariant(),true) != 0) {
               // Same codes in the same order as the source chain above and as the GOOGLLANGUTO
               // value list.
               if(IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANTOTRPA, 0).equals(new IDVariant("af"))) {
                     LanguageName = new IDVariant("Afrikaans");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANTOTRPA, 0).equals(new IDVariant("sq"))) {
                  LanguageName = new IDVariant("Albanese");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANTOTRPA, 0).equals(new IDVariant("ar"))) {
                  LanguageName = new IDVariant("Arabo");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANTOTRPA, 0).equals(new IDVariant("be"))) {
                  LanguageName = new IDVariant("Bielorusso");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANTOTRPA, 0).equals(new IDVariant("bg"))) {
                  LanguageName = new IDVariant("Bulgaro");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANTOTRPA, 0).equals(new IDVariant("ca"))) {
                  LanguageName = new IDVariant("Catalano");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANTOTRPA, 0).equals(new IDVariant("cs"))) {
                  LanguageName = new IDVariant("Ceco");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANTOTRPA, 0).equals(new IDVariant("zh-CN"))) {
                  LanguageName = new IDVariant("Cinese semplificato");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANTOTRPA, 0).equals(new IDVariant("zh-TW"))) {
                  LanguageName = new IDVariant("Cinese tradizionale");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANTOTRPA, 0).equals(new IDVariant("ht"))) {
                  LanguageName = new IDVariant("Haitiano");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANTOTRPA, 0).equals(new IDVariant("hr"))) {
                  LanguageName = new IDVariant("Croato");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANTOTRPA, 0).equals(new IDVariant("da"))) {
                  LanguageName = new IDVariant("Danese");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANTOTRPA, 0).equals(new IDVariant("iw"))) {
                  LanguageName = new IDVariant("Ebraico");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANTOTRPA, 0).equals(new IDVariant("et"))) {
                  LanguageName = new IDVariant("Estone");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANTOTRPA, 0).equals(new IDVariant("tl"))) {
                  LanguageName = new IDVariant("Filippino");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANTOTRPA, 0).equals(new IDVariant("fi"))) {
                  LanguageName = new IDVariant("Finlandese");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANTOTRPA, 0).equals(new IDVariant("fr"))) {
                  LanguageName = new IDVariant("Francese");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANTOTRPA, 0).equals(new IDVariant("gl"))) {
                  LanguageName = new IDVariant("Galiziano");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANTOTRPA, 0).equals(new IDVariant("cy"))) {
                  LanguageName = new IDVariant("Gallese");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANTOTRPA, 0).equals(new IDVariant("ja"))) {
                  LanguageName = new IDVariant("Giapponese");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANTOTRPA, 0).equals(new IDVariant("el"))) {
                  LanguageName = new IDVariant("Greco");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANTOTRPA, 0).equals(new IDVariant("hi"))) {
                  LanguageName = new IDVariant("Hindi");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANTOTRPA, 0).equals(new IDVariant("id"))) {
                  LanguageName = new IDVariant("Indonesiano");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANTOTRPA, 0).equals(new IDVariant("en"))) {
                  LanguageName = new IDVariant("Inglese");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANTOTRPA, 0).equals(new IDVariant("ga"))) {
                  LanguageName = new IDVariant("Irlandese");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANTOTRPA, 0).equals(new IDVariant("is"))) {
                  LanguageName = new IDVariant("Islandese");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANTOTRPA, 0).equals(new IDVariant("it"))) {
                  LanguageName = new IDVariant("Italiano");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANTOTRPA, 0).equals(new IDVariant("lv"))) {
                  LanguageName = new IDVariant("Lettone");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANTOTRPA, 0).equals(new IDVariant("lt"))) {
                  LanguageName = new IDVariant("Lituano");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANTOTRPA, 0).equals(new IDVariant("mk"))) {
                  LanguageName = new IDVariant("Macedone");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANTOTRPA, 0).equals(new IDVariant("ms"))) {
                  LanguageName = new IDVariant("Malese");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANTOTRPA, 0).equals(new IDVariant("mt"))) {
                  LanguageName = new IDVariant("Maltese");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANTOTRPA, 0).equals(new IDVariant("no"))) {
                  LanguageName = new IDVariant("Norvegese");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANTOTRPA, 0).equals(new IDVariant("nl"))) {
                  LanguageName = new IDVariant("Olandese");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANTOTRPA, 0).equals(new IDVariant("fa"))) {
                  LanguageName = new IDVariant("Persiano");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANTOTRPA, 0).equals(new IDVariant("pl"))) {
                  LanguageName = new IDVariant("Polacco");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANTOTRPA, 0).equals(new IDVariant("pt"))) {
                  LanguageName = new IDVariant("Portoghese");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANTOTRPA, 0).equals(new IDVariant("ro"))) {
                  LanguageName = new IDVariant("Rumeno");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANTOTRPA, 0).equals(new IDVariant("ru"))) {
                  LanguageName = new IDVariant("Russo");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANTOTRPA, 0).equals(new IDVariant("sr"))) {
                  LanguageName = new IDVariant("Serbo");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANTOTRPA, 0).equals(new IDVariant("sk"))) {
                  LanguageName = new IDVariant("Slovacco");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANTOTRPA, 0).equals(new IDVariant("sl"))) {
                  LanguageName = new IDVariant("Sloveno");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANTOTRPA, 0).equals(new IDVariant("es"))) {
                  LanguageName = new IDVariant("Spagnolo");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANTOTRPA, 0).equals(new IDVariant("sv"))) {
                  LanguageName = new IDVariant("Svedese");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANTOTRPA, 0).equals(new IDVariant("sw"))) {
                  LanguageName = new IDVariant("Swahili");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANTOTRPA, 0).equals(new IDVariant("de"))) {
                  LanguageName = new IDVariant("Tedesco");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANTOTRPA, 0).equals(new IDVariant("th"))) {
                  LanguageName = new IDVariant("Tailandese");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANTOTRPA, 0).equals(new IDVariant("tr"))) {
                  LanguageName = new IDVariant("Turco");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANTOTRPA, 0).equals(new IDVariant("uk"))) {
                  LanguageName = new IDVariant("Ucraino");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANTOTRPA, 0).equals(new IDVariant("hu"))) {
                  LanguageName = new IDVariant("Ungherese");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANTOTRPA, 0).equals(new IDVariant("vi"))) {
                  LanguageName = new IDVariant("Vietnamita");
               } else if (IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANTOTRPA, 0).equals(new IDVariant("yi"))) {
                  LanguageName = new IDVariant("Yiddish");
               } else {
                  LanguageName = new IDVariant();
               }
               if(LanguageName.compareTo(new IDVariant(),true) != 0) {
                     this.IMDB.set_Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANTOTRPA, 0, this.IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANTOTRPA, 0));
               } else {
                  this.IMDB.set_Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANTOTRPA, 0, new IDVariant(""));
               }
            }
               // Ends the service-1 case; control leaves the switch and reaches the return after
               // it.
               break;
            // Service 2 chosen: the mirror image, testing service-1 codes against the service-2
            // list. Example: a service-1 source code "de" is copied to MICLANFRTRPA; "af" and
            // "zh-CN" are not in the list, so MICLANFRTRPA is emptied.
            case 2:
                  // An empty service-1 source code skips this block and leaves MICLANFRTRPA
                  // untouched.
                  if(this.IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANFRTRPA, 0).compareTo(new IDVariant(),true) != 0) {
                     // Follows the MICRLANGFROM value list of PAN_TRADUZAUTOMA_InitFields in the
                     // same order; the labels here only matter for being non-empty, not for their
                     // text.
                     if(this.IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANFRTRPA, 0).equals(new IDVariant("ar"))) {
                        LanguageName = new IDVariant("Arabo");
                     } else if (this.IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANFRTRPA, 0).equals(new IDVariant("bg"))) {
                        LanguageName = new IDVariant("Bulgaro");
                     } else if (this.IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANFRTRPA, 0).equals(new IDVariant("cs"))) {
                        LanguageName = new IDVariant("Ceco");
                     } else if (this.IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANFRTRPA, 0).equals(new IDVariant("zh-CHS"))) {
                        LanguageName = new IDVariant("Cinese semplificato ");
                     } else if (this.IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANFRTRPA, 0).equals(new IDVariant("zh-HT"))) {
                        LanguageName = new IDVariant("Cinese tradizionale ");
                     } else if (this.IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANFRTRPA, 0).equals(new IDVariant("ko"))) {
                        LanguageName = new IDVariant("Coreano");
                     } else if (this.IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANFRTRPA, 0).equals(new IDVariant("da"))) {
                        LanguageName = new IDVariant("Danese");
                     } else if (this.IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANFRTRPA, 0).equals(new IDVariant("he"))) {
                        LanguageName = new IDVariant("Ebraico ");
                     } else if (this.IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANFRTRPA, 0).equals(new IDVariant("et"))) {
                        LanguageName = new IDVariant("Estone");
                     } else if (this.IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANFRTRPA, 0).equals(new IDVariant("fi"))) {
                        LanguageName = new IDVariant("Finlandese");
                     } else if (this.IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANFRTRPA, 0).equals(new IDVariant("fr"))) {
                        LanguageName = new IDVariant("Francese");
                     } else if (this.IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANFRTRPA, 0).equals(new IDVariant("ja"))) {
                        LanguageName = new IDVariant("Giapponese");
                     } else if (this.IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANFRTRPA, 0).equals(new IDVariant("el"))) {
                        LanguageName = new IDVariant("Greco");
                     } else if (this.IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANFRTRPA, 0).equals(new IDVariant("ht"))) {
                        LanguageName = new IDVariant("Haitiano");
                     } else if (this.IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANFRTRPA, 0).equals(new IDVariant("id"))) {
                        LanguageName = new IDVariant("Indonesiano");
                     } else if (this.IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANFRTRPA, 0).equals(new IDVariant("en"))) {
                        LanguageName = new IDVariant("Inglese");
                     } else if (this.IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANFRTRPA, 0).equals(new IDVariant("it"))) {
                        LanguageName = new IDVariant("Italiano");
                     } else if (this.IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANFRTRPA, 0).equals(new IDVariant("lv"))) {
                        LanguageName = new IDVariant("Lettone");
                     } else if (this.IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANFRTRPA, 0).equals(new IDVariant("lt"))) {
                        LanguageName = new IDVariant("Lituano");
                     } else if (this.IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANFRTRPA, 0).equals(new IDVariant("no"))) {
                        LanguageName = new IDVariant("Norvegese");
                     } else if (this.IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANFRTRPA, 0).equals(new IDVariant("nl"))) {
                        LanguageName = new IDVariant("Olandese");
                     } else if (this.IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANFRTRPA, 0).equals(new IDVariant("pl"))) {
                        LanguageName = new IDVariant("Polacco");
                     } else if (this.IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANFRTRPA, 0).equals(new IDVariant("pt"))) {
                        LanguageName = new IDVariant("Portoghese");
                     } else if (this.IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANFRTRPA, 0).equals(new IDVariant("ro"))) {
                        LanguageName = new IDVariant("Rumeno");
                     } else if (this.IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANFRTRPA, 0).equals(new IDVariant("ru"))) {
                        LanguageName = new IDVariant("Russo");
                     } else if (this.IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANFRTRPA, 0).equals(new IDVariant("sk"))) {
                        LanguageName = new IDVariant("Slovacco");
                     } else if (this.IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANFRTRPA, 0).equals(new IDVariant("sl"))) {
                        LanguageName = new IDVariant("Sloveno");
                     } else if (this.IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANFRTRPA, 0).equals(new IDVariant("es"))) {
                        LanguageName = new IDVariant("Spagnolo");
                     } else if (this.IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANFRTRPA, 0).equals(new IDVariant("sv"))) {
                        LanguageName = new IDVariant("Svedese");
                     } else if (this.IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANFRTRPA, 0).equals(new IDVariant("th"))) {
                        LanguageName = new IDVariant("Tailandese");
                     } else if (this.IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANFRTRPA, 0).equals(new IDVariant("de"))) {
                        LanguageName = new IDVariant("Tedesco");
                     } else if (this.IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANFRTRPA, 0).equals(new IDVariant("tr"))) {
                        LanguageName = new IDVariant("Turco");
                     } else if (this.IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANFRTRPA, 0).equals(new IDVariant("uk"))) {
                        LanguageName = new IDVariant("Ucraino");
                     } else if (this.IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANFRTRPA, 0).equals(new IDVariant("hu"))) {
                        LanguageName = new IDVariant("Ungherese");
                     } else if (this.IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANFRTRPA, 0).equals(new IDVariant("vi"))) {
                        LanguageName = new IDVariant("Vietnamita");
                     } else {
                        LanguageName = new IDVariant();
                     }
                     // A recognised service-1 code is written unchanged into the service-2 source
                     // field.
                     if(LanguageName.compareTo(new IDVariant(),true) != 0) {
                        this.IMDB.set_Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANFRTRPA, 0, this.IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANFRTRPA, 0));
                     } else {
                        // Unsupported service-1 code: the service-2 source field is emptied.
                        this.IMDB.set_Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANFRTRPA, 0, new IDVariant(""));
                     }
                  }
                  // Same check for the target: the service-1 target code is copied to MICLANTOTRPA
                  // when the service-2 list has it, cleared when not, and left alone when empty.
                  if(this.IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANTOTRPA, 0).compareTo(new IDVariant(),true) != 0) {
                     if(this.IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANTOTRPA, 0).equals(new IDVariant("ar"))) {
                        LanguageName = new IDVariant("Arabo");
                     } else if (this.IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANTOTRPA, 0).equals(new IDVariant("bg"))) {
                        LanguageName = new IDVariant("Bulgaro");
                     } else if (this.IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANTOTRPA, 0).equals(new IDVariant("cs"))) {
                        LanguageName = new IDVariant("Ceco");
                     } else if (this.IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANTOTRPA, 0).equals(new IDVariant("zh-CHS"))) {
                        LanguageName = new IDVariant("Cinese semplificato ");
                     } else if (this.IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANTOTRPA, 0).equals(new IDVariant("zh-HT"))) {
                        LanguageName = new IDVariant("Cinese tradizionale ");
                     } else if (this.IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANTOTRPA, 0).equals(new IDVariant("ko"))) {
                        LanguageName = new IDVariant("Coreano");
                     } else if (this.IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANTOTRPA, 0).equals(new IDVariant("da"))) {
                        LanguageName = new IDVariant("Danese");
                     } else if (this.IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANTOTRPA, 0).equals(new IDVariant("he"))) {
                        LanguageName = new IDVariant("Ebraico ");
                     } else if (this.IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANTOTRPA, 0).equals(new IDVariant("et"))) {
                        LanguageName = new IDVariant("Estone");
                     } else if (this.IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANTOTRPA, 0).equals(new IDVariant("fi"))) {
                        LanguageName = new IDVariant("Finlandese");
                     } else if (this.IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANTOTRPA, 0).equals(new IDVariant("fr"))) {
                        LanguageName = new IDVariant("Francese");
                     } else if (this.IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANTOTRPA, 0).equals(new IDVariant("ja"))) {
                        LanguageName = new IDVariant("Giapponese");
                     } else if (this.IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANTOTRPA, 0).equals(new IDVariant("el"))) {
                        LanguageName = new IDVariant("Greco");
                     } else if (this.IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANTOTRPA, 0).equals(new IDVariant("ht"))) {
                        LanguageName = new IDVariant("Haitiano");
                     } else if (this.IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANTOTRPA, 0).equals(new IDVariant("id"))) {
                        LanguageName = new IDVariant("Indonesiano");
                     } else if (this.IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANTOTRPA, 0).equals(new IDVariant("en"))) {
                        LanguageName = new IDVariant("Inglese");
                     } else if (this.IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANTOTRPA, 0).equals(new IDVariant("it"))) {
                        LanguageName = new IDVariant("Italiano");
                     } else if (this.IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANTOTRPA, 0).equals(new IDVariant("lv"))) {
                        LanguageName = new IDVariant("Lettone");
                     } else if (this.IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANTOTRPA, 0).equals(new IDVariant("lt"))) {
                        LanguageName = new IDVariant("Lituano");
                     } else if (this.IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANTOTRPA, 0).equals(new IDVariant("no"))) {
                        LanguageName = new IDVariant("Norvegese");
                     } else if (this.IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANTOTRPA, 0).equals(new IDVariant("nl"))) {
                        LanguageName = new IDVariant("Olandese");
                     } else if (this.IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANTOTRPA, 0).equals(new IDVariant("pl"))) {
                        LanguageName = new IDVariant("Polacco");
                     } else if (this.IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANTOTRPA, 0).equals(new IDVariant("pt"))) {
                        LanguageName = new IDVariant("Portoghese");
                     } else if (this.IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANTOTRPA, 0).equals(new IDVariant("ro"))) {
                        LanguageName = new IDVariant("Rumeno");
                     } else if (this.IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANTOTRPA, 0).equals(new IDVariant("ru"))) {
                        LanguageName = new IDVariant("Russo");
                     } else if (this.IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANTOTRPA, 0).equals(new IDVariant("sk"))) {
                        LanguageName = new IDVariant("Slovacco");
                     } else if (this.IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANTOTRPA, 0).equals(new IDVariant("sl"))) {
                        LanguageName = new IDVariant("Sloveno");
                     } else if (this.IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANTOTRPA, 0).equals(new IDVariant("es"))) {
                        LanguageName = new IDVariant("Spagnolo");
                     } else if (this.IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANTOTRPA, 0).equals(new IDVariant("sv"))) {
                        LanguageName = new IDVariant("Svedese");
                     } else if (this.IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANTOTRPA, 0).equals(new IDVariant("th"))) {
                        LanguageName = new IDVariant("Tailandese");
                     } else if (this.IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANTOTRPA, 0).equals(new IDVariant("de"))) {
                        LanguageName = new IDVariant("Tedesco");
                     } else if (this.IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANTOTRPA, 0).equals(new IDVariant("tr"))) {
                        LanguageName = new IDVariant("Turco");
                     } else if (this.IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANTOTRPA, 0).equals(new IDVariant("uk"))) {
                        LanguageName = new IDVariant("Ucraino");
                     } else if (this.IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANTOTRPA, 0).equals(new IDVariant("hu"))) {
                        LanguageName = new IDVariant("Ungherese");
                     } else if (this.IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANTOTRPA, 0).equals(new IDVariant("vi"))) {
                        LanguageName = new IDVariant("Vietnamita");
                     } else {
                        LanguageName = new IDVariant();
                     }
                     if(LanguageName.compareTo(new IDVariant(),true) != 0) {
                        this.IMDB.set_Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANTOTRPA, 0, this.IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_GOOLANTOTRPA, 0));
                     } else {
                        this.IMDB.set_Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_MICLANTOTRPA, 0, new IDVariant(""));
                     }
                  }
                  // Ends the service-2 case; no default branch exists, so other service values
                  // make no change.
                  break;
         }
      }
      // Reached for every column and service value; the method reports nothing and never sets
      // Cancel.
      return;
      } catch (Exception Exc) { MainFrm.ErrObj.ProcError("TraduzioneAutomatica", "TraduzioneAutomaticaOnUpdatingRow", Exc); }
   }

   /// <summary>
   /// Handler for the Procedi button. For the chosen service it checks that both codes in
   /// TBL_TRANSLPARAME are set; on the first empty one it sets MainFrm.AlertMessage, moves input to
   /// the matching field and returns without unloading. With both set, or with a service value
   /// other than 1 or 2, the form is unloaded with a true result. It returns 0 in all these cases
   /// and -1 only after an exception reported to ProcError; PAN_TRADUZAUTOMA_CellActivated discards
   /// the value.
   /// </summary>
   private int Procedi()
   {
      try
      {
      // The service comes from the query table, while the codes are read from TBL_TRANSLPARAME,
      // the master table whose fields PAN_TRADUZAUTOMA_InitQueries maps to the panel fields.
      switch(IMDB.Value(IMDBDef1.PQRY_TRANSLPARAM1, IMDBDef1.PQSL_TRANSLPARAM1_TRANTRANPARA, 0).intValue()) {
         case 1:
            // Source is checked before target, so with both empty the alert points at the source
            // field. Example: service 1, GOOLANFRTRPA empty and GOOLANTOTRPA "en": the alert is
            // set, input moves to field 4 and the form stays open.
            if(this.IMDB.Value(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_GOOLANFRTRPA, 0).equals(new IDVariant(),true)) {
               this.MainFrm.AlertMessage = new IDVariant("Fornisci tutte le risposte prima di proseguire.");
               this.PAN_TRADUZAUTOMA.SetInput(-1, PFL_TRADUZAUTOMA_GOOGLANGFROM, 2, true);
               return 0;
            }
            if(this.IMDB.Value(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_GOOLANTOTRPA, 0).equals(new IDVariant(),true)) {
               this.MainFrm.AlertMessage = new IDVariant("Fornisci tutte le risposte prima di proseguire.");
               this.PAN_TRADUZAUTOMA.SetInput(-1, PFL_TRADUZAUTOMA_GOOGLLANGUTO, 2, true);
               return 0;
            }
            break;
         // Same two checks on the service-2 codes, moving input to field 5 or field 8.
         case 2:
            if(this.IMDB.Value(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_MICLANFRTRPA, 0).equals(new IDVariant(),true)) {
               this.MainFrm.AlertMessage = new IDVariant("Fornisci tutte le risposte prima di proseguire.");
               this.PAN_TRADUZAUTOMA.SetInput(-1, PFL_TRADUZAUTOMA_MICRLANGFROM, 2, true);
               return 0;
            }
            if(this.IMDB.Value(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_MICLANTOTRPA, 0).equals(new IDVariant(),true)) {
               this.MainFrm.AlertMessage = new IDVariant("Fornisci tutte le risposte prima di proseguire.");
               this.PAN_TRADUZAUTOMA.SetInput(-1, PFL_TRADUZAUTOMA_MICROLANGUTO, 2, true);
               return 0;
            }
            break;
         }
      // Reached only when the chosen service has both codes or when TRANTRANPARA is neither 1 nor
      // 2 and no check ran; the true argument is what separates this from Annulla.
      this.MainFrm.UnloadForm(this.FormIdx, (new IDVariant(-1)).booleanValue());
      return 0;
      } catch (Exception Exc) { MainFrm.ErrObj.ProcError("TraduzioneAutomatica", "Procedi", Exc); return -1; }
   }

   /// <summary>
   /// Handler for the Annulla button: unloads the form with a false result, with no check on the
   /// entered codes; returns 0, or -1 after an exception reported to ProcError.
   /// </summary>
   private int Annulla()
   {
      try
      {
      this.MainFrm.UnloadForm(this.FormIdx, (new IDVariant(0)).booleanValue());
      return 0;
      } catch (Exception Exc) { MainFrm.ErrObj.ProcError("TraduzioneAutomatica", "Annulla", Exc); return -1; }
   }

   /// <summary>
   /// Rebuilds the panel's result set from TBL_TRANSLPARAME: the result table is emptied, then for
   /// each master row one result row is added and linked to it, and result positions 0 to 4 are
   /// linked to the four language fields and TRANTRANPARA, in the order the Init methods declare
   /// them. Both cursors end on their first rows.
   /// </summary>
   private void TRADUZAUTOMA_TRANSLPARAM1()
   {
      // Truncating first keeps a rebuild from stacking rows on top of those from an earlier call;
      // UpdateControls calls this again on every change it detects.
      this.IMDB.TblTruncate(IMDBDef1.PQRY_TRANSLPARAM1_RS);
      this.IMDB.TblMoveFirst(IMDBDef1.TBL_TRANSLPARAME, 0);
      // With an empty master table the body never runs and the result set stays empty.
      while(IMDB.Eof(IMDBDef1.TBL_TRANSLPARAME, 0) == false) {
         this.IMDB.TblAddNew(IMDBDef1.PQRY_TRANSLPARAM1_RS, 0);
         // Ties the new result row to the current master row; the TblLinkField calls then bind
         // each result position to one master field.
         this.IMDB.TblLinkRow(IMDBDef1.PQRY_TRANSLPARAM1_RS, 0, IMDBDef1.TBL_TRANSLPARAME, 0);
         this.IMDB.TblLinkField(IMDBDef1.PQRY_TRANSLPARAM1_RS, 0, 0, IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_GOOLANFRTRPA, 0);
         this.IMDB.TblLinkField(IMDBDef1.PQRY_TRANSLPARAM1_RS, 1, 0, IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_GOOLANTOTRPA, 0);
         this.IMDB.TblLinkField(IMDBDef1.PQRY_TRANSLPARAM1_RS, 2, 0, IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_MICLANFRTRPA, 0);
         this.IMDB.TblLinkField(IMDBDef1.PQRY_TRANSLPARAM1_RS, 3, 0, IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_MICLANTOTRPA, 0);
         this.IMDB.TblLinkField(IMDBDef1.PQRY_TRANSLPARAM1_RS, 4, 0, IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_TRANTRANPARA, 0);
         // After the move past the last row the master cursor is sent back to the first row before
         // leaving. Example: with three master rows the body runs three times, and the third move
         // reaches Eof, rewinds and breaks.
         this.IMDB.TblMoveNext(IMDBDef1.TBL_TRANSLPARAME, 0);
         if(IMDB.Eof(IMDBDef1.TBL_TRANSLPARAME, 0)) {
            this.IMDB.TblMoveFirst(IMDBDef1.TBL_TRANSLPARAME, 0);
            break;
         }
      }
      // The result cursor is rewound too, so the panel starts on the first linked row.
      this.IMDB.TblMoveFirst(IMDBDef1.PQRY_TRANSLPARAM1_RS, 0);
   }

   /// <summary>
   /// No action on activation; Form_Deactivate below leaves Cancel untouched, so this form never
   /// blocks deactivation.
   /// </summary>
   public override void Form_Activate()
   {
   }
   public override void Form_Deactivate(IDVariant Cancel)
   {
   }
   /// <summary>
   /// Hook called by EndModal with the caller index and result as variants; it sets nothing,
   /// including Cancel.
   /// </summary>
   private void IntEndModal(IDVariant LookupForm, IDVariant Result, IDVariant Cancel)
   {
   }
   /// <summary>
   /// A document change needs no work in this form.
   /// </summary>
   public override void OnChangeDocument(com.obrivia.doc.IDDocument OldDocument)
   {
   }
   /// <summary>
   /// Messages sent from other forms are ignored; none of the parameters is read.
   /// </summary>
   public override void OnSendMessage(IDVariant Message, WebForm Sender, IDDocument Doc, IDVariant Par1, IDVariant Par2, IDVariant Par3, IDVariant Par4)
   {
   }
   /// <summary>
   /// Dispatches the two buttons by field index. For each one it first records the panel's frame
   /// index and the field as the active pair, which EndModal compares against, then runs the action
   /// and sets Cancel to true. Any other field leaves Cancel as it came.
   /// </summary>
   private void PAN_TRADUZAUTOMA_CellActivated(IDVariant ColIndex, IDVariant Cancel)
   {
      if(ColIndex.intValue() == PFL_TRADUZAUTOMA_PROCEDI) {
         this.IdxPanelActived = this.PAN_TRADUZAUTOMA.FrIndex;this.IdxFieldActived = ColIndex.intValue();
         this.Procedi();
         // Cancel is set after Procedi returns, whether or not Procedi unloaded the form.
         Cancel.set(IDVariant.TRUE);
      }
      if(ColIndex.intValue() == PFL_TRADUZAUTOMA_ANNULLA) {
         this.IdxPanelActived = this.PAN_TRADUZAUTOMA.FrIndex;this.IdxFieldActived = ColIndex.intValue();
         this.Annulla();
         Cancel.set(IDVariant.TRUE);
      }
   }
   /// <summary>
   /// Forwards to PAN_TRADUZAUTOMA_OnUpdatingRow with the arguments reordered: Cancel moves from
   /// third to last place. Any exception is dropped here, on top of the catch inside OnUpdatingRow
   /// that already reports to ProcError.
   /// </summary>
   private void PAN_TRADUZAUTOMA_ValidateCell(IDVariant ColIndex, IDVariant CellModified, IDVariant Cancel, IDVariant FldWasModified, IDVariant RowWasModified, IDVariant IsInsert)
   {
      try {
         this.PAN_TRADUZAUTOMA_OnUpdatingRow(ColIndex,CellModified,FldWasModified,RowWasModified,IsInsert,Cancel);
      } catch(Exception) { } 

   }
   /// <summary>
   /// Row validation adds nothing; Cancel is left as passed, so no row is rejected by this handler.
   /// </summary>
   private void PAN_TRADUZAUTOMA_ValidateRow(IDVariant Cancel)
   {
   }
   /// <summary>
   /// Defines the panel's 11 fields: each gets an id GUID, a header, a visual style and flags,
   /// fields 2, 4, 5, 7 and 8 an empty tooltip, and the two buttons an image. The headers of fields
   /// 0, 3, 5 and 6 contain a |1 placeholder; IntFormLoad passes the texts of fields 0, 3 and 6
   /// through IDL.FormatMessage.
   /// </summary>
   private void PAN_TRADUZAUTOMA_Init()
   {
      this.PAN_TRADUZAUTOMA.SetSize(0,0);
      this.PAN_TRADUZAUTOMA.SetSize(1,0);
      // 11 fields, one per PFL_TRADUZAUTOMA_ constant from 0 to 10; adding a field means raising
      // this count and adding a constant.
      this.PAN_TRADUZAUTOMA.SetSize(2,11);
      this.PAN_TRADUZAUTOMA.SetRTCGuid(2,0,"67095FF9-CFDA-4908-A6BB-A9131624334A");
      // Field 0's text takes the count from FrasiDaTradurre in IntFormLoad.
      this.PAN_TRADUZAUTOMA.set_Header(2,0,"Ci sono |1 frasi da tradurre; l'operazione potrebbe richiedere alcuni minuti.");
      this.PAN_TRADUZAUTOMA.set_VisualStyle(2,0,24);
      this.PAN_TRADUZAUTOMA.SetFlags(2,0,262147,-1);
      this.PAN_TRADUZAUTOMA.SetRTCGuid(2,1,"CEB6B080-F3F9-43A9-AF04-88AF8CC2C69C");
      // Field 2 reuses field 1's question as its header; field 1 is unbound in
      // PAN_TRADUZAUTOMA_InitFields, while field 2 is the value list bound to TRANTRANPARA.
      this.PAN_TRADUZAUTOMA.set_Header(2,1,"Con quale servizio vuoi tradurle?");
      this.PAN_TRADUZAUTOMA.set_VisualStyle(2,1,24);
      this.PAN_TRADUZAUTOMA.SetFlags(2,1,262147,-1);
      this.PAN_TRADUZAUTOMA.SetRTCGuid(2,2,"975E91C4-451E-4517-ADA4-6F722E3D4282");
      this.PAN_TRADUZAUTOMA.set_Header(2,2,"Con quale servizio vuoi tradurle?");
      this.PAN_TRADUZAUTOMA.set_ToolTip(2,2,"");
      this.PAN_TRADUZAUTOMA.set_VisualStyle(2,2,13);
      this.PAN_TRADUZAUTOMA.SetFlags(2,2,35078147,-1);
      this.PAN_TRADUZAUTOMA.SetRTCGuid(2,3,"896A4789-1848-4721-A76F-39AEC7E6C44D");
      this.PAN_TRADUZAUTOMA.set_Header(2,3,"A quale lingua corrisponde il codice |1?");
      this.PAN_TRADUZAUTOMA.set_VisualStyle(2,3,24);
      this.PAN_TRADUZAUTOMA.SetFlags(2,3,262147,-1);
      this.PAN_TRADUZAUTOMA.SetRTCGuid(2,4,"764A074E-296B-4820-A1AE-B0B3314F79D6");
      // Fields 4, 5, 7 and 8 are the four language lists; only field 5's header is a question with
      // a placeholder, the others carry plain labels.
      this.PAN_TRADUZAUTOMA.set_Header(2,4,"Google Language From");
      this.PAN_TRADUZAUTOMA.set_ToolTip(2,4,"");
      this.PAN_TRADUZAUTOMA.set_VisualStyle(2,4,14);
      this.PAN_TRADUZAUTOMA.SetFlags(2,4,1523715,-1);
      this.PAN_TRADUZAUTOMA.SetRTCGuid(2,5,"01A7DACB-2392-49F1-8D78-8964E6B078F2");
      this.PAN_TRADUZAUTOMA.set_Header(2,5,"A quale lingua corrisponde il codice |1?");
      this.PAN_TRADUZAUTOMA.set_ToolTip(2,5,"");
      this.PAN_TRADUZAUTOMA.set_VisualStyle(2,5,14);
      this.PAN_TRADUZAUTOMA.SetFlags(2,5,1523715,-1);
      this.PAN_TRADUZAUTOMA.SetRTCGuid(2,6,"8A307FC1-5712-46A1-9B55-8E941007A0FF");
      this.PAN_TRADUZAUTOMA.set_Header(2,6,"A quale lingua corrisponde il codice |1?");
      this.PAN_TRADUZAUTOMA.set_VisualStyle(2,6,24);
      this.PAN_TRADUZAUTOMA.SetFlags(2,6,262147,-1);
      this.PAN_TRADUZAUTOMA.SetRTCGuid(2,7,"679E2A4F-0D40-41F8-9192-381297CD377F");
      this.PAN_TRADUZAUTOMA.set_Header(2,7,"Google Language To");
      this.PAN_TRADUZAUTOMA.set_ToolTip(2,7,"");
      this.PAN_TRADUZAUTOMA.set_VisualStyle(2,7,14);
      this.PAN_TRADUZAUTOMA.SetFlags(2,7,1523715,-1);
      this.PAN_TRADUZAUTOMA.SetRTCGuid(2,8,"3F3CFCBC-B048-412F-B644-A999351012B1");
      this.PAN_TRADUZAUTOMA.set_Header(2,8,"Microsoft Language To");
      this.PAN_TRADUZAUTOMA.set_ToolTip(2,8,"");
      this.PAN_TRADUZAUTOMA.set_VisualStyle(2,8,14);
      this.PAN_TRADUZAUTOMA.SetFlags(2,8,1523715,-1);
      this.PAN_TRADUZAUTOMA.SetRTCGuid(2,9,"5B9691B1-A777-43A4-8E6B-5C01DBE54186");
      // Fields 9 and 10 are the two buttons, sharing style 15 and the same image;
      // PAN_TRADUZAUTOMA_CellActivated recognises them by these indexes. Field 9 is written as a
      // literal here, field 10 through its constant.
      this.PAN_TRADUZAUTOMA.set_Header(2,9,"Procedi");
      this.PAN_TRADUZAUTOMA.set_VisualStyle(2,9,15);
      this.PAN_TRADUZAUTOMA.SetImage(2,9,0,"btn96_sm.gif",true);
      this.PAN_TRADUZAUTOMA.SetFlags(2,9,266243,-1);
      this.PAN_TRADUZAUTOMA.SetRTCGuid(2,PFL_TRADUZAUTOMA_ANNULLA,"6352A1B3-763D-4379-B5A2-0D8051D86366");
      this.PAN_TRADUZAUTOMA.set_Header(2,PFL_TRADUZAUTOMA_ANNULLA,"Annulla");
      this.PAN_TRADUZAUTOMA.set_VisualStyle(2,PFL_TRADUZAUTOMA_ANNULLA,15);
      this.PAN_TRADUZAUTOMA.SetImage(2,PFL_TRADUZAUTOMA_ANNULLA,0,"btn96_sm.gif",true);
      this.PAN_TRADUZAUTOMA.SetFlags(2,PFL_TRADUZAUTOMA_ANNULLA,266243,-1);
   }
   /// <summary>
   /// Places and binds each field. For every field the SetRect, SetHeaderSize and SetNumRow calls
   /// come in two sets, with 0 and then 1 as third argument, followed by SetFieldPage and
   /// SetFieldPanel. Bound fields pass PPQRY_TRANSLPARAM1 and a column such as A.TRANTRANPARA; text
   /// fields and buttons pass -1 and an empty column. The value lists fix the codes that can be
   /// chosen for each service.
   /// </summary>
   private void PAN_TRADUZAUTOMA_InitFields()
   {
      this.PAN_TRADUZAUTOMA.SetRect(2,0,0,28,20,284,24,1,1);
      this.PAN_TRADUZAUTOMA.SetHeaderSize(2,0,0,0);
      this.PAN_TRADUZAUTOMA.SetNumRow(2,0,0,1);
      this.PAN_TRADUZAUTOMA.SetRect(2,0,1,4,4,348,36,1,1);
      this.PAN_TRADUZAUTOMA.SetHeaderSize(2,0,1,0);
      this.PAN_TRADUZAUTOMA.SetNumRow(2,0,1,2);
      this.PAN_TRADUZAUTOMA.SetFieldPage(PFL_TRADUZAUTOMA_BENVENUTO,-1,-1);
      this.PAN_TRADUZAUTOMA.SetFieldPanel(PFL_TRADUZAUTOMA_BENVENUTO,-1,"","BENVENUTO",0,0,0,-13997);
      this.PAN_TRADUZAUTOMA.SetRect(2,1,0,28,20,284,24,1,1);
      this.PAN_TRADUZAUTOMA.SetHeaderSize(2,1,0,0);
      this.PAN_TRADUZAUTOMA.SetNumRow(2,1,0,1);
      this.PAN_TRADUZAUTOMA.SetRect(2,1,1,4,60,348,24,1,1);
      this.PAN_TRADUZAUTOMA.SetHeaderSize(2,1,1,0);
      this.PAN_TRADUZAUTOMA.SetNumRow(2,1,1,1);
      this.PAN_TRADUZAUTOMA.SetFieldPage(PFL_TRADUZAUTOMA_SCELTATRANSL,-1,-1);
      this.PAN_TRADUZAUTOMA.SetFieldPanel(PFL_TRADUZAUTOMA_SCELTATRANSL,-1,"","SCELTATRANSL",0,0,0,-13997);
      this.PAN_TRADUZAUTOMA.SetRect(2,2,0,0,36,68,24,1,1);
      this.PAN_TRADUZAUTOMA.SetHeaderSize(2,2,0,68);
      this.PAN_TRADUZAUTOMA.SetNumRow(2,2,0,1);
      this.PAN_TRADUZAUTOMA.SetAbbrHeader(2,2,0,"C. q. s. v. t.");
      this.PAN_TRADUZAUTOMA.SetRect(2,2,1,6,84,204,24,1,1);
      this.PAN_TRADUZAUTOMA.SetHeaderSize(2,2,1,68);
      this.PAN_TRADUZAUTOMA.SetNumRow(2,2,1,1);
      this.PAN_TRADUZAUTOMA.SetAbbrHeader(2,2,1,"C. q. s. v. t.");
      this.PAN_TRADUZAUTOMA.SetFieldPage(PFL_TRADUZAUTOMA_TRANSLATOR,-1,-1);
      // Bound to TRANTRANPARA with sizes 1,1, the pair Init_PQRY_TRANSLPARAM1 declares; its two
      // items, 1 and 2, are the only service values the rest of the form acts on.
      this.PAN_TRADUZAUTOMA.SetFieldPanel(PFL_TRADUZAUTOMA_TRANSLATOR,PPQRY_TRANSLPARAM1,"A.TRANTRANPARA","TRANTRANPARA",1,1,0,-13997);
      // Each item pairs the stored value with its display label; the labels name the two services.
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_TRANSLATOR,new IDVariant(1),"Google","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_TRANSLATOR,new IDVariant(2),"Microsoft","","",-1);
      this.PAN_TRADUZAUTOMA.SetRect(2,3,0,20,12,284,24,1,1);
      this.PAN_TRADUZAUTOMA.SetHeaderSize(2,3,0,0);
      this.PAN_TRADUZAUTOMA.SetNumRow(2,3,0,1);
      this.PAN_TRADUZAUTOMA.SetRect(2,3,1,4,124,348,24,1,1);
      this.PAN_TRADUZAUTOMA.SetHeaderSize(2,3,1,0);
      this.PAN_TRADUZAUTOMA.SetNumRow(2,3,1,1);
      this.PAN_TRADUZAUTOMA.SetFieldPage(PFL_TRADUZAUTOMA_SCELLINGFROM,-1,-1);
      this.PAN_TRADUZAUTOMA.SetFieldPanel(PFL_TRADUZAUTOMA_SCELLINGFROM,-1,"","SCELLINGFROM",0,0,0,-13997);
      this.PAN_TRADUZAUTOMA.SetRect(2,4,0,0,36,136,20,1,1);
      this.PAN_TRADUZAUTOMA.SetHeaderSize(2,4,0,96);
      this.PAN_TRADUZAUTOMA.SetNumRow(2,4,0,1);
      this.PAN_TRADUZAUTOMA.SetAbbrHeader(2,4,0,"Goog. Lang. From");
      this.PAN_TRADUZAUTOMA.SetRect(2,4,1,8,152,204,24,1,1);
      this.PAN_TRADUZAUTOMA.SetHeaderSize(2,4,1,120);
      this.PAN_TRADUZAUTOMA.SetNumRow(2,4,1,1);
      this.PAN_TRADUZAUTOMA.SetAbbrHeader(2,4,1,"Goog. Lang. From");
      this.PAN_TRADUZAUTOMA.SetFieldPage(PFL_TRADUZAUTOMA_GOOGLANGFROM,-1,-1);
      // Bound to GOOLANFRTRPA with sizes 5,5, like the query table field. The 52 items that follow
      // are the service-1 source codes; the service-1 chains of PAN_TRADUZAUTOMA_OnUpdatingRow
      // test the same codes in the same order.
      this.PAN_TRADUZAUTOMA.SetFieldPanel(PFL_TRADUZAUTOMA_GOOGLANGFROM,PPQRY_TRANSLPARAM1,"A.GOOLANFRTRPA","GOOLANFRTRPA",5,5,0,-13997);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLANGFROM,new IDVariant("af"),"Afrikaans","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLANGFROM,new IDVariant("sq"),"Albanese","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLANGFROM,new IDVariant("ar"),"Arabo","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLANGFROM,new IDVariant("be"),"Bielorusso","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLANGFROM,new IDVariant("bg"),"Bulgaro","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLANGFROM,new IDVariant("ca"),"Catalano","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLANGFROM,new IDVariant("cs"),"Ceco","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLANGFROM,new IDVariant("zh-CN"),"Cinese semplificato","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLANGFROM,new IDVariant("zh-TW"),"Cinese tradizionale","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLANGFROM,new IDVariant("ht"),"Haitiano","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLANGFROM,new IDVariant("hr"),"Croato","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLANGFROM,new IDVariant("da"),"Danese","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLANGFROM,new IDVariant("iw"),"Ebraico","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLANGFROM,new IDVariant("et"),"Estone","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLANGFROM,new IDVariant("tl"),"Filippino","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLANGFROM,new IDVariant("fi"),"Finlandese","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLANGFROM,new IDVariant("fr"),"Francese","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLANGFROM,new IDVariant("gl"),"Galiziano","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLANGFROM,new IDVariant("cy"),"Gallese","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLANGFROM,new IDVariant("ja"),"Giapponese","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLANGFROM,new IDVariant("el"),"Greco","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLANGFROM,new IDVariant("hi"),"Hindi","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLANGFROM,new IDVariant("id"),"Indonesiano","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLANGFROM,new IDVariant("en"),"Inglese","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLANGFROM,new IDVariant("ga"),"Irlandese","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLANGFROM,new IDVariant("is"),"Islandese","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLANGFROM,new IDVariant("it"),"Italiano","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLANGFROM,new IDVariant("lv"),"Lettone","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLANGFROM,new IDVariant("lt"),"Lituano","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLANGFROM,new IDVariant("mk"),"Macedone","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLANGFROM,new IDVariant("ms"),"Malese","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLANGFROM,new IDVariant("mt"),"Maltese","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLANGFROM,new IDVariant("no"),"Norvegese","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLANGFROM,new IDVariant("nl"),"Olandese","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLANGFROM,new IDVariant("fa"),"Persiano","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLANGFROM,new IDVariant("pl"),"Polacco","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLANGFROM,new IDVariant("pt"),"Portoghese","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLANGFROM,new IDVariant("ro"),"Rumeno","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLANGFROM,new IDVariant("ru"),"Russo","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLANGFROM,new IDVariant("sr"),"Serbo","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLANGFROM,new IDVariant("sk"),"Slovacco","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLANGFROM,new IDVariant("sl"),"Sloveno","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLANGFROM,new IDVariant("es"),"Spagnolo","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLANGFROM,new IDVariant("sv"),"Svedese","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLANGFROM,new IDVariant("sw"),"Swahili","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLANGFROM,new IDVariant("de"),"Tedesco","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLANGFROM,new IDVariant("th"),"Tailandese","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLANGFROM,new IDVariant("tr"),"Turco","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLANGFROM,new IDVariant("uk"),"Ucraino","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLANGFROM,new IDVariant("hu"),"Ungherese","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLANGFROM,new IDVariant("vi"),"Vietnamita","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLANGFROM,new IDVariant("yi"),"Yiddish","","",-1);
      this.PAN_TRADUZAUTOMA.SetRect(2,5,0,0,36,160,20,1,1);
      this.PAN_TRADUZAUTOMA.SetHeaderSize(2,5,0,108);
      this.PAN_TRADUZAUTOMA.SetNumRow(2,5,0,1);
      this.PAN_TRADUZAUTOMA.SetAbbrHeader(2,5,0,"A ql. ling. corris. il cod. 1");
      this.PAN_TRADUZAUTOMA.SetRect(2,5,1,8,152,204,24,1,1);
      this.PAN_TRADUZAUTOMA.SetHeaderSize(2,5,1,160);
      this.PAN_TRADUZAUTOMA.SetNumRow(2,5,1,1);
      this.PAN_TRADUZAUTOMA.SetAbbrHeader(2,5,1,"A ql. ling. corris. il cod. 1");
      this.PAN_TRADUZAUTOMA.SetFieldPage(PFL_TRADUZAUTOMA_MICRLANGFROM,-1,-1);
      // Service-2 source list, bound to MICLANFRTRPA; its 35 codes are the ones the service-2
      // chains of PAN_TRADUZAUTOMA_OnUpdatingRow test, and include codes such as "ko" and "zh-CHS"
      // that the service-1 list does not have.
      this.PAN_TRADUZAUTOMA.SetFieldPanel(PFL_TRADUZAUTOMA_MICRLANGFROM,PPQRY_TRANSLPARAM1,"A.MICLANFRTRPA","MICLANFRTRPA",5,5,0,-13997);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_MICRLANGFROM,new IDVariant("ar"),"Arabo","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_MICRLANGFROM,new IDVariant("bg"),"Bulgaro","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_MICRLANGFROM,new IDVariant("cs"),"Ceco","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_MICRLANGFROM,new IDVariant("zh-CHS"),"Cinese semplificato ","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_MICRLANGFROM,new IDVariant("zh-HT"),"Cinese tradizionale ","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_MICRLANGFROM,new IDVariant("ko"),"Coreano","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_MICRLANGFROM,new IDVariant("da"),"Danese","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_MICRLANGFROM,new IDVariant("he"),"Ebraico ","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_MICRLANGFROM,new IDVariant("et"),"Estone","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_MICRLANGFROM,new IDVariant("fi"),"Finlandese","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_MICRLANGFROM,new IDVariant("fr"),"Francese","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_MICRLANGFROM,new IDVariant("ja"),"Giapponese","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_MICRLANGFROM,new IDVariant("el"),"Greco","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_MICRLANGFROM,new IDVariant("ht"),"Haitiano","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_MICRLANGFROM,new IDVariant("id"),"Indonesiano","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_MICRLANGFROM,new IDVariant("en"),"Inglese","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_MICRLANGFROM,new IDVariant("it"),"Italiano","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_MICRLANGFROM,new IDVariant("lv"),"Lettone","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_MICRLANGFROM,new IDVariant("lt"),"Lituano","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_MICRLANGFROM,new IDVariant("no"),"Norvegese","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_MICRLANGFROM,new IDVariant("nl"),"Olandese","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_MICRLANGFROM,new IDVariant("pl"),"Polacco","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_MICRLANGFROM,new IDVariant("pt"),"Portoghese","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_MICRLANGFROM,new IDVariant("ro"),"Rumeno","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_MICRLANGFROM,new IDVariant("ru"),"Russo","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_MICRLANGFROM,new IDVariant("sk"),"Slovacco","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_MICRLANGFROM,new IDVariant("sl"),"Sloveno","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_MICRLANGFROM,new IDVariant("es"),"Spagnolo","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_MICRLANGFROM,new IDVariant("sv"),"Svedese","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_MICRLANGFROM,new IDVariant("th"),"Tailandese","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_MICRLANGFROM,new IDVariant("de"),"Tedesco","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_MICRLANGFROM,new IDVariant("tr"),"Turco","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_MICRLANGFROM,new IDVariant("uk"),"Ucraino","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_MICRLANGFROM,new IDVariant("hu"),"Ungherese","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_MICRLANGFROM,new IDVariant("vi"),"Vietnamita","","",-1);
      this.PAN_TRADUZAUTOMA.SetRect(2,6,0,28,20,284,24,1,1);
      this.PAN_TRADUZAUTOMA.SetHeaderSize(2,6,0,0);
      this.PAN_TRADUZAUTOMA.SetNumRow(2,6,0,1);
      this.PAN_TRADUZAUTOMA.SetRect(2,6,1,4,196,288,24,1,1);
      this.PAN_TRADUZAUTOMA.SetHeaderSize(2,6,1,0);
      this.PAN_TRADUZAUTOMA.SetNumRow(2,6,1,1);
      this.PAN_TRADUZAUTOMA.SetFieldPage(PFL_TRADUZAUTOMA_SCELTLINGUTO,-1,-1);
      this.PAN_TRADUZAUTOMA.SetFieldPanel(PFL_TRADUZAUTOMA_SCELTLINGUTO,-1,"","SCELTLINGUTO",0,0,0,-13997);
      this.PAN_TRADUZAUTOMA.SetRect(2,7,0,0,36,132,24,1,1);
      this.PAN_TRADUZAUTOMA.SetHeaderSize(2,7,0,132);
      this.PAN_TRADUZAUTOMA.SetNumRow(2,7,0,1);
      this.PAN_TRADUZAUTOMA.SetAbbrHeader(2,7,0,"Google Language To");
      this.PAN_TRADUZAUTOMA.SetRect(2,7,1,8,224,204,24,1,1);
      this.PAN_TRADUZAUTOMA.SetHeaderSize(2,7,1,132);
      this.PAN_TRADUZAUTOMA.SetNumRow(2,7,1,1);
      this.PAN_TRADUZAUTOMA.SetAbbrHeader(2,7,1,"Google Language To");
      this.PAN_TRADUZAUTOMA.SetFieldPage(PFL_TRADUZAUTOMA_GOOGLLANGUTO,-1,-1);
      // Service-1 target list, bound to GOOLANTOTRPA, with the same 52 codes in the same order as
      // field 4.
      this.PAN_TRADUZAUTOMA.SetFieldPanel(PFL_TRADUZAUTOMA_GOOGLLANGUTO,PPQRY_TRANSLPARAM1,"A.GOOLANTOTRPA","GOOLANTOTRPA",5,5,0,-13997);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLLANGUTO,new IDVariant("af"),"Afrikaans","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLLANGUTO,new IDVariant("sq"),"Albanese","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLLANGUTO,new IDVariant("ar"),"Arabo","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLLANGUTO,new IDVariant("be"),"Bielorusso","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLLANGUTO,new IDVariant("bg"),"Bulgaro","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLLANGUTO,new IDVariant("ca"),"Catalano","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLLANGUTO,new IDVariant("cs"),"Ceco","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLLANGUTO,new IDVariant("zh-CN"),"Cinese semplificato","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLLANGUTO,new IDVariant("zh-TW"),"Cinese tradizionale","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLLANGUTO,new IDVariant("ht"),"Haitiano","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLLANGUTO,new IDVariant("hr"),"Croato","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLLANGUTO,new IDVariant("da"),"Danese","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLLANGUTO,new IDVariant("iw"),"Ebraico","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLLANGUTO,new IDVariant("et"),"Estone","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLLANGUTO,new IDVariant("tl"),"Filippino","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLLANGUTO,new IDVariant("fi"),"Finlandese","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLLANGUTO,new IDVariant("fr"),"Francese","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLLANGUTO,new IDVariant("gl"),"Galiziano","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLLANGUTO,new IDVariant("cy"),"Gallese","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLLANGUTO,new IDVariant("ja"),"Giapponese","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLLANGUTO,new IDVariant("el"),"Greco","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLLANGUTO,new IDVariant("hi"),"Hindi","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLLANGUTO,new IDVariant("id"),"Indonesiano","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLLANGUTO,new IDVariant("en"),"Inglese","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLLANGUTO,new IDVariant("ga"),"Irlandese","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLLANGUTO,new IDVariant("is"),"Islandese","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLLANGUTO,new IDVariant("it"),"Italiano","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLLANGUTO,new IDVariant("lv"),"Lettone","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLLANGUTO,new IDVariant("lt"),"Lituano","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLLANGUTO,new IDVariant("mk"),"Macedone","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLLANGUTO,new IDVariant("ms"),"Malese","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLLANGUTO,new IDVariant("mt"),"Maltese","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLLANGUTO,new IDVariant("no"),"Norvegese","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLLANGUTO,new IDVariant("nl"),"Olandese","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLLANGUTO,new IDVariant("fa"),"Persiano","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLLANGUTO,new IDVariant("pl"),"Polacco","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLLANGUTO,new IDVariant("pt"),"Portoghese","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLLANGUTO,new IDVariant("ro"),"Rumeno","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLLANGUTO,new IDVariant("ru"),"Russo","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLLANGUTO,new IDVariant("sr"),"Serbo","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLLANGUTO,new IDVariant("sk"),"Slovacco","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLLANGUTO,new IDVariant("sl"),"Sloveno","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLLANGUTO,new IDVariant("es"),"Spagnolo","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLLANGUTO,new IDVariant("sv"),"Svedese","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLLANGUTO,new IDVariant("sw"),"Swahili","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLLANGUTO,new IDVariant("de"),"Tedesco","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLLANGUTO,new IDVariant("th"),"Tailandese","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLLANGUTO,new IDVariant("tr"),"Turco","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLLANGUTO,new IDVariant("uk"),"Ucraino","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLLANGUTO,new IDVariant("hu"),"Ungherese","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLLANGUTO,new IDVariant("vi"),"Vietnamita","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_GOOGLLANGUTO,new IDVariant("yi"),"Yiddish","","",-1);
      this.PAN_TRADUZAUTOMA.SetRect(2,8,0,0,36,144,24,1,1);
      this.PAN_TRADUZAUTOMA.SetHeaderSize(2,8,0,144);
      this.PAN_TRADUZAUTOMA.SetNumRow(2,8,0,1);
      this.PAN_TRADUZAUTOMA.SetAbbrHeader(2,8,0,"Microsoft Language To");
      this.PAN_TRADUZAUTOMA.SetRect(2,8,1,8,224,204,24,1,1);
      this.PAN_TRADUZAUTOMA.SetHeaderSize(2,8,1,144);
      this.PAN_TRADUZAUTOMA.SetNumRow(2,8,1,1);
      this.PAN_TRADUZAUTOMA.SetAbbrHeader(2,8,1,"Microsoft Language To");
      this.PAN_TRADUZAUTOMA.SetFieldPage(PFL_TRADUZAUTOMA_MICROLANGUTO,-1,-1);
      // Service-2 target list, bound to MICLANTOTRPA, with the same 35 codes in the same order as
      // field 5.
      this.PAN_TRADUZAUTOMA.SetFieldPanel(PFL_TRADUZAUTOMA_MICROLANGUTO,PPQRY_TRANSLPARAM1,"A.MICLANTOTRPA","MICLANTOTRPA",5,5,0,-13997);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_MICROLANGUTO,new IDVariant("ar"),"Arabo","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_MICROLANGUTO,new IDVariant("bg"),"Bulgaro","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_MICROLANGUTO,new IDVariant("cs"),"Ceco","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_MICROLANGUTO,new IDVariant("zh-CHS"),"Cinese semplificato ","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_MICROLANGUTO,new IDVariant("zh-HT"),"Cinese tradizionale ","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_MICROLANGUTO,new IDVariant("ko"),"Coreano","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_MICROLANGUTO,new IDVariant("da"),"Danese","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_MICROLANGUTO,new IDVariant("he"),"Ebraico ","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_MICROLANGUTO,new IDVariant("et"),"Estone","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_MICROLANGUTO,new IDVariant("fi"),"Finlandese","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_MICROLANGUTO,new IDVariant("fr"),"Francese","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_MICROLANGUTO,new IDVariant("ja"),"Giapponese","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_MICROLANGUTO,new IDVariant("el"),"Greco","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_MICROLANGUTO,new IDVariant("ht"),"Haitiano","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_MICROLANGUTO,new IDVariant("id"),"Indonesiano","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_MICROLANGUTO,new IDVariant("en"),"Inglese","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_MICROLANGUTO,new IDVariant("it"),"Italiano","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_MICROLANGUTO,new IDVariant("lv"),"Lettone","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_MICROLANGUTO,new IDVariant("lt"),"Lituano","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_MICROLANGUTO,new IDVariant("no"),"Norvegese","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_MICROLANGUTO,new IDVariant("nl"),"Olandese","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_MICROLANGUTO,new IDVariant("pl"),"Polacco","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_MICROLANGUTO,new IDVariant("pt"),"Portoghese","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_MICROLANGUTO,new IDVariant("ro"),"Rumeno","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_MICROLANGUTO,new IDVariant("ru"),"Russo","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_MICROLANGUTO,new IDVariant("sk"),"Slovacco","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_MICROLANGUTO,new IDVariant("sl"),"Sloveno","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_MICROLANGUTO,new IDVariant("es"),"Spagnolo","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_MICROLANGUTO,new IDVariant("sv"),"Svedese","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_MICROLANGUTO,new IDVariant("th"),"Tailandese","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_MICROLANGUTO,new IDVariant("de"),"Tedesco","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_MICROLANGUTO,new IDVariant("tr"),"Turco","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_MICROLANGUTO,new IDVariant("uk"),"Ucraino","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_MICROLANGUTO,new IDVariant("hu"),"Ungherese","","",-1);
      this.PAN_TRADUZAUTOMA.SetValueListItem(PFL_TRADUZAUTOMA_MICROLANGUTO,new IDVariant("vi"),"Vietnamita","","",-1);
      this.PAN_TRADUZAUTOMA.SetRect(2,9,0,32,212,88,24,1,1);
      this.PAN_TRADUZAUTOMA.SetHeaderSize(2,9,0,0);
      this.PAN_TRADUZAUTOMA.SetNumRow(2,9,0,1);
      this.PAN_TRADUZAUTOMA.SetRect(2,9,1,76,272,96,20,1,1);
      this.PAN_TRADUZAUTOMA.SetHeaderSize(2,9,1,0);
      this.PAN_TRADUZAUTOMA.SetNumRow(2,9,1,1);
      this.PAN_TRADUZAUTOMA.SetFieldPage(PFL_TRADUZAUTOMA_PROCEDI,-1,-1);
      this.PAN_TRADUZAUTOMA.SetFieldPanel(PFL_TRADUZAUTOMA_PROCEDI,-1,"","PROCEDI",0,0,0,-13997);
      this.PAN_TRADUZAUTOMA.SetRect(2,PFL_TRADUZAUTOMA_ANNULLA,0,40,220,88,24,1,1);
      this.PAN_TRADUZAUTOMA.SetHeaderSize(2,PFL_TRADUZAUTOMA_ANNULLA,0,0);
      this.PAN_TRADUZAUTOMA.SetNumRow(2,PFL_TRADUZAUTOMA_ANNULLA,0,1);
      this.PAN_TRADUZAUTOMA.SetRect(2,PFL_TRADUZAUTOMA_ANNULLA,1,184,272,96,20,1,1);
      this.PAN_TRADUZAUTOMA.SetHeaderSize(2,PFL_TRADUZAUTOMA_ANNULLA,1,0);
      this.PAN_TRADUZAUTOMA.SetNumRow(2,PFL_TRADUZAUTOMA_ANNULLA,1,1);
      this.PAN_TRADUZAUTOMA.SetFieldPage(PFL_TRADUZAUTOMA_ANNULLA,-1,-1);
      this.PAN_TRADUZAUTOMA.SetFieldPanel(PFL_TRADUZAUTOMA_ANNULLA,-1,"","ANNULLA",0,0,0,-13997);
   }
   /// <summary>
   /// Gives the panel one query, connects it to the form's IMDB and to two IMDB tables, and maps
   /// panel fields to master columns. SetQueryIMDB pairs query PPQRY_TRANSLPARAM1 with
   /// PQRY_TRANSLPARAM1_RS as result set and TBL_TRANSLPARAME as master, the same pairing
   /// TRADUZAUTOMA_TRANSLPARAM1 fills row by row.
   /// </summary>
   private void PAN_TRADUZAUTOMA_InitQueries()
   {
      this.PAN_TRADUZAUTOMA.SetSize(3,1);
      // Uses the private IMDB built in SetMainFrm or SetSubMainFrm, so one of them has to run
      // before Init.
      this.PAN_TRADUZAUTOMA.SetIMDB(this.IMDB,"com.obrivia.components.RTCDesigner$PQRY_TRANSLPARAM1",true);
      this.PAN_TRADUZAUTOMA.set_SetString(-1,"Scelta Linguaggio");
      this.PAN_TRADUZAUTOMA.SetQueryIMDB(PPQRY_TRANSLPARAM1,IMDBDef1.PQRY_TRANSLPARAM1_RS,IMDBDef1.TBL_TRANSLPARAME);
      // Set here as well, so the first UpdateControls rebuilds the result set; Init sets it again
      // just before calling UpdateControls.
      this.JustLoaded = true;
      // The literal field numbers 2, 4, 5, 7 and 8 are the TRANSLATOR, GOOGLANGFROM, MICRLANGFROM,
      // GOOGLLANGUTO and MICROLANGUTO constants; the unbound text fields and buttons get no
      // mapping.
      this.PAN_TRADUZAUTOMA.SetFieldPrimaryIndex(2,IMDBDef1.FLD_TRANSLPARAME_TRANTRANPARA);
      this.PAN_TRADUZAUTOMA.SetFieldPrimaryIndex(4,IMDBDef1.FLD_TRANSLPARAME_GOOLANFRTRPA);
      this.PAN_TRADUZAUTOMA.SetFieldPrimaryIndex(5,IMDBDef1.FLD_TRANSLPARAME_MICLANFRTRPA);
      this.PAN_TRADUZAUTOMA.SetFieldPrimaryIndex(7,IMDBDef1.FLD_TRANSLPARAME_GOOLANTOTRPA);
      this.PAN_TRADUZAUTOMA.SetFieldPrimaryIndex(8,IMDBDef1.FLD_TRANSLPARAME_MICLANTOTRPA);
      // Names TRANSLPARAME as the query's master table, consistent with the master passed to
      // SetQueryIMDB and with the columns the primary-index mappings above point into.
      this.PAN_TRADUZAUTOMA.SetMasterTable(PPQRY_TRANSLPARAM1, "TRANSLPARAME");
      // Only when the panel's status is 2: list QBE use is switched off while PanelCommand 2 and 4
      // run, and the previous setting is restored afterwards, so both commands always run with it
      // off.
      if (this.PAN_TRADUZAUTOMA.Status() == 2)
      {
         int oldUseListQBE = this.PAN_TRADUZAUTOMA.iUseListQBE; this.PAN_TRADUZAUTOMA.iUseListQBE = 0;this.PAN_TRADUZAUTOMA.PanelCommand(2);
         this.PAN_TRADUZAUTOMA.PanelCommand(4);
         this.PAN_TRADUZAUTOMA.iUseListQBE = oldUseListQBE;
      }
   }

   /// <summary>
   /// Panel events arrive here with their source panel; each of these four overrides compares it by
   /// reference with PAN_TRADUZAUTOMA and calls the matching private handler, so events from any
   /// other panel are ignored.
   /// </summary>
   public override void ValidateCell(IDPanel SrcObj, IDVariant ColIndex, IDVariant CellModified, IDVariant Cancel, IDVariant FldWasModified, IDVariant RowWasModified, IDVariant IsInsert)
   {
      if (SrcObj == this.PAN_TRADUZAUTOMA)
      {
         this.PAN_TRADUZAUTOMA_ValidateCell(ColIndex, CellModified, Cancel, FldWasModified, RowWasModified, IsInsert);
      }
   }
   /// <summary>
   /// Row validation from this panel reaches the empty PAN_TRADUZAUTOMA_ValidateRow.
   /// </summary>
   public override void ValidateRow(IDPanel SrcObj, IDVariant Cancel)
   {
      if (SrcObj == this.PAN_TRADUZAUTOMA)
      {
         this.PAN_TRADUZAUTOMA_ValidateRow(Cancel);
      }
   }
   /// <summary>
   /// Reaches PAN_TRADUZAUTOMA_DynamicProperties, where the language-field flags follow
   /// TRANTRANPARA.
   /// </summary>
   public override void DynamicProperties(IDPanel SrcObj)
   {
      if (SrcObj == this.PAN_TRADUZAUTOMA)
      {
         this.PAN_TRADUZAUTOMA_DynamicProperties();
      }
   }
   /// <summary>
   /// Reaches the button dispatch in PAN_TRADUZAUTOMA_CellActivated.
   /// </summary>
   public override void CellActivated(IDPanel SrcObj, IDVariant ColIndex, IDVariant Cancel)
   {
      if (SrcObj == this.PAN_TRADUZAUTOMA)
      {
         this.PAN_TRADUZAUTOMA_CellActivated(ColIndex, Cancel);
      }
   }
   /// <summary>
   /// The overrides from here to the end have empty bodies and do not call the base class; for
   /// page, layout, row and selection changes, sorting, locking and status changes nothing runs at
   /// form level, and each Cancel argument is left as received.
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
   /// <summary>
   /// Panel commands pass through unchanged: Cancel and UserOp are not touched.
   /// </summary>
   public override void OnPanelCommand(IDPanel SrcObj, IDVariant Command, IDVariant Cancel, IDVariant UserOp)
   {
   }
   /// <summary>
   /// The Before handlers leave Cancel as passed, so find, insert, update, blob update, delete and
   /// commit on the panel are not stopped by this form.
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
   /// <summary>
   /// The After handlers do no follow-up work after inserts, updates, blob updates, deletes, finds
   /// or commits.
   /// </summary>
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
   /// Database errors get no form-level handling; Cancel, Skip and the error values are left as
   /// received.
   /// </summary>
   public override void OnDBError(IDPanel SrcObj, IDVariant Cancel, IDVariant Skip, IDVariant ErrNum, IDVariant ErrMsg, IDVariant NativeErrNum, IDVariant PanOp, IDDocument Doc)
   {
   }
   /// <summary>
   /// Blob downloads and printing pass through with Cancel and the other arguments untouched.
   /// </summary>
   public override void OnDownloadBlob(IDPanel SrcObj, IDVariant Cancel, IDVariant Column, IDVariant Size, IDVariant Extension, IDVariant Inline, IDVariant Filename, IDVariant MimeType)
   {
   }
   public override void OnPrint(IDPanel SrcObj, IDVariant Cancel, IDVariant Dest, IDVariant SetWC)
   {
   }
   /// <summary>
   /// Tab, tree, book and command-set events have no handling here; Init places only the panel in a
   /// frame.
   /// </summary>
   public override void TabClick(OTabView SrcObj, IDVariant PreviousPage, IDVariant Cancel)
   {
   }
   /// <summary>
   /// Tree node and document events, covering clicks, drops, expansion, activation and selection,
   /// all end without effect and leave Cancel as received.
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
   /// <summary>
   /// Book formatting, span, box and preview events trigger no action in this form.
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
   /// <summary>
   /// No setup is added when a book connects to the database; DBConn is not used.
   /// </summary>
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
   /// Command-set popup, command, drag, drop and expansion events are ignored, with Cancel
   /// untouched.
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
   /// <summary>
   /// Frame collapse, graph click and options, and toolbar rendering events change nothing;
   /// Collapse, Visible and Cancel are left as received.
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
   /// <summary>
   /// Book commands pass through with Cancel and UserOp untouched.
   /// </summary>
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
   /// Mouse clicks and double clicks on panels, books, trees, graphs and tab views are ignored; the
   /// buttons act through PAN_TRADUZAUTOMA_CellActivated instead.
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
   /// Column reordering and resizing on the panel need no reaction.
   /// </summary>
   public override void OnReorderColum(IDPanel SrcObj, IDVariant sourcefield, IDVariant targetfield)
   {
   }
   public override void OnResizeColum(IDPanel SrcObj, IDVariant sourcefield, IDVariant oldwidth)
   {
   }
   /// <summary>
   /// Generic drag and drop on panels, trees, books and tab views is not handled; cancel arguments
   /// stay as received.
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
   /// Group expansion and collapse, multiple-selection display, text selection, focus and frame key
   /// presses trigger no action.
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
   /// No lookup rows are supplied for a field here; the rowset and the flag arguments are left as
   /// passed.
   /// </summary>
   public override void OnGetLKE(IDPanel SrcObj, IDCachedRowSet RS, IDVariant ntry, IDVariant nullv, IDVariant bskip, IDVariant bcancel, IDVariant fldindex)
   {
   }
   public override void OnMouseOver(IDPanel SrcObj, IDVariant Field, IDVariant Row)
   {
   }
   /// <summary>
   /// Last of the empty overrides; a change in field-list visibility needs no reaction from this
   /// form.
   /// </summary>
   public override void OnFieldListVisibilityChanged(IDPanel SrcObj, IDVariant FieldIndex, IDVariant NewValue, IDVariant Final)
   {
   }

   }
}
