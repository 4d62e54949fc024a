using System;
using System.Text;
using System.Web;
using System.Collections;

using com.obrivia.ids;
using com.obrivia.doc;

namespace  com.obrivia.components.RTCDesigner{
#pragma warning restore 1591

/// <summary>
/// Generated <b> RTC Form </b> document class.
/// 
/// The RTC UI framework data model is add-on to the IDS framework. A RTC UI represents the overall window or form in the RTC UI framework.
/// </summary>
[Serializable]
public class RTCUForm : IDDocument {/// <summary>
/// A unique external identifier of this RTC UI. 
/// </summary>
public const int RTCUFORM_GUID = 1; 
/// <summary>
// The language of this RTC UI, if Group is Base (See property Group).
/// </summary>
public const int RTCUFORM_LANGUAGE = 2; 
/// <summary>
// The language group of this RTC UI.
/// </summary>
public const int RTCUFORM_GROUP = 3; 
/// <summary>
// For group USER, the user name of this RTC UI.
/// </summary>
public const int RTCUFORM_USER = 4; 
/// <summary>
// The r t c_ name
/// </summary>
public const int RTCUFORM_NAME = 5; 
/// <summary>
// Internal property for update checks.
/// </summary>
public const int RTCUFORM_NAMEOLD = 6; 
/// <summary>
// The r t c_ description
/// </summary>
public const int RTCUFORM_DESCRIPTION = 7; 
/// <summary>
// Internal property for update checks.
/// </summary>
public const int RTCUFORM_DESCRIPTIOLD = 8; 
/// <summary>
// The r t c_ icon
/// </summary>
public const int RTCUFORM_ICON = 9; 
/// <summary>
// A reference to the parent RTC UI for inheriting properties.
/// </summary>
public const int RTCUFORM_PARENT = 10; 
/// <summary>
// The documents sequence.
/// </summary>
public const int RTCUFORM_SEQUENCE = 11; 
/// <summary>
// Indicates how this window may be docked.
/// </summary>
public const int RTCUFORM_RTCDOCKING = 12; 
/// <summary>
// The helpfile for this form.
/// </summary>
public const int RTCUFORM_RTCHELPFILE = 13; 
/// <summary>
// Internal property for update checks.
/// </summary>
public const int RTCUFORM_RTCHELPFIOLD = 14; 
/// <summary>
// The width of the form in pixels.
/// </summary>
public const int RTCUFORM_RTCDIM1 = 15; 
/// <summary>
// The height of the form in pixels.
/// </summary>
public const int RTCUFORM_RTCDIM2 = 16; 
/// <summary>
// The type of resize between dim1 percentages.
/// </summary>
public const int RTCUFORM_RTCRESMODE1 = 17; 
/// <summary>
// The type of resize between dim2 percentages.
/// </summary>
public const int RTCUFORM_RTCRESMODE2 = 18; 
/// <summary>
// The type of border this form has on the client.
/// </summary>
public const int RTCUFORM_RTCBORDER = 19; 
/// <summary>
// The position of the toolbox in this form.
/// </summary>
public const int RTCUFORM_RTCTOOLPOS = 20; 
/// <summary>
// Indicates whether this form should draw its client caption
/// </summary>
public const int RTCUFORM_RTCHASCAPTIO = 21; 
/// <summary>
// Indicates whether this form is resizable on the client.
/// </summary>
public const int RTCUFORM_RTCRESIZABLE = 22; 
/// <summary>
// Indicates whether this form is movable on the client.
/// </summary>
public const int RTCUFORM_RTCMOVEABLE = 23; 
/// <summary>
// Enables the minimize button.
/// </summary>
public const int RTCUFORM_RTCMINBTN = 24; 
/// <summary>
// Enables the maximize button.
/// </summary>
public const int RTCUFORM_RTCMAXBTN = 25; 
/// <summary>
// Enables the close button.
/// </summary>
public const int RTCUFORM_RTCCLOSEBTN = 26; 
/// <summary>
// Enables the confirm button.
/// </summary>
public const int RTCUFORM_RTCCONFBTN = 27; 
/// <summary>
// Enables the help button.
/// </summary>
public const int RTCUFORM_RTCHELPBTN = 28; 
/// <summary>
// Enables the debug button.
/// </summary>
public const int RTCUFORM_RTCDEBUGBTN = 29; 
/// <summary>
// Indicates whether this form should draw its icon.
/// </summary>
public const int RTCUFORM_RTCHASICON = 30; 
/// <summary> 
/// Indicates whether this form contains a panel used for displaying application messages.
/// </summary>
public const int RTCUFORM_RTCSHOWMESSA = 31; 

/// <summary>
/// Maximum properties id.
/// </summary>
public const int MAX_VARS = 31;
/// <summary>
/// Index of the first property  of current Document class to be stored in the base IDDocument class.
/// </summary>
public const int BASE_VARS = 0;
/// <summary>
/// Document class collections count.
/// </summary>
public const int BASE_COLLS = 0;

        MyWebEntryPoint MainFrm = null;

        IMDBObj IMDB = null;

        private static DOMDObj MDORTCUForm = null;

public IDVariant getGUID(){ 
return GetPropDirect(RTCUFORM_GUID); 
}
public void setGUID(IDVariant NewValue ){  
ChangePropDirect(RTCUFORM_GUID, NewValue, false);
}
public IDVariant getLANGUAGE(){ 
return GetPropDirect(RTCUFORM_LANGUAGE); 
}
public void setLANGUAGE(IDVariant NewValue ){  
ChangePropDirect(RTCUFORM_LANGUAGE, NewValue, false);
}
public IDVariant getGROUP(){ 
return GetPropDirect(RTCUFORM_GROUP); 
}
public void setGROUP(IDVariant NewValue ){  
ChangePropDirect(RTCUFORM_GROUP, NewValue, false);
}
public IDVariant getUSER(){ 
return GetPropDirect(RTCUFORM_USER); 
}
public void setUSER(IDVariant NewValue ){  
ChangePropDirect(RTCUFORM_USER, NewValue, false);
}
public IDVariant getNAME(){ 
return GetPropDirect(RTCUFORM_NAME); 
}
public void setNAME(IDVariant NewValue ){  
ChangePropDirect(RTCUFORM_NAME, NewValue, false);
}
public IDVariant getNAMEOLD(){ 
return GetPropDirect(RTCUFORM_NAMEOLD); 
}
public void setNAMEOLD(IDVariant NewValue ){  
ChangePropDirect(RTCUFORM_NAMEOLD, NewValue, false);
}
public IDVariant getDESCRIPTION(){ 
return GetPropDirect(RTCUFORM_DESCRIPTION); 
}
public void setDESCRIPTION(IDVariant NewValue ){  
ChangePropDirect(RTCUFORM_DESCRIPTION, NewValue, false);
}
public IDVariant getDESCRIPTIOLD(){ 
return GetPropDirect(RTCUFORM_DESCRIPTIOLD); 
}
public void setDESCRIPTIOLD(IDVariant NewValue ){  
ChangePropDirect(RTCUFORM_DESCRIPTIOLD, NewValue, false);
}
public IDVariant getICON(){ 
return GetPropDirect(RTCUFORM_ICON); 
}
public void setICON(IDVariant NewValue ){  
ChangePropDirect(RTCUFORM_ICON, NewValue, false);
}
public IDVariant getPARENT(){ 
return GetPropDirect(RTCUFORM_PARENT); 
}
public void setPARENT(IDVariant NewValue ){  
ChangePropDirect(RTCUFORM_PARENT, NewValue, false);
}
public IDVariant getSEQUENCE(){ 
return GetPropDirect(RTCUFORM_SEQUENCE); 
}
public void setSEQUENCE(IDVariant NewValue ){  
ChangePropDirect(RTCUFORM_SEQUENCE, NewValue, false);
}
public IDVariant getRTCDOCKING(){ 
return GetPropDirect(RTCUFORM_RTCDOCKING); 
}
public void setRTCDOCKING(IDVariant NewValue ){  
ChangePropDirect(RTCUFORM_RTCDOCKING, NewValue, false);
}
public IDVariant getRTCHELPFILE(){ 
return GetPropDirect(RTCUFORM_RTCHELPFILE); 
}
public void setRTCHELPFILE(IDVariant NewValue ){  
ChangePropDirect(RTCUFORM_RTCHELPFILE, NewValue, false);
}
public IDVariant getRTCHELPFIOLD(){ 
return GetPropDirect(RTCUFORM_RTCHELPFIOLD); 
}
public void setRTCHELPFIOLD(IDVariant NewValue ){  
ChangePropDirect(RTCUFORM_RTCHELPFIOLD, NewValue, false);
}
public IDVariant getRTCDIM1(){ 
return GetPropDirect(RTCUFORM_RTCDIM1); 
}
public void setRTCDIM1(IDVariant NewValue ){  
ChangePropDirect(RTCUFORM_RTCDIM1, NewValue, false);
}
public IDVariant getRTCDIM2(){ 
return GetPropDirect(RTCUFORM_RTCDIM2); 
}
public void setRTCDIM2(IDVariant NewValue ){  
ChangePropDirect(RTCUFORM_RTCDIM2, NewValue, false);
}
public IDVariant getRTCRESMODE1(){ 
return GetPropDirect(RTCUFORM_RTCRESMODE1); 
}
public void setRTCRESMODE1(IDVariant NewValue ){  
ChangePropDirect(RTCUFORM_RTCRESMODE1, NewValue, false);
}
public IDVariant getRTCRESMODE2(){ 
return GetPropDirect(RTCUFORM_RTCRESMODE2); 
}
public void setRTCRESMODE2(IDVariant NewValue ){  
ChangePropDirect(RTCUFORM_RTCRESMODE2, NewValue, false);
}
public IDVariant getRTCBORDER(){ 
return GetPropDirect(RTCUFORM_RTCBORDER); 
}
public void setRTCBORDER(IDVariant NewValue ){  
ChangePropDirect(RTCUFORM_RTCBORDER, NewValue, false);
}
public IDVariant getRTCTOOLPOS(){ 
return GetPropDirect(RTCUFORM_RTCTOOLPOS); 
}
public void setRTCTOOLPOS(IDVariant NewValue ){  
ChangePropDirect(RTCUFORM_RTCTOOLPOS, NewValue, false);
}
public IDVariant getRTCHASCAPTIO(){ 
return GetPropDirect(RTCUFORM_RTCHASCAPTIO); 
}
public void setRTCHASCAPTIO(IDVariant NewValue ){  
ChangePropDirect(RTCUFORM_RTCHASCAPTIO, NewValue, false);
}
public IDVariant getRTCRESIZABLE(){ 
return GetPropDirect(RTCUFORM_RTCRESIZABLE); 
}
public void setRTCRESIZABLE(IDVariant NewValue ){  
ChangePropDirect(RTCUFORM_RTCRESIZABLE, NewValue, false);
}
public IDVariant getRTCMOVEABLE(){ 
return GetPropDirect(RTCUFORM_RTCMOVEABLE); 
}
public void setRTCMOVEABLE(IDVariant NewValue ){  
ChangePropDirect(RTCUFORM_RTCMOVEABLE, NewValue, false);
}
public IDVariant getRTCMINBTN(){ 
return GetPropDirect(RTCUFORM_RTCMINBTN); 
}
public void setRTCMINBTN(IDVariant NewValue ){  
ChangePropDirect(RTCUFORM_RTCMINBTN, NewValue, false);
}
public IDVariant getRTCMAXBTN(){ 
return GetPropDirect(RTCUFORM_RTCMAXBTN); 
}
public void setRTCMAXBTN(IDVariant NewValue ){  
ChangePropDirect(RTCUFORM_RTCMAXBTN, NewValue, false);
}
public IDVariant getRTCCLOSEBTN(){ 
return GetPropDirect(RTCUFORM_RTCCLOSEBTN); 
}
public void setRTCCLOSEBTN(IDVariant NewValue ){  
ChangePropDirect(RTCUFORM_RTCCLOSEBTN, NewValue, false);
}
public IDVariant getRTCCONFBTN(){ 
return GetPropDirect(RTCUFORM_RTCCONFBTN); 
}
public void setRTCCONFBTN(IDVariant NewValue ){  
ChangePropDirect(RTCUFORM_RTCCONFBTN, NewValue, false);
}
public IDVariant getRTCHELPBTN(){ 
return GetPropDirect(RTCUFORM_RTCHELPBTN); 
}
public void setRTCHELPBTN(IDVariant NewValue ){  
ChangePropDirect(RTCUFORM_RTCHELPBTN, NewValue, false);
}
public IDVariant getRTCDEBUGBTN(){ 
return GetPropDirect(RTCUFORM_RTCDEBUGBTN); 
}
public void setRTCDEBUGBTN(IDVariant NewValue ){  
ChangePropDirect(RTCUFORM_RTCDEBUGBTN, NewValue, false);
}
public IDVariant getRTCHASICON(){ 
return GetPropDirect(RTCUFORM_RTCHASICON); 
}
public void setRTCHASICON(IDVariant NewValue ){  
ChangePropDirect(RTCUFORM_RTCHASICON, NewValue, false);
}
public IDVariant getRTCSHOWMESSA(){ 
return GetPropDirect(RTCUFORM_RTCSHOWMESSA); 
}
public void setRTCSHOWMESSA(IDVariant NewValue ){  
ChangePropDirect(RTCUFORM_RTCSHOWMESSA, NewValue, false);
}
/// <summary>
/// Initializes all additional AppServer metadata.
/// </summary>
    public static void ImdbInit(IMDBObj IMDB) {
    }
/// <summary>
/// Initialized a new instance of RTCUForm.
/// </summary>
public RTCUForm(){
}
/// <summary>
/// Initialized a new instance of RTCUForm using the specified MainFrm and MDB
/// </summary>
/// <param name="imdb">The MDB.</param>
/// <param name="w">The MainFrm.</param>
public RTCUForm(MyWebEntryPoint w, IMDBObj imdb){
 if (w!=null)
 {
  SetMainFrm(w, imdb); 
 }
}
/// <summary>
/// Sets the main frame and IMDB objects for the data manager.
/// </summary>
/// <param name="mainfrm">The desired MainFrm object.</param>
/// <param name="imdb">The desired IMDB object.</param>
public override void SetMainFrm(object mainfrm, object imdb)
{
  // An incoming IMDB replaces the current one only when it is non-null and either none is set yet
  // or its DBSize() is larger; a smaller or equal one leaves the current IMDB in place.
  bool NewerImdb = imdb != null && (IMDB == null || ((IMDBObj)imdb).DBSize() > IMDB.DBSize());
  // The body runs on the first call, or again whenever a larger IMDB arrives, so a document can be
  // re-bound to richer metadata after creation.
  if (MainFrm == null || NewerImdb)
  {
    // MainFrm is fixed by the first call and never replaced here, even when a later call passes a
    // different main frame together with a larger IMDB.
    if (MainFrm == null)
      MainFrm = (MyWebEntryPoint)mainfrm;
    IMDB    = (IMDBObj)imdb;

    // The property array is created only once; later re-bindings keep the values already stored in
    // aVars.
    if (aVars == null)
    {
      // MAX_VARS is 31 and property ids run from 1 to 31, so the array size matches the highest id
      // only if the base class offsets the index.
      aVars = new IDVariant[MAX_VARS];
      
      // Defaults and metadata initialization must follow the array allocation, since they write
      // into aVars.
      MDOInit.Initialize(this);	
    }

    // GetMD also pushes metadata through IOTConnector with the main frame, so MainFrm must already
    // be assigned at this point.
    DOMDObj MD = GetMD();
    int NumColl = MD.GetNumColl();
    // Collection indexes are 1-based; with BASE_COLLS set to 0 this loop does not execute for this
    // class.
    for (int i = 1; i <= NumColl; i++)
    {
      IDCollection Coll = GetCollByIndex(i);
	  Coll.MainFrm = MainFrm;
      Coll.imdb    = imdb;  
    }

    // The base class is informed last, after local fields and collections already point at the new
    // objects.
    base.SetMainFrm(mainfrm, imdb);
  }
}
/// <summary>
/// Retrieves the main frame implementer object.
/// </summary>
/// <returns>The desired main frame object.</returns>
public override object GetMainFrm()
{
  return MainFrm;
}

/// <summary>
/// Retrieves the document manager.
/// </summary>
/// <returns>The desired document manager object.</returns>
public override IDDocHelper GetDocHelper()
{
  // Returns null while no main frame is bound, so callers must handle a missing document helper.
  return (MainFrm != null ? MainFrm.DocHelper : null);
}

/// <summary>
/// Retrieves the embedded metadata BE.
/// </summary>
/// <returns>The desired IMDB object.</returns>
public override object GetIMDB()
{
  return IMDB;
}

/// <summary>
/// Informs main frame implementer that user interface should be updated.
/// </summary>
public override void RefreshUI()
{
  // Only raises a flag on the main frame; the actual redraw happens later in the request cycle.
  if (MainFrm != null)
    MainFrm.RefreshUI = true;
}

/// <summary>
/// Retrieves the list of modified documents.
/// </summary>
/// <returns>The desired ArrayList object.</returns>
public override ArrayList GetModifiedList()
{
  // Returns null when no main frame is bound, rather than an empty list.
  if (MainFrm != null)
    return MainFrm.DOModifiedList;
  else
    return null;
}

/// <summary>
/// Retrieves the list of schema caches.
/// </summary>
/// <returns>The desired Hashtable object.</returns>
public override Hashtable GetSchemaCache()
{
  // Returns null when no main frame is bound, rather than an empty table.
  if (MainFrm != null)
    return MainFrm.SchemaCache;
  else
    return null;
}

/// <summary>
/// Retrieves the RTC Database object to execute queries.
/// </summary> 
/// <param name="Open">Open a new database connection, or the existing one.</param>
/// <returns>The desired DatabaseObject.</returns>
public override IDConnection GetDBObj(bool Open)
{
 // Any exception here, including a missing MainFrm or RTCDBObject, is swallowed and the base
 // connection is used instead.
 try 
 {
   // When Open is true DBO() is used, otherwise GetDB() returns the current connection object.
   return (Open ? MainFrm.RTCDBObject.DBO() : MainFrm.RTCDBObject.GetDB());
 }
 catch (Exception)
 {
 }	
 // Reached only when the RTC database object could not supply a connection.
 return base.GetDBObj(Open);
}

/// <summary>
/// Retrieves the metadata object containing static object definitions.
/// </summary>
/// <returns>The desired DOMDObj object.</returns>
public static DOMDObj GetDOMD_RTCUForm()
{
  // The shared metadata object is built once per process; the lock keeps concurrent first calls
  // from building two copies.
  lock(LockClass)
  {
    // Later calls return the cached instance, so edits made through SetPropertyConcept persist for
    // all documents of this class.
    if (MDORTCUForm!=null) return MDORTCUForm;

    MDORTCUForm = new DOMDObj();

    MDORTCUForm.ObjTag = "RTCUForm";
    MDORTCUForm.ObjGUID = "ADC2B0D6-4FD4-4440-A139-A5EEEAA020A8";
    MDORTCUForm.UIName = "RTCU Form";

    // No services are enabled for this document class.
    MDORTCUForm.Services = 0;

    // BaseProps and BaseColls are 0 because this class keeps all its own properties and has no
    // collections.
    MDORTCUForm.BaseProps = 0;
    MDORTCUForm.BaseColls = 0;

    // Table that stores form definitions; DBCode values on the properties below are its column
    // names.
    MDORTCUForm.DBCode = "RTCU_Forms";
    // An empty schema means the table name is used without a schema prefix.
    MDORTCUForm.DBSchema = "";

    MDORTCUForm.SequenceCode = "RTCU_Forms_$F";
    MDORTCUForm.DBType = 65536;

    // Primary key check query: a row exists when all four key columns match, so Guid, Language,
    // Group and User together identify one form.
    MDORTCUForm.AddQuery("3B7AFC08-63E8-4096-8CC3-762B36BD0C2A","RTCUForms_PK", "select 1 from RTCU_Forms where RTC_Guid=~~Guid~~ and RTC_Language=~~Language~~ and RTC_Group=~~Group~~ and RTC_User=~~User~~", "~~!Guid~~=~~Guid~~, ~~!Language~~=~~Language~~, ~~!Group~~=~~Group~~, ~~!User~~=~~User~~", 1);

    // props
    MDORTCUForm.SetNumProp(MAX_VARS);
    DOMDProp P;
    P=new DOMDProp(); MDORTCUForm.SetProp(RTCUFORM_GUID,P);
    P.Index = RTCUFORM_GUID;
    P.ObjTag = "GUID";
    P.Name = "Guid";
    P.UIName = "Guid";
    P.GUID = "BB06E18C-2389-459D-8173-A07DA8274F92";
    P.DataType = 5;
    P.MaxLength = 36;
    P.vScale = 0;
    P.DBCode = "RTC_Guid";
    // Guid is one of four key columns; all four are marked PK and not nullable to match the key
    // query above.
    P.PK = true;
    P.Nullable  = false;
    P=new DOMDProp(); MDORTCUForm.SetProp(RTCUFORM_LANGUAGE,P);
    P.Index = RTCUFORM_LANGUAGE;
    P.ObjTag = "LANGUAGE";
    P.Name = "Language";
    P.UIName = "Language";
    P.GUID = "477C351E-4FC9-45CC-9DEC-98C9AA1B94FF";
    P.DataType = 5;
    // Language is limited to 4 characters.
    P.MaxLength = 4;
    P.vScale = 0;
    P.DBCode = "RTC_Language";
    P.PK = true;
    P.Nullable  = false;
    P=new DOMDProp(); MDORTCUForm.SetProp(RTCUFORM_GROUP,P);
    P.Index = RTCUFORM_GROUP;
    P.ObjTag = "GROUP";
    P.Name = "Group";
    P.UIName = "Group";
    P.GUID = "A586BB49-DDD4-4FAA-90DB-80E476693A0B";
    P.DataType = 1;
    // A maximum length of 10 digits for the integer Group.
    P.MaxLength = 10;
    P.vScale = 0;
    P.DBCode = "RTC_Group";
    P.PK = true;
    P.Nullable  = false;
    P=new DOMDProp(); MDORTCUForm.SetProp(RTCUFORM_USER,P);
    P.Index = RTCUFORM_USER;
    P.ObjTag = "USER";
    P.Name = "User";
    P.UIName = "User";
    P.GUID = "607C44CB-77D2-41BE-91ED-316396522CEE";
    P.DataType = 1;
    // Same numeric value 10 as above; the constant is reused only for its number.
    P.MaxLength = 10;
    P.vScale = 0;
    P.DBCode = "RTC_User";
    P.PK = true;
    P.Nullable  = false;
    P=new DOMDProp(); MDORTCUForm.SetProp(RTCUFORM_NAME,P);
    P.Index = RTCUFORM_NAME;
    P.ObjTag = "NAME";
    P.Name = "Name";
    P.UIName = "Name";
    P.GUID = "EF454253-10B7-4082-AE2E-7F39EA9504FE";
    P.Visible = true;
    P.DataType = 9;
    P.MaxLength = 2000;
    P.vScale = 0;
    P.DBCode = "RTC_Name";
    // The Old properties hold the previous value for update checks and are not marked Visible.
    P=new DOMDProp(); MDORTCUForm.SetProp(RTCUFORM_NAMEOLD,P);
    P.Index = RTCUFORM_NAMEOLD;
    P.ObjTag = "NAMEOLD";
    P.Name = "NameOld";
    P.UIName = "Name Old";
    P.GUID = "F2B5317B-765C-4532-B226-D6829AE83DB6";
    P.DataType = 9;
    P.MaxLength = 2000;
    P.vScale = 0;
    P.DBCode = "RTC_Name_old";

    P=new DOMDProp(); MDORTCUForm.SetProp(RTCUFORM_DESCRIPTION,P);
    P.Index = RTCUFORM_DESCRIPTION;
    P.ObjTag = "DESCRIPTION";
    P.Name = "Description";
    P.UIName = "Description";
    P.GUID = "0F4E65A5-3E53-4B64-9D64-654F7094D89E";
    P.Visible = true;
    P.DataType = 9;
    P.MaxLength = 2000;
    P.vScale = 0;
    P.DBCode = "RTC_Description";
    P=new DOMDProp(); MDORTCUForm.SetProp(RTCUFORM_DESCRIPTIOLD,P);
    P.Index = RTCUFORM_DESCRIPTIOLD;
    P.ObjTag = "DESCRIPTIOLD";
    P.Name = "DescriptionOld";
    P.UIName = "Description Old";
    P.GUID = "E0B93FA3-8E92-4553-BA5A-0C58AC935A52";
    P.DataType = 9;
    P.MaxLength = 2000;
    P.vScale = 0;
    P.DBCode = "RTC_Description_old";

    P=new DOMDProp(); MDORTCUForm.SetProp(RTCUFORM_ICON,P);
    P.Index = RTCUFORM_ICON;
    P.ObjTag = "ICON";
    P.Name = "Icon";
    P.UIName = "Icon";
    P.GUID = "917ECD1D-1425-469D-B978-7D20187E9EF1";
    P.Visible = true;
    P.DataType = 9;
    P.MaxLength = 2000;
    P.vScale = 0;
    P.DBCode = "RTC_Icon";
    P=new DOMDProp(); MDORTCUForm.SetProp(RTCUFORM_PARENT,P);
    P.Index = RTCUFORM_PARENT;
    P.ObjTag = "PARENT";
    P.Name = "Parent";
    P.UIName = "Parent";
    P.GUID = "A35D9CA6-B5EC-4C7C-B9B6-FC07371406B9";
    // Parent is stored as a 36 character string, the same type and length as Guid, so it can hold
    // another form's Guid.
    P.DataType = 5;
    P.MaxLength = 36;
    P.vScale = 0;
    P.DBCode = "RTC_Parent";
    P=new DOMDProp(); MDORTCUForm.SetProp(RTCUFORM_SEQUENCE,P);
    P.Index = RTCUFORM_SEQUENCE;
    P.ObjTag = "SEQUENCE";
    P.Name = "Sequence";
    P.UIName = "Sequence";
    P.GUID = "2289C041-714C-43CB-8947-CFE107B0F837";
    // The DO_SEQUENCE concept marks this property as the document sequence value.
    P.Concept = "DO_SEQUENCE";
    P.DataType = 1;
    P.MaxLength = 10;
    P.vScale = 0;
    P.DBCode = "RTC_Sequence";

    P=new DOMDProp(); MDORTCUForm.SetProp(RTCUFORM_RTCDOCKING,P);
    P.Index = RTCUFORM_RTCDOCKING;
    P.ObjTag = "RTCDOCKING";
    P.Name = "RTCDocking";
    P.UIName = "RTC Docking";
    P.GUID = "7CBEAACB-F804-4E49-A424-5EEE083CDF01";
    P.Visible = true;
    P.DataType = 1;
    P.MaxLength = 10;
    P.vScale = 0;
    P.DBCode = "RTC_Docking";

    P=new DOMDProp(); MDORTCUForm.SetProp(RTCUFORM_RTCHELPFILE,P);
    P.Index = RTCUFORM_RTCHELPFILE;
    P.ObjTag = "RTCHELPFILE";
    P.Name = "RTCHelpfile";
    P.UIName = "RTC Helpfile";
    P.GUID = "7771C975-4431-45EA-A80D-0C2B8245489F";
    P.Visible = true;
    P.DataType = 9;
    P.MaxLength = 2000;
    P.vScale = 0;
    P.DBCode = "RTC_HelpFile";
    P=new DOMDProp(); MDORTCUForm.SetProp(RTCUFORM_RTCHELPFIOLD,P);
    P.Index = RTCUFORM_RTCHELPFIOLD;
    P.ObjTag = "RTCHELPFIOLD";
    P.Name = "RTCHelpfileOld";
    P.UIName = "RTC Helpfile Old";
    P.GUID = "1E69CCD4-92CB-4B87-A73A-0B5919F97163";
    P.DataType = 9;
    P.MaxLength = 2000;
    P.vScale = 0;
    P.DBCode = "RTC_HelpFile_old";

    P=new DOMDProp(); MDORTCUForm.SetProp(RTCUFORM_RTCDIM1,P);
    P.Index = RTCUFORM_RTCDIM1;
    P.ObjTag = "RTCDIM1";
    P.Name = "RTCDim1";
    P.UIName = "RTC Dim1";
    P.GUID = "185B5168-070B-41CD-8CF9-A4A20953D656";
    P.Visible = true;
    P.DataType = 1;
    P.MaxLength = 10;
    P.vScale = 0;
    P.DBCode = "RTC_Dim1";

    P=new DOMDProp(); MDORTCUForm.SetProp(RTCUFORM_RTCDIM2,P);
    P.Index = RTCUFORM_RTCDIM2;
    P.ObjTag = "RTCDIM2";
    P.Name = "RTCDim2";
    P.UIName = "RTC Dim2";
    P.GUID = "5A46A8D2-3D1B-42E9-B48B-0DC6156E7D98";
    P.Visible = true;
    P.DataType = 1;
    P.MaxLength = 10;
    P.vScale = 0;
    P.DBCode = "RTC_Dim2";

    P=new DOMDProp(); MDORTCUForm.SetProp(RTCUFORM_RTCRESMODE1,P);
    P.Index = RTCUFORM_RTCRESMODE1;
    P.ObjTag = "RTCRESMODE1";
    P.Name = "RTCResmode1";
    P.UIName = "RTC Resmode1";
    P.GUID = "1D5403FE-7FC9-49B8-9218-4C431FF2423F";
    P.Visible = true;
    P.DataType = 1;
    P.MaxLength = 10;
    P.vScale = 0;
    P.DBCode = "RTC_ResMode1";

    P=new DOMDProp(); MDORTCUForm.SetProp(RTCUFORM_RTCRESMODE2,P);
    P.Index = RTCUFORM_RTCRESMODE2;
    P.ObjTag = "RTCRESMODE2";
    P.Name = "RTCResmode2";
    P.UIName = "RTC Resmode2";
    P.GUID = "B3017329-7CB3-4CAB-B6DA-19FB07887A83";
    P.Visible = true;
    P.DataType = 1;
    P.MaxLength = 10;
    P.vScale = 0;
    P.DBCode = "RTC_ResMode2";

    P=new DOMDProp(); MDORTCUForm.SetProp(RTCUFORM_RTCBORDER,P);
    P.Index = RTCUFORM_RTCBORDER;
    P.ObjTag = "RTCBORDER";
    P.Name = "RTCBorder";
    P.UIName = "RTC Border";
    P.GUID = "4F1093C1-ACDD-445B-B447-EE487B7E66F0";
    P.Visible = true;
    P.DataType = 1;
    P.MaxLength = 10;
    P.vScale = 0;
    P.DBCode = "RTC_Border";

    P=new DOMDProp(); MDORTCUForm.SetProp(RTCUFORM_RTCTOOLPOS,P);
    P.Index = RTCUFORM_RTCTOOLPOS;
    P.ObjTag = "RTCTOOLPOS";
    P.Name = "RTCToolpos";
    P.UIName = "RTC Toolpos";
    P.GUID = "D164A12F-B707-4762-8565-B23CBDF7E014";
    P.Visible = true;
    P.DataType = 1;
    P.MaxLength = 10;
    P.vScale = 0;
    P.DBCode = "RTC_ToolPos";

    P=new DOMDProp(); MDORTCUForm.SetProp(RTCUFORM_RTCHASCAPTIO,P);
    P.Index = RTCUFORM_RTCHASCAPTIO;
    P.ObjTag = "RTCHASCAPTIO";
    P.Name = "RTCHascaption";
    P.UIName = "RTC Hascaption";
    P.GUID = "761E4C2A-05CF-461F-AF4C-9419A0192CFD";
    P.Visible = true;
    // Data type 12 with length 1 is used for all on/off flags from here to the end of the list.
    P.DataType = 12;
    P.MaxLength = 1;
    P.vScale = 0;
    P.DBCode = "RTC_HasCaption";

    P=new DOMDProp(); MDORTCUForm.SetProp(RTCUFORM_RTCRESIZABLE,P);
    P.Index = RTCUFORM_RTCRESIZABLE;
    P.ObjTag = "RTCRESIZABLE";
    P.Name = "RTCResizable";
    P.UIName = "RTC Resizable";
    P.GUID = "2D32D886-FD46-481C-8F25-99E55181C6F3";
    P.Visible = true;
    P.DataType = 12;
    P.MaxLength = 1;
    P.vScale = 0;
    P.DBCode = "RTC_Resizable";

    P=new DOMDProp(); MDORTCUForm.SetProp(RTCUFORM_RTCMOVEABLE,P);
    P.Index = RTCUFORM_RTCMOVEABLE;
    P.ObjTag = "RTCMOVEABLE";
    P.Name = "RTCMoveable";
    P.UIName = "RTC Moveable";
    P.GUID = "D499EF68-BDC5-4FB8-A7D9-AE0B2E31FFB3";
    P.Visible = true;
    P.DataType = 12;
    P.MaxLength = 1;
    P.vScale = 0;
    P.DBCode = "RTC_Moveable";

    P=new DOMDProp(); MDORTCUForm.SetProp(RTCUFORM_RTCMINBTN,P);
    P.Index = RTCUFORM_RTCMINBTN;
    P.ObjTag = "RTCMINBTN";
    P.Name = "RTCMinbtn";
    P.UIName = "RTC Minbtn";
    P.GUID = "3905E403-3D26-4A35-BF7A-337D48485D70";
    P.Visible = true;
    P.DataType = 12;
    P.MaxLength = 1;
    P.vScale = 0;
    P.DBCode = "RTC_MinBtn";

    P=new DOMDProp(); MDORTCUForm.SetProp(RTCUFORM_RTCMAXBTN,P);
    P.Index = RTCUFORM_RTCMAXBTN;
    P.ObjTag = "RTCMAXBTN";
    P.Name = "RTCMaxbtn";
    P.UIName = "RTC Maxbtn";
    P.GUID = "E32D7042-11DF-4095-BBCC-544D671D313F";
    P.Visible = true;
    P.DataType = 12;
    P.MaxLength = 1;
    P.vScale = 0;
    P.DBCode = "RTC_MaxBtn";

    P=new DOMDProp(); MDORTCUForm.SetProp(RTCUFORM_RTCCLOSEBTN,P);
    P.Index = RTCUFORM_RTCCLOSEBTN;
    P.ObjTag = "RTCCLOSEBTN";
    P.Name = "RTCClosebtn";
    P.UIName = "RTC Closebtn";
    P.GUID = "66B16903-82D4-4B73-B1AC-26A216A8E52C";
    P.Visible = true;
    P.DataType = 12;
    P.MaxLength = 1;
    P.vScale = 0;
    P.DBCode = "RTC_CloseBtn";

    P=new DOMDProp(); MDORTCUForm.SetProp(RTCUFORM_RTCCONFBTN,P);
    P.Index = RTCUFORM_RTCCONFBTN;
    P.ObjTag = "RTCCONFBTN";
    P.Name = "RTCConfbtn";
    P.UIName = "RTC Confbtn";
    P.GUID = "422D0A67-E687-429F-94DD-1496EA97508B";
    P.Visible = true;
    P.DataType = 12;
    P.MaxLength = 1;
    P.vScale = 0;
    P.DBCode = "RTC_ConfBtn";

    P=new DOMDProp(); MDORTCUForm.SetProp(RTCUFORM_RTCHELPBTN,P);
    P.Index = RTCUFORM_RTCHELPBTN;
    P.ObjTag = "RTCHELPBTN";
    P.Name = "RTCHelpbtn";
    P.UIName = "RTC Helpbtn";
    P.GUID = "9F530F2A-D5C6-4158-8BB6-73F68CEABDB2";
    P.Visible = true;
    P.DataType = 12;
    P.MaxLength = 1;
    P.vScale = 0;
    P.DBCode = "RTC_HelpBtn";

    P=new DOMDProp(); MDORTCUForm.SetProp(RTCUFORM_RTCDEBUGBTN,P);
    P.Index = RTCUFORM_RTCDEBUGBTN;
    P.ObjTag = "RTCDEBUGBTN";
    P.Name = "RTCDebugbtn";
    P.UIName = "RTC Debugbtn";
    P.GUID = "BF70FF1A-4758-43A5-9B4E-7EC64ABAF5EB";
    P.Visible = true;
    P.DataType = 12;
    P.MaxLength = 1;
    P.vScale = 0;
    P.DBCode = "RTC_DebugBtn";

    P=new DOMDProp(); MDORTCUForm.SetProp(RTCUFORM_RTCHASICON,P);
    P.Index = RTCUFORM_RTCHASICON;
    P.ObjTag = "RTCHASICON";
    P.Name = "RTCHasicon";
    P.UIName = "RTC Hasicon";
    P.GUID = "5FE289E8-38BE-4972-BC09-DE780C7CFD8D";
    P.Visible = true;
    P.DataType = 12;
    P.MaxLength = 1;
    P.vScale = 0;
    P.DBCode = "RTC_HasIcon";

    P=new DOMDProp(); MDORTCUForm.SetProp(RTCUFORM_RTCSHOWMESSA,P);
    P.Index = RTCUFORM_RTCSHOWMESSA;
    P.ObjTag = "RTCSHOWMESSA";
    P.Name = "RTCShowmessages";
    P.UIName = "RTC Showmessages";
    P.GUID = "885CA85A-35F7-4518-9A1D-D0D608F15DBB";
    P.Visible = true;
    P.DataType = 12;
    P.MaxLength = 1;
    P.vScale = 0;
    P.DBCode = "RTC_ShowMessages";

    // BASE_COLLS is 0, so the document declares no child collections.
    MDORTCUForm.SetNumColl(BASE_COLLS);

    return MDORTCUForm;
  }
}

/// <summary>
/// Retrieves the document metadata encapsulation object.
/// </summary>
/// <returns>The desired DOMDObj object.</returns>
public override DOMDObj GetMD()
{
  // Metadata is shared, but connector initialization runs on every call with the current main
  // frame.
  DOMDObj Result = GetDOMD_RTCUForm();
  IOTConnector.InitMetadata(GetMainFrm(), Result);
  return Result;
}

/// <summary>
/// Retrieves the document metadata encapsulation object given a specific document class name.
/// </summary>
/// <returns>The desired DOMDObj object.</returns>
/// <param name="ClassName">Document class name.</param>
public override DOMDObj GetMD(string ClassName)
{
  try
  {
    // Delegates lookup to MyMDOInit; any failure is logged to standard error and reported as null.
    return MyMDOInit.GetMetaData( ClassName );
  } 
  catch (Exception E)
  {
    Console.Error.WriteLine("[RTCUForm.GetMD] Exception while computing MetaData: " + E.Source + ":" + E.Message);
    return null;
  }
}

/// <summary>
/// Creates a new instance of the document with the specified class name.
/// </summary>
/// <param name="ClassName">The document class name.</param>
/// <returns>The desired IDDocument object.</returns>
public override IDDocument CreateDocument(string ClassName)
{
  try
  {
    // The local factory is tried first; the main frame is asked only when it returns null and a
    // main frame is bound.
    IDDocument Result = MyMDOInit.CreateDocument(ClassName);
    if (Result==null && MainFrm!=null)
    {
       Result = MainFrm.CreateDocument(ClassName);
    }
    // If neither factory produced a document, this call throws inside the try block and the method
    // returns null after logging.
    Result.SetMainFrm(MainFrm, IMDB);
    return Result;
  } 
  catch (Exception E)
  {
    Console.Error.WriteLine("[RTCUForm.CreateDocument] Exception while creating document: " + E.Source + ":" + E.Message);
    return null;
  }
}

/// <summary>
/// Initializes the document object.
/// </summary>
public override void InitDefaults()
{
  base.InitDefaults();
}

/// <summary>
/// Performs local and remote initialization on the document object.
/// </summary>
public override void Init()
{
  // Local defaults are applied before MDOInit.Init so the shared initialization can rely on them.
  InitDefaults();
  MDOInit.Init(this);
}
/// <summary>
/// Sets the value of the document property specified by property index.
/// </summary>
/// <param name="Idx">Property index.</param>
/// <param name="NewValue">New value for the document property.</param>
public override void SetPropByIndex(int Idx, IDVariant NewValue)
{
  // Each known property id goes through its typed setter; unknown ids fall to the base class.
  switch (Idx)
  {
    case RTCUFORM_GUID:
    	setGUID(NewValue);
    	break;
    case RTCUFORM_LANGUAGE:
    	setLANGUAGE(NewValue);
    	break;
    case RTCUFORM_GROUP:
    	setGROUP(NewValue);
    	break;
    case RTCUFORM_USER:
    	setUSER(NewValue);
    	break;
    case RTCUFORM_NAME:
    	setNAME(NewValue);
    	break;
    case RTCUFORM_NAMEOLD:
    	setNAMEOLD(NewValue);
    	break;
    case RTCUFORM_DESCRIPTION:
    	setDESCRIPTION(NewValue);
    	break;
    case RTCUFORM_DESCRIPTIOLD:
    	setDESCRIPTIOLD(NewValue);
    	break;
    case RTCUFORM_ICON:
    	setICON(NewValue);
    	break;
    case RTCUFORM_PARENT:
    	setPARENT(NewValue);
    	break;
    case RTCUFORM_SEQUENCE:
    	setSEQUENCE(NewValue);
    	break;
    case RTCUFORM_RTCDOCKING:
    	setRTCDOCKING(NewValue);
    	break;
    case RTCUFORM_RTCHELPFILE:
    	setRTCHELPFILE(NewValue);
    	break;
    case RTCUFORM_RTCHELPFIOLD:
    	setRTCHELPFIOLD(NewValue);
    	break;
    case RTCUFORM_RTCDIM1:
    	setRTCDIM1(NewValue);
    	break;
    case RTCUFORM_RTCDIM2:
    	setRTCDIM2(NewValue);
    	break;
    case RTCUFORM_RTCRESMODE1:
    	setRTCRESMODE1(NewValue);
    	break;
    case RTCUFORM_RTCRESMODE2:
    	setRTCRESMODE2(NewValue);
    	break;
    case RTCUFORM_RTCBORDER:
    	setRTCBORDER(NewValue);
    	break;
    case RTCUFORM_RTCTOOLPOS:
    	setRTCTOOLPOS(NewValue);
    	break;
    case RTCUFORM_RTCHASCAPTIO:
    	setRTCHASCAPTIO(NewValue);
    	break;
    case RTCUFORM_RTCRESIZABLE:
    	setRTCRESIZABLE(NewValue);
    	break;
    case RTCUFORM_RTCMOVEABLE:
    	setRTCMOVEABLE(NewValue);
    	break;
    case RTCUFORM_RTCMINBTN:
    	setRTCMINBTN(NewValue);
    	break;
    case RTCUFORM_RTCMAXBTN:
    	setRTCMAXBTN(NewValue);
    	break;
    case RTCUFORM_RTCCLOSEBTN:
    	setRTCCLOSEBTN(NewValue);
    	break;
    case RTCUFORM_RTCCONFBTN:
    	setRTCCONFBTN(NewValue);
    	break;
    case RTCUFORM_RTCHELPBTN:
    	setRTCHELPBTN(NewValue);
    	break;
    case RTCUFORM_RTCDEBUGBTN:
    	setRTCDEBUGBTN(NewValue);
    	break;
    case RTCUFORM_RTCHASICON:
    	setRTCHASICON(NewValue);
    	break;
    case RTCUFORM_RTCSHOWMESSA:
    	setRTCSHOWMESSA(NewValue);
    	break;
    default:
	    base.SetPropByIndex(Idx, NewValue);
	    break;
   }
}
/// <summary>
/// Retrieves a document collection based on its index position.
/// </summary>
/// <returns>The desired IDCollection object.</returns>
/// <param name="Idx">IDCollection index position.</param>
public override IDCollection GetCollByIndex(int Idx)
{
   return base.GetCollByIndex(Idx);
}

#region SQL query functions

/// <summary>
/// Returns the collection source query.
/// </summary>
/// <param name="SqlText">TABLE1 altered with[, "]MASTER"."TABLE1_ID"[, "]</param>
/// <param name="MasterTableAlias">Name of TABLE1 temporary result set ('MASTER').</param>
/// <param name="ColAssignment">List of IDCollection objects in active collection branch..</param>
public override void GetMasterQuery(string[] SqlText, IDVariant MasterTableAlias, ArrayList ColAssignment)
{
}

/// <summary>
/// Returns the complete collection source query.
/// </summary>
/// <param name="SQLStmt">Buffer to which the SQL query is written.</param>
/// <param name="ColAssignment">IDCollection list in  join with documents.</param>
/// <param name="Coll">The collection in which a document with List() is handled.</param>
/// <param name="DummyDoc">Dummy document to which OnSQLQuery() is written.</param>
public override void GetValueSource(IDVariant SQLStmt, ArrayList ColAssignment, IDCollection Coll, IDDocument DummyDoc)
{
    // All six query parts start out null, so the first check sends control to the base
    // implementation.
    string[] SqlQuery = new string[6];
    if (SqlQuery[0] == null)
    {
        base.GetValueSource(SQLStmt, ColAssignment, Coll, DummyDoc);
        return;
    }
    StringBuilder Src = new StringBuilder();
    for (int i = 0; i < 6; i++)
    {
        if (SqlQuery[i] != null)
        {
            Src.Append(SqlQuery[i]);
            // Part 2 is the where section; extra filters from OnSQLQuery are appended there.
            if (i == 2)
            {
               IDVariant Filter = new IDVariant();
               DummyDoc.OnSQLQuery(new IDVariant(Src.ToString()), new IDVariant(2L/*where filter*/), Filter);
               if (Filter.stringValue().Length > 0)
               {                            
                   // An empty where part gets a new " where " clause, otherwise the filter is
                   // joined with " and ".
                   if (SqlQuery[i].Length == 0)
                   {
                       Src.Append(" where ");
                   }
                   else
                   {
                       Src.Append(" and ");
                   }
                   Src.Append(Filter);
                }
            }
        }
    }
    SQLStmt.set(new IDVariant(Src.ToString()));
}
#endregion

/// <summary>
/// Handles field re-validation and re-initialization after commit.
/// </summary>
/// <param name="Reason">The reason for re-validation.</param>
/// <param name="bError">IDVariant specifying whether a validation error occurred.</param>
public override void InternalValidate(int Reason, IDVariant bError)
{
  MDOInit.InternalValidate(this, Reason, bError);
}

/// <summary>
/// Retrieves a Database connector expression for the property specified by property index.
/// </summary>
/// <returns>The desired Database connector expression.</returns>
/// <param name="PropIdx">The property index for which the connector expression is to be retrieved.</param>
public override string GetDBExpr(int PropIdx)
{	  

  // An empty string is returned for every property index.
  return ""; 
}




/// <summary>
/// Creates a instance of the current data model. 
/// </summary>
/// <returns>a RTCUForm instance</returns>
public static RTCUForm CreateRTCUForm()
{
  // With no main frame given, a configured class name cannot be resolved, so only the default path
  // can produce an instance.
  return CreateRTCUForm( null, null, null);
}

/// <summary>
/// Creates a instance of the current data model. 
/// </summary>
/// <param name="mainfrm">MainFrm to use by the data model.</param>
/// <param name="imdb">IMBB object to use by the data model.</param>
/// <returns>a RTCUForm instance</returns>
public static RTCUForm CreateRTCUForm(object mainfrm, object imdb)
{
  return CreateRTCUForm( mainfrm, imdb, null);
}

/// <summary>
/// Creates a instance of the current data model. 
/// </summary>
/// <param name="mainfrm">MainFrm to use by the data model.</param>
/// <param name="imdb">IMBB object to use by the data model.</param>
/// <param name="mainfrmCF">An MainFrm implentor instance to use when not
/// found in <code>mainfrm</code>.</param>
/// <returns>a RTCUForm instance</returns>
public static RTCUForm CreateRTCUForm(object mainfrm, object imdb, object mainfrmCF)
{
  RTCUForm Result = null;

  lock(LockClass)
  {
    // With no class name set through SetClassName, a plain RTCUForm is created directly.
    if (ClassName==null)
    {
      Result = new RTCUForm( (MyWebEntryPoint)mainfrm, (IMDBObj)imdb );
 
    }
    else
    {
      // The fallback main frame is used only when none was passed in.
      if (mainfrm==null) mainfrm = mainfrmCF;
      // When no main frame is available at all, Result stays null and null is returned.
      if (mainfrm!=null)
      {
        IWebEntryPoint Application = ((IWebEntryPoint)mainfrm).GetApplication(); 
        // A name without a dot is created by the application itself.
        if (ClassName.LastIndexOf('.')==-1)
        {
          Result = (RTCUForm)Application.CreateDocument(RTCUForm.ClassName);   
        }
        else
        {
          // For a dotted name the part before the last dot selects the component, e.g.
          // "Comp.MyForm" gives component "Comp" and document "MyForm".
          string TypeName = ClassName.Substring(0, ClassName.LastIndexOf('.'));
          com.obrivia.ids.WebEntryPoint nsApp = Application.GetCompFromNameSpace(TypeName);
          if (nsApp!=null)
          {
            // The cast fails with an exception if the component returns a type that is not an
            // RTCUForm.
            Result = (RTCUForm)nsApp.CreateDocument(RTCUForm.ClassName.Substring(ClassName.LastIndexOf('.')+1));   
          }
          else
          {
            // A missing component is reported as a message with the class name attached, and null
            // is returned.
            Application.getDTTObj().AddMsg(1, "", 191, "CreateRTCUForm", "Can't find component " +TypeName+ " while handling RTCUForm class factory");
            Application.getDTTObj().AddParameter("", "", "ClassName", ClassName);        
          }
        }
      }
    }
  }
  return Result;
}

/// <summary>
/// Sets class name of current wrapper. 
/// </summary>
/// <param name="cn">Classname to set in wrapper (class factory).</param>
public static void SetClassName(string cn) {
    // Uses the same lock as the factory so a name change cannot interleave with an instance being
    // created.
    lock(LockClass)
	{
        ClassName =cn;
	}
}

/// <summary>Updates concept value of document metadata.</summary>
/// <param name="Concept">The value to set.</param>
/// <param name="PropIdx">The property index in the metadata.</param>
public static void SetPropertyConcept(IDVariant PropIdx, IDVariant Concept) {
DOMDObj MD = GetDOMD_RTCUForm();
// The property index must be between 1 and 31, or GetProp has no entry for it.
DOMDProp P = MD.GetProp(PropIdx.intValue());

// Locks on the property object itself because the metadata is shared by all instances of this
// class.
lock(P) P.Concept = Concept.stringValue();
}

/// <summary>
/// Shows the document in one of the underlying implementation window. 
/// A OnShow event determines the embedded form in which the record is shown. 
/// When no FormName is specified the default window is open.
/// </summary>
/// <param name="OpenAs">SHOWMODAL, SHOW, INSERT, EMBEDDED</param>
public override WebForm Show(int OpenAs)
{              
  DOMDObj MD = GetMD(); 
  IDVariant FormName = new IDVariant(MD.FormName);

  // OnShow may change the form name; an empty result means nothing is opened and null is returned.
  this.OnShow(FormName);
  if (FormName.stringValue().Length > 0)
  return WebForm.NewInstance((com.obrivia.ids.WebEntryPoint)GetMainFrm(), (IMDBObj)GetIMDB(), FormName.stringValue(), OpenAs,this);
  else return null;
}

/// <summary>
/// Validates if the specified class name is an RTCUForm instance.
/// </summary>
public static bool IsMyInstance(object obj) {
    return (obj is RTCUForm); 
}
/// <summary>
/// Retrives the class name of the  data model to be instantiated. 
/// </summary>
public static string GetClassName(bool FullName) {
    if (FullName)  return typeof(RTCUForm).FullName;
    else return typeof(RTCUForm).Name;
}

/// <summary>
/// Data model class name to be instantiated by the class factory.
/// </summary>
private static string ClassName = null;
/// <summary>
/// Lock object for class level synchronization.
/// </summary>
private static Object LockClass = new Object();

    #region Extenstions

/// <summary>
/// Callback method invoked before the loading of all the documents in the given collection.
/// </summary>
/// <param name="Parent">The parent document for which the collection is to be loaded.</param>
/// <param name="Collection">The collection that is to be loaded.</param>
/// <param name="Skip">The unused document indicator.</param>
public override void BeforeLoadCollection(IDDocument Parent, IDCollection Collection, IDVariant Skip)
{
    // MainFrm must be bound before this callback, since it is dereferenced without a null check.
    if (MainFrm.DocHelper != null)
        MainFrm.DocHelper.BeforeLoadCollection(this, Parent, Collection, Skip);
}  

#endregion

}
}
