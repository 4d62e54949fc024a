/*
 * Holds a panel's designer settings: 63 indexed property slots and three child collections
 * (PANELFIELDS, PANELGROUPS, RTCUPANELS). Every typed getter and setter forwards to GetPropDirect
 * or ChangePropDirect with a PANEL_ index, and SetPropByIndex routes generic writes back to those
 * setters. The index constants, the metadata built once in GetDOMD_Panel and the switch cases must
 * therefore stay aligned. SetMainFrm must run before the document is used, because it allocates
 * the property array, wires every collection to the same context and then calls the Frame base.
 * The later methods compute list and form bounds, page lookups and tab orders by walking the
 * panel's own fields and the fields its groups contribute.
 */
using System;
using System.Collections;
using System.Text;

using com.obrivia.doc;
using com.obrivia.ids;

namespace com.obrivia.components.RTCDesigner
{
    /// <summary>
    /// Extends Frame and overrides its context, metadata and indexed-access hooks. Any property or
    /// collection index that the switches in this class do not handle is passed on to the Frame
    /// implementation.
    /// </summary>
    [Serializable]
    public class Panel : Frame
    {
        // Proprietà
        public const int PANEL_GUID = 1;
        public const int PANEL_APPLICATION = 2;
        public const int PANEL_FORM = 3;
        public const int PANEL_FRAME = 4;
        public const int PANEL_PARENT = 5;
        public const int PANEL_DERIVED = 6;
        public const int PANEL_SEQUENCE = 7;
        public const int PANEL_TYPE = 8;
        public const int PANEL_NAME = 9;
        public const int PANEL_DESCRIPTION = 10;
        public const int PANEL_VISUALSTYLE = 11;
        public const int PANEL_LISTXPOS = 12;
        public const int PANEL_LISTYPOS = 13;
        public const int PANEL_LISTWIDTH = 14;
        public const int PANEL_LISTHEIGHT = 15;
        public const int PANEL_LISTHEADSIZE = 16;
        public const int PANEL_LISHORRESMOD = 17;
        public const int PANEL_LISVERRESMOD = 18;
        public const int PANEL_INITIASTATUS = 19;
        public const int PANEL_MINIMUMWIDTH = 20;
        public const int PANEL_MINIMUHEIGHT = 21;
        public const int PANEL_MAXIMUMWIDTH = 22;
        public const int PANEL_MAXIMUHEIGHT = 23;
        public const int PANEL_FIXEDWIDTH = 24;
        public const int PANEL_FIXEDHEIGHT = 25;
        public const int PANEL_WIDTH = 26;
        public const int PANEL_HEIGHT = 27;
        public const int PANEL_RTCFRAMEBORD = 28;
        public const int PANEL_HIDDENBORDER = 29;
        public const int PANEL_VISIBLE = 30;
        public const int PANEL_ENABLED = 31;
        public const int PANEL_QBEFORM = 32;
        public const int PANEL_SCROLLRECORD = 33;
        public const int PANEL_HASFORM = 34;
        public const int PANEL_HASLIST = 35;
        public const int PANEL_STARTASFORM = 36;
        public const int PANEL_CANUPDATE = 37;
        public const int PANEL_CANDELETE = 38;
        public const int PANEL_CANINSERT = 39;
        public const int PANEL_CANSELECT = 40;
        public const int PANEL_DYNAMICROWS = 41;
        public const int PANEL_VARIABHEIGHT = 42;
        public const int PANEL_ICON = 43;
        public const int PANEL_AUTOSAVE = 44;
        public const int PANEL_ENABMULTSELE = 45;
        public const int PANEL_SHOWMULTSELE = 46;
        public const int PANEL_CONFIRDELETE = 47;
        public const int PANEL_CANSORT = 48;
        public const int PANEL_LOCKED = 49;
        public const int PANEL_COLLAPSED = 50;
        public const int PANEL_LOCKABLE = 51;
        public const int PANEL_SHOWINFOMESS = 52;
        public const int PANEL_SHOWTOOLBAR = 53;
        public const int PANEL_SHOWSTATUBAR = 54;
        public const int PANEL_SHOWROWSELEC = 55;
        public const int PANEL_RTCUSESMALLI = 56;
        public const int PANEL_RTCREORDERCO = 57;
        public const int PANEL_RTCRESIZECOL = 58;
        public const int PANEL_RTCCANDRAG = 59;
        public const int PANEL_RTCCANDROP = 60;
        public const int PANEL_RTCCANGROUP = 61;
        public const int PANEL_RTCSHOWGROUP = 62;
        public const int PANEL_RTCRESONLYVI = 63;

        // Collezioni
        public const int PANEL_PANELFIELDS = 1;
        public const int PANEL_PANELGROUPS = 2;
        public const int PANEL_RTCUPANELS = 3;

        /// <summary>
        /// Sizes both the aVars array allocated in SetMainFrm and the metadata property table
        /// through SetNumProp. Its value equals the highest property index, PANEL_RTCRESONLYVI.
        /// </summary>
        public const int MAX_VARS = 63;

        /// <summary>
        /// Copied into the metadata as BaseProps. Together with BASE_COLLS below it is zero for
        /// this class.
        /// </summary>
        public const int BASE_VARS = 0;

        public const int BASE_COLLS = 0;

        #region Base Field Accessors (GUID 9BE1ABE9-1326-4147-AB1F-71FF87D199E9)
        /// <summary>
        /// Like every getter below, reads the slot named by its PANEL_ constant through
        /// GetPropDirect. No value is computed or converted in this class.
        /// </summary>
        public IDVariant getGUID()
        {
            return GetPropDirect(PANEL_GUID);
        }

        public void setGUID(IDVariant NewValue)
        {
            // Like every setter here, writes through ChangePropDirect with the flag false. The
            // GUID slot is the only one the metadata marks as primary key and as not nullable, and
            // the RTCPanels_PK query looks rows up by its column.
            ChangePropDirect(PANEL_GUID, NewValue, false);
        }
        #endregion

        #region Base Field Accessors (GUID EE459456-44DB-4CBB-A40C-7BE1E6A414F2)
        public IDVariant getAPPLICATION()
        {
            return GetPropDirect(PANEL_APPLICATION);
        }

        public void setAPPLICATION(IDVariant NewValue)
        {
            ChangePropDirect(PANEL_APPLICATION, NewValue, false);
        }
        #endregion

        #region Base Field Accessors (GUID 1F6723C1-46B5-4809-ACFE-EEB88F652984)
        public IDVariant getFORM()
        {
            return GetPropDirect(PANEL_FORM);
        }

        public void setFORM(IDVariant NewValue)
        {
            ChangePropDirect(PANEL_FORM, NewValue, false);
        }
        #endregion

        #region Base Field Accessors (GUID BCBD48A5-01E8-44E9-8297-A90F102FF2A6)
        public IDVariant getFRAME()
        {
            return GetPropDirect(PANEL_FRAME);
        }

        public void setFRAME(IDVariant NewValue)
        {
            ChangePropDirect(PANEL_FRAME, NewValue, false);
        }
        #endregion

        #region Base Field Accessors (GUID 6C8B13BB-A602-4234-A180-F0952A1DF57E)
        public IDVariant getPARENT()
        {
            return GetPropDirect(PANEL_PARENT);
        }

        public void setPARENT(IDVariant NewValue)
        {
            ChangePropDirect(PANEL_PARENT, NewValue, false);
        }
        #endregion

        #region Base Field Accessors (GUID BDA80AF0-0C45-45B8-A645-D314D9F00EF9)
        public IDVariant getDERIVED()
        {
            return GetPropDirect(PANEL_DERIVED);
        }

        public void setDERIVED(IDVariant NewValue)
        {
            ChangePropDirect(PANEL_DERIVED, NewValue, false);
        }
        #endregion

        #region Base Field Accessors (GUID D3FBF4EB-FBFB-4476-8833-EBAA529793D7)
        public IDVariant getSEQUENCE()
        {
            // Sequence is the property given the DO_SEQUENCE concept in the metadata. It is mapped
            // to the RTC_Sequence column with MaxLength 10.
            return GetPropDirect(PANEL_SEQUENCE);
        }

        public void setSEQUENCE(IDVariant NewValue)
        {
            ChangePropDirect(PANEL_SEQUENCE, NewValue, false);
        }
        #endregion

        #region Base Field Accessors (GUID C76052BD-1637-48A3-8BCB-D4C22FFD01B7)
        public IDVariant getTYPE()
        {
            return GetPropDirect(PANEL_TYPE);
        }

        public void setTYPE(IDVariant NewValue)
        {
            ChangePropDirect(PANEL_TYPE, NewValue, false);
        }
        #endregion

        #region Field Accessors (GUID 51C0B2ED-F675-453B-8934-CA658436CC3D)
        public IDVariant getNAME()
        {
            // Name is the only property flagged DescribeRow in the metadata, and it is the first
            // property marked Visible.
            return GetPropDirect(PANEL_NAME);
        }

        public void setNAME(IDVariant NewValue)
        {
            ChangePropDirect(PANEL_NAME, NewValue, false);
        }
        #endregion

        #region Field Accessors (GUID 5EF5C6B1-72C0-4B85-AEA2-418ED19800CB)
        public IDVariant getDESCRIPTION()
        {
            return GetPropDirect(PANEL_DESCRIPTION);
        }

        public void setDESCRIPTION(IDVariant NewValue)
        {
            ChangePropDirect(PANEL_DESCRIPTION, NewValue, false);
        }
        #endregion

        #region Field Accessors (GUID 91CB00A3-81E9-4B4D-A573-0D0D2766541A)
        public IDVariant getVISUALSTYLE()
        {
            // VisualStyle carries the DO_VISSTYLE concept and has the same 36-character limit as
            // the identifier slots at the start of the table.
            return GetPropDirect(PANEL_VISUALSTYLE);
        }

        public void setVISUALSTYLE(IDVariant NewValue)
        {
            ChangePropDirect(PANEL_VISUALSTYLE, NewValue, false);
        }
        #endregion

        #region Field Accessors (GUID 82E65EE7-EB50-4BE5-9529-2B1C58BAA4C8)
        public IDVariant getLISTXPOS()
        {
            return GetPropDirect(PANEL_LISTXPOS);
        }

        public void setLISTXPOS(IDVariant NewValue)
        {
            ChangePropDirect(PANEL_LISTXPOS, NewValue, false);
        }
        #endregion

        #region Field Accessors (GUID 38CC9CB0-DDB2-464A-9F1C-36EE1DB6FE3D)
        public IDVariant getLISTYPOS()
        {
            return GetPropDirect(PANEL_LISTYPOS);
        }

        public void setLISTYPOS(IDVariant NewValue)
        {
            ChangePropDirect(PANEL_LISTYPOS, NewValue, false);
        }
        #endregion

        #region Field Accessors (GUID AF737C96-2564-40DE-B74F-63A7D200BB81)
        public IDVariant getLISTWIDTH()
        {
            return GetPropDirect(PANEL_LISTWIDTH);
        }

        public void setLISTWIDTH(IDVariant NewValue)
        {
            ChangePropDirect(PANEL_LISTWIDTH, NewValue, false);
        }
        #endregion

        #region Field Accessors (GUID DF271858-0AC1-479C-A989-698BFFB73822)
        public IDVariant getLISTHEIGHT()
        {
            // GetBounds uses this value as the starting height of the list layout, before any
            // field or group can raise it.
            return GetPropDirect(PANEL_LISTHEIGHT);
        }

        public void setLISTHEIGHT(IDVariant NewValue)
        {
            ChangePropDirect(PANEL_LISTHEIGHT, NewValue, false);
        }
        #endregion

        #region Field Accessors (GUID 2C59C7B9-17B0-4E57-A347-4EE8FF5DF5E1)
        public IDVariant getLISTHEADSIZE()
        {
            return GetPropDirect(PANEL_LISTHEADSIZE);
        }

        public void setLISTHEADSIZE(IDVariant NewValue)
        {
            ChangePropDirect(PANEL_LISTHEADSIZE, NewValue, false);
        }
        #endregion

        #region Field Accessors (GUID 855DC570-7DAD-4F94-AD57-679E6DDC24EA)
        public IDVariant getLISHORRESMOD()
        {
            // Stored as 1, 2 or 3, which the metadata domain labels None, Move and Stretch.
            // LISVERRESMOD uses exactly the same domain.
            return GetPropDirect(PANEL_LISHORRESMOD);
        }

        public void setLISHORRESMOD(IDVariant NewValue)
        {
            ChangePropDirect(PANEL_LISHORRESMOD, NewValue, false);
        }
        #endregion

        #region Field Accessors (GUID 568B63AC-4205-4FAB-9124-C5F61B116C98)
        public IDVariant getLISVERRESMOD()
        {
            return GetPropDirect(PANEL_LISVERRESMOD);
        }

        public void setLISVERRESMOD(IDVariant NewValue)
        {
            ChangePropDirect(PANEL_LISVERRESMOD, NewValue, false);
        }
        #endregion

        #region Field Accessors (GUID D23B0762-BEEB-4823-90EA-DD26D71DB231)
        public IDVariant getINITIASTATUS()
        {
            // The domain allows four codes, 1 to 4, labelled QBE, Run Query, New Row and New Row
            // (Updated).
            return GetPropDirect(PANEL_INITIASTATUS);
        }

        public void setINITIASTATUS(IDVariant NewValue)
        {
            ChangePropDirect(PANEL_INITIASTATUS, NewValue, false);
        }
        #endregion

        #region Field Accessors (GUID 38BBCC2E-4021-40E7-AA1C-7765892D119F)
        public IDVariant getMINIMUMWIDTH()
        {
            return GetPropDirect(PANEL_MINIMUMWIDTH);
        }

        public void setMINIMUMWIDTH(IDVariant NewValue)
        {
            ChangePropDirect(PANEL_MINIMUMWIDTH, NewValue, false);
        }
        #endregion

        #region Field Accessors (GUID 9D7E8C59-30AE-46AF-8E33-B388D12B88BB)
        public IDVariant getMINIMUHEIGHT()
        {
            return GetPropDirect(PANEL_MINIMUHEIGHT);
        }

        public void setMINIMUHEIGHT(IDVariant NewValue)
        {
            ChangePropDirect(PANEL_MINIMUHEIGHT, NewValue, false);
        }
        #endregion

        #region Field Accessors (GUID 9E2A2F07-1B7F-4FE8-AC6E-54B8F0249C58)
        public IDVariant getMAXIMUMWIDTH()
        {
            return GetPropDirect(PANEL_MAXIMUMWIDTH);
        }

        public void setMAXIMUMWIDTH(IDVariant NewValue)
        {
            ChangePropDirect(PANEL_MAXIMUMWIDTH, NewValue, false);
        }
        #endregion

        #region Field Accessors (GUID 90A44B3B-77E5-42EB-A6F2-D2F7D4D609FF)
        public IDVariant getMAXIMUHEIGHT()
        {
            return GetPropDirect(PANEL_MAXIMUHEIGHT);
        }

        public void setMAXIMUHEIGHT(IDVariant NewValue)
        {
            ChangePropDirect(PANEL_MAXIMUHEIGHT, NewValue, false);
        }
        #endregion

        #region Field Accessors (GUID E2E5D175-7889-4670-A507-B172BE963FEC)
        public IDVariant getFIXEDWIDTH()
        {
            // Flags like this one hold one character. Their domain pairs the label Yes with the
            // code Y and No with N, and most properties from here to RTCRESONLYVI use that same
            // domain.
            return GetPropDirect(PANEL_FIXEDWIDTH);
        }

        public void setFIXEDWIDTH(IDVariant NewValue)
        {
            ChangePropDirect(PANEL_FIXEDWIDTH, NewValue, false);
        }
        #endregion

        #region Field Accessors (GUID D156994D-7BBF-4963-A205-24CF6F3A55CB)
        public IDVariant getFIXEDHEIGHT()
        {
            return GetPropDirect(PANEL_FIXEDHEIGHT);
        }

        public void setFIXEDHEIGHT(IDVariant NewValue)
        {
            ChangePropDirect(PANEL_FIXEDHEIGHT, NewValue, false);
        }
        #endregion

        #region Field Accessors (GUID 9EE16162-D82E-4153-A4BF-0C57C3D89BC6)
        public IDVariant getWIDTH()
        {
            return GetPropDirect(PANEL_WIDTH);
        }

        public void setWIDTH(IDVariant NewValue)
        {
            ChangePropDirect(PANEL_WIDTH, NewValue, false);
        }
        #endregion

        #region Field Accessors (GUID C877C729-873D-486B-A25E-6313A48C1CBC)
        public IDVariant getHEIGHT()
        {
            return GetPropDirect(PANEL_HEIGHT);
        }

        public void setHEIGHT(IDVariant NewValue)
        {
            ChangePropDirect(PANEL_HEIGHT, NewValue, false);
        }
        #endregion

        #region Field Accessors (GUID C980829A-8433-4EC4-A002-8F2938C0853F)
        public IDVariant getRTCFRAMEBORD()
        {
            return GetPropDirect(PANEL_RTCFRAMEBORD);
        }

        public void setRTCFRAMEBORD(IDVariant NewValue)
        {
            ChangePropDirect(PANEL_RTCFRAMEBORD, NewValue, false);
        }
        #endregion

        #region Field Accessors (GUID 1D2596D5-3FB7-4D1B-909F-0B004D129863)
        public IDVariant getHIDDENBORDER()
        {
            return GetPropDirect(PANEL_HIDDENBORDER);
        }

        public void setHIDDENBORDER(IDVariant NewValue)
        {
            ChangePropDirect(PANEL_HIDDENBORDER, NewValue, false);
        }
        #endregion

        #region Field Accessors (GUID EBCE8DB2-ED7E-4368-95C5-B811903BC624)
        public IDVariant getVISIBLE()
        {
            return GetPropDirect(PANEL_VISIBLE);
        }

        public void setVISIBLE(IDVariant NewValue)
        {
            ChangePropDirect(PANEL_VISIBLE, NewValue, false);
        }
        #endregion

        #region Field Accessors (GUID 30E1EA05-6796-491C-BC6E-FEAD96076E2B)
        public IDVariant getENABLED()
        {
            return GetPropDirect(PANEL_ENABLED);
        }

        public void setENABLED(IDVariant NewValue)
        {
            ChangePropDirect(PANEL_ENABLED, NewValue, false);
        }
        #endregion

        #region Field Accessors (GUID ED472565-FEE5-4061-80D0-D97AAEE0A297)
        public IDVariant getQBEFORM()
        {
            return GetPropDirect(PANEL_QBEFORM);
        }

        public void setQBEFORM(IDVariant NewValue)
        {
            ChangePropDirect(PANEL_QBEFORM, NewValue, false);
        }
        #endregion

        #region Field Accessors (GUID B971729F-63AD-4AA4-BF25-3B8E676BCB0A)
        public IDVariant getSCROLLRECORD()
        {
            return GetPropDirect(PANEL_SCROLLRECORD);
        }

        public void setSCROLLRECORD(IDVariant NewValue)
        {
            ChangePropDirect(PANEL_SCROLLRECORD, NewValue, false);
        }
        #endregion

        #region Field Accessors (GUID A1F9E99C-77FE-441E-ACFE-315CBB968819)
        public IDVariant getHASFORM()
        {
            return GetPropDirect(PANEL_HASFORM);
        }

        public void setHASFORM(IDVariant NewValue)
        {
            ChangePropDirect(PANEL_HASFORM, NewValue, false);
        }
        #endregion

        #region Field Accessors (GUID 26157E8D-79F3-4C80-9EB6-8D27FEC6C7BA)
        public IDVariant getHASLIST()
        {
            return GetPropDirect(PANEL_HASLIST);
        }

        public void setHASLIST(IDVariant NewValue)
        {
            ChangePropDirect(PANEL_HASLIST, NewValue, false);
        }
        #endregion

        #region Field Accessors (GUID 2EB207B5-086E-4231-A969-20932BB9A020)
        public IDVariant getSTARTASFORM()
        {
            return GetPropDirect(PANEL_STARTASFORM);
        }

        public void setSTARTASFORM(IDVariant NewValue)
        {
            ChangePropDirect(PANEL_STARTASFORM, NewValue, false);
        }
        #endregion

        #region Field Accessors (GUID B672CD86-3FCD-4C8E-AFB3-B2C53420E241)
        public IDVariant getCANUPDATE()
        {
            return GetPropDirect(PANEL_CANUPDATE);
        }

        public void setCANUPDATE(IDVariant NewValue)
        {
            ChangePropDirect(PANEL_CANUPDATE, NewValue, false);
        }
        #endregion

        #region Field Accessors (GUID A4C838FD-4775-41FD-9E23-FB700C5CC960)
        public IDVariant getCANDELETE()
        {
            return GetPropDirect(PANEL_CANDELETE);
        }

        public void setCANDELETE(IDVariant NewValue)
        {
            ChangePropDirect(PANEL_CANDELETE, NewValue, false);
        }
        #endregion

        #region Field Accessors (GUID A22C310C-48F1-4A44-B098-043FFB87310F)
        public IDVariant getCANINSERT()
        {
            return GetPropDirect(PANEL_CANINSERT);
        }

        public void setCANINSERT(IDVariant NewValue)
        {
            ChangePropDirect(PANEL_CANINSERT, NewValue, false);
        }
        #endregion

        #region Field Accessors (GUID 17D277BF-8D73-4D57-8ECE-AE020E0FA8DF)
        public IDVariant getCANSELECT()
        {
            return GetPropDirect(PANEL_CANSELECT);
        }

        public void setCANSELECT(IDVariant NewValue)
        {
            ChangePropDirect(PANEL_CANSELECT, NewValue, false);
        }
        #endregion

        #region Field Accessors (GUID DCCBB979-5EA0-4E46-A0BB-D5A90E2EA876)
        public IDVariant getDYNAMICROWS()
        {
            // Unlike the flags around it, DynamicRows has no Y/N domain. It is a numeric value
            // with MaxLength 10.
            return GetPropDirect(PANEL_DYNAMICROWS);
        }

        public void setDYNAMICROWS(IDVariant NewValue)
        {
            ChangePropDirect(PANEL_DYNAMICROWS, NewValue, false);
        }
        #endregion

        #region Field Accessors (GUID 10B4BBC4-AFA9-448B-BED6-9A9915B19E66)
        public IDVariant getVARIABHEIGHT()
        {
            return GetPropDirect(PANEL_VARIABHEIGHT);
        }

        public void setVARIABHEIGHT(IDVariant NewValue)
        {
            ChangePropDirect(PANEL_VARIABHEIGHT, NewValue, false);
        }
        #endregion

        #region Field Accessors (GUID 992388C8-8D03-4268-834C-D16165439B32)
        public IDVariant getICON()
        {
            return GetPropDirect(PANEL_ICON);
        }

        public void setICON(IDVariant NewValue)
        {
            ChangePropDirect(PANEL_ICON, NewValue, false);
        }
        #endregion

        #region Field Accessors (GUID 590B2E3F-D064-4F08-8DFD-B05A7B5EADE0)
        public IDVariant getAUTOSAVE()
        {
            return GetPropDirect(PANEL_AUTOSAVE);
        }

        public void setAUTOSAVE(IDVariant NewValue)
        {
            ChangePropDirect(PANEL_AUTOSAVE, NewValue, false);
        }
        #endregion

        #region Field Accessors (GUID 7F2206D1-4D4B-4634-B82B-D66313D5592D)
        public IDVariant getENABMULTSELE()
        {
            return GetPropDirect(PANEL_ENABMULTSELE);
        }

        public void setENABMULTSELE(IDVariant NewValue)
        {
            ChangePropDirect(PANEL_ENABMULTSELE, NewValue, false);
        }
        #endregion

        #region Field Accessors (GUID 04B6DFA8-959B-43D7-BD82-FF810A99AE81)
        public IDVariant getSHOWMULTSELE()
        {
            return GetPropDirect(PANEL_SHOWMULTSELE);
        }

        public void setSHOWMULTSELE(IDVariant NewValue)
        {
            ChangePropDirect(PANEL_SHOWMULTSELE, NewValue, false);
        }
        #endregion

        #region Field Accessors (GUID F6D91E14-430E-4F36-8A45-67A7E726A559)
        public IDVariant getCONFIRDELETE()
        {
            return GetPropDirect(PANEL_CONFIRDELETE);
        }

        public void setCONFIRDELETE(IDVariant NewValue)
        {
            ChangePropDirect(PANEL_CONFIRDELETE, NewValue, false);
        }
        #endregion

        #region Field Accessors (GUID 82E38624-C7B6-4E40-8310-EF145520B9A2)
        public IDVariant getCANSORT()
        {
            return GetPropDirect(PANEL_CANSORT);
        }

        public void setCANSORT(IDVariant NewValue)
        {
            ChangePropDirect(PANEL_CANSORT, NewValue, false);
        }
        #endregion

        #region Field Accessors (GUID B3DD7459-181C-4E10-AF85-7C67B1AE6C1C)
        public IDVariant getLOCKED()
        {
            return GetPropDirect(PANEL_LOCKED);
        }

        public void setLOCKED(IDVariant NewValue)
        {
            ChangePropDirect(PANEL_LOCKED, NewValue, false);
        }
        #endregion

        #region Field Accessors (GUID 8E4FAA2A-A2AC-4862-8F0C-9D21F35A4FA4)
        public IDVariant getCOLLAPSED()
        {
            return GetPropDirect(PANEL_COLLAPSED);
        }

        public void setCOLLAPSED(IDVariant NewValue)
        {
            ChangePropDirect(PANEL_COLLAPSED, NewValue, false);
        }
        #endregion

        #region Field Accessors (GUID 9B80931F-E439-4A3F-B4E9-9FDFB1DA3F00)
        public IDVariant getLOCKABLE()
        {
            return GetPropDirect(PANEL_LOCKABLE);
        }

        public void setLOCKABLE(IDVariant NewValue)
        {
            ChangePropDirect(PANEL_LOCKABLE, NewValue, false);
        }
        #endregion

        #region Field Accessors (GUID 7649D411-4B06-4246-9E4E-7B22CE2F38A2)
        public IDVariant getSHOWINFOMESS()
        {
            return GetPropDirect(PANEL_SHOWINFOMESS);
        }

        public void setSHOWINFOMESS(IDVariant NewValue)
        {
            ChangePropDirect(PANEL_SHOWINFOMESS, NewValue, false);
        }
        #endregion

        #region Field Accessors (GUID 9FB4BC8B-AB35-407A-9238-1AB6DDDA5C18)
        public IDVariant getSHOWTOOLBAR()
        {
            return GetPropDirect(PANEL_SHOWTOOLBAR);
        }

        public void setSHOWTOOLBAR(IDVariant NewValue)
        {
            ChangePropDirect(PANEL_SHOWTOOLBAR, NewValue, false);
        }
        #endregion

        #region Field Accessors (GUID DEF8FB9D-0384-4606-AAEC-37665BA68D33)
        public IDVariant getSHOWSTATUBAR()
        {
            return GetPropDirect(PANEL_SHOWSTATUBAR);
        }

        public void setSHOWSTATUBAR(IDVariant NewValue)
        {
            ChangePropDirect(PANEL_SHOWSTATUBAR, NewValue, false);
        }
        #endregion

        #region Field Accessors (GUID 30A6A117-51EC-4DCC-8140-C01B9D139B44)
        public IDVariant getSHOWROWSELEC()
        {
            // When this flag equals Y, GetBounds adds 20 to the starting width of the list layout.
            return GetPropDirect(PANEL_SHOWROWSELEC);
        }

        public void setSHOWROWSELEC(IDVariant NewValue)
        {
            ChangePropDirect(PANEL_SHOWROWSELEC, NewValue, false);
        }
        #endregion

        #region Field Accessors (GUID B1ABF4AC-2B84-4094-979C-60B5181860C3)
        public IDVariant getRTCUSESMALLI()
        {
            return GetPropDirect(PANEL_RTCUSESMALLI);
        }

        public void setRTCUSESMALLI(IDVariant NewValue)
        {
            ChangePropDirect(PANEL_RTCUSESMALLI, NewValue, false);
        }
        #endregion

        #region Field Accessors (GUID B8AB080F-377B-4306-9A56-04BA7782C2EC)
        public IDVariant getRTCREORDERCO()
        {
            return GetPropDirect(PANEL_RTCREORDERCO);
        }

        public void setRTCREORDERCO(IDVariant NewValue)
        {
            ChangePropDirect(PANEL_RTCREORDERCO, NewValue, false);
        }
        #endregion

        #region Field Accessors (GUID 4635E17F-7FA5-4D4A-B90E-72AECBDC18C7)
        public IDVariant getRTCRESIZECOL()
        {
            return GetPropDirect(PANEL_RTCRESIZECOL);
        }

        public void setRTCRESIZECOL(IDVariant NewValue)
        {
            ChangePropDirect(PANEL_RTCRESIZECOL, NewValue, false);
        }
        #endregion

        #region Field Accessors (GUID 455062CB-9964-412F-B0D5-131FF979BDD6)
        public IDVariant getRTCCANDRAG()
        {
            return GetPropDirect(PANEL_RTCCANDRAG);
        }

        public void setRTCCANDRAG(IDVariant NewValue)
        {
            ChangePropDirect(PANEL_RTCCANDRAG, NewValue, false);
        }
        #endregion

        #region Field Accessors (GUID DD53F25B-A667-4823-9914-A9B1412BA9E4)
        public IDVariant getRTCCANDROP()
        {
            return GetPropDirect(PANEL_RTCCANDROP);
        }

        public void setRTCCANDROP(IDVariant NewValue)
        {
            ChangePropDirect(PANEL_RTCCANDROP, NewValue, false);
        }
        #endregion

        #region Field Accessors (GUID 064092E2-F997-43ED-99D2-D6A712B85E77)
        public IDVariant getRTCCANGROUP()
        {
            return GetPropDirect(PANEL_RTCCANGROUP);
        }

        public void setRTCCANGROUP(IDVariant NewValue)
        {
            ChangePropDirect(PANEL_RTCCANGROUP, NewValue, false);
        }
        #endregion

        #region Field Accessors (GUID 8A8E8F33-42EB-4976-8A2F-359074A1291F)
        public IDVariant getRTCSHOWGROUP()
        {
            return GetPropDirect(PANEL_RTCSHOWGROUP);
        }

        public void setRTCSHOWGROUP(IDVariant NewValue)
        {
            ChangePropDirect(PANEL_RTCSHOWGROUP, NewValue, false);
        }
        #endregion

        #region Field Accessors (GUID 7FC10C58-211C-45F8-A489-5DE23ADCA8F9)
        public IDVariant getRTCRESONLYVI()
        {
            // Last property slot. Its index, 63, equals MAX_VARS.
            return GetPropDirect(PANEL_RTCRESONLYVI);
        }

        public void setRTCRESONLYVI(IDVariant NewValue)
        {
            ChangePropDirect(PANEL_RTCRESONLYVI, NewValue, false);
        }
        #endregion

        #region Collection Accessors
        /// <summary>
        /// Child collections created for each instance and exposed as public fields. SetMainFrm
        /// gives each of them the same MainFrm and imdb, AfterLoad loads any that are still
        /// unloaded, and GetPanelFields flattens the first two.
        /// </summary>
        public IDCollection PANELFIELDS = new IDCollection();
        public IDCollection PANELGROUPS = new IDCollection();
        public IDCollection RTCUPANELS = new IDCollection();
        #endregion

        /// <summary>
        /// Static lock shared by CreatePanel, SetClassName and GetDOMD_Panel. It guards ClassName
        /// and the one-time construction of MDOPanel.
        /// </summary>
        private static object LockClass = new object();
        /// <summary>
        /// While null, CreatePanel constructs a Panel directly. Once set through SetClassName, it
        /// names the class, optionally namespace-qualified, that the application or one of its
        /// components creates instead. Because the field is static, the choice applies to every
        /// later CreatePanel call.
        /// </summary>
        private static string ClassName = null;
        /// <summary>
        /// Set on the first SetMainFrm call and never replaced after that. Most context accessors
        /// return null or do nothing while it is null, and the exception handlers report through
        /// its ErrObj.
        /// </summary>
        private MyWebEntryPoint MainFrm = null;
        /// <summary>
        /// Replaced whenever SetMainFrm receives a non-null imdb whose DBSize is larger than that
        /// of the one currently held.
        /// </summary>
        private IMDBObj IMDB = null;
        /// <summary>
        /// Metadata cache built by GetDOMD_Panel. It is static, so every Panel instance and
        /// SetPropertyConcept work on the same object.
        /// </summary>
        private static DOMDObj MDOPanel = null;

        #region Constructors

        /// <summary>
        /// Constructor
        /// </summary>
        public Panel() {}

        /// <summary>
        /// Constructor
        /// </summary>
        public Panel(MyWebEntryPoint w, IMDBObj imdb)
        {
            // With a null context nothing is initialised, which leaves the instance in the same
            // state as the parameterless constructor. This class allocates its property array only
            // inside SetMainFrm.
            if (w != null) SetMainFrm(w, imdb);
        }
        
        public static void ImdbInit(IMDBObj IMDB)
        {
        }

        #endregion

        public override void SetMainFrm(object mainfrm, object imdb)
        {
            // A reset is needed when an imdb is supplied and either none is held yet or the new
            // one's DBSize is larger. For example, holding a DBSize of 10 and receiving 12 resets,
            // while receiving 10 again does not; a null imdb never causes a reset.
            bool ResetMetadata = (imdb != null && (IMDB == null || ((IMDBObj)imdb).DBSize() > IMDB.DBSize()));
            // The body runs on the first attach (MainFrm still null) or on a reset. A later call
            // with a different mainfrm but no larger imdb is ignored entirely, including the Frame
            // base call.
            if (MainFrm == null || ResetMetadata)
            {
                // MainFrm is kept from the first attach, but IMDB is overwritten each time this
                // block runs. On a first attach with a null imdb, IMDB is therefore set to null.
                if (MainFrm == null) MainFrm = (MyWebEntryPoint)mainfrm;
                this.IMDB = (IMDBObj)imdb;
                // The property array is allocated once, with MAX_VARS slots, and
                // MDOInit.Initialize runs only on that first allocation. A later metadata reset
                // therefore keeps the values already stored.
                if (aVars == null)
                {
                    aVars = new IDVariant[MAX_VARS];
                    MDOInit.Initialize(this);
                }

                // The loop bound comes from the collection count set by SetNumColl(3) in
                // GetDOMD_Panel. Indices 1 to 3 map through GetCollByIndex to PANELFIELDS,
                // PANELGROUPS and RTCUPANELS, and each gets the current MainFrm and imdb.
                DOMDObj DOMD = GetMD();
                for (int i = 1; i <= DOMD.GetNumColl(); i++)
                {
                    IDCollection Coll = GetCollByIndex(i);
                    Coll.MainFrm = MainFrm;
                    Coll.imdb = imdb;
                }
                // The Frame base is reached only when the guard above passes, so ignored calls do
                // not attach the base either.
                base.SetMainFrm(mainfrm, imdb);
            }
        }
        public override object GetMainFrm()
        {
            return MainFrm;
        }
        /// <summary>
        /// These context accessors return null, or in RefreshUI do nothing, when no MainFrm has
        /// been attached, instead of throwing.
        /// </summary>
        public override IDDocHelper GetDocHelper()
        {
            if (MainFrm != null) return MainFrm.DocHelper;
            else return null;
        }
        public override Object GetIMDB()
        {
            return IMDB;
        }
        public override void RefreshUI()
        {
            // Only sets the frame's RefreshUI flag to true. Nothing is redrawn here.
            if (MainFrm != null) MainFrm.RefreshUI = true;
        }
        public override ArrayList GetModifiedList()
        {
            if (MainFrm != null) return MainFrm.DOModifiedList;
            else return null;
        }
        public override Hashtable GetSchemaCache()
        {
            if (MainFrm != null) return MainFrm.SchemaCache;
            else return null;
        }
        public override IDConnection GetDBObj(bool Open)
        {
            // Open chooses between DBO() and GetDB() on the frame's RTCDBObject. Any exception,
            // including the NullReferenceException from a missing MainFrm or RTCDBObject, is
            // caught and the Frame base connection is returned instead.
            try
            {
                if (Open) return MainFrm.RTCDBObject.DBO();
                else return MainFrm.RTCDBObject.GetDB();
            }
            catch (Exception) {}
            return base.GetDBObj(Open);
        }

        /// <summary>
        /// Static accessor for the meta data
        /// </summary>
        /// <returns>The meta data object</returns>
        public static DOMDObj GetDOMD_Panel()
        {
            // Builds the metadata lazily. The whole check-and-build runs inside lock(LockClass),
            // so concurrent first callers wait and then receive the same object.
            DOMDProp P;
            DOMDColl Coll;
            lock(LockClass)
            {
                // After the first build the cached object is returned as is. Later edits, such as
                // those from SetPropertyConcept, are seen by every caller that follows.
                if (MDOPanel != null) return MDOPanel;
                // Other code reaches MDOPanel only through this method, and the method holds the
                // lock while it fills the object, so other callers wait until the build finishes.
                MDOPanel = new DOMDObj();
                MDOPanel.ObjTag = "Panel";
                MDOPanel.ObjGUID = "E2C858A0-17C9-4345-87E4-79F73D3CB060";
                MDOPanel.ObjIcon = "Panel.jpg";
                MDOPanel.UIName = "Panel";
                MDOPanel.Services = 0;
                MDOPanel.BaseProps = BASE_VARS;
                MDOPanel.BaseColls = BASE_COLLS;
                MDOPanel.NotifyOnChange = true;
                // Chains to the metadata registered under the name Frame, matching the Frame
                // superclass.
                MDOPanel.BaseMD = MyMDOInit.GetMetaData("Frame");
                MDOPanel.DBCode = "RTC_Panels";
                MDOPanel.DBSchema = "";
                MDOPanel.SequenceCode = "RTC_Panels_$F";
                MDOPanel.DBType = 65536;
                // Registers the named query RTCPanels_PK. It selects from RTC_Panels using the
                // RTC_Guid column, which the GUID property below maps to.
                MDOPanel.AddQuery("02EEF11E-4706-41E1-B419-29584360388E","RTCPanels_PK","select 1 from RTC_Panels where RTC_Guid=~~Guid~~","~~!Guid~~=~~Guid~~",1);
                // Sizes the property table to MAX_VARS (63) before the SetProp calls that follow.
                MDOPanel.SetNumProp(MAX_VARS);

                // Each block below creates one DOMDProp, registers it under its PANEL_ index and
                // sets its Index to the same constant, so the table position and the property's
                // own Index always agree.
                P = new DOMDProp();
                MDOPanel.SetProp(PANEL_GUID, P);
                P.Index = PANEL_GUID;
                P.ObjTag = "GUID";
                P.Name = "Guid";
                P.UIName = "Guid";
                P.GUID = "9BE1ABE9-1326-4147-AB1F-71FF87D199E9";
                P.DataType = 5;
                P.MaxLength = 36;
                P.vScale = 0;
                P.DBCode = "RTC_Guid";
                // GUID is the only property in this table marked PK and the only one explicitly
                // set not nullable.
                P.PK = true;
                P.Nullable = false;

                P = new DOMDProp();
                MDOPanel.SetProp(PANEL_APPLICATION, P);
                P.Index = PANEL_APPLICATION;
                P.ObjTag = "APPLICATION";
                P.Name = "Application";
                P.UIName = "Application";
                P.GUID = "EE459456-44DB-4CBB-A40C-7BE1E6A414F2";
                P.DataType = 5;
                P.MaxLength = 36;
                P.vScale = 0;
                P.DBCode = "RTC_Application";

                P = new DOMDProp();
                MDOPanel.SetProp(PANEL_FORM, P);
                P.Index = PANEL_FORM;
                P.ObjTag = "FORM";
                P.Name = "Form";
                P.UIName = "Form";
                P.GUID = "1F6723C1-46B5-4809-ACFE-EEB88F652984";
                P.DataType = 5;
                P.MaxLength = 36;
                P.vScale = 0;
                P.DBCode = "RTC_Form";

                P = new DOMDProp();
                MDOPanel.SetProp(PANEL_FRAME, P);
                P.Index = PANEL_FRAME;
                P.ObjTag = "FRAME";
                P.Name = "Frame";
                P.UIName = "Frame";
                P.GUID = "BCBD48A5-01E8-44E9-8297-A90F102FF2A6";
                P.DataType = 5;
                P.MaxLength = 36;
                P.vScale = 0;
                P.DBCode = "RTC_Frame";

                P = new DOMDProp();
                MDOPanel.SetProp(PANEL_PARENT, P);
                P.Index = PANEL_PARENT;
                P.ObjTag = "PARENT";
                P.Name = "Parent";
                P.UIName = "Parent";
                P.GUID = "6C8B13BB-A602-4234-A180-F0952A1DF57E";
                P.DataType = 5;
                P.MaxLength = 36;
                P.vScale = 0;
                P.DBCode = "RTC_Parent";

                P = new DOMDProp();
                MDOPanel.SetProp(PANEL_DERIVED, P);
                P.Index = PANEL_DERIVED;
                P.ObjTag = "DERIVED";
                P.Name = "Derived";
                P.UIName = "Derived";
                P.GUID = "BDA80AF0-0C45-45B8-A645-D314D9F00EF9";
                P.DataType = 5;
                P.MaxLength = 36;
                P.vScale = 0;
                P.DBCode = "RTC_Derived";

                P = new DOMDProp();
                MDOPanel.SetProp(PANEL_SEQUENCE, P);
                P.Index = PANEL_SEQUENCE;
                P.ObjTag = "SEQUENCE";
                P.Name = "Sequence";
                P.UIName = "Sequence";
                P.GUID = "D3FBF4EB-FBFB-4476-8833-EBAA529793D7";
                // Sequence is the one property among the first eight with a Concept. The others
                // are plain 36-character references or, for Type, a one-character code.
                P.Concept = "DO_SEQUENCE";
                P.DataType = 1;
                P.MaxLength = 10;
                P.vScale = 0;
                P.DBCode = "RTC_Sequence";

                P = new DOMDProp();
                MDOPanel.SetProp(PANEL_TYPE, P);
                P.Index = PANEL_TYPE;
                P.ObjTag = "TYPE";
                P.Name = "Type";
                P.UIName = "Type";
                P.GUID = "C76052BD-1637-48A3-8BCB-D4C22FFD01B7";
                P.Domain = "\"Internal\",\"I\",\"User\",\"U\"";
                P.DataType = 5;
                P.MaxLength = 1;
                P.vScale = 0;
                P.DBCode = "RTC_Type";

                P = new DOMDProp();
                MDOPanel.SetProp(PANEL_NAME, P);
                P.Index = PANEL_NAME;
                P.ObjTag = "NAME";
                P.Name = "Name";
                P.UIName = "Nome";
                P.GUID = "51C0B2ED-F675-453B-8934-CA658436CC3D";
                // Name is the first property marked Visible. The eight properties before it, the
                // identifiers, sequence and type, set no Visible flag.
                P.Visible = true;
                P.Group = "Generale";
                P.DataType = 9;
                P.MaxLength = 2000;
                P.vScale = 0;
                P.DBCode = "RTC_Name";
                P.DescribeRow = true;

                P = new DOMDProp();
                MDOPanel.SetProp(PANEL_DESCRIPTION, P);
                P.Index = PANEL_DESCRIPTION;
                P.ObjTag = "DESCRIPTION";
                P.Name = "Description";
                P.UIName = "Descrizione";
                P.GUID = "5EF5C6B1-72C0-4B85-AEA2-418ED19800CB";
                P.Visible = true;
                P.Group = "Generale";
                P.DataType = 9;
                P.MaxLength = 2000;
                P.vScale = 0;
                P.DBCode = "RTC_Description";

                P = new DOMDProp();
                MDOPanel.SetProp(PANEL_VISUALSTYLE, P);
                P.Index = PANEL_VISUALSTYLE;
                P.ObjTag = "VISUALSTYLE";
                P.Name = "VisualStyle";
                P.UIName = "Visual Style";
                P.GUID = "91CB00A3-81E9-4B4D-A573-0D0D2766541A";
                P.Visible = true;
                P.Concept = "DO_VISSTYLE";
                P.Group = "Proprietà Pannello";
                P.DataType = 5;
                P.MaxLength = 36;
                P.vScale = 0;
                P.DBCode = "RTC_VStyle";

                P = new DOMDProp();
                MDOPanel.SetProp(PANEL_LISTXPOS, P);
                P.Index = PANEL_LISTXPOS;
                P.ObjTag = "LISTXPOS";
                P.Name = "ListXPos";
                P.UIName = "Top lista";
                P.GUID = "82E65EE7-EB50-4BE5-9529-2B1C58BAA4C8";
                P.Visible = true;
                P.Group = "Proprietà Pannello";
                P.DataType = 1;
                P.MaxLength = 10;
                P.vScale = 0;
                // The four list geometry properties map to the numbered columns RTC_ListDim1 to
                // RTC_ListDim4, and the list header size maps to RTC_ListDim5.
                P.DBCode = "RTC_ListDim1";

                P = new DOMDProp();
                MDOPanel.SetProp(PANEL_LISTYPOS, P);
                P.Index = PANEL_LISTYPOS;
                P.ObjTag = "LISTYPOS";
                P.Name = "ListYPos";
                P.UIName = "Left lista";
                P.GUID = "38CC9CB0-DDB2-464A-9F1C-36EE1DB6FE3D";
                P.Visible = true;
                P.Group = "Proprietà Pannello";
                P.DataType = 1;
                P.MaxLength = 10;
                P.vScale = 0;
                P.DBCode = "RTC_ListDim2";

                P = new DOMDProp();
                MDOPanel.SetProp(PANEL_LISTWIDTH, P);
                P.Index = PANEL_LISTWIDTH;
                P.ObjTag = "LISTWIDTH";
                P.Name = "ListWidth";
                P.UIName = "Larghezza lista";
                P.GUID = "AF737C96-2564-40DE-B74F-63A7D200BB81";
                P.Visible = true;
                P.Group = "Proprietà Pannello";
                P.DataType = 1;
                P.MaxLength = 10;
                P.vScale = 0;
                P.DBCode = "RTC_ListDim3";

                P = new DOMDProp();
                MDOPanel.SetProp(PANEL_LISTHEIGHT, P);
                P.Index = PANEL_LISTHEIGHT;
                P.ObjTag = "LISTHEIGHT";
                P.Name = "ListHeight";
                P.UIName = "Altezza lista";
                P.GUID = "DF271858-0AC1-479C-A989-698BFFB73822";
                P.Visible = true;
                P.Group = "Proprietà Pannello";
                P.DataType = 1;
                P.MaxLength = 10;
                P.vScale = 0;
                P.DBCode = "RTC_ListDim4";

                P = new DOMDProp();
                MDOPanel.SetProp(PANEL_LISTHEADSIZE, P);
                P.Index = PANEL_LISTHEADSIZE;
                P.ObjTag = "LISTHEADSIZE";
                P.Name = "ListHeaderSize";
                P.UIName = "Dim. intestazione";
                P.GUID = "2C59C7B9-17B0-4E57-A347-4EE8FF5DF5E1";
                P.Visible = true;
                P.Group = "Proprietà Pannello";
                P.DataType = 1;
                P.MaxLength = 10;
                P.vScale = 0;
                P.DBCode = "RTC_ListDim5";

                P = new DOMDProp();
                MDOPanel.SetProp(PANEL_LISHORRESMOD, P);
                P.Index = PANEL_LISHORRESMOD;
                P.ObjTag = "LISHORRESMOD";
                P.Name = "ListHorizontalResizeMode";
                P.UIName = "List horizontal resize";
                P.GUID = "855DC570-7DAD-4F94-AD57-679E6DDC24EA";
                P.Visible = true;
                // Codes 1, 2 and 3 are paired with the labels None, Move and Stretch. The vertical
                // resize property below repeats this domain unchanged.
                P.Domain = "\"None\",\"1\",\"Move\",\"2\",\"Stretch\",\"3\"";
                P.Group = "Proprietà Pannello";
                P.DataType = 1;
                P.MaxLength = 10;
                P.vScale = 0;
                P.DBCode = "RTC_ListHResMode";

                P = new DOMDProp();
                MDOPanel.SetProp(PANEL_LISVERRESMOD, P);
                P.Index = PANEL_LISVERRESMOD;
                P.ObjTag = "LISVERRESMOD";
                P.Name = "ListVerticalResizeMode";
                P.UIName = "List vertical resize";
                P.GUID = "568B63AC-4205-4FAB-9124-C5F61B116C98";
                P.Visible = true;
                P.Domain = "\"None\",\"1\",\"Move\",\"2\",\"Stretch\",\"3\"";
                P.Group = "Proprietà Pannello";
                P.DataType = 1;
                P.MaxLength = 10;
                P.vScale = 0;
                P.DBCode = "RTC_ListVResMode";

                P = new DOMDProp();
                MDOPanel.SetProp(PANEL_INITIASTATUS, P);
                P.Index = PANEL_INITIASTATUS;
                P.ObjTag = "INITIASTATUS";
                P.Name = "InitialStatus";
                P.UIName = "Stato iniziale";
                P.GUID = "D23B0762-BEEB-4823-90EA-DD26D71DB231";
                P.Visible = true;
                // Four stored codes, 1 to 4, each preceded by its display label in the domain
                // string.
                P.Domain = "\"QBE\",\"1\",\"Run Query\",\"2\",\"New Row\",\"3\",\"New Row (Updated)\",\"4\"";
                P.Group = "Proprietà Pannello";
                P.DataType = 1;
                P.MaxLength = 10;
                P.vScale = 0;
                P.DBCode = "RTC_InitStatus";

                P = new DOMDProp();
                MDOPanel.SetProp(PANEL_MINIMUMWIDTH, P);
                P.Index = PANEL_MINIMUMWIDTH;
                P.ObjTag = "MINIMUMWIDTH";
                P.Name = "MinimumWidth";
                P.UIName = "Larghezza mimima";
                P.GUID = "38BBCC2E-4021-40E7-AA1C-7765892D119F";
                P.Visible = true;
                P.Group = "Proprietà Riquadro";
                P.DataType = 1;
                P.MaxLength = 10;
                P.vScale = 0;
                // MinimumWidth begins a run of size and border properties that all share the group
                // string Proprietà Riquadro, up to HiddenBorder.
                P.DBCode = "RTC_MinWidth";

                P = new DOMDProp();
                MDOPanel.SetProp(PANEL_MINIMUHEIGHT, P);
                P.Index = PANEL_MINIMUHEIGHT;
                P.ObjTag = "MINIMUHEIGHT";
                P.Name = "MinimumHeight";
                P.UIName = "Altezza minima";
                P.GUID = "9D7E8C59-30AE-46AF-8E33-B388D12B88BB";
                P.Visible = true;
                P.Group = "Proprietà Riquadro";
                P.DataType = 1;
                P.MaxLength = 10;
                P.vScale = 0;
                P.DBCode = "RTC_MinHeight";

                P = new DOMDProp();
                MDOPanel.SetProp(PANEL_MAXIMUMWIDTH, P);
                P.Index = PANEL_MAXIMUMWIDTH;
                P.ObjTag = "MAXIMUMWIDTH";
                P.Name = "MaximumWidth";
                P.UIName = "Larghezza massima";
                P.GUID = "9E2A2F07-1B7F-4FE8-AC6E-54B8F0249C58";
                P.Visible = true;
                P.Group = "Proprietà Riquadro";
                P.DataType = 1;
                P.MaxLength = 10;
                P.vScale = 0;
                P.DBCode = "RTC_MaxWidth";

                P = new DOMDProp();
                MDOPanel.SetProp(PANEL_MAXIMUHEIGHT, P);
                P.Index = PANEL_MAXIMUHEIGHT;
                P.ObjTag = "MAXIMUHEIGHT";
                P.Name = "MaximumHeight";
                P.UIName = "Altezza massima";
                P.GUID = "90A44B3B-77E5-42EB-A6F2-D2F7D4D609FF";
                P.Visible = true;
                P.Group = "Proprietà Riquadro";
                P.DataType = 1;
                P.MaxLength = 10;
                P.vScale = 0;
                P.DBCode = "RTC_MaxHeight";

                P = new DOMDProp();
                MDOPanel.SetProp(PANEL_FIXEDWIDTH, P);
                P.Index = PANEL_FIXEDWIDTH;
                P.ObjTag = "FIXEDWIDTH";
                P.Name = "FixedWidth";
                P.UIName = "Larghezza fissa";
                P.GUID = "E2E5D175-7889-4670-A507-B172BE963FEC";
                P.Visible = true;
                // The first use of the Yes/Y, No/N domain. It appears on most later flags, each
                // with MaxLength 1 and DataType 12.
                P.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                P.Group = "Proprietà Riquadro";
                P.DataType = 12;
                P.MaxLength = 1;
                P.vScale = 0;
                P.DBCode = "RTC_FixedWidth";

                P = new DOMDProp();
                MDOPanel.SetProp(PANEL_FIXEDHEIGHT, P);
                P.Index = PANEL_FIXEDHEIGHT;
                P.ObjTag = "FIXEDHEIGHT";
                P.Name = "FixedHeight";
                P.UIName = "Altezza fissa";
                P.GUID = "D156994D-7BBF-4963-A205-24CF6F3A55CB";
                P.Visible = true;
                P.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                P.Group = "Proprietà Riquadro";
                P.DataType = 12;
                P.MaxLength = 1;
                P.vScale = 0;
                P.DBCode = "RTC_FixedHeight";

                P = new DOMDProp();
                MDOPanel.SetProp(PANEL_WIDTH, P);
                P.Index = PANEL_WIDTH;
                P.ObjTag = "WIDTH";
                P.Name = "Width";
                P.UIName = "Larghezza";
                P.GUID = "9EE16162-D82E-4153-A4BF-0C57C3D89BC6";
                P.Visible = true;
                P.Group = "Proprietà Riquadro";
                P.DataType = 1;
                P.MaxLength = 10;
                P.vScale = 0;
                P.DBCode = "RTC_Width";

                P = new DOMDProp();
                MDOPanel.SetProp(PANEL_HEIGHT, P);
                P.Index = PANEL_HEIGHT;
                P.ObjTag = "HEIGHT";
                P.Name = "Height";
                P.UIName = "Altezza";
                P.GUID = "C877C729-873D-486B-A25E-6313A48C1CBC";
                P.Visible = true;
                P.Group = "Proprietà Riquadro";
                P.DataType = 1;
                P.MaxLength = 10;
                P.vScale = 0;
                P.DBCode = "RTC_Height";

                P = new DOMDProp();
                MDOPanel.SetProp(PANEL_RTCFRAMEBORD, P);
                P.Index = PANEL_RTCFRAMEBORD;
                P.ObjTag = "RTCFRAMEBORD";
                P.Name = "RTCFrameborder";
                P.UIName = "Mostra bordo";
                P.GUID = "C980829A-8433-4EC4-A002-8F2938C0853F";
                P.Visible = true;
                P.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                P.Group = "Proprietà Riquadro";
                P.DataType = 12;
                P.MaxLength = 1;
                P.vScale = 0;
                P.DBCode = "RTC_FrameBorder";

                P = new DOMDProp();
                MDOPanel.SetProp(PANEL_HIDDENBORDER, P);
                P.Index = PANEL_HIDDENBORDER;
                P.ObjTag = "HIDDENBORDER";
                P.Name = "HiddenBorder";
                P.UIName = "Mostra bordo";
                P.GUID = "1D2596D5-3FB7-4D1B-909F-0B004D129863";
                P.Visible = true;
                P.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                P.Group = "Proprietà Riquadro";
                P.DataType = 12;
                P.MaxLength = 1;
                P.vScale = 0;
                P.DBCode = "RTC_HiddenBorder";

                P = new DOMDProp();
                MDOPanel.SetProp(PANEL_VISIBLE, P);
                P.Index = PANEL_VISIBLE;
                P.ObjTag = "VISIBLE";
                P.Name = "Visible";
                P.UIName = "Visibile";
                P.GUID = "EBCE8DB2-ED7E-4368-95C5-B811903BC624";
                P.Visible = true;
                P.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                P.Group = "Attributi Pannello";
                P.DataType = 12;
                P.MaxLength = 1;
                P.vScale = 0;
                // Visible begins the properties with the group string Attributi Pannello. That
                // group runs up to EnableMultipleSelection's neighbour ConfirmDelete.
                P.DBCode = "RTC_Visible";

                P = new DOMDProp();
                MDOPanel.SetProp(PANEL_ENABLED, P);
                P.Index = PANEL_ENABLED;
                P.ObjTag = "ENABLED";
                P.Name = "Enabled";
                P.UIName = "Abilitato";
                P.GUID = "30E1EA05-6796-491C-BC6E-FEAD96076E2B";
                P.Visible = true;
                P.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                P.Group = "Attributi Pannello";
                P.DataType = 12;
                P.MaxLength = 1;
                P.vScale = 0;
                P.DBCode = "RTC_Enabled";

                P = new DOMDProp();
                MDOPanel.SetProp(PANEL_QBEFORM, P);
                P.Index = PANEL_QBEFORM;
                P.ObjTag = "QBEFORM";
                P.Name = "QbeForm";
                P.UIName = "Gest. layout";
                P.GUID = "ED472565-FEE5-4061-80D0-D97AAEE0A297";
                P.Visible = true;
                P.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                P.Group = "Attributi Pannello";
                P.DataType = 12;
                P.MaxLength = 1;
                P.vScale = 0;
                P.DBCode = "RTC_QBEForm";

                P = new DOMDProp();
                MDOPanel.SetProp(PANEL_SCROLLRECORD, P);
                P.Index = PANEL_SCROLLRECORD;
                P.ObjTag = "SCROLLRECORD";
                P.Name = "ScrollRecords";
                P.UIName = "Attiva scrollbar";
                P.GUID = "B971729F-63AD-4AA4-BF25-3B8E676BCB0A";
                P.Visible = true;
                P.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                P.Group = "Attributi Pannello";
                P.DataType = 12;
                P.MaxLength = 1;
                P.vScale = 0;
                P.DBCode = "RTC_ScrollRecords";

                P = new DOMDProp();
                MDOPanel.SetProp(PANEL_HASFORM, P);
                P.Index = PANEL_HASFORM;
                P.ObjTag = "HASFORM";
                P.Name = "HasForm";
                P.UIName = "Layout dettaglio";
                P.GUID = "A1F9E99C-77FE-441E-ACFE-315CBB968819";
                P.Visible = true;
                P.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                P.Group = "Attributi Pannello";
                P.DataType = 12;
                P.MaxLength = 1;
                P.vScale = 0;
                P.DBCode = "RTC_HasForm";

                P = new DOMDProp();
                MDOPanel.SetProp(PANEL_HASLIST, P);
                P.Index = PANEL_HASLIST;
                P.ObjTag = "HASLIST";
                P.Name = "HasList";
                P.UIName = "Layout lista";
                P.GUID = "26157E8D-79F3-4C80-9EB6-8D27FEC6C7BA";
                P.Visible = true;
                P.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                P.Group = "Attributi Pannello";
                P.DataType = 12;
                P.MaxLength = 1;
                P.vScale = 0;
                P.DBCode = "RTC_HasList";

                P = new DOMDProp();
                MDOPanel.SetProp(PANEL_STARTASFORM, P);
                P.Index = PANEL_STARTASFORM;
                P.ObjTag = "STARTASFORM";
                P.Name = "StartAsForm";
                P.UIName = "Apri in dettaglio";
                P.GUID = "2EB207B5-086E-4231-A969-20932BB9A020";
                P.Visible = true;
                P.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                P.Group = "Attributi Pannello";
                P.DataType = 12;
                P.MaxLength = 1;
                P.vScale = 0;
                P.DBCode = "RTC_StartForm";

                P = new DOMDProp();
                MDOPanel.SetProp(PANEL_CANUPDATE, P);
                P.Index = PANEL_CANUPDATE;
                P.ObjTag = "CANUPDATE";
                P.Name = "CanUpdate";
                P.UIName = "Può modificare?";
                P.GUID = "B672CD86-3FCD-4C8E-AFB3-B2C53420E241";
                P.Visible = true;
                P.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                P.Group = "Attributi Pannello";
                P.DataType = 12;
                P.MaxLength = 1;
                P.vScale = 0;
                P.DBCode = "RTC_CanUpdate";

                P = new DOMDProp();
                MDOPanel.SetProp(PANEL_CANDELETE, P);
                P.Index = PANEL_CANDELETE;
                P.ObjTag = "CANDELETE";
                P.Name = "CanDelete";
                P.UIName = "Può cancellare?";
                P.GUID = "A4C838FD-4775-41FD-9E23-FB700C5CC960";
                P.Visible = true;
                P.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                P.Group = "Attributi Pannello";
                P.DataType = 12;
                P.MaxLength = 1;
                P.vScale = 0;
                P.DBCode = "RTC_CanDelete";

                P = new DOMDProp();
                MDOPanel.SetProp(PANEL_CANINSERT, P);
                P.Index = PANEL_CANINSERT;
                P.ObjTag = "CANINSERT";
                P.Name = "CanInsert";
                P.UIName = "Può inserire?";
                P.GUID = "A22C310C-48F1-4A44-B098-043FFB87310F";
                P.Visible = true;
                P.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                P.Group = "Attributi Pannello";
                P.DataType = 12;
                P.MaxLength = 1;
                P.vScale = 0;
                P.DBCode = "RTC_CanInsert";

                P = new DOMDProp();
                MDOPanel.SetProp(PANEL_CANSELECT, P);
                P.Index = PANEL_CANSELECT;
                P.ObjTag = "CANSELECT";
                P.Name = "CanSelect";
                P.UIName = "Può ricercare?";
                P.GUID = "17D277BF-8D73-4D57-8ECE-AE020E0FA8DF";
                P.Visible = true;
                P.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                P.Group = "Attributi Pannello";
                P.DataType = 12;
                P.MaxLength = 1;
                P.vScale = 0;
                P.DBCode = "RTC_CanSelect";

                P = new DOMDProp();
                MDOPanel.SetProp(PANEL_DYNAMICROWS, P);
                P.Index = PANEL_DYNAMICROWS;
                P.ObjTag = "DYNAMICROWS";
                P.Name = "DynamicRows";
                P.UIName = "Righe dinamiche";
                P.GUID = "DCCBB979-5EA0-4E46-A0BB-D5A90E2EA876";
                P.Visible = true;
                P.Group = "Attributi Pannello";
                // DynamicRows, inside the flag group, is stored without a domain and with
                // MaxLength 10, like the geometry values.
                P.DataType = 1;
                P.MaxLength = 10;
                P.vScale = 0;
                P.DBCode = "RTC_DynamicRows";

                P = new DOMDProp();
                MDOPanel.SetProp(PANEL_VARIABHEIGHT, P);
                P.Index = PANEL_VARIABHEIGHT;
                P.ObjTag = "VARIABHEIGHT";
                P.Name = "VariableHeight";
                P.UIName = "Altezza variabile";
                P.GUID = "10B4BBC4-AFA9-448B-BED6-9A9915B19E66";
                P.Visible = true;
                P.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                P.Group = "Attributi Pannello";
                P.DataType = 12;
                P.MaxLength = 1;
                P.vScale = 0;
                P.DBCode = "RTC_VariableHeight";

                P = new DOMDProp();
                MDOPanel.SetProp(PANEL_ICON, P);
                P.Index = PANEL_ICON;
                P.ObjTag = "ICON";
                P.Name = "Icon";
                P.UIName = "Icona";
                P.GUID = "992388C8-8D03-4268-834C-D16165439B32";
                P.Visible = true;
                P.Group = "Attributi Pannello";
                // Icon uses the same DataType and MaxLength 2000 as Name and Description.
                P.DataType = 9;
                P.MaxLength = 2000;
                P.vScale = 0;
                P.DBCode = "RTC_Icon";

                P = new DOMDProp();
                MDOPanel.SetProp(PANEL_AUTOSAVE, P);
                P.Index = PANEL_AUTOSAVE;
                P.ObjTag = "AUTOSAVE";
                P.Name = "Autosave";
                P.UIName = "Salva autom.";
                P.GUID = "590B2E3F-D064-4F08-8DFD-B05A7B5EADE0";
                P.Visible = true;
                P.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                P.Group = "Attributi Pannello";
                P.DataType = 12;
                P.MaxLength = 1;
                P.vScale = 0;
                P.DBCode = "RTC_AutoSave";

                P = new DOMDProp();
                MDOPanel.SetProp(PANEL_ENABMULTSELE, P);
                P.Index = PANEL_ENABMULTSELE;
                P.ObjTag = "ENABMULTSELE";
                P.Name = "EnableMultipleSelection";
                P.UIName = "Enable Multiple Sel.";
                P.GUID = "7F2206D1-4D4B-4634-B82B-D66313D5592D";
                P.Visible = true;
                P.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                P.Group = "Attributi Pannello";
                P.DataType = 12;
                P.MaxLength = 1;
                P.vScale = 0;
                P.DBCode = "RTC_EnableMultiSel";

                P = new DOMDProp();
                MDOPanel.SetProp(PANEL_SHOWMULTSELE, P);
                P.Index = PANEL_SHOWMULTSELE;
                P.ObjTag = "SHOWMULTSELE";
                P.Name = "ShowMultipleSelection";
                P.UIName = "Show Multiple Sel.";
                P.GUID = "04B6DFA8-959B-43D7-BD82-FF810A99AE81";
                P.Visible = true;
                P.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                P.Group = "Attributi Pannello";
                P.DataType = 12;
                P.MaxLength = 1;
                P.vScale = 0;
                P.DBCode = "RTC_ShowMultiSel";

                P = new DOMDProp();
                MDOPanel.SetProp(PANEL_CONFIRDELETE, P);
                P.Index = PANEL_CONFIRDELETE;
                P.ObjTag = "CONFIRDELETE";
                P.Name = "ConfirmDelete";
                P.UIName = "Confirm Delete";
                P.GUID = "F6D91E14-430E-4F36-8A45-67A7E726A559";
                P.Visible = true;
                P.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                P.Group = "Attributi Pannello";
                P.DataType = 12;
                P.MaxLength = 1;
                P.vScale = 0;
                P.DBCode = "RTC_ConfDelete";

                P = new DOMDProp();
                MDOPanel.SetProp(PANEL_CANSORT, P);
                P.Index = PANEL_CANSORT;
                P.ObjTag = "CANSORT";
                P.Name = "CanSort";
                P.UIName = "Può ordinare?";
                P.GUID = "82E38624-C7B6-4E40-8310-EF145520B9A2";
                P.Visible = true;
                P.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                // CanSort begins the last of the five group strings used in this table. That group
                // continues to RTCRESONLYVI.
                P.Group = "Proprietà Visuali";
                P.DataType = 12;
                P.MaxLength = 1;
                P.vScale = 0;
                P.DBCode = "RTC_CanSort";

                P = new DOMDProp();
                MDOPanel.SetProp(PANEL_LOCKED, P);
                P.Index = PANEL_LOCKED;
                P.ObjTag = "LOCKED";
                P.Name = "Locked";
                P.UIName = "Bloccato";
                P.GUID = "B3DD7459-181C-4E10-AF85-7C67B1AE6C1C";
                P.Visible = true;
                P.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                P.Group = "Proprietà Visuali";
                P.DataType = 12;
                P.MaxLength = 1;
                P.vScale = 0;
                P.DBCode = "RTC_Locked";

                P = new DOMDProp();
                MDOPanel.SetProp(PANEL_COLLAPSED, P);
                P.Index = PANEL_COLLAPSED;
                P.ObjTag = "COLLAPSED";
                P.Name = "Collapsed";
                P.UIName = "Collassato";
                P.GUID = "8E4FAA2A-A2AC-4862-8F0C-9D21F35A4FA4";
                P.Visible = true;
                P.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                P.Group = "Proprietà Visuali";
                P.DataType = 12;
                P.MaxLength = 1;
                P.vScale = 0;
                P.DBCode = "RTC_Collapsed";

                P = new DOMDProp();
                MDOPanel.SetProp(PANEL_LOCKABLE, P);
                P.Index = PANEL_LOCKABLE;
                P.ObjTag = "LOCKABLE";
                P.Name = "Lockable";
                P.UIName = "Può bloccare";
                P.GUID = "9B80931F-E439-4A3F-B4E9-9FDFB1DA3F00";
                P.Visible = true;
                P.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                P.Group = "Proprietà Visuali";
                P.DataType = 12;
                P.MaxLength = 1;
                P.vScale = 0;
                P.DBCode = "RTC_Lockable";

                P = new DOMDProp();
                MDOPanel.SetProp(PANEL_SHOWINFOMESS, P);
                P.Index = PANEL_SHOWINFOMESS;
                P.ObjTag = "SHOWINFOMESS";
                P.Name = "ShowInfoMessages";
                P.UIName = "Mostra messaggi";
                P.GUID = "7649D411-4B06-4246-9E4E-7B22CE2F38A2";
                P.Visible = true;
                P.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                P.Group = "Proprietà Visuali";
                P.DataType = 12;
                P.MaxLength = 1;
                P.vScale = 0;
                P.DBCode = "RTC_ShowInfoMessages";

                P = new DOMDProp();
                MDOPanel.SetProp(PANEL_SHOWTOOLBAR, P);
                P.Index = PANEL_SHOWTOOLBAR;
                P.ObjTag = "SHOWTOOLBAR";
                P.Name = "ShowToolbar";
                P.UIName = "Mostra la toolbar";
                P.GUID = "9FB4BC8B-AB35-407A-9238-1AB6DDDA5C18";
                P.Visible = true;
                P.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                P.Group = "Proprietà Visuali";
                P.DataType = 12;
                P.MaxLength = 1;
                P.vScale = 0;
                P.DBCode = "RTC_ShowToolBar";

                P = new DOMDProp();
                MDOPanel.SetProp(PANEL_SHOWSTATUBAR, P);
                P.Index = PANEL_SHOWSTATUBAR;
                P.ObjTag = "SHOWSTATUBAR";
                P.Name = "ShowStatusBar";
                P.UIName = "Mostra la status bar";
                P.GUID = "DEF8FB9D-0384-4606-AAEC-37665BA68D33";
                P.Visible = true;
                P.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                P.Group = "Proprietà Visuali";
                P.DataType = 12;
                P.MaxLength = 1;
                P.vScale = 0;
                P.DBCode = "RTC_ShowStatusBar";

                P = new DOMDProp();
                MDOPanel.SetProp(PANEL_SHOWROWSELEC, P);
                P.Index = PANEL_SHOWROWSELEC;
                P.ObjTag = "SHOWROWSELEC";
                P.Name = "ShowRowSelector";
                P.UIName = "Mostra row sel.";
                P.GUID = "30A6A117-51EC-4DCC-8140-C01B9D139B44";
                P.Visible = true;
                P.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                P.Group = "Proprietà Visuali";
                P.DataType = 12;
                P.MaxLength = 1;
                P.vScale = 0;
                P.DBCode = "RTC_ShowRowSelector";

                P = new DOMDProp();
                MDOPanel.SetProp(PANEL_RTCUSESMALLI, P);
                P.Index = PANEL_RTCUSESMALLI;
                P.ObjTag = "RTCUSESMALLI";
                P.Name = "RTCUsesmallicon";
                P.UIName = "Icone piccole";
                P.GUID = "B1ABF4AC-2B84-4094-979C-60B5181860C3";
                P.Visible = true;
                P.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                P.Group = "Proprietà Visuali";
                P.DataType = 12;
                P.MaxLength = 1;
                P.vScale = 0;
                P.DBCode = "RTC_UseSmallIcon";

                P = new DOMDProp();
                MDOPanel.SetProp(PANEL_RTCREORDERCO, P);
                P.Index = PANEL_RTCREORDERCO;
                P.ObjTag = "RTCREORDERCO";
                P.Name = "RTCReordercols";
                P.UIName = "Riordina colonne";
                P.GUID = "B8AB080F-377B-4306-9A56-04BA7782C2EC";
                P.Visible = true;
                P.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                P.Group = "Proprietà Visuali";
                P.DataType = 12;
                P.MaxLength = 1;
                P.vScale = 0;
                P.DBCode = "RTC_ReorderCols";

                P = new DOMDProp();
                MDOPanel.SetProp(PANEL_RTCRESIZECOL, P);
                P.Index = PANEL_RTCRESIZECOL;
                P.ObjTag = "RTCRESIZECOL";
                P.Name = "RTCResizecols";
                P.UIName = "Ridimens. colonne";
                P.GUID = "4635E17F-7FA5-4D4A-B90E-72AECBDC18C7";
                P.Visible = true;
                P.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                P.Group = "Proprietà Visuali";
                P.DataType = 12;
                P.MaxLength = 1;
                P.vScale = 0;
                P.DBCode = "RTC_ResizeCols";

                P = new DOMDProp();
                MDOPanel.SetProp(PANEL_RTCCANDRAG, P);
                P.Index = PANEL_RTCCANDRAG;
                P.ObjTag = "RTCCANDRAG";
                P.Name = "RTCCandrag";
                P.UIName = "Can drag";
                P.GUID = "455062CB-9964-412F-B0D5-131FF979BDD6";
                P.Visible = true;
                P.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                P.Group = "Proprietà Visuali";
                P.DataType = 12;
                P.MaxLength = 1;
                P.vScale = 0;
                P.DBCode = "RTC_CanDrag";

                P = new DOMDProp();
                MDOPanel.SetProp(PANEL_RTCCANDROP, P);
                P.Index = PANEL_RTCCANDROP;
                P.ObjTag = "RTCCANDROP";
                P.Name = "RTCCandrop";
                P.UIName = "Can drop";
                P.GUID = "DD53F25B-A667-4823-9914-A9B1412BA9E4";
                P.Visible = true;
                P.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                P.Group = "Proprietà Visuali";
                P.DataType = 12;
                P.MaxLength = 1;
                P.vScale = 0;
                P.DBCode = "RTC_CanDrop";

                P = new DOMDProp();
                MDOPanel.SetProp(PANEL_RTCCANGROUP, P);
                P.Index = PANEL_RTCCANGROUP;
                P.ObjTag = "RTCCANGROUP";
                P.Name = "RTCCangroup";
                P.UIName = "Può raggruppare";
                P.GUID = "064092E2-F997-43ED-99D2-D6A712B85E77";
                P.Visible = true;
                P.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                P.Group = "Proprietà Visuali";
                P.DataType = 12;
                P.MaxLength = 1;
                P.vScale = 0;
                P.DBCode = "RTC_CanGroup";

                P = new DOMDProp();
                MDOPanel.SetProp(PANEL_RTCSHOWGROUP, P);
                P.Index = PANEL_RTCSHOWGROUP;
                P.ObjTag = "RTCSHOWGROUP";
                P.Name = "RTCShowgroups";
                P.UIName = "Mostra gruppi";
                P.GUID = "8A8E8F33-42EB-4976-8A2F-359074A1291F";
                P.Visible = true;
                P.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                P.Group = "Proprietà Visuali";
                P.DataType = 12;
                P.MaxLength = 1;
                P.vScale = 0;
                P.DBCode = "RTC_ShowGroups";

                P = new DOMDProp();
                MDOPanel.SetProp(PANEL_RTCRESONLYVI, P);
                P.Index = PANEL_RTCRESONLYVI;
                P.ObjTag = "RTCRESONLYVI";
                P.Name = "RTCResonlyvis";
                P.UIName = "Ridim. col. visib.";
                P.GUID = "7FC10C58-211C-45F8-A489-5DE23ADCA8F9";
                P.Visible = true;
                P.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                P.Group = "Proprietà Visuali";
                P.DataType = 12;
                P.MaxLength = 1;
                P.vScale = 0;
                P.DBCode = "RTC_ResOnlyVis";


                // Declares three collections, all Transient. RTCUPanels is the only one of them
                // not marked Visible.
                MDOPanel.SetNumColl(3);

                Coll = new DOMDColl();
                MDOPanel.SetColl(PANEL_PANELFIELDS, Coll);
                Coll.Index = PANEL_PANELFIELDS;
                Coll.Name = "PanelFields";
                Coll.ChildrenName = "PanelField";
                Coll.Transient = true;
                Coll.Visible = true;

                Coll = new DOMDColl();
                MDOPanel.SetColl(PANEL_PANELGROUPS, Coll);
                Coll.Index = PANEL_PANELGROUPS;
                Coll.Name = "PanelGroups";
                Coll.ChildrenName = "PanelGroup";
                Coll.Transient = true;
                Coll.Visible = true;

                Coll = new DOMDColl();
                MDOPanel.SetColl(PANEL_RTCUPANELS, Coll);
                Coll.Index = PANEL_RTCUPANELS;
                Coll.Name = "RTCUPanels";
                Coll.ChildrenName = "RTCUPanel";
                Coll.Transient = true;

                return MDOPanel;
            }
        }

        public override DOMDObj GetMD()
        {
            // Always returns the shared static metadata, after first passing it to
            // IOTConnector.InitMetadata together with the current MainFrm. That MainFrm can still
            // be null before SetMainFrm runs.
            DOMDObj MD = GetDOMD_Panel();
            IOTConnector.InitMetadata(GetMainFrm(), MD);
            return MD;
        }
        public override DOMDObj GetMD(String ClassName)
        {
            try
            {
                // Looks up another class's metadata by name. Any exception is written to standard
                // error and returned as null, so callers have to handle a null result.
                return MyMDOInit.GetMetaData(ClassName);
            }
            catch (Exception E)
            {
                Console.Error.WriteLine("[Panel.GetMD] Exception while computing MetaData: " + E.Source + ":" + E.Message);
                return null;
            }
        }
        public override IDDocument CreateDocument(String ClassName)
        {
            try
            {
                // Tries MyMDOInit first and falls back to the attached MainFrm. The new document
                // is then attached to this panel's MainFrm and IMDB. If neither source produces a
                // document, the SetMainFrm call throws, and the exception is logged to standard
                // error and turned into a null result.
                IDDocument Doc = MyMDOInit.CreateDocument(ClassName);
                if (Doc == null && MainFrm != null) Doc = MainFrm.CreateDocument(ClassName);
                Doc.SetMainFrm(MainFrm, IMDB);
                return Doc;
            }
            catch (Exception E)
            {
                Console.Error.WriteLine("[Panel.CreateDocument] Exception while creating document: " + E.Source + ":" + E.Message);
                return null;
            }
        }
        public override void InitDefaults()
        {
            base.InitDefaults();
        }
        /// <summary>
        /// Applies defaults through the base first and then runs MDOInit.Init on this document.
        /// </summary>
        public override void Init()
        {
            InitDefaults();
            MDOInit.Init((IDDocument)this);
        }
        public override void SetPropByIndex(int Idx, IDVariant NewValue)
        {
            // Maps each PANEL_ index to its typed setter, which writes the same slot through
            // ChangePropDirect. Every index from 1 to 63 has a case, so only other indices fall
            // through to Frame.
            switch (Idx)
            {
                case PANEL_GUID :
                    setGUID(NewValue);
                    break;

                case PANEL_APPLICATION :
                    setAPPLICATION(NewValue);
                    break;

                case PANEL_FORM :
                    setFORM(NewValue);
                    break;

                case PANEL_FRAME :
                    setFRAME(NewValue);
                    break;

                case PANEL_PARENT :
                    setPARENT(NewValue);
                    break;

                case PANEL_DERIVED :
                    setDERIVED(NewValue);
                    break;

                case PANEL_SEQUENCE :
                    setSEQUENCE(NewValue);
                    break;

                case PANEL_TYPE :
                    setTYPE(NewValue);
                    break;

                case PANEL_NAME :
                    setNAME(NewValue);
                    break;

                case PANEL_DESCRIPTION :
                    setDESCRIPTION(NewValue);
                    break;

                case PANEL_VISUALSTYLE :
                    setVISUALSTYLE(NewValue);
                    break;

                case PANEL_LISTXPOS :
                    setLISTXPOS(NewValue);
                    break;

                case PANEL_LISTYPOS :
                    setLISTYPOS(NewValue);
                    break;

                case PANEL_LISTWIDTH :
                    setLISTWIDTH(NewValue);
                    break;

                case PANEL_LISTHEIGHT :
                    setLISTHEIGHT(NewValue);
                    break;

                case PANEL_LISTHEADSIZE :
                    setLISTHEADSIZE(NewValue);
                    break;

                case PANEL_LISHORRESMOD :
                    setLISHORRESMOD(NewValue);
                    break;

                case PANEL_LISVERRESMOD :
                    setLISVERRESMOD(NewValue);
                    break;

                case PANEL_INITIASTATUS :
                    setINITIASTATUS(NewValue);
                    break;

                case PANEL_MINIMUMWIDTH :
                    setMINIMUMWIDTH(NewValue);
                    break;

                case PANEL_MINIMUHEIGHT :
                    setMINIMUHEIGHT(NewValue);
                    break;

                case PANEL_MAXIMUMWIDTH :
                    setMAXIMUMWIDTH(NewValue);
                    break;

                case PANEL_MAXIMUHEIGHT :
                    setMAXIMUHEIGHT(NewValue);
                    break;

                case PANEL_FIXEDWIDTH :
                    setFIXEDWIDTH(NewValue);
                    break;

                case PANEL_FIXEDHEIGHT :
                    setFIXEDHEIGHT(NewValue);
                    break;

                case PANEL_WIDTH :
                    setWIDTH(NewValue);
                    break;

                case PANEL_HEIGHT :
                    setHEIGHT(NewValue);
                    break;

                case PANEL_RTCFRAMEBORD :
                    setRTCFRAMEBORD(NewValue);
                    break;

                case PANEL_HIDDENBORDER :
                    setHIDDENBORDER(NewValue);
                    break;

                case PANEL_VISIBLE :
                    setVISIBLE(NewValue);
                    break;

                case PANEL_ENABLED :
                    setENABLED(NewValue);
                    break;

                case PANEL_QBEFORM :
                    setQBEFORM(NewValue);
                    break;

                case PANEL_SCROLLRECORD :
                    setSCROLLRECORD(NewValue);
                    break;

                case PANEL_HASFORM :
                    setHASFORM(NewValue);
                    break;

                case PANEL_HASLIST :
                    setHASLIST(NewValue);
                    break;

                case PANEL_STARTASFORM :
                    setSTARTASFORM(NewValue);
                    break;

                case PANEL_CANUPDATE :
                    setCANUPDATE(NewValue);
                    break;

                case PANEL_CANDELETE :
                    setCANDELETE(NewValue);
                    break;

                case PANEL_CANINSERT :
                    setCANINSERT(NewValue);
                    break;

                case PANEL_CANSELECT :
                    setCANSELECT(NewValue);
                    break;

                case PANEL_DYNAMICROWS :
                    setDYNAMICROWS(NewValue);
                    break;

                case PANEL_VARIABHEIGHT :
                    setVARIABHEIGHT(NewValue);
                    break;

                case PANEL_ICON :
                    setICON(NewValue);
                    break;

                case PANEL_AUTOSAVE :
                    setAUTOSAVE(NewValue);
                    break;

                case PANEL_ENABMULTSELE :
                    setENABMULTSELE(NewValue);
                    break;

                case PANEL_SHOWMULTSELE :
                    setSHOWMULTSELE(NewValue);
                    break;

                case PANEL_CONFIRDELETE :
                    setCONFIRDELETE(NewValue);
                    break;

                case PANEL_CANSORT :
                    setCANSORT(NewValue);
                    break;

                case PANEL_LOCKED :
                    setLOCKED(NewValue);
                    break;

                case PANEL_COLLAPSED :
                    setCOLLAPSED(NewValue);
                    break;

                case PANEL_LOCKABLE :
                    setLOCKABLE(NewValue);
                    break;

                case PANEL_SHOWINFOMESS :
                    setSHOWINFOMESS(NewValue);
                    break;

                case PANEL_SHOWTOOLBAR :
                    setSHOWTOOLBAR(NewValue);
                    break;

                case PANEL_SHOWSTATUBAR :
                    setSHOWSTATUBAR(NewValue);
                    break;

                case PANEL_SHOWROWSELEC :
                    setSHOWROWSELEC(NewValue);
                    break;

                case PANEL_RTCUSESMALLI :
                    setRTCUSESMALLI(NewValue);
                    break;

                case PANEL_RTCREORDERCO :
                    setRTCREORDERCO(NewValue);
                    break;

                case PANEL_RTCRESIZECOL :
                    setRTCRESIZECOL(NewValue);
                    break;

                case PANEL_RTCCANDRAG :
                    setRTCCANDRAG(NewValue);
                    break;

                case PANEL_RTCCANDROP :
                    setRTCCANDROP(NewValue);
                    break;

                case PANEL_RTCCANGROUP :
                    setRTCCANGROUP(NewValue);
                    break;

                case PANEL_RTCSHOWGROUP :
                    setRTCSHOWGROUP(NewValue);
                    break;

                case PANEL_RTCRESONLYVI :
                    setRTCRESONLYVI(NewValue);
                    break;

                default :
                    base.SetPropByIndex(Idx, NewValue);
                    break;
            }
        }
        public override IDCollection GetCollByIndex(int Idx)
        {
            // Indices 1 to 3 return the instance collection fields, and any other index goes to
            // Frame. SetMainFrm calls this once for each collection index the metadata declares.
            switch (Idx)
            {
                case PANEL_PANELFIELDS :
                    return PANELFIELDS;
                case PANEL_PANELGROUPS :
                    return PANELGROUPS;
                case PANEL_RTCUPANELS :
                    return RTCUPANELS;
                default :
                    return base.GetCollByIndex(Idx);
            }
        }
        public override void GetMasterQuery(String[] SqlText, IDVariant MasterTableAlias, ArrayList ColAssignment)
        {
        }
        public override void GetValueSource(IDVariant SQLStmt, ArrayList ColAssignment, IDCollection Coll, IDDocument DummyDoc)
        {
            String[] SqlText = new String[6];
            if (SqlText[0] == null)
            {
                base.GetValueSource(SQLStmt, ColAssignment, Coll, DummyDoc);
                return;
            }
            StringBuilder CurrSql = new StringBuilder();
            for (int i = 0; i < 6; i ++)
                if (SqlText[i] != null)
                {
                    CurrSql.Append(SqlText[i]);
                    if (i == 2)
                    {
                        IDVariant Filter = new IDVariant();
                        DummyDoc.OnSQLQuery(new IDVariant(CurrSql.ToString()), new IDVariant(2), Filter);
                        if (Filter.stringValue().Length > 0) 
                        {
                            if (SqlText[i].Length == 0)	CurrSql.Append(" where ");
                            else CurrSql.Append(" and ");
                            CurrSql.Append(Filter);
                        }
                    }
                }
            SQLStmt.set(new IDVariant(CurrSql.ToString()));
        }
        /// <summary>
        /// Validation is delegated entirely to MDOInit with this document and the same Reason and
        /// error flag.
        /// </summary>
        public override void InternalValidate(int Reason, IDVariant bError)
        {
            MDOInit.InternalValidate((IDDocument)this, Reason, bError);
        }
        public override String	GetDBExpr(int PropIdx)
        {
            // Returns an empty expression for every property index.
            return "";
        }

        #region Specific

        /// <summary>
        /// Creates a new instance of one of the components' document
        /// </summary>
        /// <returns>The new document</returns>
        static public Panel CreatePanel()
        {
            // Delegates with no context, which gives an unattached Panel when no ClassName is set.
            return CreatePanel(null, null);
        }

        /// <summary>
        /// Creates a new instance of one of the components' document
        /// </summary>
        /// <param name="mainfrm">Document's 1st context variable</param>
        /// <param name="imdb">Document's 2nd context variable</param>
        /// <returns>The new document</returns>
        static public Panel CreatePanel(Object mainfrm, Object imdb)
        {
            // Delegates with a null client-session context, so only mainfrm can supply the factory
            // context.
            return CreatePanel(mainfrm, imdb, null);
        }

        /// <summary>
        /// Creates a new instance of one of the components' document
        /// </summary>
        /// <param name="mainfrm">Document's 1st context variable</param>
        /// <param name="imdb">Document's 2nd context variable</param>
        /// <param name="mainfrmCF">The client session context variable if the first (master) is a proxy of the same client session, otherwise specify null for the master document</param>
        /// <returns>The new document</returns>
        static public Panel CreatePanel(Object mainfrm, Object imdb, Object mainfrmCF)
        {
            // The whole creation runs under LockClass, so a concurrent SetClassName cannot change
            // ClassName while a creation is in progress.
            Panel NewDoc = null;
            lock (LockClass)
            {
                // With no ClassName the Panel is constructed directly. A null mainfrm then
                // produces an unattached instance.
                if (ClassName == null) NewDoc = new Panel((MyWebEntryPoint)mainfrm, (IMDBObj)imdb);
                else
                {
                    // mainfrmCF is used only when mainfrm is null. When both are null and
                    // ClassName is set, nothing is created and null is returned.
                    if (mainfrm == null) mainfrm = mainfrmCF;
                    if (mainfrm != null)
                    {
                        IWebEntryPoint WEP = ((IWebEntryPoint)mainfrm).GetApplication();
                        // A name without a dot is created by the application itself. A dotted name
                        // such as Ns.Tools.MyPanel is split at the last dot into the namespace
                        // Ns.Tools and the class MyPanel, and the component owning that namespace
                        // creates it. The cast to Panel throws InvalidCastException if the created
                        // document is not a Panel.
                        if (ClassName.LastIndexOf('.') == -1)
                            NewDoc = (Panel)WEP.CreateDocument(ClassName);
                        else
                        {
                            String NameSpace = ClassName.Substring(0, ClassName.LastIndexOf('.'));
                            com.obrivia.ids.WebEntryPoint Comp = WEP.GetCompFromNameSpace(NameSpace);
                            if (Comp != null)
                                NewDoc = (Panel)Comp.CreateDocument(ClassName.Substring(ClassName.LastIndexOf('.') + 1));
                            else
                            {
                                // When no component owns the namespace, a message with code 191,
                                // followed by a ClassName parameter, is recorded on the object
                                // returned by getDTTObj, and null is returned.
                                WEP.getDTTObj().AddMsg(1, "", 191, "CreatePanel", "Can't find component " + NameSpace + " while handling Panel class factory");
                                WEP.getDTTObj().AddParameter("", "", "ClassName", ClassName);
                            }
                        }
                    }
                }
            }
            return NewDoc;
        }
        static public void	SetClassName(String cn)
        {
            // Changes the factory target for every later CreatePanel call. Passing null restores
            // direct construction.
            lock(LockClass) {ClassName = cn;}
        }

        static public void	SetPropertyConcept(IDVariant PropIdx, IDVariant Concept)
        {
            // Updates the Concept of one property in the shared static metadata, so the change
            // affects every Panel. PropIdx has to be one of the PANEL_ property indices. Locking
            // on the DOMDProp itself serialises concurrent writers to that one property only.
            DOMDObj objMD = GetDOMD_Panel();
            DOMDProp P = objMD.GetProp(PropIdx.intValue());
            lock(P) {P.Concept = Concept.stringValue();}
        }

        public override WebForm Show(int OpenAs)
        {
            // The form name starts from the metadata's FormName and can be changed by OnShow. If
            // it ends up empty, no form is opened and null is returned.
            DOMDObj MD = GetMD();
            IDVariant FormName = new IDVariant(MD.FormName);
            OnShow(FormName);
            if (FormName.stringValue().Length > 0) 
                return WebForm.NewInstance((WebEntryPoint)GetMainFrm(), (IMDBObj)GetIMDB(), FormName.stringValue(), OpenAs, (IDDocument)this);
            return null;
        }
        static public bool IsMyInstance(Object obj)
        {
            // True for Panel and for any subclass instance, and false for null.
            return (obj is Panel);
        }
        static public String	GetClassName(bool FullName)
        {
            // FullName false gives Panel, and true gives the namespace-qualified type name.
            if (!FullName) return typeof(Panel).Name;
            else return typeof(Panel).FullName;
        }

        public override void BeforeLoadCollection(IDDocument Parent, IDCollection Collection, IDVariant Skip)
        {
            base.BeforeLoadCollection(Parent, Collection, Skip);
        }
        /// <summary>
        /// Computes the bounding width and height of one layout by taking, on each axis, the
        /// largest position plus size among the fields and non-page groups that qualify. Layout 0
        /// selects the list layout and any other value selects the form layout; Page only affects
        /// the starting list width. The result is 0 on success and -1 after an exception is
        /// reported through MainFrm.ErrObj.
        /// </summary>
        public virtual int GetBounds(IDVariant Layout, IDVariant Width, IDVariant Height, IDVariant Page)
        {
            try
            {
                if (Layout.equals(new IDVariant(0),true))
                {
                    IDVariant TotalWidth = null;
                    // The list layout starts from the summed list width of the columns on Page,
                    // plus 20 when SHOWROWSELEC is Y. For example, columns totalling 300 with the
                    // selector shown give 320.
                    TotalWidth = IDL.Add(GetListWidth(Page), getSHOWROWSELEC().equals(new IDVariant("Y"), true) ? new IDVariant(20) : new IDVariant(0));
                    IDVariant TotalHeight;
                    // The height starts from the panel's own LISTHEIGHT.
                    TotalHeight = new IDVariant(getLISTHEIGHT());
                    IDCollection PanelFields;
                    PanelFields = GetPanelFields();
                    // Only fields with SHOWINLIST equal to Y that are also IsVisible can grow the
                    // box. A field at x 250 with width 100 reaches 350 and replaces 320, while one
                    // reaching 300 leaves it unchanged; height is compared independently in the
                    // same way.
                    foreach(PanelField objPanelField in PanelFields.GetLoopCollection())
                    {
                        if (objPanelField.getSHOWINLIST().equals(new IDVariant("Y"),true) && objPanelField.IsVisible())
                        {
                            if (IDL.Add(objPanelField.getLISTXPOS(), objPanelField.getLISTWIDTH()).compareTo(TotalWidth,true) > 0) TotalWidth = IDL.Add(objPanelField.getLISTXPOS(), objPanelField.getLISTWIDTH());
                            if (IDL.Add(objPanelField.getLISTYPOS(), objPanelField.getLISTHEIGHT()).compareTo(TotalHeight,true) > 0) TotalHeight = IDL.Add(objPanelField.getLISTYPOS(), objPanelField.getLISTHEIGHT());
                        }
                    }
                    foreach(PanelGroup objPanelGroup in PANELGROUPS.GetLoopCollection())
                    {
                        // Groups that are pages, that are not visible, or for which
                        // IsListListGroup is true are skipped. Each remaining group reports its
                        // list-layout rectangle through GetBounds with layout 0 and extends the
                        // totals the same way a field does.
                        if (objPanelGroup.getISPAGE().equals(new IDVariant("N"),true) && objPanelGroup.getVISIBLE().equals(new IDVariant("Y"),true) && !objPanelGroup.IsListListGroup())
                        {
                            IDVariant X = new IDVariant(0, 1);
                            IDVariant Y = new IDVariant(0, 1);
                            IDVariant W = new IDVariant(0, 1);
                            IDVariant H = new IDVariant(0, 1);
                            objPanelGroup.GetBounds(new IDVariant(0),X,Y,W,H);
                            if (IDL.Add(X, W).compareTo(TotalWidth,true) > 0) TotalWidth = IDL.Add(X, W);
                            if (IDL.Add(Y, H).compareTo(TotalHeight,true) > 0) TotalHeight = IDL.Add(Y, H);
                        } 
                    }
                    // Width and Height are written only after both loops finish. If an exception
                    // occurs, they keep whatever they held before.
                    Width.set(new IDVariant(TotalWidth));
                    Height.set(new IDVariant(TotalHeight));
                }
                else
                {
                    // The form layout starts from zero rather than from any panel-level size, so a
                    // panel with no qualifying fields or groups yields 0 by 0.
                    IDVariant TotalWidth = new IDVariant(0, 1);
                    IDVariant TotalHeight = new IDVariant(0, 1);
                    IDCollection PanelFields;
                    PanelFields = GetPanelFields();
                    foreach(PanelField objPanelField in(PanelFields.GetLoopCollection()))
                    {
                        // Form bounds use SHOWINFORM and the FORMXPOS, FORMYPOS, FORMWIDTH and
                        // FORMHEIGHT values instead of their list counterparts.
                        if (objPanelField.getSHOWINFORM().equals(new IDVariant("Y"),true) && objPanelField.IsVisible())
                        {
                            if (IDL.Add(objPanelField.getFORMXPOS(), objPanelField.getFORMWIDTH()).compareTo(TotalWidth,true) > 0) TotalWidth = IDL.Add(objPanelField.getFORMXPOS(), objPanelField.getFORMWIDTH());
                            if (IDL.Add(objPanelField.getFORMYPOS(), objPanelField.getFORMHEIGHT()).compareTo(TotalHeight,true) > 0) TotalHeight = IDL.Add(objPanelField.getFORMYPOS(), objPanelField.getFORMHEIGHT());
                        }
                    }
                    foreach(PanelGroup objPanelGroup in(PANELGROUPS.GetLoopCollection()))
                    {
                        // Unlike the list branch, the form branch does not exclude groups by
                        // IsListListGroup. It asks each visible non-page group for its layout-1
                        // rectangle.
                        if (objPanelGroup.getISPAGE().equals(new IDVariant("N"),true) && objPanelGroup.getVISIBLE().equals(new IDVariant("Y"),true))
                        {
                            IDVariant X = new IDVariant(0, 1);
                            IDVariant Y = new IDVariant(0, 1);
                            IDVariant W = new IDVariant(0, 1);
                            IDVariant H = new IDVariant(0, 1);
                            objPanelGroup.GetBounds(new IDVariant(1),X,Y,W,H);
                            if (IDL.Add(X, W).compareTo(TotalWidth,true) > 0) TotalWidth = IDL.Add(X, W);
                            if (IDL.Add(Y, H).compareTo(TotalHeight,true) > 0) TotalHeight = IDL.Add(Y, H);
                        } 
                    }
                    Width.set(new IDVariant(TotalWidth));
                    Height.set(new IDVariant(TotalHeight));
                }
                return 0;
            }
            catch(Exception Exc)
            {
                MainFrm.ErrObj.ProcError("Panel", "GetBounds", Exc);
                return -1;
            }
        }
        /// <summary>
        /// Reports whether any field from GetPanelFieldsForTabOrder already has a list tab order,
        /// and the first such field ends the scan. The form tab order is not examined. If an
        /// exception is reported, the result is false.
        /// </summary>
        public virtual bool HasAdvancedTabOrder()
        {
            try
            {
                IDCollection PanelFields;
                PanelFields = GetPanelFieldsForTabOrder();
                foreach(PanelField objPanelField in(PanelFields.GetLoopCollection()))
                {
                    // A TABORDERLIST equal to an empty IDVariant or to -1 both count as unset. The
                    // method returns the booleanValue of IDVariant(-1) when it finds a set value
                    // and of IDVariant(0) after a full scan.
                    if (objPanelField.getTABORDERLIST().compareTo(new IDVariant(),true) != 0 && objPanelField.getTABORDERLIST().compareTo(new IDVariant(-1),true) != 0) return new IDVariant(-1).booleanValue();
                }
                return new IDVariant(0).booleanValue();
            }
            catch(Exception Exc)
            {
                MainFrm.ErrObj.ProcError("Panel", "HasAdvancedTabOrder", Exc);
                return false;
            }
        }
        public override void BeforeSave(IDVariant Skip, IDVariant Cancel, IDVariant Phase)
        {
            try
            {
                // Sets Skip to -1 on every call, whatever the Phase, and leaves Cancel unchanged.
                Skip.set(new IDVariant(-1));
            }
            catch(Exception Exc)
            {
                // Failures are rethrown with the method name prefixed and the original exception
                // kept as the inner exception, unlike the other handlers in this class, which
                // report through ErrObj.
                throw new Exception("BeforeSave - " + Exc.Message, Exc);
            }
        }
        public override void OnGetName(IDVariant Name, IDVariant NameType, IDCollection CallerCollection, IDVariant CallerForm, IDVariant CallerFrame)
        {
            try
            {
                // The base name is computed first and then passed to
                // RoleItem.ArricchisciNomeXApplicazioneRuoli, whose result replaces it.
                base.OnGetName(Name, NameType, CallerCollection, CallerForm, CallerFrame);
                Name.set(RoleItem.ArricchisciNomeXApplicazioneRuoli(this, Name, MainFrm, IMDB));
            }
            catch(Exception Exc)
            {
                MainFrm.ErrObj.ProcError("Panel", "OnGetName", Exc);
            }
        }
        public override void OnGetTooltip(IDVariant Tooltip, IDVariant TooltipType, IDCollection CallerCollection, IDVariant CallerForm, IDVariant CallerFrame)
        {
            try
            {
                // The incoming tooltip is replaced by the panel's DESCRIPTION, and that value is
                // then replaced by the result of RoleItem.ArricchisciTooltipXApplicazioneRuoli.
                Tooltip.set(new IDVariant(getDESCRIPTION()));
                Tooltip.set(RoleItem.ArricchisciTooltipXApplicazioneRuoli(this, Tooltip, MainFrm, IMDB));
            }
            catch(Exception Exc)
            {
                MainFrm.ErrObj.ProcError("Panel", "OnGetTooltip", Exc);
            }
        }
        /// <summary>
        /// Keeps the list and form tab orders of the fields from GetPanelFieldsForTabOrder
        /// consistent whenever the panel changes. In both TABORDERLIST and TABORDERFORM, -1 marks a
        /// field with no order. The method either fills in missing orders or renumbers the fields
        /// around the active object, and then tells an open editor to update.
        /// </summary>
        public override void OnChange()
        {
            try
            {
                IDVariant TmpOldForm = new IDVariant(0, 1);
                IDVariant TmpOldList = new IDVariant(0, 1);
                IDVariant EdiStatus = new IDVariant(0, 1);
                IDCollection PanelFields;
                PanelFields = GetPanelFieldsForTabOrder();
                foreach(PanelField objPanelField in(PanelFields.GetLoopCollection()))
                {
                    // EdiStatus is raised when any field has at least one order set. TmpOldList is
                    // raised when any field has both orders at -1.
                    if (objPanelField.getTABORDERLIST().compareTo(new IDVariant(-1),true) != 0 || objPanelField.getTABORDERFORM().compareTo(new IDVariant(-1),true) != 0) EdiStatus = new IDVariant(-1);
                    else TmpOldList = new IDVariant(-1);
                }
                // Only a mix of the two, some fields with orders and some with none, triggers the
                // fill-in branch. If every field is unordered, neither branch runs and nothing
                // changes.
                if (EdiStatus.booleanValue() && TmpOldList.booleanValue())
                {
                    TmpOldForm = new IDVariant(-1);
                }
                if (TmpOldForm.booleanValue())
                {
                    IDArray ListTmpColTabOrder;                
                    ListTmpColTabOrder = new IDArray();
                    IDArray FormTmpColTabOrder;
                    FormTmpColTabOrder = new IDArray();
                    IDVariant Cont;
                    // Builds pools from 0 to Count-1 for both orders, for example 0, 1 and 2 for
                    // three fields.
                    for(Cont = new IDVariant(0, 1); Cont.compareTo(new IDVariant(PanelFields.Count()),true) < 0; Cont = IDL.Add(Cont, new IDVariant(1)))
                    {
                        ListTmpColTabOrder.add_Value(Cont);
                        FormTmpColTabOrder.add_Value(Cont);
                    }
                    foreach(PanelField objPanelField in(PanelFields.GetLoopCollection()))
                    {
                        // Removes every order already in use, leaving the free slots in ascending
                        // order. With list orders 0, -1 and 2, the list pool becomes just 1.
                        if (objPanelField.getTABORDERLIST().compareTo(new IDVariant(-1),true) != 0) ListTmpColTabOrder.Remove(objPanelField.getTABORDERLIST());
                        if (objPanelField.getTABORDERFORM().compareTo(new IDVariant(-1),true) != 0) FormTmpColTabOrder.Remove(objPanelField.getTABORDERFORM());
                    }
                    IDVariant IndexForm = new IDVariant(0, 1);
                    IDVariant IndexList = new IDVariant(0, 1);
                    // Each field missing an order takes the next free slot in collection order, so
                    // in the example the second field gets list order 1. IndexList and IndexForm
                    // advance independently, and fields whose orders are both set keep them.
                    foreach(PanelField objPanelField in(PanelFields.GetLoopCollection()))
                    {
                        objPanelField.BeginTrans();
                        if (objPanelField.getTABORDERLIST().equals(new IDVariant(-1),true))
                        {
                            objPanelField.setTABORDERLIST(ListTmpColTabOrder.get_Value(IndexList));
                            IndexList = IDL.Add(IndexList, new IDVariant(1));
                        }
                        if (objPanelField.getTABORDERFORM().equals(new IDVariant(-1),true))
                        {
                            objPanelField.setTABORDERFORM(FormTmpColTabOrder.get_Value(IndexForm));
                            IndexForm = IDL.Add(IndexForm, new IDVariant(1));
                        }
                        objPanelField.EndTrans();
                    }
                    // When an editor window is open, it receives UpdateScreen along with the value
                    // IMDB returns for TBL_PARAMS and FLD_PARAMS_ORIGINPARAME.
                    if (EDITORWINDOW != null) EDITORWINDOW.SendMessage(new IDVariant("UpdateScreen"),this,this,IMDB.Value(IMDBDef1.TBL_PARAMS,IMDBDef1.FLD_PARAMS_ORIGINPARAME,0));
                }
                else if (EdiStatus.booleanValue())
                {
                    IDArray ListTmpColTabOrder;
                    ListTmpColTabOrder = new IDArray();
                    IDArray FormTmpColTabOrder;
                    FormTmpColTabOrder = new IDArray();
                    IDVariant Cont;
                    for(Cont = new IDVariant(0, 1); Cont.compareTo(new IDVariant(PanelFields.Count()),true) < 0; Cont = IDL.Add(Cont, new IDVariant(1)))
                    {
                        ListTmpColTabOrder.add_Value(Cont);
                        FormTmpColTabOrder.add_Value(Cont);
                    }
                    foreach(PanelField objPanelField in(PanelFields.GetLoopCollection()))
                    {
                        // In this branch every field has some order. Only the active object's
                        // orders, MainFrm.MainFrm.ACTIVAOBJECT, are taken out of the pools: with
                        // four fields and the active one at list order 1, the list pool becomes 0,
                        // 2 and 3.
                        if (objPanelField == MainFrm.MainFrm.ACTIVAOBJECT)
                        {
                            ListTmpColTabOrder.Remove(objPanelField.getTABORDERLIST());
                            FormTmpColTabOrder.Remove(objPanelField.getTABORDERFORM());
                        }
                    }
                    PanelField NewPanelField = new PanelField(MainFrm, IMDB);
                    // The fields are sorted with SortBy(30), and each field other than the active
                    // one receives the next pool value in that sorted order, written only when it
                    // differs. Continuing the example, the other three get 0, 2 and 3, and the
                    // active field keeps 1.
                    PanelFields.ClearSort();
                    PanelFields.SortBy(new IDVariant(30).intValue());
                    PanelFields.EnableSort();
                    IDVariant Index = new IDVariant(0, 1);
                    foreach(PanelField objPanelField in(PanelFields.GetLoopCollection()))
                    {
                        if (objPanelField != MainFrm.MainFrm.ACTIVAOBJECT)
                        {
                            IDVariant NewIndex = ListTmpColTabOrder.get_Value(Index);
                            if (NewIndex.compareTo(objPanelField.getTABORDERLIST(),true) != 0)
                            {
                                objPanelField.BeginTrans();
                                objPanelField.setTABORDERLIST(new IDVariant(NewIndex));
                                objPanelField.EndTrans();
                            }
                            Index = IDL.Add(Index, new IDVariant(1));
                        }
                    }
                    PanelFields.ClearSort();
                    // The form orders go through the same renumbering after SortBy(31), starting
                    // again from index 0.
                    PanelFields.SortBy(new IDVariant(31).intValue());
                    PanelFields.EnableSort();
                    Index = new IDVariant(0);
                    foreach(PanelField objPanelField in(PanelFields.GetLoopCollection()))
                    {
                        if (objPanelField != MainFrm.MainFrm.ACTIVAOBJECT)
                        {
                            IDVariant NewIndex = FormTmpColTabOrder.get_Value(Index);
                            if (NewIndex.compareTo(objPanelField.getTABORDERFORM(),true) != 0)
                            {
                                objPanelField.BeginTrans();
                                objPanelField.setTABORDERFORM(new IDVariant(NewIndex));
                                objPanelField.EndTrans();
                            }
                            Index = IDL.Add(Index, new IDVariant(1));
                        }
                    }
                    // Sends the same UpdateScreen message as the fill-in branch once renumbering
                    // is done.
                    if (EDITORWINDOW != null) EDITORWINDOW.SendMessage(new IDVariant("UpdateScreen"),this,this,IMDB.Value(IMDBDef1.TBL_PARAMS,IMDBDef1.FLD_PARAMS_ORIGINPARAME,0));
                }
            }
            catch(Exception Exc)
            {
                MainFrm.ErrObj.ProcError("Panel", "OnChange", Exc);
            }
        }
        public override void AfterLoad(IDVariant AlreadyLoaded, IDArray LoadedCollections)
        {
            try
            {
                // Each collection is loaded only if its Loaded() equals 0, so a collection already
                // reporting a non-zero value is skipped. base.AfterLoad runs after all three.
                if (new IDVariant(PANELFIELDS.Loaded()).equals(new IDVariant(0),true)) LoadCollectionDirect(PANELFIELDS);
                if (new IDVariant(PANELGROUPS.Loaded()).equals(new IDVariant(0),true)) LoadCollectionDirect(PANELGROUPS);
                if (new IDVariant(RTCUPANELS.Loaded()).equals(new IDVariant(0),true)) LoadCollectionDirect(RTCUPANELS);
                base.AfterLoad(AlreadyLoaded, LoadedCollections);
            }
            catch(Exception Exc)
            {
                MainFrm.ErrObj.ProcError("Panel", "AfterLoad", Exc);
            }

        }
        /// <summary>
        /// Gives every field from GetPanelFieldsForTabOrder the same sequential number for both its
        /// list and form tab order, following the order set by SortBy(7). For example, three fields
        /// get 0, 1 and 2 in sorted order. Returns 0 on success and -1 after reporting an
        /// exception.
        /// </summary>
        public virtual int EnableAdvancedTabOrder()
        {
            try
            {
                IDVariant Index = new IDVariant(0, 1);
                IDCollection PanelFields;
                PanelFields = GetPanelFieldsForTabOrder();
                PanelFields.ClearSort();
                PanelField NewPanelField = new PanelField(MainFrm, IMDB);
                PanelFields.SortBy(new IDVariant(7).intValue());
                PanelFields.EnableSort();
                foreach(PanelField objPanelField in(PanelFields.GetLoopCollection()))
                {
                    objPanelField.BeginTrans();
                    objPanelField.setTABORDERLIST(new IDVariant(Index));
                    objPanelField.setTABORDERFORM(new IDVariant(Index));
                    objPanelField.EndTrans();
                    Index = IDL.Add(Index, new IDVariant(1));
                }
                return 0;
            }
            catch(Exception Exc)
            {
                MainFrm.ErrObj.ProcError("Panel", "EnableAdvancedTabOrder", Exc);
                return -1;
            }
        }
        /// <summary>
        /// Builds a new flat collection holding first the panel's own fields, in order, and then
        /// whatever each group appends through its GetPanelFields. GetBounds and GetListWidth read
        /// this list, and an exception is reported and returns null.
        /// </summary>
        public virtual IDCollection GetPanelFields()
        {
            try
            {
                IDCollection PanelFieldsTable;
                PanelFieldsTable = new IDCollection();
                foreach(PanelField objPanelField in(PANELFIELDS.GetLoopCollection()))
                {
                    PanelFieldsTable.Add(objPanelField,null, true, false);
                }
                foreach(PanelGroup objPanelGroup in(PANELGROUPS.GetLoopCollection()))
                {
                    objPanelGroup.GetPanelFields(PanelFieldsTable);
                }
                return PanelFieldsTable;
            }
            catch(Exception Exc)
            {
                MainFrm.ErrObj.ProcError("Panel", "GetPanelFields", Exc);
                return null;
            }
        }
        public override WebForm GetEditor()
        {
            try
            {
                // The PanelEditor form is created once, with open mode -3, and kept in
                // EDITORWINDOW. OnChange sends its screen updates through that same field.
                if (EDITORWINDOW == null) 
                    EDITORWINDOW = WebForm.NewInstance((WebEntryPoint)MainFrm, IMDB, "PanelEditor", new IDVariant(-3).intValue(), (IDDocument)this);
                return EDITORWINDOW;
            }
            catch(Exception Exc)
            {
                MainFrm.ErrObj.ProcError("Panel", "GetEditor", Exc);
                return null;
            }
        }
        public virtual IDVariant GetPagesCount()
        {
            try
            {
                // Counts the direct groups whose ISPAGE is Y. An exception is reported and returns
                // an empty IDVariant instead of a number.
                IDVariant Pages = new IDVariant(0, 1);
                foreach(PanelGroup objPanelGroup in(PANELGROUPS.GetLoopCollection()))
                {
                    if (objPanelGroup.getISPAGE().equals(new IDVariant("Y"),true))
                    {
                        Pages = IDL.Add(Pages, new IDVariant(1));
                    }
                }
                return Pages;
            }
            catch(Exception Exc)
            {
                MainFrm.ErrObj.ProcError("Panel", "GetPagesCount", Exc);
                return new IDVariant();
            }
        }
        public virtual IDVariant GetListWidth(IDVariant Page)
        {
            try
            {
                // Sums LISTWIDTH over visible fields whose SHOWINLIST is L and whose page is
                // either empty or equal to Page. For example, widths 100 and 80 on page P1 plus 50
                // with an empty page give 230 for P1.
                IDVariant Width = new IDVariant(0, 1);
                IDCollection PanelFields;
                PanelFields = GetPanelFields();
                foreach(PanelField objPanelField in(PanelFields.GetLoopCollection()))
                {
                    IDVariant CurrPage = objPanelField.GetPage();
                    if (objPanelField.IsVisible())
                    {
                        if (objPanelField.getSHOWINLIST().equals(new IDVariant("L"),true))
                        {
                            if (CurrPage.equals(new IDVariant(""),true) || CurrPage.equals(Page,true))
                            {
                                Width = IDL.Add(Width, objPanelField.getLISTWIDTH());
                            }
                        }
                    }
                }
                return Width;
            }
            catch(Exception Exc)
            {
                MainFrm.ErrObj.ProcError("Panel", "GetListWidth", Exc);
                return new IDVariant();
            }
        }
        public virtual IDVariant GetPageGUID(IDVariant index)
        {
            try
            {
                // The counter advances only for groups with ISPAGE Y and starts at zero. For
                // groups [page A, plain group, page B], index 1 returns B's GUID; an index past
                // the last page returns an empty string, while an exception returns an empty
                // IDVariant.
                IDVariant Index = new IDVariant(0, 1);
                foreach(PanelGroup objPanelGroup in(PANELGROUPS.GetLoopCollection()))
                {							
                    if (objPanelGroup.getISPAGE().equals(new IDVariant("Y"),true))
                    {
                        if (Index.equals(index,true)) {return objPanelGroup.getGUID();}
                        Index = IDL.Add(Index, new IDVariant(1));
                    }
                }
                return new IDVariant("");
            }
            catch(Exception Exc)
            {
                MainFrm.ErrObj.ProcError("Panel", "GetPageGUID", Exc);
                return new IDVariant();
            }
        }
        /// <summary>
        /// Starts from the same flattened list as GetPanelFields and then keeps only the fields
        /// that are relevant for tab ordering.
        /// </summary>
        public virtual IDCollection GetPanelFieldsForTabOrder()
        {
            try
            {
                IDCollection PanelFieldsTable;
                PanelFieldsTable = new IDCollection();
                foreach(PanelField objPanelField in(PANELFIELDS.GetLoopCollection()))
                {
                    PanelFieldsTable.Add(objPanelField,null,true,false);
                }
                foreach(PanelGroup objPanelGroup in(PANELGROUPS.GetLoopCollection()))
                {
                    objPanelGroup.GetPanelFields(PanelFieldsTable);
                }
                IDCollection PanelFieldsTable1;
                PanelFieldsTable1 = new IDCollection();
                IDVariant NumCols = new IDVariant(0, 1);
                foreach(PanelField objPanelField in(PanelFieldsTable.GetLoopCollection()))
                {
                    // A field is kept when SHOWINLIST or SHOWINFORM is not N. The NumCols test
                    // also keeps the very first field even when both are N, so fields [N/N, Y/N,
                    // N/N] yield the first two.
                    if (!objPanelField.getSHOWINLIST().equals(new IDVariant("N"),true) || !objPanelField.getSHOWINFORM().equals(new IDVariant("N"),true) || NumCols.compareTo(new IDVariant(0),true) <= 0)
                    {
                        PanelFieldsTable1.Add(objPanelField,null,true,false);
                        NumCols = IDL.Add(NumCols, new IDVariant(1));
                    }

                }
                return PanelFieldsTable1;
            }
            catch(Exception Exc)
            {
                MainFrm.ErrObj.ProcError("Panel", "GetPanelFieldsForTabOrder", Exc);
                return null;
            }
        }


        #endregion
    }
}
