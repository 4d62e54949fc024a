/*
 * Supplies shared document hooks that User reaches through its main frame's DocHelper. On init it
 * gives a document with a DO_ID-linked property a new document id. Before every save it sets the
 * skip flag and, in phase 0, saves ROOT through the main frame. SetMainFrm must run before either
 * hook, since both use MainFrm.
 */
using System;
using System.Text;
	using com.obrivia.ids;
	using com.obrivia.doc;
	using com.obrivia;
[Serializable]
public class DocumentHelper: com.obrivia.doc.IDDocHelper 
{
	private MyWebEntryPoint MainFrm;
	private com.obrivia.IMDBObj IMDB;

	public static void ImdbInit(com.obrivia.IMDBObj IMDB)
	{
	}

	public DocumentHelper()
	{
	}

	public DocumentHelper(object w, object imdb)
	{
		SetMainFrm(w, imdb);
	}

	public override void SetMainFrm(object mainfrm, object imdb)
	{
		MainFrm = (MyWebEntryPoint)mainfrm;
		IMDB = (com.obrivia.IMDBObj)imdb;
		base.SetMainFrm(mainfrm, imdb);
	}

	#region Event Handlers

	public override void OnInit(com.obrivia.doc.IDDocument Doc)
	{
		try
		{
			IDVariant I = new IDVariant(0, 1);
			// GetPropertyIndex looks up the property tied to the DO_ID concept. User marks its ID
			// property with that concept.
			I = new IDVariant(Doc.GetPropertyIndex(new IDVariant("DO_ID").stringValue(),new IDVariant(0L).booleanValue(),new IDVariant(-1L).booleanValue(),new IDVariant(0L).booleanValue(),new IDVariant(0L).booleanValue()));
			if( I.compareTo(new IDVariant(0L), true) > 0 )
				Doc.SetPropByIndex(I.intValue(),com.obrivia.doc.MDOInit.GetNewDocID());
		}
		catch (Exception e)
		{
			MainFrm.ErrObj.ProcError("DocumentHelper","GlobalDocumentInit",e);
		}

		
	}


	public override void BeforeSave(com.obrivia.doc.IDDocument Doc, IDVariant Skip, IDVariant Cancel, IDVariant Phase)
	{
		try
		{
			Skip.set(new com.obrivia.IDVariant(-1L));
			if (Phase.equals(new com.obrivia.IDVariant(0L),true))
			{ 
				MainFrm.SaveROOT();
			}
		}
		catch (Exception e)
		{
			throw new System.Exception("GlobalBeforeSave - " + e.Message, e);
		}
	}

	#endregion
}
