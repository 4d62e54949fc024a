/*
 * Holds one tabbed view as a document with 27 indexed properties and one child collection, built
 * on Frame. Each typed getter and setter reads or writes a property slot by its index constant,
 * and SetPropByIndex routes an index to the matching setter. A single static metadata object is
 * built lazily under a lock. It gives every property its column, length, domain and UI group, and
 * GetMD returns it after passing it through IOTConnector.InitMetadata. SetMainFrm binds the main
 * frame and IMDB before use, allocating the property array and passing the binding to the
 * collection. The static CreateTabbedView factory either constructs the class directly or asks the
 * application or a component to create the class registered by SetClassName.
 */
using System;
using System.Text;
using com.obrivia.doc;
using com.obrivia.ids;

/// <summary>
/// Component RTCDesigner package com.obrivia.components.RTCDesigner class TabbedView
/// </summary>
namespace com.obrivia.components.RTCDesigner
{
/// <summary>
/// Serializable lets the runtime's formatters persist instances; every instance field not marked
/// NonSerialized, including MainFrm and IMDB, becomes part of the serialized graph.
/// </summary>
[Serializable]
public class TabbedView : Frame
{
  // Properties numbers
  public const int TABBEDVIEW_GUID = 1;
  /// <summary>
  /// These property indices run from 1 to 27 without gaps. The same number is the slot used by
  /// GetPropDirect, ChangePropDirect, SetPropByIndex and the metadata SetProp calls, so renumbering
  /// one property means changing all four places together.
  /// </summary>
  public const int TABBEDVIEW_APPLICATION = 2;
  public const int TABBEDVIEW_FORM = 3;
  public const int TABBEDVIEW_FRAME = 4;
  public const int TABBEDVIEW_PARENT = 5;
  public const int TABBEDVIEW_DERIVED = 6;
  public const int TABBEDVIEW_SEQUENCE = 7;
  public const int TABBEDVIEW_TYPE = 8;
  public const int TABBEDVIEW_NAME = 9;
  public const int TABBEDVIEW_DESCRIPTION = 10;
  public const int TABBEDVIEW_ORIENTATION = 11;
  public const int TABBEDVIEW_VISIBLE = 12;
  public const int TABBEDVIEW_ENABLED = 13;
  public const int TABBEDVIEW_AUTOSIZE = 14;
  public const int TABBEDVIEW_RTCHIDDENTAB = 15;
  public const int TABBEDVIEW_MINIMUMWIDTH = 16;
  public const int TABBEDVIEW_MINIMUHEIGHT = 17;
  public const int TABBEDVIEW_MAXIMUMWIDTH = 18;
  public const int TABBEDVIEW_MAXIMUHEIGHT = 19;
  public const int TABBEDVIEW_FIXEDWIDTH = 20;
  public const int TABBEDVIEW_FIXEDHEIGHT = 21;
  public const int TABBEDVIEW_WIDTH = 22;
  public const int TABBEDVIEW_HEIGHT = 23;
  public const int TABBEDVIEW_COLLAPSED = 24;
  public const int TABBEDVIEW_RTCFRAMEBORD = 25;
  public const int TABBEDVIEW_RTCCANDRAG = 26;
  public const int TABBEDVIEW_RTCCANDROP = 27;
  // Collections
  public const int TABBEDVIEW_RTCUTABBVIEW = 1;
  /// <summary>
  /// MAX_VARS equals the highest property index, 27; it sizes the aVars array in SetMainFrm and the
  /// metadata property table in GetDOMD_TabbedView, so it has to grow whenever a property is added.
  /// The collection index above shares the value 1 with TABBEDVIEW_GUID but belongs to a separate
  /// numbering used only by SetColl and GetCollByIndex.
  /// </summary>
  public const int MAX_VARS = 27;
  /// <summary>
  /// BASE_VARS and BASE_COLLS are copied into the metadata's BaseProps and BaseColls; both are zero
  /// here.
  /// </summary>
  public const int BASE_VARS = 0;
  public const int BASE_COLLS = 0;

  // Local variables
  private MyWebEntryPoint MainFrm;
  /// <summary>
  /// SetMainFrm replaces IMDB whenever a database with a larger DBSize is offered, while MainFrm is
  /// kept once set; GetIMDB, CreateDocument and the collections all receive whichever IMDB is
  /// current.
  /// </summary>
  private IMDBObj IMDB;
  /// <summary>
  /// Metadata shared by every instance, created on the first GetDOMD_TabbedView call and reused
  /// afterwards; SetPropertyConcept edits it in place, so such a change is seen by all instances.
  /// </summary>
  private static DOMDObj MDOTabbedView;

  /// <summary>
  /// GetGUID.
  /// </summary>
  /// <returns>The GUID value.</returns>
  public IDVariant getGUID()
  {
    // Each getter returns the value held in its own index slot through GetPropDirect; none of them
    // converts or checks the IDVariant.
    return GetPropDirect(TABBEDVIEW_GUID);
  }

  /// <summary>
  /// SetGUID.
  /// </summary>
  /// <param name="NewValue">The new value.</param>
  public void setGUID(IDVariant NewValue)
  {
      // Every setter here passes false as the third ChangePropDirect argument. SetPropByIndex
      // sends index-based writes through these same methods, so any logic added to a setter also
      // applies to writes by index.
      ChangePropDirect(TABBEDVIEW_GUID, NewValue, false);
  }

  /// <summary>
  /// GetAPPLICATION.
  /// </summary>
  /// <returns>The APPLICATION value.</returns>
  public IDVariant getAPPLICATION()
  {
    return GetPropDirect(TABBEDVIEW_APPLICATION);
  }

  /// <summary>
  /// SetAPPLICATION.
  /// </summary>
  /// <param name="NewValue">The new value.</param>
  public void setAPPLICATION(IDVariant NewValue)
  {
      ChangePropDirect(TABBEDVIEW_APPLICATION, NewValue, false);
  }

  /// <summary>
  /// GetFORM.
  /// </summary>
  /// <returns>The FORM value.</returns>
  public IDVariant getFORM()
  {
    return GetPropDirect(TABBEDVIEW_FORM);
  }

  /// <summary>
  /// SetFORM.
  /// </summary>
  /// <param name="NewValue">The new value.</param>
  public void setFORM(IDVariant NewValue)
  {
      ChangePropDirect(TABBEDVIEW_FORM, NewValue, false);
  }

  /// <summary>
  /// GetFRAME.
  /// </summary>
  /// <returns>The FRAME value.</returns>
  public IDVariant getFRAME()
  {
    return GetPropDirect(TABBEDVIEW_FRAME);
  }

  /// <summary>
  /// SetFRAME.
  /// </summary>
  /// <param name="NewValue">The new value.</param>
  public void setFRAME(IDVariant NewValue)
  {
      ChangePropDirect(TABBEDVIEW_FRAME, NewValue, false);
  }

  /// <summary>
  /// GetPARENT.
  /// </summary>
  /// <returns>The PARENT value.</returns>
  public IDVariant getPARENT()
  {
    return GetPropDirect(TABBEDVIEW_PARENT);
  }

  /// <summary>
  /// SetPARENT.
  /// </summary>
  /// <param name="NewValue">The new value.</param>
  public void setPARENT(IDVariant NewValue)
  {
      ChangePropDirect(TABBEDVIEW_PARENT, NewValue, false);
  }

  /// <summary>
  /// GetDERIVED.
  /// </summary>
  /// <returns>The DERIVED value.</returns>
  public IDVariant getDERIVED()
  {
    return GetPropDirect(TABBEDVIEW_DERIVED);
  }

  /// <summary>
  /// SetDERIVED.
  /// </summary>
  /// <param name="NewValue">The new value.</param>
  public void setDERIVED(IDVariant NewValue)
  {
      ChangePropDirect(TABBEDVIEW_DERIVED, NewValue, false);
  }

  /// <summary>
  /// GetSEQUENCE.
  /// </summary>
  /// <returns>The SEQUENCE value.</returns>
  public IDVariant getSEQUENCE()
  {
    return GetPropDirect(TABBEDVIEW_SEQUENCE);
  }

  /// <summary>
  /// SetSEQUENCE.
  /// </summary>
  /// <param name="NewValue">The new value.</param>
  public void setSEQUENCE(IDVariant NewValue)
  {
      ChangePropDirect(TABBEDVIEW_SEQUENCE, NewValue, false);
  }

  /// <summary>
  /// GetTYPE.
  /// </summary>
  /// <returns>The TYPE value.</returns>
  public IDVariant getTYPE()
  {
    return GetPropDirect(TABBEDVIEW_TYPE);
  }

  /// <summary>
  /// SetTYPE.
  /// </summary>
  /// <param name="NewValue">The new value.</param>
  public void setTYPE(IDVariant NewValue)
  {
      ChangePropDirect(TABBEDVIEW_TYPE, NewValue, false);
  }

  /// <summary>
  /// GetNAME.
  /// </summary>
  /// <returns>The NAME value.</returns>
  public IDVariant getNAME()
  {
    return GetPropDirect(TABBEDVIEW_NAME);
  }

  /// <summary>
  /// SetNAME.
  /// </summary>
  /// <param name="NewValue">The new value.</param>
  public void setNAME(IDVariant NewValue)
  {
      ChangePropDirect(TABBEDVIEW_NAME, NewValue, false);
  }

  /// <summary>
  /// GetDESCRIPTION.
  /// </summary>
  /// <returns>The DESCRIPTION value.</returns>
  public IDVariant getDESCRIPTION()
  {
    return GetPropDirect(TABBEDVIEW_DESCRIPTION);
  }

  /// <summary>
  /// SetDESCRIPTION.
  /// </summary>
  /// <param name="NewValue">The new value.</param>
  public void setDESCRIPTION(IDVariant NewValue)
  {
      ChangePropDirect(TABBEDVIEW_DESCRIPTION, NewValue, false);
  }

  /// <summary>
  /// GetORIENTATION.
  /// </summary>
  /// <returns>The ORIENTATION value.</returns>
  public IDVariant getORIENTATION()
  {
    return GetPropDirect(TABBEDVIEW_ORIENTATION);
  }

  /// <summary>
  /// SetORIENTATION.
  /// </summary>
  /// <param name="NewValue">The new value.</param>
  public void setORIENTATION(IDVariant NewValue)
  {
      ChangePropDirect(TABBEDVIEW_ORIENTATION, NewValue, false);
  }

  /// <summary>
  /// GetVISIBLE.
  /// </summary>
  /// <returns>The VISIBLE value.</returns>
  public IDVariant getVISIBLE()
  {
    return GetPropDirect(TABBEDVIEW_VISIBLE);
  }

  /// <summary>
  /// SetVISIBLE.
  /// </summary>
  /// <param name="NewValue">The new value.</param>
  public void setVISIBLE(IDVariant NewValue)
  {
      ChangePropDirect(TABBEDVIEW_VISIBLE, NewValue, false);
  }

  /// <summary>
  /// GetENABLED.
  /// </summary>
  /// <returns>The ENABLED value.</returns>
  public IDVariant getENABLED()
  {
    return GetPropDirect(TABBEDVIEW_ENABLED);
  }

  /// <summary>
  /// SetENABLED.
  /// </summary>
  /// <param name="NewValue">The new value.</param>
  public void setENABLED(IDVariant NewValue)
  {
      ChangePropDirect(TABBEDVIEW_ENABLED, NewValue, false);
  }

  /// <summary>
  /// GetAUTOSIZE.
  /// </summary>
  /// <returns>The AUTOSIZE value.</returns>
  public IDVariant getAUTOSIZE()
  {
    return GetPropDirect(TABBEDVIEW_AUTOSIZE);
  }

  /// <summary>
  /// SetAUTOSIZE.
  /// </summary>
  /// <param name="NewValue">The new value.</param>
  public void setAUTOSIZE(IDVariant NewValue)
  {
      ChangePropDirect(TABBEDVIEW_AUTOSIZE, NewValue, false);
  }

  /// <summary>
  /// GetRTCHIDDENTAB.
  /// </summary>
  /// <returns>The RTCHIDDENTAB value.</returns>
  public IDVariant getRTCHIDDENTAB()
  {
    return GetPropDirect(TABBEDVIEW_RTCHIDDENTAB);
  }

  /// <summary>
  /// SetRTCHIDDENTAB.
  /// </summary>
  /// <param name="NewValue">The new value.</param>
  public void setRTCHIDDENTAB(IDVariant NewValue)
  {
      ChangePropDirect(TABBEDVIEW_RTCHIDDENTAB, NewValue, false);
  }

  /// <summary>
  /// GetMINIMUMWIDTH.
  /// </summary>
  /// <returns>The MINIMUMWIDTH value.</returns>
  public IDVariant getMINIMUMWIDTH()
  {
    return GetPropDirect(TABBEDVIEW_MINIMUMWIDTH);
  }

  /// <summary>
  /// SetMINIMUMWIDTH.
  /// </summary>
  /// <param name="NewValue">The new value.</param>
  public void setMINIMUMWIDTH(IDVariant NewValue)
  {
      ChangePropDirect(TABBEDVIEW_MINIMUMWIDTH, NewValue, false);
  }

  /// <summary>
  /// GetMINIMUHEIGHT.
  /// </summary>
  /// <returns>The MINIMUHEIGHT value.</returns>
  public IDVariant getMINIMUHEIGHT()
  {
    return GetPropDirect(TABBEDVIEW_MINIMUHEIGHT);
  }

  /// <summary>
  /// SetMINIMUHEIGHT.
  /// </summary>
  /// <param name="NewValue">The new value.</param>
  public void setMINIMUHEIGHT(IDVariant NewValue)
  {
      ChangePropDirect(TABBEDVIEW_MINIMUHEIGHT, NewValue, false);
  }

  /// <summary>
  /// GetMAXIMUMWIDTH.
  /// </summary>
  /// <returns>The MAXIMUMWIDTH value.</returns>
  public IDVariant getMAXIMUMWIDTH()
  {
    return GetPropDirect(TABBEDVIEW_MAXIMUMWIDTH);
  }

  /// <summary>
  /// SetMAXIMUMWIDTH.
  /// </summary>
  /// <param name="NewValue">The new value.</param>
  public void setMAXIMUMWIDTH(IDVariant NewValue)
  {
      ChangePropDirect(TABBEDVIEW_MAXIMUMWIDTH, NewValue, false);
  }

  /// <summary>
  /// GetMAXIMUHEIGHT.
  /// </summary>
  /// <returns>The MAXIMUHEIGHT value.</returns>
  public IDVariant getMAXIMUHEIGHT()
  {
    return GetPropDirect(TABBEDVIEW_MAXIMUHEIGHT);
  }

  /// <summary>
  /// SetMAXIMUHEIGHT.
  /// </summary>
  /// <param name="NewValue">The new value.</param>
  public void setMAXIMUHEIGHT(IDVariant NewValue)
  {
      ChangePropDirect(TABBEDVIEW_MAXIMUHEIGHT, NewValue, false);
  }

  /// <summary>
  /// GetFIXEDWIDTH.
  /// </summary>
  /// <returns>The FIXEDWIDTH value.</returns>
  public IDVariant getFIXEDWIDTH()
  {
    return GetPropDirect(TABBEDVIEW_FIXEDWIDTH);
  }

  /// <summary>
  /// SetFIXEDWIDTH.
  /// </summary>
  /// <param name="NewValue">The new value.</param>
  public void setFIXEDWIDTH(IDVariant NewValue)
  {
      ChangePropDirect(TABBEDVIEW_FIXEDWIDTH, NewValue, false);
  }

  /// <summary>
  /// GetFIXEDHEIGHT.
  /// </summary>
  /// <returns>The FIXEDHEIGHT value.</returns>
  public IDVariant getFIXEDHEIGHT()
  {
    return GetPropDirect(TABBEDVIEW_FIXEDHEIGHT);
  }

  /// <summary>
  /// SetFIXEDHEIGHT.
  /// </summary>
  /// <param name="NewValue">The new value.</param>
  public void setFIXEDHEIGHT(IDVariant NewValue)
  {
      ChangePropDirect(TABBEDVIEW_FIXEDHEIGHT, NewValue, false);
  }

  /// <summary>
  /// GetWIDTH.
  /// </summary>
  /// <returns>The WIDTH value.</returns>
  public IDVariant getWIDTH()
  {
    return GetPropDirect(TABBEDVIEW_WIDTH);
  }

  /// <summary>
  /// SetWIDTH.
  /// </summary>
  /// <param name="NewValue">The new value.</param>
  public void setWIDTH(IDVariant NewValue)
  {
      ChangePropDirect(TABBEDVIEW_WIDTH, NewValue, false);
  }

  /// <summary>
  /// GetHEIGHT.
  /// </summary>
  /// <returns>The HEIGHT value.</returns>
  public IDVariant getHEIGHT()
  {
    return GetPropDirect(TABBEDVIEW_HEIGHT);
  }

  /// <summary>
  /// SetHEIGHT.
  /// </summary>
  /// <param name="NewValue">The new value.</param>
  public void setHEIGHT(IDVariant NewValue)
  {
      ChangePropDirect(TABBEDVIEW_HEIGHT, NewValue, false);
  }

  /// <summary>
  /// GetCOLLAPSED.
  /// </summary>
  /// <returns>The COLLAPSED value.</returns>
  public IDVariant getCOLLAPSED()
  {
    return GetPropDirect(TABBEDVIEW_COLLAPSED);
  }

  /// <summary>
  /// SetCOLLAPSED.
  /// </summary>
  /// <param name="NewValue">The new value.</param>
  public void setCOLLAPSED(IDVariant NewValue)
  {
      ChangePropDirect(TABBEDVIEW_COLLAPSED, NewValue, false);
  }

  /// <summary>
  /// GetRTCFRAMEBORD.
  /// </summary>
  /// <returns>The RTCFRAMEBORD value.</returns>
  public IDVariant getRTCFRAMEBORD()
  {
    return GetPropDirect(TABBEDVIEW_RTCFRAMEBORD);
  }

  /// <summary>
  /// SetRTCFRAMEBORD.
  /// </summary>
  /// <param name="NewValue">The new value.</param>
  public void setRTCFRAMEBORD(IDVariant NewValue)
  {
      ChangePropDirect(TABBEDVIEW_RTCFRAMEBORD, NewValue, false);
  }

  /// <summary>
  /// GetRTCCANDRAG.
  /// </summary>
  /// <returns>The RTCCANDRAG value.</returns>
  public IDVariant getRTCCANDRAG()
  {
    return GetPropDirect(TABBEDVIEW_RTCCANDRAG);
  }

  /// <summary>
  /// SetRTCCANDRAG.
  /// </summary>
  /// <param name="NewValue">The new value.</param>
  public void setRTCCANDRAG(IDVariant NewValue)
  {
      ChangePropDirect(TABBEDVIEW_RTCCANDRAG, NewValue, false);
  }

  /// <summary>
  /// GetRTCCANDROP.
  /// </summary>
  /// <returns>The RTCCANDROP value.</returns>
  public IDVariant getRTCCANDROP()
  {
    return GetPropDirect(TABBEDVIEW_RTCCANDROP);
  }

  /// <summary>
  /// SetRTCCANDROP.
  /// </summary>
  /// <param name="NewValue">The new value.</param>
  public void setRTCCANDROP(IDVariant NewValue)
  {
      ChangePropDirect(TABBEDVIEW_RTCCANDROP, NewValue, false);
  }

  /// <summary>
  /// The body is empty, so calling it with any IMDB, including null, changes nothing.
  /// </summary>
  public static void ImdbInit(IMDBObj IMDB)
  {
  }

    // Collections
    public IDCollection RTCUTABBVIEW = new IDCollection();

    /// <summary>
    /// DO TabbedView constructor comment.
    /// </summary>
    public TabbedView()
    {
    }
    /// <summary>
    /// DO TabbedView constructor comment.
    /// </summary>
    public TabbedView(MyWebEntryPoint w, IMDBObj imdb)
    {
        // A null w skips binding entirely. This leaves aVars unallocated until SetMainFrm is
        // called later, the same state the parameterless constructor produces.
        if (w != null)
        {
             SetMainFrm(w, imdb);
        }
    }

    /// <summary>
    /// SetMainFrm
    /// </summary>
    /// <param name="mainfrm">The bound mainfram.</param>
    /// <param name="imdb">The IMDB object.</param>
    public override void SetMainFrm(Object mainfrm, Object imdb)
    {
        // Binding happens on the first call, when MainFrm is null, or later when a non-null imdb
        // is offered and either no IMDB is held or the new one reports a larger DBSize. For
        // example, an object holding an IMDB of size 3 rebinds when offered one of size 5, but
        // stays unchanged when offered size 3 or 2.
        if (MainFrm == null || (imdb != null && (IMDB == null || ((IMDBObj)imdb).DBSize() > IMDB.DBSize())))
        {
            // The frame is taken only from the first binding, so later calls that pass a different
            // frame keep the original one and only swap the IMDB. The cast throws
            // InvalidCastException if a non-null mainfrm is not a MyWebEntryPoint.
            if (MainFrm == null) MainFrm = (MyWebEntryPoint)mainfrm;
            // IMDB is overwritten even with null, which happens on a first binding that supplies
            // no database.
            IMDB = (IMDBObj)imdb;
            // The property array is allocated once with MAX_VARS slots, and MDOInit.Initialize
            // runs only at that moment. Rebinding to a larger IMDB therefore keeps the property
            // values already set.
            if (aVars == null)
            {
                aVars = new IDVariant[MAX_VARS];
                MDOInit.Initialize(this);
            }
            // GetMD calls IOTConnector.InitMetadata with GetMainFrm(), so MainFrm has to be
            // assigned before this point.
            DOMDObj MD = GetMD();
            // Collections are numbered from 1 up to and including GetNumColl. With the single
            // collection declared in the metadata, this visits RTCUTABBVIEW through
            // GetCollByIndex(1) and gives it the same frame and imdb argument.
            for (int i = 1; i <= MD.GetNumColl(); i++)
            {   
                IDCollection c = this.GetCollByIndex(i);
                c.MainFrm = MainFrm;
                c.imdb = imdb;
            }
            // Frame is informed last, after the local fields and the collections already point at
            // the new binding.
            base.SetMainFrm(mainfrm, imdb);
        }
    }

    /// <summary>
    /// GetMainFrm
    /// </summary>
    /// <returns>The main frame.</returns>
    public override Object GetMainFrm()
    {
        // Returns the frame kept from the first binding, or null if the object was never bound.
        return MainFrm;
    }

    /// <summary>
    /// GetDocHelper
    /// </summary>
    /// <returns>The documea helper.</returns>
    public override IDDocHelper GetDocHelper()
    {
        // An unbound object returns null here instead of throwing, and GetModifiedList and
        // GetSchemaCache below follow the same rule, so callers receive null in that state.
        if (MainFrm != null)
        {
            return MainFrm.DocHelper;
        }
        else return null;
    }

    /// <summary>
    /// GetIMDB
    /// </summary>
    /// <returns>The IMDB object.</returns>
    public override Object GetIMDB()
    {
        return IMDB;
    }

    /// <summary>
    /// RefreshUI
    /// </summary>
    public override void RefreshUI()
    {
        if (MainFrm != null)
        {
            // Only raises the frame's RefreshUI flag and redraws nothing itself; an unbound object
            // ignores the request.
            MainFrm.RefreshUI = true;
        }
    }

    /// <summary>
    /// GetModifiedList
    /// </summary>
    /// <returns></returns>
    public override System.Collections.ArrayList GetModifiedList()
    {
        if (MainFrm != null)
        {
            return MainFrm.DOModifiedList;
        }
        else return null;
    }

    /// <summary>
    /// GetSchemaCache
    /// </summary>
    /// <returns></returns>
    public override System.Collections.Hashtable GetSchemaCache()
    {
        if (MainFrm != null)
        {
            return MainFrm.SchemaCache;
        }
        else return null;
    }

    /// <summary>
    /// GetDBObj
    /// </summary>
    /// <param name="Open"></param>
    /// <returns></returns>
    public override IDConnection GetDBObj(bool Open)
    {
        // Open selects DBO() and otherwise GetDB() from the frame's RTCDBObject. If MainFrm is
        // null or either call throws, the exception is discarded and Frame's GetDBObj supplies the
        // connection instead.
        try
        {
            if (Open)
                return MainFrm.RTCDBObject.DBO();
            else
                return MainFrm.RTCDBObject.GetDB();
        }
        catch (Exception)
        {
        }
        return base.GetDBObj(Open);
    }

    /// <summary>
    /// GetDOMD_TabbedView
    /// </summary>
    /// <returns>the MDO</returns>
    public static DOMDObj GetDOMD_TabbedView()
    {
        // Building is guarded by LockClass, the same lock the class factory and SetClassName use.
        // The null check inside the lock returns the cached object once it exists, so two threads
        // racing here still end up with one metadata instance.
        lock (LockClass)
        {
        if (MDOTabbedView != null) return MDOTabbedView;
        MDOTabbedView = new DOMDObj();
        MDOTabbedView.ObjTag = "TabbedView";
        MDOTabbedView.ObjGUID = "D2BB733A-A29C-480C-A486-84CE0F98D691";
        MDOTabbedView.ObjIcon = "Tabbed.jpg";
        MDOTabbedView.UIName = "Tabbed View";
        MDOTabbedView.Services = 0;
        MDOTabbedView.BaseProps = BASE_VARS;
        MDOTabbedView.BaseColls = BASE_COLLS;
        // BaseMD links this metadata to the Frame metadata looked up by name through MyMDOInit.
        MDOTabbedView.BaseMD = MyMDOInit.GetMetaData("Frame");
        // The query below selects from RTC_Tabbeds, and each property's DBCode further down names
        // a column of that table, such as RTC_Guid for the Guid property.
        MDOTabbedView.DBCode = "RTC_Tabbeds";
        MDOTabbedView.DBSchema = "";
        MDOTabbedView.SequenceCode = "RTC_Tabbeds_$F";
        MDOTabbedView.DBType = 65536;
        // Registers a query named RTCTabbedViews_PK that selects from RTC_Tabbeds by RTC_Guid. It
        // uses ~~Guid~~ and ~~!Guid~~ tokens instead of literal values and matches the Guid
        // property flagged as primary key below.
        MDOTabbedView.AddQuery("3425D39C-E3CC-4BE6-80BC-98009E9DC3A6", "RTCTabbedViews_PK", "select 1 from RTC_Tabbeds where RTC_Guid=~~Guid~~", "~~!Guid~~=~~Guid~~", 1);
        // Sizes the property table before any SetProp call; every index from 1 to 27 used below
        // has to fit within MAX_VARS.
        MDOTabbedView.SetNumProp(MAX_VARS);
        DOMDProp P_Guid = new DOMDProp();
        // Each block below creates one descriptor, registers it under its index constant and then
        // sets Index to that same constant, so the table slot and the descriptor's own Index
        // agree.
        MDOTabbedView.SetProp(TABBEDVIEW_GUID, P_Guid);
        // P_Guid
        P_Guid.Index = TABBEDVIEW_GUID;
        P_Guid.ObjTag = "GUID";
        P_Guid.Name = "Guid";
        P_Guid.UIName = "Guid";
        P_Guid.GUID = "8C23C075-B9BA-44A9-ABF9-3FB254CF88AF";
        P_Guid.DataType = 5;
        P_Guid.MaxLength = 36;
        P_Guid.vScale = 0;
        P_Guid.DBCode = "RTC_Guid";
        // Guid is the only property flagged PK and the only one marked non-nullable; its MaxLength
        // of 36 fits the textual form of a GUID.
        P_Guid.PK = true;
        P_Guid.Nullable = false;
        DOMDProp P_APPLICATION = new DOMDProp();
        MDOTabbedView.SetProp(TABBEDVIEW_APPLICATION, P_APPLICATION);
        // P_APPLICATION
        P_APPLICATION.Index = TABBEDVIEW_APPLICATION;
        P_APPLICATION.ObjTag = "APPLICATION";
        P_APPLICATION.Name = "Application";
        P_APPLICATION.UIName = "Application";
        P_APPLICATION.GUID = "1E07C038-8AF6-424C-A338-E8175B014DFD";
        // APPLICATION, FORM, FRAME, PARENT and DERIVED share Guid's data type code and
        // 36-character length, but none of them is flagged as a key.
        P_APPLICATION.DataType = 5;
        P_APPLICATION.MaxLength = 36;
        P_APPLICATION.vScale = 0;
        P_APPLICATION.DBCode = "RTC_Application";
        DOMDProp P_FORM = new DOMDProp();
        MDOTabbedView.SetProp(TABBEDVIEW_FORM, P_FORM);
        // P_FORM
        P_FORM.Index = TABBEDVIEW_FORM;
        P_FORM.ObjTag = "FORM";
        P_FORM.Name = "Form";
        P_FORM.UIName = "Form";
        P_FORM.GUID = "62D90647-6D32-49E3-96CB-5EECE54FE526";
        P_FORM.DataType = 5;
        P_FORM.MaxLength = 36;
        P_FORM.vScale = 0;
        P_FORM.DBCode = "RTC_Form";
        DOMDProp P_FRAME = new DOMDProp();
        MDOTabbedView.SetProp(TABBEDVIEW_FRAME, P_FRAME);
        // P_FRAME
        P_FRAME.Index = TABBEDVIEW_FRAME;
        P_FRAME.ObjTag = "FRAME";
        P_FRAME.Name = "Frame";
        P_FRAME.UIName = "Frame";
        P_FRAME.GUID = "3D72F3B1-65F3-4894-A83E-07497834887B";
        P_FRAME.DataType = 5;
        P_FRAME.MaxLength = 36;
        P_FRAME.vScale = 0;
        P_FRAME.DBCode = "RTC_Frame";
        DOMDProp P_PARENT = new DOMDProp();
        MDOTabbedView.SetProp(TABBEDVIEW_PARENT, P_PARENT);
        // P_PARENT
        P_PARENT.Index = TABBEDVIEW_PARENT;
        P_PARENT.ObjTag = "PARENT";
        P_PARENT.Name = "Parent";
        P_PARENT.UIName = "Parent";
        P_PARENT.GUID = "2726BDC4-7408-4CE0-9BE6-20F767C2E7E5";
        P_PARENT.DataType = 5;
        P_PARENT.MaxLength = 36;
        P_PARENT.vScale = 0;
        P_PARENT.DBCode = "RTC_Parent";
        DOMDProp P_DERIVED = new DOMDProp();
        MDOTabbedView.SetProp(TABBEDVIEW_DERIVED, P_DERIVED);
        // P_DERIVED
        P_DERIVED.Index = TABBEDVIEW_DERIVED;
        P_DERIVED.ObjTag = "DERIVED";
        P_DERIVED.Name = "Derived";
        P_DERIVED.UIName = "Derived";
        P_DERIVED.GUID = "A5847BE1-477B-4BE2-B991-C4B9F9A5E84C";
        P_DERIVED.DataType = 5;
        P_DERIVED.MaxLength = 36;
        P_DERIVED.vScale = 0;
        P_DERIVED.DBCode = "RTC_Derived";
        DOMDProp P_SEQUENCE = new DOMDProp();
        MDOTabbedView.SetProp(TABBEDVIEW_SEQUENCE, P_SEQUENCE);
        // P_SEQUENCE
        P_SEQUENCE.Index = TABBEDVIEW_SEQUENCE;
        P_SEQUENCE.ObjTag = "SEQUENCE";
        P_SEQUENCE.Name = "Sequence";
        P_SEQUENCE.UIName = "Sequence";
        P_SEQUENCE.GUID = "72EFA7E6-FFEC-4798-9823-B064E822E890";
        // SEQUENCE is the only property given a Concept in this metadata; SetPropertyConcept can
        // assign or replace a concept later at run time.
        P_SEQUENCE.Concept = "DO_SEQUENCE";
        P_SEQUENCE.DataType = 1;
        P_SEQUENCE.MaxLength = 10;
        P_SEQUENCE.vScale = 0;
        P_SEQUENCE.DBCode = "RTC_Sequence";
        DOMDProp P_TYPE = new DOMDProp();
        MDOTabbedView.SetProp(TABBEDVIEW_TYPE, P_TYPE);
        // P_TYPE
        P_TYPE.Index = TABBEDVIEW_TYPE;
        P_TYPE.ObjTag = "TYPE";
        P_TYPE.Name = "Type";
        P_TYPE.UIName = "Type";
        P_TYPE.GUID = "D5D1AB1E-42F3-4F8A-B44B-A6D44975315C";
        P_TYPE.Domain = "\"Internal\",\"I\",\"User\",\"U\"";
        P_TYPE.DataType = 5;
        P_TYPE.MaxLength = 1;
        P_TYPE.vScale = 0;
        P_TYPE.DBCode = "RTC_Type";
        DOMDProp P_NAME = new DOMDProp();
        MDOTabbedView.SetProp(TABBEDVIEW_NAME, P_NAME);
        // P_NAME
        P_NAME.Index = TABBEDVIEW_NAME;
        P_NAME.ObjTag = "NAME";
        P_NAME.Name = "Name";
        P_NAME.UIName = "Nome";
        P_NAME.GUID = "681B96E8-88D4-45B6-8DCD-77B43292C058";
        P_NAME.Visible = true;
        P_NAME.Group = "Generale";
        // NAME and DESCRIPTION, the two members of the Generale group, share data type code 9 and
        // a MaxLength of 2000.
        P_NAME.DataType = 9;
        P_NAME.MaxLength = 2000;
        P_NAME.vScale = 0;
        P_NAME.DBCode = "RTC_Name";
        // NAME is the only property with DescribeRow set.
        P_NAME.DescribeRow = true;
        DOMDProp P_DESCRIPTION = new DOMDProp();
        MDOTabbedView.SetProp(TABBEDVIEW_DESCRIPTION, P_DESCRIPTION);
        // P_DESCRIPTION
        P_DESCRIPTION.Index = TABBEDVIEW_DESCRIPTION;
        P_DESCRIPTION.ObjTag = "DESCRIPTION";
        P_DESCRIPTION.Name = "Description";
        P_DESCRIPTION.UIName = "Descrizione";
        P_DESCRIPTION.GUID = "4A05FF19-DF8C-45AD-8C68-32EA86F1D598";
        P_DESCRIPTION.Visible = true;
        P_DESCRIPTION.Group = "Generale";
        P_DESCRIPTION.DataType = 9;
        P_DESCRIPTION.MaxLength = 2000;
        P_DESCRIPTION.vScale = 0;
        P_DESCRIPTION.DBCode = "RTC_Description";
        DOMDProp P_ORIENTATION = new DOMDProp();
        MDOTabbedView.SetProp(TABBEDVIEW_ORIENTATION, P_ORIENTATION);
        // P_ORIENTATION
        P_ORIENTATION.Index = TABBEDVIEW_ORIENTATION;
        P_ORIENTATION.ObjTag = "ORIENTATION";
        P_ORIENTATION.Name = "Orientation";
        P_ORIENTATION.UIName = "Orientamento";
        P_ORIENTATION.GUID = "9F1ECE2A-0ACE-43F6-A0B6-EE0A1DAFB92E";
        // Orientation pairs Top, Left, Bottom and Right with the codes 1 to 4, and has the same
        // MaxLength of 10 as the width and height properties.
        P_ORIENTATION.Domain = "\"Top\",\"1\",\"Left\",\"2\",\"Bottom\",\"3\",\"Right\",\"4\"";
        // ORIENTATION, VISIBLE, ENABLED, AUTOSIZE and RTCHIDDENTAB form the Proprietà Tabbed View
        // group. The size, collapse, border and drag and drop properties that follow belong to
        // Proprietà Riquadro.
        P_ORIENTATION.Group = "Proprietà Tabbed View";
        P_ORIENTATION.DataType = 1;
        P_ORIENTATION.MaxLength = 10;
        P_ORIENTATION.vScale = 0;
        P_ORIENTATION.DBCode = "RTC_Orientation";
        DOMDProp P_VISIBLE = new DOMDProp();
        MDOTabbedView.SetProp(TABBEDVIEW_VISIBLE, P_VISIBLE);
        // P_VISIBLE
        P_VISIBLE.Index = TABBEDVIEW_VISIBLE;
        P_VISIBLE.ObjTag = "VISIBLE";
        P_VISIBLE.Name = "Visible";
        P_VISIBLE.UIName = "Visibile";
        P_VISIBLE.GUID = "106F3B98-73CF-49CE-A14F-94C0A36D7EFF";
        P_VISIBLE.Visible = true;
        P_VISIBLE.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
        P_VISIBLE.Group = "Proprietà Tabbed View";
        // Every Yes/No property uses the same Domain string, data type code 12 and MaxLength 1, so
        // the stored value fits in one character such as Y or N.
        P_VISIBLE.DataType = 12;
        P_VISIBLE.MaxLength = 1;
        P_VISIBLE.vScale = 0;
        P_VISIBLE.DBCode = "RTC_Visible";
        DOMDProp P_ENABLED = new DOMDProp();
        // ENABLED leaves Visible unset, as do ORIENTATION and COLLAPSED, unlike the other
        // properties in their groups.
        MDOTabbedView.SetProp(TABBEDVIEW_ENABLED, P_ENABLED);
        // P_ENABLED
        P_ENABLED.Index = TABBEDVIEW_ENABLED;
        P_ENABLED.ObjTag = "ENABLED";
        P_ENABLED.Name = "Enabled";
        P_ENABLED.UIName = "Abilitata";
        P_ENABLED.GUID = "733E851D-1B13-4422-8672-2DB1E0F74120";
        P_ENABLED.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
        P_ENABLED.Group = "Proprietà Tabbed View";
        P_ENABLED.DataType = 12;
        P_ENABLED.MaxLength = 1;
        P_ENABLED.vScale = 0;
        P_ENABLED.DBCode = "RTC_Enabled";
        DOMDProp P_AUTOSIZE = new DOMDProp();
        MDOTabbedView.SetProp(TABBEDVIEW_AUTOSIZE, P_AUTOSIZE);
        // P_AUTOSIZE
        P_AUTOSIZE.Index = TABBEDVIEW_AUTOSIZE;
        P_AUTOSIZE.ObjTag = "AUTOSIZE";
        P_AUTOSIZE.Name = "AutoSize";
        P_AUTOSIZE.UIName = "Auto Size";
        P_AUTOSIZE.GUID = "7399346E-C2BD-459B-922C-01AB9A76561A";
        P_AUTOSIZE.Visible = true;
        P_AUTOSIZE.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
        P_AUTOSIZE.Group = "Proprietà Tabbed View";
        P_AUTOSIZE.DataType = 12;
        P_AUTOSIZE.MaxLength = 1;
        P_AUTOSIZE.vScale = 0;
        P_AUTOSIZE.DBCode = "RTC_AutoSize";
        DOMDProp P_RTCHIDDENTAB = new DOMDProp();
        MDOTabbedView.SetProp(TABBEDVIEW_RTCHIDDENTAB, P_RTCHIDDENTAB);
        // P_RTCHIDDENTAB
        P_RTCHIDDENTAB.Index = TABBEDVIEW_RTCHIDDENTAB;
        P_RTCHIDDENTAB.ObjTag = "RTCHIDDENTAB";
        // ObjTag, Name and DBCode are three separate identifiers here (RTCHIDDENTAB,
        // RTCHiddentabs, RTC_HiddenTabs), and the index constant follows the ObjTag spelling.
        P_RTCHIDDENTAB.Name = "RTCHiddentabs";
        P_RTCHIDDENTAB.UIName = "Nascondi Linguette";
        P_RTCHIDDENTAB.GUID = "335B15BD-C0B2-4037-A831-45775EDBF614";
        P_RTCHIDDENTAB.Visible = true;
        P_RTCHIDDENTAB.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
        P_RTCHIDDENTAB.Group = "Proprietà Tabbed View";
        P_RTCHIDDENTAB.DataType = 12;
        P_RTCHIDDENTAB.MaxLength = 1;
        P_RTCHIDDENTAB.vScale = 0;
        P_RTCHIDDENTAB.DBCode = "RTC_HiddenTabs";
        DOMDProp P_MINIMUMWIDTH = new DOMDProp();
        MDOTabbedView.SetProp(TABBEDVIEW_MINIMUMWIDTH, P_MINIMUMWIDTH);
        // P_MINIMUMWIDTH
        P_MINIMUMWIDTH.Index = TABBEDVIEW_MINIMUMWIDTH;
        P_MINIMUMWIDTH.ObjTag = "MINIMUMWIDTH";
        P_MINIMUMWIDTH.Name = "MinimumWidth";
        P_MINIMUMWIDTH.UIName = "Largh. Minima";
        P_MINIMUMWIDTH.GUID = "55D12A6C-7466-412E-88E8-B1F767984231";
        P_MINIMUMWIDTH.Visible = true;
        P_MINIMUMWIDTH.Group = "Proprietà Riquadro";
        P_MINIMUMWIDTH.DataType = 1;
        P_MINIMUMWIDTH.MaxLength = 10;
        P_MINIMUMWIDTH.vScale = 0;
        P_MINIMUMWIDTH.DBCode = "RTC_MinWidth";
        DOMDProp P_MINIMUHEIGHT = new DOMDProp();
        MDOTabbedView.SetProp(TABBEDVIEW_MINIMUHEIGHT, P_MINIMUHEIGHT);
        // P_MINIMUHEIGHT
        P_MINIMUHEIGHT.Index = TABBEDVIEW_MINIMUHEIGHT;
        // The ObjTag MINIMUHEIGHT matches the constant's spelling, while Name uses MinimumHeight;
        // MAXIMUHEIGHT below follows the same pattern.
        P_MINIMUHEIGHT.ObjTag = "MINIMUHEIGHT";
        P_MINIMUHEIGHT.Name = "MinimumHeight";
        P_MINIMUHEIGHT.UIName = "Alt. Minima";
        P_MINIMUHEIGHT.GUID = "309483A5-0AAB-4969-A000-19222EBD293C";
        P_MINIMUHEIGHT.Visible = true;
        P_MINIMUHEIGHT.Group = "Proprietà Riquadro";
        P_MINIMUHEIGHT.DataType = 1;
        P_MINIMUHEIGHT.MaxLength = 10;
        P_MINIMUHEIGHT.vScale = 0;
        P_MINIMUHEIGHT.DBCode = "RTC_MinHeight";
        DOMDProp P_MAXIMUMWIDTH = new DOMDProp();
        MDOTabbedView.SetProp(TABBEDVIEW_MAXIMUMWIDTH, P_MAXIMUMWIDTH);
        // P_MAXIMUMWIDTH
        P_MAXIMUMWIDTH.Index = TABBEDVIEW_MAXIMUMWIDTH;
        P_MAXIMUMWIDTH.ObjTag = "MAXIMUMWIDTH";
        P_MAXIMUMWIDTH.Name = "MaximumWidth";
        P_MAXIMUMWIDTH.UIName = "Largh. massima";
        P_MAXIMUMWIDTH.GUID = "2F2B0C23-B1DD-4295-AC41-CC80C5B0B1E5";
        P_MAXIMUMWIDTH.Visible = true;
        P_MAXIMUMWIDTH.Group = "Proprietà Riquadro";
        P_MAXIMUMWIDTH.DataType = 1;
        P_MAXIMUMWIDTH.MaxLength = 10;
        P_MAXIMUMWIDTH.vScale = 0;
        P_MAXIMUMWIDTH.DBCode = "RTC_MaxWidth";
        DOMDProp P_MAXIMUHEIGHT = new DOMDProp();
        MDOTabbedView.SetProp(TABBEDVIEW_MAXIMUHEIGHT, P_MAXIMUHEIGHT);
        // P_MAXIMUHEIGHT
        P_MAXIMUHEIGHT.Index = TABBEDVIEW_MAXIMUHEIGHT;
        P_MAXIMUHEIGHT.ObjTag = "MAXIMUHEIGHT";
        P_MAXIMUHEIGHT.Name = "MaximumHeight";
        P_MAXIMUHEIGHT.UIName = "Alt. massima";
        P_MAXIMUHEIGHT.GUID = "9A0D8BC6-BA11-4563-B44F-AAA529AF7034";
        P_MAXIMUHEIGHT.Visible = true;
        P_MAXIMUHEIGHT.Group = "Proprietà Riquadro";
        P_MAXIMUHEIGHT.DataType = 1;
        P_MAXIMUHEIGHT.MaxLength = 10;
        P_MAXIMUHEIGHT.vScale = 0;
        P_MAXIMUHEIGHT.DBCode = "RTC_MaxHeight";
        DOMDProp P_FIXEDWIDTH = new DOMDProp();
        MDOTabbedView.SetProp(TABBEDVIEW_FIXEDWIDTH, P_FIXEDWIDTH);
        // P_FIXEDWIDTH
        P_FIXEDWIDTH.Index = TABBEDVIEW_FIXEDWIDTH;
        P_FIXEDWIDTH.ObjTag = "FIXEDWIDTH";
        P_FIXEDWIDTH.Name = "FixedWidth";
        P_FIXEDWIDTH.UIName = "Largh. fissa";
        P_FIXEDWIDTH.GUID = "BBEEF3B9-1258-4F00-9B95-D6E187C7F607";
        P_FIXEDWIDTH.Visible = true;
        P_FIXEDWIDTH.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
        P_FIXEDWIDTH.Group = "Proprietà Riquadro";
        P_FIXEDWIDTH.DataType = 12;
        P_FIXEDWIDTH.MaxLength = 1;
        P_FIXEDWIDTH.vScale = 0;
        P_FIXEDWIDTH.DBCode = "RTC_FixedWidth";
        DOMDProp P_FIXEDHEIGHT = new DOMDProp();
        MDOTabbedView.SetProp(TABBEDVIEW_FIXEDHEIGHT, P_FIXEDHEIGHT);
        // P_FIXEDHEIGHT
        P_FIXEDHEIGHT.Index = TABBEDVIEW_FIXEDHEIGHT;
        P_FIXEDHEIGHT.ObjTag = "FIXEDHEIGHT";
        P_FIXEDHEIGHT.Name = "FixedHeight";
        P_FIXEDHEIGHT.UIName = "Alt. fissa";
        P_FIXEDHEIGHT.GUID = "8F7E6356-2312-4E69-BBB4-103A1E8BE915";
        P_FIXEDHEIGHT.Visible = true;
        P_FIXEDHEIGHT.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
        P_FIXEDHEIGHT.Group = "Proprietà Riquadro";
        P_FIXEDHEIGHT.DataType = 12;
        P_FIXEDHEIGHT.MaxLength = 1;
        P_FIXEDHEIGHT.vScale = 0;
        P_FIXEDHEIGHT.DBCode = "RTC_FixedHeight";
        DOMDProp P_WIDTH = new DOMDProp();
        MDOTabbedView.SetProp(TABBEDVIEW_WIDTH, P_WIDTH);
        // P_WIDTH
        P_WIDTH.Index = TABBEDVIEW_WIDTH;
        P_WIDTH.ObjTag = "WIDTH";
        P_WIDTH.Name = "Width";
        P_WIDTH.UIName = "Larghezza";
        P_WIDTH.GUID = "4EF14DFD-F546-4DE7-85D4-1100C621F9DA";
        P_WIDTH.Visible = true;
        P_WIDTH.Group = "Proprietà Riquadro";
        P_WIDTH.DataType = 1;
        P_WIDTH.MaxLength = 10;
        P_WIDTH.vScale = 0;
        P_WIDTH.DBCode = "RTC_Width";
        DOMDProp P_HEIGHT = new DOMDProp();
        MDOTabbedView.SetProp(TABBEDVIEW_HEIGHT, P_HEIGHT);
        // P_HEIGHT
        P_HEIGHT.Index = TABBEDVIEW_HEIGHT;
        P_HEIGHT.ObjTag = "HEIGHT";
        P_HEIGHT.Name = "Height";
        P_HEIGHT.UIName = "Altezza";
        P_HEIGHT.GUID = "17F296F4-E8FB-4346-B297-686E9A4548CF";
        P_HEIGHT.Visible = true;
        P_HEIGHT.Group = "Proprietà Riquadro";
        P_HEIGHT.DataType = 1;
        P_HEIGHT.MaxLength = 10;
        P_HEIGHT.vScale = 0;
        P_HEIGHT.DBCode = "RTC_Height";
        DOMDProp P_COLLAPSED = new DOMDProp();
        MDOTabbedView.SetProp(TABBEDVIEW_COLLAPSED, P_COLLAPSED);
        // P_COLLAPSED
        P_COLLAPSED.Index = TABBEDVIEW_COLLAPSED;
        P_COLLAPSED.ObjTag = "COLLAPSED";
        P_COLLAPSED.Name = "Collapsed";
        P_COLLAPSED.UIName = "Collassata";
        P_COLLAPSED.GUID = "D6D7BA2A-7347-47BB-A954-47BD8A967721";
        P_COLLAPSED.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
        P_COLLAPSED.Group = "Proprietà Riquadro";
        P_COLLAPSED.DataType = 12;
        P_COLLAPSED.MaxLength = 1;
        P_COLLAPSED.vScale = 0;
        P_COLLAPSED.DBCode = "RTC_Collapsed";
        DOMDProp P_RTCFRAMEBORD = new DOMDProp();
        MDOTabbedView.SetProp(TABBEDVIEW_RTCFRAMEBORD, P_RTCFRAMEBORD);
        // P_RTCFRAMEBORD
        P_RTCFRAMEBORD.Index = TABBEDVIEW_RTCFRAMEBORD;
        P_RTCFRAMEBORD.ObjTag = "RTCFRAMEBORD";
        P_RTCFRAMEBORD.Name = "RTCFrameborder";
        P_RTCFRAMEBORD.UIName = "Mostra bordo";
        P_RTCFRAMEBORD.GUID = "5C75EC83-0351-487E-B9E2-EC3A7512AEF5";
        P_RTCFRAMEBORD.Visible = true;
        P_RTCFRAMEBORD.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
        P_RTCFRAMEBORD.Group = "Proprietà Riquadro";
        P_RTCFRAMEBORD.DataType = 12;
        P_RTCFRAMEBORD.MaxLength = 1;
        P_RTCFRAMEBORD.vScale = 0;
        P_RTCFRAMEBORD.DBCode = "RTC_FrameBorder";
        DOMDProp P_RTCCANDRAG = new DOMDProp();
        MDOTabbedView.SetProp(TABBEDVIEW_RTCCANDRAG, P_RTCCANDRAG);
        // P_RTCCANDRAG
        P_RTCCANDRAG.Index = TABBEDVIEW_RTCCANDRAG;
        P_RTCCANDRAG.ObjTag = "RTCCANDRAG";
        P_RTCCANDRAG.Name = "RTCCandrag";
        P_RTCCANDRAG.UIName = "Attiva Drag";
        P_RTCCANDRAG.GUID = "58E50E74-D815-45C7-9E85-CA89C55D4F92";
        P_RTCCANDRAG.Visible = true;
        P_RTCCANDRAG.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
        P_RTCCANDRAG.Group = "Proprietà Riquadro";
        P_RTCCANDRAG.DataType = 12;
        P_RTCCANDRAG.MaxLength = 1;
        P_RTCCANDRAG.vScale = 0;
        P_RTCCANDRAG.DBCode = "RTC_CanDrag";
        DOMDProp P_RTCCANDROP = new DOMDProp();
        MDOTabbedView.SetProp(TABBEDVIEW_RTCCANDROP, P_RTCCANDROP);
        // P_RTCCANDROP
        P_RTCCANDROP.Index = TABBEDVIEW_RTCCANDROP;
        P_RTCCANDROP.ObjTag = "RTCCANDROP";
        P_RTCCANDROP.Name = "RTCCandrop";
        P_RTCCANDROP.UIName = "Attiva Drop";
        P_RTCCANDROP.GUID = "909B598E-2C54-43C0-96F3-403E96019CB0";
        P_RTCCANDROP.Visible = true;
        P_RTCCANDROP.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
        P_RTCCANDROP.Group = "Proprietà Riquadro";
        P_RTCCANDROP.DataType = 12;
        P_RTCCANDROP.MaxLength = 1;
        P_RTCCANDROP.vScale = 0;
        P_RTCCANDROP.DBCode = "RTC_CanDrop";

        // Exactly one collection is declared. SetMainFrm's loop and the case 1 in GetCollByIndex
        // have to stay in step with this count.
        MDOTabbedView.SetNumColl(1);
        DOMDColl T_RTCUTABBVIEW = new DOMDColl();
        //collection RTCUTABBVIEW
        MDOTabbedView.SetColl(TABBEDVIEW_RTCUTABBVIEW, T_RTCUTABBVIEW);
        T_RTCUTABBVIEW.Index = TABBEDVIEW_RTCUTABBVIEW;
        T_RTCUTABBVIEW.Name = "RTCUTabbedViews";
        T_RTCUTABBVIEW.ChildrenName = "RTCUTabbedView";
        // The collection is named RTCUTabbedViews, its children RTCUTabbedView, and it is flagged
        // Transient.
        T_RTCUTABBVIEW.Transient = true;
        }
        // After the first build, every caller receives the same cached object.
        return MDOTabbedView;
    }

    /// <summary>
    /// GetMD
    /// </summary>
    /// <returns></returns>
    public override DOMDObj GetMD()
    {
        // Every call passes the shared metadata through IOTConnector.InitMetadata with the current
        // main frame, which is still null on an object that was never bound.
        DOMDObj MD = GetDOMD_TabbedView();
        IOTConnector.InitMetadata(GetMainFrm(), MD);
        return MD;
    }

    /// <summary>
    /// GetMD
    /// </summary>
    /// <param name="ClassName"></param>
    /// <returns></returns>
    public override DOMDObj GetMD(string ClassName)
    {
        try
        {
            // Looks up another class's metadata by name; any exception is written to standard
            // error with only its Source and Message and turns into a null result.
            return MyMDOInit.GetMetaData(ClassName);
        }
        catch (Exception e)
        {
            Console.Error.WriteLine("[TabbedView.GetMD] Exception while computing MetaData: " + e.Source + ":" + e.Message);
            return null;
        }
    }

    /// <summary>
    /// CreateDocument
    /// </summary>
    /// <param name="ClassName"></param>
    /// <returns></returns>
    public override IDDocument CreateDocument(string ClassName)
    {
        try
        {
            // The MyMDOInit registry is tried first, and the main frame only when it yields null
            // and a frame is bound. The document found is then bound to this object's frame and
            // IMDB so both share one context.
            IDDocument doc = MyMDOInit.CreateDocument(ClassName);

            if (doc == null && MainFrm != null)
            {
                doc = MainFrm.CreateDocument(ClassName);
            }

            // If neither source returned a document, this call throws, and the catch below logs it
            // and returns null.
            doc.SetMainFrm(MainFrm, IMDB);
            return doc;
        }
        catch (Exception e)
        {
            Console.Error.WriteLine("[TabbedView.CreateDocument] Exception while creating document: " + e.Source + ":" + e.Message);
            return null;
        }
    }

    /// <summary>
    /// InitDefaults
    /// </summary>
    public override void InitDefaults()
    {
        // Adds no defaults of its own beyond those Frame sets.
        base.InitDefaults();
    }

    /// <summary>
    /// Init
    /// </summary>
    public override void Init()
    {
        // Defaults are applied before MDOInit.Init runs, so whatever MDOInit.Init sets is not
        // overwritten by them.
        InitDefaults();
        MDOInit.Init(this);
    }

    /// <summary>
    /// SetPropByIndex
    /// </summary>
    /// <param name="Idx"></param>
    /// <param name="NewValue"></param>
    public override void SetPropByIndex(int Idx, IDVariant NewValue)
    {
        // Indices 1 to 27 go to the typed setters; any other index, such as 0 or 28, is passed to
        // Frame's SetPropByIndex.
        switch(Idx)
        {
        case TABBEDVIEW_GUID :
           setGUID(NewValue);
           break;
        case TABBEDVIEW_APPLICATION :
           setAPPLICATION(NewValue);
           break;
        case TABBEDVIEW_FORM :
           setFORM(NewValue);
           break;
        case TABBEDVIEW_FRAME :
           setFRAME(NewValue);
           break;
        case TABBEDVIEW_PARENT :
           setPARENT(NewValue);
           break;
        case TABBEDVIEW_DERIVED :
           setDERIVED(NewValue);
           break;
        case TABBEDVIEW_SEQUENCE :
           setSEQUENCE(NewValue);
           break;
        case TABBEDVIEW_TYPE :
           setTYPE(NewValue);
           break;
        case TABBEDVIEW_NAME :
           setNAME(NewValue);
           break;
        case TABBEDVIEW_DESCRIPTION :
           setDESCRIPTION(NewValue);
           break;
        case TABBEDVIEW_ORIENTATION :
           setORIENTATION(NewValue);
           break;
        case TABBEDVIEW_VISIBLE :
           setVISIBLE(NewValue);
           break;
        case TABBEDVIEW_ENABLED :
           setENABLED(NewValue);
           break;
        case TABBEDVIEW_AUTOSIZE :
           setAUTOSIZE(NewValue);
           break;
        case TABBEDVIEW_RTCHIDDENTAB :
           setRTCHIDDENTAB(NewValue);
           break;
        case TABBEDVIEW_MINIMUMWIDTH :
           setMINIMUMWIDTH(NewValue);
           break;
        case TABBEDVIEW_MINIMUHEIGHT :
           setMINIMUHEIGHT(NewValue);
           break;
        case TABBEDVIEW_MAXIMUMWIDTH :
           setMAXIMUMWIDTH(NewValue);
           break;
        case TABBEDVIEW_MAXIMUHEIGHT :
           setMAXIMUHEIGHT(NewValue);
           break;
        case TABBEDVIEW_FIXEDWIDTH :
           setFIXEDWIDTH(NewValue);
           break;
        case TABBEDVIEW_FIXEDHEIGHT :
           setFIXEDHEIGHT(NewValue);
           break;
        case TABBEDVIEW_WIDTH :
           setWIDTH(NewValue);
           break;
        case TABBEDVIEW_HEIGHT :
           setHEIGHT(NewValue);
           break;
        case TABBEDVIEW_COLLAPSED :
           setCOLLAPSED(NewValue);
           break;
        case TABBEDVIEW_RTCFRAMEBORD :
           setRTCFRAMEBORD(NewValue);
           break;
        case TABBEDVIEW_RTCCANDRAG :
           setRTCCANDRAG(NewValue);
           break;
        case TABBEDVIEW_RTCCANDROP :
           setRTCCANDROP(NewValue);
           break;
        default :
            base.SetPropByIndex(Idx, NewValue);
        break;
        }
    }

    /// <summary>
    /// GetCollByIndex
    /// </summary>
    /// <param name="Idx"></param>
    /// <returns></returns>
    public override IDCollection GetCollByIndex(int Idx)
    {
        // Index 1 returns the RTCUTABBVIEW field; every other index is answered by Frame.
        switch(Idx)
        {
            case 1 :
               return RTCUTABBVIEW;
        }
        return base.GetCollByIndex(Idx);
    }

    /// <summary>
    /// GetMasterQuery
    /// </summary>
    /// <param name="SqlText"></param>
    /// <param name="MasterTableAlias"></param>
    /// <param name="ColAssignment"></param>
    public override void GetMasterQuery(String[] SqlText, IDVariant MasterTableAlias, System.Collections.ArrayList ColAssignment)
    {
    }

    /// <summary>
    /// GetValueSource
    /// </summary>
    /// <param name="SQLStmt"></param>
    /// <param name="ColAssignment"></param>
    /// <param name="Coll"></param>
    public override void GetValueSource(IDVariant SQLStmt, System.Collections.ArrayList ColAssignment, IDCollection Coll, IDDocument DummyDoc)
    {
        // WHERE_IDX is the SqlText slot after which a condition from DummyDoc is merged in.
        const int WHERE_IDX = 2;

        String[] SqlText = new String[6];
        // When the first slot is null, Frame's GetValueSource builds the statement and nothing
        // below runs.
        if (SqlText[0] == null)
        {
            base.GetValueSource(SQLStmt, ColAssignment, Coll, DummyDoc);
            return;
        }
        StringBuilder sbSql = new StringBuilder();
        // Non-null slots are appended in order from 0 to 5. After slot 2 is appended,
        // DummyDoc.OnSQLQuery receives the text so far together with the value 2 and may fill
        // sCondizioneSql.
        for (int i = 0; i < 6; i++)
        {
            if (SqlText[i] == null) continue;
            sbSql.Append(SqlText[i]);
            // complete with Meta Data from the document
            if (i == WHERE_IDX)
            {
                IDVariant sCondizioneSql = new IDVariant();
                DummyDoc.OnSQLQuery(new IDVariant(sbSql.ToString()), new IDVariant(2L), sCondizioneSql);
                // if there is an SQL Condition to add
                if (sCondizioneSql.stringValue().Length > 0)
                {
                    // The condition is joined with where when slot 2 is an empty string and with
                    // and otherwise. For example, an empty slot 2 and condition a=1 give " where
                    // a=1", while slot 2 " where b=2" gives " where b=2 and a=1".
                    if (SqlText[i].Length == 0) sbSql.Append(" where ");
                    else sbSql.Append(" and ");
                    sbSql.Append(sCondizioneSql);
                }
            }
        }
        // The result is written through set on the caller's SQLStmt object; assigning a new
        // variant to the parameter would not reach the caller.
        SQLStmt.set(new IDVariant(sbSql.ToString()));
    }

    /// <summary>
    /// InternalValidate
    /// </summary>
    /// <param name="Reason"></param>
    /// <param name="bError"></param>
    public override void InternalValidate(int Reason, IDVariant bError)
    {
        // Validation is handed entirely to MDOInit with the same reason code and error flag.
        MDOInit.InternalValidate(this, Reason, bError);
    }

    /// <summary>
    /// GetDBExpr
    /// </summary>
    /// <param name="PropIdx"></param>
    /// <returns></returns>
    public override System.String GetDBExpr(int PropIdx)
    {
        return "";
    }

    // Convenience creation

    /// <summary>
    /// CreateTabbedView
    /// </summary>
    public static TabbedView CreateTabbedView()
    {
         // Both shorter overloads forward to the three-argument factory, passing null for each
         // argument they lack.
         return CreateTabbedView(null, null, null);
    }
    /// <summary>
    /// CreateTabbedView
    /// </summary>
    /// <param name="mainfrm"></param>
    /// <param name="imdb"></param>
    /// <returns></returns>
    public static TabbedView CreateTabbedView(Object mainfrm, Object imdb)
    {
        return CreateTabbedView(mainfrm, imdb, null);
    }
// local ClassName for class factory
static string ClassName = null;
// Lock for protect local ClassName
static object LockClass = new object();
    /// <summary>
    /// CreateTabbedView
    /// </summary>
    /// <param name="mainfrm"></param>
    /// <param name="imdb"></param>
    /// <param name="mainfrmCF"></param>
    /// <returns></returns>
    public static TabbedView CreateTabbedView(Object mainfrm, Object imdb, Object mainfrmCF)
    {
        // Stays null, and is returned as null, when a class name is registered but neither frame
        // argument is available, or when the named component cannot be found.
        TabbedView doc = null;

    // The whole creation runs under LockClass, so SetClassName cannot change ClassName midway.
    // Monitor locks are reentrant, so a nested GetDOMD_TabbedView call on the same thread does not
    // deadlock.
    lock (LockClass)
    {
        // With no class name registered, this class is constructed directly and bound through its
        // constructor; the casts throw InvalidCastException if a non-null argument has another
        // type.
        if (ClassName == null)
            doc = new TabbedView((MyWebEntryPoint)mainfrm, (IMDBObj)imdb);
        else
        {
            if (mainfrm == null)
            {
                // mainfrmCF is used only as a fallback frame to reach the application when mainfrm
                // is null.
                mainfrm = mainfrmCF;
            }
            if (mainfrm != null)
            {
                IWebEntryPoint app = ((IWebEntryPoint)mainfrm).GetApplication();
                // A name without a dot is created by the application itself. A dotted name is
                // split at its last dot, so a.b.Tabs gives the component namespace a.b and the
                // class Tabs.
                if (ClassName.LastIndexOf('.') == -1)
                {
                    doc = (TabbedView)app.CreateDocument(ClassName);
                }
                else
                {
                    // Nome del package di riferimento.
                    String pname = ClassName.Substring(0, ClassName.LastIndexOf('.'));
                    // Componente a cui appartiene la classe.
                    WebEntryPoint comp = app.GetCompFromNameSpace(pname);
                    if (comp != null)
                    {
                        // The cast throws InvalidCastException if the component returns a document
                        // of another type; the lock statement still releases LockClass in that
                        // case.
                        doc = (TabbedView)comp.CreateDocument(ClassName.Substring(ClassName.LastIndexOf('.') + 1));
                    }
                    else
                    {
                        // A missing component is reported through the application's DTT object as
                        // a message plus a ClassName parameter, and doc stays null.
                        app.getDTTObj().AddMsg(1, "", 191, "CreateTabbedView", "Can't find component " + pname + " while handling TabbedView class factory");
                        app.getDTTObj().AddParameter("", "", "ClassName", ClassName);
                    }
                }
            }
        }
    }
    return doc;
    }
    /// <summary>
    /// SetClassName
    /// </summary>
    public static void SetClassName(String cn)
    {
        lock (LockClass)
        {
        // Any non-null name sends later CreateTabbedView calls down the factory path, and null
        // restores direct construction.
        ClassName = cn;
        }
    }

    /// <summary>
    /// SetPropertyConcept
    /// </summary>
    /// <param name="PropIdx"></param>
    /// <param name="Concept"></param>
    public static void SetPropertyConcept(IDVariant PropIdx, IDVariant Concept)
    {
        // Changes the Concept of one property in the shared metadata, so every instance sees it.
        // PropIdx must be a property index that GetProp accepts, and the descriptor itself serves
        // as the lock object.
        DOMDObj md = GetDOMD_TabbedView();
        DOMDProp p = md.GetProp(PropIdx.intValue());
        lock (p)
        {
            p.Concept = Concept.stringValue();
        }
    }

    /// <summary>
    /// Show
    /// </summary>
    /// <param name="OpenAs"></param>
    /// <returns></returns>
    public override WebForm Show(int OpenAs)
    {
        DOMDObj md = GetMD();
        // Starts from the metadata's FormName and lets OnShow replace it. A WebForm is opened only
        // if the final name is non-empty, and null is returned otherwise.
        IDVariant wf = new IDVariant(md.FormName);
        OnShow(wf);
        if (wf.stringValue().Length > 0)
        {
            // The main frame must be a WebEntryPoint for this cast, and this object is handed to
            // the new form as its document, with OpenAs unchanged.
            return WebForm.NewInstance((WebEntryPoint)GetMainFrm(), (IMDBObj)GetIMDB(), wf.stringValue(), OpenAs, this);
        }
        return null;
    }

    /// <summary>
    /// IsMyInstance
    /// </summary>
    /// <param name="obj"></param>
    /// <returns></returns>
    public static bool IsMyInstance(Object obj)
    {
        // Also true for subclasses created by the class factory, since the is operator tests
        // assignability.
        return obj is TabbedView;
    }

    /// <summary>
    /// GetClassName
    /// </summary>
    /// <param name="FullName"></param>
    /// <returns></returns>
    public static string GetClassName(bool FullName)
    {
        // FullName includes the namespace, giving com.obrivia.components.RTCDesigner.TabbedView,
        // while Name gives only TabbedView. Because the method is static and uses typeof, it
        // always describes TabbedView, never a subclass.
        return FullName ? typeof(TabbedView).FullName : typeof(TabbedView).Name;
    }

    /// <summary>
    /// BeforeLoadCollection
    /// </summary>
    /// <param name="Parent"></param>
    /// <param name="Collection"></param>
    /// <param name="Skip"></param>
    public override void BeforeLoadCollection(IDDocument Parent, IDCollection Collection, IDVariant Skip)
    {
        // Passes straight through to Frame with no change.
        base.BeforeLoadCollection(Parent, Collection, Skip);
    }
}
}
