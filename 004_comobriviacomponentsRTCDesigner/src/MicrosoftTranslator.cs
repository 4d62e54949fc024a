/*
 * Wraps a translation call in a document class that has no properties or collections of its own.
 * The static Translate posts the text as a JSON body to ServiceUrl and passes the JSON reply to
 * ExtractTranslation, which returns the first translated text. The document side binds to a main
 * frame and database context through SetMainFrm, and most getters then forward to the main frame
 * or return null without one. Every instance shares one metadata object, built lazily under
 * LockClass. The static factory uses ClassName to build either this class or a named class created
 * by the application or one of its components.
 */
using System;
using System.Text;
using System.Collections;
using com.obrivia;
using com.obrivia.ids;
using System.Web;
using System.Linq;

namespace com.obrivia.components.RTCDesigner
{
[Serializable()]
public class MicrosoftTranslator : com.obrivia.doc.IDDocument
{
		/// <summary>
		/// Zero properties and zero collections; these sizes feed both the aVars array and the
		/// shared metadata.
		/// </summary>
		public const int MAX_VARS = 0;
		public const int BASE_VARS = 0;
		public const int BASE_COLLS = 0;

		/// <summary>
		/// While null, the factory constructs MicrosoftTranslator directly; otherwise it names the
		/// class the factory asks the application to create.
		/// </summary>
		private static String ClassName = null;
		/// <summary>
		/// Guards ClassName and the lazy creation of the shared metadata, so concurrent callers see
		/// one metadata object and one factory setting.
		/// </summary>
		private static Object LockClass = new Object();
		
		private MyWebEntryPoint MainFrm = null;
		private IMDBObj IMDB = null;
		/// <summary>
		/// Built once by GetDOMD_MicrosoftTranslator and then shared by every instance;
		/// SetPropertyConcept changes it for all of them.
		/// </summary>
		private static com.obrivia.doc.DOMDObj MDOMicrosoftTranslator = null;

		//----------------------------------------------------------
		public static void ImdbInit(IMDBObj IMDB)
		//----------------------------------------------------------
		{
		}
		
		//----------------------------------------------------------
		public MicrosoftTranslator()       
		//----------------------------------------------------------
		{
		}
		
		//----------------------------------------------------------
		public MicrosoftTranslator(MyWebEntryPoint w, IMDBObj imdb)      
		//----------------------------------------------------------
		{
			// With a null web entry point the document stays unbound, just as with the
			// parameterless constructor, until SetMainFrm is called.
			if (w != null)
				SetMainFrm(w, imdb);
				
		}

		//----------------------------------------------------------
		public override void SetMainFrm(Object mainfrm, Object imdb)       
		//----------------------------------------------------------
		{
			// Rebinding happens when no main frame is set yet, or when a database context is
			// passed and either none is held or the new one reports a larger DBSize. For example,
			// a held DBSize of 3 is replaced by one of 5 but kept against one of 2.
			if ((MainFrm == null) || ((imdb != null) && ((IMDB == null) || (((IMDBObj)imdb).DBSize() > IMDB.DBSize()))))
			{
				// The main frame is kept from the first binding; only the database context is
				// replaced on later calls.
				if (this.MainFrm == null)
					this.MainFrm = (MyWebEntryPoint)mainfrm;
				this.IMDB = (IMDBObj)imdb;
				// aVars is allocated only on the first binding, so MDOInit.Initialize runs once
				// per instance.
				if (aVars == null)
				{
					aVars = new com.obrivia.IDVariant[MAX_VARS];
					com.obrivia.doc.MDOInit.Initialize(this);
				}
	
				com.obrivia.doc.DOMDObj mdo = this.GetMD();
				// Collections are indexed from 1 to GetNumColl inclusive, and each one is pushed
				// the same main frame and database context as the document.
				for (int ic = 1; ic <= mdo.GetNumColl(); ic++)
				{
					com.obrivia.doc.IDCollection coll = GetCollByIndex(ic);
					coll.MainFrm = MainFrm;
					coll.imdb = imdb;
				}
				// The base class is told of the new context only after the local fields and
				// collections are updated.
				base.SetMainFrm(mainfrm, imdb);
			}
		}
		
		//----------------------------------------------------------
		public override Object GetMainFrm()
		//----------------------------------------------------------
		{
			return MainFrm;
		}

		//----------------------------------------------------------
		public override com.obrivia.doc.IDDocHelper GetDocHelper()
		//----------------------------------------------------------
		{
			// GetDocHelper, GetModifiedList and GetSchemaCache all read from the main frame and
			// return null while the document is unbound.
			if (MainFrm != null)
				return MainFrm.DocHelper;
			return null;
		}

		//----------------------------------------------------------
		public override Object GetIMDB()
		//----------------------------------------------------------
		{
			return IMDB;
		}
		
		//----------------------------------------------------------
		public override void RefreshUI()
		//----------------------------------------------------------
		{
			// Only raises the main frame's RefreshUI flag and does nothing while the document is
			// unbound.
			if (MainFrm != null)
	                	MainFrm.RefreshUI = true;
		}

		//----------------------------------------------------------
		public override ArrayList GetModifiedList()
		//----------------------------------------------------------
		{
			if (MainFrm != null)
				return MainFrm.DOModifiedList;
			return null;
		}

		//----------------------------------------------------------
		public override Hashtable GetSchemaCache()
		//----------------------------------------------------------
		{
			if (MainFrm != null)
				return MainFrm.SchemaCache;
			return null;
		}
		
		//----------------------------------------------------------
		public override IDConnection GetDBObj(bool Open)
		//----------------------------------------------------------
		{
			return base.GetDBObj(Open);
		}

		//----------------------------------------------------------
		public static com.obrivia.doc.DOMDObj GetDOMD_MicrosoftTranslator()
		//----------------------------------------------------------
		{
		// Double creation is prevented by holding LockClass for both the null check and the build,
		// so the first caller builds the metadata and later callers get that same object.
		lock(LockClass)
		{
			if (MDOMicrosoftTranslator != null)
				return MDOMicrosoftTranslator;

			MDOMicrosoftTranslator = new com.obrivia.doc.DOMDObj();
			MDOMicrosoftTranslator.ObjTag = "MicrosoftTranslator";
			// Fixed identifier of this document class in the metadata; it is set once and never
			// changes.
			MDOMicrosoftTranslator.ObjGUID = "CA975D78-B80B-4B3F-B7FC-1B5644FB1133";
			MDOMicrosoftTranslator.UIName = "Microsoft Translator";
			MDOMicrosoftTranslator.Services = 0;
			MDOMicrosoftTranslator.BaseProps = BASE_VARS;
			MDOMicrosoftTranslator.BaseColls = BASE_COLLS;
			MDOMicrosoftTranslator.SetNumProp(MAX_VARS);
			MDOMicrosoftTranslator.SetNumColl(BASE_COLLS);

			return MDOMicrosoftTranslator;
		}
		}

		//----------------------------------------------------------
		public override com.obrivia.doc.DOMDObj GetMD()
		//----------------------------------------------------------
		{
			com.obrivia.doc.DOMDObj mdoThis = MicrosoftTranslator.GetDOMD_MicrosoftTranslator();
			// Metadata is passed through IOTConnector.InitMetadata with the current main frame on
			// every call, even though the object itself is built only once.
			com.obrivia.doc.IOTConnector.InitMetadata(GetMainFrm(), mdoThis);
			return mdoThis;
		}

		//----------------------------------------------------------
		public override com.obrivia.doc.DOMDObj GetMD(String ClassName)
		//----------------------------------------------------------
		{
			try
			{
				// Metadata lookup by class name goes through MyMDOInit. Any exception is written
				// to standard error and turned into a null return, so callers must check for null.
				return MyMDOInit.GetMetaData(ClassName);
			}
			catch (Exception e)
			{
				System.Console.Error.WriteLine("[MicrosoftTranslator.GetMD] Exception while computing MetaData: " + e.Source + ":" + e.Message);
				return null;
			}
		}
		
		//----------------------------------------------------------
		public override com.obrivia.doc.IDDocument CreateDocument(String ClassName)
		//----------------------------------------------------------
		{
			try
			{
				// Creation goes first to MyMDOInit and falls back to the main frame when that
				// yields null. The new document is then bound to this document's main frame and
				// database context.
				com.obrivia.doc.IDDocument doc = MyMDOInit.CreateDocument(ClassName);
				if (doc == null)
				{
					if (MainFrm != null)	
						doc = MainFrm.CreateDocument(ClassName);
				}
				doc.SetMainFrm(MainFrm, IMDB);
				return doc;
			}
			catch (Exception e)
			{
				// Failures are written to standard error and null is returned instead of
				// propagating the exception.
				System.Console.Error.WriteLine("[MicrosoftTranslator.CreateDocument] Exception while creating document: " + e.Source + ":" + e.Message);
				return null;
			}
		}
		
		//----------------------------------------------------------
		public override void InitDefaults()
		//----------------------------------------------------------
		{
			base.InitDefaults();
		}

		//----------------------------------------------------------
		public override void Init()
		//----------------------------------------------------------
		{
			// Defaults are applied before MDOInit.Init, so the initialisation there sees the
			// default values.
			InitDefaults();
			com.obrivia.doc.MDOInit.Init(this);
		}

		//----------------------------------------------------------
		public override void SetPropByIndex(int Idx, com.obrivia.IDVariant NewValue)
		//----------------------------------------------------------
		{
			base.SetPropByIndex(Idx, NewValue);
		}
		
		//----------------------------------------------------------
		public override com.obrivia.doc.IDCollection GetCollByIndex(int Idx)
		//----------------------------------------------------------
		{
			return base.GetCollByIndex(Idx);
		}

		//----------------------------------------------------------
		public override void GetMasterQuery(String[] SqlText, com.obrivia.IDVariant MasterTableAlias, ArrayList ColAssignment)
		//----------------------------------------------------------
		{
		}

		//----------------------------------------------------------
		public override void GetValueSource(com.obrivia.IDVariant SQLStmt, ArrayList ColAssignment, com.obrivia.doc.IDCollection Coll, com.obrivia.doc.IDDocument DummyDoc)
		//----------------------------------------------------------
		{
			// All six SQL fragments start as null, so the null check on the first fragment hands
			// the work to the base implementation.
			String[] SqlText = {null, null, null, null, null, null};
			if (SqlText[0] == null)
			{
				base.GetValueSource(SQLStmt, ColAssignment, Coll, DummyDoc);
				return;
			}
			StringBuilder Sql = new StringBuilder();
			for (int i = 0; i < 6; i++)
			{
				if (SqlText[i] != null)
				{
					Sql.Append(SqlText[i]);
					if (i == 2)
					{
						com.obrivia.IDVariant AdditionalCriteria = new com.obrivia.IDVariant();
						// After the third fragment, DummyDoc may add an extra condition through
						// AdditionalCriteria, joined with " where " when that fragment is empty and " and "
						// otherwise.
						DummyDoc.OnSQLQuery(new com.obrivia.IDVariant(Sql.ToString()), new com.obrivia.IDVariant(2L), AdditionalCriteria);
						if (AdditionalCriteria.stringValue().Length > 0)
						{
							if (SqlText[i].Length == 0)
								Sql.Append(" where ");
							else
								Sql.Append(" and ");
							Sql.Append(AdditionalCriteria);
						}
					}
				}
			}
			SQLStmt.set(new com.obrivia.IDVariant(Sql.ToString()));
		}
		
		//----------------------------------------------------------
		public override void InternalValidate(int Reason, com.obrivia.IDVariant bError)
		//----------------------------------------------------------
		{
			// Validation for the given reason is delegated to MDOInit, which reports errors
			// through bError.
			com.obrivia.doc.MDOInit.InternalValidate(this, Reason, bError);
		}

		//----------------------------------------------------------
		public override String GetDBExpr(int PropIdx)
		//----------------------------------------------------------
		{
			return "";
		}

		//----------------------------------------------------------
		public static MicrosoftTranslator CreateMicrosoftTranslator()
		//----------------------------------------------------------
		{
			// Same as calling the three-argument factory with every context null.
			return CreateMicrosoftTranslator(null, null);
		}

		//----------------------------------------------------------
		public static MicrosoftTranslator CreateMicrosoftTranslator(Object mainfrm, Object imdb)
		//----------------------------------------------------------
		{
			return CreateMicrosoftTranslator(mainfrm, imdb, null);
		}

		/// <summary>
		/// creates a document using an internal class factory
		/// </summary>
		/// <param name="mainfrm">the server context which is passed along to the constructor of MicrosoftTranslator, can be null</param>
		/// <param name="imdb">the database context which is passed along to the constructor of MicrosoftTranslator, can be null</param>
		/// <param name="mainfrmCF">the context used as fallback when mainfrm is null and a class name was set</param>
		/// <returns>a new MicrosoftTranslator object</returns>
		//----------------------------------------------------------
		public static MicrosoftTranslator CreateMicrosoftTranslator(Object mainfrm, Object imdb, Object mainfrmCF)
		//----------------------------------------------------------
		{
			MicrosoftTranslator doc = null;
		lock(LockClass)
		{
			// Reading ClassName under the lock keeps a concurrent SetClassName from changing it
			// between the check and its use.
			if (ClassName == null)
			{
				doc = new MicrosoftTranslator((MyWebEntryPoint)mainfrm, (IMDBObj)imdb);
			}
			else
			{
				// The fallback context is used only when mainfrm is null. If both are null while
				// ClassName is set, no document is created and null is returned.
				if (mainfrm == null)
					mainfrm = mainfrmCF;
				if (mainfrm != null)
				{
					// Named classes are resolved through the application entry point reached from
					// the given context, not through the context itself.
					IWebEntryPoint wep = ((IWebEntryPoint)mainfrm).GetApplication();
					if (ClassName.LastIndexOf('.') == -1)
					{
						doc = (MicrosoftTranslator)wep.CreateDocument(ClassName);
					}
					else
					{
						// The class name is split at its last dot; for example, "Comp.Ns.Custom"
						// gives the component namespace "Comp.Ns" and the class name "Custom".
						String NameSpacePath = ClassName.Substring(0, ClassName.LastIndexOf('.'));
						com.obrivia.ids.WebEntryPoint wepCOMP = wep.GetCompFromNameSpace(NameSpacePath);
						if (wepCOMP != null)
						{
							// The cast throws InvalidCastException if the component returns a
							// document that is not a MicrosoftTranslator.
							doc = (MicrosoftTranslator)wepCOMP.CreateDocument(ClassName.Substring(ClassName.LastIndexOf('.')+1));
						}
						else
						{
							// A missing component is recorded as a message on the application's
							// DTT object together with the class name, and the factory returns
							// null.
							wep.getDTTObj().AddMsg(1, "", 191, "CreateMicrosoftTranslator", "Can't find component " + NameSpacePath + " while handling MicrosoftTranslator class factory");
							wep.getDTTObj().AddParameter("", "", "ClassName", ClassName);
						}
					}
				}
			}
		}
			return doc;
		}

		//only change ClassName at the beginning, otherwise we'll run into trouble
		//----------------------------------------------------------
		public static void SetClassName(String cn)
		//----------------------------------------------------------
		{
		lock(LockClass)
		{
			ClassName = cn;
		}
		}

		//----------------------------------------------------------
		public static void SetPropertyConcept(com.obrivia.IDVariant PropIdx, com.obrivia.IDVariant Concept)
		//----------------------------------------------------------
		{
			// The concept is written to the shared metadata property at the given index, so the
			// change applies to every instance. The lock is taken on that property object, not on
			// LockClass.
			com.obrivia.doc.DOMDObj mdo = MicrosoftTranslator.GetDOMD_MicrosoftTranslator();
			com.obrivia.doc.DOMDProp mdp = mdo.GetProp(PropIdx.intValue());
		lock(mdp)
		{
			mdp.Concept = Concept.stringValue();
		}
		}
		//----------------------------------------------------------
		public override com.obrivia.ids.WebForm Show(int OpenAs)
		//----------------------------------------------------------
		{
			com.obrivia.doc.DOMDObj md = this.GetMD();
			com.obrivia.IDVariant FormName = new com.obrivia.IDVariant(md.FormName);
			// OnShow may replace the form name taken from the metadata. An empty result opens
			// nothing and returns null; otherwise a form of that name is opened in the OpenAs mode
			// with this document attached.
			OnShow(FormName);
			if (FormName.stringValue().Length > 0) {
				return com.obrivia.ids.WebForm.NewInstance((com.obrivia.ids.WebEntryPoint)GetMainFrm(), (IMDBObj)GetIMDB(), FormName.stringValue(), OpenAs, this);
			}
			return null;
		}

		//----------------------------------------------------------
		public static bool IsMyInstance(Object obj)
		//----------------------------------------------------------
		{
			return (obj is MicrosoftTranslator);
		}
		
		//----------------------------------------------------------
		public static String GetClassName(bool FullName)
		//----------------------------------------------------------
		{
			// For example, the full name is
			// "com.obrivia.components.RTCDesigner.MicrosoftTranslator", while the short name is
			// "MicrosoftTranslator".
			if (FullName) {
				return typeof(MicrosoftTranslator).FullName;
			}
			return typeof(MicrosoftTranslator).Name;
		}

		//----------------------------------------------------------
		public override void BeforeLoadCollection(com.obrivia.doc.IDDocument Parent, com.obrivia.doc.IDCollection Collection, com.obrivia.IDVariant Skip)
		//----------------------------------------------------------
		{
			// The hook forwards this document, the parent, the collection and the Skip flag to the
			// main frame's DocHelper, if one is set.
			if ((MainFrm.DocHelper != null))
				MainFrm.DocHelper.BeforeLoadCollection(this, Parent, Collection, Skip);
		}
		
		/// <summary>
		/// The service's address: web.config appSetting RTCDesigner.MicrosoftTranslateUrl (e.g. the
		/// local stand-in of stubs/Translator), else Microsoft's own.
		/// </summary>
		public static string ServiceUrl = MyWebEntryPoint.Setting("RTCDesigner.MicrosoftTranslateUrl", "https://api.cognitive.microsofttranslator.com/translate");

		/// <summary>
		/// The returned value is the translated text, or an empty IDVariant when the reply cannot
		/// be read. MainFrm must be non-null because both the subscription key header and the HTTP
		/// request come from it.
		/// </summary>
		public static com.obrivia.IDVariant Translate(com.obrivia.IDVariant TextToTranslate, com.obrivia.IDVariant SourceLanguage, com.obrivia.IDVariant TargetLanguage, MyWebEntryPoint MainFrm, IMDBObj IMDB)
		{
			try
			{
				com.obrivia.IDVariant lvURL = new com.obrivia.IDVariant(ServiceUrl);

				com.obrivia.doc.IDMap lvParams = new com.obrivia.doc.IDMap();
				// The ID_ entries set the request method, the body type and the response type for
				// IDL.HttpRequest. The from, to and api-version entries are placed in the same
				// map.
				lvParams.set_Value(new com.obrivia.IDVariant("ID_TYPE"), new com.obrivia.IDVariant("POST"));
				lvParams.set_Value(new com.obrivia.IDVariant("ID_BODYTYPE"), new com.obrivia.IDVariant("application/json"));
				lvParams.set_Value(new com.obrivia.IDVariant("ID_RESPONSETYPE"), new com.obrivia.IDVariant("TEXT"));
				lvParams.set_Value(new com.obrivia.IDVariant("from"), SourceLanguage);
				lvParams.set_Value(new com.obrivia.IDVariant("to"), TargetLanguage);
				lvParams.set_Value(new com.obrivia.IDVariant("api-version"), new com.obrivia.IDVariant("3.0"));

				// The body is a JSON array holding one object whose "text" member carries
				// TextToTranslate.
				com.obrivia.IDArray lvBodyArray = new com.obrivia.IDArray();
				com.obrivia.doc.IDMap lvBodyMap = new com.obrivia.doc.IDMap();
				lvBodyArray.add_Object(lvBodyMap);
				lvBodyMap.set_Value(new com.obrivia.IDVariant("text"), TextToTranslate);
				lvParams.set_Value(new com.obrivia.IDVariant("ID_BODY"), new com.obrivia.IDVariant(com.obrivia.IDL.JSON_Stringify(lvBodyArray)));

				com.obrivia.IDArray lvHeaders = new com.obrivia.IDArray();
				// The header is built as the literal name plus the key value taken from
				// MainFrm.MainFrm.MICROSAPPKEY.
				lvHeaders.add_Value(com.obrivia.IDL.Add(new com.obrivia.IDVariant("Ocp-Apim-Subscription-Key:"), MainFrm.MainFrm.MICROSAPPKEY));
				lvParams.set_Object(new com.obrivia.IDVariant("ID_HEADERS"), lvHeaders);

				com.obrivia.IDVariant lvResponseText = com.obrivia.IDL.HttpRequest(MainFrm, lvURL, lvParams);

				return ExtractTranslation(lvResponseText, MainFrm, IMDB);
			}
			catch (Exception e)
			{
			// Any failure while building or sending the request is rethrown with a "Translate - "
			// prefix and the original exception kept as its inner exception.
			throw new Exception("Translate - " + e.Message, e);
			}
		}
		
		//----------------------------------------------------------
		private static com.obrivia.IDVariant ExtractTranslation(com.obrivia.IDVariant ResponseText, MyWebEntryPoint MainFrm, IMDBObj IMDB)
		//----------------------------------------------------------
		{
			try
			{
				com.obrivia.IDArray lvArrayResult = null;
				// Parsing follows a fixed path: the reply's top-level array, its first object,
				// that object's "translations" array, and that array's first object's "text". For
				// example, a reply of [{"translations":[{"text":"Hallo"}]}] yields "Hallo", and
				// only the first translation is used.
				lvArrayResult = (com.obrivia.IDArray)com.obrivia.IDL.JSON_Parse(ResponseText.stringValue());

				com.obrivia.doc.IDMap lvMapResult = (com.obrivia.doc.IDMap)lvArrayResult.get_Object(new com.obrivia.IDVariant((long)(0)));

				com.obrivia.IDArray lvTranslationsArray = (com.obrivia.IDArray)lvMapResult.get_Object(new com.obrivia.IDVariant("translations"));

				com.obrivia.doc.IDMap lvMapTranslations = (com.obrivia.doc.IDMap)lvTranslationsArray.get_Object(new com.obrivia.IDVariant((long)(0)));

				return lvMapTranslations.get_Value(new com.obrivia.IDVariant("text"));
			}
			catch (Exception e)
			{
				// A reply of any other shape, or with missing members, fails a cast or lookup
				// here. The error is reported through the main frame's ErrObj and an empty
				// IDVariant is returned instead of throwing.
				MainFrm.ErrObj.ProcError("MicrosoftTranslator", "ExtractTranslation", e);
				return new com.obrivia.IDVariant();
			}
		}
		
		
} //End of the component class
}
