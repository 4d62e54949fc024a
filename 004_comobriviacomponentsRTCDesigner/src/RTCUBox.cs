/*
 * Describes one record type with 41 indexed properties, builds its shared metadata once, and binds
 * each instance to a main application frame and an in-memory database object. The metadata holds
 * column names, primary-key flags and a key-lookup query. The IDDocument base class reads and
 * writes property values through the index constants declared below. Instances are created either
 * directly or through a class factory that can redirect creation to another registered class name.
 * Call SetMainFrm before using an instance: it allocates the value array and runs
 * MDOInit.Initialize, and most overrides return null or do nothing while MainFrm is unset.
 */
using System;
using System.Collections;
using com.obrivia.doc;
using com.obrivia.ids;

namespace com.obrivia.components.RTCDesigner
{
  /// <summary>
  /// Serializable document type whose values live in the base class slots addressed by the
  /// RTCUBOX_* indices. Its metadata (GetDOMD_RTCUBox) maps each slot to a column of the
  /// RTCU_RptBoxes table.
  /// </summary>
  [Serializable]
  public class RTCUBox : IDDocument
  {
    /// <summary>
    /// Property indices start at 1 and run without gaps up to 41. The same number selects the value
    /// slot, the metadata entry built in GetDOMD_RTCUBox and the case in SetPropByIndex, so all
    /// three places must change together.
    /// </summary>
    public const int    RTCUBOX_GUID                = 1;
    public const int    RTCUBOX_PARENT              = 2;
    public const int    RTCUBOX_LANGUAGE            = 3;
    public const int    RTCUBOX_GROUP               = 4;
    public const int    RTCUBOX_USER                = 5;
    public const int    RTCUBOX_SEQUENCE            = 6;
    public const int    RTCUBOX_NAME                = 7;
    public const int    RTCUBOX_NAMEOLD             = 8;
    public const int    RTCUBOX_DESCRIPTION         = 9;
    public const int    RTCUBOX_DESCRIPTIOLD        = 10;
    public const int    RTCUBOX_VISUALSTYLE         = 11;
    public const int    RTCUBOX_ICON                = 12;
    public const int    RTCUBOX_XPOS                = 13;
    public const int    RTCUBOX_YPOS                = 14;
    public const int    RTCUBOX_WIDTH               = 15;
    public const int    RTCUBOX_HEIGHT              = 16;
    public const int    RTCUBOX_HORIRESIMODE        = 17;
    public const int    RTCUBOX_VERTRESIMODE        = 18;
    public const int    RTCUBOX_INTERLINE           = 19;
    public const int    RTCUBOX_VISIBLE             = 20;
    public const int    RTCUBOX_SHOWINPREVIE        = 21;
    public const int    RTCUBOX_SHOWINPRINT         = 22;
    public const int    RTCUBOX_KEEPTOGETHER        = 23;
    public const int    RTCUBOX_CLOSEBORDER         = 24;
    public const int    RTCUBOX_OMITIFZERO          = 25;
    public const int    RTCUBOX_OMITIFDUPLIC        = 26;
    public const int    RTCUBOX_RTCBACKCOLOR        = 27;
    public const int    RTCUBOX_RTCFORECOLOR        = 28;
    public const int    RTCUBOX_RTCSTRETCHMO        = 29;
    public const int    RTCUBOX_RTCFONTMOD          = 30;
    public const int    RTCUBOX_RTCFONTMOOLD        = 31;
    public const int    RTCUBOX_RTCALIGN            = 32;
    public const int    RTCUBOX_RTCCANDRAG          = 33;
    public const int    RTCUBOX_RTCCANDROP          = 34;
    public const int    RTCUBOX_RTCCANTRANS         = 35;
    public const int    RTCUBOX_RTCCANSCROLL        = 36;
    public const int    RTCUBOX_RTCRESW             = 37;
    public const int    RTCUBOX_RTCRESH             = 38;
    public const int    RTCUBOX_RTCMOVEX            = 39;
    public const int    RTCUBOX_RTCMOVEY            = 40;
    public const int    RTCUBOX_RTCCANCELMOV        = 41;
    /// <summary>
    /// Equals the highest property index. It sizes both the value array allocated in SetMainFrm and
    /// the metadata property table (SetNumProp), so it must be raised when a property is appended.
    /// </summary>
    public const int    MAX_VARS                    = 41;
    /// <summary>
    /// Both bases are zero, so this type inherits no properties or collections. BASE_COLLS is also
    /// the collection count given to the metadata.
    /// </summary>
    public const int    BASE_VARS                   = 0;
    public const int    BASE_COLLS                  = 0;
    /// <summary>
    /// Set once per instance by SetMainFrm and never replaced afterwards. The accessors below that
    /// depend on it return null or do nothing while it is still null.
    /// </summary>
    private        MyWebEntryPoint MainFrm                     = null;
    /// <summary>
    /// Replaced whenever SetMainFrm receives a non-null database whose DBSize is larger than the
    /// current one.
    /// </summary>
    private        IMDBObj     IMDB                        = null;
    /// <summary>
    /// Static cache for the metadata, built lazily under LockClass by GetDOMD_RTCUBox and shared by
    /// every instance.
    /// </summary>
    private static DOMDObj     MDORTCUBox                  = null;

    /// <summary>
    /// Each get/set pair reads or writes one slot through the base GetPropDirect/ChangePropDirect
    /// using its index constant. Every setter passes false as the third argument, and
    /// SetPropByIndex routes indexed writes to these same setters.
    /// </summary>
    public IDVariant getGUID() { return GetPropDirect(RTCUBOX_GUID); }
    public void setGUID(IDVariant NewValue) { ChangePropDirect(RTCUBOX_GUID, NewValue, false); }
    public IDVariant getPARENT() { return GetPropDirect(RTCUBOX_PARENT); }
    public void setPARENT(IDVariant NewValue) { ChangePropDirect(RTCUBOX_PARENT, NewValue, false); }
    public IDVariant getLANGUAGE() { return GetPropDirect(RTCUBOX_LANGUAGE); }
    public void setLANGUAGE(IDVariant NewValue) { ChangePropDirect(RTCUBOX_LANGUAGE, NewValue, false); }
    public IDVariant getGROUP() { return GetPropDirect(RTCUBOX_GROUP); }
    public void setGROUP(IDVariant NewValue) { ChangePropDirect(RTCUBOX_GROUP, NewValue, false); }
    public IDVariant getUSER() { return GetPropDirect(RTCUBOX_USER); }
    public void setUSER(IDVariant NewValue) { ChangePropDirect(RTCUBOX_USER, NewValue, false); }
    public IDVariant getSEQUENCE() { return GetPropDirect(RTCUBOX_SEQUENCE); }
    public void setSEQUENCE(IDVariant NewValue) { ChangePropDirect(RTCUBOX_SEQUENCE, NewValue, false); }
    public IDVariant getNAME() { return GetPropDirect(RTCUBOX_NAME); }
    public void setNAME(IDVariant NewValue) { ChangePropDirect(RTCUBOX_NAME, NewValue, false); }
    public IDVariant getNAMEOLD() { return GetPropDirect(RTCUBOX_NAMEOLD); }
    public void setNAMEOLD(IDVariant NewValue) { ChangePropDirect(RTCUBOX_NAMEOLD, NewValue, false); }
    public IDVariant getDESCRIPTION() { return GetPropDirect(RTCUBOX_DESCRIPTION); }
    public void setDESCRIPTION(IDVariant NewValue) { ChangePropDirect(RTCUBOX_DESCRIPTION, NewValue, false); }
    public IDVariant getDESCRIPTIOLD() { return GetPropDirect(RTCUBOX_DESCRIPTIOLD); }
    public void setDESCRIPTIOLD(IDVariant NewValue) { ChangePropDirect(RTCUBOX_DESCRIPTIOLD, NewValue, false); }
    public IDVariant getVISUALSTYLE() { return GetPropDirect(RTCUBOX_VISUALSTYLE); }
    public void setVISUALSTYLE(IDVariant NewValue) { ChangePropDirect(RTCUBOX_VISUALSTYLE, NewValue, false); }
    public IDVariant getICON() { return GetPropDirect(RTCUBOX_ICON); }
    public void setICON(IDVariant NewValue) { ChangePropDirect(RTCUBOX_ICON, NewValue, false); }
    public IDVariant getXPOS() { return GetPropDirect(RTCUBOX_XPOS); }
    public void setXPOS(IDVariant NewValue) { ChangePropDirect(RTCUBOX_XPOS, NewValue, false); }
    public IDVariant getYPOS() { return GetPropDirect(RTCUBOX_YPOS); }
    public void setYPOS(IDVariant NewValue) { ChangePropDirect(RTCUBOX_YPOS, NewValue, false); }
    public IDVariant getWIDTH() { return GetPropDirect(RTCUBOX_WIDTH); }
    public void setWIDTH(IDVariant NewValue) { ChangePropDirect(RTCUBOX_WIDTH, NewValue, false); }
    public IDVariant getHEIGHT() { return GetPropDirect(RTCUBOX_HEIGHT); }
    public void setHEIGHT(IDVariant NewValue) { ChangePropDirect(RTCUBOX_HEIGHT, NewValue, false); }
    public IDVariant getHORIRESIMODE() { return GetPropDirect(RTCUBOX_HORIRESIMODE); }
    public void setHORIRESIMODE(IDVariant NewValue) { ChangePropDirect(RTCUBOX_HORIRESIMODE, NewValue, false); }
    public IDVariant getVERTRESIMODE() { return GetPropDirect(RTCUBOX_VERTRESIMODE); }
    public void setVERTRESIMODE(IDVariant NewValue) { ChangePropDirect(RTCUBOX_VERTRESIMODE, NewValue, false); }
    public IDVariant getINTERLINE() { return GetPropDirect(RTCUBOX_INTERLINE); }
    public void setINTERLINE(IDVariant NewValue) { ChangePropDirect(RTCUBOX_INTERLINE, NewValue, false); }
    public IDVariant getVISIBLE() { return GetPropDirect(RTCUBOX_VISIBLE); }
    public void setVISIBLE(IDVariant NewValue) { ChangePropDirect(RTCUBOX_VISIBLE, NewValue, false); }
    public IDVariant getSHOWINPREVIE() { return GetPropDirect(RTCUBOX_SHOWINPREVIE); }
    public void setSHOWINPREVIE(IDVariant NewValue) { ChangePropDirect(RTCUBOX_SHOWINPREVIE, NewValue, false); }
    public IDVariant getSHOWINPRINT() { return GetPropDirect(RTCUBOX_SHOWINPRINT); }
    public void setSHOWINPRINT(IDVariant NewValue) { ChangePropDirect(RTCUBOX_SHOWINPRINT, NewValue, false); }
    public IDVariant getKEEPTOGETHER() { return GetPropDirect(RTCUBOX_KEEPTOGETHER); }
    public void setKEEPTOGETHER(IDVariant NewValue) { ChangePropDirect(RTCUBOX_KEEPTOGETHER, NewValue, false); }
    public IDVariant getCLOSEBORDER() { return GetPropDirect(RTCUBOX_CLOSEBORDER); }
    public void setCLOSEBORDER(IDVariant NewValue) { ChangePropDirect(RTCUBOX_CLOSEBORDER, NewValue, false); }
    public IDVariant getOMITIFZERO() { return GetPropDirect(RTCUBOX_OMITIFZERO); }
    public void setOMITIFZERO(IDVariant NewValue) { ChangePropDirect(RTCUBOX_OMITIFZERO, NewValue, false); }
    public IDVariant getOMITIFDUPLIC() { return GetPropDirect(RTCUBOX_OMITIFDUPLIC); }
    public void setOMITIFDUPLIC(IDVariant NewValue) { ChangePropDirect(RTCUBOX_OMITIFDUPLIC, NewValue, false); }
    public IDVariant getRTCBACKCOLOR() { return GetPropDirect(RTCUBOX_RTCBACKCOLOR); }
    public void setRTCBACKCOLOR(IDVariant NewValue) { ChangePropDirect(RTCUBOX_RTCBACKCOLOR, NewValue, false); }
    public IDVariant getRTCFORECOLOR() { return GetPropDirect(RTCUBOX_RTCFORECOLOR); }
    public void setRTCFORECOLOR(IDVariant NewValue) { ChangePropDirect(RTCUBOX_RTCFORECOLOR, NewValue, false); }
    public IDVariant getRTCSTRETCHMO() { return GetPropDirect(RTCUBOX_RTCSTRETCHMO); }
    public void setRTCSTRETCHMO(IDVariant NewValue) { ChangePropDirect(RTCUBOX_RTCSTRETCHMO, NewValue, false); }
    public IDVariant getRTCFONTMOD() { return GetPropDirect(RTCUBOX_RTCFONTMOD); }
    public void setRTCFONTMOD(IDVariant NewValue) { ChangePropDirect(RTCUBOX_RTCFONTMOD, NewValue, false); }
    public IDVariant getRTCFONTMOOLD() { return GetPropDirect(RTCUBOX_RTCFONTMOOLD); }
    public void setRTCFONTMOOLD(IDVariant NewValue) { ChangePropDirect(RTCUBOX_RTCFONTMOOLD, NewValue, false); }
    public IDVariant getRTCALIGN() { return GetPropDirect(RTCUBOX_RTCALIGN); }
    public void setRTCALIGN(IDVariant NewValue) { ChangePropDirect(RTCUBOX_RTCALIGN, NewValue, false); }
    public IDVariant getRTCCANDRAG() { return GetPropDirect(RTCUBOX_RTCCANDRAG); }
    public void setRTCCANDRAG(IDVariant NewValue) { ChangePropDirect(RTCUBOX_RTCCANDRAG, NewValue, false); }
    public IDVariant getRTCCANDROP() { return GetPropDirect(RTCUBOX_RTCCANDROP); }
    public void setRTCCANDROP(IDVariant NewValue) { ChangePropDirect(RTCUBOX_RTCCANDROP, NewValue, false); }
    public IDVariant getRTCCANTRANS() { return GetPropDirect(RTCUBOX_RTCCANTRANS); }
    public void setRTCCANTRANS(IDVariant NewValue) { ChangePropDirect(RTCUBOX_RTCCANTRANS, NewValue, false); }
    public IDVariant getRTCCANSCROLL() { return GetPropDirect(RTCUBOX_RTCCANSCROLL); }
    public void setRTCCANSCROLL(IDVariant NewValue) { ChangePropDirect(RTCUBOX_RTCCANSCROLL, NewValue, false); }
    public IDVariant getRTCRESW() { return GetPropDirect(RTCUBOX_RTCRESW); }
    public void setRTCRESW(IDVariant NewValue) { ChangePropDirect(RTCUBOX_RTCRESW, NewValue, false); }
    public IDVariant getRTCRESH() { return GetPropDirect(RTCUBOX_RTCRESH); }
    public void setRTCRESH(IDVariant NewValue) { ChangePropDirect(RTCUBOX_RTCRESH, NewValue, false); }
    public IDVariant getRTCMOVEX() { return GetPropDirect(RTCUBOX_RTCMOVEX); }
    public void setRTCMOVEX(IDVariant NewValue) { ChangePropDirect(RTCUBOX_RTCMOVEX, NewValue, false); }
    public IDVariant getRTCMOVEY() { return GetPropDirect(RTCUBOX_RTCMOVEY); }
    public void setRTCMOVEY(IDVariant NewValue) { ChangePropDirect(RTCUBOX_RTCMOVEY, NewValue, false); }
    public IDVariant getRTCCANCELMOV() { return GetPropDirect(RTCUBOX_RTCCANCELMOV); }
    public void setRTCCANCELMOV(IDVariant NewValue) { ChangePropDirect(RTCUBOX_RTCCANCELMOV, NewValue, false); }
    /// <summary>
    /// Takes a database object but does no work; it returns at once.
    /// </summary>
    public static void ImdbInit(IMDBObj IMDB) { return; }

    /// <summary>
    /// The parameterless constructor leaves MainFrm, IMDB and the value array unset, so SetMainFrm
    /// must be called before the instance is usable.
    /// </summary>
    public RTCUBox() : base() { }
    /// <summary>
    /// A null frame skips binding entirely, even when a database is given, leaving the instance in
    /// the same state as the parameterless constructor.
    /// </summary>
    public RTCUBox(MyWebEntryPoint w, IMDBObj imdb) : base()   {
      if (w != null) {
        SetMainFrm(w, imdb);
      }
    }
    /// <summary>
    /// Binds the instance to its frame and database. The body runs only on first binding or when a
    /// larger database arrives. It allocates and initialises values once, pushes frame and database
    /// into every collection, then lets the base class bind.
    /// </summary>
    public override void SetMainFrm(object mainfrm, object imdb) {
      // A new database wins only when it is non-null and either none is held yet or its DBSize is
      // strictly larger. For example, with a current DBSize of 10, a candidate of 12 replaces it,
      // while 10 or 8 is ignored.
      bool NewImdb = (imdb != null) && ((IMDB == null) || (((IMDBObj)imdb).DBSize() > IMDB.DBSize()));
      // Once MainFrm is set and no larger database is offered, the whole call is a no-op,
      // base.SetMainFrm included.
      if ((MainFrm == null) || NewImdb)    {
        // The frame is kept from the first binding. A later call that only brings a larger
        // database updates IMDB but never swaps the frame.
        if (MainFrm == null) { MainFrm = (MyWebEntryPoint)mainfrm; }
        IMDB = (IMDBObj)imdb;
        // Value storage is allocated and MDOInit.Initialize runs only on the first binding, so a
        // later rebinding to a larger database keeps the current property values.
        if (aVars == null) {
          aVars = new IDVariant[MAX_VARS];
          MDOInit.Initialize(this);
        }
        // GetMD relies on GetMainFrm, so this must come after MainFrm is assigned above.
        DOMDObj    MemtypeDOMD = GetMD();
        // Collections are numbered from 1 up to the metadata count. GetDOMD_RTCUBox sets that
        // count to BASE_COLLS (zero), so with that metadata the loop body does not run.
        for (int Idx = 1; Idx <= MemtypeDOMD.GetNumColl(); Idx++) {
          IDCollection Coll = GetCollByIndex(Idx);
          Coll.MainFrm = MainFrm;
          Coll.imdb = imdb;
        }
        // The base binding runs last, after values, frame, database and collections are set up
        // here.
        base.SetMainFrm(mainfrm, imdb);
      }
    }
    /// <summary>
    /// Returns the frame passed at first binding, or null before SetMainFrm has run.
    /// </summary>
    public override object GetMainFrm() { return MainFrm; }
    /// <summary>
    /// These frame-backed accessors return null, or in RefreshUI's case do nothing, when no frame
    /// is bound.
    /// </summary>
    public override IDDocHelper GetDocHelper() { return (MainFrm != null) ? MainFrm.DocHelper : null; }
    public override object GetIMDB() { return IMDB; }
    /// <summary>
    /// Only raises the frame's RefreshUI flag; nothing is redrawn here.
    /// </summary>
    public override void RefreshUI() { if (MainFrm != null) { MainFrm.RefreshUI = true; } }
    public override ArrayList GetModifiedList() { return (MainFrm != null) ? MainFrm.DOModifiedList : null; }
    public override Hashtable GetSchemaCache() { return (MainFrm != null) ? MainFrm.SchemaCache : null; }
    /// <summary>
    /// Open chooses between the frame connector's DBO() and GetDB() results. Any exception,
    /// including the one raised when MainFrm or its RTCDBObject is null, falls back to the base
    /// class connection.
    /// </summary>
    public override IDConnection GetDBObj(bool Open) {
      try {
        return Open ? MainFrm.RTCDBObject.DBO() : MainFrm.RTCDBObject.GetDB();
      } catch (Exception) {
        return base.GetDBObj(Open);
      }
    }
    /// <summary>
    /// Builds the metadata on first call and returns the cached object afterwards. LockClass makes
    /// concurrent first calls build it only once, and all instances share the result.
    /// </summary>
    public static DOMDObj GetDOMD_RTCUBox() {
      lock (LockClass) {
        // Later calls return the shared object without rebuilding it, so any change made to it
        // afterwards (for example by SetPropertyConcept) is seen by every instance.
        if (MDORTCUBox != null) { return MDORTCUBox; }
        MDORTCUBox = new DOMDObj();
        DOMDObj memtypeDOMD = MDORTCUBox;
        // Tag, fixed identifier and display name of the type. DBCode and SequenceCode below name
        // the backing table and its sequence.
        memtypeDOMD.ObjTag = "RTCUBox";
        memtypeDOMD.ObjGUID = "FE14A359-F67B-48EE-987A-76441168EA0D";
        memtypeDOMD.UIName = "RTCU Box";
        memtypeDOMD.Services = 0;
        memtypeDOMD.BaseProps = 0;
        memtypeDOMD.BaseColls = 0;
        // Rows are stored in RTCU_RptBoxes. Each property's DBCode below names its column.
        memtypeDOMD.DBCode = "RTCU_RptBoxes";
        memtypeDOMD.DBSchema = "";
        memtypeDOMD.SequenceCode = "RTCU_RptBoxes_$F";
        memtypeDOMD.DBType = 65536;
        // Registers a lookup by primary key. It selects a constant row from RTCU_RptBoxes where
        // all four key columns (Guid, Language, Group, User) equal the ~~Name~~ placeholders, and
        // the fourth argument pairs each ~~!Name~~ placeholder with ~~Name~~.
        memtypeDOMD.AddQuery("C1D864B2-BEC4-4A9B-9452-46C32B074278", "RTCUReportBoxes_PK", "select 1 from RTCU_RptBoxes where RTC_Guid=~~Guid~~ and RTC_Language=~~Language~~ and RTC_Group=~~Group~~ and RTC_User=~~User~~", "~~!Guid~~=~~Guid~~, ~~!Language~~=~~Language~~, ~~!Group~~=~~Group~~, ~~!User~~=~~User~~", 1);
        // The property table is sized to MAX_VARS before any SetProp call, and each property is
        // then stored at its RTCUBOX_* index.
        memtypeDOMD.SetNumProp(MAX_VARS);
        // Each block creates a new property entry, stores it at its index, and only then fills in
        // its fields. That works because SetProp stores the same object that is filled in
        // afterwards.
        DOMDProp    memtypeProp = new DOMDProp();
        // GUID is the first of four primary-key columns (GUID, LANGUAGE, GROUP, USER). Each of the
        // four has PK set and Nullable false, and the key query above uses all four.
        memtypeDOMD.SetProp(RTCUBOX_GUID, memtypeProp);
        memtypeProp.Index = RTCUBOX_GUID;
        memtypeProp.ObjTag = "GUID";
        memtypeProp.Name = "Guid";
        memtypeProp.UIName = "Guid";
        memtypeProp.GUID = "8C0990BE-1132-4245-8B1A-E130790CA69A";
        memtypeProp.DataType = 5;
        memtypeProp.MaxLength = 36;
        memtypeProp.vScale = 0;
        memtypeProp.DBCode = "RTC_Guid";
        memtypeProp.PK = true;
        memtypeProp.Nullable = false;
        // PARENT sets neither PK nor Nullable, so it is not part of the key.
        memtypeProp = new DOMDProp();
        memtypeDOMD.SetProp(RTCUBOX_PARENT, memtypeProp);
        memtypeProp.Index = RTCUBOX_PARENT;
        memtypeProp.ObjTag = "PARENT";
        memtypeProp.Name = "Parent";
        memtypeProp.UIName = "Parent";
        memtypeProp.GUID = "D362031D-2419-4425-9E2B-48BB4F57E3B3";
        memtypeProp.DataType = 5;
        memtypeProp.MaxLength = 36;
        memtypeProp.vScale = 0;
        memtypeProp.DBCode = "RTC_Parent";
        memtypeProp = new DOMDProp();
        memtypeDOMD.SetProp(RTCUBOX_LANGUAGE, memtypeProp);
        memtypeProp.Index = RTCUBOX_LANGUAGE;
        memtypeProp.ObjTag = "LANGUAGE";
        memtypeProp.Name = "Language";
        memtypeProp.UIName = "Language";
        memtypeProp.GUID = "9B1DFF30-789D-471C-8E09-2781866CE808";
        memtypeProp.DataType = 5;
        memtypeProp.MaxLength = 4;
        memtypeProp.vScale = 0;
        memtypeProp.DBCode = "RTC_Language";
        // LANGUAGE is a key column with a MaxLength of 4, shorter than the 36 used by GUID and
        // PARENT.
        memtypeProp.PK = true;
        memtypeProp.Nullable = false;
        memtypeProp = new DOMDProp();
        memtypeDOMD.SetProp(RTCUBOX_GROUP, memtypeProp);
        memtypeProp.Index = RTCUBOX_GROUP;
        memtypeProp.ObjTag = "GROUP";
        memtypeProp.Name = "Group";
        memtypeProp.UIName = "Group";
        memtypeProp.GUID = "F1799A6B-4DDD-4A27-B4B4-F6528F7AD0C6";
        memtypeProp.DataType = 1;
        memtypeProp.MaxLength = 10;
        memtypeProp.vScale = 0;
        memtypeProp.DBCode = "RTC_Group";
        memtypeProp.PK = true;
        memtypeProp.Nullable = false;
        memtypeProp = new DOMDProp();
        memtypeDOMD.SetProp(RTCUBOX_USER, memtypeProp);
        memtypeProp.Index = RTCUBOX_USER;
        memtypeProp.ObjTag = "USER";
        memtypeProp.Name = "User";
        memtypeProp.UIName = "User";
        memtypeProp.GUID = "EBCAF532-0171-4EB5-A5B8-E70512833AB0";
        memtypeProp.DataType = 1;
        memtypeProp.MaxLength = 10;
        memtypeProp.vScale = 0;
        memtypeProp.DBCode = "RTC_User";
        memtypeProp.PK = true;
        memtypeProp.Nullable = false;
        memtypeProp = new DOMDProp();
        memtypeDOMD.SetProp(RTCUBOX_SEQUENCE, memtypeProp);
        memtypeProp.Index = RTCUBOX_SEQUENCE;
        memtypeProp.ObjTag = "SEQUENCE";
        memtypeProp.Name = "Sequence";
        memtypeProp.UIName = "Sequence";
        memtypeProp.GUID = "E904FD71-A395-457C-9FC8-1889E3AC638D";
        memtypeProp.DataType = 1;
        memtypeProp.MaxLength = 10;
        memtypeProp.vScale = 0;
        memtypeProp.DBCode = "RTC_Sequence";
        memtypeProp = new DOMDProp();
        memtypeDOMD.SetProp(RTCUBOX_NAME, memtypeProp);
        memtypeProp.Index = RTCUBOX_NAME;
        memtypeProp.ObjTag = "NAME";
        memtypeProp.Name = "Name";
        memtypeProp.UIName = "Name";
        memtypeProp.GUID = "0FB9C48E-04DA-4F12-864B-B02316F2BC37";
        // Visible is set on NAME but not on NAMEOLD below. The same split holds for
        // DESCRIPTION/DESCRIPTIOLD, while RTCFONTMOOLD is marked visible.
        memtypeProp.Visible = true;
        memtypeProp.DataType = 9;
        memtypeProp.MaxLength = 2000;
        memtypeProp.vScale = 0;
        memtypeProp.DBCode = "RTC_Name";
        memtypeProp = new DOMDProp();
        memtypeDOMD.SetProp(RTCUBOX_NAMEOLD, memtypeProp);
        memtypeProp.Index = RTCUBOX_NAMEOLD;
        memtypeProp.ObjTag = "NAMEOLD";
        memtypeProp.Name = "NameOld";
        memtypeProp.UIName = "Name Old";
        memtypeProp.GUID = "BFBB6AD1-2609-430F-A0B5-D01A7AC8211B";
        memtypeProp.DataType = 9;
        memtypeProp.MaxLength = 2000;
        memtypeProp.vScale = 0;
        memtypeProp.DBCode = "RTC_Name_old";
        memtypeProp = new DOMDProp();
        memtypeDOMD.SetProp(RTCUBOX_DESCRIPTION, memtypeProp);
        memtypeProp.Index = RTCUBOX_DESCRIPTION;
        memtypeProp.ObjTag = "DESCRIPTION";
        memtypeProp.Name = "Description";
        memtypeProp.UIName = "Description";
        memtypeProp.GUID = "775E5876-823C-46CC-A507-C25F3BEFD35B";
        memtypeProp.Visible = true;
        memtypeProp.DataType = 9;
        memtypeProp.MaxLength = 2000;
        memtypeProp.vScale = 0;
        memtypeProp.DBCode = "RTC_Description";
        memtypeProp = new DOMDProp();
        memtypeDOMD.SetProp(RTCUBOX_DESCRIPTIOLD, memtypeProp);
        memtypeProp.Index = RTCUBOX_DESCRIPTIOLD;
        memtypeProp.ObjTag = "DESCRIPTIOLD";
        memtypeProp.Name = "DescriptionOld";
        memtypeProp.UIName = "Description Old";
        memtypeProp.GUID = "C067E36F-D23D-4A0E-9B3C-C99AE3E67549";
        memtypeProp.DataType = 9;
        memtypeProp.MaxLength = 2000;
        memtypeProp.vScale = 0;
        memtypeProp.DBCode = "RTC_Description_old";
        memtypeProp = new DOMDProp();
        memtypeDOMD.SetProp(RTCUBOX_VISUALSTYLE, memtypeProp);
        memtypeProp.Index = RTCUBOX_VISUALSTYLE;
        memtypeProp.ObjTag = "VISUALSTYLE";
        memtypeProp.Name = "VisualStyle";
        memtypeProp.UIName = "Visual Style";
        memtypeProp.GUID = "EB94EA50-8AB0-426C-B5B1-4658DD1593ED";
        memtypeProp.Visible = true;
        memtypeProp.DataType = 5;
        memtypeProp.MaxLength = 36;
        memtypeProp.vScale = 0;
        memtypeProp.DBCode = "RTC_VisualStyle";
        memtypeProp = new DOMDProp();
        memtypeDOMD.SetProp(RTCUBOX_ICON, memtypeProp);
        memtypeProp.Index = RTCUBOX_ICON;
        memtypeProp.ObjTag = "ICON";
        memtypeProp.Name = "Icon";
        memtypeProp.UIName = "Icon";
        memtypeProp.GUID = "C0977FEB-0503-41B4-81B1-96A8BDA05F75";
        memtypeProp.Visible = true;
        memtypeProp.DataType = 9;
        memtypeProp.MaxLength = 2000;
        memtypeProp.vScale = 0;
        memtypeProp.DBCode = "RTC_Icon";
        memtypeProp = new DOMDProp();
        memtypeDOMD.SetProp(RTCUBOX_XPOS, memtypeProp);
        memtypeProp.Index = RTCUBOX_XPOS;
        memtypeProp.ObjTag = "XPOS";
        memtypeProp.Name = "XPos";
        memtypeProp.UIName = "X Pos";
        memtypeProp.GUID = "881BA229-C2AE-4F1C-9C48-F5E0049F304F";
        memtypeProp.Visible = true;
        memtypeProp.DataType = 1;
        memtypeProp.MaxLength = 10;
        memtypeProp.vScale = 0;
        // XPOS, YPOS, WIDTH and HEIGHT are stored in columns RTC_Box1 to RTC_Box4 rather than
        // columns named after the properties, so queries must use these DBCodes.
        memtypeProp.DBCode = "RTC_Box1";
        memtypeProp = new DOMDProp();
        memtypeDOMD.SetProp(RTCUBOX_YPOS, memtypeProp);
        memtypeProp.Index = RTCUBOX_YPOS;
        memtypeProp.ObjTag = "YPOS";
        memtypeProp.Name = "YPos";
        memtypeProp.UIName = "Y Pos";
        memtypeProp.GUID = "E720920F-9B96-4376-B256-5A57EFC03466";
        memtypeProp.Visible = true;
        memtypeProp.DataType = 1;
        memtypeProp.MaxLength = 10;
        memtypeProp.vScale = 0;
        memtypeProp.DBCode = "RTC_Box2";
        memtypeProp = new DOMDProp();
        memtypeDOMD.SetProp(RTCUBOX_WIDTH, memtypeProp);
        memtypeProp.Index = RTCUBOX_WIDTH;
        memtypeProp.ObjTag = "WIDTH";
        memtypeProp.Name = "Width";
        memtypeProp.UIName = "Width";
        memtypeProp.GUID = "08F511A1-022D-463C-AAF0-9A398776E3EE";
        memtypeProp.Visible = true;
        memtypeProp.DataType = 1;
        memtypeProp.MaxLength = 10;
        memtypeProp.vScale = 0;
        memtypeProp.DBCode = "RTC_Box3";
        memtypeProp = new DOMDProp();
        memtypeDOMD.SetProp(RTCUBOX_HEIGHT, memtypeProp);
        memtypeProp.Index = RTCUBOX_HEIGHT;
        memtypeProp.ObjTag = "HEIGHT";
        memtypeProp.Name = "Height";
        memtypeProp.UIName = "Height";
        memtypeProp.GUID = "B5532AF2-3A8E-45FB-9DA7-80AFDDA48DA2";
        memtypeProp.Visible = true;
        memtypeProp.DataType = 1;
        memtypeProp.MaxLength = 10;
        memtypeProp.vScale = 0;
        memtypeProp.DBCode = "RTC_Box4";
        memtypeProp = new DOMDProp();
        memtypeDOMD.SetProp(RTCUBOX_HORIRESIMODE, memtypeProp);
        memtypeProp.Index = RTCUBOX_HORIRESIMODE;
        memtypeProp.ObjTag = "HORIRESIMODE";
        memtypeProp.Name = "HoriziontalResizeMode";
        memtypeProp.UIName = "Horiziontal Resize Mode";
        memtypeProp.GUID = "8E87E2A8-231B-42B2-B6E6-082125782CFF";
        memtypeProp.Visible = true;
        // The Domain string lists quoted entries in pairs, here None/1, Move/2 and Stretch/3.
        // VERTRESIMODE below uses the same list.
        memtypeProp.Domain = "\"None\",\"1\",\"Move\",\"2\",\"Stretch\",\"3\"";
        memtypeProp.DataType = 1;
        memtypeProp.MaxLength = 10;
        memtypeProp.vScale = 0;
        memtypeProp.DBCode = "RTC_HResMode";
        memtypeProp = new DOMDProp();
        memtypeDOMD.SetProp(RTCUBOX_VERTRESIMODE, memtypeProp);
        memtypeProp.Index = RTCUBOX_VERTRESIMODE;
        memtypeProp.ObjTag = "VERTRESIMODE";
        memtypeProp.Name = "VerticalResizeMode";
        memtypeProp.UIName = "Vertical Resize Mode";
        memtypeProp.GUID = "85E0EC0A-EFB3-4B69-B70D-7CA5207A5DCD";
        memtypeProp.Visible = true;
        memtypeProp.Domain = "\"None\",\"1\",\"Move\",\"2\",\"Stretch\",\"3\"";
        memtypeProp.DataType = 1;
        memtypeProp.MaxLength = 10;
        memtypeProp.vScale = 0;
        memtypeProp.DBCode = "RTC_VResMode";
        memtypeProp = new DOMDProp();
        memtypeDOMD.SetProp(RTCUBOX_INTERLINE, memtypeProp);
        memtypeProp.Index = RTCUBOX_INTERLINE;
        memtypeProp.ObjTag = "INTERLINE";
        memtypeProp.Name = "Interline";
        memtypeProp.UIName = "Interline";
        memtypeProp.GUID = "84BD7D6F-9218-44A1-A12C-3192ABB49448";
        memtypeProp.Visible = true;
        memtypeProp.DataType = 1;
        memtypeProp.MaxLength = 10;
        memtypeProp.vScale = 0;
        memtypeProp.DBCode = "RTC_Interline";
        memtypeProp = new DOMDProp();
        memtypeDOMD.SetProp(RTCUBOX_VISIBLE, memtypeProp);
        memtypeProp.Index = RTCUBOX_VISIBLE;
        memtypeProp.ObjTag = "VISIBLE";
        memtypeProp.Name = "Visible";
        memtypeProp.UIName = "Visible";
        memtypeProp.GUID = "545ADB2C-AE31-49AD-B31A-115DDDB3A8B1";
        memtypeProp.Visible = true;
        // These flag properties (VISIBLE through OMITIFDUPLIC) share the Domain Yes/Y, No/N and
        // MaxLength 1. The later flags from RTCCANDRAG onward have the same type and length but no
        // Domain.
        memtypeProp.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
        memtypeProp.DataType = 12;
        memtypeProp.MaxLength = 1;
        memtypeProp.vScale = 0;
        memtypeProp.DBCode = "RTC_Visible";
        memtypeProp = new DOMDProp();
        memtypeDOMD.SetProp(RTCUBOX_SHOWINPREVIE, memtypeProp);
        memtypeProp.Index = RTCUBOX_SHOWINPREVIE;
        memtypeProp.ObjTag = "SHOWINPREVIE";
        memtypeProp.Name = "ShowInPreview";
        memtypeProp.UIName = "Show In Preview";
        memtypeProp.GUID = "EEEC5BBC-1875-4010-8D50-1AB01FF0B9BD";
        memtypeProp.Visible = true;
        memtypeProp.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
        memtypeProp.DataType = 12;
        memtypeProp.MaxLength = 1;
        memtypeProp.vScale = 0;
        memtypeProp.DBCode = "RTC_ShowPreview";
        memtypeProp = new DOMDProp();
        memtypeDOMD.SetProp(RTCUBOX_SHOWINPRINT, memtypeProp);
        memtypeProp.Index = RTCUBOX_SHOWINPRINT;
        memtypeProp.ObjTag = "SHOWINPRINT";
        memtypeProp.Name = "ShowInPrint";
        memtypeProp.UIName = "Show In Print";
        memtypeProp.GUID = "D0E1ADF7-6AEC-4718-9366-E33B5E5AC80A";
        memtypeProp.Visible = true;
        memtypeProp.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
        memtypeProp.DataType = 12;
        memtypeProp.MaxLength = 1;
        memtypeProp.vScale = 0;
        memtypeProp.DBCode = "RTC_ShowPrint";
        memtypeProp = new DOMDProp();
        memtypeDOMD.SetProp(RTCUBOX_KEEPTOGETHER, memtypeProp);
        memtypeProp.Index = RTCUBOX_KEEPTOGETHER;
        memtypeProp.ObjTag = "KEEPTOGETHER";
        memtypeProp.Name = "KeepTogether";
        memtypeProp.UIName = "Keep Together";
        memtypeProp.GUID = "7E33564F-73E2-4576-B7DD-6E3531F5E8AC";
        memtypeProp.Visible = true;
        memtypeProp.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
        memtypeProp.DataType = 12;
        memtypeProp.MaxLength = 1;
        memtypeProp.vScale = 0;
        memtypeProp.DBCode = "RTC_KeepTogether";
        memtypeProp = new DOMDProp();
        memtypeDOMD.SetProp(RTCUBOX_CLOSEBORDER, memtypeProp);
        memtypeProp.Index = RTCUBOX_CLOSEBORDER;
        memtypeProp.ObjTag = "CLOSEBORDER";
        memtypeProp.Name = "CloseBorder";
        memtypeProp.UIName = "Close Border";
        memtypeProp.GUID = "C186882A-110E-4BB3-91C2-A897B8C22AEC";
        memtypeProp.Visible = true;
        memtypeProp.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
        memtypeProp.DataType = 12;
        memtypeProp.MaxLength = 1;
        memtypeProp.vScale = 0;
        memtypeProp.DBCode = "RTC_CloseBorder";
        memtypeProp = new DOMDProp();
        memtypeDOMD.SetProp(RTCUBOX_OMITIFZERO, memtypeProp);
        memtypeProp.Index = RTCUBOX_OMITIFZERO;
        memtypeProp.ObjTag = "OMITIFZERO";
        memtypeProp.Name = "OmitIfZero";
        memtypeProp.UIName = "Omit If Zero";
        memtypeProp.GUID = "13A33B0E-CDFB-420B-A728-F6330FF4E1EC";
        memtypeProp.Visible = true;
        memtypeProp.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
        memtypeProp.DataType = 12;
        memtypeProp.MaxLength = 1;
        memtypeProp.vScale = 0;
        memtypeProp.DBCode = "RTC_OmitZero";
        memtypeProp = new DOMDProp();
        memtypeDOMD.SetProp(RTCUBOX_OMITIFDUPLIC, memtypeProp);
        memtypeProp.Index = RTCUBOX_OMITIFDUPLIC;
        memtypeProp.ObjTag = "OMITIFDUPLIC";
        memtypeProp.Name = "OmitIfDuplicate";
        memtypeProp.UIName = "Omit If Duplicate";
        memtypeProp.GUID = "C137FA19-6134-4D12-92DC-0EE54A6778D0";
        memtypeProp.Visible = true;
        memtypeProp.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
        memtypeProp.DataType = 12;
        memtypeProp.MaxLength = 1;
        memtypeProp.vScale = 0;
        memtypeProp.DBCode = "RTC_OmitDupl";
        memtypeProp = new DOMDProp();
        memtypeDOMD.SetProp(RTCUBOX_RTCBACKCOLOR, memtypeProp);
        memtypeProp.Index = RTCUBOX_RTCBACKCOLOR;
        memtypeProp.ObjTag = "RTCBACKCOLOR";
        memtypeProp.Name = "RTCBackcolor";
        memtypeProp.UIName = "RTC Backcolor";
        memtypeProp.GUID = "ADE46D9B-E46E-486D-BC16-1A03C76942EA";
        memtypeProp.Visible = true;
        memtypeProp.DataType = 1;
        memtypeProp.MaxLength = 10;
        memtypeProp.vScale = 0;
        memtypeProp.DBCode = "RTC_BackColor";
        memtypeProp = new DOMDProp();
        memtypeDOMD.SetProp(RTCUBOX_RTCFORECOLOR, memtypeProp);
        memtypeProp.Index = RTCUBOX_RTCFORECOLOR;
        memtypeProp.ObjTag = "RTCFORECOLOR";
        memtypeProp.Name = "RTCForecolor";
        memtypeProp.UIName = "RTC Forecolor";
        memtypeProp.GUID = "F1CB712E-57E5-4891-8EF8-2F37762976C7";
        memtypeProp.Visible = true;
        memtypeProp.DataType = 1;
        memtypeProp.MaxLength = 10;
        memtypeProp.vScale = 0;
        memtypeProp.DBCode = "RTC_ForeColor";
        memtypeProp = new DOMDProp();
        memtypeDOMD.SetProp(RTCUBOX_RTCSTRETCHMO, memtypeProp);
        memtypeProp.Index = RTCUBOX_RTCSTRETCHMO;
        memtypeProp.ObjTag = "RTCSTRETCHMO";
        memtypeProp.Name = "RTCStretchmode";
        memtypeProp.UIName = "RTC Stretchmode";
        memtypeProp.GUID = "A4EAC9AA-5A99-4BAB-8007-07FC79DBEF18";
        memtypeProp.Visible = true;
        memtypeProp.DataType = 1;
        memtypeProp.MaxLength = 10;
        memtypeProp.vScale = 0;
        memtypeProp.DBCode = "RTC_StretchMode";
        memtypeProp = new DOMDProp();
        memtypeDOMD.SetProp(RTCUBOX_RTCFONTMOD, memtypeProp);
        memtypeProp.Index = RTCUBOX_RTCFONTMOD;
        memtypeProp.ObjTag = "RTCFONTMOD";
        memtypeProp.Name = "RTCFontmod";
        memtypeProp.UIName = "RTC Fontmod";
        memtypeProp.GUID = "5B3AB263-B076-4C54-AFA3-FB3A8D8D2105";
        memtypeProp.Visible = true;
        memtypeProp.DataType = 9;
        memtypeProp.MaxLength = 2000;
        memtypeProp.vScale = 0;
        memtypeProp.DBCode = "RTC_FontMod";
        memtypeProp = new DOMDProp();
        memtypeDOMD.SetProp(RTCUBOX_RTCFONTMOOLD, memtypeProp);
        memtypeProp.Index = RTCUBOX_RTCFONTMOOLD;
        memtypeProp.ObjTag = "RTCFONTMOOLD";
        memtypeProp.Name = "RTCFontmodOld";
        memtypeProp.UIName = "RTC Fontmod Old";
        memtypeProp.GUID = "6E9F5EE9-983C-48A8-A055-D676831BF0A0";
        memtypeProp.Visible = true;
        memtypeProp.DataType = 9;
        memtypeProp.MaxLength = 2000;
        memtypeProp.vScale = 0;
        memtypeProp.DBCode = "RTC_FontMod_old";
        memtypeProp = new DOMDProp();
        memtypeDOMD.SetProp(RTCUBOX_RTCALIGN, memtypeProp);
        memtypeProp.Index = RTCUBOX_RTCALIGN;
        memtypeProp.ObjTag = "RTCALIGN";
        memtypeProp.Name = "RTCAlign";
        memtypeProp.UIName = "RTC Align";
        memtypeProp.GUID = "49209CDA-9AC7-4F01-BAD3-DF103422FDA4";
        memtypeProp.Visible = true;
        memtypeProp.DataType = 1;
        memtypeProp.MaxLength = 10;
        memtypeProp.vScale = 0;
        memtypeProp.DBCode = "RTC_Align";
        memtypeProp = new DOMDProp();
        memtypeDOMD.SetProp(RTCUBOX_RTCCANDRAG, memtypeProp);
        memtypeProp.Index = RTCUBOX_RTCCANDRAG;
        memtypeProp.ObjTag = "RTCCANDRAG";
        memtypeProp.Name = "RTCCandrag";
        memtypeProp.UIName = "RTC Candrag";
        memtypeProp.GUID = "08240162-E0E6-4DD0-ADD8-091CF19E2258";
        memtypeProp.Visible = true;
        memtypeProp.DataType = 12;
        memtypeProp.MaxLength = 1;
        memtypeProp.vScale = 0;
        memtypeProp.DBCode = "RTC_CanDrag";
        memtypeProp = new DOMDProp();
        memtypeDOMD.SetProp(RTCUBOX_RTCCANDROP, memtypeProp);
        memtypeProp.Index = RTCUBOX_RTCCANDROP;
        memtypeProp.ObjTag = "RTCCANDROP";
        memtypeProp.Name = "RTCCandrop";
        memtypeProp.UIName = "RTC Candrop";
        memtypeProp.GUID = "DB51AE01-1FCC-4C66-BB63-EC4356F71676";
        memtypeProp.Visible = true;
        memtypeProp.DataType = 12;
        memtypeProp.MaxLength = 1;
        memtypeProp.vScale = 0;
        memtypeProp.DBCode = "RTC_CanDrop";
        memtypeProp = new DOMDProp();
        memtypeDOMD.SetProp(RTCUBOX_RTCCANTRANS, memtypeProp);
        memtypeProp.Index = RTCUBOX_RTCCANTRANS;
        memtypeProp.ObjTag = "RTCCANTRANS";
        memtypeProp.Name = "RTCCantrans";
        memtypeProp.UIName = "RTC Cantrans";
        memtypeProp.GUID = "ECE58EC4-DB18-4FD5-85F4-70919948A6F9";
        memtypeProp.Visible = true;
        memtypeProp.DataType = 12;
        memtypeProp.MaxLength = 1;
        memtypeProp.vScale = 0;
        memtypeProp.DBCode = "RTC_CanTrans";
        memtypeProp = new DOMDProp();
        memtypeDOMD.SetProp(RTCUBOX_RTCCANSCROLL, memtypeProp);
        memtypeProp.Index = RTCUBOX_RTCCANSCROLL;
        memtypeProp.ObjTag = "RTCCANSCROLL";
        memtypeProp.Name = "RTCCanscroll";
        memtypeProp.UIName = "RTC Canscroll";
        memtypeProp.GUID = "9FE768E3-2ADF-49E9-800B-122A90BEE933";
        memtypeProp.Visible = true;
        memtypeProp.DataType = 12;
        memtypeProp.MaxLength = 1;
        memtypeProp.vScale = 0;
        memtypeProp.DBCode = "RTC_CanScroll";
        memtypeProp = new DOMDProp();
        memtypeDOMD.SetProp(RTCUBOX_RTCRESW, memtypeProp);
        memtypeProp.Index = RTCUBOX_RTCRESW;
        memtypeProp.ObjTag = "RTCRESW";
        memtypeProp.Name = "RTCResw";
        memtypeProp.UIName = "RTC Resw";
        memtypeProp.GUID = "053D1F20-2D85-4215-BF07-1A9E95791707";
        memtypeProp.Visible = true;
        memtypeProp.DataType = 12;
        memtypeProp.MaxLength = 1;
        memtypeProp.vScale = 0;
        memtypeProp.DBCode = "RTC_ResW";
        memtypeProp = new DOMDProp();
        memtypeDOMD.SetProp(RTCUBOX_RTCRESH, memtypeProp);
        memtypeProp.Index = RTCUBOX_RTCRESH;
        memtypeProp.ObjTag = "RTCRESH";
        memtypeProp.Name = "RTCResh";
        memtypeProp.UIName = "RTC Resh";
        memtypeProp.GUID = "7913C649-F748-4638-993F-76089FA0AF9A";
        memtypeProp.Visible = true;
        memtypeProp.DataType = 12;
        memtypeProp.MaxLength = 1;
        memtypeProp.vScale = 0;
        memtypeProp.DBCode = "RTC_ResH";
        memtypeProp = new DOMDProp();
        memtypeDOMD.SetProp(RTCUBOX_RTCMOVEX, memtypeProp);
        memtypeProp.Index = RTCUBOX_RTCMOVEX;
        memtypeProp.ObjTag = "RTCMOVEX";
        memtypeProp.Name = "RTCMovex";
        memtypeProp.UIName = "RTC Movex";
        memtypeProp.GUID = "F09AB83D-A6FB-4E4B-8191-E9BE124B3C37";
        memtypeProp.Visible = true;
        memtypeProp.DataType = 12;
        memtypeProp.MaxLength = 1;
        memtypeProp.vScale = 0;
        memtypeProp.DBCode = "RTC_MoveX";
        memtypeProp = new DOMDProp();
        memtypeDOMD.SetProp(RTCUBOX_RTCMOVEY, memtypeProp);
        memtypeProp.Index = RTCUBOX_RTCMOVEY;
        memtypeProp.ObjTag = "RTCMOVEY";
        memtypeProp.Name = "RTCMovey";
        memtypeProp.UIName = "RTC Movey";
        memtypeProp.GUID = "E4136082-9939-4F51-B749-05DC6B6EBE0F";
        memtypeProp.Visible = true;
        memtypeProp.DataType = 12;
        memtypeProp.MaxLength = 1;
        memtypeProp.vScale = 0;
        memtypeProp.DBCode = "RTC_MoveY";
        memtypeProp = new DOMDProp();
        memtypeDOMD.SetProp(RTCUBOX_RTCCANCELMOV, memtypeProp);
        memtypeProp.Index = RTCUBOX_RTCCANCELMOV;
        memtypeProp.ObjTag = "RTCCANCELMOV";
        memtypeProp.Name = "RTCCancelmove";
        memtypeProp.UIName = "RTC Cancelmove";
        memtypeProp.GUID = "0E7CC14B-1CC7-4BA6-8F45-123E51DEF8DC";
        memtypeProp.Visible = true;
        memtypeProp.DataType = 12;
        memtypeProp.MaxLength = 1;
        memtypeProp.vScale = 0;
        memtypeProp.DBCode = "RTC_CancelMove";
        // Sets the collection count to BASE_COLLS (zero), which is the count SetMainFrm loops
        // over.
        memtypeDOMD.SetNumColl(BASE_COLLS);
        // Returned from inside the lock, so the lock is released only after the object is fully
        // built.
        return MDORTCUBox;
      }
    }
    /// <summary>
    /// Every call passes the shared metadata through IOTConnector.InitMetadata with the current
    /// frame, which is null before SetMainFrm.
    /// </summary>
    public override DOMDObj GetMD() {
      DOMDObj memtypeDOMD = GetDOMD_RTCUBox();
      IOTConnector.InitMetadata(GetMainFrm(), memtypeDOMD);
      return memtypeDOMD;
    }
    /// <summary>
    /// Looks up metadata for another class by name through MyMDOInit. Any exception is written to
    /// standard error and turned into a null result, so callers must check for null.
    /// </summary>
    public override DOMDObj GetMD(string ClassName) {
      try {
        return MyMDOInit.GetMetaData(ClassName);
      } catch (Exception e) {
        Console.Error.WriteLine("[RTCUBox.GetMD] Exception while computing MetaData: " + e.Source + ":" + e.Message);
        return null;
      }
    }
    /// <summary>
    /// Tries MyMDOInit first and falls back to the frame's own factory only when that yields null
    /// and a frame is bound. The new document is then bound to this instance's frame and database.
    /// </summary>
    public override IDDocument CreateDocument(string ClassName) {
      try {
        IDDocument InstanceDoc = MyMDOInit.CreateDocument(ClassName);
        if ((InstanceDoc == null) && (MainFrm != null)) {
          InstanceDoc = MainFrm.CreateDocument(ClassName);
        }
        // The new document shares this instance's frame and database, so it goes through the same
        // larger-database rule in its own SetMainFrm.
        InstanceDoc.SetMainFrm(MainFrm, IMDB);
        return InstanceDoc;
      } catch (Exception e) {
        // Any exception from either factory or from SetMainFrm is logged to standard error and
        // ends in a null return.
        Console.Error.WriteLine("[RTCUBox.CreateDocument] Exception while creating document: " + e.Source + ":" + e.Message);
        return null;
      }
    }
    /// <summary>
    /// Adds nothing to the base defaults.
    /// </summary>
    public override void InitDefaults() {
      base.InitDefaults();
    }
    /// <summary>
    /// Defaults are applied first, so MDOInit.Init sees and can override the base default values.
    /// </summary>
    public override void Init() {
      InitDefaults();
      MDOInit.Init(this);
    }
    /// <summary>
    /// Routes an indexed write to the matching setter. Indexes 1 to 41 are handled here.
    /// </summary>
    public override void SetPropByIndex(int Idx, IDVariant NewValue) {
      switch (Idx) {
        case RTCUBOX_GUID:         setGUID(NewValue);         break;
        case RTCUBOX_PARENT:       setPARENT(NewValue);       break;
        case RTCUBOX_LANGUAGE:     setLANGUAGE(NewValue);     break;
        case RTCUBOX_GROUP:        setGROUP(NewValue);        break;
        case RTCUBOX_USER:         setUSER(NewValue);         break;
        case RTCUBOX_SEQUENCE:     setSEQUENCE(NewValue);     break;
        case RTCUBOX_NAME:         setNAME(NewValue);         break;
        case RTCUBOX_NAMEOLD:      setNAMEOLD(NewValue);      break;
        case RTCUBOX_DESCRIPTION:  setDESCRIPTION(NewValue);  break;
        case RTCUBOX_DESCRIPTIOLD: setDESCRIPTIOLD(NewValue); break;
        case RTCUBOX_VISUALSTYLE:  setVISUALSTYLE(NewValue);  break;
        case RTCUBOX_ICON:         setICON(NewValue);         break;
        case RTCUBOX_XPOS:         setXPOS(NewValue);         break;
        case RTCUBOX_YPOS:         setYPOS(NewValue);         break;
        case RTCUBOX_WIDTH:        setWIDTH(NewValue);        break;
        case RTCUBOX_HEIGHT:       setHEIGHT(NewValue);       break;
        case RTCUBOX_HORIRESIMODE: setHORIRESIMODE(NewValue); break;
        case RTCUBOX_VERTRESIMODE: setVERTRESIMODE(NewValue); break;
        case RTCUBOX_INTERLINE:    setINTERLINE(NewValue);    break;
        case RTCUBOX_VISIBLE:      setVISIBLE(NewValue);      break;
        case RTCUBOX_SHOWINPREVIE: setSHOWINPREVIE(NewValue); break;
        case RTCUBOX_SHOWINPRINT:  setSHOWINPRINT(NewValue);  break;
        case RTCUBOX_KEEPTOGETHER: setKEEPTOGETHER(NewValue); break;
        case RTCUBOX_CLOSEBORDER:  setCLOSEBORDER(NewValue);  break;
        case RTCUBOX_OMITIFZERO:   setOMITIFZERO(NewValue);   break;
        case RTCUBOX_OMITIFDUPLIC: setOMITIFDUPLIC(NewValue); break;
        case RTCUBOX_RTCBACKCOLOR: setRTCBACKCOLOR(NewValue); break;
        case RTCUBOX_RTCFORECOLOR: setRTCFORECOLOR(NewValue); break;
        case RTCUBOX_RTCSTRETCHMO: setRTCSTRETCHMO(NewValue); break;
        case RTCUBOX_RTCFONTMOD:   setRTCFONTMOD(NewValue);   break;
        case RTCUBOX_RTCFONTMOOLD: setRTCFONTMOOLD(NewValue); break;
        case RTCUBOX_RTCALIGN:     setRTCALIGN(NewValue);     break;
        case RTCUBOX_RTCCANDRAG:   setRTCCANDRAG(NewValue);   break;
        case RTCUBOX_RTCCANDROP:   setRTCCANDROP(NewValue);   break;
        case RTCUBOX_RTCCANTRANS:  setRTCCANTRANS(NewValue);  break;
        case RTCUBOX_RTCCANSCROLL: setRTCCANSCROLL(NewValue); break;
        case RTCUBOX_RTCRESW:      setRTCRESW(NewValue);      break;
        case RTCUBOX_RTCRESH:      setRTCRESH(NewValue);      break;
        case RTCUBOX_RTCMOVEX:     setRTCMOVEX(NewValue);     break;
        case RTCUBOX_RTCMOVEY:     setRTCMOVEY(NewValue);     break;
        case RTCUBOX_RTCCANCELMOV: setRTCCANCELMOV(NewValue); break;
        // Any index outside 1 to 41 is passed to the base class unchanged.
        default:
          base.SetPropByIndex(Idx, NewValue); break;
      }
    }
    /// <summary>
    /// Collection lookup is left to the base class. This type defines no collections of its own.
    /// </summary>
    public override IDCollection GetCollByIndex(int Idx) { return base.GetCollByIndex(Idx); }
    /// <summary>
    /// Adds nothing to the master query: the SQL text array and column assignments come back
    /// untouched.
    /// </summary>
    public override void GetMasterQuery(string[] SqlText, IDVariant MasterTableAlias, ArrayList ColAssignment) { return; }
    public override void GetValueSource(IDVariant SQLStmt, ArrayList ColAssignment, IDCollection Coll, IDDocument DummyDoc) {
      base.GetValueSource(SQLStmt, ColAssignment, Coll, DummyDoc);
    }
    /// <summary>
    /// Validation is delegated entirely to MDOInit, which receives the reason code and the bError
    /// variant.
    /// </summary>
    public override void InternalValidate(int Reason, IDVariant bError) { MDOInit.InternalValidate(this, Reason, bError); }
    /// <summary>
    /// Returns an empty string for every property index, so this type supplies no custom database
    /// expression for any column.
    /// </summary>
    public override string GetDBExpr(int PropIdx) {
      string DBExpr = "";
      return DBExpr;
    }

    /// <summary>
    /// The shorter overloads forward with null for the missing frame arguments.
    /// </summary>
    public static RTCUBox CreateRTCUBox() { return CreateRTCUBox(null, null); }
    public static RTCUBox CreateRTCUBox(object mainfrm, object imdb) { return CreateRTCUBox(mainfrm, imdb, null); }
    /// <summary>
    /// Class factory. With no override class name it constructs RTCUBox directly. Otherwise it asks
    /// the application, or the component that owns the name's namespace, to create that class. It
    /// returns null when it cannot resolve a frame or component.
    /// </summary>
    public static RTCUBox CreateRTCUBox(object mainfrm, object imdb, object mainfrmCF) {
      RTCUBox newRTCUBox = null;
      // The whole creation runs under LockClass, so it sees a consistent ClassName even while
      // SetClassName runs on another thread.
      lock (LockClass) {
        // Without an override the plain constructor is used. A null mainfrm gives an unbound
        // instance, and a non-null one must be a MyWebEntryPoint or the cast throws.
        if (ClassName == null) {
          newRTCUBox = new RTCUBox((MyWebEntryPoint)mainfrm, (IMDBObj)imdb);
        } else {
          // mainfrmCF is used only when mainfrm is null. If both are null the factory returns null
          // without creating anything.
          if (mainfrm == null) { mainfrm = mainfrmCF; }
          if (mainfrm != null) {
            IWebEntryPoint papp = ((IWebEntryPoint)mainfrm).GetApplication();
            // A name without a dot is created by the application itself. The result is cast to
            // RTCUBox, so the class behind the name must derive from it.
            if (ClassName.LastIndexOf('.') == -1) {
              newRTCUBox = (RTCUBox)papp.CreateDocument(ClassName);
            } else {
              // The name is split at its last dot. For example, "Ns.Sub.MyBox" gives the namespace
              // "Ns.Sub" and the document name "MyBox".
              string ns = ClassName.Substring(0, ClassName.LastIndexOf('.'));
              WebEntryPoint comp = papp.GetCompFromNameSpace(ns);
              if (comp != null) {
                newRTCUBox = (RTCUBox)comp.CreateDocument(ClassName.Substring(ClassName.LastIndexOf('.') + 1));
              } else {
                // When no component owns the namespace, a message and a ClassName parameter are
                // added to the application's DTT object, and null is returned.
                papp.getDTTObj().AddMsg(1, "", 191, "CreateRTCUBox", "Can't find component " + ns + " while handling RTCUBox class factory");
                papp.getDTTObj().AddParameter("", "", "ClassName", ClassName);
              }
            }
          }
        }
      }
      return newRTCUBox;
    }
    /// <summary>
    /// Sets or clears (with null) the override used by CreateRTCUBox. Because it is static, it
    /// affects every later creation in the process.
    /// </summary>
    public static void SetClassName(string cn) { lock (LockClass) { ClassName = cn; } }
    /// <summary>
    /// Sets the Concept of one property in the shared metadata, so the change affects every
    /// instance. PropIdx must be one of the RTCUBOX_* indices.
    /// </summary>
    public static void SetPropertyConcept(IDVariant PropIdx, IDVariant Concept) {
      DOMDObj MD = GetDOMD_RTCUBox();
      DOMDProp memtypeProp = MD.GetProp(PropIdx.intValue());
      // Locks on the property entry itself, which serialises concurrent Concept writes to the same
      // property only.
      lock (memtypeProp) { memtypeProp.Concept = Concept.stringValue(); }
    }
    /// <summary>
    /// Starts from the metadata FormName and lets OnShow adjust it. A form is built only when the
    /// resulting name is non-empty, otherwise null is returned.
    /// </summary>
    public override WebForm Show(int OpenAs) {
      DOMDObj d = GetMD();
      // Wrapping FormName in a variant lets OnShow replace the layout name before it is checked.
      IDVariant Layout = new IDVariant(d.FormName);
      OnShow(Layout);
      if (Layout.stringValue().Length > 0) {
        // Opens the named layout with this instance's frame and database, passing OpenAs and this
        // document through.
        return WebForm.NewInstance((WebEntryPoint)GetMainFrm(), (IMDBObj)GetIMDB(), Layout.stringValue(), OpenAs, this);
      } else {
        return null;
      }
    }
    /// <summary>
    /// True for RTCUBox and any subclass, including classes produced by the factory override.
    /// </summary>
    public static bool IsMyInstance(object obj) { return (obj is RTCUBox); }
    /// <summary>
    /// FullName includes the namespace, for example "com.obrivia.components.RTCDesigner.RTCUBox",
    /// while Name gives "RTCUBox".
    /// </summary>
    public static string GetClassName(bool FullName) { return FullName ? typeof(RTCUBox).FullName : typeof(RTCUBox).Name; }
    /// <summary>
    /// The factory override name, null by default. SetClassName and CreateRTCUBox read and write it
    /// under LockClass.
    /// </summary>
    private static string ClassName = null;
    /// <summary>
    /// Single static lock shared by the factory, SetClassName and the metadata build in
    /// GetDOMD_RTCUBox.
    /// </summary>
    private static object LockClass = new object();
    /// <summary>
    /// Forwards to the frame's DocHelper with this instance as the owning document, and does
    /// nothing when the helper is null.
    /// </summary>
    public override void BeforeLoadCollection(IDDocument Parent, IDCollection Collection, IDVariant Skip) {
      if (MainFrm.DocHelper != null) { MainFrm.DocHelper.BeforeLoadCollection(this, Parent, Collection, Skip); }
    }
  }
}
