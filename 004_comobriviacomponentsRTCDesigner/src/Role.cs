/*
 * Defines the Role document of the RTC designer: eleven indexed properties stored in the base
 * document's variant array, two child collections (nested Roles and RoleItems), and the shared
 * metadata describing the RTC_Roles table. A Role is created through CreateRole, which can
 * redirect construction to another class named through SetClassName, and is then bound to a web
 * entry point and in-memory database by SetMainFrm. Binding also passes both objects on to the
 * child collections. Event handlers assign GUIDs and a running role VALUE on init and duplicate,
 * fix up PARENT and item sequences before saving, and build names and tooltips. AggiungiRoleItem
 * turns designer objects into RoleItems, and SetDeleted marks the whole subtree for deletion.
 */
using System;
using System.Collections;
using System.Text;
using System.Web;
using com.obrivia.doc;
using com.obrivia.ids;

namespace com.obrivia.components.RTCDesigner
{	
	/// <summary>
	/// Implementation of RTC Type 'Role'
	/// </summary>
	
	[Serializable] 
	public class Role : IDDocument
	{

		#region Constants definition

		/// <summary>
		/// Property indexes 1 to 11 are the slots used by GetPropDirect, ChangePropDirect,
		/// SetPropByIndex and the metadata built in GetDOMD_Role; they must stay in step with each
		/// other.
		/// </summary>
		public const int ROLE_GUID = 1;
		public const int ROLE_APPLICATION = 2;
		public const int ROLE_FORM = 3;
		public const int ROLE_FRAME = 4;
		public const int ROLE_PARENT = 5;
		public const int ROLE_DERIVED = 6;
		public const int ROLE_TYPE = 7;
		public const int ROLE_SEQUENCE = 8;
		public const int ROLE_NAME = 9;
		public const int ROLE_DESCRIPTION = 10;
		public const int ROLE_VALUE = 11;
		/// <summary>
		/// Collection indexes form a separate numbering from property indexes, so ROLE_ROLES shares
		/// the value 1 with ROLE_GUID without conflict; GetCollByIndex and SetColl use them.
		/// </summary>
		public const int ROLE_ROLES = 1;
		public const int ROLE_ROLEITEMS = 2;

		/// <summary>
		/// Size of the variant array allocated in SetMainFrm and the property count given to
		/// SetNumProp; it equals the highest property index.
		/// </summary>
		public const int MAX_VARS = 11;
		public const int BASE_VARS = 0;
		public const int BASE_COLLS = 0;

		#endregion

		#region Private variables definition

		/// <summary>
		/// Set once by SetMainFrm and never replaced afterwards; most handlers dereference it
		/// without a null check.
		/// </summary>
		private MyWebEntryPoint MainFrm;
		/// <summary>
		/// Replaced whenever SetMainFrm receives a database that reports a larger DBSize.
		/// </summary>
		private IMDBObj IMDB;
		/// <summary>
		/// When null, CreateRole instantiates Role itself; otherwise it names the class to build
		/// instead, optionally prefixed with a component namespace.
		/// </summary>
		private static string ClassName = null;
		/// <summary>
		/// Guards ClassName and the lazy creation of the shared metadata object.
		/// </summary>
		private static object LockClass = new object();

		#endregion

		#region Property management

		public IDVariant getGUID()
		{
			return GetPropDirect(ROLE_GUID);
		} /* GetGUID*/
 
		
		public void setGUID(IDVariant NewValue)
		{
			base.ChangePropDirect(ROLE_GUID, NewValue, false);
		} /* SetGUID*/


		public IDVariant getAPPLICATION()
		{
			return GetPropDirect(ROLE_APPLICATION);
		} /* GetAPPLICATION*/
 
		
		public void setAPPLICATION(IDVariant NewValue)
		{
			base.ChangePropDirect(ROLE_APPLICATION, NewValue, false);
		} /* SetAPPLICATION*/


		public IDVariant getFORM()
		{
			return GetPropDirect(ROLE_FORM);
		} /* GetFORM*/
 
		
		public void setFORM(IDVariant NewValue)
		{
			base.ChangePropDirect(ROLE_FORM, NewValue, false);
		} /* SetFORM*/


		public IDVariant getFRAME()
		{
			return GetPropDirect(ROLE_FRAME);
		} /* GetFRAME*/
 
		
		public void setFRAME(IDVariant NewValue)
		{
			base.ChangePropDirect(ROLE_FRAME, NewValue, false);
		} /* SetFRAME*/


		public IDVariant getPARENT()
		{
			return GetPropDirect(ROLE_PARENT);
		} /* GetPARENT*/
 
		
		public void setPARENT(IDVariant NewValue)
		{
			base.ChangePropDirect(ROLE_PARENT, NewValue, false);
		} /* SetPARENT*/


		public IDVariant getDERIVED()
		{
			return GetPropDirect(ROLE_DERIVED);
		} /* GetDERIVED*/
 
		
		public void setDERIVED(IDVariant NewValue)
		{
			base.ChangePropDirect(ROLE_DERIVED, NewValue, false);
		} /* SetDERIVED*/


		public IDVariant getTYPE()
		{
			return GetPropDirect(ROLE_TYPE);
		} /* GetTYPE*/
 
		
		public void setTYPE(IDVariant NewValue)
		{
			base.ChangePropDirect(ROLE_TYPE, NewValue, false);
		} /* SetTYPE*/


		public IDVariant getSEQUENCE()
		{
			return GetPropDirect(ROLE_SEQUENCE);
		} /* GetSEQUENCE*/
 
		
		public void setSEQUENCE(IDVariant NewValue)
		{
			base.ChangePropDirect(ROLE_SEQUENCE, NewValue, false);
		} /* SetSEQUENCE*/


		public IDVariant getNAME()
		{
			return GetPropDirect(ROLE_NAME);
		} /* GetNAME*/
 
		
		public void setNAME(IDVariant NewValue)
		{
			base.ChangePropDirect(ROLE_NAME, NewValue, false);
		} /* SetNAME*/


		public IDVariant getDESCRIPTION()
		{
			return GetPropDirect(ROLE_DESCRIPTION);
		} /* GetDESCRIPTION*/
 
		
		public void setDESCRIPTION(IDVariant NewValue)
		{
			base.ChangePropDirect(ROLE_DESCRIPTION, NewValue, false);
		} /* SetDESCRIPTION*/


		public IDVariant getVALUE()
		{
			return GetPropDirect(ROLE_VALUE);
		} /* GetVALUE*/
 
		
		public void setVALUE(IDVariant NewValue)
		{
			base.ChangePropDirect(ROLE_VALUE, NewValue, false);
		} /* SetVALUE*/

        
		/// <summary>
		/// Role needs no per-database setup, so this hook has an empty body.
		/// </summary>
		public static void ImdbInit(IMDBObj IMDB)
		{
        } /* ImdbInit */

		
		#endregion

		#region Collection definitions

		/// <summary>
		/// Child roles of this role; its metadata marks it transient, and OnExpand and SetDeleted
		/// load it on demand.
		/// </summary>
		public IDCollection ROLES = new IDCollection();
        /// <summary>
        /// Items granted by this role, linked to it through their PARENT property (see the PK/FK
        /// pairs in GetDOMD_Role).
        /// </summary>
        public IDCollection ROLEITEMS = new IDCollection();
		#endregion

	
		#region Default Constructor
		/// <summary>
		/// Default class constructor
		/// </summary>
		public Role()
		{
		} /* Role*/
		#endregion

		#region Constructor with parameters
        /// <summary>
        /// A null entry point leaves the object unbound; SetMainFrm must then be called before any
        /// handler that uses MainFrm.
        /// </summary>
        public Role(MyWebEntryPoint w, IMDBObj imdb)
        {
            if (w != null)
            {
                this.SetMainFrm(w,imdb);
            }
        }

		/// <summary>
		/// Specialized class constructor that initializes class
		/// variables by means of in-parameters
		/// </summary>
		public override void SetMainFrm( object mainfrm, object imdb)
		{

            // Rebinding happens only when a database is given and either none is held yet or the
            // new one is larger; with a current DBSize of 10, a new one of 12 rebinds and one of 8
            // is ignored.
            bool refreshIMDB = imdb != null && (IMDB == null || ((IMDBObj)imdb).DBSize() > IMDB.DBSize());
            if (MainFrm == null || refreshIMDB)
            {
                // The first entry point given is kept even on a later rebind, so only IMDB changes
                // then.
                if (MainFrm == null)
                    MainFrm = (MyWebEntryPoint)mainfrm;

                IMDB = (IMDBObj)imdb;

                // The property array is allocated and initialized only once, so a rebind keeps the
                // values already set.
                if (aVars == null)
                {
                    aVars = new IDVariant[MAX_VARS];
                    MDOInit.Initialize(this);
                }

                // Passes the entry point and database to every collection numbered 1 to
                // GetNumColl, here ROLES and ROLEITEMS, so that later loads use the same context.
                DOMDObj m = this.GetMD();
                for (int nc = 1; nc <= m.GetNumColl(); nc++)
                {
                    IDCollection c = this.GetCollByIndex(nc);
                    c.MainFrm = MainFrm;
                    c.imdb = imdb;
                }
                base.SetMainFrm(mainfrm, imdb);
            }
			return;
		} /* SetMainFrm */
        public override object GetMainFrm() { return MainFrm; }
        public override com.obrivia.doc.IDDocHelper GetDocHelper() { if (MainFrm != null) return MainFrm.DocHelper; else return null; }
        public override object GetIMDB() { return IMDB; }
        public override void RefreshUI() { if (MainFrm != null) MainFrm.RefreshUI = true; }
        public override ArrayList GetModifiedList() { if (MainFrm != null) return MainFrm.DOModifiedList; else return null; }
        public override Hashtable GetSchemaCache() { if (MainFrm != null) return MainFrm.SchemaCache; else return null; }
        
        /// <summary>
        /// Any exception, including one caused by MainFrm still being null, is swallowed, and the
        /// base class's connection is used instead.
        /// </summary>
        public override IDConnection GetDBObj(bool Open) 
        {
            try
            {
                return Open ? MainFrm.RTCDBObject.DBO() : MainFrm.RTCDBObject.GetDB();
            } 
            catch (Exception) { }
            return base.GetDBObj(Open);
        }
		

		#endregion

		#region Meta Object Identification 
		/// <summary>
		/// Metadata shared by every Role instance, built lazily on first request.
		/// </summary>
		private static DOMDObj MDORole;

		/// <summary>
		/// Builds the metadata once under LockClass and returns the cached object on later calls.
		/// Changes made to it, as in SetPropertyConcept, therefore affect all Roles.
		/// </summary>
		public static DOMDObj GetDOMD_Role()
		{
			lock(LockClass)
			{
				if (null != MDORole)
					return MDORole;

				MDORole = new com.obrivia.doc.DOMDObj();

				MDORole.ObjTag = "Role";
				MDORole.ObjGUID = "49DD0B4A-C588-42C9-8805-B3BD0B11AA02";
				MDORole.ObjIcon = "role.gif";
				MDORole.UIName = "Role";
				MDORole.Services = 0;
				MDORole.BaseProps = BASE_VARS;
				MDORole.BaseColls = BASE_COLLS;
				MDORole.DBCode = "RTC_Roles";
				MDORole.DBSchema = "";
				MDORole.SequenceCode = "RTC_Roles_$F";
				MDORole.DBType = 65536;
				// The primary key check uses RTC_Guid, and the child check looks for RoleItems
				// whose RTC_Parent equals this role's Guid; the ~~Guid~~ markers are placeholders
				// that the framework fills in.
				MDORole.AddQuery("F330E39E-8A71-45FB-8D4B-338254A842DA", "RTCRoles_PK", "select 1 from RTC_Roles where RTC_Guid=~~Guid~~", "~~!Guid~~=~~Guid~~",1);
				MDORole.AddQuery("48BB7776-85AD-416A-8CC0-A03C8C9F9CE9", "RTCRoleItems_Role", "select 1 from RTC_RoleItems where RTC_Parent=~~Guid~~", "Role Item§~~!Guid~~=~~Guid~~",4);

				MDORole.SetNumProp(MAX_VARS);
				DOMDProp OMDProp;
				OMDProp = new com.obrivia.doc.DOMDProp();
				// Each property is registered at its index constant and then configured; the slot
				// number and Index must match.
				MDORole.SetProp(ROLE_GUID,OMDProp);
				OMDProp.Index = ROLE_GUID;
				OMDProp.ObjTag = "GUID";
				OMDProp.Name = "Guid";
				OMDProp.UIName = "Guid";
				OMDProp.GUID = "F94C25B0-39FC-4703-95C3-74DCDE19FF79";
				OMDProp.Visible = true;
				OMDProp.DataType = 5;
				OMDProp.MaxLength = 36;
				OMDProp.vScale = 0;
				OMDProp.DBCode = "RTC_Guid";
				// GUID is the primary key and may not be null; OnInit and OnDuplicate fill it in.
				OMDProp.PK = true;
				OMDProp.Nullable = false;


				OMDProp = new com.obrivia.doc.DOMDProp();
				MDORole.SetProp(ROLE_APPLICATION,OMDProp);
				OMDProp.Index = ROLE_APPLICATION;
				OMDProp.ObjTag = "APPLICATION";
				OMDProp.Name = "Application";
				OMDProp.UIName = "Application";
				OMDProp.GUID = "3C1481A5-6C40-45C9-B59A-F4D155CA93B0";
				OMDProp.Visible = true;
				OMDProp.DataType = 5;
				OMDProp.MaxLength = 36;
				OMDProp.vScale = 0;
				OMDProp.DBCode = "RTC_Application";


				OMDProp = new com.obrivia.doc.DOMDProp();
				MDORole.SetProp(ROLE_FORM,OMDProp);
				OMDProp.Index = ROLE_FORM;
				OMDProp.ObjTag = "FORM";
				OMDProp.Name = "Form";
				OMDProp.UIName = "Form";
				OMDProp.GUID = "E9147A44-A2CF-4CDE-A7E8-A1ECDF9D235B";
				OMDProp.Visible = true;
				OMDProp.DataType = 5;
				OMDProp.MaxLength = 36;
				OMDProp.vScale = 0;
				OMDProp.DBCode = "RTC_Form";


				OMDProp = new com.obrivia.doc.DOMDProp();
				MDORole.SetProp(ROLE_FRAME,OMDProp);
				OMDProp.Index = ROLE_FRAME;
				OMDProp.ObjTag = "FRAME";
				OMDProp.Name = "Frame";
				OMDProp.UIName = "Frame";
				OMDProp.GUID = "29DF950C-1B7A-4623-9307-B267E193AC38";
				OMDProp.Visible = true;
				OMDProp.DataType = 5;
				OMDProp.MaxLength = 36;
				OMDProp.vScale = 0;
				OMDProp.DBCode = "RTC_Frame";


				OMDProp = new com.obrivia.doc.DOMDProp();
				MDORole.SetProp(ROLE_PARENT,OMDProp);
				OMDProp.Index = ROLE_PARENT;
				OMDProp.ObjTag = "PARENT";
				OMDProp.Name = "Parent";
				OMDProp.UIName = "Parent";
				OMDProp.GUID = "3ECD4687-872B-45E8-9803-961691710558";
				OMDProp.Visible = true;
				OMDProp.DataType = 5;
				OMDProp.MaxLength = 36;
				OMDProp.vScale = 0;
				OMDProp.DBCode = "RTC_Parent";


				OMDProp = new com.obrivia.doc.DOMDProp();
				MDORole.SetProp(ROLE_DERIVED,OMDProp);
				OMDProp.Index = ROLE_DERIVED;
				OMDProp.ObjTag = "DERIVED";
				OMDProp.Name = "Derived";
				OMDProp.UIName = "Derived";
				OMDProp.GUID = "72096BCA-4BB0-4173-BA76-CCF36505FE53";
				OMDProp.Visible = true;
				OMDProp.DataType = 5;
				OMDProp.MaxLength = 36;
				OMDProp.vScale = 0;
				OMDProp.DBCode = "RTC_Derived";


				OMDProp = new com.obrivia.doc.DOMDProp();
				MDORole.SetProp(ROLE_TYPE,OMDProp);
				OMDProp.Index = ROLE_TYPE;
				OMDProp.ObjTag = "TYPE";
				OMDProp.Name = "Type";
				OMDProp.UIName = "Type";
				OMDProp.GUID = "92206669-3671-4F7C-97AC-390B0762725E";
				OMDProp.Visible = true;
				OMDProp.Domain = "\"Internal\",\"I\",\"User\",\"U\"";
				OMDProp.DataType = 5;
				OMDProp.MaxLength = 1;
				OMDProp.vScale = 0;
				OMDProp.DBCode = "RTC_Type";


				OMDProp = new com.obrivia.doc.DOMDProp();
				MDORole.SetProp(ROLE_SEQUENCE,OMDProp);
				OMDProp.Index = ROLE_SEQUENCE;
				OMDProp.ObjTag = "SEQUENCE";
				OMDProp.Name = "Sequence";
				OMDProp.UIName = "Sequence";
				OMDProp.GUID = "AD846FB7-E472-43BB-9AE9-ECA59D307DC7";
				OMDProp.Visible = true;
				OMDProp.DataType = 1;
				OMDProp.MaxLength = 10;
				OMDProp.vScale = 0;
				OMDProp.DBCode = "RTC_Sequence";


				OMDProp = new com.obrivia.doc.DOMDProp();
				MDORole.SetProp(ROLE_NAME,OMDProp);
				OMDProp.Index = ROLE_NAME;
				OMDProp.ObjTag = "NAME";
				OMDProp.Name = "Name";
				OMDProp.UIName = "Name";
				OMDProp.GUID = "DCF0D44F-9A3D-40E6-A3C8-57D00B1451C3";
				OMDProp.Visible = true;
				OMDProp.DataType = 9;
				OMDProp.MaxLength = 2000;
				OMDProp.vScale = 0;
				OMDProp.DBCode = "RTC_Name";
				// NAME is flagged as the column that describes a row; OnGetName also appends VALUE
				// to it.
				OMDProp.DescribeRow = true;


				OMDProp = new com.obrivia.doc.DOMDProp();
				MDORole.SetProp(ROLE_DESCRIPTION,OMDProp);
				OMDProp.Index = ROLE_DESCRIPTION;
				OMDProp.ObjTag = "DESCRIPTION";
				OMDProp.Name = "Description";
				OMDProp.UIName = "Description";
				OMDProp.GUID = "A07F02DE-AC10-4F8B-8A4D-0424530F9AE3";
				OMDProp.Visible = true;
				OMDProp.DataType = 9;
				OMDProp.MaxLength = 2000;
				OMDProp.vScale = 0;
				OMDProp.DBCode = "RTC_Description";


				OMDProp = new com.obrivia.doc.DOMDProp();
				MDORole.SetProp(ROLE_VALUE,OMDProp);
				OMDProp.Index = ROLE_VALUE;
				OMDProp.ObjTag = "VALUE";
				OMDProp.Name = "Value";
				OMDProp.UIName = "Value";
				OMDProp.GUID = "B3CE4A44-3877-4FB0-9EB0-887879FBFDCD";
				OMDProp.Visible = true;
				OMDProp.DataType = 9;
				OMDProp.MaxLength = 2000;
				OMDProp.vScale = 0;
				OMDProp.DBCode = "RTC_Value";


				MDORole.SetNumColl(2);
				DOMDColl OMDColl;
				OMDColl = new com.obrivia.doc.DOMDColl();
				MDORole.SetColl(ROLE_ROLES,OMDColl);
				OMDColl.Index = 1;
				OMDColl.Name = "Roles";
				OMDColl.ChildrenName = "Role";
				// Roles is marked transient, so nested roles are not tied to this record by key
				// columns the way RoleItems are.
				OMDColl.Transient = true;
				OMDColl.Visible = true;
				OMDColl = new com.obrivia.doc.DOMDColl();
				MDORole.SetColl(ROLE_ROLEITEMS,OMDColl);
				OMDColl.Index = 2;
				OMDColl.Name = "RoleItems";
				OMDColl.ChildrenName = "RoleItem";
				// RoleItems are joined by matching this role's GUID to each item's PARENT;
				// BeforeSave and AggiungiRoleItem keep PARENT set accordingly.
				OMDColl.PKColl.Add("GUID");
				OMDColl.FKColl.Add("PARENT");


				return MDORole;

			} // lock class type
		} // GetDOMD_Role

		/// <summary>
		/// Returns the shared metadata but calls IOTConnector.InitMetadata with the current entry
		/// point on every call.
		/// </summary>
		public override DOMDObj GetMD()
		{
			DOMDObj MD = GetDOMD_Role();
			IOTConnector.InitMetadata(GetMainFrm(), MD);
			return MD;
		} /* GetMD */

		/// <summary>
		/// Looks up metadata by class name; failures are written to standard error and give null
		/// instead of an exception.
		/// </summary>
		public override DOMDObj GetMD(string ClassName) 
		{
			try
			{
				return MyMDOInit.GetMetaData(ClassName);
			}  
			catch(Exception ex)
			{
				Console.Error.WriteLine("[Role.GetMD] Exception while computing MetaData: " + ex.Source + ":" + ex.Message);
				return null;
			}
		} /* GetMD */

		/// <summary>
		/// Tries the local factory first and falls back to the entry point's factory. The new
		/// document is bound to the same entry point and database as this role. Any exception,
		/// including a null result from both factories, is logged and yields null.
		/// </summary>
		public override IDDocument CreateDocument(string ClassName)
		{
			try 
			{
				IDDocument MD = MyMDOInit.CreateDocument(ClassName); // MyMDO
                if (MD == null && MainFrm != null)
                    MD = MainFrm.CreateDocument(ClassName);
                MD.SetMainFrm((object)this.MainFrm, (object)IMDB);
				
				return MD; 
			}   
			catch(Exception ex)
			{
				Console.Error.WriteLine("[Role.CreateDocument] Exception while creating document: " + ex.Source + ":" + ex.Message);
				return null;
			}
		} /* CreateDocument */

		public override void InitDefaults()
		{
			base.InitDefaults();
		} /* InitDefaults */

		/// <summary>
		/// Defaults are applied before MDOInit.Init, so initialization logic sees the base defaults
		/// already in place.
		/// </summary>
		public override void Init()
		{
			InitDefaults();
			MDOInit.Init(this);
		} /* Init */

		/// <summary>
		/// Routes an index to the matching typed setter; an index outside 1 to 11 goes to the base
		/// class.
		/// </summary>
		public override void SetPropByIndex(int Idx, IDVariant NewValue)
		{
			if (Idx == ROLE_GUID) 
			{
				setGUID(NewValue);
			}
			else if (Idx == ROLE_APPLICATION) 
			{
				setAPPLICATION(NewValue);
			}
			else if (Idx == ROLE_FORM) 
			{
				setFORM(NewValue);
			}
			else if (Idx == ROLE_FRAME) 
			{
				setFRAME(NewValue);
			}
			else if (Idx == ROLE_PARENT) 
			{
				setPARENT(NewValue);
			}
			else if (Idx == ROLE_DERIVED) 
			{
				setDERIVED(NewValue);
			}
			else if (Idx == ROLE_TYPE) 
			{
				setTYPE(NewValue);
			}
			else if (Idx == ROLE_SEQUENCE) 
			{
				setSEQUENCE(NewValue);
			}
			else if (Idx == ROLE_NAME) 
			{
				setNAME(NewValue);
			}
			else if (Idx == ROLE_DESCRIPTION) 
			{
				setDESCRIPTION(NewValue);
			}
			else if (Idx == ROLE_VALUE) 
			{
				setVALUE(NewValue);
			}
			else 
			{
				base.SetPropByIndex(Idx,NewValue);
			}
		} /* SetPropByIndex */

		/// <summary>
		/// Returns the collection for index 1 or 2 and defers any other index to the base class.
		/// </summary>
		public override IDCollection GetCollByIndex(int Idx) 
		{
			if (Idx == ROLE_ROLES) 
			{
				return ROLES;
			}
			else if (Idx == ROLE_ROLEITEMS) 
			{
				return ROLEITEMS;
			}
			return base.GetCollByIndex(Idx);
		} /* GetCollByIndex */

		#endregion

		#region Implementation of AbstractIDDocument
		public override void GetMasterQuery(string[] SqlText, IDVariant MasterTableAlias, ArrayList ColAssignment)
		{
		} /* GetMasterQuery */
		
		/// <summary>
		/// Assembles a query from up to six text fragments and lets DummyDoc.OnSQLQuery add a
		/// filter after the third, joining it with where or and depending on whether that fragment
		/// is empty. If the first fragment is null, the base implementation is used instead.
		/// </summary>
		public override void GetValueSource(IDVariant SQLStmt, ArrayList ColAssignment, IDCollection Coll, IDDocument DummyDoc)
		{
            String[] key;//this allows construction of the query from straight text
            key=new String[6];
			if (key[0]==null) 
            {
				base.GetValueSource(SQLStmt,ColAssignment,Coll,DummyDoc);
				return;
			}
			StringBuilder LocalInsertBuffer = new StringBuilder();
			for (int i=0; i < 6; i++)
			{
				if (key[i] != null)
				{
					LocalInsertBuffer.Append(key[i]);
					if (i == 2)
					{
						IDVariant filter=new IDVariant();
						DummyDoc.OnSQLQuery(new IDVariant(LocalInsertBuffer.ToString()),new IDVariant(2L),filter);
						if (filter.stringValue().Length>0)
						{
							if (key[i].Length==0)
								LocalInsertBuffer.Append(" where ");
							else 
								LocalInsertBuffer.Append(" and ");

							LocalInsertBuffer.Append(filter) ;
						}
					}
				}
			}
			SQLStmt.set(new IDVariant(LocalInsertBuffer.ToString()));
		} /*GetValueSource */
	
		/// <summary>
		/// Validation is delegated entirely to MDOInit for the given reason code; errors are
		/// reported through bError.
		/// </summary>
		public override void InternalValidate(int Reason, IDVariant bError) 
		{
  			MDOInit.InternalValidate(this, Reason, bError);
			return ;
		} /* InternalValidate */

		/// <summary>
		/// No property of Role is a computed database expression, so an empty string is returned
		/// for every index.
		/// </summary>
		public override string GetDBExpr(int PropIdx) 
		{
			return "";
		} /* GetDBExpr */
		#endregion


		/// <summary>
		/// Convenience overloads pass null for the missing context, which lets ClassName
		/// redirection work only when a context is supplied.
		/// </summary>
		public static Role CreateRole()
		{
			return CreateRole(null, null);
		} /* CreateRole */

		public static Role CreateRole(object mainfrm, object imdb)
		{
			return CreateRole( mainfrm, imdb, null);
		} /* CreateRole */
        /// <param name="mainfrmCF"></param> context free main frame usefull for logical objects
		public static Role CreateRole(object mainfrm, object imdb, object mainfrmCF)
		{
			Role newObj = null;
            lock (LockClass)/* lock constructor*/
            {
                if (ClassName == null)
                {
                    newObj = new Role((MyWebEntryPoint)mainfrm,(IMDBObj)imdb);
                }
                else
                {
                    if (mainfrm == null)
                        mainfrm = mainfrmCF;

                    if (mainfrm != null)
                    {
                        IWebEntryPoint app = ((IWebEntryPoint)mainfrm).GetApplication();
                        if (ClassName.LastIndexOf('.') == -1)
                        {
                            newObj = (Role)app.CreateDocument(ClassName);
                        }
                        else
                        {
                            string ns = ClassName.Substring(0, ClassName.LastIndexOf('.'));
                            WebEntryPoint compo = app.GetCompFromNameSpace(ns);
                            if (compo != null)
                                newObj = (Role)compo.CreateDocument(ClassName.Substring(ClassName.LastIndexOf('.') + 1));
                            else
                            {
                                app.getDTTObj().AddMsg(1, "", 191, "CreateRole", "Can't find component " + ns + " while handling Role class factory");
                                app.getDTTObj().AddParameter("", "", "ClassName", ClassName);
                            }
                        }
                    }
                }
            }
			return newObj;
		} /* CreateRole */

		/// <summary>
		/// static method to override behavior of class constructors
		/// </summary>
		public static void SetClassName(String cn)
		{
			//LOCKING statement (lock)
			lock(LockClass)
			{
				ClassName = cn;
			}//lock  
		} /* SetClassName */


		/// <summary>
		/// Writes the concept into the shared metadata, so the change applies to every Role; the
		/// lock covers only this property object.
		/// </summary>
		public static void SetPropertyConcept(IDVariant PropIdx, IDVariant Concept) 
		{
			DOMDObj m = GetDOMD_Role();
            DOMDProp p = m.GetProp(PropIdx.intValue());
            lock (p)
            {
                p.Concept = Concept.stringValue();
            }
		} /* SetPropertyConcept*/
	

		/// <summary>
		/// The form name comes from metadata, and OnShow may change it; an empty name means no form
		/// is opened and null is returned.
		/// </summary>
		public override WebForm Show(int OpenAs)
		{
			DOMDObj mdo = GetMD();
			IDVariant displayForm = new IDVariant(mdo.FormName);

			OnShow(displayForm);
			if (displayForm.stringValue().Length > 0)
			{
				return WebForm.NewInstance((WebEntryPoint)this.GetMainFrm(),
					(IMDBObj)this.GetIMDB(),
					displayForm.stringValue(),
					OpenAs,
					(IDDocument)this);
			}
			return null;
		} /* Show */

		public static bool IsMyInstance(object obj)
		{
			return  obj is Role;
		} /* IsMyInstance */

		public static string GetClassName(bool FullName) 
		{
			if (!FullName)
				return typeof(Role).Name;
			else
				return typeof(Role).FullName;
		} /* GetClassName */

		/// <summary>
		/// Requires MainFrm to be bound; the call is forwarded to the doc helper only when one
		/// exists.
		/// </summary>
		public override void BeforeLoadCollection(IDDocument Parent, IDCollection Collection, IDVariant Skip)
		{
			if (MainFrm.DocHelper != null)
				MainFrm.DocHelper.BeforeLoadCollection(this, Parent, Collection, Skip);
		} /* BeforeLoadCollection */

		/// <summary>
		/// A new role gets a fresh GUID derived from a new document id, TYPE U, and a VALUE one
		/// above the running maximum kept on the top entry point. For example, a maximum of 7
		/// becomes 8 and VALUE is set to "8". Errors are reported through ErrObj rather than
		/// thrown.
		/// </summary>
		public override void OnInit()
		{
			try 
			{
				setGUID(new IDVariant(GUID.DocID2GUID(MDOInit.GetNewDocID().stringValue())));
				setTYPE(new IDVariant("U"));
				MainFrm.MainFrm.MAXROLEVALUE = IDL.Add(MainFrm.MainFrm.MAXROLEVALUE,new IDVariant((long)1));
				setVALUE(IDL.ToString(MainFrm.MainFrm.MAXROLEVALUE));

			// Handler #ON_INIT : (DERIVATO DI RTCOBJ)
			} 
			catch (Exception exc_L) 
			{
				MainFrm.ErrObj.ProcError("Role","OnInit", exc_L);
			}
		} /* OnInit */

		public override void OnGetName(IDVariant Name, IDVariant NameType, IDCollection CallerCollection, IDVariant CallerForm, IDVariant CallerFrame)
		{
			try 
			{
				// The display name is NAME followed by VALUE in parentheses through the " (|1)"
				// template, for example Admin and 8 give "Admin (8)".
				Name.set(IDL.Add(getNAME(),IDL.FormatMessage(new IDVariant(" (|1)"),getVALUE())));

			// Handler #ON_GETNAME : (DERIVATO DI RTCOBJ)
			} 
			catch (Exception exc_L) 
			{
				MainFrm.ErrObj.ProcError("Role","OnGetName", exc_L);
			}
		} /* OnGetName */

		public override void OnGetTooltip(IDVariant Tooltip, IDVariant TooltipType, IDCollection CallerCollection, IDVariant CallerForm, IDVariant CallerFrame)
		{
			try 
			{
				Tooltip.set(new IDVariant(getDESCRIPTION()));

			// Handler #ON_GETTOOLTIP : (DERIVATO DI RTCOBJ)
			} 
			catch (Exception exc_L) 
			{
				MainFrm.ErrObj.ProcError("Role","OnGetTooltip", exc_L);
			}
		} /* OnGetTooltip */

		/// <summary>
		/// A copy needs its own identity, so it gets a new GUID and the next VALUE from the same
		/// counter as OnInit; TYPE and other properties are left as duplicated.
		/// </summary>
		public override void OnDuplicate(IDDocument DocumentoOriginale)
		{
			try 
			{
				setGUID(new IDVariant(GUID.DocID2GUID(MDOInit.GetNewDocID().stringValue())));
				MainFrm.MainFrm.MAXROLEVALUE = IDL.Add(MainFrm.MainFrm.MAXROLEVALUE,new IDVariant((long)1));
				setVALUE(IDL.ToString(MainFrm.MainFrm.MAXROLEVALUE));

			// Handler #ON_DUPLICATE : (DERIVATO DI RTCOBJ)
			} 
			catch (Exception exc_L) 
			{
				MainFrm.ErrObj.ProcError("Role","OnDuplicate", exc_L);
			}
		} /* OnDuplicate */

		/// <summary>
		/// Only phase 0 does any work. Unlike the other handlers, errors are rethrown with a
		/// "BeforeSave - " prefix so that the save fails rather than continuing.
		/// </summary>
		public override void BeforeSave(IDVariant Skip, IDVariant Cancel, IDVariant Phase)
		{
			try 
			{
				int Iv_Phase = Phase.intValue(); 
				switch (Iv_Phase) 
				{
					case 0 :
						if (Updated()) 
						{
							// TYPE is passed through IDL.NullValue with U as the fallback, so a
							// changed record has a TYPE value.
							setTYPE(IDL.NullValue(getTYPE(),new IDVariant("U")));
							// A nested role points at its parent role's GUID, and a top-level role
							// points at its application, so PARENT always reflects where the role
							// sits.
							if (Parent() is Role) 
							{
								Role LR = (Role)Parent();
								setPARENT(LR.getGUID());
							}
							else 
							{
								setPARENT(new IDVariant(getAPPLICATION()));
							}
						}
						if (ROLEITEMS.IsModified()) 
						{
							// Items are renumbered in collection order in steps of 1000; from a
							// zero start three items get 1000, 2000 and 3000, leaving gaps for
							// later insertions.
							IDVariant SEQ = new IDVariant(0, 1);
							foreach (RoleItem ROLEITEM in ROLEITEMS.GetLoopCollection())
							{
								SEQ = IDL.Add(SEQ,new IDVariant((long)1000));
								ROLEITEM.setSEQUENCE(new IDVariant(SEQ));
							}
						}
					break;
				} 
			} 
			catch (Exception exc_L) 
			{
				throw new Exception("BeforeSave - " + exc_L.Message , exc_L);
			}
		} /* BeforeSave */
		#region OnExpand
		public override void OnExpand()
		{
			try 
			{
				// Loads the nested roles when the node is expanded in the designer; 0 is passed as
				// the load argument.
				LoadCollectionDirect(ROLES, new IDVariant((long)0).intValue());

			// Handler #ON_EXPAND : (DERIVATO DI RTCOBJ)
			} 
			catch (Exception exc_L) 
			{
				MainFrm.ErrObj.ProcError("Role","OnExpand", exc_L);
			}
		} /* OnExpand */
		#endregion
		/// <summary>
		/// Adds a designer object to this role as a RoleItem and returns its 1-based position. An
		/// object from another application gives an empty variant, and an object that cannot be
		/// mapped to an item type gives -1. If the object is already present, the position of the
		/// existing entry is returned.
		/// </summary>
		public virtual IDVariant AggiungiRoleItem(IDDocument obj)
		{
			try 
			{
				if ((object)MainFrm.GetParentApplication(obj) != (object)MainFrm.GetParentApplication(this))
				{
					return new IDVariant();
				}
				RoleItem RI = null;
				if (obj is RoleItem)
				{
					RI = (RoleItem)obj;
				}
				else
				{
					// For any object other than a RoleItem, a new item is created and its ITEMTYPE
					// chosen by kind: Command 1, CommandSet 2 under an Application and 1
					// otherwise, PanelField 3, page PanelGroup 4 and other groups 5, Panel 6,
					// TreeItem 7.
					RI = new RoleItem(MainFrm,IMDB);
					RI.Init();
					if (obj is Command)
					{
						Command LC = (Command)obj;
						// A command's form is looked up through its owning command set, so the
						// command must have a CommandSet parent.
						CommandSet LCS = (CommandSet)LC.Parent();
						RI.setOBJECT(LC.getGUID());
						RI.setITEMTYPE(new IDVariant((long)1));
						Form LFC = MainFrm.GetParentForm(LCS);
						if (LFC != null)
							RI.setOBJFORM(LFC.getGUID());
					}
					else if (obj is CommandSet)
					{
						CommandSet LCS = (CommandSet)obj;
						RI.setOBJECT(LCS.getGUID());
						RI.setITEMTYPE(Application.IsMyInstance(LCS.Parent()) ? new IDVariant((long)2) : new IDVariant((long)1));
						Form LFC = MainFrm.GetParentForm(LCS);
						if (LFC != null)
							RI.setOBJFORM(LFC.getGUID());
					}
					else if (obj is PanelField)
					{
						PanelField LPF = (PanelField)obj;
						RI.setOBJECT(LPF.getGUID());
						RI.setITEMTYPE(new IDVariant((long)3));
						RI.setOBJFORM(LPF.getFORM());
						RI.setPARENTFRAME(LPF.getFRAME());
					}
					else if (obj is PanelGroup)
					{
						PanelGroup LPFR = (PanelGroup)obj;
						RI.setOBJECT(LPFR.getGUID());
						RI.setITEMTYPE(LPFR.getISPAGE().equals(new IDVariant("Y"),true) ? new IDVariant((long)4) : new IDVariant((long)5));
						RI.setOBJFORM(LPFR.getFORM());
						RI.setPARENTFRAME(LPFR.getFRAME());
					}
					else if (obj is Panel)
					{
						Panel LCT = (Panel)obj;
						RI.setOBJECT(LCT.getGUID());
						RI.setITEMTYPE(new IDVariant((long)6));
						RI.setOBJFORM(LCT.getFORM());
						// For a panel, the panel's own GUID serves as the parent frame.
						RI.setPARENTFRAME(LCT.getGUID());
						RI.setVISIBLE(new IDVariant("Y"));
					}
					else if (obj is TreeItem)
					{
						TreeItem LTI = (TreeItem)obj;
						RI.setOBJECT(LTI.getGUID());
						RI.setITEMTYPE(new IDVariant((long)7));
						RI.setOBJFORM(LTI.getFORM());
						RI.setPARENTFRAME(LTI.getPARENT());
						RI.setVISIBLE(new IDVariant("Y"));
						RI.setENABLED(new IDVariant("N"));
					}
					// Unrecognized objects end up here with item type 0 and are rejected with -1
					// before the collection is touched.
					if (RI.getITEMTYPE().equals(new IDVariant((long)0),true))
					{
						return new IDVariant((long)-1);
					}
				}
				IDVariant FOUND = new IDVariant(0, 1);
				IDVariant POSIZIONE = new IDVariant((long)1);
				// Scans for an item pointing at the same object, ignoring items whose TYPE
				// compares equal to I. POSIZIONE counts the items passed, so a match at the third
				// item returns 3.
				foreach (RoleItem LITEM in ROLEITEMS.GetLoopCollection())
				{
					if (LITEM.getOBJECT().equals(RI.getOBJECT(),true) && LITEM.getTYPE().compareTo(new IDVariant("I"),true) != 0)
					{
						FOUND = new IDVariant((long)-1);
						break;
					}
					POSIZIONE = IDL.Add(POSIZIONE,new IDVariant((long)1));
				}
				if (!(FOUND.booleanValue()))
				{
					// The new item is tied to this role; items built here also inherit APPLICATION
					// and FORM and get their name filled in, while a passed-in RoleItem keeps its
					// own values.
					RI.setPARENT(new IDVariant(getGUID()));
					if (!RoleItem.IsMyInstance(obj))
					{
						RI.setAPPLICATION(new IDVariant(getAPPLICATION()));
						RI.setFORM(new IDVariant(getFORM()));
						RI.PopolaNome();
					}
					ROLEITEMS.Add(RI);
					// The position of a newly added item is the collection count after adding,
					// i.e. the last slot.
					POSIZIONE = new IDVariant(ROLEITEMS.Count());
				}
				else 
				{
					// A RoleItem duplicating an existing entry is marked deleted so it is not
					// saved twice.
					if (obj is RoleItem)
					{
						RI.Deleted = (new IDVariant((long)-1)).booleanValue();
					}
				}
				return POSIZIONE;

			// Handler #AggiungiRoleItem : (DERIVATO DI RTCOBJ)
			} 
			catch (Exception exc_L) 
			{
				MainFrm.ErrObj.ProcError("Role","AggiungiRoleItem", exc_L);
				return new IDVariant();
			}
		} 
	
		/// <summary>
		/// Collects the items from r2's position onward into a temporary collection, adds r1, and
		/// then adds the collected items again. Returns 0, or -1 after reporting an exception
		/// through ErrObj.
		/// </summary>
		public virtual int SpostaRoleItem(RoleItem r1, RoleItem r2)
		{
			try 
			{
				IDCollection OC = new IDCollection();
            ROLEITEMS.AbsolutePosition = new IDVariant(ROLEITEMS.FindIndex(r2)).intValue();
				while (!ROLEITEMS.IsEof()) 
				{
					OC.Add(ROLEITEMS.GetAt());
				}
				ROLEITEMS.Add(r1);
				OC.MoveFirst();
				while (!OC.IsEof()) 
				{
					ROLEITEMS.Add(OC.GetAt());
				}
				return 0;

			// Handler #SpostaRoleItem : (DERIVATO DI RTCOBJ)
			} 
			catch (Exception exc_L) 
			{
				MainFrm.ErrObj.ProcError("Role","SpostaRoleItem", exc_L);
				return -1;
			}
		} /* SpostaRoleItem */
		/// <summary>
		/// Marks this role, then every loaded child role recursively, then every role item, as
		/// deleted. Both collections are loaded first so that unloaded children are included.
		/// Returns 0, or -1 after reporting an exception through ErrObj.
		/// </summary>
		public virtual int SetDeleted()
		{
			try 
			{
				Deleted = (new IDVariant((long)-1)).booleanValue();
				LoadCollectionDirect(ROLES);
				foreach (Role L_ROLE in ROLES.GetLoopCollection())
				{
					L_ROLE.SetDeleted();
				}
				LoadCollectionDirect(ROLEITEMS);
				foreach (RoleItem L_ROLEITEM in ROLEITEMS.GetLoopCollection())
				{
					L_ROLEITEM.Deleted = (new IDVariant((long)-1)).booleanValue();
				}
				return 0;

			// Handler #SetDeleted : (DERIVATO DI RTCOBJ)
			} 
			catch (Exception exc_L) 
			{
				MainFrm.ErrObj.ProcError("Role","SetDeleted", exc_L);
				return -1;
			}
		} /* SetDeleted */
    
	} /* Role class definition */
}
