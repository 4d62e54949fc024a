/*
 * Holds one row of the RTCU_Graphs table as a document of 38 numbered columns, read and written
 * through GetPropDirect and ChangePropDirect by typed get/set pairs and by SetPropByIndex. A
 * single static metadata object, built lazily under LockClass by GetDOMD_RTCUGraph, gives each
 * number its column name, length, key flag and value list, and GetMD passes it to
 * IOTConnector.InitMetadata on each call. SetMainFrm stores the application frame and the IMDB,
 * then allocates the property array and runs MDOInit.Initialize. Until it has run, the
 * frame-dependent accessors return null or fall back to the base class. The static factory
 * CreateRTCUGraph either builds this class directly or, once SetClassName has named another class,
 * asks the application or the component owning that namespace to create it.
 */
using System;
using System.Collections;
using System.Web;

using com.obrivia.doc;
using com.obrivia.ids;
namespace com.obrivia.components.RTCDesigner {
/// <summary>
/// Each column number has to match in four places: the RTCUGRAPH_x constant, the slot passed to
/// SetProp, the prop.Index set in GetDOMD_RTCUGraph, and the test in SetPropByIndex. Adding or
/// renumbering a column means changing all four together and raising MAX_VARS, which sizes both the
/// metadata and the property array.
/// </summary>
[Serializable]
public class RTCUGraph : IDDocument {

    /// <summary>Column GUID</summary>
    public const int RTCUGRAPH_GUID = 1;
    /// <summary>Column PARENT</summary>
    public const int RTCUGRAPH_PARENT = 2;
    /// <summary>Column LANGUAGE</summary>
    public const int RTCUGRAPH_LANGUAGE = 3;
    /// <summary>Column GROUP</summary>
    public const int RTCUGRAPH_GROUP = 4;
    /// <summary>Column USER</summary>
    public const int RTCUGRAPH_USER = 5;
    /// <summary>Column SEQUENCE</summary>
    public const int RTCUGRAPH_SEQUENCE = 6;
    /// <summary>Column NAME</summary>
    public const int RTCUGRAPH_NAME = 7;
    /// <summary>Column NAMEOLD</summary>
    public const int RTCUGRAPH_NAMEOLD = 8;
    /// <summary>Column DESCRIPTION</summary>
    public const int RTCUGRAPH_DESCRIPTION = 9;
    /// <summary>Column DESCRIPTIOLD</summary>
    public const int RTCUGRAPH_DESCRIPTIOLD = 10;
    /// <summary>Column MINIMUMWIDTH</summary>
    public const int RTCUGRAPH_MINIMUMWIDTH = 11;
    /// <summary>Column MINIMUHEIGHT</summary>
    public const int RTCUGRAPH_MINIMUHEIGHT = 12;
    /// <summary>Column MAXIMUMWIDTH</summary>
    public const int RTCUGRAPH_MAXIMUMWIDTH = 13;
    /// <summary>Column MAXIMUHEIGHT</summary>
    public const int RTCUGRAPH_MAXIMUHEIGHT = 14;
    /// <summary>Column COLUMNNUMBER</summary>
    public const int RTCUGRAPH_COLUMNNUMBER = 15;
    /// <summary>Column HIDDENBORDER</summary>
    public const int RTCUGRAPH_HIDDENBORDER = 16;
    /// <summary>Column VISIBLE</summary>
    public const int RTCUGRAPH_VISIBLE = 17;
    /// <summary>Column ENABLED</summary>
    public const int RTCUGRAPH_ENABLED = 18;
    /// <summary>Column FIXEDWIDTH</summary>
    public const int RTCUGRAPH_FIXEDWIDTH = 19;
    /// <summary>Column FIXEDHEIGHT</summary>
    public const int RTCUGRAPH_FIXEDHEIGHT = 20;
    /// <summary>Column TOOLTIP</summary>
    public const int RTCUGRAPH_TOOLTIP = 21;
    /// <summary>Column WIDTH</summary>
    public const int RTCUGRAPH_WIDTH = 22;
    /// <summary>Column HEIGHT</summary>
    public const int RTCUGRAPH_HEIGHT = 23;
    /// <summary>Column COLLAPSED</summary>
    public const int RTCUGRAPH_COLLAPSED = 24;
    /// <summary>Column VISUALSTYLE</summary>
    public const int RTCUGRAPH_VISUALSTYLE = 25;
    /// <summary>Column GRAPHTYPE</summary>
    public const int RTCUGRAPH_GRAPHTYPE = 26;
    /// <summary>Column NAMEX</summary>
    public const int RTCUGRAPH_NAMEX = 27;
    /// <summary>Column NAMEXOLD</summary>
    public const int RTCUGRAPH_NAMEXOLD = 28;
    /// <summary>Column NAMEY</summary>
    public const int RTCUGRAPH_NAMEY = 29;
    /// <summary>Column NAMEYOLD</summary>
    public const int RTCUGRAPH_NAMEYOLD = 30;
    /// <summary>Column LEGENDPOSITI</summary>
    public const int RTCUGRAPH_LEGENDPOSITI = 31;
    /// <summary>Column SHOWXAXIS</summary>
    public const int RTCUGRAPH_SHOWXAXIS = 32;
    /// <summary>Column SHOWYAXIS</summary>
    public const int RTCUGRAPH_SHOWYAXIS = 33;
    /// <summary>Column SHOWXGRID</summary>
    public const int RTCUGRAPH_SHOWXGRID = 34;
    /// <summary>Column SHOWYGRID</summary>
    public const int RTCUGRAPH_SHOWYGRID = 35;
    /// <summary>Column ACTIVE</summary>
    public const int RTCUGRAPH_ACTIVE = 36;
    /// <summary>Column RTCFRAMEBORD</summary>
    public const int RTCUGRAPH_RTCFRAMEBORD = 37;
    /// <summary>Column RTCUSESMALLI</summary>
    public const int RTCUGRAPH_RTCUSESMALLI = 38;
    /// <summary>Number of properties exposed by this document type</summary>
    public const int MAX_VARS = 38; /* Number of columns of the master table */
    /// <summary>Number of attributes defined in this document type</summary>
    public const int BASE_VARS = 0;
    /// <summary>Number of collections of this document type</summary>
    public const int BASE_COLLS = 0;


    /// <summary>
    /// Application frame. SetMainFrm assigns it only while it is still null, so a later call with a
    /// different frame keeps the first one. GetDocHelper, RefreshUI, GetModifiedList,
    /// GetSchemaCache, GetDBObj, CreateDocument and BeforeLoadCollection all read it.
    /// </summary>
    MyWebEntryPoint MainFrm;
    /// <summary>
    /// In-memory database given to SetMainFrm. Unlike MainFrm, it is replaced whenever a later call
    /// passes one whose DBSize() is larger than the current one. CreateDocument passes it on to
    /// each document it creates.
    /// </summary>
    IMDBObj IMDB;


    /// <summary>Accessor method for Column GUID</summary>
    public IDVariant getGUID() {
        // Each getter below has this shape: it returns the IDVariant that GetPropDirect yields for
        // its column constant, with no conversion or default applied here.
        return GetPropDirect(RTCUGRAPH_GUID);
    }

    /// <summary>Setter method for Column GUID</summary>
    public void setGUID(IDVariant NewValue) {
        // Each setter below passes its column constant, the new value and false to
        // ChangePropDirect. SetPropByIndex calls these same setters, so setting by index and
        // calling a setter take one path.
        ChangePropDirect(RTCUGRAPH_GUID, NewValue, false);
    }
    /// <summary>Accessor method for Column PARENT</summary>
    public IDVariant getPARENT() {
        // PARENT has the same DataType and 36-character length as GUID in the metadata, but it is
        // neither a key column nor marked visible.
        return GetPropDirect(RTCUGRAPH_PARENT);
    }

    /// <summary>Setter method for Column PARENT</summary>
    public void setPARENT(IDVariant NewValue) {
        ChangePropDirect(RTCUGRAPH_PARENT, NewValue, false);
    }
    /// <summary>Accessor method for Column LANGUAGE</summary>
    public IDVariant getLANGUAGE() {
        // LANGUAGE is one of the four key columns, declared not nullable and limited to 4
        // characters.
        return GetPropDirect(RTCUGRAPH_LANGUAGE);
    }

    /// <summary>Setter method for Column LANGUAGE</summary>
    public void setLANGUAGE(IDVariant NewValue) {
        ChangePropDirect(RTCUGRAPH_LANGUAGE, NewValue, false);
    }
    /// <summary>Accessor method for Column GROUP</summary>
    public IDVariant getGROUP() {
        // GROUP and USER complete the four-part key with GUID and LANGUAGE. The RTCUGraphs_PK
        // query matches a row only when all four agree.
        return GetPropDirect(RTCUGRAPH_GROUP);
    }

    /// <summary>Setter method for Column GROUP</summary>
    public void setGROUP(IDVariant NewValue) {
        ChangePropDirect(RTCUGRAPH_GROUP, NewValue, false);
    }
    /// <summary>Accessor method for Column USER</summary>
    public IDVariant getUSER() {
        return GetPropDirect(RTCUGRAPH_USER);
    }

    /// <summary>Setter method for Column USER</summary>
    public void setUSER(IDVariant NewValue) {
        ChangePropDirect(RTCUGRAPH_USER, NewValue, false);
    }
    /// <summary>Accessor method for Column SEQUENCE</summary>
    public IDVariant getSEQUENCE() {
        // SEQUENCE has the same DataType and length as GROUP and USER, but it is not a key column
        // and the RTCUGraphs_PK query does not test it.
        return GetPropDirect(RTCUGRAPH_SEQUENCE);
    }

    /// <summary>Setter method for Column SEQUENCE</summary>
    public void setSEQUENCE(IDVariant NewValue) {
        ChangePropDirect(RTCUGRAPH_SEQUENCE, NewValue, false);
    }
    /// <summary>Accessor method for Column NAME</summary>
    public IDVariant getNAME() {
        // NAME, DESCRIPTION, NAMEX and NAMEY are visible text columns of up to 2000 characters.
        // Each has a matching ...OLD column of the same DataType and length that is not marked
        // visible.
        return GetPropDirect(RTCUGRAPH_NAME);
    }

    /// <summary>Setter method for Column NAME</summary>
    public void setNAME(IDVariant NewValue) {
        ChangePropDirect(RTCUGRAPH_NAME, NewValue, false);
    }
    /// <summary>Accessor method for Column NAMEOLD</summary>
    public IDVariant getNAMEOLD() {
        // This class writes NAMEOLD only through this setter or through SetPropByIndex. Nothing
        // here copies NAME into it.
        return GetPropDirect(RTCUGRAPH_NAMEOLD);
    }

    /// <summary>Setter method for Column NAMEOLD</summary>
    public void setNAMEOLD(IDVariant NewValue) {
        ChangePropDirect(RTCUGRAPH_NAMEOLD, NewValue, false);
    }
    /// <summary>Accessor method for Column DESCRIPTION</summary>
    public IDVariant getDESCRIPTION() {
        return GetPropDirect(RTCUGRAPH_DESCRIPTION);
    }

    /// <summary>Setter method for Column DESCRIPTION</summary>
    public void setDESCRIPTION(IDVariant NewValue) {
        ChangePropDirect(RTCUGRAPH_DESCRIPTION, NewValue, false);
    }
    /// <summary>Accessor method for Column DESCRIPTIOLD</summary>
    public IDVariant getDESCRIPTIOLD() {
        return GetPropDirect(RTCUGRAPH_DESCRIPTIOLD);
    }

    /// <summary>Setter method for Column DESCRIPTIOLD</summary>
    public void setDESCRIPTIOLD(IDVariant NewValue) {
        ChangePropDirect(RTCUGRAPH_DESCRIPTIOLD, NewValue, false);
    }
    /// <summary>Accessor method for Column MINIMUMWIDTH</summary>
    public IDVariant getMINIMUMWIDTH() {
        // The four size limits, COLUMNNUMBER, WIDTH and HEIGHT share DataType 1 with MaxLength 10
        // in the metadata. This class compares none of them, so a minimum larger than a maximum is
        // stored as given.
        return GetPropDirect(RTCUGRAPH_MINIMUMWIDTH);
    }

    /// <summary>Setter method for Column MINIMUMWIDTH</summary>
    public void setMINIMUMWIDTH(IDVariant NewValue) {
        ChangePropDirect(RTCUGRAPH_MINIMUMWIDTH, NewValue, false);
    }
    /// <summary>Accessor method for Column MINIMUHEIGHT</summary>
    public IDVariant getMINIMUHEIGHT() {
        return GetPropDirect(RTCUGRAPH_MINIMUHEIGHT);
    }

    /// <summary>Setter method for Column MINIMUHEIGHT</summary>
    public void setMINIMUHEIGHT(IDVariant NewValue) {
        ChangePropDirect(RTCUGRAPH_MINIMUHEIGHT, NewValue, false);
    }
    /// <summary>Accessor method for Column MAXIMUMWIDTH</summary>
    public IDVariant getMAXIMUMWIDTH() {
        return GetPropDirect(RTCUGRAPH_MAXIMUMWIDTH);
    }

    /// <summary>Setter method for Column MAXIMUMWIDTH</summary>
    public void setMAXIMUMWIDTH(IDVariant NewValue) {
        ChangePropDirect(RTCUGRAPH_MAXIMUMWIDTH, NewValue, false);
    }
    /// <summary>Accessor method for Column MAXIMUHEIGHT</summary>
    public IDVariant getMAXIMUHEIGHT() {
        return GetPropDirect(RTCUGRAPH_MAXIMUHEIGHT);
    }

    /// <summary>Setter method for Column MAXIMUHEIGHT</summary>
    public void setMAXIMUHEIGHT(IDVariant NewValue) {
        ChangePropDirect(RTCUGRAPH_MAXIMUHEIGHT, NewValue, false);
    }
    /// <summary>Accessor method for Column COLUMNNUMBER</summary>
    public IDVariant getCOLUMNNUMBER() {
        return GetPropDirect(RTCUGRAPH_COLUMNNUMBER);
    }

    /// <summary>Setter method for Column COLUMNNUMBER</summary>
    public void setCOLUMNNUMBER(IDVariant NewValue) {
        ChangePropDirect(RTCUGRAPH_COLUMNNUMBER, NewValue, false);
    }
    /// <summary>Accessor method for Column HIDDENBORDER</summary>
    public IDVariant getHIDDENBORDER() {
        // HIDDENBORDER and the other Yes/No columns hold one character. Their Domain list pairs
        // display text with stored code, so "Yes" is stored as Y and "No" as N.
        return GetPropDirect(RTCUGRAPH_HIDDENBORDER);
    }

    /// <summary>Setter method for Column HIDDENBORDER</summary>
    public void setHIDDENBORDER(IDVariant NewValue) {
        ChangePropDirect(RTCUGRAPH_HIDDENBORDER, NewValue, false);
    }
    /// <summary>Accessor method for Column VISIBLE</summary>
    public IDVariant getVISIBLE() {
        return GetPropDirect(RTCUGRAPH_VISIBLE);
    }

    /// <summary>Setter method for Column VISIBLE</summary>
    public void setVISIBLE(IDVariant NewValue) {
        ChangePropDirect(RTCUGRAPH_VISIBLE, NewValue, false);
    }
    /// <summary>Accessor method for Column ENABLED</summary>
    public IDVariant getENABLED() {
        return GetPropDirect(RTCUGRAPH_ENABLED);
    }

    /// <summary>Setter method for Column ENABLED</summary>
    public void setENABLED(IDVariant NewValue) {
        ChangePropDirect(RTCUGRAPH_ENABLED, NewValue, false);
    }
    /// <summary>Accessor method for Column FIXEDWIDTH</summary>
    public IDVariant getFIXEDWIDTH() {
        return GetPropDirect(RTCUGRAPH_FIXEDWIDTH);
    }

    /// <summary>Setter method for Column FIXEDWIDTH</summary>
    public void setFIXEDWIDTH(IDVariant NewValue) {
        ChangePropDirect(RTCUGRAPH_FIXEDWIDTH, NewValue, false);
    }
    /// <summary>Accessor method for Column FIXEDHEIGHT</summary>
    public IDVariant getFIXEDHEIGHT() {
        return GetPropDirect(RTCUGRAPH_FIXEDHEIGHT);
    }

    /// <summary>Setter method for Column FIXEDHEIGHT</summary>
    public void setFIXEDHEIGHT(IDVariant NewValue) {
        ChangePropDirect(RTCUGRAPH_FIXEDHEIGHT, NewValue, false);
    }
    /// <summary>Accessor method for Column TOOLTIP</summary>
    public IDVariant getTOOLTIP() {
        // TOOLTIP is declared as a one-character Yes/No flag, not as free text, so by its Domain
        // it holds Y or N rather than a tooltip string.
        return GetPropDirect(RTCUGRAPH_TOOLTIP);
    }

    /// <summary>Setter method for Column TOOLTIP</summary>
    public void setTOOLTIP(IDVariant NewValue) {
        ChangePropDirect(RTCUGRAPH_TOOLTIP, NewValue, false);
    }
    /// <summary>Accessor method for Column WIDTH</summary>
    public IDVariant getWIDTH() {
        return GetPropDirect(RTCUGRAPH_WIDTH);
    }

    /// <summary>Setter method for Column WIDTH</summary>
    public void setWIDTH(IDVariant NewValue) {
        ChangePropDirect(RTCUGRAPH_WIDTH, NewValue, false);
    }
    /// <summary>Accessor method for Column HEIGHT</summary>
    public IDVariant getHEIGHT() {
        return GetPropDirect(RTCUGRAPH_HEIGHT);
    }

    /// <summary>Setter method for Column HEIGHT</summary>
    public void setHEIGHT(IDVariant NewValue) {
        ChangePropDirect(RTCUGRAPH_HEIGHT, NewValue, false);
    }
    /// <summary>Accessor method for Column COLLAPSED</summary>
    public IDVariant getCOLLAPSED() {
        // COLLAPSED is another Y/N flag, mapped to RTC_Collapsed.
        return GetPropDirect(RTCUGRAPH_COLLAPSED);
    }

    /// <summary>Setter method for Column COLLAPSED</summary>
    public void setCOLLAPSED(IDVariant NewValue) {
        ChangePropDirect(RTCUGRAPH_COLLAPSED, NewValue, false);
    }
    /// <summary>Accessor method for Column VISUALSTYLE</summary>
    public IDVariant getVISUALSTYLE() {
        // VISUALSTYLE has the same DataType and 36-character length as GUID and PARENT.
        return GetPropDirect(RTCUGRAPH_VISUALSTYLE);
    }

    /// <summary>Setter method for Column VISUALSTYLE</summary>
    public void setVISUALSTYLE(IDVariant NewValue) {
        ChangePropDirect(RTCUGRAPH_VISUALSTYLE, NewValue, false);
    }
    /// <summary>Accessor method for Column GRAPHTYPE</summary>
    public IDVariant getGRAPHTYPE() {
        // GRAPHTYPE stores the code from its Domain list, from "1" for Bar up to "12" for Spider
        // Web. Choosing Pie, for example, stores 5.
        return GetPropDirect(RTCUGRAPH_GRAPHTYPE);
    }

    /// <summary>Setter method for Column GRAPHTYPE</summary>
    public void setGRAPHTYPE(IDVariant NewValue) {
        ChangePropDirect(RTCUGRAPH_GRAPHTYPE, NewValue, false);
    }
    /// <summary>Accessor method for Column NAMEX</summary>
    public IDVariant getNAMEX() {
        return GetPropDirect(RTCUGRAPH_NAMEX);
    }

    /// <summary>Setter method for Column NAMEX</summary>
    public void setNAMEX(IDVariant NewValue) {
        ChangePropDirect(RTCUGRAPH_NAMEX, NewValue, false);
    }
    /// <summary>Accessor method for Column NAMEXOLD</summary>
    public IDVariant getNAMEXOLD() {
        return GetPropDirect(RTCUGRAPH_NAMEXOLD);
    }

    /// <summary>Setter method for Column NAMEXOLD</summary>
    public void setNAMEXOLD(IDVariant NewValue) {
        ChangePropDirect(RTCUGRAPH_NAMEXOLD, NewValue, false);
    }
    /// <summary>Accessor method for Column NAMEY</summary>
    public IDVariant getNAMEY() {
        return GetPropDirect(RTCUGRAPH_NAMEY);
    }

    /// <summary>Setter method for Column NAMEY</summary>
    public void setNAMEY(IDVariant NewValue) {
        ChangePropDirect(RTCUGRAPH_NAMEY, NewValue, false);
    }
    /// <summary>Accessor method for Column NAMEYOLD</summary>
    public IDVariant getNAMEYOLD() {
        return GetPropDirect(RTCUGRAPH_NAMEYOLD);
    }

    /// <summary>Setter method for Column NAMEYOLD</summary>
    public void setNAMEYOLD(IDVariant NewValue) {
        ChangePropDirect(RTCUGRAPH_NAMEYOLD, NewValue, false);
    }
    /// <summary>Accessor method for Column LEGENDPOSITI</summary>
    public IDVariant getLEGENDPOSITI() {
        // LEGENDPOSITI maps to RTC_LegType and stores "1" to "5" for None, Left, Top, Right and
        // Bottom. Top, for example, is stored as 3.
        return GetPropDirect(RTCUGRAPH_LEGENDPOSITI);
    }

    /// <summary>Setter method for Column LEGENDPOSITI</summary>
    public void setLEGENDPOSITI(IDVariant NewValue) {
        ChangePropDirect(RTCUGRAPH_LEGENDPOSITI, NewValue, false);
    }
    /// <summary>Accessor method for Column SHOWXAXIS</summary>
    public IDVariant getSHOWXAXIS() {
        // The axis and grid switches are four independent Y/N flags, mapped to RTC_XAxis,
        // RTC_YAxis, RTC_XGrid and RTC_YGrid.
        return GetPropDirect(RTCUGRAPH_SHOWXAXIS);
    }

    /// <summary>Setter method for Column SHOWXAXIS</summary>
    public void setSHOWXAXIS(IDVariant NewValue) {
        ChangePropDirect(RTCUGRAPH_SHOWXAXIS, NewValue, false);
    }
    /// <summary>Accessor method for Column SHOWYAXIS</summary>
    public IDVariant getSHOWYAXIS() {
        return GetPropDirect(RTCUGRAPH_SHOWYAXIS);
    }

    /// <summary>Setter method for Column SHOWYAXIS</summary>
    public void setSHOWYAXIS(IDVariant NewValue) {
        ChangePropDirect(RTCUGRAPH_SHOWYAXIS, NewValue, false);
    }
    /// <summary>Accessor method for Column SHOWXGRID</summary>
    public IDVariant getSHOWXGRID() {
        return GetPropDirect(RTCUGRAPH_SHOWXGRID);
    }

    /// <summary>Setter method for Column SHOWXGRID</summary>
    public void setSHOWXGRID(IDVariant NewValue) {
        ChangePropDirect(RTCUGRAPH_SHOWXGRID, NewValue, false);
    }
    /// <summary>Accessor method for Column SHOWYGRID</summary>
    public IDVariant getSHOWYGRID() {
        return GetPropDirect(RTCUGRAPH_SHOWYGRID);
    }

    /// <summary>Setter method for Column SHOWYGRID</summary>
    public void setSHOWYGRID(IDVariant NewValue) {
        ChangePropDirect(RTCUGRAPH_SHOWYGRID, NewValue, false);
    }
    /// <summary>Accessor method for Column ACTIVE</summary>
    public IDVariant getACTIVE() {
        // ACTIVE is a Y/N flag. Neither the RTCUGraphs_PK query nor any other code in this class
        // tests it.
        return GetPropDirect(RTCUGRAPH_ACTIVE);
    }

    /// <summary>Setter method for Column ACTIVE</summary>
    public void setACTIVE(IDVariant NewValue) {
        ChangePropDirect(RTCUGRAPH_ACTIVE, NewValue, false);
    }
    /// <summary>Accessor method for Column RTCFRAMEBORD</summary>
    public IDVariant getRTCFRAMEBORD() {
        // RTCFRAMEBORD and RTCUSESMALLI are one-character columns with the same DataType as the
        // Yes/No flags. Unlike those, the metadata attaches no Domain list to them.
        return GetPropDirect(RTCUGRAPH_RTCFRAMEBORD);
    }

    /// <summary>Setter method for Column RTCFRAMEBORD</summary>
    public void setRTCFRAMEBORD(IDVariant NewValue) {
        ChangePropDirect(RTCUGRAPH_RTCFRAMEBORD, NewValue, false);
    }
    /// <summary>Accessor method for Column RTCUSESMALLI</summary>
    public IDVariant getRTCUSESMALLI() {
        return GetPropDirect(RTCUGRAPH_RTCUSESMALLI);
    }

    /// <summary>Setter method for Column RTCUSESMALLI</summary>
    public void setRTCUSESMALLI(IDVariant NewValue) {
        ChangePropDirect(RTCUGRAPH_RTCUSESMALLI, NewValue, false);
    }

    public static void ImdbInit(IMDBObj IMDB) {

    }

    /// <summary>
    /// Performs none of the setup done in SetMainFrm, so the frame-dependent methods return null or
    /// fall back until SetMainFrm is called.
    /// </summary>
    public RTCUGraph() : base() {
	}

	public RTCUGraph(MyWebEntryPoint w, IMDBObj imdb) :base() {
        // With a null frame, SetMainFrm is skipped entirely and a non-null imdb passed alongside
        // is dropped. CreateRTCUGraph with no arguments builds a document this way.
        if (w != null)
            SetMainFrm(w, imdb);
	}

    /// <summary>Set Main Frame and IMDB pointer</summary>
    /// <param name="mainfrm">Application Frame</param>
    /// <param name="imdb">active IMDB</param>
    public override void SetMainFrm(Object mainfrm, Object imdb) {
        // IMDB_big is true when a new imdb is given and either none is stored yet or its DBSize()
        // is larger. For example, stored size 10 and new size 25 gives true; new size 5, or a null
        // imdb, gives false.
        bool IMDB_big = imdb != null && (this.IMDB == null || ((IMDBObj)imdb).DBSize() > this.IMDB.DBSize());
        // The block runs on the first call, while MainFrm is still null, or when a larger IMDB
        // arrives. Any other call, such as a repeat with the same or a smaller IMDB, does nothing
        // and never reaches base.SetMainFrm.
        if (this.MainFrm == null || IMDB_big) {
            // Only the first frame is kept. A call that gets here because of a larger IMDB swaps
            // the IMDB but not the frame.
            if (this.MainFrm == null)
                this.MainFrm = (MyWebEntryPoint)mainfrm;
            // On the first call this can store null when no imdb was passed. A later call with any
            // non-null imdb then replaces it, since IMDB_big is true whenever the stored one is
            // null.
            this.IMDB = (IMDBObj)imdb;

            // The property array is allocated and filled by MDOInit.Initialize only once. Later
            // calls reuse it, so values already set survive a switch to a larger IMDB.
            if (aVars == null) {
                aVars = new IDVariant[MAX_VARS];
                MDOInit.Initialize(this);
            }

	        // Fetched after MainFrm is assigned, so the IOTConnector.InitMetadata call inside
	        // GetMD receives the stored frame rather than null.
	        DOMDObj md = GetMD();

            //
            // we have to call this explicitly here, since the collections are not properly part of the
            // document
            //
            for (int i = 1; i <= md.GetNumColl(); i++) {
                // Each collection gets the document's frame and the imdb argument. The count comes
                // from the metadata, which GetDOMD_RTCUGraph sets to BASE_COLLS.
                IDCollection Coll = GetCollByIndex(i);

                Coll.MainFrm = MainFrm;
                Coll.imdb = imdb;
            }
            // The base class is told last, once the fields, the property array and the collections
            // are ready. It receives the arguments as passed, even when a different frame is kept
            // in MainFrm.
            base.SetMainFrm(mainfrm, imdb);
        }
	}

    /// <summary>Access method for Docuements MainFrm</summary>
    public override Object GetMainFrm() {
        // Returned as an Object. It is null until SetMainFrm has run with a frame.
        return MainFrm;
    }

    /// <summary>Access method for DocHelper object in MainFrm. </summary>
    public override IDDocHelper GetDocHelper() {
        // Without a frame there is no helper to return. Callers must handle null here, as they
        // must in GetModifiedList and GetSchemaCache.
        if (MainFrm != null)
            return MainFrm.DocHelper;
        return null;
    }

    public override Object GetIMDB() {
        return IMDB;
    }

    public override void RefreshUI() {
        // Only raises the frame's RefreshUI flag. With no frame, the request is dropped silently.
        if (MainFrm != null)
            MainFrm.RefreshUI = true;
    }

    public override ArrayList GetModifiedList() {
        // Hands out the frame's own list object, so changes a caller makes to it are seen by the
        // frame.
        if (MainFrm != null)
            return MainFrm.DOModifiedList;
        return null;
    }

    public override Hashtable GetSchemaCache() {
        // Hands out the frame's own cache object, so every document sharing the frame sees the
        // same entries.
        if (MainFrm != null)
            return MainFrm.SchemaCache;
        return null;
    }

    public override IDConnection GetDBObj(bool Open) {
        // Open=true asks the frame's RTCDBObject for DBO(); false asks for GetDB(). Any exception,
        // including the NullReferenceException thrown when MainFrm or RTCDBObject is null, is
        // swallowed.
        try  {
            if (Open)
                return MainFrm.RTCDBObject.DBO();
            else
                return MainFrm.RTCDBObject.GetDB();
        }
        catch (Exception) {}
        // Reached only when the frame path threw, since both branches above return.
        return base.GetDBObj(Open);
    }

    /// <summary>
    /// Metadata shared by every RTCUGraph instance, built once by GetDOMD_RTCUGraph. Nothing in
    /// this class resets it, so changes made by SetPropertyConcept persist for the life of the
    /// process.
    /// </summary>
    static DOMDObj MDORTCUGraph;

    public static DOMDObj GetDOMD_RTCUGraph () {
        // The whole build runs under LockClass, the same lock the factory and SetClassName use.
        // When two threads ask at once, the first builds the object and each later caller returns
        // the cached one at the check below.
        lock (LockClass) {
        DOMDProp prop;

        if (MDORTCUGraph != null)
                return MDORTCUGraph;

        // The cache field is assigned before its properties are filled, but every read goes
        // through this locked method, so no caller sees it half built.
        MDORTCUGraph = new DOMDObj();
		MDORTCUGraph.ObjTag     = "RTCUGraph";
		MDORTCUGraph.ObjGUID    = "6740B82E-9629-4E6C-93BE-27BD5994DA69";
		MDORTCUGraph.UIName     = "RTCU Graph";
		MDORTCUGraph.Services	= 0;
		MDORTCUGraph.BaseProps  = BASE_VARS;
		MDORTCUGraph.BaseColls  = BASE_COLLS;
		// Table holding the columns named by each property's DBCode. The key query below selects
		// from the same table.
		MDORTCUGraph.DBCode     = "RTCU_Graphs";
		MDORTCUGraph.DBSchema   = "";
        MDORTCUGraph.SequenceCode  = "RTCU_Graphs_$F";

        MDORTCUGraph.DBType            = 65536;

	// Registers the key-check query, which returns a row when RTCU_Graphs already holds one with
	// the same Guid, Language, Group and User, the four properties marked PK below. The ~~Name~~
	// markers are placeholders named after each property's Name. The fourth argument lists the
	// same four names as ~~!Name~~=~~Name~~ pairs.
	MDORTCUGraph.AddQuery("6F3FA3C5-372D-4898-9823-331E4BAE663B","RTCUGraphs_PK",
		"select 1 from " +
		"RTCU_Graphs where RTC_Guid=~~Guid~~ and RTC_Language=~~Language~~ and RTC_Group=~~Group~~ " +
		"and RTC_User=~~User~~",
		"~~!Guid~~=~~Guid~~, ~~!Language~~=~~Language~~, ~~!Group~~=~~Group~~, ~~!User~~=~~User~~",
		1);

        // Store in execution order
        MDORTCUGraph.SetNumProp(MAX_VARS);

        // Each block creates one DOMDProp, stores it at the slot given by its constant and sets
        // Index to the same number. ObjTag equals the constant's suffix, Name is the form used in
        // the query placeholders, and DBCode is the table column.
        MDORTCUGraph.SetProp(RTCUGRAPH_GUID /*1*/, prop = new DOMDProp());
	    prop.Index		= 1;
   	    prop.ObjTag		= "GUID";
        prop.Name		= "Guid";
		prop.UIName		= "Guid";
		prop.GUID		= "CCD71850-6A2B-48BE-95CA-0784EDD7A93D";
		prop.DataType	= 5;
		prop.MaxLength	= 36;
		prop.vScale		= 0;
		prop.DBCode		= "RTC_Guid";

        // Key column, declared not nullable. The same two settings appear on LANGUAGE, GROUP and
        // USER and on no other property.
        prop.PK			= true;
	prop.Nullable	= false;

        // PARENT sets neither PK nor Nullable, so it keeps whatever DOMDProp starts with. The same
        // holds for every non-key property below.
        MDORTCUGraph.SetProp(RTCUGRAPH_PARENT /*2*/, prop = new DOMDProp());
	    prop.Index		= 2;
   	    prop.ObjTag		= "PARENT";
        prop.Name		= "Parent";
		prop.UIName		= "Parent";
		prop.GUID		= "EDA75BBF-2F84-47B6-92EC-7D3C5163A344";
		prop.DataType	= 5;
		prop.MaxLength	= 36;
		prop.vScale		= 0;
		prop.DBCode		= "RTC_Parent";

        MDORTCUGraph.SetProp(RTCUGRAPH_LANGUAGE /*3*/, prop = new DOMDProp());
	    prop.Index		= 3;
   	    prop.ObjTag		= "LANGUAGE";
            prop.Name		= "Language";
		prop.UIName		= "Language";
		prop.GUID		= "CBA552B4-727E-4C87-A037-A89F0F943F07";
		prop.DataType	= 5;
		// Four characters is the shortest text limit here apart from the one-character flags.
		prop.MaxLength	= 4;
		prop.vScale		= 0;
		prop.DBCode		= "RTC_Language";

        prop.PK			= true;
	prop.Nullable	= false;

        MDORTCUGraph.SetProp(RTCUGRAPH_GROUP /*4*/, prop = new DOMDProp());
	    prop.Index		= 4;
   	    prop.ObjTag		= "GROUP";
            prop.Name		= "Group";
		prop.UIName		= "Group";
		prop.GUID		= "C666D1AD-DFF2-4052-B7DB-A0575642362E";
		prop.DataType	= 1;
		prop.MaxLength	= 10;
		prop.vScale		= 0;
		prop.DBCode		= "RTC_Group";

        prop.PK			= true;
	prop.Nullable	= false;

        MDORTCUGraph.SetProp(RTCUGRAPH_USER /*5*/, prop = new DOMDProp());
	    prop.Index		= 5;
   	    prop.ObjTag		= "USER";
            prop.Name		= "User";
		prop.UIName		= "User";
		prop.GUID		= "3430E9C0-69E4-4FCE-B84D-C131294B4880";
		prop.DataType	= 1;
		prop.MaxLength	= 10;
		prop.vScale		= 0;
		prop.DBCode		= "RTC_User";

        prop.PK			= true;
	prop.Nullable	= false;

        MDORTCUGraph.SetProp(RTCUGRAPH_SEQUENCE /*6*/, prop = new DOMDProp());
	    prop.Index		= 6;
   	    prop.ObjTag		= "SEQUENCE";
            prop.Name		= "Sequence";
		prop.UIName		= "Sequence";
		prop.GUID		= "C36C12EF-94EC-4297-8247-51608CFCEA72";
		prop.DataType	= 1;
		prop.MaxLength	= 10;
		prop.vScale		= 0;
		prop.DBCode		= "RTC_Sequence";

        MDORTCUGraph.SetProp(RTCUGRAPH_NAME /*7*/, prop = new DOMDProp());
	    prop.Index		= 7;
   	    prop.ObjTag		= "NAME";
            prop.Name		= "Name";
		prop.UIName		= "Name";
		prop.GUID		= "8FFDCC08-9B66-4252-85B5-4B40E0277D17";
        // Visible is set true here and on most later properties. GUID, PARENT, LANGUAGE, GROUP,
        // USER, SEQUENCE and the four ...Old columns leave it unset.
        prop.Visible    = true;
		prop.DataType	= 9;
		prop.MaxLength	= 2000;
		prop.vScale		= 0;
		prop.DBCode		= "RTC_Name";

        // Each ...Old column copies its partner's DataType and 2000-character limit but uses a
        // DBCode ending in _old.
        MDORTCUGraph.SetProp(RTCUGRAPH_NAMEOLD /*8*/, prop = new DOMDProp());
	    prop.Index		= 8;
   	    prop.ObjTag		= "NAMEOLD";
            prop.Name		= "NameOld";
		prop.UIName		= "Name Old";
		prop.GUID		= "1FB006AF-684A-4499-A5B1-41F3B6B16E42";
		prop.DataType	= 9;
		prop.MaxLength	= 2000;
		prop.vScale		= 0;
		prop.DBCode		= "RTC_Name_old";

        MDORTCUGraph.SetProp(RTCUGRAPH_DESCRIPTION /*9*/, prop = new DOMDProp());
	    prop.Index		= 9;
   	    prop.ObjTag		= "DESCRIPTION";
            prop.Name		= "Description";
		prop.UIName		= "Description";
		prop.GUID		= "42DD1B8C-6886-4B53-BB0D-9F20501A585C";
        prop.Visible    = true;
		prop.DataType	= 9;
		prop.MaxLength	= 2000;
		prop.vScale		= 0;
		prop.DBCode		= "RTC_Description";

        MDORTCUGraph.SetProp(RTCUGRAPH_DESCRIPTIOLD /*10*/, prop = new DOMDProp());
	    prop.Index		= 10;
   	    prop.ObjTag		= "DESCRIPTIOLD";
            prop.Name		= "DescriptionOld";
		prop.UIName		= "Description Old";
		prop.GUID		= "C38C5330-2872-4E16-A8DA-CE1968D8B321";
		prop.DataType	= 9;
		prop.MaxLength	= 2000;
		prop.vScale		= 0;
		prop.DBCode		= "RTC_Description_old";

        MDORTCUGraph.SetProp(RTCUGRAPH_MINIMUMWIDTH /*11*/, prop = new DOMDProp());
	    prop.Index		= 11;
   	    prop.ObjTag		= "MINIMUMWIDTH";
            prop.Name		= "MinimumWidth";
		prop.UIName		= "Minimum Width";
		prop.GUID		= "E782012A-0344-4A6C-8151-16FE7AE1DE3F";
        prop.Visible    = true;
		prop.DataType	= 1;
		prop.MaxLength	= 10;
		prop.vScale		= 0;
		prop.DBCode		= "RTC_MinWidth";

        MDORTCUGraph.SetProp(RTCUGRAPH_MINIMUHEIGHT /*12*/, prop = new DOMDProp());
	    prop.Index		= 12;
   	    prop.ObjTag		= "MINIMUHEIGHT";
            prop.Name		= "MinimumHeight";
		prop.UIName		= "Minimum Height";
		prop.GUID		= "8D9E99B8-2998-4CBD-A279-A76F18E9FB41";
        prop.Visible    = true;
		prop.DataType	= 1;
		prop.MaxLength	= 10;
		prop.vScale		= 0;
		prop.DBCode		= "RTC_MinHeight";

        MDORTCUGraph.SetProp(RTCUGRAPH_MAXIMUMWIDTH /*13*/, prop = new DOMDProp());
	    prop.Index		= 13;
   	    prop.ObjTag		= "MAXIMUMWIDTH";
            prop.Name		= "MaximumWidth";
		prop.UIName		= "Maximum Width";
		prop.GUID		= "E143843C-911F-4FDA-ADE6-83E83D5AB675";
        prop.Visible    = true;
		prop.DataType	= 1;
		prop.MaxLength	= 10;
		prop.vScale		= 0;
		prop.DBCode		= "RTC_MaxWidth";

        MDORTCUGraph.SetProp(RTCUGRAPH_MAXIMUHEIGHT /*14*/, prop = new DOMDProp());
	    prop.Index		= 14;
   	    prop.ObjTag		= "MAXIMUHEIGHT";
            prop.Name		= "MaximumHeight";
		prop.UIName		= "Maximum Height";
		prop.GUID		= "6C5D2C4F-302D-463D-8AB0-164742036413";
        prop.Visible    = true;
		prop.DataType	= 1;
		prop.MaxLength	= 10;
		prop.vScale		= 0;
		prop.DBCode		= "RTC_MaxHeight";

        MDORTCUGraph.SetProp(RTCUGRAPH_COLUMNNUMBER /*15*/, prop = new DOMDProp());
	    prop.Index		= 15;
   	    prop.ObjTag		= "COLUMNNUMBER";
            // Name (ColumnsNumber) and DBCode (RTC_NumColumns) both differ from the ObjTag
            // COLUMNNUMBER, so renaming one form does not rename the others.
            prop.Name		= "ColumnsNumber";
		prop.UIName		= "Columns Number";
		prop.GUID		= "77759CD8-8DFA-471C-A1A8-3D536F50D2D6";
        prop.Visible    = true;
		prop.DataType	= 1;
		prop.MaxLength	= 10;
		prop.vScale		= 0;
		prop.DBCode		= "RTC_NumColumns";

        MDORTCUGraph.SetProp(RTCUGRAPH_HIDDENBORDER /*16*/, prop = new DOMDProp());
	    prop.Index		= 16;
   	    prop.ObjTag		= "HIDDENBORDER";
            prop.Name		= "HiddenBorder";
		prop.UIName		= "Hidden Border";
		prop.GUID		= "32AD075D-FC40-445F-9397-E21956DD25C6";
        prop.Visible    = true;
        // Domain alternates label and stored value: Yes is stored as Y and No as N, which fits
        // MaxLength 1. The same list is repeated on each Yes/No flag below.
        prop.Domain	=	"\"Yes\",\"Y\",\"No\",\"N\"";
		prop.DataType	= 12;
		prop.MaxLength	= 1;
		prop.vScale		= 0;
		prop.DBCode		= "RTC_HiddenBorder";

        MDORTCUGraph.SetProp(RTCUGRAPH_VISIBLE /*17*/, prop = new DOMDProp());
	    prop.Index		= 17;
   	    prop.ObjTag		= "VISIBLE";
            prop.Name		= "Visible";
		prop.UIName		= "Visible";
		prop.GUID		= "C6FA6D42-968B-48A5-909A-E208B2DCC822";
        prop.Visible    = true;
        prop.Domain	=	"\"Yes\",\"Y\",\"No\",\"N\"";
		prop.DataType	= 12;
		prop.MaxLength	= 1;
		prop.vScale		= 0;
		prop.DBCode		= "RTC_Visible";

        MDORTCUGraph.SetProp(RTCUGRAPH_ENABLED /*18*/, prop = new DOMDProp());
	    prop.Index		= 18;
   	    prop.ObjTag		= "ENABLED";
            prop.Name		= "Enabled";
		prop.UIName		= "Enabled";
		prop.GUID		= "A09DD159-3598-4C74-88D7-6BA9D2525A0E";
        prop.Visible    = true;
        prop.Domain	=	"\"Yes\",\"Y\",\"No\",\"N\"";
		prop.DataType	= 12;
		prop.MaxLength	= 1;
		prop.vScale		= 0;
		prop.DBCode		= "RTC_Enabled";

        MDORTCUGraph.SetProp(RTCUGRAPH_FIXEDWIDTH /*19*/, prop = new DOMDProp());
	    prop.Index		= 19;
   	    prop.ObjTag		= "FIXEDWIDTH";
            prop.Name		= "FixedWidth";
		prop.UIName		= "Fixed Width";
		prop.GUID		= "2E993127-EA5E-4A43-B7CE-C763DD9629F0";
        prop.Visible    = true;
        prop.Domain	=	"\"Yes\",\"Y\",\"No\",\"N\"";
		prop.DataType	= 12;
		prop.MaxLength	= 1;
		prop.vScale		= 0;
		prop.DBCode		= "RTC_FixedWidth";

        MDORTCUGraph.SetProp(RTCUGRAPH_FIXEDHEIGHT /*20*/, prop = new DOMDProp());
	    prop.Index		= 20;
   	    prop.ObjTag		= "FIXEDHEIGHT";
            prop.Name		= "FixedHeight";
		prop.UIName		= "Fixed Height";
		prop.GUID		= "967B9A22-5332-42AA-926C-5434F0BED565";
        prop.Visible    = true;
        prop.Domain	=	"\"Yes\",\"Y\",\"No\",\"N\"";
		prop.DataType	= 12;
		prop.MaxLength	= 1;
		prop.vScale		= 0;
		prop.DBCode		= "RTC_FixedHeight";

        MDORTCUGraph.SetProp(RTCUGRAPH_TOOLTIP /*21*/, prop = new DOMDProp());
	    prop.Index		= 21;
   	    prop.ObjTag		= "TOOLTIP";
            prop.Name		= "Tooltip";
		prop.UIName		= "Tooltip";
		prop.GUID		= "FEF60991-F6FB-4C64-B4BA-144A67D06C7A";
        prop.Visible    = true;
        prop.Domain	=	"\"Yes\",\"Y\",\"No\",\"N\"";
		prop.DataType	= 12;
		prop.MaxLength	= 1;
		prop.vScale		= 0;
		prop.DBCode		= "RTC_Tooltip";

        MDORTCUGraph.SetProp(RTCUGRAPH_WIDTH /*22*/, prop = new DOMDProp());
	    prop.Index		= 22;
   	    prop.ObjTag		= "WIDTH";
            prop.Name		= "Width";
		prop.UIName		= "Width";
		prop.GUID		= "CEAF637E-F104-4776-B408-ED337D954741";
        prop.Visible    = true;
		prop.DataType	= 1;
		prop.MaxLength	= 10;
		prop.vScale		= 0;
		prop.DBCode		= "RTC_Width";

        MDORTCUGraph.SetProp(RTCUGRAPH_HEIGHT /*23*/, prop = new DOMDProp());
	    prop.Index		= 23;
   	    prop.ObjTag		= "HEIGHT";
            prop.Name		= "Height";
		prop.UIName		= "Height";
		prop.GUID		= "75500F70-E82F-468D-A76C-71BD745C4F71";
        prop.Visible    = true;
		prop.DataType	= 1;
		prop.MaxLength	= 10;
		prop.vScale		= 0;
		prop.DBCode		= "RTC_Height";

        MDORTCUGraph.SetProp(RTCUGRAPH_COLLAPSED /*24*/, prop = new DOMDProp());
	    prop.Index		= 24;
   	    prop.ObjTag		= "COLLAPSED";
            prop.Name		= "Collapsed";
		prop.UIName		= "Collapsed";
		prop.GUID		= "A0EB81FD-042D-4431-B96A-225E1B72516E";
        prop.Visible    = true;
        prop.Domain	=	"\"Yes\",\"Y\",\"No\",\"N\"";
		prop.DataType	= 12;
		prop.MaxLength	= 1;
		prop.vScale		= 0;
		prop.DBCode		= "RTC_Collapsed";

        MDORTCUGraph.SetProp(RTCUGRAPH_VISUALSTYLE /*25*/, prop = new DOMDProp());
	    prop.Index		= 25;
   	    prop.ObjTag		= "VISUALSTYLE";
            prop.Name		= "VisualStyle";
		prop.UIName		= "Visual Style";
		prop.GUID		= "6DD618AA-56D4-466D-B123-8DF9113A578F";
        prop.Visible    = true;
		prop.DataType	= 5;
		prop.MaxLength	= 36;
		prop.vScale		= 0;
		prop.DBCode		= "RTC_VStyle";

        MDORTCUGraph.SetProp(RTCUGRAPH_GRAPHTYPE /*26*/, prop = new DOMDProp());
	    prop.Index		= 26;
   	    prop.ObjTag		= "GRAPHTYPE";
            prop.Name		= "GraphType";
		prop.UIName		= "Graph Type";
		prop.GUID		= "6BC1BD17-A63C-406F-AF98-47DBBED154A7";
        prop.Visible    = true;
        // Twelve label/code pairs whose codes run from "1" to "12", well within MaxLength 10.
        prop.Domain	=	"\"Bar\",\"1\",\"Bar 3D\",\"2\",\"Line\",\"3\",\"Area\",\"4\",\"Pie\",\"5\",\"Pie 3D\",\"6\",\"Ring\",\"7\",\"Time Line\",\"8\",\"Time Bar\",\"9\",\"XY Line\",\"10\",\"Scatter\",\"11\",\"Spider Web\",\"12\"";
		prop.DataType	= 1;
		prop.MaxLength	= 10;
		prop.vScale		= 0;
		prop.DBCode		= "RTC_GraphType";

        MDORTCUGraph.SetProp(RTCUGRAPH_NAMEX /*27*/, prop = new DOMDProp());
	    prop.Index		= 27;
   	    prop.ObjTag		= "NAMEX";
            prop.Name		= "NameX";
		prop.UIName		= "Name X";
		prop.GUID		= "B3DE74C0-FB8F-45F5-AD65-99896CBA2EC9";
        prop.Visible    = true;
		prop.DataType	= 9;
		prop.MaxLength	= 2000;
		prop.vScale		= 0;
		prop.DBCode		= "RTC_NameX";

        MDORTCUGraph.SetProp(RTCUGRAPH_NAMEXOLD /*28*/, prop = new DOMDProp());
	    prop.Index		= 28;
   	    prop.ObjTag		= "NAMEXOLD";
            prop.Name		= "NameXOld";
		prop.UIName		= "Name X Old";
		prop.GUID		= "42DA3BA6-CCA4-4658-84F6-4D30D400E74B";
		prop.DataType	= 9;
		prop.MaxLength	= 2000;
		prop.vScale		= 0;
		prop.DBCode		= "RTC_NameX_old";

        MDORTCUGraph.SetProp(RTCUGRAPH_NAMEY /*29*/, prop = new DOMDProp());
	    prop.Index		= 29;
   	    prop.ObjTag		= "NAMEY";
            prop.Name		= "NameY";
		prop.UIName		= "Name Y";
		prop.GUID		= "7097BC66-D264-4B3F-905C-884E18619C4C";
        prop.Visible    = true;
		prop.DataType	= 9;
		prop.MaxLength	= 2000;
		prop.vScale		= 0;
		prop.DBCode		= "RTC_NameY";

        MDORTCUGraph.SetProp(RTCUGRAPH_NAMEYOLD /*30*/, prop = new DOMDProp());
	    prop.Index		= 30;
   	    prop.ObjTag		= "NAMEYOLD";
            prop.Name		= "NameYOld";
		prop.UIName		= "Name Y Old";
		prop.GUID		= "6D0A40F8-7D79-441B-A85A-2B084F784B26";
		prop.DataType	= 9;
		prop.MaxLength	= 2000;
		prop.vScale		= 0;
		prop.DBCode		= "RTC_NameY_old";

        MDORTCUGraph.SetProp(RTCUGRAPH_LEGENDPOSITI /*31*/, prop = new DOMDProp());
	    prop.Index		= 31;
   	    prop.ObjTag		= "LEGENDPOSITI";
            prop.Name		= "LegendPosition";
		prop.UIName		= "Legend Position";
		prop.GUID		= "2F2F1C92-1AB6-41B0-A218-CA72A9F52C91";
        prop.Visible    = true;
        // Five label/code pairs from None ("1") to Bottom ("5"). The column RTC_LegType is named
        // differently from the property LegendPosition.
        prop.Domain	=	"\"None\",\"1\",\"Left\",\"2\",\"Top\",\"3\",\"Right\",\"4\",\"Bottom\",\"5\"";
		prop.DataType	= 1;
		prop.MaxLength	= 10;
		prop.vScale		= 0;
		prop.DBCode		= "RTC_LegType";

        MDORTCUGraph.SetProp(RTCUGRAPH_SHOWXAXIS /*32*/, prop = new DOMDProp());
	    prop.Index		= 32;
   	    prop.ObjTag		= "SHOWXAXIS";
            prop.Name		= "ShowXAxis";
		prop.UIName		= "Show X Axis";
		prop.GUID		= "D4CC1D27-9FDD-4DCE-8D85-DBF64A5E60C5";
        prop.Visible    = true;
        prop.Domain	=	"\"Yes\",\"Y\",\"No\",\"N\"";
		prop.DataType	= 12;
		prop.MaxLength	= 1;
		prop.vScale		= 0;
		prop.DBCode		= "RTC_XAxis";

        MDORTCUGraph.SetProp(RTCUGRAPH_SHOWYAXIS /*33*/, prop = new DOMDProp());
	    prop.Index		= 33;
   	    prop.ObjTag		= "SHOWYAXIS";
            prop.Name		= "ShowYAxis";
		prop.UIName		= "Show Y Axis";
		prop.GUID		= "4D0F7A57-D512-4234-9B05-80AD0653C2F2";
        prop.Visible    = true;
        prop.Domain	=	"\"Yes\",\"Y\",\"No\",\"N\"";
		prop.DataType	= 12;
		prop.MaxLength	= 1;
		prop.vScale		= 0;
		prop.DBCode		= "RTC_YAxis";

        MDORTCUGraph.SetProp(RTCUGRAPH_SHOWXGRID /*34*/, prop = new DOMDProp());
	    prop.Index		= 34;
   	    prop.ObjTag		= "SHOWXGRID";
            prop.Name		= "ShowXGrid";
		prop.UIName		= "Show X Grid";
		prop.GUID		= "72762353-6617-468B-99CC-48EE71009839";
        prop.Visible    = true;
        prop.Domain	=	"\"Yes\",\"Y\",\"No\",\"N\"";
		prop.DataType	= 12;
		prop.MaxLength	= 1;
		prop.vScale		= 0;
		prop.DBCode		= "RTC_XGrid";

        MDORTCUGraph.SetProp(RTCUGRAPH_SHOWYGRID /*35*/, prop = new DOMDProp());
	    prop.Index		= 35;
   	    prop.ObjTag		= "SHOWYGRID";
            prop.Name		= "ShowYGrid";
		prop.UIName		= "Show Y Grid";
		prop.GUID		= "538CAC86-DABB-4AFE-A67F-45ACFF1C1800";
        prop.Visible    = true;
        prop.Domain	=	"\"Yes\",\"Y\",\"No\",\"N\"";
		prop.DataType	= 12;
		prop.MaxLength	= 1;
		prop.vScale		= 0;
		prop.DBCode		= "RTC_YGrid";

        MDORTCUGraph.SetProp(RTCUGRAPH_ACTIVE /*36*/, prop = new DOMDProp());
	    prop.Index		= 36;
   	    prop.ObjTag		= "ACTIVE";
            prop.Name		= "Active";
		prop.UIName		= "Active";
		prop.GUID		= "C52A3F8A-AB02-4A71-9ED9-C62C8F91CC26";
        prop.Visible    = true;
        prop.Domain	=	"\"Yes\",\"Y\",\"No\",\"N\"";
		prop.DataType	= 12;
		prop.MaxLength	= 1;
		prop.vScale		= 0;
		prop.DBCode		= "RTC_Active";

        MDORTCUGraph.SetProp(RTCUGRAPH_RTCFRAMEBORD /*37*/, prop = new DOMDProp());
	    prop.Index		= 37;
   	    prop.ObjTag		= "RTCFRAMEBORD";
            prop.Name		= "RTCFrameborder";
		prop.UIName		= "RTC Frameborder";
		prop.GUID		= "6244BFC4-21A1-484B-ADA9-9E854084C6E2";
        prop.Visible    = true;
		prop.DataType	= 12;
		prop.MaxLength	= 1;
		prop.vScale		= 0;
		prop.DBCode		= "RTC_FrameBorder";

        MDORTCUGraph.SetProp(RTCUGRAPH_RTCUSESMALLI /*38*/, prop = new DOMDProp());
	    prop.Index		= 38;
   	    prop.ObjTag		= "RTCUSESMALLI";
            prop.Name		= "RTCUsesmallicon";
		prop.UIName		= "RTC Usesmallicon";
		prop.GUID		= "9C8D96B5-EFB6-4777-B27C-F09EE4D8FBD8";
        prop.Visible    = true;
		prop.DataType	= 12;
		prop.MaxLength	= 1;
		prop.vScale		= 0;
		prop.DBCode		= "RTC_UseSmallIcon";


        // No collections are declared, which matches BASE_COLLS and GetCollByIndex, since that
        // method adds none of its own.
        MDORTCUGraph.SetNumColl(BASE_COLLS);

        // Later calls return this same object from the check near the top.
        return MDORTCUGraph;}
	}

	/// <summary>Internal Method. Do not use. </summary>
    public override DOMDObj GetMD() {

        DOMDObj MD = GetDOMD_RTCUGraph();
        // Runs on every GetMD call against the shared object, with whatever frame is current at
        // that moment, possibly null.
        IOTConnector.InitMetadata(GetMainFrm(), MD);

        return MD;
	}

	/// <summary>Internal Method. Do not use. </summary>
    public override DOMDObj GetMD(String ClassName) {

        // Metadata for another class name is looked up in this component through MyMDOInit.
        try {
            // Try to find additional document types in this Componente, by calling MyMDOInit.GetMetaData
            return MyMDOInit.GetMetaData(ClassName);
        } catch (Exception e) {
            // Any exception is written to standard error with its source and message, and the
            // caller receives null instead of the exception.
            Console.Error.WriteLine("[RTCUGraph.GetMD] Exception while computing MetaData: " + e.Source + ":" + e.Message);
            return null;
        }
    }

    public override IDDocument CreateDocument(String ClassName) {

        // Creation tries the component's own factory first.
        try {
            // Try to find document instances in this Componente, by calling MyMDOInit.CreateDocument
            IDDocument NewDoc = MyMDOInit.CreateDocument(ClassName);

            // The frame is used only when the component factory returned null and a frame exists.
            if (NewDoc == null && MainFrm != null)
                NewDoc = MainFrm.CreateDocument(ClassName);

            // The new document gets this document's frame and IMDB, so it shares the same context.
            // If neither factory produced a document, this call throws on null, and the catch
            // below logs it and returns null.
            NewDoc.SetMainFrm(MainFrm, IMDB);
            return NewDoc;

        } catch (Exception e) {
            Console.Error.WriteLine("[RTCUGraph.CreateDocument] Exception while creating document: " + e.Source + ":" + e.Message);
            return null;
        }
    }

    /// <summary>Internal Method. Do not use. </summary>
    public override void InitDefaults() {
        // Adds no defaults beyond those of the base class.
        base.InitDefaults();
    }

	/// <summary>Internal Method. Do not use. </summary>
    public override void Init() {

        // Defaults are set before MDOInit.Init runs, so anything Init does sees them already in
        // place.
        InitDefaults();
        MDOInit.Init(this);
	}

	/// <summary>Internal Method. Do not use. </summary>
    public override void SetPropByIndex(int Idx, IDVariant NewValue)
	{

		// Each index from 1 to 38 is routed to its named setter and then returns. The order of the
		// tests does not matter because the constants are distinct.
		if (Idx == RTCUGRAPH_GUID) {
			setGUID(NewValue);
			return;
		};

		if (Idx == RTCUGRAPH_PARENT) {
			setPARENT(NewValue);
			return;
		};

		if (Idx == RTCUGRAPH_LANGUAGE) {
			setLANGUAGE(NewValue);
			return;
		};

		if (Idx == RTCUGRAPH_GROUP) {
			setGROUP(NewValue);
			return;
		};

		if (Idx == RTCUGRAPH_USER) {
			setUSER(NewValue);
			return;
		};

		if (Idx == RTCUGRAPH_SEQUENCE) {
			setSEQUENCE(NewValue);
			return;
		};

		if (Idx == RTCUGRAPH_NAME) {
			setNAME(NewValue);
			return;
		};

		if (Idx == RTCUGRAPH_NAMEOLD) {
			setNAMEOLD(NewValue);
			return;
		};

		if (Idx == RTCUGRAPH_DESCRIPTION) {
			setDESCRIPTION(NewValue);
			return;
		};

		if (Idx == RTCUGRAPH_DESCRIPTIOLD) {
			setDESCRIPTIOLD(NewValue);
			return;
		};

		if (Idx == RTCUGRAPH_MINIMUMWIDTH) {
			setMINIMUMWIDTH(NewValue);
			return;
		};

		if (Idx == RTCUGRAPH_MINIMUHEIGHT) {
			setMINIMUHEIGHT(NewValue);
			return;
		};

		if (Idx == RTCUGRAPH_MAXIMUMWIDTH) {
			setMAXIMUMWIDTH(NewValue);
			return;
		};

		if (Idx == RTCUGRAPH_MAXIMUHEIGHT) {
			setMAXIMUHEIGHT(NewValue);
			return;
		};

		if (Idx == RTCUGRAPH_COLUMNNUMBER) {
			setCOLUMNNUMBER(NewValue);
			return;
		};

		if (Idx == RTCUGRAPH_HIDDENBORDER) {
			setHIDDENBORDER(NewValue);
			return;
		};

		if (Idx == RTCUGRAPH_VISIBLE) {
			setVISIBLE(NewValue);
			return;
		};

		if (Idx == RTCUGRAPH_ENABLED) {
			setENABLED(NewValue);
			return;
		};

		if (Idx == RTCUGRAPH_FIXEDWIDTH) {
			setFIXEDWIDTH(NewValue);
			return;
		};

		if (Idx == RTCUGRAPH_FIXEDHEIGHT) {
			setFIXEDHEIGHT(NewValue);
			return;
		};

		if (Idx == RTCUGRAPH_TOOLTIP) {
			setTOOLTIP(NewValue);
			return;
		};

		if (Idx == RTCUGRAPH_WIDTH) {
			setWIDTH(NewValue);
			return;
		};

		if (Idx == RTCUGRAPH_HEIGHT) {
			setHEIGHT(NewValue);
			return;
		};

		if (Idx == RTCUGRAPH_COLLAPSED) {
			setCOLLAPSED(NewValue);
			return;
		};

		if (Idx == RTCUGRAPH_VISUALSTYLE) {
			setVISUALSTYLE(NewValue);
			return;
		};

		if (Idx == RTCUGRAPH_GRAPHTYPE) {
			setGRAPHTYPE(NewValue);
			return;
		};

		if (Idx == RTCUGRAPH_NAMEX) {
			setNAMEX(NewValue);
			return;
		};

		if (Idx == RTCUGRAPH_NAMEXOLD) {
			setNAMEXOLD(NewValue);
			return;
		};

		if (Idx == RTCUGRAPH_NAMEY) {
			setNAMEY(NewValue);
			return;
		};

		if (Idx == RTCUGRAPH_NAMEYOLD) {
			setNAMEYOLD(NewValue);
			return;
		};

		if (Idx == RTCUGRAPH_LEGENDPOSITI) {
			setLEGENDPOSITI(NewValue);
			return;
		};

		if (Idx == RTCUGRAPH_SHOWXAXIS) {
			setSHOWXAXIS(NewValue);
			return;
		};

		if (Idx == RTCUGRAPH_SHOWYAXIS) {
			setSHOWYAXIS(NewValue);
			return;
		};

		if (Idx == RTCUGRAPH_SHOWXGRID) {
			setSHOWXGRID(NewValue);
			return;
		};

		if (Idx == RTCUGRAPH_SHOWYGRID) {
			setSHOWYGRID(NewValue);
			return;
		};

		if (Idx == RTCUGRAPH_ACTIVE) {
			setACTIVE(NewValue);
			return;
		};

		if (Idx == RTCUGRAPH_RTCFRAMEBORD) {
			setRTCFRAMEBORD(NewValue);
			return;
		};

		if (Idx == RTCUGRAPH_RTCUSESMALLI) {
			setRTCUSESMALLI(NewValue);
			return;
		};

    // Indices outside 1..38, such as 0, negatives or values above MAX_VARS, fall through to the
    // base class unchanged.
    base.SetPropByIndex(Idx, NewValue);
	}

	/// <summary>Internal Method. Do not use. </summary>
    public override IDCollection GetCollByIndex(int Idx)
	{

        // This type has no collections of its own, so every index goes to the base class.
        return base.GetCollByIndex(Idx);
    }

	/// <summary>Internal Method. Do not use. </summary>
    public override void GetMasterQuery(String[] SqlText, IDVariant MasterTableAlias, ArrayList ColAssignment)
	{

	}

	/// <summary>Internal Method. Do not use. </summary>
    public override void GetValueSource(IDVariant SQLStmt, ArrayList ColAssignment, IDCollection Coll, IDDocument DummyDoc)
	{

        String[] SqlText = new String[BASE_COLLS + 6];

		// A null first fragment hands the whole statement to the base class, which fills SQLStmt.
		if (SqlText[0] == null) {
            base.GetValueSource(SQLStmt, ColAssignment, Coll, DummyDoc);
            return;
        }

        System.Text.StringBuilder FinalSQL = new System.Text.StringBuilder();
        for (int i = 0; i < (BASE_COLLS + 6); i++) {
            if (SqlText[i] != null) {
                FinalSQL.Append(SqlText[i]);
                if (i == BASE_COLLS + 2) {
                    // Check for additional query from Application about SQL before executing
                    IDVariant AppWhere = new IDVariant();
                    DummyDoc.OnSQLQuery(new IDVariant(FinalSQL.ToString()), new IDVariant((long) 2), AppWhere);
                    if (AppWhere.stringValue().Length > 0) {
                        if (SqlText[i].Length == 0) 
                           FinalSQL.Append(" where ");
						else
                           FinalSQL.Append(" and ");
                        FinalSQL.Append(AppWhere);
                    }
                }
            }
        }

        SQLStmt.set(new IDVariant(FinalSQL.ToString()));
	}

	/// <summary>Internal Method. Do not use. </summary>
    public override void InternalValidate(int Reason, IDVariant bError)
	{

        // Validation for every reason code is delegated to MDOInit with this document, and bError
        // is passed through unchanged.
        MDOInit.InternalValidate(this, Reason, bError);
	}


	/// <summary>Internal Method. Do not use. </summary>
    public override String GetDBExpr(int PropIdx)
	{

		// Returns the same empty string for any index; PropIdx is never examined.
		return "";
	}



	//---------- XWorka Specific Methods For This Document Type -----------------------
	static String ClassName = null;
    /// <summary>
    /// Shared by GetDOMD_RTCUGraph, CreateRTCUGraph and SetClassName. ClassName is read and written
    /// only while it is held.
    /// </summary>
    static Object  LockClass = new object();

	/// <summary>Internal Method. Do not use. </summary>
    public static RTCUGraph CreateRTCUGraph() {
    	// Passes no frame and no IMDB. When ClassName is null, this yields a document on which
    	// SetMainFrm has not run.
    	return CreateRTCUGraph(null, null);
	}

	/// <summary> Factory method: Create instance of an RTCUGraph document
	/// Use variable RTCUGraph.ClassName to determine what class to instantiate  </summary>
    public static RTCUGraph CreateRTCUGraph(Object mainfrm, Object imdb) {
    	// Passes no fallback frame, so when ClassName is set and mainfrm is null the result is
    	// null.
    	return CreateRTCUGraph(mainfrm, imdb, null);
	}

    /// <summary> Factory method: Create instance of an RTCUGraph document
    /// Use variable RTCUGraph.ClassName to determine what class to instantiate  </summary>
    /// <param name="mainfrm">Application Main Form</param>
    /// <param name="imdb">Instance Manager</param>
    /// <param name="mainfrmCF">Application Frame</param>
    public static RTCUGraph CreateRTCUGraph(Object mainfrm, Object imdb, Object mainfrmCF) {

    	// Stays null on each path that finds no way to create the document.
    	RTCUGraph NewDoc = null;
        lock (LockClass) {

    	    // Without an override class name, the factory constructs RTCUGraph directly and casts
    	    // the arguments. A non-null mainfrm that is not a MyWebEntryPoint throws
    	    // InvalidCastException here.
    	    if (ClassName == null) {
					NewDoc = new RTCUGraph((MyWebEntryPoint)mainfrm, (IMDBObj)imdb);
                 return NewDoc;
	    	}

            // mainfrmCF is used only as a fallback when mainfrm is null.
            if (mainfrm == null) {
                mainfrm = mainfrmCF;
            }
            // With no frame from either argument, ClassName cannot be resolved and null is
            // returned.
            if (mainfrm != null) {
                IWebEntryPoint App = ((IWebEntryPoint)mainfrm).GetApplication();

                // A name without a dot, for example "MyGraph", is created by the application. The
                // cast throws if the application returns a non-null document that is neither
                // RTCUGraph nor a subclass.
                if (ClassName.LastIndexOf('.') == -1) {
                        NewDoc = (RTCUGraph) App.CreateDocument(ClassName);
                        return NewDoc;
                }

				// Search the component and create the instance from the
                // component directly
				String CompName = ClassName.Substring(0, ClassName.LastIndexOf('.'));
				// The text before the last dot selects the component and the rest names the type.
				// For "Comp.Sub.MyGraph", the component namespace is "Comp.Sub" and the type is
				// "MyGraph".
				WebEntryPoint Comp = App.GetCompFromNameSpace(CompName);
				if (Comp != null) {
                    NewDoc = (RTCUGraph) Comp.CreateDocument(ClassName.Substring(ClassName.LastIndexOf('.') + 1));
				}
				else {
                    // A missing component is reported through the application's DTT object, with
                    // ClassName added as a parameter, and the factory returns null instead of
                    // throwing.
                    App.getDTTObj().AddMsg(1, "", 191, "CreateRTCUGraph", "Can't find component " + CompName + " while handling RTCUGraph class factory");
                    App.getDTTObj().AddParameter("", "", "ClassName", ClassName);
				}
			}
		}
        return NewDoc;
	}

	public static void SetClassName(String cn) {
        // Taking the lock keeps the name from changing while the factory is creating a document.
        // Passing null restores direct construction of RTCUGraph.
        lock (LockClass)
            ClassName = cn;
	}

	/// <summary>Allow overriding concept of properties. </summary>
    public static void SetPropertyConcept(IDVariant PropIdx, IDVariant Concept) {

		// Changes the metadata shared by every RTCUGraph, so the new Concept applies to existing
		// and future instances alike. PropIdx uses the same 1-based numbers as the column
		// constants.
		DOMDObj MDO = GetDOMD_RTCUGraph();
		DOMDProp Prop = MDO.GetProp(PropIdx.intValue());
        // The lock is on the single DOMDProp, not on LockClass, so concurrent edits to different
        // properties do not block each other.
        lock (Prop)
		    Prop.Concept = Concept.stringValue();
	}

	/// <summary>Show this document as a form</summary>
        public override WebForm Show(int OpenAs) {

  	        // The form name from the metadata is wrapped in an IDVariant that OnShow may change.
  	        DOMDObj MD = GetMD();
  	        IDVariant FName = new IDVariant(MD.FormName);
  	        OnShow(FName);

  	        // An empty name after OnShow means no form is opened and null is returned. Otherwise a
  	        // new form is built from the current frame, IMDB and this document.
  	        if (FName.stringValue().Length > 0)
                return WebForm.NewInstance((WebEntryPoint)GetMainFrm(), (IMDBObj)GetIMDB(), FName.stringValue(),  OpenAs, this);
  	        else
   		        return null;
    }

    /// <summary>Return TRUE if classname (typeof(logical expr)) is instance of XX.</summary>
	public static bool IsMyInstance(Object obj) {
		// Uses the is test, so subclasses created through ClassName also count, while null gives
		// false.
		return (obj is RTCUGraph);
	}

    /// <summary>Return the name of this class, WITH package scope. Used for reflection while saving/restoring XConnector object from database. DO NOT REMOVE.</summary>
    /// <param name="FullName">If true, returns full name + class name</param>
	public static String GetClassName(bool FullName) {
		// false gives "RTCUGraph"; true gives "com.obrivia.components.RTCDesigner.RTCUGraph".
		if (!FullName)
			return typeof(RTCUGraph).Name;
		else
			return typeof(RTCUGraph).FullName;
	}

	public override void BeforeLoadCollection(IDDocument Parent, IDCollection Collection, IDVariant Skip) {

        // MainFrm must be set before a collection load, since it is dereferenced here without a
        // null check. With no DocHelper, the call does nothing.
        if (MainFrm.DocHelper != null)
            MainFrm.DocHelper.BeforeLoadCollection(this, Parent, Collection, Skip);
    }

}
}
