// Stand-in for the com.obrivia runtime (the original can't be had): IDPreparedStatement, written from its callers.
// A command with ? placeholders and its parameters in order; IDConnection.ExecuteIDPS runs it.
using System;
using System.Collections.Generic;

namespace com.obrivia.ids
{
	public partial class IDPreparedStatement
	{
		public string Command = "";
		public List<IDVariant> Parameters = new List<IDVariant>();

		public void SetCommand(string cmd) { Command = cmd ?? ""; }
		public void AddParameter(IDVariant v) { Parameters.Add(new IDVariant(v)); }
		public void Close() { Parameters.Clear(); }
	}
}
