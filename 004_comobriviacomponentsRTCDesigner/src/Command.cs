/*
 * Stores one row of the RTC_Commands table as a document object with 25 indexed properties and one
 * transient child collection. Values are read and written by index through GetPropDirect and
 * ChangePropDirect, and SetPropByIndex maps a numeric index back to the matching typed setter. The
 * column layout, labels, domains and primary-key query live in a single static DOMDObj, built
 * lazily under LockClass and shared by all instances. An instance becomes usable once SetMainFrm
 * links it to a MyWebEntryPoint and an IMDBObj; that call allocates the value array and passes
 * both objects on to the child collection, and database, refresh and cache access then go through
 * that frame. CreateCommand either constructs instances directly or, after SetClassName, asks the
 * application's document factory for them.
 */
using System;
using System.Collections;
using System.Text;

using com.obrivia;
using com.obrivia.doc;
using com.obrivia.ids;

namespace com.obrivia.components.RTCDesigner
{
    #region Command
    //--
    #region Documentation
    /**
	 *
	 * *** DEVELOPER WARNING ***
	 *
     * >ALL< <<protected>> MEMBERS ARE TO BE CONSIDERED PRIVATE AND NOT ACCESIBLE.
     * ALWAYS USE THE "PUBLIC" ACCESSORS TO GET AND SET PROPERTIES.
     *
     * >>WARNING for the '.NET and JVM MIGRATION PHASE'<<
     * The '[Start Class] / [End Class] '  and '[Do not Translate] / [End Do not Translate] '
     * comments are part of a processing involved in the '.NET and JVM MIGRATION PHASE'.
     * These comments MUST BE preserved.
     *
     * [Start Class]
	 * [Do not Translate]
	 * @(#)$Id$
	 * [End Do not Translate]
	 */
    #endregion Documentation
    //--
	[Serializable()]
	public class Command : OggettoRTC
	{
		#region Attributes
		//--

        #region ID del Metadato Command
        public const int COMMAND_GUID = 1;
        /// <summary>
        /// Property indexes run from 1 to 25 without gaps. Each one is the slot used by the getter
        /// and setter, by the SetProp call in GetDOMD_Command, and by the Index stored in that
        /// property's descriptor.
        /// </summary>
        public const int COMMAND_APPLICATION = 2;
        public const int COMMAND_FORM = 3;
        public const int COMMAND_FRAME = 4;
        public const int COMMAND_PARENT = 5;
        public const int COMMAND_DERIVED = 6;
        public const int COMMAND_CHECKED = 7;
        public const int COMMAND_SEQUENCE = 8;
        public const int COMMAND_TYPE = 9;
        public const int COMMAND_NAME = 10;
        public const int COMMAND_DESCRIPTION = 11;
        public const int COMMAND_ICON = 12;
        public const int COMMAND_FUNCTIONKEY = 13;
        public const int COMMAND_TOOLNAME = 14;
        public const int COMMAND_VISIBLE = 15;
        public const int COMMAND_ENABLED = 16;
        public const int COMMAND_INTOOLBAR = 17;
        public const int COMMAND_INMENUBAR = 18;
        public const int COMMAND_INPOPUP = 19;
        public const int COMMAND_FKSHIFT = 20;
        public const int COMMAND_FKCTRL = 21;
        public const int COMMAND_REQUIRCONFIR = 22;
        public const int COMMAND_COMMANDCODE = 23;
        public const int COMMAND_HILIGHTED = 24;
        public const int COMMAND_ACCELERATKEY = 25;
        /// <summary>
        /// This is a collection index, not a property index, so it can share the value 1 with
        /// COMMAND_GUID. GetCollByIndex and SetNumColl both rely on it being 1.
        /// </summary>
        public const int COMMAND_RTCUCOMMANDS = 1;
        //--
        public const int MAX_VARS = 25;
        /// <summary>
        /// These are copied into BaseProps and BaseColls of the metadata. Both are 0 here.
        /// </summary>
        public const int BASE_VARS = 0;
        public const int BASE_COLLS = 0;
		#endregion ID del Metadato Command
		//--

        private MyWebEntryPoint MainFrm;
        /// <summary>
        /// Replaced by SetMainFrm whenever a non-null imdb reports a larger DBSize than the current
        /// one.
        /// </summary>
        private IMDBObj IMDB;
        /// <summary>
        /// Metadata cache shared by every Command. It stays null until the first GetDOMD_Command
        /// call and is never rebuilt afterwards.
        /// </summary>
        static private DOMDObj MDOCommand;

        /// <summary>
        /// While null, CreateCommand calls the constructor directly. Once SetClassName stores a
        /// name, CreateCommand resolves that name through the application instead.
        /// </summary>
        static private String ClassName = null;
        /// <summary>
        /// A single lock guards both the metadata cache and ClassName, so building the metadata and
        /// creating instances through the factory are serialized across threads.
        /// </summary>
        static private Object LockClass = new Object();
		//--
		#endregion Attributes
		//--

		#region Public methods
		//--
        #region Solo Get e Set per le Properties
        public IDVariant getGUID()
        {
            // Each getter reads the value stored at its metadata index. The matching setter writes
            // through ChangePropDirect, always passing false as the third argument.
            return GetPropDirect(COMMAND_GUID);
        }
        /// <summary>
        /// SetPropByIndex calls these setters, so a value assigned by index takes the same
        /// ChangePropDirect path as a direct call.
        /// </summary>
        public void setGUID(IDVariant NewValue)
        {
            ChangePropDirect(COMMAND_GUID, NewValue, false);
        }
        public IDVariant getAPPLICATION()
        {
            return GetPropDirect(COMMAND_APPLICATION);
        }
        public void setAPPLICATION(IDVariant NewValue)
        {
            ChangePropDirect(COMMAND_APPLICATION, NewValue, false);
        }
        public IDVariant getFORM()
        {
            return GetPropDirect(COMMAND_FORM);
        }
        public void setFORM(IDVariant NewValue)
        {
            ChangePropDirect(COMMAND_FORM, NewValue, false);
        }
        public IDVariant getFRAME()
        {
            return GetPropDirect(COMMAND_FRAME);
        }
        public void setFRAME(IDVariant NewValue)
        {
            ChangePropDirect(COMMAND_FRAME, NewValue, false);
        }
        public IDVariant getPARENT()
        {
            return GetPropDirect(COMMAND_PARENT);
        }
        public void setPARENT(IDVariant NewValue)
        {
            ChangePropDirect(COMMAND_PARENT, NewValue, false);
        }
        public IDVariant getDERIVED()
        {
            return GetPropDirect(COMMAND_DERIVED);
        }
        public void setDERIVED(IDVariant NewValue)
        {
            ChangePropDirect(COMMAND_DERIVED, NewValue, false);
        }
        public IDVariant getCHECKED()
        {
            return GetPropDirect(COMMAND_CHECKED);
        }
        public void setCHECKED(IDVariant NewValue)
        {
            ChangePropDirect(COMMAND_CHECKED, NewValue, false);
        }
        public IDVariant getSEQUENCE()
        {
            return GetPropDirect(COMMAND_SEQUENCE);
        }
        public void setSEQUENCE(IDVariant NewValue)
        {
            ChangePropDirect(COMMAND_SEQUENCE, NewValue, false);
        }
        public IDVariant getTYPE()
        {
            return GetPropDirect(COMMAND_TYPE);
        }
        public void setTYPE(IDVariant NewValue)
        {
            ChangePropDirect(COMMAND_TYPE, NewValue, false);
        }
        public IDVariant getNAME()
        {
            return GetPropDirect(COMMAND_NAME);
        }
        public void setNAME(IDVariant NewValue)
        {
            ChangePropDirect(COMMAND_NAME, NewValue, false);
        }
        public IDVariant getDESCRIPTION()
        {
            return GetPropDirect(COMMAND_DESCRIPTION);
        }
        public void setDESCRIPTION(IDVariant NewValue)
        {
            ChangePropDirect(COMMAND_DESCRIPTION, NewValue, false);
        }
        public IDVariant getICON()
        {
            return GetPropDirect(COMMAND_ICON);
        }
        public void setICON(IDVariant NewValue)
        {
            ChangePropDirect(COMMAND_ICON, NewValue, false);
        }
        public IDVariant getFUNCTIONKEY()
        {
            return GetPropDirect(COMMAND_FUNCTIONKEY);
        }
        public void setFUNCTIONKEY(IDVariant NewValue)
        {
            ChangePropDirect(COMMAND_FUNCTIONKEY, NewValue, false);
        }
        public IDVariant getTOOLNAME()
        {
            return GetPropDirect(COMMAND_TOOLNAME);
        }
        public void setTOOLNAME(IDVariant NewValue)
        {
            ChangePropDirect(COMMAND_TOOLNAME, NewValue, false);
        }
        public IDVariant getVISIBLE()
        {
            return GetPropDirect(COMMAND_VISIBLE);
        }
        public void setVISIBLE(IDVariant NewValue)
        {
            ChangePropDirect(COMMAND_VISIBLE, NewValue, false);
        }
        public IDVariant getENABLED()
        {
            return GetPropDirect(COMMAND_ENABLED);
        }
        public void setENABLED(IDVariant NewValue)
        {
            ChangePropDirect(COMMAND_ENABLED, NewValue, false);
        }
        public IDVariant getINTOOLBAR()
        {
            return GetPropDirect(COMMAND_INTOOLBAR);
        }
        public void setINTOOLBAR(IDVariant NewValue)
        {
            ChangePropDirect(COMMAND_INTOOLBAR, NewValue, false);
        }
        public IDVariant getINMENUBAR()
        {
            return GetPropDirect(COMMAND_INMENUBAR);
        }
        public void setINMENUBAR(IDVariant NewValue)
        {
            ChangePropDirect(COMMAND_INMENUBAR, NewValue, false);
        }
        public IDVariant getINPOPUP()
        {
            return GetPropDirect(COMMAND_INPOPUP);
        }
        public void setINPOPUP(IDVariant NewValue)
        {
            ChangePropDirect(COMMAND_INPOPUP, NewValue, false);
        }
        public IDVariant getFKSHIFT()
        {
            return GetPropDirect(COMMAND_FKSHIFT);
        }
        public void setFKSHIFT(IDVariant NewValue)
        {
            ChangePropDirect(COMMAND_FKSHIFT, NewValue, false);
        }
        public IDVariant getFKCTRL()
        {
            return GetPropDirect(COMMAND_FKCTRL);
        }
        public void setFKCTRL(IDVariant NewValue)
        {
            ChangePropDirect(COMMAND_FKCTRL, NewValue, false);
        }
        public IDVariant getREQUIRCONFIR()
        {
            return GetPropDirect(COMMAND_REQUIRCONFIR);
        }
        public void setREQUIRCONFIR(IDVariant NewValue)
        {
            ChangePropDirect(COMMAND_REQUIRCONFIR, NewValue, false);
        }
        public IDVariant getCOMMANDCODE()
        {
            return GetPropDirect(COMMAND_COMMANDCODE);
        }
        public void setCOMMANDCODE(IDVariant NewValue)
        {
            ChangePropDirect(COMMAND_COMMANDCODE, NewValue, false);
        }
        public IDVariant getHILIGHTED()
        {
            return GetPropDirect(COMMAND_HILIGHTED);
        }
        public void setHILIGHTED(IDVariant NewValue)
        {
            ChangePropDirect(COMMAND_HILIGHTED, NewValue, false);
        }
        public IDVariant getACCELERATKEY()
        {
            return GetPropDirect(COMMAND_ACCELERATKEY);
        }
        public void setACCELERATKEY(IDVariant NewValue)
        {
            ChangePropDirect(COMMAND_ACCELERATKEY, NewValue, false);
        }
        #endregion Solo Get e Set per le Properties

        #region Inizializzazione di una classe Document, che fa da interfaccia verso il DB
        //--
        // Called when RTC is coming up, after all the Metadata structures
        // have been built. The app has a chance to add to them
        public static void ImdbInit(IMDBObj IMDB)
        {
        }
        #endregion Inizializzazione di una classe Document, che fa da interfaccia verso il DB
		//--

        public IDCollection RTCUCOMMANDS = new IDCollection();

        /// <summary>
        /// Leaves MainFrm and IMDB null, so the frame-based accessors return null until SetMainFrm
        /// is called.
        /// </summary>
        public Command()
        {
        }
        /// <summary>
        /// A null w skips all wiring, even when imdb is given. The object then behaves like one
        /// built with the parameterless constructor.
        /// </summary>
        public Command(MyWebEntryPoint w, IMDBObj imdb)
        {
            if (w != null)
            {
				// Both arguments are cast back to object because SetMainFrm is the untyped
				// override shared with the base class.
				SetMainFrm((object)w, (object)imdb);
            }
        }
		public override void SetMainFrm(Object mainfrm, Object imdb)
        {
            // Decides whether the incoming imdb should replace the current one. For example, if
            // the current IMDB has DBSize 10 and the new one has 12, the result is true; with 12
            // against 12, or with a null imdb, it is false.
            bool imdbIsMoreAggiornato = ((imdb != null) && ((IMDB == null) || (((IMDBObj)imdb).DBSize() > IMDB.DBSize())));
			// The body runs on the first attachment, or later only to adopt a larger IMDB. Every
			// other call is ignored, including the call to the base class.
			if (MainFrm == null || imdbIsMoreAggiornato)
            {
                if (MainFrm == null)
                {
                    // This keeps the first frame. A later call that passes only a larger imdb
                    // changes IMDB but not MainFrm.
                    MainFrm = (MyWebEntryPoint)mainfrm;
                }
                IMDB = (IMDBObj)imdb;
                // The value array and MDOInit.Initialize run only once. A second pass that swaps
                // in a newer IMDB therefore keeps the property values already set.
                if (aVars == null)
                {
                    aVars = new IDVariant[MAX_VARS];
                    MDOInit.Initialize(this);
                }
				// MainFrm must already be assigned here, because GetMD passes GetMainFrm() to
				// IOTConnector.InitMetadata.
				DOMDObj MyMD = GetMD();
                // Collection indexes are 1-based. With the metadata built in GetDOMD_Command the
                // count is 1, so only RTCUCOMMANDS receives the frame and imdb; any other index is
                // resolved by the base class.
                for (int i = 1; i <= (MyMD.GetNumColl()); i++)
                {
                    IDCollection myColl = GetCollByIndex(i);
                    myColl.MainFrm = MainFrm;
                    myColl.imdb = imdb;
                }
				base.SetMainFrm(mainfrm, imdb);
            }
        }
        override public Object GetMainFrm()
        {
            return MainFrm;
        }
        override public IDDocHelper GetDocHelper()
        {
            // Returns null while the object is not attached to a frame.
            return (MainFrm != null) ? MainFrm.DocHelper : null;
        }
        override public Object GetIMDB()
        {
            return IMDB;
        }
        override public void RefreshUI()
        {
            // Only raises a flag on the frame; the refresh itself is left to the frame. If there
            // is no frame, nothing happens.
            if (MainFrm != null)
                MainFrm.RefreshUI = true;
        }
        override public ArrayList GetModifiedList()
        {
            return (MainFrm != null) ? MainFrm.DOModifiedList : null;
        }
        override public Hashtable GetSchemaCache()
        {
            return (MainFrm != null) ? MainFrm.SchemaCache : null;
        }
        /// <summary>
        /// When Open is true the frame's DBO() result is returned, otherwise its GetDB() result.
        /// Any exception, including a null MainFrm, falls through to the base implementation.
        /// </summary>
        override public IDConnection GetDBObj(bool Open)
        {
            try
            {
                return (Open) ? MainFrm.RTCDBObject.DBO() : MainFrm.RTCDBObject.GetDB();
            }
            catch (Exception)
            {
            }
            return base.GetDBObj(Open);
        }
		/// <summary>
		/// Builds the metadata on the first call and returns the same instance afterwards. Because
		/// it is shared, a change made through SetPropertyConcept is seen by every Command.
		/// </summary>
		public static DOMDObj GetDOMD_Command()
        {
            lock (LockClass)
            {
                // The check and the build happen inside the same lock, so two threads racing on
                // the first call cannot both build the metadata.
                if (MDOCommand != null)
                    return MDOCommand;
                else
                {
                    MDOCommand = new DOMDObj();
                    MDOCommand.ObjTag = "Command";
                    MDOCommand.ObjGUID = "66049C96-D7DF-40FA-9012-C36CC74C4358";
                    MDOCommand.ObjIcon = "Command.jpg";
                    MDOCommand.UIName = "Command";
                    MDOCommand.Services = 0;
                    MDOCommand.BaseProps = BASE_VARS;
                    MDOCommand.BaseColls = BASE_COLLS;
                    // The base metadata comes from the OggettoRTC class, which matches the base
                    // type of this class.
                    MDOCommand.BaseMD = MyMDOInit.GetMetaData("OggettoRTC");
                    MDOCommand.DBCode = "RTC_Commands";
                    MDOCommand.DBSchema = "";
                    MDOCommand.SequenceCode = "RTC_Commands_$F";
                    MDOCommand.DBType = 65536;
                    // Registers the primary-key query, which selects from RTC_Commands by
                    // RTC_Guid. The ~~Guid~~ markers are the placeholders for the GUID value.
                    MDOCommand.AddQuery("47B0AB1F-B97C-492D-B71A-5C10A7D53CE7", "RTCCommands_PK", "select 1 from RTC_Commands where RTC_Guid=~~Guid~~", "~~!Guid~~=~~Guid~~", 1);
                    // The property count is MAX_VARS, which equals the last index, so a new
                    // property needs MAX_VARS raised.
                    MDOCommand.SetNumProp((short)MAX_VARS);
                    // Each block below describes one column. It creates a descriptor, stores it
                    // under the slot constant, and records that same constant as Index together
                    // with the tag, names, types and DBCode.
                    DOMDProp myProp = new DOMDProp();
                    MDOCommand.SetProp(COMMAND_GUID, myProp);
                    myProp.Index = (short)COMMAND_GUID;
                    myProp.ObjTag = "GUID";
                    myProp.Name = "Guid";
                    myProp.UIName = "Guid";
                    myProp.GUID = "BB5F5C26-2D80-4B7C-9A13-617BFDA20785";
                    myProp.DataType = 5;
                    myProp.MaxLength = 36;
                    myProp.vScale = 0;
                    myProp.DBCode = "RTC_Guid";
                    // This is the only property flagged as primary key and as not nullable, which
                    // matches the RTC_Guid condition in the query above.
                    myProp.PK = true;
                    myProp.Nullable = false;
                    myProp = new DOMDProp();
                    MDOCommand.SetProp(COMMAND_APPLICATION, myProp);
                    myProp.Index = (short)COMMAND_APPLICATION;
                    myProp.ObjTag = "APPLICATION";
                    myProp.Name = "Application";
                    myProp.UIName = "Application";
                    myProp.GUID = "FCB8C43D-76BC-409F-A38B-FF941AEBD330";
                    myProp.DataType = 5;
                    myProp.MaxLength = 36;
                    myProp.vScale = 0;
                    myProp.DBCode = "RTC_Application";
                    // The Application, Form, Frame, Parent and Derived blocks repeat the Guid
                    // settings (DataType 5, MaxLength 36) but set neither PK nor Nullable.
                    myProp = new DOMDProp();
                    MDOCommand.SetProp(COMMAND_FORM, myProp);
                    myProp.Index = (short)COMMAND_FORM;
                    myProp.ObjTag = "FORM";
                    myProp.Name = "Form";
                    myProp.UIName = "Form";
                    myProp.GUID = "A7C75C8A-342A-4F72-977B-8D431EE8AA83";
                    myProp.DataType = 5;
                    myProp.MaxLength = 36;
                    myProp.vScale = 0;
                    myProp.DBCode = "RTC_Form";
                    myProp = new DOMDProp();
                    MDOCommand.SetProp(COMMAND_FRAME, myProp);
                    myProp.Index = (short)COMMAND_FRAME;
                    myProp.ObjTag = "FRAME";
                    myProp.Name = "Frame";
                    myProp.UIName = "Frame";
                    myProp.GUID = "5358A722-BE65-44E1-B1C8-DE536711AD13";
                    myProp.DataType = 5;
                    myProp.MaxLength = 36;
                    myProp.vScale = 0;
                    myProp.DBCode = "RTC_Frame";
                    myProp = new DOMDProp();
                    MDOCommand.SetProp(COMMAND_PARENT, myProp);
                    myProp.Index = (short)COMMAND_PARENT;
                    myProp.ObjTag = "PARENT";
                    myProp.Name = "Parent";
                    myProp.UIName = "Parent";
                    myProp.GUID = "C5734BC0-5A4C-4234-A2E6-4AD72BEF9B83";
                    myProp.DataType = 5;
                    myProp.MaxLength = 36;
                    myProp.vScale = 0;
                    myProp.DBCode = "RTC_Parent";
                    myProp = new DOMDProp();
                    MDOCommand.SetProp(COMMAND_DERIVED, myProp);
                    myProp.Index = (short)COMMAND_DERIVED;
                    myProp.ObjTag = "DERIVED";
                    myProp.Name = "Derived";
                    myProp.UIName = "Derived";
                    myProp.GUID = "5ACACF87-CC9B-4926-9A46-B7A46198491D";
                    myProp.DataType = 5;
                    myProp.MaxLength = 36;
                    myProp.vScale = 0;
                    myProp.DBCode = "RTC_Derived";
                    myProp = new DOMDProp();
                    MDOCommand.SetProp(COMMAND_CHECKED, myProp);
                    myProp.Index = (short)COMMAND_CHECKED;
                    myProp.ObjTag = "CHECKED";
                    myProp.Name = "Checked";
                    myProp.UIName = "Selezionato";
                    myProp.GUID = "38F9BD73-3440-400C-9D23-B1498D34D46B";
                    myProp.DataType = 12;
                    myProp.MaxLength = 1;
                    myProp.vScale = 0;
                    myProp.DBCode = "RTC_Checked";
                    myProp = new DOMDProp();
                    MDOCommand.SetProp(COMMAND_SEQUENCE, myProp);
                    myProp.Index = (short)COMMAND_SEQUENCE;
                    myProp.ObjTag = "SEQUENCE";
                    myProp.Name = "Sequence";
                    myProp.UIName = "Sequence";
                    myProp.GUID = "484203A9-5B5E-409B-9381-CEA175C3EA07";
                    // This is the only property given a Concept at build time. SetPropertyConcept
                    // can change it later for all instances.
                    myProp.Concept = "DO_SEQUENCE";
                    myProp.DataType = 1;
                    myProp.MaxLength = 10;
                    myProp.vScale = 0;
                    myProp.DBCode = "RTC_Sequence";
                    myProp = new DOMDProp();
                    MDOCommand.SetProp(COMMAND_TYPE, myProp);
                    myProp.Index = (short)COMMAND_TYPE;
                    myProp.ObjTag = "TYPE";
                    myProp.Name = "Type";
                    myProp.UIName = "Type";
                    myProp.GUID = "3189F097-D57B-44E5-A171-B0AC4BB5B338";
                    myProp.Domain = "\"Internal\",\"I\",\"User\",\"U\"";
                    myProp.DataType = 5;
                    myProp.MaxLength = 1;
                    myProp.vScale = 0;
                    myProp.DBCode = "RTC_Type";
                    myProp = new DOMDProp();
                    MDOCommand.SetProp(COMMAND_NAME, myProp);
                    myProp.Index = (short)COMMAND_NAME;
                    myProp.ObjTag = "NAME";
                    myProp.Name = "Name";
                    myProp.UIName = "Nome";
                    myProp.GUID = "A87B70E3-8B1E-4157-80DF-1371F2EC12D8";
                    // Name and Description are the only visible properties in the Generale group.
                    // The other visible ones are in Proprietà Comando.
                    myProp.Visible = true;
                    myProp.Group = "Generale";
                    myProp.DataType = 9;
                    myProp.MaxLength = 2000;
                    myProp.vScale = 0;
                    myProp.DBCode = "RTC_Name";
                    // Name is the only property flagged DescribeRow.
                    myProp.DescribeRow = true;
                    myProp = new DOMDProp();
                    MDOCommand.SetProp(COMMAND_DESCRIPTION, myProp);
                    myProp.Index = (short)COMMAND_DESCRIPTION;
                    myProp.ObjTag = "DESCRIPTION";
                    myProp.Name = "Description";
                    myProp.UIName = "Descrizione";
                    myProp.GUID = "A7B5F702-2D4B-4C0B-B471-479677E6D45C";
                    myProp.Visible = true;
                    myProp.Group = "Generale";
                    myProp.DataType = 9;
                    myProp.MaxLength = 2000;
                    myProp.vScale = 0;
                    myProp.DBCode = "RTC_Description";
                    myProp = new DOMDProp();
                    MDOCommand.SetProp(COMMAND_ICON, myProp);
                    myProp.Index = (short)COMMAND_ICON;
                    myProp.ObjTag = "ICON";
                    myProp.Name = "Icon";
                    myProp.UIName = "Icona";
                    myProp.GUID = "7C4CC058-825A-46C1-A0B9-5A1F7D7BA0B5";
                    myProp.Visible = true;
                    myProp.Group = "Proprietà Comando";
                    myProp.DataType = 9;
                    myProp.MaxLength = 2000;
                    myProp.vScale = 0;
                    myProp.DBCode = "RTC_Icon";
                    myProp = new DOMDProp();
                    MDOCommand.SetProp(COMMAND_FUNCTIONKEY, myProp);
                    myProp.Index = (short)COMMAND_FUNCTIONKEY;
                    myProp.ObjTag = "FUNCTIONKEY";
                    myProp.Name = "FunctionKey";
                    myProp.UIName = "Tasto funzione";
                    myProp.GUID = "C0653445-B66A-41BB-9064-5A5A86C8A9DA";
                    myProp.Visible = true;
                    myProp.Group = "Proprietà Comando";
                    myProp.DataType = 1;
                    myProp.MaxLength = 10;
                    myProp.vScale = 0;
                    myProp.DBCode = "RTC_FKey";
                    myProp = new DOMDProp();
                    MDOCommand.SetProp(COMMAND_TOOLNAME, myProp);
                    myProp.Index = (short)COMMAND_TOOLNAME;
                    myProp.ObjTag = "TOOLNAME";
                    myProp.Name = "ToolName";
                    myProp.UIName = "Nome Toolbar";
                    myProp.GUID = "8E043B46-D099-41BC-8B95-19821537AFFB";
                    myProp.Visible = true;
                    myProp.Group = "Proprietà Comando";
                    myProp.DataType = 9;
                    myProp.MaxLength = 2000;
                    myProp.vScale = 0;
                    myProp.DBCode = "RTC_ToolName";
                    myProp = new DOMDProp();
                    MDOCommand.SetProp(COMMAND_VISIBLE, myProp);
                    myProp.Index = (short)COMMAND_VISIBLE;
                    myProp.ObjTag = "VISIBLE";
                    myProp.Name = "Visible";
                    myProp.UIName = "Visibile";
                    myProp.GUID = "BB39FD4C-AF54-4974-9452-3276BDC498A1";
                    myProp.Visible = true;
                    // The Yes and No pairs use the single-character codes Y and N, which fits
                    // MaxLength 1. The same domain is repeated on the other flag properties.
                    myProp.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                    myProp.Group = "Proprietà Comando";
                    myProp.DataType = 12;
                    myProp.MaxLength = 1;
                    myProp.vScale = 0;
                    myProp.DBCode = "RTC_Visible";
                    myProp = new DOMDProp();
                    MDOCommand.SetProp(COMMAND_ENABLED, myProp);
                    myProp.Index = (short)COMMAND_ENABLED;
                    myProp.ObjTag = "ENABLED";
                    myProp.Name = "Enabled";
                    myProp.UIName = "Abilitato";
                    myProp.GUID = "606C0868-5743-41C1-BDDE-18B00A1B4B91";
                    myProp.Visible = true;
                    myProp.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                    myProp.Group = "Proprietà Comando";
                    myProp.DataType = 12;
                    myProp.MaxLength = 1;
                    myProp.vScale = 0;
                    myProp.DBCode = "RTC_Enabled";
                    myProp = new DOMDProp();
                    MDOCommand.SetProp(COMMAND_INTOOLBAR, myProp);
                    myProp.Index = (short)COMMAND_INTOOLBAR;
                    myProp.ObjTag = "INTOOLBAR";
                    myProp.Name = "InToolbar";
                    myProp.UIName = "Toolbar";
                    myProp.GUID = "82978E38-AC17-41DD-BC5D-8E1A15394FB5";
                    myProp.Visible = true;
                    myProp.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                    myProp.Group = "Proprietà Comando";
                    myProp.DataType = 12;
                    myProp.MaxLength = 1;
                    myProp.vScale = 0;
                    myProp.DBCode = "RTC_Toolbar";
                    myProp = new DOMDProp();
                    MDOCommand.SetProp(COMMAND_INMENUBAR, myProp);
                    myProp.Index = (short)COMMAND_INMENUBAR;
                    myProp.ObjTag = "INMENUBAR";
                    myProp.Name = "InMenubar";
                    myProp.UIName = "Menu";
                    myProp.GUID = "65C9D994-995C-4252-B70B-CE891989E808";
                    myProp.Visible = true;
                    myProp.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                    myProp.Group = "Proprietà Comando";
                    myProp.DataType = 12;
                    myProp.MaxLength = 1;
                    myProp.vScale = 0;
                    myProp.DBCode = "RTC_Menubar";
                    myProp = new DOMDProp();
                    MDOCommand.SetProp(COMMAND_INPOPUP, myProp);
                    myProp.Index = (short)COMMAND_INPOPUP;
                    myProp.ObjTag = "INPOPUP";
                    myProp.Name = "InPopup";
                    myProp.UIName = "Popup";
                    myProp.GUID = "221385C4-EBBB-44AB-8891-164ED7A0A9E6";
                    // Unlike most of its neighbours in this group, InPopup does not set Visible;
                    // AcceleratorKey below does not set it either.
                    myProp.Group = "Proprietà Comando";
                    myProp.DataType = 12;
                    myProp.MaxLength = 1;
                    myProp.vScale = 0;
                    myProp.DBCode = "RTC_Popup";
                    myProp = new DOMDProp();
                    MDOCommand.SetProp(COMMAND_FKSHIFT, myProp);
                    myProp.Index = (short)COMMAND_FKSHIFT;
                    myProp.ObjTag = "FKSHIFT";
                    myProp.Name = "FkShift";
                    myProp.UIName = "Shift";
                    myProp.GUID = "1FDA41F9-DBF1-48C2-B8B3-36947B07FAB0";
                    myProp.Visible = true;
                    myProp.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                    myProp.Group = "Proprietà Comando";
                    myProp.DataType = 12;
                    myProp.MaxLength = 1;
                    myProp.vScale = 0;
                    myProp.DBCode = "RTC_FKShift";
                    myProp = new DOMDProp();
                    MDOCommand.SetProp(COMMAND_FKCTRL, myProp);
                    myProp.Index = (short)COMMAND_FKCTRL;
                    myProp.ObjTag = "FKCTRL";
                    myProp.Name = "FkCtrl";
                    myProp.UIName = "Ctrl";
                    myProp.GUID = "486B6723-BB52-4C1F-8179-E424FC9130FC";
                    myProp.Visible = true;
                    myProp.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                    myProp.Group = "Proprietà Comando";
                    myProp.DataType = 12;
                    myProp.MaxLength = 1;
                    myProp.vScale = 0;
                    myProp.DBCode = "RTC_FKCtrl";
                    myProp = new DOMDProp();
                    MDOCommand.SetProp(COMMAND_REQUIRCONFIR, myProp);
                    myProp.Index = (short)COMMAND_REQUIRCONFIR;
                    myProp.ObjTag = "REQUIRCONFIR";
                    myProp.Name = "RequireConfirmation";
                    myProp.UIName = "Richiedi Conferma";
                    myProp.GUID = "C37ECA49-2869-4DBC-A680-83438F0CEA80";
                    myProp.Visible = true;
                    myProp.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                    myProp.Group = "Proprietà Comando";
                    myProp.DataType = 12;
                    myProp.MaxLength = 1;
                    myProp.vScale = 0;
                    myProp.DBCode = "RTC_ReqConf";
                    myProp = new DOMDProp();
                    MDOCommand.SetProp(COMMAND_COMMANDCODE, myProp);
                    myProp.Index = (short)COMMAND_COMMANDCODE;
                    myProp.ObjTag = "COMMANDCODE";
                    myProp.Name = "CommandCode";
                    myProp.UIName = "Codice Comando";
                    myProp.GUID = "0F08EBCE-7AB0-4515-A0DD-C76A32749F22";
                    myProp.Visible = true;
                    myProp.Group = "Proprietà Comando";
                    myProp.DataType = 9;
                    myProp.MaxLength = 2000;
                    myProp.vScale = 0;
                    myProp.DBCode = "RTC_CmdCode";
                    myProp = new DOMDProp();
                    MDOCommand.SetProp(COMMAND_HILIGHTED, myProp);
                    myProp.Index = (short)COMMAND_HILIGHTED;
                    myProp.ObjTag = "HILIGHTED";
                    myProp.Name = "Hilighted";
                    myProp.UIName = "Evidenzia Bottone";
                    myProp.GUID = "F36120C2-86F8-47C1-91C3-C63889097471";
                    myProp.Visible = true;
                    myProp.Domain = "\"Yes\",\"Y\",\"No\",\"N\"";
                    myProp.Group = "Proprietà Comando";
                    myProp.DataType = 12;
                    myProp.MaxLength = 1;
                    myProp.vScale = 0;
                    myProp.DBCode = "RTC_Hilight";
                    myProp = new DOMDProp();
                    MDOCommand.SetProp(COMMAND_ACCELERATKEY, myProp);
                    myProp.Index = (short)COMMAND_ACCELERATKEY;
                    myProp.ObjTag = "ACCELERATKEY";
                    myProp.Name = "AcceleratorKey";
                    myProp.UIName = "Tasto Acceleratore";
                    myProp.GUID = "C832B395-EB5A-4C82-A6AC-4EE73A8B4177";
                    myProp.Group = "Proprietà Comando";
                    myProp.DataType = 9;
                    myProp.MaxLength = 2000;
                    myProp.vScale = 0;
                    myProp.DBCode = "RTC_Accel";
                    // The collection count is taken from the index constant, so it equals 1.
                    // Adding a second collection requires a new index and a larger count here.
                    MDOCommand.SetNumColl(COMMAND_RTCUCOMMANDS);
                    DOMDColl myColl = new DOMDColl();
                    MDOCommand.SetColl(COMMAND_RTCUCOMMANDS, myColl);
                    myColl.Index = (short)COMMAND_RTCUCOMMANDS;
                    myColl.Name = "RTCUCommands";
                    myColl.ChildrenName = "RTCUCommand";
                    // The child collection is marked Transient; its element name is RTCUCommand.
                    myColl.Transient = true;
                    return MDOCommand;
                }
            }
        } // [End GetDOMD_Command]
        override public DOMDObj GetMD()
        {
            // The cached metadata is re-initialized against the current frame on every call, and
            // the same shared object is returned.
            DOMDObj myMD = GetDOMD_Command();
            IOTConnector.InitMetadata(GetMainFrm(), myMD);
            return myMD;
        }
        override public DOMDObj GetMD(String ClassName)
        {
            try
            {
                // Looks up metadata by class name. Any exception is written to standard error and
                // turned into a null result.
                return MyMDOInit.GetMetaData(ClassName);
            }
            catch (Exception ExcpVar)
            {
                Console.Error.WriteLine("[Command.GetMD] Exception while computing MetaData: " + ExcpVar.Source + ":" + ExcpVar.Message);
                return null;
            }
        }
		override public IDDocument CreateDocument(String ClassName)
        {
            try
            {
                // The metadata factory is tried first and the frame second, but the frame is tried
                // only when one is attached.
                IDDocument Doc = MyMDOInit.CreateDocument(ClassName);
                if (Doc == null && MainFrm != null)
                {
                    Doc = MainFrm.CreateDocument(ClassName);
                }
                // The new document is attached to this object's frame and IMDB. If neither factory
                // produced a document, this call throws, and the catch below logs the error and
                // returns null.
                Doc.SetMainFrm(MainFrm, IMDB);
                return Doc;
            }
            catch (Exception ExcpVar)
            {
                Console.Error.WriteLine("[Command.CreateDocument] Exception while creating document: " + ExcpVar.Source + ":" + ExcpVar.Message);
                return null;
            }
        }

        override public void InitDefaults()
        {
            base.InitDefaults();
        } // [End InitDefaults]
        override public void Init()
        {
            // Defaults are applied first, so MDOInit.Init works on an object that already holds
            // them.
            InitDefaults();
            MDOInit.Init(this);
        }
        /// <summary>
        /// Example: Idx 10 calls setNAME. Indexes outside 1 to 25, such as 0 or 26, go to the base
        /// class.
        /// </summary>
        override public void SetPropByIndex(int Idx, IDVariant NewValue)
        {
            if (Idx == COMMAND_GUID)
            {
                setGUID(NewValue);
            }
            else if (Idx == COMMAND_APPLICATION)
            {
                setAPPLICATION(NewValue);
            }
            else if (Idx == COMMAND_FORM)
            {
                setFORM(NewValue);
            }
            else if (Idx == COMMAND_FRAME)
            {
                setFRAME(NewValue);
            }
            else if (Idx == COMMAND_PARENT)
            {
                setPARENT(NewValue);
            }
            else if (Idx == COMMAND_DERIVED)
            {
                setDERIVED(NewValue);
            }
            else if (Idx == COMMAND_CHECKED)
            {
                setCHECKED(NewValue);
            }
            else if (Idx == COMMAND_SEQUENCE)
            {
                setSEQUENCE(NewValue);
            }
            else if (Idx == COMMAND_TYPE)
            {
                setTYPE(NewValue);
            }
            else if (Idx == COMMAND_NAME)
            {
                setNAME(NewValue);
            }
            else if (Idx == COMMAND_DESCRIPTION)
            {
                setDESCRIPTION(NewValue);
            }
            else if (Idx == COMMAND_ICON)
            {
                setICON(NewValue);
            }
            else if (Idx == COMMAND_FUNCTIONKEY)
            {
                setFUNCTIONKEY(NewValue);
            }
            else if (Idx == COMMAND_TOOLNAME)
            {
                setTOOLNAME(NewValue);
            }
            else if (Idx == COMMAND_VISIBLE)
            {
                setVISIBLE(NewValue);
            }
            else if (Idx == COMMAND_ENABLED)
            {
                setENABLED(NewValue);
            }
            else if (Idx == COMMAND_INTOOLBAR)
            {
                setINTOOLBAR(NewValue);
            }
            else if (Idx == COMMAND_INMENUBAR)
            {
                setINMENUBAR(NewValue);
            }
            else if (Idx == COMMAND_INPOPUP)
            {
                setINPOPUP(NewValue);
            }
            else if (Idx == COMMAND_FKSHIFT)
            {
                setFKSHIFT(NewValue);
            }
            else if (Idx == COMMAND_FKCTRL)
            {
                setFKCTRL(NewValue);
            }
            else if (Idx == COMMAND_REQUIRCONFIR)
            {
                setREQUIRCONFIR(NewValue);
            }
            else if (Idx == COMMAND_COMMANDCODE)
            {
                setCOMMANDCODE(NewValue);
            }
            else if (Idx == COMMAND_HILIGHTED)
            {
                setHILIGHTED(NewValue);
            }
            else if (Idx == COMMAND_ACCELERATKEY)
            {
                setACCELERATKEY(NewValue);
            }
            else
            {
                base.SetPropByIndex(Idx, NewValue);
            }
        }
        override public IDCollection GetCollByIndex(int Idx)
        {
            // Only index 1 resolves here. Any other index is handed to the base class.
            if (Idx == COMMAND_RTCUCOMMANDS)
                return RTCUCOMMANDS;
            else
                return base.GetCollByIndex(Idx);
        }

        /// Nuovo OnGetMasterQuery
        override public void GetMasterQuery(String[] SqlText, IDVariant MasterTableAlias, ArrayList ColAssignment)
        {

        }
        /// <summary>
        /// SqlText is created fresh with all six entries null, so the base implementation produces
        /// the statement.
        /// </summary>
        override public void GetValueSource(IDVariant SQLStmt, ArrayList ColAssignment, IDCollection Coll, IDDocument DummyDoc)
        {
            String[] SqlText = { null, null, null, null, null, null };

            if (SqlText[0] == null)
            {
                base.GetValueSource(SQLStmt, ColAssignment, Coll, DummyDoc);
            }
            else
            {
                StringBuilder myString = new StringBuilder();
                for (int i = 0; i < 6; i++)
                {
                    if (SqlText[i] != null)
                    {
                        myString.Append(SqlText[i]);

                        if (i == 2)
                        {
                            IDVariant AdditionalCriteria = new IDVariant();
                            DummyDoc.OnSQLQuery(new IDVariant(myString.ToString()), new IDVariant(2L), AdditionalCriteria);
                            if (AdditionalCriteria.stringValue().Length > 0)
                            {
                                if (SqlText[i].Length == 0)
                                    myString.Append(" where ");
                                else
                                    myString.Append(" and ");
                                myString.Append(AdditionalCriteria);
                            }
                        }
                    }
                }
                SQLStmt.set(new IDVariant(myString.ToString()));
            }
        }
        override public void InternalValidate(int Reason, IDVariant bError)
        {
            // Validation is delegated to MDOInit. Reason is passed through unchanged, and the
            // outcome is reported in bError.
            MDOInit.InternalValidate(this, Reason, bError);
        }

        override public String GetDBExpr(int PropIdx)
        {
            return "";
        }

		/// Returns a new Command instance	
		public static Command CreateCommand()
		{
			// Calls the two-argument overload with no frame and no imdb. With no class name set,
			// this returns an unattached instance.
			return CreateCommand(null, null);
		}
		/// Returns a new Command instance	
		public static Command CreateCommand(Object mainfrm, Object imdb)
		{
            // No fallback frame is supplied. If a class name is set and mainfrm is null, the
            // factory path returns null.
            return CreateCommand(mainfrm, imdb, null);
        }
        /// <summary>
        /// When no class name is set, the constructor is called directly. Otherwise the name is
        /// resolved through the application of mainfrm, or of mainfrmCF if mainfrm is null. The
        /// object created must be a Command, because the result is cast to Command.
        /// </summary>
        public static Command CreateCommand(Object mainfrm, Object imdb, Object mainfrmCF)
        {
            Command Cmd = null;

            lock (LockClass)
            {
                if (ClassName == null)
                {
                    // mainfrm must be a MyWebEntryPoint or null; any other type makes the cast
                    // throw.
                    Cmd = new Command((MyWebEntryPoint)mainfrm, (IMDBObj)imdb);
                }
                else
                {
                    if (mainfrm == null)
                    { // Quando si usa il Doc.Factory non è possibile conoscere il frame 
                        // nel quale istanziare la classe (MainFrm non è impostata). In questo
                        // caso si usa quello in cui si trova il codice (MainFrmCF).
                        mainfrm = mainfrmCF;
                    }
                    // If both mainfrm and mainfrmCF are null, no factory is reached and Cmd stays
                    // null.
                    if (mainfrm != null)
                    {
                        IWebEntryPoint myApp = ((IWebEntryPoint)mainfrm).GetApplication();
                        // A name without a dot is created by the application itself.
                        if (ClassName.LastIndexOf('.') == -1)
                        {
                            Cmd = (Command)myApp.CreateDocument(ClassName);
                        }
                        else
                        {
                            // The name is split at its last dot. For example, Lib.Sub.MyCommand
                            // gives the component Lib.Sub and the document name MyCommand.
                            String CompN = ClassName.Substring(0, ClassName.LastIndexOf('.'));
                            com.obrivia.ids.WebEntryPoint myComp = myApp.GetCompFromNameSpace(CompN);
                            if (myComp != null)
                                Cmd = (Command)myComp.CreateDocument(ClassName.Substring(ClassName.LastIndexOf('.') + 1));
                            else
                            {
                                // If the component cannot be found, a message and the class name
                                // are added to the application's message object. Cmd stays null
                                // and null is returned.
                                myApp.getDTTObj().AddMsg(1, "", 191, "CreateCommand", "Can't find component " + CompN + " while handling Command class factory");
                                myApp.getDTTObj().AddParameter("", "", "ClassName", ClassName);
                            }
                        }
                    }
                }
            }
            return Cmd;
        } // [End CreateCommand]
		public static void SetClassName(String cn)
        {
            lock (LockClass)
            {
                // Assigning under the same lock used by CreateCommand means a creation already in
                // progress finishes with the old value. Passing null restores direct construction.
                ClassName = cn;
            }
        }
        public static void SetPropertyConcept(IDVariant PropIdx, IDVariant Concept)
        {
            // This mutates the shared metadata, so the new concept applies to every Command. For
            // example, PropIdx 8 replaces the DO_SEQUENCE concept of Sequence.
            DOMDProp myProp = GetDOMD_Command().GetProp(PropIdx.intValue());
            lock (myProp)
            {
                myProp.Concept = Concept.stringValue();
            }
        }
		public override WebForm Show(int OpenAs)
        {
            DOMDObj myMD = GetMD();
            IDVariant myFormName = new IDVariant(myMD.FormName);
            // OnShow receives the form name taken from the metadata and may change it before it is
            // checked.
            OnShow(myFormName);
            // An empty form name means no form is opened and null is returned.
            if (myFormName.stringValue().Length > 0)
            {
                return (com.obrivia.ids.WebForm.NewInstance((com.obrivia.ids.WebEntryPoint)GetMainFrm(), (IMDBObj)GetIMDB(),
                    myFormName.stringValue(),
                    OpenAs, this));
            }
            return null;
        }

        /// returns true if obj is a Command .
        /// It is used by EWPS
        public static bool IsMyInstance(Object obj)
        {
            // Also returns true for instances of classes derived from Command.
            return obj is Command;
        }

        // task ch15195_6: costante semplificata
        public static String GetClassName(bool FullName)
        {
            // Example: false gives Command, and true gives
            // com.obrivia.components.RTCDesigner.Command.
            if (!FullName)
                return typeof(Command).Name;
            else
                return typeof(Command).FullName;
        }

        public override void BeforeLoadCollection(IDDocument Parent, IDCollection Collection, IDVariant Skip)
        {
            // No handling specific to this class; the call only passes through to the base class.
            base.BeforeLoadCollection(Parent, Collection, Skip);
        }


        public override void OnGetName(IDVariant Name, IDVariant NameType, IDCollection CallerCollection, IDVariant CallerForm, IDVariant CallerFrame)
        {
            try
            {
                // The stored Name value is passed to RoleItem together with the frame and IMDB,
                // and the result becomes the display name. Any exception is reported through the
                // frame's error object.
                Name.set(RoleItem.ArricchisciNomeXApplicazioneRuoli(this, this.getNAME(), MainFrm, IMDB));
            }
            catch (Exception ExcpVar)
            {
                MainFrm.ErrObj.ProcError("Command", "OnGetName", ExcpVar);
            }
        }

        public override void OnGetTooltip(IDVariant Tooltip, IDVariant TooltipType, IDCollection CallerCollection, IDVariant CallerForm, IDVariant CallerFrame)
        {
            try
            {
                // The tooltip is first filled with the Description value, so the RoleItem call on
                // the next line receives that text as its input.
                Tooltip.set(new IDVariant(getDESCRIPTION()));
                // The enriched text replaces the tooltip. As in OnGetName, exceptions are routed
                // to the frame's error object.
                Tooltip.set(RoleItem.ArricchisciTooltipXApplicazioneRuoli(this, Tooltip, MainFrm, IMDB));
            }
            catch (Exception ExcpVar)
            {
                MainFrm.ErrObj.ProcError("Command", "OnGetTooltip", ExcpVar);
            }
        }
		//--
		#endregion Public methods
		//--
	}
	//--
	#endregion Command
	//--
}
//--
// [End Class]
