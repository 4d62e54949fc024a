/*
 * Represents one row of the RTCU_Indicators table as a document of 18 indexed properties, read and
 * written by index through the base class's GetPropDirect and ChangePropDirect. Column mapping,
 * keys, domains and lengths live in one static descriptor. GetDOMD_RTCUIndicator builds that
 * descriptor on first use under a class lock and then shares it with every instance. An instance
 * does little until SetMainFrm binds it to a main form and an in-memory database object; that call
 * allocates the value array, and most other overrides read the doc helper, modified list, schema
 * cache or connection off that main form. The static factory either constructs the class directly
 * or, after SetClassName, asks the application or a named component to create the document by
 * name.
 */
using System;
using System.Text;
using System.Reflection;
using System.Collections;
using com.obrivia.doc;
using com.obrivia.ids;

namespace com.obrivia.components.RTCDesigner {
/// <summary>
/// Document class.
/// Holds the data of a user interface indicator stored in table RTCU_Indicators.
///              
/// Base class : <see cref="IDDocument"/>                                                           
/// </summary>                                       
[Serializable]
public class RTCUIndicator : IDDocument {
 
 
 // These constants can used with GetPropByIndex, GetCollByIndex, etc.
  public const int RTCUINDICATO_GUID = 1;    // Constant for property Guid - Index in AVars
  public const int RTCUINDICATO_LANGUAGE = 2;    // Constant for property Language - Index in AVars
  public const int RTCUINDICATO_GROUP = 3;    // Constant for property Group - Index in AVars
  public const int RTCUINDICATO_USER = 4;    // Constant for property User - Index in AVars
  public const int RTCUINDICATO_NAME = 5;    // Constant for property Name - Index in AVars
  public const int RTCUINDICATO_NAMEOLD = 6;    // Constant for property NameOld - Index in AVars
  public const int RTCUINDICATO_DESCRIPTION = 7;    // Constant for property Description - Index in AVars
  public const int RTCUINDICATO_DESCRIPTIOLD = 8;    // Constant for property DescriptionOld - Index in AVars
  public const int RTCUINDICATO_ICON = 9;    // Constant for property Icon - Index in AVars
  public const int RTCUINDICATO_STYLE = 10;    // Constant for property Style - Index in AVars
  public const int RTCUINDICATO_BORDERTYPE = 11;    // Constant for property BorderType - Index in AVars
  public const int RTCUINDICATO_WIDTH = 12;    // Constant for property Width - Index in AVars
  public const int RTCUINDICATO_WIDTHTYPE = 13;    // Constant for property WidthType - Index in AVars
  public const int RTCUINDICATO_ALIGNMENT = 14;    // Constant for property Alignment - Index in AVars
  public const int RTCUINDICATO_VISIBLE = 15;    // Constant for property Visible - Index in AVars
  public const int RTCUINDICATO_ENABLED = 16;    // Constant for property Enabled - Index in AVars
  public const int RTCUINDICATO_PARENT = 17;    // Constant for property Parent - Index in AVars
  public const int RTCUINDICATO_SEQUENCE = 18;    // Constant for property Sequence - Index in AVars
 

  /// <summary>
  /// MAX_VARS equals the highest property index, 18, and sizes both the value array in SetMainFrm
  /// and the descriptor's property table.
  /// </summary>
  public const int MAX_VARS = 18;
  public const int BASE_VARS = 0;

  /// <summary>
  /// BASE_COLLS is the count the descriptor's collections are set to, so the descriptor built here
  /// declares no collections.
  /// </summary>
  public const int BASE_COLLS = 0;

 /// <summary>
 /// While null, the factory calls the constructor directly; once SetClassName stores a name,
 /// CreateRTCUIndicator creates that named class instead.
 /// </summary>
 private static string ClassName = null;    // rarely needed, but useful for class factory operations
 /// <summary>
 /// One lock is shared by the factory, SetClassName and the descriptor builder, so the descriptor
 /// is built only once even when several threads ask for it at the same time.
 /// </summary>
 private static Object LockClass = new object(); 

 /// <summary>
 /// Set at most once per instance, by SetMainFrm; while it is null the helper getters return null
 /// and RefreshUI does nothing.
 /// </summary>
 private MyWebEntryPoint MainFrm;

 /// <summary>
 /// Taken from the first binding, and afterwards replaced only by an object whose DBSize is larger
 /// than the current one.
 /// </summary>
 private IMDBObj IMDB;
                   
 /// <summary>
 /// Static, so all instances share one descriptor, and edits such as SetPropertyConcept reach every
 /// instance.
 /// </summary>
 private static DOMDObj MDORTCUIndicator;   // Pointer to the Document Descriptor

 // Variable GUID
 public IDVariant getGUID(){
   // Each getter reads by its RTCUINDICATO_ index. Each setter writes through the base
   // ChangePropDirect with false as the last argument. The pairs below differ only in the index
   // they use.
   return GetPropDirect(RTCUINDICATO_GUID);
 }
 public void setGUID(IDVariant NewValue){
   base.ChangePropDirect(RTCUINDICATO_GUID, NewValue, false);
 }
 
        // Variable LANGUAGE
 public IDVariant getLANGUAGE(){
   return GetPropDirect(RTCUINDICATO_LANGUAGE);
 }
 public void setLANGUAGE(IDVariant NewValue){
   base.ChangePropDirect(RTCUINDICATO_LANGUAGE, NewValue, false);
 }
 
        // Variable GROUP
 public IDVariant getGROUP(){
   return GetPropDirect(RTCUINDICATO_GROUP);
 }
 public void setGROUP(IDVariant NewValue){
   base.ChangePropDirect(RTCUINDICATO_GROUP, NewValue, false);
 }
 
        // Variable USER
 public IDVariant getUSER(){
   return GetPropDirect(RTCUINDICATO_USER);
 }
 public void setUSER(IDVariant NewValue){
   base.ChangePropDirect(RTCUINDICATO_USER, NewValue, false);
 }
 
        // Variable NAME
 public IDVariant getNAME(){
   return GetPropDirect(RTCUINDICATO_NAME);
 }
 public void setNAME(IDVariant NewValue){
   base.ChangePropDirect(RTCUINDICATO_NAME, NewValue, false);
 }
 
        // Variable NAMEOLD
 public IDVariant getNAMEOLD(){
   return GetPropDirect(RTCUINDICATO_NAMEOLD);
 }
 public void setNAMEOLD(IDVariant NewValue){
   base.ChangePropDirect(RTCUINDICATO_NAMEOLD, NewValue, false);
 }
 
        // Variable DESCRIPTION
 public IDVariant getDESCRIPTION(){
   return GetPropDirect(RTCUINDICATO_DESCRIPTION);
 }
 public void setDESCRIPTION(IDVariant NewValue){
   base.ChangePropDirect(RTCUINDICATO_DESCRIPTION, NewValue, false);
 }
 
        // Variable DESCRIPTIOLD
 public IDVariant getDESCRIPTIOLD(){
   return GetPropDirect(RTCUINDICATO_DESCRIPTIOLD);
 }
 public void setDESCRIPTIOLD(IDVariant NewValue){
   base.ChangePropDirect(RTCUINDICATO_DESCRIPTIOLD, NewValue, false);
 }
 
        // Variable ICON
 public IDVariant getICON(){
   return GetPropDirect(RTCUINDICATO_ICON);
 }
 public void setICON(IDVariant NewValue){
   base.ChangePropDirect(RTCUINDICATO_ICON, NewValue, false);
 }
 
        // Variable STYLE
 public IDVariant getSTYLE(){
   return GetPropDirect(RTCUINDICATO_STYLE);
 }
 public void setSTYLE(IDVariant NewValue){
   base.ChangePropDirect(RTCUINDICATO_STYLE, NewValue, false);
 }
 
        // Variable BORDERTYPE
 public IDVariant getBORDERTYPE(){
   return GetPropDirect(RTCUINDICATO_BORDERTYPE);
 }
 public void setBORDERTYPE(IDVariant NewValue){
   base.ChangePropDirect(RTCUINDICATO_BORDERTYPE, NewValue, false);
 }
 
        // Variable WIDTH
 public IDVariant getWIDTH(){
   return GetPropDirect(RTCUINDICATO_WIDTH);
 }
 public void setWIDTH(IDVariant NewValue){
   base.ChangePropDirect(RTCUINDICATO_WIDTH, NewValue, false);
 }
 
        // Variable WIDTHTYPE
 public IDVariant getWIDTHTYPE(){
   return GetPropDirect(RTCUINDICATO_WIDTHTYPE);
 }
 public void setWIDTHTYPE(IDVariant NewValue){
   base.ChangePropDirect(RTCUINDICATO_WIDTHTYPE, NewValue, false);
 }
 
        // Variable ALIGNMENT
 public IDVariant getALIGNMENT(){
   return GetPropDirect(RTCUINDICATO_ALIGNMENT);
 }
 public void setALIGNMENT(IDVariant NewValue){
   base.ChangePropDirect(RTCUINDICATO_ALIGNMENT, NewValue, false);
 }
 
        // Variable VISIBLE
 public IDVariant getVISIBLE(){
   return GetPropDirect(RTCUINDICATO_VISIBLE);
 }
 public void setVISIBLE(IDVariant NewValue){
   base.ChangePropDirect(RTCUINDICATO_VISIBLE, NewValue, false);
 }
 
        // Variable ENABLED
 public IDVariant getENABLED(){
   return GetPropDirect(RTCUINDICATO_ENABLED);
 }
 public void setENABLED(IDVariant NewValue){
   base.ChangePropDirect(RTCUINDICATO_ENABLED, NewValue, false);
 }
 
        // Variable PARENT
 public IDVariant getPARENT(){
   return GetPropDirect(RTCUINDICATO_PARENT);
 }
 public void setPARENT(IDVariant NewValue){
   base.ChangePropDirect(RTCUINDICATO_PARENT, NewValue, false);
 }
 
        // Variable SEQUENCE
 public IDVariant getSEQUENCE(){
   return GetPropDirect(RTCUINDICATO_SEQUENCE);
 }
 public void setSEQUENCE(IDVariant NewValue){
   base.ChangePropDirect(RTCUINDICATO_SEQUENCE, NewValue, false);
 }
 
 
    #region Property Accessor

    public static void ImdbInit(IMDBObj IMDB) {  // if necessary, call this method before any type of entity access
    }

    /// <summary>
    /// Leaves MainFrm, IMDB and the value array unset until SetMainFrm runs.
    /// </summary>
    public RTCUIndicator() {
    }

    /// <summary>
    /// A null main form skips SetMainFrm, so the value array stays unallocated until SetMainFrm is
    /// called later.
    /// </summary>
    public RTCUIndicator(MyWebEntryPoint w, IMDBObj imdb) {
      if ( w != null ) {
        SetMainFrm(w, imdb);
      }
    }

    public override void SetMainFrm(Object mainfrm, Object imdb) {
      // ***notice*** repeated calls to this function will only reassign a different imdb if the size is bigger than the current one
      bool useImdb = (imdb != null && (IMDB == null || ((IMDBObj)imdb).DBSize() > IMDB.DBSize()));
      // The block runs on the first binding even when useImdb is false, and the assignment below
      // then takes whatever imdb was passed, null included. Later calls enter only when useImdb
      // holds; they change IMDB but never MainFrm.
      if (MainFrm == null || useImdb) {
        if (MainFrm == null)
          MainFrm = (MyWebEntryPoint)mainfrm;
        IMDB = (IMDBObj)imdb;
        
        // The value array and the metadata defaults are set up once, on the first binding; a later
        // rebinding keeps the values already held.
        if (aVars == null) {
          aVars = new IDVariant[MAX_VARS];
          MDOInit.Initialize(this);
        }
        
        DOMDObj mdObj = GetMD();
        // Collection indexes start at 1. Each collection gets the same main form and imdb, so it
        // works against the same objects as this document.
        for (int i = 1; i <= mdObj.GetNumColl(); i++) {
          IDCollection idc = GetCollByIndex(i);
          idc.MainFrm = MainFrm;
          idc.imdb  = imdb;
        }
        
        // The base class is told last, after the local fields, the values and the collections are
        // in place.
        base.SetMainFrm(mainfrm, imdb);
      }
    }

    public override Object GetMainFrm() {
      return MainFrm;
    }

    /// <summary>
    /// These accessors read shared state off the main form, so every document bound to the same
    /// main form shares one doc helper, modified list and schema cache. Each returns null when no
    /// main form is bound.
    /// </summary>
    public override IDDocHelper GetDocHelper() {
      if (MainFrm != null)
        return MainFrm.DocHelper;
      else
        return null;
    }
      
    public override Object GetIMDB() {
      return IMDB;
    }

    /// <summary>
    /// Only raises the main form's RefreshUI flag; nothing is redrawn here.
    /// </summary>
    public override void RefreshUI() {
      if (MainFrm != null)
        MainFrm.RefreshUI = true;
    }

    public override ArrayList GetModifiedList() {
      if (MainFrm != null)
        return MainFrm.DOModifiedList;
      else
        return null;
    }

    public override Hashtable GetSchemaCache() {
      if (MainFrm != null)
        return MainFrm.SchemaCache;
      return null;
    }

    ///<summary>
    /// Database connection for new created IDC Collections
    ///</summary>
    ///<param name="Open">Whether we need an open connection</param>
    public override IDConnection GetDBObj(bool Open) {
      // Open true asks for DBO(), false for GetDB(). A missing main form or a failing connection
      // call throws here; the exception is swallowed and the base class's connection is returned
      // instead.
      try {
        if (Open)
          return MainFrm.RTCDBObject.DBO();
        else
          return MainFrm.RTCDBObject.GetDB();
      }
      catch (Exception) {
      }
      return base.GetDBObj(Open);
    }
 
    #endregion  

    #region Meta Data
    
    /// <summary>
    /// GetMD.
    /// Obtain the meta-data of the document/class. 
    /// </summary> 
    public static DOMDObj GetDOMD_RTCUIndicator() {         // Return the Document Descriptor that is already there, or
      // The check and the build happen inside the same lock. The first caller builds the whole
      // descriptor and later callers get the cached object.
      lock(LockClass) {
      if(MDORTCUIndicator != null)
        return MDORTCUIndicator;
      
    
      MDORTCUIndicator = new DOMDObj();         // create the Document Descriptor and
      MDORTCUIndicator.ObjTag = "RTCUIndicator";
      MDORTCUIndicator.ObjGUID = "3363DF93-9A78-41DF-B7CC-F9591160943B"; // Setup Document Header
      MDORTCUIndicator.UIName = "RTCU Indicator";
      MDORTCUIndicator.Services = 0;
      MDORTCUIndicator.BaseProps = 0; 
      MDORTCUIndicator.BaseColls = 0; 
      MDORTCUIndicator.DBCode = "RTCU_Indicators";
      MDORTCUIndicator.DBSchema = "";
      MDORTCUIndicator.SequenceCode = "RTCU_Indicators_$F";
      MDORTCUIndicator.DBType = 65536;
                                                       // Setup Properties as descriptors
      MDORTCUIndicator.AddQuery("8516E7D6-9A6E-44FA-97EF-A37A22FA8A2C", "RTCUIndicators_PK", "select 1 from RTCU_Indicators where RTC_Guid=~~Guid~~ and RTC_Language=~~Language~~ and RTC_Group=~~Group~~ and RTC_User=~~User~~", "~~!Guid~~=~~Guid~~, ~~!Language~~=~~Language~~, ~~!Group~~=~~Group~~, ~~!User~~=~~User~~", 1);
      // The property table is sized to MAX_VARS. Each block below creates one property, stores it
      // at its constant index and then fills it in; the Index field repeats that constant.
      MDORTCUIndicator.SetNumProp(MAX_VARS);
      {
        DOMDProp tprop = new DOMDProp();
        MDORTCUIndicator.SetProp(RTCUINDICATO_GUID, tprop);
        tprop.Index = RTCUINDICATO_GUID;
        tprop.ObjTag = "GUID";
        tprop.Name = "Guid";
        tprop.UIName = "Guid";
        tprop.GUID = "47F15989-8C8B-4D6F-BC0C-B6CF4AD54FF7";
        tprop.DataType = 5;
        tprop.MaxLength = 36;
        tprop.vScale = 0;
        tprop.DBCode = "RTC_Guid"; 
        // Guid, Language, Group and User together form the key; all four are PK and not nullable.
        tprop.PK = true;
        tprop.Nullable = false;
      }
      {
        DOMDProp tprop = new DOMDProp();
        MDORTCUIndicator.SetProp(RTCUINDICATO_LANGUAGE, tprop);
        tprop.Index = RTCUINDICATO_LANGUAGE;
        tprop.ObjTag = "LANGUAGE";
        tprop.Name = "Language";
        tprop.UIName = "Language";
        tprop.GUID = "97526DAB-9BE6-4BA6-8CE6-FCC72D68631B";
        tprop.DataType = 5;
        tprop.MaxLength = 4;
        tprop.vScale = 0;
        tprop.DBCode = "RTC_Language"; 
        tprop.PK = true;
        tprop.Nullable = false;
      }
      {
        DOMDProp tprop = new DOMDProp();
        MDORTCUIndicator.SetProp(RTCUINDICATO_GROUP, tprop);
        tprop.Index = RTCUINDICATO_GROUP;
        tprop.ObjTag = "GROUP";
        tprop.Name = "Group";
        tprop.UIName = "Group";
        tprop.GUID = "23A6FF30-ACD3-44AA-BD4E-9ACD81C3E21E";
        tprop.DataType = 1;
        tprop.MaxLength = 10;
        tprop.vScale = 0;
        tprop.DBCode = "RTC_Group"; 
        tprop.PK = true;
        tprop.Nullable = false;
      }
      {
        DOMDProp tprop = new DOMDProp();
        MDORTCUIndicator.SetProp(RTCUINDICATO_USER, tprop);
        tprop.Index = RTCUINDICATO_USER;
        tprop.ObjTag = "USER";
        tprop.Name = "User";
        tprop.UIName = "User";
        tprop.GUID = "AF03912A-10C6-4FEC-95E6-84D0FB1BC864";
        tprop.DataType = 1;
        tprop.MaxLength = 10;
        tprop.vScale = 0;
        tprop.DBCode = "RTC_User"; 
        tprop.PK = true;
        tprop.Nullable = false;
      }
      {
        DOMDProp tprop = new DOMDProp();
        MDORTCUIndicator.SetProp(RTCUINDICATO_NAME, tprop);
        tprop.Index = RTCUINDICATO_NAME;
        tprop.ObjTag = "NAME";
        tprop.Name = "Name";
        tprop.UIName = "Name";
        tprop.GUID = "10089C98-6B44-430F-B714-FB4804FB8D1F";
        // Name, Description, Icon and the layout properties set Visible; the key, the Old copies,
        // Parent and Sequence leave it unset.
        tprop.Visible = true;
        tprop.DataType = 9;
        tprop.MaxLength = 2000;
        tprop.vScale = 0;
        tprop.DBCode = "RTC_Name"; 
      }
      {
        DOMDProp tprop = new DOMDProp();
        MDORTCUIndicator.SetProp(RTCUINDICATO_NAMEOLD, tprop);
        tprop.Index = RTCUINDICATO_NAMEOLD;
        tprop.ObjTag = "NAMEOLD";
        tprop.Name = "NameOld";
        tprop.UIName = "Name Old";
        tprop.GUID = "FA010F2E-332D-4E99-8FC6-282CAE330B54";
        tprop.DataType = 9;
        tprop.MaxLength = 2000;
        tprop.vScale = 0;
        // NameOld and DescriptionOld map to separate _old columns, with the same type and length
        // as Name and Description.
        tprop.DBCode = "RTC_Name_old"; 
      }
      {
        DOMDProp tprop = new DOMDProp();
        MDORTCUIndicator.SetProp(RTCUINDICATO_DESCRIPTION, tprop);
        tprop.Index = RTCUINDICATO_DESCRIPTION;
        tprop.ObjTag = "DESCRIPTION";
        tprop.Name = "Description";
        tprop.UIName = "Description";
        tprop.GUID = "7D3DABC0-9E27-4D23-92DF-4DEDE1A473A2";
        tprop.Visible = true;
        tprop.DataType = 9;
        tprop.MaxLength = 2000;
        tprop.vScale = 0;
        tprop.DBCode = "RTC_Description"; 
      }
      {
        DOMDProp tprop = new DOMDProp();
        MDORTCUIndicator.SetProp(RTCUINDICATO_DESCRIPTIOLD, tprop);
        tprop.Index = RTCUINDICATO_DESCRIPTIOLD;
        tprop.ObjTag = "DESCRIPTIOLD";
        tprop.Name = "DescriptionOld";
        tprop.UIName = "Description Old";
        tprop.GUID = "81B2C208-E062-4258-BF71-296D0311BEC9";
        tprop.DataType = 9;
        tprop.MaxLength = 2000;
        tprop.vScale = 0;
        tprop.DBCode = "RTC_Description_old"; 
      }
      {
        DOMDProp tprop = new DOMDProp();
        MDORTCUIndicator.SetProp(RTCUINDICATO_ICON, tprop);
        tprop.Index = RTCUINDICATO_ICON;
        tprop.ObjTag = "ICON";
        tprop.Name = "Icon";
        tprop.UIName = "Icon";
        tprop.GUID = "67F33C69-FDC2-4431-B579-F09AED9DC626";
        tprop.Visible = true;
        tprop.DataType = 9;
        tprop.MaxLength = 2000;
        tprop.vScale = 0;
        tprop.DBCode = "RTC_Icon"; 
      }
      {
        DOMDProp tprop = new DOMDProp();
        MDORTCUIndicator.SetProp(RTCUINDICATO_STYLE, tprop);
        tprop.Index = RTCUINDICATO_STYLE;
        tprop.ObjTag = "STYLE";
        tprop.Name = "Style";
        tprop.UIName = "Style";
        tprop.GUID = "CE222FE3-3BF3-40D7-8FC1-D965A6EFF524";
        tprop.Visible = true;
        // Domain strings alternate a label with the value stored; for example, Time is stored as
        // 6.
        tprop.Domain = "\"Normal\",\"1\",\"Time\",\"6\",\"Date\",\"7\"";
        tprop.DataType = 1;
        tprop.MaxLength = 10;
        tprop.vScale = 0;
        tprop.DBCode = "RTC_Style"; 
      }
      {
        DOMDProp tprop = new DOMDProp();
        MDORTCUIndicator.SetProp(RTCUINDICATO_BORDERTYPE, tprop);
        tprop.Index = RTCUINDICATO_BORDERTYPE;
        tprop.ObjTag = "BORDERTYPE";
        tprop.Name = "BorderType";
        tprop.UIName = "Border Type";
        tprop.GUID = "59D3596B-F8B3-4505-862C-0D6B41A6C721";
        tprop.Visible = true;
        tprop.Domain = "\"None\",\"1\",\"Horizontal\",\"2\",\"Vertical\",\"3\",\"Frame\",\"4\",\"Sunken\",\"5\",\"Raised\",\"6\",\"Etched\",\"7\",\"Bump\",\"8\",\"Custom\",\"9\"";
        tprop.DataType = 1;
        tprop.MaxLength = 10;
        tprop.vScale = 0;
        tprop.DBCode = "RTC_BorderType"; 
      }
      {
        DOMDProp tprop = new DOMDProp();
        MDORTCUIndicator.SetProp(RTCUINDICATO_WIDTH, tprop);
        tprop.Index = RTCUINDICATO_WIDTH;
        tprop.ObjTag = "WIDTH";
        tprop.Name = "Width";
        tprop.UIName = "Width";
        tprop.GUID = "D6FC051A-9F9B-41B1-BB2A-A6F6FB7AD32E";
        tprop.Visible = true;
        tprop.DataType = 1;
        tprop.MaxLength = 10;
        tprop.vScale = 0;
        tprop.DBCode = "RTC_Width"; 
      }
      {
        DOMDProp tprop = new DOMDProp();
        MDORTCUIndicator.SetProp(RTCUINDICATO_WIDTHTYPE, tprop);
        tprop.Index = RTCUINDICATO_WIDTHTYPE;
        tprop.ObjTag = "WIDTHTYPE";
        tprop.Name = "WidthType";
        tprop.UIName = "Width Type";
        tprop.GUID = "D543FCE8-C652-47B2-BD62-7E9F00553228";
        tprop.Visible = true;
        tprop.Domain = "\"Content\",\"1\",\"Spring\",\"2\",\"Fixed\",\"3\"";
        tprop.DataType = 1;
        tprop.MaxLength = 10;
        tprop.vScale = 0;
        tprop.DBCode = "RTC_WType"; 
      }
      {
        DOMDProp tprop = new DOMDProp();
        MDORTCUIndicator.SetProp(RTCUINDICATO_ALIGNMENT, tprop);
        tprop.Index = RTCUINDICATO_ALIGNMENT;
        tprop.ObjTag = "ALIGNMENT";
        tprop.Name = "Alignment";
        tprop.UIName = "Alignment";
        tprop.GUID = "F06F5E3F-8B87-4D8D-9616-E3DF0F9ECAA5";
        tprop.Visible = true;
        tprop.Domain = "\"Automatic\",\"1\",\"Left\",\"2\",\"Center\",\"3\",\"Right\",\"4\"";
        tprop.DataType = 1;
        tprop.MaxLength = 10;
        tprop.vScale = 0;
        tprop.DBCode = "RTC_Alignment"; 
      }
      {
        DOMDProp tprop = new DOMDProp();
        MDORTCUIndicator.SetProp(RTCUINDICATO_VISIBLE, tprop);
        tprop.Index = RTCUINDICATO_VISIBLE;
        tprop.ObjTag = "VISIBLE";
        tprop.Name = "Visible";
        tprop.UIName = "Visible";
        tprop.GUID = "6B4D9D4E-9FB2-4817-99B3-66CC9451AAC0";
        tprop.Visible = true;
        // Visible and Enabled store Y or N, which fits their MaxLength of 1.
        tprop.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
        tprop.DataType = 12;
        tprop.MaxLength = 1;
        tprop.vScale = 0;
        tprop.DBCode = "RTC_Visible"; 
      }
      {
        DOMDProp tprop = new DOMDProp();
        MDORTCUIndicator.SetProp(RTCUINDICATO_ENABLED, tprop);
        tprop.Index = RTCUINDICATO_ENABLED;
        tprop.ObjTag = "ENABLED";
        tprop.Name = "Enabled";
        tprop.UIName = "Enabled";
        tprop.GUID = "9D50ACB7-638D-47F4-9207-41CD7345B5EC";
        tprop.Visible = true;
        tprop.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
        tprop.DataType = 12;
        tprop.MaxLength = 1;
        tprop.vScale = 0;
        tprop.DBCode = "RTC_Enabled"; 
      }
      {
        DOMDProp tprop = new DOMDProp();
        MDORTCUIndicator.SetProp(RTCUINDICATO_PARENT, tprop);
        tprop.Index = RTCUINDICATO_PARENT;
        tprop.ObjTag = "PARENT";
        tprop.Name = "Parent";
        tprop.UIName = "Parent";
        tprop.GUID = "2BFCADEE-3806-4E90-9417-3C740BE0E147";
        // Parent uses the same data type and length, 36, as Guid.
        tprop.DataType = 5;
        tprop.MaxLength = 36;
        tprop.vScale = 0;
        tprop.DBCode = "RTC_Parent"; 
      }
      {
        DOMDProp tprop = new DOMDProp();
        MDORTCUIndicator.SetProp(RTCUINDICATO_SEQUENCE, tprop);
        tprop.Index = RTCUINDICATO_SEQUENCE;
        tprop.ObjTag = "SEQUENCE";
        tprop.Name = "Sequence";
        tprop.UIName = "Sequence";
        tprop.GUID = "87BA8F11-DF6F-4BEA-8DFC-F51B13369FB5";
        tprop.DataType = 1;
        tprop.MaxLength = 10;
        tprop.vScale = 0;
        tprop.DBCode = "RTC_Sequence";
      }
      MDORTCUIndicator.SetNumColl(BASE_COLLS);  // Setup Collections
      
      return MDORTCUIndicator;
      }
    }

    /// <summary>
    /// GetMD.
    /// Obtain the meta-data of the document/class.
    /// </summary> 
    public override DOMDObj GetMD() {
      // The cached descriptor is passed to IOTConnector.InitMetadata with the main form on every
      // call, not only when it is first built.
      DOMDObj Result = GetDOMD_RTCUIndicator();          // Retrieve a reference to the target Document Descriptor
      
      IOTConnector.InitMetadata(GetMainFrm(), Result);
      
      return Result;
    }

    public override DOMDObj GetMD(String ClassName) {
      try {
        // Metadata for another class is looked up by name; any exception is written to standard
        // error and null is returned.
        return MyMDOInit.GetMetaData(ClassName);
      } catch (Exception e) {
        Console.Error.WriteLine("[RTCUIndicator.GetMD] Exception while computing MetaData: " + e.Source + ":" + e.Message);
        return null;
      }
    }

    public override IDDocument CreateDocument(String ClassName) {
      try {
        // The lookup tries MyMDOInit first and, if that gives null, the main form. If both fail,
        // calling SetMainFrm on null throws, and the catch turns that into a logged null result.
        // Otherwise the new document is bound to this document's main form and IMDB.
        IDDocument idd = MyMDOInit.CreateDocument(ClassName);
        if ((idd == null) && (MainFrm != null))
          idd = MainFrm.CreateDocument(ClassName);
        idd.SetMainFrm(MainFrm, IMDB);
        return idd;
      }
      catch (Exception e) {
        Console.Error.WriteLine("[RTCUIndicator.CreateDocument] Exception while creating document: " + e.Source + ":" + e.Message);
        return null;
      }
    }
    
    #endregion

    #region Property Access

    public override void InitDefaults() {
      base.InitDefaults();
    }

    public override void Init() {
      // Defaults are applied first, so MDOInit.Init runs on a document that already holds them.
      InitDefaults(); 
      MDOInit.Init((IDDocument)this);
    }

 
    /// <summary>
    /// Property / Collection manipulation. 
    /// </summary> 
    public override void SetPropByIndex(int Idx, IDVariant NewValue) {
      {if (Idx == RTCUINDICATO_GUID) {setGUID(NewValue); return;}};
      {if (Idx == RTCUINDICATO_LANGUAGE) {setLANGUAGE(NewValue); return;}};
      {if (Idx == RTCUINDICATO_GROUP) {setGROUP(NewValue); return;}};
      {if (Idx == RTCUINDICATO_USER) {setUSER(NewValue); return;}};
      {if (Idx == RTCUINDICATO_NAME) {setNAME(NewValue); return;}};
      {if (Idx == RTCUINDICATO_NAMEOLD) {setNAMEOLD(NewValue); return;}};
      {if (Idx == RTCUINDICATO_DESCRIPTION) {setDESCRIPTION(NewValue); return;}};
      {if (Idx == RTCUINDICATO_DESCRIPTIOLD) {setDESCRIPTIOLD(NewValue); return;}};
      {if (Idx == RTCUINDICATO_ICON) {setICON(NewValue); return;}};
      {if (Idx == RTCUINDICATO_STYLE) {setSTYLE(NewValue); return;}};
      {if (Idx == RTCUINDICATO_BORDERTYPE) {setBORDERTYPE(NewValue); return;}};
      {if (Idx == RTCUINDICATO_WIDTH) {setWIDTH(NewValue); return;}};
      {if (Idx == RTCUINDICATO_WIDTHTYPE) {setWIDTHTYPE(NewValue); return;}};
      {if (Idx == RTCUINDICATO_ALIGNMENT) {setALIGNMENT(NewValue); return;}};
      {if (Idx == RTCUINDICATO_VISIBLE) {setVISIBLE(NewValue); return;}};
      {if (Idx == RTCUINDICATO_ENABLED) {setENABLED(NewValue); return;}};
      {if (Idx == RTCUINDICATO_PARENT) {setPARENT(NewValue); return;}};
      {if (Idx == RTCUINDICATO_SEQUENCE) {setSEQUENCE(NewValue); return;}};
      // Indexes 1 to 18 are sent to their setters above and return early; any other index reaches
      // the base class.
      base.SetPropByIndex(Idx, NewValue);
    }

    public override IDCollection GetCollByIndex(int Idx) {
      // Collections are resolved only by the base class.
      return base.GetCollByIndex(Idx);
    }

    public override void GetMasterQuery(string[] SqlText, IDVariant MasterTableAlias, ArrayList ColAssignment) {
    }
    
    public override void GetValueSource(IDVariant SQLStmt, ArrayList ColAssignment, IDCollection Coll, IDDocument DummyDoc) {
      // The array is created empty on each call, so its first slot is null and the base class
      // builds the value source. The branch below joins the non-null statements in order.
      string[] SQLStmts = new string[6];
      if (SQLStmts[0] == null)
        base.GetValueSource(SQLStmt, ColAssignment, Coll, DummyDoc);
      else {
        StringBuilder sb = new StringBuilder();
        for (int i = 0; i < SQLStmts.Length; i++) {
          if (SQLStmts[i] != null) {
            sb.Append(SQLStmts[i]);
            // add phase relationship info for non masters
            if (i == 2) {
              IDVariant AdditionalCriteria = new IDVariant();
              DummyDoc.OnSQLQuery(new IDVariant(sb.ToString()), new IDVariant(2L), AdditionalCriteria);
              // After the third statement, the document may add criteria through OnSQLQuery. These
              // are joined with " where " if that statement is empty and with " and " otherwise.
              if (AdditionalCriteria.stringValue().Length > 0) {
                if (SQLStmts[i].Length == 0)
                  sb.Append(" where ");
                else
                  sb.Append(" and ");
                sb.Append(AdditionalCriteria); 
              }
            }
          }
        }
        SQLStmt.set(new IDVariant(sb.ToString()));
      }
    }
    
    /// <summary>
    /// Chunck of code to maintain validations and internal calulations that should 
    /// happen for any type of property assignment.
    /// </summary> 
    public override void InternalValidate(int Reason, IDVariant bError) {
      // Reason and the error flag go to MDOInit unchanged.
      MDOInit.InternalValidate((IDDocument)this, Reason, bError);
    }
    
    /// <summary>
    /// Returns the database expression of a property; always empty here
    /// </summary>             
    /// <param name="PropIdx">Property index</param>                     
    public override String GetDBExpr(int PropIdx)  {
      return "";
    }

    /// <summary>
    /// Class factory.
    /// </summary>
    public static RTCUIndicator CreateRTCUIndicator() {
      // Both shorter overloads pass null for the missing arguments.
      return CreateRTCUIndicator(null, null);
    }
    
    public static RTCUIndicator CreateRTCUIndicator(Object mainfrm, Object imdb) {
      return CreateRTCUIndicator(mainfrm, imdb, null);
    }
    
    public static RTCUIndicator CreateRTCUIndicator(Object mainfrm, Object imdb, Object mainfrmCF) {
      RTCUIndicator result = null;
      lock(LockClass) {
        // With no class name registered, the plain constructor is used, so a null mainfrm gives an
        // unbound document.
        if(ClassName == null) {
          result = new RTCUIndicator((MyWebEntryPoint)mainfrm, (IMDBObj)imdb);
        }
        else {
          // mainfrmCF is used only when mainfrm is null; if both are null, the result stays null.
          if (mainfrm == null)
            mainfrm = mainfrmCF;
          if (mainfrm != null) {
            IWebEntryPoint app = ((IWebEntryPoint)mainfrm).GetApplication();
            // A name with no dot is created by the application itself. Example: "a.b.Indicator" is
            // split at the last dot into the component namespace "a.b" and the class "Indicator".
            // The cast requires the created document to be this class or a subclass.
            if (ClassName.LastIndexOf('.') == -1) {
              result = (RTCUIndicator)app.CreateDocument(ClassName);
            } else {
              String NameSpaceName = ClassName.Substring(0, ClassName.LastIndexOf('.'));
              WebEntryPoint Comp = app.GetCompFromNameSpace(NameSpaceName);
              if (Comp != null)
                result = (RTCUIndicator)Comp.CreateDocument(ClassName.Substring(ClassName.LastIndexOf('.') + 1));
              else {
                // If no component matches the namespace, an error message carrying the class name
                // is recorded and null is returned.
                app.getDTTObj().AddMsg(1, "", 191, "CreateRTCUIndicator", "Can't find component " + NameSpaceName + " while handling RTCUIndicator class factory");
                app.getDTTObj().AddParameter("", "", "ClassName", ClassName);
              }
            }
          }
        }
      }
      return result;
    }

    public static void SetClassName(String cn) {
      lock(LockClass) {
        // The name is stored under the same lock the factory takes, so a factory call sees either
        // the old name or the new one.
        ClassName = cn;
      }
    }

     
    /// <summary>
    /// Re-set concepts for dynamic meta-data classes.
    /// </summary> 
    public static void SetPropertyConcept(IDVariant PropIdx, IDVariant Concept) {
      DOMDObj pDomdObject = GetDOMD_RTCUIndicator();
      // PropIdx is one of the RTCUINDICATO_ constants. The lock is on the property object, and the
      // change is made in the shared descriptor, so it applies to every instance.
      DOMDProp pDomdProp = pDomdObject.GetProp(PropIdx.intValue());
      lock(pDomdProp) {
        pDomdProp.Concept = Concept.stringValue();
      }
    }
    #endregion
  

    #region UI Helpers
    /// <summary>
    /// Show UI Form for the RtcUIndicator class.
    /// Return the WebForm ready to be displayed on the client side. 
    /// </summary>                                                   
    public override WebForm Show(int OpenAs) {
      DOMDObj DOMD = GetMD();
      // The form name comes from the descriptor and is wrapped so that OnShow can replace it; an
      // empty name after OnShow yields null instead of a form.
      IDVariant FormName = new IDVariant(DOMD.FormName);

      OnShow(FormName);
      if (FormName.stringValue().Length > 0)
        return WebForm.NewInstance((WebEntryPoint)GetMainFrm(), (IMDBObj)GetIMDB(), FormName.stringValue(), OpenAs, this);
      else
        return null;
    }
    #endregion

    #region RTCUIndicator Helpers

    public static Boolean IsMyInstance(Object obj) {
      // The is test is also true for instances of subclasses.
      return (obj is com.obrivia.components.RTCDesigner.RTCUIndicator);
    }
    public static String GetClassName(Boolean FullName) {
      // Example: false returns "RTCUIndicator", true returns
      // "com.obrivia.components.RTCDesigner.RTCUIndicator".
      if (!FullName)
        return typeof(com.obrivia.components.RTCDesigner.RTCUIndicator).Name;
      else
        return typeof(com.obrivia.components.RTCDesigner.RTCUIndicator).FullName;
    }
    
    #endregion //RTCUIndicator Helpers

    #region IDBobHelpers interface members

    public override void BeforeLoadCollection(IDDocument Parent, IDCollection Collection, IDVariant Skip) {
     // A main form must be bound before this is called. Without a doc helper the call does
     // nothing; otherwise the helper receives this document first, then the parent, the collection
     // and the skip flag.
     if (MainFrm.DocHelper != null)
       MainFrm.DocHelper.BeforeLoadCollection(this, Parent, Collection, Skip);   
    }
    
    #endregion

} // End of RTCUIndicator Component Class
}
