/*
 * Builds and handles NMT traffic as CAN frames: outgoing node commands, boot-up and node-guard
 * requests, and incoming guard, heartbeat and state-change frames. Every frame goes out through
 * the shared communication manager's SendData. Node state, the toggle bit, the network table
 * NMTable and the heartbeat entries and timers all live in the Object_Data passed to the
 * constructor, which other classes also use. heartbeatInit and heartbeatStop arm and cancel the
 * Timer alarms. A received heartbeat re-arms the matching consumer alarm, and if that alarm
 * expires instead, the node is marked Disconnected.
 */
using System;
using System.Linq;


namespace CanOpenDef
{
    public class NMT
    {
        /// <summary>
        /// Command bytes that SendNmtMessage and proceedNMTstateChange write and match as literals
        /// in Data[0] rather than through these names.
        /// </summary>
        public const byte NMT_Start_Node = 0x01;
        public const byte NMT_Stop_Node = 0x02;
        public const byte NMT_Enter_PreOperational = 0x80;
        public const byte NMT_Reset_Node = 0x81;
        public const byte NMT_Reset_CANopenCommunateManager = 0x82;
        public const byte NODE_GUARD = 0x0E;

        public const byte NMT_MAX_NODE_ID = 25;
        private CommunateManager.CANopenCommunateManager cm;
        private Object_Data datastruct;
        private States state;
        private Timer timer;

        public NMT(CommunateManager.CANopenCommunateManager cm, Object_Data data, States state, Timer timer)
        {
            this.datastruct = data;
            this.cm = cm;
            this.state = state;
            this.timer = timer;
        }

        /// <summary>
        /// Builds a two-byte command on COB-ID 0, with Data[0] picked by the switch and Data[1] the
        /// target node. For example, StopRemoteNode for node 3 gives bytes 02 03. Returns what
        /// SendData returns.
        /// </summary>
        public int SendNmtMessage(eNMTCS nmtcs, byte nodeid)
        {
            ZLG.VCI_CAN_OBJ message = new ZLG.VCI_CAN_OBJ();
            message.Init();
            message.ID = 0x0;
            message.Data[1] = nodeid;
            message.DataLen = 2;
            message.ExternFlag = 0;
            // This frame goes out as a data frame with a data length of 2, as
            // masterSendNMTstateChange also sends the same command as a data frame.
            message.RemoteFlag = 0;
            message.SendType = 1;
            switch (nmtcs)
            {
                case eNMTCS.StartRemoteNode:
                    message.Data[0] = 0x01;
                    break;
                case eNMTCS.StopRemoteNode:
                    message.Data[0] = 0x02;
                    break;
                case eNMTCS.EnterPreOpreationalMode:
                    message.Data[0] = 0x80;
                    break;
                case eNMTCS.ResertNode:
                    message.Data[0] = 0x81;
                    break;
                case eNMTCS.ResertCANopenCommunateManager:
                    message.Data[0] = 0x82;
                    break;
            }

            return cm.SendData(message);
        }

        /// <summary>
        /// Sends a zero-length remote frame on 0x700 plus the id, so node 5 is asked on 0x705.
        /// Returns 1 only when SendData returned 1, else 0.
        /// </summary>
        public int SendNMTNodeGuarding(byte nodeid)
        {
            ZLG.VCI_CAN_OBJ message = new ZLG.VCI_CAN_OBJ();
            message.Init();
            message.ID = 0x700u + nodeid;
            message.DataLen = 0x00;
            message.ExternFlag = 0x00;
            message.RemoteFlag = 1;
            message.SendType = 1;
            if (cm.SendData(message) == 1)
                return 1;
            return 0;
        }

        /// <summary>
        /// A remote frame for this device is answered with its state. A data frame is read as
        /// another node's guard reply or heartbeat, and it updates NMTable and that node's consumer
        /// alarm.
        /// </summary>
        public void proceedNODE_GUARD(ZLG.VCI_CAN_OBJ message)
        {
            byte nodeId = state.GET_NODE_ID(message);

            if (message.RemoteFlag == 1)   /* Request for node state */
            {
                if (nodeId == datastruct.uDeviceId)
                {

                    ZLG.VCI_CAN_OBJ tmpMessage = new ZLG.VCI_CAN_OBJ();
                    tmpMessage.Init();
                    tmpMessage.ID = datastruct.uDeviceId + 0x700u;
                    tmpMessage.DataLen = 1;
                    tmpMessage.RemoteFlag = 0;
                    tmpMessage.Data[0] = (byte)datastruct.nodeState;

                    // toggle flips on every reply and bit 7 is set only when it was 1. After
                    // heartbeatInit sets toggle to 0, replies therefore alternate between bit 7
                    // clear and bit 7 set.
                    if (datastruct.toggle == 1)
                    {
                        tmpMessage.Data[0] |= 0x80;
                        datastruct.toggle = 0;
                    }
                    else
                        datastruct.toggle = 1;

                    cm.SendData(tmpMessage);
                }
            }
            else
            {
                // Ids outside NMTable are dropped, so the indexing below stays in range.
                if (nodeId >= datastruct.NMTable.Count())
                    return;

                // Bit 7 is the toggle and is masked off, so 0x85 and 0x05 both give state 5.
                eNodeState newState = (eNodeState)(message.Data[0] & 0x7F);

                if (datastruct.NMTable[nodeId] != newState)
                    datastruct.NMTable[nodeId] = newState;

                if (datastruct.NMTable[nodeId] == eNodeState.Initialisation)
                    datastruct._post_SlaveBootup(nodeId);

                // Any known state re-arms each consumer entry whose bits 16 to 23 name this node,
                // using the time in its low 16 bits. For example, entry 0x00050064 matches node 5
                // and is re-armed with 100.
                if (datastruct.NMTable[nodeId] != eNodeState.Unknown_state)
                {
                    byte i = 0;
                    for (; i < datastruct.ConsumerHeartbeatCount; i++)
                    {
                        byte consumer_node_id = (byte)((datastruct.ConsumerHeartbeatEntries[i] & 0xFF0000) >> 16);
                        if (nodeId == consumer_node_id)
                        {
                            UInt64 heartBeatTime;
                            heartBeatTime = datastruct.ConsumerHeartbeatEntries[i] & 0xFFFF;

                            datastruct.ConsumerHeartBeatTimers[i] = timer.DelAlarm(datastruct.ConsumerHeartBeatTimers[i]);
                            datastruct.ConsumerHeartBeatTimers[i] = timer.SetAlarm(i, 0, heartBeatTime, ConsumerHearbeatAlarm);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Acts only while this device is Pre_operational, Operational or Stopped, and only when
        /// Data[1] is 0 or uDeviceId. Start, stop and pre-operational do nothing if that state is
        /// already held.
        /// </summary>
        public void proceedNMTstateChange(ZLG.VCI_CAN_OBJ message)
        {
            if (datastruct.nodeState == eNodeState.Pre_operational ||
                datastruct.nodeState == eNodeState.Operational ||
                datastruct.nodeState == eNodeState.Stopped)
            {
                if (message.Data[1] == 0 || message.Data[1] == datastruct.uDeviceId)
                {
                    switch (message.Data[0])
                    {
                        /* Start the node */
                        case 0x01:
                            if (datastruct.nodeState == eNodeState.Pre_operational || datastruct.nodeState == eNodeState.Stopped)
                                state.setState(eNodeState.Operational);
                            break;

                        /* Stop the node */
                        case 0x02:
                            if (datastruct.nodeState == eNodeState.Pre_operational || datastruct.nodeState == eNodeState.Operational)
                                state.setState(eNodeState.Stopped);
                            break;

                        /* Put the node in pre-operational */
                        case 0x80:
                            if (datastruct.nodeState == eNodeState.Operational || datastruct.nodeState == eNodeState.Stopped)
                                state.setState(eNodeState.Pre_operational);
                            break;

                        /* Reset the node */
                        case 0x81:
                            state.setState(eNodeState.Initialisation);
                            break;

                        /* Reset the Communication part from the node */
                        case 0x82:
                            // The id is read before uDeviceId becomes 0xFF and is then applied
                            // again through setNodeId before the state returns to Initialisation.
                            byte oldNodeId = state.getNodeId();
                            datastruct.uDeviceId = 0xFF;
                            state.setNodeId(oldNodeId);
                            state.setState(eNodeState.Initialisation);
                            break;

                        default:
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Sends a one-byte frame on 0x700 OR the device id, holding the Initialisation value, so
        /// device 5 uses 0x705. The 0xffff mask does not change the 16-bit value.
        /// </summary>
        public byte slaveSendBootUp()
        {
            ZLG.VCI_CAN_OBJ tmpMessage = new ZLG.VCI_CAN_OBJ();
            tmpMessage.Init();
            ushort a = (ushort)(0x700 | datastruct.uDeviceId);
            tmpMessage.ID = (UInt32)(0xffff & a);
            tmpMessage.RemoteFlag = 0;
            tmpMessage.DataLen = 1;
            tmpMessage.Data[0] = (byte)eNodeState.Initialisation;

            return cm.SendData(tmpMessage);
        }

        public byte masterSendNMTstateChange(byte Node_ID, byte cs)
        {
            ZLG.VCI_CAN_OBJ tmpMessage = new ZLG.VCI_CAN_OBJ();
            tmpMessage.Init();
            tmpMessage.ID = 0;
            tmpMessage.RemoteFlag = 0;
            tmpMessage.DataLen = 2;
            tmpMessage.Data[0] = cs;          //    Start/Stop/... the node.
            tmpMessage.Data[1] = Node_ID; //    NodeID (0x01 ... 0x7F) or all nodes (0x00).

            return cm.SendData(tmpMessage);
        }

        /// <summary>
        /// 0x700 has a zero low byte, so OR-ing a byte id gives the same result as adding it.
        /// </summary>
        public byte masterSendNMTnodeguard(byte nodeId)
        {
            ZLG.VCI_CAN_OBJ tmpMessage = new ZLG.VCI_CAN_OBJ();
            tmpMessage.Init();
            UInt16 a = (UInt16)(nodeId | 0x700);
            tmpMessage.ID = 0xffffu & a;
            tmpMessage.RemoteFlag = 1;
            tmpMessage.DataLen = 0;
            return cm.SendData(tmpMessage);
        }
        /// <summary>
        /// Clears the entry so that a later reply, through proceedNODE_GUARD, writes a fresh state.
        /// nodeId 0 also clears entries 0 to 3.
        /// </summary>
        public byte masterRequestNodeState(byte nodeId)
        {
            datastruct.NMTable[nodeId] = eNodeState.Unknown_state;
            if (nodeId == 0)
            {
                for (byte i = 0; i < 4; i++)
                    datastruct.NMTable[i] = eNodeState.Unknown_state;
            }
            return masterSendNMTnodeguard(nodeId);
        }
        /// <summary>
        /// While ProducerHeartBeatTime is above 0, sends the current state with no toggle bit on
        /// 0x700 plus uDeviceId. Once the time is 0, the alarm deletes itself.
        /// </summary>
        public void ProducerHearbeatAlarm(object oid)
        {
            int id = Convert.ToInt32(oid);
            /* check if emitting heartbeat is disable */
            if (datastruct.ProducerHeartBeatTime > 0)
            {
                /* Sending heartbeat */
                ZLG.VCI_CAN_OBJ message = new ZLG.VCI_CAN_OBJ();
                message.Init();
                uint a = Convert.ToUInt32(datastruct.uDeviceId) + 0x700;
                message.ID = a;
                /* First send can message */
                message.DataLen = 1;
                message.RemoteFlag = 0;
                message.Data[0] = (byte)datastruct.nodeState;
                cm.SendData(message);
            }
            else
                datastruct.ProducerHeartBeatTimer = timer.DelAlarm(datastruct.ProducerHeartBeatTimer);
        }

        /// <summary>
        /// Arms an alarm only for entries whose low 16 bits are nonzero, passing index i as the id
        /// that ConsumerHearbeatAlarm reads back. The producer alarm is armed only for a time above
        /// 0.
        /// </summary>
        public void heartbeatInit()
        {
            datastruct.toggle = 0;
            byte i = 0;
            for (; i < datastruct.ConsumerHeartbeatCount; i++)
            {
                UInt64 heartBeatTime;
                heartBeatTime = datastruct.ConsumerHeartbeatEntries[i] & 0xFFFF;
                if (heartBeatTime > 0)
                    datastruct.ConsumerHeartBeatTimers[i] = timer.SetAlarm(i, 0, heartBeatTime, ConsumerHearbeatAlarm);
            }

            /* init the producer part */
            if (datastruct.ProducerHeartBeatTime > 0)
                datastruct.ProducerHeartBeatTimer = timer.SetAlarm(0, 0, (ulong)datastruct.ProducerHeartBeatTime, ProducerHearbeatAlarm);
        }

        /// <summary>
        /// Stores what DelAlarm returns back into each of the ConsumerHeartbeatCount handles and
        /// the producer handle.
        /// </summary>
        public void heartbeatStop()
        {
            for (byte i = 0; i < datastruct.ConsumerHeartbeatCount; i++)
            {
                datastruct.ConsumerHeartBeatTimers[i] = timer.DelAlarm(datastruct.ConsumerHeartBeatTimers[i]);
            }
            datastruct.ProducerHeartBeatTimer = timer.DelAlarm(datastruct.ProducerHeartBeatTimer);
        }
        /// <summary>
        /// Stopping first avoids arming alarms twice and picks up changed times. Always returns 0.
        /// </summary>
        public UInt32 OnHeartbeatProducerUpdate()
        {
            heartbeatStop();
            heartbeatInit();
            return 0;
        }

        /// <summary>
        /// The alarm id indexes ConsumerHeartbeatEntries, and bits 16 to 23 give the node. The
        /// handle becomes -1 because the alarm has fired, and the node is marked Disconnected.
        /// </summary>
        public void ConsumerHearbeatAlarm(object oid)
        {
            /* if the card is here , it is that an error occurs,
            so call heartbeat error*/
            int id = Convert.ToInt32(oid);
            byte nodeId = (byte)((datastruct.ConsumerHeartbeatEntries[id] & 0xFF0000) >> 16);
            datastruct.ConsumerHeartBeatTimers[id] = -1;
            datastruct.NMTable[nodeId] = eNodeState.Disconnected;
        }
    }
}
