/*
 * Maps each of eleven document class names to a new instance of that class or to its metadata.
 * Names are matched with exact, case-sensitive Equals, so DOName must not be null. An unknown name
 * gives null from CreateDocument but an exception with code -100006 from GetMetaData.
 */
using System;
using com.obrivia.doc;

[Serializable]
public class MyMDOInit: MDOInit
{
	public static IDDocument CreateDocument(string DOName)
	{
		// Delegates with no main-form argument; the class is chosen from DOName alone.
		return CreateDocument(DOName, null);
	}
	public static IDDocument CreateDocument(string DOName, object mainfrmCF)
	{
		if (DOName.Equals("RootSystem"))
			return new RootSystem();

		if (DOName.Equals("Application"))
			return new Application();

		if (DOName.Equals("Database"))
			return new Database();

		if (DOName.Equals("Backup"))
			return new Backup();

		if (DOName.Equals("User"))
			return new User();

		if (DOName.Equals("ApplicationUser"))
			return new ApplicationUser();

		if (DOName.Equals("Job"))
			return new Job();

		if (DOName.Equals("TrcManager"))
			return new TrcManager();

		if (DOName.Equals("TrcSession"))
			return new TrcSession();

		if (DOName.Equals("TrcEvent"))
			return new TrcEvent();

		if (DOName.Equals("TrcError"))
			return new TrcError();

		// Callers must check for null, since unknown names do not throw here.
		return null;
	}

	public static DOMDObj GetMetaData(string DOName)
	{
		if (DOName.Equals("RootSystem"))
			return RootSystem.GetDOMD_RootSystem();

		if (DOName.Equals("Application"))
			return Application.GetDOMD_Application();

		if (DOName.Equals("Database"))
			return Database.GetDOMD_Database();

		if (DOName.Equals("Backup"))
			return Backup.GetDOMD_Backup();

		if (DOName.Equals("User"))
			return User.GetDOMD_User();

		if (DOName.Equals("ApplicationUser"))
			return ApplicationUser.GetDOMD_ApplicationUser();

		if (DOName.Equals("Job"))
			return Job.GetDOMD_Job();

		if (DOName.Equals("TrcManager"))
			return TrcManager.GetDOMD_TrcManager();

		if (DOName.Equals("TrcSession"))
			return TrcSession.GetDOMD_TrcSession();

		if (DOName.Equals("TrcEvent"))
			return TrcEvent.GetDOMD_TrcEvent();

		if (DOName.Equals("TrcError"))
			return TrcError.GetDOMD_TrcError();

		// Unlike CreateDocument, an unknown name here is an error.
		throw new Exception("ERR "+(-100006)+": ["+DOName+"] Classe Sconosciuta");
	}
}
