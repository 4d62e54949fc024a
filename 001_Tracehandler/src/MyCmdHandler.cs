/*
 * Builds the command set "MENURTC" with three commands (Designer, Traduzione, Profilazione) and
 * merges them into another CmdHandler. The constructor fills CmdSets and CmdLin at indexes taken
 * from MyGlb constants and links each command to its set. On its first run in the process,
 * AppendTo places the entries after what the destination already holds, renumbers them, and shifts
 * the MyGlb CMDS_ and CMD_ constants by reflection. Later constructors therefore write at the
 * shifted indexes. The static offsets and CmdHandler.FilledTo carry this state across instances.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Reflection;
using System.Reflection.Emit;
using com.obrivia.ids;

[Serializable]
public  sealed  class MyCmdHandler : CmdHandler
{    
    /// <summary>
    /// Amounts by which this component's set and command indexes were moved in the destination; -1
    /// means AppendTo has not yet run in this process, and once set they stay fixed.
    /// </summary>
    private static int CMDS_OFFSET = -1, CMD_OFFSET = -1;    
    
    /// <summary>
    /// Each command is added to the set and given the set as Parent, Level 2 under the set's Level
    /// 1; SetNumCommands(3) matches the three AddCommand calls.
    /// </summary>
    public MyCmdHandler(WebEntryPoint p) : base(p)
    {
        CmdSets[MyGlb.CMDS_MENURTC] = new ACommand();
        CmdSets[MyGlb.CMDS_MENURTC].iGuid = "579E3DE1-8B3E-4939-AD7D-212F2B260E0D";
        CmdSets[MyGlb.CMDS_MENURTC].IdxForm = MyGlb.FRM_DETTAGAPPLIC;
        CmdSets[MyGlb.CMDS_MENURTC].Index = MyGlb.CMDS_MENURTC;
        CmdSets[MyGlb.CMDS_MENURTC].InitStatus(true, true, false);
        CmdSets[MyGlb.CMDS_MENURTC].SetNumCommands(3);
        CmdSets[MyGlb.CMDS_MENURTC].Caption = "Menu RTC";
        CmdSets[MyGlb.CMDS_MENURTC].ToolTip = "Menu di selezione delle funzionalità del componente";
        CmdSets[MyGlb.CMDS_MENURTC].Level = 1;
        CmdSets[MyGlb.CMDS_MENURTC].IsCmdSet = true;
        CmdSets[MyGlb.CMDS_MENURTC].IsMenu = false;
        CmdSets[MyGlb.CMDS_MENURTC].IsToolbar = false;
        CmdSets[MyGlb.CMDS_MENURTC].ShowNames = false;
        CmdSets[MyGlb.CMDS_MENURTC].Code = "MENURTC";
        CmdLin[MyGlb.CMD_DESIGNER] = new ACommand();
        CmdSets[MyGlb.CMDS_MENURTC].AddCommand(CmdLin[MyGlb.CMD_DESIGNER]);
        CmdLin[MyGlb.CMD_DESIGNER].Parent = CmdSets[MyGlb.CMDS_MENURTC];
        CmdLin[MyGlb.CMD_DESIGNER].iGuid = "CE694D94-18BE-4D7A-9B4D-575E38F58F68";
        CmdLin[MyGlb.CMD_DESIGNER].Caption = "Designer";
        CmdLin[MyGlb.CMD_DESIGNER].ToolTip = "Apri la videata di configurazione dell'interfaccia dell'applicazione";
        CmdLin[MyGlb.CMD_DESIGNER].RequireConfirmation = false;
        CmdLin[MyGlb.CMD_DESIGNER].IsMenu = false;
        CmdLin[MyGlb.CMD_DESIGNER].IsToolbar = false;
        CmdLin[MyGlb.CMD_DESIGNER].ShowNames = false;
        CmdLin[MyGlb.CMD_DESIGNER].ToolName = "Designer";
        CmdLin[MyGlb.CMD_DESIGNER].UseHilight = false;
        CmdLin[MyGlb.CMD_DESIGNER].Code = "DESIGNER";
        CmdLin[MyGlb.CMD_DESIGNER].Image = "designer.gif";
        CmdLin[MyGlb.CMD_DESIGNER].Index = MyGlb.CMD_DESIGNER;
        CmdLin[MyGlb.CMD_DESIGNER].Level = 2;
        CmdLin[MyGlb.CMD_DESIGNER].InitStatus(true, true, false);
        CmdLin[MyGlb.CMD_TRADUZIONE] = new ACommand();
        CmdSets[MyGlb.CMDS_MENURTC].AddCommand(CmdLin[MyGlb.CMD_TRADUZIONE]);
        CmdLin[MyGlb.CMD_TRADUZIONE].Parent = CmdSets[MyGlb.CMDS_MENURTC];
        CmdLin[MyGlb.CMD_TRADUZIONE].iGuid = "F96DE53E-199D-4D12-8026-1D953D114A02";
        CmdLin[MyGlb.CMD_TRADUZIONE].Caption = "Traduzione";
        CmdLin[MyGlb.CMD_TRADUZIONE].ToolTip = "Apri la videata di traduzione dell'applicazione";
        CmdLin[MyGlb.CMD_TRADUZIONE].RequireConfirmation = false;
        CmdLin[MyGlb.CMD_TRADUZIONE].IsMenu = false;
        CmdLin[MyGlb.CMD_TRADUZIONE].IsToolbar = false;
        CmdLin[MyGlb.CMD_TRADUZIONE].ShowNames = false;
        CmdLin[MyGlb.CMD_TRADUZIONE].ToolName = "Traduzione";
        CmdLin[MyGlb.CMD_TRADUZIONE].UseHilight = false;
        CmdLin[MyGlb.CMD_TRADUZIONE].Code = "TRADUZIONE";
        CmdLin[MyGlb.CMD_TRADUZIONE].Image = "translate.gif";
        CmdLin[MyGlb.CMD_TRADUZIONE].Index = MyGlb.CMD_TRADUZIONE;
        CmdLin[MyGlb.CMD_TRADUZIONE].Level = 2;
        CmdLin[MyGlb.CMD_TRADUZIONE].InitStatus(true, true, false);
        CmdLin[MyGlb.CMD_PROFILAZIONE] = new ACommand();
        CmdSets[MyGlb.CMDS_MENURTC].AddCommand(CmdLin[MyGlb.CMD_PROFILAZIONE]);
        CmdLin[MyGlb.CMD_PROFILAZIONE].Parent = CmdSets[MyGlb.CMDS_MENURTC];
        CmdLin[MyGlb.CMD_PROFILAZIONE].iGuid = "00A4AFDA-FB7E-4046-9DF9-E226B2205080";
        CmdLin[MyGlb.CMD_PROFILAZIONE].Caption = "Profilazione";
        CmdLin[MyGlb.CMD_PROFILAZIONE].ToolTip = "Apri la videata di profilazione dell'applicazione";
        CmdLin[MyGlb.CMD_PROFILAZIONE].RequireConfirmation = false;
        CmdLin[MyGlb.CMD_PROFILAZIONE].IsMenu = false;
        CmdLin[MyGlb.CMD_PROFILAZIONE].IsToolbar = false;
        CmdLin[MyGlb.CMD_PROFILAZIONE].ShowNames = false;
        CmdLin[MyGlb.CMD_PROFILAZIONE].ToolName = "Profilaz...";
        CmdLin[MyGlb.CMD_PROFILAZIONE].UseHilight = false;
        CmdLin[MyGlb.CMD_PROFILAZIONE].Code = "PROFILAZIONE";
        CmdLin[MyGlb.CMD_PROFILAZIONE].Image = "profiler.gif";
        CmdLin[MyGlb.CMD_PROFILAZIONE].Index = MyGlb.CMD_PROFILAZIONE;
        CmdLin[MyGlb.CMD_PROFILAZIONE].Level = 2;
        CmdLin[MyGlb.CMD_PROFILAZIONE].InitStatus(true, true, false);
        p.MenuType = 1;
        ResetRoles(p);
    }

    /// <summary>
    /// Merges this handler's command sets and commands into Dst; both halves follow the same steps,
    /// using FilledTo[0] for sets and FilledTo[1] for commands. Slot 0 of each array is unused, so
    /// copying starts at 1.
    /// </summary>
    public override void AppendTo(CmdHandler Dst)
    {
        // Append command sets and adjust indexes when needed
        if (CmdSets.Length > 0)
        {
            if (CMDS_OFFSET == -1)
            {
                // New entries go after the larger of Dst's length and the recorded fill mark,
                // never at 0. Example: Dst.CmdSets has length 5, FilledTo[0] is 3 and this handler
                // has 2 slots (0 unused, 1 = MENURTC), so k = 5, Dst grows to 6 and MENURTC lands
                // at Dst[5] with Index 5.
                int k = Math.Max(Dst.CmdSets.Length, CmdHandler.FilledTo[0]);
                if (k == 0)
                    k = 1;
                Array.Resize(ref Dst.CmdSets, k + CmdSets.Length - 1);
                for (int i = 1; i < CmdSets.Length; i++)
                {
                    ACommand CmdSet;
                    CmdSet = CmdSets[i];
                    if (CmdSet != null)
                    {
                        // Positive form indexes are moved by the owner's form offset so they point
                        // at this component's forms in the merged list.
                        if (CmdSet.IdxForm > 0)
                            CmdSet.IdxForm += MainFrm.CompOwner.iFrmOffs.intValue();
                        CmdSet.Index = k;
                        Dst.CmdSets[k++] = CmdSet;
                    }
                } // end command set
            } // end if (command set offset = -1)
            else
            {
                Array.Resize(ref Dst.CmdSets, Math.Max(CmdSets.Length, Dst.CmdSets.Length));
                // On later calls the constants are already shifted, so the constructor has filled
                // CmdSets at those indexes, and entries from CMDS_OFFSET + 1 on are copied to the
                // same positions in Dst.
                Array.Copy(CmdSets, CMDS_OFFSET + 1, Dst.CmdSets, CMDS_OFFSET + 1, CmdSets.Length - (CMDS_OFFSET + 1));
            }
            CmdHandler.FilledTo[0] = Math.Max(Dst.CmdSets.Length, CmdHandler.FilledTo[0]);
            if (CMDS_OFFSET == -1)
            {
                // CmdSets[1] is the object just renumbered, so in the example the offset is 5 - 1
                // = 4.
                CMDS_OFFSET = CmdSets[1].Index - 1;
                // Change command set-specific constants values
                string ns = (MainFrm.CompNameSpace != null) ? MainFrm.CompNameSpace + "." : "";
                // MyGlb is found by reflection in the component's namespace; each public CMDS_
                // field and MAX_COMMAND_SETS is raised by the offset, e.g. 1 becomes 5. This
                // happens once, since CMDS_OFFSET is no longer -1 afterwards.
                FieldInfo[] fields = Assembly.GetExecutingAssembly().GetType(ns + "MyGlb").GetFields();
                foreach (FieldInfo field in fields)
                    if (field.Name.StartsWith("CMDS_") || field.Name.Equals("MAX_COMMAND_SETS"))
                        field.SetValue(null, (int)field.GetValue(null) + CMDS_OFFSET);
            }
        }
        // Append commands and adjust indexes when needed
        if (CmdLin.Length > 0)
        {
            if (CMD_OFFSET == -1)
            {
                // Same placement rule as for command sets, using FilledTo[1]; commands keep their
                // order from CmdLin.
                int k = Math.Max(Dst.CmdLin.Length, CmdHandler.FilledTo[1]);
                if (k == 0)
                    k = 1;
                Array.Resize(ref Dst.CmdLin, k + CmdLin.Length - 1);
                for (int i = 1; i < CmdLin.Length; i++)
                {
                    ACommand cmd;
                    cmd = CmdLin[i];
                    if (cmd != null)
                    {
                        if (cmd.IdxForm > 0)
                            cmd.IdxForm += MainFrm.CompOwner.iFrmOffs.intValue();
                        cmd.Index = k;
                        Dst.CmdLin[k++] = cmd;
                    }
                } // end command line
            } // end if (command offset = -1)
            else
            {
                Array.Resize(ref Dst.CmdLin, Math.Max(CmdLin.Length, Dst.CmdLin.Length));
                Array.Copy(CmdLin, CMD_OFFSET + 1, Dst.CmdLin, CMD_OFFSET + 1, CmdLin.Length - (CMD_OFFSET + 1));
            }
            CmdHandler.FilledTo[1] = Math.Max(Dst.CmdLin.Length, CmdHandler.FilledTo[1]);
            if (CMD_OFFSET == -1)
            {
                // The first command's new index minus one gives the shift; names starting with
                // CMDS_ do not match the CMD_ prefix, so set constants are not shifted twice.
                CMD_OFFSET = CmdLin[1].Index - 1;
                // Change command-specific constants values
                string ns = (MainFrm.CompNameSpace != null) ? MainFrm.CompNameSpace + "." : "";
                FieldInfo[] fields = Assembly.GetExecutingAssembly().GetType(ns + "MyGlb").GetFields();
                foreach (FieldInfo field in fields)
                    if (field.Name.StartsWith("CMD_") || field.Name.Equals("MAX_COMMANDS"))
                        field.SetValue(null, (int)field.GetValue(null) + CMD_OFFSET);
            }
        }
    }
}
