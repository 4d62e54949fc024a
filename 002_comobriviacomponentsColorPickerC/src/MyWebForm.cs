using System;
using com.obrivia;
using com.obrivia.ids;

namespace com.obrivia.components.ColorPickerComp
{
	/// <summary>
	/// Base of the ColorPicker component's forms (part 002). Written from its callers: ColorPicker
	/// uses only what it inherits from the runtime's WebForm, so this class adds nothing of its
	/// own; it exists so that the component's forms share one base, as the generated code expects.
	/// </summary>
	[Serializable]
	public class MyWebForm : com.obrivia.ids.WebForm
	{
		public MyWebForm() : base()
		{
		}
	}
}
