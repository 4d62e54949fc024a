/*
 * Init sets the form's size and caption, builds the one frame that holds PAN_CONFIGURAZIO and runs
 * the panel's setup steps. It then links each frame's content to the entry point and the private
 * IMDB, applies roles and timers, runs IntFormLoad and does the first UpdateControls.
 * InitializingQueries is raised while the queries are built and set back to the caller's value at
 * the end. UpdateControls refreshes the panel and caption on later passes, and EndModal hands
 * modal results to IntEndModal.
 */
using System;
using com.obrivia.ids;
using com.obrivia;

public partial class ConfigurazioneDominio :MyWebForm
{
/// <summary>
/// Does nothing itself; the setup happens in Init and in the constructor that takes an entry point.
/// </summary>
public ConfigurazioneDominio()
	{
	}

	////////////////////////////////////////////////////////////////////////////////
	//$doc START_FORM_INIT {13ED1D23-F325-41B4-A87C-F30CF811C447} 

	public override void Init(com.obrivia.ids.WebEntryPoint w, bool flMulti, bool flSubForm)
	{

		// Set current MainFrm
		MainFrm = (MyWebEntryPoint)w;

		base.Init(w, flMulti, flSubForm);



		//
		FormIdx = MyGlb.FRM_CONFIGDOMINI;

		// A form with several instances registers with the entry point before any further setup.
		if(flMulti) {
			MainFrm.AddMultipleForm(this, flSubForm);
		}

		int i;
		// The earlier value is saved so that a nested form load does not leave the flag changed
		// for its caller.
		bool oldIsLoading = MainFrm.InitializingQueries;
		MainFrm.InitializingQueries = true;


		//{{1

		RTCGuid = "F4A9074E-7AA3-4A8B-8C9A-8A91B6CC3C43";
		// The form's RTC entry is selected before ConfigureForm and the panel's RTC calls below.
		MainFrm.RTCObj.SelectForm(RTCGuid);

		//}}

		//----------------------------------------
		// Form setting

		ResModeW=1/*ASP*/;
		ResModeH=1/*ASP*/;
		iVisualFlags =-2081;
		DesignWidth =740;
		DesignHeight =550;
		Caption = new IDVariant("Gestione Manager");

		//----------------------------------------
		// Frames definitions
		Frames = new AFrame[2];
		// Frames has two slots and slot 0 stays null, so every loop below starts at 1.
		MainFrm.RTCObj.ConfigureForm(this);



		//----------------------------------------
		// Frame definitions
		Frames[1]=new AFrame(1);
		Frames[1].Parent=this;
		Frames[1].Width =740;
		Frames[1].Height =524;
		Frames[1].FrHidden =true;
		Frames[1].Caption ="Configurazione";
		Frames[1].Parent=this;
		Frames[1].FixedHeight=524;

		////////////////////////////////////////////////////////////////////////////
		//{{3
		PAN_CONFIGURAZIO = new IDPanel(w, this, 1, "PAN_CONFIGURAZIO");
		Frames[1].Content=PAN_CONFIGURAZIO;
		PAN_CONFIGURAZIO.Lockable=false;
		PAN_CONFIGURAZIO.iLocked=false;
		PAN_CONFIGURAZIO.set_VisualFlag(8192,true);
		PAN_CONFIGURAZIO.VS = MainFrm.VisualStyleList;
		PAN_CONFIGURAZIO.SetRect(-2, 0,0,0,0,732,500,0,0);		PAN_CONFIGURAZIO.SetRTCGuid(-1, 0, "666DEFED-B6E9-4D28-B7F1-775EA100BDD9");
		PAN_CONFIGURAZIO.SetRect(-1, 0,0,0,0,500,156,3,3);		PAN_CONFIGURAZIO.set_VisualStyle(-1, 0, 1);
		PAN_CONFIGURAZIO.SetHeaderSize(-1,0,0,40);
		PAN_CONFIGURAZIO.SetFlags(-1,0,MainFrm.GlbPanelFlags|131072|262144|1048576|2097152|33554432|2|1,-1);
		PAN_CONFIGURAZIO.InitStatus = 1;
		// The panel's Init, InitFields and InitQueries run in that order, and then ConfigurePanel
		// applies its RTC settings.
		this.PAN_CONFIGURAZIO_Init();
		this.PAN_CONFIGURAZIO_InitFields();
		this.PAN_CONFIGURAZIO_InitQueries();
		MainFrm.RTCObj.ConfigurePanel(this, PAN_CONFIGURAZIO);


		HelpFile = "";


		// Query setup is over, so the flag is cleared before the frame layout below; the end of
		// Init restores the caller's value.
		MainFrm.InitializingQueries = false;

		// On smartphones the form is undocked and both resize modes change from ASP to SMA.
		if (MainFrm.IsSmartPhone()) {
			DockType = 0;
			Docked = false;
			ResModeW=3/*SMA*/;
			ResModeH=3/*SMA*/;
		}

		//----------------------------------------
		// Frames initializations
		for(i=1; i<Frames.Length; i++) {
			// A panel gets the entry point, the form as parent, a computed layout and the form's
			// private IMDB.
			if(Frames[i].Content is IDPanel) {
				Frames[i].Content.MainFrm = w;
				Frames[i].Content.Parent = this;
				((IDPanel)Frames[i].Content).CalcLayout();
				((IDPanel)Frames[i].Content).SetDOIMDB(IMDB);
			}

			if(Frames[i].Content is OBook) {
				((OBook)Frames[i].Content).MainFrm = w;
			}

			if(Frames[i].Content != null) {
				Frames[i].Content.Collapsable = w.ParamsObj().UseCollapsableFrames;
			}

			// A value of -1 means the caption toolbar is not yet decided, and only then is CmdObj
			// asked.
			if(Frames[i].Content != null && Frames[i].HasCaptionToolbar == -1) {
				Frames[i].HasCaptionToolbar = MainFrm.CmdObj.HasCaptionToolbar(FormIdx, Frames[i].Index, Frames[i].Content.Code);
			}
		}

		//set startpages on each owned iDPanel
		for(i=1; i<Frames.Length; i++) {
			if(Frames[i].Content is IDPanel) {
				for(int j=0; j<(((IDPanel)Frames[i].Content).UFields()); j++) {
					((IDPanel)Frames[i].Content).bFields(j).UpdateSubFrame();
				}
			}
		}

		//set startpages on each owned iDTabview
		for(i=1; i<Frames.Length; i++) {
			if(Frames[i].Content is OTabView) {
				((OTabView)Frames[i].Content).SelectTab(1,true);
			}
		}

		// The original size is frame 1's size plus the form's padding, 740 by 524 before padding.
		OrgWidth = Frames[1].Width+GetPadding(false);
		OrgHeight = Frames[1].Height+GetPadding(true);
		FocusPriority=0;
		ActiveElement = "";
		MainFrm.RolObj.ApplyRoles(FormIdx, this);
		MainFrm.TimerObj.ActivateTimers(FormIdx, true);

		//
		this.IntFormLoad();

		// Only top-level forms are resized to the screen, and a true popup only when OpenAs is 0.
		if (!flSubForm) {
			if (!MainFrm.ParamsObj().TruePopup || OpenAs == 0) {
				Resize(w.ScreenW(), w.ScreenH());
			}
		}
		
		// JustLoaded stays true only through this first UpdateControls, which clears it.
		JustLoaded = true;
		this.UpdateControls();
		MainFrm.InitializingQueries = oldIsLoading;
	}

	//$doc END_FORM_INIT

	public override void CmdClickCB(int CmdIdx)
	{
		// $LB: 60050DF0063A
		// $LE
	}

	public override void TimerTickCB(int TimerIdx)
	{
		// $LB: 5E66C4D70268 TimerTickCB
		// $LE
	}

	public override void UpdateControls()
	{
		// $LB: 0A681A1402A8
		// $LE

		try{
			//Update the Panel
			PAN_CONFIGURAZIO.UpdatePanel((WebEntryPoint)MainFrm);

		}catch(System.Exception __ex){
			// A failed panel update is logged to the trace and not rethrown, so the caption and
			// base update still run.
			MainFrm.DTTObj.AddException("", "ConfigurazioneDominio.UpdateControls", "Exception during UpdateControls", __ex);

		}
		JustLoaded = false;

		this.DOSetCaption();
		base.UpdateControls();

		// $LB: 0A681A1402A8.A
		// $LE
	}

	public override void EndModal(int CallerIdx, bool flRis)
	{
		IDVariant __dynamic_cancelKey=new IDVariant();
		IntEndModal(new IDVariant(CallerIdx), new IDVariant(flRis), __dynamic_cancelKey);
		// If IntEndModal sets the cancel key, only a trace message is written.
		if (__dynamic_cancelKey.isTrue() && MainFrm!=null)
		{
			MainFrm.DTTObj.AddMsg(3, RTCGuid, 26, "Form.EndModal", "Form "+Caption+" canceled further processing after EndModal event");
		}
	}

	public override com.obrivia.idre.CIDREObj SearchBook(string Code)
	{
		// $LB: 1E782EB2026E
		// $LE
		com.obrivia.idre.CIDREObj icidrefObj;
		// No books are defined in this form
		icidrefObj = null;
		// $LB: 1E782EB2026E.A
		// $LE


		return icidrefObj;
	}
}
