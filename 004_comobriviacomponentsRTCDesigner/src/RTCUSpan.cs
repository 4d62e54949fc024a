/*
 * Defines a serializable document type whose 27 indexed properties map to columns of the
 * RTCU_RptSpans table, together with the shared metadata that describes them. Each index constant
 * is used three ways: as the slot key for its typed get/set pair, as a case label in
 * SetPropByIndex, and as the position where GetDOMD_RTCUSpan registers that property's metadata,
 * so all three must stay aligned. The metadata is built once under LockClass and cached in a
 * static field, and GetMD passes that shared object to IOTConnector.InitMetadata before returning
 * it. An instance is bound by SetMainFrm to an entry point and an in-memory database, which
 * allocates its value array on the first binding; RefreshUI, GetModifiedList, GetSchemaCache and
 * GetDBObj all route through that bound entry point. Instances come from CreateRTCUSpan, which
 * builds this class directly or, once SetClassName has registered a name, asks the application to
 * create that named document class.
 */
namespace         com.obrivia.components.RTCDesigner
{
using         System;
using         System.Text;
using         com.obrivia.doc;
using         com.obrivia.ids;
#pragma warning disable 1591

#region Document definition - DO NOT MODIFY !
/// <summary>
/// Serializable lets instances pass through .NET serialization; the cached metadata, the lock and
/// ClassName are static fields and so are not part of any instance's serialized state.
/// </summary>
[Serializable]
public  class RTCUSpan: IDDocument
{
	/// <summary>
	/// Property indexes run from 1 to 27 with no gaps, and no property uses index 0. The same
	/// numbers key the metadata table built in GetDOMD_RTCUSpan, the get/set pairs below and the
	/// switch in SetPropByIndex, so a new property needs a constant, a matching MAX_VARS, a SetProp
	/// block and a switch case together.
	/// </summary>
	public  const int RTCUSPAN_GUID	    =  1;
	public  const int RTCUSPAN_PARENT	    =  2;
	public  const int RTCUSPAN_LANGUAGE	    =  3;
	public  const int RTCUSPAN_GROUP	    =  4;
	public  const int RTCUSPAN_USER	    =  5;
	public  const int RTCUSPAN_SEQUENCE	    =  6;
	public  const int RTCUSPAN_DATATYPE	    =  7;
	public  const int RTCUSPAN_LENGTH	    =  8;
	public  const int RTCUSPAN_SCALE	    =  9;
	public  const int RTCUSPAN_VISUALSTYLE	    = 10;
	public  const int RTCUSPAN_ISNULL	    = 11;
	public  const int RTCUSPAN_VISIBLE	    = 12;
	public  const int RTCUSPAN_ENABLED	    = 13;
	public  const int RTCUSPAN_SPANVALUE	    = 14;
	public  const int RTCUSPAN_SPANVALUEOLD	    = 15;
	public  const int RTCUSPAN_SPANTOOLTIP	    = 16;
	/// <summary>
	/// The metadata registered at this index carries the name SpanTooltipOld and the column
	/// RTC_SpanTooltip_old.
	/// </summary>
	public  const int RTCUSPAN_SPANTOOLTOLD	    = 17;
	public  const int RTCUSPAN_RTCACTIVE	    = 18;
	public  const int RTCUSPAN_RTCBACKCOLOR	    = 19;
	public  const int RTCUSPAN_RTCFORECOLOR	    = 20;
	public  const int RTCUSPAN_RTCSTRETCHMO	    = 21;
	public  const int RTCUSPAN_RTCFONTMOD	    = 22;
	public  const int RTCUSPAN_RTCFONTMOOLD	    = 23;
	public  const int RTCUSPAN_RTCMASK	    = 24;
	public  const int RTCUSPAN_RTCMASKOLD	    = 25;
	public  const int RTCUSPAN_RTCWATERMARK	    = 26;
	public  const int RTCUSPAN_RTCWATERMOLD	    = 27;
	// NUMBER OF PROPERTIES
	public  const int MAX_VARS = 27;
	// NUMBER OF BASE PROPERTIES
	public  const int BASE_VARS = 0;
	// NUMBER OF BASE COLLECTIONS
	public  const int	BASE_COLLS = 0;


	/// <summary>
	/// Each typed accessor reads or writes its slot through GetPropDirect or ChangePropDirect with
	/// the matching index constant; all 27 setters pass false as the third argument, so they all
	/// change values in the same way.
	/// </summary>
	public IDVariant getGUID()	{ return GetPropDirect(RTCUSPAN_GUID); }
	public void setGUID(IDVariant NewValue)	{ ChangePropDirect(RTCUSPAN_GUID, NewValue, false); }

	public IDVariant getPARENT()	{ return GetPropDirect(RTCUSPAN_PARENT); }
	public void setPARENT(IDVariant NewValue)	{ ChangePropDirect(RTCUSPAN_PARENT, NewValue, false); }

	public IDVariant getLANGUAGE()	{ return GetPropDirect(RTCUSPAN_LANGUAGE); }
	public void setLANGUAGE(IDVariant NewValue)	{ ChangePropDirect(RTCUSPAN_LANGUAGE, NewValue, false); }

	public IDVariant getGROUP()	{ return GetPropDirect(RTCUSPAN_GROUP); }
	public void setGROUP(IDVariant NewValue)	{ ChangePropDirect(RTCUSPAN_GROUP, NewValue, false); }

	public IDVariant getUSER()	{ return GetPropDirect(RTCUSPAN_USER); }
	public void setUSER(IDVariant NewValue)	{ ChangePropDirect(RTCUSPAN_USER, NewValue, false); }

	public IDVariant getSEQUENCE()	{ return GetPropDirect(RTCUSPAN_SEQUENCE); }
	public void setSEQUENCE(IDVariant NewValue)	{ ChangePropDirect(RTCUSPAN_SEQUENCE, NewValue, false); }

	public IDVariant getDATATYPE()	{ return GetPropDirect(RTCUSPAN_DATATYPE); }
	public void setDATATYPE(IDVariant NewValue)	{ ChangePropDirect(RTCUSPAN_DATATYPE, NewValue, false); }

	public IDVariant getLENGTH()	{ return GetPropDirect(RTCUSPAN_LENGTH); }
	public void setLENGTH(IDVariant NewValue)	{ ChangePropDirect(RTCUSPAN_LENGTH, NewValue, false); }

	public IDVariant getSCALE()	{ return GetPropDirect(RTCUSPAN_SCALE); }
	public void setSCALE(IDVariant NewValue)	{ ChangePropDirect(RTCUSPAN_SCALE, NewValue, false); }

	public IDVariant getVISUALSTYLE()	{ return GetPropDirect(RTCUSPAN_VISUALSTYLE); }
	public void setVISUALSTYLE(IDVariant NewValue)	{ ChangePropDirect(RTCUSPAN_VISUALSTYLE, NewValue, false); }

	public IDVariant getISNULL()	{ return GetPropDirect(RTCUSPAN_ISNULL); }
	public void setISNULL(IDVariant NewValue)	{ ChangePropDirect(RTCUSPAN_ISNULL, NewValue, false); }

	public IDVariant getVISIBLE()	{ return GetPropDirect(RTCUSPAN_VISIBLE); }
	public void setVISIBLE(IDVariant NewValue)	{ ChangePropDirect(RTCUSPAN_VISIBLE, NewValue, false); }

	public IDVariant getENABLED()	{ return GetPropDirect(RTCUSPAN_ENABLED); }
	public void setENABLED(IDVariant NewValue)	{ ChangePropDirect(RTCUSPAN_ENABLED, NewValue, false); }

	/// <summary>
	/// SpanValue and SpanValueOld, like the Tooltip, Fontmod, Mask and Watermark properties, form
	/// current/old pairs kept in separate columns, the old column name ending in _old.
	/// </summary>
	public IDVariant getSPANVALUE()	{ return GetPropDirect(RTCUSPAN_SPANVALUE); }
	public void setSPANVALUE(IDVariant NewValue)	{ ChangePropDirect(RTCUSPAN_SPANVALUE, NewValue, false); }

	public IDVariant getSPANVALUEOLD()	{ return GetPropDirect(RTCUSPAN_SPANVALUEOLD); }
	public void setSPANVALUEOLD(IDVariant NewValue)	{ ChangePropDirect(RTCUSPAN_SPANVALUEOLD, NewValue, false); }

	public IDVariant getSPANTOOLTIP()	{ return GetPropDirect(RTCUSPAN_SPANTOOLTIP); }
	public void setSPANTOOLTIP(IDVariant NewValue)	{ ChangePropDirect(RTCUSPAN_SPANTOOLTIP, NewValue, false); }

	public IDVariant getSPANTOOLTOLD()	{ return GetPropDirect(RTCUSPAN_SPANTOOLTOLD); }
	public void setSPANTOOLTOLD(IDVariant NewValue)	{ ChangePropDirect(RTCUSPAN_SPANTOOLTOLD, NewValue, false); }

	public IDVariant getRTCACTIVE()	{ return GetPropDirect(RTCUSPAN_RTCACTIVE); }
	public void setRTCACTIVE(IDVariant NewValue)	{ ChangePropDirect(RTCUSPAN_RTCACTIVE, NewValue, false); }

	public IDVariant getRTCBACKCOLOR()	{ return GetPropDirect(RTCUSPAN_RTCBACKCOLOR); }
	public void setRTCBACKCOLOR(IDVariant NewValue)	{ ChangePropDirect(RTCUSPAN_RTCBACKCOLOR, NewValue, false); }

	public IDVariant getRTCFORECOLOR()	{ return GetPropDirect(RTCUSPAN_RTCFORECOLOR); }
	public void setRTCFORECOLOR(IDVariant NewValue)	{ ChangePropDirect(RTCUSPAN_RTCFORECOLOR, NewValue, false); }

	public IDVariant getRTCSTRETCHMO()	{ return GetPropDirect(RTCUSPAN_RTCSTRETCHMO); }
	public void setRTCSTRETCHMO(IDVariant NewValue)	{ ChangePropDirect(RTCUSPAN_RTCSTRETCHMO, NewValue, false); }

	public IDVariant getRTCFONTMOD()	{ return GetPropDirect(RTCUSPAN_RTCFONTMOD); }
	public void setRTCFONTMOD(IDVariant NewValue)	{ ChangePropDirect(RTCUSPAN_RTCFONTMOD, NewValue, false); }

	public IDVariant getRTCFONTMOOLD()	{ return GetPropDirect(RTCUSPAN_RTCFONTMOOLD); }
	public void setRTCFONTMOOLD(IDVariant NewValue)	{ ChangePropDirect(RTCUSPAN_RTCFONTMOOLD, NewValue, false); }

	public IDVariant getRTCMASK()	{ return GetPropDirect(RTCUSPAN_RTCMASK); }
	public void setRTCMASK(IDVariant NewValue)	{ ChangePropDirect(RTCUSPAN_RTCMASK, NewValue, false); }

	public IDVariant getRTCMASKOLD()	{ return GetPropDirect(RTCUSPAN_RTCMASKOLD); }
	public void setRTCMASKOLD(IDVariant NewValue)	{ ChangePropDirect(RTCUSPAN_RTCMASKOLD, NewValue, false); }

	public IDVariant getRTCWATERMARK()	{ return GetPropDirect(RTCUSPAN_RTCWATERMARK); }
	public void setRTCWATERMARK(IDVariant NewValue)	{ ChangePropDirect(RTCUSPAN_RTCWATERMARK, NewValue, false); }

	public IDVariant getRTCWATERMOLD()	{ return GetPropDirect(RTCUSPAN_RTCWATERMOLD); }
	public void setRTCWATERMOLD(IDVariant NewValue)	{ ChangePropDirect(RTCUSPAN_RTCWATERMOLD, NewValue, false); }
	public static void ImdbInit(IMDBObj IMDB)
	{
	}
#region Private variables
	/// <summary>
	/// Entry point this document is bound to; SetMainFrm assigns it on the first binding and never
	/// replaces it afterwards. GetDocHelper, GetModifiedList and GetSchemaCache return null while
	/// it is null, and RefreshUI does nothing.
	/// </summary>
	private MyWebEntryPoint    MainFrm    = null;
	/// <summary>
	/// In-memory database object; unlike MainFrm it can be replaced by a later SetMainFrm call
	/// whose database reports a larger DBSize.
	/// </summary>
	private IMDBObj            IMDB       = null;
#endregion
#region Private static variables
	/// <summary>
	/// Class name read by the CreateRTCUSpan factory; while it is null the factory builds RTCUSpan
	/// itself. It is written only through SetClassName, under LockClass.
	/// </summary>
	private static String ClassName = null;
	/// <summary>
	/// Serializes access to ClassName, the factory and the lazy build of MDORTCUSpan, so threads
	/// making the first call at the same time still build the metadata only once.
	/// </summary>
	private static Object LockClass = new Object();
	/// <summary>
	/// Metadata shared by every instance of the class; null until GetDOMD_RTCUSpan first runs, then
	/// reused on every later call.
	/// </summary>
	private static DOMDObj	MDORTCUSpan	= null;
#endregion
#region COnstructors
	/// <summary>
	/// Leaves the document unbound with MainFrm and IMDB null; the value array is allocated only by
	/// a later SetMainFrm call.
	/// </summary>
	public RTCUSpan()
    {
	}
	/// <summary>
	/// Binding happens only when an entry point is supplied; with w null the imdb argument is
	/// ignored and the instance stays unbound, like one made by the parameterless constructor.
	/// </summary>
	public RTCUSpan(MyWebEntryPoint w, IMDBObj imdb)
	{
		if (w != null)
		{
			SetMainFrm((Object)w, (Object)imdb);
		}
	}
#endregion COnstructors
#region Assign MainFrm, IMDB 
	/// <summary>
	/// Whether to rebind is decided by newdefinition: a non-null imdb wins when none is held yet or
	/// when its DBSize exceeds the current one. For example, with IMDB.DBSize() at 10, passing a
	/// database of size 12 rebinds and re-propagates the context, sizes 8 or 10 are ignored once
	/// MainFrm is set, and a null imdb never rebinds a document that is already bound.
	/// </summary>
	public override void SetMainFrm(Object mainfrm, Object imdb)
	{
		bool newdefinition = ((imdb != null) && ((IMDB==null) || (((IMDBObj)imdb).DBSize() > IMDB.DBSize())));
		if ( (MainFrm == null) || newdefinition )
		{
			// MainFrm is kept from the first binding; a rebind replaces only IMDB, so the document
			// never moves to a different entry point.
			if (MainFrm == null) MainFrm = (MyWebEntryPoint)mainfrm;
			IMDB		= (IMDBObj)imdb;
			// The value array and MDOInit.Initialize run only on the first binding, so values
			// already held survive a later rebind to a larger database.
			bool Init = (aVars == null);
			if (Init)
			{
				aVars  = new IDVariant[MAX_VARS];
				// Initialization receives the document only after its MAX_VARS-slot array has been
				// created.
				MDOInit.Initialize(this);
			}
			DOMDObj MyMD = this.GetMD();
			// Collections are numbered from 1 through GetNumColl, and each receives the same
			// MainFrm and imdb so that loaded children share this document's context; the static
			// metadata declares zero collections.
			for (int i=1; i <= MyMD.GetNumColl(); i++)
			{
				IDCollection Coll = this.GetCollByIndex(i);
				Coll.MainFrm  = MainFrm;
				Coll.imdb	  = imdb;
			}	// END FOR ALL COLLECTIONS
			// The base class is updated last, after every collection already carries the new entry
			// point and database.
			base.SetMainFrm(mainfrm, imdb);
		}	// END IF SET MAINFRM
	}
	public override Object GetMainFrm()
	{
		return MainFrm;
	}
	public override IDDocHelper GetDocHelper()
	{
		if (MainFrm != null) return MainFrm.DocHelper;
		else return null;
	}
	public override Object GetIMDB()
	{
		return IMDB;
	}
#endregion Assign MainFrm, IMDB
#region ModList and UIUpdate of MainFrm
	public override void RefreshUI()
	{
		if (MainFrm!=null) MainFrm.RefreshUI = true;
	}
	/// <summary>
	/// The modified list and the schema cache both belong to the entry point, so every document
	/// bound to the same MainFrm shares them; an unbound document gets null.
	/// </summary>
	public override System.Collections.ArrayList GetModifiedList()
	{
		if (MainFrm != null) return MainFrm.DOModifiedList;
		else return null;
	}
	public override System.Collections.Hashtable GetSchemaCache()
	{
		if (MainFrm != null) return MainFrm.SchemaCache;
		else return null;
	}
#endregion ModList and UIUpdate of MainFrm
#region Connection Management
	/// <summary>
	/// Open chooses between DBO() and GetDB() on the entry point's RTCDBObject. Any exception,
	/// including one caused by a null MainFrm or RTCDBObject, is swallowed, and the base
	/// implementation supplies the connection instead.
	/// </summary>
	public override IDConnection GetDBObj(bool Open)
	{
		try
		{
			return (Open ? MainFrm.RTCDBObject.DBO() : MainFrm.RTCDBObject.GetDB());
		}
		catch (Exception)
		{
		}
		return base.GetDBObj(Open);
	}
#endregion Connection Management
#region Get DOMD and MainFrm
	/// <summary>
	/// Builds the metadata on the first call and caches it in MDORTCUSpan. The null check sits
	/// inside the lock, so two threads arriving together cannot both build it. Later calls return
	/// the same object without rebuilding, which is why a change such as SetPropertyConcept is seen
	/// by every instance.
	/// </summary>
	public static DOMDObj GetDOMD_RTCUSpan()
	{
		lock(LockClass)
		{
			if (MDORTCUSpan != null) return MDORTCUSpan;
			// --------------------------
			// BUILD OBJECT STRUCTURE
			// --------------------------
			MDORTCUSpan = new DOMDObj();
			MDORTCUSpan.ObjTag	    = "RTCUSpan";
			MDORTCUSpan.ObjGUID	    = "2B4C4727-B06B-49FF-B04B-DD431ECE7E2E";
			MDORTCUSpan.UIName	    = "RTCU Span";
			MDORTCUSpan.Services	    = (0);
			MDORTCUSpan.BaseProps	    = (0);
			MDORTCUSpan.BaseColls	    = (0);
			MDORTCUSpan.DBCode	    = "RTCU_RptSpans";
			MDORTCUSpan.DBSchema	    = "";
			MDORTCUSpan.SequenceCode	    = "RTCU_RptSpans_$F";
			MDORTCUSpan.DBType	    = (65536);
			// The RTCUSpans_PK query selects from RTCU_RptSpans on exactly the four columns
			// flagged PK below, Guid, Language, Group and User, written as ~~Name~~ markers;
			// renaming one of those properties means updating both strings in this call.
			MDORTCUSpan.AddQuery("D17CFF68-837F-40D1-8341-0D657524B8E0","RTCUSpans_PK","select 1 from RTCU_RptSpans where RTC_Guid=~~Guid~~ and RTC_Language=~~Language~~ and RTC_Group=~~Group~~ and RTC_User=~~User~~","~~!Guid~~=~~Guid~~, ~~!Language~~=~~Language~~, ~~!Group~~=~~Group~~, ~~!User~~=~~User~~",1);
			// MAX_VARS must equal the highest property constant, 27. SetProp calls with a
			// larger index would fall outside the table.
			MDORTCUSpan.SetNumProp(MAX_VARS);
			// Each block below creates a DOMDProp, registers it at its index constant with
			// SetProp, and then fills in its index, tag, names, type, length, scale and column.
			DOMDProp PROP_obj;
			PROP_obj    = new DOMDProp();
			// Guid, Language, Group and User are the only properties flagged PK and non-nullable;
			// every other property sets neither flag.
			MDORTCUSpan.SetProp(RTCUSPAN_GUID, PROP_obj);
				PROP_obj.Index	    = RTCUSPAN_GUID;
				PROP_obj.ObjTag	    = "GUID";
				PROP_obj.Name	    = "Guid";
				PROP_obj.UIName	    = "Guid";
				PROP_obj.GUID	    = "6C5D33A4-E5D5-49B8-BF9C-6E44E1E12E56";
				PROP_obj.DataType	    = (5);
				// A width of 36 matches the length of the hyphenated identifiers used in this
				// file, such as the ObjGUID value; Parent and VisualStyle use the same width.
				PROP_obj.MaxLength	    = 36;
				PROP_obj.vScale	    = (0);
				PROP_obj.DBCode	    = "RTC_Guid";
				PROP_obj.PK	    = true;
				PROP_obj.Nullable	    = false;
			PROP_obj    = new DOMDProp();
			// Parent carries no PK flag, so it plays no part in the RTCUSpans_PK existence query.
			MDORTCUSpan.SetProp(RTCUSPAN_PARENT, PROP_obj);
				PROP_obj.Index	    = RTCUSPAN_PARENT;
				PROP_obj.ObjTag	    = "PARENT";
				PROP_obj.Name	    = "Parent";
				PROP_obj.UIName	    = "Parent";
				PROP_obj.GUID	    = "D90CD7D9-487B-4D29-BA54-F4C4EBD40AC7";
				PROP_obj.DataType	    = (5);
				PROP_obj.MaxLength	    = 36;
				PROP_obj.vScale	    = (0);
				PROP_obj.DBCode	    = "RTC_Parent";
			PROP_obj    = new DOMDProp();
			MDORTCUSpan.SetProp(RTCUSPAN_LANGUAGE, PROP_obj);
				PROP_obj.Index	    = RTCUSPAN_LANGUAGE;
				PROP_obj.ObjTag	    = "LANGUAGE";
				PROP_obj.Name	    = "Language";
				PROP_obj.UIName	    = "Language";
				PROP_obj.GUID	    = "8AC78998-8D3D-4622-808B-416C8D11B686";
				PROP_obj.DataType	    = (5);
				PROP_obj.MaxLength	    = 4;
				PROP_obj.vScale	    = (0);
				PROP_obj.DBCode	    = "RTC_Language";
				PROP_obj.PK	    = true;
				PROP_obj.Nullable	    = false;
			PROP_obj    = new DOMDProp();
			MDORTCUSpan.SetProp(RTCUSPAN_GROUP, PROP_obj);
				PROP_obj.Index	    = RTCUSPAN_GROUP;
				PROP_obj.ObjTag	    = "GROUP";
				PROP_obj.Name	    = "Group";
				PROP_obj.UIName	    = "Group";
				PROP_obj.GUID	    = "F83D6032-53CC-4006-A363-A0E7E3671413";
				PROP_obj.DataType	    = (1);
				PROP_obj.MaxLength	    = 10;
				PROP_obj.vScale	    = (0);
				PROP_obj.DBCode	    = "RTC_Group";
				PROP_obj.PK	    = true;
				PROP_obj.Nullable	    = false;
			PROP_obj    = new DOMDProp();
			MDORTCUSpan.SetProp(RTCUSPAN_USER, PROP_obj);
				PROP_obj.Index	    = RTCUSPAN_USER;
				PROP_obj.ObjTag	    = "USER";
				PROP_obj.Name	    = "User";
				PROP_obj.UIName	    = "User";
				PROP_obj.GUID	    = "DAAE1666-E5FF-48F5-BC9C-A828E24210C9";
				PROP_obj.DataType	    = (1);
				PROP_obj.MaxLength	    = 10;
				PROP_obj.vScale	    = (0);
				PROP_obj.DBCode	    = "RTC_User";
				PROP_obj.PK	    = true;
				PROP_obj.Nullable	    = false;
			PROP_obj    = new DOMDProp();
			MDORTCUSpan.SetProp(RTCUSPAN_SEQUENCE, PROP_obj);
				PROP_obj.Index	    = RTCUSPAN_SEQUENCE;
				PROP_obj.ObjTag	    = "SEQUENCE";
				PROP_obj.Name	    = "Sequence";
				PROP_obj.UIName	    = "Sequence";
				PROP_obj.GUID	    = "E71AA07E-5CA8-4CF2-A859-42521916FD05";
				PROP_obj.DataType	    = (1);
				PROP_obj.MaxLength	    = 10;
				PROP_obj.vScale	    = (0);
				PROP_obj.DBCode	    = "RTC_Sequence";
			PROP_obj    = new DOMDProp();
			// Visible is set true from DataType onward; Guid through Sequence leave it unset.
			MDORTCUSpan.SetProp(RTCUSPAN_DATATYPE, PROP_obj);
				PROP_obj.Index	    = RTCUSPAN_DATATYPE;
				PROP_obj.ObjTag	    = "DATATYPE";
				PROP_obj.Name	    = "DataType";
				PROP_obj.UIName	    = "Data Type";
				PROP_obj.GUID	    = "5DDBF1D8-03DF-4732-9E7A-CD29471ECF48";
				PROP_obj.Visible	    = true;
				// The Domain string holds quoted label/value pairs separated by commas; every
				// value fits within MaxLength 10. The pairs are not in numeric order, for example
				// Char (Fixed) with value 12 sits between Character and Date.
				PROP_obj.Domain	    = "\"None\",\"0\",\"Integer\",\"1\",\"Float\",\"2\",\"Decimal\",\"3\",\"Currency\",\"4\",\"Character\",\"5\",\"Char (Fixed)\",\"12\",\"Date\",\"6\",\"Time\",\"7\",\"Date Time\",\"8\",\"Text\",\"9\",\"Document \",\"10\",\"Boolean\",\"11\",\"Object\",\"13\"";
				PROP_obj.DataType	    = (1);
				PROP_obj.MaxLength	    = 10;
				PROP_obj.vScale	    = (0);
				PROP_obj.DBCode	    = "RTC_DataType";
			PROP_obj    = new DOMDProp();
			MDORTCUSpan.SetProp(RTCUSPAN_LENGTH, PROP_obj);
				PROP_obj.Index	    = RTCUSPAN_LENGTH;
				PROP_obj.ObjTag	    = "LENGTH";
				PROP_obj.Name	    = "Length";
				PROP_obj.UIName	    = "Length";
				PROP_obj.GUID	    = "FCCEC459-D17C-4260-976D-322102290E52";
				PROP_obj.Visible	    = true;
				PROP_obj.DataType	    = (1);
				PROP_obj.MaxLength	    = 10;
				PROP_obj.vScale	    = (0);
				PROP_obj.DBCode	    = "RTC_Length";
			PROP_obj    = new DOMDProp();
			MDORTCUSpan.SetProp(RTCUSPAN_SCALE, PROP_obj);
				PROP_obj.Index	    = RTCUSPAN_SCALE;
				PROP_obj.ObjTag	    = "SCALE";
				PROP_obj.Name	    = "Scale";
				PROP_obj.UIName	    = "Scale";
				PROP_obj.GUID	    = "E28D321F-60D5-45DD-9979-E6A506F764B0";
				PROP_obj.Visible	    = true;
				PROP_obj.DataType	    = (1);
				PROP_obj.MaxLength	    = 10;
				PROP_obj.vScale	    = (0);
				PROP_obj.DBCode	    = "RTC_Scale";
			PROP_obj    = new DOMDProp();
			MDORTCUSpan.SetProp(RTCUSPAN_VISUALSTYLE, PROP_obj);
				PROP_obj.Index	    = RTCUSPAN_VISUALSTYLE;
				PROP_obj.ObjTag	    = "VISUALSTYLE";
				PROP_obj.Name	    = "VisualStyle";
				PROP_obj.UIName	    = "Visual Style";
				PROP_obj.GUID	    = "8F78F408-5E1E-46EF-BB8A-D56476699E67";
				PROP_obj.Visible	    = true;
				PROP_obj.DataType	    = (5);
				PROP_obj.MaxLength	    = 36;
				PROP_obj.vScale	    = (0);
				PROP_obj.DBCode	    = "RTC_VisualStyle";
			PROP_obj    = new DOMDProp();
			MDORTCUSpan.SetProp(RTCUSPAN_ISNULL, PROP_obj);
				PROP_obj.Index	    = RTCUSPAN_ISNULL;
				PROP_obj.ObjTag	    = "ISNULL";
				PROP_obj.Name	    = "IsNull";
				PROP_obj.UIName	    = "Is Null";
				PROP_obj.GUID	    = "4F877FD1-A291-4853-981A-31E96AB6FB1D";
				PROP_obj.Visible	    = true;
				// The Yes/No domain stores the one-letter values Y and N, which fit MaxLength 1.
				// IsNull, Visible and Enabled share this domain, while RTCActive has the same type
				// and length but no Domain.
				PROP_obj.Domain	    = "\"Yes\",\"Y\",\"No\",\"N\"";
				PROP_obj.DataType	    = (12);
				PROP_obj.MaxLength	    = 1;
				PROP_obj.vScale	    = (0);
				PROP_obj.DBCode	    = "RTC_IsNull";
			PROP_obj    = new DOMDProp();
			MDORTCUSpan.SetProp(RTCUSPAN_VISIBLE, PROP_obj);
				PROP_obj.Index	    = RTCUSPAN_VISIBLE;
				PROP_obj.ObjTag	    = "VISIBLE";
				PROP_obj.Name	    = "Visible";
				PROP_obj.UIName	    = "Visible";
				PROP_obj.GUID	    = "921361C2-03A2-4471-8BF3-C568527CA4C5";
				PROP_obj.Visible	    = true;
				PROP_obj.Domain	    = "\"Yes\",\"Y\",\"No\",\"N\"";
				PROP_obj.DataType	    = (12);
				PROP_obj.MaxLength	    = 1;
				PROP_obj.vScale	    = (0);
				PROP_obj.DBCode	    = "RTC_Visible";
			PROP_obj    = new DOMDProp();
			MDORTCUSpan.SetProp(RTCUSPAN_ENABLED, PROP_obj);
				PROP_obj.Index	    = RTCUSPAN_ENABLED;
				PROP_obj.ObjTag	    = "ENABLED";
				PROP_obj.Name	    = "Enabled";
				PROP_obj.UIName	    = "Enabled";
				PROP_obj.GUID	    = "38479D45-AFAB-49CC-899A-EDB499C3B59D";
				PROP_obj.Visible	    = true;
				PROP_obj.Domain	    = "\"Yes\",\"Y\",\"No\",\"N\"";
				PROP_obj.DataType	    = (12);
				PROP_obj.MaxLength	    = 1;
				PROP_obj.vScale	    = (0);
				PROP_obj.DBCode	    = "RTC_Enabled";
			PROP_obj    = new DOMDProp();
			MDORTCUSpan.SetProp(RTCUSPAN_SPANVALUE, PROP_obj);
				PROP_obj.Index	    = RTCUSPAN_SPANVALUE;
				PROP_obj.ObjTag	    = "SPANVALUE";
				PROP_obj.Name	    = "SpanValue";
				PROP_obj.UIName	    = "Span Value";
				PROP_obj.GUID	    = "7896DD3E-0BE9-4598-8260-70CD817A8100";
				PROP_obj.Visible	    = true;
				PROP_obj.DataType	    = (9);
				// SpanValue and the other text properties from here to the end of the table are
				// capped at MaxLength 2000.
				PROP_obj.MaxLength	    = 2000;
				PROP_obj.vScale	    = (0);
				PROP_obj.DBCode	    = "RTC_SpanValue";
			PROP_obj    = new DOMDProp();
			MDORTCUSpan.SetProp(RTCUSPAN_SPANVALUEOLD, PROP_obj);
				PROP_obj.Index	    = RTCUSPAN_SPANVALUEOLD;
				PROP_obj.ObjTag	    = "SPANVALUEOLD";
				PROP_obj.Name	    = "SpanValueOld";
				PROP_obj.UIName	    = "Span Value Old";
				PROP_obj.GUID	    = "E12A6F08-12AF-44D5-A08C-90544E88D473";
				// SpanValueOld and SpanTooltipOld leave Visible unset, whereas the Fontmod, Mask
				// and Watermark old values set it true.
				PROP_obj.DataType	    = (9);
				PROP_obj.MaxLength	    = 2000;
				PROP_obj.vScale	    = (0);
				PROP_obj.DBCode	    = "RTC_SpanValue_old";
			PROP_obj    = new DOMDProp();
			MDORTCUSpan.SetProp(RTCUSPAN_SPANTOOLTIP, PROP_obj);
				PROP_obj.Index	    = RTCUSPAN_SPANTOOLTIP;
				PROP_obj.ObjTag	    = "SPANTOOLTIP";
				PROP_obj.Name	    = "SpanTooltip";
				PROP_obj.UIName	    = "Span Tooltip";
				PROP_obj.GUID	    = "68939DC9-85FC-4CAE-ADAA-E3F26EAB39E3";
				PROP_obj.Visible	    = true;
				PROP_obj.DataType	    = (9);
				PROP_obj.MaxLength	    = 2000;
				PROP_obj.vScale	    = (0);
				PROP_obj.DBCode	    = "RTC_SpanTooltip";
			PROP_obj    = new DOMDProp();
			MDORTCUSpan.SetProp(RTCUSPAN_SPANTOOLTOLD, PROP_obj);
				PROP_obj.Index	    = RTCUSPAN_SPANTOOLTOLD;
				PROP_obj.ObjTag	    = "SPANTOOLTOLD";
				PROP_obj.Name	    = "SpanTooltipOld";
				PROP_obj.UIName	    = "Span Tooltip Old";
				PROP_obj.GUID	    = "697FFDCB-F5D4-4AD4-BD8C-C0B2DF0B98E4";
				PROP_obj.DataType	    = (9);
				PROP_obj.MaxLength	    = 2000;
				PROP_obj.vScale	    = (0);
				PROP_obj.DBCode	    = "RTC_SpanTooltip_old";
			PROP_obj    = new DOMDProp();
			MDORTCUSpan.SetProp(RTCUSPAN_RTCACTIVE, PROP_obj);
				PROP_obj.Index	    = RTCUSPAN_RTCACTIVE;
				PROP_obj.ObjTag	    = "RTCACTIVE";
				PROP_obj.Name	    = "RTCActive";
				PROP_obj.UIName	    = "RTC Active";
				PROP_obj.GUID	    = "37D72865-937D-433C-9DF3-714C4C44A598";
				PROP_obj.Visible	    = true;
				PROP_obj.DataType	    = (12);
				PROP_obj.MaxLength	    = 1;
				PROP_obj.vScale	    = (0);
				PROP_obj.DBCode	    = "RTC_Active";
			PROP_obj    = new DOMDProp();
			MDORTCUSpan.SetProp(RTCUSPAN_RTCBACKCOLOR, PROP_obj);
				PROP_obj.Index	    = RTCUSPAN_RTCBACKCOLOR;
				PROP_obj.ObjTag	    = "RTCBACKCOLOR";
				PROP_obj.Name	    = "RTCBackcolor";
				PROP_obj.UIName	    = "RTC Backcolor";
				PROP_obj.GUID	    = "C61E7BE7-D86C-41FB-8030-9F13054258FA";
				PROP_obj.Visible	    = true;
				PROP_obj.DataType	    = (1);
				PROP_obj.MaxLength	    = 10;
				PROP_obj.vScale	    = (0);
				PROP_obj.DBCode	    = "RTC_BackColor";
			PROP_obj    = new DOMDProp();
			MDORTCUSpan.SetProp(RTCUSPAN_RTCFORECOLOR, PROP_obj);
				PROP_obj.Index	    = RTCUSPAN_RTCFORECOLOR;
				PROP_obj.ObjTag	    = "RTCFORECOLOR";
				PROP_obj.Name	    = "RTCForecolor";
				PROP_obj.UIName	    = "RTC Forecolor";
				PROP_obj.GUID	    = "EA02D242-360F-4531-94EE-AF6607E07B6B";
				PROP_obj.Visible	    = true;
				PROP_obj.DataType	    = (1);
				PROP_obj.MaxLength	    = 10;
				PROP_obj.vScale	    = (0);
				PROP_obj.DBCode	    = "RTC_ForeColor";
			PROP_obj    = new DOMDProp();
			MDORTCUSpan.SetProp(RTCUSPAN_RTCSTRETCHMO, PROP_obj);
				PROP_obj.Index	    = RTCUSPAN_RTCSTRETCHMO;
				PROP_obj.ObjTag	    = "RTCSTRETCHMO";
				PROP_obj.Name	    = "RTCStretchmode";
				PROP_obj.UIName	    = "RTC Stretchmode";
				PROP_obj.GUID	    = "563B5D28-4A69-42AD-87CA-8990297200EB";
				PROP_obj.Visible	    = true;
				PROP_obj.DataType	    = (1);
				PROP_obj.MaxLength	    = 10;
				PROP_obj.vScale	    = (0);
				PROP_obj.DBCode	    = "RTC_StretchMode";
			PROP_obj    = new DOMDProp();
			MDORTCUSpan.SetProp(RTCUSPAN_RTCFONTMOD, PROP_obj);
				PROP_obj.Index	    = RTCUSPAN_RTCFONTMOD;
				PROP_obj.ObjTag	    = "RTCFONTMOD";
				PROP_obj.Name	    = "RTCFontmod";
				PROP_obj.UIName	    = "RTC Fontmod";
				PROP_obj.GUID	    = "8922C958-2CD1-48D2-A1E2-715218C66AF3";
				PROP_obj.Visible	    = true;
				PROP_obj.DataType	    = (9);
				PROP_obj.MaxLength	    = 2000;
				PROP_obj.vScale	    = (0);
				PROP_obj.DBCode	    = "RTC_FontMod";
			PROP_obj    = new DOMDProp();
			MDORTCUSpan.SetProp(RTCUSPAN_RTCFONTMOOLD, PROP_obj);
				PROP_obj.Index	    = RTCUSPAN_RTCFONTMOOLD;
				PROP_obj.ObjTag	    = "RTCFONTMOOLD";
				PROP_obj.Name	    = "RTCFontmodOld";
				PROP_obj.UIName	    = "RTC Fontmod Old";
				PROP_obj.GUID	    = "9BD5C671-DA39-4480-9436-4E3A7349B9B8";
				PROP_obj.Visible	    = true;
				PROP_obj.DataType	    = (9);
				PROP_obj.MaxLength	    = 2000;
				PROP_obj.vScale	    = (0);
				PROP_obj.DBCode	    = "RTC_FontMod_old";
			PROP_obj    = new DOMDProp();
			MDORTCUSpan.SetProp(RTCUSPAN_RTCMASK, PROP_obj);
				PROP_obj.Index	    = RTCUSPAN_RTCMASK;
				PROP_obj.ObjTag	    = "RTCMASK";
				PROP_obj.Name	    = "RTCMask";
				PROP_obj.UIName	    = "RTC Mask";
				PROP_obj.GUID	    = "1B251628-3483-4373-9CA2-600271D1DD80";
				PROP_obj.Visible	    = true;
				PROP_obj.DataType	    = (9);
				PROP_obj.MaxLength	    = 2000;
				PROP_obj.vScale	    = (0);
				PROP_obj.DBCode	    = "RTC_Mask";
			PROP_obj    = new DOMDProp();
			MDORTCUSpan.SetProp(RTCUSPAN_RTCMASKOLD, PROP_obj);
				PROP_obj.Index	    = RTCUSPAN_RTCMASKOLD;
				PROP_obj.ObjTag	    = "RTCMASKOLD";
				PROP_obj.Name	    = "RTCMaskOld";
				PROP_obj.UIName	    = "RTC Mask Old";
				PROP_obj.GUID	    = "F6CF90EC-B62D-423F-AB1C-B0CACDDBC60A";
				PROP_obj.Visible	    = true;
				PROP_obj.DataType	    = (9);
				PROP_obj.MaxLength	    = 2000;
				PROP_obj.vScale	    = (0);
				PROP_obj.DBCode	    = "RTC_Mask_old";
			PROP_obj    = new DOMDProp();
			MDORTCUSpan.SetProp(RTCUSPAN_RTCWATERMARK, PROP_obj);
				PROP_obj.Index	    = RTCUSPAN_RTCWATERMARK;
				PROP_obj.ObjTag	    = "RTCWATERMARK";
				PROP_obj.Name	    = "RTCWatermark";
				PROP_obj.UIName	    = "RTC Watermark";
				PROP_obj.GUID	    = "56D346DB-C70F-4BB9-8CA0-850AA8762DC3";
				PROP_obj.Visible	    = true;
				PROP_obj.DataType	    = (9);
				PROP_obj.MaxLength	    = 2000;
				PROP_obj.vScale	    = (0);
				PROP_obj.DBCode	    = "RTC_Watermark";
			PROP_obj    = new DOMDProp();
			MDORTCUSpan.SetProp(RTCUSPAN_RTCWATERMOLD, PROP_obj);
				PROP_obj.Index	    = RTCUSPAN_RTCWATERMOLD;
				PROP_obj.ObjTag	    = "RTCWATERMOLD";
				PROP_obj.Name	    = "RTCWatermarkOld";
				PROP_obj.UIName	    = "RTC Watermark Old";
				PROP_obj.GUID	    = "EBBD9113-79B4-4454-B0B1-871C4E232EFB";
				PROP_obj.Visible	    = true;
				PROP_obj.DataType	    = (9);
				PROP_obj.MaxLength	    = 2000;
				PROP_obj.vScale	    = (0);
				PROP_obj.DBCode	    = "RTC_Watermark_old";
			// NUMBER OF COLLECTIONS (NOT THEIR HIGHEST INDEX)
			MDORTCUSpan.SetNumColl(0);
			// The same cached object is returned on this and every later call.
			return MDORTCUSpan;
		}
	}
	/// <summary>
	/// Every call passes the shared cached metadata, along with this document's entry point, to
	/// IOTConnector.InitMetadata before returning it; for an unbound document GetMainFrm supplies
	/// null.
	/// </summary>
	public override DOMDObj GetMD()
	{
		DOMDObj result = GetDOMD_RTCUSpan();
		IOTConnector.InitMetadata(GetMainFrm(), result);
		return result;
	}
	/// <summary>
	/// Resolves metadata for another class by name through MyMDOInit; a failure is written to
	/// standard error with the exception source and message and yields null instead of propagating.
	/// </summary>
	public override DOMDObj GetMD(String ClassName)
	{
		try
		{
			return MyMDOInit.GetMetaData(ClassName);
		}
		catch (Exception exc)
		{
			System.Console.Error.WriteLine("[RTCUSpan.GetMD] Exception while computing MetaData: " + exc.Source + ":"+exc.Message);
			return null;
		}
	}
	/// <summary>
	/// Tries MyMDOInit first and falls back to the entry point's factory when that returns null;
	/// the new document is then bound to this document's MainFrm and IMDB. If neither source
	/// produces a document, the SetMainFrm call on null throws, the catch logs it, and null is
	/// returned.
	/// </summary>
	public override IDDocument CreateDocument(String ClassName)
	{
		try
		{
			IDDocument d = MyMDOInit.CreateDocument(ClassName);
			if (d == null)
			{
				if (MainFrm != null) d = MainFrm.CreateDocument(ClassName);
			}
			d.SetMainFrm(MainFrm, IMDB);
			return d;
		}
		catch (Exception exc)
		{
			System.Console.Error.WriteLine("[RTCUSpan.CreateDocument] Exception while creating document: " + exc.Source + ":"+exc.Message);
			return null;
		}
	}
#endregion Get DOMD and MainFrm
#region Open documents and Create Lists
	public override void InitDefaults()
	{
		base.InitDefaults();
	}
	// Provides routine to initialize collections by normal code
	public override void Init()
	{
		// Defaults are applied first, then MDOInit.Init runs on the document.
		InitDefaults();
		MDOInit.Init(this);
	}
#endregion Open documents and Create Lists
#region Fast Property Acess
	/// <summary>
	/// Indexes 1 to 27 go to the matching typed setter; any other index, including 0 or a value
	/// above MAX_VARS, is handed to the base class unchanged.
	/// </summary>
	public override void SetPropByIndex(int Idx, IDVariant NewValue)
	{
		switch(Idx)
		{
			case	RTCUSPAN_GUID:	    setGUID(NewValue); break;
			case	RTCUSPAN_PARENT:	    setPARENT(NewValue); break;
			case	RTCUSPAN_LANGUAGE:	    setLANGUAGE(NewValue); break;
			case	RTCUSPAN_GROUP:	    setGROUP(NewValue); break;
			case	RTCUSPAN_USER:	    setUSER(NewValue); break;
			case	RTCUSPAN_SEQUENCE:	    setSEQUENCE(NewValue); break;
			case	RTCUSPAN_DATATYPE:	    setDATATYPE(NewValue); break;
			case	RTCUSPAN_LENGTH:	    setLENGTH(NewValue); break;
			case	RTCUSPAN_SCALE:	    setSCALE(NewValue); break;
			case	RTCUSPAN_VISUALSTYLE:	    setVISUALSTYLE(NewValue); break;
			case	RTCUSPAN_ISNULL:	    setISNULL(NewValue); break;
			case	RTCUSPAN_VISIBLE:	    setVISIBLE(NewValue); break;
			case	RTCUSPAN_ENABLED:	    setENABLED(NewValue); break;
			case	RTCUSPAN_SPANVALUE:	    setSPANVALUE(NewValue); break;
			case	RTCUSPAN_SPANVALUEOLD:	    setSPANVALUEOLD(NewValue); break;
			case	RTCUSPAN_SPANTOOLTIP:	    setSPANTOOLTIP(NewValue); break;
			case	RTCUSPAN_SPANTOOLTOLD:	    setSPANTOOLTOLD(NewValue); break;
			case	RTCUSPAN_RTCACTIVE:	    setRTCACTIVE(NewValue); break;
			case	RTCUSPAN_RTCBACKCOLOR:	    setRTCBACKCOLOR(NewValue); break;
			case	RTCUSPAN_RTCFORECOLOR:	    setRTCFORECOLOR(NewValue); break;
			case	RTCUSPAN_RTCSTRETCHMO:	    setRTCSTRETCHMO(NewValue); break;
			case	RTCUSPAN_RTCFONTMOD:	    setRTCFONTMOD(NewValue); break;
			case	RTCUSPAN_RTCFONTMOOLD:	    setRTCFONTMOOLD(NewValue); break;
			case	RTCUSPAN_RTCMASK:	    setRTCMASK(NewValue); break;
			case	RTCUSPAN_RTCMASKOLD:	    setRTCMASKOLD(NewValue); break;
			case	RTCUSPAN_RTCWATERMARK:	    setRTCWATERMARK(NewValue); break;
			case	RTCUSPAN_RTCWATERMOLD:	    setRTCWATERMOLD(NewValue); break;
			default:		    base.SetPropByIndex(Idx, NewValue); break;
		}
	}
#endregion Fast prop access
	/**
	* Get a COllection of a document by its index (one-based)
	* @param Idx Index of the collection (note that collection index is different from property index)
	* @return Associated collection
	*/
	public override IDCollection GetCollByIndex(int Idx)
	{
		// Collection indexes are separate from property indexes; this class adds no collections
		// and passes every index to the base class.
		return base.GetCollByIndex(Idx);
	}
#region DERIVED METHODS QUERIES
	public override void GetMasterQuery(String[] SqlText, IDVariant MasterTableAlias, System.Collections.ArrayList ColAssignment)
	{
	}
#endregion DERIVED METHODS QUERIES
	/// <summary>
	/// When the first SQL fragment is null, the statement, column assignments, collection and dummy
	/// document go unchanged to the base implementation.
	/// </summary>
	public override void GetValueSource(IDVariant SQLStmt, System.Collections.ArrayList ColAssignment, IDCollection Coll, IDDocument DummyDoc)
	{
	    String[] LstSQL = new String[6];
	    if (LstSQL[0]==null) {  base.GetValueSource(SQLStmt, ColAssignment, Coll, DummyDoc); return; }
		StringBuilder sb = new StringBuilder();
		for (int i=0;i < 6; i++)
		{
			if (LstSQL[i]!=null)
			{
				sb.Append(LstSQL[i]);
				if (i == 2)
				{
					IDVariant sWhere = new IDVariant();
					DummyDoc.OnSQLQuery(new IDVariant(sb.ToString()),new IDVariant(2L), sWhere);
					if (sWhere.stringValue().Length > 0)
					{
						if (LstSQL[i].Length == 0) sb.Append(" where "); else sb.Append(" and ");
						sb.Append(sWhere);
					}
				}
			}
		}
		SQLStmt.set(new IDVariant(sb.ToString()));
		return;
	}
#region Load/unload Collections on demand
	/// <summary>
	/// Validation for every reason code is handed to MDOInit together with the caller's Reason and
	/// bError.
	/// </summary>
	public override void InternalValidate(int Reason, IDVariant bError)
	{
		MDOInit.InternalValidate(this, Reason, bError);
	}
#endregion
#region DB Definitions and Data Persistance
	/**
	* Returns expression to use in queries when an object property is requested.
	* If no expression is defined, just use "FieldName"
	* @param PropIdx the index of the property
	* @return The query expression to compute its value
	*/
	public override String GetDBExpr(int PropIdx)
	{
		return "";
	}
#endregion DB Definitions and Data Persistance
#endregion   Methods Related with DB Connection
#region ====== CODE GENERATION - DO NOT MODIFY ! ===========
#region Creators
	/// <summary>
	/// Forwards nulls for every argument, so without a registered ClassName it yields an unbound
	/// RTCUSpan, and with one it returns null because no entry point is available.
	/// </summary>
	public static RTCUSpan CreateRTCUSpan()
	{
		return CreateRTCUSpan((Object)null, (Object)null);
	}
	/// <summary>
	/// mainfrmCF is null here, so only mainfrm can supply the application when a ClassName is
	/// registered.
	/// </summary>
	public static RTCUSpan CreateRTCUSpan(Object mainfrm, Object imdb)
	{
		return CreateRTCUSpan(mainfrm, imdb, null);
	}
	/// <summary>
	/// With no ClassName the document is built directly and bound to mainfrm and imdb. Otherwise
	/// mainfrmCF stands in for a null mainfrm, imdb is not passed on, and the application creates
	/// the named class; the cast throws InvalidCastException if that class is not an RTCUSpan. With
	/// no entry point at all, null is returned.
	/// </summary>
	public static RTCUSpan CreateRTCUSpan(Object mainfrm, Object imdb, Object mainfrmCF)
	{
		RTCUSpan    TheInstance = null;
		lock(LockClass)
		{
			if (ClassName == null)
			{
		         TheInstance = new RTCUSpan((MyWebEntryPoint)mainfrm, (IMDBObj)imdb);
			}
			else
			{
				if (mainfrm== null) mainfrm = mainfrmCF;
				if (mainfrm!= null)
				{
					IWebEntryPoint app   = ((IWebEntryPoint)mainfrm).GetApplication();
					// A name without a dot is created by the application itself; for a dotted
					// name, everything before the last dot selects a component. For example,
					// Comp.Docs.MySpan looks up the component Comp.Docs and asks it to create
					// MySpan.
					if (ClassName.LastIndexOf('.') == -1)
					{
						TheInstance = (RTCUSpan)app.CreateDocument(ClassName);
					}
					else
					{
						String myNameSpace = ClassName.Substring(0, ClassName.LastIndexOf('.'));
						WebEntryPoint myApp = app.GetCompFromNameSpace(myNameSpace);
						if (myApp != null)
						{
							TheInstance = (RTCUSpan) myApp.CreateDocument(ClassName.Substring(ClassName.LastIndexOf('.')+1));
						}
						else
						{
							// When the component is missing, a message and the ClassName parameter
							// are recorded through getDTTObj() and TheInstance stays null.
							app.getDTTObj().AddMsg(1,"",191,"CreateRTCUSpan","Can't find component "+myNameSpace+" while handling RTCUSpan class factory");
							app.getDTTObj().AddParameter("","","ClassName",ClassName);
						}
					}
				}
			}
		}
		return TheInstance;
	}
#endregion
	/// <summary>
	/// The new name affects only later factory calls; taking LockClass means it cannot change
	/// partway through a running CreateRTCUSpan.
	/// </summary>
	public static void SetClassName(String cn)
	{
		lock (LockClass)
		{
			ClassName = cn;
		}
	}
	// WARNING: THIS METHOD MUST BE KEPT IN SYNC WITH DOMDProp.concept
	public static void SetPropertyConcept(IDVariant PropIdx, IDVariant Concept)
	{
		// USE LOCKS SO SOMEBODY ELSE CAN'T CHANGE THE LIST
		DOMDObj MyMD = GetDOMD_RTCUSpan();
		// GetProp takes the integer value of PropIdx, one of the constants 1 to 27; the lock is on
		// the shared DOMDProp itself, and the new Concept is visible to every instance that reads
		// the cached metadata.
		DOMDProp p = MyMD.GetProp(PropIdx.intValue());
		lock(p)
		{
			p.Concept = Concept.stringValue();
		}
	}
    /** 
    * Show a form for this document.
	* UIPermissions and UIVisible properties determine permissions and visibility 
	* @param OpenAs Parameter determining how the form will be opened
	* @return The form associated to this document
    */
	public override WebForm Show(int OpenAs)
	{
		// The metadata's FormName is wrapped in a variant so OnShow can replace it; an empty name
		// after OnShow means no form is opened and null is returned.
		DOMDObj MyMD = GetMD();
		IDVariant FName = new IDVariant(MyMD.FormName);
		OnShow(FName);
		if (FName.stringValue().Length > 0)
		{
			// The casts require GetMainFrm and GetIMDB to hold a WebEntryPoint and an IMDBObj.
			return WebForm.NewInstance((WebEntryPoint)GetMainFrm(), (IMDBObj)GetIMDB(),
		    FName.stringValue(), OpenAs, this);
		}
		return null;
	}
#region Other Methods
	/**
	* Returns true if the object is an instance of RTCUSpan or a derived class.
	*@param	obj	The object to be checked
	*@return	True if object is an instance of RTCUSpan
	*/
	public static bool IsMyInstance(Object obj)
	{
		// Also true for derived classes, since the is operator tests assignability.
		return (obj is RTCUSpan);
	}
	/**
	* Returns the name of this class
	* @param FullName If true, the full name including namespace is returned
	* @return The name of the class
	*/
	public static String GetClassName(bool FullName)
	{
		// Name gives RTCUSpan alone; FullName adds the namespace, giving
		// com.obrivia.components.RTCDesigner.RTCUSpan.
		if (! FullName ) return typeof(RTCUSpan).Name;
		else			return typeof(RTCUSpan).FullName;
	}
#endregion
#endregion   Impl. of redefined methods
#region Before Load
    /** 
    * Called by extending classes before a collection of objects are loaded into the Collection using a Query.
	* This method could be useful to assign a SQL Stmt that will be used to load the collection.
	* @param Parent	Document containing the collection
	* @param Collection Collection that is being loaded
	* @param Skip If not NULL, new calls to OnLoadCollection after returning from this event
	*    must supply this value as parameter in their Skip field.
	* To control whether a method redefinition should be called or not as a result of calling this method, 
	* set Skip to 1 in order to avoid Master-Derived redefinition to be called
	* For example, a Query in a master document redefining LoadCollections
	* and calling OnLoadCollection to load a list of objects will provoke the redefintion
	* in the extending class to be called and that implementation to compute the list again
	* If a base document is being used as if it were different, 
	* this method could be called to assign specific values for the collection
    */
	public override void BeforeLoadCollection(IDDocument Parent, IDCollection Collection, IDVariant Skip)
	{
		// The hook is forwarded to the entry point's DocHelper, with this document as the first
		// argument, and skipped when no helper is set.
		if (MainFrm.DocHelper != null)
			MainFrm.DocHelper.BeforeLoadCollection(this, Parent, Collection, Skip);
	}	// END BEFORELOADCOLLECTION
}	// END CLASS DEFINITION RTCUSpan
#endregion
#pragma warning restore 1591
}	// END NAMESPACE
