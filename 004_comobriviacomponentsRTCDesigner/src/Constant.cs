/*
 * Defines a persisted document type for constant records, built on OggettoRTC, whose seventeen
 * indexed properties map to columns of the RTC_Constants table and which carries one transient
 * child collection. Field values live in the inherited aVars array and are read and written by
 * index through GetPropDirect and ChangePropDirect. GetDOMD_Constant builds the metadata
 * describing each index once, under LockClass, and every instance shares it. SetMainFrm must run
 * before an instance is used: it allocates storage, runs MDOInit.Initialize and passes the main
 * frame and IMDB to the child collections, and the service overrides later reach the application
 * through that frame. CreateConstant is a class factory that can redirect creation to another
 * class registered by name through SetClassName.
 */
#region using
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;

using com.obrivia.doc;
using com.obrivia.ids;

#endregion // using

namespace com.obrivia.components.RTCDesigner
{
/// <summary>
/// Constant class extends OggettoRTC class.
/// </summary>
[Serializable]
public class Constant : OggettoRTC
{
    // Constants
    /*package*/public const  int           CONSTANT_GUID                      = 0x1;  // Property index for GUID property
    /*package*/public const  int           CONSTANT_APPLICATION               = 0x2;  // Property index for APPLICATION property
    /*package*/public const  int           CONSTANT_FORM                      = 0x3;  // Property index for FORM property
    /*package*/public const  int           CONSTANT_FRAME                     = 0x4;  // Property index for FRAME property
    /*package*/public const  int           CONSTANT_VALUELIST                 = 0x5;  // Property index for VALUELIST property
    /*package*/public const  int           CONSTANT_DERIVED                   = 0x6;  // Property index for DERIVED property
    /*package*/public const  int           CONSTANT_TYPE                      = 0x7;  // Property index for TYPE property
    /*package*/public const  int           CONSTANT_SEQUENCE                  = 0x8;  // Property index for SEQUENCE property
    /*package*/public const  int           CONSTANT_NAME                      = 0x9;  // Property index for NAME property
    /*package*/public const  int           CONSTANT_DESCRIPTION               = 0xA;  // Property index for DESCRIPTION property
    /*package*/public const  int           CONSTANT_VALUE                     = 0xB;  // Property index for VALUE property
    /*package*/public const  int           CONSTANT_ICON                      = 0xC;  // Property index for ICON property
    /*package*/public const  int           CONSTANT_DATATYPE                  = 0xD;  // Property index for DATATYPE property
    /*package*/public const  int           CONSTANT_ISNULL                    = 0xE;  // Property index for ISNULL property
    /*package*/public const  int           CONSTANT_LENGTH                    = 0xF;  // Property index for LENGTH property
    /*package*/public const  int           CONSTANT_SCALE                     = 0x10; // Property index for SCALE property
    /*package*/public const  int           CONSTANT_VISUALSTYLE               = 0x11; // Property index for VISUALSTYLE property
    /*package*/public const  int           CONSTANT_RTCUCONSTANT              = 0x1;  // Collection index for RTCUCONSTANT collection
    /// <summary>
    /// Equals the highest property index, 17. It sizes both the metadata property table and the
    /// per-instance aVars array allocated in SetMainFrm.
    /// </summary>
    public const  int           MAX_VARS                           = CONSTANT_VISUALSTYLE;
    public const  int           BASE_VARS                          = 0;
    public const  int           BASE_COLLS                         = 0;

    // Static class reference to metadata information
    private static	DOMDObj		    MDOConstant          	    = null;
    
    /// <summary>
    /// Main application frame. SetMainFrm assigns it only while it is still null, so the first
    /// frame an instance receives is kept for its lifetime.
    /// </summary>
    private              MyWebEntryPoint    MainFrm     = null;
    /// <summary>
    /// In-memory database object. SetMainFrm may replace it later with one that reports a larger
    /// DBSize.
    /// </summary>
    private              IMDBObj            IMDB        = null;

    #region GUID property
    /// <summary>
    /// The value of the GUID property.
    /// </summary>
    public IDVariant getGUID()
    {
        // Every getter reads its slot of the inherited value array by the property index constant.
        // SetPropByIndex dispatches to the matching setter, so the indices here must stay in step
        // with those used in GetDOMD_Constant.
        return GetPropDirect(CONSTANT_GUID);
    }

    /// <summary>
    /// Set the GUID property.
    /// </summary>
    /// <param name="NewValue">The value of the property</param>
    public void setGUID(IDVariant NewValue)
    {
        // Every setter forwards its index and the new value to ChangePropDirect, always passing
        // false as the third argument.
        this.ChangePropDirect(CONSTANT_GUID, NewValue, false);
    }
    #endregion
    #region APPLICATION property
    /// <summary>
    /// The value of the APPLICATION property.
    /// </summary>
    public IDVariant getAPPLICATION()
    {
        return GetPropDirect(CONSTANT_APPLICATION);
    }

    /// <summary>
    /// Set the APPLICATION property.
    /// </summary>
    /// <param name="NewValue">The value of the property</param>
    public void setAPPLICATION(IDVariant NewValue)
    {
        this.ChangePropDirect(CONSTANT_APPLICATION, NewValue, false);
    }
    #endregion
    #region FORM property
    /// <summary>
    /// The value of the FORM property.
    /// </summary>
    public IDVariant getFORM()
    {
        return GetPropDirect(CONSTANT_FORM);
    }

    /// <summary>
    /// Set the FORM property.
    /// </summary>
    /// <param name="NewValue">The value of the property</param>
    public void setFORM(IDVariant NewValue)
    {
        this.ChangePropDirect(CONSTANT_FORM, NewValue, false);
    }
    #endregion
    #region FRAME property
    /// <summary>
    /// The value of the FRAME property.
    /// </summary>
    public IDVariant getFRAME()
    {
        return GetPropDirect(CONSTANT_FRAME);
    }

    /// <summary>
    /// Set the FRAME property.
    /// </summary>
    /// <param name="NewValue">The value of the property</param>
    public void setFRAME(IDVariant NewValue)
    {
        this.ChangePropDirect(CONSTANT_FRAME, NewValue, false);
    }
    #endregion
    #region VALUELIST property
    /// <summary>
    /// The value of the VALUELIST property.
    /// </summary>
    public IDVariant getVALUELIST()
    {
        return GetPropDirect(CONSTANT_VALUELIST);
    }

    /// <summary>
    /// Set the VALUELIST property.
    /// </summary>
    /// <param name="NewValue">The value of the property</param>
    public void setVALUELIST(IDVariant NewValue)
    {
        this.ChangePropDirect(CONSTANT_VALUELIST, NewValue, false);
    }
    #endregion
    #region DERIVED property
    /// <summary>
    /// The value of the DERIVED property.
    /// </summary>
    public IDVariant getDERIVED()
    {
        return GetPropDirect(CONSTANT_DERIVED);
    }

    /// <summary>
    /// Set the DERIVED property.
    /// </summary>
    /// <param name="NewValue">The value of the property</param>
    public void setDERIVED(IDVariant NewValue)
    {
        this.ChangePropDirect(CONSTANT_DERIVED, NewValue, false);
    }
    #endregion
    #region TYPE property
    /// <summary>
    /// The value of the TYPE property.
    /// </summary>
    public IDVariant getTYPE()
    {
        return GetPropDirect(CONSTANT_TYPE);
    }

    /// <summary>
    /// Set the TYPE property.
    /// </summary>
    /// <param name="NewValue">The value of the property</param>
    public void setTYPE(IDVariant NewValue)
    {
        this.ChangePropDirect(CONSTANT_TYPE, NewValue, false);
    }
    #endregion
    #region SEQUENCE property
    /// <summary>
    /// The value of the SEQUENCE property.
    /// </summary>
    public IDVariant getSEQUENCE()
    {
        return GetPropDirect(CONSTANT_SEQUENCE);
    }

    /// <summary>
    /// Set the SEQUENCE property.
    /// </summary>
    /// <param name="NewValue">The value of the property</param>
    public void setSEQUENCE(IDVariant NewValue)
    {
        this.ChangePropDirect(CONSTANT_SEQUENCE, NewValue, false);
    }
    #endregion
    #region NAME property
    /// <summary>
    /// The value of the NAME property.
    /// </summary>
    public IDVariant getNAME()
    {
        return GetPropDirect(CONSTANT_NAME);
    }

    /// <summary>
    /// Set the NAME property.
    /// </summary>
    /// <param name="NewValue">The value of the property</param>
    public void setNAME(IDVariant NewValue)
    {
        this.ChangePropDirect(CONSTANT_NAME, NewValue, false);
    }
    #endregion
    #region DESCRIPTION property
    /// <summary>
    /// The value of the DESCRIPTION property.
    /// </summary>
    public IDVariant getDESCRIPTION()
    {
        return GetPropDirect(CONSTANT_DESCRIPTION);
    }

    /// <summary>
    /// Set the DESCRIPTION property.
    /// </summary>
    /// <param name="NewValue">The value of the property</param>
    public void setDESCRIPTION(IDVariant NewValue)
    {
        this.ChangePropDirect(CONSTANT_DESCRIPTION, NewValue, false);
    }
    #endregion
    #region VALUE property
    /// <summary>
    /// The value of the VALUE property.
    /// </summary>
    public IDVariant getVALUE()
    {
        return GetPropDirect(CONSTANT_VALUE);
    }

    /// <summary>
    /// Set the VALUE property.
    /// </summary>
    /// <param name="NewValue">The value of the property</param>
    public void setVALUE(IDVariant NewValue)
    {
        this.ChangePropDirect(CONSTANT_VALUE, NewValue, false);
    }
    #endregion
    #region ICON property
    /// <summary>
    /// The value of the ICON property.
    /// </summary>
    public IDVariant getICON()
    {
        return GetPropDirect(CONSTANT_ICON);
    }

    /// <summary>
    /// Set the ICON property.
    /// </summary>
    /// <param name="NewValue">The value of the property</param>
    public void setICON(IDVariant NewValue)
    {
        this.ChangePropDirect(CONSTANT_ICON, NewValue, false);
    }
    #endregion
    #region DATATYPE property
    /// <summary>
    /// The value of the DATATYPE property.
    /// </summary>
    public IDVariant getDATATYPE()
    {
        return GetPropDirect(CONSTANT_DATATYPE);
    }

    /// <summary>
    /// Set the DATATYPE property.
    /// </summary>
    /// <param name="NewValue">The value of the property</param>
    public void setDATATYPE(IDVariant NewValue)
    {
        this.ChangePropDirect(CONSTANT_DATATYPE, NewValue, false);
    }
    #endregion
    #region ISNULL property
    /// <summary>
    /// The value of the ISNULL property.
    /// </summary>
    public IDVariant getISNULL()
    {
        return GetPropDirect(CONSTANT_ISNULL);
    }

    /// <summary>
    /// Set the ISNULL property.
    /// </summary>
    /// <param name="NewValue">The value of the property</param>
    public void setISNULL(IDVariant NewValue)
    {
        this.ChangePropDirect(CONSTANT_ISNULL, NewValue, false);
    }
    #endregion
    #region LENGTH property
    /// <summary>
    /// The value of the LENGTH property.
    /// </summary>
    public IDVariant getLENGTH()
    {
        return GetPropDirect(CONSTANT_LENGTH);
    }

    /// <summary>
    /// Set the LENGTH property.
    /// </summary>
    /// <param name="NewValue">The value of the property</param>
    public void setLENGTH(IDVariant NewValue)
    {
        this.ChangePropDirect(CONSTANT_LENGTH, NewValue, false);
    }
    #endregion
    #region SCALE property
    /// <summary>
    /// The value of the SCALE property.
    /// </summary>
    public IDVariant getSCALE()
    {
        return GetPropDirect(CONSTANT_SCALE);
    }

    /// <summary>
    /// Set the SCALE property.
    /// </summary>
    /// <param name="NewValue">The value of the property</param>
    public void setSCALE(IDVariant NewValue)
    {
        this.ChangePropDirect(CONSTANT_SCALE, NewValue, false);
    }
    #endregion
    #region VISUALSTYLE property
    /// <summary>
    /// The value of the VISUALSTYLE property.
    /// </summary>
    public IDVariant getVISUALSTYLE()
    {
        return GetPropDirect( CONSTANT_VISUALSTYLE);
    }

    /// <summary>
    /// Set the VISUALSTYLE property.
    /// </summary>
    /// <param name="NewValue">The value of the property</param>
    public void setVISUALSTYLE(IDVariant NewValue)
    {
       this.ChangePropDirect(CONSTANT_VISUALSTYLE, NewValue,false);
    }
    #endregion

    public static void ImdbInit(IMDBObj IMDB)
    {
    }

    /// <summary>
    /// Child collection returned by GetCollByIndex for CONSTANT_RTCUCONSTANT. The metadata marks it
    /// transient, and SetMainFrm gives it the frame and IMDB.
    /// </summary>
    public IDCollection RTCUCONSTANT = new IDCollection();

    public Constant()
    {
    }

    /// <summary>
    /// When w is null, SetMainFrm is not called, so aVars stays unallocated and MDOInit.Initialize
    /// does not run until a later SetMainFrm call.
    /// </summary>
    public Constant(MyWebEntryPoint w, IMDBObj imdb)
    {
        if (w != null)
            SetMainFrm(w, imdb);
    }

    public override void SetMainFrm(object mainfrm, object imdb) 
    {
        // Re-runs setup when no frame is stored yet, or when a non-null imdb is supplied and
        // either none is stored or the new one is larger. For example, with a stored IMDB whose
        // DBSize is 10, a new one of size 12 is taken, while one of size 8 is ignored. On the
        // first call, IMDB is assigned even when imdb is null.
        if (MainFrm==null || (imdb != null && (IMDB == null || ((IMDBObj)imdb).DBSize() > IMDB.DBSize()))) {
            // This is set only at the beginning (set from constructor) -> it should never change 
            if (MainFrm==null) {
				MainFrm=(MyWebEntryPoint)mainfrm;
			}
			IMDB=(IMDBObj)imdb;
			// Storage and initial values are created only once. A later call that swaps in a
			// larger IMDB keeps the existing values and does not repeat MDOInit.Initialize.
			if(aVars==null){
				aVars=new IDVariant[MAX_VARS];
				MDOInit.Initialize(this);
			}
			DOMDObj MD=GetMD();
			// Collection indices start at 1. The metadata built here declares one collection, so
			// this loop hands the current frame and imdb to RTCUCONSTANT.
			for(int z = 1 ; z <= MD.GetNumColl() ; z++)
			{
				IDCollection c=GetCollByIndex(z);
				c.MainFrm=MainFrm;
				c.imdb=imdb;
			}

            // The base class sees the call only when the condition above admitted it. Calls that
            // are rejected change nothing, either here or in OggettoRTC.
            base.SetMainFrm(mainfrm, imdb);
        }
    }

    public override object GetMainFrm()
    {
        return MainFrm;
    }

    /// <summary>
    /// Returns null rather than throwing when no frame has been set. The same guard appears in
    /// RefreshUI, GetModifiedList and GetSchemaCache.
    /// </summary>
    public override com.obrivia.doc.IDDocHelper GetDocHelper()
    {
        if (MainFrm != null)
        {
            return MainFrm.DocHelper;
        }
        return null;
    }

    public override Object GetIMDB()
    {
        return IMDB;
    }

    public override void RefreshUI()
    {
        if (MainFrm != null)
        {
            // Only sets a flag on the frame. The refresh itself happens wherever the frame reads
            // that flag.
            MainFrm.RefreshUI = true;
        }
    }

    public override ArrayList GetModifiedList()
    {
        if (MainFrm != null)
        {
            return MainFrm.DOModifiedList;
        }
        return null;
    }

    public override Hashtable GetSchemaCache()
    {
        if (MainFrm != null)
        {
            return MainFrm.SchemaCache;
        }
        return null;
    }

    /// <summary>
    /// Open selects DBO() rather than GetDB() on the frame's RTCDBObject. Any exception, including
    /// the one raised when MainFrm is still null, is swallowed, and control falls through to the
    /// base class connection.
    /// </summary>
    public override IDConnection GetDBObj(bool Open)
    {
        try
        {
            if (Open)
            {
                return (MainFrm.RTCDBObject.DBO());
            }
            else
            {
                return (MainFrm.RTCDBObject.GetDB());
            }
        }
        catch (Exception)
        {
        }
        return (base.GetDBObj(Open));
    }

    public static com.obrivia.doc.DOMDObj GetDOMD_Constant()
    {
        // The existence check and the construction share one lock, so two threads cannot build two
        // metadata objects. A second caller waits and then receives the cached instance.
        lock (LockClass)
        {
            if (MDOConstant != null)
            {
                return MDOConstant;
            }

            DOMDProp DProp;
            DOMDColl DC;

            MDOConstant = new DOMDObj();
            MDOConstant.ObjTag = "Constant";
            MDOConstant.ObjGUID = "7AA34A89-C50B-476F-9489-B2F01A95297F";
            MDOConstant.ObjIcon = "Constant.gif";
            MDOConstant.UIName = "Constant";
            MDOConstant.Services = 0;
            MDOConstant.BaseProps = 0;
            MDOConstant.BaseColls = 0;

            // Chains the OggettoRTC metadata as the base. BaseProps and BaseColls are 0, so this
            // class's property and collection indices start at 1.
            MDOConstant.BaseMD = MyMDOInit.GetMetaData("OggettoRTC");
            MDOConstant.DBCode = "RTC_Constants";
            MDOConstant.DBSchema = "";
            MDOConstant.SequenceCode = "RTC_Constants_$F";
            MDOConstant.DBType = 65536;

            // Registers a query named RTCConstants_PK that selects by the RTC_Guid column. The
            // ~~Guid~~ tokens are placeholders filled in by the metadata layer.
            MDOConstant.AddQuery("629097E6-1568-4306-8A73-BBAF8D49961D", "RTCConstants_PK", "select 1 from RTC_Constants where RTC_Guid=~~Guid~~", "~~!Guid~~=~~Guid~~", 1);
            // here we specify the number of columns we are going to use
            MDOConstant.SetNumProp(MAX_VARS);


            // Each block creates one property descriptor, tying an index constant to its tag,
            // display name, data type, length and database column. It then stores the descriptor
            // at that index with SetProp.
            DProp = new DOMDProp();
            DProp.Index = CONSTANT_GUID;
            DProp.ObjTag = "GUID";
            DProp.Name = "Guid";
            DProp.UIName = "Guid";
            DProp.GUID = "7A5E8D09-E15E-4850-8A19-178FE6534AAA";
            DProp.DataType = 5;
            DProp.MaxLength = 36;
            DProp.vScale = 0;
            DProp.DBCode = "RTC_Guid";
            // GUID is the only property marked as primary key and the only one explicitly marked
            // non-nullable.
            DProp.PK = true;
            DProp.Nullable = false;
            MDOConstant.SetProp(CONSTANT_GUID, DProp);

            DProp = new DOMDProp();
            DProp.Index = CONSTANT_APPLICATION;
            DProp.ObjTag = "APPLICATION";
            DProp.Name = "Application";
            DProp.UIName = "Application";
            DProp.GUID = "8D0294D7-C3D5-4004-A57D-CD6A100643E6";
            DProp.DataType = 5;
            DProp.MaxLength = 36;
            DProp.vScale = 0;
            DProp.DBCode = "RTC_Application";
            MDOConstant.SetProp(CONSTANT_APPLICATION, DProp);

            DProp = new DOMDProp();
            DProp.Index = CONSTANT_FORM;
            DProp.ObjTag = "FORM";
            DProp.Name = "Form";
            DProp.UIName = "Form";
            DProp.GUID = "5B2A0F9E-7F6D-4441-B86F-16EA6A974FBB";
            DProp.DataType = 5;
            DProp.MaxLength = 36;
            DProp.vScale = 0;
            DProp.DBCode = "RTC_Form";
            MDOConstant.SetProp(CONSTANT_FORM, DProp);

            DProp = new DOMDProp();
            DProp.Index = CONSTANT_FRAME;
            DProp.ObjTag = "FRAME";
            DProp.Name = "Frame";
            DProp.UIName = "Frame";
            DProp.GUID = "F454AA80-CE91-457E-A8FF-D2D99D89B43A";
            DProp.DataType = 5;
            DProp.MaxLength = 36;
            DProp.vScale = 0;
            DProp.DBCode = "RTC_Frame";
            MDOConstant.SetProp(CONSTANT_FRAME, DProp);

            DProp = new DOMDProp();
            DProp.Index = CONSTANT_VALUELIST;
            DProp.ObjTag = "VALUELIST";
            DProp.Name = "ValueList";
            DProp.UIName = "Value List";
            DProp.GUID = "F8C5267A-C675-4F78-AB95-1999E8DA5DC8";
            DProp.DataType = 5;
            DProp.MaxLength = 36;
            DProp.vScale = 0;
            // The VALUELIST property is stored in the column RTC_Parent, not in a column named
            // after the property.
            DProp.DBCode = "RTC_Parent";
            MDOConstant.SetProp(CONSTANT_VALUELIST, DProp);

            DProp = new DOMDProp();
            DProp.Index = CONSTANT_DERIVED;
            DProp.ObjTag = "DERIVED";
            DProp.Name = "Derived";
            DProp.UIName = "Derived";
            DProp.GUID = "2A4A36F5-D71F-437A-881E-1B3EC293AF39";
            DProp.DataType = 5;
            DProp.MaxLength = 36;
            DProp.vScale = 0;
            DProp.DBCode = "RTC_Derived";
            MDOConstant.SetProp(CONSTANT_DERIVED, DProp);

            DProp = new DOMDProp();
            DProp.Index = CONSTANT_TYPE;
            DProp.ObjTag = "TYPE";
            DProp.Name = "Type";
            DProp.UIName = "Type";
            DProp.GUID = "624172E0-6EF7-4AC1-9646-872577E8CCC8";
            // Domain strings list display label and stored value in pairs. Here "Internal" is
            // stored as "I" and "User" as "U", which fits the MaxLength of 1.
            DProp.Domain = "\"Internal\",\"I\",\"User\",\"U\"";
            DProp.DataType = 5;
            DProp.MaxLength = 1;
            DProp.vScale = 0;
            DProp.DBCode = "RTC_Type";
            MDOConstant.SetProp(CONSTANT_TYPE, DProp);

            DProp = new DOMDProp();
            DProp.Index = CONSTANT_SEQUENCE;
            DProp.ObjTag = "SEQUENCE";
            DProp.Name = "Sequence";
            DProp.UIName = "Sequence";
            DProp.GUID = "A8E3DC79-B91F-4460-BE5B-ED994356C9A8";
            DProp.DataType = 1;
            DProp.MaxLength = 10;
            DProp.vScale = 0;
            DProp.DBCode = "RTC_Sequence";
            MDOConstant.SetProp(CONSTANT_SEQUENCE, DProp);

            DProp = new DOMDProp();
            DProp.Index = CONSTANT_NAME;
            DProp.ObjTag = "NAME";
            DProp.Name = "Name";
            DProp.UIName = "Nome";
            DProp.GUID = "A8DCC277-781A-4854-A08F-02F2EB9AE1AA";
            DProp.Visible = true;
            DProp.DataType = 9;
            DProp.MaxLength = 2000;
            DProp.vScale = 0;
            DProp.DBCode = "RTC_Name";
            MDOConstant.SetProp(CONSTANT_NAME, DProp);

            DProp = new DOMDProp();
            DProp.Index = CONSTANT_DESCRIPTION;
            DProp.ObjTag = "DESCRIPTION";
            DProp.Name = "Description";
            DProp.UIName = "Descrizione";
            DProp.GUID = "719C6A21-353C-499A-A31D-6B22FE22877E";
            DProp.Visible = true;
            DProp.DataType = 9;
            DProp.MaxLength = 2000;
            DProp.vScale = 0;
            DProp.DBCode = "RTC_Description";
            MDOConstant.SetProp(CONSTANT_DESCRIPTION, DProp);

            DProp = new DOMDProp();
            DProp.Index = CONSTANT_VALUE;
            DProp.ObjTag = "VALUE";
            DProp.Name = "Value";
            DProp.UIName = "Valore";
            DProp.GUID = "786C1294-7827-42D9-B525-A5F0A536241A";
            DProp.Visible = true;
            DProp.DataType = 9;
            DProp.MaxLength = 2000;
            DProp.vScale = 0;
            DProp.DBCode = "RTC_Value";
            MDOConstant.SetProp(CONSTANT_VALUE, DProp);

            DProp = new DOMDProp();
            DProp.Index = CONSTANT_ICON;
            DProp.ObjTag = "ICON";
            DProp.Name = "Icon";
            DProp.UIName = "Icona";
            DProp.GUID = "25860093-571D-431F-B97C-9FC59CAD2FB5";
            DProp.Visible = true;
            DProp.DataType = 9;
            DProp.MaxLength = 2000;
            DProp.vScale = 0;
            DProp.DBCode = "RTC_Icon";
            MDOConstant.SetProp(CONSTANT_ICON, DProp);

            DProp = new DOMDProp();
            DProp.Index = CONSTANT_DATATYPE;
            DProp.ObjTag = "DATATYPE";
            DProp.Name = "DataType";
            DProp.UIName = "Data Type";
            DProp.GUID = "1DE31B7C-65C6-477F-BDB9-A57F94FC8253";
            DProp.Visible = true;
            // Pairs each data type label with the code stored in the column, for example "Integer"
            // with "1" and "Object" with "13". MaxLength 10 matches the other numeric properties.
            DProp.Domain = "\"None\",\"0\",\"Integer\",\"1\",\"Float\",\"2\",\"Decimal\",\"3\",\"Currency\",\"4\",\"Character\",\"5\",\"Char (Fixed)\",\"12\",\"Date\",\"6\",\"Time\",\"7\",\"Date Time\",\"8\",\"Text\",\"9\",\"Document \",\"10\",\"Boolean\",\"11\",\"Object\",\"13\"";
            DProp.DataType = 1;
            DProp.MaxLength = 10;
            DProp.vScale = 0;
            DProp.DBCode = "RTC_DataType";
            MDOConstant.SetProp(CONSTANT_DATATYPE, DProp);

            DProp = new DOMDProp();
            DProp.Index = CONSTANT_ISNULL;
            DProp.ObjTag = "ISNULL";
            DProp.Name = "IsNull";
            DProp.UIName = "Is Null";
            DProp.GUID = "A11C05E9-8829-48ED-9DE8-67B209C0C666";
            DProp.Visible = true;
            // Stores "Y" or "N" for the Yes and No labels, hence the length of 1.
            DProp.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
            DProp.DataType = 12;
            DProp.MaxLength = 1;
            DProp.vScale = 0;
            DProp.DBCode = "RTC_IsNull";
            MDOConstant.SetProp(CONSTANT_ISNULL, DProp);

            DProp = new DOMDProp();
            DProp.Index = CONSTANT_LENGTH;
            DProp.ObjTag = "LENGTH";
            DProp.Name = "Length";
            DProp.UIName = "Length";
            DProp.GUID = "B16A0242-A458-4D36-8FB2-237CE581B2C2";
            DProp.DataType = 1;
            DProp.MaxLength = 10;
            DProp.vScale = 0;
            DProp.DBCode = "RTC_Length";
            MDOConstant.SetProp(CONSTANT_LENGTH, DProp);

            DProp = new DOMDProp();
            DProp.Index = CONSTANT_SCALE;
            DProp.ObjTag = "SCALE";
            DProp.Name = "Scale";
            DProp.UIName = "Scale";
            DProp.GUID = "FD6FA166-39BA-4307-809D-C58FA992F399";
            DProp.DataType = 1;
            DProp.MaxLength = 10;
            DProp.vScale = 0;
            DProp.DBCode = "RTC_Scale";
            MDOConstant.SetProp(CONSTANT_SCALE, DProp);

            DProp = new DOMDProp();
            DProp.Index = CONSTANT_VISUALSTYLE;
            DProp.ObjTag = "VISUALSTYLE";
            DProp.Name = "VisualStyle";
            DProp.UIName = "Visual Style";
            DProp.GUID = "DB27C83F-0BC2-41FB-8FD5-4ED1064CF69D";
            DProp.Visible = true;
            DProp.DataType = 5;
            DProp.MaxLength = 36;
            DProp.vScale = 0;
            DProp.DBCode = "RTC_VStyle";
            MDOConstant.SetProp(CONSTANT_VISUALSTYLE, DProp);

            // The collection count is set before SetColl stores the descriptor at
            // CONSTANT_RTCUCONSTANT. That index is 1, the same number as CONSTANT_GUID, but it
            // lives in the separate collection index space.
            MDOConstant.SetNumColl(1);
            DC = new DOMDColl();
            MDOConstant.SetColl(CONSTANT_RTCUCONSTANT, DC);
            DC.Index = CONSTANT_RTCUCONSTANT;
            DC.Name = "RTCUConstants";
            DC.ChildrenName = "RTCUConstant";
            DC.Transient = true;
            return MDOConstant;
        }
    }

    /// <summary>
    /// Returns the shared metadata after IOTConnector.InitMetadata processes it with this
    /// instance's frame, which happens on every call.
    /// </summary>
    public override DOMDObj GetMD()
    {
        DOMDObj d = GetDOMD_Constant();
        IOTConnector.InitMetadata(GetMainFrm(), d);
        return d;
    }

    /// <summary>
    /// Looks up metadata for any class by name. A failure is written to standard error and reported
    /// to the caller as null.
    /// </summary>
    public override DOMDObj GetMD(String ClassName)
    {
        try
        {
            return MyMDOInit.GetMetaData(ClassName);
        }
        catch (Exception e)
        {
            Console.Error.WriteLine("[Constant.GetMD] Exception while computing MetaData: " + e.Source + ":" + e.Message);
            return null;
        }
    }

    /// <summary>
    /// Tries the local registry first and falls back to the frame only if that returns null. The
    /// new document receives this object's frame and IMDB. If both sources return null, the
    /// SetMainFrm call throws, the error is logged, and null is returned.
    /// </summary>
    public override IDDocument CreateDocument(String ClassName)
    {
        try
        {
            IDDocument d = MyMDOInit.CreateDocument(ClassName);
            if (d == null && MainFrm != null)
            {
                d = MainFrm.CreateDocument(ClassName);
            }
            d.SetMainFrm(MainFrm, IMDB);
            return d;
        }
        catch (Exception e)
        {
            Console.Error.WriteLine("[Constant.CreateDocument] Exception while creating document: " + e.Source + ":" + e.Message);
            return null;
        }
    }

    public override void InitDefaults()
    {
        base.InitDefaults();
    }

    /// <summary>
    /// Defaults are applied before MDOInit.Init, so that initialization works on already-defaulted
    /// values.
    /// </summary>
    public override void Init()
    {
        InitDefaults();
        MDOInit.Init(this);
    }

    /// <summary>
    /// Indices 1 through 17 go to this class's setters. Any other index, including 0, is passed to
    /// OggettoRTC.
    /// </summary>
    public override void SetPropByIndex(int Idx, IDVariant NewValue)
    {
        switch (Idx)
        {
            case CONSTANT_GUID: setGUID(NewValue); break;
            case CONSTANT_APPLICATION: setAPPLICATION(NewValue); break;
            case CONSTANT_FORM: setFORM(NewValue); break;
            case CONSTANT_FRAME: setFRAME(NewValue); break;
            case CONSTANT_VALUELIST: setVALUELIST(NewValue); break;
            case CONSTANT_DERIVED: setDERIVED(NewValue); break;
            case CONSTANT_TYPE: setTYPE(NewValue); break;
            case CONSTANT_SEQUENCE: setSEQUENCE(NewValue); break;
            case CONSTANT_NAME: setNAME(NewValue); break;
            case CONSTANT_DESCRIPTION: setDESCRIPTION(NewValue); break;
            case CONSTANT_VALUE: setVALUE(NewValue); break;
            case CONSTANT_ICON: setICON(NewValue); break;
            case CONSTANT_DATATYPE: setDATATYPE(NewValue); break;
            case CONSTANT_ISNULL: setISNULL(NewValue); break;
            case CONSTANT_LENGTH: setLENGTH(NewValue); break;
            case CONSTANT_SCALE: setSCALE(NewValue); break;
            case CONSTANT_VISUALSTYLE: setVISUALSTYLE(NewValue); break;
            default: base.SetPropByIndex(Idx, NewValue); break;
        }
    }

    /// <summary>
    /// Only CONSTANT_RTCUCONSTANT is resolved here; every other index is handled by the base class.
    /// </summary>
    public override IDCollection GetCollByIndex(int Idx)
    {
        switch (Idx)
        {
            case CONSTANT_RTCUCONSTANT: return RTCUCONSTANT;
            default: return base.GetCollByIndex(Idx);
        }
    }

    public override void GetMasterQuery(String[] SqlText, IDVariant MasterTableAlias, ArrayList ColAssignment)
    {
    }

    public override void GetValueSource(IDVariant SQLStmt, ArrayList ColAssignment, IDCollection Coll, IDDocument DummyDoc)
    {
        // The array is newly created with all six entries null, so the test on its first entry
        // sends the call to the base implementation, which builds the statement.
        String[] SqlText = new String[6];
        if (SqlText[0] == null) {
            base.GetValueSource(SQLStmt, ColAssignment, Coll, DummyDoc);
            return;
        }
        StringBuilder sb = new StringBuilder();
        for (int i = 0; i < SqlText.Length; i++) {
            if (SqlText[i] != null) {
                sb.Append(SqlText[i]);
                if (i == 2) {
                    // Query for "WHERE" clause
                    IDVariant where = new IDVariant();
                    DummyDoc.OnSQLQuery(new IDVariant(sb.ToString()), new IDVariant(2L), where);
                    if (where.stringValue().Length > 0) {
                        if (SqlText[i].Length == 0)
                            sb.Append(" where ");
                        else
                            sb.Append(" and ");
                        sb.Append(where);
                    }
                }
            }
        }
        SQLStmt.set(new IDVariant(sb.ToString()));
    }

    /// <summary>
    /// Validation for every Reason is handled by MDOInit, which reports failure through bError.
    /// </summary>
    public override void InternalValidate(int Reason, IDVariant bError)
    {
        MDOInit.InternalValidate(this, Reason, bError);
    }

    /// <summary>
    /// Returns an empty string for every property index.
    /// </summary>
    public override String GetDBExpr(int PropIdx)
    {
        return "";
    }

    /// <summary>
    /// Class name set through SetClassName. While it is null, CreateConstant builds a plain
    /// Constant; once it is set, creation is redirected through the application.
    /// </summary>
    private static String ClassName = null;
    private static Object LockClass = new Object();
    public static Constant CreateConstant()
    {
        return (CreateConstant(null, null));
    }

    public static Constant CreateConstant(Object mainfrm, Object imdb)
    {
        return (CreateConstant(mainfrm, imdb, null));
    }

    /// <summary>
    /// With no registered class name, a Constant is built directly from mainfrm and imdb. Otherwise
    /// the frame, or mainfrmCF when mainfrm is null, supplies the application that creates the
    /// document. When neither frame is given, null is returned. The casts throw
    /// InvalidCastException if the created document is not a Constant.
    /// </summary>
    public static Constant CreateConstant(Object mainfrm, Object imdb, Object mainfrmCF)
    {
        Constant theObject = null;

        lock (LockClass)
        {
            if (ClassName == null)
            {
                theObject = new Constant((MyWebEntryPoint)mainfrm, (IMDBObj)imdb);
            }
            else
            {
                if (mainfrm == null)
                    mainfrm = mainfrmCF;
                if (mainfrm != null)
                {
                    IWebEntryPoint w = ((IWebEntryPoint)mainfrm).GetApplication();

                    // A name without a dot is created by the application itself. With a dot, the
                    // name is split at the last one, so "Pkg.Sub.MyConst" looks up component
                    // "Pkg.Sub" and creates "MyConst" there.
                    if (ClassName.LastIndexOf('.') == -1)
                    {
                        theObject = (Constant)(object)w.CreateDocument(ClassName);
                    }
                    else
                    {
                        String compName = ClassName.Substring(0, ClassName.LastIndexOf('.'));
                        WebEntryPoint w2 = w.GetCompFromNameSpace(compName);
                        if (w2 != null)
                        {
                            theObject = (Constant)(object)w2.CreateDocument(ClassName.Substring(ClassName.LastIndexOf('.') + 1));
                        }
                        else
                        {
                            // When the component is missing, a message is queued on the
                            // application's DTT object and theObject stays null, so the caller
                            // receives null.
                            w.getDTTObj().AddMsg(1, "", 191, "CreateConstant", "Can't find component " + compName + " while handling Constant class factory");
                            w.getDTTObj().AddParameter("", "", "ClassName", ClassName);
                        }
                    }
                }
            }
        }
        return theObject;
    }

    /// <summary>
    /// Takes the same lock as CreateConstant, so a factory call never sees a half-updated class
    /// name.
    /// </summary>
    public static void SetClassName(String cn)
    {
        lock (LockClass)
        {
            ClassName = cn;
        }
    }

    /// <summary>
    /// Updates the shared metadata, so every Constant instance sees the new concept. The lock is on
    /// the single property descriptor, not on the whole metadata object.
    /// </summary>
    public static void SetPropertyConcept(IDVariant PropIdx, IDVariant Concept)
    {
        DOMDObj MD = GetDOMD_Constant();
        DOMDProp P = MD.GetProp(PropIdx.intValue());
        lock (P)
        {
            P.Concept = Concept.stringValue();
        }
    }

    /// <summary>
    /// OnShow receives the metadata form name and can replace it. An empty name after OnShow means
    /// no form is opened and null is returned.
    /// </summary>
    public override WebForm Show(int OpenAs)
    {
        DOMDObj MD = GetMD();
        IDVariant FormName = new IDVariant(MD.FormName);
        OnShow(FormName);
        if (FormName.stringValue().Length > 0)
        {
            return WebForm.NewInstance((WebEntryPoint)GetMainFrm(), (IMDBObj)GetIMDB(), FormName.stringValue(), OpenAs, this);
        }
        return null;
    }

    public static bool IsMyInstance(Object obj)
    {
        return obj is Constant;
    }

    /// <summary>
    /// With FullName true, the namespace is included, giving
    /// "com.obrivia.components.RTCDesigner.Constant"; otherwise the result is just "Constant".
    /// </summary>
    public static String GetClassName(bool FullName)
    {
        if (FullName)
        {
            return typeof(Constant).FullName;
        }
        else
        {
            return typeof(Constant).Name;
        }
    }


    public override void BeforeLoadCollection(IDDocument Parent, IDCollection Collection, IDVariant Skip)
    {
        base.BeforeLoadCollection(Parent, Collection, Skip);
    }


}
}//end namespace com.obrivia.components.RTCDesigner
