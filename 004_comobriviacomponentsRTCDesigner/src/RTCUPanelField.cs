/*
 * Defines the data object for one panel-field row, keyed by Guid, Language, Group and User, and
 * gives it typed access to 67 indexed properties. Each property has a numeric index, a get/set
 * pair that passes that index to the base document's GetPropDirect/ChangePropDirect, and an entry
 * in metadata that is built once and shared by every instance. That metadata maps every index to a
 * database column of table RTCU_PanelFields, with its size, key flag and allowed values.
 * SetMainFrm ties an instance to its application object and IMDB; the overrides that return a doc
 * helper, modified list or schema cache return null until that link exists. Static factory methods
 * build instances directly or, after SetClassName, through the application or a named component.
 */
using System;
using System.Collections;
using System.Text;
using System.Web;
using com.obrivia.ids;
using com.obrivia.doc;

namespace com.obrivia.components.RTCDesigner
{
    /// <summary>
    /// Document class whose properties are addressed by the integer constants below;
    /// SetPropByIndex, the accessors and the metadata builder all depend on the same numbers.
    /// </summary>
    [Serializable]
    public class RTCUPanelField : IDDocument
    {
    

  		/// <summary>
  		/// Property indices start at 1 and run without gaps to 67, and the same values are the slot
  		/// numbers passed to SetProp in the metadata builder, so renumbering one constant moves its
  		/// metadata and stored value together.
  		/// </summary>
  		public const int RTCUPANEFIEL_GUID = 1;
		public const int RTCUPANEFIEL_LANGUAGE = 2;
		public const int RTCUPANEFIEL_GROUP = 3;
		public const int RTCUPANEFIEL_USER = 4;
		public const int RTCUPANEFIEL_NAME = 5;
		/// <summary>
		/// Each index ending in OLD is paired with a column whose name ends in _old, for example
		/// NAMEOLD maps to RTC_Name_old next to RTC_Name.
		/// </summary>
		public const int RTCUPANEFIEL_NAMEOLD = 6;
		public const int RTCUPANEFIEL_DESCRIPTION = 7;
		public const int RTCUPANEFIEL_DESCRIPTIOLD = 8;
		public const int RTCUPANEFIEL_LENGTH = 9;
		public const int RTCUPANEFIEL_SCALE = 10;
		public const int RTCUPANEFIEL_VISUALSTYLE = 11;
		public const int RTCUPANEFIEL_ICON = 12;
		public const int RTCUPANEFIEL_LISTWIDTH = 13;
		public const int RTCUPANEFIEL_LISTHEIGHT = 14;
		public const int RTCUPANEFIEL_LISTHEADSIZE = 15;
		public const int RTCUPANEFIEL_FORMWIDTH = 16;
		public const int RTCUPANEFIEL_FORMHEIGHT = 17;
		public const int RTCUPANEFIEL_FORMHEADSIZE = 18;
		public const int RTCUPANEFIEL_LISTXPOS = 19;
		public const int RTCUPANEFIEL_LISTYPOS = 20;
		public const int RTCUPANEFIEL_FORMXPOS = 21;
		public const int RTCUPANEFIEL_FORMYPOS = 22;
		/// <summary>
		/// The four resize-mode indices share the same domain in the metadata: None, Move and
		/// Stretch, stored as 1, 2 and 3.
		/// </summary>
		public const int RTCUPANEFIEL_LISHORRESMOD = 23;
		public const int RTCUPANEFIEL_FORHORRESMOD = 24;
		public const int RTCUPANEFIEL_LISVERRESMOD = 25;
		public const int RTCUPANEFIEL_FORVERRESMOD = 26;
		public const int RTCUPANEFIEL_VISIBLE = 27;
		public const int RTCUPANEFIEL_ENABLED = 28;
		public const int RTCUPANEFIEL_VERTICAL = 29;
		public const int RTCUPANEFIEL_SHOWINFORM = 30;
		public const int RTCUPANEFIEL_SHOWINLIST = 31;
		public const int RTCUPANEFIEL_HEADABOVFORM = 32;
		public const int RTCUPANEFIEL_HEADABOVLIST = 33;
		public const int RTCUPANEFIEL_HEADHIDDFORM = 34;
		public const int RTCUPANEFIEL_HEADHIDDLIST = 35;
		public const int RTCUPANEFIEL_PARENT = 36;
		public const int RTCUPANEFIEL_SEQUENCE = 37;
		public const int RTCUPANEFIEL_ISNULL = 38;
		public const int RTCUPANEFIEL_DATATYPE = 39;
		public const int RTCUPANEFIEL_FORMHEADER = 40;
		public const int RTCUPANEFIEL_FORMHEADEOLD = 41;
		public const int RTCUPANEFIEL_LISTHEADER = 42;
		public const int RTCUPANEFIEL_LISTHEADEOLD = 43;
		public const int RTCUPANEFIEL_ISACTIVE = 44;
		public const int RTCUPANEFIEL_ISOPTIONAL = 45;
		public const int RTCUPANEFIEL_MAXAUTOSHOW = 46;
		public const int RTCUPANEFIEL_MAXUPLOAD = 47;
		public const int RTCUPANEFIEL_TABORDERLIST = 48;
		public const int RTCUPANEFIEL_TABORDERFORM = 49;
		public const int RTCUPANEFIEL_RTCBACKCOLOR = 50;
		public const int RTCUPANEFIEL_RTCFORECOLOR = 51;
		public const int RTCUPANEFIEL_RTCALIGN = 52;
		public const int RTCUPANEFIEL_RTCMASK = 53;
		public const int RTCUPANEFIEL_RTCMASKOLD = 54;
		public const int RTCUPANEFIEL_RTCFONTMOD = 55;
		public const int RTCUPANEFIEL_RTCFONTMOOLD = 56;
		public const int RTCUPANEFIEL_RTCWATERMARK = 57;
		public const int RTCUPANEFIEL_RTCWATERMOLD = 58;
		public const int RTCUPANEFIEL_RTCRESIMG = 59;
		public const int RTCUPANEFIEL_RTCNOACTDIS = 60;
		public const int RTCUPANEFIEL_RTCCANSORT = 61;
		public const int RTCUPANEFIEL_RTCAUTOGROUP = 62;
		public const int RTCUPANEFIEL_RTCONEACHKEY = 63;
		public const int RTCUPANEFIEL_RTCONLYICON = 64;
		public const int RTCUPANEFIEL_RTCSHOWACT = 65;
		public const int RTCUPANEFIEL_RTCHIDDEN = 66;
		public const int RTCUPANEFIEL_RTCCANHIDE = 67;
		

  		/// <summary>
  		/// Matches the highest property index (RTCCANHIDE = 67); it sizes both the value array
  		/// allocated in SetMainFrm and the property table set by SetNumProp.
  		/// </summary>
  		public const int MAX_VARS = 67;
        public const int BASE_VARS = 0;
        /// <summary>
        /// Passed to SetNumColl, so the metadata declares zero sub-collections for this document.
        /// </summary>
        public const int BASE_COLLS = 0;

        /// <summary>
        /// Application object this document is bound to; SetMainFrm assigns it only while it is
        /// still null, so the first non-null value passed in stays.
        /// </summary>
        private MyWebEntryPoint MainFrm = null;
        /// <summary>
        /// In-memory database object; SetMainFrm replaces it when a larger one (by DBSize) arrives,
        /// and it is handed on to documents made by CreateDocument.
        /// </summary>
        private IMDBObj IMDB = null;

   		/// <summary>
   		/// Every getter returns whatever the base class holds for its index through GetPropDirect;
   		/// Guid is the first of the four key columns and is not nullable in the metadata.
   		/// </summary>
   		public IDVariant getGUID() {
			return GetPropDirect(RTCUPANEFIEL_GUID);
  		}
		/// <summary>
		/// Every setter hands its value and index to ChangePropDirect in the base class;
		/// SetPropByIndex routes indexed writes through these same setters.
		/// </summary>
		public void setGUID(IDVariant NewValue) {
			ChangePropDirect(RTCUPANEFIEL_GUID, NewValue);
		}

   		/// <summary>
   		/// Second key column, RTC_Language, limited to 4 characters and not nullable.
   		/// </summary>
   		public IDVariant getLANGUAGE() {
		return GetPropDirect(RTCUPANEFIEL_LANGUAGE);
		}
		public void setLANGUAGE(IDVariant NewValue) {
			ChangePropDirect(RTCUPANEFIEL_LANGUAGE, NewValue);
		}

   		/// <summary>
   		/// Third key column, RTC_Group; numeric with MaxLength 10 in the metadata and not nullable.
   		/// </summary>
   		public IDVariant getGROUP() {
		return GetPropDirect(RTCUPANEFIEL_GROUP);
		}
		public void setGROUP(IDVariant NewValue) {
			ChangePropDirect(RTCUPANEFIEL_GROUP, NewValue);
		}

   		/// <summary>
   		/// Fourth key column, RTC_User, with the same metadata shape as Group.
   		/// </summary>
   		public IDVariant getUSER() {
		return GetPropDirect(RTCUPANEFIEL_USER);
		}
		public void setUSER(IDVariant NewValue) {
			ChangePropDirect(RTCUPANEFIEL_USER, NewValue);
		}

   		public IDVariant getNAME() {
		return GetPropDirect(RTCUPANEFIEL_NAME);
		}
		public void setNAME(IDVariant NewValue) {
			ChangePropDirect(RTCUPANEFIEL_NAME, NewValue);
		}

   		/// <summary>
   		/// Stored in RTC_Name_old; unlike Name, its metadata leaves the Visible flag unset.
   		/// </summary>
   		public IDVariant getNAMEOLD() {
		return GetPropDirect(RTCUPANEFIEL_NAMEOLD);
		}
		public void setNAMEOLD(IDVariant NewValue) {
			ChangePropDirect(RTCUPANEFIEL_NAMEOLD, NewValue);
		}

   		public IDVariant getDESCRIPTION() {
		return GetPropDirect(RTCUPANEFIEL_DESCRIPTION);
		}
		public void setDESCRIPTION(IDVariant NewValue) {
			ChangePropDirect(RTCUPANEFIEL_DESCRIPTION, NewValue);
		}

   		/// <summary>
   		/// Stored in RTC_Description_old; like NameOld, its metadata leaves Visible unset.
   		/// </summary>
   		public IDVariant getDESCRIPTIOLD() {
		return GetPropDirect(RTCUPANEFIEL_DESCRIPTIOLD);
		}
		public void setDESCRIPTIOLD(IDVariant NewValue) {
			ChangePropDirect(RTCUPANEFIEL_DESCRIPTIOLD, NewValue);
		}

   		public IDVariant getLENGTH() {
		return GetPropDirect(RTCUPANEFIEL_LENGTH);
		}
		public void setLENGTH(IDVariant NewValue) {
			ChangePropDirect(RTCUPANEFIEL_LENGTH, NewValue);
		}

   		public IDVariant getSCALE() {
		return GetPropDirect(RTCUPANEFIEL_SCALE);
		}
		public void setSCALE(IDVariant NewValue) {
			ChangePropDirect(RTCUPANEFIEL_SCALE, NewValue);
		}

   		public IDVariant getVISUALSTYLE() {
		return GetPropDirect(RTCUPANEFIEL_VISUALSTYLE);
		}
		public void setVISUALSTYLE(IDVariant NewValue) {
			ChangePropDirect(RTCUPANEFIEL_VISUALSTYLE, NewValue);
		}

   		public IDVariant getICON() {
		return GetPropDirect(RTCUPANEFIEL_ICON);
		}
		public void setICON(IDVariant NewValue) {
			ChangePropDirect(RTCUPANEFIEL_ICON, NewValue);
		}

   		/// <summary>
   		/// List width, list height and list header size are stored in the generic columns RTC_Dim1
   		/// to RTC_Dim3; the form versions follow in RTC_Dim4 to RTC_Dim6.
   		/// </summary>
   		public IDVariant getLISTWIDTH() {
		return GetPropDirect(RTCUPANEFIEL_LISTWIDTH);
		}
		public void setLISTWIDTH(IDVariant NewValue) {
			ChangePropDirect(RTCUPANEFIEL_LISTWIDTH, NewValue);
		}

   		public IDVariant getLISTHEIGHT() {
		return GetPropDirect(RTCUPANEFIEL_LISTHEIGHT);
		}
		public void setLISTHEIGHT(IDVariant NewValue) {
			ChangePropDirect(RTCUPANEFIEL_LISTHEIGHT, NewValue);
		}

   		public IDVariant getLISTHEADSIZE() {
		return GetPropDirect(RTCUPANEFIEL_LISTHEADSIZE);
		}
		public void setLISTHEADSIZE(IDVariant NewValue) {
			ChangePropDirect(RTCUPANEFIEL_LISTHEADSIZE, NewValue);
		}

   		public IDVariant getFORMWIDTH() {
		return GetPropDirect(RTCUPANEFIEL_FORMWIDTH);
		}
		public void setFORMWIDTH(IDVariant NewValue) {
			ChangePropDirect(RTCUPANEFIEL_FORMWIDTH, NewValue);
		}

   		public IDVariant getFORMHEIGHT() {
		return GetPropDirect(RTCUPANEFIEL_FORMHEIGHT);
		}
		public void setFORMHEIGHT(IDVariant NewValue) {
			ChangePropDirect(RTCUPANEFIEL_FORMHEIGHT, NewValue);
		}

   		public IDVariant getFORMHEADSIZE() {
		return GetPropDirect(RTCUPANEFIEL_FORMHEADSIZE);
		}
		public void setFORMHEADSIZE(IDVariant NewValue) {
			ChangePropDirect(RTCUPANEFIEL_FORMHEADSIZE, NewValue);
		}

   		/// <summary>
   		/// The four position values map to RTC_Pos1 to RTC_Pos4 in the order list X, list Y, form
   		/// X, form Y.
   		/// </summary>
   		public IDVariant getLISTXPOS() {
		return GetPropDirect(RTCUPANEFIEL_LISTXPOS);
		}
		public void setLISTXPOS(IDVariant NewValue) {
			ChangePropDirect(RTCUPANEFIEL_LISTXPOS, NewValue);
		}

   		public IDVariant getLISTYPOS() {
		return GetPropDirect(RTCUPANEFIEL_LISTYPOS);
		}
		public void setLISTYPOS(IDVariant NewValue) {
			ChangePropDirect(RTCUPANEFIEL_LISTYPOS, NewValue);
		}

   		public IDVariant getFORMXPOS() {
		return GetPropDirect(RTCUPANEFIEL_FORMXPOS);
		}
		public void setFORMXPOS(IDVariant NewValue) {
			ChangePropDirect(RTCUPANEFIEL_FORMXPOS, NewValue);
		}

   		public IDVariant getFORMYPOS() {
		return GetPropDirect(RTCUPANEFIEL_FORMYPOS);
		}
		public void setFORMYPOS(IDVariant NewValue) {
			ChangePropDirect(RTCUPANEFIEL_FORMYPOS, NewValue);
		}

   		/// <summary>
   		/// Resize modes hold the stored code of the domain, so a list set to Stretch horizontally
   		/// reads back as 3 rather than the label.
   		/// </summary>
   		public IDVariant getLISHORRESMOD() {
		return GetPropDirect(RTCUPANEFIEL_LISHORRESMOD);
		}
		public void setLISHORRESMOD(IDVariant NewValue) {
			ChangePropDirect(RTCUPANEFIEL_LISHORRESMOD, NewValue);
		}

   		public IDVariant getFORHORRESMOD() {
		return GetPropDirect(RTCUPANEFIEL_FORHORRESMOD);
		}
		public void setFORHORRESMOD(IDVariant NewValue) {
			ChangePropDirect(RTCUPANEFIEL_FORHORRESMOD, NewValue);
		}

   		public IDVariant getLISVERRESMOD() {
		return GetPropDirect(RTCUPANEFIEL_LISVERRESMOD);
		}
		public void setLISVERRESMOD(IDVariant NewValue) {
			ChangePropDirect(RTCUPANEFIEL_LISVERRESMOD, NewValue);
		}

   		public IDVariant getFORVERRESMOD() {
		return GetPropDirect(RTCUPANEFIEL_FORVERRESMOD);
		}
		public void setFORVERRESMOD(IDVariant NewValue) {
			ChangePropDirect(RTCUPANEFIEL_FORVERRESMOD, NewValue);
		}

   		/// <summary>
   		/// Visible, Enabled and the other Yes/No flags hold one character, Y or N, according to
   		/// their metadata domain.
   		/// </summary>
   		public IDVariant getVISIBLE() {
		return GetPropDirect(RTCUPANEFIEL_VISIBLE);
		}
		public void setVISIBLE(IDVariant NewValue) {
			ChangePropDirect(RTCUPANEFIEL_VISIBLE, NewValue);
		}

   		public IDVariant getENABLED() {
		return GetPropDirect(RTCUPANEFIEL_ENABLED);
		}
		public void setENABLED(IDVariant NewValue) {
			ChangePropDirect(RTCUPANEFIEL_ENABLED, NewValue);
		}

   		public IDVariant getVERTICAL() {
		return GetPropDirect(RTCUPANEFIEL_VERTICAL);
		}
		public void setVERTICAL(IDVariant NewValue) {
			ChangePropDirect(RTCUPANEFIEL_VERTICAL, NewValue);
		}

   		public IDVariant getSHOWINFORM() {
		return GetPropDirect(RTCUPANEFIEL_SHOWINFORM);
		}
		public void setSHOWINFORM(IDVariant NewValue) {
			ChangePropDirect(RTCUPANEFIEL_SHOWINFORM, NewValue);
		}

   		/// <summary>
   		/// ShowInList accepts a third stored value, L (labelled List), besides Y and N, unlike
   		/// ShowInForm.
   		/// </summary>
   		public IDVariant getSHOWINLIST() {
		return GetPropDirect(RTCUPANEFIEL_SHOWINLIST);
		}
		public void setSHOWINLIST(IDVariant NewValue) {
			ChangePropDirect(RTCUPANEFIEL_SHOWINLIST, NewValue);
		}

   		public IDVariant getHEADABOVFORM() {
		return GetPropDirect(RTCUPANEFIEL_HEADABOVFORM);
		}
		public void setHEADABOVFORM(IDVariant NewValue) {
			ChangePropDirect(RTCUPANEFIEL_HEADABOVFORM, NewValue);
		}

   		public IDVariant getHEADABOVLIST() {
		return GetPropDirect(RTCUPANEFIEL_HEADABOVLIST);
		}
		public void setHEADABOVLIST(IDVariant NewValue) {
			ChangePropDirect(RTCUPANEFIEL_HEADABOVLIST, NewValue);
		}

   		public IDVariant getHEADHIDDFORM() {
		return GetPropDirect(RTCUPANEFIEL_HEADHIDDFORM);
		}
		public void setHEADHIDDFORM(IDVariant NewValue) {
			ChangePropDirect(RTCUPANEFIEL_HEADHIDDFORM, NewValue);
		}

   		public IDVariant getHEADHIDDLIST() {
		return GetPropDirect(RTCUPANEFIEL_HEADHIDDLIST);
		}
		public void setHEADHIDDLIST(IDVariant NewValue) {
			ChangePropDirect(RTCUPANEFIEL_HEADHIDDLIST, NewValue);
		}

   		/// <summary>
   		/// Parent has the same 36-character length as Guid and VisualStyle in the metadata.
   		/// </summary>
   		public IDVariant getPARENT() {
		return GetPropDirect(RTCUPANEFIEL_PARENT);
		}
		public void setPARENT(IDVariant NewValue) {
			ChangePropDirect(RTCUPANEFIEL_PARENT, NewValue);
		}

   		public IDVariant getSEQUENCE() {
		return GetPropDirect(RTCUPANEFIEL_SEQUENCE);
		}
		public void setSEQUENCE(IDVariant NewValue) {
			ChangePropDirect(RTCUPANEFIEL_SEQUENCE, NewValue);
		}

   		public IDVariant getISNULL() {
		return GetPropDirect(RTCUPANEFIEL_ISNULL);
		}
		public void setISNULL(IDVariant NewValue) {
			ChangePropDirect(RTCUPANEFIEL_ISNULL, NewValue);
		}

   		/// <summary>
   		/// The DataType value of a field is limited by the domain built for it in the metadata,
   		/// which pairs each label such as Integer or Text with its stored number.
   		/// </summary>
   		public IDVariant getDATATYPE() {
		return GetPropDirect(RTCUPANEFIEL_DATATYPE);
		}
		public void setDATATYPE(IDVariant NewValue) {
			ChangePropDirect(RTCUPANEFIEL_DATATYPE, NewValue);
		}

   		public IDVariant getFORMHEADER() {
		return GetPropDirect(RTCUPANEFIEL_FORMHEADER);
		}
		public void setFORMHEADER(IDVariant NewValue) {
			ChangePropDirect(RTCUPANEFIEL_FORMHEADER, NewValue);
		}

   		public IDVariant getFORMHEADEOLD() {
		return GetPropDirect(RTCUPANEFIEL_FORMHEADEOLD);
		}
		public void setFORMHEADEOLD(IDVariant NewValue) {
			ChangePropDirect(RTCUPANEFIEL_FORMHEADEOLD, NewValue);
		}

   		public IDVariant getLISTHEADER() {
		return GetPropDirect(RTCUPANEFIEL_LISTHEADER);
		}
		public void setLISTHEADER(IDVariant NewValue) {
			ChangePropDirect(RTCUPANEFIEL_LISTHEADER, NewValue);
		}

   		public IDVariant getLISTHEADEOLD() {
		return GetPropDirect(RTCUPANEFIEL_LISTHEADEOLD);
		}
		public void setLISTHEADEOLD(IDVariant NewValue) {
			ChangePropDirect(RTCUPANEFIEL_LISTHEADEOLD, NewValue);
		}

   		public IDVariant getISACTIVE() {
		return GetPropDirect(RTCUPANEFIEL_ISACTIVE);
		}
		public void setISACTIVE(IDVariant NewValue) {
			ChangePropDirect(RTCUPANEFIEL_ISACTIVE, NewValue);
		}

   		public IDVariant getISOPTIONAL() {
		return GetPropDirect(RTCUPANEFIEL_ISOPTIONAL);
		}
		public void setISOPTIONAL(IDVariant NewValue) {
			ChangePropDirect(RTCUPANEFIEL_ISOPTIONAL, NewValue);
		}

   		public IDVariant getMAXAUTOSHOW() {
		return GetPropDirect(RTCUPANEFIEL_MAXAUTOSHOW);
		}
		public void setMAXAUTOSHOW(IDVariant NewValue) {
			ChangePropDirect(RTCUPANEFIEL_MAXAUTOSHOW, NewValue);
		}

   		public IDVariant getMAXUPLOAD() {
		return GetPropDirect(RTCUPANEFIEL_MAXUPLOAD);
		}
		public void setMAXUPLOAD(IDVariant NewValue) {
			ChangePropDirect(RTCUPANEFIEL_MAXUPLOAD, NewValue);
		}

   		/// <summary>
   		/// Tab order for the list is stored in RTC_TabOrder2 and tab order for the form in
   		/// RTC_TabOrder1, so the column numbers run opposite to the property order.
   		/// </summary>
   		public IDVariant getTABORDERLIST() {
		return GetPropDirect(RTCUPANEFIEL_TABORDERLIST);
		}
		public void setTABORDERLIST(IDVariant NewValue) {
			ChangePropDirect(RTCUPANEFIEL_TABORDERLIST, NewValue);
		}

   		public IDVariant getTABORDERFORM() {
		return GetPropDirect(RTCUPANEFIEL_TABORDERFORM);
		}
		public void setTABORDERFORM(IDVariant NewValue) {
			ChangePropDirect(RTCUPANEFIEL_TABORDERFORM, NewValue);
		}

   		public IDVariant getRTCBACKCOLOR() {
		return GetPropDirect(RTCUPANEFIEL_RTCBACKCOLOR);
		}
		public void setRTCBACKCOLOR(IDVariant NewValue) {
			ChangePropDirect(RTCUPANEFIEL_RTCBACKCOLOR, NewValue);
		}

   		public IDVariant getRTCFORECOLOR() {
		return GetPropDirect(RTCUPANEFIEL_RTCFORECOLOR);
		}
		public void setRTCFORECOLOR(IDVariant NewValue) {
			ChangePropDirect(RTCUPANEFIEL_RTCFORECOLOR, NewValue);
		}

   		public IDVariant getRTCALIGN() {
		return GetPropDirect(RTCUPANEFIEL_RTCALIGN);
		}
		public void setRTCALIGN(IDVariant NewValue) {
			ChangePropDirect(RTCUPANEFIEL_RTCALIGN, NewValue);
		}

   		public IDVariant getRTCMASK() {
		return GetPropDirect(RTCUPANEFIEL_RTCMASK);
		}
		public void setRTCMASK(IDVariant NewValue) {
			ChangePropDirect(RTCUPANEFIEL_RTCMASK, NewValue);
		}

   		public IDVariant getRTCMASKOLD() {
		return GetPropDirect(RTCUPANEFIEL_RTCMASKOLD);
		}
		public void setRTCMASKOLD(IDVariant NewValue) {
			ChangePropDirect(RTCUPANEFIEL_RTCMASKOLD, NewValue);
		}

   		public IDVariant getRTCFONTMOD() {
		return GetPropDirect(RTCUPANEFIEL_RTCFONTMOD);
		}
		public void setRTCFONTMOD(IDVariant NewValue) {
			ChangePropDirect(RTCUPANEFIEL_RTCFONTMOD, NewValue);
		}

   		public IDVariant getRTCFONTMOOLD() {
		return GetPropDirect(RTCUPANEFIEL_RTCFONTMOOLD);
		}
		public void setRTCFONTMOOLD(IDVariant NewValue) {
			ChangePropDirect(RTCUPANEFIEL_RTCFONTMOOLD, NewValue);
		}

   		public IDVariant getRTCWATERMARK() {
		return GetPropDirect(RTCUPANEFIEL_RTCWATERMARK);
		}
		public void setRTCWATERMARK(IDVariant NewValue) {
			ChangePropDirect(RTCUPANEFIEL_RTCWATERMARK, NewValue);
		}

   		public IDVariant getRTCWATERMOLD() {
		return GetPropDirect(RTCUPANEFIEL_RTCWATERMOLD);
		}
		public void setRTCWATERMOLD(IDVariant NewValue) {
			ChangePropDirect(RTCUPANEFIEL_RTCWATERMOLD, NewValue);
		}

   		public IDVariant getRTCRESIMG() {
		return GetPropDirect(RTCUPANEFIEL_RTCRESIMG);
		}
		public void setRTCRESIMG(IDVariant NewValue) {
			ChangePropDirect(RTCUPANEFIEL_RTCRESIMG, NewValue);
		}

   		/// <summary>
   		/// This flag and the ones after it up to RTCCanHide hold one character but, unlike Visible
   		/// and its siblings, carry no domain in the metadata.
   		/// </summary>
   		public IDVariant getRTCNOACTDIS() {
		return GetPropDirect(RTCUPANEFIEL_RTCNOACTDIS);
		}
		public void setRTCNOACTDIS(IDVariant NewValue) {
			ChangePropDirect(RTCUPANEFIEL_RTCNOACTDIS, NewValue);
		}

   		public IDVariant getRTCCANSORT() {
		return GetPropDirect(RTCUPANEFIEL_RTCCANSORT);
		}
		public void setRTCCANSORT(IDVariant NewValue) {
			ChangePropDirect(RTCUPANEFIEL_RTCCANSORT, NewValue);
		}

   		public IDVariant getRTCAUTOGROUP() {
		return GetPropDirect(RTCUPANEFIEL_RTCAUTOGROUP);
		}
		public void setRTCAUTOGROUP(IDVariant NewValue) {
			ChangePropDirect(RTCUPANEFIEL_RTCAUTOGROUP, NewValue);
		}

   		public IDVariant getRTCONEACHKEY() {
		return GetPropDirect(RTCUPANEFIEL_RTCONEACHKEY);
		}
		public void setRTCONEACHKEY(IDVariant NewValue) {
			ChangePropDirect(RTCUPANEFIEL_RTCONEACHKEY, NewValue);
		}

   		public IDVariant getRTCONLYICON() {
		return GetPropDirect(RTCUPANEFIEL_RTCONLYICON);
		}
		public void setRTCONLYICON(IDVariant NewValue) {
			ChangePropDirect(RTCUPANEFIEL_RTCONLYICON, NewValue);
		}

   		public IDVariant getRTCSHOWACT() {
		return GetPropDirect(RTCUPANEFIEL_RTCSHOWACT);
		}
		public void setRTCSHOWACT(IDVariant NewValue) {
			ChangePropDirect(RTCUPANEFIEL_RTCSHOWACT, NewValue);
		}

   		public IDVariant getRTCHIDDEN() {
		return GetPropDirect(RTCUPANEFIEL_RTCHIDDEN);
		}
		public void setRTCHIDDEN(IDVariant NewValue) {
			ChangePropDirect(RTCUPANEFIEL_RTCHIDDEN, NewValue);
		}

   		/// <summary>
   		/// RTCCANHIDE is index 67, the last one, equal to MAX_VARS.
   		/// </summary>
   		public IDVariant getRTCCANHIDE() {
		return GetPropDirect(RTCUPANEFIEL_RTCCANHIDE);
		}
		public void setRTCCANHIDE(IDVariant NewValue) {
			ChangePropDirect(RTCUPANEFIEL_RTCCANHIDE, NewValue);
		}

    
		/// <summary>
		/// Static hook that receives the IMDB object; its body is empty, so calling it changes
		/// nothing.
		/// </summary>
		public static void ImdbInit(IMDBObj IMDB) {
              
		}

        // default constructor
        public RTCUPanelField(): base() { }

        // constructor with MainFrm object
        public RTCUPanelField(MyWebEntryPoint w, IMDBObj imdb): this() {
            // SetMainFrm only runs when an application object is given, so a document built with a
            // null one keeps no value array or IMDB until SetMainFrm is called later.
            if (w != null) {
                SetMainFrm(w, imdb);
            }
        }

        // overriden methods
        public override void SetMainFrm(object mainfrm, object imdb)  {
            // True only for a non-null imdb that either fills an empty slot or reports a larger
            // DBSize; for example a held IMDB of size 10 is replaced by one of size 12 but kept
            // against one of size 10 or 8.
            bool bOverride = (imdb != null) &&
                          ((IMDB == null) || (((IMDBObj) imdb).DBSize() > IMDB.DBSize()));

            // The block runs on the first binding or when a better IMDB arrives; a later call with
            // a null imdb and an existing MainFrm does nothing at all.
            if ((MainFrm == null) || bOverride) {
                // Keeps the first application object even when a larger IMDB triggers a rebind, so
                // only the IMDB changes on the override path.
                if (MainFrm == null)
                    MainFrm = (MyWebEntryPoint) mainfrm;

                // Stores the argument, even null, whenever the block runs; on a first call with a
                // null imdb the document stays without IMDB.
                IMDB = (IMDBObj) imdb;

                // The inherited value array is created and initialised only once, so a rebind to a
                // larger IMDB keeps every property value already set.
                if (aVars == null) {
                	aVars = new IDVariant[MAX_VARS];
                    MDOInit.Initialize(this);
                }

                // call necessary members on sub-collections
                DOMDObj MD = GetMD();
                // Collections are addressed from 1 up to GetNumColl; the metadata built below
                // declares zero collections.
                for (int i = 1; i <= MD.GetNumColl(); i++) {
                    IDCollection Coll = GetCollByIndex(i);
                    Coll.MainFrm = MainFrm;
                    Coll.imdb = imdb;
                }

                // The base class is told about the binding only after the value array and
                // collections are ready.
                base.SetMainFrm(mainfrm, imdb);
            }
        }

        /// <summary>
        /// Returns the stored application object, null before the first SetMainFrm with a non-null
        /// one.
        /// </summary>
        public override Object GetMainFrm() {
            return MainFrm;
        }


        /// <summary>
        /// Returns the application's doc helper, or null when the document is not bound yet.
        /// </summary>
        public override IDDocHelper GetDocHelper() {
            if (MainFrm != null)
                return MainFrm.DocHelper;
            else
                return null;
        }

        /// <summary>
        /// Returns the IMDB chosen by SetMainFrm, possibly null.
        /// </summary>
        public override Object GetIMDB() {
            return IMDB;
        }

        /// <summary>
        /// Only sets a flag on the application object, and does nothing when unbound.
        /// </summary>
        public override void RefreshUI() {
            if (MainFrm != null)
                MainFrm.RefreshUI = true;
        }

        /// <summary>
        /// Hands out the application's shared list of modified documents rather than one owned by
        /// this instance; null when unbound.
        /// </summary>
        public override ArrayList GetModifiedList() {
            if (MainFrm != null)
                return MainFrm.DOModifiedList;
            else
                return null;
        }

        /// <summary>
        /// Same pattern as GetModifiedList: the application's schema cache or null.
        /// </summary>
        public override Hashtable GetSchemaCache() {
            if (MainFrm != null)
                return MainFrm.SchemaCache;
            else
                return null;
        }

        /// <summary>
        /// Prefers the application's RTCDBObject connection and falls back to the base
        /// implementation whenever that lookup throws, which includes an unbound document where
        /// MainFrm is null.
        /// </summary>
        public override IDConnection GetDBObj(bool Open) {
            try {
                // Open selects between DBO() and GetDB() on the same RTCDBObject.
                if (Open) {
                    return MainFrm.RTCDBObject.DBO();
                } else {
                    return MainFrm.RTCDBObject.GetDB();
                }
             }
             catch (Exception) {
             
             }
             // Reached only after an exception in the try block, because both branches above
             // return.
             return base.GetDBObj(Open);
         }

        // Metadata definition
        private static DOMDObj MDORTCUPanelField = null;
        /// <summary>
        /// Class name used by the factory when set through SetClassName; null means the factory
        /// constructs this class itself.
        /// </summary>
        private static String ClassName = null;
        /// <summary>
        /// One lock shared by the metadata builder, the factory and SetClassName, so these static
        /// operations never run at the same time.
        /// </summary>
        private static Object LockClass = new Object();
    
    
    

        /// <summary>
        /// Builds the shared metadata on the first call and returns the same object afterwards;
        /// each caller, including GetMD and SetPropertyConcept, goes through this lock.
        /// </summary>
        public static DOMDObj GetDOMD_RTCUPanelField() {
           lock (LockClass) {
            // Early return on later calls, so the property setup below runs at most once per
            // process unless the static is cleared elsewhere.
            if (MDORTCUPanelField != null)
                return MDORTCUPanelField;

            DOMDProp tmpProp;

            MDORTCUPanelField = new DOMDObj();
            MDORTCUPanelField.ObjTag = "RTCUPanelField";
            MDORTCUPanelField.ObjGUID = "62B9B67D-DAB9-4B3B-99E1-7635D33A7166";
            MDORTCUPanelField.UIName = "RTCU Panel Field";
            MDORTCUPanelField.Services= 0;
            MDORTCUPanelField.BaseProps= 0;
            MDORTCUPanelField.BaseColls= 0;
            // The document maps to table RTCU_PanelFields; the column for each property is set in
            // its DBCode below.
            MDORTCUPanelField.DBCode = "RTCU_PanelFields";
            MDORTCUPanelField.DBSchema= "";
            MDORTCUPanelField.SequenceCode = "RTCU_PanelFields_$F";
            MDORTCUPanelField.DBType = 0x10000;
            // Registers a named query that selects a row of RTCU_PanelFields matching all four key
            // columns, using the ~~ placeholders for this document's Guid, Language, Group and
            // User values.
            MDORTCUPanelField.AddQuery("8544D8B0-E5B4-4266-A1CB-EC370AA8B4B1", "RTCUPanelFields_PK", "select 1 from RTCU_PanelFields where RTC_Guid=~~Guid~~ and RTC_Language=~~Language~~ and RTC_Group=~~Group~~ and RTC_User=~~User~~", "~~!Guid~~=~~Guid~~, ~~!Language~~=~~Language~~, ~~!Group~~=~~Group~~, ~~!User~~=~~User~~", 1);
			

			// set referenced props
        	MDORTCUPanelField.SetNumProp(MAX_VARS);

    		// Each block creates a property, stores it in the slot given by its index constant and
    		// then fills it; the slot and Index always use the same constant.
    		tmpProp = new DOMDProp();
    		MDORTCUPanelField.SetProp(RTCUPANEFIEL_GUID, tmpProp);
    		
			tmpProp.Index = RTCUPANEFIEL_GUID;
			tmpProp.ObjTag = "GUID";
			tmpProp.Name = "Guid";
			tmpProp.UIName = "Guid";
			tmpProp.GUID = "1E887963-710E-4F40-BBC6-B9D142387184";
			tmpProp.DataType = 5;
			tmpProp.MaxLength = 36;
			tmpProp.vScale = 0;
			tmpProp.DBCode = "RTC_Guid";
			// Guid, Language, Group and User are the only properties marked PK and non-nullable,
			// matching the four columns of the key query above.
			tmpProp.PK = true;
			tmpProp.Nullable = false;
			
    		tmpProp = new DOMDProp();
    		MDORTCUPanelField.SetProp(RTCUPANEFIEL_LANGUAGE, tmpProp);
    		
			tmpProp.Index = RTCUPANEFIEL_LANGUAGE;
			tmpProp.ObjTag = "LANGUAGE";
			tmpProp.Name = "Language";
			tmpProp.UIName = "Language";
			tmpProp.GUID = "7F6DAE74-1461-4BA9-93A5-F7EB030D24B2";
			tmpProp.DataType = 5;
			tmpProp.MaxLength = 4;
			tmpProp.vScale = 0;
			tmpProp.DBCode = "RTC_Language";
			tmpProp.PK = true;
			tmpProp.Nullable = false;
			
    		tmpProp = new DOMDProp();
    		MDORTCUPanelField.SetProp(RTCUPANEFIEL_GROUP, tmpProp);
    		
			tmpProp.Index = RTCUPANEFIEL_GROUP;
			tmpProp.ObjTag = "GROUP";
			tmpProp.Name = "Group";
			tmpProp.UIName = "Group";
			tmpProp.GUID = "3897C458-5364-4687-9B06-B6853219C130";
			tmpProp.DataType = 1;
			tmpProp.MaxLength = 10;
			tmpProp.vScale = 0;
			tmpProp.DBCode = "RTC_Group";
			tmpProp.PK = true;
			tmpProp.Nullable = false;
			
    		tmpProp = new DOMDProp();
    		MDORTCUPanelField.SetProp(RTCUPANEFIEL_USER, tmpProp);
    		
			tmpProp.Index = RTCUPANEFIEL_USER;
			tmpProp.ObjTag = "USER";
			tmpProp.Name = "User";
			tmpProp.UIName = "User";
			tmpProp.GUID = "F13BA2E4-C256-4336-B41C-F9EB8F98B13C";
			tmpProp.DataType = 1;
			tmpProp.MaxLength = 10;
			tmpProp.vScale = 0;
			tmpProp.DBCode = "RTC_User";
			tmpProp.PK = true;
			tmpProp.Nullable = false;
			
    		tmpProp = new DOMDProp();
    		MDORTCUPanelField.SetProp(RTCUPANEFIEL_NAME, tmpProp);
    		
			tmpProp.Index = RTCUPANEFIEL_NAME;
			tmpProp.ObjTag = "NAME";
			tmpProp.Name = "Name";
			tmpProp.UIName = "Name";
			tmpProp.GUID = "B16B2ABE-A62B-43F1-B697-622C01C614DD";
			// From Name onward the properties are marked Visible; the four key columns, NameOld
			// and DescriptionOld are not.
			tmpProp.Visible = true;
			tmpProp.DataType = 9;
			tmpProp.MaxLength = 2000;
			tmpProp.vScale = 0;
			tmpProp.DBCode = "RTC_Name";
			
    		tmpProp = new DOMDProp();
    		MDORTCUPanelField.SetProp(RTCUPANEFIEL_NAMEOLD, tmpProp);
    		
			tmpProp.Index = RTCUPANEFIEL_NAMEOLD;
			tmpProp.ObjTag = "NAMEOLD";
			tmpProp.Name = "NameOld";
			tmpProp.UIName = "Name Old";
			tmpProp.GUID = "AA20FADA-7733-47A5-9FE1-F2B840B35CED";
			tmpProp.DataType = 9;
			tmpProp.MaxLength = 2000;
			tmpProp.vScale = 0;
			tmpProp.DBCode = "RTC_Name_old";
			
    		tmpProp = new DOMDProp();
    		MDORTCUPanelField.SetProp(RTCUPANEFIEL_DESCRIPTION, tmpProp);
    		
			tmpProp.Index = RTCUPANEFIEL_DESCRIPTION;
			tmpProp.ObjTag = "DESCRIPTION";
			tmpProp.Name = "Description";
			tmpProp.UIName = "Description";
			tmpProp.GUID = "0443F6DC-D951-4379-8921-123AD3E77CD0";
			tmpProp.Visible = true;
			tmpProp.DataType = 9;
			tmpProp.MaxLength = 2000;
			tmpProp.vScale = 0;
			tmpProp.DBCode = "RTC_Description";
			
    		tmpProp = new DOMDProp();
    		MDORTCUPanelField.SetProp(RTCUPANEFIEL_DESCRIPTIOLD, tmpProp);
    		
			tmpProp.Index = RTCUPANEFIEL_DESCRIPTIOLD;
			tmpProp.ObjTag = "DESCRIPTIOLD";
			tmpProp.Name = "DescriptionOld";
			tmpProp.UIName = "Description Old";
			tmpProp.GUID = "9ED4BEED-D60E-4CAE-B85D-B5CCE54F0D08";
			tmpProp.DataType = 9;
			tmpProp.MaxLength = 2000;
			tmpProp.vScale = 0;
			tmpProp.DBCode = "RTC_Description_old";
			
    		tmpProp = new DOMDProp();
    		MDORTCUPanelField.SetProp(RTCUPANEFIEL_LENGTH, tmpProp);
    		
			tmpProp.Index = RTCUPANEFIEL_LENGTH;
			tmpProp.ObjTag = "LENGTH";
			tmpProp.Name = "Length";
			tmpProp.UIName = "Length";
			tmpProp.GUID = "AA1FCF7B-8081-4F7F-8BF4-7F730A64E7E8";
			tmpProp.Visible = true;
			tmpProp.DataType = 1;
			tmpProp.MaxLength = 10;
			tmpProp.vScale = 0;
			tmpProp.DBCode = "RTC_Length";
			
    		tmpProp = new DOMDProp();
    		MDORTCUPanelField.SetProp(RTCUPANEFIEL_SCALE, tmpProp);
    		
			tmpProp.Index = RTCUPANEFIEL_SCALE;
			tmpProp.ObjTag = "SCALE";
			tmpProp.Name = "Scale";
			tmpProp.UIName = "Scale";
			tmpProp.GUID = "29E44996-F78B-48E1-9CBD-F278718ABE6D";
			tmpProp.Visible = true;
			tmpProp.DataType = 1;
			tmpProp.MaxLength = 10;
			tmpProp.vScale = 0;
			tmpProp.DBCode = "RTC_Scale";
			
    		tmpProp = new DOMDProp();
    		MDORTCUPanelField.SetProp(RTCUPANEFIEL_VISUALSTYLE, tmpProp);
    		
			tmpProp.Index = RTCUPANEFIEL_VISUALSTYLE;
			tmpProp.ObjTag = "VISUALSTYLE";
			tmpProp.Name = "VisualStyle";
			tmpProp.UIName = "Visual Style";
			tmpProp.GUID = "05A54D0C-AE37-431E-976F-F3C971B5A7E7";
			tmpProp.Visible = true;
			tmpProp.DataType = 5;
			tmpProp.MaxLength = 36;
			tmpProp.vScale = 0;
			tmpProp.DBCode = "RTC_VStyle";
			
    		tmpProp = new DOMDProp();
    		MDORTCUPanelField.SetProp(RTCUPANEFIEL_ICON, tmpProp);
    		
			tmpProp.Index = RTCUPANEFIEL_ICON;
			tmpProp.ObjTag = "ICON";
			tmpProp.Name = "Icon";
			tmpProp.UIName = "Icon";
			tmpProp.GUID = "F8DD95D4-4ACC-4BA0-A2FB-CBE4843523C4";
			tmpProp.Visible = true;
			tmpProp.DataType = 9;
			tmpProp.MaxLength = 2000;
			tmpProp.vScale = 0;
			tmpProp.DBCode = "RTC_Icon";
			
    		tmpProp = new DOMDProp();
    		MDORTCUPanelField.SetProp(RTCUPANEFIEL_LISTWIDTH, tmpProp);
    		
			tmpProp.Index = RTCUPANEFIEL_LISTWIDTH;
			tmpProp.ObjTag = "LISTWIDTH";
			tmpProp.Name = "ListWidth";
			tmpProp.UIName = "List Width";
			tmpProp.GUID = "090AF003-6738-4F1A-BC8B-644E4F72DD2C";
			tmpProp.Visible = true;
			tmpProp.DataType = 1;
			tmpProp.MaxLength = 10;
			tmpProp.vScale = 0;
			tmpProp.DBCode = "RTC_Dim1";
			
    		tmpProp = new DOMDProp();
    		MDORTCUPanelField.SetProp(RTCUPANEFIEL_LISTHEIGHT, tmpProp);
    		
			tmpProp.Index = RTCUPANEFIEL_LISTHEIGHT;
			tmpProp.ObjTag = "LISTHEIGHT";
			tmpProp.Name = "ListHeight";
			tmpProp.UIName = "List Height";
			tmpProp.GUID = "007394D3-85D8-45B0-AD7B-AB185A29C619";
			tmpProp.Visible = true;
			tmpProp.DataType = 1;
			tmpProp.MaxLength = 10;
			tmpProp.vScale = 0;
			tmpProp.DBCode = "RTC_Dim2";
			
    		tmpProp = new DOMDProp();
    		MDORTCUPanelField.SetProp(RTCUPANEFIEL_LISTHEADSIZE, tmpProp);
    		
			tmpProp.Index = RTCUPANEFIEL_LISTHEADSIZE;
			tmpProp.ObjTag = "LISTHEADSIZE";
			tmpProp.Name = "ListHeaderSize";
			tmpProp.UIName = "List Header Size";
			tmpProp.GUID = "C88CFE07-C62F-4EA5-B47D-30EB62A4AD61";
			tmpProp.Visible = true;
			tmpProp.DataType = 1;
			tmpProp.MaxLength = 10;
			tmpProp.vScale = 0;
			tmpProp.DBCode = "RTC_Dim3";
			
    		tmpProp = new DOMDProp();
    		MDORTCUPanelField.SetProp(RTCUPANEFIEL_FORMWIDTH, tmpProp);
    		
			tmpProp.Index = RTCUPANEFIEL_FORMWIDTH;
			tmpProp.ObjTag = "FORMWIDTH";
			tmpProp.Name = "FormWidth";
			tmpProp.UIName = "Form Width";
			tmpProp.GUID = "6BF13FDC-7CC6-415D-B654-7FF09D7DDF23";
			tmpProp.Visible = true;
			tmpProp.DataType = 1;
			tmpProp.MaxLength = 10;
			tmpProp.vScale = 0;
			tmpProp.DBCode = "RTC_Dim4";
			
    		tmpProp = new DOMDProp();
    		MDORTCUPanelField.SetProp(RTCUPANEFIEL_FORMHEIGHT, tmpProp);
    		
			tmpProp.Index = RTCUPANEFIEL_FORMHEIGHT;
			tmpProp.ObjTag = "FORMHEIGHT";
			tmpProp.Name = "FormHeight";
			tmpProp.UIName = "Form Height";
			tmpProp.GUID = "E1D0DDFB-1658-4A43-BD04-656F34A4BD6F";
			tmpProp.Visible = true;
			tmpProp.DataType = 1;
			tmpProp.MaxLength = 10;
			tmpProp.vScale = 0;
			tmpProp.DBCode = "RTC_Dim5";
			
    		tmpProp = new DOMDProp();
    		MDORTCUPanelField.SetProp(RTCUPANEFIEL_FORMHEADSIZE, tmpProp);
    		
			tmpProp.Index = RTCUPANEFIEL_FORMHEADSIZE;
			tmpProp.ObjTag = "FORMHEADSIZE";
			tmpProp.Name = "FormHeaderSize";
			tmpProp.UIName = "Form Header Size";
			tmpProp.GUID = "5FD5769C-29BC-4CBE-AB25-09ED73820924";
			tmpProp.Visible = true;
			tmpProp.DataType = 1;
			tmpProp.MaxLength = 10;
			tmpProp.vScale = 0;
			tmpProp.DBCode = "RTC_Dim6";
			
    		tmpProp = new DOMDProp();
    		MDORTCUPanelField.SetProp(RTCUPANEFIEL_LISTXPOS, tmpProp);
    		
			tmpProp.Index = RTCUPANEFIEL_LISTXPOS;
			tmpProp.ObjTag = "LISTXPOS";
			tmpProp.Name = "ListXPos";
			tmpProp.UIName = "List X Pos";
			tmpProp.GUID = "288B5C23-0364-4BCB-AFE1-693B7DDCFC22";
			tmpProp.Visible = true;
			tmpProp.DataType = 1;
			tmpProp.MaxLength = 10;
			tmpProp.vScale = 0;
			tmpProp.DBCode = "RTC_Pos1";
			
    		tmpProp = new DOMDProp();
    		MDORTCUPanelField.SetProp(RTCUPANEFIEL_LISTYPOS, tmpProp);
    		
			tmpProp.Index = RTCUPANEFIEL_LISTYPOS;
			tmpProp.ObjTag = "LISTYPOS";
			tmpProp.Name = "ListYPos";
			tmpProp.UIName = "List Y Pos";
			tmpProp.GUID = "DFB1B7AB-2721-45E9-8003-03D126D73E7B";
			tmpProp.Visible = true;
			tmpProp.DataType = 1;
			tmpProp.MaxLength = 10;
			tmpProp.vScale = 0;
			tmpProp.DBCode = "RTC_Pos2";
			
    		tmpProp = new DOMDProp();
    		MDORTCUPanelField.SetProp(RTCUPANEFIEL_FORMXPOS, tmpProp);
    		
			tmpProp.Index = RTCUPANEFIEL_FORMXPOS;
			tmpProp.ObjTag = "FORMXPOS";
			tmpProp.Name = "FormXPos";
			tmpProp.UIName = "Form X Pos";
			tmpProp.GUID = "59143726-B8F5-45CF-A996-DAF137181391";
			tmpProp.Visible = true;
			tmpProp.DataType = 1;
			tmpProp.MaxLength = 10;
			tmpProp.vScale = 0;
			tmpProp.DBCode = "RTC_Pos3";
			
    		tmpProp = new DOMDProp();
    		MDORTCUPanelField.SetProp(RTCUPANEFIEL_FORMYPOS, tmpProp);
    		
			tmpProp.Index = RTCUPANEFIEL_FORMYPOS;
			tmpProp.ObjTag = "FORMYPOS";
			tmpProp.Name = "FormYPos";
			tmpProp.UIName = "Form Y Pos";
			tmpProp.GUID = "BD089C0D-B436-4CA1-816C-07DFA827288F";
			tmpProp.Visible = true;
			tmpProp.DataType = 1;
			tmpProp.MaxLength = 10;
			tmpProp.vScale = 0;
			tmpProp.DBCode = "RTC_Pos4";
			
    		tmpProp = new DOMDProp();
    		MDORTCUPanelField.SetProp(RTCUPANEFIEL_LISHORRESMOD, tmpProp);
    		
			tmpProp.Index = RTCUPANEFIEL_LISHORRESMOD;
			tmpProp.ObjTag = "LISHORRESMOD";
			tmpProp.Name = "ListHorizontalResizeMode";
			tmpProp.UIName = "List Horizontal Resize Mode";
			tmpProp.GUID = "F7B7BCB6-61C6-46D2-9701-9293D42896EA";
			tmpProp.Visible = true;
			// Domain strings alternate label and stored value, so this one yields None=1, Move=2
			// and Stretch=3.
			tmpProp.Domain = "\"None\",\"1\",\"Move\",\"2\",\"Stretch\",\"3\"";
			tmpProp.DataType = 1;
			tmpProp.MaxLength = 10;
			tmpProp.vScale = 0;
			tmpProp.DBCode = "RTC_HResMode1";
			
    		tmpProp = new DOMDProp();
    		MDORTCUPanelField.SetProp(RTCUPANEFIEL_FORHORRESMOD, tmpProp);
    		
			tmpProp.Index = RTCUPANEFIEL_FORHORRESMOD;
			tmpProp.ObjTag = "FORHORRESMOD";
			tmpProp.Name = "FormHorizontalResizeMode";
			tmpProp.UIName = "Form Horizontal Resize Mode";
			tmpProp.GUID = "6382B631-98CD-438C-BBD3-A7FB26020AB6";
			tmpProp.Visible = true;
			tmpProp.Domain = "\"None\",\"1\",\"Move\",\"2\",\"Stretch\",\"3\"";
			tmpProp.DataType = 1;
			tmpProp.MaxLength = 10;
			tmpProp.vScale = 0;
			tmpProp.DBCode = "RTC_HResMode2";
			
    		tmpProp = new DOMDProp();
    		MDORTCUPanelField.SetProp(RTCUPANEFIEL_LISVERRESMOD, tmpProp);
    		
			tmpProp.Index = RTCUPANEFIEL_LISVERRESMOD;
			tmpProp.ObjTag = "LISVERRESMOD";
			tmpProp.Name = "ListVerticalResizeMode";
			tmpProp.UIName = "List Vertical Resize Mode";
			tmpProp.GUID = "F3A8E358-7CCF-41ED-9B60-D10659BC062F";
			tmpProp.Visible = true;
			tmpProp.Domain = "\"None\",\"1\",\"Move\",\"2\",\"Stretch\",\"3\"";
			tmpProp.DataType = 1;
			tmpProp.MaxLength = 10;
			tmpProp.vScale = 0;
			tmpProp.DBCode = "RTC_VResMode1";
			
    		tmpProp = new DOMDProp();
    		MDORTCUPanelField.SetProp(RTCUPANEFIEL_FORVERRESMOD, tmpProp);
    		
			tmpProp.Index = RTCUPANEFIEL_FORVERRESMOD;
			tmpProp.ObjTag = "FORVERRESMOD";
			tmpProp.Name = "FormVerticalResizeMode";
			tmpProp.UIName = "Form Vertical Resize Mode";
			tmpProp.GUID = "31FE9A0F-C97E-40B5-91A4-A903967D03B1";
			tmpProp.Visible = true;
			tmpProp.Domain = "\"None\",\"1\",\"Move\",\"2\",\"Stretch\",\"3\"";
			tmpProp.DataType = 1;
			tmpProp.MaxLength = 10;
			tmpProp.vScale = 0;
			tmpProp.DBCode = "RTC_VResMode2";
			
    		tmpProp = new DOMDProp();
    		MDORTCUPanelField.SetProp(RTCUPANEFIEL_VISIBLE, tmpProp);
    		
			tmpProp.Index = RTCUPANEFIEL_VISIBLE;
			tmpProp.ObjTag = "VISIBLE";
			tmpProp.Name = "Visible";
			tmpProp.UIName = "Visible";
			tmpProp.GUID = "DDCB0F50-3B89-441F-BECB-43A6BB575069";
			tmpProp.Visible = true;
			// Yes/No domain: the label Yes is stored as Y and No as N, matching MaxLength 1.
			tmpProp.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
			tmpProp.DataType = 12;
			tmpProp.MaxLength = 1;
			tmpProp.vScale = 0;
			tmpProp.DBCode = "RTC_Visible";
			
    		tmpProp = new DOMDProp();
    		MDORTCUPanelField.SetProp(RTCUPANEFIEL_ENABLED, tmpProp);
    		
			tmpProp.Index = RTCUPANEFIEL_ENABLED;
			tmpProp.ObjTag = "ENABLED";
			tmpProp.Name = "Enabled";
			tmpProp.UIName = "Enabled";
			tmpProp.GUID = "AF106879-5227-4C89-8EA7-10D67E92F223";
			tmpProp.Visible = true;
			tmpProp.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
			tmpProp.DataType = 12;
			tmpProp.MaxLength = 1;
			tmpProp.vScale = 0;
			tmpProp.DBCode = "RTC_Enabled";
			
    		tmpProp = new DOMDProp();
    		MDORTCUPanelField.SetProp(RTCUPANEFIEL_VERTICAL, tmpProp);
    		
			tmpProp.Index = RTCUPANEFIEL_VERTICAL;
			tmpProp.ObjTag = "VERTICAL";
			tmpProp.Name = "Vertical";
			tmpProp.UIName = "Vertical";
			tmpProp.GUID = "424E3F57-1401-4291-8BB9-6A386881309B";
			tmpProp.Visible = true;
			tmpProp.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
			tmpProp.DataType = 12;
			tmpProp.MaxLength = 1;
			tmpProp.vScale = 0;
			tmpProp.DBCode = "RTC_Vertical";
			
    		tmpProp = new DOMDProp();
    		MDORTCUPanelField.SetProp(RTCUPANEFIEL_SHOWINFORM, tmpProp);
    		
			tmpProp.Index = RTCUPANEFIEL_SHOWINFORM;
			tmpProp.ObjTag = "SHOWINFORM";
			tmpProp.Name = "ShowInForm";
			tmpProp.UIName = "Show In Form";
			tmpProp.GUID = "BE7D5EB2-CD1A-40FF-84FE-FF2A6A709EB8";
			tmpProp.Visible = true;
			tmpProp.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
			tmpProp.DataType = 12;
			tmpProp.MaxLength = 1;
			tmpProp.vScale = 0;
			tmpProp.DBCode = "RTC_InForm";
			
    		tmpProp = new DOMDProp();
    		MDORTCUPanelField.SetProp(RTCUPANEFIEL_SHOWINLIST, tmpProp);
    		
			tmpProp.Index = RTCUPANEFIEL_SHOWINLIST;
			tmpProp.ObjTag = "SHOWINLIST";
			tmpProp.Name = "ShowInList";
			tmpProp.UIName = "Show In List";
			tmpProp.GUID = "CCCCC3F6-6949-42DA-9842-D396F92D4579";
			tmpProp.Visible = true;
			// Same Yes/No pairs plus List stored as L, the only three-value flag domain here.
			tmpProp.Domain = "\"Yes\",\"Y\",\"No\",\"N\",\"List\",\"L\"";
			tmpProp.DataType = 12;
			tmpProp.MaxLength = 1;
			tmpProp.vScale = 0;
			tmpProp.DBCode = "RTC_InList";
			
    		tmpProp = new DOMDProp();
    		MDORTCUPanelField.SetProp(RTCUPANEFIEL_HEADABOVFORM, tmpProp);
    		
			tmpProp.Index = RTCUPANEFIEL_HEADABOVFORM;
			tmpProp.ObjTag = "HEADABOVFORM";
			tmpProp.Name = "HeaderAboveForm";
			tmpProp.UIName = "Header Above Form";
			tmpProp.GUID = "40C68AA0-B1FE-4146-987F-3E3884A540F0";
			tmpProp.Visible = true;
			tmpProp.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
			tmpProp.DataType = 12;
			tmpProp.MaxLength = 1;
			tmpProp.vScale = 0;
			tmpProp.DBCode = "RTC_HdrVF";
			
    		tmpProp = new DOMDProp();
    		MDORTCUPanelField.SetProp(RTCUPANEFIEL_HEADABOVLIST, tmpProp);
    		
			tmpProp.Index = RTCUPANEFIEL_HEADABOVLIST;
			tmpProp.ObjTag = "HEADABOVLIST";
			tmpProp.Name = "HeaderAboveList";
			tmpProp.UIName = "Header Above List";
			tmpProp.GUID = "9457FE1F-4D59-4A23-9EEA-08BE1677D4A9";
			tmpProp.Visible = true;
			tmpProp.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
			tmpProp.DataType = 12;
			tmpProp.MaxLength = 1;
			tmpProp.vScale = 0;
			tmpProp.DBCode = "RTC_HdrVL";
			
    		tmpProp = new DOMDProp();
    		MDORTCUPanelField.SetProp(RTCUPANEFIEL_HEADHIDDFORM, tmpProp);
    		
			tmpProp.Index = RTCUPANEFIEL_HEADHIDDFORM;
			tmpProp.ObjTag = "HEADHIDDFORM";
			tmpProp.Name = "HeaderHiddenForm";
			tmpProp.UIName = "Header Hidden Form";
			tmpProp.GUID = "EC3A0111-841E-4A1A-9625-82C3017F03B9";
			tmpProp.Visible = true;
			tmpProp.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
			tmpProp.DataType = 12;
			tmpProp.MaxLength = 1;
			tmpProp.vScale = 0;
			tmpProp.DBCode = "RTC_HdrHF";
			
    		tmpProp = new DOMDProp();
    		MDORTCUPanelField.SetProp(RTCUPANEFIEL_HEADHIDDLIST, tmpProp);
    		
			tmpProp.Index = RTCUPANEFIEL_HEADHIDDLIST;
			tmpProp.ObjTag = "HEADHIDDLIST";
			tmpProp.Name = "HeaderHiddenList";
			tmpProp.UIName = "Header Hidden List";
			tmpProp.GUID = "9E91B4FC-C0A7-42CF-BE2B-9823C2B44608";
			tmpProp.Visible = true;
			tmpProp.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
			tmpProp.DataType = 12;
			tmpProp.MaxLength = 1;
			tmpProp.vScale = 0;
			tmpProp.DBCode = "RTC_HdrHL";
			
    		tmpProp = new DOMDProp();
    		MDORTCUPanelField.SetProp(RTCUPANEFIEL_PARENT, tmpProp);
    		
			tmpProp.Index = RTCUPANEFIEL_PARENT;
			tmpProp.ObjTag = "PARENT";
			tmpProp.Name = "Parent";
			tmpProp.UIName = "Parent";
			tmpProp.GUID = "370DF0F3-0B68-44DE-916C-2FFB2A43D31F";
			tmpProp.Visible = true;
			tmpProp.DataType = 5;
			tmpProp.MaxLength = 36;
			tmpProp.vScale = 0;
			tmpProp.DBCode = "RTC_Parent";
			
    		tmpProp = new DOMDProp();
    		MDORTCUPanelField.SetProp(RTCUPANEFIEL_SEQUENCE, tmpProp);
    		
			tmpProp.Index = RTCUPANEFIEL_SEQUENCE;
			tmpProp.ObjTag = "SEQUENCE";
			tmpProp.Name = "Sequence";
			tmpProp.UIName = "Sequence";
			tmpProp.GUID = "912519F8-72D1-4DB0-9D28-3691B4CD099F";
			tmpProp.Visible = true;
			tmpProp.DataType = 1;
			tmpProp.MaxLength = 10;
			tmpProp.vScale = 0;
			tmpProp.DBCode = "RTC_Sequence";
			
    		tmpProp = new DOMDProp();
    		MDORTCUPanelField.SetProp(RTCUPANEFIEL_ISNULL, tmpProp);
    		
			tmpProp.Index = RTCUPANEFIEL_ISNULL;
			tmpProp.ObjTag = "ISNULL";
			tmpProp.Name = "IsNull";
			tmpProp.UIName = "Is Null";
			tmpProp.GUID = "CE562234-FB78-4763-900B-428833785444";
			tmpProp.Visible = true;
			tmpProp.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
			tmpProp.DataType = 12;
			tmpProp.MaxLength = 1;
			tmpProp.vScale = 0;
			tmpProp.DBCode = "RTC_IsNull";
			
    		tmpProp = new DOMDProp();
    		MDORTCUPanelField.SetProp(RTCUPANEFIEL_DATATYPE, tmpProp);
    		
			tmpProp.Index = RTCUPANEFIEL_DATATYPE;
			tmpProp.ObjTag = "DATATYPE";
			tmpProp.Name = "DataType";
			tmpProp.UIName = "Data Type";
			tmpProp.GUID = "1BD6A141-9D4B-4925-A9DF-FE473CA50948";
			tmpProp.Visible = true;
			// Longest domain: label and number pairs listed out of numeric order, for instance
			// Char (Fixed) stored as 12 comes right after Character stored as 5.
			tmpProp.Domain = "\"None\",\"0\",\"Integer\",\"1\",\"Float\",\"2\",\"Decimal\",\"3\",\"Currency\",\"4\",\"Character\",\"5\",\"Char (Fixed)\",\"12\",\"Date\",\"6\",\"Time\",\"7\",\"Date Time\",\"8\",\"Text\",\"9\",\"Document \",\"10\",\"Boolean\",\"11\",\"Object\",\"13\"";
			tmpProp.DataType = 1;
			tmpProp.MaxLength = 10;
			tmpProp.vScale = 0;
			tmpProp.DBCode = "RTC_DataType";
			
    		tmpProp = new DOMDProp();
    		MDORTCUPanelField.SetProp(RTCUPANEFIEL_FORMHEADER, tmpProp);
    		
			tmpProp.Index = RTCUPANEFIEL_FORMHEADER;
			tmpProp.ObjTag = "FORMHEADER";
			tmpProp.Name = "FormHeader";
			tmpProp.UIName = "Form Header";
			tmpProp.GUID = "F4926C88-DC13-461A-A938-A12A49618859";
			tmpProp.Visible = true;
			tmpProp.DataType = 9;
			tmpProp.MaxLength = 2000;
			tmpProp.vScale = 0;
			tmpProp.DBCode = "RTC_FormHeader";
			
    		tmpProp = new DOMDProp();
    		MDORTCUPanelField.SetProp(RTCUPANEFIEL_FORMHEADEOLD, tmpProp);
    		
			tmpProp.Index = RTCUPANEFIEL_FORMHEADEOLD;
			tmpProp.ObjTag = "FORMHEADEOLD";
			tmpProp.Name = "FormHeaderOld";
			tmpProp.UIName = "Form Header Old";
			tmpProp.GUID = "D56CC592-C2E3-4B68-8354-D4110131C1C6";
			tmpProp.Visible = true;
			tmpProp.DataType = 9;
			tmpProp.MaxLength = 2000;
			tmpProp.vScale = 0;
			tmpProp.DBCode = "RTC_FormHeader_old";
			
    		tmpProp = new DOMDProp();
    		MDORTCUPanelField.SetProp(RTCUPANEFIEL_LISTHEADER, tmpProp);
    		
			tmpProp.Index = RTCUPANEFIEL_LISTHEADER;
			tmpProp.ObjTag = "LISTHEADER";
			tmpProp.Name = "ListHeader";
			tmpProp.UIName = "List Header";
			tmpProp.GUID = "527DFE33-BD75-464D-A4FC-D03455DA8877";
			tmpProp.Visible = true;
			tmpProp.DataType = 9;
			tmpProp.MaxLength = 2000;
			tmpProp.vScale = 0;
			tmpProp.DBCode = "RTC_ListHeader";
			
    		tmpProp = new DOMDProp();
    		MDORTCUPanelField.SetProp(RTCUPANEFIEL_LISTHEADEOLD, tmpProp);
    		
			tmpProp.Index = RTCUPANEFIEL_LISTHEADEOLD;
			tmpProp.ObjTag = "LISTHEADEOLD";
			tmpProp.Name = "ListHeaderOld";
			tmpProp.UIName = "List Header Old";
			tmpProp.GUID = "6CC5C709-A4A0-4822-A992-083394CC534B";
			tmpProp.Visible = true;
			tmpProp.DataType = 9;
			tmpProp.MaxLength = 2000;
			tmpProp.vScale = 0;
			tmpProp.DBCode = "RTC_ListHeader_old";
			
    		tmpProp = new DOMDProp();
    		MDORTCUPanelField.SetProp(RTCUPANEFIEL_ISACTIVE, tmpProp);
    		
			tmpProp.Index = RTCUPANEFIEL_ISACTIVE;
			tmpProp.ObjTag = "ISACTIVE";
			tmpProp.Name = "IsActive";
			tmpProp.UIName = "Is Active";
			tmpProp.GUID = "0AB13701-5A0B-49DF-9A28-F212DB58F1BE";
			tmpProp.Visible = true;
			tmpProp.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
			tmpProp.DataType = 12;
			tmpProp.MaxLength = 1;
			tmpProp.vScale = 0;
			tmpProp.DBCode = "RTC_IsActive";
			
    		tmpProp = new DOMDProp();
    		MDORTCUPanelField.SetProp(RTCUPANEFIEL_ISOPTIONAL, tmpProp);
    		
			tmpProp.Index = RTCUPANEFIEL_ISOPTIONAL;
			tmpProp.ObjTag = "ISOPTIONAL";
			tmpProp.Name = "IsOptional";
			tmpProp.UIName = "Is Optional";
			tmpProp.GUID = "16F62772-B8B1-4E9C-858A-0FA7C731C1CE";
			tmpProp.Visible = true;
			tmpProp.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
			tmpProp.DataType = 12;
			tmpProp.MaxLength = 1;
			tmpProp.vScale = 0;
			tmpProp.DBCode = "RTC_IsOptional";
			
    		tmpProp = new DOMDProp();
    		MDORTCUPanelField.SetProp(RTCUPANEFIEL_MAXAUTOSHOW, tmpProp);
    		
			tmpProp.Index = RTCUPANEFIEL_MAXAUTOSHOW;
			tmpProp.ObjTag = "MAXAUTOSHOW";
			tmpProp.Name = "MaxAutoShow";
			tmpProp.UIName = "Max Auto Show";
			tmpProp.GUID = "6188F9D6-00B1-461A-B76B-13EB0E14E061";
			tmpProp.Visible = true;
			tmpProp.DataType = 1;
			tmpProp.MaxLength = 10;
			tmpProp.vScale = 0;
			tmpProp.DBCode = "RTC_MaxAutoShow";
			
    		tmpProp = new DOMDProp();
    		MDORTCUPanelField.SetProp(RTCUPANEFIEL_MAXUPLOAD, tmpProp);
    		
			tmpProp.Index = RTCUPANEFIEL_MAXUPLOAD;
			tmpProp.ObjTag = "MAXUPLOAD";
			tmpProp.Name = "MaxUpload";
			tmpProp.UIName = "Max Upload";
			tmpProp.GUID = "6402FDD6-8E60-4C12-A766-147C3B2FF244";
			tmpProp.Visible = true;
			tmpProp.DataType = 1;
			tmpProp.MaxLength = 10;
			tmpProp.vScale = 0;
			tmpProp.DBCode = "RTC_MaxUpload";
			
    		tmpProp = new DOMDProp();
    		MDORTCUPanelField.SetProp(RTCUPANEFIEL_TABORDERLIST, tmpProp);
    		
			tmpProp.Index = RTCUPANEFIEL_TABORDERLIST;
			tmpProp.ObjTag = "TABORDERLIST";
			tmpProp.Name = "TabOrderList";
			tmpProp.UIName = "Tab Order List";
			tmpProp.GUID = "442B9894-9294-4E99-9B28-97CC51EB246F";
			tmpProp.Visible = true;
			tmpProp.DataType = 1;
			tmpProp.MaxLength = 10;
			tmpProp.vScale = 0;
			// TabOrderList goes to RTC_TabOrder2 while TabOrderForm, below, goes to RTC_TabOrder1.
			tmpProp.DBCode = "RTC_TabOrder2";
			
    		tmpProp = new DOMDProp();
    		MDORTCUPanelField.SetProp(RTCUPANEFIEL_TABORDERFORM, tmpProp);
    		
			tmpProp.Index = RTCUPANEFIEL_TABORDERFORM;
			tmpProp.ObjTag = "TABORDERFORM";
			tmpProp.Name = "TabOrderForm";
			tmpProp.UIName = "Tab Order Form";
			tmpProp.GUID = "C1D1F618-9062-4E74-908D-C8808EB7BB3D";
			tmpProp.Visible = true;
			tmpProp.DataType = 1;
			tmpProp.MaxLength = 10;
			tmpProp.vScale = 0;
			tmpProp.DBCode = "RTC_TabOrder1";
			
    		tmpProp = new DOMDProp();
    		MDORTCUPanelField.SetProp(RTCUPANEFIEL_RTCBACKCOLOR, tmpProp);
    		
			tmpProp.Index = RTCUPANEFIEL_RTCBACKCOLOR;
			tmpProp.ObjTag = "RTCBACKCOLOR";
			tmpProp.Name = "RTCBackcolor";
			tmpProp.UIName = "RTC Backcolor";
			tmpProp.GUID = "0A2E5A57-31C7-4066-85E2-0A8764F09106";
			tmpProp.Visible = true;
			tmpProp.DataType = 1;
			tmpProp.MaxLength = 10;
			tmpProp.vScale = 0;
			tmpProp.DBCode = "RTC_BackColor";
			
    		tmpProp = new DOMDProp();
    		MDORTCUPanelField.SetProp(RTCUPANEFIEL_RTCFORECOLOR, tmpProp);
    		
			tmpProp.Index = RTCUPANEFIEL_RTCFORECOLOR;
			tmpProp.ObjTag = "RTCFORECOLOR";
			tmpProp.Name = "RTCForecolor";
			tmpProp.UIName = "RTC Forecolor";
			tmpProp.GUID = "3FB1AE06-EFC0-402E-922C-A9827F4CC514";
			tmpProp.Visible = true;
			tmpProp.DataType = 1;
			tmpProp.MaxLength = 10;
			tmpProp.vScale = 0;
			tmpProp.DBCode = "RTC_ForeColor";
			
    		tmpProp = new DOMDProp();
    		MDORTCUPanelField.SetProp(RTCUPANEFIEL_RTCALIGN, tmpProp);
    		
			tmpProp.Index = RTCUPANEFIEL_RTCALIGN;
			tmpProp.ObjTag = "RTCALIGN";
			tmpProp.Name = "RTCAlign";
			tmpProp.UIName = "RTC Align";
			tmpProp.GUID = "A164ABA1-BF7F-4CB1-BCDF-DBA84F95EC1F";
			tmpProp.Visible = true;
			tmpProp.DataType = 1;
			tmpProp.MaxLength = 10;
			tmpProp.vScale = 0;
			tmpProp.DBCode = "RTC_Align";
			
    		tmpProp = new DOMDProp();
    		MDORTCUPanelField.SetProp(RTCUPANEFIEL_RTCMASK, tmpProp);
    		
			tmpProp.Index = RTCUPANEFIEL_RTCMASK;
			tmpProp.ObjTag = "RTCMASK";
			tmpProp.Name = "RTCMask";
			tmpProp.UIName = "RTC Mask";
			tmpProp.GUID = "0B45C038-590D-4E08-9444-DCE37DCD8450";
			tmpProp.Visible = true;
			tmpProp.DataType = 9;
			tmpProp.MaxLength = 2000;
			tmpProp.vScale = 0;
			tmpProp.DBCode = "RTC_Mask";
			
    		tmpProp = new DOMDProp();
    		MDORTCUPanelField.SetProp(RTCUPANEFIEL_RTCMASKOLD, tmpProp);
    		
			tmpProp.Index = RTCUPANEFIEL_RTCMASKOLD;
			tmpProp.ObjTag = "RTCMASKOLD";
			tmpProp.Name = "RTCMaskOld";
			tmpProp.UIName = "RTC Mask Old";
			tmpProp.GUID = "59866B48-4F51-42F5-9C24-8798B185EF05";
			tmpProp.Visible = true;
			tmpProp.DataType = 9;
			tmpProp.MaxLength = 2000;
			tmpProp.vScale = 0;
			tmpProp.DBCode = "RTC_Mask_old";
			
    		tmpProp = new DOMDProp();
    		MDORTCUPanelField.SetProp(RTCUPANEFIEL_RTCFONTMOD, tmpProp);
    		
			tmpProp.Index = RTCUPANEFIEL_RTCFONTMOD;
			tmpProp.ObjTag = "RTCFONTMOD";
			tmpProp.Name = "RTCFontmod";
			tmpProp.UIName = "RTC Fontmod";
			tmpProp.GUID = "06B8DFF0-DE79-42B7-B004-7D765103EDA7";
			tmpProp.Visible = true;
			tmpProp.DataType = 9;
			tmpProp.MaxLength = 2000;
			tmpProp.vScale = 0;
			tmpProp.DBCode = "RTC_FontMod";
			
    		tmpProp = new DOMDProp();
    		MDORTCUPanelField.SetProp(RTCUPANEFIEL_RTCFONTMOOLD, tmpProp);
    		
			tmpProp.Index = RTCUPANEFIEL_RTCFONTMOOLD;
			tmpProp.ObjTag = "RTCFONTMOOLD";
			tmpProp.Name = "RTCFontmodOld";
			tmpProp.UIName = "RTC Fontmod Old";
			tmpProp.GUID = "7F440822-20B7-466A-9190-8BBB2E735BC0";
			tmpProp.Visible = true;
			tmpProp.DataType = 9;
			tmpProp.MaxLength = 2000;
			tmpProp.vScale = 0;
			tmpProp.DBCode = "RTC_FontMod_old";
			
    		tmpProp = new DOMDProp();
    		MDORTCUPanelField.SetProp(RTCUPANEFIEL_RTCWATERMARK, tmpProp);
    		
			tmpProp.Index = RTCUPANEFIEL_RTCWATERMARK;
			tmpProp.ObjTag = "RTCWATERMARK";
			tmpProp.Name = "RTCWatermark";
			tmpProp.UIName = "RTC Watermark";
			tmpProp.GUID = "77F1A22A-716D-4BF1-82B8-71693892922B";
			tmpProp.Visible = true;
			tmpProp.DataType = 9;
			tmpProp.MaxLength = 2000;
			tmpProp.vScale = 0;
			tmpProp.DBCode = "RTC_Watermark";
			
    		tmpProp = new DOMDProp();
    		MDORTCUPanelField.SetProp(RTCUPANEFIEL_RTCWATERMOLD, tmpProp);
    		
			tmpProp.Index = RTCUPANEFIEL_RTCWATERMOLD;
			tmpProp.ObjTag = "RTCWATERMOLD";
			tmpProp.Name = "RTCWatermarkOld";
			tmpProp.UIName = "RTC Watermark Old";
			tmpProp.GUID = "25605164-39A2-4408-B55A-2A47E2AF5550";
			tmpProp.Visible = true;
			tmpProp.DataType = 9;
			tmpProp.MaxLength = 2000;
			tmpProp.vScale = 0;
			tmpProp.DBCode = "RTC_Watermark_old";
			
    		tmpProp = new DOMDProp();
    		MDORTCUPanelField.SetProp(RTCUPANEFIEL_RTCRESIMG, tmpProp);
    		
			tmpProp.Index = RTCUPANEFIEL_RTCRESIMG;
			tmpProp.ObjTag = "RTCRESIMG";
			tmpProp.Name = "RTCResimg";
			tmpProp.UIName = "RTC Resimg";
			tmpProp.GUID = "BAA082AA-31F2-4F58-89FE-16E359EE4D00";
			tmpProp.Visible = true;
			tmpProp.DataType = 1;
			tmpProp.MaxLength = 10;
			tmpProp.vScale = 0;
			tmpProp.DBCode = "RTC_ResImg";
			
    		tmpProp = new DOMDProp();
    		MDORTCUPanelField.SetProp(RTCUPANEFIEL_RTCNOACTDIS, tmpProp);
    		
			tmpProp.Index = RTCUPANEFIEL_RTCNOACTDIS;
			tmpProp.ObjTag = "RTCNOACTDIS";
			tmpProp.Name = "RTCNoactdis";
			tmpProp.UIName = "RTC Noactdis";
			tmpProp.GUID = "340CF00F-22E9-468D-8094-C6B2C8ACB974";
			tmpProp.Visible = true;
			// These one-character flags are given no Domain, so no label list is attached to their
			// Y/N-style values in the metadata.
			tmpProp.DataType = 12;
			tmpProp.MaxLength = 1;
			tmpProp.vScale = 0;
			tmpProp.DBCode = "RTC_NoActDis";
			
    		tmpProp = new DOMDProp();
    		MDORTCUPanelField.SetProp(RTCUPANEFIEL_RTCCANSORT, tmpProp);
    		
			tmpProp.Index = RTCUPANEFIEL_RTCCANSORT;
			tmpProp.ObjTag = "RTCCANSORT";
			tmpProp.Name = "RTCCansort";
			tmpProp.UIName = "RTC Cansort";
			tmpProp.GUID = "6726D8A8-68DF-43DC-BBB5-E0D4139DFEE0";
			tmpProp.Visible = true;
			tmpProp.DataType = 12;
			tmpProp.MaxLength = 1;
			tmpProp.vScale = 0;
			tmpProp.DBCode = "RTC_CanSort";
			
    		tmpProp = new DOMDProp();
    		MDORTCUPanelField.SetProp(RTCUPANEFIEL_RTCAUTOGROUP, tmpProp);
    		
			tmpProp.Index = RTCUPANEFIEL_RTCAUTOGROUP;
			tmpProp.ObjTag = "RTCAUTOGROUP";
			tmpProp.Name = "RTCAutogroup";
			tmpProp.UIName = "RTC Autogroup";
			tmpProp.GUID = "B2E08073-1555-42AB-B7E1-0B7C0A076C07";
			tmpProp.Visible = true;
			tmpProp.DataType = 12;
			tmpProp.MaxLength = 1;
			tmpProp.vScale = 0;
			tmpProp.DBCode = "RTC_AutoGroup";
			
    		tmpProp = new DOMDProp();
    		MDORTCUPanelField.SetProp(RTCUPANEFIEL_RTCONEACHKEY, tmpProp);
    		
			tmpProp.Index = RTCUPANEFIEL_RTCONEACHKEY;
			tmpProp.ObjTag = "RTCONEACHKEY";
			tmpProp.Name = "RTCOneachkey";
			tmpProp.UIName = "RTC Oneachkey";
			tmpProp.GUID = "FD163D46-5450-49A7-8D58-D52315BDA048";
			tmpProp.Visible = true;
			tmpProp.DataType = 12;
			tmpProp.MaxLength = 1;
			tmpProp.vScale = 0;
			tmpProp.DBCode = "RTC_OnEachKey";
			
    		tmpProp = new DOMDProp();
    		MDORTCUPanelField.SetProp(RTCUPANEFIEL_RTCONLYICON, tmpProp);
    		
			tmpProp.Index = RTCUPANEFIEL_RTCONLYICON;
			tmpProp.ObjTag = "RTCONLYICON";
			tmpProp.Name = "RTCOnlyicon";
			tmpProp.UIName = "RTC Onlyicon";
			tmpProp.GUID = "6BFD352C-B870-4F39-B7B9-FA7CFFBC2D08";
			tmpProp.Visible = true;
			tmpProp.DataType = 12;
			tmpProp.MaxLength = 1;
			tmpProp.vScale = 0;
			tmpProp.DBCode = "RTC_OnlyIcon";
			
    		tmpProp = new DOMDProp();
    		MDORTCUPanelField.SetProp(RTCUPANEFIEL_RTCSHOWACT, tmpProp);
    		
			tmpProp.Index = RTCUPANEFIEL_RTCSHOWACT;
			tmpProp.ObjTag = "RTCSHOWACT";
			tmpProp.Name = "RTCShowact";
			tmpProp.UIName = "RTC Showact";
			tmpProp.GUID = "C774E45D-B102-4203-8BEB-214ECB1D88AB";
			tmpProp.Visible = true;
			tmpProp.DataType = 12;
			tmpProp.MaxLength = 1;
			tmpProp.vScale = 0;
			tmpProp.DBCode = "RTC_ShowAct";
			
    		tmpProp = new DOMDProp();
    		MDORTCUPanelField.SetProp(RTCUPANEFIEL_RTCHIDDEN, tmpProp);
    		
			tmpProp.Index = RTCUPANEFIEL_RTCHIDDEN;
			tmpProp.ObjTag = "RTCHIDDEN";
			tmpProp.Name = "RTCHidden";
			tmpProp.UIName = "RTC Hidden";
			tmpProp.GUID = "C5B15C2F-0624-41AF-9011-27C5A8DC7609";
			tmpProp.Visible = true;
			tmpProp.DataType = 12;
			tmpProp.MaxLength = 1;
			tmpProp.vScale = 0;
			tmpProp.DBCode = "RTC_Hidden";
			
    		tmpProp = new DOMDProp();
    		MDORTCUPanelField.SetProp(RTCUPANEFIEL_RTCCANHIDE, tmpProp);
    		
			tmpProp.Index = RTCUPANEFIEL_RTCCANHIDE;
			tmpProp.ObjTag = "RTCCANHIDE";
			tmpProp.Name = "RTCCanHide";
			tmpProp.UIName = "RTC Can Hide";
			tmpProp.GUID = "7CC77007-34D6-4A64-A4B4-78B038804CC3";
			tmpProp.Visible = true;
			tmpProp.DataType = 12;
			tmpProp.MaxLength = 1;
			tmpProp.vScale = 0;
			tmpProp.DBCode = "RTC_CanHide";
			
			// set referenced collections
        	MDORTCUPanelField.SetNumColl(BASE_COLLS);
    		// Returns the filled object, which later calls get from the early return above.
    		return MDORTCUPanelField;
           }
        }
   
        /// <summary>
        /// Every call returns the same shared metadata object but first passes it, together with
        /// the application object, to IOTConnector.InitMetadata, so that step is repeated on each
        /// call.
        /// </summary>
        public override DOMDObj GetMD() {
            // Returned object must be tagget as OT document before releasing it
            DOMDObj MD_Ret = GetDOMD_RTCUPanelField();
            IOTConnector.InitMetadata(GetMainFrm(), MD_Ret);
            return MD_Ret;
        }

        /// <summary>
        /// Looks up metadata of another class by name; on any exception it writes the source and
        /// message to standard error and returns null.
        /// </summary>
        public override DOMDObj GetMD(String ClassName) {
            try {
               return MyMDOInit.GetMetaData(ClassName);
            } catch (Exception e) {
                Console.Error.WriteLine("[RTCUPanelField.GetMD] Exception while computing MetaData: " + e.Source + ":" + e.Message);
                return null;
            }
        }


        /// <summary>
        /// Creates a document of another class and binds it to this document's application object
        /// and IMDB, returning null if any step throws.
        /// </summary>
        public override IDDocument CreateDocument(String ClassName) {
            try {
                IDDocument doc = MyMDOInit.CreateDocument(ClassName);
                // Falls back to the application's own factory when MyMDOInit returns null and this
                // document is bound.
                if (doc == null) {
					if (MainFrm != null) {
						doc = MainFrm.CreateDocument(ClassName);						
					}                    
                }
                // If both factories gave null, this call throws and the catch below logs it and
                // returns null.
                doc.SetMainFrm(MainFrm, IMDB);
                return doc;
            } catch (Exception e) {
                Console.Error.WriteLine("[RTCUPanelField.CreateDocument] Exception while creating document: " + e.Source + ":" + e.Message);
                return null;
            }
        }
        /// <summary>
        /// Adds nothing to the base defaults.
        /// </summary>
        public override void InitDefaults() {
            base.InitDefaults();
        }
        /// <summary>
        /// Defaults are applied before MDOInit.Init runs, so Init sees the document with its
        /// defaults already set.
        /// </summary>
        public override void Init() {
            InitDefaults();
            MDOInit.Init(this);
        }


        /// <summary>
        /// Dispatches an indexed write to the matching typed setter; any index outside 1 to 67,
        /// such as 0 or 68, goes to the base class.
        /// </summary>
        public override void SetPropByIndex(int Idx, IDVariant NewValue){
      		// The chain is tested in index order, so setting RTCCANHIDE runs through all 66
      		// earlier comparisons first.
      		if (Idx ==RTCUPANEFIEL_GUID) { 
				setGUID(NewValue);
			} else if (Idx ==RTCUPANEFIEL_LANGUAGE) { 
				setLANGUAGE(NewValue);
			} else if (Idx ==RTCUPANEFIEL_GROUP) { 
				setGROUP(NewValue);
			} else if (Idx ==RTCUPANEFIEL_USER) { 
				setUSER(NewValue);
			} else if (Idx ==RTCUPANEFIEL_NAME) { 
				setNAME(NewValue);
			} else if (Idx ==RTCUPANEFIEL_NAMEOLD) { 
				setNAMEOLD(NewValue);
			} else if (Idx ==RTCUPANEFIEL_DESCRIPTION) { 
				setDESCRIPTION(NewValue);
			} else if (Idx ==RTCUPANEFIEL_DESCRIPTIOLD) { 
				setDESCRIPTIOLD(NewValue);
			} else if (Idx ==RTCUPANEFIEL_LENGTH) { 
				setLENGTH(NewValue);
			} else if (Idx ==RTCUPANEFIEL_SCALE) { 
				setSCALE(NewValue);
			} else if (Idx ==RTCUPANEFIEL_VISUALSTYLE) { 
				setVISUALSTYLE(NewValue);
			} else if (Idx ==RTCUPANEFIEL_ICON) { 
				setICON(NewValue);
			} else if (Idx ==RTCUPANEFIEL_LISTWIDTH) { 
				setLISTWIDTH(NewValue);
			} else if (Idx ==RTCUPANEFIEL_LISTHEIGHT) { 
				setLISTHEIGHT(NewValue);
			} else if (Idx ==RTCUPANEFIEL_LISTHEADSIZE) { 
				setLISTHEADSIZE(NewValue);
			} else if (Idx ==RTCUPANEFIEL_FORMWIDTH) { 
				setFORMWIDTH(NewValue);
			} else if (Idx ==RTCUPANEFIEL_FORMHEIGHT) { 
				setFORMHEIGHT(NewValue);
			} else if (Idx ==RTCUPANEFIEL_FORMHEADSIZE) { 
				setFORMHEADSIZE(NewValue);
			} else if (Idx ==RTCUPANEFIEL_LISTXPOS) { 
				setLISTXPOS(NewValue);
			} else if (Idx ==RTCUPANEFIEL_LISTYPOS) { 
				setLISTYPOS(NewValue);
			} else if (Idx ==RTCUPANEFIEL_FORMXPOS) { 
				setFORMXPOS(NewValue);
			} else if (Idx ==RTCUPANEFIEL_FORMYPOS) { 
				setFORMYPOS(NewValue);
			} else if (Idx ==RTCUPANEFIEL_LISHORRESMOD) { 
				setLISHORRESMOD(NewValue);
			} else if (Idx ==RTCUPANEFIEL_FORHORRESMOD) { 
				setFORHORRESMOD(NewValue);
			} else if (Idx ==RTCUPANEFIEL_LISVERRESMOD) { 
				setLISVERRESMOD(NewValue);
			} else if (Idx ==RTCUPANEFIEL_FORVERRESMOD) { 
				setFORVERRESMOD(NewValue);
			} else if (Idx ==RTCUPANEFIEL_VISIBLE) { 
				setVISIBLE(NewValue);
			} else if (Idx ==RTCUPANEFIEL_ENABLED) { 
				setENABLED(NewValue);
			} else if (Idx ==RTCUPANEFIEL_VERTICAL) { 
				setVERTICAL(NewValue);
			} else if (Idx ==RTCUPANEFIEL_SHOWINFORM) { 
				setSHOWINFORM(NewValue);
			} else if (Idx ==RTCUPANEFIEL_SHOWINLIST) { 
				setSHOWINLIST(NewValue);
			} else if (Idx ==RTCUPANEFIEL_HEADABOVFORM) { 
				setHEADABOVFORM(NewValue);
			} else if (Idx ==RTCUPANEFIEL_HEADABOVLIST) { 
				setHEADABOVLIST(NewValue);
			} else if (Idx ==RTCUPANEFIEL_HEADHIDDFORM) { 
				setHEADHIDDFORM(NewValue);
			} else if (Idx ==RTCUPANEFIEL_HEADHIDDLIST) { 
				setHEADHIDDLIST(NewValue);
			} else if (Idx ==RTCUPANEFIEL_PARENT) { 
				setPARENT(NewValue);
			} else if (Idx ==RTCUPANEFIEL_SEQUENCE) { 
				setSEQUENCE(NewValue);
			} else if (Idx ==RTCUPANEFIEL_ISNULL) { 
				setISNULL(NewValue);
			} else if (Idx ==RTCUPANEFIEL_DATATYPE) { 
				setDATATYPE(NewValue);
			} else if (Idx ==RTCUPANEFIEL_FORMHEADER) { 
				setFORMHEADER(NewValue);
			} else if (Idx ==RTCUPANEFIEL_FORMHEADEOLD) { 
				setFORMHEADEOLD(NewValue);
			} else if (Idx ==RTCUPANEFIEL_LISTHEADER) { 
				setLISTHEADER(NewValue);
			} else if (Idx ==RTCUPANEFIEL_LISTHEADEOLD) { 
				setLISTHEADEOLD(NewValue);
			} else if (Idx ==RTCUPANEFIEL_ISACTIVE) { 
				setISACTIVE(NewValue);
			} else if (Idx ==RTCUPANEFIEL_ISOPTIONAL) { 
				setISOPTIONAL(NewValue);
			} else if (Idx ==RTCUPANEFIEL_MAXAUTOSHOW) { 
				setMAXAUTOSHOW(NewValue);
			} else if (Idx ==RTCUPANEFIEL_MAXUPLOAD) { 
				setMAXUPLOAD(NewValue);
			} else if (Idx ==RTCUPANEFIEL_TABORDERLIST) { 
				setTABORDERLIST(NewValue);
			} else if (Idx ==RTCUPANEFIEL_TABORDERFORM) { 
				setTABORDERFORM(NewValue);
			} else if (Idx ==RTCUPANEFIEL_RTCBACKCOLOR) { 
				setRTCBACKCOLOR(NewValue);
			} else if (Idx ==RTCUPANEFIEL_RTCFORECOLOR) { 
				setRTCFORECOLOR(NewValue);
			} else if (Idx ==RTCUPANEFIEL_RTCALIGN) { 
				setRTCALIGN(NewValue);
			} else if (Idx ==RTCUPANEFIEL_RTCMASK) { 
				setRTCMASK(NewValue);
			} else if (Idx ==RTCUPANEFIEL_RTCMASKOLD) { 
				setRTCMASKOLD(NewValue);
			} else if (Idx ==RTCUPANEFIEL_RTCFONTMOD) { 
				setRTCFONTMOD(NewValue);
			} else if (Idx ==RTCUPANEFIEL_RTCFONTMOOLD) { 
				setRTCFONTMOOLD(NewValue);
			} else if (Idx ==RTCUPANEFIEL_RTCWATERMARK) { 
				setRTCWATERMARK(NewValue);
			} else if (Idx ==RTCUPANEFIEL_RTCWATERMOLD) { 
				setRTCWATERMOLD(NewValue);
			} else if (Idx ==RTCUPANEFIEL_RTCRESIMG) { 
				setRTCRESIMG(NewValue);
			} else if (Idx ==RTCUPANEFIEL_RTCNOACTDIS) { 
				setRTCNOACTDIS(NewValue);
			} else if (Idx ==RTCUPANEFIEL_RTCCANSORT) { 
				setRTCCANSORT(NewValue);
			} else if (Idx ==RTCUPANEFIEL_RTCAUTOGROUP) { 
				setRTCAUTOGROUP(NewValue);
			} else if (Idx ==RTCUPANEFIEL_RTCONEACHKEY) { 
				setRTCONEACHKEY(NewValue);
			} else if (Idx ==RTCUPANEFIEL_RTCONLYICON) { 
				setRTCONLYICON(NewValue);
			} else if (Idx ==RTCUPANEFIEL_RTCSHOWACT) { 
				setRTCSHOWACT(NewValue);
			} else if (Idx ==RTCUPANEFIEL_RTCHIDDEN) { 
				setRTCHIDDEN(NewValue);
			} else if (Idx ==RTCUPANEFIEL_RTCCANHIDE) { 
				setRTCCANHIDE(NewValue);
			} else {
				// Unknown property, call IDDocument implementation
				base.SetPropByIndex(Idx, NewValue);
			}		
		}

        
        /// <summary>
        /// No collections are declared in the metadata, so the base implementation handles every
        /// index.
        /// </summary>
        public override IDCollection GetCollByIndex(int Idx){
            // Execute default, as defined in Base Class
            return base.GetCollByIndex(Idx);
        }


        /// <summary>
        /// Leaves SqlText and ColAssignment untouched, so no master query is added for this
        /// document.
        /// </summary>
        public override void GetMasterQuery(String[] SqlText, IDVariant MasterTableAlias, ArrayList ColAssignment) {
            // No Master
        }
        /// <summary>
        /// Builds the value-source SQL; with the override slots not filled in, the call goes
        /// straight to the base implementation.
        /// </summary>
        public override void GetValueSource(IDVariant SQLStmt, ArrayList ColAssignment, IDCollection Coll, IDDocument DummyDoc) {
            String[] ovrSqlText = new String[6];
            // A new String array starts with every slot null, so this test is true and the base
            // version produces the statement.
            if (ovrSqlText[0] == null) {
                base.GetValueSource(SQLStmt, ColAssignment, Coll, DummyDoc);
                return;
            }

            // add conditions in where clause for ValueSource query
            StringBuilder tmpSql = new StringBuilder();
            for (int i = 0; i < 6; i++) {
                if (ovrSqlText[i] != null) {
                    tmpSql.Append(ovrSqlText[i]);
                    if (i == 2) {
                        // we just overrode the "from" clause, check if we have a where condition to append
                        IDVariant whereClause = new IDVariant();
                        DummyDoc.OnSQLQuery(new IDVariant(tmpSql.ToString()), new IDVariant(2L), whereClause);
                        if (whereClause.stringValue().Length > 0) {
                            if (ovrSqlText[i].Length == 0) {
                                tmpSql.Append(" where ");
                            } else {
                                tmpSql.Append(" and ");
                            }
                            tmpSql.Append(whereClause);
                        }
                    }
                }
            }
            SQLStmt.set(new IDVariant(tmpSql.ToString()));
        }


  		/// <summary>
  		/// Validation for every reason is done by MDOInit.InternalValidate on this document.
  		/// </summary>
  		public override void InternalValidate(int Reason, IDVariant bError) {
			MDOInit.InternalValidate(this, Reason, bError);
		}

   		/// <summary>
   		/// Returns an empty string for every property index, including the key columns.
   		/// </summary>
   		public override String GetDBExpr(int PropIdx) {
            // No DBExpr on base properties
            return "";
		}

        // Static Class constructors
        public static RTCUPanelField CreateRTCUPanelField() {
            // The no-argument factory passes null for every object, so with no class name set the
            // result is an unbound document.
            return CreateRTCUPanelField(null, null, null);
        }
        public static RTCUPanelField CreateRTCUPanelField(Object mainfrm, Object imdb) {
            return CreateRTCUPanelField(mainfrm, imdb, null);
        }
        /// <summary>
        /// Builds a document either directly or, when SetClassName has been called, through the
        /// application or a component that owns that class name.
        /// </summary>
        public static RTCUPanelField CreateRTCUPanelField(Object mainfrm, Object imdb, Object mainfrmCF) {
            RTCUPanelField obj = null;
            // The lock keeps ClassName from changing between the check and its use.
            lock (LockClass) {
                // Without a class name the constructor is used, and it binds only when mainfrm is
                // non-null.
                if (ClassName == null) {
                    obj = new RTCUPanelField((MyWebEntryPoint) mainfrm, (IMDBObj) imdb);
                } else {
                    // mainfrmCF stands in only when mainfrm is null; if both are null with a class
                    // name set, the method returns null.
                    if (mainfrm == null) {
                        mainfrm = mainfrmCF;
                    }
                    if (mainfrm != null) {
                        IWebEntryPoint MyAppl = ((IWebEntryPoint) mainfrm).GetApplication();
                        // A name without a dot is resolved by the application itself; the result
                        // is cast, so a document of another type throws InvalidCastException.
                        if (ClassName.LastIndexOf('.') == -1) {
                            obj = (RTCUPanelField)MyAppl.CreateDocument(ClassName);
                        } else {
                            // Splits at the last dot: for example Comp.Sub.PanelDoc gives
                            // namespace Comp.Sub and document name PanelDoc.
                            String CompNameSpace = ClassName.Substring(0, ClassName.LastIndexOf('.'));
                            WebEntryPoint MyComp = MyAppl.GetCompFromNameSpace(CompNameSpace);
                            if (MyComp != null) {
                                obj = (RTCUPanelField)MyComp.CreateDocument(ClassName.Substring(ClassName.LastIndexOf('.')+1));
                            } else {
                                // When no component owns the namespace, a message with number 191
                                // and the class name as parameter is added to the application's
                                // DTT object and obj stays null.
                                MyAppl.getDTTObj().AddMsg(1, "", 191, "CreateRTCUPanelField", "Can't find component " + CompNameSpace + " while handling RTCUPanelField class factory");
                                MyAppl.getDTTObj().AddParameter("", "", "ClassName", ClassName);
                            }
                        }
                    }
                }
            }
		    // May be null in the class-name paths described above; callers must check.
		    return obj;
        }
        /// <summary>
        /// Takes the same lock as the factory, so a change never lands while a factory call is in
        /// progress.
        /// </summary>
        public static void SetClassName(String cn) {
            lock (LockClass) {
			    ClassName = cn;
		    }
        }

        /// <summary>
        /// Writes the Concept of one property in the shared metadata, so the change is seen by
        /// every instance.
        /// </summary>
        public static void SetPropertyConcept(IDVariant PropIdx, IDVariant Concept) {
            DOMDProp tmpProp = GetDOMD_RTCUPanelField().GetProp(PropIdx.intValue());
            // Locks on the property object itself rather than LockClass, so it serialises only
            // writers of that one property.
            lock (tmpProp) {
                tmpProp.Concept = (Concept.stringValue());
            }
        }

        // Shows the form suggested as DefaultForm within Wrapper methods
        public override WebForm Show(int OpenAs) {
            // The form name comes from the shared metadata through GetMD.
            DOMDObj MDOInfo = GetMD();
            IDVariant frmName = new IDVariant(MDOInfo.FormName);
            // frmName is read again after OnShow, so a value OnShow stores in it decides which
            // form opens.
            OnShow(frmName);
            // An empty form name means no form is created and null is returned.
            if (frmName.stringValue().Length > 0) {
                // The new form gets this document together with its application object and IMDB,
                // cast to the types WebForm.NewInstance expects.
                return WebForm.NewInstance((WebEntryPoint) GetMainFrm(), (IMDBObj) GetIMDB(), frmName.stringValue(), OpenAs, this);
            }
            return null;
        }

        /// <summary>
        /// Type test that is false for null and true for subclasses too.
        /// </summary>
        public static bool IsMyInstance(Object obj) {
            return obj is RTCUPanelField;
        }

        /// <summary>
        /// FullName includes the namespace, giving
        /// com.obrivia.components.RTCDesigner.RTCUPanelField; otherwise only RTCUPanelField.
        /// </summary>
        public static String GetClassName(bool FullName) {
            if (FullName) {
                return typeof(RTCUPanelField).FullName;
            } else {
                return typeof(RTCUPanelField).Name;
            }
        }

        /// <summary>
        /// Reads MainFrm without a null check, so the document must be bound through SetMainFrm
        /// before a collection is loaded; without a doc helper the call does nothing.
        /// </summary>
        public override void BeforeLoadCollection(IDDocument Parent, IDCollection Collection, IDVariant Skip) {
            if (MainFrm.DocHelper != null) {
                MainFrm.DocHelper.BeforeLoadCollection(this, Parent, Collection, Skip);
            }
        }


  }
}
