// ConfigurazioneRuoli

using System;
using com.obrivia.ids;
using com.obrivia.idre;
using com.obrivia.doc;

namespace com.obrivia.components.RTCDesigner
{
    /// <summary>
    /// Runs the role configuration screen: the left tree lists applications, the middle tree lists
    /// the roles of the activated application, and the right panel lists the limitations (role
    /// items) of the activated role. Activating an application loads its ROLES, reads the highest
    /// RTC_Value of its roles from RTC_Roles and refreshes the captions of three enable toggles.
    /// Activating a role binds its ROLEITEMS to the panel through the form's own in-memory table
    /// PQRY_ROLEITEM. Drops onto the roles tree or the panel add or move role items, and
    /// context-menu commands add, duplicate, rename, revalue or delete roles, each saving the
    /// affected collection. The drop, selection and commit paths also reapply the selected roles
    /// through Application.ApplyRoles, using the roles tree's active document and the ROLES field
    /// as shared state.
    /// </summary>
    [Serializable()]
    public class ConfigurazioneRuoli : MyWebForm
    {
        /// <summary>
        /// Field positions of the limitations panel, in the order PAN_ROLEITEMS_Init declares them:
        /// 0 Guid, 1 Object, 2 Item Type, 3 Oggetto, 4 Vis, 5 Abil, 6 Agg, 7 Eli, 8 Ins, 9 Ric, 10
        /// Type. The literal column numbers in PAN_ROLEITEMS_DynamicProperties refer to these same
        /// positions.
        /// </summary>
        private const int PFL_ROLEITEMS_GUID = 0;
        private const int PFL_ROLEITEMS_OBJECT = 1;
        private const int PFL_ROLEITEMS_ITEMTYPE = 2;
        private const int PFL_ROLEITEMS_OGGETTO = 3;
        private const int PFL_ROLEITEMS_VISIBILE = 4;
        private const int PFL_ROLEITEMS_ABILITATO = 5;
        private const int PFL_ROLEITEMS_PUOAGGIORNAR = 6;
        private const int PFL_ROLEITEMS_PUOELIMINARE = 7;
        private const int PFL_ROLEITEMS_PUOINSERIRE = 8;
        private const int PFL_ROLEITEMS_PUORICERCARE = 9;
        private const int PFL_ROLEITEMS_TYPE = 10;
        /// <summary>
        /// Index of the panel's single query; SetQueryCollection and SetDocumentClass both address
        /// it as 0, and PAN_ROLEITEMS_InitQueries sizes the query list to one entry.
        /// </summary>
        private const int PPQRY_ROLEITEM = 0;

        /// <summary>
        /// Typed entry point, assigned in Init by casting the WebEntryPoint it receives; handlers
        /// reach the command, error, role, timer and database objects through it.
        /// </summary>
        internal MyWebEntryPoint MainFrm;
        /// <summary>
        /// Applications tree shown in frame 2; activating one of its nodes decides which roles the
        /// middle tree shows.
        /// </summary>
        internal ATree TRE_APPLICATTREE;
        /// <summary>
        /// Roles tree shown in frame 4, bound to the ROLES collection of the activated application;
        /// its active document is the role that every context-menu command works on.
        /// </summary>
        internal ATree TRE_ROLESTREE;
        /// <summary>
        /// Limitations panel shown in frame 5; it lists the ROLEITEMS of the role activated in
        /// TRE_ROLESTREE through query 0.
        /// </summary>
        internal IDPanel PAN_ROLEITEMS;
        
        /// <summary>
        /// Declares every in-memory table this form uses in the given IMDB. SetMainFrm and
        /// SetSubMainFrm call it on a fresh instance before chaining that instance to the master
        /// IMDB.
        /// </summary>
        public static void ImdbInit(IMDBObj IMDB)
        {
            Init_PQRY_ROLEITEM(IMDB);
        }

        /// <summary>
        /// Declares PQRY_ROLEITEM with 11 fields. For each field, set_FldCode names the column and
        /// SetFldParams gives a type code, a size and a third parameter. The type and size pairs
        /// are the same ones passed to SetFieldPanel for the matching panel fields, so a change on
        /// one side needs the same change on the other.
        /// </summary>
        private static void Init_PQRY_ROLEITEM(IMDBObj IMDB)
        {
            // PQRY_ROLEITEM
            IMDB.set_TblNumField(IMDBDef1.PQRY_ROLEITEM, 11);
            IMDB.set_TblCode(IMDBDef1.PQRY_ROLEITEM, "PQRY_ROLEITEM");

            // RIGUID and OBJECT share the type and size pair 5/36, the same pair used by the panel
            // fields RTC_Guid and RTC_Object.
            IMDB.set_FldCode(IMDBDef1.PQRY_ROLEITEM, IMDBDef1.PQSL_ROLEITEM_RIGUID, "RIGUID");
            IMDB.SetFldParams(IMDBDef1.PQRY_ROLEITEM, IMDBDef1.PQSL_ROLEITEM_RIGUID,  5, 36, 0);

            IMDB.set_FldCode(IMDBDef1.PQRY_ROLEITEM, IMDBDef1.PQSL_ROLEITEM_OBJECT, "OBJECT");
            IMDB.SetFldParams(IMDBDef1.PQRY_ROLEITEM, IMDBDef1.PQSL_ROLEITEM_OBJECT,  5, 36, 0);

            IMDB.set_FldCode(IMDBDef1.PQRY_ROLEITEM, IMDBDef1.PQSL_ROLEITEM_ENABLED, "ENABLED");
            // The six permission columns are one-character fields with type code 12; the panel
            // offers each of them as a Y/N value list.
            IMDB.SetFldParams(IMDBDef1.PQRY_ROLEITEM, IMDBDef1.PQSL_ROLEITEM_ENABLED, 12, 1, 0);

            IMDB.set_FldCode(IMDBDef1.PQRY_ROLEITEM, IMDBDef1.PQSL_ROLEITEM_VISIBLE, "VISIBLE");
            IMDB.SetFldParams(IMDBDef1.PQRY_ROLEITEM, IMDBDef1.PQSL_ROLEITEM_VISIBLE, 12, 1, 0);

            IMDB.set_FldCode(IMDBDef1.PQRY_ROLEITEM, IMDBDef1.PQSL_ROLEITEM_CANUPDATE, "CANUPDATE");
            IMDB.SetFldParams(IMDBDef1.PQRY_ROLEITEM, IMDBDef1.PQSL_ROLEITEM_CANUPDATE, 12, 1, 0);

            IMDB.set_FldCode(IMDBDef1.PQRY_ROLEITEM, IMDBDef1.PQSL_ROLEITEM_CANDELETE, "CANDELETE");
            IMDB.SetFldParams(IMDBDef1.PQRY_ROLEITEM, IMDBDef1.PQSL_ROLEITEM_CANDELETE, 12, 1, 0);

            IMDB.set_FldCode(IMDBDef1.PQRY_ROLEITEM, IMDBDef1.PQSL_ROLEITEM_CANINSERT, "CANINSERT");
            IMDB.SetFldParams(IMDBDef1.PQRY_ROLEITEM, IMDBDef1.PQSL_ROLEITEM_CANINSERT, 12, 1, 0);

            IMDB.set_FldCode(IMDBDef1.PQRY_ROLEITEM, IMDBDef1.PQSL_ROLEITEM_CANSELECT, "CANSELECT");
            IMDB.SetFldParams(IMDBDef1.PQRY_ROLEITEM, IMDBDef1.PQSL_ROLEITEM_CANSELECT, 12, 1, 0);

            IMDB.set_FldCode(IMDBDef1.PQRY_ROLEITEM, IMDBDef1.PQSL_ROLEITEM_ITEMTYPE, "ITEMTYPE");
            // ITEMTYPE uses type code 1 with size 5; the panel maps its values 1 to 8 to item
            // kinds such as Command or Panel.
            IMDB.SetFldParams(IMDBDef1.PQRY_ROLEITEM, IMDBDef1.PQSL_ROLEITEM_ITEMTYPE, 1, 5, 0);

            IMDB.set_FldCode(IMDBDef1.PQRY_ROLEITEM, IMDBDef1.PQSL_ROLEITEM_OBJECTNAME, "OBJECTNAME");
            // OBJECTNAME is the only long column at 2000 characters; panel field 3 shows it across
            // two rows in its second layout.
            IMDB.SetFldParams(IMDBDef1.PQRY_ROLEITEM, IMDBDef1.PQSL_ROLEITEM_OBJECTNAME, 9, 2000, 0);

            IMDB.set_FldCode(IMDBDef1.PQRY_ROLEITEM, IMDBDef1.PQSL_ROLEITEM_TYPE, "TYPE");
            IMDB.SetFldParams(IMDBDef1.PQRY_ROLEITEM, IMDBDef1.PQSL_ROLEITEM_TYPE, 5, 1, 0);
            // The row is added only after all 11 fields are declared; DynamicProperties later
            // reads ITEMTYPE and TYPE of this table at index 0.
            IMDB.TblAddNew(IMDBDef1.PQRY_ROLEITEM, 0);
        }

        /// <summary>
        /// Applications filled by IntFormLoad through LoadCollectionBE and bound to
        /// TRE_APPLICATTREE.
        /// </summary>
        private IDCollection APPLICATIONS = new IDCollection();
        /// <summary>
        /// Roles of the activated application. TRE_APPLICATTREE_OnActivateDoc compares it by
        /// reference to skip reloading the same application, and the delete and drop handlers save
        /// it.
        /// </summary>
        private IDCollection ROLES = new IDCollection();
        /// <summary>
        /// Builds a form that is wired to an entry point at once, by passing both arguments to
        /// SetMainFrm.
        /// </summary>
        public ConfigurazioneRuoli(MyWebEntryPoint w, IMDBObj imdb)
        {
            SetMainFrm(w, imdb);
        }

        /// <summary>
        /// Gives the form its own IMDB sized like the entry point's, declares PQRY_ROLEITEM in it
        /// and makes the entry point's IMDB its master. All of this happens before the base call,
        /// so the base class is handed the form's own instance already set up. The argument i is
        /// passed to the base unchanged.
        /// </summary>
        public override void SetMainFrm(com.obrivia.ids.WebEntryPoint w, IMDBObj i)
        {
            IMDB = new IMDBObj();
            IMDB.set_DBSize(w.IwImdb.IMDB.DBSize());
            ImdbInit(IMDB);
            IMDB.SetMaster(w.IwImdb.IMDB);
            base.SetMainFrm(w, i);
        }
        
        /// <summary>
        /// Same IMDB setup as SetMainFrm, done for the sub-form path before the base SetSubMainFrm
        /// runs.
        /// </summary>
        public override void SetSubMainFrm(com.obrivia.ids.WebEntryPoint w, IMDBObj i)
        {
            IMDB = new IMDBObj();
            IMDB.set_DBSize(w.IwImdb.IMDB.DBSize());
            ImdbInit(IMDB);
            IMDB.SetMaster(w.IwImdb.IMDB);
            base.SetSubMainFrm(w, i);
        }
        
        public ConfigurazioneRuoli()
        {

        }
        /// <summary>
        /// Builds the whole form. It lays out three panes, creates the two trees and the
        /// limitations panel with its fields and query, and wires every frame to the entry point.
        /// Then it applies roles and timers, loads data in IntFormLoad and performs the first
        /// refresh. MainFrm is assigned first because almost every later step goes through it.
        /// </summary>
        public override void Init(com.obrivia.ids.WebEntryPoint w, bool flMulti, bool flSubForm)
        {
            this.MainFrm = (MyWebEntryPoint)w; ;
            base.Init(w, flMulti, flSubForm);

            FormIdx = MyGlb.FRM_CONFIGURUOLI;
            // The form registers with the entry point only when it is opened as one of several
            // instances.
            if (flMulti) MainFrm.AddMultipleForm(this, flSubForm);

            int i;
            // InitializingQueries is forced to true while the panel and its query are built, and
            // set back to the saved value afterwards, so a caller that had already set it keeps
            // its setting.
            bool OldInitializingQueries = MainFrm.InitializingQueries;
            MainFrm.InitializingQueries = true;
            
            RTCGuid = "5B08E722-F454-4974-BF21-38867651B065";
            ResModeW = 3; // (1-Scalable, 3-Scroll) - Do not modify it because is used by the position properties
            ResModeH = 3; // (1-Scalable, 3-Scroll) - Do not modify it because is used by the position properties
            iVisualFlags = -2049;
            DesignWidth = 776;
            DesignHeight = 386;
            Caption = new IDVariant("Configurazione Ruoli");
            // Slot 0 stays null. Every loop below starts at 1, so each of the slots 1 to 5 must be
            // filled, or Frames[i].Content throws.
            Frames = new com.obrivia.ids.AFrame[6];
            // Frame 1 is the 776x360 root, split into frame 2 (160 wide, applications) and frame 3
            // (616 wide). 160 + 616 = 776, and FormFactor 0.206186 equals 160 / 776.
            Frames[1] = new com.obrivia.ids.AFrame(1);
            Frames[1].Parent = this;
            Frames[1].Width = 776;
            Frames[1].Height = 360;
            Frames[1].FormFactor = 0.206186;
            Frames[2] = new com.obrivia.ids.AFrame(2);
            Frames[2].Parent = this;
            Frames[1].ChildFrame1 = Frames[2];
            Frames[2].Width = 160;
            Frames[2].Height = 360;
            Frames[2].Caption = "Applicazioni";
            Frames[2].Parent = this;
						// The caption frames keep a fixed height of 360, the full height of frame
						// 1, out of a design height of 386.
						Frames[2].FixedHeight = 360;
            
            // The applications tree can only act as a drag source. Its nodes are dropped onto the
            // roles tree or onto the panel.
            TRE_APPLICATTREE = new ATree(this);
            Frames[2].Content = TRE_APPLICATTREE;
            TRE_APPLICATTREE.CanDrag = true;
            TRE_APPLICATTREE.Width = 160;
            TRE_APPLICATTREE.Height = 330;
            TRE_APPLICATTREE.FrIndex = 2;
            TRE_APPLICATTREE.Code = "TRE_APPLICATTREE";
            TRE_APPLICATTREE.iGuid = "929F9856-1847-4924-A450-34226455B46C";
													
            // The tree starts with no items; IntFormLoad gives it its collection.
            TRE_APPLICATTREE.SetItemCount(0);

            Frames[3] = new com.obrivia.ids.AFrame(3);
            Frames[3].Parent = this;
            Frames[1].ChildFrame2 = Frames[3];
            Frames[3].Width = 616;
            Frames[3].Height = 360;
            // Frame 3 is split again into frame 4 (160, roles) and frame 5 (456, limitations). 160
            // + 456 = 616, and FormFactor 0.25974 equals 160 / 616.
            Frames[3].FormFactor = 0.25974;
            Frames[4] = new com.obrivia.ids.AFrame(4);
            Frames[4].Parent = this;
            Frames[3].ChildFrame1 = Frames[4];
            Frames[4].Width = 160;
            Frames[4].Height = 360;
            Frames[4].Caption = "Ruoli";
            Frames[4].Parent = this;
						Frames[4].FixedHeight = 360;

            // The roles tree is both a drag source and a drop target; TRE_ROLESTREE_OnGenericDrop
            // handles the drops. Its context menu is the POPUROLETREE command set, offset by
            // BaseCmdSetIdx.
            TRE_ROLESTREE= new ATree(this);
            Frames[4].Content = TRE_ROLESTREE;
            TRE_ROLESTREE.CanDrag = true;
            TRE_ROLESTREE.CanDrop = true;
            TRE_ROLESTREE.Width = 160;
            TRE_ROLESTREE.Height = 330;
            TRE_ROLESTREE.FrIndex = 4;
            TRE_ROLESTREE.Code = "TRE_ROLESTREE";
            TRE_ROLESTREE.IsActive = true;
            TRE_ROLESTREE.CtxMenuIdx = BaseCmdSetIdx + MyGlb.CMDS_POPUROLETREE;
						TRE_ROLESTREE.iGuid = "C6C71D60-5BB0-46CF-9E7F-68E2C1BF9C1E";
            
						TRE_ROLESTREE.SetItemCount(0);
            
						// Frame 5 holds the limitations panel and takes the remaining 456 pixels
						// of frame 3.
						Frames[5] = new com.obrivia.ids.AFrame(5);
            Frames[5].Parent = this;
            Frames[3].ChildFrame2 = Frames[5];
            Frames[5].Width = 456;
            Frames[5].Height = 360;
            Frames[5].Caption = "Limitazioni";
            Frames[5].Parent = this;
						Frames[5].FixedHeight = 360;

            // The third argument places the panel in frame 5, the same frame whose Content is set
            // on the next line.
            PAN_ROLEITEMS = new IDPanel(w, this, 5, "PAN_ROLEITEMS");
            Frames[5].Content = PAN_ROLEITEMS;
            PAN_ROLEITEMS.CanDrag = true;
            PAN_ROLEITEMS.CanDrop = true;
            PAN_ROLEITEMS.Lockable = false;
            PAN_ROLEITEMS.iLocked = false;
            PAN_ROLEITEMS.set_VisualFlag(8192, true);
						PAN_ROLEITEMS.VS = MainFrm.VisualStyleList;
            // Two position sets are given to the panel as a whole, one 448x336 and one 412x324
            // with 3-pixel margins, both smaller than frame 5's 456x360.
            PAN_ROLEITEMS.SetRect(-2,0,0,0,0,448,336,0,0);
            PAN_ROLEITEMS.SetRTCGuid(-1,0,"EE5CC7A8-4D2D-4025-930A-FD92D822AF6F");
            PAN_ROLEITEMS.SetRect(-1,0,0,0,0,412,324,3,3);
            PAN_ROLEITEMS.set_VisualStyle(-1,0,1);
            PAN_ROLEITEMS.SetHeaderSize(-1,0,0,32);
            // Panel-level flags are the entry point's global panel flags plus grouping, colours,
            // partial save, save threshold, header pin, sensitive headers, list QBE and a block on
            // dragging rows.
            PAN_ROLEITEMS.SetFlags(-1,0,MainFrm.GlbPanelFlags | (GBV.RTC_FORM_PANELSFLAGS.PFL_SQLGROUPMODE | GBV.RTC_FORM_PANELSFLAGS.PFL_SHOWCOLORS | GBV.RTC_FORM_PANELSFLAGS.PFL_PARTIALSAVE | GBV.RTC_FORM_PANELSFLAGS.PFL_SAVETHRESHOLD | GBV.RTC_FORM_PANELSFLAGS.PFL_SHOWHEADERPIN | GBV.RTC_FORM_PANELSFLAGS.PFL_NODRAGDROPROWS | GBV.RTC_FORM_PANELSFLAGS.PFL_SENSITIVEHEADERS | GBV.RTC_FORM_PANELSFLAGS.PFL_LIST_QBE),-1);
            PAN_ROLEITEMS.InitStatus = 3;
						// Fields are declared before the query. PAN_ROLEITEMS_InitQueries binds
						// the IMDB table and may run an initial find, and both of those work on
						// the fields defined by these two calls.
						PAN_ROLEITEMS_Init();
            PAN_ROLEITEMS_InitFields();
            PAN_ROLEITEMS_InitQueries();

            HelpFile = "";
            MainFrm.InitializingQueries = OldInitializingQueries;
            // On a phone the form is never docked, and both axes use scroll mode whatever was set
            // before.
            if (MainFrm.IsSmartPhone())
            {
                DockType = 0; //None
                Docked = false;
                ResModeW = 3;
                ResModeH = 3;
            }

            // The first pass wires each frame's content to the entry point and the form. Panels
            // also compute their layout and bind to the form's IMDB, so their data is read from
            // the form's instance and not from the master.
            for (i = 1; i < Frames.Length; i++)
            {
                if (Frames[i].Content is IDPanel)
                {
                    Frames[i].Content.MainFrm = w;
                    Frames[i].Content.Parent = this;
										((IDPanel)Frames[i].Content).CalcLayout();
										((IDPanel)Frames[i].Content).SetDOIMDB(IMDB);
                }
                if (Frames[i].Content is com.obrivia.ids.OBook)
                {
                    Frames[i].Content.MainFrm = w;
                }
                // Collapsing follows the application parameter here; IntFormLoad later turns it
                // off for both trees and the panel.
                if (Frames[i].Content != null) Frames[i].Content.Collapsable = w.ParamsObj().UseCollapsableFrames;
		             // A caption toolbar value of -1 counts as unset and is resolved by the
		             // command object from the form index, the frame index and the content code.
		             if (Frames[i].Content != null && Frames[i].HasCaptionToolbar == -1) Frames[i].HasCaptionToolbar = MainFrm.CmdObj.HasCaptionToolbar(FormIdx, Frames[i].Index, Frames[i].Content.Code);
            }
						// The second pass lets every field of every panel update its sub-frame,
						// after all frames are wired.
						for (i = 1; i < Frames.Length; i++)
            {
                if (Frames[i].Content is IDPanel)
                {
                    for (int j = 0; j < ((IDPanel)Frames[i].Content).UFields(); j++)
                    {
                        ((IDPanel)Frames[i].Content).bFields(j).UpdateSubFrame();
                    }
                }
            }
            // Any tab view opens on tab 1. No frame of this form holds a tab view, so this loop
            // changes nothing here.
            for (i = 1; i < Frames.Length; i++)
            {
                if (Frames[i].Content is com.obrivia.ids.OTabView)
                {
                    ((com.obrivia.ids.OTabView)Frames[i].Content).SelectTab(1, true);
                }
            }
            // The original size is frame 1 (776x360) plus the form's padding on each axis.
            OrgWidth = Frames[1].Width + GetPadding(false);
		        OrgHeight = Frames[1].Height + GetPadding(true);
            FocusPriority = 0;
            ActiveElement = "";
            // Roles and timers are applied to the controls as built above, before IntFormLoad
            // fills them with data.
            MainFrm.RolObj.ApplyRoles(FormIdx, this);
            MainFrm.TimerObj.ActivateTimers(FormIdx, true);

            // Loads the applications and activates the first one in the tree.
            IntFormLoad();
            if (!flSubForm)
            {
                // The form is sized to the screen right away unless it will be shown as a true
                // popup. A modal form is resized in either case.
                if (!MainFrm.ParamsObj().TruePopup || OpenAs == GBV.RTC_FORM_SHOWMODE.SM_MODAL) //No popup-> resize subito
                {
                    this.Resize(w.ScreenW(), w.ScreenH());
                }
            }
            // UpdateControls runs its refresh with JustLoaded set and resets it to false
            // afterwards.
            JustLoaded  = true;
            UpdateControls(); //Just Loaded is set to true
            // The flag is set back to the saved value again once loading and the first refresh
            // have both run.
            MainFrm.InitializingQueries = OldInitializingQueries;
        }
        /// <summary>
        /// Maps context-menu command indexes, each offset by BaseCmdLinIdx, to role actions; the
        /// first match runs and returns. The three toggle commands pass 0, so the Cambia methods
        /// flip the stored value instead of only refreshing captions. Return codes of the actions
        /// are ignored.
        /// </summary>
        public override void CmdClickCB(int CmdIdx)
        {
            if (CmdIdx == MyGlb.CMD_ELIMINARUOLO + BaseCmdLinIdx)
            {
                EliminaRuolo();
                return;
            }
            if (CmdIdx == MyGlb.CMD_DUPLICARUOLO + BaseCmdLinIdx)
            {
                DuplicaRuolo();
                return;
            }
            if (CmdIdx == MyGlb.CMD_AGGIRUOLFIGL + BaseCmdLinIdx)
            {
                AggiungiRuoloFiglio();
                return;
            }
            if (CmdIdx == MyGlb.CMD_AGGIRUOLFRAT + BaseCmdLinIdx)
            {
                AggiungiRuoloFratello();
                return;
            }
            if (CmdIdx == MyGlb.CMD_MODIFIVALORE + BaseCmdLinIdx)
            {
                ModificaValore();
                return;
            }
            if (CmdIdx == MyGlb.CMD_RINOMINA + BaseCmdLinIdx)
            {
                Rinomina();
                return;
            }
            if (CmdIdx == MyGlb.CMD_MENUABILITAT + BaseCmdLinIdx)
            {
                // Passing 0 makes CambiaMenuAbilitati toggle the application's CMDSETENABLE value
                // and reapply roles before it rewrites the caption.
                CambiaMenuAbilitati(new IDVariant(0));
                return;
            }
            if (CmdIdx == MyGlb.CMD_SOTTOMABILIT + BaseCmdLinIdx)
            {
                CambiaSottomenuAbilitati(new IDVariant(0));
                return;
            }
            if (CmdIdx == MyGlb.CMD_COMANDABILIT + BaseCmdLinIdx)
            {
                CambiaComandiAbilitati(new IDVariant(0));
                return;
            }
        }

        /// <summary>
        /// The form declares no timers of its own, so timer ticks do nothing.
        /// </summary>
        public override void TimerTickCB(int TimerIdx)
        {
        }

        // UI Aggregate Function for Form [ConfigurazioneRuoli]
        public override void UpdateControls()
        {
            // The panel and the two trees are refreshed in that order. An exception is logged
            // through DTTObj without being rethrown, and the JustLoaded reset, the caption update
            // and the base refresh still run after it.
            try
            {
                PAN_ROLEITEMS.UpdatePanel(MainFrm);
                TRE_APPLICATTREE.UpdateTree(MainFrm);
                TRE_ROLESTREE.UpdateTree(MainFrm);
            }
            catch (Exception e)
            {
                MainFrm.DTTObj.AddException("", "ConfigurazioneRuoli.UpdateControls", "Exception during UpdateControls", e);
            }
            JustLoaded  = false;
            DOSetCaption();
            base.UpdateControls();
        }

        public override void EndModal(int CallerIdx, bool flRis)
        {
            // IntEndModal receives the caller index and the result. If it sets Cancel, a remark
            // naming the form caption is logged; IntEndModal has an empty body here.
            IDVariant Cancel = new IDVariant();
            IntEndModal(new IDVariant(CallerIdx), new IDVariant(flRis), Cancel);
            if (Cancel.isTrue() && MainFrm != null) MainFrm.DTTObj.AddMsg(GBV.MSG_TYPE.MSG_REMARK, RTCGuid, GBV.MSG_REPORTSECTION.MSRT_EVENTS, "Form.EndModal", "Form " + Caption + " canceled further processing after EndModal event");
        }

        /// <summary>
        /// The form holds no book, so a lookup by code always returns null.
        /// </summary>
        public override CIDREObj SearchBook(string Code)
        {
            return null;
        }

        /// <summary>
        /// True for this class and any subclass, as the is test also matches derived types.
        /// </summary>
        public static bool IsMyInstance(Object obj)
        {
            return (obj is ConfigurazioneRuoli);
        }

        /// <summary>
        /// Returns "ConfigurazioneRuoli" for false, or the namespace-qualified name
        /// com.obrivia.components.RTCDesigner.ConfigurazioneRuoli for true.
        /// </summary>
        public static string GetClassName(bool FullName)
        {
            if (FullName == false)
                return typeof(ConfigurazioneRuoli).Name;
            return typeof(ConfigurazioneRuoli).FullName;
        }
        
        /// <summary>
        /// Switches the roles tree to the activated application. The body runs only when that
        /// application's ROLES differs by reference from the cached field, so activating the same
        /// application again changes nothing. Errors are reported through ProcError under the name
        /// ApplicationsTreeOnActivateDoc.
        /// </summary>
        private void TRE_APPLICATTREE_OnActivateDoc(IDDocument Doc, IDVariant Cancel)
        {
    				System.Text.StringBuilder SQLStatement = new System.Text.StringBuilder();
            try
            {
                IDCachedRowSet RS;
                Application theApp = MainFrm.GetParentApplication(Doc);
                if (ROLES != theApp.ROLES)
                {
                    // Roles are loaded on the first activation of an application only; later
                    // activations reuse the loaded collection.
                    if (!theApp.ROLES.Loaded()) theApp.LoadCollectionDirect(theApp.ROLES, (new IDVariant(0)).intValue());
                    ROLES = theApp.ROLES;
                    TRE_ROLESTREE.Collection = ROLES;
                    // Binding a new collection is followed by expanding the tree to its first
                    // level.
                    TRE_ROLESTREE.ExpandNodesLevel(MainFrm, (new IDVariant(1)).intValue(), (new IDVariant(-1)).booleanValue());
                    //Imposto il titolo del frame
                    Frames[TRE_ROLESTREE.FrIndex].Caption = IDL.FormatMessage(new IDVariant("Ruoli (<span class='DO'>|1</span>)"), theApp.getNAME()).stringValue();
                    
                    // Defaults to 0, with type code 5 as in RS.Get below, so an application with
                    // no rows in RTC_Roles leaves MAXROLEVALUE at 0.
                    IDVariant MAXVALUEROLE = new IDVariant(0, 5);
			    					SQLStatement.Append("select ");
							    	SQLStatement.Append("  MAX(A.RTC_Value) as MAXVALUEROLE ");
							    	SQLStatement.Append("from ");
							    	SQLStatement.Append("  RTC_Roles A ");
							    	// The application GUID is formatted by IDL.CSql for the
							    	// database behind RTCDBObject instead of being pasted into the
							    	// text.
							    	SQLStatement.Append("where (A.RTC_Application = " + IDL.CSql(theApp.getGUID(), 0, MainFrm.RTCDBObject.DBO()) + ") ");
							    	RS = MainFrm.RTCDBObject.DBO().OpenRS(SQLStatement);
							    	// The cursor is moved once before reading; the maximum is
							    	// taken only if the set is still not at its end after that
							    	// move.
							    	if (!RS.EOF()) RS.MoveNext();
							    	if (!RS.EOF()) MAXVALUEROLE = RS.Get("MAXVALUEROLE", 5);
							    	RS.Close();
							    	// Kept on the entry point's own MainFrm, where ModificaValore
							    	// raises it when a role is given a larger value.
							    	MainFrm.MainFrm.MAXROLEVALUE = IDL.ToInteger(MAXVALUEROLE);
                    
                    
                    // -1 means refresh only: the three command captions show the new application's
                    // enable states without toggling them. If the roles tree has no active
                    // document yet, each of them returns at once.
                    CambiaMenuAbilitati(new IDVariant(-1));
                    CambiaSottomenuAbilitati(new IDVariant(-1));
                    CambiaComandiAbilitati(new IDVariant(-1));
                }
            }
            catch (Exception e)
            {
                MainFrm.ErrObj.ProcError("ConfigurazioneRuoli", "ApplicationsTreeOnActivateDoc", e);
            }
        }

        /// <summary>
        /// Expands an application-tree node itself and then applies the application's selected
        /// roles to the expanded object. Errors go to ProcError under ApplicationsTreeOnExpandDoc.
        /// </summary>
        private void TRE_APPLICATTREE_OnExpandDoc(IDDocument Doc, IDVariant Cancel)
        {
            try
            {
                // Setting Cancel to -1 stops the default expansion. DOExpand expands the node
                // instead, so the role list can be applied right after it.
                Cancel.set(new IDVariant(-1));
                TRE_APPLICATTREE.DOExpand(Doc, (new IDVariant(-1)).booleanValue());
                
                Application theApp = MainFrm.GetParentApplication(Doc);
                
                OggettoRTC theOggetto = null;
                // The cast throws for any document that is not an OggettoRTC; the catch reports
                // that through ProcError.
                theOggetto = (OggettoRTC)Doc;
                theOggetto.ApplyRoles(theApp.RoleListToApply());
               
            }
            catch (Exception e)
            {
                MainFrm.ErrObj.ProcError("ConfigurazioneRuoli", "ApplicationsTreeOnExpandDoc", e);
            }
        }
        
        /// <summary>
        /// Shows the limitations of the activated role in the panel and puts the role's name in
        /// frame 5's caption.
        /// </summary>
        private void TRE_ROLESTREE_OnActivateDoc(IDDocument Doc, IDVariant Cancel)
        {
            try
            {
                Role theDoc = (Role)Doc;
                
                // Items are loaded once per role. SetQueryCollection then hands that same
                // ROLEITEMS collection to query 0 of the panel.
                if (!theDoc.ROLEITEMS.Loaded()) theDoc.LoadCollectionDirect(theDoc.ROLEITEMS, (new IDVariant(0)).intValue());
                PAN_ROLEITEMS.SetQueryCollection(0, theDoc.ROLEITEMS, (new IDVariant(-1)).booleanValue());
                
                // For a role named Admin the caption becomes "Limitazioni (<span
                // class='DO'>Admin</span>)".
                Frames[PAN_ROLEITEMS.FrIndex].Caption = IDL.FormatMessage(new IDVariant("Limitazioni (<span class='DO'>|1</span>)"), theDoc.getNAME()).stringValue();
            }
            catch (Exception e)
            {
                MainFrm.ErrObj.ProcError("ConfigurazioneRuoli", "RolesTreeOnActivateDoc", e);
            }
        }
        
        /// <summary>
        /// Handles any document dropped onto a role node. A dragged role goes through StandardDrop;
        /// anything else becomes a role item of the target role. Modified roles are then saved and
        /// reapplied.
        /// </summary>
        private void TRE_ROLESTREE_OnGenericDrop(IDVariant DragInfo, IDVariant Cancel, IDVariant Button, IDVariant X, IDVariant Y, IDVariant XB, IDVariant YB, IDVariant HashKey, IDDocument Doc)
        {
            try
            {
                // Cancel is set so that the tree's default drop handling does not run after this
                // handler.
                Cancel.set(new IDVariant(-1));
                
                Role theRole = (Role)Doc;
                
                //Trascino un RoleItem->aggiungo, trascino qualcos'altro->elimino i vecchi record e aggiungo i nuovi
                if (Role.IsMyInstance(MainFrm.ActivedDocument))
                {
                    // If the Control key is pressed reload the RowSet from DB
                    if (MainFrm.CtrlKey())
                    {
                        // With Ctrl held, the target role is first reloaded from the database. The
                        // same Ctrl state is then passed on to StandardDrop.
                        theRole.LoadFromDB();
                    }
                
                    // StandardDrop receives the dragged role, the target and the Shift, Alt and
                    // Ctrl states. Its result replaces theRole, so the application lookup below
                    // uses the role it returns.
                    theRole = (Role)MDOInit.StandardDrop(MainFrm.ActivedDocument, Doc, MainFrm.ShiftKey(), MainFrm.AltKey(), MainFrm.CtrlKey());
                }
                else
                {
                    // Any other dragged document is added to the target as a role item; an index
                    // above 0 means an item was added.
                    IDVariant idx = theRole.AggiungiRoleItem(MainFrm.ActivedDocument);
                    // The panel is refreshed only when it is showing this role's items, compared
                    // by reference. Otherwise the new item shows up when that role is activated.
                    if (idx.compareTo(new IDVariant(0), true) > 0 && PAN_ROLEITEMS.pCollection() == theRole.ROLEITEMS)
                    {
                        //poi aggiorno il pannello e lo metto su quella posizione
                        PAN_ROLEITEMS.UpdatePanel(MainFrm);
                        // The panel is refreshed before the position is set, so the index returned
                        // by AggiungiRoleItem points at a loaded row.
                        PAN_ROLEITEMS.set_ActualPosition(true, idx.intValue());
                    }
                }
                // IsModified on the whole ROLES collection decides whether anything is saved.
                // After the save, the application's role list is applied again.
                if (ROLES.IsModified())
                {
                    ROLES.SaveToDB();
                    
                    Application theApp = MainFrm.GetParentApplication(theRole);
                    theApp.ApplyRoles(theApp.RoleListToApply());
                }
            }
            catch (Exception e)
            {
                MainFrm.ErrObj.ProcError("ConfigurazioneRuoli", "RolesTreeOnGenericDrop", e);
            }
        }
        
        /// <summary>
        /// Keeps the application's RUOLIAPPLICA list in step with the multi-selection in the roles
        /// tree, and applies the list when the selection change is final.
        /// </summary>
        private void TRE_ROLESTREE_OnChangeSelDoc(IDDocument Doc, IDVariant Selezionato, IDVariant Cancel, IDVariant Final)
        {
            try
            {
                // The application comes from the roles tree's active document, not from Doc.
                Application theApp = MainFrm.GetParentApplication(TRE_ROLESTREE.ActiveDocument());
                
                // A non-final event adds or removes the single node's role. The final event
                // applies the whole list once.
                if (!Final.booleanValue())
                {
                    if (Selezionato.booleanValue())
                    {
                        // Selected roles are appended with no duplicate check, so selecting the
                        // same role twice lists it twice.
                        theApp.RUOLIAPPLICA.add_Object(Doc);
                    }
                    else
                    {
                        // The scan runs from index 0 while below the size and removes the first
                        // entry that is the same object. If Doc is listed twice, one copy stays.
                        IDVariant idx = new IDVariant(theApp.RUOLIAPPLICA.Size());
                        for (IDVariant i = new IDVariant(0, 1); i.compareTo(idx, true) < 0; i = IDL.Add(i, new IDVariant(1)))
                        {
                            if (theApp.RUOLIAPPLICA.get_Object(i) == Doc)
                            {
                                theApp.RUOLIAPPLICA.Remove(i);
                                break;
                            }
                        }
                    }
                
                }
                else
                {
                    theApp.ApplyRoles(theApp.RoleListToApply());
                }
                
            }
            catch (Exception e)
            {
                MainFrm.ErrObj.ProcError("ConfigurazioneRuoli", "RolesTreeOnChangeSelectionDoc", e);
            }
        }
        
        /// <summary>
        /// Decides, each time the roles tree's popup opens, whether the delete-role command is
        /// shown.
        /// </summary>
        public void CMDS_POPUROLETREE_OnOpenPopup(IDVariant Direction, IDVariant Cancel)
        {
            try
            {
                Role theRuolo = (Role)TRE_ROLESTREE.ActiveDocument();
                
                // The command is hidden only for a top-level role when ROLES holds exactly one
                // role. A nested role always shows it; a top-level role among 2 shows it; the only
                // top-level role hides it.
                MainFrm.CmdObj.set_CmdVisible(MyGlb.CMD_ELIMINARUOLO + BaseCmdLinIdx, (theRuolo.ParentCollection() != ROLES || (new IDVariant(ROLES.Count()).compareTo(new IDVariant(1), true) != 0)));
            }
            catch (Exception e)
            {
                MainFrm.ErrObj.ProcError("ConfigurazioneRuoli", "PopupRolesTreeOnOpenPopup", e);
            }
        }
        
        /// <summary>
        /// Marks the active role deleted and saves the whole ROLES collection. Roles are not
        /// reapplied here. Returns 0, or -1 after ProcError.
        /// </summary>
        private int EliminaRuolo()
        {
            try
            {
                Role theRuolo = (Role)TRE_ROLESTREE.ActiveDocument();
                theRuolo.SetDeleted();
                ROLES.SaveToDB();
                return 0;
            }
            catch (Exception e)
            {
                MainFrm.ErrObj.ProcError("ConfigurazioneRuoli", "EliminaRuolo", e);
                return -1;
            }
        }
        
        /// <summary>
        /// Copies the active role into its own parent collection and saves that collection. Returns
        /// 0, or -1 after ProcError.
        /// </summary>
        private int DuplicaRuolo()
        {
            try
            {
                Role theRuolo = (Role)TRE_ROLESTREE.ActiveDocument();
                // The role is reloaded before copying, so the copy is taken from what LoadFromDB
                // reads.
                theRuolo.LoadFromDB();
                
                IDCollection theCollection = theRuolo.ParentCollection();
                
                // The copy goes into the source's parent collection, which makes it a sibling of
                // the source; only that collection is saved.
                theRuolo.Duplicate((new IDVariant(9999)).intValue(), theCollection);
                
                theCollection.SaveToDB();
                return 0;
            }
            catch (Exception e)
            {
                MainFrm.ErrObj.ProcError("ConfigurazioneRuoli", "DuplicaRuolo", e);
                return -1;
            }
        }
        
        /// <summary>
        /// Adds a child of the active role by passing -1 to AggiungiRuolo.
        /// </summary>
        private int AggiungiRuoloFiglio()
        {
            try
            {
                AggiungiRuolo(new IDVariant(-1));
                return 0;
            }
            catch (Exception e)
            {
                MainFrm.ErrObj.ProcError("ConfigurazioneRuoli", "AggiungiRuoloFiglio", e);
                return -1;
            }
        }
        
        /// <summary>
        /// Adds a sibling of the active role by passing 0 to AggiungiRuolo.
        /// </summary>
        private int AggiungiRuoloFratello()
        {
            try
            {
                AggiungiRuolo(new IDVariant(0));
                return 0;
            }
            catch (Exception e)
            {
                MainFrm.ErrObj.ProcError("ConfigurazioneRuoli", "AggiungiRuoloFratello", e);
                return -1;
            }
        }
        
        //figlio = -1->aggiungo figlio, altrimenti fratello
        private int AggiungiRuolo(IDVariant figlio)
        {
            // Asks for a name, builds a new role on the form's IMDB and puts it next to or under
            // the active role. Errors, including a missing active role, return -1 after ProcError.
            try
            {
                IDVariant nome = MainFrm.InputBox(new IDVariant("Quale nome vuoi dare al nuovo ruolo?"));
                // An empty answer ends without creating a role and still returns 0.
                if (IDL.Length(nome).equals(new IDVariant(0), true)) return 0;
                
                Role theDoc = new Role(MainFrm, IMDB);
                theDoc.Init();
                theDoc.setNAME(new IDVariant(nome));
                
                Role selected = (Role)TRE_ROLESTREE.ActiveDocument();
                // The new role takes its application and form from the selected role, so it
                // belongs to the same application tree.
                theDoc.setAPPLICATION(selected.getAPPLICATION());
                theDoc.setFORM(selected.getFORM());
                
                IDCollection coll = null;
                // figlio -1 turns into true and picks the selected role's child collection. 0
                // turns into false and picks the collection the selected role itself belongs to.
                if (figlio.booleanValue()) coll = selected.ROLES;
                else coll = selected.ParentCollection();
                coll.Add(theDoc);
                
                // Only the collection that received the new role is saved.
                coll.SaveToDB();
                return 0;
            }
            catch (Exception e)
            {
                MainFrm.ErrObj.ProcError("ConfigurazioneRuoli", "AggiungiRuolo", e);
                return -1;
            }
        }
        
        /// <summary>
        /// Asks for a new value for the active role, keeps MAXROLEVALUE at least as large, and
        /// saves that role alone.
        /// </summary>
        private int ModificaValore()
        {
            try
            {
                Role theRuolo = (Role)TRE_ROLESTREE.ActiveDocument();
                
                IDVariant valore =  MainFrm.InputBox(IDL.FormatMessage(new IDVariant("Quale valore vuoi dare al ruolo '|1'? (il valore attuale è |2)"), theRuolo.getNAME(), theRuolo.getVALUE()));
                // An empty answer leaves the role untouched and returns 0.
                if (IDL.Length(valore).equals(new IDVariant(0), true)) return 0;
                
                theRuolo.setVALUE(new IDVariant(valore));
                
                // The comparison uses ToInteger of the stored value. With MAXROLEVALUE 5, entering
                // 8 sets it to 8; entering 3 leaves it at 5.
                if (IDL.ToInteger(theRuolo.getVALUE()).compareTo(MainFrm.MainFrm.MAXROLEVALUE, true) > 0)
						    	{
						    		MainFrm.MainFrm.MAXROLEVALUE = IDL.ToInteger(theRuolo.getVALUE());
						    	}
                
                // SaveToDB(0) saves only this role, not the whole ROLES collection.
                theRuolo.SaveToDB((new IDVariant(0)).intValue());
                return 0;
            }
            catch (Exception e)
            {
                MainFrm.ErrObj.ProcError("ConfigurazioneRuoli", "ModificaValore", e);
                return -1;
            }
        }
        
        /// <summary>
        /// Renames the active role through an input box and saves that role alone; an empty answer
        /// changes nothing and returns 0.
        /// </summary>
        private int Rinomina()
        {
            try
            {
                Role theRuolo = (Role)TRE_ROLESTREE.ActiveDocument();
                
                IDVariant nome =  MainFrm.InputBox(IDL.FormatMessage(new IDVariant("Come vuoi rinominare il ruolo '|1'?"), theRuolo.getNAME()));
                if (IDL.Length(nome).equals(new IDVariant(0), true)) return 0;
                
                theRuolo.setNAME(new IDVariant(nome));
                
                theRuolo.SaveToDB((new IDVariant(0)).intValue());
                return 0;
            }
            catch (Exception e)
            {
                MainFrm.ErrObj.ProcError("ConfigurazioneRuoli", "Rinomina", e);
                return -1;
            }
        }
        
        /// <summary>
        /// Sets per-row field flags of the panel from ITEMTYPE and TYPE of row 0 of PQRY_ROLEITEM.
        /// First bit 2 is cleared on fields 3 to 9, then set on the fields that apply to the item
        /// type. For a TYPE of "I", bit 1 is then cleared on fields 4 to 9.
        /// </summary>
        private void PAN_ROLEITEMS_DynamicProperties()
        {
            try
            {
                //agisco su tutti i campi per evitare di lasciarli abilitati se tolgo tutti i flag
                PAN_ROLEITEMS.SetFlags(2, 3, ((new IDVariant(0)).booleanValue() ? 2 : 0), 2);
                PAN_ROLEITEMS.SetFlags(2, 5, ((new IDVariant(0)).booleanValue() ? 2 : 0), 2);
                PAN_ROLEITEMS.SetFlags(2, 4, ((new IDVariant(0)).booleanValue() ? 2 : 0), 2);
                PAN_ROLEITEMS.SetFlags(2, 6, ((new IDVariant(0)).booleanValue() ? 2 : 0), 2);
                PAN_ROLEITEMS.SetFlags(2, 7, ((new IDVariant(0)).booleanValue() ? 2 : 0), 2);
                PAN_ROLEITEMS.SetFlags(2, 8, ((new IDVariant(0)).booleanValue() ? 2 : 0), 2);
                PAN_ROLEITEMS.SetFlags(2, 9, ((new IDVariant(0)).booleanValue() ? 2 : 0), 2);
                
                // Comparing to an empty IDVariant means any item type at all sets bit 2 on fields
                // 3 (Oggetto) and 4 (Vis).
                if (IMDB.Value(IMDBDef1.PQRY_ROLEITEM, IMDBDef1.PQSL_ROLEITEM_ITEMTYPE, 0).compareTo(new IDVariant(), true) != 0)
                {
                    PAN_ROLEITEMS.SetFlags(2, 3, ((new IDVariant(-1)).booleanValue() ? 2 : 0), 2);
                    PAN_ROLEITEMS.SetFlags(2, 4, ((new IDVariant(-1)).booleanValue() ? 2 : 0), 2);
                    
                    // 6 is the value listed as "Panel" in the ITEMTYPE value list. It adds Agg,
                    // Eli, Ins and Ric (fields 6 to 9), and Abil (field 5) stays cleared.
                    if (IMDB.Value(IMDBDef1.PQRY_ROLEITEM, IMDBDef1.PQSL_ROLEITEM_ITEMTYPE, 0).equals(new IDVariant(6), true))//PANEL
                    {
                        PAN_ROLEITEMS.SetFlags(2, 6, ((new IDVariant(-1)).booleanValue() ? 2 : 0), 2);
                        PAN_ROLEITEMS.SetFlags(2, 7, ((new IDVariant(-1)).booleanValue() ? 2 : 0), 2);
                        PAN_ROLEITEMS.SetFlags(2, 8, ((new IDVariant(-1)).booleanValue() ? 2 : 0), 2);
                        PAN_ROLEITEMS.SetFlags(2, 9, ((new IDVariant(-1)).booleanValue() ? 2 : 0), 2);
                    }
                    else //metto TreeItem, TabPage ecc..
                    {
                        // Any other type, for example 7 (Tree Item), adds only Abil (field 5), so
                        // fields 6 to 9 keep bit 2 cleared.
                        PAN_ROLEITEMS.SetFlags(2, 5, ((new IDVariant(-1)).booleanValue() ? 2 : 0), 2);
                    }
                }
                // "I" is listed as Internal in the TYPE value list. Bit 1 is cleared on fields 4
                // to 9 with mask 1, whatever the item type set above, and field 3 is left as it
                // is.
                if (IMDB.Value(IMDBDef1.PQRY_ROLEITEM, IMDBDef1.PQSL_ROLEITEM_TYPE, 0).equals(new IDVariant("I"), true))//se sono uno di quelli di default non posso modificare niente
                {
                    PAN_ROLEITEMS.SetFlags(2, 4, ((new IDVariant(0)).booleanValue() ? 1 : 0), 1);
                    PAN_ROLEITEMS.SetFlags(2, 5, ((new IDVariant(0)).booleanValue() ? 1 : 0), 1);
                    PAN_ROLEITEMS.SetFlags(2, 6, ((new IDVariant(0)).booleanValue() ? 1 : 0), 1);
                    PAN_ROLEITEMS.SetFlags(2, 7, ((new IDVariant(0)).booleanValue() ? 1 : 0), 1);
                    PAN_ROLEITEMS.SetFlags(2, 8, ((new IDVariant(0)).booleanValue() ? 1 : 0), 1);
                    PAN_ROLEITEMS.SetFlags(2, 9, ((new IDVariant(0)).booleanValue() ? 1 : 0), 1);
                }
            }
            catch (Exception e)
            {
                MainFrm.ErrObj.ProcError("ConfigurazioneRuoli", "RoleItemsOnDynamicProperties", e);
            }
        }
        
        /// <summary>
        /// Handles a drop onto the limitations panel. A role item already in the active role is
        /// moved next to the target row; anything else is added as a new item. Modified roles are
        /// then saved and reapplied.
        /// </summary>
        private void PAN_ROLEITEMS_OnGenericDrop(IDVariant DragInfo, IDVariant Cancel, IDVariant Button, IDVariant X, IDVariant Y, IDVariant XB, IDVariant YB, IDVariant Column, IDVariant Row, IDDocument Doc)
        {
            try
            {
                Role theRoot = (Role)TRE_ROLESTREE.ActiveDocument();
                
                //Trascino un RoleItem->lo sposto in una nuova posizione (se rimane nello stesso ruolo...è risaputo che oldRole==theRole!), trascino qualcos'altro->lo aggiungo
                if (MainFrm.ActivedDocument is RoleItem && (new IDVariant(theRoot.ROLEITEMS.FindIndex(MainFrm.ActivedDocument)).compareTo(new IDVariant(0), true) > 0))
                {
                    // The target row's document is cast to RoleItem; the dragged item is moved
                    // relative to it inside the same role.
                    theRoot.SpostaRoleItem((RoleItem)MainFrm.ActivedDocument, (RoleItem)Doc);
                }
                else
                {
                    // Items coming from another role, or any other document, are added. An index
                    // above 0 means a row was added, and the panel is refreshed and placed on it.
                    IDVariant idx = theRoot.AggiungiRoleItem(MainFrm.ActivedDocument);
                    if (idx.compareTo(new IDVariant(0), true) > 0)
                    {
                        //poi aggiorno il pannello e lo metto su quella posizione
                        PAN_ROLEITEMS.UpdatePanel(MainFrm);
                        PAN_ROLEITEMS.set_ActualPosition(true, idx.intValue());
                    }
                }
                
                // As in the roles-tree drop, ROLES is saved only when something in it changed, and
                // then the role list is reapplied.
                if (ROLES.IsModified())
                {
                    ROLES.SaveToDB();
                    
                    Application theApp = MainFrm.GetParentApplication(theRoot); //meno chiamate a GetParentApplication
                    theApp.ApplyRoles(theApp.RoleListToApply());
                }
            }
            catch (Exception e)
            {
                MainFrm.ErrObj.ProcError("ConfigurazioneRuoli", "RoleItemsOnGenericDrop", e);
            }
        }
        
        /// <summary>
        /// After the panel commits, roles are reapplied if the active role has no pending changes;
        /// otherwise the panel reloads its rows.
        /// </summary>
        private void PAN_ROLEITEMS_AfterCommit(IDVariant RowsUpdated, IDVariant RowsInErrors)
        {
            try
            {
                Role theRoot = (Role)TRE_ROLESTREE.ActiveDocument();
                
                if (!theRoot.IsModified())
                {
                    // The application is looked up from the panel's current document, not from the
                    // active role.
                    Application theApp = MainFrm.GetParentApplication(PAN_ROLEITEMS.pDocument()); //meno chiamate a GetParentApplication
                    theApp.ApplyRoles(theApp.RoleListToApply());
                }
                else
                {
                    // PANELCMD_RELOAD is sent to the panel while the active role still reports
                    // changes.
                    PAN_ROLEITEMS.PanelCommand((new IDVariant(GBV.RTC_PAN_COMMANDS.PANELCMD_RELOAD)).intValue());
                }
            }
            catch (Exception e)
            {
                MainFrm.ErrObj.ProcError("ConfigurazioneRuoli", "RoleItemsAfterCommit", e);
            }
        }
        
        /// <summary>
        /// Loads the applications into the left tree, activates the first one, and sets up the
        /// roles tree and the panel's commands. Errors are reported through ProcError under the
        /// name Load.
        /// </summary>
        private void IntFormLoad()
        {
            try
            {
                Application theApp = new Application(MainFrm, IMDB);
                // "*" in the parameter table means no filter. Any other value is set as the GUID
                // on the template application used to load the collection.
                if (IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_APPLICPARAME, 0).compareTo(new IDVariant("*"), true) != 0) theApp.setGUID(IMDB.Value(IMDBDef1.TBL_PARAMS, IMDBDef1.FLD_PARAMS_APPLICPARAME, 0)); ;
                theApp.LoadCollectionBE(APPLICATIONS);
                TRE_APPLICATTREE.Collection = APPLICATIONS;
                TRE_APPLICATTREE.Collapsable = new IDVariant(0).booleanValue();
                if (new IDVariant(APPLICATIONS.Count()).compareTo(new IDVariant(0), true) > 0)
                {
                    // The first application is read after MoveFirst and becomes the one activated
                    // below.
                    APPLICATIONS.MoveFirst();
                    theApp = (Application)APPLICATIONS.GetAt();
                    foreach (Application currApp in APPLICATIONS.GetLoopCollection())
                    {
                        // PARAMETERS of every application is marked as loaded, so no separate load
                        // of it is triggered through this flag.
                        currApp.PARAMETERS.SetLoaded((new IDVariant(-1)).booleanValue());
                    }
                    // A single application is expanded to its first level; with two or more, the
                    // tree keeps its initial expansion.
                    if (new IDVariant(APPLICATIONS.Count()).equals(new IDVariant(1), true)) TRE_APPLICATTREE.ExpandNodesLevel(MainFrm, (new IDVariant(1)).intValue(), (new IDVariant(-1)).booleanValue());
                    // The first application is activated in the tree only when at least one was
                    // loaded.
                    TRE_APPLICATTREE.DOActivate(theApp);
                }
                // Multi-selection feeds TRE_ROLESTREE_OnChangeSelDoc, which builds RUOLIAPPLICA.
                TRE_ROLESTREE.SelectMulti = (new IDVariant(-1)).booleanValue();
                // The animation definition is built as "none" + ":" + 250 + "!", giving
                // "none:250!".
                TRE_ROLESTREE.CollapseAnimationDef = new IDVariant("none").stringValue() + ":" + new IDVariant(250).intValue() + "!";
                TRE_ROLESTREE.ExpandAnimationDef = new IDVariant("none").stringValue() + ":" + new IDVariant(250).intValue() + "!";
                TRE_ROLESTREE.Collapsable = (new IDVariant(0)).booleanValue();
                
                // Delete, go-to-first, sort and commit are turned off on the panel. Rows are added
                // and moved by drops instead.
                PAN_ROLEITEMS.SetCommandEnabled((new IDVariant(GBV.RTC_PAN_COMMANDS.PANELCMD_DELETE)).intValue(), (new IDVariant(0)).booleanValue());
                PAN_ROLEITEMS.SetCommandEnabled((new IDVariant(GBV.RTC_PAN_COMMANDS.PANELCMD_GOTOFIRST)).intValue(), (new IDVariant(0)).booleanValue());
                PAN_ROLEITEMS.SetCommandEnabled((new IDVariant(GBV.RTC_PAN_COMMANDS.PANELCMD_SORT)).intValue(), (new IDVariant(0)).booleanValue());
                PAN_ROLEITEMS.SetCommandEnabled((new IDVariant(GBV.RTC_PAN_COMMANDS.PANELCMD_COMMIT)).intValue(), (new IDVariant(0)).booleanValue());
                PAN_ROLEITEMS.Collapsable = (new IDVariant(0)).booleanValue();
                PAN_ROLEITEMS.ShowInfoMessages = (new IDVariant(0)).booleanValue();
            }
            catch (Exception e)
            {
                MainFrm.ErrObj.ProcError("ConfigurazioneRuoli", "Load", e);
            }
        }
        
        /// <summary>
        /// Toggles or only refreshes the application's CMDSETENABLE state and rewrites the caption
        /// and tooltip of the matching command. Returns 0 with no change when the roles tree has no
        /// active document, or -1 after ProcError.
        /// </summary>
        private int CambiaMenuAbilitati(IDVariant OnlyRefresh)
        {
            try
            {
                if (TRE_ROLESTREE.ActiveDocument() == null) return 0;
                Application theApp = MainFrm.GetParentApplication(TRE_ROLESTREE.ActiveDocument());
                if (!OnlyRefresh.booleanValue())
                {
                    // "Y" becomes "N", and any other value, including an empty one, becomes "Y".
                    // Roles are reapplied at once with the new state.
                    theApp.setCMDSETENABLE(theApp.getCMDSETENABLE().equals(new IDVariant("Y"), true) ? new IDVariant("N") : new IDVariant("Y"));
                    theApp.ApplyRoles(theApp.RoleListToApply());
                }
                
                // "Y" gives the caption "Menu abilitati"; any other value gives "Menu
                // disabilitati".
                IDVariant stato = theApp.getCMDSETENABLE().equals(new IDVariant("Y"), true) ? new IDVariant("abilitati") : new IDVariant("disabilitati");
                MainFrm.CmdObj.set_CmdCaption(MyGlb.CMD_MENUABILITAT + BaseCmdLinIdx, IDL.FormatMessage(new IDVariant("Menu |1"), stato).stringValue());
                MainFrm.CmdObj.set_CmdToolTip(MyGlb.CMD_MENUABILITAT + BaseCmdLinIdx, IDL.FormatMessage(new IDVariant("I menu nascono tutti |1; clicca per cambiare il loro stato iniziale."), stato).stringValue());
                
                return 0;
            }
            catch (Exception e)
            {
                MainFrm.ErrObj.ProcError("ConfigurazioneRuoli", "CambiaMenuAbilitati", e);
                return -1;
            }
        }
        
        /// <summary>
        /// Same logic as CambiaMenuAbilitati, applied to CMDLINENABLE and the submenu command.
        /// </summary>
        private int CambiaSottomenuAbilitati(IDVariant OnlyRefresh)
        {
            try
            {
                if (TRE_ROLESTREE.ActiveDocument() == null) return 0;
                Application theApp = MainFrm.GetParentApplication(TRE_ROLESTREE.ActiveDocument());
                if (!OnlyRefresh.booleanValue())
                {
                    theApp.setCMDLINENABLE(theApp.getCMDLINENABLE().equals(new IDVariant("Y"), true) ? new IDVariant("N") : new IDVariant("Y"));
                    theApp.ApplyRoles(theApp.RoleListToApply());
                }
                
                IDVariant stato = theApp.getCMDLINENABLE().equals(new IDVariant("Y"), true) ? new IDVariant("abilitati") : new IDVariant("disabilitati");
                MainFrm.CmdObj.set_CmdCaption(MyGlb.CMD_SOTTOMABILIT + BaseCmdLinIdx, IDL.FormatMessage(new IDVariant("Sottomenu |1"), stato).stringValue());
                MainFrm.CmdObj.set_CmdToolTip(MyGlb.CMD_SOTTOMABILIT + BaseCmdLinIdx, IDL.FormatMessage(new IDVariant("I sottomenu nascono tutti |1; clicca per cambiare il loro stato iniziale."), stato).stringValue());
                
                return 0;
            }
            catch (Exception e)
            {
                MainFrm.ErrObj.ProcError("ConfigurazioneRuoli", "CambiaSottomenuAbilitati", e);
                return -1;
            }
        }
        
        /// <summary>
        /// Same logic as CambiaMenuAbilitati, applied to COMMANENABLE and the commands toggle.
        /// </summary>
        private int CambiaComandiAbilitati(IDVariant OnlyRefresh)
        {
            try
            {
                if (TRE_ROLESTREE.ActiveDocument() == null) return 0;
                Application theApp = MainFrm.GetParentApplication(TRE_ROLESTREE.ActiveDocument());
                if (!OnlyRefresh.booleanValue())
                {
                    theApp.setCOMMANENABLE(theApp.getCOMMANENABLE().equals(new IDVariant("Y"), true) ? new IDVariant("N") : new IDVariant("Y"));
                    theApp.ApplyRoles(theApp.RoleListToApply());
                }
                
                IDVariant stato = theApp.getCOMMANENABLE().equals(new IDVariant("Y"), true) ? new IDVariant("abilitati") : new IDVariant("disabilitati");
                MainFrm.CmdObj.set_CmdCaption(MyGlb.CMD_COMANDABILIT + BaseCmdLinIdx, IDL.FormatMessage(new IDVariant("Comandi |1"), stato).stringValue());
                MainFrm.CmdObj.set_CmdToolTip(MyGlb.CMD_COMANDABILIT + BaseCmdLinIdx, IDL.FormatMessage(new IDVariant("I comandi nascono tutti |1; clicca per cambiare il loro stato iniziale."), stato).stringValue());
                
                return 0;
            }
            catch (Exception e)
            {
                MainFrm.ErrObj.ProcError("ConfigurazioneRuoli", "CambiaComandiAbilitati", e);
                return -1;
            }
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
        
        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void OnChangeDocument(IDDocument OldDocument)
        {
        }
        
        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void OnSendMessage(IDVariant Message, WebForm Sender, IDDocument Doc, IDVariant Par1, IDVariant Par2, IDVariant Par3, IDVariant Par4)
        {
        }
        
        /// <summary>
        /// Forwards a node click to the tree's own NodeClick with the entry point.
        /// </summary>
        private void TRE_APPLICATTREE_NodeClick(ATreeNode Node)
        {
            TRE_APPLICATTREE.NodeClick(MainFrm, Node);
        }

        private void TRE_ROLESTREE_NodeClick(ATreeNode Node)
        {
            TRE_ROLESTREE.NodeClick(MainFrm, Node);
        }
        
        private void PAN_ROLEITEMS_CellActivated(IDVariant ColIndex, IDVariant Cancel)
        {
        }
        
        private void PAN_ROLEITEMS_ValidateCell(IDVariant ColIndex, IDVariant CellModified, IDVariant Cancel, IDVariant FldWasModified, IDVariant RowWasModified, IDVariant IsInsert)
        {
        }
        
        private void PAN_ROLEITEMS_ValidateRow(IDVariant Cancel)
        {
        }

				/// <summary>
				/// Declares the panel's 11 fields, matching the 11 fields of PQRY_ROLEITEM, with a
				/// GUID, a header, a tooltip, a visual style and flags for each.
				/// </summary>
				private void PAN_ROLEITEMS_Init()
        {
            PAN_ROLEITEMS.SetSize(0,0);
            PAN_ROLEITEMS.SetSize(1,0);
            // The count of 11 set here fixes the field positions 0 to 10 used by the constants and
            // by DynamicProperties.
            PAN_ROLEITEMS.SetSize(2,11);
            PAN_ROLEITEMS.SetRTCGuid(2,0,"CBBB167B-CC56-4F29-910B-A8CB79991099");
            PAN_ROLEITEMS.set_Header(2,0,"Guid");
            PAN_ROLEITEMS.set_ToolTip(2,0,"");
            PAN_ROLEITEMS.set_VisualStyle(2,0,2);
            PAN_ROLEITEMS.SetFlags(2,0,2048,-1);
            PAN_ROLEITEMS.SetRTCGuid(2,1,"E91A7D6F-8865-427B-BB1C-005E94FFFDAD");
            PAN_ROLEITEMS.set_Header(2,1,"Object");
            PAN_ROLEITEMS.set_ToolTip(2,1,"");
            PAN_ROLEITEMS.set_VisualStyle(2,1,14);
            PAN_ROLEITEMS.SetFlags(2,1,16384,-1);
            PAN_ROLEITEMS.SetRTCGuid(2,2,"5C95D682-205D-4564-9623-691F8BDF6084");
            PAN_ROLEITEMS.set_Header(2,2,"Item Type");
            PAN_ROLEITEMS.set_ToolTip(2,2,"");
            PAN_ROLEITEMS.set_VisualStyle(2,2,14);
            PAN_ROLEITEMS.SetFlags(2,2,16384,-1);
            PAN_ROLEITEMS.SetRTCGuid(2,3,"BF3E5697-74B7-4643-9A28-0339847D02A6");
            PAN_ROLEITEMS.set_Header(2,3,"Oggetto");
            PAN_ROLEITEMS.set_ToolTip(2,3,"");
            PAN_ROLEITEMS.set_VisualStyle(2,3,14);
            PAN_ROLEITEMS.SetFlags(2,3,483330,-1);
            // Fields 4 to 9 share one visual style and one flag value and differ only in header
            // and tooltip.
            PAN_ROLEITEMS.SetRTCGuid(2,4,"F7334762-1993-4413-A3C7-945485528868");
            PAN_ROLEITEMS.set_Header(2,4,"Vis");
            PAN_ROLEITEMS.set_ToolTip(2,4,"L'oggetto è visibile?");
            PAN_ROLEITEMS.set_VisualStyle(2,4,11);
            PAN_ROLEITEMS.SetFlags(2,4,34029571,-1);
            PAN_ROLEITEMS.SetRTCGuid(2,5,"ACC5C31A-49AC-48E0-B0E5-EE1B4AF676CE");
            PAN_ROLEITEMS.set_Header(2,5,"Abil");
            PAN_ROLEITEMS.set_ToolTip(2,5,"L'oggetto è abilitato?");
            PAN_ROLEITEMS.set_VisualStyle(2,5,11);
            PAN_ROLEITEMS.SetFlags(2,5,34029571,-1);
            PAN_ROLEITEMS.SetRTCGuid(2,6,"7E7C3A0B-B1E1-41CF-8556-51090A09971F");
            PAN_ROLEITEMS.set_Header(2,6,"Agg");
            PAN_ROLEITEMS.set_ToolTip(2,6,"Può aggiornare le righe del pannello?");
            PAN_ROLEITEMS.set_VisualStyle(2,6,11);
            PAN_ROLEITEMS.SetFlags(2,6,34029571,-1);
            PAN_ROLEITEMS.SetRTCGuid(2,7,"693513C3-D6C5-4221-8272-CF919A6B42BE");
            PAN_ROLEITEMS.set_Header(2,7,"Eli");
            PAN_ROLEITEMS.set_ToolTip(2,7,"Può eliminare righe nel pannello?");
            PAN_ROLEITEMS.set_VisualStyle(2,7,11);
            PAN_ROLEITEMS.SetFlags(2,7,34029571,-1);
            PAN_ROLEITEMS.SetRTCGuid(2,8,"9E103788-7F08-4D41-884A-B4E663FAA1D7");
            PAN_ROLEITEMS.set_Header(2,8,"Ins");
            PAN_ROLEITEMS.set_ToolTip(2,8,"Può inserire nuove righe nel pannello?");
            PAN_ROLEITEMS.set_VisualStyle(2,8,11);
            PAN_ROLEITEMS.SetFlags(2,8,34029571,-1);
            PAN_ROLEITEMS.SetRTCGuid(2,9,"2C7F1ADE-8A7E-4ED9-98CD-C059B8FFBA02");
            PAN_ROLEITEMS.set_Header(2,9,"Ric");
            PAN_ROLEITEMS.set_ToolTip(2,9,"Può effettuare ricerche nel pannello?");
            PAN_ROLEITEMS.set_VisualStyle(2,9,11);
            PAN_ROLEITEMS.SetFlags(2,9,34029571,-1);
            PAN_ROLEITEMS.SetRTCGuid(2,10,"27C64C67-1D52-422A-B21C-AA8353D0C38D");
            PAN_ROLEITEMS.set_Header(2,10,"Type");
            PAN_ROLEITEMS.set_ToolTip(2,10,"Internal or external");
            PAN_ROLEITEMS.set_VisualStyle(2,10,14);
            PAN_ROLEITEMS.SetFlags(2,10,16384,-1);
        }

        /// <summary>
        /// Each field gets two position sets (third argument 0 and 1) with header size, row count
        /// and abbreviated header. SetFieldPanel then binds it to a database column and an IMDB
        /// field code with the same type and size as Init_PQRY_ROLEITEM.
        /// </summary>
        private void PAN_ROLEITEMS_InitFields()
        {
            PAN_ROLEITEMS.SetRect(2,0,0,4,244,384,20,1,2);
            PAN_ROLEITEMS.SetHeaderSize(2,0,0,80);
            PAN_ROLEITEMS.SetNumRow(2,0,0,1);
            PAN_ROLEITEMS.SetAbbrHeader(2,0,0,"Guid");
            PAN_ROLEITEMS.SetRect(2,0,1,4,4,352,20,1,1);
            PAN_ROLEITEMS.SetHeaderSize(2,0,1,48);
            PAN_ROLEITEMS.SetNumRow(2,0,1,1);
            PAN_ROLEITEMS.SetAbbrHeader(2,0,1,"Guid");
            PAN_ROLEITEMS.SetFieldPage(0,-1,-1);
            // Guid and Object carry the primary-key and key flags together with Oggetto.
            PAN_ROLEITEMS.SetFieldPanel(0,0,"RTC_Guid","RIGUID",5,36,0,GBV.DF_FLDFLAGS.DF_RECALC | GBV.DF_FLDFLAGS.DF_CALCONSAVE | GBV.DF_FLDFLAGS.DF_NOCOLOR | GBV.DF_FLDFLAGS.DF_PRIMARYKEY | GBV.DF_FLDFLAGS.DF_KEY | GBV.DF_FLDFLAGS.DF_HIDEBLANK);
            
            PAN_ROLEITEMS.SetRect(2,1,0,0,36,160,20,3,1);
            PAN_ROLEITEMS.SetHeaderSize(2,1,0,40);
            PAN_ROLEITEMS.SetNumRow(2,1,0,1);
            PAN_ROLEITEMS.SetAbbrHeader(2,1,0,"Object");
            PAN_ROLEITEMS.SetRect(2,1,1,156,148,360,20,1,1);
            PAN_ROLEITEMS.SetHeaderSize(2,1,1,56);
            PAN_ROLEITEMS.SetNumRow(2,1,1,1);
            PAN_ROLEITEMS.SetAbbrHeader(2,1,1,"Object");
            PAN_ROLEITEMS.SetFieldPage(1,-1,-1);
            PAN_ROLEITEMS.SetFieldPanel(1,0,"RTC_Object","OBJECT",5,36,0,GBV.DF_FLDFLAGS.DF_RECALC | GBV.DF_FLDFLAGS.DF_CALCONSAVE | GBV.DF_FLDFLAGS.DF_NOCOLOR | GBV.DF_FLDFLAGS.DF_PRIMARYKEY | GBV.DF_FLDFLAGS.DF_KEY | GBV.DF_FLDFLAGS.DF_HIDEBLANK);
            
            PAN_ROLEITEMS.SetRect(2,2,0,0,36,60,20,1,1);
            PAN_ROLEITEMS.SetHeaderSize(2,2,0,60);
            PAN_ROLEITEMS.SetNumRow(2,2,0,1);
            PAN_ROLEITEMS.SetAbbrHeader(2,2,0,"Itm. Type");
            PAN_ROLEITEMS.SetRect(2,2,1,4,316,124,20,1,1);
            PAN_ROLEITEMS.SetHeaderSize(2,2,1,60);
            PAN_ROLEITEMS.SetNumRow(2,2,1,1);
            PAN_ROLEITEMS.SetAbbrHeader(2,2,1,"Itm. Type");
            PAN_ROLEITEMS.SetFieldPage(2,-1,-1);
            PAN_ROLEITEMS.SetFieldPanel(2,0,"RTC_ItemType","ITEMTYPE",1,5,0,GBV.DF_FLDFLAGS.DF_CALCONSAVE);
            // Item types 1 to 8 get captions and images; 6 is "Panel", which DynamicProperties
            // checks for.
            PAN_ROLEITEMS.SetValueListItem(2,new IDVariant(1),"Command","","Command.jpg",-1);
            PAN_ROLEITEMS.SetValueListItem(2,new IDVariant(2),"Command Set","","CommandSet.jpg",-1);
            PAN_ROLEITEMS.SetValueListItem(2,new IDVariant(3),"Panel Field","","Field.jpg",-1);
            PAN_ROLEITEMS.SetValueListItem(2,new IDVariant(4),"Panel Page","","PanelPage.jpg",-1);
            PAN_ROLEITEMS.SetValueListItem(2,new IDVariant(5),"Panel Group","","PanelGroup.jpg",-1);
            PAN_ROLEITEMS.SetValueListItem(2,new IDVariant(6),"Panel","","Panel.jpg",-1);
            PAN_ROLEITEMS.SetValueListItem(2,new IDVariant(7),"Tree Item","","TreeItem.jpg",-1);
            PAN_ROLEITEMS.SetValueListItem(2,new IDVariant(8),"Query Where Clause","","",-1);
            
            PAN_ROLEITEMS.SetRect(2,3,0,0,36,172,24,3,1);
            PAN_ROLEITEMS.SetHeaderSize(2,3,0,72);
            PAN_ROLEITEMS.SetNumRow(2,3,0,1);
            PAN_ROLEITEMS.SetAbbrHeader(2,3,0,"Oggetto");
            PAN_ROLEITEMS.SetRect(2,3,1,4,268,508,44,1,1);
            PAN_ROLEITEMS.SetHeaderSize(2,3,1,72);
            PAN_ROLEITEMS.SetNumRow(2,3,1,2);
            PAN_ROLEITEMS.SetAbbrHeader(2,3,1,"Oggetto");
            PAN_ROLEITEMS.SetFieldPage(3,-1,-1);
            PAN_ROLEITEMS.SetFieldPanel(3,0,"RTC_Name","OBJECTNAME",9,2000,0,GBV.DF_FLDFLAGS.DF_RECALC | GBV.DF_FLDFLAGS.DF_CALCONSAVE | GBV.DF_FLDFLAGS.DF_CANORQUERY | GBV.DF_FLDFLAGS.DF_PRIMARYKEY | GBV.DF_FLDFLAGS.DF_KEY | GBV.DF_FLDFLAGS.DF_HIDEBLANK | GBV.DF_FLDFLAGS.DF_NOWORDWRAP);
            // Oggetto gets the mask "=" on top of its key and query flags.
            PAN_ROLEITEMS.set_Mask(3,"=");
            
            PAN_ROLEITEMS.SetRect(2,4,0,172,36,40,24,1,1);
            PAN_ROLEITEMS.SetHeaderSize(2,4,0,40);
            PAN_ROLEITEMS.SetNumRow(2,4,0,1);
            PAN_ROLEITEMS.SetAbbrHeader(2,4,0,"Vis");
            PAN_ROLEITEMS.SetRect(2,4,1,124,172,104,20,1,1);
            PAN_ROLEITEMS.SetHeaderSize(2,4,1,56);
            PAN_ROLEITEMS.SetNumRow(2,4,1,1);
            PAN_ROLEITEMS.SetAbbrHeader(2,4,1,"Vis");
            PAN_ROLEITEMS.SetFieldPage(4,-1,-1);
            PAN_ROLEITEMS.SetFieldPanel(4,0,"RTC_Visible","VISIBLE",12,1,0,GBV.DF_FLDFLAGS.DF_RECALC | GBV.DF_FLDFLAGS.DF_CALCONSAVE);
            // The permission fields accept only Y and N, and set_Alignment gives each of them
            // alignment 3.
            PAN_ROLEITEMS.SetValueListItem(4,new IDVariant("Y"),"Yes","","",-1);
            PAN_ROLEITEMS.SetValueListItem(4,new IDVariant("N"),"No","","",-1);
            PAN_ROLEITEMS.set_Alignment(4,3);
            
            PAN_ROLEITEMS.SetRect(2,5,0,212,36,40,24,1,1);
            PAN_ROLEITEMS.SetHeaderSize(2,5,0,48);
            PAN_ROLEITEMS.SetNumRow(2,5,0,1);
            PAN_ROLEITEMS.SetAbbrHeader(2,5,0,"Abil");
            PAN_ROLEITEMS.SetRect(2,5,1,4,172,112,20,1,1);
            PAN_ROLEITEMS.SetHeaderSize(2,5,1,64);
            PAN_ROLEITEMS.SetNumRow(2,5,1,1);
            PAN_ROLEITEMS.SetAbbrHeader(2,5,1,"Abil");
            PAN_ROLEITEMS.SetFieldPage(5,-1,-1);
            PAN_ROLEITEMS.SetFieldPanel(5,0,"RTC_Enabled","ENABLED",12,1,0,GBV.DF_FLDFLAGS.DF_RECALC | GBV.DF_FLDFLAGS.DF_CALCONSAVE);
            PAN_ROLEITEMS.SetValueListItem(5,new IDVariant("Y"),"Yes","","",-1);
            PAN_ROLEITEMS.SetValueListItem(5,new IDVariant("N"),"No","","",-1);
            PAN_ROLEITEMS.set_Alignment(5,3);
            
            PAN_ROLEITEMS.SetRect(2,6,0,252,36,40,24,1,1);
            PAN_ROLEITEMS.SetHeaderSize(2,6,0,68);
            PAN_ROLEITEMS.SetNumRow(2,6,0,1);
            PAN_ROLEITEMS.SetAbbrHeader(2,6,0,"Agg");
            PAN_ROLEITEMS.SetRect(2,6,1,236,172,128,20,1,1);
            PAN_ROLEITEMS.SetHeaderSize(2,6,1,80);
            PAN_ROLEITEMS.SetNumRow(2,6,1,1);
            PAN_ROLEITEMS.SetAbbrHeader(2,6,1,"Agg");
            PAN_ROLEITEMS.SetFieldPage(6,-1,-1);
            PAN_ROLEITEMS.SetFieldPanel(6,0,"RTC_CanUpdate","CANUPDATE",12,1,0,GBV.DF_FLDFLAGS.DF_RECALC | GBV.DF_FLDFLAGS.DF_CALCONSAVE);
            PAN_ROLEITEMS.SetValueListItem(6,new IDVariant("Y"),"Yes","","",-1);
            PAN_ROLEITEMS.SetValueListItem(6,new IDVariant("N"),"No","","",-1);
            PAN_ROLEITEMS.set_Alignment(6,3);
            
            PAN_ROLEITEMS.SetRect(2,7,0,292,36,40,24,1,1);
            PAN_ROLEITEMS.SetHeaderSize(2,7,0,64);
            PAN_ROLEITEMS.SetNumRow(2,7,0,1);
            PAN_ROLEITEMS.SetAbbrHeader(2,7,0,"Eli");
            PAN_ROLEITEMS.SetRect(2,7,1,372,172,128,20,1,1);
            PAN_ROLEITEMS.SetHeaderSize(2,7,1,80);
            PAN_ROLEITEMS.SetNumRow(2,7,1,1);
            PAN_ROLEITEMS.SetAbbrHeader(2,7,1,"Eli");
            PAN_ROLEITEMS.SetFieldPage(7,-1,-1);
            PAN_ROLEITEMS.SetFieldPanel(7,0,"RTC_CanDelete","CANDELETE",12,1,0,GBV.DF_FLDFLAGS.DF_RECALC | GBV.DF_FLDFLAGS.DF_CALCONSAVE);
            PAN_ROLEITEMS.SetValueListItem(7,new IDVariant("Y"),"Yes","","",-1);
            PAN_ROLEITEMS.SetValueListItem(7,new IDVariant("N"),"No","","",-1);
            PAN_ROLEITEMS.set_Alignment(7,3);
            
            PAN_ROLEITEMS.SetRect(2,8,0,332,36,40,24,1,1);
            PAN_ROLEITEMS.SetHeaderSize(2,8,0,60);
            PAN_ROLEITEMS.SetNumRow(2,8,0,1);
            PAN_ROLEITEMS.SetAbbrHeader(2,8,0,"Ins");
            PAN_ROLEITEMS.SetRect(2,8,1,4,196,120,20,1,1);
            PAN_ROLEITEMS.SetHeaderSize(2,8,1,72);
            PAN_ROLEITEMS.SetNumRow(2,8,1,1);
            PAN_ROLEITEMS.SetAbbrHeader(2,8,1,"Ins");
            PAN_ROLEITEMS.SetFieldPage(8,-1,-1);
            PAN_ROLEITEMS.SetFieldPanel(8,0,"RTC_CanInsert","CANINSERT",12,1,0,GBV.DF_FLDFLAGS.DF_RECALC | GBV.DF_FLDFLAGS.DF_CALCONSAVE);
            PAN_ROLEITEMS.SetValueListItem(8,new IDVariant("Y"),"Yes","","",-1);
            PAN_ROLEITEMS.SetValueListItem(8,new IDVariant("N"),"No","","",-1);
            PAN_ROLEITEMS.set_Alignment(8,3);
            
            PAN_ROLEITEMS.SetRect(2,9,0,372,36,40,24,1,1);
            PAN_ROLEITEMS.SetHeaderSize(2,9,0,60);
            PAN_ROLEITEMS.SetNumRow(2,9,0,1);
            PAN_ROLEITEMS.SetAbbrHeader(2,9,0,"Ric");
            PAN_ROLEITEMS.SetRect(2,9,1,4,220,120,20,1,1);
            PAN_ROLEITEMS.SetHeaderSize(2,9,1,72);
            PAN_ROLEITEMS.SetNumRow(2,9,1,1);
            PAN_ROLEITEMS.SetAbbrHeader(2,9,1,"Ric");
            PAN_ROLEITEMS.SetFieldPage(9,-1,-1);
            PAN_ROLEITEMS.SetFieldPanel(9,0,"RTC_CanSelect","CANSELECT",12,1,0,GBV.DF_FLDFLAGS.DF_RECALC | GBV.DF_FLDFLAGS.DF_CALCONSAVE);
            PAN_ROLEITEMS.SetValueListItem(9,new IDVariant("Y"),"Yes","","",-1);
            PAN_ROLEITEMS.SetValueListItem(9,new IDVariant("N"),"No","","",-1);
            PAN_ROLEITEMS.set_Alignment(9,3);
            
            PAN_ROLEITEMS.SetRect(2,10,0,412,32,44,20,1,1);
            PAN_ROLEITEMS.SetHeaderSize(2,10,0,36);
            PAN_ROLEITEMS.SetNumRow(2,10,0,1);
            PAN_ROLEITEMS.SetAbbrHeader(2,10,0,"Type");
            PAN_ROLEITEMS.SetRect(2,10,1,4,316,84,20,1,1);
            PAN_ROLEITEMS.SetHeaderSize(2,10,1,36);
            PAN_ROLEITEMS.SetNumRow(2,10,1,1);
            PAN_ROLEITEMS.SetAbbrHeader(2,10,1,"Type");
            PAN_ROLEITEMS.SetFieldPage(10,-1,-1);
            // Type is read-only; "I" marks internal records and "U" records created by a user, and
            // DynamicProperties tests for "I".
            PAN_ROLEITEMS.SetFieldPanel(10,0,"RTC_Type","TYPE",5,1,0,GBV.DF_FLDFLAGS.DF_RECALC | GBV.DF_FLDFLAGS.DF_NOCOLOR | GBV.DF_FLDFLAGS.DF_READONLY | GBV.DF_FLDFLAGS.DF_HIDEBLANK);
            PAN_ROLEITEMS.SetValueListItem(10,new IDVariant("I"),"Internal","RTC record generated by Instant Developer","",-1);
            PAN_ROLEITEMS.SetValueListItem(10,new IDVariant("U"),"User","RTC record created by a user","",-1);
        
        }

        /// <summary>
        /// Gives the panel one query bound to PQRY_ROLEITEM with RoleItem as its document class,
        /// and runs an initial find when the panel is already effective.
        /// </summary>
        private void PAN_ROLEITEMS_InitQueries()
        {
            PAN_ROLEITEMS.SetSize(3,1);
            // The table is looked up by a name built from the namespace, "$" and the table code.
            PAN_ROLEITEMS.SetIMDB(IMDB, "com.obrivia.components.RTCDesigner$PQRY_ROLEITEM", true);
            PAN_ROLEITEMS.set_SetString(-1,"Role Item");
            PAN_ROLEITEMS.SetDocumentClass(0,"RoleItem");
            // The find runs only if the panel's status is already PST_EFFECTIVE at this point.
            if (PAN_ROLEITEMS.Status() == GBV.RTC_PAN_STATUS.PST_EFFECTIVE) //ricerca iniziale
            {
                // List QBE is turned off for the initial find and go-to-first, then set back to
                // its saved value.
                int OldUseListQBE = PAN_ROLEITEMS.iUseListQBE;
                PAN_ROLEITEMS.iUseListQBE = 0;
                PAN_ROLEITEMS.PanelCommand(GBV.RTC_PAN_COMMANDS.PANELCMD_FIND);
                PAN_ROLEITEMS.PanelCommand(GBV.RTC_PAN_COMMANDS.PANELCMD_GOTOFIRST);
                PAN_ROLEITEMS.iUseListQBE = OldUseListQBE;
            }
        }

        // Event wrapper for Form [ConfigurazioneRuoli]
        // Forwarding events to method hooks
        public override void ValidateCell(IDPanel SrcObj, IDVariant ColIndex, IDVariant CellModified, IDVariant Cancel, IDVariant FldWasModified, IDVariant RowWasModified, IDVariant IsInsert)
        {
            // Each of these wrappers checks the source by reference and forwards only events of
            // PAN_ROLEITEMS; events from other panels are ignored.
            if (SrcObj == PAN_ROLEITEMS) { PAN_ROLEITEMS_ValidateCell(ColIndex, CellModified, Cancel, FldWasModified, RowWasModified, IsInsert); return; }
        }
        
        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void ValidateRow(IDPanel SrcObj, IDVariant Cancel)
        {
            if (SrcObj == PAN_ROLEITEMS) { PAN_ROLEITEMS_ValidateRow(Cancel); return; }
        }
        
        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void DynamicProperties(IDPanel SrcObj)
        {
            // DynamicProperties of the limitations panel goes to PAN_ROLEITEMS_DynamicProperties,
            // which sets the per-row field flags.
            if (SrcObj == PAN_ROLEITEMS) { PAN_ROLEITEMS_DynamicProperties(); return; }
        }
        
        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void CellActivated(IDPanel SrcObj, IDVariant ColIndex, IDVariant Cancel)
        {
            if (SrcObj == PAN_ROLEITEMS) { PAN_ROLEITEMS_CellActivated(ColIndex, Cancel); return; }
        }
        
        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void OnChangePage(IDPanel SrcObj, IDVariant NewPage, IDVariant Cancel)
        {
        }
        
        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void OnChangeLayout(IDPanel SrcObj, IDVariant NewLayout, IDVariant Cancel)
        {
        }
        
        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void OnChangeRow(IDPanel SrcObj)
        {
        }
        
        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void OnSelectingRow(IDPanel SrcObj)
        {
        }
        
        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void OnSorting(IDPanel SrcObj, IDVariant FldIdx, IDVariant Cancel)
        {
        }
        
        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void OnChangeSelection(IDPanel SrcObj, IDVariant NewVal, IDVariant Final, IDVariant Cancel)
        {
        }
        
        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void OnChangeLocking(IDPanel SrcObj, IDVariant NewLocking, IDVariant Cancel)
        {
        }
        
        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void OnChangeStatus(IDPanel SrcObj, IDVariant OldStatus)
        {
        }

        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void OnPanelCommand(IDPanel SrcObj, IDVariant Command, IDVariant Cancel, IDVariant UserOp)
        {
        }
        
        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void BeforeFind(IDPanel SrcObj, IDVariant Cancel)
        {
        }
        
        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void BeforeInsert(IDPanel SrcObj, IDVariant Cancel)
        {
        }
        
        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void BeforeUpdate(IDPanel SrcObj, IDVariant Cancel)
        {
        }
        
        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void BeforeBlobUpdate(IDPanel SrcObj, IDVariant Cancel, IDVariant Column, IDVariant Size, IDVariant Extension, IDVariant FilePath)
        {
        }
        
        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void BeforeDelete(IDPanel SrcObj, IDVariant Cancel)
        {
        }
        
        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void AfterInsert(IDPanel SrcObj)
        {
        }
        
        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void AfterUpdate(IDPanel SrcObj)
        {
        }
        
        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void AfterBlobUpdate(IDPanel SrcObj, IDVariant Column, IDVariant Size, IDVariant Extension)
        {
        }
        
        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void AfterDelete(IDPanel SrcObj)
        {
        }
        
        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void AfterFind(IDPanel SrcObj, IDVariant CmdFind)
        {
        }
        
        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void BeforeCommit(IDPanel SrcObj, IDVariant Cancel)
        {
        }
        
        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void AfterCommit(IDPanel SrcObj, IDVariant RowUpdated, IDVariant RowError)
        {
            // Commits of the limitations panel reach PAN_ROLEITEMS_AfterCommit, which reapplies
            // roles or reloads the panel.
            if (SrcObj == PAN_ROLEITEMS) { PAN_ROLEITEMS_AfterCommit(RowUpdated, RowError); return; }
        }
        
        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void OnDBError(IDPanel SrcObj, IDVariant Cancel, IDVariant Skip, IDVariant ErrNum, IDVariant ErrMsg, IDVariant NativeErrNum, IDVariant PanOp, IDDocument Doc)
        {
        }
        
        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void OnDownloadBlob(IDPanel SrcObj, IDVariant Cancel, IDVariant Column, IDVariant Size, IDVariant Extension, IDVariant Inline, IDVariant Filename, IDVariant MimeType)
        {
        }

        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void OnPrint(IDPanel SrcObj, IDVariant Cancel, IDVariant Dest, IDVariant SetWC)
        {
        }

        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void TabClick(OTabView SrcObj, IDVariant PreviousPage, IDVariant Cancel)
        {
        }
        
        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void NodeClick(ATree SrcObj, ATreeNode Node)
        {
            // Clicks from either tree are forwarded to that tree's own click handler.
            if (SrcObj == TRE_APPLICATTREE) { TRE_APPLICATTREE_NodeClick(Node); return; }
            if (SrcObj == TRE_ROLESTREE) { TRE_ROLESTREE_NodeClick(Node); return; }
        }
        
        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void OnTreeDropNode(ATree SrcObj, IDVariant SourceHash, IDVariant SourceTreeIndex, IDVariant DestinationHash, IDVariant ShiftKey, IDVariant AltKey, IDVariant ControlKey)
        {
        }
        
        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void OnTreeExpandNode(ATree SrcObj, IDVariant HashKey, IDVariant Cancel)
        {
        }
        
        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void OnTreeActivateNode(ATree SrcObj, IDVariant HashKey, IDVariant Cancel)
        {
        }
        
        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void OnTreeChangeSelNode(ATree SrcObj, IDVariant HashKey, IDVariant Selected, IDVariant Cancel, IDVariant Final)
        {
        }
        
        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void OnTreeDropDoc(ATree SrcObj, IDDocument SourceDoc, IDDocument DestDoc, IDVariant ShiftKey, IDVariant AltKey, IDVariant ControlKey, IDVariant Cancel)
        {
        }
        
        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void OnTreeExpandDoc(ATree SrcObj, IDDocument Doc, IDVariant Cancel)
        {
            // Only the applications tree handles expansion; roles-tree expansion keeps its default
            // behaviour.
            if (SrcObj == TRE_APPLICATTREE) { TRE_APPLICATTREE_OnExpandDoc(Doc, Cancel); return; }
        }
        
        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void OnTreeActivateDoc(ATree SrcObj, IDDocument Doc, IDVariant Cancel)
        {
            // Activation is routed by tree: an application activation swaps the roles tree, and a
            // role activation fills the panel.
            if (SrcObj == TRE_APPLICATTREE) { TRE_APPLICATTREE_OnActivateDoc(Doc, Cancel); return; }
            if (SrcObj == TRE_ROLESTREE) { TRE_ROLESTREE_OnActivateDoc(Doc, Cancel); return; }
        }
        
        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void OnTreeChangeSelDoc(ATree SrcObj, IDDocument Doc, IDVariant Selected, IDVariant Cancel, IDVariant Final)
        {
            // Only the roles tree reports selection changes, since it is the one tree with
            // multi-selection enabled.
            if (SrcObj == TRE_ROLESTREE) { TRE_ROLESTREE_OnChangeSelDoc(Doc, Selected, Cancel, Final); return; }
        }
        
        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void OnFormattingSection(OBook SrcObj, int SectionID)
        {
        }
        
        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void OnAfterFormattingSection(OBook SrcObj, int SectionID)
        {
        }
        
        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void OnFormattingPage(OBook SrcObj, int PageID)
        {
        }
        
        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void OnChangingSpan(OBook SrcObj, int SpanIdx, IDVariant OldVal, IDVariant NewVal, IDVariant Cancel)
        {
        }
        
        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void OnBoxDrop(OBook SrcObj, IDVariant SrcBoxIdx, IDVariant DstBoxIdx)
        {
        }
        
        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void OnBoxTransform(OBook SrcObj, IDVariant BoxIdx, IDVariant NewX, IDVariant NewY, IDVariant NewW, IDVariant NewH, IDVariant Cancel)
        {
        }
        
        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void OnConnecting(OBook SrcObj, IDConnection DBConn)
        {
        }
        
        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void Activated(OBook SrcObj, int ObjID, string BoxName)
        {
        }
        
        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void OnIMDBUpdate(OBook SrcObj, int ReportIdx)
        {
        }

        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void OnPreview(OBook SrcObj)
        {
        }

        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void OnOpenPopup(ACommand SrcObj, IDVariant Direction, IDVariant Cancel)
        {
            // The popup is matched by its Code string, so renaming the command set to anything
            // other than "POPUROLETREE" stops the delete-command check.
            if (SrcObj.Code.Equals("POPUROLETREE")) { CMDS_POPUROLETREE_OnOpenPopup(Direction, Cancel); return; }
        }
                
        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void OnCmdSetCommand(ACommand SrcObj, IDVariant CmdIdx, IDVariant ChildIdx, IDVariant Cancel)
        {
        }
        
        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void OnCmdSetGeneralDrag(ACommand SrcObj, IDVariant DragInfo, IDVariant CmdIdx, IDVariant ChildIdx)
        {
        }
        
        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void OnCmdSetGeneralDrop(ACommand SrcObj, IDVariant DragInfo, IDVariant CmdIdx, IDVariant ChildIdx)
        {
        }
        
        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void OnChangeCollapse(WebFrame SrcObj, IDVariant Collapse, IDVariant Cancel)
        {
        }
        
        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void OnGraphClick(WebFrame SrcObj, IDVariant NumSerie, IDVariant NumPoint)
        {
        }
        
        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void OnGraphOptions(WebFrame SrcObj, IDVariant Options)
        {
        }
        
        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void OnRenderToolbar(WebFrame SrcObj, IDVariant CmdIdx, IDVariant Visible)
        {
        }

        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void OnBookCommand(OBook SrcObj, IDVariant Command, IDVariant Cancel, IDVariant UserOp)
        {
        }

        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void OnCmdSetChangeExpand(ACommand SrcObj, IDVariant Expand, IDVariant Cancel)
        {
        }
        
        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void OnTreeChangeExpandNode(ATree SrcObj, IDVariant HashKey, IDVariant Expanded, IDVariant Cancel)
        {
        }
        
        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void OnTreeChangeExpandDoc(ATree SrcObj, IDDocument Doc, IDVariant Expanded, IDVariant Cancel)
        {
        }
        
        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void OnMouseClick(IDPanel SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant c, IDVariant r, IDVariant cancel)
        {
        }
        
        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void OnMouseDoubleClick(IDPanel SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant c, IDVariant r, IDVariant cancel)
        {
        }
        
        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void OnMouseClick(OBook SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant boxid, IDVariant cancel)
        {
        }
        
        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void OnMouseDoubleClick(OBook SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant boxid, IDVariant cancel)
        {
        }
        
        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void OnMouseClick(ATree SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant nodehash, IDDocument doc, IDVariant cancel)
        {
        }
        
        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void OnMouseDoubleClick(ATree SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant nodehash, IDDocument doc, IDVariant cancel)
        {
        }
        
        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void OnMouseClick(AGraph SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant numserie, IDVariant recordselected, IDVariant cancel)
        {
        }
        
        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void OnMouseDoubleClick(AGraph SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant numserie, IDVariant recordselected, IDVariant cancel)
        {
        }
        
        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void OnMouseClick(OTabView SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant tabid, IDVariant cancel)
        {
        }
        
        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void OnMouseDoubleClick(OTabView SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant tabid, IDVariant cancel)
        {
        }

        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void OnReorderColum(IDPanel SrcObj, IDVariant sourcefield, IDVariant targetfield)
        {
        }
        
        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void OnResizeColum(IDPanel SrcObj, IDVariant sourcefield, IDVariant oldwidth)
        {
        }

        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void OnGenericDrag(IDPanel SrcObj, IDVariant draginfo, IDVariant button, IDVariant colidx)
        {
        }
        
        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void OnGenericDrop(IDPanel SrcObj, IDVariant draginfo, IDVariant cancel, IDVariant button, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant colidx, IDVariant rownum, IDDocument doc)
        {
            // Drops on the limitations panel reach PAN_ROLEITEMS_OnGenericDrop, with colidx and
            // rownum passed as Column and Row.
            if (SrcObj == PAN_ROLEITEMS) { PAN_ROLEITEMS_OnGenericDrop(draginfo, cancel, button, x, y, xb, yb, colidx, rownum, doc); return; }
        }

        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void OnGenericDrag(ATree SrcObj, IDVariant draginfo, IDVariant button, IDVariant hashkey)
        {
        }
        
        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void OnGenericDrop(ATree SrcObj, IDVariant draginfo, IDVariant cancel, IDVariant button, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant hashkey, IDDocument doc)
        {
            // Only drops on the roles tree are handled; drops on the applications tree do nothing.
            if (SrcObj == TRE_ROLESTREE) { TRE_ROLESTREE_OnGenericDrop(draginfo, cancel, button, x, y, xb, yb, hashkey, doc); return; }
        }
        
        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void OnGenericDrag(OBook SrcObj, IDVariant draginfo, IDVariant button, IDVariant boxid)
        {
        }
        
        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void OnGenericDrop(OBook SrcObj, IDVariant draginfo, IDVariant cancel, IDVariant button, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant boxid)
        {
        }
        
        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void OnGenericDrag(OTabView SrcObj, IDVariant draginfo, IDVariant button, IDVariant pageindex)
        {
        }
        
        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void OnGenericDrop(OTabView SrcObj, IDVariant draginfo, IDVariant cancel, IDVariant button, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant pageindex)
        {
        }
        
        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void OnExpandingGroup(IDPanel SrcObj, IDVariant expanded, IDVariant userOperation)
        {
        }
        
        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void OnChangeGroupCollapse(IDPanel SrcObj, IDVariant GrpIndex)
        {
        }
        
        // Event wrapper for Form [ConfigurazioneRuoli]
        public override void OnShowMultipleSelection(IDPanel SrcObj, IDVariant NewValue, IDVariant Cancel, IDVariant UserOperation)
        {
        }
        
        // Event wrapper for Form [ConfigurazioneRuoli]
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
}
