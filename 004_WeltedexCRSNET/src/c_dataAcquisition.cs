/*
 * Drives the remote I/O modules over one serial port through PACNET's UART and PAC_IO calls. It
 * covers relay outputs, analog output, counters, analog inputs and enabling input channels.
 * SetComport has to run first, because it opens the handle hPort that every other call uses. When
 * c_general.blnDemoVersion is set, each method skips the hardware and returns a default or the
 * stored iRet. The channel-enable methods send raw ASCII commands of the form $AA5CC.
 * SetchannelModule also keeps the in-memory channel masks in c_analogInputModule in step with what
 * it sends.
 */
namespace Weltedex.CRS_NET
{
    using System;
    using System.Windows.Forms;
    using PACNET;
    using Weltedex.CRS_NET;


    static class c_dataAcquisition
    {
        /// <summary>
        /// Handle of the currently open port, shared by all methods and replaced on each
        /// SetComport.
        /// </summary>
        static IntPtr hPort;
        /// <summary>
        /// Result of the latest hardware call, shared by all methods; a method that skips the call
        /// in demo mode returns whatever an earlier call left here.
        /// </summary>
        static bool iRet;

        public static void SetComport(int comPort)
        {
            if (!c_general.blnDemoVersion)
            {

                // Any previously opened port is closed first, and errors from closing are
                // swallowed so they cannot prevent the reopen.
                try
                {
                    UART.Close(hPort);
                }
                catch { }

                // Opens at 9600 baud, e.g. comPort 3 gives "COM3,9600".
                hPort = UART.Open(string.Format("COM{0},9600", comPort));
            }

        }
        public static bool OutputRelay(Int16 channelNo, bool Status)
        {
            if (!c_general.blnDemoVersion)
            {
                if (channelNo == -1) return true; //return true no relay selected during calibration, type 2

                // Channels 0 to 6 go to the module at remote address 6; channel 7 and above go to
                // address 7 with the channel shifted down by 7, e.g. channel 9 becomes bit 2
                // there.
                if (channelNo < 7)
                {
                    iRet = PAC_IO.WriteDOBit(hPort, PAC_IO.PAC_REMOTE_IO(6), 7, (int)channelNo, Convert.ToByte(Status));
                }
                else
                {
                    iRet = PAC_IO.WriteDOBit(hPort, PAC_IO.PAC_REMOTE_IO(7), 7, (int)(channelNo - 7), Convert.ToByte(Status));
                }
            }
            else
            {
                // In demo mode relays always report success.
                iRet = true;
            }
            return iRet;
        }
        public static bool OutputRelayReset(Int16 iAdress)
        {
            if (!c_general.blnDemoVersion)
                iRet = PAC_IO.WriteDO(hPort, PAC_IO.PAC_REMOTE_IO((int)iAdress), 7, (UInt32)0);

            return iRet;
        }
        public static bool AnalogOutputModule(Int16 iAdress, Int16 channelNo, float Value)
        {
            if (!c_general.blnDemoVersion)
                iRet = PAC_IO.WriteAO(hPort, PAC_IO.PAC_REMOTE_IO(8), (int)channelNo, 4, Value);

            return iRet;
        }
        public static UInt32 CounterModule(Int16 iAdress, Int16 channelNo)
        {
            // Returns 0 in demo mode; the read's success flag goes only to iRet.
            UInt32 iCnt = 0;
            if (!c_general.blnDemoVersion)
                iRet = PAC_IO.ReadCNT(hPort, PAC_IO.PAC_REMOTE_IO((int)iAdress), (int)channelNo, ref iCnt);

            return iCnt;
        }
        public static bool ResetCounterModule(short iAdress)
        {

            if (!c_general.blnDemoVersion)
            {
                // Clears counter channels 0 and 1; the returned iRet reflects only the second
                // clear.
                iRet = PAC_IO.ClearCNT(hPort, PAC_IO.PAC_REMOTE_IO((int)iAdress), 0);
                iRet = PAC_IO.ClearCNT(hPort, PAC_IO.PAC_REMOTE_IO((int)iAdress), 1);
            }
            return iRet;

        }
        public static void SetchannelModule(int intSensorAddress)
        {
            SetchannelModule(intSensorAddress, true); //overloaded method to always activate the transducers;
        }
        /// <summary>
        /// Maps a 0-based sensor address to its module and that module's first channel, and sets
        /// the channel's flag in the stored mask. It then sends the new mask to the module and
        /// returns it. E.g. address 19 falls in the third block, giving module 10 and channel 19 -
        /// 16 = 3.
        /// </summary>
        public static int SetchannelModule(int intSensorAddress, bool status)
        {
            short channelModule=0;
            short iAddress=0;


            if (intSensorAddress < 8) //First Analog Input Module
            {
                iAddress = 3;
                channelModule = 0;
            }
            else if (intSensorAddress < 16) //Second Analog Input Module
            {
                iAddress = 4;
                channelModule = 8;
            }
            else if (intSensorAddress < 24) //Third Analog Input Module
            {
                iAddress = 10;
                channelModule = 16;
            }
            else if (intSensorAddress < 32) //Forth Analog Input Module
            {
                iAddress = 20;
                channelModule = 24;
            }
            else if (intSensorAddress < 40) //Fifth Analog Input Module
            {
                iAddress = 21;
                channelModule = 32;
            }
            else if (intSensorAddress < 48) //Sixth Analog Input Module
            {
                iAddress = 22;
                channelModule = 40;
            }
            else if (intSensorAddress < 56) //Seventh Analog Input Module
            {
                iAddress = 23;
                channelModule = 48;
            }
            else if (intSensorAddress < 64) //Eight Analog Input Module
            {
                iAddress = 24;
                channelModule = 56;
            }

            // For an address of 64 or more, iAddress stays 0, which matches no module, so Find
            // returns null and this line throws.
            c_analogInputModule.AnalogInputModules.Find(s => s.iAddress == iAddress).channels[intSensorAddress - channelModule] = status;
            // The tally is the channel bitmask, not a count: with channels 0 and 3 on it is 9.
            int activeChannelsTally = c_analogInputModule.AnalogInputModules.Find(s => s.iAddress == iAddress).TotalChannelOuput();

            if (!c_general.blnDemoVersion)
            {
                // Single-digit addresses get a leading 0 to fill the two-character address field,
                // e.g. module 3 with mask 9 sends "$03509". Addresses of 10 and up are written as
                // decimal digits, so module 20 sends "$20509". The mask is always two hex digits.
                if (iAddress < 10)
                {
                    iRet = UART.SendCmd(hPort, MISC.AnsiString("$0" + iAddress + "5" + string.Format("{0:X2}", c_analogInputModule.AnalogInputModules.Find(s => s.iAddress == iAddress).TotalChannelOuput())), new byte[20]);
                }
                else
                {
                    iRet = UART.SendCmd(hPort, MISC.AnsiString("$" + iAddress + "5" + string.Format("{0:X2}", c_analogInputModule.AnalogInputModules.Find(s => s.iAddress == iAddress).TotalChannelOuput())), new byte[20]);
                }
            }

            return activeChannelsTally;

        }
        public static Single ReadAnalogInput(Int16 iAdress, int channelNo)
        {
            // Returns 0 in demo mode.
            Single AIValue = 0;
            if (!c_general.blnDemoVersion)
            {
                iRet = PAC_IO.ReadAI(hPort, PAC_IO.PAC_REMOTE_IO((int)iAdress), channelNo, 8, ref AIValue);
            }

            return AIValue;
        }
        public static Single GetTemperature(Int16 iAdress, int channelNo)
        {
            // Performs the same read as ReadAnalogInput.
            Single tempValue = 0;
            if (!c_general.blnDemoVersion)
            {
                iRet = PAC_IO.ReadAI(hPort, PAC_IO.PAC_REMOTE_IO((int)iAdress), channelNo, 8, ref tempValue);
            }

            return tempValue;
        }
        public static bool SetchannelTempModule(Int16 iAdress, int numberOfTemperatureReadouts)
        {
            if (!c_general.blnDemoVersion)
            {

                string strChannelsActive = "";

                // Enables the lowest N channels as a hex mask, e.g. 3 readouts gives binary 111 =
                // "07"; any value outside 1 to 5, including 0, enables five channels.
                switch (numberOfTemperatureReadouts)
                {
                    case 1: strChannelsActive = "01"; break;
                    case 2: strChannelsActive = "03"; break;
                    case 3: strChannelsActive = "07"; break;
                    case 4: strChannelsActive = "0F"; break;
                    case 5: strChannelsActive = "1F"; break;
                    default: strChannelsActive = "1F"; break;
                }

                if (iAdress < 10)
                {
                    // $# 5 (CCEE) CCEE is the combination of the input channel bits 00 - FF, e.g. $015FF for all channels active but modules should be set accordingly
                    string command = string.Format("$0{0}5{1}", iAdress, strChannelsActive);
                    byte[] response = new byte[20];
                    iRet = UART.SendCmd(hPort, MISC.AnsiString(command), response);
                }
                else
                {
                    // $# 5 (CCEE) CCEE is the combination of the input channel bits 00 - FF, e.g. $015FF for all channels active but modules should be set accordingly
                    string command = string.Format("${0:X2}5{1}", iAdress, strChannelsActive);
                    // The reply buffer is not inspected; only the call's success flag is kept.
                    byte[] response = new byte[20];
                    iRet = UART.SendCmd(hPort, MISC.AnsiString(command), response);
                }

            }

            return iRet;

        }
    }
}
