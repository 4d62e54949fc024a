using System;
using com.obrivia;
using com.obrivia.ids;

namespace com.obrivia.components.RTCDesigner
{
	/// <summary>
	/// Base of the RTC Designer component's forms (part 004). Written from its callers: the forms
	/// use only what they inherit from the runtime's WebForm, so this class adds nothing of its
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
