using System;
using com.obrivia.ids;

/// <summary>
/// ID Manager's timers (MyGlb.TIM_MAINTIMER). The main timer belongs to no form: its ticks go to
/// MyWebEntryPoint.TimerTickCB, which acts only in the server session that Global.asax starts.
/// The RTC component appends its own timers after these (its constructor calls AppendTo on the
/// host's TimerObj), so this handler must be the host's TimerObj before the component is made.
/// </summary>
[Serializable]
public sealed class MyTimerHandler : TimerHandler
{
	public MyTimerHandler(WebEntryPoint p) : base(p)
	{
		Timers[MyGlb.TIM_MAINTIMER] = new ATimer();
		Timers[MyGlb.TIM_MAINTIMER].IdxForm = 0;
		Timers[MyGlb.TIM_MAINTIMER].Index = MyGlb.TIM_MAINTIMER;
		Timers[MyGlb.TIM_MAINTIMER].Code = "MAINTIMER";
		Timers[MyGlb.TIM_MAINTIMER].NumTicks = 0;
		// Jobs are scheduled to the minute (INSTALLTIME) and trace polls every few minutes.
		Timers[MyGlb.TIM_MAINTIMER].MilliSec = 60000;
		Timers[MyGlb.TIM_MAINTIMER].Enabled = true;
	}
}
