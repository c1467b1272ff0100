/*
 * Handles the connection to a device over a serial port, the reset of the form between sessions, a
 * check against a web server for a newer version of this program, and the import of a saved
 * configuration file. A connect attempt opens serialPort1 at 115200 baud and then 38400 baud,
 * sends "v\r", and reads the "SWVersion" reply into SWversion and its two sub-version fields.
 * Firmware at or above 5.0.0 gets "ps syntax on", and only a TypID from 49 to 60 is accepted,
 * after which setup_form locks the port and calls DownloadAsync. serialPort1 is replaced on every
 * attempt and shared with the rest of the form, together with the flags UnitConnected,
 * NewAccessMethode, syntaxSwitch and BaudRateDetected. Unlocking waits on taskRunning, turns the
 * syntax mode off while the port is still open, resets the form, and only then closes the port.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace SimpleSerial
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Installed major and sub version, compared with the two numbers read from the server: the
        /// major first, and the sub only when the majors are equal.
        /// </summary>
        double PCSW_version = 7, PCSW_versionSub = 4;

        /// <summary>
        /// Returns true only when the server reports a newer version and the user clicks OK in the
        /// prompt; in every other case it returns false, including when the download or parsing
        /// fails.
        /// </summary>
        private bool CheckForSwUpdate()
        {
            string testLine;
            // A character class, so each of ';', carriage return, '.' and ':' splits the text on
            // its own, and two separators next to each other leave an empty piece between them.
            string delimStr = @"[;\r.:]";
            string[] tParts;
            var request = WebRequest.Create("http://www.vendor.example/tools/fmuconfversion.txt");
            double Wversion = 0, WversionSubVersion = 0;

            // The single catch covers network errors, a reply with fewer than three pieces (index
            // out of range) and unparsable numbers; all of them show the same "unable to connect"
            // message.
            try
            {
                using (var response = request.GetResponse())
                using (var stream = response.GetResponseStream())
                using (var reader = new StreamReader(stream))
                {
                    testLine = reader.ReadToEnd();
                }

                // Because '.' is a separator, pieces 1 and 2 each hold one whole version field;
                // for example, a reply "v:7.5" splits into "v", "7", "5", which gives major 7 and
                // sub 5.
                tParts = Regex.Split(testLine, delimStr);

                tParts[1] = tParts[1].Trim();
                Wversion = Double.Parse(tParts[1]);
                tParts[2] = tParts[2].Trim();
                WversionSubVersion = Double.Parse(tParts[2]);

                // A server major below the installed one falls through to the final else and
                // returns false with no message shown.
                if (PCSW_version < Wversion)
                {
                    // OK returns true, which makes toolStripMenuItem1_Click open the download
                    // page; Cancel returns false.
                    if (MessageBox.Show("Update available." + Environment.NewLine + Environment.NewLine + "New version: " + Wversion.ToString() +"." + WversionSubVersion.ToString() + "   " + Environment.NewLine + "You are using Version: 7.4    " + Environment.NewLine + Environment.NewLine + "Open download page?"+Environment.NewLine, "INFO", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.Cancel)
                        return false;
                    else
                        return true;
                }
                else if (PCSW_version == Wversion)
                {
                    // With installed 7.4, a server reply of 7.5 leads to the update prompt, while
                    // 7.4 or 7.3 leads to the "latest version" message.
                    if (PCSW_versionSub < WversionSubVersion)
                    {
                        if (MessageBox.Show("Update available." + Environment.NewLine + Environment.NewLine + "New version: " + Wversion.ToString() + "." + WversionSubVersion.ToString() + "   " + Environment.NewLine + "You are using Version: 7.4    " + Environment.NewLine + Environment.NewLine + "Open download page?" + Environment.NewLine, "INFO", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.Cancel)
                            return false;
                        else
                            return true;
                    }
                    else
                    {
                        MessageBox.Show("You are using the latest version." + Environment.NewLine + Environment.NewLine  + "You are using Version: 7.4    ", "INFO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return false;
                    }
                }
                else return false;
            }
            catch
            {
                // This message is also shown when the server answered but its text could not be
                // parsed.
                MessageBox.Show("Unable to connect to update server.", "INFO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
        }

        /// <summary>
        /// Opens the download page only after CheckForSwUpdate has found a newer version and the
        /// user has confirmed.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (CheckForSwUpdate())
            {
                System.Diagnostics.Process.Start("http://www.vendor.example/fmu-conf/");
            }
        }

        /// <summary>
        /// Opens a new, non-modal FormInfo each time, so repeated clicks can leave several open.
        /// </summary>
        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormInfo finfo = new FormInfo();
            finfo.Show();
        }

        int unitType = Device_ph; // use as a trigger to enable or disable functions

        string logFilePath = "";
        string logFileName = "";

        /// <summary>
        /// Text fields for the latest measurements and their units; they start empty so that string
        /// operations on them never meet null.
        /// </summary>
        string meas_ph_Value = "";
        string meas_orp_Value = "";
        string meas_temp_Value = "";
        string meas_A_Value = "";
        string meas_B_Value = "";
        string meas_C_Value = "";

        string meas_A_Einheit = "";
        string meas_B_Einheit = "";
        string meas_C_Einheit = "";

        /// <summary>
        /// Value ranges for the three charts, each starting at -1000 to 1000.
        /// </summary>
        int Graph1ValueMin = -1000, Graph1ValueMax = 1000;
        int Graph2ValueMin = -1000, Graph2ValueMax = 1000;
        int Graph3ValueMin = -1000, Graph3ValueMax = 1000;

        string measvalue_ph = "";
        string measvalue_orp = "";
        string measvalue_temp = "";

        bool DeviceStillAlive = true;

        int TemperaturEinheit = FMULAB_T_UNIT_C; // 1=°C / 2=°F
        /// <summary>
        /// Fixed buffers of 100 entries each; an index outside 0 to 99 throws.
        /// </summary>
        double[] TempArrayA = new double[100];
        double[] TempArrayB = new double[100];
        double[] TempArrayC = new double[100];
        double[] MeasArrayPH = new double[100];
        double[] MeasArrayORP = new double[100];
        double[] MeasArrayTEMP = new double[100];
        string[] timestamp = new string[100];

        int unitK_State = OFF; //2=8.2 1=8.3
        int unitDinputState = 2; //1=A - 2=B (AdB)
        int unitDinputFunction = 1; //0=userdefined; 1=PurgingSystem
        double[] LogArray24h = new double[100];
        double minValue24h = 20;

        /// <summary>
        /// Starts the form in the disconnected state: all eleven tab pages are removed, the FLP
        /// menu items are hidden, download and upload are disabled, and the charts get grey grid
        /// lines and default Y-axis text of 0 to 10.
        /// </summary>
        public Form1()
        {
            InitializeComponent();

            toolStripStatusLabel_version.Text = version;

            // 0 means no unlock has been requested; UnlockComPort sets it to 1 and waits for it to
            // become 2 while taskRunning is true.
            SystemSerialUnlock = 0;

            progress_readbuffer.Minimum = 0;
            progress_readbuffer.Maximum = 150;
            progress_readbuffer.Value = 0;
            
            tabControl1.TabPages.Remove(tabPage1);
            tabControl1.TabPages.Remove(tabPage2);
            tabControl1.TabPages.Remove(tabPage3);
            tabControl1.TabPages.Remove(tabPage4);
            tabControl1.TabPages.Remove(tabPage5);
            tabControl1.TabPages.Remove(tabPage6);
            tabControl1.TabPages.Remove(tabPage7);
            tabControl1.TabPages.Remove(tabPage8);
            tabControl1.TabPages.Remove(tabPage9);
            tabControl1.TabPages.Remove(tabPage10);
            tabControl1.TabPages.Remove(tabPage11);

            openFLPToolStripMenuItem.Enabled = false;
            openFLPToolStripMenuItem.Visible = false;
            saveFLPToolStripMenuItem.Enabled = false;
            saveFLPToolStripMenuItem.Visible = false;

            gb_bt.Visible = false;
            gb_ip.Visible = false;
            gb_co.Visible = false;

            b_download.Enabled = false;
            buttonUpload.Enabled = false;

            // Each measurement combo box must hold at least four items, or indexing item 3 throws
            // while the form is being built.
            cB_measA.Text = cB_measA.Items[3].ToString();
            cB_measB.Text = cB_measB.Items[3].ToString();
            cB_measC.Text = cB_measC.Items[3].ToString();

            MeasChart.ChartAreas[0].AxisX.MajorGrid.LineColor = Color.Gainsboro;
            MeasChart.ChartAreas[0].AxisY.MajorGrid.LineColor = Color.Gainsboro;
            MeasChart2.ChartAreas[0].AxisX.MajorGrid.LineColor = Color.Gainsboro;
            MeasChart2.ChartAreas[0].AxisY.MajorGrid.LineColor = Color.Gainsboro;
            MeasChart3.ChartAreas[0].AxisX.MajorGrid.LineColor = Color.Gainsboro;
            MeasChart3.ChartAreas[0].AxisY.MajorGrid.LineColor = Color.Gainsboro;

            YAxisMin1.Text = "0";
            YAxisMax1.Text = "10";
            YAxisMin2.Text = "0";
            YAxisMax2.Text = "10";
            YAxisMin3.Text = "0";
            YAxisMax3.Text = "10";

            label_measA.Visible = false;
            label_measB.Visible = false;
            label_measC.Visible = false;
            measType1.Visible = false;
            measType2.Visible = false;
            measType3.Visible = false;

            // In a MaskedTextBox mask, '>' upper-cases what follows and each 'A' requires one
            // alphanumeric, so the key is three groups of four separated by hyphens.
            mb_btoptionKey.Mask = ">AAAA->AAAA->AAAA";
            mB_optionID.Text = "";
            mb_last_WKD.Text = "";

            cB_SAActionEnable.Enabled = false;
            cB_SAEndAction.Enabled = false;
            mB_SATime.Enabled = false;
        }

        /// <summary>
        /// Returns the form to its not-yet-downloaded look before each new connection and after an
        /// unlock: it clears the device texts, the error log and the warning labels, and removes
        /// the tab pages again.
        /// </summary>
        private void Form1_ReLoad()
        {
            toolStripStatusLabel_version.Text = version;
            toolStripStatusLabel_adaptertype.Text = "";

            unlock_com_port.Text = "unlock";
            unlock_com_port.Refresh();
            

            progress_readbuffer.Minimum = 0;
            progress_readbuffer.Maximum = 150;
            progress_readbuffer.Value = 0;

            // Removing the pages here matters because a later download can add them back; without
            // this step, stale tabs from the previous device would stay visible.
            tabControl1.TabPages.Remove(tabPage1);
            tabControl1.TabPages.Remove(tabPage2);
            tabControl1.TabPages.Remove(tabPage3);
            tabControl1.TabPages.Remove(tabPage4);
            tabControl1.TabPages.Remove(tabPage5);
            tabControl1.TabPages.Remove(tabPage6);
            tabControl1.TabPages.Remove(tabPage7);
            tabControl1.TabPages.Remove(tabPage8);
            tabControl1.TabPages.Remove(tabPage9);
            tabControl1.TabPages.Remove(tabPage10);
            tabControl1.TabPages.Remove(tabPage11);

            openFLPToolStripMenuItem.Enabled = false;
            openFLPToolStripMenuItem.Visible = false;
            saveFLPToolStripMenuItem.Enabled = false;
            saveFLPToolStripMenuItem.Visible = false;

            gb_bt.Visible = false;
            gb_ip.Visible = false;
            gb_co.Visible = false;
            gB_IO_Temp.Visible = false;
            gB_IO_IO.Visible = false;

            b_download.Enabled = false;
            buttonUpload.Enabled = false;
            BTsetToDefault.Enabled = true;
            cunittype.Enabled = false;
            tb_language.Enabled = false;


            cB_measA.Text = cB_measA.Items[3].ToString();
            cB_measB.Text = cB_measB.Items[3].ToString();
            cB_measC.Text = cB_measC.Items[3].ToString();

            MeasChart.ChartAreas[0].AxisX.MajorGrid.LineColor = Color.Gainsboro;
            MeasChart.ChartAreas[0].AxisY.MajorGrid.LineColor = Color.Gainsboro;
            MeasChart2.ChartAreas[0].AxisX.MajorGrid.LineColor = Color.Gainsboro;
            MeasChart2.ChartAreas[0].AxisY.MajorGrid.LineColor = Color.Gainsboro;
            MeasChart3.ChartAreas[0].AxisX.MajorGrid.LineColor = Color.Gainsboro;
            MeasChart3.ChartAreas[0].AxisY.MajorGrid.LineColor = Color.Gainsboro;

            YAxisMin1.Text = "0";
            YAxisMax1.Text = "10";
            YAxisMin2.Text = "0";
            YAxisMax2.Text = "10";
            YAxisMin3.Text = "0";
            YAxisMax3.Text = "10";

            label_measA.Visible = false;
            label_measB.Visible = false;
            label_measC.Visible = false;
            measType1.Visible = false;
            measType2.Visible = false;
            measType3.Visible = false;
            tb_measB.Visible = true;
            tb_measC.Visible = true;

            // These group boxes were hidden a few lines above, so their final state after a reload
            // is visible, unlike after the constructor, where they stay hidden.
            gb_bt.Visible = true;
            gb_ip.Visible = true;
            gb_co.Visible = true;


            groupBox5.Visible = true;
            label29.Visible = true;
            swIndicator.Visible = true;
            label33.Visible = true;
            swLogic.Visible = true;
            label31.Visible = true;
            opModeStore.Visible = true;



            tb_meas.Text = "";
            tb_measB.Text = "";
            tb_measC.Text = "";
            tb_meas.Refresh();
            tb_measB.Refresh();
            tb_measC.Refresh();

            seriennr.Text = "";
            swversion.Text = "";
            usrtxt.Text = "";
            cunittype.Text = "";
            tb_language.Text = "";
            rtb_mode.Text = "";
            rtb_botright.Text = "";
            rtb_botmid.Text = "";
            rtb_botleft.Text = "";
            rtb_mode.Refresh();
            rtb_botright.Refresh();
            rtb_botmid.Refresh();
            rtb_botleft.Refresh();
            MoveModeDisplayUnderMeasWindow_SetToDefault();
            mb_btoptionKey.Mask = ">AAAA->AAAA->AAAA";

            // Clearing the log and hiding the level labels keeps warnings from one device from
            // showing against the next one.
            errorLogBox.Items.Clear();
            FMUerrLVL.Visible = false;
            FMUwarLVL.Visible = false;
            FMULAB_warPH.Visible = false;
            FMULAB_errPH.Visible = false;
            FMULAB_warORP.Visible = false;
            FMULAB_errORP.Visible = false;

            mB_optionID.Text = "";
            mb_last_WKD.Text = "";

            cB_SAActionEnable.Enabled = false;
            cB_SAEndAction.Enabled = false;
            mB_SATime.Enabled = false;
        }

        /// <summary>
        /// Fills the port list on startup. With no ports, Items[0] throws, the exception is only
        /// written to the console, and the combo box stays empty.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            try
            {
                foreach (string s in System.IO.Ports.SerialPort.GetPortNames())
                {
                    cbPort.Items.Add(s);
                }
                cbPort.Text = cbPort.Items[0].ToString();
            }
            catch (Exception ex)
            {
                Console.WriteLine("Exception: {0}", ex.Message);
            }
        }

        /// <summary>
        /// Connects to the port chosen in the combo box. CheckBaudRate opens serialPort1 and tests
        /// both baud rates, and only then does CheckAutoDetect test the firmware version and TypID.
        /// </summary>
        private void ComConnect_Click(object sender, EventArgs e)
        {

            // A failed baud check runs the full UnlockComPort reset so the form returns to its
            // port-selection state before the error is shown.
            if (CheckBaudRate(cbPort.Text) == false)
            {
                UnlockComPort();
                MessageBox.Show("Could not connect, please check connection!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            else if (serialPort1.IsOpen)
            {
                // A failed detection turns syntax off before closing, because CheckAutoDetect can
                // already have sent "ps syntax on" before the TypID check rejects the device.
                if (CheckAutoDetect() == true)
                {
                    setup_form();
                }
                else
                {
                    HandleSyntaxSwitch(0);
                    serialPort1.Close();
                    MessageBox.Show("Could not connect, please check connection!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void Unlock_com_port_Click_1(object sender, EventArgs e)
        {
            UnlockComPort();
        }

        /// <summary>
        /// Ends a connection in a fixed order: request the stop, wait for the running task, stop
        /// the timer and chart, send syntax off, reset the UI, and close the port last, so that the
        /// "off" command still reaches the device.
        /// </summary>
        private void UnlockComPort()
        {
            int timerSW = 0;

            // 1 signals the unlock request; the first wait loop ends when the flag becomes 2, when
            // taskRunning is false, or when the time budget runs out.
            SystemSerialUnlock = 1;

            unlock_com_port.Text = "unlocking";
            unlock_com_port.Refresh();

            // timerSW is shared by all three wait loops. The first loop gives up after 32 sleeps
            // of 100 ms (about 3.2 s). The second then runs while the counter goes from 32 to 51,
            // which is 20 more sleeps. After that the third loop can sleep only once.
            while (SystemSerialUnlock != 2)
            {
                if (taskRunning == true)
                {
                    Thread.Sleep(100);
                    Console.WriteLine("waiting...");
                    if (timerSW++ > 30)
                    {
                        Console.WriteLine("break");
                        break;
                    }
                }
                else { break; }
            }
            // A second wait that ignores the handshake flag and watches only taskRunning, within
            // the same overall counter budget of about 5.2 s.
            Console.WriteLine("waiting for task...");
            while (taskRunning == true)
            {
                Thread.Sleep(100);
                Console.WriteLine("waiting for task...");
                if (timerSW++ > 50)
                {
                    Console.WriteLine("break");
                    break;
                }
            }
            // The syntax switch is turned off while the port is still open; HandleSyntaxSwitch(0)
            // sends the command only if syntaxSwitch is set.
            stopTimerTask();
            stopChart_Click(null, null);
            HandleSyntaxSwitch(0);

            unlock_com_port.Visible = false;
            autoDetect.Visible = true;
            ComConnect.Visible = true;
            button_scan.Visible = true;
            cbPort.Visible = true;
            label2.Text = "Port:";

            // Clearing UnitConnected and tabsEnabled before the reload marks the session as over
            // for the rest of the form.
            UnitConnected = false;

            gbConfig.BackColor = Color.Gainsboro;

            b_download.Enabled = false;
            buttonUpload.Enabled = false;

            tabsEnabled = false;

            aliveCounter = 0;

            // A pause and a last short wait on taskRunning before the UI reset; if the counter
            // already passed 50, this loop exits after a single 100 ms sleep.
            Thread.Sleep(500);
            while (taskRunning == true)
            {
                Thread.Sleep(100);
                if (timerSW++ > 50)
                {
                    break;
                }
            }
            // Runs after the budgeted waits so the cleared texts are not overwritten by a task
            // still running.
            Form1_ReLoad();

            if (serialPort1.IsOpen)
            {
                try
                {
                    // The port is closed on a separate thread; the surrounding catch covers only
                    // starting that thread, while an error from Close itself is shown by
                    // CloseSerialOnExit.
                    Thread CloseSerConnectClose = new Thread(CloseSerialOnExit);
                    CloseSerConnectClose.Start();
                }
                catch (Exception)
                { /* */ }
            }
        }

        /// <summary>
        /// Thread body for the port close in UnlockComPort; an exception from Close is shown in a
        /// message box, not rethrown.
        /// </summary>
        private void CloseSerialOnExit()
        {
            try
            { serialPort1.Close(); }
            catch (Exception ex)
            { MessageBox.Show(ex.Message); }
        }

        /// <summary>
        /// Asks the device for its firmware version and stores the three numbers in SWversion,
        /// SWversionSubVersion_A and SWversionSubVersion_B. It returns false when nothing arrives,
        /// when the write fails or when a number will not parse. A non-empty reply without
        /// "SWVersion" still returns true and leaves the stored fields unchanged.
        /// </summary>
        private bool GetSWversion() 
        {
            string testLine;
            string delimStrC = @"[;\r.:]";
            string[] tPartsC;
            
            try
            {
                // Delay(200) gives the device time to answer; ReadExisting then returns only what
                // has arrived so far, without blocking.
                serialPort1.Write("v\r");
                Delay(200);

                // Check SW version first if connection works
                testLine = serialPort1.ReadExisting();
                // An empty read counts as no answer, so CheckAutoDetect tries again.
                if (testLine.Length == 0) { return false; }
            }
            catch
            {
                return false;
            }

            /********CHECK SWVERSION******/

            if (testLine.Contains("SWVersion"))
            {
                // The three numbers must be pieces 2, 3 and 4; for example, pieces "x",
                // "SWVersion", "5", "1", "2" give 5, 1 and 2.
                tPartsC = Regex.Split(testLine, delimStrC);
                try
                {
                    tPartsC[2] = tPartsC[2].Trim();
                    SWversion = Double.Parse(tPartsC[2]);
                    tPartsC[3] = tPartsC[3].Trim();
                    SWversionSubVersion_A = Double.Parse(tPartsC[3]);
                    tPartsC[4] = tPartsC[4].Trim();
                    SWversionSubVersion_B = Double.Parse(tPartsC[4]);
                }
                catch
                {
                    Console.WriteLine("error: " + tPartsC[0] + " - " + testLine);
                    return false;
                }
            }


            // Also reached when the reply lacks "SWVersion", so callers must not treat true as
            // proof that the fields were refreshed.
            return true;
        }

        /// <summary>
        /// Compares the version fields last stored by GetSWversion with a "major.minor.patch"
        /// string, so GetSWversion must have run first. A string that does not parse into three
        /// numbers returns false.
        /// </summary>
        private bool VerifySWVersionCompatibility(string inVersion)
        {
            string delimStrC = @"[;\r.:]";
            string[] tPartsC;
            double V1, V2A, V2B;
            V1 = 0;
            V2A = 0;
            V2B = 0;
            // inVersion uses the same separators as the device reply, but here the numbers are
            // pieces 0, 1 and 2.
            tPartsC = Regex.Split(inVersion, delimStrC);
            try
            {
                tPartsC[0] = tPartsC[0].Trim();
                V1 = Double.Parse(tPartsC[0]);
                tPartsC[1] = tPartsC[1].Trim();
                V2A = Double.Parse(tPartsC[1]);
                tPartsC[2] = tPartsC[2].Trim();
                V2B = Double.Parse(tPartsC[2]);
            }
            catch
            {
                Console.WriteLine("error: " + tPartsC[0] + " - " + inVersion);
                return false;
            }
            // The parts are compared in order, as one version number: true when the device's
            // version is not below inVersion. Example: device 6.0.0 against "5.1.0" gives true.
            if (V1 != SWversion)
                return V1 < SWversion;
            // With equal majors the second field decides; for example, a device at 4.9.9 against
            // "5.0.0" already returns false at the major check, since 5 is not below 4.
            if (V2A != SWversionSubVersion_A)
                return V2A < SWversionSubVersion_A;
            // Only when both leading fields match does the third decide, and equality counts as
            // compatible: a device at 5.0.0 against "5.0.0" gives true.
            return V2B <= SWversionSubVersion_B;
        }

        /// <summary>
        /// Identifies the device on the already-open serialPort1. Only an empty or failing version
        /// read leads to a retry; the first reply that GetSWversion accepts decides the result at
        /// once.
        /// </summary>
        private bool CheckAutoDetect()
        {
            int counter = 0;
            // The post-increment lets counter values 0 to 5 pass, so there are at most six
            // attempts.
            while (counter++ <= 5)
            {
                
                if (GetSWversion())
                {
                    if (VerifySWVersionCompatibility("5.0.0")) //check if firmware version needs new approach with syntax on?
                    {
                        UnitConnected = true;
                        HandleSyntaxSwitch(1);
                    }
                    else
                    {
                        // Older firmware gets no syntax command and runs with NewAccessMethode
                        // cleared.
                        NewAccessMethode = false;
                    }

                    // Set before GetTypID runs, whichever firmware branch was taken.
                    UnitConnected = true;

                    // TypID is read after this call and checked right below.
                    GetTypID();

                    // Only TypID 49 to 60 inclusive is accepted. Otherwise the flags are cleared
                    // and the syntax switch is left as is; ComConnect_Click, AutoDetect_Click and
                    // the port scan call HandleSyntaxSwitch(0) before closing.
                    if (TypID >= 49 && TypID <= 60)
                    {
                        aliveCounter = 0;
                        return true;
                    }
                    else
                    {
                        UnitConnected = false;
                        NewAccessMethode = false;
                        return false;
                    }

                }
            }
            return false;
        }

        /// <summary>
        /// Polls for a "SWVersion" reply after a device reset, for up to 21 rounds of a write
        /// followed by Delay(200). It does not parse or store the version.
        /// </summary>
        private bool CheckAutoDetectAfterReset()
        {
            int counter = 0;
            // Counter values 0 to 20 pass, so there are 21 rounds.
            while (counter++ <= 20)
            {
                try
                {
                    // Only a write timeout is swallowed; other exceptions, such as a closed port,
                    // propagate to the caller.
                    serialPort1.Write("v\r");
                }
                catch (System.TimeoutException)
                { 
                    /* */
                }

                Delay(200);
                // Any buffered text containing "SWVersion" counts, including an answer to an
                // earlier request.
                if (serialPort1.ReadExisting().Contains("SWVersion"))
                {
                    return true;
                }
                
            }
            return false;
        }

        /// <summary>
        /// state 1 switches the device into syntax mode and sets NewAccessMethode and syntaxSwitch;
        /// any other value switches it back.
        /// </summary>
        private void HandleSyntaxSwitch(int state) 
        {
            if (state == 1) 
            {
                // A reply containing "error" gets exactly one retry; if the retry also returns
                // "error", both flags end up false.
                if (SendCmd("ps syntax on").Contains("error"))
                {
                    NewAccessMethode = true;
                    if (SendCmd("ps syntax on").Contains("error") == false)
                    {
                        NewAccessMethode = true;
                        syntaxSwitch = true;
                    }
                    else
                    {
                        NewAccessMethode = false;
                        syntaxSwitch = false;
                    }

                }
                else
                {
                    NewAccessMethode = true;
                    syntaxSwitch = true;
                }
            }
            else 
            {
                // "ps syntax off" is sent only while syntaxSwitch is set, so repeated calls with 0
                // send it at most once, and a device that never had syntax turned on gets no
                // command.
                if (syntaxSwitch == true)
                {
                    if (SendCmd("ps syntax off").Contains("error")) {
                        NewAccessMethode = false;
                    }
                    // syntaxSwitch is cleared whatever the reply, so a second call with 0 sends
                    // nothing.
                    syntaxSwitch = false;

                }
            }
        }

        /// <summary>
        /// Tries every port at 115200 baud only, without the 38400 fallback of CheckBaudRate, and
        /// stops at the first port that passes CheckAutoDetect.
        /// </summary>
        private void AutoDetect_Click(object sender, EventArgs e)
        {
            label2.Text = "connecting...";
            label2.Refresh();
            ComConnect.Visible = false;
            cbPort.Visible = false;

            // For each port a new SerialPort replaces serialPort1, with 500 ms read and write
            // timeouts; a port that fails to open is skipped silently.
            foreach (string s in System.IO.Ports.SerialPort.GetPortNames())
            {
                serialPort1 = new System.IO.Ports.SerialPort(s, 115200);
                serialPort1.ReadTimeout = 500;
                serialPort1.WriteTimeout = 500;
                if (serialPort1.IsOpen == false)
                {
                    try
                    {
                        serialPort1.Open();
                    }
                    catch (Exception) { /* */ }
                }

                // The label is refreshed by hand because the loop runs on the UI thread and the
                // form does not repaint on its own until the handler returns.
                label2.Text = "checking Port: " + serialPort1.PortName.ToString();
                label2.Refresh();
                if (serialPort1.IsOpen)
                {
                    // On success the port stays open and locked by setup_form; on failure, syntax
                    // is turned off and the port is closed before the next one is tried.
                    if (CheckAutoDetect() == true)
                    {
                        setup_form();
                        return;
                    }
                    else
                    {
                        HandleSyntaxSwitch(0);
                        serialPort1.Close();
                    }
                }
            }
            // Reached only when no port passed; the button text is restored after the message box
            // closes.
            autoDetect.Text = "failed";
            UnitConnected = false;
            MessageBox.Show("Could not connect, please check connection!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            ComConnect.Visible = true;
            cbPort.Visible = true;
            autoDetect.Visible = true;
            label2.Text = "Port:";
            autoDetect.Text = "auto detect";
            return;
        }

        /// <summary>
        /// Lists the ports and labels each one whose device is detected with its ID. Every probed
        /// port is closed again, so the scan never leaves a connection open.
        /// </summary>
        private void button_scan_Click(object sender, EventArgs e)
        {
            string devID = "";
            int itemindex = 0;


            ComConnect.Visible = false;
            cbPort.Visible = false;
            autoDetect.Visible = false;

            // The list is rebuilt from scratch, which drops any "- ID" labels from an earlier
            // scan.
            cbPort.Items.Clear();

            try
            {
                foreach (string s in System.IO.Ports.SerialPort.GetPortNames())
                {
                    cbPort.Items.Add(s);
                    label2.Text = "scanning...";
                    label2.Refresh();
                }
                // With no ports, Items[0] throws; the exception is caught and only logged.
                cbPort.Text = cbPort.Items[0].ToString();
            }
            catch(Exception)
            {
                Console.WriteLine("Exception1");
            }



            // GetPortNames is called again here, so a port that appears between the two loops is
            // probed but has no entry to relabel.
            foreach (string s in System.IO.Ports.SerialPort.GetPortNames())
            {
                serialPort1 = new System.IO.Ports.SerialPort(s, 115200);
                label2.Text = "scanning..." + s;
                label2.Refresh();
                serialPort1.ReadTimeout = 500;
                serialPort1.WriteTimeout = 500;
                if (serialPort1.IsOpen == false)
                {
                    try
                    {
                        serialPort1.Open();
                    }
                    catch
                    { /* */}
                }

                if (serialPort1.IsOpen)
                {
                    // UnitConnected is set for the duration of the probe and cleared again after
                    // the port is closed.
                    UnitConnected = true;
                    if (CheckAutoDetect() == true)
                    {
                        // A result containing "false" counts as no ID, and the entry keeps the
                        // plain port name.
                        devID = GetDeviceID();
                        if (devID.Contains("false") == false)
                        {
                            try
                            {
                                // Entries become "PORT- ID", such as "COM3- 123"; CheckBaudRate
                                // passes the name through RemoveTailString with "-" before
                                // opening. If IndexOf returns -1, RemoveAt throws and the catch
                                // logs it.
                                itemindex = cbPort.Items.IndexOf(serialPort1.PortName.ToString());
                                cbPort.Items.RemoveAt(itemindex);
                                cbPort.Items.Insert(itemindex, serialPort1.PortName.ToString() + "- " + devID);
                            }
                            catch (Exception)
                            {
                                Console.WriteLine("Exception3");
                            }
                        }
                    }

                    // Runs for every opened port, detected or not, so a port that got "ps syntax
                    // on" is switched back before closing.
                    HandleSyntaxSwitch(0);
                    serialPort1.Close();

                    UnitConnected = false;
                }
            }

            autoDetect.Visible = true;
            ComConnect.Visible = true;
            cbPort.Visible = true;
            label2.Text = "Port:";
        }

        /// <summary>
        /// When the window closes with the port open, timer1 is stopped and Delay(500) runs before
        /// the port is closed on its own thread.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (serialPort1.IsOpen == true)
            {
                timer1.Stop();
                // Stopping timer1 before the delay gives the timer's work time to end before the
                // port closes.
                Delay(500);

                try
                {
                    Thread CloseSerConnectClose = new Thread(CloseSerialOnExitFormClose);
                    CloseSerConnectClose.Start();
                }
                catch (Exception)
                { /* */ }
            }
        }

        /// <summary>
        /// Locks the form to the connected port, enables download and upload, and starts
        /// DownloadAsync.
        /// </summary>
        private void setup_form()
        {
            // The reset has to run first, because it disables b_download and buttonUpload, which
            // are enabled again below.
            Form1_ReLoad();

            ComConnect.Visible = false;
            cbPort.Visible = false;
            button_scan.Visible = false;
            label2.Text = "Port locked to: " + serialPort1.PortName.ToString();
            label2.Refresh();
            unlock_com_port.Visible = true;
            autoDetect.Visible = false;

            UnitConnected = true;
            gbConfig.BackColor = Color.SpringGreen;
            gbConfig.Refresh();

            b_download.Enabled = true;
            buttonUpload.Enabled = true;

            // DownloadAsync is started last, after the port has been locked in the UI and the
            // buttons enabled.
            DownloadAsync();
        }

        /// <summary>
        /// Thread body for the close in Form1_FormClosing; an exception from Close is shown in a
        /// message box.
        /// </summary>
        private void CloseSerialOnExitFormClose()
        {
            try
            {
                serialPort1.Close();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Closing raises Form1_FormClosing, which closes an open port.
        /// </summary>
        private void NowClose(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Opens the named port at 115200 baud and, if no device answers, at 38400 baud.
        /// BaudRateDetected separates "no answer at this rate" from an answer with a false result,
        /// such as a login lockout.
        /// </summary>
        private bool CheckBaudRate(string SerialPortName)
        {
            bool return_value = false;

            // Strips the "- ID" label that the scan may have added to the combo-box text.
            SerialPortName = RemoveTailString(SerialPortName, "-");
            // Every call replaces serialPort1, so afterwards the rest of the form uses the port at
            // whichever rate was tried last.
            serialPort1 = new System.IO.Ports.SerialPort(SerialPortName, 115200);
            serialPort1.ReadTimeout = 500;
            serialPort1.WriteTimeout = 500;
            if (serialPort1.IsOpen == false)
            {
                try
                {
                    serialPort1.Open();
                }
                catch (Exception)
                {
                    return false;
                }
            }
            else
            {
                return false;
            }

            // A false result with BaudRateDetected set, such as the "error" reply, returns false
            // here without trying 38400.
            return_value = CheckAutoDetect_variableBaudRate();
            if (BaudRateDetected == false)
            {
                serialPort1.Close();
                // The 115200 port is closed before the same port is reopened at 38400, since two
                // handles cannot hold it open at once.
                serialPort1 = new System.IO.Ports.SerialPort(SerialPortName, 38400);
                serialPort1.ReadTimeout = 500;
                serialPort1.WriteTimeout = 500;
            }
            else
            {
                return return_value;
            }

            if (serialPort1.IsOpen == false)
            {
                try
                {
                    serialPort1.Open();
                }
                catch (Exception)
                {
                    return false;
                }
            }
            else
            {
                return false;
            }

            // If no device answers at 38400 either, the port is closed; if a device answers but
            // the result is false, the port stays open.
            return_value = CheckAutoDetect_variableBaudRate();
            if (BaudRateDetected == false)
            {
                serialPort1.Close();
                return false;
            }
            return return_value;
        }

        /// <summary>
        /// Checks whether the device answers at the current baud rate. Up to four rounds each send
        /// "v\r" and wait for a non-empty reply. "SWVersion", "usr" or "pswd" mean a device is
        /// there; "error" means a device is there but login is blocked.
        /// </summary>
        private bool CheckAutoDetect_variableBaudRate()
        {
            string testLine = " ";
            int counter = 0, errCounter = 0;

            // Counter values 0 to 3 pass, so there are at most four rounds.
            while (counter++ <= 3)
            {
                try
                {
                    // Reading first discards anything left in the input buffer, so the text
                    // checked below is the reply to this request.
                    testLine = serialPort1.ReadExisting();
                    serialPort1.Write("v\r");
                    Delay(500);
                }
                catch (System.TimeoutException)
                {
                    BaudRateDetected = false;
                    return false;
                } 
                Delay(500);
                Delay(500);

                // errCounter is not reset between rounds, so the fourth empty read in total ends
                // the check with false; non-empty text that matches none of the words starts the
                // next round.
                do
                {
                    testLine = serialPort1.ReadExisting();
                    Delay(200);
                    if (testLine.Length == 0)
                    {
                        if (errCounter++ > 2)
                        {
                            BaudRateDetected = false;
                            return false;
                        }
                    }
                    else { break; }
                } while (true);

                if (testLine.Contains("SWVersion"))
                {
                    BaudRateDetected = true;
                    return true;
                }
                else if (testLine.Contains("usr"))
                {
                    BaudRateDetected = true;
                    return true;
                }
                else if (testLine.Contains("pswd"))
                {
                    BaudRateDetected = true;
                    return true;
                }
                else if (testLine.Contains("error")) {
                    // BaudRateDetected is still set to true here, so CheckBaudRate does not retry
                    // at the other rate and returns false.
                    MessageBox.Show("Too many wrong logins! Login blocked for 10seconds.", "INFO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    BaudRateDetected = true;
                    return false;            
                }
            }

            // Reached after four non-empty replies that matched none of the expected words.
            BaudRateDetected = false;
            return false;


        }

        /// <summary>
        /// Reads a configuration file line by line into the form's controls until it reaches a line
        /// containing "END". Each line is split into a key and a value at its first ':', and keys
        /// not listed in the switch are ignored.
        /// </summary>
        private void OpenConfigurationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Stream myStream = null;
            OpenFileDialog openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            StringBuilder rtbrecord = new StringBuilder();
            int subtractor = 0;
            string varstringLine = " ";
            string param = " ";

            openFileDialog1.Filter = "config files (*.cnf)|*.cnf|All files (*.*)|*.*";
            // FilterIndex counts from 1, so 2 preselects "All files".
            openFileDialog1.FilterIndex = 2;
            openFileDialog1.RestoreDirectory = true;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    if ((myStream = openFileDialog1.OpenFile()) != null)
                    {
                        using (myStream)
                        {
                            System.IO.StreamReader configFile = new System.IO.StreamReader(myStream);
                            

                            // The line containing "END" is still parsed by the switch before the
                            // loop stops, so it also needs a ':'. A file without it runs into
                            // ReadLine returning null, and the exception ends in the catch.
                            while (varstringLine.Contains("END") == false)
                            {
                                varstringLine = configFile.ReadLine();
                                // subtractor points one character before the first ':'; a line
                                // without ':' makes it -2, and Remove then throws, which ends in
                                // the catch.
                                subtractor = varstringLine.IndexOf(":") - 1;
                                // The character just before ':' is dropped, so a line "temp :25"
                                // gives IndexOf 5, subtractor 4 and the key "temp".
                                param = varstringLine.Remove(subtractor);
                                // The value starts two characters after the key's end, right after
                                // the ':'; for "temp :25" that is index 6, giving "25".
                                subtractor = subtractor + 2;

                                // Keys must match exactly, including case, and the last line with
                                // a given key wins.
                                switch (param)
                                {
                                    case "language":
                                        tb_language.Text = varstringLine.Substring(subtractor);
                                        break; ;
                                    case "display_intensity":
                                        intensity.Text = varstringLine.Substring(subtractor);
                                        cB_intensity.Text = varstringLine.Substring(subtractor);
                                        break; ;
                                    case "temp":
                                        tb_temp.Text = varstringLine.Substring(subtractor);
                                        break; ;
                                    case "tc":
                                        tb_tc.Text = varstringLine.Substring(subtractor);
                                        break; ;
                                    case "spup":
                                        tb_spup.Text = varstringLine.Substring(subtractor);
                                        break; ;
                                    case "splow":
                                        tb_splow.Text = varstringLine.Substring(subtractor);
                                        break; ;
                                    case "hyst":
                                        tb_hyst.Text = varstringLine.Substring(subtractor);
                                        break; ;
                                    case "respdelay":
                                        tb_respdelay.Text = varstringLine.Substring(subtractor);
                                        break; ;
                                    case "swindicator":
                                        swIndicator.Text = varstringLine.Substring(subtractor);
                                        break; ;
                                    case "swlogic":
                                        swLogic.Text = varstringLine.Substring(subtractor);
                                        break; ;
                                    case "opmodestore":
                                        opModeStore.Text = varstringLine.Substring(subtractor);
                                        break; ;
                                    case "service_timer":
                                        cBServiceTimer.Text = varstringLine.Substring(subtractor);
                                        cBFMULABServiceTimer.Text = varstringLine.Substring(subtractor);
                                        break; ;
                                    case "service_timer_value":
                                        mBServiceTimerTime.Text = varstringLine.Substring(subtractor);
                                        FMULABserviceTime.Text = varstringLine.Substring(subtractor);
                                        break; ;
                                    case "cur_start":
                                        tb_ib.Text = varstringLine.Substring(subtractor);
                                        break; ;
                                    case "cur_end":
                                        tb_ie.Text = varstringLine.Substring(subtractor);
                                        break; ;
                                    case "cur_fct":
                                        StromFkt.Text = varstringLine.Substring(subtractor);
                                        break; ;
                                    case "man_war":
                                        manWarnung.Text = varstringLine.Substring(subtractor);
                                        break; ;
                                    case "man_war_ind":
                                        warStromIndikator.Text = varstringLine.Substring(subtractor);
                                        break; ;
                                    case "IO_Toffset":
                                        IO_Toffset.Text = varstringLine.Substring(subtractor);
                                        break; ;
                                    case "IO_TempType":
                                        IO_Ttyp.Text = varstringLine.Substring(subtractor);
                                        break; ;
                                    case "IO_TempComp":
                                        IO_Tcomp.Text = varstringLine.Substring(subtractor);
                                        break; ;
                                    case "IO_CompDirection":
                                        IO_TLVLdir.Text = varstringLine.Substring(subtractor);
                                        break; ;
                                    case "IO_TempLVL":
                                        IO_TLVL.Text = varstringLine.Substring(subtractor);
                                        break; ;
                                    case "IO_TempHyst":
                                        IO_TLVLhyst.Text = varstringLine.Substring(subtractor);
                                        break; ;
                                    case "IO_TempAlarm":
                                        IO_TAL.Text = varstringLine.Substring(subtractor);
                                        break; ;
                                    case "IO_DIN":
                                        IO_din.Text = varstringLine.Substring(subtractor);
                                        break; ;
                                    case "lan_ip":
                                        tb_lan_ip.Text = varstringLine.Substring(subtractor);
                                        break; ;
                                    case "lan_gw":
                                        tb_lan_gw.Text = varstringLine.Substring(subtractor);
                                        break; ;
                                    case "lan_nm":
                                        tb_lan_nmask.Text = varstringLine.Substring(subtractor);
                                        break; ;



                                    case "LAB_TempOffset":
                                        FMULAB_TEMP.Text = varstringLine.Substring(subtractor);
                                        break; ;
                                    case "LAB_TempType":
                                        cB_TempTyp.Text = varstringLine.Substring(subtractor);
                                        break; ;
                                    case "LAB_TempCompMode":
                                        cB_TempKomp.Text = varstringLine.Substring(subtractor);
                                        break; ;
                                    case "LAB_TempComp":
                                        FMULAB_TEMP_COMP.Text = varstringLine.Substring(subtractor);
                                        break; ;
                                    case "LAB_TempUnit":
                                        FMULAB_TEMP_UNIT.Text = varstringLine.Substring(subtractor);
                                        break; ;

                                    case "LAB_MeasA":
                                        cB_measA.Text = varstringLine.Substring(subtractor);
                                        break; ;
                                    case "LAB_MeasB":
                                        cB_measB.Text = varstringLine.Substring(subtractor);
                                        break; ;
                                    case "LAB_MeasC":
                                        cB_measC.Text = varstringLine.Substring(subtractor);
                                        break; ;
                                }




                            }
                            // Reached only when every line up to the "END" line parsed; on an
                            // exception, controls filled so far keep their new values.
                            configFile.Close();

                            // Not set when reading fails, because the exception skips this line.
                            downloadHappened = true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Could not read file from disk. Original error: " + ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
    }
}
