using System;
using System.Reflection;
using com.obrivia.ids;

namespace com.obrivia.components.RTCDesigner
{
	[Serializable]
	public sealed class MyTimerHandler : TimerHandler
	{
		/// <summary>
		/// -1 marks that no aggregation has happened yet. Being static, the offset is shared by
		/// every instance.
		/// </summary>
		static private int TIM_OFFSET = -1;
		
		public MyTimerHandler(WebEntryPoint p) : base(p) {
			Timers[MyGlb.TIM_TIMERTRADUZI] = new ATimer();
			Timers[MyGlb.TIM_TIMERTRADUZI].iGuid = "54E9AA1E-8485-47C5-A1D2-9B2A7DA78753";
			Timers[MyGlb.TIM_TIMERTRADUZI].IdxForm = MyGlb.FRM_GESTIOTRADUZ;
			Timers[MyGlb.TIM_TIMERTRADUZI].Index = MyGlb.TIM_TIMERTRADUZI;
			Timers[MyGlb.TIM_TIMERTRADUZI].Code = "TIMERTRADUZI";
			Timers[MyGlb.TIM_TIMERTRADUZI].NumTicks = 1;
			Timers[MyGlb.TIM_TIMERTRADUZI].MilliSec = 50;
		}

		public override void AppendTo(TimerHandler Dst)
		{

			if(Timers.Length > 0)
			{
				// When defining Timers statically in MyGlb we use absolute indexes as a mnenonic aid.
				// This means that we need to calculate a new offset for indexing timers during aggregation
				if(TIM_OFFSET == -1) {
					// New slots start after whatever the destination or earlier components already
					// hold. Example: Dst holds 3 slots and Timers holds 2, so Dst grows to 4 and
					// Timers[1] lands at index 3.
					int newtimidx = Math.Max(Dst.Timers.Length, TimerHandler.FilledTo);
					if(newtimidx == 0)
						newtimidx = 1;	// > 0 reserved for 'no timer' (by convention)
					Array.Resize(ref Dst.Timers, newtimidx + Timers.Length-1);
					for(int ti=1; ti<Timers.Length; ti++)
					{
						ATimer tobj = Timers[ti];
						if(tobj != null)
						{
							// An IdxForm of 0 is left alone; other form indexes shift by the
							// component's form offset.
							if(tobj.IdxForm > 0)
								tobj.IdxForm += MainFrm.CompOwner.iFrmOffs.intValue();
							tobj.Index = newtimidx;
							Dst.Timers[newtimidx++] = tobj;
						}
					}
				}
				else {
					// Preserve absolute index
					Array.Resize(ref Dst.Timers, Math.Max(Timers.Length, Dst.Timers.Length));
					Array.Copy(Timers, TIM_OFFSET+1, Dst.Timers, TIM_OFFSET+1, Timers.Length -(TIM_OFFSET+1));
				}

				// Keeping the high-water mark lets the next component append after these slots.
				TimerHandler.FilledTo = Math.Max(Dst.Timers.Length, TimerHandler.FilledTo);

				if(TIM_OFFSET == -1) {
					// Timers[1] was re-indexed above, so in the example its Index is now 3 and the
					// offset is 2.
					TIM_OFFSET = Timers[1].Index-1;	// Timers[0] is reserved (by convention)

					/* Update all static constant indexes across the aggregated component */
					String Ns = MainFrm.CompNameSpace == null ? "" : MainFrm.CompNameSpace+".";
					FieldInfo[] flist = Assembly.GetExecutingAssembly().GetType(Ns+"MyGlb").GetFields();	// Could be cached
					foreach(FieldInfo fi in flist) {
						// The offset is added once to MAX_TIMERS and to every MyGlb field starting
						// with TIM_, so TIM_TIMERTRADUZI then names the appended slot. These must
						// be static, non-const int fields for SetValue and the cast to succeed.
						if(fi.Name.StartsWith("TIM_") || fi.Name.Equals("MAX_TIMERS"))
							fi.SetValue(null, (int)fi.GetValue(null) + TIM_OFFSET);
					}
				}
			}
		}
	}
}
