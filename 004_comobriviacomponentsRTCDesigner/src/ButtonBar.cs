/*
 * Defines the ButtonBar design-time document, a Frame subtype with 24 indexed properties and 2
 * child collections that map to columns of the RTC_ButtonBars table. Each instance stores its
 * property values in slots numbered by the BUTTONBAR_ constants, and the typed getters, the
 * setters and SetPropByIndex all read and write those same slots. Column names, the display layout
 * and key query are described once in a static metadata object built lazily under LockClass and
 * shared by every instance. SetMainFrm attaches an instance to a main frame and an in-memory
 * database, allocating its value array and pushing both onto its child collections, so it must run
 * before properties are used. The static CreateButtonBar factory either builds a ButtonBar
 * directly or, once SetClassName has set a class name, asks an application or component to create
 * that named document instead.
 */
namespace com.obrivia.components.RTCDesigner
{
    using System;
    using System.Collections;
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    using com.obrivia.ids;
    using com.obrivia.doc;
    
    /// <summary>
    /// Only instance fields take part in serialization, so the static metadata cache, ClassName and
    /// LockClass are not carried with a serialized ButtonBar and are rebuilt or reset in the
    /// receiving process.
    /// </summary>
    [Serializable()]
    public class ButtonBar : Frame
    {
            /// <summary>
            /// Property indexes 1 to 24. Each number is used in three places that must agree: the
            /// slot passed to SetProp in GetDOMD_ButtonBar, the case label in SetPropByIndex, and
            /// the argument to GetPropDirect or ChangePropDirect in the typed accessor.
            /// </summary>
            public const int BUTTONBAR_GUID = 1;
            public const int BUTTONBAR_APPLICATION = 2;
            public const int BUTTONBAR_FORM = 3;
            public const int BUTTONBAR_FRAME = 4;
            public const int BUTTONBAR_PARENT = 5;
            public const int BUTTONBAR_DERIVED = 6;
            public const int BUTTONBAR_SEQUENCE = 7;
            public const int BUTTONBAR_TYPE = 8;
            public const int BUTTONBAR_NAME = 9;
            public const int BUTTONBAR_DESCRIPTION = 10;
            public const int BUTTONBAR_VISIBLE = 11;
            public const int BUTTONBAR_ENABLED = 12;
            public const int BUTTONBAR_MINIMUMWIDTH = 13;
            public const int BUTTONBAR_MINIMUHEIGHT = 14;
            public const int BUTTONBAR_MAXIMUMWIDTH = 15;
            public const int BUTTONBAR_MAXIMUHEIGHT = 16;
            public const int BUTTONBAR_FIXEDWIDTH = 17;
            public const int BUTTONBAR_FIXEDHEIGHT = 18;
            public const int BUTTONBAR_WIDTH = 19;
            public const int BUTTONBAR_HEIGHT = 20;
            public const int BUTTONBAR_COLLAPSED = 21;
            public const int BUTTONBAR_HIDDENBORDER = 22;
            public const int BUTTONBAR_RTCFRAMEBORD = 23;
            public const int BUTTONBAR_RTCUSESMALLI = 24;
            /// <summary>
            /// Collection indexes form a separate numbering from property indexes, so COMMANDS and
            /// RTCUBUTTBARS reuse the values 1 and 2 without clashing with GUID and APPLICATION;
            /// they key SetColl in the metadata and the cases of GetCollByIndex.
            /// </summary>
            public const int BUTTONBAR_COMMANDS = 1;
            public const int BUTTONBAR_RTCUBUTTBARS = 2;
            /// <summary>
            /// MAX_VARS equals the highest property index, 24. It sizes both the metadata property
            /// table and the aVars value array that SetMainFrm allocates.
            /// </summary>
            public const int MAX_VARS = 24;
            /// <summary>
            /// Both offsets are 0, matching the literal 0 assigned to BaseProps and BaseColls in
            /// the metadata, so this class numbers its own properties and collections from 1.
            /// </summary>
            public const int BASE_VARS = 0;
            public const int BASE_COLLS = 0;
        
            /// <summary>
            /// Set at most once by this class: SetMainFrm assigns it only while it is still null.
            /// GetDocHelper, GetModifiedList, GetSchemaCache and RefreshUI all return null or do
            /// nothing while it is unset.
            /// </summary>
            private MyWebEntryPoint MainFrm;
            /// <summary>
            /// Unlike MainFrm, this can be replaced later; SetMainFrm swaps it when a larger
            /// in-memory database is offered.
            /// </summary>
            private IMDBObj IMDB;
            
            /// <summary>
            /// Process-wide metadata cache shared by every ButtonBar. It stays null until the first
            /// GetDOMD_ButtonBar call builds it under LockClass, after which that single object is
            /// returned for good.
            /// </summary>
            private static com.obrivia.doc.DOMDObj MDOButtonBar;
            
        
            /// <summary>
            /// Reads the value stored in the GUID slot. All 24 getter and setter pairs below follow
            /// this pattern, each pinned to its own index constant, so renumbering a constant moves
            /// the value each accessor touches.
            /// </summary>
            public 	IDVariant getGUID()
            {
                return GetPropDirect(BUTTONBAR_GUID);
            }
        
            /// <summary>
            /// Writes through the base class's ChangePropDirect, always passing false as the third
            /// argument; every setter in this class does the same.
            /// </summary>
            public 	void setGUID(IDVariant NewValue)
            {
                base.ChangePropDirect(BUTTONBAR_GUID, NewValue, false);
            }
        
            public 	IDVariant getAPPLICATION()
            {
                return GetPropDirect(BUTTONBAR_APPLICATION);
            }
        
            public 	void setAPPLICATION(IDVariant NewValue)
            {
                base.ChangePropDirect(BUTTONBAR_APPLICATION, NewValue, false);
            }
        
            public 	IDVariant getFORM()
            {
                return GetPropDirect(BUTTONBAR_FORM);
            }
        
            public 	void setFORM(IDVariant NewValue)
            {
                base.ChangePropDirect(BUTTONBAR_FORM, NewValue, false);
            }
        
            public 	IDVariant getFRAME()
            {
                return GetPropDirect(BUTTONBAR_FRAME);
            }
        
            public 	void setFRAME(IDVariant NewValue)
            {
                base.ChangePropDirect(BUTTONBAR_FRAME, NewValue, false);
            }
        
            public 	IDVariant getPARENT()
            {
                return GetPropDirect(BUTTONBAR_PARENT);
            }
        
            public 	void setPARENT(IDVariant NewValue)
            {
                base.ChangePropDirect(BUTTONBAR_PARENT, NewValue, false);
            }
        
            public 	IDVariant getDERIVED()
            {
                return GetPropDirect(BUTTONBAR_DERIVED);
            }
        
            public 	void setDERIVED(IDVariant NewValue)
            {
                base.ChangePropDirect(BUTTONBAR_DERIVED, NewValue, false);
            }
        
            public 	IDVariant getSEQUENCE()
            {
                return GetPropDirect(BUTTONBAR_SEQUENCE);
            }
        
            public 	void setSEQUENCE(IDVariant NewValue)
            {
                base.ChangePropDirect(BUTTONBAR_SEQUENCE, NewValue, false);
            }
        
            public 	IDVariant getTYPE()
            {
                return GetPropDirect(BUTTONBAR_TYPE);
            }
        
            public 	void setTYPE(IDVariant NewValue)
            {
                base.ChangePropDirect(BUTTONBAR_TYPE, NewValue, false);
            }
        
            public 	IDVariant getNAME()
            {
                return GetPropDirect(BUTTONBAR_NAME);
            }
        
            public 	void setNAME(IDVariant NewValue)
            {
                base.ChangePropDirect(BUTTONBAR_NAME, NewValue, false);
            }
        
            public 	IDVariant getDESCRIPTION()
            {
                return GetPropDirect(BUTTONBAR_DESCRIPTION);
            }
        
            public 	void setDESCRIPTION(IDVariant NewValue)
            {
                base.ChangePropDirect(BUTTONBAR_DESCRIPTION, NewValue, false);
            }
        
            public 	IDVariant getVISIBLE()
            {
                return GetPropDirect(BUTTONBAR_VISIBLE);
            }
        
            public 	void setVISIBLE(IDVariant NewValue)
            {
                base.ChangePropDirect(BUTTONBAR_VISIBLE, NewValue, false);
            }
        
            public 	IDVariant getENABLED()
            {
                return GetPropDirect(BUTTONBAR_ENABLED);
            }
        
            public 	void setENABLED(IDVariant NewValue)
            {
                base.ChangePropDirect(BUTTONBAR_ENABLED, NewValue, false);
            }
        
            public 	IDVariant getMINIMUMWIDTH()
            {
                return GetPropDirect(BUTTONBAR_MINIMUMWIDTH);
            }
        
            public 	void setMINIMUMWIDTH(IDVariant NewValue)
            {
                base.ChangePropDirect(BUTTONBAR_MINIMUMWIDTH, NewValue, false);
            }
        
            public 	IDVariant getMINIMUHEIGHT()
            {
                return GetPropDirect(BUTTONBAR_MINIMUHEIGHT);
            }
        
            public 	void setMINIMUHEIGHT(IDVariant NewValue)
            {
                base.ChangePropDirect(BUTTONBAR_MINIMUHEIGHT, NewValue, false);
            }
        
            public 	IDVariant getMAXIMUMWIDTH()
            {
                return GetPropDirect(BUTTONBAR_MAXIMUMWIDTH);
            }
        
            public 	void setMAXIMUMWIDTH(IDVariant NewValue)
            {
                base.ChangePropDirect(BUTTONBAR_MAXIMUMWIDTH, NewValue, false);
            }
        
            public 	IDVariant getMAXIMUHEIGHT()
            {
                return GetPropDirect(BUTTONBAR_MAXIMUHEIGHT);
            }
        
            public 	void setMAXIMUHEIGHT(IDVariant NewValue)
            {
                base.ChangePropDirect(BUTTONBAR_MAXIMUHEIGHT, NewValue, false);
            }
        
            public 	IDVariant getFIXEDWIDTH()
            {
                return GetPropDirect(BUTTONBAR_FIXEDWIDTH);
            }
        
            public 	void setFIXEDWIDTH(IDVariant NewValue)
            {
                base.ChangePropDirect(BUTTONBAR_FIXEDWIDTH, NewValue, false);
            }
        
            public 	IDVariant getFIXEDHEIGHT()
            {
                return GetPropDirect(BUTTONBAR_FIXEDHEIGHT);
            }
        
            public 	void setFIXEDHEIGHT(IDVariant NewValue)
            {
                base.ChangePropDirect(BUTTONBAR_FIXEDHEIGHT, NewValue, false);
            }
        
            public 	IDVariant getWIDTH()
            {
                return GetPropDirect(BUTTONBAR_WIDTH);
            }
        
            public 	void setWIDTH(IDVariant NewValue)
            {
                base.ChangePropDirect(BUTTONBAR_WIDTH, NewValue, false);
            }
        
            public 	IDVariant getHEIGHT()
            {
                return GetPropDirect(BUTTONBAR_HEIGHT);
            }
        
            public 	void setHEIGHT(IDVariant NewValue)
            {
                base.ChangePropDirect(BUTTONBAR_HEIGHT, NewValue, false);
            }
        
            public 	IDVariant getCOLLAPSED()
            {
                return GetPropDirect(BUTTONBAR_COLLAPSED);
            }
        
            public 	void setCOLLAPSED(IDVariant NewValue)
            {
                base.ChangePropDirect(BUTTONBAR_COLLAPSED, NewValue, false);
            }
        
            public 	IDVariant getHIDDENBORDER()
            {
                return GetPropDirect(BUTTONBAR_HIDDENBORDER);
            }
        
            public 	void setHIDDENBORDER(IDVariant NewValue)
            {
                base.ChangePropDirect(BUTTONBAR_HIDDENBORDER, NewValue, false);
            }
        
            public 	IDVariant getRTCFRAMEBORD()
            {
                return GetPropDirect(BUTTONBAR_RTCFRAMEBORD);
            }
        
            public 	void setRTCFRAMEBORD(IDVariant NewValue)
            {
                base.ChangePropDirect(BUTTONBAR_RTCFRAMEBORD, NewValue, false);
            }
        
            public 	IDVariant getRTCUSESMALLI()
            {
                return GetPropDirect(BUTTONBAR_RTCUSESMALLI);
            }
        
            public 	void setRTCUSESMALLI(IDVariant NewValue)
            {
                base.ChangePropDirect(BUTTONBAR_RTCUSESMALLI, NewValue, false);
            }
        
            /// <summary>
            /// Per-instance child collections, created with the object. SetMainFrm reaches them
            /// through GetCollByIndex to hand them the main frame and IMDB, and the metadata marks
            /// both as Transient.
            /// </summary>
            public IDCollection COMMANDS = new IDCollection();
            public IDCollection RTCUBUTTBARS = new IDCollection();
        
            public static void ImdbInit(IMDBObj IMDB)
            {
            }
        
        
        /// <summary>
        /// Leaves the object unattached: no main frame, no IMDB and no value array are set up here,
        /// so SetMainFrm must be called before the property accessors are used.
        /// </summary>
        public ButtonBar () {}
        
        /// <summary>
        /// Attaches only when a main frame is supplied; with a null frame the object is left in the
        /// same unattached state as the parameterless constructor, whatever imdb is.
        /// </summary>
        public ButtonBar (MyWebEntryPoint w,IMDBObj imdb)
        {
            if (w != null)
                SetMainFrm(w,imdb);
        }
        
        /// <summary>
        /// Attaches the document to a main frame and in-memory database, and re-attaches it when a
        /// larger database arrives. The casts throw InvalidCastException if either argument is
        /// non-null and of another type.
        /// </summary>
        public override void SetMainFrm (System.Object mainfrm,System.Object imdb)
        {        
            // A new IMDB counts as changed only if it is non-null and either none is held yet or
            // it reports a larger DBSize. For example, holding one of size 10, an offer of size 12
            // triggers re-attachment, while another of size 10 or 8 does not.
            bool bImdbHasChanged = ((imdb != null) && ((IMDB == null) || (((IMDBObj)imdb).DBSize() > IMDB.DBSize())));
            
            if ((MainFrm == null) || bImdbHasChanged)
            {
                // MainFrm is kept once set; on a later re-attachment only IMDB is replaced,
                // although the new mainfrm argument is still passed to the base call below.
                if (MainFrm == null)
                    MainFrm = (MyWebEntryPoint) mainfrm;
                IMDB = (IMDBObj) imdb;
                // The value array is created only once per instance, and MDOInit.Initialize runs
                // right after it, so it also runs at most once, on the first attachment.
                if (aVars == null)
                {
                    aVars = new IDVariant[MAX_VARS];
                    MDOInit.Initialize(this);
                }
                
                // Manage SetMainFrm for children when IMDB has changed
                DOMDObj mdo;
                mdo = GetMD();
                // Collections are numbered from 1 up to GetNumColl, which is 2 here, and each
                // index must be handled by GetCollByIndex or the loop will get whatever the base
                // class returns for it.
                for (int iLoopChildren = 1; iLoopChildren <= mdo.GetNumColl(); iLoopChildren++)
                {
                    IDCollection coll;
                    coll = GetCollByIndex(iLoopChildren);
                    coll.MainFrm = MainFrm;
                    coll.imdb = imdb;
                }
                
                // Reached only inside the branch, so a call that neither supplies the first main
                // frame nor a larger IMDB leaves this object and its base untouched.
                base.SetMainFrm(mainfrm, imdb);
            }
        }
        
        public override System.Object GetMainFrm ()
        {
            return MainFrm;
        }
        
        /// <summary>
        /// Like GetModifiedList and GetSchemaCache below, this forwards to the main frame's shared
        /// object and yields null while no main frame is attached.
        /// </summary>
        public override IDDocHelper GetDocHelper ()
        {
            if (MainFrm != null)
                return MainFrm.DocHelper;
            return null;
        }
        
        public override System.Object GetIMDB()
        {
            return IMDB;
		}
        
        /// <summary>
        /// Only raises the main frame's RefreshUI flag; without a main frame the request is
        /// dropped.
        /// </summary>
        public override void  RefreshUI()
        {
            if (MainFrm != null)
                MainFrm.RefreshUI = true;
        }
        
        public override System.Collections.ArrayList GetModifiedList()
        {
            if (MainFrm != null)
                return MainFrm.DOModifiedList;
            return null;
		}
        
        public override Hashtable GetSchemaCache()
        {
            if (MainFrm != null)
                return MainFrm.SchemaCache;
            return null;
		}
        
        /// <summary>
        /// Any exception from the main frame's connection object, including a
        /// NullReferenceException when no main frame is attached, is swallowed and the base class's
        /// connection is returned instead. When Open is true DBO is used, otherwise GetDB.
        /// </summary>
        public override IDConnection GetDBObj(bool Open)
        {
            try
            {
                if (Open)
                    return MainFrm.RTCDBObject.DBO();
                return MainFrm.RTCDBObject.GetDB();
            }
            catch (Exception) { }
            return base.GetDBObj(Open);
        }

        
        
        /// <summary>
        /// Class name that CreateButtonBar should instantiate instead of ButtonBar; while it is
        /// null the factory builds a plain ButtonBar.
        /// </summary>
        private static string ClassName = null;
        /// <summary>
        /// One lock guards ClassName, the one-time metadata build and the whole factory call, so
        /// these three never run at the same time on different threads.
        /// </summary>
        private static Object LockClass = new Object();
        
        /// <summary>
        /// Changes the factory target for the whole process; every later CreateButtonBar call sees
        /// it, and a name containing a dot is read as component namespace plus class name.
        /// </summary>
        public static void SetClassName(String cn)
        {
            lock(LockClass)
            {
                ClassName = cn;
            }
        }
        
        /// <summary>
        /// Changes the Concept of one property in the shared metadata, so the change applies to
        /// every ButtonBar instance, not just one. It locks the property object itself rather than
        /// LockClass while writing.
        /// </summary>
        public static void SetPropertyConcept(IDVariant PropIdx, IDVariant Concept)
        {
            DOMDObj MDOButtonBar = GetDOMD_ButtonBar();
            DOMDProp Prop = MDOButtonBar.GetProp(PropIdx.intValue());
            lock(Prop)
            {
                Prop.Concept = Concept.stringValue();
            }
        }
        
        /// <summary>
        /// Returns the shared metadata, building it on the first call. The whole check-and-build
        /// runs inside LockClass, so concurrent first callers cannot build two copies and no caller
        /// sees a half-filled object.
        /// </summary>
        public static 	DOMDObj GetDOMD_ButtonBar()
        {
            DOMDProp Prop = null;
            DOMDColl Coll = null;
            
            DOMDObj ___generatedReturn;
            
            lock (LockClass)
            {
                // Fast path taken on every call after the first.
                if (MDOButtonBar != null)
                {
                    ___generatedReturn = MDOButtonBar;
                    return ___generatedReturn;
                }
                else
                {
                    MDOButtonBar = new DOMDObj();
                    
                    MDOButtonBar.ObjTag = "ButtonBar";
                    MDOButtonBar.ObjGUID = "E427D63D-9430-4E0A-B52A-1F34C196A99D";
                    MDOButtonBar.ObjIcon = "ButtonBar.jpg";
                    MDOButtonBar.UIName = "Button Bar";
                    MDOButtonBar.Services = 0;
                    MDOButtonBar.BaseProps = 0;
                    MDOButtonBar.BaseColls = 0;
                    // Links this metadata to the Frame metadata, so facts not set here can come
                    // from the base document type.
                    MDOButtonBar.BaseMD = MyMDOInit.GetMetaData("Frame");
                    // Table that stores button bars; each property's DBCode below names its column
                    // in this table.
                    MDOButtonBar.DBCode = "RTC_ButtonBars";
                    MDOButtonBar.DBSchema = "";
                    MDOButtonBar.SequenceCode = "RTC_ButtonBars_$F";
                    MDOButtonBar.DBType = 65536;
                    // Registers a key query that selects from RTC_ButtonBars by RTC_Guid, the
                    // column of the only property marked as primary key below.
                    MDOButtonBar.AddQuery("8013B11E-D653-45FC-9B54-AA29A3624C79", "RTCButtonBars_PK", "select 1 from RTC_ButtonBars where RTC_Guid=~~Guid~~", "~~!Guid~~=~~Guid~~", 1);
                    
                    // The property count is MAX_VARS, 24, so the slots 1 to 24 set
                    // below must stay contiguous; a new property needs a higher constant and an
                    // updated MAX_VARS.
                    MDOButtonBar.SetNumProp(MAX_VARS);
                    // Each block creates a property descriptor, stores it in its slot and then
                    // fills it in. SetProp receives the object reference, so filling it after
                    // storing still updates the stored descriptor, and Index is set to the same
                    // constant as the slot.
                    Prop = new DOMDProp();
                    MDOButtonBar.SetProp(BUTTONBAR_GUID, Prop);
                    Prop.Index = BUTTONBAR_GUID;
                    Prop.ObjTag = "GUID";
                    Prop.Name = "Guid";
                    Prop.UIName = "Guid";
                    Prop.GUID = "E5ED5DF7-668B-43A4-A19C-9A7C896F5EB6";
                    Prop.DataType = 5;
                    Prop.MaxLength = 36;
                    Prop.vScale = 0;
                    Prop.DBCode = "RTC_Guid";
                    // GUID is the only property marked as primary key and the only one explicitly
                    // declared non-nullable.
                    Prop.PK = true;
                    Prop.Nullable = false;
                    Prop = new DOMDProp();
                    MDOButtonBar.SetProp(BUTTONBAR_APPLICATION, Prop);
                    Prop.Index = BUTTONBAR_APPLICATION;
                    Prop.ObjTag = "APPLICATION";
                    Prop.Name = "Application";
                    Prop.UIName = "Application";
                    Prop.GUID = "B93DD937-15AA-4C9E-A2F7-61EB7F080D8C";
                    Prop.DataType = 5;
                    Prop.MaxLength = 36;
                    Prop.vScale = 0;
                    Prop.DBCode = "RTC_Application";
                    Prop = new DOMDProp();
                    MDOButtonBar.SetProp(BUTTONBAR_FORM, Prop);
                    Prop.Index = BUTTONBAR_FORM;
                    Prop.ObjTag = "FORM";
                    Prop.Name = "Form";
                    Prop.UIName = "Form";
                    Prop.GUID = "4E01CE1D-D3B2-407F-B66B-EC4B398945BC";
                    Prop.DataType = 5;
                    Prop.MaxLength = 36;
                    Prop.vScale = 0;
                    Prop.DBCode = "RTC_Form";
                    Prop = new DOMDProp();
                    MDOButtonBar.SetProp(BUTTONBAR_FRAME, Prop);
                    Prop.Index = BUTTONBAR_FRAME;
                    Prop.ObjTag = "FRAME";
                    Prop.Name = "Frame";
                    Prop.UIName = "Frame";
                    Prop.GUID = "04666930-2685-4AAB-B1BE-7A4723C7E2BD";
                    Prop.DataType = 5;
                    Prop.MaxLength = 36;
                    Prop.vScale = 0;
                    Prop.DBCode = "RTC_Frame";
                    Prop = new DOMDProp();
                    MDOButtonBar.SetProp(BUTTONBAR_PARENT, Prop);
                    Prop.Index = BUTTONBAR_PARENT;
                    Prop.ObjTag = "PARENT";
                    Prop.Name = "Parent";
                    Prop.UIName = "Parent";
                    Prop.GUID = "FCAEDC58-FC96-49D5-A181-8331422FC6D6";
                    Prop.DataType = 5;
                    Prop.MaxLength = 36;
                    Prop.vScale = 0;
                    Prop.DBCode = "RTC_Parent";
                    Prop = new DOMDProp();
                    MDOButtonBar.SetProp(BUTTONBAR_DERIVED, Prop);
                    Prop.Index = BUTTONBAR_DERIVED;
                    Prop.ObjTag = "DERIVED";
                    Prop.Name = "Derived";
                    Prop.UIName = "Derived";
                    Prop.GUID = "EB3416EB-0D95-43BF-B6BE-E6320B23C004";
                    Prop.DataType = 5;
                    Prop.MaxLength = 36;
                    Prop.vScale = 0;
                    Prop.DBCode = "RTC_Derived";
                    Prop = new DOMDProp();
                    MDOButtonBar.SetProp(BUTTONBAR_SEQUENCE, Prop);
                    Prop.Index = BUTTONBAR_SEQUENCE;
                    Prop.ObjTag = "SEQUENCE";
                    Prop.Name = "Sequence";
                    Prop.UIName = "Sequence";
                    Prop.GUID = "2C386E38-2F96-4B83-8B1D-967801DF9371";
                    // SEQUENCE is the only property given a Concept here; SetPropertyConcept can
                    // later replace it, or set one on any other property.
                    Prop.Concept = "DO_SEQUENCE";
                    Prop.DataType = 1;
                    Prop.MaxLength = 10;
                    Prop.vScale = 0;
                    Prop.DBCode = "RTC_Sequence";
                    Prop = new DOMDProp();
                    MDOButtonBar.SetProp(BUTTONBAR_TYPE, Prop);
                    Prop.Index = BUTTONBAR_TYPE;
                    Prop.ObjTag = "TYPE";
                    Prop.Name = "Type";
                    Prop.UIName = "Type";
                    Prop.GUID = "2268C13D-6068-41AF-AA75-FCB51AAC1E09";
                    // Domain lists alternate between two entries per choice; the one-letter
                    // entries fit the MaxLength of 1 set just below.
                    Prop.Domain = "\"Internal\",\"I\",\"User\",\"U\"";
                    Prop.DataType = 5;
                    Prop.MaxLength = 1;
                    Prop.vScale = 0;
                    Prop.DBCode = "RTC_Type";
                    Prop = new DOMDProp();
                    MDOButtonBar.SetProp(BUTTONBAR_NAME, Prop);
                    Prop.Index = BUTTONBAR_NAME;
                    Prop.ObjTag = "NAME";
                    Prop.Name = "Name";
                    Prop.UIName = "Nome";
                    Prop.GUID = "C51AE72C-70A0-4F03-9521-86800F56989C";
                    // From NAME onward properties are marked Visible; the eight before it leave
                    // Visible at its default and carry no Group.
                    Prop.Visible = true;
                    Prop.Group = "Generale";
                    Prop.DataType = 9;
                    Prop.MaxLength = 2000;
                    Prop.vScale = 0;
                    Prop.DBCode = "RTC_Name";
                    // NAME is the only property flagged DescribeRow.
                    Prop.DescribeRow = true;
                    Prop = new DOMDProp();
                    MDOButtonBar.SetProp(BUTTONBAR_DESCRIPTION, Prop);
                    Prop.Index = BUTTONBAR_DESCRIPTION;
                    Prop.ObjTag = "DESCRIPTION";
                    Prop.Name = "Description";
                    Prop.UIName = "Descrizione";
                    Prop.GUID = "8BCAAA67-8BF7-4245-A347-08A8704AF270";
                    Prop.Visible = true;
                    Prop.Group = "Generale";
                    Prop.DataType = 9;
                    Prop.MaxLength = 2000;
                    Prop.vScale = 0;
                    Prop.DBCode = "RTC_Description";
                    Prop = new DOMDProp();
                    MDOButtonBar.SetProp(BUTTONBAR_VISIBLE, Prop);
                    Prop.Index = BUTTONBAR_VISIBLE;
                    Prop.ObjTag = "VISIBLE";
                    Prop.Name = "Visible";
                    Prop.UIName = "Visibile";
                    Prop.GUID = "64203EBD-2E78-4E1E-A18A-DA9E14796F14";
                    Prop.Visible = true;
                    // The same two-choice Yes/No domain with MaxLength 1 is repeated for every
                    // flag-style property below; all of them also share DataType 12.
                    Prop.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                    Prop.Group = "Proprietà Pulsantiera";
                    Prop.DataType = 12;
                    Prop.MaxLength = 1;
                    Prop.vScale = 0;
                    Prop.DBCode = "RTC_Visible";
                    Prop = new DOMDProp();
                    MDOButtonBar.SetProp(BUTTONBAR_ENABLED, Prop);
                    Prop.Index = BUTTONBAR_ENABLED;
                    Prop.ObjTag = "ENABLED";
                    Prop.Name = "Enabled";
                    Prop.UIName = "Abilitata";
                    Prop.GUID = "2093DDBE-14B5-4085-B230-5222F31D5289";
                    Prop.Visible = true;
                    Prop.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                    Prop.Group = "Proprietà Pulsantiera";
                    Prop.DataType = 12;
                    Prop.MaxLength = 1;
                    Prop.vScale = 0;
                    Prop.DBCode = "RTC_Enabled";
                    Prop = new DOMDProp();
                    MDOButtonBar.SetProp(BUTTONBAR_MINIMUMWIDTH, Prop);
                    Prop.Index = BUTTONBAR_MINIMUMWIDTH;
                    Prop.ObjTag = "MINIMUMWIDTH";
                    Prop.Name = "MinimumWidth";
                    Prop.UIName = "Largh. Minima";
                    Prop.GUID = "12AF4582-59A0-4EAD-A279-5D47C3FB3E50";
                    Prop.Visible = true;
                    Prop.Group = "Proprietà Riquadro";
                    // The size properties share DataType 1 and MaxLength 10, the same settings as
                    // SEQUENCE.
                    Prop.DataType = 1;
                    Prop.MaxLength = 10;
                    Prop.vScale = 0;
                    Prop.DBCode = "RTC_MinWidth";
                    Prop = new DOMDProp();
                    MDOButtonBar.SetProp(BUTTONBAR_MINIMUHEIGHT, Prop);
                    Prop.Index = BUTTONBAR_MINIMUHEIGHT;
                    Prop.ObjTag = "MINIMUHEIGHT";
                    Prop.Name = "MinimumHeight";
                    Prop.UIName = "Alt. Mimima";
                    Prop.GUID = "ABB4AF4E-C0DB-4366-A859-5CCD55F7B889";
                    Prop.Visible = true;
                    Prop.Group = "Proprietà Riquadro";
                    Prop.DataType = 1;
                    Prop.MaxLength = 10;
                    Prop.vScale = 0;
                    Prop.DBCode = "RTC_MinHeight";
                    Prop = new DOMDProp();
                    MDOButtonBar.SetProp(BUTTONBAR_MAXIMUMWIDTH, Prop);
                    Prop.Index = BUTTONBAR_MAXIMUMWIDTH;
                    Prop.ObjTag = "MAXIMUMWIDTH";
                    Prop.Name = "MaximumWidth";
                    Prop.UIName = "Largh. Massima";
                    Prop.GUID = "4961D6DB-2E3A-4FE9-8B6F-2988F93B2DC2";
                    Prop.Visible = true;
                    Prop.Group = "Proprietà Riquadro";
                    Prop.DataType = 1;
                    Prop.MaxLength = 10;
                    Prop.vScale = 0;
                    Prop.DBCode = "RTC_MaxWidth";
                    Prop = new DOMDProp();
                    MDOButtonBar.SetProp(BUTTONBAR_MAXIMUHEIGHT, Prop);
                    Prop.Index = BUTTONBAR_MAXIMUHEIGHT;
                    Prop.ObjTag = "MAXIMUHEIGHT";
                    Prop.Name = "MaximumHeight";
                    Prop.UIName = "Alt. Massima";
                    Prop.GUID = "86EEA7F5-F19C-4D5F-B7BC-FF8FB15A463C";
                    Prop.Visible = true;
                    Prop.Group = "Proprietà Riquadro";
                    Prop.DataType = 1;
                    Prop.MaxLength = 10;
                    Prop.vScale = 0;
                    Prop.DBCode = "RTC_MaxHeight";
                    Prop = new DOMDProp();
                    MDOButtonBar.SetProp(BUTTONBAR_FIXEDWIDTH, Prop);
                    Prop.Index = BUTTONBAR_FIXEDWIDTH;
                    Prop.ObjTag = "FIXEDWIDTH";
                    Prop.Name = "FixedWidth";
                    Prop.UIName = "Largh. Fissa";
                    Prop.GUID = "62B75E25-5BE9-441C-BB90-B3FEB482BDF7";
                    Prop.Visible = true;
                    Prop.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                    Prop.Group = "Proprietà Riquadro";
                    Prop.DataType = 12;
                    Prop.MaxLength = 1;
                    Prop.vScale = 0;
                    Prop.DBCode = "RTC_FixedWidth";
                    Prop = new DOMDProp();
                    MDOButtonBar.SetProp(BUTTONBAR_FIXEDHEIGHT, Prop);
                    Prop.Index = BUTTONBAR_FIXEDHEIGHT;
                    Prop.ObjTag = "FIXEDHEIGHT";
                    Prop.Name = "FixedHeight";
                    Prop.UIName = "Alt. Fissa";
                    Prop.GUID = "81A1DF5C-71F0-4E86-ACF2-CED58F85C634";
                    Prop.Visible = true;
                    Prop.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                    Prop.Group = "Proprietà Riquadro";
                    Prop.DataType = 12;
                    Prop.MaxLength = 1;
                    Prop.vScale = 0;
                    Prop.DBCode = "RTC_FixedHeight";
                    Prop = new DOMDProp();
                    MDOButtonBar.SetProp(BUTTONBAR_WIDTH, Prop);
                    Prop.Index = BUTTONBAR_WIDTH;
                    Prop.ObjTag = "WIDTH";
                    Prop.Name = "Width";
                    Prop.UIName = "Larghezza";
                    Prop.GUID = "117D4B7C-1D8B-43BC-9E7D-1B60CE21754E";
                    Prop.Visible = true;
                    Prop.Group = "Proprietà Riquadro";
                    Prop.DataType = 1;
                    Prop.MaxLength = 10;
                    Prop.vScale = 0;
                    Prop.DBCode = "RTC_Width";
                    Prop = new DOMDProp();
                    MDOButtonBar.SetProp(BUTTONBAR_HEIGHT, Prop);
                    Prop.Index = BUTTONBAR_HEIGHT;
                    Prop.ObjTag = "HEIGHT";
                    Prop.Name = "Height";
                    Prop.UIName = "Altezza";
                    Prop.GUID = "592012FE-F248-4251-8A41-058D6D2FF7FD";
                    Prop.Visible = true;
                    Prop.Group = "Proprietà Riquadro";
                    Prop.DataType = 1;
                    Prop.MaxLength = 10;
                    Prop.vScale = 0;
                    Prop.DBCode = "RTC_Height";
                    Prop = new DOMDProp();
                    MDOButtonBar.SetProp(BUTTONBAR_COLLAPSED, Prop);
                    Prop.Index = BUTTONBAR_COLLAPSED;
                    Prop.ObjTag = "COLLAPSED";
                    Prop.Name = "Collapsed";
                    Prop.UIName = "Collassato";
                    Prop.GUID = "BD55AAB8-66B6-4B66-8A68-E81E053608CB";
                    Prop.Visible = true;
                    Prop.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                    Prop.Group = "Proprietà Riquadro";
                    Prop.DataType = 12;
                    Prop.MaxLength = 1;
                    Prop.vScale = 0;
                    Prop.DBCode = "RTC_Collapsed";
                    Prop = new DOMDProp();
                    MDOButtonBar.SetProp(BUTTONBAR_HIDDENBORDER, Prop);
                    Prop.Index = BUTTONBAR_HIDDENBORDER;
                    Prop.ObjTag = "HIDDENBORDER";
                    Prop.Name = "HiddenBorder";
                    Prop.UIName = "Nascondi Bordi";
                    Prop.GUID = "8D946447-17C6-40EB-943E-97A379CFC008";
                    Prop.Visible = true;
                    Prop.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                    Prop.Group = "Proprietà Riquadro";
                    Prop.DataType = 12;
                    Prop.MaxLength = 1;
                    Prop.vScale = 0;
                    Prop.DBCode = "RTC_HiddenBorder";
                    Prop = new DOMDProp();
                    MDOButtonBar.SetProp(BUTTONBAR_RTCFRAMEBORD, Prop);
                    Prop.Index = BUTTONBAR_RTCFRAMEBORD;
                    Prop.ObjTag = "RTCFRAMEBORD";
                    Prop.Name = "RTCFrameborder";
                    Prop.UIName = "Mostra bordi";
                    Prop.GUID = "365124F6-C283-409A-B557-E80A5B89CE68";
                    Prop.Visible = true;
                    Prop.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                    Prop.Group = "Proprietà Riquadro";
                    Prop.DataType = 12;
                    Prop.MaxLength = 1;
                    Prop.vScale = 0;
                    Prop.DBCode = "RTC_FrameBorder";
                    Prop = new DOMDProp();
                    MDOButtonBar.SetProp(BUTTONBAR_RTCUSESMALLI, Prop);
                    Prop.Index = BUTTONBAR_RTCUSESMALLI;
                    Prop.ObjTag = "RTCUSESMALLI";
                    Prop.Name = "RTCUsesmallicon";
                    Prop.UIName = "Icone piccole";
                    Prop.GUID = "82F93BAD-2D4E-4437-9242-AD5A210EAE8F";
                    Prop.Visible = true;
                    Prop.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                    Prop.Group = "Proprietà Riquadro";
                    Prop.DataType = 12;
                    Prop.MaxLength = 1;
                    Prop.vScale = 0;
                    Prop.DBCode = "RTC_UseSmallIcon";
                    
                    // The collection count is passed as BUTTONBAR_RTCUBUTTBARS, whose value 2 is
                    // the highest collection index; adding a collection needs a new index and a
                    // larger count here, or the loop in SetMainFrm will not reach it.
                    MDOButtonBar.SetNumColl(BUTTONBAR_RTCUBUTTBARS);
                    Coll = new DOMDColl();
                    MDOButtonBar.SetColl(BUTTONBAR_COMMANDS, Coll);
                    Coll.Index = BUTTONBAR_COMMANDS;
                    Coll.Name = "Commands";
                    Coll.ChildrenName = "Command";
                    // Both collections are Transient, but only Commands is marked Visible.
                    Coll.Transient = true;
                    Coll.Visible = true;
                    Coll = new DOMDColl();
                    MDOButtonBar.SetColl(BUTTONBAR_RTCUBUTTBARS, Coll);
                    Coll.Index = BUTTONBAR_RTCUBUTTBARS;
                    Coll.Name = "RTCUButtonBars";
                    Coll.ChildrenName = "RTCUButtonBar";
                    Coll.Transient = true;
                    
                    ___generatedReturn = MDOButtonBar;
                    return ___generatedReturn;
                }
            }
        }

        /// <summary>
        /// Every call passes the cached metadata to IOTConnector.InitMetadata together with the
        /// current main frame, which is null on an unattached instance, before returning the shared
        /// object.
        /// </summary>
        public override DOMDObj GetMD()
        {
            DOMDObj MDOButtonBar = GetDOMD_ButtonBar();
            IOTConnector.InitMetadata(GetMainFrm(), MDOButtonBar);
            return MDOButtonBar;
        }

        /// <summary>
        /// Looks up another class's metadata by name; a failing lookup is logged to standard error
        /// and turns into a null return rather than an exception.
        /// </summary>
        public override DOMDObj GetMD(String ClassName)
        {
            DOMDObj MDOObj;

            try
            {
                MDOObj = MyMDOInit.GetMetaData(ClassName);
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("[ButtonBar.GetMD] Exception while computing MetaData: " + e.Source + ":" + e.Message);
                MDOObj = null;
            }
            return MDOObj;
        }

        /// <summary>
        /// Creates a child document and attaches it to this object's main frame and IMDB.
        /// </summary>
        public override IDDocument CreateDocument(String ClassName)
        {
            IDDocument retVal;
            try
            {
                retVal = MyMDOInit.CreateDocument(ClassName);
                // The main frame is asked only when MyMDOInit returns null; if both yield null,
                // the SetMainFrm call below throws, the catch logs it and the method returns null.
                if ((retVal == null) && (MainFrm != null))
                    retVal = MainFrm.CreateDocument(ClassName);
                retVal.SetMainFrm(MainFrm, IMDB);
            }
            catch (Exception e)
            {
                System.Console.Error.WriteLine("[ButtonBar.CreateDocument] Exception while creating document: " + e.Source + ":" + e.Message);
                retVal = null;
            }
            return retVal;
        }

        public override void InitDefaults()
        {
            base.InitDefaults();
        }

        /// <summary>
        /// Defaults must be set before MDOInit.Init runs, so that anything Init does sees the
        /// initialized values.
        /// </summary>
        public override void Init()
        {
            InitDefaults();
            MDOInit.Init(this);
        }

        
        /// <summary>
        /// Routes an index to its typed setter so both paths write the same slot; an index outside
        /// 1 to 24 falls to the base class.
        /// </summary>
        public override void  SetPropByIndex(int Idx, IDVariant NewValue)
        {
            switch (Idx)
            {
                
                case BUTTONBAR_GUID: 
                    setGUID(NewValue);
                    break;
                
                case BUTTONBAR_APPLICATION: 
                    setAPPLICATION(NewValue);
                    break;
                
                case BUTTONBAR_FORM: 
                    setFORM(NewValue);
                    break;
                
                case BUTTONBAR_FRAME: 
                    setFRAME(NewValue);
                    break;
                
                case BUTTONBAR_PARENT: 
                    setPARENT(NewValue);
                    break;
                
                case BUTTONBAR_DERIVED: 
                    setDERIVED(NewValue);
                    break;
                
                case BUTTONBAR_SEQUENCE: 
                    setSEQUENCE(NewValue);
                    break;
                
                case BUTTONBAR_TYPE: 
                    setTYPE(NewValue);
                    break;
                
                case BUTTONBAR_NAME: 
                    setNAME(NewValue);
                    break;
                
                case BUTTONBAR_DESCRIPTION: 
                    setDESCRIPTION(NewValue);
                    break;
                
                case BUTTONBAR_VISIBLE: 
                    setVISIBLE(NewValue);
                    break;
                
                case BUTTONBAR_ENABLED: 
                    setENABLED(NewValue);
                    break;
                
                case BUTTONBAR_MINIMUMWIDTH: 
                    setMINIMUMWIDTH(NewValue);
                    break;
                
                case BUTTONBAR_MINIMUHEIGHT: 
                    setMINIMUHEIGHT(NewValue);
                    break;
                
                case BUTTONBAR_MAXIMUMWIDTH: 
                    setMAXIMUMWIDTH(NewValue);
                    break;
                
                case BUTTONBAR_MAXIMUHEIGHT: 
                    setMAXIMUHEIGHT(NewValue);
                    break;
                
                case BUTTONBAR_FIXEDWIDTH: 
                    setFIXEDWIDTH(NewValue);
                    break;
                
                case BUTTONBAR_FIXEDHEIGHT: 
                    setFIXEDHEIGHT(NewValue);
                    break;
                
                case BUTTONBAR_WIDTH: 
                    setWIDTH(NewValue);
                    break;
                
                case BUTTONBAR_HEIGHT: 
                    setHEIGHT(NewValue);
                    break;
                
                case BUTTONBAR_COLLAPSED: 
                    setCOLLAPSED(NewValue);
                    break;
                
                case BUTTONBAR_HIDDENBORDER: 
                    setHIDDENBORDER(NewValue);
                    break;
                
                case BUTTONBAR_RTCFRAMEBORD: 
                    setRTCFRAMEBORD(NewValue);
                    break;
                
                case BUTTONBAR_RTCUSESMALLI: 
                    setRTCUSESMALLI(NewValue);
                    break;
                
                // Indexes not owned by ButtonBar, such as any defined by Frame, are resolved by
                // the base class.
                default:
                    base.SetPropByIndex(Idx, NewValue);
                    break;
                
            }
        }
        
        /// <summary>
        /// Returns the live collection fields, not copies; only indexes 1 and 2 are handled here
        /// and any other goes to the base class.
        /// </summary>
        public override IDCollection GetCollByIndex(int Idx)
        {
            switch (Idx)
            {
                
                case BUTTONBAR_COMMANDS: 
                    return COMMANDS;
                
                case BUTTONBAR_RTCUBUTTBARS: 
                    return RTCUBUTTBARS;
                
                default:
                    return base.GetCollByIndex(Idx);
                
            }
        }
        
        
        /// <summary>
        /// Factory with no main frame or IMDB. While ClassName is null this yields an unattached
        /// ButtonBar; once ClassName is set it returns null, because there is no application to
        /// create the named class.
        /// </summary>
        public static ButtonBar CreateButtonBar()
        {
            return CreateButtonBar(null, null);
        }
        
        public static ButtonBar CreateButtonBar(Object mainfrm, Object imdb)
        {
            return CreateButtonBar(mainfrm, imdb, null);
        }
        
        /// <summary>
        /// Builds a ButtonBar or the class named by SetClassName, all under LockClass. With a class
        /// name set, the result is null when no main frame is available, when the named component
        /// is missing, or when creation returns null; a created document that is not a ButtonBar
        /// makes the cast throw InvalidCastException.
        /// </summary>
        public static ButtonBar CreateButtonBar(Object mainfrm, Object imdb, Object mainfrmCF)
        {
            ButtonBar retVal = null;
            lock(LockClass)
            {
                if (ClassName == null)
                    retVal = new ButtonBar((MyWebEntryPoint) mainfrm, (IMDBObj) imdb);
                else
                {
                    // mainfrmCF is a fallback used only when mainfrm is null, and only on the
                    // class-name path; the direct path ignores it.
                    if (mainfrm == null)
                        mainfrm = mainfrmCF;
                    if (mainfrm != null)
                    {
                        IWebEntryPoint w = ((IWebEntryPoint) mainfrm).GetApplication();
                        // A name without a dot is created by the application itself.
                        if (ClassName.LastIndexOf('.') == -1)
                            retVal = (ButtonBar) w.CreateDocument(ClassName);
                        else
                        {
                            // Splits at the last dot: for a name like "a.b.Custom" the component
                            // is looked up by "a.b" and asked to create "Custom".
                            String nameSpace = ClassName.Substring(0, ClassName.LastIndexOf('.'));
                            WebEntryPoint comp = w.GetCompFromNameSpace(nameSpace);
                            if (comp != null)
                                retVal = (ButtonBar) comp.CreateDocument(ClassName.Substring(ClassName.LastIndexOf('.')+1));
                            else
                            {
                                // A missing component is reported as a message with the class name
                                // attached as a parameter, and null is returned instead of an
                                // exception being thrown.
                                w.getDTTObj().AddMsg(1, "", 191, "CreateButtonBar", "Can't find component " + nameSpace + " while handling ButtonBar class factory");
                                w.getDTTObj().AddParameter("", "", "ClassName", ClassName);
                            }
                        }
                    }
                }
            }
            return retVal;
        }

        /// <summary>
        /// Opens the form named in the metadata for this document, or returns null when no form
        /// name is left.
        /// </summary>
        public override WebForm Show(int OpenAs)
        {
            DOMDObj mdo;
            mdo = GetMD();
            IDVariant Form;
            Form = new IDVariant(mdo.FormName);
            // OnShow receives the form name as a mutable variant and can replace it or clear it
            // before the check below.
            OnShow(Form);
            
            // An empty name after OnShow means no form is opened; otherwise the main frame and
            // IMDB are cast to their concrete types, so an unattached document passes null for
            // both.
            if (Form.stringValue().Length > 0)
                return WebForm.NewInstance((WebEntryPoint) GetMainFrm(), (IMDBObj) GetIMDB(), Form.stringValue(), OpenAs, this);
            else
                return null;
        }
        
        /// <summary>
        /// True for ButtonBar and for any subclass of it, such as a class created through the
        /// factory.
        /// </summary>
        public static bool IsMyInstance(Object obj)
        {
            return obj is ButtonBar;
        }
        
        /// <summary>
        /// Returns "ButtonBar" when FullName is false, otherwise the namespace-qualified
        /// "com.obrivia.components.RTCDesigner.ButtonBar".
        /// </summary>
        public static String GetClassName(bool FullName)
        {
            if (!FullName)
                return typeof(ButtonBar).Name;
            return typeof(ButtonBar).FullName;
        }
        
        /// <summary>
        /// Validation is handed entirely to MDOInit, passing the reason code and the error variant
        /// through unchanged.
        /// </summary>
        public override void InternalValidate(int Reason, IDVariant bError)
        {
            MDOInit.InternalValidate(this,Reason,bError);
        }
        
        public override void GetMasterQuery(String[] SqlText, IDVariant MasterTableAlias, ArrayList ColAssignment)
        {
            
        }
        
        public override void GetValueSource(IDVariant SQLStmt, ArrayList ColAssignment, IDCollection Coll, IDDocument DummyDoc)
        {
            String [] SqlText = new String[6];
            
            if (SqlText[0] == null)
            {
                base.GetValueSource(SQLStmt, ColAssignment, Coll, DummyDoc); 
                return;
            }
            
            System.Text.StringBuilder SB = new System.Text.StringBuilder();
            
            for (int i = 0 ; i < 6; i ++)
            {
                if (SqlText[i] != null)
                {
                    SB.Append(SqlText[i]);
                    if (i == 2)
                    {
                        IDVariant AdditionalCriteria = new IDVariant();
                        DummyDoc.OnSQLQuery(new IDVariant(SB.ToString()), new IDVariant(2L), AdditionalCriteria);
                        if (AdditionalCriteria.stringValue().Length > 0)
                        {
                            if (SqlText[i].Length == 0)
                                SB.Append(" where ");
                            else
                                SB.Append(" and ");
                            SB.Append(AdditionalCriteria);
                        }
                    }
                }
            }
            
            SQLStmt.set(new IDVariant(SB.ToString()));
        }
        
        public override String GetDBExpr(int PropIdx)
        {
            return "";
        }
        
        

    
    public override void BeforeLoadCollection(IDDocument Parent, IDCollection Collection, IDVariant Skip)
    {
        base.BeforeLoadCollection(Parent, Collection, Skip);
    }
}


}
