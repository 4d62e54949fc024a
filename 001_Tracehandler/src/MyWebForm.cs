using System;
using com.obrivia;
using com.obrivia.ids;

/// <summary>
/// Base of all ID Manager forms (part 001). It adds nothing to the runtime's WebForm; the
/// application's forms share it as their one base.
/// </summary>
[Serializable]
public class MyWebForm : com.obrivia.ids.WebForm
{
	public MyWebForm() : base()
	{
	}
}
