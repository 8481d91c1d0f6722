using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.IO;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PhidgetServer.Tests
{
    /// <summary>
    /// Drives a PhidgetForm as a user would: the stand-in's standard input and output, the form's
    /// controls, and a TCP client on 127.0.0.1.
    /// </summary>
    sealed class FormDriver : IDisposable
    {
        public static readonly string SettingFile = Path.Combine(Application.StartupPath, "setting.txt");

        readonly BlockingCollection<string> input = new BlockingCollection<string>();
        readonly StringWriter output = new StringWriter();
        readonly TextWriter console = Console.Out;
        readonly StringBuilder received = new StringBuilder();
        readonly CultureInfo culture = CultureInfo.CurrentCulture;
        TcpClient client;

        public readonly PhidgetForm Form;

        /// <param name="cultureName">the culture of the window's thread and the server's threads, as the machine's locale would set it</param>
        public FormDriver(bool keepSettings = false, string cultureName = null)
        {
            if (!keepSettings) File.Delete(SettingFile);
            if (cultureName != null)
                Thread.CurrentThread.CurrentCulture = CultureInfo.DefaultThreadCurrentCulture = new CultureInfo(cultureName);
            Command.DELIMITER_LINE = "\r\n";
            Console.SetIn(new LineReader(input));
            Console.SetOut(output);
            // The controls must be touched on the window's thread only, whichever thread an event comes on.
            Control.CheckForIllegalCrossThreadCalls = true;
            Form = new PhidgetForm();
            Form.Show();
        }

        public T Get<T>(string field)
        {
            return (T)typeof(PhidgetForm).GetField(field, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        /// <summary>A line on the stand-in's standard input.</summary>
        public void Board(string line) { input.Add(line); }

        public string Printed { get { return output.ToString(); } }

        public string Messages { get { return Get<TextBox>("textBoxMessage").Text; } }

        public string Received
        {
            get
            {
                NetworkStream stream = client.GetStream();
                byte[] buffer = new byte[256];
                while (stream.DataAvailable)
                    received.Append(Encoding.ASCII.GetString(buffer, 0, stream.Read(buffer, 0, buffer.Length)));
                return received.ToString();
            }
        }

        /// <summary>Pumps the form's messages until text shows in what source returns, for at most five seconds.</summary>
        public void Expect(Func<string> source, string text)
        {
            DateTime end = DateTime.Now.AddSeconds(5);
            while (!source().Contains(text) && DateTime.Now < end) Pump(20);
            Assert.Contains(text, source());
        }

        public void Pump(int milliseconds)
        {
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            do { Application.DoEvents(); Thread.Sleep(5); } while (DateTime.Now < end);
        }

        /// <summary>Ticks localhost, presses Start and connects a client to the chosen port.</summary>
        public void Connect()
        {
            Get<CheckBox>("checkBoxLocalHost").Checked = true;
            Get<Button>("buttonServerStart").PerformClick();
            client = new TcpClient("127.0.0.1", (int)Get<NumericUpDown>("numericUpDownServerPort").Value);
            Expect(() => Messages, "が接続しました");
        }

        public void Send(string text)
        {
            byte[] bytes = Encoding.ASCII.GetBytes(text);
            client.GetStream().Write(bytes, 0, bytes.Length);
        }

        public void Dispose()
        {
            Form.Close();
            if (client != null) client.Close();
            Console.SetOut(console);
            Control.CheckForIllegalCrossThreadCalls = false;
            Thread.CurrentThread.CurrentCulture = culture;
            CultureInfo.DefaultThreadCurrentCulture = null;
            // Lets the stopped server's threads end before the next test listens on the port.
            Pump(300);
        }

        sealed class LineReader : TextReader
        {
            readonly BlockingCollection<string> lines;

            public LineReader(BlockingCollection<string> lines) { this.lines = lines; }

            public override string ReadLine() { return lines.Take(); }
        }
    }
}
