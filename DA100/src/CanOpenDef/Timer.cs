/*
 * Alarm interface used by NMT, Pdo and SyncTimer; SetAlarm returns 0 and DelAlarm returns -1.
 */
using System.Threading;

namespace CanOpenDef
{
    public class Timer
    {

        public Timer(int MaxTimerNumb) { }
        public short SetAlarm(int id, ulong value, float period, TimerCallback tb)
        {
            return 0;
        }
        public short DelAlarm(int timerId)
        {
            return -1;
        }
    }
}
