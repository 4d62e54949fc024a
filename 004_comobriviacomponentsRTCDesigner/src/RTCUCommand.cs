/*
 * Defines a document object whose 28 indexed properties hold the columns of one row of the
 * RTCU_Commands table, keyed by Guid, Language, Group and User together. Each typed getter and
 * setter reads or writes one slot of the base class property array through GetPropDirect and
 * ChangePropDirect, and SetPropByIndex routes a numeric index to the matching setter. The column
 * layout is a single static DOMDObj that GetDOMD_RTCUCommand builds lazily under LockClass and
 * shares with all instances; GetMD hands it out after passing it to IOTConnector.InitMetadata.
 * SetMainFrm binds an instance to its context object and in-memory database and allocates the
 * property array when none exists yet. CreateRTCUCommand builds instances either directly or, once
 * SetClassName has stored a name, through the application's document factories.
 */
using System;
using System.Collections;
using System.Text;
using com.obrivia.doc;
using com.obrivia.ids;


namespace com.obrivia.components.RTCDesigner
{
    //
    // Summary description for: RTCUCommand
    //
    [System.Serializable]
    public class RTCUCommand : IDDocument
    {
        // constant declarations
        public const int RTCUCOMMAND_GUID = 1;
        /// <summary>
        /// Property indexes run from 1 to 28 without gaps; each one names a slot for GetPropDirect
        /// and ChangePropDirect, a case in SetPropByIndex and the entry GetDOMD_RTCUCommand
        /// registers through SetProp, so a new property needs a constant and a matching entry in
        /// each of these places.
        /// </summary>
        public const int RTCUCOMMAND_LANGUAGE = 2;
        public const int RTCUCOMMAND_GROUP = 3;
        public const int RTCUCOMMAND_USER = 4;
        public const int RTCUCOMMAND_NAME = 5;
        public const int RTCUCOMMAND_NAMEOLD = 6;
        public const int RTCUCOMMAND_DESCRIPTION = 7;
        public const int RTCUCOMMAND_DESCRIPTIOLD = 8;
        public const int RTCUCOMMAND_ICON = 9;
        public const int RTCUCOMMAND_FUNCTIONKEY = 10;
        public const int RTCUCOMMAND_TOOLNAME = 11;
        public const int RTCUCOMMAND_TOOLNAMEOLD = 12;
        public const int RTCUCOMMAND_VISIBLE = 13;
        public const int RTCUCOMMAND_ENABLED = 14;
        public const int RTCUCOMMAND_INTOOLBAR = 15;
        public const int RTCUCOMMAND_INMENUBAR = 16;
        public const int RTCUCOMMAND_CHECKED = 17;
        public const int RTCUCOMMAND_FKSHIFT = 18;
        public const int RTCUCOMMAND_FKCTRL = 19;
        public const int RTCUCOMMAND_INPOPUP = 20;
        public const int RTCUCOMMAND_REQUIRCONFIR = 21;
        public const int RTCUCOMMAND_PARENT = 22;
        public const int RTCUCOMMAND_SEQUENCE = 23;
        public const int RTCUCOMMAND_COMMANDCODE = 24;
        public const int RTCUCOMMAND_COMMACODEOLD = 25;
        public const int RTCUCOMMAND_RTCACCEL = 26;
        public const int RTCUCOMMAND_RTCACCELOLD = 27;
        public const int RTCUCOMMAND_RTCHILIGHT = 28;

        /// <summary>
        /// Passed to SetNumProp as the metadata's property count and equal to the highest index,
        /// RTCUCOMMAND_RTCHILIGHT.
        /// </summary>
        public const int MAX_VARS = 28;
        /// <summary>
        /// Mirrored by the zero BaseProps and BaseColls values set on the metadata in
        /// GetDOMD_RTCUCommand.
        /// </summary>
        public const int BASE_VARS = 0;
        public const int BASE_COLLS = 0;

        //
        //   instance variables declarations
        //
        private MyWebEntryPoint MainFrm = null;
        /// <summary>
        /// Context in-memory database. SetMainFrm replaces it whenever it is given one with a
        /// larger DBSize, while the MainFrm field above is set only on the first binding.
        /// </summary>
        private IMDBObj IMDB = null;



        /// <summary>
        /// Shared by every instance, created by the first GetDOMD_RTCUCommand call and not rebuilt
        /// afterwards; building it is serialized by LockClass.
        /// </summary>
        private static DOMDObj MDORTCUCommand = null;


        //
        // Get methods
        //

        public IDVariant getGUID()
        {
            // Each getter reads one slot, chosen by its constant, through GetPropDirect; the same
            // slots are written by the setters below and by SetPropByIndex.
            return GetPropDirect(RTCUCOMMAND_GUID); // 1
        }

        public IDVariant getLANGUAGE()
        {
            // Language, Group and User join Guid in the primary key, so one Guid can have a
            // separate row for each combination of language, group and user.
            return GetPropDirect(RTCUCOMMAND_LANGUAGE); // 2
        }

        public IDVariant getGROUP()
        {
            return GetPropDirect(RTCUCOMMAND_GROUP); // 3
        }

        public IDVariant getUSER()
        {
            return GetPropDirect(RTCUCOMMAND_USER); // 4
        }

        public IDVariant getNAME()
        {
            return GetPropDirect(RTCUCOMMAND_NAME); // 5
        }

        public IDVariant getNAMEOLD()
        {
            return GetPropDirect(RTCUCOMMAND_NAMEOLD); // 6
        }

        public IDVariant getDESCRIPTION()
        {
            return GetPropDirect(RTCUCOMMAND_DESCRIPTION); // 7
        }

        public IDVariant getDESCRIPTIOLD()
        {
            return GetPropDirect(RTCUCOMMAND_DESCRIPTIOLD); // 8
        }

        public IDVariant getICON()
        {
            return GetPropDirect(RTCUCOMMAND_ICON); // 9
        }

        public IDVariant getFUNCTIONKEY()
        {
            return GetPropDirect(RTCUCOMMAND_FUNCTIONKEY); // 10
        }

        public IDVariant getTOOLNAME()
        {
            return GetPropDirect(RTCUCOMMAND_TOOLNAME); // 11
        }

        public IDVariant getTOOLNAMEOLD()
        {
            return GetPropDirect(RTCUCOMMAND_TOOLNAMEOLD); // 12
        }

        public IDVariant getVISIBLE()
        {
            return GetPropDirect(RTCUCOMMAND_VISIBLE); // 13
        }

        public IDVariant getENABLED()
        {
            return GetPropDirect(RTCUCOMMAND_ENABLED); // 14
        }

        public IDVariant getINTOOLBAR()
        {
            return GetPropDirect(RTCUCOMMAND_INTOOLBAR); // 15
        }

        public IDVariant getINMENUBAR()
        {
            return GetPropDirect(RTCUCOMMAND_INMENUBAR); // 16
        }

        public IDVariant getCHECKED()
        {
            return GetPropDirect(RTCUCOMMAND_CHECKED); // 17
        }

        public IDVariant getFKSHIFT()
        {
            return GetPropDirect(RTCUCOMMAND_FKSHIFT); // 18
        }

        public IDVariant getFKCTRL()
        {
            return GetPropDirect(RTCUCOMMAND_FKCTRL); // 19
        }

        public IDVariant getINPOPUP()
        {
            return GetPropDirect(RTCUCOMMAND_INPOPUP); // 20
        }

        public IDVariant getREQUIRCONFIR()
        {
            return GetPropDirect(RTCUCOMMAND_REQUIRCONFIR); // 21
        }

        public IDVariant getPARENT()
        {
            // Parent uses the same data type and 36-character length as Guid.
            return GetPropDirect(RTCUCOMMAND_PARENT); // 22
        }

        public IDVariant getSEQUENCE()
        {
            // Sequence shares its data type and maximum length of 10 with Group, User and
            // FunctionKey.
            return GetPropDirect(RTCUCOMMAND_SEQUENCE); // 23
        }

        public IDVariant getCOMMANDCODE()
        {
            return GetPropDirect(RTCUCOMMAND_COMMANDCODE); // 24
        }

        public IDVariant getCOMMACODEOLD()
        {
            return GetPropDirect(RTCUCOMMAND_COMMACODEOLD); // 25
        }

        public IDVariant getRTCACCEL()
        {
            return GetPropDirect(RTCUCOMMAND_RTCACCEL); // 26
        }

        public IDVariant getRTCACCELOLD()
        {
            return GetPropDirect(RTCUCOMMAND_RTCACCELOLD); // 27
        }

        public IDVariant getRTCHILIGHT()
        {
            return GetPropDirect(RTCUCOMMAND_RTCHILIGHT); // 28
        }


        //
        // Set methods
        //

        public void setGUID(IDVariant NewValue)
        {
            // Each setter stores NewValue in its slot through ChangePropDirect, passing false as
            // the third argument; SetPropByIndex calls these same setters, so logic added to a
            // setter here also runs for writes made by index.
            ChangePropDirect(RTCUCOMMAND_GUID, NewValue, false); // 1
        }

        public void setLANGUAGE(IDVariant NewValue)
        {
            // The four key properties feed the ~~Guid~~, ~~Language~~, ~~Group~~ and ~~User~~
            // placeholders of the RTCUCommands_PK query, so writing any of them changes which row
            // that query matches.
            ChangePropDirect(RTCUCOMMAND_LANGUAGE, NewValue, false); // 2
        }

        public void setGROUP(IDVariant NewValue)
        {
            ChangePropDirect(RTCUCOMMAND_GROUP, NewValue, false); // 3
        }

        public void setUSER(IDVariant NewValue)
        {
            ChangePropDirect(RTCUCOMMAND_USER, NewValue, false); // 4
        }

        public void setNAME(IDVariant NewValue)
        {
            ChangePropDirect(RTCUCOMMAND_NAME, NewValue, false); // 5
        }

        public void setNAMEOLD(IDVariant NewValue)
        {
            ChangePropDirect(RTCUCOMMAND_NAMEOLD, NewValue, false); // 6
        }

        public void setDESCRIPTION(IDVariant NewValue)
        {
            ChangePropDirect(RTCUCOMMAND_DESCRIPTION, NewValue, false); // 7
        }

        public void setDESCRIPTIOLD(IDVariant NewValue)
        {
            ChangePropDirect(RTCUCOMMAND_DESCRIPTIOLD, NewValue, false); // 8
        }

        public void setICON(IDVariant NewValue)
        {
            ChangePropDirect(RTCUCOMMAND_ICON, NewValue, false); // 9
        }

        public void setFUNCTIONKEY(IDVariant NewValue)
        {
            ChangePropDirect(RTCUCOMMAND_FUNCTIONKEY, NewValue, false); // 10
        }

        public void setTOOLNAME(IDVariant NewValue)
        {
            ChangePropDirect(RTCUCOMMAND_TOOLNAME, NewValue, false); // 11
        }

        public void setTOOLNAMEOLD(IDVariant NewValue)
        {
            ChangePropDirect(RTCUCOMMAND_TOOLNAMEOLD, NewValue, false); // 12
        }

        public void setVISIBLE(IDVariant NewValue)
        {
            ChangePropDirect(RTCUCOMMAND_VISIBLE, NewValue, false); // 13
        }

        public void setENABLED(IDVariant NewValue)
        {
            ChangePropDirect(RTCUCOMMAND_ENABLED, NewValue, false); // 14
        }

        public void setINTOOLBAR(IDVariant NewValue)
        {
            ChangePropDirect(RTCUCOMMAND_INTOOLBAR, NewValue, false); // 15
        }

        public void setINMENUBAR(IDVariant NewValue)
        {
            ChangePropDirect(RTCUCOMMAND_INMENUBAR, NewValue, false); // 16
        }

        public void setCHECKED(IDVariant NewValue)
        {
            ChangePropDirect(RTCUCOMMAND_CHECKED, NewValue, false); // 17
        }

        public void setFKSHIFT(IDVariant NewValue)
        {
            ChangePropDirect(RTCUCOMMAND_FKSHIFT, NewValue, false); // 18
        }

        public void setFKCTRL(IDVariant NewValue)
        {
            ChangePropDirect(RTCUCOMMAND_FKCTRL, NewValue, false); // 19
        }

        public void setINPOPUP(IDVariant NewValue)
        {
            ChangePropDirect(RTCUCOMMAND_INPOPUP, NewValue, false); // 20
        }

        public void setREQUIRCONFIR(IDVariant NewValue)
        {
            ChangePropDirect(RTCUCOMMAND_REQUIRCONFIR, NewValue, false); // 21
        }

        public void setPARENT(IDVariant NewValue)
        {
            ChangePropDirect(RTCUCOMMAND_PARENT, NewValue, false); // 22
        }

        public void setSEQUENCE(IDVariant NewValue)
        {
            ChangePropDirect(RTCUCOMMAND_SEQUENCE, NewValue, false); // 23
        }

        public void setCOMMANDCODE(IDVariant NewValue)
        {
            ChangePropDirect(RTCUCOMMAND_COMMANDCODE, NewValue, false); // 24
        }

        public void setCOMMACODEOLD(IDVariant NewValue)
        {
            ChangePropDirect(RTCUCOMMAND_COMMACODEOLD, NewValue, false); // 25
        }

        public void setRTCACCEL(IDVariant NewValue)
        {
            ChangePropDirect(RTCUCOMMAND_RTCACCEL, NewValue, false); // 26
        }

        public void setRTCACCELOLD(IDVariant NewValue)
        {
            ChangePropDirect(RTCUCOMMAND_RTCACCELOLD, NewValue, false); // 27
        }

        public void setRTCHILIGHT(IDVariant NewValue)
        {
            ChangePropDirect(RTCUCOMMAND_RTCHILIGHT, NewValue, false); // 28
        }


        //
        // In-memory database initialization
        //
        public static void ImdbInit(IMDBObj IMDB)
        {
        }//ImdbInit


        //
        // Default Constructor: Don't attempt Dictionary calls from this constructor.
        //
        public RTCUCommand()
        {
        }//RTCUCommand


        //
        // Constructor 0: Don't attempt Dictionary calls from this constructor.
        //
        public RTCUCommand(MyWebEntryPoint w, IMDBObj imdb)
        {
            // A null context skips all setup, leaving the property array and context fields as
            // they were until SetMainFrm is called later.
            if (w != null) this.SetMainFrm(w, imdb);
        }//RTCUCommand



        //
        // Called to initialize the MainFrm object when we pass a new context
        //
        public override void SetMainFrm(object mainfrm, object imdb)
        {
            // True only when a database is supplied and either none is held yet or the new one
            // reports a larger DBSize. For example, a held database of size 10 and a new one of
            // size 12 give true; equal sizes or a null imdb give false.
            bool bImdb1 = (imdb != null) && (IMDB == null || ((IMDBObj)imdb).DBSize() > IMDB.DBSize());
            // The body runs on the first binding, while MainFrm is still null, or when bImdb1 lets
            // a larger database replace the current one.
            if (MainFrm == null || bImdb1)
            {
                // MainFrm keeps the object from the first binding; later calls can only swap the
                // database.
                if (MainFrm == null) MainFrm = (MyWebEntryPoint)mainfrm;
                IMDB = (IMDBObj)imdb;

                // The array is allocated once per instance and MDOInit.Initialize runs only
                // together with that allocation, so rebinding to a larger database keeps the
                // property values already stored.
                if (aVars == null)
                {
                    // The array holds MAX_VARS slots, while the property constants run from 1 to
                    // 28. Any change to the property count must keep MAX_VARS and the constants in
                    // step.
                    this.aVars = new IDVariant[MAX_VARS];
                    MDOInit.Initialize(this);
                }

                // GetMD passes the metadata to IOTConnector.InitMetadata together with
                // GetMainFrm(), so fetching it after the assignments above hands over the newly
                // bound context.
                DOMDObj domd = this.GetMD();


                // Collection indexes start at 1 and run to GetNumColl inclusive, and each
                // collection receives the same context and database as the document. The metadata
                // as built in GetDOMD_RTCUCommand sets that count to 0 through SetNumColl.
                for (int i = 1; i <= domd.GetNumColl(); i++)
                {
                    IDCollection coll = this.GetCollByIndex(i);
                    coll.MainFrm = MainFrm;
                    coll.imdb = imdb;
                }

                // The base class is told last, after the local fields and the collections already
                // carry the new context.
                base.SetMainFrm(mainfrm, imdb);
            }
        }//SetMainFrm


        //
        // Summary:
        //   Calling this method to get the context MainFrm object.
        //
        public override object GetMainFrm()
        {
            // Returns null until SetMainFrm has bound a context.
            return MainFrm;
        }//GetMainFrm


        //
        // Summary:
        //   Calling this method to get the context DOC Helper.
        //
        public override IDDocHelper GetDocHelper()
        {
            // Without a bound context there is no helper, and callers receive null rather than an
            // exception.
            if (MainFrm != null) return MainFrm.DocHelper;
            else return null;
        }//GetDocHelper


        //
        // Summary:
        //   Calling this method to get the context IMDBObj object.
        //
        public override object GetIMDB()
        {
            return IMDB;
        }//GetIMDB



        //
        // Summary:
        //		Calling this method to process any pending client updates.
        //
        public override void RefreshUI()
        {
            // Only raises a flag on the context object; nothing is refreshed here, and with no
            // context the call does nothing.
            if (MainFrm != null) MainFrm.RefreshUI = true;
        }//RefreshUI


        //
        // Summary:
        //		Calling this method to get the changes to the Document Object's Property values.
        //
        public override ArrayList GetModifiedList()
        {
            // The list belongs to the context object, so every document bound to the same MainFrm
            // receives the same list; with no context the result is null.
            if (MainFrm != null) return MainFrm.DOModifiedList;
            else return null;
        }//GetModifiedList

        //
        // Calling this method to get the schema cache.
        //
        public override Hashtable GetSchemaCache()
        {
            // The schema cache is held by the context as well and is handed out the same way, or
            // null when no context is bound.
            if (MainFrm != null) return MainFrm.SchemaCache;
            else return null;
        }//GetSchemaCache        

        //
        // Calling this method to get the context database Object.
        //
        public override IDConnection GetDBObj(bool Open)
        {
            // Open selects DBO() and otherwise GetDB() on the context's database object. Any
            // exception, including one raised because no context is bound, is discarded and the
            // base class implementation supplies the connection instead.
            try
            {
                if (Open) return MainFrm.RTCDBObject.DBO();
                else return MainFrm.RTCDBObject.GetDB();
            }
            catch (Exception)
            {
            }
            return base.GetDBObj(Open);

        }//GetDBObj


        /// <summary>
        /// Builds the metadata on the first call and returns that same object on every later call.
        /// </summary>
        public static DOMDObj GetDOMD_RTCUCommand()
        {
            DOMDObj returnValue = null;
            // Holding the lock across the null check and the construction keeps concurrent first
            // callers from building two metadata objects; the early return inside the lock still
            // releases it.
            lock (LockClass)
            {

                if (MDORTCUCommand != null) return MDORTCUCommand;
                DOMDProp pDOMDProp = null;


                //	DOMDObj Creation
                MDORTCUCommand = new DOMDObj();
                // Object tag, fixed GUID and display name identify this document type within the
                // metadata.
                MDORTCUCommand.ObjTag = "RTCUCommand";
                MDORTCUCommand.ObjGUID = "4B93A57D-AB9D-48D9-82EB-86DE38FE9995";
                MDORTCUCommand.UIName = "RTCU Command";

                MDORTCUCommand.Services = 0;

                // No inherited properties or collections, matching BASE_VARS and BASE_COLLS.
                MDORTCUCommand.BaseProps = 0;
                MDORTCUCommand.BaseColls = 0;


                // Table name used for persistence; the schema is left empty, and SequenceCode and
                // DBType are set as given.
                MDORTCUCommand.DBCode = "RTCU_Commands";
                MDORTCUCommand.DBSchema = "";
                MDORTCUCommand.SequenceCode = "RTCU_Commands_$F";
                MDORTCUCommand.DBType = 65536;


                // Queries creation
                MDORTCUCommand.AddQuery("F6898666-2851-4639-9CA0-5FE9065EE6FE", "RTCUCommands_PK", "select 1 from RTCU_Commands where RTC_Guid=~~Guid~~ and RTC_Language=~~Language~~ and RTC_Group=~~Group~~ and RTC_User=~~User~~", "~~!Guid~~=~~Guid~~, ~~!Language~~=~~Language~~, ~~!Group~~=~~Group~~, ~~!User~~=~~User~~", 1);



                // Properties creation
                MDORTCUCommand.SetNumProp(MAX_VARS);	//Props

                //CProps
                pDOMDProp = new DOMDProp();
                // Each block creates a new DOMDProp, registers it at its constant's slot and then
                // fills its fields; Index repeats that constant so the entry and the slot agree.
                MDORTCUCommand.SetProp(RTCUCOMMAND_GUID, pDOMDProp);
                pDOMDProp.Index = RTCUCOMMAND_GUID;
                pDOMDProp.ObjTag = "GUID";
                pDOMDProp.Name = "Guid";
                pDOMDProp.UIName = "Guid";
                pDOMDProp.GUID = "E6D8FD22-FD51-483B-AEC1-CE4E09CBC977";
                pDOMDProp.DataType = 5;
                // A length of 36 fits a GUID in its hyphenated text form.
                pDOMDProp.MaxLength = 36;
                pDOMDProp.vScale = 0;
                pDOMDProp.DBCode = "RTC_Guid";
                // Guid, Language, Group and User are the only properties marked PK and
                // non-nullable, matching the four columns tested by the RTCUCommands_PK query.
                pDOMDProp.PK = true;
                pDOMDProp.Nullable = false;

                //CProps
                pDOMDProp = new DOMDProp();
                MDORTCUCommand.SetProp(RTCUCOMMAND_LANGUAGE, pDOMDProp);
                pDOMDProp.Index = RTCUCOMMAND_LANGUAGE;
                pDOMDProp.ObjTag = "LANGUAGE";
                pDOMDProp.Name = "Language";
                pDOMDProp.UIName = "Language";
                pDOMDProp.GUID = "B9016607-E221-439B-9D79-1DD7A8F71F98";
                pDOMDProp.DataType = 5;
                pDOMDProp.MaxLength = 4;
                pDOMDProp.vScale = 0;
                pDOMDProp.DBCode = "RTC_Language";
                pDOMDProp.PK = true;
                pDOMDProp.Nullable = false;

                //CProps
                pDOMDProp = new DOMDProp();
                MDORTCUCommand.SetProp(RTCUCOMMAND_GROUP, pDOMDProp);
                pDOMDProp.Index = RTCUCOMMAND_GROUP;
                pDOMDProp.ObjTag = "GROUP";
                pDOMDProp.Name = "Group";
                pDOMDProp.UIName = "Group";
                pDOMDProp.GUID = "A00D9EAA-B078-49C3-8778-1B84F9942736";
                pDOMDProp.DataType = 1;
                pDOMDProp.MaxLength = 10;
                pDOMDProp.vScale = 0;
                pDOMDProp.DBCode = "RTC_Group";
                pDOMDProp.PK = true;
                pDOMDProp.Nullable = false;

                //CProps
                pDOMDProp = new DOMDProp();
                MDORTCUCommand.SetProp(RTCUCOMMAND_USER, pDOMDProp);
                pDOMDProp.Index = RTCUCOMMAND_USER;
                pDOMDProp.ObjTag = "USER";
                pDOMDProp.Name = "User";
                pDOMDProp.UIName = "User";
                pDOMDProp.GUID = "1823C7AF-4A40-4DAF-8246-916CF2E25122";
                pDOMDProp.DataType = 1;
                pDOMDProp.MaxLength = 10;
                pDOMDProp.vScale = 0;
                pDOMDProp.DBCode = "RTC_User";
                pDOMDProp.PK = true;
                pDOMDProp.Nullable = false;

                //CProps
                pDOMDProp = new DOMDProp();
                MDORTCUCommand.SetProp(RTCUCOMMAND_NAME, pDOMDProp);
                pDOMDProp.Index = RTCUCOMMAND_NAME;
                pDOMDProp.ObjTag = "NAME";
                pDOMDProp.Name = "Name";
                pDOMDProp.UIName = "Name";
                pDOMDProp.GUID = "864CE3E3-D6C5-48B0-8ADE-C5D9423BFC9F";
                // Visible is set on most properties; Guid, Language, Group, User, NameOld,
                // DescriptionOld, Parent, Sequence and CommandCodeOld leave it at its default.
                pDOMDProp.Visible = true;
                pDOMDProp.DataType = 9;
                pDOMDProp.MaxLength = 2000;
                pDOMDProp.vScale = 0;
                pDOMDProp.DBCode = "RTC_Name";

                //CProps
                pDOMDProp = new DOMDProp();
                MDORTCUCommand.SetProp(RTCUCOMMAND_NAMEOLD, pDOMDProp);
                pDOMDProp.Index = RTCUCOMMAND_NAMEOLD;
                pDOMDProp.ObjTag = "NAMEOLD";
                pDOMDProp.Name = "NameOld";
                pDOMDProp.UIName = "Name Old";
                pDOMDProp.GUID = "4C196F8D-735D-41F3-B333-A43821EC36BC";
                pDOMDProp.DataType = 9;
                pDOMDProp.MaxLength = 2000;
                pDOMDProp.vScale = 0;
                // Each old-value column mirrors a current one with the same data type and a length
                // of 2000: RTC_Name_old beside RTC_Name here, and likewise for Description,
                // ToolName, CommandCode and RTCAccel.
                pDOMDProp.DBCode = "RTC_Name_old";

                //CProps
                pDOMDProp = new DOMDProp();
                MDORTCUCommand.SetProp(RTCUCOMMAND_DESCRIPTION, pDOMDProp);
                pDOMDProp.Index = RTCUCOMMAND_DESCRIPTION;
                pDOMDProp.ObjTag = "DESCRIPTION";
                pDOMDProp.Name = "Description";
                pDOMDProp.UIName = "Description";
                pDOMDProp.GUID = "5B185C6D-22AA-4939-8DD1-3B8EE8F4CCE2";
                pDOMDProp.Visible = true;
                pDOMDProp.DataType = 9;
                pDOMDProp.MaxLength = 2000;
                pDOMDProp.vScale = 0;
                pDOMDProp.DBCode = "RTC_Description";

                //CProps
                pDOMDProp = new DOMDProp();
                MDORTCUCommand.SetProp(RTCUCOMMAND_DESCRIPTIOLD, pDOMDProp);
                pDOMDProp.Index = RTCUCOMMAND_DESCRIPTIOLD;
                pDOMDProp.ObjTag = "DESCRIPTIOLD";
                pDOMDProp.Name = "DescriptionOld";
                pDOMDProp.UIName = "Description Old";
                pDOMDProp.GUID = "2D348964-2114-4788-B67A-D822888DF848";
                pDOMDProp.DataType = 9;
                pDOMDProp.MaxLength = 2000;
                pDOMDProp.vScale = 0;
                pDOMDProp.DBCode = "RTC_Description_old";

                //CProps
                pDOMDProp = new DOMDProp();
                MDORTCUCommand.SetProp(RTCUCOMMAND_ICON, pDOMDProp);
                pDOMDProp.Index = RTCUCOMMAND_ICON;
                pDOMDProp.ObjTag = "ICON";
                pDOMDProp.Name = "Icon";
                pDOMDProp.UIName = "Icon";
                pDOMDProp.GUID = "5E0A727C-0767-49AF-85CE-144D0E44A30E";
                pDOMDProp.Visible = true;
                pDOMDProp.DataType = 9;
                pDOMDProp.MaxLength = 2000;
                pDOMDProp.vScale = 0;
                pDOMDProp.DBCode = "RTC_Icon";

                //CProps
                pDOMDProp = new DOMDProp();
                MDORTCUCommand.SetProp(RTCUCOMMAND_FUNCTIONKEY, pDOMDProp);
                pDOMDProp.Index = RTCUCOMMAND_FUNCTIONKEY;
                pDOMDProp.ObjTag = "FUNCTIONKEY";
                pDOMDProp.Name = "FunctionKey";
                pDOMDProp.UIName = "Function Key";
                pDOMDProp.GUID = "D49653BB-9FB0-4B96-829E-6FD36D552F8F";
                pDOMDProp.Visible = true;
                pDOMDProp.DataType = 1;
                pDOMDProp.MaxLength = 10;
                pDOMDProp.vScale = 0;
                // Column names do not always follow property names: FunctionKey maps to RTC_FKey,
                // InToolbar to RTC_Toolbar, InMenubar to RTC_Menubar, InPopup to RTC_Popup and
                // RequireConfirmation to RTC_ReqConf.
                pDOMDProp.DBCode = "RTC_FKey";

                //CProps
                pDOMDProp = new DOMDProp();
                MDORTCUCommand.SetProp(RTCUCOMMAND_TOOLNAME, pDOMDProp);
                pDOMDProp.Index = RTCUCOMMAND_TOOLNAME;
                pDOMDProp.ObjTag = "TOOLNAME";
                pDOMDProp.Name = "ToolName";
                pDOMDProp.UIName = "Tool Name";
                pDOMDProp.GUID = "A3A11CBC-0FAE-4694-8144-BCEFDCC0D2BB";
                pDOMDProp.Visible = true;
                pDOMDProp.DataType = 9;
                pDOMDProp.MaxLength = 2000;
                pDOMDProp.vScale = 0;
                pDOMDProp.DBCode = "RTC_ToolName";

                //CProps
                pDOMDProp = new DOMDProp();
                MDORTCUCommand.SetProp(RTCUCOMMAND_TOOLNAMEOLD, pDOMDProp);
                pDOMDProp.Index = RTCUCOMMAND_TOOLNAMEOLD;
                pDOMDProp.ObjTag = "TOOLNAMEOLD";
                pDOMDProp.Name = "ToolNameOld";
                pDOMDProp.UIName = "Tool Name Old";
                pDOMDProp.GUID = "476A43D8-3088-4017-9595-89AC0926C412";
                pDOMDProp.Visible = true;
                pDOMDProp.DataType = 9;
                pDOMDProp.MaxLength = 2000;
                pDOMDProp.vScale = 0;
                pDOMDProp.DBCode = "RTC_ToolName_old";

                //CProps
                pDOMDProp = new DOMDProp();
                MDORTCUCommand.SetProp(RTCUCOMMAND_VISIBLE, pDOMDProp);
                pDOMDProp.Index = RTCUCOMMAND_VISIBLE;
                pDOMDProp.ObjTag = "VISIBLE";
                pDOMDProp.Name = "Visible";
                pDOMDProp.UIName = "Visible";
                pDOMDProp.GUID = "DEC0D0C8-7990-4BBF-A4E5-AFCF34B03FEA";
                pDOMDProp.Visible = true;
                // The Domain lists Yes and No beside the one-letter Y and N, which fit the
                // MaxLength of 1; Visible, Enabled, InToolbar and InMenubar carry the same list.
                pDOMDProp.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                pDOMDProp.DataType = 12;
                pDOMDProp.MaxLength = 1;
                pDOMDProp.vScale = 0;
                pDOMDProp.DBCode = "RTC_Visible";

                //CProps
                pDOMDProp = new DOMDProp();
                MDORTCUCommand.SetProp(RTCUCOMMAND_ENABLED, pDOMDProp);
                pDOMDProp.Index = RTCUCOMMAND_ENABLED;
                pDOMDProp.ObjTag = "ENABLED";
                pDOMDProp.Name = "Enabled";
                pDOMDProp.UIName = "Enabled";
                pDOMDProp.GUID = "C19D51A6-06DA-4666-B677-762D172E2FFF";
                pDOMDProp.Visible = true;
                pDOMDProp.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                pDOMDProp.DataType = 12;
                pDOMDProp.MaxLength = 1;
                pDOMDProp.vScale = 0;
                pDOMDProp.DBCode = "RTC_Enabled";

                //CProps
                pDOMDProp = new DOMDProp();
                MDORTCUCommand.SetProp(RTCUCOMMAND_INTOOLBAR, pDOMDProp);
                pDOMDProp.Index = RTCUCOMMAND_INTOOLBAR;
                pDOMDProp.ObjTag = "INTOOLBAR";
                pDOMDProp.Name = "InToolbar";
                pDOMDProp.UIName = "In Toolbar";
                pDOMDProp.GUID = "5C6F3EC9-33FF-4851-8CFC-B3994883FE88";
                pDOMDProp.Visible = true;
                pDOMDProp.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                pDOMDProp.DataType = 12;
                pDOMDProp.MaxLength = 1;
                pDOMDProp.vScale = 0;
                pDOMDProp.DBCode = "RTC_Toolbar";

                //CProps
                pDOMDProp = new DOMDProp();
                MDORTCUCommand.SetProp(RTCUCOMMAND_INMENUBAR, pDOMDProp);
                pDOMDProp.Index = RTCUCOMMAND_INMENUBAR;
                pDOMDProp.ObjTag = "INMENUBAR";
                pDOMDProp.Name = "InMenubar";
                pDOMDProp.UIName = "In Menubar";
                pDOMDProp.GUID = "E6522727-4490-4A3B-8ADD-A8A293A7447C";
                pDOMDProp.Visible = true;
                pDOMDProp.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                pDOMDProp.DataType = 12;
                pDOMDProp.MaxLength = 1;
                pDOMDProp.vScale = 0;
                pDOMDProp.DBCode = "RTC_Menubar";

                //CProps
                pDOMDProp = new DOMDProp();
                MDORTCUCommand.SetProp(RTCUCOMMAND_CHECKED, pDOMDProp);
                pDOMDProp.Index = RTCUCOMMAND_CHECKED;
                pDOMDProp.ObjTag = "CHECKED";
                pDOMDProp.Name = "Checked";
                pDOMDProp.UIName = "Checked";
                pDOMDProp.GUID = "8D286240-CF4C-4B43-9BC2-20AC12D6F6CA";
                pDOMDProp.Visible = true;
                // Checked, FkShift, FkCtrl, InPopup, RequireConfirmation and RTCHilight share the
                // one-character type of the flags above but set no Domain list.
                pDOMDProp.DataType = 12;
                pDOMDProp.MaxLength = 1;
                pDOMDProp.vScale = 0;
                pDOMDProp.DBCode = "RTC_Checked";

                //CProps
                pDOMDProp = new DOMDProp();
                MDORTCUCommand.SetProp(RTCUCOMMAND_FKSHIFT, pDOMDProp);
                pDOMDProp.Index = RTCUCOMMAND_FKSHIFT;
                pDOMDProp.ObjTag = "FKSHIFT";
                pDOMDProp.Name = "FkShift";
                pDOMDProp.UIName = "Fk Shift";
                pDOMDProp.GUID = "2A4E67C3-6FB4-4455-A8A6-088C0DE48C70";
                pDOMDProp.Visible = true;
                pDOMDProp.DataType = 12;
                pDOMDProp.MaxLength = 1;
                pDOMDProp.vScale = 0;
                pDOMDProp.DBCode = "RTC_FKShift";

                //CProps
                pDOMDProp = new DOMDProp();
                MDORTCUCommand.SetProp(RTCUCOMMAND_FKCTRL, pDOMDProp);
                pDOMDProp.Index = RTCUCOMMAND_FKCTRL;
                pDOMDProp.ObjTag = "FKCTRL";
                pDOMDProp.Name = "FkCtrl";
                pDOMDProp.UIName = "Fk Ctrl";
                pDOMDProp.GUID = "EB1F00BF-B608-49D7-B78B-DAAD4B2229FC";
                pDOMDProp.Visible = true;
                pDOMDProp.DataType = 12;
                pDOMDProp.MaxLength = 1;
                pDOMDProp.vScale = 0;
                pDOMDProp.DBCode = "RTC_FKCtrl";

                //CProps
                pDOMDProp = new DOMDProp();
                MDORTCUCommand.SetProp(RTCUCOMMAND_INPOPUP, pDOMDProp);
                pDOMDProp.Index = RTCUCOMMAND_INPOPUP;
                pDOMDProp.ObjTag = "INPOPUP";
                pDOMDProp.Name = "InPopup";
                pDOMDProp.UIName = "In Popup";
                pDOMDProp.GUID = "659C2F63-8253-4C2A-80BE-A575C0D6D043";
                pDOMDProp.Visible = true;
                pDOMDProp.DataType = 12;
                pDOMDProp.MaxLength = 1;
                pDOMDProp.vScale = 0;
                pDOMDProp.DBCode = "RTC_Popup";

                //CProps
                pDOMDProp = new DOMDProp();
                MDORTCUCommand.SetProp(RTCUCOMMAND_REQUIRCONFIR, pDOMDProp);
                pDOMDProp.Index = RTCUCOMMAND_REQUIRCONFIR;
                pDOMDProp.ObjTag = "REQUIRCONFIR";
                // Name and ObjTag differ here: ObjTag follows the constant name REQUIRCONFIR while
                // Name spells out RequireConfirmation.
                pDOMDProp.Name = "RequireConfirmation";
                pDOMDProp.UIName = "Require Confirmation";
                pDOMDProp.GUID = "5E84D403-1B0F-43BC-A87D-16E3414D56A4";
                pDOMDProp.Visible = true;
                pDOMDProp.DataType = 12;
                pDOMDProp.MaxLength = 1;
                pDOMDProp.vScale = 0;
                pDOMDProp.DBCode = "RTC_ReqConf";

                //CProps
                pDOMDProp = new DOMDProp();
                MDORTCUCommand.SetProp(RTCUCOMMAND_PARENT, pDOMDProp);
                pDOMDProp.Index = RTCUCOMMAND_PARENT;
                pDOMDProp.ObjTag = "PARENT";
                pDOMDProp.Name = "Parent";
                pDOMDProp.UIName = "Parent";
                pDOMDProp.GUID = "DD0ABB2A-ABAF-4432-8D3A-37F27491F93C";
                // Same text type and 36-character length as the Guid key property.
                pDOMDProp.DataType = 5;
                pDOMDProp.MaxLength = 36;
                pDOMDProp.vScale = 0;
                pDOMDProp.DBCode = "RTC_Parent";

                //CProps
                pDOMDProp = new DOMDProp();
                MDORTCUCommand.SetProp(RTCUCOMMAND_SEQUENCE, pDOMDProp);
                pDOMDProp.Index = RTCUCOMMAND_SEQUENCE;
                pDOMDProp.ObjTag = "SEQUENCE";
                pDOMDProp.Name = "Sequence";
                pDOMDProp.UIName = "Sequence";
                pDOMDProp.GUID = "CE471842-E7EE-45DE-889A-B8697A3C995C";
                pDOMDProp.DataType = 1;
                pDOMDProp.MaxLength = 10;
                pDOMDProp.vScale = 0;
                pDOMDProp.DBCode = "RTC_Sequence";

                //CProps
                pDOMDProp = new DOMDProp();
                MDORTCUCommand.SetProp(RTCUCOMMAND_COMMANDCODE, pDOMDProp);
                pDOMDProp.Index = RTCUCOMMAND_COMMANDCODE;
                pDOMDProp.ObjTag = "COMMANDCODE";
                pDOMDProp.Name = "CommandCode";
                pDOMDProp.UIName = "Command Code";
                pDOMDProp.GUID = "9980BE5E-7FB4-43CF-A51A-1D0D578BE35F";
                pDOMDProp.Visible = true;
                pDOMDProp.DataType = 9;
                pDOMDProp.MaxLength = 2000;
                pDOMDProp.vScale = 0;
                pDOMDProp.DBCode = "RTC_CmdCode";

                //CProps
                pDOMDProp = new DOMDProp();
                MDORTCUCommand.SetProp(RTCUCOMMAND_COMMACODEOLD, pDOMDProp);
                pDOMDProp.Index = RTCUCOMMAND_COMMACODEOLD;
                pDOMDProp.ObjTag = "COMMACODEOLD";
                pDOMDProp.Name = "CommandCodeOld";
                pDOMDProp.UIName = "Command Code Old";
                pDOMDProp.GUID = "B72A2474-A4EA-401F-AF2C-1A7728DFC525";
                pDOMDProp.DataType = 9;
                pDOMDProp.MaxLength = 2000;
                pDOMDProp.vScale = 0;
                pDOMDProp.DBCode = "RTC_CmdCode_old";

                //CProps
                pDOMDProp = new DOMDProp();
                MDORTCUCommand.SetProp(RTCUCOMMAND_RTCACCEL, pDOMDProp);
                pDOMDProp.Index = RTCUCOMMAND_RTCACCEL;
                pDOMDProp.ObjTag = "RTCACCEL";
                pDOMDProp.Name = "RTCAccel";
                pDOMDProp.UIName = "RTC Accel";
                pDOMDProp.GUID = "230559A7-D8AB-4453-A2AB-4ECB56D3967B";
                pDOMDProp.Visible = true;
                pDOMDProp.DataType = 9;
                pDOMDProp.MaxLength = 2000;
                pDOMDProp.vScale = 0;
                pDOMDProp.DBCode = "RTC_Accel";

                //CProps
                pDOMDProp = new DOMDProp();
                MDORTCUCommand.SetProp(RTCUCOMMAND_RTCACCELOLD, pDOMDProp);
                pDOMDProp.Index = RTCUCOMMAND_RTCACCELOLD;
                pDOMDProp.ObjTag = "RTCACCELOLD";
                pDOMDProp.Name = "RTCAccelOld";
                pDOMDProp.UIName = "RTC Accel Old";
                pDOMDProp.GUID = "9D31277B-7B83-4EC5-BA5F-1100FF15B290";
                pDOMDProp.Visible = true;
                pDOMDProp.DataType = 9;
                pDOMDProp.MaxLength = 2000;
                pDOMDProp.vScale = 0;
                pDOMDProp.DBCode = "RTC_Accel_old";

                //CProps
                pDOMDProp = new DOMDProp();
                MDORTCUCommand.SetProp(RTCUCOMMAND_RTCHILIGHT, pDOMDProp);
                pDOMDProp.Index = RTCUCOMMAND_RTCHILIGHT;
                pDOMDProp.ObjTag = "RTCHILIGHT";
                pDOMDProp.Name = "RTCHilight";
                pDOMDProp.UIName = "RTC Hilight";
                pDOMDProp.GUID = "9055D2BB-26FD-4FF7-824C-A124112DF399";
                pDOMDProp.Visible = true;
                pDOMDProp.DataType = 12;
                pDOMDProp.MaxLength = 1;
                pDOMDProp.vScale = 0;
                pDOMDProp.DBCode = "RTC_Hilight";

                // No child collections are declared, so right after construction GetNumColl gives
                // 0 and the collection loop in SetMainFrm has nothing to do.
                MDORTCUCommand.SetNumColl(0);	//	Colls

                // Reached only by the call that built the metadata; every later call leaves
                // through the early check.
                returnValue = MDORTCUCommand;


            }	//P
            return returnValue;
        }//GetDOMD_RTCUCommand       


        //
        // Returns the Meta Data Object of this document type
        //
        public override DOMDObj GetMD()
        {
            // Every call passes the shared metadata and the current context to
            // IOTConnector.InitMetadata before returning it.
            DOMDObj MDO = GetDOMD_RTCUCommand();
            IOTConnector.InitMetadata(GetMainFrm(), MDO);
            return MDO;
        }//GetMD


        public override DOMDObj GetMD(String ClassName)
        {
            try
            {
                // Looks up metadata for another class by name; any exception is written to
                // standard error and turns into a null return.
                return MyMDOInit.GetMetaData(ClassName);
            }
            catch (Exception Ex)
            {
                Console.Error.WriteLine("[RTCUCommand.GetMD] Exception while computing MetaData: " + Ex.Source + ":" + Ex.Message);
                return null;
            }
        }//GetMD


        public override IDDocument CreateDocument(String ClassName)
        {
            try
            {
                // MyMDOInit is tried first, and the context's own factory is used only when that
                // returns null and a context exists. The new document is bound to this document's
                // context and database before it is returned; any exception in these steps is
                // written to standard error and yields null.
                IDDocument returnValue = MyMDOInit.CreateDocument(ClassName);
                if (returnValue == null && MainFrm != null)
                {
                    returnValue = MainFrm.CreateDocument(ClassName);
                }
                returnValue.SetMainFrm(MainFrm, IMDB);
                return returnValue;
            }
            catch (Exception Ex)
            {
                Console.Error.WriteLine("[RTCUCommand.CreateDocument] Exception while creating document: " + Ex.Source + ":" + Ex.Message);
                return null;
            }
        }//CreateDocument


        //
        // Class Factory method to be used for initializing document defaults
        //
        public override void InitDefaults()
        {
            // This is the default implementation
            // Derived classes should consider overriding this
            base.InitDefaults();
        }//InitDefaults


        public override void Init()
        {
            // InitDefaults runs before MDOInit.Init receives the document.
            InitDefaults();
            MDOInit.Init(this);
        }//Init


        public override void SetPropByIndex(int Idx, IDVariant NewValue)
        {
            // Maps a numeric index to its typed setter, for example 5 to setNAME and 28 to
            // setRTCHILIGHT; any index outside 1 to 28 goes to the base class.
            switch (Idx)
            {
                case RTCUCOMMAND_GUID:
                    setGUID(NewValue); // 1
                    break; // 1

                case RTCUCOMMAND_LANGUAGE:
                    setLANGUAGE(NewValue); // 2
                    break; // 2

                case RTCUCOMMAND_GROUP:
                    setGROUP(NewValue); // 3
                    break; // 3

                case RTCUCOMMAND_USER:
                    setUSER(NewValue); // 4
                    break; // 4

                case RTCUCOMMAND_NAME:
                    setNAME(NewValue); // 5
                    break; // 5

                case RTCUCOMMAND_NAMEOLD:
                    setNAMEOLD(NewValue); // 6
                    break; // 6

                case RTCUCOMMAND_DESCRIPTION:
                    setDESCRIPTION(NewValue); // 7
                    break; // 7

                case RTCUCOMMAND_DESCRIPTIOLD:
                    setDESCRIPTIOLD(NewValue); // 8
                    break; // 8

                case RTCUCOMMAND_ICON:
                    setICON(NewValue); // 9
                    break; // 9

                case RTCUCOMMAND_FUNCTIONKEY:
                    setFUNCTIONKEY(NewValue); // 10
                    break; // 10

                case RTCUCOMMAND_TOOLNAME:
                    setTOOLNAME(NewValue); // 11 
                    break; // 11

                case RTCUCOMMAND_TOOLNAMEOLD:
                    setTOOLNAMEOLD(NewValue); // 12 
                    break; // 12

                case RTCUCOMMAND_VISIBLE:
                    setVISIBLE(NewValue); // 13 
                    break; // 13

                case RTCUCOMMAND_ENABLED:
                    setENABLED(NewValue); // 14
                    break; // 14

                case RTCUCOMMAND_INTOOLBAR:
                    setINTOOLBAR(NewValue); // 15
                    break; // 15

                case RTCUCOMMAND_INMENUBAR:
                    setINMENUBAR(NewValue); // 16
                    break; // 16

                case RTCUCOMMAND_CHECKED:
                    setCHECKED(NewValue); // 17
                    break; // 17

                case RTCUCOMMAND_FKSHIFT:
                    setFKSHIFT(NewValue); // 18
                    break; // 18

                case RTCUCOMMAND_FKCTRL:
                    setFKCTRL(NewValue); // 19
                    break; // 19

                case RTCUCOMMAND_INPOPUP:
                    setINPOPUP(NewValue); // 20 
                    break; // 20

                case RTCUCOMMAND_REQUIRCONFIR:
                    setREQUIRCONFIR(NewValue); // 21
                    break; // 21

                case RTCUCOMMAND_PARENT:
                    setPARENT(NewValue); // 22
                    break; // 22

                case RTCUCOMMAND_SEQUENCE:
                    setSEQUENCE(NewValue); // 23
                    break; // 23

                case RTCUCOMMAND_COMMANDCODE:
                    setCOMMANDCODE(NewValue); // 24
                    break; // 24

                case RTCUCOMMAND_COMMACODEOLD:
                    setCOMMACODEOLD(NewValue); // 25 
                    break; // 25

                case RTCUCOMMAND_RTCACCEL:
                    setRTCACCEL(NewValue); // 26
                    break; // 26

                case RTCUCOMMAND_RTCACCELOLD:
                    setRTCACCELOLD(NewValue); // 27
                    break; // 27

                case RTCUCOMMAND_RTCHILIGHT:
                    setRTCHILIGHT(NewValue); // 28 
                    break; // 28


                default:
                    base.SetPropByIndex(Idx, NewValue);
                    break;
            }
        }//SetPropByIndex


        public override IDCollection GetCollByIndex(int Idx)
        {
            // This document declares no collections of its own, so every index is resolved by the
            // base class.
            return base.GetCollByIndex(Idx);
        }//GetCollByIndex


        public override void GetMasterQuery(String[] SqlText, IDVariant MasterTableAlias, ArrayList ColAssignment)
        {

        }//GetMasterQuery


        public override void GetValueSource(IDVariant SQLStmt, ArrayList ColAssignment, IDCollection Coll, IDDocument DummyDoc)
        {

            String[] SqlText = new String[6];
            if (SqlText[0] == null)
            {
                base.GetValueSource(SQLStmt, ColAssignment, Coll, DummyDoc);
                return;
            }

            StringBuilder Query = new StringBuilder();
            for (int i = 0; i < SqlText.Length; ++i)
            {
                if (SqlText[i] != null)
                {
                    Query.Append(SqlText[i]);

                    if (i == 2)
                    {
                        IDVariant DynWhereSQL = new IDVariant();
                        DummyDoc.OnSQLQuery(new IDVariant(Query.ToString()), new IDVariant(2), DynWhereSQL);
                        if (DynWhereSQL.stringValue().Length > 0)
                        {
                            if (SqlText[i].Length == 0)
                                Query.Append(" where ");
                            else
                                Query.Append(" and ");
                            Query.Append(DynWhereSQL);
                        }
                    }
                }
            }
            SQLStmt.set(new IDVariant(Query.ToString()));
        }//GetValueSource


        public override void InternalValidate(int Reason, IDVariant bError)
        {
            // Validation for the given Reason is delegated to MDOInit, passing bError along.
            MDOInit.InternalValidate(this, Reason, bError);
        }//InternalValidate




        //
        // Returns the DBExpr for a specific Property
        //
        public override String GetDBExpr(int PropIdx)
        {

            // Default DBCode
            return "";
        }//GetDBExpr

        //
        // Factory Create method
        // Attempts to create an instance of class RTCUCommand wherever possible.
        //
        private static String ClassName = null;
        /// <summary>
        /// Guards both the factory's ClassName and the lazy metadata build in GetDOMD_RTCUCommand,
        /// so the two share one lock.
        /// </summary>
        private static object LockClass = new object();
        public static RTCUCommand CreateRTCUCommand()
        {
            // With no context, and while ClassName is unset, the result is a document with nothing
            // bound, as with the single-argument constructor path given a null context.
            return CreateRTCUCommand(null, null);
        }

        public static RTCUCommand CreateRTCUCommand(object mainfrm, object imdb)
        {
            // Delegates with no fallback context object.
            return CreateRTCUCommand(mainfrm, imdb, null);
        }

        public static RTCUCommand CreateRTCUCommand(object mainfrm, object imdb, object mainfrmCF)
        {
            RTCUCommand returnValue = null;
            lock (LockClass)
            {
                // Without a registered class name a plain RTCUCommand is built directly from the
                // given context, which may be null.
                if (ClassName == null)
                {
                    returnValue = new RTCUCommand((MyWebEntryPoint)mainfrm, (IMDBObj)imdb);
                }
                else
                {
                    // mainfrmCF is used only when mainfrm is missing; with neither one, the method
                    // returns null.
                    if (mainfrm == null) mainfrm = mainfrmCF;
                    if (mainfrm != null)
                    {
                        IWebEntryPoint applicationObj = ((IWebEntryPoint)mainfrm).GetApplication();
                        // A name without a dot is created by the application itself. With a dot,
                        // the text before the last dot picks the component and the rest names the
                        // class: "a.b.Cmd" gives component namespace "a.b" and document "Cmd".
                        if (ClassName.LastIndexOf('.') == -1) returnValue = (RTCUCommand)applicationObj.CreateDocument(ClassName);
                        else
                        {
                            String CompNamespace = ClassName.Substring(0, ClassName.LastIndexOf('.'));
                            WebEntryPoint comp = applicationObj.GetCompFromNameSpace(CompNamespace);
                            if (comp != null) returnValue = (RTCUCommand)comp.CreateDocument(ClassName.Substring(ClassName.LastIndexOf('.') + 1));
                            else
                            {
                                // When no component matches, a message with the missing namespace
                                // and a ClassName parameter are added through getDTTObj(), and
                                // null is returned.
                                applicationObj.getDTTObj().AddMsg(1, "", 191, "CreateRTCUCommand", "Can't find component " + CompNamespace + " while handling RTCUCommand class factory");
                                applicationObj.getDTTObj().AddParameter("", "", "ClassName", ClassName);
                            }
                        }
                    }
                }
                // Returning from inside the lock still releases LockClass.
                return returnValue;
            }
        }//CreateRTCUCommand

        public static void SetClassName(String cn)
        {
            // Taking LockClass keeps the change from landing in the middle of a factory call; a
            // null argument brings back direct construction.
            lock (LockClass) ClassName = cn;

        }//SetClassName

        public static void SetPropertyConcept(IDVariant PropIdx, IDVariant Concept)
        {
            // Changes the shared metadata, so the new Concept applies to every RTCUCommand
            // instance. The lock is taken on the single DOMDProp rather than on LockClass.
            DOMDObj MDO = GetDOMD_RTCUCommand();
            DOMDProp PropMD = MDO.GetProp(PropIdx.intValue());
            lock (PropMD)
            {
                PropMD.Concept = Concept.stringValue();
            }
        }//SetPropertyConcept

        public override WebForm Show(int OpenAs)
        {
            // OnShow receives the form name from the metadata and may replace it; an empty name
            // after that means no form is opened and null is returned.
            DOMDObj MDO = GetMD();
            IDVariant ScreenForm = new IDVariant(MDO.FormName);
            OnShow(ScreenForm);
            if (ScreenForm.stringValue().Length > 0)
                return WebForm.NewInstance((WebEntryPoint)GetMainFrm(), (IMDBObj)GetIMDB(), ScreenForm.stringValue(), OpenAs, this);
            else
                return null;
        }//Show

        public static bool IsMyInstance(object obj)
        {
            // Also true for subclasses, since the is test accepts derived types.
            return (obj is RTCUCommand);
        }//IsMyInstance

        public static String GetClassName(bool FullName)
        {
            // FullName adds the namespace, giving com.obrivia.components.RTCDesigner.RTCUCommand
            // instead of RTCUCommand.
            if (!FullName) return typeof(RTCUCommand).Name;
            else return typeof(RTCUCommand).FullName;
        } //GetClassName       

        public override void BeforeLoadCollection(IDDocument Parent, IDCollection Collection, IDVariant Skip)
        {
            // Forwards to the context's document helper with this document added as the first
            // argument; when the helper is null the call does nothing.
            if (MainFrm.DocHelper != null)
                MainFrm.DocHelper.BeforeLoadCollection(this, Parent, Collection, Skip);
        }//BeforeLoadCollection
    }//RTCUCommand
}//namespace RTCDesigner
