using System;
using com.obrivia;
using com.obrivia.ids;

namespace com.obrivia.components.RTCDesigner
{
	/// <summary>
	/// Base of the RTC Designer component's forms (part 004). It adds nothing to the runtime's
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
