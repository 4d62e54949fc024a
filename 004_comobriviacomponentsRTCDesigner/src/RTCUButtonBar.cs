/*
 * Defines a database-backed document for one button-bar record, held as 24 indexed properties that
 * map to columns of the RTCU_ButtonBars table. Every accessor, the SetPropByIndex dispatcher and
 * the metadata built in GetDOMD_RTCUButtonBar share the same index constants, so one number links
 * a getter, a setter and a column description. The metadata object is built once, on first request
 * under LockClass, and then shared by all instances. An instance gets its property storage and its
 * main frame and IMDB context only when SetMainFrm runs, either from the two-argument constructor
 * or from a later caller. The static CreateRTCUButtonBar factory builds this class directly unless
 * SetClassName has named another class, which is then created through the application or a
 * component found by namespace.
 */
namespace com.obrivia.components.RTCDesigner;

using System;
using System.Collections;
using System.Text;
using com.obrivia.doc;
using com.obrivia.ids;

[Serializable]
public class RTCUButtonBar : IDDocument
{
    /// <summary>
    /// Indices 1 to 24 are the keys shared by the getters, the setters, SetPropByIndex and the
    /// DOMDProp entries; each entry's Index field is set to the same constant used in its SetProp
    /// call.
    /// </summary>
    public const int RTCUBUTTOBAR_GUID = 1;
    public const int RTCUBUTTOBAR_PARENT = 2;
    public const int RTCUBUTTOBAR_LANGUAGE = 3;
    public const int RTCUBUTTOBAR_GROUP = 4;
    public const int RTCUBUTTOBAR_USER = 5;
    public const int RTCUBUTTOBAR_SEQUENCE = 6;
    public const int RTCUBUTTOBAR_NAME = 7;
    public const int RTCUBUTTOBAR_NAMEOLD = 8;
    public const int RTCUBUTTOBAR_DESCRIPTION = 9;
    public const int RTCUBUTTOBAR_DESCRIPTIOLD = 10;
    public const int RTCUBUTTOBAR_MINIMUMWIDTH = 11;
    public const int RTCUBUTTOBAR_MINIMUHEIGHT = 12;
    public const int RTCUBUTTOBAR_MAXIMUMWIDTH = 13;
    public const int RTCUBUTTOBAR_MAXIMUHEIGHT = 14;
    public const int RTCUBUTTOBAR_VISIBLE = 15;
    public const int RTCUBUTTOBAR_ENABLED = 16;
    public const int RTCUBUTTOBAR_FIXEDWIDTH = 17;
    public const int RTCUBUTTOBAR_FIXEDHEIGHT = 18;
    public const int RTCUBUTTOBAR_WIDTH = 19;
    public const int RTCUBUTTOBAR_HEIGHT = 20;
    public const int RTCUBUTTOBAR_COLLAPSED = 21;
    public const int RTCUBUTTOBAR_HIDDENBORDER = 22;
    public const int RTCUBUTTOBAR_RTCFRAMEBORD = 23;
    public const int RTCUBUTTOBAR_RTCUSESMALLI = 24;

    /// <summary>
    /// MAX_VARS must equal the highest property index; it sizes the value array allocated in
    /// SetMainFrm and is the count given to SetNumProp, so adding a property means a new constant,
    /// a new metadata block and a larger MAX_VARS.
    /// </summary>
    public const int MAX_VARS = 24;

    /// <summary>
    /// Copied into the metadata as BaseProps; BASE_COLLS below is copied as BaseColls and is also
    /// the collection count passed to SetNumColl.
    /// </summary>
    public const int BASE_VARS = 0;

    public const int BASE_COLLS = 0;

    /// <summary>
    /// Per-instance context filled by SetMainFrm; MainFrm is assigned only on the first entry,
    /// while IMDB can be replaced later by a larger database.
    /// </summary>
    private MyWebEntryPoint MainFrm;
    private IMDBObj IMDB;
    /// <summary>
    /// Shared metadata, built lazily by GetDOMD_RTCUButtonBar; LockClass guards both it and
    /// ClassName, and a null ClassName makes the factory construct this class directly.
    /// </summary>
    private static DOMDObj MDORTCUButtonBar;
    private static string ClassName = null;
    private static object LockClass = new object();

    /// <summary>
    /// Each property has a getter that reads through GetPropDirect and a setter that writes through
    /// ChangePropDirect with false as third argument, both keyed by the matching constant; the same
    /// pattern repeats for all 24 properties.
    /// </summary>
    public IDVariant getGUID()
    {
        return GetPropDirect(RTCUBUTTOBAR_GUID);
    }

    public void setGUID(IDVariant NewValue)
    {
        ChangePropDirect(RTCUBUTTOBAR_GUID, NewValue, false);
    }

    public IDVariant getPARENT()
    {
        return GetPropDirect(RTCUBUTTOBAR_PARENT);
    }

    public void setPARENT(IDVariant NewValue)
    {
        ChangePropDirect(RTCUBUTTOBAR_PARENT, NewValue, false);
    }

    public IDVariant getLANGUAGE()
    {
        return GetPropDirect(RTCUBUTTOBAR_LANGUAGE);
    }

    public void setLANGUAGE(IDVariant NewValue)
    {
        ChangePropDirect(RTCUBUTTOBAR_LANGUAGE, NewValue, false);
    }

    public IDVariant getGROUP()
    {
        return GetPropDirect(RTCUBUTTOBAR_GROUP);
    }

    public void setGROUP(IDVariant NewValue)
    {
        ChangePropDirect(RTCUBUTTOBAR_GROUP, NewValue, false);
    }

    public IDVariant getUSER()
    {
        return GetPropDirect(RTCUBUTTOBAR_USER);
    }

    public void setUSER(IDVariant NewValue)
    {
        ChangePropDirect(RTCUBUTTOBAR_USER, NewValue, false);
    }

    public IDVariant getSEQUENCE()
    {
        return GetPropDirect(RTCUBUTTOBAR_SEQUENCE);
    }

    public void setSEQUENCE(IDVariant NewValue)
    {
        ChangePropDirect(RTCUBUTTOBAR_SEQUENCE, NewValue, false);
    }

    public IDVariant getNAME()
    {
        return GetPropDirect(RTCUBUTTOBAR_NAME);
    }

    public void setNAME(IDVariant NewValue)
    {
        ChangePropDirect(RTCUBUTTOBAR_NAME, NewValue, false);
    }

    public IDVariant getNAMEOLD()
    {
        return GetPropDirect(RTCUBUTTOBAR_NAMEOLD);
    }

    public void setNAMEOLD(IDVariant NewValue)
    {
        ChangePropDirect(RTCUBUTTOBAR_NAMEOLD, NewValue, false);
    }

    public IDVariant getDESCRIPTION()
    {
        return GetPropDirect(RTCUBUTTOBAR_DESCRIPTION);
    }

    public void setDESCRIPTION(IDVariant NewValue)
    {
        ChangePropDirect(RTCUBUTTOBAR_DESCRIPTION, NewValue, false);
    }

    public IDVariant getDESCRIPTIOLD()
    {
        return GetPropDirect(RTCUBUTTOBAR_DESCRIPTIOLD);
    }

    public void setDESCRIPTIOLD(IDVariant NewValue)
    {
        ChangePropDirect(RTCUBUTTOBAR_DESCRIPTIOLD, NewValue, false);
    }

    public IDVariant getMINIMUMWIDTH()
    {
        return GetPropDirect(RTCUBUTTOBAR_MINIMUMWIDTH);
    }

    public void setMINIMUMWIDTH(IDVariant NewValue)
    {
        ChangePropDirect(RTCUBUTTOBAR_MINIMUMWIDTH, NewValue, false);
    }

    public IDVariant getMINIMUHEIGHT()
    {
        return GetPropDirect(RTCUBUTTOBAR_MINIMUHEIGHT);
    }

    public void setMINIMUHEIGHT(IDVariant NewValue)
    {
        ChangePropDirect(RTCUBUTTOBAR_MINIMUHEIGHT, NewValue, false);
    }

    public IDVariant getMAXIMUMWIDTH()
    {
        return GetPropDirect(RTCUBUTTOBAR_MAXIMUMWIDTH);
    }

    public void setMAXIMUMWIDTH(IDVariant NewValue)
    {
        ChangePropDirect(RTCUBUTTOBAR_MAXIMUMWIDTH, NewValue, false);
    }

    public IDVariant getMAXIMUHEIGHT()
    {
        return GetPropDirect(RTCUBUTTOBAR_MAXIMUHEIGHT);
    }

    public void setMAXIMUHEIGHT(IDVariant NewValue)
    {
        ChangePropDirect(RTCUBUTTOBAR_MAXIMUHEIGHT, NewValue, false);
    }

    public IDVariant getVISIBLE()
    {
        return GetPropDirect(RTCUBUTTOBAR_VISIBLE);
    }

    public void setVISIBLE(IDVariant NewValue)
    {
        ChangePropDirect(RTCUBUTTOBAR_VISIBLE, NewValue, false);
    }

    public IDVariant getENABLED()
    {
        return GetPropDirect(RTCUBUTTOBAR_ENABLED);
    }

    public void setENABLED(IDVariant NewValue)
    {
        ChangePropDirect(RTCUBUTTOBAR_ENABLED, NewValue, false);
    }

    public IDVariant getFIXEDWIDTH()
    {
        return GetPropDirect(RTCUBUTTOBAR_FIXEDWIDTH);
    }

    public void setFIXEDWIDTH(IDVariant NewValue)
    {
        ChangePropDirect(RTCUBUTTOBAR_FIXEDWIDTH, NewValue, false);
    }

    public IDVariant getFIXEDHEIGHT()
    {
        return GetPropDirect(RTCUBUTTOBAR_FIXEDHEIGHT);
    }

    public void setFIXEDHEIGHT(IDVariant NewValue)
    {
        ChangePropDirect(RTCUBUTTOBAR_FIXEDHEIGHT, NewValue, false);
    }

    public IDVariant getWIDTH()
    {
        return GetPropDirect(RTCUBUTTOBAR_WIDTH);
    }

    public void setWIDTH(IDVariant NewValue)
    {
        ChangePropDirect(RTCUBUTTOBAR_WIDTH, NewValue, false);
    }

    public IDVariant getHEIGHT()
    {
        return GetPropDirect(RTCUBUTTOBAR_HEIGHT);
    }

    public void setHEIGHT(IDVariant NewValue)
    {
        ChangePropDirect(RTCUBUTTOBAR_HEIGHT, NewValue, false);
    }

    public IDVariant getCOLLAPSED()
    {
        return GetPropDirect(RTCUBUTTOBAR_COLLAPSED);
    }

    public void setCOLLAPSED(IDVariant NewValue)
    {
        ChangePropDirect(RTCUBUTTOBAR_COLLAPSED, NewValue, false);
    }

    public IDVariant getHIDDENBORDER()
    {
        return GetPropDirect(RTCUBUTTOBAR_HIDDENBORDER);
    }

    public void setHIDDENBORDER(IDVariant NewValue)
    {
        ChangePropDirect(RTCUBUTTOBAR_HIDDENBORDER, NewValue, false);
    }

    public IDVariant getRTCFRAMEBORD()
    {
        return GetPropDirect(RTCUBUTTOBAR_RTCFRAMEBORD);
    }

    public void setRTCFRAMEBORD(IDVariant NewValue)
    {
        ChangePropDirect(RTCUBUTTOBAR_RTCFRAMEBORD, NewValue, false);
    }

    public IDVariant getRTCUSESMALLI()
    {
        return GetPropDirect(RTCUBUTTOBAR_RTCUSESMALLI);
    }

    public void setRTCUSESMALLI(IDVariant NewValue)
    {
        ChangePropDirect(RTCUBUTTOBAR_RTCUSESMALLI, NewValue, false);
    }

    /// <summary>
    /// The body is empty, so the IMDB passed in is not touched.
    /// </summary>
    public static void ImdbInit(IMDBObj IMDB)
    {
    }

    /// <summary>
    /// Leaves MainFrm and IMDB null and allocates nothing; this class creates the value array only
    /// inside SetMainFrm.
    /// </summary>
    public RTCUButtonBar()
    {
    }

    /// <summary>
    /// With a null w, SetMainFrm is skipped, so an imdb passed alone is ignored and the instance
    /// stays without context or storage.
    /// </summary>
    public RTCUButtonBar(MyWebEntryPoint w, IMDBObj imdb)
    {
        if (w != null) SetMainFrm(w, imdb);
    }

    /// <summary>
    /// Work happens when no main frame is set yet or when a non-null imdb is offered that is the
    /// first one or reports a larger DBSize. Example: with a stored IMDB of DBSize 10, a new imdb
    /// of size 12 is taken; one of size 8 is ignored, and then even the base call is skipped.
    /// </summary>
    public override void SetMainFrm(object mainfrm, object imdb)
    {
        var InIDE = (imdb != null) && ((IMDB == null) || (((IMDBObj) imdb).DBSize() > IMDB.DBSize()));

        if ((MainFrm == null) || InIDE)
        {
            // Later entries keep the first main frame even if a different mainfrm is passed; only
            // IMDB is refreshed.
            if (MainFrm == null) MainFrm = (MyWebEntryPoint) mainfrm;
            IMDB = (IMDBObj) imdb;
            // The value array is created and MDOInit.Initialize runs only on the first entry, so
            // re-entry with a larger IMDB keeps the values already stored.
            if (aVars == null)
            {
                aVars = new IDVariant[MAX_VARS];
                MDOInit.Initialize(this);
            }

            // Collections are indexed from 1 up to GetNumColl inclusive; each one receives the
            // same main frame and imdb so loaded children share this document's context.
            var MD = GetMD();
            for (var g = 1; g <= MD.GetNumColl(); g++)
            {
                var ICol = GetCollByIndex(g);
                ICol.MainFrm = MainFrm;
                ICol.imdb = imdb;
            }

            // The base call comes last, after the local fields and collections have been updated.
            base.SetMainFrm(mainfrm, imdb);
        }
    }


    public override object GetMainFrm()
    {
        return MainFrm;
    }

    /// <summary>
    /// Returns null instead of throwing when no main frame is attached; GetModifiedList and
    /// GetSchemaCache below behave the same way.
    /// </summary>
    public override IDDocHelper GetDocHelper()
    {
        return MainFrm?.DocHelper;
    }

    public override object GetIMDB()
    {
        return IMDB;
    }

    /// <summary>
    /// Only raises a flag on the main frame; with no main frame attached the call does nothing.
    /// </summary>
    public override void RefreshUI()
    {
        if (MainFrm != null) MainFrm.RefreshUI = true;
    }


    public override ArrayList GetModifiedList()
    {
        return MainFrm?.DOModifiedList;
    }

    public override Hashtable GetSchemaCache()
    {
        return MainFrm?.SchemaCache;
    }

    /// <summary>
    /// Open true asks RTCDBObject.DBO(), false asks GetDB(); any exception, including one from a
    /// null MainFrm, falls through to the base implementation.
    /// </summary>
    public override IDConnection GetDBObj(bool Open)
    {
        try
        {
            return Open ? MainFrm.RTCDBObject.DBO() : MainFrm.RTCDBObject.GetDB();
        }
        catch (Exception ignored)
        {
        }

        return base.GetDBObj(Open);
    }


    /// <summary>
    /// The first caller builds the metadata under LockClass and stores it; every later caller gets
    /// that same object back, so changes made to it affect all instances.
    /// </summary>
    public static DOMDObj GetDOMD_RTCUButtonBar()
    {
        lock (LockClass)
        {
            if (MDORTCUButtonBar != null) return MDORTCUButtonBar;
            MDORTCUButtonBar = new DOMDObj();
            // DBCode names the table and SequenceCode the sequence used for this object; DBType
            // and Services are passed through as given.
            MDORTCUButtonBar.ObjTag = "RTCUButtonBar";
            MDORTCUButtonBar.ObjGUID = "16AAFE9A-F7EB-44C4-B0B0-850EE7BE8044";
            MDORTCUButtonBar.UIName = "RTCU Button Bar";
            MDORTCUButtonBar.Services = 0;
            MDORTCUButtonBar.BaseProps = BASE_VARS;
            MDORTCUButtonBar.BaseColls = BASE_COLLS;
            MDORTCUButtonBar.DBCode = "RTCU_ButtonBars";
            MDORTCUButtonBar.DBSchema = "";
            MDORTCUButtonBar.SequenceCode = "RTCU_ButtonBars_$F";
            MDORTCUButtonBar.DBType = 65536;
            // Registers the primary-key query: it selects one row matching the four ~~Name~~
            // placeholders, which are the same four properties flagged PK below (Guid, Language,
            // Group, User), and the second string pairs each ~~!Name~~ with ~~Name~~ for those
            // four.
            MDORTCUButtonBar.AddQuery("5ACA7207-612F-4E91-A034-383E364DD04E", "RTCUButtonBars_PK",
                "select 1 from RTCU_ButtonBars where RTC_Guid=~~Guid~~ and RTC_Language=~~Language~~ and RTC_Group=~~Group~~ and RTC_User=~~User~~",
                "~~!Guid~~=~~Guid~~, ~~!Language~~=~~Language~~, ~~!Group~~=~~Group~~, ~~!User~~=~~User~~", 1);
            // The property count is set before any SetProp call so that slots 1 to MAX_VARS are
            // available.
            MDORTCUButtonBar.SetNumProp(MAX_VARS); // set the number of properties

            // Each block below creates a new DOMDProp, registers it under its index, then sets its
            // internal name, UI label, data type code, maximum length, scale and column name; the
            // blocks differ only in those values and in the PK, Nullable, Visible and Domain
            // flags.
            var loc_DOMDProp = new DOMDProp();
            MDORTCUButtonBar.SetProp(RTCUBUTTOBAR_GUID, loc_DOMDProp); // property 1
            loc_DOMDProp.Index = RTCUBUTTOBAR_GUID;
            loc_DOMDProp.ObjTag = "GUID";
            loc_DOMDProp.Name = "Guid";
            loc_DOMDProp.UIName = "Guid";
            loc_DOMDProp.GUID = "E69E13D7-3BEC-4346-BB25-12047903C913";
            loc_DOMDProp.DataType = 5;
            loc_DOMDProp.MaxLength = 36;
            loc_DOMDProp.vScale = 0;
            loc_DOMDProp.DBCode = "RTC_Guid";
            // Guid, Language, Group and User are the only properties with PK true and Nullable
            // false, matching the key columns in the query above.
            loc_DOMDProp.PK = true;
            loc_DOMDProp.Nullable = false;

            loc_DOMDProp = new DOMDProp();
            MDORTCUButtonBar.SetProp(RTCUBUTTOBAR_PARENT, loc_DOMDProp); // property 2
            loc_DOMDProp.Index = RTCUBUTTOBAR_PARENT;
            loc_DOMDProp.ObjTag = "PARENT";
            loc_DOMDProp.Name = "Parent";
            loc_DOMDProp.UIName = "Parent";
            loc_DOMDProp.GUID = "AA81E220-07BE-4900-AD34-C61400A53B86";
            loc_DOMDProp.DataType = 5;
            loc_DOMDProp.MaxLength = 36;
            loc_DOMDProp.vScale = 0;
            loc_DOMDProp.DBCode = "RTC_Parent";

            loc_DOMDProp = new DOMDProp();
            MDORTCUButtonBar.SetProp(RTCUBUTTOBAR_LANGUAGE, loc_DOMDProp); // property 3
            loc_DOMDProp.Index = RTCUBUTTOBAR_LANGUAGE;
            loc_DOMDProp.ObjTag = "LANGUAGE";
            loc_DOMDProp.Name = "Language";
            loc_DOMDProp.UIName = "Language";
            loc_DOMDProp.GUID = "24010824-1DBD-434D-B6FB-B5726A759363";
            loc_DOMDProp.DataType = 5;
            loc_DOMDProp.MaxLength = 4;
            loc_DOMDProp.vScale = 0;
            loc_DOMDProp.DBCode = "RTC_Language";
            loc_DOMDProp.PK = true;
            loc_DOMDProp.Nullable = false;

            loc_DOMDProp = new DOMDProp();
            MDORTCUButtonBar.SetProp(RTCUBUTTOBAR_GROUP, loc_DOMDProp); // property 4
            loc_DOMDProp.Index = RTCUBUTTOBAR_GROUP;
            loc_DOMDProp.ObjTag = "GROUP";
            loc_DOMDProp.Name = "Group";
            loc_DOMDProp.UIName = "Group";
            loc_DOMDProp.GUID = "00FC6BB7-1B2B-45C8-B223-B3E660172A4C";
            loc_DOMDProp.DataType = 1;
            loc_DOMDProp.MaxLength = 10;
            loc_DOMDProp.vScale = 0;
            loc_DOMDProp.DBCode = "RTC_Group";
            loc_DOMDProp.PK = true;
            loc_DOMDProp.Nullable = false;

            loc_DOMDProp = new DOMDProp();
            MDORTCUButtonBar.SetProp(RTCUBUTTOBAR_USER, loc_DOMDProp); // property 5
            loc_DOMDProp.Index = RTCUBUTTOBAR_USER;
            loc_DOMDProp.ObjTag = "USER";
            loc_DOMDProp.Name = "User";
            loc_DOMDProp.UIName = "User";
            loc_DOMDProp.GUID = "1EE28B22-FD5C-42D0-AE69-3C95AAD7C207";
            loc_DOMDProp.DataType = 1;
            loc_DOMDProp.MaxLength = 10;
            loc_DOMDProp.vScale = 0;
            loc_DOMDProp.DBCode = "RTC_User";
            loc_DOMDProp.PK = true;
            loc_DOMDProp.Nullable = false;

            loc_DOMDProp = new DOMDProp();
            MDORTCUButtonBar.SetProp(RTCUBUTTOBAR_SEQUENCE, loc_DOMDProp); // property 6
            loc_DOMDProp.Index = RTCUBUTTOBAR_SEQUENCE;
            loc_DOMDProp.ObjTag = "SEQUENCE";
            loc_DOMDProp.Name = "Sequence";
            loc_DOMDProp.UIName = "Sequence";
            loc_DOMDProp.GUID = "2EF05697-2573-439C-A243-4A6220E95407";
            loc_DOMDProp.DataType = 1;
            loc_DOMDProp.MaxLength = 10;
            loc_DOMDProp.vScale = 0;
            loc_DOMDProp.DBCode = "RTC_Sequence";

            loc_DOMDProp = new DOMDProp();
            MDORTCUButtonBar.SetProp(RTCUBUTTOBAR_NAME, loc_DOMDProp); // property 7
            loc_DOMDProp.Index = RTCUBUTTOBAR_NAME;
            loc_DOMDProp.ObjTag = "NAME";
            loc_DOMDProp.Name = "Name";
            loc_DOMDProp.UIName = "Name";
            loc_DOMDProp.GUID = "A53E646A-025D-4544-AC48-29DC8E5948A9";
            // Name is the first property with Visible set; Guid, Parent, Language, Group, User,
            // Sequence, NameOld and DescriptionOld leave it unset.
            loc_DOMDProp.Visible = true;
            loc_DOMDProp.DataType = 9;
            loc_DOMDProp.MaxLength = 2000;
            loc_DOMDProp.vScale = 0;
            loc_DOMDProp.DBCode = "RTC_Name";

            loc_DOMDProp = new DOMDProp();
            MDORTCUButtonBar.SetProp(RTCUBUTTOBAR_NAMEOLD, loc_DOMDProp); // property 8
            loc_DOMDProp.Index = RTCUBUTTOBAR_NAMEOLD;
            loc_DOMDProp.ObjTag = "NAMEOLD";
            loc_DOMDProp.Name = "NameOld";
            loc_DOMDProp.UIName = "Name Old";
            loc_DOMDProp.GUID = "1F9313CE-E6E2-4453-9E0B-7DFD12E4B12A";
            loc_DOMDProp.DataType = 9;
            loc_DOMDProp.MaxLength = 2000;
            loc_DOMDProp.vScale = 0;
            // NameOld maps to its own column, RTC_Name_old, with the same type code and 2000
            // length as Name; DescriptionOld pairs with Description the same way.
            loc_DOMDProp.DBCode = "RTC_Name_old";

            loc_DOMDProp = new DOMDProp();
            MDORTCUButtonBar.SetProp(RTCUBUTTOBAR_DESCRIPTION, loc_DOMDProp); // property 9
            loc_DOMDProp.Index = RTCUBUTTOBAR_DESCRIPTION;
            loc_DOMDProp.ObjTag = "DESCRIPTION";
            loc_DOMDProp.Name = "Description";
            loc_DOMDProp.UIName = "Description";
            loc_DOMDProp.GUID = "FE71C1B7-EC66-4340-8F4A-DC98D3F1858C";
            loc_DOMDProp.Visible = true;
            loc_DOMDProp.DataType = 9;
            loc_DOMDProp.MaxLength = 2000;
            loc_DOMDProp.vScale = 0;
            loc_DOMDProp.DBCode = "RTC_Description";

            loc_DOMDProp = new DOMDProp();
            MDORTCUButtonBar.SetProp(RTCUBUTTOBAR_DESCRIPTIOLD, loc_DOMDProp); // property 10
            loc_DOMDProp.Index = RTCUBUTTOBAR_DESCRIPTIOLD;
            loc_DOMDProp.ObjTag = "DESCRIPTIOLD";
            loc_DOMDProp.Name = "DescriptionOld";
            loc_DOMDProp.UIName = "Description Old";
            loc_DOMDProp.GUID = "3C16DEEA-1D6C-411A-84DF-CE5C2835C7CC";
            loc_DOMDProp.DataType = 9;
            loc_DOMDProp.MaxLength = 2000;
            loc_DOMDProp.vScale = 0;
            loc_DOMDProp.DBCode = "RTC_Description_old";

            loc_DOMDProp = new DOMDProp();
            MDORTCUButtonBar.SetProp(RTCUBUTTOBAR_MINIMUMWIDTH, loc_DOMDProp); // property 11
            loc_DOMDProp.Index = RTCUBUTTOBAR_MINIMUMWIDTH;
            loc_DOMDProp.ObjTag = "MINIMUMWIDTH";
            loc_DOMDProp.Name = "MinimumWidth";
            loc_DOMDProp.UIName = "Minimum Width";
            loc_DOMDProp.GUID = "3C0B721B-4240-42AF-A571-76EDAFBADAF6";
            loc_DOMDProp.Visible = true;
            loc_DOMDProp.DataType = 1;
            loc_DOMDProp.MaxLength = 10;
            loc_DOMDProp.vScale = 0;
            loc_DOMDProp.DBCode = "RTC_MinWidth";

            loc_DOMDProp = new DOMDProp();
            MDORTCUButtonBar.SetProp(RTCUBUTTOBAR_MINIMUHEIGHT, loc_DOMDProp); // property 12
            loc_DOMDProp.Index = RTCUBUTTOBAR_MINIMUHEIGHT;
            loc_DOMDProp.ObjTag = "MINIMUHEIGHT";
            loc_DOMDProp.Name = "MinimumHeight";
            loc_DOMDProp.UIName = "Minimum Height";
            loc_DOMDProp.GUID = "31B7E7B8-0827-411D-807D-84F42D1A977E";
            loc_DOMDProp.Visible = true;
            loc_DOMDProp.DataType = 1;
            loc_DOMDProp.MaxLength = 10;
            loc_DOMDProp.vScale = 0;
            loc_DOMDProp.DBCode = "RTC_MinHeight";

            loc_DOMDProp = new DOMDProp();
            MDORTCUButtonBar.SetProp(RTCUBUTTOBAR_MAXIMUMWIDTH, loc_DOMDProp); // property 13
            loc_DOMDProp.Index = RTCUBUTTOBAR_MAXIMUMWIDTH;
            loc_DOMDProp.ObjTag = "MAXIMUMWIDTH";
            loc_DOMDProp.Name = "MaximumWidth";
            loc_DOMDProp.UIName = "Maximum Width";
            loc_DOMDProp.GUID = "67B4196D-1D28-456C-A29F-D88BF3441C45";
            loc_DOMDProp.Visible = true;
            loc_DOMDProp.DataType = 1;
            loc_DOMDProp.MaxLength = 10;
            loc_DOMDProp.vScale = 0;
            loc_DOMDProp.DBCode = "RTC_MaxWidth";

            loc_DOMDProp = new DOMDProp();
            MDORTCUButtonBar.SetProp(RTCUBUTTOBAR_MAXIMUHEIGHT, loc_DOMDProp); // property 14
            loc_DOMDProp.Index = RTCUBUTTOBAR_MAXIMUHEIGHT;
            loc_DOMDProp.ObjTag = "MAXIMUHEIGHT";
            loc_DOMDProp.Name = "MaximumHeight";
            loc_DOMDProp.UIName = "Maximum Height";
            loc_DOMDProp.GUID = "8297639A-4973-4019-8C2C-0C7C239EC2EB";
            loc_DOMDProp.Visible = true;
            loc_DOMDProp.DataType = 1;
            loc_DOMDProp.MaxLength = 10;
            loc_DOMDProp.vScale = 0;
            loc_DOMDProp.DBCode = "RTC_MaxHeight";

            loc_DOMDProp = new DOMDProp();
            MDORTCUButtonBar.SetProp(RTCUBUTTOBAR_VISIBLE, loc_DOMDProp); // property 15
            loc_DOMDProp.Index = RTCUBUTTOBAR_VISIBLE;
            loc_DOMDProp.ObjTag = "VISIBLE";
            loc_DOMDProp.Name = "Visible";
            loc_DOMDProp.UIName = "Visible";
            loc_DOMDProp.GUID = "059B9BC6-417A-4816-A6E0-F83D320CA8D7";
            loc_DOMDProp.Visible = true;
            // The same four-value Domain string is set on Visible, Enabled, FixedWidth,
            // FixedHeight and Collapsed.
            loc_DOMDProp.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
            loc_DOMDProp.DataType = 12;
            loc_DOMDProp.MaxLength = 1;
            loc_DOMDProp.vScale = 0;
            loc_DOMDProp.DBCode = "RTC_Visible";

            loc_DOMDProp = new DOMDProp();
            MDORTCUButtonBar.SetProp(RTCUBUTTOBAR_ENABLED, loc_DOMDProp); // property 16
            loc_DOMDProp.Index = RTCUBUTTOBAR_ENABLED;
            loc_DOMDProp.ObjTag = "ENABLED";
            loc_DOMDProp.Name = "Enabled";
            loc_DOMDProp.UIName = "Enabled";
            loc_DOMDProp.GUID = "356A2718-74EB-40C7-83B0-E7D1FD99C087";
            loc_DOMDProp.Visible = true;
            loc_DOMDProp.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
            loc_DOMDProp.DataType = 12;
            loc_DOMDProp.MaxLength = 1;
            loc_DOMDProp.vScale = 0;
            loc_DOMDProp.DBCode = "RTC_Enabled";

            loc_DOMDProp = new DOMDProp();
            MDORTCUButtonBar.SetProp(RTCUBUTTOBAR_FIXEDWIDTH, loc_DOMDProp); // property 17
            loc_DOMDProp.Index = RTCUBUTTOBAR_FIXEDWIDTH;
            loc_DOMDProp.ObjTag = "FIXEDWIDTH";
            loc_DOMDProp.Name = "FixedWidth";
            loc_DOMDProp.UIName = "Fixed Width";
            loc_DOMDProp.GUID = "3E216177-0B53-44FC-B2B2-08AF2F5C96E2";
            loc_DOMDProp.Visible = true;
            loc_DOMDProp.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
            loc_DOMDProp.DataType = 12;
            loc_DOMDProp.MaxLength = 1;
            loc_DOMDProp.vScale = 0;
            loc_DOMDProp.DBCode = "RTC_FixedWidth";

            loc_DOMDProp = new DOMDProp();
            MDORTCUButtonBar.SetProp(RTCUBUTTOBAR_FIXEDHEIGHT, loc_DOMDProp); // property 18
            loc_DOMDProp.Index = RTCUBUTTOBAR_FIXEDHEIGHT;
            loc_DOMDProp.ObjTag = "FIXEDHEIGHT";
            loc_DOMDProp.Name = "FixedHeight";
            loc_DOMDProp.UIName = "Fixed Height";
            loc_DOMDProp.GUID = "74C0A555-F4BC-4FE5-883E-FAC73EC66DC2";
            loc_DOMDProp.Visible = true;
            loc_DOMDProp.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
            loc_DOMDProp.DataType = 12;
            loc_DOMDProp.MaxLength = 1;
            loc_DOMDProp.vScale = 0;
            loc_DOMDProp.DBCode = "RTC_FixedHeight";

            loc_DOMDProp = new DOMDProp();
            MDORTCUButtonBar.SetProp(RTCUBUTTOBAR_WIDTH, loc_DOMDProp); // property 19
            loc_DOMDProp.Index = RTCUBUTTOBAR_WIDTH;
            loc_DOMDProp.ObjTag = "WIDTH";
            loc_DOMDProp.Name = "Width";
            loc_DOMDProp.UIName = "Width";
            loc_DOMDProp.GUID = "77E0EED6-8155-4C77-AF82-0FF498AF4710";
            loc_DOMDProp.Visible = true;
            loc_DOMDProp.DataType = 1;
            loc_DOMDProp.MaxLength = 10;
            loc_DOMDProp.vScale = 0;
            loc_DOMDProp.DBCode = "RTC_Width";

            loc_DOMDProp = new DOMDProp();
            MDORTCUButtonBar.SetProp(RTCUBUTTOBAR_HEIGHT, loc_DOMDProp); // property 20
            loc_DOMDProp.Index = RTCUBUTTOBAR_HEIGHT;
            loc_DOMDProp.ObjTag = "HEIGHT";
            loc_DOMDProp.Name = "Height";
            loc_DOMDProp.UIName = "Height";
            loc_DOMDProp.GUID = "47ACEB5E-F6AF-4E42-BD76-470B8BF688DC";
            loc_DOMDProp.Visible = true;
            loc_DOMDProp.DataType = 1;
            loc_DOMDProp.MaxLength = 10;
            loc_DOMDProp.vScale = 0;
            loc_DOMDProp.DBCode = "RTC_Height";

            loc_DOMDProp = new DOMDProp();
            MDORTCUButtonBar.SetProp(RTCUBUTTOBAR_COLLAPSED, loc_DOMDProp); // property 21
            loc_DOMDProp.Index = RTCUBUTTOBAR_COLLAPSED;
            loc_DOMDProp.ObjTag = "COLLAPSED";
            loc_DOMDProp.Name = "Collapsed";
            loc_DOMDProp.UIName = "Collapsed";
            loc_DOMDProp.GUID = "098CED6F-05B4-436A-BB37-644D6DB0F61B";
            loc_DOMDProp.Visible = true;
            loc_DOMDProp.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
            loc_DOMDProp.DataType = 12;
            loc_DOMDProp.MaxLength = 1;
            loc_DOMDProp.vScale = 0;
            loc_DOMDProp.DBCode = "RTC_Collapsed";

            loc_DOMDProp = new DOMDProp();
            MDORTCUButtonBar.SetProp(RTCUBUTTOBAR_HIDDENBORDER, loc_DOMDProp); // property 22
            loc_DOMDProp.Index = RTCUBUTTOBAR_HIDDENBORDER;
            loc_DOMDProp.ObjTag = "HIDDENBORDER";
            loc_DOMDProp.Name = "HiddenBorders";
            loc_DOMDProp.UIName = "Hidden Borders";
            loc_DOMDProp.GUID = "BFBD4CC2-1CCA-4AF7-8156-12E940D0744B";
            loc_DOMDProp.Visible = true;
            loc_DOMDProp.DataType = 12;
            loc_DOMDProp.MaxLength = 1;
            loc_DOMDProp.vScale = 0;
            loc_DOMDProp.DBCode = "RTC_HiddenBorder";

            loc_DOMDProp = new DOMDProp();
            MDORTCUButtonBar.SetProp(RTCUBUTTOBAR_RTCFRAMEBORD, loc_DOMDProp); // property 23
            loc_DOMDProp.Index = RTCUBUTTOBAR_RTCFRAMEBORD;
            loc_DOMDProp.ObjTag = "RTCFRAMEBORD";
            loc_DOMDProp.Name = "RTCFrameborder";
            loc_DOMDProp.UIName = "RTC Frameborder";
            loc_DOMDProp.GUID = "1482985F-5CC7-467D-B1E2-23AD2154BEDB";
            loc_DOMDProp.Visible = true;
            loc_DOMDProp.DataType = 12;
            loc_DOMDProp.MaxLength = 1;
            loc_DOMDProp.vScale = 0;
            loc_DOMDProp.DBCode = "RTC_FrameBorder";

            loc_DOMDProp = new DOMDProp();
            MDORTCUButtonBar.SetProp(RTCUBUTTOBAR_RTCUSESMALLI, loc_DOMDProp); // property 24
            loc_DOMDProp.Index = RTCUBUTTOBAR_RTCUSESMALLI;
            loc_DOMDProp.ObjTag = "RTCUSESMALLI";
            loc_DOMDProp.Name = "RTCUsesmallicon";
            loc_DOMDProp.UIName = "RTC Usesmallicon";
            loc_DOMDProp.GUID = "F9EB3F57-5DCF-441F-A4B0-8FAEFC3C7BF5";
            loc_DOMDProp.Visible = true;
            loc_DOMDProp.DataType = 12;
            loc_DOMDProp.MaxLength = 1;
            loc_DOMDProp.vScale = 0;
            loc_DOMDProp.DBCode = "RTC_UseSmallIcon";

            // The collection count is set after all properties; with BASE_COLLS this registers no
            // collections of its own.
            MDORTCUButtonBar.SetNumColl(BASE_COLLS); // set the number of collections
        }

        return MDORTCUButtonBar;
    }


    /// <summary>
    /// Returns the shared metadata and calls IOTConnector.InitMetadata with the current main frame
    /// on every call, so it can run with a null main frame on an instance not yet attached.
    /// </summary>
    public override DOMDObj GetMD()
    {
        var R = GetDOMD_RTCUButtonBar();
        IOTConnector.InitMetadata(GetMainFrm(), R);
        return R;
    }

    /// <summary>
    /// Looks up metadata for another class by name through MyMDOInit; an exception is written to
    /// standard error and null is returned, so callers must check the result.
    /// </summary>
    public override DOMDObj GetMD(string ClassName)
    {
        DOMDObj R = null;

        try
        {
            R = MyMDOInit.GetMetaData(ClassName);
        }
        catch (Exception e)
        {
            Console.Error.WriteLine("[RTCUButtonBar.GetMD] Exception while computing MetaData: " + e.Source + ":" + e.Message);
        }

        return R;
    }

    /// <summary>
    /// MyMDOInit is tried first and the main frame's factory only when that returns null and a main
    /// frame exists; the new document receives this document's MainFrm and IMDB. Exceptions are
    /// written to standard error and R is returned as assigned so far, null when neither factory
    /// produced a document.
    /// </summary>
    public override IDDocument CreateDocument(string ClassName)
    {
        IDDocument R = null;
        try
        {
            R = MyMDOInit.CreateDocument(ClassName);
            if ((R == null) && (MainFrm != null)) R = MainFrm.CreateDocument(ClassName);
            R.SetMainFrm(MainFrm, IMDB);
        }
        catch (Exception e)
        {
            Console.Error.WriteLine("[RTCUButtonBar.CreateDocument] Exception while creating document: " + e.Source + ":" + e.Message);
        }

        return R;
    }

    /// <summary>
    /// Adds no defaults of its own beyond the base class.
    /// </summary>
    public override void InitDefaults()
    {
        base.InitDefaults();
    }

    /// <summary>
    /// Defaults are applied before MDOInit.Init(this) runs.
    /// </summary>
    public override void Init()
    {
        InitDefaults();
        MDOInit.Init(this);
    }

    /// <summary>
    /// Routes an index to its named setter, for example 19 to setWIDTH; any index outside 1 to 24,
    /// including 0 and negatives, goes to the base implementation.
    /// </summary>
    public override void SetPropByIndex(int Idx, IDVariant NewValue)
    {
        if (Idx == RTCUBUTTOBAR_GUID)
            setGUID(NewValue);
        else if (Idx == RTCUBUTTOBAR_PARENT)
            setPARENT(NewValue);
        else if (Idx == RTCUBUTTOBAR_LANGUAGE)
            setLANGUAGE(NewValue);
        else if (Idx == RTCUBUTTOBAR_GROUP)
            setGROUP(NewValue);
        else if (Idx == RTCUBUTTOBAR_USER)
            setUSER(NewValue);
        else if (Idx == RTCUBUTTOBAR_SEQUENCE)
            setSEQUENCE(NewValue);
        else if (Idx == RTCUBUTTOBAR_NAME)
            setNAME(NewValue);
        else if (Idx == RTCUBUTTOBAR_NAMEOLD)
            setNAMEOLD(NewValue);
        else if (Idx == RTCUBUTTOBAR_DESCRIPTION)
            setDESCRIPTION(NewValue);
        else if (Idx == RTCUBUTTOBAR_DESCRIPTIOLD)
            setDESCRIPTIOLD(NewValue);
        else if (Idx == RTCUBUTTOBAR_MINIMUMWIDTH)
            setMINIMUMWIDTH(NewValue);
        else if (Idx == RTCUBUTTOBAR_MINIMUHEIGHT)
            setMINIMUHEIGHT(NewValue);
        else if (Idx == RTCUBUTTOBAR_MAXIMUMWIDTH)
            setMAXIMUMWIDTH(NewValue);
        else if (Idx == RTCUBUTTOBAR_MAXIMUHEIGHT)
            setMAXIMUHEIGHT(NewValue);
        else if (Idx == RTCUBUTTOBAR_VISIBLE)
            setVISIBLE(NewValue);
        else if (Idx == RTCUBUTTOBAR_ENABLED)
            setENABLED(NewValue);
        else if (Idx == RTCUBUTTOBAR_FIXEDWIDTH)
            setFIXEDWIDTH(NewValue);
        else if (Idx == RTCUBUTTOBAR_FIXEDHEIGHT)
            setFIXEDHEIGHT(NewValue);
        else if (Idx == RTCUBUTTOBAR_WIDTH)
            setWIDTH(NewValue);
        else if (Idx == RTCUBUTTOBAR_HEIGHT)
            setHEIGHT(NewValue);
        else if (Idx == RTCUBUTTOBAR_COLLAPSED)
            setCOLLAPSED(NewValue);
        else if (Idx == RTCUBUTTOBAR_HIDDENBORDER)
            setHIDDENBORDER(NewValue);
        else if (Idx == RTCUBUTTOBAR_RTCFRAMEBORD)
            setRTCFRAMEBORD(NewValue);
        else if (Idx == RTCUBUTTOBAR_RTCUSESMALLI)
            setRTCUSESMALLI(NewValue);
        else
            base.SetPropByIndex(Idx, NewValue);
    }

    public override IDCollection GetCollByIndex(int Idx)
    {
        // The base class replies. We don't manage any collection of our own.
        return base.GetCollByIndex(Idx);
    }

    /// <summary>
    /// Empty body: no master query text or column assignments are added.
    /// </summary>
    public override void GetMasterQuery(string[] SqlText, IDVariant MasterTableAlias, ArrayList ColAssignment)
    {
    }

    public override void GetValueSource(IDVariant SQLStmt, ArrayList ColAssignment, IDCollection Coll, IDDocument DummyDoc)
    {
        var MasterPart = new string[6];

        if (MasterPart[0] == null)
        {
            base.GetValueSource(SQLStmt, ColAssignment, Coll, DummyDoc);
            return;
        }

        var S = new StringBuilder();
        for (var i = 0; i < 6; i++)
        {
            if (MasterPart[i] == null) continue;
            S.Append(MasterPart[i]);
            if (i != 2) continue;
            var Criteria = new IDVariant();
            DummyDoc.OnSQLQuery(new IDVariant(S.ToString()), new IDVariant(2L), Criteria);
            if (Criteria.stringValue().Length <= 0) continue;
            S.Append(MasterPart[i].Length == 0 ? " where " : " and ");

            S.Append(Criteria);
        }

        SQLStmt.@set(new IDVariant(S.ToString()));
    }


    /// <summary>
    /// Validation is handed to MDOInit with this document, the reason code and the error holder
    /// unchanged.
    /// </summary>
    public override void InternalValidate(int Reason, IDVariant bError)
    {
        MDOInit.InternalValidate(this, Reason, bError);
    }

    /// <summary>
    /// Returns an empty string for every property index, so no property supplies a custom database
    /// expression here.
    /// </summary>
    public override string GetDBExpr(int PropIdx)
    {
        return "";
    }

    /// <summary>
    /// The overloads chain with nulls into the three-argument version.
    /// </summary>
    public static RTCUButtonBar CreateRTCUButtonBar()
    {
        return CreateRTCUButtonBar(null, null);
    }

    public static RTCUButtonBar CreateRTCUButtonBar(object mainfrm, object imdb)
    {
        return CreateRTCUButtonBar(mainfrm, imdb, null);
    }

    /// <summary>
    /// The whole decision runs under LockClass so it sees a consistent ClassName. Without a
    /// ClassName the class is constructed directly, and a null mainfrm then means no SetMainFrm.
    /// Otherwise mainfrmCF stands in for a null mainfrm, and if both are null the result is null. A
    /// name such as "Comp.Sub.Bar" splits at the last dot into component namespace "Comp.Sub" and
    /// class "Bar"; a name with no dot is created by the application itself. A created object that
    /// is not an RTCUButtonBar makes the cast throw.
    /// </summary>
    public static RTCUButtonBar CreateRTCUButtonBar(object mainfrm, object imdb, object mainfrmCF)
    {
        RTCUButtonBar R = null;

        lock (LockClass)
        {
            if (ClassName == null)
            {
                R = new RTCUButtonBar((MyWebEntryPoint) mainfrm, (IMDBObj) imdb);
            }
            else
            {
                if (mainfrm == null) mainfrm = mainfrmCF;
                if (mainfrm != null)
                {
                    // Documents are created through the application object returned by
                    // GetApplication, not through the frame passed in.
                    IWebEntryPoint W = ((IWebEntryPoint) mainfrm).GetApplication();
                    var Idx = ClassName.LastIndexOf('.');
                    if (Idx == -1)
                    {
                        R = (RTCUButtonBar) W.CreateDocument(ClassName);
                    }
                    else
                    {
                        String CFName = ClassName.Substring(0, Idx);
                        WebEntryPoint CompFile = W.GetCompFromNameSpace(CFName);
                        if (CompFile != null)
                            R = (RTCUButtonBar) CompFile.CreateDocument(ClassName.Substring(Idx + 1));
                        else
                        {
                            // When the component namespace is not found, a message and the
                            // ClassName parameter are recorded on the DTT object and R stays null.
                            W.getDTTObj().AddMsg(1, "", 191, "CreateRTCUButtonBar", "Can't find component " + CFName +
                                                                                   " while handling RTCUButtonBar class factory");
                            W.getDTTObj().AddParameter("", "", "ClassName", ClassName);
                        }
                    }
                }
            }
        }

        return R;
    }


    /// <summary>
    /// Takes the same lock as the factory; setting null returns the factory to direct construction.
    /// </summary>
    public static void SetClassName(string cn)
    {
        lock (LockClass)
        {
            ClassName = cn;
        }
    }


    /// <summary>
    /// Changes the Concept on the shared metadata, so it applies to every instance; the lock is
    /// taken on the property object itself, and PropIdx is read as an int index.
    /// </summary>
    public static void SetPropertyConcept(IDVariant PropIdx, IDVariant Concept)
    {
        var Meta = GetDOMD_RTCUButtonBar();

        var P = Meta.GetProp(PropIdx.intValue());
        lock (P)
        {
            P.Concept = Concept.stringValue();
        }
    }

    /// <summary>
    /// The form name comes from the metadata and is read back after OnShow, so a change made to the
    /// variant there is what gets opened; an empty name returns null, otherwise a WebForm is built
    /// with this document's main frame and IMDB.
    /// </summary>
    public override WebForm Show(int OpenAs)
    {
        var Meta = GetMD();

        var FormName = new IDVariant(Meta.FormName);
        OnShow(FormName);
        return FormName.stringValue().Length > 0 ? WebForm.NewInstance((WebEntryPoint) GetMainFrm(), (IMDBObj) GetIMDB(), FormName.stringValue(), OpenAs, this) : null;
    }


    /// <summary>
    /// True for this class and any subclass; false for null.
    /// </summary>
    public static bool IsMyInstance(object obj)
    {
        return obj is RTCUButtonBar;
    }

    /// <summary>
    /// FullName true gives the namespace-qualified name
    /// com.obrivia.components.RTCDesigner.RTCUButtonBar, false gives RTCUButtonBar.
    /// </summary>
    public static string GetClassName(bool FullName)
    {
        return FullName ? typeof(RTCUButtonBar).FullName : typeof(RTCUButtonBar).Name;
    }

    /// <summary>
    /// Forwards to the main frame's DocHelper with this document as first argument when a helper is
    /// present; otherwise nothing happens.
    /// </summary>
    public override void BeforeLoadCollection(IDDocument Parent, IDCollection Collection, IDVariant Skip)
    {
        if (MainFrm.DocHelper != null) MainFrm.DocHelper.BeforeLoadCollection(this, Parent, Collection, Skip);
    }
}
