/*
 * Builds the component's in-memory table store and then merges it into a host's store. The
 * constructor sizes the store, defines three tables through the private Init_ methods, and lets
 * each form and object class register its own tables through ImdbInit. It finishes by setting a
 * version and clearing modification flags. AppendTo then copies these tables into the destination
 * store. On the first call in the process, AppendTo also shifts the table and query index
 * constants in the IMDBDef classes by the destination's size, and afterwards this instance points
 * at the destination store.
 */
using System;
using System.Reflection;
using com.obrivia.ids;

namespace com.obrivia.components.RTCDesigner
{
    //======================================================================
    // Questa classe serve per inizializzare l'IMDB dei form della
    // componente al runtime.
    //======================================================================
    [Serializable]
    public sealed class MyImdbInit : ImdbInit
    {
        //====================================================
        // Attributi di classe
        //====================================================

        public static int IMDB_OFFSET = -1;

        //====================================================
        //  Costruttore
        //====================================================
        public MyImdbInit(WebEntryPoint p) : base(p)
        {
            // Sized before any table is defined, because every following call addresses tables by
            // index within this store; 54 is added to the entry point's IMDBOffset.
            IMDB.set_DBSize(54 + p.IMDBOffset());
            this.Init_TBL_TRANSLPARAME();
            this.Init_TBL_LANGUAGES();
            this.Init_TBL_PARAMS();
            // These calls use the IMDBDef constants as they stand when the constructor runs;
            // AppendTo shifts them only afterwards.
            Designer.ImdbInit(IMDB);
            Properties.ImdbInit(IMDB);
            ScegliConfigurazione.ImdbInit(IMDB);
            MastroEditor.ImdbInit(IMDB);
            ReportEditor.ImdbInit(IMDB);
            PanelEditor.ImdbInit(IMDB);
            VisualStyleEditor.ImdbInit(IMDB);
            GestioneTraduzioni.ImdbInit(IMDB);
            SceltaLingua.ImdbInit(IMDB);
            TraduzioneAutomatica.ImdbInit(IMDB);
            DettaglioTraduzione.ImdbInit(IMDB);
            GoogleTranslator.ImdbInit(IMDB);
            MicrosoftTranslator.ImdbInit(IMDB);
            ImportaXML.ImdbInit(IMDB);
            ConfigurazioneRuoli.ImdbInit(IMDB);
            RTCDocHelper.ImdbInit(IMDB);
            OggettoRTC.ImdbInit(IMDB);
            Application.ImdbInit(IMDB);
            CommandSet.ImdbInit(IMDB);
            Command.ImdbInit(IMDB);
            Indicator.ImdbInit(IMDB);
            VisualStyle.ImdbInit(IMDB);
            Timer.ImdbInit(IMDB);
            Enum.ImdbInit(IMDB);
            Constant.ImdbInit(IMDB);
            ErrorMessage.ImdbInit(IMDB);
            Folder.ImdbInit(IMDB);
            Form.ImdbInit(IMDB);
            Frame.ImdbInit(IMDB);
            Panel.ImdbInit(IMDB);
            PanelGroup.ImdbInit(IMDB);
            PanelField.ImdbInit(IMDB);
            Book.ImdbInit(IMDB);
            MasterPage.ImdbInit(IMDB);
            Report.ImdbInit(IMDB);
            Section.ImdbInit(IMDB);
            Box.ImdbInit(IMDB);
            Span.ImdbInit(IMDB);
            TabbedView.ImdbInit(IMDB);
            Graph.ImdbInit(IMDB);
            ButtonBar.ImdbInit(IMDB);
            Tree.ImdbInit(IMDB);
            TreeItem.ImdbInit(IMDB);
            Subform.ImdbInit(IMDB);
            Role.ImdbInit(IMDB);
            RoleItem.ImdbInit(IMDB);
            RTCUApplications.ImdbInit(IMDB);
            RTCUCommandSet.ImdbInit(IMDB);
            RTCUCommand.ImdbInit(IMDB);
            RTCUIndicator.ImdbInit(IMDB);
            RTCUVisualStyle.ImdbInit(IMDB);
            RTCUTimer.ImdbInit(IMDB);
            RTCUEnum.ImdbInit(IMDB);
            RTCUConstant.ImdbInit(IMDB);
            RTCUErrorMessage.ImdbInit(IMDB);
            RTCUForm.ImdbInit(IMDB);
            RTCUPanel.ImdbInit(IMDB);
            RTCUPanelField.ImdbInit(IMDB);
            RTCUPanelGroup.ImdbInit(IMDB);
            RTCUTabbedView.ImdbInit(IMDB);
            RTCUGraph.ImdbInit(IMDB);
            RTCUButtonBar.ImdbInit(IMDB);
            RTCUTrees.ImdbInit(IMDB);
            RTCUTreeItem.ImdbInit(IMDB);
            RTCUBook.ImdbInit(IMDB);
            RTCUMastro.ImdbInit(IMDB);
            RTCUBox.ImdbInit(IMDB);
            RTCUSpan.ImdbInit(IMDB);
            RTCUReport.ImdbInit(IMDB);
            RTCUSection.ImdbInit(IMDB);
            RTCUSubform.ImdbInit(IMDB);
            // TMP_RECORDSET gets a field count only; no codes or field parameters are set for it
            // here.
            IMDB.set_TblNumField(IMDBDef1.TMP_RECORDSET, 13);
            // Fixed version number stored on the store; its value is not interpreted in this
            // class.
            IMDB.Version = -1093545784;
            // Called last, so it clears the flags left by all the definitions above.
            IMDB.ResetAllModified();
        }
        //====================================================
        // Metodi
        //====================================================

        // Questa funzione viene chiamata quando si carica un
        // nuovo componente
        public override void AppendTo(Object Dst)
        {
            // Accepts the ImdbInit types of three namespaces; each one exposes its store through
            // IMDB, which becomes the merge target.
            IMDBObj IMDBObj = null;
            if (Dst is ImdbInit) IMDBObj = ((ImdbInit)Dst).IMDB;
            if (Dst is com.obrivia.svc.ImdbInit) IMDBObj = ((com.obrivia.svc.ImdbInit)Dst).IMDB;
            if (Dst is com.obrivia.ws.ImdbInit) IMDBObj = ((com.obrivia.ws.ImdbInit)Dst).IMDB;
            // Prendo l'offset corrente del componente che sto caricando
            int DBSize = Math.Max(IMDBObj.DBSize(), IMDBObj.FilledTo);
            // DBSize is read before this call because appending grows the destination. Taking the
            // larger of DBSize and FilledTo puts the offset past both values, so DBSize 120 and
            // FilledTo 130 give 130. The constants are shifted by that value, not by the
            // MainFrm.IMDBOffset passed here.
            IMDBObj.AppendTables(IMDB, MainFrm.IMDBOffset());
            // Riaggiorno le costanti della componente con i valori corretti
            if (IMDB_OFFSET == -1)
            {
                // Only the first AppendTo shifts. The constants are static, so shifting again
                // would add the offset twice.
                IMDB_OFFSET = DBSize;
                String ns = MainFrm.CompNameSpace != null ? MainFrm.CompNameSpace + "." : "";
                // Walks IMDBDef1, IMDBDef2 and so on, with 999 as the upper limit.
                for (int j = 1; j < 1000; j++)
                {
                    Type t = Assembly.GetExecutingAssembly().GetType(ns + "IMDBDef" + j);
                    // Stops at the first gap, so if IMDBDef2 is missing, IMDBDef3 is not shifted.
                    if (t == null) break;   // Fine ciclo esterno
                    FieldInfo[] ff = t.GetFields();
                    foreach (FieldInfo f in ff)
                    {
                        // FLD_ fields are not shifted; they are passed alongside a table index
                        // rather than used as one.
                        if (f.Name.StartsWith("PQRY_") ||
                            f.Name.StartsWith("QRY_") ||
                            f.Name.StartsWith("TBL_") ||
                            f.Name.Equals("TMP_RECORDSET"))
                        {
                            // Example: with IMDB_OFFSET 130, a TBL_ constant of 2 becomes 132.
                            f.SetValue(null, (int)f.GetValue(null) + IMDB_OFFSET);
                        }
                    }
                }
            }
            // From here on, this instance works on the destination store, not the one built in the
            // constructor.
            IMDB = IMDBObj;
        }

        /// <summary>
        /// Defines TBL_TRANSLPARAME with ten fields, matching the count given to set_TblNumField.
        /// Each field gets a code and then three numeric parameters passed as given, and the method
        /// ends with TblAddNew.
        /// </summary>
        private void Init_TBL_TRANSLPARAME()
        {
            IMDB.set_TblNumField(IMDBDef1.TBL_TRANSLPARAME, 10);																
            IMDB.set_TblCode(IMDBDef1.TBL_TRANSLPARAME, "TBL_TRANSLPARAME");
            IMDB.set_FldCode(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_APPGUITRAPAR, "APPGUITRAPAR");
            IMDB.SetFldParams(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_APPGUITRAPAR, 5, 36, 0);
            IMDB.set_FldCode(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_RTC_Name, "RTC_Name");
            IMDB.SetFldParams(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_RTC_Name, 9, 2000, 0);
            IMDB.set_FldCode(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_LANFROTRAPAR, "LANFROTRAPAR");
            IMDB.SetFldParams(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_LANFROTRAPAR, 5, 4, 0);
            IMDB.set_FldCode(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_LANGTOTRAPAR, "LANGTOTRAPAR");
            IMDB.SetFldParams(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_LANGTOTRAPAR, 5, 4, 0);
            IMDB.set_FldCode(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_TRANTRANPARA, "TRANTRANPARA");
            IMDB.SetFldParams(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_TRANTRANPARA, 1, 1, 0);
            IMDB.set_FldCode(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_GOOLANFRTRPA, "GOOLANFRTRPA");
            IMDB.SetFldParams(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_GOOLANFRTRPA, 5, 5, 0);
            IMDB.set_FldCode(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_GOOLANTOTRPA, "GOOLANTOTRPA");
            IMDB.SetFldParams(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_GOOLANTOTRPA, 5, 5, 0);
            IMDB.set_FldCode(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_MICLANFRTRPA, "MICLANFRTRPA");
            IMDB.SetFldParams(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_MICLANFRTRPA, 5, 5, 0);
            IMDB.set_FldCode(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_MICLANTOTRPA, "MICLANTOTRPA");
            IMDB.SetFldParams(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_MICLANTOTRPA, 5, 5, 0);
            IMDB.set_FldCode(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_IDFRACORTRPA, "IDFRACORTRPA");
            IMDB.SetFldParams(IMDBDef1.TBL_TRANSLPARAME, IMDBDef1.FLD_TRANSLPARAME_IDFRACORTRPA, 1, 100000, 0);
            IMDB.TblAddNew(IMDBDef1.TBL_TRANSLPARAME);
        }

        /// <summary>
        /// Defines a single field, matching its count; unlike the other two tables defined here, no
        /// TblAddNew call follows.
        /// </summary>
        private void Init_TBL_LANGUAGES()
        {
            IMDB.set_TblNumField(IMDBDef1.TBL_LANGUAGES, 1);																
            IMDB.set_TblCode(IMDBDef1.TBL_LANGUAGES, "TBL_LANGUAGES");
            IMDB.set_FldCode(IMDBDef1.TBL_LANGUAGES, IMDBDef1.FLD_LANGUAGES_RTC_Language, "RTC_Language");
            IMDB.SetFldParams(IMDBDef1.TBL_LANGUAGES, IMDBDef1.FLD_LANGUAGES_RTC_Language, 5, 4, 0);
        }

        /// <summary>
        /// Defines six fields, matching the count set first; like TBL_TRANSLPARAME, it finishes
        /// with TblAddNew.
        /// </summary>
        private void Init_TBL_PARAMS()
        {
            IMDB.set_TblNumField(IMDBDef1.TBL_PARAMS, 6);																
            IMDB.set_TblCode(IMDBDef1.TBL_PARAMS, "TBL_PARAMS");
            IMDB.set_FldCode(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_APPLICPARAME, "APPLICPARAME");
            IMDB.SetFldParams(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_APPLICPARAME, 5, 36, 0);
            IMDB.set_FldCode(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_LANGUAPARAME, "LANGUAPARAME");
            IMDB.SetFldParams(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_LANGUAPARAME, 5, 4, 0);
            IMDB.set_FldCode(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_GROUPPARAMET, "GROUPPARAMET");
            IMDB.SetFldParams(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_GROUPPARAMET, 1, 10, 0);
            IMDB.set_FldCode(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_USERPARAMETE, "USERPARAMETE");
            IMDB.SetFldParams(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_USERPARAMETE, 1, 10, 0);
            IMDB.set_FldCode(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_ORIGINPARAME, "ORIGINPARAME");
            IMDB.SetFldParams(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_ORIGINPARAME, 1, 2, 0);
            IMDB.set_FldCode(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_FORCREFRPARA, "FORCREFRPARA");
            IMDB.SetFldParams(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_FORCREFRPARA, 1, 2, 0);
            IMDB.TblAddNew(IMDBDef1.TBL_PARAMS);
        }

    }
}
