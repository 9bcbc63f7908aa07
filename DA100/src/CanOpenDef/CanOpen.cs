/*
 * Implements a CANopen node's object dictionary access, NMT state machine, frame dispatch and
 * emergency handling on VCI_CAN_OBJ frames, all sharing one Object_Data instance.
 * States.canDispatch routes each received frame by the bits above its 7-bit node ID to the PDO,
 * SDO, node-guard or emergency handler, but only while the matching service flag in
 * CurrentCommunicationState is 1. setState moves the node between states and calls
 * switchCommunicationState, which flips those flags through StartOrStop and fires the SYNC and PDO
 * start and stop callbacks. Emergency keeps a fixed table of error slots, folds the masks of
 * active errors into error_register, records a history of codes and sends emergency frames through
 * the communication manager.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Windows.Forms;
using ZLG;


namespace CanOpenDef
{
    /// <summary>
    /// Reads and writes sub-entries of the dictionary list, matching an entry when the low 16 bits
    /// of its uID equal the requested index; both methods act on their ref argument rather than on
    /// the stored field.
    /// </summary>
    public class ObjectDictionary
    {

           public Object_Data datastruct;
           public ObjectDictionary(Object_Data data)
           {
               datastruct = data;
           }

          /// <summary>
          /// Copies the value and data type of data into the given sub-index and returns 1, or
          /// returns 0 and changes nothing when no entry matches; if several entries share the low
          /// 16 bits, Find returns the first.
          /// </summary>
          public int WriteOD (ref Object_Data datastruct, short index, byte subindex, ComplexData data)
          {
              Dictionary dic = datastruct.dictionaries.Find(x => (x.uID & 0xffff) == index);
              if (dic == null)
              {
                  return 0;
              }
              dic.SubIndex[subindex].Value = data.Value;
              dic.SubIndex[subindex].Datatype = data.datatpye;
              return 1;
          }
          /// <summary>
          /// Fills data from the matching sub-index and returns 1, or returns 0 and leaves data as
          /// it was.
          /// </summary>
          public int ReadOD (ref Object_Data datastruct, short index, byte subindex, ref ComplexData data)
          {
              Dictionary dic = datastruct.dictionaries.Find(x => (x.uID & 0xffff) == index);
              
              if (dic == null)
              {
                 return 0;
              }
              data.Value = dic.SubIndex[subindex].Value;
              data.datatpye = dic.SubIndex[subindex].Datatype;
              return 1;
          }
         

    }
   



    /// <summary>
    /// The function-code constants equal the CAN identifier shifted right by 7, e.g. identifier
    /// 0x181 gives 3 (PDO1tx) and 0x601 gives 12 (SDOrx).
    /// </summary>
    public class States
    {
 
        public const byte NMT = 0;
        public const byte SYNC =	1;
        public const byte TIME_STAMP = 2;
        public const byte PDO1tx	 =3;
        public const byte PDO1rx = 4;
        public const byte PDO2tx	=5;
        public const byte PDO2rx = 6;
        public const byte PDO3tx	= 7;
        public const byte PDO3rx = 8;
        public const byte PDO4tx = 9;
        public const byte PDO4rx = 10;
        public const byte SDOtx = 11;
        public const byte SDOrx = 12;
        public const byte NODE_GUARD	=14;
        public const byte LSS	= 15;

       
        /// <summary>
        /// Node state, service flags and dictionary; the handlers passed in here work on the same
        /// kind of shared state.
        /// </summary>
        public Object_Data datastruct;
        public Pdo  pdo;
        public SDO sdo;
        public SyncTimer sync;
        public NMT nmt;
        public Emergency emergency;
        public States(Object_Data data,Pdo pdo, SDO sdo, SyncTimer sync, NMT nmt, Emergency emergency)
        {
            this.datastruct=data;
            this.pdo = pdo;
            this.sdo = sdo;
            this.sync = sync;
            this.nmt = nmt;
            this.emergency = emergency;
        }
   


        /// <summary>
        /// Parameterless callbacks for StartOrStop; null means the service has no start or stop
        /// action.
        /// </summary>
        public delegate void FuncStart();
        public delegate void FuncStop();

        /// <summary>
        /// The node ID is the low 7 bits of the identifier, e.g. 0x58A gives 0x0A.
        /// </summary>
        public byte GET_NODE_ID(ZLG.VCI_CAN_OBJ m)
        {
     
             return (byte)(m.ID & 0x7F);
        }
        /// <summary>
        /// No 16-bit mask is applied before the shift here, unlike canDispatch.
        /// </summary>
        public byte GET_FUNCTION_CODE(ZLG.VCI_CAN_OBJ m)
        {
            return (byte)(m.ID >> 7);
        }
        /// <summary>
        /// Hands a received frame to one handler and returns which kind it was; NULL means either
        /// the function code is not handled here or its service is switched off. Function codes 0
        /// (NMT) and 2 (time stamp) fall into the default branch.
        /// </summary>
        public CanopenCommunateObject canDispatch(ZLG.VCI_CAN_OBJ message)
        {

            ushort cob_id;
            // Only the low 16 bits of the identifier count, so 0x10581 dispatches like 0x581.
            cob_id = (ushort)(message.ID & 0xffff);
            switch (cob_id >> 7)
            {
                // Function code 1 is shared by SYNC (exactly 0x80) and emergency frames 0x81 to
                // 0xFF; SYNC is dropped, emergencies are processed only while csEmergency is 1.
                case 1:
                    if (cob_id == 0x80)
                    {
                        //can't support sync object
                        return CanopenCommunateObject.NULL;
                    }
                    else if (datastruct.CurrentCommunicationState.csEmergency == 1)
                    {
                        
                        emergency.proceedEMCY(message);
                        return CanopenCommunateObject.EMCY;
                    }
                    break;
                // Codes 3 to 10 cover the four transmit and receive PDO pairs, all routed to the
                // same ProcessPdo while csPDO is 1.
                case 3:
                    if (datastruct.CurrentCommunicationState.csPDO == 1)
                    {

                        pdo.ProcessPdo(message);
                        return CanopenCommunateObject.PDO;
                    }
                    break;
                case 4:
                    if (datastruct.CurrentCommunicationState.csPDO == 1)
                    {
                        pdo.ProcessPdo(message);
                        return CanopenCommunateObject.PDO; 
                    }
                    break;
                case 5:
                    if (datastruct.CurrentCommunicationState.csPDO == 1)
                    {
                        pdo.ProcessPdo(message);
                        return CanopenCommunateObject.PDO;                    
                    }
                    break;
                case 6:
                    if (datastruct.CurrentCommunicationState.csPDO == 1)
                    {
                        pdo.ProcessPdo(message);
                        return CanopenCommunateObject.PDO;
                    }
                    break;
                case 7:
                    if (datastruct.CurrentCommunicationState.csPDO == 1)
                    {
                        pdo.ProcessPdo(message);
                        return CanopenCommunateObject.PDO;
                    }
                    break;
                case 8:
                    if (datastruct.CurrentCommunicationState.csPDO == 1)
                    {
                        pdo.ProcessPdo(message);
                        return CanopenCommunateObject.PDO;
                    }
                    break;
                case 9:
                    if (datastruct.CurrentCommunicationState.csPDO == 1)
                    {
                        pdo.ProcessPdo(message);
                        return CanopenCommunateObject.PDO;
                    }
                    break;

                case 10:
                    if (datastruct.CurrentCommunicationState.csPDO == 1)
                    {
                        pdo.ProcessPdo(message);
                        return CanopenCommunateObject.PDO;
                    }
                    break;
                // Codes 11 and 12 (SDOtx, SDOrx) go to proceedSDO by ref, so the handler may
                // change the caller's frame.
                case 11:
                    if (datastruct.CurrentCommunicationState.csSDO == 1)
                    {

                        sdo.proceedSDO(ref message);
                        return CanopenCommunateObject.SDO;
                    }
                    break;
                case 12:
                    if (datastruct.CurrentCommunicationState.csSDO == 1)
                    {
                        sdo.proceedSDO(ref message);
                        return CanopenCommunateObject.SDO;
                      
                    }
                    break;
                // Code 14 frames are gated by csHeartbeat, not by a flag of their own.
                case 14:
                    if (datastruct.CurrentCommunicationState.csHeartbeat == 1)
                    {
                        nmt.proceedNODE_GUARD(message);
                        return CanopenCommunateObject.NODEGUARD;
                    }
                    break;
                default:
                    return CanopenCommunateObject.NULL;
            }
            

          
            // Reached when a gated case breaks because its service flag is not 1.
            return CanopenCommunateObject.NULL;
        }

        /// <summary>
        /// Returns the current state as a byte without doing anything when newState equals it;
        /// otherwise records the new state first, then switches the service flags, then calls the
        /// Object_Data callback for that state. Operational and Stopped are refused with 0 while
        /// the node is in Initialisation, as is any unlisted state.
        /// </summary>
        public byte setState(eNodeState newState)
        {
            if (newState != datastruct.nodeState)
            {
                
                switch (newState)
                {
                    case eNodeState.Initialisation:
                        {
                            // Each state passes its own on/off pattern to
                            // switchCommunicationState; only flags that actually change trigger a
                            // start or stop callback.
                            s_state_communication stateCom = new s_state_communication(1, 0, 0, 0, 0, 0, 0);

                            datastruct.nodeState = eNodeState.Initialisation;
                            switchCommunicationState(stateCom);
                            datastruct.initialisation();
                            break;
                        }
                    case eNodeState.Pre_operational:
                        {
                            s_state_communication stateCom = new s_state_communication(0, 1 ,1, 1, 1, 0, 1);

                            datastruct.nodeState = eNodeState.Pre_operational;
                            switchCommunicationState(stateCom);
                            if(!datastruct.bslave)
                            {
                                // A master (bslave false) also sends an NMT command addressed to
                                // node 0 when entering pre-operational, before the state callback
                                // runs.
                                nmt.masterSendNMTstateChange(0, 0x81);

                            }
                            datastruct.preOperational();
                            break;
                        }

                    case eNodeState.Operational:
                        // This check still sees the old state because nodeState is updated only
                        // after it, so leaving Initialisation must go through Pre_operational.
                        if (datastruct.nodeState == eNodeState.Initialisation)
                        {
                            return 0;
                        }
                        else
                        {
                        s_state_communication stateCom = new s_state_communication(0, 1, 1, 1, 1, 1, 0);

                            datastruct.nodeState = eNodeState.Operational;
                            newState = eNodeState.Operational;
                            switchCommunicationState(stateCom);
                            datastruct.operational();
                            break;
                        }
                    case eNodeState.Stopped:
                        if (datastruct.nodeState == eNodeState.Initialisation)
                        {
                            return 0;
                        }
                        else
                        {
                            s_state_communication stateCom = new s_state_communication(0, 0, 0, 0, 1, 0, 1);

                            datastruct.nodeState = eNodeState.Stopped;
                            newState = eNodeState.Stopped;
                            switchCommunicationState(stateCom);
                            datastruct.stopped();
                            break;
                        }

                    default:
                        return 0;

                }
            }
            return (byte)datastruct.nodeState;
        }
        /// <summary>
        /// Moves the default COB-IDs of the SDO server and of up to four receive and four transmit
        /// PDOs to the new node ID, then stores it. An entry is rewritten only when it still holds
        /// base plus the old node ID, or when the old ID is 0xFF, so COB-IDs set to other values
        /// are kept.
        /// </summary>
        public void setNodeId(byte nodeId)
        {
            ushort offset = datastruct.firstindex.SDO_SVR;
            Dictionary dic;
            byte i=0;
            ushort lastIndex;
            uint[] PDO_RCV = { 0x200, 0x300, 0x400, 0x500 };
            byte pdo_nb;

            // Valid node IDs are 1 to 127; anything else returns without changes.
            if (nodeId <= 0 || nodeId > 0x7F)
                return;

            /* update COB-ID of default SDO server */
            if (offset > 0)
            {

                dic = datastruct.dictionaries.Find(x => x.uID == offset);
                // E.g. moving from node 5 to node 0x20 turns sub-index 1 from 0x605 into 0x620 and
                // sub-index 2 from 0x585 into 0x5A0.
                if ((uint)dic.SubIndex[1].Value == (0x600 + Convert.ToUInt32(datastruct.uDeviceId)) || datastruct.uDeviceId == 0xff)
                    dic.SubIndex[1].Value = 0x600 + nodeId;
                if ((uint)dic.SubIndex[2].Value == (0x580 + Convert.ToUInt32(datastruct.uDeviceId)) || datastruct.uDeviceId == 0xff)
                    dic.SubIndex[2].Value = 0x580 + nodeId;
            }


            i = 0;
            offset = datastruct.firstindex.PDO_RCV;
            lastIndex = datastruct.lastindex.PDO_RCV;

            /* update COB-ID of reception PDOs (1400h...) */
            if (offset > 0)
            {
                // Walks consecutive dictionary indexes from the first to the last receive PDO
                // record, pairing the i-th with base PDO_RCV[i]; at most four are touched, and an
                // index with no entry is skipped but still uses up its base.
                while ((offset <= lastIndex) && (i < 0x4))
                {
                    dic = datastruct.dictionaries.Find(x => x.uID == offset);
                    if (dic != null && ((uint)dic.SubIndex[1].Value == (PDO_RCV[i] + Convert.ToUInt32(datastruct.uDeviceId)) || datastruct.uDeviceId == 0xff))
                        dic.SubIndex[1].Value = (UInt32)(PDO_RCV[i] + nodeId);
                    i++; offset++;
                }
            }

            pdo_nb = 0;
            offset = datastruct.firstindex.PDO_TRS;
            lastIndex = datastruct.lastindex.PDO_TRS;

            /* update COB-ID of transmission PDOs (1800h...) */
            uint[] COB_ID_PDO_TYPE = { 0x180, 0x280, 0x380, 0x480 };
            pdo_nb = 0;
            if (offset > 0)
            {
                // Same walk for transmit records, e.g. the third record of node 5 holding 0x385
                // becomes 0x380 plus the new node ID.
                while ((offset <= lastIndex) && (pdo_nb < 0x4))
                {
                    dic = datastruct.dictionaries.Find(x => x.uID == offset);
                    if (dic != null && ((uint)dic.SubIndex[1].Value == (COB_ID_PDO_TYPE[pdo_nb] + Convert.ToUInt32(datastruct.uDeviceId)) || datastruct.uDeviceId == 0xff))
                        dic.SubIndex[1].Value = (UInt32)(COB_ID_PDO_TYPE[pdo_nb] + nodeId);
                    pdo_nb++; offset++;
                }
            }

            // Stored last because every comparison above needs the old node ID.
            datastruct.uDeviceId = nodeId;
        }
        
        public byte getNodeId()
        {
            return datastruct.uDeviceId;
        }
        
     
        /// <summary>
        /// Applies the new flag of each of the six services in a fixed order: SDO, SYNC, heartbeat,
        /// emergency, PDO, boot-up. CommType serves as a scratch slot for the flag being applied;
        /// only SYNC and PDO pass callbacks, so startSYNC, stopSYNC, PDOInit or PDOStop run only
        /// when their flag actually changes.
        /// </summary>
        public void switchCommunicationState(s_state_communication newCommunicationState )
        {
            
            newCommunicationState.CommType = newCommunicationState.csSDO;
            StartOrStop(datastruct.CurrentCommunicationState.csSDO, null, null, newCommunicationState.CommType, 0);

            newCommunicationState.CommType = newCommunicationState.csSYNC;
            StartOrStop(datastruct.CurrentCommunicationState.csSYNC, sync.startSYNC, sync.stopSYNC,
                newCommunicationState.CommType, 1
            );

            newCommunicationState.CommType = newCommunicationState.csHeartbeat;
            StartOrStop(datastruct.CurrentCommunicationState.csHeartbeat, null, null, newCommunicationState.CommType, 2);

            newCommunicationState.CommType = newCommunicationState.csEmergency;
            StartOrStop(datastruct.CurrentCommunicationState.csEmergency, null, null, newCommunicationState.CommType, 3);

            newCommunicationState.CommType = newCommunicationState.csPDO;
            StartOrStop(datastruct.CurrentCommunicationState.csPDO, pdo.PDOInit, pdo.PDOStop, newCommunicationState.CommType, 4);

            newCommunicationState.CommType = newCommunicationState.csBoot_Up;
            StartOrStop(datastruct.CurrentCommunicationState.csBoot_Up, null, null, newCommunicationState.CommType, 5);
        }

        /// <summary>
        /// Acts only on a real change: current 1 with new 0 clears the flag chosen by index and
        /// then calls funcstop, current 0 with new 1 sets it and then calls funcstart. Equal
        /// values, or values other than 0 and 1, change nothing; index 0 to 5 selects SDO, SYNC,
        /// heartbeat, emergency, PDO and boot-up.
        /// </summary>
        public void StartOrStop( ushort CommTypem, FuncStart funcstart, FuncStop funcstop, ushort  newcomType, int index)
        {
           
            
            if (newcomType == 0 && CommTypem == 1) 
            {
                switch (index)
                {
                    case 0:datastruct.CurrentCommunicationState.csSDO = 0; break;
                    case 1:datastruct.CurrentCommunicationState.csSYNC = 0; break;
                    case 2:datastruct.CurrentCommunicationState.csHeartbeat = 0; break;
                    case 3:datastruct.CurrentCommunicationState.csEmergency = 0; break;
                    case 4:datastruct.CurrentCommunicationState.csPDO = 0; break;
                    case 5:datastruct.CurrentCommunicationState.csBoot_Up = 0; break;
                }
                // The flag is already updated, so a callback sees the new service state.
                if (funcstop != null)
                {
                    funcstop();
                }
                
            }
            else if (newcomType == 1 && CommTypem == 0)
            {
                switch (index)
                {
                    case 0: datastruct.CurrentCommunicationState.csSDO = 1; break;
                    case 1: datastruct.CurrentCommunicationState.csSYNC = 1; break;
                    case 2: datastruct.CurrentCommunicationState.csHeartbeat = 1; break;
                    case 3: datastruct.CurrentCommunicationState.csEmergency = 1; break;
                    case 4: datastruct.CurrentCommunicationState.csPDO = 1; break;
                    case 5: datastruct.CurrentCommunicationState.csBoot_Up = 1; break;
                }

                if (funcstart != null)
                {
                    funcstart();
                }
            }
        }
    }
    /// <summary>
    /// Error bookkeeping for this node plus decoding of emergency frames from others; outgoing
    /// frames go through the communication manager given to the constructor.
    /// </summary>
    public class Emergency
    {

        public Object_Data datastruct;
        public CommunateManager.CANopenCommunateManager CANopenCommunateManager;
        public Emergency(Object_Data data, CommunateManager.CANopenCommunateManager cm)
        {
           
            CANopenCommunateManager = cm;
            datastruct = data;


        }

        /// <summary>
        /// Builds an 8-byte frame on error_cobid with the error code little-endian in bytes 0 and
        /// 1, the register in byte 2 and zeros after, e.g. code 0x1234 and register 0x11 give 34 12
        /// 11 00 00 00 00 00; returns what SendData returns.
        /// </summary>
        public byte sendEMCY(ushort errCode,byte errRegister)
        {
	        ZLG.VCI_CAN_OBJ msgbuff = new ZLG.VCI_CAN_OBJ();

            msgbuff.Init();
	        msgbuff.ID = datastruct.error_cobid;
	        msgbuff.RemoteFlag = 0;
            msgbuff.DataLen = 8;
	        msgbuff.Data[0] = (byte)(errCode & 0xFF);
	        msgbuff.Data[1] = (byte)(0xFF & (errCode >> 8));
	        msgbuff.Data[2] = errRegister;
	        msgbuff.Data[3] = 0;
	        msgbuff.Data[4] = 0;
	        msgbuff.Data[5] = 0;
	        msgbuff.Data[6] = 0;
	        msgbuff.Data[7] = 0;

            return CANopenCommunateManager.SendData(msgbuff);
        }
        /// <summary>
        /// Number of error_data slots scanned by the set and recover methods.
        /// </summary>
        public const byte EMCY_MAX_ERRORS = 25;

        /// <summary>
        /// Returns 0 when the code is already active, so an active error is reported only once.
        /// Otherwise it reuses the slot already holding the code or the first inactive slot, and
        /// returns 1 without recording anything when every slot is active. A recorded error updates
        /// error_state, error_register and the history, and is sent only while csEmergency is 1, in
        /// which case sendEMCY's result is returned.
        /// </summary>
        public byte EMCY_setError(ref Object_Data datastruct, ushort errCode, byte errRegMask, ushort addInfo)
        {
	           
            byte i=0;
	        /* if error code exists */
	        for( i=0; i<EMCY_MAX_ERRORS; i++)
	        {
		        /* Test if error code already signaled */
		        if (datastruct.error_data[i].errCode == errCode)
		        {
			        /* Yes can not send error*/
			        if(datastruct.error_data[i].active == 1)
			        {
				        return 0;
			        }
			        /* No : error is to be signaled active */
			        datastruct.error_data[i].active = 1;
			        break;
		        }
	        }

	        /* allow resend of error if no code found */
	        if (i==EMCY_MAX_ERRORS)
	        {
		        /* search for empty entry */
		        for( i=0; i<EMCY_MAX_ERRORS; i++)
		        {
			        // Reached only when no slot holds the code; the first inactive slot is taken,
			        // and i stays at EMCY_MAX_ERRORS if all slots are active.
			        if (datastruct.error_data[i].active == 0)
			        {
				        break;
			        }
		        }
	        }
	        /*  if no empty entry found break */
	        if (i==EMCY_MAX_ERRORS)
	        {
		       
		        return 1;
	        }
	
	        /* write new error code */
	        datastruct.error_data[i].errCode = errCode;
	        // A reused slot may still hold an older mask, which is replaced here.
	        datastruct.error_data[i].errRegMask = errRegMask;
	        datastruct.error_data[i].active = 1;
	        datastruct.error_state = eErrorState.Error_occurred;
	
	        /* Set generic error */
	        i = 0;
            byte j = 0;
	        // The register is rebuilt as the OR of every active mask, e.g. active masks 0x01 and
	        // 0x10 give 0x11.
	        for(i=0; i<EMCY_MAX_ERRORS; i++ )
	        {
		        if (datastruct.error_data[i].active == 1)
		        {
			        j |= datastruct.error_data[i].errRegMask;
		        }
	        }
	        datastruct.error_register = j;

	        /* Add new error to history */

	        for( i = (byte)(datastruct.error_history_size-1);i>0;i--)
	        {
		        // Shifts the history down by one so the newest entry sits at index 0; when the
		        // history is full the oldest entry is lost.
		        datastruct.error_first_element[i] = datastruct.error_first_element[i-1];
	        }
	        // Packs the code into the low 16 bits and addInfo into the high 16, e.g. code 0x1234
	        // with addInfo 5 gives 0x00051234.
	        datastruct.error_first_element[i] = (uint)errCode | (((uint)addInfo) << 16);
	        // Counts recorded entries but stops at error_history_size.
	        if(datastruct.error_number<datastruct.error_history_size)
	        { datastruct.error_number++;}
	        
	        if(datastruct.CurrentCommunicationState.csEmergency ==1)
	        {
		        return sendEMCY(errCode,datastruct.error_register);
	        }

	        return 1;
        }
    
        /// <summary>
        /// Looks up the first slot with the code and acts only if it is active: the slot is
        /// deactivated and error_register is rebuilt from the remaining active masks. When none
        /// remain, error_state returns to Error_free and, while emergencies are enabled, a frame
        /// with code 0 and register 0 is sent; unknown or inactive codes change nothing.
        /// </summary>
        public void EMCY_errorRecovered(ref Object_Data datastruct, ushort errCode)
        {
	        byte i,j;
            byte active = 0;

	        for(i=0;i<EMCY_MAX_ERRORS;i++)
	        {
		        if(datastruct.error_data[i].errCode==errCode)
		        {
                    break;
		        }
	        }
	        if(i!=EMCY_MAX_ERRORS && datastruct.error_data[i].active==1)
	        {

		        datastruct.error_data[i].active = 0;

		        /* Reset generic error if no other connected error*/

		        /* Set generic error */
		        i=0; j=0;
		        for(i=0;i<EMCY_MAX_ERRORS;i++)
		        {
			        if(datastruct.error_data[i].active==1)
			        {
                        active = 1;
				        j |= datastruct.error_data[i].errRegMask;
			        }
		        }

                if(active == 0)
                {
                    datastruct.error_state = eErrorState.Error_free;
			        if(datastruct.CurrentCommunicationState.csEmergency==1)
			        {
				        sendEMCY(0x00, 0);
			        }
                }
                // Becomes 0 when no active errors are left.
                datastruct.error_register = j;

	        }
         }


     

        /// <summary>
        /// Frames whose DataLen is not 8 are ignored; the sender is the low 7 bits of the
        /// identifier and the code is read little-endian, e.g. bytes 34 12 give 0x1234.
        /// </summary>
        public  void proceedEMCY(ZLG.VCI_CAN_OBJ message)
        {
	        UInt16 eCode;
	        byte eReg;

            if (message.DataLen != 8)
            {
                return;
            }

	        /* Get Node ID of who sends emergency from CAN Identifier */
	        byte nodeId = (byte)(message.ID & 0x7F);
	        //get error code
	        eCode = (ushort)( message.Data[0]  | (message.Data[1] << 8 ));
	        //Get error register
	        eReg = message.Data[2];
            post_emcy(nodeId, eCode, eReg);
        }



        /// <summary>
        /// Formats code and register as uppercase hexadecimal without leading zeros, e.g. 0x0A01
        /// and 0x01 give ErrorCode:A01;ErrorReg:1.
        /// </summary>
        public void post_emcy(byte nodeID, ushort errCode, byte errReg)
        {
            String str1 = "ErrorCode:"+errCode.ToString("X")+ ";ErrorReg:"+errReg.ToString("X");
        }
        /// <summary>
        /// Clears every history entry when error_number is 0 and leaves the history as is
        /// otherwise; always returns 0.
        /// </summary>
        public UInt32 OnNumberOfErrorsUpdate()
        {
	        if(datastruct.error_number==0)
	        {
		        for (byte i=0; i<datastruct.error_history_size; i++)
		        {
			        datastruct.error_first_element[i] = 0;
		        }
	        }
	        return 0;
        }
        /// <summary>
        /// Resets only the count; history entries and the error table keep their values.
        /// </summary>
        public void emergencyInit()
        {
            datastruct.error_number = 0;
        }
    }
}
