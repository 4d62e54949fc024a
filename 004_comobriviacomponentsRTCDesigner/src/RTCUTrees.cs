using System;
using System.Text;
using System.Collections;
using com.obrivia.doc;
using com.obrivia.ids;
namespace com.obrivia.components.RTCDesigner
{	[Serializable]
	public class RTCUTrees : IDDocument
	{
		/// <summary>
		/// Field indexes start at 1 and are the same numbers used as metadata slots in
		/// GetDOMD_RTCUTrees and in SetPropByIndex, so renumbering one means changing all three
		/// places.
		/// </summary>
		public const int RTCUTREES_GUID = 1;
		public const int RTCUTREES_PARENT = 2;
		public const int RTCUTREES_LANGUAGE = 3;
		public const int RTCUTREES_GROUP = 4;
		public const int RTCUTREES_USER = 5;
		public const int RTCUTREES_SEQUENCE = 6;
		public const int RTCUTREES_NAME = 7;
		public const int RTCUTREES_NAMEOLD = 8;
		public const int RTCUTREES_DESCRIPTION = 9;
		public const int RTCUTREES_DESCRIPTIOLD = 10;
		public const int RTCUTREES_MINIMUMWIDTH = 11;
		public const int RTCUTREES_MINIMUHEIGHT = 12;
		public const int RTCUTREES_MAXIMUMWIDTH = 13;
		public const int RTCUTREES_MAXIMUHEIGHT = 14;
		public const int RTCUTREES_HIDDENBORDER = 15;
		public const int RTCUTREES_VISIBLE = 16;
		public const int RTCUTREES_ENABLED = 17;
		public const int RTCUTREES_FIXEDWIDTH = 18;
		public const int RTCUTREES_FIXEDHEIGHT = 19;
		public const int RTCUTREES_WIDTH = 20;
		public const int RTCUTREES_HEIGHT = 21;
		public const int RTCUTREES_COLLAPSED = 22;
		public const int RTCUTREES_RTCFRAMEBORD = 23;
		public const int RTCUTREES_RTCACTIVE = 24;
		public const int RTCUTREES_RTCUSESMALLI = 25;
		public const int RTCUTREES_RTCCANDRAG = 26;
		public const int RTCUTREES_RTCCANDROP = 27;
		/// <summary>
		/// MAX_VARS is tied to the last field index, so it sizes both the value array and the
		/// metadata property count. A field added after RTCCANDROP must move this constant too.
		/// </summary>
		public const int MAX_VARS = RTCUTREES_RTCCANDROP;
		public const int BASE_VARS = 0;
		public const int BASE_COLLS = 0;
		/// <summary>
		/// Once set, this is never replaced by SetMainFrm. Only IMDB can change afterwards.
		/// </summary>
		private MyWebEntryPoint MainFrm = null;
		private IMDBObj IMDB = null;
		/// <summary>
		/// Metadata is shared by every instance. It is built once, on the first call to
		/// GetDOMD_RTCUTrees.
		/// </summary>
		private static DOMDObj MDORTCUTrees = null;
		// standard properties and collections
		// retrieve variable GUID using appropriate data type
		public IDVariant getGUID ()
		{	return (GetPropDirect (RTCUTREES_GUID));
		}
		// set variable GUID using base data type IDVariant
		public void setGUID (IDVariant NewValue)
		{	ChangePropDirect (RTCUTREES_GUID, NewValue, false);
		}
		// retrieve variable PARENT using appropriate data type
		public IDVariant getPARENT ()
		{	return (GetPropDirect (RTCUTREES_PARENT));
		}
		// set variable PARENT using base data type IDVariant
		public void setPARENT (IDVariant NewValue)
		{	ChangePropDirect (RTCUTREES_PARENT, NewValue, false);
		}
		// retrieve variable LANGUAGE using appropriate data type
		public IDVariant getLANGUAGE ()
		{	return (GetPropDirect (RTCUTREES_LANGUAGE));
		}
		// set variable LANGUAGE using base data type IDVariant
		public void setLANGUAGE (IDVariant NewValue)
		{	ChangePropDirect (RTCUTREES_LANGUAGE, NewValue, false);
		}
		// retrieve variable GROUP using appropriate data type
		public IDVariant getGROUP ()
		{	return (GetPropDirect (RTCUTREES_GROUP));
		}
		// set variable GROUP using base data type IDVariant
		public void setGROUP (IDVariant NewValue)
		{	ChangePropDirect (RTCUTREES_GROUP, NewValue, false);
		}
		// retrieve variable USER using appropriate data type
		public IDVariant getUSER ()
		{	return (GetPropDirect (RTCUTREES_USER));
		}
		// set variable USER using base data type IDVariant
		public void setUSER (IDVariant NewValue)
		{	ChangePropDirect (RTCUTREES_USER, NewValue, false);
		}
		// retrieve variable SEQUENCE using appropriate data type
		public IDVariant getSEQUENCE ()
		{	return (GetPropDirect (RTCUTREES_SEQUENCE));
		}
		// set variable SEQUENCE using base data type IDVariant
		public void setSEQUENCE (IDVariant NewValue)
		{	ChangePropDirect (RTCUTREES_SEQUENCE, NewValue, false);
		}
		// retrieve variable NAME using appropriate data type
		public IDVariant getNAME ()
		{	return (GetPropDirect (RTCUTREES_NAME));
		}
		// set variable NAME using base data type IDVariant
		public void setNAME (IDVariant NewValue)
		{	ChangePropDirect (RTCUTREES_NAME, NewValue, false);
		}
		// retrieve variable NAMEOLD using appropriate data type
		public IDVariant getNAMEOLD ()
		{	return (GetPropDirect (RTCUTREES_NAMEOLD));
		}
		// set variable NAMEOLD using base data type IDVariant
		public void setNAMEOLD (IDVariant NewValue)
		{	ChangePropDirect (RTCUTREES_NAMEOLD, NewValue, false);
		}
		// retrieve variable DESCRIPTION using appropriate data type
		public IDVariant getDESCRIPTION ()
		{	return (GetPropDirect (RTCUTREES_DESCRIPTION));
		}
		// set variable DESCRIPTION using base data type IDVariant
		public void setDESCRIPTION (IDVariant NewValue)
		{	ChangePropDirect (RTCUTREES_DESCRIPTION, NewValue, false);
		}
		// retrieve variable DESCRIPTIOLD using appropriate data type
		public IDVariant getDESCRIPTIOLD ()
		{	return (GetPropDirect (RTCUTREES_DESCRIPTIOLD));
		}
		// set variable DESCRIPTIOLD using base data type IDVariant
		public void setDESCRIPTIOLD (IDVariant NewValue)
		{	ChangePropDirect (RTCUTREES_DESCRIPTIOLD, NewValue, false);
		}
		// retrieve variable MINIMUMWIDTH using appropriate data type
		public IDVariant getMINIMUMWIDTH ()
		{	return (GetPropDirect (RTCUTREES_MINIMUMWIDTH));
		}
		// set variable MINIMUMWIDTH using base data type IDVariant
		public void setMINIMUMWIDTH (IDVariant NewValue)
		{	ChangePropDirect (RTCUTREES_MINIMUMWIDTH, NewValue, false);
		}
		// retrieve variable MINIMUHEIGHT using appropriate data type
		public IDVariant getMINIMUHEIGHT ()
		{	return (GetPropDirect (RTCUTREES_MINIMUHEIGHT));
		}
		// set variable MINIMUHEIGHT using base data type IDVariant
		public void setMINIMUHEIGHT (IDVariant NewValue)
		{	ChangePropDirect (RTCUTREES_MINIMUHEIGHT, NewValue, false);
		}
		// retrieve variable MAXIMUMWIDTH using appropriate data type
		public IDVariant getMAXIMUMWIDTH ()
		{	return (GetPropDirect (RTCUTREES_MAXIMUMWIDTH));
		}
		// set variable MAXIMUMWIDTH using base data type IDVariant
		public void setMAXIMUMWIDTH (IDVariant NewValue)
		{	ChangePropDirect (RTCUTREES_MAXIMUMWIDTH, NewValue, false);
		}
		// retrieve variable MAXIMUHEIGHT using appropriate data type
		public IDVariant getMAXIMUHEIGHT ()
		{	return (GetPropDirect (RTCUTREES_MAXIMUHEIGHT));
		}
		// set variable MAXIMUHEIGHT using base data type IDVariant
		public void setMAXIMUHEIGHT (IDVariant NewValue)
		{	ChangePropDirect (RTCUTREES_MAXIMUHEIGHT, NewValue, false);
		}
		// retrieve variable HIDDENBORDER using appropriate data type
		public IDVariant getHIDDENBORDER ()
		{	return (GetPropDirect (RTCUTREES_HIDDENBORDER));
		}
		// set variable HIDDENBORDER using base data type IDVariant
		public void setHIDDENBORDER (IDVariant NewValue)
		{	ChangePropDirect (RTCUTREES_HIDDENBORDER, NewValue, false);
		}
		// retrieve variable VISIBLE using appropriate data type
		public IDVariant getVISIBLE ()
		{	return (GetPropDirect (RTCUTREES_VISIBLE));
		}
		// set variable VISIBLE using base data type IDVariant
		public void setVISIBLE (IDVariant NewValue)
		{	ChangePropDirect (RTCUTREES_VISIBLE, NewValue, false);
		}
		// retrieve variable ENABLED using appropriate data type
		public IDVariant getENABLED ()
		{	return (GetPropDirect (RTCUTREES_ENABLED));
		}
		// set variable ENABLED using base data type IDVariant
		public void setENABLED (IDVariant NewValue)
		{	ChangePropDirect (RTCUTREES_ENABLED, NewValue, false);
		}
		// retrieve variable FIXEDWIDTH using appropriate data type
		public IDVariant getFIXEDWIDTH ()
		{	return (GetPropDirect (RTCUTREES_FIXEDWIDTH));
		}
		// set variable FIXEDWIDTH using base data type IDVariant
		public void setFIXEDWIDTH (IDVariant NewValue)
		{	ChangePropDirect (RTCUTREES_FIXEDWIDTH, NewValue, false);
		}
		// retrieve variable FIXEDHEIGHT using appropriate data type
		public IDVariant getFIXEDHEIGHT ()
		{	return (GetPropDirect (RTCUTREES_FIXEDHEIGHT));
		}
		// set variable FIXEDHEIGHT using base data type IDVariant
		public void setFIXEDHEIGHT (IDVariant NewValue)
		{	ChangePropDirect (RTCUTREES_FIXEDHEIGHT, NewValue, false);
		}
		// retrieve variable WIDTH using appropriate data type
		public IDVariant getWIDTH ()
		{	return (GetPropDirect (RTCUTREES_WIDTH));
		}
		// set variable WIDTH using base data type IDVariant
		public void setWIDTH (IDVariant NewValue)
		{	ChangePropDirect (RTCUTREES_WIDTH, NewValue, false);
		}
		// retrieve variable HEIGHT using appropriate data type
		public IDVariant getHEIGHT ()
		{	return (GetPropDirect (RTCUTREES_HEIGHT));
		}
		// set variable HEIGHT using base data type IDVariant
		public void setHEIGHT (IDVariant NewValue)
		{	ChangePropDirect (RTCUTREES_HEIGHT, NewValue, false);
		}
		// retrieve variable COLLAPSED using appropriate data type
		public IDVariant getCOLLAPSED ()
		{	return (GetPropDirect (RTCUTREES_COLLAPSED));
		}
		// set variable COLLAPSED using base data type IDVariant
		public void setCOLLAPSED (IDVariant NewValue)
		{	ChangePropDirect (RTCUTREES_COLLAPSED, NewValue, false);
		}
		// retrieve variable RTCFRAMEBORD using appropriate data type
		public IDVariant getRTCFRAMEBORD ()
		{	return (GetPropDirect (RTCUTREES_RTCFRAMEBORD));
		}
		// set variable RTCFRAMEBORD using base data type IDVariant
		public void setRTCFRAMEBORD (IDVariant NewValue)
		{	ChangePropDirect (RTCUTREES_RTCFRAMEBORD, NewValue, false);
		}
		// retrieve variable RTCACTIVE using appropriate data type
		public IDVariant getRTCACTIVE ()
		{	return (GetPropDirect (RTCUTREES_RTCACTIVE));
		}
		// set variable RTCACTIVE using base data type IDVariant
		public void setRTCACTIVE (IDVariant NewValue)
		{	ChangePropDirect (RTCUTREES_RTCACTIVE, NewValue, false);
		}
		// retrieve variable RTCUSESMALLI using appropriate data type
		public IDVariant getRTCUSESMALLI ()
		{	return (GetPropDirect (RTCUTREES_RTCUSESMALLI));
		}
		// set variable RTCUSESMALLI using base data type IDVariant
		public void setRTCUSESMALLI (IDVariant NewValue)
		{	ChangePropDirect (RTCUTREES_RTCUSESMALLI, NewValue, false);
		}
		// retrieve variable RTCCANDRAG using appropriate data type
		public IDVariant getRTCCANDRAG ()
		{	return (GetPropDirect (RTCUTREES_RTCCANDRAG));
		}
		// set variable RTCCANDRAG using base data type IDVariant
		public void setRTCCANDRAG (IDVariant NewValue)
		{	ChangePropDirect (RTCUTREES_RTCCANDRAG, NewValue, false);
		}
		// retrieve variable RTCCANDROP using appropriate data type
		public IDVariant getRTCCANDROP ()
		{	return (GetPropDirect (RTCUTREES_RTCCANDROP));
		}
		// set variable RTCCANDROP using base data type IDVariant
		public void setRTCCANDROP (IDVariant NewValue)
		{	ChangePropDirect (RTCUTREES_RTCCANDROP, NewValue, false);
		}
		/// <summary>
		/// Nothing is registered with the in-memory database for this class.
		/// </summary>
		public static void ImdbInit (IMDBObj IMDB)
		{
		}
		/// <summary>
		/// Leaves the document detached. SetMainFrm must run before anything that reads MainFrm,
		/// such as GetDBObj or BeforeLoadCollection.
		/// </summary>
		public RTCUTrees ()
		{}
		/// <summary>
		/// With a null w nothing is attached, which is the same as the parameterless constructor,
		/// and imdb is ignored.
		/// </summary>
		public RTCUTrees (MyWebEntryPoint w, IMDBObj imdb)
		{	if (w != null) SetMainFrm (w, imdb);
		}
		// Initialize InstanceData for IDDocument
		public override void SetMainFrm (System.Object mainfrm, System.Object imdb)
		{	// don't change mainfrm if it already has been set
			// The body runs in two cases. The first is when no main form has been attached yet.
			// The second is when a non-null imdb is passed whose DBSize is larger than the one
			// held now; for example, a held size of 3 and an offered size of 5 switch to the new
			// one. An equal or smaller imdb is ignored once a main form is set.
			if (MainFrm == null || (imdb != null && (IMDB == null || ((IMDBObj)imdb).DBSize () > IMDB.DBSize ())))
			{	if (MainFrm == null) MainFrm = (MyWebEntryPoint)mainfrm;
				// IMDB is replaced even though MainFrm is kept, so one document can move to a
				// larger in-memory database without changing its main form.
				IMDB = (IMDBObj)imdb;
				// check for my data
				if (aVars == null)
				{	// no data: create and initialize
					// Values are created only the first time, so attaching again never wipes field
					// values already set.
					aVars = new IDVariant[MAX_VARS];
					// MDOInit.Initialize needs aVars to exist, which is why it runs after the
					// allocation.
					MDOInit.Initialize (this);				
				}
				DOMDObj DOMD = GetMD ();
				// Collection indexes are 1-based. This class declares no collections
				// (SetNumColl(0)), so the loop body does not run here.
				for (int i = 1; i <= DOMD.GetNumColl (); i++)
				{	IDCollection Coll = GetCollByIndex (i);
					Coll.MainFrm = MainFrm;
					Coll.imdb = imdb;
				}
				// The base call comes after the local fields are set, so base code that calls back
				// into GetMainFrm or GetIMDB sees the new values.
				base.SetMainFrm (mainfrm, imdb);
			}
		}
		public override System.Object GetMainFrm()
		{	return (MainFrm);	
		}
		public override IDDocHelper GetDocHelper()
		{	if (MainFrm != null) return (MainFrm.DocHelper);
			else return null;
		}
		public override System.Object GetIMDB()
		{	return IMDB;
		}
		public override void RefreshUI ()
		{	if (MainFrm != null) MainFrm.RefreshUI = true;
		}
		public override System.Collections.ArrayList GetModifiedList ()
		{	if (MainFrm != null) return (MainFrm.DOModifiedList);
			else return null;
		}
		public override System.Collections.Hashtable GetSchemaCache ()
		{	if (MainFrm != null) return (MainFrm.SchemaCache);
			else return null;
		}
		/// <summary>
		/// Any failure here, including a missing main form or database object, is swallowed and the
		/// base connection is used instead.
		/// </summary>
		public override IDConnection GetDBObj (bool Open)
		{	try
			{	if (Open) return (MainFrm.RTCDBObject.DBO ());
				else return (MainFrm.RTCDBObject.GetDB ());
			}
			catch (Exception) {}
			// Reached only when one of the two calls above throws.
			return base.GetDBObj (Open);
		}
		// retrieve MetaData
		private static Object LockClass = new Object ();
		/// <summary>
		/// A null value means CreateRTCUTrees constructs this class directly. Otherwise the name
		/// chooses a replacement through a class factory. It is guarded by LockClass.
		/// </summary>
		private static String ClassName = null;
		/// <summary>
		/// Builds the metadata lazily under LockClass, so concurrent first callers get the same
		/// single object. Every later call returns the cached instance unchanged.
		/// </summary>
		public static DOMDObj GetDOMD_RTCUTrees ()
		{	lock (LockClass)
			{	if (MDORTCUTrees != null)
					return (MDORTCUTrees);
				MDORTCUTrees = new DOMDObj ();
				MDORTCUTrees.ObjTag = "RTCUTrees";
				MDORTCUTrees.ObjGUID = "30607D16-2625-4124-A624-AC833C7DAFE1";
				MDORTCUTrees.UIName = "RTCU Trees";
				MDORTCUTrees.Services = 0;
				MDORTCUTrees.BaseProps = 0;
				MDORTCUTrees.BaseColls = 0;
				MDORTCUTrees.DBCode = "RTCU_Trees";
				MDORTCUTrees.DBSchema = "";
				MDORTCUTrees.SequenceCode = "RTCU_Trees_$F";
				MDORTCUTrees.DBType = 65536;
				// The existence query matches the four key columns (Guid, Language, Group, User),
				// which are exactly the properties marked PK below. A change to the key set must
				// change this query too.
				MDORTCUTrees.AddQuery ("F3AE422E-3D00-4864-8C02-FE59EC97DA77", "RTCUTrees_PK", "select 1 from RTCU_Trees where RTC_Guid=~~Guid~~ and RTC_Language=~~Language~~ and RTC_Group=~~Group~~ and RTC_User=~~User~~", "~~!Guid~~=~~Guid~~, ~~!Language~~=~~Language~~, ~~!Group~~=~~Group~~, ~~!User~~=~~User~~", 1);
				// This must run before any SetProp call so that slots 1 to MAX_VARS exist.
				MDORTCUTrees.SetNumProp (MAX_VARS);
				// Variable 1: GUID
				DOMDProp MyProp = new DOMDProp();
				// The object is stored before its fields are filled in. The later assignments go
				// to the same object, so the registered metadata is complete by the time the lock
				// is released.
				MDORTCUTrees.SetProp (RTCUTREES_GUID, MyProp);
				MyProp.Index = RTCUTREES_GUID;
				MyProp.ObjTag = "GUID";
				MyProp.Name = "Guid";
				MyProp.UIName = "Guid";
				MyProp.GUID = "3F2E8E20-43EF-4E64-9541-A87862B8715B";
				MyProp.DataType = 5;
				MyProp.MaxLength = 36;
				MyProp.vScale = 0;
				MyProp.DBCode = "RTC_Guid";
				// This is one of the four key columns. Key columns are the only ones set as
				// non-nullable.
				MyProp.PK = true;
				MyProp.Nullable = false;
				// Variable 2: PARENT
				MyProp = new DOMDProp();
				MDORTCUTrees.SetProp (RTCUTREES_PARENT, MyProp);
				MyProp.Index = RTCUTREES_PARENT;
				MyProp.ObjTag = "PARENT";
				MyProp.Name = "Parent";
				MyProp.UIName = "Parent";
				MyProp.GUID = "5105BD0A-8A6B-44F4-AFB6-A8E1CFF9C536";
				MyProp.DataType = 5;
				MyProp.MaxLength = 36;
				MyProp.vScale = 0;
				MyProp.DBCode = "RTC_Parent";
				// Variable 3: LANGUAGE
				MyProp = new DOMDProp();
				MDORTCUTrees.SetProp (RTCUTREES_LANGUAGE, MyProp);
				MyProp.Index = RTCUTREES_LANGUAGE;
				MyProp.ObjTag = "LANGUAGE";
				MyProp.Name = "Language";
				MyProp.UIName = "Language";
				MyProp.GUID = "8C4FDFEB-CE67-4D89-A90A-30F5400BDA54";
				MyProp.DataType = 5;
				// MaxLength is 4 here, while the other key columns allow 36 or 10.
				MyProp.MaxLength = 4;
				MyProp.vScale = 0;
				MyProp.DBCode = "RTC_Language";
				MyProp.PK = true;
				MyProp.Nullable = false;
				// Variable 4: GROUP
				MyProp = new DOMDProp();
				MDORTCUTrees.SetProp (RTCUTREES_GROUP, MyProp);
				MyProp.Index = RTCUTREES_GROUP;
				MyProp.ObjTag = "GROUP";
				MyProp.Name = "Group";
				MyProp.UIName = "Group";
				MyProp.GUID = "C42FDD51-6423-4928-80CD-3D6BFA078846";
				MyProp.DataType = 1;
				MyProp.MaxLength = 10;
				MyProp.vScale = 0;
				MyProp.DBCode = "RTC_Group";
				MyProp.PK = true;
				MyProp.Nullable = false;
				// Variable 5: USER
				MyProp = new DOMDProp();
				MDORTCUTrees.SetProp (RTCUTREES_USER, MyProp);
				MyProp.Index = RTCUTREES_USER;
				MyProp.ObjTag = "USER";
				MyProp.Name = "User";
				MyProp.UIName = "User";
				MyProp.GUID = "F11706A0-D424-4D03-BE1B-58F63AFEEF21";
				MyProp.DataType = 1;
				MyProp.MaxLength = 10;
				MyProp.vScale = 0;
				MyProp.DBCode = "RTC_User";
				MyProp.PK = true;
				MyProp.Nullable = false;
				// Variable 6: SEQUENCE
				MyProp = new DOMDProp();
				MDORTCUTrees.SetProp (RTCUTREES_SEQUENCE, MyProp);
				MyProp.Index = RTCUTREES_SEQUENCE;
				MyProp.ObjTag = "SEQUENCE";
				MyProp.Name = "Sequence";
				MyProp.UIName = "Sequence";
				MyProp.GUID = "96C006B3-AF70-48C3-94C3-DB66AFE4087F";
				MyProp.DataType = 1;
				MyProp.MaxLength = 10;
				MyProp.vScale = 0;
				MyProp.DBCode = "RTC_Sequence";
				// Variable 7: NAME
				MyProp = new DOMDProp();
				MDORTCUTrees.SetProp (RTCUTREES_NAME, MyProp);
				MyProp.Index = RTCUTREES_NAME;
				MyProp.ObjTag = "NAME";
				MyProp.Name = "Name";
				MyProp.UIName = "Name";
				MyProp.GUID = "DD9BF133-6206-4E47-9B1C-59CCA1FF74B2";
				// This is the first property marked Visible. The key and sequence fields and the
				// "old" copies are left at their default.
				MyProp.Visible = true;
				MyProp.DataType = 9;
				MyProp.MaxLength = 2000;
				MyProp.vScale = 0;
				MyProp.DBCode = "RTC_Name";
				// Variable 8: NAMEOLD
				MyProp = new DOMDProp();
				MDORTCUTrees.SetProp (RTCUTREES_NAMEOLD, MyProp);
				MyProp.Index = RTCUTREES_NAMEOLD;
				MyProp.ObjTag = "NAMEOLD";
				MyProp.Name = "NameOld";
				MyProp.UIName = "Name Old";
				MyProp.GUID = "8DCE4AA0-A332-494D-B5FD-066875B45B65";
				MyProp.DataType = 9;
				MyProp.MaxLength = 2000;
				MyProp.vScale = 0;
				MyProp.DBCode = "RTC_Name_old";
				// Variable 9: DESCRIPTION
				MyProp = new DOMDProp();
				MDORTCUTrees.SetProp (RTCUTREES_DESCRIPTION, MyProp);
				MyProp.Index = RTCUTREES_DESCRIPTION;
				MyProp.ObjTag = "DESCRIPTION";
				MyProp.Name = "Description";
				MyProp.UIName = "Description";
				MyProp.GUID = "D337EBD9-09C1-424C-ABE2-73F2134B625D";
				MyProp.Visible = true;
				MyProp.DataType = 9;
				MyProp.MaxLength = 2000;
				MyProp.vScale = 0;
				MyProp.DBCode = "RTC_Description";
				// Variable 10: DESCRIPTIOLD
				MyProp = new DOMDProp();
				MDORTCUTrees.SetProp (RTCUTREES_DESCRIPTIOLD, MyProp);
				MyProp.Index = RTCUTREES_DESCRIPTIOLD;
				MyProp.ObjTag = "DESCRIPTIOLD";
				MyProp.Name = "DescriptionOld";
				MyProp.UIName = "Description Old";
				MyProp.GUID = "23E1257C-848D-4B8B-84C4-A980393D6D44";
				MyProp.DataType = 9;
				MyProp.MaxLength = 2000;
				MyProp.vScale = 0;
				MyProp.DBCode = "RTC_Description_old";
				// Variable 11: MINIMUMWIDTH
				MyProp = new DOMDProp();
				MDORTCUTrees.SetProp (RTCUTREES_MINIMUMWIDTH, MyProp);
				MyProp.Index = RTCUTREES_MINIMUMWIDTH;
				MyProp.ObjTag = "MINIMUMWIDTH";
				MyProp.Name = "MinimumWidth";
				MyProp.UIName = "Minimum Width";
				MyProp.GUID = "809EF496-5CAF-4613-8B47-696EC3486202";
				MyProp.Visible = true;
				MyProp.DataType = 1;
				MyProp.MaxLength = 10;
				MyProp.vScale = 0;
				MyProp.DBCode = "RTC_MinWidth";
				// Variable 12: MINIMUHEIGHT
				MyProp = new DOMDProp();
				MDORTCUTrees.SetProp (RTCUTREES_MINIMUHEIGHT, MyProp);
				MyProp.Index = RTCUTREES_MINIMUHEIGHT;
				MyProp.ObjTag = "MINIMUHEIGHT";
				MyProp.Name = "MinimumHeight";
				MyProp.UIName = "Minimum Height";
				MyProp.GUID = "6B880C4A-F50E-49E0-BAA0-B87053DBEC55";
				MyProp.Visible = true;
				MyProp.DataType = 1;
				MyProp.MaxLength = 10;
				MyProp.vScale = 0;
				MyProp.DBCode = "RTC_MinHeight";
				// Variable 13: MAXIMUMWIDTH
				MyProp = new DOMDProp();
				MDORTCUTrees.SetProp (RTCUTREES_MAXIMUMWIDTH, MyProp);
				MyProp.Index = RTCUTREES_MAXIMUMWIDTH;
				MyProp.ObjTag = "MAXIMUMWIDTH";
				MyProp.Name = "MaximumWidth";
				MyProp.UIName = "Maximum Width";
				MyProp.GUID = "2ACEEC39-9703-4E50-A4E1-24E07ED93E81";
				MyProp.Visible = true;
				MyProp.DataType = 1;
				MyProp.MaxLength = 10;
				MyProp.vScale = 0;
				MyProp.DBCode = "RTC_MaxWidth";
				// Variable 14: MAXIMUHEIGHT
				MyProp = new DOMDProp();
				MDORTCUTrees.SetProp (RTCUTREES_MAXIMUHEIGHT, MyProp);
				MyProp.Index = RTCUTREES_MAXIMUHEIGHT;
				MyProp.ObjTag = "MAXIMUHEIGHT";
				MyProp.Name = "MaximumHeight";
				MyProp.UIName = "Maximum Height";
				MyProp.GUID = "30CE7439-4E36-4F82-B6F8-9A3B8C5AB406";
				MyProp.Visible = true;
				MyProp.DataType = 1;
				MyProp.MaxLength = 10;
				MyProp.vScale = 0;
				MyProp.DBCode = "RTC_MaxHeight";
				// Variable 15: HIDDENBORDER
				MyProp = new DOMDProp();
				MDORTCUTrees.SetProp (RTCUTREES_HIDDENBORDER, MyProp);
				MyProp.Index = RTCUTREES_HIDDENBORDER;
				MyProp.ObjTag = "HIDDENBORDER";
				MyProp.Name = "HiddenBorder";
				MyProp.UIName = "Hidden Border";
				MyProp.GUID = "2FE8AB30-5EE3-44D4-A840-2D3B641BC266";
				MyProp.Visible = true;
				// Only the flags with a Domain restrict values to this list. Frame border, active,
				// small icon, drag and drop declare none.
				MyProp.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
				MyProp.DataType = 12;
				MyProp.MaxLength = 1;
				MyProp.vScale = 0;
				MyProp.DBCode = "RTC_HiddenBorder";
				// Variable 16: VISIBLE
				MyProp = new DOMDProp();
				MDORTCUTrees.SetProp (RTCUTREES_VISIBLE, MyProp);
				MyProp.Index = RTCUTREES_VISIBLE;
				MyProp.ObjTag = "VISIBLE";
				MyProp.Name = "Visible";
				MyProp.UIName = "Visible";
				MyProp.GUID = "2DBF82BF-4AEC-448B-B34F-9D458BE34A94";
				MyProp.Visible = true;
				MyProp.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
				MyProp.DataType = 12;
				MyProp.MaxLength = 1;
				MyProp.vScale = 0;
				MyProp.DBCode = "RTC_Visible";
				// Variable 17: ENABLED
				MyProp = new DOMDProp();
				MDORTCUTrees.SetProp (RTCUTREES_ENABLED, MyProp);
				MyProp.Index = RTCUTREES_ENABLED;
				MyProp.ObjTag = "ENABLED";
				MyProp.Name = "Enabled";
				MyProp.UIName = "Enabled";
				MyProp.GUID = "2206327A-6806-43FA-963B-A617213D7C7C";
				MyProp.Visible = true;
				MyProp.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
				MyProp.DataType = 12;
				MyProp.MaxLength = 1;
				MyProp.vScale = 0;
				MyProp.DBCode = "RTC_Enabled";
				// Variable 18: FIXEDWIDTH
				MyProp = new DOMDProp();
				MDORTCUTrees.SetProp (RTCUTREES_FIXEDWIDTH, MyProp);
				MyProp.Index = RTCUTREES_FIXEDWIDTH;
				MyProp.ObjTag = "FIXEDWIDTH";
				MyProp.Name = "FixedWidth";
				MyProp.UIName = "Fixed Width";
				MyProp.GUID = "C7052CD6-19F1-4486-99A9-785373FB6345";
				MyProp.Visible = true;
				MyProp.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
				MyProp.DataType = 12;
				MyProp.MaxLength = 1;
				MyProp.vScale = 0;
				MyProp.DBCode = "RTC_FixedWidth";
				// Variable 19: FIXEDHEIGHT
				MyProp = new DOMDProp();
				MDORTCUTrees.SetProp (RTCUTREES_FIXEDHEIGHT, MyProp);
				MyProp.Index = RTCUTREES_FIXEDHEIGHT;
				MyProp.ObjTag = "FIXEDHEIGHT";
				MyProp.Name = "FixedHeight";
				MyProp.UIName = "Fixed Height";
				MyProp.GUID = "D4542361-BABB-41EB-ADB9-F6DBC128AEF7";
				MyProp.Visible = true;
				MyProp.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
				MyProp.DataType = 12;
				MyProp.MaxLength = 1;
				MyProp.vScale = 0;
				MyProp.DBCode = "RTC_FixedHeight";
				// Variable 20: WIDTH
				MyProp = new DOMDProp();
				MDORTCUTrees.SetProp (RTCUTREES_WIDTH, MyProp);
				MyProp.Index = RTCUTREES_WIDTH;
				MyProp.ObjTag = "WIDTH";
				MyProp.Name = "Width";
				MyProp.UIName = "Width";
				MyProp.GUID = "9C68CA13-0761-4AA0-A291-D78D88605961";
				MyProp.Visible = true;
				MyProp.DataType = 1;
				MyProp.MaxLength = 10;
				MyProp.vScale = 0;
				MyProp.DBCode = "RTC_Width";
				// Variable 21: HEIGHT
				MyProp = new DOMDProp();
				MDORTCUTrees.SetProp (RTCUTREES_HEIGHT, MyProp);
				MyProp.Index = RTCUTREES_HEIGHT;
				MyProp.ObjTag = "HEIGHT";
				MyProp.Name = "Height";
				MyProp.UIName = "Height";
				MyProp.GUID = "B27B69B0-7E60-4109-892C-D3F29D279C90";
				MyProp.Visible = true;
				MyProp.DataType = 1;
				MyProp.MaxLength = 10;
				MyProp.vScale = 0;
				MyProp.DBCode = "RTC_Height";
				// Variable 22: COLLAPSED
				MyProp = new DOMDProp();
				MDORTCUTrees.SetProp (RTCUTREES_COLLAPSED, MyProp);
				MyProp.Index = RTCUTREES_COLLAPSED;
				MyProp.ObjTag = "COLLAPSED";
				MyProp.Name = "Collapsed";
				MyProp.UIName = "Collapsed";
				MyProp.GUID = "902252F5-7017-4F6B-B96F-31C145518AAA";
				MyProp.Visible = true;
				MyProp.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
				MyProp.DataType = 12;
				MyProp.MaxLength = 1;
				MyProp.vScale = 0;
				MyProp.DBCode = "RTC_Collapsed";
				// Variable 23: RTCFRAMEBORD
				MyProp = new DOMDProp();
				MDORTCUTrees.SetProp (RTCUTREES_RTCFRAMEBORD, MyProp);
				MyProp.Index = RTCUTREES_RTCFRAMEBORD;
				MyProp.ObjTag = "RTCFRAMEBORD";
				MyProp.Name = "RTCFrameborder";
				MyProp.UIName = "RTC Frameborder";
				MyProp.GUID = "04710D67-76A6-4DA5-9659-D6A4E3437430";
				MyProp.Visible = true;
				MyProp.DataType = 12;
				MyProp.MaxLength = 1;
				MyProp.vScale = 0;
				MyProp.DBCode = "RTC_FrameBorder";
				// Variable 24: RTCACTIVE
				MyProp = new DOMDProp();
				MDORTCUTrees.SetProp (RTCUTREES_RTCACTIVE, MyProp);
				MyProp.Index = RTCUTREES_RTCACTIVE;
				MyProp.ObjTag = "RTCACTIVE";
				MyProp.Name = "RTCActive";
				MyProp.UIName = "RTC Active";
				MyProp.GUID = "0F7C5697-0371-4131-868C-F280692D868B";
				MyProp.Visible = true;
				MyProp.DataType = 12;
				MyProp.MaxLength = 1;
				MyProp.vScale = 0;
				MyProp.DBCode = "RTC_Active";
				// Variable 25: RTCUSESMALLI
				MyProp = new DOMDProp();
				MDORTCUTrees.SetProp (RTCUTREES_RTCUSESMALLI, MyProp);
				MyProp.Index = RTCUTREES_RTCUSESMALLI;
				MyProp.ObjTag = "RTCUSESMALLI";
				MyProp.Name = "RTCUsesmallicon";
				MyProp.UIName = "RTC Usesmallicon";
				MyProp.GUID = "DC925714-2B69-4A7D-9F5F-4A0F7073F200";
				MyProp.Visible = true;
				MyProp.DataType = 12;
				MyProp.MaxLength = 1;
				MyProp.vScale = 0;
				MyProp.DBCode = "RTC_UseSmallIcon";
				// Variable 26: RTCCANDRAG
				MyProp = new DOMDProp();
				MDORTCUTrees.SetProp (RTCUTREES_RTCCANDRAG, MyProp);
				MyProp.Index = RTCUTREES_RTCCANDRAG;
				MyProp.ObjTag = "RTCCANDRAG";
				MyProp.Name = "RTCCandrag";
				MyProp.UIName = "RTC Candrag";
				MyProp.GUID = "F6A267CE-F7CB-41EC-8740-561D8B12362D";
				MyProp.Visible = true;
				MyProp.DataType = 12;
				MyProp.MaxLength = 1;
				MyProp.vScale = 0;
				MyProp.DBCode = "RTC_CanDrag";
				// Variable 27: RTCCANDROP
				MyProp = new DOMDProp();
				MDORTCUTrees.SetProp (RTCUTREES_RTCCANDROP, MyProp);
				MyProp.Index = RTCUTREES_RTCCANDROP;
				MyProp.ObjTag = "RTCCANDROP";
				MyProp.Name = "RTCCandrop";
				MyProp.UIName = "RTC Candrop";
				MyProp.GUID = "88B93EA6-697B-473B-B7B5-17984ACAB668";
				MyProp.Visible = true;
				MyProp.DataType = 12;
				MyProp.MaxLength = 1;
				MyProp.vScale = 0;
				MyProp.DBCode = "RTC_CanDrop";
				// There are zero collections, so GetCollByIndex always goes to the base and the
				// loop in SetMainFrm is empty.
				MDORTCUTrees.SetNumColl (0);
				return MDORTCUTrees;
			}
		}
		public override DOMDObj GetMD ()
		{	DOMDObj MDO = GetDOMD_RTCUTrees ();
			// Metadata is shared, but this runs on every call so it picks up the current main
			// form.
			com.obrivia.doc.IOTConnector.InitMetadata (GetMainFrm (), MDO);
			return (MDO);
		}
		public override DOMDObj GetMD (String ClassName)
		{	try
			{	return (MyMDOInit.GetMetaData (ClassName));
			}
			catch (Exception e)
			{	Console.Error.WriteLine ("[RTCUTrees.GetMD] Exception while computing MetaData: " + e.Source + ":" + e.Message);
				// On failure the exception is written to standard error and the caller gets null,
				// so callers must check for null.
				return (null);
			}
		}
		public override IDDocument CreateDocument (String ClassName)
		{	try
			{	IDDocument nDoc = MyMDOInit.CreateDocument (ClassName);
				// Falls back to the main form's factory only when the local one returns nothing
				// and a main form is attached.
				if (nDoc == null)
				{	if (MainFrm != null) nDoc = MainFrm.CreateDocument (ClassName);
				}
				// If both factories returned null, this throws. The catch below then logs it and
				// returns null.
				nDoc.SetMainFrm (MainFrm, IMDB);
				return (nDoc);
			}
			catch (Exception e)
			{	Console.Error.WriteLine ("[RTCUTrees.CreateDocument] Exception while creating document: " + e.Source + ":" + e.Message);
				return (null);
			}
		}
		public override void InitDefaults ()
		{	base.InitDefaults ();
		}
		public override void Init ()
		{	InitDefaults ();
			// Defaults are applied first, so MDOInit.Init can override them.
			MDOInit.Init (this);
		}
		/// <summary>
		/// Each known index goes through its typed setter, so code that overrides a setter also
		/// applies when setting by index.
		/// </summary>
		public override void SetPropByIndex (int Idx, IDVariant NewValue)
		{	// get base to GUID
			if (Idx == RTCUTREES_GUID)
			{	setGUID (NewValue);
				return;
			}
			// get base to PARENT
			if (Idx == RTCUTREES_PARENT)
			{	setPARENT (NewValue);
				return;
			}
			// get base to LANGUAGE
			if (Idx == RTCUTREES_LANGUAGE)
			{	setLANGUAGE (NewValue);
				return;
			}
			// get base to GROUP
			if (Idx == RTCUTREES_GROUP)
			{	setGROUP (NewValue);
				return;
			}
			// get base to USER
			if (Idx == RTCUTREES_USER)
			{	setUSER (NewValue);
				return;
			}
			// get base to SEQUENCE
			if (Idx == RTCUTREES_SEQUENCE)
			{	setSEQUENCE (NewValue);
				return;
			}
			// get base to NAME
			if (Idx == RTCUTREES_NAME)
			{	setNAME (NewValue);
				return;
			}
			// get base to NAMEOLD
			if (Idx == RTCUTREES_NAMEOLD)
			{	setNAMEOLD (NewValue);
				return;
			}
			// get base to DESCRIPTION
			if (Idx == RTCUTREES_DESCRIPTION)
			{	setDESCRIPTION (NewValue);
				return;
			}
			// get base to DESCRIPTIOLD
			if (Idx == RTCUTREES_DESCRIPTIOLD)
			{	setDESCRIPTIOLD (NewValue);
				return;
			}
			// get base to MINIMUMWIDTH
			if (Idx == RTCUTREES_MINIMUMWIDTH)
			{	setMINIMUMWIDTH (NewValue);
				return;
			}
			// get base to MINIMUHEIGHT
			if (Idx == RTCUTREES_MINIMUHEIGHT)
			{	setMINIMUHEIGHT (NewValue);
				return;
			}
			// get base to MAXIMUMWIDTH
			if (Idx == RTCUTREES_MAXIMUMWIDTH)
			{	setMAXIMUMWIDTH (NewValue);
				return;
			}
			// get base to MAXIMUHEIGHT
			if (Idx == RTCUTREES_MAXIMUHEIGHT)
			{	setMAXIMUHEIGHT (NewValue);
				return;
			}
			// get base to HIDDENBORDER
			if (Idx == RTCUTREES_HIDDENBORDER)
			{	setHIDDENBORDER (NewValue);
				return;
			}
			// get base to VISIBLE
			if (Idx == RTCUTREES_VISIBLE)
			{	setVISIBLE (NewValue);
				return;
			}
			// get base to ENABLED
			if (Idx == RTCUTREES_ENABLED)
			{	setENABLED (NewValue);
				return;
			}
			// get base to FIXEDWIDTH
			if (Idx == RTCUTREES_FIXEDWIDTH)
			{	setFIXEDWIDTH (NewValue);
				return;
			}
			// get base to FIXEDHEIGHT
			if (Idx == RTCUTREES_FIXEDHEIGHT)
			{	setFIXEDHEIGHT (NewValue);
				return;
			}
			// get base to WIDTH
			if (Idx == RTCUTREES_WIDTH)
			{	setWIDTH (NewValue);
				return;
			}
			// get base to HEIGHT
			if (Idx == RTCUTREES_HEIGHT)
			{	setHEIGHT (NewValue);
				return;
			}
			// get base to COLLAPSED
			if (Idx == RTCUTREES_COLLAPSED)
			{	setCOLLAPSED (NewValue);
				return;
			}
			// get base to RTCFRAMEBORD
			if (Idx == RTCUTREES_RTCFRAMEBORD)
			{	setRTCFRAMEBORD (NewValue);
				return;
			}
			// get base to RTCACTIVE
			if (Idx == RTCUTREES_RTCACTIVE)
			{	setRTCACTIVE (NewValue);
				return;
			}
			// get base to RTCUSESMALLI
			if (Idx == RTCUTREES_RTCUSESMALLI)
			{	setRTCUSESMALLI (NewValue);
				return;
			}
			// get base to RTCCANDRAG
			if (Idx == RTCUTREES_RTCCANDRAG)
			{	setRTCCANDRAG (NewValue);
				return;
			}
			// get base to RTCCANDROP
			if (Idx == RTCUTREES_RTCCANDROP)
			{	setRTCCANDROP (NewValue);
				return;
			}
			// Indexes outside 1 to 27 are left to the base class.
			base.SetPropByIndex (Idx, NewValue);
		}
		public override IDCollection GetCollByIndex (int Idx)
		{	return (base.GetCollByIndex (Idx));
		}
		public override void GetMasterQuery (String[] SqlText, IDVariant MasterTableAlias, ArrayList ColAssignment)
		{
		}
		public override void GetValueSource (IDVariant SQLStmt, ArrayList ColAssignment, IDCollection Coll, IDDocument DummyDoc)
		{	String[] Text = new String[6];
			if (Text [0] == null)
			{	// No overwriting code. Call base class.
				base.GetValueSource (SQLStmt, ColAssignment, Coll, DummyDoc);
				return;
			}
			// Generate default query
			StringBuilder SB = new StringBuilder ();
			for (int i = 0; i < 6; i++)
			{	if (Text [i] != null)
				{	SB.Append (Text [i]);
					// After the third piece, the condition returned by OnSQLQuery is appended. "
					// where " is used when that piece is empty, and " and " otherwise.
					if (i == 2)
					{	IDVariant WhereCond = new IDVariant ();
						DummyDoc.OnSQLQuery (new IDVariant (SB.ToString ()), new IDVariant (2L), WhereCond);
						// An empty condition adds nothing.
						if (WhereCond.stringValue ().Length > 0)
						{	if (Text [i].Length == 0)
								SB.Append (" where ");
							else
								SB.Append (" and ");
							SB.Append (WhereCond);
						}
					}
				}
			}
			// Replaces the caller's statement in place, because SQLStmt is used as an output
			// parameter.
			SQLStmt.set (new IDVariant (SB.ToString ()));
		}
		public override void InternalValidate (int Reason, IDVariant bError)
		{	MDOInit.InternalValidate (this, Reason, bError);
		}
		/// <summary>
		/// No property has a computed database expression. Every index gives an empty string.
		/// </summary>
		public override String GetDBExpr (int PropIdx)
		{	return ("");
		}
		// create a strongly typed document instance, CreateRTCUTrees method returns typed object versus IDDocument
		public static RTCUTrees CreateRTCUTrees ()
		{	return CreateRTCUTrees (null,null);
		}
		/// <summary>
		/// Both arguments may be null. The result is then an unattached document, unless a
		/// replacement class name is set.
		/// </summary>
		public static RTCUTrees CreateRTCUTrees (Object mainfrm, Object imdb)
		{	return CreateRTCUTrees (mainfrm, imdb, null);
		}
		/// <summary>
		/// Everything, including creation through a factory, runs under LockClass, so SetClassName
		/// cannot change the name halfway through a call.
		/// </summary>
		public static RTCUTrees CreateRTCUTrees (Object mainfrm, Object imdb, Object mainfrmCF)
		{	RTCUTrees nDoc = null;
			lock (LockClass)
			{
				// With no replacement name, the class is constructed directly. The arguments must
				// then be MyWebEntryPoint and IMDBObj, or the cast throws.
				if (ClassName == null) nDoc = new RTCUTrees ((MyWebEntryPoint)mainfrm, (IMDBObj)imdb);
				else
				{	if (mainfrm == null) mainfrm = mainfrmCF;
					// With a replacement name but no main form of either kind, nothing is created
					// and null is returned.
					if (mainfrm != null)
					{	IWebEntryPoint MyWFrm = ((IWebEntryPoint)mainfrm).GetApplication ();
						// Use the class factory in the surrounding application
						if (ClassName.LastIndexOf ('.') == -1)
						{	// use container
							// A name without a dot is created by the application container. The
							// result must be RTCUTrees or a subclass, or the cast throws
							// InvalidCastException.
							nDoc = (RTCUTrees)MyWFrm.CreateDocument (ClassName);
						}
						else
						{	// find component
							// For a dotted name, everything before the last dot picks the
							// component and the rest is the class. For example, "A.B.Tree" gives
							// the component "A.B" and the class "Tree".
							String cSpace = ClassName.Substring (0, ClassName.LastIndexOf ('.'));
							WebEntryPoint MyApp = MyWFrm.GetCompFromNameSpace (cSpace);
							if (MyApp != null)
							{	nDoc = (RTCUTrees)MyApp.CreateDocument (ClassName.Substring (ClassName.LastIndexOf ('.') + 1));
							}
							else
							{	MyWFrm.getDTTObj ().AddMsg (1, "", 191, "CreateRTCUTrees", "Can't find component " + cSpace + " while handling RTCUTrees class factory");
								// When the component is not found, a message naming it is recorded
								// and the method returns null.
								MyWFrm.getDTTObj ().AddParameter ("", "", "ClassName", ClassName);
							}
						}
					}
				}
			}
			// May be null: check before use.
			return (nDoc);
		}
		// redefined class name specifications for the non standard dependencies
		public static void SetClassName (String cn)
		{	lock (LockClass)
			{	ClassName = cn;
			}
		}
		/// <summary>
		/// Changes the shared metadata, so the new concept applies to every instance of this class,
		/// not just one. PropIdx must be a valid field index from 1 to 27.
		/// </summary>
		public static void SetPropertyConcept (IDVariant PropIdx, IDVariant Concept)
		{	// get MDOD structure
			DOMDObj MD = GetDOMD_RTCUTrees ();
			DOMDProp MyProp = MD.GetProp (PropIdx.intValue ());
			// Locks the single property rather than the class, so concurrent updates of different
			// properties do not block each other.
			lock (MyProp)
			{	MyProp.Concept = Concept.stringValue ();
			}
		}
		/// <summary>
		/// OnShow may rewrite the form name. If the name is empty after that call, no form is
		/// opened and null is returned.
		/// </summary>
		public override WebForm Show(int OpenAs)
		{	DOMDObj MDO = GetMD ();
			// The name is copied into a variant so that OnShow can change it without altering the
			// shared metadata.
			IDVariant FormName = new IDVariant (MDO.FormName);
			OnShow (FormName);
			if (FormName.stringValue ().Length > 0)
			{	return (WebForm.NewInstance ((WebEntryPoint)GetMainFrm (), (IMDBObj)GetIMDB (), FormName.stringValue (), OpenAs, this));
			}
			return (null);
		}
		//	**********************
		//	Functions for Class RTCUTrees 
		//	**********************
		public static bool IsMyInstance (System.Object obj)
		{	if (obj is RTCUTrees) return (true);
			else return (false);
		}
		// obtain class name
		public static String GetClassName (bool FullName)
		{	if (!FullName) return (typeof (RTCUTrees).Name);
			else return (typeof (RTCUTrees).FullName);
		}
		/// <summary>
		/// Requires an attached main form: MainFrm is dereferenced without a null check.
		/// </summary>
		public override void BeforeLoadCollection(IDDocument Parent, IDCollection Collection, IDVariant Skip)
		{	if (MainFrm.DocHelper != null) MainFrm.DocHelper.BeforeLoadCollection (this, Parent, Collection, Skip);
		}
	}	// end of main class
}	// end of namespace
