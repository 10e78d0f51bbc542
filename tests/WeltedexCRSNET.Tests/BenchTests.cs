/*
 * Checks the bench as the program sets it up: the registry counts and valve-test flags read from
 * the ini files, the ini reader and writer on a scratch file, and relay writes and analog reads
 * through c_dataAcquisition against the PACNET module rack. Inputs are fed by pointing
 * CRS_BENCH_INPUTS at a temporary file. The test that sets it clears the variable and deletes the
 * file in a finally block, so later tests in the Program collection read 0 again.
 */
using System;
using System.IO;
using System.Linq;
using Weltedex.CRS_NET;
using Weltedex.CRS_NET.Classes;
using Xunit;

namespace WeltedexCRSNET.Tests
{
    /// <summary>
    /// The bench configuration read at the start, and the I/O modules driven through
    /// c_dataAcquisition.
    /// </summary>
    [Collection("Program")]
    public class BenchTests
    {
        [Fact]
        public void StartLoadsTheBenchFromTheIniFiles()
        {
            // These counts follow the bench ini files, so adding a clamping system, sensor, module
            // or counter sensor there changes the expected numbers.
            Assert.Equal(4, c_registry.ClampingSystems.Count);
            Assert.Equal(5, c_registry.Sensors.Count);
            Assert.Equal("ClampingSystem02", c_registry.Sensors.Single(s => s.RegistryID == "Sensor05").ClampingSystem.RegistryID);
            Assert.Equal(14, c_registry.DAQModules.Count);
            Assert.Equal(3, c_registry.CounterSensor.Count);
            Assert.True(c_general.blnVTSafetyValves && c_general.blnVTControlValves && c_general.blnVTShutoffValves && c_general.blnVTPressureVacuum);
            Assert.True(c_general.blnVTControlValvesDigitalFlowmeters && c_general.blnVTControlValvesUseReducer && c_general.blnVTControlValvesAutoRelief);
            Assert.True(c_general.blnVTControlValvesAnalogFlowmeters && c_general.blnBubbleCounterSafetyEnabled);
            Assert.Equal(8, c_analogInputModule.AnalogInputModules.Count);
        }

        [Fact]
        public void IniFileWritesAndReadsBack()
        {
            string file = Path.GetTempFileName();
            File.WriteAllText(file, "; bench\n[Sensor]\nSensor01 = a;b\n\n[Other]\nKey=1\n");
            INIFile ini = new INIFile(file.Replace('/', '\\'));
            // The section and key are asked for in a different case from the file, so ReadSensor
            // is expected to match them without regard to case. A key missing from its section
            // gives null.
            Assert.Equal("a;b", ini.ReadSensor("sensor", "SENSOR01"));
            Assert.Null(ini.ReadSensor("Sensor", "Sensor02"));
            // The writes cover an existing key, a new key in an existing section and a new
            // section. The reads after them also check that the untouched [Other] section keeps
            // its value.
            ini.Write("Sensor", "Sensor01", "c;d");
            ini.Write("Sensor", "Sensor02", "e");
            ini.Write("New", "Flag", "true");
            Assert.Equal("c;d", ini.Read("Sensor", "Sensor01"));
            Assert.Equal("e", ini.Read("Sensor", "Sensor02"));
            Assert.Equal("1", ini.Read("Other", "Key"));
            Assert.True(ini.ReadBool("New", "Flag"));
            // ReadBool is expected to read the text 1 as false, so only true counts as set here.
            Assert.False(ini.ReadBool("Other", "Key"));
            File.Delete(file);
        }

        [Fact]
        public void RelaysGoToTheirModuleAndInputsAreScaled()
        {
            // Relay 3 is expected on channel 3 of module 6 and relay 8 on channel 1 of module 7.
            // The rack stores each written bit as 1f or 0f.
            c_dataAcquisition.OutputRelay((short)3, true);
            c_dataAcquisition.OutputRelay((short)8, true);
            Assert.Equal(1f, PACNET.ModuleRack.Output("DO", 6, 3));
            Assert.Equal(1f, PACNET.ModuleRack.Output("DO", 7, 1));
            Assert.True(c_dataAcquisition.RelayStatus[8]);
            c_dataAcquisition.OutputRelayReset(6);
            Assert.Equal(0f, PACNET.ModuleRack.Output("DO", 6, 3));

            // Sensor01: 0-10 bar on channel 0 of the first analog module (address 3, 4-20 mA).
            string file = Path.GetTempFileName();
            // 12 mA on a 4-20 mA, 0-10 bar sensor gives (12 - 4) / 16 * 10 = 5 bar. A read from
            // the address 4 line would give 20 mA, and so a different value.
            File.WriteAllText(file, "AI 3 0 12\nAI 4 1 20\n");
            Environment.SetEnvironmentVariable("CRS_BENCH_INPUTS", file);
            try
            {
                Sensor sensor = c_registry.Sensors.Single(s => s.RegistryID == "Sensor01");
                Assert.Equal(5f, c_dataAcquisition.GetSensorValueNonRectified(sensor), 4);
                // 4 mA is the bottom of the current range and maps to 0 bar.
                File.WriteAllText(file, "AI 3 0 4\n");
                Assert.Equal(0f, c_dataAcquisition.GetSensorValueNonRectified(sensor), 4);
            }
            finally
            {
                Environment.SetEnvironmentVariable("CRS_BENCH_INPUTS", null);
                File.Delete(file);
            }
        }
    }
}
