/*
 * Connects the VisualStyle document to the framework's metadata, document creation, validation and
 * form display. Metadata comes from GetDOMD_VisualStyle and passes through
 * IOTConnector.InitMetadata. GetMD and Show both read it, and SetPropertyConcept changes it.
 * Incoming property writes are sent to the per-property setters by index, and collection lookups
 * are sent the same way. The static factory methods share LockClass and the ClassName field, so
 * the class used for new instances can be switched at run time. Several overrides catch exceptions
 * and then either write to standard error and return null, or pass the error to
 * MainFrm.ErrObj.ProcError.
 */
using com.obrivia.doc;
using com.obrivia.ids;
using System;
using System.Collections;
using System.Text;
namespace com.obrivia.components.RTCDesigner
{
    //eredita OggettoRTC
    public partial class VisualStyle : OggettoRTC
    {
        //override MD add metadata for iot
        public override DOMDObj GetMD()
        {
            // The metadata object is built by the static GetDOMD_VisualStyle, so it belongs to the
            // class and not to this instance; SetPropertyConcept fetches the same source.
            DOMDObj Res = GetDOMD_VisualStyle();

            // The main form and the metadata both go through IOTConnector.InitMetadata before the
            // result is returned, so every caller of this overload, Show included, gets the object
            // after that step.
            IOTConnector.InitMetadata(GetMainFrm(), Res);
            return Res;
        }
        /// <summary>
        /// Looks up metadata by class name through MyMDOInit instead of returning this class's own
        /// metadata. Any exception is written to standard error with its source and message, and
        /// the caller gets null, so callers must handle a null result.
        /// </summary>
        public override DOMDObj GetMD(string ClassName)
        {
            try
            {
                // The lookup is wholly up to MyMDOInit; this method adds nothing to the object it
                // returns.
                return MyMDOInit.GetMetaData(ClassName);
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("[VisualStyle.GetMD] Exception while computing MetaData: " + ex.Source + ":" + ex.Message);
                return null;
            }
        }
        /// <summary>
        /// Creates a document of the named class in two steps: first through MyMDOInit, then, if
        /// that gives null and a main form exists, through MainFrm. The new document gets this
        /// object's MainFrm and IMDB, so it shares their context.
        /// </summary>
        public override IDDocument CreateDocument(string ClassName)
        {
            try
            {
                IDDocument Res = MyMDOInit.CreateDocument(ClassName);

                // The fallback runs only when both conditions hold; a null MainFrm leaves Res null
                // here.
                if (Res == null && MainFrm != null)
                {
                    Res = MainFrm.CreateDocument(ClassName);
                }

                // If neither source produced a document, this call on a null Res throws a
                // NullReferenceException, which the catch below turns into a logged message and a
                // null return.
                Res.SetMainFrm(MainFrm, IMDB);
                return Res;
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("[VisualStyle.CreateDocument] Exception while creating document: " + ex.Source + ":" + ex.Message);
                return null;
            }
        }
        public override void InitDefaults()
        {
            base.InitDefaults();

        }
        /// <summary>
        /// Defaults are set before MDOInit.Init receives the object, so initialisation sees a
        /// document whose defaults are already in place; reversing the two calls would let
        /// InitDefaults overwrite whatever Init sets.
        /// </summary>
        public override void Init()
        {
            InitDefaults();
            MDOInit.Init(this);
        }
        /// <summary>
        /// Maps a property index to its setter, and each match returns at once. Every index is
        /// matched by its named constant. Any index not matched here falls through to the base
        /// class. If two constants ever shared a value, only the first test listed would run.
        /// </summary>
        public override void SetPropByIndex(int Idx, IDVariant NewValue)
        {
            // GUID through DESCRIPTION are the first ten indexes tested; the rest follow in the
            // order of the setter list.
            if (Idx == VISUALSTYLE_GUID)
            {
                setGUID(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_APPLICATION)
            {
                setAPPLICATION(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_FORM)
            {
                setFORM(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_FRAME)
            {
                setFRAME(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_PARENT)
            {
                setPARENT(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_DERIVED)
            {
                setDERIVED(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_TYPE)
            {
                setTYPE(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_SEQUENCE)
            {
                setSEQUENCE(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_NAME)
            {
                setNAME(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_DESCRIPTION)
            {
                setDESCRIPTION(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_PANEBACKCOLO)
            {
                setPANEBACKCOLO(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_PANBACCOGRDI)
            {
                setPANBACCOGRDI(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_PANBACCOLGRA)
            {
                setPANBACCOLGRA(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_PANBACCOLOPA)
            {
                setPANBACCOLOPA(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_VALUFORECOLO)
            {
                setVALUFORECOLO(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_VALUEFONT)
            {
                setVALUEFONT(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_VALFORCOLERR)
            {
                setVALFORCOLERR(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_VALUFONTERRO)
            {
                setVALUFONTERRO(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_VALFORCOLWAR)
            {
                setVALFORCOLWAR(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_VALUFONTWARN)
            {
                setVALUFONTWARN(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_VALFONNOTNUL)
            {
                setVALFONNOTNUL(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_VALUEALIGNME)
            {
                setVALUEALIGNME(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_VALFORCOGRDI)
            {
                setVALFORCOGRDI(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_VAFOCOERGRDI)
            {
                setVAFOCOERGRDI(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_VAFOCOWAGRDI)
            {
                setVAFOCOWAGRDI(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_VALFORCOLGRA)
            {
                setVALFORCOLGRA(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_VALFORCOERGR)
            {
                setVALFORCOERGR(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_VALFORCOWAGR)
            {
                setVALFORCOWAGR(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_VALFORCOLOPA)
            {
                setVALFORCOLOPA(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_VALFORCOEROP)
            {
                setVALFORCOEROP(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_VALFORCOWAOP)
            {
                setVALFORCOWAOP(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_BORDERSCOLOR)
            {
                setBORDERSCOLOR(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_BORCOLGRADIR)
            {
                setBORCOLGRADIR(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_BORDCOLOGRAD)
            {
                setBORDCOLOGRAD(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_BORDCOLOOPAC)
            {
                setBORDCOLOOPAC(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_VALLISBORSTY)
            {
                setVALLISBORSTY(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_VALFORBORSTY)
            {
                setVALFORBORSTY(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_VALUBACKCOLO)
            {
                setVALUBACKCOLO(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_VALBACCOGRDI)
            {
                setVALBACCOGRDI(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_VALBACCOLGRA)
            {
                setVALBACCOLGRA(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_VALBACCOLOPA)
            {
                setVALBACCOLOPA(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_REAONLBACCOL)
            {
                setREAONLBACCOL(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_REONBACOGRDI)
            {
                setREONBACOGRDI(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_REAONLBACOGR)
            {
                setREAONLBACOGR(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_REAONLBACOOP)
            {
                setREAONLBACOOP(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_REAONLHILCOL)
            {
                setREAONLHILCOL(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_REONHICOGRDI)
            {
                setREONHICOGRDI(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_REAONLHICOGR)
            {
                setREAONLHICOGR(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_REAONLHICOOP)
            {
                setREAONLHICOOP(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_REONVAALBAC1)
            {
                setREONVAALBAC1(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_REONVAALBCGD)
            {
                setREONVAALBCGD(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_REONVAALBACG)
            {
                setREONVAALBACG(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_REONVAALBACO)
            {
                setREONVAALBACO(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_VALBACCOLERR)
            {
                setVALBACCOLERR(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_VABACOERGRDI)
            {
                setVABACOERGRDI(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_VALBACCOERGR)
            {
                setVALBACCOERGR(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_VALBACCOEROP)
            {
                setVALBACCOEROP(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_VALBACCOLWAR)
            {
                setVALBACCOLWAR(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_VABACOWAGRDI)
            {
                setVABACOWAGRDI(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_VALBACCOWAGR)
            {
                setVALBACCOWAGR(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_VALBACCOWAOP)
            {
                setVALBACCOWAOP(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_VALALTBACCOL)
            {
                setVALALTBACCOL(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_VAALBACOGRDI)
            {
                setVAALBACOGRDI(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_VALALTBACOGR)
            {
                setVALALTBACOGR(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_VALALTBACOOP)
            {
                setVALALTBACOOP(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_HILIGHTCOLOR)
            {
                setHILIGHTCOLOR(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_HILCOLGRADIR)
            {
                setHILCOLGRADIR(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_HILICOLOGRAD)
            {
                setHILICOLOGRAD(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_HILICOLOOPAC)
            {
                setHILICOLOOPAC(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_EDITINGCOLOR)
            {
                setEDITINGCOLOR(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_EDICOLGRADIR)
            {
                setEDICOLGRADIR(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_EDITCOLOGRAD)
            {
                setEDITCOLOGRAD(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_EDITCOLOOPAC)
            {
                setEDITCOLOOPAC(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_QBEBACKGCOLO)
            {
                setQBEBACKGCOLO(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_QBEBACCOGRDI)
            {
                setQBEBACCOGRDI(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_QBEBACCOLGRA)
            {
                setQBEBACCOLGRA(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_QBEBACCOLOPA)
            {
                setQBEBACCOLOPA(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_GROLISFORCOL)
            {
                setGROLISFORCOL(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_GROFORFORCOL)
            {
                setGROFORFORCOL(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_GROUPFONT)
            {
                setGROUPFONT(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_GRLIFOCOGRDI)
            {
                setGRLIFOCOGRDI(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_GRFOFOCOGRDI)
            {
                setGRFOFOCOGRDI(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_GROLISFOCOGR)
            {
                setGROLISFOCOGR(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_GROFORFOCOGR)
            {
                setGROFORFOCOGR(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_GROLISFOCOOP)
            {
                setGROLISFOCOOP(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_GROFORFOCOOP)
            {
                setGROFORFOCOOP(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_GROLISBACCOL)
            {
                setGROLISBACCOL(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_GRLIBACOGRDI)
            {
                setGRLIBACOGRDI(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_GROLISBACOGR)
            {
                setGROLISBACOGR(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_GROLISBACOOP)
            {
                setGROLISBACOOP(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_GROLISBORSTY)
            {
                setGROLISBORSTY(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_GROFORBACCOL)
            {
                setGROFORBACCOL(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_GRFOBACOGRDI)
            {
                setGRFOBACOGRDI(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_GROFORBACOGR)
            {
                setGROFORBACOGR(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_GROFORBACOOP)
            {
                setGROFORBACOOP(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_GROFORBORSTY)
            {
                setGROFORBORSTY(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_HEADFORECOLO)
            {
                setHEADFORECOLO(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_HEAFORCONUVA)
            {
                setHEAFORCONUVA(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_HEADERFONT)
            {
                setHEADERFONT(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_HEADLISTALIG)
            {
                setHEADLISTALIG(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_HEADFORMALIG)
            {
                setHEADFORMALIG(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_HEAFORCOGRDI)
            {
                setHEAFORCOGRDI(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_HEFOCONUVAGD)
            {
                setHEFOCONUVAGD(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_HEAFORCOLGRA)
            {
                setHEAFORCOLGRA(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_HEFOCONUVAGR)
            {
                setHEFOCONUVAGR(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_HEAFORCOLOPA)
            {
                setHEAFORCOLOPA(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_HEFOCONUVAOP)
            {
                setHEFOCONUVAOP(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_HEALISBACCOL)
            {
                setHEALISBACCOL(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_HELIBACOGRDI)
            {
                setHELIBACOGRDI(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_HEALISBACOGR)
            {
                setHEALISBACOGR(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_HEALISBACOOP)
            {
                setHEALISBACOOP(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_HEALISBORSTY)
            {
                setHEALISBORSTY(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_HEAFORBACCOL)
            {
                setHEAFORBACCOL(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_HEFOBACOGRDI)
            {
                setHEFOBACOGRDI(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_HEAFORBACOGR)
            {
                setHEAFORBACOGR(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_HEAFORBACOOP)
            {
                setHEAFORBACOOP(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_HEAFORBORSTY)
            {
                setHEAFORBORSTY(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_HEADEROFFSET)
            {
                setHEADEROFFSET(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_ROWOFFSET)
            {
                setROWOFFSET(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_LETTERSPACIN)
            {
                setLETTERSPACIN(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_WORDSPACING)
            {
                setWORDSPACING(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_HORIZONSCALE)
            {
                setHORIZONSCALE(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_CURSOR)
            {
                setCURSOR(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_MASK)
            {
                setMASK(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_CONTROLTYPE)
            {
                setCONTROLTYPE(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_PASSWORD)
            {
                setPASSWORD(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_SHOWVALUE)
            {
                setSHOWVALUE(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_SHOWDESCRIPT)
            {
                setSHOWDESCRIPT(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_SHOWIMAGE)
            {
                setSHOWIMAGE(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_HYPERLINK)
            {
                setHYPERLINK(NewValue);
                return;
            }
            // The CUSBOR entries repeat the four suffixes COL, STY, WID and PAD for each of TOP,
            // RIG, BOT and LEF, sixteen tests in all; a new side or suffix needs its own test
            // before the base call.
            if (Idx == VISUALSTYLE_CUSBORCOLTOP)
            {
                setCUSBORCOLTOP(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_CUSBORSTYTOP)
            {
                setCUSBORSTYTOP(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_CUSBORWIDTOP)
            {
                setCUSBORWIDTOP(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_CUSBORPADTOP)
            {
                setCUSBORPADTOP(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_CUSBORCOLRIG)
            {
                setCUSBORCOLRIG(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_CUSBORSTYRIG)
            {
                setCUSBORSTYRIG(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_CUSBORWIDRIG)
            {
                setCUSBORWIDRIG(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_CUSBORPADRIG)
            {
                setCUSBORPADRIG(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_CUSBORCOLBOT)
            {
                setCUSBORCOLBOT(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_CUSBORSTYBOT)
            {
                setCUSBORSTYBOT(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_CUSBORWIDBOT)
            {
                setCUSBORWIDBOT(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_CUSBORPADBOT)
            {
                setCUSBORPADBOT(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_CUSBORCOLLEF)
            {
                setCUSBORCOLLEF(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_CUSBORSTYLEF)
            {
                setCUSBORSTYLEF(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_CUSBORWIDLEF)
            {
                setCUSBORWIDLEF(NewValue);
                return;
            }
            if (Idx == VISUALSTYLE_CUSBORPADLEF)
            {
                setCUSBORPADLEF(NewValue);
                return;
            }
            // Indexes declared by a parent class, and unknown indexes, end up here; what happens
            // to an index the base also does not know is decided there.
            base.SetPropByIndex(Idx, NewValue);
        }
        /// <summary>
        /// Maps collection indexes to this document's two child collections: 1 returns VISUALSTYLES
        /// and 2 returns RTCUVISUSTYL. Any other value, for example 0 or 3, is passed to the base
        /// class.
        /// </summary>
        public override IDCollection GetCollByIndex(int Idx)
        {
            switch (Idx)
            {
                case 1:
                    return VISUALSTYLES;
                case 2:
                    return RTCUVISUSTYL;
                default:
                    return base.GetCollByIndex(Idx);
            }
        }
        /// <summary>
        /// Left empty and does not call the base class, so SqlText and ColAssignment come back
        /// exactly as passed in and no master-query text is added for this document.
        /// </summary>
        public override void GetMasterQuery(string[] SqlText, IDVariant MasterTableAlias, ArrayList ColAssignment)
        {

        }
        /// <summary>
        /// SQLStmt is an in/out holder: when this method itself produces a statement, it writes the
        /// text back through SQLStmt.set instead of returning it.
        /// </summary>
        public override void GetValueSource(IDVariant SQLStmt, ArrayList ColAssignment, IDCollection Coll, IDDocument DummyDoc)
        {
            string[] SQLStmtParts = { null, null, null, null, null, null };
            if (SQLStmtParts[0] == null)
            {
                // In this path the base class fills SQLStmt from the same arguments.
                base.GetValueSource(SQLStmt, ColAssignment, Coll, DummyDoc);
            }
            else
            {
                var Res = new StringBuilder();
                for (int i = 0; i < 6; i++)
                {
                    if (SQLStmtParts[i] != null)
                    {
                        Res.Append(SQLStmtParts[i]);
                        if (i == 2)
                        {
                            IDVariant AdditionalCriteria = new IDVariant();
                            DummyDoc.OnSQLQuery(new IDVariant(Res.ToString()), new IDVariant(2L), AdditionalCriteria);
                            if (AdditionalCriteria.stringValue().Length > 0)
                            {
                                if (SQLStmtParts[i].Length == 0)
                                {
                                    Res.Append(" where ");
                                }
                                else
                                {
                                    Res.Append(" and ");
                                }
                                Res.Append(AdditionalCriteria);
                            }
                        }
                    }
                }
                SQLStmt.set(new IDVariant(Res.ToString()));
            }
        }
        /// <summary>
        /// Validation is handed entirely to MDOInit, which receives this document, the validation
        /// reason code and the bError holder it can write an error flag or message into.
        /// </summary>
        public override void InternalValidate(int Reason, IDVariant bError)
        {
            MDOInit.InternalValidate(this, Reason, bError);
        }
        /// <summary>
        /// Every property index, valid or not, gets an empty string, so this class maps none of its
        /// properties to a database expression.
        /// </summary>
        public override string GetDBExpr(int PropIdx)
        {
            switch (PropIdx)
            {
                default:
                    return "";
            }
        }
        //Notazione Factory
        public static VisualStyle CreateVisualStyle()
        {
            // Shorthand for the three-argument factory with all contexts null; with ClassName
            // unset this builds a VisualStyle with no main form or IMDB.
            return CreateVisualStyle(null, null);
        }
        public static VisualStyle CreateVisualStyle(Object mainfrm, Object imdb)
        {
            return CreateVisualStyle(mainfrm, imdb, null);
        }
        /// <summary>
        /// Builds a new VisualStyle, or an instance of whatever class ClassName names, while
        /// holding LockClass so SetClassName cannot change ClassName halfway through. With
        /// ClassName null the constructor is called directly. Otherwise the document is created
        /// through the application of mainfrm, or of mainfrmCF when mainfrm is null, and the call
        /// returns null when neither is given.
        /// </summary>
        public static VisualStyle CreateVisualStyle(Object mainfrm, Object imdb, Object mainfrmCF)
        {
            VisualStyle Res = null;
            lock (LockClass)
            {
                if (ClassName == null)
                {
                    // The casts succeed for null, but a non-null argument of another type throws
                    // InvalidCastException, which this method does not catch.
                    Res = new VisualStyle((MyWebEntryPoint)mainfrm, (IMDBObj)imdb);
                }
                else
                {
                    if (mainfrm == null)
                    {
                        // mainfrmCF is used only as a fallback; when both are supplied, mainfrm
                        // wins.
                        mainfrm = mainfrmCF;
                    }
                    if (mainfrm != null)
                    {
                        IWebEntryPoint app = ((IWebEntryPoint)mainfrm).GetApplication();
                        // A name without a dot is created by the application itself, and the
                        // result is cast to VisualStyle, so a class that is not a VisualStyle or
                        // subclass throws InvalidCastException.
                        if (ClassName.LastIndexOf('.') == -1)
                        {
                            Res = (VisualStyle)app.CreateDocument(ClassName);
                        }
                        else
                        {
                            // The name is split at its last dot: for "a.b.Style" the component is
                            // looked up under "a.b" and asked to create "Style".
                            var NameSpace = ClassName.Substring(0, ClassName.LastIndexOf('.'));
                            var tMyWEP = app.GetCompFromNameSpace(NameSpace);
                            if (tMyWEP != null)
                                Res = (VisualStyle)tMyWEP.CreateDocument(ClassName.Substring(ClassName.LastIndexOf('.') + 1));
                            else
                            {
                                // When no component matches the namespace, a message and the full
                                // ClassName are recorded on the application's DTT object and the
                                // method returns null rather than throwing.
                                app.getDTTObj().AddMsg(1, "", 191, "CreateVisualStyle", "Can't find component " + NameSpace + " while handling VisualStyle class factory");
                                app.getDTTObj().AddParameter("", "", "ClassName", ClassName);
                            }
                        }
                    }
                }

            }
            return Res;
        }
        /// <summary>
        /// Sets the class used by later factory calls; it takes the same lock as CreateVisualStyle,
        /// so it waits for any creation in progress. Passing null goes back to direct construction.
        /// </summary>
        public static void SetClassName(string cn)
        {
            lock (LockClass)
            {
                ClassName = cn;
            }
        }
        /// <summary>
        /// Static, so it changes the class-level metadata returned by GetDOMD_VisualStyle and not
        /// an instance copy. The change is visible to every later reader of that property's
        /// Concept.
        /// </summary>
        public static void SetPropertyConcept(IDVariant PropIdx, IDVariant Concept)
        {
            DOMDObj MD = GetDOMD_VisualStyle();
            DOMDProp Prop = MD.GetProp(PropIdx.intValue());
            // Locking on the property object serialises writers of the same property only; if
            // GetProp returned null, the lock statement would throw ArgumentNullException.
            lock (Prop)
            {
                Prop.Concept = Concept.stringValue();
            }
        }
        /// <summary>
        /// Opens the form named in this document's metadata. OnShow may rewrite the name first, and
        /// an empty name after OnShow means nothing is opened and null is returned.
        /// </summary>
        public override WebForm Show(int OpenAs)
        {
            // Goes through GetMD, so the metadata has already been through
            // IOTConnector.InitMetadata when the form name is read.
            DOMDObj MD = GetMD();
            IDVariant Form = new IDVariant(MD.FormName);
            OnShow(Form); //Call this event handler to adjust the form to be shown
            if (Form.stringValue().Length > 0)
            {
                // The form instance receives this document as its data source, together with the
                // main form, the IMDB and the requested OpenAs mode.
                return WebForm.NewInstance((WebEntryPoint)GetMainFrm(), (IMDBObj)GetIMDB(), Form.stringValue(), OpenAs, this);
            }
            return null;
        }
        /// <summary>
        /// Uses a type test, so subclasses also return true and null returns false.
        /// </summary>
        public static bool IsMyInstance(Object obj)
        {
            return (obj is VisualStyle);
        }
        /// <summary>
        /// Returns "VisualStyle" when FullName is false and
        /// "com.obrivia.components.RTCDesigner.VisualStyle" when it is true; a subclass created
        /// through the factory still reports VisualStyle here.
        /// </summary>
        public static string GetClassName(bool FullName)
        {
            if (!FullName)
                return typeof(VisualStyle).Name;
            else
                return typeof(VisualStyle).FullName;
        }

        /// <summary>
        /// Only forwards to the base class; Skip is left for the base to set.
        /// </summary>
        public override void BeforeLoadCollection(IDDocument Parent, IDCollection Collection, IDVariant Skip)
        {
            base.BeforeLoadCollection(Parent, Collection, Skip);
        }
        /// <summary>
        /// Sets the display name from NAME, and IDL.Add combines it with "*" when Updated() reports
        /// unsaved changes or with an empty string otherwise. Errors go to MainFrm.ErrObj.ProcError
        /// with the class and method names instead of reaching the caller.
        /// </summary>
        public override void OnGetName(IDVariant Name, IDVariant NameType, IDCollection CallerCollection, IDVariant CallerForm, IDVariant CallerFrame)
        {
            try
            {
                Name.set(IDL.Add(getNAME(),
                    Updated() ? new IDVariant("*") : new IDVariant("")));
            }
            catch (Exception ex)
            {
                MainFrm.ErrObj.ProcError("VisualStyle", "OnGetName", ex);
            }
        }
        public override void OnGetTooltip(IDVariant Tooltip, IDVariant TooltipType, IDCollection CallerCollection, IDVariant CallerForm, IDVariant CallerFrame)
        {
            try
            {
                // The tooltip is always the DESCRIPTION value; TooltipType and the caller
                // arguments are ignored.
                Tooltip.set(new IDVariant(getDESCRIPTION()));
            }
            catch (Exception ex)
            {
                // Errors are handled the same way as in OnGetName, so a failure leaves Tooltip
                // with whatever value it had on entry.
                MainFrm.ErrObj.ProcError("VisualStyle", "OnGetTooltip", ex);
            }

        }
    }
}
