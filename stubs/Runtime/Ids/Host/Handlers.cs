// Stand-in for the com.obrivia runtime (written from the project's callers only):
// the per-session tables that the generated MyCmdHandler, MyTimerHandler, MyRoles and
// MyImdbInit fill: commands and command sets, timers, roles, the IMDB.
// Array sizes come from the application's MyGlb (MAX_COMMAND_SETS, MAX_COMMANDS,
// MAX_TIMERS), found next to the subclass.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace com.obrivia.ids
{
    internal static class GlbLookup
    {
        // Reads a static int of the MyGlb class that sits beside the handler's subclass, or,
        // for a handler created from the runtime class itself, beside the entry point's class.
        public static int Max(Type sub, WebEntryPoint p, string field, int def)
        {
            int v = Max(sub, field, -1);
            if (v < 0 && p != null) v = Max(p.GetType(), field, -1);
            return v < 0 ? def : v;
        }

        public static int Max(Type sub, string field, int def)
        {
            try
            {
                string ns = sub.Namespace;
                Type glb = sub.Assembly.GetType(string.IsNullOrEmpty(ns) ? "MyGlb" : ns + ".MyGlb");
                if (glb == null) return def;
                FieldInfo fi = glb.GetField(field, BindingFlags.Public | BindingFlags.Static);
                if (fi == null) return def;
                return Convert.ToInt32(fi.GetValue(null));
            }
            catch (Exception)
            {
                return def;
            }
        }
    }

    // ---- commands ----
    [Serializable]
    public partial class CmdHandler
    {
        public static int[] FilledTo = new int[2];
        public WebEntryPoint MainFrm;
        public ACommand[] CmdSets;
        public ACommand[] CmdLin;

        public CmdHandler(WebEntryPoint p)
        {
            MainFrm = p;
            CmdSets = new ACommand[GlbLookup.Max(GetType(), p, "MAX_COMMAND_SETS", 0) + 1];
            CmdLin = new ACommand[GlbLookup.Max(GetType(), p, "MAX_COMMANDS", 0) + 1];
        }

        public virtual void AppendTo(CmdHandler Dst)
        {
        }

        // Roles may hide commands; the commands start as they were built.
        public void ResetRoles(WebEntryPoint p)
        {
        }

        internal ACommand CmdSet(int idx)
        {
            return idx > 0 && idx < CmdSets.Length ? CmdSets[idx] : null;
        }

        internal ACommand Cmd(int idx)
        {
            return idx > 0 && idx < CmdLin.Length ? CmdLin[idx] : null;
        }

        public void set_CmdVisible(int idx, bool value)
        {
            ACommand c = Cmd(idx);
            if (c != null) c.Visible = value;
        }

        public void set_CmdCaption(int idx, string value)
        {
            ACommand c = Cmd(idx);
            if (c != null) c.Caption = value ?? "";
        }

        public void set_CmdToolTip(int idx, string value)
        {
            ACommand c = Cmd(idx);
            if (c != null) c.ToolTip = value ?? "";
        }

        // Whether a frame shows a toolbar in its caption: only the sets bound to that form
        // and shown as toolbars do.
        public int HasCaptionToolbar(int FormIdx, object FrameIdx, object Code)
        {
            for (int s = 1; s < CmdSets.Length; s++)
            {
                ACommand set = CmdSets[s];
                if (set != null && set.IdxForm == FormIdx && set.IsToolbar && set.Visible) return 1;
            }
            return 0;
        }

        // Opens a command set as a popup menu on a form; it is shown on the form until a
        // command is chosen or another popup opens.
        public void ShowPopup(int CmdSetIdx, string Info, int FormIdx)
        {
            WebForm f = MainFrm != null ? MainFrm.LoadedForm(FormIdx) : null;
            if (f == null && MainFrm != null) f = MainFrm.ActiveForm();
            if (f == null) return;
            IDVariant cancel = new IDVariant(0);
            ACommand set = CmdSet(CmdSetIdx);
            if (set != null)
            {
                try { f.OnOpenPopup(set, new IDVariant(0), cancel); } catch (Exception ex) { MainFrm.ErrObj.ProcError(f.GetType().Name, "OnOpenPopup", ex); }
            }
            if (cancel.booleanValue()) return;
            f.PopupCmdSet = CmdSetIdx;
        }

        public void OpenPopup(int CmdSetIdx, int Direction, int FrameIdx, int Position, int Offset, WebForm Form)
        {
            if (Form == null) return;
            ShowPopup(CmdSetIdx, "F" + FrameIdx, Form.FormIdx);
        }
    }

    // ---- timers ----
    [Serializable]
    public partial class ATimer
    {
        public string Code = "";
        public string iGuid = "";
        public int IdxForm;
        public int Index;
        public int MilliSec = 1000;
        public int NumTicks;          // 0: ticks until it is stopped; n > 0: stops after n ticks
        public bool Enabled;          // off until set_Enabled (or its handler) turns it on
        internal bool Active;
        internal int Ticked;
        internal DateTime Next = DateTime.MaxValue;
    }

    [Serializable]
    public partial class TimerHandler
    {
        public static int FilledTo;
        public WebEntryPoint MainFrm;
        public ATimer[] Timers;

        public TimerHandler(WebEntryPoint p)
        {
            MainFrm = p;
            Timers = new ATimer[GlbLookup.Max(GetType(), p, "MAX_TIMERS", 0) + 1];
        }

        public virtual void AppendTo(TimerHandler Dst)
        {
        }

        // Starts (or stops) the timers of a form; form 0 means the timers of no form.
        public void ActivateTimers(int FormIdx, bool Activate)
        {
            DateTime now = DateTime.Now;
            foreach (ATimer t in Timers)
            {
                if (t == null || t.IdxForm != FormIdx) continue;
                t.Active = Activate;
                t.Ticked = 0;
                t.Next = Activate ? now.AddMilliseconds(Math.Max(t.MilliSec, 1)) : DateTime.MaxValue;
            }
        }

        public void set_Enabled(int TimerIdx, bool value)
        {
            if (TimerIdx <= 0 || TimerIdx >= Timers.Length || Timers[TimerIdx] == null) return;
            ATimer t = Timers[TimerIdx];
            t.Enabled = value;
            if (value)
            {
                t.Ticked = 0;
                t.Next = DateTime.Now.AddMilliseconds(Math.Max(t.MilliSec, 1));
                // enabling starts it again, also after its ticks ran out (a form's timer stops
                // at the next tick when its form is not open)
                t.Active = true;
            }
        }

        public bool Enabled(int TimerIdx)
        {
            return TimerIdx > 0 && TimerIdx < Timers.Length && Timers[TimerIdx] != null && Timers[TimerIdx].Enabled;
        }

        internal void StopAll()
        {
            foreach (ATimer t in Timers) if (t != null) t.Active = false;
        }

        // Fires every timer that is due: a form's timer goes to that form's TimerTickCB, a
        // timer of no form to the entry point's TimerTickCB. A timer fires once per call
        // even when several periods have passed.
        internal void Tick(DateTime now)
        {
            foreach (ATimer t in (ATimer[])Timers.Clone())
            {
                if (t == null || !t.Active || !t.Enabled || now < t.Next) continue;
                t.Next = now.AddMilliseconds(Math.Max(t.MilliSec, 1));
                t.Ticked++;
                if (t.NumTicks > 0 && t.Ticked >= t.NumTicks) t.Active = false;
                if (t.IdxForm > 0)
                {
                    WebForm f = MainFrm.LoadedForm(t.IdxForm);
                    if (f == null) { t.Active = false; continue; }
                    WebForm prevEvent = WebEntryPoint.eventForm;
                    WebEntryPoint.eventForm = f;
                    try { f.TimerTickCB(t.Index); } catch (Exception ex) { MainFrm.ErrObj.ProcError(f.GetType().Name, "TimerTickCB", ex); }
                    finally { WebEntryPoint.eventForm = prevEvent; }
                }
                else
                {
                    try { MainFrm.TimerTickCB(t.Index); } catch (Exception ex) { MainFrm.ErrObj.ProcError("WebEntryPoint", "TimerTickCB", ex); }
                }
            }
        }
    }

    // ---- roles ----
    [Serializable]
    public partial class ARole
    {
        public IDVariant Code = new IDVariant();
        public ARole Parent;
        internal RoleItem[] Items = new RoleItem[0];

        [Serializable]
        internal class RoleItem
        {
            public int FormIdx;
            public string Object = "";
            public int Field;
            public int Mask;
            public int Value;
        }

        public void SetItemCount(int n)
        {
            Items = new RoleItem[n + 1];
        }

        // Item i: on form FormIdx, in the frame whose code is Obj, the field Field gets the
        // flags Value under Mask (1 = enabled, 2 = visible), as IDPanel.SetFlags(SF_FIELDS, ...) does.
        public void SetItem(int i, int FormIdx, string Obj, int Field, int Mask, int Value)
        {
            if (i >= Items.Length) Array.Resize(ref Items, i + 1);
            RoleItem it = new RoleItem();
            it.FormIdx = FormIdx;
            it.Object = Obj ?? "";
            it.Field = Field;
            it.Mask = Mask;
            it.Value = Value;
            Items[i] = it;
        }
    }

    [Serializable]
    public partial class Roles
    {
        public WebEntryPoint MainFrm;
        public ARole[] iRoles = new ARole[1];
        public bool AlreadyInit;
        public IDVariant glbUser = new IDVariant("");
        // the default role set while the application initialises (Type 0 = none)
        public DefaultRole glbRole = new DefaultRole();

        public Roles(WebEntryPoint p)
        {
            MainFrm = p;
        }

        public virtual void InitRoles()
        {
            AlreadyInit = true;
        }

        internal ARole FindRole(IDVariant code)
        {
            if (code == null || code.isNull()) return null;
            foreach (ARole r in iRoles)
                if (r != null && r.Code != null && r.Code.compareTo(code, true) == 0) return r;
            return null;
        }

        // Applies the restrictions of the session's role (and of the roles above it in the
        // Parent chain) to a form being opened.
        public void ApplyRoles(int FormIdx, WebForm Form)
        {
            if (Form == null || MainFrm == null) return;
            ARole r = FindRole(MainFrm.UserRole());
            int guard = 0;
            while (r != null && guard++ < 100)
            {
                foreach (ARole.RoleItem it in r.Items)
                {
                    if (it == null || it.FormIdx != FormIdx) continue;
                    ApplyItem(Form, it);
                }
                r = r.Parent;
            }
        }

        private void ApplyItem(WebForm f, ARole.RoleItem it)
        {
            if (f.Frames == null) return;
            foreach (AFrame fr in f.Frames)
            {
                IDPanel p = fr != null ? fr.Content as IDPanel : null;
                if (p == null || !string.Equals(p.Code, it.Object, StringComparison.OrdinalIgnoreCase)) continue;
                p.SetFlags(p.SF_FIELDS, it.Field, it.Value, it.Mask);
            }
        }
    }

    [Serializable]
    public partial class DefaultRole
    {
        public int Type;
        public IDVariant Code = new IDVariant();
    }

    // ---- IMDB ----
    [Serializable]
    public partial class ImdbInit
    {
        public WebEntryPoint MainFrm;
        public IMDBObj IMDB = new IMDBObj();

        public ImdbInit()
        {
        }

        public ImdbInit(WebEntryPoint p)
        {
            MainFrm = p;
        }

        public virtual void AppendTo(object Dst)
        {
        }
    }
}

namespace com.obrivia.svc
{
    // the IMDB of a web-service component (the project only tests for it)
    [Serializable]
    public partial class ImdbInit : com.obrivia.ids.ImdbInit
    {
    }
}

namespace com.obrivia.ws
{
    [Serializable]
    public partial class ImdbInit : com.obrivia.ids.ImdbInit
    {
    }
}
