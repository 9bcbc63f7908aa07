/*
 * Produces periodic SYNC frames and runs the SYNC-driven TPDO pass after each one. startSYNC arms
 * SyncAlarm through Timer using the cycle period in the shared Object_Data. Each alarm sends a
 * zero-length SYNC frame and then calls Pdo.sendPDOevent(1).
 */
using System;

namespace CanOpenDef
{
    public class SyncTimer
    {
        public const byte TIMER_FREE = 0x00;
        public const byte TIMER_ARMED = 0x01;
        public const byte TIMER_TRIG = 0x02;
        public const byte TIMER_TRIG_PERIOD = 0x03;

        public const byte MAX_NB_TIMER = 32;

        public const UInt64 TIMEVAL_MAX = 0xFFFFFFFF;

        public UInt16 last_timer_raw;

        public Object_Data datastruct;
        public CommunateManager.CANopenCommunateManager cm;
        public Pdo pdo;
        public Timer timer;
        public UInt64 total_sleep_time = 0xFFFF; /* Overall elpased time */


        public SyncTimer(Object_Data data, CommunateManager.CANopenCommunateManager cm, Pdo pdo, Timer timer)
        {
            this.pdo = pdo;
            this.cm = cm;
            datastruct = data;
            this.timer = timer;
        }

        public void startSYNC()
        {
            if (datastruct.syncTimer != -1)
                stopSYNC();

            // Arms only when bit 30 of COB_ID_Sync is set and the period is above 0. Any earlier
            // alarm is cancelled first.
            if (((datastruct.COB_ID_Sync & 0x40000000) != 0) && (datastruct.Sync_Cycle_Period > 0))

                datastruct.syncTimer = timer.SetAlarm(0, 0, datastruct.Sync_Cycle_Period, SyncAlarm);
        }

        public void SyncAlarm(object oid)/* id is the personal timer id, that can be ignored*/
        {
            int id = Convert.ToInt32(oid);
            sendSYNC(id);
        }

        public void OnCOB_ID_SyncUpdate(int id)
        {
            startSYNC();
        }

        public void stopSYNC()
        {
            datastruct.syncTimer = timer.DelAlarm(datastruct.syncTimer);
        }

        public void sendSYNCMessage(int id)
        {
            ZLG.VCI_CAN_OBJ tmpMessage = new ZLG.VCI_CAN_OBJ();
            tmpMessage.Init();
            // Only the low 16 bits are used, so 0x40000080 sends on 0x80.
            tmpMessage.ID = datastruct.COB_ID_Sync & 0xFFFF;
            tmpMessage.RemoteFlag = 0;
            tmpMessage.DataLen = 0;
            cm.SendData(tmpMessage);
        }

        public void sendSYNC(int id)
        {
            byte i = 0x00;
            sendSYNCMessage(i);
            proceedSYNC();
        }

        /// <summary>
        /// Skipped while csPDO is 0; otherwise returns sendPDOevent's result.
        /// </summary>
        public byte proceedSYNC()
        {
            if (datastruct.CurrentCommunicationState.csPDO == 0)
                return 0;
            byte status = (byte)pdo.sendPDOevent(1);
            return status;
        }
    }
}
