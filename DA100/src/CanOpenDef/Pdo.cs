/*
 * Packs mapped dictionary values into transmit PDO frames and unpacks received PDO frames back
 * into the dictionary. Communication and mapping entries are found by index in
 * datastruct.dictionaries, counting from firstindex.PDO_TRS or PDO_RCV and the matching _MAP
 * start. The position within that range also indexes datastruct.pdostatuses. Sending is triggered
 * by sendPDOevent on SYNC or event passes, by ProcessPdo on remote requests, and by
 * PDOInhibitTimerAlarm. Most of these paths end in SendPdo, which stores the frame as
 * last_message. PDOStop clears timers and per-PDO state.
 */
using System;
using System.Collections.Generic;
using System.Linq;


namespace CanOpenDef
{
    public class Pdo
    {
        /// <summary>
        /// Transmission types read from subindex 2 of a TPDO communication entry: 0xFD and 0xFC
        /// answer remote requests, 0xFE and 0xFF are event driven, 1 to 240 count SYNCs, and 0 is
        /// acyclic.
        /// </summary>
        public const byte TRANS_RTR = 0xFD;
        public const byte TRANS_RTR_SYNC = 0xFC;
        public const byte PDO_RTR_SYNC_READY = 0x01;
        public const byte TRANS_EVENT_PROFILE = 0xFF;
        public const byte TRANS_EVENT_SPECIFIC = 0xFE;
        public const byte PDO_INHIBITED = 0x01;
        public const byte TRANS_SYNC_MIN = 0x01;
        public const byte TRANS_SYNC_MAX = 0xF0;
        public const byte TRANS_SYNC_ACYCLIC = 0x00;

        public const byte TIMER_FREE = 0x00;
        public const byte TIMER_ARMED = 0x01;
        public const byte TIMER_TRIG = 0x02;
        public const byte TIMER_TRIG_PERIOD = 0x03;

        public const byte TIMER_NONE = 0x00;

        public Object_Data datastruct;
        private CommunateManager.CANopenCommunateManager cm;
        private SyncTimer sync;
        private Timer timer;

        public Pdo(Object_Data datastruct, CommunateManager.CANopenCommunateManager cm, SyncTimer sync, Timer timer)
        {
            this.datastruct = datastruct;
            this.cm = cm;
            this.sync = sync;
            this.timer = timer;
        }

        //use for computing data length to be sent
        public int TakeApartMaping(Dictionary pdomapping, ref byte[] data, ref byte datalen)
        {
            // Each mapping subindex 1..n holds the index in bits 16 to 31, the subindex in bits 8
            // to 15 and the bit length in bits 0 to 7. Values are masked to their length and
            // packed upward from bit 0. For example, 8 bits of 0x12 then 16 bits of 0x3456 give
            // 0x345612, bytes 12 56 34, offset 24 and datalen 3.
            int nbMapped = (int)pdomapping.SubIndex[0].Value;
            ulong pdoDataProcess = 0;
            UInt16 tmpObjIndex = 0, tmpSubIndex = 0, tmpLen = 0, offset = 0;
            int i;
            for (i = 1; i <= nbMapped; i++)
            {
                tmpObjIndex = (UInt16)((Convert.ToUInt32(pdomapping.SubIndex[i].Value) >> 16) & 0xFFFF);
                tmpSubIndex = (UInt16)((Convert.ToUInt32(pdomapping.SubIndex[i].Value) >> 8) & 0xFF);
                tmpLen = (UInt16)(Convert.ToUInt32(pdomapping.SubIndex[i].Value) & 0xFF);
                Dictionary test = datastruct.dictionaries.Find(x => x.uID == tmpObjIndex);
                // A length of 0 gives a mask of 0, which is replaced by all ones so the whole
                // value is kept.
                pdoDataProcess |= ((Convert.ToUInt64(test.SubIndex[tmpSubIndex].Value) &
                    ((ulong)(Math.Pow(2, tmpLen) - 1) == 0 ? ulong.MaxValue : (ulong)(Math.Pow(2, tmpLen) - 1))) << (int)offset);
                offset += tmpLen;
            }
            // data must hold at least eight bytes. All eight are rewritten low byte first, so
            // unused high bytes become 0.
            for (i = 0; i < 8; i++)
                data[i] = (byte)((pdoDataProcess >> (8 * i)) & 0xFF);

            // The length is counted in whole bytes; for example, 12 mapped bits give 2 bytes, so
            // a partly used byte is still sent.
            datalen = (byte)((offset + 7) / 8);
            return 1;
        }

        /// <summary>
        /// The COB-ID is subindex 1 of the communication entry plus uDeviceId, so 0x180 with device
        /// 5 gives 0x185. Data and length come from the mapping entry. Returns 0 only if a lookup
        /// throws, otherwise 1.
        /// </summary>
        public int BuildPdo(ref ZLG.VCI_CAN_OBJ obj, int numPdo)
        {
            Dictionary test;
            try
            {
                test = datastruct.dictionaries.Find(x => x.uID == datastruct.firstindex.PDO_TRS + numPdo);
            }
            catch (Exception)
            {
                return 0;
            }
            obj.ID = Convert.ToUInt32(test.SubIndex[1].Value) + datastruct.uDeviceId;
            try
            {
                test = datastruct.dictionaries.Find(x => x.uID == datastruct.firstindex.PDO_TRS_MAP + numPdo);
            }
            catch (Exception)
            {
                return 0;
            }
            TakeApartMaping(test, ref obj.Data, ref obj.DataLen);
            obj.RemoteFlag = 0;
            obj.SendType = 1;
            obj.ExternFlag = 0;
            return 1;
        }

        /// <summary>
        /// The frame is stored before sending, so sendOnePDOevent can compare against it and 0xFC
        /// remote requests can resend it.
        /// </summary>
        public int SendPdo(int numpdo)
        {
            ZLG.VCI_CAN_OBJ temp = new ZLG.VCI_CAN_OBJ();
            temp.Init();
            BuildPdo(ref temp, numpdo);
            datastruct.pdostatuses[numpdo].last_message = temp;
            return cm.SendData(temp);
        }

        /// <summary>
        /// Object-typed wrapper for use as a callback; the argument must unbox to int.
        /// </summary>
        public void SendPdos(object nupdo)
        {
            SendPdo((int)nupdo);
        }

        /// <summary>
        /// status drives a small state machine: 2 or 1 scans, 4 acts and 5 sends. tempnumpdo counts
        /// the scanned entries and becomes the PDO number. Returns 0 when nothing is configured or
        /// nothing matches.
        /// </summary>
        public int ProcessPdo(ZLG.VCI_CAN_OBJ obj)
        {
            byte nbMapped, pivot = 0, sub_type = 0;
            UInt32 tmpPdoInfo;
            Dictionary pdoprocess, pdomapping;
            ushort status = 2, pointerr = 0, i;
            byte tempnumpdo = 0;
            if (obj.RemoteFlag == 0)  /// /// /// 受到的是普通数据帧
            {
                UInt16 offsetObjdict = datastruct.firstindex.PDO_RCV;
                UInt16 maxppdo = datastruct.lastindex.PDO_RCV;
                UInt64 tmpForData;
                if (offsetObjdict == 0)
                    return 0;
                while (offsetObjdict <= maxppdo)
                {
                    switch (status)
                    {
                        case 2:
                            pdoprocess =
                                datastruct.dictionaries.Find(x => x.uID == offsetObjdict);
                            tmpPdoInfo = Convert.ToUInt32(pdoprocess.SubIndex[1].Value);
                            // RPDO COB-IDs are compared as stored, without adding uDeviceId,
                            // against the low 16 bits of the frame id.
                            if (tmpPdoInfo != (obj.ID & 0xffff))
                            {
                                tempnumpdo++;
                                offsetObjdict++;
                                status = 2;
                            }
                            else
                                status = 4;
                            break;
                        case 4:
                            offsetObjdict = datastruct.firstindex.PDO_RCV_MAP;
                            maxppdo = datastruct.lastindex.PDO_RCV_MAP;
                            pdomapping =
                                datastruct.dictionaries.Find(x => x.uID == offsetObjdict + tempnumpdo);
                            // Unpacks in TakeApartMaping's layout, with each object taking pdoLen
                            // bits from bit pointerr. For example, mappings 0x20000108 and
                            // 0x20000210 with bytes 12 56 34 store 0x12 in 0x2000 sub 1 and 0x3456
                            // in sub 2.
                            nbMapped = Convert.ToByte(pdomapping.SubIndex[0].Value);
                            pivot = 0;
                            tmpForData = 0;
                            for (; pivot < nbMapped; pivot++)
                            {
                                tmpPdoInfo = Convert.ToUInt32(pdomapping.SubIndex[pivot + 1].Value);
                                byte pdoLen = (byte)(tmpPdoInfo & 0xff);
                                if (pdoLen < 0)
                                    continue;
                                UInt16 pdosubindex = (ushort)((tmpPdoInfo >> 8) & 0xff);
                                UInt16 pdoIndex = (UInt16)((tmpPdoInfo >> 16) & 0xFFFF);
                                // The same bytes are OR-ed in on every pass, so tmpForData is the
                                // same for each mapped object.
                                for (i = 0; i < 8; ++i)
                                {
                                    tmpForData |= (ulong)((obj.Data[i]) & 0xFF) << (8 * i);
                                }
                                pdoprocess = datastruct.dictionaries.Find(x => x.uID == pdoIndex);
                                pdoprocess.SubIndex[pdosubindex].Value = (tmpForData >> pointerr) &
                                    ((ulong)(Math.Pow(2, pdoLen) - 1) == 0 ? ulong.MaxValue : (ulong)(Math.Pow(2, pdoLen) - 1));
                                pointerr += pdoLen;
                            }

                            return 1;
                    }
                }
            }
            else       /// /// /// 受到的是远程帧 ，尝试发送一个PDO 
            {
                status = 1;
                UInt16 offsetObjdict = datastruct.firstindex.PDO_TRS;
                UInt16 maxppdo = datastruct.lastindex.PDO_TRS;
                if (offsetObjdict == 0)
                    return 0;

                while (offsetObjdict <= maxppdo)
                {
                    switch (status)
                    {
                        case 1:
                            pdoprocess =
                                datastruct.dictionaries.Find(x => x.uID == offsetObjdict);
                            tmpPdoInfo = Convert.ToUInt32(pdoprocess.SubIndex[1].Value) + datastruct.uDeviceId;
                            if (tmpPdoInfo != (obj.ID & 0xFFFF))
                            {
                                tempnumpdo++;
                                offsetObjdict++;
                                status = 1;
                            }
                            else
                                status = 4;
                            break;
                        case 4:
                            pdoprocess =
                                datastruct.dictionaries.Find(x => x.uID == offsetObjdict);
                            // 0xFD builds and sends at once. 0xFC resends the frame stored at the
                            // last SYNC when transmit_type_parameter is above 0, and otherwise
                            // builds a new one. Event types restart through PDOInhibitTimerAlarm
                            // and return 0. Other types return 0 without sending.
                            sub_type = Convert.ToByte(pdoprocess.SubIndex[2].Value);
                            if (sub_type == Pdo.TRANS_RTR)
                                status = 5;
                            else if (sub_type == Pdo.TRANS_RTR_SYNC)
                            {
                                if (datastruct.pdostatuses[tempnumpdo].transmit_type_parameter > 0)
                                    return cm.SendData(datastruct.pdostatuses[tempnumpdo].last_message);
                                else
                                    status = 5;
                            }
                            else if (sub_type == TRANS_EVENT_SPECIFIC || sub_type == TRANS_EVENT_PROFILE)
                            {
                                datastruct.pdostatuses[tempnumpdo].event_timer =
                                    timer.DelAlarm(datastruct.pdostatuses[tempnumpdo].event_timer);
                                datastruct.pdostatuses[tempnumpdo].inhibit_timer =
                                    timer.DelAlarm(datastruct.pdostatuses[tempnumpdo].inhibit_timer);

                                /* Internal update bSent to 0*/
                                datastruct.pdostatuses[tempnumpdo].transmit_type_parameter &= 0xFE;

                                PDOInhibitTimerAlarm(tempnumpdo);
                                return 0;
                            }
                            else
                                return 0;
                            break;
                        case 5:
                            return SendPdo(tempnumpdo);
                    }
                }
                return 0;
            }
            return 0;
        }
        
        /// <summary>
        /// RPDOIndex is 0x1400-based, so 0x1402 selects the third RPDO entry. The remote frame uses
        /// that entry's subindex 1 plus uDeviceId, cut to 16 bits. Returns 0 when there is no RPDO
        /// range or the index is below 0x1400.
        /// </summary>
        public int sendPDOrequest(UInt16 RPDOIndex)
        {
            UInt32 tmpInfo;
            Dictionary pdoprocess;
            ZLG.VCI_CAN_OBJ message = new ZLG.VCI_CAN_OBJ();
            UInt16 offset = datastruct.firstindex.PDO_RCV;
            if (offset != 0 && RPDOIndex >= (UInt16)0x1400)
            {
                offset += (ushort)(RPDOIndex - 0x1400);
                pdoprocess =
                    datastruct.dictionaries.Find(x => x.uID == offset);
                tmpInfo = Convert.ToUInt32(pdoprocess.SubIndex[1].Value) + datastruct.uDeviceId;
                message.Init();
                message.ID = (UInt16)(0xFFFF & tmpInfo);
                message.RemoteFlag = 1;
                message.DataLen = 0;
                return cm.SendData(message);
            }
            return 0;
        }
        
        /// <summary>
        /// A freshly built frame that equals last_message in id, length and bytes returns 0 without
        /// being sent. Otherwise the event timer (subindex 5) and inhibit timer (subindex 3) are
        /// re-armed when nonzero, both with PDOInhibitTimerAlarm as the callback.
        /// </summary>
        public int sendOnePDOevent(byte pdoNum)
        {
            ZLG.VCI_CAN_OBJ ready_to_send = new ZLG.VCI_CAN_OBJ();
            ready_to_send.Init();
            UInt16 offsetObjdict = (ushort)(datastruct.firstindex.PDO_TRS + pdoNum);
            Dictionary pdoprocess =
                datastruct.dictionaries.Find(x => x.uID == offsetObjdict);
            /* check if PDO disabled */
            if (BuildPdo(ref ready_to_send, pdoNum) == 0)
            {
                return 0;
            }
            if (datastruct.pdostatuses[pdoNum].last_message.ID == ready_to_send.ID &&
                datastruct.pdostatuses[pdoNum].last_message.DataLen == ready_to_send.DataLen &&
                datastruct.pdostatuses[pdoNum].last_message.Data != null &&
                datastruct.pdostatuses[pdoNum].last_message.Data.SequenceEqual(ready_to_send.Data))
                return 0;
            /* if event timer*/
            UInt64 inhibit_time;
            UInt64 event_time = Convert.ToUInt64(pdoprocess.SubIndex[5].Value);
            if (event_time > 0)
            {
                /* stop previous timer */
                timer.DelAlarm(datastruct.pdostatuses[pdoNum].event_timer);
                /* setup timer */
                datastruct.pdostatuses[pdoNum].event_timer = timer.SetAlarm(0, 0, event_time, PDOInhibitTimerAlarm);
            }
            /* if inhibit timer */
            inhibit_time = Convert.ToUInt64(pdoprocess.SubIndex[3].Value);
            // Inhibit time is scaled by 100 while event time is used as stored, so an inhibit
            // value of 10 arms an alarm of 1000.
            if (inhibit_time > 0)
            {
                /* stop previous timer */
                timer.DelAlarm(datastruct.pdostatuses[pdoNum].inhibit_timer);
                /* setup timer */
                datastruct.pdostatuses[pdoNum].inhibit_timer = timer.SetAlarm(0, 0, inhibit_time * 100, PDOInhibitTimerAlarm);
            }

            SendPdo(pdoNum);

            return 1;
        }
        
        /// <summary>
        /// Walks each TPDO once: state 3 inspects the entry, 5 sends the built frame, and 11
        /// advances indexOffset and the dictionary index together. isSyncEvent above 0 covers SYNC
        /// types and 0 covers event types. Returns 0 at the end.
        /// </summary>
        public int sendPDOevent(byte isSyncEvent)
        {
            byte indexOffset = 0;
            byte sub_type = 0;
            byte tempStatus = 3;
            UInt16 offsetObjdict = datastruct.firstindex.PDO_TRS;
            UInt16 MapArrayIndex = datastruct.firstindex.PDO_TRS_MAP;
            UInt16 maxppdo = datastruct.lastindex.PDO_TRS;
            if (datastruct.CurrentCommunicationState.csPDO == 0)
                return 0;
            if (offsetObjdict == 0)
                return 0;

            ZLG.VCI_CAN_OBJ ready_to_send = new ZLG.VCI_CAN_OBJ();
            ready_to_send.Init();
            while (offsetObjdict <= maxppdo)
            {
                switch (tempStatus)
                {
                    case 3:
                        Dictionary pdoprocess =
                            datastruct.dictionaries.Find(x => x.uID == offsetObjdict);
                        // TPDOs are processed only when bit 31 of the COB-ID is clear; entries
                        // with it set are skipped.
                        if ((Convert.ToUInt32(pdoprocess.SubIndex[1].Value) & 0x80000000) != 0)
                            tempStatus = 11;
                        else
                        {
                            /* see which transmit_type_parameter */
                            sub_type = Convert.ToByte(pdoprocess.SubIndex[2].Value);
                            // The counter is incremented and, when it equals sub_type, reset to 0,
                            // after which the frame is built and sent through state 5. With
                            // sub_type 1 the counter goes from 0 to 1 and the PDO is sent on each
                            // SYNC.
                            if (isSyncEvent > 0 && sub_type >= 1 && sub_type <= 240)
                            {
                                PDO_status pdostatus = datastruct.pdostatuses[indexOffset];
                                /* SYNC event driven*/
                                if (++pdostatus.transmit_type_parameter == sub_type)
                                {
                                    /* raz status */
                                    datastruct.pdostatuses[indexOffset].transmit_type_parameter = 0;
                                    if (BuildPdo(ref ready_to_send, indexOffset) == 0)
                                    {
                                        tempStatus = 11;
                                        break;
                                    }
                                    tempStatus = 5;
                                    break;
                                }
                            }
                            /* update each sync */
                            if (isSyncEvent > 0 && sub_type == Pdo.TRANS_RTR_SYNC)
                            {
                                // Each SYNC refreshes last_message for later remote requests; a
                                // successful build sets PDO_RTR_SYNC_READY.
                                if (BuildPdo(ref datastruct.pdostatuses[indexOffset].last_message, indexOffset) == 0)
                                    datastruct.pdostatuses[indexOffset].transmit_type_parameter &= PDO_RTR_SYNC_READY;
                                else
                                    datastruct.pdostatuses[indexOffset].transmit_type_parameter |= PDO_RTR_SYNC_READY;
                                tempStatus = 11;
                            }
                            else if (
                                /* acyclic, sent on sync */
                                (isSyncEvent > 0 && sub_type == TRANS_SYNC_ACYCLIC) ||
                                /* event driven, period has elapsed, not inhibited, and type is none sync driven */
                                (isSyncEvent == 0 && (sub_type == TRANS_EVENT_SPECIFIC || sub_type == TRANS_EVENT_PROFILE)
                                && datastruct.pdostatuses[indexOffset].transmit_type_parameter == 0))
                            {
                                // sendOnePDOevent sends only when the frame content changed.
                                sendOnePDOevent(indexOffset);
                                tempStatus = 11;
                            }
                            else
                                tempStatus = 11;
                        }
                        break;
                    case 5:
                        SendPdo(indexOffset);   /// SEND TPDO  
                        tempStatus = 11;
                        break;
                    case 11:
                        indexOffset++;
                        offsetObjdict++;
                        MapArrayIndex++;
                        tempStatus = 3;
                        break;
                    default:
                        return 0;/* Error */
                }
            }
            return 0;
        }
        
        public void PDOInit()
        {
            // Runs a non-SYNC pass, so only event-driven TPDOs with a zero parameter can go out
            // here.
            UInt16 i = datastruct.firstindex.PDO_TRS;
            UInt16 max_tpdo = datastruct.lastindex.PDO_TRS;
            /* No TPDO defined */
            if (i == 0)
                return;

            /* send only not event driven TPDO. Event driven
            *  are done in sendPDOevent. remote request PDO are
            *  never sent
            */
            sendPDOevent(0);
        }

        /// <summary>
        /// Clearing last_message.ID makes the next sendOnePDOevent treat the frame as changed,
        /// unless the built id is 0.
        /// </summary>
        public void PDOStop()
        {
            byte i = 0;
            UInt16 offsetObjdict = datastruct.firstindex.PDO_TRS;
            UInt16 bMax_tpdo = datastruct.lastindex.PDO_TRS;
            if (offsetObjdict == 0)
                return;
            while (offsetObjdict <= bMax_tpdo)
            {
                datastruct.pdostatuses[i].event_timer = timer.DelAlarm(datastruct.pdostatuses[i].event_timer);
                datastruct.pdostatuses[i].inhibit_timer = timer.DelAlarm(datastruct.pdostatuses[i].inhibit_timer);
                datastruct.pdostatuses[i].transmit_type_parameter = 0;
                datastruct.pdostatuses[i].last_message.ID = 0;
                i++;
                offsetObjdict++;
            }
        }

        /// <summary>
        /// Also called directly from ProcessPdo and the parameter callback. It sets the inhibit
        /// handle to -1, clears bit 0 and tries an event send.
        /// </summary>
        public void PDOInhibitTimerAlarm(object opdoNum)
        {
            int pdoNum = Convert.ToInt32(opdoNum);
            datastruct.pdostatuses[pdoNum].inhibit_timer = -1;
            datastruct.pdostatuses[pdoNum].transmit_type_parameter &= 0xFE;
            sendOnePDOevent((byte)pdoNum);
        }

        /// <summary>
        /// Only subindex 5 acts, while csPDO is 1: it resets TPDO 0's timers and SYNC counter and
        /// restarts that TPDO through PDOInhibitTimerAlarm.
        /// </summary>
        public void TPDO_Communication_Parameter_Callback(byte bSubindex)
        {
            if (datastruct.CurrentCommunicationState.csPDO == 1)
            {
                int pdoNum;
                switch (bSubindex)
                {
                    case 5: /* Event timer */
                        pdoNum = 0;
                        {
                            datastruct.pdostatuses[pdoNum].event_timer = timer.DelAlarm(datastruct.pdostatuses[pdoNum].event_timer);
                            datastruct.pdostatuses[pdoNum].inhibit_timer = timer.DelAlarm(datastruct.pdostatuses[pdoNum].inhibit_timer);
                            datastruct.pdostatuses[pdoNum].transmit_type_parameter = 0; /* Reset SYNC counter when event timer is updated */
                            PDOInhibitTimerAlarm(pdoNum);
                        }
                        break;
                    default:
                        break;
                }
            }
        }
    }
}
