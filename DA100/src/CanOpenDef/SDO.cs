using System;
using System.Collections.Generic;
using System.Linq;

namespace CanOpenDef
{
    /// <summary>
    /// Tracks up to 32 transfer lines in datastruct.transfers, each used in the server or the
    /// client role. The line searches used to open and match transfers look only at the first four
    /// lines.
    /// </summary>
    public class SDO  
    {
        /*********************************************************/
        /**CANopen SDO Status                                    **/
        /**CANopen SDO caracteristics                            **/
        /*********************************************************/
        public const byte SDO_MAX_LENGTH_TRANSFERT = 32;
        /// <summary>
        /// A line in SDO_RESET is free; getSDOfreeLine takes only lines in this state.
        /// </summary>
        public const byte SDO_RESET = 0;
        public const byte SDO_FINISHED = 1;
        public const byte SDO_ABORTED_RCV = 0x80;
        public const byte SDO_ABORTED_INTERNAL = 0x85;
        public const byte SDO_DOWNLOAD_IN_PROGRESS = 2;
        public const byte SDO_UPLOAD_IN_PROGRESS = 3;
        public const byte SDO_MAX_SIMULTANEOUS_TRANSFERTS = 32;
        /// <summary>
        /// These role values are stored in whoami. proceedSDO uses 3 for a frame that matches no
        /// entry.
        /// </summary>
        public const byte SDO_SERVER = 1;
        public const byte SDO_CLIENT = 2;
        public const byte SDO_UNKNOWN = 3;

        /*# SDO abort messages */
        /*# General codes */
        public const uint SDOABT_TOGGLE_NOT_ALTERNED = 0x05030000;
        public const uint SDOABT_TIMED_OUT = 0x05040000;
        public const uint SDOABT_OUT_OF_MEMORY = 0x05040005;
        public const uint SDOABT_GENERAL_ERROR = 0x08000000;
        public const uint SDOABT_LOCAL_CTRL_ERROR = 0x08000021;


        /*******************************************************/
        /**CANopen SDO Structures                             **/
        /*******************************************************/
        public  Object_Data datastruct;
        //! A global structure that contain all timer data.
        public SyncTimer sync;

        public ObjectDictionary dictionary;//**CANopen Object Dictionary**

        public CommunateManager.CANopenCommunateManager cm;

        public Timer timer; //**CANopen Timer**


        public SDO(Object_Data data, SyncTimer sync, ref ObjectDictionary dictionary, CommunateManager.CANopenCommunateManager cm, Timer timer)
        {
            datastruct = data;
            this.sync = sync;
            this.dictionary = dictionary;
            this.cm = cm;
            this.timer = timer;
            
        }

        public void resetSDOline(byte line)
        {
            // Passing state 0 stops the line's timer.
            initSDOline(line, 0, 0, 0, 0, null);
            // Zeroes exactly SDO_MAX_LENGTH_TRANSFERT bytes of the line buffer.
            byte[] temp = new byte[32];
            System.Array.Copy(temp, 0, datastruct.transfers[line].data, 0 , SDO_MAX_LENGTH_TRANSFERT);
            // whoami and abortCode are cleared here because initSDOline does not touch them.
            datastruct.transfers[line].whoami = 0;
            datastruct.transfers[line].abortCode = 0;
        }

        public void resetSDO()
        {

            for (byte i = 0; i < SDO_MAX_SIMULTANEOUS_TRANSFERTS; i++)
            {
                resetSDOline(i);
            }
        }


        public void SDOTimeoutAlarm(Object oid)
        {
            // oid is the line number given to SetAlarm in StartSDO_TIMER.
            int id = Convert.ToInt32(oid);
            
            // The state is set before the abort frame is sent, so a frame handled in between no
            // longer treats this line as in use.
            datastruct.transfers[id].state = SDO_ABORTED_INTERNAL;
            sendSDOabort(datastruct.transfers[id].whoami, datastruct.transfers[id].nodeId, datastruct.transfers[id].index, datastruct.transfers[id].subIndex, SDOABT_TIMED_OUT);
            datastruct.transfers[id].abortCode = SDOABT_TIMED_OUT;

            // The callback runs after the state and abort code are set and before the line is
            // reset, so it must read the result before returning.
            if (datastruct.transfers[id].callback != null)
            {
                datastruct.transfers[id].callback();
            }
            resetSDOline((byte)id);
        }

        public void StartSDO_TIMER(int id)
        {
            // One alarm per line, firing after 10 ms with the line number as its id.
            datastruct.transfers[id].timer =  timer.SetAlarm(
                    id,  /*id*/
                    0UL,  /*time start ms*/
                    10f,  /*time delay ms*/
                    SDOTimeoutAlarm); /*callback*/
        }


        public void StopSDO_TIMER(int id)
        {
            datastruct.transfers[id].timer = timer.DelAlarm(datastruct.transfers[id].timer);

        }

        public void RestartSDO_TIMER(int id)
        {
            // Re-arms only when the stored handle is not -1.
            if (datastruct.transfers[id].timer != -1)
            {
                StopSDO_TIMER(id);
                StartSDO_TIMER(id);
            }
        }


        public byte initSDOline(byte line, byte nodeId, ushort index, byte subIndex, byte state, SDO_Transfer.Callback cb)
        {
            // Only transfers in progress get a timeout; any other state stops the line's alarm.
            if (state == SDO_DOWNLOAD_IN_PROGRESS || state == SDO_UPLOAD_IN_PROGRESS)
            {
                StartSDO_TIMER(line);
            }
            else
            {
                StopSDO_TIMER(line);
            }

            datastruct.transfers[line].nodeId = nodeId;
            datastruct.transfers[line].index  = index;
            datastruct.transfers[line].subIndex = subIndex;
            datastruct.transfers[line].state = state;
            // Every transfer starts with toggle 0, so the first segment must carry 0.
            datastruct.transfers[line].toggle = 0x00;
            datastruct.transfers[line].count = 0;
            datastruct.transfers[line].offset = 0;
            datastruct.transfers[line].dataType = eDataType.time_difference;
    

            return 0x00;
        }

        public int SDOlineToObjdict(byte line)
        {
            // A count of 0 means no size was announced, so the number of bytes received, held in
            // offset, is used as the count.
            if(datastruct.transfers[line].count == 0)
            {
                datastruct.transfers[line].count = datastruct.transfers[line].offset;
            }

            // The entry is found by its index, as WriteOD finds it.
            Dictionary odEntry = datastruct.dictionaries.Find(x => (x.uID & 0xffff) == datastruct.transfers[line].index);
            if (odEntry == null || datastruct.transfers[line].subIndex >= odEntry.SubIndex.Count())
            {
                return (int)SDOABT_GENERAL_ERROR;
            }

            ComplexData temp = new ComplexData(odEntry.SubIndex[datastruct.transfers[line].subIndex].Datatype, datastruct.transfers[line].data);
            // WriteOD returns 1 once written; callers treat a non-zero result here as an abort code.
            int result = dictionary.WriteOD(ref datastruct, (short)datastruct.transfers[line].index,
                datastruct.transfers[line].subIndex, temp);


            return result == 1 ? 0 : (int)SDOABT_GENERAL_ERROR;

        }

        public UInt32 objdictToSDOline(byte line)
        {
            UInt32 nbBytes = 0;
            ComplexData tempdata = new ComplexData();

            if( dictionary.ReadOD(ref datastruct, (short)datastruct.transfers[line].index, 
                datastruct.transfers[line].subIndex, 
                ref tempdata) == 0x00)
            {
                return SDOABT_GENERAL_ERROR;
            }

            // The value's bytes go into the line; 0 is returned once they are there.
            byte[] bytes = tempdata.ConvertToBytes();
            nbBytes = tempdata.length;
            Array.Copy(bytes, datastruct.transfers[line].data, nbBytes);

            datastruct.transfers[line].count = nbBytes;
            datastruct.transfers[line].offset = 0x00;

            return 0x00;

        }

        public byte lineToSDO(byte line, UInt32 nbBytes, byte[] data, byte start)
        {
            byte i;

            UInt32 offset;


            // Both checks keep offset at or below count and inside the 32-byte line buffer. This
            // also keeps the unsigned subtraction in getSDOlineRestBytes from wrapping.
            if (datastruct.transfers[line].offset + nbBytes > SDO_MAX_LENGTH_TRANSFERT)
            {
                return 0x00;
            }

            if( datastruct.transfers[line].offset + nbBytes > datastruct.transfers[line].count)
            {
                return 0x00;
            }

            offset = datastruct.transfers[line].offset;
            // Bytes are written from data[start] onward (1 in a segment, 4 in an expedited frame),
            // starting at the line's current offset.
            for(i=0; i < nbBytes; i++)
            {
                data[start + i] = datastruct.transfers[line].data[offset + i];

            }
            datastruct.transfers[line].offset += nbBytes;

            return 0x01;

        }

        public byte SDOtoLine(byte line, UInt32 nbBytes, byte[] data, byte start)
        {
            UInt32 offset;
            byte i;


            if(datastruct.transfers[line].offset + nbBytes > SDO_MAX_LENGTH_TRANSFERT)
            {
                return 0x00;
            }

            // Payload is taken from frame byte start onward (1 in a segment, 4 in an expedited
            // frame), so it must end within the 8-byte frame.
            if (data == null || start + nbBytes > data.Length)
            {
                return 0x00;
            }


            // offset advances only after a successful copy. Returns 0x01 on success and 0x00 on
            // any rejection.
            offset=datastruct.transfers[line].offset;
            for(i=0;i<nbBytes;i++)
            {
                datastruct.transfers[line].data[offset+i] = data[start+i];
            }
            datastruct.transfers[line].offset += nbBytes;
            return 0x01;
        }

        public int sendSDO(byte whoami, struct_Sdo  sdo)
        {
           UInt16 num,numMax;
           byte i, nodeId, found = 0x00;
           UInt32 cobid;
           ZLG.VCI_CAN_OBJ Message;
           Dictionary tempDic;
           nodeId = 0;
           cobid = 0;
           i = 0;

           // Nothing is sent unless the node is Operational or Pre-operational; 0xFF is returned
           // instead, as for a missing SDO entry, while SendData returns 0 once the frame is sent.
           if((datastruct.nodeState != eNodeState.Operational) && (datastruct.nodeState != eNodeState.Pre_operational))
           {
                return 0xFF;
           }

           if (whoami == SDO_SERVER)
           {
                // 0 means no server SDO entry is configured.
                num = datastruct.firstindex.SDO_SVR;
                if (num == 0) 
                {
                    return 0xFF; 
                }
                tempDic = datastruct.dictionaries.Find(x => x.uID  == num);
                // The server transmit COB-ID is subentry 2 of the first server entry plus this
                // device's id, as proceedSDO adds it to subentry 1 for the requests.
                cobid = Convert.ToUInt32(tempDic.SubIndex[2].Value) + datastruct.uDeviceId;

           }
           else
           {
               num = 0;
               found = 0x00;
               num = datastruct.firstindex.SDO_CLT;
               numMax = datastruct.lastindex.SDO_CLT;
               nodeId = 0x00;

               if (num == 0) 
               {
                   return 0xFF; 
               }
               while ( num <= numMax )
               {
                   tempDic = datastruct.dictionaries.Find(x => x.uID == num);
                   // An entry with fewer than three subentries ends the search rather than being
                   // skipped.
                   if (tempDic.uSubNumb < 3)  
                   {
                       return 0xFF; 
                   }
                   nodeId = Convert.ToByte( tempDic.SubIndex[3].Value ); 
                   if (nodeId == sdo.nodeid)
                   {
                       found = 0x01;
                       break;
                   }					

                   num++;
                   i++;
               }
               if (found == 0x00) 
               {
                   return 0xFF; 
               }				
               tempDic = datastruct.dictionaries.Find(x => x.uID == num);
               // The client transmit COB-ID is subentry 1 plus the target node id.
               cobid = Convert.ToUInt32(tempDic.SubIndex[1].Value) + nodeId ;
           }

           Message = new ZLG.VCI_CAN_OBJ();
           Message.Init();
           // Only the low 16 bits of the COB-ID are used; all eight data bytes always go out.
           Message.ID = cobid & 0xFFFF;
           Message.RemoteFlag = 0x00;
           Message.DataLen = 8;
           sdo.data.CopyTo(Message.Data, 0);
           return cm.SendData(Message);
        }


        public byte sendSDOabort(byte whoami, byte nodeID, ushort index, byte subIndex, uint abortCode)
        {
            struct_Sdo sdo = new struct_Sdo();
            byte ret;
            // A server abort carries this device's id; a client abort carries the peer's id.
            if(whoami == 1)
            {
                sdo.nodeid = datastruct.uDeviceId;
            }
            else
            {
	            sdo.nodeid = nodeID;

            }
            // Abort layout: byte 0 is 0x80, bytes 1..2 the index little-endian, byte 3 the
            // subindex, bytes 4..7 the code little-endian. SDOABT_TIMED_OUT goes out as 00 00 04
            // 05.
            sdo.data[0] = 0x80;
            sdo.data[1] = (byte)( index & 0x00ff );
            sdo.data[2] = (byte)( (index >> 8) & 0x00ff );
            sdo.data[3] = subIndex;
            sdo.data[4] = (byte)( abortCode & 0x000000ff );
            sdo.data[5] = (byte)( (abortCode>>8) & 0x000000ff );
            sdo.data[6] = (byte)( (abortCode>>16) & 0x000000ff );
            sdo.data[7] =(byte)( (abortCode>>24) & 0x000000ff );

            ret = (byte)sendSDO(whoami, sdo);
            return ret;
        }

        public byte failedSDO(byte nodeId, byte whoami, ushort index, byte subIndex, uint abortCode)
        {
            byte res,  line=0x00;
            res = getSDOlineOnUse(nodeId, whoami, ref line);
            if(res == 0x01 && whoami == SDO_SERVER)
            {
		        resetSDOline(line);
            }
            if(res == 0x01 && whoami == SDO_CLIENT)
            {
                StopSDO_TIMER(line);
                datastruct.transfers[line].state = SDO_ABORTED_INTERNAL;
            }
            // The abort frame is sent whether or not a line matched.
            res = sendSDOabort(whoami, nodeId, index, subIndex, abortCode);
            // Returns 0 when the abort frame was sent and 1 otherwise.
            if (res == 0x01)
            {
                return 0;
            }
            return 1;

        }

        public byte getSDOlineOnUse(byte nodeId, byte whoami, ref byte line)
        {
            byte i;
            for (i=0x00; i<4; i++)
            {
                // A line counts as in use unless it is reset or internally aborted, so finished
                // lines and lines aborted by the peer still match. Only the first four lines are
                // scanned, and line is left unchanged when nothing matches.
                if (datastruct.transfers[i].state!=SDO_RESET && datastruct.transfers[i].state!=SDO_ABORTED_INTERNAL && 
                    datastruct.transfers[i].nodeId==nodeId && 
                    datastruct.transfers[i].whoami == whoami)
                {
                    line = i;
                    return 0x01;
                }
            }
            return 0x00;
        }

        public byte getSDOfreeLine(byte whoami, ref byte line)
        {
            byte i;
            // Only the first four of the 32 lines are offered. The line is claimed only by writing
            // whoami; it stays in SDO_RESET until initSDOline runs, so two calls before that
            // return the same line.
            for (i=0x00; i<4; i++)
            {
                if (datastruct.transfers[i].state == SDO_RESET)
                {
                    line = i;
                    datastruct.transfers[i].whoami = whoami;
                    return 0x01;
                }
            }
            return 0x00;
        }

        public byte getSDOlineToClose(byte nodeId, byte whoami, ref byte line)
        {
            byte i;
            // Unlike the two searches above, this one scans all 32 lines and matches any state
            // except reset, aborted ones included.
            for (i=0x00; i<SDO_MAX_SIMULTANEOUS_TRANSFERTS; i++)
            {
                if (datastruct.transfers[i].state!= SDO_RESET && 
                    datastruct.transfers[i].nodeId==nodeId && 
                    datastruct.transfers[i].whoami==whoami)
                {
                    line=i;
                    return 0x01;
                }
            }
            return 0x00;

        }

        public byte closeSDOtransfer(byte nodeId, byte whoami)
        {
	        byte res, line=0x00;
	        res = getSDOlineToClose(nodeId, whoami, ref line);
	        if(res == 0x00)  
            {
                return 0x00;
            }

	        resetSDOline(line);
            return 1;
        }

        public byte getSDOlineRestBytes(byte line, ref UInt32 nbBytes)
        {
	        // A count of 0, meaning the size is unknown, is reported as nothing left.
	        if(datastruct.transfers[line].count == 0)
            {
                nbBytes = 0;
            }
	        else
            {
                // The subtraction is unsigned; lineToSDO never lets offset pass count.
                nbBytes = datastruct.transfers[line].count - datastruct.transfers[line].offset;
            }

	        return 0x01;
        }

        public byte setSDOlineRestBytes(ref Object_Data datastruct, byte line, UInt32 nbBytes)
        {
	        // Sizes above the 32-byte line buffer are refused and return 0x00.
	        if(nbBytes > SDO_MAX_LENGTH_TRANSFERT)  
            {
                return 0x00;
            }
	        datastruct.transfers[line].count = nbBytes;
	        return 0x01;
        }

        public byte getSDOcs(byte data)
        {
	        // Command specifier in the top three bits, for example 0x43 gives 2 and 0x80 gives 4.
	        return (byte)(data >> 5);
        }


        public byte getSDOn2(byte data)
        {
	        // In expedited frames this is the number of bytes in 4..7 that carry no data, for
	        // example 0x4F gives 3, so 1 byte.
	        return (byte)((data >> 2) & 0x03);
        }


        public byte getSDOn3(byte data)
        {
	        // For segments this is the number of bytes in 1..7 that carry no data, for example
	        // 0x09 gives 4, so 3 bytes.
	        return (byte)((data >> 1) & 0x07);
        }


        public byte getSDOe(byte data)
        {
	        return (byte)((data >> 1) & 0x01);
        }


        public byte getSDOs(byte data)
        {
	        // The size bit and the last-segment bit below share bit 0; which one it means depends
	        // on the command specifier.
	        return (byte)(data & 0x01);
        }


        public byte getSDOc(byte data)
        {
	        return (byte)(data & 0x01);
        }
        public byte getSDOt(byte data)
        {
	        return (byte)((data >> 4) & 0x01);
        }

        public UInt16 getSDOindex(byte byte1, byte byte2)
        {
	        // Index is little-endian: bytes 0x00, 0x20 give 0x2000.
	        return (UInt16)((byte2 << 8) | byte1);
        }


        public byte getSDOsubIndex(byte data)
        {
	        return data;
        }

        public byte proceedSDO(ref ZLG.VCI_CAN_OBJ message)
        {
            byte line, res;
	        UInt32 nbBytes;
            byte i, nodeId, found2 =0x00;
            uint pos;

            line = 0x00;
	        found2 = 0x00;
	        nodeId = 0x00;
	        nbBytes=0x00;
	        i = 3;//whoami =3 = unknown
            struct_Sdo sdo = new struct_Sdo();

	        UInt32 cobid;
            cobid = 0x00;
            i = 0x03;

            #region"from SDO physical address to SDO service data object"

            UInt16 num, numMax;
            Dictionary tempDic;
            // The frame's role is found by matching its COB-ID against the server entries first,
            // then against the client entries. i ends as 1 for server, 2 for client and 3 for no
            // match.
            num = datastruct.firstindex.SDO_SVR;
            numMax = datastruct.lastindex.SDO_SVR;
            int j = 0;

            if(num > 0)
            {
                while ( num <= numMax )
                {
                    tempDic = datastruct.dictionaries.Find(x => x.uID == num);
                    // An entry with too few subentries ends processing of the frame rather than
                    // being skipped.
                    if (tempDic.uSubNumb <= 1) 
                    {
                        return 0x00;
                    }
                    // The server receive COB-ID is subentry 1 plus this device's id.
                    cobid = Convert.ToUInt32(tempDic.SubIndex[1].Value) + datastruct.uDeviceId;
                    if (cobid == (message.ID & 0xFFFF))
                    {
                        i = 0x01;
                        // For a server match, nodeId is the position of the entry within the
                        // server range, not a node id read from it.
                        nodeId = (byte)j;
                        break;
                    }
                    j++;
                    num++;
                }
            }

            if (i == 0x03)
            {
                num = datastruct.firstindex.SDO_CLT;
                numMax = datastruct.lastindex.SDO_CLT;
                j = 0;
                if (num>0)
                {
                    while ( num <= numMax )
                    {
                    tempDic = datastruct.dictionaries.Find(x => x.uID == num);
                    if ( tempDic.uSubNumb < 3 ) 
                    {
                        return 0x00;
                    }
                        // The client receive COB-ID is subentry 2 plus the node id held in
                        // subentry 3.
                        cobid = Convert.ToUInt32(tempDic.SubIndex[2].Value) + Convert.ToUInt32(tempDic.SubIndex[3].Value);
                        if (cobid == (message.ID & 0xFFFF))
                        {
                            nodeId = Convert.ToByte(tempDic.SubIndex[3].Value);
                            i = 0x02;
                            found2 = nodeId;
                            break;
                        }					
                        j++;
                        num++;
                    }
                }
	        }
            #endregion

            // Frames that match no SDO entry are ignored without an abort.
            if (i == 0x03)
            {
                return 0x00;
            }

            uint abortCode;
	        // Every SDO frame is 8 bytes; anything else is aborted with a general error.
	        if(message.DataLen != 8)
            {
                failedSDO(nodeId, (byte)i, 0, 0, SDOABT_GENERAL_ERROR);
                return 0;
            }
            switch ( getSDOcs(message.Data[0]) )
            {
                case 0://request to fill my dictionary
                    if (i == SDO_SERVER)//server
                    {
                        line = 0x00;
                        res = getSDOlineOnUse(nodeId, i, ref line);
                        // A node with no open line, or with a line in another state, is refused.
                        res = (byte)((res == 0x01 && datastruct.transfers[line].state == SDO_DOWNLOAD_IN_PROGRESS) ? 0x00 : 0x01);
                        if (res > 0)
                        {
                            failedSDO(nodeId, i, 0, 0, SDOABT_LOCAL_CTRL_ERROR);
                            return 0x00;
                        }

                        // Each accepted segment re-arms the 10 ms timeout.
                        RestartSDO_TIMER(line);
                        ushort index = datastruct.transfers[line].index;
                        byte subIndex = datastruct.transfers[line].subIndex;
                        if(datastruct.transfers[line].toggle != getSDOt(message.Data[0]))
                        {
                            failedSDO(nodeId, i, index, subIndex, SDOABT_TOGGLE_NOT_ALTERNED);
                            return 0x00;
                        }
                        // 7 - n: n = 0 gives 7 bytes and n = 3 gives 4 bytes.
                        nbBytes = (UInt32)(7 - getSDOn3(message.Data[0]));
                        res = SDOtoLine(line, nbBytes, message.Data, 1);
                        if(res == 0x00)
                        {
                            failedSDO(nodeId, i, index, subIndex, SDOABT_GENERAL_ERROR);
                            return 0x00;
                        }
					
                        sdo.nodeid = datastruct.uDeviceId;
                        // For example toggle 1 gives 0x30.
                        sdo.data[0] = (byte)(0x20 | ( datastruct.transfers[line].toggle << 4));
					
                        for(pos=0x01; pos<0x08; pos++)
                        {
                            sdo.data[pos] = 0x00;
                        }
					
                        sendSDO(i, sdo);
                        // The toggle flips only after the reply has gone out, so the reply echoes
                        // the received toggle and the next segment must carry the other value.
                        datastruct.transfers[line].toggle = (byte)(((datastruct.transfers[line].toggle & 0x01) != 0) ? 0x00 : 0x01);
				
                        // On the last segment the line is written to the dictionary and freed; a
                        // failed write aborts with the dictionary's code.
                        if(getSDOc(message.Data[0]) == 0x01)
                        {
                            abortCode = (UInt32)SDOlineToObjdict(line);                        
                            if ( abortCode > 0 )
                            {
                                failedSDO(nodeId, i, index, subIndex, abortCode);
                                return 0;
                            }
                            resetSDOline(line);
                        }
                    }
                    else //client
                    {
                        line = 0x00;
                        res = getSDOlineOnUse(nodeId, i, ref line);
                        // A node with no open line, or with a line in another state, is refused.
                        res = (byte)((res == 0x01 && datastruct.transfers[line].state == SDO_UPLOAD_IN_PROGRESS) ? 0x00 : 0x01);
                        if(res > 0) 
                        {
                            failedSDO(nodeId, i, 0, 0, SDOABT_LOCAL_CTRL_ERROR);
                            return 0x00; 
                        }

                        RestartSDO_TIMER(line);
                        ushort index = datastruct.transfers[line].index;
                        byte subIndex = datastruct.transfers[line].subIndex;
                        if (datastruct.transfers[line].toggle != getSDOt(message.Data[0]))
                        {
                            failedSDO(nodeId, i, index, subIndex, SDOABT_TOGGLE_NOT_ALTERNED);
                            return 0x00;
                        }
                        nbBytes = (UInt32)(7 - getSDOn3(message.Data[0]));
                        res = SDOtoLine(line, nbBytes, message.Data, 1);
                        if (res == 0x00)
                        {
                            failedSDO(nodeId, i, index, subIndex, SDOABT_GENERAL_ERROR);
                            return 0x00;
                        }

                        // The toggle is flipped before the next request, so toggle 1 here gives
                        // 0x70 below.
                        datastruct.transfers[line].toggle = (byte)(((datastruct.transfers[line].toggle & 0x01) != 0) ? 0x00 : 0x01);
                        if(getSDOc(message.Data[0]) == 0x01)
                        {	
                            // The last segment ends the transfer; the line is kept as finished
                            // rather than reset.
                            StopSDO_TIMER(line);
                            datastruct.transfers[line].state = SDO_FINISHED;
                        }
                        else
                        {
                            sdo.nodeid = found2;
                            sdo.data[0] = (byte)(0x60 | ( datastruct.transfers[line].toggle << 4));
                            for(pos=0x01; pos<0x08; pos++)
                            {
                                sdo.data[pos] = 0x00;
                            }
                            sendSDO(i, sdo);
                        }
                    }
                    break;

                case 1:
                    if(i==SDO_SERVER)//server
                    {
                        ushort index = getSDOindex(message.Data[1], message.Data[2]);
                        byte subIndex = getSDOsubIndex(message.Data[3]);
                        res = getSDOlineOnUse(nodeId, i, ref line);
                        if (res != 0x00)
                        {
                            failedSDO(nodeId, i, index, subIndex, SDOABT_LOCAL_CTRL_ERROR);
                            return 0x00;
                        }
                        res = getSDOfreeLine(i, ref line);
                        if (res == 0x00) 
                        { 
                            failedSDO(nodeId, i, index, subIndex, SDOABT_LOCAL_CTRL_ERROR); 
                            return 0x00; 
                        }					
					
                        initSDOline(line, nodeId, index, subIndex, SDO_DOWNLOAD_IN_PROGRESS, null);
                        if(getSDOe(message.Data[0]) == 0x01)
                        {
                            // 4 - n: 0x23 gives n = 0, so 4 bytes, and 0x2F gives n = 3, so 1
                            // byte.
                            nbBytes = (byte)( 0x04 - getSDOn2(message.Data[0]) );
                            datastruct.transfers[line].count = nbBytes;
                            res = SDOtoLine(line, nbBytes, message.Data, 4);
                            if (res == 0x00) 
                            { 
                                failedSDO(nodeId, i, index, subIndex, SDOABT_GENERAL_ERROR); 
                                return 0x00; 				
                            }
                            abortCode = (UInt32)SDOlineToObjdict(line);
                            if(abortCode != 0)
                            {
                                failedSDO(nodeId, i, index, subIndex, abortCode); 
                                return 0x00;
                            }
                            resetSDOline(line);
                        }
                        else if(getSDOs(message.Data[0]) == 0x01)
                        {
                            uint temp;
                            // The announced size in bytes 4..7 is little-endian.
                            temp = (UInt32)     message.Data[4] + 
                                   ((uint)      (message.Data[5] << 8)) +
                                   ((uint)      (message.Data[6] << 16))+
                                   (uint)       (message.Data[7] << 24);

                            res = setSDOlineRestBytes(ref datastruct, line, temp);
                            if (res == 0x00) 
                            { 
                                failedSDO(nodeId, i, index, subIndex, SDOABT_GENERAL_ERROR); 
                                return 0x00; 
                            }
                        }
					
                        sdo.nodeid = datastruct.uDeviceId;
                        // The download response echoes the index and subindex with empty data.
                        sdo.data[0] = 0x60;
                        sdo.data[1] = (byte)(index & 0xFF);
                        sdo.data[2] = (byte)((index >> 8) & 0xFF);
                        sdo.data[3] = subIndex;
                        for(pos=4; pos<8; pos++)
                        {
                            sdo.data[pos] = 0x00; 
                        }
                        sendSDO(i, sdo);
                    }
                    else //client
                    {
                        res = getSDOlineOnUse(nodeId, i, ref line);
                        // A node with no open line, or with a line in another state, is refused.
                        res = (byte)((res == 0x01 && datastruct.transfers[line].state == SDO_DOWNLOAD_IN_PROGRESS) ? 0x00 : 0x01);
                        if (res != 0x00) 
                        { 
                            failedSDO(nodeId, i, 0, 0, SDOABT_LOCAL_CTRL_ERROR); 
                            return 0x00;
                        }
					
                        ushort index = datastruct.transfers[line].index;
                        byte subIndex = datastruct.transfers[line].subIndex;
                        if (datastruct.transfers[line].toggle != getSDOt(message.Data[0]))
                        {
                            failedSDO(nodeId, i, index, subIndex, SDOABT_TOGGLE_NOT_ALTERNED);
                            return 0x00;
                        }
                        nbBytes = 0x00;
                        // A line with no announced size reports 0 left and is finished at once.
                        getSDOlineRestBytes(line, ref nbBytes);
                        if(nbBytes == 0x00)
                        {
                            StopSDO_TIMER(line);
                            datastruct.transfers[line].state = SDO_FINISHED;
                            return 0x00;
                        }
                        else if( nbBytes > 7)
                        {
                            datastruct.transfers[line].toggle = (byte)(datastruct.transfers[line].toggle & 0x01);
                            sdo.nodeid = nodeId;
                            sdo.data[0] = (byte)(datastruct.transfers[line].toggle << 4);

                            res = lineToSDO(line, 0x07, sdo.data, 1);
                            if (res == 0x00) 
                            { 
                                failedSDO(nodeId, i, index, subIndex, SDOABT_GENERAL_ERROR); 
                                return 0x00;
                            }
                        }
                        else
                        {
                            datastruct.transfers[line].toggle = (byte)(((datastruct.transfers[line].toggle & 0x01) != 0) ? 0x00 : 0x01);
                            sdo.nodeid = nodeId;
                            // The last segment sets c and puts 7 - n in bits 3..1: with 3 bytes
                            // left and toggle 0 the header is 0x09.
                            sdo.data[0] = (byte)((datastruct.transfers[line].toggle << 4) | (byte)((7 - nbBytes)<<1) | 0x01);

                            res = lineToSDO(line, nbBytes, sdo.data, 1);
                            if (res == 0x00) 
                            { 
                                failedSDO(nodeId, i, index, subIndex, SDOABT_GENERAL_ERROR); 
                                return 0x00; 
                            }
                            // Pads the frame after the payload bytes, for example bytes 4..7 when
                            // 3 bytes were sent.
                            for(pos=nbBytes+1; pos<8; pos++) 
                            { 
                                sdo.data[pos] = 0x00; 
                            }
                        }
                        sendSDO(i, sdo);
                    }
                    break;
                case 2:

                    if(i == SDO_SERVER) //server
                    {
                        ushort index = getSDOindex(message.Data[1], message.Data[2]);
                        byte subIndex = getSDOsubIndex(message.Data[3]);
                        res = getSDOlineOnUse(nodeId, i, ref line);
                        if (res != 0x00)
                        {
                            failedSDO(nodeId, i, index, subIndex, SDOABT_LOCAL_CTRL_ERROR);
                            return 0x00;
                        }
                        res = getSDOfreeLine(i, ref line);
                        if(res == 0x00)
                        {
                            failedSDO(nodeId, i, index, subIndex, SDOABT_LOCAL_CTRL_ERROR);
                            return 0x00;
                        }
                        initSDOline(line, nodeId, index, subIndex, SDO_UPLOAD_IN_PROGRESS, null);
					
					
                        abortCode = objdictToSDOline(line);
                        if( abortCode != 0 )
                        {
                            failedSDO(nodeId, i, index, subIndex, abortCode); 
                            return 0x00;         
                        }
					
                        nbBytes = 0x00;
                        getSDOlineRestBytes(line, ref nbBytes);
                        sdo.nodeid = nodeId;
                        if( nbBytes > 0x04)
                        {
                            // Segmented upload with size indicated.
                            sdo.data[0] = 0x41;/*s = 1*/
                            sdo.data[1] = (byte)(index & 0x00FF);//index
                            sdo.data[2] = (byte)((index >> 8) & 0x00FF);
                            sdo.data[3] = subIndex;
                            // Only the low byte of the size goes out; bytes 5..7 are sent as zero.
                            sdo.data[4] = (byte)(nbBytes);/*data size*/

                            for(pos =5; pos<8; pos++)
                            {
                                sdo.data[pos]=0x00;
                            }
                            sendSDO(i, sdo);
                        }
                        else
                        {
                            // Expedited upload: 2 bytes give 0x4B, 4 bytes give 0x43.
                            sdo.data[0] = (byte)((0x40 | (( 4 - nbBytes ) << 2 ) | 0x03));/*e = 1 and s = 1*/
                            sdo.data[1] = (byte)(index & 0x00FF);
                            sdo.data[2] = (byte)((index >> 8) & 0x00FF);
                            sdo.data[3] = subIndex;
                            res = lineToSDO(line,nbBytes,sdo.data,4);
                            if(res == 0x00)
                            {
                                failedSDO(nodeId, i, index, subIndex, SDOABT_GENERAL_ERROR); 
                                return 0x00; 				
                            }
                            // Pads the frame after the data, from byte 4 + nbBytes.
                            for(pos = 4 + nbBytes; pos < 8; pos++ )
                            {
                                sdo.data[pos] = 0x00;
                            }
                            sendSDO(i, sdo);
                            // An expedited upload is complete once sent, so the line is freed.
                            resetSDOline(line);
                        }
                    }
                    else //client
                    {
                        res = getSDOlineOnUse(nodeId, i, ref line);
                        // A node with no open line, or with a line in another state, is refused.
                        res = (byte)((res == 0x01 && datastruct.transfers[line].state == SDO_UPLOAD_IN_PROGRESS) ? 0x00 : 0x01);
                        if (res == 0x01) 
                        { 
                            failedSDO(nodeId, i, 0, 0, SDOABT_LOCAL_CTRL_ERROR); 
                            return 0x00; 
                        }					

                        RestartSDO_TIMER(line);
                        ushort index = datastruct.transfers[line].index;
                        byte subIndex = datastruct.transfers[line].subIndex;
					
                        if(getSDOe(message.Data[0]) == 0x01)
                        {
                            nbBytes = (byte)(0x04 - getSDOn2(message.Data[0]));
                            res = SDOtoLine(line, nbBytes, message.Data, 4);
							
                            if(res == 0x00)
                            {
                                failedSDO(nodeId, i, index, subIndex, SDOABT_GENERAL_ERROR); 
                                return 0x00; 				
                            }
						
                            StopSDO_TIMER(line);
                            // The received size is recorded and the line is returned to SDO_RESET,
                            // so it counts as free again. The value stays in its data buffer only
                            // until the line is reused, and no callback is called here.
                            datastruct.transfers[line].count = nbBytes;
                            datastruct.transfers[line].state = SDO_RESET;
                            return 0x00;								
                        }
                        else if(getSDOs(message.Data[0]) == 0x01)
                        {
                            // The announced size is little-endian; more than 32 bytes is aborted.
                            nbBytes = (uint)message.Data[4] + ((uint)message.Data[5] << 8) + ((uint)message.Data[6] << 16) + ((uint)message.Data[7] << 24);
                            res=setSDOlineRestBytes(ref datastruct, line, nbBytes);
                            if (res == 0x00) 
                            { 
                                failedSDO(nodeId, i, index, subIndex, SDOABT_GENERAL_ERROR); 
                                return 0x00; 
                            }
                        }
                        sdo.nodeid = nodeId;
                        // Requests the first segment; its toggle is 0, as set by initSDOline.
                        sdo.data[0] = 0x60;
                        for(pos=1;pos<8;pos++)
                        {
                            sdo.data[pos] = 0x00;
                        }
                        sendSDO(i, sdo);
                    }
			
                    break;

                case 3:	// upload_segment_requeste
                    if(i == SDO_SERVER)//server
                    {
                        res = getSDOlineOnUse(nodeId, i, ref line);
                        // A node with no open line, or with a line in another state, is refused.
                        res = (byte)((res == 0x01 && datastruct.transfers[line].state == SDO_UPLOAD_IN_PROGRESS) ? 0x00 : 0x01);
                        if (res > 0)
                        { 
                            failedSDO(nodeId, i, 0, 0, SDOABT_LOCAL_CTRL_ERROR);
                            return 0x00; 
                        }
                        RestartSDO_TIMER(line);
                        ushort index = datastruct.transfers[line].index;
                        byte subIndex = datastruct.transfers[line].subIndex;
					
                        if (datastruct.transfers[line].toggle != getSDOt(message.Data[0]))
                        {
                            failedSDO(nodeId, i, index, subIndex, SDOABT_TOGGLE_NOT_ALTERNED);
                            return 0x00;
                        }
					
                        getSDOlineRestBytes(line, ref nbBytes);
                        if(nbBytes > 7)
                        {
                            sdo.nodeid = nodeId;
                            // The header is built with the toggle before it is flipped below, so
                            // the frame carries the toggle the client sent.
                            sdo.data[0] = (byte)(datastruct.transfers[line].toggle << 4);
					
                            res = lineToSDO(line, 7, sdo.data, 1);
                            if(res == 0x00)
                            {
                                failedSDO(nodeId, i, index, subIndex, SDOABT_GENERAL_ERROR); 
                                return 0xff;
                            }
                            datastruct.transfers[line].toggle = (byte)(((datastruct.transfers[line].toggle & 0x01) != 0) ? 0x00 : 0x01);
                            sendSDO(i, sdo);
                        }
                        else
                        {
                            sdo.nodeid = nodeId;
                            // Shift binds looser than subtraction, so this is (7 - nbBytes) << 1.
                            // With 3 bytes left and toggle 1 the header is 0x10 | 0x08 | 0x01 =
                            // 0x19.
                            sdo.data[0] = (byte)((datastruct.transfers[line].toggle << 4) | (7 - nbBytes << 1) | 0x01);
					
                            res =lineToSDO(line, nbBytes, sdo.data, 1);
                            if (res == 0x00) 
                            { 
                                failedSDO(nodeId, i, index, subIndex, SDOABT_GENERAL_ERROR); 
                                return 0x00; 
                            }
                            for(pos=nbBytes+1; pos<8; pos++)
                            {
                                sdo.data[pos] = 0x00;
                            }
                            sendSDO(i, sdo);
                            // The last segment ends the upload, so the line is freed.
                            resetSDOline(line);
                        }
                    }
                    else //client
                    {
                        res = getSDOlineOnUse(nodeId, i, ref line);
                        // A node with no open line, or with a line in another state, is refused.
                        res = (byte)((res == 0x01 && datastruct.transfers[line].state == SDO_DOWNLOAD_IN_PROGRESS) ? 0x00 : 0x01);
                        if (res != 0x00) 
                        { 
                            failedSDO(nodeId, i, 0, 0, SDOABT_LOCAL_CTRL_ERROR); 
                            return 0x00; 
                        }
					
                        RestartSDO_TIMER(line);
                        ushort index = datastruct.transfers[line].index;
                        byte subIndex = datastruct.transfers[line].subIndex;
                        getSDOlineRestBytes(line, ref nbBytes);
                        if(nbBytes == 0)
                        {
                            // Nothing left, so the line is freed and the timer stopped. This path
                            // returns 0x01, unlike the others.
                            datastruct.transfers[line].state = SDO_RESET;
                            StopSDO_TIMER(line);
                            return 0x01;
                        }
                        if(nbBytes > 7)
                        {
                            sdo.nodeid = nodeId;
                            sdo.data[0] = (byte)(datastruct.transfers[line].toggle << 4);
                            res = lineToSDO(line, 0x07, sdo.data, 1);
                            if (res == 0x00) 
                            { 
                                failedSDO(nodeId, i, index, subIndex, SDOABT_GENERAL_ERROR); 
                                return 0x00; 
                            }
                        }
                        else
                        {
                            sdo.nodeid = nodeId;
                            sdo.data[0] = (byte)((datastruct.transfers[line].toggle<<4) |(((7-nbBytes)<<1)|0x01));
                            res = lineToSDO(line,nbBytes,sdo.data,1);
                            if(res == 0x00)
                            {
                                failedSDO(nodeId, i, index, subIndex, SDOABT_GENERAL_ERROR); 
                                return 0x00;
                            }
                            for(pos=nbBytes+1; pos<8; pos++)
                            {
                                sdo.data[pos] = 0x00;
                            }
                        }
                        sendSDO(i, sdo);
                    }
                    break;
                case 4:	//request respond error
                    // The abort code in bytes 4..7 is little-endian.
                    abortCode = (uint)(message.Data[4] | message.Data[5]<<8 | message.Data[6] << 16 | message.Data[7] << 24);
                    if (i == SDO_SERVER)//server
                    {
                        res = getSDOlineOnUse(nodeId, i, ref line);
                        if ( res == 0x01 )
                        {
                            resetSDOline(line);
                        }
                        return 0x00;	
                    }
                    else//client
                    {
                        res = getSDOlineOnUse(nodeId, i, ref line);
                        if ( res == 0x00 )
                        {
                            return 0x00;
                        }
                        // The client line is not reset, so its state and abort code stay readable,
                        // and getSDOlineOnUse still matches it.
                        datastruct.transfers[line].state = SDO_ABORTED_RCV;
                        datastruct.transfers[line].abortCode = abortCode;
                        return 0x00;
                    }
            }
	        return 0x00;
        }

        /// <summary>
        /// Starts a client download to nodeId. Returns 0x00 only when the send fails, and 0x01 both
        /// after sending and when no free line or client entry exists.
        /// </summary>
        public byte _writeNetworkDict(byte nodeId, ushort index, ushort subIndex, UInt32 count, ComplexData cdata, SDO_Transfer.Callback callback, byte endianize)
        {
            byte res, line = 0, found = 0x00;
            struct_Sdo sdo = new struct_Sdo();
            byte i;
            ushort num, numMax;
            byte nodeId2;

            Dictionary tempDic;
        
            byte[] temp = cdata.ConvertToBytes();
            res = getSDOlineOnUse(nodeId, SDO_CLIENT, ref line);
            // A finished or peer-aborted line left for this node is freed, so replies match the new line.
            if (res == 0x01 && (datastruct.transfers[line].state == SDO_FINISHED || datastruct.transfers[line].state == SDO_ABORTED_RCV))
            {
                resetSDOline(line);
            }
            res = getSDOfreeLine(SDO_CLIENT, ref line);
            if (res == 0x00) 
            { 
                return 0x01;
            }

        
            num = datastruct.firstindex.SDO_CLT;
            numMax = datastruct.lastindex.SDO_CLT;
            if( num == 0)
            {
                return 0x01;
            }

            i = 0;

            // Finds the client entry whose subentry 3 holds this node id; an entry with too few
            // subentries ends the search.
            while ( num <= numMax )
            {
                tempDic = datastruct.dictionaries.Find(x => x.uID == num);
                if ( tempDic.uSubNumb < 3 )
                {
                    return 0x01;
                }
                nodeId2 = Convert.ToByte(tempDic.SubIndex[3].Value);
                if (nodeId2 == nodeId)
                {
                    found = 0x01;
                    break;
                }
                num++;
                i++;
            }
            if (found == 0x00) 
            { 
                return 0x01; 
            }
        
            // This also starts the 10 ms timer, before the first frame is sent.
            initSDOline(line, nodeId, index, (byte)subIndex, SDO_DOWNLOAD_IN_PROGRESS, null);
            datastruct.transfers[line].count =  count;
            datastruct.transfers[line].dataType = cdata.datatpye;

            // Array.Copy throws ArgumentException when count exceeds the converted bytes or the
            // line buffer.
            Array.Copy(temp, 0, datastruct.transfers[line].data, 0, count);

            sdo.nodeid = nodeId;
            if(count <= 4)
            {
                // Expedited download: count 2 gives 0x2B and count 4 gives 0x23.
                sdo.data[0] = (byte)(0x20 | (((4 - count) << 2)|0x03));//d is data size
                // All four data bytes are copied; those past count come from the line buffer.
                Array.Copy(datastruct.transfers[line].data, 0, sdo.data, 4, 4);
                // offset = count marks the whole value as already sent.
                datastruct.transfers[line].offset = count;
            }
            else
            {
                // Segmented download with size indicated.
                sdo.data[0] = 0x21;
			
                for(i=0; i<4; i++)
                {
                    // The size is little-endian: count 20 gives 14 00 00 00.
                    sdo.data[i + 4] = (byte)(count>>(i<<3));
                }
            }
            sdo.data[1] = (byte)(index & 0x00FF);
            sdo.data[2] = (byte)((index >> 8) & 0x00FF);
            sdo.data[3] = (byte)subIndex;
	
            // The callback is stored before sending. In this class only SDOTimeoutAlarm calls it.
            datastruct.transfers[line].callback = callback;
            res = (byte)sendSDO(SDO_CLIENT, sdo);
            // A failed send frees the line, which also stops its timer.
            if(res != 0x00) 
            { 
                resetSDOline(line); 
                return 0x00; 
            }

            return 0x01;
        }

        /// <summary>
        /// Starts a client upload from nodeId. Returns 0x01 once the request is sent and 0x00 on
        /// any failure.
        /// </summary>
        public byte _readNetworkDict(byte nodeId, ushort index, byte subIndex, eDataType dataType, SDO_Transfer.Callback callback, byte endianize)
        {
            byte res, line = 0, found = 0x00;
            struct_Sdo sdo = new struct_Sdo();
            byte i;
            byte nodeId2;
            ushort num, numMax;
            Dictionary tempDic;
            res = getSDOlineOnUse(nodeId, SDO_CLIENT, ref line);
            // A finished or peer-aborted line left for this node is freed, so replies match the new line.
            if (res == 0x01 && (datastruct.transfers[line].state == SDO_FINISHED || datastruct.transfers[line].state == SDO_ABORTED_RCV))
            {
                resetSDOline(line);
            }
            res = getSDOfreeLine(SDO_CLIENT, ref line);
            if (res == 0x00) 
            { 
                return 0x00; 
            }

            num = datastruct.firstindex.SDO_CLT;
            numMax = datastruct.lastindex.SDO_CLT;
            if (num == 0) 
            { 
                return 0x00; 
            }
            i = 0;
            while ( num <= numMax )
            {
                tempDic = datastruct.dictionaries.Find(x => x.uID == num);
                if (tempDic.uSubNumb < 3)
                {
                    return 0x00;
                }
                nodeId2 = Convert.ToByte(tempDic.SubIndex[3].Value);
                if (nodeId2 == nodeId)
                {
                    found = 0x01;
                    break;
                }
                num++;
                i++;
            }
            if (found == 0x00) 
            { 
                return 0x00;       
            }
            initSDOline(line, nodeId, index, subIndex, SDO_UPLOAD_IN_PROGRESS, null);
            // Re-selects the line as the first open line for this node among the first four; if an
            // older line for the node is still open, that one is used from here on.
            getSDOlineOnUse(nodeId, SDO_CLIENT, ref line);
            sdo.nodeid = nodeId;
            datastruct.transfers[line].dataType = dataType;
            // Initiate-upload request; bytes 4..7 are zero.
            sdo.data[0] = 0x40;
            sdo.data[1] = (byte)(index & 0x00FF);
            sdo.data[2] = (byte)((index >> 8) & 0x00FF);
            sdo.data[3] =  subIndex;
            for(i=4;i<8;i++) 
            {
                sdo.data[i] = 0x00; 
            }

            datastruct.transfers[line].callback = callback;
            res = (byte)sendSDO(SDO_CLIENT, sdo);
            if (res != 0x00) 
            { 
                resetSDOline(line); 
                return 0x00; 
            }

            return 0x01;
        }

    }/* end class SDO*/
}/*end namespace CanOpenDef*/
