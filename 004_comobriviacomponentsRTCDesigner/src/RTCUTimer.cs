/*
 * Holds one timer record as a document whose fifteen indexed properties map to columns of the
 * RTCU_Timers table. Values are stored in the inherited aVars array and accessed through typed
 * getters and setters or through SetPropByIndex. Column names, types, lengths and the four-column
 * primary key are described by a metadata object that is built once, kept in a static field under
 * LockClass, and shared by all instances. An instance must be bound to a main frame and an
 * in-memory database through SetMainFrm before its helper, connection, modified-list and cache
 * accessors return anything. New instances are meant to come from CreateRTCUTimer, which can
 * redirect creation to another class name registered with SetClassName.
 */
using System;
using System.Collections;
using System.Text;
using System.Threading;
using com.obrivia.ids;
using com.obrivia.doc;

namespace com.obrivia.components.RTCDesigner
{
/// <summary>
/// Document class for a timer row. Instance state is the main frame, the in-memory database and the
/// inherited value array, while column metadata and the factory class name are static and shared by
/// all instances.
/// </summary>
[Serializable] 
public class RTCUTimer: IDDocument 
{
    // Index constants for Properties
    public const int RTCUTIMER_GUID = 1;
    /// <summary>
    /// Property indexes start at 1 and run without gaps to 15, and the same numbers are used as
    /// keys in the metadata built by GetDOMD_RTCUTimer and as the cases in SetPropByIndex.
    /// </summary>
    public const int RTCUTIMER_LANGUAGE = 2;
    public const int RTCUTIMER_GROUP = 3;
    public const int RTCUTIMER_USER = 4;
    public const int RTCUTIMER_NAME = 5;
    public const int RTCUTIMER_NAMEOLD = 6;
    public const int RTCUTIMER_DESCRIPTION = 7;
    public const int RTCUTIMER_DESCRIPTIOLD = 8;
    public const int RTCUTIMER_TICKS = 9;
    public const int RTCUTIMER_PERMANENT = 10;
    public const int RTCUTIMER_ENABLED = 11;
    public const int RTCUTIMER_PARENT = 12;
    public const int RTCUTIMER_SEQUENCE = 13;
    public const int RTCUTIMER_INTERVAL = 14;
    public const int RTCUTIMER_UM = 15;
    /// <summary>
    /// Equals the highest property index and sizes both the aVars array in SetMainFrm and the
    /// metadata property table, so adding a property means raising this value as well.
    /// </summary>
    public const int MAX_VARS = 15;
    // Index constants for Scalar Properties
    public const int BASE_VARS = 0;
    // Index constants for Collections
    public const int BASE_COLLS = 0;
    // Shortcut class references
    private MyWebEntryPoint MainFrm;
    /// <summary>
    /// In-memory database bound by SetMainFrm, which can replace it later with a larger one.
    /// </summary>
    private IMDBObj IMDB;

    /// <summary>
    /// Lazily built metadata shared by every instance; it stays null until the first call to
    /// GetDOMD_RTCUTimer.
    /// </summary>
    private	static DOMDObj MDORTCUTimer = null;

    /// <summary>
    /// Each getter and setter below reads or writes the single slot named by its index constant
    /// through the inherited direct accessors, passing false as the third argument on every write.
    /// </summary>
    public IDVariant getGUID() {
        return GetPropDirect(RTCUTIMER_GUID);
    }
    public void setGUID(IDVariant NewValue) {
        ChangePropDirect(RTCUTIMER_GUID,NewValue,false);
    }
    public IDVariant getLANGUAGE() {
        return GetPropDirect(RTCUTIMER_LANGUAGE);
    }
    public void setLANGUAGE(IDVariant NewValue) {
        ChangePropDirect(RTCUTIMER_LANGUAGE,NewValue,false);
    }
    public IDVariant getGROUP() {
        return GetPropDirect(RTCUTIMER_GROUP);
    }
    public void setGROUP(IDVariant NewValue) {
        ChangePropDirect(RTCUTIMER_GROUP,NewValue,false);
    }
    public IDVariant getUSER() {
        return GetPropDirect(RTCUTIMER_USER);
    }
    public void setUSER(IDVariant NewValue) {
        ChangePropDirect(RTCUTIMER_USER,NewValue,false);
    }
    public IDVariant getNAME() {
        return GetPropDirect(RTCUTIMER_NAME);
    }
    public void setNAME(IDVariant NewValue) {
        ChangePropDirect(RTCUTIMER_NAME,NewValue,false);
    }
    public IDVariant getNAMEOLD() {
        return GetPropDirect(RTCUTIMER_NAMEOLD);
    }
    public void setNAMEOLD(IDVariant NewValue) {
        ChangePropDirect(RTCUTIMER_NAMEOLD,NewValue,false);
    }
    public IDVariant getDESCRIPTION() {
        return GetPropDirect(RTCUTIMER_DESCRIPTION);
    }
    public void setDESCRIPTION(IDVariant NewValue) {
        ChangePropDirect(RTCUTIMER_DESCRIPTION,NewValue,false);
    }
    public IDVariant getDESCRIPTIOLD() {
        return GetPropDirect(RTCUTIMER_DESCRIPTIOLD);
    }
    public void setDESCRIPTIOLD(IDVariant NewValue) {
        ChangePropDirect(RTCUTIMER_DESCRIPTIOLD,NewValue,false);
    }
    public IDVariant getTICKS() {
        return GetPropDirect(RTCUTIMER_TICKS);
    }
    public void setTICKS(IDVariant NewValue) {
        ChangePropDirect(RTCUTIMER_TICKS,NewValue,false);
    }
    public IDVariant getPERMANENT() {
        return GetPropDirect(RTCUTIMER_PERMANENT);
    }
    public void setPERMANENT(IDVariant NewValue) {
        ChangePropDirect(RTCUTIMER_PERMANENT,NewValue,false);
    }
    public IDVariant getENABLED() {
        return GetPropDirect(RTCUTIMER_ENABLED);
    }
    public void setENABLED(IDVariant NewValue) {
        ChangePropDirect(RTCUTIMER_ENABLED,NewValue,false);
    }
    public IDVariant getPARENT() {
        return GetPropDirect(RTCUTIMER_PARENT);
    }
    public void setPARENT(IDVariant NewValue) {
        ChangePropDirect(RTCUTIMER_PARENT,NewValue,false);
    }
    public IDVariant getSEQUENCE() {
        return GetPropDirect(RTCUTIMER_SEQUENCE);
    }
    public void setSEQUENCE(IDVariant NewValue) {
        ChangePropDirect(RTCUTIMER_SEQUENCE,NewValue,false);
    }
    public IDVariant getINTERVAL() {
        return GetPropDirect(RTCUTIMER_INTERVAL);
    }
    public void setINTERVAL(IDVariant NewValue) {
        ChangePropDirect(RTCUTIMER_INTERVAL,NewValue,false);
    }
    public IDVariant getUM() {
        return GetPropDirect(RTCUTIMER_UM);
    }
    public void setUM(IDVariant NewValue) {
        ChangePropDirect(RTCUTIMER_UM,NewValue,false);
    }

    // Called when the IMDB is loaded into memory to initialize the queries on it //
    public static void ImdbInit(IMDBObj IMDB) {

    } // InitImdb()


    /// <summary>
    /// Creates an unbound instance with no main frame and no value array; SetMainFrm must run
    /// before most other members can be used.
    /// </summary>
    public RTCUTimer() {
    }

    /// <summary>
    /// Binds at once only when a main frame is given, so passing null gives the same unbound state
    /// as the parameterless constructor.
    /// </summary>
    public RTCUTimer(MyWebEntryPoint w, IMDBObj imdb) {
        if (w != null) SetMainFrm(w, imdb);
    }

    override public void SetMainFrm(object mainfrm, object imdb) {
        // Rebinds when no main frame is set yet, or when a non-null database arrives and either
        // none is held or its DBSize is larger. For example, with a held database of size 10, a
        // new one of size 12 replaces it, while one of size 8 is ignored.
        if ((MainFrm == null) || ((imdb != null) && ((IMDB == null) || (((IMDBObj)imdb).DBSize() > IMDB.DBSize())))) {
            // The first main frame is kept for good; later calls can only swap the database.
            if (MainFrm == null) MainFrm = (MyWebEntryPoint)mainfrm;
            IMDB = (IMDBObj)imdb;
            // The value array and the initial values are set up once only, so a later rebind keeps
            // the values already stored.
            if (aVars == null) {
                aVars = new IDVariant[MAX_VARS];
                MDOInit.Initialize(this);
            }
            DOMDObj m = GetMD();
            // Collections are numbered from 1. Every collection the metadata lists gets the same
            // main frame and database as this document, so loads run against the same source.
            for (int i = 1; i <= m.GetNumColl(); i++) {
                IDCollection c = GetCollByIndex(i);
                c.MainFrm = MainFrm;
                c.imdb = imdb;
            }
            base.SetMainFrm(mainfrm, imdb);
        }
    } // SetMainFrm()

    override public object GetMainFrm() {
        return MainFrm;
    } // GetMainFrm()

    /// <summary>
    /// Returns null while unbound, as do the modified-list and schema-cache accessors below.
    /// </summary>
    override public IDDocHelper GetDocHelper() {
        return (MainFrm != null) ? MainFrm.DocHelper : null;
    } // GetDocHelper()

    override public object GetIMDB() {
        return IMDB;
    } // GetIMDB()

    override public void RefreshUI() {
        // Only sets a flag on the main frame; nothing happens when the document is unbound.
        if (MainFrm != null) MainFrm.RefreshUI = true;
    } // RefreshUI()

    override public ArrayList GetModifiedList() {
        return (MainFrm != null) ? MainFrm.DOModifiedList : null;
    } // GetModifiedList()

    override public Hashtable GetSchemaCache() {
        return (MainFrm != null) ? MainFrm.SchemaCache : null;
    } // GetSchemaCache()

    override public IDConnection GetDBObj(bool Open) {
        try {
            // If MainFrm is null, or if the main frame's connection object throws, the exception
            // is dropped and the base class supplies the connection.
            return  Open ? MainFrm.RTCDBObject.DBO() : MainFrm.RTCDBObject.GetDB();
        } catch (Exception) {
        }
        return base.GetDBObj(Open);
    } // GetDBObj()

    /// <summary>
    /// Builds the metadata on the first call and returns the cached object afterwards. The lock
    /// makes concurrent first callers wait, so the object is built once.
    /// </summary>
    public static DOMDObj GetDOMD_RTCUTimer() {
        lock (LockClass) {
            if (MDORTCUTimer != null) return MDORTCUTimer;

            MDORTCUTimer = new DOMDObj();

            MDORTCUTimer.ObjTag = "RTCUTimer";
            MDORTCUTimer.ObjGUID = "64E15EF3-D6F2-455C-9A1B-26989FAA6457";
            MDORTCUTimer.UIName = "RTCU Timer";
            MDORTCUTimer.Services = 0;
            MDORTCUTimer.BaseProps = BASE_VARS;
            MDORTCUTimer.BaseColls = BASE_COLLS;
            MDORTCUTimer.DBCode = "RTCU_Timers";
            MDORTCUTimer.DBSchema = "";
            MDORTCUTimer.SequenceCode = "RTCU_Timers_$F";
            MDORTCUTimer.DBType = 65536;
            // Primary Key Query //
            MDORTCUTimer.AddQuery("CB4F56E7-3C03-48E8-9993-302104DC7A3F",
                                  "RTCUTimers_PK", 
                                  "select 1 from RTCU_Timers where RTC_Guid=~~Guid~~ and RTC_Language=~~Language~~ and RTC_Group=~~Group~~ and RTC_User=~~User~~", 
                                  "~~!Guid~~=~~Guid~~, ~~!Language~~=~~Language~~, ~~!Group~~=~~Group~~, ~~!User~~=~~User~~", 
                                  1);
            // The property table is sized before any SetProp call, and each property descriptor is
            // stored first and then filled in, so the same instance is updated.
            MDORTCUTimer.SetNumProp(MAX_VARS);
            DOMDProp D1 = new DOMDProp();
            // Guid, Language, Group and User are the four key columns. They are the only
            // properties marked PK and not nullable, and they are the columns the primary key
            // query checks.
            MDORTCUTimer.SetProp(RTCUTIMER_GUID, D1);
            D1.Index = RTCUTIMER_GUID;
            D1.ObjTag = "GUID";
            D1.Name = "Guid";
            D1.UIName = "Guid";
            D1.GUID = "38B427DD-BE02-4DEC-BD26-5EE36EE76C98";
            D1.DataType = 5;
            D1.MaxLength = 36;
            D1.vScale = 0;
            D1.DBCode = "RTC_Guid";
            D1.PK = true;
            D1.Nullable = false;
            D1 = new DOMDProp();
            MDORTCUTimer.SetProp(RTCUTIMER_LANGUAGE, D1);
            D1.Index = RTCUTIMER_LANGUAGE;
            D1.ObjTag = "LANGUAGE";
            D1.Name = "Language";
            D1.UIName = "Language";
            D1.GUID = "9E9C9F81-AD11-4A6C-99A6-F683E0AB4E91";
            D1.DataType = 5;
            D1.MaxLength = 4;
            D1.vScale = 0;
            D1.DBCode = "RTC_Language";
            D1.PK = true;
            D1.Nullable = false;
            D1 = new DOMDProp();
            MDORTCUTimer.SetProp(RTCUTIMER_GROUP, D1);
            D1.Index = RTCUTIMER_GROUP;
            D1.ObjTag = "GROUP";
            D1.Name = "Group";
            D1.UIName = "Group";
            D1.GUID = "F16BD38C-E836-4D58-8836-CB1350D3F484";
            D1.DataType = 1;
            D1.MaxLength = 10;
            D1.vScale = 0;
            D1.DBCode = "RTC_Group";
            D1.PK = true;
            D1.Nullable = false;
            D1 = new DOMDProp();
            MDORTCUTimer.SetProp(RTCUTIMER_USER, D1);
            D1.Index = RTCUTIMER_USER;
            D1.ObjTag = "USER";
            D1.Name = "User";
            D1.UIName = "User";
            D1.GUID = "E40C9D59-E914-4D8E-A802-B4BD736616E8";
            D1.DataType = 1;
            D1.MaxLength = 10;
            D1.vScale = 0;
            D1.DBCode = "RTC_User";
            D1.PK = true;
            D1.Nullable = false;
            D1 = new DOMDProp();
            MDORTCUTimer.SetProp(RTCUTIMER_NAME, D1);
            D1.Index = RTCUTIMER_NAME;
            D1.ObjTag = "NAME";
            D1.Name = "Name";
            D1.UIName = "Name";
            D1.GUID = "31667047-1FED-4C0D-8977-86883A0E569C";
            // Only Name, Description, Ticks, Permanent, Enabled, Interval and UM set Visible to
            // true.
            D1.Visible = true;
            D1.DataType = 9;
            D1.MaxLength = 2000;
            D1.vScale = 0;
            D1.DBCode = "RTC_Name";
            D1 = new DOMDProp();
            MDORTCUTimer.SetProp(RTCUTIMER_NAMEOLD, D1);
            D1.Index = RTCUTIMER_NAMEOLD;
            D1.ObjTag = "NAMEOLD";
            D1.Name = "NameOld";
            D1.UIName = "Name Old";
            D1.GUID = "88E6E436-5995-4717-91FA-EC71C05B7725";
            D1.DataType = 9;
            D1.MaxLength = 2000;
            D1.vScale = 0;
            // NameOld and DescriptionOld have the same type and length as Name and Description but
            // are stored in separate columns with an _old suffix.
            D1.DBCode = "RTC_Name_old";
            D1 = new DOMDProp();
            MDORTCUTimer.SetProp(RTCUTIMER_DESCRIPTION, D1);
            D1.Index = RTCUTIMER_DESCRIPTION;
            D1.ObjTag = "DESCRIPTION";
            D1.Name = "Description";
            D1.UIName = "Description";
            D1.GUID = "0C3E46D9-1E46-481F-940B-8CF58C0AB95A";
            D1.Visible = true;
            D1.DataType = 9;
            D1.MaxLength = 2000;
            D1.vScale = 0;
            D1.DBCode = "RTC_Description";
            D1 = new DOMDProp();
            MDORTCUTimer.SetProp(RTCUTIMER_DESCRIPTIOLD, D1);
            D1.Index = RTCUTIMER_DESCRIPTIOLD;
            D1.ObjTag = "DESCRIPTIOLD";
            D1.Name = "DescriptionOld";
            D1.UIName = "Description Old";
            D1.GUID = "D31EEF50-445E-4327-8495-D072D6E937D8";
            D1.DataType = 9;
            D1.MaxLength = 2000;
            D1.vScale = 0;
            D1.DBCode = "RTC_Description_old";
            D1 = new DOMDProp();
            MDORTCUTimer.SetProp(RTCUTIMER_TICKS, D1);
            D1.Index = RTCUTIMER_TICKS;
            D1.ObjTag = "TICKS";
            D1.Name = "Ticks";
            D1.UIName = "Ticks";
            D1.GUID = "1D169D51-48B3-482D-913F-C6FB6A18CEFB";
            D1.Visible = true;
            D1.DataType = 1;
            D1.MaxLength = 10;
            D1.vScale = 0;
            D1.DBCode = "RTC_Ticks";
            D1 = new DOMDProp();
            MDORTCUTimer.SetProp(RTCUTIMER_PERMANENT, D1);
            D1.Index = RTCUTIMER_PERMANENT;
            D1.ObjTag = "PERMANENT";
            D1.Name = "Permanent";
            D1.UIName = "Permanent";
            D1.GUID = "4CCDCCCD-7E8A-4E9D-BD9A-55C42AE9F296";
            D1.Visible = true;
            // Permanent and Enabled take their values from the same list of four quoted strings,
            // with a maximum length of one character.
            D1.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
            D1.DataType = 12;
            D1.MaxLength = 1;
            D1.vScale = 0;
            D1.DBCode = "RTC_Permanent";
            D1 = new DOMDProp();
            MDORTCUTimer.SetProp(RTCUTIMER_ENABLED, D1);
            D1.Index = RTCUTIMER_ENABLED;
            D1.ObjTag = "ENABLED";
            D1.Name = "Enabled";
            D1.UIName = "Enabled";
            D1.GUID = "34109971-E425-41CC-A4F0-AD894468697C";
            D1.Visible = true;
            D1.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
            D1.DataType = 12;
            D1.MaxLength = 1;
            D1.vScale = 0;
            D1.DBCode = "RTC_Enabled";
            D1 = new DOMDProp();
            MDORTCUTimer.SetProp(RTCUTIMER_PARENT, D1);
            D1.Index = RTCUTIMER_PARENT;
            D1.ObjTag = "PARENT";
            D1.Name = "Parent";
            D1.UIName = "Parent";
            D1.GUID = "60D6BF59-540B-44D6-954E-FA9C18D5A03A";
            D1.DataType = 5;
            D1.MaxLength = 36;
            D1.vScale = 0;
            D1.DBCode = "RTC_Parent";
            D1 = new DOMDProp();
            MDORTCUTimer.SetProp(RTCUTIMER_SEQUENCE, D1);
            D1.Index = RTCUTIMER_SEQUENCE;
            D1.ObjTag = "SEQUENCE";
            D1.Name = "Sequence";
            D1.UIName = "Sequence";
            D1.GUID = "EAEF12EA-A83B-4FE0-8836-2C100FB93B20";
            D1.DataType = 1;
            D1.MaxLength = 10;
            D1.vScale = 0;
            D1.DBCode = "RTC_Sequence";
            D1 = new DOMDProp();
            MDORTCUTimer.SetProp(RTCUTIMER_INTERVAL, D1);
            D1.Index = RTCUTIMER_INTERVAL;
            D1.ObjTag = "INTERVAL";
            D1.Name = "Interval";
            D1.UIName = "Interval";
            D1.GUID = "D614502E-88C2-41A4-9083-FA4FC3609CAB";
            D1.Visible = true;
            D1.DataType = 1;
            D1.MaxLength = 10;
            D1.vScale = 0;
            D1.DBCode = "RTC_Interval";
            D1 = new DOMDProp();
            MDORTCUTimer.SetProp(RTCUTIMER_UM, D1);
            D1.Index = RTCUTIMER_UM;
            D1.ObjTag = "UM";
            D1.Name = "UM";
            D1.UIName = "UM";
            D1.GUID = "8D94229F-FD0C-40FF-83AB-8D0B1E9123B0";
            D1.Visible = true;
            D1.DataType = 1;
            D1.MaxLength = 10;
            D1.vScale = 0;
            D1.DBCode = "RTC_UM";
            // No collections are declared, so the count equals BASE_COLLS, which is zero.
            MDORTCUTimer.SetNumColl(BASE_COLLS);
            return MDORTCUTimer;
        }
    } // GetDOMD_RTCUTimer()

    /// <summary>
    /// The shared metadata is handed to the connector together with the current main frame on every
    /// call, not only when it is first built.
    /// </summary>
    public override DOMDObj GetMD() {
        DOMDObj m = GetDOMD_RTCUTimer();
        IOTConnector.InitMetadata(GetMainFrm(), m);
        return m;
    } // GetMD()

    override public DOMDObj GetMD(string ClassName) {
        try {
            // Any exception thrown while looking up another class's metadata is written to
            // standard error, and the method returns null.
            return MyMDOInit.GetMetaData(ClassName);
        } catch (Exception e) {
            Console.Error.WriteLine("[RTCUTimer.GetMD] Exception while computing MetaData: " + e.Source + ":" + e.Message);
            return null;
        }
    } // GetMD()

    override public IDDocument CreateDocument(string ClassName) {
        try {
            // Tries the local registry first, then the main frame. If neither produces a document,
            // or binding it fails, the exception is logged and null is returned.
            IDDocument d = MyMDOInit.CreateDocument(ClassName);
            if ((d == null) && (MainFrm != null)) d = MainFrm.CreateDocument(ClassName);
            // The new document is bound to this document's main frame and database, so both work
            // against the same data.
            d.SetMainFrm(MainFrm, IMDB);
            return d;
        } catch (Exception e) {
            Console.Error.WriteLine("[RTCUTimer.CreateDocument] Exception while creating document: " + e.Source + ":" + e.Message);
            return null;
        }
    } // CreateDocument()


    override public void InitDefaults() {
        base.InitDefaults();
    } // InitDefaults()

    /// <summary>
    /// Defaults are applied before the initializer runs, so the initializer's values take
    /// precedence.
    /// </summary>
    override public void Init() {
        InitDefaults();
        MDOInit.Init(this);
    } // Init()

    // calls one of the Set methods for the property based on the Idx
    override public void SetPropByIndex(int Idx, IDVariant NewValue) {
        // Each known index is routed to its typed setter. Any other index, including 0 or a value
        // above MAX_VARS, goes to the base class.
        switch (Idx) {
        case RTCUTIMER_GUID :
            setGUID(NewValue);
            break;
        case RTCUTIMER_LANGUAGE :
            setLANGUAGE(NewValue);
            break;
        case RTCUTIMER_GROUP :
            setGROUP(NewValue);
            break;
        case RTCUTIMER_USER :
            setUSER(NewValue);
            break;
        case RTCUTIMER_NAME :
            setNAME(NewValue);
            break;
        case RTCUTIMER_NAMEOLD :
            setNAMEOLD(NewValue);
            break;
        case RTCUTIMER_DESCRIPTION :
            setDESCRIPTION(NewValue);
            break;
        case RTCUTIMER_DESCRIPTIOLD :
            setDESCRIPTIOLD(NewValue);
            break;
        case RTCUTIMER_TICKS :
            setTICKS(NewValue);
            break;
        case RTCUTIMER_PERMANENT :
            setPERMANENT(NewValue);
            break;
        case RTCUTIMER_ENABLED :
            setENABLED(NewValue);
            break;
        case RTCUTIMER_PARENT :
            setPARENT(NewValue);
            break;
        case RTCUTIMER_SEQUENCE :
            setSEQUENCE(NewValue);
            break;
        case RTCUTIMER_INTERVAL :
            setINTERVAL(NewValue);
            break;
        case RTCUTIMER_UM :
            setUM(NewValue);
            break;
        default :
            base.SetPropByIndex(Idx,NewValue);
            break;
        }
    } //SetPropNyIndex()

    // Returns the collection specified by the Idx argument //
    override public IDCollection GetCollByIndex(int Idx) {
        // No collections of its own, so lookup is left to the base class.
        return base.GetCollByIndex(Idx);
    } // GetCollByIndex()

    // Returns, for a given type of master query, a master query text string //
    override public void GetMasterQuery(String[] SqlText, IDVariant MasterTableAlias, ArrayList ColAssignment) {
    } // GetMasterQuery()

    override public void GetValueSource(IDVariant SQLStmt, ArrayList ColAssignment, IDCollection Coll, IDDocument DummyDoc) {
        // The six query parts start out null because the array is new; a null first part means
        // there is no value source here, and the base class is used.
        String[] qryStr = new String[6];
        // Exit if there is no value source //
        if (qryStr[0] == null) {
            base.GetValueSource(SQLStmt, ColAssignment, Coll, DummyDoc);
            return;
        }
        // Construct the query //
        StringBuilder sb = new StringBuilder();
        // Non-null parts are joined in order. After the third part, the document's OnSQLQuery hook
        // can supply extra conditions, which are attached with where if that part is empty and
        // with and if it is not.
        for (int i = 0; i < 6; i++) {
            if (qryStr[i] == null) continue;
            sb.Append(qryStr[i]);
            // Place to a special case for list of values whose contents depend on the WHERE part! //
            if (i == 2) {
                IDVariant whereClause = new IDVariant();
                DummyDoc.OnSQLQuery(new IDVariant(sb.ToString()), new IDVariant(2L), whereClause);
                if (whereClause.stringValue().Length > 0) {
                    if (qryStr[i].Length == 0) sb.Append(" where "); else sb.Append(" and ");
                    sb.Append(whereClause);
                }
            }
        }
        // The caller's variant is updated in place rather than returned.
        SQLStmt.set(new IDVariant(sb.ToString()));
    } // GetValueSource()

    public override void InternalValidate(int Reason, IDVariant bError) {
        // Validation for the given reason is delegated, and any error is reported through the
        // bError variant passed in.
        MDOInit.InternalValidate(this, Reason, bError);
    } // InternalValidate()

    /// <summary>
    /// Returns an empty expression for every property index.
    /// </summary>
    override public String GetDBExpr(int PropIdx) {
        return( "" );
    } // GetDBExpr()




    // static methods follow //

    static private string ClassName = null;
#pragma warning disable 414
    /// <summary>
    /// Guards both the metadata cache and ClassName, so factory calls and class-name changes never
    /// overlap.
    /// </summary>
    static private object LockClass = new object();
#pragma warning restore 414

    // static methods follow //

    public static RTCUTimer CreateRTCUTimer() {
        // Creates an instance with neither main frame nor database, so it stays unbound unless a
        // registered class name leads to a main frame.
        return CreateRTCUTimer(null, null);
    } // CreateRTCUTimer()
    
    public static RTCUTimer CreateRTCUTimer(Object mainfrm, Object imdb) {
        return CreateRTCUTimer(mainfrm, imdb, null);
    }

    /// <summary>
    /// Without a registered class name, a plain RTCUTimer is built. Otherwise the main frame, or
    /// mainfrmCF when it is null, is used to reach the application, and the result is cast to
    /// RTCUTimer, which throws if the created document is of another type.
    /// </summary>
    public static RTCUTimer CreateRTCUTimer(Object mainfrm, Object imdb, Object mainfrmCF)  {
        RTCUTimer d = null;
        lock (LockClass) {
            if (ClassName == null) d = new RTCUTimer((MyWebEntryPoint)mainfrm, (IMDBObj)imdb);
            else {
                if (mainfrm == null) mainfrm = mainfrmCF;
                // When neither main frame is given, no document is created and null is returned.
                if (mainfrm != null) {
                    IWebEntryPoint app = ((IWebEntryPoint)mainfrm).GetApplication();
                    // A name without a dot is created by the application itself.
                    if (ClassName.LastIndexOf('.') == -1) d = (RTCUTimer)app.CreateDocument(ClassName);
                    else {
                        // A dotted name is split at its last dot. For example, "A.B.Timer" looks
                        // up component "A.B" and asks it to create "Timer".
                        String CompName = ClassName.Substring(0, ClassName.LastIndexOf('.'));
                        WebEntryPoint comp = app.GetCompFromNameSpace(CompName);
                        if (comp != null) {
                            d = (RTCUTimer)comp.CreateDocument(ClassName.Substring(ClassName.LastIndexOf('.') + 1));
                        } else {
                            // A missing component is only reported through the application's
                            // message object, and d stays null.
                            app.getDTTObj().AddMsg(1, "", 191, "CreateRTCUTimer",
                                "Can't find component " + CompName + " while handling RTCUTimer class factory");
                            app.getDTTObj().AddParameter("", "", "ClassName", ClassName);
                        }
                    }
                }
            }
        }
        return d;
    } // CreateRTCUTimer()

    /// <summary>
    /// Changes which class every later CreateRTCUTimer call produces, for all callers.
    /// </summary>
    public static void SetClassName(string cn) {
        lock (LockClass) {
            ClassName = cn;
        }
    } // SetClassName()

    /// <summary>
    /// Changes the shared metadata, so the new concept applies to every instance. Locking the
    /// property descriptor serializes concurrent writers of the same property.
    /// </summary>
    public static void SetPropertyConcept(IDVariant PropIdx, IDVariant Concept) {
        DOMDObj m = GetDOMD_RTCUTimer();
        DOMDProp o = m.GetProp(PropIdx.intValue());
        lock (o) {
            o.Concept = Concept.stringValue();
        }
    } // SetPropertyConcept()

    override public WebForm Show(int OpenAs) {
        DOMDObj m =GetMD();
        IDVariant FormName = new IDVariant(m.FormName);
        // OnShow receives the form name as a variant and can change it before it is checked.
        OnShow(FormName);
        // An empty form name means no form is opened, and null is returned.
        if (FormName.stringValue().Length > 0) {
            return com.obrivia.ids.WebForm.NewInstance((WebEntryPoint)GetMainFrm(), (IMDBObj)GetIMDB(), FormName.stringValue(), OpenAs, this);
        } else {
            return null;
        }
    } // Show()

    static public bool IsMyInstance(object obj) {
        return (obj is RTCUTimer);
    } // IsMyInstance()

    static public String GetClassName(bool FullName) {
        // For example, false gives "RTCUTimer" and true gives the name with its namespace.
        if (!FullName) return (typeof (RTCUTimer)).Name;
        else           return (typeof (RTCUTimer)).FullName;
    } // GetClassName()

    override public void BeforeLoadCollection(IDDocument Parent, IDCollection Collection, IDVariant Skip) {
        // Gives the main frame's helper a chance to act, for example by setting Skip, before a
        // collection is loaded. When no helper is set, nothing is done.
        if (MainFrm.DocHelper != null)
            MainFrm.DocHelper.BeforeLoadCollection(this, Parent, Collection, Skip);
    } // BeforeLoadCollection()


} // Class RTCUTimer

} // namespace com.obrivia.components.RTCDesigner
