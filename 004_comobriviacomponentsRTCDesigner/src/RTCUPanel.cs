/*
 * Models one row of the RTCU_Panels table as a document object with properties numbered 1 to 63,
 * each read and written through get/set pairs that call GetPropDirect and ChangePropDirect on the
 * IDDocument base. A lazily built DOMDObj, shared by the whole process, records for every property
 * its column, key flag, length and allowed values, plus a primary-key lookup query; instances
 * reach it through GetMD. SetMainFrm attaches an instance to an entry point and an in-memory
 * database and allocates the value array on the first attach. The helper accessors then forward to
 * that entry point. Static factory methods build instances directly or, after SetClassName,
 * through the application's own document factory.
 */
namespace com.obrivia.components.RTCDesigner {
    using System;
    using System.Collections;
    using System.Text;
    using System.Web;
    using System.Web.UI;
    using com.obrivia.doc;
    using com.obrivia.ids;
    
    
	/// <summary>
	/// The attribute lets the runtime serializer include instance fields such as MainFrm and IMDB.
	/// The static metadata object, ClassName and LockClass belong to the type, not to any instance,
	/// so they are not part of an instance's serialized state.
	/// </summary>
	[System.Serializable]	
    public class RTCUPanel : IDDocument {
        
        /// <summary>
        /// Property indexes run from 1 to 63 with no gaps. Each value is used as the slot passed to
        /// GetPropDirect and ChangePropDirect, as the SetProp position and Index in the metadata,
        /// and as the match value in SetPropByIndex. Renumbering one constant therefore moves that
        /// property in all of these places together.
        /// </summary>
        public const int RTCUPANEL_GUID = 1;
        
        public const int RTCUPANEL_LANGUAGE = 2;
        
        public const int RTCUPANEL_GROUP = 3;
        
        public const int RTCUPANEL_USER = 4;
        
        public const int RTCUPANEL_NAME = 5;
        
        public const int RTCUPANEL_NAMEOLD = 6;
        
        public const int RTCUPANEL_DESCRIPTION = 7;
        
        public const int RTCUPANEL_DESCRIPTIOLD = 8;
        
        public const int RTCUPANEL_VISUALSTYLE = 9;
        
        public const int RTCUPANEL_MINIMUMWIDTH = 10;
        
        public const int RTCUPANEL_MINIMUHEIGHT = 11;
        
        public const int RTCUPANEL_MAXIMUMWIDTH = 12;
        
        public const int RTCUPANEL_MAXIMUHEIGHT = 13;
        
        public const int RTCUPANEL_LISTXPOS = 14;
        
        public const int RTCUPANEL_LISTYPOS = 15;
        
        public const int RTCUPANEL_LISTWIDTH = 16;
        
        public const int RTCUPANEL_LISTHEIGHT = 17;
        
        public const int RTCUPANEL_LISTHEADSIZE = 18;
        
        public const int RTCUPANEL_LISHORRESMOD = 19;
        
        public const int RTCUPANEL_LISVERRESMOD = 20;
        
        public const int RTCUPANEL_INITIASTATUS = 21;
        
        public const int RTCUPANEL_HIDDENBORDER = 22;
        
        public const int RTCUPANEL_VISIBLE = 23;
        
        public const int RTCUPANEL_ENABLED = 24;
        
        public const int RTCUPANEL_FIXEDWIDTH = 25;
        
        public const int RTCUPANEL_FIXEDHEIGHT = 26;
        
        public const int RTCUPANEL_QBEFORM = 27;
        
        public const int RTCUPANEL_SCROLLRECORD = 28;
        
        public const int RTCUPANEL_HASFORM = 29;
        
        public const int RTCUPANEL_HASLIST = 30;
        
        public const int RTCUPANEL_STARTASFORM = 31;
        
        public const int RTCUPANEL_CANUPDATE = 32;
        
        public const int RTCUPANEL_CANDELETE = 33;
        
        public const int RTCUPANEL_CANINSERT = 34;
        
        public const int RTCUPANEL_CANSELECT = 35;
        
        public const int RTCUPANEL_PARENT = 36;
        
        public const int RTCUPANEL_SEQUENCE = 37;
        
        public const int RTCUPANEL_WIDTH = 38;
        
        public const int RTCUPANEL_HEIGHT = 39;
        
        public const int RTCUPANEL_COLLAPSED = 40;
        
        public const int RTCUPANEL_CANSORT = 41;
        
        public const int RTCUPANEL_LOCKED = 42;
        
        public const int RTCUPANEL_LOCKABLE = 43;
        
        public const int RTCUPANEL_SHOWINFOMESS = 44;
        
        public const int RTCUPANEL_SHOWTOOLBAR = 45;
        
        public const int RTCUPANEL_SHOWSTATUBAR = 46;
        
        public const int RTCUPANEL_SHOWROWSELEC = 47;
        
        public const int RTCUPANEL_DYNAMICROWS = 48;
        
        public const int RTCUPANEL_VARIABHEIGHT = 49;
        
        public const int RTCUPANEL_ICON = 50;
        
        public const int RTCUPANEL_AUTOSAVE = 51;
        
        public const int RTCUPANEL_RTCFRAMEBORD = 52;
        
        public const int RTCUPANEL_RTCUSESMALLI = 53;
        
        public const int RTCUPANEL_RTCREORDERCO = 54;
        
        public const int RTCUPANEL_RTCRESIZECOL = 55;
        
        public const int RTCUPANEL_RTCCANDRAG = 56;
        
        public const int RTCUPANEL_RTCCANDROP = 57;
        
        public const int RTCUPANEL_RTCCANGROUP = 58;
        
        public const int RTCUPANEL_RTCSHOWGROUP = 59;
        
        public const int RTCUPANEL_RTCRESONLYVI = 60;
        
        public const int RTCUPANEL_RTCENABLEMUL = 61;
        
        public const int RTCUPANEL_RTCSHOWMULTI = 62;
        
        public const int RTCUPANEL_RTCCONFDELET = 63;
        
        /// <summary>
        /// Equals the highest property index. It sizes both the per-instance value array allocated
        /// in SetMainFrm and the metadata property table through SetNumProp.
        /// </summary>
        public const int MAX_VARS = 63;
        
        /// <summary>
        /// Zero offsets: the properties here start directly at index 1 and no inherited block comes
        /// before them.
        /// </summary>
        public const int BASE_VARS = 0;
        
        /// <summary>
        /// Used as the collection count in the metadata, so the document declares no child
        /// collections of its own.
        /// </summary>
        public const int BASE_COLLS = 0;
        
        /// <summary>
        /// The first entry point this instance is attached to. SetMainFrm assigns it only while it
        /// is still null, so later attaches never replace it. The helper accessors, GetDBObj and
        /// CreateDocument all read through it.
        /// </summary>
        private MyWebEntryPoint MainFrm;
        
        /// <summary>
        /// The in-memory database this instance works against. SetMainFrm swaps it only for a
        /// non-null candidate with a larger DBSize.
        /// </summary>
        private IMDBObj IMDB;
        
        /// <summary>
        /// Metadata shared by every instance in the process. It is created on first demand inside
        /// GetDOMD_RTCUPanel under LockClass and then reused.
        /// </summary>
        private static DOMDObj MDORTCUPanel;
        
        /// <summary>
        /// Like every getter below, returns slot 1 through GetPropDirect. Together with LANGUAGE,
        /// GROUP and USER, this value is one of the four key columns matched by the RTCUPanels_PK
        /// query.
        /// </summary>
        public IDVariant getGUID() {
            return this.GetPropDirect(RTCUPANEL_GUID);
        }
        
        /// <summary>
        /// Like every setter below, writes through ChangePropDirect with the same false third
        /// argument. SetPropByIndex routes index 1 here.
        /// </summary>
        public void setGUID(IDVariant NewValue) {
            this.ChangePropDirect(RTCUPANEL_GUID, NewValue, false);
        }
        
        /// <summary>
        /// Second key part, stored in RTC_Language with a maximum length of 4.
        /// </summary>
        public IDVariant getLANGUAGE() {
            return this.GetPropDirect(RTCUPANEL_LANGUAGE);
        }
        
        public void setLANGUAGE(IDVariant NewValue) {
            this.ChangePropDirect(RTCUPANEL_LANGUAGE, NewValue, false);
        }
        
        /// <summary>
        /// Third key part, stored in RTC_Group. It shares the DataType 1, length 10 shape of the
        /// numeric layout fields rather than the shape of the GUID-like keys.
        /// </summary>
        public IDVariant getGROUP() {
            return this.GetPropDirect(RTCUPANEL_GROUP);
        }
        
        public void setGROUP(IDVariant NewValue) {
            this.ChangePropDirect(RTCUPANEL_GROUP, NewValue, false);
        }
        
        /// <summary>
        /// Fourth key part, stored in RTC_User, with the same shape as GROUP.
        /// </summary>
        public IDVariant getUSER() {
            return this.GetPropDirect(RTCUPANEL_USER);
        }
        
        public void setUSER(IDVariant NewValue) {
            this.ChangePropDirect(RTCUPANEL_USER, NewValue, false);
        }
        
        /// <summary>
        /// Stored in RTC_Name, up to 2000 characters, and marked Visible in the metadata.
        /// </summary>
        public IDVariant getNAME() {
            return this.GetPropDirect(RTCUPANEL_NAME);
        }
        
        public void setNAME(IDVariant NewValue) {
            this.ChangePropDirect(RTCUPANEL_NAME, NewValue, false);
        }
        
        /// <summary>
        /// Backed by its own column, RTC_Name_old, next to RTC_Name. Unlike Name, its metadata does
        /// not set Visible.
        /// </summary>
        public IDVariant getNAMEOLD() {
            return this.GetPropDirect(RTCUPANEL_NAMEOLD);
        }
        
        public void setNAMEOLD(IDVariant NewValue) {
            this.ChangePropDirect(RTCUPANEL_NAMEOLD, NewValue, false);
        }
        
        public IDVariant getDESCRIPTION() {
            return this.GetPropDirect(RTCUPANEL_DESCRIPTION);
        }
        
        public void setDESCRIPTION(IDVariant NewValue) {
            this.ChangePropDirect(RTCUPANEL_DESCRIPTION, NewValue, false);
        }
        
        /// <summary>
        /// Backed by RTC_Description_old. Like NAMEOLD, its metadata does not set Visible.
        /// </summary>
        public IDVariant getDESCRIPTIOLD() {
            return this.GetPropDirect(RTCUPANEL_DESCRIPTIOLD);
        }
        
        public void setDESCRIPTIOLD(IDVariant NewValue) {
            this.ChangePropDirect(RTCUPANEL_DESCRIPTIOLD, NewValue, false);
        }
        
        /// <summary>
        /// Stored in RTC_VStyle, with the same DataType 5 and length 36 as GUID and PARENT.
        /// </summary>
        public IDVariant getVISUALSTYLE() {
            return this.GetPropDirect(RTCUPANEL_VISUALSTYLE);
        }
        
        public void setVISUALSTYLE(IDVariant NewValue) {
            this.ChangePropDirect(RTCUPANEL_VISUALSTYLE, NewValue, false);
        }
        
        public IDVariant getMINIMUMWIDTH() {
            return this.GetPropDirect(RTCUPANEL_MINIMUMWIDTH);
        }
        
        public void setMINIMUMWIDTH(IDVariant NewValue) {
            this.ChangePropDirect(RTCUPANEL_MINIMUMWIDTH, NewValue, false);
        }
        
        public IDVariant getMINIMUHEIGHT() {
            return this.GetPropDirect(RTCUPANEL_MINIMUHEIGHT);
        }
        
        public void setMINIMUHEIGHT(IDVariant NewValue) {
            this.ChangePropDirect(RTCUPANEL_MINIMUHEIGHT, NewValue, false);
        }
        
        public IDVariant getMAXIMUMWIDTH() {
            return this.GetPropDirect(RTCUPANEL_MAXIMUMWIDTH);
        }
        
        public void setMAXIMUMWIDTH(IDVariant NewValue) {
            this.ChangePropDirect(RTCUPANEL_MAXIMUMWIDTH, NewValue, false);
        }
        
        public IDVariant getMAXIMUHEIGHT() {
            return this.GetPropDirect(RTCUPANEL_MAXIMUHEIGHT);
        }
        
        public void setMAXIMUHEIGHT(IDVariant NewValue) {
            this.ChangePropDirect(RTCUPANEL_MAXIMUHEIGHT, NewValue, false);
        }
        
        /// <summary>
        /// Stored in the generically named column RTC_ListDim1. LISTYPOS, LISTWIDTH, LISTHEIGHT and
        /// LISTHEADSIZE follow in RTC_ListDim2 to RTC_ListDim5, so the column names do not reveal
        /// which value is which.
        /// </summary>
        public IDVariant getLISTXPOS() {
            return this.GetPropDirect(RTCUPANEL_LISTXPOS);
        }
        
        public void setLISTXPOS(IDVariant NewValue) {
            this.ChangePropDirect(RTCUPANEL_LISTXPOS, NewValue, false);
        }
        
        public IDVariant getLISTYPOS() {
            return this.GetPropDirect(RTCUPANEL_LISTYPOS);
        }
        
        public void setLISTYPOS(IDVariant NewValue) {
            this.ChangePropDirect(RTCUPANEL_LISTYPOS, NewValue, false);
        }
        
        public IDVariant getLISTWIDTH() {
            return this.GetPropDirect(RTCUPANEL_LISTWIDTH);
        }
        
        public void setLISTWIDTH(IDVariant NewValue) {
            this.ChangePropDirect(RTCUPANEL_LISTWIDTH, NewValue, false);
        }
        
        public IDVariant getLISTHEIGHT() {
            return this.GetPropDirect(RTCUPANEL_LISTHEIGHT);
        }
        
        public void setLISTHEIGHT(IDVariant NewValue) {
            this.ChangePropDirect(RTCUPANEL_LISTHEIGHT, NewValue, false);
        }
        
        public IDVariant getLISTHEADSIZE() {
            return this.GetPropDirect(RTCUPANEL_LISTHEADSIZE);
        }
        
        public void setLISTHEADSIZE(IDVariant NewValue) {
            this.ChangePropDirect(RTCUPANEL_LISTHEADSIZE, NewValue, false);
        }
        
        /// <summary>
        /// Holds one of the stored codes from the domain list in the metadata: 1 for None, 2 for
        /// Move, 3 for Stretch. LISVERRESMOD uses the same list.
        /// </summary>
        public IDVariant getLISHORRESMOD() {
            return this.GetPropDirect(RTCUPANEL_LISHORRESMOD);
        }
        
        public void setLISHORRESMOD(IDVariant NewValue) {
            this.ChangePropDirect(RTCUPANEL_LISHORRESMOD, NewValue, false);
        }
        
        public IDVariant getLISVERRESMOD() {
            return this.GetPropDirect(RTCUPANEL_LISVERRESMOD);
        }
        
        public void setLISVERRESMOD(IDVariant NewValue) {
            this.ChangePropDirect(RTCUPANEL_LISVERRESMOD, NewValue, false);
        }
        
        /// <summary>
        /// Holds a code from its domain list: 1 for QBE, 2 for Run Query, 3 for New Row, 4 for New
        /// Row (Updated).
        /// </summary>
        public IDVariant getINITIASTATUS() {
            return this.GetPropDirect(RTCUPANEL_INITIASTATUS);
        }
        
        public void setINITIASTATUS(IDVariant NewValue) {
            this.ChangePropDirect(RTCUPANEL_INITIASTATUS, NewValue, false);
        }
        
        /// <summary>
        /// Holds a single-character flag whose domain list stores Y for Yes and N for No. The same
        /// list is attached to every property from HIDDENBORDER through LOCKABLE except PARENT,
        /// SEQUENCE, WIDTH and HEIGHT.
        /// </summary>
        public IDVariant getHIDDENBORDER() {
            return this.GetPropDirect(RTCUPANEL_HIDDENBORDER);
        }
        
        public void setHIDDENBORDER(IDVariant NewValue) {
            this.ChangePropDirect(RTCUPANEL_HIDDENBORDER, NewValue, false);
        }
        
        public IDVariant getVISIBLE() {
            return this.GetPropDirect(RTCUPANEL_VISIBLE);
        }
        
        public void setVISIBLE(IDVariant NewValue) {
            this.ChangePropDirect(RTCUPANEL_VISIBLE, NewValue, false);
        }
        
        public IDVariant getENABLED() {
            return this.GetPropDirect(RTCUPANEL_ENABLED);
        }
        
        public void setENABLED(IDVariant NewValue) {
            this.ChangePropDirect(RTCUPANEL_ENABLED, NewValue, false);
        }
        
        public IDVariant getFIXEDWIDTH() {
            return this.GetPropDirect(RTCUPANEL_FIXEDWIDTH);
        }
        
        public void setFIXEDWIDTH(IDVariant NewValue) {
            this.ChangePropDirect(RTCUPANEL_FIXEDWIDTH, NewValue, false);
        }
        
        public IDVariant getFIXEDHEIGHT() {
            return this.GetPropDirect(RTCUPANEL_FIXEDHEIGHT);
        }
        
        public void setFIXEDHEIGHT(IDVariant NewValue) {
            this.ChangePropDirect(RTCUPANEL_FIXEDHEIGHT, NewValue, false);
        }
        
        public IDVariant getQBEFORM() {
            return this.GetPropDirect(RTCUPANEL_QBEFORM);
        }
        
        public void setQBEFORM(IDVariant NewValue) {
            this.ChangePropDirect(RTCUPANEL_QBEFORM, NewValue, false);
        }
        
        public IDVariant getSCROLLRECORD() {
            return this.GetPropDirect(RTCUPANEL_SCROLLRECORD);
        }
        
        public void setSCROLLRECORD(IDVariant NewValue) {
            this.ChangePropDirect(RTCUPANEL_SCROLLRECORD, NewValue, false);
        }
        
        public IDVariant getHASFORM() {
            return this.GetPropDirect(RTCUPANEL_HASFORM);
        }
        
        public void setHASFORM(IDVariant NewValue) {
            this.ChangePropDirect(RTCUPANEL_HASFORM, NewValue, false);
        }
        
        public IDVariant getHASLIST() {
            return this.GetPropDirect(RTCUPANEL_HASLIST);
        }
        
        public void setHASLIST(IDVariant NewValue) {
            this.ChangePropDirect(RTCUPANEL_HASLIST, NewValue, false);
        }
        
        public IDVariant getSTARTASFORM() {
            return this.GetPropDirect(RTCUPANEL_STARTASFORM);
        }
        
        public void setSTARTASFORM(IDVariant NewValue) {
            this.ChangePropDirect(RTCUPANEL_STARTASFORM, NewValue, false);
        }
        
        public IDVariant getCANUPDATE() {
            return this.GetPropDirect(RTCUPANEL_CANUPDATE);
        }
        
        public void setCANUPDATE(IDVariant NewValue) {
            this.ChangePropDirect(RTCUPANEL_CANUPDATE, NewValue, false);
        }
        
        public IDVariant getCANDELETE() {
            return this.GetPropDirect(RTCUPANEL_CANDELETE);
        }
        
        public void setCANDELETE(IDVariant NewValue) {
            this.ChangePropDirect(RTCUPANEL_CANDELETE, NewValue, false);
        }
        
        public IDVariant getCANINSERT() {
            return this.GetPropDirect(RTCUPANEL_CANINSERT);
        }
        
        public void setCANINSERT(IDVariant NewValue) {
            this.ChangePropDirect(RTCUPANEL_CANINSERT, NewValue, false);
        }
        
        public IDVariant getCANSELECT() {
            return this.GetPropDirect(RTCUPANEL_CANSELECT);
        }
        
        public void setCANSELECT(IDVariant NewValue) {
            this.ChangePropDirect(RTCUPANEL_CANSELECT, NewValue, false);
        }
        
        /// <summary>
        /// Stored in RTC_Parent with the same DataType 5, length 36 shape as GUID.
        /// </summary>
        public IDVariant getPARENT() {
            return this.GetPropDirect(RTCUPANEL_PARENT);
        }
        
        public void setPARENT(IDVariant NewValue) {
            this.ChangePropDirect(RTCUPANEL_PARENT, NewValue, false);
        }
        
        /// <summary>
        /// Stored in RTC_Sequence with DataType 1, length 10, like WIDTH and HEIGHT after it.
        /// </summary>
        public IDVariant getSEQUENCE() {
            return this.GetPropDirect(RTCUPANEL_SEQUENCE);
        }
        
        public void setSEQUENCE(IDVariant NewValue) {
            this.ChangePropDirect(RTCUPANEL_SEQUENCE, NewValue, false);
        }
        
        public IDVariant getWIDTH() {
            return this.GetPropDirect(RTCUPANEL_WIDTH);
        }
        
        public void setWIDTH(IDVariant NewValue) {
            this.ChangePropDirect(RTCUPANEL_WIDTH, NewValue, false);
        }
        
        public IDVariant getHEIGHT() {
            return this.GetPropDirect(RTCUPANEL_HEIGHT);
        }
        
        public void setHEIGHT(IDVariant NewValue) {
            this.ChangePropDirect(RTCUPANEL_HEIGHT, NewValue, false);
        }
        
        public IDVariant getCOLLAPSED() {
            return this.GetPropDirect(RTCUPANEL_COLLAPSED);
        }
        
        public void setCOLLAPSED(IDVariant NewValue) {
            this.ChangePropDirect(RTCUPANEL_COLLAPSED, NewValue, false);
        }
        
        public IDVariant getCANSORT() {
            return this.GetPropDirect(RTCUPANEL_CANSORT);
        }
        
        public void setCANSORT(IDVariant NewValue) {
            this.ChangePropDirect(RTCUPANEL_CANSORT, NewValue, false);
        }
        
        public IDVariant getLOCKED() {
            return this.GetPropDirect(RTCUPANEL_LOCKED);
        }
        
        public void setLOCKED(IDVariant NewValue) {
            this.ChangePropDirect(RTCUPANEL_LOCKED, NewValue, false);
        }
        
        public IDVariant getLOCKABLE() {
            return this.GetPropDirect(RTCUPANEL_LOCKABLE);
        }
        
        public void setLOCKABLE(IDVariant NewValue) {
            this.ChangePropDirect(RTCUPANEL_LOCKABLE, NewValue, false);
        }
        
        public IDVariant getSHOWINFOMESS() {
            return this.GetPropDirect(RTCUPANEL_SHOWINFOMESS);
        }
        
        public void setSHOWINFOMESS(IDVariant NewValue) {
            this.ChangePropDirect(RTCUPANEL_SHOWINFOMESS, NewValue, false);
        }
        
        public IDVariant getSHOWTOOLBAR() {
            return this.GetPropDirect(RTCUPANEL_SHOWTOOLBAR);
        }
        
        public void setSHOWTOOLBAR(IDVariant NewValue) {
            this.ChangePropDirect(RTCUPANEL_SHOWTOOLBAR, NewValue, false);
        }
        
        public IDVariant getSHOWSTATUBAR() {
            return this.GetPropDirect(RTCUPANEL_SHOWSTATUBAR);
        }
        
        public void setSHOWSTATUBAR(IDVariant NewValue) {
            this.ChangePropDirect(RTCUPANEL_SHOWSTATUBAR, NewValue, false);
        }
        
        public IDVariant getSHOWROWSELEC() {
            return this.GetPropDirect(RTCUPANEL_SHOWROWSELEC);
        }
        
        public void setSHOWROWSELEC(IDVariant NewValue) {
            this.ChangePropDirect(RTCUPANEL_SHOWROWSELEC, NewValue, false);
        }
        
        /// <summary>
        /// Stored in RTC_DynamicRows with the DataType 1, length 10 shape of the sizes, not the
        /// one-character Y/N shape of its neighbours.
        /// </summary>
        public IDVariant getDYNAMICROWS() {
            return this.GetPropDirect(RTCUPANEL_DYNAMICROWS);
        }
        
        public void setDYNAMICROWS(IDVariant NewValue) {
            this.ChangePropDirect(RTCUPANEL_DYNAMICROWS, NewValue, false);
        }
        
        public IDVariant getVARIABHEIGHT() {
            return this.GetPropDirect(RTCUPANEL_VARIABHEIGHT);
        }
        
        public void setVARIABHEIGHT(IDVariant NewValue) {
            this.ChangePropDirect(RTCUPANEL_VARIABHEIGHT, NewValue, false);
        }
        
        /// <summary>
        /// Stored in RTC_Icon, up to 2000 characters, like NAME and DESCRIPTION.
        /// </summary>
        public IDVariant getICON() {
            return this.GetPropDirect(RTCUPANEL_ICON);
        }
        
        public void setICON(IDVariant NewValue) {
            this.ChangePropDirect(RTCUPANEL_ICON, NewValue, false);
        }
        
        /// <summary>
        /// One-character column RTC_AutoSave. Unlike the flags above, its metadata attaches no
        /// domain list, and the same is true of every RTC-prefixed property after it.
        /// </summary>
        public IDVariant getAUTOSAVE() {
            return this.GetPropDirect(RTCUPANEL_AUTOSAVE);
        }
        
        public void setAUTOSAVE(IDVariant NewValue) {
            this.ChangePropDirect(RTCUPANEL_AUTOSAVE, NewValue, false);
        }
        
        public IDVariant getRTCFRAMEBORD() {
            return this.GetPropDirect(RTCUPANEL_RTCFRAMEBORD);
        }
        
        public void setRTCFRAMEBORD(IDVariant NewValue) {
            this.ChangePropDirect(RTCUPANEL_RTCFRAMEBORD, NewValue, false);
        }
        
        public IDVariant getRTCUSESMALLI() {
            return this.GetPropDirect(RTCUPANEL_RTCUSESMALLI);
        }
        
        public void setRTCUSESMALLI(IDVariant NewValue) {
            this.ChangePropDirect(RTCUPANEL_RTCUSESMALLI, NewValue, false);
        }
        
        public IDVariant getRTCREORDERCO() {
            return this.GetPropDirect(RTCUPANEL_RTCREORDERCO);
        }
        
        public void setRTCREORDERCO(IDVariant NewValue) {
            this.ChangePropDirect(RTCUPANEL_RTCREORDERCO, NewValue, false);
        }
        
        public IDVariant getRTCRESIZECOL() {
            return this.GetPropDirect(RTCUPANEL_RTCRESIZECOL);
        }
        
        public void setRTCRESIZECOL(IDVariant NewValue) {
            this.ChangePropDirect(RTCUPANEL_RTCRESIZECOL, NewValue, false);
        }
        
        public IDVariant getRTCCANDRAG() {
            return this.GetPropDirect(RTCUPANEL_RTCCANDRAG);
        }
        
        public void setRTCCANDRAG(IDVariant NewValue) {
            this.ChangePropDirect(RTCUPANEL_RTCCANDRAG, NewValue, false);
        }
        
        public IDVariant getRTCCANDROP() {
            return this.GetPropDirect(RTCUPANEL_RTCCANDROP);
        }
        
        public void setRTCCANDROP(IDVariant NewValue) {
            this.ChangePropDirect(RTCUPANEL_RTCCANDROP, NewValue, false);
        }
        
        public IDVariant getRTCCANGROUP() {
            return this.GetPropDirect(RTCUPANEL_RTCCANGROUP);
        }
        
        public void setRTCCANGROUP(IDVariant NewValue) {
            this.ChangePropDirect(RTCUPANEL_RTCCANGROUP, NewValue, false);
        }
        
        public IDVariant getRTCSHOWGROUP() {
            return this.GetPropDirect(RTCUPANEL_RTCSHOWGROUP);
        }
        
        public void setRTCSHOWGROUP(IDVariant NewValue) {
            this.ChangePropDirect(RTCUPANEL_RTCSHOWGROUP, NewValue, false);
        }
        
        public IDVariant getRTCRESONLYVI() {
            return this.GetPropDirect(RTCUPANEL_RTCRESONLYVI);
        }
        
        public void setRTCRESONLYVI(IDVariant NewValue) {
            this.ChangePropDirect(RTCUPANEL_RTCRESONLYVI, NewValue, false);
        }
        
        public IDVariant getRTCENABLEMUL() {
            return this.GetPropDirect(RTCUPANEL_RTCENABLEMUL);
        }
        
        public void setRTCENABLEMUL(IDVariant NewValue) {
            this.ChangePropDirect(RTCUPANEL_RTCENABLEMUL, NewValue, false);
        }
        
        public IDVariant getRTCSHOWMULTI() {
            return this.GetPropDirect(RTCUPANEL_RTCSHOWMULTI);
        }
        
        public void setRTCSHOWMULTI(IDVariant NewValue) {
            this.ChangePropDirect(RTCUPANEL_RTCSHOWMULTI, NewValue, false);
        }
        
        public IDVariant getRTCCONFDELET() {
            return this.GetPropDirect(RTCUPANEL_RTCCONFDELET);
        }
        
        public void setRTCCONFDELET(IDVariant NewValue) {
            this.ChangePropDirect(RTCUPANEL_RTCCONFDELET, NewValue, false);
        }
        
        public static void ImdbInit(IMDBObj IMDB) {
        }
        
        public RTCUPanel() {
        }
        
        /// <summary>
        /// A null w leaves the instance unattached and ignores imdb. This constructor does not
        /// allocate aVars; that happens in SetMainFrm.
        /// </summary>
        public RTCUPanel(MyWebEntryPoint w, IMDBObj imdb) {
            if (w != null) {
                this.SetMainFrm(w, imdb);
            }
        }
        
        /// <summary>
        /// Decides in one test whether to attach or upgrade, then initialises the value array once
        /// and propagates the entry point and database to child collections. The base class is told
        /// last.
        /// </summary>
        public override void SetMainFrm(object mainfrm, object imdb) {
            // A candidate database wins only when it is non-null and either nothing is held yet or
            // it reports a larger DBSize. For example, a held size of 10 against a new 25 switches
            // databases, while 10 against 10 keeps the old one. A non-IMDBObj argument throws at
            // the cast here.
            bool bSetMainFrm = imdb != null && (this.IMDB == null || ((IMDBObj)imdb).DBSize() > this.IMDB.DBSize());
            // The body runs on the first attach or on a database upgrade. A repeat call with an
            // equal or smaller database, once MainFrm is set, does nothing at all, including
            // skipping the base call.
            if ((this.MainFrm == null || bSetMainFrm)) {
                // MainFrm is taken from the first attaching call only; a later upgrade changes
                // IMDB but keeps the original entry point.
                if ((this.MainFrm == null)) {
                    this.MainFrm = ((MyWebEntryPoint)(mainfrm));
                }
                // On a first attach with a null imdb, this leaves IMDB null, and a later non-null
                // database will then pass the test above.
                this.IMDB = ((IMDBObj)(imdb));
                // The array is created only while aVars is null, sized MAX_VARS, and
                // MDOInit.Initialize runs right after. Later attaches keep the values already
                // held.
                if (this.aVars == null) {
                    this.aVars = new IDVariant[MAX_VARS];
                    MDOInit.Initialize(this);
                }
                // Every child collection is given the entry point and the raw imdb argument. The
                // metadata built in GetDOMD_RTCUPanel registers BASE_COLLS, which is zero
                // collections, so this loop has nothing to visit for that count.
                DOMDObj M = this.GetMD();
                // Collections are numbered from 1, so the bound is inclusive.
                for (int I = 1; (I <= M.GetNumColl()); I++) {
                    IDCollection Coll = this.GetCollByIndex(I);
                    Coll.MainFrm = ((object)(this.MainFrm));
                    Coll.imdb = imdb;
                }
                // The base class receives the mainfrm argument of this call, even when this
                // instance kept an earlier MainFrm.
                base.SetMainFrm(mainfrm, imdb);
            }
        }
        
        public override object GetMainFrm() {
            return this.MainFrm;
        }
        
        /// <summary>
        /// Returns the entry point's DocHelper, or null while the instance is unattached.
        /// </summary>
        public override IDDocHelper GetDocHelper() {
            if (this.MainFrm != null) {
                return this.MainFrm.DocHelper;
            }
            else {
                return null;
            }
        }
        
        public override object GetIMDB() {
            return this.IMDB;
        }
        
        /// <summary>
        /// Only raises the entry point's RefreshUI flag. An unattached instance does nothing.
        /// </summary>
        public override void RefreshUI() {
            if (this.MainFrm != null) {
                this.MainFrm.RefreshUI = true;
            }
        }
        
        /// <summary>
        /// The modified-documents list belongs to the entry point, so documents attached to the
        /// same entry point share one list. Returns null when unattached.
        /// </summary>
        public override ArrayList GetModifiedList() {
            if (this.MainFrm != null) {
                return this.MainFrm.DOModifiedList;
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Hands out the entry point's schema cache, shared in the same way. Returns null when
        /// unattached.
        /// </summary>
        public override Hashtable GetSchemaCache() {
            if (this.MainFrm != null) {
                return this.MainFrm.SchemaCache;
            }
            else {
                return null;
            }
        }
        
        /// <summary>
        /// Asks the entry point's RTCDBObject for DBO() when Open is true, or for GetDB()
        /// otherwise. Any exception, including one thrown by an unattached MainFrm, is discarded,
        /// and the base implementation answers instead.
        /// </summary>
        public override IDConnection GetDBObj(bool Open) {
            try {
                if (Open) {
                    return this.MainFrm.RTCDBObject.DBO();
                }
                else {
                    return this.MainFrm.RTCDBObject.GetDB();
                }
            }
            catch (Exception) {
            }
            return base.GetDBObj(Open);
        }
        
        /// <summary>
        /// Builds the shared metadata on the first call and returns the cached object afterwards.
        /// The whole check and build runs under LockClass, so two threads calling at once produce
        /// one object.
        /// </summary>
        public static DOMDObj GetDOMD_RTCUPanel() {
            lock (LockClass) {
                // After the first build, every call, from GetMD or SetPropertyConcept, returns
                // this same instance. A change made to it is therefore visible to all panels.
                if ((MDORTCUPanel != null)) {
                    return MDORTCUPanel;
                }
                else {
                    // The static field is assigned before its properties are filled. Other threads
                    // read it only through this locked method, so they wait until the build below
                    // is complete.
                    MDORTCUPanel = new DOMDObj();
                    MDORTCUPanel.ObjTag = "RTCUPanel";
                    MDORTCUPanel.ObjGUID = "E547599E-E3A1-4C68-9D9D-B89E0E3ED520";
                    MDORTCUPanel.UIName = "RTCU Panel";
                    MDORTCUPanel.Services = 0;
                    MDORTCUPanel.BaseProps = 0;
                    MDORTCUPanel.BaseColls = 0;
                    // The physical table that every DBCode column below belongs to.
                    MDORTCUPanel.DBCode = "RTCU_Panels";
                    MDORTCUPanel.DBSchema = "";
                    // The sequence code passed to the framework for this table.
                    MDORTCUPanel.SequenceCode = "RTCU_Panels_$F";
                    MDORTCUPanel.DBType = 65536;
                    // Registers the primary-key lookup. It selects a constant row from RTCU_Panels
                    // where the four key columns equal the ~~Guid~~, ~~Language~~, ~~Group~~ and
                    // ~~User~~ placeholders. The fourth string pairs each ~~!Name~~ token with
                    // ~~Name~~ for the same four keys.
                    MDORTCUPanel.AddQuery("C519D1CB-A09C-4297-B5DD-6566EFDCEACC", "RTCUPanels_PK", "select 1 from RTCU_Panels where RTC_Guid=~~Guid~~ and RTC_Language=~~Language~~ and RTC_Group=~~Group~~ and RTC_User=~~User~~", "~~!Guid~~=~~Guid~~, ~~!Language~~=~~Language~~, ~~!Group~~=~~Group~~, ~~!User~~=~~User~~", 1);
                    // Sizes the property table for MAX_VARS entries. Each block below fills one
                    // slot using its index constant, and each sets that constant again as Index so
                    // the slot and the property agree.
                    MDORTCUPanel.SetNumProp(MAX_VARS);
                    // First key column, RTC_Guid, length 36, with PK true and Nullable false. Its
                    // ObjTag repeats the suffix of the index constant, while Name and UIName carry
                    // the readable form; every block follows this pattern.
                    DOMDProp Guid = new DOMDProp();
                    MDORTCUPanel.SetProp(RTCUPANEL_GUID, Guid);
                    Guid.Index = RTCUPANEL_GUID;
                    Guid.ObjTag = "GUID";
                    Guid.Name = "Guid";
                    Guid.UIName = "Guid";
                    Guid.GUID = "2FC067EA-1137-48A0-94CF-BEDFB7C2C747";
                    Guid.DataType = 5;
                    Guid.MaxLength = 36;
                    Guid.vScale = 0;
                    Guid.DBCode = "RTC_Guid";
                    Guid.PK = true;
                    Guid.Nullable = false;
                    // Key column RTC_Language, length 4, non-nullable.
                    DOMDProp Language = new DOMDProp();
                    MDORTCUPanel.SetProp(RTCUPANEL_LANGUAGE, Language);
                    Language.Index = RTCUPANEL_LANGUAGE;
                    Language.ObjTag = "LANGUAGE";
                    Language.Name = "Language";
                    Language.UIName = "Language";
                    Language.GUID = "CDA620F3-4499-4A9E-84CD-E9BD4AED7532";
                    Language.DataType = 5;
                    Language.MaxLength = 4;
                    Language.vScale = 0;
                    Language.DBCode = "RTC_Language";
                    Language.PK = true;
                    Language.Nullable = false;
                    // Key column RTC_Group, DataType 1, length 10, non-nullable. Only these first
                    // four blocks set PK.
                    DOMDProp Group = new DOMDProp();
                    MDORTCUPanel.SetProp(RTCUPANEL_GROUP, Group);
                    Group.Index = RTCUPANEL_GROUP;
                    Group.ObjTag = "GROUP";
                    Group.Name = "Group";
                    Group.UIName = "Group";
                    Group.GUID = "782A5F52-4105-4685-A86D-B37A640F07DB";
                    Group.DataType = 1;
                    Group.MaxLength = 10;
                    Group.vScale = 0;
                    Group.DBCode = "RTC_Group";
                    Group.PK = true;
                    Group.Nullable = false;
                    // Key column RTC_User with the same settings as Group. It completes the four
                    // columns named in the PK query.
                    DOMDProp User = new DOMDProp();
                    MDORTCUPanel.SetProp(RTCUPANEL_USER, User);
                    User.Index = RTCUPANEL_USER;
                    User.ObjTag = "USER";
                    User.Name = "User";
                    User.UIName = "User";
                    User.GUID = "E9C29346-B3BA-42E8-9B95-A5B717638A4D";
                    User.DataType = 1;
                    User.MaxLength = 10;
                    User.vScale = 0;
                    User.DBCode = "RTC_User";
                    User.PK = true;
                    User.Nullable = false;
                    // Column RTC_Name, length 2000, Visible. The key blocks above never set
                    // Visible.
                    DOMDProp Name = new DOMDProp();
                    MDORTCUPanel.SetProp(RTCUPANEL_NAME, Name);
                    Name.Index = RTCUPANEL_NAME;
                    Name.ObjTag = "NAME";
                    Name.Name = "Name";
                    Name.UIName = "Name";
                    Name.GUID = "E86628D2-A2FC-432D-ADB4-CAF2D406E28F";
                    Name.Visible = true;
                    Name.DataType = 9;
                    Name.MaxLength = 2000;
                    Name.vScale = 0;
                    Name.DBCode = "RTC_Name";
                    // Column RTC_Name_old, length 2000. Visible is not set, so the metadata leaves
                    // it hidden unlike Name.
                    DOMDProp NameOld = new DOMDProp();
                    MDORTCUPanel.SetProp(RTCUPANEL_NAMEOLD, NameOld);
                    NameOld.Index = RTCUPANEL_NAMEOLD;
                    NameOld.ObjTag = "NAMEOLD";
                    NameOld.Name = "NameOld";
                    NameOld.UIName = "Name Old";
                    NameOld.GUID = "BD7BD88F-054F-4944-886A-C130EEC87995";
                    NameOld.DataType = 9;
                    NameOld.MaxLength = 2000;
                    NameOld.vScale = 0;
                    NameOld.DBCode = "RTC_Name_old";
                    // Column RTC_Description, length 2000, Visible.
                    DOMDProp Description = new DOMDProp();
                    MDORTCUPanel.SetProp(RTCUPANEL_DESCRIPTION, Description);
                    Description.Index = RTCUPANEL_DESCRIPTION;
                    Description.ObjTag = "DESCRIPTION";
                    Description.Name = "Description";
                    Description.UIName = "Description";
                    Description.GUID = "D9F37686-C7C4-4216-A109-DA59F98382FC";
                    Description.Visible = true;
                    Description.DataType = 9;
                    Description.MaxLength = 2000;
                    Description.vScale = 0;
                    Description.DBCode = "RTC_Description";
                    // Column RTC_Description_old, length 2000, Visible not set, matching NameOld.
                    DOMDProp DescriptionOld = new DOMDProp();
                    MDORTCUPanel.SetProp(RTCUPANEL_DESCRIPTIOLD, DescriptionOld);
                    DescriptionOld.Index = RTCUPANEL_DESCRIPTIOLD;
                    DescriptionOld.ObjTag = "DESCRIPTIOLD";
                    DescriptionOld.Name = "DescriptionOld";
                    DescriptionOld.UIName = "Description Old";
                    DescriptionOld.GUID = "37E70E8B-97D4-4E64-916B-E9ADC0491079";
                    DescriptionOld.DataType = 9;
                    DescriptionOld.MaxLength = 2000;
                    DescriptionOld.vScale = 0;
                    DescriptionOld.DBCode = "RTC_Description_old";
                    // Column RTC_VStyle, with the same DataType 5, length 36 settings as the Guid
                    // key but without PK.
                    DOMDProp VisualStyle = new DOMDProp();
                    MDORTCUPanel.SetProp(RTCUPANEL_VISUALSTYLE, VisualStyle);
                    VisualStyle.Index = RTCUPANEL_VISUALSTYLE;
                    VisualStyle.ObjTag = "VISUALSTYLE";
                    VisualStyle.Name = "VisualStyle";
                    VisualStyle.UIName = "Visual Style";
                    VisualStyle.GUID = "A6438D0D-5201-469C-83FC-32063B6DBD57";
                    VisualStyle.Visible = true;
                    VisualStyle.DataType = 5;
                    VisualStyle.MaxLength = 36;
                    VisualStyle.vScale = 0;
                    VisualStyle.DBCode = "RTC_VStyle";
                    // Column RTC_MinWidth. This block and the three after it share DataType 1,
                    // length 10 and Visible.
                    DOMDProp MinimumWidth = new DOMDProp();
                    MDORTCUPanel.SetProp(RTCUPANEL_MINIMUMWIDTH, MinimumWidth);
                    MinimumWidth.Index = RTCUPANEL_MINIMUMWIDTH;
                    MinimumWidth.ObjTag = "MINIMUMWIDTH";
                    MinimumWidth.Name = "MinimumWidth";
                    MinimumWidth.UIName = "Minimum Width";
                    MinimumWidth.GUID = "F9DB4FB3-D395-405F-95E0-5B6FDEC3CF91";
                    MinimumWidth.Visible = true;
                    MinimumWidth.DataType = 1;
                    MinimumWidth.MaxLength = 10;
                    MinimumWidth.vScale = 0;
                    MinimumWidth.DBCode = "RTC_MinWidth";
                    // Column RTC_MinHeight. The ObjTag keeps the shortened spelling from the
                    // constant name.
                    DOMDProp MinimumHeight = new DOMDProp();
                    MDORTCUPanel.SetProp(RTCUPANEL_MINIMUHEIGHT, MinimumHeight);
                    MinimumHeight.Index = RTCUPANEL_MINIMUHEIGHT;
                    MinimumHeight.ObjTag = "MINIMUHEIGHT";
                    MinimumHeight.Name = "MinimumHeight";
                    MinimumHeight.UIName = "Minimum Height";
                    MinimumHeight.GUID = "B4C7C2D4-B13A-4C66-812C-6E61A188C025";
                    MinimumHeight.Visible = true;
                    MinimumHeight.DataType = 1;
                    MinimumHeight.MaxLength = 10;
                    MinimumHeight.vScale = 0;
                    MinimumHeight.DBCode = "RTC_MinHeight";
                    // Column RTC_MaxWidth.
                    DOMDProp MaximumWidth = new DOMDProp();
                    MDORTCUPanel.SetProp(RTCUPANEL_MAXIMUMWIDTH, MaximumWidth);
                    MaximumWidth.Index = RTCUPANEL_MAXIMUMWIDTH;
                    MaximumWidth.ObjTag = "MAXIMUMWIDTH";
                    MaximumWidth.Name = "MaximumWidth";
                    MaximumWidth.UIName = "Maximum Width";
                    MaximumWidth.GUID = "301FC6A1-4B05-49EA-A773-80D5EB2B85A4";
                    MaximumWidth.Visible = true;
                    MaximumWidth.DataType = 1;
                    MaximumWidth.MaxLength = 10;
                    MaximumWidth.vScale = 0;
                    MaximumWidth.DBCode = "RTC_MaxWidth";
                    // Column RTC_MaxHeight.
                    DOMDProp MaximumHeight = new DOMDProp();
                    MDORTCUPanel.SetProp(RTCUPANEL_MAXIMUHEIGHT, MaximumHeight);
                    MaximumHeight.Index = RTCUPANEL_MAXIMUHEIGHT;
                    MaximumHeight.ObjTag = "MAXIMUHEIGHT";
                    MaximumHeight.Name = "MaximumHeight";
                    MaximumHeight.UIName = "Maximum Height";
                    MaximumHeight.GUID = "E381D89B-5539-4622-9D34-31DEBC284202";
                    MaximumHeight.Visible = true;
                    MaximumHeight.DataType = 1;
                    MaximumHeight.MaxLength = 10;
                    MaximumHeight.vScale = 0;
                    MaximumHeight.DBCode = "RTC_MaxHeight";
                    // Column RTC_ListDim1. The five list layout properties map to numbered columns
                    // RTC_ListDim1 to RTC_ListDim5 in declaration order.
                    DOMDProp ListXPos = new DOMDProp();
                    MDORTCUPanel.SetProp(RTCUPANEL_LISTXPOS, ListXPos);
                    ListXPos.Index = RTCUPANEL_LISTXPOS;
                    ListXPos.ObjTag = "LISTXPOS";
                    ListXPos.Name = "ListXPos";
                    ListXPos.UIName = "List X Pos";
                    ListXPos.GUID = "D85EF2FE-440A-4729-BC90-187456E6B1AA";
                    ListXPos.Visible = true;
                    ListXPos.DataType = 1;
                    ListXPos.MaxLength = 10;
                    ListXPos.vScale = 0;
                    ListXPos.DBCode = "RTC_ListDim1";
                    // Column RTC_ListDim2.
                    DOMDProp ListYPos = new DOMDProp();
                    MDORTCUPanel.SetProp(RTCUPANEL_LISTYPOS, ListYPos);
                    ListYPos.Index = RTCUPANEL_LISTYPOS;
                    ListYPos.ObjTag = "LISTYPOS";
                    ListYPos.Name = "ListYPos";
                    ListYPos.UIName = "List Y Pos";
                    ListYPos.GUID = "9DF3E8D3-93C3-4EE1-AF97-CE3E54A79406";
                    ListYPos.Visible = true;
                    ListYPos.DataType = 1;
                    ListYPos.MaxLength = 10;
                    ListYPos.vScale = 0;
                    ListYPos.DBCode = "RTC_ListDim2";
                    // Column RTC_ListDim3.
                    DOMDProp ListWidth = new DOMDProp();
                    MDORTCUPanel.SetProp(RTCUPANEL_LISTWIDTH, ListWidth);
                    ListWidth.Index = RTCUPANEL_LISTWIDTH;
                    ListWidth.ObjTag = "LISTWIDTH";
                    ListWidth.Name = "ListWidth";
                    ListWidth.UIName = "List Width";
                    ListWidth.GUID = "A7038BAE-2873-4C82-AD25-DC5A77B15C05";
                    ListWidth.Visible = true;
                    ListWidth.DataType = 1;
                    ListWidth.MaxLength = 10;
                    ListWidth.vScale = 0;
                    ListWidth.DBCode = "RTC_ListDim3";
                    // Column RTC_ListDim4.
                    DOMDProp ListHeight = new DOMDProp();
                    MDORTCUPanel.SetProp(RTCUPANEL_LISTHEIGHT, ListHeight);
                    ListHeight.Index = RTCUPANEL_LISTHEIGHT;
                    ListHeight.ObjTag = "LISTHEIGHT";
                    ListHeight.Name = "ListHeight";
                    ListHeight.UIName = "List Height";
                    ListHeight.GUID = "9B282065-CD58-4E0C-B007-ABD102C733E7";
                    ListHeight.Visible = true;
                    ListHeight.DataType = 1;
                    ListHeight.MaxLength = 10;
                    ListHeight.vScale = 0;
                    ListHeight.DBCode = "RTC_ListDim4";
                    // Column RTC_ListDim5, the last of the numbered list columns.
                    DOMDProp ListHeaderSize = new DOMDProp();
                    MDORTCUPanel.SetProp(RTCUPANEL_LISTHEADSIZE, ListHeaderSize);
                    ListHeaderSize.Index = RTCUPANEL_LISTHEADSIZE;
                    ListHeaderSize.ObjTag = "LISTHEADSIZE";
                    ListHeaderSize.Name = "ListHeaderSize";
                    ListHeaderSize.UIName = "List Header Size";
                    ListHeaderSize.GUID = "CEEE8EE9-DC75-4E1D-AE91-1C3A083A0F9B";
                    ListHeaderSize.Visible = true;
                    ListHeaderSize.DataType = 1;
                    ListHeaderSize.MaxLength = 10;
                    ListHeaderSize.vScale = 0;
                    ListHeaderSize.DBCode = "RTC_ListDim5";
                    // Column RTC_ListHResMode. Its Domain string lists display text and stored
                    // value in pairs, so None is stored as 1, Move as 2 and Stretch as 3.
                    DOMDProp ListHorizontalResizeMode = new DOMDProp();
                    MDORTCUPanel.SetProp(RTCUPANEL_LISHORRESMOD, ListHorizontalResizeMode);
                    ListHorizontalResizeMode.Index = RTCUPANEL_LISHORRESMOD;
                    ListHorizontalResizeMode.ObjTag = "LISHORRESMOD";
                    ListHorizontalResizeMode.Name = "ListHorizontalResizeMode";
                    ListHorizontalResizeMode.UIName = "List Horizontal Resize Mode";
                    ListHorizontalResizeMode.GUID = "C6EAA99F-40B6-4098-8D0C-BA96C80D3571";
                    ListHorizontalResizeMode.Visible = true;
                    ListHorizontalResizeMode.Domain = "\"None\",\"1\",\"Move\",\"2\",\"Stretch\",\"3\"";
                    ListHorizontalResizeMode.DataType = 1;
                    ListHorizontalResizeMode.MaxLength = 10;
                    ListHorizontalResizeMode.vScale = 0;
                    ListHorizontalResizeMode.DBCode = "RTC_ListHResMode";
                    // Column RTC_ListVResMode, with exactly the same three-entry domain as the
                    // horizontal mode.
                    DOMDProp ListVerticalResizeMode = new DOMDProp();
                    MDORTCUPanel.SetProp(RTCUPANEL_LISVERRESMOD, ListVerticalResizeMode);
                    ListVerticalResizeMode.Index = RTCUPANEL_LISVERRESMOD;
                    ListVerticalResizeMode.ObjTag = "LISVERRESMOD";
                    ListVerticalResizeMode.Name = "ListVerticalResizeMode";
                    ListVerticalResizeMode.UIName = "List Vertical Resize Mode";
                    ListVerticalResizeMode.GUID = "394FD01F-DC13-417B-9825-87E9413E1E48";
                    ListVerticalResizeMode.Visible = true;
                    ListVerticalResizeMode.Domain = "\"None\",\"1\",\"Move\",\"2\",\"Stretch\",\"3\"";
                    ListVerticalResizeMode.DataType = 1;
                    ListVerticalResizeMode.MaxLength = 10;
                    ListVerticalResizeMode.vScale = 0;
                    ListVerticalResizeMode.DBCode = "RTC_ListVResMode";
                    // Column RTC_InitStatus, with a four-pair domain: QBE stored as 1, Run Query
                    // as 2, New Row as 3, New Row (Updated) as 4.
                    DOMDProp InitialStatus = new DOMDProp();
                    MDORTCUPanel.SetProp(RTCUPANEL_INITIASTATUS, InitialStatus);
                    InitialStatus.Index = RTCUPANEL_INITIASTATUS;
                    InitialStatus.ObjTag = "INITIASTATUS";
                    InitialStatus.Name = "InitialStatus";
                    InitialStatus.UIName = "Initial Status";
                    InitialStatus.GUID = "619E5F19-CF62-4916-91A5-ECDD43AE5D96";
                    InitialStatus.Visible = true;
                    InitialStatus.Domain = "\"QBE\",\"1\",\"Run Query\",\"2\",\"New Row\",\"3\",\"New Row (Updated)\",\"4\"";
                    InitialStatus.DataType = 1;
                    InitialStatus.MaxLength = 10;
                    InitialStatus.vScale = 0;
                    InitialStatus.DBCode = "RTC_InitStatus";
                    // Column RTC_HiddenBorder, length 1. Its domain pairs Yes with Y and No with
                    // N, the list used by every Y/N flag in this table.
                    DOMDProp HiddenBorder = new DOMDProp();
                    MDORTCUPanel.SetProp(RTCUPANEL_HIDDENBORDER, HiddenBorder);
                    HiddenBorder.Index = RTCUPANEL_HIDDENBORDER;
                    HiddenBorder.ObjTag = "HIDDENBORDER";
                    HiddenBorder.Name = "HiddenBorder";
                    HiddenBorder.UIName = "Hidden Border";
                    HiddenBorder.GUID = "BCABD57A-BD88-4C6E-8268-2DEF131BB12D";
                    HiddenBorder.Visible = true;
                    HiddenBorder.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                    HiddenBorder.DataType = 12;
                    HiddenBorder.MaxLength = 1;
                    HiddenBorder.vScale = 0;
                    HiddenBorder.DBCode = "RTC_HiddenBorder";
                    // Column RTC_Visible, a Y/N flag. The Visible = true on the metadata object is
                    // separate from the stored Y/N value.
                    DOMDProp Visible = new DOMDProp();
                    MDORTCUPanel.SetProp(RTCUPANEL_VISIBLE, Visible);
                    Visible.Index = RTCUPANEL_VISIBLE;
                    Visible.ObjTag = "VISIBLE";
                    Visible.Name = "Visible";
                    Visible.UIName = "Visible";
                    Visible.GUID = "80BD4CB6-DD72-4DC5-B578-D3E5DF40D6AF";
                    Visible.Visible = true;
                    Visible.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                    Visible.DataType = 12;
                    Visible.MaxLength = 1;
                    Visible.vScale = 0;
                    Visible.DBCode = "RTC_Visible";
                    // Column RTC_Enabled, Y/N flag.
                    DOMDProp Enabled = new DOMDProp();
                    MDORTCUPanel.SetProp(RTCUPANEL_ENABLED, Enabled);
                    Enabled.Index = RTCUPANEL_ENABLED;
                    Enabled.ObjTag = "ENABLED";
                    Enabled.Name = "Enabled";
                    Enabled.UIName = "Enabled";
                    Enabled.GUID = "EAD61884-7BF3-4711-9E37-0E01DFFE5940";
                    Enabled.Visible = true;
                    Enabled.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                    Enabled.DataType = 12;
                    Enabled.MaxLength = 1;
                    Enabled.vScale = 0;
                    Enabled.DBCode = "RTC_Enabled";
                    // Column RTC_FixedWidth, Y/N flag.
                    DOMDProp FixedWidth = new DOMDProp();
                    MDORTCUPanel.SetProp(RTCUPANEL_FIXEDWIDTH, FixedWidth);
                    FixedWidth.Index = RTCUPANEL_FIXEDWIDTH;
                    FixedWidth.ObjTag = "FIXEDWIDTH";
                    FixedWidth.Name = "FixedWidth";
                    FixedWidth.UIName = "Fixed Width";
                    FixedWidth.GUID = "3664E546-D667-4AF2-8703-C988662EF631";
                    FixedWidth.Visible = true;
                    FixedWidth.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                    FixedWidth.DataType = 12;
                    FixedWidth.MaxLength = 1;
                    FixedWidth.vScale = 0;
                    FixedWidth.DBCode = "RTC_FixedWidth";
                    // Column RTC_FixedHeight, Y/N flag.
                    DOMDProp FixedHeight = new DOMDProp();
                    MDORTCUPanel.SetProp(RTCUPANEL_FIXEDHEIGHT, FixedHeight);
                    FixedHeight.Index = RTCUPANEL_FIXEDHEIGHT;
                    FixedHeight.ObjTag = "FIXEDHEIGHT";
                    FixedHeight.Name = "FixedHeight";
                    FixedHeight.UIName = "Fixed Height";
                    FixedHeight.GUID = "6BF24FB2-58F1-417C-91DB-7DB06C09EA6D";
                    FixedHeight.Visible = true;
                    FixedHeight.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                    FixedHeight.DataType = 12;
                    FixedHeight.MaxLength = 1;
                    FixedHeight.vScale = 0;
                    FixedHeight.DBCode = "RTC_FixedHeight";
                    // Column RTC_QBEForm, Y/N flag.
                    DOMDProp QbeForm = new DOMDProp();
                    MDORTCUPanel.SetProp(RTCUPANEL_QBEFORM, QbeForm);
                    QbeForm.Index = RTCUPANEL_QBEFORM;
                    QbeForm.ObjTag = "QBEFORM";
                    QbeForm.Name = "QbeForm";
                    QbeForm.UIName = "Qbe Form";
                    QbeForm.GUID = "B5702D7A-8AAA-499E-A758-CDA52FCD89A6";
                    QbeForm.Visible = true;
                    QbeForm.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                    QbeForm.DataType = 12;
                    QbeForm.MaxLength = 1;
                    QbeForm.vScale = 0;
                    QbeForm.DBCode = "RTC_QBEForm";
                    // Column RTC_ScrollRecords, Y/N flag.
                    DOMDProp ScrollRecords = new DOMDProp();
                    MDORTCUPanel.SetProp(RTCUPANEL_SCROLLRECORD, ScrollRecords);
                    ScrollRecords.Index = RTCUPANEL_SCROLLRECORD;
                    ScrollRecords.ObjTag = "SCROLLRECORD";
                    ScrollRecords.Name = "ScrollRecords";
                    ScrollRecords.UIName = "Scroll Records";
                    ScrollRecords.GUID = "5F1B78EE-4AF5-4283-9D5A-6FAFFD690430";
                    ScrollRecords.Visible = true;
                    ScrollRecords.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                    ScrollRecords.DataType = 12;
                    ScrollRecords.MaxLength = 1;
                    ScrollRecords.vScale = 0;
                    ScrollRecords.DBCode = "RTC_ScrollRecords";
                    // Column RTC_HasForm, Y/N flag.
                    DOMDProp HasForm = new DOMDProp();
                    MDORTCUPanel.SetProp(RTCUPANEL_HASFORM, HasForm);
                    HasForm.Index = RTCUPANEL_HASFORM;
                    HasForm.ObjTag = "HASFORM";
                    HasForm.Name = "HasForm";
                    HasForm.UIName = "Has Form";
                    HasForm.GUID = "FB46F3B0-5D9E-4F15-96AF-1AA059A4FA3A";
                    HasForm.Visible = true;
                    HasForm.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                    HasForm.DataType = 12;
                    HasForm.MaxLength = 1;
                    HasForm.vScale = 0;
                    HasForm.DBCode = "RTC_HasForm";
                    // Column RTC_HasList, Y/N flag.
                    DOMDProp HasList = new DOMDProp();
                    MDORTCUPanel.SetProp(RTCUPANEL_HASLIST, HasList);
                    HasList.Index = RTCUPANEL_HASLIST;
                    HasList.ObjTag = "HASLIST";
                    HasList.Name = "HasList";
                    HasList.UIName = "Has List";
                    HasList.GUID = "B32F5722-4F72-40C5-8584-932760EFDE59";
                    HasList.Visible = true;
                    HasList.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                    HasList.DataType = 12;
                    HasList.MaxLength = 1;
                    HasList.vScale = 0;
                    HasList.DBCode = "RTC_HasList";
                    // Column RTC_StartForm, Y/N flag. The column name is shorter than the property
                    // name StartAsForm.
                    DOMDProp StartAsForm = new DOMDProp();
                    MDORTCUPanel.SetProp(RTCUPANEL_STARTASFORM, StartAsForm);
                    StartAsForm.Index = RTCUPANEL_STARTASFORM;
                    StartAsForm.ObjTag = "STARTASFORM";
                    StartAsForm.Name = "StartAsForm";
                    StartAsForm.UIName = "Start As Form";
                    StartAsForm.GUID = "4484E505-E40E-4B50-A824-02FB63ACAAB6";
                    StartAsForm.Visible = true;
                    StartAsForm.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                    StartAsForm.DataType = 12;
                    StartAsForm.MaxLength = 1;
                    StartAsForm.vScale = 0;
                    StartAsForm.DBCode = "RTC_StartForm";
                    // Column RTC_CanUpdate, first of four Y/N permission flags stored side by
                    // side.
                    DOMDProp CanUpdate = new DOMDProp();
                    MDORTCUPanel.SetProp(RTCUPANEL_CANUPDATE, CanUpdate);
                    CanUpdate.Index = RTCUPANEL_CANUPDATE;
                    CanUpdate.ObjTag = "CANUPDATE";
                    CanUpdate.Name = "CanUpdate";
                    CanUpdate.UIName = "Can Update";
                    CanUpdate.GUID = "463A2024-7973-4443-8E25-C91215F6F8B5";
                    CanUpdate.Visible = true;
                    CanUpdate.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                    CanUpdate.DataType = 12;
                    CanUpdate.MaxLength = 1;
                    CanUpdate.vScale = 0;
                    CanUpdate.DBCode = "RTC_CanUpdate";
                    // Column RTC_CanDelete, Y/N flag.
                    DOMDProp CanDelete = new DOMDProp();
                    MDORTCUPanel.SetProp(RTCUPANEL_CANDELETE, CanDelete);
                    CanDelete.Index = RTCUPANEL_CANDELETE;
                    CanDelete.ObjTag = "CANDELETE";
                    CanDelete.Name = "CanDelete";
                    CanDelete.UIName = "Can Delete";
                    CanDelete.GUID = "4D815CFE-7094-4871-8BF6-1A92F32A6632";
                    CanDelete.Visible = true;
                    CanDelete.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                    CanDelete.DataType = 12;
                    CanDelete.MaxLength = 1;
                    CanDelete.vScale = 0;
                    CanDelete.DBCode = "RTC_CanDelete";
                    // Column RTC_CanInsert, Y/N flag.
                    DOMDProp CanInsert = new DOMDProp();
                    MDORTCUPanel.SetProp(RTCUPANEL_CANINSERT, CanInsert);
                    CanInsert.Index = RTCUPANEL_CANINSERT;
                    CanInsert.ObjTag = "CANINSERT";
                    CanInsert.Name = "CanInsert";
                    CanInsert.UIName = "Can Insert";
                    CanInsert.GUID = "2D0970D3-BD4D-4C63-AC58-1105DDC80725";
                    CanInsert.Visible = true;
                    CanInsert.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                    CanInsert.DataType = 12;
                    CanInsert.MaxLength = 1;
                    CanInsert.vScale = 0;
                    CanInsert.DBCode = "RTC_CanInsert";
                    // Column RTC_CanSelect, Y/N flag.
                    DOMDProp CanSelect = new DOMDProp();
                    MDORTCUPanel.SetProp(RTCUPANEL_CANSELECT, CanSelect);
                    CanSelect.Index = RTCUPANEL_CANSELECT;
                    CanSelect.ObjTag = "CANSELECT";
                    CanSelect.Name = "CanSelect";
                    CanSelect.UIName = "Can Select";
                    CanSelect.GUID = "8D3A5D8B-933D-43B4-8545-BDDCA166E1E2";
                    CanSelect.Visible = true;
                    CanSelect.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                    CanSelect.DataType = 12;
                    CanSelect.MaxLength = 1;
                    CanSelect.vScale = 0;
                    CanSelect.DBCode = "RTC_CanSelect";
                    // Column RTC_Parent, with the DataType 5, length 36 shape of the Guid key but
                    // not marked as a key and Visible.
                    DOMDProp Parent = new DOMDProp();
                    MDORTCUPanel.SetProp(RTCUPANEL_PARENT, Parent);
                    Parent.Index = RTCUPANEL_PARENT;
                    Parent.ObjTag = "PARENT";
                    Parent.Name = "Parent";
                    Parent.UIName = "Parent";
                    Parent.GUID = "C2B8A6A4-D614-4D78-837A-4F5B3ACC01A9";
                    Parent.Visible = true;
                    Parent.DataType = 5;
                    Parent.MaxLength = 36;
                    Parent.vScale = 0;
                    Parent.DBCode = "RTC_Parent";
                    // Column RTC_Sequence, DataType 1, length 10, with no domain list.
                    DOMDProp Sequence = new DOMDProp();
                    MDORTCUPanel.SetProp(RTCUPANEL_SEQUENCE, Sequence);
                    Sequence.Index = RTCUPANEL_SEQUENCE;
                    Sequence.ObjTag = "SEQUENCE";
                    Sequence.Name = "Sequence";
                    Sequence.UIName = "Sequence";
                    Sequence.GUID = "4ECB1B58-7CDD-47C0-BA80-607876E0B9EF";
                    Sequence.Visible = true;
                    Sequence.DataType = 1;
                    Sequence.MaxLength = 10;
                    Sequence.vScale = 0;
                    Sequence.DBCode = "RTC_Sequence";
                    // Column RTC_Width, DataType 1, length 10.
                    DOMDProp Width = new DOMDProp();
                    MDORTCUPanel.SetProp(RTCUPANEL_WIDTH, Width);
                    Width.Index = RTCUPANEL_WIDTH;
                    Width.ObjTag = "WIDTH";
                    Width.Name = "Width";
                    Width.UIName = "Width";
                    Width.GUID = "6F9A9194-F152-4121-8EE5-B42519576F89";
                    Width.Visible = true;
                    Width.DataType = 1;
                    Width.MaxLength = 10;
                    Width.vScale = 0;
                    Width.DBCode = "RTC_Width";
                    // Column RTC_Height, DataType 1, length 10.
                    DOMDProp Height = new DOMDProp();
                    MDORTCUPanel.SetProp(RTCUPANEL_HEIGHT, Height);
                    Height.Index = RTCUPANEL_HEIGHT;
                    Height.ObjTag = "HEIGHT";
                    Height.Name = "Height";
                    Height.UIName = "Height";
                    Height.GUID = "F05F60F7-CD92-4CB5-9D7D-47CD1EF0F4AF";
                    Height.Visible = true;
                    Height.DataType = 1;
                    Height.MaxLength = 10;
                    Height.vScale = 0;
                    Height.DBCode = "RTC_Height";
                    // Column RTC_Collapsed, Y/N flag.
                    DOMDProp Collapsed = new DOMDProp();
                    MDORTCUPanel.SetProp(RTCUPANEL_COLLAPSED, Collapsed);
                    Collapsed.Index = RTCUPANEL_COLLAPSED;
                    Collapsed.ObjTag = "COLLAPSED";
                    Collapsed.Name = "Collapsed";
                    Collapsed.UIName = "Collapsed";
                    Collapsed.GUID = "0E9E75E1-C83A-43C8-994E-AB1EFA04624E";
                    Collapsed.Visible = true;
                    Collapsed.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                    Collapsed.DataType = 12;
                    Collapsed.MaxLength = 1;
                    Collapsed.vScale = 0;
                    Collapsed.DBCode = "RTC_Collapsed";
                    // Column RTC_CanSort, Y/N flag.
                    DOMDProp CanSort = new DOMDProp();
                    MDORTCUPanel.SetProp(RTCUPANEL_CANSORT, CanSort);
                    CanSort.Index = RTCUPANEL_CANSORT;
                    CanSort.ObjTag = "CANSORT";
                    CanSort.Name = "CanSort";
                    CanSort.UIName = "Can Sort";
                    CanSort.GUID = "9571389A-3CED-4BAF-B8F0-360D782ECC95";
                    CanSort.Visible = true;
                    CanSort.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                    CanSort.DataType = 12;
                    CanSort.MaxLength = 1;
                    CanSort.vScale = 0;
                    CanSort.DBCode = "RTC_CanSort";
                    // Column RTC_Locked, Y/N flag.
                    DOMDProp Locked = new DOMDProp();
                    MDORTCUPanel.SetProp(RTCUPANEL_LOCKED, Locked);
                    Locked.Index = RTCUPANEL_LOCKED;
                    Locked.ObjTag = "LOCKED";
                    Locked.Name = "Locked";
                    Locked.UIName = "Locked";
                    Locked.GUID = "24CE68B3-D68B-4815-8137-E1D3B61C1F5A";
                    Locked.Visible = true;
                    Locked.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                    Locked.DataType = 12;
                    Locked.MaxLength = 1;
                    Locked.vScale = 0;
                    Locked.DBCode = "RTC_Locked";
                    // Column RTC_Lockable, Y/N flag, the last property that carries the Yes/No
                    // domain list.
                    DOMDProp Lockable = new DOMDProp();
                    MDORTCUPanel.SetProp(RTCUPANEL_LOCKABLE, Lockable);
                    Lockable.Index = RTCUPANEL_LOCKABLE;
                    Lockable.ObjTag = "LOCKABLE";
                    Lockable.Name = "Lockable";
                    Lockable.UIName = "Lockable";
                    Lockable.GUID = "4629E93A-D01A-4A85-A50F-DE4DB5BA1CC4";
                    Lockable.Visible = true;
                    Lockable.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                    Lockable.DataType = 12;
                    Lockable.MaxLength = 1;
                    Lockable.vScale = 0;
                    Lockable.DBCode = "RTC_Lockable";
                    // Column RTC_ShowInfoMessages, Y/N flag.
                    DOMDProp ShowInfoMessages = new DOMDProp();
                    MDORTCUPanel.SetProp(RTCUPANEL_SHOWINFOMESS, ShowInfoMessages);
                    ShowInfoMessages.Index = RTCUPANEL_SHOWINFOMESS;
                    ShowInfoMessages.ObjTag = "SHOWINFOMESS";
                    ShowInfoMessages.Name = "ShowInfoMessages";
                    ShowInfoMessages.UIName = "Show Info Messages";
                    ShowInfoMessages.GUID = "2814B05D-0978-4C4D-ADD1-EF2EE4DE22BB";
                    ShowInfoMessages.Visible = true;
                    ShowInfoMessages.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                    ShowInfoMessages.DataType = 12;
                    ShowInfoMessages.MaxLength = 1;
                    ShowInfoMessages.vScale = 0;
                    ShowInfoMessages.DBCode = "RTC_ShowInfoMessages";
                    // Column RTC_ShowToolBar, Y/N flag.
                    DOMDProp ShowToolbar = new DOMDProp();
                    MDORTCUPanel.SetProp(RTCUPANEL_SHOWTOOLBAR, ShowToolbar);
                    ShowToolbar.Index = RTCUPANEL_SHOWTOOLBAR;
                    ShowToolbar.ObjTag = "SHOWTOOLBAR";
                    ShowToolbar.Name = "ShowToolbar";
                    ShowToolbar.UIName = "Show Toolbar";
                    ShowToolbar.GUID = "3D584681-A590-42CD-9388-3EE3A6BD275D";
                    ShowToolbar.Visible = true;
                    ShowToolbar.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                    ShowToolbar.DataType = 12;
                    ShowToolbar.MaxLength = 1;
                    ShowToolbar.vScale = 0;
                    ShowToolbar.DBCode = "RTC_ShowToolBar";
                    // Column RTC_ShowStatusBar, Y/N flag.
                    DOMDProp ShowStatusBar = new DOMDProp();
                    MDORTCUPanel.SetProp(RTCUPANEL_SHOWSTATUBAR, ShowStatusBar);
                    ShowStatusBar.Index = RTCUPANEL_SHOWSTATUBAR;
                    ShowStatusBar.ObjTag = "SHOWSTATUBAR";
                    ShowStatusBar.Name = "ShowStatusBar";
                    ShowStatusBar.UIName = "Show Status Bar";
                    ShowStatusBar.GUID = "9084DDBE-A55B-47E6-B718-61EA312C1CE6";
                    ShowStatusBar.Visible = true;
                    ShowStatusBar.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                    ShowStatusBar.DataType = 12;
                    ShowStatusBar.MaxLength = 1;
                    ShowStatusBar.vScale = 0;
                    ShowStatusBar.DBCode = "RTC_ShowStatusBar";
                    // Column RTC_ShowRowSelector, Y/N flag.
                    DOMDProp ShowRowSelector = new DOMDProp();
                    MDORTCUPanel.SetProp(RTCUPANEL_SHOWROWSELEC, ShowRowSelector);
                    ShowRowSelector.Index = RTCUPANEL_SHOWROWSELEC;
                    ShowRowSelector.ObjTag = "SHOWROWSELEC";
                    ShowRowSelector.Name = "ShowRowSelector";
                    ShowRowSelector.UIName = "Show Row Selector";
                    ShowRowSelector.GUID = "7C911423-30FF-4CE0-A7D7-1BCBD3583BEA";
                    ShowRowSelector.Visible = true;
                    ShowRowSelector.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                    ShowRowSelector.DataType = 12;
                    ShowRowSelector.MaxLength = 1;
                    ShowRowSelector.vScale = 0;
                    ShowRowSelector.DBCode = "RTC_ShowRowSelector";
                    // Column RTC_DynamicRows. This one uses DataType 1, length 10 and no domain,
                    // unlike the flags around it.
                    DOMDProp DynamicRows = new DOMDProp();
                    MDORTCUPanel.SetProp(RTCUPANEL_DYNAMICROWS, DynamicRows);
                    DynamicRows.Index = RTCUPANEL_DYNAMICROWS;
                    DynamicRows.ObjTag = "DYNAMICROWS";
                    DynamicRows.Name = "DynamicRows";
                    DynamicRows.UIName = "Dynamic Rows";
                    DynamicRows.GUID = "7BA5CBEE-0E76-4475-B795-D9C13957EED4";
                    DynamicRows.Visible = true;
                    DynamicRows.DataType = 1;
                    DynamicRows.MaxLength = 10;
                    DynamicRows.vScale = 0;
                    DynamicRows.DBCode = "RTC_DynamicRows";
                    // Column RTC_VariableHeight, Y/N flag.
                    DOMDProp VariableHeight = new DOMDProp();
                    MDORTCUPanel.SetProp(RTCUPANEL_VARIABHEIGHT, VariableHeight);
                    VariableHeight.Index = RTCUPANEL_VARIABHEIGHT;
                    VariableHeight.ObjTag = "VARIABHEIGHT";
                    VariableHeight.Name = "VariableHeight";
                    VariableHeight.UIName = "Variable Height";
                    VariableHeight.GUID = "E1D6087B-EE45-4B0D-BBB6-2037A201C3D0";
                    VariableHeight.Visible = true;
                    VariableHeight.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                    VariableHeight.DataType = 12;
                    VariableHeight.MaxLength = 1;
                    VariableHeight.vScale = 0;
                    VariableHeight.DBCode = "RTC_VariableHeight";
                    // Column RTC_Icon, length 2000, the same text shape as Name and Description.
                    DOMDProp Icon = new DOMDProp();
                    MDORTCUPanel.SetProp(RTCUPANEL_ICON, Icon);
                    Icon.Index = RTCUPANEL_ICON;
                    Icon.ObjTag = "ICON";
                    Icon.Name = "Icon";
                    Icon.UIName = "Icon";
                    Icon.GUID = "372D677F-E614-4DD7-AE37-55ABBBF0C04A";
                    Icon.Visible = true;
                    Icon.DataType = 9;
                    Icon.MaxLength = 2000;
                    Icon.vScale = 0;
                    Icon.DBCode = "RTC_Icon";
                    // Column RTC_AutoSave, DataType 12, length 1. From here to the end, no block
                    // assigns a Domain, so these one-character values have no declared value list
                    // in the metadata.
                    DOMDProp Autosave = new DOMDProp();
                    MDORTCUPanel.SetProp(RTCUPANEL_AUTOSAVE, Autosave);
                    Autosave.Index = RTCUPANEL_AUTOSAVE;
                    Autosave.ObjTag = "AUTOSAVE";
                    Autosave.Name = "Autosave";
                    Autosave.UIName = "Autosave";
                    Autosave.GUID = "CE6D3B9D-9D0B-4AB1-829A-0F0C61DA876D";
                    Autosave.Visible = true;
                    Autosave.DataType = 12;
                    Autosave.MaxLength = 1;
                    Autosave.vScale = 0;
                    Autosave.DBCode = "RTC_AutoSave";
                    // Column RTC_FrameBorder, one character, no domain list.
                    DOMDProp RTCFrameborder = new DOMDProp();
                    MDORTCUPanel.SetProp(RTCUPANEL_RTCFRAMEBORD, RTCFrameborder);
                    RTCFrameborder.Index = RTCUPANEL_RTCFRAMEBORD;
                    RTCFrameborder.ObjTag = "RTCFRAMEBORD";
                    RTCFrameborder.Name = "RTCFrameborder";
                    RTCFrameborder.UIName = "RTC Frameborder";
                    RTCFrameborder.GUID = "E21A3EEF-0FCD-4440-8EA8-4E3BE597FBDF";
                    RTCFrameborder.Visible = true;
                    RTCFrameborder.DataType = 12;
                    RTCFrameborder.MaxLength = 1;
                    RTCFrameborder.vScale = 0;
                    RTCFrameborder.DBCode = "RTC_FrameBorder";
                    // Column RTC_UseSmallIcon, one character, no domain list.
                    DOMDProp RTCUsesmallicon = new DOMDProp();
                    MDORTCUPanel.SetProp(RTCUPANEL_RTCUSESMALLI, RTCUsesmallicon);
                    RTCUsesmallicon.Index = RTCUPANEL_RTCUSESMALLI;
                    RTCUsesmallicon.ObjTag = "RTCUSESMALLI";
                    RTCUsesmallicon.Name = "RTCUsesmallicon";
                    RTCUsesmallicon.UIName = "RTC Usesmallicon";
                    RTCUsesmallicon.GUID = "264F423E-CD69-4092-ACB6-005F1EBDCEC5";
                    RTCUsesmallicon.Visible = true;
                    RTCUsesmallicon.DataType = 12;
                    RTCUsesmallicon.MaxLength = 1;
                    RTCUsesmallicon.vScale = 0;
                    RTCUsesmallicon.DBCode = "RTC_UseSmallIcon";
                    // Column RTC_ReorderCols, one character, no domain list.
                    DOMDProp RTCReordercols = new DOMDProp();
                    MDORTCUPanel.SetProp(RTCUPANEL_RTCREORDERCO, RTCReordercols);
                    RTCReordercols.Index = RTCUPANEL_RTCREORDERCO;
                    RTCReordercols.ObjTag = "RTCREORDERCO";
                    RTCReordercols.Name = "RTCReordercols";
                    RTCReordercols.UIName = "RTC Reordercols";
                    RTCReordercols.GUID = "C2BB2975-CA7E-454A-8246-E59630C0BBD5";
                    RTCReordercols.Visible = true;
                    RTCReordercols.DataType = 12;
                    RTCReordercols.MaxLength = 1;
                    RTCReordercols.vScale = 0;
                    RTCReordercols.DBCode = "RTC_ReorderCols";
                    // Column RTC_ResizeCols, one character, no domain list.
                    DOMDProp RTCResizecols = new DOMDProp();
                    MDORTCUPanel.SetProp(RTCUPANEL_RTCRESIZECOL, RTCResizecols);
                    RTCResizecols.Index = RTCUPANEL_RTCRESIZECOL;
                    RTCResizecols.ObjTag = "RTCRESIZECOL";
                    RTCResizecols.Name = "RTCResizecols";
                    RTCResizecols.UIName = "RTC Resizecols";
                    RTCResizecols.GUID = "C6FEBDA6-9EAC-4803-9A2D-DCC7A7156A1C";
                    RTCResizecols.Visible = true;
                    RTCResizecols.DataType = 12;
                    RTCResizecols.MaxLength = 1;
                    RTCResizecols.vScale = 0;
                    RTCResizecols.DBCode = "RTC_ResizeCols";
                    // Column RTC_CanDrag, one character, no domain list.
                    DOMDProp RTCCandrag = new DOMDProp();
                    MDORTCUPanel.SetProp(RTCUPANEL_RTCCANDRAG, RTCCandrag);
                    RTCCandrag.Index = RTCUPANEL_RTCCANDRAG;
                    RTCCandrag.ObjTag = "RTCCANDRAG";
                    RTCCandrag.Name = "RTCCandrag";
                    RTCCandrag.UIName = "RTC Candrag";
                    RTCCandrag.GUID = "55CDE1BC-EE9E-415B-A3F6-EAA04C2F9095";
                    RTCCandrag.Visible = true;
                    RTCCandrag.DataType = 12;
                    RTCCandrag.MaxLength = 1;
                    RTCCandrag.vScale = 0;
                    RTCCandrag.DBCode = "RTC_CanDrag";
                    // Column RTC_CanDrop, one character, no domain list.
                    DOMDProp RTCCandrop = new DOMDProp();
                    MDORTCUPanel.SetProp(RTCUPANEL_RTCCANDROP, RTCCandrop);
                    RTCCandrop.Index = RTCUPANEL_RTCCANDROP;
                    RTCCandrop.ObjTag = "RTCCANDROP";
                    RTCCandrop.Name = "RTCCandrop";
                    RTCCandrop.UIName = "RTC Candrop";
                    RTCCandrop.GUID = "64141299-1E83-4F05-A0DD-E02B0A364B64";
                    RTCCandrop.Visible = true;
                    RTCCandrop.DataType = 12;
                    RTCCandrop.MaxLength = 1;
                    RTCCandrop.vScale = 0;
                    RTCCandrop.DBCode = "RTC_CanDrop";
                    // Column RTC_CanGroup, one character, no domain list.
                    DOMDProp RTCCangroup = new DOMDProp();
                    MDORTCUPanel.SetProp(RTCUPANEL_RTCCANGROUP, RTCCangroup);
                    RTCCangroup.Index = RTCUPANEL_RTCCANGROUP;
                    RTCCangroup.ObjTag = "RTCCANGROUP";
                    RTCCangroup.Name = "RTCCangroup";
                    RTCCangroup.UIName = "RTC Cangroup";
                    RTCCangroup.GUID = "20F45868-7336-4517-83D4-86762511221D";
                    RTCCangroup.Visible = true;
                    RTCCangroup.DataType = 12;
                    RTCCangroup.MaxLength = 1;
                    RTCCangroup.vScale = 0;
                    RTCCangroup.DBCode = "RTC_CanGroup";
                    // Column RTC_ShowGroups, one character, no domain list.
                    DOMDProp RTCShowgroups = new DOMDProp();
                    MDORTCUPanel.SetProp(RTCUPANEL_RTCSHOWGROUP, RTCShowgroups);
                    RTCShowgroups.Index = RTCUPANEL_RTCSHOWGROUP;
                    RTCShowgroups.ObjTag = "RTCSHOWGROUP";
                    RTCShowgroups.Name = "RTCShowgroups";
                    RTCShowgroups.UIName = "RTC Showgroups";
                    RTCShowgroups.GUID = "0D056BB6-53B1-498D-BBC4-FCF1637977FF";
                    RTCShowgroups.Visible = true;
                    RTCShowgroups.DataType = 12;
                    RTCShowgroups.MaxLength = 1;
                    RTCShowgroups.vScale = 0;
                    RTCShowgroups.DBCode = "RTC_ShowGroups";
                    // Column RTC_ResOnlyVis, one character, no domain list.
                    DOMDProp RTCResonlyvis = new DOMDProp();
                    MDORTCUPanel.SetProp(RTCUPANEL_RTCRESONLYVI, RTCResonlyvis);
                    RTCResonlyvis.Index = RTCUPANEL_RTCRESONLYVI;
                    RTCResonlyvis.ObjTag = "RTCRESONLYVI";
                    RTCResonlyvis.Name = "RTCResonlyvis";
                    RTCResonlyvis.UIName = "RTC Resonlyvis";
                    RTCResonlyvis.GUID = "AB66D23C-2F07-4408-B566-A743997E1607";
                    RTCResonlyvis.Visible = true;
                    RTCResonlyvis.DataType = 12;
                    RTCResonlyvis.MaxLength = 1;
                    RTCResonlyvis.vScale = 0;
                    RTCResonlyvis.DBCode = "RTC_ResOnlyVis";
                    // Column RTC_EnableMultiSel, one character, no domain list.
                    DOMDProp RTCEnablemultisel = new DOMDProp();
                    MDORTCUPanel.SetProp(RTCUPANEL_RTCENABLEMUL, RTCEnablemultisel);
                    RTCEnablemultisel.Index = RTCUPANEL_RTCENABLEMUL;
                    RTCEnablemultisel.ObjTag = "RTCENABLEMUL";
                    RTCEnablemultisel.Name = "RTCEnablemultisel";
                    RTCEnablemultisel.UIName = "RTC Enablemultisel";
                    RTCEnablemultisel.GUID = "2FA2A093-AF51-44D1-95B5-85E86246384D";
                    RTCEnablemultisel.Visible = true;
                    RTCEnablemultisel.DataType = 12;
                    RTCEnablemultisel.MaxLength = 1;
                    RTCEnablemultisel.vScale = 0;
                    RTCEnablemultisel.DBCode = "RTC_EnableMultiSel";
                    // Column RTC_ShowMultiSel, one character, no domain list.
                    DOMDProp RTCShowmultisel = new DOMDProp();
                    MDORTCUPanel.SetProp(RTCUPANEL_RTCSHOWMULTI, RTCShowmultisel);
                    RTCShowmultisel.Index = RTCUPANEL_RTCSHOWMULTI;
                    RTCShowmultisel.ObjTag = "RTCSHOWMULTI";
                    RTCShowmultisel.Name = "RTCShowmultisel";
                    RTCShowmultisel.UIName = "RTC Showmultisel";
                    RTCShowmultisel.GUID = "7E352BCE-FB5F-427A-A224-CAC25584B154";
                    RTCShowmultisel.Visible = true;
                    RTCShowmultisel.DataType = 12;
                    RTCShowmultisel.MaxLength = 1;
                    RTCShowmultisel.vScale = 0;
                    RTCShowmultisel.DBCode = "RTC_ShowMultiSel";
                    // Column RTC_ConfDelete, filling slot 63, the last one reserved by
                    // SetNumProp(MAX_VARS).
                    DOMDProp RTCConfdelete = new DOMDProp();
                    MDORTCUPanel.SetProp(RTCUPANEL_RTCCONFDELET, RTCConfdelete);
                    RTCConfdelete.Index = RTCUPANEL_RTCCONFDELET;
                    RTCConfdelete.ObjTag = "RTCCONFDELET";
                    RTCConfdelete.Name = "RTCConfdelete";
                    RTCConfdelete.UIName = "RTC Confdelete";
                    RTCConfdelete.GUID = "BC4C4970-D771-4FC9-8AB9-C8A28EB3D3A7";
                    RTCConfdelete.Visible = true;
                    RTCConfdelete.DataType = 12;
                    RTCConfdelete.MaxLength = 1;
                    RTCConfdelete.vScale = 0;
                    RTCConfdelete.DBCode = "RTC_ConfDelete";
                    // Declares zero child collections, which is why the collection loop in
                    // SetMainFrm has no count to iterate here.
                    MDORTCUPanel.SetNumColl(BASE_COLLS);
                    return MDORTCUPanel;
                }
            }
        }
        
        /// <summary>
        /// Fetches the shared metadata and passes it, with this instance's entry point, to
        /// IOTConnector.InitMetadata. This runs on every call, not only on the first build, and
        /// GetMainFrm may be null for an unattached instance.
        /// </summary>
        public override DOMDObj GetMD() {
            DOMDObj Obj = RTCUPanel.GetDOMD_RTCUPanel();
            IOTConnector.InitMetadata(this.GetMainFrm(), Obj);
            return Obj;
        }
        
        /// <summary>
        /// Looks up metadata for another class by name through MyMDOInit. Any exception is written
        /// to standard error with its Source and Message, and the caller gets null instead of a
        /// throw.
        /// </summary>
        public override DOMDObj GetMD(string ClassName)
        {
            try
            {
                return MyMDOInit.GetMetaData(ClassName);
            }
            catch (Exception e)
            {
                System.Console.Error.WriteLine("[RTCUPanel.GetMD] Exception while computing MetaData: " + e.Source + ":" + e.Message);
                return null;
            }
        }
        
        /// <summary>
        /// Builds a document of the named class and attaches it to this instance's entry point and
        /// database, so the new document shares them. MyMDOInit is asked first and the entry point
        /// second.
        /// </summary>
        public override IDDocument CreateDocument(string ClassName)
        {
            try
            {
                IDDocument doc = MyMDOInit.CreateDocument(ClassName);
                // The entry point is consulted only when MyMDOInit returns null and this instance
                // is attached.
                if (doc == null && this.MainFrm != null)
                    doc = this.MainFrm.CreateDocument(ClassName);

                // When neither source produced a document, this call throws. The handler below
                // then logs the error to standard error and returns null.
                doc.SetMainFrm(this.MainFrm, this.IMDB);
                return doc;
            }
            catch (Exception e)
            {
                System.Console.Error.WriteLine("[RTCUPanel.CreateDocument] Exception while creating document: " + e.Source + ":" + e.Message);
                return null;
            }
        }
        
        public override void InitDefaults()
        {
            base.InitDefaults();
        }
        
        /// <summary>
        /// Applies the base defaults first and only then hands the instance to MDOInit.Init.
        /// </summary>
        public override void Init()
        {
            InitDefaults();
            MDOInit.Init(this);
        }
        
        /// <summary>
        /// Maps a numeric property index to its typed setter through a chain of equality tests
        /// against the constants. For example, Idx 9 reaches setVISUALSTYLE and Idx 63 reaches
        /// setRTCCONFDELET.
        /// </summary>
        public override void SetPropByIndex(int Idx, IDVariant NewValue)
        {
            if ((Idx == RTCUPANEL_GUID))
            {
                this.setGUID(NewValue);
                return;
            }
            else if ((Idx == RTCUPANEL_LANGUAGE))
            {
                this.setLANGUAGE(NewValue);
                return;
            }
            else if ((Idx == RTCUPANEL_GROUP))
            {
                this.setGROUP(NewValue);
                return;
            }
            else if ((Idx == RTCUPANEL_USER))
            {
                this.setUSER(NewValue);
                return;
            }
            else if ((Idx == RTCUPANEL_NAME))
            {
                this.setNAME(NewValue);
                return;
            }
            else if ((Idx == RTCUPANEL_NAMEOLD))
            {
                this.setNAMEOLD(NewValue);
                return;
            }
            else if ((Idx == RTCUPANEL_DESCRIPTION))
            {
                this.setDESCRIPTION(NewValue);
                return;
            }
            else if ((Idx == RTCUPANEL_DESCRIPTIOLD))
            {
                this.setDESCRIPTIOLD(NewValue);
                return;
            }
            else if ((Idx == RTCUPANEL_VISUALSTYLE))
            {
                this.setVISUALSTYLE(NewValue);
                return;
            }
            else if ((Idx == RTCUPANEL_MINIMUMWIDTH))
            {
                this.setMINIMUMWIDTH(NewValue);
                return;
            }
            else if ((Idx == RTCUPANEL_MINIMUHEIGHT))
            {
                this.setMINIMUHEIGHT(NewValue);
                return;
            }
            else if ((Idx == RTCUPANEL_MAXIMUMWIDTH))
            {
                this.setMAXIMUMWIDTH(NewValue);
                return;
            }
            else if ((Idx == RTCUPANEL_MAXIMUHEIGHT))
            {
                this.setMAXIMUHEIGHT(NewValue);
                return;
            }
            else if ((Idx == RTCUPANEL_LISTXPOS))
            {
                this.setLISTXPOS(NewValue);
                return;
            }
            else if ((Idx == RTCUPANEL_LISTYPOS))
            {
                this.setLISTYPOS(NewValue);
                return;
            }
            else if ((Idx == RTCUPANEL_LISTWIDTH))
            {
                this.setLISTWIDTH(NewValue);
                return;
            }
            else if ((Idx == RTCUPANEL_LISTHEIGHT))
            {
                this.setLISTHEIGHT(NewValue);
                return;
            }
            else if ((Idx == RTCUPANEL_LISTHEADSIZE))
            {
                this.setLISTHEADSIZE(NewValue);
                return;
            }
            else if ((Idx == RTCUPANEL_LISHORRESMOD))
            {
                this.setLISHORRESMOD(NewValue);
                return;
            }
            else if ((Idx == RTCUPANEL_LISVERRESMOD))
            {
                this.setLISVERRESMOD(NewValue);
                return;
            }
            else if ((Idx == RTCUPANEL_INITIASTATUS))
            {
                this.setINITIASTATUS(NewValue);
                return;
            }
            else if ((Idx == RTCUPANEL_HIDDENBORDER))
            {
                this.setHIDDENBORDER(NewValue);
                return;
            }
            else if ((Idx == RTCUPANEL_VISIBLE))
            {
                this.setVISIBLE(NewValue);
                return;
            }
            else if ((Idx == RTCUPANEL_ENABLED))
            {
                this.setENABLED(NewValue);
                return;
            }
            else if ((Idx == RTCUPANEL_FIXEDWIDTH))
            {
                this.setFIXEDWIDTH(NewValue);
                return;
            }
            else if ((Idx == RTCUPANEL_FIXEDHEIGHT))
            {
                this.setFIXEDHEIGHT(NewValue);
                return;
            }
            else if ((Idx == RTCUPANEL_QBEFORM))
            {
                this.setQBEFORM(NewValue);
                return;
            }
            else if ((Idx == RTCUPANEL_SCROLLRECORD))
            {
                this.setSCROLLRECORD(NewValue);
                return;
            }
            else if ((Idx == RTCUPANEL_HASFORM))
            {
                this.setHASFORM(NewValue);
                return;
            }
            else if ((Idx == RTCUPANEL_HASLIST))
            {
                this.setHASLIST(NewValue);
                return;
            }
            else if ((Idx == RTCUPANEL_STARTASFORM))
            {
                this.setSTARTASFORM(NewValue);
                return;
            }
            else if ((Idx == RTCUPANEL_CANUPDATE))
            {
                this.setCANUPDATE(NewValue);
                return;
            }
            else if ((Idx == RTCUPANEL_CANDELETE))
            {
                this.setCANDELETE(NewValue);
                return;
            }
            else if ((Idx == RTCUPANEL_CANINSERT))
            {
                this.setCANINSERT(NewValue);
                return;
            }
            else if ((Idx == RTCUPANEL_CANSELECT))
            {
                this.setCANSELECT(NewValue);
                return;
            }
            else if ((Idx == RTCUPANEL_PARENT))
            {
                this.setPARENT(NewValue);
                return;
            }
            else if ((Idx == RTCUPANEL_SEQUENCE))
            {
                this.setSEQUENCE(NewValue);
                return;
            }
            else if ((Idx == RTCUPANEL_WIDTH))
            {
                this.setWIDTH(NewValue);
                return;
            }
            else if ((Idx == RTCUPANEL_HEIGHT))
            {
                this.setHEIGHT(NewValue);
                return;
            }
            else if ((Idx == RTCUPANEL_COLLAPSED))
            {
                this.setCOLLAPSED(NewValue);
                return;
            }
            else if ((Idx == RTCUPANEL_CANSORT))
            {
                this.setCANSORT(NewValue);
                return;
            }
            else if ((Idx == RTCUPANEL_LOCKED))
            {
                this.setLOCKED(NewValue);
                return;
            }
            else if ((Idx == RTCUPANEL_LOCKABLE))
            {
                this.setLOCKABLE(NewValue);
                return;
            }
            else if ((Idx == RTCUPANEL_SHOWINFOMESS))
            {
                this.setSHOWINFOMESS(NewValue);
                return;
            }
            else if ((Idx == RTCUPANEL_SHOWTOOLBAR))
            {
                this.setSHOWTOOLBAR(NewValue);
                return;
            }
            else if ((Idx == RTCUPANEL_SHOWSTATUBAR))
            {
                this.setSHOWSTATUBAR(NewValue);
                return;
            }
            else if ((Idx == RTCUPANEL_SHOWROWSELEC))
            {
                this.setSHOWROWSELEC(NewValue);
                return;
            }
            else if ((Idx == RTCUPANEL_DYNAMICROWS))
            {
                this.setDYNAMICROWS(NewValue);
                return;
            }
            else if ((Idx == RTCUPANEL_VARIABHEIGHT))
            {
                this.setVARIABHEIGHT(NewValue);
                return;
            }
            else if ((Idx == RTCUPANEL_ICON))
            {
                this.setICON(NewValue);
                return;
            }
            else if ((Idx == RTCUPANEL_AUTOSAVE))
            {
                this.setAUTOSAVE(NewValue);
                return;
            }
            else if ((Idx == RTCUPANEL_RTCFRAMEBORD))
            {
                this.setRTCFRAMEBORD(NewValue);
                return;
            }
            else if ((Idx == RTCUPANEL_RTCUSESMALLI))
            {
                this.setRTCUSESMALLI(NewValue);
                return;
            }
            else if ((Idx == RTCUPANEL_RTCREORDERCO))
            {
                this.setRTCREORDERCO(NewValue);
                return;
            }
            else if ((Idx == RTCUPANEL_RTCRESIZECOL))
            {
                this.setRTCRESIZECOL(NewValue);
                return;
            }
            else if ((Idx == RTCUPANEL_RTCCANDRAG))
            {
                this.setRTCCANDRAG(NewValue);
                return;
            }
            else if ((Idx == RTCUPANEL_RTCCANDROP))
            {
                this.setRTCCANDROP(NewValue);
                return;
            }
            else if ((Idx == RTCUPANEL_RTCCANGROUP))
            {
                this.setRTCCANGROUP(NewValue);
                return;
            }
            else if ((Idx == RTCUPANEL_RTCSHOWGROUP))
            {
                this.setRTCSHOWGROUP(NewValue);
                return;
            }
            else if ((Idx == RTCUPANEL_RTCRESONLYVI))
            {
                this.setRTCRESONLYVI(NewValue);
                return;
            }
            else if ((Idx == RTCUPANEL_RTCENABLEMUL))
            {
                this.setRTCENABLEMUL(NewValue);
                return;
            }
            else if ((Idx == RTCUPANEL_RTCSHOWMULTI))
            {
                this.setRTCSHOWMULTI(NewValue);
                return;
            }
            else if ((Idx == RTCUPANEL_RTCCONFDELET))
            {
                this.setRTCCONFDELET(NewValue);
                return;
            }
            // Reached only for indexes outside 1 to 63, such as 0 or 64, which go to the base
            // implementation unchanged.
            base.SetPropByIndex(Idx, NewValue);
        }
        
        /// <summary>
        /// Adds nothing of its own. SetMainFrm relies on this lookup when it walks the collections.
        /// </summary>
        public override IDCollection GetCollByIndex(int Idx)
        {
            return base.GetCollByIndex(Idx);
        }
        
        public override void GetMasterQuery(string[] SqlText, IDVariant MasterTableAlias, ArrayList ColAssignment)
        {
        }
        
        public override void GetValueSource(IDVariant SQLStmt, ArrayList ColAssignment, IDCollection Coll, IDDocument DummyDoc)
        {
            string[] _SQL = new string[6];
            
            if ((_SQL[0] == null)) {
                base.GetValueSource(SQLStmt, ColAssignment, Coll, DummyDoc);
                return;
            }
            StringBuilder sb = new StringBuilder();
            for (int i = 0; (i < 6); i++)
            {
                if ((_SQL[i] != null))
                {
                    sb.Append(_SQL[i]);
                    if ((i == 2)) {
                        IDVariant WhereCond = new IDVariant();
                        DummyDoc.OnSQLQuery(new IDVariant(sb.ToString()), new IDVariant(2L), WhereCond);
                        if ((WhereCond.stringValue().Length > 0)) {
                            if ((_SQL[i].Length == 0))
                            {
                                sb.Append(" where ");
                            }
                            else
                            {
                                sb.Append(" and ");
                            }
                            sb.Append(WhereCond);
                        }
                    }
                }
            }
            SQLStmt.set(new IDVariant(sb.ToString()));
        }
        
        /// <summary>
        /// Validation is handed entirely to MDOInit, with Reason and bError passed through, so any
        /// checks and error reporting live there.
        /// </summary>
        public override void InternalValidate(int Reason, IDVariant bError)
        {
            MDOInit.InternalValidate(this, Reason, bError);
        }
        
        /// <summary>
        /// Returns an empty string for every PropIdx, whatever the index.
        /// </summary>
        public override string GetDBExpr(int PropIdx)
        {
            return "";
        }
        
        /// <summary>
        /// Null means the factory constructs RTCUPanel directly. Once set through SetClassName, it
        /// names a replacement class for every later CreateRTCUPanel call in the process. A dotted
        /// value carries a namespace part resolved through the application.
        /// </summary>
        private static string ClassName = null;

        /// <summary>
        /// A single lock guards both ClassName and the lazy build of MDORTCUPanel, so factory calls
        /// and the first metadata build serialize with each other.
        /// </summary>
        private static object LockClass = new object();
        
        /// <summary>
        /// Creates with no entry point and no database, so a directly constructed result is
        /// unattached.
        /// </summary>
        public static RTCUPanel CreateRTCUPanel()
        {
            return CreateRTCUPanel(null, null);
        }
        
        /// <summary>
        /// Same as the full overload with no fallback entry point.
        /// </summary>
        public static RTCUPanel CreateRTCUPanel(object mainfrm, object imdb)
        {
            return CreateRTCUPanel(mainfrm, imdb, null);
        }
        
        /// <summary>
        /// Class factory. Without a registered ClassName it constructs directly; otherwise it
        /// resolves the class through the application. When the target component cannot be found,
        /// or no entry point is available, it returns null.
        /// </summary>
        public static RTCUPanel CreateRTCUPanel(object mainfrm, object imdb, object mainfrmCF)
        {
            RTCUPanel obj = null;
            
            // The whole decision, including document creation through the application, runs under
            // LockClass, so concurrent factory calls run one after another.
            lock (LockClass) {
                if ((ClassName == null)) {
                    // The casts throw InvalidCastException if mainfrm or imdb is a non-null object
                    // of another type.
                    obj = new RTCUPanel(((MyWebEntryPoint)(mainfrm)), ((IMDBObj)(imdb)));
                }
                else {
                    // mainfrmCF is used only when mainfrm is null. If both are null, obj stays
                    // null and the caller receives null.
                    if ((mainfrm == null)) {
                        mainfrm = mainfrmCF;
                    }
                    if ((mainfrm != null)) {
                        // The request goes through the top-level application returned by
                        // GetApplication, not through the entry point passed in.
                        IWebEntryPoint realmainfrm = ((IWebEntryPoint)(mainfrm)).GetApplication();
                        // Check to see if we have a namespace to deal with here.
                        if ((ClassName.LastIndexOf('.') == -1)) {
                            // An undotted ClassName is created by the application itself. The cast
                            // throws if the created document is not an RTCUPanel.
                            obj = ((RTCUPanel)((object)realmainfrm.CreateDocument(ClassName)));
                        }
                        else {
                            // Splits on the last dot, so "Alpha.Beta.MyPanel" gives the namespace
                            // "Alpha.Beta" for the component lookup and "MyPanel" as the class
                            // name passed to that component.
                            string NamespacePart = ClassName.Substring(0, ClassName.LastIndexOf('.'));
                            WebEntryPoint w = realmainfrm.GetCompFromNameSpace(NamespacePart);
                            if ((w != null))
                            {
                                obj = ((RTCUPanel)((object)w.CreateDocument(ClassName.Substring((ClassName.LastIndexOf('.') + 1)))));
                            }
                            else
                            {
                                // When no component matches, a message and the ClassName parameter
                                // are recorded on the application's DTT object, and obj stays
                                // null.
                                realmainfrm.getDTTObj().AddMsg(1, "", 191, "CreateRTCUPanel", "Can\'t find component " + NamespacePart + " while handling RTCUPanel class factory");
                                realmainfrm.getDTTObj().AddParameter("", "", "ClassName", ClassName);
                            }
                        }
                    }
                }
            }
            return obj;
        }
        
        /// <summary>
        /// Changes the factory target for every later CreateRTCUPanel call in the process. Passing
        /// null restores direct construction.
        /// </summary>
        public static void SetClassName(string cn)
        {
            lock (LockClass) {
                ClassName = cn;
            }
        }
        
        /// <summary>
        /// Writes a Concept string onto one property of the shared metadata, so every panel sees
        /// the change. For example, a PropIdx of 9 updates the VisualStyle entry. The lock is taken
        /// on that property object alone.
        /// </summary>
        public static void SetPropertyConcept(IDVariant PropIdx, IDVariant Concept)
        {
            DOMDObj doMD = RTCUPanel.GetDOMD_RTCUPanel();
            DOMDProp doProp = doMD.GetProp(PropIdx.intValue());
            lock (doProp) {
                doProp.Concept = Concept.stringValue();
            }
        }
        
        /// <summary>
        /// Opens a form named by the metadata's FormName after OnShow has had the chance to rewrite
        /// the name. An empty name returns null and opens nothing; otherwise the form is created
        /// for this document with its entry point and database.
        /// </summary>
        public override WebForm Show(int OpenAs)
        {
            DOMDObj doMD = this.GetMD();
            IDVariant vName = new IDVariant(doMD.FormName);
            this.OnShow(vName);
            if ((vName.stringValue().Length > 0))
            {
                return WebForm.NewInstance(((WebEntryPoint)(this.GetMainFrm())), ((IMDBObj)(this.GetIMDB())), vName.stringValue(), OpenAs, this);
            }
            return null;
        }

        /// <summary>
        /// Uses the is operator, so it also returns true for instances of subclasses, such as one
        /// produced through SetClassName.
        /// </summary>
        public static bool IsMyInstance(object obj)
        {
            return obj is RTCUPanel;
        }

        /// <summary>
        /// FullName false gives "RTCUPanel"; true gives
        /// "com.obrivia.components.RTCDesigner.RTCUPanel".
        /// </summary>
        public static string GetClassName(bool FullName)
        {
            if ((!FullName))
            {
                return ((typeof(RTCUPanel)).Name);
            }
            return ((typeof(RTCUPanel)).FullName);
        }

        /// <summary>
        /// Forwards the load notification to the entry point's DocHelper, passing this document
        /// first, and only when a DocHelper is present.
        /// </summary>
        public override void BeforeLoadCollection(IDDocument Parent, IDCollection Collection, IDVariant Skip)
        {
            if ((this.MainFrm.DocHelper != null))
            {
                (this.MainFrm.DocHelper).BeforeLoadCollection(this, Parent, Collection, Skip);
            }
        }
    }
}
