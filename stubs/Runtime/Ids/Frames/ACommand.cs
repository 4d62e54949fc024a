// Stand-in for the com.obrivia runtime (written from the project's callers only):
// ACommand, a command or a command set (menu/toolbar) built by the CmdHandler; host renders them.
using System.Collections.Generic;

namespace com.obrivia.ids
{
    public partial class ACommand
    {
        public string Caption = "";
        public string Code = "";
        public int IdxForm;
        public string iGuid = "";
        public string Image = "";
        public int Index;
        public bool IsCmdSet;
        public bool IsMenu;
        public bool IsToolbar;
        public int Level;
        public ACommand Parent;
        public bool RequireConfirmation;
        public bool ShowNames;
        public int ToolCont;
        public string ToolName = "";
        public string ToolTip = "";
        public bool UseHilight;

        // state set by InitStatus and changed through the command handler
        public bool Enabled = true;
        public bool Visible = true;

        // child commands of a command set, in order
        public List<ACommand> Commands = new List<ACommand>();

        public void InitStatus(bool enabled, bool visible, bool isChecked)
        {
            Enabled = enabled;
            Visible = visible;
        }

        public void SetNumCommands(int n)
        {
            if (Commands.Capacity < n) Commands.Capacity = n;
        }

        public void AddCommand(ACommand cmd)
        {
            if (cmd == null) return;
            Commands.Add(cmd);
            if (cmd.Parent == null) cmd.Parent = this;
        }
    }
}
