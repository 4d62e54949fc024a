/*
 * Writes timestamped lines to a text log file under the web application's logs folder, with one
 * file per document. Init builds the file path from the document it is given and stores it in the
 * shared FILENAME field. AddToLog reads that path, so Init must run first. A null document clears
 * the path, and later AddToLog calls then write nothing.
 */
using System;
using System.Web;
using System.Text;
using System.ServiceProcess;
using System.Data.SqlClient;
using com.obrivia;
using com.obrivia.doc;


[System.SerializableAttribute()]
public class LogManager : IDObject
{

	private MyWebEntryPoint MainFrm;
	private IMDBObj IMDB;

	public static void ImdbInit(IMDBObj IMDB)
	{
	}


	/// <summary>
	/// Log path set by Init; an empty value turns AddToLog into a no-op.
	/// </summary>
	private IDVariant FILENAME = new IDVariant(0, 5);

	public LogManager() : base()
	{
	}


	public LogManager(Object w, Object imdb) : base()
	{
		SetMainFrm(w, imdb);
	}


	public override void SetMainFrm(Object mainfrm, Object imdb)
	{
		MainFrm = (MyWebEntryPoint) mainfrm;
		IMDB = (IMDBObj) imdb;

		base.SetMainFrm(mainfrm, imdb);
	}


	public virtual int Init(IDDocument doc)
	{
		int ErrLevel_Init = 0;

		try
		{
			StringBuilder GetVariablesDyn = new StringBuilder();

			if (doc == null)
			{
				FILENAME = new IDVariant("");
				return ErrLevel_Init;
			}

			// Backslashes become forward slashes, e.g. RealPath "C:\site" gives "C:/site/logs/".
			FILENAME = IDL.Replace(IDL.Add(new IDVariant(MainFrm.RealPath), new IDVariant("/logs/")), new IDVariant("\\"), new IDVariant("/"));
			if (Job.IsMyInstance(doc))
			{
				Job JobSet = null;
				JobSet = (Job) doc;
				// For job number 7 this yields ".../logs/JOB_7_<guid>.txt", and the path is also
				// stored on the job.
				FILENAME = IDL.Add(IDL.Add(IDL.Add(IDL.Add(IDL.Add(FILENAME, new IDVariant("JOB_")), IDL.ToString(JobSet.getNUMBER())), new IDVariant("_")), new IDVariant(GUID.DocID2GUID(JobSet.getID().stringValue()))), new IDVariant(".txt"));
				JobSet.setLOGFILE(new IDVariant(FILENAME));
				// Any earlier file for this job is deleted, so each Init starts the job's log
				// empty.
				if (VBFiles.FileExists(FILENAME))
				{
					VBFiles.Kill(FILENAME);
				}
			}
			else if (TrcManager.IsMyInstance(doc))
			{
				TrcManager trcSet = null;
				trcSet = (TrcManager) doc;

				Application appSet = null;
				appSet = new Application(MainFrm, IMDB);
				appSet.setID(trcSet.getIDAPPLICATIO());
				// Replaces the probe object with the matching application found in the root
				// system's list.
				appSet = (Application) MainFrm.ROOTSYSTEM.APPLICATIONS.GetDirect(new IDVariant(MainFrm.ROOTSYSTEM.APPLICATIONS.FindDoc(appSet)).intValue());
				// The install type is appended after a dash only when nonempty, e.g.
				// "TRC_<guid>-X.txt".
				FILENAME = IDL.Add(IDL.Add(IDL.Add(IDL.Add(FILENAME, new IDVariant("TRC_")), new IDVariant(GUID.DocID2GUID(appSet.getINDEID().stringValue()))), (appSet.getINSTTYPE().compareTo(new IDVariant(""), true) != 0) ? IDL.Add(new IDVariant("-"), appSet.getINSTTYPE()) : new IDVariant("")), new IDVariant(".txt"));
			}

			// For any other document type, FILENAME stays the bare logs folder path.
			return ErrLevel_Init;
		}
		catch (Exception e)
		{
			MainFrm.ErrObj.ProcError("LogManager", "Init", e);
			// Failures go to ErrObj and return -1 instead of throwing.
			return -1;
		}

	}


	public virtual int AddToLog(IDVariant Message)
	{
		int ErrLevel_AddToLog = 0;

		try
		{
			StringBuilder GetVariablesDyn = new StringBuilder();

			if (FILENAME.equals(new IDVariant(""), true))
			{
				return ErrLevel_AddToLog;
			}

			IDVariant LOGHANDLE = null;
			// A fresh handle is opened and closed for every message, so no file stays open between
			// calls.
			LOGHANDLE = MainFrm.VBFile.FreeFile();
			MainFrm.VBFile.OpenForOutput(FILENAME, LOGHANDLE, true);
			IDVariant OutputString = null;
			// Fills the template with the current time and the message, giving "[time] message".
			OutputString = IDL.FormatMessage(new IDVariant("[|1] |2"), IDL.Now(), Message);
			MainFrm.VBFile.WriteLine(LOGHANDLE, OutputString);
			MainFrm.VBFile.Close(LOGHANDLE);

			return ErrLevel_AddToLog;
		}
		catch (Exception e)
		{
			MainFrm.ErrObj.ProcError("LogManager", "AddToLog", e);
			return -1;
		}

	}
}
