/*
 * Bridges Phidget USB boards to TCP clients through a Windows Forms window. A PhidgetManager
 * reports boards as they attach and detach. On attach, the matching Start method opens a device
 * object, copies thresholds, outputs or servo positions from the controls onto it, and subscribes
 * to its change events. Readings update the controls, pass through DealEvent, and go to connected
 * clients as Command strings through PhidgetServer.WriteAllSockets. Client commands come back
 * through OnPhidgetServerEvent, which sets controls on the window thread so that their
 * ValueChanged handlers drive the boards. Settings are read from setting.txt before the manager
 * starts and written again in Dispose.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using System.IO;
using System.Globalization;
using System.Runtime.InteropServices;

using System.Text.RegularExpressions;
using System.Net;
using System.Net.Sockets;


namespace PhidgetServer
{
    /// <summary>
    /// PhidgetForm の概要の説明です。
    /// </summary>
    public partial class PhidgetForm : System.Windows.Forms.Form
    {
        //const
        // テキストボックスあたりで表示できる行数
        const int TEXTBOX_CNT_MAX = 5000;
        // 使用するPhidgetのデバイスタイプ名
        const string PHIDGET_ACCEL_NAME = "PhidgetAccelerometer";
        /// <summary>
        /// These names are compared by exact string equality with the DeviceType the manager
        /// reports, so spelling and case must match the library's type text. A board whose text
        /// differs falls through to the default case in both switches.
        /// </summary>
        const string PHIDGET_INTERFACE_NAME = "PhidgetInterfaceKit";
        const string PHIDGET_WEIGHT_NAME = "PhidgetWeightSensor";
        const string PHIDGET_RFID_NAME = "PhidgetRFID";
        const string PHIDGET_SERVO_NAME = "PhidgetServo";
        // 設定ファイル
        const string SETTING_FILE = "setting.txt";
        /// <summary>
        /// This must equal the number of lines SaveSettings writes.
        /// </summary>
        const int SETTING_CNT = 9;	// ポート一つにつき一行使う

        /// <summary>
        /// Used instead of the resolved host address when the localhost option is ticked.
        /// </summary>
        const string LOCAL_IP = "127.0.0.1";

        /// <summary>
        /// Each device field is assigned by its Start method before Open is tried, and set to null
        /// by its Stop method. A failed open therefore leaves a non-null object with no event
        /// handlers attached.
        /// </summary>
        private PHIDGET.PhidgetAccelerometer phidgetAccel;
        private PHIDGET.PhidgetRFID phidgetRFID;
        private PHIDGET.PhidgetWeightSensor phidgetWeight;
        private PHIDGET.PhidgetServo phidgetServo;
        /// <summary>
        /// Created once in StartManager and kept for the form's lifetime, so that its attach and
        /// detach subscriptions stay in place. Dispose drops the reference.
        /// </summary>
        private PHIDGET.PhidgetManager phidgetManager;
        private PHIDGET.PhidgetInterfaceKit phidgetInterface;
        /// <summary>
        /// The designer container that Dispose releases, but only on the disposing path.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Null until the first Start click. Every broadcast and the Dispose path test it before
        /// use. The Stop click does not clear it, and a later Start click replaces it with a new
        /// server.
        /// </summary>
        private PhidgetServer server = null;
        /// <summary>
        /// The running tag-removal worker, or null when none is running. OnRFIDChange starts a
        /// worker only while this is null, the worker clears it in its finally block, and Dispose
        /// aborts it.
        /// </summary>
        private Thread rfidThread = null;
        /// <summary>
        /// Set by tag reads and cleared by the worker after each interval.
        /// </summary>
        private volatile bool rfidUpdated = false;
        /// <summary>
        /// Tag IDs that OnRFIDChange ignores, matched by exact string comparison.
        /// </summary>
        private string[] DISCARD_IDS = { "0c00000000", "0800000000" };

        /// <summary>
        /// InitComponentArray has to run before LoadSettings, because the loader writes through the
        /// control arrays. With the arrays still null, the loader's empty catches would silently
        /// skip every array-based setting.
        /// </summary>
        public PhidgetForm()
        {
            //
            // Windows フォーム デザイナ サポートに必要です。
            //
            InitializeComponent();

            // 配列の初期化
            InitComponentArray();

            // Settings are loaded before the manager starts, so devices that attach at startup
            // receive the saved thresholds and positions.
            LoadSettings();

            // マネージャー開始
            StartManager();
        } //public PhidgetForm()

        /// <summary>
        /// 配列の初期化
        /// </summary>
        private void InitComponentArray()
        {
            // インタフェースキット
            numericInterfaces = new NumericUpDown[Command.InterfaceKit.PORT_MAX];
            // Index i of each interface-kit array is board channel i. That is the same index
            // passed to set_SensorChangeTrigger and set_OutputState and the Port carried by
            // incoming commands. The designer names count from 1, so numericUpDownInterface1 is
            // channel 0.
            numericInterfaces[0] = this.numericUpDownInterface1;
            numericInterfaces[1] = this.numericUpDownInterface2;
            numericInterfaces[2] = this.numericUpDownInterface3;
            numericInterfaces[3] = this.numericUpDownInterface4;
            numericInterfaces[4] = this.numericUpDownInterface5;
            numericInterfaces[5] = this.numericUpDownInterface6;
            numericInterfaces[6] = this.numericUpDownInterface7;
            numericInterfaces[7] = this.numericUpDownInterface8;

            // StartInterface, SaveSettings and LoadSettings all loop over this array's Length, so
            // its size also sets how many thresholds are pushed to the board and stored in the
            // file.
            numericInterfaceTs = new NumericUpDown[Command.InterfaceKit.PORT_MAX];
            numericInterfaceTs[0] = this.numericUpDownInterfaceT1;
            numericInterfaceTs[1] = this.numericUpDownInterfaceT2;
            numericInterfaceTs[2] = this.numericUpDownInterfaceT3;
            numericInterfaceTs[3] = this.numericUpDownInterfaceT4;
            numericInterfaceTs[4] = this.numericUpDownInterfaceT5;
            numericInterfaceTs[5] = this.numericUpDownInterfaceT6;
            numericInterfaceTs[6] = this.numericUpDownInterfaceT7;
            numericInterfaceTs[7] = this.numericUpDownInterfaceT8;

            // These boxes are disabled in the designer, so only code changes them. They mark which
            // analog channels have reported since the last attach.
            checkBoxInterfaces = new CheckBox[Command.InterfaceKit.PORT_MAX];
            checkBoxInterfaces[0] = this.checkBoxInterface1;
            checkBoxInterfaces[1] = this.checkBoxInterface2;
            checkBoxInterfaces[2] = this.checkBoxInterface3;
            checkBoxInterfaces[3] = this.checkBoxInterface4;
            checkBoxInterfaces[4] = this.checkBoxInterface5;
            checkBoxInterfaces[5] = this.checkBoxInterface6;
            checkBoxInterfaces[6] = this.checkBoxInterface7;
            checkBoxInterfaces[7] = this.checkBoxInterface8;

            // These mirror the board's digital inputs. OnInterfaceInputChange copies each new
            // state into the matching box, and the boxes are disabled so the user cannot change
            // them.
            checkBoxInputs = new CheckBox[Command.InterfaceKit.PORT_MAX];
            checkBoxInputs[0] = this.checkBoxInput1;
            checkBoxInputs[1] = this.checkBoxInput2;
            checkBoxInputs[2] = this.checkBoxInput3;
            checkBoxInputs[3] = this.checkBoxInput4;
            checkBoxInputs[4] = this.checkBoxInput5;
            checkBoxInputs[5] = this.checkBoxInput6;
            checkBoxInputs[6] = this.checkBoxInput7;
            checkBoxInputs[7] = this.checkBoxInput8;

            // Unlike the input boxes, these are enabled. Their CheckedChanged handlers send the
            // state to the board, and the server's Out command and LoadSettings reach the board
            // through those same handlers by setting Checked.
            checkBoxOutputs = new CheckBox[Command.InterfaceKit.PORT_MAX];
            checkBoxOutputs[0] = this.checkBoxOutput1;
            checkBoxOutputs[1] = this.checkBoxOutput2;
            checkBoxOutputs[2] = this.checkBoxOutput3;
            checkBoxOutputs[3] = this.checkBoxOutput4;
            checkBoxOutputs[4] = this.checkBoxOutput5;
            checkBoxOutputs[5] = this.checkBoxOutput6;
            checkBoxOutputs[6] = this.checkBoxOutput7;
            checkBoxOutputs[7] = this.checkBoxOutput8;

            // 加速度センサ
            numericAccels = new NumericUpDown[2];
            // Index 0 is the X axis and index 1 the Y axis, matching the axis id used with
            // set_AccelerationChangeTrigger and the id that OnAccelerationChange receives.
            numericAccels[0] = this.numericUpDownAccelX;
            numericAccels[1] = this.numericUpDownAccelY;

            // The thresholds are kept in the same X/Y order, so SaveSettings writes X before Y and
            // LoadSettings reads them back in that order.
            numericAccelTs = new NumericUpDown[2];
            numericAccelTs[0] = this.numericUpDownAccelThresholdX;
            numericAccelTs[1] = this.numericUpDownAccelThresholdY;

            // サーボモータ
            trackBarServos = new TrackBar[Command.Servo.PORT_MAX];
            // The array index is the motor index on the controller. The Servo command's Port and
            // the Servo line in setting.txt both address motors through this array.
            trackBarServos[0] = trackBarServo1;
            trackBarServos[1] = trackBarServo2;
            trackBarServos[2] = trackBarServo3;
            trackBarServos[3] = trackBarServo4;
        } //private void InitComponentArray()

        /// <summary>
        /// 使用しているリソースをすべてクリーンアップします。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // 設定保存
            SaveSettings();
            
            // Stops the RFID worker before the device reference is dropped, so it cannot report a
            // removal during shutdown.
            if (rfidThread != null)
            {
                // Abort raises ThreadAbortException inside RfidWorker. Its empty handler swallows
                // the exception, and its finally block then runs as well.
                rfidThread.Abort();
                rfidThread = null;
            }

            // Phidget解放
            phidgetManager = null;

            // Closes the listener and the client connections even when the form closes without
            // pressing Stop.
            if (server != null) server.Stop();

            // Only the designer container depends on disposing. The settings save, the worker
            // abort and the server stop above run on both paths.
            if (disposing)
            {
                if (components != null) components.Dispose();
            }
            // This runs last because base.Dispose releases the child controls, and SaveSettings
            // has already read its values from them above.
            base.Dispose(disposing);
        }//protected override void Dispose( bool disposing )

        #region Wndows フォーム デザイナで生成されたコード 
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで
        /// 
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(PhidgetForm));
            this.groupBoxRFID = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.numericUpDownRFID = new System.Windows.Forms.NumericUpDown();
            this.textBoxRFID = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBoxDebug = new System.Windows.Forms.CheckBox();
            this.textBoxMessage = new System.Windows.Forms.TextBox();
            this.groupBoxInterfacekit = new System.Windows.Forms.GroupBox();
            this.groupBoxOutput = new System.Windows.Forms.GroupBox();
            this.checkBoxOutput8 = new System.Windows.Forms.CheckBox();
            this.checkBoxOutput7 = new System.Windows.Forms.CheckBox();
            this.checkBoxOutput6 = new System.Windows.Forms.CheckBox();
            this.checkBoxOutput5 = new System.Windows.Forms.CheckBox();
            this.checkBoxOutput4 = new System.Windows.Forms.CheckBox();
            this.checkBoxOutput3 = new System.Windows.Forms.CheckBox();
            this.checkBoxOutput2 = new System.Windows.Forms.CheckBox();
            this.checkBoxOutput1 = new System.Windows.Forms.CheckBox();
            this.groupBoxInput = new System.Windows.Forms.GroupBox();
            this.checkBoxInput8 = new System.Windows.Forms.CheckBox();
            this.checkBoxInput7 = new System.Windows.Forms.CheckBox();
            this.checkBoxInput6 = new System.Windows.Forms.CheckBox();
            this.checkBoxInput5 = new System.Windows.Forms.CheckBox();
            this.checkBoxInput4 = new System.Windows.Forms.CheckBox();
            this.checkBoxInput3 = new System.Windows.Forms.CheckBox();
            this.checkBoxInput2 = new System.Windows.Forms.CheckBox();
            this.checkBoxInput1 = new System.Windows.Forms.CheckBox();
            this.groupBoxSensor = new System.Windows.Forms.GroupBox();
            this.numericUpDownInterfaceT8 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownInterfaceT7 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownInterfaceT1 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownInterfaceT6 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownInterfaceT5 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownInterfaceT4 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownInterfaceT3 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownInterfaceT2 = new System.Windows.Forms.NumericUpDown();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.checkBoxInterface8 = new System.Windows.Forms.CheckBox();
            this.numericUpDownInterface8 = new System.Windows.Forms.NumericUpDown();
            this.checkBoxInterface7 = new System.Windows.Forms.CheckBox();
            this.numericUpDownInterface7 = new System.Windows.Forms.NumericUpDown();
            this.checkBoxInterface6 = new System.Windows.Forms.CheckBox();
            this.numericUpDownInterface1 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownInterface6 = new System.Windows.Forms.NumericUpDown();
            this.checkBoxInterface5 = new System.Windows.Forms.CheckBox();
            this.numericUpDownInterface5 = new System.Windows.Forms.NumericUpDown();
            this.checkBoxInterface4 = new System.Windows.Forms.CheckBox();
            this.numericUpDownInterface4 = new System.Windows.Forms.NumericUpDown();
            this.checkBoxInterface3 = new System.Windows.Forms.CheckBox();
            this.numericUpDownInterface3 = new System.Windows.Forms.NumericUpDown();
            this.checkBoxInterface2 = new System.Windows.Forms.CheckBox();
            this.numericUpDownInterface2 = new System.Windows.Forms.NumericUpDown();
            this.checkBoxInterface1 = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.trackBarServo4 = new System.Windows.Forms.TrackBar();
            this.trackBarServo3 = new System.Windows.Forms.TrackBar();
            this.trackBarServo2 = new System.Windows.Forms.TrackBar();
            this.trackBarServo1 = new System.Windows.Forms.TrackBar();
            this.numericUpDownServo4 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownServo3 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownServo2 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownServo1 = new System.Windows.Forms.NumericUpDown();
            this.groupBoxWeight = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.numericUpDownWeightThreshold = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.numericUpDownWeight = new System.Windows.Forms.NumericUpDown();
            this.label17 = new System.Windows.Forms.Label();
            this.groupBoxAccel = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.numericUpDownAccelThresholdY = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.numericUpDownAccelThresholdX = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.numericUpDownAccelY = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.numericUpDownAccelX = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.groupBoxServer = new System.Windows.Forms.GroupBox();
            this.checkBoxLocalHost = new System.Windows.Forms.CheckBox();
            this.comboBoxDelimiter = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.textBoxIP = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.buttonServerStop = new System.Windows.Forms.Button();
            this.numericUpDownServerPort = new System.Windows.Forms.NumericUpDown();
            this.buttonServerStart = new System.Windows.Forms.Button();
            this.groupBoxPhidget = new System.Windows.Forms.GroupBox();
            this.groupBoxRFID.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRFID)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBoxInterfacekit.SuspendLayout();
            this.groupBoxOutput.SuspendLayout();
            this.groupBoxInput.SuspendLayout();
            this.groupBoxSensor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownInterfaceT8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownInterfaceT7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownInterfaceT1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownInterfaceT6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownInterfaceT5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownInterfaceT4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownInterfaceT3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownInterfaceT2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownInterface8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownInterface7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownInterface1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownInterface6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownInterface5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownInterface4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownInterface3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownInterface2)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarServo4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarServo3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarServo2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarServo1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownServo4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownServo3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownServo2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownServo1)).BeginInit();
            this.groupBoxWeight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWeightThreshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWeight)).BeginInit();
            this.groupBoxAccel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAccelThresholdY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAccelThresholdX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAccelY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAccelX)).BeginInit();
            this.groupBoxServer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownServerPort)).BeginInit();
            this.groupBoxPhidget.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxRFID
            // 
            this.groupBoxRFID.Controls.Add(this.label6);
            this.groupBoxRFID.Controls.Add(this.numericUpDownRFID);
            this.groupBoxRFID.Controls.Add(this.textBoxRFID);
            this.groupBoxRFID.Controls.Add(this.label2);
            this.groupBoxRFID.Location = new System.Drawing.Point(8, 176);
            this.groupBoxRFID.Name = "groupBoxRFID";
            this.groupBoxRFID.Size = new System.Drawing.Size(152, 64);
            this.groupBoxRFID.TabIndex = 2;
            this.groupBoxRFID.TabStop = false;
            this.groupBoxRFID.Text = "RFID";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(16, 40);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(56, 16);
            this.label6.TabIndex = 25;
            this.label6.Text = "閾値(秒):";
            // 
            // numericUpDownRFID
            // 
            this.numericUpDownRFID.DecimalPlaces = 1;
            this.numericUpDownRFID.Location = new System.Drawing.Point(96, 40);
            this.numericUpDownRFID.Minimum = new decimal(new int[] {
																	   1,
																	   0,
																	   0,
																	   0});
            this.numericUpDownRFID.Name = "numericUpDownRFID";
            this.numericUpDownRFID.Size = new System.Drawing.Size(48, 19);
            this.numericUpDownRFID.TabIndex = 2;
            this.numericUpDownRFID.Value = new decimal(new int[] {
																	 1,
																	 0,
																	 0,
																	 0});
            this.numericUpDownRFID.ValueChanged += new System.EventHandler(this.numericUpDownRFID_ValueChanged);
            // 
            // textBoxRFID
            // 
            this.textBoxRFID.Location = new System.Drawing.Point(48, 16);
            this.textBoxRFID.Name = "textBoxRFID";
            this.textBoxRFID.ReadOnly = true;
            this.textBoxRFID.Size = new System.Drawing.Size(96, 19);
            this.textBoxRFID.TabIndex = 1;
            this.textBoxRFID.Text = "";
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(16, 16);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(32, 16);
            this.label2.TabIndex = 22;
            this.label2.Text = "ID:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBoxDebug);
            this.groupBox1.Controls.Add(this.textBoxMessage);
            this.groupBox1.Location = new System.Drawing.Point(280, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(304, 96);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "メッセージ";
            // 
            // checkBoxDebug
            // 
            this.checkBoxDebug.Location = new System.Drawing.Point(16, 75);
            this.checkBoxDebug.Name = "checkBoxDebug";
            this.checkBoxDebug.Size = new System.Drawing.Size(168, 16);
            this.checkBoxDebug.TabIndex = 1;
            this.checkBoxDebug.Text = "デバッグメッセージを表示する";
            // 
            // textBoxMessage
            // 
            this.textBoxMessage.Location = new System.Drawing.Point(8, 16);
            this.textBoxMessage.Multiline = true;
            this.textBoxMessage.Name = "textBoxMessage";
            this.textBoxMessage.ReadOnly = true;
            this.textBoxMessage.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.textBoxMessage.Size = new System.Drawing.Size(288, 56);
            this.textBoxMessage.TabIndex = 16;
            this.textBoxMessage.TabStop = false;
            this.textBoxMessage.Text = "";
            // 
            // groupBoxInterfacekit
            // 
            this.groupBoxInterfacekit.Controls.Add(this.groupBoxOutput);
            this.groupBoxInterfacekit.Controls.Add(this.groupBoxInput);
            this.groupBoxInterfacekit.Controls.Add(this.groupBoxSensor);
            this.groupBoxInterfacekit.Location = new System.Drawing.Point(8, 16);
            this.groupBoxInterfacekit.Name = "groupBoxInterfacekit";
            this.groupBoxInterfacekit.Size = new System.Drawing.Size(560, 152);
            this.groupBoxInterfacekit.TabIndex = 1;
            this.groupBoxInterfacekit.TabStop = false;
            this.groupBoxInterfacekit.Text = "インタフェースキット";
            // 
            // groupBoxOutput
            // 
            this.groupBoxOutput.Controls.Add(this.checkBoxOutput8);
            this.groupBoxOutput.Controls.Add(this.checkBoxOutput7);
            this.groupBoxOutput.Controls.Add(this.checkBoxOutput6);
            this.groupBoxOutput.Controls.Add(this.checkBoxOutput5);
            this.groupBoxOutput.Controls.Add(this.checkBoxOutput4);
            this.groupBoxOutput.Controls.Add(this.checkBoxOutput3);
            this.groupBoxOutput.Controls.Add(this.checkBoxOutput2);
            this.groupBoxOutput.Controls.Add(this.checkBoxOutput1);
            this.groupBoxOutput.Location = new System.Drawing.Point(280, 104);
            this.groupBoxOutput.Name = "groupBoxOutput";
            this.groupBoxOutput.Size = new System.Drawing.Size(272, 40);
            this.groupBoxOutput.TabIndex = 3;
            this.groupBoxOutput.TabStop = false;
            this.groupBoxOutput.Text = "デジタル出力";
            // 
            // checkBoxOutput8
            // 
            this.checkBoxOutput8.Location = new System.Drawing.Point(240, 16);
            this.checkBoxOutput8.Name = "checkBoxOutput8";
            this.checkBoxOutput8.Size = new System.Drawing.Size(28, 16);
            this.checkBoxOutput8.TabIndex = 8;
            this.checkBoxOutput8.Text = "7";
            this.checkBoxOutput8.CheckedChanged += new System.EventHandler(this.checkBoxOutput8_CheckedChanged);
            // 
            // checkBoxOutput7
            // 
            this.checkBoxOutput7.Location = new System.Drawing.Point(208, 16);
            this.checkBoxOutput7.Name = "checkBoxOutput7";
            this.checkBoxOutput7.Size = new System.Drawing.Size(28, 16);
            this.checkBoxOutput7.TabIndex = 7;
            this.checkBoxOutput7.Text = "6";
            this.checkBoxOutput7.CheckedChanged += new System.EventHandler(this.checkBoxOutput7_CheckedChanged);
            // 
            // checkBoxOutput6
            // 
            this.checkBoxOutput6.Location = new System.Drawing.Point(176, 16);
            this.checkBoxOutput6.Name = "checkBoxOutput6";
            this.checkBoxOutput6.Size = new System.Drawing.Size(28, 16);
            this.checkBoxOutput6.TabIndex = 6;
            this.checkBoxOutput6.Text = "5";
            this.checkBoxOutput6.CheckedChanged += new System.EventHandler(this.checkBoxOutput6_CheckedChanged);
            // 
            // checkBoxOutput5
            // 
            this.checkBoxOutput5.Location = new System.Drawing.Point(144, 16);
            this.checkBoxOutput5.Name = "checkBoxOutput5";
            this.checkBoxOutput5.Size = new System.Drawing.Size(28, 16);
            this.checkBoxOutput5.TabIndex = 5;
            this.checkBoxOutput5.Text = "4";
            this.checkBoxOutput5.CheckedChanged += new System.EventHandler(this.checkBoxOutput5_CheckedChanged);
            // 
            // checkBoxOutput4
            // 
            this.checkBoxOutput4.Location = new System.Drawing.Point(112, 16);
            this.checkBoxOutput4.Name = "checkBoxOutput4";
            this.checkBoxOutput4.Size = new System.Drawing.Size(28, 16);
            this.checkBoxOutput4.TabIndex = 4;
            this.checkBoxOutput4.Text = "3";
            this.checkBoxOutput4.CheckedChanged += new System.EventHandler(this.checkBoxOutput4_CheckedChanged);
            // 
            // checkBoxOutput3
            // 
            this.checkBoxOutput3.Location = new System.Drawing.Point(80, 16);
            this.checkBoxOutput3.Name = "checkBoxOutput3";
            this.checkBoxOutput3.Size = new System.Drawing.Size(28, 16);
            this.checkBoxOutput3.TabIndex = 3;
            this.checkBoxOutput3.Text = "2";
            this.checkBoxOutput3.CheckedChanged += new System.EventHandler(this.checkBoxOutput3_CheckedChanged);
            // 
            // checkBoxOutput2
            // 
            this.checkBoxOutput2.Location = new System.Drawing.Point(48, 16);
            this.checkBoxOutput2.Name = "checkBoxOutput2";
            this.checkBoxOutput2.Size = new System.Drawing.Size(28, 16);
            this.checkBoxOutput2.TabIndex = 2;
            this.checkBoxOutput2.Text = "1";
            this.checkBoxOutput2.CheckedChanged += new System.EventHandler(this.checkBoxOutput2_CheckedChanged);
            // 
            // checkBoxOutput1
            // 
            this.checkBoxOutput1.Location = new System.Drawing.Point(8, 16);
            this.checkBoxOutput1.Name = "checkBoxOutput1";
            this.checkBoxOutput1.Size = new System.Drawing.Size(36, 16);
            this.checkBoxOutput1.TabIndex = 1;
            this.checkBoxOutput1.Text = "0";
            this.checkBoxOutput1.CheckedChanged += new System.EventHandler(this.checkBoxOutput1_CheckedChanged);
            // 
            // groupBoxInput
            // 
            this.groupBoxInput.Controls.Add(this.checkBoxInput8);
            this.groupBoxInput.Controls.Add(this.checkBoxInput7);
            this.groupBoxInput.Controls.Add(this.checkBoxInput6);
            this.groupBoxInput.Controls.Add(this.checkBoxInput5);
            this.groupBoxInput.Controls.Add(this.checkBoxInput4);
            this.groupBoxInput.Controls.Add(this.checkBoxInput3);
            this.groupBoxInput.Controls.Add(this.checkBoxInput2);
            this.groupBoxInput.Controls.Add(this.checkBoxInput1);
            this.groupBoxInput.Location = new System.Drawing.Point(8, 104);
            this.groupBoxInput.Name = "groupBoxInput";
            this.groupBoxInput.Size = new System.Drawing.Size(272, 40);
            this.groupBoxInput.TabIndex = 2;
            this.groupBoxInput.TabStop = false;
            this.groupBoxInput.Text = "デジタル入力";
            // 
            // checkBoxInput8
            // 
            this.checkBoxInput8.Enabled = false;
            this.checkBoxInput8.Location = new System.Drawing.Point(240, 16);
            this.checkBoxInput8.Name = "checkBoxInput8";
            this.checkBoxInput8.Size = new System.Drawing.Size(28, 16);
            this.checkBoxInput8.TabIndex = 44;
            this.checkBoxInput8.TabStop = false;
            this.checkBoxInput8.Text = "7";
            // 
            // checkBoxInput7
            // 
            this.checkBoxInput7.Enabled = false;
            this.checkBoxInput7.Location = new System.Drawing.Point(208, 16);
            this.checkBoxInput7.Name = "checkBoxInput7";
            this.checkBoxInput7.Size = new System.Drawing.Size(28, 16);
            this.checkBoxInput7.TabIndex = 43;
            this.checkBoxInput7.TabStop = false;
            this.checkBoxInput7.Text = "6";
            // 
            // checkBoxInput6
            // 
            this.checkBoxInput6.Enabled = false;
            this.checkBoxInput6.Location = new System.Drawing.Point(176, 16);
            this.checkBoxInput6.Name = "checkBoxInput6";
            this.checkBoxInput6.Size = new System.Drawing.Size(28, 16);
            this.checkBoxInput6.TabIndex = 42;
            this.checkBoxInput6.TabStop = false;
            this.checkBoxInput6.Text = "5";
            // 
            // checkBoxInput5
            // 
            this.checkBoxInput5.Enabled = false;
            this.checkBoxInput5.Location = new System.Drawing.Point(144, 16);
            this.checkBoxInput5.Name = "checkBoxInput5";
            this.checkBoxInput5.Size = new System.Drawing.Size(28, 16);
            this.checkBoxInput5.TabIndex = 41;
            this.checkBoxInput5.TabStop = false;
            this.checkBoxInput5.Text = "4";
            // 
            // checkBoxInput4
            // 
            this.checkBoxInput4.Enabled = false;
            this.checkBoxInput4.Location = new System.Drawing.Point(112, 16);
            this.checkBoxInput4.Name = "checkBoxInput4";
            this.checkBoxInput4.Size = new System.Drawing.Size(28, 16);
            this.checkBoxInput4.TabIndex = 40;
            this.checkBoxInput4.TabStop = false;
            this.checkBoxInput4.Text = "3";
            // 
            // checkBoxInput3
            // 
            this.checkBoxInput3.Enabled = false;
            this.checkBoxInput3.Location = new System.Drawing.Point(80, 16);
            this.checkBoxInput3.Name = "checkBoxInput3";
            this.checkBoxInput3.Size = new System.Drawing.Size(28, 16);
            this.checkBoxInput3.TabIndex = 39;
            this.checkBoxInput3.TabStop = false;
            this.checkBoxInput3.Text = "2";
            // 
            // checkBoxInput2
            // 
            this.checkBoxInput2.Enabled = false;
            this.checkBoxInput2.Location = new System.Drawing.Point(48, 16);
            this.checkBoxInput2.Name = "checkBoxInput2";
            this.checkBoxInput2.Size = new System.Drawing.Size(28, 16);
            this.checkBoxInput2.TabIndex = 2;
            this.checkBoxInput2.TabStop = false;
            this.checkBoxInput2.Text = "1";
            // 
            // checkBoxInput1
            // 
            this.checkBoxInput1.Enabled = false;
            this.checkBoxInput1.Location = new System.Drawing.Point(8, 16);
            this.checkBoxInput1.Name = "checkBoxInput1";
            this.checkBoxInput1.Size = new System.Drawing.Size(36, 16);
            this.checkBoxInput1.TabIndex = 1;
            this.checkBoxInput1.TabStop = false;
            this.checkBoxInput1.Text = "0";
            // 
            // groupBoxSensor
            // 
            this.groupBoxSensor.Controls.Add(this.numericUpDownInterfaceT8);
            this.groupBoxSensor.Controls.Add(this.numericUpDownInterfaceT7);
            this.groupBoxSensor.Controls.Add(this.numericUpDownInterfaceT1);
            this.groupBoxSensor.Controls.Add(this.numericUpDownInterfaceT6);
            this.groupBoxSensor.Controls.Add(this.numericUpDownInterfaceT5);
            this.groupBoxSensor.Controls.Add(this.numericUpDownInterfaceT4);
            this.groupBoxSensor.Controls.Add(this.numericUpDownInterfaceT3);
            this.groupBoxSensor.Controls.Add(this.numericUpDownInterfaceT2);
            this.groupBoxSensor.Controls.Add(this.label15);
            this.groupBoxSensor.Controls.Add(this.label14);
            this.groupBoxSensor.Controls.Add(this.checkBoxInterface8);
            this.groupBoxSensor.Controls.Add(this.numericUpDownInterface8);
            this.groupBoxSensor.Controls.Add(this.checkBoxInterface7);
            this.groupBoxSensor.Controls.Add(this.numericUpDownInterface7);
            this.groupBoxSensor.Controls.Add(this.checkBoxInterface6);
            this.groupBoxSensor.Controls.Add(this.numericUpDownInterface1);
            this.groupBoxSensor.Controls.Add(this.numericUpDownInterface6);
            this.groupBoxSensor.Controls.Add(this.checkBoxInterface5);
            this.groupBoxSensor.Controls.Add(this.numericUpDownInterface5);
            this.groupBoxSensor.Controls.Add(this.checkBoxInterface4);
            this.groupBoxSensor.Controls.Add(this.numericUpDownInterface4);
            this.groupBoxSensor.Controls.Add(this.checkBoxInterface3);
            this.groupBoxSensor.Controls.Add(this.numericUpDownInterface3);
            this.groupBoxSensor.Controls.Add(this.checkBoxInterface2);
            this.groupBoxSensor.Controls.Add(this.numericUpDownInterface2);
            this.groupBoxSensor.Controls.Add(this.checkBoxInterface1);
            this.groupBoxSensor.Location = new System.Drawing.Point(8, 16);
            this.groupBoxSensor.Name = "groupBoxSensor";
            this.groupBoxSensor.Size = new System.Drawing.Size(448, 88);
            this.groupBoxSensor.TabIndex = 1;
            this.groupBoxSensor.TabStop = false;
            this.groupBoxSensor.Text = "センサ";
            // 
            // numericUpDownInterfaceT8
            // 
            this.numericUpDownInterfaceT8.Location = new System.Drawing.Point(392, 56);
            this.numericUpDownInterfaceT8.Maximum = new decimal(new int[] {
																			  1024,
																			  0,
																			  0,
																			  0});
            this.numericUpDownInterfaceT8.Name = "numericUpDownInterfaceT8";
            this.numericUpDownInterfaceT8.Size = new System.Drawing.Size(40, 19);
            this.numericUpDownInterfaceT8.TabIndex = 16;
            this.numericUpDownInterfaceT8.Value = new decimal(new int[] {
																		  50,
																		  0,
																		  0,
																		  0});
            this.numericUpDownInterfaceT8.ValueChanged += new System.EventHandler(this.numericUpDownInterfaceT8_ValueChanged);
            // 
            // numericUpDownInterfaceT7
            // 
            this.numericUpDownInterfaceT7.Location = new System.Drawing.Point(344, 56);
            this.numericUpDownInterfaceT7.Maximum = new decimal(new int[] {
																			  1024,
																			  0,
																			  0,
																			  0});
            this.numericUpDownInterfaceT7.Name = "numericUpDownInterfaceT7";
            this.numericUpDownInterfaceT7.Size = new System.Drawing.Size(40, 19);
            this.numericUpDownInterfaceT7.TabIndex = 15;
            this.numericUpDownInterfaceT7.Value = new decimal(new int[] {
																		  50,
																		  0,
																		  0,
																		  0});
            this.numericUpDownInterfaceT7.ValueChanged += new System.EventHandler(this.numericUpDownInterfaceT7_ValueChanged);
            // 
            // numericUpDownInterfaceT1
            // 
            this.numericUpDownInterfaceT1.Location = new System.Drawing.Point(56, 56);
            this.numericUpDownInterfaceT1.Maximum = new decimal(new int[] {
																			  1024,
																			  0,
																			  0,
																			  0});
            this.numericUpDownInterfaceT1.Name = "numericUpDownInterfaceT1";
            this.numericUpDownInterfaceT1.Size = new System.Drawing.Size(40, 19);
            this.numericUpDownInterfaceT1.TabIndex = 9;
            this.numericUpDownInterfaceT1.Value = new decimal(new int[] {
																			50,
																			0,
																			0,
																			0});
            this.numericUpDownInterfaceT1.ValueChanged += new System.EventHandler(this.numericUpDownInterfaceT1_ValueChanged);
            // 
            // numericUpDownInterfaceT6
            // 
            this.numericUpDownInterfaceT6.Location = new System.Drawing.Point(296, 56);
            this.numericUpDownInterfaceT6.Maximum = new decimal(new int[] {
																			  1024,
																			  0,
																			  0,
																			  0});
            this.numericUpDownInterfaceT6.Name = "numericUpDownInterfaceT6";
            this.numericUpDownInterfaceT6.Size = new System.Drawing.Size(40, 19);
            this.numericUpDownInterfaceT6.TabIndex = 14;
            this.numericUpDownInterfaceT6.Value = new decimal(new int[] {
																		  50,
																		  0,
																		  0,
																		  0});
            this.numericUpDownInterfaceT6.ValueChanged += new System.EventHandler(this.numericUpDownInterfaceT6_ValueChanged);
            // 
            // numericUpDownInterfaceT5
            // 
            this.numericUpDownInterfaceT5.Location = new System.Drawing.Point(248, 56);
            this.numericUpDownInterfaceT5.Maximum = new decimal(new int[] {
																			  1024,
																			  0,
																			  0,
																			  0});
            this.numericUpDownInterfaceT5.Name = "numericUpDownInterfaceT5";
            this.numericUpDownInterfaceT5.Size = new System.Drawing.Size(40, 19);
            this.numericUpDownInterfaceT5.TabIndex = 13;
            this.numericUpDownInterfaceT5.Value = new decimal(new int[] {
																		  50,
																		  0,
																		  0,
																		  0});
            this.numericUpDownInterfaceT5.ValueChanged += new System.EventHandler(this.numericUpDownInterfaceT5_ValueChanged);
            // 
            // numericUpDownInterfaceT4
            // 
            this.numericUpDownInterfaceT4.Location = new System.Drawing.Point(200, 56);
            this.numericUpDownInterfaceT4.Maximum = new decimal(new int[] {
																			  1024,
																			  0,
																			  0,
																			  0});
            this.numericUpDownInterfaceT4.Name = "numericUpDownInterfaceT4";
            this.numericUpDownInterfaceT4.Size = new System.Drawing.Size(40, 19);
            this.numericUpDownInterfaceT4.TabIndex = 12;
            this.numericUpDownInterfaceT4.Value = new decimal(new int[] {
																		  50,
																		  0,
																		  0,
																		  0});
            this.numericUpDownInterfaceT4.ValueChanged += new System.EventHandler(this.numericUpDownInterfaceT4_ValueChanged);
            // 
            // numericUpDownInterfaceT3
            // 
            this.numericUpDownInterfaceT3.Location = new System.Drawing.Point(152, 56);
            this.numericUpDownInterfaceT3.Maximum = new decimal(new int[] {
																			  1024,
																			  0,
																			  0,
																			  0});
            this.numericUpDownInterfaceT3.Name = "numericUpDownInterfaceT3";
            this.numericUpDownInterfaceT3.Size = new System.Drawing.Size(40, 19);
            this.numericUpDownInterfaceT3.TabIndex = 11;
            this.numericUpDownInterfaceT3.Value = new decimal(new int[] {
																		  50,
																		  0,
																		  0,
																		  0});
            this.numericUpDownInterfaceT3.ValueChanged += new System.EventHandler(this.numericUpDownInterfaceT3_ValueChanged);
            // 
            // numericUpDownInterfaceT2
            // 
            this.numericUpDownInterfaceT2.Location = new System.Drawing.Point(104, 56);
            this.numericUpDownInterfaceT2.Maximum = new decimal(new int[] {
																			  1024,
																			  0,
																			  0,
																			  0});
            this.numericUpDownInterfaceT2.Name = "numericUpDownInterfaceT2";
            this.numericUpDownInterfaceT2.Size = new System.Drawing.Size(40, 19);
            this.numericUpDownInterfaceT2.TabIndex = 10;
            this.numericUpDownInterfaceT2.Value = new decimal(new int[] {
																			50,
																			0,
																			0,
																			0});
            this.numericUpDownInterfaceT2.ValueChanged += new System.EventHandler(this.numericUpDownInterfaceT2_ValueChanged);
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(8, 32);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(40, 16);
            this.label15.TabIndex = 38;
            this.label15.Text = "値:";
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(8, 56);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(32, 16);
            this.label14.TabIndex = 37;
            this.label14.Text = "閾値:";
            // 
            // checkBoxInterface8
            // 
            this.checkBoxInterface8.Enabled = false;
            this.checkBoxInterface8.Location = new System.Drawing.Point(384, 16);
            this.checkBoxInterface8.Name = "checkBoxInterface8";
            this.checkBoxInterface8.Size = new System.Drawing.Size(48, 16);
            this.checkBoxInterface8.TabIndex = 36;
            this.checkBoxInterface8.TabStop = false;
            this.checkBoxInterface8.Text = "ch7";
            // 
            // numericUpDownInterface8
            // 
            this.numericUpDownInterface8.Location = new System.Drawing.Point(384, 32);
            this.numericUpDownInterface8.Maximum = new decimal(new int[] {
																			 1024,
																			 0,
																			 0,
																			 0});
            this.numericUpDownInterface8.Name = "numericUpDownInterface8";
            this.numericUpDownInterface8.ReadOnly = true;
            this.numericUpDownInterface8.Size = new System.Drawing.Size(48, 19);
            this.numericUpDownInterface8.TabIndex = 8;
            // 
            // checkBoxInterface7
            // 
            this.checkBoxInterface7.Enabled = false;
            this.checkBoxInterface7.Location = new System.Drawing.Point(336, 16);
            this.checkBoxInterface7.Name = "checkBoxInterface7";
            this.checkBoxInterface7.Size = new System.Drawing.Size(48, 16);
            this.checkBoxInterface7.TabIndex = 34;
            this.checkBoxInterface7.TabStop = false;
            this.checkBoxInterface7.Text = "ch6";
            // 
            // numericUpDownInterface7
            // 
            this.numericUpDownInterface7.Location = new System.Drawing.Point(336, 32);
            this.numericUpDownInterface7.Maximum = new decimal(new int[] {
																			 1024,
																			 0,
																			 0,
																			 0});
            this.numericUpDownInterface7.Name = "numericUpDownInterface7";
            this.numericUpDownInterface7.ReadOnly = true;
            this.numericUpDownInterface7.Size = new System.Drawing.Size(48, 19);
            this.numericUpDownInterface7.TabIndex = 7;
            // 
            // checkBoxInterface6
            // 
            this.checkBoxInterface6.Enabled = false;
            this.checkBoxInterface6.Location = new System.Drawing.Point(288, 16);
            this.checkBoxInterface6.Name = "checkBoxInterface6";
            this.checkBoxInterface6.Size = new System.Drawing.Size(48, 16);
            this.checkBoxInterface6.TabIndex = 32;
            this.checkBoxInterface6.TabStop = false;
            this.checkBoxInterface6.Text = "ch5";
            // 
            // numericUpDownInterface1
            // 
            this.numericUpDownInterface1.Location = new System.Drawing.Point(48, 32);
            this.numericUpDownInterface1.Maximum = new decimal(new int[] {
																			 1024,
																			 0,
																			 0,
																			 0});
            this.numericUpDownInterface1.Name = "numericUpDownInterface1";
            this.numericUpDownInterface1.ReadOnly = true;
            this.numericUpDownInterface1.Size = new System.Drawing.Size(48, 19);
            this.numericUpDownInterface1.TabIndex = 1;
            // 
            // numericUpDownInterface6
            // 
            this.numericUpDownInterface6.Location = new System.Drawing.Point(288, 32);
            this.numericUpDownInterface6.Maximum = new decimal(new int[] {
																			 1024,
																			 0,
																			 0,
																			 0});
            this.numericUpDownInterface6.Name = "numericUpDownInterface6";
            this.numericUpDownInterface6.ReadOnly = true;
            this.numericUpDownInterface6.Size = new System.Drawing.Size(48, 19);
            this.numericUpDownInterface6.TabIndex = 6;
            // 
            // checkBoxInterface5
            // 
            this.checkBoxInterface5.Enabled = false;
            this.checkBoxInterface5.Location = new System.Drawing.Point(240, 16);
            this.checkBoxInterface5.Name = "checkBoxInterface5";
            this.checkBoxInterface5.Size = new System.Drawing.Size(48, 16);
            this.checkBoxInterface5.TabIndex = 30;
            this.checkBoxInterface5.TabStop = false;
            this.checkBoxInterface5.Text = "ch4";
            // 
            // numericUpDownInterface5
            // 
            this.numericUpDownInterface5.Location = new System.Drawing.Point(240, 32);
            this.numericUpDownInterface5.Maximum = new decimal(new int[] {
																			 1024,
																			 0,
																			 0,
																			 0});
            this.numericUpDownInterface5.Name = "numericUpDownInterface5";
            this.numericUpDownInterface5.ReadOnly = true;
            this.numericUpDownInterface5.Size = new System.Drawing.Size(48, 19);
            this.numericUpDownInterface5.TabIndex = 5;
            // 
            // checkBoxInterface4
            // 
            this.checkBoxInterface4.Enabled = false;
            this.checkBoxInterface4.Location = new System.Drawing.Point(192, 16);
            this.checkBoxInterface4.Name = "checkBoxInterface4";
            this.checkBoxInterface4.Size = new System.Drawing.Size(48, 16);
            this.checkBoxInterface4.TabIndex = 28;
            this.checkBoxInterface4.TabStop = false;
            this.checkBoxInterface4.Text = "ch3";
            // 
            // numericUpDownInterface4
            // 
            this.numericUpDownInterface4.Location = new System.Drawing.Point(192, 32);
            this.numericUpDownInterface4.Maximum = new decimal(new int[] {
																			 1024,
																			 0,
																			 0,
																			 0});
            this.numericUpDownInterface4.Name = "numericUpDownInterface4";
            this.numericUpDownInterface4.ReadOnly = true;
            this.numericUpDownInterface4.Size = new System.Drawing.Size(48, 19);
            this.numericUpDownInterface4.TabIndex = 4;
            // 
            // checkBoxInterface3
            // 
            this.checkBoxInterface3.Enabled = false;
            this.checkBoxInterface3.Location = new System.Drawing.Point(144, 16);
            this.checkBoxInterface3.Name = "checkBoxInterface3";
            this.checkBoxInterface3.Size = new System.Drawing.Size(48, 16);
            this.checkBoxInterface3.TabIndex = 26;
            this.checkBoxInterface3.TabStop = false;
            this.checkBoxInterface3.Text = "ch2";
            // 
            // numericUpDownInterface3
            // 
            this.numericUpDownInterface3.Location = new System.Drawing.Point(144, 32);
            this.numericUpDownInterface3.Maximum = new decimal(new int[] {
																			 1024,
																			 0,
																			 0,
																			 0});
            this.numericUpDownInterface3.Name = "numericUpDownInterface3";
            this.numericUpDownInterface3.ReadOnly = true;
            this.numericUpDownInterface3.Size = new System.Drawing.Size(48, 19);
            this.numericUpDownInterface3.TabIndex = 3;
            // 
            // checkBoxInterface2
            // 
            this.checkBoxInterface2.Enabled = false;
            this.checkBoxInterface2.Location = new System.Drawing.Point(96, 16);
            this.checkBoxInterface2.Name = "checkBoxInterface2";
            this.checkBoxInterface2.Size = new System.Drawing.Size(48, 16);
            this.checkBoxInterface2.TabIndex = 24;
            this.checkBoxInterface2.TabStop = false;
            this.checkBoxInterface2.Text = "ch1";
            // 
            // numericUpDownInterface2
            // 
            this.numericUpDownInterface2.Location = new System.Drawing.Point(96, 32);
            this.numericUpDownInterface2.Maximum = new decimal(new int[] {
																			 1024,
																			 0,
																			 0,
																			 0});
            this.numericUpDownInterface2.Name = "numericUpDownInterface2";
            this.numericUpDownInterface2.ReadOnly = true;
            this.numericUpDownInterface2.Size = new System.Drawing.Size(48, 19);
            this.numericUpDownInterface2.TabIndex = 2;
            // 
            // checkBoxInterface1
            // 
            this.checkBoxInterface1.Enabled = false;
            this.checkBoxInterface1.Location = new System.Drawing.Point(48, 16);
            this.checkBoxInterface1.Name = "checkBoxInterface1";
            this.checkBoxInterface1.Size = new System.Drawing.Size(48, 16);
            this.checkBoxInterface1.TabIndex = 22;
            this.checkBoxInterface1.TabStop = false;
            this.checkBoxInterface1.Text = "ch0";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.trackBarServo4);
            this.groupBox2.Controls.Add(this.trackBarServo3);
            this.groupBox2.Controls.Add(this.trackBarServo2);
            this.groupBox2.Controls.Add(this.trackBarServo1);
            this.groupBox2.Controls.Add(this.numericUpDownServo4);
            this.groupBox2.Controls.Add(this.numericUpDownServo3);
            this.groupBox2.Controls.Add(this.numericUpDownServo2);
            this.groupBox2.Controls.Add(this.numericUpDownServo1);
            this.groupBox2.Location = new System.Drawing.Point(16, 352);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(464, 96);
            this.groupBox2.TabIndex = 5;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "サーボモータ";
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(360, 24);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(32, 16);
            this.label12.TabIndex = 36;
            this.label12.Text = "CH3:";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(248, 24);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(32, 16);
            this.label11.TabIndex = 35;
            this.label11.Text = "CH2:";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(144, 24);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(32, 16);
            this.label10.TabIndex = 34;
            this.label10.Text = "CH1:";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(24, 24);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(32, 16);
            this.label9.TabIndex = 33;
            this.label9.Text = "CH0:";
            // 
            // trackBarServo4
            // 
            this.trackBarServo4.LargeChange = 10;
            this.trackBarServo4.Location = new System.Drawing.Point(352, 48);
            this.trackBarServo4.Maximum = 180;
            this.trackBarServo4.Name = "trackBarServo4";
            this.trackBarServo4.Size = new System.Drawing.Size(96, 45);
            this.trackBarServo4.TabIndex = 4;
            this.trackBarServo4.TickFrequency = 10;
            this.trackBarServo4.ValueChanged += new System.EventHandler(this.trackBarServo4_ValueChanged);
            // 
            // trackBarServo3
            // 
            this.trackBarServo3.LargeChange = 10;
            this.trackBarServo3.Location = new System.Drawing.Point(240, 48);
            this.trackBarServo3.Maximum = 180;
            this.trackBarServo3.Name = "trackBarServo3";
            this.trackBarServo3.Size = new System.Drawing.Size(96, 45);
            this.trackBarServo3.TabIndex = 3;
            this.trackBarServo3.TickFrequency = 10;
            this.trackBarServo3.ValueChanged += new System.EventHandler(this.trackBarServo3_ValueChanged);
            // 
            // trackBarServo2
            // 
            this.trackBarServo2.LargeChange = 10;
            this.trackBarServo2.Location = new System.Drawing.Point(128, 48);
            this.trackBarServo2.Maximum = 180;
            this.trackBarServo2.Name = "trackBarServo2";
            this.trackBarServo2.Size = new System.Drawing.Size(96, 45);
            this.trackBarServo2.TabIndex = 2;
            this.trackBarServo2.TickFrequency = 10;
            this.trackBarServo2.ValueChanged += new System.EventHandler(this.trackBarServo2_ValueChanged);
            // 
            // trackBarServo1
            // 
            this.trackBarServo1.LargeChange = 10;
            this.trackBarServo1.Location = new System.Drawing.Point(16, 48);
            this.trackBarServo1.Maximum = 180;
            this.trackBarServo1.Name = "trackBarServo1";
            this.trackBarServo1.Size = new System.Drawing.Size(96, 45);
            this.trackBarServo1.TabIndex = 1;
            this.trackBarServo1.TickFrequency = 10;
            this.trackBarServo1.ValueChanged += new System.EventHandler(this.trackBarServo1_ValueChanged);
            // 
            // numericUpDownServo4
            // 
            this.numericUpDownServo4.Location = new System.Drawing.Point(400, 24);
            this.numericUpDownServo4.Maximum = new decimal(new int[] {
																		 1024,
																		 0,
																		 0,
																		 0});
            this.numericUpDownServo4.Name = "numericUpDownServo4";
            this.numericUpDownServo4.ReadOnly = true;
            this.numericUpDownServo4.Size = new System.Drawing.Size(48, 19);
            this.numericUpDownServo4.TabIndex = 27;
            this.numericUpDownServo4.TabStop = false;
            // 
            // numericUpDownServo3
            // 
            this.numericUpDownServo3.Location = new System.Drawing.Point(288, 24);
            this.numericUpDownServo3.Maximum = new decimal(new int[] {
																		 1024,
																		 0,
																		 0,
																		 0});
            this.numericUpDownServo3.Name = "numericUpDownServo3";
            this.numericUpDownServo3.ReadOnly = true;
            this.numericUpDownServo3.Size = new System.Drawing.Size(48, 19);
            this.numericUpDownServo3.TabIndex = 25;
            this.numericUpDownServo3.TabStop = false;
            // 
            // numericUpDownServo2
            // 
            this.numericUpDownServo2.Location = new System.Drawing.Point(176, 24);
            this.numericUpDownServo2.Maximum = new decimal(new int[] {
																		 1024,
																		 0,
																		 0,
																		 0});
            this.numericUpDownServo2.Name = "numericUpDownServo2";
            this.numericUpDownServo2.ReadOnly = true;
            this.numericUpDownServo2.Size = new System.Drawing.Size(48, 19);
            this.numericUpDownServo2.TabIndex = 23;
            this.numericUpDownServo2.TabStop = false;
            // 
            // numericUpDownServo1
            // 
            this.numericUpDownServo1.Location = new System.Drawing.Point(64, 24);
            this.numericUpDownServo1.Maximum = new decimal(new int[] {
																		 1024,
																		 0,
																		 0,
																		 0});
            this.numericUpDownServo1.Name = "numericUpDownServo1";
            this.numericUpDownServo1.ReadOnly = true;
            this.numericUpDownServo1.Size = new System.Drawing.Size(48, 19);
            this.numericUpDownServo1.TabIndex = 21;
            this.numericUpDownServo1.TabStop = false;
            // 
            // groupBoxWeight
            // 
            this.groupBoxWeight.Controls.Add(this.label1);
            this.groupBoxWeight.Controls.Add(this.label8);
            this.groupBoxWeight.Controls.Add(this.numericUpDownWeightThreshold);
            this.groupBoxWeight.Controls.Add(this.label5);
            this.groupBoxWeight.Controls.Add(this.numericUpDownWeight);
            this.groupBoxWeight.Controls.Add(this.label17);
            this.groupBoxWeight.Location = new System.Drawing.Point(168, 176);
            this.groupBoxWeight.Name = "groupBoxWeight";
            this.groupBoxWeight.Size = new System.Drawing.Size(160, 64);
            this.groupBoxWeight.TabIndex = 3;
            this.groupBoxWeight.TabStop = false;
            this.groupBoxWeight.Text = "体重計センサ";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(120, 16);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(24, 16);
            this.label1.TabIndex = 30;
            this.label1.Text = "kg";
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(24, 40);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(32, 16);
            this.label8.TabIndex = 29;
            this.label8.Text = "閾値:";
            // 
            // numericUpDownWeightThreshold
            // 
            this.numericUpDownWeightThreshold.DecimalPlaces = 1;
            this.numericUpDownWeightThreshold.Location = new System.Drawing.Point(64, 40);
            this.numericUpDownWeightThreshold.Maximum = new decimal(new int[] {
																				  136,
																				  0,
																				  0,
																				  0});
            this.numericUpDownWeightThreshold.Name = "numericUpDownWeightThreshold";
            this.numericUpDownWeightThreshold.Size = new System.Drawing.Size(48, 19);
            this.numericUpDownWeightThreshold.TabIndex = 2;
            this.numericUpDownWeightThreshold.Value = new decimal(new int[] {
																				5,
																				0,
																				0,
																				65536});
            this.numericUpDownWeightThreshold.ValueChanged += new System.EventHandler(this.numericUpDownWeightThreshold_ValueChanged);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(24, 16);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(32, 16);
            this.label5.TabIndex = 22;
            this.label5.Text = "重量:";
            // 
            // numericUpDownWeight
            // 
            this.numericUpDownWeight.DecimalPlaces = 1;
            this.numericUpDownWeight.Location = new System.Drawing.Point(64, 16);
            this.numericUpDownWeight.Maximum = new decimal(new int[] {
																		 136,
																		 0,
																		 0,
																		 0});
            this.numericUpDownWeight.Name = "numericUpDownWeight";
            this.numericUpDownWeight.ReadOnly = true;
            this.numericUpDownWeight.Size = new System.Drawing.Size(48, 19);
            this.numericUpDownWeight.TabIndex = 1;
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(120, 40);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(24, 16);
            this.label17.TabIndex = 39;
            this.label17.Text = "kg";
            // 
            // groupBoxAccel
            // 
            this.groupBoxAccel.Controls.Add(this.label18);
            this.groupBoxAccel.Controls.Add(this.numericUpDownAccelThresholdY);
            this.groupBoxAccel.Controls.Add(this.label7);
            this.groupBoxAccel.Controls.Add(this.numericUpDownAccelThresholdX);
            this.groupBoxAccel.Controls.Add(this.label4);
            this.groupBoxAccel.Controls.Add(this.numericUpDownAccelY);
            this.groupBoxAccel.Controls.Add(this.label3);
            this.groupBoxAccel.Controls.Add(this.numericUpDownAccelX);
            this.groupBoxAccel.Location = new System.Drawing.Point(328, 176);
            this.groupBoxAccel.Name = "groupBoxAccel";
            this.groupBoxAccel.Size = new System.Drawing.Size(240, 64);
            this.groupBoxAccel.TabIndex = 4;
            this.groupBoxAccel.TabStop = false;
            this.groupBoxAccel.Text = "加速度センサ";
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(112, 40);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(40, 16);
            this.label18.TabIndex = 29;
            this.label18.Text = "閾値Y:";
            // 
            // numericUpDownAccelThresholdY
            // 
            this.numericUpDownAccelThresholdY.DecimalPlaces = 2;
            this.numericUpDownAccelThresholdY.Increment = new decimal(new int[] {
																					1,
																					0,
																					0,
																					131072});
            this.numericUpDownAccelThresholdY.Location = new System.Drawing.Point(152, 40);
            this.numericUpDownAccelThresholdY.Maximum = new decimal(new int[] {
																				  1,
																				  0,
																				  0,
																				  0});
            this.numericUpDownAccelThresholdY.Name = "numericUpDownAccelThresholdY";
            this.numericUpDownAccelThresholdY.Size = new System.Drawing.Size(48, 19);
            this.numericUpDownAccelThresholdY.TabIndex = 4;
            this.numericUpDownAccelThresholdY.Value = new decimal(new int[] {
																				1,
																				0,
																				0,
																				65536});
            this.numericUpDownAccelThresholdY.ValueChanged += new System.EventHandler(this.numericUpDownAccelThresholdY_ValueChanged);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(8, 40);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(40, 16);
            this.label7.TabIndex = 27;
            this.label7.Text = "閾値X:";
            // 
            // numericUpDownAccelThresholdX
            // 
            this.numericUpDownAccelThresholdX.DecimalPlaces = 2;
            this.numericUpDownAccelThresholdX.Increment = new decimal(new int[] {
																					1,
																					0,
																					0,
																					131072});
            this.numericUpDownAccelThresholdX.Location = new System.Drawing.Point(48, 40);
            this.numericUpDownAccelThresholdX.Maximum = new decimal(new int[] {
																				  1,
																				  0,
																				  0,
																				  0});
            this.numericUpDownAccelThresholdX.Name = "numericUpDownAccelThresholdX";
            this.numericUpDownAccelThresholdX.Size = new System.Drawing.Size(48, 19);
            this.numericUpDownAccelThresholdX.TabIndex = 3;
            this.numericUpDownAccelThresholdX.Value = new decimal(new int[] {
																				1,
																				0,
																				0,
																				65536});
            this.numericUpDownAccelThresholdX.ValueChanged += new System.EventHandler(this.numericUpDownAccelThresholdX_ValueChanged);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(112, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 16);
            this.label4.TabIndex = 24;
            this.label4.Text = "傾きY:";
            // 
            // numericUpDownAccelY
            // 
            this.numericUpDownAccelY.DecimalPlaces = 2;
            this.numericUpDownAccelY.Increment = new decimal(new int[] {
																		   1,
																		   0,
																		   0,
																		   131072});
            this.numericUpDownAccelY.Location = new System.Drawing.Point(152, 16);
            this.numericUpDownAccelY.Minimum = new decimal(new int[] {
																		 100,
																		 0,
																		 0,
																		 -2147483648});
            this.numericUpDownAccelY.Name = "numericUpDownAccelY";
            this.numericUpDownAccelY.ReadOnly = true;
            this.numericUpDownAccelY.Size = new System.Drawing.Size(48, 19);
            this.numericUpDownAccelY.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(8, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 16);
            this.label3.TabIndex = 22;
            this.label3.Text = "傾きX:";
            // 
            // numericUpDownAccelX
            // 
            this.numericUpDownAccelX.DecimalPlaces = 2;
            this.numericUpDownAccelX.Location = new System.Drawing.Point(48, 16);
            this.numericUpDownAccelX.Minimum = new decimal(new int[] {
																		 100,
																		 0,
																		 0,
																		 -2147483648});
            this.numericUpDownAccelX.Name = "numericUpDownAccelX";
            this.numericUpDownAccelX.ReadOnly = true;
            this.numericUpDownAccelX.Size = new System.Drawing.Size(48, 19);
            this.numericUpDownAccelX.TabIndex = 1;
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(64, 64);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(40, 16);
            this.label13.TabIndex = 37;
            this.label13.Text = "ポート:";
            // 
            // groupBoxServer
            // 
            this.groupBoxServer.Controls.Add(this.checkBoxLocalHost);
            this.groupBoxServer.Controls.Add(this.comboBoxDelimiter);
            this.groupBoxServer.Controls.Add(this.label19);
            this.groupBoxServer.Controls.Add(this.textBoxIP);
            this.groupBoxServer.Controls.Add(this.label16);
            this.groupBoxServer.Controls.Add(this.buttonServerStop);
            this.groupBoxServer.Controls.Add(this.label13);
            this.groupBoxServer.Controls.Add(this.numericUpDownServerPort);
            this.groupBoxServer.Controls.Add(this.buttonServerStart);
            this.groupBoxServer.Location = new System.Drawing.Point(8, 0);
            this.groupBoxServer.Name = "groupBoxServer";
            this.groupBoxServer.Size = new System.Drawing.Size(272, 96);
            this.groupBoxServer.TabIndex = 1;
            this.groupBoxServer.TabStop = false;
            this.groupBoxServer.Text = "サーバー";
            // 
            // checkBoxLocalHost
            // 
            this.checkBoxLocalHost.Location = new System.Drawing.Point(120, 40);
            this.checkBoxLocalHost.Name = "checkBoxLocalHost";
            this.checkBoxLocalHost.Size = new System.Drawing.Size(128, 16);
            this.checkBoxLocalHost.TabIndex = 42;
            this.checkBoxLocalHost.Text = "localhostで利用する";
            // 
            // comboBoxDelimiter
            // 
            this.comboBoxDelimiter.Items.AddRange(new object[] {
																   "\\r\\n",
																   "\\r",
																   "\\n",
																   "\\0"});
            this.comboBoxDelimiter.Location = new System.Drawing.Point(216, 64);
            this.comboBoxDelimiter.Name = "comboBoxDelimiter";
            this.comboBoxDelimiter.Size = new System.Drawing.Size(48, 20);
            this.comboBoxDelimiter.TabIndex = 5;
            this.comboBoxDelimiter.Text = "\\r\\n";
            this.comboBoxDelimiter.SelectedIndexChanged += new System.EventHandler(this.comboBoxDelimiter_SelectedIndexChanged);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(168, 64);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(40, 16);
            this.label19.TabIndex = 41;
            this.label19.Text = "デリミタ:";
            // 
            // textBoxIP
            // 
            this.textBoxIP.Location = new System.Drawing.Point(96, 16);
            this.textBoxIP.Name = "textBoxIP";
            this.textBoxIP.ReadOnly = true;
            this.textBoxIP.Size = new System.Drawing.Size(104, 19);
            this.textBoxIP.TabIndex = 3;
            this.textBoxIP.Text = "";
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(72, 16);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(24, 16);
            this.label16.TabIndex = 40;
            this.label16.Text = "IP:";
            // 
            // buttonServerStop
            // 
            this.buttonServerStop.Enabled = false;
            this.buttonServerStop.Location = new System.Drawing.Point(8, 56);
            this.buttonServerStop.Name = "buttonServerStop";
            this.buttonServerStop.Size = new System.Drawing.Size(48, 24);
            this.buttonServerStop.TabIndex = 2;
            this.buttonServerStop.Text = "停止";
            this.buttonServerStop.Click += new System.EventHandler(this.buttonServerStop_Click);
            // 
            // numericUpDownServerPort
            // 
            this.numericUpDownServerPort.Location = new System.Drawing.Point(104, 64);
            this.numericUpDownServerPort.Maximum = new decimal(new int[] {
																			 65536,
																			 0,
																			 0,
																			 0});
            this.numericUpDownServerPort.Name = "numericUpDownServerPort";
            this.numericUpDownServerPort.Size = new System.Drawing.Size(48, 19);
            this.numericUpDownServerPort.TabIndex = 4;
            this.numericUpDownServerPort.Value = new decimal(new int[] {
																		   4321,
																		   0,
																		   0,
																		   0});
            // 
            // buttonServerStart
            // 
            this.buttonServerStart.Location = new System.Drawing.Point(8, 24);
            this.buttonServerStart.Name = "buttonServerStart";
            this.buttonServerStart.Size = new System.Drawing.Size(48, 23);
            this.buttonServerStart.TabIndex = 1;
            this.buttonServerStart.Text = "開始";
            this.buttonServerStart.Click += new System.EventHandler(this.buttonServerStart_Click);
            // 
            // groupBoxPhidget
            // 
            this.groupBoxPhidget.Controls.Add(this.groupBoxInterfacekit);
            this.groupBoxPhidget.Controls.Add(this.groupBoxRFID);
            this.groupBoxPhidget.Controls.Add(this.groupBoxWeight);
            this.groupBoxPhidget.Controls.Add(this.groupBoxAccel);
            this.groupBoxPhidget.Location = new System.Drawing.Point(8, 104);
            this.groupBoxPhidget.Name = "groupBoxPhidget";
            this.groupBoxPhidget.Size = new System.Drawing.Size(576, 352);
            this.groupBoxPhidget.TabIndex = 3;
            this.groupBoxPhidget.TabStop = false;
            this.groupBoxPhidget.Text = "Phidget";
            // 
            // PhidgetForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 12);
            this.ClientSize = new System.Drawing.Size(592, 464);
            this.Controls.Add(this.groupBoxServer);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBoxPhidget);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "PhidgetForm";
            this.Text = "PhidgetServer";
            this.groupBoxRFID.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRFID)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBoxInterfacekit.ResumeLayout(false);
            this.groupBoxOutput.ResumeLayout(false);
            this.groupBoxInput.ResumeLayout(false);
            this.groupBoxSensor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownInterfaceT8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownInterfaceT7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownInterfaceT1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownInterfaceT6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownInterfaceT5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownInterfaceT4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownInterfaceT3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownInterfaceT2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownInterface8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownInterface7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownInterface1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownInterface6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownInterface5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownInterface4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownInterface3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownInterface2)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trackBarServo4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarServo3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarServo2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarServo1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownServo4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownServo3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownServo2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownServo1)).EndInit();
            this.groupBoxWeight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWeightThreshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWeight)).EndInit();
            this.groupBoxAccel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAccelThresholdY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAccelThresholdX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAccelY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAccelX)).EndInit();
            this.groupBoxServer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownServerPort)).EndInit();
            this.groupBoxPhidget.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// マネージャーを開始する
        /// </summary>
        private void StartManager()
        {
            // The concrete COM class is created and held through its interface type. Nothing here
            // opens a device; boards are opened one by one in the attach handler.
            this.phidgetManager = new PHIDGET.PhidgetManagerClass();
            // Every board that attaches comes through OnManagerAttach, which decides by type name
            // which device object to open.
            this.phidgetManager.OnAttach +=
                new PHIDGET._IPhidgetManagerEvents_OnAttachEventHandler(OnManagerAttach);
            // Detach only clears the matching reference through the Stop methods and tells the
            // clients.
            this.phidgetManager.OnDetach +=
                new PHIDGET._IPhidgetManagerEvents_OnDetachEventHandler(OnManagerDetach);
        }//private void StartManager()

        /// <summary>
        /// Managerを紐付け
        /// </summary>
        private void OnManagerAttach(PHIDGET.IPhidget phidget)
        {
            // Device types are matched by their name string. Types not listed here are only
            // logged.
            switch (phidget.DeviceType)
            {
                // The bool returned by StartAccel is not checked, so clients receive Attach even
                // when the open or the IsAttached check failed.
                case PHIDGET_ACCEL_NAME:
                    // 加速度
                    StartAccel();
                    // Clients are told about the new device only after its Start method has run.
                    if (server != null)
                        server.WriteAllSockets(new Command.Accel("Attach").ToString());
                    break;
                // StartRFID subscribes OnTag, so tag reads from then on flow into OnRFIDChange and
                // its removal worker.
                case PHIDGET_RFID_NAME:
                    // RFID
                    StartRFID();
                    // When server is null, Start has never been clicked, and attaches before that
                    // point reach no client.
                    if (server != null)
                        server.WriteAllSockets(new Command.RFID("Attach").ToString());
                    break;
                // StartWeight copies the current threshold control into WeightChangeTrigger, so a
                // value loaded from setting.txt reaches the board here.
                case PHIDGET_WEIGHT_NAME:
                    // 体重
                    StartWeight();
                    if (server != null)
                        server.WriteAllSockets(new Command.Weight("Attach").ToString());
                    break;
                // StartInterface pushes every threshold control and output checkbox to the board,
                // so the state shown in the window is restored on the hardware.
                case PHIDGET_INTERFACE_NAME:
                    // インタフェースキット
                    StartInterface();
                    if (server != null)
                        server.WriteAllSockets(new Command.InterfaceKit("Attach").ToString());
                    break;
                // StartServo moves the motors to the trackbar positions before clients hear about
                // the attach.
                case PHIDGET_SERVO_NAME:
                    // サーボモータ
                    StartServo();
                    if (server != null)
                        server.WriteAllSockets(new Command.Servo("Attach").ToString());
                    break;
                default:
                    // その他
                    break;
            }//switch(phidget.DeviceType)

            // This is printed without the debug filter. Because PrintMessage adds text at the top,
            // errors that a Start method printed earlier appear below this line.
            PrintMessage("Attached: {0}", phidget.DeviceType);
        }//private void OnManagerAttach(PHIDGET.IPhidget phidget)

        /// <summary>
        /// Managerの紐付けを外した
        /// </summary>
        private void OnManagerDetach(PHIDGET.IPhidget phidget)
        {
            // Each Stop method only drops the device reference. The board is not touched.
            switch (phidget.DeviceType)
            {
                // The board's triggers are not reset on detach. They are written again from the
                // controls at the next attach.
                case PHIDGET_ACCEL_NAME:
                    // 加速度
                    StopAccel();
                    if (server != null)
                        server.WriteAllSockets(new Command.Accel("Detach").ToString());
                    break;
                // Setting phidgetRFID to null is also the condition RfidWorker checks after each
                // sleep. A running worker therefore exits without reporting a removal when the
                // reader detaches.
                case PHIDGET_RFID_NAME:
                    // RFID
                    StopRFID();
                    if (server != null)
                        server.WriteAllSockets(new Command.RFID("Detach").ToString());
                    break;
                case PHIDGET_WEIGHT_NAME:
                    // 体重
                    StopWeight();
                    if (server != null)
                        server.WriteAllSockets(new Command.Weight("Detach").ToString());
                    break;
                // StopInterface also unchecks the channel marks, but the analog value boxes keep
                // their last numbers until new readings arrive.
                case PHIDGET_INTERFACE_NAME:
                    // インタフェースキット
                    StopInterface();
                    if (server != null)
                        server.WriteAllSockets(new Command.InterfaceKit("Detach").ToString());
                    break;
                // The trackbars keep their positions, and StartServo sends them again when a
                // controller reattaches.
                case PHIDGET_SERVO_NAME:
                    // サーボモータ
                    StopServo();
                    if (server != null)
                        server.WriteAllSockets(new Command.Servo("Detach").ToString());
                    break;
                default:
                    // その他
                    break;
            }//switch(phidget.DeviceType)

            // This is logged after the Stop method has run and clients have been notified.
            PrintMessage("Detached: {0}", phidget.DeviceType);
        }//private void OnManagerDetach(PHIDGET.IPhidget phidget)

        /// <summary>
        /// 体重センサを開始する
        /// </summary>
        private bool StartWeight()
        {
            // A fresh COM object is created on every attach, replacing any earlier one held in the
            // field.
            this.phidgetWeight = new PHIDGET.PhidgetWeightSensorClass();

            try
            {
                // A COMException thrown here goes to the catch, which logs it and returns false.
                // phidgetWeight stays set, but no event handler is attached to it.
                this.phidgetWeight.Open(false, -1);

                // 接続チェック
                if (!this.phidgetWeight.IsAttached)
                {
                    // Returning here skips the event subscription, so this object will not deliver
                    // weight readings.
                    PrintError("No Weight Sensor found...");
                    return false;
                }//if

                // The trailing newline in the format string is kept in the message text, before
                // the line break that PrintMessage adds.
                PrintDebug("{0}: version:{1}\n",
                    this.phidgetWeight.DeviceType, this.phidgetWeight.DeviceVersion);

                // From here on, readings reach OnWeightChange, which shows them and broadcasts
                // them.
                this.phidgetWeight.OnWeightChange +=
                    new PHIDGET._IPhidgetWeightSensorEvents_OnWeightChangeEventHandler(OnWeightChange);

                // 閾値をボードに渡す
                this.phidgetWeight.WeightChangeTrigger =
                    (double)this.numericUpDownWeightThreshold.Value;
            }
            catch (COMException ex)
            {
                PrintError(ex.Message);
                return false;
            }

            return true;
        }//private bool StartWeight()

        /// <summary>
        /// 体重センサを停止する
        /// </summary>
        private void StopWeight()
        {
            this.phidgetWeight = null;
        }//private void StopWeight()

        /// <summary>
        /// 体重変更イベント
        /// </summary>
        private void OnWeightChange(double w)
        {
            // The raw double is printed with default formatting, for example 72.35, while the box
            // beside it shows one decimal place.
            PrintDebug("Weight:{0}", w);
            // The value is shown with one decimal place, held to the box's range of 0..136; clients
            // get the reading itself.
            this.numericUpDownWeight.Value = Math.Min(this.numericUpDownWeight.Maximum,
                Math.Max(this.numericUpDownWeight.Minimum, (decimal)w));

            // The command carries w itself, not the clamped display value. For example, a reading
            // of 140.2 shows as 136.0 in the box, but clients receive 140.2.
            Command.Weight command = new Command.Weight("In", w);
            // DealEvent runs before clients are notified, so any handling added there happens
            // first.
            DealEvent(command);
            // The broadcast is skipped while no server has been started. The reading still updates
            // the window.
            if (server != null) server.WriteAllSockets(command.ToString());
        }//private void OnWeightChange(double w)

        /// <summary>
        /// 体重センサ計測閾値を変更
        /// </summary>
        private void numericUpDownWeightThreshold_ValueChanged(object sender, System.EventArgs e)
        {
            // Only the null check guards this call; unlike the interface-kit handlers, it does not
            // test IsAttached. The control holds 0 to 136 in steps of 0.1, with 0.5 as the
            // designer default.
            if (phidgetWeight != null)
                phidgetWeight.WeightChangeTrigger =
                    (double)this.numericUpDownWeightThreshold.Value;
        }//private void numericUpDownWeightThreshold_ValueChanged(object sender, System.EventArgs e)

        /// <summary>
        /// RFIDを開始する
        /// </summary>
        private bool StartRFID()
        {
            this.phidgetRFID = new PHIDGET.PhidgetRFIDClass();

            try
            {
                // If Open throws, the catch logs the COM message and returns false before OnTag is
                // subscribed.
                this.phidgetRFID.Open(false, -1);

                // 接続チェック
                if (!this.phidgetRFID.IsAttached)
                {
                    PrintError("No RFID Reader found...");
                    return false;
                }//if

                PrintDebug("{0}: version:{1}\n",
                    this.phidgetRFID.DeviceType, this.phidgetRFID.DeviceVersion);

                // Only OnTag is subscribed. Tag loss is inferred by RfidWorker from a pause in
                // these events, not from a separate event.
                this.phidgetRFID.OnTag +=
                    new PHIDGET._IPhidgetRFIDEvents_OnTagEventHandler(OnRFIDChange);
            }
            catch (COMException ex)
            {
                PrintError(ex.Message);
                return false;
            }

            return true;
        }//private bool StartRFID()

        /// <summary>
        /// RFIDを停止する
        /// </summary>
        private void StopRFID()
        {
            // A worker that is still waiting sees this null on its next pass and ends without
            // sending a removal.
            this.phidgetRFID = null;
        }//private void StopRFID()

        /// <summary>
        /// タグ変更イベント
        /// </summary>
        private void OnRFIDChange(string tag)
        {
            // Reads that match one of these IDs are ignored completely. They do not update the
            // text box and do not keep the worker alive.
            foreach (string discard in this.DISCARD_IDS)
                if (tag == discard)
                    return;

            // Only a tag that differs from the one shown is reported. Repeated reads of the same
            // tag only refresh the removal timer below.
            if (tag != this.textBoxRFID.Text)
            {
                // Output 2 on the reader is switched on while a tag is present, and the worker
                // switches it off when the tag is removed.
                this.phidgetRFID.set_OutputState(2, true);
                // Debug output appears only for a new tag, not for repeated reads of the same tag.
                PrintDebug("Tag:{0}", tag);
                // The text box doubles as the memory of the last reported tag, which the
                // comparison above tests against.
                this.textBoxRFID.Text = tag;

                // The tag string reaches DealEvent and the clients unchanged, with the state "In".
                Command.RFID command = new Command.RFID("In", tag);
                DealEvent(command);
                if (server != null) server.WriteAllSockets(command.ToString());
            }//if(tag != this.textBoxRFID.Text)

            // At most one worker runs at a time. Later reads only set rfidUpdated, so the worker
            // keeps waiting.
            if (this.rfidThread == null)
            {
                // One thread is created per tag presence. Its field is cleared in the worker's
                // finally block, and Dispose aborts it if it is still running at close.
                this.rfidThread = new Thread(new ThreadStart(this.RfidWorker));
                this.rfidThread.Start();
            }
            else
                this.rfidUpdated = true;

            // Lets the form repaint and handle queued events while reads keep arriving.
            Application.DoEvents();
        }//private void OnRFIDChange(string tag)

        /// <summary>
        /// Detects tag removal by waiting for a gap in reads. For example, with an interval of 1.0
        /// a tag read at 0.0 s starts the worker, and reads at 0.4 s and 0.9 s set rfidUpdated. The
        /// pass at 1.0 s clears the flag. If nothing arrives by 2.0 s, the removal is reported
        /// then. Removal is therefore sent between one and two intervals after the last read.
        /// </summary>
        void RfidWorker()
        {
            try
            {
                // 閾値間隔WAITしてから続ける
                while (true)
                {
                    // The interval comes from the RFID threshold control, in seconds. For example,
                    // 1.0 gives Sleep(1000), and 2.5 gives 2500 ms.
                    Thread.Sleep((int)((double)this.numericUpDownRFID.Value * 1000));

                    // 終了チェック
                    if (phidgetRFID == null)
                        break;

                    // OnRFIDChange sets this flag each time a tag read arrives. If a whole
                    // interval passes with no read, the tag counts as removed.
                    if (this.rfidUpdated)
                        this.rfidUpdated = false;
                    else
                    {
                        // The removal runs on the window's thread, which owns the controls.
                        this.Invoke(new MethodInvoker(delegate
                        {
                            // Debug output, like every other step inside this delegate, runs on
                            // the window thread while the worker waits for Invoke to return.
                            PrintDebug("Tag:Removed");
                            // "0" is the removal value sent to clients. Because the text box now
                            // differs from any real tag, the next read of the same tag is reported
                            // again.
                            this.textBoxRFID.Text = "0";                        
                            // Output 2 is switched off through the same phidgetRFID field that the
                            // null check above has just tested.
                            this.phidgetRFID.set_OutputState(2, false);

                            Command.RFID command = new Command.RFID("In", "0");
                            DealEvent(command);
                            if (server != null) server.WriteAllSockets(command.ToString());
                        }));

                        // The worker ends after one removal, so at most one removal is sent for
                        // each presence of a tag.
                        break;
                    }//if(this.rfidUpdated)
                }//while(true)
            }
            catch (ThreadAbortException) { }
            catch (Exception ex)
            {
                // Any other exception is logged and ends the loop, and the finally block still
                // clears the thread field.
                PrintError(ex.Message);
            }
            finally
            {
                // Clearing the field lets the next tag read in OnRFIDChange start a fresh worker.
                if (this.rfidThread != null)
                    this.rfidThread = null;
            }
        }//void RfidWorker()

        /// <summary>
        /// RFID計測閾値を変更
        /// </summary>
        private void numericUpDownRFID_ValueChanged(object sender, System.EventArgs e)
        {
        }//private void numericUpDownRFID_ValueChanged(object sender, System.EventArgs e)

        /// <summary>
        /// 動体センサを開始する
        /// </summary>
        private bool StartAccel()
        {
            // As with the other devices, the field is replaced before Open, so a failed open
            // leaves an unsubscribed object behind.
            this.phidgetAccel = new PHIDGET.PhidgetAccelerometerClass();

            try
            {
                this.phidgetAccel.Open(false, -1);

                // 接続チェック
                if (!this.phidgetAccel.IsAttached)
                {
                    PrintError("No Accelerometer found...");
                    return false;
                }//if

                PrintDebug("{0}: version:{1}\n",
                    this.phidgetAccel.DeviceType, this.phidgetAccel.DeviceVersion);

                // OnAccelerationChange receives an axis index and a value for each change the
                // board reports.
                this.phidgetAccel.OnAccelerationChange +=
                    new PHIDGET._IPhidgetAccelerometerEvents_OnAccelerationChangeEventHandler(OnAccelerationChange);

                // 閾値をボードに渡す
                this.phidgetAccel.set_AccelerationChangeTrigger(
                    0, (float)this.numericUpDownAccelThresholdX.Value);
                // The decimal threshold is narrowed to float. The controls allow 0 to 1 in steps
                // of 0.01, with 0.1 as the designer default.
                this.phidgetAccel.set_AccelerationChangeTrigger(
                    1, (float)this.numericUpDownAccelThresholdY.Value);
            }
            catch (COMException ex)
            {
                PrintError(ex.Message);
                return false;
            }

            return true;
        }//private bool StartAccel()

        /// <summary>
        /// 動体センサを停止する
        /// </summary>
        private void StopAccel()
        {
            // The axis boxes keep their last values after detach.
            this.phidgetAccel = null;
        }//private void StopAccel()

        /// <summary>
        /// 加速度変更イベント
        /// </summary>
        private void OnAccelerationChange(int id, double val)
        {
            // The custom format pads to three integer digits, so 0.5 prints as 000.500 and -0.25
            // as -000.250.
            PrintDebug("{0}:{1:000.000}", id, val);
            // id indexes the two-element axis arrays, so only 0 (X) and 1 (Y) are valid.
            this.numericAccels[id].Value = (decimal)val;

            // The command carries the axis id and the unrounded double, while the box rounds it
            // for display to two decimals.
            Command.Accel command = new Command.Accel("In", id, val);
            DealEvent(command);
            // Both axes share this path, so clients tell X from Y only by the id inside the
            // command.
            if (server != null) server.WriteAllSockets(command.ToString());
        }//private void OnAccelerationChange(int id, double val)

        /// <summary>
        /// 加速度計測閾値(X軸)を変更
        /// </summary>
        private void numericUpDownAccelThresholdX_ValueChanged(object sender, System.EventArgs e)
        {
            // Only the null check guards the call, so the trigger is also sent to an object whose
            // open did not attach.
            if (phidgetAccel != null)
                this.phidgetAccel.set_AccelerationChangeTrigger(
                    0, (float)this.numericUpDownAccelThresholdX.Value);
        }//private void numericUpDownAccelThresholdX_ValueChanged(object sender, System.EventArgs e)

        /// <summary>
        /// 加速度計測閾値(Y軸)を変更
        /// </summary>
        private void numericUpDownAccelThresholdY_ValueChanged(object sender, System.EventArgs e)
        {
            // Axis 1 takes the Y threshold, mirroring the X handler above.
            if (phidgetAccel != null)
                this.phidgetAccel.set_AccelerationChangeTrigger(
                    1, (float)this.numericUpDownAccelThresholdY.Value);
        }//private void numericUpDownAccelThresholdY_ValueChanged(object sender, System.EventArgs e)

        /// <summary>
        /// サーボモータを開始する
        /// </summary>
        private bool StartServo()
        {
            // The object is replaced on each attach, and the positions below are written on every
            // successful open.
            this.phidgetServo = new PHIDGET.PhidgetServoClass();

            try
            {
                this.phidgetServo.Open(false, -1);

                // 接続チェック
                if (!this.phidgetServo.IsAttached)
                {
                    PrintError("No Servo Controller found...");
                    return false;
                }//if

                PrintDebug("{0}: version:{1}\n",
                    this.phidgetServo.DeviceType, this.phidgetServo.DeviceVersion);

                // The board is set to the current trackbar positions, so it takes the saved or
                // last-used angles as soon as it is opened.
                this.phidgetServo.set_MotorPosition(0, this.trackBarServo1.Value);
                // Motor i takes the value of trackBarServo(i+1), an integer from 0 to 180.
                this.phidgetServo.set_MotorPosition(1, this.trackBarServo2.Value);
                this.phidgetServo.set_MotorPosition(2, this.trackBarServo3.Value);
                this.phidgetServo.set_MotorPosition(3, this.trackBarServo4.Value);
            }
            catch (COMException ex)
            {
                PrintError(ex.Message);
                return false;
            }

            return true;
        }//private bool StartServo()

        /// <summary>
        /// サーボモータを停止する
        /// </summary>
        private void StopServo()
        {
            // The trackbars and their display boxes keep their values, so StartServo can restore
            // them at the next attach.
            this.phidgetServo = null;
        }//private void StopServo()

        /// <summary>
        /// サーボ(CH0)
        /// </summary>
        private void trackBarServo1_ValueChanged(object sender, System.EventArgs e)
        {
            // The display box is updated first, so it follows the trackbar even with no controller
            // attached. Its maximum of 1024 exceeds the trackbar's 180, so this assignment stays
            // in range.
            this.numericUpDownServo1.Value = this.trackBarServo1.Value;
            // Channel 0 is sent whenever the controller is attached, while the other channels also
            // check NumMotors so a smaller board is not addressed past its motor count.
            if (this.phidgetServo != null &&
                this.phidgetServo.IsAttached)
                this.phidgetServo.set_MotorPosition(
                    0, this.trackBarServo1.Value);
        }//private void trackBarServo1_ValueChanged(object sender, System.EventArgs e)

        /// <summary>
        /// サーボ(CH1)
        /// </summary>
        private void trackBarServo2_ValueChanged(object sender, System.EventArgs e)
        {
            // Channel 1 is sent only when NumMotors is at least 2. On a one-motor board, moving
            // this trackbar only updates its display box.
            this.numericUpDownServo2.Value = this.trackBarServo2.Value;
            if (this.phidgetServo != null &&
                this.phidgetServo.IsAttached && 1 < this.phidgetServo.NumMotors)
                this.phidgetServo.set_MotorPosition(
                    1, this.trackBarServo2.Value);
        }//private void trackBarServo2_ValueChanged(object sender, System.EventArgs e)

        /// <summary>
        /// サーボ(CH2)
        /// </summary>
        private void trackBarServo3_ValueChanged(object sender, System.EventArgs e)
        {
            // Channel 2 requires at least three motors on the board.
            this.numericUpDownServo3.Value = this.trackBarServo3.Value;
            if (this.phidgetServo != null &&
                this.phidgetServo.IsAttached && 2 < this.phidgetServo.NumMotors)
                this.phidgetServo.set_MotorPosition(
                    2, this.trackBarServo3.Value);
        }//private void trackBarServo3_ValueChanged(object sender, System.EventArgs e)

        /// <summary>
        /// サーボ(CH3)
        /// </summary>
        private void trackBarServo4_ValueChanged(object sender, System.EventArgs e)
        {
            // Channel 3 requires at least four motors on the board.
            this.numericUpDownServo4.Value = this.trackBarServo4.Value;
            if (this.phidgetServo != null &&
                this.phidgetServo.IsAttached && 3 < this.phidgetServo.NumMotors)
                this.phidgetServo.set_MotorPosition(
                    3, this.trackBarServo4.Value);
        }//private void trackBarServo4_ValueChanged(object sender, System.EventArgs e)

        /// <summary>
        /// インタフェースキットを開始する
        /// </summary>
        private bool StartInterface()
        {
            // The handlers and the per-channel settings below apply only after the IsAttached
            // check passes.
            this.phidgetInterface = new PHIDGET.PhidgetInterfaceKitClass();

            try
            {
                this.phidgetInterface.Open(false, -1);

                // 接続チェック
                if (!this.phidgetInterface.IsAttached)
                {
                    PrintError("No InterfaceKit found...");
                    return false;
                }//if

                PrintDebug("{0}: version:{1}\n",
                    this.phidgetInterface.DeviceType, this.phidgetInterface.DeviceVersion);

                // Analog readings arrive at OnInterfaceSensorChange as a channel index and an
                // integer value.
                this.phidgetInterface.OnSensorChange +=
                    new PHIDGET._IPhidgetInterfaceKitEvents_OnSensorChangeEventHandler(OnInterfaceSensorChange);
                // Digital input changes arrive at OnInterfaceInputChange as a channel index and a
                // bool.
                this.phidgetInterface.OnInputChange +=
                    new PHIDGET._IPhidgetInterfaceKitEvents_OnInputChangeEventHandler(OnInterfaceInputChange);

                // 閾値とデジタル出力をボードに渡す
                for (int i = 0; i < numericInterfaceTs.Length; i++)
                {
                    // The decimal is truncated to int. The threshold controls have no decimal
                    // places and range from 0 to 1024, so nothing is lost; the default is 50.
                    this.phidgetInterface.set_SensorChangeTrigger(i, (int)numericInterfaceTs[i].Value);
                    // Outputs are restored from the checkboxes, so states loaded from setting.txt
                    // or set by clients before the attach reach the board now.
                    this.phidgetInterface.set_OutputState(i, checkBoxOutputs[i].Checked);
                }//for
            }
            catch (COMException ex)
            {
                PrintError(ex.Message);
                return false;
            }

            return true;
        }//private bool StartInterface()

        /// <summary>
        /// インタフェースキットを停止する
        /// </summary>
        private void StopInterface()
        {
            // The interface-kit handlers test this field before touching the board, so output and
            // threshold changes after detach stay only in the controls.
            this.phidgetInterface = null;

            // Clears the channel marks. OnInterfaceSensorChange sets them again when a channel
            // reports a value.
            foreach (CheckBox checkBoxInterface in checkBoxInterfaces)
                checkBoxInterface.Checked = false;
        }//private void StopInterface()

        /// <summary>
        /// アナログセンサ変更イベント
        /// </summary>
        private void OnInterfaceSensorChange(int index, int newVal)
        {
            // This is printed per reading, so with debug ticked a busy channel can soon reach the
            // clearing limit in PrintMessage.
            PrintDebug("InterfaceKit:Sensor:{0}: {1}", index, newVal);
            // A channel is marked as soon as it reports its first value.
            this.checkBoxInterfaces[index].Checked = true;
            // index selects the matching slot in each array, 0 for ch0 through 7 for ch7 in the
            // designer layout.
            this.numericInterfaces[index].Value = newVal;

            // The word "Analog" lets clients tell these readings from digital ones that carry the
            // same channel index.
            Command.InterfaceKit command =
                new Command.InterfaceKit("In", "Analog", index, newVal);
            DealEvent(command);
            if (server != null)
                server.WriteAllSockets(command.ToString());
        }//private void OnInterfaceSensorChange(int index, int newVal)

        /// <summary>
        /// デジタルセンサ変更イベント
        /// </summary>
        private void OnInterfaceInputChange(int index, bool newFlag)
        {
            // The bool prints as True or False in the message box, while clients receive 1 or 0.
            PrintDebug("InterfaceKit:Input:{0}: {1}", index, newFlag);
            // The disabled input box is set directly and has no handler, so nothing is sent back
            // to the board.
            this.checkBoxInputs[index].Checked = newFlag;

            // The digital state is sent as 1 or 0, the same format the "Out" command accepts.
            int val = 0;
            if (newFlag) val = 1;
            // A change to true on channel 3, for example, produces an "In", "Digital", 3, 1
            // command.
            Command.InterfaceKit command =
                new Command.InterfaceKit("In", "Digital", index, val);
            DealEvent(command);
            if (server != null)
                server.WriteAllSockets(command.ToString());
        }//private void OnInterfaceInputChange(int index, bool newFlag)

        /// <summary>
        /// アナログセンサ測定閾値1を変更
        /// </summary>
        private void numericUpDownInterfaceT1_ValueChanged(object sender, System.EventArgs e)
        {
            // A threshold changed with no board attached stays only in the control.
            if (this.phidgetInterface != null &&
                this.phidgetInterface.IsAttached)
                this.phidgetInterface.set_SensorChangeTrigger(0,
                    (int)numericInterfaceTs[0].Value);
        }//private void numericUpDownInterfaceT1_ValueChanged(object sender, System.EventArgs e)

        /// <summary>
        /// アナログセンサ測定閾値2を変更
        /// </summary>
        private void numericUpDownInterfaceT2_ValueChanged(object sender, System.EventArgs e)
        {
            // This handler also runs when LoadSettings or a client's Threshold command sets the
            // control. During loading the board is not yet open, so only the control changes.
            if (this.phidgetInterface != null &&
                this.phidgetInterface.IsAttached)
                this.phidgetInterface.set_SensorChangeTrigger(1,
                    (int)numericInterfaceTs[1].Value);
        }//private void numericUpDownInterfaceT2_ValueChanged(object sender, System.EventArgs e)

        /// <summary>
        /// アナログセンサ測定閾値3を変更
        /// </summary>
        private void numericUpDownInterfaceT3_ValueChanged(object sender, System.EventArgs e)
        {
            // Channel 2 is fixed for this handler; the control and the board index differ by one.
            if (this.phidgetInterface != null &&
                this.phidgetInterface.IsAttached)
                this.phidgetInterface.set_SensorChangeTrigger(2,
                    (int)numericInterfaceTs[2].Value);
        }//private void numericUpDownInterfaceT3_ValueChanged(object sender, System.EventArgs e)

        /// <summary>
        /// アナログセンサ測定閾値4を変更
        /// </summary>
        private void numericUpDownInterfaceT4_ValueChanged(object sender, System.EventArgs e)
        {
            // Channel 3 is fixed for this handler.
            if (this.phidgetInterface != null &&
                this.phidgetInterface.IsAttached)
                this.phidgetInterface.set_SensorChangeTrigger(3,
                    (int)numericInterfaceTs[3].Value);
        }//private void numericUpDownInterfaceT4_ValueChanged(object sender, System.EventArgs e)

        /// <summary>
        /// アナログセンサ測定閾値5を変更
        /// </summary>
        private void numericUpDownInterfaceT5_ValueChanged(object sender, System.EventArgs e)
        {
            // Channel 4 is fixed for this handler.
            if (this.phidgetInterface != null &&
                this.phidgetInterface.IsAttached)
                this.phidgetInterface.set_SensorChangeTrigger(4,
                    (int)numericInterfaceTs[4].Value);
        }//private void numericUpDownInterfaceT5_ValueChanged(object sender, System.EventArgs e)

        /// <summary>
        /// アナログセンサ測定閾値6を変更
        /// </summary>
        private void numericUpDownInterfaceT6_ValueChanged(object sender, System.EventArgs e)
        {
            // Channel 5 is fixed for this handler.
            if (this.phidgetInterface != null &&
                this.phidgetInterface.IsAttached)
                this.phidgetInterface.set_SensorChangeTrigger(5,
                    (int)numericInterfaceTs[5].Value);
        }//private void numericUpDownInterfaceT6_ValueChanged(object sender, System.EventArgs e)

        /// <summary>
        /// アナログセンサ測定閾値7を変更
        /// </summary>
        private void numericUpDownInterfaceT7_ValueChanged(object sender, System.EventArgs e)
        {
            // Channel 6 is fixed for this handler.
            if (this.phidgetInterface != null &&
                this.phidgetInterface.IsAttached)
                this.phidgetInterface.set_SensorChangeTrigger(6,
                    (int)numericInterfaceTs[6].Value);
        }//private void numericUpDownInterfaceT7_ValueChanged(object sender, System.EventArgs e)

        /// <summary>
        /// アナログセンサ測定閾値8を変更
        /// </summary>
        private void numericUpDownInterfaceT8_ValueChanged(object sender, System.EventArgs e)
        {
            // Channel 7, the last designer channel, is fixed for this handler.
            if (this.phidgetInterface != null &&
                this.phidgetInterface.IsAttached)
                this.phidgetInterface.set_SensorChangeTrigger(7,
                    (int)numericInterfaceTs[7].Value);
        }//private void numericUpDownInterfaceT8_ValueChanged(object sender, System.EventArgs e)

        /// <summary>
        /// 指示灯1を変更
        /// </summary>
        private void checkBoxOutput1_CheckedChanged(object sender, System.EventArgs e)
        {
            // This runs on a user click and whenever code sets Checked, as LoadSettings and the
            // Out command do. The state sent is the sender's, so the handler must stay wired to a
            // CheckBox.
            if (phidgetInterface != null &&
                this.phidgetInterface.IsAttached)
                this.phidgetInterface.set_OutputState(
                   0, ((CheckBox)sender).Checked);
        }//private void checkBoxOutput1_CheckedChanged(object sender, System.EventArgs e)

        /// <summary>
        /// 指示灯2を変更
        /// </summary>
        private void checkBoxOutput2_CheckedChanged(object sender, System.EventArgs e)
        {
            // Output 1 follows checkBoxOutput2, one below the designer number.
            if (phidgetInterface != null &&
                this.phidgetInterface.IsAttached)
                this.phidgetInterface.set_OutputState(
                   1, ((CheckBox)sender).Checked);
        }//private void checkBoxOutput2_CheckedChanged(object sender, System.EventArgs e)

        /// <summary>
        /// 指示灯3を変更
        /// </summary>
        private void checkBoxOutput3_CheckedChanged(object sender, System.EventArgs e)
        {
            // Output 2 follows checkBoxOutput3.
            if (phidgetInterface != null &&
                this.phidgetInterface.IsAttached)
                this.phidgetInterface.set_OutputState(
                   2, ((CheckBox)sender).Checked);
        }//private void checkBoxOutput3_CheckedChanged(object sender, System.EventArgs e)

        /// <summary>
        /// 指示灯4を変更
        /// </summary>
        private void checkBoxOutput4_CheckedChanged(object sender, System.EventArgs e)
        {
            // Output 3 follows checkBoxOutput4.
            if (phidgetInterface != null &&
                this.phidgetInterface.IsAttached)
                this.phidgetInterface.set_OutputState(
                   3, ((CheckBox)sender).Checked);
        }//private void checkBoxOutput4_CheckedChanged(object sender, System.EventArgs e)

        /// <summary>
        /// 指示灯5を変更
        /// </summary>
        private void checkBoxOutput5_CheckedChanged(object sender, System.EventArgs e)
        {
            // Output 4 follows checkBoxOutput5.
            if (phidgetInterface != null &&
                this.phidgetInterface.IsAttached)
                this.phidgetInterface.set_OutputState(
                   4, ((CheckBox)sender).Checked);
        }//private void checkBoxOutput5_CheckedChanged(object sender, System.EventArgs e)

        /// <summary>
        /// 指示灯6を変更
        /// </summary>
        private void checkBoxOutput6_CheckedChanged(object sender, System.EventArgs e)
        {
            // Output 5 follows checkBoxOutput6.
            if (phidgetInterface != null &&
                this.phidgetInterface.IsAttached)
                this.phidgetInterface.set_OutputState(
                   5, ((CheckBox)sender).Checked);
        }//private void checkBoxOutput6_CheckedChanged(object sender, System.EventArgs e)

        /// <summary>
        /// 指示灯7を変更
        /// </summary>
        private void checkBoxOutput7_CheckedChanged(object sender, System.EventArgs e)
        {
            // Output 6 follows checkBoxOutput7.
            if (phidgetInterface != null &&
                this.phidgetInterface.IsAttached)
                this.phidgetInterface.set_OutputState(
                   6, ((CheckBox)sender).Checked);
        }//private void checkBoxOutput7_CheckedChanged(object sender, System.EventArgs e)

        /// <summary>
        /// 指示灯8を変更
        /// </summary>
        private void checkBoxOutput8_CheckedChanged(object sender, System.EventArgs e)
        {
            // Output 7 follows checkBoxOutput8, the last of the outputs.
            if (phidgetInterface != null && this.phidgetInterface.IsAttached)
                phidgetInterface.set_OutputState(7, ((CheckBox)sender).Checked);
        }//private void checkBoxOutput8_CheckedChanged(object sender, System.EventArgs e)

        /// <summary>
        /// テキストボックスにメッセージを出力する
        /// </summary>
        /// <param name="m">メッセージ</param>
        private void PrintMessage(string m, params object[] args)
        {
            // テキストボックスのメモリが足りなくなるので一応クリアしておく
            if (this.textBoxMessage.Text.Length > TEXTBOX_CNT_MAX)
                this.textBoxMessage.Clear();

            // The limit counts characters, not lines. Once the text passes 5000 characters, the
            // whole log is cleared before the new line is added. Because m is a format string,
            // literal braces in it must be doubled, which is why outside text is passed as an
            // argument to "{0}".
            string popMessage = string.Format(m, args);
            // New messages are added at the top, so the latest one is always visible without
            // scrolling.
            this.textBoxMessage.Text = popMessage + "\r\n" + this.textBoxMessage.Text;
        }//private void PrintMessage(string m, params object[] args)

        /// <summary>
        /// The prefix is joined to the format string itself, so errors bypass the debug checkbox
        /// and are always printed.
        /// </summary>
        private void PrintError(string m, params object[] args)
        {
            PrintMessage("Error: " + m, args);
        }//private void PrintError(string m, params object[] args)

        /// <summary>
        /// The arguments are still evaluated by the caller even when nothing is printed.
        /// </summary>
        private void PrintDebug(string m, params object[] args)
        {
            // Debug output is dropped unless the checkbox is ticked, and the check is made on
            // every call.
            if (checkBoxDebug.Checked) PrintMessage(m, args);
        }//private void PrintDebug(string m, params object[] args)

        /// <summary>
        /// サーバー開始
        /// </summary>
        private void buttonServerStart_Click(object sender, System.EventArgs e)
        {
            // hostName is filled only on the non-localhost path.
            string hostName = "";
            IPAddress ipAddress = null;
            // A lookup failure is logged and the click returns before any button or field changes.
            try
            {
                if (!this.checkBoxLocalHost.Checked)
                {
                    // The machine's own name is resolved, so the server binds to one of this
                    // machine's addresses.
                    hostName = Dns.GetHostName();
                    // The first address returned for the machine name is used, whichever interface
                    // it belongs to.
                    ipAddress = Dns.Resolve(hostName).AddressList[0];
                }
                else
                    ipAddress = IPAddress.Parse(LOCAL_IP);
            }
            catch (Exception ex)
            {
                // The Start button stays enabled after a lookup failure, so the user can retry at
                // once.
                PrintError(ex.Message);
                return;
            }//try

            // Start is disabled before the server is built so a second click cannot create another
            // server. It is enabled again if Start fails.
            this.buttonServerStart.Enabled = false;
            // Shows clients the address to connect to, either the resolved one or the loopback
            // constant.
            this.textBoxIP.Text = ipAddress.ToString();

            // The decimal port is truncated to int; it is 4321 unless setting.txt changed it.
            server = new PhidgetServer(ipAddress, (int)this.numericUpDownServerPort.Value);
            // Subscribing before Start lets any event the server raises from Start onward reach
            // the form.
            server.phidgetMessageHandler +=
                new PhidgetServer.PhidgetMessageHandler(OnPhidgetMessageEvent);
            server.phidgetServerHandler +=
                new PhidgetServer.PhidgetServerHandler(OnPhidgetServerEvent);

            // When Start fails, only the Start button is restored, and server still refers to the
            // object that did not start.
            if (server.Start())
            {
                // Stop becomes usable only after a successful start.
                this.buttonServerStop.Enabled = true;
                // Port, delimiter and localhost choice are locked while the server runs, because
                // changing them would not affect the open listener.
                this.numericUpDownServerPort.Enabled = false;
                this.comboBoxDelimiter.Enabled = false;
                this.checkBoxLocalHost.Enabled = false;
            }
            else
            {
                // Port, delimiter and localhost stay editable after a failed start, so the user
                // can change them before retrying.
                this.buttonServerStart.Enabled = true;
            }
        }//private void buttonServerStart_Click(object sender, System.EventArgs e)
 
        /// <summary>
        /// サーバー停止
        /// </summary>
        private void buttonServerStop_Click(object sender, System.EventArgs e)
        {
            // Stop is enabled only after a successful Start, so server is set whenever this runs
            // from the button.
            if (server != null)
                server.Stop();

            // The buttons swap back, so Start can create a new server with the current settings.
            this.buttonServerStop.Enabled = false;
            this.buttonServerStart.Enabled = true;

            // Port, delimiter and localhost become editable again, matching the state before the
            // first Start.
            this.numericUpDownServerPort.Enabled = true;
            this.comboBoxDelimiter.Enabled = true;
            this.checkBoxLocalHost.Enabled = true;
        }//private void buttonServerStop_Click(object sender, System.EventArgs e)

        /// <summary>
        /// デリミタを変更
        /// </summary>
        private void comboBoxDelimiter_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // Turns the escaped text shown in the list, such as "\r\n", into the real control
            // characters. The result goes into a static field, so it applies to every command.
            Command.DELIMITER_LINE = Regex.Unescape(this.comboBoxDelimiter.Text);
        }//private void comboBoxDelimiter_SelectedIndexChanged(object sender, System.EventArgs e)

        /// <summary>
        /// クライアントが接続してきた(コマンド受信イベント)
        /// コマンドに応じてPhidgetを操作する
        /// </summary>
        private void OnPhidgetServerEvent(object sender, PhidgetServer.PhidgetServerEventArgs e)
        {
            // Commands arrive on a client's thread; the controls and boards are set on the window's.
            if (this.InvokeRequired)
            {
                // Invoke blocks the client's thread until the re-entered call has finished on the
                // window thread. This calling copy then returns at once.
                this.Invoke(new PhidgetServer.PhidgetServerHandler(OnPhidgetServerEvent), new object[] { sender, e });
                return;
            }
            try
            {
                // Type picks the concrete command class to cast to. A Type string that does not
                // match its object's class throws InvalidCastException into the catch.
                switch (e.Phidget.Type)
                {
                    // The cast gives access to Port, State and the integer Data of an
                    // interface-kit command.
                    case "InterfaceKit":
                        // InterfaceKit
                        Command.InterfaceKit interfaceCommand =
                            (Command.InterfaceKit)e.Phidget;

                        // Port is checked against the eight InterfaceKit channels before it is
                        // used as an array index.
                        if (interfaceCommand.Port < Command.InterfaceKit.PORT_MAX)
                        {
                            // Only Threshold and Out are acted on. Other states are accepted and
                            // ignored.
                            switch (interfaceCommand.State)
                            {
                                case "Threshold":
                                    // Setting the control raises its ValueChanged handler, and
                                    // that handler passes the trigger to the board when one is
                                    // attached.
                                    this.numericInterfaceTs[interfaceCommand.Port].Value =
                                        interfaceCommand.Data;
                                    // A threshold above the control's 1024 maximum throws and is
                                    // reported by the catch.
                                    break;
                                case "Out":
                                    // Only 1 and 0 change an output. Any other value is ignored.
                                    if (interfaceCommand.Data == 1)
                                        checkBoxOutputs[interfaceCommand.Port].Checked = true;
                                    else if (interfaceCommand.Data == 0)
                                        checkBoxOutputs[interfaceCommand.Port].Checked = false;
                                    // Setting Checked to its current value raises no
                                    // CheckedChanged event, so an unchanged state sends nothing to
                                    // the board.
                                    break;
                                default: break;
                            }//switch(interfaceCommand.State)
                        }

                        break;

                    case "Servo":
                        // サーボモータ
                        Command.Servo servoCommand = (Command.Servo)e.Phidget;
                        // Four servo channels are accepted. Setting the trackbar moves the servo
                        // through its ValueChanged handler, and a value outside 0..180 throws into
                        // the catch below.
                        if (servoCommand.Port < Command.Servo.PORT_MAX)
                        {
                            switch (servoCommand.State)
                            {
                                // Out is the only servo state handled.
                                case "Out":
                                    this.trackBarServos[servoCommand.Port].Value =
                                        servoCommand.Data;
                                    break;
                                default: break;
                            }//switch(servoCommand.State)
                        }

                        break;

                    case "Accel":
                        // 加速度
                        Command.Accel accelCommand = (Command.Accel)e.Phidget;
                        // Only Threshold is handled for the accelerometer. The value must fit the
                        // control's range of 0 to 1.
                        switch (accelCommand.State)
                        {
                            case "Threshold":
                                // Port is not range-checked here. An index other than 0 or 1
                                // throws, and the catch below reports it.
                                this.numericAccelTs[accelCommand.Port].Value =
                                    (decimal)accelCommand.Data;
                                break;
                            default: break;
                        }//switch(accelCommand.State)

                        break;

                    case "Weight":
                        // 体重計
                        Command.Weight weightCommand = (Command.Weight)e.Phidget;
                        // Only Threshold is handled. The control holds 0 to 136, and values
                        // outside that range throw into the catch.
                        switch (weightCommand.State)
                        {
                            case "Threshold":
                                // Through the control's ValueChanged handler, the new value
                                // reaches WeightChangeTrigger when a sensor object exists.
                                this.numericUpDownWeightThreshold.Value =
                                    (decimal)weightCommand.Data;
                                break;
                            default: break;
                        }//switch(weightCommand.State)

                        break;

                    case "RFID":
                        // RFID
                        Command.RFID rfidCommand = (Command.RFID)e.Phidget;
                        // Only Threshold is handled. The control's range is 1 to 100 seconds, so a
                        // value such as 0.5 throws into the catch.
                        switch (rfidCommand.State)
                        {
                            case "Threshold":
                                // The interval arrives as text and is parsed here. Parse errors
                                // and values under the control's minimum of 0.1 end up in the
                                // catch below.
                                this.numericUpDownRFID.Value =
                                    (decimal)double.Parse(rfidCommand.Data, CultureInfo.InvariantCulture);
                                break;
                            default: break;
                        }//switch(rfidCommand.State)

                        break;

                    // 該当なし
                    default: break;
                }//switch(e.Phidget.Type)
            }
            catch (Exception ex)
            {
                // Errors are shown in the window only. Nothing is sent back to the client that
                // sent the command.
                PrintError(ex.Message);
            }
        }//private void OnPhidgetServerEvent(object sender, PhidgetServer.PhidgetServerEventArgs e)

        /// <summary>
        /// メッセージ受信イベント
        /// </summary>
        private void OnPhidgetMessageEvent(object sender, PhidgetServer.PhidgetMessageEventArgs e)
        {
            // The server's threads report here too; the message box is written on the window's thread.
            if (this.InvokeRequired)
            {
                // Invoke blocks the server thread until the message has been written on the window
                // thread.
                this.Invoke(new PhidgetServer.PhidgetMessageHandler(OnPhidgetMessageEvent), new object[] { sender, e });
                return;
            }
            // Messages from the server follow the same debug filter as local ones.
            if (e.Debug)
                PrintDebug("{0}", e.Message);
            else
                PrintMessage("{0}", e.Message);
        }//private void OnPhidgetMessageEvent(object sender, PhidgetServer.PhidgetMessageEventArgs e)

        /// <summary>
        /// 設定を保存する
        /// </summary>
        private void SaveSettings()
        {
            // Example of the file written: "Port\t4321", "Delimiter\t\r\n" as the escaped list
            // text, "Debug\tFalse", then threshold, output, RFID, weight, accelerometer and servo
            // lines.
            StreamWriter settingFile = null;
            try
            {
                // Overwrites the file beside the executable every time it is saved.
                settingFile = new StreamWriter(Application.StartupPath + "\\" + SETTING_FILE, false);

                // ポート番号
                settingFile.WriteLine("Port\t{0}", this.numericUpDownServerPort.Value);

                // デリミタ
                try
                {
                    // SelectedItem is null when no list item is selected, for example after
                    // LoadSettings set Text. The catch then writes the first item instead.
                    settingFile.WriteLine(
                        "Delimiter\t{0}",
                        this.comboBoxDelimiter.SelectedItem.ToString());
                }
                catch
                {
                    // Items[0] is the escaped text \r\n from the designer list, so a selection
                    // lost this way is saved as CR LF.
                    settingFile.WriteLine(
                        "Delimiter\t{0}",
                        this.comboBoxDelimiter.Items[0].ToString());
                }

                // デバッグ
                settingFile.WriteLine("Debug\t{0}", this.checkBoxDebug.Checked);

                // インタフェースキット：閾値
                settingFile.Write("InterfaceKit-Threshold");
                // Values are written tab-separated after the key on the same line, which is the
                // layout LoadSettings splits on.
                for (int i = 0; i < numericInterfaceTs.Length; i++)
                {
                    // Values are written in the current culture. LoadSettings parses without a
                    // culture argument, so the file reads back on the same machine settings.
                    settingFile.Write("\t{0}", numericInterfaceTs[i].Value);
                }//for
                settingFile.WriteLine();

                // インタフェースキット：デジタル出力
                settingFile.Write("InterfaceKit-Output");
                for (int i = 0; i < checkBoxOutputs.Length; i++)
                {
                    // Booleans print as True or False, which bool.Parse in LoadSettings reads
                    // back.
                    settingFile.Write("\t{0}", checkBoxOutputs[i].Checked);
                }//for
                settingFile.WriteLine();

                // RFID：閾値
                settingFile.WriteLine("RFID-Interval\t{0}", this.numericUpDownRFID.Value);

                // 体重計：閾値
                settingFile.WriteLine("Weight-Threshold\t{0}", this.numericUpDownWeightThreshold.Value);

                // 加速度：閾値
                settingFile.Write("Accel-Threshold");
                // Accelerometer thresholds go out X then Y, for example
                // "Accel-Threshold\t0.1\t0.1" with the defaults.
                for (int i = 0; i < numericAccelTs.Length; i++)
                {
                    settingFile.Write("\t{0}", numericAccelTs[i].Value);
                }//for
                settingFile.WriteLine();

                // サーボ：
                settingFile.Write("Servo");
                // Servo positions are integers from 0 to 180, one per trackbar in motor order.
                for (int i = 0; i < trackBarServos.Length; i++)
                {
                    settingFile.Write("\t{0}", trackBarServos[i].Value);
                }//for
                settingFile.WriteLine();
            }
            catch (IOException ex)
            {
                // Write errors are shown but not rethrown, so a failing save does not stop the
                // form from closing.
                PrintMessage(ex.Message);
            }
            catch (UnauthorizedAccessException ex)
            {
                PrintMessage(ex.Message);
            }
            finally
            {
                // Close flushes the buffered text. If writing stopped partway, the lines already
                // written are still flushed, leaving a shorter file that LoadSettings handles by
                // stopping early.
                if (settingFile != null)
                {
                    settingFile.Close();
                    settingFile = null;
                }
            }
        }//private void SaveSettings()

        /// <summary>
        /// 設定を読み込む
        /// </summary>
        private void LoadSettings()
        {
            StreamReader settingFile = null;
            try
            {
                // Without a file, every control keeps its designer default. The file first appears
                // when the form is disposed.
                if (!File.Exists(Application.StartupPath + "\\" + SETTING_FILE)) return;

                // The path is built from the executable's folder, the same path SaveSettings
                // writes to.
                settingFile = new StreamReader(Application.StartupPath + "\\" + SETTING_FILE);
                // Reads at most SETTING_CNT lines, and the loop index alone decides the meaning of
                // each line. The order must stay exactly as SaveSettings writes it: Port,
                // Delimiter, Debug, InterfaceKit-Threshold, InterfaceKit-Output, RFID-Interval,
                // Weight-Threshold, Accel-Threshold, Servo. The leading key text is never checked.
                for (int i = 0; i < SETTING_CNT; i++)
                {
                    // ReadLine returns null at the end of the file, which ends loading early.
                    string line = settingFile.ReadLine();
                    // A short file simply stops loading, and the remaining controls keep their
                    // designer defaults.
                    if (line == null) break;
                    // For example, "Servo\t90\t0\t180\t45" splits into five parts, and parts 1 to
                    // 4 become the motor positions.
                    string[] splits = line.Split("\t".ToCharArray());

                    // A line without a tab-separated value is skipped, but it still uses up its
                    // slot, so later lines keep their positions.
                    if (splits.Length < 2)
                        continue;

                    // The loop counter alone selects the setting, so an inserted line shifts every
                    // later setting into the wrong case.
                    switch (i)
                    {
                        case 0:
                            // ポート番号
                            try
                            {
                                // Each entry has its own empty catch, so one unparsable or
                                // out-of-range value only leaves that control unchanged.
                                // NumericUpDown throws when a value falls outside its Minimum or
                                // Maximum.
                                this.numericUpDownServerPort.Value = Int32.Parse(splits[1]);
                            }
                            catch { }
                            break;
                        case 1:
                            // デリミタ
                            try
                            {
                                // Setting Text does not select a combo item, so SelectedItem can
                                // stay null. In that case SaveSettings falls back to the first
                                // item.
                                this.comboBoxDelimiter.Text = splits[1];
                            }
                            catch { }
                            break;
                        case 2:
                            // デバッグ
                            try
                            {
                                // bool.Parse ignores case and accepts True or False as
                                // SaveSettings writes them. A ticked box here also enables debug
                                // output from this point on.
                                this.checkBoxDebug.Checked = bool.Parse(splits[1]);
                            }
                            catch { }
                            break;
                        case 3:
                            // インタフェースキット：閾値
                            try
                            {
                                for (int j = 0; j < numericInterfaceTs.Length; j++)
                                {
                                    // Expects eight tab-separated values after the key. A missing
                                    // value stops the loop partway, and the channels already set
                                    // keep their new values.
                                    numericInterfaceTs[j].Value = Int32.Parse(splits[j + 1]);
                                }//for
                            }
                            catch { }
                            break;
                        case 4:
                            // インタフェースキット：デジタル出力
                            try
                            {
                                for (int j = 0; j < checkBoxOutputs.Length; j++)
                                {
                                    // The CheckedChanged handlers run here, but no board is open
                                    // yet because the manager starts after loading. The states are
                                    // sent later by StartInterface.
                                    checkBoxOutputs[j].Checked = bool.Parse(splits[j + 1]);
                                }//for
                            }
                            catch { }
                            break;
                        case 5:
                            // RFID
                            try
                            {
                                // Parsed in the current culture. A value below the control's
                                // minimum of 1 throws, and the interval keeps its default.
                                this.numericUpDownRFID.Value = (decimal)double.Parse(splits[1]);
                            }
                            catch { }
                            break;
                        case 6:
                            // 体重計：閾値
                            try
                            {
                                // A value above 136 or below 0 throws, and the default of 0.5
                                // remains.
                                this.numericUpDownWeightThreshold.Value = (decimal)double.Parse(splits[1]);
                            }
                            catch { }
                            break;                        
                        case 7:
                            // 加速度：閾値
                            try
                            {
                                for (int j = 0; j < numericAccelTs.Length; j++)
                                {
                                    // Each axis must fall in 0 to 1. An out-of-range X leaves both
                                    // X and Y unchanged, because the loop stops at the first
                                    // failure.
                                    numericAccelTs[j].Value = (decimal)double.Parse(splits[j + 1]);
                                }//for
                            }
                            catch { }
                            break;
                        case 8:
                            // サーボ：
                            try
                            {
                                for (int j = 0; j < trackBarServos.Length; j++)
                                {
                                    // TrackBar throws for values outside 0..180, which leaves that
                                    // servo and all later ones unchanged.
                                    this.trackBarServos[j].Value = Int32.Parse(splits[j + 1]);
                                }//for
                            }
                            catch { }
                            break;
                        default: break;
                    }//switch
                }//for
            }
            catch (IOException ex)
            {
                // Read errors are logged, and controls set before the failure keep their loaded
                // values.
                PrintError(ex.Message);
            }
            finally
            {
                // The reader is closed even after an early break or an error.
                if (settingFile != null)
                {
                    settingFile.Close();
                    settingFile = null;
                }
            }
        }//private void LoadSettings()

        /// <summary>
        /// コマンドに従って処理する
        /// (独自処理を加える時用)
        /// </summary>
        private void DealEvent(Command.Phidget phidget)
        {
            // This is a hook for extra local handling of incoming readings. The casts fix each
            // command's concrete type, and at present nothing else is done with them.
            switch (phidget.Type)
            {
                // Code added here for InterfaceKit sees both analog and digital readings, told
                // apart by the command's State.
                case "InterfaceKit":
                    // InterfaceKit
                    Command.InterfaceKit interfaceCommand =
                        (Command.InterfaceKit)phidget;
                    break;

                // RFID commands come from new tag reads and from the worker's removal with tag
                // "0", so code added here also sees removals. The removal arrives on the window
                // thread through Invoke.
                case "RFID":
                    // RFID
                    Command.RFID rfidCommand = (Command.RFID)phidget;
                    break;

                // Accelerometer commands arrive once per axis change, carrying the axis id and
                // value.
                case "Accel":
                    // 加速度
                    Command.Accel accelCommand = (Command.Accel)phidget;
                    break;

                // There is no Servo case because no servo reading is passed to DealEvent, only
                // servo commands received from clients.
                case "Weight":
                    // 重量センサ
                    Command.Weight weightCommand = (Command.Weight)phidget;
                    break;

                // 該当無し
                default: break;
            }//switch
        }//private void DealEvent(Command.Phidget phidget)

        /// <summary>
        /// WinForms and the COM device objects run on this single-threaded apartment.
        /// </summary>
        [STAThread]
        static void Main() 
        {
            // Run blocks until the window closes. Closing disposes the form, which saves the
            // settings in Dispose.
            Application.Run(new PhidgetForm());
        }//static void Main() 

        #region 変数
        // RFID
        GroupBox groupBoxRFID;
        NumericUpDown numericUpDownRFID;
        /// <summary>
        /// Read-only. Its text is the last tag reported, or "0" after a removal, and OnRFIDChange
        /// compares each read against it.
        /// </summary>
        TextBox textBoxRFID;
        Label label2;
        Label label6;

        // メッセージボックス
        GroupBox groupBox1;
        CheckBox checkBoxDebug;
        /// <summary>
        /// The log shows newest lines first, because PrintMessage puts each message in front of the
        /// existing text.
        /// </summary>
        TextBox textBoxMessage;

        // インターフェースキット
        GroupBox groupBoxInterfacekit;
        GroupBox groupBoxOutput;
        CheckBox checkBoxOutput8;
        CheckBox checkBoxOutput7;
        CheckBox checkBoxOutput6;
        CheckBox checkBoxOutput5;
        CheckBox checkBoxOutput4;
        CheckBox checkBoxOutput3;
        CheckBox checkBoxOutput2;
        CheckBox checkBoxOutput1;
        GroupBox groupBoxInput;
        CheckBox checkBoxInput8;
        CheckBox checkBoxInput7;
        CheckBox checkBoxInput6;
        CheckBox checkBoxInput5;
        CheckBox checkBoxInput4;
        CheckBox checkBoxInput3;
        CheckBox checkBoxInput2;
        CheckBox checkBoxInput1;
        GroupBox groupBoxSensor;
        NumericUpDown numericUpDownInterfaceT8;
        NumericUpDown numericUpDownInterfaceT7;
        NumericUpDown numericUpDownInterfaceT1;
        NumericUpDown numericUpDownInterfaceT6;
        NumericUpDown numericUpDownInterfaceT5;
        NumericUpDown numericUpDownInterfaceT4;
        NumericUpDown numericUpDownInterfaceT3;
        NumericUpDown numericUpDownInterfaceT2;
        Label label15;
        Label label14;
        CheckBox checkBoxInterface8;
        NumericUpDown numericUpDownInterface8;
        CheckBox checkBoxInterface7;
        NumericUpDown numericUpDownInterface7;
        CheckBox checkBoxInterface6;
        NumericUpDown numericUpDownInterface1;
        NumericUpDown numericUpDownInterface6;
        CheckBox checkBoxInterface5;
        NumericUpDown numericUpDownInterface5;
        CheckBox checkBoxInterface4;
        NumericUpDown numericUpDownInterface4;
        CheckBox checkBoxInterface3;
        NumericUpDown numericUpDownInterface3;
        CheckBox checkBoxInterface2;
        NumericUpDown numericUpDownInterface2;
        CheckBox checkBoxInterface1;
        /// <summary>
        /// Filled by InitComponentArray. StopInterface iterates it to clear the channel marks.
        /// </summary>
        CheckBox[] checkBoxInterfaces;
        CheckBox[] checkBoxInputs;
        CheckBox[] checkBoxOutputs;
        NumericUpDown[] numericInterfaces;
        /// <summary>
        /// The axis boxes span -100 to 100 with two decimals, and OnAccelerationChange writes
        /// readings into them.
        /// </summary>
        NumericUpDown[] numericAccels;
        NumericUpDown[] numericAccelTs;
        NumericUpDown[] numericInterfaceTs;

        // サーボモータ
        GroupBox groupBox2;
        Label label12;
        Label label11;
        Label label10;
        Label label9;
        TrackBar trackBarServo4;
        TrackBar trackBarServo3;
        TrackBar trackBarServo2;
        TrackBar trackBarServo1;
        NumericUpDown numericUpDownServo4;
        NumericUpDown numericUpDownServo3;
        NumericUpDown numericUpDownServo2;
        NumericUpDown numericUpDownServo1;
        /// <summary>
        /// Ordered by motor index. SaveSettings, LoadSettings and the Servo command all address
        /// motors through it.
        /// </summary>
        TrackBar[] trackBarServos;

        // 体重計センサ
        GroupBox groupBoxWeight;
        Label label8;
        /// <summary>
        /// Holds 0 to 136 kg in steps of 0.1, and its handler copies the value to the sensor's
        /// trigger.
        /// </summary>
        NumericUpDown numericUpDownWeightThreshold;
        Label label5;
        NumericUpDown numericUpDownWeight;

        // 加速度センサ
        GroupBox groupBoxAccel;
        Label label7;
        Label label4;
        NumericUpDown numericUpDownAccelY;
        Label label3;
        NumericUpDown numericUpDownAccelX;
        Label label13;

        // サーバー
        GroupBox groupBoxServer;
        Button buttonServerStop;
        /// <summary>
        /// Allows 0 to 65536, and is disabled while a server runs.
        /// </summary>
        NumericUpDown numericUpDownServerPort;
        Button buttonServerStart;
        Label label16;
        TextBox textBoxIP;
        GroupBox groupBoxPhidget;
        Label label1;
        Label label17;
        NumericUpDown numericUpDownAccelThresholdX;
        Label label18;
        NumericUpDown numericUpDownAccelThresholdY;
        Label label19;
        /// <summary>
        /// The default drop-down style lets the user type any text. Regex.Unescape converts that
        /// text when the selection changes, and an item typed but not chosen from the list is saved
        /// as the first item.
        /// </summary>
        ComboBox comboBoxDelimiter;
        /// <summary>
        /// When ticked, the server binds to the loopback constant instead of the resolved host
        /// address.
        /// </summary>
        CheckBox checkBoxLocalHost;

        #endregion 
    } //public partial class PhidgetForm : System.Windows.Forms.Form
}//namespace PhidgetServer
