/*
 * Backs a detail form for one Application record, shown across application, database, job and
 * backup panels. ApriPer is the entry point. It makes the passed Application the query document of
 * PAN_APPLICATION and lists the shared ROOTSYSTEM.JOB collection in PAN_JOB, hiding jobs that
 * belong to other applications. It then sets button flags from the record's ID, the current user's
 * role and which databases host RTC. Panel events fill in default path and URL values and switch
 * buttons as rows change. The Bottone* functions save, reload, duplicate, open other forms or
 * query the running application through SendCommand; each int function returns 0 on success and -1
 * after logging an exception.
 */
using com.obrivia.doc;
using System;
using System.Text;
using System.Collections;
using com.obrivia.ids;
using System.Web;
using com.obrivia;


public partial class DettagliApplicazione : MyWebForm
{
  /// <summary>
  /// Empty, so timer ticks cause no work on this form.
  /// </summary>
  public override void TimerTickCB(int TimerIdx)
  {
  }
  // Form method UpdateControls
  public override void UpdateControls()
  {
    // The four panels refresh in this order. An exception in one skips the panels after it, but
    // the flag reset, caption update and base refresh below still run.
    try
    {
      PAN_APPLICATION.UpdatePanel(MainFrm);
      PAN_DATABASE.UpdatePanel(MainFrm);
      PAN_JOB.UpdatePanel(MainFrm);
      PAN_BACKUP.UpdatePanel(MainFrm);
    }
    catch (Exception Exc)
    {
      MainFrm.DTTObj.AddException("", "DettagliApplicazione.UpdateControls", "Exception during UpdateControls", Exc);
    }
    // Cleared after the refresh attempt whether or not the panels refreshed without error.
    JustLoaded = false;
    DOSetCaption();
    base.UpdateControls();
  }

  // Form method Event EndModal
  public override void EndModal(int CallerIdx, bool flRis)
  {
    // flAbort is read after IntEndModal returns. When it is true and a main form exists, the only
    // effect here is a trace message.
    IDVariant flAbort = new IDVariant();
    IntEndModal(new IDVariant(CallerIdx), new IDVariant(flRis), flAbort);
    // ABORT BEGIN
    if ((flAbort.isTrue()) && (MainFrm != null))
    {
      MainFrm.DTTObj.AddMsg(3, RTCGuid, 26, "Form.EndModal", "Form " + Caption + " canceled further processing after EndModal event");
    }
  }
  // Form method SearchBook
  public override com.obrivia.idre.CIDREObj SearchBook(string Code)
  {
    // This form offers no lookup by code, so every caller gets null.
    return null;
  }


  // Form method IsMyInstance
  public static bool IsMyInstance(Object obj)
  {
    return (obj is DettagliApplicazione);
  }


  // Form method GetClassName
  public static string GetClassName(bool FullName)
  {
    // FullName false returns the bare type name; true returns the namespace-qualified name.
    if (!FullName)
    {
      return typeof(DettagliApplicazione).Name;
    }
    else
    {
      return typeof(DettagliApplicazione).FullName;
    }
  }

  // Form method IntFormLoad
  private void IntFormLoad()
  {
    try
    {
      // Tooltip text comes from RTCObj.GetConst, keyed by the GUID string, with the Italian
      // sentence passed alongside as the second argument.
      PAN_APPLICATION.set_ToolTip(2, PFL_APPLICATION_BOTTOVAIAURL, MainFrm.RTCObj.GetConst("7499B3DE-DED9-4234-B353-D7306F4B3244", new IDVariant("Clicca per aprire l'applicazione in una nuova finestra browser")).stringValue());
      // 36 is the length of a GUID written in hyphenated text form (8-4-4-4-12 plus four hyphens).
      PAN_APPLICATION.set_MaxLength(PFL_APPLICATION_INDEGUID, new IDVariant(36).intValue());
    }
    catch (Exception ex)
    {
      // Errors during load are reported under the procedure name "Load" and do not stop the form
      // from opening.
      MainFrm.ErrObj.ProcError("DettagliApplicazione", "Load", ex);
    }
  }

  // Form method Event Activate
  public override void Form_Activate()
  {
    try
    {
      Application m_Application = null;
      m_Application = ((Application)PAN_APPLICATION.pDocument());
      // With no current document, no filtering happens and every job keeps its previous Hidden
      // value.
      if (m_Application != null)
      {
        // Every job in the shared collection is visited, not only this application's, so
        // activation rewrites each job's Hidden flag to match the application now shown.
        IEnumerator eco = MainFrm.ROOTSYSTEM.JOB.GetLoopCollection().GetEnumerator();
        while (eco.MoveNext())
        {
          Job m_Job = (Job)eco.Current;
          // Se l'ID dell'applicazione collegata è uguale a quella dell'applicazione attiva, rendo il job visibile
          m_Job.Hidden = !(m_Job.getIDAPPLICATIO().compareTo(m_Application.getID(), true) == 0);
        }
      }
    }
    catch (Exception ex)
    {
      MainFrm.ErrObj.ProcError("DettagliApplicazione", "Activate", ex);
    }
  }

  // Panel PAN_APPLICATION event OnChangeRow
  private void PAN_APPLICATION_OnChangeRow()
  {
    try
    {
      Application m_Application = null;
      m_Application = ((Application)PAN_APPLICATION.pDocument());
      if (m_Application != null)
      {
        // Passes flag value 2 when the URL differs from the empty string and 0 when it is empty.
        // The value is recomputed on every row change.
        PAN_APPLICATION.SetFlags(2, PFL_APPLICATION_BOTTOVAIAURL, m_Application.getURL().compareTo(new IDVariant(""), true) != 0 ? 2 : 0, 2);
      }
    }
    catch (Exception ex)
    {
      MainFrm.ErrObj.ProcError("DettagliApplicazione", "ApplicationOnChangeRow", ex);
    }
  }

  // Panel PAN_APPLICATION event OnUpdatingRow
  private void PAN_APPLICATION_OnUpdatingRow(IDVariant Column, IDVariant FieldModified, IDVariant FieldWasModified, IDVariant RowWasModified, IDVariant Inserting, IDVariant Cancel)
  {
    try
    {
      // Reads and writes row 0 of PQRY_APPLICATION in IMDB. PATH is filled only when three
      // conditions hold: it is null, NAME is not null, and ROOTSYSTEM has a non-empty default
      // application path.
      if (IDL.IsNull(IMDB.Value(IMDBDef1.PQRY_APPLICATION, IMDBDef1.PQSL_APPLICATION_PATH, 0)))
      {
        if (!IDL.IsNull(IMDB.Value(IMDBDef1.PQRY_APPLICATION, IMDBDef1.PQSL_APPLICATION_NAME, 0)))
        {
          // The result is the default path followed by the name with spaces removed. For example,
          // default "C:\apps\" and name "My App" give "C:\apps\MyApp".
          if ((MainFrm.ROOTSYSTEM.getDEFAUAPPPATH().compareTo(new IDVariant(""), true) != 0))
          {
            IMDB.set_Value(IMDBDef1.PQRY_APPLICATION, IMDBDef1.PQSL_APPLICATION_PATH, 0, IDL.Add(MainFrm.ROOTSYSTEM.getDEFAUAPPPATH(), IDL.Replace(IMDB.Value(IMDBDef1.PQRY_APPLICATION, IMDBDef1.PQSL_APPLICATION_NAME, 0), new IDVariant(" "), new IDVariant(""))));
          }
        }
      }
      // Unlike PATH, the URL default needs only a non-null NAME and does not depend on any
      // ROOTSYSTEM setting.
      if (IDL.IsNull(IMDB.Value(IMDBDef1.PQRY_APPLICATION, IMDBDef1.PQSL_APPLICATION_URL, 0)))
      {
        if (!IDL.IsNull(IMDB.Value(IMDBDef1.PQRY_APPLICATION, IMDBDef1.PQSL_APPLICATION_NAME, 0)))
        {
          IMDB.set_Value(IMDBDef1.PQRY_APPLICATION, IMDBDef1.PQSL_APPLICATION_URL, 0, IDL.Add(IDL.Add(IDL.Add(IDL.Add(new IDVariant("http://localhost/"), IDL.Replace(IMDB.Value(IMDBDef1.PQRY_APPLICATION, IMDBDef1.PQSL_APPLICATION_NAME, 0), new IDVariant(" "), new IDVariant(""))), new IDVariant("/")), IDL.Replace(IMDB.Value(IMDBDef1.PQRY_APPLICATION, IMDBDef1.PQSL_APPLICATION_NAME, 0), new IDVariant(" "), new IDVariant(""))), new IDVariant(".aspx")));
        }
      }
    }
    catch (Exception ex)
    {
      MainFrm.ErrObj.ProcError("DettagliApplicazione", "ApplicationOnUpdatingRow", ex);
    }
  }

  // Panel PAN_DATABASE event DynamicProperties
  private void PAN_DATABASE_DynamicProperties()
  {
    try
    {
      Database m_Database = null;
      m_Database = ((Database)PAN_DATABASE.pDocument());
      // When there is no current database, or the current one's HOSTRTC is false, the RTC
      // configure field gets visual style 18. Otherwise this handler leaves its style as it is.
      if (m_Database == null || (!m_Database.getHOSTRTC().booleanValue()))
      {
        PAN_DATABASE.set_VisualStyle(2, PFL_DATABASE_CONFIGURARTC, new IDVariant(18).intValue());
      }
    }
    catch (Exception ex)
    {
      MainFrm.ErrObj.ProcError("DettagliApplicazione", "DatabaseOnDynamicProperties", ex);
    }
  }

  // Panel PAN_DATABASE event OnChangeRow
  private void PAN_DATABASE_OnChangeRow()
  {
    try
    {
      // Flag value 2 when a database row is current and 0 when the panel is empty, so the
      // duplicate button follows whether a row exists.
      PAN_DATABASE.SetFlags(2, PFL_DATABASE_BOTTONDUPLIC, PAN_DATABASE.pDocument() != null ? 2 : 0, 2);
    }
    catch (Exception ex)
    {
      MainFrm.ErrObj.ProcError("DettagliApplicazione", "DatabaseOnChangeRow", ex);
    }
  }

  // Form method ApriPer
  public int ApriPer(Application App)
  {
    // Called from other forms and from BottoneRicarica and BottoneDuplica. If a step throws, the
    // steps already applied stay in place and -1 is returned.
    try
    {
      MainFrm.BringToFront(FormIdx);
      // L'applicazione passata come parametro è utilizzata come query di ricerca sul pannello
      PAN_APPLICATION.SetQueryDocument(0, App, new IDVariant(-1).booleanValue());
      // Che mostrerà tutti i suoi jobs
      PAN_JOB.SetQueryCollection(0, MainFrm.ROOTSYSTEM.JOB, new IDVariant(-1).booleanValue());
      // Same filter as Form_Activate, applied here against App rather than the panel document,
      // because App has just become the query document.
      IEnumerator eco = MainFrm.ROOTSYSTEM.JOB.GetLoopCollection().GetEnumerator();
      while (eco.MoveNext())
      {
        Job m_Job = (Job)eco.Current;
        // Se l'ID dell'applicazione collegata è uguale a quella dell'applicazione attiva, rendo il job visibile
        m_Job.Hidden = !(m_Job.getIDAPPLICATIO().compareTo(App.getID(), true) == 0);
      }
      PAN_BACKUP.EnableSorting();
      // An empty ID marks a record not yet saved; BottoneConferma assigns the ID on first save.
      // The name field gets SetInput, and the version and reload buttons get flag values from
      // constant conditions.
      if (App.getID().equals(new IDVariant(""), true))
      {
        PAN_APPLICATION.SetInput(-1, PFL_APPLICATION_NAME1, 2, true);
        PAN_APPLICATION.SetFlags(2, PFL_APPLICATION_VERSION1, new IDVariant(0).booleanValue() ? 1 : 0, 1);
        PAN_APPLICATION.SetFlags(2, PFL_APPLICATION_BOTTONRICARI, new IDVariant(0).booleanValue() ? 2 : 0, 2);
      }
      if (App.getID().compareTo(new IDVariant(""), true) != 0)
      {
        Database m_DatabaseRTC = null;
        // Looks for exactly one database with HOSTRTC equal to -1. The first match is kept; a
        // second match resets the choice to null and stops the scan. For example, databases A(-1),
        // B(0), C(-1) leave m_DatabaseRTC null, so the personalize button gets no flag or tooltip
        // here.
        IEnumerator eco2 = App.DATABASE.GetLoopCollection().GetEnumerator();
        while (eco2.MoveNext())
        {
          Database m_Database = (Database)eco2.Current;
          if ((m_Database.getHOSTRTC().equals(new IDVariant(-1), true)))
          {
            if (m_DatabaseRTC == null)
            {
              m_DatabaseRTC = m_Database;
            }
            else
            {
              m_DatabaseRTC = null;
              break;
            }
          }
        }
        if ((m_DatabaseRTC != null))
        {
          PAN_APPLICATION.SetFlags(2, PFL_APPLICATION_BOTTONPERSON, new IDVariant(-1).booleanValue() ? 2 : 0, 2);
          // FormatMessage puts the database name in place of |1. For example, a database named
          // "Config" ends the tooltip with "nel database 'Config'".
          PAN_APPLICATION.set_ToolTip(2, PFL_APPLICATION_BOTTONPERSON, IDL.FormatMessage(MainFrm.RTCObj.GetConst("F484CAE2-E975-422A-9E15-7C18D03FF140", new IDVariant("Premi questo tasto per personalizzare l'applicazione tramite il modulo RTC. I dati di configurazione saranno salvati nel database '|1'")), m_DatabaseRTC.getNAME()).stringValue());
        }
        // Both session buttons get 2 only when TRACETYPE is not null and differs from the constant
        // fetched by its GUID key (default 0). The next line repeats the same condition for the
        // second button.
        PAN_APPLICATION.SetFlags(2, PFL_APPLICATION_BOTTMOSTSESS, !IDL.IsNull(App.getTRACETYPE()) && App.getTRACETYPE().compareTo(MainFrm.RTCObj.GetConst("F993557C-D076-4DC2-A5C2-65FF81203DBF", new IDVariant(0)), true) != 0 ? 2 : 0, 2);
        PAN_APPLICATION.SetFlags(2, PFL_APPLICATION_BOTMOSSESAPP, !IDL.IsNull(App.getTRACETYPE()) && App.getTRACETYPE().compareTo(MainFrm.RTCObj.GetConst("F993557C-D076-4DC2-A5C2-65FF81203DBF", new IDVariant(0)), true) != 0 ? 2 : 0, 2);
        // Il tasto "duplica" è visibile solo se l'utente è un amministratore
        PAN_APPLICATION.SetFlags(2, PFL_APPLICATION_BOTTONDUPLI1, (MainFrm.CURRENTUSER.getROLE().equals(MainFrm.RTCObj.GetConst("44272571-149D-4A53-B518-D111EF69FBA4", new IDVariant(1)), true) ? 2 : 0), 2);
        // This applies only when a trace e-mail is set and ROOTSYSTEM has an empty e-mail server
        // name.
        if ((App.getTRACEEMAIL().compareTo(new IDVariant(""), true) != 0))
        {
          if ((MainFrm.ROOTSYSTEM.getEMAILSERVNAM().equals(new IDVariant(""), true)))
          {
            // The rectangle value chosen by arguments 3 and 1 for TRACEEMAIL is reduced by the
            // same value of the SMTP warning label plus 4. For example, 300 and 120 give 176,
            // which leaves room for the label that gets flag 2 next.
            PAN_APPLICATION.set_ObjRect(2, PFL_APPLICATION_TRACEEMAIL, 3, 1, IDL.Sub(IDL.Sub(new IDVariant(PAN_APPLICATION.ObjRect(2, PFL_APPLICATION_TRACEEMAIL, 3, 1)), new IDVariant(PAN_APPLICATION.ObjRect(2, PFL_APPLICATION_ETICAVVISMTP, 3, 1))), new IDVariant(4)).intValue());
            PAN_APPLICATION.SetFlags(2, PFL_APPLICATION_ETICAVVISMTP, new IDVariant(-1).booleanValue() ? 2 : 0, 2);
          }
        }
      }
      else
      {
        // Reached only for a new application. The seven listed buttons get the flag value from a
        // constant condition, so the result is the same on every call.
        PAN_APPLICATION.SetFlags(2, PFL_APPLICATION_BOTTONPERSON, new IDVariant(0).booleanValue() ? 2 : 0, 2);
        PAN_APPLICATION.SetFlags(2, PFL_APPLICATION_BOTTONAGGIOR, new IDVariant(0).booleanValue() ? 2 : 0, 2);
        PAN_APPLICATION.SetFlags(2, PFL_APPLICATION_BOTTONDUPLI1, new IDVariant(0).booleanValue() ? 2 : 0, 2);
        PAN_APPLICATION.SetFlags(2, PFL_APPLICATION_BOTTONAGGIO1, new IDVariant(0).booleanValue() ? 2 : 0, 2);
        PAN_APPLICATION.SetFlags(2, PFL_APPLICATION_BOTTONTERMIN, new IDVariant(0).booleanValue() ? 2 : 0, 2);
        PAN_APPLICATION.SetFlags(2, PFL_APPLICATION_BOTTMOSTSESS, new IDVariant(0).booleanValue() ? 2 : 0, 2);
        PAN_APPLICATION.SetFlags(2, PFL_APPLICATION_BOTMOSSESAPP, new IDVariant(0).booleanValue() ? 2 : 0, 2);
      }
      // 0 tells the caller the form was set up for App.
      return 0;
    }
    catch (Exception ex)
    {
      MainFrm.ErrObj.ProcError("DettagliApplicazione", "ApriPer", ex);
    }
    return -1;
  }

  // Function BottoneApriUrl
  private int BottoneApriUrl()
  {
    try
    {
      // The URL is taken from row 0 of PQRY_APPLICATION in IMDB, the same store OnUpdatingRow
      // fills with a default. It is handed to MainFrm's redirect fields with new-window on and
      // empty window features.
      MainFrm.RedirectTo = IMDB.Value(IMDBDef1.PQRY_APPLICATION, IMDBDef1.PQSL_APPLICATION_URL, 0);
      MainFrm.RedirectNewWindow = new IDVariant(-1).booleanValue();
      MainFrm.RedirectFeatures = new IDVariant("");
      return 0;
    }
    catch (Exception ex)
    {
      MainFrm.ErrObj.ProcError("DettagliApplicazione", "BottoneApriUrl", ex);
    }
    return -1;
  }

  // Function BottoneIndietro
  private int BottoneIndietro()
  {
    try
    {
      // Panel command 32 runs on PAN_APPLICATION before the form is unloaded. If either call
      // throws, the rest is skipped and -1 is returned.
      PAN_APPLICATION.PanelCommand(32);
      MainFrm.UnloadForm(FormIdx, new IDVariant(0).booleanValue());
      return 0;
    }
    catch (Exception ex)
    {
      MainFrm.ErrObj.ProcError("DettagliApplicazione", "BottoneIndietro", ex);
    }
    return -1;
  }

  // Function BottoneAggiornaApp
  private int BottoneAggiornaApp()
  {
    // Gets the AggiornaApplicazione form through MainFrm.GetForm with this form as caller, then
    // passes it the current Application document.
    try
    {
      ((AggiornaApplicazione)MainFrm.GetForm(MyGlb.FRM_AGGIORAPPLIC, 0, true, this)).ApriPer((Application)PAN_APPLICATION.pDocument());
      return 0;
    }
    catch (Exception ex)
    {
      MainFrm.ErrObj.ProcError("DettagliApplicazione", "BottoneAggiornaApp", ex);
    }
    return -1;
  }

  // Function BottoneCalcolaSessioni
  private int BottoneCalcolaSessioni()
  {
    try
    {
      // "???" is written before the request, so it stays visible if the reply is empty or if
      // SendCommand throws.
      PAN_APPLICATION.set_FieldText(PFL_APPLICATION_NUMEROSESSIO, new IDVariant("???").stringValue());
      Application m_Application = null;
      m_Application = ((Application)PAN_APPLICATION.pDocument());
      IDVariant Risposta = null;
      // NUMSES is sent with an empty argument. A non-empty reply is copied into the count field as
      // is; an empty reply only raises an alert and leaves "???".
      Risposta = m_Application.SendCommand(new IDVariant("NUMSES"), new IDVariant(""));
      if (Risposta.compareTo(new IDVariant(""), true) != 0)
      {
        PAN_APPLICATION.set_FieldText(PFL_APPLICATION_NUMEROSESSIO, new IDVariant(Risposta).stringValue());
      }
      else
      {
        MainFrm.AlertMessage = MainFrm.RTCObj.GetConst("D641EE79-015C-4850-87CE-CDBA1225CA6E", new IDVariant("L'applicazione non ha risposto"));
      }
      return 0;
    }
    catch (Exception ex)
    {
      MainFrm.ErrObj.ProcError("DettagliApplicazione", "BottoneCalcolaSessioni", ex);
    }
    return -1;
  }

  // Function BottoneTerminaSessioni
  private int BottoneTerminaSessioni()
  {
    try
    {
      Application m_Application = null;
      m_Application = ((Application)PAN_APPLICATION.pDocument());
      // The application name replaces |1 in the question. Declining returns 0 without sending any
      // command.
      if (!MainFrm.MessageConfirm(IDL.FormatMessage(MainFrm.RTCObj.GetConst("AC2CBD74-0946-41E0-A306-FD24037AA098", new IDVariant("Sei sicuro di voler terminare tutte le sessioni dell'applicazione |1?")), m_Application.getNAME())))
      {
        return 0;
      }
      IDVariant Risposta = null;
      // Only a non-empty reply to ABANDON leads to the recount and the success alert. An empty
      // reply gives the same "no answer" alert that BottoneCalcolaSessioni uses.
      Risposta = m_Application.SendCommand(new IDVariant("ABANDON"), new IDVariant(""));
      if (Risposta.compareTo(new IDVariant(""), true) != 0)
      {
        // Waits 2 * 1000 before asking NUMSES, so the count is read after the ABANDON command, not
        // straight after it.
        IDL.Sleep(new IDVariant(2).intValue() * 1000);
        Risposta = m_Application.SendCommand(new IDVariant("NUMSES"), new IDVariant(""));
        if (Risposta.compareTo(new IDVariant(""), true) != 0)
        {
          PAN_APPLICATION.set_FieldText(PFL_APPLICATION_NUMEROSESSIO, new IDVariant(Risposta).stringValue());
        }
        else
        {
          PAN_APPLICATION.set_FieldText(PFL_APPLICATION_NUMEROSESSIO, new IDVariant("???").stringValue());
        }
        MainFrm.AlertMessage = MainFrm.RTCObj.GetConst("0A635CE5-B8A6-418F-85D4-EE4AE9C164A5", new IDVariant("Sessioni terminate"));
      }
      else
      {
        MainFrm.AlertMessage = MainFrm.RTCObj.GetConst("D641EE79-015C-4850-87CE-CDBA1225CA6E", new IDVariant("L'applicazione non ha risposto"));
      }
      return 0;
    }
    catch (Exception ex)
    {
      MainFrm.ErrObj.ProcError("DettagliApplicazione", "BottoneTerminaSessioni", ex);
    }
    return -1;
  }

  // Function BottoneMostraSessioni
  private int BottoneMostraSessioni()
  {
    try
    {
      ((ElencoSessioni)MainFrm.GetForm(MyGlb.FRM_ELENCOSESSIO, 0, true, this)).ApriPer((Application)PAN_APPLICATION.pDocument());
      return 0;
    }
    catch (Exception ex)
    {
      MainFrm.ErrObj.ProcError("DettagliApplicazione", "BottoneMostraSessioni", ex);
    }
    return -1;
  }

  // Function BottoneConferma
  private int BottoneConferma()
  {
    try
    {
      // Saves only when PAN_APPLICATION.Status() equals 2. Any other status returns 0 and nothing
      // is saved.
      if ((new IDVariant(PAN_APPLICATION.Status()).compareTo(new IDVariant(2), true) != 0))
      {
        return 0;
      }
      Application m_Application = null;
      m_Application = ((Application)PAN_APPLICATION.pDocument());
      // A null INDEID stops the save and puts an error text on panel field 9.
      if ((IDL.IsNull(m_Application.getINDEID())))
      {
        PAN_APPLICATION.SetFieldErrorText(9, MainFrm.RTCObj.GetConst("CE4D98AF-78E0-486A-9A47-1D0B8E08F81D", new IDVariant("Occorre specificare il GUID dell'oggetto per poter aggiornare l'applicazione tramite In.de")).stringValue());
        return 0;
      }
      // Looks for a conflicting record in the global APPLICATIONS collection before saving.
      IEnumerator eco = MainFrm.ROOTSYSTEM.APPLICATIONS.GetLoopCollection().GetEnumerator();
      Application m_AppZoom;
      while (eco.MoveNext())
      {
        m_AppZoom = (Application)eco.Current;
        // A conflict is another record, meaning a different ID, with equal INDEID and equal
        // INSTTYPE. The ID check stops the record from matching itself. For example, two records
        // with INDEID G and type "prod" clash, while G with "test" does not.
        if ((m_AppZoom.getID().compareTo(m_Application.getID(), true) != 0) && (m_AppZoom.getINDEID().equals(m_Application.getINDEID(), true)) && (m_AppZoom.getINSTTYPE().equals(m_Application.getINSTTYPE(), true)))
        {
          PAN_APPLICATION.SetFieldErrorText(9, IDL.FormatMessage(MainFrm.RTCObj.GetConst("C0B295BC-ABF2-4C59-9795-35D671529273", new IDVariant("L'applicazione |1 ha lo stesso GUID ed è dello stesso tipo. Non è possibile inserire più applicazioni dello stesso tipo relative allo stesso oggetto In.de")), m_AppZoom.getNAME()).stringValue());
          return 0;
        }
      }
      // An empty ID means a new record. It gets a fresh document ID, is marked Inserted and is
      // added to ROOTSYSTEM.APPLICATIONS, all before SaveToDB runs.
      if ((m_Application.getID().equals(new IDVariant(""), true)))
      {
        m_Application.setID(MDOInit.GetNewDocID());
        m_Application.Inserted = new IDVariant(-1).booleanValue();
        MainFrm.ROOTSYSTEM.APPLICATIONS.Add(m_Application);
        // Users whose ROLE differs from the constant keyed by this GUID (default 1), which
        // ApriPer's comment ties to administrators, also get an ApplicationUser link to the new ID
        // in their APPLICAUSERS.
        if (MainFrm.CURRENTUSER.getROLE().compareTo(MainFrm.RTCObj.GetConst("44272571-149D-4A53-B518-D111EF69FBA4", new IDVariant(1)), true) != 0)
        {
          ApplicationUser m_ApplicationUser = null;
          m_ApplicationUser = new ApplicationUser(MainFrm, IMDB);
          m_ApplicationUser.Init();
          m_ApplicationUser.setIDAPPLICAZIO(m_Application.getID());
          MainFrm.CURRENTUSER.APPLICAUSERS.Add(m_ApplicationUser);
        }
      }
      // On success the form unloads. On failure the form stays open and shows the error text.
      if ((m_Application.SaveToDB()))
      {
        MainFrm.UnloadForm(FormIdx, new IDVariant(0).booleanValue());
      }
      else
      {
        IDVariant Error = null;
        Error = MainFrm.GetDocError(m_Application);
        // When the Application document has no error text, the error kept on ROOTSYSTEM is shown
        // instead; BottoneDuplica and BottoneDuplicaDB use the same pattern.
        if ((Error.equals(new IDVariant(""), true)))
        {
          Error = MainFrm.GetDocError(MainFrm.ROOTSYSTEM);
        }
        MainFrm.AlertMessage = IDL.FormatMessage(MainFrm.RTCObj.GetConst("1C6BB386-A722-467F-ABAB-BA0FCD569F33", new IDVariant("Impossibile salvare l'applicazione.\nErrore: |1")), Error);
      }
      return 0;
    }
    catch (Exception ex)
    {
      MainFrm.ErrObj.ProcError("DettagliApplicazione", "BottoneConferma", ex);
    }
    return -1;
  }

  // Function BottoneRicarica
  private int BottoneRicarica()
  {
    try
    {
      // Reloads ROOT first, so the lookup below searches the reloaded APPLICATIONS collection.
      MainFrm.LoadROOT(new IDVariant(-1));
      Application m_Application = null;
      m_Application = ((Application)PAN_APPLICATION.pDocument());
      Application m_AppZoom = null;
      // A blank Application with only the ID set serves as the search key for FindDoc. GetDirect
      // then fetches the document at the index found.
      m_AppZoom = new Application(MainFrm, IMDB);
      m_AppZoom.setID(m_Application.getID());
      m_AppZoom = ((Application)MainFrm.ROOTSYSTEM.APPLICATIONS.GetDirect(new IDVariant(MainFrm.ROOTSYSTEM.APPLICATIONS.FindDoc(m_AppZoom)).intValue()));
      // If the application is no longer found after the reload, the form closes. Otherwise ApriPer
      // rebuilds the form around the reloaded document.
      if ((m_AppZoom == null))
      {
        MainFrm.UnloadForm(FormIdx, new IDVariant(0).booleanValue());
        return 0;
      }
      ApriPer(m_AppZoom);
      return 0;
    }
    catch (Exception ex)
    {
      MainFrm.ErrObj.ProcError("DettagliApplicazione", "BottoneRicarica", ex);
    }
    return -1;
  }

  // Function BottonePersonalizza
  private int BottonePersonalizza()
  {
    try
    {
      Application m_Application = null;
      m_Application = ((Application)PAN_APPLICATION.pDocument());
      IDVariant I = null;
      I = new IDVariant(1);
      IEnumerator eco = m_Application.DATABASE.GetLoopCollection().GetEnumerator();
      Database m_Database;
      while (eco.MoveNext())
      {
        m_Database = (Database)eco.Current;
        if ((m_Database.getHOSTRTC().equals(new IDVariant(-1), true)))
        {
          // The panel row must be moved before OpenPopup so the popup's commands act on the
          // RTC-hosting database.
          PAN_DATABASE.set_ActualPosition(true, new IDVariant(I).intValue());
          MainFrm.CmdObj.OpenPopup(MyGlb.CMDS_MENURTC + BaseCmdSetIdx, new IDVariant(1).intValue(), new IDVariant((long)PAN_APPLICATION.FrIndex).intValue(), new IDVariant(4).intValue(), new IDVariant(0).intValue(), this);
          break;
        }
        I = IDL.Add(I, new IDVariant(1));
      }
      return 0;
    }
    catch (Exception ex)
    {
      MainFrm.ErrObj.ProcError("DettagliApplicazione", "BottonePersonalizza", ex);
    }
    return -1;
  }

  // Function BottoneDuplica
  private int BottoneDuplica()
  {
    try
    {
      IDVariant tipoinstallazione = null;
      // An empty answer ends the function with 0 and changes nothing.
      tipoinstallazione = MainFrm.InputBox(MainFrm.RTCObj.GetConst("12D0B00C-E593-4F7E-BD72-9C4209E2B1F2", new IDVariant("Inserisci il codice del tipo installazione")));
      if ((tipoinstallazione.compareTo(new IDVariant(""), true) != 0))
      {
        Application OldApp = null;
        OldApp = ((Application)PAN_APPLICATION.pDocument());
        // Rejects the type if any application with the same INDEID already uses it, including the
        // source application itself.
        IEnumerator eco = MainFrm.ROOTSYSTEM.APPLICATIONS.GetLoopCollection().GetEnumerator();
        Application m_Application;
        while (eco.MoveNext())
        {
          m_Application = (Application)eco.Current;
          if (m_Application.getINDEID().equals(OldApp.getINDEID(), true) && m_Application.getINSTTYPE().equals(tipoinstallazione, true))
          {
            MainFrm.AlertMessage = MainFrm.RTCObj.GetConst("664DF23A-050C-4A2C-8941-04D03AA1A37E", new IDVariant("Il tipo indicato è già presente."));
            return 0;
          }
        }
        Application NewApp = null;
        // The copy goes into ROOTSYSTEM.APPLICATIONS and then gets its own ID, name, type, path
        // and URL.
        NewApp = ((Application)OldApp.Duplicate(new IDVariant(0).intValue(), MainFrm.ROOTSYSTEM.APPLICATIONS, new IDVariant(0).booleanValue()));
        NewApp.setID(MDOInit.GetNewDocID());
        // Appends a space and the type. For example, "My App" with type "test" becomes "My App
        // test".
        NewApp.setNAME(IDL.Add(IDL.Add(NewApp.getNAME(), new IDVariant(" ")), tipoinstallazione));
        NewApp.setINSTTYPE(new IDVariant(tipoinstallazione));
        // Drops the last character of the path, whatever it is, then appends "_", the type and
        // "/". For example, "apps/MyApp/" becomes "apps/MyApp_test/".
        NewApp.setPATH(IDL.Add(IDL.Add(IDL.Add(IDL.Left(NewApp.getPATH(), IDL.Sub(IDL.Length(NewApp.getPATH()), new IDVariant(1))), new IDVariant("_")), tipoinstallazione), new IDVariant("/")));
        // VERSION and COMPASS are set to an empty IDVariant instead of being copied from the
        // source.
        NewApp.setVERSION(new IDVariant());
        NewApp.setCOMPASS(new IDVariant());
        NewApp.setURL(IDL.Replace(NewApp.getURL(), IDL.Add(IDL.Add(new IDVariant("/"), IDL.Replace(OldApp.getNAME(), new IDVariant(" "), new IDVariant(""))), new IDVariant("/")), IDL.Add(IDL.Add(new IDVariant("/"), IDL.Replace(NewApp.getNAME(), new IDVariant(" "), new IDVariant(""))), new IDVariant("/"))));
        IEnumerator eco2 = OldApp.DATABASE.GetLoopCollection().GetEnumerator();
        Database m_Database;
        Database m_DatabaseClone;
        // Each source database is duplicated into NewApp.DATABASE and given a fresh document ID.
        // The source collection itself is left unchanged.
        while (eco2.MoveNext())
        {
          m_Database = (Database)eco2.Current;
          m_DatabaseClone = null;
          m_DatabaseClone = ((Database)m_Database.Duplicate(new IDVariant(0).intValue(), NewApp.DATABASE, new IDVariant(0).booleanValue()));
          m_DatabaseClone.setID(MDOInit.GetNewDocID());
        }
        
        // Alla fine mi assicuro che sia effettivamente caricato, così se vengono generate delle connection string aggiuntive dallo script aggiornamento_rd le aggiunge
        NewApp.DATABASE.SetLoaded(new IDVariant(-1).booleanValue());

        // On success an alert is set and ApriPer moves the form onto the new application. On
        // failure the form stays on the source.
        if ((NewApp.SaveToDB()))
        {
          MainFrm.AlertMessage = MainFrm.RTCObj.GetConst("5743DAC0-625C-48E2-8460-7E56ABE289C8", new IDVariant("L'applicazione è stata duplicata. Controlla l'URL della nuova applicazione e, se necessario, cambia le stringhe di connessione dei database"));
          ApriPer(NewApp);
        }
        else
        {
          // The error text comes from NewApp, or from ROOTSYSTEM when NewApp has none.
          IDVariant Error = null;
          Error = MainFrm.GetDocError(NewApp);
          if ((Error.equals(new IDVariant(""), true)))
          {
            Error = MainFrm.GetDocError(MainFrm.ROOTSYSTEM);
          }
          MainFrm.AlertMessage = IDL.FormatMessage(MainFrm.RTCObj.GetConst("9D74E391-1283-4F1F-984A-67DE4D6AD184", new IDVariant("Impossibile salvare l'applicazione duplicata.\nErrore: |1")), Error);
        }
      }
      return 0;
    }
    catch (Exception ex)
    {
      MainFrm.ErrObj.ProcError("DettagliApplicazione", "BottoneDuplica", ex);
    }
    return -1;
  }

  // Function DettagliDB
  private int DettagliDB()
  {
    // Passes the current database row to DettagliDatabase.ApriPer, or null when the panel has no
    // row.
    try
    {
      ((DettagliDatabase)MainFrm.GetForm(MyGlb.FRM_DETTAGDATABA, 0, true, this)).ApriPer((Database)PAN_DATABASE.pDocument());
      return 0;
    }
    catch (Exception ex)
    {
      MainFrm.ErrObj.ProcError("DettagliApplicazione", "DettagliDB", ex);
    }
    return -1;
  }

  // Function BottoneDuplicaDB
  private int BottoneDuplicaDB()
  {
    try
    {
      Database OldDB = null;
      OldDB = ((Database)PAN_DATABASE.pDocument());
      // OldDB is reused for the copy. After this line it refers to the duplicate in the same
      // parent collection, not to the original.
      OldDB = ((Database)OldDB.Duplicate(new IDVariant(0).intValue(), OldDB.ParentCollection(), new IDVariant(0).booleanValue()));
      OldDB.setID(MDOInit.GetNewDocID());
      // Success and failure each only set an alert. The refresh and row search below run in both
      // cases.
      if ((OldDB.SaveToDB()))
      {
        MainFrm.AlertMessage = MainFrm.RTCObj.GetConst("2709AC28-C31C-4E6B-8266-007ACD82CF46", new IDVariant("Il database è stato duplicato. Controlla la connection string del nuovo database"));
      }
      else
      {
        IDVariant Error = null;
        Error = MainFrm.GetDocError(OldDB);
        if ((Error.equals(new IDVariant(""), true)))
        {
          Error = MainFrm.GetDocError(MainFrm.ROOTSYSTEM);
        }
        MainFrm.AlertMessage = IDL.FormatMessage(MainFrm.RTCObj.GetConst("49D10743-7D71-4F57-B6F6-F7C8C3E9EEAB", new IDVariant("Impossibile salvare il database duplicato.\nErrore: |1")), Error);
      }
      // UpdateControls refreshes the panels so the new row exists in PAN_DATABASE before
      // FindDocument moves the panel onto the copy.
      UpdateControls();
      PAN_DATABASE.FindDocument(OldDB);
      return 0;
    }
    catch (Exception ex)
    {
      MainFrm.ErrObj.ProcError("DettagliApplicazione", "BottoneDuplicaDB", ex);
    }
    return -1;
  }

  // Function DettagliJOB
  private int DettagliJOB()
  {
    // Passes the current job row to DettagliJob.ApriPer, or null when no job is current.
    try
    {
      ((DettagliJob)MainFrm.GetForm(MyGlb.FRM_DETTAGLIJOB, 0, true, this)).ApriPer((Job)PAN_JOB.pDocument());
      return 0;
    }
    catch (Exception ex)
    {
      MainFrm.ErrObj.ProcError("DettagliApplicazione", "DettagliJOB", ex);
    }
    return -1;
  }
}
