/*
 * Describes the layout of the application-details panel. PAN_APPLICATION_Init fills
 * PAN_APPLICATION with seven groups and forty fields through one straight run of setter calls,
 * with no branching and no data access. Each group or field is addressed by a dimension number (1
 * for groups, 2 for fields) plus an index. Each one then receives a GUID string, header text, an
 * optional tooltip, a visual style, an optional image and a flags value. Groups use literal
 * indexes 0 to 6, while fields use the class's PFL_APPLICATION_* constants, and each SetSize call
 * comes before the setters of its dimension.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Security.Principal;
using System.DirectoryServices;
using System.Diagnostics;
using System.Data.SqlClient;
using System.Data.SqlTypes;

public partial class DettagliApplicazione : MyWebForm
{
    /// <summary>
    /// Takes no arguments and reads nothing but literals and the PFL_APPLICATION_* constants, so
    /// every call issues the identical sequence of setter calls in the identical order.
    /// </summary>
    private void PAN_APPLICATION_Init()
    {
        // Dimension 0 gets zero entries and dimension 1 gets seven, which matches group indexes 0
        // through 6 below. An eighth group would need index 7 and therefore a larger size here.
        PAN_APPLICATION.SetSize(0, 0);
        PAN_APPLICATION.SetSize(1, 7);
        // Every group repeats the same calls in the same order: GUID, header, tooltip, style, two
        // SetRect, two SetHeaderSize, two SetHeaderPos, then SetFlags. The second argument is the
        // group index, so a wrong digit there silently reconfigures a different group instead of
        // failing.
        PAN_APPLICATION.SetRTCGuid(1, 0, "5CBC7121-3E53-49C6-ABB0-9B1A3436607A");
        PAN_APPLICATION.set_Header(1, 0, "Dati Applicazione");
        PAN_APPLICATION.set_ToolTip(1, 0, "");
        PAN_APPLICATION.set_VisualStyle(1, 0, 1);
        // Each group gets two SetRect calls, told apart by the third argument (0, then 1). In the
        // first call, groups 0, 1, 3, 4 and 6 pass -9999 as the fifth argument, whereas groups 2
        // and 5 pass zeros throughout.
        PAN_APPLICATION.SetRect(1, 0, 0, 0, -9999, 160, 0, 0, 0);
        // In the second SetRect the fifth argument forms a chain: each group's value equals the
        // previous group's fifth plus seventh argument plus a gap of 28 or 32. For example, 112 +
        // 228 + 32 = 372 for group 1. Changing one group's seventh argument without shifting the
        // later groups breaks that chain.
        PAN_APPLICATION.SetRect(1, 0, 1, 16, 112, 632, 228, 0, 0);
        // The first SetHeaderSize value differs per group and, across these seven, never decreases
        // as the header text gets longer: Job 19, Trace 31, Backup 40, Avanzate 51, Database 52,
        // Dati Applicazione 97, Dettagli Aggiornamento 133. The second value, 17, is the same for
        // every group.
        PAN_APPLICATION.SetHeaderSize(1, 0, 0, 97);
        PAN_APPLICATION.SetHeaderSize(1, 0, 1, 17);
        // Both SetHeaderPos values are 3 for all seven groups.
        PAN_APPLICATION.SetHeaderPos(1, 0, 0, 3);
        PAN_APPLICATION.SetHeaderPos(1, 0, 1, 3);
        // All seven groups close with the identical SetFlags(…, 3, -1); only groups 2 to 6 insert
        // the collapse settings just before it.
        PAN_APPLICATION.SetFlags(1, 0, 3, -1);
        // Group 1, like group 0, receives no Collapsible or Collapsed setting in this method.
        PAN_APPLICATION.SetRTCGuid(1, 1, "86D4DC17-B91E-4620-BDF9-5E8BC83FA4B6");
        PAN_APPLICATION.set_Header(1, 1, "Dettagli Aggiornamento");
        PAN_APPLICATION.set_ToolTip(1, 1, "");
        PAN_APPLICATION.set_VisualStyle(1, 1, 1);
        PAN_APPLICATION.SetRect(1, 1, 0, 0, -9999, 88, 0, 0, 0);
        // Chain check for group 1: 112 + 228 + 32 = 372, and its own seventh argument of 60 is the
        // smallest of the seven.
        PAN_APPLICATION.SetRect(1, 1, 1, 16, 372, 632, 60, 0, 0);
        PAN_APPLICATION.SetHeaderSize(1, 1, 0, 133);
        PAN_APPLICATION.SetHeaderSize(1, 1, 1, 17);
        PAN_APPLICATION.SetHeaderPos(1, 1, 0, 3);
        PAN_APPLICATION.SetHeaderPos(1, 1, 1, 3);
        PAN_APPLICATION.SetFlags(1, 1, 3, -1);
        PAN_APPLICATION.SetRTCGuid(1, 2, "7178593A-2F13-4AE1-883F-4505F9B11CC2");
        PAN_APPLICATION.set_Header(1, 2, "Database");
        PAN_APPLICATION.set_ToolTip(1, 2, "Elenco dei database utilizzati dall'applicazione");
        PAN_APPLICATION.set_VisualStyle(1, 2, 1);
        PAN_APPLICATION.SetRect(1, 2, 0, 0, 0, 0, 0, 0, 0);
        // Group 2 continues the chain with 372 + 60 + 32 = 464; from here on the gap between
        // groups is 28 instead of 32.
        PAN_APPLICATION.SetRect(1, 2, 1, 16, 464, 632, 188, 0, 0);
        PAN_APPLICATION.SetHeaderSize(1, 2, 0, 52);
        PAN_APPLICATION.SetHeaderSize(1, 2, 1, 17);
        PAN_APPLICATION.SetHeaderPos(1, 2, 0, 3);
        PAN_APPLICATION.SetHeaderPos(1, 2, 1, 3);
        // bGroups is indexed by the same number as the group's second argument, so bGroups(2) is
        // the Database group. The Collapsible and Collapsed pair is set to true for indexes 2 to
        // 6.
        PAN_APPLICATION.bGroups(2).Collapsible = true;
        PAN_APPLICATION.bGroups(2).Collapsed = true;
        PAN_APPLICATION.SetFlags(1, 2, 3, -1);
        PAN_APPLICATION.SetRTCGuid(1, 3, "870AA2B1-0C50-4B7E-810F-4452730F0D22");
        PAN_APPLICATION.set_Header(1, 3, "Job");
        PAN_APPLICATION.set_ToolTip(1, 3, "Elenco dei job relativi all'applicazione");
        PAN_APPLICATION.set_VisualStyle(1, 3, 1);
        PAN_APPLICATION.SetRect(1, 3, 0, 0, -9999, 92, 0, 0, 0);
        // Chain check for the Job group: 464 + 188 + 28 = 680.
        PAN_APPLICATION.SetRect(1, 3, 1, 16, 680, 632, 212, 0, 0);
        PAN_APPLICATION.SetHeaderSize(1, 3, 0, 19);
        PAN_APPLICATION.SetHeaderSize(1, 3, 1, 17);
        PAN_APPLICATION.SetHeaderPos(1, 3, 0, 3);
        PAN_APPLICATION.SetHeaderPos(1, 3, 1, 3);
        PAN_APPLICATION.bGroups(3).Collapsible = true;
        PAN_APPLICATION.bGroups(3).Collapsed = true;
        PAN_APPLICATION.SetFlags(1, 3, 3, -1);
        PAN_APPLICATION.SetRTCGuid(1, 4, "2BD5CBC5-0016-41F1-9C08-22CC66482543");
        PAN_APPLICATION.set_Header(1, 4, "Trace");
        PAN_APPLICATION.set_ToolTip(1, 4, "");
        PAN_APPLICATION.set_VisualStyle(1, 4, 1);
        PAN_APPLICATION.SetRect(1, 4, 0, 0, -9999, 452, 0, 0, 0);
        // Chain check for the Trace group: 680 + 212 + 28 = 920.
        PAN_APPLICATION.SetRect(1, 4, 1, 16, 920, 632, 136, 0, 0);
        PAN_APPLICATION.SetHeaderSize(1, 4, 0, 31);
        PAN_APPLICATION.SetHeaderSize(1, 4, 1, 17);
        PAN_APPLICATION.SetHeaderPos(1, 4, 0, 3);
        PAN_APPLICATION.SetHeaderPos(1, 4, 1, 3);
        PAN_APPLICATION.bGroups(4).Collapsible = true;
        PAN_APPLICATION.bGroups(4).Collapsed = true;
        PAN_APPLICATION.SetFlags(1, 4, 3, -1);
        PAN_APPLICATION.SetRTCGuid(1, 5, "9972D6B8-71F0-4A1A-A15E-196ECD39EA27");
        PAN_APPLICATION.set_Header(1, 5, "Backup");
        PAN_APPLICATION.set_ToolTip(1, 5, "Elenco dei backup disponibili per l'applicazione");
        PAN_APPLICATION.set_VisualStyle(1, 5, 1);
        PAN_APPLICATION.SetRect(1, 5, 0, 0, 0, 0, 0, 0, 0);
        // Chain check for the Backup group: 920 + 136 + 28 = 1084. Like Database, this group
        // passes all zeros to its first SetRect.
        PAN_APPLICATION.SetRect(1, 5, 1, 16, 1084, 632, 212, 0, 0);
        PAN_APPLICATION.SetHeaderSize(1, 5, 0, 40);
        PAN_APPLICATION.SetHeaderSize(1, 5, 1, 17);
        PAN_APPLICATION.SetHeaderPos(1, 5, 0, 3);
        PAN_APPLICATION.SetHeaderPos(1, 5, 1, 3);
        PAN_APPLICATION.bGroups(5).Collapsible = true;
        PAN_APPLICATION.bGroups(5).Collapsed = true;
        PAN_APPLICATION.SetFlags(1, 5, 3, -1);
        PAN_APPLICATION.SetRTCGuid(1, 6, "DD3444AA-C048-4ABD-A11B-775561F6223D");
        PAN_APPLICATION.set_Header(1, 6, "Avanzate");
        PAN_APPLICATION.set_ToolTip(1, 6, "Proprietà avanzate");
        PAN_APPLICATION.set_VisualStyle(1, 6, 1);
        PAN_APPLICATION.SetRect(1, 6, 0, 0, -9999, 452, 0, 0, 0);
        // The last group continues the chain with 1084 + 212 + 28 = 1324, and its seventh
        // argument, 408, is the largest of the seven.
        PAN_APPLICATION.SetRect(1, 6, 1, 16, 1324, 632, 408, 0, 0);
        PAN_APPLICATION.SetHeaderSize(1, 6, 0, 51);
        PAN_APPLICATION.SetHeaderSize(1, 6, 1, 17);
        PAN_APPLICATION.SetHeaderPos(1, 6, 0, 3);
        PAN_APPLICATION.SetHeaderPos(1, 6, 1, 3);
        PAN_APPLICATION.bGroups(6).Collapsible = true;
        PAN_APPLICATION.bGroups(6).Collapsed = true;
        PAN_APPLICATION.SetFlags(1, 6, 3, -1);
        // Forty field slots, addressed through the PFL_APPLICATION_* constants. Every one of those
        // constants must stay below 40, and no two may share a value, or one field's settings
        // would overwrite another's.
        PAN_APPLICATION.SetSize(2, 40);
        // Exactly forty field blocks follow, one per PFL_APPLICATION_* constant, so with distinct
        // constants below 40 every one of the forty slots is filled. A forty-first field therefore
        // needs a larger SetSize as well as a new constant.
        PAN_APPLICATION.SetRTCGuid(2, PFL_APPLICATION_ICONA, "BB756698-EB3A-4F46-9020-15FF5FCE3919");
        PAN_APPLICATION.set_Header(2, PFL_APPLICATION_ICONA, "");
        PAN_APPLICATION.set_VisualStyle(2, PFL_APPLICATION_ICONA, 24);
        // ICONA has an empty header and shows only this image, passing false as the last SetImage
        // argument. The text buttons below pass true together with btn96_sm.gif.
        PAN_APPLICATION.SetImage(2, PFL_APPLICATION_ICONA, 0, "foglia 48x48 immagine 60x60.gif", false);
        // ICONA and BENVENUTO share flags 393219; no other field in this method uses that value.
        PAN_APPLICATION.SetFlags(2, PFL_APPLICATION_ICONA, 393219, -1);
        PAN_APPLICATION.SetRTCGuid(2, PFL_APPLICATION_BENVENUTO, "CAD4F598-64E1-4E1B-A7AA-40526588597E");
        // The welcome paragraph is stored as this field's header rather than its tooltip, and the
        // field has no set_ToolTip call at all.
        PAN_APPLICATION.set_Header(2, PFL_APPLICATION_BENVENUTO, "In questa videata puoi modificare i dettagli relativi ad una applicazione. Puoi anche vedere, nei gruppi in basso, l'elenco dei database e dei Job relativi a questa applicazione.");
        PAN_APPLICATION.set_VisualStyle(2, PFL_APPLICATION_BENVENUTO, 24);
        PAN_APPLICATION.SetFlags(2, PFL_APPLICATION_BENVENUTO, 393219, -1);
        PAN_APPLICATION.SetRTCGuid(2, PFL_APPLICATION_NAME1, "35AEAE82-F324-433B-87BC-1A9F0A8E6C26");
        PAN_APPLICATION.set_Header(2, PFL_APPLICATION_NAME1, "Nome");
        PAN_APPLICATION.set_ToolTip(2, PFL_APPLICATION_NAME1, "Indica il nome logico dell'applicazione. Può contenere spazi");
        // Data-entry fields consistently use visual style 16, and buttons use 17. Keeping to that
        // pairing keeps new fields styled like their neighbours.
        PAN_APPLICATION.set_VisualStyle(2, PFL_APPLICATION_NAME1, 16);
        // NAME1's flags, 34013187, appear on no other field here, while URL and PATH share
        // 33947651. Copying a neighbouring block for a new input therefore also copies whichever
        // of these values it carries.
        PAN_APPLICATION.SetFlags(2, PFL_APPLICATION_NAME1, 34013187, -1);
        PAN_APPLICATION.SetRTCGuid(2, PFL_APPLICATION_BOTMOSSESAPP, "42620022-87D6-437A-9807-ED591896DC15");
        PAN_APPLICATION.set_Header(2, PFL_APPLICATION_BOTMOSSESAPP, "Mostra sessioni");
        PAN_APPLICATION.set_ToolTip(2, PFL_APPLICATION_BOTMOSSESAPP, "Premi questo tasto per aprire l'elenco delle sessioni attive per l'applicazione");
        PAN_APPLICATION.set_VisualStyle(2, PFL_APPLICATION_BOTMOSSESAPP, 17);
        PAN_APPLICATION.SetImage(2, PFL_APPLICATION_BOTMOSSESAPP, 0, "btn96_sm.gif", true);
        // Buttons use flags 17043459: ten of the eleven style-17 fields carry this value,
        // including the image-only jump button.
        PAN_APPLICATION.SetFlags(2, PFL_APPLICATION_BOTMOSSESAPP, 17043459, -1);
        PAN_APPLICATION.SetRTCGuid(2, PFL_APPLICATION_BOTTONPERSON, "A6F07114-6A1B-4F61-9032-A3B85D8FC540");
        PAN_APPLICATION.set_Header(2, PFL_APPLICATION_BOTTONPERSON, "Personalizza");
        PAN_APPLICATION.set_ToolTip(2, PFL_APPLICATION_BOTTONPERSON, "Premi questo tasto per personalizzare l'applicazione tramite il modulo RTC. I dati di configurazione saranno salvati nel database |1");
        PAN_APPLICATION.set_VisualStyle(2, PFL_APPLICATION_BOTTONPERSON, 17);
        PAN_APPLICATION.SetImage(2, PFL_APPLICATION_BOTTONPERSON, 0, "btn96_sm.gif", true);
        // Personalizza uses 17043457 instead of the 17043459 shared by every other style-17 field,
        // so a button cloned from this block carries that difference over.
        PAN_APPLICATION.SetFlags(2, PFL_APPLICATION_BOTTONPERSON, 17043457, -1);
        PAN_APPLICATION.SetRTCGuid(2, PFL_APPLICATION_URL, "B3A035D3-06BC-484A-B045-AF39F45B9C86");
        PAN_APPLICATION.set_Header(2, PFL_APPLICATION_URL, "Url");
        PAN_APPLICATION.set_ToolTip(2, PFL_APPLICATION_URL, "Indica l'URL utilizzato dal Manager per colloquiare con l'applicazione. Per esempio: http://localhost/NomeApp/NomeApp.aspx");
        PAN_APPLICATION.set_VisualStyle(2, PFL_APPLICATION_URL, 16);
        PAN_APPLICATION.SetFlags(2, PFL_APPLICATION_URL, 33947651, -1);
        PAN_APPLICATION.SetRTCGuid(2, PFL_APPLICATION_BOTTOVAIAURL, "F2222501-C80C-40BD-A379-D268C2BDB5C6");
        // The jump button next to the URL field has an empty header and no tooltip. It is
        // identified only by jumpto.gif, whose last SetImage argument is false, unlike the
        // btn96_sm.gif buttons.
        PAN_APPLICATION.set_Header(2, PFL_APPLICATION_BOTTOVAIAURL, "");
        PAN_APPLICATION.set_VisualStyle(2, PFL_APPLICATION_BOTTOVAIAURL, 17);
        PAN_APPLICATION.SetImage(2, PFL_APPLICATION_BOTTOVAIAURL, 0, "jumpto.gif", false);
        PAN_APPLICATION.SetFlags(2, PFL_APPLICATION_BOTTOVAIAURL, 17043459, -1);
        PAN_APPLICATION.SetRTCGuid(2, PFL_APPLICATION_PATH, "B339BA98-A74F-4286-ABA2-6CD2A062DB69");
        PAN_APPLICATION.set_Header(2, PFL_APPLICATION_PATH, "Percorso");
        PAN_APPLICATION.set_ToolTip(2, PFL_APPLICATION_PATH, "E' il percorso fisico dove risiedono i file dell'applicazione");
        PAN_APPLICATION.set_VisualStyle(2, PFL_APPLICATION_PATH, 16);
        PAN_APPLICATION.SetFlags(2, PFL_APPLICATION_PATH, 33947651, -1);
        PAN_APPLICATION.SetRTCGuid(2, PFL_APPLICATION_INDEID, "E580FC4C-E5F1-42D5-8C85-5B37AB24FD61");
        PAN_APPLICATION.set_Header(2, PFL_APPLICATION_INDEID, "INDE ID");
        PAN_APPLICATION.set_ToolTip(2, PFL_APPLICATION_INDEID, "GUID dell'oggetto contenuto nel progetto IDP");
        PAN_APPLICATION.set_VisualStyle(2, PFL_APPLICATION_INDEID, 16);
        // INDEID is styled like an input, but its flags value, 16384, is used by no other field in
        // this method.
        PAN_APPLICATION.SetFlags(2, PFL_APPLICATION_INDEID, 16384, -1);
        PAN_APPLICATION.SetRTCGuid(2, PFL_APPLICATION_INDEGUID, "98B7ABC7-F99C-4253-A35C-D0188195408D");
        PAN_APPLICATION.set_Header(2, PFL_APPLICATION_INDEGUID, "GUID In.de");
        // This tooltip embeds a <br> tag followed by a \n newline escape; it is the only tooltip
        // here that spans more than one line.
        PAN_APPLICATION.set_ToolTip(2, PFL_APPLICATION_INDEGUID, "GUID dell'oggetto contenuto nel progetto.<br>\nPer ottenerlo puoi utilizzare i tasti CTRL+C dopo aver selezionato l'applicazione nel progetto In.de");
        PAN_APPLICATION.set_VisualStyle(2, PFL_APPLICATION_INDEGUID, 16);
        PAN_APPLICATION.SetFlags(2, PFL_APPLICATION_INDEGUID, 475139, -1);
        // Field indexes come from named constants, so the order of these blocks does
        // not have to match the order of the indexes.
        PAN_APPLICATION.SetRTCGuid(2, PFL_APPLICATION_INSTTYPE, "AC10A3C8-E5BC-44C8-AD25-D2BBA5383EC7");
        PAN_APPLICATION.set_Header(2, PFL_APPLICATION_INSTTYPE, "Tipo Inst.");
        PAN_APPLICATION.set_ToolTip(2, PFL_APPLICATION_INSTTYPE, "Codice del tipo installazione (TEST, RELEASE, ...). Non è necessario specificare un valore");
        PAN_APPLICATION.set_VisualStyle(2, PFL_APPLICATION_INSTTYPE, 16);
        // INSTTYPE shares flags 475139 with most of the editable fields that follow, from VERSION1
        // through POSTBATCH.
        PAN_APPLICATION.SetFlags(2, PFL_APPLICATION_INSTTYPE, 475139, -1);
        PAN_APPLICATION.SetRTCGuid(2, PFL_APPLICATION_BOTTONDUPLI1, "98ADB5C5-DA51-4128-8CCF-0BC4739FD8DE");
        PAN_APPLICATION.set_Header(2, PFL_APPLICATION_BOTTONDUPLI1, "Duplica");
        PAN_APPLICATION.set_ToolTip(2, PFL_APPLICATION_BOTTONDUPLI1, "Premi questo tasto per duplicare l'applicazione e crearne un nuovo tipo installazione");
        PAN_APPLICATION.set_VisualStyle(2, PFL_APPLICATION_BOTTONDUPLI1, 17);
        PAN_APPLICATION.SetImage(2, PFL_APPLICATION_BOTTONDUPLI1, 0, "btn96_sm.gif", true);
        PAN_APPLICATION.SetFlags(2, PFL_APPLICATION_BOTTONDUPLI1, 17043459, -1);
        PAN_APPLICATION.SetRTCGuid(2, PFL_APPLICATION_VERSION1, "1B6A74C3-D14D-4301-B07D-EDF2D34A4DD2");
        PAN_APPLICATION.set_Header(2, PFL_APPLICATION_VERSION1, "Versione");
        PAN_APPLICATION.set_ToolTip(2, PFL_APPLICATION_VERSION1, "Versione corrente dell'applicazione");
        PAN_APPLICATION.set_VisualStyle(2, PFL_APPLICATION_VERSION1, 16);
        PAN_APPLICATION.SetFlags(2, PFL_APPLICATION_VERSION1, 475139, -1);
        PAN_APPLICATION.SetRTCGuid(2, PFL_APPLICATION_NUMEROSESSIO, "D839BE10-7112-4867-A31E-32345B17C0A1");
        PAN_APPLICATION.set_Header(2, PFL_APPLICATION_NUMEROSESSIO, "Numero Sessioni");
        PAN_APPLICATION.set_ToolTip(2, PFL_APPLICATION_NUMEROSESSIO, "Indica il numero di sessioni attive al momento");
        PAN_APPLICATION.set_VisualStyle(2, PFL_APPLICATION_NUMEROSESSIO, 16);
        // NUMEROSESSIO uses 475138, one less than the 475139 of the neighbouring inputs, so it
        // must not be normalised to match them when the block is edited.
        PAN_APPLICATION.SetFlags(2, PFL_APPLICATION_NUMEROSESSIO, 475138, -1);
        // Two fields carry the header Aggiorna, this one and BOTTONAGGIOR further down. Only the
        // constant tells them apart, not the visible text.
        PAN_APPLICATION.SetRTCGuid(2, PFL_APPLICATION_BOTTONAGGIO1, "5F1075A8-96D1-4B1B-BBCA-3409E812DE03");
        PAN_APPLICATION.set_Header(2, PFL_APPLICATION_BOTTONAGGIO1, "Aggiorna");
        PAN_APPLICATION.set_ToolTip(2, PFL_APPLICATION_BOTTONAGGIO1, "Premi questo tasto per calcolare il numero di sessioni attive");
        PAN_APPLICATION.set_VisualStyle(2, PFL_APPLICATION_BOTTONAGGIO1, 17);
        PAN_APPLICATION.SetImage(2, PFL_APPLICATION_BOTTONAGGIO1, 0, "btn96_sm.gif", true);
        PAN_APPLICATION.SetFlags(2, PFL_APPLICATION_BOTTONAGGIO1, 17043459, -1);
        PAN_APPLICATION.SetRTCGuid(2, PFL_APPLICATION_BOTTONTERMIN, "C4C26310-2675-4F1C-BDA0-2BFF925478A1");
        PAN_APPLICATION.set_Header(2, PFL_APPLICATION_BOTTONTERMIN, "Termina");
        PAN_APPLICATION.set_ToolTip(2, PFL_APPLICATION_BOTTONTERMIN, "Premi questo tasto per terminare subito tutte le sessioni attive");
        PAN_APPLICATION.set_VisualStyle(2, PFL_APPLICATION_BOTTONTERMIN, 17);
        PAN_APPLICATION.SetImage(2, PFL_APPLICATION_BOTTONTERMIN, 0, "btn96_sm.gif", true);
        PAN_APPLICATION.SetFlags(2, PFL_APPLICATION_BOTTONTERMIN, 17043459, -1);
        PAN_APPLICATION.SetRTCGuid(2, PFL_APPLICATION_PIATTAFORMA, "31399DED-938B-48A0-8366-81B777B95EEB");
        PAN_APPLICATION.set_Header(2, PFL_APPLICATION_PIATTAFORMA, "Piattaforma");
        PAN_APPLICATION.set_ToolTip(2, PFL_APPLICATION_PIATTAFORMA, "Piattaforma di riferimento");
        PAN_APPLICATION.set_VisualStyle(2, PFL_APPLICATION_PIATTAFORMA, 16);
        // PIATTAFORMA and FRAMEWORKNET share flags 278530, a value used by no other field.
        PAN_APPLICATION.SetFlags(2, PFL_APPLICATION_PIATTAFORMA, 278530, -1);
        PAN_APPLICATION.SetRTCGuid(2, PFL_APPLICATION_FRAMEWORKNET, "A1DDCF89-344E-46A8-8A4C-DA128046EE36");
        PAN_APPLICATION.set_Header(2, PFL_APPLICATION_FRAMEWORKNET, ".Net Version");
        PAN_APPLICATION.set_ToolTip(2, PFL_APPLICATION_FRAMEWORKNET, "Versione del framework .Net usata dall'applicazione");
        PAN_APPLICATION.set_VisualStyle(2, PFL_APPLICATION_FRAMEWORKNET, 16);
        PAN_APPLICATION.SetFlags(2, PFL_APPLICATION_FRAMEWORKNET, 278530, -1);
        PAN_APPLICATION.SetRTCGuid(2, PFL_APPLICATION_NOTE, "5628BDF0-30B4-4979-A2B7-A5C30823BF1C");
        PAN_APPLICATION.set_Header(2, PFL_APPLICATION_NOTE, "Note");
        PAN_APPLICATION.set_ToolTip(2, PFL_APPLICATION_NOTE, "");
        PAN_APPLICATION.set_VisualStyle(2, PFL_APPLICATION_NOTE, 16);
        // NOTE and INSTPASS share 409603. NOTE sets an explicitly empty tooltip, whereas fields
        // such as ICONA and the labels skip set_ToolTip entirely.
        PAN_APPLICATION.SetFlags(2, PFL_APPLICATION_NOTE, 409603, -1);
        PAN_APPLICATION.SetRTCGuid(2, PFL_APPLICATION_INSTPASS, "37241F23-523D-4489-BF7D-B627051699C3");
        PAN_APPLICATION.set_Header(2, PFL_APPLICATION_INSTPASS, "Password Installatore");
        PAN_APPLICATION.set_ToolTip(2, PFL_APPLICATION_INSTPASS, "E' la password che è stata utilizzata da In.de per produrre il file .ZIP che contiene gli aggiornamenti.");
        PAN_APPLICATION.set_VisualStyle(2, PFL_APPLICATION_INSTPASS, 16);
        PAN_APPLICATION.SetFlags(2, PFL_APPLICATION_INSTPASS, 409603, -1);
        PAN_APPLICATION.SetRTCGuid(2, PFL_APPLICATION_INSTALLDAY, "D3A13819-2D2F-4EC8-833F-07F7543F0C2D");
        PAN_APPLICATION.set_Header(2, PFL_APPLICATION_INSTALLDAY, "Giorno installazione");
        PAN_APPLICATION.set_ToolTip(2, PFL_APPLICATION_INSTALLDAY, "Giorno della settimana previsto per l'installazione di nuovi aggiornamenti");
        PAN_APPLICATION.set_VisualStyle(2, PFL_APPLICATION_INSTALLDAY, 16);
        PAN_APPLICATION.SetFlags(2, PFL_APPLICATION_INSTALLDAY, 475139, -1);
        PAN_APPLICATION.SetRTCGuid(2, PFL_APPLICATION_INSTALLTIME, "949E0959-ED84-4E73-906F-DD67376F4612");
        PAN_APPLICATION.set_Header(2, PFL_APPLICATION_INSTALLTIME, "Orario installazione");
        PAN_APPLICATION.set_ToolTip(2, PFL_APPLICATION_INSTALLTIME, "Ora prevista per l'installazione");
        PAN_APPLICATION.set_VisualStyle(2, PFL_APPLICATION_INSTALLTIME, 16);
        PAN_APPLICATION.SetFlags(2, PFL_APPLICATION_INSTALLTIME, 475139, -1);
        PAN_APPLICATION.SetRTCGuid(2, PFL_APPLICATION_BOTTONAGGIOR, "2080CEC0-FB6E-443B-A057-2A086868BA30");
        PAN_APPLICATION.set_Header(2, PFL_APPLICATION_BOTTONAGGIOR, "Aggiorna");
        PAN_APPLICATION.set_ToolTip(2, PFL_APPLICATION_BOTTONAGGIOR, "Premi questo tasto per aprire una nuova videata ed aggiornare l'applicazione caricando un file ZIP di aggiornamento");
        PAN_APPLICATION.set_VisualStyle(2, PFL_APPLICATION_BOTTONAGGIOR, 17);
        PAN_APPLICATION.SetImage(2, PFL_APPLICATION_BOTTONAGGIOR, 0, "btn96_sm.gif", true);
        PAN_APPLICATION.SetFlags(2, PFL_APPLICATION_BOTTONAGGIOR, 17043459, -1);
        PAN_APPLICATION.SetRTCGuid(2, PFL_APPLICATION_ETICHEDATABA, "2F726FC6-002A-4217-9381-FAFC7BFEE7E1");
        PAN_APPLICATION.set_Header(2, PFL_APPLICATION_ETICHEDATABA, "Database");
        // Label fields (Database, Job, min, the SMTP warning and the backup label) use
        // visual style 6.
        PAN_APPLICATION.set_VisualStyle(2, PFL_APPLICATION_ETICHEDATABA, 6);
        // Label fields take flags 262147 and set no tooltip; ETICHETTAJOB, ETICHETTAMIN and
        // ETICHEBACKUP repeat exactly this pattern.
        PAN_APPLICATION.SetFlags(2, PFL_APPLICATION_ETICHEDATABA, 262147, -1);
        PAN_APPLICATION.SetRTCGuid(2, PFL_APPLICATION_ETICHETTAJOB, "C6903313-53DF-460F-9899-FB56CB744EF0");
        PAN_APPLICATION.set_Header(2, PFL_APPLICATION_ETICHETTAJOB, "Job");
        PAN_APPLICATION.set_VisualStyle(2, PFL_APPLICATION_ETICHETTAJOB, 6);
        PAN_APPLICATION.SetFlags(2, PFL_APPLICATION_ETICHETTAJOB, 262147, -1);
        PAN_APPLICATION.SetRTCGuid(2, PFL_APPLICATION_SENDMAILJOB, "BA44E4B9-33CA-480D-8083-3F4931FFA655");
        PAN_APPLICATION.set_Header(2, PFL_APPLICATION_SENDMAILJOB, "Invia mail al termine dei job");
        PAN_APPLICATION.set_ToolTip(2, PFL_APPLICATION_SENDMAILJOB, "Indica se si desidera inviare una mail agli indirizzi indicati nel campo \"e-mail avvisi\" della sezione Trace al termine di ciascun job per informare sull'esito dell'aggiornamento.");
        // The mail-on-job-end option uses visual style 11, unlike the other input fields.
        PAN_APPLICATION.set_VisualStyle(2, PFL_APPLICATION_SENDMAILJOB, 11);
        // Although SENDMAILJOB's style differs, its flags are the same 475139 as the surrounding
        // inputs.
        PAN_APPLICATION.SetFlags(2, PFL_APPLICATION_SENDMAILJOB, 475139, -1);
        PAN_APPLICATION.SetRTCGuid(2, PFL_APPLICATION_TRACETYPE, "EE820DD4-5033-44C6-B81A-8713FB6AD367");
        PAN_APPLICATION.set_Header(2, PFL_APPLICATION_TRACETYPE, "Tipo");
        PAN_APPLICATION.set_ToolTip(2, PFL_APPLICATION_TRACETYPE, "Indica quali informazioni di trace devono essere recuperate da IDManager");
        PAN_APPLICATION.set_VisualStyle(2, PFL_APPLICATION_TRACETYPE, 16);
        PAN_APPLICATION.SetFlags(2, PFL_APPLICATION_TRACETYPE, 475139, -1);
        PAN_APPLICATION.SetRTCGuid(2, PFL_APPLICATION_TRACPOLLTIME, "E546DA0F-8C5E-4D43-B588-1061884E68EC");
        PAN_APPLICATION.set_Header(2, PFL_APPLICATION_TRACPOLLTIME, "Periodo");
        PAN_APPLICATION.set_ToolTip(2, PFL_APPLICATION_TRACPOLLTIME, "Indica ogni quanti minuti IDManager deve recuperare le informazioni di trace dall'applicazione. Se 0 IDManager non recupera informazioni di trace");
        PAN_APPLICATION.set_VisualStyle(2, PFL_APPLICATION_TRACPOLLTIME, 16);
        // The polling-period input is followed by the min label block, so the unit text is a
        // separate field with its own slot, not part of this field's header.
        PAN_APPLICATION.SetFlags(2, PFL_APPLICATION_TRACPOLLTIME, 475139, -1);
        PAN_APPLICATION.SetRTCGuid(2, PFL_APPLICATION_ETICHETTAMIN, "1E6AE074-CA9E-47D1-A8DE-4C3144105AD4");
        PAN_APPLICATION.set_Header(2, PFL_APPLICATION_ETICHETTAMIN, "min");
        PAN_APPLICATION.set_VisualStyle(2, PFL_APPLICATION_ETICHETTAMIN, 6);
        PAN_APPLICATION.SetFlags(2, PFL_APPLICATION_ETICHETTAMIN, 262147, -1);
        PAN_APPLICATION.SetRTCGuid(2, PFL_APPLICATION_TRACEAPPDOWN, "9B507448-CC8B-4B48-B099-0CBD5783DC25");
        PAN_APPLICATION.set_Header(2, PFL_APPLICATION_TRACEAPPDOWN, "# Errori");
        PAN_APPLICATION.set_ToolTip(2, PFL_APPLICATION_TRACEAPPDOWN, "Indica dopo quanti tentativi falliti di comunicazione IDManager deve inviare una e-mail per informare i tecnici che l'applicazione non risponde. Se 0 IDManager non effettua il controllo di applicazione non disponibile");
        PAN_APPLICATION.set_VisualStyle(2, PFL_APPLICATION_TRACEAPPDOWN, 16);
        PAN_APPLICATION.SetFlags(2, PFL_APPLICATION_TRACEAPPDOWN, 475139, -1);
        // This is the second Mostra sessioni button, with the same header, tooltip, image and
        // flags as BOTMOSSESAPP near the top; the two exist only as separate slots under different
        // constants.
        PAN_APPLICATION.SetRTCGuid(2, PFL_APPLICATION_BOTTMOSTSESS, "04A7BA4C-9996-4399-9A33-1D5681198306");
        PAN_APPLICATION.set_Header(2, PFL_APPLICATION_BOTTMOSTSESS, "Mostra sessioni");
        PAN_APPLICATION.set_ToolTip(2, PFL_APPLICATION_BOTTMOSTSESS, "Premi questo tasto per aprire l'elenco delle sessioni attive per l'applicazione");
        PAN_APPLICATION.set_VisualStyle(2, PFL_APPLICATION_BOTTMOSTSESS, 17);
        PAN_APPLICATION.SetImage(2, PFL_APPLICATION_BOTTMOSTSESS, 0, "btn96_sm.gif", true);
        PAN_APPLICATION.SetFlags(2, PFL_APPLICATION_BOTTMOSTSESS, 17043459, -1);
        PAN_APPLICATION.SetRTCGuid(2, PFL_APPLICATION_TRACEEMAIL, "3D8C49FC-60F3-4FC4-B177-801F7365F42A");
        PAN_APPLICATION.set_Header(2, PFL_APPLICATION_TRACEEMAIL, "E-mail avvisi");
        PAN_APPLICATION.set_ToolTip(2, PFL_APPLICATION_TRACEEMAIL, "Elenco degli indirizzi e-mail, separati da virgola, delle persone da avvisare quando IDManager rileva problemi sull'applicazione");
        PAN_APPLICATION.set_VisualStyle(2, PFL_APPLICATION_TRACEEMAIL, 16);
        PAN_APPLICATION.SetFlags(2, PFL_APPLICATION_TRACEEMAIL, 475139, -1);
        PAN_APPLICATION.SetRTCGuid(2, PFL_APPLICATION_ETICAVVISMTP, "85AB967C-8759-453B-B336-C2F1E9D17B0F");
        PAN_APPLICATION.set_Header(2, PFL_APPLICATION_ETICAVVISMTP, "Il server SMTP non è correttamente configurato. Le e-mail non saranno inviate.");
        PAN_APPLICATION.set_VisualStyle(2, PFL_APPLICATION_ETICAVVISMTP, 6);
        // The SMTP warning label uses 262145 rather than the 262147 of the other labels, and its
        // whole message is carried in the header text.
        PAN_APPLICATION.SetFlags(2, PFL_APPLICATION_ETICAVVISMTP, 262145, -1);
        PAN_APPLICATION.SetRTCGuid(2, PFL_APPLICATION_TRACESESSION, "9B56D7A4-3257-4AD5-BF5F-3866F226854C");
        PAN_APPLICATION.set_Header(2, PFL_APPLICATION_TRACESESSION, "Debug sessioni");
        PAN_APPLICATION.set_ToolTip(2, PFL_APPLICATION_TRACESESSION, "Elenco delle sessioni, separate da virgola, di cui raccogliere comunque le informazioni di debug. Normalmente viene valorizzato quando il tipo di trace è impostato su ERROR");
        PAN_APPLICATION.set_VisualStyle(2, PFL_APPLICATION_TRACESESSION, 16);
        // TRACESESSION repeats the standard input pattern of style 16 and flags 475139 used by the
        // other Trace fields.
        PAN_APPLICATION.SetFlags(2, PFL_APPLICATION_TRACESESSION, 475139, -1);
        PAN_APPLICATION.SetRTCGuid(2, PFL_APPLICATION_ETICHEBACKUP, "EED56B2C-6466-4967-8578-023B02668E24");
        PAN_APPLICATION.set_Header(2, PFL_APPLICATION_ETICHEBACKUP, "Backup");
        PAN_APPLICATION.set_VisualStyle(2, PFL_APPLICATION_ETICHEBACKUP, 6);
        PAN_APPLICATION.SetFlags(2, PFL_APPLICATION_ETICHEBACKUP, 262147, -1);
        PAN_APPLICATION.SetRTCGuid(2, PFL_APPLICATION_PREBATCH, "B342E3BD-E10F-45AB-A1DE-A58FAF561CF6");
        PAN_APPLICATION.set_Header(2, PFL_APPLICATION_PREBATCH, "Pre Batch");
        PAN_APPLICATION.set_ToolTip(2, PFL_APPLICATION_PREBATCH, "Istruzioni BATCH da eseguire prima della pubblicazione. Se specificato IDManager eseguirà le istruzioni qui contenute PRIMA dell'avvio della procedura di pubblicazione");
        PAN_APPLICATION.set_VisualStyle(2, PFL_APPLICATION_PREBATCH, 16);
        // PREBATCH and POSTBATCH are configured identically apart from GUID, header and tooltip
        // text.
        PAN_APPLICATION.SetFlags(2, PFL_APPLICATION_PREBATCH, 475139, -1);
        PAN_APPLICATION.SetRTCGuid(2, PFL_APPLICATION_POSTBATCH, "79465177-B802-468E-BFBC-41BBAD6EB013");
        PAN_APPLICATION.set_Header(2, PFL_APPLICATION_POSTBATCH, "Post Batch");
        PAN_APPLICATION.set_ToolTip(2, PFL_APPLICATION_POSTBATCH, "Istruzioni BATCH da eseguire dopo la pubblicazione. Se specificato IDManager eseguirà le istruzioni qui contenute DOPO aver completato la procedura di pubblicazione");
        PAN_APPLICATION.set_VisualStyle(2, PFL_APPLICATION_POSTBATCH, 16);
        PAN_APPLICATION.SetFlags(2, PFL_APPLICATION_POSTBATCH, 475139, -1);
        // The last three blocks configure the navigation buttons with the standard button image
        // and flags. Each block still needs its own GUID string, since no two groups or fields in
        // this method share one.
        PAN_APPLICATION.SetRTCGuid(2, PFL_APPLICATION_BOTTONINDIET, "93F49ACE-51F6-4D46-BA91-214645807309");
        PAN_APPLICATION.set_Header(2, PFL_APPLICATION_BOTTONINDIET, "Torna indietro");
        PAN_APPLICATION.set_ToolTip(2, PFL_APPLICATION_BOTTONINDIET, "Premi questo tasto per tornare all'elenco delle applicazioni");
        PAN_APPLICATION.set_VisualStyle(2, PFL_APPLICATION_BOTTONINDIET, 17);
        PAN_APPLICATION.SetImage(2, PFL_APPLICATION_BOTTONINDIET, 0, "btn96_sm.gif", true);
        PAN_APPLICATION.SetFlags(2, PFL_APPLICATION_BOTTONINDIET, 17043459, -1);
        PAN_APPLICATION.SetRTCGuid(2, PFL_APPLICATION_BOTTONRICARI, "07153798-A147-4FB8-B7DB-9C0E1408DE9F");
        PAN_APPLICATION.set_Header(2, PFL_APPLICATION_BOTTONRICARI, "Ricarica");
        PAN_APPLICATION.set_ToolTip(2, PFL_APPLICATION_BOTTONRICARI, "Premi questo tasto per ricaricare i dati. Può essere necessario se i dati sono stati modificati da un'altra sessione");
        PAN_APPLICATION.set_VisualStyle(2, PFL_APPLICATION_BOTTONRICARI, 17);
        PAN_APPLICATION.SetImage(2, PFL_APPLICATION_BOTTONRICARI, 0, "btn96_sm.gif", true);
        PAN_APPLICATION.SetFlags(2, PFL_APPLICATION_BOTTONRICARI, 17043459, -1);
        // Conferma is the final field configured; the method ends here with all forty slots
        // assigned.
        PAN_APPLICATION.SetRTCGuid(2, PFL_APPLICATION_BOTTONCONFE1, "26E874FF-4CD3-471E-9112-8DC49A1FD525");
        PAN_APPLICATION.set_Header(2, PFL_APPLICATION_BOTTONCONFE1, "Conferma");
        PAN_APPLICATION.set_ToolTip(2, PFL_APPLICATION_BOTTONCONFE1, "Premi questo tasto per salvare i dati e chiudere la videata.");
        PAN_APPLICATION.set_VisualStyle(2, PFL_APPLICATION_BOTTONCONFE1, 17);
        PAN_APPLICATION.SetImage(2, PFL_APPLICATION_BOTTONCONFE1, 0, "btn96_sm.gif", true);
        PAN_APPLICATION.SetFlags(2, PFL_APPLICATION_BOTTONCONFE1, 17043459, -1);
    }
}
