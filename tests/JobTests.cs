using System;
using System.IO;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

namespace PhidgetServer.Tests
{
    /// <summary>One test a job of the program, through the form, the stand-in and a client.</summary>
    public class JobTests
    {
        /// <summary>
        /// The smallest run: the window opens, and an attach line reaches the manager.
        /// </summary>
        [Fact]
        public void StartOpensTheWindowAndTheManager()
        {
            using (FormDriver driver = new FormDriver())
            {
                // The FormDriver constructor has already called Show, so the window is visible
                // before any input.
                Assert.True(driver.Form.Visible);
                driver.Board("attach PhidgetServo");
                // Expect pumps window messages for up to five seconds, so an attach handled off
                // the window's thread still shows.
                driver.Expect(() => driver.Messages, "Attached: PhidgetServo");
            }
        }

        /// <summary>
        /// Attaches and detaches each board in turn, checking the client messages, the message box
        /// and the first board calls.
        /// </summary>
        [Fact]
        public void AttachOpensEachBoardWithTheControlsValuesAndTellsClients()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Connect();
                // Each row holds the board's type name, its short name in the protocol, and a call
                // that must be printed on attach. For PhidgetServo, the last motor (index 3) is
                // set to 0. RFID's empty string makes its Contains check pass trivially.
                string[,] boards =
                {
                    { "PhidgetServo", "Servo", "PhidgetServo MotorPosition 3 0" },
                    { "PhidgetInterfaceKit", "InterfaceKit", "PhidgetInterfaceKit OutputState 7 False" },
                    { "PhidgetAccelerometer", "Accel", "PhidgetAccelerometer AccelerationChangeTrigger 1 0.1" },
                    { "PhidgetWeightSensor", "Weight", "PhidgetWeightSensor WeightChangeTrigger 0 0.5" },
                    { "PhidgetRFID", "RFID", "" },
                };
                for (int i = 0; i < boards.GetLength(0); i++)
                {
                    driver.Board("attach " + boards[i, 0]);
                    // The constructor sets DELIMITER_LINE to "\r\n", so each notice ends with it.
                    // For PhidgetServo the client must receive "Attach,Servo\r\n".
                    driver.Expect(() => driver.Received, "Attach," + boards[i, 1] + "\r\n");
                    Assert.Contains("Attached: " + boards[i, 0], driver.Messages);
                    // No part of the attach may have logged an error.
                    Assert.DoesNotContain("Error", driver.Messages);
                    Assert.Contains(boards[i, 2], driver.Printed);
                    driver.Board("detach " + boards[i, 0]);
                    // Detaching must send the matching notice before the next row attaches another
                    // board.
                    driver.Expect(() => driver.Received, "Detach," + boards[i, 1] + "\r\n");
                    Assert.Contains("Detached: " + boards[i, 0], driver.Messages);
                }
            }
        }

        /// <summary>
        /// Checks the port control, the server's start and stop messages, numbering of a second
        /// client, and that the port closes on stop.
        /// </summary>
        [Fact]
        public void ServerListensOnTheChosenPortUntilStop()
        {
            using (FormDriver driver = new FormDriver())
            {
                // Set before Connect, because Connect reads the port from this control when it
                // opens the client.
                driver.Get<NumericUpDown>("numericUpDownServerPort").Value = 4322;
                driver.Connect();
                Assert.Equal("127.0.0.1", driver.Get<TextBox>("textBoxIP").Text);
                // The start message, "server started", must give the address chosen by the
                // localhost box and the port.
                Assert.Contains("サーバーを開始しました．(IP:127.0.0.1, Port:4322)", driver.Messages);

                TcpClient second = new TcpClient("127.0.0.1", 4322);
                // The second client is counted as 2 in the connect message and in the disconnect
                // message below.
                driver.Expect(() => driver.Messages, "クライアント(2)が接続しました．");
                second.Close();
                driver.Expect(() => driver.Messages, "クライアント(2)が切断しました．");

                driver.Get<Button>("buttonServerStop").PerformClick();
                driver.Expect(() => driver.Messages, "サーバーを停止しました．");
                Assert.True(driver.Get<Button>("buttonServerStart").Enabled);
                // After stop nothing listens on 4322, so connecting is refused with a
                // SocketException.
                Assert.Throws<SocketException>(() => new TcpClient("127.0.0.1", 4322));
            }
        }

        [Fact]
        public void AnalogSensorIsShownAndSent()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Connect();
                driver.Board("attach PhidgetInterfaceKit");
                driver.Board("sensor 2 512");
                // "sensor 2 512" must reach the client as type, board, Analog, index and value,
                // ending with the line delimiter.
                driver.Expect(() => driver.Received, "In,InterfaceKit,Analog,2,512\r\n");
                // Controls are numbered from 1 and indices from 0, so sensor 2 ticks
                // checkBoxInterface3 and sets numericUpDownInterface3 to 512.
                Assert.True(driver.Get<CheckBox>("checkBoxInterface3").Checked);
                Assert.Equal(512, driver.Get<NumericUpDown>("numericUpDownInterface3").Value);
            }
        }

        [Fact]
        public void DigitalInputIsShownAndSent()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Connect();
                driver.Board("attach PhidgetInterfaceKit");
                driver.Board("input 1 1");
                // The digital state 1 is sent as a digital reading for input 1.
                driver.Expect(() => driver.Received, "In,InterfaceKit,Digital,1,1\r\n");
                // Input 1 maps to the second box, checkBoxInput2.
                Assert.True(driver.Get<CheckBox>("checkBoxInput2").Checked);
            }
        }

        [Fact]
        public void DigitalOutputsFollowTheBoxesAndClients()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Connect();
                driver.Board("attach PhidgetInterfaceKit");
                // Wait until the attach has set all eight outputs (the last is index 7) before
                // ticking a box.
                driver.Expect(() => driver.Printed, "PhidgetInterfaceKit OutputState 7 False");
                driver.Get<CheckBox>("checkBoxOutput1").Checked = true;
                // Setting Checked runs the handler on this thread, so the call is printed at once,
                // without Expect.
                Assert.Contains("PhidgetInterfaceKit OutputState 0 True", driver.Printed);
                driver.Send("Out,InterfaceKit,3,1\r\n");
                // Client commands arrive on the server's side, so their effect is awaited:
                // "Out,InterfaceKit,3,1" sets output 3 to True.
                driver.Expect(() => driver.Printed, "PhidgetInterfaceKit OutputState 3 True");
                driver.Send("Out,InterfaceKit,3,0\r\n");
                driver.Expect(() => driver.Printed, "PhidgetInterfaceKit OutputState 3 False");
            }
        }

        [Fact]
        public void SensorThresholdFromAClientReachesTheBoard()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Connect();
                driver.Board("attach PhidgetInterfaceKit");
                // The attach sends each sensor's trigger from its control. Sensor 1 starts at 50.
                driver.Expect(() => driver.Printed, "PhidgetInterfaceKit SensorChangeTrigger 1 50");
                driver.Send("Threshold,InterfaceKit,1,100\r\n");
                driver.Expect(() => driver.Printed, "PhidgetInterfaceKit SensorChangeTrigger 1 100");
                // Index 1 is the second threshold control, which must take the client's value 100.
                Assert.Equal(100, driver.Get<NumericUpDown>("numericUpDownInterfaceT2").Value);
            }
        }

        [Fact]
        public void ServoPositionFromAClientMovesTheMotor()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Connect();
                driver.Board("attach PhidgetServo");
                driver.Expect(() => driver.Printed, "PhidgetServo MotorPosition 3 0");
                // Two commands in one write must both be split out by the delimiter and run in
                // order.
                driver.Send("Out,Servo,0,90\r\nOut,Servo,3,45\r\n");
                driver.Expect(() => driver.Printed, "PhidgetServo MotorPosition 3 45");
                Assert.Contains("PhidgetServo MotorPosition 0 90", driver.Printed);
                // Motor index 0 maps to numericUpDownServo1.
                Assert.Equal(90, driver.Get<NumericUpDown>("numericUpDownServo1").Value);
            }
        }

        [Fact]
        public void AccelerationIsShownAndSentAndItsThresholdSet()
        {
            // A locale whose decimal separator is the protocol's field delimiter.
            using (FormDriver driver = new FormDriver(cultureName: "de-DE"))
            {
                driver.Connect();
                driver.Board("attach PhidgetAccelerometer");
                driver.Board("accel 0 0.5");
                // Even under a comma-decimal locale, the reading goes out with a dot and two
                // decimals: 0.5 becomes "0.50".
                driver.Expect(() => driver.Received, "In,Accel,0,0.50\r\n");
                // Axis index 0 is shown in the X control, at full precision.
                Assert.Equal(0.5m, driver.Get<NumericUpDown>("numericUpDownAccelX").Value);
                driver.Send("Threshold,Accel,1,0.25\r\n");
                // "0.25" must be parsed with a dot despite the locale, then passed on as the
                // trigger for axis 1.
                driver.Expect(() => driver.Printed, "PhidgetAccelerometer AccelerationChangeTrigger 1 0.25");
            }
        }

        [Fact]
        public void WeightIsShownAndSentAndItsThresholdSet()
        {
            using (FormDriver driver = new FormDriver(cultureName: "de-DE"))
            {
                driver.Connect();
                driver.Board("attach PhidgetWeightSensor");
                driver.Board("weight 12.34");
                // Clients get the weight with one decimal: 12.34 becomes "12.3". The box keeps
                // 12.34.
                driver.Expect(() => driver.Received, "In,Weight,12.3\r\n");
                Assert.Equal(12.34m, driver.Get<NumericUpDown>("numericUpDownWeight").Value);
                // An empty scale reads a little under zero: the box shows 0, clients get the reading.
                driver.Board("weight -0.2");
                driver.Expect(() => driver.Received, "In,Weight,-0.2\r\n");
                Assert.Equal(0m, driver.Get<NumericUpDown>("numericUpDownWeight").Value);
                driver.Send("Threshold,Weight,2.5\r\n");
                // A weight threshold command has no index. The trigger is set at index 0.
                driver.Expect(() => driver.Printed, "PhidgetWeightSensor WeightChangeTrigger 0 2.5");
            }
        }

        [Fact]
        public void TagIsShownUntilNoReadForAnInterval()
        {
            using (FormDriver driver = new FormDriver(cultureName: "de-DE"))
            {
                driver.Connect();
                // Sent before the reader attaches, so the 1.5 interval is held by the form's
                // control and is already there when the tag arrives.
                driver.Send("Threshold,RFID,1.5\r\n");
                driver.Board("attach PhidgetRFID");
                driver.Board("tag 01020304ab");
                driver.Expect(() => driver.Received, "In,RFID,01020304ab\r\n");
                Assert.Equal("01020304ab", driver.Get<TextBox>("textBoxRFID").Text);
                Assert.Equal(1.5m, driver.Get<NumericUpDown>("numericUpDownRFID").Value);
                // While a tag is shown, output 2 is switched on.
                Assert.Contains("PhidgetRFID OutputState 2 True", driver.Printed);
                // Checked right after the tag, well inside the 1.5-second interval, so the
                // clearing read must not have come yet.
                Assert.DoesNotContain("In,RFID,0\r\n", driver.Received);
                // After the interval with no new read, the form sends 0. Expect's five seconds
                // cover the 1.5 wait.
                driver.Expect(() => driver.Received, "In,RFID,0\r\n");
                Assert.Contains("PhidgetRFID OutputState 2 False", driver.Printed);
                // The clearing also turns output 2 off and resets the box to "0".
                Assert.Equal("0", driver.Get<TextBox>("textBoxRFID").Text);
            }
        }

        [Fact]
        public void ChosenDelimiterSplitsCommandsAndEndsReadings()
        {
            using (FormDriver driver = new FormDriver())
            {
                // Index 2 selects the "\n" delimiter, as the settings test confirms.
                driver.Get<ComboBox>("comboBoxDelimiter").SelectedIndex = 2;
                driver.Connect();
                driver.Board("attach PhidgetServo");
                driver.Board("attach PhidgetInterfaceKit");
                // The second command is cut after "Out,Servo,2,". The server must keep the
                // fragment until the next write completes it with "30\n".
                driver.Send("Out,Servo,1,45\nOut,Servo,2,");
                driver.Send("30\n");
                driver.Expect(() => driver.Printed, "PhidgetServo MotorPosition 2 30");
                Assert.Contains("PhidgetServo MotorPosition 1 45", driver.Printed);
                driver.Board("sensor 0 7");
                driver.Expect(() => driver.Received, "In,InterfaceKit,Analog,0,7\n");
                // With "\n" chosen, no reading may carry "\r".
                Assert.DoesNotContain("\r", driver.Received);
            }
        }

        [Fact]
        public void DebugLinesShowOnlyWhenTicked()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Connect();
                driver.Board("attach PhidgetInterfaceKit");
                driver.Board("sensor 0 5");
                driver.Send("Out,Servo,0,10\r\n");
                driver.Expect(() => driver.Received, "In,InterfaceKit,Analog,0,5");
                // Gives any debug line time to appear before checking that none did.
                driver.Pump(300);
                Assert.DoesNotContain("InterfaceKit:Sensor:0: 5", driver.Messages);
                // Logging stays off even for a command to a board that is not attached.
                Assert.DoesNotContain("Out,Servo,0,10", driver.Messages);

                driver.Get<CheckBox>("checkBoxDebug").Checked = true;
                driver.Board("sensor 0 6");
                // Once ticked, a reading is logged as board, kind, index and value.
                driver.Expect(() => driver.Messages, "InterfaceKit:Sensor:0: 6");
                driver.Send("Out,Servo,0,20\r\n");
                driver.Expect(() => driver.Messages, "Out,Servo,0,20");
            }
        }

        [Fact]
        public void SettingsAreWrittenOnCloseAndLoadedAtStart()
        {
            using (FormDriver driver = new FormDriver())
            {
                // Nine values of different kinds are changed: port, delimiter, checkboxes, decimal
                // and integer spinners, and a trackbar.
                driver.Get<NumericUpDown>("numericUpDownServerPort").Value = 4400;
                driver.Get<ComboBox>("comboBoxDelimiter").SelectedIndex = 2;
                driver.Get<CheckBox>("checkBoxDebug").Checked = true;
                driver.Get<NumericUpDown>("numericUpDownInterfaceT8").Value = 7;
                driver.Get<CheckBox>("checkBoxOutput2").Checked = true;
                driver.Get<NumericUpDown>("numericUpDownRFID").Value = 2.5m;
                driver.Get<NumericUpDown>("numericUpDownWeightThreshold").Value = 3.5m;
                driver.Get<NumericUpDown>("numericUpDownAccelThresholdY").Value = 0.3m;
                driver.Get<TrackBar>("trackBarServo3").Value = 33;
            }
            // Closing the first window wrote the file with nine lines, one for each value changed
            // above.
            Assert.Equal(9, File.ReadAllLines(FormDriver.SettingFile).Length);

            // keepSettings stops the constructor from deleting the file, so the second form loads
            // it.
            using (FormDriver driver = new FormDriver(keepSettings: true))
            {
                Assert.Equal(4400, driver.Get<NumericUpDown>("numericUpDownServerPort").Value);
                Assert.Equal("\\n", driver.Get<ComboBox>("comboBoxDelimiter").Text);
                // Loading the delimiter also replaces the "\r\n" the constructor set before the
                // form was built.
                Assert.Equal("\n", Command.DELIMITER_LINE);
                Assert.True(driver.Get<CheckBox>("checkBoxDebug").Checked);
                Assert.Equal(7, driver.Get<NumericUpDown>("numericUpDownInterfaceT8").Value);
                Assert.True(driver.Get<CheckBox>("checkBoxOutput2").Checked);
                Assert.Equal(2.5m, driver.Get<NumericUpDown>("numericUpDownRFID").Value);
                Assert.Equal(3.5m, driver.Get<NumericUpDown>("numericUpDownWeightThreshold").Value);
                Assert.Equal(0.3m, driver.Get<NumericUpDown>("numericUpDownAccelThresholdY").Value);
                Assert.Equal(33, driver.Get<TrackBar>("trackBarServo3").Value);
            }

            // A settings file that can't be written (here a folder takes its name, as root may write
            // anywhere) still lets the window close and stop the server.
            FormDriver blocked = new FormDriver();
            blocked.Connect();
            // A folder at the file's path makes writing the file fail.
            Directory.CreateDirectory(FormDriver.SettingFile);
            try
            {
                // Dispose must still close the form and stop the server although saving fails.
                blocked.Dispose();
            }
            finally
            {
                // Removed in finally so later tests can write the file again.
                Directory.Delete(FormDriver.SettingFile);
            }
            // The constructor deleted the settings file, so the port control held its starting
            // value, 4321. Nothing may listen there after the close.
            Assert.Throws<SocketException>(() => new TcpClient("127.0.0.1", 4321));
        }
    }
}
