/*
 * Drives remote I/O modules through the PACNET UART and PAC_IO calls over a single serial port.
 * The modules are relay outputs, an analog output, counters, analog inputs, a temperature input
 * module and a digital input module. SetComport must open the port first, because every later call
 * uses the shared static hPort handle and stores the driver's result in iRet. Module addresses are
 * looked up by name in DAQModulesList. Global channel numbers are split across modules in fixed
 * blocks: 7 relays per module, 2 counter channels per module and 8 analog inputs per module. When
 * c_general.blnDemoVersion is set, no hardware is touched, but the cached status arrays and
 * channel masks are still updated.
 */
using System;
using System.Windows.Forms;
using PACNET;
using Weltedex.CRS_NET.Classes;

namespace Weltedex.CRS_NET
{   
    public static class c_dataAcquisition
    {

        #region Variables
        /// <summary>
        /// Holds the serial port handle returned by UART.Open. It stays at its default until
        /// SetComport runs.
        /// </summary>
        static IntPtr hPort;
        /// <summary>
        /// Holds the result of the last driver call. Methods that skip the hardware, for example in
        /// demo mode, return whatever an earlier call stored here.
        /// </summary>
        private static bool iRet;

        /// <summary>
        /// Caches the requested relay state for each global relay channel. The 14 entries cover two
        /// relay modules of 7 channels each.
        /// </summary>
        public static bool[] RelayStatus = new bool[14];
        /// <summary>
        /// Caches the last state read by DigitalInputModule, indexed by channel.
        /// </summary>
        public static bool[] DigitalInputStatus = new bool[14];
        /// <summary>
        /// Caches the last scaled reading of each analog channel in its base unit. The 32 entries
        /// match the four modules of 8 channels that GetSensorValueNonRectified reads from.
        /// </summary>
        public static float[] SensorReading = new float[32];

        #endregion

        /// <summary>
        /// Closing errors are swallowed, so the first call, when no port is open yet, still goes on
        /// to open one. For example, a comPort of 3 opens "COM3,9600", and the baud rate is fixed
        /// at 9600. In demo mode no port is opened.
        /// </summary>
        public static void SetComport(int comPort)
        {
            if (!c_general.blnDemoVersion)
            {
                try
                {
                    //Close port
                    UART.Close(hPort);
                }
                catch { }

                //Open port
                hPort = UART.Open(string.Format("COM{0},9600", comPort));
            }
        }

       

        //So we can easily use Weltedex.CRS_NET.Classes.Outputs instead of only the channel
        /// <summary>
        /// Outputs the relay.
        /// </summary>
        /// <param name="output">The output.</param>
        /// <param name="status">if set to <c>true</c> [status].</param>
        /// <returns></returns>
        public static bool OutputRelay(Output output, bool status)
        {
            // The other OutputRelay overloads all end here. This one casts the output's channel to
            // short for the channel-number overload.
            return OutputRelay((short)output.Channel, status);
        }

        /// <summary>
        /// Outputs the relay.
        /// </summary>
        /// <param name="outputname">The outputname.</param>
        /// <param name="medium">The medium.</param>
        /// <param name="status">if set to <c>true</c> [status].</param>
        /// <returns></returns>
        public static bool OutputRelay(c_enum.OutputName outputname, c_enum.TestMedium medium, ClampingSystem clampsystem, bool status)
        {            
            // Looks up the output that matches the name, the test medium and the clamping
            // station's RegistryID, then switches it.
            return OutputRelay(OutputList.GetDigitalOutput(outputname, medium, clampsystem.RegistryID), status);
        }


        /// <summary>
        /// Outputs the relay.
        /// </summary>
        /// <param name="outputname">The outputname.</param>
        /// <param name="medium">The medium.</param>
        /// <param name="status">if set to <c>true</c> [status].</param>
        /// <returns></returns>
        public static bool OutputRelay(c_enum.OutputName outputname, c_enum.TestMedium medium,  bool status)
        {
            // Uses the currently selected clamping station.
            return OutputRelay(outputname, medium, c_test.SelectedClampingStation, status);
        }

        /// <summary>
        /// Outputs the relay.
        /// </summary>
        /// <param name="outputname">The outputname.</param>
        /// <param name="status">if set to <c>true</c> [status].</param>
        /// <returns></returns>
        public static bool OutputRelay(c_enum.OutputName outputname, bool status)
        {
            // Uses both the current test medium and the currently selected clamping station from
            // c_test.
            return OutputRelay(outputname, c_test.TestMedium, c_test.SelectedClampingStation, status);
        }
        
        /// <summary>
        /// Outputs the relay.
        /// </summary>
        /// <param name="channelNo">The channel no.</param>
        /// <param name="status">if set to <c>true</c> [status].</param>
        /// <returns></returns>
        public static bool OutputRelay(short channelNo, bool status)
        {
            //Set output array
            if (channelNo >= 0)
            {
                // The cache is updated before the hardware write and also in demo mode. Channel
                // −1, meaning no output, is not cached. Channel 14 or above fails here before
                // anything is written.
                RelayStatus[channelNo] = status;
            }

            if (c_general.blnDemoVersion == false)
            {
                // Channel −1 reports success without writing anything. In demo mode it also
                // returns true, through the else branch.
                if (channelNo == -1)
                {
                    return true;//its always go trough else return false;
                }


                // Channels 0–6 map to bit channelNo of RelayModule1, and channels 7–13 map to bit
                // channelNo − 7 of RelayModule2. For example, channel 9 is bit 2 of the second
                // module.
                if (channelNo < 7)
                {
                    iRet = PAC_IO.WriteDOBit(hPort, PAC_IO.PAC_REMOTE_IO(DAQModulesList.GetDAQModuleForSelectedModule(c_enum.ICPDASModuleName.RelayModule1).Adress), 7, channelNo, Convert.ToByte(status));
                }
                else
                {
                    iRet = PAC_IO.WriteDOBit(hPort, PAC_IO.PAC_REMOTE_IO(DAQModulesList.GetDAQModuleForSelectedModule(c_enum.ICPDASModuleName.RelayModule2).Adress), 7, channelNo - 7, Convert.ToByte(status));
                }
            }
            else
            {
                iRet = true;
            }
            return iRet;
        }

        /// <summary>
        /// Outputs the relay reset.
        /// </summary>
        /// <param name="iAdress">The i adress.</param>
        /// <returns></returns>
        public static bool OutputRelayReset(int iAdress)
        {
            // Writes 0 to every output of the module at iAdress. It then clears all 14 cached
            // relay states, including those of a module that was not written.
            if (!c_general.blnDemoVersion)
            {
                iRet = PAC_IO.WriteDO(hPort, PAC_IO.PAC_REMOTE_IO(iAdress), 7, 0);
            }

            for (int i = 0; i < RelayStatus.Length; i++)
            {
                RelayStatus[i] = false;
            }

            return iRet;
        }
     
		/// <summary>
		/// Analogs the output module.
		/// </summary>
		/// <param name="iAdress">The i adress.</param>
		/// <param name="channelNo">The channel no.</param>
		/// <param name="Value">The value.</param>
		/// <returns></returns>
		public static bool AnalogOutputModule(int iAdress, short channelNo, float Value)
        {
            if (!c_general.blnDemoVersion)
            {
                // The target module is looked up by name as AnalogOutModule. In demo mode the
                // previous iRet is returned.
                iRet = PAC_IO.WriteAO(hPort, PAC_IO.PAC_REMOTE_IO(DAQModulesList.GetDAQModuleForSelectedModule(c_enum.ICPDASModuleName.AnalogOutModule).Adress), channelNo, 4, Value);
            }           

            return iRet;
        }

        /// <summary>
        /// Counters the module.
        /// </summary>
        /// <param name="channelNo">The channel no.</param>
        /// <returns></returns>
        public static uint CounterModule(int channelNo)
        {
            // Returns 0 in demo mode. Otherwise it holds whatever ReadCNT writes into it.
            uint intCounter = 0;

            if (c_general.blnDemoVersion == false)
            {
                // Channels 0–1 are read from CounterModule1, and channels 2 and above from
                // CounterModule2 at channelNo − 2. For example, channel 3 is channel 1 of the
                // second module.
                if (channelNo < 2)
                {
                    iRet = PAC_IO.ReadCNT(hPort, PAC_IO.PAC_REMOTE_IO(DAQModulesList.GetDAQModuleForSelectedModule(c_enum.ICPDASModuleName.CounterModule1).Adress), channelNo, ref intCounter);
                }
                else
                {
                    iRet = PAC_IO.ReadCNT(hPort, PAC_IO.PAC_REMOTE_IO(DAQModulesList.GetDAQModuleForSelectedModule(c_enum.ICPDASModuleName.CounterModule2).Adress), channelNo - 2, ref intCounter);
                }
            }
            return intCounter;
        }

        /// <summary>
        /// Reads one channel of the counter module at the given address.
        /// </summary>
        public static UInt32 CounterModule(Int16 iAdress, Int16 channelNo)
        {
            // Reads from an explicit address and channel instead of looking the module up by name.
            UInt32 iCnt = 0;
            if (!c_general.blnDemoVersion)
                iRet = PAC_IO.ReadCNT(hPort, PAC_IO.PAC_REMOTE_IO((int)iAdress), (int)channelNo, ref iCnt);

            return iCnt;
        }

        /// <summary>
        /// Resets the counter module.
        /// </summary>
        /// <param name="iAdress">The adress.</param>
        /// <returns></returns>
        public static bool ResetCounterModule(int iAdress)
        {
            if (!c_general.blnDemoVersion)
            {
                // Clears counter channels 0 and 1 in order. The value returned reflects only the
                // second clear.
                iRet = PAC_IO.ClearCNT(hPort, PAC_IO.PAC_REMOTE_IO(iAdress), 0);
                iRet = PAC_IO.ClearCNT(hPort, PAC_IO.PAC_REMOTE_IO(iAdress), 1);
            }
            return iRet;
        }
        
        /// <summary>
        /// Enables the given sensor channel and discards the returned mask.
        /// </summary>
        public static void SetchannelModule(int intSensorAddress)
        {
            SetchannelModule(intSensorAddress, true);
        }

		/// <summary>
		/// Sets the channel module.
		/// </summary>
		/// <param name="intSensorAddress">The int sensor address.</param>
		/// <param name="status">if set to <c>true</c> [status].</param>
		/// <returns></returns>
		public static int SetchannelModule(int intSensorAddress, bool status)
        {
            // Module k (1–8) handles global sensor addresses 8(k−1) to 8k−1, and intArrayStart
            // converts a global address to the module's local channel. For example, address 19 is
            // channel 3 of AnalogInModule3. For addresses outside 0–63, Address stays 0, so the
            // lookups below find a module only if one is registered at address 0.
            short intArrayStart = 0;
            int Address = 0; ;

            if (intSensorAddress < 8)
            {
                Address = DAQModulesList.GetDAQModuleForSelectedModule(c_enum.ICPDASModuleName.AnalogInModule1).Adress;
                intArrayStart = 0;
            }
            else if (intSensorAddress < 16)
            {
                Address = DAQModulesList.GetDAQModuleForSelectedModule(c_enum.ICPDASModuleName.AnalogInModule2).Adress;
                intArrayStart = 8;
            }
            else if (intSensorAddress < 24)
            {
                Address = DAQModulesList.GetDAQModuleForSelectedModule(c_enum.ICPDASModuleName.AnalogInModule3).Adress;
                intArrayStart = 16;
            }
            else if (intSensorAddress < 32)
            {
                Address = DAQModulesList.GetDAQModuleForSelectedModule(c_enum.ICPDASModuleName.AnalogInModule4).Adress;
                intArrayStart = 24;
            }
            else if (intSensorAddress < 40)
            {
                Address = DAQModulesList.GetDAQModuleForSelectedModule(c_enum.ICPDASModuleName.AnalogInModule5).Adress;
                intArrayStart = 32;
            }
            else if (intSensorAddress < 48)
            {
                Address = DAQModulesList.GetDAQModuleForSelectedModule(c_enum.ICPDASModuleName.AnalogInModule6).Adress;
                intArrayStart = 40;
            }
            else if (intSensorAddress < 56)
            {
                Address = DAQModulesList.GetDAQModuleForSelectedModule(c_enum.ICPDASModuleName.AnalogInModule7).Adress;
                intArrayStart = 48;
            }
            else if (intSensorAddress < 64)
            {
                Address = DAQModulesList.GetDAQModuleForSelectedModule(c_enum.ICPDASModuleName.AnalogInModule8).Adress;
                intArrayStart = 56;
            }

            //Set the new output in the array of the specific module.            
            c_analogInputModule.AnalogInputModules.Find(s => s.iAddress == Address).channels[intSensorAddress - intArrayStart] = status;

            //Add up the total output of the module.
            int intTotalOutput = c_analogInputModule.AnalogInputModules.Find(s => s.iAddress == Address).TotalChannelOuput();

            // Sends "$", the address as two hex digits, "5" and the mask as two hex digits. For
            // example, address 3 with channels 0 and 2 enabled sends "$03505". The 20-byte reply
            // buffer is not examined.
            if (!c_general.blnDemoVersion)
            {
                //Convert the output int to the hex value needed to enable. 
                iRet = UART.SendCmd(hPort, MISC.AnsiString("$" + string.Format("{0:X2}", Address) + "5" + string.Format("{0:X2}", c_analogInputModule.AnalogInputModules.Find(s => s.iAddress == Address).TotalChannelOuput())), new byte[20]);
            }

            // Returns the module's new channel mask, also in demo mode.
            return intTotalOutput;
        }
              

        /// <summary>
        /// Reads the analog input.
        /// </summary>
        /// <param name="iAdress">The i adress.</param>
        /// <param name="channelNo">The channel no.</param>
        /// <returns></returns>
        public static float ReadAnalogInput(int iAdress, int channelNo)
        {
            // Returns the raw transmitter signal, such as mA or V, for one channel. In demo mode
            // it returns 0.
            float floatValue = 0;

            if (!c_general.blnDemoVersion)
            {
                iRet = PAC_IO.ReadAI(hPort, PAC_IO.PAC_REMOTE_IO(iAdress), channelNo, 8, ref floatValue);
            }

            return floatValue;
        }

        /// <summary>
        /// Gets the temperature.
        /// </summary>
        /// <param name="iAdress">The i adress.</param>
        /// <param name="channelNo">The channel no.</param>
        /// <returns></returns>
        public static float GetTemperature(int iAdress, int channelNo)
        {
            // Performs the same read as ReadAnalogInput, with the same 0 result in demo mode.
            float floatValue = 0;

            if (!c_general.blnDemoVersion)
            {
                iRet = PAC_IO.ReadAI(hPort, PAC_IO.PAC_REMOTE_IO(iAdress), channelNo, 8, ref floatValue);
            }

            return floatValue;
        }

        /// <summary>
        /// Sets the channel temperature module.
        /// </summary>
        /// <param name="iAdress">The i adress.</param>
        /// <param name="numberOfTemperatureReadouts">The number of temperature readouts.</param>
        /// <returns></returns>
        public static bool SetchannelTempModule(int iAdress, int numberOfTemperatureReadouts)
        {
            if (!c_general.blnDemoVersion)
            {
                string strOutput;
                // The mask enables the first n channels: 1→01, 2→03, 3→07, 4→0F, and 5 or any
                // other count, including 0, gives 1F.
                switch (numberOfTemperatureReadouts)
                {
                    case 1:
                        strOutput = "01";
                        break;
                    case 2:
                        strOutput = "03";
                        break;
                    case 3:
                        strOutput = "07";
                        break;
                    case 4:
                        strOutput = "0F";
                        break;
                    case 5:
                        strOutput = "1F";
                        break;
                    default:
                        strOutput = "1F";
                        break;
                }

                //Convert the output int to the hex value needed to enable. 
                if (iAdress < 10)
                {
                    // For addresses 0–9, prefixing "0" to the decimal digit gives the same two
                    // characters as two-digit hex. For example, address 7 with one readout sends
                    // "$07501".
                    string command = string.Format("${0}5{1}", "0" + iAdress, strOutput);
                    byte[] response = new byte[20];
                    iRet = UART.SendCmd(hPort, MISC.AnsiString(command), response);
                }
                else
                {
                    // Addresses of 10 and above are sent in hex. For example, address 10 with four
                    // readouts sends "$0A50F".
                    string command = string.Format("${0:X2}5{1}", iAdress, strOutput);
                    byte[] response = new byte[20];
                    iRet = UART.SendCmd(hPort, MISC.AnsiString(command), response);
                }
            }

            // In demo mode nothing is sent, and the previous iRet is returned.
            return iRet;
        }


        /// <summary>
        /// Gets a value for the sensor.
        /// </summary>
        /// <param name="usedSensor">The used sensor.</param>
        /// <returns></returns>
        public static float GetSensorValueNonRectified(Sensor usedSensor)
        {
            // Scales one raw analog reading to the sensor's base unit, then caches and returns it.
            // The sensor range is first converted into that base unit.
            float floatReading = 0;
            int intReadingNumber;

            float actualMinRange;
            float actualMaxRange;

            // Flow ranges are converted to nl/min, and Lift and Sound ranges are used as given.
            // Pressure and every other sensor type are converted to bar.
            switch (usedSensor.SensorType)
            {
                case c_enum.SensorType.Flow:
                    actualMinRange = c_category.ConvertToLiterPerMinute(usedSensor.Unitsetting, usedSensor.MinRange);
                    actualMaxRange = c_category.ConvertToLiterPerMinute(usedSensor.Unitsetting, usedSensor.MaxRange);
                    break;
                case c_enum.SensorType.Lift: case c_enum.SensorType.Sound:
                    actualMinRange = usedSensor.MinRange;
                    actualMaxRange = usedSensor.MaxRange;
                    break;
                case c_enum.SensorType.Pressure: default:
                    actualMinRange = c_category.ConvertToBar(usedSensor.Unitsetting, usedSensor.MinRange);
                    actualMaxRange = c_category.ConvertToBar(usedSensor.Unitsetting, usedSensor.MaxRange);
                    break;
            }

            #region find reading number
            // Channels map in blocks of 8 to modules 1–3. Every channel from 24 upward goes to
            // module 4 at channel − 24. The module's Signal setting decides how the raw value is
            // scaled.
            intReadingNumber = usedSensor.Channel;

            c_enum.Signal signal;

            if (intReadingNumber < 8)
            {
                floatReading = ReadAnalogInput(DAQModulesList.GetDAQModuleForSelectedModule(c_enum.ICPDASModuleName.AnalogInModule1).Adress, intReadingNumber);
                signal = DAQModulesList.GetDAQModuleForSelectedModule(c_enum.ICPDASModuleName.AnalogInModule1).Signal;
            }
            else if (intReadingNumber < 16)
            {
                floatReading = ReadAnalogInput(DAQModulesList.GetDAQModuleForSelectedModule(c_enum.ICPDASModuleName.AnalogInModule2).Adress, intReadingNumber - 8);
                signal = DAQModulesList.GetDAQModuleForSelectedModule(c_enum.ICPDASModuleName.AnalogInModule2).Signal;
            }
            else if (intReadingNumber < 24)
            {
                floatReading = ReadAnalogInput(DAQModulesList.GetDAQModuleForSelectedModule(c_enum.ICPDASModuleName.AnalogInModule3).Adress, intReadingNumber - 16);
                signal = DAQModulesList.GetDAQModuleForSelectedModule(c_enum.ICPDASModuleName.AnalogInModule3).Signal;
            }
            else
            {
                floatReading = ReadAnalogInput(DAQModulesList.GetDAQModuleForSelectedModule(c_enum.ICPDASModuleName.AnalogInModule4).Adress, intReadingNumber - 24);
                signal = DAQModulesList.GetDAQModuleForSelectedModule(c_enum.ICPDASModuleName.AnalogInModule4).Signal;
            }

            #endregion

            float minValue = 0;
            float maxValue = 0;
            
            // Sets the signal span: 4–20 for mA and 0–10 for Volt. Any other signal throws an
            // ArgumentException.
            switch (signal)
            {
                case c_enum.Signal.mA:
                    minValue = 4;
                    maxValue = 20;
                    break;
                case c_enum.Signal.Volt:
                    minValue = 0;
                    maxValue = 10;
                    break;
                default:
                    throw new ArgumentException(String.Format("Transmitter signal ({0}) unknown", signal));
            }

			// Maps the signal linearly: the slope is the range span divided by the signal span,
			// and the offset is minRange − minSignal × slope. For example, with a 0–10 bar sensor
			// on 4–20 mA, the slope is 10/16 = 0.625 and the offset is −2.5, so a 12 mA reading
			// gives 5 bar. In demo mode the reading is 0, which here gives −2.5.
			float firstStep = (actualMaxRange - actualMinRange) / (maxValue - minValue);
            float secondStep = (actualMinRange - minValue * firstStep);

			//floatReading = current value being read by transmitter(voltage or amp)
			var value = firstStep * floatReading + secondStep;

			// Caches the result by the sensor's channel for the debug output. A channel of 32 or
			// above is outside the cache.
			SensorReading[usedSensor.Channel] = firstStep * floatReading + secondStep;
            return firstStep * floatReading + secondStep;
        }

        /// <summary>
        /// Digitals the input module.
        /// </summary>
        /// <param name="channelNo">The channel no.</param>
        /// <returns></returns>
        public static bool DigitalInputModule(short channelNo)
        {
            // Reads all inputs of the module at address 10 as one bit pattern. A channel reads as
            // active when its bit is 0.
            uint input = 0;
            bool status = false;

            // A negative channel, meaning no input, skips the read and returns false.
            if (channelNo >= 0)//do not read 'no output'
            {
                if (!c_general.blnDemoVersion)
                {
                    PAC_IO.ReadDI(hPort, PAC_IO.PAC_REMOTE_IO(10), 15, ref input);

                    // Pads the binary text to 16 characters, so character 15 − channelNo is bit
                    // channelNo. For example, with an input of 5 ("…0101"), channel 1 reads '0'
                    // and is reported as true.
                    status = (Convert.ToString(input, 2).PadLeft(16, '0'))[15 - channelNo] == '0';
                }
                else
                {
                    // In demo mode every input reads as active.
                    status = true;
                }
                DigitalInputStatus[channelNo] = status;
            }
            return status;
        }

        #region DebugString
        /// <summary>
        /// Lists each registered output with its cached requested state. The hardware is not read.
        /// </summary>
        public static string RelayoutputDebug()
        {
            string RelayOutputStatus = string.Empty;

            foreach (Output output in c_registry.Outputs)
            {
                RelayOutputStatus += output.ToString() + " Status: " + RelayStatus[output.Channel] + "\n";
            }
            return RelayOutputStatus;
        }

        public static string SensorReadingDebug()
        {
            string message = string.Empty;

            foreach (Sensor sensor in c_registry.Sensors)
            {
                // Converts each sensor's cached base-unit reading with ConvertFromBar into the
                // sensor's unit setting.
                message += string.Format("{0}: {1} {2}\n", sensor, c_category.ConvertFromBar(sensor.Unitsetting, SensorReading[sensor.Channel]), sensor.Unitsetting);
            }
            return message;
        }
        #endregion
    }
}
