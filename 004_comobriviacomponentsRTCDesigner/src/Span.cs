namespace com.obrivia.components.RTCDesigner {
  using System;
  using com.obrivia.doc;
  using System.Text;
  using System.Web.UI;
  using System.Web.UI.WebControls;
  using com.obrivia.ids;
  /// <summary>
  /// Represents the Span class.
  /// </summary>
  [Serializable]
  public class Span : com.obrivia.components.RTCDesigner.OggettoRTC {
    /// <summary>
    /// Index for 'GUID' lazy property.
    /// </summary>
    public new const int SPAN_GUID = 1;
    /// <summary>
    /// Index for 'APPLICATION' lazy property.
    /// </summary>
    public new const int SPAN_APPLICATION = 2;
    /// <summary>
    /// Index for 'FORM' lazy property.
    /// </summary>
    public new const int SPAN_FORM = 3;
    /// <summary>
    /// Index for 'BOOK' lazy property.
    /// </summary>
    public new const int SPAN_BOOK = 4;
    /// <summary>
    /// Index for 'PARENT' lazy property.
    /// </summary>
    public new const int SPAN_PARENT = 5;
    /// <summary>
    /// Index for 'DERIVED' lazy property.
    /// </summary>
    public new const int SPAN_DERIVED = 6;
    /// <summary>
    /// Index for 'SEQUENCE' lazy property.
    /// </summary>
    public new const int SPAN_SEQUENCE = 7;
    /// <summary>
    /// Index for 'TYPE' lazy property.
    /// </summary>
    public new const int SPAN_TYPE = 8;
    /// <summary>
    /// Index for 'SPANVALUE' lazy property.
    /// </summary>
    public new const int SPAN_SPANVALUE = 9;
    /// <summary>
    /// Index for 'SPANTOOLTIP' lazy property.
    /// </summary>
    public const int SPAN_SPANTOOLTIP = 10;
    /// <summary>
    /// Index for 'DATATYPE' lazy property.
    /// </summary>
    public const int SPAN_DATATYPE = 11;
    /// <summary>
    /// Index for 'LENGTH' lazy property.
    /// </summary>
    public const int SPAN_LENGTH = 12;
    /// <summary>
    /// Index for 'SCALE' lazy property.
    /// </summary>
    public const int SPAN_SCALE = 13;
    /// <summary>
    /// Index for 'VISUALSTYLE' lazy property.
    /// </summary>
    public const int SPAN_VISUALSTYLE = 14;
    /// <summary>
    /// Index for 'ISNULL' lazy property.
    /// </summary>
    public const int SPAN_ISNULL = 15;
    /// <summary>
    /// Index for 'VISIBLE' lazy property.
    /// </summary>
    public const int SPAN_VISIBLE = 16;
    /// <summary>
    /// Index for 'ENABLED' lazy property.
    /// </summary>
    public const int SPAN_ENABLED = 17;
    /// <summary>
    /// Index for 'RTCACTIVE' lazy property.
    /// </summary>
    public const int SPAN_RTCACTIVE = 18;
    /// <summary>
    /// Index for 'RTCBACKCOLOR' lazy property.
    /// </summary>
    public const int SPAN_RTCBACKCOLOR = 19;
    /// <summary>
    /// Index for 'RTCFORECOLOR' lazy property.
    /// </summary>
    public const int SPAN_RTCFORECOLOR = 20;
    /// <summary>
    /// Index for 'RTCSTRETCHMO' lazy property.
    /// </summary>
    public const int SPAN_RTCSTRETCHMO = 21;
    /// <summary>
    /// Index for 'RTCFONTMOD' lazy property.
    /// </summary>
    public const int SPAN_RTCFONTMOD = 22;
    /// <summary>
    /// Index for 'RTCMASK' lazy property.
    /// </summary>
    public const int SPAN_RTCMASK = 23;
    /// <summary>
    /// Index for 'RTCWATERMARK' lazy property.
    /// </summary>
    public const int SPAN_RTCWATERMARK = 24;
    /// <summary>
    /// Index for 'RTCUSpans' lazy collection.
    /// </summary>
    public const int SPAN_RTCUSPANS = 1;
    /// <summary>
    /// The maximum number of document properties.
    /// </summary>
    public new const int MAX_VARS = 24;
    /// <summary>
    /// Property count declared by this document and all its ancestors.
    /// </summary>
    public new const int BASE_VARS = 0;
    /// <summary>
    /// Collection count declared by this document and all its ancestors.
    /// </summary>
    public new const int BASE_COLLS = 0;
    /// <summary>
    /// Saves the main frame found on the first execution.
    /// </summary>
    private MyWebEntryPoint MainFrm;
    /// <summary>
    /// Saves the IMDB object.
    /// </summary>
    private IMDBObj IMDB;
    /// <summary>
    /// Cached metadata of this document.
    /// </summary>
    private static DOMDObj MDOSpan = null;
    /// <summary>
    /// Value of GUID property.
    /// </summary>
    public new IDVariant getGUID() {
      return GetPropDirect(SPAN_GUID);
    }
    /// <summary>
    /// Value of GUID property.
    /// </summary>
    public new void setGUID(IDVariant NewValue) {
      base.ChangePropDirect(SPAN_GUID, NewValue, false);
    }
    /// <summary>
    /// Value of APPLICATION property.
    /// </summary>
    public new IDVariant getAPPLICATION() {
      return GetPropDirect(SPAN_APPLICATION);
    }
    /// <summary>
    /// Value of APPLICATION property.
    /// </summary>
    public new void setAPPLICATION(IDVariant NewValue) {
      base.ChangePropDirect(SPAN_APPLICATION, NewValue, false);
    }
    /// <summary>
    /// Value of FORM property.
    /// </summary>
    public new IDVariant getFORM() {
      return GetPropDirect(SPAN_FORM);
    }
    /// <summary>
    /// Value of FORM property.
    /// </summary>
    public new void setFORM(IDVariant NewValue) {
      base.ChangePropDirect(SPAN_FORM, NewValue, false);
    }
    /// <summary>
    /// Value of BOOK property.
    /// </summary>
    public new IDVariant getBOOK() {
      return GetPropDirect(SPAN_BOOK);
    }
    /// <summary>
    /// Value of BOOK property.
    /// </summary>
    public new void setBOOK(IDVariant NewValue) {
      base.ChangePropDirect(SPAN_BOOK, NewValue, false);
    }
    /// <summary>
    /// Value of PARENT property.
    /// </summary>
    public new IDVariant getPARENT() {
      return GetPropDirect(SPAN_PARENT);
    }
    /// <summary>
    /// Value of PARENT property.
    /// </summary>
    public new void setPARENT(IDVariant NewValue) {
      base.ChangePropDirect(SPAN_PARENT, NewValue, false);
    }
    /// <summary>
    /// Value of DERIVED property.
    /// </summary>
    public new IDVariant getDERIVED() {
      return GetPropDirect(SPAN_DERIVED);
    }
    /// <summary>
    /// Value of DERIVED property.
    /// </summary>
    public new void setDERIVED(IDVariant NewValue) {
      base.ChangePropDirect(SPAN_DERIVED, NewValue, false);
    }
    /// <summary>
    /// Value of SEQUENCE property.
    /// </summary>
    public new IDVariant getSEQUENCE() {
      return GetPropDirect(SPAN_SEQUENCE);
    }
    /// <summary>
    /// Value of SEQUENCE property.
    /// </summary>
    public new void setSEQUENCE(IDVariant NewValue) {
      base.ChangePropDirect(SPAN_SEQUENCE, NewValue, false);
    }
    /// <summary>
    /// Value of TYPE property.
    /// </summary>
    public new IDVariant getTYPE() {
      return GetPropDirect(SPAN_TYPE);
    }
    /// <summary>
    /// Value of TYPE property.
    /// </summary>
    public new void setTYPE(IDVariant NewValue) {
      base.ChangePropDirect(SPAN_TYPE, NewValue, false);
    }
    /// <summary>
    /// Value of SPANVALUE property.
    /// </summary>
    public new IDVariant getSPANVALUE() {
      return GetPropDirect(SPAN_SPANVALUE);
    }
    /// <summary>
    /// Value of SPANVALUE property.
    /// </summary>
    public new void setSPANVALUE(IDVariant NewValue) {
      base.ChangePropDirect(SPAN_SPANVALUE, NewValue, false);
    }
    /// <summary>
    /// Value of SPANTOOLTIP property.
    /// </summary>
    public IDVariant getSPANTOOLTIP() {
      return GetPropDirect(SPAN_SPANTOOLTIP);
    }
    /// <summary>
    /// Value of SPANTOOLTIP property.
    /// </summary>
    public void setSPANTOOLTIP(IDVariant NewValue) {
      base.ChangePropDirect(SPAN_SPANTOOLTIP, NewValue, false);
    }
    /// <summary>
    /// Value of DATATYPE property.
    /// </summary>
    public IDVariant getDATATYPE() {
      return GetPropDirect(SPAN_DATATYPE);
    }
    /// <summary>
    /// Value of DATATYPE property.
    /// </summary>
    public void setDATATYPE(IDVariant NewValue) {
      base.ChangePropDirect(SPAN_DATATYPE, NewValue, false);
    }
    /// <summary>
    /// Value of LENGTH property.
    /// </summary>
    public IDVariant getLENGTH() {
      return GetPropDirect(SPAN_LENGTH);
    }
    /// <summary>
    /// Value of LENGTH property.
    /// </summary>
    public void setLENGTH(IDVariant NewValue) {
      base.ChangePropDirect(SPAN_LENGTH, NewValue, false);
    }
    /// <summary>
    /// Value of SCALE property.
    /// </summary>
    public IDVariant getSCALE() {
      return GetPropDirect(SPAN_SCALE);
    }
    /// <summary>
    /// Value of SCALE property.
    /// </summary>
    public void setSCALE(IDVariant NewValue) {
      base.ChangePropDirect(SPAN_SCALE, NewValue, false);
    }
    /// <summary>
    /// Value of VISUALSTYLE property.
    /// </summary>
    public IDVariant getVISUALSTYLE() {
      return GetPropDirect(SPAN_VISUALSTYLE);
    }
    /// <summary>
    /// Value of VISUALSTYLE property.
    /// </summary>
    public void setVISUALSTYLE(IDVariant NewValue) {
      base.ChangePropDirect(SPAN_VISUALSTYLE, NewValue, false);
    }
    /// <summary>
    /// Value of ISNULL property.
    /// </summary>
    public IDVariant getISNULL() {
      return GetPropDirect(SPAN_ISNULL);
    }
    /// <summary>
    /// Value of ISNULL property.
    /// </summary>
    public void setISNULL(IDVariant NewValue) {
      base.ChangePropDirect(SPAN_ISNULL, NewValue, false);
    }
    /// <summary>
    /// Value of VISIBLE property.
    /// </summary>
    public IDVariant getVISIBLE() {
      return GetPropDirect(SPAN_VISIBLE);
    }
    /// <summary>
    /// Value of VISIBLE property.
    /// </summary>
    public void setVISIBLE(IDVariant NewValue) {
      base.ChangePropDirect(SPAN_VISIBLE, NewValue, false);
    }
    /// <summary>
    /// Value of ENABLED property.
    /// </summary>
    public IDVariant getENABLED() {
      return GetPropDirect(SPAN_ENABLED);
    }
    /// <summary>
    /// Value of ENABLED property.
    /// </summary>
    public void setENABLED(IDVariant NewValue) {
      base.ChangePropDirect(SPAN_ENABLED, NewValue, false);
    }
    /// <summary>
    /// Value of RTCACTIVE property.
    /// </summary>
    public IDVariant getRTCACTIVE() {
      return GetPropDirect(SPAN_RTCACTIVE);
    }
    /// <summary>
    /// Value of RTCACTIVE property.
    /// </summary>
    public void setRTCACTIVE(IDVariant NewValue) {
      base.ChangePropDirect(SPAN_RTCACTIVE, NewValue, false);
    }
    /// <summary>
    /// Value of RTCBACKCOLOR property.
    /// </summary>
    public IDVariant getRTCBACKCOLOR() {
      return GetPropDirect(SPAN_RTCBACKCOLOR);
    }
    /// <summary>
    /// Value of RTCBACKCOLOR property.
    /// </summary>
    public void setRTCBACKCOLOR(IDVariant NewValue) {
      base.ChangePropDirect(SPAN_RTCBACKCOLOR, NewValue, false);
    }
    /// <summary>
    /// Value of RTCFORECOLOR property.
    /// </summary>
    public IDVariant getRTCFORECOLOR() {
      return GetPropDirect(SPAN_RTCFORECOLOR);
    }
    /// <summary>
    /// Value of RTCFORECOLOR property.
    /// </summary>
    public void setRTCFORECOLOR(IDVariant NewValue) {
      base.ChangePropDirect(SPAN_RTCFORECOLOR, NewValue, false);
    }
    /// <summary>
    /// Value of RTCSTRETCHMO property.
    /// </summary>
    public IDVariant getRTCSTRETCHMO() {
      return GetPropDirect(SPAN_RTCSTRETCHMO);
    }
    /// <summary>
    /// Value of RTCSTRETCHMO property.
    /// </summary>
    public void setRTCSTRETCHMO(IDVariant NewValue) {
      base.ChangePropDirect(SPAN_RTCSTRETCHMO, NewValue, false);
    }
    /// <summary>
    /// Value of RTCFONTMOD property.
    /// </summary>
    public IDVariant getRTCFONTMOD() {
      return GetPropDirect(SPAN_RTCFONTMOD);
    }
    /// <summary>
    /// Value of RTCFONTMOD property.
    /// </summary>
    public void setRTCFONTMOD(IDVariant NewValue) {
      base.ChangePropDirect(SPAN_RTCFONTMOD, NewValue, false);
    }
    /// <summary>
    /// Value of RTCMASK property.
    /// </summary>
    public IDVariant getRTCMASK() {
      return GetPropDirect(SPAN_RTCMASK);
    }
    /// <summary>
    /// Value of RTCMASK property.
    /// </summary>
    public void setRTCMASK(IDVariant NewValue) {
      base.ChangePropDirect(SPAN_RTCMASK, NewValue, false);
    }
    /// <summary>
    /// Value of RTCWATERMARK property.
    /// </summary>
    public IDVariant getRTCWATERMARK() {
      return GetPropDirect(SPAN_RTCWATERMARK);
    }
    /// <summary>
    /// Value of RTCWATERMARK property.
    /// </summary>
    public void setRTCWATERMARK(IDVariant NewValue) {
      base.ChangePropDirect(SPAN_RTCWATERMARK, NewValue, false);
    }
    /// <summary>
    /// Initialization tasks to be peformed before accepting any mapped operation.
    /// </summary>
    public static void ImdbInit(IMDBObj IMDB) {
    }
    public IDCollection RTCUSPANS = new IDCollection();
    public Span() {
    }
    public Span(MyWebEntryPoint w, IMDBObj imdb) {
      if (w != null) {
        this.SetMainFrm(w, imdb);
      }
    }
    /// <summary>
    /// Saves the main form pointer.
    /// </summary>
    public override void SetMainFrm(System.Object mainfrm, System.Object imdb) {
      // Only a larger IMDB replaces the current one, so a smaller one passed later is ignored. A
      // null imdb never triggers an update.
      bool updateimd = imdb != null && (IMDB == null || ((IMDBObj)imdb).DBSize() > IMDB.DBSize());
      if (this.MainFrm == null || updateimd) {
        // The main frame is kept from the first call. Later calls that only bring a larger IMDB
        // never replace it.
        if (this.MainFrm == null) {
          this.MainFrm = (MyWebEntryPoint)mainfrm;
        }
        this.IMDB = (IMDBObj)imdb;
        // The property array is allocated and defaults are applied only once. Repeated SetMainFrm
        // calls keep the property values already set.
        if (this.aVars == null) {
          this.aVars = new IDVariant[MAX_VARS];
          MDOInit.Initialize(this);
        }
        DOMDObj MD = this.GetMD();
        // Collection indexes are 1-based, so the loop runs from 1 to GetNumColl inclusive. Each
        // child collection gets the same main frame and IMDB as this document.
        for (int i = 1; i <= MD.GetNumColl(); i++) {
          IDCollection aColl = this.GetCollByIndex(i);
          aColl.MainFrm = this.MainFrm;
          aColl.imdb = imdb;
        }
        // The base class is updated after the collections, and only when this branch runs.
        base.SetMainFrm(mainfrm, imdb);
      }
    }
    /// <summary>
    /// Returns the main form pointer.
    /// </summary>
    public override System.Object GetMainFrm() {
      return this.MainFrm;
    }
    /// <summary>
    /// Returns the document helper.
    /// </summary>
    public override IDDocHelper GetDocHelper() {
      if (this.MainFrm != null) {
        return this.MainFrm.DocHelper;
      }
      else {
        return null;
      }
    }
    /// <summary>
    /// Returns the pointer to the IMDB object.
    /// </summary>
    public override System.Object GetIMDB() {
      return this.IMDB;
    }
    /// <summary>
    /// Refresh the UI elements whose contents is a function of modified documents.
    /// </summary>
    public override void RefreshUI() {
      if (this.MainFrm != null) {
        this.MainFrm.RefreshUI = true;
      }
    }
    /// <summary>
    /// Returns the persistence engine's modified list.
    /// </summary>
    public override System.Collections.ArrayList GetModifiedList() {
      if (this.MainFrm != null) {
        return this.MainFrm.DOModifiedList;
      }
      else {
        return null;
      }
    }
    /// <summary>
    /// Returns the persistence engine's schema cache.
    /// </summary>
    public override System.Collections.Hashtable GetSchemaCache() {
      if (this.MainFrm != null) {
        return this.MainFrm.SchemaCache;
      }
      else {
        return null;
      }
    }
    /// <summary>
    /// Returns the database connection.
    /// </summary>
    public override IDConnection GetDBObj(bool Open) {
      try {
        // If the RTC database object cannot be reached, the exception is swallowed and the base
        // connection is returned.
        if (Open)
        return MainFrm.RTCDBObject.DBO();
        else
        return MainFrm.RTCDBObject.GetDB();
      }
      catch (Exception) {}
      return base.GetDBObj(Open);
    }
    /// <summary>
    /// Returns the metadata object describing this document.
    /// </summary>
    public static DOMDObj GetDOMD_Span() {
      // The metadata is built once per process under LockClass and shared by every Span. A second
      // caller waits and then receives the cached object.
      lock (LockClass) {
        // The early return means any change made to MDOSpan after the first build, such as through
        // SetPropertyConcept, stays visible to all later callers.
        if (MDOSpan != null) {
          return MDOSpan;
        }
        DOMDProp prop;
        DOMDColl coll;
        MDOSpan = new DOMDObj();
        MDOSpan.ObjTag = "Span";
        MDOSpan.ObjGUID = "DDCCA7A5-EEF1-4239-AE78-8504321F6E06";
        MDOSpan.ObjIcon = "Span.jpg";
        MDOSpan.UIName = "Span";
        MDOSpan.Services = 0;
        // BASE_VARS and BASE_COLLS are zero, so Span's own property indexes start at 1 and line up
        // with the SPAN_* constants.
        MDOSpan.BaseProps = BASE_VARS;
        MDOSpan.BaseColls = BASE_COLLS;
        MDOSpan.BaseMD = MyMDOInit.GetMetaData("OggettoRTC");
        MDOSpan.DBCode = "RTC_RptSpans";
        MDOSpan.DBSchema = "";
        MDOSpan.SequenceCode = "RTC_RptSpans_$F";
        MDOSpan.DBType = 65536;
        // This query checks the primary key on RTC_Guid. The ~~Guid~~ markers stand for the
        // current value of the Guid property.
        MDOSpan.AddQuery("D0A5691F-D104-4D17-8BCD-3982DB0E9164", "RTCSpans_PK", "select 1 from RTC_RptSpans where RTC_Guid=~~Guid~~", "~~!Guid~~=~~Guid~~", 1);
        // The property count must equal MAX_VARS (24), which is also the highest SPAN_* property
        // index. A new property needs both numbers raised together.
        MDOSpan.SetNumProp(MAX_VARS);
        prop = new DOMDProp();
        // Each property descriptor is registered before its fields are filled in. SetProp stores
        // the object itself, so the later assignments still reach the metadata.
        MDOSpan.SetProp(SPAN_GUID, prop);
        prop.Index = SPAN_GUID;
        prop.ObjTag = "GUID";
        prop.Name = "Guid";
        prop.UIName = "Guid";
        prop.GUID = "AEB9BABE-B964-44AC-8DEB-BD6EE8DFB32E";
        prop.DataType = 5;
        prop.MaxLength = 36;
        prop.vScale = 0;
        prop.DBCode = "RTC_Guid";
        prop.PK = true;
        prop.Nullable = false;
        prop = new DOMDProp();
        MDOSpan.SetProp(SPAN_APPLICATION, prop);
        prop.Index = SPAN_APPLICATION;
        prop.ObjTag = "APPLICATION";
        prop.Name = "Application";
        prop.UIName = "Application";
        prop.GUID = "E1466348-DE16-4AD1-9FEC-F2F838E7DF08";
        prop.DataType = 5;
        prop.MaxLength = 36;
        prop.vScale = 0;
        prop.DBCode = "RTC_Application";
        prop = new DOMDProp();
        MDOSpan.SetProp(SPAN_FORM, prop);
        prop.Index = SPAN_FORM;
        prop.ObjTag = "FORM";
        prop.Name = "Form";
        prop.UIName = "Form";
        prop.GUID = "410A6E59-7EB5-4C6A-8F15-DE1FAF4F3EFE";
        prop.DataType = 5;
        prop.MaxLength = 36;
        prop.vScale = 0;
        prop.DBCode = "RTC_Form";
        prop = new DOMDProp();
        MDOSpan.SetProp(SPAN_BOOK, prop);
        prop.Index = SPAN_BOOK;
        prop.ObjTag = "BOOK";
        prop.Name = "Book";
        prop.UIName = "Book";
        prop.GUID = "0EE7E3C7-93C2-44E5-935B-9C5F292FB357";
        prop.DataType = 5;
        prop.MaxLength = 36;
        prop.vScale = 0;
        // The Book property is stored in the RTC_Frame column, not in a column named after Book.
        prop.DBCode = "RTC_Frame";
        prop = new DOMDProp();
        MDOSpan.SetProp(SPAN_PARENT, prop);
        prop.Index = SPAN_PARENT;
        prop.ObjTag = "PARENT";
        prop.Name = "Parent";
        prop.UIName = "Parent";
        prop.GUID = "E6FCCAAF-3DCA-4555-BF19-4AB9DEDC3520";
        prop.DataType = 5;
        prop.MaxLength = 36;
        prop.vScale = 0;
        prop.DBCode = "RTC_Parent";
        prop = new DOMDProp();
        MDOSpan.SetProp(SPAN_DERIVED, prop);
        prop.Index = SPAN_DERIVED;
        prop.ObjTag = "DERIVED";
        prop.Name = "Derived";
        prop.UIName = "Derived";
        prop.GUID = "FBFD94F1-61ED-4F1E-BD38-245289A09B73";
        prop.DataType = 5;
        prop.MaxLength = 36;
        prop.vScale = 0;
        prop.DBCode = "RTC_Derived";
        prop = new DOMDProp();
        MDOSpan.SetProp(SPAN_SEQUENCE, prop);
        prop.Index = SPAN_SEQUENCE;
        prop.ObjTag = "SEQUENCE";
        prop.Name = "Sequence";
        prop.UIName = "Sequence";
        prop.GUID = "10F3E209-5808-40BA-9DF1-848305642E52";
        prop.Concept = "DO_SEQUENCE";
        prop.DataType = 1;
        prop.MaxLength = 10;
        prop.vScale = 0;
        prop.DBCode = "RTC_Sequence";
        prop = new DOMDProp();
        MDOSpan.SetProp(SPAN_TYPE, prop);
        prop.Index = SPAN_TYPE;
        prop.ObjTag = "TYPE";
        prop.Name = "Type";
        prop.UIName = "Type";
        prop.GUID = "7819C5B6-5CC4-4D10-B632-23896B80C2E1";
        prop.Domain = "\"Internal\",\"I\",\"User\",\"U\"";
        prop.DataType = 5;
        prop.MaxLength = 1;
        prop.vScale = 0;
        prop.DBCode = "RTC_Type";
        prop = new DOMDProp();
        MDOSpan.SetProp(SPAN_SPANVALUE, prop);
        prop.Index = SPAN_SPANVALUE;
        prop.ObjTag = "SPANVALUE";
        prop.Name = "SpanValue";
        prop.UIName = "Valore";
        prop.GUID = "FCE1D513-DD47-4FA9-B5C5-2B543EB0AE1D";
        prop.Visible = true;
        prop.Group = "Proprietà Span";
        prop.DataType = 9;
        prop.MaxLength = 2000;
        prop.vScale = 0;
        prop.DBCode = "RTC_SpanValue";
        // SpanValue describes the row and is the text shown by OnGetName.
        prop.DescribeRow = true;
        prop = new DOMDProp();
        MDOSpan.SetProp(SPAN_SPANTOOLTIP, prop);
        prop.Index = SPAN_SPANTOOLTIP;
        prop.ObjTag = "SPANTOOLTIP";
        prop.Name = "SpanTooltip";
        prop.UIName = "Tooltip";
        prop.GUID = "1303B5F3-883C-48C9-ABAF-D78442061402";
        prop.Visible = true;
        prop.Group = "Proprietà Span";
        prop.DataType = 9;
        prop.MaxLength = 2000;
        prop.vScale = 0;
        prop.DBCode = "RTC_SpanTooltip";
        prop = new DOMDProp();
        MDOSpan.SetProp(SPAN_DATATYPE, prop);
        prop.Index = SPAN_DATATYPE;
        prop.ObjTag = "DATATYPE";
        prop.Name = "DataType";
        prop.UIName = "Tipo di Dato";
        prop.GUID = "7F8978C8-DE84-4CB8-BFE7-51E6DC361F2F";
        prop.Visible = true;
        // The pairs are label and value, and the values are not in label order: "Char (Fixed)"
        // maps to 12 and "Object" to 13.
        prop.Domain = "\"None\",\"0\",\"Integer\",\"1\",\"Float\",\"2\",\"Decimal\",\"3\",\"Currency\",\"4\",\"Character\",\"5\",\"Char (Fixed)\",\"12\",\"Date\",\"6\",\"Time\",\"7\",\"Date Time\",\"8\",\"Text\",\"9\",\"Document \",\"10\",\"Boolean\",\"11\",\"Object\",\"13\"";
        prop.Group = "Proprietà Span";
        prop.DataType = 1;
        prop.MaxLength = 10;
        prop.vScale = 0;
        prop.DBCode = "RTC_DataType";
        prop = new DOMDProp();
        MDOSpan.SetProp(SPAN_LENGTH, prop);
        prop.Index = SPAN_LENGTH;
        prop.ObjTag = "LENGTH";
        prop.Name = "Length";
        prop.UIName = "Lunghezza massima";
        prop.GUID = "A9E596BE-A442-4907-8D2D-6B03CEDD03B4";
        prop.Visible = true;
        prop.Group = "Proprietà Span";
        prop.DataType = 1;
        prop.MaxLength = 10;
        prop.vScale = 0;
        prop.DBCode = "RTC_Length";
        prop = new DOMDProp();
        MDOSpan.SetProp(SPAN_SCALE, prop);
        prop.Index = SPAN_SCALE;
        prop.ObjTag = "SCALE";
        prop.Name = "Scale";
        prop.UIName = "Numeri decimali";
        prop.GUID = "3BD14754-7615-405F-A523-856080AEA222";
        prop.Visible = true;
        prop.Group = "Proprietà Span";
        prop.DataType = 1;
        prop.MaxLength = 10;
        prop.vScale = 0;
        prop.DBCode = "RTC_Scale";
        prop = new DOMDProp();
        MDOSpan.SetProp(SPAN_VISUALSTYLE, prop);
        prop.Index = SPAN_VISUALSTYLE;
        prop.ObjTag = "VISUALSTYLE";
        prop.Name = "VisualStyle";
        prop.UIName = "Stile visuale";
        prop.GUID = "6C19B16B-63B0-4F66-85EF-B05DB6D22C2A";
        prop.Visible = true;
        prop.Concept = "DO_VISSTYLE";
        prop.Group = "Proprietà Span";
        prop.DataType = 5;
        prop.MaxLength = 36;
        prop.vScale = 0;
        prop.DBCode = "RTC_VisualStyle";
        prop = new DOMDProp();
        MDOSpan.SetProp(SPAN_ISNULL, prop);
        prop.Index = SPAN_ISNULL;
        prop.ObjTag = "ISNULL";
        prop.Name = "IsNull";
        prop.UIName = "Is Null";
        prop.GUID = "693886C1-F84E-41BE-ABBB-E3EFB74D177B";
        // The Yes/No flags store Y or N in a one-character fixed-length field (DataType 12). The
        // same pattern repeats for Visible, Enabled and RTCActive.
        prop.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
        prop.Group = "Proprietà Span";
        prop.DataType = 12;
        prop.MaxLength = 1;
        prop.vScale = 0;
        prop.DBCode = "RTC_IsNull";
        prop = new DOMDProp();
        MDOSpan.SetProp(SPAN_VISIBLE, prop);
        prop.Index = SPAN_VISIBLE;
        prop.ObjTag = "VISIBLE";
        prop.Name = "Visible";
        prop.UIName = "Visibile";
        prop.GUID = "6B740EF5-3059-461E-AB51-BB732D9B844D";
        prop.Visible = true;
        prop.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
        prop.Group = "Proprietà Span";
        prop.DataType = 12;
        prop.MaxLength = 1;
        prop.vScale = 0;
        prop.DBCode = "RTC_Visible";
        prop = new DOMDProp();
        MDOSpan.SetProp(SPAN_ENABLED, prop);
        prop.Index = SPAN_ENABLED;
        prop.ObjTag = "ENABLED";
        prop.Name = "Enabled";
        prop.UIName = "Abilitato";
        prop.GUID = "BA9D0C1D-6DB5-460B-9942-8E6E89FCDFA8";
        prop.Visible = true;
        prop.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
        prop.Group = "Proprietà Span";
        prop.DataType = 12;
        prop.MaxLength = 1;
        prop.vScale = 0;
        prop.DBCode = "RTC_Enabled";
        prop = new DOMDProp();
        MDOSpan.SetProp(SPAN_RTCACTIVE, prop);
        prop.Index = SPAN_RTCACTIVE;
        prop.ObjTag = "RTCACTIVE";
        prop.Name = "RTCActive";
        prop.UIName = "Attivo";
        prop.GUID = "8CEED7C3-210B-4D58-8317-40D102DCFB88";
        prop.Visible = true;
        prop.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
        prop.Group = "Proprietà Span";
        prop.DataType = 12;
        prop.MaxLength = 1;
        prop.vScale = 0;
        prop.DBCode = "RTC_Active";
        prop = new DOMDProp();
        MDOSpan.SetProp(SPAN_RTCBACKCOLOR, prop);
        prop.Index = SPAN_RTCBACKCOLOR;
        prop.ObjTag = "RTCBACKCOLOR";
        prop.Name = "RTCBackcolor";
        prop.UIName = "Colore Sfondo";
        prop.GUID = "1314BB45-ADE2-47AB-BE3D-A8971D521801";
        prop.Visible = true;
        prop.Concept = "DO_COLOR";
        prop.Group = "Proprietà Span";
        prop.DataType = 1;
        prop.MaxLength = 10;
        prop.vScale = 0;
        prop.DBCode = "RTC_BackColor";
        prop = new DOMDProp();
        MDOSpan.SetProp(SPAN_RTCFORECOLOR, prop);
        prop.Index = SPAN_RTCFORECOLOR;
        prop.ObjTag = "RTCFORECOLOR";
        prop.Name = "RTCForecolor";
        prop.UIName = "Colore Testo";
        prop.GUID = "D3381F8F-884C-4478-8CE8-32EBE19E3238";
        prop.Visible = true;
        prop.Concept = "DO_COLOR";
        prop.Group = "Proprietà Span";
        prop.DataType = 1;
        prop.MaxLength = 10;
        prop.vScale = 0;
        prop.DBCode = "RTC_ForeColor";
        prop = new DOMDProp();
        MDOSpan.SetProp(SPAN_RTCSTRETCHMO, prop);
        prop.Index = SPAN_RTCSTRETCHMO;
        prop.ObjTag = "RTCSTRETCHMO";
        prop.Name = "RTCStretchmode";
        prop.UIName = "Adatt. Immagine";
        prop.GUID = "7C592A6F-437F-4A0B-9EE3-43C293B640D6";
        prop.Visible = true;
        // The stretch mode codes run from 1 to 5, with the labels paired to values.
        prop.Domain = "\"Automatico\",\"1\",\"Nessuno\",\"2\",\"Riempi\",\"3\",\"Ingrandisci\",\"4\",\"Taglia\",\"5\"";
        prop.Group = "Proprietà Span";
        prop.DataType = 1;
        prop.MaxLength = 10;
        prop.vScale = 0;
        prop.DBCode = "RTC_StretchMode";
        prop = new DOMDProp();
        MDOSpan.SetProp(SPAN_RTCFONTMOD, prop);
        prop.Index = SPAN_RTCFONTMOD;
        prop.ObjTag = "RTCFONTMOD";
        prop.Name = "RTCFontmod";
        prop.UIName = "Modif. Font";
        prop.GUID = "A4425DA6-E591-402F-9A1A-E69D2B42361C";
        prop.Visible = true;
        prop.Group = "Proprietà Span";
        prop.DataType = 9;
        prop.MaxLength = 2000;
        prop.vScale = 0;
        prop.DBCode = "RTC_FontMod";
        prop = new DOMDProp();
        MDOSpan.SetProp(SPAN_RTCMASK, prop);
        prop.Index = SPAN_RTCMASK;
        prop.ObjTag = "RTCMASK";
        prop.Name = "RTCMask";
        prop.UIName = "Maschera";
        prop.GUID = "8AF6EC4E-49FB-44EB-98B6-7689615D43D0";
        prop.Visible = true;
        prop.Group = "Proprietà Span";
        prop.DataType = 9;
        prop.MaxLength = 2000;
        prop.vScale = 0;
        prop.DBCode = "RTC_Mask";
        prop = new DOMDProp();
        MDOSpan.SetProp(SPAN_RTCWATERMARK, prop);
        prop.Index = SPAN_RTCWATERMARK;
        prop.ObjTag = "RTCWATERMARK";
        prop.Name = "RTCWatermark";
        prop.UIName = "Watermark";
        prop.GUID = "BD3BD261-124F-48C0-908E-84372DAC8B79";
        prop.Visible = true;
        prop.Group = "Proprietà Span";
        prop.DataType = 9;
        prop.MaxLength = 2000;
        prop.vScale = 0;
        prop.DBCode = "RTC_Watermark";
        // SetNumColl receives SPAN_RTCUSPANS (1) as the count, because this is the only
        // collection.
        MDOSpan.SetNumColl(SPAN_RTCUSPANS);
        coll = new DOMDColl();
        MDOSpan.SetColl(SPAN_RTCUSPANS, coll);
        coll.Index = SPAN_RTCUSPANS;
        coll.Name = "RTCUSpans";
        coll.ChildrenName = "RTCUSpan";
        // RTCUSpans is marked transient.
        coll.Transient = true;
        return MDOSpan;
      }
    }
    /// <summary>
    /// Gets the document metadata descriptor.
    /// </summary>
    public override DOMDObj GetMD() {
      DOMDObj domd = GetDOMD_Span();
      // Every call passes the current main frame to InitMetadata on the shared descriptor. The
      // descriptor itself is still built only once.
      IOTConnector.InitMetadata(this.GetMainFrm(), domd);
      return domd;
    }
    /// <summary>
    /// Gets a document metadata descriptor.
    /// </summary>
    public override DOMDObj GetMD(string ClassName) {
      try {
        return MyMDOInit.GetMetaData(ClassName);
      }
      catch (Exception E) {
        Console.Error.WriteLine("[Span.GetMD] Exception while computing MetaData: " + E.Source + ":" + E.Message);
        return null;
      }
    }
    /// <summary>
    /// Creates a document of given class.
    /// </summary>
    public override IDDocument CreateDocument(string ClassName) {
      try {
        IDDocument doc = MyMDOInit.CreateDocument(ClassName);
        // The class factory is tried first. The main frame is tried only when the factory returns
        // null.
        if (doc == null && MainFrm != null) {
          doc = MainFrm.CreateDocument(ClassName);
        }
        // If neither source creates the document, doc is null here. The exception this raises is
        // caught below, so the caller receives null.
        doc.SetMainFrm(this.MainFrm, this.IMDB);
        return doc;
      }
      catch (Exception E) {
        Console.Error.WriteLine("[Span.CreateDocument] Exception while creating document: " + E.Source + ":" + E.Message);
        return null;
      }
    }
    /// <summary>
    /// Replaces all the unitialized base properties with the language defaults.
    /// </summary>
    public override void InitDefaults() {
      base.InitDefaults();
    }
    /// <summary>
    /// Object level property initialization.
    /// </summary>
    public override void Init() {
      this.InitDefaults();
      // Defaults are applied before MDOInit.Init so that the object-level initialization can
      // override them.
      MDOInit.Init(this);
    }
    /// <summary>
    /// Assigns a value to a property by global index other than document level indexes.
    /// </summary>
    public override void SetPropByIndex(int Idx, IDVariant NewValue) {
      if (Idx == SPAN_GUID) {
        this.setGUID(NewValue); return;
      }
      if (Idx == SPAN_APPLICATION) {
        this.setAPPLICATION(NewValue); return;
      }
      if (Idx == SPAN_FORM) {
        this.setFORM(NewValue); return;
      }
      if (Idx == SPAN_BOOK) {
        this.setBOOK(NewValue); return;
      }
      if (Idx == SPAN_PARENT) {
        this.setPARENT(NewValue); return;
      }
      if (Idx == SPAN_DERIVED) {
        this.setDERIVED(NewValue); return;
      }
      if (Idx == SPAN_SEQUENCE) {
        this.setSEQUENCE(NewValue); return;
      }
      if (Idx == SPAN_TYPE) {
        this.setTYPE(NewValue); return;
      }
      if (Idx == SPAN_SPANVALUE) {
        this.setSPANVALUE(NewValue); return;
      }
      if (Idx == SPAN_SPANTOOLTIP) {
        this.setSPANTOOLTIP(NewValue); return;
      }
      if (Idx == SPAN_DATATYPE) {
        this.setDATATYPE(NewValue); return;
      }
      if (Idx == SPAN_LENGTH) {
        this.setLENGTH(NewValue); return;
      }
      if (Idx == SPAN_SCALE) {
        this.setSCALE(NewValue); return;
      }
      if (Idx == SPAN_VISUALSTYLE) {
        this.setVISUALSTYLE(NewValue); return;
      }
      if (Idx == SPAN_ISNULL) {
        this.setISNULL(NewValue); return;
      }
      if (Idx == SPAN_VISIBLE) {
        this.setVISIBLE(NewValue); return;
      }
      if (Idx == SPAN_ENABLED) {
        this.setENABLED(NewValue); return;
      }
      if (Idx == SPAN_RTCACTIVE) {
        this.setRTCACTIVE(NewValue); return;
      }
      if (Idx == SPAN_RTCBACKCOLOR) {
        this.setRTCBACKCOLOR(NewValue); return;
      }
      if (Idx == SPAN_RTCFORECOLOR) {
        this.setRTCFORECOLOR(NewValue); return;
      }
      if (Idx == SPAN_RTCSTRETCHMO) {
        this.setRTCSTRETCHMO(NewValue); return;
      }
      if (Idx == SPAN_RTCFONTMOD) {
        this.setRTCFONTMOD(NewValue); return;
      }
      if (Idx == SPAN_RTCMASK) {
        this.setRTCMASK(NewValue); return;
      }
      if (Idx == SPAN_RTCWATERMARK) {
        this.setRTCWATERMARK(NewValue); return;
      }
      // Any index that is not one of Span's own properties falls through to OggettoRTC.
      base.SetPropByIndex(Idx, NewValue);
    }
    /// <summary>
    /// Returns the i-th collection by index.
    /// </summary>
    public override IDCollection GetCollByIndex(int Idx) {
      // SPAN_RTCUSPANS is a collection index and shares the value 1 with SPAN_GUID. The two
      // numbering spaces are separate.
      if (Idx == SPAN_RTCUSPANS) {
        return this.RTCUSPANS;
      }
      return base.GetCollByIndex(Idx);
    }
    /// <summary>
    /// Get the SQL statement to read master and static child collections.
    /// </summary>
    public override void GetMasterQuery(string[] SqlText, IDVariant MasterTableAlias, System.Collections.ArrayList ColAssignment) {
    }
    /// <summary>
    /// Gets the collection of riserialized values.
    /// </summary>
    public override void GetValueSource(IDVariant SQLStmt, System.Collections.ArrayList ColAssignment, IDCollection Coll, IDDocument DummyDoc) {
      StringBuilder SQLCmd;
      // The clause array is freshly allocated, so SQLClause[0] is always null. The base
      // implementation therefore always handles the request.
      string[] SQLClause = new string[6];
      if (SQLClause[0] == null) {
        base.GetValueSource(SQLStmt, ColAssignment, Coll, DummyDoc);
        return;
      }
      SQLCmd = new StringBuilder();
      for (int I = 0; I < SQLClause.Length; I++) {
        if (SQLClause[I] != null) {
          SQLCmd.Append(SQLClause[I]);
          if (I == 2) {
            IDVariant AdditionalCriteria = new IDVariant();
            // After clause 2, an extra condition from OnSQLQuery is appended. It is joined with
            // "where" when that clause is empty and with "and" otherwise.
            DummyDoc.OnSQLQuery(new IDVariant(SQLCmd.ToString()), new IDVariant(2L), AdditionalCriteria);
            if (AdditionalCriteria.stringValue().Length > 0) {
              if (SQLClause[I].Length == 0) {
                SQLCmd.Append(" where ");
              }
              else {
                SQLCmd.Append(" and ");
              }
              SQLCmd.Append(AdditionalCriteria);
            }
          }
        }
      }
      SQLStmt.set(new IDVariant(SQLCmd.ToString()));
    }
    /// <summary>
    /// Property validation.
    /// </summary>
    public override void InternalValidate(int Reason, IDVariant bError) {
      MDOInit.InternalValidate(this, Reason, bError);
    }
    /// <summary>
    /// Returns the SQL expression calculated by this property.
    /// </summary>
    public override string GetDBExpr(int PropIdx) {
      return "";
    }
    /// <summary>
    /// Returns a new instance of the Span component. If necessary use the MainFrm to find the Component object that represents the application component that created this document.
    /// </summary>
    public static Span CreateSpan() {
      return CreateSpan(null, null);
    }
    /// <summary>
    /// Returns a new instance of the Span component. If necessary use the MainFrm to find the Component object that represents the application component that created this document.
    /// </summary>
    public static Span CreateSpan(object mainfrm, object imdb) {
      return CreateSpan(mainfrm, imdb, null);
    }
    /// <summary>
    /// Returns a new instance of the Span component. If necessary use the MainFrm to find the Component object that represents the application component that created this document.
    /// </summary>
    public static Span CreateSpan(object mainfrm, object imdb, object mainfrmCF) {
      Span aDoc = null;
      lock (LockClass) {
        // With no ClassName override, a plain Span is built directly. Otherwise creation is
        // delegated to the application so a subclass can be returned.
        if (ClassName == null) {
          aDoc = new Span((MyWebEntryPoint)mainfrm, (IMDBObj)imdb);
        }
        else {
          if (mainfrm == null) {
            // mainfrmCF is used only when mainfrm is null. If both are null and a ClassName is
            // set, the factory returns null.
            mainfrm = mainfrmCF;
          }
          if (mainfrm != null) {
            IWebEntryPoint WApp = ((IWebEntryPoint)mainfrm).GetApplication();
            if (ClassName.LastIndexOf('.') == -1) {
              aDoc = (Span)WApp.CreateDocument(ClassName);
            }
            else {
              // For a dotted name, the part before the last dot selects the component and the rest
              // is the class name. For example, "a.b.Span" gives component "a.b" and class "Span".
              string compID = ClassName.Substring(0, ClassName.LastIndexOf('.'));
              WebEntryPoint AppComp = WApp.GetCompFromNameSpace(compID);
              if (AppComp != null) {
                aDoc = (Span)AppComp.CreateDocument(ClassName.Substring(ClassName.LastIndexOf('.') + 1));
              }
              else {
                // A missing component is reported to the DTT object, and null is returned instead
                // of throwing an exception.
                WApp.getDTTObj().AddMsg(1, "", 191, "CreateSpan", "Can't find component " + compID + " while handling Span class factory");
                WApp.getDTTObj().AddParameter("", "", "ClassName", ClassName);
              }
            }
          }
        }
      }
      return aDoc;
    }
    private static string ClassName = null;
    private static object LockClass = new object();
    /// <summary>
    /// Sets a class name overload for the factory operation.
    /// </summary>
    public static new void SetClassName(string cn) {
      // The override is static and holds for every later CreateSpan call in the process. Passing
      // null restores the direct construction.
      lock (LockClass) {
        Span.ClassName = cn;
      }
    }
    public static void SetPropertyConcept(IDVariant PropIdx, IDVariant Concept) {
      DOMDObj aDomd = GetDOMD_Span();
      // PropIdx is the 1-based SPAN_* index. The change goes into the shared metadata, so every
      // Span instance sees the new concept.
      DOMDProp aProp = aDomd.GetProp(PropIdx.intValue());
      lock (aProp) {
        aProp.Concept = Concept.stringValue();
      }
    }
    /// <summary>
    /// Executes Show Client Side using the metadata definition.
    /// </summary>
    public override WebForm Show(int OpenAs) {
      DOMDObj MD = GetMD();
      IDVariant aFormName = new IDVariant(MD.FormName);
      OnShow(aFormName);
      // A form is opened only when MD.FormName, possibly changed by OnShow, is not empty.
      // Otherwise the method returns null.
      if (aFormName.stringValue().Length > 0) {
        return WebForm.NewInstance((WebEntryPoint)this.GetMainFrm(), (IMDBObj)this.GetIMDB(), aFormName.stringValue(), OpenAs, this);
      }
      else {
        return null;
      }
    }
    /// <summary>
    /// My type check.
    /// </summary>
    public new static bool IsMyInstance(object obj) {
      return (obj is Span);
    }
    /// <summary>
    /// Returns the document type name.
    /// </summary>
    public new static string GetClassName(bool FullName) {
      if (!FullName) {
        return typeof(Span).Name;
      }
      else {
        return typeof(Span).FullName;
      }
    }
    /// <summary>
    /// Callback invoked before any background collection load process.
    /// </summary>
    public override void BeforeLoadCollection(IDDocument Parent, IDCollection Collection, IDVariant Skip) {
      base.BeforeLoadCollection(Parent, Collection, Skip);
    }
    /// <summary>
    /// Called when a document descriptor is in need of name updating.
    /// </summary>
    public override void OnGetName(IDVariant Name, IDVariant NameType, IDCollection CallerCollection, IDVariant CallerForm, IDVariant CallerFrame) {
      try {
        // The name is the first 20 characters of SpanValue, followed by "*" when the document has
        // unsaved changes. For example, a long value that has been edited gives its first 20
        // characters plus "*".
        Name.set(IDL.Add(IDL.Left(this.getSPANVALUE(), new IDVariant(20)), Updated() ? new IDVariant("*") : new IDVariant("")));
      }
      catch (Exception E) {
        // Errors are sent to the main frame's error object. This assumes MainFrm is set, since a
        // null MainFrm would throw inside the catch block.
        this.MainFrm.ErrObj.ProcError("Span", "OnGetName", E);
      }
    }
  }
}
