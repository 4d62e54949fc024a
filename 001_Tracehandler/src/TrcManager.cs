/*
 * Polls one application for its trace data and merges the reply into the trace.xml file kept for
 * that application. Update uses two managers. The current instance holds only the latest reply,
 * and a second instance, loaded through Load from the application's trace folder, holds the saved
 * state. Update parses the reply's SESSION, EVENT, DTT and ERROR nodes, mails events and session
 * errors through SendEventEmail and SendAppErrorsEmail, then merges sessions and events into the
 * saved manager. It also writes per-session DTT files, drops expired sessions and calls Save. Load
 * and Save locate the application from the IDAPPLICATIO value, so that value must be set before
 * either is called.
 */
using System;
using System.Text;
using System.Web;
/// <summary>
/// Gestore dell'automazione del trace sulle App Runtime
/// </summary>
public partial class TrcManager {

    /// <summary>
    /// Returns 0 once processing has ended, including when the inner catch has handled a failure.
    /// Returns -1 only when something outside that inner block throws, such as the log setup or the
    /// error handling itself. A non-empty SessionName selects the reporting path used all through
    /// this method: messages go to LOGMANAGER and thrown exceptions carry only "1 - ". Otherwise
    /// the exception text carries the message, which ends up in AlertMessage.
    /// </summary>
    public virtual int Update( Application App ) {
        // '------------------------------------------------------------------------------
        // ' Aggiorna il file di trace di un'applicazione
        // '------------------------------------------------------------------------------

        try 
        {
            // Inizializzo il log
            if ((new com.obrivia.IDVariant(MainFrm.SessionName)).compareTo(new com.obrivia.IDVariant(""),true) != 0)  {
                // The log is initialized only when SessionName is not empty, matching every later
                // AddToLog call, which is guarded the same way.
                MainFrm.LOGMANAGER.Init(this);
            }
            try 
            {
                // Inizializzo
                this.Clear();
                // Clear empties this document so it holds only the reply processed in this call.
                this.setIDAPPLICATIO(App.getID());
                // Carico il file di Trace
                TrcManager TMTmp = null;
                // TMTmp holds the saved state. Its ID is set before Load because Load uses it to
                // find the application and the trace.xml path. A missing file leaves TMTmp empty,
                // and Load still reports success.
                TMTmp = new TrcManager(MainFrm, IMDB);
                TMTmp.setIDAPPLICATIO(App.getID());
                if (TMTmp.Load()) {
                    // Invio il comando di aggiornamento all'applicazione
                    com.obrivia.IDVariant resXML = null;
                    // The command is TRACE followed by three comma-separated values. The first is
                    // the poll time, with 0 when it is null. The second is 1 when the trace type
                    // equals the runtime constant and 0 otherwise. The third is the trace session.
                    // For example, a null poll time, a matching type and session 5 give
                    // "TRACE,0,1,5". An empty string is passed as the last argument of
                    // SendCommand.
                    resXML = App.SendCommand(com.obrivia.IDL.FormatMessage(new com.obrivia.IDVariant("TRACE,|1,|2,|3"), com.obrivia.IDL.NullValue(App.getTRACPOLLTIME(), new com.obrivia.IDVariant(0)), ( ((App.getTRACETYPE()).equals(MainFrm.RTCObj.GetConst("7274D1B9-B5AE-4782-90AD-1A4AB40A0502", new com.obrivia.IDVariant(2)), true)) ? new com.obrivia.IDVariant(1) : new com.obrivia.IDVariant(0) ), App.getTRACESESSION()), new com.obrivia.IDVariant(""));
                    // The raw reply is recorded in the DTT object before any check, including when
                    // it is empty.
                    MainFrm.DTTObj.Add(resXML.stringValue(), new com.obrivia.IDVariant(999).intValue(), new com.obrivia.IDVariant(2).intValue());
                    // An empty reply counts as no answer. In that case no parsing, mailing of
                    // session errors or session merge happens, but the stored manager is still
                    // saved below.
                    if (((resXML).equals(new com.obrivia.IDVariant(""), true))) {
                        // Non ho ricevuto risposta
                        if ((new com.obrivia.IDVariant(MainFrm.SessionName)).compareTo(new com.obrivia.IDVariant(""),true) != 0)  {
                            // Segnalo l'errore
                            TMTmp.setCOMERRORS(com.obrivia.IDL.Add(TMTmp.getCOMERRORS(), new com.obrivia.IDVariant(1)));
                            // The counter sits on TMTmp and is saved with trace.xml, so it counts
                            // unanswered polls across calls until a reply resets it.
                            MainFrm.LOGMANAGER.AddToLog(com.obrivia.IDL.FormatMessage(MainFrm.RTCObj.GetConst("EAD8DBA5-61BE-4A95-A632-2C4CD227007B", new com.obrivia.IDVariant("L'applicazione non risponde" + '\n' + "  Numero errori: |1")), TMTmp.getCOMERRORS()));
                            // C'e' un evento che mi segnala l'App Down? E sono arrivato con i tentativi?
                            if ((App.getTRACEAPPDOWN()).compareTo(new com.obrivia.IDVariant(0), true) > 0 && (TMTmp.getCOMERRORS()).compareTo(App.getTRACEAPPDOWN(), true) > 0) {
                                // Devo creare un evento di AppDown
                                MainFrm.LOGMANAGER.AddToLog(com.obrivia.IDL.FormatMessage(MainFrm.RTCObj.GetConst("E2C53B3A-822B-4FEF-8C00-66E578B8CB9B", new com.obrivia.IDVariant("L'applicazione non risponde" + '\n' + "  Superata la soglia. Creato evento APPDOWN")), TMTmp.getCOMERRORS()));
                                // The event is created only when TRACEAPPDOWN is positive and the
                                // counter is strictly greater than it. With TRACEAPPDOWN at 3,
                                // polls 1 to 3 are only logged, and the fourth creates the event
                                // and resets the counter, so counting starts again.
                                TrcEvent TEDown = null;
                                TEDown = new TrcEvent(MainFrm, IMDB);
                                TEDown.setDate(com.obrivia.IDL.Now());
                                TEDown.setName(new com.obrivia.IDVariant("APPDOWN"));
                                TEDown.setDescription(MainFrm.RTCObj.GetConst("850D6683-CFB5-49A7-A338-35A4418673F3", new com.obrivia.IDVariant("L'applicazione non risponde")));
                                TEDown.setSendMail(new com.obrivia.IDVariant( -1));
                                // Added to this document's events, so the mail loop and the merge
                                // into TMTmp below treat it like an event from a reply.
                                TraceEvents.Add(TEDown);
                                // Azzero per non ripetere l'errore
                                TMTmp.setCOMERRORS(new com.obrivia.IDVariant());
                            }
                        }
                        else {
                            // Outside a session an unanswered poll ends the update right away: the
                            // counter change is not saved and no APPDOWN event is raised.
                            throw new Exception(new com.obrivia.IDVariant(1).stringValue() + " - " + MainFrm.RTCObj.GetConst("EC353AA4-A789-4A12-A255-1C9CD35F9B23", new com.obrivia.IDVariant("L'applicazione non risponde" + '\n')));
                        }
                    }
                    else {
                        // Zero errori comunicazione
                        TMTmp.setCOMERRORS(new com.obrivia.IDVariant());
                        com.obrivia.XMLDoc objX = null;
                        objX = new com.obrivia.XMLDoc();
                        // A reply that does not parse as XML ends the update through the error
                        // branch further down.
                        if (objX.LoadFromString(resXML.stringValue(), new com.obrivia.IDVariant( -1).intValue())) {
                            com.obrivia.XMLNode Root = null;
                            // Decodifica le sessioni il file di trace
                            while (objX.HasNextNode() && Root==null) {
                                com.obrivia.XMLNode nodeXML = null;
                                nodeXML = objX.GetNextNode();
                                if (nodeXML.IsElement()) {
                                    Root=nodeXML;
                                    break;
                                }
                            }
                            if (Root!=null) {
                                // Carico i dati della root
                                if (!this.LoadFromXML(new com.obrivia.IDVariant(Root.SaveToString(new com.obrivia.IDVariant(0).intValue())).stringValue(), new com.obrivia.IDVariant(0).booleanValue())) {
                                    if ((new com.obrivia.IDVariant(MainFrm.SessionName)).compareTo(new com.obrivia.IDVariant(""),true) != 0)  {
                                        MainFrm.LOGMANAGER.AddToLog(com.obrivia.IDL.Add(com.obrivia.IDL.Add(com.obrivia.IDL.Add(MainFrm.RTCObj.GetConst("C8E0B8E5-C432-41FE-A517-9543583E4953", new com.obrivia.IDVariant("Impossibile caricare il manager da XML" + '\n' + "  TrcManagerXML = ")), new com.obrivia.IDVariant(Root.SaveToString(new com.obrivia.IDVariant(0).intValue()))), new com.obrivia.IDVariant("" + '\n' + "  XML = ")), resXML));
                                        throw new Exception(new com.obrivia.IDVariant(1).stringValue() + " - ");
                                    }
                                    else {
                                        throw new Exception(new com.obrivia.IDVariant(1).stringValue() + " - " + com.obrivia.IDL.Add(com.obrivia.IDL.Add(com.obrivia.IDL.Add(MainFrm.RTCObj.GetConst("C8E0B8E5-C432-41FE-A517-9543583E4953", new com.obrivia.IDVariant("Impossibile caricare il manager da XML" + '\n' + "  TrcManagerXML = ")), new com.obrivia.IDVariant(Root.SaveToString(new com.obrivia.IDVariant(0).intValue()))), new com.obrivia.IDVariant("" + '\n' + "  XML = ")), resXML));
                                    }
                                }
                                // Set again after loading the root, so this document keeps the ID
                                // of the polled application whatever the XML holds.
                                this.setIDAPPLICATIO(App.getID());
                                // Carico le session
                                while (Root.HasNextNode()) {
                                    com.obrivia.XMLNode SessionXML = null;
                                    SessionXML = Root.GetNextNode();
                                    // Analizzo il tag del nodo
                                    if ((new com.obrivia.IDVariant(SessionXML.Name())).equals(new com.obrivia.IDVariant("SESSION"))) {
                                        // Carico i dati della sessione
                                        TrcSession TSession = null;
                                        TSession = new TrcSession(MainFrm, IMDB);
                                        if (TSession.LoadFromXML(new com.obrivia.IDVariant(SessionXML.SaveToString(new com.obrivia.IDVariant(0).intValue())).stringValue(), new com.obrivia.IDVariant(0).booleanValue())) {
                                            TraceSessions.Add(TSession);
                                            // Inside a session, a DTT node is kept whole as the
                                            // session's DTT tag and written to a file later. ERROR
                                            // nodes become TrcError entries, and any other node
                                            // ends the update.
                                            while (SessionXML.HasNextNode()) {
                                                com.obrivia.XMLNode SessionNode = null;
                                                SessionNode = SessionXML.GetNextNode();
                                                if ((new com.obrivia.IDVariant(SessionNode.Name())).equals(new com.obrivia.IDVariant("DTT"))) {
                                                    TSession.SetTag(new com.obrivia.IDVariant("DTT"), new com.obrivia.IDVariant(SessionNode.SaveToString(new com.obrivia.IDVariant(0).intValue())));
                                                }
                                                else {
                                                    if ((new com.obrivia.IDVariant(SessionNode.Name())).equals(new com.obrivia.IDVariant("ERROR"))) {
                                                        TrcError TError = null;
                                                        TError = new TrcError(MainFrm, IMDB);
                                                        if (TError.LoadFromXML(new com.obrivia.IDVariant(SessionNode.SaveToString(new com.obrivia.IDVariant(0).intValue())).stringValue(), new com.obrivia.IDVariant(0).booleanValue())) {
                                                            // These errors belong to the reply's session. They
                                                            // are counted and mailed below before the sessions
                                                            // are merged into TMTmp.
                                                            TSession.TRACEERRORS.Add(TError);
                                                        }
                                                        else {
                                                            if ((new com.obrivia.IDVariant(MainFrm.SessionName)).compareTo(new com.obrivia.IDVariant(""),true) != 0)  {
                                                                MainFrm.LOGMANAGER.AddToLog(com.obrivia.IDL.Add(com.obrivia.IDL.Add(com.obrivia.IDL.Add(MainFrm.RTCObj.GetConst("618CD096-11E5-4D80-B708-835E7E16CF80", new com.obrivia.IDVariant("Impossibile leggere il nodo ERROR" + '\n' + "  ErrorXML = ")), new com.obrivia.IDVariant(SessionNode.SaveToString(new com.obrivia.IDVariant(0).intValue()))), new com.obrivia.IDVariant("" + '\n' + "  XML = ")), resXML));
                                                                throw new Exception(new com.obrivia.IDVariant(1).stringValue() + " - ");
                                                            }
                                                            else {
                                                                throw new Exception(new com.obrivia.IDVariant(1).stringValue() + " - " + com.obrivia.IDL.Add(com.obrivia.IDL.Add(com.obrivia.IDL.Add(MainFrm.RTCObj.GetConst("618CD096-11E5-4D80-B708-835E7E16CF80", new com.obrivia.IDVariant("Impossibile leggere il nodo ERROR" + '\n' + "  ErrorXML = ")), new com.obrivia.IDVariant(SessionNode.SaveToString(new com.obrivia.IDVariant(0).intValue()))), new com.obrivia.IDVariant("" + '\n' + "  XML = ")), resXML));
                                                            }
                                                        }
                                                    }
                                                    else {
                                                        if ((new com.obrivia.IDVariant(MainFrm.SessionName)).compareTo(new com.obrivia.IDVariant(""),true) != 0)  {
                                                            MainFrm.LOGMANAGER.AddToLog(com.obrivia.IDL.Add(com.obrivia.IDL.Add(com.obrivia.IDL.Add(MainFrm.RTCObj.GetConst("D2E58A9B-4B9C-4402-B592-1052A84FD6A0", new com.obrivia.IDVariant("Nodo XML non previsto nella risposta" + '\n' + "  NodeName = ")), new com.obrivia.IDVariant(SessionNode.Name())), new com.obrivia.IDVariant("" + '\n' + "  XML = ")), resXML));
                                                            throw new Exception(new com.obrivia.IDVariant(1).stringValue() + " - ");
                                                        }
                                                        else {
                                                            throw new Exception(new com.obrivia.IDVariant(1).stringValue() + " - " + com.obrivia.IDL.Add(com.obrivia.IDL.Add(com.obrivia.IDL.Add(MainFrm.RTCObj.GetConst("D2E58A9B-4B9C-4402-B592-1052A84FD6A0", new com.obrivia.IDVariant("Nodo XML non previsto nella risposta" + '\n' + "  NodeName = ")), new com.obrivia.IDVariant(SessionNode.Name())), new com.obrivia.IDVariant("" + '\n' + "  XML = ")), resXML));
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                        else {
                                            if ((new com.obrivia.IDVariant(MainFrm.SessionName)).compareTo(new com.obrivia.IDVariant(""),true) != 0)  {
                                                MainFrm.LOGMANAGER.AddToLog(com.obrivia.IDL.Add(MainFrm.RTCObj.GetConst("FDC29744-59CD-409E-A606-3E2CFF41D053", new com.obrivia.IDVariant("Impossibile caricare la sessione da XML" + '\n' + "  XML = ")), resXML));
                                                throw new Exception(new com.obrivia.IDVariant(1).stringValue() + " - ");
                                            }
                                            else {
                                                throw new Exception(new com.obrivia.IDVariant(1).stringValue() + " - " + com.obrivia.IDL.Add(MainFrm.RTCObj.GetConst("FDC29744-59CD-409E-A606-3E2CFF41D053", new com.obrivia.IDVariant("Impossibile caricare la sessione da XML" + '\n' + "  XML = ")), resXML));
                                            }
                                        }
                                    }
                                    else if ((new com.obrivia.IDVariant(SessionXML.Name())).equals(new com.obrivia.IDVariant("EVENT"))) {
                                        // Carico i dati dell'evento singolo
                                        TrcEvent TEvent = null;
                                        TEvent = new TrcEvent(MainFrm, IMDB);
                                        // A single event outside any session. It goes into
                                        // TraceEvents for mailing and merging.
                                        if (TEvent.LoadFromXML(new com.obrivia.IDVariant(SessionXML.SaveToString(new com.obrivia.IDVariant(0).intValue())).stringValue(), new com.obrivia.IDVariant(0).booleanValue())) {
                                            TraceEvents.Add(TEvent);
                                        }
                                        else {
                                            if ((new com.obrivia.IDVariant(MainFrm.SessionName)).compareTo(new com.obrivia.IDVariant(""),true) != 0)  {
                                                MainFrm.LOGMANAGER.AddToLog(com.obrivia.IDL.Add(com.obrivia.IDL.Add(com.obrivia.IDL.Add(MainFrm.RTCObj.GetConst("B2B7CE38-35AD-4369-9E7E-994881A890E8", new com.obrivia.IDVariant("Impossibile caricare l'evento da XML" + '\n' + "  EventXML = ")), new com.obrivia.IDVariant(SessionXML.SaveToString(new com.obrivia.IDVariant(0).intValue()))), new com.obrivia.IDVariant("" + '\n' + "  XML = ")), resXML));
                                                throw new Exception(new com.obrivia.IDVariant(1).stringValue() + " - ");
                                            }
                                            else {
                                                throw new Exception(new com.obrivia.IDVariant(1).stringValue() + " - " + com.obrivia.IDL.Add(com.obrivia.IDL.Add(com.obrivia.IDL.Add(MainFrm.RTCObj.GetConst("B2B7CE38-35AD-4369-9E7E-994881A890E8", new com.obrivia.IDVariant("Impossibile caricare l'evento da XML" + '\n' + "  EventXML = ")), new com.obrivia.IDVariant(SessionXML.SaveToString(new com.obrivia.IDVariant(0).intValue()))), new com.obrivia.IDVariant("" + '\n' + "  XML = ")), resXML));
                                            }
                                        }
                                    }
                                    else {
                                        if ((new com.obrivia.IDVariant(MainFrm.SessionName)).compareTo(new com.obrivia.IDVariant(""),true) != 0)  {
                                            MainFrm.LOGMANAGER.AddToLog(com.obrivia.IDL.Add(com.obrivia.IDL.Add(com.obrivia.IDL.Add(MainFrm.RTCObj.GetConst("D2E58A9B-4B9C-4402-B592-1052A84FD6A0", new com.obrivia.IDVariant("Nodo XML non previsto nella risposta" + '\n' + "  NodeName = ")), new com.obrivia.IDVariant(SessionXML.Name())), new com.obrivia.IDVariant("" + '\n' + "  XML = ")), resXML));
                                            throw new Exception(new com.obrivia.IDVariant(1).stringValue() + " - ");
                                        }
                                        else {
                                            throw new Exception(new com.obrivia.IDVariant(1).stringValue() + " - " + com.obrivia.IDL.Add(com.obrivia.IDL.Add(com.obrivia.IDL.Add(MainFrm.RTCObj.GetConst("D2E58A9B-4B9C-4402-B592-1052A84FD6A0", new com.obrivia.IDVariant("Nodo XML non previsto nella risposta" + '\n' + "  NodeName = ")), new com.obrivia.IDVariant(SessionXML.Name())), new com.obrivia.IDVariant("" + '\n' + "  XML = ")), resXML));
                                        }
                                    }
                                }
                            }
                            else {
                                // Non ho trovato l'elemento root
                                if ((new com.obrivia.IDVariant(MainFrm.SessionName)).compareTo(new com.obrivia.IDVariant(""),true) != 0)  {
                                    MainFrm.LOGMANAGER.AddToLog(com.obrivia.IDL.Add(MainFrm.RTCObj.GetConst("10D5A476-B3C7-4438-8457-4389325CC8FE", new com.obrivia.IDVariant("Nodo ROOT non trovato nell'XML" + '\n' + "  XML = ")), resXML));
                                    throw new Exception(new com.obrivia.IDVariant(1).stringValue() + " - ");
                                }
                                else {
                                    throw new Exception(new com.obrivia.IDVariant(1).stringValue() + " - " + com.obrivia.IDL.Add(MainFrm.RTCObj.GetConst("10D5A476-B3C7-4438-8457-4389325CC8FE", new com.obrivia.IDVariant("Nodo ROOT non trovato nell'XML" + '\n' + "  XML = ")), resXML));
                                }
                            }
                        }
                        else {
                            if ((new com.obrivia.IDVariant(MainFrm.SessionName)).compareTo(new com.obrivia.IDVariant(""),true) != 0)  {
                                MainFrm.LOGMANAGER.AddToLog(com.obrivia.IDL.Add(MainFrm.RTCObj.GetConst("6EAC73EC-0D30-4489-A086-0949F4706CFE", new com.obrivia.IDVariant("Impossibile leggere la risposta del server" + '\n' + "  XML = ")), resXML));
                                throw new Exception(new com.obrivia.IDVariant(1).stringValue() + " - ");
                            }
                            else {
                                throw new Exception(new com.obrivia.IDVariant(1).stringValue() + " - " + com.obrivia.IDL.Add(MainFrm.RTCObj.GetConst("6EAC73EC-0D30-4489-A086-0949F4706CFE", new com.obrivia.IDVariant("Impossibile leggere la risposta del server" + '\n' + "  XML = ")), resXML));
                            }
                        }
                    }
                    // Leggo gli eventi e li gestisco
                    System.Collections.IEnumerator EventsEnum = this.TraceEvents.GetLoopCollection().GetEnumerator();
                    // Walks this reply's events, including an APPDOWN event raised above. A mail
                    // that fails is logged in session mode and otherwise dropped, so the update
                    // goes on either way.
                    while (EventsEnum.MoveNext()) {
                        TrcEvent TEvent = (TrcEvent)(EventsEnum.Current);
                        if ((TEvent.getSendMail()).booleanValue()) {
                            try 
                            {
                                this.SendEventEmail(TEvent);
                            }
                            catch(Exception ex) {
                                if ((new com.obrivia.IDVariant(MainFrm.SessionName)).compareTo(new com.obrivia.IDVariant(""),true) != 0)  {
                                    MainFrm.LOGMANAGER.AddToLog(com.obrivia.IDL.FormatMessage(MainFrm.RTCObj.GetConst("AB663AC8-E1D9-42E5-81AB-E3FC348B6E8B", new com.obrivia.IDVariant("Impossibile inviare la e-mail relativa all'evento |1" + '\n' + "  Testo errore = |2")), com.obrivia.IDL.Add(com.obrivia.IDL.Add(TEvent.getName(), new com.obrivia.IDVariant("-")), TEvent.getDescription()), new com.obrivia.IDVariant(ex.Message)));
                                }
                            }
                        }
                    }
                    // Controllo se ho degli errori sessione e li comunico
                    com.obrivia.IDVariant CountIDErrors = new com.obrivia.IDVariant(0, 1);
                    // Totals the errors over this reply's sessions only, before they are merged. A
                    // single mail covers them all, because SendAppErrorsEmail walks the same
                    // collection.
                    System.Collections.IEnumerator SessionsEnum = this.TraceSessions.GetLoopCollection().GetEnumerator();
                    while (SessionsEnum.MoveNext()) {
                        TrcSession TSession = (TrcSession)(SessionsEnum.Current);
                        CountIDErrors = com.obrivia.IDL.Add(CountIDErrors, new com.obrivia.IDVariant(TSession.TRACEERRORS.Count()));
                    }
                    if ((CountIDErrors).compareTo(new com.obrivia.IDVariant(0), true) > 0) {
                        try 
                        {
                            // Ho alcuni errori applicazione (Errori per sessione)
                            this.SendAppErrorsEmail(App);
                        }
                        catch(Exception ex) {
                            // Like the event mails, a failure here is logged and never stops the
                            // update.
                            if ((new com.obrivia.IDVariant(MainFrm.SessionName)).compareTo(new com.obrivia.IDVariant(""),true) != 0)  {
                                MainFrm.LOGMANAGER.AddToLog(com.obrivia.IDL.Add(MainFrm.RTCObj.GetConst("AEDDCB21-83A7-4FFC-9CBB-54C743BF4F67", new com.obrivia.IDVariant("Impossibile inviare la e-mail relativa ad errori dell'applicazione" + '\n' + "  Testo errore = ")), new com.obrivia.IDVariant(ex.Message)));
                            }
                        }
                    }
                    // Carico i dati salienti dell'ultima richiesta
                    if ((this.getAvailDisk()).compareTo(new com.obrivia.IDVariant(0), true) > 0) {
                        // Only positive values replace the stored ones, so a reply without disk or
                        // memory figures keeps the last known values in trace.xml.
                        TMTmp.setAvailDisk(new com.obrivia.IDVariant(this.getAvailDisk()));
                    }
                    if ((this.getAllocMem()).compareTo(new com.obrivia.IDVariant(0), true) > 0) {
                        TMTmp.setAllocMem(new com.obrivia.IDVariant(this.getAllocMem()));
                    }
                    // Carico i nuovi eventi su quello salvato
                    System.Collections.IEnumerator NEEnum = this.TraceEvents.GetLoopCollection().GetEnumerator();
                    while (NEEnum.MoveNext()) {
                        TrcEvent NE = (TrcEvent)(NEEnum.Current);
                        // An APPRESTART event in the reply sets every stored session to the status
                        // constant that the expiry check below also tests. Those sessions can then
                        // be removed once their last UI time is old enough.
                        if ((NE.getName()).equals(new com.obrivia.IDVariant("APPRESTART"), true)) {
                            // Se ho un evento su un riavvio applicazione chiudo eventuali sessioni aperte
                            System.Collections.IEnumerator TSEnum = TMTmp.TraceSessions.GetLoopCollection().GetEnumerator();
                            while (TSEnum.MoveNext()) {
                                TrcSession TSession = (TrcSession)(TSEnum.Current);
                                TSession.setStatus(MainFrm.RTCObj.GetConst("34779EF1-1887-4CD1-A94E-E3A3C2083DC6", new com.obrivia.IDVariant(2)));
                            }
                            // One pass already sets all stored sessions, so later APPRESTART
                            // events are skipped.
                            break;
                        }
                    }
                    // The reply's events, including any APPDOWN event, are appended to the stored
                    // events.
                    TMTmp.TraceEvents.AddAll(TraceEvents, new com.obrivia.IDVariant( -1).booleanValue());
                    // Carico le information delle sessioni
                    System.Collections.IEnumerator strEnum = this.TraceSessions.GetLoopCollection().GetEnumerator();
                    // Sessions are matched to stored ones by ID. A matching stored session is
                    // updated in place, and a new one is added to TMTmp.
                    while (strEnum.MoveNext()) {
                        TrcSession TSession = (TrcSession)(strEnum.Current);
                        TrcSession TSessionTmp = null;
                        // Verifico se arrivo da una precedente sessione
                        System.Collections.IEnumerator SSEnum = TMTmp.TraceSessions.GetLoopCollection().GetEnumerator();
                        while (SSEnum.MoveNext()) {
                            TrcSession SS = (TrcSession)(SSEnum.Current);
                            if ((SS.getID()).equals(TSession.getID(), true)) {
                                TSessionTmp=SS;
                                break;
                            }
                        }
                        // Gestisco il filename DTT
                        if (TSessionTmp!=null) {
                            // The stored session's DTT file name is carried over, so repeated
                            // replies for the same session write to the same file.
                            TSession.setDTTFILENAME(TSessionTmp.getDTTFILENAME());
                        }
                        com.obrivia.IDVariant DTTStr = null;
                        DTTStr = TSession.GetTag(new com.obrivia.IDVariant("DTT"));
                        if ((DTTStr).compareTo(new com.obrivia.IDVariant(""), true) != 0) {
                            // The first DTT for a session gets a random name: "/DTT" plus the
                            // integer of a random number times 1000000, plus ".xml". For example,
                            // a product of 123456 gives "/DTT123456.xml".
                            if ((TSession.getDTTFILENAME()).equals(new com.obrivia.IDVariant(""), true)) {
                                // Prima volta che arrivo nel DTT. Creo il nome del filename
                                TSession.setDTTFILENAME(com.obrivia.IDL.Add(com.obrivia.IDL.Add(new com.obrivia.IDVariant("/DTT"), com.obrivia.IDL.ToString(com.obrivia.IDL.ToInteger(com.obrivia.IDL.Mul(com.obrivia.IDL.Rnd(), new com.obrivia.IDVariant(1000000))))), new com.obrivia.IDVariant(".xml")));
                            }
                            //lo salvo
                            DTTStr = com.obrivia.IDL.SubStr(DTTStr, com.obrivia.IDL.Add(com.obrivia.IDL.Find(DTTStr, new com.obrivia.IDVariant(">")), new com.obrivia.IDVariant(1)));
                            // Cuts everything up to the first ">" and the last six characters,
                            // which is the length of "</DTT>". What remains is the inner content
                            // of the DTT node.
                            DTTStr = com.obrivia.IDL.Left(DTTStr, com.obrivia.IDL.Sub(com.obrivia.IDL.Length(DTTStr), new com.obrivia.IDVariant(6)));
                            com.obrivia.IDVariant DIRCONTROLLO = null;
                            // The folder is RealPath plus "/DBXML/Trace/", the GUID made from the
                            // application's INDEID, and "-" plus INSTTYPE when INSTTYPE is not
                            // empty. Load, Save and the expiry cleanup build the same path.
                            DIRCONTROLLO = com.obrivia.IDL.Add(com.obrivia.IDL.Add(com.obrivia.IDL.Add(new com.obrivia.IDVariant(MainFrm.RealPath), new com.obrivia.IDVariant("/DBXML/Trace/")), new com.obrivia.IDVariant(com.obrivia.GUID.DocID2GUID(App.getINDEID().stringValue()))), ( (App.getINSTTYPE()).equals(new com.obrivia.IDVariant(""), true) ? new com.obrivia.IDVariant("") : com.obrivia.IDL.Add(new com.obrivia.IDVariant("-"), App.getINSTTYPE()) ));
                            com.obrivia.IDVariant iFDTTFile = null;
                            iFDTTFile = MainFrm.VBFile.FreeFile();
                            // The file goes in the same per-application folder as trace.xml,
                            // created here when no trace file was saved yet.
                            if (!com.obrivia.VBFiles.DirectoryExists(DIRCONTROLLO)) {
                                com.obrivia.VBFiles.MkDir(DIRCONTROLLO);
                            }
                            // The file name already begins with "/", so it is appended to the
                            // folder path with no separator.
                            MainFrm.VBFile.OpenForOutput(com.obrivia.IDL.Add(DIRCONTROLLO, TSession.getDTTFILENAME()), iFDTTFile, true);
                            MainFrm.VBFile.WriteLine(iFDTTFile, DTTStr);
                            MainFrm.VBFile.Close(iFDTTFile);
                        }
                        // Carico sessione
                        if (TSessionTmp!=null) {
                            // The stored and the new errors are gathered first because CopyFrom
                            // overwrites the stored session with the reply's data. The gathered
                            // list is then appended to the stored session's errors.
                            com.obrivia.doc.IDCollection TESavePrec = null;
                            TESavePrec = new com.obrivia.doc.IDCollection();
                            TESavePrec.AddAll(TSessionTmp.TRACEERRORS, new com.obrivia.IDVariant( -1).booleanValue());
                            TESavePrec.AddAll(TSession.TRACEERRORS, new com.obrivia.IDVariant( -1).booleanValue());
                            TSessionTmp.CopyFrom(TSession);
                            TSessionTmp.TRACEERRORS.AddAll(TESavePrec, new com.obrivia.IDVariant( -1).booleanValue());
                        }
                        else {
                            // A session not seen before is added to TMTmp.TraceSessions. From here
                            // on it belongs to the saved state.
                            TMTmp.TraceSessions.Add(TSession);
                        }
                    }
                    // Verifico eventuali sessioni scadute
                    System.Collections.IEnumerator PULTEnum = TMTmp.TraceSessions.GetLoopCollection().GetEnumerator();
                    // A stored session expires when it has the status constant and the float value
                    // of Now minus its LastUITime is greater than 30. Such sessions are marked
                    // Deleted, and their DTT file is removed from the application's folder.
                    while (PULTEnum.MoveNext()) {
                        TrcSession PULT = (TrcSession)(PULTEnum.Current);
                        if ((PULT.getStatus()).equals(MainFrm.RTCObj.GetConst("34779EF1-1887-4CD1-A94E-E3A3C2083DC6", new com.obrivia.IDVariant(2)), true) && (com.obrivia.IDL.ToFloat(com.obrivia.IDL.Sub(com.obrivia.IDL.Now(), PULT.getLastUITime()))).compareTo(new com.obrivia.IDVariant(30), true) > 0) {
                            // Marking only sets a flag, so the enumeration carries on.
                            // PurgeDeleted removes the marked sessions after the loop.
                            PULT.Deleted = new com.obrivia.IDVariant( -1).booleanValue();
                            // Cancello il DTT
                            if ((PULT.getDTTFILENAME()).compareTo(new com.obrivia.IDVariant(""), true) != 0) {
                                com.obrivia.VBFiles.Kill(com.obrivia.IDL.Add(com.obrivia.IDL.Add(com.obrivia.IDL.Add(com.obrivia.IDL.Add(new com.obrivia.IDVariant(MainFrm.RealPath), new com.obrivia.IDVariant("/DBXML/Trace/")), new com.obrivia.IDVariant(com.obrivia.GUID.DocID2GUID(App.getINDEID().stringValue()))), ( (App.getINSTTYPE()).equals(new com.obrivia.IDVariant(""), true) ? new com.obrivia.IDVariant("") : com.obrivia.IDL.Add(new com.obrivia.IDVariant("-"), App.getINSTTYPE()) )), PULT.getDTTFILENAME()));
                            }
                        }
                    }
                    // Li cancello
                    TMTmp.TraceSessions.PurgeDeleted();
                    // Aggiorno il valore della data di lettura
                    TMTmp.setLASTUPDATIME(com.obrivia.IDL.Now());
                    // Salvo il file
                    if (!TMTmp.Save()) {
                        // Mails have already been sent by this point, so a failed save loses the
                        // merged sessions and events of this cycle, but the mails stay sent.
                        if ((new com.obrivia.IDVariant(MainFrm.SessionName)).compareTo(new com.obrivia.IDVariant(""),true) != 0)  {
                            MainFrm.LOGMANAGER.AddToLog(MainFrm.RTCObj.GetConst("DA61CADD-8166-4865-8879-9F6FD05DA735", new com.obrivia.IDVariant("Impossibile salvare il file trace.xml")));
                            throw new Exception(new com.obrivia.IDVariant(1).stringValue() + " - ");
                        }
                        else {
                            throw new Exception(new com.obrivia.IDVariant(1).stringValue() + " - " + MainFrm.RTCObj.GetConst("DA61CADD-8166-4865-8879-9F6FD05DA735", new com.obrivia.IDVariant("Impossibile salvare il file trace.xml")));
                        }
                    }
                }
                else {
                    // Reached when trace.xml exists but Load reports failure. The reply is not
                    // requested, and nothing is merged or saved.
                    if ((new com.obrivia.IDVariant(MainFrm.SessionName)).compareTo(new com.obrivia.IDVariant(""),true) != 0)  {
                        MainFrm.LOGMANAGER.AddToLog(MainFrm.RTCObj.GetConst("10B1E0C3-CC7F-4BE9-8849-95A981CF1D7D", new com.obrivia.IDVariant("Impossibile caricare il file trace.xml")));
                        throw new Exception(new com.obrivia.IDVariant(1).stringValue() + " - ");
                    }
                    else {
                        throw new Exception(new com.obrivia.IDVariant(1).stringValue() + " - " + MainFrm.RTCObj.GetConst("10B1E0C3-CC7F-4BE9-8849-95A981CF1D7D", new com.obrivia.IDVariant("Impossibile caricare il file trace.xml")));
                    }
                }
            }
            catch(Exception axerr) {
                // All failures inside the update end here. The message is shown as an alert or
                // logged, and the method still returns 0 below.
                com.obrivia.IDVariant Errore = null;
                Errore = new com.obrivia.IDVariant(axerr.Message);
                // Controllo se ho già trappato l'errore
                if (com.obrivia.IDL.Left(Errore, new com.obrivia.IDVariant(4)).equals(new com.obrivia.IDVariant("1 - "), true)) {
                    // Removes the "1 - " prefix added by the throws above. "1 - Impossibile..."
                    // becomes "Impossibile...", and a bare "1 - " becomes empty, because its text
                    // was already logged.
                    Errore = com.obrivia.IDL.SubStr(Errore, new com.obrivia.IDVariant(4));
                }
                if ((new com.obrivia.IDVariant(MainFrm.SessionName)).compareTo(new com.obrivia.IDVariant(""),true) != 0)  {
                    MainFrm.LOGMANAGER.AddToLog(com.obrivia.IDL.Add(MainFrm.RTCObj.GetConst("59D4BB8E-E6F5-4374-B9D5-35EE81CA74E4", new com.obrivia.IDVariant("Errore durante l'aggiornamento dei dati." + '\n' + "" + '\n' + "Testo errore: ")), Errore));
                }
                else {
                    // Outside a session, the error text goes to the form's AlertMessage instead of
                    // the log.
                    MainFrm.AlertMessage = com.obrivia.IDL.Add(MainFrm.RTCObj.GetConst("59D4BB8E-E6F5-4374-B9D5-35EE81CA74E4", new com.obrivia.IDVariant("Errore durante l'aggiornamento dei dati." + '\n' + "" + '\n' + "Testo errore: ")), Errore);
                }
                // The full original message, prefix included, is also added to the DTT object.
                MainFrm.DTTObj.Add(new com.obrivia.IDVariant(axerr.Message).stringValue(), new com.obrivia.IDVariant(999).intValue(), new com.obrivia.IDVariant(2).intValue());
            }
            return 0;
        }
        catch(Exception e) {
            // Reached only when something outside the inner try throws, for example the log
            // initialization.
            MainFrm.ErrObj.ProcError("TrcManager", "Update", e);
            return -1;
        }
    }
    /// <summary>
    /// Sends one mail that lists every error in this document's TraceSessions. Update calls it
    /// before the merge, so only the errors from the latest reply are sent. Any failure is rethrown
    /// with a "SendAppErrorsEmail - " prefix, and the original exception is kept as the inner
    /// exception.
    /// </summary>
    public virtual int SendAppErrorsEmail( Application App ) {
        // '------------------------------------------------------------------------------
        // ' Invia eventuali errori sessione
        // '------------------------------------------------------------------------------

        try 
        {
            // Geneero la mail
            com.obrivia.IDMailer TMailer = null;
            TMailer = this.MainFrm.InitMailer();
            // Carico la lista delle mail
            com.obrivia.StringTokenizer stEmail = null;
            stEmail = new com.obrivia.StringTokenizer();
            // TRACEEMAIL is split on commas, and each token is added as a recipient.
            stEmail.setString(App.getTRACEEMAIL(), new com.obrivia.IDVariant(","));
            while (stEmail.hasNext()) {
                TMailer.AddToAddress(stEmail.next().stringValue());
            }
            // With the default text, an application named "Shop" with INSTTYPE "TEST" gives the
            // subject "Errori applicazione Shop-TEST". An empty INSTTYPE gives "Errori
            // applicazione Shop".
            TMailer.Subject = com.obrivia.IDL.FormatMessage(MainFrm.RTCObj.GetConst("41A9EC37-3358-490A-8271-36C52935654F", new com.obrivia.IDVariant("Errori applicazione |1")), com.obrivia.IDL.Add(App.getNAME(), ( (App.getINSTTYPE()).compareTo(new com.obrivia.IDVariant(""), true) != 0 ) ? com.obrivia.IDL.Add(new com.obrivia.IDVariant("-"), App.getINSTTYPE()) : new com.obrivia.IDVariant("") )).stringValue();
            // Intestazione
            TMailer.Body = com.obrivia.IDL.FormatMessage(MainFrm.RTCObj.GetConst("06457EC2-2026-49B7-B73B-B2800B439CB6", new com.obrivia.IDVariant("Elenco errori dell'applicazione |1:\n")), com.obrivia.IDL.Add(App.getNAME(), ( (App.getINSTTYPE()).compareTo(new com.obrivia.IDVariant(""), true) != 0 ) ? com.obrivia.IDL.Add(new com.obrivia.IDVariant("-"), App.getINSTTYPE()) : new com.obrivia.IDVariant("") )).stringValue();
            // Scorro le sessioni alla ricerca di eventuali errori
            System.Collections.IEnumerator enm2 = this.TraceSessions.GetLoopCollection().GetEnumerator();
            while (enm2.MoveNext()) {
                TrcSession ses = (TrcSession)(enm2.Current);
                if ((new com.obrivia.IDVariant(ses.TRACEERRORS.Count())).compareTo(new com.obrivia.IDVariant(0), true) > 0) {
                    // Only sessions with at least one error appear in the body. Each one gets a
                    // line with its user name and start time, followed by one line per error.
                    TMailer.Body = com.obrivia.IDL.Add(new com.obrivia.IDVariant(TMailer.Body), com.obrivia.IDL.FormatMessage(MainFrm.RTCObj.GetConst("CEF2B3F1-F828-4234-B515-E5C37FFC54E0", new com.obrivia.IDVariant("\n  Errori sessione - Nome utente: |1, Start Time: |2" + '\n')), ses.getUserName(), ses.getStartTime())).stringValue();
                    System.Collections.IEnumerator enm3 = ses.TRACEERRORS.GetLoopCollection().GetEnumerator();
                    while (enm3.MoveNext()) {
                        // Each error adds a line made of its date and message, for example "  -
                        // date - message".
                        TrcError err = (TrcError)(enm3.Current);
                        // Aggiungo l'errore
                        TMailer.Body = com.obrivia.IDL.Add(new com.obrivia.IDVariant(TMailer.Body), com.obrivia.IDL.FormatMessage(new com.obrivia.IDVariant("  - |1 - |2" + '\n'), err.getDate(), err.getMessage())).stringValue();
                    }
                }
            }
            // Sent even if no session has errors. Update calls this only when the count is above
            // zero.
            TMailer.SendMail();
            return 0;
        }
        catch(Exception e) {
            throw new Exception("SendAppErrorsEmail - " + e.Message, e);
        }
    }

    /// <summary>
    /// Mails a single event to the addresses in TRACEEMAIL of the application whose ID this
    /// document holds, so IDAPPLICATIO must be set. Errors are rethrown with a "SendEventEmail - "
    /// prefix.
    /// </summary>
    public virtual int SendEventEmail( TrcEvent Event ) {
        // '------------------------------------------------------------------------------
        // ' Invia un evento per gli utenti associati
        // '------------------------------------------------------------------------------

        try 
        {
            Application App = null;
            // Carico i dati dell'applicazione
            App = new Application(MainFrm, IMDB);
            App.setID(new com.obrivia.IDVariant(this.getIDAPPLICATIO()));
            // A probe Application carrying only the ID is used to find the loaded application in
            // ROOTSYSTEM.APPLICATIONS. FindDoc gives its position and GetDirect returns that
            // instance.
            App = ((Application)(MainFrm.ROOTSYSTEM.APPLICATIONS.GetDirect(new com.obrivia.IDVariant(MainFrm.ROOTSYSTEM.APPLICATIONS.FindDoc(App)).intValue())));
            // Geneero la mail
            com.obrivia.IDMailer TMailer = null;
            TMailer = this.MainFrm.InitMailer();
            // Carico la lista delle mail
            com.obrivia.StringTokenizer stEmail = null;
            stEmail = new com.obrivia.StringTokenizer();
            stEmail.setString(App.getTRACEEMAIL(), new com.obrivia.IDVariant(","));
            while (stEmail.hasNext()) {
                TMailer.AddToAddress(stEmail.next().stringValue());
            }
            TMailer.Subject = com.obrivia.IDL.FormatMessage(MainFrm.RTCObj.GetConst("22DE1249-DDE4-4352-B4C3-6D59C481526D", new com.obrivia.IDVariant("Evento applicazione |1")), com.obrivia.IDL.Add(App.getNAME(), ( (App.getINSTTYPE()).compareTo(new com.obrivia.IDVariant(""), true) != 0 ) ? com.obrivia.IDL.Add(new com.obrivia.IDVariant("-"), App.getINSTTYPE()) : new com.obrivia.IDVariant("") )).stringValue();
            // The body holds the application label, then the event's date, name and description on
            // the following line.
            TMailer.Body = com.obrivia.IDL.FormatMessage(MainFrm.RTCObj.GetConst("DE2D3D80-6933-4F64-B476-31013F9EF810", new com.obrivia.IDVariant("Evento applicazione |1:" + '\n' + "  |2: |3 - |4")), com.obrivia.IDL.Add(App.getNAME(), ( (App.getINSTTYPE()).compareTo(new com.obrivia.IDVariant(""), true) != 0 ) ? com.obrivia.IDL.Add(new com.obrivia.IDVariant("-"), App.getINSTTYPE()) : new com.obrivia.IDVariant("") ), Event.getDate(), Event.getName(), Event.getDescription()).stringValue();
            TMailer.SendMail();
            return 0;
        }
        catch(Exception e) {
            throw new Exception("SendEventEmail - " + e.Message, e);
        }
    }

    /// <summary>
    /// Fills this document from the application's trace.xml. Returns true when the file is missing,
    /// which leaves the document as it was, and false when loading fails or throws. The exception
    /// is reported through ErrObj.
    /// </summary>
    public virtual bool Load() {
        // '------------------------------------------------------------------------------
        // ' Carica il file Trace.xml
        // '------------------------------------------------------------------------------

        try 
        {
            Application App = null;
            // Carico i dati dell'applicazione
            App = new Application(MainFrm, IMDB);
            App.setID(new com.obrivia.IDVariant(this.getIDAPPLICATIO()));
            // The application is looked up by IDAPPLICATIO, so the ID must be set before calling.
            // Update sets it on TMTmp first.
            App = ((Application)(MainFrm.ROOTSYSTEM.APPLICATIONS.GetDirect(new com.obrivia.IDVariant(MainFrm.ROOTSYSTEM.APPLICATIONS.FindDoc(App)).intValue())));
            com.obrivia.IDVariant DIRCONTROLLO = null;
            DIRCONTROLLO = com.obrivia.IDL.Add(com.obrivia.IDL.Add(com.obrivia.IDL.Add(new com.obrivia.IDVariant(MainFrm.RealPath), new com.obrivia.IDVariant("/DBXML/Trace/")), new com.obrivia.IDVariant(com.obrivia.GUID.DocID2GUID(App.getINDEID().stringValue()))), ( (App.getINSTTYPE()).equals(new com.obrivia.IDVariant(""), true) ? new com.obrivia.IDVariant("") : com.obrivia.IDL.Add(new com.obrivia.IDVariant("-"), App.getINSTTYPE()) ));
            // Se non esiste il file non c'e' nulla da caricare
            if (!com.obrivia.VBFiles.FileExists(com.obrivia.IDL.Add(DIRCONTROLLO, new com.obrivia.IDVariant("/trace.xml")))) {
                // The first poll of an application has no file yet and counts as a successful,
                // empty load.
                return true;
            }
            com.obrivia.IDVariant Result = null;
            // Loads from the file path. The result is kept so the ID can be restored before it is
            // returned.
            Result = new com.obrivia.IDVariant(this.LoadFromXML(com.obrivia.IDL.Add(DIRCONTROLLO, new com.obrivia.IDVariant("/trace.xml")).stringValue(), new com.obrivia.IDVariant( -1).booleanValue()));
            // Restores the ID of the looked-up application after the file's content has been
            // loaded into this document.
            this.setIDAPPLICATIO(App.getID());
            return Result.booleanValue();
        }
        catch(Exception e) {
            MainFrm.ErrObj.ProcError("TrcManager", "Load", e);
            return false;
        }
    }
    /// <summary>
    /// Writes this document to trace.xml in the application's trace folder and creates the folder
    /// when needed. Returns false when SaveToXML yields an empty string or when anything throws,
    /// and in the second case the exception goes to ErrObj.
    /// </summary>
    public virtual bool Save() {
        // '------------------------------------------------------------------------------
        // ' Salva il file Trace.xml
        // '------------------------------------------------------------------------------

        try 
        {
            Application App = null;
            // Carico i dati dell'applicazione
            App = new Application(MainFrm, IMDB);
            App.setID(new com.obrivia.IDVariant(this.getIDAPPLICATIO()));
            App = ((Application)(MainFrm.ROOTSYSTEM.APPLICATIONS.GetDirect(new com.obrivia.IDVariant(MainFrm.ROOTSYSTEM.APPLICATIONS.FindDoc(App)).intValue())));
            com.obrivia.IDVariant DIRCONTROLLO = null;
            DIRCONTROLLO = com.obrivia.IDL.Add(com.obrivia.IDL.Add(com.obrivia.IDL.Add(new com.obrivia.IDVariant(MainFrm.RealPath), new com.obrivia.IDVariant("/DBXML/Trace/")), new com.obrivia.IDVariant(com.obrivia.GUID.DocID2GUID(App.getINDEID().stringValue()))), ( (App.getINSTTYPE()).equals(new com.obrivia.IDVariant(""), true) ? new com.obrivia.IDVariant("") : com.obrivia.IDL.Add(new com.obrivia.IDVariant("-"), App.getINSTTYPE()) ));
            if (!com.obrivia.VBFiles.DirectoryExists(DIRCONTROLLO)) {
                com.obrivia.VBFiles.MkDir(DIRCONTROLLO);
            }
            // SetOriginal is called before SaveToXML, so the document's current values become its
            // original state before the file is written.
            this.SetOriginal();
            // Success is judged only by SaveToXML returning a non-empty string.
            return !((new com.obrivia.IDVariant(this.SaveToXML(new com.obrivia.IDVariant( -1).booleanValue(), com.obrivia.IDL.Add(DIRCONTROLLO, new com.obrivia.IDVariant("/trace.xml")).stringValue()))).compareTo(new com.obrivia.IDVariant(""), true) == 0);
        }
        catch(Exception e) {
            MainFrm.ErrObj.ProcError("TrcManager", "Save", e);
            return false;
        }
    }
}
