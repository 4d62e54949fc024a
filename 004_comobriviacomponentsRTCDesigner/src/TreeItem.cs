/*
 * Defines a serializable tree-item document whose metadata maps twelve indexed properties to
 * columns of table RTC_TreeItems and declares one transient child collection. The metadata is
 * built once into a static object under LockClass and shared by all instances, while each instance
 * keeps its values in aVars and reaches them through index constants. SetMainFrm binds an
 * instance, and every collection it declares, to an entry point and an in-memory database, and
 * most other overrides read their context from that binding. CreateTreeItem either constructs the
 * class directly or, once a class name is registered, asks the application or a named component to
 * create it. Name and tooltip events pass the stored values through RoleItem before display.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using com.obrivia.ids;
using com.obrivia.doc;
using System.Text;

#pragma warning disable 108, 114

namespace com.obrivia.components.RTCDesigner
{
    [Serializable()]
    public class TreeItem : OggettoRTC
    {
    
        /// <summary>
        /// Class-factory name read by CreateTreeItem: null means build TreeItem itself, a bare name
        /// goes to the application, and a dotted name splits at its last dot into component
        /// namespace and class name.
        /// </summary>
        private static string ClassName = null;
        /// <summary>
        /// Serializes writes to ClassName, the one-time build of MDOTreeItem and every
        /// CreateTreeItem call, so these never interleave across threads.
        /// </summary>
        private static Object LockClass = new Object();
    
        /// <summary>
        /// Property indices run from 1 to 12; the same numbers are the metadata slots passed to
        /// SetProp and the cases in SetPropByIndex, so all three must change together.
        /// </summary>
        public const int TREEITEM_GUID = 1;
        public const int TREEITEM_APPLICATION = 2;
        public const int TREEITEM_FORM = 3;
        public const int TREEITEM_FRAME = 4;
        public const int TREEITEM_PARENT = 5;
        public const int TREEITEM_DERIVED = 6;
        public const int TREEITEM_SEQUENCE = 7;
        public const int TREEITEM_TYPE = 8;
        public const int TREEITEM_NAME = 9;
        public const int TREEITEM_DESCRIPTION = 10;
        public const int TREEITEM_ICON = 11;
        public const int TREEITEM_RTCTOOLTIP = 12;
        /// <summary>
        /// Collection numbering is separate from property numbering, so this 1 does not clash with
        /// TREEITEM_GUID; it is also the collection count passed to SetNumColl.
        /// </summary>
        public const int TREEITEM_RTCUTREEITEM = 1;
    
        public const int MAX_VARS = 12;
        public const int BASE_VARS = 0;
        public const int BASE_COLLS = 0;
    
        /// <summary>
        /// Affects only later CreateTreeItem calls; passing null returns the factory to direct
        /// construction.
        /// </summary>
        public static void SetClassName(string cn)
        {
            lock (LockClass)
            {
                ClassName = cn;
            };
        }
    
        /// <summary>
        /// Handed out for collection index 1 by GetCollByIndex, and bound to MainFrm and the
        /// database by SetMainFrm's collection loop.
        /// </summary>
        public IDCollection RTCUTREEITEM = new IDCollection();
    
        /// <summary>
        /// Leaves MainFrm, IMDB and aVars unset until SetMainFrm is called.
        /// </summary>
        public TreeItem()
        {
        }
    
        private MyWebEntryPoint MainFrm;
        private IMDBObj IMDB;
    
        /// <summary>
        /// With a null entry point nothing is bound, and the instance stays as the parameterless
        /// constructor leaves it.
        /// </summary>
        public TreeItem(MyWebEntryPoint w, IMDBObj imdb)
        {
            if (w != null) SetMainFrm(w, imdb);
        }
    
        /// <summary>
        /// Rebinds only when unbound or when the offered database reports a larger DBSize than the
        /// current one; MainFrm is kept from the first call. Example: with IMDB of size 10, an
        /// offer of size 20 replaces IMDB and repoints collections, while size 5 or a null imdb
        /// changes nothing.
        /// </summary>
        public override void SetMainFrm(object mainfrm, object imdb)
        {
            bool bBig = (imdb != null) && ((IMDB == null) || (((IMDBObj)imdb).DBSize() > IMDB.DBSize()));
            if ((MainFrm == null) || bBig)
            {
                if (MainFrm == null) MainFrm = (MyWebEntryPoint)mainfrm;
                IMDB = (IMDBObj)imdb;
                // Values array and MDOInit.Initialize run only on the first binding, so later
                // rebinds keep stored property values.
                if (aVars == null)
                {
                    aVars = new IDVariant[MAX_VARS];
                    MDOInit.Initialize(this);
                }
                // Walks collections 1..GetNumColl so each child collection shares this item's
                // entry point and database; for this class that is RTCUTREEITEM alone.
                DOMDObj MyMD = GetMD();
                for (int i = 1; i <= MyMD.GetNumColl(); i++)
                {
                    IDCollection Coll = GetCollByIndex(i);
                    Coll.MainFrm = MainFrm;
                    Coll.imdb = imdb;
                }
                // Base binding runs after local fields and collections are set, so any base logic
                // sees the new context.
                base.SetMainFrm(mainfrm, imdb);
            }
        }
        public override object GetMainFrm() { return MainFrm; }
        public override IDDocHelper GetDocHelper()
        {
            return (MainFrm!=null) ? MainFrm.DocHelper : null;
        }
        public override Object GetIMDB() { return IMDB; }
    
        /// <summary>
        /// Only raises a flag on the entry point; an unbound item does nothing.
        /// </summary>
        public override void RefreshUI()
        {
            if (MainFrm!=null) MainFrm.RefreshUI=true;
        }
        public override ArrayList GetModifiedList()
        {
            return (MainFrm!=null) ? MainFrm.DOModifiedList : (ArrayList)null;
        }
        public override Hashtable GetSchemaCache()
        {
            return (MainFrm!=null) ? MainFrm.SchemaCache : (Hashtable)null;
        }
    
        /// <summary>
        /// Open true asks the entry point's RTC database object for DBO(), false for GetDB(); any
        /// exception, including an unbound MainFrm, falls through to the base connection.
        /// </summary>
        public override IDConnection GetDBObj(bool Open)
        {
            try
            {
                return (Open)?  MainFrm.RTCDBObject.DBO() : MainFrm.RTCDBObject.GetDB();
            }
            catch
            {
            }
            return base.GetDBObj(Open);
        }
    
        /// <summary>
        /// Shared by all instances and built on first request; changes to it, such as
        /// SetPropertyConcept, reach every TreeItem.
        /// </summary>
        private static DOMDObj MDOTreeItem = null;
    
        /// <summary>
        /// The first caller builds and caches the metadata under LockClass; later callers get the
        /// same object at once, so concurrent first calls never build it twice.
        /// </summary>
        public static DOMDObj GetDOMD_TreeItem()
        {
            lock (LockClass)
            {
                if (MDOTreeItem != null) return MDOTreeItem;
                MDOTreeItem = new DOMDObj();
                MDOTreeItem.ObjTag = "TreeItem";
                MDOTreeItem.ObjGUID = "070FDFA5-082B-4999-B858-A027F4A2F462";
                MDOTreeItem.ObjIcon = "TreeItem.jpg";
                MDOTreeItem.UIName = "Tree Item";
                MDOTreeItem.Services = 0;
                MDOTreeItem.BaseProps = 0;
                MDOTreeItem.BaseColls = 0;
                // Links this metadata to the OggettoRTC metadata, while BaseProps and BaseColls of
                // 0 start this class's own numbering at the first slot.
                MDOTreeItem.BaseMD = MyMDOInit.GetMetaData("OggettoRTC");
    
                MDOTreeItem.DBCode = "RTC_TreeItems";
                MDOTreeItem.DBSchema = "";
                MDOTreeItem.SequenceCode = "RTC_TreeItems_$F";
    
                MDOTreeItem.DBType = 65536;
                // Registers the primary-key lookup, which returns a row when a record with the
                // same RTC_Guid already exists.
                MDOTreeItem.AddQuery("202163BB-8901-4E52-AC1A-DF5EC2C2C803", "RTCTreeItems_PK", "select 1 from RTC_TreeItems where RTC_Guid=~~Guid~~", "~~!Guid~~=~~Guid~~", 1);
                // The property count MAX_VARS is the highest index, 12. A new property needs a
                // new index above it and a larger MAX_VARS.
                MDOTreeItem.SetNumProp(MAX_VARS);
                // Each block creates a DOMDProp, stores it in its index slot, then fills in name,
                // type, length and column; fields not set keep DOMDProp defaults.
                DOMDProp MyProp;
                MyProp = new DOMDProp();
                MDOTreeItem.SetProp(TREEITEM_GUID, MyProp);
                MyProp.Index = TREEITEM_GUID;
                MyProp.ObjTag = "GUID";
                MyProp.Name = "Guid";
                MyProp.UIName = "Guid";
                MyProp.GUID = "1B4E4A49-5E4B-4044-93C6-20153651EFEA";
                MyProp.DataType = 5;
                MyProp.MaxLength = 36;
                MyProp.vScale = 0;
                MyProp.DBCode = "RTC_Guid";
                // GUID is the only property marked as primary key and non-nullable; the key query
                // above relies on its column RTC_Guid.
                MyProp.PK = true; MyProp.Nullable = false;
                MyProp = new DOMDProp();
                MDOTreeItem.SetProp(TREEITEM_APPLICATION, MyProp);
                MyProp.Index = TREEITEM_APPLICATION;
                MyProp.ObjTag = "APPLICATION";
                MyProp.Name = "Application";
                MyProp.UIName = "Application";
                MyProp.GUID = "EC53519D-49DF-4713-ADB2-FE24FDCB2662";
                MyProp.DataType = 5;
                MyProp.MaxLength = 36;
                MyProp.vScale = 0;
                MyProp.DBCode = "RTC_Application";
                MyProp = new DOMDProp();
                MDOTreeItem.SetProp(TREEITEM_FORM, MyProp);
                MyProp.Index = TREEITEM_FORM;
                MyProp.ObjTag = "FORM";
                MyProp.Name = "Form";
                MyProp.UIName = "Form";
                MyProp.GUID = "14B99EC3-DFD8-49AD-B71E-E53798632AF1";
                MyProp.DataType = 5;
                MyProp.MaxLength = 36;
                MyProp.vScale = 0;
                MyProp.DBCode = "RTC_Form";
                MyProp = new DOMDProp();
                MDOTreeItem.SetProp(TREEITEM_FRAME, MyProp);
                MyProp.Index = TREEITEM_FRAME;
                MyProp.ObjTag = "FRAME";
                MyProp.Name = "Frame";
                MyProp.UIName = "Frame";
                MyProp.GUID = "3C86533B-119A-4FD8-A6CD-9C00A17CF4BF";
                MyProp.DataType = 5;
                MyProp.MaxLength = 36;
                MyProp.vScale = 0;
                MyProp.DBCode = "RTC_Frame";
                MyProp = new DOMDProp();
                MDOTreeItem.SetProp(TREEITEM_PARENT, MyProp);
                MyProp.Index = TREEITEM_PARENT;
                MyProp.ObjTag = "PARENT";
                MyProp.Name = "Parent";
                MyProp.UIName = "Parent";
                MyProp.GUID = "24AD8DA0-D8C7-4EB3-9350-B6571D17A459";
                MyProp.DataType = 5;
                MyProp.MaxLength = 36;
                MyProp.vScale = 0;
                MyProp.DBCode = "RTC_Parent";
                MyProp = new DOMDProp();
                MDOTreeItem.SetProp(TREEITEM_DERIVED, MyProp);
                MyProp.Index = TREEITEM_DERIVED;
                MyProp.ObjTag = "DERIVED";
                MyProp.Name = "Derived";
                MyProp.UIName = "Derived";
                MyProp.GUID = "A20730E3-0945-4F83-968C-1EB626884BEC";
                MyProp.DataType = 5;
                MyProp.MaxLength = 36;
                MyProp.vScale = 0;
                MyProp.DBCode = "RTC_Derived";
                MyProp = new DOMDProp();
                MDOTreeItem.SetProp(TREEITEM_SEQUENCE, MyProp);
                MyProp.Index = TREEITEM_SEQUENCE;
                MyProp.ObjTag = "SEQUENCE";
                MyProp.Name = "Sequence";
                MyProp.UIName = "Sequence";
                MyProp.GUID = "0DCD535F-AF46-42EB-A57D-079517EEA6FA";
                // Sequence is the only property with a concept and a DataType of 1 with length 10,
                // unlike the 36-character string references before it.
                MyProp.Concept = "DO_SEQUENCE";
                MyProp.DataType = 1;
                MyProp.MaxLength = 10;
                MyProp.vScale = 0;
                MyProp.DBCode = "RTC_Sequence";
                MyProp = new DOMDProp();
                MDOTreeItem.SetProp(TREEITEM_TYPE, MyProp);
                MyProp.Index = TREEITEM_TYPE;
                MyProp.ObjTag = "TYPE";
                MyProp.Name = "Type";
                MyProp.UIName = "Type";
                MyProp.GUID = "47730948-C9C9-461A-BE6A-D1F3971B1437";
                MyProp.Domain = "\"Internal\",\"I\",\"User\",\"U\"";
                MyProp.DataType = 5;
                MyProp.MaxLength = 1;
                MyProp.vScale = 0;
                MyProp.DBCode = "RTC_Type";
                MyProp = new DOMDProp();
                MDOTreeItem.SetProp(TREEITEM_NAME, MyProp);
                MyProp.Index = TREEITEM_NAME;
                MyProp.ObjTag = "NAME";
                MyProp.Name = "Name";
                MyProp.UIName = "Nome";
                MyProp.GUID = "D3E78DD2-779B-49B0-928B-7C5AC197EC88";
                MyProp.Visible = true;
                MyProp.Group = "Generale";
                MyProp.DataType = 9;
                MyProp.MaxLength = 2000;
                MyProp.vScale = 0;
                MyProp.DBCode = "RTC_Name";
                // Name is the only property flagged DescribeRow.
                MyProp.DescribeRow = true;
                MyProp = new DOMDProp();
                MDOTreeItem.SetProp(TREEITEM_DESCRIPTION, MyProp);
                MyProp.Index = TREEITEM_DESCRIPTION;
                MyProp.ObjTag = "DESCRIPTION";
                MyProp.Name = "Description";
                MyProp.UIName = "Descrizione";
                MyProp.GUID = "60CA4B02-9D0F-40BA-A4EE-107C12705AB2";
                MyProp.Visible = true;
                MyProp.Group = "Generale";
                MyProp.DataType = 9;
                MyProp.MaxLength = 2000;
                MyProp.vScale = 0;
                MyProp.DBCode = "RTC_Description";
                MyProp = new DOMDProp();
                MDOTreeItem.SetProp(TREEITEM_ICON, MyProp);
                MyProp.Index = TREEITEM_ICON;
                MyProp.ObjTag = "ICON";
                MyProp.Name = "Icon";
                MyProp.UIName = "Icona";
                MyProp.GUID = "274EF447-675B-4BDC-A55D-BCA870E2CC05";
                MyProp.Visible = true;
                MyProp.Group = "Proprietà Elemento Albero";
                MyProp.DataType = 9;
                MyProp.MaxLength = 2000;
                MyProp.vScale = 0;
                MyProp.DBCode = "RTC_Icon";
                MyProp = new DOMDProp();
                MDOTreeItem.SetProp(TREEITEM_RTCTOOLTIP, MyProp);
                MyProp.Index = TREEITEM_RTCTOOLTIP;
                MyProp.ObjTag = "RTCTOOLTIP";
                MyProp.Name = "RTCTooltip";
                MyProp.UIName = "Tooltip";
                MyProp.GUID = "85D613E3-5D6D-4E15-B0AC-B668968578BB";
                MyProp.Visible = true;
                MyProp.Group = "Proprietà Elemento Albero";
                MyProp.DataType = 12;
                MyProp.MaxLength = 1;
                MyProp.vScale = 0;
                MyProp.DBCode = "RTC_Tooltip";
    
                // Declares one collection, using the index constant as the count.
                MDOTreeItem.SetNumColl(TREEITEM_RTCUTREEITEM);
                DOMDColl MyColl;
                MyColl = new DOMDColl();
                MDOTreeItem.SetColl(TREEITEM_RTCUTREEITEM, MyColl);
                MyColl.Index = TREEITEM_RTCUTREEITEM;
                MyColl.Name = "RTCUTreeItems";
                MyColl.ChildrenName = "RTCUTreeItem";
                // The collection is flagged transient in the metadata.
                MyColl.Transient = true;
                return MDOTreeItem;
            };
        }
    
        /// <summary>
        /// Each call passes the shared metadata and the current entry point, possibly null, to
        /// IOTConnector.InitMetadata before returning it; SetMainFrm and Show both go through here.
        /// </summary>
        public override DOMDObj GetMD()
        {
            DOMDObj Result = GetDOMD_TreeItem();
            IOTConnector.InitMetadata(GetMainFrm(), Result);
            return Result;
        }
    
    
        /// <summary>
        /// Lookup errors are written to standard error and the caller gets null instead of an
        /// exception.
        /// </summary>
        public override DOMDObj GetMD(string ClassName)
        {
            try
            {
                return MyMDOInit.GetMetaData(ClassName);
            }
            catch (System.Exception Except)
            {
                Console.Error.WriteLine("[TreeItem.GetMD] Exception while computing MetaData: " + Except.Source + ":" + Except.Message);
            }
            return null;
        }
    
        /// <summary>
        /// Tries MyMDOInit first and the entry point second, then binds the new document to this
        /// item's MainFrm and IMDB. If both return null, the SetMainFrm call throws, the catch logs
        /// it, and null is returned.
        /// </summary>
        public override IDDocument CreateDocument(string ClassName)
        {
            try
            {
                IDDocument Result = MyMDOInit.CreateDocument(ClassName);
                if ((Result == null) && (MainFrm != null)) Result = MainFrm.CreateDocument(ClassName); ;
                Result.SetMainFrm(MainFrm, IMDB);
                return Result;
            }
            catch (System.Exception Except)
            {
                Console.Error.WriteLine("[TreeItem.CreateDocument] Exception while creating document: " + Except.Source + ":" + Except.Message);
            }
            return null;
        }
    
        public static void ImdbInit(IMDBObj IMDB)
        {
        }
    
        public override void InitDefaults()
        {
            base.InitDefaults();
        }
    
        /// <summary>
        /// Defaults are applied before MDOInit.Init, so its initialization can override them.
        /// </summary>
        public override void Init()
        {
            InitDefaults();
            MDOInit.Init(this);
        }
    
    
        /// <summary>
        /// Each get/set pair reads or writes one slot by its index constant; the setters all pass
        /// false as the third argument of ChangePropDirect.
        /// </summary>
        public IDVariant getGUID()
        {
            return GetPropDirect(TREEITEM_GUID);
        }
    
        public void setGUID(IDVariant NewValue)
        {
            ChangePropDirect(TREEITEM_GUID, NewValue, false);
        }
    
        public IDVariant getAPPLICATION()
        {
            return GetPropDirect(TREEITEM_APPLICATION);
        }
    
        public void setAPPLICATION(IDVariant NewValue)
        {
            ChangePropDirect(TREEITEM_APPLICATION, NewValue, false);
        }
    
        public IDVariant getFORM()
        {
            return GetPropDirect(TREEITEM_FORM);
        }
    
        public void setFORM(IDVariant NewValue)
        {
            ChangePropDirect(TREEITEM_FORM, NewValue, false);
        }
    
        public IDVariant getFRAME()
        {
            return GetPropDirect(TREEITEM_FRAME);
        }
    
        public void setFRAME(IDVariant NewValue)
        {
            ChangePropDirect(TREEITEM_FRAME, NewValue, false);
        }
    
        public IDVariant getPARENT()
        {
            return GetPropDirect(TREEITEM_PARENT);
        }
    
        public void setPARENT(IDVariant NewValue)
        {
            ChangePropDirect(TREEITEM_PARENT, NewValue, false);
        }
    
        public IDVariant getDERIVED()
        {
            return GetPropDirect(TREEITEM_DERIVED);
        }
    
        public void setDERIVED(IDVariant NewValue)
        {
            ChangePropDirect(TREEITEM_DERIVED, NewValue, false);
        }
    
        public IDVariant getSEQUENCE()
        {
            return GetPropDirect(TREEITEM_SEQUENCE);
        }
    
        public void setSEQUENCE(IDVariant NewValue)
        {
            ChangePropDirect(TREEITEM_SEQUENCE, NewValue, false);
        }
    
        public IDVariant getTYPE()
        {
            return GetPropDirect(TREEITEM_TYPE);
        }
    
        public void setTYPE(IDVariant NewValue)
        {
            ChangePropDirect(TREEITEM_TYPE, NewValue, false);
        }
    
        public IDVariant getNAME()
        {
            return GetPropDirect(TREEITEM_NAME);
        }
    
        public void setNAME(IDVariant NewValue)
        {
            ChangePropDirect(TREEITEM_NAME, NewValue, false);
        }
    
        public IDVariant getDESCRIPTION()
        {
            return GetPropDirect(TREEITEM_DESCRIPTION);
        }
    
        public void setDESCRIPTION(IDVariant NewValue)
        {
            ChangePropDirect(TREEITEM_DESCRIPTION, NewValue, false);
        }
    
        public IDVariant getICON()
        {
            return GetPropDirect(TREEITEM_ICON);
        }
    
        public void setICON(IDVariant NewValue)
        {
            ChangePropDirect(TREEITEM_ICON, NewValue, false);
        }
    
        public IDVariant getRTCTOOLTIP()
        {
            return GetPropDirect(TREEITEM_RTCTOOLTIP);
        }
    
        public void setRTCTOOLTIP(IDVariant NewValue)
        {
            ChangePropDirect(TREEITEM_RTCTOOLTIP, NewValue, false);
        }
    
        /// <summary>
        /// Routes an index to its typed setter; any index outside 1..12, such as 0 or 13, goes to
        /// the base class.
        /// </summary>
        public override void SetPropByIndex(int Idx, IDVariant NewValue)
        {
            switch (Idx)
            {
                case TREEITEM_GUID: setGUID(NewValue); break;
                case TREEITEM_APPLICATION: setAPPLICATION(NewValue); break;
                case TREEITEM_FORM: setFORM(NewValue); break;
                case TREEITEM_FRAME: setFRAME(NewValue); break;
                case TREEITEM_PARENT: setPARENT(NewValue); break;
                case TREEITEM_DERIVED: setDERIVED(NewValue); break;
                case TREEITEM_SEQUENCE: setSEQUENCE(NewValue); break;
                case TREEITEM_TYPE: setTYPE(NewValue); break;
                case TREEITEM_NAME: setNAME(NewValue); break;
                case TREEITEM_DESCRIPTION: setDESCRIPTION(NewValue); break;
                case TREEITEM_ICON: setICON(NewValue); break;
                case TREEITEM_RTCTOOLTIP: setRTCTOOLTIP(NewValue); break;
                default: base.SetPropByIndex(Idx, NewValue); break;
            }
        }
    
        /// <summary>
        /// Only index 1 resolves here; other indices are answered by the base class.
        /// </summary>
        public override IDCollection GetCollByIndex(int Idx)
        {
            switch (Idx)
            {
                case TREEITEM_RTCUTREEITEM: return RTCUTREEITEM;
                default: return base.GetCollByIndex(Idx);
            }
        }
    
        /// <summary>
        /// Adds nothing, leaving SqlText and ColAssignment as the caller passed them.
        /// </summary>
        public override void GetMasterQuery(string[] SqlText, IDVariant MasterTableAlias, ArrayList ColAssignment)
        {
        }
    
        public override void GetValueSource(IDVariant SQLStmt, ArrayList ColAssignment, IDCollection Coll, IDDocument DummyDoc)
        {
            // SourceParts starts with six null slots, so the check below sends the call to
            // base.GetValueSource.
            string[] SourceParts = new string[6];
            if (SourceParts[0] == null) { base.GetValueSource(SQLStmt, ColAssignment, Coll, DummyDoc); return; }
    
            StringBuilder myCounters = new StringBuilder();
            for (int i = 0; i < 6; i++)
                if (SourceParts[i] != null)
                {
                    myCounters.Append(SourceParts[i]);
                    // After the where part is appended, OnSQLQuery with stage 2 may return an
                    // extra condition; an empty where part gets " where " before it, otherwise "
                    // and ". Example: where part "" and extra "x=1" give "... where x=1".
                    if (i == 2)//Where clause
                    {
                        IDVariant extraWhere = new IDVariant();
                        DummyDoc.OnSQLQuery(new IDVariant(myCounters.ToString()), new IDVariant(2), extraWhere);
                        if (extraWhere.stringValue().Length > 0)
                        {
                            if (SourceParts[i].Length == 0) myCounters.Append(" where ");
                            else myCounters.Append(" and ");
                            myCounters.Append(extraWhere);
                        }
                    }
                }
            SQLStmt.set(new IDVariant(myCounters.ToString()));
        }
    
        /// <summary>
        /// Validation is left entirely to MDOInit for the given reason code.
        /// </summary>
        public override void InternalValidate(int Reason, IDVariant bError)
        {
            MDOInit.InternalValidate(this, Reason, bError);
        }
    
        /// <summary>
        /// Every property index returns an empty expression, so no property is computed in SQL.
        /// </summary>
        public override string GetDBExpr(int PropIdx)
        {
            switch (PropIdx)
            {
                default: return "";
            };
        }
            /// <summary>
            /// Both shorter overloads end in the three-argument factory with null for the missing
            /// arguments.
            /// </summary>
            public static TreeItem CreateTreeItem()
            {
                return CreateTreeItem(null, null);
            }
    
    
        public static TreeItem CreateTreeItem(Object mainfrm, Object imdb)
        {
            return CreateTreeItem(mainfrm, imdb, null);
        }
    
    
        /// <summary>
        /// Example: ClassName "Comp.MyItem" asks component "Comp" for "MyItem", while "MyItem" asks
        /// the application. A missing component logs message 191 with the class name and returns
        /// null, as does a registered name with no entry point. mainfrmCF is used only when a class
        /// name is registered and mainfrm is null. A result that is not a TreeItem makes the cast
        /// throw.
        /// </summary>
        public static TreeItem CreateTreeItem(Object mainfrm, Object imdb, Object mainfrmCF)
        {
            TreeItem Result = null;
            lock (LockClass)
            {
                if (ClassName == null)
                {
                    Result = new TreeItem((MyWebEntryPoint)mainfrm, (IMDBObj)imdb);
                }
                else
                {
                    if (mainfrm == null) mainfrm = mainfrmCF;
                    if (mainfrm != null)
                    {
                        IWebEntryPoint myApp = ((IWebEntryPoint)mainfrm).GetApplication();
                        if (ClassName.LastIndexOf('.') == -1) Result = (TreeItem)myApp.CreateDocument(ClassName);
                        else
                        {
                            string APName = ClassName.Substring(0, ClassName.LastIndexOf('.'));
                            WebEntryPoint APComp = myApp.GetCompFromNameSpace(APName);
                            if (APComp != null) Result = (TreeItem)APComp.CreateDocument(ClassName.Substring(ClassName.LastIndexOf('.') + 1));
                            else { myApp.getDTTObj().AddMsg(1, "", 191, "CreateTreeItem", "Can't find component " + APName + " while handling TreeItem class factory"); myApp.getDTTObj().AddParameter("", "", "ClassName", ClassName); }
                        }
                    }
                }
            }
            return Result;
        }
    
        /// <summary>
        /// Changes the concept in the shared metadata, so it applies to all instances; the lock on
        /// the property object keeps concurrent writes to it apart.
        /// </summary>
        public static void SetPropertyConcept(IDVariant PropIdx, IDVariant Concept)
        {
            DOMDObj MyMD = GetDOMD_TreeItem();
            DOMDProp Prop = MyMD.GetProp(PropIdx.intValue());
            lock (Prop)
            {
                Prop.Concept = Concept.stringValue();
            };
        }
    
        /// <summary>
        /// OnShow may rewrite the form name taken from metadata; an empty name means no form is
        /// opened and null is returned.
        /// </summary>
        public override WebForm Show(int OpenAs)
        {
            DOMDObj MyMD = GetMD();
            IDVariant FormName = new IDVariant(MyMD.FormName);
            OnShow(FormName);
            if (FormName.stringValue().Length > 0) return WebForm.NewInstance((WebEntryPoint)GetMainFrm(), (IMDBObj)GetIMDB(), FormName.stringValue(), OpenAs, this);
            return null;
        }
    
        /// <summary>
        /// True for TreeItem and any subclass, since it uses the is operator.
        /// </summary>
        public static bool IsMyInstance(Object obj)
        {
            return obj is TreeItem;
        }
    
        /// <summary>
        /// FullName true gives the namespace-qualified name; false gives just "TreeItem".
        /// </summary>
        public static string GetClassName(Boolean FullName)
        {
            return (FullName) ? typeof(TreeItem).FullName : typeof(TreeItem).Name;
        }
    
        /// <summary>
        /// Adds nothing to the base behavior before a collection loads.
        /// </summary>
        public override void BeforeLoadCollection(IDDocument Parent, IDCollection Collection, IDVariant Skip)
        {
            base.BeforeLoadCollection(Parent, Collection, Skip);
        }
        /// <summary>
        /// The displayed name comes from RoleItem using the stored Name value with this item's
        /// entry point and database; errors go to the entry point's error object rather than to the
        /// caller.
        /// </summary>
        public override void OnGetName(IDVariant Name, IDVariant NameType, IDCollection CallerCollection, IDVariant CallerForm, IDVariant CallerFrame)
        {
            try
            {
                Name.set(RoleItem.ArricchisciNomeXApplicazioneRuoli(this, getNAME(), MainFrm, IMDB));
            }
            catch (Exception ex)
            {
                MainFrm.ErrObj.ProcError("TreeItem", "OnGetName", ex);
            }
        }
        /// <summary>
        /// The tooltip is first set to a copy of Description and then replaced by RoleItem's
        /// result, which receives that tooltip as input; swapping the two steps would lose the
        /// description.
        /// </summary>
        public override void OnGetTooltip(IDVariant Tooltip, IDVariant TooltipType, IDCollection CallerCollection, IDVariant CallerForm, IDVariant CallerFrame)
        {
            try
            {
                Tooltip.set(new IDVariant(getDESCRIPTION()));
                Tooltip.set(RoleItem.ArricchisciTooltipXApplicazioneRuoli(this, Tooltip, MainFrm, IMDB));
            }
            catch (Exception ex)
            {
                MainFrm.ErrObj.ProcError("TreeItem", "OnGetTooltip", ex);
            }
        }
    }
}
