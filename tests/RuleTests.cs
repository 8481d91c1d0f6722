/*
 * Checks the line protocol of the Command classes, how PhidgetServer joins socket data into lines
 * and copes with restarts and dropped clients, and how the form reacts to a busy port, bad client
 * commands and some tag ids. The parse tests feed raw lines and compare the parsed Type and State.
 * The ToString tests show which commands produce text. The server tests open real loopback sockets
 * on their own ports and poll with sleeps. The form tests drive named controls through FormDriver
 * and read its Messages, Printed and Received text.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace PhidgetServer.Tests
{
    /// <summary>The rules the jobs rest on: the line protocol, the server's splitting, the form's checks.</summary>
    public class RuleTests
    {
        public RuleTests()
        {
            // DELIMITER_LINE is static, so it is set before each test, and every expected string
            // below that ends in "\r\n" depends on it.
            Command.DELIMITER_LINE = "\r\n";
        }

        /// <summary>
        /// Out is accepted for Servo and InterfaceKit, and Threshold for InterfaceKit, Accel, RFID
        /// and Weight. Other states, unknown types, too few fields and non-numeric fields all give
        /// null.
        /// </summary>
        [Theory]
        [InlineData("Out,Servo,0,90", "Servo")]
        [InlineData("Out,InterfaceKit,3,1", "InterfaceKit")]
        [InlineData("Threshold,InterfaceKit,1,100", "InterfaceKit")]
        [InlineData("Threshold,Accel,1,0.25", "Accel")]
        [InlineData("Threshold,RFID,2.5", "RFID")]
        [InlineData("Threshold,Weight,2.5", "Weight")]
        [InlineData("In,InterfaceKit,Analog,2,512", null)]
        [InlineData("Attach,Servo", null)]
        [InlineData("Out,Accel,1,0.5", null)]
        [InlineData("Threshold,Servo,0,90", null)]
        [InlineData("Out,Robot,0,1", null)]
        [InlineData("Out", null)]
        [InlineData("Out,Servo,zero,90", null)]
        [InlineData("Out,Servo,0", null)]
        [InlineData("Threshold,Weight,heavy", null)]
        public void ParseTakesOutAndThresholdOfTheirTypesOnly(string line, string type)
        {
            Command.Phidget command = Command.Phidget.Parse(line);
            // A null expected type asserts that Parse rejected the line.
            Assert.Equal(type, command == null ? null : command.Type);
            // State must be the first comma field, unchanged.
            if (command != null) Assert.Equal(line.Split(',')[0], command.State);
        }

        [Fact]
        public void ToStringWritesAttachDetachAndInAndNothingForCommands()
        {
            // Only Attach, Detach and In produce a line, and Out and Threshold give an empty
            // string. Numbers are rounded when written.
            Assert.Equal("Attach,InterfaceKit\r\n", new Command.InterfaceKit("Attach").ToString());
            Assert.Equal("In,InterfaceKit,Digital,1,1\r\n", new Command.InterfaceKit("In", "Digital", 1, 1).ToString());
            Assert.Equal("", new Command.InterfaceKit("Out", 3, 1).ToString());
            Assert.Equal("Detach,Weight\r\n", new Command.Weight("Detach").ToString());
            // Weight keeps one decimal, so 12.345 is written as 12.3.
            Assert.Equal("In,Weight,12.3\r\n", new Command.Weight("In", 12.345).ToString());
            Assert.Equal("", new Command.Weight("Threshold", 2.5).ToString());
            Assert.Equal("Attach,RFID\r\n", new Command.RFID("Attach").ToString());
            Assert.Equal("In,RFID,0102\r\n", new Command.RFID("In", "0102").ToString());
            Assert.Equal("", new Command.RFID("Threshold", "2.5").ToString());
            Assert.Equal("Detach,Accel\r\n", new Command.Accel("Detach").ToString());
            // Accel keeps two decimals, so 0.987 is written as 0.99.
            Assert.Equal("In,Accel,1,0.99\r\n", new Command.Accel("In", 1, 0.987).ToString());
            Assert.Equal("", new Command.Accel("Threshold", 1, 0.25).ToString());
            Assert.Equal("Attach,Servo\r\n", new Command.Servo("Attach").ToString());
            Assert.Equal("", new Command.Servo("Out", 0, 90).ToString());
        }

        /// <summary>
        /// SubType comes from the state alone: Out gives Digital, Threshold and In give Analog, and
        /// any other state gives an empty string.
        /// </summary>
        [Theory]
        [InlineData("Out", "Digital")]
        [InlineData("Threshold", "Analog")]
        [InlineData("In", "Analog")]
        [InlineData("Attach", "")]
        public void InterfaceKitSubTypeFollowsTheState(string state, string subType)
        {
            Assert.Equal(subType, new Command.InterfaceKit(state, 0, 0).SubType);
        }

        [Fact]
        public void ServerJoinsALineThatArrivesInPieces()
        {
            List<string> commands = new List<string>();
            PhidgetServer server = new PhidgetServer(IPAddress.Loopback, 4330);
            server.phidgetServerHandler += (sender, e) => { lock (commands) commands.Add(e.Phidget.State + "," + e.Phidget.Type); };
            Assert.True(server.Start());
            using (TcpClient client = new TcpClient("127.0.0.1", 4330))
            {
                // These pieces cut a line mid-word, split "\r\n" across two writes and hold an
                // empty line. The server has to buffer up to the delimiter, skip the empty line
                // and report exactly three commands in order.
                foreach (string piece in new[] { "Out,Ser", "vo,0,90\r", "\nThreshold,Weight,2.5\r\n\r\nOut,Servo,1", ",2\r\n" })
                {
                    // ASCII uses one byte per character, so piece.Length is also the byte count.
                    client.GetStream().Write(Encoding.ASCII.GetBytes(piece), 0, piece.Length);
                    // The pause makes it likely that each piece arrives as a separate read.
                    Thread.Sleep(150);
                }
                // Waits up to about 5 seconds (100 × 50 ms) for three commands.
                for (int i = 0; i < 100 && commands.Count < 3; i++) Thread.Sleep(50);
            }
            server.Stop();
            Assert.Equal(new[] { "Out,Servo", "Threshold,Weight", "Out,Servo" }, commands);
        }

        [Fact]
        public void ServerStartsAgainAfterStopAndWritesPastADroppedClient()
        {
            int connected = 0;
            ManualResetEvent release = new ManualResetEvent(false);
            PhidgetServer server = new PhidgetServer(IPAddress.Loopback, 4331);
            // Counts the server's connection messages so the test waits until both clients have
            // been accepted.
            server.phidgetMessageHandler += (sender, e) => { if (e.Message.Contains("が接続しました")) Interlocked.Increment(ref connected); };
            // A command holds its client's thread, so a client that drops stays listed.
            server.phidgetServerHandler += (sender, e) => release.WaitOne();
            Assert.True(server.Start());
            server.Stop();
            // A second Start after Stop must succeed on the same port.
            Assert.True(server.Start());

            TcpClient dropped = new TcpClient("127.0.0.1", 4331);
            TcpClient kept = new TcpClient("127.0.0.1", 4331);
            // These 15 bytes are the whole line. Its command blocks in the handler, so the dropped
            // client is still listed when the write happens.
            dropped.GetStream().Write(Encoding.ASCII.GetBytes("Out,Servo,0,9\r\n"), 0, 15);
            for (int i = 0; i < 100 && connected < 2; i++) Thread.Sleep(50);
            // Linger on with a zero timeout makes Close reset the connection instead of closing it
            // gracefully.
            dropped.LingerState = new LingerOption(true, 0);
            dropped.Close();
            Thread.Sleep(200);

            // The failing write to the reset client must not stop delivery to the kept one.
            server.WriteAllSockets("In,RFID,0\r\n");
            // "In,RFID,0\r\n" is 11 ASCII bytes.
            byte[] buffer = new byte[11];
            // The timeout makes the read fail rather than hang if nothing is delivered.
            kept.ReceiveTimeout = 5000;
            Assert.Equal(11, kept.GetStream().Read(buffer, 0, 11));
            Assert.Equal("In,RFID,0\r\n", Encoding.ASCII.GetString(buffer));

            // Frees the blocked handler before Stop.
            release.Set();
            server.Stop();
            // After Stop nothing listens on the port, so connecting throws.
            Assert.Throws<SocketException>(() => new TcpClient("127.0.0.1", 4331));
            kept.Close();
        }

        [Fact]
        public void StartOnAPortInUseReportsAnError()
        {
            // Holds loopback port 4321, which the test expects the form to use once the local-host
            // box is checked.
            TcpListener other = new TcpListener(IPAddress.Loopback, 4321);
            other.Start();
            try
            {
                using (FormDriver driver = new FormDriver())
                {
                    driver.Get<CheckBox>("checkBoxLocalHost").Checked = true;
                    driver.Get<Button>("buttonServerStart").PerformClick();
                    Assert.Contains("Error: サーバーの開始に失敗しました．", driver.Messages);
                    // After the failure the buttons stay in the stopped state.
                    Assert.True(driver.Get<Button>("buttonServerStart").Enabled);
                    Assert.False(driver.Get<Button>("buttonServerStop").Enabled);
                }
            }
            finally
            {
                // Releases the port even when an assertion fails.
                other.Stop();
            }
        }

        [Fact]
        public void ClientCommandsOutOfRangeAreIgnoredAndABadIntervalIsReported()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Connect();
                driver.Board("attach PhidgetInterfaceKit");
                driver.Board("attach PhidgetServo");
                driver.Expect(() => driver.Printed, "PhidgetServo MotorPosition 3 0");
                driver.Get<CheckBox>("checkBoxOutput3").Checked = true;
                // Only output printed after this point is compared.
                int printed = driver.Printed.Length;
                // These lines use index 8, values 2 and 3 on digital outputs, servo index 4 and a
                // non-numeric RFID threshold.
                foreach (string line in new[] { "Out,InterfaceKit,8,1", "Threshold,InterfaceKit,8,5", "Out,InterfaceKit,2,2",
                    "Out,InterfaceKit,5,3", "Out,Servo,4,10", "Threshold,RFID,soon" })
                {
                    driver.Send(line + "\r\n");
                    driver.Pump(100);
                }
                // Only the non-numeric threshold reports an error. The range failures are dropped
                // silently, which is why exactly one "Error: " appears.
                driver.Expect(() => driver.Messages, "Error: Input string was not in a correct format.");
                Assert.Equal("", driver.Printed.Substring(printed));
                Assert.Single(Regex.Matches(driver.Messages, "Error: "));
                // The RFID threshold control keeps its value of 1.
                Assert.Equal(1m, driver.Get<NumericUpDown>("numericUpDownRFID").Value);
            }
        }

        [Fact]
        public void DiscardedTagIdsAreIgnored()
        {
            using (FormDriver driver = new FormDriver())
            {
                driver.Connect();
                driver.Board("attach PhidgetRFID");
                // The first two tag ids must be dropped, and only 0102 may reach clients and the
                // text box.
                driver.Board("tag 0c00000000");
                driver.Board("tag 0800000000");
                driver.Board("tag 0102");
                driver.Expect(() => driver.Received, "In,RFID,0102\r\n");
                // After the Attach line is removed, only 0102's In line may remain.
                Assert.Equal("In,RFID,0102\r\n", driver.Received.Replace("Attach,RFID\r\n", ""));
                Assert.Equal("0102", driver.Get<TextBox>("textBoxRFID").Text);
            }
        }
    }
}
