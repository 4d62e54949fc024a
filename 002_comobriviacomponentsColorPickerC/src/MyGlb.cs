using System;
using com.obrivia.ids;

namespace com.obrivia.components.ColorPickerComp
{
	/// <summary>
	/// Shared numbers of the ColorPicker component (part 002): ColorPicker.Init and 004's
	/// Properties use FRM_COLORPICKER. The
	/// component has no commands, timers or visual styles of its own.
	/// </summary>
	public class MyGlb : Glb
	{
		static int FRM_OFFSET = 0;

		/// <summary>
		/// Adds frmOfs to the form numbers, once per process, so that they differ from the forms
		/// of the applications that host the component (their forms share one page).
		/// </summary>
		public static new void ShiftFrmConst(int frmOfs, WebEntryPoint w)
		{
			if (FRM_OFFSET == 0 && frmOfs != 0)
			{
				FRM_OFFSET = frmOfs;
				FRM_COLORPICKER += FRM_OFFSET;
			}
		}

		#region Forms
		/// <summary>FRM_ values are static, not const, so that ShiftFrmConst can move them.</summary>
		public static int FRM_COLORPICKER = 1;
		public static int MAX_FORMS = 1;
		#endregion
	}
}
