/*
 * Both setup paths give the form a private IMDB, sized like the entry point's shared IMDB, filled
 * by ImdbInit and linked to the shared one as master before the base class runs.
 */
using com.obrivia.ids;
using com.obrivia;

public partial class ConfigurazioneDominio :MyWebForm
{
	//
	// $LB:   @@@otherCode3
	// $LE

	public ConfigurazioneDominio(MyWebEntryPoint w, IMDBObj imdb)
	{
		SetMainFrm(w, imdb);
	}

	public override void SetMainFrm(WebEntryPoint w, IMDBObj i)
	{
		IMDB = new IMDBObj();
		IMDB.set_DBSize(w.IwImdb.IMDB.DBSize());
		ImdbInit(IMDB);
		IMDB.SetMaster(w.IwImdb.IMDB);
		base.SetMainFrm(w, i);
	}

	public override void SetSubMainFrm(WebEntryPoint w, IMDBObj i)
	{
		IMDB = new IMDBObj();
		IMDB.set_DBSize(w.IwImdb.IMDB.DBSize());
		ImdbInit(IMDB);
		IMDB.SetMaster(w.IwImdb.IMDB);
		base.SetSubMainFrm(w, i);
	}
}
