using System;
using com.obrivia;
using com.obrivia.ids;

namespace com.obrivia.components.ColorPickerComp
{
	/// <summary>
	/// Base of the ColorPicker component's forms (part 002). It adds nothing to the runtime's
	/// WebForm; the component's forms share it as their one base.
	/// </summary>
	[Serializable]
	public class MyWebForm : com.obrivia.ids.WebForm
	{
		public MyWebForm() : base()
		{
		}
	}
}
