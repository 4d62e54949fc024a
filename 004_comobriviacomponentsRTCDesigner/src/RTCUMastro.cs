/*
 * Defines a serializable document type whose fifteen indexed properties are stored through the
 * base document's property slots and mapped by shared metadata onto columns of the
 * RTCU_TemplatePages table. The metadata is built once, lazily, under a class-wide lock, and every
 * instance reads the same object through GetMD. A document is only fully usable after SetMainFrm
 * attaches it to a main frame and in-memory database: that call allocates the value array, runs
 * the initializer and passes the context on to collections. Until then, helpers that read from the
 * main frame return null or fall back to the base class. Instances may come from the static
 * factory, which creates this class directly or asks another component to create a named class.
 */
namespace com.obrivia.components.RTCDesigner {
    
    using com.obrivia.doc;
    using com.obrivia.ids;
    
    [System.Serializable]
    public class RTCUMastro : com.obrivia.doc.IDDocument {
        
        /// <summary>
        /// Property indexes start at 1 and each one is also the slot number passed to SetProp in
        /// the metadata builder, so a constant and its metadata entry must change together.
        /// </summary>
        public const int RTCUMASTRO_GUID = 1;
        
        public const int RTCUMASTRO_PARENT = 2;
        
        public const int RTCUMASTRO_LANGUAGE = 3;
        
        public const int RTCUMASTRO_GROUP = 4;
        
        public const int RTCUMASTRO_USER = 5;
        
        public const int RTCUMASTRO_SEQUENCE = 6;
        
        public const int RTCUMASTRO_NAME = 7;
        
        public const int RTCUMASTRO_NAMEOLD = 8;
        
        public const int RTCUMASTRO_DESCRIPTION = 9;
        
        public const int RTCUMASTRO_DESCRIPTIOLD = 10;
        
        public const int RTCUMASTRO_WIDTH = 11;
        
        public const int RTCUMASTRO_HEIGHT = 12;
        
        public const int RTCUMASTRO_UM = 13;
        
        public const int RTCUMASTRO_ORIENTATION = 14;
        
        public const int RTCUMASTRO_FITMODE = 15;
        
        /// <summary>
        /// Equals the highest property index; it sizes both the value array allocated in SetMainFrm
        /// and the metadata property table, so adding a property means raising it.
        /// </summary>
        public const int MAX_VARS = 15;
        
        public const int BASE_VARS = 0;
        
        public const int BASE_COLLS = 0;
                                                                                                                                                                                                                       
        /// <summary>
        /// Main frame this document is attached to; set once by SetMainFrm and never replaced
        /// afterwards, and the source of the doc helper, modified list, schema cache and database
        /// object.
        /// </summary>
        private  MyWebEntryPoint MainFrm;
        
        /// <summary>
        /// In-memory database object for this document; unlike MainFrm it can be replaced by a
        /// later SetMainFrm call with a larger database.
        /// </summary>
        private  IMDBObj IMDB;
        
        public IDVariant getGUID() {
            // Each getter and setter pair reads or writes one slot by its index constant;
            // SetPropByIndex routes generic writes to these setters.
            return this.GetPropDirect(RTCUMASTRO_GUID);
        }
        
        public void setGUID(IDVariant NewValue) {
            this.ChangePropDirect(RTCUMASTRO_GUID, NewValue, false);
        }
        
        public IDVariant getPARENT() {
            return this.GetPropDirect(RTCUMASTRO_PARENT);
        }
        
        public void setPARENT(IDVariant NewValue) {
            this.ChangePropDirect(RTCUMASTRO_PARENT, NewValue, false);
        }
        
        public IDVariant getLANGUAGE() {
            return this.GetPropDirect(RTCUMASTRO_LANGUAGE);
        }
        
        public void setLANGUAGE(IDVariant NewValue) {
            this.ChangePropDirect(RTCUMASTRO_LANGUAGE, NewValue, false);
        }
        
        public IDVariant getGROUP() {
            return this.GetPropDirect(RTCUMASTRO_GROUP);
        }
        
        public void setGROUP(IDVariant NewValue) {
            this.ChangePropDirect(RTCUMASTRO_GROUP, NewValue, false);
        }
        
        public IDVariant getUSER() {
            return this.GetPropDirect(RTCUMASTRO_USER);
        }
        
        public void setUSER(IDVariant NewValue) {
            this.ChangePropDirect(RTCUMASTRO_USER, NewValue, false);
        }
        
        public IDVariant getSEQUENCE() {
            return this.GetPropDirect(RTCUMASTRO_SEQUENCE);
        }
        
        public void setSEQUENCE(IDVariant NewValue) {
            this.ChangePropDirect(RTCUMASTRO_SEQUENCE, NewValue, false);
        }
        
        public IDVariant getNAME() {
            return this.GetPropDirect(RTCUMASTRO_NAME);
        }
        
        public void setNAME(IDVariant NewValue) {
            this.ChangePropDirect(RTCUMASTRO_NAME, NewValue, false);
        }
        
        public IDVariant getNAMEOLD() {
            return this.GetPropDirect(RTCUMASTRO_NAMEOLD);
        }
        
        public void setNAMEOLD(IDVariant NewValue) {
            this.ChangePropDirect(RTCUMASTRO_NAMEOLD, NewValue, false);
        }
        
        public IDVariant getDESCRIPTION() {
            return this.GetPropDirect(RTCUMASTRO_DESCRIPTION);
        }
        
        public void setDESCRIPTION(IDVariant NewValue) {
            this.ChangePropDirect(RTCUMASTRO_DESCRIPTION, NewValue, false);
        }
        
        public IDVariant getDESCRIPTIOLD() {
            return this.GetPropDirect(RTCUMASTRO_DESCRIPTIOLD);
        }
        
        public void setDESCRIPTIOLD(IDVariant NewValue) {
            this.ChangePropDirect(RTCUMASTRO_DESCRIPTIOLD, NewValue, false);
        }
        
        public IDVariant getWIDTH() {
            return this.GetPropDirect(RTCUMASTRO_WIDTH);
        }
        
        public void setWIDTH(IDVariant NewValue) {
            this.ChangePropDirect(RTCUMASTRO_WIDTH, NewValue, false);
        }
        
        public IDVariant getHEIGHT() {
            return this.GetPropDirect(RTCUMASTRO_HEIGHT);
        }
        
        public void setHEIGHT(IDVariant NewValue) {
            this.ChangePropDirect(RTCUMASTRO_HEIGHT, NewValue, false);
        }
        
        public IDVariant getUM() {
            return this.GetPropDirect(RTCUMASTRO_UM);
        }
        
        public void setUM(IDVariant NewValue) {
            this.ChangePropDirect(RTCUMASTRO_UM, NewValue, false);
        }
        
        public IDVariant getORIENTATION() {
            return this.GetPropDirect(RTCUMASTRO_ORIENTATION);
        }
        
        public void setORIENTATION(IDVariant NewValue) {
            this.ChangePropDirect(RTCUMASTRO_ORIENTATION, NewValue, false);
        }
        
        public IDVariant getFITMODE() {
            return this.GetPropDirect(RTCUMASTRO_FITMODE);
        }
        
        public void setFITMODE(IDVariant NewValue) {
            this.ChangePropDirect(RTCUMASTRO_FITMODE, NewValue, false);
        }
        
        /// <summary>
        /// Shared metadata for every instance, built on first use by GetDOMD_RTCUMastro and guarded
        /// by LockClass.
        /// </summary>
        private static DOMDObj MDORTCUMastro;
        
        public static void ImdbInit(IMDBObj IMDB) {
        }
        
        public RTCUMastro() {
        }
        
        /// <summary>
        /// A null main frame skips attachment entirely, leaving the document without values or
        /// metadata context until SetMainFrm is called later.
        /// </summary>
        public RTCUMastro(MyWebEntryPoint w, IMDBObj imdb) {
            if ((w != null)) {
                this.SetMainFrm(w, imdb);
            }
        }
        
        /// <summary>
        /// The attachment runs when no main frame is set yet, or when a non-null imdb is given and
        /// either there is no current one or the new one reports a larger DBSize. Example: current
        /// DBSize 10 and new 12 gives init true, so IMDB is replaced; new 8 gives false, and an
        /// already attached document is left untouched. The main frame is only taken the first
        /// time, while IMDB is overwritten on every pass, including with null on a first attachment
        /// without a database.
        /// </summary>
        public override void SetMainFrm(object mainfrm, object imdb) {
            bool init = ((((imdb != null) 
                        && ((this.IMDB == null) 
                            || (((IMDBObj)(imdb)).DBSize() > this.IMDB.DBSize())))));
            if (((this.MainFrm == null) 
                        || init)) {
                if ((this.MainFrm == null)) {
                    this.MainFrm = ((MyWebEntryPoint)(mainfrm));
                }
                this.IMDB = ((IMDBObj)(imdb));
                // The value array and MDOInit.Initialize run only once per instance, so
                // re-attaching to a larger database keeps the property values already held.
                if ((this.aVars == null)) {
                    this.aVars = new IDVariant[MAX_VARS];
                    MDOInit.Initialize(this);
                }
                // GetMD also runs IOTConnector.InitMetadata with the main frame just stored, so it
                // must come after MainFrm is assigned.
                DOMDObj md = this.GetMD();
                int i;
                // Collections are numbered from 1; each receives the same main frame and database
                // so documents loaded inside them share this context. The metadata built here
                // declares zero collections.
                for (i = 1; (i <= md.GetNumColl()); i = (i + 1)) {
                    IDCollection aColl = this.GetCollByIndex(i);
                    aColl.MainFrm = MainFrm;
                    aColl.imdb = imdb;
                }
                // The base call comes last, after this class has stored its own references and
                // updated collections.
                base.SetMainFrm(mainfrm, imdb);
            }
        }
        
        public override object GetMainFrm() {
            return MainFrm;
        }
        
        /// <summary>
        /// Returns the helper owned by the main frame, shared with every document attached to that
        /// frame, or null when the document is not attached.
        /// </summary>
        public override IDDocHelper GetDocHelper() {
            if ((this.MainFrm != null)) {
                return this.MainFrm.DocHelper;
            }
            return null;
        }
        
        public override object GetIMDB() {
            return IMDB;
        }
        
        /// <summary>
        /// Only sets a flag on the main frame; the actual redraw is left to whoever reads that
        /// flag.
        /// </summary>
        public override void RefreshUI() {
            if ((this.MainFrm != null)) {
                this.MainFrm.RefreshUI = true;
            }
        }
        
        /// <summary>
        /// The list and the schema cache are owned by the main frame, so all documents attached to
        /// one frame add to and read the same instances.
        /// </summary>
        public override System.Collections.ArrayList GetModifiedList() {
            if ((this.MainFrm != null)) {
                return this.MainFrm.DOModifiedList;
            }
            return null;
        }
        
        public override System.Collections.Hashtable GetSchemaCache() {
            if ((this.MainFrm != null)) {
                return this.MainFrm.SchemaCache;
            }
            return null;
        }
        
        /// <summary>
        /// Open chooses between the two accessors of the main frame's database object. If there is
        /// no main frame, or either call throws, the exception is swallowed and the base class
        /// supplies the connection instead.
        /// </summary>
        public override IDConnection GetDBObj(bool Open) {
            try {
                if (Open) {
                    return this.MainFrm.RTCDBObject.DBO();
                }
                else {
                    return this.MainFrm.RTCDBObject.GetDB();
                }
            }
            catch (System.Exception) {
            }
            return base.GetDBObj(Open);
        }
        
        /// <summary>
        /// Name set by SetClassName; when non-null, CreateRTCUMastro creates that class through the
        /// application instead of this one.
        /// </summary>
        private static string ClassName = null;
        
        /// <summary>
        /// One lock serves metadata creation, the factory and SetClassName. Monitor locks are
        /// reentrant, so the factory can construct a document whose SetMainFrm reaches
        /// GetDOMD_RTCUMastro while the same thread already holds this lock.
        /// </summary>
        private static System.Object LockClass = new System.Object();
        
        /// <summary>
        /// Builds the metadata on the first call and returns the cached object afterwards; the
        /// try/finally releases the lock on the early return and on any exception during
        /// construction.
        /// </summary>
        public static DOMDObj GetDOMD_RTCUMastro() {
            System.Object a;
            a = LockClass;
            System.Threading.Monitor.Enter(a);
            try {
                if ((MDORTCUMastro != null)) {
                    return MDORTCUMastro;
                }
                // (Create or set) ObjMetaData
                MDORTCUMastro = new DOMDObj();
                MDORTCUMastro.ObjTag = "RTCUMastro";
                MDORTCUMastro.ObjGUID = "672D2BC6-EA49-4A4F-B862-4C1675AB45E9";
                MDORTCUMastro.UIName = "RTCU Mastro";
                MDORTCUMastro.Services = 0;
                MDORTCUMastro.BaseProps = 0;
                MDORTCUMastro.BaseColls = 0;
                MDORTCUMastro.DBCode = "RTCU_TemplatePages";
                MDORTCUMastro.DBSchema = "";
                MDORTCUMastro.SequenceCode = "RTCU_TemplatePages_$F";
                MDORTCUMastro.DBType = 65536;
                // Primary-key lookup query whose four ~~name~~ placeholders match the four
                // properties marked PK below: Guid, Language, Group and User.
                MDORTCUMastro.AddQuery("657A1966-3E58-48E6-8AC3-38003323E108", "RTCUTemplatePages_PK", "select 1 from RTCU_TemplatePages where RTC_Guid=~~Guid~~ and RTC_Language=~~Language~~ and RTC_" +
                        "Group=~~Group~~ and RTC_User=~~User~~", "~~!Guid~~=~~Guid~~, ~~!Language~~=~~Language~~, ~~!Group~~=~~Group~~, ~~!User~~=~~User~~", 1);
                // Initialize props
                DOMDProp propMDO;
                // The property table is sized before any SetProp call, and each prop is stored
                // first and filled in afterwards; since the same object is referenced, the later
                // assignments still reach the stored entry.
                MDORTCUMastro.SetNumProp(MAX_VARS);
                propMDO = new DOMDProp();
                MDORTCUMastro.SetProp(RTCUMASTRO_GUID, propMDO);
                propMDO.Index = RTCUMASTRO_GUID;
                propMDO.ObjTag = "GUID";
                propMDO.Name = "Guid";
                propMDO.UIName = "Guid";
                propMDO.GUID = "4EEA0010-3658-491F-9312-12A142232889";
                propMDO.DataType = 5;
                propMDO.MaxLength = 36;
                propMDO.vScale = 0;
                propMDO.DBCode = "RTC_Guid";
                // PK and Nullable are set only on the four key properties; the others keep the
                // defaults of DOMDProp.
                propMDO.PK = true;
                propMDO.Nullable = false;
                propMDO = new DOMDProp();
                MDORTCUMastro.SetProp(RTCUMASTRO_PARENT, propMDO);
                propMDO.Index = RTCUMASTRO_PARENT;
                propMDO.ObjTag = "PARENT";
                propMDO.Name = "Parent";
                propMDO.UIName = "Parent";
                propMDO.GUID = "4377F632-4968-419E-B6ED-7A409D80E129";
                propMDO.DataType = 5;
                propMDO.MaxLength = 36;
                propMDO.vScale = 0;
                propMDO.DBCode = "RTC_Parent";
                // Parent has the same length as Guid, 36, but is neither part of the key nor
                // marked non-nullable.
                propMDO = new DOMDProp();
                MDORTCUMastro.SetProp(RTCUMASTRO_LANGUAGE, propMDO);
                propMDO.Index = RTCUMASTRO_LANGUAGE;
                propMDO.ObjTag = "LANGUAGE";
                propMDO.Name = "Language";
                propMDO.UIName = "Language";
                propMDO.GUID = "725925BE-6489-45CD-85DF-348FD3B3F3B1";
                propMDO.DataType = 5;
                propMDO.MaxLength = 4;
                propMDO.vScale = 0;
                propMDO.DBCode = "RTC_Language";
                propMDO.PK = true;
                propMDO.Nullable = false;
                propMDO = new DOMDProp();
                MDORTCUMastro.SetProp(RTCUMASTRO_GROUP, propMDO);
                propMDO.Index = RTCUMASTRO_GROUP;
                propMDO.ObjTag = "GROUP";
                propMDO.Name = "Group";
                propMDO.UIName = "Group";
                propMDO.GUID = "2E28129E-45E9-4F85-9E02-A0D41648C2CD";
                propMDO.DataType = 1;
                propMDO.MaxLength = 10;
                propMDO.vScale = 0;
                propMDO.DBCode = "RTC_Group";
                propMDO.PK = true;
                propMDO.Nullable = false;
                propMDO = new DOMDProp();
                MDORTCUMastro.SetProp(RTCUMASTRO_USER, propMDO);
                propMDO.Index = RTCUMASTRO_USER;
                propMDO.ObjTag = "USER";
                propMDO.Name = "User";
                propMDO.UIName = "User";
                propMDO.GUID = "5D46EF7D-4495-4119-B835-07A548F48BB7";
                propMDO.DataType = 1;
                propMDO.MaxLength = 10;
                propMDO.vScale = 0;
                propMDO.DBCode = "RTC_User";
                propMDO.PK = true;
                propMDO.Nullable = false;
                propMDO = new DOMDProp();
                MDORTCUMastro.SetProp(RTCUMASTRO_SEQUENCE, propMDO);
                propMDO.Index = RTCUMASTRO_SEQUENCE;
                propMDO.ObjTag = "SEQUENCE";
                propMDO.Name = "Sequence";
                propMDO.UIName = "Sequence";
                propMDO.GUID = "94296056-FDFD-427C-B80B-FA93FA9227E7";
                propMDO.DataType = 1;
                propMDO.MaxLength = 10;
                propMDO.vScale = 0;
                propMDO.DBCode = "RTC_Sequence";
                propMDO = new DOMDProp();
                MDORTCUMastro.SetProp(RTCUMASTRO_NAME, propMDO);
                propMDO.Index = RTCUMASTRO_NAME;
                propMDO.ObjTag = "NAME";
                propMDO.Name = "Name";
                propMDO.UIName = "Name";
                propMDO.GUID = "534721C8-C469-4BD2-A7E3-E373DDC956AE";
                // Visible is set only on Name, Description, Width, Height, UM, Orientation and
                // FitMode; the key columns and the old-value copies do not set it.
                propMDO.Visible = true;
                propMDO.DataType = 9;
                propMDO.MaxLength = 2000;
                propMDO.vScale = 0;
                propMDO.DBCode = "RTC_Name";
                propMDO = new DOMDProp();
                MDORTCUMastro.SetProp(RTCUMASTRO_NAMEOLD, propMDO);
                propMDO.Index = RTCUMASTRO_NAMEOLD;
                propMDO.ObjTag = "NAMEOLD";
                propMDO.Name = "NameOld";
                propMDO.UIName = "Name Old";
                propMDO.GUID = "692644F9-2485-4BAF-9D60-3432C31A5C99";
                propMDO.DataType = 9;
                propMDO.MaxLength = 2000;
                propMDO.vScale = 0;
                // The old-value properties mirror Name and Description in type and length but map
                // to their own _old columns.
                propMDO.DBCode = "RTC_Name_old";
                propMDO = new DOMDProp();
                MDORTCUMastro.SetProp(RTCUMASTRO_DESCRIPTION, propMDO);
                propMDO.Index = RTCUMASTRO_DESCRIPTION;
                propMDO.ObjTag = "DESCRIPTION";
                propMDO.Name = "Description";
                propMDO.UIName = "Description";
                propMDO.GUID = "08A26E5D-64C8-49DF-A94D-853CACD06F99";
                propMDO.Visible = true;
                propMDO.DataType = 9;
                propMDO.MaxLength = 2000;
                propMDO.vScale = 0;
                propMDO.DBCode = "RTC_Description";
                propMDO = new DOMDProp();
                MDORTCUMastro.SetProp(RTCUMASTRO_DESCRIPTIOLD, propMDO);
                propMDO.Index = RTCUMASTRO_DESCRIPTIOLD;
                propMDO.ObjTag = "DESCRIPTIOLD";
                propMDO.Name = "DescriptionOld";
                propMDO.UIName = "Description Old";
                propMDO.GUID = "EE797AE4-B04F-40EC-A738-F0B7FA5B89B5";
                propMDO.DataType = 9;
                propMDO.MaxLength = 2000;
                propMDO.vScale = 0;
                propMDO.DBCode = "RTC_Description_old";
                propMDO = new DOMDProp();
                MDORTCUMastro.SetProp(RTCUMASTRO_WIDTH, propMDO);
                propMDO.Index = RTCUMASTRO_WIDTH;
                propMDO.ObjTag = "WIDTH";
                propMDO.Name = "Width";
                propMDO.UIName = "Width";
                propMDO.GUID = "6D5BD538-30ED-49CC-B820-13FEA72F4E56";
                propMDO.Visible = true;
                propMDO.DataType = 1;
                propMDO.MaxLength = 10;
                propMDO.vScale = 0;
                // Width and Height are stored in the generically named columns RTC_Dim1 and
                // RTC_Dim2.
                propMDO.DBCode = "RTC_Dim1";
                propMDO = new DOMDProp();
                MDORTCUMastro.SetProp(RTCUMASTRO_HEIGHT, propMDO);
                propMDO.Index = RTCUMASTRO_HEIGHT;
                propMDO.ObjTag = "HEIGHT";
                propMDO.Name = "Height";
                propMDO.UIName = "Height";
                propMDO.GUID = "38776FEA-438E-4056-AA6D-934AD695FE55";
                propMDO.Visible = true;
                propMDO.DataType = 1;
                propMDO.MaxLength = 10;
                propMDO.vScale = 0;
                propMDO.DBCode = "RTC_Dim2";
                propMDO = new DOMDProp();
                MDORTCUMastro.SetProp(RTCUMASTRO_UM, propMDO);
                propMDO.Index = RTCUMASTRO_UM;
                propMDO.ObjTag = "UM";
                propMDO.Name = "UM";
                propMDO.UIName = "UM";
                propMDO.GUID = "63AC2BF1-BCDD-4BA9-802C-ADBFE7D7E6D4";
                propMDO.Visible = true;
                propMDO.DataType = 1;
                propMDO.MaxLength = 10;
                propMDO.vScale = 0;
                propMDO.DBCode = "RTC_UM";
                propMDO = new DOMDProp();
                MDORTCUMastro.SetProp(RTCUMASTRO_ORIENTATION, propMDO);
                propMDO.Index = RTCUMASTRO_ORIENTATION;
                propMDO.ObjTag = "ORIENTATION";
                propMDO.Name = "Orientation";
                propMDO.UIName = "Orientation";
                propMDO.GUID = "399C2CC5-1403-4A93-8462-B9F3EDB64376";
                propMDO.Visible = true;
                // The domain string lists label and stored value pairs in turn: Portrait is stored
                // as 1 and Landscape as 2.
                propMDO.Domain = "\"Portrait\",\"1\",\"Landscape\",\"2\"";
                propMDO.DataType = 1;
                propMDO.MaxLength = 10;
                propMDO.vScale = 0;
                propMDO.DBCode = "RTC_Orientation";
                propMDO = new DOMDProp();
                MDORTCUMastro.SetProp(RTCUMASTRO_FITMODE, propMDO);
                propMDO.Index = RTCUMASTRO_FITMODE;
                propMDO.ObjTag = "FITMODE";
                propMDO.Name = "FitMode";
                propMDO.UIName = "Fit Mode";
                propMDO.GUID = "61D9B73D-CE10-493C-8C9D-722DC7FA6357";
                propMDO.Visible = true;
                // Same label and value pairing: None 1, Width 2, Page 3.
                propMDO.Domain = "\"None\",\"1\",\"Width\",\"2\",\"Page\",\"3\"";
                propMDO.DataType = 1;
                propMDO.MaxLength = 10;
                propMDO.vScale = 0;
                propMDO.DBCode = "RTC_FitMode";
                // No collections are declared, matching BASE_COLLS.
                MDORTCUMastro.SetNumColl(BASE_COLLS);
                return MDORTCUMastro;
            }
            finally {
                System.Threading.Monitor.Exit(a);
            }
        }
        
        /// <summary>
        /// Every call passes the shared metadata through IOTConnector.InitMetadata with this
        /// instance's main frame, so it is processed again each time it is requested.
        /// </summary>
        public override DOMDObj GetMD() {
            DOMDObj md = GetDOMD_RTCUMastro();
            IOTConnector.InitMetadata(this.GetMainFrm(), md);
            return md;
        }
        
        /// <summary>
        /// Looks up metadata for another class by name; any exception is written to standard error
        /// and turned into a null result.
        /// </summary>
        public override DOMDObj GetMD(string ClassName) {
            try {
                return MyMDOInit.GetMetaData(ClassName);
            }
            catch (System.Exception e) {
                System.Console.Error.WriteLine("[RTCUMastro.GetMD] Exception while computing MetaData: " + e.Source + ":" + e.Message);
                return null;
            }
        }
        
        /// <summary>
        /// The local initializer is tried first, then the main frame if one is attached; the new
        /// document is attached to this document's frame and database. Any exception raised while
        /// creating or attaching is logged to standard error and null is returned.
        /// </summary>
        public override IDDocument CreateDocument(string ClassName) {
            try {
                IDDocument d = MyMDOInit.CreateDocument(ClassName);
                if ((d == null) 
                            && (MainFrm != null)) {
                    d = MainFrm.CreateDocument(ClassName);
                }
                d.SetMainFrm(this.MainFrm, this.IMDB);
                return d;
            }
            catch (System.Exception e) {
                System.Console.Error.WriteLine("[RTCUMastro.CreateDocument] Exception while creating document: " + e.Source + ":" + e.Message);
                return null;
            }
        }
        
        public override void InitDefaults() {
            base.InitDefaults();
        }
        
        /// <summary>
        /// Defaults are applied before MDOInit.Init, so the initializer sees and may override them.
        /// </summary>
        public override void Init() {
            InitDefaults();
            MDOInit.Init(this);
        }
        
        /// <summary>
        /// Dispatches a generic write to the matching setter; an index outside 1 to 15 goes to the
        /// base class.
        /// </summary>
        public override void SetPropByIndex(int Idx, IDVariant NewValue) {
            if ((Idx == RTCUMASTRO_GUID)) {
                this.setGUID(NewValue);
                return;
            }
            if ((Idx == RTCUMASTRO_PARENT)) {
                this.setPARENT(NewValue);
                return;
            }
            if ((Idx == RTCUMASTRO_LANGUAGE)) {
                this.setLANGUAGE(NewValue);
                return;
            }
            if ((Idx == RTCUMASTRO_GROUP)) {
                this.setGROUP(NewValue);
                return;
            }
            if ((Idx == RTCUMASTRO_USER)) {
                this.setUSER(NewValue);
                return;
            }
            if ((Idx == RTCUMASTRO_SEQUENCE)) {
                this.setSEQUENCE(NewValue);
                return;
            }
            if ((Idx == RTCUMASTRO_NAME)) {
                this.setNAME(NewValue);
                return;
            }
            if ((Idx == RTCUMASTRO_NAMEOLD)) {
                this.setNAMEOLD(NewValue);
                return;
            }
            if ((Idx == RTCUMASTRO_DESCRIPTION)) {
                this.setDESCRIPTION(NewValue);
                return;
            }
            if ((Idx == RTCUMASTRO_DESCRIPTIOLD)) {
                this.setDESCRIPTIOLD(NewValue);
                return;
            }
            if ((Idx == RTCUMASTRO_WIDTH)) {
                this.setWIDTH(NewValue);
                return;
            }
            if ((Idx == RTCUMASTRO_HEIGHT)) {
                this.setHEIGHT(NewValue);
                return;
            }
            if ((Idx == RTCUMASTRO_UM)) {
                this.setUM(NewValue);
                return;
            }
            if ((Idx == RTCUMASTRO_ORIENTATION)) {
                this.setORIENTATION(NewValue);
                return;
            }
            if ((Idx == RTCUMASTRO_FITMODE)) {
                this.setFITMODE(NewValue);
                return;
            }
            base.SetPropByIndex(Idx, NewValue);
        }
        
        public override IDCollection GetCollByIndex(int Idx) {
            return base.GetCollByIndex(Idx);
        }
        
        public override void GetMasterQuery(string[] SqlText, IDVariant MasterTableAlias, System.Collections.ArrayList ColAssignment) {
        }
        
        public override void GetValueSource(IDVariant SQLStmt, System.Collections.ArrayList ColAssignment, IDCollection Coll, IDDocument DummyDoc) {
            string[] SqlText = new string[6];
            if ((SqlText[0] == null)) {
                base.GetValueSource(SQLStmt, ColAssignment, Coll, DummyDoc);
                return;
            }
            System.Text.StringBuilder s = new System.Text.StringBuilder();
            int lines;
            for (lines = 0; (lines < SqlText.Length); lines = (lines + 1)) {
                if ((SqlText[lines] != null)) {
                    s.Append(SqlText[lines]);
                    if ((lines == 2)) {
                        IDVariant updFilter = new IDVariant();
                        DummyDoc.OnSQLQuery(new IDVariant(s.ToString()), new IDVariant(2L), updFilter);
                        if ((updFilter.stringValue().Length > 0)) {
                            if ((SqlText[lines].Length == 0)) {
                                s.Append(" where ");
                            }
                            else {
                                s.Append(" and ");
                            }
                            s.Append(updFilter);
                        }
                    }
                }
            }
            SQLStmt.set(new IDVariant(s.ToString()));
        }
        
        /// <summary>
        /// Validation is handed entirely to MDOInit, with Reason and the bError out-value passed
        /// through unchanged.
        /// </summary>
        public override void InternalValidate(int Reason, IDVariant bError) {
            MDOInit.InternalValidate(this, Reason, bError);
        }
        
        public override string GetDBExpr(int PropIdx) {
            return "";
        }
        
        /// <summary>
        /// The overloads narrow down to the three-argument form, passing null for whatever was not
        /// given.
        /// </summary>
        public static RTCUMastro CreateRTCUMastro() {
            return CreateRTCUMastro(null, null);
        }
        
        public static RTCUMastro CreateRTCUMastro(object mainfrm, object imdb) {
            return CreateRTCUMastro(mainfrm, imdb, null);
        }
        
        public static RTCUMastro CreateRTCUMastro(object mainfrm, object imdb, object mainfrmCF) {
            RTCUMastro d = null;
            System.Object a;
            a = LockClass;
            System.Threading.Monitor.Enter(a);
            try {
                // Without a registered class name the factory simply constructs this type,
                // attaching it only if mainfrm is non-null.
                if ((ClassName == null)) {
                    d = new RTCUMastro(((MyWebEntryPoint)(mainfrm)), ((IMDBObj)(imdb)));
                }
                else {
                    // called from CF
                    if ((mainfrm == null)) {
                        // The CF frame is used only when no main frame was passed; if both are
                        // null, d stays null and null is returned.
                        mainfrm = mainfrmCF;
                    }
                    if ((mainfrm != null)) {
                        IWebEntryPoint myMFrm = ((IWebEntryPoint)(mainfrm)).GetApplication();
                        // A name without a dot is created by the application itself; a dotted name
                        // is split at the last dot, so "A.B.Doc" gives component namespace "A.B"
                        // and class "Doc".
                        if ((ClassName.LastIndexOf('.') == -1)) {
                            // The cast needs the created document to be this type or a subclass;
                            // anything else throws InvalidCastException.
                            d = ((RTCUMastro)(myMFrm.CreateDocument(ClassName)));
                        }
                        else {
                            string CN = ClassName.Substring(0, (ClassName.LastIndexOf('.') - 0));
                            WebEntryPoint friendComp = myMFrm.GetCompFromNameSpace(CN);
                            if ((friendComp != null)) {
                                d = ((RTCUMastro)(friendComp.CreateDocument(ClassName.Substring((ClassName.LastIndexOf('.') + 1)))));
                            }
                            else {
                                // When the component is not found, an error message and the class
                                // name are recorded on the application's message object and the
                                // factory returns null.
                                myMFrm.getDTTObj().AddMsg(1, "", 191, "CreateRTCUMastro", ("Can\'t find component " 
                                                + (CN + " while handling RTCUMastro class factory")));
                                myMFrm.getDTTObj().AddParameter("", "", "ClassName", ClassName);
                            }
                        }
                    }
                }
                return d;
            }
            finally {
                System.Threading.Monitor.Exit(a);
            }
        }
        
        /// <summary>
        /// Takes the same lock as the factory, so a creation in progress always sees either the old
        /// name or the new one.
        /// </summary>
        public static void SetClassName(string cn) {
            System.Object a;
            a = LockClass;
            System.Threading.Monitor.Enter(a);
            try {
                ClassName = cn;
            }
            finally {
                System.Threading.Monitor.Exit(a);
            }
        }
        
        /// <summary>
        /// Changes the shared metadata, so the new concept is seen by every instance. The lock is
        /// on the property object alone, not on LockClass, so it only orders concurrent writes to
        /// that one property.
        /// </summary>
        public static void SetPropertyConcept(IDVariant PropIdx, IDVariant Concept) {
            DOMDObj md = GetDOMD_RTCUMastro();
            DOMDProp Prp = md.GetProp(PropIdx.intValue());
            System.Object a;
            a = Prp;
            System.Threading.Monitor.Enter(a);
            try {
                Prp.Concept = Concept.stringValue();
            }
            finally {
                System.Threading.Monitor.Exit(a);
            }
        }
        
        /// <summary>
        /// OnShow can change or clear the form name taken from metadata; with an empty name no form
        /// is opened and null is returned.
        /// </summary>
        public override WebForm Show(int OpenAs) {
            DOMDObj md = GetMD();
            IDVariant FormName = new IDVariant(md.FormName);
            OnShow(FormName);
            if ((FormName.stringValue().Length > 0)) {
                return WebForm.NewInstance(((WebEntryPoint)(GetMainFrm())), ((IMDBObj)(GetIMDB())), FormName.stringValue(), OpenAs, this);
            }
            return null;
        }
        
        public static bool IsMyInstance(object obj) {
            return (obj is RTCUMastro);
        }
        
        /// <summary>
        /// FullName false gives the bare type name, true gives the name qualified with its
        /// namespace.
        /// </summary>
        public static string GetClassName(bool FullName) {
            if ((FullName == false)) {
                return typeof(RTCUMastro).Name;
            }
            else {
                return typeof(RTCUMastro).FullName;
            }
        }
        
        /// <summary>
        /// Forwards to the main frame's helper, passing this document, when a helper is set;
        /// otherwise the load proceeds without any hook.
        /// </summary>
        public override void BeforeLoadCollection(IDDocument Parent, IDCollection Collection, IDVariant Skip) {
            if ((this.MainFrm.DocHelper != null)) {
                this.MainFrm.DocHelper.BeforeLoadCollection(this, Parent, Collection, Skip);
            }
        }
    }
}
