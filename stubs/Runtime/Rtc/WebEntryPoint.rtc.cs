// Stand-in for the com.obrivia runtime (written from the project's callers only):
// the part of WebEntryPoint that only the RTC Designer component (004) uses: unit
// conversion for its layout editors (book boxes are in millimetres, panels in pixels),
// the document being dragged and the modifier keys of a drop, and the progress phase of
// a long job (GestioneTraduzioni.TraduciTutto); and the constructor of a component's entry
// point, which opens its forms on the page of the application that hosts it.
using System;
using com.obrivia.doc;

namespace com.obrivia.ids
{
    public partial class WebEntryPoint
    {
        /// <summary>
        /// The entry point of a component (the RTC Designer) hosted by the application Owner: it
        /// shares the owner's open forms, its pending messages and their answers, so the
        /// component's forms are shown, posted to and answered on the owner's page. The owner's
        /// server ticks the timers (the component appends its timers to the owner's).
        /// </summary>
        protected WebEntryPoint(WebEntryPoint Owner) : this()
        {
            CompOwner = new CompOwnerInfo(Owner);
            if (Owner == null || Owner == this) return;
            openForms = Owner.openForms;
            multiForms = Owner.multiForms;
            messages = Owner.messages;
            confirmAnswers = Owner.confirmAnswers;
            inputAnswers = Owner.inputAnswers;
            RealPath = Owner.RealPath;
            Request = Owner.Request;
            Response = Owner.Response;
            lock (LiveEntryPoints) LiveEntryPoints.Remove(this);
        }

        // screen resolution the conversions assume (CSS pixels)
        private const double PixelsPerInch = 96.0;

        /// <summary>Pixels to millimetres.</summary>
        public IDVariant ConvertPxToMM(IDVariant Px)
        {
            double px = Px == null ? 0 : Px.dblValue();
            return new IDVariant(px * 25.4 / PixelsPerInch);
        }

        /// <summary>Millimetres to pixels.</summary>
        public IDVariant ConvertMMToPX(IDVariant MM)
        {
            double mm = MM == null ? 0 : MM.dblValue();
            return new IDVariant(mm * PixelsPerInch / 25.4);
        }

        /// <summary>The document that a drag started from (the source of the drop being handled), or null.</summary>
        public IDDocument ActivedDocument;

        // Modifier keys held during the last drop. The HTML client sends none, so they stay false.
        internal bool ctrlKey, shiftKey, altKey;

        public bool CtrlKey()
        {
            return ctrlKey;
        }

        public bool ShiftKey()
        {
            return shiftKey;
        }

        public bool AltKey()
        {
            return altKey;
        }

        // ---- progress of a long job ----
        private int phaseTotal;
        private string phaseMessage = "";

        /// <summary>Starts a job of Total steps, described by Message (no request cancels it).</summary>
        public void StartPhase(int Total, string Message, bool CanCancel)
        {
            phaseTotal = Total;
            phaseMessage = Message ?? "";
            DTTObj.AddMsg(TraceType.TRACE_INFO, "", 0, "StartPhase", phaseMessage + " (" + Total + ")");
        }

        /// <summary>Reports progress (Done of the total steps); the job goes on (true).</summary>
        public bool TrackPhase(int Done, int Mode)
        {
            DTTObj.AddMsg(TraceType.TRACE_INFO, "", 0, "TrackPhase", phaseMessage + ": " + Done + "/" + phaseTotal);
            return true;
        }
    }
}
