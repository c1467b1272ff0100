/*
 * Drives the configuration form against a Device started with command-line options, and checks
 * what the screen shows while the unit runs. It covers live values, the error and warning lists,
 * the digital-input symbol, the three lab charts, the measurement log file, the reloaded 24-hour
 * log and the temperature-compensation box. Each test connects a Form1 with Ui.Connect and closes
 * it in a finally block before the using block disposes the device. Values arrive over time, so
 * checks that depend on them go through Ui.WaitUntil. The commands the form sent are read back
 * from device.Received.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using SimpleSerial;
using Xunit;

namespace FMUconf.Tests
{
    public class LiveTests
    {
        /// <summary>
        /// Every control lookup in these tests passes through Ui.Get by control name.
        /// </summary>
        static T Control<T>(Form1 form, string name) where T : Control
        {
            return Ui.Get<T>(form, name);
        }

        /// <summary>
        /// Reads the named non-public static property of the form assembly's Resources class by
        /// reflection. It then samples the bitmap's pixel at (16, 16), the same pixel the test
        /// reads from DINpic, so the ON and OFF symbols can be told apart by one colour.
        /// </summary>
        static Color DinResource(string name)
        {
            var property = typeof(Form1).Assembly.GetType("FMUconf.Properties.Resources").GetProperty(name, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
            return ((Bitmap)property.GetValue(null)).GetPixel(16, 16);
        }

        /// <summary>
        /// Takes the Y axis of the chart's first chart area, read inside Ui.Run like the other
        /// control reads here.
        /// </summary>
        static Axis AxisY(Form1 form, string chart)
        {
            return Ui.Run(() => Control<Chart>(form, chart).ChartAreas[0].AxisY);
        }

        [Fact]
        public void J14_LiveValuesErrorsAndDigitalInputFollowTheUnit()
        {
            using (var device = new Device("--option IO --mode MAN --k ON --errors 801 --warnings 201 --stact 120 --ignore ifu"))
            {
                Form1 form = Ui.Connect(device);
                try
                {
                    // The message count before the test acts, so that at the end only messages
                    // added afterwards are searched for exceptions.
                    int messages = Ui.Run(() => Ui.Messages.Count);
                    PictureBox din = Control<PictureBox>(form, "DINpic");
                    Color on = DinResource("DIN_symbol_ON"), off = DinResource("DIN_symbol_OFF");
                    // If both resources gave the same pixel colour, the symbol checks below would
                    // pass in either input state, so the two colours must differ.
                    Assert.NotEqual(on, off);
                    // The lists fill in over time, so the test waits for the first error entry
                    // before comparing whole lists.
                    Assert.True(Ui.WaitUntil(() => Ui.Items(form, "listBox_errors").Length > 0));
                    Assert.Equal(new[] { "HW Error", "Digital INPUT" }, Ui.Items(form, "listBox_errors"));
                    Assert.Equal(new[] { "Gradient", "Service Timer" }, Ui.Items(form, "listBox_warnings"));
                    Assert.Equal("120", Ui.Text(form, "mb_serviceTimer"));
                    Assert.Contains("MAN", Ui.Text(form, "rtb_mode"));
                    Assert.Equal("K=ON", Ui.Text(form, "rtb_botmid"));
                    // The temperature uses a comma decimal with no space before °C, e.g. 23,4°C,
                    // while tb_meas below uses a point and ends in a space.
                    Assert.Matches(@"^2\d,\d°C$", Ui.Text(form, "rtb_botleft"));
                    string first = Ui.Text(form, "tb_meas");
                    Assert.Matches(@"^pH \d\.\d\d $", first);
                    // The reading must change within 20000 ms, or the test fails with the given
                    // message.
                    Assert.True(Ui.WaitUntil(() => Ui.Text(form, "tb_meas") != first, 20000), "the value does not follow the unit");
                    Assert.Equal(on, Ui.Run(() => ((Bitmap)din.Image).GetPixel(16, 16)));

                    // The input turned high active: the same input state now shows the other symbol.
                    ComboBox function = Control<ComboBox>(form, "IO_din");
                    Ui.Run(() => function.SelectedIndex = 0);
                    // The current output to 0-20 mA, whose first write the unit misses: it is sent again.
                    Ui.Run(() => Control<ComboBox>(form, "StromFkt").SelectedItem = "0-20");
                    Ui.Click(form, "ButtonUpload_Click");
                    // Index 0 of IO_din goes out on upload as ps din ALARM_H.
                    Assert.Contains("ps din ALARM_H", device.Received);
                    // Only lines starting with ps ifu are compared, so exactly two are allowed
                    // whatever else the upload sends.
                    Assert.Equal(new[] { "ps ifu 1", "ps ifu 1" }, device.Received.Where(line => line.StartsWith("ps ifu")));
                    Assert.Equal("0-20", Ui.Text(form, "StromFkt"));
                    // The test waits until DINpic shows the OFF resource colour for the same input
                    // state.
                    Assert.True(Ui.WaitUntil(() => ((Bitmap)din.Image).GetPixel(16, 16) == off));
                    // Any message beginning with exception after the starting count fails the
                    // test.
                    Assert.Empty(Ui.Run(() => Ui.Messages.Skip(messages).Where(message => message.StartsWith("exception")).ToArray()));
                }
                finally
                {
                    // Closing in finally keeps a failed assertion from leaving the form open.
                    Ui.Close(form);
                }
            }
        }

        [Fact]
        public void J15_LabValuesAndChartsFollowTheSources()
        {
            using (var device = new Device("--typid 3B"))
            {
                Form1 form = Ui.Connect(device);
                try
                {
                    // Waits until tb_measC is no longer empty before checking the format of all
                    // three reading boxes.
                    Assert.True(Ui.WaitUntil(() => Ui.Text(form, "tb_measC") != ""));
                    // This unit shows pH with a comma decimal and a trailing space, e.g. pH 7,01 .
                    Assert.Matches(@"^pH \d,\d\d $", Ui.Text(form, "tb_meas"));
                    Assert.Matches(@"^\d+ mV $", Ui.Text(form, "tb_measB"));
                    Assert.Matches(@"^2\d,\d °C $", Ui.Text(form, "tb_measC"));
                    // Switching source B to TEMP must make its box end in °C and a space.
                    Ui.Run(() => Control<ComboBox>(form, "cB_measB").SelectedItem = "TEMP");
                    Assert.True(Ui.WaitUntil(() => Ui.Text(form, "tb_measB").EndsWith("°C ")));

                    Chart[] charts = new[] { "MeasChart", "MeasChart2", "MeasChart3" }.Select(name => Control<Chart>(form, name)).ToArray();
                    // Returns the points of Series1 on chart 0, 1 or 2 as an array of doubles.
                    Func<int, double[]> points = chart => Ui.Run(() => charts[chart].Series["Series1"].Points.ToArray());
                    Ui.Run(() => Control<TabControl>(form, "tabControl1").SelectedTab = Control<TabPage>(form, "tabPage7"));
                    Ui.Click(form, "startChart_Click");
                    // Holds only when the chart has exactly 99 points and every point lies
                    // strictly between low and high. The pH chart must stay between 6.5 and 7.5,
                    // and the other two between 20 and 30.
                    Func<int, double, double, bool> within = (chart, low, high) => points(chart).Length == 99 && points(chart).All(value => value > low && value < high);
                    Assert.True(Ui.WaitUntil(() => within(0, 6.5, 7.5) && within(1, 20, 30) && within(2, 20, 30)));

                    Ui.Run(() => { Control<Control>(form, "measPoints").Text = "20"; Control<Control>(form, "measInterval").Text = "2"; });
                    Ui.Click(form, "setMeasPoints_Click");
                    Ui.Click(form, "setMeasInterval_Click");
                    // With 2 entered in measInterval, the logger timer interval must be 1500 ms.
                    Assert.Equal(1500, Ui.Run(() => Ui.Get<Timer>(form, "timer2_logger").Interval));
                    // With 20 entered in measPoints, the chart holds 19 points.
                    Assert.True(Ui.WaitUntil(() => points(0).Length == 19));
                    // A count that is no number changes nothing, and the charts go on.
                    Ui.SetText(form, "measPoints", "");
                    Ui.Click(form, "setMeasPoints_Click");
                    // A marker at pH index 17 proves the array is still refilled after the empty
                    // count. The wait passes only once that slot is overwritten while the chart
                    // keeps 19 points.
                    Ui.Run(() => Ui.Get<double[]>(form, "MeasArrayPH")[17] = 9999);
                    Assert.True(Ui.WaitUntil(() => Ui.Get<double[]>(form, "MeasArrayPH")[17] != 9999 && points(0).Length == 19));

                    // Clear refills the chart with the current reading.
                    Ui.Run(() => Ui.Get<double[]>(form, "MeasArrayORP")[0] = 9999);
                    // A marker is put at ORP index 0 first. After Clear, the wait accepts only a
                    // nonzero value that is not the marker and equals index 17, so the array holds
                    // one repeated reading.
                    Ui.Click(form, "ClearChart_Click");
                    Assert.True(Ui.WaitUntil(() => { double[] orp = Ui.Get<double[]>(form, "MeasArrayORP"); return orp[0] != 0 && orp[0] != 9999 && orp[0] == orp[17]; }));

                    // A minimum above the maximum is corrected to max - 1, on the chart too.
                    Ui.Run(() => { Control<Control>(form, "YAxisMin1").Text = "12"; Control<Control>(form, "YAxisMax1").Text = "10"; });
                    Ui.Click(form, "buttonSetGraph1_Click");
                    // Min 12 with max 10 becomes 10 - 1 = 9 in the box, and the axis then runs
                    // from 9 to 10.
                    Assert.Equal("9", Ui.Text(form, "YAxisMin1"));
                    Assert.True(Ui.WaitUntil(() => AxisY(form, "MeasChart").Minimum == 9 && AxisY(form, "MeasChart").Maximum == 10));
                    // Checking cB_A turns the axis maximum to NaN and disables the minimum box.
                    Ui.Run(() => Control<CheckBox>(form, "cB_A").Checked = true);
                    Assert.True(Ui.WaitUntil(() => double.IsNaN(AxisY(form, "MeasChart").Maximum) && !Control<Control>(form, "YAxisMin1").Enabled));
                    // Autoscale off with an empty limit box: the limit in force comes back, and the charts go on.
                    Ui.SetText(form, "YAxisMin1", "");
                    Ui.Run(() => Control<CheckBox>(form, "cB_A").Checked = false);
                    // The box comes back showing 9, the minimum in force before autoscale.
                    Assert.True(Ui.WaitUntil(() => Ui.Text(form, "YAxisMin1") == "9" && AxisY(form, "MeasChart").Minimum == 9));
                    Ui.SetText(form, "measPoints", "30");
                    Ui.Click(form, "setMeasPoints_Click");
                    // Raising the count to 30 gives 29 points, which shows the charts still update
                    // after the empty-box case.
                    Assert.True(Ui.WaitUntil(() => points(0).Length == 29));

                    // After stop, the points are copied and compared again two seconds later.
                    Ui.Click(form, "stopChart_Click");
                    double[] stopped = points(0);
                    // The condition never holds, so this call is used as a two-second pause.
                    Ui.WaitUntil(() => false, 2000);
                    Assert.Equal(stopped, points(0));
                }
                finally
                {
                    Ui.Close(form);
                }
            }
        }

        [Fact]
        public void J16_LoggingWritesOneLinePerIntervalUntilStopOrDisconnect()
        {
            // A unique temp file name, so repeated runs never share a log file.
            string file = Path.Combine(Path.GetTempPath(), "J16_" + Guid.NewGuid().ToString("N") + ".log");
            using (var device = new Device("--typid 3B"))
            {
                Form1 form = Ui.Connect(device);
                try
                {
                    // Counts the lines in the log, giving 0 while the file does not exist yet.
                    Func<int> lines = () => File.Exists(file) ? File.ReadAllLines(file).Length : 0;
                    // The path is given through Ui.Answer before the dialog click, and the header
                    // is checked right after the click.
                    Ui.Answer(file);
                    Ui.Click(form, "logfileDialog_Click_1");
                    // Lines starting with --- or sw are left out. The rest must match exactly and
                    // in order, including the serial line.
                    Assert.Equal(new[] { "FMU LOG HEADER", "serial :2403150042", "measA :PH", "measB :ORP", "measC :TEMP" },
                        File.ReadAllLines(file).Where(line => !line.StartsWith("---") && !line.StartsWith("sw ")));
                    // A unit set to °F: its tenths are logged with the decimal as on the screen.
                    Ui.Set(form, "TemperaturEinheit", 2);
                    Ui.Run(() => Control<CheckBox>(form, "cBLogging").Checked = true);
                    Ui.Click(form, "startChart_Click");
                    // Waits for at least ten lines and checks the tenth. It is
                    // semicolon-separated: date, time, pH with a comma decimal and pH, mV as an
                    // integer and mV, then the temperature with one comma decimal and °F.
                    Assert.True(Ui.WaitUntil(() => lines() >= 10));
                    Assert.Matches(@"^\d\d\.\d\d\.\d\d;\d\d:\d\d:\d\d;\d,\d\d;pH;\d+;mV;\d+,\d;°F$", File.ReadAllLines(file)[9]);
                    Ui.Click(form, "stopChart_Click");
                    // The line count taken at stop must not grow during the next 1500 ms.
                    int stopped = lines();
                    Ui.WaitUntil(() => false, 1500);
                    Assert.Equal(stopped, lines());

                    Ui.Click(form, "startChart_Click");
                    // Logging restarts with the chart, and disconnecting the port must stop it
                    // too.
                    Assert.True(Ui.WaitUntil(() => lines() > stopped));
                    Ui.Click(form, "Unlock_com_port_Click_1");
                    stopped = lines();
                    Ui.WaitUntil(() => false, 1500);
                    Assert.Equal(stopped, lines());
                }
                finally
                {
                    Ui.Close(form);
                    // The temp log is deleted even when an assertion fails.
                    File.Delete(file);
                }
            }
        }

        [Fact]
        public void J17_Reload24hLogDrawsTheDayWithItsRange()
        {
            using (var device = new Device("--fw 6.2.0"))
            {
                Form1 form = Ui.Connect(device);
                try
                {
                    // Ui.Set writes 3.0 and 9.0 into these form members before the reload. The
                    // minimum and maximum shown afterwards come from the log instead.
                    Ui.Set(form, "minValue24h", 3.0);
                    Ui.Set(form, "maxValue24h", 9.0);
                    Ui.Click(form, "buttonReload24hLog_Click");
                    Chart chart = Control<Chart>(form, "chart_24hLog");
                    string logtime = Ui.Text(form, "lastValueTimestamp");
                    // The timestamp has the form dd.MM.yy/HH:mm:00, with seconds always 00.
                    Assert.Matches(@"^\d\d\.\d\d\.\d\d/\d\d:\d\d:00$", logtime);
                    // The day is drawn as 96 points.
                    Assert.Equal(96, Ui.Run(() => chart.Series["Series1"].Points.Count));
                    string[] labels = Ui.Run(() => chart.ChartAreas[0].AxisX.CustomLabels.Select(label => label.Text).ToArray());
                    Assert.Equal(5, labels.Length);
                    // Substring(9) drops the nine-character dd.MM.yy/ part, so the last label is
                    // the HH:mm:00 time of the latest value.
                    Assert.Equal(logtime.Substring(9), labels[4]);
                    // The first label is the same time of day, compared without leading zeros, so
                    // 08:15:00 and 8:15:00 match.
                    Assert.Equal(labels[4].TrimStart('0'), labels[0].TrimStart('0'));
                    // The loaded values give 6.6 and 7.4, compared to two decimal places.
                    Assert.Equal(6.6, double.Parse(Ui.Text(form, "minValue24hLOG")), 2);
                    Assert.Equal(7.4, double.Parse(Ui.Text(form, "maxValue24hLOG")), 2);

                    // Autoscale for values between 6.6 and 7.4 gives an axis from 5.5 to 8.
                    Ui.Click(form, "buttonAutoscale_Click");
                    Assert.Equal(new[] { 5.5, 8 }, new[] { AxisY(form, "chart_24hLog").Minimum, AxisY(form, "chart_24hLog").Maximum });
                    Ui.Run(() => { Control<Control>(form, "y_axisMin24h").Text = "6"; Control<Control>(form, "y_axisMax24h").Text = "9"; });
                    Ui.Click(form, "Set24hLogYaxisManual_Click");
                    Assert.Equal(new[] { 6.0, 9 }, new[] { AxisY(form, "chart_24hLog").Minimum, AxisY(form, "chart_24hLog").Maximum });
                    // An empty minimum box keeps the minimum of 6 in force while the maximum takes
                    // 10.
                    Ui.Run(() => { Control<Control>(form, "y_axisMin24h").Text = ""; Control<Control>(form, "y_axisMax24h").Text = "10"; });
                    Ui.Click(form, "Set24hLogYaxisManual_Click");
                    Assert.Equal(new[] { 6.0, 10 }, new[] { AxisY(form, "chart_24hLog").Minimum, AxisY(form, "chart_24hLog").Maximum });
                }
                finally
                {
                    Ui.Close(form);
                }
            }
            // A redox unit whose log only rises, then a reload after the unit is gone.
            using (var device = new Device("--typ 2"))
            {
                Form1 form = Ui.Connect(device);
                try
                {
                    Ui.Click(form, "buttonReload24hLog_Click");
                    // The rising redox log shows its minimum and maximum as whole numbers, 220 and
                    // 315.
                    Assert.Equal("220", Ui.Text(form, "minValue24hLOG"));
                    Assert.Equal("315", Ui.Text(form, "maxValue24hLOG"));
                    // The device is disposed inside its using block, so the next reload finds no
                    // unit and must report Communication error RX! as its first new message.
                    device.Dispose();
                    int count = Ui.Run(() => Ui.Messages.Count);
                    Ui.Click(form, "buttonReload24hLog_Click");
                    Assert.Equal("Communication error RX!", Ui.Run(() => Ui.Messages.Skip(count).FirstOrDefault()));
                }
                finally
                {
                    Ui.Close(form);
                }
            }
        }

        [Fact]
        public void J27_ManualTemperatureCompensationShowsTheTemperatureBox()
        {
            using (var device = new Device("--typid 3B"))
            {
                Form1 form = Ui.Connect(device);
                try
                {
                    ComboBox mode = Control<ComboBox>(form, "cB_TempKomp");
                    Control temperature = Control<Control>(form, "FMULAB_TEMP_COMP");
                    // The page is selected first, because WinForms reports Visible as false for a
                    // control whose parent page is not shown.
                    Ui.Run(() => Control<TabControl>(form, "tabControl1").SelectedTab = Control<TabPage>(form, "tabPage8"));
                    // AUTO is the starting mode, and it keeps the temperature box hidden.
                    Assert.Equal("AUTO", Ui.Run(() => mode.Text));
                    Assert.False(Ui.Run(() => temperature.Visible));
                    Ui.Run(() => mode.SelectedItem = "MAN");
                    // MAN shows both the temperature box and label103.
                    Assert.True(Ui.Run(() => temperature.Visible && Control<Control>(form, "label103").Visible));
                    Ui.Run(() => mode.SelectedItem = "AUTO");
                    Assert.False(Ui.Run(() => temperature.Visible));
                }
                finally
                {
                    Ui.Close(form);
                }
            }
        }
    }
}
