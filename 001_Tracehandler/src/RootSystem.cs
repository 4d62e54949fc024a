/*
 * Holds the application's system-wide settings as a document with fifteen indexed properties and
 * three child collections. Typed get/set pairs read and write each slot through GetPropDirect and
 * ChangePropDirect, and SetPropByIndex routes a numeric index to the matching setter. The metadata
 * describing every property and collection is built once under a static lock, cached in a static
 * field and shared by all instances. SetMainFrm must run before the document is used: it allocates
 * the property array, runs MDOInit.Initialize and hands the main frame and imdb object to every
 * collection. Stored secrets are decrypted on request by the Get...Password helpers, which report
 * failures through the main frame's ErrObj.
 */
using System;
using System.Collections;
using System.IO;
using System.Text;
using System.Web.SessionState;

using com.obrivia;
using com.obrivia.doc;
using com.obrivia.ids;

/// <summary>
/// Marked Serializable so instances can go through binary serialization; every instance field,
/// including MainFrm, IMDB and the three collections, then becomes part of the payload.
/// </summary>
[Serializable]
public class RootSystem : IDDocument
{
    //Definisce. gli indici delle Variabili di istanza
    public const int ROOTSYSTEM_DEFAUAPPPATH		= 1;
    public const int ROOTSYSTEM_TOMCAMANAURL		= 2;
    public const int ROOTSYSTEM_WEBSERVEUSER		= 3;
    public const int ROOTSYSTEM_WEBSERVEPASS		= 4;
    public const int ROOTSYSTEM_GOOGLTRANKEY		= 5;
    public const int ROOTSYSTEM_MICROTRANKEY		= 6;
    public const int ROOTSYSTEM_EMAILSERVNAM		= 7;
    public const int ROOTSYSTEM_EMAILUSERNAM		= 8;
    public const int ROOTSYSTEM_EMAILPASSWOR		= 9;
    public const int ROOTSYSTEM_EMAILPORT           = 10;
    public const int ROOTSYSTEM_EMAILSECURE         = 11;
    public const int ROOTSYSTEM_LANGUAGE            = 12;
    public const int ROOTSYSTEM_COMMPASSWORD        = 13;
    public const int ROOTSYSTEM_DBPASSWORD          = 14;
    public const int ROOTSYSTEM_LOCALIP             = 15;


    /// <summary>
    /// Each getter reads its slot through GetPropDirect, and each setter writes through
    /// ChangePropDirect with false as the third argument. SetPropByIndex dispatches to these
    /// setters, so an indexed write and a direct call take the same path.
    /// </summary>
    public IDVariant getDEFAUAPPPATH()
    {
        return this.GetPropDirect(ROOTSYSTEM_DEFAUAPPPATH);
    }
    public void setDEFAUAPPPATH(IDVariant NewValue)
    {
        this.ChangePropDirect(ROOTSYSTEM_DEFAUAPPPATH, NewValue, false);
    }
    public IDVariant getTOMCAMANAURL()
    {
        return this.GetPropDirect(ROOTSYSTEM_TOMCAMANAURL);
    }
    public void setTOMCAMANAURL(IDVariant NewValue)
    {
        this.ChangePropDirect(ROOTSYSTEM_TOMCAMANAURL, NewValue, false);
    }
    public IDVariant getWEBSERVEUSER()
    {
        return this.GetPropDirect(ROOTSYSTEM_WEBSERVEUSER);
    }
    public void setWEBSERVEUSER(IDVariant NewValue)
    {
        this.ChangePropDirect(ROOTSYSTEM_WEBSERVEUSER, NewValue, false);
    }
    public IDVariant getWEBSERVEPASS()
    {
        return this.GetPropDirect(ROOTSYSTEM_WEBSERVEPASS);
    }
    public void setWEBSERVEPASS(IDVariant NewValue)
    {
        this.ChangePropDirect(ROOTSYSTEM_WEBSERVEPASS, NewValue, false);
    }
    public IDVariant getGOOGLTRANKEY()
    {
        return this.GetPropDirect(ROOTSYSTEM_GOOGLTRANKEY);
    }
    public void setGOOGLTRANKEY(IDVariant NewValue)
    {
        this.ChangePropDirect(ROOTSYSTEM_GOOGLTRANKEY, NewValue, false);
    }
    public IDVariant getMICROTRANKEY()
    {
        return this.GetPropDirect(ROOTSYSTEM_MICROTRANKEY);
    }
    public void setMICROTRANKEY(IDVariant NewValue)
    {
        this.ChangePropDirect(ROOTSYSTEM_MICROTRANKEY, NewValue, false);
    }
    public IDVariant getEMAILSERVNAM()
    {
        return this.GetPropDirect(ROOTSYSTEM_EMAILSERVNAM);
    }
    public void setEMAILSERVNAM(IDVariant NewValue)
    {
        this.ChangePropDirect(ROOTSYSTEM_EMAILSERVNAM, NewValue, false);
    }
    public IDVariant getEMAILUSERNAM()
    {
        return this.GetPropDirect(ROOTSYSTEM_EMAILUSERNAM);
    }
    public void setEMAILUSERNAM(IDVariant NewValue)
    {
        this.ChangePropDirect(ROOTSYSTEM_EMAILUSERNAM, NewValue, false);
    }
    public IDVariant getEMAILPASSWOR()
    {
        return this.GetPropDirect(ROOTSYSTEM_EMAILPASSWOR);
    }
    public void setEMAILPASSWOR(IDVariant NewValue)
    {
        this.ChangePropDirect(ROOTSYSTEM_EMAILPASSWOR, NewValue, false);
    }
    public IDVariant getEMAILPORT()
    {
        return this.GetPropDirect(ROOTSYSTEM_EMAILPORT);
    }
    public void setEMAILPORT(IDVariant NewValue)
    {
        this.ChangePropDirect(ROOTSYSTEM_EMAILPORT, NewValue, false);
    }
    public IDVariant getEMAILSECURE()
    {
        return this.GetPropDirect(ROOTSYSTEM_EMAILSECURE);
    }
    public void setEMAILSECURE(IDVariant NewValue)
    {
        this.ChangePropDirect(ROOTSYSTEM_EMAILSECURE, NewValue, false);
    }
    public IDVariant getLANGUAGE()
    {
        return this.GetPropDirect(ROOTSYSTEM_LANGUAGE);
    }
    public void setLANGUAGE(IDVariant NewValue)
    {
        this.ChangePropDirect(ROOTSYSTEM_LANGUAGE, NewValue, false);
    }
    public IDVariant getCOMMPASSWORD()
    {
        return this.GetPropDirect(ROOTSYSTEM_COMMPASSWORD);
    }
    public void setCOMMPASSWORD(IDVariant NewValue)
    {
        this.ChangePropDirect(ROOTSYSTEM_COMMPASSWORD, NewValue, false);
    }
    public IDVariant getDBPASSWORD()
    {
        return this.GetPropDirect(ROOTSYSTEM_DBPASSWORD);
    }
    public void setDBPASSWORD(IDVariant NewValue)
    {
        this.ChangePropDirect(ROOTSYSTEM_DBPASSWORD, NewValue, false);
    }
    public IDVariant getLOCALIP()
    {
        return this.GetPropDirect(ROOTSYSTEM_LOCALIP);
    }
    public void setLOCALIP(IDVariant NewValue)
    {
        this.ChangePropDirect(ROOTSYSTEM_LOCALIP, NewValue, false);
    }

    /// <summary>
    /// Empty: this document registers nothing in the imdb object.
    /// </summary>
    public static void ImdbInit(IMDBObj IMDB)
    {
    }

    // Definizioni delle collezioni ( usato dal codice per accedere alla collezione "Applications" )
    public const int ROOTSYSTEM_APPLICATIONS = 1;
    /// <summary>
    /// Collection indexes use their own numbering, separate from property indexes, so APPLICATIONS
    /// and DEFAUAPPPATH can both be 1. GetCollByIndex and the SetColl calls in GetDOMD_RootSystem
    /// rely on these three values.
    /// </summary>
    public IDCollection APPLICATIONS = new IDCollection();
    public const int ROOTSYSTEM_USERS = 2;
    public IDCollection USERS = new IDCollection();
    public const int ROOTSYSTEM_JOB = 3;
    public IDCollection JOB = new IDCollection();

    //Definisce. gli indici delle Variabili di istanza
    public const int MAX_VARS = 15;
    public const int BASE_VARS = 0;
    public const int BASE_COLLS = 0;

    // Variabili utilizzate dal codice interno
    private MyWebEntryPoint MainFrm = null;
    private IMDBObj IMDB = null;
    /// <summary>
    /// Metadata cache shared by every instance. Changes made to it at run time, as in
    /// SetPropertyConcept, are seen by all documents.
    /// </summary>
    private static DOMDObj MDORootSystem = null;
    /// <summary>
    /// Class name registered through SetClassName. When it is set, CreateRootSystem builds the
    /// document through the application instead of calling the constructor.
    /// </summary>
    private static String ClassName = null;
    /// <summary>
    /// A single lock guards both the metadata cache and ClassName, so building the metadata and
    /// using the factory never run at the same time.
    /// </summary>
    private static Object LockClass = new Object();

    // Costruttore classe
    public RootSystem()
    {
    }
    /// <summary>
    /// Binds to the frame only when one is given. The parameterless constructor leaves the property
    /// array unallocated until SetMainFrm runs.
    /// </summary>
    public RootSystem(MyWebEntryPoint w, IMDBObj imdb)
    {
        if (w != null)
            SetMainFrm(w, imdb);
    }

    /*
    ' Sets the Main Frame
    ' 
    ' @param mainfrm MainFrame of the application
    * */
    public override void SetMainFrm(Object mainfrm, Object imdb)
    {
        // Inizializza Variabili d'istanza
        bool update = false;
        // A new imdb is accepted only when it is non-null and either none is held yet or it
        // reports a larger DBSize. For example, with a held DBSize of 10, an object of size 12
        // triggers an update but one of size 10 is ignored.
        if (imdb != null && (IMDB == null || ((IMDBObj)imdb).DBSize() > IMDB.DBSize()))
            update = true;

        // After the first binding, a call without an accepted imdb does nothing. On the first call
        // IMDB takes whatever was passed, even null.
        if (MainFrm == null || update)
        {
            if (MainFrm == null)
                MainFrm = (MyWebEntryPoint)mainfrm;
            IMDB = (IMDBObj)imdb;

            // The array is allocated and initialized only once, so rebinding to a larger imdb
            // keeps the values already stored.
            if (aVars == null)
            {
                aVars = new IDVariant[MAX_VARS];
                MDOInit.Initialize(this);
            }

            // Imposta le variabili d'istanza del documento
            DOMDObj DObj = this.GetMD();
            // Walks collection indexes 1 through GetNumColl (3 here) and wires each collection to
            // the same frame and imdb. Any index that GetCollByIndex does not handle here is
            // passed to the base class.
            for (int CIdx = 1; CIdx <= DObj.GetNumColl(); CIdx++)
            {
                IDCollection coll = GetCollByIndex(CIdx);
                coll.MainFrm = MainFrm;
                coll.imdb = imdb;
            }

            // The base class is updated last, after the collections have been wired.
            base.SetMainFrm(mainfrm, imdb);
        }
    }
    public override Object GetMainFrm()
    {
        return MainFrm;
    }

    /// <summary>
    /// Returns null while no main frame is bound, and callers must allow for that. The same holds
    /// for GetModifiedList and GetSchemaCache.
    /// </summary>
    public override IDDocHelper GetDocHelper()
    {
        if (MainFrm != null)
            return MainFrm.DocHelper;

        return null;
    }

    public override Object GetIMDB()
    {
        return IMDB;
    }

    /// <summary>
    /// Only sets a flag on the main frame and does nothing when unbound. The redraw itself happens
    /// wherever that flag is read.
    /// </summary>
    public override void RefreshUI()
    {
        if (MainFrm != null)
            MainFrm.RefreshUI = true;
    }

    /*
    ' Returns the modified list keeping track of what
    ' documents have been modified durin the current transaction
    ' 
    ' @param mainfrm MainFrame of the application
    * */
    public override ArrayList GetModifiedList()
    {
        if (MainFrm != null)
            return MainFrm.DOModifiedList;

        return null;
    }

    /*
    ' Returns the Hashtable objects used by the program as Schema
    ' Cache.
    * */
    public override Hashtable GetSchemaCache()
    {
        if (MainFrm != null)
            return MainFrm.SchemaCache;

        return null;
    }
    public override IDConnection GetDBObj(bool Open)
    {
        return base.GetDBObj(Open);
    }

    //inizializzo il metadata del root system
    public static DOMDObj GetDOMD_RootSystem()
    {
        // The first caller builds the metadata inside the lock, and every later caller gets the
        // cached object back. Two threads therefore never build two copies.
        lock (LockClass)
        {
            if (MDORootSystem != null)
                return MDORootSystem;

            MDORootSystem = new DOMDObj();
            // inizializzo generali dell'oggetto
            // - Descrizione dell'oggetto
            MDORootSystem.ObjTag = "RootSystem";
            // The object GUID and each property GUID are fixed identifiers and must stay the same
            // across builds.
            MDORootSystem.ObjGUID = "EA0957A2-4DCA-4B27-98AC-3947C1986F24";
            MDORootSystem.UIName = "Root System";
            MDORootSystem.Services = 0;
            MDORootSystem.BaseProps = BASE_VARS;
            MDORootSystem.BaseColls = BASE_COLLS;

            // - Descrizione variabili
            MDORootSystem.SetNumProp(MAX_VARS);
            DOMDProp DomdProp;

            // - - DEFAUAPPPATH   String
            DomdProp = new DOMDProp();
            // The property is registered under its index constant, and the same constant is copied
            // into DomdProp.Index, so the two always agree.
            MDORootSystem.SetProp(ROOTSYSTEM_DEFAUAPPPATH, DomdProp);
            {
                DomdProp.Index = ROOTSYSTEM_DEFAUAPPPATH;
                DomdProp.ObjTag = "DEFAUAPPPATH";
                DomdProp.Name = "DefaultAppPath";
                DomdProp.UIName = "Default App Path";
                DomdProp.GUID = "73C6592D-0D3A-4A53-AFB0-85BEE39077FB";
                DomdProp.Visible = true;
                DomdProp.DataType = 5;
                // MaxLength limits the stored text: 2048 characters for paths, keys and passwords,
                // and less for user names and server names.
                DomdProp.MaxLength = 2048;
                DomdProp.vScale = 0;
            }

            // - - TOMCAMANAURL   String
            DomdProp = new DOMDProp();
            MDORootSystem.SetProp(ROOTSYSTEM_TOMCAMANAURL, DomdProp);
            {
                DomdProp.Index = ROOTSYSTEM_TOMCAMANAURL;
                DomdProp.ObjTag = "TOMCAMANAURL";
                DomdProp.Name = "TomcatManagerUrl";
                DomdProp.UIName = "Tomcat Manager Url";
                DomdProp.GUID = "2651C25F-E56E-4B9F-AB3A-9AC0FF1C7159";
                DomdProp.Visible = true;
                DomdProp.DataType = 5;
                DomdProp.MaxLength = 255;
                DomdProp.vScale = 0;
            }

            // - - WEBSERVEUSER   String
            DomdProp = new DOMDProp();
            MDORootSystem.SetProp(ROOTSYSTEM_WEBSERVEUSER, DomdProp);
            {
                DomdProp.Index = ROOTSYSTEM_WEBSERVEUSER;
                DomdProp.ObjTag = "WEBSERVEUSER";
                DomdProp.Name = "WebServerUsername";
                DomdProp.UIName = "Web Server Username";
                DomdProp.GUID = "51B5FD99-75D2-4D9E-A9A0-510D29789986";
                DomdProp.Visible = true;
                DomdProp.DataType = 5;
                DomdProp.MaxLength = 200;
                DomdProp.vScale = 0;
            }

            // - - WEBSERVEPASS   String
            DomdProp = new DOMDProp();
            MDORootSystem.SetProp(ROOTSYSTEM_WEBSERVEPASS, DomdProp);
            {
                DomdProp.Index = ROOTSYSTEM_WEBSERVEPASS;
                DomdProp.ObjTag = "WEBSERVEPASS";
                DomdProp.Name = "WebServerPassword";
                DomdProp.UIName = "Web Server Password";
                DomdProp.GUID = "ACD12752-0A33-41D3-84F0-5A74BE06186E";
                DomdProp.Visible = true;
                DomdProp.DataType = 5;
                DomdProp.MaxLength = 1000;
                DomdProp.vScale = 0;
            }

            // - - GOOGLTRANKEY   String
            DomdProp = new DOMDProp();
            MDORootSystem.SetProp(ROOTSYSTEM_GOOGLTRANKEY, DomdProp);
            {
                DomdProp.Index = ROOTSYSTEM_GOOGLTRANKEY;
                DomdProp.ObjTag = "GOOGLTRANKEY";
                DomdProp.Name = "GoogleTranslateKey";
                DomdProp.UIName = "Chiave Google";
                DomdProp.GUID = "BD84414F-AA8D-4074-9A07-A45FAB9B77DF";
                DomdProp.Visible = true;
                DomdProp.DataType = 5;
                DomdProp.MaxLength = 2048;
                DomdProp.vScale = 0;
            }

            // - - MICROTRANKEY   String
            DomdProp = new DOMDProp();
            MDORootSystem.SetProp(ROOTSYSTEM_MICROTRANKEY, DomdProp);
            {
                DomdProp.Index = ROOTSYSTEM_MICROTRANKEY;
                DomdProp.ObjTag = "MICROTRANKEY";
                DomdProp.Name = "MicrosoftTranslateKey";
                DomdProp.UIName = "Chiave Microsoft";
                DomdProp.GUID = "F627E3ED-0B7D-47E4-BB99-6284B2F07C71";
                DomdProp.Visible = true;
                DomdProp.DataType = 5;
                DomdProp.MaxLength = 2048;
                DomdProp.vScale = 0;
            }

            // - - EMAILSERVNAM   String
            DomdProp = new DOMDProp();
            MDORootSystem.SetProp(ROOTSYSTEM_EMAILSERVNAM, DomdProp);
            {
                DomdProp.Index = ROOTSYSTEM_EMAILSERVNAM;
                DomdProp.ObjTag = "EMAILSERVNAM";
                DomdProp.Name = "EMailServerName";
                DomdProp.UIName = "SMTP Server";
                DomdProp.GUID = "49B6F13F-7C43-406C-9EB9-71A784C3B1F8";
                DomdProp.Visible = true;
                DomdProp.DataType = 5;
                DomdProp.MaxLength = 512;
                DomdProp.vScale = 0;
            }

            // - - EMAILUSERNAM   String
            DomdProp = new DOMDProp();
            MDORootSystem.SetProp(ROOTSYSTEM_EMAILUSERNAM, DomdProp);
            {
                DomdProp.Index = ROOTSYSTEM_EMAILUSERNAM;
                DomdProp.ObjTag = "EMAILUSERNAM";
                DomdProp.Name = "EMailUserName";
                DomdProp.UIName = "SMTP Username";
                DomdProp.GUID = "34971230-B6C4-4FA6-970E-8C3A8C88D858";
                DomdProp.Visible = true;
                DomdProp.DataType = 5;
                DomdProp.MaxLength = 512;
                DomdProp.vScale = 0;
            }

            // - - EMAILPASSWOR   String
            DomdProp = new DOMDProp();
            MDORootSystem.SetProp(ROOTSYSTEM_EMAILPASSWOR, DomdProp);
            {
                DomdProp.Index = ROOTSYSTEM_EMAILPASSWOR;
                DomdProp.ObjTag = "EMAILPASSWOR";
                DomdProp.Name = "EMailPassword";
                DomdProp.UIName = "SMTP Password";
                DomdProp.GUID = "C08838A6-B3CF-4711-878D-09E74925BC46";
                DomdProp.Visible = true;
                DomdProp.DataType = 5;
                DomdProp.MaxLength = 512;
                DomdProp.vScale = 0;
            }

            // - - EMAILPORT   Number
            DomdProp = new DOMDProp();
            MDORootSystem.SetProp(ROOTSYSTEM_EMAILPORT, DomdProp);
            {
                DomdProp.Index = ROOTSYSTEM_EMAILPORT;
                DomdProp.ObjTag = "EMAILPORT";
                DomdProp.Name = "EMailPort";
                DomdProp.UIName = "SMTP Port";
                DomdProp.GUID = "ACAB3E78-6DF3-47BD-BEB5-8E08DA4602EF";
                DomdProp.Visible = true;
                DomdProp.DataType = 1;
                // Numeric properties use MaxLength 5, which fits a port number up to 65535.
                DomdProp.MaxLength = 5;
                DomdProp.vScale = 0;
            }

            // - - EMAILSECURE   Number
            DomdProp = new DOMDProp();
            MDORootSystem.SetProp(ROOTSYSTEM_EMAILSECURE, DomdProp);
            {
                DomdProp.Index = ROOTSYSTEM_EMAILSECURE;
                DomdProp.ObjTag = "EMAILSECURE";
                DomdProp.Name = "EMailSecure";
                DomdProp.UIName = "SMTP Encryption";
                DomdProp.GUID = "68ED478C-5323-4A77-9AA9-2C3D303A25BC";
                DomdProp.Visible = true;
                // The Domain string is a flat list of quoted entries that alternate between a
                // label and its stored value. Here "Nessuna" maps to 0, "SSL/TLS " (with its
                // trailing space) to -1 and "STARTTLS" to -2.
                DomdProp.Domain = @"""Nessuna"",""0"",""SSL/TLS "",""-1"",""STARTTLS"",""-2""";
                DomdProp.DataType = 1;
                DomdProp.MaxLength = 5;
                DomdProp.vScale = 0;
            }

            // - - LANGUAGE   String
            DomdProp = new DOMDProp();
            MDORootSystem.SetProp(ROOTSYSTEM_LANGUAGE, DomdProp);
            {
                DomdProp.Index = ROOTSYSTEM_LANGUAGE;
                DomdProp.ObjTag = "LANGUAGE";
                DomdProp.Name = "Language";
                DomdProp.UIName = "Language";
                DomdProp.GUID = "66FC9890-C7EE-421B-B838-8EDD67140447";
                DomdProp.Visible = true;
                // The same pairing is used here: "Italiano" is stored as ITA and "English" as ENG.
                DomdProp.Domain = @"""Italiano"",""ITA"",""English"",""ENG""";
                DomdProp.DataType = 5;
                DomdProp.MaxLength = 255;
                DomdProp.vScale = 0;
            }

            // - - COMMPASSWORD   String
            DomdProp = new DOMDProp();
            MDORootSystem.SetProp(ROOTSYSTEM_COMMPASSWORD, DomdProp);
            {
                DomdProp.Index = ROOTSYSTEM_COMMPASSWORD;
                DomdProp.ObjTag = "COMMPASSWORD";
                DomdProp.Name = "CommPassword";
                DomdProp.UIName = "Comm. Password";
                DomdProp.GUID = "D4EDB0BB-F35B-490E-98A4-08C1FD78C4E4";
                DomdProp.Visible = true;
                DomdProp.DataType = 5;
                DomdProp.MaxLength = 2048;
                DomdProp.vScale = 0;
            }

            // - - DBPASSWORD   String
            DomdProp = new DOMDProp();
            MDORootSystem.SetProp(ROOTSYSTEM_DBPASSWORD, DomdProp);
            {
                DomdProp.Index = ROOTSYSTEM_DBPASSWORD;
                DomdProp.ObjTag = "DBPASSWORD";
                DomdProp.Name = "DBPassword";
                DomdProp.UIName = "DB Password";
                DomdProp.GUID = "B7E5A153-0793-495E-9E96-A1565385DC32";
                DomdProp.Visible = true;
                DomdProp.DataType = 5;
                DomdProp.MaxLength = 2048;
                DomdProp.vScale = 0;
            }

            // - - LOCALIP   String
            DomdProp = new DOMDProp();
            MDORootSystem.SetProp(ROOTSYSTEM_LOCALIP, DomdProp);
            {
                DomdProp.Index = ROOTSYSTEM_LOCALIP;
                DomdProp.ObjTag = "LOCALIP";
                DomdProp.Name = "LocalIP";
                DomdProp.UIName = "Local IP";
                DomdProp.GUID = "0A8707BA-BB9E-4024-BA86-1846B4688FB5";
                DomdProp.Visible = true;
                DomdProp.DataType = 5;
                // A length of 15 fits the longest dotted address, such as 255.255.255.255.
                DomdProp.MaxLength = 15;
                DomdProp.vScale = 0;
            }

            // Descrizione Collezioni
            MDORootSystem.SetNumColl(3);

            // - APPLICATIONS   Application
            DOMDColl DomdColl;
            DomdColl = new DOMDColl();
            MDORootSystem.SetColl(ROOTSYSTEM_APPLICATIONS, DomdColl);
            {
                DomdColl.Index = ROOTSYSTEM_APPLICATIONS;
                DomdColl.Name = "Applications";
                DomdColl.ChildrenName = "Application";
                DomdColl.Transient = true;
                DomdColl.Visible = true;
            }

            // - USERS   User
            DomdColl = new DOMDColl();
            MDORootSystem.SetColl(ROOTSYSTEM_USERS, DomdColl);
            {
                DomdColl.Index = ROOTSYSTEM_USERS;
                DomdColl.Name = "Users";
                DomdColl.ChildrenName = "User";
                DomdColl.Transient = true;
                DomdColl.Visible = true;
            }

            // - JOB   Job
            DomdColl = new DOMDColl();
            MDORootSystem.SetColl(ROOTSYSTEM_JOB, DomdColl);
            {
                DomdColl.Index = ROOTSYSTEM_JOB;
                DomdColl.Name = "Job";
                DomdColl.ChildrenName = "Job";
                DomdColl.Transient = true;
                DomdColl.Visible = true;
            }

            return MDORootSystem;
        }
    }
    /// <summary>
    /// Returns the shared metadata and passes it to IOTConnector.InitMetadata with this instance's
    /// main frame on every call. Whatever that call changes is therefore seen by all instances.
    /// </summary>
    public override DOMDObj GetMD()
    {
        DOMDObj a = GetDOMD_RootSystem();
        IOTConnector.InitMetadata(GetMainFrm(), a);
        return a;
    }

    /// <summary>
    /// Looks up metadata for another class by name. Any exception is written to standard error and
    /// null is returned, so callers must check for null.
    /// </summary>
    public override DOMDObj GetMD(String ClassName)
    {
        try
        {
            return MyMDOInit.GetMetaData(ClassName);
        }
        catch (System.Exception e)
        {
            Console.Error.WriteLine("[RootSystem.GetMD] Exception while computing MetaData: " + e.Source + ":" + e.Message);
        }
        return null;
    }

    /*
    ' Creates a document based on the metadata definition
    ' 
    * */
    public override IDDocument CreateDocument(System.String ClassName)
    {
        // Tries MyMDOInit first and falls back to the main frame's own factory. The new document
        // is then bound to this document's frame and imdb. On any exception the error is logged to
        // standard error and null is returned.
        try
        {
            IDDocument doc = MyMDOInit.CreateDocument(ClassName);
            if (doc == null && MainFrm != null)
                doc = MainFrm.CreateDocument(ClassName);
            doc.SetMainFrm(MainFrm, IMDB);
            return doc;
        }
        catch (System.Exception e)
        {
            Console.Error.WriteLine("[RootSystem.CreateDocument] Exception while creating document: " + e.Source + ":" + e.Message);
        }
        return null;
    }

    public override void InitDefaults()
    {
        base.InitDefaults();  // gestione generale
    }

    /*
    ' Initialize Document
    * */
    public override void Init()
    {
        // Defaults are set first so that MDOInit.Init works on a populated document.
        InitDefaults();     /* Setta i default del documento */
        MDOInit.Init(this);
    }

    /// <summary>
    /// Indexes outside 1 to 15, such as 0 or 16, are passed to the base class.
    /// </summary>
    public override void SetPropByIndex(Int32 Idx, IDVariant NewValue)
    {
        switch (Idx)
        {
            case ROOTSYSTEM_DEFAUAPPPATH:
                setDEFAUAPPPATH(NewValue);
                break;
            case ROOTSYSTEM_TOMCAMANAURL:
                setTOMCAMANAURL(NewValue);
                break;
            case ROOTSYSTEM_WEBSERVEUSER:
                setWEBSERVEUSER(NewValue);
                break;
            case ROOTSYSTEM_WEBSERVEPASS:
                setWEBSERVEPASS(NewValue);
                break;
            case ROOTSYSTEM_GOOGLTRANKEY:
                setGOOGLTRANKEY(NewValue);
                break;
            case ROOTSYSTEM_MICROTRANKEY:
                setMICROTRANKEY(NewValue);
                break;
            case ROOTSYSTEM_EMAILSERVNAM:
                setEMAILSERVNAM(NewValue);
                break;
            case ROOTSYSTEM_EMAILUSERNAM:
                setEMAILUSERNAM(NewValue);
                break;
            case ROOTSYSTEM_EMAILPASSWOR:
                setEMAILPASSWOR(NewValue);
                break;
            case ROOTSYSTEM_EMAILPORT:
                setEMAILPORT(NewValue);
                break;
            case ROOTSYSTEM_EMAILSECURE:
                setEMAILSECURE(NewValue);
                break;
            case ROOTSYSTEM_LANGUAGE:
                setLANGUAGE(NewValue);
                break;
            case ROOTSYSTEM_COMMPASSWORD:
                setCOMMPASSWORD(NewValue);
                break;
            case ROOTSYSTEM_DBPASSWORD:
                setDBPASSWORD(NewValue);
                break;
            case ROOTSYSTEM_LOCALIP:
                setLOCALIP(NewValue);
                break;
            default:
                base.SetPropByIndex(Idx, NewValue);
                break;
        }
    }

    /// <summary>
    /// Indexes other than 1, 2 and 3 fall through to the base class.
    /// </summary>
    public override IDCollection GetCollByIndex(System.Int32 Idx)
    {
        switch (Idx)
        {
            case ROOTSYSTEM_APPLICATIONS:
                return APPLICATIONS;
            case ROOTSYSTEM_USERS:
                return USERS;
            case ROOTSYSTEM_JOB:
                return JOB;
        }
        return base.GetCollByIndex(Idx);
    }

    /// <summary>
    /// Empty: this document adds nothing to a master query.
    /// </summary>
    public override void GetMasterQuery(System.String[] SqlText, IDVariant MasterTableAlias, ArrayList ColAssignment)
    {
    }
    /// <summary>
    /// Builds the value-source statement from up to six text fragments. After the third fragment it
    /// asks DummyDoc.OnSQLQuery for extra filter text and joins it with where or and. If the first
    /// fragment is absent, the base class handles the whole request.
    /// </summary>
    public override void GetValueSource(IDVariant SQLStmt, ArrayList ColAssignment, IDCollection Coll, IDDocument DummyDoc)
    {
        String[] aW = new String[6];
        if (aW[0] == null)
        {
            base.GetValueSource(SQLStmt, ColAssignment, Coll, DummyDoc);
            return;
        }
        StringBuilder SB = new StringBuilder();
        for (int i = 0; i < 6; i++)
        {
            if (aW[i] == null)
                continue;
            SB.Append(aW[i]);
            if (i == 2)
            {
                // costruzione della where
                IDVariant RWFldList = new IDVariant();
                DummyDoc.OnSQLQuery(new IDVariant(SB.ToString()), new IDVariant(2), RWFldList);
                // Filter text is appended only when OnSQLQuery returned some. An empty third
                // fragment starts a where clause; otherwise the filter is joined with and.
                if (RWFldList.stringValue().Length > 0)
                {
                    if (aW[i].Length == 0)
                        SB.Append(" where ");
                    else
                        SB.Append(" and ");
                    SB.Append(RWFldList);
                }
            }
        }
        SQLStmt.set(new IDVariant(SB.ToString()));
    }

    /// <summary>
    /// All validation rules for this document are applied by MDOInit.
    /// </summary>
    public override void InternalValidate(int Reason, IDVariant bError)
    {
        MDOInit.InternalValidate(this, Reason, bError);
    }

    /// <summary>
    /// Returns an empty expression for every property index.
    /// </summary>
    public override string GetDBExpr(int PropIdx)
    {
        return "";
    }

    /// <summary>
    /// Both shorter overloads funnel into the three-argument version, passing null for the missing
    /// frames.
    /// </summary>
    public static RootSystem CreateRootSystem()
    {
        return CreateRootSystem(null, null);
    }
    public static RootSystem CreateRootSystem(Object mainfrm, Object imdb)
    {
        return CreateRootSystem(mainfrm, imdb, null);
    }
    public static RootSystem CreateRootSystem(Object mainfrm, Object imdb, Object mainfrmCF)
    {
        RootSystem doc = null;
        lock (LockClass)
        {
            // With no registered class name, a plain RootSystem is built directly from the given
            // frame and imdb.
            if (ClassName == null)
                doc = new RootSystem((MyWebEntryPoint)mainfrm, (IMDBObj)imdb);
            else
            {
                // mainfrmCF is used only when no primary frame was given. If both are null, the
                // method returns null.
                if (mainfrm == null)
                    mainfrm = mainfrmCF;
                if (mainfrm != null)
                {
                    IWebEntryPoint app = ((IWebEntryPoint)mainfrm).GetApplication();
                    // A name without a dot is created by the application itself. A dotted name is
                    // split at its last dot: for "Comp.Sub.MyRoot", the component "Comp.Sub" is
                    // asked to create "MyRoot". If the created document is not a RootSystem, the
                    // cast throws.
                    if (ClassName.LastIndexOf('.') == -1)
                        doc = (RootSystem)app.CreateDocument(ClassName);
                    else
                    {
                        // metodo da utilizzare in caso di classi di ng
                        String CompName = ClassName.Substring(0, ClassName.LastIndexOf('.'));
                        WebEntryPoint connComponent = app.GetCompFromNameSpace(CompName);
                        if (connComponent != null)
                            doc = (RootSystem)connComponent.CreateDocument(ClassName.Substring(ClassName.LastIndexOf('.') + 1));
                        else
                        {
                            // When the component cannot be found, a message and the class name are
                            // logged through the application's getDTTObj, and null is returned.
                            app.getDTTObj().AddMsg(1, "", 191, "CreateRootSystem", "Can't find component " + CompName + " while handling RootSystem class factory");
                            app.getDTTObj().AddParameter("", "", "ClassName", ClassName);
                        }
                    }
                }
            }
            return doc;
        }
    }
    public static void SetClassName(String cn)
    {
        // Uses the same lock as the factory, so CreateRootSystem never reads a half-updated name.
        lock (LockClass)
        {
            ClassName = cn;
        }
    }

    /// <summary>
    /// Changes the shared metadata, so the new Concept applies to every RootSystem instance.
    /// PropIdx must be a valid property index between 1 and 15.
    /// </summary>
    public static void SetPropertyConcept(IDVariant PropIdx, IDVariant Concept)
    {
        /* Recupero metadata */
        DOMDObj DObj = GetDOMD_RootSystem();
        DOMDProp DomdProp = DObj.GetProp(PropIdx.intValue());
        // Imposta l'accesso
        lock (DomdProp)
        {
            DomdProp.Concept = Concept.stringValue();
        }
    }

    /// <summary>
    /// OnShow may replace the form name. An empty name means no form is opened and null is
    /// returned.
    /// </summary>
    public override WebForm Show(int OpenAs)
    {
        DOMDObj DObj = GetMD();
        IDVariant NAME = new IDVariant(DObj.FormName);
        OnShow(NAME);
        if (NAME.stringValue().Length > 0)
            return WebForm.NewInstance((WebEntryPoint)GetMainFrm(), (IMDBObj)GetIMDB(), NAME.stringValue(), OpenAs, this);
        return null;
    }

    public static bool IsMyInstance(Object obj)
    {
        return (obj is RootSystem);
    }

    /// <summary>
    /// The class is declared outside any namespace, so the short name and the full name are both
    /// "RootSystem".
    /// </summary>
    public static String GetClassName(bool FullName)
    {
        if (!FullName)
            return typeof(RootSystem).Name;
        else
            return typeof(RootSystem).FullName;
    }

    /// <summary>
    /// Forwards to the main frame's DocHelper only when one is set. BeforeSave follows the same
    /// rule and passes Skip, Cancel and Phase through unchanged.
    /// </summary>
    public override void OnInit()
    {
        if (MainFrm.DocHelper != null)
            MainFrm.DocHelper.OnInit(this);
    }

    public override void BeforeSave(IDVariant Skip, IDVariant Cancel, IDVariant Phase)
    {
        if (MainFrm.DocHelper != null)
            MainFrm.DocHelper.BeforeSave(this, Skip, Cancel, Phase);
    }

    /// <summary>
    /// Normalizes DEFAUAPPPATH whenever that property changes: backslashes become forward slashes,
    /// then a trailing slash is added if it is missing. For example, "C:\apps\web" becomes
    /// "C:/apps/web/". An empty value stays empty because of the length check, and errors are
    /// reported through ErrObj.
    /// </summary>
    public override void OnChangingProperty(IDVariant PropertyIndex, IDVariant Cancel)
    {
        try
        {
            if (PropertyIndex.equals(new IDVariant(ROOTSYSTEM_DEFAUAPPPATH), true))
            {
                this.setDEFAUAPPPATH(IDL.Replace(this.getDEFAUAPPPATH(), new IDVariant("\\"), new IDVariant("/")));
                if (IDL.Length(this.getDEFAUAPPPATH()).compareTo(new IDVariant(0), true) > 0 && IDL.Right(this.getDEFAUAPPPATH(), new IDVariant(1)).compareTo(new IDVariant("/"), true) != 0)
                    this.setDEFAUAPPPATH(IDL.Add(this.getDEFAUAPPPATH(), new IDVariant("/")));
            }
        }
        catch (System.Exception e)
        {
            MainFrm.ErrObj.ProcError("RootSystem", "OnChangingProperty", e);
        }
    }
    /// <summary>
    /// WEBSERVEPASS holds encrypted text. An empty stored value returns an empty string without
    /// calling Decrypt; otherwise SimpleCrypter.Decrypt is given the fixed key and the stored text.
    /// If decryption fails, the error is reported and an empty IDVariant is returned.
    /// </summary>
    public virtual IDVariant GetWebPassword()
    {
        try
        {
            if (getWEBSERVEPASS().equals(new IDVariant(""), true))
                return new IDVariant("");
            SimpleCrypter crypter = null;
            crypter = new SimpleCrypter();
            return new IDVariant(crypter.Decrypt(new IDVariant("CRYPT_KEY_PLACEHOLDER").stringValue(), getWEBSERVEPASS().stringValue()));
        }
        catch (System.Exception e)
        {
            MainFrm.ErrObj.ProcError("RootSystem", "GetWebPassword", e);
            return new IDVariant();
        }
    }
    /// <summary>
    /// Same pattern as GetWebPassword, with one extra case: while MainFrm.GetForm finds the
    /// FRM_CONFIGDOMINI form, the stored value is returned as it is, without decrypting.
    /// </summary>
    public virtual IDVariant GetSMTPPassword()
    {
        try
        {
            if (getEMAILPASSWOR().equals(new IDVariant(""), true))
                return new IDVariant("");
            //password gestita nel dominio, quindi posso stamparla
            if (MainFrm.GetForm(MyGlb.FRM_CONFIGDOMINI, 0, false) != null)
                return getEMAILPASSWOR();
            SimpleCrypter crypter = null;
            crypter = new SimpleCrypter();
            return new IDVariant(crypter.Decrypt(new IDVariant("CRYPT_KEY_PLACEHOLDER").stringValue(), getEMAILPASSWOR().stringValue()));
        }
        catch (System.Exception e)
        {
            MainFrm.ErrObj.ProcError("RootSystem", "GetSMTPPassword", e);
            return new IDVariant();
        }
    }
    /// <summary>
    /// Same pattern as GetWebPassword, applied to the COMMPASSWORD slot.
    /// </summary>
    public virtual IDVariant GetComPassword()
    {
        try
        {
            if (getCOMMPASSWORD().equals(new IDVariant(""), true))
                return new IDVariant("");
            SimpleCrypter crypter = null;
            crypter = new SimpleCrypter();
            return new IDVariant(crypter.Decrypt(new IDVariant("CRYPT_KEY_PLACEHOLDER").stringValue(), getCOMMPASSWORD().stringValue()));
        }
        catch (System.Exception e)
        {
            MainFrm.ErrObj.ProcError("RootSystem", "GetComPassword", e);
            return new IDVariant();
        }
    }
    /// <summary>
    /// Returns a constant user name that does not depend on any stored property.
    /// </summary>
    public virtual IDVariant GetDBUsername()
    {
        try
        {
            //ho la parola segreta per l'utente "sa" (che e` l'utente del db)
            return new IDVariant("sa");
        }
        catch (System.Exception e)
        {
            MainFrm.ErrObj.ProcError("RootSystem", "GetDBUsername", e);
            return new IDVariant();
        }
    }
    /// <summary>
    /// Same pattern as GetWebPassword, applied to the DBPASSWORD slot.
    /// </summary>
    public virtual IDVariant GetDBPassword()
    {
        try
        {
            if (getDBPASSWORD().equals(new IDVariant(""), true))
                return new IDVariant("");
            SimpleCrypter crypter = null;
            crypter = new SimpleCrypter();
            return new IDVariant(crypter.Decrypt(new IDVariant("CRYPT_KEY_PLACEHOLDER").stringValue(), getDBPASSWORD().stringValue()));
        }
        catch (System.Exception e)
        {
            MainFrm.ErrObj.ProcError("RootSystem", "GetDBPassword", e);
            return new IDVariant();
        }
    }

    /// <summary>
    /// True exactly when a DB password is stored, without decrypting it. An empty DBPASSWORD gives
    /// false.
    /// </summary>
    public virtual bool IsInstantCloud()
    {
        try
        {
            return (getDBPASSWORD().compareTo(new IDVariant(""), true) != 0);
        }
        catch (System.Exception e)
        {
            MainFrm.ErrObj.ProcError("RootSystem", "IsInstantCloud", e);
            return false;
        }
    }

    /// <summary>
    /// Builds a probe Application that has only its ID set and asks FindDoc for its position. It
    /// then fetches that entry with GetDirect. The search runs on the main frame's
    /// ROOTSYSTEM.APPLICATIONS, not on this instance's collection. Any exception is reported
    /// through ErrObj and null is returned.
    /// </summary>
    public virtual Application GetApplicationById(IDVariant IDApplication)
    {
        try
        {
            Application app = null;
            app = new Application(MainFrm, IMDB);
            app.setID(new IDVariant(IDApplication));
            app = (Application)MainFrm.ROOTSYSTEM.APPLICATIONS.GetDirect(new IDVariant(MainFrm.ROOTSYSTEM.APPLICATIONS.FindDoc(app)).intValue());
            return app;
        }
        catch (System.Exception e)
        {
            MainFrm.ErrObj.ProcError("RootSystem", "GetApplicationById", e);
            return null;
        }
    }
}
