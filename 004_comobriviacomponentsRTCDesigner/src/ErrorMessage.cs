/*
 * Defines a database-backed document type whose values are held in numbered property slots, with a
 * typed getter and setter for each slot. A static metadata object describes each property's tag,
 * display name, database column and length limits, plus one transient child collection. It is
 * built once under a class-wide lock and shared by every instance. Instances are bound to a main
 * frame and an IMDB through SetMainFrm before they can reach the database, helpers, UI refresh or
 * form display. A static factory creates instances either directly or, when SetClassName has been
 * used, through the application or a component resolved from the class name's namespace part.
 */
using System;
using System.Text;

using com.obrivia.doc;
using com.obrivia.ids;


namespace com.obrivia.components.RTCDesigner
{

[Serializable]
public class ErrorMessage : OggettoRTC
{
	/// <summary>
	/// Static hook for IMDB setup; this type registers nothing, so the body takes no action.
	/// </summary>
	public static void ImdbInit(IMDBObj IMDB)
	{
	} // ImdbInit
	

    /// <summary>
    /// Property indices run from 1 to 24 in metadata order. Each constant serves as the slot read
    /// and written by its accessor pair, as the index given to SetProp in GetDOMD_ErrorMessage, and
    /// as the key matched in SetPropByIndex, so these four places must change together.
    /// </summary>
    public const int ERRORMESSAGE_GUID = 1;
    public const int ERRORMESSAGE_CONTEXT = 2;
    public const int ERRORMESSAGE_DATABAOPERAT = 3;
    public const int ERRORMESSAGE_ACCESS97CODE = 4;
    public const int ERRORMESSAGE_ORACLE7CODE = 5;
    public const int ERRORMESSAGE_ORACLE8CODE = 6;
    public const int ERRORMESSAGE_SQLSERV6CODE = 7;
    public const int ERRORMESSAGE_SQLSERV7CODE = 8;
    public const int ERRORMESSAGE_ODBCCODE = 9;
    public const int ERRORMESSAGE_ACCE2000CODE = 10;
    public const int ERRORMESSAGE_SQLSER200COD = 11;
    public const int ERRORMESSAGE_ERRCODE9 = 12;
    public const int ERRORMESSAGE_ERRCODE10 = 13;
    public const int ERRORMESSAGE_ERRCODE11 = 14;
    public const int ERRORMESSAGE_ERRCODE12 = 15;
    public const int ERRORMESSAGE_ERRCODE13 = 16;
    public const int ERRORMESSAGE_ERRCODE14 = 17;
    public const int ERRORMESSAGE_ERRCODE15 = 18;
    public const int ERRORMESSAGE_ERRCODE16 = 19;
    public const int ERRORMESSAGE_HEADER = 20;
    public const int ERRORMESSAGE_DESCRIPTION = 21;
    public const int ERRORMESSAGE_EFFECTS = 22;
    public const int ERRORMESSAGE_ACTIONS = 23;
    public const int ERRORMESSAGE_TYPE = 24;
	/// <summary>
	/// Collection indices are numbered apart from property indices, so this 1 names the only
	/// collection and does not clash with ERRORMESSAGE_GUID, which is also 1.
	/// </summary>
	public const int ERRORMESSAGE_RTCUERROMESS = 1;
	/// <summary>
	/// Tied to the last property index. It sizes the aVars array in SetMainFrm and the property
	/// count in the metadata, so a property added past TYPE must also move this value.
	/// </summary>
	public const int MAX_VARS = ERRORMESSAGE_TYPE;
	/// <summary>
	/// No inherited properties or collections are counted ahead of this type's own; both zeros are
	/// copied into BaseProps and BaseColls of the metadata.
	/// </summary>
	public const int BASE_VARS = 0;
	public const int BASE_COLLS = 0;
	
	/// <summary>
	/// Set only on the first SetMainFrm call that takes effect and never replaced afterwards; every
	/// helper below returns null or does nothing while it is still null.
	/// </summary>
	private MyWebEntryPoint MainFrm = null;
	/// <summary>
	/// Unlike MainFrm, this can be replaced later by a larger IMDB, as decided in SetMainFrm.
	/// </summary>
	private IMDBObj IMDB = null;
	/// <summary>
	/// Lazily built and then reused by every instance, so a change made to it, such as the one in
	/// SetPropertyConcept, is seen by all ErrorMessage documents.
	/// </summary>
	private static DOMDObj MDOErrorMessage;
	
	         // ****************
			// Properties
			// ****************

  
	 /** 
		Value Get GUID
	*/
	 public IDVariant getGUID()
	{
		// Every getter in this block reads its slot through GetPropDirect using its index
		// constant. Adding a property needs a new constant, an accessor pair, a metadata entry and
		// a SetPropByIndex branch.
		return GetPropDirect(ERRORMESSAGE_GUID);
	} // getGUID
 
	 /** 
		Value Set GUID
	*/
	 public void setGUID(IDVariant NewValue)
	{
		
		// Every setter writes through ChangePropDirect with the same false flag and does no
		// checking of its own. Length limits and domains are held only in the metadata.
		ChangePropDirect(ERRORMESSAGE_GUID, NewValue, false);
		
	} // setGUID
 
  
	 /** 
		Value Get CONTEXT
	*/
	 public IDVariant getCONTEXT()
	{
		return GetPropDirect(ERRORMESSAGE_CONTEXT);
	} // getCONTEXT
 
	 /** 
		Value Set CONTEXT
	*/
	 public void setCONTEXT(IDVariant NewValue)
	{
		
		ChangePropDirect(ERRORMESSAGE_CONTEXT, NewValue, false);
		
	} // setCONTEXT
 
  
	 /** 
		Value Get DATABAOPERAT
	*/
	 public IDVariant getDATABAOPERAT()
	{
		// Holds one of the domain values set in the metadata (1, 2 or 3), each paired with its
		// label.
		return GetPropDirect(ERRORMESSAGE_DATABAOPERAT);
	} // getDATABAOPERAT
 
	 /** 
		Value Set DATABAOPERAT
	*/
	 public void setDATABAOPERAT(IDVariant NewValue)
	{
		
		ChangePropDirect(ERRORMESSAGE_DATABAOPERAT, NewValue, false);
		
	} // setDATABAOPERAT
 
  
	 /** 
		Value Get ACCESS97CODE
	*/
	 public IDVariant getACCESS97CODE()
	{
		return GetPropDirect(ERRORMESSAGE_ACCESS97CODE);
	} // getACCESS97CODE
 
	 /** 
		Value Set ACCESS97CODE
	*/
	 public void setACCESS97CODE(IDVariant NewValue)
	{
		
		ChangePropDirect(ERRORMESSAGE_ACCESS97CODE, NewValue, false);
		
	} // setACCESS97CODE
 
  
	 /** 
		Value Get ORACLE7CODE
	*/
	 public IDVariant getORACLE7CODE()
	{
		return GetPropDirect(ERRORMESSAGE_ORACLE7CODE);
	} // getORACLE7CODE
 
	 /** 
		Value Set ORACLE7CODE
	*/
	 public void setORACLE7CODE(IDVariant NewValue)
	{
		
		ChangePropDirect(ERRORMESSAGE_ORACLE7CODE, NewValue, false);
		
	} // setORACLE7CODE
 
  
	 /** 
		Value Get ORACLE8CODE
	*/
	 public IDVariant getORACLE8CODE()
	{
		return GetPropDirect(ERRORMESSAGE_ORACLE8CODE);
	} // getORACLE8CODE
 
	 /** 
		Value Set ORACLE8CODE
	*/
	 public void setORACLE8CODE(IDVariant NewValue)
	{
		
		ChangePropDirect(ERRORMESSAGE_ORACLE8CODE, NewValue, false);
		
	} // setORACLE8CODE
 
  
	 /** 
		Value Get SQLSERV6CODE
	*/
	 public IDVariant getSQLSERV6CODE()
	{
		return GetPropDirect(ERRORMESSAGE_SQLSERV6CODE);
	} // getSQLSERV6CODE
 
	 /** 
		Value Set SQLSERV6CODE
	*/
	 public void setSQLSERV6CODE(IDVariant NewValue)
	{
		
		ChangePropDirect(ERRORMESSAGE_SQLSERV6CODE, NewValue, false);
		
	} // setSQLSERV6CODE
 
  
	 /** 
		Value Get SQLSERV7CODE
	*/
	 public IDVariant getSQLSERV7CODE()
	{
		return GetPropDirect(ERRORMESSAGE_SQLSERV7CODE);
	} // getSQLSERV7CODE
 
	 /** 
		Value Set SQLSERV7CODE
	*/
	 public void setSQLSERV7CODE(IDVariant NewValue)
	{
		
		ChangePropDirect(ERRORMESSAGE_SQLSERV7CODE, NewValue, false);
		
	} // setSQLSERV7CODE
 
  
	 /** 
		Value Get ODBCCODE
	*/
	 public IDVariant getODBCCODE()
	{
		return GetPropDirect(ERRORMESSAGE_ODBCCODE);
	} // getODBCCODE
 
	 /** 
		Value Set ODBCCODE
	*/
	 public void setODBCCODE(IDVariant NewValue)
	{
		
		ChangePropDirect(ERRORMESSAGE_ODBCCODE, NewValue, false);
		
	} // setODBCCODE
 
  
	 /** 
		Value Get ACCE2000CODE
	*/
	 public IDVariant getACCE2000CODE()
	{
		return GetPropDirect(ERRORMESSAGE_ACCE2000CODE);
	} // getACCE2000CODE
 
	 /** 
		Value Set ACCE2000CODE
	*/
	 public void setACCE2000CODE(IDVariant NewValue)
	{
		
		ChangePropDirect(ERRORMESSAGE_ACCE2000CODE, NewValue, false);
		
	} // setACCE2000CODE
 
  
	 /** 
		Value Get SQLSER200COD
	*/
	 public IDVariant getSQLSER200COD()
	{
		return GetPropDirect(ERRORMESSAGE_SQLSER200COD);
	} // getSQLSER200COD
 
	 /** 
		Value Set SQLSER200COD
	*/
	 public void setSQLSER200COD(IDVariant NewValue)
	{
		
		ChangePropDirect(ERRORMESSAGE_SQLSER200COD, NewValue, false);
		
	} // setSQLSER200COD
 
  
	 /** 
		Value Get ERRCODE9
	*/
	 public IDVariant getERRCODE9()
	{
		return GetPropDirect(ERRORMESSAGE_ERRCODE9);
	} // getERRCODE9
 
	 /** 
		Value Set ERRCODE9
	*/
	 public void setERRCODE9(IDVariant NewValue)
	{
		
		ChangePropDirect(ERRORMESSAGE_ERRCODE9, NewValue, false);
		
	} // setERRCODE9
 
  
	 /** 
		Value Get ERRCODE10
	*/
	 public IDVariant getERRCODE10()
	{
		return GetPropDirect(ERRORMESSAGE_ERRCODE10);
	} // getERRCODE10
 
	 /** 
		Value Set ERRCODE10
	*/
	 public void setERRCODE10(IDVariant NewValue)
	{
		
		ChangePropDirect(ERRORMESSAGE_ERRCODE10, NewValue, false);
		
	} // setERRCODE10
 
  
	 /** 
		Value Get ERRCODE11
	*/
	 public IDVariant getERRCODE11()
	{
		return GetPropDirect(ERRORMESSAGE_ERRCODE11);
	} // getERRCODE11
 
	 /** 
		Value Set ERRCODE11
	*/
	 public void setERRCODE11(IDVariant NewValue)
	{
		
		ChangePropDirect(ERRORMESSAGE_ERRCODE11, NewValue, false);
		
	} // setERRCODE11
 
  
	 /** 
		Value Get ERRCODE12
	*/
	 public IDVariant getERRCODE12()
	{
		return GetPropDirect(ERRORMESSAGE_ERRCODE12);
	} // getERRCODE12
 
	 /** 
		Value Set ERRCODE12
	*/
	 public void setERRCODE12(IDVariant NewValue)
	{
		
		ChangePropDirect(ERRORMESSAGE_ERRCODE12, NewValue, false);
		
	} // setERRCODE12
 
  
	 /** 
		Value Get ERRCODE13
	*/
	 public IDVariant getERRCODE13()
	{
		return GetPropDirect(ERRORMESSAGE_ERRCODE13);
	} // getERRCODE13
 
	 /** 
		Value Set ERRCODE13
	*/
	 public void setERRCODE13(IDVariant NewValue)
	{
		
		ChangePropDirect(ERRORMESSAGE_ERRCODE13, NewValue, false);
		
	} // setERRCODE13
 
  
	 /** 
		Value Get ERRCODE14
	*/
	 public IDVariant getERRCODE14()
	{
		return GetPropDirect(ERRORMESSAGE_ERRCODE14);
	} // getERRCODE14
 
	 /** 
		Value Set ERRCODE14
	*/
	 public void setERRCODE14(IDVariant NewValue)
	{
		
		ChangePropDirect(ERRORMESSAGE_ERRCODE14, NewValue, false);
		
	} // setERRCODE14
 
  
	 /** 
		Value Get ERRCODE15
	*/
	 public IDVariant getERRCODE15()
	{
		return GetPropDirect(ERRORMESSAGE_ERRCODE15);
	} // getERRCODE15
 
	 /** 
		Value Set ERRCODE15
	*/
	 public void setERRCODE15(IDVariant NewValue)
	{
		
		ChangePropDirect(ERRORMESSAGE_ERRCODE15, NewValue, false);
		
	} // setERRCODE15
 
  
	 /** 
		Value Get ERRCODE16
	*/
	 public IDVariant getERRCODE16()
	{
		return GetPropDirect(ERRORMESSAGE_ERRCODE16);
	} // getERRCODE16
 
	 /** 
		Value Set ERRCODE16
	*/
	 public void setERRCODE16(IDVariant NewValue)
	{
		
		ChangePropDirect(ERRORMESSAGE_ERRCODE16, NewValue, false);
		
	} // setERRCODE16
 
  
	 /** 
		Value Get HEADER
	*/
	 public IDVariant getHEADER()
	{
		return GetPropDirect(ERRORMESSAGE_HEADER);
	} // getHEADER
 
	 /** 
		Value Set HEADER
	*/
	 public void setHEADER(IDVariant NewValue)
	{
		
		ChangePropDirect(ERRORMESSAGE_HEADER, NewValue, false);
		
	} // setHEADER
 
  
	 /** 
		Value Get DESCRIPTION
	*/
	 public IDVariant getDESCRIPTION()
	{
		return GetPropDirect(ERRORMESSAGE_DESCRIPTION);
	} // getDESCRIPTION
 
	 /** 
		Value Set DESCRIPTION
	*/
	 public void setDESCRIPTION(IDVariant NewValue)
	{
		
		ChangePropDirect(ERRORMESSAGE_DESCRIPTION, NewValue, false);
		
	} // setDESCRIPTION
 
  
	 /** 
		Value Get EFFECTS
	*/
	 public IDVariant getEFFECTS()
	{
		return GetPropDirect(ERRORMESSAGE_EFFECTS);
	} // getEFFECTS
 
	 /** 
		Value Set EFFECTS
	*/
	 public void setEFFECTS(IDVariant NewValue)
	{
		
		ChangePropDirect(ERRORMESSAGE_EFFECTS, NewValue, false);
		
	} // setEFFECTS
 
  
	 /** 
		Value Get ACTIONS
	*/
	 public IDVariant getACTIONS()
	{
		return GetPropDirect(ERRORMESSAGE_ACTIONS);
	} // getACTIONS
 
	 /** 
		Value Set ACTIONS
	*/
	 public void setACTIONS(IDVariant NewValue)
	{
		
		ChangePropDirect(ERRORMESSAGE_ACTIONS, NewValue, false);
		
	} // setACTIONS
 
  
	 /** 
		Value Get TYPE
	*/
	 public IDVariant getTYPE()
	{
		return GetPropDirect(ERRORMESSAGE_TYPE);
	} // getTYPE
 
	 /** 
		Value Set TYPE
	*/
	 public void setTYPE(IDVariant NewValue)
	{
		
		ChangePropDirect(ERRORMESSAGE_TYPE, NewValue, false);
		
	} // setTYPE
 
  
		 // ****************
		// Collections
		// ****************

		/** 
			Collection declaration 
		*/
	public IDCollection RTCUERROMESS = new IDCollection();
	
	
	// Constructors
	// ------------

	public ErrorMessage() 
	////////////////////////
	{
	} // Constructor

	/// <summary>
	/// With a null w the instance stays unbound, and aVars stays unallocated until a later
	/// SetMainFrm supplies a frame.
	/// </summary>
	public ErrorMessage(MyWebEntryPoint w, IMDBObj imdb) 
	/////////////////////////////
	{
	    if (w != null)
	    {
	   		SetMainFrm(w, imdb);
	    } // if MainFrm
	} // Constructor

	/// <summary>
	/// Rebinds only when no frame is bound yet, or when a non-null imdb arrives and there is no
	/// IMDB yet or the new one's DBSize is larger. For example, with a bound IMDB of size 10, an
	/// imdb of size 20 replaces it, while one of size 5 is ignored.
	/// </summary>
	public override void SetMainFrm(Object mainfrm,Object imdb) 
	////////////////////////////////////////////////////////////
	{
		if (MainFrm == null || (imdb != null && (IMDB == null ||
		    ((IMDBObj)imdb).DBSize() > IMDB.DBSize())))
		{
			// The frame is taken only once, so later calls can swap the IMDB but keep the original
			// frame.
			if (MainFrm == null)
				MainFrm = (MyWebEntryPoint) mainfrm;
			IMDB = (IMDBObj) imdb;
			// Slots are allocated and given defaults only on the first effective call. A later
			// rebind keeps the values already set.
			if (aVars == null)
			{ // first instantiation
				aVars = new IDVariant[MAX_VARS];
				// assign default values for properties
				MDOInit.Initialize(this);
			}
			// Propagates MainFrm and IMDB to all collections
			DOMDObj md = GetMD();
			// Collection indices start at 1 and run to GetNumColl. With the metadata's single
			// collection this reaches RTCUERROMESS through GetCollByIndex(1), and each collection
			// gets the same frame and imdb as the document.
			for (int i = 1; i <= md.GetNumColl(); ++i)
			{
				IDCollection coll = GetCollByIndex(i);
				coll.MainFrm = MainFrm;
				coll.imdb = imdb;
			}
			// Runs last, after the slots and collections are ready, so the base class sees a fully
			// bound document.
			base.SetMainFrm(mainfrm,imdb);
		}
	}

	/** 
		Get the main window of this document.
		\return The main window for this document.
		\see #SetMainFrm
	*/
	public override Object GetMainFrm() 
	/////////////////////////////////////
	{
		// Returns null until SetMainFrm has bound a frame.
		return MainFrm;
	}

	
	/**
		Get the helper associated to this document.
	*/
	public override IDDocHelper GetDocHelper()
	//////////////////////////////////////////
	{
		// The helper belongs to the frame and not to the document, so an unbound document has
		// none.
		if (MainFrm != null)
			return MainFrm.DocHelper;
		return null;
	}

	/** 
		Get the IMDB (the IMDB that is associated to this document)
		\return The local IMDB
	*/
	public override Object GetIMDB() 
	{
		// Gives the IMDB most recently accepted by SetMainFrm, which may differ from the one
		// passed first.
		return IMDB;
	}

	/**
		Flag the window to update property values on widgets.
	*/
	public override void RefreshUI() 
	////////////////////////////////
	{
		// Only raises a flag on the frame; the widgets are updated later by the frame, not by this
		// call.
		if (MainFrm != null) 
			MainFrm.RefreshUI = true;
	}

	/// <summary>
	/// Returns the list owned by the frame, so every document bound to the same frame shares it.
	/// </summary>
	public override System.Collections.ArrayList GetModifiedList() 
	///////////////////////////////////////////////
	{
		if (MainFrm != null) 
			return MainFrm.DOModifiedList;
		return null;
	}

	/// <summary>
	/// Gives the frame's shared schema cache, or null when the document is unbound.
	/// </summary>
	public override System.Collections.Hashtable GetSchemaCache() 
	///////////////////////////////////////////////
	{
		if (MainFrm != null) 
			return MainFrm.SchemaCache;
		return null;
	}

	/// <summary>
	/// Open selects DBO() and otherwise GetDB() on the frame's database object. Any exception,
	/// including the one raised when MainFrm is still null, is swallowed and the base class
	/// supplies the connection instead.
	/// </summary>
	public override IDConnection GetDBObj(bool Open) 
	/////////////////////////////////////////
	{
		try
		{
			return Open ? MainFrm.RTCDBObject.DBO() : MainFrm.RTCDBObject.GetDB();
		}
		catch (Exception) {}
		return base.GetDBObj(Open);
	}

	/// <summary>
	/// Double use of the cache and the lock: the first caller builds the metadata while holding
	/// LockClass, and later callers get the same object back at once. The object is stored in the
	/// static field before it is filled in, so only the lock keeps other threads from seeing it
	/// half built.
	/// </summary>
	public static DOMDObj GetDOMD_ErrorMessage()
	//////////////////////////////////////
	{
	lock (LockClass)
	{
		if (MDOErrorMessage != null)
			return MDOErrorMessage;
		MDOErrorMessage = new DOMDObj(); 
		MDOErrorMessage.ObjTag = "ErrorMessage";
		// Fixed identifier of this type's metadata. It must stay stable across builds and must not
		// be changed or reused.
		MDOErrorMessage.ObjGUID = "E80A0339-76BC-4C8F-A503-0D9C0F066225";
		MDOErrorMessage.ObjIcon = "Constant.gif";
		MDOErrorMessage.UIName = "Error Message";
		MDOErrorMessage.Services = 0;  
		MDOErrorMessage.BaseProps = BASE_VARS;
		// Inherits the base metadata of OggettoRTC, which is looked up by name through MyMDOInit.
		MDOErrorMessage.BaseColls = BASE_COLLS;
		// BaseMD
		MDOErrorMessage.BaseMD = MyMDOInit.GetMetaData("OggettoRTC");
		// DBCode
		MDOErrorMessage.DBCode = "RTC_ErrorMessages";
		// An empty schema leaves the table name without a schema qualifier in the metadata.
		MDOErrorMessage.DBSchema = "";
		// DBSequence
		MDOErrorMessage.SequenceCode = "RTC_ErrorMessages_$F";
		// DBType
		MDOErrorMessage.DBType = 65536;
		// Queries
		MDOErrorMessage.AddQuery("FE006E13-DA91-4552-A1CE-8687562C75BC",
			"RTCErrorMessages_PK",
			"select 1 from RTC_ErrorMessages where RTC_Guid=~~Guid~~",
			"~~!Guid~~=~~Guid~~",1);
		// COUNT PROPERTIES
		MDOErrorMessage.SetNumProp(MAX_VARS);
		// PROPERTIES
		DOMDProp md;
		// Each property follows the same pattern. A fresh DOMDProp is registered under its index
		// constant and its fields are filled in afterwards on the same object. That object is a
		// reference type, since SetPropertyConcept locks on it.
		md = new DOMDProp();
		MDOErrorMessage.SetProp(ERRORMESSAGE_GUID, md);
		md.Index = ERRORMESSAGE_GUID;
		md.ObjTag = "GUID";
		md.Name = "Guid";
		md.UIName = "Guid";
		md.GUID = "27A0443E-E2DC-49B9-8D22-EA6C69C3636B";
		md.DataType = 5;
		md.MaxLength = 36;
		md.vScale = 0;
		// DB Code
		md.DBCode = "RTC_Guid";
		// Guid is the only property flagged as primary key and non-nullable; the others leave both
		// flags at their defaults.
		md.PK = true;
		md.Nullable = false;
		md = new DOMDProp();
		MDOErrorMessage.SetProp(ERRORMESSAGE_CONTEXT, md);
		md.Index = ERRORMESSAGE_CONTEXT;
		md.ObjTag = "CONTEXT";
		md.Name = "Context";
		md.UIName = "Context";
		md.GUID = "95762F03-C1CB-474C-9C9A-24E90A391A36";
		md.Visible = true;
		md.DataType = 5;
		md.MaxLength = 36;
		md.vScale = 0;
		// DB Code
		md.DBCode = "RTC_Context";
		md = new DOMDProp();
		MDOErrorMessage.SetProp(ERRORMESSAGE_DATABAOPERAT, md);
		md.Index = ERRORMESSAGE_DATABAOPERAT;
		md.ObjTag = "DATABAOPERAT";
		md.Name = "DatabaseOperation";
		md.UIName = "Database Operation";
		md.GUID = "06A517F7-6327-4514-A4C5-6E181E906882";
		md.Visible = true;
		// The domain lists label and stored value in turn, so Find stores 1, Update stores 2 and
		// Delete stores 3.
		md.Domain = "\"Find\",\"1\",\"Update\",\"2\",\"Delete\",\"3\"";
		md.DataType = 1;
		md.MaxLength = 10;
		md.vScale = 0;
		// DB Code
		md.DBCode = "RTC_DBOper";
		md = new DOMDProp();
		MDOErrorMessage.SetProp(ERRORMESSAGE_ACCESS97CODE, md);
		md.Index = ERRORMESSAGE_ACCESS97CODE;
		md.ObjTag = "ACCESS97CODE";
		md.Name = "Access97Code";
		md.UIName = "Access 97 Code";
		md.GUID = "8971C90F-90C3-4C1F-AD4B-FB45B9544266";
		md.Visible = true;
		md.DataType = 1;
		md.MaxLength = 10;
		md.vScale = 0;
		// DB Code
		md.DBCode = "RTC_ErrCode1";
		md = new DOMDProp();
		MDOErrorMessage.SetProp(ERRORMESSAGE_ORACLE7CODE, md);
		md.Index = ERRORMESSAGE_ORACLE7CODE;
		md.ObjTag = "ORACLE7CODE";
		md.Name = "Oracle7Code";
		md.UIName = "Oracle 7 Code";
		md.GUID = "525AD77D-A70A-4EE9-A415-E46CD9EA7D78";
		md.Visible = true;
		md.DataType = 1;
		md.MaxLength = 10;
		md.vScale = 0;
		// DB Code
		md.DBCode = "RTC_ErrCode2";
		md = new DOMDProp();
		MDOErrorMessage.SetProp(ERRORMESSAGE_ORACLE8CODE, md);
		md.Index = ERRORMESSAGE_ORACLE8CODE;
		md.ObjTag = "ORACLE8CODE";
		md.Name = "Oracle8Code";
		md.UIName = "Oracle 8 Code";
		md.GUID = "EF3F56B6-1FEE-4CF8-8480-3543BD1C37FD";
		md.Visible = true;
		md.DataType = 1;
		md.MaxLength = 10;
		md.vScale = 0;
		// DB Code
		md.DBCode = "RTC_ErrCode3";
		md = new DOMDProp();
		MDOErrorMessage.SetProp(ERRORMESSAGE_SQLSERV6CODE, md);
		md.Index = ERRORMESSAGE_SQLSERV6CODE;
		md.ObjTag = "SQLSERV6CODE";
		md.Name = "SqlServer6Code";
		md.UIName = "Sql Server 6 Code";
		md.GUID = "681776AB-6718-4432-984B-4DF7D7EB6E2C";
		md.Visible = true;
		md.DataType = 1;
		md.MaxLength = 10;
		md.vScale = 0;
		// DB Code
		md.DBCode = "RTC_ErrCode4";
		md = new DOMDProp();
		MDOErrorMessage.SetProp(ERRORMESSAGE_SQLSERV7CODE, md);
		md.Index = ERRORMESSAGE_SQLSERV7CODE;
		md.ObjTag = "SQLSERV7CODE";
		md.Name = "SqlServer7Code";
		md.UIName = "Sql Server 7 Code";
		md.GUID = "C862D430-BF3E-460E-B176-D7449E04CBDC";
		md.Visible = true;
		md.DataType = 1;
		md.MaxLength = 10;
		md.vScale = 0;
		// DB Code
		md.DBCode = "RTC_ErrCode5";
		md = new DOMDProp();
		MDOErrorMessage.SetProp(ERRORMESSAGE_ODBCCODE, md);
		md.Index = ERRORMESSAGE_ODBCCODE;
		md.ObjTag = "ODBCCODE";
		md.Name = "ODBCCode";
		md.UIName = "ODBC Code";
		md.GUID = "21E62096-A027-4E74-BEEC-C7E8BC5B5C92";
		md.Visible = true;
		md.DataType = 1;
		md.MaxLength = 10;
		md.vScale = 0;
		// DB Code
		md.DBCode = "RTC_ErrCode6";
		md = new DOMDProp();
		MDOErrorMessage.SetProp(ERRORMESSAGE_ACCE2000CODE, md);
		md.Index = ERRORMESSAGE_ACCE2000CODE;
		md.ObjTag = "ACCE2000CODE";
		md.Name = "Access2000Code";
		md.UIName = "Access 2000 Code";
		md.GUID = "B485F57E-1618-4B05-B552-E4DB88F42478";
		md.Visible = true;
		md.DataType = 1;
		md.MaxLength = 10;
		md.vScale = 0;
		// DB Code
		md.DBCode = "RTC_ErrCode7";
		md = new DOMDProp();
		MDOErrorMessage.SetProp(ERRORMESSAGE_SQLSER200COD, md);
		md.Index = ERRORMESSAGE_SQLSER200COD;
		md.ObjTag = "SQLSER200COD";
		md.Name = "SQLServer2000Code";
		md.UIName = "SQL Server 2000 Code";
		md.GUID = "B5BDBD5A-D363-4B89-B18B-45CB3D041455";
		md.Visible = true;
		md.DataType = 1;
		md.MaxLength = 10;
		md.vScale = 0;
		// DB Code
		md.DBCode = "RTC_ErrCode8";
		// From here the code properties use generic names in their tag, name and display name, but
		// keep the same type, length and visible flag as the ones above.
		md = new DOMDProp();
		MDOErrorMessage.SetProp(ERRORMESSAGE_ERRCODE9, md);
		md.Index = ERRORMESSAGE_ERRCODE9;
		md.ObjTag = "ERRCODE9";
		md.Name = "Errcode9";
		md.UIName = "Errcode9";
		md.GUID = "70D76AF9-2B5D-4420-B927-D7C179855DED";
		md.Visible = true;
		md.DataType = 1;
		md.MaxLength = 10;
		md.vScale = 0;
		// DB Code
		md.DBCode = "RTC_ErrCode9";
		md = new DOMDProp();
		MDOErrorMessage.SetProp(ERRORMESSAGE_ERRCODE10, md);
		md.Index = ERRORMESSAGE_ERRCODE10;
		md.ObjTag = "ERRCODE10";
		md.Name = "Errcode10";
		md.UIName = "Errcode10";
		md.GUID = "BF4C2BF6-054A-4A09-92D3-A456B4F98CDE";
		md.Visible = true;
		md.DataType = 1;
		md.MaxLength = 10;
		md.vScale = 0;
		// DB Code
		md.DBCode = "RTC_ErrCode10";
		md = new DOMDProp();
		MDOErrorMessage.SetProp(ERRORMESSAGE_ERRCODE11, md);
		md.Index = ERRORMESSAGE_ERRCODE11;
		md.ObjTag = "ERRCODE11";
		md.Name = "Errcode11";
		md.UIName = "Errcode11";
		md.GUID = "2A1FBE0A-E5AC-47B6-9587-A71F8C44C2CE";
		md.Visible = true;
		md.DataType = 1;
		md.MaxLength = 10;
		md.vScale = 0;
		// DB Code
		md.DBCode = "RTC_ErrCode11";
		md = new DOMDProp();
		MDOErrorMessage.SetProp(ERRORMESSAGE_ERRCODE12, md);
		md.Index = ERRORMESSAGE_ERRCODE12;
		md.ObjTag = "ERRCODE12";
		md.Name = "Errcode12";
		md.UIName = "Errcode12";
		md.GUID = "A7A72357-4F55-4EEC-90E8-9474DAED09BD";
		md.Visible = true;
		md.DataType = 1;
		md.MaxLength = 10;
		md.vScale = 0;
		// DB Code
		md.DBCode = "RTC_ErrCode12";
		md = new DOMDProp();
		MDOErrorMessage.SetProp(ERRORMESSAGE_ERRCODE13, md);
		md.Index = ERRORMESSAGE_ERRCODE13;
		md.ObjTag = "ERRCODE13";
		md.Name = "Errcode13";
		md.UIName = "Errcode13";
		md.GUID = "6BBE3CA3-B623-4167-A733-7867A3C8D772";
		md.Visible = true;
		md.DataType = 1;
		md.MaxLength = 10;
		md.vScale = 0;
		// DB Code
		md.DBCode = "RTC_ErrCode13";
		md = new DOMDProp();
		MDOErrorMessage.SetProp(ERRORMESSAGE_ERRCODE14, md);
		md.Index = ERRORMESSAGE_ERRCODE14;
		md.ObjTag = "ERRCODE14";
		md.Name = "Errcode14";
		md.UIName = "Errcode14";
		md.GUID = "4FC335AA-B905-402D-9777-C932F3C49223";
		md.Visible = true;
		md.DataType = 1;
		md.MaxLength = 10;
		md.vScale = 0;
		// DB Code
		md.DBCode = "RTC_ErrCode14";
		md = new DOMDProp();
		MDOErrorMessage.SetProp(ERRORMESSAGE_ERRCODE15, md);
		md.Index = ERRORMESSAGE_ERRCODE15;
		md.ObjTag = "ERRCODE15";
		md.Name = "Errcode15";
		md.UIName = "Errcode15";
		md.GUID = "0F1C8305-36D6-486E-BCBD-C8D9B5020C6F";
		md.Visible = true;
		md.DataType = 1;
		md.MaxLength = 10;
		md.vScale = 0;
		// DB Code
		md.DBCode = "RTC_ErrCode15";
		md = new DOMDProp();
		MDOErrorMessage.SetProp(ERRORMESSAGE_ERRCODE16, md);
		md.Index = ERRORMESSAGE_ERRCODE16;
		md.ObjTag = "ERRCODE16";
		md.Name = "Errcode16";
		md.UIName = "Errcode16";
		md.GUID = "09BAA2B8-AE10-4415-A720-6430853A9A50";
		md.Visible = true;
		md.DataType = 1;
		md.MaxLength = 10;
		md.vScale = 0;
		// DB Code
		md.DBCode = "RTC_ErrCode16";
		md = new DOMDProp();
		MDOErrorMessage.SetProp(ERRORMESSAGE_HEADER, md);
		md.Index = ERRORMESSAGE_HEADER;
		md.ObjTag = "HEADER";
		md.Name = "Header";
		md.UIName = "Header";
		md.GUID = "110976D2-D5E0-4135-9DAA-4605F1C04BF6";
		md.Visible = true;
		md.DataType = 5;
		// Header, Description, Effects and Actions each allow up to 250 characters, against 10 for
		// the code fields and 36 for Guid and Context.
		md.MaxLength = 250;
		md.vScale = 0;
		// DB Code
		md.DBCode = "RTC_Header";
		md = new DOMDProp();
		MDOErrorMessage.SetProp(ERRORMESSAGE_DESCRIPTION, md);
		md.Index = ERRORMESSAGE_DESCRIPTION;
		md.ObjTag = "DESCRIPTION";
		md.Name = "Description";
		md.UIName = "Description";
		md.GUID = "7BE7719D-C5C8-4775-84BA-111BFFDD82C8";
		md.Visible = true;
		md.DataType = 5;
		md.MaxLength = 250;
		md.vScale = 0;
		// DB Code
		md.DBCode = "RTC_Description";
		md = new DOMDProp();
		MDOErrorMessage.SetProp(ERRORMESSAGE_EFFECTS, md);
		md.Index = ERRORMESSAGE_EFFECTS;
		md.ObjTag = "EFFECTS";
		md.Name = "Effects";
		md.UIName = "Effects";
		md.GUID = "6CA7536A-DFB1-4A58-9765-A605D41E1CAC";
		md.Visible = true;
		md.DataType = 5;
		md.MaxLength = 250;
		md.vScale = 0;
		// DB Code
		md.DBCode = "RTC_Effect";
		md = new DOMDProp();
		MDOErrorMessage.SetProp(ERRORMESSAGE_ACTIONS, md);
		md.Index = ERRORMESSAGE_ACTIONS;
		md.ObjTag = "ACTIONS";
		md.Name = "Actions";
		md.UIName = "Actions";
		md.GUID = "E01FC121-F4BB-4181-9D8B-A558186AD4DC";
		md.Visible = true;
		md.DataType = 5;
		md.MaxLength = 250;
		md.vScale = 0;
		// DB Code
		md.DBCode = "RTC_Actions";
		md = new DOMDProp();
		MDOErrorMessage.SetProp(ERRORMESSAGE_TYPE, md);
		md.Index = ERRORMESSAGE_TYPE;
		md.ObjTag = "TYPE";
		md.Name = "Type";
		md.UIName = "Type";
		md.GUID = "E7470B30-F5F0-4476-A5E9-9964CE694C61";
		md.Visible = true;
		md.Domain = "\"Internal\",\"I\",\"User\",\"U\"";
		md.DataType = 12;
		md.MaxLength = 1;
		md.vScale = 0;
		// DB Code
		md.DBCode = "RTC_Type";
		// COUNT COLLECTIONS
		MDOErrorMessage.SetNumColl(1);
		DOMDColl md1;
		md1 = new DOMDColl();
		// The collection descriptor is registered under the collection constant, and its Index is
		// written out as 1, so the two must agree if more collections are added.
		MDOErrorMessage.SetColl(ERRORMESSAGE_RTCUERROMESS, md1);
		md1.Index = 1; 
		md1.Name = "RTCUErrorMessages"; 
		md1.ChildrenName = "RTCUErrorMessage";
		// Marked transient in the metadata, unlike the properties, which each map to a database
		// column.
		md1.Transient = true;
		return MDOErrorMessage;
	}
	} // GetDOMD_ErrorMessage

	public  override DOMDObj GetMD()
	////////////////////////////////////
	{
		// Every call passes the shared cached metadata to IOTConnector.InitMetadata with this
		// document's frame, so the adjustment acts on the object seen by all instances.
		DOMDObj md = GetDOMD_ErrorMessage();
		// Adjust based on platform
		IOTConnector.InitMetadata(GetMainFrm(), md);
		return md;
	}
 

	public  override DOMDObj GetMD(String ClassName)
	////////////////////////////////////
	{
		try {
			// Errors from the lookup are logged to standard error and turned into a null return,
			// so callers must check for null.
			return MyMDOInit.GetMetaData(ClassName);
		}
		catch (Exception e)
		{
			Console.Error.WriteLine("[ErrorMessage.GetMD] Exception while computing MetaData: "
					+ e.Source+":"+e.Message);
		}
		return null;
	}
	
	/**
	* Create a new instance of the document corresponding to a given class.
	*/
	public override IDDocument CreateDocument(String ClassName)
	////////////////////////////////////
	{
		try {
			// The local registry is tried first and the frame second. If both give null, the
			// SetMainFrm call on the null result throws, and the catch below logs it and returns
			// null.
			IDDocument doc = MyMDOInit.CreateDocument(ClassName);
			if (doc == null && MainFrm != null)
				doc = MainFrm.CreateDocument(ClassName);
			// The new document gets this document's frame and IMDB, so it shares the same database
			// and modified list.
			doc.SetMainFrm(MainFrm, IMDB);
			return doc;
		}
		catch (Exception e)
		{
			Console.Error.WriteLine("[ErrorMessage.CreateDocument] "
					+"Exception while creating document: "
					+e.Source+":"+e.Message);
		}
		return null;
	}
	
	public override void InitDefaults()
	//////////////////////////////////
	{
		base.InitDefaults();
	}

	public override void Init()
	/////////////////////////////
	{
		// Defaults are applied before the generic MDOInit.Init runs on this document.
		InitDefaults();
		com.obrivia.doc.MDOInit.Init((IDDocument)this);
	} // Init
	

	public override void SetPropByIndex(int Idx, IDVariant NewValue)
	//////////////////////////////////////////////
	{
		// Each of the 24 own indices goes to its typed setter. Any other index, including ones
		// from an inherited range, falls through to the base class.
		if (Idx == ERRORMESSAGE_GUID)
			setGUID(NewValue);
		else if (Idx == ERRORMESSAGE_CONTEXT)
			setCONTEXT(NewValue);
		else if (Idx == ERRORMESSAGE_DATABAOPERAT)
			setDATABAOPERAT(NewValue);
		else if (Idx == ERRORMESSAGE_ACCESS97CODE)
			setACCESS97CODE(NewValue);
		else if (Idx == ERRORMESSAGE_ORACLE7CODE)
			setORACLE7CODE(NewValue);
		else if (Idx == ERRORMESSAGE_ORACLE8CODE)
			setORACLE8CODE(NewValue);
		else if (Idx == ERRORMESSAGE_SQLSERV6CODE)
			setSQLSERV6CODE(NewValue);
		else if (Idx == ERRORMESSAGE_SQLSERV7CODE)
			setSQLSERV7CODE(NewValue);
		else if (Idx == ERRORMESSAGE_ODBCCODE)
			setODBCCODE(NewValue);
		else if (Idx == ERRORMESSAGE_ACCE2000CODE)
			setACCE2000CODE(NewValue);
		else if (Idx == ERRORMESSAGE_SQLSER200COD)
			setSQLSER200COD(NewValue);
		else if (Idx == ERRORMESSAGE_ERRCODE9)
			setERRCODE9(NewValue);
		else if (Idx == ERRORMESSAGE_ERRCODE10)
			setERRCODE10(NewValue);
		else if (Idx == ERRORMESSAGE_ERRCODE11)
			setERRCODE11(NewValue);
		else if (Idx == ERRORMESSAGE_ERRCODE12)
			setERRCODE12(NewValue);
		else if (Idx == ERRORMESSAGE_ERRCODE13)
			setERRCODE13(NewValue);
		else if (Idx == ERRORMESSAGE_ERRCODE14)
			setERRCODE14(NewValue);
		else if (Idx == ERRORMESSAGE_ERRCODE15)
			setERRCODE15(NewValue);
		else if (Idx == ERRORMESSAGE_ERRCODE16)
			setERRCODE16(NewValue);
		else if (Idx == ERRORMESSAGE_HEADER)
			setHEADER(NewValue);
		else if (Idx == ERRORMESSAGE_DESCRIPTION)
			setDESCRIPTION(NewValue);
		else if (Idx == ERRORMESSAGE_EFFECTS)
			setEFFECTS(NewValue);
		else if (Idx == ERRORMESSAGE_ACTIONS)
			setACTIONS(NewValue);
		else if (Idx == ERRORMESSAGE_TYPE)
			setTYPE(NewValue);
		else base.SetPropByIndex(Idx, NewValue);
	}

	/**
		Get a collection by Index.
		\param Idx The index for the requested collection.
		\return The requested collection.
		\see DOMDColl
		\see #GetCollByName
	*/
	public override IDCollection GetCollByIndex(int Idx) 
	////////////////////////////////////
	{
		// Only index 1 is handled here; every other index is resolved by the base class.
		if (Idx == ERRORMESSAGE_RTCUERROMESS)
			return this.RTCUERROMESS;
		else return base.GetCollByIndex(Idx);
	}

	/// <summary>
	/// Adds nothing to the master query: the SQL text and column assignments are left as passed.
	/// </summary>
	public override void GetMasterQuery(String[] SqlText,
			IDVariant MasterTableAlias,
			System.Collections.ArrayList ColAssignment) 
	////////////////////////////////////
	{
	}
	
	public override void GetValueSource(IDVariant SQLStmt,
			System.Collections.ArrayList ColAssignment,
			IDCollection Coll,
			IDDocument DummyDoc) 
	////////////////////////////////////
	{
		// The base implementation always runs, so this type builds no value source of its own.
		if (true) 
		{
			base.GetValueSource(SQLStmt, ColAssignment, Coll, DummyDoc);
			return;
		}
	}
	
	// Validate the document.
	public override void InternalValidate(int Reason, IDVariant bError)
	////////////////////////////////////
	{
		// Validation is left entirely to the shared MDOInit routine, which receives the reason
		// code and the error flag.
		MDOInit.InternalValidate((IDDocument)this, Reason, bError);
	}
	
	public override String GetDBExpr(int PropIdx)
	////////////////////////////////////////////
	{
		// Returns the same empty expression for every property index.
		return "";
	}

	public static ErrorMessage CreateErrorMessage()
	////////////////////////////
	{
		// Both shorter overloads pass nulls through to the three-argument factory.
		return CreateErrorMessage(null, null);
	}

	public static ErrorMessage CreateErrorMessage(Object mainfrm, Object imdb)
	////////////////////////////
	{
		return CreateErrorMessage(mainfrm, imdb, null);
	}

    /**
     * Static factory for instantiating documents.
	 * This function is typically called by application code to create
	 * new document instances.
	 * The document type ErrorMessage is determined by the current class name
	 * usually set by the statement SetClassName.
     * \param mainfrm The main window that need to be associated with the document instance.
     * \param imdb The document database.
     * \param mainfrmCF The main window used to retrieve an application instance.
	 * Usually this parameter is null and the application is retrieved based on the
	 * first argument. Otherwise the application is retrieved based on mainfrmCF.
	 * \return A new instance of the ErrorMessage type. \sa SetClassName
	 */
	public static ErrorMessage CreateErrorMessage(Object mainfrm, Object imdb, Object mainfrmCF)
	/////////////////////////////////////////////////////
	{
		ErrorMessage doc = null;
		lock (LockClass)
		{
		  // With no class name set, the factory builds this exact type directly. The cast of
		  // mainfrm to MyWebEntryPoint throws if another frame type is passed.
		  if (ClassName == null)
		  {
		    doc = new ErrorMessage((MyWebEntryPoint)mainfrm, (IMDBObj)imdb);
		  } else
		  {
			// mainfrm takes priority; mainfrmCF is used only when mainfrm is null. If both are
			// null, the method returns null without logging.
			IWebEntryPoint mf = mainfrm != null ? (IWebEntryPoint) mainfrm : (IWebEntryPoint)mainfrmCF;
			if (mf != null)
			{
  			  IWebEntryPoint web = mf.GetApplication();
			  // A name without a dot is created by the application itself. For a dotted name such
			  // as A.B.Msg, the part up to the last dot (A.B) selects the component and Msg is the
			  // document name created there.
			  if (ClassName.LastIndexOf('.') == -1)
		        doc = (ErrorMessage)web.CreateDocument(ClassName);
			  else 
			  {
				String compName = ClassName.Substring(0,ClassName.LastIndexOf('.'));
				com.obrivia.ids.WebEntryPoint comp = web.GetCompFromNameSpace(compName);
				if (comp != null)
		          doc = (ErrorMessage)comp.CreateDocument(ClassName.Substring(ClassName.LastIndexOf('.')+1));
				else
				{
					// When the component is missing, the failure is recorded as a message with the
					// class name as a parameter, and doc stays null.
					web.getDTTObj().AddMsg(1, "", 191, "CreateErrorMessage", "Can't find component "+compName+" while handling ErrorMessage class factory");
					web.getDTTObj().AddParameter("","","ClassName",ClassName);
				}
			  } 
			} 
		  } 
		} 
		return doc;
	} 


	/// <summary>
	/// Shared by all callers of the factory. Once set, it redirects every later CreateErrorMessage
	/// call until it is set again, and null restores direct construction.
	/// </summary>
	private static String ClassName = null;
	/// <summary>
	/// Guards ClassName, the factory and the first build of the metadata.
	/// </summary>
	private static Object LockClass = new Object();
	
	public static void SetClassName(String cn)
	////////////////////////////////////
	{
		lock (LockClass)
		{
		  // Writing under the same lock as the factory keeps a factory call from reading a
		  // half-changed name.
		  ClassName = cn;
		}
	} // SetClassName

    //////////////////////////////////
    // Set the Concept for the metadata
    public static void SetPropertyConcept(IDVariant PropIdx, IDVariant Concept)
    //////////////////////////////////
    {
        // Changes the shared metadata, so the new concept applies to every ErrorMessage document.
        // The lock covers one property descriptor, not the whole metadata object.
        DOMDObj MD = GetDOMD_ErrorMessage();
	    DOMDProp md = MD.GetProp(PropIdx.intValue());
		lock (md)
		{
			md.Concept = Concept.stringValue();
		}
    }
  
    public override WebForm Show(int OpenAs)
    //////////////////////////////////
	{
		// Allow To Start Different Form Per Document
		DOMDObj md = GetMD();
		// The form name comes from the metadata, and OnShow may replace it. An empty name after
		// OnShow means no form is opened and null is returned.
		IDVariant form = new IDVariant(md.FormName);
		OnShow(form);
		if (form.stringValue().Length > 0)
			return WebForm.NewInstance((WebEntryPoint)GetMainFrm(), (IMDBObj)GetIMDB(),form.stringValue(),OpenAs,this);
		return null;
	} // Show
    
	/**
    	Check whether an object is of type ErrorMessage
		\param obj An object
		\return true if the object is an instance of ErrorMessage.
	*/
	public static bool IsMyInstance(Object obj) 
	//////////////////////////////////
    {
    	// Also true for instances of classes derived from ErrorMessage, since the check uses is.
    	return (obj is ErrorMessage);
    }

	/**
		Get the class name of ErrorMessage.
		\param FullName Whether to return the full name (including package name)
		\return The requested class name.
	*/
	public static String GetClassName(bool FullName) 
	////////////////////////////////////
	{
		// For example, false gives ErrorMessage and true gives
		// com.obrivia.components.RTCDesigner.ErrorMessage.
		if (FullName == false)
			return typeof(ErrorMessage).Name;
		return typeof(ErrorMessage).FullName;
	}

	public override void BeforeLoadCollection(IDDocument Parent,
			IDCollection Collection, IDVariant Skip)
	////////////////////////////////////
	{
		// Leaves collection loading entirely to the base class.
		base.BeforeLoadCollection(Parent, Collection, Skip);
	}

    public override void OnGetName(IDVariant Name,
    		IDVariant NameType, 
    		IDCollection CallerCollection,
			IDVariant CallerForm,
			IDVariant CallerFrame)
    ///////////////////////////////////////////
	{
		try
		{
			// The display name is the current Header value. Exceptions are passed to the frame's
			// error object, not to the caller.
			Name.set(new IDVariant(getHEADER()));
		}catch(Exception e){MainFrm.ErrObj.ProcError("ErrorMessage","OnGetName",e);}
	}

    public override void OnGetTooltip(IDVariant Tooltip,
    		IDVariant TooltipType, 
    		IDCollection CallerCollection,
			IDVariant CallerForm,
			IDVariant CallerFrame)
    ///////////////////////////////////////////
	{
		try
		{
			// The tooltip shows the current Description value, with the same error routing as
			// OnGetName.
			Tooltip.set(new IDVariant(getDESCRIPTION()));
		}catch(Exception e){MainFrm.ErrObj.ProcError("ErrorMessage","OnGetTooltip",e);}
	}
  	
} // ErrorMessage

	
} // namespace com.obrivia.components.RTCDesigner
