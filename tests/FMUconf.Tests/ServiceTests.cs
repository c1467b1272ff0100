/*
 * Exercises the form's service functions against a Device: error-log reads and saving, remote
 * calibration, the Bluetooth option key and power, clock sync, FLP parameter transfer and files,
 * and adapter-level changes. Before most button handlers the tests call Quiet, so the live poll is
 * paused and cannot take a reply line. Checks compare the form's controls with the lines recorded
 * in device.Received. They often filter out pg lines, v lines or empty lines first, so the exact
 * order of the commands a handler sends is part of what is tested.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SimpleSerial;
using Xunit;

namespace FMUconf.Tests
{
    public class ServiceTests
    {
        /// <summary>
        /// True when the page is currently among tabControl1's pages, that is, when the form shows
        /// it for this unit.
        /// </summary>
        static bool HasPage(Form1 form, string page)
        {
            TabControl tabs = Ui.Get<TabControl>(form, "tabControl1");
            TabPage tabPage = Ui.Get<TabPage>(form, page);
            return Ui.Run(() => tabs.TabPages.Contains(tabPage));
        }

        /// <summary>
        /// Pauses the live poll as the handlers do (timer1 off) and lets a poll step in flight finish: such a step can
        /// take the reply line that the handler then waits for until its read times out.
        /// </summary>
        static void Quiet(Form1 form)
        {
            Timer timer = Ui.Get<Timer>(form, "timer1");
            Ui.Run(() => timer.Stop());
            // The test fails if taskRunning never clears within the wait.
            Assert.True(Ui.WaitUntil(() => !Ui.Get<bool>(form, "taskRunning")));
        }

        [Fact]
        public void J12_ErrorLogReadsAllLatest100AndLatest20()
        {
            using (var device = new Device())
            {
                Form1 form = Ui.Connect(device);
                try
                {
                    // on the shown error log page, clicked while a poll step is in flight: it must not take log lines
                    TabControl tabs = Ui.Get<TabControl>(form, "tabControl1");
                    TabPage settings = Ui.Get<TabPage>(form, "tabPage3");
                    Ui.Run(() => tabs.SelectedTab = settings);
                    // The click must land while a poll step runs, so the test waits for a reading
                    // and taskRunning at the same time.
                    Assert.True(Ui.WaitUntil(() => Ui.Text(form, "tb_meas") != "" && Ui.Get<bool>(form, "taskRunning")));
                    Ui.Click(form, "getErrorLog100_Click");
                    string[] latest100 = Ui.Items(form, "errorLogBox");
                    // Expects 45 numbered entries, with 011 at index 10 and 045 at index 44, and
                    // no ENTER line in the list.
                    Assert.Equal(45, latest100.Length);
                    Assert.StartsWith("011 ", latest100[10]);
                    Assert.StartsWith("045 ", latest100[44]);
                    Assert.DoesNotContain(latest100, entry => entry.Contains("ENTER"));

                    Ui.Click(form, "getErrorLog20_Click");
                    string[] latest20 = Ui.Items(form, "errorLogBox");
                    // Remove(4, 18) drops the 18 characters after the four-character number
                    // prefix, so the latest 20 are compared with the first 20 of the latest 100 on
                    // the rest of each entry only.
                    Assert.Equal(latest100.Take(20).Select(entry => entry.Remove(4, 18)), latest20.Select(entry => entry.Remove(4, 18)));

                    Ui.Click(form, "GetErrorLog_Click");
                    Assert.Equal(latest100.Select(entry => entry.Remove(4, 18)), Ui.Items(form, "errorLogBox").Select(entry => entry.Remove(4, 18)));
                    // the poll resumes between the reads
                    string[] received = device.Received.SkipWhile(line => line != "ei 100").Where(line => !line.StartsWith("pg ") && line != "v").ToArray();
                    Assert.Equal(new[] { "ei 100", "", "", "", "", "ei 20", "", "ps tsk stop", "ei all", "", "", "", "", "ps tsk start" }, received);
                }
                finally
                {
                    Ui.Close(form);
                }
            }
        }

        [Fact]
        public void J13_SaveErrorLogWritesTheListToTheChosenFile()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
            using (var device = new Device())
            {
                Form1 form = Ui.Connect(device);
                try
                {
                    Quiet(form);
                    Ui.Click(form, "GetErrorLog_Click");
                    string[] entries = Ui.Items(form, "errorLogBox");
                    Ui.Answer(file);
                    Ui.Click(form, "ButtonSaveErrorLog_Click");
                    // Entries are written back to back with no separator added, and the first one
                    // starts with 001.
                    Assert.Equal(string.Concat(entries), File.ReadAllText(file));
                    Assert.StartsWith("001 ", File.ReadAllText(file));
                }
                finally
                {
                    Ui.Close(form);
                    File.Delete(file);
                }
            }
        }

        [Fact]
        public void J18_RemoteCalibrationCal1AndCal2ShowTheNewGradientAndOffset()
        {
            using (var device = new Device("--typid 38 --adapter 4"))
            {
                Form1 form = Ui.Connect(device);
                try
                {
                    Assert.True(HasPage(form, "tabPage5"));
                    // The gradient before calibration reads 98,50.
                    Assert.Equal("98,50", Ui.Text(form, "tb_grad_akt_FWC"));
                    Quiet(form);
                    Ui.Click(form, "Button_cal1_FWC_Click");
                    // Cal1 sends ps eich1 700, then shows the new gradient 10,03 and offset 10,00.
                    Assert.Contains("ps eich1 700", device.Received);
                    Assert.Equal("OK", Ui.Text(form, "mb_calstatus"));
                    Assert.Equal("10,03", Ui.Text(form, "tb_grad_akt_FWC"));
                    Assert.Equal("10,00", Ui.Text(form, "tb_offset_akt_FWC"));

                    Ui.SetText(form, "tb_cal2_FWC", "4,01");
                    Quiet(form);
                    Ui.Click(form, "Button_cal2_FWC_Click");
                    // 4,01 goes out as 401 with the comma dropped. The next three lines must be an
                    // empty line, pg LF_AKT and pg LF_ALT, in that order.
                    Assert.Equal(new[] { "ps eich2 401", "", "pg LF_AKT", "pg LF_ALT" }, device.Received.SkipWhile(line => line != "ps eich2 401").Take(4));
                    Assert.Equal("OK", Ui.Text(form, "mb_calstatus"));
                    Assert.Equal("10,01", Ui.Text(form, "tb_grad_akt_FWC"));
                    Assert.Equal("10,03", Ui.Text(form, "tb_offset_akt_FWC"));
                }
                finally
                {
                    Ui.Close(form);
                }
            }
        }

        [Fact]
        public void J19_BluetoothOptionKeyIsRefused()
        {
            using (var device = new Device("--bt hw"))
            {
                Form1 form = Ui.Connect(device);
                try
                {
                    Assert.True(HasPage(form, "tabPage6"));
                    Ui.SetText(form, "mb_btoptionKey", "1234-5678-9ABC");
                    Quiet(form);
                    Ui.Click(form, "Button_btkey_Click");
                    // The dashes are removed from the key before it is sent.
                    Assert.Contains("ps btfreecode 123456789ABC", device.Received);
                    Assert.Equal("wrong key", Ui.Text(form, "licenceKeyInfoTxt"));
                    // After the refusal the button stays enabled and the box is not set to
                    // ACTIVATED.
                    Assert.True(Ui.Run(() => Ui.Get<Control>(form, "button_btkey").Enabled));
                    Assert.NotEqual("ACTIVATED", Ui.Text(form, "mb_btoptionKey"));
                }
                finally
                {
                    Ui.Close(form);
                }
            }
        }

        /// <summary>Chooses DISABLE then ENABLE, uploading each; the name box follows the choice and the read-back.</summary>
        static void UploadBluetoothPower(Device device, Form1 form, string powerBox, string nameBox)
        {
            ComboBox power = Ui.Get<ComboBox>(form, powerBox);
            Control name = Ui.Get<Control>(form, nameBox);
            // Both controls start at ENABLE with the name box enabled, so each of the two passes
            // changes the state.
            Assert.Equal("ENABLE", Ui.Run(() => power.Text));
            Assert.True(Ui.Run(() => name.Enabled));
            foreach (string state in new[] { "DISABLE", "ENABLE" })
            {
                Ui.Run(() => power.SelectedItem = state);
                // The name box follows the choice before anything is uploaded.
                Assert.Equal(state == "ENABLE", Ui.Run(() => name.Enabled));
                Ui.Click(form, "ButtonUpload_Click");
                string[] received = device.Received;
                // LastIndexOf finds this pass's set command even though the earlier pass's command
                // is still in the list. The very next line must be the read-back pg btpwr.
                int set = Array.LastIndexOf(received, state == "ENABLE" ? "ps btpwr ON" : "ps btpwr OFF");
                Assert.Equal("pg btpwr", received[set + 1]);
                Assert.Equal(state, Ui.Run(() => power.Text));
                Assert.Equal(state == "ENABLE", Ui.Run(() => name.Enabled));
            }
        }

        [Fact]
        public void J20_BluetoothPowerIsUploadedAndReadBack()
        {
            // The default unit is checked through cb_bt_pwr and tb_btname, and the --typid 3B unit
            // through the FMULAB controls.
            foreach (string unit in new[] { "", "--typid 3B" })
            {
                using (var device = new Device("--bt on " + unit))
                {
                    Form1 form = Ui.Connect(device);
                    try
                    {
                        if (unit == "")
                        {
                            UploadBluetoothPower(device, form, "cb_bt_pwr", "tb_btname");
                        }
                        else
                        {
                            UploadBluetoothPower(device, form, "FMULAB_bt_pwr", "FMULAB_bt_name");
                        }
                    }
                    finally
                    {
                        Ui.Close(form);
                    }
                }
            }
        }

        static double ClockGap(Form1 form, string unit, string pc)
        {
            // Both labels are parsed with the invariant culture in the same format. The gap is
            // absolute, so it does not matter which clock is ahead.
            const string format = "dd.MM.yy/HH:mm:ss";
            DateTime unitTime = DateTime.ParseExact(Ui.Text(form, unit), format, CultureInfo.InvariantCulture);
            return Math.Abs((DateTime.ParseExact(Ui.Text(form, pc), format, CultureInfo.InvariantCulture) - unitTime).TotalSeconds);
        }

        [Fact]
        public void J21_TimeSyncSetsTheUnitClockAndShowsItBesideThePc()
        {
            using (var device = new Device())
            {
                Form1 form = Ui.Connect(device);
                try
                {
                    // Before sync the two clocks are 80 to 86 seconds apart. After sync the gap
                    // must be 0 to 2 seconds.
                    Assert.InRange(ClockGap(form, "FMU_FMUtime", "FMUwindowsTime"), 80, 86);
                    Quiet(form);
                    Ui.Click(form, "SyncSysTime_Click");
                    Assert.Equal("Time Sync Done", Ui.Messages.Last());
                    Assert.InRange(ClockGap(form, "FMU_FMUtime", "FMUwindowsTime"), 0, 2);
                    // The stamp after ps TIME is 13 characters long. Its last character is the day
                    // of week as .NET numbers it, Sunday 0 to Saturday 6.
                    string stamp = device.Received.Last(line => line.StartsWith("ps TIME ")).Substring(8);
                    Assert.Equal(13, stamp.Length);
                    Assert.Equal(((int)DateTime.Now.DayOfWeek).ToString(), stamp.Substring(12));

                    Quiet(form);
                    Ui.Click(form, "SyncSysTime1_Click");
                    // The second sync button adds one more ps TIME line, two in all, and the
                    // FMULAB labels show the synced clock.
                    Assert.Equal(2, device.Received.Count(line => line.StartsWith("ps TIME ")));
                    Assert.InRange(ClockGap(form, "FMULAB_FMUtime", "FMULABwindowsTime"), 0, 2);
                }
                finally
                {
                    Ui.Close(form);
                }
            }
        }

        [Fact]
        public void J22_J25_FlpDownloadUploadSaveAndOpen()
        {
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".flp");
            using (var device = new Device())
            {
                Form1 form = Ui.Connect(device);
                try
                {
                    Quiet(form);
                    Ui.Click(form, "Flp_download_Click");
                    // Indexes 0 to 28 without 9, 10 and 11 give 26 pg getflp reads in ascending
                    // order.
                    string[] indexes = Enumerable.Range(0, 29).Where(index => index < 9 || index > 11).Select(index => "pg getflp " + index).ToArray();
                    // Empty lines are dropped. The sequence must start with ps FMFLPINIT and ps
                    // copy_flp_from_fm and end with pg flpversion.
                    Assert.Equal(new[] { "ps FMFLPINIT", "ps copy_flp_from_fm" }.Concat(indexes).Concat(new[] { "pg flpversion" }), device.Received.SkipWhile(line => line != "ps FMFLPINIT").Where(line => line != ""));
                    Assert.Equal("0602", Ui.Text(form, "maskedTextBox0"));
                    Assert.Equal("7.00", Ui.Text(form, "maskedTextBox14"));
                    Assert.Equal("100", Ui.Text(form, "maskedTextBox27"));
                    Assert.Equal("EN 1.4", Ui.Text(form, "flp_version"));

                    Ui.SetText(form, "maskedTextBox16", "60.00");
                    Ui.SetText(form, "maskedTextBox20", "3");
                    Quiet(form);
                    Ui.Click(form, "Flp_upload_Click");
                    // Only the two edited boxes are uploaded, each as ps flpset with its index and
                    // value, in box order.
                    Assert.Equal(new[] { "ps flpset 16 60.00", "ps flpset 20 3" }, device.Received.Where(line => line.StartsWith("ps flpset")));

                    Ui.Answer(file);
                    Ui.Click(form, "SaveFLPToolStripMenuItem_Click");
                    string[] lines = File.ReadAllLines(file);
                    Assert.Equal(new[] { "E1 :0602", "E2 :0.0" }, lines.Take(2));
                    Assert.Equal(new[] { "S9 :3", "S10 :1", "D1 :0.000" }, lines.Skip(17).Take(3));
                    // Skip(25) leaving exactly these two lines means the saved file has 27 lines,
                    // ending with END :.
                    Assert.Equal(new[] { "D7 :0", "END :" }, lines.Skip(25));

                    // Three boxes are cleared, and opening the same file must refill them, with
                    // maskedTextBox28 coming back as 0.
                    Ui.SetText(form, "maskedTextBox0", "");
                    Ui.SetText(form, "maskedTextBox20", "");
                    Ui.SetText(form, "maskedTextBox28", "");
                    Ui.Answer(file);
                    Ui.Click(form, "OpenFLPToolStripMenuItem_Click");
                    Assert.Equal("0602", Ui.Text(form, "maskedTextBox0"));
                    Assert.Equal("3", Ui.Text(form, "maskedTextBox20"));
                    Assert.Equal("0", Ui.Text(form, "maskedTextBox28"));
                }
                finally
                {
                    Ui.Close(form);
                    File.Delete(file);
                }
            }
            // A unit on older firmware unplugged during the upload: the bar is reset and polling goes on.
            using (var device = new Device("--fw 4.9.0"))
            {
                Form1 form = Ui.Connect(device);
                try
                {
                    Quiet(form);
                    // With the device disposed, the upload throws. Record.Exception catches it, so
                    // the state after the failure can be checked: timer1 running again and the
                    // progress bar at 0.
                    device.Dispose();
                    Ui.SetText(form, "maskedTextBox16", "60.00");
                    Assert.NotNull(Record.Exception(() => Ui.Click(form, "Flp_upload_Click")));
                    Assert.True(Ui.Run(() => Ui.Get<Timer>(form, "timer1").Enabled && Ui.Get<ProgressBar>(form, "progress_readbuffer").Value == 0));
                }
                finally
                {
                    Ui.Close(form);
                }
            }
        }

        [Fact]
        public void J26_DebugAdapterChangeShowsTheNewLevelAfterDownload()
        {
            using (var device = new Device())
            {
                Form1 form = Ui.Connect(device);
                try
                {
                    // The default device starts at Debug User.
                    Assert.Equal("Debug User", Ui.Text(form, "toolStripStatusLabel_adaptertype"));
                    Quiet(form);
                    Ui.Click(form, "ButDebug_config_Click_1");
                    // The new level shows only after the download. At Config User, flp_download is
                    // disabled and tabPage1 is hidden.
                    Ui.Click(form, "B_download_Click");
                    Assert.Equal("Config User", Ui.Text(form, "toolStripStatusLabel_adaptertype"));
                    Assert.False(Ui.Run(() => Ui.Get<Control>(form, "flp_download").Enabled));
                    Assert.False(HasPage(form, "tabPage1"));

                    Quiet(form);
                    Ui.Click(form, "ButDebug_oem_Click");
                    // The port is closed, and the test waits for serialPort1 to report closed
                    // before connecting again and reading the OEM level.
                    Ui.Click(form, "Unlock_com_port_Click_1");
                    Assert.True(Ui.WaitUntil(() => !Ui.Get<System.IO.Ports.SerialPort>(form, "serialPort1").IsOpen));
                    Ui.Click(form, "ComConnect_Click");
                    Assert.Equal("OEM User", Ui.Text(form, "toolStripStatusLabel_adaptertype"));
                    Assert.True(HasPage(form, "tabPage1"));
                    Assert.False(HasPage(form, "tabPage4"));

                    Quiet(form);
                    Ui.Click(form, "ButDebug_debug_Click");
                    // Collects the bc cxhal lines and the single-digit lines. The wait gives up
                    // after 2000 ms without failing, and the assertion then requires one bc cxhal
                    // and one digit for each change, in click order.
                    Func<string[]> changes = () => device.Received.Where(line => line == "bc cxhal" || line.Length == 1 && char.IsDigit(line[0])).ToArray();
                    Ui.WaitUntil(() => changes().Length == 6, 2000);
                    Assert.Equal(new[] { "bc cxhal", "2", "bc cxhal", "4", "bc cxhal", "1" }, changes());
                }
                finally
                {
                    Ui.Close(form);
                }
            }
        }
    }
}
