/*
 * Defines a document type that maps one row of the RTCU_CmdSets table to 22 indexed properties,
 * with four of them forming the primary key. The typed getters and setters and SetPropByIndex all
 * read and write property slots in the base IDDocument by the index constants.
 * GetDOMD_RTCUCommandSet lazily builds one static metadata object, shared by every instance, that
 * ties each index to its column name, length and key flag. A document gets its context when
 * SetMainFrm attaches a web entry point and database object; until then, several accessors return
 * null or fall back to the base class. Instances are normally made through CreateRTCUCommandSet,
 * which can create a substitute document from another component once SetClassName has stored a
 * class name.
 */
using System;
using com.obrivia.doc;
using com.obrivia.ids;
using System.Text;
using System.Collections;

namespace com.obrivia.components.RTCDesigner
{
  [Serializable]
  public class RTCUCommandSet : com.obrivia.doc.IDDocument
  {
    /// <summary>
    /// Web entry point that supplies the doc helper, modified list, schema cache and database
    /// connection. It is set once, by the first SetMainFrm call that passes a frame, and is never
    /// replaced afterwards.
    /// </summary>
    private MyWebEntryPoint MainFrm;
    /// <summary>
    /// Database object given to SetMainFrm. Unlike MainFrm, it can be replaced later by a database
    /// object whose DBSize is larger.
    /// </summary>
    private IMDBObj IMDB;

    // My Metadata
    private static com.obrivia.doc.DOMDObj MDORTCUCommandSet;                 // RTC User Command Set

    // Start Generated Settings

    public const int RTCUCOMMASET_GUID = 1;
    /// <summary>
    /// Property indexes start at 1 and run without gaps to 22. They are shared by the accessors,
    /// SetPropByIndex and the metadata slots, so any new property needs a new index in all three
    /// places.
    /// </summary>
    public const int RTCUCOMMASET_LANGUAGE = 2;
    public const int RTCUCOMMASET_GROUP = 3;
    public const int RTCUCOMMASET_USER = 4;
    public const int RTCUCOMMASET_NAME = 5;
    public const int RTCUCOMMASET_NAMEOLD = 6;
    public const int RTCUCOMMASET_DESCRIPTION = 7;
    public const int RTCUCOMMASET_DESCRIPTIOLD = 8;
    public const int RTCUCOMMASET_VISIBLE = 9;
    public const int RTCUCOMMASET_ENABLED = 10;
    public const int RTCUCOMMASET_HASTOOLBAR = 11;
    public const int RTCUCOMMASET_HASMENUBAR = 12;
    public const int RTCUCOMMASET_SHOWTOOLNAME = 13;
    public const int RTCUCOMMASET_PARENT = 14;
    public const int RTCUCOMMASET_SEQUENCE = 15;
    public const int RTCUCOMMASET_EXPANDED = 16;
    public const int RTCUCOMMASET_CONTAINER = 17;
    public const int RTCUCOMMASET_RTCICON = 18;
    public const int RTCUCOMMASET_RTCACCEL = 19;
    public const int RTCUCOMMASET_RTCACCELOLD = 20;
    public const int RTCUCOMMASET_RTCCANDRAG = 21;
    public const int RTCUCOMMASET_RTCCANDROP = 22;
    /// <summary>
    /// Equals the highest property index. It sizes both the value array built in SetMainFrm and the
    /// property count of the metadata.
    /// </summary>
    public const int MAX_VARS = 22;
    /// <summary>
    /// Both base counts are zero, so the metadata records no inherited properties or collections
    /// ahead of this type's own.
    /// </summary>
    public const int BASE_VARS = 0;
    public const int BASE_COLLS = 0;
    /// <summary>
    /// Each getter and setter pair reads or writes a single slot through the base class by its
    /// index constant. Every setter passes false as the third argument of ChangePropDirect.
    /// </summary>
    public IDVariant getGUID()                     { return  GetPropDirect(RTCUCOMMASET_GUID); }
    public void setGUID(IDVariant NewValue)        { ChangePropDirect(RTCUCOMMASET_GUID, NewValue, false); }

    public IDVariant getLANGUAGE()                     { return  GetPropDirect(RTCUCOMMASET_LANGUAGE); }
    public void setLANGUAGE(IDVariant NewValue)        { ChangePropDirect(RTCUCOMMASET_LANGUAGE, NewValue, false); }

    public IDVariant getGROUP()                     { return  GetPropDirect(RTCUCOMMASET_GROUP); }
    public void setGROUP(IDVariant NewValue)        { ChangePropDirect(RTCUCOMMASET_GROUP, NewValue, false); }

    public IDVariant getUSER()                     { return  GetPropDirect(RTCUCOMMASET_USER); }
    public void setUSER(IDVariant NewValue)        { ChangePropDirect(RTCUCOMMASET_USER, NewValue, false); }

    public IDVariant getNAME()                     { return  GetPropDirect(RTCUCOMMASET_NAME); }
    public void setNAME(IDVariant NewValue)        { ChangePropDirect(RTCUCOMMASET_NAME, NewValue, false); }

    public IDVariant getNAMEOLD()                     { return  GetPropDirect(RTCUCOMMASET_NAMEOLD); }
    public void setNAMEOLD(IDVariant NewValue)        { ChangePropDirect(RTCUCOMMASET_NAMEOLD, NewValue, false); }

    public IDVariant getDESCRIPTION()                     { return  GetPropDirect(RTCUCOMMASET_DESCRIPTION); }
    public void setDESCRIPTION(IDVariant NewValue)        { ChangePropDirect(RTCUCOMMASET_DESCRIPTION, NewValue, false); }

    public IDVariant getDESCRIPTIOLD()                     { return  GetPropDirect(RTCUCOMMASET_DESCRIPTIOLD); }
    public void setDESCRIPTIOLD(IDVariant NewValue)        { ChangePropDirect(RTCUCOMMASET_DESCRIPTIOLD, NewValue, false); }

    public IDVariant getVISIBLE()                     { return  GetPropDirect(RTCUCOMMASET_VISIBLE); }
    public void setVISIBLE(IDVariant NewValue)        { ChangePropDirect(RTCUCOMMASET_VISIBLE, NewValue, false); }

    public IDVariant getENABLED()                     { return  GetPropDirect(RTCUCOMMASET_ENABLED); }
    public void setENABLED(IDVariant NewValue)        { ChangePropDirect(RTCUCOMMASET_ENABLED, NewValue, false); }

    public IDVariant getHASTOOLBAR()                     { return  GetPropDirect(RTCUCOMMASET_HASTOOLBAR); }
    public void setHASTOOLBAR(IDVariant NewValue)        { ChangePropDirect(RTCUCOMMASET_HASTOOLBAR, NewValue, false); }

    public IDVariant getHASMENUBAR()                     { return  GetPropDirect(RTCUCOMMASET_HASMENUBAR); }
    public void setHASMENUBAR(IDVariant NewValue)        { ChangePropDirect(RTCUCOMMASET_HASMENUBAR, NewValue, false); }

    public IDVariant getSHOWTOOLNAME()                     { return  GetPropDirect(RTCUCOMMASET_SHOWTOOLNAME); }
    public void setSHOWTOOLNAME(IDVariant NewValue)        { ChangePropDirect(RTCUCOMMASET_SHOWTOOLNAME, NewValue, false); }

    public IDVariant getPARENT()                     { return  GetPropDirect(RTCUCOMMASET_PARENT); }
    public void setPARENT(IDVariant NewValue)        { ChangePropDirect(RTCUCOMMASET_PARENT, NewValue, false); }

    public IDVariant getSEQUENCE()                     { return  GetPropDirect(RTCUCOMMASET_SEQUENCE); }
    public void setSEQUENCE(IDVariant NewValue)        { ChangePropDirect(RTCUCOMMASET_SEQUENCE, NewValue, false); }

    public IDVariant getEXPANDED()                     { return  GetPropDirect(RTCUCOMMASET_EXPANDED); }
    public void setEXPANDED(IDVariant NewValue)        { ChangePropDirect(RTCUCOMMASET_EXPANDED, NewValue, false); }

    public IDVariant getCONTAINER()                     { return  GetPropDirect(RTCUCOMMASET_CONTAINER); }
    public void setCONTAINER(IDVariant NewValue)        { ChangePropDirect(RTCUCOMMASET_CONTAINER, NewValue, false); }

    public IDVariant getRTCICON()                     { return  GetPropDirect(RTCUCOMMASET_RTCICON); }
    public void setRTCICON(IDVariant NewValue)        { ChangePropDirect(RTCUCOMMASET_RTCICON, NewValue, false); }

    public IDVariant getRTCACCEL()                     { return  GetPropDirect(RTCUCOMMASET_RTCACCEL); }
    public void setRTCACCEL(IDVariant NewValue)        { ChangePropDirect(RTCUCOMMASET_RTCACCEL, NewValue, false); }

    public IDVariant getRTCACCELOLD()                     { return  GetPropDirect(RTCUCOMMASET_RTCACCELOLD); }
    public void setRTCACCELOLD(IDVariant NewValue)        { ChangePropDirect(RTCUCOMMASET_RTCACCELOLD, NewValue, false); }

    public IDVariant getRTCCANDRAG()                     { return  GetPropDirect(RTCUCOMMASET_RTCCANDRAG); }
    public void setRTCCANDRAG(IDVariant NewValue)        { ChangePropDirect(RTCUCOMMASET_RTCCANDRAG, NewValue, false); }

    public IDVariant getRTCCANDROP()                     { return  GetPropDirect(RTCUCOMMASET_RTCCANDROP); }
    public void setRTCCANDROP(IDVariant NewValue)        { ChangePropDirect(RTCUCOMMASET_RTCCANDROP, NewValue, false); }

    // End Generated Settings


    public static void ImdbInit(IMDBObj IMDB)
    {
    }

    /// <summary>
    /// Parameterless constructor: it leaves MainFrm, IMDB and the value array unset until
    /// SetMainFrm is called.
    /// </summary>
    public RTCUCommandSet() 
    {
    }

    /// <summary>
    /// With a null frame the document stays unattached, which is what the parameterless class
    /// factory produces.
    /// </summary>
    public RTCUCommandSet(MyWebEntryPoint w, IMDBObj imdb)
    {
      if (w != null)
        SetMainFrm(w, imdb);
    }

    /// <summary>
    /// Attaches the frame and database object. Repeated calls are ignored unless a larger database
    /// object arrives.
    /// </summary>
    public override void SetMainFrm(object mainfrm, object imdb)
    {
      // Example: if the current IMDB reports DBSize 3 and the new one reports 5, reset is true and
      // IMDB is replaced. A null imdb never causes a reset, and when IMDB is still null any
      // non-null imdb does.
      bool reset = (imdb != null) && ((IMDB == null) || ((IMDBObj) imdb).DBSize() > IMDB.DBSize());
      if (MainFrm == null || reset) {
        // On a reset the existing frame is kept and only the database object changes.
        if (MainFrm == null)
          MainFrm = (MyWebEntryPoint) mainfrm;
        IMDB = (IMDBObj) imdb;

        // The value array is allocated and initialised once only, so a reset does not wipe
        // property values that are already loaded.
        if (aVars == null) {
          aVars = new IDVariant[MAX_VARS];
          MDOInit.Initialize(this);
        }
        // Every collection counted by the metadata gets the same frame and database object, so
        // documents loaded through them share this context.
        DOMDObj dvmd = GetMD();
        for (int i = 1; i <= dvmd.GetNumColl(); i++) {
          IDCollection collection = GetCollByIndex(i);
          collection.MainFrm = MainFrm;
          collection.imdb = imdb;
        }
        // The base class is told only when this method actually changed something.
        base.SetMainFrm(mainfrm, imdb);
      }
    }

    public override Object GetMainFrm()
    {
      return MainFrm;
    }

    public override IDDocHelper GetDocHelper()
    {
      // With no frame, callers get null rather than an exception.
      return MainFrm != null ? MainFrm.DocHelper : null;
    }

    public override Object GetIMDB()
    {
      return IMDB;
    }

    /// <summary>
    /// Only raises the frame's refresh flag; with no frame, nothing happens.
    /// </summary>
    public override void RefreshUI()
    {
      if (MainFrm != null)
        MainFrm.RefreshUI = true;
    }

    /// <summary>
    /// Returns the list held by the frame, so all documents on one frame share it; null when no
    /// frame is attached.
    /// </summary>
    public override ArrayList GetModifiedList()
    {
      return MainFrm != null ? MainFrm.DOModifiedList : null;
    }

    public override Hashtable GetSchemaCache()
    {
      return MainFrm != null ? MainFrm.SchemaCache : null; 
    }

    /// <summary>
    /// Open selects between the frame's connection object from DBO() and the one from GetDB(). Any
    /// exception, including the NullReferenceException raised when no frame is set, falls through
    /// to the base implementation.
    /// </summary>
    public override IDConnection GetDBObj(bool Open)
    {
      try {
        return Open ? MainFrm.RTCDBObject.DBO() : MainFrm.RTCDBObject.GetDB();
      }
      catch (Exception) {}
      return base.GetDBObj(Open);
    }

    /// <summary>
    /// Builds the shared metadata on the first call and returns the cached object on every later
    /// call. The lock keeps two threads from building it at the same time.
    /// </summary>
    public static DOMDObj GetDOMD_RTCUCommandSet()
    {
      lock (LockClass) {
        if (MDORTCUCommandSet != null) {
          return MDORTCUCommandSet;
        }
        MDORTCUCommandSet = new DOMDObj();
        MDORTCUCommandSet.ObjTag = "RTCUCommandSet";
        MDORTCUCommandSet.ObjGUID = "30173999-7718-48D8-9A5B-CFC03A8ECA61";
        MDORTCUCommandSet.UIName = "RTCU Command Set";
        // The table, sequence code and database type fields tie this metadata to the RTCU_CmdSets
        // table.
        MDORTCUCommandSet.Services = 0;
        MDORTCUCommandSet.BaseProps = RTCUCommandSet.BASE_VARS;
        MDORTCUCommandSet.BaseColls = RTCUCommandSet.BASE_COLLS;
        MDORTCUCommandSet.DBCode = "RTCU_CmdSets";
        MDORTCUCommandSet.DBSchema = "";
        MDORTCUCommandSet.SequenceCode = "RTCU_CmdSets_$F";
        MDORTCUCommandSet.DBType = 65536;
        // Registers a query that checks whether a row with the same four key columns already
        // exists. Its where clause uses exactly the four properties below that are marked PK.
        MDORTCUCommandSet.AddQuery("B46DB7B8-D381-4F99-B5A4-F3FFF50FC9BA", "RTCUCommandSets_PK", "select 1 from RTCU_CmdSets where RTC_Guid=~~Guid~~ and RTC_Language=~~Language~~ and RTC_Group=~~Group~~ and RTC_User=~~User~~", "~~!Guid~~=~~Guid~~, ~~!Language~~=~~Language~~, ~~!Group~~=~~Group~~, ~~!User~~=~~User~~", 1);
        // The slot count must be set before any SetProp call, because properties are stored by
        // their index constants.
        MDORTCUCommandSet.SetNumProp(RTCUCommandSet.MAX_VARS);
        DOMDProp prop;

        // Every property block follows the same pattern: register it at its index, then fill in
        // its tag, names, GUID, type code, length and column. Only some blocks set Visible,
        // Domain, PK or Nullable.
        prop = new DOMDProp();
        MDORTCUCommandSet.SetProp(RTCUCOMMASET_GUID, prop);
        prop.Index = RTCUCOMMASET_GUID;
        prop.ObjTag = "GUID";
        prop.Name = "Guid";
        prop.UIName = "Guid";
        prop.GUID = "E1DE2EBE-50F0-42CA-8F5E-656D43F56526";
        prop.DataType = 5;
        prop.MaxLength = 36;
        prop.vScale = 0;
        prop.DBCode = "RTC_Guid";
        // GUID, LANGUAGE, GROUP and USER are the only properties marked PK and non-nullable, and
        // they match the columns in the key query above.
        prop.PK = true;
        prop.Nullable = false;

        prop = new DOMDProp();
        MDORTCUCommandSet.SetProp(RTCUCOMMASET_LANGUAGE, prop);
        prop.Index = RTCUCOMMASET_LANGUAGE;
        prop.ObjTag = "LANGUAGE";
        prop.Name = "Language";
        prop.UIName = "Language";
        prop.GUID = "7AB66FCF-552F-4FA2-93F4-408B694187B3";
        prop.DataType = 5;
        prop.MaxLength = 4;
        prop.vScale = 0;
        prop.DBCode = "RTC_Language";
        prop.PK = true;
        prop.Nullable = false;

        prop = new DOMDProp();
        MDORTCUCommandSet.SetProp(RTCUCOMMASET_GROUP, prop);
        prop.Index = RTCUCOMMASET_GROUP;
        prop.ObjTag = "GROUP";
        prop.Name = "Group";
        prop.UIName = "Group";
        prop.GUID = "38A6D01D-EA22-47DF-ACF6-8DD995C0D770";
        prop.DataType = 1;
        prop.MaxLength = 10;
        prop.vScale = 0;
        prop.DBCode = "RTC_Group";
        prop.PK = true;
        prop.Nullable = false;

        prop = new DOMDProp();
        MDORTCUCommandSet.SetProp(RTCUCOMMASET_USER, prop);
        prop.Index = RTCUCOMMASET_USER;
        prop.ObjTag = "USER";
        prop.Name = "User";
        prop.UIName = "User";
        prop.GUID = "1B23019E-F83F-404E-BE1A-76D12DEFA460";
        prop.DataType = 1;
        prop.MaxLength = 10;
        prop.vScale = 0;
        prop.DBCode = "RTC_User";
        prop.PK = true;
        prop.Nullable = false;

        prop = new DOMDProp();
        MDORTCUCommandSet.SetProp(RTCUCOMMASET_NAME, prop);
        prop.Index = RTCUCOMMASET_NAME;
        prop.ObjTag = "NAME";
        prop.Name = "Name";
        prop.UIName = "Name";
        prop.GUID = "E78277A1-60B2-42BC-849A-6AADDE1AE9E8";
        prop.Visible = true;
        prop.DataType = 9;
        prop.MaxLength = 2000;
        prop.vScale = 0;
        prop.DBCode = "RTC_Name";

        // The old-value properties for name, description and accelerator have no Visible flag,
        // unlike their current counterparts.
        prop = new DOMDProp();
        MDORTCUCommandSet.SetProp(RTCUCOMMASET_NAMEOLD, prop);
        prop.Index = RTCUCOMMASET_NAMEOLD;
        prop.ObjTag = "NAMEOLD";
        prop.Name = "NameOld";
        prop.UIName = "Name Old";
        prop.GUID = "02199FC3-7CB8-4ECF-AF47-2B808D007DEC";
        prop.DataType = 9;
        prop.MaxLength = 2000;
        prop.vScale = 0;
        prop.DBCode = "RTC_Name_old";

        prop = new DOMDProp();
        MDORTCUCommandSet.SetProp(RTCUCOMMASET_DESCRIPTION, prop);
        prop.Index = RTCUCOMMASET_DESCRIPTION;
        prop.ObjTag = "DESCRIPTION";
        prop.Name = "Description";
        prop.UIName = "Description";
        prop.GUID = "BDF31B59-D8D3-4C35-B33C-45FA9075D483";
        prop.Visible = true;
        prop.DataType = 9;
        prop.MaxLength = 2000;
        prop.vScale = 0;
        prop.DBCode = "RTC_Description";

        prop = new DOMDProp();
        MDORTCUCommandSet.SetProp(RTCUCOMMASET_DESCRIPTIOLD, prop);
        prop.Index = RTCUCOMMASET_DESCRIPTIOLD;
        prop.ObjTag = "DESCRIPTIOLD";
        prop.Name = "DescriptionOld";
        prop.UIName = "Description Old";
        prop.GUID = "9D59A38E-79CC-4B39-91B0-6CFF7AEA2118";
        prop.DataType = 9;
        prop.MaxLength = 2000;
        prop.vScale = 0;
        prop.DBCode = "RTC_Description_old";

        prop = new DOMDProp();
        MDORTCUCommandSet.SetProp(RTCUCOMMASET_VISIBLE, prop);
        prop.Index = RTCUCOMMASET_VISIBLE;
        prop.ObjTag = "VISIBLE";
        prop.Name = "Visible";
        prop.UIName = "Visible";
        prop.GUID = "E25A0AC3-832E-4AB2-89E7-15CB55C14FBD";
        prop.Visible = true;
        // The yes/no flags limit their values to this domain list and use a length of 1. The same
        // Domain string appears on VISIBLE, ENABLED, HASTOOLBAR, HASMENUBAR, SHOWTOOLNAME and
        // EXPANDED.
        prop.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
        prop.DataType = 12;
        prop.MaxLength = 1;
        prop.vScale = 0;
        prop.DBCode = "RTC_Visible";

        prop = new DOMDProp();
        MDORTCUCommandSet.SetProp(RTCUCOMMASET_ENABLED, prop);
        prop.Index = RTCUCOMMASET_ENABLED;
        prop.ObjTag = "ENABLED";
        prop.Name = "Enabled";
        prop.UIName = "Enabled";
        prop.GUID = "F0B2B956-799E-4A5B-A7E6-6A91C4054F76";
        prop.Visible = true;
        prop.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
        prop.DataType = 12;
        prop.MaxLength = 1;
        prop.vScale = 0;
        prop.DBCode = "RTC_Enabled";

        prop = new DOMDProp();
        MDORTCUCommandSet.SetProp(RTCUCOMMASET_HASTOOLBAR, prop);
        prop.Index = RTCUCOMMASET_HASTOOLBAR;
        prop.ObjTag = "HASTOOLBAR";
        prop.Name = "HasToolbar";
        prop.UIName = "Has Toolbar";
        prop.GUID = "AC83CFEE-3162-466E-8DF1-1D83209B4AEA";
        prop.Visible = true;
        prop.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
        prop.DataType = 12;
        prop.MaxLength = 1;
        prop.vScale = 0;
        prop.DBCode = "RTC_Toolbar";

        prop = new DOMDProp();
        MDORTCUCommandSet.SetProp(RTCUCOMMASET_HASMENUBAR, prop);
        prop.Index = RTCUCOMMASET_HASMENUBAR;
        prop.ObjTag = "HASMENUBAR";
        prop.Name = "HasMenuBar";
        prop.UIName = "Has Menu Bar";
        prop.GUID = "1455D232-A24F-451E-97B0-1D8F2996523F";
        prop.Visible = true;
        prop.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
        prop.DataType = 12;
        prop.MaxLength = 1;
        prop.vScale = 0;
        prop.DBCode = "RTC_Menubar";

        prop = new DOMDProp();
        MDORTCUCommandSet.SetProp(RTCUCOMMASET_SHOWTOOLNAME, prop);
        prop.Index = RTCUCOMMASET_SHOWTOOLNAME;
        prop.ObjTag = "SHOWTOOLNAME";
        prop.Name = "ShowToolNames";
        prop.UIName = "Show Tool Names";
        prop.GUID = "D5FBCEB8-2988-4642-947E-309787A2CE2D";
        prop.Visible = true;
        prop.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
        prop.DataType = 12;
        prop.MaxLength = 1;
        prop.vScale = 0;
        prop.DBCode = "RTC_ToolNames";

        prop = new DOMDProp();
        MDORTCUCommandSet.SetProp(RTCUCOMMASET_PARENT, prop);
        prop.Index = RTCUCOMMASET_PARENT;
        prop.ObjTag = "PARENT";
        prop.Name = "Parent";
        prop.UIName = "Parent";
        prop.GUID = "C412B7E9-DEBD-4E56-AAD0-863CD6101229";
        prop.DataType = 5;
        prop.MaxLength = 36;
        prop.vScale = 0;
        prop.DBCode = "RTC_Parent";

        prop = new DOMDProp();
        MDORTCUCommandSet.SetProp(RTCUCOMMASET_SEQUENCE, prop);
        prop.Index = RTCUCOMMASET_SEQUENCE;
        prop.ObjTag = "SEQUENCE";
        prop.Name = "Sequence";
        prop.UIName = "Sequence";
        prop.GUID = "DB092C5A-EF47-493D-816B-8570CB8C9CB7";
        prop.DataType = 1;
        prop.MaxLength = 10;
        prop.vScale = 0;
        prop.DBCode = "RTC_Sequence";

        prop = new DOMDProp();
        MDORTCUCommandSet.SetProp(RTCUCOMMASET_EXPANDED, prop);
        prop.Index = RTCUCOMMASET_EXPANDED;
        prop.ObjTag = "EXPANDED";
        prop.Name = "Expanded";
        prop.UIName = "Expanded";
        prop.GUID = "6741E128-C170-4030-8E3E-55405790E088";
        prop.Visible = true;
        prop.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
        prop.DataType = 12;
        prop.MaxLength = 1;
        prop.vScale = 0;
        prop.DBCode = "RTC_Expanded";

        prop = new DOMDProp();
        MDORTCUCommandSet.SetProp(RTCUCOMMASET_CONTAINER, prop);
        prop.Index = RTCUCOMMASET_CONTAINER;
        prop.ObjTag = "CONTAINER";
        prop.Name = "Container";
        prop.UIName = "Container";
        prop.GUID = "5DFA9C70-6328-47A2-805C-917A4C28BE0F";
        prop.Visible = true;
        prop.DataType = 5;
        prop.MaxLength = 36;
        prop.vScale = 0;
        prop.DBCode = "RTC_Container";

        prop = new DOMDProp();
        MDORTCUCommandSet.SetProp(RTCUCOMMASET_RTCICON, prop);
        prop.Index = RTCUCOMMASET_RTCICON;
        prop.ObjTag = "RTCICON";
        prop.Name = "RTCIcon";
        prop.UIName = "RTC Icon";
        prop.GUID = "F7330AF6-DA4D-469B-BC09-D06279A19C32";
        prop.Visible = true;
        prop.DataType = 9;
        prop.MaxLength = 2000;
        prop.vScale = 0;
        prop.DBCode = "RTC_Icon";

        prop = new DOMDProp();
        MDORTCUCommandSet.SetProp(RTCUCOMMASET_RTCACCEL, prop);
        prop.Index = RTCUCOMMASET_RTCACCEL;
        prop.ObjTag = "RTCACCEL";
        prop.Name = "RTCAccel";
        prop.UIName = "RTC Accel";
        prop.GUID = "90B83B7E-E95C-428B-B9CC-1FE3E19514FB";
        prop.Visible = true;
        prop.DataType = 9;
        prop.MaxLength = 2000;
        prop.vScale = 0;
        prop.DBCode = "RTC_Accel";

        prop = new DOMDProp();
        MDORTCUCommandSet.SetProp(RTCUCOMMASET_RTCACCELOLD, prop);
        prop.Index = RTCUCOMMASET_RTCACCELOLD;
        prop.ObjTag = "RTCACCELOLD";
        prop.Name = "RTCAccelOld";
        prop.UIName = "RTC Accel Old";
        prop.GUID = "5661A86D-06EC-4E70-A9F8-8B050188224A";
        prop.DataType = 9;
        prop.MaxLength = 2000;
        prop.vScale = 0;
        prop.DBCode = "RTC_Accel_old";

        // The drag and drop flags use the same type code and length as the yes/no flags, but they
        // set no Domain.
        prop = new DOMDProp();
        MDORTCUCommandSet.SetProp(RTCUCOMMASET_RTCCANDRAG, prop);
        prop.Index = RTCUCOMMASET_RTCCANDRAG;
        prop.ObjTag = "RTCCANDRAG";
        prop.Name = "RTCCandrag";
        prop.UIName = "RTC Candrag";
        prop.GUID = "5F1083DB-31FB-4912-AC50-878C07C32DC8";
        prop.Visible = true;
        prop.DataType = 12;
        prop.MaxLength = 1;
        prop.vScale = 0;
        prop.DBCode = "RTC_CanDrag";

        prop = new DOMDProp();
        MDORTCUCommandSet.SetProp(RTCUCOMMASET_RTCCANDROP, prop);
        prop.Index = RTCUCOMMASET_RTCCANDROP;
        prop.ObjTag = "RTCCANDROP";
        prop.Name = "RTCCandrop";
        prop.UIName = "RTC Candrop";
        prop.GUID = "3337A7E7-F2A2-4249-AFE9-3C7E3F545CA1";
        prop.Visible = true;
        prop.DataType = 12;
        prop.MaxLength = 1;
        prop.vScale = 0;
        prop.DBCode = "RTC_CanDrop";

        // Set to BASE_COLLS, which is zero, so the metadata built here has no collections of its
        // own.
        MDORTCUCommandSet.SetNumColl(RTCUCommandSet.BASE_COLLS);

        return MDORTCUCommandSet;
      }
    }

    /// <summary>
    /// Returns the shared static metadata and, on every call, passes it to
    /// IOTConnector.InitMetadata with the current frame.
    /// </summary>
    public override DOMDObj GetMD()
    {
      DOMDObj Result = GetDOMD_RTCUCommandSet();
      IOTConnector.InitMetadata(GetMainFrm(), Result);
      return (Result);
    }

    /// <summary>
    /// Looks up metadata for another class by name. Any exception is written to standard error and
    /// null is returned.
    /// </summary>
    public override DOMDObj GetMD(String ClassName)
    {
      try {
        return MyMDOInit.GetMetaData(ClassName);
      }
      catch (Exception E) {
        Console.Error.WriteLine("[RTCUCommandSet.GetMD] Exception while computing MetaData: " + E.Source + ":" + E.Message);
      }
      return null;
    }

    /// <summary>
    /// Tries MyMDOInit first and uses the frame's factory only when that yields null and a frame
    /// exists. The new document is then attached to this document's frame and database object.
    /// </summary>
    public override IDDocument CreateDocument(String ClassName)
    {
      try {
        IDDocument Result = MyMDOInit.CreateDocument(ClassName);
        if (Result == null && MainFrm != null)
          Result = MainFrm.CreateDocument(ClassName);
        Result.SetMainFrm(MainFrm, IMDB);
        return Result;
      }
      catch (Exception E) {
        // This also catches the NullReferenceException raised when neither factory produced a
        // document, so callers get null in that case.
        Console.Error.WriteLine("[RTCUCommandSet.CreateDocument] Exception while creating document: " + E.Source + ":" + E.Message);
      }
      return null;
    }

    public override void InitDefaults()
    {
      base.InitDefaults();
    }

    /// <summary>
    /// Defaults are applied before MDOInit.Init runs on this document.
    /// </summary>
    public override void Init()
    {
      InitDefaults();
      MDOInit.Init(this);
    }

    /// <summary>
    /// Maps a numeric index to its typed setter. For example, Idx 5 calls setNAME, while an index
    /// outside 1 to 22 goes to the base class.
    /// </summary>
    public override void SetPropByIndex(int Idx, IDVariant NewValue)
    {
      if (Idx == RTCUCOMMASET_GUID) { setGUID(NewValue); return; }
      else if (Idx == RTCUCOMMASET_LANGUAGE) { setLANGUAGE(NewValue); return; }
      else if (Idx == RTCUCOMMASET_GROUP) { setGROUP(NewValue); return; }
      else if (Idx == RTCUCOMMASET_USER) { setUSER(NewValue); return; }
      else if (Idx == RTCUCOMMASET_NAME) { setNAME(NewValue); return; }
      else if (Idx == RTCUCOMMASET_NAMEOLD) { setNAMEOLD(NewValue); return; }
      else if (Idx == RTCUCOMMASET_DESCRIPTION) { setDESCRIPTION(NewValue); return; }
      else if (Idx == RTCUCOMMASET_DESCRIPTIOLD) { setDESCRIPTIOLD(NewValue); return; }
      else if (Idx == RTCUCOMMASET_VISIBLE) { setVISIBLE(NewValue); return; }
      else if (Idx == RTCUCOMMASET_ENABLED) { setENABLED(NewValue); return; }
      else if (Idx == RTCUCOMMASET_HASTOOLBAR) { setHASTOOLBAR(NewValue); return; }
      else if (Idx == RTCUCOMMASET_HASMENUBAR) { setHASMENUBAR(NewValue); return; }
      else if (Idx == RTCUCOMMASET_SHOWTOOLNAME) { setSHOWTOOLNAME(NewValue); return; }
      else if (Idx == RTCUCOMMASET_PARENT) { setPARENT(NewValue); return; }
      else if (Idx == RTCUCOMMASET_SEQUENCE) { setSEQUENCE(NewValue); return; }
      else if (Idx == RTCUCOMMASET_EXPANDED) { setEXPANDED(NewValue); return; }
      else if (Idx == RTCUCOMMASET_CONTAINER) { setCONTAINER(NewValue); return; }
      else if (Idx == RTCUCOMMASET_RTCICON) { setRTCICON(NewValue); return; }
      else if (Idx == RTCUCOMMASET_RTCACCEL) { setRTCACCEL(NewValue); return; }
      else if (Idx == RTCUCOMMASET_RTCACCELOLD) { setRTCACCELOLD(NewValue); return; }
      else if (Idx == RTCUCOMMASET_RTCCANDRAG) { setRTCCANDRAG(NewValue); return; }
      else if (Idx == RTCUCOMMASET_RTCCANDROP) { setRTCCANDROP(NewValue); return; }
      base.SetPropByIndex(Idx, NewValue);
    }

    public override IDCollection GetCollByIndex(int Idx)
    { 
      return base.GetCollByIndex(Idx);
    }

    /// <summary>
    /// Left empty, so no master query is added.
    /// </summary>
    public override void GetMasterQuery(string[] SqlText, IDVariant MasterTableAlias, ArrayList ColAssignment)
    {
      //Hook for creating master query
    }

    /// <summary>
    /// Builds the statement from up to six text parts. When the first part is null, the base
    /// implementation produces the statement instead.
    /// </summary>
    public override void GetValueSource(IDVariant SQLStmt, ArrayList ColAssignment, IDCollection Coll, IDDocument DummyDoc)
    {
      //Hook for creating value source query
      int MAX_PARTS = 6;
      string[] SqlTextParts = new string[MAX_PARTS];
      
      if (SqlTextParts[0] == null) {
        base.GetValueSource(SQLStmt, ColAssignment, Coll, DummyDoc);
        return;
      }
      
      StringBuilder SqlText = new StringBuilder();
      // Non-null parts are appended in order. Right after part 2 is appended, the document is
      // asked through OnSQLQuery for an extra condition on the text built so far.
      for(int part=0;part<MAX_PARTS;part++){
        if(SqlTextParts[part]!= null){
          SqlText.Append(SqlTextParts[part]);
          if (part==2){
            IDVariant whereClause = new IDVariant();
            DummyDoc.OnSQLQuery(new IDVariant(SqlText.ToString()),new IDVariant(2L),whereClause);
            // The condition is joined with " where " when part 2 is empty and with " and "
            // otherwise, so it either starts a where clause or extends the one already there.
            if(whereClause.stringValue().Length > 0){
              if(SqlTextParts[part].Length == 0){
                SqlText.Append(" where ");
              }
              else {
                SqlText.Append(" and ");
              }
              SqlText.Append(whereClause);
            }
          }
        }
      }
      // The finished text is written back into the caller's SQLStmt variant.
      SQLStmt.set(new IDVariant(SqlText.ToString()));
    }

    /// <summary>
    /// Validation is delegated entirely to MDOInit, which receives the reason code and the error
    /// flag.
    /// </summary>
    public override void InternalValidate(int Reason, IDVariant bError)
    {
      MDOInit.InternalValidate(this, Reason, bError);
    }

    /// <summary>
    /// Returns an empty string for every property index.
    /// </summary>
    public override String GetDBExpr(int PropIdx)
    {
      return "";
    }

    /// <summary>
    /// When null, the class factory constructs this class directly; otherwise it holds the name of
    /// the document to create in its place.
    /// </summary>
    static string ClassName = null;
    /// <summary>
    /// Guards both ClassName and the lazy build of the shared metadata.
    /// </summary>
    static object LockClass = new object();

    public static RTCUCommandSet CreateRTCUCommandSet()
    {
      return CreateRTCUCommandSet(null,null);
    }

    public static RTCUCommandSet CreateRTCUCommandSet(Object mainfrm, Object imdb)
    {
      return CreateRTCUCommandSet(mainfrm, imdb, null);
    }

    /// <summary>
    /// When no substitute class name is set, this constructs the document directly. Otherwise it
    /// resolves the name through the application entry point from mainfrm, or from mainfrmCF when
    /// mainfrm is null. If both frames are null, null is returned.
    /// </summary>
    public static RTCUCommandSet CreateRTCUCommandSet(Object mainfrm, Object imdb, Object mainfrmCF)
    {
      RTCUCommandSet theObj = null;
      lock (LockClass) {
        if (ClassName == null) {
          theObj = new RTCUCommandSet((MyWebEntryPoint) mainfrm, (IMDBObj) imdb);
        }
        else {
          if (mainfrm == null)
            mainfrm = mainfrmCF;
          if (mainfrm != null) {
            IWebEntryPoint EntryPoint = ((IWebEntryPoint) mainfrm).GetApplication();
            // A name without a dot is created by the application itself. For a name such as
            // "a.b.C", the component for namespace "a.b" is looked up and asked to create "C".
            if (ClassName.LastIndexOf('.') == -1) {
              theObj = (RTCUCommandSet) EntryPoint.CreateDocument(ClassName);
            } 
            else {
              String strCompNameSpace = ClassName.Substring(0,ClassName.LastIndexOf('.'));
              WebEntryPoint MyParentPoint = EntryPoint.GetCompFromNameSpace(strCompNameSpace);
              if (MyParentPoint != null) {
                // The cast requires the created document to be an RTCUCommandSet or a subclass;
                // any other type throws InvalidCastException.
                theObj = (RTCUCommandSet)MyParentPoint.CreateDocument(ClassName.Substring(ClassName.LastIndexOf('.') + 1));
              }
              else {
                // When the component cannot be found, a message and the class name are recorded
                // through the entry point's DTT object, and the method returns null.
                EntryPoint.getDTTObj().AddMsg(1, "", 191, "CreateRTCUCommandSet", "Can't find component " + strCompNameSpace + " while handling RTCUCommandSet class factory");
                EntryPoint.getDTTObj().AddParameter("", "", "ClassName", ClassName);
              }
            }
          }
        }
      }
      return theObj;
    }

    /// <summary>
    /// The stored name affects every later call to CreateRTCUCommandSet in the process.
    /// </summary>
    public static void SetClassName(String cn)
    {
      lock(LockClass) {
        ClassName = cn;
      }
    }

    /// <summary>
    /// Writes the concept into the shared metadata, so the change is seen by every instance. The
    /// lock is taken on the property object itself.
    /// </summary>
    public static void SetPropertyConcept(IDVariant PropIdx, IDVariant Concept) 
    {
      DOMDObj dvmd = GetDOMD_RTCUCommandSet();
      DOMDProp prop = dvmd.GetProp(PropIdx.intValue());
      lock (prop) {
        prop.Concept = Concept.stringValue();
      }
    }

    /// <summary>
    /// OnShow can change the form name taken from the metadata. If the name ends up empty, no form
    /// is opened and null is returned.
    /// </summary>
    public override WebForm Show(int OpenAs)
    {
      DOMDObj dvmd = GetMD();
      IDVariant formName = new IDVariant(dvmd.FormName);
      OnShow(formName);
      if (formName.stringValue().Length > 0) {
        return WebForm.NewInstance((WebEntryPoint) GetMainFrm(), (IMDBObj) GetIMDB(), formName.stringValue(), OpenAs, this);
      }
      return null;
    }

    /// <summary>
    /// Also true for subclasses, since it uses an is test.
    /// </summary>
    public static bool IsMyInstance(Object obj) { return (obj is RTCUCommandSet); }

    /// <summary>
    /// Example: true gives "com.obrivia.components.RTCDesigner.RTCUCommandSet" and false gives
    /// "RTCUCommandSet".
    /// </summary>
    public static string GetClassName(bool FullName)
    {
      return (FullName) ? typeof(RTCUCommandSet).FullName : typeof(RTCUCommandSet).Name;
    }
    
    /// <summary>
    /// Hands the event, with this document as the source, to the frame's doc helper when one is
    /// set; otherwise nothing happens.
    /// </summary>
    public override void BeforeLoadCollection(IDDocument Parent, IDCollection Collection, IDVariant Skip)  
    {
      if (MainFrm.DocHelper!=null)
        MainFrm.DocHelper.BeforeLoadCollection(this, Parent, Collection, Skip);
    }
  }
}
