/*
 * Builds and runs a login form. Setup creates a private in-memory database with three tables of
 * the same three fields (email, password, remember-me): a data table, a copy bound to the panel
 * query, and a result set. It then lays out one panel of eight fields in Frames[1]. After load,
 * the email is prefilled and each UpdateControls copies links from the data table into the result
 * set. Pressing Enter or activating the Accedi field calls BottoneAccedi, which checks the
 * credentials through MainFrm. On success it stores settings and opens the application list. On
 * failure it shows one of three messages in the error label.
 */
using System;
using System.Text;
using com.obrivia;
using com.obrivia.ids;
using com.obrivia.doc;
using System.DirectoryServices;
using Microsoft.Win32;

[Serializable()]
public class VideataLogin : MyWebForm
{
 	private const int GRP_DATIDILOGIN_INIDAPEEFILL = 0;
 	/// <summary>
 	/// Column indexes of the panel's fields, 0 to 7. Init reserves exactly eight field slots with
 	/// SetSize(2,8), so a new field needs a new constant and a larger size there.
 	/// </summary>
 	private const int PFL_DATIDILOGIN_ICONA = 0;
 	private const int PFL_DATIDILOGIN_BENVENUTO = 1;
 	private const int PFL_DATIDILOGIN_SPAZIATORE = 2;
 	private const int PFL_DATIDILOGIN_EMAIL = 3;
 	private const int PFL_DATIDILOGIN_PASSWORD = 4;
 	private const int PFL_DATIDILOGIN_RICORDALOGIN = 5;
 	private const int PFL_DATIDILOGIN_BOTTONACCEDI = 6;
 	private const int PFL_DATIDILOGIN_LABELERRORE = 7;
 	private const int PPQRY_DATIDILOGIN1 = 0;
	/// <summary>
	/// Typed reference to the entry point, set at the start of Init. Every handler and EndModal
	/// reach the application through it, so it is null until Init has run.
	/// </summary>
	internal MyWebEntryPoint MainFrm;
	/// <summary>
	/// The form's only panel. Init creates it and hangs it on Frames[1]; all the dispatching
	/// overrides below compare their source object against it.
	/// </summary>
	internal IDPanel PAN_DATIDILOGIN;

	/// <summary>
	/// Defines the three tables in a fixed order. TBL_DATIDILOGIN and PQRY_DATIDILOGIN1 each get
	/// one blank row here. PQRY_DATIDILOGIN1_RS gets none, because VIDEATALOGIN_DATIDILOGIN1 fills
	/// it on every refresh.
	/// </summary>
	public static void ImdbInit(IMDBObj IMDB)
	{
		Init_TBL_DATIDILOGIN(IMDB);
		Init_PQRY_DATIDILOGIN1(IMDB);
		Init_PQRY_DATIDILOGIN1_RS(IMDB);
	}

	private static void Init_TBL_DATIDILOGIN(IMDBObj IMDB)
	{
		// Three fields, with the same codes and the same SetFldParams values as the two query
		// tables. VIDEATALOGIN_DATIDILOGIN1 links fields by position 0, 1, 2, so the order and
		// definitions must stay in step across all three tables.
		IMDB.set_TblNumField(IMDBDef1.TBL_DATIDILOGIN,3);
		IMDB.set_TblCode(IMDBDef1.TBL_DATIDILOGIN,"TBL_DATIDILOGIN");
		IMDB.set_FldCode(IMDBDef1.TBL_DATIDILOGIN,IMDBDef1.FLD_DATIDILOGIN_EMAILLOGIN,"EMAILLOGIN");
		IMDB.SetFldParams(IMDBDef1.TBL_DATIDILOGIN,IMDBDef1.FLD_DATIDILOGIN_EMAILLOGIN,5,49,0);
		IMDB.set_FldCode(IMDBDef1.TBL_DATIDILOGIN,IMDBDef1.FLD_DATIDILOGIN_PASSWORLOGIN,"PASSWORLOGIN");
		IMDB.SetFldParams(IMDBDef1.TBL_DATIDILOGIN,IMDBDef1.FLD_DATIDILOGIN_PASSWORLOGIN,5,49,0);
		IMDB.set_FldCode(IMDBDef1.TBL_DATIDILOGIN,IMDBDef1.FLD_DATIDILOGIN_RICORDALOGIN,"RICORDALOGIN");
		IMDB.SetFldParams(IMDBDef1.TBL_DATIDILOGIN,IMDBDef1.FLD_DATIDILOGIN_RICORDALOGIN,1,2,0);
		// Adds the single row that IntFormLoad fills and that BottoneAccedi reads back with row
		// argument 0.
		IMDB.TblAddNew(IMDBDef1.TBL_DATIDILOGIN,0);
	}

	private static void Init_PQRY_DATIDILOGIN1(IMDBObj IMDB)
	{
		IMDB.set_TblNumField(IMDBDef1.PQRY_DATIDILOGIN1,3);
		IMDB.set_TblCode(IMDBDef1.PQRY_DATIDILOGIN1,"PQRY_DATIDILOGIN1");
		IMDB.set_FldCode(IMDBDef1.PQRY_DATIDILOGIN1,IMDBDef1.PQSL_DATIDILOGIN1_EMAILLOGIN,"EMAILLOGIN");
		IMDB.SetFldParams(IMDBDef1.PQRY_DATIDILOGIN1,IMDBDef1.PQSL_DATIDILOGIN1_EMAILLOGIN,5,49,0);
		IMDB.set_FldCode(IMDBDef1.PQRY_DATIDILOGIN1,IMDBDef1.PQSL_DATIDILOGIN1_PASSWORLOGIN,"PASSWORLOGIN");
		IMDB.SetFldParams(IMDBDef1.PQRY_DATIDILOGIN1,IMDBDef1.PQSL_DATIDILOGIN1_PASSWORLOGIN,5,49,0);
		IMDB.set_FldCode(IMDBDef1.PQRY_DATIDILOGIN1,IMDBDef1.PQSL_DATIDILOGIN1_RICORDALOGIN,"RICORDALOGIN");
		IMDB.SetFldParams(IMDBDef1.PQRY_DATIDILOGIN1,IMDBDef1.PQSL_DATIDILOGIN1_RICORDALOGIN,1,2,0);
		IMDB.TblAddNew(IMDBDef1.PQRY_DATIDILOGIN1,0);
	}

	/// <summary>
	/// Uses the PQSL field constants, like the query table, but adds no row here; any rows come
	/// only from VIDEATALOGIN_DATIDILOGIN1.
	/// </summary>
	private static void Init_PQRY_DATIDILOGIN1_RS(IMDBObj IMDB)
	{
		IMDB.set_TblNumField(IMDBDef1.PQRY_DATIDILOGIN1_RS,3);
		IMDB.set_TblCode(IMDBDef1.PQRY_DATIDILOGIN1_RS,"PQRY_DATIDILOGIN1_RS");
		IMDB.set_FldCode(IMDBDef1.PQRY_DATIDILOGIN1_RS,IMDBDef1.PQSL_DATIDILOGIN1_EMAILLOGIN,"EMAILLOGIN");
		IMDB.SetFldParams(IMDBDef1.PQRY_DATIDILOGIN1_RS,IMDBDef1.PQSL_DATIDILOGIN1_EMAILLOGIN,5,49,0);
		IMDB.set_FldCode(IMDBDef1.PQRY_DATIDILOGIN1_RS,IMDBDef1.PQSL_DATIDILOGIN1_PASSWORLOGIN,"PASSWORLOGIN");
		IMDB.SetFldParams(IMDBDef1.PQRY_DATIDILOGIN1_RS,IMDBDef1.PQSL_DATIDILOGIN1_PASSWORLOGIN,5,49,0);
		IMDB.set_FldCode(IMDBDef1.PQRY_DATIDILOGIN1_RS,IMDBDef1.PQSL_DATIDILOGIN1_RICORDALOGIN,"RICORDALOGIN");
		IMDB.SetFldParams(IMDBDef1.PQRY_DATIDILOGIN1_RS,IMDBDef1.PQSL_DATIDILOGIN1_RICORDALOGIN,1,2,0);
	}

	/// <summary>
	/// Delegates straight to SetMainFrm, so a form built this way has its private IMDB ready before
	/// anything else runs.
	/// </summary>
	public VideataLogin(MyWebEntryPoint w, IMDBObj imdb)
	{
	    SetMainFrm((WebEntryPoint)w,imdb);
	}

	/// <summary>
	/// Replaces IMDB with a new object on every call. It is sized like the entry point's database,
	/// its three tables are defined, and it is attached to the application database as master. All
	/// of this happens before the base SetMainFrm call runs.
	/// </summary>
	public override void SetMainFrm(WebEntryPoint w, IMDBObj i)
	{
		IMDB=new IMDBObj();
		IMDB.set_DBSize(w.IwImdb.IMDB.DBSize());
		ImdbInit(IMDB);
	    IMDB.SetMaster(w.IwImdb.IMDB);
		base.SetMainFrm(w,i);
	}

	/// <summary>
	/// Same construction as SetMainFrm, for the case where the form is hosted as a sub-form.
	/// </summary>
	public override void SetSubMainFrm(WebEntryPoint w, IMDBObj i)
	{
		IMDB=new IMDBObj();
		IMDB.set_DBSize(w.IwImdb.IMDB.DBSize());
		ImdbInit(IMDB);
	    IMDB.SetMaster(w.IwImdb.IMDB);
		base.SetSubMainFrm(w,i);
	}
	
	/// <summary>
	/// Leaves IMDB unset. SetMainFrm or SetSubMainFrm must be called before Init, because Init
	/// hands IMDB to the panel.
	/// </summary>
	public VideataLogin()
	{
	}
	
	/// <summary>
	/// Saves the caller's InitializingQueries value and forces it true while the panel and queries
	/// are built. It sets the value false after the panel setup and restores the saved value as the
	/// last step.
	/// </summary>
	public override void Init(WebEntryPoint w, bool flMulti, bool flSubForm)
	{
		bool bIntEventsStatus;
		MainFrm=(MyWebEntryPoint)w;
		base.Init(w,flMulti,flSubForm);
		FormIdx=MyGlb.FRM_VIDEATALOGIN;
		if (flMulti) MainFrm.AddMultipleForm(this,flSubForm);
		bIntEventsStatus=MainFrm.InitializingQueries;
		MainFrm.InitializingQueries=true;
		RTCGuid="73C081E0-0E02-42AF-A676-5D337BE78A27";
		MainFrm.RTCObj.SelectForm(RTCGuid);
		ResModeW=1;
		ResModeH=1;
		iVisualFlags=-2081;
		DesignWidth=740;
		DesignHeight=526;
		Caption=new IDVariant("Login");
		// Frames
		Frames=new AFrame[2];
		MainFrm.RTCObj.ConfigureForm(this);
		Frames[1]=new AFrame(1);
		Frames[1].Parent=this;
		Frames[1].Width=740;
		Frames[1].Height=500;
		Frames[1].FrHidden=true;
		Frames[1].Caption="Dati di login";
		Frames[1].Parent=this;
		Frames[1].FixedHeight=500;
		// The third argument, 1, matches the AFrame index created just above.
		PAN_DATIDILOGIN=new IDPanel(w,this,1,"PAN_DATIDILOGIN");
		Frames[1].Content=PAN_DATIDILOGIN;
		PAN_DATIDILOGIN.set_VisualFlag(0x2000,true);
        PAN_DATIDILOGIN.VS=MainFrm.VisualStyleList;
		PAN_DATIDILOGIN.SetRect(-2,0,0,0,0,732,476,0,0);
		PAN_DATIDILOGIN.SetRTCGuid(-1,0,"CA6449BA-0BF9-4C3D-AEFD-F9801EB5FA45");
		PAN_DATIDILOGIN.SetRect(-1,0,0,0,0,0,369,3,3);
		PAN_DATIDILOGIN.set_VisualStyle(-1,0,1);
		PAN_DATIDILOGIN.SetHeaderSize(-1,0,0,32);
		PAN_DATIDILOGIN.SetFlags(-1,0,MainFrm.GlbPanelFlags|131072|262144|1048576|4194304|2097152|16777216|8388608|33554432|2|1,-1);
		PAN_DATIDILOGIN.InitStatus=1;
		// Order matters: Init sizes the groups and fields, InitFields positions and binds them,
		// and InitQueries attaches the IMDB tables last. The panel commands that InitQueries may
		// issue then act on fully defined fields.
		PAN_DATIDILOGIN_Init();
		PAN_DATIDILOGIN_InitFields();
		PAN_DATIDILOGIN_InitQueries();
		MainFrm.RTCObj.ConfigurePanel(this,PAN_DATIDILOGIN);

		HelpFile="";
		MainFrm.InitializingQueries=false;
		// On a smartphone the form is undocked and both resize modes change from 1 to 3,
		// overriding the values set at the top of Init.
		if (MainFrm.IsSmartPhone())
		{
			DockType=0;
			Docked=false;
			ResModeW=3;
			ResModeH=3;
		}
		int i;
		// Wires each frame's content to the entry point and this form. For panels, CalcLayout runs
		// before SetDOIMDB. The caption toolbar is asked of the command object only while
		// HasCaptionToolbar is still -1.
		for (i=1;i<Frames.Length;i++)
		{
			// Content
			if (Frames[i].Content is IDPanel)
			{
				Frames[i].Content.MainFrm=w;
				Frames[i].Content.Parent=this;
				((IDPanel)Frames[i].Content).CalcLayout();
				((IDPanel)Frames[i].Content).SetDOIMDB(IMDB);
			}
			if (Frames[i].Content is OBook)
			{
				Frames[i].Content.MainFrm=w;
			}
			if (Frames[i].Content!=null)
			{
				Frames[i].Content.Collapsable=w.ParamsObj().UseCollapsableFrames;
			}
			if (Frames[i].Content!=null && Frames[i].HasCaptionToolbar==-1)
			{
				Frames[i].HasCaptionToolbar=MainFrm.CmdObj.HasCaptionToolbar(FormIdx,Frames[i].Index,Frames[i].Content.Code);
			}
		}
		// Runs after the first loop has finished, so every panel already has its layout and IMDB
		// when UpdateSubFrame is called on each of its fields.
		for (i=1;i<Frames.Length;i++)
		{
			if (Frames[i].Content is IDPanel)
			{
				for (int j=0;j<((IDPanel)Frames[i].Content).UFields();j++)
				{
					((IDPanel)Frames[i].Content).bFields(j).UpdateSubFrame();
				}
			}
		}
		// Not run for this form's only frame, which holds an IDPanel rather than an OTabView.
		for (i=1;i<Frames.Length;i++)
		{
			if (Frames[i].Content is OTabView)
			{
				((OTabView)Frames[i].Content).SelectTab(1,true);
			}
		}

		// The original size is frame 1's 740 by 500 plus padding on each axis.
		OrgWidth=Frames[1].Width+GetPadding(false);
		OrgHeight=Frames[1].Height+GetPadding(true);
		FocusPriority=0;
		ActiveElement="";
		MainFrm.RolObj.ApplyRoles(FormIdx,this);
		MainFrm.TimerObj.ActivateTimers(FormIdx,true);
		// Runs after roles and timers and before the first UpdateControls. The prefilled email is
		// therefore already in TBL_DATIDILOGIN when the refresh copies it into the result set.
		IntFormLoad();
		// Only a top-level form is resized to the screen, and only when true popups are off or the
		// form is not opened as one.
		if (!flSubForm)
		{
			if (!MainFrm.ParamsObj().TruePopup || OpenAs==0)
			{
				Resize(MainFrm.ScreenW(),MainFrm.ScreenH());
			}
		}
		// Forces the first UpdateControls to rebuild the result set even though the data table has
		// not been marked modified.
		JustLoaded=true;
		UpdateControls();
		MainFrm.InitializingQueries=bIntEventsStatus;
	}

	public override void CmdClickCB(int CmdIdx)
	{
	}

	public override void TimerTickCB(int TimerIdx)
	{
	}

	/// <summary>
	/// Rebuilds the result set only when row 1 of the data table is reported modified or the form
	/// has just loaded. Any exception is logged. JustLoaded is cleared, the caption refreshed and
	/// the base called whether or not the try block failed.
	/// </summary>
	public override void UpdateControls()
	{
		try
		{
		    if (IMDB.TblModified(IMDBDef1.TBL_DATIDILOGIN,1) || JustLoaded)
		    {
		        VIDEATALOGIN_DATIDILOGIN1();
		    }
			PAN_DATIDILOGIN.UpdatePanel(MainFrm);
		}
		catch (System.Exception e)
		{
			MainFrm.DTTObj.AddException("","VideataLogin.UpdateControls","Exception during UpdateControls",e);
		}
		JustLoaded=false;
		DOSetCaption();
		base.UpdateControls();
	}

    /// <summary>
    /// IntEndModal is empty, so Cancel keeps its initial value and the message is logged only if
    /// that value tests true.
    /// </summary>
    public override void EndModal(int CallerIdx, bool flRis)
    {
        IDVariant Cancel=new IDVariant();
        IntEndModal(new IDVariant(CallerIdx),new IDVariant(flRis),Cancel);
        if (Cancel.isTrue() && MainFrm!=null)
        {
            MainFrm.DTTObj.AddMsg(3,RTCGuid,26,"Form.EndModal","Form "+Caption+" canceled further processing after EndModal event");
        }
    }

	/// <summary>
	/// The form has no books, so a lookup by code always returns null.
	/// </summary>
	public override com.obrivia.idre.CIDREObj SearchBook(string Code)
	{
		return null;
	}	

	public static bool IsMyInstance(Object obj)
	{
		return (obj is VideataLogin);
	}

	public static string GetClassName(bool FullName)
	{
		if (!FullName)
		{
			return typeof(VideataLogin).Name;
		}
		else
		{
			return typeof(VideataLogin).FullName;
		}
	}

	/// <summary>
	/// Copies MainFrm.UserName() into the email field of row 0 and picks the starting field from
	/// it. For example, an empty name puts input on the email field, while any stored name puts it
	/// on the password field. Errors go to ErrObj and do not stop Init.
	/// </summary>
	private void IntFormLoad()
	{
		try
		{
			IMDB.set_Value(IMDBDef1.TBL_DATIDILOGIN,IMDBDef1.FLD_DATIDILOGIN_EMAILLOGIN,0,MainFrm.UserName());
			if (IMDB.Value(IMDBDef1.TBL_DATIDILOGIN,IMDBDef1.FLD_DATIDILOGIN_EMAILLOGIN,0).equals(new IDVariant(""),true))
				PAN_DATIDILOGIN.SetInput(-1,PFL_DATIDILOGIN_EMAIL,2,true);
			else
				PAN_DATIDILOGIN.SetInput(-1,PFL_DATIDILOGIN_PASSWORD,2,true);

			// Field 1 is BENVENUTO, whose header contains the markers |1 and |2. FormatMessage
			// receives the current header, the request's SERVER_NAME and the IDManager version as
			// the two arguments for them.
			PAN_DATIDILOGIN.set_FieldText(1,IDL.FormatMessage(new IDVariant(PAN_DATIDILOGIN.FieldText(1)), new IDVariant(MainFrm.Request["SERVER_NAME"]),new IDVariant(MainFrm.MyParamsObj().IDManagerVersion)).stringValue());

			PAN_DATIDILOGIN.KeyHandle = new IDVariant(1).intValue();
		}
		catch (System.Exception e)
		{
			MainFrm.ErrObj.ProcError("VideataLogin","Load",e);
		}
	}

	/// <summary>
	/// Reached only through PAN_DATIDILOGIN_ValidateCell. It reads the query-bound table, not
	/// TBL_DATIDILOGIN, and only moves focus, so it never cancels the edit.
	/// </summary>
	private void PAN_DATIDILOGIN_OnUpdatingRow(IDVariant Column,IDVariant FieldModified,IDVariant FieldWasModified,IDVariant RowWasModified,IDVariant Inserting,IDVariant Cancel)
	{
		try
		{
			// The condition is always false, so this clears flag bit 2 on the error label. That is
			// the same bit the failure branches of BottoneAccedi set, so a shown message is
			// withdrawn as soon as the user edits a cell.
			PAN_DATIDILOGIN.SetFlags(2,PFL_DATIDILOGIN_LABELERRORE,(((new IDVariant(0))).booleanValue())?2:0, 2);


			// Moves focus to the password only when an email is present and the password is still
			// empty. For example, after typing an email into a blank form, focus jumps to
			// Password.
			if (IMDB.Value(IMDBDef1.PQRY_DATIDILOGIN1,IMDBDef1.PQSL_DATIDILOGIN1_EMAILLOGIN,0).compareTo(new IDVariant(""),true)!=0
				&& IMDB.Value(IMDBDef1.PQRY_DATIDILOGIN1,IMDBDef1.PQSL_DATIDILOGIN1_PASSWORLOGIN,0).equals(new IDVariant(""),true))
				PAN_DATIDILOGIN.SetInput(-1,PFL_DATIDILOGIN_PASSWORD,2,true);
		}
		catch (System.Exception e)
		{
			MainFrm.ErrObj.ProcError("VideataLogin","DatidiloginOnUpdatingRow",e);
		}
	}

	/// <summary>
	/// Only key set 1 with key code 13, the Enter key, starts a login; every other key is ignored
	/// and Skip is left untouched.
	/// </summary>
	private void PAN_DATIDILOGIN_OnFrameKeyPress(IDVariant KeySet,IDVariant KeyCode,IDVariant Skip)
	{
		try
		{
			if (KeySet.equals(new IDVariant(1),true)&&KeyCode.equals(new IDVariant(13),true))
			BottoneAccedi();
		}
		catch (System.Exception e)
		{
			MainFrm.ErrObj.ProcError("VideataLogin","DatidiloginOnKeyPress",e);
		}
	}

	/// <summary>
	/// Returns 0 whenever the try block completes, including a failed login, and -1 only when an
	/// exception reaches the catch. Neither caller uses the result.
	/// </summary>
	private int BottoneAccedi()
	{
		try
		{
			MainFrm.CercaPersona(IMDB.Value(IMDBDef1.TBL_DATIDILOGIN,IMDBDef1.FLD_DATIDILOGIN_EMAILLOGIN,0),IMDB.Value(IMDBDef1.TBL_DATIDILOGIN,IMDBDef1.FLD_DATIDILOGIN_PASSWORLOGIN,0));
			// A user record whose username equals this fixed account name is discarded, so that
			// account always takes the failure path below.
			if (MainFrm.CURRENTUSER!=null && MainFrm.CURRENTUSER.getUSERNAME().equals(new IDVariant("service@accounts.example"),true))
				MainFrm.CURRENTUSER=null;
			if (MainFrm.CURRENTUSER!=null)
			{
				// On success the username is always stored as a setting, so a later IntFormLoad
				// can prefill it through MainFrm.UserName().
				MainFrm.SaveSetting(new IDVariant("IDManager"),new IDVariant("username"),IMDB.Value(IMDBDef1.TBL_DATIDILOGIN,IMDBDef1.FLD_DATIDILOGIN_EMAILLOGIN,0));
				//se la checkbox è vera salvo il cookie in locale del browser
				if (IMDB.Value(IMDBDef1.TBL_DATIDILOGIN,IMDBDef1.FLD_DATIDILOGIN_RICORDALOGIN,0).equals(new IDVariant(-1),true))
				{
					com.obrivia.SimpleCrypter crypter=null;
					crypter = new com.obrivia.SimpleCrypter();
					// The password from row 0 is encrypted with SimpleCrypter under a fixed key
					// string before it is stored; the same key would be needed to read it back.
					MainFrm.SaveSetting(new IDVariant("IDManager"), new IDVariant("password"),new IDVariant(crypter.Encrypt(new IDVariant("<SETTINGS_ENCRYPTION_KEY>").stringValue(),IMDB.Value(IMDBDef1.TBL_DATIDILOGIN,IMDBDef1.FLD_DATIDILOGIN_PASSWORLOGIN,0).stringValue())));
				}
				// The role is set before this form unloads and the list form opens, so the next
				// form is shown under the user's role.
				MainFrm.set_UserRole(MainFrm.CURRENTUSER.getROLE());
				//Carica la maschera di elenco applicazioni
				MainFrm.UnloadForm(FormIdx,new IDVariant(0).booleanValue());
				// Unloads this form first, then shows the application list form, passing this form
				// as the last argument.
				MainFrm.Show(MyGlb.FRM_ELENCOAPPLIC,new IDVariant(0).intValue(),this);
			}
			else
			{
				//se ottengo user null devo controllare se l'account manca
				User UTENTE=null;
				// Failure path. A temporary User carrying only the typed username is used to find
				// a matching document in ROOTSYSTEM.USERS, and the found document replaces it. A
				// null result means no such user exists there.
				UTENTE=new User(MainFrm,IMDB);
				UTENTE.setUSERNAME(IMDB.Value(IMDBDef1.TBL_DATIDILOGIN,IMDBDef1.FLD_DATIDILOGIN_EMAILLOGIN,0));
				UTENTE=(User)MainFrm.ROOTSYSTEM.USERS.GetDirect(new IDVariant(MainFrm.ROOTSYSTEM.USERS.FindDoc(UTENTE)).intValue());
				//se UTENTE==null vuol dire che in idmanager l'utente non è stato inserito
				if (UTENTE==null)
				{
					// GetConst returns the text registered under this GUID, with the literal as
					// the default. Flag bit 2 is then set so the label shows the message.
					PAN_DATIDILOGIN.set_Header(2,PFL_DATIDILOGIN_LABELERRORE,MainFrm.RTCObj.GetConst("82C8468A-9C1C-448A-9EE3-BFC0F11172E5",new IDVariant("Il nome utente inserito non è stato riconosciuto.")).stringValue());
					PAN_DATIDILOGIN.SetFlags(2,PFL_DATIDILOGIN_LABELERRORE,(((new IDVariant(-1))).booleanValue())?2:0, 2);

					PAN_DATIDILOGIN.SetInput(-1,PFL_DATIDILOGIN_EMAIL,2,true);
				}
				else if (UTENTE!=null && UTENTE.getPASSWORD().compareTo(IMDB.Value(IMDBDef1.TBL_DATIDILOGIN,IMDBDef1.FLD_DATIDILOGIN_PASSWORLOGIN,0),true)!=0)
				{
					PAN_DATIDILOGIN.set_Header(2,PFL_DATIDILOGIN_LABELERRORE,MainFrm.RTCObj.GetConst("BED2FDFF-8FE3-42FC-ABA1-7A1D65DC02EF",new IDVariant("La password non è corretta.")).stringValue());
					PAN_DATIDILOGIN.SetFlags(2,PFL_DATIDILOGIN_LABELERRORE,(((new IDVariant(-1))).booleanValue())?2:0, 2);

					PAN_DATIDILOGIN.SetInput(-1,PFL_DATIDILOGIN_PASSWORD,2,true);
				}
				else
				{
					PAN_DATIDILOGIN.set_Header(2,PFL_DATIDILOGIN_LABELERRORE,MainFrm.RTCObj.GetConst("1BCB74F3-C605-4D89-816A-67E07397BAD5",new IDVariant("E' avvenuto un errore durante il controllo dei dati. Si prega di riprovare più tardi.")).stringValue());
					PAN_DATIDILOGIN.SetFlags(2,PFL_DATIDILOGIN_LABELERRORE,(((new IDVariant(-1))).booleanValue())?2:0,2);
				}
			}
			return 0;
		}
		catch (System.Exception e)
		{
			MainFrm.ErrObj.ProcError("VideataLogin","BottoneAccedi",e);
			return -1;
		}
	}

	/// <summary>
	/// Empties the result set, then adds one result row for each data-table row. Each new row is
	/// linked to the data row and to its three fields by position. For example, one data row yields
	/// one linked result row. At Eof the data cursor is put back on the first row and the loop
	/// ends. An empty data table leaves the result set empty and the data cursor unmoved.
	/// </summary>
	private void VIDEATALOGIN_DATIDILOGIN1()
	{
	    IMDB.TblTruncate(IMDBDef1.PQRY_DATIDILOGIN1_RS);
	    IMDB.TblMoveFirst(IMDBDef1.TBL_DATIDILOGIN,0);
	    while (!IMDB.Eof(IMDBDef1.TBL_DATIDILOGIN,0))
	    {
	        IMDB.TblAddNew(IMDBDef1.PQRY_DATIDILOGIN1_RS,0);
	        IMDB.TblLinkRow(IMDBDef1.PQRY_DATIDILOGIN1_RS,0,IMDBDef1.TBL_DATIDILOGIN,0);
	        IMDB.TblLinkField(IMDBDef1.PQRY_DATIDILOGIN1_RS,0,0,IMDBDef1.TBL_DATIDILOGIN,IMDBDef1.FLD_DATIDILOGIN_EMAILLOGIN,0);
	        IMDB.TblLinkField(IMDBDef1.PQRY_DATIDILOGIN1_RS,1,0,IMDBDef1.TBL_DATIDILOGIN,IMDBDef1.FLD_DATIDILOGIN_PASSWORLOGIN,0);
	        IMDB.TblLinkField(IMDBDef1.PQRY_DATIDILOGIN1_RS,2,0,IMDBDef1.TBL_DATIDILOGIN,IMDBDef1.FLD_DATIDILOGIN_RICORDALOGIN,0);
	        IMDB.TblMoveNext(IMDBDef1.TBL_DATIDILOGIN,0);
	        if (IMDB.Eof(IMDBDef1.TBL_DATIDILOGIN,0))
	        {
	            IMDB.TblMoveFirst(IMDBDef1.TBL_DATIDILOGIN,0);
	            break;
	        }
    	}
	    // Leaves the result set on its first row for the panel.
	    IMDB.TblMoveFirst(IMDBDef1.PQRY_DATIDILOGIN1_RS,0);
	}

	/// <summary>
	/// This and the following overrides are empty. Because they override without calling the base,
	/// each one replaces any base behaviour with nothing.
	/// </summary>
	public override void IntFormUnload(IDVariant Cancel, IDVariant Confirm)
	{
	}

	public override void Form_Activate()
	{
	}

	public override void Form_Deactivate(IDVariant Cancel)
	{
	}

	private void IntEndModal(IDVariant LookupForm, IDVariant Result, IDVariant Cancel)
	{
	}

	public override void OnChangeDocument(IDDocument OldDocument)
	{
	}

	public override void OnSendMessage(IDVariant Message, WebForm Sender, IDDocument Doc, IDVariant Par1, IDVariant Par2, IDVariant Par3, IDVariant Par4)
	{
	}

 	/// <summary>
 	/// Every panel command is passed unchanged to the entry point's handler.
 	/// </summary>
 	private void PAN_DATIDILOGIN_OnPanelCommand(IDVariant Command, IDVariant Cancel, IDVariant UserOperation)
 	{
		MainFrm.OnPanelCommand(PAN_DATIDILOGIN, Command, Cancel, UserOperation);
	}
 	/// <summary>
 	/// Only the Accedi field starts a login. The active panel and field indexes are recorded first,
 	/// and Cancel is set true after the login attempt; other fields are ignored.
 	/// </summary>
 	private void PAN_DATIDILOGIN_CellActivated(IDVariant ColIndex, IDVariant Cancel)
 	{
 		if (ColIndex.intValue()==PFL_DATIDILOGIN_BOTTONACCEDI)
 		{
 			IdxPanelActived = ((WebFrame)PAN_DATIDILOGIN).FrIndex;
 			IdxFieldActived = ColIndex.intValue();
 			BottoneAccedi();
			Cancel.set(IDVariant.TRUE);
 		}
	}
 	/// <summary>
 	/// Forwards the cell event to OnUpdatingRow, mapping ColIndex to Column, CellModified to
 	/// FieldModified and IsInsert to Inserting, with Cancel passed last. Any exception that escapes
 	/// is dropped here, so validation never fails on its account.
 	/// </summary>
 	private void PAN_DATIDILOGIN_ValidateCell(IDVariant ColIndex, IDVariant CellModified,IDVariant Cancel,IDVariant FldWasModified,IDVariant RowWasModified,IDVariant IsInsert)
 	{
		try
		{
 			PAN_DATIDILOGIN_OnUpdatingRow(ColIndex,CellModified, FldWasModified, RowWasModified, IsInsert, Cancel);
		}
		catch (System.Exception)
		{
		}
	}

 	private void PAN_DATIDILOGIN_ValidateRow(IDVariant Cancel)
 	{
	}

	/// <summary>
	/// Declares group and field counts with SetSize: level 0 with 0 entries, 1 group, and 8 fields.
	/// Each field then gets an RTC GUID, header, visual style and flags. EMAIL and PASSWORD share
	/// the same flags value; the error label starts with its own placeholder header.
	/// </summary>
	private void PAN_DATIDILOGIN_Init()
	{
		PAN_DATIDILOGIN.SetSize(0,0);
		PAN_DATIDILOGIN.SetSize(1,1);
		PAN_DATIDILOGIN.SetRTCGuid(1,0,"62CDFC3A-CB92-4FCC-8304-892AABF19BD4");
		PAN_DATIDILOGIN.set_Header(1,0,"Introduci i dati per effettuare il login");
		PAN_DATIDILOGIN.set_ToolTip(1,0,"");
		PAN_DATIDILOGIN.set_VisualStyle(1,0,1);
		PAN_DATIDILOGIN.SetRect(1,0,0,92,124,460,96,0,0);
		PAN_DATIDILOGIN.SetRect(1,0,1,108,124,464,96,0,0);
		PAN_DATIDILOGIN.SetHeaderSize(1,0,0,201);
		PAN_DATIDILOGIN.SetHeaderSize(1,0,1,17);
		PAN_DATIDILOGIN.SetHeaderPos(1,0,0,3);
		PAN_DATIDILOGIN.SetHeaderPos(1,0,1,3);
		PAN_DATIDILOGIN.SetFlags(1,0,3,-1);
		PAN_DATIDILOGIN.SetSize(2,8);
		PAN_DATIDILOGIN.SetRTCGuid(2,PFL_DATIDILOGIN_ICONA,"0193F57D-FF94-4F80-B43B-746E6B6B1287");
		PAN_DATIDILOGIN.set_Header(2,PFL_DATIDILOGIN_ICONA,"");
		PAN_DATIDILOGIN.set_VisualStyle(2,PFL_DATIDILOGIN_ICONA,24);
		PAN_DATIDILOGIN.SetImage(2,PFL_DATIDILOGIN_ICONA,0,"foglia 48x48 immagine 60x60.gif",false);
		PAN_DATIDILOGIN.SetFlags(2,PFL_DATIDILOGIN_ICONA,393219,-1);
		PAN_DATIDILOGIN.SetRTCGuid(2,PFL_DATIDILOGIN_BENVENUTO,"B3184669-E351-4D34-9184-E1185F1059D4");
		PAN_DATIDILOGIN.set_Header(2,PFL_DATIDILOGIN_BENVENUTO,"Benvenuto nel sistema di gestione delle applicazioni WEB<br>\n<i>Nome server: |1<br/>\nVersione IDManager: |2</i>");
		PAN_DATIDILOGIN.set_VisualStyle(2,PFL_DATIDILOGIN_BENVENUTO,24);
		PAN_DATIDILOGIN.SetFlags(2,PFL_DATIDILOGIN_BENVENUTO,393219,-1);
		PAN_DATIDILOGIN.SetRTCGuid(2,PFL_DATIDILOGIN_SPAZIATORE,"2D583B05-3031-4DD3-AF39-0A205E7D6AB9");
		PAN_DATIDILOGIN.set_Header(2,PFL_DATIDILOGIN_SPAZIATORE,"");
		PAN_DATIDILOGIN.set_VisualStyle(2,PFL_DATIDILOGIN_SPAZIATORE,6);
		PAN_DATIDILOGIN.SetFlags(2,PFL_DATIDILOGIN_SPAZIATORE,393219,-1);
		PAN_DATIDILOGIN.SetRTCGuid(2,PFL_DATIDILOGIN_EMAIL,"4E1BCDC8-0BE2-437E-B19E-CEAEF49A1893");
		PAN_DATIDILOGIN.set_Header(2,PFL_DATIDILOGIN_EMAIL,"E-mail");
		PAN_DATIDILOGIN.set_ToolTip(2,PFL_DATIDILOGIN_EMAIL,"Introduci qui il nome che hai usato per registrare l'account");
		PAN_DATIDILOGIN.set_VisualStyle(2,PFL_DATIDILOGIN_EMAIL,16);
		PAN_DATIDILOGIN.SetFlags(2,PFL_DATIDILOGIN_EMAIL,33964035,-1);
		PAN_DATIDILOGIN.SetRTCGuid(2,PFL_DATIDILOGIN_PASSWORD,"BC058885-D9F5-4741-9645-5F82B2B636E7");
		PAN_DATIDILOGIN.set_Header(2,PFL_DATIDILOGIN_PASSWORD,"Password");
		PAN_DATIDILOGIN.set_ToolTip(2,PFL_DATIDILOGIN_PASSWORD,"");
		PAN_DATIDILOGIN.set_VisualStyle(2,PFL_DATIDILOGIN_PASSWORD,12);
		PAN_DATIDILOGIN.SetFlags(2,PFL_DATIDILOGIN_PASSWORD,33964035,-1);
		PAN_DATIDILOGIN.SetRTCGuid(2,PFL_DATIDILOGIN_RICORDALOGIN,"A50DEEB8-48A4-44B6-9DFE-72622F1C2519");
		PAN_DATIDILOGIN.set_Header(2,PFL_DATIDILOGIN_RICORDALOGIN,"Ricordati di me");
		PAN_DATIDILOGIN.set_ToolTip(2,PFL_DATIDILOGIN_RICORDALOGIN,"Clicca per non dover digitare di nuovo la password quando accedi da questo terminale.");
		PAN_DATIDILOGIN.set_VisualStyle(2,PFL_DATIDILOGIN_RICORDALOGIN,11);
		PAN_DATIDILOGIN.SetFlags(2,PFL_DATIDILOGIN_RICORDALOGIN,409603,-1);
		PAN_DATIDILOGIN.SetRTCGuid(2,PFL_DATIDILOGIN_BOTTONACCEDI,"97E0CA2C-9B8B-4B75-9273-9C393E544F1C");
		PAN_DATIDILOGIN.set_Header(2,PFL_DATIDILOGIN_BOTTONACCEDI,"Accedi");
		PAN_DATIDILOGIN.set_VisualStyle(2,PFL_DATIDILOGIN_BOTTONACCEDI,17);
		PAN_DATIDILOGIN.SetImage(2,PFL_DATIDILOGIN_BOTTONACCEDI,0,"btn96_sm.gif",true);
		PAN_DATIDILOGIN.SetFlags(2,PFL_DATIDILOGIN_BOTTONACCEDI,17043459,-1);
		PAN_DATIDILOGIN.SetRTCGuid(2,PFL_DATIDILOGIN_LABELERRORE,"1A2E6F00-C740-4035-8D71-F5BB17E6EADC");
		PAN_DATIDILOGIN.set_Header(2,PFL_DATIDILOGIN_LABELERRORE,"Text to show here");
		PAN_DATIDILOGIN.set_VisualStyle(2,PFL_DATIDILOGIN_LABELERRORE,23);
		PAN_DATIDILOGIN.SetFlags(2,PFL_DATIDILOGIN_LABELERRORE,262145,-1);
	}

	/// <summary>
	/// Each field gets two rectangles, indexed 0 and 1 in the third argument, with a header size
	/// and row count for each. For example, Email sits at (192,136) size 356x24 in the first and at
	/// (212,136) in the second.
	/// </summary>
	private void PAN_DATIDILOGIN_InitFields()
	{

		PAN_DATIDILOGIN.SetRect(2,PFL_DATIDILOGIN_ICONA,0,4,20,48,56,1,1);
		PAN_DATIDILOGIN.SetHeaderSize(2,PFL_DATIDILOGIN_ICONA,0,new IDVariant(0).intValue());
		PAN_DATIDILOGIN.SetNumRow(2,PFL_DATIDILOGIN_ICONA,0,3);
		PAN_DATIDILOGIN.SetRect(2,PFL_DATIDILOGIN_ICONA,1,24,20,48,56,1,1);
		PAN_DATIDILOGIN.SetHeaderSize(2,PFL_DATIDILOGIN_ICONA,1,new IDVariant(0).intValue());
		PAN_DATIDILOGIN.SetNumRow(2,PFL_DATIDILOGIN_ICONA,1,3);
		PAN_DATIDILOGIN.SetFieldPage(PFL_DATIDILOGIN_ICONA,-1,-1);
		PAN_DATIDILOGIN.SetFieldPanel(PFL_DATIDILOGIN_ICONA,-1,"","ICONA",0,0,0,-13997);

		PAN_DATIDILOGIN.SetRect(2,PFL_DATIDILOGIN_BENVENUTO,0,64,24,520,52,1,1);
		PAN_DATIDILOGIN.SetHeaderSize(2,PFL_DATIDILOGIN_BENVENUTO,0,new IDVariant(0).intValue());
		PAN_DATIDILOGIN.SetNumRow(2,PFL_DATIDILOGIN_BENVENUTO,0,3);
		PAN_DATIDILOGIN.SetRect(2,PFL_DATIDILOGIN_BENVENUTO,1,84,20,520,56,1,1);
		PAN_DATIDILOGIN.SetHeaderSize(2,PFL_DATIDILOGIN_BENVENUTO,1,new IDVariant(0).intValue());
		PAN_DATIDILOGIN.SetNumRow(2,PFL_DATIDILOGIN_BENVENUTO,1,3);
		PAN_DATIDILOGIN.SetFieldPage(PFL_DATIDILOGIN_BENVENUTO,-1,-1);
		PAN_DATIDILOGIN.SetFieldPanel(PFL_DATIDILOGIN_BENVENUTO,-1,"","BENVENUTO",0,0,0,-13997);
		PAN_DATIDILOGIN.SetRect(2,PFL_DATIDILOGIN_SPAZIATORE,0,96,128,16,12,1,1);
		PAN_DATIDILOGIN.SetHeaderSize(2,PFL_DATIDILOGIN_SPAZIATORE,0,new IDVariant(0).intValue());
		PAN_DATIDILOGIN.SetNumRow(2,PFL_DATIDILOGIN_SPAZIATORE,0,new IDVariant(1).intValue());
		PAN_DATIDILOGIN.SetRect(2,PFL_DATIDILOGIN_SPAZIATORE,1,112,128,16,12,1,1);
		PAN_DATIDILOGIN.SetHeaderSize(2,PFL_DATIDILOGIN_SPAZIATORE,1,new IDVariant(0).intValue());
		PAN_DATIDILOGIN.SetNumRow(2,PFL_DATIDILOGIN_SPAZIATORE,1,new IDVariant(1).intValue());
		PAN_DATIDILOGIN.SetFieldPage(PFL_DATIDILOGIN_SPAZIATORE,-1,0);
		PAN_DATIDILOGIN.SetFieldPanel(PFL_DATIDILOGIN_SPAZIATORE,-1,"","SPAZIATORE",0,0,0,-13997);
		PAN_DATIDILOGIN.SetRect(2,PFL_DATIDILOGIN_EMAIL,0,192,136,356,24,3,1);
		PAN_DATIDILOGIN.SetHeaderSize(2,PFL_DATIDILOGIN_EMAIL,0,new IDVariant(100).intValue());
		PAN_DATIDILOGIN.SetNumRow(2,PFL_DATIDILOGIN_EMAIL,0,new IDVariant(1).intValue());
		PAN_DATIDILOGIN.SetAbbrHeader(2,PFL_DATIDILOGIN_EMAIL,0,"E-mail");
		PAN_DATIDILOGIN.SetRect(2,PFL_DATIDILOGIN_EMAIL,1,212,136,356,24,1,1);
		PAN_DATIDILOGIN.SetHeaderSize(2,PFL_DATIDILOGIN_EMAIL,1,new IDVariant(100).intValue());
		PAN_DATIDILOGIN.SetNumRow(2,PFL_DATIDILOGIN_EMAIL,1,new IDVariant(1).intValue());
		PAN_DATIDILOGIN.SetAbbrHeader(2,PFL_DATIDILOGIN_EMAIL,1,"E-mail");
		PAN_DATIDILOGIN.SetFieldPage(PFL_DATIDILOGIN_EMAIL,-1,0);
		// Only Email, Password and RicordaLogin are bound to columns here, with the same field
		// params as the IMDB tables; decorative fields pass -1 and an empty column.
		PAN_DATIDILOGIN.SetFieldPanel(PFL_DATIDILOGIN_EMAIL,0,"A.EMAILLOGIN","EMAILLOGIN",5,49,0,-13997);
		PAN_DATIDILOGIN.SetRect(2,PFL_DATIDILOGIN_PASSWORD,0,192,164,356,24,3,1);
		PAN_DATIDILOGIN.SetHeaderSize(2,PFL_DATIDILOGIN_PASSWORD,0,new IDVariant(100).intValue());
		PAN_DATIDILOGIN.SetNumRow(2,PFL_DATIDILOGIN_PASSWORD,0,new IDVariant(1).intValue());
		PAN_DATIDILOGIN.SetAbbrHeader(2,PFL_DATIDILOGIN_PASSWORD,0,"Password");
		PAN_DATIDILOGIN.SetRect(2,PFL_DATIDILOGIN_PASSWORD,1,212,164,356,24,1,1);
		PAN_DATIDILOGIN.SetHeaderSize(2,PFL_DATIDILOGIN_PASSWORD,1,new IDVariant(100).intValue());
		PAN_DATIDILOGIN.SetNumRow(2,PFL_DATIDILOGIN_PASSWORD,1,new IDVariant(1).intValue());
		PAN_DATIDILOGIN.SetAbbrHeader(2,PFL_DATIDILOGIN_PASSWORD,1,"Password");
		PAN_DATIDILOGIN.SetFieldPage(PFL_DATIDILOGIN_PASSWORD,-1,0);
		PAN_DATIDILOGIN.SetFieldPanel(PFL_DATIDILOGIN_PASSWORD,0,"A.PASSWORLOGIN","PASSWORLOGIN",5,49,0,-13997);
		PAN_DATIDILOGIN.SetRect(2,PFL_DATIDILOGIN_RICORDALOGIN,0,192,192,128,24,1,1);
		PAN_DATIDILOGIN.SetHeaderSize(2,PFL_DATIDILOGIN_RICORDALOGIN,0,new IDVariant(100).intValue());
		PAN_DATIDILOGIN.SetNumRow(2,PFL_DATIDILOGIN_RICORDALOGIN,0,new IDVariant(1).intValue());
		PAN_DATIDILOGIN.SetAbbrHeader(2,PFL_DATIDILOGIN_RICORDALOGIN,0,"Ricordati di me");
		PAN_DATIDILOGIN.SetRect(2,PFL_DATIDILOGIN_RICORDALOGIN,1,212,192,128,24,1,1);
		PAN_DATIDILOGIN.SetHeaderSize(2,PFL_DATIDILOGIN_RICORDALOGIN,1,new IDVariant(100).intValue());
		PAN_DATIDILOGIN.SetNumRow(2,PFL_DATIDILOGIN_RICORDALOGIN,1,new IDVariant(1).intValue());
		PAN_DATIDILOGIN.SetAbbrHeader(2,PFL_DATIDILOGIN_RICORDALOGIN,1,"Ricordati di me");
		PAN_DATIDILOGIN.SetFieldPage(PFL_DATIDILOGIN_RICORDALOGIN,-1,0);
		PAN_DATIDILOGIN.SetFieldPanel(PFL_DATIDILOGIN_RICORDALOGIN,0,"A.RICORDALOGIN","RICORDALOGIN",1,2,0,-13997);

		// Uses the value list registered under this GUID when PanelValueList finds it. Otherwise
		// it falls back to -1 for "true" and 0 for "false", the values that BottoneAccedi tests.
		if (!MainFrm.RTCObj.PanelValueList(PAN_DATIDILOGIN,PFL_DATIDILOGIN_RICORDALOGIN,"78B75DA2-DBDF-11D4-900E-726096000000"))
		{
		    PAN_DATIDILOGIN.SetValueListItem(PFL_DATIDILOGIN_RICORDALOGIN,new IDVariant(-1),"true","Condizione vera","",-1);
		    PAN_DATIDILOGIN.SetValueListItem(PFL_DATIDILOGIN_RICORDALOGIN,new IDVariant(0),"false","Condizione falsa","",-1);
		}
		PAN_DATIDILOGIN.SetRect(2,PFL_DATIDILOGIN_BOTTONACCEDI,0,420,194,132,24,1,1);
		PAN_DATIDILOGIN.SetHeaderSize(2,PFL_DATIDILOGIN_BOTTONACCEDI,0,new IDVariant(0).intValue());
		PAN_DATIDILOGIN.SetNumRow(2,PFL_DATIDILOGIN_BOTTONACCEDI,0,new IDVariant(1).intValue());
		PAN_DATIDILOGIN.SetRect(2,PFL_DATIDILOGIN_BOTTONACCEDI,1,472,196,96,20,1,1);
		PAN_DATIDILOGIN.SetHeaderSize(2,PFL_DATIDILOGIN_BOTTONACCEDI,1,new IDVariant(0).intValue());
		PAN_DATIDILOGIN.SetNumRow(2,PFL_DATIDILOGIN_BOTTONACCEDI,1,new IDVariant(1).intValue());
		PAN_DATIDILOGIN.SetFieldPage(PFL_DATIDILOGIN_BOTTONACCEDI,-1,0);
		PAN_DATIDILOGIN.SetFieldPanel(PFL_DATIDILOGIN_BOTTONACCEDI,-1,"","BOTTONACCEDI",0,0,0,-13997);
		PAN_DATIDILOGIN.SetRect(2,PFL_DATIDILOGIN_LABELERRORE,0,20,224,548,24,1,1);
		PAN_DATIDILOGIN.SetHeaderSize(2,PFL_DATIDILOGIN_LABELERRORE,0,new IDVariant(0).intValue());
		PAN_DATIDILOGIN.SetNumRow(2,PFL_DATIDILOGIN_LABELERRORE,0,new IDVariant(1).intValue());
		PAN_DATIDILOGIN.SetRect(2,PFL_DATIDILOGIN_LABELERRORE,1,112,228,456,32,1,1);
		PAN_DATIDILOGIN.SetHeaderSize(2,PFL_DATIDILOGIN_LABELERRORE,1,new IDVariant(0).intValue());
		// The error label gets two rows in its second rectangle, where its height is 32; its first
		// rectangle has one row.
		PAN_DATIDILOGIN.SetNumRow(2,PFL_DATIDILOGIN_LABELERRORE,1,new IDVariant(2).intValue());
		PAN_DATIDILOGIN.SetFieldPage(PFL_DATIDILOGIN_LABELERRORE,-1,-1);
		PAN_DATIDILOGIN.SetFieldPanel(PFL_DATIDILOGIN_LABELERRORE,-1,"","LABELERRORE",0,0,0,-13997);
	}

	/// <summary>
	/// Binds the panel to PQRY_DATIDILOGIN1 and uses the result set as query 0, with
	/// TBL_DATIDILOGIN as master. Each input field is mapped to its data-table column, which is how
	/// panel edits reach the table BottoneAccedi reads.
	/// </summary>
	private void PAN_DATIDILOGIN_InitQueries()
	{
        PAN_DATIDILOGIN.SetSize(3,1);
        PAN_DATIDILOGIN.SetIMDB(IMDB,"PQRY_DATIDILOGIN1",true);
        PAN_DATIDILOGIN.set_SetString(-1,"Record");
		PAN_DATIDILOGIN.SetQueryIMDB(0,IMDBDef1.PQRY_DATIDILOGIN1_RS,IMDBDef1.TBL_DATIDILOGIN);
		JustLoaded=true; // Al primo UpdateControls deve ricaricare sempre TBL_DATIDILOGIN
		PAN_DATIDILOGIN.SetFieldPrimaryIndex(PFL_DATIDILOGIN_EMAIL,IMDBDef1.FLD_DATIDILOGIN_EMAILLOGIN);
		PAN_DATIDILOGIN.SetFieldPrimaryIndex(PFL_DATIDILOGIN_PASSWORD,IMDBDef1.FLD_DATIDILOGIN_PASSWORLOGIN);
		PAN_DATIDILOGIN.SetFieldPrimaryIndex(PFL_DATIDILOGIN_RICORDALOGIN,IMDBDef1.FLD_DATIDILOGIN_RICORDALOGIN);
        PAN_DATIDILOGIN.SetMasterTable(0,"DATIDILOGIN");
        // Only when the panel is in status 2 are commands 2 and 4 issued. iUseListQBE is forced to
        // 0 for those two commands and then put back to its earlier value.
        if (PAN_DATIDILOGIN.Status()==2)
        {   int oldiqbe=PAN_DATIDILOGIN.iUseListQBE;
            PAN_DATIDILOGIN.iUseListQBE=0;
            PAN_DATIDILOGIN.PanelCommand(2);
            PAN_DATIDILOGIN.PanelCommand(4);
            PAN_DATIDILOGIN.iUseListQBE=oldiqbe;
        }
	}

	/// <summary>
	/// Events from any other panel are ignored; this form has only PAN_DATIDILOGIN.
	/// </summary>
	public override void ValidateCell(IDPanel SrcObj, IDVariant ColIndex, IDVariant CellModified, IDVariant Cancel, IDVariant FldWasModified, IDVariant RowWasModified, IDVariant IsInsert)
	{
		if (SrcObj==PAN_DATIDILOGIN)
		{
			PAN_DATIDILOGIN_ValidateCell(ColIndex,CellModified,Cancel,FldWasModified,RowWasModified,IsInsert);
		}
	}

	/// <summary>
	/// PAN_DATIDILOGIN_ValidateRow is empty, so row validation never cancels.
	/// </summary>
	public override void ValidateRow(IDPanel SrcObj, IDVariant Cancel)
	{
		if (SrcObj==PAN_DATIDILOGIN)
		{
			PAN_DATIDILOGIN_ValidateRow(Cancel);
		}
	}

	/// <summary>
	/// Empty, so the panel gets no per-row property changes from this form.
	/// </summary>
	public override void DynamicProperties(IDPanel SrcObj)
	{
	}

	/// <summary>
	/// Routes activation of this panel's fields to PAN_DATIDILOGIN_CellActivated, where only the
	/// Accedi field acts.
	/// </summary>
	public override void CellActivated(IDPanel SrcObj, IDVariant ColIndex, IDVariant Cancel)
	{
		if (SrcObj==PAN_DATIDILOGIN)
		{
			PAN_DATIDILOGIN_CellActivated(ColIndex,Cancel);
		}
	}

	public override void OnChangePage(IDPanel SrcObj, IDVariant NewPage, IDVariant Cancel)
	{
	}

	public override void OnChangeLayout(IDPanel SrcObj, IDVariant NewLayout, IDVariant Cancel)
	{
	}

	public override void OnChangeRow(IDPanel SrcObj)
	{
	}

	public override void OnSelectingRow(IDPanel SrcObj)
	{
	}

	public override void OnSorting(IDPanel SrcObj, IDVariant FldIdx, IDVariant Cancel)
	{
	}

	public override void OnChangeSelection(IDPanel SrcObj, IDVariant NewVal, IDVariant Final, IDVariant Cancel)
	{
	}

	public override void OnChangeLocking(IDPanel SrcObj, IDVariant NewLocking, IDVariant Cancel)
	{
	}

	public override void OnChangeStatus(IDPanel SrcObj, IDVariant OldStatus)
	{
	}

	/// <summary>
	/// Routes this panel's commands on to MainFrm.OnPanelCommand through
	/// PAN_DATIDILOGIN_OnPanelCommand.
	/// </summary>
	public override void OnPanelCommand(IDPanel SrcObj, IDVariant Command, IDVariant Cancel, IDVariant UserOp)
	{
		if (SrcObj==PAN_DATIDILOGIN)
		{
			PAN_DATIDILOGIN_OnPanelCommand(Command,Cancel,UserOp);
		}
	}


	/// <summary>
	/// The database lifecycle hooks from here to OnDBError are empty; the login never saves through
	/// the panel, so no insert, update or commit logic runs here.
	/// </summary>
	public override void BeforeFind(IDPanel SrcObj, IDVariant Cancel)
	{
	}

	public override void BeforeInsert(IDPanel SrcObj, IDVariant Cancel)
	{
	}

	public override void BeforeUpdate(IDPanel SrcObj, IDVariant Cancel)
	{
	}

	public override void BeforeBlobUpdate(IDPanel SrcObj, IDVariant Cancel, IDVariant Column, IDVariant Size, IDVariant Extension, IDVariant FilePath)
	{
	}

	public override void BeforeDelete(IDPanel SrcObj, IDVariant Cancel)
	{
	}

	public override void AfterInsert(IDPanel SrcObj)
	{
	}

	public override void AfterUpdate(IDPanel SrcObj)
	{
	}

	public override void AfterBlobUpdate(IDPanel SrcObj, IDVariant Column, IDVariant Size, IDVariant Extension)
	{
	}

	public override void AfterDelete(IDPanel SrcObj)
	{
	}

	public override void AfterFind(IDPanel SrcObj, IDVariant CmdFind)
	{
	}

	public override void BeforeCommit(IDPanel SrcObj, IDVariant Cancel)
	{
	}

	public override void AfterCommit(IDPanel SrcObj, IDVariant RowUpdated, IDVariant RowError)
	{
	}

	public override void OnDBError(IDPanel SrcObj, IDVariant Cancel, IDVariant Skip, IDVariant ErrNum, IDVariant ErrMsg, IDVariant NativeErrNum, IDVariant PanOp, IDDocument Doc)
	{
	}

	public override void OnDownloadBlob(IDPanel SrcObj, IDVariant Cancel, IDVariant Column, IDVariant Size, IDVariant Extension, IDVariant Inline, IDVariant Filename, IDVariant MimeType)
	{
	}

	public override void OnPrint(IDPanel SrcObj, IDVariant Cancel, IDVariant Dest, IDVariant SetWC)
	{
	}

	/// <summary>
	/// Tab and tree events are left empty, since the form has no tab view or tree.
	/// </summary>
	public override void TabClick(OTabView SrcObj, IDVariant PreviousPage, IDVariant Cancel)
	{
	}

	public override void NodeClick(ATree SrcObj, ATreeNode Node)
	{
	}

	public override void OnTreeDropNode(ATree SrcObj, IDVariant SourceHash, IDVariant SourceTreeIndex, IDVariant DestinationHash, IDVariant ShiftKey, IDVariant AltKey, IDVariant ControlKey)
	{
	}

	public override void OnTreeExpandNode(ATree SrcObj, IDVariant HashKey, IDVariant Cancel)
	{
	}

	public override void OnTreeActivateNode(ATree SrcObj, IDVariant HashKey, IDVariant Cancel)
	{
	}

	public override void OnTreeChangeSelNode(ATree SrcObj, IDVariant HashKey, IDVariant Selected, IDVariant Cancel, IDVariant Final)
	{
	}

	public override void OnTreeDropDoc(ATree SrcObj, IDDocument SourceDoc, IDDocument DestDoc, IDVariant ShiftKey, IDVariant AltKey, IDVariant ControlKey, IDVariant Cancel)
	{
	}

	public override void OnTreeExpandDoc(ATree SrcObj, IDDocument Doc, IDVariant Cancel)
	{
	}

	public override void OnTreeActivateDoc(ATree SrcObj, IDDocument Doc, IDVariant Cancel)
	{
	}

	public override void OnTreeChangeSelDoc(ATree SrcObj, IDDocument Doc, IDVariant Selected, IDVariant Cancel, IDVariant Final)
	{
	}

	/// <summary>
	/// Book events are left empty, since the form has no book.
	/// </summary>
	public override void OnFormattingSection(OBook SrcObj, int SectionID)
	{
	}

	public override void OnAfterFormattingSection(OBook SrcObj, int SectionID)
	{
	}

	public override void OnFormattingPage(OBook SrcObj, int PageID)
	{
	}

	public override void OnChangingSpan(OBook SrcObj, int SpanIdx, IDVariant OldVal, IDVariant NewVal, IDVariant Cancel)
	{
	}

	public override void OnBoxDrop(OBook SrcObj, IDVariant SrcBoxIdx, IDVariant DstBoxIdx)
	{
	}

	public override void OnBoxTransform(OBook SrcObj, IDVariant BoxIdx, IDVariant NewX, IDVariant NewY, IDVariant NewW, IDVariant NewH, IDVariant Cancel)
	{
	}

	public override void OnConnecting(OBook SrcObj, IDConnection DBConn)
	{
	}

	public override void Activated(OBook SrcObj, int ObjID, string BoxName)
	{
	}

	public override void OnIMDBUpdate(OBook SrcObj, int ReportIdx)
	{
	}

	public override void OnPreview(OBook SrcObj)
	{
	}

	/// <summary>
	/// Command set and frame events are left empty; the form defines no commands, and CmdClickCB is
	/// empty too.
	/// </summary>
	public override void OnOpenPopup(ACommand SrcObj, IDVariant Direction, IDVariant Cancel)
	{
	}

	public override void OnCmdSetCommand(ACommand SrcObj, IDVariant CmdIdx, IDVariant ChildIdx, IDVariant Cancel)
	{
	}

	public override void OnCmdSetGeneralDrag(ACommand SrcObj, IDVariant DragInfo, IDVariant CmdIdx, IDVariant ChildIdx)
	{
	}

	public override void OnCmdSetGeneralDrop(ACommand SrcObj, IDVariant DragInfo, IDVariant CmdIdx, IDVariant ChildIdx)
	{
	}

	public override void OnChangeCollapse(WebFrame SrcObj, IDVariant Collapse, IDVariant Cancel)
	{
	}

	public override void OnGraphClick(WebFrame SrcObj, IDVariant NumSerie, IDVariant NumPoint)
	{
	}

	public override void OnGraphOptions(WebFrame SrcObj, IDVariant Options)
	{
	}

	public override void OnRenderToolbar(WebFrame SrcObj, IDVariant CmdIdx, IDVariant Visible)
	{
	}

	public override void OnBookCommand(OBook SrcObj, IDVariant Command, IDVariant Cancel, IDVariant UserOp)
	{
	}

	public override void OnCmdSetChangeExpand(ACommand SrcObj, IDVariant Expand, IDVariant Cancel)
	{
	}

	public override void OnTreeChangeExpandNode(ATree SrcObj, IDVariant HashKey, IDVariant Expanded, IDVariant Cancel)
	{
	}

	public override void OnTreeChangeExpandDoc(ATree SrcObj, IDDocument Doc, IDVariant Expanded, IDVariant Cancel)
	{
	}

	/// <summary>
	/// Mouse click handlers for every object type are empty; clicks reach the login only through
	/// CellActivated on the Accedi field.
	/// </summary>
	public override void OnMouseClick(IDPanel SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant c, IDVariant r, IDVariant cancel)
	{
	}

	public override void OnMouseDoubleClick(IDPanel SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant c, IDVariant r, IDVariant cancel)
	{
	}

	public override void OnMouseClick(OBook SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant boxid, IDVariant cancel)
	{
	}

	public override void OnMouseDoubleClick(OBook SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant boxid, IDVariant cancel)
	{
	}

	public override void OnMouseClick(ATree SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant nodehash, IDDocument doc, IDVariant cancel)
	{
	}

	public override void OnMouseDoubleClick(ATree SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant nodehash, IDDocument doc, IDVariant cancel)
	{
	}

	public override void OnMouseClick(AGraph SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant numserie, IDVariant recordselected, IDVariant cancel)
	{
	}

	public override void OnMouseDoubleClick(AGraph SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant numserie, IDVariant recordselected, IDVariant cancel)
	{
	}

	public override void OnMouseClick(OTabView SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant tabid, IDVariant cancel)
	{
	}

	public override void OnMouseDoubleClick(OTabView SrcObj, IDVariant btn, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant tabid, IDVariant cancel)
	{
	}

	/// <summary>
	/// Column, drag and drop handlers are empty; the panel's fields stay in the fixed layout given
	/// in PAN_DATIDILOGIN_InitFields.
	/// </summary>
	public override void OnReorderColum(IDPanel SrcObj, IDVariant sourcefield, IDVariant targetfield)
	{
	}

	public override void OnResizeColum(IDPanel SrcObj, IDVariant sourcefield, IDVariant oldwidth)
	{
	}

	public override void OnGenericDrag(IDPanel SrcObj, IDVariant draginfo, IDVariant button, IDVariant colidx)
	{
	}

	public override void OnGenericDrop(IDPanel SrcObj, IDVariant draginfo, IDVariant cancel, IDVariant button, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant colidx, IDVariant rownum, IDDocument doc)
	{
	}

	public override void OnGenericDrag(ATree SrcObj, IDVariant draginfo, IDVariant button, IDVariant hashkey)
	{
	}

	public override void OnGenericDrop(ATree SrcObj, IDVariant draginfo, IDVariant cancel, IDVariant button, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant hashkey, IDDocument doc)
	{
	}

	public override void OnGenericDrag(OBook SrcObj, IDVariant draginfo, IDVariant button, IDVariant boxid)
	{
	}

	public override void OnGenericDrop(OBook SrcObj, IDVariant draginfo, IDVariant cancel, IDVariant button, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant boxid)
	{
	}

	public override void OnGenericDrag(OTabView SrcObj, IDVariant draginfo, IDVariant button, IDVariant pageindex)
	{
	}

	public override void OnGenericDrop(OTabView SrcObj, IDVariant draginfo, IDVariant cancel, IDVariant button, IDVariant x, IDVariant y, IDVariant xb, IDVariant yb, IDVariant pageindex)
	{
	}

	public override void OnExpandingGroup(IDPanel SrcObj, IDVariant expanded, IDVariant userOperation)
	{
	}

	public override void OnChangeGroupCollapse(IDPanel SrcObj, IDVariant GrpIndex)
	{
	}

	public override void OnShowMultipleSelection(IDPanel SrcObj, IDVariant NewValue, IDVariant Cancel, IDVariant UserOperation)
	{
	}

	public override void OnChangeTextSelection(IDPanel SrcObj, IDVariant Field, IDVariant OldSelectionStart, IDVariant OldSelectionEnd)
	{
	}

	public override void OnFocus(IDPanel SrcObj, IDVariant Field, IDVariant GotFocus)
	{
	}

	/// <summary>
	/// Passes key presses from this panel to PAN_DATIDILOGIN_OnFrameKeyPress, where only Enter
	/// starts a login; other frames are ignored.
	/// </summary>
	public override void OnFrameKeyPress(WebFrame SrcObj, IDVariant KeySet, IDVariant KeyCode, IDVariant Skip)
	{
		if (SrcObj==PAN_DATIDILOGIN)
		{
			PAN_DATIDILOGIN_OnFrameKeyPress(KeySet,KeyCode,Skip);
		}
	}

	/// <summary>
	/// Lookup, hover and field-list events are empty, so these panel features carry no
	/// form-specific logic.
	/// </summary>
	public override void OnGetLKE(IDPanel SrcObj, IDCachedRowSet RS, IDVariant ntry, IDVariant nullv, IDVariant bskip, IDVariant bcancel, IDVariant fldindex)
	{
	}

	public override void OnMouseOver(IDPanel SrcObj, IDVariant Field, IDVariant Row)
	{
	}

	public override void OnFieldListVisibilityChanged(IDPanel SrcObj, IDVariant FieldIndex, IDVariant NewValue, IDVariant Final)
	{
	}

}
