using System;
using System.Collections;
using System.Text;
using com.obrivia.doc;
using com.obrivia.ids;
using com.obrivia.components.RTCDesigner;

namespace com.obrivia.components.RTCDesigner
{
	/// <summary>
	/// Serialization covers instance state only: the static fields below, including the shared
	/// metadata cache, ClassName and LockClass, are never written with an instance, so a
	/// deserialized object uses whatever metadata and ClassName the current process holds.
	/// </summary>
	[Serializable()]
	public class RTCUVisualStyle: IDDocument
	{
		/// <summary>
		/// Slots 1 to 4 are the four primary-key properties; the metadata marks them PK and not
		/// nullable, and the RTCUVisualStyles_PK query compares exactly these four columns. Each
		/// constant is used three ways: as the key for GetPropDirect and ChangePropDirect, as the
		/// slot passed to SetProp and stored in DOMDProp.Index, and as a case label in
		/// SetPropByIndex, so changing a value here moves all three at once.
		/// </summary>
		public new const int RTCUVISUSTYL_GUID = 1; 
		public new const int RTCUVISUSTYL_LANGUAGE = 2; 
		public new const int RTCUVISUSTYL_GROUP = 3; 
		public new const int RTCUVISUSTYL_USER = 4; 
		/// <summary>
		/// Slot 5 is the first non-key property; its metadata block sets neither PK nor Nullable,
		/// leaving both at whatever DOMDProp defaults to.
		/// </summary>
		public new const int RTCUVISUSTYL_SEQUENCE = 5; 
		/// <summary>
		/// Slots 6 to 9 come in pairs, a current value followed by its Old counterpart (NAME and
		/// NAMEOLD, DESCRIPTION and DESCRIPTIOLD), each mapped to its own column such as RTC_Name
		/// and RTC_Name_old; nothing in this class copies one into the other.
		/// </summary>
		public new const int RTCUVISUSTYL_NAME = 6; 
		public new const int RTCUVISUSTYL_NAMEOLD = 7; 
		public new const int RTCUVISUSTYL_DESCRIPTION = 8; 
		public new const int RTCUVISUSTYL_DESCRIPTIOLD = 9; 
		/// <summary>
		/// Slots 10 to 23 form the metadata group "Valore": colours, fonts, border styles and
		/// alignment for values. The RTC_ColorN, RTC_FontN and RTC_BorderN columns they map to do
		/// not follow slot order (slot 10 uses RTC_Color1, slot 11 RTC_Color4), so check the DBCode
		/// in the metadata before assuming a column.
		/// </summary>
		public new const int RTCUVISUSTYL_VALUFORECOLO = 10; 
		public new const int RTCUVISUSTYL_VALUBACKCOLO = 11; 
		public new const int RTCUVISUSTYL_VALALTBACCOL = 12; 
		public new const int RTCUVISUSTYL_VALFORCOLERR = 13; 
		public new const int RTCUVISUSTYL_VALFORCOLWAR = 14; 
		public new const int RTCUVISUSTYL_VALBACCOLERR = 15; 
		public new const int RTCUVISUSTYL_VALBACCOLWAR = 16; 
		public new const int RTCUVISUSTYL_VALUEFONT = 17; 
		public new const int RTCUVISUSTYL_VALUFONTERRO = 18; 
		public new const int RTCUVISUSTYL_VALUFONTWARN = 19; 
		public new const int RTCUVISUSTYL_VALFONNOTNUL = 20; 
		public new const int RTCUVISUSTYL_VALLISBORSTY = 21; 
		public new const int RTCUVISUSTYL_VALFORBORSTY = 22; 
		public new const int RTCUVISUSTYL_VALUEALIGNME = 23; 
		/// <summary>
		/// Slots 24 to 30 make up the metadata group "Gruppo", and slots 31 to 40 the group
		/// "Intestazione", each with its own colours, a font, and list and form border styles; the
		/// header group adds two alignments and an offset.
		/// </summary>
		public new const int RTCUVISUSTYL_GROLISFORCOL = 24; 
		public new const int RTCUVISUSTYL_GROLISBACCOL = 25; 
		public new const int RTCUVISUSTYL_GROFORBACCOL = 26; 
		public new const int RTCUVISUSTYL_GROFORFORCOL = 27; 
		public new const int RTCUVISUSTYL_GROUPFONT = 28; 
		public new const int RTCUVISUSTYL_GROLISBORSTY = 29; 
		public new const int RTCUVISUSTYL_GROFORBORSTY = 30; 
		public new const int RTCUVISUSTYL_HEAFORCONUVA = 31; 
		public new const int RTCUVISUSTYL_HEADFORECOLO = 32; 
		public new const int RTCUVISUSTYL_HEALISBACCOL = 33; 
		public new const int RTCUVISUSTYL_HEAFORBACCOL = 34; 
		public new const int RTCUVISUSTYL_HEADERFONT = 35; 
		public new const int RTCUVISUSTYL_HEALISBORSTY = 36; 
		public new const int RTCUVISUSTYL_HEAFORBORSTY = 37; 
		public new const int RTCUVISUSTYL_HEADLISTALIG = 38; 
		public new const int RTCUVISUSTYL_HEADFORMALIG = 39; 
		public new const int RTCUVISUSTYL_HEADEROFFSET = 40; 
		/// <summary>
		/// Slots 41 to 62 carry the metadata group "Altro": panel, highlight, editing, border, QBE
		/// and read-only colours, the mask pair, control type, five one-character flags, the parent
		/// reference, row offset, text spacing and scale, and cursor.
		/// </summary>
		public new const int RTCUVISUSTYL_PANEBACKCOLO = 41; 
		public new const int RTCUVISUSTYL_HILIGHTCOLOR = 42; 
		public new const int RTCUVISUSTYL_EDITINGCOLOR = 43; 
		public new const int RTCUVISUSTYL_BORDERSCOLOR = 44; 
		public new const int RTCUVISUSTYL_QBEBACKGCOLO = 45; 
		public new const int RTCUVISUSTYL_REAONLBACCOL = 46; 
		public new const int RTCUVISUSTYL_REAONLHILCOL = 47; 
		public new const int RTCUVISUSTYL_REONVAALBACO = 48; 
		public new const int RTCUVISUSTYL_MASK = 49; 
		public new const int RTCUVISUSTYL_MASKOLD = 50; 
		public new const int RTCUVISUSTYL_CONTROLTYPE = 51; 
		public new const int RTCUVISUSTYL_PASSWORD = 52; 
		public new const int RTCUVISUSTYL_SHOWVALUE = 53; 
		public new const int RTCUVISUSTYL_SHOWDESCRIPT = 54; 
		public new const int RTCUVISUSTYL_SHOWIMAGE = 55; 
		public new const int RTCUVISUSTYL_HYPERLINK = 56; 
		public new const int RTCUVISUSTYL_PARENT = 57; 
		public new const int RTCUVISUSTYL_ROWOFFSET = 58; 
		public new const int RTCUVISUSTYL_LETTERSPACIN = 59; 
		public new const int RTCUVISUSTYL_WORDSPACING = 60; 
		public new const int RTCUVISUSTYL_HORIZONSCALE = 61; 
		public new const int RTCUVISUSTYL_CURSOR = 62; 
		/// <summary>
		/// Slots 63 to 78 are four blocks of four (colour, width, style, padding), each ordered
		/// top, right, bottom, left, all in the metadata group "Bordi Custom". A side's slot is the
		/// block start plus its position: the bottom width is 67 + 2 = 69, the left padding 75 + 3
		/// = 78.
		/// </summary>
		public new const int RTCUVISUSTYL_CUSBORCOLTOP = 63; 
		public new const int RTCUVISUSTYL_CUSBORCOLRIG = 64; 
		public new const int RTCUVISUSTYL_CUSBORCOLBOT = 65; 
		public new const int RTCUVISUSTYL_CUSBORCOLLEF = 66; 
		public new const int RTCUVISUSTYL_CUSBORWIDTOP = 67; 
		public new const int RTCUVISUSTYL_CUSBORWIDRIG = 68; 
		public new const int RTCUVISUSTYL_CUSBORWIDBOT = 69; 
		public new const int RTCUVISUSTYL_CUSBORWIDLEF = 70; 
		public new const int RTCUVISUSTYL_CUSBORSTYTOP = 71; 
		public new const int RTCUVISUSTYL_CUSBORSTYRIG = 72; 
		public new const int RTCUVISUSTYL_CUSBORSTYBOT = 73; 
		public new const int RTCUVISUSTYL_CUSBORSTYLEF = 74; 
		public new const int RTCUVISUSTYL_CUSBORPADTOP = 75; 
		public new const int RTCUVISUSTYL_CUSBORPADRIG = 76; 
		public new const int RTCUVISUSTYL_CUSBORPADBOT = 77; 
		public new const int RTCUVISUSTYL_CUSBORPADLEF = 78; 
		/// <summary>
		/// Slots 79 to 147 hold three parallel series of 23 numbered entries (direction, colour and
		/// opacity), and their metadata sets no Group. Entry N of each series sits at 78 + N, 101 +
		/// N and 124 + N; for N = 5 that gives 83, 106 and 129, matching RTCGRADDIR5, RTCGRADCOL5
		/// and RTCOPACITY5.
		/// </summary>
		public new const int RTCUVISUSTYL_RTCGRADDIR1 = 79; 
		public new const int RTCUVISUSTYL_RTCGRADDIR2 = 80; 
		public new const int RTCUVISUSTYL_RTCGRADDIR3 = 81; 
		public new const int RTCUVISUSTYL_RTCGRADDIR4 = 82; 
		public new const int RTCUVISUSTYL_RTCGRADDIR5 = 83; 
		public new const int RTCUVISUSTYL_RTCGRADDIR6 = 84; 
		public new const int RTCUVISUSTYL_RTCGRADDIR7 = 85; 
		public new const int RTCUVISUSTYL_RTCGRADDIR8 = 86; 
		public new const int RTCUVISUSTYL_RTCGRADDIR9 = 87; 
		public new const int RTCUVISUSTYL_RTCGRADDIR10 = 88; 
		public new const int RTCUVISUSTYL_RTCGRADDIR11 = 89; 
		public new const int RTCUVISUSTYL_RTCGRADDIR12 = 90; 
		public new const int RTCUVISUSTYL_RTCGRADDIR13 = 91; 
		public new const int RTCUVISUSTYL_RTCGRADDIR14 = 92; 
		public new const int RTCUVISUSTYL_RTCGRADDIR15 = 93; 
		public new const int RTCUVISUSTYL_RTCGRADDIR16 = 94; 
		public new const int RTCUVISUSTYL_RTCGRADDIR17 = 95; 
		public new const int RTCUVISUSTYL_RTCGRADDIR18 = 96; 
		public new const int RTCUVISUSTYL_RTCGRADDIR19 = 97; 
		public new const int RTCUVISUSTYL_RTCGRADDIR20 = 98; 
		public new const int RTCUVISUSTYL_RTCGRADDIR21 = 99; 
		public new const int RTCUVISUSTYL_RTCGRADDIR22 = 100; 
		public new const int RTCUVISUSTYL_RTCGRADDIR23 = 101; 
		/// <summary>
		/// Gradient colours run from 102 to 124 and map to columns RTC_GradCol1 to RTC_GradCol23 in
		/// the same order, so here, unlike the earlier colours, the column number equals the entry
		/// number.
		/// </summary>
		public new const int RTCUVISUSTYL_RTCGRADCOL1 = 102; 
		public new const int RTCUVISUSTYL_RTCGRADCOL2 = 103; 
		public new const int RTCUVISUSTYL_RTCGRADCOL3 = 104; 
		public new const int RTCUVISUSTYL_RTCGRADCOL4 = 105; 
		public new const int RTCUVISUSTYL_RTCGRADCOL5 = 106; 
		public new const int RTCUVISUSTYL_RTCGRADCOL6 = 107; 
		public new const int RTCUVISUSTYL_RTCGRADCOL7 = 108; 
		public new const int RTCUVISUSTYL_RTCGRADCOL8 = 109; 
		public new const int RTCUVISUSTYL_RTCGRADCOL9 = 110; 
		public new const int RTCUVISUSTYL_RTCGRADCOL10 = 111; 
		public new const int RTCUVISUSTYL_RTCGRADCOL11 = 112; 
		public new const int RTCUVISUSTYL_RTCGRADCOL12 = 113; 
		public new const int RTCUVISUSTYL_RTCGRADCOL13 = 114; 
		public new const int RTCUVISUSTYL_RTCGRADCOL14 = 115; 
		public new const int RTCUVISUSTYL_RTCGRADCOL15 = 116; 
		public new const int RTCUVISUSTYL_RTCGRADCOL16 = 117; 
		public new const int RTCUVISUSTYL_RTCGRADCOL17 = 118; 
		public new const int RTCUVISUSTYL_RTCGRADCOL18 = 119; 
		public new const int RTCUVISUSTYL_RTCGRADCOL19 = 120; 
		public new const int RTCUVISUSTYL_RTCGRADCOL20 = 121; 
		public new const int RTCUVISUSTYL_RTCGRADCOL21 = 122; 
		public new const int RTCUVISUSTYL_RTCGRADCOL22 = 123; 
		public new const int RTCUVISUSTYL_RTCGRADCOL23 = 124; 
		/// <summary>
		/// Opacity slots 125 to 147 map to columns RTC_Opacity1 to RTC_Opacity23 in entry order.
		/// </summary>
		public new const int RTCUVISUSTYL_RTCOPACITY1 = 125; 
		public new const int RTCUVISUSTYL_RTCOPACITY2 = 126; 
		public new const int RTCUVISUSTYL_RTCOPACITY3 = 127; 
		public new const int RTCUVISUSTYL_RTCOPACITY4 = 128; 
		public new const int RTCUVISUSTYL_RTCOPACITY5 = 129; 
		public new const int RTCUVISUSTYL_RTCOPACITY6 = 130; 
		public new const int RTCUVISUSTYL_RTCOPACITY7 = 131; 
		public new const int RTCUVISUSTYL_RTCOPACITY8 = 132; 
		public new const int RTCUVISUSTYL_RTCOPACITY9 = 133; 
		public new const int RTCUVISUSTYL_RTCOPACITY10 = 134; 
		public new const int RTCUVISUSTYL_RTCOPACITY11 = 135; 
		public new const int RTCUVISUSTYL_RTCOPACITY12 = 136; 
		public new const int RTCUVISUSTYL_RTCOPACITY13 = 137; 
		public new const int RTCUVISUSTYL_RTCOPACITY14 = 138; 
		public new const int RTCUVISUSTYL_RTCOPACITY15 = 139; 
		public new const int RTCUVISUSTYL_RTCOPACITY16 = 140; 
		public new const int RTCUVISUSTYL_RTCOPACITY17 = 141; 
		public new const int RTCUVISUSTYL_RTCOPACITY18 = 142; 
		public new const int RTCUVISUSTYL_RTCOPACITY19 = 143; 
		public new const int RTCUVISUSTYL_RTCOPACITY20 = 144; 
		public new const int RTCUVISUSTYL_RTCOPACITY21 = 145; 
		public new const int RTCUVISUSTYL_RTCOPACITY22 = 146; 
		public new const int RTCUVISUSTYL_RTCOPACITY23 = 147; 
		/// <summary>
		/// MAX_VARS sizes both the aVars array allocated in SetMainFrm and the property table of
		/// the metadata. A slot added after 147 needs this constant raised and a new range in
		/// SetPropByIndex, whose last branch stops at 147 and sends anything higher to the base
		/// class.
		/// </summary>
		public new const int MAX_VARS = 147; 
		/// <summary>
		/// Zero here agrees with BaseProps and BaseColls, which are both set to 0 when the metadata
		/// is built.
		/// </summary>
		public new const int BASE_VARS = 0; 
		public new const int BASE_COLLS = 0; 

		/// <summary>
		/// Every getter reads one slot with GetPropDirect, keyed by its RTCUVISUSTYL_ constant.
		/// None of them adds checks or conversions, so the value returned, and what comes back for
		/// an unset slot, are decided entirely by the IDDocument base.
		/// </summary>
		public IDVariant getGUID()
		{
			return GetPropDirect(RTCUVISUSTYL_GUID);
		}

		/// <summary>
		/// Every setter calls ChangePropDirect with its own constant and false as the third
		/// argument. SetPropByIndex dispatches to these methods, so a value written by index takes
		/// the same path as one written by name.
		/// </summary>
		public void setGUID(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_GUID, NewValue, false);
		}

		/// <summary>
		/// Language is the second key field; its metadata gives it DataType 5 with MaxLength 4
		/// (Guid has 36) and column RTC_Language.
		/// </summary>
		public IDVariant getLANGUAGE()
		{
			return GetPropDirect(RTCUVISUSTYL_LANGUAGE);
		}

		public void setLANGUAGE(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_LANGUAGE, NewValue, false);
		}

		/// <summary>
		/// Group and User, the third and fourth key fields, share DataType 1 and MaxLength 10 and
		/// map to RTC_Group and RTC_User.
		/// </summary>
		public IDVariant getGROUP()
		{
			return GetPropDirect(RTCUVISUSTYL_GROUP);
		}

		public void setGROUP(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_GROUP, NewValue, false);
		}

		/// <summary>
		/// User is stored in RTC_User. Together with Guid, Language and Group it forms the key
		/// tested by the PK query.
		/// </summary>
		public IDVariant getUSER()
		{
			return GetPropDirect(RTCUVISUSTYL_USER);
		}

		public void setUSER(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_USER, NewValue, false);
		}

		/// <summary>
		/// Sequence maps to RTC_Sequence and, unlike the four fields before it, is not part of the
		/// primary key checked by the PK query.
		/// </summary>
		public IDVariant getSEQUENCE()
		{
			return GetPropDirect(RTCUVISUSTYL_SEQUENCE);
		}

		public void setSEQUENCE(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_SEQUENCE, NewValue, false);
		}

		/// <summary>
		/// Name carries DataType 9 with MaxLength 2000 in the metadata, the same shape used for
		/// descriptions, fonts and masks.
		/// </summary>
		public IDVariant getNAME()
		{
			return GetPropDirect(RTCUVISUSTYL_NAME);
		}

		public void setNAME(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_NAME, NewValue, false);
		}

		/// <summary>
		/// NameOld has the same DataType 9, MaxLength 2000 and group "Generale" as Name, stored in
		/// RTC_Name_old.
		/// </summary>
		public IDVariant getNAMEOLD()
		{
			return GetPropDirect(RTCUVISUSTYL_NAMEOLD);
		}

		public void setNAMEOLD(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_NAMEOLD, NewValue, false);
		}

		/// <summary>
		/// Description and DescriptionOld map to RTC_Description and RTC_Description_old.
		/// </summary>
		public IDVariant getDESCRIPTION()
		{
			return GetPropDirect(RTCUVISUSTYL_DESCRIPTION);
		}

		public void setDESCRIPTION(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_DESCRIPTION, NewValue, false);
		}

		/// <summary>
		/// DescriptionOld mirrors the shape of DESCRIPTION and is stored in RTC_Description_old.
		/// </summary>
		public IDVariant getDESCRIPTIOLD()
		{
			return GetPropDirect(RTCUVISUSTYL_DESCRIPTIOLD);
		}

		public void setDESCRIPTIOLD(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_DESCRIPTIOLD, NewValue, false);
		}

		/// <summary>
		/// Value foreground colour: column RTC_Color1, Concept DO_COLOR, and DataType 1 with
		/// MaxLength 10, like every colour property in this class.
		/// </summary>
		public IDVariant getVALUFORECOLO()
		{
			return GetPropDirect(RTCUVISUSTYL_VALUFORECOLO);
		}

		public void setVALUFORECOLO(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_VALUFORECOLO, NewValue, false);
		}

		/// <summary>
		/// Maps to RTC_Color4, not RTC_Color2; RTC_Color2 belongs to HEADFORECOLO at slot 32.
		/// </summary>
		public IDVariant getVALUBACKCOLO()
		{
			return GetPropDirect(RTCUVISUSTYL_VALUBACKCOLO);
		}

		public void setVALUBACKCOLO(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_VALUBACKCOLO, NewValue, false);
		}

		/// <summary>
		/// Alternate back colour maps to RTC_Color5.
		/// </summary>
		public IDVariant getVALALTBACCOL()
		{
			return GetPropDirect(RTCUVISUSTYL_VALALTBACCOL);
		}

		public void setVALALTBACCOL(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_VALALTBACCOL, NewValue, false);
		}

		/// <summary>
		/// The four error and warning colours at slots 13 to 16 map to RTC_Color20 through
		/// RTC_Color23 in slot order.
		/// </summary>
		public IDVariant getVALFORCOLERR()
		{
			return GetPropDirect(RTCUVISUSTYL_VALFORCOLERR);
		}

		public void setVALFORCOLERR(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_VALFORCOLERR, NewValue, false);
		}

		/// <summary>
		/// Warning foreground colour, column RTC_Color21.
		/// </summary>
		public IDVariant getVALFORCOLWAR()
		{
			return GetPropDirect(RTCUVISUSTYL_VALFORCOLWAR);
		}

		public void setVALFORCOLWAR(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_VALFORCOLWAR, NewValue, false);
		}

		/// <summary>
		/// Error background colour, column RTC_Color22.
		/// </summary>
		public IDVariant getVALBACCOLERR()
		{
			return GetPropDirect(RTCUVISUSTYL_VALBACCOLERR);
		}

		public void setVALBACCOLERR(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_VALBACCOLERR, NewValue, false);
		}

		/// <summary>
		/// Warning background colour, column RTC_Color23, the highest RTC_ColorN column the
		/// metadata uses.
		/// </summary>
		public IDVariant getVALBACCOLWAR()
		{
			return GetPropDirect(RTCUVISUSTYL_VALBACCOLWAR);
		}

		public void setVALBACCOLWAR(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_VALBACCOLWAR, NewValue, false);
		}

		/// <summary>
		/// Value fonts use RTC_Font1, RTC_Font4, RTC_Font5 and RTC_Font6 for slots 17 to 20;
		/// RTC_Font2 and RTC_Font3 belong to the header and group fonts.
		/// </summary>
		public IDVariant getVALUEFONT()
		{
			return GetPropDirect(RTCUVISUSTYL_VALUEFONT);
		}

		public void setVALUEFONT(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_VALUEFONT, NewValue, false);
		}

		/// <summary>
		/// Error font, column RTC_Font4.
		/// </summary>
		public IDVariant getVALUFONTERRO()
		{
			return GetPropDirect(RTCUVISUSTYL_VALUFONTERRO);
		}

		public void setVALUFONTERRO(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_VALUFONTERRO, NewValue, false);
		}

		/// <summary>
		/// Warning font, column RTC_Font5.
		/// </summary>
		public IDVariant getVALUFONTWARN()
		{
			return GetPropDirect(RTCUVISUSTYL_VALUFONTWARN);
		}

		public void setVALUFONTWARN(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_VALUFONTWARN, NewValue, false);
		}

		/// <summary>
		/// Not-null font, column RTC_Font6, the last font slot in the class.
		/// </summary>
		public IDVariant getVALFONNOTNUL()
		{
			return GetPropDirect(RTCUVISUSTYL_VALFONNOTNUL);
		}

		public void setVALFONNOTNUL(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_VALFONNOTNUL, NewValue, false);
		}

		/// <summary>
		/// The list border style uses column RTC_Border1, and the form border style at slot 22 uses
		/// RTC_Border6; both take the nine-entry border domain with stored values "1" to "9".
		/// </summary>
		public IDVariant getVALLISBORSTY()
		{
			return GetPropDirect(RTCUVISUSTYL_VALLISBORSTY);
		}

		public void setVALLISBORSTY(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_VALLISBORSTY, NewValue, false);
		}

		/// <summary>
		/// Form border style, column RTC_Border6, the highest RTC_BorderN column used.
		/// </summary>
		public IDVariant getVALFORBORSTY()
		{
			return GetPropDirect(RTCUVISUSTYL_VALFORBORSTY);
		}

		public void setVALFORBORSTY(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_VALFORBORSTY, NewValue, false);
		}

		/// <summary>
		/// Alignment values come from the domain "1" to "4" (Automatic, Left, Center, Right) and
		/// are stored in RTC_Align1.
		/// </summary>
		public IDVariant getVALUEALIGNME()
		{
			return GetPropDirect(RTCUVISUSTYL_VALUEALIGNME);
		}

		public void setVALUEALIGNME(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_VALUEALIGNME, NewValue, false);
		}

		/// <summary>
		/// Group colours at slots 24 to 27 map to RTC_Color3, RTC_Color8, RTC_Color12 and
		/// RTC_Color13.
		/// </summary>
		public IDVariant getGROLISFORCOL()
		{
			return GetPropDirect(RTCUVISUSTYL_GROLISFORCOL);
		}

		public void setGROLISFORCOL(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_GROLISFORCOL, NewValue, false);
		}

		/// <summary>
		/// Group list background colour, column RTC_Color8.
		/// </summary>
		public IDVariant getGROLISBACCOL()
		{
			return GetPropDirect(RTCUVISUSTYL_GROLISBACCOL);
		}

		public void setGROLISBACCOL(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_GROLISBACCOL, NewValue, false);
		}

		/// <summary>
		/// Group form background colour, column RTC_Color12.
		/// </summary>
		public IDVariant getGROFORBACCOL()
		{
			return GetPropDirect(RTCUVISUSTYL_GROFORBACCOL);
		}

		public void setGROFORBACCOL(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_GROFORBACCOL, NewValue, false);
		}

		/// <summary>
		/// Group form foreground colour, column RTC_Color13.
		/// </summary>
		public IDVariant getGROFORFORCOL()
		{
			return GetPropDirect(RTCUVISUSTYL_GROFORFORCOL);
		}

		public void setGROFORFORCOL(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_GROFORFORCOL, NewValue, false);
		}

		/// <summary>
		/// Group font, stored in RTC_Font3.
		/// </summary>
		public IDVariant getGROUPFONT()
		{
			return GetPropDirect(RTCUVISUSTYL_GROUPFONT);
		}

		public void setGROUPFONT(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_GROUPFONT, NewValue, false);
		}

		/// <summary>
		/// Group list and form border styles map to RTC_Border3 and RTC_Border5.
		/// </summary>
		public IDVariant getGROLISBORSTY()
		{
			return GetPropDirect(RTCUVISUSTYL_GROLISBORSTY);
		}

		public void setGROLISBORSTY(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_GROLISBORSTY, NewValue, false);
		}

		/// <summary>
		/// Group form border style, column RTC_Border5.
		/// </summary>
		public IDVariant getGROFORBORSTY()
		{
			return GetPropDirect(RTCUVISUSTYL_GROFORBORSTY);
		}

		public void setGROFORBORSTY(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_GROFORBORSTY, NewValue, false);
		}

		/// <summary>
		/// Slot 31 maps to RTC_Color19 and comes before the plain header foreground colour at slot
		/// 32, which maps to RTC_Color2.
		/// </summary>
		public IDVariant getHEAFORCONUVA()
		{
			return GetPropDirect(RTCUVISUSTYL_HEAFORCONUVA);
		}

		public void setHEAFORCONUVA(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_HEAFORCONUVA, NewValue, false);
		}

		/// <summary>
		/// Header foreground colour, column RTC_Color2.
		/// </summary>
		public IDVariant getHEADFORECOLO()
		{
			return GetPropDirect(RTCUVISUSTYL_HEADFORECOLO);
		}

		public void setHEADFORECOLO(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_HEADFORECOLO, NewValue, false);
		}

		/// <summary>
		/// Header list and form background colours map to RTC_Color7 and RTC_Color17.
		/// </summary>
		public IDVariant getHEALISBACCOL()
		{
			return GetPropDirect(RTCUVISUSTYL_HEALISBACCOL);
		}

		public void setHEALISBACCOL(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_HEALISBACCOL, NewValue, false);
		}

		public IDVariant getHEAFORBACCOL()
		{
			return GetPropDirect(RTCUVISUSTYL_HEAFORBACCOL);
		}

		public void setHEAFORBACCOL(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_HEAFORBACCOL, NewValue, false);
		}

		/// <summary>
		/// Header font uses RTC_Font2; the header list and form border styles that follow use
		/// RTC_Border2 and RTC_Border4.
		/// </summary>
		public IDVariant getHEADERFONT()
		{
			return GetPropDirect(RTCUVISUSTYL_HEADERFONT);
		}

		public void setHEADERFONT(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_HEADERFONT, NewValue, false);
		}

		/// <summary>
		/// Header list border style, column RTC_Border2.
		/// </summary>
		public IDVariant getHEALISBORSTY()
		{
			return GetPropDirect(RTCUVISUSTYL_HEALISBORSTY);
		}

		public void setHEALISBORSTY(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_HEALISBORSTY, NewValue, false);
		}

		/// <summary>
		/// Header form border style, column RTC_Border4.
		/// </summary>
		public IDVariant getHEAFORBORSTY()
		{
			return GetPropDirect(RTCUVISUSTYL_HEAFORBORSTY);
		}

		public void setHEAFORBORSTY(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_HEAFORBORSTY, NewValue, false);
		}

		/// <summary>
		/// Header list and form alignments reuse the value alignment domain and map to RTC_Align2
		/// and RTC_Align3.
		/// </summary>
		public IDVariant getHEADLISTALIG()
		{
			return GetPropDirect(RTCUVISUSTYL_HEADLISTALIG);
		}

		public void setHEADLISTALIG(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_HEADLISTALIG, NewValue, false);
		}

		/// <summary>
		/// Header form alignment, column RTC_Align3.
		/// </summary>
		public IDVariant getHEADFORMALIG()
		{
			return GetPropDirect(RTCUVISUSTYL_HEADFORMALIG);
		}

		public void setHEADFORMALIG(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_HEADFORMALIG, NewValue, false);
		}

		/// <summary>
		/// Header offset is stored in RTC_Offset2 with no domain; the row offset at slot 58 uses
		/// RTC_Offset1.
		/// </summary>
		public IDVariant getHEADEROFFSET()
		{
			return GetPropDirect(RTCUVISUSTYL_HEADEROFFSET);
		}

		public void setHEADEROFFSET(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_HEADEROFFSET, NewValue, false);
		}

		/// <summary>
		/// Slots 41 to 48 are the remaining colours, mapped in slot order to RTC_Color6, 9, 10, 11,
		/// 14, 15, 16 and 18.
		/// </summary>
		public IDVariant getPANEBACKCOLO()
		{
			return GetPropDirect(RTCUVISUSTYL_PANEBACKCOLO);
		}

		public void setPANEBACKCOLO(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_PANEBACKCOLO, NewValue, false);
		}

		/// <summary>
		/// Highlight colour, column RTC_Color9.
		/// </summary>
		public IDVariant getHILIGHTCOLOR()
		{
			return GetPropDirect(RTCUVISUSTYL_HILIGHTCOLOR);
		}

		public void setHILIGHTCOLOR(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_HILIGHTCOLOR, NewValue, false);
		}

		/// <summary>
		/// Editing colour, column RTC_Color10.
		/// </summary>
		public IDVariant getEDITINGCOLOR()
		{
			return GetPropDirect(RTCUVISUSTYL_EDITINGCOLOR);
		}

		public void setEDITINGCOLOR(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_EDITINGCOLOR, NewValue, false);
		}

		/// <summary>
		/// Borders colour, column RTC_Color11.
		/// </summary>
		public IDVariant getBORDERSCOLOR()
		{
			return GetPropDirect(RTCUVISUSTYL_BORDERSCOLOR);
		}

		public void setBORDERSCOLOR(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_BORDERSCOLOR, NewValue, false);
		}

		/// <summary>
		/// QBE background colour, column RTC_Color14.
		/// </summary>
		public IDVariant getQBEBACKGCOLO()
		{
			return GetPropDirect(RTCUVISUSTYL_QBEBACKGCOLO);
		}

		public void setQBEBACKGCOLO(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_QBEBACKGCOLO, NewValue, false);
		}

		/// <summary>
		/// Read-only background colour, column RTC_Color15; slot 46 is the last index of the second
		/// range in SetPropByIndex.
		/// </summary>
		public IDVariant getREAONLBACCOL()
		{
			return GetPropDirect(RTCUVISUSTYL_REAONLBACCOL);
		}

		public void setREAONLBACCOL(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_REAONLBACCOL, NewValue, false);
		}

		/// <summary>
		/// Read-only highlight colour, column RTC_Color16, and the first slot of the third range in
		/// SetPropByIndex.
		/// </summary>
		public IDVariant getREAONLHILCOL()
		{
			return GetPropDirect(RTCUVISUSTYL_REAONLHILCOL);
		}

		public void setREAONLHILCOL(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_REAONLHILCOL, NewValue, false);
		}

		/// <summary>
		/// Read-only alternate back colour, column RTC_Color18.
		/// </summary>
		public IDVariant getREONVAALBACO()
		{
			return GetPropDirect(RTCUVISUSTYL_REONVAALBACO);
		}

		public void setREONVAALBACO(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_REONVAALBACO, NewValue, false);
		}

		/// <summary>
		/// Mask and MaskOld follow the same current and Old pairing as Name, in RTC_Mask and
		/// RTC_Mask_old.
		/// </summary>
		public IDVariant getMASK()
		{
			return GetPropDirect(RTCUVISUSTYL_MASK);
		}

		public void setMASK(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_MASK, NewValue, false);
		}

		/// <summary>
		/// MaskOld, column RTC_Mask_old.
		/// </summary>
		public IDVariant getMASKOLD()
		{
			return GetPropDirect(RTCUVISUSTYL_MASKOLD);
		}

		public void setMASKOLD(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_MASKOLD, NewValue, false);
		}

		/// <summary>
		/// Control type takes the seven stored values "1" to "7" of its domain and is kept in
		/// RTC_Control.
		/// </summary>
		public IDVariant getCONTROLTYPE()
		{
			return GetPropDirect(RTCUVISUSTYL_CONTROLTYPE);
		}

		public void setCONTROLTYPE(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_CONTROLTYPE, NewValue, false);
		}

		/// <summary>
		/// Slots 52 to 56 are the five one-character flags, stored in RTC_Password, RTC_ShowValue,
		/// RTC_ShowDescr, RTC_ShowImage and RTC_HyperLink.
		/// </summary>
		public IDVariant getPASSWORD()
		{
			return GetPropDirect(RTCUVISUSTYL_PASSWORD);
		}

		public void setPASSWORD(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_PASSWORD, NewValue, false);
		}

		/// <summary>
		/// Show value flag, column RTC_ShowValue.
		/// </summary>
		public IDVariant getSHOWVALUE()
		{
			return GetPropDirect(RTCUVISUSTYL_SHOWVALUE);
		}

		public void setSHOWVALUE(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_SHOWVALUE, NewValue, false);
		}

		/// <summary>
		/// Show description flag, column RTC_ShowDescr.
		/// </summary>
		public IDVariant getSHOWDESCRIPT()
		{
			return GetPropDirect(RTCUVISUSTYL_SHOWDESCRIPT);
		}

		public void setSHOWDESCRIPT(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_SHOWDESCRIPT, NewValue, false);
		}

		/// <summary>
		/// Show image flag, column RTC_ShowImage.
		/// </summary>
		public IDVariant getSHOWIMAGE()
		{
			return GetPropDirect(RTCUVISUSTYL_SHOWIMAGE);
		}

		public void setSHOWIMAGE(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_SHOWIMAGE, NewValue, false);
		}

		/// <summary>
		/// Hyperlink flag, column RTC_HyperLink, the last of the five flags.
		/// </summary>
		public IDVariant getHYPERLINK()
		{
			return GetPropDirect(RTCUVISUSTYL_HYPERLINK);
		}

		public void setHYPERLINK(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_HYPERLINK, NewValue, false);
		}

		/// <summary>
		/// Parent is declared with DataType 5 and MaxLength 36, the same shape as the Guid key, but
		/// it is not PK and the PK query does not test it.
		/// </summary>
		public IDVariant getPARENT()
		{
			return GetPropDirect(RTCUVISUSTYL_PARENT);
		}

		public void setPARENT(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_PARENT, NewValue, false);
		}

		/// <summary>
		/// Row offset maps to RTC_Offset1.
		/// </summary>
		public IDVariant getROWOFFSET()
		{
			return GetPropDirect(RTCUVISUSTYL_ROWOFFSET);
		}

		public void setROWOFFSET(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_ROWOFFSET, NewValue, false);
		}

		/// <summary>
		/// Letter spacing, word spacing and horizontal scale map to RTC_FontCar1, RTC_FontCar2 and
		/// RTC_FontCar3.
		/// </summary>
		public IDVariant getLETTERSPACIN()
		{
			return GetPropDirect(RTCUVISUSTYL_LETTERSPACIN);
		}

		public void setLETTERSPACIN(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_LETTERSPACIN, NewValue, false);
		}

		/// <summary>
		/// Word spacing, column RTC_FontCar2.
		/// </summary>
		public IDVariant getWORDSPACING()
		{
			return GetPropDirect(RTCUVISUSTYL_WORDSPACING);
		}

		public void setWORDSPACING(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_WORDSPACING, NewValue, false);
		}

		/// <summary>
		/// Horizontal scale, column RTC_FontCar3.
		/// </summary>
		public IDVariant getHORIZONSCALE()
		{
			return GetPropDirect(RTCUVISUSTYL_HORIZONSCALE);
		}

		public void setHORIZONSCALE(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_HORIZONSCALE, NewValue, false);
		}

		/// <summary>
		/// Cursor values come from a thirteen-entry domain with stored values "1" to "13", kept in
		/// RTC_Cursor.
		/// </summary>
		public IDVariant getCURSOR()
		{
			return GetPropDirect(RTCUVISUSTYL_CURSOR);
		}

		public void setCURSOR(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_CURSOR, NewValue, false);
		}

		/// <summary>
		/// Custom border colours map to RTC_CBorCol1 to RTC_CBorCol4 in top, right, bottom, left
		/// order; widths, styles and padding follow the same order with RTC_CBorWidthN,
		/// RTC_CBorTypN and RTC_CBorPadN.
		/// </summary>
		public IDVariant getCUSBORCOLTOP()
		{
			return GetPropDirect(RTCUVISUSTYL_CUSBORCOLTOP);
		}

		public void setCUSBORCOLTOP(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_CUSBORCOLTOP, NewValue, false);
		}

		/// <summary>
		/// Right border colour, column RTC_CBorCol2.
		/// </summary>
		public IDVariant getCUSBORCOLRIG()
		{
			return GetPropDirect(RTCUVISUSTYL_CUSBORCOLRIG);
		}

		public void setCUSBORCOLRIG(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_CUSBORCOLRIG, NewValue, false);
		}

		/// <summary>
		/// Bottom border colour, column RTC_CBorCol3.
		/// </summary>
		public IDVariant getCUSBORCOLBOT()
		{
			return GetPropDirect(RTCUVISUSTYL_CUSBORCOLBOT);
		}

		public void setCUSBORCOLBOT(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_CUSBORCOLBOT, NewValue, false);
		}

		/// <summary>
		/// Left border colour, column RTC_CBorCol4.
		/// </summary>
		public IDVariant getCUSBORCOLLEF()
		{
			return GetPropDirect(RTCUVISUSTYL_CUSBORCOLLEF);
		}

		public void setCUSBORCOLLEF(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_CUSBORCOLLEF, NewValue, false);
		}

		/// <summary>
		/// Border widths have no domain in the metadata, only DataType 1 and MaxLength 10.
		/// </summary>
		public IDVariant getCUSBORWIDTOP()
		{
			return GetPropDirect(RTCUVISUSTYL_CUSBORWIDTOP);
		}

		public void setCUSBORWIDTOP(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_CUSBORWIDTOP, NewValue, false);
		}

		/// <summary>
		/// Right border width, column RTC_CBorWidth2.
		/// </summary>
		public IDVariant getCUSBORWIDRIG()
		{
			return GetPropDirect(RTCUVISUSTYL_CUSBORWIDRIG);
		}

		public void setCUSBORWIDRIG(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_CUSBORWIDRIG, NewValue, false);
		}

		/// <summary>
		/// Bottom border width, slot 69, the last index of the third range in SetPropByIndex.
		/// </summary>
		public IDVariant getCUSBORWIDBOT()
		{
			return GetPropDirect(RTCUVISUSTYL_CUSBORWIDBOT);
		}

		public void setCUSBORWIDBOT(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_CUSBORWIDBOT, NewValue, false);
		}

		/// <summary>
		/// Left border width, RTC_CBorWidth4, slot 70, the first slot of the nine-slot range in
		/// SetPropByIndex.
		/// </summary>
		public IDVariant getCUSBORWIDLEF()
		{
			return GetPropDirect(RTCUVISUSTYL_CUSBORWIDLEF);
		}

		public void setCUSBORWIDLEF(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_CUSBORWIDLEF, NewValue, false);
		}

		/// <summary>
		/// Border styles use the four-entry domain with stored values "1" to "4" (Solid, Dotted,
		/// Dashed, Double) and MaxLength 1.
		/// </summary>
		public IDVariant getCUSBORSTYTOP()
		{
			return GetPropDirect(RTCUVISUSTYL_CUSBORSTYTOP);
		}

		public void setCUSBORSTYTOP(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_CUSBORSTYTOP, NewValue, false);
		}

		/// <summary>
		/// Right border style, column RTC_CBorTyp2.
		/// </summary>
		public IDVariant getCUSBORSTYRIG()
		{
			return GetPropDirect(RTCUVISUSTYL_CUSBORSTYRIG);
		}

		public void setCUSBORSTYRIG(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_CUSBORSTYRIG, NewValue, false);
		}

		/// <summary>
		/// Bottom border style, column RTC_CBorTyp3.
		/// </summary>
		public IDVariant getCUSBORSTYBOT()
		{
			return GetPropDirect(RTCUVISUSTYL_CUSBORSTYBOT);
		}

		public void setCUSBORSTYBOT(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_CUSBORSTYBOT, NewValue, false);
		}

		/// <summary>
		/// Left border style, column RTC_CBorTyp4.
		/// </summary>
		public IDVariant getCUSBORSTYLEF()
		{
			return GetPropDirect(RTCUVISUSTYL_CUSBORSTYLEF);
		}

		public void setCUSBORSTYLEF(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_CUSBORSTYLEF, NewValue, false);
		}

		/// <summary>
		/// Padding values, like border widths, have no domain.
		/// </summary>
		public IDVariant getCUSBORPADTOP()
		{
			return GetPropDirect(RTCUVISUSTYL_CUSBORPADTOP);
		}

		public void setCUSBORPADTOP(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_CUSBORPADTOP, NewValue, false);
		}

		/// <summary>
		/// Right padding, column RTC_CBorPad2.
		/// </summary>
		public IDVariant getCUSBORPADRIG()
		{
			return GetPropDirect(RTCUVISUSTYL_CUSBORPADRIG);
		}

		public void setCUSBORPADRIG(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_CUSBORPADRIG, NewValue, false);
		}

		/// <summary>
		/// Bottom padding, column RTC_CBorPad3.
		/// </summary>
		public IDVariant getCUSBORPADBOT()
		{
			return GetPropDirect(RTCUVISUSTYL_CUSBORPADBOT);
		}

		public void setCUSBORPADBOT(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_CUSBORPADBOT, NewValue, false);
		}

		/// <summary>
		/// Left padding, RTC_CBorPad4, slot 78, the end of the custom border block and of the
		/// fourth range in SetPropByIndex.
		/// </summary>
		public IDVariant getCUSBORPADLEF()
		{
			return GetPropDirect(RTCUVISUSTYL_CUSBORPADLEF);
		}

		public void setCUSBORPADLEF(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_CUSBORPADLEF, NewValue, false);
		}

		/// <summary>
		/// Direction entries take the three stored values "1", "2" and "3" and map to RTC_GradDir1
		/// to RTC_GradDir23 in entry order.
		/// </summary>
		public IDVariant getRTCGRADDIR1()
		{
			return GetPropDirect(RTCUVISUSTYL_RTCGRADDIR1);
		}

		public void setRTCGRADDIR1(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_RTCGRADDIR1, NewValue, false);
		}

		/// <summary>
		/// Entry 2 sits at slot 80, following the 78 + N rule for directions.
		/// </summary>
		public IDVariant getRTCGRADDIR2()
		{
			return GetPropDirect(RTCUVISUSTYL_RTCGRADDIR2);
		}

		public void setRTCGRADDIR2(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_RTCGRADDIR2, NewValue, false);
		}

		public IDVariant getRTCGRADDIR3()
		{
			return GetPropDirect(RTCUVISUSTYL_RTCGRADDIR3);
		}

		public void setRTCGRADDIR3(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_RTCGRADDIR3, NewValue, false);
		}

		public IDVariant getRTCGRADDIR4()
		{
			return GetPropDirect(RTCUVISUSTYL_RTCGRADDIR4);
		}

		public void setRTCGRADDIR4(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_RTCGRADDIR4, NewValue, false);
		}

		public IDVariant getRTCGRADDIR5()
		{
			return GetPropDirect(RTCUVISUSTYL_RTCGRADDIR5);
		}

		public void setRTCGRADDIR5(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_RTCGRADDIR5, NewValue, false);
		}

		public IDVariant getRTCGRADDIR6()
		{
			return GetPropDirect(RTCUVISUSTYL_RTCGRADDIR6);
		}

		public void setRTCGRADDIR6(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_RTCGRADDIR6, NewValue, false);
		}

		public IDVariant getRTCGRADDIR7()
		{
			return GetPropDirect(RTCUVISUSTYL_RTCGRADDIR7);
		}

		public void setRTCGRADDIR7(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_RTCGRADDIR7, NewValue, false);
		}

		public IDVariant getRTCGRADDIR8()
		{
			return GetPropDirect(RTCUVISUSTYL_RTCGRADDIR8);
		}

		public void setRTCGRADDIR8(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_RTCGRADDIR8, NewValue, false);
		}

		public IDVariant getRTCGRADDIR9()
		{
			return GetPropDirect(RTCUVISUSTYL_RTCGRADDIR9);
		}

		public void setRTCGRADDIR9(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_RTCGRADDIR9, NewValue, false);
		}

		public IDVariant getRTCGRADDIR10()
		{
			return GetPropDirect(RTCUVISUSTYL_RTCGRADDIR10);
		}

		public void setRTCGRADDIR10(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_RTCGRADDIR10, NewValue, false);
		}

		public IDVariant getRTCGRADDIR11()
		{
			return GetPropDirect(RTCUVISUSTYL_RTCGRADDIR11);
		}

		public void setRTCGRADDIR11(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_RTCGRADDIR11, NewValue, false);
		}

		/// <summary>
		/// Entry 12 sits at slot 90; its colour and opacity partners are at 113 and 136.
		/// </summary>
		public IDVariant getRTCGRADDIR12()
		{
			return GetPropDirect(RTCUVISUSTYL_RTCGRADDIR12);
		}

		public void setRTCGRADDIR12(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_RTCGRADDIR12, NewValue, false);
		}

		public IDVariant getRTCGRADDIR13()
		{
			return GetPropDirect(RTCUVISUSTYL_RTCGRADDIR13);
		}

		public void setRTCGRADDIR13(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_RTCGRADDIR13, NewValue, false);
		}

		public IDVariant getRTCGRADDIR14()
		{
			return GetPropDirect(RTCUVISUSTYL_RTCGRADDIR14);
		}

		public void setRTCGRADDIR14(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_RTCGRADDIR14, NewValue, false);
		}

		public IDVariant getRTCGRADDIR15()
		{
			return GetPropDirect(RTCUVISUSTYL_RTCGRADDIR15);
		}

		public void setRTCGRADDIR15(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_RTCGRADDIR15, NewValue, false);
		}

		public IDVariant getRTCGRADDIR16()
		{
			return GetPropDirect(RTCUVISUSTYL_RTCGRADDIR16);
		}

		public void setRTCGRADDIR16(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_RTCGRADDIR16, NewValue, false);
		}

		public IDVariant getRTCGRADDIR17()
		{
			return GetPropDirect(RTCUVISUSTYL_RTCGRADDIR17);
		}

		public void setRTCGRADDIR17(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_RTCGRADDIR17, NewValue, false);
		}

		public IDVariant getRTCGRADDIR18()
		{
			return GetPropDirect(RTCUVISUSTYL_RTCGRADDIR18);
		}

		public void setRTCGRADDIR18(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_RTCGRADDIR18, NewValue, false);
		}

		public IDVariant getRTCGRADDIR19()
		{
			return GetPropDirect(RTCUVISUSTYL_RTCGRADDIR19);
		}

		public void setRTCGRADDIR19(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_RTCGRADDIR19, NewValue, false);
		}

		public IDVariant getRTCGRADDIR20()
		{
			return GetPropDirect(RTCUVISUSTYL_RTCGRADDIR20);
		}

		public void setRTCGRADDIR20(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_RTCGRADDIR20, NewValue, false);
		}

		public IDVariant getRTCGRADDIR21()
		{
			return GetPropDirect(RTCUVISUSTYL_RTCGRADDIR21);
		}

		public void setRTCGRADDIR21(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_RTCGRADDIR21, NewValue, false);
		}

		public IDVariant getRTCGRADDIR22()
		{
			return GetPropDirect(RTCUVISUSTYL_RTCGRADDIR22);
		}

		public void setRTCGRADDIR22(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_RTCGRADDIR22, NewValue, false);
		}

		/// <summary>
		/// Last direction entry, slot 101, the upper bound of the fifth range in SetPropByIndex.
		/// </summary>
		public IDVariant getRTCGRADDIR23()
		{
			return GetPropDirect(RTCUVISUSTYL_RTCGRADDIR23);
		}

		public void setRTCGRADDIR23(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_RTCGRADDIR23, NewValue, false);
		}

		/// <summary>
		/// Gradient colours carry Concept DO_COLOR like the other colour properties but, unlike
		/// them, have no Group.
		/// </summary>
		public IDVariant getRTCGRADCOL1()
		{
			return GetPropDirect(RTCUVISUSTYL_RTCGRADCOL1);
		}

		public void setRTCGRADCOL1(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_RTCGRADCOL1, NewValue, false);
		}

		public IDVariant getRTCGRADCOL2()
		{
			return GetPropDirect(RTCUVISUSTYL_RTCGRADCOL2);
		}

		public void setRTCGRADCOL2(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_RTCGRADCOL2, NewValue, false);
		}

		public IDVariant getRTCGRADCOL3()
		{
			return GetPropDirect(RTCUVISUSTYL_RTCGRADCOL3);
		}

		public void setRTCGRADCOL3(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_RTCGRADCOL3, NewValue, false);
		}

		public IDVariant getRTCGRADCOL4()
		{
			return GetPropDirect(RTCUVISUSTYL_RTCGRADCOL4);
		}

		public void setRTCGRADCOL4(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_RTCGRADCOL4, NewValue, false);
		}

		public IDVariant getRTCGRADCOL5()
		{
			return GetPropDirect(RTCUVISUSTYL_RTCGRADCOL5);
		}

		public void setRTCGRADCOL5(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_RTCGRADCOL5, NewValue, false);
		}

		public IDVariant getRTCGRADCOL6()
		{
			return GetPropDirect(RTCUVISUSTYL_RTCGRADCOL6);
		}

		public void setRTCGRADCOL6(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_RTCGRADCOL6, NewValue, false);
		}

		public IDVariant getRTCGRADCOL7()
		{
			return GetPropDirect(RTCUVISUSTYL_RTCGRADCOL7);
		}

		public void setRTCGRADCOL7(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_RTCGRADCOL7, NewValue, false);
		}

		public IDVariant getRTCGRADCOL8()
		{
			return GetPropDirect(RTCUVISUSTYL_RTCGRADCOL8);
		}

		public void setRTCGRADCOL8(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_RTCGRADCOL8, NewValue, false);
		}

		public IDVariant getRTCGRADCOL9()
		{
			return GetPropDirect(RTCUVISUSTYL_RTCGRADCOL9);
		}

		public void setRTCGRADCOL9(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_RTCGRADCOL9, NewValue, false);
		}

		public IDVariant getRTCGRADCOL10()
		{
			return GetPropDirect(RTCUVISUSTYL_RTCGRADCOL10);
		}

		public void setRTCGRADCOL10(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_RTCGRADCOL10, NewValue, false);
		}

		public IDVariant getRTCGRADCOL11()
		{
			return GetPropDirect(RTCUVISUSTYL_RTCGRADCOL11);
		}

		public void setRTCGRADCOL11(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_RTCGRADCOL11, NewValue, false);
		}

		/// <summary>
		/// Colour entry 12, slot 113, between direction slot 90 and opacity slot 136.
		/// </summary>
		public IDVariant getRTCGRADCOL12()
		{
			return GetPropDirect(RTCUVISUSTYL_RTCGRADCOL12);
		}

		public void setRTCGRADCOL12(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_RTCGRADCOL12, NewValue, false);
		}

		public IDVariant getRTCGRADCOL13()
		{
			return GetPropDirect(RTCUVISUSTYL_RTCGRADCOL13);
		}

		public void setRTCGRADCOL13(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_RTCGRADCOL13, NewValue, false);
		}

		public IDVariant getRTCGRADCOL14()
		{
			return GetPropDirect(RTCUVISUSTYL_RTCGRADCOL14);
		}

		public void setRTCGRADCOL14(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_RTCGRADCOL14, NewValue, false);
		}

		public IDVariant getRTCGRADCOL15()
		{
			return GetPropDirect(RTCUVISUSTYL_RTCGRADCOL15);
		}

		public void setRTCGRADCOL15(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_RTCGRADCOL15, NewValue, false);
		}

		public IDVariant getRTCGRADCOL16()
		{
			return GetPropDirect(RTCUVISUSTYL_RTCGRADCOL16);
		}

		public void setRTCGRADCOL16(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_RTCGRADCOL16, NewValue, false);
		}

		public IDVariant getRTCGRADCOL17()
		{
			return GetPropDirect(RTCUVISUSTYL_RTCGRADCOL17);
		}

		public void setRTCGRADCOL17(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_RTCGRADCOL17, NewValue, false);
		}

		public IDVariant getRTCGRADCOL18()
		{
			return GetPropDirect(RTCUVISUSTYL_RTCGRADCOL18);
		}

		public void setRTCGRADCOL18(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_RTCGRADCOL18, NewValue, false);
		}

		public IDVariant getRTCGRADCOL19()
		{
			return GetPropDirect(RTCUVISUSTYL_RTCGRADCOL19);
		}

		public void setRTCGRADCOL19(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_RTCGRADCOL19, NewValue, false);
		}

		public IDVariant getRTCGRADCOL20()
		{
			return GetPropDirect(RTCUVISUSTYL_RTCGRADCOL20);
		}

		public void setRTCGRADCOL20(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_RTCGRADCOL20, NewValue, false);
		}

		public IDVariant getRTCGRADCOL21()
		{
			return GetPropDirect(RTCUVISUSTYL_RTCGRADCOL21);
		}

		public void setRTCGRADCOL21(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_RTCGRADCOL21, NewValue, false);
		}

		public IDVariant getRTCGRADCOL22()
		{
			return GetPropDirect(RTCUVISUSTYL_RTCGRADCOL22);
		}

		public void setRTCGRADCOL22(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_RTCGRADCOL22, NewValue, false);
		}

		/// <summary>
		/// Last colour entry, slot 124, the upper bound of the sixth range in SetPropByIndex.
		/// </summary>
		public IDVariant getRTCGRADCOL23()
		{
			return GetPropDirect(RTCUVISUSTYL_RTCGRADCOL23);
		}

		public void setRTCGRADCOL23(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_RTCGRADCOL23, NewValue, false);
		}

		/// <summary>
		/// Opacity values are read and written as the stored IDVariant, with no scaling or range
		/// check in this class.
		/// </summary>
		public IDVariant getRTCOPACITY1()
		{
			return GetPropDirect(RTCUVISUSTYL_RTCOPACITY1);
		}

		public void setRTCOPACITY1(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_RTCOPACITY1, NewValue, false);
		}

		public IDVariant getRTCOPACITY2()
		{
			return GetPropDirect(RTCUVISUSTYL_RTCOPACITY2);
		}

		public void setRTCOPACITY2(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_RTCOPACITY2, NewValue, false);
		}

		public IDVariant getRTCOPACITY3()
		{
			return GetPropDirect(RTCUVISUSTYL_RTCOPACITY3);
		}

		public void setRTCOPACITY3(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_RTCOPACITY3, NewValue, false);
		}

		public IDVariant getRTCOPACITY4()
		{
			return GetPropDirect(RTCUVISUSTYL_RTCOPACITY4);
		}

		public void setRTCOPACITY4(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_RTCOPACITY4, NewValue, false);
		}

		public IDVariant getRTCOPACITY5()
		{
			return GetPropDirect(RTCUVISUSTYL_RTCOPACITY5);
		}

		public void setRTCOPACITY5(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_RTCOPACITY5, NewValue, false);
		}

		public IDVariant getRTCOPACITY6()
		{
			return GetPropDirect(RTCUVISUSTYL_RTCOPACITY6);
		}

		public void setRTCOPACITY6(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_RTCOPACITY6, NewValue, false);
		}

		public IDVariant getRTCOPACITY7()
		{
			return GetPropDirect(RTCUVISUSTYL_RTCOPACITY7);
		}

		public void setRTCOPACITY7(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_RTCOPACITY7, NewValue, false);
		}

		public IDVariant getRTCOPACITY8()
		{
			return GetPropDirect(RTCUVISUSTYL_RTCOPACITY8);
		}

		public void setRTCOPACITY8(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_RTCOPACITY8, NewValue, false);
		}

		public IDVariant getRTCOPACITY9()
		{
			return GetPropDirect(RTCUVISUSTYL_RTCOPACITY9);
		}

		public void setRTCOPACITY9(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_RTCOPACITY9, NewValue, false);
		}

		public IDVariant getRTCOPACITY10()
		{
			return GetPropDirect(RTCUVISUSTYL_RTCOPACITY10);
		}

		public void setRTCOPACITY10(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_RTCOPACITY10, NewValue, false);
		}

		public IDVariant getRTCOPACITY11()
		{
			return GetPropDirect(RTCUVISUSTYL_RTCOPACITY11);
		}

		public void setRTCOPACITY11(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_RTCOPACITY11, NewValue, false);
		}

		/// <summary>
		/// Opacity entry 12, slot 136.
		/// </summary>
		public IDVariant getRTCOPACITY12()
		{
			return GetPropDirect(RTCUVISUSTYL_RTCOPACITY12);
		}

		public void setRTCOPACITY12(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_RTCOPACITY12, NewValue, false);
		}

		public IDVariant getRTCOPACITY13()
		{
			return GetPropDirect(RTCUVISUSTYL_RTCOPACITY13);
		}

		public void setRTCOPACITY13(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_RTCOPACITY13, NewValue, false);
		}

		public IDVariant getRTCOPACITY14()
		{
			return GetPropDirect(RTCUVISUSTYL_RTCOPACITY14);
		}

		public void setRTCOPACITY14(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_RTCOPACITY14, NewValue, false);
		}

		public IDVariant getRTCOPACITY15()
		{
			return GetPropDirect(RTCUVISUSTYL_RTCOPACITY15);
		}

		public void setRTCOPACITY15(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_RTCOPACITY15, NewValue, false);
		}

		public IDVariant getRTCOPACITY16()
		{
			return GetPropDirect(RTCUVISUSTYL_RTCOPACITY16);
		}

		public void setRTCOPACITY16(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_RTCOPACITY16, NewValue, false);
		}

		public IDVariant getRTCOPACITY17()
		{
			return GetPropDirect(RTCUVISUSTYL_RTCOPACITY17);
		}

		public void setRTCOPACITY17(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_RTCOPACITY17, NewValue, false);
		}

		public IDVariant getRTCOPACITY18()
		{
			return GetPropDirect(RTCUVISUSTYL_RTCOPACITY18);
		}

		public void setRTCOPACITY18(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_RTCOPACITY18, NewValue, false);
		}

		public IDVariant getRTCOPACITY19()
		{
			return GetPropDirect(RTCUVISUSTYL_RTCOPACITY19);
		}

		public void setRTCOPACITY19(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_RTCOPACITY19, NewValue, false);
		}

		public IDVariant getRTCOPACITY20()
		{
			return GetPropDirect(RTCUVISUSTYL_RTCOPACITY20);
		}

		public void setRTCOPACITY20(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_RTCOPACITY20, NewValue, false);
		}

		public IDVariant getRTCOPACITY21()
		{
			return GetPropDirect(RTCUVISUSTYL_RTCOPACITY21);
		}

		public void setRTCOPACITY21(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_RTCOPACITY21, NewValue, false);
		}

		public IDVariant getRTCOPACITY22()
		{
			return GetPropDirect(RTCUVISUSTYL_RTCOPACITY22);
		}

		public void setRTCOPACITY22(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_RTCOPACITY22, NewValue, false);
		}

		/// <summary>
		/// Slot 147, the highest one, handled by the final range of SetPropByIndex.
		/// </summary>
		public IDVariant getRTCOPACITY23()
		{
			return GetPropDirect(RTCUVISUSTYL_RTCOPACITY23);
		}

		public void setRTCOPACITY23(IDVariant NewValue)
		{
			ChangePropDirect(RTCUVISUSTYL_RTCOPACITY23, NewValue, false);
		}


		/// <summary>
		/// Class for CreateRTCUVisualStyle to build. Null, its initial value, makes the factory
		/// construct RTCUVisualStyle itself; any other value, set through SetClassName, sends
		/// creation to the application or a named component. It is static, so one setting applies
		/// to every caller in the process.
		/// </summary>
		private static string ClassName = null;

		/// <summary>
		/// Host entry point. Only SetMainFrm assigns it, and only while it is still null, so once
		/// it holds a non-null value it is never replaced.
		/// </summary>
		MyWebEntryPoint MainFrm;
		/// <summary>
		/// Metadata database. SetMainFrm replaces it when the instance has no entry point yet, or
		/// when the IMDBObj passed in reports a larger DBSize than the current one.
		/// </summary>
		IMDBObj IMDB;

		/// <summary>
		/// Shared lock guarding the lazy build of the metadata cache, the factory and SetClassName,
		/// so ClassName is never read while another thread is changing it.
		/// </summary>
		private static object LockClass = new Object();
		/// <summary>
		/// Metadata built once per process by GetDOMD_RTCUVisualStyle and then shared by every
		/// instance; SetPropertyConcept edits it in place.
		/// </summary>
		private static DOMDObj MDORTCUVisualStyle=null;

		public static void ImdbInit(IMDBObj IMDB)
		{
		}

		/// <summary>
		/// Leaves MainFrm, IMDB and the value array unset. SetMainFrm must run to bind the instance
		/// to a host; the two-argument constructor and CreateDocument both call it.
		/// </summary>
		public RTCUVisualStyle()
		{
		}

		/// <summary>
		/// With a null entry point nothing is bound and imdb is ignored, so the result is the same
		/// as with the parameterless constructor.
		/// </summary>
		public RTCUVisualStyle(MyWebEntryPoint w, IMDBObj imdb)
		{
			if (w != null)
			{
				SetMainFrm(w, imdb);
			}
		}


		/// <summary>
		/// Binds the document to its host and metadata database, then prepares values and
		/// collections. The body runs when no entry point is stored yet or when refresh_md holds;
		/// otherwise the call returns without touching anything, the base class included.
		/// </summary>
		public override void SetMainFrm(object mainfrm, object imdb)
		{
			// A new imdb wins when none is held or its DBSize is larger: with a held size of 10, a
			// new one of 12 triggers a refresh and one of 8 does not. A null imdb never triggers
			// one.
			bool refresh_md = (imdb != null && (IMDB == null || ((IMDBObj)imdb).DBSize() > IMDB.DBSize()));
			if ((MainFrm == null) || refresh_md)
			{
				// Only the first binding stores the entry point; a later refresh replaces IMDB but
				// keeps the original MainFrm.
				if (MainFrm == null)
				{
					MainFrm = (MyWebEntryPoint)mainfrm;
				}
				// IMDB is overwritten even when imdb is null. That can happen only on the first
				// binding, because refresh_md requires a non-null imdb.
				IMDB = (IMDBObj)imdb;
				// The value array and MDOInit.Initialize run once per instance, on whichever call
				// gets here first; later refreshes keep the existing array and the values already
				// in it.
				if (aVars == null)
				{
					aVars = new IDVariant[MAX_VARS];
					MDOInit.Initialize(this);
				}
				// Pushes the entry point and imdb into each collection, indices 1 to GetNumColl.
				// The metadata built in this class ends with SetNumColl(0), so as built here the
				// loop has no iterations.
				DOMDObj mdo = GetMD();
				for (int i = 1; i <= mdo.GetNumColl(); i++)
				{
					IDCollection p = GetCollByIndex(i);

					p.MainFrm = MainFrm;
					p.imdb = imdb;
				}
				// The base class is updated last, after this class has stored its fields and
				// allocated the array, and only on calls that passed the check above.
				base.SetMainFrm(mainfrm, imdb);
			}
		}
		/// <summary>
		/// Returns the stored entry point, or null before binding. GetMD passes this value to
		/// IOTConnector.InitMetadata, and Show casts it to WebEntryPoint.
		/// </summary>
		public override object GetMainFrm()
		{
			return MainFrm;
		}

		/// <summary>
		/// Returns null until an entry point is bound. BeforeLoadCollection reads the same
		/// DocHelper directly from MainFrm.
		/// </summary>
		public override IDDocHelper GetDocHelper()
		{
			if (MainFrm != null)
			{
				return MainFrm.DocHelper;
			}
			return null;
		}

		/// <summary>
		/// Returns the current metadata database, which SetMainFrm may replace with a larger one
		/// during the object's life.
		/// </summary>
		public override object GetIMDB()
		{
			return IMDB;
		}

		/// <summary>
		/// Only raises the RefreshUI flag on the entry point; nothing is redrawn here, and the call
		/// does nothing while unbound.
		/// </summary>
		public override void RefreshUI()
		{
			if (MainFrm != null)
			{
				MainFrm.RefreshUI = true;
			}
		}

		/// <summary>
		/// Returns the entry point's DOModifiedList, or null while unbound, so callers must handle
		/// a null list.
		/// </summary>
		public override ArrayList GetModifiedList()
		{
			if (MainFrm != null)
			{
				return MainFrm.DOModifiedList;
			}
			return null;
		}

		/// <summary>
		/// Same pattern for the schema cache: the entry point's SchemaCache, or null while unbound.
		/// </summary>
		public override Hashtable GetSchemaCache()
		{
			if (MainFrm != null)
			{ 
				return MainFrm.SchemaCache;
			}
			return null;
		}

		/// <summary>
		/// With Open true this asks RTCDBObject for DBO(), with false for GetDB(). A value returned
		/// normally, null included, goes straight back. Any exception, including the null reference
		/// raised when MainFrm is unset, is discarded and the request falls to base.GetDBObj.
		/// </summary>
		public override IDConnection GetDBObj(bool Open)
		{

			try
			{
				if (Open)
				{

					return MainFrm.RTCDBObject.DBO();
				}
				else
				{
					return MainFrm.RTCDBObject.GetDB();
				}
	
			}
			catch(Exception e)
			{}
			// Reached only after an exception in the try block, since both branches there return.
			return base.GetDBObj(Open);

		}

		/// <summary>
		/// Builds, once per process, the metadata describing table RTCU_VStyles and all 147
		/// properties, and returns the same object on every later call.
		/// </summary>
		public static DOMDObj  GetDOMD_RTCUVisualStyle()
		{

		
			// The whole check-and-build runs under LockClass. A second thread that calls during
			// the first build waits, then gets the finished object rather than a partly filled
			// one.
			lock(LockClass)
			{
				if (MDORTCUVisualStyle != null)
				{
					return MDORTCUVisualStyle;
				}

				// The object is stored in the static field before its properties are added. Other
				// callers never see it half-built only because every path to this private field
				// goes through the same lock.
				MDORTCUVisualStyle = new DOMDObj();
				MDORTCUVisualStyle.ObjTag = "RTCUVisualStyle";
				MDORTCUVisualStyle.ObjGUID = "BCAAFE33-B651-4229-9F84-4A0359CBA34C";
				MDORTCUVisualStyle.UIName = "RTCU Visual Style";
				MDORTCUVisualStyle.Services = 0;
				MDORTCUVisualStyle.BaseProps = 0;
				MDORTCUVisualStyle.BaseColls = 0;
				// DBCode here names the table; each property block below sets its own DBCode for
				// the column.
				MDORTCUVisualStyle.DBCode = "RTCU_VStyles";
				MDORTCUVisualStyle.DBSchema = "";
				MDORTCUVisualStyle.SequenceCode = "RTCU_VStyles_$F";
				MDORTCUVisualStyle.DBType = 4*16*1024;
				// The key query compares RTC_Guid, RTC_Language, RTC_Group and RTC_User with the
				// ~~Name~~ markers of the four PK properties; if a property's PK flag or column
				// changes, this text has to change with it.
				MDORTCUVisualStyle.AddQuery("4F4A5D59-BEB4-4280-95FA-A64FBBD0F862", "RTCUVisualStyles_PK", "select 1 from RTCU_VStyles where RTC_Guid=~~Guid~~ and RTC_Language=~~Language~~ and RTC_Group=~~Group~~ and RTC_User=~~User~~", "~~!Guid~~=~~Guid~~, ~~!Language~~=~~Language~~, ~~!Group~~=~~Group~~, ~~!User~~=~~User~~", 1);
				// One variable is reused for every block. Each DOMDProp is registered with SetProp
				// right after creation and then filled through the same reference, so fields set
				// after SetProp still land in the registered object.
				DOMDProp a;

				// The property count MAX_VARS equals the highest index, 147, because slot numbers
				// are the RTCUVISUSTYL_ constants themselves.
				MDORTCUVisualStyle.SetNumProp(MAX_VARS);

				// Guid block: first key field, DataType 5, MaxLength 36, Nullable false. Blocks
				// for slots 1 to 5 set no Group; from Name onward every block except the gradient
				// series names one.
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_GUID, a);
				a.Index = RTCUVISUSTYL_GUID;
				a.ObjTag = "GUID";
				a.Name = "Guid";
				a.UIName = "Guid";
				a.GUID = "5CBAC1FF-7061-4514-83F6-51C6728D7A21";
				a.Visible = true;
				a.DataType = 5;
				a.MaxLength = 36;
				a.vScale = 0;
				a.DBCode = "RTC_Guid";
				a.PK = true;
				a.Nullable = false;
				// Language block: a key field with MaxLength 4, much shorter than Guid.
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_LANGUAGE, a);
				a.Index = RTCUVISUSTYL_LANGUAGE;
				a.ObjTag = "LANGUAGE";
				a.Name = "Language";
				a.UIName = "Language";
				a.GUID = "FAA20B15-6908-4DE0-B857-5A26E30BCE93";
				a.Visible = true;
				a.DataType = 5;
				a.MaxLength = 4;
				a.vScale = 0;
				a.DBCode = "RTC_Language";
				a.PK = true;
				a.Nullable = false;
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_GROUP, a);
				a.Index = RTCUVISUSTYL_GROUP;
				a.ObjTag = "GROUP";
				a.Name = "Group";
				a.UIName = "Group";
				a.GUID = "25B5DF34-132D-49AE-B7BC-A8BB329AF70E";
				a.Visible = true;
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_Group";
				a.PK = true;
				a.Nullable = false;
				// User block, the last of the four PK fields.
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_USER, a);
				a.Index = RTCUVISUSTYL_USER;
				a.ObjTag = "USER";
				a.Name = "User";
				a.UIName = "User";
				a.GUID = "6C633469-79C9-410C-8287-DA1DF6093CE2";
				a.Visible = true;
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_User";
				a.PK = true;
				a.Nullable = false;
				// Sequence sets neither PK nor Nullable, so those two keep the DOMDProp defaults.
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_SEQUENCE, a);
				a.Index = RTCUVISUSTYL_SEQUENCE;
				a.ObjTag = "SEQUENCE";
				a.Name = "Sequence";
				a.UIName = "Sequence";
				a.GUID = "4135F6E3-2D50-4C23-A13B-B7E0E2395CF6";
				a.Visible = true;
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_Sequence";
				// Name is the first block with a Group, "Generale", which NameOld and the two
				// description properties share.
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_NAME, a);
				a.Index = RTCUVISUSTYL_NAME;
				a.ObjTag = "NAME";
				a.Name = "Name";
				a.UIName = "Name";
				a.GUID = "46E0DE18-3EB2-46A7-AE0E-23605CD12150";
				a.Visible = true;
				a.Group = "Generale";
				a.DataType = 9;
				a.MaxLength = 2000;
				a.vScale = 0;
				a.DBCode = "RTC_Name";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_NAMEOLD, a);
				a.Index = RTCUVISUSTYL_NAMEOLD;
				a.ObjTag = "NAMEOLD";
				a.Name = "NameOld";
				a.UIName = "Name Old";
				a.GUID = "43213B12-7FB8-43F8-B302-CFF2B0BD1FB6";
				a.Visible = true;
				a.Group = "Generale";
				a.DataType = 9;
				a.MaxLength = 2000;
				a.vScale = 0;
				a.DBCode = "RTC_Name_old";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_DESCRIPTION, a);
				a.Index = RTCUVISUSTYL_DESCRIPTION;
				a.ObjTag = "DESCRIPTION";
				a.Name = "Description";
				a.UIName = "Description";
				a.GUID = "265B2E5E-24A4-416C-8B91-4676B38319A4";
				a.Visible = true;
				a.Group = "Generale";
				a.DataType = 9;
				a.MaxLength = 2000;
				a.vScale = 0;
				a.DBCode = "RTC_Description";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_DESCRIPTIOLD, a);
				a.Index = RTCUVISUSTYL_DESCRIPTIOLD;
				a.ObjTag = "DESCRIPTIOLD";
				a.Name = "DescriptionOld";
				a.UIName = "Description Old";
				a.GUID = "06A09A7C-0503-4699-BD5F-9A5921BA7747";
				a.Visible = true;
				a.Group = "Generale";
				a.DataType = 9;
				a.MaxLength = 2000;
				a.vScale = 0;
				a.DBCode = "RTC_Description_old";
				a = new DOMDProp();
				// First colour block. Every colour block sets Concept DO_COLOR, DataType 1 and
				// MaxLength 10.
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_VALUFORECOLO, a);
				// Index is set from the same constant that is passed to SetProp, which keeps
				// the slot and the Index in step.
				a.Index = RTCUVISUSTYL_VALUFORECOLO;
				a.ObjTag = "VALUFORECOLO";
				a.Name = "ValueForegroundColor";
				a.UIName = "Value Foreground Color";
				a.GUID = "38764283-6FAD-40D3-81E3-5C49F2FE53D2";
				a.Visible = true;
				// Concept starts as DO_COLOR for every colour property; SetPropertyConcept can
				// later overwrite it on the shared metadata.
				a.Concept = "DO_COLOR";
				a.Group = "Valore";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_Color1";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_VALUBACKCOLO, a);
				a.Index = RTCUVISUSTYL_VALUBACKCOLO;
				a.ObjTag = "VALUBACKCOLO";
				a.Name = "ValueBackgroundColor";
				a.UIName = "Value Background Color";
				a.GUID = "2CF92C97-E474-46D0-A4DD-9B592BB0AAEA";
				a.Visible = true;
				a.Concept = "DO_COLOR";
				a.Group = "Valore";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_Color4";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_VALALTBACCOL, a);
				a.Index = RTCUVISUSTYL_VALALTBACCOL;
				a.ObjTag = "VALALTBACCOL";
				a.Name = "ValueAlternateBackColor";
				a.UIName = "Value Alternate Back Color";
				a.GUID = "6D227EFF-7289-4246-807E-39ED0A972412";
				a.Visible = true;
				a.Concept = "DO_COLOR";
				a.Group = "Valore";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_Color5";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_VALFORCOLERR, a);
				a.Index = RTCUVISUSTYL_VALFORCOLERR;
				a.ObjTag = "VALFORCOLERR";
				a.Name = "ValueForegroundColorError";
				a.UIName = "Value Foreground Color Error";
				a.GUID = "A6FC2355-6C42-4156-93BE-4503889CFB02";
				a.Visible = true;
				a.Concept = "DO_COLOR";
				a.Group = "Valore";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_Color20";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_VALFORCOLWAR, a);
				a.Index = RTCUVISUSTYL_VALFORCOLWAR;
				a.ObjTag = "VALFORCOLWAR";
				a.Name = "ValueForegroundColorWarning";
				a.UIName = "Value Foreground Color Warning";
				a.GUID = "7D8E71EB-2D0F-41C5-8A30-4E235A3C1D9F";
				a.Visible = true;
				a.Concept = "DO_COLOR";
				a.Group = "Valore";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_Color21";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_VALBACCOLERR, a);
				a.Index = RTCUVISUSTYL_VALBACCOLERR;
				a.ObjTag = "VALBACCOLERR";
				a.Name = "ValueBackgroundColorError";
				a.UIName = "Value Background Color Error";
				a.GUID = "A939AA9A-7BCE-4281-A462-96E7994A505C";
				a.Visible = true;
				a.Concept = "DO_COLOR";
				a.Group = "Valore";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_Color22";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_VALBACCOLWAR, a);
				a.Index = RTCUVISUSTYL_VALBACCOLWAR;
				a.ObjTag = "VALBACCOLWAR";
				a.Name = "ValueBackgroundColorWarning";
				a.UIName = "Value Background Color Warning";
				a.GUID = "F596B487-2D07-489B-AA04-B57C83689284";
				a.Visible = true;
				a.Concept = "DO_COLOR";
				a.Group = "Valore";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_Color23";
				a = new DOMDProp();
				// Font blocks use DataType 9 and MaxLength 2000, the same as names, descriptions
				// and masks.
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_VALUEFONT, a);
				a.Index = RTCUVISUSTYL_VALUEFONT;
				a.ObjTag = "VALUEFONT";
				a.Name = "ValueFont";
				a.UIName = "Value Font";
				a.GUID = "41164A7B-F701-452A-BA00-6868EABD216F";
				a.Visible = true;
				a.Group = "Valore";
				a.DataType = 9;
				a.MaxLength = 2000;
				a.vScale = 0;
				a.DBCode = "RTC_Font1";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_VALUFONTERRO, a);
				a.Index = RTCUVISUSTYL_VALUFONTERRO;
				a.ObjTag = "VALUFONTERRO";
				a.Name = "ValueFontError";
				a.UIName = "Value Font Error";
				a.GUID = "08E1AAF9-E45E-4D09-8215-76D369ACFB5E";
				a.Visible = true;
				a.Group = "Valore";
				a.DataType = 9;
				a.MaxLength = 2000;
				a.vScale = 0;
				a.DBCode = "RTC_Font4";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_VALUFONTWARN, a);
				a.Index = RTCUVISUSTYL_VALUFONTWARN;
				a.ObjTag = "VALUFONTWARN";
				a.Name = "ValueFontWarning";
				a.UIName = "Value Font Warning";
				a.GUID = "F1D456B5-69F2-404D-A017-34ED1DA1F852";
				a.Visible = true;
				a.Group = "Valore";
				a.DataType = 9;
				a.MaxLength = 2000;
				a.vScale = 0;
				a.DBCode = "RTC_Font5";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_VALFONNOTNUL, a);
				a.Index = RTCUVISUSTYL_VALFONNOTNUL;
				a.ObjTag = "VALFONNOTNUL";
				a.Name = "ValueFontNotNull";
				a.UIName = "Value Font Not Null";
				a.GUID = "45BB952A-7C99-4486-9726-CFAF355B3CF8";
				a.Visible = true;
				a.Group = "Valore";
				a.DataType = 9;
				a.MaxLength = 2000;
				a.vScale = 0;
				a.DBCode = "RTC_Font6";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_VALLISBORSTY, a);
				a.Index = RTCUVISUSTYL_VALLISBORSTY;
				a.ObjTag = "VALLISBORSTY";
				a.Name = "ValueListBorderStyle";
				a.UIName = "Value List Border Style";
				a.GUID = "08D36292-30A2-4CA2-993F-662D86F70770";
				a.Visible = true;
				// A Domain string lists label and stored value alternately, each quoted: "None" is
				// stored as "1" and "Custom" as "9". The same nine-entry list repeats for every
				// border style in the value, group and header groups.
				a.Domain = "\"None\",\"1\",\"Horizontal\",\"2\",\"Vertical\",\"3\",\"Frame\",\"4\""+
					",\"Sunken\",\"5\",\"Raised\",\"6\",\"Etched\",\"7\",\"Bump\",\"8\",\"Custom\",\"9\"";
				a.Group = "Valore";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_Border1";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_VALFORBORSTY, a);
				a.Index = RTCUVISUSTYL_VALFORBORSTY;
				a.ObjTag = "VALFORBORSTY";
				a.Name = "ValueFormBorderStyle";
				a.UIName = "Value Form Border Style";
				a.GUID = "C8C4C996-1F69-401F-8599-D7561992457D";
				a.Visible = true;
				a.Domain = "\"None\",\"1\",\"Horizontal\",\"2\",\"Vertical\",\"3\",\"Frame\",\"4\""+
					",\"Sunken\",\"5\",\"Raised\",\"6\",\"Etched\",\"7\",\"Bump\",\"8\",\"Custom\",\"9\"";
				a.Group = "Valore";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_Border6";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_VALUEALIGNME, a);
				a.Index = RTCUVISUSTYL_VALUEALIGNME;
				a.ObjTag = "VALUEALIGNME";
				a.Name = "ValueAlignment";
				a.UIName = "Value Alignment";
				a.GUID = "710D30D0-7B88-4FCC-BF8B-6752B42FA6DE";
				a.Visible = true;
				// Alignment domain: "Automatic" is stored as "1" through "Right" as "4"; the
				// header list and form alignments reuse it.
				a.Domain = "\"Automatic\",\"1\",\"Left\",\"2\",\"Center\",\"3\",\"Right\",\"4\"";
				a.Group = "Valore";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_Align1";
				a = new DOMDProp();
				// Group "Gruppo" starts here and runs to slot 30.
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_GROLISFORCOL, a);
				a.Index = RTCUVISUSTYL_GROLISFORCOL;
				a.ObjTag = "GROLISFORCOL";
				a.Name = "GroupListForegroundColor";
				a.UIName = "Group List Foreground Color";
				a.GUID = "5BB26D3B-5E2A-4B1F-82B9-146F859DB274";
				a.Visible = true;
				a.Concept = "DO_COLOR";
				a.Group = "Gruppo";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_Color3";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_GROLISBACCOL, a);
				a.Index = RTCUVISUSTYL_GROLISBACCOL;
				a.ObjTag = "GROLISBACCOL";
				a.Name = "GroupListBackgroundColor";
				a.UIName = "Group List Background Color";
				a.GUID = "609B080E-6204-41D6-96F2-6BF75BC22FB1";
				a.Visible = true;
				a.Concept = "DO_COLOR";
				a.Group = "Gruppo";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_Color8";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_GROFORBACCOL, a);
				a.Index = RTCUVISUSTYL_GROFORBACCOL;
				a.ObjTag = "GROFORBACCOL";
				a.Name = "GroupFormBackgroundColor";
				a.UIName = "Group Form Background Color";
				a.GUID = "A7F477E3-9FD3-4C4F-975C-0BB3B94767EF";
				a.Visible = true;
				a.Concept = "DO_COLOR";
				a.Group = "Gruppo";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_Color12";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_GROFORFORCOL, a);
				a.Index = RTCUVISUSTYL_GROFORFORCOL;
				a.ObjTag = "GROFORFORCOL";
				a.Name = "GroupFormForegroundColor";
				a.UIName = "Group Form Foreground Color";
				a.GUID = "61D91E14-CD59-4D7B-8782-34D4F4A7D204";
				a.Visible = true;
				a.Concept = "DO_COLOR";
				a.Group = "Gruppo";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_Color13";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_GROUPFONT, a);
				a.Index = RTCUVISUSTYL_GROUPFONT;
				a.ObjTag = "GROUPFONT";
				a.Name = "GroupFont";
				a.UIName = "Group Font";
				a.GUID = "40774E80-293C-4993-9005-AD777DB9C1D7";
				a.Visible = true;
				a.Group = "Gruppo";
				a.DataType = 9;
				a.MaxLength = 2000;
				a.vScale = 0;
				a.DBCode = "RTC_Font3";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_GROLISBORSTY, a);
				a.Index = RTCUVISUSTYL_GROLISBORSTY;
				a.ObjTag = "GROLISBORSTY";
				a.Name = "GroupListBorderStyle";
				a.UIName = "Group List Border Style";
				a.GUID = "45CA011D-8DE2-4033-9428-CE9664E07516";
				a.Visible = true;
				a.Domain = "\"None\",\"1\",\"Horizontal\",\"2\",\"Vertical\",\"3\",\"Frame\",\"4\""+
					",\"Sunken\",\"5\",\"Raised\",\"6\",\"Etched\",\"7\",\"Bump\",\"8\",\"Custom\",\"9\"";
				a.Group = "Gruppo";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_Border3";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_GROFORBORSTY, a);
				a.Index = RTCUVISUSTYL_GROFORBORSTY;
				a.ObjTag = "GROFORBORSTY";
				a.Name = "GroupFormBorderStyle";
				a.UIName = "Group Form Border Style";
				a.GUID = "0372469D-5A99-441D-A819-6B7CF35E2BB1";
				a.Visible = true;
				a.Domain = "\"None\",\"1\",\"Horizontal\",\"2\",\"Vertical\",\"3\",\"Frame\",\"4\""+
					",\"Sunken\",\"5\",\"Raised\",\"6\",\"Etched\",\"7\",\"Bump\",\"8\",\"Custom\",\"9\"";
				a.Group = "Gruppo";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_Border5";
				a = new DOMDProp();
				// Group "Intestazione" starts here and runs to the header offset at slot 40.
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_HEAFORCONUVA, a);
				a.Index = RTCUVISUSTYL_HEAFORCONUVA;
				a.ObjTag = "HEAFORCONUVA";
				a.Name = "HeaderForegroundColorNullValue";
				a.UIName = "Header Foreground Color Null Value";
				a.GUID = "99E0F6CC-A7CE-4F83-B7C8-A805DB6D1356";
				a.Visible = true;
				a.Concept = "DO_COLOR";
				a.Group = "Intestazione";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_Color19";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_HEADFORECOLO, a);
				a.Index = RTCUVISUSTYL_HEADFORECOLO;
				a.ObjTag = "HEADFORECOLO";
				a.Name = "HeaderForegroundColor";
				a.UIName = "Header Foreground Color";
				a.GUID = "98576933-4746-4D15-AC60-E84999F5501E";
				a.Visible = true;
				a.Concept = "DO_COLOR";
				a.Group = "Intestazione";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_Color2";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_HEALISBACCOL, a);
				a.Index = RTCUVISUSTYL_HEALISBACCOL;
				a.ObjTag = "HEALISBACCOL";
				a.Name = "HeaderListBackgroundColor";
				a.UIName = "Header List Background Color";
				a.GUID = "4CEC72CD-D6E7-49DA-B6B3-279DB7FB2B12";
				a.Visible = true;
				a.Concept = "DO_COLOR";
				a.Group = "Intestazione";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_Color7";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_HEAFORBACCOL, a);
				a.Index = RTCUVISUSTYL_HEAFORBACCOL;
				a.ObjTag = "HEAFORBACCOL";
				a.Name = "HeaderFormBackgroundColor";
				a.UIName = "Header Form Background Color";
				a.GUID = "75456818-27FD-4D65-A141-5ABA1DCDEC9E";
				a.Visible = true;
				a.Concept = "DO_COLOR";
				a.Group = "Intestazione";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_Color17";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_HEADERFONT, a);
				a.Index = RTCUVISUSTYL_HEADERFONT;
				a.ObjTag = "HEADERFONT";
				a.Name = "HeaderFont";
				a.UIName = "Header Font";
				a.GUID = "00C37CC5-B400-4ACA-ADA4-E6C169EF336D";
				a.Visible = true;
				a.Group = "Intestazione";
				a.DataType = 9;
				a.MaxLength = 2000;
				a.vScale = 0;
				a.DBCode = "RTC_Font2";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_HEALISBORSTY, a);
				a.Index = RTCUVISUSTYL_HEALISBORSTY;
				a.ObjTag = "HEALISBORSTY";
				a.Name = "HeaderListBorderStyle";
				a.UIName = "Header List Border Style";
				a.GUID = "640248FE-C84F-41DC-ADEC-24065B0408E2";
				a.Visible = true;
				a.Domain = "\"None\",\"1\",\"Horizontal\",\"2\",\"Vertical\",\"3\",\"Frame\",\"4\""+
					",\"Sunken\",\"5\",\"Raised\",\"6\",\"Etched\",\"7\",\"Bump\",\"8\",\"Custom\",\"9\"";
				a.Group = "Intestazione";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_Border2";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_HEAFORBORSTY, a);
				a.Index = RTCUVISUSTYL_HEAFORBORSTY;
				a.ObjTag = "HEAFORBORSTY";
				a.Name = "HeaderFormBorderStyle";
				a.UIName = "Header Form Border Style";
				a.GUID = "CB35320B-3DDB-4F5D-8143-DCD4C3276E2E";
				a.Visible = true;
				a.Domain = "\"None\",\"1\",\"Horizontal\",\"2\",\"Vertical\",\"3\",\"Frame\",\"4\""+
					",\"Sunken\",\"5\",\"Raised\",\"6\",\"Etched\",\"7\",\"Bump\",\"8\",\"Custom\",\"9\"";
				a.Group = "Intestazione";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_Border4";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_HEADLISTALIG, a);
				a.Index = RTCUVISUSTYL_HEADLISTALIG;
				a.ObjTag = "HEADLISTALIG";
				a.Name = "HeaderListAlignment";
				a.UIName = "Header List Alignment";
				a.GUID = "13E4C1DD-DBAD-46A1-8E95-F2168B166D82";
				a.Visible = true;
				a.Domain = "\"Automatic\",\"1\",\"Left\",\"2\",\"Center\",\"3\",\"Right\",\"4\"";
				a.Group = "Intestazione";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_Align2";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_HEADFORMALIG, a);
				a.Index = RTCUVISUSTYL_HEADFORMALIG;
				a.ObjTag = "HEADFORMALIG";
				a.Name = "HeaderFormAlignment";
				a.UIName = "Header Form Alignment";
				a.GUID = "6C32D130-718F-40FA-8693-A918FC6E0F5E";
				a.Visible = true;
				a.Domain = "\"Automatic\",\"1\",\"Left\",\"2\",\"Center\",\"3\",\"Right\",\"4\"";
				a.Group = "Intestazione";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_Align3";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_HEADEROFFSET, a);
				a.Index = RTCUVISUSTYL_HEADEROFFSET;
				a.ObjTag = "HEADEROFFSET";
				a.Name = "HeaderOffset";
				a.UIName = "Header Offset";
				a.GUID = "411A6632-0DEF-407B-8239-901437F90769";
				a.Visible = true;
				a.Group = "Intestazione";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_Offset2";
				a = new DOMDProp();
				// Group "Altro" starts here and runs to the cursor at slot 62.
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_PANEBACKCOLO, a);
				a.Index = RTCUVISUSTYL_PANEBACKCOLO;
				a.ObjTag = "PANEBACKCOLO";
				a.Name = "PanelBackgroundColor";
				a.UIName = "Panel Background Color";
				a.GUID = "EA7A2064-5C36-4350-BD51-D9BAA9A8C8C8";
				a.Visible = true;
				a.Concept = "DO_COLOR";
				a.Group = "Altro";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_Color6";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_HILIGHTCOLOR, a);
				a.Index = RTCUVISUSTYL_HILIGHTCOLOR;
				a.ObjTag = "HILIGHTCOLOR";
				a.Name = "HilightColor";
				a.UIName = "Hilight Color";
				a.GUID = "69279BA5-9001-4D25-BE81-FC4D621AD129";
				a.Visible = true;
				a.Concept = "DO_COLOR";
				a.Group = "Altro";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_Color9";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_EDITINGCOLOR, a);
				a.Index = RTCUVISUSTYL_EDITINGCOLOR;
				a.ObjTag = "EDITINGCOLOR";
				a.Name = "EditingColor";
				a.UIName = "Editing Color";
				a.GUID = "B8AE4721-180D-4C41-B9D5-C84D4C952E9F";
				a.Visible = true;
				a.Concept = "DO_COLOR";
				a.Group = "Altro";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_Color10";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_BORDERSCOLOR, a);
				a.Index = RTCUVISUSTYL_BORDERSCOLOR;
				a.ObjTag = "BORDERSCOLOR";
				a.Name = "BordersColor";
				a.UIName = "Borders Color";
				a.GUID = "180F3106-FF77-424D-8B94-7C9C9B7EEA3E";
				a.Visible = true;
				a.Concept = "DO_COLOR";
				a.Group = "Altro";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_Color11";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_QBEBACKGCOLO, a);
				a.Index = RTCUVISUSTYL_QBEBACKGCOLO;
				a.ObjTag = "QBEBACKGCOLO";
				a.Name = "QBEBackgroundColor";
				a.UIName = "QBE Background Color";
				a.GUID = "DECE4BC3-60FE-4E0C-A501-63B66C19FD9B";
				a.Visible = true;
				a.Concept = "DO_COLOR";
				a.Group = "Altro";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_Color14";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_REAONLBACCOL, a);
				a.Index = RTCUVISUSTYL_REAONLBACCOL;
				a.ObjTag = "REAONLBACCOL";
				a.Name = "ReadOnlyBackgroundColor";
				a.UIName = "Read Only Background Color";
				a.GUID = "E4C919C1-8EAB-4576-8D88-89A5602161D3";
				a.Visible = true;
				a.Concept = "DO_COLOR";
				a.Group = "Altro";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_Color15";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_REAONLHILCOL, a);
				a.Index = RTCUVISUSTYL_REAONLHILCOL;
				a.ObjTag = "REAONLHILCOL";
				a.Name = "ReadOnlyHilightColor";
				a.UIName = "Read Only Hilight Color";
				a.GUID = "21716ADF-838B-4FC4-9058-19F1A2EAFF5B";
				a.Visible = true;
				a.Concept = "DO_COLOR";
				a.Group = "Altro";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_Color16";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_REONVAALBACO, a);
				a.Index = RTCUVISUSTYL_REONVAALBACO;
				a.ObjTag = "REONVAALBACO";
				a.Name = "ReadOnlyValueAlternateBackColor";
				a.UIName = "Read Only Value Alternate Back Color";
				a.GUID = "9386F6AF-DBFC-4675-9315-FD005FE94061";
				a.Visible = true;
				a.Concept = "DO_COLOR";
				a.Group = "Altro";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_Color18";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_MASK, a);
				a.Index = RTCUVISUSTYL_MASK;
				a.ObjTag = "MASK";
				a.Name = "Mask";
				a.UIName = "Mask";
				a.GUID = "345ABFE6-185D-4075-A5DE-2F279FB32A8A";
				a.Visible = true;
				a.Group = "Altro";
				a.DataType = 9;
				a.MaxLength = 2000;
				a.vScale = 0;
				a.DBCode = "RTC_Mask";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_MASKOLD, a);
				a.Index = RTCUVISUSTYL_MASKOLD;
				a.ObjTag = "MASKOLD";
				a.Name = "MaskOld";
				a.UIName = "Mask Old";
				a.GUID = "3C436BB5-BF33-4BDF-98FE-87BF8F66E30A";
				a.Visible = true;
				a.Group = "Altro";
				a.DataType = 9;
				a.MaxLength = 2000;
				a.vScale = 0;
				a.DBCode = "RTC_Mask_old";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_CONTROLTYPE, a);
				a.Index = RTCUVISUSTYL_CONTROLTYPE;
				a.ObjTag = "CONTROLTYPE";
				a.Name = "ControlType";
				a.UIName = "Control Type";
				a.GUID = "7021B3EA-00F5-48FF-A268-0CC3505020EB";
				a.Visible = true;
				// The domain spans two literals joined with +, and the split falls inside the
				// "Check Box" label, so edit it as one string: seven pairs from "Automatic"/"1" to
				// "HTML Editor"/"7".
				a.Domain = "\"Automatic\",\"1\",\"Edit Box\",\"2\",\"Combo Box\",\"3\",\"Check Box"+
					"\",\"4\",\"Radio Button\",\"5\",\"Command Button\",\"6\",\"HTML Editor\",\"7\"";
				a.Group = "Altro";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_Control";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_PASSWORD, a);
				a.Index = RTCUVISUSTYL_PASSWORD;
				a.ObjTag = "PASSWORD";
				a.Name = "Password";
				a.UIName = "Password";
				a.GUID = "F2317445-9DEC-4554-AECB-46C1D73E775D";
				a.Visible = true;
				a.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
				a.Group = "Altro";
				// DataType 12 is used for every Yes/No flag below, each stored in one character as
				// "Y" or "N".
				a.DataType = 12;
				a.MaxLength = 1;
				a.vScale = 0;
				a.DBCode = "RTC_Password";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_SHOWVALUE, a);
				a.Index = RTCUVISUSTYL_SHOWVALUE;
				a.ObjTag = "SHOWVALUE";
				a.Name = "ShowValue";
				a.UIName = "Show Value";
				a.GUID = "A213A8F6-D268-48C7-9265-2FF453DCA50B";
				a.Visible = true;
				a.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
				a.Group = "Altro";
				a.DataType = 12;
				a.MaxLength = 1;
				a.vScale = 0;
				a.DBCode = "RTC_ShowValue";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_SHOWDESCRIPT, a);
				a.Index = RTCUVISUSTYL_SHOWDESCRIPT;
				a.ObjTag = "SHOWDESCRIPT";
				a.Name = "ShowDescription";
				a.UIName = "Show Description";
				a.GUID = "D1AE2293-9E48-4338-A464-DE9700FBC1D9";
				a.Visible = true;
				a.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
				a.Group = "Altro";
				a.DataType = 12;
				a.MaxLength = 1;
				a.vScale = 0;
				a.DBCode = "RTC_ShowDescr";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_SHOWIMAGE, a);
				a.Index = RTCUVISUSTYL_SHOWIMAGE;
				a.ObjTag = "SHOWIMAGE";
				a.Name = "ShowImage";
				a.UIName = "Show Image";
				a.GUID = "09BBE22F-C6A6-4CD1-BB3E-99D25E599667";
				a.Visible = true;
				a.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
				a.Group = "Altro";
				a.DataType = 12;
				a.MaxLength = 1;
				a.vScale = 0;
				a.DBCode = "RTC_ShowImage";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_HYPERLINK, a);
				a.Index = RTCUVISUSTYL_HYPERLINK;
				a.ObjTag = "HYPERLINK";
				a.Name = "Hyperlink";
				a.UIName = "Hyperlink";
				a.GUID = "789143B0-FCB4-45F9-8AD0-1D891E243476";
				a.Visible = true;
				a.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
				a.Group = "Altro";
				a.DataType = 12;
				a.MaxLength = 1;
				a.vScale = 0;
				a.DBCode = "RTC_HyperLink";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_PARENT, a);
				a.Index = RTCUVISUSTYL_PARENT;
				a.ObjTag = "PARENT";
				a.Name = "Parent";
				a.UIName = "Parent";
				a.GUID = "F8271F24-3637-4713-B9B3-B3A17784EEDE";
				a.Visible = true;
				a.Group = "Altro";
				// Parent reuses the Guid shape, DataType 5 and MaxLength 36, but none of PK,
				// Nullable or Domain is set.
				a.DataType = 5;
				a.MaxLength = 36;
				a.vScale = 0;
				a.DBCode = "RTC_Parent";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_ROWOFFSET, a);
				a.Index = RTCUVISUSTYL_ROWOFFSET;
				a.ObjTag = "ROWOFFSET";
				a.Name = "RowOffset";
				a.UIName = "Row Offset";
				a.GUID = "8DBC8CA6-4B2F-4265-9AE9-FB8D6B1A3EF1";
				a.Visible = true;
				a.Group = "Altro";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_Offset1";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_LETTERSPACIN, a);
				a.Index = RTCUVISUSTYL_LETTERSPACIN;
				a.ObjTag = "LETTERSPACIN";
				a.Name = "LetterSpacing";
				a.UIName = "Letter Spacing";
				a.GUID = "1D4EA676-9AB0-45F7-B27E-81BA27563CC9";
				a.Visible = true;
				a.Group = "Altro";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_FontCar1";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_WORDSPACING, a);
				a.Index = RTCUVISUSTYL_WORDSPACING;
				a.ObjTag = "WORDSPACING";
				a.Name = "WordSpacing";
				a.UIName = "Word Spacing";
				a.GUID = "10B79854-50FA-45B1-87E5-1B825D397534";
				a.Visible = true;
				a.Group = "Altro";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_FontCar2";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_HORIZONSCALE, a);
				a.Index = RTCUVISUSTYL_HORIZONSCALE;
				a.ObjTag = "HORIZONSCALE";
				a.Name = "HorizontalScale";
				a.UIName = "Horizontal Scale";
				a.GUID = "432EAF5C-ADF1-4461-873B-C2E0AF6B1DC9";
				a.Visible = true;
				a.Group = "Altro";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_FontCar3";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_CURSOR, a);
				a.Index = RTCUVISUSTYL_CURSOR;
				a.ObjTag = "CURSOR";
				a.Name = "Cursor";
				a.UIName = "Cursor";
				a.GUID = "3213D082-ABCF-4756-9136-1FB2CFD4FF58";
				a.Visible = true;
				// The cursor domain is split over three literals; its 13 pairs run from "Auto"/"1"
				// to "Text"/"13", and the two-digit values fit MaxLength 10.
				a.Domain = "\"Auto\",\"1\",\"Arrow\",\"2\",\"Hand\",\"3\",\"Progress\",\"4\",\"Wait\""+
					",\"5\",\"Help\",\"6\",\"Cross\",\"7\",\"Move\",\"8\",\"Horizontal Resize\",\"9\""+
					",\"Vertical Resize\",\"10\",\"Top Right Resize\",\"11\",\"Bottom Left Resize\",\"12\",\"Text\",\"13\"";
				a.Group = "Altro";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_Cursor";
				a = new DOMDProp();
				// Group "Bordi Custom" covers slots 63 to 78: colours first, then widths, styles
				// and padding.
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_CUSBORCOLTOP, a);
				a.Index = RTCUVISUSTYL_CUSBORCOLTOP;
				a.ObjTag = "CUSBORCOLTOP";
				a.Name = "CustomBorderColorTop";
				a.UIName = "Custom Border Color Top";
				a.GUID = "0285C48D-DB6F-4E32-A984-58D5257CED9D";
				a.Visible = true;
				a.Concept = "DO_COLOR";
				a.Group = "Bordi Custom";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_CBorCol1";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_CUSBORCOLRIG, a);
				a.Index = RTCUVISUSTYL_CUSBORCOLRIG;
				a.ObjTag = "CUSBORCOLRIG";
				a.Name = "CustomBorderColorRight";
				a.UIName = "Custom Border Color Right";
				a.GUID = "DBE2A599-F4C5-4411-9D18-FBA238D9860F";
				a.Visible = true;
				a.Concept = "DO_COLOR";
				a.Group = "Bordi Custom";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_CBorCol2";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_CUSBORCOLBOT, a);
				a.Index = RTCUVISUSTYL_CUSBORCOLBOT;
				a.ObjTag = "CUSBORCOLBOT";
				a.Name = "CustomBorderColorBottom";
				a.UIName = "Custom Border Color Bottom";
				a.GUID = "F1B7F1A7-9C9B-41B0-9D51-1AE3241A07A8";
				a.Visible = true;
				a.Concept = "DO_COLOR";
				a.Group = "Bordi Custom";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_CBorCol3";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_CUSBORCOLLEF, a);
				a.Index = RTCUVISUSTYL_CUSBORCOLLEF;
				a.ObjTag = "CUSBORCOLLEF";
				a.Name = "CustomBorderColorLeft";
				a.UIName = "Custom Border Color Left";
				a.GUID = "E08105CF-A177-4491-AC38-822FB88BAEC7";
				a.Visible = true;
				a.Concept = "DO_COLOR";
				a.Group = "Bordi Custom";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_CBorCol4";
				a = new DOMDProp();
				// Width blocks have no Concept or Domain, only the DataType 1 and MaxLength 10
				// shape.
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_CUSBORWIDTOP, a);
				a.Index = RTCUVISUSTYL_CUSBORWIDTOP;
				a.ObjTag = "CUSBORWIDTOP";
				a.Name = "CustomBorderWidthTop";
				a.UIName = "Custom Border Width Top";
				a.GUID = "2F0F158C-3CCB-4252-A624-00714B78D464";
				a.Visible = true;
				a.Group = "Bordi Custom";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_CBorWidth1";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_CUSBORWIDRIG, a);
				a.Index = RTCUVISUSTYL_CUSBORWIDRIG;
				a.ObjTag = "CUSBORWIDRIG";
				a.Name = "CustomBorderWidthRight";
				a.UIName = "Custom Border Width Right";
				a.GUID = "B1091B57-3594-4CB7-90BA-DFBFE80221CB";
				a.Visible = true;
				a.Group = "Bordi Custom";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_CBorWidth2";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_CUSBORWIDBOT, a);
				a.Index = RTCUVISUSTYL_CUSBORWIDBOT;
				a.ObjTag = "CUSBORWIDBOT";
				a.Name = "CustomBorderWidthBottom";
				a.UIName = "Custom Border Width Bottom";
				a.GUID = "DBA01E4B-40F7-4858-97EA-90E0581D2EA9";
				a.Visible = true;
				a.Group = "Bordi Custom";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_CBorWidth3";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_CUSBORWIDLEF, a);
				a.Index = RTCUVISUSTYL_CUSBORWIDLEF;
				a.ObjTag = "CUSBORWIDLEF";
				a.Name = "CustomBorderWidthLeft";
				a.UIName = "Custom Border Width Left";
				a.GUID = "52879CC4-603C-46B4-8E89-22833FF86685";
				a.Visible = true;
				a.Group = "Bordi Custom";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_CBorWidth4";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_CUSBORSTYTOP, a);
				a.Index = RTCUVISUSTYL_CUSBORSTYTOP;
				a.ObjTag = "CUSBORSTYTOP";
				a.Name = "CustomBorderStyleTop";
				a.UIName = "Custom Border Style Top";
				a.GUID = "41A3984D-2715-4866-9B14-DE0CFE97D4ED";
				a.Visible = true;
				a.Domain = "\"Solid\",\"1\",\"Dotted\",\"2\",\"Dashed\",\"3\",\"Double\",\"4\"";
				a.Group = "Bordi Custom";
				a.DataType = 1;
				// MaxLength 1 fits the single-digit values "1" to "4" of this domain; a tenth
				// style value would need a longer length here and in the three style blocks that
				// follow.
				a.MaxLength = 1;
				a.vScale = 0;
				a.DBCode = "RTC_CBorTyp1";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_CUSBORSTYRIG, a);
				a.Index = RTCUVISUSTYL_CUSBORSTYRIG;
				a.ObjTag = "CUSBORSTYRIG";
				a.Name = "CustomBorderStyleRight";
				a.UIName = "Custom Border Style Right";
				a.GUID = "7B4AF80E-EBFF-4CFB-B33D-4CFEF5194217";
				a.Visible = true;
				a.Domain = "\"Solid\",\"1\",\"Dotted\",\"2\",\"Dashed\",\"3\",\"Double\",\"4\"";
				a.Group = "Bordi Custom";
				a.DataType = 1;
				a.MaxLength = 1;
				a.vScale = 0;
				a.DBCode = "RTC_CBorTyp2";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_CUSBORSTYBOT, a);
				a.Index = RTCUVISUSTYL_CUSBORSTYBOT;
				a.ObjTag = "CUSBORSTYBOT";
				a.Name = "CustomBorderStyleBottom";
				a.UIName = "Custom Border Style Bottom";
				a.GUID = "F250A9DF-EC87-4ABD-AC49-86C15ACDCC4A";
				a.Visible = true;
				a.Domain = "\"Solid\",\"1\",\"Dotted\",\"2\",\"Dashed\",\"3\",\"Double\",\"4\"";
				a.Group = "Bordi Custom";
				a.DataType = 1;
				a.MaxLength = 1;
				a.vScale = 0;
				a.DBCode = "RTC_CBorTyp3";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_CUSBORSTYLEF, a);
				a.Index = RTCUVISUSTYL_CUSBORSTYLEF;
				a.ObjTag = "CUSBORSTYLEF";
				a.Name = "CustomBorderStyleLeft";
				a.UIName = "Custom Border Style Left";
				a.GUID = "8D340DF4-F3D1-41F5-95BE-C56071E8FE8C";
				a.Visible = true;
				a.Domain = "\"Solid\",\"1\",\"Dotted\",\"2\",\"Dashed\",\"3\",\"Double\",\"4\"";
				a.Group = "Bordi Custom";
				a.DataType = 1;
				a.MaxLength = 1;
				a.vScale = 0;
				a.DBCode = "RTC_CBorTyp4";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_CUSBORPADTOP, a);
				a.Index = RTCUVISUSTYL_CUSBORPADTOP;
				a.ObjTag = "CUSBORPADTOP";
				a.Name = "CustomBorderPaddingTop";
				a.UIName = "Custom Border Padding Top";
				a.GUID = "D79056BC-DE64-4872-B936-15665D5A111A";
				a.Visible = true;
				a.Group = "Bordi Custom";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_CBorPad1";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_CUSBORPADRIG, a);
				a.Index = RTCUVISUSTYL_CUSBORPADRIG;
				a.ObjTag = "CUSBORPADRIG";
				a.Name = "CustomBorderPaddingRight";
				a.UIName = "Custom Border Padding Right";
				a.GUID = "F9E59B90-A782-4A81-AE5F-672C93BFD949";
				a.Visible = true;
				a.Group = "Bordi Custom";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_CBorPad2";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_CUSBORPADBOT, a);
				a.Index = RTCUVISUSTYL_CUSBORPADBOT;
				a.ObjTag = "CUSBORPADBOT";
				a.Name = "CustomBorderPaddingBottom";
				a.UIName = "Custom Border Padding Bottom";
				a.GUID = "142E8C58-A21C-46F5-A11B-6E7ACDA75C4E";
				a.Visible = true;
				a.Group = "Bordi Custom";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_CBorPad3";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_CUSBORPADLEF, a);
				a.Index = RTCUVISUSTYL_CUSBORPADLEF;
				a.ObjTag = "CUSBORPADLEF";
				a.Name = "CustomBorderPaddingLeft";
				a.UIName = "Custom Border Padding Left";
				a.GUID = "37FC9790-EE75-4810-A006-3C24ED8AAC7E";
				a.Visible = true;
				a.Group = "Bordi Custom";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_CBorPad4";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_RTCGRADDIR1, a);
				a.Index = RTCUVISUSTYL_RTCGRADDIR1;
				a.ObjTag = "RTCGRADDIR1";
				a.Name = "RTCGraddir1";
				a.UIName = "RTC Graddir1";
				a.GUID = "E303261E-9FA7-42C3-8163-AAD89CC4B807";
				a.Visible = true;
				// Gradient direction domain: three pairs stored as "1", "2" and "3". The 69
				// gradient blocks from here on set no Group.
				a.Domain = "\"nessuna\",\"1\",\"orizzontale\",\"2\",\"verticale\",\"3\"";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_GradDir1";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_RTCGRADDIR2, a);
				a.Index = RTCUVISUSTYL_RTCGRADDIR2;
				a.ObjTag = "RTCGRADDIR2";
				a.Name = "RTCGraddir2";
				a.UIName = "RTC Graddir2";
				a.GUID = "3CF2EAE9-1C42-4D14-B6CC-9A7EB1C89D47";
				a.Visible = true;
				a.Domain = "\"nessuna\",\"1\",\"orizzontale\",\"2\",\"verticale\",\"3\"";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_GradDir2";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_RTCGRADDIR3, a);
				a.Index = RTCUVISUSTYL_RTCGRADDIR3;
				a.ObjTag = "RTCGRADDIR3";
				a.Name = "RTCGraddir3";
				a.UIName = "RTC Graddir3";
				a.GUID = "C90617DA-F003-43AF-BC8A-10A3D21B578A";
				a.Visible = true;
				a.Domain = "\"nessuna\",\"1\",\"orizzontale\",\"2\",\"verticale\",\"3\"";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_GradDir3";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_RTCGRADDIR4, a);
				a.Index = RTCUVISUSTYL_RTCGRADDIR4;
				a.ObjTag = "RTCGRADDIR4";
				a.Name = "RTCGraddir4";
				a.UIName = "RTC Graddir4";
				a.GUID = "6AAC1C6B-8865-482B-9799-749463F3D701";
				a.Visible = true;
				a.Domain = "\"nessuna\",\"1\",\"orizzontale\",\"2\",\"verticale\",\"3\"";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_GradDir4";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_RTCGRADDIR5, a);
				a.Index = RTCUVISUSTYL_RTCGRADDIR5;
				a.ObjTag = "RTCGRADDIR5";
				a.Name = "RTCGraddir5";
				a.UIName = "RTC Graddir5";
				a.GUID = "1D0B6AE1-8AB5-423A-BCA7-FAA9866A8C2B";
				a.Visible = true;
				a.Domain = "\"nessuna\",\"1\",\"orizzontale\",\"2\",\"verticale\",\"3\"";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_GradDir5";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_RTCGRADDIR6, a);
				a.Index = RTCUVISUSTYL_RTCGRADDIR6;
				a.ObjTag = "RTCGRADDIR6";
				a.Name = "RTCGraddir6";
				a.UIName = "RTC Graddir6";
				a.GUID = "CCE5521D-B772-4970-A83B-F5D3EE619941";
				a.Visible = true;
				a.Domain = "\"nessuna\",\"1\",\"orizzontale\",\"2\",\"verticale\",\"3\"";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_GradDir6";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_RTCGRADDIR7, a);
				a.Index = RTCUVISUSTYL_RTCGRADDIR7;
				a.ObjTag = "RTCGRADDIR7";
				a.Name = "RTCGraddir7";
				a.UIName = "RTC Graddir7";
				a.GUID = "9AF5EA73-999E-48A2-B69F-2E33229E873C";
				a.Visible = true;
				a.Domain = "\"nessuna\",\"1\",\"orizzontale\",\"2\",\"verticale\",\"3\"";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_GradDir7";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_RTCGRADDIR8, a);
				a.Index = RTCUVISUSTYL_RTCGRADDIR8;
				a.ObjTag = "RTCGRADDIR8";
				a.Name = "RTCGraddir8";
				a.UIName = "RTC Graddir8";
				a.GUID = "A6B41035-E4D5-4404-982A-10868FA0D935";
				a.Visible = true;
				a.Domain = "\"nessuna\",\"1\",\"orizzontale\",\"2\",\"verticale\",\"3\"";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_GradDir8";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_RTCGRADDIR9, a);
				a.Index = RTCUVISUSTYL_RTCGRADDIR9;
				a.ObjTag = "RTCGRADDIR9";
				a.Name = "RTCGraddir9";
				a.UIName = "RTC Graddir9";
				a.GUID = "4C6D072B-92E6-48D2-8048-0D587112A03C";
				a.Visible = true;
				a.Domain = "\"nessuna\",\"1\",\"orizzontale\",\"2\",\"verticale\",\"3\"";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_GradDir9";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_RTCGRADDIR10, a);
				a.Index = RTCUVISUSTYL_RTCGRADDIR10;
				a.ObjTag = "RTCGRADDIR10";
				a.Name = "RTCGraddir10";
				a.UIName = "RTC Graddir10";
				a.GUID = "E27A4164-E55F-4241-A59E-55A7280EF7FA";
				a.Visible = true;
				a.Domain = "\"nessuna\",\"1\",\"orizzontale\",\"2\",\"verticale\",\"3\"";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_GradDir10";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_RTCGRADDIR11, a);
				a.Index = RTCUVISUSTYL_RTCGRADDIR11;
				a.ObjTag = "RTCGRADDIR11";
				a.Name = "RTCGraddir11";
				a.UIName = "RTC Graddir11";
				a.GUID = "1061DB95-B3C8-4D5C-A177-F93655B7EF64";
				a.Visible = true;
				a.Domain = "\"nessuna\",\"1\",\"orizzontale\",\"2\",\"verticale\",\"3\"";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_GradDir11";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_RTCGRADDIR12, a);
				a.Index = RTCUVISUSTYL_RTCGRADDIR12;
				a.ObjTag = "RTCGRADDIR12";
				a.Name = "RTCGraddir12";
				a.UIName = "RTC Graddir12";
				a.GUID = "32BF45DF-B9FE-441D-BD6A-B7EAFCDED93E";
				a.Visible = true;
				a.Domain = "\"nessuna\",\"1\",\"orizzontale\",\"2\",\"verticale\",\"3\"";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_GradDir12";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_RTCGRADDIR13, a);
				a.Index = RTCUVISUSTYL_RTCGRADDIR13;
				a.ObjTag = "RTCGRADDIR13";
				a.Name = "RTCGraddir13";
				a.UIName = "RTC Graddir13";
				a.GUID = "1C62CA9C-5669-48AB-81B8-2FC246512077";
				a.Visible = true;
				a.Domain = "\"nessuna\",\"1\",\"orizzontale\",\"2\",\"verticale\",\"3\"";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_GradDir13";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_RTCGRADDIR14, a);
				a.Index = RTCUVISUSTYL_RTCGRADDIR14;
				a.ObjTag = "RTCGRADDIR14";
				a.Name = "RTCGraddir14";
				a.UIName = "RTC Graddir14";
				a.GUID = "CA94FFC8-12AA-4A20-B636-B50D2265A4EC";
				a.Visible = true;
				a.Domain = "\"nessuna\",\"1\",\"orizzontale\",\"2\",\"verticale\",\"3\"";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_GradDir14";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_RTCGRADDIR15, a);
				a.Index = RTCUVISUSTYL_RTCGRADDIR15;
				a.ObjTag = "RTCGRADDIR15";
				a.Name = "RTCGraddir15";
				a.UIName = "RTC Graddir15";
				a.GUID = "257E3463-F10C-4D04-B86F-C32481811DD1";
				a.Visible = true;
				a.Domain = "\"nessuna\",\"1\",\"orizzontale\",\"2\",\"verticale\",\"3\"";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_GradDir15";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_RTCGRADDIR16, a);
				a.Index = RTCUVISUSTYL_RTCGRADDIR16;
				a.ObjTag = "RTCGRADDIR16";
				a.Name = "RTCGraddir16";
				a.UIName = "RTC Graddir16";
				a.GUID = "2972B687-634A-4051-A862-3EB924EFFB29";
				a.Visible = true;
				a.Domain = "\"nessuna\",\"1\",\"orizzontale\",\"2\",\"verticale\",\"3\"";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_GradDir16";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_RTCGRADDIR17, a);
				a.Index = RTCUVISUSTYL_RTCGRADDIR17;
				a.ObjTag = "RTCGRADDIR17";
				a.Name = "RTCGraddir17";
				a.UIName = "RTC Graddir17";
				a.GUID = "1A3637DE-0754-4E72-885C-3D0803A0A079";
				a.Visible = true;
				a.Domain = "\"nessuna\",\"1\",\"orizzontale\",\"2\",\"verticale\",\"3\"";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_GradDir17";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_RTCGRADDIR18, a);
				a.Index = RTCUVISUSTYL_RTCGRADDIR18;
				a.ObjTag = "RTCGRADDIR18";
				a.Name = "RTCGraddir18";
				a.UIName = "RTC Graddir18";
				a.GUID = "5E47C27F-4FA1-43D9-84CA-0635B5E668B1";
				a.Visible = true;
				a.Domain = "\"nessuna\",\"1\",\"orizzontale\",\"2\",\"verticale\",\"3\"";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_GradDir18";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_RTCGRADDIR19, a);
				a.Index = RTCUVISUSTYL_RTCGRADDIR19;
				a.ObjTag = "RTCGRADDIR19";
				a.Name = "RTCGraddir19";
				a.UIName = "RTC Graddir19";
				a.GUID = "BBEDC3A4-3EE3-4683-A3DB-A94E83A3B18F";
				a.Visible = true;
				a.Domain = "\"nessuna\",\"1\",\"orizzontale\",\"2\",\"verticale\",\"3\"";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_GradDir19";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_RTCGRADDIR20, a);
				a.Index = RTCUVISUSTYL_RTCGRADDIR20;
				a.ObjTag = "RTCGRADDIR20";
				a.Name = "RTCGraddir20";
				a.UIName = "RTC Graddir20";
				a.GUID = "E0C06613-DE6F-43E1-B3C2-4BF2909DB533";
				a.Visible = true;
				a.Domain = "\"nessuna\",\"1\",\"orizzontale\",\"2\",\"verticale\",\"3\"";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_GradDir20";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_RTCGRADDIR21, a);
				a.Index = RTCUVISUSTYL_RTCGRADDIR21;
				a.ObjTag = "RTCGRADDIR21";
				a.Name = "RTCGraddir21";
				a.UIName = "RTC Graddir21";
				a.GUID = "7711C072-ACC8-43A4-834E-AE68C5B2639B";
				a.Visible = true;
				a.Domain = "\"nessuna\",\"1\",\"orizzontale\",\"2\",\"verticale\",\"3\"";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_GradDir21";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_RTCGRADDIR22, a);
				a.Index = RTCUVISUSTYL_RTCGRADDIR22;
				a.ObjTag = "RTCGRADDIR22";
				a.Name = "RTCGraddir22";
				a.UIName = "RTC Graddir22";
				a.GUID = "69E566AA-9204-40F4-BF6A-32DD5C0DC3A3";
				a.Visible = true;
				a.Domain = "\"nessuna\",\"1\",\"orizzontale\",\"2\",\"verticale\",\"3\"";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_GradDir22";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_RTCGRADDIR23, a);
				a.Index = RTCUVISUSTYL_RTCGRADDIR23;
				a.ObjTag = "RTCGRADDIR23";
				a.Name = "RTCGraddir23";
				a.UIName = "RTC Graddir23";
				a.GUID = "969D7D0E-37A7-4FCF-924A-F3D1A161216F";
				a.Visible = true;
				a.Domain = "\"nessuna\",\"1\",\"orizzontale\",\"2\",\"verticale\",\"3\"";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_GradDir23";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_RTCGRADCOL1, a);
				a.Index = RTCUVISUSTYL_RTCGRADCOL1;
				a.ObjTag = "RTCGRADCOL1";
				a.Name = "RTCGradcol1";
				a.UIName = "RTC Gradcol1";
				a.GUID = "2FA1D6CF-342A-4637-B027-5925E61CCCE7";
				a.Visible = true;
				// Gradient colours have Concept DO_COLOR but, like the rest of the gradient
				// series, no Group and no Domain.
				a.Concept = "DO_COLOR";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_GradCol1";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_RTCGRADCOL2, a);
				a.Index = RTCUVISUSTYL_RTCGRADCOL2;
				a.ObjTag = "RTCGRADCOL2";
				a.Name = "RTCGradcol2";
				a.UIName = "RTC Gradcol2";
				a.GUID = "E3363790-49FC-4698-AAB0-1F56E9B509C1";
				a.Visible = true;
				a.Concept = "DO_COLOR";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_GradCol2";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_RTCGRADCOL3, a);
				a.Index = RTCUVISUSTYL_RTCGRADCOL3;
				a.ObjTag = "RTCGRADCOL3";
				a.Name = "RTCGradcol3";
				a.UIName = "RTC Gradcol3";
				a.GUID = "B243C8E3-132A-4BE4-8765-AD4A3B7A3712";
				a.Visible = true;
				a.Concept = "DO_COLOR";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_GradCol3";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_RTCGRADCOL4, a);
				a.Index = RTCUVISUSTYL_RTCGRADCOL4;
				a.ObjTag = "RTCGRADCOL4";
				a.Name = "RTCGradcol4";
				a.UIName = "RTC Gradcol4";
				a.GUID = "F2C99872-4059-4ECD-8CFF-AE215B7555B8";
				a.Visible = true;
				a.Concept = "DO_COLOR";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_GradCol4";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_RTCGRADCOL5, a);
				a.Index = RTCUVISUSTYL_RTCGRADCOL5;
				a.ObjTag = "RTCGRADCOL5";
				a.Name = "RTCGradcol5";
				a.UIName = "RTC Gradcol5";
				a.GUID = "AAB0559A-5F9C-4D47-B511-657613818F10";
				a.Visible = true;
				a.Concept = "DO_COLOR";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_GradCol5";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_RTCGRADCOL6, a);
				a.Index = RTCUVISUSTYL_RTCGRADCOL6;
				a.ObjTag = "RTCGRADCOL6";
				a.Name = "RTCGradcol6";
				a.UIName = "RTC Gradcol6";
				a.GUID = "6C31E0BC-AB86-489B-9E4B-B6249DBBC607";
				a.Visible = true;
				a.Concept = "DO_COLOR";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_GradCol6";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_RTCGRADCOL7, a);
				a.Index = RTCUVISUSTYL_RTCGRADCOL7;
				a.ObjTag = "RTCGRADCOL7";
				a.Name = "RTCGradcol7";
				a.UIName = "RTC Gradcol7";
				a.GUID = "35A5ABFB-8EE3-4A62-94D4-047B3E45B10F";
				a.Visible = true;
				a.Concept = "DO_COLOR";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_GradCol7";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_RTCGRADCOL8, a);
				a.Index = RTCUVISUSTYL_RTCGRADCOL8;
				a.ObjTag = "RTCGRADCOL8";
				a.Name = "RTCGradcol8";
				a.UIName = "RTC Gradcol8";
				a.GUID = "72C7807E-B117-4276-8CC3-9D3A5DC0893B";
				a.Visible = true;
				a.Concept = "DO_COLOR";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_GradCol8";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_RTCGRADCOL9, a);
				a.Index = RTCUVISUSTYL_RTCGRADCOL9;
				a.ObjTag = "RTCGRADCOL9";
				a.Name = "RTCGradcol9";
				a.UIName = "RTC Gradcol9";
				a.GUID = "33AD4603-AD77-41F2-8667-BFE9F9469739";
				a.Visible = true;
				a.Concept = "DO_COLOR";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_GradCol9";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_RTCGRADCOL10, a);
				a.Index = RTCUVISUSTYL_RTCGRADCOL10;
				a.ObjTag = "RTCGRADCOL10";
				a.Name = "RTCGradcol10";
				a.UIName = "RTC Gradcol10";
				a.GUID = "6DC8E6B6-E2EB-4DA4-AA89-4B8DA7188AAC";
				a.Visible = true;
				a.Concept = "DO_COLOR";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_GradCol10";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_RTCGRADCOL11, a);
				a.Index = RTCUVISUSTYL_RTCGRADCOL11;
				a.ObjTag = "RTCGRADCOL11";
				a.Name = "RTCGradcol11";
				a.UIName = "RTC Gradcol11";
				a.GUID = "47C1C183-7EF5-41D1-BC03-52EED353DAF7";
				a.Visible = true;
				a.Concept = "DO_COLOR";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_GradCol11";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_RTCGRADCOL12, a);
				a.Index = RTCUVISUSTYL_RTCGRADCOL12;
				a.ObjTag = "RTCGRADCOL12";
				a.Name = "RTCGradcol12";
				a.UIName = "RTC Gradcol12";
				a.GUID = "1C072015-D77F-4315-B23D-3564EEF2FFC2";
				a.Visible = true;
				a.Concept = "DO_COLOR";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_GradCol12";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_RTCGRADCOL13, a);
				a.Index = RTCUVISUSTYL_RTCGRADCOL13;
				a.ObjTag = "RTCGRADCOL13";
				a.Name = "RTCGradcol13";
				a.UIName = "RTC Gradcol13";
				a.GUID = "1A65355C-029D-45BF-AFCA-303DAA2D9176";
				a.Visible = true;
				a.Concept = "DO_COLOR";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_GradCol13";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_RTCGRADCOL14, a);
				a.Index = RTCUVISUSTYL_RTCGRADCOL14;
				a.ObjTag = "RTCGRADCOL14";
				a.Name = "RTCGradcol14";
				a.UIName = "RTC Gradcol14";
				a.GUID = "52C82728-9808-4DB6-B5FF-3F5307F92147";
				a.Visible = true;
				a.Concept = "DO_COLOR";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_GradCol14";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_RTCGRADCOL15, a);
				a.Index = RTCUVISUSTYL_RTCGRADCOL15;
				a.ObjTag = "RTCGRADCOL15";
				a.Name = "RTCGradcol15";
				a.UIName = "RTC Gradcol15";
				a.GUID = "5999C435-17FA-4394-8CF3-94178F378ED3";
				a.Visible = true;
				a.Concept = "DO_COLOR";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_GradCol15";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_RTCGRADCOL16, a);
				a.Index = RTCUVISUSTYL_RTCGRADCOL16;
				a.ObjTag = "RTCGRADCOL16";
				a.Name = "RTCGradcol16";
				a.UIName = "RTC Gradcol16";
				a.GUID = "19F77466-CC81-4565-A780-E90233ABAD6E";
				a.Visible = true;
				a.Concept = "DO_COLOR";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_GradCol16";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_RTCGRADCOL17, a);
				a.Index = RTCUVISUSTYL_RTCGRADCOL17;
				a.ObjTag = "RTCGRADCOL17";
				a.Name = "RTCGradcol17";
				a.UIName = "RTC Gradcol17";
				a.GUID = "D0AE7261-095B-4CF7-8B43-7E4CE40106E2";
				a.Visible = true;
				a.Concept = "DO_COLOR";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_GradCol17";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_RTCGRADCOL18, a);
				a.Index = RTCUVISUSTYL_RTCGRADCOL18;
				a.ObjTag = "RTCGRADCOL18";
				a.Name = "RTCGradcol18";
				a.UIName = "RTC Gradcol18";
				a.GUID = "40385E72-1D81-4EAB-AC59-DAC86035FE5D";
				a.Visible = true;
				a.Concept = "DO_COLOR";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_GradCol18";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_RTCGRADCOL19, a);
				a.Index = RTCUVISUSTYL_RTCGRADCOL19;
				a.ObjTag = "RTCGRADCOL19";
				a.Name = "RTCGradcol19";
				a.UIName = "RTC Gradcol19";
				a.GUID = "A38C61A6-4EC8-417C-9BE5-80E783A57C70";
				a.Visible = true;
				a.Concept = "DO_COLOR";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_GradCol19";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_RTCGRADCOL20, a);
				a.Index = RTCUVISUSTYL_RTCGRADCOL20;
				a.ObjTag = "RTCGRADCOL20";
				a.Name = "RTCGradcol20";
				a.UIName = "RTC Gradcol20";
				a.GUID = "789E1820-0E78-4FD2-ACB0-05E5D990C19D";
				a.Visible = true;
				a.Concept = "DO_COLOR";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_GradCol20";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_RTCGRADCOL21, a);
				a.Index = RTCUVISUSTYL_RTCGRADCOL21;
				a.ObjTag = "RTCGRADCOL21";
				a.Name = "RTCGradcol21";
				a.UIName = "RTC Gradcol21";
				a.GUID = "947DABD3-9BD5-4059-9D32-CAF661235DE3";
				a.Visible = true;
				a.Concept = "DO_COLOR";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_GradCol21";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_RTCGRADCOL22, a);
				a.Index = RTCUVISUSTYL_RTCGRADCOL22;
				a.ObjTag = "RTCGRADCOL22";
				a.Name = "RTCGradcol22";
				a.UIName = "RTC Gradcol22";
				a.GUID = "68B0DED3-AEBF-4494-8D3D-E48F63B01A15";
				a.Visible = true;
				a.Concept = "DO_COLOR";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_GradCol22";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_RTCGRADCOL23, a);
				a.Index = RTCUVISUSTYL_RTCGRADCOL23;
				a.ObjTag = "RTCGRADCOL23";
				a.Name = "RTCGradcol23";
				a.UIName = "RTC Gradcol23";
				a.GUID = "DA07CDAB-9CC5-4E39-B626-8036D93669AA";
				a.Visible = true;
				a.Concept = "DO_COLOR";
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_GradCol23";
				a = new DOMDProp();
				// Opacity blocks carry only data shape and column: no Concept, Domain or Group.
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_RTCOPACITY1, a);
				a.Index = RTCUVISUSTYL_RTCOPACITY1;
				a.ObjTag = "RTCOPACITY1";
				a.Name = "RTCOpacity1";
				a.UIName = "RTC Opacity1";
				a.GUID = "BDDADCDA-DFC4-4A0B-A8BF-F028D05B9B41";
				a.Visible = true;
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_Opacity1";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_RTCOPACITY2, a);
				a.Index = RTCUVISUSTYL_RTCOPACITY2;
				a.ObjTag = "RTCOPACITY2";
				a.Name = "RTCOpacity2";
				a.UIName = "RTC Opacity2";
				a.GUID = "A6822693-DD99-4A87-B55F-57FE1455ADBA";
				a.Visible = true;
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_Opacity2";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_RTCOPACITY3, a);
				a.Index = RTCUVISUSTYL_RTCOPACITY3;
				a.ObjTag = "RTCOPACITY3";
				a.Name = "RTCOpacity3";
				a.UIName = "RTC Opacity3";
				a.GUID = "5C50BC1B-CBF6-49E7-94DA-B32485591491";
				a.Visible = true;
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_Opacity3";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_RTCOPACITY4, a);
				a.Index = RTCUVISUSTYL_RTCOPACITY4;
				a.ObjTag = "RTCOPACITY4";
				a.Name = "RTCOpacity4";
				a.UIName = "RTC Opacity4";
				a.GUID = "EA733AA2-6E51-41D6-B7A1-08DB34E9B2E7";
				a.Visible = true;
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_Opacity4";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_RTCOPACITY5, a);
				a.Index = RTCUVISUSTYL_RTCOPACITY5;
				a.ObjTag = "RTCOPACITY5";
				a.Name = "RTCOpacity5";
				a.UIName = "RTC Opacity5";
				a.GUID = "6A187B97-878B-4EF1-A8BF-73D020F39EF7";
				a.Visible = true;
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_Opacity5";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_RTCOPACITY6, a);
				a.Index = RTCUVISUSTYL_RTCOPACITY6;
				a.ObjTag = "RTCOPACITY6";
				a.Name = "RTCOpacity6";
				a.UIName = "RTC Opacity6";
				a.GUID = "8D34DBD0-0045-4739-B1BF-10BF67E4282E";
				a.Visible = true;
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_Opacity6";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_RTCOPACITY7, a);
				a.Index = RTCUVISUSTYL_RTCOPACITY7;
				a.ObjTag = "RTCOPACITY7";
				a.Name = "RTCOpacity7";
				a.UIName = "RTC Opacity7";
				a.GUID = "B287FD75-D7DA-4F39-8976-7309ADDAD942";
				a.Visible = true;
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_Opacity7";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_RTCOPACITY8, a);
				a.Index = RTCUVISUSTYL_RTCOPACITY8;
				a.ObjTag = "RTCOPACITY8";
				a.Name = "RTCOpacity8";
				a.UIName = "RTC Opacity8";
				a.GUID = "1401E1E0-744D-48A5-B7BA-3100D6028A90";
				a.Visible = true;
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_Opacity8";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_RTCOPACITY9, a);
				a.Index = RTCUVISUSTYL_RTCOPACITY9;
				a.ObjTag = "RTCOPACITY9";
				a.Name = "RTCOpacity9";
				a.UIName = "RTC Opacity9";
				a.GUID = "3C931D32-0054-477C-8FF3-E0175763F7C1";
				a.Visible = true;
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_Opacity9";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_RTCOPACITY10, a);
				a.Index = RTCUVISUSTYL_RTCOPACITY10;
				a.ObjTag = "RTCOPACITY10";
				a.Name = "RTCOpacity10";
				a.UIName = "RTC Opacity10";
				a.GUID = "1A6EE155-051E-4B1A-AAF8-0BBE25F2AC4D";
				a.Visible = true;
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_Opacity10";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_RTCOPACITY11, a);
				a.Index = RTCUVISUSTYL_RTCOPACITY11;
				a.ObjTag = "RTCOPACITY11";
				a.Name = "RTCOpacity11";
				a.UIName = "RTC Opacity11";
				a.GUID = "57406925-E7FE-42CE-8BC1-B18EEFB8F4CE";
				a.Visible = true;
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_Opacity11";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_RTCOPACITY12, a);
				a.Index = RTCUVISUSTYL_RTCOPACITY12;
				a.ObjTag = "RTCOPACITY12";
				a.Name = "RTCOpacity12";
				a.UIName = "RTC Opacity12";
				a.GUID = "CD5A96F1-D6C3-4B8C-9C21-7D8F56583154";
				a.Visible = true;
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_Opacity12";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_RTCOPACITY13, a);
				a.Index = RTCUVISUSTYL_RTCOPACITY13;
				a.ObjTag = "RTCOPACITY13";
				a.Name = "RTCOpacity13";
				a.UIName = "RTC Opacity13";
				a.GUID = "0CC79B10-AC99-49B5-B658-5867241A86A8";
				a.Visible = true;
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_Opacity13";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_RTCOPACITY14, a);
				a.Index = RTCUVISUSTYL_RTCOPACITY14;
				a.ObjTag = "RTCOPACITY14";
				a.Name = "RTCOpacity14";
				a.UIName = "RTC Opacity14";
				a.GUID = "A97583BB-C14D-4CA0-A7B6-AE51600D0849";
				a.Visible = true;
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_Opacity14";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_RTCOPACITY15, a);
				a.Index = RTCUVISUSTYL_RTCOPACITY15;
				a.ObjTag = "RTCOPACITY15";
				a.Name = "RTCOpacity15";
				a.UIName = "RTC Opacity15";
				a.GUID = "9217AD73-ACE7-4C28-ACA3-B80348733D0D";
				a.Visible = true;
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_Opacity15";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_RTCOPACITY16, a);
				a.Index = RTCUVISUSTYL_RTCOPACITY16;
				a.ObjTag = "RTCOPACITY16";
				a.Name = "RTCOpacity16";
				a.UIName = "RTC Opacity16";
				a.GUID = "E8F7B47E-64EA-491D-B62F-D74BB707C396";
				a.Visible = true;
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_Opacity16";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_RTCOPACITY17, a);
				a.Index = RTCUVISUSTYL_RTCOPACITY17;
				a.ObjTag = "RTCOPACITY17";
				a.Name = "RTCOpacity17";
				a.UIName = "RTC Opacity17";
				a.GUID = "BB902E03-5BEC-4C92-87F6-55538CE7B6B8";
				a.Visible = true;
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_Opacity17";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_RTCOPACITY18, a);
				a.Index = RTCUVISUSTYL_RTCOPACITY18;
				a.ObjTag = "RTCOPACITY18";
				a.Name = "RTCOpacity18";
				a.UIName = "RTC Opacity18";
				a.GUID = "B2680374-3F90-4881-8F4F-D4DA46FFC3C0";
				a.Visible = true;
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_Opacity18";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_RTCOPACITY19, a);
				a.Index = RTCUVISUSTYL_RTCOPACITY19;
				a.ObjTag = "RTCOPACITY19";
				a.Name = "RTCOpacity19";
				a.UIName = "RTC Opacity19";
				a.GUID = "E01E0872-187D-44F2-AC19-99E624DF072F";
				a.Visible = true;
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_Opacity19";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_RTCOPACITY20, a);
				a.Index = RTCUVISUSTYL_RTCOPACITY20;
				a.ObjTag = "RTCOPACITY20";
				a.Name = "RTCOpacity20";
				a.UIName = "RTC Opacity20";
				a.GUID = "975C1D9E-B4F2-4A2F-B222-62BCAEBF28BC";
				a.Visible = true;
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_Opacity20";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_RTCOPACITY21, a);
				a.Index = RTCUVISUSTYL_RTCOPACITY21;
				a.ObjTag = "RTCOPACITY21";
				a.Name = "RTCOpacity21";
				a.UIName = "RTC Opacity21";
				a.GUID = "37B7708A-0AD0-4BD2-B8A0-DFEDBE935726";
				a.Visible = true;
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_Opacity21";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_RTCOPACITY22, a);
				a.Index = RTCUVISUSTYL_RTCOPACITY22;
				a.ObjTag = "RTCOPACITY22";
				a.Name = "RTCOpacity22";
				a.UIName = "RTC Opacity22";
				a.GUID = "EFC6D8AE-B59D-4C0C-8BBE-291CD92303E8";
				a.Visible = true;
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				a.DBCode = "RTC_Opacity22";
				a = new DOMDProp();
				MDORTCUVisualStyle.SetProp(RTCUVISUSTYL_RTCOPACITY23, a);
				a.Index = RTCUVISUSTYL_RTCOPACITY23;
				a.ObjTag = "RTCOPACITY23";
				a.Name = "RTCOpacity23";
				a.UIName = "RTC Opacity23";
				a.GUID = "8ABDCF4A-0AA2-4BAB-8E32-1856A6C155C0";
				a.Visible = true;
				a.DataType = 1;
				a.MaxLength = 10;
				a.vScale = 0;
				// RTC_Opacity23, slot 147, is the last property registered; every slot from 1 to
				// 147 gets its own block.
				a.DBCode = "RTC_Opacity23";
				// No collections are declared, which is why the collection loop in SetMainFrm
				// finds none.
				MDORTCUVisualStyle.SetNumColl(0);
				return MDORTCUVisualStyle;
			}
		}

		/// <summary>
		/// Returns the shared metadata after running IOTConnector.InitMetadata on it with the
		/// current entry point. That runs on every call, not only after the first build, and acts
		/// on the one object all instances share.
		/// </summary>
		public override DOMDObj GetMD()
		{
			DOMDObj mdo = GetDOMD_RTCUVisualStyle();
			IOTConnector.InitMetadata(GetMainFrm(),mdo);
			return mdo;
		}

		/// <summary>
		/// Looks up another class's metadata by name through MyMDOInit. Any exception is written to
		/// standard error with its source and message and turned into a null result.
		/// </summary>
		public override DOMDObj GetMD(string ClassName)
		{
			try
			{
				return MyMDOInit.GetMetaData(ClassName);
			}
			catch(Exception e)
			{
				Console.Error.WriteLine("[RTCUVisualStyle.GetMD] Exception while computing MetaData: " + e.Source + ":" + e.Message);
				return null;
			}

		}

		/// <summary>
		/// Asks MyMDOInit for the named document first, and falls back to the entry point's own
		/// CreateDocument when that returns null and an entry point is bound.
		/// </summary>
		public override IDDocument CreateDocument(string ClassName)
		{
			try
			{
				IDDocument newDoc = MyMDOInit.CreateDocument(ClassName);
				if (newDoc == null)
				{
					if (MainFrm != null)
					{
						newDoc  = MainFrm.CreateDocument(ClassName);
					}
				}
				// The new document inherits this document's entry point and IMDB. If both lookups
				// gave null, this line throws, and the catch below logs the exception and returns
				// null.
				newDoc.SetMainFrm(MainFrm, IMDB);
				return newDoc;
			}
			catch(Exception e)
			{
				Console.Error.WriteLine("[RTCUVisualStyle.CreateDocument] Exception while creating document: " + e.Source + ":" + e.Message);
				return null;
			}
		}

		/// <summary>
		/// Adds nothing to the base defaults; Init calls it first.
		/// </summary>
		public override void InitDefaults()
		{
			base.InitDefaults();
		}

		/// <summary>
		/// Defaults are applied before MDOInit.Init, so MDOInit.Init runs on an instance that
		/// already holds the base defaults.
		/// </summary>
		public override void Init()
		{
			InitDefaults();
			MDOInit.Init(this);
		}

		/// <summary>
		/// Routes a slot index to its named setter. The index is first narrowed by range (1-23,
		/// 24-46, 47-69, 70-78, 79-101, 102-124 and 125-147), then matched in a switch. For Idx 50
		/// the third range is taken, and the MASKOLD case calls setMASKOLD. Every slot from 1 to
		/// 147 returns from inside a case.
		/// </summary>
		public override void SetPropByIndex(int Idx, IDVariant NewValue)
		{
			// This first branch also takes Idx 0 and negative values, which match no case and
			// leave the switch.
			if (Idx <= 23)
			{
				switch(Idx)
				{
					case RTCUVISUSTYL_GUID:
						setGUID(NewValue);
						return;
					case RTCUVISUSTYL_LANGUAGE:
						setLANGUAGE(NewValue);
						return;
					case RTCUVISUSTYL_GROUP:
						setGROUP(NewValue);
						return;
					case RTCUVISUSTYL_USER:
						setUSER(NewValue);
						return;
					case RTCUVISUSTYL_SEQUENCE:
						setSEQUENCE(NewValue);
						return;
					case RTCUVISUSTYL_NAME:
						setNAME(NewValue);
						return;
					case RTCUVISUSTYL_NAMEOLD:
						setNAMEOLD(NewValue);
						return;
					case RTCUVISUSTYL_DESCRIPTION:
						setDESCRIPTION(NewValue);
						return;
					case RTCUVISUSTYL_DESCRIPTIOLD:
						setDESCRIPTIOLD(NewValue);
						return;
					case RTCUVISUSTYL_VALUFORECOLO:
						setVALUFORECOLO(NewValue);
						return;
					case RTCUVISUSTYL_VALUBACKCOLO:
						setVALUBACKCOLO(NewValue);
						return;
					case RTCUVISUSTYL_VALALTBACCOL:
						setVALALTBACCOL(NewValue);
						return;
					case RTCUVISUSTYL_VALFORCOLERR:
						setVALFORCOLERR(NewValue);
						return;
					case RTCUVISUSTYL_VALFORCOLWAR:
						setVALFORCOLWAR(NewValue);
						return;
					case RTCUVISUSTYL_VALBACCOLERR:
						setVALBACCOLERR(NewValue);
						return;
					case RTCUVISUSTYL_VALBACCOLWAR:
						setVALBACCOLWAR(NewValue);
						return;
					case RTCUVISUSTYL_VALUEFONT:
						setVALUEFONT(NewValue);
						return;
					case RTCUVISUSTYL_VALUFONTERRO:
						setVALUFONTERRO(NewValue);
						return;
					case RTCUVISUSTYL_VALUFONTWARN:
						setVALUFONTWARN(NewValue);
						return;
					case RTCUVISUSTYL_VALFONNOTNUL:
						setVALFONNOTNUL(NewValue);
						return;
					case RTCUVISUSTYL_VALLISBORSTY:
						setVALLISBORSTY(NewValue);
						return;
					case RTCUVISUSTYL_VALFORBORSTY:
						setVALFORBORSTY(NewValue);
						return;
					case RTCUVISUSTYL_VALUEALIGNME:
						setVALUEALIGNME(NewValue);
						return;
				}
			}
			else if (Idx <= 46)
			{
				// Slots 24 to 46 cover the group and header properties plus the first six "Altro"
				// slots; Idx 31, for example, calls setHEAFORCONUVA.
				switch(Idx)
				{
					case RTCUVISUSTYL_GROLISFORCOL:
						setGROLISFORCOL(NewValue);
						return;
					case RTCUVISUSTYL_GROLISBACCOL:
						setGROLISBACCOL(NewValue);
						return;
					case RTCUVISUSTYL_GROFORBACCOL:
						setGROFORBACCOL(NewValue);
						return;
					case RTCUVISUSTYL_GROFORFORCOL:
						setGROFORFORCOL(NewValue);
						return;
					case RTCUVISUSTYL_GROUPFONT:
						setGROUPFONT(NewValue);
						return;
					case RTCUVISUSTYL_GROLISBORSTY:
						setGROLISBORSTY(NewValue);
						return;
					case RTCUVISUSTYL_GROFORBORSTY:
						setGROFORBORSTY(NewValue);
						return;
					case RTCUVISUSTYL_HEAFORCONUVA:
						setHEAFORCONUVA(NewValue);
						return;
					case RTCUVISUSTYL_HEADFORECOLO:
						setHEADFORECOLO(NewValue);
						return;
					case RTCUVISUSTYL_HEALISBACCOL:
						setHEALISBACCOL(NewValue);
						return;
					case RTCUVISUSTYL_HEAFORBACCOL:
						setHEAFORBACCOL(NewValue);
						return;
					case RTCUVISUSTYL_HEADERFONT:
						setHEADERFONT(NewValue);
						return;
					case RTCUVISUSTYL_HEALISBORSTY:
						setHEALISBORSTY(NewValue);
						return;
					case RTCUVISUSTYL_HEAFORBORSTY:
						setHEAFORBORSTY(NewValue);
						return;
					case RTCUVISUSTYL_HEADLISTALIG:
						setHEADLISTALIG(NewValue);
						return;
					case RTCUVISUSTYL_HEADFORMALIG:
						setHEADFORMALIG(NewValue);
						return;
					case RTCUVISUSTYL_HEADEROFFSET:
						setHEADEROFFSET(NewValue);
						return;
					case RTCUVISUSTYL_PANEBACKCOLO:
						setPANEBACKCOLO(NewValue);
						return;
					case RTCUVISUSTYL_HILIGHTCOLOR:
						setHILIGHTCOLOR(NewValue);
						return;
					case RTCUVISUSTYL_EDITINGCOLOR:
						setEDITINGCOLOR(NewValue);
						return;
					case RTCUVISUSTYL_BORDERSCOLOR:
						setBORDERSCOLOR(NewValue);
						return;
					case RTCUVISUSTYL_QBEBACKGCOLO:
						setQBEBACKGCOLO(NewValue);
						return;
					case RTCUVISUSTYL_REAONLBACCOL:
						setREAONLBACCOL(NewValue);
						return;
				}
			}
			else if (Idx <= 69)
			{
				// Slots 47 to 69 span the last two read-only colours through the bottom border
				// width; Idx 62 calls setCURSOR.
				switch(Idx)
				{
					case RTCUVISUSTYL_REAONLHILCOL:
						setREAONLHILCOL(NewValue);
						return;
					case RTCUVISUSTYL_REONVAALBACO:
						setREONVAALBACO(NewValue);
						return;
					case RTCUVISUSTYL_MASK:
						setMASK(NewValue);
						return;
					case RTCUVISUSTYL_MASKOLD:
						setMASKOLD(NewValue);
						return;
					case RTCUVISUSTYL_CONTROLTYPE:
						setCONTROLTYPE(NewValue);
						return;
					case RTCUVISUSTYL_PASSWORD:
						setPASSWORD(NewValue);
						return;
					case RTCUVISUSTYL_SHOWVALUE:
						setSHOWVALUE(NewValue);
						return;
					case RTCUVISUSTYL_SHOWDESCRIPT:
						setSHOWDESCRIPT(NewValue);
						return;
					case RTCUVISUSTYL_SHOWIMAGE:
						setSHOWIMAGE(NewValue);
						return;
					case RTCUVISUSTYL_HYPERLINK:
						setHYPERLINK(NewValue);
						return;
					case RTCUVISUSTYL_PARENT:
						setPARENT(NewValue);
						return;
					case RTCUVISUSTYL_ROWOFFSET:
						setROWOFFSET(NewValue);
						return;
					case RTCUVISUSTYL_LETTERSPACIN:
						setLETTERSPACIN(NewValue);
						return;
					case RTCUVISUSTYL_WORDSPACING:
						setWORDSPACING(NewValue);
						return;
					case RTCUVISUSTYL_HORIZONSCALE:
						setHORIZONSCALE(NewValue);
						return;
					case RTCUVISUSTYL_CURSOR:
						setCURSOR(NewValue);
						return;
					case RTCUVISUSTYL_CUSBORCOLTOP:
						setCUSBORCOLTOP(NewValue);
						return;
					case RTCUVISUSTYL_CUSBORCOLRIG:
						setCUSBORCOLRIG(NewValue);
						return;
					case RTCUVISUSTYL_CUSBORCOLBOT:
						setCUSBORCOLBOT(NewValue);
						return;
					case RTCUVISUSTYL_CUSBORCOLLEF:
						setCUSBORCOLLEF(NewValue);
						return;
					case RTCUVISUSTYL_CUSBORWIDTOP:
						setCUSBORWIDTOP(NewValue);
						return;
					case RTCUVISUSTYL_CUSBORWIDRIG:
						setCUSBORWIDRIG(NewValue);
						return;
					case RTCUVISUSTYL_CUSBORWIDBOT:
						setCUSBORWIDBOT(NewValue);
						return;
				}
			}
			else if (Idx <= 78)
			{
				// This range holds nine slots, 70 to 78, where the others hold 23, and it starts
				// at the left border width rather than at a block boundary.
				switch(Idx)
				{
					case RTCUVISUSTYL_CUSBORWIDLEF:
						setCUSBORWIDLEF(NewValue);
						return;
					case RTCUVISUSTYL_CUSBORSTYTOP:
						setCUSBORSTYTOP(NewValue);
						return;
					case RTCUVISUSTYL_CUSBORSTYRIG:
						setCUSBORSTYRIG(NewValue);
						return;
					case RTCUVISUSTYL_CUSBORSTYBOT:
						setCUSBORSTYBOT(NewValue);
						return;
					case RTCUVISUSTYL_CUSBORSTYLEF:
						setCUSBORSTYLEF(NewValue);
						return;
					case RTCUVISUSTYL_CUSBORPADTOP:
						setCUSBORPADTOP(NewValue);
						return;
					case RTCUVISUSTYL_CUSBORPADRIG:
						setCUSBORPADRIG(NewValue);
						return;
					case RTCUVISUSTYL_CUSBORPADBOT:
						setCUSBORPADBOT(NewValue);
						return;
					case RTCUVISUSTYL_CUSBORPADLEF:
						setCUSBORPADLEF(NewValue);
						return;
				}
			}
			else if (Idx <= 101)
			{
				// Slots 79 to 101, the 23 gradient directions; Idx 83 calls setRTCGRADDIR5.
				switch(Idx)
				{
					case RTCUVISUSTYL_RTCGRADDIR1:
						setRTCGRADDIR1(NewValue);
						return;
					case RTCUVISUSTYL_RTCGRADDIR2:
						setRTCGRADDIR2(NewValue);
						return;
					case RTCUVISUSTYL_RTCGRADDIR3:
						setRTCGRADDIR3(NewValue);
						return;
					case RTCUVISUSTYL_RTCGRADDIR4:
						setRTCGRADDIR4(NewValue);
						return;
					case RTCUVISUSTYL_RTCGRADDIR5:
						setRTCGRADDIR5(NewValue);
						return;
					case RTCUVISUSTYL_RTCGRADDIR6:
						setRTCGRADDIR6(NewValue);
						return;
					case RTCUVISUSTYL_RTCGRADDIR7:
						setRTCGRADDIR7(NewValue);
						return;
					case RTCUVISUSTYL_RTCGRADDIR8:
						setRTCGRADDIR8(NewValue);
						return;
					case RTCUVISUSTYL_RTCGRADDIR9:
						setRTCGRADDIR9(NewValue);
						return;
					case RTCUVISUSTYL_RTCGRADDIR10:
						setRTCGRADDIR10(NewValue);
						return;
					case RTCUVISUSTYL_RTCGRADDIR11:
						setRTCGRADDIR11(NewValue);
						return;
					case RTCUVISUSTYL_RTCGRADDIR12:
						setRTCGRADDIR12(NewValue);
						return;
					case RTCUVISUSTYL_RTCGRADDIR13:
						setRTCGRADDIR13(NewValue);
						return;
					case RTCUVISUSTYL_RTCGRADDIR14:
						setRTCGRADDIR14(NewValue);
						return;
					case RTCUVISUSTYL_RTCGRADDIR15:
						setRTCGRADDIR15(NewValue);
						return;
					case RTCUVISUSTYL_RTCGRADDIR16:
						setRTCGRADDIR16(NewValue);
						return;
					case RTCUVISUSTYL_RTCGRADDIR17:
						setRTCGRADDIR17(NewValue);
						return;
					case RTCUVISUSTYL_RTCGRADDIR18:
						setRTCGRADDIR18(NewValue);
						return;
					case RTCUVISUSTYL_RTCGRADDIR19:
						setRTCGRADDIR19(NewValue);
						return;
					case RTCUVISUSTYL_RTCGRADDIR20:
						setRTCGRADDIR20(NewValue);
						return;
					case RTCUVISUSTYL_RTCGRADDIR21:
						setRTCGRADDIR21(NewValue);
						return;
					case RTCUVISUSTYL_RTCGRADDIR22:
						setRTCGRADDIR22(NewValue);
						return;
					case RTCUVISUSTYL_RTCGRADDIR23:
						setRTCGRADDIR23(NewValue);
						return;
				}
			}
			else if (Idx <= 124)
			{
				// Slots 102 to 124, the gradient colours; Idx 106 calls setRTCGRADCOL5.
				switch(Idx)
				{
					case RTCUVISUSTYL_RTCGRADCOL1:
						setRTCGRADCOL1(NewValue);
						return;
					case RTCUVISUSTYL_RTCGRADCOL2:
						setRTCGRADCOL2(NewValue);
						return;
					case RTCUVISUSTYL_RTCGRADCOL3:
						setRTCGRADCOL3(NewValue);
						return;
					case RTCUVISUSTYL_RTCGRADCOL4:
						setRTCGRADCOL4(NewValue);
						return;
					case RTCUVISUSTYL_RTCGRADCOL5:
						setRTCGRADCOL5(NewValue);
						return;
					case RTCUVISUSTYL_RTCGRADCOL6:
						setRTCGRADCOL6(NewValue);
						return;
					case RTCUVISUSTYL_RTCGRADCOL7:
						setRTCGRADCOL7(NewValue);
						return;
					case RTCUVISUSTYL_RTCGRADCOL8:
						setRTCGRADCOL8(NewValue);
						return;
					case RTCUVISUSTYL_RTCGRADCOL9:
						setRTCGRADCOL9(NewValue);
						return;
					case RTCUVISUSTYL_RTCGRADCOL10:
						setRTCGRADCOL10(NewValue);
						return;
					case RTCUVISUSTYL_RTCGRADCOL11:
						setRTCGRADCOL11(NewValue);
						return;
					case RTCUVISUSTYL_RTCGRADCOL12:
						setRTCGRADCOL12(NewValue);
						return;
					case RTCUVISUSTYL_RTCGRADCOL13:
						setRTCGRADCOL13(NewValue);
						return;
					case RTCUVISUSTYL_RTCGRADCOL14:
						setRTCGRADCOL14(NewValue);
						return;
					case RTCUVISUSTYL_RTCGRADCOL15:
						setRTCGRADCOL15(NewValue);
						return;
					case RTCUVISUSTYL_RTCGRADCOL16:
						setRTCGRADCOL16(NewValue);
						return;
					case RTCUVISUSTYL_RTCGRADCOL17:
						setRTCGRADCOL17(NewValue);
						return;
					case RTCUVISUSTYL_RTCGRADCOL18:
						setRTCGRADCOL18(NewValue);
						return;
					case RTCUVISUSTYL_RTCGRADCOL19:
						setRTCGRADCOL19(NewValue);
						return;
					case RTCUVISUSTYL_RTCGRADCOL20:
						setRTCGRADCOL20(NewValue);
						return;
					case RTCUVISUSTYL_RTCGRADCOL21:
						setRTCGRADCOL21(NewValue);
						return;
					case RTCUVISUSTYL_RTCGRADCOL22:
						setRTCGRADCOL22(NewValue);
						return;
					case RTCUVISUSTYL_RTCGRADCOL23:
						setRTCGRADCOL23(NewValue);
						return;
				}
			}
			else if (Idx <= 147)
			{
				// Slots 125 to 147, the opacities; Idx 147 calls setRTCOPACITY23, the last case.
				switch(Idx)
				{
					case RTCUVISUSTYL_RTCOPACITY1:
						setRTCOPACITY1(NewValue);
						return;
					case RTCUVISUSTYL_RTCOPACITY2:
						setRTCOPACITY2(NewValue);
						return;
					case RTCUVISUSTYL_RTCOPACITY3:
						setRTCOPACITY3(NewValue);
						return;
					case RTCUVISUSTYL_RTCOPACITY4:
						setRTCOPACITY4(NewValue);
						return;
					case RTCUVISUSTYL_RTCOPACITY5:
						setRTCOPACITY5(NewValue);
						return;
					case RTCUVISUSTYL_RTCOPACITY6:
						setRTCOPACITY6(NewValue);
						return;
					case RTCUVISUSTYL_RTCOPACITY7:
						setRTCOPACITY7(NewValue);
						return;
					case RTCUVISUSTYL_RTCOPACITY8:
						setRTCOPACITY8(NewValue);
						return;
					case RTCUVISUSTYL_RTCOPACITY9:
						setRTCOPACITY9(NewValue);
						return;
					case RTCUVISUSTYL_RTCOPACITY10:
						setRTCOPACITY10(NewValue);
						return;
					case RTCUVISUSTYL_RTCOPACITY11:
						setRTCOPACITY11(NewValue);
						return;
					case RTCUVISUSTYL_RTCOPACITY12:
						setRTCOPACITY12(NewValue);
						return;
					case RTCUVISUSTYL_RTCOPACITY13:
						setRTCOPACITY13(NewValue);
						return;
					case RTCUVISUSTYL_RTCOPACITY14:
						setRTCOPACITY14(NewValue);
						return;
					case RTCUVISUSTYL_RTCOPACITY15:
						setRTCOPACITY15(NewValue);
						return;
					case RTCUVISUSTYL_RTCOPACITY16:
						setRTCOPACITY16(NewValue);
						return;
					case RTCUVISUSTYL_RTCOPACITY17:
						setRTCOPACITY17(NewValue);
						return;
					case RTCUVISUSTYL_RTCOPACITY18:
						setRTCOPACITY18(NewValue);
						return;
					case RTCUVISUSTYL_RTCOPACITY19:
						setRTCOPACITY19(NewValue);
						return;
					case RTCUVISUSTYL_RTCOPACITY20:
						setRTCOPACITY20(NewValue);
						return;
					case RTCUVISUSTYL_RTCOPACITY21:
						setRTCOPACITY21(NewValue);
						return;
					case RTCUVISUSTYL_RTCOPACITY22:
						setRTCOPACITY22(NewValue);
						return;
					case RTCUVISUSTYL_RTCOPACITY23:
						setRTCOPACITY23(NewValue);
						return;
				}
			}
			// Reached only when no case matched. Idx 0 or below falls through the first range's
			// switch, and anything above 147 misses every range; both go to the base class.
			base.SetPropByIndex(Idx, NewValue);
		}


		/// <summary>
		/// Adds nothing: every index is resolved by the base class.
		/// </summary>
		public override IDCollection GetCollByIndex(int Idx)
		{
			return base.GetCollByIndex(Idx);
		}





		public override void GetMasterQuery(  string[] SqlText, 
											IDVariant MasterTableAlias, 
											ArrayList ColAssignment)
		{


    }

		public override void GetValueSource(IDVariant SQLStmt, 
											ArrayList ColAssignment, 
											IDCollection Coll, 
											IDDocument DummyDoc)
		{
			String[] SqlText = new String[6];
			if(SqlText[0] == null)
			{
				base.GetValueSource(SQLStmt,ColAssignment,Coll,DummyDoc);
				return;
			}
			StringBuilder SB = new StringBuilder();
			for(int i=0; i<6; i++)
			{
				if(SqlText[i]!=null)
				{
					SB.Append(SqlText[i]);
					if(i==2)
					{
						IDVariant WhereClause = new IDVariant();
						DummyDoc.OnSQLQuery(/* SQLStmt */ new IDVariant(SB.ToString()),new IDVariant(2), /*RefClauses */ WhereClause);
						if(WhereClause.stringValue().Length > 0)
						{
							if(SqlText[i].Length==0)
							{
								SB.Append(" where ");
							}
							else
							{
								SB.Append(" and ");
							}
							SB.Append(WhereClause);
						}
						
					}
				}
			}
			SQLStmt.set(new IDVariant(SB.ToString()));
		}


		/// <summary>
		/// Validation for every reason is handed to MDOInit with this document; Reason and bError
		/// are passed through unchanged.
		/// </summary>
		public override void InternalValidate(int Reason, IDVariant bError)
		{
			MDOInit.InternalValidate(this,Reason,bError);
		}

		/// <summary>
		/// The switch has only a default case, so every property index yields an empty string.
		/// </summary>
		public override String GetDBExpr(int PropIdx)
		{

			switch(PropIdx)
			{

				default:
					break;
			}
			return "";
		}

		/// <summary>
		/// Shorthand for the factory with no entry point, no IMDB and no fallback. When ClassName
		/// is set, this returns null because there is no entry point to create through.
		/// </summary>
		public static  RTCUVisualStyle CreateRTCUVisualStyle()
		{
			return CreateRTCUVisualStyle(null, null);
		}
		/// <summary>
		/// Same factory without a fallback entry point.
		/// </summary>
		public static  RTCUVisualStyle CreateRTCUVisualStyle(object mainfrm, object imdb)
		{
			return CreateRTCUVisualStyle(mainfrm, imdb, null);
		}
		/// <summary>
		/// Creates a document under LockClass. With no ClassName, this class is constructed
		/// directly and bound only if mainfrm is non-null. With a ClassName, mainfrmCF stands in
		/// for a null mainfrm and creation goes through the application. The result is cast to
		/// RTCUVisualStyle, so the configured class must be this class or derive from it, or the
		/// cast throws.
		/// </summary>
		public static  RTCUVisualStyle CreateRTCUVisualStyle(object mainfrm, object imdb, object mainfrmCF)
		{
			
			RTCUVisualStyle doc = null;
			lock (LockClass)
			{
				// ClassName is read inside the lock, so SetClassName cannot change it partway
				// through a creation.
				if (ClassName == null)
				{
					// Direct construction: the constructor binds only when mainfrm is non-null,
					// and imdb alone is ignored.
					doc = new RTCUVisualStyle((MyWebEntryPoint) mainfrm, (IMDBObj) imdb);
				}
				else
				{
					// mainfrmCF is consulted only on this path; direct construction above never
					// uses it.
					if (mainfrm == null)
					{
						mainfrm = mainfrmCF;
					}
					// With neither entry point available, nothing is created and null is returned.
					if (mainfrm != null)
					{
						// mainfrm is cast to IWebEntryPoint, so it must implement that interface.
						// Creation goes through the object GetApplication returns, not through
						// mainfrm itself.
						IWebEntryPoint wp = ((IWebEntryPoint)mainfrm).GetApplication();
						// A name without a dot is created by the application itself. With a dot,
						// the part before the last dot picks the component and the rest is the
						// class name: "A.B.Doc" looks up component "A.B" and creates "Doc" there.
						if (ClassName.LastIndexOf('.') == -1)
						{
							doc = (RTCUVisualStyle)wp.CreateDocument(ClassName);
						}
						else
						{
							string NameSpace = ClassName.Substring(0, ClassName.LastIndexOf('.'));
							WebEntryPoint wep = wp.GetCompFromNameSpace(NameSpace);
							if (wep != null)
							{
								doc = (RTCUVisualStyle)wep.CreateDocument(ClassName.Substring(ClassName.LastIndexOf('.')+1));
							}
							else
							{
								// When no component is found for that namespace, a message and the
								// ClassName parameter are added through wp.getDTTObj(), and the
								// factory returns null.
								wp.getDTTObj().AddMsg(1, "", 191, "CreateRTCUVisualStyle", "Can't find component " + NameSpace + " while handling RTCUVisualStyle class factory");
								wp.getDTTObj().AddParameter("", "", "ClassName", ClassName);
							}
						}
					}
				}
			}
			return doc;
		}

		/// <summary>
		/// Takes LockClass so the change cannot interleave with a factory call that is reading
		/// ClassName; passing null restores direct construction.
		/// </summary>
		public static  void SetClassName(string cn)
		{
			lock (LockClass)
			{
				ClassName = cn;
			}
		}

		/// <summary>
		/// Overwrites the Concept of one property in the shared metadata, building the metadata
		/// first if needed, so every instance in the process sees the change. PropIdx is a slot
		/// number such as RTCUVISUSTYL_VALUFORECOLO. Locking the DOMDProp keeps two writers from
		/// setting the same property at once.
		/// </summary>
		public static void SetPropertyConcept(IDVariant PropIdx, IDVariant Concept)
		{
			DOMDObj d = GetDOMD_RTCUVisualStyle();
			DOMDProp p = d.GetProp(PropIdx.intValue());
			lock (p)
			{
				p.Concept = Concept.stringValue();
			}
		}



		/// <summary>
		/// Reads the form name from the metadata and passes it to OnShow, then opens a WebForm only
		/// if the name is non-empty afterwards; an empty name returns null and shows nothing. The
		/// form is bound to this document and to the current entry point and IMDB.
		/// </summary>
		public override WebForm Show(int OpenAs) 
		{
			DOMDObj dummydoc = GetMD();
			IDVariant FormName = new IDVariant(dummydoc.FormName);

			OnShow(FormName);
			if(FormName.stringValue().Length>0)
			{
				return WebForm.NewInstance((WebEntryPoint) GetMainFrm(),(IMDBObj) GetIMDB(),FormName.stringValue(),OpenAs,this);
			}
			return null;
		}

		/// <summary>
		/// The is test is also true for instances of any subclass.
		/// </summary>
		public static bool IsMyInstance(object obj)
		{
			return obj is RTCUVisualStyle;
		}
		/// <summary>
		/// False gives the short name, and true the namespace-qualified name from typeof, which
		/// stays RTCUVisualStyle even when called through a subclass.
		/// </summary>
		public static new string GetClassName(bool FullName)
		{
			if (!FullName)
			{
				return "RTCUVisualStyle";  
			}
			else
			{
				return typeof(RTCUVisualStyle).FullName;  
			}
		}

		/// <summary>
		/// Hands the collection load to the entry point's DocHelper when one exists, passing this
		/// document first; Skip is passed through to the helper.
		/// </summary>
		public override void BeforeLoadCollection(IDDocument Parent, IDCollection Collection, IDVariant Skip)
		{
			if (MainFrm.DocHelper != null)
			{
				MainFrm.DocHelper.BeforeLoadCollection(this, Parent, Collection, Skip);
			}
		}

	}
}
