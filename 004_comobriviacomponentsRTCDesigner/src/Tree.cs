/*
 * Tree is a Frame-derived document with twenty-seven numbered properties, held as IDVariant values
 * and addressed by the TREE_ constants. One static metadata object describes those properties. It
 * is built lazily and maps each property to a DBCode in the RTC_Trees table, with a Group and
 * Visible flag on most of them. A Tree is ready only after SetMainFrm binds it to a main form and
 * an IMDB. That call allocates the value array, runs MDOInit.Initialize and gives the same form
 * and IMDB to both child collections before the base class sees them. Host services such as the
 * doc helper, modified list, schema cache and database object are then read through the bound
 * form, with null or the base result when none is bound. The static CreateTree factory can build a
 * class named through SetClassName instead of a plain Tree, and SetPropertyConcept edits the
 * shared metadata for every instance.
 */
using System;
using System.Collections;
using com.obrivia.doc;
using com.obrivia.ids;
using System.Text;

namespace com.obrivia.components.RTCDesigner
{
	[Serializable]
	public class Tree : Frame
	{ 	
		/// <summary>
		/// Property indices 1 to 27; each number is the slot used by GetPropDirect,
		/// ChangePropDirect, SetPropByIndex and MDOTree.SetProp. Adding a property needs a new
		/// number here, an accessor pair, a SetPropByIndex branch, a metadata block and a larger
		/// MAX_VARS.
		/// </summary>
		public const int TREE_GUID = 1;
		public const int TREE_APPLICATION = 2;
		public const int TREE_FORM = 3;
		public const int TREE_FRAME = 4;
		public const int TREE_PARENT = 5;
		public const int TREE_DERIVED = 6;
		public const int TREE_SEQUENCE = 7;
		public const int TREE_TYPE = 8;
		public const int TREE_NAME = 9;
		public const int TREE_DESCRIPTION = 10;
		public const int TREE_VISIBLE = 11;
		public const int TREE_ENABLED = 12;
		public const int TREE_RTCACTIVE = 13;
		public const int TREE_MINIMUMWIDTH = 14;
		public const int TREE_MINIMUHEIGHT = 15;
		public const int TREE_MAXIMUMWIDTH = 16;
		public const int TREE_MAXIMUHEIGHT = 17;
		public const int TREE_FIXEDWIDTH = 18;
		public const int TREE_FIXEDHEIGHT = 19;
		public const int TREE_HIDDENBORDER = 20;
		public const int TREE_COLLAPSED = 21;
		public const int TREE_WIDTH = 22;
		public const int TREE_HEIGHT = 23;
		public const int TREE_RTCFRAMEBORD = 24;
		public const int TREE_RTCUSESMALLI = 25;
		public const int TREE_RTCCANDRAG = 26;
		public const int TREE_RTCCANDROP = 27;

		/// <summary>
		/// Collection indices are numbered apart from property indices: 1 and 2 match
		/// MDOTree.SetColl and the branches of GetCollByIndex.
		/// </summary>
		public const int TREE_TREEITEMS = 1;
		public const int TREE_RTCUTREES = 2;

		/// <summary>
		/// Equals the highest property index; it sizes aVars in SetMainFrm and is passed to
		/// MDOTree.SetNumProp.
		/// </summary>
		public const int MAX_VARS = 27;
		/// <summary>
		/// Both zero, like MDOTree.BaseProps and BaseColls set in GetDOMD_Tree.
		/// </summary>
		public const int BASE_VARS = 0;
		public const int BASE_COLLS = 0;
		/// <summary>
		/// Main Form
		/// </summary>
		private MyWebEntryPoint MainFrm = null;


		/// <summary>
		/// IMDB to use
		/// </summary>
		private IMDBObj IMDB = null;

		/// <summary>
		/// Cached MetaData for the "Tree" document
		/// </summary>
		private static DOMDObj MDOTree;

		/// <summary>
		/// Every accessor pair below reads through GetPropDirect or writes through ChangePropDirect
		/// with its own TREE_ index, always passing false as the third argument. SetPropByIndex
		/// forwards to these setters, so changing a setter also changes writes made by index.
		/// </summary>
		public IDVariant getGUID()
		{
			return GetPropDirect(TREE_GUID);
		}
		public void setGUID( IDVariant NewValue)
		{
			ChangePropDirect(TREE_GUID,NewValue, false);
		}

		public IDVariant getAPPLICATION()
		{
			return GetPropDirect(TREE_APPLICATION);
		}
		public void setAPPLICATION( IDVariant NewValue)
		{
			ChangePropDirect(TREE_APPLICATION,NewValue, false);
		}

		public IDVariant getFORM()
		{
			return GetPropDirect(TREE_FORM);
		}
		public void setFORM( IDVariant NewValue)
		{
			ChangePropDirect(TREE_FORM,NewValue, false);
		}

		public IDVariant getFRAME()
		{
			return GetPropDirect(TREE_FRAME);
		}
		public void setFRAME( IDVariant NewValue)
		{
			ChangePropDirect(TREE_FRAME,NewValue, false);
		}

		public IDVariant getPARENT()
		{
			return GetPropDirect(TREE_PARENT);
		}
		public void setPARENT( IDVariant NewValue)
		{
			ChangePropDirect(TREE_PARENT,NewValue, false);
		}

		public IDVariant getDERIVED()
		{
			return GetPropDirect(TREE_DERIVED);
		}
		public void setDERIVED( IDVariant NewValue)
		{
			ChangePropDirect(TREE_DERIVED,NewValue, false);
		}

		public IDVariant getSEQUENCE()
		{
			return GetPropDirect(TREE_SEQUENCE);
		}
		public void setSEQUENCE( IDVariant NewValue)
		{
			ChangePropDirect(TREE_SEQUENCE,NewValue, false);
		}

		public IDVariant getTYPE()
		{
			return GetPropDirect(TREE_TYPE);
		}
		public void setTYPE( IDVariant NewValue)
		{
			ChangePropDirect(TREE_TYPE,NewValue, false);
		}

		public IDVariant getNAME()
		{
			return GetPropDirect(TREE_NAME);
		}
		public void setNAME( IDVariant NewValue)
		{
			ChangePropDirect(TREE_NAME,NewValue, false);
		}

		public IDVariant getDESCRIPTION()
		{
			return GetPropDirect(TREE_DESCRIPTION);
		}
		public void setDESCRIPTION( IDVariant NewValue)
		{
			ChangePropDirect(TREE_DESCRIPTION,NewValue, false);
		}

		public IDVariant getVISIBLE()
		{
			return GetPropDirect(TREE_VISIBLE);
		}
		public void setVISIBLE( IDVariant NewValue)
		{
			ChangePropDirect(TREE_VISIBLE,NewValue, false);
		}

		public IDVariant getENABLED()
		{
			return GetPropDirect(TREE_ENABLED);
		}
		public void setENABLED( IDVariant NewValue)
		{
			ChangePropDirect(TREE_ENABLED,NewValue, false);
		}

		public IDVariant getRTCACTIVE()
		{
			return GetPropDirect(TREE_RTCACTIVE);
		}
		public void setRTCACTIVE( IDVariant NewValue)
		{
			ChangePropDirect(TREE_RTCACTIVE,NewValue, false);
		}

		public IDVariant getMINIMUMWIDTH()
		{
			return GetPropDirect(TREE_MINIMUMWIDTH);
		}
		public void setMINIMUMWIDTH( IDVariant NewValue)
		{
			ChangePropDirect(TREE_MINIMUMWIDTH,NewValue, false);
		}

		public IDVariant getMINIMUHEIGHT()
		{
			return GetPropDirect(TREE_MINIMUHEIGHT);
		}
		public void setMINIMUHEIGHT( IDVariant NewValue)
		{
			ChangePropDirect(TREE_MINIMUHEIGHT,NewValue, false);
		}

		public IDVariant getMAXIMUMWIDTH()
		{
			return GetPropDirect(TREE_MAXIMUMWIDTH);
		}
		public void setMAXIMUMWIDTH( IDVariant NewValue)
		{
			ChangePropDirect(TREE_MAXIMUMWIDTH,NewValue, false);
		}

		public IDVariant getMAXIMUHEIGHT()
		{
			return GetPropDirect(TREE_MAXIMUHEIGHT);
		}
		public void setMAXIMUHEIGHT( IDVariant NewValue)
		{
			ChangePropDirect(TREE_MAXIMUHEIGHT,NewValue, false);
		}

		public IDVariant getFIXEDWIDTH()
		{
			return GetPropDirect(TREE_FIXEDWIDTH);
		}
		public void setFIXEDWIDTH( IDVariant NewValue)
		{
			ChangePropDirect(TREE_FIXEDWIDTH,NewValue, false);
		}

		public IDVariant getFIXEDHEIGHT()
		{
			return GetPropDirect(TREE_FIXEDHEIGHT);
		}
		public void setFIXEDHEIGHT( IDVariant NewValue)
		{
			ChangePropDirect(TREE_FIXEDHEIGHT,NewValue, false);
		}

		public IDVariant getHIDDENBORDER()
		{
			return GetPropDirect(TREE_HIDDENBORDER);
		}
		public void setHIDDENBORDER( IDVariant NewValue)
		{
			ChangePropDirect(TREE_HIDDENBORDER,NewValue, false);
		}

		public IDVariant getCOLLAPSED()
		{
			return GetPropDirect(TREE_COLLAPSED);
		}
		public void setCOLLAPSED( IDVariant NewValue)
		{
			ChangePropDirect(TREE_COLLAPSED,NewValue, false);
		}

		public IDVariant getWIDTH()
		{
			return GetPropDirect(TREE_WIDTH);
		}
		public void setWIDTH( IDVariant NewValue)
		{
			ChangePropDirect(TREE_WIDTH,NewValue, false);
		}

		public IDVariant getHEIGHT()
		{
			return GetPropDirect(TREE_HEIGHT);
		}
		public void setHEIGHT( IDVariant NewValue)
		{
			ChangePropDirect(TREE_HEIGHT,NewValue, false);
		}

		public IDVariant getRTCFRAMEBORD()
		{
			return GetPropDirect(TREE_RTCFRAMEBORD);
		}
		public void setRTCFRAMEBORD( IDVariant NewValue)
		{
			ChangePropDirect(TREE_RTCFRAMEBORD,NewValue, false);
		}

		public IDVariant getRTCUSESMALLI()
		{
			return GetPropDirect(TREE_RTCUSESMALLI);
		}
		public void setRTCUSESMALLI( IDVariant NewValue)
		{
			ChangePropDirect(TREE_RTCUSESMALLI,NewValue, false);
		}

		public IDVariant getRTCCANDRAG()
		{
			return GetPropDirect(TREE_RTCCANDRAG);
		}
		public void setRTCCANDRAG( IDVariant NewValue)
		{
			ChangePropDirect(TREE_RTCCANDRAG,NewValue, false);
		}

		public IDVariant getRTCCANDROP()
		{
			return GetPropDirect(TREE_RTCCANDROP);
		}
		public void setRTCCANDROP( IDVariant NewValue)
		{
			ChangePropDirect(TREE_RTCCANDROP,NewValue, false);
		}


		/// <summary>
		/// Does nothing; the IMDB passed in is ignored.
		/// </summary>
		public static void ImdbInit(IMDBObj IMDB)
		{
		}
	
		/// <summary>
		/// Returned by GetCollByIndex(1); SetMainFrm sets its MainFrm and imdb.
		/// </summary>
		public IDCollection TREEITEMS = new IDCollection();
		/// <summary>
		/// Returned by GetCollByIndex(2) and bound by SetMainFrm in the same way as TREEITEMS.
		/// </summary>
		public IDCollection RTCUTREES = new IDCollection();


		/// <summary>
		/// Leaves the document unbound: no main form, no IMDB and no value array until SetMainFrm
		/// runs.
		/// </summary>
		public Tree() : base()
		{
		}

		/// <summary>
		/// With a null form nothing is bound, even when imdb is given, so the result matches the
		/// parameterless constructor.
		/// </summary>
		public Tree(MyWebEntryPoint w, IMDBObj imdb)
		{
			if ( w != null)
			{
				SetMainFrm(w,imdb);
			}
		}
		
		/// <summary>
		/// Custom SetMainFrm to avoid further calls
		/// </summary>
		/// <param name="mainfrm"></param>
		/// <param name="imdb"></param>
		public override void SetMainFrm(object mainfrm, object imdb)
		{
			bool updA;
			
			// updA is true only when a new IMDB arrives and either none is held yet or the new one
			// reports a larger DBSize. For example, a held size of 10 and an offered size of 12
			// gives true, while 12 against 12, or a null imdb, gives false.
			updA = imdb != null && ( IMDB == null || ((IMDBObj)imdb).DBSize() > IMDB.DBSize() ) ;	
			// Once a form is bound and updA is false, the whole call is skipped, base.SetMainFrm
			// included.
			if ( MainFrm == null || updA)
			{
				// The first form sticks: later calls may swap the IMDB but never replace MainFrm.
				if ( MainFrm == null )
				{
					MainFrm = (MyWebEntryPoint) mainfrm;
				}
				// When MainFrm was already set, imdb is non-null here because updA had to be true;
				// on a first bind it may still be null.
				IMDB = (IMDBObj) imdb;
				
				// Values are allocated and MDOInit.Initialize runs only on the first bind of an
				// instance, so rebinding keeps existing values.
				if (aVars == null )
				{
					aVars = new IDVariant[MAX_VARS];
					MDOInit.Initialize(this);
				}

				// Runs after MainFrm is assigned, so GetMD hands the bound form to
				// IOTConnector.InitMetadata.
				DOMDObj MD = GetMD();

				// Walks the metadata collections, indices 1 and 2. Each collection gets the
				// MainFrm field, which after the first bind is the earlier form rather than the
				// mainfrm argument, and the imdb argument as passed.
				for (int j=1; j<=MD.GetNumColl(); j++)
				{
					IDCollection obj1 = GetCollByIndex(j);

					obj1.MainFrm = MainFrm;
					obj1.imdb = imdb;
				}
				
				// The base class is called last, once the values and collections are prepared.
				base.SetMainFrm(mainfrm, imdb);
			}
		}
		
		
		/// <summary>
		/// Returns the Main Form of this document
		/// </summary>
		/// <returns></returns>
		public override object GetMainFrm()
		{
			return MainFrm;
		}

		/// <summary>
		/// Returns the DocHelper Interface
		/// </summary>
		/// <returns></returns>
		public override IDDocHelper GetDocHelper()
		{ 
			// Null when no form is bound, for example after the parameterless constructor.
			if ( MainFrm != null)
				return MainFrm.DocHelper;

			return null;
		}


		/// <summary>
		/// Returns the IMDB to use
		/// </summary>
		/// <returns></returns>
		public override object GetIMDB()
		{
			return IMDB;
		}


		/// <summary>
		/// Refresh the Tree UI fro this document
		/// </summary>
		public override void RefreshUI()
		{
			// Only sets the form's RefreshUI flag; with no form the request is dropped.
			if ( MainFrm != null)
				MainFrm.RefreshUI = true;
		}
		

		/// <summary>
		/// Returns the linked DOModified List
		/// </summary>
		/// <returns></returns>
		public override ArrayList GetModifiedList()
		{ 
			// Null when no form is bound; otherwise the form's DOModifiedList.
			if ( MainFrm != null)
				return MainFrm.DOModifiedList;

			return null;
		}


		/// <summary>
		/// Returns tyhe linked SchemaCache list
		/// </summary>
		/// <returns></returns>
		public override Hashtable GetSchemaCache()
		{ 
			// Null when no form is bound; otherwise the form's SchemaCache.
			if ( MainFrm != null)
				return MainFrm.SchemaCache;

			return null;
		}


		/// <summary>
		/// Return DBObj by the DatabaseObject interface
		/// </summary>
		/// <returns></returns>
		public override IDConnection GetDBObj(bool Open)
		{ 
			// Any exception, including the one thrown when no form is bound, is swallowed, and the
			// base class supplies the connection instead.
			try
			{
				// Open true asks RTCDBObject.DBO(); false asks GetDB().
				return Open ? MainFrm.RTCDBObject.DBO() : MainFrm.RTCDBObject.GetDB();
			}
			catch(Exception)
			{}

			return base.GetDBObj(Open);
		}
	

		/// <summary>
		/// Returns the MetaData for the "Tree" document
		/// </summary>
		/// <returns></returns>
		public static DOMDObj GetDOMD_Tree()
		{
			// Every reader goes through this lock, so no caller sees MDOTree half built, even
			// though it is assigned before its properties are filled in.
			lock(LockClass)
			{
				if ( MDOTree != null)
					return MDOTree;

				DOMDProp DOMD;
				DOMDColl DOMDC;
					
				MDOTree=new DOMDObj();
				// ObjTag and UIName are both Tree, and DBCode names the RTC_Trees table that the
				// property DBCodes below map into.
				MDOTree.ObjTag="Tree";					
				MDOTree.ObjGUID="2B2752D6-44D6-46A8-8706-945001D5044C";					
				MDOTree.ObjIcon="Tree.jpg";					
				MDOTree.UIName="Tree";					
				MDOTree.Services=0;					
				MDOTree.BaseProps=0;					
				MDOTree.BaseColls=0;					
				// The Frame metadata, looked up by name through MyMDOInit, serves as the base
				// description.
				MDOTree.BaseMD=MyMDOInit.GetMetaData("Frame");					
				MDOTree.DBCode="RTC_Trees";					
				MDOTree.DBSchema="";					
				MDOTree.SequenceCode="RTC_Trees_$F";					
				MDOTree.DBType=0x00010000;					
				// Registers a query named RTCTrees_PK that selects from RTC_Trees by RTC_Guid,
				// with the document's Guid put at the ~~Guid~~ marker; the fourth argument pairs
				// ~~!Guid~~ with ~~Guid~~.
				MDOTree.AddQuery( "C8751705-D8A7-45C3-9438-D1374A0641D7", "RTCTrees_PK", "select 1 from RTC_Trees where RTC_Guid=~~Guid~~", "~~!Guid~~=~~Guid~~", 1);
				// Sizes the property table to MAX_VARS before the SetProp calls fill slots 1 to
				// 27.
				MDOTree.SetNumProp(MAX_VARS);
				
				// Each block below follows one pattern: create a DOMDProp, store it at its TREE_
				// index, then fill in Index, ObjTag, names, GUID, type and DBCode. Index repeats
				// the slot number, and ObjTag repeats the constant's suffix.
				DOMD = new DOMDProp();	MDOTree.SetProp(TREE_GUID,DOMD);			
				DOMD.Index=TREE_GUID;					
				DOMD.ObjTag="GUID";					
				DOMD.Name="Guid";					
				DOMD.UIName="Guid";					
				DOMD.GUID="2F2BDC6E-12FF-414E-9E0F-B6DFC8EF737F";					
				DOMD.DataType=5;					
				DOMD.MaxLength=36;					
				DOMD.vScale=0;					
				DOMD.DBCode="RTC_Guid";					
				// Guid is the only property marked PK and the only one set non-nullable, matching
				// the RTC_Guid column used by the registered query.
				DOMD.PK=true;					
				DOMD.Nullable=false;					
																		
				DOMD = new DOMDProp();	MDOTree.SetProp(TREE_APPLICATION,DOMD);			
				DOMD.Index=TREE_APPLICATION;					
				DOMD.ObjTag="APPLICATION";					
				DOMD.Name="Application";					
				DOMD.UIName="Application";					
				DOMD.GUID="6AA4B254-89A5-4E35-BCD6-EA20AC1F2A80";					
				DOMD.DataType=5;					
				DOMD.MaxLength=36;					
				DOMD.vScale=0;					
				DOMD.DBCode="RTC_Application";					
																		
				DOMD = new DOMDProp();	MDOTree.SetProp(TREE_FORM,DOMD);			
				DOMD.Index=TREE_FORM;					
				DOMD.ObjTag="FORM";					
				DOMD.Name="Form";					
				DOMD.UIName="Form";					
				DOMD.GUID="82DCB197-89BA-4160-BB3B-C8CC802C1618";					
				DOMD.DataType=5;					
				DOMD.MaxLength=36;					
				DOMD.vScale=0;					
				DOMD.DBCode="RTC_Form";					
																		
				DOMD = new DOMDProp();	MDOTree.SetProp(TREE_FRAME,DOMD);			
				DOMD.Index=TREE_FRAME;					
				DOMD.ObjTag="FRAME";					
				DOMD.Name="Frame";					
				DOMD.UIName="Frame";					
				DOMD.GUID="372B52F0-4DE7-4C52-A200-258FC7C2D068";					
				DOMD.DataType=5;					
				DOMD.MaxLength=36;					
				DOMD.vScale=0;					
				DOMD.DBCode="RTC_Frame";					
																		
				DOMD = new DOMDProp();	MDOTree.SetProp(TREE_PARENT,DOMD);			
				DOMD.Index=TREE_PARENT;					
				DOMD.ObjTag="PARENT";					
				DOMD.Name="Parent";					
				DOMD.UIName="Parent";					
				DOMD.GUID="6849FB42-46BD-40C2-B053-3E5E83394158";					
				DOMD.DataType=5;					
				DOMD.MaxLength=36;					
				DOMD.vScale=0;					
				DOMD.DBCode="RTC_Parent";					
																		
				DOMD = new DOMDProp();	MDOTree.SetProp(TREE_DERIVED,DOMD);			
				DOMD.Index=TREE_DERIVED;					
				DOMD.ObjTag="DERIVED";					
				DOMD.Name="Derived";					
				DOMD.UIName="Derived";					
				DOMD.GUID="5B0EAFFC-B585-47B1-851B-CD5EF9A8A8EF";					
				DOMD.DataType=5;					
				DOMD.MaxLength=36;					
				DOMD.vScale=0;					
				DOMD.DBCode="RTC_Derived";					
																		
				DOMD = new DOMDProp();	MDOTree.SetProp(TREE_SEQUENCE,DOMD);			
				DOMD.Index=TREE_SEQUENCE;					
				DOMD.ObjTag="SEQUENCE";					
				DOMD.Name="Sequence";					
				DOMD.UIName="Sequence";					
				DOMD.GUID="02A9EE41-F2A5-40E0-B219-390B1AE97E30";					
				// Sequence is the only property given a Concept here; SetPropertyConcept can
				// change this Concept or set one on any other property later.
				DOMD.Concept="DO_SEQUENCE";					
				DOMD.DataType=1;					
				DOMD.MaxLength=10;					
				DOMD.vScale=0;					
				DOMD.DBCode="RTC_Sequence";					
																		
				DOMD = new DOMDProp();	MDOTree.SetProp(TREE_TYPE,DOMD);			
				DOMD.Index=TREE_TYPE;					
				DOMD.ObjTag="TYPE";					
				DOMD.Name="Type";					
				DOMD.UIName="Type";					
				DOMD.GUID="8615200B-723B-47AB-A183-6CCB2FCB4C64";					
				// Domain lists label and code pairs; MaxLength 1 fits the one-letter codes.
				DOMD.Domain="\"Internal\",\"I\",\"User\",\"U\"";					
				DOMD.DataType=5;					
				DOMD.MaxLength=1;					
				DOMD.vScale=0;					
				DOMD.DBCode="RTC_Type";					
																		
				DOMD = new DOMDProp();	MDOTree.SetProp(TREE_NAME,DOMD);			
				DOMD.Index=TREE_NAME;					
				DOMD.ObjTag="NAME";					
				DOMD.Name="Name";					
				DOMD.UIName="Nome";					
				DOMD.GUID="9621EAB2-5236-4229-8EAC-07B079E5EF82";					
				// From Name onward every property sets Visible true and a Group; the eight
				// properties before it set neither.
				DOMD.Visible=true;					
				DOMD.Group="Generale";					
				DOMD.DataType=9;					
				DOMD.MaxLength=2000;					
				DOMD.vScale=0;					
				DOMD.DBCode="RTC_Name";					
				// Name is the only property with DescribeRow set.
				DOMD.DescribeRow=true;					
																		
				DOMD = new DOMDProp();	MDOTree.SetProp(TREE_DESCRIPTION,DOMD);			
				DOMD.Index=TREE_DESCRIPTION;					
				DOMD.ObjTag="DESCRIPTION";					
				DOMD.Name="Description";					
				DOMD.UIName="Descrizione";					
				DOMD.GUID="1F622359-8C12-4475-A54D-42C98C7CCDE0";					
				DOMD.Visible=true;					
				DOMD.Group="Generale";					
				DOMD.DataType=9;					
				DOMD.MaxLength=2000;					
				DOMD.vScale=0;					
				DOMD.DBCode="RTC_Description";					
																		
				DOMD = new DOMDProp();	MDOTree.SetProp(TREE_VISIBLE,DOMD);			
				DOMD.Index=TREE_VISIBLE;					
				DOMD.ObjTag="VISIBLE";					
				DOMD.Name="Visible";					
				DOMD.UIName="Visibile";					
				DOMD.GUID="4E0C5E57-DD06-4C39-8A17-9270D19D4B49";					
				DOMD.Visible=true;					
				// The Yes/No domain appears on every property with DataType 12 in this file, each
				// with MaxLength 1.
				DOMD.Domain="\"Yes\",\"Y\",\"No\",\"N\"";					
				DOMD.Group="Proprietà Albero";					
				DOMD.DataType=12;					
				DOMD.MaxLength=1;					
				DOMD.vScale=0;					
				DOMD.DBCode="RTC_Visible";					
																		
				DOMD = new DOMDProp();	MDOTree.SetProp(TREE_ENABLED,DOMD);			
				DOMD.Index=TREE_ENABLED;					
				DOMD.ObjTag="ENABLED";					
				DOMD.Name="Enabled";					
				DOMD.UIName="Abilitato";					
				DOMD.GUID="0164602A-8B4A-4113-849B-B5132777474F";					
				DOMD.Visible=true;					
				DOMD.Domain="\"Yes\",\"Y\",\"No\",\"N\"";					
				DOMD.Group="Proprietà Albero";					
				DOMD.DataType=12;					
				DOMD.MaxLength=1;					
				DOMD.vScale=0;					
				DOMD.DBCode="RTC_Enabled";					
																		
				DOMD = new DOMDProp();	MDOTree.SetProp(TREE_RTCACTIVE,DOMD);			
				DOMD.Index=TREE_RTCACTIVE;					
				DOMD.ObjTag="RTCACTIVE";					
				DOMD.Name="RTCActive";					
				DOMD.UIName="Attivo";					
				DOMD.GUID="14CEFDCF-CB85-458E-809A-084D8A98E0FC";					
				DOMD.Visible=true;					
				DOMD.Domain="\"Yes\",\"Y\",\"No\",\"N\"";					
				DOMD.Group="Proprietà Albero";					
				DOMD.DataType=12;					
				DOMD.MaxLength=1;					
				DOMD.vScale=0;					
				DOMD.DBCode="RTC_Active";					
																		
				DOMD = new DOMDProp();	MDOTree.SetProp(TREE_MINIMUMWIDTH,DOMD);			
				DOMD.Index=TREE_MINIMUMWIDTH;					
				DOMD.ObjTag="MINIMUMWIDTH";					
				DOMD.Name="MinimumWidth";					
				DOMD.UIName="Largh. Mimima";					
				DOMD.GUID="ECAE42F5-4635-4F00-94E7-4F8F6524A5E2";					
				DOMD.Visible=true;					
				DOMD.Group="Proprietà Riquadro";					
				DOMD.DataType=1;					
				DOMD.MaxLength=10;					
				DOMD.vScale=0;					
				DOMD.DBCode="RTC_MinWidth";					
																		
				DOMD = new DOMDProp();	MDOTree.SetProp(TREE_MINIMUHEIGHT,DOMD);			
				DOMD.Index=TREE_MINIMUHEIGHT;					
				DOMD.ObjTag="MINIMUHEIGHT";					
				DOMD.Name="MinimumHeight";					
				DOMD.UIName="Alt. Minima";					
				DOMD.GUID="D6231B6C-184A-4AF6-8512-AF523258AB15";					
				DOMD.Visible=true;					
				DOMD.Group="Proprietà Riquadro";					
				DOMD.DataType=1;					
				DOMD.MaxLength=10;					
				DOMD.vScale=0;					
				DOMD.DBCode="RTC_MinHeight";					
																		
				DOMD = new DOMDProp();	MDOTree.SetProp(TREE_MAXIMUMWIDTH,DOMD);			
				DOMD.Index=TREE_MAXIMUMWIDTH;					
				DOMD.ObjTag="MAXIMUMWIDTH";					
				DOMD.Name="MaximumWidth";					
				DOMD.UIName="Largh. Massima";					
				DOMD.GUID="84828945-47DA-4642-A9DA-96336673C820";					
				DOMD.Visible=true;					
				DOMD.Group="Proprietà Riquadro";					
				DOMD.DataType=1;					
				DOMD.MaxLength=10;					
				DOMD.vScale=0;					
				DOMD.DBCode="RTC_MaxWidth";					
																		
				DOMD = new DOMDProp();	MDOTree.SetProp(TREE_MAXIMUHEIGHT,DOMD);			
				DOMD.Index=TREE_MAXIMUHEIGHT;					
				DOMD.ObjTag="MAXIMUHEIGHT";					
				DOMD.Name="MaximumHeight";					
				DOMD.UIName="Alt. Massima";					
				DOMD.GUID="8F1AB880-7F97-422C-B39D-A6AE84688EC9";					
				DOMD.Visible=true;					
				DOMD.Group="Proprietà Riquadro";					
				DOMD.DataType=1;					
				DOMD.MaxLength=10;					
				DOMD.vScale=0;					
				DOMD.DBCode="RTC_MaxHeight";					
																		
				DOMD = new DOMDProp();	MDOTree.SetProp(TREE_FIXEDWIDTH,DOMD);			
				DOMD.Index=TREE_FIXEDWIDTH;					
				DOMD.ObjTag="FIXEDWIDTH";					
				DOMD.Name="FixedWidth";					
				DOMD.UIName="Largh. Fissa";					
				DOMD.GUID="8A17D48D-AB9F-48EB-B161-4BC36A91844B";					
				DOMD.Visible=true;					
				DOMD.Domain="\"Yes\",\"Y\",\"No\",\"N\"";					
				DOMD.Group="Proprietà Riquadro";					
				DOMD.DataType=12;					
				DOMD.MaxLength=1;					
				DOMD.vScale=0;					
				DOMD.DBCode="RTC_FixedWidth";					
																		
				DOMD = new DOMDProp();	MDOTree.SetProp(TREE_FIXEDHEIGHT,DOMD);			
				DOMD.Index=TREE_FIXEDHEIGHT;					
				DOMD.ObjTag="FIXEDHEIGHT";					
				DOMD.Name="FixedHeight";					
				DOMD.UIName="Alt. Fissa";					
				DOMD.GUID="F0215596-98F8-4DAF-9A38-EC1FDEBF5904";					
				DOMD.Visible=true;					
				DOMD.Domain="\"Yes\",\"Y\",\"No\",\"N\"";					
				DOMD.Group="Proprietà Riquadro";					
				DOMD.DataType=12;					
				DOMD.MaxLength=1;					
				DOMD.vScale=0;					
				DOMD.DBCode="RTC_FixedHeight";					
																		
				DOMD = new DOMDProp();	MDOTree.SetProp(TREE_HIDDENBORDER,DOMD);			
				DOMD.Index=TREE_HIDDENBORDER;					
				DOMD.ObjTag="HIDDENBORDER";					
				DOMD.Name="HiddenBorder";					
				DOMD.UIName="Nascondi Bordi";					
				DOMD.GUID="3BD2BB69-E6AB-4B4F-85F8-54252A0BB4FB";					
				DOMD.Visible=true;					
				DOMD.Domain="\"Yes\",\"Y\",\"No\",\"N\"";					
				DOMD.Group="Proprietà Riquadro";					
				DOMD.DataType=12;					
				DOMD.MaxLength=1;					
				DOMD.vScale=0;					
				DOMD.DBCode="RTC_HiddenBorder";					
																		
				DOMD = new DOMDProp();	MDOTree.SetProp(TREE_COLLAPSED,DOMD);			
				DOMD.Index=TREE_COLLAPSED;					
				DOMD.ObjTag="COLLAPSED";					
				DOMD.Name="Collapsed";					
				DOMD.UIName="Collassato";					
				DOMD.GUID="F04C8BE9-06FF-4002-A55D-FC9071046D1F";					
				DOMD.Visible=true;					
				DOMD.Domain="\"Yes\",\"Y\",\"No\",\"N\"";					
				DOMD.Group="Proprietà Riquadro";					
				DOMD.DataType=12;					
				DOMD.MaxLength=1;					
				DOMD.vScale=0;					
				DOMD.DBCode="RTC_Collapsed";					
																		
				DOMD = new DOMDProp();	MDOTree.SetProp(TREE_WIDTH,DOMD);			
				DOMD.Index=TREE_WIDTH;					
				DOMD.ObjTag="WIDTH";					
				DOMD.Name="Width";					
				DOMD.UIName="Larghezza";					
				DOMD.GUID="C3D6F32E-F60E-4D15-9FCD-61F09652D077";					
				DOMD.Visible=true;					
				DOMD.Group="Proprietà Riquadro";					
				DOMD.DataType=1;					
				DOMD.MaxLength=10;					
				DOMD.vScale=0;					
				DOMD.DBCode="RTC_Width";					
																		
				DOMD = new DOMDProp();	MDOTree.SetProp(TREE_HEIGHT,DOMD);			
				DOMD.Index=TREE_HEIGHT;					
				DOMD.ObjTag="HEIGHT";					
				DOMD.Name="Height";					
				DOMD.UIName="Altezza";					
				DOMD.GUID="37B13C23-561D-4FE2-A9A6-FD4F011E2233";					
				DOMD.Visible=true;					
				DOMD.Group="Proprietà Riquadro";					
				DOMD.DataType=1;					
				DOMD.MaxLength=10;					
				DOMD.vScale=0;					
				DOMD.DBCode="RTC_Height";					
																		
				DOMD = new DOMDProp();	MDOTree.SetProp(TREE_RTCFRAMEBORD,DOMD);			
				DOMD.Index=TREE_RTCFRAMEBORD;					
				DOMD.ObjTag="RTCFRAMEBORD";					
				DOMD.Name="RTCFrameborder";					
				DOMD.UIName="Mostra bordi";					
				DOMD.GUID="5D870E65-CCA3-4FC4-B233-7321E2EE2EB8";					
				DOMD.Visible=true;					
				DOMD.Domain="\"Yes\",\"Y\",\"No\",\"N\"";					
				DOMD.Group="Proprietà Riquadro";					
				DOMD.DataType=12;					
				DOMD.MaxLength=1;					
				DOMD.vScale=0;					
				DOMD.DBCode="RTC_FrameBorder";					
																		
				DOMD = new DOMDProp();	MDOTree.SetProp(TREE_RTCUSESMALLI,DOMD);			
				DOMD.Index=TREE_RTCUSESMALLI;					
				DOMD.ObjTag="RTCUSESMALLI";					
				DOMD.Name="RTCUsesmallicon";					
				DOMD.UIName="Icone piccole";					
				DOMD.GUID="1F760349-014B-48CF-BF68-71FE0AE19C8F";					
				DOMD.Visible=true;					
				DOMD.Domain="\"Yes\",\"Y\",\"No\",\"N\"";					
				DOMD.Group="Proprietà Riquadro";					
				DOMD.DataType=12;					
				DOMD.MaxLength=1;					
				DOMD.vScale=0;					
				DOMD.DBCode="RTC_UseSmallIcon";					
																		
				DOMD = new DOMDProp();	MDOTree.SetProp(TREE_RTCCANDRAG,DOMD);			
				DOMD.Index=TREE_RTCCANDRAG;					
				DOMD.ObjTag="RTCCANDRAG";					
				DOMD.Name="RTCCandrag";					
				DOMD.UIName="Attiva drag";					
				DOMD.GUID="DB586EA6-F115-4626-90FF-76A9E4ACA89A";					
				DOMD.Visible=true;					
				DOMD.Domain="\"Yes\",\"Y\",\"No\",\"N\"";					
				DOMD.Group="Proprietà Riquadro";					
				DOMD.DataType=12;					
				DOMD.MaxLength=1;					
				DOMD.vScale=0;					
				DOMD.DBCode="RTC_CanDrag";					
																		
				DOMD = new DOMDProp();	MDOTree.SetProp(TREE_RTCCANDROP,DOMD);			
				DOMD.Index=TREE_RTCCANDROP;					
				DOMD.ObjTag="RTCCANDROP";					
				DOMD.Name="RTCCandrop";					
				DOMD.UIName="Attiva drop";					
				DOMD.GUID="05253D32-7807-4D8C-A3DE-4ABEAE0E6855";					
				DOMD.Visible=true;					
				DOMD.Domain="\"Yes\",\"Y\",\"No\",\"N\"";					
				DOMD.Group="Proprietà Riquadro";					
				DOMD.DataType=12;					
				DOMD.MaxLength=1;					
				DOMD.vScale=0;					
				DOMD.DBCode="RTC_CanDrop";					
																		
				// Two collections, stored at slots 1 and 2 to match TREE_TREEITEMS and
				// TREE_RTCUTREES.
				MDOTree.SetNumColl(2);				
									
				DOMDC = new DOMDColl();	MDOTree.SetColl(1,DOMDC);			
				DOMDC.Index=1;					
				DOMDC.Name="TreeItems";					
				DOMDC.ChildrenName="TreeItem";					
				// Both collections are marked Transient; only TreeItems is also marked Visible.
				DOMDC.Transient=true;					
				DOMDC.Visible=true;					
																		
				DOMDC = new DOMDColl();	MDOTree.SetColl(2,DOMDC);			
				DOMDC.Index=2;					
				DOMDC.Name="RTCUTrees";					
				DOMDC.ChildrenName="RTCUTrees";					
				DOMDC.Transient=true;					
																		
								
				// Returned while still holding the lock; every later call takes the early return
				// above.
				return MDOTree;
			}
		}
		
		
		/// <summary>
		/// Returns the native MetaData for this document
		/// </summary>
		/// <returns></returns>
		public override DOMDObj GetMD()
		{
			// Each call returns the same static object and reapplies IOTConnector.InitMetadata to
			// it with the current form, so the translation acts on metadata shared by all Tree
			// instances.
			DOMDObj DOMD = GetDOMD_Tree();
			
			// Apply the IOTConnetcor MetaData translation here
			IOTConnector.InitMetadata(GetMainFrm(), DOMD);

			return DOMD;
		}

		
		/// <summary>
		/// Returns a MetaData  for the specified documet name
		/// </summary>
		/// <param name="ClassName"></param>
		/// <returns></returns>
		public override DOMDObj GetMD(string ClassName)
		{ 
			// Looks up metadata by class name; any exception is written to standard error and null
			// is returned, so callers must check for null.
			try
			{
                return MyMDOInit.GetMetaData(ClassName);
			}
			catch(Exception E)
			{
				Console.Error.WriteLine("[Tree.GetMD] Exception while computing MetaData: " + E.Source + ":" + E.Message);
				return null;
			}
		}



		/// <summary>
        /// Create a Document of the specified documet
		/// </summary>
		/// <param name="ClassName"></param>
		/// <returns></returns>
		public override IDDocument CreateDocument(string ClassName)
		{ 
			try
			{
                // Tries MyMDOInit first and asks the bound form only when that yields null; the
                // new document is then bound to this tree's form and IMDB.
                IDDocument o = MyMDOInit.CreateDocument(ClassName);

				if ( o == null && MainFrm != null)
				{
					o = MainFrm.CreateDocument(ClassName);
				}

				o.SetMainFrm(MainFrm, IMDB);
				
				return o;
			}
			catch(Exception E)
			{
				// Any exception is logged to standard error and turned into a null result.
				Console.Error.WriteLine("[Tree.CreateDocument] Exception while creating document: " + E.Source + ":" + E.Message);
				return null;
			}
		}


		/// <summary>
		/// Assign default values for this document
		/// </summary>
		public override void InitDefaults()
		{
			// Adds no defaults of its own.
			base.InitDefaults ();

		}
		
		
		/// <summary>
		/// Document Initializer
		/// </summary>
		public override void Init()
		{
			// Defaults are set before MDOInit.Init runs, so that call sees them.
			InitDefaults ();

			MDOInit.Init(this);
		}		


		/// <summary>
		/// Sets the value of the property with the specified index.
		/// </summary>
		/// <param name="Idx"></param>
		/// <param name="NewValue"></param>
		public override void SetPropByIndex(int Idx , IDVariant NewValue)
		{
			// Dispatches on the TREE_ index; for example, Idx 9 reaches setNAME. Indices outside 1
			// to 27 fall through to the base class.
			if ( Idx == TREE_GUID)
			{
				this.setGUID(NewValue);
			}
			else
			if ( Idx == TREE_APPLICATION)
			{
				this.setAPPLICATION(NewValue);
			}
			else
			if ( Idx == TREE_FORM)
			{
				this.setFORM(NewValue);
			}
			else
			if ( Idx == TREE_FRAME)
			{
				this.setFRAME(NewValue);
			}
			else
			if ( Idx == TREE_PARENT)
			{
				this.setPARENT(NewValue);
			}
			else
			if ( Idx == TREE_DERIVED)
			{
				this.setDERIVED(NewValue);
			}
			else
			if ( Idx == TREE_SEQUENCE)
			{
				this.setSEQUENCE(NewValue);
			}
			else
			if ( Idx == TREE_TYPE)
			{
				this.setTYPE(NewValue);
			}
			else
			if ( Idx == TREE_NAME)
			{
				this.setNAME(NewValue);
			}
			else
			if ( Idx == TREE_DESCRIPTION)
			{
				this.setDESCRIPTION(NewValue);
			}
			else
			if ( Idx == TREE_VISIBLE)
			{
				this.setVISIBLE(NewValue);
			}
			else
			if ( Idx == TREE_ENABLED)
			{
				this.setENABLED(NewValue);
			}
			else
			if ( Idx == TREE_RTCACTIVE)
			{
				this.setRTCACTIVE(NewValue);
			}
			else
			if ( Idx == TREE_MINIMUMWIDTH)
			{
				this.setMINIMUMWIDTH(NewValue);
			}
			else
			if ( Idx == TREE_MINIMUHEIGHT)
			{
				this.setMINIMUHEIGHT(NewValue);
			}
			else
			if ( Idx == TREE_MAXIMUMWIDTH)
			{
				this.setMAXIMUMWIDTH(NewValue);
			}
			else
			if ( Idx == TREE_MAXIMUHEIGHT)
			{
				this.setMAXIMUHEIGHT(NewValue);
			}
			else
			if ( Idx == TREE_FIXEDWIDTH)
			{
				this.setFIXEDWIDTH(NewValue);
			}
			else
			if ( Idx == TREE_FIXEDHEIGHT)
			{
				this.setFIXEDHEIGHT(NewValue);
			}
			else
			if ( Idx == TREE_HIDDENBORDER)
			{
				this.setHIDDENBORDER(NewValue);
			}
			else
			if ( Idx == TREE_COLLAPSED)
			{
				this.setCOLLAPSED(NewValue);
			}
			else
			if ( Idx == TREE_WIDTH)
			{
				this.setWIDTH(NewValue);
			}
			else
			if ( Idx == TREE_HEIGHT)
			{
				this.setHEIGHT(NewValue);
			}
			else
			if ( Idx == TREE_RTCFRAMEBORD)
			{
				this.setRTCFRAMEBORD(NewValue);
			}
			else
			if ( Idx == TREE_RTCUSESMALLI)
			{
				this.setRTCUSESMALLI(NewValue);
			}
			else
			if ( Idx == TREE_RTCCANDRAG)
			{
				this.setRTCCANDRAG(NewValue);
			}
			else
			if ( Idx == TREE_RTCCANDROP)
			{
				this.setRTCCANDROP(NewValue);
			}
			else
				base.SetPropByIndex(Idx, NewValue);
		}
		

		/// <summary>
		/// Returns the Document collection with the specified index.
		/// </summary>
		/// <param name="Idx"></param>
		/// <returns></returns>
		public override IDCollection GetCollByIndex(int  Idx)
		{
			// Index 1 is TREEITEMS and index 2 is RTCUTREES, the order that SetMainFrm walks; any
			// other index is left to the base class.
			if ( Idx == 1)
			{
				return TREEITEMS;			
			}
			else
			if ( Idx == 2)
			{
				return RTCUTREES;			
			}
			else
				return base.GetCollByIndex(Idx); 
		}

		
		/// <summary>
		/// This method is called by GetQuery. Derived classes can redefine this method to say which query can be called on this object
		/// </summary>
		/// <param name="SqlText"></param>
		/// <param name="MasterTableAlias"></param>
		/// <param name="ColAssignment"></param>
		public override void GetMasterQuery(string[] SqlText, IDVariant MasterTableAlias, ArrayList ColAssignment)
		{
		}
		
		
		/// <summary>
		/// This method is usually called by GetQuery to build the sql statement.
		/// </summary>
		/// <param name="SQLStmt">Query, the resulting string is passed here</param>
		/// <param name="ColAssignment">ColumnAssignment list object to use for replacements</param>
		/// <param name="Coll">Current Document Container, can be NULL</param> 
		/// <param name="DummyDoc">Dummy object which is the first one to try to solve the binding</param> 
		public override void GetValueSource(IDVariant SQLStmt, ArrayList ColAssignment, IDCollection Coll, IDDocument DummyDoc)
		{
			string[] SqlParts;

             // All six slots start null.
             SqlParts = new string[] {null,null,null,null,null,null}; 

			// Because the first slot is null, the base class builds the statement into SQLStmt and
			// the method returns.
			if ( SqlParts[0] == null )
			{
				base.GetValueSource(SQLStmt, ColAssignment, Coll, DummyDoc); 
				return;
			}
			

			StringBuilder SQLS = new StringBuilder();
			
			for (int j=0; j<6; j++)
			{
				if ( SqlParts[j] != null )
				{
					SQLS.Append(SqlParts[j]);

					if ( j==2 )
					{
						// Call the DockHelper Method
						IDVariant AdditionalCriteria = new IDVariant();
						
						DummyDoc.OnSQLQuery(new IDVariant(SQLS.ToString()), new IDVariant(2L), AdditionalCriteria);

						if ( AdditionalCriteria.stringValue().Length > 0 )
						{
							if ( SqlParts[j].Length == 0 )
							{
								SQLS.Append(" where ");
							}
							else
							{
								SQLS.Append(" and ");
							}
							
							SQLS.Append(AdditionalCriteria);
						}
					}
				}
			}

			SQLStmt.set(new IDVariant(SQLS.ToString()));
		}

		
		/// <summary>
		/// InternalValidate event hanlder
		/// </summary>
		/// <param name="Reason"></param>
		/// <param name="bError"></param>
		public override void InternalValidate(int Reason, IDVariant bError)
		{
			// Validation is delegated to MDOInit, with this document as its subject.
			MDOInit.InternalValidate (this, Reason, bError);

		}
		

		/// <summary>
		/// Returns the database expression for the specified property
		/// </summary>
		/// <param name="PropIdx"></param>
		/// <returns></returns>
		public override string GetDBExpr(int PropIdx)
		{
			// No case is listed, so every index yields an empty string.
			switch(PropIdx)
			{

				default:
					return "";
			}

		}
		
		
		/// <summary>
		/// Null means CreateTree builds a plain Tree; otherwise it names the class to create, with
		/// an optional component namespace before the last dot.
		/// </summary>
		private static string ClassName = null;
		/// <summary>
		/// Guards ClassName and the first build of MDOTree in GetDOMD_Tree.
		/// </summary>
		private static object LockClass = new object();

		/// <summary>
		/// Create an instance of type Tree
		/// </summary>
		/// <returns></returns>
		public static Tree CreateTree()
		{
			// Passes a null form and IMDB, so with no ClassName set the result is an unbound Tree,
			// and with one set it is null.
			return CreateTree(null, null);
		}
		
		/// <summary>
		/// Create an instance of type Tree (or a derived one, if set)
		/// </summary>
		/// <returns></returns>
		public static Tree CreateTree(object mainfrm, object imdb)
		{
			return CreateTree(mainfrm, imdb, null);
		}
		
		/// <summary>
		/// Create an instance of type Tree (or a derived one, if set)
		/// </summary>
		/// <returns></returns>
		public static Tree CreateTree(object mainfrm, object imdb, object mainfrmCF)
		{
			Tree Res = null;

			lock(LockClass)
			{
				if ( ClassName == null)
				{
					// This path ignores mainfrmCF and casts mainfrm to MyWebEntryPoint; a non-null
					// form of another type throws InvalidCastException.
					Res = new Tree((MyWebEntryPoint)mainfrm, (IMDBObj)imdb);
				}
				else
				{
					// mainfrmCF is a fallback form, used only on the class-name path when mainfrm
					// is null.
					if ( mainfrm == null ) 
						mainfrm = mainfrmCF;

					if ( mainfrm != null)
					{
						IWebEntryPoint app = ((IWebEntryPoint)mainfrm).GetApplication();
						// Worked split: for Comp.MyTree, the last dot gives CompName Comp and the
						// document name MyTree. A name with no dot is created directly by the
						// application.
						if ( ClassName.LastIndexOf('.') == -1)
						{
							// A non-null document that is not a Tree or a subclass makes this cast
							// throw InvalidCastException.
							Res = (Tree) app.CreateDocument(ClassName);
						}
						else
						{
							string CompName = ClassName.Substring(0, ClassName.LastIndexOf('.'));

							WebEntryPoint x = app.GetCompFromNameSpace(CompName);

							if ( x != null)
							{
								Res = (Tree) x.CreateDocument( ClassName.Substring(ClassName.LastIndexOf('.')+1) );
							}
							else
							{
								// A missing component is reported as message 191 with the class
								// name attached as a parameter, and Res stays null.
								app.getDTTObj().AddMsg(1,  "", 191, "CreateTree", "Can't find component " + CompName + " while handling Tree class factory");
								app.getDTTObj().AddParameter("", "", "ClassName", ClassName);
							}
						}
					}
				}
			}

			// Null whenever a class name is set but no form is available, or when the component
			// lookup fails.
			return Res;
		}


		/// <summary>
		/// Set the name of the class to instantiate for CreateTree()
		/// </summary>
		/// <param name="cn"></param>
		public static void SetClassName(string cn)
		{
			// Set under the same lock that CreateTree takes, so a factory call sees either the old
			// name or the new one; passing null restores plain Tree creation.
			lock(LockClass)
			{
				ClassName = cn;
			}
		}


		/// <summary>
		/// Set a Concept for the specified property, statically.
		/// </summary>
		/// <param name="PropIdx"></param>
		/// <param name="Concept"></param>
		public static void SetPropertyConcept(IDVariant PropIdx, IDVariant Concept)
		{
			// Builds the shared metadata on first use if needed; the change affects every Tree,
			// because all instances share MDOTree.
			DOMDObj ObjDef = GetDOMD_Tree();
			
			// PropIdx is read as an integer TREE_ index; for example, 7 selects Sequence.
			DOMDProp DOMD = ObjDef.GetProp(PropIdx.intValue());

			// Locks only this one property object, not the class lock.
			lock(DOMD)
			{
				DOMD.Concept = Concept.stringValue();
			}
		}


		/// <summary>
		///  Show the Form defined by the MetaData as the default Form
		/// </summary>
		public override WebForm Show(int  OpenAs)
		{
			DOMDObj MDObj = GetMD();
			
			IDVariant FormName = new IDVariant(MDObj.FormName);

			// OnShow gets the variant before the length test, so the value it holds afterwards
			// decides which form opens.
			OnShow(FormName);
			
			// An empty form name opens nothing, and the method returns null.
			if ( FormName.stringValue().Length > 0)
				return WebForm.NewInstance((WebEntryPoint)GetMainFrm(), (IMDBObj)GetIMDB(), FormName.stringValue(), OpenAs, this);

			return null;
		}


		/// <summary>
		/// Returns true if the specified object is an instance of "Tree"
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public static bool IsMyInstance(object obj)
		{
			// Also true for subclasses, including any class that CreateTree builds from a set
			// ClassName, since that result is cast to Tree.
			return obj is Tree;
		}


		/// <summary>
		/// Return the name of this class
		/// </summary>
		/// <param name="FullName"></param>
		/// <returns></returns>
		public static string GetClassName(bool FullName)
		{
			// False gives Tree; true gives com.obrivia.components.RTCDesigner.Tree.
			if ( !FullName )
				return typeof(Tree).Name;
			else
				return typeof(Tree).FullName;
		}


		/// <summary>
		/// Before loading a collection, check the validity
		/// </summary>
		/// <param name="Parent"></param>
		/// <param name="Collection"></param>
		/// <param name="Skip"></param>
		public override void BeforeLoadCollection(IDDocument Parent, IDCollection Collection, IDVariant Skip)
		{
			// Adds no check of its own beyond the base class.
			base.BeforeLoadCollection (Parent, Collection, Skip);

		}
	}
}
