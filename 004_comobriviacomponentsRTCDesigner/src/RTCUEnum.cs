/*
 * Represents one row of the RTCU_Enums table as a document with ten indexed properties, four of
 * which form the primary key. The table layout is described by one static metadata object that is
 * built lazily under a lock and shared by every instance. SetMainFrm binds an instance to a main
 * frame and an in-memory database, and allocates property storage on first use; most other
 * overrides then read services from that main frame and return null or fall back to the base class
 * when none is bound. Static CreateRTCUEnum methods either construct this class directly or, after
 * SetClassName, ask the application or a named component to create a replacement class.
 */
using System;
using System.Collections;
using System.Text;


using com.obrivia.doc;
using com.obrivia.ids;

namespace com.obrivia.components.RTCDesigner
{
    [Serializable]
    public class RTCUEnum : IDDocument
    {
        /// <summary>
        /// Property indexes from 1 to 10; they key the DOMDProp entries in GetDOMD_RTCUEnum and are
        /// dispatched to the typed setters by SetPropByIndex.
        /// </summary>
        public const int RTCUENUM_GUID = 1;
        public const int RTCUENUM_PARENT = 2;
        public const int RTCUENUM_LANGUAGE = 3;
        public const int RTCUENUM_GROUP = 4;
        public const int RTCUENUM_USER = 5;
        public const int RTCUENUM_SEQUENCE = 6;
        public const int RTCUENUM_NAME = 7;
        public const int RTCUENUM_NAMEOLD = 8;
        public const int RTCUENUM_DESCRIPTION = 9;
        public const int RTCUENUM_DESCRIPTIOLD = 10;

        /// <summary>
        /// Sizes both the per-instance aVars array in SetMainFrm and the property table in the
        /// shared metadata.
        /// </summary>
        public const int MAX_VARS = 10;

        public const int BASE_VARS = 0;
        public const int BASE_COLLS = 0;
        private MyWebEntryPoint MainFrm = null; // forward ref the main entry points
        private IMDBObj IMDB = null;
        /// <summary>
        /// Shared metadata cache, filled once by GetDOMD_RTCUEnum and reused by all instances, so
        /// changes made to it, such as in SetPropertyConcept, reach every instance.
        /// </summary>
        private static DOMDObj MDORTCUEnum = null;

        // property access
        public IDVariant getGUID()
        {
            return GetPropDirect(RTCUENUM_GUID);
        }

        public void setGUID(IDVariant NewValue)
        {
            ChangePropDirect(RTCUENUM_GUID, NewValue, false);
        }

        public IDVariant getPARENT()
        {
            return GetPropDirect(RTCUENUM_PARENT);
        }

        public void setPARENT(IDVariant NewValue)
        {
            ChangePropDirect(RTCUENUM_PARENT, NewValue, false);
        }

        public IDVariant getLANGUAGE()
        {
            return GetPropDirect(RTCUENUM_LANGUAGE);
        }

        public void setLANGUAGE(IDVariant NewValue)
        {
            ChangePropDirect(RTCUENUM_LANGUAGE, NewValue, false);
        }

        public IDVariant getGROUP()
        {
            return GetPropDirect(RTCUENUM_GROUP);
        }

        public void setGROUP(IDVariant NewValue)
        {
            ChangePropDirect(RTCUENUM_GROUP, NewValue, false);
        }

        public IDVariant getUSER()
        {
            return GetPropDirect(RTCUENUM_USER);
        }

        public void setUSER(IDVariant NewValue)
        {
            ChangePropDirect(RTCUENUM_USER, NewValue, false);
        }

        public IDVariant getSEQUENCE()
        {
            return GetPropDirect(RTCUENUM_SEQUENCE);
        }

        public void setSEQUENCE(IDVariant NewValue)
        {
            ChangePropDirect(RTCUENUM_SEQUENCE, NewValue, false);
        }

        public IDVariant getNAME()
        {
            return GetPropDirect(RTCUENUM_NAME);
        }

        public void setNAME(IDVariant NewValue)
        {
            ChangePropDirect(RTCUENUM_NAME, NewValue, false);
        }

        public IDVariant getNAMEOLD()
        {
            return GetPropDirect(RTCUENUM_NAMEOLD);
        }

        public void setNAMEOLD(IDVariant NewValue)
        {
            ChangePropDirect(RTCUENUM_NAMEOLD, NewValue, false);
        }

        public IDVariant getDESCRIPTION()
        {
            return GetPropDirect(RTCUENUM_DESCRIPTION);
        }

        public void setDESCRIPTION(IDVariant NewValue)
        {
            ChangePropDirect(RTCUENUM_DESCRIPTION, NewValue, false);
        }

        public IDVariant getDESCRIPTIOLD()
        {
            return GetPropDirect(RTCUENUM_DESCRIPTIOLD);
        }

        public void setDESCRIPTIOLD(IDVariant NewValue)
        {
            ChangePropDirect(RTCUENUM_DESCRIPTIOLD, NewValue, false);
        }

        public static void ImdbInit(IMDBObj IMDB)
        {
        }

        
        /// <summary>
        /// Leaves MainFrm and IMDB unset, so services that depend on the main frame return null
        /// until SetMainFrm is called.
        /// </summary>
        public RTCUEnum()
            : base()
        {
             
        }

        /// <summary>
        /// The in-memory database is only stored when a main frame is supplied; a null w leaves the
        /// object unbound.
        /// </summary>
        public RTCUEnum(MyWebEntryPoint w, IMDBObj imdb)
        {
            if (w != null) SetMainFrm(w, imdb);
        }

        public override void SetMainFrm(object mainfrm, object imdb)
        {
            // A new database replaces the current one only if it is non-null and either none is
            // held yet or it reports a larger DBSize. For example, with a current DBSize of 3, an
            // imdb of size 5 is taken, while size 2 is ignored once MainFrm is set.
            bool ImdbGrow = (imdb != null) && ((IMDB == null) || (((IMDBObj)imdb).DBSize() > IMDB.DBSize()));

            if ((MainFrm == null) || ImdbGrow)
            {
                // MainFrm is assigned only once; later calls can swap the database but never the
                // main frame.
                if (MainFrm == null) MainFrm = (MyWebEntryPoint)mainfrm;
                IMDB = (IMDBObj)imdb;
                // Property storage and the MDOInit initialisation run only on the first binding,
                // so values set earlier survive a later database swap.
                if (aVars == null)
                {
                    aVars = new IDVariant[MAX_VARS];
                    MDOInit.Initialize(this);
                }

                DOMDObj MD = GetMD();
                // Collections are numbered from 1, and each one gets the same main frame and
                // database as the document. The metadata built in GetDOMD_RTCUEnum sets the
                // collection count to BASE_COLLS, which is 0.
                for (int i = 1; i <= MD.GetNumColl(); i++)
                {
                    IDCollection Coll = GetCollByIndex(i);
                    Coll.MainFrm = MainFrm;
                    Coll.imdb = imdb;
                }

                // Runs after the local fields are set, so the base class sees the updated main
                // frame and database.
                base.SetMainFrm(mainfrm, imdb);
            }

        }

        public override object GetMainFrm()
        {
            return MainFrm;
        }

        public override IDDocHelper GetDocHelper()
        {
            return (MainFrm == null) ? null : MainFrm.DocHelper;
        }

        public override object GetIMDB()
        {
            return IMDB;
        }

        public override void RefreshUI()
        {
            // Only raises a flag on the main frame; with no main frame bound the call does
            // nothing.
            if (MainFrm != null)
                ((IWebEntryPoint)MainFrm).RefreshUI = true;
        }

        public override ArrayList GetModifiedList()
        {
            return (MainFrm == null) ? null : ((IWebEntryPoint)MainFrm).DOModifiedList;
        }

        public override Hashtable GetSchemaCache()
        {
            return (MainFrm == null) ? null : ((IWebEntryPoint)MainFrm).SchemaCache;
        }

        public override IDConnection GetDBObj(bool Open)
        {
            // With no main frame, or when the main frame's connection object throws, the exception
            // is swallowed and the base class supplies the connection instead. Open selects DBO()
            // over GetDB().
            try
            {
                return (Open) ? MainFrm.RTCDBObject.DBO() : MainFrm.RTCDBObject.GetDB();
            }
            catch (Exception)
            {
            }

            return base.GetDBObj(Open);
        }

        public static DOMDObj GetDOMD_RTCUEnum()
        {
            // The lock makes concurrent first calls build the metadata once; later calls return
            // the cached object.
            lock(LockClass)
            {
                if (MDORTCUEnum != null) return MDORTCUEnum;
                MDORTCUEnum = new DOMDObj();
                MDORTCUEnum.ObjTag = "RTCUEnum";
                MDORTCUEnum.ObjGUID = "394F6564-EFDF-4F3A-8E90-3790E87F9932";
                MDORTCUEnum.UIName = "RTCU Enum";
                MDORTCUEnum.Services = 0;
                MDORTCUEnum.BaseProps = 0;
                MDORTCUEnum.BaseColls = 0;
                MDORTCUEnum.DBCode = "RTCU_Enums";
                MDORTCUEnum.DBSchema = "";
                MDORTCUEnum.SequenceCode = "RTCU_Enums_$F";
                MDORTCUEnum.DBType = 65536;
                // Registers a lookup query that selects on the four key columns Guid, Language,
                // Group and User, matching the properties marked PK below.
                MDORTCUEnum.AddQuery("98119575-0037-49C6-9538-6DFF082FD8B7", "RTCUEnums_PK", "select 1 from RTCU_Enums where RTC_Guid=~~Guid~~ and RTC_Language=~~Language~~ and RTC_Group=~~Group~~ and RTC_User=~~User~~", "~~!Guid~~=~~Guid~~, ~~!Language~~=~~Language~~, ~~!Group~~=~~Group~~, ~~!User~~=~~User~~", 1);
                MDORTCUEnum.SetNumProp(MAX_VARS);
                DOMDProp pd;
                // Each property follows the same pattern: create a DOMDProp, store it at its
                // index, then fill in tag, names, type, length and database column. GUID,
                // LANGUAGE, GROUP and USER are the ones marked PK and not nullable.
                pd = new DOMDProp();
                MDORTCUEnum.SetProp(RTCUENUM_GUID, pd);
                pd.Index = RTCUENUM_GUID;
                pd.ObjTag = "GUID";
                pd.Name = "Guid";
                pd.UIName = "Guid";
                pd.GUID = "4973F566-7F27-4CB6-8F09-8F04B01BCD55";
                pd.Visible = true;
                pd.DataType = 5;
                pd.MaxLength = 36;
                pd.vScale = 0;
                pd.DBCode = "RTC_Guid";
                pd.PK = true;
                pd.Nullable = false;
                pd = new DOMDProp();
                MDORTCUEnum.SetProp(RTCUENUM_PARENT, pd);
                pd.Index = RTCUENUM_PARENT;
                pd.ObjTag = "PARENT";
                pd.Name = "Parent";
                pd.UIName = "Parent";
                pd.GUID = "1E5BC209-6BB2-4941-8126-7132D5F14C45";
                pd.Visible = true;
                pd.DataType = 5;
                pd.MaxLength = 36;
                pd.vScale = 0;
                pd.DBCode = "RTC_Parent";
                pd = new DOMDProp();
                MDORTCUEnum.SetProp(RTCUENUM_LANGUAGE, pd);
                pd.Index = RTCUENUM_LANGUAGE;
                pd.ObjTag = "LANGUAGE";
                pd.Name = "Language";
                pd.UIName = "Language";
                pd.GUID = "1EA04378-DC82-490D-A7B0-A93D5F4E3740";
                pd.Visible = true;
                pd.DataType = 5;
                pd.MaxLength = 4;
                pd.vScale = 0;
                pd.DBCode = "RTC_Language";
                pd.PK = true;
                pd.Nullable = false;
                pd = new DOMDProp();
                MDORTCUEnum.SetProp(RTCUENUM_GROUP, pd);
                pd.Index = RTCUENUM_GROUP;
                pd.ObjTag = "GROUP";
                pd.Name = "Group";
                pd.UIName = "Group";
                pd.GUID = "D53D1FB1-5412-4782-B80C-2AF947838512";
                pd.Visible = true;
                pd.DataType = 1;
                pd.MaxLength = 10;
                pd.vScale = 0;
                pd.DBCode = "RTC_Group";
                pd.PK = true;
                pd.Nullable = false;
                pd = new DOMDProp();
                MDORTCUEnum.SetProp(RTCUENUM_USER, pd);
                pd.Index = RTCUENUM_USER;
                pd.ObjTag = "USER";
                pd.Name = "User";
                pd.UIName = "User";
                pd.GUID = "3963B355-05F2-4C30-BFA8-84BF0E0316EC";
                pd.Visible = true;
                pd.DataType = 1;
                pd.MaxLength = 10;
                pd.vScale = 0;
                pd.DBCode = "RTC_User";
                pd.PK = true;
                pd.Nullable = false;
                pd = new DOMDProp();
                MDORTCUEnum.SetProp(RTCUENUM_SEQUENCE, pd);
                pd.Index = RTCUENUM_SEQUENCE;
                pd.ObjTag = "SEQUENCE";
                pd.Name = "Sequence";
                pd.UIName = "Sequence";
                pd.GUID = "476781DA-4F27-4401-8764-0EC427AA0B93";
                pd.Visible = true;
                pd.DataType = 1;
                pd.MaxLength = 10;
                pd.vScale = 0;
                pd.DBCode = "RTC_Sequence";
                pd = new DOMDProp();
                MDORTCUEnum.SetProp(RTCUENUM_NAME, pd);
                pd.Index = RTCUENUM_NAME;
                pd.ObjTag = "NAME";
                pd.Name = "Name";
                pd.UIName = "Name";
                pd.GUID = "677C586D-8700-4922-A94D-8A136CD96C1A";
                pd.Visible = true;
                pd.DataType = 9;
                pd.MaxLength = 2000;
                pd.vScale = 0;
                pd.DBCode = "RTC_Name";
                pd = new DOMDProp();
                MDORTCUEnum.SetProp(RTCUENUM_NAMEOLD, pd);
                pd.Index = RTCUENUM_NAMEOLD;
                pd.ObjTag = "NAMEOLD";
                pd.Name = "NameOld";
                pd.UIName = "Name Old";
                pd.GUID = "202DDCD5-CB2F-4A55-9C5E-6251C7FCD548";
                pd.Visible = true;
                pd.DataType = 9;
                pd.MaxLength = 2000;
                pd.vScale = 0;
                pd.DBCode = "RTC_Name_old";
                pd = new DOMDProp();
                MDORTCUEnum.SetProp(RTCUENUM_DESCRIPTION, pd);
                pd.Index = RTCUENUM_DESCRIPTION;
                pd.ObjTag = "DESCRIPTION";
                pd.Name = "Description";
                pd.UIName = "Description";
                pd.GUID = "E722EA18-EB96-4D87-BC80-B7DE5C14059E";
                pd.Visible = true;
                pd.DataType = 9;
                pd.MaxLength = 2000;
                pd.vScale = 0;
                pd.DBCode = "RTC_Description";
                pd = new DOMDProp();
                MDORTCUEnum.SetProp(RTCUENUM_DESCRIPTIOLD, pd);
                pd.Index = RTCUENUM_DESCRIPTIOLD;
                pd.ObjTag = "DESCRIPTIOLD";
                pd.Name = "DescriptionOld";
                pd.UIName = "Description Old";
                pd.GUID = "A5B5EE9E-6116-48FB-9142-B220FB3D20DC";
                pd.Visible = true;
                pd.DataType = 9;
                pd.MaxLength = 2000;
                pd.vScale = 0;
                pd.DBCode = "RTC_Description_old";
                // No collections are declared, which is why the collection loop in SetMainFrm
                // finds none.
                MDORTCUEnum.SetNumColl(BASE_COLLS);
                return MDORTCUEnum;
            }
        }

        public override DOMDObj GetMD()
        {
            // Each call hands the shared metadata to IOTConnector.InitMetadata together with the
            // current main frame before returning it.
            DOMDObj mdo = GetDOMD_RTCUEnum();
            IOTConnector.InitMetadata(GetMainFrm(), mdo);
            return mdo;
        }

        public override DOMDObj GetMD(string ClassName)
        {
            try
            {
                // Any exception from the lookup is written to standard error and turned into a
                // null result.
                return MyMDOInit.GetMetaData(ClassName);
            }
            catch (Exception ex)
            {
                System.Console.Error.WriteLine("[RTCUEnum.GetMD] Exception while computing MetaData: " + ex.Source + ":" + ex.Message);
                return null;
            }
        }

        public override IDDocument CreateDocument(string ClassName)
        {
            try
            {
                IDDocument obj;
                // Tries MyMDOInit first and falls back to the main frame. If both yield null,
                // obj.SetMainFrm throws; the catch below logs this and returns null.
                obj = MyMDOInit.CreateDocument(ClassName);
                if (obj == null && MainFrm != null)
                {
                    obj = MainFrm.CreateDocument(ClassName);
                }
                // The new document shares this document's main frame and database.
                obj.SetMainFrm(MainFrm, IMDB);
                return obj;
            }
            catch (Exception ex)
            {
                System.Console.Error.WriteLine("[RTCUEnum.CreateDocument] Exception while creating document: " + ex.Source + ":" + ex.Message);
                return null;
            }
        }

        // default values and post constructor
        public override void InitDefaults()
        {
            base.InitDefaults();
        }

        public override void Init()
        { //default values + postconstructor 
            // Defaults are applied before MDOInit.Init runs, so the post-constructor step sees
            // initialised values.
            InitDefaults();
            MDOInit.Init(this);
        }

        // Property access by position
        public override void SetPropByIndex(int Idx, IDVariant NewValue)
        {
            // Indexes 1 to 10 go through the typed setters; any other index is passed to the base
            // class.
            if (Idx == RTCUENUM_GUID) {  setGUID(NewValue); return; }
            if (Idx == RTCUENUM_PARENT) {  setPARENT(NewValue); return; }
            if (Idx == RTCUENUM_LANGUAGE) {  setLANGUAGE(NewValue); return; }
            if (Idx == RTCUENUM_GROUP) {  setGROUP(NewValue); return; }
            if (Idx == RTCUENUM_USER) {  setUSER(NewValue); return; }
            if (Idx == RTCUENUM_SEQUENCE) {  setSEQUENCE(NewValue); return; }
            if (Idx == RTCUENUM_NAME) {  setNAME(NewValue); return; }
            if (Idx == RTCUENUM_NAMEOLD) {  setNAMEOLD(NewValue); return; }
            if (Idx == RTCUENUM_DESCRIPTION) {  setDESCRIPTION(NewValue); return; }
            if (Idx == RTCUENUM_DESCRIPTIOLD) {  setDESCRIPTIOLD(NewValue); return; }
            base.SetPropByIndex(Idx, NewValue);
        }

        // collection
        public override IDCollection GetCollByIndex(int Idx)
        {
            return base.GetCollByIndex(Idx);
        }

        public override void GetMasterQuery(string[] SqlText, IDVariant MasterTableAlias, ArrayList ColAssignment)
        {
        }

        public override void GetValueSource(IDVariant SQLStmt, ArrayList ColAssignment, IDCollection Coll, IDDocument DummyDoc)
        {
            int i;
            IDVariant AdditionalCriteria = new IDVariant();
            string[] QueryParts = new String[6];
            if (QueryParts[0] == null)
            { base.GetValueSource(SQLStmt, ColAssignment, Coll, DummyDoc); return; }
            
            StringBuilder sb = new StringBuilder();
            for (i = 0; i <= 5; i++)
            {
                if (QueryParts[i] != null)
                {
                    sb.Append(QueryParts[i]);
                    // Part 2 holds the WHERE portion. OnSQLQuery may return an extra condition in
                    // AdditionalCriteria, which is joined with " where " when that part is empty and with " and "
                    // otherwise.
                    if (i == 2)
                    {
                        DummyDoc.OnSQLQuery(new IDVariant(sb.ToString()), new IDVariant(2L), AdditionalCriteria);
                        if (AdditionalCriteria.stringValue().Length > 0)
                        {
                            if (QueryParts[i].Length == 0)
                                sb.Append(" where "); else
                                sb.Append(" and ");
                            sb.Append(AdditionalCriteria);
                        }
                    }
                }
            }
            SQLStmt.set(new IDVariant(sb.ToString()));
        }

        public override void InternalValidate(int Reason, IDVariant bError)
        {
            // Validation for every reason code is handed to MDOInit together with the error flag.
            MDOInit.InternalValidate(this, Reason, bError);
        }

        public override String GetDBExpr(int PropIdx)
        {
            return "";
        }

        // creates and initializes an object of document class RTCUEnum
        public static RTCUEnum CreateRTCUEnum(){
            return CreateRTCUEnum(null, null);
        }

        // creates and initializes an object of document class RTCUEnum
        public static RTCUEnum CreateRTCUEnum(object mainfrm, object imdb){
            // The two- and three-argument overloads differ only in mainfrmCF, which is consulted
            // when mainfrm is null and a custom class name is set.
            return CreateRTCUEnum(mainfrm, imdb, null);
        }

        // Class Factory
        // creates and initializes an object of document class RTCUEnum
        public static RTCUEnum CreateRTCUEnum(object mainfrm, object imdb, object mainfrmCF)
        {
            // Holding LockClass keeps ClassName stable while it is read and used.
            lock(LockClass)
            {
                RTCUEnum retv = null;
                // Without a custom class name the class itself is constructed, and the arguments
                // must be a MyWebEntryPoint and an IMDBObj or null, or the casts throw.
                if (ClassName == null)
                {
                    retv = new RTCUEnum((MyWebEntryPoint)mainfrm, (IMDBObj)imdb);
                }
                else
                {
                    if (mainfrm == null) mainfrm = mainfrmCF;
                    // With a custom name but no main frame from either argument, nothing is
                    // created and null is returned.
                    if (mainfrm != null)
                    {
                        IWebEntryPoint app = ((IWebEntryPoint)mainfrm).GetApplication();
                        // A name without a dot is created by the application itself. A dotted name
                        // is split at its last dot, so "a.b.MyEnum" looks up component "a.b" and
                        // asks it for "MyEnum".
                        if (ClassName.LastIndexOf('.') == (-1))
                        {
                            // The cast throws InvalidCastException if the created document is not
                            // an RTCUEnum or a subclass of it.
                            retv = (RTCUEnum)app.CreateDocument(ClassName);
                        }
                        else
                        {
                            String ns = ClassName.Substring(0, ClassName.LastIndexOf('.'));
                            WebEntryPoint cp = app.GetCompFromNameSpace(ns);
                            if (cp != null)
                            {
                                retv = (RTCUEnum)cp.CreateDocument(ClassName.Substring(ClassName.LastIndexOf('.') + 1));
                            }
                            else
                            {
                                // When the component is missing, a message plus the class name is
                                // recorded on the application's DTT object and null is returned.
                                app.getDTTObj().AddMsg(1, "", 191, "CreateRTCUEnum", "Can't find component " + ns + " while handling RTCUEnum class factory");
                                app.getDTTObj().AddParameter("", "", "ClassName", ClassName);
                            }
                        }
                    }
                }
                return retv;
            }
        }

        // Sets optionally a custom classname
        public static void SetClassName(String cn)
        {
            // Shares LockClass with the factory, so a change takes effect between creations, never
            // during one; passing null restores direct construction.
            lock(LockClass)
            {
                ClassName = cn;
            }
        }

        // Sets the concept associated with the selected property
        public static void SetPropertyConcept(IDVariant PropIdx, IDVariant Concept)
        {
            // Changes the shared metadata, so the concept applies to every RTCUEnum instance. The
            // lock on the property object serialises concurrent writers.
            DOMDObj ms = GetDOMD_RTCUEnum();
            DOMDProp ps = ms.GetProp(PropIdx.intValue());
            lock(ps)
            {
                ps.Concept = Concept.stringValue();
            }
        }

        public override WebForm Show(int OpenAs)
        {
            // The form name comes from metadata, and OnShow may replace it. An empty name means no
            // form is opened and null is returned.
            var mdo = GetMD(); IDVariant ds = new IDVariant(mdo.FormName);
            OnShow(ds); // change form name if required
            if (ds.stringValue().Length > 0)
            {
                return WebForm.NewInstance((WebEntryPoint)GetMainFrm(), (IMDBObj)GetIMDB(), ds.stringValue(), OpenAs, this);
            }
            else return null;
        }

        /// <summary>
        /// Checks whether the object is an instance of this class.
        /// </summary>
        /// <returns><c>true</c>, if the object is an instance of this class.</returns>
        /// <param name="obj">Object.</param>
        public static bool IsMyInstance(Object obj)
        {
            return obj is RTCUEnum;
        }

        /// <summary>
        /// Gets the name of the class.
        /// </summary>
        /// <returns>The class name.</returns>
        /// <param name="FullName">If set to <c>true</c> returns the fully qualified name (namespace + class)</param>
        public static String GetClassName(bool FullName)
        {
            // For example, false gives "RTCUEnum" and true gives
            // "com.obrivia.components.RTCDesigner.RTCUEnum".
            if (!FullName) return typeof(RTCUEnum).Name;
            return typeof(RTCUEnum).FullName;
        }

        public override void BeforeLoadCollection(IDDocument Parent, IDCollection Collection, IDVariant Skip)
        {
            if (MainFrm.DocHelper != null)
            {
                // Hands the pre-load step to the main frame's DocHelper, passing this document as
                // the owner; when there is no helper, nothing happens.
                MainFrm.DocHelper.BeforeLoadCollection(this, Parent, Collection, Skip);
            }
        }

        /// <summary>
        /// A custom class used by the factory in place of RTCUEnum; it is null by default and set
        /// through SetClassName.
        /// </summary>
        private static string ClassName = null;
        /// <summary>
        /// Guards both the lazy metadata build and ClassName, shared across all instances.
        /// </summary>
        private static object LockClass = new object();
    }
}
