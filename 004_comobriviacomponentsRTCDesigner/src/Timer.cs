/*
 * Defines Timer, a persistent document that keeps fifteen property values in a variant array and
 * maps each one to a column of the RTC_Timers table through metadata built once and shared by
 * every instance. The typed getters and setters and SetPropByIndex all reach GetPropDirect or
 * ChangePropDirect with the same TIMER_ constant, so that constant is the one key linking an
 * accessor, its metadata entry and its column. SetMainFrm attaches the owning entry point and
 * in-memory database, allocates the property array on the first call, and passes both on to the
 * RTCUTIMERS child collection. GetDOMD_Timer builds the shared metadata under LockClass, and the
 * CreateTimer factory uses the same lock to read ClassName. When ClassName is set, the factory
 * asks the application, or a component found by namespace, to build the document instead of
 * calling the constructor.
 */
using System;
using System.Collections;
using System.Text;
using System.Web;
using com.obrivia.doc;
using com.obrivia.ids;

namespace com.obrivia.components.RTCDesigner
{
	[System.Serializable()]
	public class Timer : OggettoRTC
	{
		/// <summary>
		/// This class allocates the property array only in SetMainFrm, so an instance built here
		/// has no main frame, no IMDB and possibly no property storage until SetMainFrm is called.
		/// </summary>
		public Timer() : base()
		{
		}

		/// <summary>
		/// A null entry point skips attachment entirely. A non-null entry point with a null imdb
		/// still attaches, because SetMainFrm enters its body whenever MainFrm is still null.
		/// </summary>
		public Timer(MyWebEntryPoint w, IMDBObj imdb) : base()
		{
			if (w != null)
				SetMainFrm(w, imdb);
		}

		//Class Variable
		private static string ClassName = null;
		/// <summary>
		/// Guards ClassName and the lazy build of MDOTimer. Every read of either goes through this
		/// lock.
		/// </summary>
		private static object LockClass = new object();

		/// <summary>
		/// Property indexes run from 1 to 15, matching MAX_VARS. Each one names the same property
		/// in the accessors, in SetPropByIndex and in the SetProp calls of GetDOMD_Timer.
		/// </summary>
		public const int TIMER_GUID = 1;
		public const int TIMER_APPLICATION = 2;
		public const int TIMER_FORM = 3;
		public const int TIMER_FRAME = 4;
		public const int TIMER_PARENT = 5;
		public const int TIMER_DERIVED = 6;
		public const int TIMER_SEQUENCE = 7;
		public const int TIMER_TYPE = 8;
		public const int TIMER_NAME = 9;
		public const int TIMER_DESCRIPTION = 10;
		public const int TIMER_TICKS = 11;
		public const int TIMER_PERMANENT = 12;
		public const int TIMER_ENABLED = 13;
		public const int TIMER_INTERVAL = 14;
		public const int TIMER_UM = 15;
		/// <summary>
		/// Collection indexes are numbered apart from property indexes. The value 1 is both
		/// TIMER_GUID and TIMER_RTCUTIMERS, but only GetCollByIndex and the metadata collection
		/// calls read this one.
		/// </summary>
		public const int TIMER_RTCUTIMERS = 1;

		/// <summary>
		/// MainFrm is assigned once. IMDB can later be replaced by a larger database, as SetMainFrm
		/// shows.
		/// </summary>
		private MyWebEntryPoint MainFrm;
		private IMDBObj IMDB;
		/// <summary>
		/// Adding a property means raising MAX_VARS and adding a constant, an accessor pair, a
		/// metadata block and a SetPropByIndex case, all with the same index.
		/// </summary>
		public const int MAX_VARS = 15;
		public const int BASE_VARS = 0;
		public const int BASE_COLLS = 0;
		/// <summary>
		/// Shared by every Timer instance and built on first use by GetDOMD_Timer. Changes made to
		/// it, such as those from SetPropertyConcept, affect all instances.
		/// </summary>
		private static DOMDObj MDOTimer = null;

		public IDVariant getGUID()
		{
			return( GetPropDirect(TIMER_GUID) );
		}

		/// <summary>
		/// Each setter hands its index and value to ChangePropDirect with false as the third
		/// argument. The same call is reached by name or through SetPropByIndex.
		/// </summary>
		public void setGUID(IDVariant NewValue)
		{
			ChangePropDirect(TIMER_GUID, NewValue, false);
			return;
		}

		public IDVariant getAPPLICATION()
		{
			return( GetPropDirect(TIMER_APPLICATION) );
		}

		public void setAPPLICATION(IDVariant NewValue)
		{
			ChangePropDirect(TIMER_APPLICATION, NewValue, false);
			return;
		}

		public IDVariant getFORM()
		{
			return( GetPropDirect(TIMER_FORM) );
		}

		public void setFORM(IDVariant NewValue)
		{
			ChangePropDirect(TIMER_FORM, NewValue, false);
			return;
		}

		public IDVariant getFRAME()
		{
			return( GetPropDirect(TIMER_FRAME) );
		}

		public void setFRAME(IDVariant NewValue)
		{
			ChangePropDirect(TIMER_FRAME, NewValue, false);
			return;
		}

		public IDVariant getPARENT()
		{
			return( GetPropDirect(TIMER_PARENT) );
		}

		public void setPARENT(IDVariant NewValue)
		{
			ChangePropDirect(TIMER_PARENT, NewValue, false);
			return;
		}

		public IDVariant getDERIVED()
		{
			return( GetPropDirect(TIMER_DERIVED) );
		}

		public void setDERIVED(IDVariant NewValue)
		{
			ChangePropDirect(TIMER_DERIVED, NewValue, false);
			return;
		}

		public IDVariant getSEQUENCE()
		{
			return( GetPropDirect(TIMER_SEQUENCE) );
		}

		public void setSEQUENCE(IDVariant NewValue)
		{
			ChangePropDirect(TIMER_SEQUENCE, NewValue, false);
			return;
		}

		public IDVariant getTYPE()
		{
			return( GetPropDirect(TIMER_TYPE) );
		}

		public void setTYPE(IDVariant NewValue)
		{
			ChangePropDirect(TIMER_TYPE, NewValue, false);
			return;
		}

		public IDVariant getNAME()
		{
			return( GetPropDirect(TIMER_NAME) );
		}

		public void setNAME(IDVariant NewValue)
		{
			ChangePropDirect(TIMER_NAME, NewValue, false);
			return;
		}

		public IDVariant getDESCRIPTION()
		{
			return( GetPropDirect(TIMER_DESCRIPTION) );
		}

		public void setDESCRIPTION(IDVariant NewValue)
		{
			ChangePropDirect(TIMER_DESCRIPTION, NewValue, false);
			return;
		}

		public IDVariant getTICKS()
		{
			return( GetPropDirect(TIMER_TICKS) );
		}

		public void setTICKS(IDVariant NewValue)
		{
			ChangePropDirect(TIMER_TICKS, NewValue, false);
			return;
		}

		public IDVariant getPERMANENT()
		{
			return( GetPropDirect(TIMER_PERMANENT) );
		}

		public void setPERMANENT(IDVariant NewValue)
		{
			ChangePropDirect(TIMER_PERMANENT, NewValue, false);
			return;
		}

		public IDVariant getENABLED()
		{
			return( GetPropDirect(TIMER_ENABLED) );
		}

		public void setENABLED(IDVariant NewValue)
		{
			ChangePropDirect(TIMER_ENABLED, NewValue, false);
			return;
		}

		public IDVariant getINTERVAL()
		{
			return( GetPropDirect(TIMER_INTERVAL) );
		}

		public void setINTERVAL(IDVariant NewValue)
		{
			ChangePropDirect(TIMER_INTERVAL, NewValue, false);
			return;
		}

		public IDVariant getUM()
		{
			return( GetPropDirect(TIMER_UM) );
		}

		public void setUM(IDVariant NewValue)
		{
			ChangePropDirect(TIMER_UM, NewValue, false);
			return;
		}

		/// <summary>
		/// The one child collection, index 1 in the metadata. SetMainFrm gives it the same main
		/// frame and imdb as its owner.
		/// </summary>
		public IDCollection RTCUTIMERS = new IDCollection();

		public static void ImdbInit(IMDBObj IMDB)
		{
		}


		/// <summary>
		/// Attaches when the object is still detached, or when a non-null imdb reports a larger
		/// DBSize than the current one. Any other call, including one with a null imdb after
		/// attachment, changes nothing.
		/// </summary>
		public override void SetMainFrm(object mainfrm, object imdb)
		{
			// Example: with the current IMDB at DBSize 10 and a new imdb at 20, BiggerIMDB is
			// true, so IMDB is replaced while MainFrm is kept. With the new one at 10 or less, the
			// call is ignored.
			bool BiggerIMDB = imdb != null && (IMDB == null || ((IMDBObj)imdb).DBSize() > IMDB.DBSize());
			if (MainFrm == null || BiggerIMDB)
			{
				if (MainFrm == null)
					MainFrm = (MyWebEntryPoint)(mainfrm);
				IMDB = (IMDBObj)(imdb);
				// Allocation and MDOInit.Initialize run only while aVars is null, so swapping in a
				// bigger IMDB later keeps the property values already set.
				if (aVars == null)
				{
					aVars = new IDVariant[MAX_VARS];
					MDOInit.Initialize(this);
				}
				// Loops from 1 to the metadata collection count, which is 1 here, so the child
				// collection learns the same main frame and imdb as its owner.
				DOMDObj TmpMD = GetMD();
				for (int i = 1; i <= TmpMD.GetNumColl(); i++)
				{
					IDCollection TmpColl = GetCollByIndex(i);
					TmpColl.MainFrm = MainFrm;
					TmpColl.imdb    = imdb;
				}
				// The base class is told last, after this class's own fields and collections are
				// in place.
				base.SetMainFrm(mainfrm, imdb);
			}
		}

		public override object GetMainFrm()
		{
			return (object) MainFrm;
		}

		/// <summary>
		/// Returns null while detached, so callers must check it before using the helper.
		/// </summary>
		public override IDDocHelper GetDocHelper()
		{
			if (MainFrm != null)
				return MainFrm.DocHelper;
			else
				return null;
		}

		public override object GetIMDB()
		{
			return(object) IMDB;
		}

		/// <summary>
		/// Only sets a flag on the main frame, and does nothing while detached.
		/// </summary>
		public override void RefreshUI()
		{
			if (MainFrm != null)
				MainFrm.RefreshUI = true;
		}

		/// <summary>
		/// Returns the main frame's list, or null while detached.
		/// </summary>
		public override ArrayList GetModifiedList()
		{
			if (MainFrm != null)
				return MainFrm.DOModifiedList;
			else
				return null;
		}

		/// <summary>
		/// Returns the main frame's cache, or null while detached.
		/// </summary>
		public override Hashtable GetSchemaCache()
		{
			if (MainFrm != null)
				return MainFrm.SchemaCache;
			else
				return null;
		}

		/// <summary>
		/// Open true asks RTCDBObject for DBO(), false for GetDB(). Any exception, including one
		/// from a null MainFrm, is swallowed and the base class supplies the connection instead.
		/// </summary>
		public override IDConnection GetDBObj(bool Open)
		{
			try
			{
				if (Open)
					return MainFrm.RTCDBObject.DBO();
				else
					return MainFrm.RTCDBObject.GetDB();
			}
			catch(Exception)
			{
			}
			return base.GetDBObj(Open);
		}

		public static DOMDObj GetDOMD_Timer()
		{
			// The null check runs inside the lock, so metadata is built at most once per process,
			// and every call pays for the lock.
			lock(LockClass)
			{
				if (MDOTimer == null)
				{
					DOMDProp CurrProp;
					DOMDColl CurrColl;

					MDOTimer = new DOMDObj();
					MDOTimer.ObjTag         = "Timer";
					MDOTimer.ObjGUID        = "802A585C-8B68-4676-A597-303F66D0378C";
					MDOTimer.ObjIcon        = "Timer.jpg";
					MDOTimer.UIName         = "Timer";
					MDOTimer.Services       = 0;
					MDOTimer.BaseProps      = 0;
					MDOTimer.BaseColls      = 0;
					// Inherits base metadata from OggettoRTC. BaseProps and BaseColls of 0 match
					// BASE_VARS and BASE_COLLS.
					MDOTimer.BaseMD         = MyMDOInit.GetMetaData("OggettoRTC");
					MDOTimer.DBCode         = "RTC_Timers";
					MDOTimer.DBSchema       = "";
					MDOTimer.SequenceCode   = "RTC_Timers_$F";
					MDOTimer.DBType         = 65536;
					// Registers a query named RTCTimers_PK that looks up a row by RTC_Guid, the
					// column that the GUID property maps to as primary key.
					MDOTimer.AddQuery("62C4D726-9793-4056-80F7-4C5DAA864CD5", "RTCTimers_PK", "select 1 from RTC_Timers where RTC_Guid=~~Guid~~", "~~!Guid~~=~~Guid~~", 1);

					// The property count must be set before any SetProp call. Fields set after
					// SetProp still take effect, because the metadata keeps the same CurrProp
					// reference.
					MDOTimer.SetNumProp(MAX_VARS);
					CurrProp                = new DOMDProp();
					MDOTimer.SetProp(TIMER_GUID, CurrProp);
					CurrProp.Index          = TIMER_GUID;
					CurrProp.ObjTag         = "GUID";
					CurrProp.Name           = "Guid";
					CurrProp.UIName         = "Guid";
					CurrProp.GUID           = "B74D434A-92AB-4272-A5AF-3A4C88C0D20E";
					CurrProp.DataType       = 5;
					CurrProp.MaxLength      = 36;
					CurrProp.vScale         = 0;
					CurrProp.DBCode         = "RTC_Guid";
					// GUID is the only property marked as primary key and non-nullable.
					CurrProp.PK             = true;
					CurrProp.Nullable       = false;

					CurrProp                = new DOMDProp();
					MDOTimer.SetProp(TIMER_APPLICATION, CurrProp);
					CurrProp.Index          = TIMER_APPLICATION;
					CurrProp.ObjTag         = "APPLICATION";
					CurrProp.Name           = "Application";
					CurrProp.UIName         = "Application";
					CurrProp.GUID           = "F59E635E-4C7A-42C1-87B4-700ECF454818";
					CurrProp.DataType       = 5;
					CurrProp.MaxLength      = 36;
					CurrProp.vScale         = 0;
					CurrProp.DBCode         = "RTC_Application";

					CurrProp                = new DOMDProp();
					MDOTimer.SetProp(TIMER_FORM, CurrProp);
					CurrProp.Index          = TIMER_FORM;
					CurrProp.ObjTag         = "FORM";
					CurrProp.Name           = "Form";
					CurrProp.UIName         = "Form";
					CurrProp.GUID           = "F09435BA-BB9B-4329-8566-9C48628D4478";
					CurrProp.DataType       = 5;
					CurrProp.MaxLength      = 36;
					CurrProp.vScale         = 0;
					CurrProp.DBCode         = "RTC_Form";

					CurrProp                = new DOMDProp();
					MDOTimer.SetProp(TIMER_FRAME, CurrProp);
					CurrProp.Index          = TIMER_FRAME;
					CurrProp.ObjTag         = "FRAME";
					CurrProp.Name           = "Frame";
					CurrProp.UIName         = "Frame";
					CurrProp.GUID           = "9D3D4569-DA4D-4B1A-AD6F-FE01AED179BB";
					CurrProp.DataType       = 5;
					CurrProp.MaxLength      = 36;
					CurrProp.vScale         = 0;
					CurrProp.DBCode         = "RTC_Frame";

					CurrProp                = new DOMDProp();
					MDOTimer.SetProp(TIMER_PARENT, CurrProp);
					CurrProp.Index          = TIMER_PARENT;
					CurrProp.ObjTag         = "PARENT";
					CurrProp.Name           = "Parent";
					CurrProp.UIName         = "Parent";
					CurrProp.GUID           = "5E4A2259-DCF0-4AF5-9112-9B1EE146180B";
					CurrProp.DataType       = 5;
					CurrProp.MaxLength      = 36;
					CurrProp.vScale         = 0;
					CurrProp.DBCode         = "RTC_Parent";

					CurrProp                = new DOMDProp();
					MDOTimer.SetProp(TIMER_DERIVED, CurrProp);
					CurrProp.Index          = TIMER_DERIVED;
					CurrProp.ObjTag         = "DERIVED";
					CurrProp.Name           = "Derived";
					CurrProp.UIName         = "Derived";
					CurrProp.GUID           = "7E228D83-31B6-4C01-9924-2E912BA8A9E2";
					CurrProp.DataType       = 5;
					CurrProp.MaxLength      = 36;
					CurrProp.vScale         = 0;
					CurrProp.DBCode         = "RTC_Derived";

					CurrProp                = new DOMDProp();
					MDOTimer.SetProp(TIMER_SEQUENCE, CurrProp);
					CurrProp.Index          = TIMER_SEQUENCE;
					CurrProp.ObjTag         = "SEQUENCE";
					CurrProp.Name           = "Sequence";
					CurrProp.UIName         = "Sequence";
					CurrProp.GUID           = "1AD60CCA-CF9E-4608-917E-378F4A745278";
					// Sequence is the only property given a Concept here. SetPropertyConcept can
					// change it at run time.
					CurrProp.Concept        = "DO_SEQUENCE";
					CurrProp.DataType       = 1;
					CurrProp.MaxLength      = 10;
					CurrProp.vScale         = 0;
					CurrProp.DBCode         = "RTC_Sequence";

					CurrProp                = new DOMDProp();
					MDOTimer.SetProp(TIMER_TYPE, CurrProp);
					CurrProp.Index          = TIMER_TYPE;
					CurrProp.ObjTag         = "TYPE";
					CurrProp.Name           = "Type";
					CurrProp.UIName         = "Type";
					CurrProp.GUID           = "FBC5A401-8134-4145-AE3B-240FB34F4A6D";
					// The domain pairs a display label with a one-character stored code, "I" or
					// "U", which fits MaxLength 1.
					CurrProp.Domain         = "\"Internal\",\"I\",\"User\",\"U\"";
					CurrProp.DataType       = 5;
					CurrProp.MaxLength      = 1;
					CurrProp.vScale         = 0;
					CurrProp.DBCode         = "RTC_Type";

					CurrProp                = new DOMDProp();
					MDOTimer.SetProp(TIMER_NAME, CurrProp);
					CurrProp.Index          = TIMER_NAME;
					CurrProp.ObjTag         = "NAME";
					CurrProp.Name           = "Name";
					CurrProp.UIName         = "Nome";
					CurrProp.GUID           = "8499B95B-2357-4E09-B6DB-E3EB29372DA0";
					// Visible properties carry a UI group. NAME and DESCRIPTION fall under
					// "Generale", and the timer settings below fall under "Proprietà Timer".
					CurrProp.Visible        = true;
					CurrProp.Group          = "Generale";
					CurrProp.DataType       = 9;
					CurrProp.MaxLength      = 2000;
					CurrProp.vScale         = 0;
					CurrProp.DBCode         = "RTC_Name";
					// NAME is the only property flagged DescribeRow.
					CurrProp.DescribeRow    = true;

					CurrProp                = new DOMDProp();
					MDOTimer.SetProp(TIMER_DESCRIPTION, CurrProp);
					CurrProp.Index          = TIMER_DESCRIPTION;
					CurrProp.ObjTag         = "DESCRIPTION";
					CurrProp.Name           = "Description";
					CurrProp.UIName         = "Descrizione";
					CurrProp.GUID           = "2946DB59-10CD-4A81-8498-569E5A89E149";
					CurrProp.Visible        = true;
					CurrProp.Group          = "Generale";
					CurrProp.DataType       = 9;
					CurrProp.MaxLength      = 2000;
					CurrProp.vScale         = 0;
					CurrProp.DBCode         = "RTC_Description";

					CurrProp                = new DOMDProp();
					MDOTimer.SetProp(TIMER_TICKS, CurrProp);
					CurrProp.Index          = TIMER_TICKS;
					CurrProp.ObjTag         = "TICKS";
					CurrProp.Name           = "Ticks";
					CurrProp.UIName         = "Num. Tick";
					CurrProp.GUID           = "8128B2FE-A8DF-460F-B794-341021DAF635";
					CurrProp.Visible        = true;
					CurrProp.Group          = "Proprietà Timer";
					CurrProp.DataType       = 1;
					CurrProp.MaxLength      = 10;
					CurrProp.vScale         = 0;
					CurrProp.DBCode         = "RTC_Ticks";

					CurrProp                = new DOMDProp();
					MDOTimer.SetProp(TIMER_PERMANENT, CurrProp);
					CurrProp.Index          = TIMER_PERMANENT;
					CurrProp.ObjTag         = "PERMANENT";
					CurrProp.Name           = "Permanent";
					// The label shown to users differs from the Name, so a search by Name must use
					// "Permanent".
					CurrProp.UIName         = "Server Session";
					CurrProp.GUID           = "C034BF71-C7E7-472F-A8EE-B5C9FBF63C35";
					CurrProp.Visible        = true;
					CurrProp.Domain         = "\"Yes\",\"Y\",\"No\",\"N\"";
					CurrProp.Group          = "Proprietà Timer";
					CurrProp.DataType       = 12;
					CurrProp.MaxLength      = 1;
					CurrProp.vScale         = 0;
					CurrProp.DBCode         = "RTC_Permanent";

					CurrProp                = new DOMDProp();
					MDOTimer.SetProp(TIMER_ENABLED, CurrProp);
					CurrProp.Index          = TIMER_ENABLED;
					CurrProp.ObjTag         = "ENABLED";
					CurrProp.Name           = "Enabled";
					CurrProp.UIName         = "Abilitato";
					CurrProp.GUID           = "428D2AA1-3411-4D99-8B35-A37B85B0A5B9";
					CurrProp.Visible        = true;
					CurrProp.Domain         = "\"Yes\",\"Y\",\"No\",\"N\"";
					CurrProp.Group          = "Proprietà Timer";
					CurrProp.DataType       = 12;
					CurrProp.MaxLength      = 1;
					CurrProp.vScale         = 0;
					CurrProp.DBCode         = "RTC_Enabled";

					CurrProp                = new DOMDProp();
					MDOTimer.SetProp(TIMER_INTERVAL, CurrProp);
					CurrProp.Index          = TIMER_INTERVAL;
					CurrProp.ObjTag         = "INTERVAL";
					CurrProp.Name           = "Interval";
					CurrProp.UIName         = "Intervallo";
					CurrProp.GUID           = "2F6F28A5-A207-494B-B234-FBD264305B8C";
					CurrProp.Visible        = true;
					CurrProp.Group          = "Proprietà Timer";
					CurrProp.DataType       = 1;
					CurrProp.MaxLength      = 10;
					CurrProp.vScale         = 0;
					CurrProp.DBCode         = "RTC_Interval";

					CurrProp                = new DOMDProp();
					MDOTimer.SetProp(TIMER_UM, CurrProp);
					CurrProp.Index          = TIMER_UM;
					CurrProp.ObjTag         = "UM";
					CurrProp.Name           = "UM";
					CurrProp.UIName         = "U.M.";
					CurrProp.GUID           = "05182EEE-2261-49CC-82A3-54E0A4713936";
					CurrProp.Visible        = true;
					// The unit is stored as an integer code from 1 to 5, each paired with an
					// Italian label ranging from milliseconds to days.
					CurrProp.Domain         = "\"Millisecondi\",\"1\",\"Secondi\",\"2\",\"Minuti\",\"3\",\"Ore\",\"4\",\"Giorni\",\"5\"";
					CurrProp.Group          = "Proprietà Timer";
					CurrProp.DataType       = 1;
					CurrProp.MaxLength      = 10;
					CurrProp.vScale         = 0;
					CurrProp.DBCode         = "RTC_UM";

					// The collection count reuses the constant 1. A second collection would need
					// this count raised as well as a new constant.
					MDOTimer.SetNumColl(TIMER_RTCUTIMERS);
					CurrColl                        = new DOMDColl();
					MDOTimer.SetColl(TIMER_RTCUTIMERS, CurrColl);
					CurrColl.Index                  = TIMER_RTCUTIMERS;
					CurrColl.Name                   = "RTCUTimers";
					CurrColl.ChildrenName           = "RTCUTimer";
					// RTCUTimers is marked Transient in the metadata.
					CurrColl.Transient              = true;
				}
				return MDOTimer;
			}
		}

		/// <summary>
		/// Each call runs IOTConnector.InitMetadata on the shared metadata with this instance's
		/// current main frame.
		/// </summary>
		public override DOMDObj GetMD()
		{
			DOMDObj MD = GetDOMD_Timer();
			IOTConnector.InitMetadata(GetMainFrm(), MD);
			return MD;
		}

		/// <summary>
		/// Logs to standard error and returns null when the lookup throws, so callers must check
		/// for null.
		/// </summary>
		public override DOMDObj GetMD(string ClassName)
		{
			try
			{
				return MyMDOInit.GetMetaData(ClassName);
			}
			catch(Exception ex)
			{
				Console.Error.WriteLine("[Timer.GetMD] Exception while computing MetaData: " + ex.Source + ":" + ex.Message);
				return null;
			}
		}

		/// <summary>
		/// Tries MyMDOInit first and then the main frame. The result is attached to this object's
		/// MainFrm and IMDB, and any exception is logged and turns into a null return.
		/// </summary>
		public override IDDocument CreateDocument(string ClassName)
		{
			try
			{
				IDDocument rv = MyMDOInit.CreateDocument(ClassName);
				if(rv == null && MainFrm != null)
	 				rv = MainFrm.CreateDocument(ClassName);
		 		rv.SetMainFrm(MainFrm, IMDB);
				return(rv);
			}
			catch(Exception ex)
			{
				Console.Error.WriteLine("[Timer.CreateDocument] Exception while creating document: " + ex.Source + ":" + ex.Message);
				return null;
			}
		}

		public override void InitDefaults()
		{
			base.InitDefaults();
		}

		/// <summary>
		/// Defaults are applied before MDOInit.Init, so initialisation code sees default values.
		/// </summary>
		public override void Init()
		{
			InitDefaults();
			MDOInit.Init(this);
		}

		/// <summary>
		/// Indexes 1 to 15 go to the matching setter and return at once. Any other index is passed
		/// to the base class.
		/// </summary>
		public override void SetPropByIndex(int Idx, IDVariant NewValue)
		{
			switch(Idx)
			{
			case TIMER_GUID:
				setGUID(NewValue);
				return;
			case TIMER_APPLICATION:
				setAPPLICATION(NewValue);
				return;
			case TIMER_FORM:
				setFORM(NewValue);
				return;
			case TIMER_FRAME:
				setFRAME(NewValue);
				return;
			case TIMER_PARENT:
				setPARENT(NewValue);
				return;
			case TIMER_DERIVED:
				setDERIVED(NewValue);
				return;
			case TIMER_SEQUENCE:
				setSEQUENCE(NewValue);
				return;
			case TIMER_TYPE:
				setTYPE(NewValue);
				return;
			case TIMER_NAME:
				setNAME(NewValue);
				return;
			case TIMER_DESCRIPTION:
				setDESCRIPTION(NewValue);
				return;
			case TIMER_TICKS:
				setTICKS(NewValue);
				return;
			case TIMER_PERMANENT:
				setPERMANENT(NewValue);
				return;
			case TIMER_ENABLED:
				setENABLED(NewValue);
				return;
			case TIMER_INTERVAL:
				setINTERVAL(NewValue);
				return;
			case TIMER_UM:
				setUM(NewValue);
				return;
			default:
				base.SetPropByIndex(Idx, NewValue);
				break;
			}
		}

		/// <summary>
		/// Only index 1 resolves here. Other indexes are delegated to the base class.
		/// </summary>
		public override IDCollection GetCollByIndex(int Idx)
		{
			switch(Idx)
			{
			case TIMER_RTCUTIMERS:
				return RTCUTIMERS;
			default:
				return base.GetCollByIndex(Idx);
			}
		}

		public override void GetMasterQuery(string[] SqlText, IDVariant MasterTableAlias, ArrayList ColAssignment)
		{
		}


		/// <summary>
		/// MasterSQL is a fresh array whose slots start as null, so the null check on its first
		/// slot decides which branch runs.
		/// </summary>
		public override void GetValueSource(IDVariant SQLStmt, ArrayList ColAssignment, IDCollection Coll, IDDocument DummyDoc)
		{
			string[] MasterSQL = new string[6];
			if (MasterSQL[0] == null)
			{
				base.GetValueSource(SQLStmt, ColAssignment, Coll, DummyDoc);
			} else
			{
				StringBuilder WhereClause = new StringBuilder();
				for(int i = 0; i < 6; i++)
				{
					if (MasterSQL[i] != null)
					{
						WhereClause.Append(MasterSQL[i]);
						if (i == 2)
						{
							IDVariant AdditionalCriteria = new IDVariant();
							DummyDoc.OnSQLQuery(new IDVariant(WhereClause.ToString()), new IDVariant(2L), AdditionalCriteria);
							if (AdditionalCriteria.stringValue().Length > 0)
							{
								if (MasterSQL[i].Length == 0)
									WhereClause.Append(" where ");
								else
									WhereClause.Append(" and ");
								WhereClause.Append(AdditionalCriteria);
							}
						}
					}
				}
				SQLStmt.set(new IDVariant(WhereClause.ToString()));
			}
		}

		/// <summary>
		/// Validation is delegated wholly to MDOInit, with this object and the caller's Reason and
		/// error holder.
		/// </summary>
		public override void InternalValidate(int Reason, IDVariant bError)
		{
			MDOInit.InternalValidate(this, Reason, bError);
		}

		/// <summary>
		/// Returns an empty string for every property index.
		/// </summary>
		public override string GetDBExpr(int PropIdx)
		{
			return "";
		}

		/// <summary>
		/// Both shorter overloads pass nulls down to the three-argument factory.
		/// </summary>
		public static Timer CreateTimer()
		{
			return CreateTimer(null, null);
		}

		public static Timer CreateTimer(object mainfrm, object imdb)
		{
			return CreateTimer(mainfrm, imdb, null);
		}

		/// <summary>
		/// Example: with ClassName "Comp.MyTimer", ComponentID is "Comp" and "MyTimer" is created
		/// by that component. With ClassName "MyTimer", the application creates it directly.
		/// </summary>
		public static Timer CreateTimer(object mainfrm, object imdb, object mainfrmCF)
		{
			Timer rv = null;
			lock(LockClass)
			{
				if(ClassName == null)
					rv = new Timer((MyWebEntryPoint)mainfrm, (IMDBObj)imdb);
				else
				{
					// mainfrmCF is a fallback used only when mainfrm is null. If both are null and
					// ClassName is set, the method returns null.
					if(mainfrm == null)
						mainfrm = mainfrmCF;
					if(mainfrm != null)
	 				{
						IWebEntryPoint appFrm = ((IWebEntryPoint)mainfrm).GetApplication();
						if(ClassName.LastIndexOf('.') == -1)
		 					rv = (Timer)appFrm.CreateDocument(ClassName);
						else
		 				{
		 					string ComponentID = ClassName.Substring(0, ClassName.LastIndexOf('.'));
		 					WebEntryPoint ChildAppFrm = appFrm.GetCompFromNameSpace(ComponentID);
		 					if(ChildAppFrm != null)
		 						rv = (Timer)ChildAppFrm.CreateDocument(ClassName.Substring(ClassName.LastIndexOf('.') + 1));
		 					else
		 					{
		    					// When the component is missing, a message and a ClassName
		    					// parameter are logged on the application's DTT object, and rv
		    					// stays null.
		    					appFrm.getDTTObj().AddMsg(1, "", 191, "CreateTimer", "Can't find component " + ComponentID + " while handling Timer class factory");
		    					appFrm.getDTTObj().AddParameter("", "", "ClassName", ClassName);
		 					}
		 				}
					}
				}
			}
			return rv;
		}
		/// <summary>
		/// Setting null restores plain construction in CreateTimer. The lock keeps this write apart
		/// from the factory's reads.
		/// </summary>
		public static void SetClassName(string cn)
		{
			lock(LockClass)
			{
				ClassName = cn;
			}
		}

		/// <summary>
		/// Changes the Concept of one property in the shared metadata, so every Timer instance sees
		/// the change. The lock is taken on the property object alone.
		/// </summary>
		public static void SetPropertyConcept(IDVariant PropIdx, IDVariant Concept)
		{
			DOMDObj MD = GetDOMD_Timer();
			DOMDProp Prop = MD.GetProp(PropIdx.intValue());
			lock(Prop)
			{
				Prop.Concept = Concept.stringValue();
			}
		}

		/// <summary>
		/// OnShow may replace the form name held in vForm. An empty name after that makes Show
		/// return null instead of opening a form.
		/// </summary>
		public override WebForm Show(int OpenAs)
		{
			DOMDObj MD = GetMD();
			IDVariant vForm = new IDVariant(MD.FormName);
			OnShow(vForm);
			if (vForm.stringValue().Length > 0)
			{
				return WebForm.NewInstance((WebEntryPoint)GetMainFrm(), (IMDBObj)GetIMDB(), vForm.stringValue(), OpenAs, this);
			}
			return null;
		}

		public static bool IsMyInstance(object obj)
		{
			return (( obj is Timer));
		}

		/// <summary>
		/// FullName includes the namespace, giving "com.obrivia.components.RTCDesigner.Timer";
		/// otherwise the result is just "Timer".
		/// </summary>
		public static string GetClassName(bool FullName)
		{
			if(FullName)
				return(typeof(Timer).FullName);
			else
				return(typeof(Timer).Name);
		}

		public override void BeforeLoadCollection(IDDocument Parent, IDCollection Collection, IDVariant Skip)
		{
			base.BeforeLoadCollection(Parent, Collection, Skip);
		}

	}
}
