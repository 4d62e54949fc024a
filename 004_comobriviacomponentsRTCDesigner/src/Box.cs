/*
 * Defines a report box document: 40 indexed properties, three child collections, and the metadata
 * that maps them to the table RTC_RptBoxes. Every property value goes through its index. The typed
 * getters and setters call GetPropDirect and ChangePropDirect, and SetPropByIndex sends an index
 * to the matching setter. GetDOMD_Box builds the metadata once into a static object under
 * LockClass, and every instance reuses it through GetMD. SetMainFrm has to bind a main frame
 * before the helper getters return anything other than null. It also allocates the value array,
 * runs MDOInit.Initialize, and hands the main frame and IMDB object to each collection. CreateBox
 * is the factory and can build another class named through SetClassName.
 */
using System;
using System.Collections;
using System.Text;
using System.Web;
using com.obrivia.ids;
using com.obrivia.doc;
namespace com.obrivia.components.RTCDesigner {
    [Serializable]
    public class Box:OggettoRTC {
    /// <summary>
    /// Property indexes 1 to 40, one per stored column. Each value is the slot used by
    /// GetPropDirect, ChangePropDirect, SetPropByIndex and the metadata's SetProp, so a value must
    /// stay the same in all four places.
    /// </summary>
    public const int BOX_GUID=1;
    public const int BOX_APPLICATION=2;
    public const int BOX_FORM=3;
    public const int BOX_BOOK=4;
    public const int BOX_PARENT=5;
    public const int BOX_DERIVED=6;
    public const int BOX_SEQUENCE=7;
    public const int BOX_TYPE=8;
    public const int BOX_NAME=9;
    public const int BOX_DESCRIPTION=10;
    public const int BOX_VISUALSTYLE=11;
    public const int BOX_ICON=12;
    public const int BOX_XPOS=13;
    public const int BOX_YPOS=14;
    public const int BOX_WIDTH=15;
    public const int BOX_HEIGHT=16;
    public const int BOX_HORIRESIMODE=17;
    public const int BOX_VERTRESIMODE=18;
    public const int BOX_INTERLINE=19;
    public const int BOX_VISIBLE=20;
    public const int BOX_SHOWINPREVIE=21;
    public const int BOX_SHOWINPRINT=22;
    public const int BOX_KEEPTOGETHER=23;
    public const int BOX_CLOSEBORDER=24;
    public const int BOX_OMITIFZERO=25;
    public const int BOX_OMITIFDUPLIC=26;
    public const int BOX_RTCSTRETCHMO=27;
    public const int BOX_RTCRESW=28;
    public const int BOX_RTCRESH=29;
    public const int BOX_RTCBACKCOLOR=30;
    public const int BOX_RTCFORECOLOR=31;
    public const int BOX_RTCFONTMOD=32;
    public const int BOX_RTCALIGN=33;
    public const int BOX_RTCCANDRAG=34;
    public const int BOX_RTCCANDROP=35;
    public const int BOX_RTCCANTRANS=36;
    public const int BOX_RTCCANSCROLL=37;
    public const int BOX_RTCMOVEX=38;
    public const int BOX_RTCMOVEY=39;
    public const int BOX_RTCCANCELMOV=40;
    /// <summary>
    /// Collection indexes use their own numbering, separate from the property indexes. BOX_SPANS
    /// and BOX_GUID are both 1, but only GetCollByIndex and the collection metadata use this set.
    /// </summary>
    public const int BOX_SPANS=1;
    public const int BOX_SUBREPORTS=2;
    public const int BOX_RTCUBOX=3;
    /// <summary>
    /// The number of properties defined here; the highest property index, BOX_RTCCANCELMOV, equals
    /// it.
    /// </summary>
    public const int MAX_VARS=40;
    /// <summary>
    /// Both are zero, matching the BaseProps and BaseColls values that GetDOMD_Box writes into the
    /// metadata.
    /// </summary>
    public const int BASE_VARS=0;
    public const int BASE_COLLS=0;
      /// <summary>
      /// The main frame this document is bound to. SetMainFrm assigns it once and never replaces
      /// it. While it is unset, the helper getters return null.
      /// </summary>
      private          MyWebEntryPoint MainFrm;
      /// <summary>
      /// The IMDB object this document uses. SetMainFrm replaces it whenever it is handed one with
      /// a larger DBSize.
      /// </summary>
      private          IMDBObj        IMDB;
      /// <summary>
      /// Metadata shared by every Box instance. GetDOMD_Box builds it on first use, under
      /// LockClass.
      /// </summary>
      private  static  DOMDObj        MDOBox;
    /// <summary>
    /// Each getter and setter pair reads or writes one indexed slot. Every setter passes false as
    /// the third argument of ChangePropDirect.
    /// </summary>
    public    IDVariant getGUID() {
        return GetPropDirect(BOX_GUID);
    }
    public    void setGUID(IDVariant NewValue) {
        ChangePropDirect(BOX_GUID,NewValue,false);
    }
    public    IDVariant getAPPLICATION() {
        return GetPropDirect(BOX_APPLICATION);
    }
    public    void setAPPLICATION(IDVariant NewValue) {
        ChangePropDirect(BOX_APPLICATION,NewValue,false);
    }
    public    IDVariant getFORM() {
        return GetPropDirect(BOX_FORM);
    }
    public    void setFORM(IDVariant NewValue) {
        ChangePropDirect(BOX_FORM,NewValue,false);
    }
    public    IDVariant getBOOK() {
        return GetPropDirect(BOX_BOOK);
    }
    public    void setBOOK(IDVariant NewValue) {
        ChangePropDirect(BOX_BOOK,NewValue,false);
    }
    public    IDVariant getPARENT() {
        return GetPropDirect(BOX_PARENT);
    }
    public    void setPARENT(IDVariant NewValue) {
        ChangePropDirect(BOX_PARENT,NewValue,false);
    }
    public    IDVariant getDERIVED() {
        return GetPropDirect(BOX_DERIVED);
    }
    public    void setDERIVED(IDVariant NewValue) {
        ChangePropDirect(BOX_DERIVED,NewValue,false);
    }
    public    IDVariant getSEQUENCE() {
        return GetPropDirect(BOX_SEQUENCE);
    }
    public    void setSEQUENCE(IDVariant NewValue) {
        ChangePropDirect(BOX_SEQUENCE,NewValue,false);
    }
    public    IDVariant getTYPE() {
        return GetPropDirect(BOX_TYPE);
    }
    public    void setTYPE(IDVariant NewValue) {
        ChangePropDirect(BOX_TYPE,NewValue,false);
    }
    public    IDVariant getNAME() {
        return GetPropDirect(BOX_NAME);
    }
    public    void setNAME(IDVariant NewValue) {
        ChangePropDirect(BOX_NAME,NewValue,false);
    }
    public    IDVariant getDESCRIPTION() {
        return GetPropDirect(BOX_DESCRIPTION);
    }
    public    void setDESCRIPTION(IDVariant NewValue) {
        ChangePropDirect(BOX_DESCRIPTION,NewValue,false);
    }
    public    IDVariant getVISUALSTYLE() {
        return GetPropDirect(BOX_VISUALSTYLE);
    }
    public    void setVISUALSTYLE(IDVariant NewValue) {
        ChangePropDirect(BOX_VISUALSTYLE,NewValue,false);
    }
    public    IDVariant getICON() {
        return GetPropDirect(BOX_ICON);
    }
    public    void setICON(IDVariant NewValue) {
        ChangePropDirect(BOX_ICON,NewValue,false);
    }
    public    IDVariant getXPOS() {
        return GetPropDirect(BOX_XPOS);
    }
    public    void setXPOS(IDVariant NewValue) {
        ChangePropDirect(BOX_XPOS,NewValue,false);
    }
    public    IDVariant getYPOS() {
        return GetPropDirect(BOX_YPOS);
    }
    public    void setYPOS(IDVariant NewValue) {
        ChangePropDirect(BOX_YPOS,NewValue,false);
    }
    public    IDVariant getWIDTH() {
        return GetPropDirect(BOX_WIDTH);
    }
    public    void setWIDTH(IDVariant NewValue) {
        ChangePropDirect(BOX_WIDTH,NewValue,false);
    }
    public    IDVariant getHEIGHT() {
        return GetPropDirect(BOX_HEIGHT);
    }
    public    void setHEIGHT(IDVariant NewValue) {
        ChangePropDirect(BOX_HEIGHT,NewValue,false);
    }
    public    IDVariant getHORIRESIMODE() {
        return GetPropDirect(BOX_HORIRESIMODE);
    }
    public    void setHORIRESIMODE(IDVariant NewValue) {
        ChangePropDirect(BOX_HORIRESIMODE,NewValue,false);
    }
    public    IDVariant getVERTRESIMODE() {
        return GetPropDirect(BOX_VERTRESIMODE);
    }
    public    void setVERTRESIMODE(IDVariant NewValue) {
        ChangePropDirect(BOX_VERTRESIMODE,NewValue,false);
    }
    public    IDVariant getINTERLINE() {
        return GetPropDirect(BOX_INTERLINE);
    }
    public    void setINTERLINE(IDVariant NewValue) {
        ChangePropDirect(BOX_INTERLINE,NewValue,false);
    }
    public    IDVariant getVISIBLE() {
        return GetPropDirect(BOX_VISIBLE);
    }
    public    void setVISIBLE(IDVariant NewValue) {
        ChangePropDirect(BOX_VISIBLE,NewValue,false);
    }
    public    IDVariant getSHOWINPREVIE() {
        return GetPropDirect(BOX_SHOWINPREVIE);
    }
    public    void setSHOWINPREVIE(IDVariant NewValue) {
        ChangePropDirect(BOX_SHOWINPREVIE,NewValue,false);
    }
    public    IDVariant getSHOWINPRINT() {
        return GetPropDirect(BOX_SHOWINPRINT);
    }
    public    void setSHOWINPRINT(IDVariant NewValue) {
        ChangePropDirect(BOX_SHOWINPRINT,NewValue,false);
    }
    public    IDVariant getKEEPTOGETHER() {
        return GetPropDirect(BOX_KEEPTOGETHER);
    }
    public    void setKEEPTOGETHER(IDVariant NewValue) {
        ChangePropDirect(BOX_KEEPTOGETHER,NewValue,false);
    }
    public    IDVariant getCLOSEBORDER() {
        return GetPropDirect(BOX_CLOSEBORDER);
    }
    public    void setCLOSEBORDER(IDVariant NewValue) {
        ChangePropDirect(BOX_CLOSEBORDER,NewValue,false);
    }
    public    IDVariant getOMITIFZERO() {
        return GetPropDirect(BOX_OMITIFZERO);
    }
    public    void setOMITIFZERO(IDVariant NewValue) {
        ChangePropDirect(BOX_OMITIFZERO,NewValue,false);
    }
    public    IDVariant getOMITIFDUPLIC() {
        return GetPropDirect(BOX_OMITIFDUPLIC);
    }
    public    void setOMITIFDUPLIC(IDVariant NewValue) {
        ChangePropDirect(BOX_OMITIFDUPLIC,NewValue,false);
    }
    public    IDVariant getRTCSTRETCHMO() {
        return GetPropDirect(BOX_RTCSTRETCHMO);
    }
    public    void setRTCSTRETCHMO(IDVariant NewValue) {
        ChangePropDirect(BOX_RTCSTRETCHMO,NewValue,false);
    }
    public    IDVariant getRTCRESW() {
        return GetPropDirect(BOX_RTCRESW);
    }
    public    void setRTCRESW(IDVariant NewValue) {
        ChangePropDirect(BOX_RTCRESW,NewValue,false);
    }
    public    IDVariant getRTCRESH() {
        return GetPropDirect(BOX_RTCRESH);
    }
    public    void setRTCRESH(IDVariant NewValue) {
        ChangePropDirect(BOX_RTCRESH,NewValue,false);
    }
    public    IDVariant getRTCBACKCOLOR() {
        return GetPropDirect(BOX_RTCBACKCOLOR);
    }
    public    void setRTCBACKCOLOR(IDVariant NewValue) {
        ChangePropDirect(BOX_RTCBACKCOLOR,NewValue,false);
    }
    public    IDVariant getRTCFORECOLOR() {
        return GetPropDirect(BOX_RTCFORECOLOR);
    }
    public    void setRTCFORECOLOR(IDVariant NewValue) {
        ChangePropDirect(BOX_RTCFORECOLOR,NewValue,false);
    }
    public    IDVariant getRTCFONTMOD() {
        return GetPropDirect(BOX_RTCFONTMOD);
    }
    public    void setRTCFONTMOD(IDVariant NewValue) {
        ChangePropDirect(BOX_RTCFONTMOD,NewValue,false);
    }
    public    IDVariant getRTCALIGN() {
        return GetPropDirect(BOX_RTCALIGN);
    }
    public    void setRTCALIGN(IDVariant NewValue) {
        ChangePropDirect(BOX_RTCALIGN,NewValue,false);
    }
    public    IDVariant getRTCCANDRAG() {
        return GetPropDirect(BOX_RTCCANDRAG);
    }
    public    void setRTCCANDRAG(IDVariant NewValue) {
        ChangePropDirect(BOX_RTCCANDRAG,NewValue,false);
    }
    public    IDVariant getRTCCANDROP() {
        return GetPropDirect(BOX_RTCCANDROP);
    }
    public    void setRTCCANDROP(IDVariant NewValue) {
        ChangePropDirect(BOX_RTCCANDROP,NewValue,false);
    }
    public    IDVariant getRTCCANTRANS() {
        return GetPropDirect(BOX_RTCCANTRANS);
    }
    public    void setRTCCANTRANS(IDVariant NewValue) {
        ChangePropDirect(BOX_RTCCANTRANS,NewValue,false);
    }
    public    IDVariant getRTCCANSCROLL() {
        return GetPropDirect(BOX_RTCCANSCROLL);
    }
    public    void setRTCCANSCROLL(IDVariant NewValue) {
        ChangePropDirect(BOX_RTCCANSCROLL,NewValue,false);
    }
    public    IDVariant getRTCMOVEX() {
        return GetPropDirect(BOX_RTCMOVEX);
    }
    public    void setRTCMOVEX(IDVariant NewValue) {
        ChangePropDirect(BOX_RTCMOVEX,NewValue,false);
    }
    public    IDVariant getRTCMOVEY() {
        return GetPropDirect(BOX_RTCMOVEY);
    }
    public    void setRTCMOVEY(IDVariant NewValue) {
        ChangePropDirect(BOX_RTCMOVEY,NewValue,false);
    }
    public    IDVariant getRTCCANCELMOV() {
        return GetPropDirect(BOX_RTCCANCELMOV);
    }
    public    void setRTCCANCELMOV(IDVariant NewValue) {
        ChangePropDirect(BOX_RTCCANCELMOV,NewValue,false);
    }
    /// <summary>
    /// Child collections, created together with the document and reached through GetCollByIndex
    /// with 1, 2 and 3. SetMainFrm copies the main frame and IMDB object into each of them.
    /// </summary>
    public    IDCollection SPANS=new IDCollection();
    public    IDCollection SUBREPORTS=new IDCollection();
    public    IDCollection RTCUBOX=new IDCollection();
      /// <summary>
      /// Class name that CreateBox builds instead of Box; null means a plain Box. It is read and
      /// written only while LockClass is held.
      /// </summary>
      private  static  String         ClassName                 =null;
      /// <summary>
      /// Lock object guarding both ClassName and the one-time build of MDOBox.
      /// </summary>
      private  static  Object         LockClass                 =new Object();
    /// <summary>
    /// Leaves the document unbound: MainFrm, IMDB and the value array stay unset until SetMainFrm
    /// is called.
    /// </summary>
    public  Box() {
    }
    /// <summary>
    /// Binds only when a main frame is given. With w null, the imdb argument is ignored as well.
    /// </summary>
    public  Box(MyWebEntryPoint w,IMDBObj imdb) {
        if(w!=null) {
            SetMainFrm(w,imdb);
        }
    }
    /// <summary>
    /// Binds the document, or rebinds it to a larger IMDB object. x is true only when imdb is
    /// non-null and either no IMDB is held yet or the new one reports a larger DBSize. Example:
    /// with IMDB.DBSize() at 10, an imdb of size 12 sets x and is swapped in. One of size 8 leaves
    /// x false, and because MainFrm is already set, nothing changes.
    /// </summary>
    public override void SetMainFrm(Object mainfrm,Object imdb) {
        bool x=((imdb!=null)    && ((IMDB==null)    || (((IMDBObj)(imdb)).DBSize() > IMDB.DBSize())));
        if((MainFrm==null)     || x) {
            if(MainFrm==null) {
                // MainFrm is written only while it is null, so a rebind for a larger IMDB keeps
                // the first main frame.
                MainFrm=(MyWebEntryPoint)(mainfrm);
            }
            // When MainFrm was null and imdb is null too, this stores null and IMDB stays unset.
            IMDB=(IMDBObj)(imdb);
            // The value array and MDOInit.Initialize run only on the first binding, so a rebind
            // keeps the property values already held.
            if(this.aVars==null) {
                // MAX_VARS is also the count passed to SetNumProp. Property indexes 1..40 map
                // onto this array, so adding a property means raising MAX_VARS.
                this.aVars=new IDVariant[MAX_VARS];
                MDOInit.Initialize( (IDDocument)( this  ) );
            }
            DOMDObj oDomd=GetMD();
            // The loop runs on every rebind, so each collection always holds the current imdb. It
            // receives the MainFrm field, not the parameter, which is the first main frame bound.
            for(int i=1; i <= oDomd.GetNumColl(); i++) {
                IDCollection oColl=GetCollByIndex(i);
                oColl.MainFrm=MainFrm;
                oColl.imdb=imdb;
            }
            // The base class is told last, after this document's own fields and collections are
            // set.
            base.SetMainFrm(mainfrm,imdb);
        }
    }
    public override Object GetMainFrm() {
        return MainFrm;
    }
    /// <summary>
    /// Returns null until a main frame is bound. GetModifiedList and GetSchemaCache below behave
    /// the same way, because the list and the cache live on the main frame rather than on this
    /// document.
    /// </summary>
    public override IDDocHelper GetDocHelper() {
        if(MainFrm!=null) {
            return MainFrm.DocHelper;
        }
        return null;
    }
    public override Object GetIMDB() {
        return IMDB;
    }
    /// <summary>
    /// Only raises the main frame's RefreshUI flag; without a main frame the request is dropped.
    /// </summary>
    public override void RefreshUI() {
        if(MainFrm!=null) {
            MainFrm.RefreshUI=true;
        }
    }
    public override ArrayList GetModifiedList() {
        if(MainFrm!=null) {
            return MainFrm.DOModifiedList;
        }
        return null;
    }
    public override Hashtable GetSchemaCache() {
        if(MainFrm!=null) {
            return MainFrm.SchemaCache;
        }
        return null;
    }
    /// <summary>
    /// Asks the main frame's RTCDBObject for a connection: DBO() when Open is true, GetDB()
    /// otherwise. Any exception is swallowed, including the NullReferenceException from an unbound
    /// MainFrm, and the base class's GetDBObj supplies the connection instead.
    /// </summary>
    public override  IDConnection      GetDBObj               (bool Open) {
        try {
            if(Open) {
                return MainFrm.RTCDBObject.DBO();
            }
            else {
                return MainFrm.RTCDBObject.GetDB();
            }
        }
        catch(Exception) {
        }
        return base.GetDBObj(Open);
    }
    /// <summary>
    /// Builds the shared metadata on the first call and returns the cached object on every call
    /// after that. LockClass is held for the whole build, so a second thread can neither build a
    /// second copy nor receive a half-filled one.
    /// </summary>
    public static DOMDObj GetDOMD_Box() {
        lock(LockClass) {
        if(MDOBox!=null) {
            return MDOBox;
        }
        MDOBox=new DOMDObj();
        MDOBox.ObjTag="Box";
        MDOBox.ObjGUID="945F4075-0049-40D7-AA35-9E1E646F3B5C";
        MDOBox.ObjIcon="Box.jpg";
        MDOBox.UIName="Box";
        MDOBox.Services=0;
        MDOBox.BaseProps=0;
        MDOBox.BaseColls=0;
        // Inherited metadata comes from the OggettoRTC entry of MyMDOInit, the base class of Box.
        MDOBox.BaseMD=MyMDOInit.GetMetaData("OggettoRTC"   );
        // Records live in table RTC_RptBoxes, and each property's DBCode below names its column.
        MDOBox.DBCode="RTC_RptBoxes";
        MDOBox.DBSchema="";
        MDOBox.SequenceCode="RTC_RptBoxes_$F";
        MDOBox.DBType=65536;
        // Registers a query filtering on RTC_Guid, the primary key column. The ~~Guid~~ markers
        // name the Guid property.
        MDOBox.AddQuery("9AF883A7-D66D-4FA5-A1CD-F5F13A20B101","RTCReportBoxes_PK","select 1 from RTC_RptBoxes where RTC_Guid=~~Guid~~"
                                          ,"~~!Guid~~=~~Guid~~",1);
        // The size of aVars is MAX_VARS too. SetProp is called with every index from
        // 1 to 40.
        MDOBox.SetNumProp(MAX_VARS);
        DOMDProp oProp;
        // Every property follows the same steps. Create a DOMDProp and register it at its index,
        // then fill in Index, ObjTag, names, GUID, type, length, scale and column. Index must
        // equal the slot passed to SetProp.
        oProp=new DOMDProp();
        MDOBox.SetProp(BOX_GUID,oProp);
        oProp.Index=BOX_GUID;
        oProp.ObjTag="GUID";
        oProp.Name="Guid";
        oProp.UIName="Guid";
        oProp.GUID="64286B98-CAF2-4312-A9B4-5A1BEB95C7CE";
        oProp.DataType=5;
        oProp.MaxLength=36;
        oProp.vScale=0;
        oProp.DBCode="RTC_Guid";
        // Guid is the only property marked PK and the only one marked not nullable. Its column,
        // RTC_Guid, is the one the query above filters on.
        oProp.PK=true;
        oProp.Nullable=false;
        oProp=new DOMDProp();
        MDOBox.SetProp(BOX_APPLICATION,oProp);
        oProp.Index=BOX_APPLICATION;
        oProp.ObjTag="APPLICATION";
        oProp.Name="Application";
        oProp.UIName="Application";
        oProp.GUID="E474199D-54AC-49D3-B4F0-C576949AFCBF";
        // Application through Derived share the data type, 36-character length and zero scale of
        // Guid, and none of them is marked visible.
        oProp.DataType=5;
        oProp.MaxLength=36;
        oProp.vScale=0;
        oProp.DBCode="RTC_Application";
        oProp=new DOMDProp();
        MDOBox.SetProp(BOX_FORM,oProp);
        oProp.Index=BOX_FORM;
        oProp.ObjTag="FORM";
        oProp.Name="Form";
        oProp.UIName="Form";
        oProp.GUID="8FB31E71-E36F-428A-9076-826A68DF5568";
        oProp.DataType=5;
        oProp.MaxLength=36;
        oProp.vScale=0;
        oProp.DBCode="RTC_Form";
        oProp=new DOMDProp();
        MDOBox.SetProp(BOX_BOOK,oProp);
        oProp.Index=BOX_BOOK;
        oProp.ObjTag="BOOK";
        oProp.Name="Book";
        oProp.UIName="Book";
        oProp.GUID="24A22541-A975-4058-9429-EF0CB811E3B6";
        oProp.DataType=5;
        oProp.MaxLength=36;
        oProp.vScale=0;
        // Book is stored in column RTC_Frame, not in a column named after the property, so SQL for
        // this property must use RTC_Frame.
        oProp.DBCode="RTC_Frame";
        oProp=new DOMDProp();
        MDOBox.SetProp(BOX_PARENT,oProp);
        oProp.Index=BOX_PARENT;
        oProp.ObjTag="PARENT";
        oProp.Name="Parent";
        oProp.UIName="Parent";
        oProp.GUID="5D8EC580-F3FE-4855-A578-4181209F5AB4";
        oProp.DataType=5;
        oProp.MaxLength=36;
        oProp.vScale=0;
        oProp.DBCode="RTC_Parent";
        oProp=new DOMDProp();
        MDOBox.SetProp(BOX_DERIVED,oProp);
        oProp.Index=BOX_DERIVED;
        oProp.ObjTag="DERIVED";
        oProp.Name="Derived";
        oProp.UIName="Derived";
        oProp.GUID="E0A61D24-2E53-4664-AB3D-CE325B69BFAF";
        oProp.DataType=5;
        oProp.MaxLength=36;
        oProp.vScale=0;
        oProp.DBCode="RTC_Derived";
        oProp=new DOMDProp();
        MDOBox.SetProp(BOX_SEQUENCE,oProp);
        oProp.Index=BOX_SEQUENCE;
        oProp.ObjTag="SEQUENCE";
        oProp.Name="Sequence";
        oProp.UIName="Sequence";
        oProp.GUID="2CC1372D-CF0F-46E7-96CE-1949D2283E9F";
        // Sequence carries the DO_SEQUENCE concept. It shares DataType 1 and MaxLength 10 with
        // XPos, YPos, Width and Height.
        oProp.Concept="DO_SEQUENCE";
        oProp.DataType=1;
        oProp.MaxLength=10;
        oProp.vScale=0;
        oProp.DBCode="RTC_Sequence";
        oProp=new DOMDProp();
        MDOBox.SetProp(BOX_TYPE,oProp);
        oProp.Index=BOX_TYPE;
        oProp.ObjTag="TYPE";
        oProp.Name="Type";
        oProp.UIName="Type";
        oProp.GUID="F5814F3C-B481-4F88-9F9E-2D4FBE63E12E";
        oProp.Domain="\"Internal\",\"I\",\"User\",\"U\"";
        oProp.DataType=5;
        oProp.MaxLength=1;
        oProp.vScale=0;
        oProp.DBCode="RTC_Type";
        oProp=new DOMDProp();
        MDOBox.SetProp(BOX_NAME,oProp);
        oProp.Index=BOX_NAME;
        oProp.ObjTag="NAME";
        oProp.Name="Name";
        oProp.UIName="Nome";
        oProp.GUID="15235D43-BBE4-4439-A043-9DAFBC511589";
        // Name and Description are the first visible properties and sit in group Generale. From
        // here on, UIName holds the Italian caption while Name keeps the English identifier.
        oProp.Visible=true;
        oProp.Group="Generale";
        oProp.DataType=9;
        // Free-text fields such as Name, Description, Icon and RTCFontmod all use DataType 9 with
        // a 2000-character limit.
        oProp.MaxLength=2000;
        oProp.vScale=0;
        oProp.DBCode="RTC_Name";
        // Name is the only property with DescribeRow set.
        oProp.DescribeRow=true;
        oProp=new DOMDProp();
        MDOBox.SetProp(BOX_DESCRIPTION,oProp);
        oProp.Index=BOX_DESCRIPTION;
        oProp.ObjTag="DESCRIPTION";
        oProp.Name="Description";
        oProp.UIName="Descrizione";
        oProp.GUID="AC8ADFAA-FCF0-4104-827E-DFD0FD8428A5";
        oProp.Visible=true;
        oProp.Group="Generale";
        oProp.DataType=9;
        oProp.MaxLength=2000;
        oProp.vScale=0;
        oProp.DBCode="RTC_Description";
        oProp=new DOMDProp();
        MDOBox.SetProp(BOX_VISUALSTYLE,oProp);
        oProp.Index=BOX_VISUALSTYLE;
        oProp.ObjTag="VISUALSTYLE";
        oProp.Name="VisualStyle";
        oProp.UIName="Stile Visuale";
        oProp.GUID="97C8189C-A67C-4E00-95BF-AADFB7BA307B";
        oProp.Visible=true;
        // VisualStyle is the first property in group Proprietà Box. It carries the DO_VISSTYLE
        // concept and keeps the 36-character length of the reference fields above.
        oProp.Concept="DO_VISSTYLE";
        oProp.Group="Proprietà Box";
        oProp.DataType=5;
        oProp.MaxLength=36;
        oProp.vScale=0;
        oProp.DBCode="RTC_VisualStyle";
        oProp=new DOMDProp();
        MDOBox.SetProp(BOX_ICON,oProp);
        oProp.Index=BOX_ICON;
        oProp.ObjTag="ICON";
        oProp.Name="Icon";
        oProp.UIName="Immagine Sfondo";
        oProp.GUID="6957ABBB-CFF2-49CA-8D5C-43BC448BCF3B";
        oProp.Visible=true;
        oProp.Group="Proprietà Box";
        oProp.DataType=9;
        oProp.MaxLength=2000;
        oProp.vScale=0;
        oProp.DBCode="RTC_Icon";
        oProp=new DOMDProp();
        MDOBox.SetProp(BOX_XPOS,oProp);
        oProp.Index=BOX_XPOS;
        oProp.ObjTag="XPOS";
        oProp.Name="XPos";
        oProp.UIName="Left";
        oProp.GUID="003BE4DF-669C-4776-ADCC-FC9DE3937BF4";
        oProp.Visible=true;
        oProp.Group="Proprietà Box";
        oProp.DataType=1;
        oProp.MaxLength=10;
        oProp.vScale=0;
        // The four geometry values are stored in the generically named columns RTC_Box1 to
        // RTC_Box4, in the order XPos, YPos, Width, Height.
        oProp.DBCode="RTC_Box1";
        oProp=new DOMDProp();
        MDOBox.SetProp(BOX_YPOS,oProp);
        oProp.Index=BOX_YPOS;
        oProp.ObjTag="YPOS";
        oProp.Name="YPos";
        oProp.UIName="Top";
        oProp.GUID="A92D06CE-C2B6-43D9-91A2-A9CD26919245";
        oProp.Visible=true;
        oProp.Group="Proprietà Box";
        oProp.DataType=1;
        oProp.MaxLength=10;
        oProp.vScale=0;
        oProp.DBCode="RTC_Box2";
        oProp=new DOMDProp();
        MDOBox.SetProp(BOX_WIDTH,oProp);
        oProp.Index=BOX_WIDTH;
        oProp.ObjTag="WIDTH";
        oProp.Name="Width";
        oProp.UIName="Larghezza";
        oProp.GUID="D16961C0-5D9F-46FB-B710-457D85E34238";
        oProp.Visible=true;
        oProp.Group="Proprietà Box";
        oProp.DataType=1;
        oProp.MaxLength=10;
        oProp.vScale=0;
        oProp.DBCode="RTC_Box3";
        oProp=new DOMDProp();
        MDOBox.SetProp(BOX_HEIGHT,oProp);
        oProp.Index=BOX_HEIGHT;
        oProp.ObjTag="HEIGHT";
        oProp.Name="Height";
        oProp.UIName="Altezza";
        oProp.GUID="38911C30-51E1-4737-9834-688F0F72ADFD";
        oProp.Visible=true;
        oProp.Group="Proprietà Box";
        oProp.DataType=1;
        oProp.MaxLength=10;
        oProp.vScale=0;
        oProp.DBCode="RTC_Box4";
        oProp=new DOMDProp();
        MDOBox.SetProp(BOX_HORIRESIMODE,oProp);
        oProp.Index=BOX_HORIRESIMODE;
        oProp.ObjTag="HORIRESIMODE";
        oProp.Name="HoriziontalResizeMode";
        oProp.UIName="Ridim. Orizz.";
        oProp.GUID="597C3B3C-C665-4D4D-B298-560DA266575B";
        oProp.Visible=true;
        // Stores the codes 1, 2 and 3 for None, Move and Stretch. The vertical resize mode below
        // uses the same domain.
        oProp.Domain="\"None\",\"1\",\"Move\",\"2\",\"Stretch\",\"3\"";
        oProp.Group="Proprietà Box";
        oProp.DataType=1;
        oProp.MaxLength=10;
        oProp.vScale=0;
        oProp.DBCode="RTC_HResMode";
        oProp=new DOMDProp();
        MDOBox.SetProp(BOX_VERTRESIMODE,oProp);
        oProp.Index=BOX_VERTRESIMODE;
        oProp.ObjTag="VERTRESIMODE";
        oProp.Name="VerticalResizeMode";
        oProp.UIName="Ridim. Vert.";
        oProp.GUID="582DBF6A-96A0-470C-9183-5026249C8821";
        oProp.Visible=true;
        oProp.Domain="\"None\",\"1\",\"Move\",\"2\",\"Stretch\",\"3\"";
        oProp.Group="Proprietà Box";
        oProp.DataType=1;
        oProp.MaxLength=10;
        oProp.vScale=0;
        oProp.DBCode="RTC_VResMode";
        oProp=new DOMDProp();
        MDOBox.SetProp(BOX_INTERLINE,oProp);
        oProp.Index=BOX_INTERLINE;
        oProp.ObjTag="INTERLINE";
        oProp.Name="Interline";
        oProp.UIName="Interlinea";
        oProp.GUID="C11E014F-413D-42FF-94CA-9C9FAC198AF2";
        oProp.Visible=true;
        oProp.Group="Proprietà Box";
        oProp.DataType=1;
        oProp.MaxLength=10;
        oProp.vScale=0;
        oProp.DBCode="RTC_Interline";
        oProp=new DOMDProp();
        MDOBox.SetProp(BOX_VISIBLE,oProp);
        oProp.Index=BOX_VISIBLE;
        oProp.ObjTag="VISIBLE";
        oProp.Name="Visible";
        oProp.UIName="Visibile";
        oProp.GUID="32D296FD-2CBE-4F72-8A15-D305D4070467";
        oProp.Visible=true;
        // Yes/No flags store Y or N. Every property with this domain also has DataType 12 and
        // MaxLength 1, and no other property uses DataType 12.
        oProp.Domain="\"Yes\",\"Y\",\"No\",\"N\"";
        oProp.Group="Proprietà Box";
        oProp.DataType=12;
        oProp.MaxLength=1;
        oProp.vScale=0;
        oProp.DBCode="RTC_Visible";
        oProp=new DOMDProp();
        MDOBox.SetProp(BOX_SHOWINPREVIE,oProp);
        oProp.Index=BOX_SHOWINPREVIE;
        oProp.ObjTag="SHOWINPREVIE";
        oProp.Name="ShowInPreview";
        oProp.UIName="Mostra in Anteprima";
        oProp.GUID="374DB3A5-2A8B-4DFD-8425-66D81A030F99";
        oProp.Visible=true;
        oProp.Domain="\"Yes\",\"Y\",\"No\",\"N\"";
        oProp.Group="Proprietà Box";
        oProp.DataType=12;
        oProp.MaxLength=1;
        oProp.vScale=0;
        oProp.DBCode="RTC_ShowPreview";
        oProp=new DOMDProp();
        MDOBox.SetProp(BOX_SHOWINPRINT,oProp);
        oProp.Index=BOX_SHOWINPRINT;
        oProp.ObjTag="SHOWINPRINT";
        oProp.Name="ShowInPrint";
        oProp.UIName="Mostra in Stampa";
        oProp.GUID="64467117-6D13-4FEB-B102-98EC3D9E656F";
        oProp.Visible=true;
        oProp.Domain="\"Yes\",\"Y\",\"No\",\"N\"";
        oProp.Group="Proprietà Box";
        oProp.DataType=12;
        oProp.MaxLength=1;
        oProp.vScale=0;
        oProp.DBCode="RTC_ShowPrint";
        oProp=new DOMDProp();
        MDOBox.SetProp(BOX_KEEPTOGETHER,oProp);
        oProp.Index=BOX_KEEPTOGETHER;
        oProp.ObjTag="KEEPTOGETHER";
        oProp.Name="KeepTogether";
        oProp.UIName="Mantieni Insieme";
        oProp.GUID="AC6771FF-272E-4020-B056-07B014594121";
        oProp.Visible=true;
        oProp.Domain="\"Yes\",\"Y\",\"No\",\"N\"";
        oProp.Group="Proprietà Box";
        oProp.DataType=12;
        oProp.MaxLength=1;
        oProp.vScale=0;
        oProp.DBCode="RTC_KeepTogether";
        oProp=new DOMDProp();
        MDOBox.SetProp(BOX_CLOSEBORDER,oProp);
        oProp.Index=BOX_CLOSEBORDER;
        oProp.ObjTag="CLOSEBORDER";
        oProp.Name="CloseBorder";
        oProp.UIName="Close Border";
        oProp.GUID="6258112A-53E2-4B6F-B978-FB4B847F380D";
        oProp.Visible=true;
        oProp.Domain="\"Yes\",\"Y\",\"No\",\"N\"";
        oProp.Group="Proprietà Box";
        oProp.DataType=12;
        oProp.MaxLength=1;
        oProp.vScale=0;
        oProp.DBCode="RTC_CloseBorder";
        oProp=new DOMDProp();
        MDOBox.SetProp(BOX_OMITIFZERO,oProp);
        oProp.Index=BOX_OMITIFZERO;
        oProp.ObjTag="OMITIFZERO";
        oProp.Name="OmitIfZero";
        oProp.UIName="Nascondi se vuota";
        oProp.GUID="8BAE174D-561F-4F5D-A055-16373EC4133B";
        oProp.Visible=true;
        oProp.Domain="\"Yes\",\"Y\",\"No\",\"N\"";
        oProp.Group="Proprietà Box";
        oProp.DataType=12;
        oProp.MaxLength=1;
        oProp.vScale=0;
        oProp.DBCode="RTC_OmitZero";
        oProp=new DOMDProp();
        MDOBox.SetProp(BOX_OMITIFDUPLIC,oProp);
        oProp.Index=BOX_OMITIFDUPLIC;
        oProp.ObjTag="OMITIFDUPLIC";
        oProp.Name="OmitIfDuplicate";
        oProp.UIName="Nascondi duplicata";
        oProp.GUID="5927EE6C-731A-4F3F-8AC4-90317209D7C6";
        oProp.Visible=true;
        oProp.Domain="\"Yes\",\"Y\",\"No\",\"N\"";
        oProp.Group="Proprietà Box";
        oProp.DataType=12;
        oProp.MaxLength=1;
        oProp.vScale=0;
        oProp.DBCode="RTC_OmitDupl";
        oProp=new DOMDProp();
        MDOBox.SetProp(BOX_RTCSTRETCHMO,oProp);
        oProp.Index=BOX_RTCSTRETCHMO;
        oProp.ObjTag="RTCSTRETCHMO";
        oProp.Name="RTCStretchmode";
        oProp.UIName="Adattamento Imm.";
        oProp.GUID="378ECA36-7431-4003-A623-2C00C6674D8E";
        oProp.Visible=true;
        // Five image-fit modes stored as codes 1 to 5, with Automatico as code 1.
        oProp.Domain="\"Automatico\",\"1\",\"Nessuno\",\"2\",\"Riempi\",\"3\",\"Ingrandisci\",\"4\",\"Taglia\",\"5\"";
        oProp.Group="Proprietà Box";
        oProp.DataType=1;
        oProp.MaxLength=10;
        oProp.vScale=0;
        oProp.DBCode="RTC_StretchMode";
        oProp=new DOMDProp();
        MDOBox.SetProp(BOX_RTCRESW,oProp);
        oProp.Index=BOX_RTCRESW;
        oProp.ObjTag="RTCRESW";
        oProp.Name="RTCResw";
        oProp.UIName="Ridim. Largh.";
        oProp.GUID="05934FA9-BA67-4F04-842E-3896DF93FB13";
        oProp.Visible=true;
        oProp.Domain="\"Yes\",\"Y\",\"No\",\"N\"";
        oProp.Group="Proprietà Box";
        oProp.DataType=12;
        oProp.MaxLength=1;
        oProp.vScale=0;
        oProp.DBCode="RTC_ResW";
        oProp=new DOMDProp();
        MDOBox.SetProp(BOX_RTCRESH,oProp);
        oProp.Index=BOX_RTCRESH;
        oProp.ObjTag="RTCRESH";
        oProp.Name="RTCResh";
        oProp.UIName="Ridim. Alt.";
        oProp.GUID="8444444D-28D3-453E-A6AC-A6DA72E4664C";
        oProp.Visible=true;
        oProp.Domain="\"Yes\",\"Y\",\"No\",\"N\"";
        oProp.Group="Proprietà Box";
        oProp.DataType=12;
        oProp.MaxLength=1;
        oProp.vScale=0;
        oProp.DBCode="RTC_ResH";
        oProp=new DOMDProp();
        MDOBox.SetProp(BOX_RTCBACKCOLOR,oProp);
        oProp.Index=BOX_RTCBACKCOLOR;
        oProp.ObjTag="RTCBACKCOLOR";
        oProp.Name="RTCBackcolor";
        oProp.UIName="Sfondo";
        oProp.GUID="F47A52F5-BCC8-40FC-A68C-5C65763E6E92";
        oProp.Visible=true;
        // Background and text colour carry the DO_COLOR concept. They open group Proprietà
        // Visuali, which every later property also uses.
        oProp.Concept="DO_COLOR";
        oProp.Group="Proprietà Visuali";
        oProp.DataType=1;
        oProp.MaxLength=10;
        oProp.vScale=0;
        oProp.DBCode="RTC_BackColor";
        oProp=new DOMDProp();
        MDOBox.SetProp(BOX_RTCFORECOLOR,oProp);
        oProp.Index=BOX_RTCFORECOLOR;
        oProp.ObjTag="RTCFORECOLOR";
        oProp.Name="RTCForecolor";
        oProp.UIName="Colore Testo";
        oProp.GUID="15184838-38A2-45B8-8B0E-9D8F7E1FA4FA";
        oProp.Visible=true;
        oProp.Concept="DO_COLOR";
        oProp.Group="Proprietà Visuali";
        oProp.DataType=1;
        oProp.MaxLength=10;
        oProp.vScale=0;
        oProp.DBCode="RTC_ForeColor";
        oProp=new DOMDProp();
        MDOBox.SetProp(BOX_RTCFONTMOD,oProp);
        oProp.Index=BOX_RTCFONTMOD;
        oProp.ObjTag="RTCFONTMOD";
        oProp.Name="RTCFontmod";
        oProp.UIName="Modificatori Font";
        oProp.GUID="562B6736-C10E-4072-B1A7-93AE67E509E7";
        oProp.Visible=true;
        oProp.Group="Proprietà Visuali";
        oProp.DataType=9;
        oProp.MaxLength=2000;
        oProp.vScale=0;
        oProp.DBCode="RTC_FontMod";
        oProp=new DOMDProp();
        MDOBox.SetProp(BOX_RTCALIGN,oProp);
        oProp.Index=BOX_RTCALIGN;
        oProp.ObjTag="RTCALIGN";
        oProp.Name="RTCAlign";
        oProp.UIName="Allineamento";
        oProp.GUID="7C5B1158-80AF-4EBF-ACF9-9C62F6E139C5";
        oProp.Visible=true;
        // Alignment codes 1 to 5 run from Automatico to Giustificato, in the same pattern as the
        // image-fit domain.
        oProp.Domain="\"Automatico\",\"1\",\"Sinistra\",\"2\",\"Centrato\",\"3\",\"Destra\",\"4\",\"Giustificato\",\"5\"";
        oProp.Group="Proprietà Visuali";
        oProp.DataType=1;
        oProp.MaxLength=10;
        oProp.vScale=0;
        oProp.DBCode="RTC_Align";
        oProp=new DOMDProp();
        MDOBox.SetProp(BOX_RTCCANDRAG,oProp);
        oProp.Index=BOX_RTCCANDRAG;
        oProp.ObjTag="RTCCANDRAG";
        oProp.Name="RTCCandrag";
        oProp.UIName="Attiva Drag";
        oProp.GUID="D83E4123-320E-452C-B55C-E1D677346771";
        oProp.Visible=true;
        oProp.Domain="\"Yes\",\"Y\",\"No\",\"N\"";
        oProp.Group="Proprietà Visuali";
        oProp.DataType=12;
        oProp.MaxLength=1;
        oProp.vScale=0;
        oProp.DBCode="RTC_CanDrag";
        oProp=new DOMDProp();
        MDOBox.SetProp(BOX_RTCCANDROP,oProp);
        oProp.Index=BOX_RTCCANDROP;
        oProp.ObjTag="RTCCANDROP";
        oProp.Name="RTCCandrop";
        oProp.UIName="Attiva Drop";
        oProp.GUID="4DE896D9-28C5-40B9-8CEF-629F26CC8738";
        oProp.Visible=true;
        oProp.Domain="\"Yes\",\"Y\",\"No\",\"N\"";
        oProp.Group="Proprietà Visuali";
        oProp.DataType=12;
        oProp.MaxLength=1;
        oProp.vScale=0;
        oProp.DBCode="RTC_CanDrop";
        oProp=new DOMDProp();
        MDOBox.SetProp(BOX_RTCCANTRANS,oProp);
        oProp.Index=BOX_RTCCANTRANS;
        oProp.ObjTag="RTCCANTRANS";
        oProp.Name="RTCCantrans";
        oProp.UIName="Trasformabile";
        oProp.GUID="4D31B37F-2A4C-4989-A62E-4E1CDDE5AC9D";
        oProp.Visible=true;
        oProp.Domain="\"Yes\",\"Y\",\"No\",\"N\"";
        oProp.Group="Proprietà Visuali";
        oProp.DataType=12;
        oProp.MaxLength=1;
        oProp.vScale=0;
        oProp.DBCode="RTC_CanTrans";
        oProp=new DOMDProp();
        MDOBox.SetProp(BOX_RTCCANSCROLL,oProp);
        oProp.Index=BOX_RTCCANSCROLL;
        oProp.ObjTag="RTCCANSCROLL";
        oProp.Name="RTCCanscroll";
        oProp.UIName="Attiva Scrollbar";
        oProp.GUID="BB9C156E-5989-4A7C-A61F-87A6E181A56E";
        oProp.Visible=true;
        oProp.Domain="\"Yes\",\"Y\",\"No\",\"N\"";
        oProp.Group="Proprietà Visuali";
        oProp.DataType=12;
        oProp.MaxLength=1;
        oProp.vScale=0;
        oProp.DBCode="RTC_CanScroll";
        oProp=new DOMDProp();
        MDOBox.SetProp(BOX_RTCMOVEX,oProp);
        oProp.Index=BOX_RTCMOVEX;
        oProp.ObjTag="RTCMOVEX";
        oProp.Name="RTCMovex";
        oProp.UIName="Spost. X";
        oProp.GUID="D91C88E6-4CB1-412C-B4AA-256C6299350C";
        oProp.Visible=true;
        oProp.Domain="\"Yes\",\"Y\",\"No\",\"N\"";
        oProp.Group="Proprietà Visuali";
        oProp.DataType=12;
        oProp.MaxLength=1;
        oProp.vScale=0;
        oProp.DBCode="RTC_MoveX";
        oProp=new DOMDProp();
        MDOBox.SetProp(BOX_RTCMOVEY,oProp);
        oProp.Index=BOX_RTCMOVEY;
        oProp.ObjTag="RTCMOVEY";
        oProp.Name="RTCMovey";
        oProp.UIName="Spost. Y";
        oProp.GUID="C60BA73A-2D04-4570-B543-B82169A4D099";
        oProp.Visible=true;
        oProp.Domain="\"Yes\",\"Y\",\"No\",\"N\"";
        oProp.Group="Proprietà Visuali";
        oProp.DataType=12;
        oProp.MaxLength=1;
        oProp.vScale=0;
        oProp.DBCode="RTC_MoveY";
        oProp=new DOMDProp();
        MDOBox.SetProp(BOX_RTCCANCELMOV,oProp);
        oProp.Index=BOX_RTCCANCELMOV;
        oProp.ObjTag="RTCCANCELMOV";
        oProp.Name="RTCCancelmove";
        oProp.UIName="Spost. Canc.";
        oProp.GUID="A9C7B9CA-E390-48AB-B10D-AA889AD3DDDB";
        oProp.Visible=true;
        oProp.Domain="\"Yes\",\"Y\",\"No\",\"N\"";
        oProp.Group="Proprietà Visuali";
        oProp.DataType=12;
        oProp.MaxLength=1;
        oProp.vScale=0;
        oProp.DBCode="RTC_CancelMove";
        // Three collections, numbered 1 to 3 to match BOX_SPANS, BOX_SUBREPORTS, BOX_RTCUBOX and
        // the cases in GetCollByIndex. All three are marked Transient.
        MDOBox.SetNumColl(3);
        DOMDColl oCol;
        oCol=new DOMDColl();
        MDOBox.SetColl(1,oCol);
        oCol.Index=1;
        oCol.Name="Spans";
        oCol.ChildrenName="Span";
        oCol.Transient=true;
        oCol.Visible=true;
        oCol=new DOMDColl();
        MDOBox.SetColl(2,oCol);
        oCol.Index=2;
        oCol.Name="SubReports";
        oCol.ChildrenName="Report";
        oCol.Transient=true;
        oCol.Visible=true;
        // RTCUBox sets no Visible flag, unlike Spans and SubReports, and its children share the
        // collection's name.
        oCol=new DOMDColl();
        MDOBox.SetColl(3,oCol);
        oCol.Index=3;
        oCol.Name="RTCUBox";
        oCol.ChildrenName="RTCUBox";
        oCol.Transient=true;
        }
        return    MDOBox;
    }
    /**
     * Method returning the MetaData information for this object type.
     * @return MetaData information for this object type.
     */
    public override DOMDObj GetMD() {
        // md is the shared static object, not a copy. So IOTConnector.InitMetadata works on the
        // same metadata for every Box, and it runs again on each GetMD call with the current main
        // frame.
        DOMDObj md=GetDOMD_Box();
        IOTConnector.InitMetadata(GetMainFrm(),md);
        return md;
    }
    /// <summary>
    /// Looks up metadata for another class name. Any exception is logged to standard error and null
    /// is returned, so callers must handle null.
    /// </summary>
    public override DOMDObj GetMD(String ClassName) {
        try {
            return MyMDOInit.GetMetaData(ClassName);
        }
        catch(Exception e) {
            System.Console.Error.WriteLine("[Box.GetMD] Exception while computing MetaData: " + e.Source + ":" + e.Message);
            return null;
        }
    }
    /// <summary>
    /// Tries MyMDOInit first and falls back to the main frame's factory. The new document is bound
    /// to this document's MainFrm and IMDB. When neither source yields a document, the call on doc
    /// throws, the catch logs it, and null is returned.
    /// </summary>
    public override IDDocument CreateDocument(String ClassName) {
        try {
            IDDocument doc=MyMDOInit.CreateDocument(ClassName);
            if(doc==null && MainFrm!=null) {
                doc=MainFrm.CreateDocument(ClassName);
            }
            doc.SetMainFrm(MainFrm,IMDB);
            return doc;
        }
        catch(Exception e) {
            System.Console.Error.WriteLine("[Box.CreateDocument] Exception while creating document: " + e.Source + ":" + e.Message);
            return null;
        }
    }
    public override void InitDefaults() {
      base.InitDefaults();
    }
    public override void Init() {
        // Defaults are applied before MDOInit.Init runs on this document.
        InitDefaults();
        MDOInit.Init( (IDDocument)( this  ) );
    }
    /// <summary>
    /// Routes an index to the matching typed setter; for example, Idx 13 (BOX_XPOS) ends in
    /// setXPOS. Any index outside 1 to 40 goes to the base class.
    /// </summary>
    public override void SetPropByIndex(int Idx,IDVariant NewValue) {
        switch(Idx) {
        case BOX_GUID   :
            setGUID(NewValue); break;
        case BOX_APPLICATION   :
            setAPPLICATION(NewValue); break;
        case BOX_FORM   :
            setFORM(NewValue); break;
        case BOX_BOOK   :
            setBOOK(NewValue); break;
        case BOX_PARENT   :
            setPARENT(NewValue); break;
        case BOX_DERIVED   :
            setDERIVED(NewValue); break;
        case BOX_SEQUENCE   :
            setSEQUENCE(NewValue); break;
        case BOX_TYPE   :
            setTYPE(NewValue); break;
        case BOX_NAME   :
            setNAME(NewValue); break;
        case  BOX_DESCRIPTION:
            setDESCRIPTION(NewValue); break;
        case  BOX_VISUALSTYLE:
            setVISUALSTYLE(NewValue); break;
        case  BOX_ICON:
            setICON(NewValue); break;
        case  BOX_XPOS:
            setXPOS(NewValue); break;
        case  BOX_YPOS:
            setYPOS(NewValue); break;
        case  BOX_WIDTH:
            setWIDTH(NewValue); break;
        case  BOX_HEIGHT:
            setHEIGHT(NewValue); break;
        case  BOX_HORIRESIMODE:
            setHORIRESIMODE(NewValue); break;
        case  BOX_VERTRESIMODE:
            setVERTRESIMODE(NewValue); break;
        case  BOX_INTERLINE:
            setINTERLINE(NewValue); break;
        case  BOX_VISIBLE:
            setVISIBLE(NewValue); break;
        case  BOX_SHOWINPREVIE:
            setSHOWINPREVIE(NewValue); break;
        case  BOX_SHOWINPRINT:
            setSHOWINPRINT(NewValue); break;
        case  BOX_KEEPTOGETHER:
            setKEEPTOGETHER(NewValue); break;
        case  BOX_CLOSEBORDER:
            setCLOSEBORDER(NewValue); break;
        case  BOX_OMITIFZERO:
            setOMITIFZERO(NewValue); break;
        case  BOX_OMITIFDUPLIC:
            setOMITIFDUPLIC(NewValue); break;
        case  BOX_RTCSTRETCHMO:
            setRTCSTRETCHMO(NewValue); break;
        case  BOX_RTCRESW:
            setRTCRESW(NewValue); break;
        case  BOX_RTCRESH:
            setRTCRESH(NewValue); break;
        case  BOX_RTCBACKCOLOR:
            setRTCBACKCOLOR(NewValue); break;
        case  BOX_RTCFORECOLOR:
            setRTCFORECOLOR(NewValue); break;
        case  BOX_RTCFONTMOD:
            setRTCFONTMOD(NewValue); break;
        case  BOX_RTCALIGN:
            setRTCALIGN(NewValue); break;
        case  BOX_RTCCANDRAG:
            setRTCCANDRAG(NewValue); break;
        case  BOX_RTCCANDROP:
            setRTCCANDROP(NewValue); break;
        case  BOX_RTCCANTRANS:
            setRTCCANTRANS(NewValue); break;
        case  BOX_RTCCANSCROLL:
            setRTCCANSCROLL(NewValue); break;
        case  BOX_RTCMOVEX:
            setRTCMOVEX(NewValue); break;
        case  BOX_RTCMOVEY:
            setRTCMOVEY(NewValue); break;
        case  BOX_RTCCANCELMOV:
            setRTCCANCELMOV(NewValue); break;
        default:
            base.SetPropByIndex(Idx,NewValue); break;
        }
    }
    /// <summary>
    /// Returns the collection for index 1, 2 or 3. SetMainFrm calls this for each index up to
    /// GetNumColl, so the cases must cover every collection registered in the metadata.
    /// </summary>
    public override IDCollection GetCollByIndex(int Idx) {
        switch(Idx) {
        case 1   :
            return SPANS;
        case 2   :
            return SUBREPORTS;
        case  BOX_RTCUBOX:
            return RTCUBOX;
        default:
            return base.GetCollByIndex(Idx);
        }
    }
    public static void ImdbInit(IMDBObj IMDB) {
    }
    /**
     * Customizes a query for a given master
     * @param SqlText The query
     * @param MasterTableAlias The query table alias used in the query
     * @param ColAssignment A list of associations currently defined for this query
     */
      public override  void              GetMasterQuery         (String[] SqlText,IDVariant MasterTableAlias,ArrayList ColAssignment){
      }
    /// <summary>
    /// The first custom SQL entry starts out null, so the base class produces the value source
    /// statement.
    /// </summary>
    public override void GetValueSource(IDVariant SQLStmt,ArrayList ColAssignment,IDCollection Coll,IDDocument DummyDoc) {
        string[] saCustomSQL={null,null,null,null,null,null};
        if (saCustomSQL[0]==null) {
            base.GetValueSource(SQLStmt, ColAssignment, Coll, DummyDoc);
        } else {
        StringBuilder sbSql=new StringBuilder();
        for(int i=0;i<6;i++){
            if(saCustomSQL[i]!=null){
                sbSql.Append(saCustomSQL[i]);
                if(i==2){
                    IDVariant whereSql=new IDVariant();
                    DummyDoc.OnSQLQuery(new IDVariant(sbSql.ToString()),new IDVariant((long)2),whereSql);
                    if(whereSql.stringValue().Length>0){
                        if(saCustomSQL[i].Length==0){
                            sbSql.Append(" where ");
                        }
                        else{
                            sbSql.Append(" and ");
                        }
                        sbSql.Append(whereSql);
                    }
                }
            }
        }
        SQLStmt.set(new IDVariant(sbSql.ToString()));
        }
    }
      /// <summary>
      /// Validation is handed to MDOInit together with the reason code and the error flag it may
      /// set.
      /// </summary>
      public override  void              InternalValidate       (int Reason,IDVariant bError){
      MDOInit.InternalValidate((IDDocument)( this  ),Reason,bError);
      }
    /// <summary>
    /// No property has a database expression here; every index returns the empty string.
    /// </summary>
    public override string GetDBExpr(int PropIdx) {
      switch(PropIdx){
      default: return "";
      }
    }
    /**
     * Creates an instance of Box accordingly to the specified class name.
     * By default Box.Box() is returned.
     * @return Instance of Box
     */
    public static Box CreateBox() {
        // Both shorter overloads pass null for the missing arguments, so they can only return a
        // bound document when no ClassName is set.
        return CreateBox(null,null);
    }
    public static Box CreateBox(Object mainfrm,Object imdb) {
        return CreateBox(mainfrm,imdb,null);
    }
    /// <summary>
    /// With no ClassName set, returns a plain Box bound to mainfrm and imdb. Otherwise the main
    /// frame, or mainfrmCF when mainfrm is null, supplies the application that creates the
    /// document. A name without a dot goes to the application itself, while "x.y.Custom" is split
    /// at the last dot into component namespace "x.y" and class "Custom". Returns null when there
    /// is no main frame.
    /// </summary>
    public static Box CreateBox(Object mainfrm,Object imdb,Object mainfrmCF) {
            Box retval=null;
            // The whole lookup runs while LockClass is held, so SetClassName cannot change
            // ClassName partway through.
            lock(LockClass) {
            if(ClassName==null) {
                retval=new Box((MyWebEntryPoint)mainfrm,(IMDBObj)imdb);
            }
            else {
                if(mainfrm==null) {
                    mainfrm=mainfrmCF;
                }
                if(mainfrm!=null) {
                    IWebEntryPoint app=((IWebEntryPoint)(mainfrm)).GetApplication();
                    if(ClassName.LastIndexOf('.')==-1) {
                        // The created document is cast to Box, so a configured class must derive
                        // from Box or the cast throws InvalidCastException.
                        retval=(Box)(app.CreateDocument(ClassName       ));
                    }
                    else {
                        String compNamespace=ClassName.Substring(0,ClassName.LastIndexOf('.'       ));
                        WebEntryPoint comp=app.GetCompFromNameSpace(compNamespace);
                        if(comp!=null) {
                            retval=(Box)(comp.CreateDocument(ClassName.Substring(ClassName.LastIndexOf('.' )+1)));
                        }
                        else {
                            // A missing component is reported through the application's message
                            // object, with the class name attached as a parameter, and retval
                            // stays null.
                            app.getDTTObj().AddMsg(1,"",191,"CreateBox","Can't find component " + compNamespace + " while handling Box class factory");
                            app.getDTTObj().AddParameter("","","ClassName",ClassName);
                        }
                    }
                }
            }
            }
        return retval;
    }
    /**
     * Method that set the className to be instantiated with CreateBox
     * @param cn Qualified class name. For instance com.obrivia.Components.EasyFC.Cliente
     */
    public static void SetClassName(String cn) {
        // ClassName is static, so this affects every later CreateBox call in the process.
        lock(LockClass) {
        ClassName=cn;
        }
    }
    /**
     * Sets the concept of a property in the shared MetaData of this object type.
     */
    public static void SetPropertyConcept (IDVariant PropIdx,IDVariant Concept) {
        // Changes the concept on the shared metadata, so every Box instance sees it. PropIdx must
        // be one of the BOX_ property indexes. The lock is taken on the property object itself,
        // not on LockClass.
        DOMDObj domd=GetDOMD_Box();
        DOMDProp prop=domd.GetProp(PropIdx.intValue());   
        lock(prop) {
            prop.Concept=Concept.stringValue();
        }
    }
    /**
     * Method that creates a Window associated with Box
     * @return a WebForm instance that represents the window built for this object
     */
    public override  WebForm           Show                   (int OpenAs){
        // OnShow receives the form name from the metadata before it is checked. An empty name
        // after that call means no window is built and null is returned.
        DOMDObj oDomd=GetMD();        IDVariant formname=new IDVariant(oDomd.FormName);
        OnShow(formname);
        if(formname.stringValue().Length>0) {
            // The window is built for this document, using the main frame and IMDB object it is
            // bound to.
            return WebForm.NewInstance((WebEntryPoint)GetMainFrm(),(IMDBObj)GetIMDB(),formname.stringValue(),OpenAs          ,this);
        }
        else {
            return null;
        }
    }
    public static bool IsMyInstance(Object obj) {
        return obj is Box;
    }
    /// <summary>
    /// Returns "Box", or the qualified name com.obrivia.components.RTCDesigner.Box when FullName is
    /// true.
    /// </summary>
    public static string GetClassName(bool FullName) {
        if(!FullName) {
            return typeof(Box ).Name;
        }
        else {
            return typeof(Box ).FullName;
        }
    }
    public override  void              BeforeLoadCollection   (IDDocument Parent,IDCollection Collection,IDVariant Skip){
      base.BeforeLoadCollection(Parent,Collection,Skip);
    }
    public override  void              AfterLoad              (IDVariant AlreadyLoaded,IDArray LoadedCollections){
// Inizializzazione una tantum dopo il caricamento
        try {
            // A Loaded() value equal to 0 marks a collection as not yet loaded. Each such
            // collection is loaded directly, in the order Spans, SubReports, RTCUBox, before the
            // base AfterLoad runs.
            if((new IDVariant((SPANS.Loaded()   ))).equals(new IDVariant((long)0),true)) {
                LoadCollectionDirect(SPANS);
            }
            if((new IDVariant((SUBREPORTS.Loaded()   ))).equals(new IDVariant((long)0),true)) {
                LoadCollectionDirect(SUBREPORTS);
            }
            if((new IDVariant((RTCUBOX.Loaded()   ))).equals(new IDVariant((long)0),true)) {
                LoadCollectionDirect(RTCUBOX);
            }
            base.AfterLoad(AlreadyLoaded,LoadedCollections);
        }
        catch(Exception e) {
            // Any failure, including one inside base.AfterLoad, goes to the main frame's error
            // object. If an earlier load throws, base.AfterLoad is skipped.
            MainFrm.ErrObj.ProcError("Box","AfterLoad",e);
        }
    }
  }
}
