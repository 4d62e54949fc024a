/*
 * Declares numeric slot indexes for the VisualStyle properties and exposes the properties as
 * get/set method pairs over those indexes. Each getter passes its constant to GetPropDirect and
 * returns the IDVariant it yields. Each setter passes the same constant and the new value to
 * ChangePropDirect, with false as the third argument. The constants are therefore the shared key
 * between the accessors and the property store behind those two methods: a constant's value, not
 * its name, decides which slot is read or written. Alongside them sit collection indexes, bound
 * constants and three fields holding a main frame, an IMDB reference and a static object shared by
 * every instance.
 */
using System;
using System.Web;
using System.Diagnostics; //serve per debug
using com.obrivia.doc;

namespace com.obrivia.components.RTCDesigner
{
	//03/09/2000 - aggiunta property DESCRIPTION
	//05/03/2001 - split del VisualStyle per evitare di superare il limite dei 64K di codice
	//10/07/2001 - aggiunta property PANEBACKCOLO
	//10/07/2001 - aggiunta property PANBACCOGRDI
	//28/08/2001 - aggiunta property PANBACCOLGRA
	//28/08/2001 - aggiunta property PANBACCOLOPA
	//22/12/2001 - aggiunta property VALUFORECOLO
	//22/12/2001 - aggiunta property VALUEFONT
	//22/12/2001 - aggiunta property VALFORCOLERR
	//22/12/2001 - aggiunta property VALUFONTERRO
	//22/12/2001 - aggiunta property VALFORCOLWAR
	//22/12/2001 - aggiunta property VALUFONTWARN
	//22/12/2001 - aggiunta property VALFONNOTNUL
	//22/12/2001 - aggiunta property VALUEALIGNME
	//22/12/2001 - aggiunta property VALFORCOGRDI
	//22/12/2001 - aggiunta property VAFOCOERGRDI
	//22/12/2001 - aggiunta property VAFOCOWAGRDI
	//22/12/2001 - aggiunta property VALFORCOLGRA
	//22/12/2001 - aggiunta property VALFORCOERGR
	//22/12/2001 - aggiunta property VALFORCOWAGR
	//22/12/2001 - aggiunta property VALFORCOLOPA
	//22/12/2001 - aggiunta property VALFORCOEROP
	//22/12/2001 - aggiunta property VALFORCOWAOP
	//22/12/2001 - aggiunta property BORDERSCOLOR
	//22/12/2001 - aggiunta property BORCOLGRADIR
	//22/12/2001 - aggiunta property BORDCOLOGRAD
	//22/12/2001 - aggiunta property BORDCOLOOPAC
	//22/12/2001 - aggiunta property VALLISBORSTY
	//22/12/2001 - aggiunta property VALFORBORSTY
	//22/12/2001 - aggiunta property VALUBACKCOLO
	//22/12/2001 - aggiunta property VALBACCOGRDI
	//22/12/2001 - aggiunta property VALBACCOLGRA
	//22/12/2001 - aggiunta property VALBACCOLOPA
	//22/12/2001 - aggiunta property REAONLBACCOL
	//22/12/2001 - aggiunta property REONBACOGRDI
	//22/12/2001 - aggiunta property REAONLBACOGR
	//22/12/2001 - aggiunta property REAONLBACOOP
	//22/12/2001 - aggiunta property REAONLHILCOL
	//22/12/2001 - aggiunta property REONHICOGRDI
	//22/12/2001 - aggiunta property REAONLHICOGR
	//22/12/2001 - aggiunta property REAONLHICOOP
	//22/12/2001 - aggiunta property REONVAALBAC1
	//22/12/2001 - aggiunta property REONVAALBCGD
	//22/12/2001 - aggiunta property REONVAALBACG
	//22/12/2001 - aggiunta property REONVAALBACO
	//22/12/2001 - aggiunta property VALBACCOLERR
	//22/12/2001 - aggiunta property VABACOERGRDI
	//22/12/2001 - aggiunta property VALBACCOERGR
	//22/12/2001 - aggiunta property VALBACCOEROP
	//22/12/2001 - aggiunta property VALBACCOLWAR
	//22/12/2001 - aggiunta property VABACOWAGRDI
	//22/12/2001 - aggiunta property VALBACCOWAGR
	//22/12/2001 - aggiunta property VALBACCOWAOP
	//22/12/2001 - aggiunta property VALALTBACCOL
	//22/12/2001 - aggiunta property VAALBACOGRDI
	//22/12/2001 - aggiunta property VALALTBACOGR
	//22/12/2001 - aggiunta property VALALTBACOOP
	//22/12/2001 - aggiunta property HILIGHTCOLOR
	//22/12/2001 - aggiunta property HILCOLGRADIR
	//22/12/2001 - aggiunta property HILICOLOGRAD
	//22/12/2001 - aggiunta property HILICOLOOPAC
	//22/12/2001 - aggiunta property EDITINGCOLOR
	//22/12/2001 - aggiunta property EDICOLGRADIR
	//22/12/2001 - aggiunta property EDITCOLOGRAD
	//22/12/2001 - aggiunta property EDITCOLOOPAC
	//22/12/2001 - aggiunta property QBEBACKGCOLO
	//22/12/2001 - aggiunta property QBEBACCOGRDI
	//22/12/2001 - aggiunta property QBEBACCOLGRA
	//22/12/2001 - aggiunta property QBEBACCOLOPA
	//22/12/2001 - aggiunta property GROLISFORCOL
	//22/12/2001 - aggiunta property GROFORFORCOL
	//22/12/2001 - aggiunta property GROUPFONT
	//22/12/2001 - aggiunta property GRLIFOCOGRDI
	//22/12/2001 - aggiunta property GRFOFOCOGRDI
	//22/12/2001 - aggiunta property GROLISFOCOGR
	//22/12/2001 - aggiunta property GROFORFOCOGR
	//22/12/2001 - aggiunta property GROLISFOCOOP
	//22/12/2001 - aggiunta property GROFORFOCOOP
	//22/12/2001 - aggiunta property GROLISBACCOL
	//22/12/2001 - aggiunta property GRLIBACOGRDI
	//22/12/2001 - aggiunta property GROLISBACOGR
	//22/12/2001 - aggiunta property GROLISBACOOP
	//22/12/2001 - aggiunta property GROLISBORSTY
	//22/12/2001 - aggiunta property GROFORBACCOL
	//22/12/2001 - aggiunta property GRFOBACOGRDI
	//22/12/2001 - aggiunta property GROFORBACOGR
	//22/12/2001 - aggiunta property GROFORBACOOP
	//22/12/2001 - aggiunta property GROFORBORSTY




	[Serializable()]
	public partial class VisualStyle: OggettoRTC
	{
        /// <summary>
        /// Property indexes start at 1 and rise by one, with no gaps, up to 146. The trailing
        /// comment on each gives the same value in hexadecimal: 1 here, A for 10, 7F for 127. These
        /// are public const fields, so other assemblies copy the number into their own code when
        /// they are compiled. Renumbering one therefore means rebuilding every caller as well as
        /// this class.
        /// </summary>
        public const int VISUALSTYLE_GUID				=		1/*1*/;
        /// <summary>
        /// Slots 2 to 10 come before the first run of names that share a prefix. Each has a get/set
        /// pair below, in the same order as these constants.
        /// </summary>
        public const int VISUALSTYLE_APPLICATION			=		2/*2*/;
        public const int VISUALSTYLE_FORM				=		3/*3*/;
        public const int VISUALSTYLE_FRAME				=		4/*4*/;
        public const int VISUALSTYLE_PARENT				=		5/*5*/;
        public const int VISUALSTYLE_DERIVED				=		6/*6*/;
        public const int VISUALSTYLE_TYPE				=		7/*7*/;
        public const int VISUALSTYLE_SEQUENCE				=		8/*8*/;
        public const int VISUALSTYLE_NAME				=		9/*9*/;
        /// <summary>
        /// The trailing comment reads A here because it is the hexadecimal form of 10, not a
        /// separate code. From here on the decimal value and the comment differ.
        /// </summary>
        public const int VISUALSTYLE_DESCRIPTION			=		10/*A*/;
        /// <summary>
        /// Slots 11 to 14 share the PAN prefix and form a run of four. Many later groups repeat
        /// this shape of four consecutive slots with one common stem, for example 32-35, 66-69,
        /// 70-73 and 74-77.
        /// </summary>
        public const int VISUALSTYLE_PANEBACKCOLO			=		11/*B*/;
        public const int VISUALSTYLE_PANBACCOGRDI			=		12/*C*/;
        public const int VISUALSTYLE_PANBACCOLGRA			=		13/*D*/;
        public const int VISUALSTYLE_PANBACCOLOPA			=		14/*E*/;
        /// <summary>
        /// Slots 15 to 31 share the VAL or VA prefix. Slots 15-22 are single values. Slots 23-31
        /// come as three triples: 23-25 end in GRDI, 26-28 end in GR or GRA, and 29-31 end in OP or
        /// OPA.
        /// </summary>
        public const int VISUALSTYLE_VALUFORECOLO			=		15/*F*/;
        public const int VISUALSTYLE_VALUEFONT			=		16/*10*/;
        public const int VISUALSTYLE_VALFORCOLERR			=		17/*11*/;
        public const int VISUALSTYLE_VALUFONTERRO			=		18/*12*/;
        public const int VISUALSTYLE_VALFORCOLWAR			=		19/*13*/;
        public const int VISUALSTYLE_VALUFONTWARN			=		20/*14*/;
        public const int VISUALSTYLE_VALFONNOTNUL			=		21/*15*/;
        public const int VISUALSTYLE_VALUEALIGNME			=		22/*16*/;
        public const int VISUALSTYLE_VALFORCOGRDI			=		23/*17*/;
        public const int VISUALSTYLE_VAFOCOERGRDI			=		24/*18*/;
        public const int VISUALSTYLE_VAFOCOWAGRDI			=		25/*19*/;
        public const int VISUALSTYLE_VALFORCOLGRA			=		26/*1A*/;
        public const int VISUALSTYLE_VALFORCOERGR			=		27/*1B*/;
        public const int VISUALSTYLE_VALFORCOWAGR			=		28/*1C*/;
        public const int VISUALSTYLE_VALFORCOLOPA			=		29/*1D*/;
        public const int VISUALSTYLE_VALFORCOEROP			=		30/*1E*/;
        public const int VISUALSTYLE_VALFORCOWAOP			=		31/*1F*/;
        /// <summary>
        /// Slots 32 to 35 form a quartet. They are followed by 36 and 37, which both end in BORSTY,
        /// as do 91, 96, 112 and 117 further on.
        /// </summary>
        public const int VISUALSTYLE_BORDERSCOLOR			=		32/*20*/;
        public const int VISUALSTYLE_BORCOLGRADIR			=		33/*21*/;
        public const int VISUALSTYLE_BORDCOLOGRAD			=		34/*22*/;
        public const int VISUALSTYLE_BORDCOLOOPAC			=		35/*23*/;
        public const int VISUALSTYLE_VALLISBORSTY			=		36/*24*/;
        public const int VISUALSTYLE_VALFORBORSTY			=		37/*25*/;
        /// <summary>
        /// Slots 38 to 41 are a quartet with the same endings as 11-14: COLO, GRDI, GRA and OPA.
        /// </summary>
        public const int VISUALSTYLE_VALUBACKCOLO			=		38/*26*/;
        public const int VISUALSTYLE_VALBACCOGRDI			=		39/*27*/;
        public const int VISUALSTYLE_VALBACCOLGRA			=		40/*28*/;
        public const int VISUALSTYLE_VALBACCOLOPA			=		41/*29*/;
        /// <summary>
        /// Slots 42 to 53 hold three quartets with the REAONL or REON prefix. Index 50 ends in the
        /// digit 1 as its name stands, so find it by its constant rather than by following the
        /// naming pattern.
        /// </summary>
        public const int VISUALSTYLE_REAONLBACCOL			=		42/*2A*/;
        public const int VISUALSTYLE_REONBACOGRDI			=		43/*2B*/;
        public const int VISUALSTYLE_REAONLBACOGR			=		44/*2C*/;
        public const int VISUALSTYLE_REAONLBACOOP			=		45/*2D*/;
        public const int VISUALSTYLE_REAONLHILCOL			=		46/*2E*/;
        public const int VISUALSTYLE_REONHICOGRDI			=		47/*2F*/;
        public const int VISUALSTYLE_REAONLHICOGR			=		48/*30*/;
        public const int VISUALSTYLE_REAONLHICOOP			=		49/*31*/;
        public const int VISUALSTYLE_REONVAALBAC1			=		50/*32*/;
        public const int VISUALSTYLE_REONVAALBCGD			=		51/*33*/;
        public const int VISUALSTYLE_REONVAALBACG			=		52/*34*/;
        public const int VISUALSTYLE_REONVAALBACO			=		53/*35*/;
        /// <summary>
        /// Slots 54 to 65 continue with three more quartets: 54-57, 58-61 and 62-65. Each ends in a
        /// GRDI, a GR and an OP slot after its first one.
        /// </summary>
        public const int VISUALSTYLE_VALBACCOLERR			=		54/*36*/;
        public const int VISUALSTYLE_VABACOERGRDI			=		55/*37*/;
        public const int VISUALSTYLE_VALBACCOERGR			=		56/*38*/;
        public const int VISUALSTYLE_VALBACCOEROP			=		57/*39*/;
        public const int VISUALSTYLE_VALBACCOLWAR			=		58/*3A*/;
        public const int VISUALSTYLE_VABACOWAGRDI			=		59/*3B*/;
        public const int VISUALSTYLE_VALBACCOWAGR			=		60/*3C*/;
        public const int VISUALSTYLE_VALBACCOWAOP			=		61/*3D*/;
        public const int VISUALSTYLE_VALALTBACCOL			=		62/*3E*/;
        public const int VISUALSTYLE_VAALBACOGRDI			=		63/*3F*/;
        public const int VISUALSTYLE_VALALTBACOGR			=		64/*40*/;
        public const int VISUALSTYLE_VALALTBACOOP			=		65/*41*/;
        /// <summary>
        /// Slots 66 to 77 are three more quartets: 66-69, 70-73 and 74-77.
        /// </summary>
        public const int VISUALSTYLE_HILIGHTCOLOR			=		66/*42*/;
        public const int VISUALSTYLE_HILCOLGRADIR			=		67/*43*/;
        public const int VISUALSTYLE_HILICOLOGRAD			=		68/*44*/;
        public const int VISUALSTYLE_HILICOLOOPAC			=		69/*45*/;
        public const int VISUALSTYLE_EDITINGCOLOR			=		70/*46*/;
        public const int VISUALSTYLE_EDICOLGRADIR			=		71/*47*/;
        public const int VISUALSTYLE_EDITCOLOGRAD			=		72/*48*/;
        public const int VISUALSTYLE_EDITCOLOOPAC			=		73/*49*/;
        public const int VISUALSTYLE_QBEBACKGCOLO			=		74/*4A*/;
        public const int VISUALSTYLE_QBEBACCOGRDI			=		75/*4B*/;
        public const int VISUALSTYLE_QBEBACCOLGRA			=		76/*4C*/;
        public const int VISUALSTYLE_QBEBACCOLOPA			=		77/*4D*/;
        /// <summary>
        /// Slots 78 to 96 share the GRO or GR prefix and mix two series, one with LIS or LI in the
        /// name and one with FOR or FO. From 81 to 86 the two series alternate slot by slot. Then
        /// 87-91 and 92-96 form two blocks of five, each ending in BORSTY.
        /// </summary>
        public const int VISUALSTYLE_GROLISFORCOL			=		78/*4E*/;
        public const int VISUALSTYLE_GROFORFORCOL			=		79/*4F*/;
        public const int VISUALSTYLE_GROUPFONT			=		80/*50*/;
        public const int VISUALSTYLE_GRLIFOCOGRDI			=		81/*51*/;
        public const int VISUALSTYLE_GRFOFOCOGRDI			=		82/*52*/;
        public const int VISUALSTYLE_GROLISFOCOGR			=		83/*53*/;
        public const int VISUALSTYLE_GROFORFOCOGR			=		84/*54*/;
        public const int VISUALSTYLE_GROLISFOCOOP			=		85/*55*/;
        public const int VISUALSTYLE_GROFORFOCOOP			=		86/*56*/;
        public const int VISUALSTYLE_GROLISBACCOL			=		87/*57*/;
        public const int VISUALSTYLE_GRLIBACOGRDI			=		88/*58*/;
        public const int VISUALSTYLE_GROLISBACOGR			=		89/*59*/;
        public const int VISUALSTYLE_GROLISBACOOP			=		90/*5A*/;
        public const int VISUALSTYLE_GROLISBORSTY			=		91/*5B*/;
        public const int VISUALSTYLE_GROFORBACCOL			=		92/*5C*/;
        public const int VISUALSTYLE_GRFOBACOGRDI			=		93/*5D*/;
        public const int VISUALSTYLE_GROFORBACOGR			=		94/*5E*/;
        public const int VISUALSTYLE_GROFORBACOOP			=		95/*5F*/;
        public const int VISUALSTYLE_GROFORBORSTY			=		96/*60*/;
        /// <summary>
        /// Slots 97 to 117 repeat that layout for the HEA or HE prefix. Two series alternate from
        /// 102 to 107, then two blocks of five follow at 108-112 and 113-117.
        /// </summary>
        public const int VISUALSTYLE_HEADFORECOLO			=		97/*61*/;
        public const int VISUALSTYLE_HEAFORCONUVA			=		98/*62*/;
        public const int VISUALSTYLE_HEADERFONT			=		99/*63*/;
        public const int VISUALSTYLE_HEADLISTALIG			=		100/*64*/;
        public const int VISUALSTYLE_HEADFORMALIG			=		101/*65*/;
        public const int VISUALSTYLE_HEAFORCOGRDI			=		102/*66*/;
        public const int VISUALSTYLE_HEFOCONUVAGD			=		103/*67*/;
        public const int VISUALSTYLE_HEAFORCOLGRA			=		104/*68*/;
        public const int VISUALSTYLE_HEFOCONUVAGR			=		105/*69*/;
        public const int VISUALSTYLE_HEAFORCOLOPA			=		106/*6A*/;
        public const int VISUALSTYLE_HEFOCONUVAOP			=		107/*6B*/;
        public const int VISUALSTYLE_HEALISBACCOL			=		108/*6C*/;
        public const int VISUALSTYLE_HELIBACOGRDI			=		109/*6D*/;
        public const int VISUALSTYLE_HEALISBACOGR			=		110/*6E*/;
        public const int VISUALSTYLE_HEALISBACOOP			=		111/*6F*/;
        public const int VISUALSTYLE_HEALISBORSTY			=		112/*70*/;
        public const int VISUALSTYLE_HEAFORBACCOL			=		113/*71*/;
        public const int VISUALSTYLE_HEFOBACOGRDI			=		114/*72*/;
        public const int VISUALSTYLE_HEAFORBACOGR			=		115/*73*/;
        public const int VISUALSTYLE_HEAFORBACOOP			=		116/*74*/;
        public const int VISUALSTYLE_HEAFORBORSTY			=		117/*75*/;
        /// <summary>
        /// Slots 118 to 130 are single settings with no shared stem. Each takes exactly one index,
        /// so a new setting placed among them would shift every later value.
        /// </summary>
        public const int VISUALSTYLE_HEADEROFFSET			=		118/*76*/; 
        public const int VISUALSTYLE_ROWOFFSET			=		119/*77*/; 
        public const int VISUALSTYLE_LETTERSPACIN			=		120/*78*/; 
        public const int VISUALSTYLE_WORDSPACING			=		121/*79*/; 
        public const int VISUALSTYLE_HORIZONSCALE			=		122/*7A*/; 
        public const int VISUALSTYLE_CURSOR				=		123/*7B*/; 
        public const int VISUALSTYLE_MASK				=		124/*7C*/; 
        public const int VISUALSTYLE_CONTROLTYPE			=		125/*7D*/; 
        public const int VISUALSTYLE_PASSWORD			=		126/*7E*/; 
        /// <summary>
        /// 127, written 7F, is the last value with a hexadecimal trailing comment. From 128 on, the
        /// value stands alone.
        /// </summary>
        public const int VISUALSTYLE_SHOWVALUE			=		127/*7F*/; 
        public const int VISUALSTYLE_SHOWDESCRIPT			=		128; 
        public const int VISUALSTYLE_SHOWIMAGE			=		129; 
        public const int VISUALSTYLE_HYPERLINK			=		130; 
        /// <summary>
        /// Slots 131 to 146 are four blocks of four, one per side in the order TOP, RIG, BOT, LEF.
        /// Each block takes COL, STY, WID and PAD in that order. The k-th side, counted from 0,
        /// starts at 131 + 4k; for BOT, k is 2 and 131 + 8 gives 139, and its PAD slot is 139 + 3 =
        /// 142.
        /// </summary>
        public const int VISUALSTYLE_CUSBORCOLTOP			=		131; 
        public const int VISUALSTYLE_CUSBORSTYTOP			=		132; 
        public const int VISUALSTYLE_CUSBORWIDTOP			=		133; 
        public const int VISUALSTYLE_CUSBORPADTOP			=		134; 
        public const int VISUALSTYLE_CUSBORCOLRIG			=		135; 
        public const int VISUALSTYLE_CUSBORSTYRIG			=		136; 
        public const int VISUALSTYLE_CUSBORWIDRIG			=		137; 
        public const int VISUALSTYLE_CUSBORPADRIG			=		138; 
        public const int VISUALSTYLE_CUSBORCOLBOT			=		139; 
        public const int VISUALSTYLE_CUSBORSTYBOT			=		140; 
        public const int VISUALSTYLE_CUSBORWIDBOT			=		141; 
        public const int VISUALSTYLE_CUSBORPADBOT			=		142; 
        public const int VISUALSTYLE_CUSBORCOLLEF			=		143; 
        public const int VISUALSTYLE_CUSBORSTYLEF			=		144; 
        public const int VISUALSTYLE_CUSBORWIDLEF			=		145; 
        /// <summary>
        /// 146 is the highest property index declared and equals MAX_VARS below.
        /// </summary>
        public const int VISUALSTYLE_CUSBORPADLEF			=		146;
       

        //******** dimensioni per i vettori USO ESTERNO ********

        public const int VISUALSTYLE_VISUALSTYLES				=		1;
        /// <summary>
        /// This constant and VISUALSTYLE_VISUALSTYLES belong to a separate numbering for
        /// collections that restarts at 1. Their values equal the property indexes of GUID and
        /// APPLICATION, so passing one where a property index is expected reaches the wrong slot.
        /// </summary>
        public const int VISUALSTYLE_RTCUVISUSTYL				=		2;

        /// <summary>
        /// Equals the last property index, 146, because the property indexes run from 1 to 146
        /// without gaps. It has to be kept in step when a property is appended after 146.
        /// </summary>
        public const int MAX_VARS = 146;							//closed
        /// <summary>
        /// BASE_VARS and BASE_COLLS are both 0, while the first property index and the first
        /// collection index are both 1.
        /// </summary>
        public const int BASE_VARS = 0;
        public const int BASE_COLLS = 0;

        //******** variabili di istanza ********
        MyWebEntryPoint MainFrm;
		/// <summary>
		/// MainFrm and IMDB carry no access modifier, so they are private to VisualStyle. Under
		/// [Serializable], binary serialization of an instance includes them, so their types must
		/// be serializable whenever they are not null.
		/// </summary>
		IMDBObj IMDB;
		/// <summary>
		/// As a static field, MDOVisualStyle is shared by every VisualStyle instance and thread and
		/// starts as null. Serialization covers only instance fields, so it is left out.
		/// </summary>
		static DOMDObj MDOVisualStyle = null;

        //**** INTERFACCE ****
		public IDVariant getGUID()
		{
            // Returns the IDVariant held at slot 1 exactly as GetPropDirect gives it. No
            // conversion or default is applied here, and the same holds for every getter in this
            // file.
            return GetPropDirect(VISUALSTYLE_GUID);
		}
		
		
		/// <summary>
		/// Each setter pairs with the getter above it and must use the same constant. Otherwise a
		/// value written here would be read back from a different slot.
		/// </summary>
		public void setGUID(IDVariant NewValue)
		{
            // Every setter here passes false as the third argument. What that flag selects is
            // decided inside ChangePropDirect, so changing it means changing each setter alike.
            ChangePropDirect(VISUALSTYLE_GUID,NewValue,false);
		}
		
		
		public IDVariant getAPPLICATION()
		{
            // Reads slot 2, the same number as VISUALSTYLE_RTCUVISUSTYL. That constant is a
            // collection index and cannot be used in place of this one.
            return GetPropDirect(VISUALSTYLE_APPLICATION);
		}
		
		
		public void setAPPLICATION(IDVariant NewValue)
		{
            // Writes slot 2 and hands the value on as it is, with no check of its content in this
            // method.
            ChangePropDirect(VISUALSTYLE_APPLICATION,NewValue,false);
		}
		
		
		public IDVariant getFORM()
		{
            // Getters take no arguments, so the slot read here is fixed to 3 when the code is
            // compiled.
            return GetPropDirect(VISUALSTYLE_FORM);
		}
		
		
		public void setFORM(IDVariant NewValue)
		{
            // Writes slot 3 with the same false flag as every other setter.
            ChangePropDirect(VISUALSTYLE_FORM,NewValue,false);
		}
		
		
		public IDVariant getFRAME()
		{
            return GetPropDirect(VISUALSTYLE_FRAME);
		}
		
		
		public void setFRAME(IDVariant NewValue)
		{
            ChangePropDirect(VISUALSTYLE_FRAME,NewValue,false);
		}
		
		
		public IDVariant getPARENT()
		{
            // Reads slot 5, the fifth of the single slots that come before the first prefix run.
            return GetPropDirect(VISUALSTYLE_PARENT);
		}
		
		
		public void setPARENT(IDVariant NewValue)
		{
            // Returns void, so whatever ChangePropDirect produces for slot 5 is not passed back to
            // the caller.
            ChangePropDirect(VISUALSTYLE_PARENT,NewValue,false);
		}
		
		
		public IDVariant getDERIVED()
		{
            return GetPropDirect(VISUALSTYLE_DERIVED);
		}
		
		
		public void setDERIVED(IDVariant NewValue)
		{
            ChangePropDirect(VISUALSTYLE_DERIVED,NewValue,false);
		}
		
		
		public IDVariant getTYPE()
		{
            // Reads slot 7. Getters and setters appear in the same order as their constants, which
            // makes a pair easy to match with its index.
            return GetPropDirect(VISUALSTYLE_TYPE);
		}
		
		
		public void setTYPE(IDVariant NewValue)
		{
            ChangePropDirect(VISUALSTYLE_TYPE,NewValue,false);
		}
		
		
		public IDVariant getSEQUENCE()
		{
            // Reads slot 8. Its position in the sequence of constants, not its name, is what ties
            // it to the store.
            return GetPropDirect(VISUALSTYLE_SEQUENCE);
		}
		
		
		public void setSEQUENCE(IDVariant NewValue)
		{
            ChangePropDirect(VISUALSTYLE_SEQUENCE,NewValue,false);
		}
		
		
		public IDVariant getNAME()
		{
            // Reads slot 9, the last index whose hexadecimal comment is a single decimal digit.
            return GetPropDirect(VISUALSTYLE_NAME);
		}
		
		
		public void setNAME(IDVariant NewValue)
		{
            ChangePropDirect(VISUALSTYLE_NAME,NewValue,false);
		}
		
		
		public IDVariant getDESCRIPTION()
		{
            // Reads slot 10, written A in its constant's trailing comment.
            return GetPropDirect(VISUALSTYLE_DESCRIPTION);
		}
		
		
		public void setDESCRIPTION(IDVariant NewValue)
		{
            ChangePropDirect(VISUALSTYLE_DESCRIPTION,NewValue,false);
		}
		
		
		public IDVariant getPANEBACKCOLO()
		{
            // Reads slot 11, written B, the first of the quartet 11 to 14.
            return GetPropDirect(VISUALSTYLE_PANEBACKCOLO);
		}
		
		
		public void setPANEBACKCOLO(IDVariant NewValue)
		{
            ChangePropDirect(VISUALSTYLE_PANEBACKCOLO,NewValue,false);
		}
		
		
		public IDVariant getPANBACCOGRDI()
		{
            // Reads slot 12, written C. The GRDI ending recurs at 23, 24, 25, 39, 43, 47 and
            // further on.
            return GetPropDirect(VISUALSTYLE_PANBACCOGRDI);
		}
		
		
		public void setPANBACCOGRDI(IDVariant NewValue)
		{
            ChangePropDirect(VISUALSTYLE_PANBACCOGRDI,NewValue,false);
		}
		
		
		public IDVariant getPANBACCOLGRA()
		{
            // Reads slot 13, the third of the quartet. The same GRA ending marks the third slot of
            // the quartet 38-41.
            return GetPropDirect(VISUALSTYLE_PANBACCOLGRA);
		}
		
		
		public void setPANBACCOLGRA(IDVariant NewValue)
		{
            ChangePropDirect(VISUALSTYLE_PANBACCOLGRA,NewValue,false);
		}
		
		
		public IDVariant getPANBACCOLOPA()
		{
            // Reads slot 14, which closes the quartet before the VAL run begins at 15.
            return GetPropDirect(VISUALSTYLE_PANBACCOLOPA);
		}
		
		
		public void setPANBACCOLOPA(IDVariant NewValue)
		{
            ChangePropDirect(VISUALSTYLE_PANBACCOLOPA,NewValue,false);
		}
		
		
		public IDVariant getVALUFORECOLO()
		{
            // Reads slot 15, written F, which opens the run of VAL and VA slots that lasts up to
            // 31.
            return GetPropDirect(VISUALSTYLE_VALUFORECOLO);
		}
		
		
		public void setVALUFORECOLO(IDVariant NewValue)
		{
            ChangePropDirect(VISUALSTYLE_VALUFORECOLO,NewValue,false);
		}
		
		
		public IDVariant getVALUEFONT()
		{
            // Reads slot 16. Its trailing comment reads 10 because that is 16 in hexadecimal.
            return GetPropDirect(VISUALSTYLE_VALUEFONT);
		}
		
		
		public void setVALUEFONT(IDVariant NewValue)
		{
            ChangePropDirect(VISUALSTYLE_VALUEFONT,NewValue,false);
		}
		
		
		public IDVariant getVALFORCOLERR()
		{
            // Reads slot 17, written 11 in its comment. The decimal value and the hexadecimal
            // comment differ from slot 10 onward.
            return GetPropDirect(VISUALSTYLE_VALFORCOLERR);
		}
		
		
		public void setVALFORCOLERR(IDVariant NewValue)
		{
            ChangePropDirect(VISUALSTYLE_VALFORCOLERR,NewValue,false);
		}
		
		
		public IDVariant getVALUFONTERRO()
		{
            return GetPropDirect(VISUALSTYLE_VALUFONTERRO);
		}
		
		
		public void setVALUFONTERRO(IDVariant NewValue)
		{
            ChangePropDirect(VISUALSTYLE_VALUFONTERRO,NewValue,false);
		}
		
		
		public IDVariant getVALFORCOLWAR()
		{
            // Reads slot 19, one of the single values 15 to 22 that come before the triples.
            return GetPropDirect(VISUALSTYLE_VALFORCOLWAR);
		}
		
		
		public void setVALFORCOLWAR(IDVariant NewValue)
		{
            ChangePropDirect(VISUALSTYLE_VALFORCOLWAR,NewValue,false);
		}
		
		
		public IDVariant getVALUFONTWARN()
		{
            return GetPropDirect(VISUALSTYLE_VALUFONTWARN);
		}
		
		
		public void setVALUFONTWARN(IDVariant NewValue)
		{
            ChangePropDirect(VISUALSTYLE_VALUFONTWARN,NewValue,false);
		}
		
		
		public IDVariant getVALFONNOTNUL()
		{
            return GetPropDirect(VISUALSTYLE_VALFONNOTNUL);
		}
		
		
		public void setVALFONNOTNUL(IDVariant NewValue)
		{
            ChangePropDirect(VISUALSTYLE_VALFONNOTNUL,NewValue,false);
		}
		
		
		public IDVariant getVALUEALIGNME()
		{
            // Reads slot 22, written 16, the last single value before the triples start at 23.
            return GetPropDirect(VISUALSTYLE_VALUEALIGNME);
		}
		
		
		public void setVALUEALIGNME(IDVariant NewValue)
		{
            ChangePropDirect(VISUALSTYLE_VALUEALIGNME,NewValue,false);
		}
		
		
		public IDVariant getVALFORCOGRDI()
		{
            // Reads slot 23, written 17, the first of the triple 23-25 whose names all end in
            // GRDI.
            return GetPropDirect(VISUALSTYLE_VALFORCOGRDI);
		}
		
		public void setVALFORCOGRDI(IDVariant NewValue)
		{
            ChangePropDirect(VISUALSTYLE_VALFORCOGRDI,NewValue,false);
		}
		
		
		public IDVariant getVAFOCOERGRDI()
		{
            // Reads slot 24, the middle of that triple. Its name is shorter than its neighbours',
            // but its index follows them in order.
            return GetPropDirect(VISUALSTYLE_VAFOCOERGRDI);
		}
		
		
		public void setVAFOCOERGRDI(IDVariant NewValue)
		{
            ChangePropDirect(VISUALSTYLE_VAFOCOERGRDI,NewValue,false);
		}
		
		
		public IDVariant getVAFOCOWAGRDI()
		{
            return GetPropDirect(VISUALSTYLE_VAFOCOWAGRDI);
		}
		
		
		public void setVAFOCOWAGRDI(IDVariant NewValue)
		{
            ChangePropDirect(VISUALSTYLE_VAFOCOWAGRDI,NewValue,false);
		}
		
		
		/// <summary>
		/// Reads slot 26, written 1A, the first of the triple 26-28.
		/// </summary>
		public IDVariant getVALFORCOLGRA()
		{
            return GetPropDirect(VISUALSTYLE_VALFORCOLGRA);
		}
		
		
		public void setVALFORCOLGRA(IDVariant NewValue)
		{
            ChangePropDirect(VISUALSTYLE_VALFORCOLGRA,NewValue,false);
		}
		
		
		public IDVariant getVALFORCOERGR()
		{
            return GetPropDirect(VISUALSTYLE_VALFORCOERGR);
		}
		
		
		public void setVALFORCOERGR(IDVariant NewValue)
		{
            ChangePropDirect(VISUALSTYLE_VALFORCOERGR,NewValue,false);
		}
		
		
		public IDVariant getVALFORCOWAGR()
		{
            return GetPropDirect(VISUALSTYLE_VALFORCOWAGR);
		}
		
		
		public void setVALFORCOWAGR(IDVariant NewValue)
		{
            ChangePropDirect(VISUALSTYLE_VALFORCOWAGR,NewValue,false);
		}
		
		
		/// <summary>
		/// Reads slot 29, written 1D, the first of the last triple, 29-31.
		/// </summary>
		public IDVariant getVALFORCOLOPA()
		{
            return GetPropDirect(VISUALSTYLE_VALFORCOLOPA);
		}
		
		
		public void setVALFORCOLOPA(IDVariant NewValue)
		{
            ChangePropDirect(VISUALSTYLE_VALFORCOLOPA,NewValue,false);
		}
		
		
		public IDVariant getVALFORCOEROP()
		{
            return GetPropDirect(VISUALSTYLE_VALFORCOEROP);
		}
		
		
		public void setVALFORCOEROP(IDVariant NewValue)
		{
            ChangePropDirect(VISUALSTYLE_VALFORCOEROP,NewValue,false);
		}
		
		
		public IDVariant getVALFORCOWAOP()
		{
            // Reads slot 31, written 1F, the last slot of the VAL and VA run.
            return GetPropDirect(VISUALSTYLE_VALFORCOWAOP);
		}
		
		
		public void setVALFORCOWAOP(IDVariant NewValue)
		{
            ChangePropDirect(VISUALSTYLE_VALFORCOWAOP,NewValue,false);
		}
		
		
		public IDVariant getBORDERSCOLOR()
		{
            // Reads slot 32, written 20, the first of the quartet 32-35.
            return GetPropDirect(VISUALSTYLE_BORDERSCOLOR);
		}
		
		public void setBORDERSCOLOR(IDVariant NewValue)
		{
            ChangePropDirect(VISUALSTYLE_BORDERSCOLOR,NewValue,false);
		}
		
		
		public IDVariant getBORCOLGRADIR()
		{
            return GetPropDirect(VISUALSTYLE_BORCOLGRADIR);
		}
		
		
		public void setBORCOLGRADIR(IDVariant NewValue)
		{
            ChangePropDirect(VISUALSTYLE_BORCOLGRADIR,NewValue,false);
		}
		
		
		public IDVariant getBORDCOLOGRAD()
		{
            return GetPropDirect(VISUALSTYLE_BORDCOLOGRAD);
		}
		
		
		public void setBORDCOLOGRAD(IDVariant NewValue)
		{
            ChangePropDirect(VISUALSTYLE_BORDCOLOGRAD,NewValue,false);
		}
		
		
		public IDVariant getBORDCOLOOPAC()
		{
            return GetPropDirect(VISUALSTYLE_BORDCOLOOPAC);
		}
		
		
		public void setBORDCOLOOPAC(IDVariant NewValue)
		{
            ChangePropDirect(VISUALSTYLE_BORDCOLOOPAC,NewValue,false);
		}
		
		
		public IDVariant getVALLISBORSTY()
		{
            // Reads slot 36, written 24, the first of the two BORSTY slots 36 and 37.
            return GetPropDirect(VISUALSTYLE_VALLISBORSTY);
		}
		
		
		public void setVALLISBORSTY(IDVariant NewValue)
		{
            ChangePropDirect(VISUALSTYLE_VALLISBORSTY,NewValue,false);
		}
		
		
		public IDVariant getVALFORBORSTY()
		{
            return GetPropDirect(VISUALSTYLE_VALFORBORSTY);
		}
		
		
		public void setVALFORBORSTY(IDVariant NewValue)
		{
            ChangePropDirect(VISUALSTYLE_VALFORBORSTY,NewValue,false);
		}
		
		
		public IDVariant getVALUBACKCOLO()
		{
            // Reads slot 38, written 26, which opens the quartet 38-41.
            return GetPropDirect(VISUALSTYLE_VALUBACKCOLO);
		}
		
		
		public void setVALUBACKCOLO(IDVariant NewValue)
		{
            ChangePropDirect(VISUALSTYLE_VALUBACKCOLO,NewValue,false);
		}
		
		
		public IDVariant getVALBACCOGRDI()
		{
            return GetPropDirect(VISUALSTYLE_VALBACCOGRDI);
		}
		
		
		public void setVALBACCOGRDI(IDVariant NewValue)
		{
            ChangePropDirect(VISUALSTYLE_VALBACCOGRDI,NewValue,false);
		}
		
		
		public IDVariant getVALBACCOLGRA()
		{
            return GetPropDirect(VISUALSTYLE_VALBACCOLGRA);
		}
		
		
		public void setVALBACCOLGRA(IDVariant NewValue)
		{
            ChangePropDirect(VISUALSTYLE_VALBACCOLGRA,NewValue,false);
		}
		
		
		public IDVariant getVALBACCOLOPA()
		{
            return GetPropDirect(VISUALSTYLE_VALBACCOLOPA);
		}
		
		
		public void setVALBACCOLOPA(IDVariant NewValue)
		{
            ChangePropDirect(VISUALSTYLE_VALBACCOLOPA,NewValue,false);
		}
		
		
		public IDVariant getREAONLBACCOL()
		{
            // Reads slot 42, written 2A, the first of the three quartets that end at 53.
            return GetPropDirect(VISUALSTYLE_REAONLBACCOL);
		}
		
		
		public void setREAONLBACCOL(IDVariant NewValue)
		{
            ChangePropDirect(VISUALSTYLE_REAONLBACCOL,NewValue,false);
		}
		
		
		public IDVariant getREONBACOGRDI()
		{
            return GetPropDirect(VISUALSTYLE_REONBACOGRDI);
		}
		
		
		public void setREONBACOGRDI(IDVariant NewValue)
		{
            ChangePropDirect(VISUALSTYLE_REONBACOGRDI,NewValue,false);
		}
		
		
		public IDVariant getREAONLBACOGR()
		{
            return GetPropDirect(VISUALSTYLE_REAONLBACOGR);
		}
		
		
		public void setREAONLBACOGR(IDVariant NewValue)
		{
            ChangePropDirect(VISUALSTYLE_REAONLBACOGR,NewValue,false);
		}
		
		
		public IDVariant getREAONLBACOOP()
		{
            return GetPropDirect(VISUALSTYLE_REAONLBACOOP);
		}
		
		
		public void setREAONLBACOOP(IDVariant NewValue)
		{
            ChangePropDirect(VISUALSTYLE_REAONLBACOOP,NewValue,false);
		}
		
		
		public IDVariant getREAONLHILCOL()
		{
            // Reads slot 46, written 2E, the first slot of the second of those quartets.
            return GetPropDirect(VISUALSTYLE_REAONLHILCOL);
		}
		
		
		public void setREAONLHILCOL(IDVariant NewValue)
		{
            ChangePropDirect(VISUALSTYLE_REAONLHILCOL,NewValue,false);
		}
		
		
		public IDVariant getREONHICOGRDI()
		{
            return GetPropDirect(VISUALSTYLE_REONHICOGRDI);
		}
		
		
		public void setREONHICOGRDI(IDVariant NewValue)
		{
            ChangePropDirect(VISUALSTYLE_REONHICOGRDI,NewValue,false);
		}
		
		
		public IDVariant getREAONLHICOGR()
		{
            return GetPropDirect(VISUALSTYLE_REAONLHICOGR);
		}
		
		
		public void setREAONLHICOGR(IDVariant NewValue)
		{
            ChangePropDirect(VISUALSTYLE_REAONLHICOGR,NewValue,false);
		}
		
		
		public IDVariant getREAONLHICOOP()
		{
            return GetPropDirect(VISUALSTYLE_REAONLHICOOP);
		}
		
		
		public void setREAONLHICOOP(IDVariant NewValue)
		{
            ChangePropDirect(VISUALSTYLE_REAONLHICOOP,NewValue,false);
		}
		
		
		public IDVariant getREONVAALBAC1()
		{
            // Reads slot 50, written 32, whose name ends in the digit 1.
            return GetPropDirect(VISUALSTYLE_REONVAALBAC1);
		}
		
		
		public void setREONVAALBAC1(IDVariant NewValue)
		{
            ChangePropDirect(VISUALSTYLE_REONVAALBAC1,NewValue,false);
		}
		
		
		public IDVariant getREONVAALBCGD()
		{
            return GetPropDirect(VISUALSTYLE_REONVAALBCGD);
		}
		
		
		public void setREONVAALBCGD(IDVariant NewValue)
		{
            ChangePropDirect(VISUALSTYLE_REONVAALBCGD,NewValue,false);
		}
		
		
		public IDVariant getREONVAALBACG()
		{
            return GetPropDirect(VISUALSTYLE_REONVAALBACG);
		}
		
		
		public void setREONVAALBACG(IDVariant NewValue)
		{
            ChangePropDirect(VISUALSTYLE_REONVAALBACG,NewValue,false);
		}
		
		
		public IDVariant getREONVAALBACO()
		{
            return GetPropDirect(VISUALSTYLE_REONVAALBACO);
		}
		
		public void setREONVAALBACO(IDVariant NewValue)
		{
            ChangePropDirect(VISUALSTYLE_REONVAALBACO,NewValue,false);
		}
		
		
		public IDVariant getVALBACCOLERR()
		{
            // Reads slot 54, written 36, the first of the three quartets from 54 to 65.
            return GetPropDirect(VISUALSTYLE_VALBACCOLERR);
		}
		
		public void setVALBACCOLERR(IDVariant NewValue)
		{
            ChangePropDirect(VISUALSTYLE_VALBACCOLERR,NewValue,false);
		}
		
		
		public IDVariant getVABACOERGRDI()
		{
            return GetPropDirect(VISUALSTYLE_VABACOERGRDI);
		}
		
		
		public void setVABACOERGRDI(IDVariant NewValue)
		{
            ChangePropDirect(VISUALSTYLE_VABACOERGRDI,NewValue,false);
		}
		
		
		public IDVariant getVALBACCOERGR()
		{
            return GetPropDirect(VISUALSTYLE_VALBACCOERGR);
		}
		
		
		public void setVALBACCOERGR(IDVariant NewValue)
		{
            ChangePropDirect(VISUALSTYLE_VALBACCOERGR,NewValue,false);
		}
		
		
		public IDVariant getVALBACCOEROP()
		{
            return GetPropDirect(VISUALSTYLE_VALBACCOEROP);
		}
		
		
		public void setVALBACCOEROP(IDVariant NewValue)
		{
            ChangePropDirect(VISUALSTYLE_VALBACCOEROP,NewValue,false);
		}
		
		
		public IDVariant getVALBACCOLWAR()
		{
            // Reads slot 58, written 3A, the first slot of the second of those quartets.
            return GetPropDirect(VISUALSTYLE_VALBACCOLWAR);
		}
		
		
		public void setVALBACCOLWAR(IDVariant NewValue)
		{
            ChangePropDirect(VISUALSTYLE_VALBACCOLWAR,NewValue,false);
		}
		
		
		public IDVariant getVABACOWAGRDI()
		{
            return GetPropDirect(VISUALSTYLE_VABACOWAGRDI);
		}
		
		
		public void setVABACOWAGRDI(IDVariant NewValue)
		{
            ChangePropDirect(VISUALSTYLE_VABACOWAGRDI,NewValue,false);
		}
		
		
		public IDVariant getVALBACCOWAGR()
		{
            return GetPropDirect(VISUALSTYLE_VALBACCOWAGR);
		}
		
		
		public void setVALBACCOWAGR(IDVariant NewValue)
		{
            ChangePropDirect(VISUALSTYLE_VALBACCOWAGR,NewValue,false);
		}
		
		
		public IDVariant getVALBACCOWAOP()
		{
            return GetPropDirect(VISUALSTYLE_VALBACCOWAOP);
		}
		
		
		public void setVALBACCOWAOP(IDVariant NewValue)
		{
            ChangePropDirect(VISUALSTYLE_VALBACCOWAOP,NewValue,false);
		}
		
		
		public IDVariant getVALALTBACCOL()
		{
            // Reads slot 62, written 3E, the first slot of the last quartet in that group.
            return GetPropDirect(VISUALSTYLE_VALALTBACCOL);
		}
		
		
		public void setVALALTBACCOL(IDVariant NewValue)
		{
            ChangePropDirect(VISUALSTYLE_VALALTBACCOL,NewValue,false);
		}
		
		
		public IDVariant getVAALBACOGRDI()
		{
            return GetPropDirect(VISUALSTYLE_VAALBACOGRDI);
		}
		
		
		public void setVAALBACOGRDI(IDVariant NewValue)
		{
            ChangePropDirect(VISUALSTYLE_VAALBACOGRDI,NewValue,false);
		}
		
		
		public IDVariant getVALALTBACOGR()
		{
            return GetPropDirect(VISUALSTYLE_VALALTBACOGR);
		}
		
		
		public void setVALALTBACOGR(IDVariant NewValue)
		{
            ChangePropDirect(VISUALSTYLE_VALALTBACOGR,NewValue,false);
		}
		
		
		public IDVariant getVALALTBACOOP()
		{
            return GetPropDirect(VISUALSTYLE_VALALTBACOOP);
		}
		
		
		public void setVALALTBACOOP(IDVariant NewValue)
		{
            ChangePropDirect(VISUALSTYLE_VALALTBACOOP,NewValue,false);
		}
		
		
		public IDVariant getHILIGHTCOLOR()
		{
            // Reads slot 66, written 42, the first of the quartet 66-69.
            return GetPropDirect(VISUALSTYLE_HILIGHTCOLOR);
		}
		
		public void setHILIGHTCOLOR(IDVariant NewValue)
		{
            ChangePropDirect(VISUALSTYLE_HILIGHTCOLOR,NewValue,false);
		}
		
		
		public IDVariant getHILCOLGRADIR()
		{
            return GetPropDirect(VISUALSTYLE_HILCOLGRADIR);
		}
		
		
		public void setHILCOLGRADIR(IDVariant NewValue)
		{
            ChangePropDirect(VISUALSTYLE_HILCOLGRADIR,NewValue,false);
		}
		
		
		public IDVariant getHILICOLOGRAD()
		{
            return GetPropDirect(VISUALSTYLE_HILICOLOGRAD);
		}
		
		
		public void setHILICOLOGRAD(IDVariant NewValue)
		{
            ChangePropDirect(VISUALSTYLE_HILICOLOGRAD,NewValue,false);
		}
		
		
		public IDVariant getHILICOLOOPAC()
		{
            return GetPropDirect(VISUALSTYLE_HILICOLOOPAC);
		}
		
		
		public void setHILICOLOOPAC(IDVariant NewValue)
		{
            ChangePropDirect(VISUALSTYLE_HILICOLOOPAC,NewValue,false);
		}
		
		
		public IDVariant getEDITINGCOLOR()
		{
            // Reads slot 70, written 46, the first of the quartet 70-73.
            return GetPropDirect(VISUALSTYLE_EDITINGCOLOR);
		}
		
		
		public void setEDITINGCOLOR(IDVariant NewValue)
		{
            ChangePropDirect(VISUALSTYLE_EDITINGCOLOR,NewValue,false);
		}
		
		
		public IDVariant getEDICOLGRADIR()
		{
            return GetPropDirect(VISUALSTYLE_EDICOLGRADIR);
		}
		
		
		public void setEDICOLGRADIR(IDVariant NewValue)
		{
            ChangePropDirect(VISUALSTYLE_EDICOLGRADIR,NewValue,false);
		}
		
		
		public IDVariant getEDITCOLOGRAD()
		{
            return GetPropDirect(VISUALSTYLE_EDITCOLOGRAD);
		}
		
		
		public void setEDITCOLOGRAD(IDVariant NewValue)
		{
            // Writes slot 72 through ChangePropDirect with false, like the other setters.
            ChangePropDirect(VISUALSTYLE_EDITCOLOGRAD,NewValue,false);
		}
		
		
		public IDVariant getEDITCOLOOPAC()
		{
            return GetPropDirect(VISUALSTYLE_EDITCOLOOPAC);
		}
		
		
		public void setEDITCOLOOPAC(IDVariant NewValue)
		{
            ChangePropDirect(VISUALSTYLE_EDITCOLOOPAC,NewValue,false);
		}
		
		
		public IDVariant getQBEBACKGCOLO()
		{
            // Reads slot 74, written 4A, the first of the quartet 74-77.
            return GetPropDirect(VISUALSTYLE_QBEBACKGCOLO);
		}
		
		
		public void setQBEBACKGCOLO(IDVariant NewValue)
		{
            // Writes slot 74. The value goes to the slot named by the constant, whatever type of
            // IDVariant it holds.
            ChangePropDirect(VISUALSTYLE_QBEBACKGCOLO,NewValue,false);
		}
		
		
		public IDVariant getQBEBACCOGRDI()
		{
            // Reads slot 75, written 4B, the second slot of the quartet 74-77.
            return GetPropDirect(VISUALSTYLE_QBEBACCOGRDI);
		}
      }
	}
