/*
 * Defines a serializable document type whose 27 indexed properties map to columns of the
 * RTCU_Tabbeds table, together with the metadata that describes them. Accessor pairs read and
 * write a slot by index through GetPropDirect and ChangePropDirect, and SetPropByIndex routes a
 * numeric index to the matching setter. One metadata object is built lazily under a lock and
 * shared by every instance; GetMD attaches it to the current main frame on each call. SetMainFrm
 * binds an instance to a session's entry point and in-memory database, allocating the value array
 * on first binding. Static factory methods create instances either directly or, once SetClassName
 * has been called, through the session's component factories.
 */
using System;
using System.Collections;
using System.Text;
using com.obrivia.ids;
using com.obrivia.doc;
using com.obrivia.ws;

namespace com.obrivia.components.RTCDesigner

{
 /// <summary>
 /// Instances carry a per-session main frame and database reference, while metadata, the registered
 /// class name and the lock are static and shared across all instances.
 /// </summary>
 [Serializable]
 public class RTCUTabbedView : IDDocument
 {
/* Base Props.                          */
   public const int RTCUTABBVIEW_GUID              = 1;
   /// <summary>
   /// Each constant is the property index used by the accessors, by SetPropByIndex and by the
   /// metadata slots filled in GetDOMD_RTCUTabbedView.
   /// </summary>
   public const int RTCUTABBVIEW_PARENT            = 2;
   public const int RTCUTABBVIEW_LANGUAGE          = 3;
   public const int RTCUTABBVIEW_GROUP             = 4;
   public const int RTCUTABBVIEW_USER              = 5;
   public const int RTCUTABBVIEW_SEQUENCE          = 6;
   public const int RTCUTABBVIEW_NAME              = 7;
   public const int RTCUTABBVIEW_NAMEOLD           = 8;
   public const int RTCUTABBVIEW_DESCRIPTION       = 9;
   public const int RTCUTABBVIEW_DESCRIPTIOLD      = 10;
   public const int RTCUTABBVIEW_MINIMUMWIDTH      = 11;
   public const int RTCUTABBVIEW_MINIMUHEIGHT      = 12;
   public const int RTCUTABBVIEW_MAXIMUMWIDTH      = 13;
   public const int RTCUTABBVIEW_MAXIMUHEIGHT      = 14;
   public const int RTCUTABBVIEW_ORIENTATION       = 15;
   public const int RTCUTABBVIEW_VISIBLE           = 16;
   public const int RTCUTABBVIEW_ENABLED           = 17;
   public const int RTCUTABBVIEW_FIXEDWIDTH        = 18;
   public const int RTCUTABBVIEW_FIXEDHEIGHT       = 19;
   public const int RTCUTABBVIEW_WIDTH             = 20;
   public const int RTCUTABBVIEW_HEIGHT            = 21;
   public const int RTCUTABBVIEW_COLLAPSED         = 22;
   public const int RTCUTABBVIEW_AUTOSIZE          = 23;
   public const int RTCUTABBVIEW_RTCFRAMEBORD      = 24;
   public const int RTCUTABBVIEW_RTCHIDDENTAB      = 25;
   public const int RTCUTABBVIEW_RTCCANDRAG        = 26;
   public const int RTCUTABBVIEW_RTCCANDROP        = 27;
   /// <summary>
   /// Sizes both the per-instance value array allocated in SetMainFrm and the property table passed
   /// to SetNumProp.
   /// </summary>
   public const int MAX_VARS                       = 27;
   /// <summary>
   /// Zero base properties and zero base collections, so this type adds every property itself and
   /// declares no collections.
   /// </summary>
   public const int BASE_VARS                      = 0;
   public const int BASE_COLLS                     = 0;

   // Member variables for Class name management.
   private static string ClassName = null;
   /// <summary>
   /// Guards ClassName and the one-time build of the shared metadata; CreateRTCUTabbedView holds it
   /// for the whole creation, so factory calls are serialized.
   /// </summary>
   private static Object LockClass = new Object();

/* Interface methods to handle the base document props. */
   public IDVariant getGUID()              { return GetPropDirect(RTCUTABBVIEW_GUID); }
   /// <summary>
   /// Setters pass false as the third argument of ChangePropDirect for every property;
   /// SetPropByIndex reaches them through its switch.
   /// </summary>
   public void      setGUID(IDVariant NewValue)  { ChangePropDirect(RTCUTABBVIEW_GUID, NewValue, false); }
   public IDVariant getPARENT()            { return GetPropDirect(RTCUTABBVIEW_PARENT); }
   public void      setPARENT(IDVariant NewValue)  { ChangePropDirect(RTCUTABBVIEW_PARENT, NewValue, false); }
   public IDVariant getLANGUAGE()          { return GetPropDirect(RTCUTABBVIEW_LANGUAGE); }
   public void      setLANGUAGE(IDVariant NewValue)  { ChangePropDirect(RTCUTABBVIEW_LANGUAGE, NewValue, false); }
   public IDVariant getGROUP()             { return GetPropDirect(RTCUTABBVIEW_GROUP); }
   public void      setGROUP(IDVariant NewValue)  { ChangePropDirect(RTCUTABBVIEW_GROUP, NewValue, false); }
   public IDVariant getUSER()              { return GetPropDirect(RTCUTABBVIEW_USER); }
   public void      setUSER(IDVariant NewValue)  { ChangePropDirect(RTCUTABBVIEW_USER, NewValue, false); }
   public IDVariant getSEQUENCE()          { return GetPropDirect(RTCUTABBVIEW_SEQUENCE); }
   public void      setSEQUENCE(IDVariant NewValue)  { ChangePropDirect(RTCUTABBVIEW_SEQUENCE, NewValue, false); }
   public IDVariant getNAME()              { return GetPropDirect(RTCUTABBVIEW_NAME); }
   public void      setNAME(IDVariant NewValue)  { ChangePropDirect(RTCUTABBVIEW_NAME, NewValue, false); }
   public IDVariant getNAMEOLD()           { return GetPropDirect(RTCUTABBVIEW_NAMEOLD); }
   public void      setNAMEOLD(IDVariant NewValue)  { ChangePropDirect(RTCUTABBVIEW_NAMEOLD, NewValue, false); }
   public IDVariant getDESCRIPTION()       { return GetPropDirect(RTCUTABBVIEW_DESCRIPTION); }
   public void      setDESCRIPTION(IDVariant NewValue)  { ChangePropDirect(RTCUTABBVIEW_DESCRIPTION, NewValue, false); }
   public IDVariant getDESCRIPTIOLD()       { return GetPropDirect(RTCUTABBVIEW_DESCRIPTIOLD); }
   public void      setDESCRIPTIOLD(IDVariant NewValue)  { ChangePropDirect(RTCUTABBVIEW_DESCRIPTIOLD, NewValue, false); }
   public IDVariant getMINIMUMWIDTH()       { return GetPropDirect(RTCUTABBVIEW_MINIMUMWIDTH); }
   public void      setMINIMUMWIDTH(IDVariant NewValue)  { ChangePropDirect(RTCUTABBVIEW_MINIMUMWIDTH, NewValue, false); }
   public IDVariant getMINIMUHEIGHT()       { return GetPropDirect(RTCUTABBVIEW_MINIMUHEIGHT); }
   public void      setMINIMUHEIGHT(IDVariant NewValue)  { ChangePropDirect(RTCUTABBVIEW_MINIMUHEIGHT, NewValue, false); }
   public IDVariant getMAXIMUMWIDTH()       { return GetPropDirect(RTCUTABBVIEW_MAXIMUMWIDTH); }
   public void      setMAXIMUMWIDTH(IDVariant NewValue)  { ChangePropDirect(RTCUTABBVIEW_MAXIMUMWIDTH, NewValue, false); }
   public IDVariant getMAXIMUHEIGHT()       { return GetPropDirect(RTCUTABBVIEW_MAXIMUHEIGHT); }
   public void      setMAXIMUHEIGHT(IDVariant NewValue)  { ChangePropDirect(RTCUTABBVIEW_MAXIMUHEIGHT, NewValue, false); }
   public IDVariant getORIENTATION()       { return GetPropDirect(RTCUTABBVIEW_ORIENTATION); }
   public void      setORIENTATION(IDVariant NewValue)  { ChangePropDirect(RTCUTABBVIEW_ORIENTATION, NewValue, false); }
   public IDVariant getVISIBLE()           { return GetPropDirect(RTCUTABBVIEW_VISIBLE); }
   public void      setVISIBLE(IDVariant NewValue)  { ChangePropDirect(RTCUTABBVIEW_VISIBLE, NewValue, false); }
   public IDVariant getENABLED()           { return GetPropDirect(RTCUTABBVIEW_ENABLED); }
   public void      setENABLED(IDVariant NewValue)  { ChangePropDirect(RTCUTABBVIEW_ENABLED, NewValue, false); }
   public IDVariant getFIXEDWIDTH()        { return GetPropDirect(RTCUTABBVIEW_FIXEDWIDTH); }
   public void      setFIXEDWIDTH(IDVariant NewValue)  { ChangePropDirect(RTCUTABBVIEW_FIXEDWIDTH, NewValue, false); }
   public IDVariant getFIXEDHEIGHT()       { return GetPropDirect(RTCUTABBVIEW_FIXEDHEIGHT); }
   public void      setFIXEDHEIGHT(IDVariant NewValue)  { ChangePropDirect(RTCUTABBVIEW_FIXEDHEIGHT, NewValue, false); }
   public IDVariant getWIDTH()             { return GetPropDirect(RTCUTABBVIEW_WIDTH); }
   public void      setWIDTH(IDVariant NewValue)  { ChangePropDirect(RTCUTABBVIEW_WIDTH, NewValue, false); }
   public IDVariant getHEIGHT()            { return GetPropDirect(RTCUTABBVIEW_HEIGHT); }
   public void      setHEIGHT(IDVariant NewValue)  { ChangePropDirect(RTCUTABBVIEW_HEIGHT, NewValue, false); }
   public IDVariant getCOLLAPSED()         { return GetPropDirect(RTCUTABBVIEW_COLLAPSED); }
   public void      setCOLLAPSED(IDVariant NewValue)  { ChangePropDirect(RTCUTABBVIEW_COLLAPSED, NewValue, false); }
   public IDVariant getAUTOSIZE()          { return GetPropDirect(RTCUTABBVIEW_AUTOSIZE); }
   public void      setAUTOSIZE(IDVariant NewValue)  { ChangePropDirect(RTCUTABBVIEW_AUTOSIZE, NewValue, false); }
   public IDVariant getRTCFRAMEBORD()      { return GetPropDirect(RTCUTABBVIEW_RTCFRAMEBORD); }
   public void      setRTCFRAMEBORD(IDVariant NewValue)  { ChangePropDirect(RTCUTABBVIEW_RTCFRAMEBORD, NewValue, false); }
   public IDVariant getRTCHIDDENTAB()      { return GetPropDirect(RTCUTABBVIEW_RTCHIDDENTAB); }
   public void      setRTCHIDDENTAB(IDVariant NewValue)  { ChangePropDirect(RTCUTABBVIEW_RTCHIDDENTAB, NewValue, false); }
   public IDVariant getRTCCANDRAG()        { return GetPropDirect(RTCUTABBVIEW_RTCCANDRAG); }
   public void      setRTCCANDRAG(IDVariant NewValue)  { ChangePropDirect(RTCUTABBVIEW_RTCCANDRAG, NewValue, false); }
   public IDVariant getRTCCANDROP()        { return GetPropDirect(RTCUTABBVIEW_RTCCANDROP); }
   public void      setRTCCANDROP(IDVariant NewValue)  { ChangePropDirect(RTCUTABBVIEW_RTCCANDROP, NewValue, false); }

   
   //==========================================================================

   public static void ImdbInit(IMDBObj IMDB)
   {
	 // Called after the Component Manager methods are set up but before executing
	 // the init method of the Component Entry Point.
	 // Used for example to set up a Message table.
   }

   /// <summary>
   /// Stays null until SetMainFrm or the two-argument constructor binds a session; several
   /// overrides then return null instead of session objects.
   /// </summary>
   private MyWebEntryPoint MainFrm;
   /// <summary>
   /// May be replaced later by SetMainFrm when a larger database is offered, unlike MainFrm, which
   /// is kept once set.
   /// </summary>
   private IMDBObj IMDB;

   /// <summary>
   /// Leaves the instance unbound; SetMainFrm must run before the session-dependent methods return
   /// anything useful.
   /// </summary>
   public RTCUTabbedView()
   {
   }

   public RTCUTabbedView(MyWebEntryPoint w, IMDBObj imdb)
   {
	// A null entry point skips binding entirely, so the imdb argument is ignored in that case.
	if (w != null) SetMainFrm(w, imdb);
   }
   
   
 /// <summary>
 /// Shared by every instance and filled once by GetDOMD_RTCUTabbedView; later changes such as
 /// SetPropertyConcept affect all documents.
 /// </summary>
 private static DOMDObj MDORTCUTabbedView = null;

/* 'SetMainFrm(Object mainfrm)' Sets the Object for web entry point of the user in session.
   This method is called by RTC automatically when creating a new Document.
 */
   public override void SetMainFrm(Object mainfrm, Object imdb)
   {
      // Rebinding happens when the new database is non-null and either none is held yet or it
      // reports a larger DBSize; for example, a held size of 3 and an offered size of 5 give true,
      // while 5 against 5 gives false.
      bool BiggerIMDB = imdb != null && (IMDB == null || ((IMDBObj)imdb).DBSize() > IMDB.DBSize());
      // The first call always binds, since MainFrm is null; later calls only swap the database and
      // keep the original entry point.
      if (MainFrm == null || BiggerIMDB) { 
	    if (MainFrm == null) MainFrm = (MyWebEntryPoint)mainfrm;
	    IMDB = (IMDBObj)imdb;
        
	    // The value array and MDOInit.Initialize run only once per instance, so rebinding with a
	    // bigger database keeps the values already stored.
	    if (aVars == null) {
            aVars = new IDVariant[MAX_VARS];
            MDOInit.Initialize(this);
    	}     
        // Collections are indexed from BASE_COLLS+1 up to the metadata's count; the metadata is
        // built with SetNumColl(0), so with that setup the loop body does not run.
        DOMDObj MD = GetMD();
        for (int i=BASE_COLLS+1; i <= MD.GetNumColl(); i++) {
          IDCollection Col = GetCollByIndex(i);
          Col.MainFrm = MainFrm;
          Col.imdb = imdb;
        }
        // Called last, after this class's own fields and any collections already point at the new
        // main frame and database.
        base.SetMainFrm(mainfrm, imdb);
      }
   }
   
   /// <summary>
   /// Returns the stored entry point, or null when the instance has never been bound.
   /// </summary>
   public override Object GetMainFrm() {
     return MainFrm;
   }

   /// <summary>
   /// The helper belongs to the session entry point, so an unbound document has none and callers
   /// get null.
   /// </summary>
   public override IDDocHelper GetDocHelper() {
     if (MainFrm != null) {
       return MainFrm.DocHelper;
     }
     else {
       return null;
     }
   }
   
   /// <summary>
   /// Returns whichever database SetMainFrm last accepted, possibly a larger one than was first
   /// bound.
   /// </summary>
   public override Object GetIMDB() { return this.IMDB; }
   
   /// <summary>
   /// Only sets a flag on the entry point; nothing happens when no session is bound.
   /// </summary>
   public override void RefreshUI() {
     // Refreshes the Graf UI for this document bound to another object.
     // This method is called when the document handle is changed
     if (MainFrm != null) MainFrm.RefreshUI = true;
   }

   /// <summary>
   /// The list belongs to the session, so all documents bound to the same entry point share it;
   /// null when unbound.
   /// </summary>
   public override ArrayList GetModifiedList()
   {
     if (MainFrm != null) 
         return MainFrm.DOModifiedList;
     else
         return null;
   }
   
   /// <summary>
   /// Null when unbound, so callers that prefix SQL with schema information must cope with a
   /// missing cache.
   /// </summary>
   public override Hashtable GetSchemaCache() {
     // Called by MDOQuery.Validate and MDOCollection.Validate, MDOStorage.StoreDocument for SQL Language prefixing.
     // Returns a schema cache object for the current session
     if (MainFrm != null) {
       return MainFrm.SchemaCache;
     } 
     else {
       return null;
     }
   }
     
   /// <summary>
   /// Open selects DBO() over GetDB() on the session's database object.
   /// </summary>
   public override IDConnection GetDBObj(bool Open)
   {
	 // Returns the DBObject passed by scope to the component instance.
	 try
     {
	   // When MainFrm or its RTCDBObject is null the dereference throws and control falls through
	   // to the base connection, as it does for any other exception here.
	   return (Open ? MainFrm.RTCDBObject.DBO() : MainFrm.RTCDBObject.GetDB());
     }
	 catch (Exception)
	 {
	 }
	 // Reached only when the session lookup failed, so an unbound document still gets whatever
	 // connection the base class supplies.
	 return base.GetDBObj(Open);
   }

 /// <summary>
 /// Builds the shared metadata once; the whole check-and-fill runs inside the lock, so concurrent
 /// first callers cannot see a half-filled object.
 /// </summary>
 public static DOMDObj GetDOMD_RTCUTabbedView() {
    lock(LockClass) {
     if (MDORTCUTabbedView == null) {
       MDORTCUTabbedView = new DOMDObj();
       // ObjTag, DBCode and SequenceCode tie the document to the RTCU_Tabbeds table and its
       // sequence name.
       MDORTCUTabbedView.ObjTag = "RTCUTabbedView";
       MDORTCUTabbedView.ObjGUID = "D5B85783-D1B9-4E71-B062-4281C31C86D1";
       MDORTCUTabbedView.UIName = @"RTCU Tabbed View";
       MDORTCUTabbedView.Services = 0;
       MDORTCUTabbedView.BaseProps = 0;
       MDORTCUTabbedView.BaseColls = 0;
       MDORTCUTabbedView.DBCode = "RTCU_Tabbeds";
       MDORTCUTabbedView.DBSchema = "";
       MDORTCUTabbedView.SequenceCode = "RTCU_Tabbeds_$F";
       MDORTCUTabbedView.DBType = 65536;
       String RelName = "";
       // Registers a key-existence query over the four primary-key columns; the ~~Name~~ markers
       // are filled from the property values listed in the fourth argument.
       MDORTCUTabbedView.AddQuery("84A96197-84D4-4365-95C7-BC9B18DF7548", RelName + "RTCUTabbedViews_PK", "select 1 from RTCU_Tabbeds where RTC_Guid=~~Guid~~ and RTC_Language=~~Language~~ and RTC_Group=~~Group~~ and RTC_User=~~User~~", @"~~!Guid~~=~~Guid~~, ~~!Language~~=~~Language~~, ~~!Group~~=~~Group~~, ~~!User~~=~~User~~", 1);
       // The property count MAX_VARS equals the highest index, RTCUTABBVIEW_CANDROP = 27; a new
       // property needs MAX_VARS raised and a new case in SetPropByIndex.
       MDORTCUTabbedView.SetNumProp(MAX_VARS);

       // Properties
       DOMDProp Prop = new DOMDProp();
       // Each property block registers the DOMDProp in its slot first and fills fields afterwards,
       // on the same object that was registered.
       MDORTCUTabbedView.SetProp(RTCUTABBVIEW_GUID, Prop);
       Prop.Index = RTCUTABBVIEW_GUID;
       Prop.ObjTag = "GUID";
       Prop.Name = "Guid";
       Prop.UIName = "Guid";
       // MaxLength 36 fits the hyphenated text form of a GUID, the same length used for Parent.
       Prop.GUID = "E4FF1DFC-1009-42EA-A5C0-03E366510318";
       Prop.DataType = 5;
       Prop.MaxLength = 36;
       Prop.vScale = 0;
       Prop.DBCode = "RTC_Guid";
       // Guid is one of four key columns, with Language, Group and User, matching the where clause
       // of the query registered above; all four are non-nullable.
       Prop.PK = true;
       Prop.Nullable = false;

       Prop = new DOMDProp();
       MDORTCUTabbedView.SetProp(RTCUTABBVIEW_PARENT, Prop);
       Prop.Index = RTCUTABBVIEW_PARENT;
       Prop.ObjTag = "PARENT";
       Prop.Name = "Parent";
       Prop.UIName = "Parent";
       Prop.GUID = "284879A4-845F-43DC-8806-592A63A1CD00";
       Prop.DataType = 5;
       Prop.MaxLength = 36;
       Prop.vScale = 0;
       // Parent sets neither PK nor Nullable, unlike the four key properties.
       Prop.DBCode = "RTC_Parent";

       Prop = new DOMDProp();
       MDORTCUTabbedView.SetProp(RTCUTABBVIEW_LANGUAGE, Prop);
       Prop.Index = RTCUTABBVIEW_LANGUAGE;
       Prop.ObjTag = "LANGUAGE";
       Prop.Name = "Language";
       Prop.UIName = "Language";
       Prop.GUID = "EEA217AB-FB6B-4EB6-92E1-25B3608A6843";
       Prop.DataType = 5;
       Prop.MaxLength = 4;
       Prop.vScale = 0;
       Prop.DBCode = "RTC_Language";
       Prop.PK = true;
       Prop.Nullable = false;

       Prop = new DOMDProp();
       MDORTCUTabbedView.SetProp(RTCUTABBVIEW_GROUP, Prop);
       Prop.Index = RTCUTABBVIEW_GROUP;
       Prop.ObjTag = "GROUP";
       Prop.Name = "Group";
       Prop.UIName = "Group";
       Prop.GUID = "04098F59-0A1D-4CA9-AC85-333FA30E9D30";
       Prop.DataType = 1;
       Prop.MaxLength = 10;
       Prop.vScale = 0;
       Prop.DBCode = "RTC_Group";
       Prop.PK = true;
       Prop.Nullable = false;

       Prop = new DOMDProp();
       MDORTCUTabbedView.SetProp(RTCUTABBVIEW_USER, Prop);
       Prop.Index = RTCUTABBVIEW_USER;
       Prop.ObjTag = "USER";
       Prop.Name = "User";
       Prop.UIName = "User";
       Prop.GUID = "1D998527-9AC0-40D8-B628-889C0903FB28";
       Prop.DataType = 1;
       Prop.MaxLength = 10;
       Prop.vScale = 0;
       Prop.DBCode = "RTC_User";
       Prop.PK = true;
       Prop.Nullable = false;

       Prop = new DOMDProp();
       MDORTCUTabbedView.SetProp(RTCUTABBVIEW_SEQUENCE, Prop);
       Prop.Index = RTCUTABBVIEW_SEQUENCE;
       Prop.ObjTag = "SEQUENCE";
       Prop.Name = "Sequence";
       Prop.UIName = "Sequence";
       Prop.GUID = "93A0E783-D6C8-4264-B392-73785A7DA266";
       Prop.DataType = 1;
       Prop.MaxLength = 10;
       Prop.vScale = 0;
       Prop.DBCode = "RTC_Sequence";

       Prop = new DOMDProp();
       MDORTCUTabbedView.SetProp(RTCUTABBVIEW_NAME, Prop);
       Prop.Index = RTCUTABBVIEW_NAME;
       Prop.ObjTag = "NAME";
       Prop.Name = "Name";
       Prop.UIName = "Name";
       Prop.GUID = "FD2C7BF8-5019-4671-8515-5B77C07E48CA";
       // Name and Description are marked Visible, while their Old counterparts further down are
       // not.
       Prop.Visible = true;
       Prop.DataType = 9;
       Prop.MaxLength = 2000;
       Prop.vScale = 0;
       Prop.DBCode = "RTC_Name";

       Prop = new DOMDProp();
       MDORTCUTabbedView.SetProp(RTCUTABBVIEW_NAMEOLD, Prop);
       Prop.Index = RTCUTABBVIEW_NAMEOLD;
       Prop.ObjTag = "NAMEOLD";
       Prop.Name = "NameOld";
       Prop.UIName = "Name Old";
       Prop.GUID = "65EFC6B2-8564-43B2-BB8A-B87E4D40E694";
       Prop.DataType = 9;
       Prop.MaxLength = 2000;
       Prop.vScale = 0;
       Prop.DBCode = "RTC_Name_old";

       Prop = new DOMDProp();
       MDORTCUTabbedView.SetProp(RTCUTABBVIEW_DESCRIPTION, Prop);
       Prop.Index = RTCUTABBVIEW_DESCRIPTION;
       Prop.ObjTag = "DESCRIPTION";
       Prop.Name = "Description";
       Prop.UIName = "Description";
       Prop.GUID = "61EF28FC-F175-4544-8D42-3F9998049D8B";
       Prop.Visible = true;
       Prop.DataType = 9;
       Prop.MaxLength = 2000;
       Prop.vScale = 0;
       Prop.DBCode = "RTC_Description";

       Prop = new DOMDProp();
       MDORTCUTabbedView.SetProp(RTCUTABBVIEW_DESCRIPTIOLD, Prop);
       Prop.Index = RTCUTABBVIEW_DESCRIPTIOLD;
       Prop.ObjTag = "DESCRIPTIOLD";
       Prop.Name = "DescriptionOld";
       Prop.UIName = @"Description Old";
       Prop.GUID = "52734344-0B5F-4C32-9E91-EE7E89E9D01C";
       Prop.DataType = 9;
       Prop.MaxLength = 2000;
       Prop.vScale = 0;
       Prop.DBCode = "RTC_Description_old";

       Prop = new DOMDProp();
       MDORTCUTabbedView.SetProp(RTCUTABBVIEW_MINIMUMWIDTH, Prop);
       Prop.Index = RTCUTABBVIEW_MINIMUMWIDTH;
       Prop.ObjTag = "MINIMUMWIDTH";
       Prop.Name = "MinimumWidth";
       Prop.UIName = @"Minimum Width";
       Prop.GUID = "4F8F107E-92A6-4210-9195-A19A5A5289DA";
       Prop.Visible = true;
       Prop.DataType = 1;
       Prop.MaxLength = 10;
       Prop.vScale = 0;
       Prop.DBCode = "RTC_MinWidth";

       Prop = new DOMDProp();
       MDORTCUTabbedView.SetProp(RTCUTABBVIEW_MINIMUHEIGHT, Prop);
       Prop.Index = RTCUTABBVIEW_MINIMUHEIGHT;
       Prop.ObjTag = "MINIMUHEIGHT";
       Prop.Name = "MinimumHeight";
       Prop.UIName = @"Minimum Height";
       Prop.GUID = "3ABDBE4F-FF7E-4CBE-93B5-7C86D4C32C56";
       Prop.Visible = true;
       Prop.DataType = 1;
       Prop.MaxLength = 10;
       Prop.vScale = 0;
       Prop.DBCode = "RTC_MinHeight";

       Prop = new DOMDProp();
       MDORTCUTabbedView.SetProp(RTCUTABBVIEW_MAXIMUMWIDTH, Prop);
       Prop.Index = RTCUTABBVIEW_MAXIMUMWIDTH;
       Prop.ObjTag = "MAXIMUMWIDTH";
       Prop.Name = "MaximumWidth";
       Prop.UIName = @"Maximum Width";
       Prop.GUID = "6BEC86FA-171C-44DD-8E69-FF30029E0AC4";
       Prop.Visible = true;
       Prop.DataType = 1;
       Prop.MaxLength = 10;
       Prop.vScale = 0;
       Prop.DBCode = "RTC_MaxWidth";

       Prop = new DOMDProp();
       MDORTCUTabbedView.SetProp(RTCUTABBVIEW_MAXIMUHEIGHT, Prop);
       Prop.Index = RTCUTABBVIEW_MAXIMUHEIGHT;
       Prop.ObjTag = "MAXIMUHEIGHT";
       Prop.Name = "MaximumHeight";
       Prop.UIName = @"Maximum Height";
       Prop.GUID = "4F549319-F9CA-4740-9323-6FE8F3654548";
       Prop.Visible = true;
       Prop.DataType = 1;
       Prop.MaxLength = 10;
       Prop.vScale = 0;
       Prop.DBCode = "RTC_MaxHeight";

       Prop = new DOMDProp();
       MDORTCUTabbedView.SetProp(RTCUTABBVIEW_ORIENTATION, Prop);
       Prop.Index = RTCUTABBVIEW_ORIENTATION;
       Prop.ObjTag = "ORIENTATION";
       Prop.Name = "Orientation";
       Prop.UIName = "Orientation";
       Prop.GUID = "E1EA82DE-6414-4D5E-A17C-353A292CC40C";
       Prop.Visible = true;
       // Domain lists label and stored value in pairs, so Top is stored as 1, Left as 2, Bottom as
       // 3 and Right as 4.
       Prop.Domain = @"""Top"",""1"",""Left"",""2"",""Bottom"",""3"",""Right"",""4""";
       Prop.DataType = 1;
       Prop.MaxLength = 10;
       Prop.vScale = 0;
       Prop.DBCode = "RTC_Orientation";

       Prop = new DOMDProp();
       MDORTCUTabbedView.SetProp(RTCUTABBVIEW_VISIBLE, Prop);
       Prop.Index = RTCUTABBVIEW_VISIBLE;
       Prop.ObjTag = "VISIBLE";
       Prop.Name = "Visible";
       Prop.UIName = "Visible";
       Prop.GUID = "2DD11A1E-566A-4F98-A17B-37B9A1E00CFC";
       Prop.Visible = true;
       // The same label-value pairs store Yes as Y and No as N in this one-character column.
       Prop.Domain = @"""Yes"",""Y"",""No"",""N""";
       Prop.DataType = 12;
       Prop.MaxLength = 1;
       Prop.vScale = 0;
       Prop.DBCode = "RTC_Visible";

       Prop = new DOMDProp();
       MDORTCUTabbedView.SetProp(RTCUTABBVIEW_ENABLED, Prop);
       Prop.Index = RTCUTABBVIEW_ENABLED;
       Prop.ObjTag = "ENABLED";
       Prop.Name = "Enabled";
       Prop.UIName = "Enabled";
       Prop.GUID = "069296DE-88E1-460D-93CD-614F9B51CD47";
       Prop.Visible = true;
       Prop.Domain = @"""Yes"",""Y"",""No"",""N""";
       Prop.DataType = 12;
       Prop.MaxLength = 1;
       Prop.vScale = 0;
       Prop.DBCode = "RTC_Enabled";

       Prop = new DOMDProp();
       MDORTCUTabbedView.SetProp(RTCUTABBVIEW_FIXEDWIDTH, Prop);
       Prop.Index = RTCUTABBVIEW_FIXEDWIDTH;
       Prop.ObjTag = "FIXEDWIDTH";
       Prop.Name = "FixedWidth";
       Prop.UIName = @"Fixed Width";
       Prop.GUID = "B892C77F-F13F-4C0D-93B5-CA8B2E294359";
       Prop.Visible = true;
       Prop.Domain = @"""Yes"",""Y"",""No"",""N""";
       Prop.DataType = 12;
       Prop.MaxLength = 1;
       Prop.vScale = 0;
       Prop.DBCode = "RTC_FixedWidth";

       Prop = new DOMDProp();
       MDORTCUTabbedView.SetProp(RTCUTABBVIEW_FIXEDHEIGHT, Prop);
       Prop.Index = RTCUTABBVIEW_FIXEDHEIGHT;
       Prop.ObjTag = "FIXEDHEIGHT";
       Prop.Name = "FixedHeight";
       Prop.UIName = @"Fixed Height";
       Prop.GUID = "BA5E09FB-D756-4BC8-B5C2-913FB2045B38";
       Prop.Visible = true;
       Prop.Domain = @"""Yes"",""Y"",""No"",""N""";
       Prop.DataType = 12;
       Prop.MaxLength = 1;
       Prop.vScale = 0;
       Prop.DBCode = "RTC_FixedHeight";

       Prop = new DOMDProp();
       MDORTCUTabbedView.SetProp(RTCUTABBVIEW_WIDTH, Prop);
       Prop.Index = RTCUTABBVIEW_WIDTH;
       Prop.ObjTag = "WIDTH";
       Prop.Name = "Width";
       Prop.UIName = "Width";
       Prop.GUID = "F17C2D4D-BBBE-4A8D-9899-2A3985D48730";
       Prop.Visible = true;
       Prop.DataType = 1;
       Prop.MaxLength = 10;
       Prop.vScale = 0;
       Prop.DBCode = "RTC_Width";

       Prop = new DOMDProp();
       MDORTCUTabbedView.SetProp(RTCUTABBVIEW_HEIGHT, Prop);
       Prop.Index = RTCUTABBVIEW_HEIGHT;
       Prop.ObjTag = "HEIGHT";
       Prop.Name = "Height";
       Prop.UIName = "Height";
       Prop.GUID = "A14BECB1-80AD-4EBC-9C8D-229C4DE5F29F";
       Prop.Visible = true;
       Prop.DataType = 1;
       Prop.MaxLength = 10;
       Prop.vScale = 0;
       Prop.DBCode = "RTC_Height";

       Prop = new DOMDProp();
       MDORTCUTabbedView.SetProp(RTCUTABBVIEW_COLLAPSED, Prop);
       Prop.Index = RTCUTABBVIEW_COLLAPSED;
       Prop.ObjTag = "COLLAPSED";
       Prop.Name = "Collapsed";
       Prop.UIName = "Collapsed";
       Prop.GUID = "0B6E9C2F-FE79-41FB-BD7F-3DA976B2D025";
       Prop.Visible = true;
       Prop.Domain = @"""Yes"",""Y"",""No"",""N""";
       Prop.DataType = 12;
       Prop.MaxLength = 1;
       Prop.vScale = 0;
       Prop.DBCode = "RTC_Collapsed";

       Prop = new DOMDProp();
       MDORTCUTabbedView.SetProp(RTCUTABBVIEW_AUTOSIZE, Prop);
       Prop.Index = RTCUTABBVIEW_AUTOSIZE;
       Prop.ObjTag = "AUTOSIZE";
       Prop.Name = "AutoSize";
       Prop.UIName = @"Auto Size";
       Prop.GUID = "88C4E6B7-0D3B-4D2F-AE7E-98C642B2E285";
       Prop.Visible = true;
       Prop.Domain = @"""Yes"",""Y"",""No"",""N""";
       Prop.DataType = 12;
       Prop.MaxLength = 1;
       Prop.vScale = 0;
       Prop.DBCode = "RTC_AutoSize";

       Prop = new DOMDProp();
       MDORTCUTabbedView.SetProp(RTCUTABBVIEW_RTCFRAMEBORD, Prop);
       Prop.Index = RTCUTABBVIEW_RTCFRAMEBORD;
       Prop.ObjTag = "RTCFRAMEBORD";
       Prop.Name = "RTCFrameborder";
       Prop.UIName = @"RTC Frameborder";
       Prop.GUID = "19132C3B-3E9F-47EB-BA5B-533FC9D31273";
       Prop.Visible = true;
       // The last four properties share data type 12 and length 1 with the Yes/No flags above, but
       // no Domain is set for them.
       Prop.DataType = 12;
       Prop.MaxLength = 1;
       Prop.vScale = 0;
       Prop.DBCode = "RTC_FrameBorder";

       Prop = new DOMDProp();
       MDORTCUTabbedView.SetProp(RTCUTABBVIEW_RTCHIDDENTAB, Prop);
       Prop.Index = RTCUTABBVIEW_RTCHIDDENTAB;
       Prop.ObjTag = "RTCHIDDENTAB";
       Prop.Name = "RTCHiddentabs";
       Prop.UIName = @"RTC Hiddentabs";
       Prop.GUID = "72AE698E-78B9-47B9-BC13-937015A078A3";
       Prop.Visible = true;
       Prop.DataType = 12;
       Prop.MaxLength = 1;
       Prop.vScale = 0;
       Prop.DBCode = "RTC_HiddenTabs";

       Prop = new DOMDProp();
       MDORTCUTabbedView.SetProp(RTCUTABBVIEW_RTCCANDRAG, Prop);
       Prop.Index = RTCUTABBVIEW_RTCCANDRAG;
       Prop.ObjTag = "RTCCANDRAG";
       Prop.Name = "RTCCandrag";
       Prop.UIName = @"RTC Candrag";
       Prop.GUID = "8F695699-D1CA-4F3E-B3FA-4C8160BDE6CC";
       Prop.Visible = true;
       Prop.DataType = 12;
       Prop.MaxLength = 1;
       Prop.vScale = 0;
       Prop.DBCode = "RTC_CanDrag";

       Prop = new DOMDProp();
       MDORTCUTabbedView.SetProp(RTCUTABBVIEW_RTCCANDROP, Prop);
       Prop.Index = RTCUTABBVIEW_RTCCANDROP;
       Prop.ObjTag = "RTCCANDROP";
       Prop.Name = "RTCCandrop";
       Prop.UIName = @"RTC Candrop";
       Prop.GUID = "4BE9D939-59D9-4CDB-A6D1-098818F13794";
       Prop.Visible = true;
       Prop.DataType = 12;
       Prop.MaxLength = 1;
       Prop.vScale = 0;
       Prop.DBCode = "RTC_CanDrop";


       // No collections are declared, which sets the upper bound of the collection loop in
       // SetMainFrm.
       MDORTCUTabbedView.SetNumColl(BASE_COLLS);


     }
    }
    // Returned outside the lock; after the first build the reference never changes.
    return MDORTCUTabbedView;

 }



 // Returns the meta data object representing this document.
 public override DOMDObj GetMD()
 {
   // Each call fetches the shared object and then runs IOTConnector.InitMetadata with this
   // instance's main frame, which may be null for an unbound document.
   DOMDObj mdo = GetDOMD_RTCUTabbedView();
   IOTConnector.InitMetadata(GetMainFrm(), mdo);
   return mdo;
 }

 // Version to get the meta data for another document whose class name is known in 'ClassName'
 public override DOMDObj GetMD(String ClassName)
 {
   // The parameter shadows the static ClassName field, so the lookup uses the caller's name, not
   // the registered one.
   try {
     return MyMDOInit.GetMetaData(ClassName);
   }
   catch (Exception e) {
      // Failures are written to standard error and turned into a null result, so callers must
      // check for null.
      Console.Error.WriteLine("[RTCUTabbedView.GetMD] Exception while computing MetaData: " + e.Source + ":" + e.Message);
      return null;
   }
 }

 // Creates another type of document using this document's session and application executable instance as a scope.
 public override IDDocument CreateDocument(String ClassName)
 {
   try {
  
      // The component's own factory is tried first; the session factory is used only when it
      // returns null.
      IDDocument doc = MyMDOInit.CreateDocument(ClassName);
      // returns null if no composite factory was available to find the document classes outside our current component
      if (doc == null) { 
         // if we are inside a session use its component factory for creating the document
         if (MainFrm != null) {
            // Without a bound session there is no second factory and doc stays null.
            doc = MainFrm.CreateDocument(ClassName);
         }
      }
      // The new document is bound to this one's main frame and database; a null doc throws here
      // and ends in the catch below, returning null.
      doc.SetMainFrm(MainFrm, IMDB);
     return doc;
   }
   catch (Exception e) {
     Console.Error.WriteLine("[RTCUTabbedView.CreateDocument] Exception while creating document: " + e.Source + ":" + e.Message);
     return null;
   }
 }


 /// <summary>
 /// Adds no defaults of its own; all default values come from the base class.
 /// </summary>
 public override void InitDefaults()
 {
    base.InitDefaults();
 }

 public override void Init()
 {
     // Defaults are applied before MDOInit.Init runs, so initialization sees the default values.
     InitDefaults();
     MDOInit.Init(this);
 }

 /// <summary>
 /// Indexes 1 to 27 go to the typed setters; any other index goes to the base class.
 /// </summary>
 public override void SetPropByIndex(int Idx, IDVariant NewValue)
 {
   switch(Idx)
   {
      case RTCUTABBVIEW_GUID         : setGUID(NewValue); break;
      case RTCUTABBVIEW_PARENT       : setPARENT(NewValue); break;
      case RTCUTABBVIEW_LANGUAGE     : setLANGUAGE(NewValue); break;
      case RTCUTABBVIEW_GROUP        : setGROUP(NewValue); break;
      case RTCUTABBVIEW_USER         : setUSER(NewValue); break;
      case RTCUTABBVIEW_SEQUENCE     : setSEQUENCE(NewValue); break;
      case RTCUTABBVIEW_NAME         : setNAME(NewValue); break;
      case RTCUTABBVIEW_NAMEOLD      : setNAMEOLD(NewValue); break;
      case RTCUTABBVIEW_DESCRIPTION  : setDESCRIPTION(NewValue); break;
      case RTCUTABBVIEW_DESCRIPTIOLD : setDESCRIPTIOLD(NewValue); break;
      case RTCUTABBVIEW_MINIMUMWIDTH : setMINIMUMWIDTH(NewValue); break;
      case RTCUTABBVIEW_MINIMUHEIGHT : setMINIMUHEIGHT(NewValue); break;
      case RTCUTABBVIEW_MAXIMUMWIDTH : setMAXIMUMWIDTH(NewValue); break;
      case RTCUTABBVIEW_MAXIMUHEIGHT : setMAXIMUHEIGHT(NewValue); break;
      case RTCUTABBVIEW_ORIENTATION  : setORIENTATION(NewValue); break;
      case RTCUTABBVIEW_VISIBLE      : setVISIBLE(NewValue); break;
      case RTCUTABBVIEW_ENABLED      : setENABLED(NewValue); break;
      case RTCUTABBVIEW_FIXEDWIDTH   : setFIXEDWIDTH(NewValue); break;
      case RTCUTABBVIEW_FIXEDHEIGHT  : setFIXEDHEIGHT(NewValue); break;
      case RTCUTABBVIEW_WIDTH        : setWIDTH(NewValue); break;
      case RTCUTABBVIEW_HEIGHT       : setHEIGHT(NewValue); break;
      case RTCUTABBVIEW_COLLAPSED    : setCOLLAPSED(NewValue); break;
      case RTCUTABBVIEW_AUTOSIZE     : setAUTOSIZE(NewValue); break;
      case RTCUTABBVIEW_RTCFRAMEBORD : setRTCFRAMEBORD(NewValue); break;
      case RTCUTABBVIEW_RTCHIDDENTAB : setRTCHIDDENTAB(NewValue); break;
      case RTCUTABBVIEW_RTCCANDRAG   : setRTCCANDRAG(NewValue); break;
      case RTCUTABBVIEW_RTCCANDROP   : setRTCCANDROP(NewValue); break;
      default: base.SetPropByIndex(Idx, NewValue); break;
   }
 }

 // Collections
 public override IDCollection GetCollByIndex(int Idx)
 {
   // No collections of its own, so every index is resolved by the base class.
   return base.GetCollByIndex(Idx);
 }

 //Get Master SQL Query
 public override void GetMasterQuery(String[] SqlText, IDVariant MasterTableAlias, ArrayList ColAssignment)
 {
 }

  //Add SQL contributions owned by the component for the document given in DummyDoc.
 public override void GetValueSource(IDVariant SQLStmt, ArrayList ColAssignment, IDCollection Coll, IDDocument DummyDoc)
 {
	// Up to six SQL fragments are joined in order; with Part[0] null the whole assembly is skipped
	// and the base class supplies the statement.
	String[] Part = new String[6];
	if (Part[0] != null) {
	   StringBuilder StoreSource = new StringBuilder();
	   for (int i=0; i < 6 ;i++) {
		if (Part[i] != null) {
		    StoreSource.Append(Part[i]);
			// After the fragment at index 2 is appended, DummyDoc may add more where-clause text
			// through OnSQLQuery with code 2.
			if (i==2) { // The Where Clause
               IDVariant AddWhere = new IDVariant();
			   DummyDoc.OnSQLQuery(new IDVariant(StoreSource.ToString()), new IDVariant(2), AddWhere);
			   // Extra text is joined with " where " when fragment 2 is empty and with " and "
			   // otherwise; for example, an empty fragment plus extra text X yields " where X".
			   if (AddWhere.stringValue().Length > 0) {					        
                 if (Part[i].Length == 0) {
                    StoreSource.Append(" where ");
                 }
                 else {
                   StoreSource.Append(" and ");
                 }
                 StoreSource.Append(AddWhere.ToString());
                }
			}
		}
	   }
	   // The assembled text replaces the statement's value via set rather than being appended to
	   // it.
	   SQLStmt.set(new IDVariant(StoreSource.ToString()));
	}
	else {
       base.GetValueSource(SQLStmt, ColAssignment, Coll, DummyDoc);
	}
 }

 //Execute Internal validation logic and store error in bError
   public override void InternalValidate(int Reason, IDVariant bError)
   {
      // Validation is delegated entirely to MDOInit, which receives the reason code and the error
      // holder.
      MDOInit.InternalValidate(this, Reason, bError);
   }

 //Builds the DB expression of an expr-mapped property
   public override String GetDBExpr(int PropIdx)
   {
        // No property is expression-mapped, so every index yields an empty string.
        switch (PropIdx)
        {
            default: return "";
        }
   }

   /// <summary>
   /// Both shorter overloads pass nulls down to the three-argument factory.
   /// </summary>
   public static RTCUTabbedView CreateRTCUTabbedView() {
     return CreateRTCUTabbedView(null, null);
   }

   public static RTCUTabbedView CreateRTCUTabbedView(Object mainfrm, Object imdb) {
     return CreateRTCUTabbedView(mainfrm, imdb, null);
   }

   /// <summary>
   /// The lock is held for the whole creation, including calls into the session factories.
   /// </summary>
   public static RTCUTabbedView CreateRTCUTabbedView(Object mainfrm, Object imdb, Object mainfrmCF) {
    RTCUTabbedView doc = null;
    lock (LockClass) {
     // With no registered class name the document is built directly and bound only if a main frame
     // was passed.
     if (ClassName == null) {// composite factory used
       doc = new RTCUTabbedView((MyWebEntryPoint)mainfrm, (IMDBObj)imdb);

     } else {                                     
       // The default-factory entry point is used only when no main frame was given.
       if (mainfrm == null) mainfrm = mainfrmCF; // pass the one in the default factory
       // With neither entry point available, doc stays null and null is returned.
       if (mainfrm != null) {                // in session
         IWebEntryPoint wep = ((IWebEntryPoint)mainfrm).GetApplication();
         // A name without a dot is created by the application entry point itself.
         if (ClassName.LastIndexOf('.') == -1) {
           doc  = (RTCUTabbedView)(wep.CreateDocument(ClassName)); 
           // 'try to find the CreateXXX at this level
         } else {
	       // The name is split at its last dot; for A.B.MyView the namespace is A.B and the
	       // created class is MyView.
	       String Namespace = ClassName.Substring(0, ClassName.LastIndexOf('.'));
	       WebEntryPoint Comp = wep.GetCompFromNameSpace(Namespace);
           if (Comp != null) {
             // The cast to RTCUTabbedView throws if the component returns a document of another
             // type.
             doc = (RTCUTabbedView)(Comp.CreateDocument(ClassName.Substring(ClassName.LastIndexOf('.')+1))); 
             // 'try to find the CreateXXX in the WebAppDoc-Instance
           } else {
             // A missing component is reported through the application's message object with the
             // class name as a parameter, and null is returned.
             wep.getDTTObj().AddMsg(1, "", 191,"CreateRTCUTabbedView", "Can't find component "+Namespace+" while handling RTCUTabbedView class factory");
             wep.getDTTObj().AddParameter("", "", "ClassName", ClassName);
           }
         }
       }
     }
    }
    return doc;
   }

   /// <summary>
   /// Switches every later CreateRTCUTabbedView call from direct construction to the factory path;
   /// null switches it back.
   /// </summary>
   public static void SetClassName(String cn) {
     lock (LockClass) {
       ClassName = cn;
     }
   }
   
   /// <summary>
   /// Changes the shared metadata, so the new concept applies to every instance; the lock on the
   /// property serializes concurrent writers of the same property.
   /// </summary>
   public static void SetPropertyConcept(IDVariant PropIdx, IDVariant Concept) {
      DOMDObj MD = GetDOMD_RTCUTabbedView();
      DOMDProp P = MD.GetProp(PropIdx.intValue());
      lock(P) {
        P.Concept = Concept.stringValue();
      }
   }

   /// <summary>
   /// OnShow may replace the form name taken from metadata; an empty name means no form is opened
   /// and null is returned.
   /// </summary>
   override public WebForm Show(int OpenAs) {
     DOMDObj MD = GetMD();
     IDVariant Frm = new IDVariant(MD.FormName);
     OnShow(Frm);
     if (Frm.stringValue().Length > 0) {
	   return WebForm.NewInstance((WebEntryPoint)GetMainFrm(), (IMDBObj)GetIMDB(), Frm.stringValue(), OpenAs, this);
     }
     else {
       return null;
     }
     
   }

   /// <summary>
   /// Also true for instances of derived classes, since the test uses the is operator.
   /// </summary>
   public static bool IsMyInstance(Object obj) {
     return (obj is RTCUTabbedView);
   }

   /// <summary>
   /// FullName includes the namespace; otherwise only the bare type name is returned.
   /// </summary>
   public static String GetClassName(bool FullName) {
     return FullName ? typeof(RTCUTabbedView).FullName : typeof(RTCUTabbedView).Name;
   }

   /// <summary>
   /// Expects SetMainFrm to have bound a main frame, since MainFrm is dereferenced directly; the
   /// hook runs only when the session has a document helper.
   /// </summary>
   public override void BeforeLoadCollection(IDDocument Parent, IDCollection Collection, IDVariant Skip) {
      if (MainFrm.DocHelper != null) MainFrm.DocHelper.BeforeLoadCollection(this, Parent, Collection, Skip);
   }

}
}
