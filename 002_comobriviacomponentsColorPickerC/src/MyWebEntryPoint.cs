using System;
using com.obrivia;
using com.obrivia.ids;

namespace com.obrivia.components.ColorPickerComp
{
	/// <summary>
	/// The ColorPicker component's entry point (part 002), used by ColorPicker (MainFrm:
	/// AddMultipleForm, InitializingQueries, VisualStyleList, GlbPanelFlags, CmdObj, RolObj, TimerObj, DTTObj, ErrObj, GetFormByIndex,
	/// GetLiveForms, all inherited) and the application that hosts it (004's Properties calls
	/// Show and GetForm with MyGlb.FRM_COLORPICKER on the object it keeps as ColorPickerCompObject).
	/// The host creates it with itself as owner: the dialog opens on the owner's page, and its
	/// SendMessage("SetColor") reaches the owner's form that opened it.
	/// </summary>
	[Serializable]
	public class MyWebEntryPoint : com.obrivia.ids.WebEntryPoint
	{
		/// <summary>Offset of the component's form numbers (MyGlb.FRM_*), so that they differ from the host's (001: 1-13, 004: 101-113).</summary>
		public const int FORM_OFFSET = 200;

		/// <summary>
		/// The component for the application Owner. Its in-memory database is its own (the
		/// dialog's tables); commands, timers and roles are the owner's, as the component has none.
		/// </summary>
		public MyWebEntryPoint(com.obrivia.ids.WebEntryPoint Owner) : base(Owner)
		{
			CompOwner.iFrmOffs = new IDVariant(FORM_OFFSET);
			CompNameSpace = "com.obrivia.components.ColorPickerComp";
			if (Owner != null && !Owner.CompList.Contains(this))
				Owner.CompList.Add(this);
			IwImdb = new ImdbInit(this);
			IwImdb.IMDB.set_DBSize(IMDBDef1.MAX_TABLES + IMDBOffset());
			ColorPicker.ImdbInit(IwImdb.IMDB);
			CmdObj = Owner != null && Owner.CmdObj != null ? Owner.CmdObj : new CmdHandler(this);
			TimerObj = Owner != null && Owner.TimerObj != null ? Owner.TimerObj : new TimerHandler(this);
			RolObj = Owner != null && Owner.RolObj != null ? Owner.RolObj : new Roles(this);
			if (Owner != null)
			{
				GlbPanelFlags = Owner.GlbPanelFlags;
				VisualStyleList = Owner.VisualStyleList;
			}
			MyGlb.ShiftFrmConst(FORM_OFFSET, this);
		}

		/// <summary>The form factory: a new, not yet initialised form for a MyGlb.FRM_* index (null when unknown).</summary>
		public override WebForm CreateForm(int FormIdx)
		{
			if (FormIdx == MyGlb.FRM_COLORPICKER)
				return new ColorPicker(this, IwImdb.IMDB);
			return null;
		}
	}
}
