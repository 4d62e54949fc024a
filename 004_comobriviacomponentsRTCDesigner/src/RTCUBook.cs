using System;
using System.Collections;
using System.Text;
using com.obrivia.doc;
using com.obrivia.ids;

/*
 * This source code file has been generated and contains Developer
 * entered code. Please enter any Developer code between the START/END 
 * pairs to prevent loss during subsequent regenerations.
 * 
 * START[COPY]:0:Do Not Remove This Marker!
 * <code here>
 * END:0:Do Not Remove This Marker!
 */

namespace com.obrivia.components.RTCDesigner
{
	///<summary>Purpose: Stores UI configuration for RTC components</summary>
	[System.Serializable]
	public class RTCUBook : IDDocument
	{
		/////////////////////////////////////////////////////////////////
		// Auto Generated Section Do Not Edit
		/////////////////////////////////////////////////////////////////
		public const int RTCUBOOK_GUID = 1;
		public const int RTCUBOOK_PARENT = 2;
		public const int RTCUBOOK_LANGUAGE = 3;
		public const int RTCUBOOK_GROUP = 4;
		public const int RTCUBOOK_USER = 5;
		public const int RTCUBOOK_SEQUENCE = 6;
		public const int RTCUBOOK_NAME = 7;
		public const int RTCUBOOK_NAMEOLD = 8;
		public const int RTCUBOOK_DESCRIPTION = 9;
		public const int RTCUBOOK_DESCRIPTIOLD = 10;
		public const int RTCUBOOK_MINIMUMWIDTH = 11;
		public const int RTCUBOOK_MINIMUHEIGHT = 12;
		public const int RTCUBOOK_MAXIMUMWIDTH = 13;
		public const int RTCUBOOK_MAXIMUHEIGHT = 14;
		public const int RTCUBOOK_HIDDENBORDER = 15;
		public const int RTCUBOOK_VISIBLE = 16;
		public const int RTCUBOOK_ENABLED = 17;
		public const int RTCUBOOK_FIXEDWIDTH = 18;
		public const int RTCUBOOK_FIXEDHEIGHT = 19;
		public const int RTCUBOOK_PRECOUNPAGES = 20;
		public const int RTCUBOOK_WIDTH = 21;
		public const int RTCUBOOK_HEIGHT = 22;
		public const int RTCUBOOK_COLLAPSED = 23;
		public const int RTCUBOOK_SHOWTOOLBAR = 24;
		public const int RTCUBOOK_SHOWSTATUSBA = 25;
		public const int RTCUBOOK_FRAMHIDDBORD = 26;
		public const int RTCUBOOK_RTCFRAMEBORD = 27;
		public const int RTCUBOOK_RTCUSESMALLI = 28;
		public const int RTCUBOOK_RTCCANDRAG = 29;
		public const int RTCUBOOK_RTCCANDROP = 30;
		public const int MAX_VARS = 30;
		public const int BASE_VARS = 0;
		public const int BASE_COLLS = 0;

		/*
		 * Some additional vars that we need to store the context
		 */
		MyWebEntryPoint MainFrm;
		IMDBObj IMDB;
		private static DOMDObj MDORTCUBook;

		#region Getters,Setters startinfo
        #region RTCUBook Getters and Setters
        public IDVariant getGUID()
        {
            return GetPropDirect(RTCUBOOK_GUID);
        }

        public void setGUID(IDVariant NewValue)
        {
            ChangePropDirect(RTCUBOOK_GUID, NewValue, false);
        }

		public IDVariant getPARENT()
		{
			return GetPropDirect(RTCUBOOK_PARENT);
		}

		public void setPARENT(IDVariant NewValue)
		{
			ChangePropDirect(RTCUBOOK_PARENT, NewValue, false);
		}

		public IDVariant getLANGUAGE()
		{
			return GetPropDirect(RTCUBOOK_LANGUAGE);
		}

		public void setLANGUAGE(IDVariant NewValue)
		{
			ChangePropDirect(RTCUBOOK_LANGUAGE, NewValue, false);
		}

		public IDVariant getGROUP()
		{
			return GetPropDirect(RTCUBOOK_GROUP);
		}

		public void setGROUP(IDVariant NewValue)
		{
			ChangePropDirect(RTCUBOOK_GROUP, NewValue, false);
		}

		public IDVariant getUSER()
		{
			return GetPropDirect(RTCUBOOK_USER);
		}

		public void setUSER(IDVariant NewValue)
		{
			ChangePropDirect(RTCUBOOK_USER, NewValue, false);
		}

		public IDVariant getSEQUENCE()
		{
			return GetPropDirect(RTCUBOOK_SEQUENCE);
		}

		public void setSEQUENCE(IDVariant NewValue)
		{
			ChangePropDirect(RTCUBOOK_SEQUENCE, NewValue, false);
		}

		public IDVariant getNAME()
		{
			return GetPropDirect(RTCUBOOK_NAME);
		}

		public void setNAME(IDVariant NewValue)
		{
			ChangePropDirect(RTCUBOOK_NAME, NewValue, false);
		}

		public IDVariant getNAMEOLD()
		{
			return GetPropDirect(RTCUBOOK_NAMEOLD);
		}

		public void setNAMEOLD(IDVariant NewValue)
		{
			ChangePropDirect(RTCUBOOK_NAMEOLD, NewValue, false);
		}

		public IDVariant getDESCRIPTION()
		{
			return GetPropDirect(RTCUBOOK_DESCRIPTION);
		}

		public void setDESCRIPTION(IDVariant NewValue)
		{
			ChangePropDirect(RTCUBOOK_DESCRIPTION, NewValue, false);
		}

		public IDVariant getDESCRIPTIOLD()
		{
			return GetPropDirect(RTCUBOOK_DESCRIPTIOLD);
		}

		public void setDESCRIPTIOLD(IDVariant NewValue)
		{
			ChangePropDirect(RTCUBOOK_DESCRIPTIOLD, NewValue, false);
		}

		public IDVariant getMINIMUMWIDTH()
		{
			return GetPropDirect(RTCUBOOK_MINIMUMWIDTH);
		}

		public void setMINIMUMWIDTH(IDVariant NewValue)
		{
			ChangePropDirect(RTCUBOOK_MINIMUMWIDTH, NewValue, false);
		}

		public IDVariant getMINIMUHEIGHT()
		{
			return GetPropDirect(RTCUBOOK_MINIMUHEIGHT);
		}

		public void setMINIMUHEIGHT(IDVariant NewValue)
		{
			ChangePropDirect(RTCUBOOK_MINIMUHEIGHT, NewValue, false);
		}

		public IDVariant getMAXIMUMWIDTH()
		{
			return GetPropDirect(RTCUBOOK_MAXIMUMWIDTH);
		}

		public void setMAXIMUMWIDTH(IDVariant NewValue)
		{
			ChangePropDirect(RTCUBOOK_MAXIMUMWIDTH, NewValue, false);
		}

		public IDVariant getMAXIMUHEIGHT()
		{
			return GetPropDirect(RTCUBOOK_MAXIMUHEIGHT);
		}

		public void setMAXIMUHEIGHT(IDVariant NewValue)
		{
			ChangePropDirect(RTCUBOOK_MAXIMUHEIGHT, NewValue, false);
		}

		public IDVariant getHIDDENBORDER()
		{
			return GetPropDirect(RTCUBOOK_HIDDENBORDER);
		}

		public void setHIDDENBORDER(IDVariant NewValue)
		{
			ChangePropDirect(RTCUBOOK_HIDDENBORDER, NewValue, false);
		}

		public IDVariant getVISIBLE()
		{
			return GetPropDirect(RTCUBOOK_VISIBLE);
		}

		public void setVISIBLE(IDVariant NewValue)
		{
			ChangePropDirect(RTCUBOOK_VISIBLE, NewValue, false);
		}

		public IDVariant getENABLED()
		{
			return GetPropDirect(RTCUBOOK_ENABLED);
		}

		public void setENABLED(IDVariant NewValue)
		{
			ChangePropDirect(RTCUBOOK_ENABLED, NewValue, false);
		}

		public IDVariant getFIXEDWIDTH()
		{
			return GetPropDirect(RTCUBOOK_FIXEDWIDTH);
		}

		public void setFIXEDWIDTH(IDVariant NewValue)
		{
			ChangePropDirect(RTCUBOOK_FIXEDWIDTH, NewValue, false);
		}

		public IDVariant getFIXEDHEIGHT()
		{
			return GetPropDirect(RTCUBOOK_FIXEDHEIGHT);
		}

		public void setFIXEDHEIGHT(IDVariant NewValue)
		{
			ChangePropDirect(RTCUBOOK_FIXEDHEIGHT, NewValue, false);
		}

		public IDVariant getPRECOUNPAGES()
		{
			return GetPropDirect(RTCUBOOK_PRECOUNPAGES);
		}

		public void setPRECOUNPAGES(IDVariant NewValue)
		{
			ChangePropDirect(RTCUBOOK_PRECOUNPAGES, NewValue, false);
		}

		public IDVariant getWIDTH()
		{
			return GetPropDirect(RTCUBOOK_WIDTH);
		}

		public void setWIDTH(IDVariant NewValue)
		{
			ChangePropDirect(RTCUBOOK_WIDTH, NewValue, false);
		}

		public IDVariant getHEIGHT()
		{
			return GetPropDirect(RTCUBOOK_HEIGHT);
		}

		public void setHEIGHT(IDVariant NewValue)
		{
			ChangePropDirect(RTCUBOOK_HEIGHT, NewValue, false);
		}

		public IDVariant getCOLLAPSED()
		{
			return GetPropDirect(RTCUBOOK_COLLAPSED);
		}

		public void setCOLLAPSED(IDVariant NewValue)
		{
			ChangePropDirect(RTCUBOOK_COLLAPSED, NewValue, false);
		}

		public IDVariant getSHOWTOOLBAR()
		{
			return GetPropDirect(RTCUBOOK_SHOWTOOLBAR);
		}

		public void setSHOWTOOLBAR(IDVariant NewValue)
		{
			ChangePropDirect(RTCUBOOK_SHOWTOOLBAR, NewValue, false);
		}

		public IDVariant getSHOWSTATUSBA()
		{
			return GetPropDirect(RTCUBOOK_SHOWSTATUSBA);
		}

		public void setSHOWSTATUSBA(IDVariant NewValue)
		{
			ChangePropDirect(RTCUBOOK_SHOWSTATUSBA, NewValue, false);
		}

		public IDVariant getFRAMHIDDBORD()
		{
			return GetPropDirect(RTCUBOOK_FRAMHIDDBORD);
		}

		public void setFRAMHIDDBORD(IDVariant NewValue)
		{
			ChangePropDirect(RTCUBOOK_FRAMHIDDBORD, NewValue, false);
		}

		public IDVariant getRTCFRAMEBORD()
		{
			return GetPropDirect(RTCUBOOK_RTCFRAMEBORD);
		}

		public void setRTCFRAMEBORD(IDVariant NewValue)
		{
			ChangePropDirect(RTCUBOOK_RTCFRAMEBORD, NewValue, false);
		}

		public IDVariant getRTCUSESMALLI()
		{
			return GetPropDirect(RTCUBOOK_RTCUSESMALLI);
		}

		public void setRTCUSESMALLI(IDVariant NewValue)
		{
			ChangePropDirect(RTCUBOOK_RTCUSESMALLI, NewValue, false);
		}

		public IDVariant getRTCCANDRAG()
		{
			return GetPropDirect(RTCUBOOK_RTCCANDRAG);
		}

		public void setRTCCANDRAG(IDVariant NewValue)
		{
			ChangePropDirect(RTCUBOOK_RTCCANDRAG, NewValue, false);
		}

		public IDVariant getRTCCANDROP()
		{
			return GetPropDirect(RTCUBOOK_RTCCANDROP);
		}

		public void setRTCCANDROP(IDVariant NewValue)
		{
			ChangePropDirect(RTCUBOOK_RTCCANDROP, NewValue, false);
		}
        #endregion
		#endregion

        // START[COPY]:RTC_Method_ImdbInit:Do Not Remove This Marker!
        public static void ImdbInit(IMDBObj IMDB)
        {
        }
        // END:RTC_Method_ImdbInit:Do Not Remove This Marker!

        #region RTCUBook CreateMethods,SetValues
        ///<summary>Initialize a new RTCUBook item without context</summary>
        public RTCUBook()
		{
		}

		///<summary>Initialize a new RTCUBook item with MainFrm and IMDBObj</summary>
		public RTCUBook(MyWebEntryPoint w, IMDBObj imdb)
		{
			if(w != null)
			{
				this.SetMainFrm(w, imdb);
			}
		}

		///<summary>Attach the MainFrm and IMDB context to this document and its collections</summary>
		public override void SetMainFrm(Object mainfrm, Object imdb)
		{
			bool newCtx = imdb != null && (
				this.IMDB == null || ((IMDBObj)imdb).DBSize() > this.IMDB.DBSize());

			if(MainFrm == null || newCtx) 
			{
                // START[COPY]:RTC_Method_SetMainFrm_Top:Do Not Remove This Marker!
                // END:RTC_Method_SetMainFrm_Top:Do Not Remove This Marker!

                if (this.MainFrm == null)
				{
					this.MainFrm = (MyWebEntryPoint)mainfrm;
				}
				this.IMDB = (IMDBObj)imdb;
				if (this.aVars == null)
				{
					this.aVars = new IDVariant[MAX_VARS];
					MDOInit.Initialize(this);
				}
				DOMDObj oMD = GetMD();
				for (int i = 1; i <= oMD.GetNumColl(); i++)
				{
					IDCollection Coll = GetCollByIndex(i);
					Coll.MainFrm = MainFrm;
					Coll.imdb = imdb;
				}
				base.SetMainFrm(mainfrm, imdb);

                // START[COPY]:RTC_Method_SetMainFrm_Bottom:Do Not Remove This Marker!
                // END:RTC_Method_SetMainFrm_Bottom:Do Not Remove This Marker!
            }
		}

		///<summary>Get MainFrm object</summary>
		public override Object GetMainFrm()
		{
			return this.MainFrm;
		}

		///<summary>Get DocHelper</summary>
		public override IDDocHelper GetDocHelper()
		{
			return MainFrm == null? null : MainFrm.DocHelper;
		}

		///<summary>Return IMDB instance</summary>
		public override Object GetIMDB()
		{
			return this.IMDB;
		}

		///<summary>Request a UI refresh on MainFrm</summary>
		public override void RefreshUI()
		{
			if(MainFrm != null)
			{
                MainFrm.RefreshUI = true;
            }
        }

		///<summary>Returns the modified list from document context</summary>
		public override ArrayList GetModifiedList()
		{
			return MainFrm == null? null : MainFrm.DOModifiedList;
		}

		///<summary>Returns the schema cache object from document context</summary>
		public override Hashtable GetSchemaCache()
		{
			return MainFrm == null? null : MainFrm.SchemaCache;
		}

		public override IDConnection GetDBObj(Boolean Open)
		{
			try
			{
                if (Open)
                {
                    // START[COPY]:RTC_Method_GetDBObj_Open:Do Not Remove This Marker!
                    return MainFrm.RTCDBObject.DBO();
                    // END:RTC_Method_GetDBObj_Open:Do Not Remove This Marker!
                }
                else
                {
                    // START[COPY]:RTC_Method_GetDBObj_Close:Do Not Remove This Marker!
                    return MainFrm.RTCDBObject.GetDB();
                    // END:RTC_Method_GetDBObj_Close:Do Not Remove This Marker!
                }
            }
			catch(Exception)
			{}
			return base.GetDBObj(Open);
		}

        #endregion

        #region RTCUBook Metadata
        public static DOMDObj GetDOMD_RTCUBook()
		{
			lock(LockClass)
			{
				if(MDORTCUBook != null)
				{
					return MDORTCUBook;
				}

				MDORTCUBook = new DOMDObj();
				MDORTCUBook.ObjTag = "RTCUBook";
				MDORTCUBook.ObjGUID = "749C2ADC-7943-4E7A-B6A9-D8A76EE75ADA";
				MDORTCUBook.UIName = "RTCU Book";
				MDORTCUBook.Services = 0;
				MDORTCUBook.BaseProps = 0;
				MDORTCUBook.BaseColls = 0;
				MDORTCUBook.DBCode = "RTCU_Books";
				MDORTCUBook.DBSchema = "";
				MDORTCUBook.SequenceCode = "RTCU_Books_$F";
				MDORTCUBook.DBType = 65536;

				MDORTCUBook.AddQuery("4DA55A61-37C5-414B-A68E-A4624DB2B6A1", "RTCUBooks_PK", "select 1 from RTCU_Books where RTC_Guid=~~Guid~~ and RTC_Language=~~Language~~ and RTC_Group=~~Group~~ and RTC_User=~~User~~", "~~!Guid~~=~~Guid~~, ~~!Language~~=~~Language~~, ~~!Group~~=~~Group~~, ~~!User~~=~~User~~", 1);
				MDORTCUBook.SetNumProp(MAX_VARS);
				DOMDProp Prop = new DOMDProp();
				MDORTCUBook.SetProp(RTCUBOOK_GUID, Prop);

				//
				// Property RTCUBOOK_GUID
				//
				Prop.Index = RTCUBOOK_GUID;
				Prop.ObjTag = "GUID";
				Prop.Name = "Guid";
				Prop.UIName = "Guid";
				Prop.GUID = "ED2673F1-0269-4FE2-819E-9C0C75543940";
				Prop.DataType = 5;
				Prop.MaxLength = 36;
				Prop.vScale = 0;
				Prop.DBCode = "RTC_Guid";
				Prop.PK = true;
				Prop.Nullable = false;

				Prop = new DOMDProp();
				MDORTCUBook.SetProp(RTCUBOOK_PARENT, Prop);

				//
				// Property RTCUBOOK_PARENT
				//
				Prop.Index = RTCUBOOK_PARENT;
				Prop.ObjTag = "PARENT";
				Prop.Name = "Parent";
				Prop.UIName = "Parent";
				Prop.GUID = "98FA909A-FD67-45AC-9E1D-C657B4A2EC9B";
				Prop.DataType = 5;
				Prop.MaxLength = 36;
				Prop.vScale = 0;
				Prop.DBCode = "RTC_Parent";

				Prop = new DOMDProp();
				MDORTCUBook.SetProp(RTCUBOOK_LANGUAGE, Prop);

				//
				// Property RTCUBOOK_LANGUAGE
				//
				Prop.Index = RTCUBOOK_LANGUAGE;
				Prop.ObjTag = "LANGUAGE";
				Prop.Name = "Language";
				Prop.UIName = "Language";
				Prop.GUID = "AF19FF1D-F2EE-4BDB-B1D9-ECF68B684D45";
				Prop.DataType = 5;
				Prop.MaxLength = 4;
				Prop.vScale = 0;
				Prop.DBCode = "RTC_Language";
				Prop.PK = true;
				Prop.Nullable = false;

				Prop = new DOMDProp();
				MDORTCUBook.SetProp(RTCUBOOK_GROUP, Prop);

				//
				// Property RTCUBOOK_GROUP
				//
				Prop.Index = RTCUBOOK_GROUP;
				Prop.ObjTag = "GROUP";
				Prop.Name = "Group";
				Prop.UIName = "Group";
				Prop.GUID = "A02F9024-AB74-48B2-A58F-0EED092F38E6";
				Prop.DataType = 1;
				Prop.MaxLength = 10;
				Prop.vScale = 0;
				Prop.DBCode = "RTC_Group";
				Prop.PK = true;
				Prop.Nullable = false;

				Prop = new DOMDProp();
				MDORTCUBook.SetProp(RTCUBOOK_USER, Prop);

				//
				// Property RTCUBOOK_USER
				//
				Prop.Index = RTCUBOOK_USER;
				Prop.ObjTag = "USER";
				Prop.Name = "User";
				Prop.UIName = "User";
				Prop.GUID = "56694CE2-79E0-49A5-96D3-B3E47F4279EA";
				Prop.DataType = 1;
				Prop.MaxLength = 10;
				Prop.vScale = 0;
				Prop.DBCode = "RTC_User";
				Prop.PK = true;
				Prop.Nullable = false;

				Prop = new DOMDProp();
				MDORTCUBook.SetProp(RTCUBOOK_SEQUENCE, Prop);

				//
				// Property RTCUBOOK_SEQUENCE
				//
				Prop.Index = RTCUBOOK_SEQUENCE;
				Prop.ObjTag = "SEQUENCE";
				Prop.Name = "Sequence";
				Prop.UIName = "Sequence";
				Prop.GUID = "A8442704-08A9-42CA-954F-01466BA220DD";
				Prop.DataType = 1;
				Prop.MaxLength = 10;
				Prop.vScale = 0;
				Prop.DBCode = "RTC_Sequence";

				Prop = new DOMDProp();
				MDORTCUBook.SetProp(RTCUBOOK_NAME, Prop);

				//
				// Property RTCUBOOK_NAME
				//
				Prop.Index = RTCUBOOK_NAME;
				Prop.ObjTag = "NAME";
				Prop.Name = "Name";
				Prop.UIName = "Name";
				Prop.GUID = "F6F54543-0B76-4570-AEDE-05BA7A8F012C";
				Prop.Visible = true;
				Prop.DataType = 9;
				Prop.MaxLength = 2000;
				Prop.vScale = 0;
				Prop.DBCode = "RTC_Name";

				Prop = new DOMDProp();
				MDORTCUBook.SetProp(RTCUBOOK_NAMEOLD, Prop);

				//
				// Property RTCUBOOK_NAMEOLD
				//
				Prop.Index = RTCUBOOK_NAMEOLD;
				Prop.ObjTag = "NAMEOLD";
				Prop.Name = "NameOld";
				Prop.UIName = "Name Old";
				Prop.GUID = "AE55EA9C-8DB0-492C-BE9B-23120745EC7C";
				Prop.DataType = 9;
				Prop.MaxLength = 2000;
				Prop.vScale = 0;
				Prop.DBCode = "RTC_Name_old";

				Prop = new DOMDProp();
				MDORTCUBook.SetProp(RTCUBOOK_DESCRIPTION, Prop);

				//
				// Property RTCUBOOK_DESCRIPTION
				//
				Prop.Index = RTCUBOOK_DESCRIPTION;
				Prop.ObjTag = "DESCRIPTION";
				Prop.Name = "Description";
				Prop.UIName = "Description";
				Prop.GUID = "AA8E4E58-5C7F-44CF-8884-906BB6532652";
				Prop.Visible = true;
				Prop.DataType = 9;
				Prop.MaxLength = 2000;
				Prop.vScale = 0;
				Prop.DBCode = "RTC_Description";

				Prop = new DOMDProp();
				MDORTCUBook.SetProp(RTCUBOOK_DESCRIPTIOLD, Prop);

				//
				// Property RTCUBOOK_DESCRIPTIOLD
				//
				Prop.Index = RTCUBOOK_DESCRIPTIOLD;
				Prop.ObjTag = "DESCRIPTIOLD";
				Prop.Name = "DescriptionOld";
				Prop.UIName = "Description Old";
				Prop.GUID = "0670911C-74D9-46C3-AEB4-CB43B04D945C";
				Prop.DataType = 9;
				Prop.MaxLength = 2000;
				Prop.vScale = 0;
				Prop.DBCode = "RTC_Description_old";

				Prop = new DOMDProp();
				MDORTCUBook.SetProp(RTCUBOOK_MINIMUMWIDTH, Prop);

				//
				// Property RTCUBOOK_MINIMUMWIDTH
				//
				Prop.Index = RTCUBOOK_MINIMUMWIDTH;
				Prop.ObjTag = "MINIMUMWIDTH";
				Prop.Name = "MinimumWidth";
				Prop.UIName = "Minimum Width";
				Prop.GUID = "D8DBD9BF-EEB7-4391-BB02-6D058B86E802";
				Prop.Visible = true;
				Prop.DataType = 1;
				Prop.MaxLength = 10;
				Prop.vScale = 0;
				Prop.DBCode = "RTC_MinWidth";

				Prop = new DOMDProp();
				MDORTCUBook.SetProp(RTCUBOOK_MINIMUHEIGHT, Prop);

				//
				// Property RTCUBOOK_MINIMUHEIGHT
				//
				Prop.Index = RTCUBOOK_MINIMUHEIGHT;
				Prop.ObjTag = "MINIMUHEIGHT";
				Prop.Name = "MinimumHeight";
				Prop.UIName = "Minimum Height";
				Prop.GUID = "CE4E4924-5464-4BDF-8DD6-F3714E1B8147";
				Prop.Visible = true;
				Prop.DataType = 1;
				Prop.MaxLength = 10;
				Prop.vScale = 0;
				Prop.DBCode = "RTC_MinHeight";

				Prop = new DOMDProp();
				MDORTCUBook.SetProp(RTCUBOOK_MAXIMUMWIDTH, Prop);

				//
				// Property RTCUBOOK_MAXIMUMWIDTH
				//
				Prop.Index = RTCUBOOK_MAXIMUMWIDTH;
				Prop.ObjTag = "MAXIMUMWIDTH";
				Prop.Name = "MaximumWidth";
				Prop.UIName = "Maximum Width";
				Prop.GUID = "2FB84622-F64F-454D-8539-4C1C28AE15CC";
				Prop.Visible = true;
				Prop.DataType = 1;
				Prop.MaxLength = 10;
				Prop.vScale = 0;
				Prop.DBCode = "RTC_MaxWidth";

				Prop = new DOMDProp();
				MDORTCUBook.SetProp(RTCUBOOK_MAXIMUHEIGHT, Prop);

				//
				// Property RTCUBOOK_MAXIMUHEIGHT
				//
				Prop.Index = RTCUBOOK_MAXIMUHEIGHT;
				Prop.ObjTag = "MAXIMUHEIGHT";
				Prop.Name = "MaximumHeight";
				Prop.UIName = "Maximum Height";
				Prop.GUID = "E6E0E429-54BF-4584-ACD8-3B3044569F1E";
				Prop.Visible = true;
				Prop.DataType = 1;
				Prop.MaxLength = 10;
				Prop.vScale = 0;
				Prop.DBCode = "RTC_MaxHeight";

				Prop = new DOMDProp();
				MDORTCUBook.SetProp(RTCUBOOK_HIDDENBORDER, Prop);

				//
				// Property RTCUBOOK_HIDDENBORDER
				//
				Prop.Index = RTCUBOOK_HIDDENBORDER;
				Prop.ObjTag = "HIDDENBORDER";
				Prop.Name = "HiddenBorder";
				Prop.UIName = "Hidden Border";
				Prop.GUID = "C0BE5B70-3696-4745-94C9-335E5E1B2C63";
				Prop.Visible = true;
				Prop.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
				Prop.DataType = 12;
				Prop.MaxLength = 1;
				Prop.vScale = 0;
				Prop.DBCode = "RTC_HiddenBorder";

				Prop = new DOMDProp();
				MDORTCUBook.SetProp(RTCUBOOK_VISIBLE, Prop);

				//
				// Property RTCUBOOK_VISIBLE
				//
				Prop.Index = RTCUBOOK_VISIBLE;
				Prop.ObjTag = "VISIBLE";
				Prop.Name = "Visible";
				Prop.UIName = "Visible";
				Prop.GUID = "48340B36-45CC-4428-8C24-C998988D57B1";
				Prop.Visible = true;
				Prop.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
				Prop.DataType = 12;
				Prop.MaxLength = 1;
				Prop.vScale = 0;
				Prop.DBCode = "RTC_Visible";

				Prop = new DOMDProp();
				MDORTCUBook.SetProp(RTCUBOOK_ENABLED, Prop);

				//
				// Property RTCUBOOK_ENABLED
				//
				Prop.Index = RTCUBOOK_ENABLED;
				Prop.ObjTag = "ENABLED";
				Prop.Name = "Enabled";
				Prop.UIName = "Enabled";
				Prop.GUID = "AC11E113-D827-4016-96D7-A620D204822C";
				Prop.Visible = true;
				Prop.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
				Prop.DataType = 12;
				Prop.MaxLength = 1;
				Prop.vScale = 0;
				Prop.DBCode = "RTC_Enabled";

				Prop = new DOMDProp();
				MDORTCUBook.SetProp(RTCUBOOK_FIXEDWIDTH, Prop);

				//
				// Property RTCUBOOK_FIXEDWIDTH
				//
				Prop.Index = RTCUBOOK_FIXEDWIDTH;
				Prop.ObjTag = "FIXEDWIDTH";
				Prop.Name = "FixedWidth";
				Prop.UIName = "Fixed Width";
				Prop.GUID = "BC2D9878-CC88-4A82-8D4F-FC1501CE9350";
				Prop.Visible = true;
				Prop.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
				Prop.DataType = 12;
				Prop.MaxLength = 1;
				Prop.vScale = 0;
				Prop.DBCode = "RTC_FixedWidth";

				Prop = new DOMDProp();
				MDORTCUBook.SetProp(RTCUBOOK_FIXEDHEIGHT, Prop);

				//
				// Property RTCUBOOK_FIXEDHEIGHT
				//
				Prop.Index = RTCUBOOK_FIXEDHEIGHT;
				Prop.ObjTag = "FIXEDHEIGHT";
				Prop.Name = "FixedHeight";
				Prop.UIName = "Fixed Height";
				Prop.GUID = "582A2BB9-8AE8-42CE-8C36-DE857EE415C4";
				Prop.Visible = true;
				Prop.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
				Prop.DataType = 12;
				Prop.MaxLength = 1;
				Prop.vScale = 0;
				Prop.DBCode = "RTC_FixedHeight";

				Prop = new DOMDProp();
				MDORTCUBook.SetProp(RTCUBOOK_PRECOUNPAGES, Prop);

				//
				// Property RTCUBOOK_PRECOUNPAGES
				//
				Prop.Index = RTCUBOOK_PRECOUNPAGES;
				Prop.ObjTag = "PRECOUNPAGES";
				Prop.Name = "PrecountPages";
				Prop.UIName = "Precount Pages";
				Prop.GUID = "71458E88-8A39-43A6-B9F5-62716F9826B2";
				Prop.Visible = true;
				Prop.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
				Prop.DataType = 12;
				Prop.MaxLength = 1;
				Prop.vScale = 0;
				Prop.DBCode = "RTC_PrecountPages";

				Prop = new DOMDProp();
				MDORTCUBook.SetProp(RTCUBOOK_WIDTH, Prop);

				//
				// Property RTCUBOOK_WIDTH
				//
				Prop.Index = RTCUBOOK_WIDTH;
				Prop.ObjTag = "WIDTH";
				Prop.Name = "Width";
				Prop.UIName = "Width";
				Prop.GUID = "CC537783-F33D-403A-9580-3FCE2EF4B5FA";
				Prop.Visible = true;
				Prop.DataType = 1;
				Prop.MaxLength = 10;
				Prop.vScale = 0;
				Prop.DBCode = "RTC_Width";

				Prop = new DOMDProp();
				MDORTCUBook.SetProp(RTCUBOOK_HEIGHT, Prop);

				//
				// Property RTCUBOOK_HEIGHT
				//
				Prop.Index = RTCUBOOK_HEIGHT;
				Prop.ObjTag = "HEIGHT";
				Prop.Name = "Height";
				Prop.UIName = "Height";
				Prop.GUID = "8070179E-19CE-4BAB-B972-5D602EBC000F";
				Prop.Visible = true;
				Prop.DataType = 1;
				Prop.MaxLength = 10;
				Prop.vScale = 0;
				Prop.DBCode = "RTC_Height";

				Prop = new DOMDProp();
				MDORTCUBook.SetProp(RTCUBOOK_COLLAPSED, Prop);

				//
				// Property RTCUBOOK_COLLAPSED
				//
				Prop.Index = RTCUBOOK_COLLAPSED;
				Prop.ObjTag = "COLLAPSED";
				Prop.Name = "Collapsed";
				Prop.UIName = "Collapsed";
				Prop.GUID = "8E5FC997-8562-40E0-8B53-E2CE6EE36AF9";
				Prop.Visible = true;
				Prop.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
				Prop.DataType = 12;
				Prop.MaxLength = 1;
				Prop.vScale = 0;
				Prop.DBCode = "RTC_Collapsed";

				Prop = new DOMDProp();
				MDORTCUBook.SetProp(RTCUBOOK_SHOWTOOLBAR, Prop);

				//
				// Property RTCUBOOK_SHOWTOOLBAR
				//
				Prop.Index = RTCUBOOK_SHOWTOOLBAR;
				Prop.ObjTag = "SHOWTOOLBAR";
				Prop.Name = "ShowToolbar";
				Prop.UIName = "Show Toolbar";
				Prop.GUID = "14005194-C775-4171-8EEE-595F805793A4";
				Prop.Visible = true;
				Prop.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
				Prop.DataType = 12;
				Prop.MaxLength = 1;
				Prop.vScale = 0;
				Prop.DBCode = "RTC_ShowToolBar";

				Prop = new DOMDProp();
				MDORTCUBook.SetProp(RTCUBOOK_SHOWSTATUSBA, Prop);

				//
				// Property RTCUBOOK_SHOWSTATUSBA
				//
				Prop.Index = RTCUBOOK_SHOWSTATUSBA;
				Prop.ObjTag = "SHOWSTATUSBA";
				Prop.Name = "ShowStatusbar";
				Prop.UIName = "Show Statusbar";
				Prop.GUID = "A3FA7F02-7321-482A-B13E-EA17C03FC44B";
				Prop.Visible = true;
				Prop.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
				Prop.DataType = 12;
				Prop.MaxLength = 1;
				Prop.vScale = 0;
				Prop.DBCode = "RTC_ShowStatusBar";

				Prop = new DOMDProp();
				MDORTCUBook.SetProp(RTCUBOOK_FRAMHIDDBORD, Prop);

				//
				// Property RTCUBOOK_FRAMHIDDBORD
				//
				Prop.Index = RTCUBOOK_FRAMHIDDBORD;
				Prop.ObjTag = "FRAMHIDDBORD";
				Prop.Name = "FrameHiddenBorder";
				Prop.UIName = "Frame Hidden Border";
				Prop.GUID = "8A8FCFC2-90D6-401A-9A33-7802AAE491B3";
				Prop.Visible = true;
				Prop.DataType = 12;
				Prop.MaxLength = 1;
				Prop.vScale = 0;
				Prop.DBCode = "RTC_FrameHiddenBorder";

				Prop = new DOMDProp();
				MDORTCUBook.SetProp(RTCUBOOK_RTCFRAMEBORD, Prop);

				//
				// Property RTCUBOOK_RTCFRAMEBORD
				//
				Prop.Index = RTCUBOOK_RTCFRAMEBORD;
				Prop.ObjTag = "RTCFRAMEBORD";
				Prop.Name = "RTCFrameborder";
				Prop.UIName = "RTC Frameborder";
				Prop.GUID = "83C8F0A3-846D-4C6B-A7BC-9562A6392CF1";
				Prop.Visible = true;
				Prop.DataType = 12;
				Prop.MaxLength = 1;
				Prop.vScale = 0;
				Prop.DBCode = "RTC_FrameBorder";

				Prop = new DOMDProp();
				MDORTCUBook.SetProp(RTCUBOOK_RTCUSESMALLI, Prop);

				//
				// Property RTCUBOOK_RTCUSESMALLI
				//
				Prop.Index = RTCUBOOK_RTCUSESMALLI;
				Prop.ObjTag = "RTCUSESMALLI";
				Prop.Name = "RTCUsesmallicon";
				Prop.UIName = "RTC Usesmallicon";
				Prop.GUID = "D17880AD-8FF4-48E9-8269-B0CD2333FCD8";
				Prop.Visible = true;
				Prop.DataType = 12;
				Prop.MaxLength = 1;
				Prop.vScale = 0;
				Prop.DBCode = "RTC_UseSmallIcon";

				Prop = new DOMDProp();
				MDORTCUBook.SetProp(RTCUBOOK_RTCCANDRAG, Prop);

				//
				// Property RTCUBOOK_RTCCANDRAG
				//
				Prop.Index = RTCUBOOK_RTCCANDRAG;
				Prop.ObjTag = "RTCCANDRAG";
				Prop.Name = "RTCCandrag";
				Prop.UIName = "RTC Candrag";
				Prop.GUID = "88EABE94-B433-4F4B-8943-BB9FE11843F1";
				Prop.Visible = true;
				Prop.DataType = 12;
				Prop.MaxLength = 1;
				Prop.vScale = 0;
				Prop.DBCode = "RTC_CanDrag";

				Prop = new DOMDProp();
				MDORTCUBook.SetProp(RTCUBOOK_RTCCANDROP, Prop);

				//
				// Property RTCUBOOK_RTCCANDROP
				//
				Prop.Index = RTCUBOOK_RTCCANDROP;
				Prop.ObjTag = "RTCCANDROP";
				Prop.Name = "RTCCandrop";
				Prop.UIName = "RTC Candrop";
				Prop.GUID = "D721484B-8E44-4820-AAB4-8E90A7AE4213";
				Prop.Visible = true;
				Prop.DataType = 12;
				Prop.MaxLength = 1;
				Prop.vScale = 0;
				Prop.DBCode = "RTC_CanDrop";

				////////////////////////////////////////////////////////

				MDORTCUBook.SetNumColl(0);
                // START[COPY]:RTC_Method_getMD:Do Not Remove This Marker!
                // END:RTC_Method_getMD:Do Not Remove This Marker!
                return MDORTCUBook;
			}
		}

		///<summary>Returns the metadata of this document</summary>
		public override DOMDObj GetMD()
		{
			DOMDObj oMD = GetDOMD_RTCUBook();
			IOTConnector.InitMetadata(GetMainFrm(), oMD);
            // START[COPY]:RTC_Method_Metadata:Do Not Remove This Marker!
            // END:RTC_Method_Metadata:Do Not Remove This Marker!
            return oMD;
		}

		///<summary>Returns the metadata of the document class ClassName</summary>
		public override DOMDObj GetMD(String ClassName)
		{
            // START[COPY]:RTC_Method_Metadata:Do Not Remove This Marker!
			try 
			{ 
				return MyMDOInit.GetMetaData(ClassName);
			} 
			catch (Exception e) 
			{
				System.Console.Error.WriteLine("[RTCUBook.GetMD] Exception while computing MetaData: " + e.Source + ":" + e.Message);
				return null;
			}
            // END:RTC_Method_Metadata:Do Not Remove This Marker!
        }

        ///<summary>Called by server to create a new document of type ClassName</summary>
        public override IDDocument CreateDocument(String ClassName)
		{
            // START[COPY]:RTC_Method_CreateDocument:Do Not Remove This Marker!
			try 
			{
				IDDocument doc = MyMDOInit.CreateDocument(ClassName);
				if(doc == null && MainFrm != null)
				{
					doc = MainFrm.CreateDocument(ClassName);
				}
				doc.SetMainFrm(this.MainFrm, this.IMDB);
				return doc;
			} 
			catch (Exception e) 
			{
				System.Console.Error.WriteLine("[RTCUBook.CreateDocument] Exception while creating document: " + e.Source + ":" + e.Message);
				return null;
			}
            // END:RTC_Method_CreateDocument:Do Not Remove This Marker!
        }

		///<summary>Initialize external properties</summary>
		public override void InitDefaults()
		{
			base.InitDefaults();
            // START[COPY]:RTC_Method_InitDefaults:Do Not Remove This Marker!
            // END:RTC_Method_InitDefaults:Do Not Remove This Marker!
        }

		///<summary>Do document specific initialization</summary>
		public override void Init()
		{
            // START[COPY]:RTC_Method_Init_Top:Do Not Remove This Marker!
            // END:RTC_Method_Init_Top:Do Not Remove This Marker!

            InitDefaults();
            MDOInit.Init(this);

            // START[COPY]:RTC_Method_Init_Bottom:Do Not Remove This Marker!
            // END:RTC_Method_Init_Bottom:Do Not Remove This Marker!
        }

		///<summary>Sets the typed value of property PropIdx by the Variant value of NewValue</summary>
		public override void SetPropByIndex(int Idx, IDVariant NewValue)
		{
			if (Idx == RTCUBOOK_GUID)
			{
				setGUID(NewValue);
				return;
			}
			if (Idx == RTCUBOOK_PARENT)
			{
				setPARENT(NewValue);
				return;
			}
			if (Idx == RTCUBOOK_LANGUAGE)
			{
				setLANGUAGE(NewValue);
				return;
			}
			if (Idx == RTCUBOOK_GROUP)
			{
				setGROUP(NewValue);
				return;
			}
			if (Idx == RTCUBOOK_USER)
			{
				setUSER(NewValue);
				return;
			}
			if (Idx == RTCUBOOK_SEQUENCE)
			{
				setSEQUENCE(NewValue);
				return;
			}
			if (Idx == RTCUBOOK_NAME)
			{
				setNAME(NewValue);
				return;
			}
			if (Idx == RTCUBOOK_NAMEOLD)
			{
				setNAMEOLD(NewValue);
				return;
			}
			if (Idx == RTCUBOOK_DESCRIPTION)
			{
				setDESCRIPTION(NewValue);
				return;
			}
			if (Idx == RTCUBOOK_DESCRIPTIOLD)
			{
				setDESCRIPTIOLD(NewValue);
				return;
			}
			if (Idx == RTCUBOOK_MINIMUMWIDTH)
			{
				setMINIMUMWIDTH(NewValue);
				return;
			}
			if (Idx == RTCUBOOK_MINIMUHEIGHT)
			{
				setMINIMUHEIGHT(NewValue);
				return;
			}
			if (Idx == RTCUBOOK_MAXIMUMWIDTH)
			{
				setMAXIMUMWIDTH(NewValue);
				return;
			}
			if (Idx == RTCUBOOK_MAXIMUHEIGHT)
			{
				setMAXIMUHEIGHT(NewValue);
				return;
			}
			if (Idx == RTCUBOOK_HIDDENBORDER)
			{
				setHIDDENBORDER(NewValue);
				return;
			}
			if (Idx == RTCUBOOK_VISIBLE)
			{
				setVISIBLE(NewValue);
				return;
			}
			if (Idx == RTCUBOOK_ENABLED)
			{
				setENABLED(NewValue);
				return;
			}
			if (Idx == RTCUBOOK_FIXEDWIDTH)
			{
				setFIXEDWIDTH(NewValue);
				return;
			}
			if (Idx == RTCUBOOK_FIXEDHEIGHT)
			{
				setFIXEDHEIGHT(NewValue);
				return;
			}
			if (Idx == RTCUBOOK_PRECOUNPAGES)
			{
				setPRECOUNPAGES(NewValue);
				return;
			}
			if (Idx == RTCUBOOK_WIDTH)
			{
				setWIDTH(NewValue);
				return;
			}
			if (Idx == RTCUBOOK_HEIGHT)
			{
				setHEIGHT(NewValue);
				return;
			}
			if (Idx == RTCUBOOK_COLLAPSED)
			{
				setCOLLAPSED(NewValue);
				return;
			}
			if (Idx == RTCUBOOK_SHOWTOOLBAR)
			{
				setSHOWTOOLBAR(NewValue);
				return;
			}
			if (Idx == RTCUBOOK_SHOWSTATUSBA)
			{
				setSHOWSTATUSBA(NewValue);
				return;
			}
			if (Idx == RTCUBOOK_FRAMHIDDBORD)
			{
				setFRAMHIDDBORD(NewValue);
				return;
			}
			if (Idx == RTCUBOOK_RTCFRAMEBORD)
			{
				setRTCFRAMEBORD(NewValue);
				return;
			}
			if (Idx == RTCUBOOK_RTCUSESMALLI)
			{
				setRTCUSESMALLI(NewValue);
				return;
			}
			if (Idx == RTCUBOOK_RTCCANDRAG)
			{
				setRTCCANDRAG(NewValue);
				return;
			}
			if (Idx == RTCUBOOK_RTCCANDROP)
			{
				setRTCCANDROP(NewValue);
				return;
			}

			base.SetPropByIndex(Idx, NewValue);
		}

		///<summary>Returns the collection object at Index Idx</summary>
		public override IDCollection GetCollByIndex(int Idx)
		{
			return base.GetCollByIndex(Idx);
		}

		public override void GetMasterQuery(String[] SqlText, IDVariant MasterTableAlias, ArrayList ColAssignment)
		{
            // START[COPY]:RTC_Method_GetMasterQuery:Do Not Remove This Marker!
            // END:RTC_Method_GetMasterQuery:Do Not Remove This Marker!
        }

        /// <summary>Returns information about the source to retrieve data for Coll</summary>
        public override void GetValueSource(IDVariant SQLStmt, ArrayList ColAssignment, IDCollection Coll, IDDocument DummyDoc)
		{
            // START[COPY]:RTC_Method_GetValueSource:Do Not Remove This Marker!
            String[] ParsedSQLStmt = new String[6];
			if(ParsedSQLStmt[0] == null)
			{
				base.GetValueSource(SQLStmt, ColAssignment, Coll, DummyDoc);
				return;
			}

			StringBuilder sb = new StringBuilder();
			for(int i = 0; i < 6; i++)
			{
				if(ParsedSQLStmt[i] != null)
				{
					sb.Append(ParsedSQLStmt[i]);
					if(i == 2)
					{
						IDVariant AdditionalCriteria = new IDVariant();
						DummyDoc.OnSQLQuery(new IDVariant(sb.ToString()), new IDVariant(2L), AdditionalCriteria);
						if(AdditionalCriteria.stringValue().Length > 0)
						{
							if(ParsedSQLStmt[i].Length == 0)
							{
								sb.Append(" where ");
							}
							else
							{
								sb.Append(" and ");
							}
							sb.Append(AdditionalCriteria);
						}
					}
				}
			}
			SQLStmt.set(new IDVariant(sb.ToString()));
            // END:RTC_Method_GetValueSource:Do Not Remove This Marker!
        }

        ///<summary>Validate the document</summary>
        public override void InternalValidate(int Reason, IDVariant bError)
		{
            // START[COPY]:RTC_Method_Validate:Do Not Remove This Marker!
            MDOInit.InternalValidate(this, Reason, bError);
            // END:RTC_Method_Validate:Do Not Remove This Marker!
        }

		///<summary>Returns an expression string for constructing a calculated property</summary>
		public override String GetDBExpr(int PropIdx)
		{
            // START[COPY]:RTC_Method_GetDBExpr:Do Not Remove This Marker!
            return "";
            // END:RTC_Method_GetDBExpr:Do Not Remove This Marker!
        }
        #endregion

        #region RTCUBook ClassFactory
        static private String ClassName = null;
		static private Object LockClass = new Object();
        public static RTCUBook CreateRTCUBook()
		{
			return CreateRTCUBook(null, null);
		}

		public static RTCUBook CreateRTCUBook(Object mainfrm, Object imdb)
		{
			return CreateRTCUBook(mainfrm, imdb, null);
		}

		public static RTCUBook CreateRTCUBook(Object mainfrm, Object imdb, Object mainfrmCF)
		{
			RTCUBook Res = null;
			lock(LockClass)
			{
				if(ClassName == null)
				{
					Res = new RTCUBook((MyWebEntryPoint)mainfrm, (IMDBObj)imdb);
				}
				else
				{
					if(mainfrm == null)
					{
						mainfrm = mainfrmCF;
					}
					if(mainfrm != null)
					{
						IWebEntryPoint oApp = ((IWebEntryPoint)mainfrm).GetApplication();
						if(ClassName.LastIndexOf('.') == -1)
						{
							Res = (RTCUBook)oApp.CreateDocument(ClassName);
						}
						else
						{
							String nameSpace = ClassName.Substring(0, ClassName.LastIndexOf('.'));
							WebEntryPoint oComp = oApp.GetCompFromNameSpace(nameSpace);
							if(oComp != null)
							{
								Res = (RTCUBook)oComp.CreateDocument(ClassName.Substring(ClassName.LastIndexOf('.')+1));
							}
							else
							{
								oApp.getDTTObj().AddMsg(1, "", 191, "CreateRTCUBook", "Can't find component " + nameSpace + " while handling RTCUBook class factory");
								oApp.getDTTObj().AddParameter("", "", "ClassName", ClassName);
							}
						}
					}
				}
			}
			return Res;
		}

		static public void SetClassName(String cn)
		{
			lock(LockClass)
			{
				ClassName = cn;
			}
		}

		///<summary>Sets the concept of the property at PropIdx</summary>
		public static void SetPropertyConcept(IDVariant PropIdx, IDVariant Concept)
		{
			DOMDObj MDO = GetDOMD_RTCUBook();
			DOMDProp Prop = MDO.GetProp(PropIdx.intValue());
			lock(Prop)
			{
				Prop.Concept = Concept.stringValue();
			}
		}

		///<summary>Do not change - called by client frame code</summary>
		public override WebForm Show(int OpenAs)
		{
			DOMDObj oMD = GetMD();
			IDVariant FormName = new IDVariant(oMD.FormName);
			OnShow(FormName);
			if(FormName.stringValue().Length > 0)
			{
				return WebForm.NewInstance((WebEntryPoint)this.GetMainFrm(), (IMDBObj)this.GetIMDB(), FormName.stringValue(), OpenAs, this);
			}

			return null;
		}
		#endregion ClassFactory end

		public static bool IsMyInstance(Object obj)
		{
			return obj is RTCUBook;
		}

		public static String GetClassName(bool FullName)
		{
			return FullName ? typeof(RTCUBook).FullName : typeof(RTCUBook).Name;
		}

		/// <summary>Overridden hook to help foreign keys</summary>
		public override void BeforeLoadCollection(IDDocument Parent, IDCollection Collection, IDVariant Skip)
		{
			if (MainFrm.DocHelper != null)
			{
				MainFrm.DocHelper.BeforeLoadCollection(this, Parent, Collection, Skip);
			}
		}


		// Put in all other code not normally regenerated below this line
	}
}
