/*
 * Builds a two-panel form where the user picks an application, an optional source language and a
 * required target language, all held in TBL_TRANSLPARAME, and can remove every translation in one
 * of the listed languages. SetMainFrm or SetSubMainFrm must run before Init: they give the form
 * its own IMDB, holding the tables defined in ImdbInit and chained to the entry point's IMDB as
 * master. Init builds both panels, nests the language list inside the main panel, then runs
 * IntFormLoad and a first UpdateControls. UpdateControls copies TBL_TRANSLPARAME and TBL_LANGUAGES
 * into the _RS tables the panels read, each time those tables change. Button clicks and the Enter
 * key reach Chiudi, Annulla, Lingua and Elimina through the CellActivated and OnFrameKeyPress
 * dispatchers.
 */
using System;
using System.Text;

using com.obrivia;
using com.obrivia.doc;
using com.obrivia.ids;
using com.obrivia.idre;

namespace com.obrivia.components.RTCDesigner
{
  /// <summary>
  /// Form for choosing translation settings. The panel fields and query indices below are
  /// positional, so each constant must match the order in which the panels define their fields and
  /// queries.
  /// </summary>
  [Serializable]
  public class SceltaLingua : MyWebForm
  {
    /// <summary>
    /// Field indices of PAN_SCELTALINGUA, from 0 to 9. PAN_SCELTALINGUA_Init sizes the panel for
    /// exactly these ten fields, and PFL_SCELTALINGUA_LISTALINGUE (7) is the field that hosts the
    /// PAN_LANGUAGES sub-frame.
    /// </summary>
    private const int   PFL_SCELTALINGUA_SCELTAAPPLIC     =0;
    private const int   PFL_SCELTALINGUA_APPLICAZIONE     =1;
    private const int   PFL_SCELTALINGUA_SCELLINGFROM     =2;
    private const int   PFL_SCELTALINGUA_LANGUAGEFROM     =3;
    private const int   PFL_SCELTALINGUA_SCELTLINGUTO     =4;
    private const int   PFL_SCELTALINGUA_LANGUAGETO       =5;
    private const int   PFL_SCELTALINGUA_CHIUDI           =6;
    private const int   PFL_SCELTALINGUA_LISTALINGUE      =7;
    private const int   PFL_SCELTALINGUA_ANNULLA          =8;
    private const int   PFL_SCELTALINGUA_ETICLINGDEFI     =9;
    /// <summary>
    /// Field indices of PAN_LANGUAGES. PAN_LANGUAGES_DynamicProperties uses the literals 0 and 1
    /// for these two fields, so it must change along with these values.
    /// </summary>
    private const int   PFL_LANGUAGES_LINGUA              =0;
    private const int   PFL_LANGUAGES_ELIMINA             =1;
    /// <summary>
    /// Query slots are numbered separately for each panel, so PPQRY_TRANSLPARAM2 and
    /// PPQRY_LANGUAGES1 can both be 0. PPQRY_RTCAPPLICATI (1) is the application list query that
    /// PAN_SCELTALINGUA_InitQueries binds to the RTC database.
    /// </summary>
    private const int   PPQRY_TRANSLPARAM2                =0;
    private const int   PPQRY_RTCAPPLICATI                =1;
    private const int   PPQRY_LANGUAGES1                  =0;
    /// <summary>
    /// Typed copy of the entry point passed to Init; every handler reaches the shared services
    /// through it, such as the error, message, form and database objects.
    /// </summary>
    internal   MyWebEntryPoint MainFrm;
    /// <summary>
    /// Main panel, shown in frame 1; it holds the application and language fields and the Chiudi
    /// and Annulla buttons.
    /// </summary>
    internal   IDPanel  PAN_SCELTALINGUA;
    /// <summary>
    /// Language list panel, shown in frame 2 and embedded in the main panel as a sub-frame.
    /// </summary>
    internal   IDPanel  PAN_LANGUAGES;

    /// <summary>
    /// Defines this form's five in-memory tables in its private IMDB. The tables without the _RS
    /// suffix get one new row so their panel has a record to bind to. The _RS tables and
    /// QRY_LANGUAGES2 stay empty here; SCELTALINGUA_TRANSLPARAM2, SCELTALINGUA_LANGUAGES1 and
    /// LOAD_LANGUAGES2 fill them later.
    /// </summary>
    public    static void ImdbInit(IMDBObj IMDB)
    {
      Init_PQRY_TRANSLPARAM2(IMDB);
      Init_PQRY_TRANSLPARAM2_RS(IMDB);
      Init_PQRY_LANGUAGES1(IMDB);
      Init_PQRY_LANGUAGES1_RS(IMDB);
      Init_QRY_LANGUAGES2(IMDB);
    }
    /// <summary>
    /// Table behind PAN_SCELTALINGUA: three fields whose codes match the column aliases the panel
    /// binds in PAN_SCELTALINGUA_InitFields. The parameter triples (5,36,0 and 5,4,0) are repeated
    /// in those SetFieldPanel calls, so the two places must stay in step.
    /// </summary>
    private   static void Init_PQRY_TRANSLPARAM2(IMDBObj IMDB)
    {
      IMDB.set_TblNumField(IMDBDef1.PQRY_TRANSLPARAM2, 3);
      IMDB.set_TblCode(IMDBDef1.PQRY_TRANSLPARAM2, "PQRY_TRANSLPARAM2");
      IMDB.set_FldCode(IMDBDef1.PQRY_TRANSLPARAM2, IMDBDef1.PQSL_TRANSLPARAM2_APPGUITRAPAR, "APPGUITRAPAR");
      IMDB.SetFldParams(IMDBDef1.PQRY_TRANSLPARAM2, IMDBDef1.PQSL_TRANSLPARAM2_APPGUITRAPAR, 5, 36, 0);
      IMDB.set_FldCode(IMDBDef1.PQRY_TRANSLPARAM2, IMDBDef1.PQSL_TRANSLPARAM2_LANFROTRAPAR, "LANFROTRAPAR");
      IMDB.SetFldParams(IMDBDef1.PQRY_TRANSLPARAM2, IMDBDef1.PQSL_TRANSLPARAM2_LANFROTRAPAR, 5, 4, 0);
      IMDB.set_FldCode(IMDBDef1.PQRY_TRANSLPARAM2, IMDBDef1.PQSL_TRANSLPARAM2_LANGTOTRAPAR, "LANGTOTRAPAR");
      IMDB.SetFldParams(IMDBDef1.PQRY_TRANSLPARAM2, IMDBDef1.PQSL_TRANSLPARAM2_LANGTOTRAPAR, 5, 4, 0);
      // This is the one row the panel edits; Lingua writes the target language into it.
      IMDB.TblAddNew(IMDBDef1.PQRY_TRANSLPARAM2, 0);
    }
    /// <summary>
    /// Same three-field layout as PQRY_TRANSLPARAM2, but with no row. SCELTALINGUA_TRANSLPARAM2
    /// fills it with rows linked to TBL_TRANSLPARAME, and the panel reads it as query 0.
    /// </summary>
    private   static void Init_PQRY_TRANSLPARAM2_RS(IMDBObj IMDB)
    {
      IMDB.set_TblNumField(IMDBDef1.PQRY_TRANSLPARAM2_RS, 3);
      IMDB.set_TblCode(IMDBDef1.PQRY_TRANSLPARAM2_RS, "PQRY_TRANSLPARAM2_RS");
      IMDB.set_FldCode(IMDBDef1.PQRY_TRANSLPARAM2_RS, IMDBDef1.PQSL_TRANSLPARAM2_APPGUITRAPAR, "APPGUITRAPAR");
      IMDB.SetFldParams(IMDBDef1.PQRY_TRANSLPARAM2_RS, IMDBDef1.PQSL_TRANSLPARAM2_APPGUITRAPAR, 5, 36, 0);
      IMDB.set_FldCode(IMDBDef1.PQRY_TRANSLPARAM2_RS, IMDBDef1.PQSL_TRANSLPARAM2_LANFROTRAPAR, "LANFROTRAPAR");
      IMDB.SetFldParams(IMDBDef1.PQRY_TRANSLPARAM2_RS, IMDBDef1.PQSL_TRANSLPARAM2_LANFROTRAPAR, 5, 4, 0);
      IMDB.set_FldCode(IMDBDef1.PQRY_TRANSLPARAM2_RS, IMDBDef1.PQSL_TRANSLPARAM2_LANGTOTRAPAR, "LANGTOTRAPAR");
      IMDB.SetFldParams(IMDBDef1.PQRY_TRANSLPARAM2_RS, IMDBDef1.PQSL_TRANSLPARAM2_LANGTOTRAPAR, 5, 4, 0);
    }

    /// <summary>
    /// Table behind PAN_LANGUAGES: the language code plus an ELIMINA field that
    /// PAN_LANGUAGES_InitFields marks as unbound and shows through a value list. Lingua, Elimina
    /// and the dynamic tooltips read the language of this table's current row.
    /// </summary>
    private   static void Init_PQRY_LANGUAGES1(IMDBObj IMDB)
    {
      IMDB.set_TblNumField(IMDBDef1.PQRY_LANGUAGES1, 2);
      IMDB.set_TblCode(IMDBDef1.PQRY_LANGUAGES1, "PQRY_LANGUAGES1");
      IMDB.set_FldCode(IMDBDef1.PQRY_LANGUAGES1, IMDBDef1.PQSL_LANGUAGES1_LINGUALANGUA, "LINGUALANGUA");
      IMDB.SetFldParams(IMDBDef1.PQRY_LANGUAGES1, IMDBDef1.PQSL_LANGUAGES1_LINGUALANGUA, 5, 4, 0);
      IMDB.set_FldCode(IMDBDef1.PQRY_LANGUAGES1, IMDBDef1.PQSL_LANGUAGES1_ELIMINA, "ELIMINA");
      IMDB.SetFldParams(IMDBDef1.PQRY_LANGUAGES1, IMDBDef1.PQSL_LANGUAGES1_ELIMINA, 5, 6, 0);
      IMDB.TblAddNew(IMDBDef1.PQRY_LANGUAGES1, 0);
    }
    /// <summary>
    /// Row source for PAN_LANGUAGES; SCELTALINGUA_LANGUAGES1 rebuilds it from TBL_LANGUAGES.
    /// </summary>
    private   static void Init_PQRY_LANGUAGES1_RS(IMDBObj IMDB)
    {
      IMDB.set_TblNumField(IMDBDef1.PQRY_LANGUAGES1_RS, 2);
      IMDB.set_TblCode(IMDBDef1.PQRY_LANGUAGES1_RS, "PQRY_LANGUAGES1_RS");
      IMDB.set_FldCode(IMDBDef1.PQRY_LANGUAGES1_RS, IMDBDef1.PQSL_LANGUAGES1_LINGUALANGUA, "LINGUALANGUA");
      IMDB.SetFldParams(IMDBDef1.PQRY_LANGUAGES1_RS, IMDBDef1.PQSL_LANGUAGES1_LINGUALANGUA, 5, 4, 0);
      IMDB.set_FldCode(IMDBDef1.PQRY_LANGUAGES1_RS, IMDBDef1.PQSL_LANGUAGES1_ELIMINA, "ELIMINA");
      IMDB.SetFldParams(IMDBDef1.PQRY_LANGUAGES1_RS, IMDBDef1.PQSL_LANGUAGES1_ELIMINA, 5, 6, 0);
    }
    /// <summary>
    /// Work table used only by IntFormLoad: LOAD_LANGUAGES2 links both of its fields to the same
    /// RTC_Language column and sorts on field 1.
    /// </summary>
    private   static void Init_QRY_LANGUAGES2(IMDBObj IMDB)
    {
      IMDB.set_TblNumField(IMDBDef1.QRY_LANGUAGES2, 2);
      IMDB.set_TblCode(IMDBDef1.QRY_LANGUAGES2, "QRY_LANGUAGES2");
      IMDB.set_FldCode(IMDBDef1.QRY_LANGUAGES2, IMDBDef1.QSL_LANGUAGES2_LANGUAGE1, "LANGUAGE1");
      IMDB.SetFldParams(IMDBDef1.QRY_LANGUAGES2, IMDBDef1.QSL_LANGUAGES2_LANGUAGE1, 5, 4, 0);
      IMDB.set_FldCode(IMDBDef1.QRY_LANGUAGES2, IMDBDef1.QSL_LANGUAGES2_LANGUAGE, "LANGUAGE");
      IMDB.SetFldParams(IMDBDef1.QRY_LANGUAGES2, IMDBDef1.QSL_LANGUAGES2_LANGUAGE, 5, 4, 0);
    }
    /// <summary>
    /// Prepares the per-form IMDB at construction; the parameterless constructor leaves that to a
    /// later SetMainFrm or SetSubMainFrm call.
    /// </summary>
    public SceltaLingua(MyWebEntryPoint w, IMDBObj imdb)
    {
      SetMainFrm(w, imdb);
    }
    /// <summary>
    /// Gives the form a fresh IMDB sized like the entry point's, defines this form's tables, and
    /// chains it to the entry point's IMDB before the base class setup runs. The order matters:
    /// ImdbInit needs the size already set, and the panels bind to this IMDB during Init.
    /// </summary>
    public override void SetMainFrm(WebEntryPoint w, IMDBObj i)
    {
      this.IMDB = new IMDBObj();
      this.IMDB.set_DBSize(w.IwImdb.IMDB.DBSize());
      ImdbInit(this.IMDB);
      this.IMDB.SetMaster(w.IwImdb.IMDB);
      base.SetMainFrm(w, i);
    }
    /// <summary>
    /// Same IMDB setup as SetMainFrm, used when the form is hosted as a sub-form.
    /// </summary>
    public override void SetSubMainFrm(WebEntryPoint w, IMDBObj i)
    {
      this.IMDB = new IMDBObj();
      this.IMDB.set_DBSize(w.IwImdb.IMDB.DBSize());
      ImdbInit(this.IMDB);
      this.IMDB.SetMaster(w.IwImdb.IMDB);
      base.SetSubMainFrm(w, i);
    }
    public SceltaLingua()
    {
    }
    /// <summary>
    /// Builds the whole form. It registers the form, creates frame 1 (PAN_SCELTALINGUA) and frame 2
    /// (PAN_LANGUAGES, nested under field 7), lays out and binds every panel, applies roles and
    /// timers, runs IntFormLoad, sizes the window, and finishes with a first UpdateControls.
    /// MainFrm.InitializingQueries is saved and forced to true while the panel queries are set up,
    /// and is restored to its saved value at the end.
    /// </summary>
    public override void Init(WebEntryPoint w, bool flMulti, bool flSubForm)
    {
      MainFrm = (MyWebEntryPoint)w;
      base.Init(w, flMulti, flSubForm);
      this.FormIdx= MyGlb.FRM_SCELTALINGUA;
      if (flMulti)
      {
        MainFrm.AddMultipleForm(this, flSubForm);
      }

      int   _i;
      bool  _OldInitializingQueries;
      _OldInitializingQueries = MainFrm.InitializingQueries;
      MainFrm.InitializingQueries = true;
      // Design-time identifiers and flags of the form, passed through unchanged.
      this.RTCGuid  = "8C9DFA31-65A1-4B69-9F38-8C5E52B1D599";
      this.ResModeW = 1;
      this.ResModeH = 1;
      this.iVisualFlags = -8192;
      this.DesignWidth = 352;
      this.DesignHeight = 364;
      this.Caption = new IDVariant("Scelta Lingua") ;
      // Index 0 is never filled: every loop below runs from 1 to Length-1, so three slots hold two
      // frames.
      Frames             = new AFrame[3];
      Frames[1]          = new AFrame(1);
      Frames[1].Parent   = this;
      Frames[1].Width  = 352;
      Frames[1].Height = 364;
      Frames[1].FrHidden = true;
      Frames[1].Caption  = "Scelta Lingua" ;
      Frames[1].Parent   = this;
      Frames[1].FixedHeight = 364;
      // Each panel is set up in the same order: construct, attach to its frame, set visuals, then
      // run _Init (field count and headers), _InitFields (geometry and column binding) and
      // _InitQueries (data sources).
      PAN_SCELTALINGUA = new IDPanel(w, this, 1, "PAN_SCELTALINGUA");
      Frames[1].Content = PAN_SCELTALINGUA;
      PAN_SCELTALINGUA.Lockable=false;
      PAN_SCELTALINGUA.iLocked=false;
      PAN_SCELTALINGUA.set_VisualFlag(8192, true);
      PAN_SCELTALINGUA.VS = MainFrm.VisualStyleList;
      PAN_SCELTALINGUA.SetRect(-2, 0, 0, 0, 0, 344, 340, 0, 0);
      PAN_SCELTALINGUA.SetRTCGuid(-1, 0, "E2E45C26-7059-46FA-9B31-5CA5DB77C998");
      PAN_SCELTALINGUA.SetRect(-1, 0, 0, 0, 0, 376, 156, 3, 3);
      PAN_SCELTALINGUA.set_VisualStyle(-1, 0, 1);
      PAN_SCELTALINGUA.SetHeaderSize(-1, 0, 0, 40);
      PAN_SCELTALINGUA.SetFlags(-1, 0, MainFrm.GlbPanelFlags|131072|262144|1048576|2097152|16777216|33554432|(2|1), - 1);
      PAN_SCELTALINGUA.InitStatus=1;
      this.PAN_SCELTALINGUA_Init();
      this.PAN_SCELTALINGUA_InitFields();
      this.PAN_SCELTALINGUA_InitQueries();
      // Frame 2 is created only after the main panel exists, because SetSubFrame(7, 2) ties it to
      // field 7 (PFL_SCELTALINGUA_LISTALINGUE) of that panel.
      Frames[2]          = new AFrame(2);
      Frames[2].Parent   = this;
      PAN_SCELTALINGUA.SetSubFrame(7, 2);
      Frames[2].SubFrame = true;
      Frames[2].FrHidden = true;
      Frames[2].Caption  = "Languages" ;
      Frames[2].Parent   = this;
      PAN_LANGUAGES = new IDPanel(w, this, 2, "PAN_LANGUAGES");
      Frames[2].Content = PAN_LANGUAGES;
      PAN_LANGUAGES.ShowRowSelector = false;
      PAN_LANGUAGES.set_VisualFlag(8192, true);
      PAN_LANGUAGES.VS = MainFrm.VisualStyleList;
      PAN_LANGUAGES.SetRTCGuid(-1, 0, "54DD53AD-1385-49C0-AB75-0F5B502EAF52");
      PAN_LANGUAGES.SetRect(-1, 0, 0, 0, 0, 68, 72, 3, 3);
      PAN_LANGUAGES.set_VisualStyle(-1, 0, 1);
      PAN_LANGUAGES.SetHeaderSize(-1, 0, 0, 0);
      PAN_LANGUAGES.SetFlags(-1, 0, MainFrm.GlbPanelFlags|131072|524288|33554432|(2|1), - 1);
      PAN_LANGUAGES.InitStatus=1;
      this.PAN_LANGUAGES_Init();
      this.PAN_LANGUAGES_InitFields();
      this.PAN_LANGUAGES_InitQueries();
      this.HelpFile="";
      // Cleared here, before layout and data binding, and then set back to the value saved on
      // entry once Init ends.
      MainFrm.InitializingQueries = false;
      // On a smartphone the form is undocked and both resize modes are switched from 1 to 3.
      if (MainFrm.IsSmartPhone())
      {
        this.DockType    = 0;
        this.Docked      = false;
        this.ResModeW    = 3;
        this.ResModeH    = 3;
      }
      // First pass: wires each frame's content to the entry point and this form. For panels it
      // also computes the layout and binds this form's IMDB. It asks the command object about a
      // caption toolbar only when the frame still holds -1 for that setting.
      for (_i = 1; _i <= Frames.Length - 1; _i++)
      {
        if (Frames[_i].Content is IDPanel)
        {
          Frames[_i].Content.MainFrm = w;
          Frames[_i].Content.Parent=this;
          ((IDPanel)Frames[_i].Content).CalcLayout();
          ((IDPanel)Frames[_i].Content).SetDOIMDB(IMDB);
        }
        if (Frames[_i].Content is OBook)
        {
          Frames[_i].Content.MainFrm = w;
        }
        if (Frames[_i].Content != null)
        {
          Frames[_i].Content.Collapsable = w.ParamsObj().UseCollapsableFrames;
        }
        if ((Frames[_i].Content != null) && (Frames[_i].HasCaptionToolbar == -1))
        {
          Frames[_i].HasCaptionToolbar = MainFrm.CmdObj.HasCaptionToolbar(FormIdx, Frames[_i].Index, Frames[_i].Content.Code);
        }
      }
      // Second pass, run only after every panel has been laid out: each field refreshes its
      // sub-frame, which is how field 7 picks up PAN_LANGUAGES.
      for (_i = 1; _i <= Frames.Length - 1; _i++)
      {
        if (Frames[_i].Content is IDPanel)
        {
          for (int _j = 0; _j < ((IDPanel)Frames[_i].Content).UFields(); _j++)
          {
            ((IDPanel)Frames[_i].Content).bFields(_j).UpdateSubFrame();
          }
        }
      }
      // Opens the first tab of any tab view. Both frames here hold IDPanel content, so this branch
      // does not run for this form.
      for (_i = 1; _i <= Frames.Length - 1; _i++)
      {
        if (Frames[_i].Content is OTabView)
        {
          ((OTabView)Frames[_i].Content).SelectTab(1, true);
        }
      }
      // The original size is frame 1's design size (352 x 364) plus the form's padding.
      OrgWidth = Frames[1].Width + GetPadding(false);
      OrgHeight = Frames[1].Height + GetPadding(true);
      FocusPriority = 0;
      this.ActiveElement = "";
      MainFrm.RolObj.ApplyRoles(FormIdx, this);
      MainFrm.TimerObj.ActivateTimers(FormIdx, true);
      // Runs after roles and timers are applied and before the first UpdateControls, so its preset
      // application value and its value list are in place before the panels first refresh.
      IntFormLoad();
      if (!flSubForm)
      {
        // A top-level form is resized to the screen unless it opens as a true popup with a nonzero
        // OpenAs.
        if (!MainFrm.ParamsObj().TruePopup || (OpenAs == 0))
        {
          Resize(w.ScreenW(), w.ScreenH());
        }
      }
      // JustLoaded makes the first UpdateControls rebuild both _RS tables even when neither source
      // table is marked modified.
      this.JustLoaded = true;
      UpdateControls();
      MainFrm.InitializingQueries = _OldInitializingQueries;
    }

    /// <summary>
    /// No command index is handled by this form; every click falls through the empty switch.
    /// </summary>
    public override void CmdClickCB(int CmdIdx)
    {
      switch(CmdIdx)
      {
      }
    }

    /// <summary>
    /// No timer is handled by this form; every tick falls through the empty switch.
    /// </summary>
    public override void TimerTickCB(int TimerIdx)
    {
      switch(TimerIdx)
      {
      }
    }

    /// <summary>
    /// Refreshes the form. Each _RS table is rebuilt only when its source table reports a change
    /// (TblModified with 1) or on the first pass after load; then both panels redraw. An exception
    /// is logged, and JustLoaded is still cleared and the caption and base update still run, so one
    /// failure does not make every later refresh rebuild.
    /// </summary>
    public override void UpdateControls()
    {
      try
      {
        if ((IMDB.TblModified(IMDBDef1.TBL_TRANSLPARAME, 1)) || (JustLoaded))
        {
          SCELTALINGUA_TRANSLPARAM2();
        }
        if ((IMDB.TblModified(IMDBDef1.TBL_LANGUAGES, 1)) || (JustLoaded))
        {
          SCELTALINGUA_LANGUAGES1();
        }

        PAN_SCELTALINGUA.UpdatePanel(MainFrm);
        PAN_LANGUAGES.UpdatePanel(MainFrm);
      }
      catch (Exception _e1)
      {
        MainFrm.DTTObj.AddException("", "SceltaLingua.UpdateControls", "Exception during UpdateControls", _e1);
      }
      JustLoaded = false;
      DOSetCaption();
      base.UpdateControls();
    }

    /// <summary>
    /// IntEndModal may set _Cancel. When it does, a message is logged (if MainFrm is set) and
    /// nothing more runs.
    /// </summary>
    public override void EndModal(int CallerIdx, bool flRis)
    {
      IDVariant _Cancel = new IDVariant();
      IntEndModal(new IDVariant(CallerIdx), new IDVariant(flRis), _Cancel);
      if (_Cancel.isTrue())
      {
        if (MainFrm != null)
        {
          MainFrm.DTTObj.AddMsg(3, RTCGuid, 26, "Form.EndModal", "Form " + this.Caption + " canceled further processing after EndModal event");
        }
        return;
      }
      if (CallerIdx==MyGlb.FRM_SCELTALINGUA)
      {
        if ((flRis) && (IdxPanelActived==PAN_SCELTALINGUA.FrIndex))
        {
          if (IdxFieldActived != -1)
          {
          }
        }
      }
      if (CallerIdx==MyGlb.FRM_SCELTALINGUA)
      {
        if ((flRis) && (IdxPanelActived==PAN_SCELTALINGUA.FrIndex))
        {
          if (IdxFieldActived != -1)
          {
          }
        }
      }
    }
    /// <summary>
    /// The form has no book, so every code lookup returns null.
    /// </summary>
    public override CIDREObj SearchBook(string Code)
    {
      return null;
    }

    /// <summary>
    /// Type test used by callers that hold the form as a plain object.
    /// </summary>
    public static bool IsMyInstance(Object obj)
    {
      return obj is SceltaLingua;
    }
    
    /// <summary>
    /// Returns the namespace-qualified name when FullName is true, otherwise the bare class name.
    /// </summary>
    public static string GetClassName(bool FullName)
    {
      if (FullName)
      {
          return typeof(SceltaLingua).FullName;
      }
      else
      {
          return typeof(SceltaLingua).Name;
      }
    }

    /// <summary>
    /// Builds per-row tooltips for the two PAN_LANGUAGES fields (literal indices 0 and 1, that is
    /// Lingua and Elimina). FormatMessage puts the current row's language in place of |1; for a row
    /// whose language is "en", the delete tooltip reads "Elimina tutte le traduzioni in en". Errors
    /// go to ProcError and leave the previous tooltips in place.
    /// </summary>
    private void PAN_LANGUAGES_DynamicProperties()
    {
      try
      {
        PAN_LANGUAGES.set_ToolTip(2, 0, IDL.FormatMessage(new IDVariant("Scegli |1 come lingua in cui tradurre"),IMDB.Value(IMDBDef1.PQRY_LANGUAGES1, IMDBDef1.PQSL_LANGUAGES1_LINGUALANGUA, 0)).stringValue());
        PAN_LANGUAGES.set_ToolTip(2, 1, IDL.FormatMessage(new IDVariant("Elimina tutte le traduzioni in |1"),IMDB.Value(IMDBDef1.PQRY_LANGUAGES1, IMDBDef1.PQSL_LANGUAGES1_LINGUALANGUA, 0)).stringValue());
      }
      catch(Exception _e1)
      {
        MainFrm.ErrObj.ProcError("SceltaLingua", "LanguagesOnDynamicProperties", _e1);
      }
    }

    /// <summary>
    /// When KeySet is 1 and the key is 0x0D (carriage return), the form closes the same way as the
    /// Chiudi button, with the same checks. IntFormLoad sets KeyHandle to 1 on this panel.
    /// </summary>
    private void PAN_SCELTALINGUA_OnFrameKeyPress(IDVariant KeySet, IDVariant KeyCode, IDVariant Skip)
    {
      try
      {
        if ((KeySet.equals(new IDVariant(1), true) && ((KeyCode.equals(new IDVariant(0x0D), true)))))
        {
          Chiudi();
        }
      }
      catch(Exception _e1)
      {
        MainFrm.ErrObj.ProcError("SceltaLingua", "SceltaLinguaOnKeyPress", _e1);
      }
    }
    /// <summary>
    /// Runs once from Init. It reads the lowest and highest RTC_Guid in RTC_Applications. When they
    /// are equal there is at most one application, so it clears a flag bit on the application field
    /// and presets the field if it is still empty. Afterwards it fills the source-language value
    /// list from TBL_LANGUAGES.
    /// </summary>
    private void IntFormLoad()
    {
      StringBuilder _sb = new StringBuilder();
      try
      {
        IDVariant _MINGUIRTCAPP = new IDVariant(0, 5);
        IDVariant _MAXGUIRTCAPP = new IDVariant(0, 5);
        IDCachedRowSet _LocalRS;
        _sb = new StringBuilder();
        _sb.Append("select ");
        _sb.Append("  MIN(A.RTC_Guid) as MINGUIRTCAPP, ");
        _sb.Append("  MAX(A.RTC_Guid) as MAXGUIRTCAPP ");
        _sb.Append("from ");
        _sb.Append("  RTC_Applications A ");
        _LocalRS = MainFrm.RTCDBObject.DBO().OpenRS(_sb);
        // The cursor is advanced once before reading, and the values are read only if a row is
        // still available; otherwise both locals keep their initial values.
        if (!_LocalRS.EOF())
        {
          _LocalRS.MoveNext();
        }
        if (!_LocalRS.EOF())
        {
          _MINGUIRTCAPP = _LocalRS.Get("MINGUIRTCAPP", 5);
          _MAXGUIRTCAPP = _LocalRS.Get("MAXGUIRTCAPP", 5);
        }
        _LocalRS.Close();
        // With an empty RTC_Applications both locals keep their initial values, so they also
        // compare equal and this branch runs.
        if (_MINGUIRTCAPP.equals(_MAXGUIRTCAPP, true))
        {
          // The expression evaluates to 0 for mask 1, so this clears that flag bit on the
          // application field.
          PAN_SCELTALINGUA.SetFlags(2, PFL_SCELTALINGUA_APPLICAZIONE, new IDVariant(0).booleanValue() ? 1 : 0, 1);
          // An application the user already chose is kept; the single GUID is written only when
          // the field holds an empty IDVariant.
          if (IMDB.Value(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_APPGUITRAPAR, 0).equals(new IDVariant(), true))
          {
            IMDB.set_Value(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_APPGUITRAPAR, 0, new IDVariant(_MINGUIRTCAPP));
          }
        }
        PAN_SCELTALINGUA.KeyHandle=new IDVariant(1).intValue();
        LOAD_LANGUAGES2();
        // LOAD_LANGUAGES2 leaves QRY_LANGUAGES2 sorted and positioned on its first row. Each
        // language then becomes one value-list item on field 3 (PFL_SCELTALINGUA_LANGUAGEFROM),
        // with the code used as both value and label.
        while (!IMDB.Eof(IMDBDef1.QRY_LANGUAGES2, 0))
        {
          PAN_SCELTALINGUA.SetValueListItem(3, IMDB.Value(IMDBDef1.QRY_LANGUAGES2, IMDBDef1.QSL_LANGUAGES2_LANGUAGE1, 0), IMDB.Value(IMDBDef1.QRY_LANGUAGES2, IMDBDef1.QSL_LANGUAGES2_LANGUAGE1, 0).stringValue(), new IDVariant("").stringValue(), new IDVariant("").stringValue(), new IDVariant(- 1).intValue());
          IMDB.TblMoveNext(IMDBDef1.QRY_LANGUAGES2, 0);
        }
        this.CloseOnSelection=new IDVariant(0).booleanValue();
      }
      catch(Exception _e1)
      {
        MainFrm.ErrObj.ProcError("SceltaLingua", "Load", _e1);
      }
    }

    /// <summary>
    /// Rebuilds QRY_LANGUAGES2 from TBL_LANGUAGES. It truncates the table, then for each language
    /// adds a row linked to the source row, with both fields linked to RTC_Language. Finally it
    /// sorts on field 1 and moves to the first row.
    /// </summary>
    private void LOAD_LANGUAGES2()
    {
      IMDB.TblTruncate(IMDBDef1.QRY_LANGUAGES2);
      IMDB.TblMoveFirst(IMDBDef1.TBL_LANGUAGES, 0);
      while((!IMDB.Eof(IMDBDef1.TBL_LANGUAGES, 0)))
      {
        IMDB.TblAddNew(IMDBDef1.QRY_LANGUAGES2, 0);
        IMDB.TblLinkRow(IMDBDef1.QRY_LANGUAGES2, 0, IMDBDef1.TBL_LANGUAGES, 0);
        IMDB.TblLinkField(IMDBDef1.QRY_LANGUAGES2, 0, 0, IMDBDef1.TBL_LANGUAGES, IMDBDef1.FLD_LANGUAGES_RTC_Language, 0);
        IMDB.TblLinkField(IMDBDef1.QRY_LANGUAGES2, 1, 0, IMDBDef1.TBL_LANGUAGES, IMDBDef1.FLD_LANGUAGES_RTC_Language, 0);
        IMDB.TblMoveNext(IMDBDef1.TBL_LANGUAGES, 0);
        // After the last row the source cursor is moved back to the first row before the loop
        // ends, so TBL_LANGUAGES is not left at end-of-file for code that reads it afterwards.
        if (IMDB.Eof(IMDBDef1.TBL_LANGUAGES, 0))
        {
          IMDB.TblMoveFirst(IMDBDef1.TBL_LANGUAGES, 0);
          break;
        }
      }
      IMDB.TblInitSort(IMDBDef1.QRY_LANGUAGES2);
      IMDB.TblSortBy(IMDBDef1.QRY_LANGUAGES2, 1, true);
      IMDB.TblStartSort(IMDBDef1.QRY_LANGUAGES2);
      IMDB.TblMoveFirst(IMDBDef1.QRY_LANGUAGES2, 0);
    }

    /// <summary>
    /// Closes the form only after checking that an application and a target language are set in
    /// TBL_TRANSLPARAME; the source language is not checked and may stay empty. On a failed check
    /// it sets AlertMessage and returns 0 with the form still open. It returns -1 only when an
    /// exception reaches ProcError.
    /// </summary>
    private int Chiudi()
    {
      try
      {
        if (IDL.Length(IMDB.Value(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_APPGUITRAPAR, 0)).equals(new IDVariant(0), true))
        {
          MainFrm.AlertMessage = new IDVariant("Devi scegliere l'applicazione.");
          return 0;
        }
        if (IDL.Length(IMDB.Value(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_LANGTOTRAPAR, 0)).equals(new IDVariant(0), true))
        {
          MainFrm.AlertMessage = new IDVariant("Devi scegliere la lingua in cui vuoi tradurre.");
          return 0;
        }
        // The flag passed here is the boolean of -1, while Annulla passes the boolean of 0; that
        // flag is the only difference between the two ways of unloading.
        MainFrm.UnloadForm(this.FormIdx, new IDVariant(- 1).booleanValue());
        return 0;
      }
      catch(Exception _e1)
      {
        MainFrm.ErrObj.ProcError("SceltaLingua", "Chiudi", _e1);
        return - 1;
      }
    }

    /// <summary>
    /// Unloads the form with no checks, passing the boolean of 0 as the unload flag. Returns 0, or
    /// -1 after ProcError.
    /// </summary>
    public int Annulla()
    {
      try
      {
        MainFrm.UnloadForm(this.FormIdx, new IDVariant(0).booleanValue());
        return 0;
      }
      catch(Exception _e1)
      {
        MainFrm.ErrObj.ProcError("SceltaLingua", "Annulla", _e1);
        return - 1;
      }
    }

    /// <summary>
    /// Asks for confirmation, quoting the language of the current PAN_LANGUAGES row. On yes it
    /// fetches the FRM_GESTIOTRADUZ form through GetForm, casts it to GestioneTraduzioni and asks
    /// it to remove that language's translations. Declining returns 0 with no change; -1 means an
    /// exception was logged.
    /// </summary>
    public int Elimina()
    {
      try
      {
        if (MainFrm.MessageConfirm(IDL.FormatMessage(new IDVariant("Sei sicuro di voler rimuovere le traduzioni in |1?"), IMDB.Value(IMDBDef1.PQRY_LANGUAGES1, IMDBDef1.PQSL_LANGUAGES1_LINGUALANGUA, 0))))
        {
          ((GestioneTraduzioni)MainFrm.GetForm(MyGlb.FRM_GESTIOTRADUZ, 0, true, this)).RimuoviTraduzioniLingua(IMDB.Value(IMDBDef1.PQRY_LANGUAGES1, IMDBDef1.PQSL_LANGUAGES1_LINGUALANGUA, 0));
        }
        return 0;
      }
      catch(Exception _e1)
      {
        MainFrm.ErrObj.ProcError("SceltaLingua", "Elimina", _e1);
        return - 1;
      }
    }

    /// <summary>
    /// Copies the language of the current PAN_LANGUAGES row into the target-language field of the
    /// main panel's row, which is the value Chiudi requires. Returns 0, or -1 after ProcError.
    /// </summary>
    public int Lingua()
    {
      try
      {
        IMDB.set_Value(IMDBDef1.PQRY_TRANSLPARAM2, IMDBDef1.PQSL_TRANSLPARAM2_LANGTOTRAPAR, 0, IMDB.Value(IMDBDef1.PQRY_LANGUAGES1, IMDBDef1.PQSL_LANGUAGES1_LINGUALANGUA, 0));
        return 0;
      }
      catch(Exception _e1)
      {
        MainFrm.ErrObj.ProcError("SceltaLingua", "Lingua", _e1);
        return - 1;
      }
    }

    /// <summary>
    /// Rebuilds PQRY_TRANSLPARAM2_RS. It truncates the table, then adds one row per
    /// TBL_TRANSLPARAME record, linking fields 0 to 2 in order to the application, source-language
    /// and target-language columns, so edits reach the source table. Unlike the language lists, the
    /// result is not sorted.
    /// </summary>
    private void SCELTALINGUA_TRANSLPARAM2()
    {
      IMDB.TblTruncate(IMDBDef1.PQRY_TRANSLPARAM2_RS);
      IMDB.TblMoveFirst(IMDBDef1.TBL_TRANSLPARAME, 0);
      while((!IMDB.Eof(IMDBDef1.TBL_TRANSLPARAME, 0)))
      {
        IMDB.TblAddNew(IMDBDef1.PQRY_TRANSLPARAM2_RS, 0);
        IMDB.TblLinkRow(IMDBDef1.PQRY_TRANSLPARAM2_RS, 0, IMDBDef1.TBL_TRANSLPARAME, 0);
        IMDB.TblLinkField(IMDBDef1.PQRY_TRANSLPARAM2_RS, 0, 0, IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_APPGUITRAPAR, 0);
        IMDB.TblLinkField(IMDBDef1.PQRY_TRANSLPARAM2_RS, 1, 0, IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_LANFROTRAPAR, 0);
        IMDB.TblLinkField(IMDBDef1.PQRY_TRANSLPARAM2_RS, 2, 0, IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_LANGTOTRAPAR, 0);
        IMDB.TblMoveNext(IMDBDef1.TBL_TRANSLPARAME, 0);
        // After the last row the source cursor is moved back to the first row, so TBL_TRANSLPARAME
        // is not left at end-of-file for Chiudi and IntFormLoad, which read it afterwards.
        if (IMDB.Eof(IMDBDef1.TBL_TRANSLPARAME, 0))
        {
          IMDB.TblMoveFirst(IMDBDef1.TBL_TRANSLPARAME, 0);
          break;
        }
      }
      IMDB.TblMoveFirst(IMDBDef1.PQRY_TRANSLPARAM2_RS, 0);
    }

    /// <summary>
    /// Rebuilds PQRY_LANGUAGES1_RS from TBL_LANGUAGES, then sorts on field 0 and moves to the first
    /// row. Field 0 is linked to RTC_Language. Field 1 is filled with the literal "delete", the
    /// value of the only item in ELIMINA's value list, so every row shows the delete.gif entry.
    /// </summary>
    private void SCELTALINGUA_LANGUAGES1()
    {
      IMDB.TblTruncate(IMDBDef1.PQRY_LANGUAGES1_RS);
      IMDB.TblMoveFirst(IMDBDef1.TBL_LANGUAGES, 0);
      while((!IMDB.Eof(IMDBDef1.TBL_LANGUAGES, 0)))
      {
        IMDB.TblAddNew(IMDBDef1.PQRY_LANGUAGES1_RS, 0);
        IMDB.TblLinkRow(IMDBDef1.PQRY_LANGUAGES1_RS, 0, IMDBDef1.TBL_LANGUAGES, 0);
        IMDB.TblLinkField(IMDBDef1.PQRY_LANGUAGES1_RS, 0, 0, IMDBDef1.TBL_LANGUAGES, IMDBDef1.FLD_LANGUAGES_RTC_Language, 0);
        IMDB.set_Value(IMDBDef1.PQRY_LANGUAGES1_RS, 1, 0, new IDVariant("delete"));
        IMDB.TblMoveNext(IMDBDef1.TBL_LANGUAGES, 0);
        // Moves the source cursor back to the first row before the loop ends, as in
        // SCELTALINGUA_TRANSLPARAM2.
        if (IMDB.Eof(IMDBDef1.TBL_LANGUAGES, 0))
        {
          IMDB.TblMoveFirst(IMDBDef1.TBL_LANGUAGES, 0);
          break;
        }
      }
      IMDB.TblInitSort(IMDBDef1.PQRY_LANGUAGES1_RS);
      IMDB.TblSortBy(IMDBDef1.PQRY_LANGUAGES1_RS, 0, true);
      IMDB.TblStartSort(IMDBDef1.PQRY_LANGUAGES1_RS);
      IMDB.TblMoveFirst(IMDBDef1.PQRY_LANGUAGES1_RS, 0);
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
    /// Button fields of the main panel. The handler records which panel and field were activated,
    /// runs the action, and sets Cancel to true. Any other field index does nothing.
    /// </summary>
    private void PAN_SCELTALINGUA_CellActivated(IDVariant ColIndex, IDVariant Cancel)
    {
      switch(ColIndex.intValue())
      {
      case PFL_SCELTALINGUA_CHIUDI:
        IdxPanelActived=PAN_SCELTALINGUA.FrIndex; IdxFieldActived=ColIndex.intValue();
        Chiudi(); Cancel.set(IDVariant.TRUE); break;
      case PFL_SCELTALINGUA_ANNULLA:
        IdxPanelActived=PAN_SCELTALINGUA.FrIndex; IdxFieldActived=ColIndex.intValue();
        Annulla(); Cancel.set(IDVariant.TRUE); break;
      }
    }

    private void PAN_SCELTALINGUA_ValidateCell(IDVariant ColIndex, IDVariant CellModified, IDVariant Cancel, IDVariant FldWasModified, IDVariant RowWasModified, IDVariant IsInsert)
    {
    }
    private void PAN_SCELTALINGUA_ValidateRow(IDVariant Cancel)
    {
    }
    /// <summary>
    /// Button fields of the language list. Lingua copies the row's language into the
    /// target-language field; Elimina removes that language's translations after confirmation.
    /// </summary>
    private void PAN_LANGUAGES_CellActivated(IDVariant ColIndex, IDVariant Cancel)
    {
      switch(ColIndex.intValue())
      {
      case PFL_LANGUAGES_LINGUA:
        IdxPanelActived=PAN_LANGUAGES.FrIndex; IdxFieldActived=ColIndex.intValue();
        Lingua(); Cancel.set(IDVariant.TRUE); break;
      case PFL_LANGUAGES_ELIMINA:
        IdxPanelActived=PAN_LANGUAGES.FrIndex; IdxFieldActived=ColIndex.intValue();
        Elimina(); Cancel.set(IDVariant.TRUE); break;
      }
    }

    private void PAN_LANGUAGES_ValidateCell(IDVariant ColIndex, IDVariant CellModified, IDVariant Cancel, IDVariant FldWasModified, IDVariant RowWasModified, IDVariant IsInsert)
    {
    }
    private void PAN_LANGUAGES_ValidateRow(IDVariant Cancel)
    {
    }
    /// <summary>
    /// Declares the main panel's ten fields and sets their headers, tooltips, styles and flags. The
    /// explanatory texts use visual style 24 and are not bound to data; see
    /// PAN_SCELTALINGUA_InitFields. Chiudi and Annulla share style 15 and the same image.
    /// </summary>
    private void PAN_SCELTALINGUA_Init()
    {
      PAN_SCELTALINGUA.SetSize(0,0);
      PAN_SCELTALINGUA.SetSize(1,0);
      PAN_SCELTALINGUA.SetSize(2,10);
      PAN_SCELTALINGUA.SetRTCGuid(2,0,"94C5B647-7DEB-4635-A858-B54ADC724E0D");
      PAN_SCELTALINGUA.set_Header(2,0,"Scegli l'applicazione di cui vuoi tradurre le frasi:");
      PAN_SCELTALINGUA.set_VisualStyle(2,0,24);
      PAN_SCELTALINGUA.SetFlags(2,0,262147,-1);
      PAN_SCELTALINGUA.SetRTCGuid(2,PFL_SCELTALINGUA_APPLICAZIONE,"2D3446CA-B92C-44AB-B9BF-AF98EF03854B");
      PAN_SCELTALINGUA.set_Header(2,PFL_SCELTALINGUA_APPLICAZIONE,"Applicazione");
      PAN_SCELTALINGUA.set_ToolTip(2,PFL_SCELTALINGUA_APPLICAZIONE,"GUID of the Application");
      PAN_SCELTALINGUA.set_VisualStyle(2,PFL_SCELTALINGUA_APPLICAZIONE,14);
      PAN_SCELTALINGUA.SetFlags(2,PFL_SCELTALINGUA_APPLICAZIONE,9912323,-1);
      PAN_SCELTALINGUA.SetRTCGuid(2,PFL_SCELTALINGUA_SCELLINGFROM,"364559A5-9241-4AB3-B7D5-0F86721506D0");
      PAN_SCELTALINGUA.set_Header(2,PFL_SCELTALINGUA_SCELLINGFROM,"Indica la lingua in cui vuoi vedere le frasi da tradurre;\nper indicare che vuoi vederle nella lingua con cui è stata compilata l'applicazione lascia vuoto il campo:");
      PAN_SCELTALINGUA.set_VisualStyle(2,PFL_SCELTALINGUA_SCELLINGFROM,24);
      PAN_SCELTALINGUA.SetFlags(2,PFL_SCELTALINGUA_SCELLINGFROM,262147,-1);
      PAN_SCELTALINGUA.SetRTCGuid(2,PFL_SCELTALINGUA_LANGUAGEFROM,"E229A4DD-7A0B-4F10-B9FC-1297B662CC75");
      PAN_SCELTALINGUA.set_Header(2,PFL_SCELTALINGUA_LANGUAGEFROM,"Lingua iniziale");
      PAN_SCELTALINGUA.set_ToolTip(2,PFL_SCELTALINGUA_LANGUAGEFROM,"");
      PAN_SCELTALINGUA.set_VisualStyle(2,PFL_SCELTALINGUA_LANGUAGEFROM,14);
      PAN_SCELTALINGUA.SetFlags(2,PFL_SCELTALINGUA_LANGUAGEFROM,475139,-1);
      PAN_SCELTALINGUA.SetRTCGuid(2,PFL_SCELTALINGUA_SCELTLINGUTO,"7AB05D1F-F889-41EF-BD94-CF59C9908821");
      PAN_SCELTALINGUA.set_Header(2,PFL_SCELTALINGUA_SCELTLINGUTO,"Indica la lingua in cui vuoi tradurre le frasi:");
      PAN_SCELTALINGUA.set_VisualStyle(2,PFL_SCELTALINGUA_SCELTLINGUTO,24);
      PAN_SCELTALINGUA.SetFlags(2,PFL_SCELTALINGUA_SCELTLINGUTO,262147,-1);
      PAN_SCELTALINGUA.SetRTCGuid(2,PFL_SCELTALINGUA_LANGUAGETO,"5631779F-C6AB-4949-A096-34D3E61A87D3");
      PAN_SCELTALINGUA.set_Header(2,PFL_SCELTALINGUA_LANGUAGETO,"Lingua traduzione");
      PAN_SCELTALINGUA.set_ToolTip(2,PFL_SCELTALINGUA_LANGUAGETO,"");
      PAN_SCELTALINGUA.set_VisualStyle(2,PFL_SCELTALINGUA_LANGUAGETO,14);
      PAN_SCELTALINGUA.SetFlags(2,PFL_SCELTALINGUA_LANGUAGETO,475139,-1);
      PAN_SCELTALINGUA.SetRTCGuid(2,PFL_SCELTALINGUA_CHIUDI,"648B1BE3-64F7-4942-A41D-C288B98D224F");
      PAN_SCELTALINGUA.set_Header(2,PFL_SCELTALINGUA_CHIUDI,"Chiudi");
      PAN_SCELTALINGUA.set_VisualStyle(2,PFL_SCELTALINGUA_CHIUDI,15);
      PAN_SCELTALINGUA.SetImage(2,PFL_SCELTALINGUA_CHIUDI,0,"btn96_sm.gif", true);
      PAN_SCELTALINGUA.SetFlags(2,PFL_SCELTALINGUA_CHIUDI,266243,-1);
      PAN_SCELTALINGUA.SetRTCGuid(2,PFL_SCELTALINGUA_LISTALINGUE,"A9CC0009-D352-4649-94D4-E8889A6618FD");
      PAN_SCELTALINGUA.set_Header(2,PFL_SCELTALINGUA_LISTALINGUE,"");
      PAN_SCELTALINGUA.set_VisualStyle(2,PFL_SCELTALINGUA_LISTALINGUE,7);
      PAN_SCELTALINGUA.SetFlags(2,PFL_SCELTALINGUA_LISTALINGUE,262147,-1);
      PAN_SCELTALINGUA.SetRTCGuid(2,PFL_SCELTALINGUA_ANNULLA,"DAC4A703-87CE-416B-9D0F-37AB8233A524");
      PAN_SCELTALINGUA.set_Header(2,PFL_SCELTALINGUA_ANNULLA,"Annulla");
      PAN_SCELTALINGUA.set_VisualStyle(2,PFL_SCELTALINGUA_ANNULLA,15);
      PAN_SCELTALINGUA.SetImage(2,PFL_SCELTALINGUA_ANNULLA,0,"btn96_sm.gif", true);
      PAN_SCELTALINGUA.SetFlags(2,PFL_SCELTALINGUA_ANNULLA,266243,-1);
      PAN_SCELTALINGUA.SetRTCGuid(2,PFL_SCELTALINGUA_ETICLINGDEFI,"B15BC6AC-D300-44B0-BFC7-7F0218DF1937");
      PAN_SCELTALINGUA.set_Header(2,PFL_SCELTALINGUA_ETICLINGDEFI,"Lingue presenti");
      PAN_SCELTALINGUA.set_VisualStyle(2,PFL_SCELTALINGUA_ETICLINGDEFI,24);
      PAN_SCELTALINGUA.SetFlags(2,PFL_SCELTALINGUA_ETICLINGDEFI,262147,-1);
    }
    /// <summary>
    /// Positions every main-panel field. Each field gets its geometry, header size and row count
    /// twice, for layouts 0 and 1. Only APPLICAZIONE, LANGUAGEFROM and LANGUAGETO are bound, to
    /// A.APPGUITRAPAR, A.LANFROTRAPAR and A.LANGTOTRAPAR. The others pass -1 and an empty column
    /// and only show text, buttons or the sub-frame.
    /// </summary>
    private void PAN_SCELTALINGUA_InitFields()
    {
      PAN_SCELTALINGUA.SetRect(2, PFL_SCELTALINGUA_SCELTAAPPLIC, 0, 8, 8, 412, 28, 1, 1);
      PAN_SCELTALINGUA.SetHeaderSize(2, PFL_SCELTALINGUA_SCELTAAPPLIC, 0, 0);
      PAN_SCELTALINGUA.SetNumRow(2, PFL_SCELTALINGUA_SCELTAAPPLIC, 0, 1);
      PAN_SCELTALINGUA.SetRect(2, PFL_SCELTALINGUA_SCELTAAPPLIC, 1, 4, 4, 304, 28, 1, 1);
      PAN_SCELTALINGUA.SetHeaderSize(2, PFL_SCELTALINGUA_SCELTAAPPLIC, 1, 0);
      PAN_SCELTALINGUA.SetNumRow(2, PFL_SCELTALINGUA_SCELTAAPPLIC, 1, 1);
      PAN_SCELTALINGUA.SetFieldPage(PFL_SCELTALINGUA_SCELTAAPPLIC, - 1, - 1);
      PAN_SCELTALINGUA.SetFieldPanel(PFL_SCELTALINGUA_SCELTAAPPLIC, - 1, "", "SCELTAAPPLIC", 0, 0, 0,- 13997);

      PAN_SCELTALINGUA.SetRect(2,PFL_SCELTALINGUA_APPLICAZIONE,0, 0, 44, 296, 24, 3, 1);
      PAN_SCELTALINGUA.SetHeaderSize(2,PFL_SCELTALINGUA_APPLICAZIONE, 0,76);
      PAN_SCELTALINGUA.SetNumRow(2, PFL_SCELTALINGUA_APPLICAZIONE, 0, 1);
      PAN_SCELTALINGUA.SetAbbrHeader(2, PFL_SCELTALINGUA_APPLICAZIONE, 0, "Applicazione");
      PAN_SCELTALINGUA.SetRect(2,PFL_SCELTALINGUA_APPLICAZIONE,1, 8, 32, 336, 24, 1, 1);
      PAN_SCELTALINGUA.SetHeaderSize(2,PFL_SCELTALINGUA_APPLICAZIONE, 1,84);
      PAN_SCELTALINGUA.SetNumRow(2, PFL_SCELTALINGUA_APPLICAZIONE, 1, 1);
      PAN_SCELTALINGUA.SetAbbrHeader(2, PFL_SCELTALINGUA_APPLICAZIONE, 1, "Applicazione");
      PAN_SCELTALINGUA.SetFieldPage(PFL_SCELTALINGUA_APPLICAZIONE, - 1, - 1);
      PAN_SCELTALINGUA.SetFieldPanel(PFL_SCELTALINGUA_APPLICAZIONE,0, "A.APPGUITRAPAR", "APPGUITRAPAR", 5,36,0, - 13997);
      PAN_SCELTALINGUA.SetRect(2, PFL_SCELTALINGUA_SCELLINGFROM, 0, 16, 16, 412, 28, 1, 1);
      PAN_SCELTALINGUA.SetHeaderSize(2, PFL_SCELTALINGUA_SCELLINGFROM, 0, 0);
      PAN_SCELTALINGUA.SetNumRow(2, PFL_SCELTALINGUA_SCELLINGFROM, 0, 1);
      PAN_SCELTALINGUA.SetRect(2, PFL_SCELTALINGUA_SCELLINGFROM, 1, 4, 76, 340, 56, 1, 1);
      PAN_SCELTALINGUA.SetHeaderSize(2, PFL_SCELTALINGUA_SCELLINGFROM, 1, 0);
      PAN_SCELTALINGUA.SetNumRow(2, PFL_SCELTALINGUA_SCELLINGFROM, 1, 3);
      PAN_SCELTALINGUA.SetFieldPage(PFL_SCELTALINGUA_SCELLINGFROM, - 1, - 1);
      PAN_SCELTALINGUA.SetFieldPanel(PFL_SCELTALINGUA_SCELLINGFROM, - 1, "", "SCELLINGFROM", 0, 0, 0,- 13997);

      PAN_SCELTALINGUA.SetRect(2,PFL_SCELTALINGUA_LANGUAGEFROM,0, 0, 44, 40, 24, 1, 1);
      PAN_SCELTALINGUA.SetHeaderSize(2,PFL_SCELTALINGUA_LANGUAGEFROM, 0,100);
      PAN_SCELTALINGUA.SetNumRow(2, PFL_SCELTALINGUA_LANGUAGEFROM, 0, 1);
      PAN_SCELTALINGUA.SetAbbrHeader(2, PFL_SCELTALINGUA_LANGUAGEFROM, 0, "Ling. iniz.");
      PAN_SCELTALINGUA.SetRect(2,PFL_SCELTALINGUA_LANGUAGEFROM,1, 4, 136, 160, 24, 1, 1);
      PAN_SCELTALINGUA.SetHeaderSize(2,PFL_SCELTALINGUA_LANGUAGEFROM, 1,112);
      PAN_SCELTALINGUA.SetNumRow(2, PFL_SCELTALINGUA_LANGUAGEFROM, 1, 1);
      PAN_SCELTALINGUA.SetAbbrHeader(2, PFL_SCELTALINGUA_LANGUAGEFROM, 1, "Lingua iniziale");
      PAN_SCELTALINGUA.SetFieldPage(PFL_SCELTALINGUA_LANGUAGEFROM, - 1, - 1);
      PAN_SCELTALINGUA.SetFieldPanel(PFL_SCELTALINGUA_LANGUAGEFROM,0, "A.LANFROTRAPAR", "LANFROTRAPAR", 5,4,0, - 13997);
      PAN_SCELTALINGUA.SetRect(2, PFL_SCELTALINGUA_SCELTLINGUTO, 0, 24, 24, 412, 28, 1, 1);
      PAN_SCELTALINGUA.SetHeaderSize(2, PFL_SCELTALINGUA_SCELTLINGUTO, 0, 0);
      PAN_SCELTALINGUA.SetNumRow(2, PFL_SCELTALINGUA_SCELTLINGUTO, 0, 1);
      PAN_SCELTALINGUA.SetRect(2, PFL_SCELTALINGUA_SCELTLINGUTO, 1, 4, 180, 340, 24, 1, 1);
      PAN_SCELTALINGUA.SetHeaderSize(2, PFL_SCELTALINGUA_SCELTLINGUTO, 1, 0);
      PAN_SCELTALINGUA.SetNumRow(2, PFL_SCELTALINGUA_SCELTLINGUTO, 1, 1);
      PAN_SCELTALINGUA.SetFieldPage(PFL_SCELTALINGUA_SCELTLINGUTO, - 1, - 1);
      PAN_SCELTALINGUA.SetFieldPanel(PFL_SCELTALINGUA_SCELTLINGUTO, - 1, "", "SCELTLINGUTO", 0, 0, 0,- 13997);

      PAN_SCELTALINGUA.SetRect(2,PFL_SCELTALINGUA_LANGUAGETO,0, 0, 44, 40, 24, 1, 1);
      PAN_SCELTALINGUA.SetHeaderSize(2,PFL_SCELTALINGUA_LANGUAGETO, 0,84);
      PAN_SCELTALINGUA.SetNumRow(2, PFL_SCELTALINGUA_LANGUAGETO, 0, 1);
      PAN_SCELTALINGUA.SetAbbrHeader(2, PFL_SCELTALINGUA_LANGUAGETO, 0, "Lng. trad.");
      PAN_SCELTALINGUA.SetRect(2,PFL_SCELTALINGUA_LANGUAGETO,1, 4, 208, 160, 24, 1, 1);
      PAN_SCELTALINGUA.SetHeaderSize(2,PFL_SCELTALINGUA_LANGUAGETO, 1,112);
      PAN_SCELTALINGUA.SetNumRow(2, PFL_SCELTALINGUA_LANGUAGETO, 1, 1);
      PAN_SCELTALINGUA.SetAbbrHeader(2, PFL_SCELTALINGUA_LANGUAGETO, 1, "Lingua traduzione");
      PAN_SCELTALINGUA.SetFieldPage(PFL_SCELTALINGUA_LANGUAGETO, - 1, - 1);
      PAN_SCELTALINGUA.SetFieldPanel(PFL_SCELTALINGUA_LANGUAGETO,0, "A.LANGTOTRAPAR", "LANGTOTRAPAR", 5,4,0, - 13997);
      PAN_SCELTALINGUA.SetRect(2, PFL_SCELTALINGUA_CHIUDI, 0, 92, 240, 116, 28, 1, 1);
      PAN_SCELTALINGUA.SetHeaderSize(2, PFL_SCELTALINGUA_CHIUDI, 0, 0);
      PAN_SCELTALINGUA.SetNumRow(2, PFL_SCELTALINGUA_CHIUDI, 0, 2);
      PAN_SCELTALINGUA.SetRect(2, PFL_SCELTALINGUA_CHIUDI, 1, 44, 336, 96, 20, 1, 1);
      PAN_SCELTALINGUA.SetHeaderSize(2, PFL_SCELTALINGUA_CHIUDI, 1, 0);
      PAN_SCELTALINGUA.SetNumRow(2, PFL_SCELTALINGUA_CHIUDI, 1, 1);
      PAN_SCELTALINGUA.SetFieldPage(PFL_SCELTALINGUA_CHIUDI, - 1, - 1);
      PAN_SCELTALINGUA.SetFieldPanel(PFL_SCELTALINGUA_CHIUDI, - 1, "", "CHIUDI", 0, 0, 0,- 13997);

      // Field 7 gives PAN_LANGUAGES its space: 9 rows in layout 0 and 4 rows in layout 1.
      PAN_SCELTALINGUA.SetRect(2,PFL_SCELTALINGUA_LISTALINGUE,0, 12, 244, 328, 160, 1, 1);
      PAN_SCELTALINGUA.SetHeaderSize(2,PFL_SCELTALINGUA_LISTALINGUE, 0,0);
      PAN_SCELTALINGUA.SetNumRow(2, PFL_SCELTALINGUA_LISTALINGUE, 0, 9);
      PAN_SCELTALINGUA.SetRect(2,PFL_SCELTALINGUA_LISTALINGUE,1, 120, 236, 208, 84, 1, 1);
      PAN_SCELTALINGUA.SetHeaderSize(2,PFL_SCELTALINGUA_LISTALINGUE, 1,0);
      PAN_SCELTALINGUA.SetNumRow(2, PFL_SCELTALINGUA_LISTALINGUE, 1, 4);
      PAN_SCELTALINGUA.SetFieldPage(PFL_SCELTALINGUA_LISTALINGUE, - 1, - 1);
      PAN_SCELTALINGUA.SetFieldPanel(PFL_SCELTALINGUA_LISTALINGUE, - 1, "", "LISTALINGUE", 0, 0, 0,- 13997);

      PAN_SCELTALINGUA.SetRect(2, PFL_SCELTALINGUA_ANNULLA, 0, 100, 248, 116, 28, 1, 1);
      PAN_SCELTALINGUA.SetHeaderSize(2, PFL_SCELTALINGUA_ANNULLA, 0, 0);
      PAN_SCELTALINGUA.SetNumRow(2, PFL_SCELTALINGUA_ANNULLA, 0, 2);
      PAN_SCELTALINGUA.SetRect(2, PFL_SCELTALINGUA_ANNULLA, 1, 196, 336, 96, 20, 1, 1);
      PAN_SCELTALINGUA.SetHeaderSize(2, PFL_SCELTALINGUA_ANNULLA, 1, 0);
      PAN_SCELTALINGUA.SetNumRow(2, PFL_SCELTALINGUA_ANNULLA, 1, 1);
      PAN_SCELTALINGUA.SetFieldPage(PFL_SCELTALINGUA_ANNULLA, - 1, - 1);
      PAN_SCELTALINGUA.SetFieldPanel(PFL_SCELTALINGUA_ANNULLA, - 1, "", "ANNULLA", 0, 0, 0,- 13997);

      PAN_SCELTALINGUA.SetRect(2, PFL_SCELTALINGUA_ETICLINGDEFI, 0, 8, 240, 108, 28, 1, 1);
      PAN_SCELTALINGUA.SetHeaderSize(2, PFL_SCELTALINGUA_ETICLINGDEFI, 0, 0);
      PAN_SCELTALINGUA.SetNumRow(2, PFL_SCELTALINGUA_ETICLINGDEFI, 0, 1);
      PAN_SCELTALINGUA.SetRect(2, PFL_SCELTALINGUA_ETICLINGDEFI, 1, 4, 240, 108, 24, 1, 1);
      PAN_SCELTALINGUA.SetHeaderSize(2, PFL_SCELTALINGUA_ETICLINGDEFI, 1, 0);
      PAN_SCELTALINGUA.SetNumRow(2, PFL_SCELTALINGUA_ETICLINGDEFI, 1, 1);
      PAN_SCELTALINGUA.SetFieldPage(PFL_SCELTALINGUA_ETICLINGDEFI, - 1, - 1);
      PAN_SCELTALINGUA.SetFieldPanel(PFL_SCELTALINGUA_ETICLINGDEFI, - 1, "", "ETICLINGDEFI", 0, 0, 0,- 13997);

    }
    /// <summary>
    /// Sets up the main panel's two queries on the application field. Query 0 returns the single
    /// application whose RTC_Guid equals the ~~APPGUITRAPAR~~ token, the field code defined in
    /// ImdbInit. Query 1 lists every application by name and is bound to the RTC database. The
    /// panel's own rows come from PQRY_TRANSLPARAM2_RS, backed by TBL_TRANSLPARAME.
    /// </summary>
    private void PAN_SCELTALINGUA_InitQueries()
    {
      PAN_SCELTALINGUA.SetSize(3, 2);
      //Query PQRY_TRANSLPARAM2
      StringBuilder _sb = new StringBuilder();
      _sb.Append("select ");
      _sb.Append("  A.RTC_Guid as GUIDRTCAPPLI, ");
      _sb.Append("  A.RTC_Name as NAMERTCAPPLI ");
      _sb.Append("from ");
      _sb.Append("  RTC_Applications A ");
      _sb.Append("where (A.RTC_Guid = ~~APPGUITRAPAR~~) ");
      _sb.Append("order by ");
      _sb.Append("  A.RTC_Name ");
      PAN_SCELTALINGUA.SetQuery(PFL_SCELTALINGUA_APPLICAZIONE, 0, _sb , 1,"");
      // Query PQRY_RTCAPPLICATI
      _sb = new StringBuilder();
      _sb.Append("select ");
      _sb.Append("  A.RTC_Guid as GUIDRTCAPPLI, ");
      _sb.Append("  A.RTC_Name as NAMERTCAPPLI ");
      _sb.Append("from ");
      _sb.Append("  RTC_Applications A ");
      _sb.Append("order by ");
      _sb.Append("  A.RTC_Name ");
      PAN_SCELTALINGUA.SetQuery(PFL_SCELTALINGUA_APPLICAZIONE, 1, _sb , 1, "");
      PAN_SCELTALINGUA.SetQueryDB(PPQRY_RTCAPPLICATI,MainFrm.RTCDBObject.DB,65536);
      PAN_SCELTALINGUA.SetIMDB(this.IMDB, "com.obrivia.components.RTCDesigner$PQRY_TRANSLPARAM2", true);
      PAN_SCELTALINGUA.set_SetString(-1, "Nome Oggetto");
      PAN_SCELTALINGUA.SetQueryIMDB(0,IMDBDef1.PQRY_TRANSLPARAM2_RS,IMDBDef1.TBL_TRANSLPARAME);
      JustLoaded = true;
      // Maps each bound panel field to the TBL_TRANSLPARAME field it edits.
      PAN_SCELTALINGUA.SetFieldPrimaryIndex(PFL_SCELTALINGUA_APPLICAZIONE, IMDBDef1.FLD_TRANSLPARAME_APPGUITRAPAR);
      PAN_SCELTALINGUA.SetFieldPrimaryIndex(PFL_SCELTALINGUA_LANGUAGEFROM, IMDBDef1.FLD_TRANSLPARAME_LANFROTRAPAR);
      PAN_SCELTALINGUA.SetFieldPrimaryIndex(PFL_SCELTALINGUA_LANGUAGETO, IMDBDef1.FLD_TRANSLPARAME_LANGTOTRAPAR);
      PAN_SCELTALINGUA.SetMasterTable(0,"TRANSLPARAME");
      // If the panel is already in status 2, commands 2 and 4 are issued with iUseListQBE forced
      // to 0. The old setting is restored afterwards, so only these two commands run without it.
      if (PAN_SCELTALINGUA.Status()== 2 )
      {
        int _OldUseListQBE;
        _OldUseListQBE = PAN_SCELTALINGUA.iUseListQBE;
        PAN_SCELTALINGUA.iUseListQBE=0;
        PAN_SCELTALINGUA.PanelCommand(2);
        PAN_SCELTALINGUA.PanelCommand(4);
        PAN_SCELTALINGUA.iUseListQBE=_OldUseListQBE;
      }
    }
    /// <summary>
    /// Declares the two language-list fields. Lingua uses style 2; Elimina uses style 16 and has a
    /// fixed tooltip, which PAN_LANGUAGES_DynamicProperties replaces with one naming the row's
    /// language.
    /// </summary>
    private void PAN_LANGUAGES_Init()
    {
      PAN_LANGUAGES.SetSize(0,0);
      PAN_LANGUAGES.SetSize(1,0);
      PAN_LANGUAGES.SetSize(2,2);
      PAN_LANGUAGES.SetRTCGuid(2,PFL_LANGUAGES_LINGUA,"5A3F982B-10CF-4C43-86CE-1621F2E9F4A0");
      PAN_LANGUAGES.set_Header(2,PFL_LANGUAGES_LINGUA,"Lingua");
      PAN_LANGUAGES.set_ToolTip(2,PFL_LANGUAGES_LINGUA,"");
      PAN_LANGUAGES.set_VisualStyle(2,PFL_LANGUAGES_LINGUA,2);
      PAN_LANGUAGES.SetFlags(2,PFL_LANGUAGES_LINGUA,464898,-1);
      PAN_LANGUAGES.SetRTCGuid(2,PFL_LANGUAGES_ELIMINA,"86BDFFE6-56C4-40C9-9609-BCDD3C0A5257");
      PAN_LANGUAGES.set_Header(2,PFL_LANGUAGES_ELIMINA,"Elimina");
      PAN_LANGUAGES.set_ToolTip(2,PFL_LANGUAGES_ELIMINA,"Elimina tutte le traduzioni in questa lingua");
      PAN_LANGUAGES.set_VisualStyle(2,PFL_LANGUAGES_ELIMINA,16);
      PAN_LANGUAGES.SetFlags(2,PFL_LANGUAGES_ELIMINA,479235,-1);
    }
    /// <summary>
    /// Lays out the language list for layouts 0 and 1. Lingua is bound to A.RTC_Language under the
    /// LINGUALANGUA code from ImdbInit. Elimina is unbound, and its value list maps "delete" to
    /// delete.gif, the literal SCELTALINGUA_LANGUAGES1 writes into every row.
    /// </summary>
    private void PAN_LANGUAGES_InitFields()
    {
      PAN_LANGUAGES.SetRect(2, PFL_LANGUAGES_LINGUA, 0, 0, 0, 44, 24, 1, 1);
      PAN_LANGUAGES.SetHeaderSize(2, PFL_LANGUAGES_LINGUA, 0,56);
      PAN_LANGUAGES.SetNumRow(2, PFL_LANGUAGES_LINGUA, 0, 1);
      PAN_LANGUAGES.SetAbbrHeader(2, PFL_LANGUAGES_LINGUA, 0, "Lingua");
      PAN_LANGUAGES.SetRect(2,PFL_LANGUAGES_LINGUA,1, 4, 4, 120, 20, 1, 1);
      PAN_LANGUAGES.SetHeaderSize(2,PFL_LANGUAGES_LINGUA, 1,72);
      PAN_LANGUAGES.SetNumRow(2, PFL_LANGUAGES_LINGUA, 1, 1);
      PAN_LANGUAGES.SetAbbrHeader(2, PFL_LANGUAGES_LINGUA, 1, "Lingua");
      PAN_LANGUAGES.SetFieldPage(PFL_LANGUAGES_LINGUA, - 1, - 1);
      PAN_LANGUAGES.SetFieldPanel(PFL_LANGUAGES_LINGUA,0, "A.RTC_Language", "LINGUALANGUA", 5,4,0, - 13885);
      PAN_LANGUAGES.SetRect(2, PFL_LANGUAGES_ELIMINA, 0, 44, 0, 24, 24, 1, 1);
      PAN_LANGUAGES.SetHeaderSize(2, PFL_LANGUAGES_ELIMINA, 0,40);
      PAN_LANGUAGES.SetNumRow(2, PFL_LANGUAGES_ELIMINA, 0, 1);
      PAN_LANGUAGES.SetAbbrHeader(2, PFL_LANGUAGES_ELIMINA, 0, "El.");
      PAN_LANGUAGES.SetRect(2,PFL_LANGUAGES_ELIMINA,1, 4, 28, 84, 20, 1, 1);
      PAN_LANGUAGES.SetHeaderSize(2,PFL_LANGUAGES_ELIMINA, 1,40);
      PAN_LANGUAGES.SetNumRow(2, PFL_LANGUAGES_ELIMINA, 1, 1);
      PAN_LANGUAGES.SetAbbrHeader(2, PFL_LANGUAGES_ELIMINA, 1, "Elimina");
      PAN_LANGUAGES.SetFieldPage(PFL_LANGUAGES_ELIMINA, - 1, - 1);
      PAN_LANGUAGES.SetFieldUnbound(PFL_LANGUAGES_ELIMINA,true);
      PAN_LANGUAGES.SetFieldPanel(PFL_LANGUAGES_ELIMINA,0, "", "ELIMINA", 5,6,0, - 13997);
      PAN_LANGUAGES.SetValueListItem(PFL_LANGUAGES_ELIMINA, new IDVariant("delete"), "delete", "", "delete.gif", - 1);
    }
    /// <summary>
    /// The list reads PQRY_LANGUAGES1_RS, backed by TBL_LANGUAGES, keyed on RTC_Language and sorted
    /// on field 0. The status-2 block works as in PAN_SCELTALINGUA_InitQueries.
    /// </summary>
    private void PAN_LANGUAGES_InitQueries()
    {
      PAN_LANGUAGES.SetSize(3, 1);
      PAN_LANGUAGES.SetIMDB(this.IMDB, "com.obrivia.components.RTCDesigner$PQRY_LANGUAGES1", true);
      PAN_LANGUAGES.set_SetString(-1, "Language");
      PAN_LANGUAGES.SetQueryIMDB(0,IMDBDef1.PQRY_LANGUAGES1_RS,IMDBDef1.TBL_LANGUAGES);
      JustLoaded = true;
      PAN_LANGUAGES.SetFieldPrimaryIndex(PFL_LANGUAGES_LINGUA, IMDBDef1.FLD_LANGUAGES_RTC_Language);
      PAN_LANGUAGES.SetMasterTable(0,"LANGUAGES");
      PAN_LANGUAGES.AddToSortList(0,true);
      if (PAN_LANGUAGES.Status()== 2 )
      {
        int 
        _OldUseListQBE;
        _OldUseListQBE = PAN_LANGUAGES.iUseListQBE;
        PAN_LANGUAGES.iUseListQBE=0;
        PAN_LANGUAGES.PanelCommand(2);
        PAN_LANGUAGES.PanelCommand(4);
        PAN_LANGUAGES.iUseListQBE=_OldUseListQBE;
      }
    }
    /// <summary>
    /// Routes cell validation to the matching panel handler; both handlers are empty, so no cell is
    /// rejected.
    /// </summary>
    public override void ValidateCell(IDPanel SrcObj, IDVariant ColIndex, IDVariant CellModified, IDVariant Cancel, IDVariant FldWasModified, IDVariant RowWasModified, IDVariant IsInsert)
    {
      if (SrcObj == PAN_SCELTALINGUA)
      {
        PAN_SCELTALINGUA_ValidateCell(ColIndex, CellModified, Cancel, FldWasModified, RowWasModified, IsInsert);
        return;
      }
      if (SrcObj == PAN_LANGUAGES)
      {
        PAN_LANGUAGES_ValidateCell(ColIndex, CellModified, Cancel, FldWasModified, RowWasModified, IsInsert);
        return;
      }
    }
    /// <summary>
    /// Routes row validation the same way; both handlers are empty.
    /// </summary>
    public override void ValidateRow(IDPanel SrcObj, IDVariant Cancel)
    {
      if (SrcObj == PAN_SCELTALINGUA)
      {
        PAN_SCELTALINGUA_ValidateRow(Cancel);
        return;
      }
      if (SrcObj == PAN_LANGUAGES)
      {
        PAN_LANGUAGES_ValidateRow(Cancel);
        return;
      }
    }
    /// <summary>
    /// Only PAN_LANGUAGES has per-row properties; the main panel gets none.
    /// </summary>
    public override void DynamicProperties(IDPanel SrcObj)
    {
      if (SrcObj == PAN_LANGUAGES)
      {
        PAN_LANGUAGES_DynamicProperties();
        return;
      }
    }
    /// <summary>
    /// Routes cell activation to the matching panel so its buttons reach Chiudi, Annulla, Lingua or
    /// Elimina. A panel other than these two is ignored.
    /// </summary>
    public override void CellActivated(IDPanel SrcObj, IDVariant ColIndex, IDVariant Cancel)
    {
      if (SrcObj == PAN_SCELTALINGUA)
      {
        PAN_SCELTALINGUA_CellActivated(ColIndex, Cancel);
        return;
      }
      if (SrcObj == PAN_LANGUAGES)
      {
        PAN_LANGUAGES_CellActivated(ColIndex, Cancel);
        return;
      }
    }
    /// <summary>
    /// The page, layout, row, selection, locking, status and panel-command events below have empty
    /// bodies, so nothing in this form reacts to them.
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
    }
    /// <summary>
    /// The insert, update, delete, find, commit and database-error hooks have empty bodies too.
    /// Data changes reach TBL_TRANSLPARAME through the IMDB field links, and the next
    /// UpdateControls sees them through TblModified.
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
    /// This form has no tab view, tree, book or graph, and every handler for those components has
    /// an empty body.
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
    /// The mouse, drag-and-drop, group, selection and focus events for every component type have
    /// empty bodies.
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
    /// <summary>
    /// Only key presses on the main panel are routed on, to PAN_SCELTALINGUA_OnFrameKeyPress;
    /// presses on the language list are ignored.
    /// </summary>
    public override void OnFrameKeyPress(WebFrame SrcObj, IDVariant KeySet, IDVariant KeyCode, IDVariant Skip)
    {
      if (SrcObj == PAN_SCELTALINGUA)
      {
        PAN_SCELTALINGUA_OnFrameKeyPress(KeySet, KeyCode, Skip);
        return;
      }
    }
    /// <summary>
    /// The lookup, mouse-over and field-list visibility events have empty bodies, so no value is
    /// changed on their way through.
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
  
}
