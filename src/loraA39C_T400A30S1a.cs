/*
 * Reads and writes a 51-byte LoRa parameter block by sending AT commands over a UART that the
 * caller supplies through delegates. loraSend and loraRcv must be assigned before any device call;
 * otherwise the read and write helpers return null or -1 without sending anything. A read sends a
 * query and waits for a reply ending in "OK". It strips the reply prefix and hex-decodes the rest,
 * and bytesToParaStructure unpacks those bytes into lora_Params at fixed offsets. structureToBytes
 * packs the same offsets back, either to send to the device or to build the text line from
 * saveParaAsFile, which loadParafromAt turns back into bytes.
 */
using System;
using System.Text;

namespace Lora_To_4G_win7_debugger
{
    class loraA39C_T400A30S1a
    {
        /// <summary>
        /// Caller-supplied transmit hook: receives the encoded command bytes and how many to send.
        /// </summary>
        public delegate void uartTxBytes_t(byte[] tBytes, int cnt);
        public uartTxBytes_t loraSend = null;

        

        /// <summary>
        /// Caller-supplied receive hook: given terminator strings and a timeout, returns the bytes
        /// read, or null, which the callers here treat as failure.
        /// </summary>
        public delegate byte[] uartRxLine_t(string[] endflg, int timeout);
        public uartRxLine_t loraRcv = null;

        /// <summary>
        /// Receive hook that takes a byte count instead of terminator strings.
        /// </summary>
        public delegate byte[] uartRxlen_t(int len, int timeout);
        public uartRxlen_t loraRcvLen = null;


        //===========================

        private byte[] regdatalen = { 0, 2, 4, 5, 7, 8, 24, 29, 30, 31, 33, 35, 36, 37, 38, 39, 40, 41, 43, 44, 45, 46, 47, 48, 49, 50, 51 };

        /// <summary>
        /// Queries the device for one channel's parameter bytes. loraX is zero-based and anything
        /// above 1 is rejected. For example, loraX 0 sends "AT+LORA1PARA=?\r\n" and reads until
        /// "OK" or 2000 timeout units pass. Returns null when there is no reply, no "OK", or no
        /// delegates.
        /// </summary>
        private byte[] loraA39C_ReadParam(int loraX)
        {
            App_string app_String = new App_string();
            if (loraSend == null || loraRcv == null)
                return null;
            if (loraX > 1) return null;
            // Converts to the 1-based channel number used in the command text, so 0 becomes 1 and
            // 1 becomes 2.
            loraX++;
            string retStr = "+LORA" + loraX + "PARA";
            string allstr = "AT" + retStr + "=?\r\n";
            string rcv = "OK";
            loraSend(System.Text.Encoding.Default.GetBytes(allstr), allstr.Length);
            byte[] getbs = loraRcv(new string[] { rcv }, 2000);

            if (getbs == null)
                return null;
            string getstr = System.Text.Encoding.Default.GetString(getbs);



            if (getstr.IndexOf("OK") < 0)
                return null;
            // Removes the "+LORAnPARA:" reply prefix, line breaks and the "OK" terminator so that
            // only the hex digits reach HexStringToBytes.
            getstr = getstr.Replace(retStr + ":", "").Replace("\r\n", "").Replace("OK", "");

            getbs = app_String.HexStringToBytes(getstr, false);

            return getbs;
        }

        /// <summary>
        /// Recovers the parameter bytes from AT text such as a line produced by saveParaAsFile.
        /// Returns null when the text lacks "+LORAn PARA" for the 1-based form of loraX. Unlike the
        /// device helpers, it does not bound loraX.
        /// </summary>
        public byte[] loadParafromAt(string Atstr, int loraX)
        {
            App_string app_String = new App_string();
            loraX++;
            string retStr = "+LORA" + loraX + "PARA";
            if (Atstr.IndexOf(retStr) < 0)
                return null;
            // The order of the Replace calls matters. Removing "AT" first turns "AT+LORA1PARA="
            // into "+LORA1PARA=", which the next Replace then strips. Both the reply form (":")
            // and the command form ("=") are accepted.
            Atstr = Atstr.Replace(retStr + ":", "").Replace("AT", "").Replace(retStr + "=", "").Replace("\r\n", "").Replace("OK", "");
            byte[] a = app_String.HexStringToBytes(Atstr, false);
            return a;
        }

        /// <summary>
        /// Sends "AT+LORAnPARA=&lt;hex&gt;\r\n" and returns 1 if the reply contains "OK". Returns
        /// -1 for a channel above 1, missing delegates, no reply, or no "OK".
        /// </summary>
        private int loraA39C_WriteParam(int loraX, byte[] value)
        {
            if (loraSend == null || loraRcv == null)
                return -1;

            if (loraX > 1) return -1;
            loraX++;
            App_string app_String = new App_string();
            string valuestr = app_String.BytesToHexString(value, value.Length, false);
            string retStr = "AT+LORA" + loraX + "PARA";
            string allStr = retStr + "=" + valuestr + "\r\n";
            string rcv = "OK";
            loraSend(System.Text.Encoding.Default.GetBytes(allStr), allStr.Length);
            byte[] getbs = loraRcv(new string[] { rcv }, 2000);

            if (getbs == null)
                return -1;
            string getstr = System.Text.Encoding.Default.GetString(getbs);


            if (getstr.IndexOf("OK") < 0)
                return -1;


            return 1;
        }

        //====================

        public lora_Params loadAllParams(int loraX)
        {
            // When the read fails, valuebs is null, so the caller gets the zero-filled structure
            // from bytesToParaStructure rather than null.
            byte[] valuebs = loraA39C_ReadParam(loraX);
            lora_Params retParams = bytesToParaStructure(valuebs, 0);
            return retParams;

        }

        //=====================

        public bool saveAllParams(lora_Params p)
        {
            // Only the AES key length is checked before the write; other fields go out as stored.
            if (p.aes.Length != 16)
            {
                System.Windows.Forms.MessageBox.Show("aes密钥长度必须为16个字节，每两个hex字符代表一个字节！");
                return false;
            }
            // Always writes channel index 0, which is "LORA1" on the wire, whatever channel p was
            // loaded from.
            int ret = loraA39C_WriteParam(0, structureToBytes(p));

            if (ret != -1)
                return true;
            System.Windows.Forms.MessageBox.Show("lora参数设置失败！");
            return false;
        }

        /// <summary>
        /// Packs the fields into a fixed 51-byte block in offset order 0x00 through 0x32, the same
        /// layout that bytesToParaStructure reads. Each array field must hold at least the number
        /// of bytes copied at its offset. A struct from the parameterless default has null arrays,
        /// so use the lora_Params(bool) constructor.
        /// </summary>
        public byte[] structureToBytes(lora_Params structure)
        {
            int index = 0;
            byte[] bs = new byte[51];
            App_string app_String = new App_string();
            //1)工作模式				2B

            #region 0x00  2B           0x02fc
            app_String.bytesCopy(bs, index, structure.airOpt, 0, 2);
            // index tracks the next free offset. After this step it is 2, and every region below
            // advances it by exactly that field's byte count.
            index += 2;
            #endregion

            #region 0x02  2B          0x0001
            app_String.bytesCopy(bs, index, structure.wkMode, 0, 2);
            index += 2;
            #endregion

            //2)LORA调制解调方式		1B
            #region 0x04  1B          0x05
            bs[index++] = structure.autoAck;
            #endregion

            #region 0x05   2B         0x03e8
            app_String.bytesCopy(bs, index, structure.autoAckTim, 0, 2);
            index += 2;
            #endregion


            //1)host_slave   HEX（0x00-0x08） 0x00 Master  0x01  Slave
            #region 0x07   1B         0x00
            bs[index++] = structure.host_slave;
            #endregion



            //2)加密寄存器 HEX 0x00~0x0F 
            #region 0x08     16B
            app_String.bytesCopy(bs, index, structure.aes, 0, 16);
            // The key fills offsets 0x08 through 0x17, which is why saveAllParams insists on
            // exactly 16 bytes.
            index += 16;
            #endregion

            #region 0x18     5B     0x7C7C7C7C7C
            app_String.bytesCopy(bs, index, structure.spt, 0, 5);
            index += 5;
            #endregion


            //n)spt长度 1B			Range：0 -   5 Bytes n = 1  1字节 
            #region 0x1D     1B     0x05
            bs[index++] = structure.sptlen;
            #endregion

            //分包长度 1B			Range： 8/16/32/64/128/255 n =1
            #region 0x1E     1B     0x40
            bs[index++] = structure.paklen;
            #endregion

            #region 0x1F     2B     0x0023
            app_String.bytesCopy(bs, index, structure.paktim, 0, 2);
            index += 2;
            #endregion


            //保留  5B			0xFF...
            #region 0x21     5B
            app_String.bytesCopy(bs, index, structure.nc2, 0, 5);
            // Reserved bytes are written from nc2 as stored. The constructors fill them with 0xFF.
            index += 5;
            #endregion

            #region 0x26     1B
            bs[index++] = structure.lowpowerstage;
            #endregion

            #region 0x27     1B
            bs[index++] = structure.nc3;
            #endregion


            //限幅功率	 1B			Range：0x14 - 0x20 n = 1
            #region 0x28     1B     0x19
            bs[index++] = structure.datawind;
            #endregion

            #region 0x29     2B      0x0004
            app_String.bytesCopy(bs, index, structure.wkOpt, 0, 2);
            index += 2;
            #endregion


            #region 0x2b     1B
            bs[index++] = structure.locGroup;
            #endregion

            #region 0x2c     1B
            bs[index++] = structure.locAddr;
            #endregion

            #region 0x2d     1B
            bs[index++] = structure.dstGroup;
            #endregion

            #region 0x2e     1B
            bs[index++] = structure.dstAddr;
            #endregion

            #region 0x2f     1B
            bs[index++] = structure.rAGroup;
            #endregion

            #region 0x30     1B
            bs[index++] = structure.rAAddr;
            #endregion

            #region 0x31     1B
            bs[index++] = structure.rBGroup;
            #endregion

            #region 0x32     1B
            bs[index++] = structure.rBAddr;
            #endregion

            // The last write lands at offset 0x32 (50), so index ends at 51 and fills the whole
            // array.
            return bs;
        }

        /// <summary>
        /// Unpacks 51 bytes starting at _idx into a new structure. If src is null or has fewer than
        /// 51 bytes past _idx, it returns the zero-filled structure instead of reading partly.
        /// Multi-byte fields are copied in stored order, so bytes 03 E8 become autoAckTim {0x03,
        /// 0xE8}.
        /// </summary>
        public lora_Params bytesToParaStructure(byte[] src, int _idx)
        {
            int index = _idx;
            App_string app_String = new App_string();
            //1)工作模式				2B

            lora_Params retParams = new lora_Params(true);
            // For example, with _idx 10 the check needs src.Length of at least 61.
            if (src == null || src.Length - index < 51)
            {
                return retParams;
            }
            #region 0x00  2B           0x02fc
            // The zero-constructed arrays already have the right sizes to receive these copies.
            app_String.bytesCopy(retParams.airOpt, 0, src, index, 2);
            index += 2;
            #endregion

            #region 0x02  2B          0x0001
            app_String.bytesCopy(retParams.wkMode, 0, src, index, 2);
            index += 2;
            #endregion

            //2)LORA调制解调方式		1B
            #region 0x04  1B          0x05
            retParams.autoAck = src[index++];
            #endregion

            #region 0x05   2B         0x03e8
            app_String.bytesCopy(retParams.autoAckTim, 0, src, index, 2);
            index += 2;
            #endregion


            //1)host_slave   HEX（0x00-0x08） 0x00 Master  0x01  Slave
            #region 0x07   1B         0x00
            retParams.host_slave = src[index++];
            #endregion



            //2)加密寄存器 HEX 0x00~0x0F 
            #region 0x08     16B
            app_String.bytesCopy(retParams.aes, 0, src, index, 16);
            index += 16;
            #endregion

            #region 0x18     5B     0x7C7C7C7C7C
            app_String.bytesCopy(retParams.spt, 0, src, index, 5);
            index += 5;
            #endregion


            //n)spt长度 1B			Range：0 -   5 Bytes n = 1  1字节 
            #region 0x1D     1B     0x05
            retParams.sptlen = src[index++];
            #endregion

            //分包长度 1B			Range： 8/16/32/64/128/255 n =1
            #region 0x1E     1B     0x40
            retParams.paklen = src[index++];
            #endregion

            #region 0x1F     2B     0x0023
            app_String.bytesCopy(retParams.paktim, 0, src, index, 2);
            index += 2;
            #endregion


            //保留  5B			0xFF...
            #region 0x21     5B
            index += 5;
            #endregion

            #region 0x26     1B
            retParams.lowpowerstage = src[index++];
            #endregion

            #region 0x27     1B
            retParams.nc3 = src[index++];
            #endregion


            //限幅功率	 1B			Range：0x14 - 0x20 n = 1
            #region 0x28     1B     0x19
            retParams.datawind = src[index++];
            #endregion

            #region 0x29     2B      0x0004
            app_String.bytesCopy(retParams.wkOpt, 0, src, index, 2);
            index += 2;
            #endregion


            #region 0x2b     1B
            retParams.locGroup = src[index++];
            #endregion

            #region 0x2c     1B
            retParams.locAddr = src[index++];
            #endregion

            #region 0x2d     1B
            retParams.dstGroup = src[index++];
            #endregion

            #region 0x2e     1B
            retParams.dstAddr = src[index++];
            #endregion

            #region 0x2f     1B
            retParams.rAGroup = src[index++];
            #endregion

            #region 0x30     1B
            retParams.rAAddr = src[index++];
            #endregion

            #region 0x31     1B
            retParams.rBGroup = src[index++];
            #endregion

            #region 0x32     1B
            retParams.rBAddr = src[index++];
            #endregion

            // index is now _idx + 51.
            return retParams;
        }


        /// <summary>
        /// Builds the same command line that loraA39C_WriteParam would send, for saving to a file.
        /// Returns an empty string for a channel above 1. For example, loraX 1 gives
        /// "AT+LORA2PARA=" followed by the hex of the 51 packed bytes and "\r\n".
        /// </summary>
        public string saveParaAsFile(int loraX, lora_Params p)
        {
            if (loraX > 1) return "";
            loraX++;
            string retStr = "AT+LORA" + loraX + "PARA=";
            byte[] a = structureToBytes(p);
            App_string app_String = new App_string();
            retStr += app_String.BytesToHexString(a, a.Length, false) + "\r\n";
            return retStr;
        }

        /// <summary>
        /// Mirror of the 51-byte block, one member per region in structureToBytes. Because it is a
        /// struct holding arrays, copying it shares the same arrays, so changing an array element
        /// through a copy also changes the original.
        /// </summary>
        public struct lora_Params
        {
            public byte[] airOpt; //传输速率	2B
            public byte[] wkMode;//工作模式				2B
            public byte autoAck;//LORA调制解调方式		1B
            public byte[] autoAckTim; //自动确认等待时间		2B
            public byte host_slave;//主机从机   1B (0x00-0x08) 0x00 Master  0x01  Slave
            public byte[] aes;//加密寄存器 16B 
            public byte[] spt;//起始字符			Len：5B Range：8-FF
            public byte sptlen;//spt长度 1B
            public byte paklen;//分包长度 1B			Range： 8/16/32/64/128/255
            public byte[] paktim;//自动发送延时时间		2B
            public byte[] nc2;//保留  5B	
            public byte lowpowerstage;//低功耗级别          1B                        
            public byte nc3;//保留  1B  
            public byte datawind;//限幅功率	1B			Range：0x14 - 0x20
            public byte[] wkOpt;//工作方式   2B

            public byte locGroup; //FF  本地组地址1B	                        
            public byte locAddr; //FF  本地地址1B	                            
            public byte dstGroup; //FF  目标组1B                            
            public byte dstAddr; //FF  目标地址1B                            
            public byte rAGroup; //FF  接收端A组地址1B                            
            public byte rAAddr;//FF  接收端A地址1B                            
            public byte rBGroup; //FF  接收端B组地址1B                            
            public byte rBAddr; //FF  接收端B地址1B                            

            /// <summary>
            /// zero true gives correctly sized arrays filled with zeros, except for the reserved
            /// bytes (nc2, nc3) set to 0xFF. This is what bytesToParaStructure starts from. zero
            /// false gives the default values listed beside each region in the packing code.
            /// </summary>
            public lora_Params(bool zero)
            {
                if (zero)
                {
                    airOpt = new byte[2];
                    wkMode = new byte[2];
                    autoAck = 0;
                    autoAckTim = new byte[2];
                    host_slave = 0;
                    aes = new byte[16];
                    spt = new byte[5];
                    sptlen = 0;
                    paklen = 0;
                    paktim = new byte[2];
                    nc2 = new byte[] { 0xff, 0xff, 0xff, 0xff, 0xff };
                    lowpowerstage = 0;
                    nc3 = 0xff;
                    datawind = 0;
                    wkOpt = new byte[2];
                }
                else
                {
                    airOpt = new byte[] { 0x02, 0xfc };
                    wkMode = new byte[] { 0x00, 0x01 };
                    autoAck = 5;
                    autoAckTim = new byte[] { 0x03, 0xe8 };
                    host_slave = 0;
                    aes = new byte[] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };
                    spt = new byte[] { 0x7c, 0x7c, 0x7c, 0x7c, 0x7c };
                    sptlen = 5;
                    paklen = 64;
                    paktim = new byte[] { 0x00, 0x23 };
                    nc2 = new byte[] { 0xff, 0xff, 0xff, 0xff, 0xff };
                    lowpowerstage = 0;
                    nc3 = 0xff;
                    datawind = 25;
                    wkOpt = new byte[] { 0x00, 0x04 };



                }
                // All eight address bytes are set to 0 in both branches, even though their field
                // comments show FF.
                locGroup = 0;
                locAddr = 0;
                dstGroup = 0;
                dstAddr = 0;
                rAGroup = 0;
                rAAddr = 0;
                rBGroup = 0;
                rBAddr = 0;

            }
        }


    }
}
