using System;
using com.obrivia;
using com.obrivia.ids;

/// <summary>
/// Base of all ID Manager forms (part 001). Written from its callers: the forms use only what
/// they inherit from the runtime's WebForm, so this class adds nothing of its own; it exists so
/// that the application's forms share one base, as the generated code expects.
/// </summary>
[Serializable]
public class MyWebForm : com.obrivia.ids.WebForm
{
	public MyWebForm() : base()
	{
	}
}
