/*
 * Checks how Form1 opens, scans, releases and closes the serial link to a Device process, by
 * typing a port name into cbPort and calling the connect, scan, auto-detect and unlock handlers by
 * name. Success is read from the form's label2, its serialPort1 field and the "Tank_1" user text.
 * The Device log shows which commands reached the unit and that they stop after unlock or close.
 */
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using SimpleSerial;
using Xunit;

namespace FMUconf.Tests
{
    public class ConnectionTests
    {
        static void Connect(Form1 form, string port)
        {
            // This does what Ui.Connect does, minus showing the form, so a test can connect the
            // same form more than once or to any port text.
            Ui.Run(() => Ui.Get<ComboBox>(form, "cbPort").Text = port);
            Ui.Click(form, "ComConnect_Click");
        }

        static bool Connected(Form1 form, Device device)
        {
            // The three checks run in one UI-thread call. "Tank_1" is the user text these tests
            // expect from a Device started with default arguments.
            return Ui.Run(() => Ui.Get<Label>(form, "label2").Text == "Port locked to: " + device.Link
                && Ui.Get<SerialPort>(form, "serialPort1").IsOpen && Ui.Get<Control>(form, "usrtxt").Text == "Tank_1");
        }

        /// <summary>The unit gets no further command within two poll periods.</summary>
        static void AssertSilent(Device device)
        {
            // Any line the Device logs during the two-second sleep changes the length and fails
            // the test.
            int count = device.Received.Length;
            Thread.Sleep(2000);
            Assert.Equal(count, device.Received.Length);
        }

        [Fact]
        public void J2_ConnectDetectsTheUnitAndDownloadsItsSettings()
        {
            using (var device = new Device())
            {
                Form1 form = Ui.Show<Form1>();
                try
                {
                    Connect(form, device.Link);
                    Assert.True(Connected(form, device));
                    // Empty lines are dropped before the first four commands are compared in
                    // order: "v" twice, then "ps syntax on", then "pg typid".
                    Assert.Equal(new[] { "v", "v", "ps syntax on", "pg typid" }, device.Received.Where(command => command != "").Take(4));
                    Assert.True(Ui.Run(() => Ui.Get<Control>(form, "unlock_com_port").Visible && !Ui.Get<Control>(form, "ComConnect").Visible));
                }
                finally
                {
                    Ui.Close(form);
                }
            }
        }

        [Fact]
        public void J2_ConnectWithoutUnitFailsAndTheFormStaysUsable()
        {
            using (var device = new Device())
            {
                Form1 form = Ui.Show<Form1>();
                try
                {
                    Ui.Messages.Clear();
                    // The Device takes the lowest free /dev/ttyUSB number, so this name points to
                    // no running Device. Exactly one dialog with the given text is expected.
                    Connect(form, "/dev/ttyUSB99");
                    Assert.Equal(new[] { "Could not connect, please check connection!" }, Ui.Messages);
                    Assert.True(Ui.Run(() => Ui.Get<Control>(form, "ComConnect").Visible && Ui.Get<Label>(form, "label2").Text == "Port:"));
                    // The same form then connects to the real link, which shows that the failed
                    // attempt left it usable.
                    Connect(form, device.Link);
                    Assert.True(Connected(form, device));
                }
                finally
                {
                    Ui.Close(form);
                }
            }
        }

        [Fact]
        public void J3_AutoDetectFindsTheUnitsPortAndConnects()
        {
            using (var device = new Device())
            {
                Form1 form = Ui.Show<Form1>();
                try
                {
                    Ui.Click(form, "AutoDetect_Click");
                    Assert.True(Connected(form, device));
                }
                finally
                {
                    Ui.Close(form);
                }
            }
        }

        [Fact]
        public void J4_ScanLabelsThePortWithTheUserTextAndLeavesItClosed()
        {
            using (var device = new Device())
            {
                Form1 form = Ui.Show<Form1>();
                try
                {
                    Ui.Click(form, "button_scan_Click");
                    ComboBox cbPort = Ui.Get<ComboBox>(form, "cbPort");
                    // Scanning is expected to list the port as its link followed by "- Tank_1".
                    // The whole labelled entry is then used as the port text for Connect.
                    string entry = device.Link + "- Tank_1";
                    Assert.Contains(entry, Ui.Run(() => cbPort.Items.Cast<object>().Select(item => item.ToString()).ToArray()));
                    Assert.False(Ui.Run(() => Ui.Get<SerialPort>(form, "serialPort1").IsOpen));
                    Assert.Equal("ps syntax off", device.Received.Last());
                    Connect(form, entry);
                    Assert.True(Connected(form, device));
                }
                finally
                {
                    Ui.Close(form);
                }
            }
        }

        [Fact]
        public void J5_UnlockDisconnectsAndASecondConnectPollsAgain()
        {
            using (var device = new Device())
            {
                Form1 form = Ui.Show<Form1>();
                try
                {
                    Ui.Messages.Clear();
                    Connect(form, device.Link);
                    string first = Ui.Text(form, "tb_meas");
                    // A change in tb_meas proves that polling is running. WaitUntil gives up after
                    // its default of ten seconds.
                    Assert.True(Ui.WaitUntil(() => Ui.Text(form, "tb_meas") != first));
                    Ui.Click(form, "Unlock_com_port_Click_1");
                    Assert.Equal("ps syntax off", device.Received.Last());
                    Assert.True(Ui.WaitUntil(() => !Ui.Get<SerialPort>(form, "serialPort1").IsOpen));
                    Assert.True(Ui.Run(() => Ui.Get<Control>(form, "ComConnect").Visible && !Ui.Get<Control>(form, "unlock_com_port").Visible
                        && Ui.Get<Label>(form, "label2").Text == "Port:" && !Ui.Get<Control>(form, "b_download").Enabled
                        && Ui.Get<TabControl>(form, "tabControl1").TabCount == 0));
                    // The Device must stay silent after unlocking, which proves the polling
                    // stopped together with the port.
                    AssertSilent(device);

                    Connect(form, device.Link);
                    Assert.True(Connected(form, device));
                    string second = Ui.Text(form, "tb_meas");
                    Assert.True(Ui.WaitUntil(() => Ui.Text(form, "tb_meas") != second));
                    Assert.Empty(Ui.Messages);
                }
                finally
                {
                    Ui.Close(form);
                }
            }
        }

        [Fact]
        public void J30_ClosingTheWindowStopsPollingAndClosesThePort()
        {
            using (var device = new Device())
            {
                Form1 form = Ui.Show<Form1>();
                // port is declared outside the try so that it can still be checked after the form
                // has been closed and disposed.
                SerialPort port;
                try
                {
                    Ui.Messages.Clear();
                    Connect(form, device.Link);
                    // Waiting for "pg lastmeas" ensures that polling has begun before the window
                    // is closed.
                    Assert.True(Ui.WaitUntil(() => device.Received.Contains("pg lastmeas")));
                    port = Ui.Get<SerialPort>(form, "serialPort1");
                }
                finally
                {
                    Ui.Close(form);
                }
                Assert.True(Ui.WaitUntil(() => !port.IsOpen));
                AssertSilent(device);
                // Reopening the link and getting "SWVersion" back for "v" shows that the form
                // released the port and that the unit still answers.
                using (var again = new SerialPort(device.Link, 115200))
                {
                    again.Open();
                    again.Write("v\r");
                    Thread.Sleep(500);
                    Assert.Contains("SWVersion", again.ReadExisting());
                }
                Assert.Empty(Ui.Messages);
            }
        }
    }
}
