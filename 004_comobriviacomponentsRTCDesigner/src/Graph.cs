/*
 * Holds a graph element of the designer as a document derived from Frame, with 36 scalar
 * properties and one child collection. The property values sit in the base class's indexed store.
 * The table column, domain, UI group and key flags of each property come from one metadata object
 * that is built lazily and shared by every instance. Typed getters and setters, SetPropByIndex and
 * GetCollByIndex all reach the same slots through the GRAPH_ constants. SetMainFrm wires an
 * instance to its entry point and in-memory database, and most other overrides read through that
 * frame. A static factory builds either this class or an override named by SetClassName, under the
 * same lock that guards building the metadata.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using com.obrivia.doc;
using com.obrivia.ids;
using System.Web.SessionState;
namespace com.obrivia.components.RTCDesigner
{
	[Serializable]
	public class Graph : Frame
	{
    public static void ImdbInit(IMDBObj IMDB)
    {
    }

		//Properties
		public const int GRAPH_GUID						= 1;
		public const int GRAPH_APPLICATION						= 2;
		public const int GRAPH_FORM						= 3;
		public const int GRAPH_FRAME						= 4;
		public const int GRAPH_PARENT						= 5;
		public const int GRAPH_DERIVED						= 6;
		public const int GRAPH_SEQUENCE						= 7;
		public const int GRAPH_TYPE						= 8;
		public const int GRAPH_NAME						= 9;
		public const int GRAPH_DESCRIPTION						= 10;
		public const int GRAPH_COLUMNNUMBER						= 11;
		public const int GRAPH_VISIBLE						= 12;
		public const int GRAPH_ENABLED						= 13;
		public const int GRAPH_TOOLTIP						= 14;
		public const int GRAPH_VISUALSTYLE						= 15;
		public const int GRAPH_GRAPHTYPE						= 16;
		public const int GRAPH_NAMEX						= 17;
		public const int GRAPH_NAMEY						= 18;
		public const int GRAPH_LEGENDPOSITI						= 19;
		public const int GRAPH_SHOWXAXIS						= 20;
		public const int GRAPH_SHOWYAXIS						= 21;
		public const int GRAPH_SHOWXGRID						= 22;
		public const int GRAPH_SHOWYGRID						= 23;
		public const int GRAPH_ACTIVE						= 24;
		public const int GRAPH_MINIMUMWIDTH						= 25;
		public const int GRAPH_MINIMUHEIGHT						= 26;
		public const int GRAPH_MAXIMUMWIDTH						= 27;
		public const int GRAPH_MAXIMUHEIGHT						= 28;
		public const int GRAPH_HIDDENBORDER						= 29;
		public const int GRAPH_FIXEDWIDTH						= 30;
		public const int GRAPH_FIXEDHEIGHT						= 31;
		public const int GRAPH_WIDTH						= 32;
		public const int GRAPH_HEIGHT						= 33;
		public const int GRAPH_COLLAPSED						= 34;
		public const int GRAPH_RTCFRAMEBORD						= 35;
		public const int GRAPH_RTCUSESMALLI						= 36;
		/// <summary>
		/// This value reuses 1, the same number as GRAPH_GUID, because it indexes the separate
		/// collection table. GetCollByIndex, SetNumColl and SetColl use it in that space, so it
		/// never collides with a property slot.
		/// </summary>
		public const int GRAPH_RTCUGRAPHS						= 1;

		/// <summary>
		/// Equals the highest property constant. It sizes both the aVars value array in SetMainFrm
		/// and the metadata property table through SetNumProp, so a new property constant needs
		/// this raised as well.
		/// </summary>
		public const int MAX_VARS = 36; // Global Variables Count
		/// <summary>
		/// Mirrored by the literal BaseProps and BaseColls values of 0 written into the metadata
		/// below.
		/// </summary>
		public const int BASE_VARS = 0; // First Global Variable Index
		public const int BASE_COLLS = 0; // First Collection Index

		/// <summary>
		/// The entry point that owns this document. It stays null until SetMainFrm runs, and while
		/// it is null the helper, schema-cache and modified-list accessors return null and
		/// RefreshUI does nothing.
		/// </summary>
		private MyWebEntryPoint MainFrm;
		/// <summary>
		/// Replaced by SetMainFrm whenever a later call brings an in-memory database whose DBSize
		/// is larger than this one's.
		/// </summary>
		private IMDBObj IMDB;
		/// <summary>
		/// Process-wide metadata shared by all Graph instances. It is built once inside
		/// GetDOMD_Graph under LockClass and then returned as is, so any change to it is seen by
		/// every instance.
		/// </summary>
		private static DOMDObj MDOGraph;

		/// <summary>
		/// Each getter reads the slot named by its constant straight from the base-class store,
		/// with no conversion or defaulting here.
		/// </summary>
		public IDVariant getGUID() { return GetPropDirect(GRAPH_GUID); }
		public IDVariant getAPPLICATION() { return GetPropDirect(GRAPH_APPLICATION); }
		public IDVariant getFORM() { return GetPropDirect(GRAPH_FORM); }
		public IDVariant getFRAME() { return GetPropDirect(GRAPH_FRAME); }
		public IDVariant getPARENT() { return GetPropDirect(GRAPH_PARENT); }
		public IDVariant getDERIVED() { return GetPropDirect(GRAPH_DERIVED); }
		public IDVariant getSEQUENCE() { return GetPropDirect(GRAPH_SEQUENCE); }
		public IDVariant getTYPE() { return GetPropDirect(GRAPH_TYPE); }
		public IDVariant getNAME() { return GetPropDirect(GRAPH_NAME); }
		public IDVariant getDESCRIPTION() { return GetPropDirect(GRAPH_DESCRIPTION); }
		public IDVariant getCOLUMNNUMBER() { return GetPropDirect(GRAPH_COLUMNNUMBER); }
		public IDVariant getVISIBLE() { return GetPropDirect(GRAPH_VISIBLE); }
		public IDVariant getENABLED() { return GetPropDirect(GRAPH_ENABLED); }
		public IDVariant getTOOLTIP() { return GetPropDirect(GRAPH_TOOLTIP); }
		public IDVariant getVISUALSTYLE() { return GetPropDirect(GRAPH_VISUALSTYLE); }
		public IDVariant getGRAPHTYPE() { return GetPropDirect(GRAPH_GRAPHTYPE); }
		public IDVariant getNAMEX() { return GetPropDirect(GRAPH_NAMEX); }
		public IDVariant getNAMEY() { return GetPropDirect(GRAPH_NAMEY); }
		public IDVariant getLEGENDPOSITI() { return GetPropDirect(GRAPH_LEGENDPOSITI); }
		public IDVariant getSHOWXAXIS() { return GetPropDirect(GRAPH_SHOWXAXIS); }
		public IDVariant getSHOWYAXIS() { return GetPropDirect(GRAPH_SHOWYAXIS); }
		public IDVariant getSHOWXGRID() { return GetPropDirect(GRAPH_SHOWXGRID); }
		public IDVariant getSHOWYGRID() { return GetPropDirect(GRAPH_SHOWYGRID); }
		public IDVariant getACTIVE() { return GetPropDirect(GRAPH_ACTIVE); }
		public IDVariant getMINIMUMWIDTH() { return GetPropDirect(GRAPH_MINIMUMWIDTH); }
		public IDVariant getMINIMUHEIGHT() { return GetPropDirect(GRAPH_MINIMUHEIGHT); }
		public IDVariant getMAXIMUMWIDTH() { return GetPropDirect(GRAPH_MAXIMUMWIDTH); }
		public IDVariant getMAXIMUHEIGHT() { return GetPropDirect(GRAPH_MAXIMUHEIGHT); }
		public IDVariant getHIDDENBORDER() { return GetPropDirect(GRAPH_HIDDENBORDER); }
		public IDVariant getFIXEDWIDTH() { return GetPropDirect(GRAPH_FIXEDWIDTH); }
		public IDVariant getFIXEDHEIGHT() { return GetPropDirect(GRAPH_FIXEDHEIGHT); }
		public IDVariant getWIDTH() { return GetPropDirect(GRAPH_WIDTH); }
		public IDVariant getHEIGHT() { return GetPropDirect(GRAPH_HEIGHT); }
		public IDVariant getCOLLAPSED() { return GetPropDirect(GRAPH_COLLAPSED); }
		public IDVariant getRTCFRAMEBORD() { return GetPropDirect(GRAPH_RTCFRAMEBORD); }
		public IDVariant getRTCUSESMALLI() { return GetPropDirect(GRAPH_RTCUSESMALLI); }

		/// <summary>
		/// Each setter writes the slot named by its constant through the base ChangePropDirect,
		/// with the third argument fixed to false in every case. SetPropByIndex routes index-based
		/// writes to these same methods.
		/// </summary>
		public void setGUID( IDVariant NewValue ) { base.ChangePropDirect( GRAPH_GUID, NewValue, false); }
		public void setAPPLICATION( IDVariant NewValue ) { base.ChangePropDirect( GRAPH_APPLICATION, NewValue, false); }
		public void setFORM( IDVariant NewValue ) { base.ChangePropDirect( GRAPH_FORM, NewValue, false); }
		public void setFRAME( IDVariant NewValue ) { base.ChangePropDirect( GRAPH_FRAME, NewValue, false); }
		public void setPARENT( IDVariant NewValue ) { base.ChangePropDirect( GRAPH_PARENT, NewValue, false); }
		public void setDERIVED( IDVariant NewValue ) { base.ChangePropDirect( GRAPH_DERIVED, NewValue, false); }
		public void setSEQUENCE( IDVariant NewValue ) { base.ChangePropDirect( GRAPH_SEQUENCE, NewValue, false); }
		public void setTYPE( IDVariant NewValue ) { base.ChangePropDirect( GRAPH_TYPE, NewValue, false); }
		public void setNAME( IDVariant NewValue ) { base.ChangePropDirect( GRAPH_NAME, NewValue, false); }
		public void setDESCRIPTION( IDVariant NewValue ) { base.ChangePropDirect( GRAPH_DESCRIPTION, NewValue, false); }
		public void setCOLUMNNUMBER( IDVariant NewValue ) { base.ChangePropDirect( GRAPH_COLUMNNUMBER, NewValue, false); }
		public void setVISIBLE( IDVariant NewValue ) { base.ChangePropDirect( GRAPH_VISIBLE, NewValue, false); }
		public void setENABLED( IDVariant NewValue ) { base.ChangePropDirect( GRAPH_ENABLED, NewValue, false); }
		public void setTOOLTIP( IDVariant NewValue ) { base.ChangePropDirect( GRAPH_TOOLTIP, NewValue, false); }
		public void setVISUALSTYLE( IDVariant NewValue ) { base.ChangePropDirect( GRAPH_VISUALSTYLE, NewValue, false); }
		public void setGRAPHTYPE( IDVariant NewValue ) { base.ChangePropDirect( GRAPH_GRAPHTYPE, NewValue, false); }
		public void setNAMEX( IDVariant NewValue ) { base.ChangePropDirect( GRAPH_NAMEX, NewValue, false); }
		public void setNAMEY( IDVariant NewValue ) { base.ChangePropDirect( GRAPH_NAMEY, NewValue, false); }
		public void setLEGENDPOSITI( IDVariant NewValue ) { base.ChangePropDirect( GRAPH_LEGENDPOSITI, NewValue, false); }
		public void setSHOWXAXIS( IDVariant NewValue ) { base.ChangePropDirect( GRAPH_SHOWXAXIS, NewValue, false); }
		public void setSHOWYAXIS( IDVariant NewValue ) { base.ChangePropDirect( GRAPH_SHOWYAXIS, NewValue, false); }
		public void setSHOWXGRID( IDVariant NewValue ) { base.ChangePropDirect( GRAPH_SHOWXGRID, NewValue, false); }
		public void setSHOWYGRID( IDVariant NewValue ) { base.ChangePropDirect( GRAPH_SHOWYGRID, NewValue, false); }
		public void setACTIVE( IDVariant NewValue ) { base.ChangePropDirect( GRAPH_ACTIVE, NewValue, false); }
		public void setMINIMUMWIDTH( IDVariant NewValue ) { base.ChangePropDirect( GRAPH_MINIMUMWIDTH, NewValue, false); }
		public void setMINIMUHEIGHT( IDVariant NewValue ) { base.ChangePropDirect( GRAPH_MINIMUHEIGHT, NewValue, false); }
		public void setMAXIMUMWIDTH( IDVariant NewValue ) { base.ChangePropDirect( GRAPH_MAXIMUMWIDTH, NewValue, false); }
		public void setMAXIMUHEIGHT( IDVariant NewValue ) { base.ChangePropDirect( GRAPH_MAXIMUHEIGHT, NewValue, false); }
		public void setHIDDENBORDER( IDVariant NewValue ) { base.ChangePropDirect( GRAPH_HIDDENBORDER, NewValue, false); }
		public void setFIXEDWIDTH( IDVariant NewValue ) { base.ChangePropDirect( GRAPH_FIXEDWIDTH, NewValue, false); }
		public void setFIXEDHEIGHT( IDVariant NewValue ) { base.ChangePropDirect( GRAPH_FIXEDHEIGHT, NewValue, false); }
		public void setWIDTH( IDVariant NewValue ) { base.ChangePropDirect( GRAPH_WIDTH, NewValue, false); }
		public void setHEIGHT( IDVariant NewValue ) { base.ChangePropDirect( GRAPH_HEIGHT, NewValue, false); }
		public void setCOLLAPSED( IDVariant NewValue ) { base.ChangePropDirect( GRAPH_COLLAPSED, NewValue, false); }
		public void setRTCFRAMEBORD( IDVariant NewValue ) { base.ChangePropDirect( GRAPH_RTCFRAMEBORD, NewValue, false); }
		public void setRTCUSESMALLI( IDVariant NewValue ) { base.ChangePropDirect( GRAPH_RTCUSESMALLI, NewValue, false); }

  	// Member variable delarations
		public com.obrivia.doc.IDCollection RTCUGRAPHS = new IDCollection();
	
	
		/// <summary>
		/// Builds an unwired instance: MainFrm, IMDB and the aVars array are left unset until
		/// SetMainFrm is called.
		/// </summary>
		public Graph() {}
		public Graph(MyWebEntryPoint w, IMDBObj imdb) 
		{
			// A null entry point skips wiring entirely, so CreateGraph with no arguments yields an
			// unwired Graph.
			if (w != null)
				SetMainFrm((object)w, (object)imdb);
		}
		/// <summary>
		/// Can be called repeatedly. It does work only on the first call, or when a new in-memory
		/// database is larger than the current one. Once MainFrm is set it is never replaced, so
		/// later calls can only swap IMDB.
		/// </summary>
		public override void SetMainFrm(object mainfrm, object imdb)
		{
			// Captured before any assignment, so it records whether this is the very first wiring.
			bool NewMainFrm = (MainFrm == null);
			// For example, with MainFrm already set and a current IMDB whose DBSize is 3, a call
			// carrying an IMDB of DBSize 5 enters the block. A call carrying one of DBSize 3, or a
			// null imdb, leaves everything unchanged.
			if (NewMainFrm || // (a) I don't have a Frame (went to db for parts)
				(imdb != null && // (b) I have been created only with database objects and there is a new IMDB with a wider DB
				(IMDB == null || ((IMDBObj)imdb).DBSize() > IMDB.DBSize()))) 
			{
				// In the wider-database case the frame already exists and is kept; only the
				// database reference changes.
				if (MainFrm == null) // (a) have frame, (b) not
					MainFrm = (MyWebEntryPoint)mainfrm;
				IMDB = (IMDBObj)imdb;
				// Allocating only once keeps the property values already loaded when a later call
				// swaps in a larger database.
				if (aVars == null) // If not already initialized
				{
					aVars = new IDVariant[MAX_VARS];
					MDOInit.Initialize((IDDocument)this);
				}
				// With the metadata built in this file, the collection count is GRAPH_RTCUGRAPHS,
				// so the loop visits the single RTCUGRAPHS collection.
				DOMDObj Obj_MD = GetMD();
				// Propagate the Frame to owned documents
				for (int i = 1; i <= Obj_MD.GetNumColl(); i++)
					{
					IDCollection Coll = GetCollByIndex(i);
	
					// Uses the MainFrm field rather than the mainfrm argument, so in the
					// wider-database case the owned collections keep the frame they already had
					// and only receive the new imdb.
					Coll.MainFrm = (object)MainFrm;
					Coll.imdb = imdb;
					}
				// Runs last, so the base class sees the array and collections already prepared. It
				// is skipped whenever the guard above rejects the call.
				base.SetMainFrm(mainfrm, imdb);
			}
		}
		public override Object GetMainFrm()
		{
			return (Object)MainFrm;
		}
		public override IDDocHelper GetDocHelper()
		{
			// Returns null while the document is unwired instead of throwing, and the schema-cache
			// and modified-list accessors below do the same.
			return (MainFrm==null) ? null : MainFrm.DocHelper;
		}
		public override Object GetIMDB()
		{
			return IMDB;
		}
		/// <summary>
		/// Only sets a flag on the entry point; it does nothing when MainFrm is null.
		/// </summary>
		public override void RefreshUI()
		{
			if (MainFrm != null)
				MainFrm.RefreshUI = true;
		}
		public override ArrayList GetModifiedList()
		{
			return (MainFrm==null) ? null : MainFrm.DOModifiedList;
		}
		public override Hashtable GetSchemaCache()
		{
			return (MainFrm==null) ? null : MainFrm.SchemaCache;
		}
		/// <summary>
		/// A true Open asks the entry point's database object for DBO(), and false asks it for
		/// GetDB(). Any exception, including one raised because MainFrm is null, falls through to
		/// the base connection.
		/// </summary>
		public override IDConnection GetDBObj(bool Open)
		{
			try
			{
				return (Open) ? MainFrm.RTCDBObject.DBO() : MainFrm.RTCDBObject.GetDB();
			}
			catch (Exception)
			{
			}
			return base.GetDBObj(Open);
		}
		/// <summary>
		/// The first caller builds the metadata while holding LockClass, and every later caller
		/// gets the cached object. Because the lock is shared with CreateGraph and SetClassName,
		/// those calls wait while the metadata is being built.
		/// </summary>
		public static DOMDObj GetDOMD_Graph()
		//Must be thread-safe
		{
			lock(LockClass)
			{
			// Checked inside the lock, so two threads arriving together cannot both build the
			// metadata.
			if (MDOGraph != null) // DOMD already initialized
				return MDOGraph;

			//Initialize DOMD structure		
			MDOGraph = new DOMDObj();
			MDOGraph.ObjTag	= "Graph";
			MDOGraph.ObjGUID	= "505A022C-519B-4C2F-AD8B-1B0F28F006BE";
			MDOGraph.ObjIcon	= "Graph.jpg";
			MDOGraph.UIName	= "Graph";
			MDOGraph.Services	= 0;
			MDOGraph.BaseProps	= 0;
			MDOGraph.BaseColls	= 0; 
			// Links to the Frame metadata so that the inherited part of the description comes from
			// the base class.
			MDOGraph.BaseMD= MyMDOInit.GetMetaData("Frame");
			// RTC_Graphs is the table that the DBCode column names below belong to. The
			// SequenceCode and the primary-key query refer to it too.
			MDOGraph.DBCode	= "RTC_Graphs";
			MDOGraph.DBSchema	= "";
			MDOGraph.SequenceCode	= "RTC_Graphs_$F";
			MDOGraph.DBType	= 65536;
			// Registers a named query against RTC_Graphs filtered on RTC_Guid, with ~~ tokens
			// standing for the Guid property; the framework decides when it runs.
			MDOGraph.AddQuery("B8BC1952-58CA-40E9-BB3B-0456757B2DC5", "RTCGraphs_PK", "select 1 from RTC_Graphs where RTC_Guid=~~Guid~~", "~~!Guid~~=~~Guid~~", 1);
		
			DOMDProp PropMD;
			// The property table is sized before any SetProp call, so every constant from 1 to
			// MAX_VARS has a slot to fill.
			MDOGraph.SetNumProp(MAX_VARS);	

			//Property Definition  
			PropMD = new DOMDProp();
			// Each block that follows has the same shape. A new DOMDProp is registered at its
			// constant, its Index is set to that same constant, and the remaining fields map it to
			// a table column and UI settings.
			MDOGraph.SetProp(GRAPH_GUID, PropMD);
			PropMD.Index	= GRAPH_GUID;
			PropMD.ObjTag	= "GUID";
			PropMD.Name	= "Guid";
			PropMD.UIName	= "Guid";
			PropMD.GUID	= "BC1989FA-7B23-4909-95DA-C7FB01D27537";
			PropMD.DataType	= 5;
			PropMD.MaxLength	= 36;
			PropMD.vScale	= 0;
			PropMD.DBCode	= "RTC_Guid";
			// Guid is the only property flagged PK and non-nullable, which matches the RTC_Guid
			// filter in the query above.
			PropMD.PK	= true;
			PropMD.Nullable	= false; 
			//Property Definition  
			PropMD = new DOMDProp();
			MDOGraph.SetProp(GRAPH_APPLICATION, PropMD);
			PropMD.Index	= GRAPH_APPLICATION;
			PropMD.ObjTag	= "APPLICATION";
			PropMD.Name	= "Application";
			PropMD.UIName	= "Application";
			PropMD.GUID	= "BEC7C8F7-A498-440B-8754-5DA684E58786";
			PropMD.DataType	= 5;
			PropMD.MaxLength	= 36;
			PropMD.vScale	= 0;
			PropMD.DBCode	= "RTC_Application";
			//Property Definition  
			PropMD = new DOMDProp();
			MDOGraph.SetProp(GRAPH_FORM, PropMD);
			PropMD.Index	= GRAPH_FORM;
			PropMD.ObjTag	= "FORM";
			PropMD.Name	= "Form";
			PropMD.UIName	= "Form";
			PropMD.GUID	= "31EDC55E-D30A-455F-A90B-A43455BF0EBA";
			PropMD.DataType	= 5;
			PropMD.MaxLength	= 36;
			PropMD.vScale	= 0;
			PropMD.DBCode	= "RTC_Form";
			//Property Definition  
			PropMD = new DOMDProp();
			MDOGraph.SetProp(GRAPH_FRAME, PropMD);
			PropMD.Index	= GRAPH_FRAME;
			PropMD.ObjTag	= "FRAME";
			PropMD.Name	= "Frame";
			PropMD.UIName	= "Frame";
			PropMD.GUID	= "4D297445-AAED-496A-A0C0-FDFC923DBF4C";
			PropMD.DataType	= 5;
			PropMD.MaxLength	= 36;
			PropMD.vScale	= 0;
			PropMD.DBCode	= "RTC_Frame";
			//Property Definition  
			PropMD = new DOMDProp();
			MDOGraph.SetProp(GRAPH_PARENT, PropMD);
			PropMD.Index	= GRAPH_PARENT;
			PropMD.ObjTag	= "PARENT";
			PropMD.Name	= "Parent";
			PropMD.UIName	= "Parent";
			PropMD.GUID	= "36225CBE-A009-4A4B-A395-68A3F29C6F52";
			PropMD.DataType	= 5;
			PropMD.MaxLength	= 36;
			PropMD.vScale	= 0;
			PropMD.DBCode	= "RTC_Parent";
			//Property Definition  
			PropMD = new DOMDProp();
			MDOGraph.SetProp(GRAPH_DERIVED, PropMD);
			PropMD.Index	= GRAPH_DERIVED;
			PropMD.ObjTag	= "DERIVED";
			PropMD.Name	= "Derived";
			PropMD.UIName	= "Derived";
			PropMD.GUID	= "DAA8DD29-5125-4DDA-915C-04C96BFF9E09";
			PropMD.DataType	= 5;
			PropMD.MaxLength	= 36;
			PropMD.vScale	= 0;
			PropMD.DBCode	= "RTC_Derived";
			//Property Definition  
			PropMD = new DOMDProp();
			MDOGraph.SetProp(GRAPH_SEQUENCE, PropMD);
			PropMD.Index	= GRAPH_SEQUENCE;
			PropMD.ObjTag	= "SEQUENCE";
			PropMD.Name	= "Sequence";
			PropMD.UIName	= "Sequence";
			PropMD.GUID	= "564BFBE7-466A-4DDD-8B9D-F41A74BF7302";
			// Concept is the one field that SetPropertyConcept can overwrite at run time, for this
			// or any other property.
			PropMD.Concept	= "DO_SEQUENCE";
			PropMD.DataType	= 1;
			PropMD.MaxLength	= 10;
			PropMD.vScale	= 0;
			PropMD.DBCode	= "RTC_Sequence";
			//Property Definition  
			PropMD = new DOMDProp();
			MDOGraph.SetProp(GRAPH_TYPE, PropMD);
			PropMD.Index	= GRAPH_TYPE;
			PropMD.ObjTag	= "TYPE";
			PropMD.Name	= "Type";
			PropMD.UIName	= "Type";
			PropMD.GUID	= "1B8C2B6F-0F75-4AB5-9B03-E5538428606D";
			PropMD.Domain	= "\"Internal\",\"I\",\"User\",\"U\"";
			PropMD.DataType	= 5;
			PropMD.MaxLength	= 1;
			PropMD.vScale	= 0;
			PropMD.DBCode	= "RTC_Type";
			//Property Definition  
			PropMD = new DOMDProp();
			MDOGraph.SetProp(GRAPH_NAME, PropMD);
			PropMD.Index	= GRAPH_NAME;
			PropMD.ObjTag	= "NAME";
			PropMD.Name	= "Name";
			PropMD.UIName	= "Nome";
			PropMD.GUID	= "0DA98CF8-2FBF-4DA8-BA3E-3ECE32D30683";
			// Visible, Group and a localized UIName are set only on the properties meant for the
			// editor. The earlier identity and link properties leave them unset.
			PropMD.Visible	= true;
			PropMD.Group	= "Generale";
			PropMD.DataType	= 9;
			PropMD.MaxLength	= 2000;
			PropMD.vScale	= 0;
			PropMD.DBCode	= "RTC_Name";
			// Name is the only property marked DescribeRow.
			PropMD.DescribeRow	= true;
			//Property Definition  
			PropMD = new DOMDProp();
			MDOGraph.SetProp(GRAPH_DESCRIPTION, PropMD);
			PropMD.Index	= GRAPH_DESCRIPTION;
			PropMD.ObjTag	= "DESCRIPTION";
			PropMD.Name	= "Description";
			PropMD.UIName	= "Descrizione";
			PropMD.GUID	= "A765C4B5-400D-4E7C-B7C1-9506C13B5055";
			PropMD.Visible	= true;
			PropMD.Group	= "Generale";
			PropMD.DataType	= 9;
			PropMD.MaxLength	= 2000;
			PropMD.vScale	= 0;
			PropMD.DBCode	= "RTC_Description";
			//Property Definition  
			PropMD = new DOMDProp();
			MDOGraph.SetProp(GRAPH_COLUMNNUMBER, PropMD);
			PropMD.Index	= GRAPH_COLUMNNUMBER;
			PropMD.ObjTag	= "COLUMNNUMBER";
			// ObjTag, Name and DBCode are not derived from one another; here COLUMNNUMBER,
			// ColumnsNumber and RTC_NumColumns all differ. A rename therefore has to update each
			// of them on its own.
			PropMD.Name	= "ColumnsNumber";
			PropMD.UIName	= "Numero Colonne";
			PropMD.GUID	= "BF0EA577-6F24-4759-A8EC-027529471F0D";
			PropMD.Visible	= true;
			PropMD.Group	= "Proprietà Grafico";
			PropMD.DataType	= 1;
			PropMD.MaxLength	= 10;
			PropMD.vScale	= 0;
			PropMD.DBCode	= "RTC_NumColumns";
			//Property Definition  
			PropMD = new DOMDProp();
			MDOGraph.SetProp(GRAPH_VISIBLE, PropMD);
			PropMD.Index	= GRAPH_VISIBLE;
			PropMD.ObjTag	= "VISIBLE";
			PropMD.Name	= "Visible";
			PropMD.UIName	= "Visibile";
			PropMD.GUID	= "5FCF74EA-66D7-4672-A422-F9D90BA899C6";
			PropMD.Visible	= true;
			// The Yes/No domain stores Y or N, which is why these flag properties all use
			// MaxLength 1.
			PropMD.Domain	= "\"Yes\",\"Y\",\"No\",\"N\"";
			PropMD.Group	= "Proprietà Grafico";
			PropMD.DataType	= 12;
			PropMD.MaxLength	= 1;
			PropMD.vScale	= 0;
			PropMD.DBCode	= "RTC_Visible";
			//Property Definition  
			PropMD = new DOMDProp();
			MDOGraph.SetProp(GRAPH_ENABLED, PropMD);
			PropMD.Index	= GRAPH_ENABLED;
			PropMD.ObjTag	= "ENABLED";
			PropMD.Name	= "Enabled";
			PropMD.UIName	= "Abilitato";
			PropMD.GUID	= "7B30EF7B-CC48-49EA-A7D1-4724033F82D4";
			PropMD.Visible	= true;
			PropMD.Domain	= "\"Yes\",\"Y\",\"No\",\"N\"";
			PropMD.Group	= "Proprietà Grafico";
			PropMD.DataType	= 12;
			PropMD.MaxLength	= 1;
			PropMD.vScale	= 0;
			PropMD.DBCode	= "RTC_Enabled";
			//Property Definition  
			PropMD = new DOMDProp();
			MDOGraph.SetProp(GRAPH_TOOLTIP, PropMD);
			PropMD.Index	= GRAPH_TOOLTIP;
			PropMD.ObjTag	= "TOOLTIP";
			PropMD.Name	= "Tooltip";
			PropMD.UIName	= "Ult. Colonn. Tooltip";
			PropMD.GUID	= "662E9B64-CC77-4D69-81C5-A9A377052E94";
			PropMD.Visible	= true;
			PropMD.Domain	= "\"Yes\",\"Y\",\"No\",\"N\"";
			PropMD.Group	= "Proprietà Grafico";
			PropMD.DataType	= 12;
			PropMD.MaxLength	= 1;
			PropMD.vScale	= 0;
			PropMD.DBCode	= "RTC_Tooltip";
			//Property Definition  
			PropMD = new DOMDProp();
			MDOGraph.SetProp(GRAPH_VISUALSTYLE, PropMD);
			PropMD.Index	= GRAPH_VISUALSTYLE;
			PropMD.ObjTag	= "VISUALSTYLE";
			PropMD.Name	= "VisualStyle";
			PropMD.UIName	= "Stile Visuale";
			PropMD.GUID	= "EB21955C-BE3B-4BDF-9E23-00B3357233D2";
			PropMD.Visible	= true;
			PropMD.Concept	= "DO_VISSTYLE";
			PropMD.Group	= "Proprietà Grafico";
			PropMD.DataType	= 5;
			PropMD.MaxLength	= 36;
			PropMD.vScale	= 0;
			PropMD.DBCode	= "RTC_VStyle";
			//Property Definition  
			PropMD = new DOMDProp();
			MDOGraph.SetProp(GRAPH_GRAPHTYPE, PropMD);
			PropMD.Index	= GRAPH_GRAPHTYPE;
			PropMD.ObjTag	= "GRAPHTYPE";
			PropMD.Name	= "GraphType";
			PropMD.UIName	= "Tipo Grafico";
			PropMD.GUID	= "0E9F94F0-3ABB-46DD-BCA1-B496C6576BC7";
			PropMD.Visible	= true;
			// The stored values are the numbers 1 through 12, for example Line stores 3 and Pie
			// stores 5. The property uses the same data type code and length of 10 as numeric
			// fields such as Width.
			PropMD.Domain	= "\"Bar\",\"1\",\"Bar 3D\",\"2\",\"Line\",\"3\",\"Area\",\"4\",\"Pie\",\"5\",\"Pie 3D\",\"6\",\"Ring\",\"7\",\"Time Line\",\"8\",\"Time Bar\",\"9\",\"XY Line\",\"10\",\"Scatter\",\"11\",\"Spider Web\",\"12\"";
			PropMD.Group	= "Proprietà Grafico";
			PropMD.DataType	= 1;
			PropMD.MaxLength	= 10;
			PropMD.vScale	= 0;
			PropMD.DBCode	= "RTC_GraphType";
			//Property Definition  
			PropMD = new DOMDProp();
			MDOGraph.SetProp(GRAPH_NAMEX, PropMD);
			PropMD.Index	= GRAPH_NAMEX;
			PropMD.ObjTag	= "NAMEX";
			PropMD.Name	= "NameX";
			PropMD.UIName	= "Nome Asse X";
			PropMD.GUID	= "6A0B329C-EB08-49C6-B59D-ED5174EBB05F";
			PropMD.Visible	= true;
			PropMD.Group	= "Proprietà Grafico";
			PropMD.DataType	= 9;
			PropMD.MaxLength	= 2000;
			PropMD.vScale	= 0;
			PropMD.DBCode	= "RTC_NameX";
			//Property Definition  
			PropMD = new DOMDProp();
			MDOGraph.SetProp(GRAPH_NAMEY, PropMD);
			PropMD.Index	= GRAPH_NAMEY;
			PropMD.ObjTag	= "NAMEY";
			PropMD.Name	= "NameY";
			PropMD.UIName	= "Nome Asse Y";
			PropMD.GUID	= "1E046CA0-29D3-431B-A8D1-3D69B4E137E9";
			PropMD.Visible	= true;
			PropMD.Group	= "Proprietà Grafico";
			PropMD.DataType	= 9;
			PropMD.MaxLength	= 2000;
			PropMD.vScale	= 0;
			PropMD.DBCode	= "RTC_NameY";
			//Property Definition  
			PropMD = new DOMDProp();
			MDOGraph.SetProp(GRAPH_LEGENDPOSITI, PropMD);
			PropMD.Index	= GRAPH_LEGENDPOSITI;
			PropMD.ObjTag	= "LEGENDPOSITI";
			PropMD.Name	= "LegendPosition";
			PropMD.UIName	= "Posiz. Legenda";
			PropMD.GUID	= "513C91E7-63F0-48B3-9412-D6472314555F";
			PropMD.Visible	= true;
			// The legend codes run from 1 for None to 5 for Bottom, and the column name
			// RTC_LegType differs from the property name.
			PropMD.Domain	= "\"None\",\"1\",\"Left\",\"2\",\"Top\",\"3\",\"Right\",\"4\",\"Bottom\",\"5\"";
			PropMD.Group	= "Proprietà Grafico";
			PropMD.DataType	= 1;
			PropMD.MaxLength	= 10;
			PropMD.vScale	= 0;
			PropMD.DBCode	= "RTC_LegType";
			//Property Definition  
			PropMD = new DOMDProp();
			MDOGraph.SetProp(GRAPH_SHOWXAXIS, PropMD);
			PropMD.Index	= GRAPH_SHOWXAXIS;
			PropMD.ObjTag	= "SHOWXAXIS";
			PropMD.Name	= "ShowXAxis";
			PropMD.UIName	= "Mostra Asse X";
			PropMD.GUID	= "30D680B2-B52E-46C4-80FC-AD80B1B1DC15";
			PropMD.Visible	= true;
			PropMD.Domain	= "\"Yes\",\"Y\",\"No\",\"N\"";
			PropMD.Group	= "Proprietà Grafico";
			PropMD.DataType	= 12;
			PropMD.MaxLength	= 1;
			PropMD.vScale	= 0;
			PropMD.DBCode	= "RTC_XAxis";
			//Property Definition  
			PropMD = new DOMDProp();
			MDOGraph.SetProp(GRAPH_SHOWYAXIS, PropMD);
			PropMD.Index	= GRAPH_SHOWYAXIS;
			PropMD.ObjTag	= "SHOWYAXIS";
			PropMD.Name	= "ShowYAxis";
			PropMD.UIName	= "Mostra Asse Y";
			PropMD.GUID	= "E7000494-752D-406D-8CED-2D71D793FB51";
			PropMD.Visible	= true;
			PropMD.Domain	= "\"Yes\",\"Y\",\"No\",\"N\"";
			PropMD.Group	= "Proprietà Grafico";
			PropMD.DataType	= 12;
			PropMD.MaxLength	= 1;
			PropMD.vScale	= 0;
			PropMD.DBCode	= "RTC_YAxis";
			//Property Definition  
			PropMD = new DOMDProp();
			MDOGraph.SetProp(GRAPH_SHOWXGRID, PropMD);
			PropMD.Index	= GRAPH_SHOWXGRID;
			PropMD.ObjTag	= "SHOWXGRID";
			PropMD.Name	= "ShowXGrid";
			PropMD.UIName	= "Mostra Griglia Vert.";
			PropMD.GUID	= "51281571-E171-483D-9CEA-DA8838C088BF";
			PropMD.Visible	= true;
			PropMD.Domain	= "\"Yes\",\"Y\",\"No\",\"N\"";
			PropMD.Group	= "Proprietà Grafico";
			PropMD.DataType	= 12;
			PropMD.MaxLength	= 1;
			PropMD.vScale	= 0;
			PropMD.DBCode	= "RTC_XGrid";
			//Property Definition  
			PropMD = new DOMDProp();
			MDOGraph.SetProp(GRAPH_SHOWYGRID, PropMD);
			PropMD.Index	= GRAPH_SHOWYGRID;
			PropMD.ObjTag	= "SHOWYGRID";
			PropMD.Name	= "ShowYGrid";
			PropMD.UIName	= "Mostra Griglia Oriz.";
			PropMD.GUID	= "656A4B32-57AB-42F6-A61F-6FCC7878C245";
			PropMD.Visible	= true;
			PropMD.Domain	= "\"Yes\",\"Y\",\"No\",\"N\"";
			PropMD.Group	= "Proprietà Grafico";
			PropMD.DataType	= 12;
			PropMD.MaxLength	= 1;
			PropMD.vScale	= 0;
			PropMD.DBCode	= "RTC_YGrid";
			//Property Definition  
			PropMD = new DOMDProp();
			MDOGraph.SetProp(GRAPH_ACTIVE, PropMD);
			PropMD.Index	= GRAPH_ACTIVE;
			PropMD.ObjTag	= "ACTIVE";
			PropMD.Name	= "Active";
			PropMD.UIName	= "Cliccabile";
			PropMD.GUID	= "AFB79CA2-38F4-4186-BC31-AF0D8DA5BB5A";
			PropMD.Visible	= true;
			PropMD.Domain	= "\"Yes\",\"Y\",\"No\",\"N\"";
			PropMD.Group	= "Proprietà Grafico";
			PropMD.DataType	= 12;
			PropMD.MaxLength	= 1;
			PropMD.vScale	= 0;
			PropMD.DBCode	= "RTC_Active";
			//Property Definition  
			PropMD = new DOMDProp();
			MDOGraph.SetProp(GRAPH_MINIMUMWIDTH, PropMD);
			PropMD.Index	= GRAPH_MINIMUMWIDTH;
			PropMD.ObjTag	= "MINIMUMWIDTH";
			PropMD.Name	= "MinimumWidth";
			PropMD.UIName	= "Largh.Minima";
			PropMD.GUID	= "7FB834C4-0D68-42FD-B744-3F2B4632ADCB";
			PropMD.Visible	= true;
			PropMD.Group	= "Proprietà Riquadro";
			PropMD.DataType	= 1;
			PropMD.MaxLength	= 10;
			PropMD.vScale	= 0;
			PropMD.DBCode	= "RTC_MinWidth";
			//Property Definition  
			PropMD = new DOMDProp();
			MDOGraph.SetProp(GRAPH_MINIMUHEIGHT, PropMD);
			PropMD.Index	= GRAPH_MINIMUHEIGHT;
			PropMD.ObjTag	= "MINIMUHEIGHT";
			PropMD.Name	= "MinimumHeight";
			PropMD.UIName	= "Alt. Minima";
			PropMD.GUID	= "CF423BA8-9D3A-4A84-A986-80E33026A5C3";
			PropMD.Visible	= true;
			PropMD.Group	= "Proprietà Riquadro";
			PropMD.DataType	= 1;
			PropMD.MaxLength	= 10;
			PropMD.vScale	= 0;
			PropMD.DBCode	= "RTC_MinHeight";
			//Property Definition  
			PropMD = new DOMDProp();
			MDOGraph.SetProp(GRAPH_MAXIMUMWIDTH, PropMD);
			PropMD.Index	= GRAPH_MAXIMUMWIDTH;
			PropMD.ObjTag	= "MAXIMUMWIDTH";
			PropMD.Name	= "MaximumWidth";
			PropMD.UIName	= "Largh. Massima";
			PropMD.GUID	= "5770BE2C-9031-42B3-AF0A-76D10E4AD5C7";
			PropMD.Visible	= true;
			PropMD.Group	= "Proprietà Riquadro";
			PropMD.DataType	= 1;
			PropMD.MaxLength	= 10;
			PropMD.vScale	= 0;
			PropMD.DBCode	= "RTC_MaxWidth";
			//Property Definition  
			PropMD = new DOMDProp();
			MDOGraph.SetProp(GRAPH_MAXIMUHEIGHT, PropMD);
			PropMD.Index	= GRAPH_MAXIMUHEIGHT;
			PropMD.ObjTag	= "MAXIMUHEIGHT";
			PropMD.Name	= "MaximumHeight";
			PropMD.UIName	= "Alt. Massima";
			PropMD.GUID	= "BF4F9550-B4EA-42EE-8FDD-34644AC5CD98";
			PropMD.Visible	= true;
			PropMD.Group	= "Proprietà Riquadro";
			PropMD.DataType	= 1;
			PropMD.MaxLength	= 10;
			PropMD.vScale	= 0;
			PropMD.DBCode	= "RTC_MaxHeight";
			//Property Definition  
			PropMD = new DOMDProp();
			MDOGraph.SetProp(GRAPH_HIDDENBORDER, PropMD);
			PropMD.Index	= GRAPH_HIDDENBORDER;
			PropMD.ObjTag	= "HIDDENBORDER";
			PropMD.Name	= "HiddenBorder";
			PropMD.UIName	= "Nascondi Bordi";
			PropMD.GUID	= "AA09FC42-D3E6-4431-8CDF-B4F354D377D0";
			PropMD.Visible	= true;
			PropMD.Domain	= "\"Yes\",\"Y\",\"No\",\"N\"";
			PropMD.Group	= "Proprietà Riquadro";
			PropMD.DataType	= 12;
			PropMD.MaxLength	= 1;
			PropMD.vScale	= 0;
			PropMD.DBCode	= "RTC_HiddenBorder";
			//Property Definition  
			PropMD = new DOMDProp();
			MDOGraph.SetProp(GRAPH_FIXEDWIDTH, PropMD);
			PropMD.Index	= GRAPH_FIXEDWIDTH;
			PropMD.ObjTag	= "FIXEDWIDTH";
			PropMD.Name	= "FixedWidth";
			PropMD.UIName	= "Largh. Fissa";
			PropMD.GUID	= "03FF8317-1214-439A-A9AC-78FB67916FD6";
			PropMD.Visible	= true;
			PropMD.Domain	= "\"Yes\",\"Y\",\"No\",\"N\"";
			PropMD.Group	= "Proprietà Riquadro";
			PropMD.DataType	= 12;
			PropMD.MaxLength	= 1;
			PropMD.vScale	= 0;
			PropMD.DBCode	= "RTC_FixedWidth";
			//Property Definition  
			PropMD = new DOMDProp();
			MDOGraph.SetProp(GRAPH_FIXEDHEIGHT, PropMD);
			PropMD.Index	= GRAPH_FIXEDHEIGHT;
			PropMD.ObjTag	= "FIXEDHEIGHT";
			PropMD.Name	= "FixedHeight";
			PropMD.UIName	= "Alt. Fissa";
			PropMD.GUID	= "980F134C-812D-4ADD-ADAB-8F22F0A44E52";
			PropMD.Visible	= true;
			PropMD.Domain	= "\"Yes\",\"Y\",\"No\",\"N\"";
			PropMD.Group	= "Proprietà Riquadro";
			PropMD.DataType	= 12;
			PropMD.MaxLength	= 1;
			PropMD.vScale	= 0;
			PropMD.DBCode	= "RTC_FixedHeight";
			//Property Definition  
			PropMD = new DOMDProp();
			MDOGraph.SetProp(GRAPH_WIDTH, PropMD);
			PropMD.Index	= GRAPH_WIDTH;
			PropMD.ObjTag	= "WIDTH";
			PropMD.Name	= "Width";
			PropMD.UIName	= "Larghezza";
			PropMD.GUID	= "E34E60D2-C280-42C9-B421-27ADE8B374BE";
			PropMD.Visible	= true;
			PropMD.Group	= "Proprietà Riquadro";
			PropMD.DataType	= 1;
			PropMD.MaxLength	= 10;
			PropMD.vScale	= 0;
			PropMD.DBCode	= "RTC_Width";
			//Property Definition  
			PropMD = new DOMDProp();
			MDOGraph.SetProp(GRAPH_HEIGHT, PropMD);
			PropMD.Index	= GRAPH_HEIGHT;
			PropMD.ObjTag	= "HEIGHT";
			PropMD.Name	= "Height";
			PropMD.UIName	= "Altezza";
			PropMD.GUID	= "8413852D-E3CC-4B1B-A070-7C522916B3FA";
			PropMD.Visible	= true;
			PropMD.Group	= "Proprietà Riquadro";
			PropMD.DataType	= 1;
			PropMD.MaxLength	= 10;
			PropMD.vScale	= 0;
			PropMD.DBCode	= "RTC_Height";
			//Property Definition  
			PropMD = new DOMDProp();
			MDOGraph.SetProp(GRAPH_COLLAPSED, PropMD);
			PropMD.Index	= GRAPH_COLLAPSED;
			PropMD.ObjTag	= "COLLAPSED";
			PropMD.Name	= "Collapsed";
			PropMD.UIName	= "Collassato";
			PropMD.GUID	= "F396DB86-E831-4206-8567-FC40E825E510";
			PropMD.Visible	= true;
			PropMD.Domain	= "\"Yes\",\"Y\",\"No\",\"N\"";
			PropMD.Group	= "Proprietà Riquadro";
			PropMD.DataType	= 12;
			PropMD.MaxLength	= 1;
			PropMD.vScale	= 0;
			PropMD.DBCode	= "RTC_Collapsed";
			//Property Definition  
			PropMD = new DOMDProp();
			MDOGraph.SetProp(GRAPH_RTCFRAMEBORD, PropMD);
			PropMD.Index	= GRAPH_RTCFRAMEBORD;
			PropMD.ObjTag	= "RTCFRAMEBORD";
			PropMD.Name	= "RTCFrameborder";
			PropMD.UIName	= "Mosta bordo";
			PropMD.GUID	= "BC3AE1D7-2BDD-44B9-92B1-45F9395EEC2F";
			PropMD.Visible	= true;
			PropMD.Domain	= "\"Yes\",\"Y\",\"No\",\"N\"";
			PropMD.Group	= "Proprietà Riquadro";
			PropMD.DataType	= 12;
			PropMD.MaxLength	= 1;
			PropMD.vScale	= 0;
			PropMD.DBCode	= "RTC_FrameBorder";
			//Property Definition  
			PropMD = new DOMDProp();
			MDOGraph.SetProp(GRAPH_RTCUSESMALLI, PropMD);
			PropMD.Index	= GRAPH_RTCUSESMALLI;
			PropMD.ObjTag	= "RTCUSESMALLI";
			PropMD.Name	= "RTCUsesmallicon";
			PropMD.UIName	= "Icone piccole";
			PropMD.GUID	= "4029C53D-1132-4C00-A490-F2F1422227B5";
			PropMD.Visible	= true;
			PropMD.Domain	= "\"Yes\",\"Y\",\"No\",\"N\"";
			PropMD.Group	= "Proprietà Riquadro";
			PropMD.DataType	= 12;
			PropMD.MaxLength	= 1;
			PropMD.vScale	= 0;
			PropMD.DBCode	= "RTC_UseSmallIcon";		
			//Collection Definition
			DOMDColl CollMD;

			// The collection table is sized before SetColl fills slot GRAPH_RTCUGRAPHS, the same
			// order as for the properties.
			MDOGraph.SetNumColl(GRAPH_RTCUGRAPHS);
			CollMD = new DOMDColl();
			MDOGraph.SetColl(GRAPH_RTCUGRAPHS, CollMD);
			CollMD.Index	= GRAPH_RTCUGRAPHS;
			// Name and ChildrenName describe the RTCUGRAPHS field that GetCollByIndex returns for
			// this index.
			CollMD.Name	= "RTCUGraphs";
			CollMD.ChildrenName	= "RTCUGraph";
			CollMD.Transient = true;
			// Returning from inside the lock releases it, so the first build and the cached return
			// both exit cleanly.
			return MDOGraph;
			}
		}

		/// <summary>
		/// Fetches or builds the shared metadata, then calls InitMetadata with the current frame,
		/// which may be null, on every call. Every caller of GetMD, including SetMainFrm and Show,
		/// goes through this step.
		/// </summary>
		public override DOMDObj GetMD()
		{
		  DOMDObj MD=GetDOMD_Graph();
		  com.obrivia.doc.IOTConnector.InitMetadata(GetMainFrm(), MD);
		  return MD;
		}
		/// <summary>
		/// Looks up metadata for another class by name. A failure is written to standard error and
		/// null is returned instead of throwing.
		/// </summary>
		public override DOMDObj GetMD(string ClassName)
		{
			try
			{
				return MyMDOInit.GetMetaData(ClassName);
			}
			catch (Exception e)
			{
				System.Console.Error.WriteLine("[Graph.GetMD] Exception while computing MetaData: " + e.Source + ":" + e.Message);
				return null;
			}
		}
		/// <summary>
		/// Tries the local factory first and the entry point's factory second. The result is wired
		/// to this graph's frame and database. If neither factory yields a document, the SetMainFrm
		/// call throws, and the catch logs the error and returns null.
		/// </summary>
		public override IDDocument CreateDocument(string ClassName)
		{
			try
			{
				IDDocument ReturnDoc = MyMDOInit.CreateDocument(ClassName);
				if (ReturnDoc == null && MainFrm != null)
					ReturnDoc = MainFrm.CreateDocument(ClassName);
				ReturnDoc.SetMainFrm((object)MainFrm, (object)IMDB);
				return ReturnDoc;
			}
			catch (Exception e)
			{
				System.Console.Error.WriteLine("[Graph.CreateDocument] Exception while creating document: " + e.Source + ":" + e.Message);
				return null;
			}
		}
		//Initializers
		public override void InitDefaults()
		{
			base.InitDefaults();
		}
		/// <summary>
		/// Defaults are applied before MDOInit.Init, so the initializer sees the base-class
		/// defaults already in place.
		/// </summary>
		public override void Init()
		{
			InitDefaults();
			MDOInit.Init((IDDocument)this);
		}

		//Dictionary Access
		public override void SetPropByIndex(int Idx, IDVariant NewValue)
		{
			// An index outside 1 to 36, such as 37, falls to the base class. The values 1 to 36
			// always reach the typed setter.
			switch (Idx)
			{
				case GRAPH_GUID: setGUID(NewValue); break;
				case GRAPH_APPLICATION: setAPPLICATION(NewValue); break;
				case GRAPH_FORM: setFORM(NewValue); break;
				case GRAPH_FRAME: setFRAME(NewValue); break;
				case GRAPH_PARENT: setPARENT(NewValue); break;
				case GRAPH_DERIVED: setDERIVED(NewValue); break;
				case GRAPH_SEQUENCE: setSEQUENCE(NewValue); break;
				case GRAPH_TYPE: setTYPE(NewValue); break;
				case GRAPH_NAME: setNAME(NewValue); break;
				case GRAPH_DESCRIPTION: setDESCRIPTION(NewValue); break;
				case GRAPH_COLUMNNUMBER: setCOLUMNNUMBER(NewValue); break;
				case GRAPH_VISIBLE: setVISIBLE(NewValue); break;
				case GRAPH_ENABLED: setENABLED(NewValue); break;
				case GRAPH_TOOLTIP: setTOOLTIP(NewValue); break;
				case GRAPH_VISUALSTYLE: setVISUALSTYLE(NewValue); break;
				case GRAPH_GRAPHTYPE: setGRAPHTYPE(NewValue); break;
				case GRAPH_NAMEX: setNAMEX(NewValue); break;
				case GRAPH_NAMEY: setNAMEY(NewValue); break;
				case GRAPH_LEGENDPOSITI: setLEGENDPOSITI(NewValue); break;
				case GRAPH_SHOWXAXIS: setSHOWXAXIS(NewValue); break;
				case GRAPH_SHOWYAXIS: setSHOWYAXIS(NewValue); break;
				case GRAPH_SHOWXGRID: setSHOWXGRID(NewValue); break;
				case GRAPH_SHOWYGRID: setSHOWYGRID(NewValue); break;
				case GRAPH_ACTIVE: setACTIVE(NewValue); break;
				case GRAPH_MINIMUMWIDTH: setMINIMUMWIDTH(NewValue); break;
				case GRAPH_MINIMUHEIGHT: setMINIMUHEIGHT(NewValue); break;
				case GRAPH_MAXIMUMWIDTH: setMAXIMUMWIDTH(NewValue); break;
				case GRAPH_MAXIMUHEIGHT: setMAXIMUHEIGHT(NewValue); break;
				case GRAPH_HIDDENBORDER: setHIDDENBORDER(NewValue); break;
				case GRAPH_FIXEDWIDTH: setFIXEDWIDTH(NewValue); break;
				case GRAPH_FIXEDHEIGHT: setFIXEDHEIGHT(NewValue); break;
				case GRAPH_WIDTH: setWIDTH(NewValue); break;
				case GRAPH_HEIGHT: setHEIGHT(NewValue); break;
				case GRAPH_COLLAPSED: setCOLLAPSED(NewValue); break;
				case GRAPH_RTCFRAMEBORD: setRTCFRAMEBORD(NewValue); break;
				case GRAPH_RTCUSESMALLI: setRTCUSESMALLI(NewValue); break;
				default: base.SetPropByIndex(Idx, NewValue); break;
			}
		}
		public override IDCollection GetCollByIndex(int Idx)
		{
			// Only GRAPH_RTCUGRAPHS is answered here; every other index is left to the base class.
			switch (Idx)
			{
				case GRAPH_RTCUGRAPHS: return RTCUGRAPHS;
				default: return base.GetCollByIndex(Idx);
			}
		}
		
		public override void GetMasterQuery(string[] SqlText, IDVariant MasterTableAlias, System.Collections.ArrayList ColAssignment)
		{
		}
		/// <summary>
		/// Builds the query from six clause slots, with slot 2 treated as WHERE. After appending
		/// that slot, OnSQLQuery on DummyDoc may return extra criteria. These are joined with "
		/// where " when the WHERE clause is an empty string and with " and " when it already has
		/// text. For example, a WHERE slot of "where a=1" and criteria "b=2" give "where a=1 and
		/// b=2".
		/// </summary>
		public override void GetValueSource(IDVariant SQLStmt, System.Collections.ArrayList ColAssignment, IDCollection Coll, IDDocument DummyDoc)
		{
			string[] ClauseQueries =  {null, null, null, null, null, null};
			// The clause array declared just above holds only nulls, so this test is true and the
			// base method produces the statement.
			if (ClauseQueries[0] == null) //User hasn't specified code, run the base method
			{
				base.GetValueSource(SQLStmt, ColAssignment, Coll, DummyDoc);
				return;
			}
			StringBuilder sbQuery = new StringBuilder();
			for (int i=0; i<6; i++)
				{
					if (ClauseQueries[i] != null)
					{
						sbQuery.Append(ClauseQueries[i]);
						if(i==2) // WHERE
						{
							IDVariant AdditionalCriteria = new IDVariant();
							DummyDoc.OnSQLQuery(new IDVariant(sbQuery.ToString()), new IDVariant(2L), AdditionalCriteria);
							if (AdditionalCriteria.stringValue().Length>0) // Add user filter
							{
								if (ClauseQueries[i].Length==0) // Filter is empty
									sbQuery.Append(" where ");					
								else sbQuery.Append(" and ");
								sbQuery.Append((object)AdditionalCriteria);
							}
						}
					}
				}
			SQLStmt.set(new IDVariant(sbQuery.ToString()));
		}
		/// <summary>
		/// Validation is handed to MDOInit along with the reason code and the error flag, which it
		/// receives by reference.
		/// </summary>
		public override void InternalValidate(int Reason, IDVariant bError)
		{
	
			MDOInit.InternalValidate((IDDocument)this, Reason, bError);
		}	    
		/// <summary>
		/// Returns an empty string for every property index, giving no custom database expression.
		/// </summary>
		public override string GetDBExpr(int PropIdx)
		{
			return "";
		}
		/// <summary>
		/// Null means CreateGraph builds this class directly. A name set through SetClassName makes
		/// the factory build that document instead.
		/// </summary>
		private static string ClassName = null;
		/// <summary>
		/// Shared by CreateGraph, SetClassName and GetDOMD_Graph, so setting the class name,
		/// creating instances and building the metadata are serialized with one another.
		/// </summary>
		private static object LockClass = new object();

		public static Graph CreateGraph() 
		{
			return CreateGraph((object)null, (object)null);
		}
		public static Graph CreateGraph(object mainfrm, object imdb) 
		{
			return CreateGraph(mainfrm, imdb, null);
		}
		/// <summary>
		/// mainfrmCF is consulted only when mainfrm is null and an override class is set. If both
		/// are null, the result is null.
		/// </summary>
		public static Graph CreateGraph(object mainfrm, object imdb, Object mainfrmCF) 
		{
			Graph re = null;
			lock(LockClass)
			{
				if (ClassName == null) 
				{
					// A null mainfrm passes through to the constructor, which then leaves the
					// instance unwired.
					re = new Graph((MyWebEntryPoint)mainfrm, (IMDBObj)imdb);
				} 
				else 
				{
					if (mainfrm == null)
						mainfrm = mainfrmCF;
					if (mainfrm != null) 
					{
						IWebEntryPoint wep = ((IWebEntryPoint)mainfrm).GetApplication();
						// A name without a dot is created by the application's own entry point.
						if (ClassName.LastIndexOf('.') == -1) // No dot, it's the ClassName
							re = (Graph)wep.CreateDocument(ClassName);
						else 
						{
							// For a name such as "Pkg.Sub.MyGraph", AppName is "Pkg.Sub", and
							// "MyGraph" is created by that component's entry point.
							string AppName = ClassName.Substring(0, ClassName.LastIndexOf('.'));
							ids.WebEntryPoint wepCmp = wep.GetCompFromNameSpace(AppName);
							if (wepCmp != null)
								re = (Graph)wepCmp.CreateDocument(ClassName.Substring(ClassName.LastIndexOf('.') + 1));
							else
							{
								// When the component cannot be found, a message plus a ClassName
								// parameter is logged on the application's DTT object and null is
								// returned.
								wep.getDTTObj().AddMsg(
												1, "", 191,
												"CreateGraph", "Can't find component " + AppName + " while handling Graph class factory");
								wep.getDTTObj().AddParameter("", "", "ClassName", ClassName);							
							}
						}
					}
				}
			}
			return re;
		}
		public static void SetClassName(string cn) {
			lock(LockClass) {
				ClassName = cn;
			}
		}
		/// <summary>
		/// Changes the shared metadata, so the new Concept applies to every Graph instance. It
		/// locks the single property object rather than LockClass, and PropIdx must be a registered
		/// index from 1 to 36.
		/// </summary>
		public static void SetPropertyConcept(IDVariant PropIdx, IDVariant Concept)
		{
  		DOMDObj DocMD = GetDOMD_Graph();
  		DOMDProp ItemMD = DocMD.GetProp(PropIdx.intValue());
    	lock(ItemMD)
			ItemMD.Concept = Concept.stringValue();
		}  
		/// <summary>
		/// Reads FormName from the metadata and lets OnShow change it before use. An empty name
		/// after OnShow means no form is opened and null is returned.
		/// </summary>
		public override WebForm Show(int OpenAs)
		{
			DOMDObj DocMD = GetMD();
			IDVariant FormName = new IDVariant(DocMD.FormName);
			OnShow(FormName);
			// Show the specified form as modal.
			if (FormName.stringValue().Length>0)
				return WebForm.NewInstance((WebEntryPoint)GetMainFrm(), (IMDBObj)GetIMDB(), 
													FormName.stringValue(), OpenAs, (IDDocument)this);
			return null;
		}
		public static bool IsMyInstance(System.Object obj)
		{
			return obj is Graph;
		}
		public static string GetClassName(bool FullName)
		{
			// Returns "com.obrivia.components.RTCDesigner.Graph" when FullName is true and "Graph"
			// when it is false.
			return FullName ? typeof(Graph).FullName : typeof(Graph).Name;
		}
		public override void BeforeLoadCollection(IDDocument Parent, IDCollection Collection, IDVariant Skip)
		{
			// Adds no behavior; collection loading is left entirely to the base class.
			base.BeforeLoadCollection(Parent, Collection, Skip); 
	 
		}
	}
}
