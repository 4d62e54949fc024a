/*
 * Exposes a style object's settings as get/set pairs that read and write IDVariant slots through
 * GetPropDirect and ChangePropDirect, each slot chosen by a VISUALSTYLE_ property-number constant.
 * The last part ties the object to its web entry point. SetMainFrm stores the entry point and the
 * in-memory database object. On its first run it allocates the aVars array and calls
 * MDOInit.Initialize. It then passes both objects to each indexed collection before calling the
 * base class. The other overrides read from MainFrm and fall back to null, a no-op or the base
 * call when MainFrm has not been set.
 */
using System;
using com.obrivia.doc;
using System.Web;
using System.Collections;

namespace com.obrivia.components.RTCDesigner
{
	public partial class VisualStyle : OggettoRTC
	{

	/*Property numbers definitions*/


	public void setQBEBACCOGRDI(IDVariant NewValue)
	{
		// Stores the new value in the slot named by the constant. Every setter in this class
		// passes false as the third argument, so changing it for one property would make that
		// property behave differently from all the others.
		ChangePropDirect(VISUALSTYLE_QBEBACCOGRDI,NewValue,false);
	}

	public IDVariant getQBEBACCOLGRA()
	{
		// A getter and its setter must name the same VISUALSTYLE_ constant. If they differ, a
		// value written through the setter is not what the getter reads back.
		return(GetPropDirect(VISUALSTYLE_QBEBACCOLGRA));
	}

	public void setQBEBACCOLGRA(IDVariant NewValue)
	{
		ChangePropDirect(VISUALSTYLE_QBEBACCOLGRA,NewValue,false);
	}

	public IDVariant getQBEBACCOLOPA()
	{
		return(GetPropDirect(VISUALSTYLE_QBEBACCOLOPA));
	}

	public void setQBEBACCOLOPA(IDVariant NewValue)
	{
		ChangePropDirect(VISUALSTYLE_QBEBACCOLOPA,NewValue,false);
	}

	public IDVariant getGROLISFORCOL()
	{
		return(GetPropDirect(VISUALSTYLE_GROLISFORCOL));
	}

	public void setGROLISFORCOL(IDVariant NewValue)
	{
		ChangePropDirect(VISUALSTYLE_GROLISFORCOL,NewValue,false);
	}

	public IDVariant getGROFORFORCOL()
	{
		return(GetPropDirect(VISUALSTYLE_GROFORFORCOL));
	}

	public void setGROFORFORCOL(IDVariant NewValue)
	{
		ChangePropDirect(VISUALSTYLE_GROFORFORCOL,NewValue,false);
	}

	public IDVariant getGROUPFONT()
	{
		return(GetPropDirect(VISUALSTYLE_GROUPFONT));
	}

	public void setGROUPFONT(IDVariant NewValue)
	{
		ChangePropDirect(VISUALSTYLE_GROUPFONT,NewValue,false);
	}

	public IDVariant getGRLIFOCOGRDI()
	{
		return(GetPropDirect(VISUALSTYLE_GRLIFOCOGRDI));
	}

	public void setGRLIFOCOGRDI(IDVariant NewValue)
	{
		ChangePropDirect(VISUALSTYLE_GRLIFOCOGRDI,NewValue,false);
	}

	public IDVariant getGRFOFOCOGRDI()
	{
		return(GetPropDirect(VISUALSTYLE_GRFOFOCOGRDI));
	}

	public void setGRFOFOCOGRDI(IDVariant NewValue)
	{
		ChangePropDirect(VISUALSTYLE_GRFOFOCOGRDI,NewValue,false);
	}

	public IDVariant getGROLISFOCOGR()
	{
		return(GetPropDirect(VISUALSTYLE_GROLISFOCOGR));
	}

	public void setGROLISFOCOGR(IDVariant NewValue)
	{
		ChangePropDirect(VISUALSTYLE_GROLISFOCOGR,NewValue,false);
	}

	public IDVariant getGROFORFOCOGR()
	{
		return(GetPropDirect(VISUALSTYLE_GROFORFOCOGR));
	}

	public void setGROFORFOCOGR(IDVariant NewValue)
	{
		ChangePropDirect(VISUALSTYLE_GROFORFOCOGR,NewValue,false);
	}

	public IDVariant getGROLISFOCOOP()
	{
		return(GetPropDirect(VISUALSTYLE_GROLISFOCOOP));
	}

	public void setGROLISFOCOOP(IDVariant NewValue)
	{
		ChangePropDirect(VISUALSTYLE_GROLISFOCOOP,NewValue,false);
	}

	public IDVariant getGROFORFOCOOP()
	{
		return(GetPropDirect(VISUALSTYLE_GROFORFOCOOP));
	}

	public void setGROFORFOCOOP(IDVariant NewValue)
	{
		ChangePropDirect(VISUALSTYLE_GROFORFOCOOP,NewValue,false);
	}

	public IDVariant getGROLISBACCOL()
	{
		return(GetPropDirect(VISUALSTYLE_GROLISBACCOL));
	}

	public void setGROLISBACCOL(IDVariant NewValue)
	{
		ChangePropDirect(VISUALSTYLE_GROLISBACCOL,NewValue,false);
	}

	public IDVariant getGRLIBACOGRDI()
	{
		return(GetPropDirect(VISUALSTYLE_GRLIBACOGRDI));
	}

	public void setGRLIBACOGRDI(IDVariant NewValue)
	{
		ChangePropDirect(VISUALSTYLE_GRLIBACOGRDI,NewValue,false);
	}

	public IDVariant getGROLISBACOGR()
	{
		return(GetPropDirect(VISUALSTYLE_GROLISBACOGR));
	}

	public void setGROLISBACOGR(IDVariant NewValue)
	{
		ChangePropDirect(VISUALSTYLE_GROLISBACOGR,NewValue,false);
	}

	public IDVariant getGROLISBACOOP()
	{
		return(GetPropDirect(VISUALSTYLE_GROLISBACOOP));
	}

	public void setGROLISBACOOP(IDVariant NewValue)
	{
		ChangePropDirect(VISUALSTYLE_GROLISBACOOP,NewValue,false);
	}

	public IDVariant getGROLISBORSTY()
	{
		return(GetPropDirect(VISUALSTYLE_GROLISBORSTY));
	}

	public void setGROLISBORSTY(IDVariant NewValue)
	{
		ChangePropDirect(VISUALSTYLE_GROLISBORSTY,NewValue,false);
	}

	public IDVariant getGROFORBACCOL()
	{
		return(GetPropDirect(VISUALSTYLE_GROFORBACCOL));
	}

	public void setGROFORBACCOL(IDVariant NewValue)
	{
		ChangePropDirect(VISUALSTYLE_GROFORBACCOL,NewValue,false);
	}

	public IDVariant getGRFOBACOGRDI()
	{
		return(GetPropDirect(VISUALSTYLE_GRFOBACOGRDI));
	}

	public void setGRFOBACOGRDI(IDVariant NewValue)
	{
		ChangePropDirect(VISUALSTYLE_GRFOBACOGRDI,NewValue,false);
	}

	public IDVariant getGROFORBACOGR()
	{
		return(GetPropDirect(VISUALSTYLE_GROFORBACOGR));
	}

	public void setGROFORBACOGR(IDVariant NewValue)
	{
		ChangePropDirect(VISUALSTYLE_GROFORBACOGR,NewValue,false);
	}

	public IDVariant getGROFORBACOOP()
	{
		return(GetPropDirect(VISUALSTYLE_GROFORBACOOP));
	}

	public void setGROFORBACOOP(IDVariant NewValue)
	{
		ChangePropDirect(VISUALSTYLE_GROFORBACOOP,NewValue,false);
	}

	public IDVariant getGROFORBORSTY()
	{
		return(GetPropDirect(VISUALSTYLE_GROFORBORSTY));
	}

	public void setGROFORBORSTY(IDVariant NewValue)
	{
		ChangePropDirect(VISUALSTYLE_GROFORBORSTY,NewValue,false);
	}

	public IDVariant getHEADFORECOLO()
	{
		return(GetPropDirect(VISUALSTYLE_HEADFORECOLO));
	}

	public void setHEADFORECOLO(IDVariant NewValue)
	{
		ChangePropDirect(VISUALSTYLE_HEADFORECOLO,NewValue,false);
	}

	public IDVariant getHEAFORCONUVA()
	{
		return(GetPropDirect(VISUALSTYLE_HEAFORCONUVA));
	}

	public void setHEAFORCONUVA(IDVariant NewValue)
	{
		ChangePropDirect(VISUALSTYLE_HEAFORCONUVA,NewValue,false);
	}

	public IDVariant getHEADERFONT()
	{
		return(GetPropDirect(VISUALSTYLE_HEADERFONT));
	}

	public void setHEADERFONT(IDVariant NewValue)
	{
		ChangePropDirect(VISUALSTYLE_HEADERFONT,NewValue,false);
	}

	public IDVariant getHEADLISTALIG()
	{
		return(GetPropDirect(VISUALSTYLE_HEADLISTALIG));
	}

	public void setHEADLISTALIG(IDVariant NewValue)
	{
		ChangePropDirect(VISUALSTYLE_HEADLISTALIG,NewValue,false);
	}

	public IDVariant getHEADFORMALIG()
	{
		return(GetPropDirect(VISUALSTYLE_HEADFORMALIG));
	}

	public void setHEADFORMALIG(IDVariant NewValue)
	{
		ChangePropDirect(VISUALSTYLE_HEADFORMALIG,NewValue,false);
	}

	public IDVariant getHEAFORCOGRDI()
	{
		return(GetPropDirect(VISUALSTYLE_HEAFORCOGRDI));
	}

	public void setHEAFORCOGRDI(IDVariant NewValue)
	{
		ChangePropDirect(VISUALSTYLE_HEAFORCOGRDI,NewValue,false);
	}

	public IDVariant getHEFOCONUVAGD()
	{
		return(GetPropDirect(VISUALSTYLE_HEFOCONUVAGD));
	}

	public void setHEFOCONUVAGD(IDVariant NewValue)
	{
		ChangePropDirect(VISUALSTYLE_HEFOCONUVAGD,NewValue,false);
	}

	public IDVariant getHEAFORCOLGRA()
	{
		return(GetPropDirect(VISUALSTYLE_HEAFORCOLGRA));
	}

	public void setHEAFORCOLGRA(IDVariant NewValue)
	{
		ChangePropDirect(VISUALSTYLE_HEAFORCOLGRA,NewValue,false);
	}

	public IDVariant getHEFOCONUVAGR()
	{
		return(GetPropDirect(VISUALSTYLE_HEFOCONUVAGR));
	}

	public void setHEFOCONUVAGR(IDVariant NewValue)
	{
		ChangePropDirect(VISUALSTYLE_HEFOCONUVAGR,NewValue,false);
	}

	public IDVariant getHEAFORCOLOPA()
	{
		return(GetPropDirect(VISUALSTYLE_HEAFORCOLOPA));
	}

	public void setHEAFORCOLOPA(IDVariant NewValue)
	{
		ChangePropDirect(VISUALSTYLE_HEAFORCOLOPA,NewValue,false);
	}

	public IDVariant getHEFOCONUVAOP()
	{
		return(GetPropDirect(VISUALSTYLE_HEFOCONUVAOP));
	}

	public void setHEFOCONUVAOP(IDVariant NewValue)
	{
		ChangePropDirect(VISUALSTYLE_HEFOCONUVAOP,NewValue,false);
	}

	public IDVariant getHEALISBACCOL()
	{
		return(GetPropDirect(VISUALSTYLE_HEALISBACCOL));
	}

	public void setHEALISBACCOL(IDVariant NewValue)
	{
		ChangePropDirect(VISUALSTYLE_HEALISBACCOL,NewValue,false);
	}

	public IDVariant getHELIBACOGRDI()
	{
		return(GetPropDirect(VISUALSTYLE_HELIBACOGRDI));
	}

	public void setHELIBACOGRDI(IDVariant NewValue)
	{
		ChangePropDirect(VISUALSTYLE_HELIBACOGRDI,NewValue,false);
	}

	public IDVariant getHEALISBACOGR()
	{
		return(GetPropDirect(VISUALSTYLE_HEALISBACOGR));
	}

	public void setHEALISBACOGR(IDVariant NewValue)
	{
		ChangePropDirect(VISUALSTYLE_HEALISBACOGR,NewValue,false);
	}

	public IDVariant getHEALISBACOOP()
	{
		return(GetPropDirect(VISUALSTYLE_HEALISBACOOP));
	}

	public void setHEALISBACOOP(IDVariant NewValue)
	{
		ChangePropDirect(VISUALSTYLE_HEALISBACOOP,NewValue,false);
	}

	public IDVariant getHEALISBORSTY()
	{
		return(GetPropDirect(VISUALSTYLE_HEALISBORSTY));
	}

	public void setHEALISBORSTY(IDVariant NewValue)
	{
		ChangePropDirect(VISUALSTYLE_HEALISBORSTY,NewValue,false);
	}

	public IDVariant getHEAFORBACCOL()
	{
		return(GetPropDirect(VISUALSTYLE_HEAFORBACCOL));
	}

	public void setHEAFORBACCOL(IDVariant NewValue)
	{
		ChangePropDirect(VISUALSTYLE_HEAFORBACCOL,NewValue,false);
	}

	public IDVariant getHEFOBACOGRDI()
	{
		return(GetPropDirect(VISUALSTYLE_HEFOBACOGRDI));
	}

	public void setHEFOBACOGRDI(IDVariant NewValue)
	{
		ChangePropDirect(VISUALSTYLE_HEFOBACOGRDI,NewValue,false);
	}

	public IDVariant getHEAFORBACOGR()
	{
		return(GetPropDirect(VISUALSTYLE_HEAFORBACOGR));
	}

	public void setHEAFORBACOGR(IDVariant NewValue)
	{
		ChangePropDirect(VISUALSTYLE_HEAFORBACOGR,NewValue,false);
	}

	public IDVariant getHEAFORBACOOP()
	{
		return(GetPropDirect(VISUALSTYLE_HEAFORBACOOP));
	}

	public void setHEAFORBACOOP(IDVariant NewValue)
	{
		ChangePropDirect(VISUALSTYLE_HEAFORBACOOP,NewValue,false);
	}

	public IDVariant getHEAFORBORSTY()
	{
		return(GetPropDirect(VISUALSTYLE_HEAFORBORSTY));
	}

	public void setHEAFORBORSTY(IDVariant NewValue)
	{
		ChangePropDirect(VISUALSTYLE_HEAFORBORSTY,NewValue,false);
	}

	/// <summary>
	/// Getters return GetPropDirect's result unchanged and apply no default, range check or
	/// conversion of their own. Callers must handle whatever IDVariant the slot holds.
	/// </summary>
	public IDVariant getHEADEROFFSET()
	{
		return(GetPropDirect(VISUALSTYLE_HEADEROFFSET));
	}

	public void setHEADEROFFSET(IDVariant NewValue)
	{
		ChangePropDirect(VISUALSTYLE_HEADEROFFSET,NewValue,false);
	}

	public IDVariant getROWOFFSET()
	{
		return(GetPropDirect(VISUALSTYLE_ROWOFFSET));
	}

	public void setROWOFFSET(IDVariant NewValue)
	{
		ChangePropDirect(VISUALSTYLE_ROWOFFSET,NewValue,false);
	}

	public IDVariant getLETTERSPACIN()
	{
		return(GetPropDirect(VISUALSTYLE_LETTERSPACIN));
	}

	public void setLETTERSPACIN(IDVariant NewValue)
	{
		ChangePropDirect(VISUALSTYLE_LETTERSPACIN,NewValue,false);
	}

	public IDVariant getWORDSPACING()
	{
		return(GetPropDirect(VISUALSTYLE_WORDSPACING));
	}

	public void setWORDSPACING(IDVariant NewValue)
	{
		ChangePropDirect(VISUALSTYLE_WORDSPACING,NewValue,false);
	}

	public IDVariant getHORIZONSCALE()
	{
		return(GetPropDirect(VISUALSTYLE_HORIZONSCALE));
	}

	public void setHORIZONSCALE(IDVariant NewValue)
	{
		ChangePropDirect(VISUALSTYLE_HORIZONSCALE,NewValue,false);
	}

	public IDVariant getCURSOR()
	{
		return(GetPropDirect(VISUALSTYLE_CURSOR));
	}

	public void setCURSOR(IDVariant NewValue)
	{
		ChangePropDirect(VISUALSTYLE_CURSOR,NewValue,false);
	}

	public IDVariant getMASK()
	{
		return(GetPropDirect(VISUALSTYLE_MASK));
	}

	public void setMASK(IDVariant NewValue)
	{
		ChangePropDirect(VISUALSTYLE_MASK,NewValue,false);
	}

	public IDVariant getCONTROLTYPE()
	{
		return(GetPropDirect(VISUALSTYLE_CONTROLTYPE));
	}

	public void setCONTROLTYPE(IDVariant NewValue)
	{
		ChangePropDirect(VISUALSTYLE_CONTROLTYPE,NewValue,false);
	}

	public IDVariant getPASSWORD()
	{
		return(GetPropDirect(VISUALSTYLE_PASSWORD));
	}

	public void setPASSWORD(IDVariant NewValue)
	{
		ChangePropDirect(VISUALSTYLE_PASSWORD,NewValue,false);
	}

	public IDVariant getSHOWVALUE()
	{
		return(GetPropDirect(VISUALSTYLE_SHOWVALUE));
	}

	public void setSHOWVALUE(IDVariant NewValue)
	{
		ChangePropDirect(VISUALSTYLE_SHOWVALUE,NewValue,false);
	}

	public IDVariant getSHOWDESCRIPT()
	{
		return(GetPropDirect(VISUALSTYLE_SHOWDESCRIPT));
	}

	public void setSHOWDESCRIPT(IDVariant NewValue)
	{
		ChangePropDirect(VISUALSTYLE_SHOWDESCRIPT,NewValue,false);
	}

	public IDVariant getSHOWIMAGE()
	{
		return(GetPropDirect(VISUALSTYLE_SHOWIMAGE));
	}

	public void setSHOWIMAGE(IDVariant NewValue)
	{
		ChangePropDirect(VISUALSTYLE_SHOWIMAGE,NewValue,false);
	}

	public IDVariant getHYPERLINK()
	{
		return(GetPropDirect(VISUALSTYLE_HYPERLINK));
	}

	public void setHYPERLINK(IDVariant NewValue)
	{
		ChangePropDirect(VISUALSTYLE_HYPERLINK,NewValue,false);
	}

	/// <summary>
	/// The CUSBOR properties come in groups of four for each of TOP, RIG, BOT and LEF. Each has its
	/// own constant and slot, so setting one side's value leaves the other three sides unchanged.
	/// </summary>
	public IDVariant getCUSBORCOLTOP()
	{
		return(GetPropDirect(VISUALSTYLE_CUSBORCOLTOP));
	}

	public void setCUSBORCOLTOP(IDVariant NewValue)
	{
		ChangePropDirect(VISUALSTYLE_CUSBORCOLTOP,NewValue,false);
	}

	public IDVariant getCUSBORSTYTOP()
	{
		return(GetPropDirect(VISUALSTYLE_CUSBORSTYTOP));
	}

	public void setCUSBORSTYTOP(IDVariant NewValue)
	{
		ChangePropDirect(VISUALSTYLE_CUSBORSTYTOP,NewValue,false);
	}

	public IDVariant getCUSBORWIDTOP()
	{
		return(GetPropDirect(VISUALSTYLE_CUSBORWIDTOP));
	}

	public void setCUSBORWIDTOP(IDVariant NewValue)
	{
		ChangePropDirect(VISUALSTYLE_CUSBORWIDTOP,NewValue,false);
	}

	public IDVariant getCUSBORPADTOP()
	{
		return(GetPropDirect(VISUALSTYLE_CUSBORPADTOP));
	}

	public void setCUSBORPADTOP(IDVariant NewValue)
	{
		ChangePropDirect(VISUALSTYLE_CUSBORPADTOP,NewValue,false);
	}

	public IDVariant getCUSBORCOLRIG()
	{
		return(GetPropDirect(VISUALSTYLE_CUSBORCOLRIG));
	}

	public void setCUSBORCOLRIG(IDVariant NewValue)
	{
		ChangePropDirect(VISUALSTYLE_CUSBORCOLRIG,NewValue,false);
	}

	public IDVariant getCUSBORSTYRIG()
	{
		return(GetPropDirect(VISUALSTYLE_CUSBORSTYRIG));
	}

	public void setCUSBORSTYRIG(IDVariant NewValue)
	{
		ChangePropDirect(VISUALSTYLE_CUSBORSTYRIG,NewValue,false);
	}

	public IDVariant getCUSBORWIDRIG()
	{
		return(GetPropDirect(VISUALSTYLE_CUSBORWIDRIG));
	}

	public void setCUSBORWIDRIG(IDVariant NewValue)
	{
		ChangePropDirect(VISUALSTYLE_CUSBORWIDRIG,NewValue,false);
	}

	public IDVariant getCUSBORPADRIG()
	{
		return(GetPropDirect(VISUALSTYLE_CUSBORPADRIG));
	}

	public void setCUSBORPADRIG(IDVariant NewValue)
	{
		ChangePropDirect(VISUALSTYLE_CUSBORPADRIG,NewValue,false);
	}

	public IDVariant getCUSBORCOLBOT()
	{
		return(GetPropDirect(VISUALSTYLE_CUSBORCOLBOT));
	}

	public void setCUSBORCOLBOT(IDVariant NewValue)
	{
		ChangePropDirect(VISUALSTYLE_CUSBORCOLBOT,NewValue,false);
	}

	public IDVariant getCUSBORSTYBOT()
	{
		return(GetPropDirect(VISUALSTYLE_CUSBORSTYBOT));
	}

	public void setCUSBORSTYBOT(IDVariant NewValue)
	{
		ChangePropDirect(VISUALSTYLE_CUSBORSTYBOT,NewValue,false);
	}

	public IDVariant getCUSBORWIDBOT()
	{
		return(GetPropDirect(VISUALSTYLE_CUSBORWIDBOT));
	}

	public void setCUSBORWIDBOT(IDVariant NewValue)
	{
		ChangePropDirect(VISUALSTYLE_CUSBORWIDBOT,NewValue,false);
	}

	public IDVariant getCUSBORPADBOT()
	{
		return(GetPropDirect(VISUALSTYLE_CUSBORPADBOT));
	}

	public void setCUSBORPADBOT(IDVariant NewValue)
	{
		ChangePropDirect(VISUALSTYLE_CUSBORPADBOT,NewValue,false);
	}

	public IDVariant getCUSBORCOLLEF()
	{
		return(GetPropDirect(VISUALSTYLE_CUSBORCOLLEF));
	}

	public void setCUSBORCOLLEF(IDVariant NewValue)
	{
		ChangePropDirect(VISUALSTYLE_CUSBORCOLLEF,NewValue,false);
	}

	public IDVariant getCUSBORSTYLEF()
	{
		return(GetPropDirect(VISUALSTYLE_CUSBORSTYLEF));
	}

	public void setCUSBORSTYLEF(IDVariant NewValue)
	{
		ChangePropDirect(VISUALSTYLE_CUSBORSTYLEF,NewValue,false);
	}

	public IDVariant getCUSBORWIDLEF()
	{
		return(GetPropDirect(VISUALSTYLE_CUSBORWIDLEF));
	}

	public void setCUSBORWIDLEF(IDVariant NewValue)
	{
		ChangePropDirect(VISUALSTYLE_CUSBORWIDLEF,NewValue,false);
	}

	public IDVariant getCUSBORPADLEF()
	{
		return(GetPropDirect(VISUALSTYLE_CUSBORPADLEF));
	}

	public void setCUSBORPADLEF(IDVariant NewValue)
	{
		ChangePropDirect(VISUALSTYLE_CUSBORPADLEF,NewValue,false);
	}

	/// <summary>
	/// Both collections are created along with the object, so they are non-null even before
	/// SetMainFrm has run.
	/// </summary>
	public IDCollection VISUALSTYLES = new IDCollection();
	public IDCollection RTCUVISUSTYL = new IDCollection();

	/// <summary>
	/// This constructor sets nothing. MainFrm and IMDB stay unset, and aVars is not allocated here;
	/// they are set up only when SetMainFrm runs.
	/// </summary>
	public VisualStyle()
	{
	}

	/// <summary>
	/// When w is null, imdb is ignored as well. The object then ends up in the same state as after
	/// the parameterless constructor.
	/// </summary>
	public VisualStyle(MyWebEntryPoint w, IMDBObj imdb)
	{
		if (w != null)
		{
			SetMainFrm(w, imdb);
		}
	}

	public override void SetMainFrm(object mainfrm, object imdb)
	{
		// updateVars is true only for a non-null imdb when no IMDB is stored yet or the new one
		// reports a larger DBSize. For example, a stored size of 10 and a new size of 12 gives
		// true. A new size of 10 gives false, so once MainFrm is set, an equal or smaller database
		// is ignored. A null imdb never sets the flag.
		bool updateVars = (imdb != null && (IMDB == null || ((IMDBObj)imdb).DBSize() > IMDB.DBSize()));
		// The first call always enters the block because MainFrm is still null. After that, the
		// block runs again only when updateVars is true.
		if (MainFrm == null || updateVars)
		{
			// MainFrm is assigned only once. A later call with a different mainfrm keeps the first
			// entry point, even when it replaces IMDB. If mainfrm is not a MyWebEntryPoint, the
			// cast throws.
			if (MainFrm == null)
			{
				MainFrm = (MyWebEntryPoint)mainfrm;
			}
			// On the first call this assigns IMDB even when imdb is null. A later call with a
			// larger database can then replace it.
			IMDB = (IMDBObj)imdb;
			// The allocation and MDOInit.Initialize run only while aVars is null. Swapping in a
			// larger IMDB later therefore keeps the property values already stored.
			if (aVars  == null )
			{
				// The array length is MAX_VARS. Adding a property whose number is
				// higher than it requires raising MAX_VARS.
				aVars  = new IDVariant[MAX_VARS];
				MDOInit.Initialize(this);
			}
			// The metadata object supplies the number of collections. GetCollByIndex is then
			// called with indices from 1 up to that count inclusive, so indexing is 1-based. With
			// two collections, the loop visits i = 1 and i = 2.
			DOMDObj md = GetMD();
			for (int i = 1; i <= md.GetNumColl(); i++)
			{
				IDCollection cl = GetCollByIndex(i);
				// Each collection is used without a null check. Every index in the range must
				// return a collection, or this line throws.
				cl.MainFrm = MainFrm;
				// Each collection gets the imdb argument as passed, the same reference that was
				// just stored in IMDB.
				cl.imdb = imdb;
			}
			// The base call comes last, after the collections have been wired. It runs only when
			// this block runs, so a call skipped by the condition above never reaches the base
			// class.
			base.SetMainFrm(mainfrm, imdb);
		}
	}

	public override object GetMainFrm()
	{
		// Returns the stored entry point as object. It is null until SetMainFrm has run with a
		// non-null entry point.
		return MainFrm;
	}

	public override IDDocHelper GetDocHelper()
	{
		// Without an entry point there is no helper to return, so callers must be ready for null
		// before SetMainFrm has run.
		if (MainFrm != null)
		{
			return MainFrm.DocHelper;
		}
		else
		{
			return null;
		}
	}

	public override object GetIMDB()
	{
		return IMDB;
	}

	public override void RefreshUI()
	{
		// The method only raises the RefreshUI flag on the entry point, and the refresh is left to
		// the code that reads that flag. With no entry point, the call does nothing.
		if (MainFrm != null)
		{
			MainFrm.RefreshUI=true;
		}
	}

	public override ArrayList GetModifiedList()
	{
		// Returns the entry point's DOModifiedList. Before SetMainFrm it returns null, so callers
		// must check before adding to the list.
		if (MainFrm != null)
		{
			return MainFrm.DOModifiedList;
		}
		else
		{
			return null;
		}
	}

	public override Hashtable GetSchemaCache()
	{
		// The schema cache belongs to the entry point, and null is returned until one is set.
		if (MainFrm != null)
		{
			return MainFrm.SchemaCache;
		}
		else
		{
			return null;
		}
	}

	public override IDConnection GetDBObj(bool Open)
	{
		try
		{
			// Open chooses DBO() over GetDB() on the entry point's RTCDBObject. Any exception is
			// caught, including the one thrown when MainFrm or RTCDBObject is null, and its
			// details are dropped. Execution then falls through to base.GetDBObj with the same
			// Open value.
			return Open? MainFrm.RTCDBObject.DBO() : MainFrm.RTCDBObject.GetDB();
		}
		catch (Exception)
		{
		}
		// This line is reached only after an exception, because a successful call returns from
		// inside the try.
		return base.GetDBObj(Open);
	}

	/// <summary>
	/// The static method takes an IMDBObj and has an empty body, so calling it has no effect on
	/// this class or its fields.
	/// </summary>
	public static void ImdbInit(IMDBObj IMDB)
	{
	}

	}

}
