/*
 * Keeps a device's numbered parameter fields in step with a serial device and with text files. It
 * also runs the timer-driven polling that reads measurements, checks that the device still
 * answers, and configures three measurement charts. Upload compares each masked text box with
 * FLPData and sends a "ps flpset" command only for fields that differ. Save and open write and
 * parse a one-line-per-field "KEY :value" file that ends in "END :". Each timer tick runs the
 * liveness check and the measurement commands on worker threads through Task.Run, then updates the
 * display back on the UI thread. The shared flags taskRunning, MeasOngoing,
 * CheckDeviceAvailable_running, DeviceStillAlive, DeviceStillAliveCounter, StopTimerTask and
 * SystemSerialUnlock tie each tick to stopTimerTask, which halts timer1 and waits for the running
 * flags, and to startTimerTask, which restarts it only after such a stop.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;

namespace SimpleSerial
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Each field is compared with its FLPData counterpart. When the text differs, it is sent
        /// as "ps flpset &lt;index&gt; &lt;text&gt;" with the box text appended verbatim, and
        /// progress_readbuffer drops by one. Matching fields send nothing and leave the bar alone.
        /// </summary>
        private bool CheckFlpValues()
        {
            bool isSending = false;
            // String.Compare returns 0 for equal text, so a box that still matches FLPData is
            // skipped and costs no serial traffic.
            if (String.Compare(maskedTextBox0.Text, FLPData._0) != 0)
            {
                SendCmd("ps flpset 0 " + maskedTextBox0.Text);
                isSending = true;
                progress_readbuffer.Value--;
            }
            if (String.Compare(maskedTextBox1.Text, FLPData._1) != 0)
            {
                SendCmd("ps flpset 1 " + maskedTextBox1.Text);
                isSending = true;
                progress_readbuffer.Value--;
            }
            if (String.Compare(maskedTextBox2.Text, FLPData._2) != 0)
            {
                SendCmd("ps flpset 2 " + maskedTextBox2.Text);
                isSending = true;
                progress_readbuffer.Value--;
            } 
            if (String.Compare(maskedTextBox3.Text, FLPData._3) != 0)
            {
                SendCmd("ps flpset 3 " + maskedTextBox3.Text);
                isSending = true;
                progress_readbuffer.Value--;
            }
            if (String.Compare(maskedTextBox4.Text, FLPData._4) != 0)
            {
                SendCmd("ps flpset 4 " + maskedTextBox4.Text);
                isSending = true;
                progress_readbuffer.Value--;
            }
            if (String.Compare(maskedTextBox5.Text, FLPData._5) != 0)
            {
                SendCmd("ps flpset 5 " + maskedTextBox5.Text);
                isSending = true;
                progress_readbuffer.Value--;
            }
            if (String.Compare(maskedTextBox6.Text, FLPData._6) != 0)
            {
                SendCmd("ps flpset 6 " + maskedTextBox6.Text);
                isSending = true;
                progress_readbuffer.Value--;
            }
            if (String.Compare(maskedTextBox7.Text, FLPData._7) != 0)
            {
                SendCmd("ps flpset 7 " + maskedTextBox7.Text);
                isSending = true;
                progress_readbuffer.Value--;
            }
            if (String.Compare(maskedTextBox8.Text, FLPData._8) != 0)
            {
                SendCmd("ps flpset 8 " + maskedTextBox8.Text);
                isSending = true;
                progress_readbuffer.Value--;
            }
            // The indexes jump from 8 to 12 here, so boxes 9, 10 and 11 are never compared or
            // sent; 26 fields are checked in all.
            if (String.Compare(maskedTextBox12.Text, FLPData._12) != 0)
            {
                SendCmd("ps flpset 12 " + maskedTextBox12.Text);
                isSending = true;
                progress_readbuffer.Value--;
            }
            if (String.Compare(maskedTextBox13.Text, FLPData._13) != 0)
            {
                SendCmd("ps flpset 13 " + maskedTextBox13.Text);
                isSending = true;
                progress_readbuffer.Value--;
            }
            if (String.Compare(maskedTextBox14.Text, FLPData._14) != 0)
            {
                SendCmd("ps flpset 14 " + maskedTextBox14.Text);
                isSending = true;
                progress_readbuffer.Value--;
            }
            if (String.Compare(maskedTextBox15.Text, FLPData._15) != 0)
            {
                SendCmd("ps flpset 15 " + maskedTextBox15.Text);
                isSending = true;
                progress_readbuffer.Value--;
            }
            if (String.Compare(maskedTextBox16.Text, FLPData._16) != 0)
            {
                SendCmd("ps flpset 16 " + maskedTextBox16.Text);
                isSending = true;
                progress_readbuffer.Value--;
            }
            if (String.Compare(maskedTextBox17.Text, FLPData._17) != 0)
            {
                SendCmd("ps flpset 17 " + maskedTextBox17.Text);
                isSending = true;
                progress_readbuffer.Value--;
            }
            if (String.Compare(maskedTextBox18.Text, FLPData._18) != 0)
            {
                SendCmd("ps flpset 18 " + maskedTextBox18.Text);
                isSending = true;
                progress_readbuffer.Value--;
            }
            if (String.Compare(maskedTextBox19.Text, FLPData._19) != 0)
            {
                SendCmd("ps flpset 19 " + maskedTextBox19.Text);
                isSending = true;
                progress_readbuffer.Value--;
            }
            if (String.Compare(maskedTextBox20.Text, FLPData._20) != 0)
            {
                SendCmd("ps flpset 20 " + maskedTextBox20.Text);
                isSending = true;
                progress_readbuffer.Value--;
            }
            if (String.Compare(maskedTextBox21.Text, FLPData._21) != 0)
            {
                SendCmd("ps flpset 21 " + maskedTextBox21.Text);
                isSending = true;
                progress_readbuffer.Value--;
            }
            if (String.Compare(maskedTextBox22.Text, FLPData._22) != 0)
            {
                SendCmd("ps flpset 22 " + maskedTextBox22.Text);
                isSending = true;
                progress_readbuffer.Value--;
            }
            if (String.Compare(maskedTextBox23.Text, FLPData._23) != 0)
            {
                SendCmd("ps flpset 23 " + maskedTextBox23.Text);
                isSending = true;
                progress_readbuffer.Value--;
            }
            if (String.Compare(maskedTextBox24.Text, FLPData._24) != 0)
            {
                SendCmd("ps flpset 24 " + maskedTextBox24.Text);
                isSending = true;
                progress_readbuffer.Value--;
            }
            if (String.Compare(maskedTextBox25.Text, FLPData._25) != 0)
            {
                SendCmd("ps flpset 25 " + maskedTextBox25.Text);
                isSending = true;
                progress_readbuffer.Value--;
            }
            if (String.Compare(maskedTextBox26.Text, FLPData._26) != 0)
            {
                SendCmd("ps flpset 26 " + maskedTextBox26.Text);
                isSending = true;
                progress_readbuffer.Value--;
            }
            if (String.Compare(maskedTextBox27.Text, FLPData._27) != 0)
            {
                SendCmd("ps flpset 27 " + maskedTextBox27.Text);
                isSending = true;
                progress_readbuffer.Value--;
            }
            if (String.Compare(maskedTextBox28.Text, FLPData._28) != 0)
            {
                SendCmd("ps flpset 28 " + maskedTextBox28.Text);
                isSending = true;
                progress_readbuffer.Value--;
            }
            
            // isSending is only ever set to true above, so false means every one of the 26 boxes
            // matched its FLPData value.
            return isSending;
        }
        

        private void Flp_upload_Click(object sender, EventArgs e)
        {
            // Polling is paused for the whole upload so timer ticks do not put their own commands
            // between the flpset lines. The bar starts at Maximum and counts down per changed
            // field, and it is reset to 0 afterwards whether or not anything was sent, and
            // polling resumes, even when the port fails during the upload.
            timer1.Enabled = false;
            // Starting at Maximum leaves room for one decrement per changed field. Up to 26
            // decrements can happen, so Maximum minus Minimum must be at least 26, or ProgressBar
            // rejects a Value below Minimum.
            progress_readbuffer.Value = progress_readbuffer.Maximum;
            try
            {
                CheckFlpValues();
            }
            finally
            {
                progress_readbuffer.Value = 0;
                timer1.Enabled = true;
            }
        }

        /// <summary>
        /// Writes the current field values to a text file the user picks. Each field becomes one
        /// line, "KEY :text", in the fixed order E1–E5, W1–W4, S1–S10, D1–D7, followed by "END :".
        /// The keys and the " :" separator must stay as they are, because
        /// OpenFLPToolStripMenuItem_Click cuts each line at the first colon and stops at a line
        /// containing "END".
        /// </summary>
        private void SaveFLPToolStripMenuItem_Click(object sender, EventArgs e)
        {

            SaveFileDialog s = new SaveFileDialog();
            StringBuilder displayString = new StringBuilder();
            string res = "";
            // The default name joins the date part "dd-MM-yyyy-" with the time as 24-hour
            // "HH-mm-ss" followed by the culture's AM/PM designator from "tt". At 14:05:09 the
            // time part reads "14-05-09" plus that designator, if the culture has one.
            res = DateTime.Today.ToString("dd-MM-yyyy-") + string.Format("{0:HH-mm-sstt}", DateTime.Now);
            s.Filter = "flp files (*.flp)|*.flp|All files (*.*)|*.*";
            // FilterIndex is 1-based, so 2 preselects "All files (*.*)" rather than the .flp
            // filter.
            s.FilterIndex = 2;
            s.RestoreDirectory = true;
            s.FileName = unitData.serial + "_" + unitData.usrtxt + "_" + res+".flp";
            if (s.ShowDialog() == DialogResult.OK)
            {

                // StreamWriter with a path creates the file or truncates an existing one. The
                // using block closes it even if a write throws.
                using (StreamWriter sw = new StreamWriter(s.InitialDirectory + s.FileName))
                {
                    // Boxes 0–4 are saved as E1–E5, 5–8 as W1–W4, 12–21 as S1–S10 and 22–28 as
                    // D1–D7. The value follows the colon with no space, which matches the loader's
                    // cut just past the colon.
                    sw.WriteLine("E1 :" + maskedTextBox0.Text);
                    sw.WriteLine("E2 :" + maskedTextBox1.Text);
                    sw.WriteLine("E3 :" + maskedTextBox2.Text);
                    sw.WriteLine("E4 :" + maskedTextBox3.Text);
                    sw.WriteLine("E5 :" + maskedTextBox4.Text);

                    sw.WriteLine("W1 :" + maskedTextBox5.Text);
                    sw.WriteLine("W2 :" + maskedTextBox6.Text);
                    sw.WriteLine("W3 :" + maskedTextBox7.Text);
                    sw.WriteLine("W4 :" + maskedTextBox8.Text);

                    sw.WriteLine("S1 :" + maskedTextBox12.Text);
                    sw.WriteLine("S2 :" + maskedTextBox13.Text);
                    sw.WriteLine("S3 :" + maskedTextBox14.Text);
                    sw.WriteLine("S4 :" + maskedTextBox15.Text);
                    sw.WriteLine("S5 :" + maskedTextBox16.Text);
                    sw.WriteLine("S6 :" + maskedTextBox17.Text);
                    sw.WriteLine("S7 :" + maskedTextBox18.Text);
                    sw.WriteLine("S8 :" + maskedTextBox19.Text);
                    sw.WriteLine("S9 :" + maskedTextBox20.Text);
                    sw.WriteLine("S10 :" + maskedTextBox21.Text);

                    sw.WriteLine("D1 :" + maskedTextBox22.Text);
                    sw.WriteLine("D2 :" + maskedTextBox23.Text);
                    sw.WriteLine("D3 :" + maskedTextBox24.Text);
                    sw.WriteLine("D4 :" + maskedTextBox25.Text);
                    sw.WriteLine("D5 :" + maskedTextBox26.Text);
                    sw.WriteLine("D6 :" + maskedTextBox27.Text);
                    sw.WriteLine("D7 :" + maskedTextBox28.Text);

                    // This terminator ends the loader's read loop. A file without it runs the
                    // loader past its last line, and the loader then shows its error box.
                    sw.WriteLine("END :");
                    sw.Close();

                }

            }
        }

        

        /// <summary>
        /// Loads a file in the format SaveFLPToolStripMenuItem_Click writes back into the masked
        /// text boxes. It reads line by line until a line containing "END" has been handled, maps
        /// each key found before " :" to its box, and ignores unknown keys. downloadHappened is set
        /// once reading ends, even if parsing stopped with an error.
        /// </summary>
        private void OpenFLPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Stream myStream = null;
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            StringBuilder displayString = new StringBuilder();
            string currline = " ";
            string shortline = " ";
            int splitpoint = 0;
               
            // Although the filter list names .cnf, FilterIndex 2 preselects "All files", so .flp
            // files are listed by default.
            openFileDialog1.Filter = "config files (*.cnf)|*.cnf|All files (*.*)|*.*";
            openFileDialog1.FilterIndex = 2;
            openFileDialog1.RestoreDirectory = true;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // OpenFile opens the chosen file for reading, and that stream is only held so
                    // the using block disposes it. The lines themselves are read through the
                    // separate StreamReader below, which is closed explicitly after the loop.
                    if ((myStream = openFileDialog1.OpenFile()) != null)
                    {
                        using (myStream)
                        {
                            StreamReader objReader = new StreamReader(openFileDialog1.InitialDirectory + openFileDialog1.FileName);
                            try
                            {
                                // The test comes before the next read, so the line holding "END"
                                // is itself parsed once before the loop ends. A value whose text
                                // contains "END" also stops the loop after it has been assigned.
                                while (!currline.Contains("END"))
                                {
                                    currline = objReader.ReadLine();
                                    // For "S10 :123", ':' is at 4, so splitpoint becomes 3 and
                                    // Remove(3) keeps "S10". Adding 2 gives 5, the index just past
                                    // the colon, so Substring(5) is "123". One character before
                                    // the colon is always dropped, which is the space the saver
                                    // writes.
                                    splitpoint = currline.IndexOf(":");
                                    splitpoint -= 1;
                                    shortline = currline.Remove(splitpoint);
                                    splitpoint += 2;

                                    // Keys not listed, including "END", fall through with no
                                    // effect. If the same key appears twice, the later value stays
                                    // in the box.
                                    switch (shortline)
                                    {

                                        case "E1":
                                            maskedTextBox0.Text = currline.Substring(splitpoint);
                                            break;
                                        case "E2":
                                            maskedTextBox1.Text = currline.Substring(splitpoint);
                                            break;
                                        case "E3":
                                            maskedTextBox2.Text = currline.Substring(splitpoint);
                                            break;
                                        case "E4":
                                            maskedTextBox3.Text = currline.Substring(splitpoint);
                                            break;
                                        case "E5":
                                            maskedTextBox4.Text = currline.Substring(splitpoint);
                                            break;
                                        case "W1":
                                            maskedTextBox5.Text = currline.Substring(splitpoint);
                                            break;
                                        case "W2":
                                            maskedTextBox6.Text = currline.Substring(splitpoint);
                                            break;
                                        case "W3":
                                            maskedTextBox7.Text = currline.Substring(splitpoint);
                                            break;
                                        case "W4":
                                            maskedTextBox8.Text = currline.Substring(splitpoint);
                                            break;
                                        case "S1":
                                            maskedTextBox12.Text = currline.Substring(splitpoint);
                                            break;
                                        case "S2":
                                            maskedTextBox13.Text = currline.Substring(splitpoint);
                                            break;
                                        case "S3":
                                            maskedTextBox14.Text = currline.Substring(splitpoint);
                                            break;
                                        case "S4":
                                            maskedTextBox15.Text = currline.Substring(splitpoint);
                                            break;
                                        case "S5":
                                            maskedTextBox16.Text = currline.Substring(splitpoint);
                                            break;
                                        case "S6":
                                            maskedTextBox17.Text = currline.Substring(splitpoint);
                                            break;
                                        case "S7":
                                            maskedTextBox18.Text = currline.Substring(splitpoint);
                                            break;
                                        case "S8":
                                            maskedTextBox19.Text = currline.Substring(splitpoint);
                                            break;
                                        case "S9":
                                            maskedTextBox20.Text = currline.Substring(splitpoint);
                                            break;
                                        case "S10":
                                            maskedTextBox21.Text = currline.Substring(splitpoint);
                                            break;
                                        case "D1":
                                            maskedTextBox22.Text = currline.Substring(splitpoint);
                                            break;
                                        case "D2":
                                            maskedTextBox23.Text = currline.Substring(splitpoint);
                                            break;
                                        case "D3":
                                            maskedTextBox24.Text = currline.Substring(splitpoint);
                                            break;
                                        case "D4":
                                            maskedTextBox25.Text = currline.Substring(splitpoint);
                                            break;
                                        case "D5":
                                            maskedTextBox26.Text = currline.Substring(splitpoint);
                                            break;
                                        case "D6":
                                            maskedTextBox27.Text = currline.Substring(splitpoint);
                                            break;
                                        case "D7":
                                            maskedTextBox28.Text = currline.Substring(splitpoint);
                                            break;
                                    }
                                }

                            }
                            catch (Exception ex)
                            {
                                // Any failure inside the loop lands here. Reaching end of file
                                // before an "END" line makes ReadLine return null, and the next
                                // call on it throws. A line with no colon, or with the colon
                                // first, gives Remove a negative index. Boxes filled before the
                                // failing line keep their new text.
                                MessageBox.Show("The process failed: {0}" + ex.Message,"ERROR",MessageBoxButtons.OK,MessageBoxIcon.Error);
                            }
                            objReader.Close();

                            // This is set after the inner catch, so it becomes true whenever the
                            // file opened, even if parsing stopped early.
                            downloadHappened = true;
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Reached when opening the file or creating the reader fails. downloadHappened
                    // is then left unchanged.
                    MessageBox.Show("Could not read file from disk. Original error: " + ex.Message,"ERROR",MessageBoxButtons.OK,MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Asks the device for its version with "v" and a carriage return, waits 200 ms, and takes
        /// whatever bytes have arrived. Returns true as soon as a reply contains "SWVersion".
        /// </summary>
        private bool CheckTerminalResponsiveness()
        {
            int attempt = 0;
            // attempt is tested before it is incremented, so the loop runs at most 21 times, about 4.2
            // s of delay. An empty read fails at once without a retry; only a non-empty reply
            // without "SWVersion" is retried.
            while (attempt++ <= 20)
            {
                try
                {
                    serialPort1.Write("v" + "\r");
                    Delay(200);

                    string test_res = serialPort1.ReadExisting();
                    if (test_res.Length == 0)
                        return false;
                    if (test_res.Contains("SWVersion"))
                        return true;
                }
                catch
                {
                    // Any exception from the port, for example a closed port, ends the check with
                    // false after writing this console line.
                    Console.WriteLine("serial exeption");
                    return false;
                }
            }
            return false;
        }

        /// <summary>
        /// Sends "xx" and then polls CheckAutoDetect every 10 ms, moving the bar to the current
        /// count on each failed poll. On the poll where the count reaches 100, after 101 failed
        /// polls, it shows "error" and returns with the bar left at 100. After a successful
        /// detection the rest of the bar fills at 100 ms per step. Bar values reach 100, so
        /// progress_readbuffer.Maximum must be at least 100.
        /// </summary>
        private void ResetDevice()
        {
            int i = 0;
            label47.Text = "reset device ongoing";
            // Refresh repaints the label immediately instead of waiting for the next paint
            // message.
            label47.Refresh();
            serialPort1.Write("xx" + "\r");
            while (CheckAutoDetect() != true)
            {
                Delay(10);
                progress_readbuffer.Value = i;
                if (i++ >= 100)
                {
                    label47.Text = "error";
                    label47.Refresh();
                    return;
                }
            }
            // i carries over from the detection loop, so faster detection means a longer fill.
            // Detection after 5 failed polls leaves i at 5, and the loop from 5 through 100 runs
            // 96 times, about 9.6 s. Immediate detection runs 101 steps, about 10.1 s.
            for(;i<=100;i++)
            {
                Delay(100);
                progress_readbuffer.Value = i;
            }
            label47.Text = "finished";
            label47.Refresh();
            Delay(100);
            progress_readbuffer.Value = 0;
            label47.Text = "-";
        }

        /// <summary>
        /// Discards any buffered input, sends "bc cxhal", waits 200 ms, calls Read twice and waits
        /// another 200 ms. Only then does it send the given value as its own line; nothing is read
        /// after that. The three debug buttons below pass "1", "4" and "2".
        /// </summary>
        private void ChangeAdaptertype(String value)
        {
            serialPort1.ReadExisting();
            serialPort1.Write("bc cxhal" + "\r");
            Delay(200);
            Read();
            Read();
            Delay(200);

            serialPort1.Write(value + "\r");
        }

        private void ButDebug_debug_Click(object sender, EventArgs e)
        {
            ChangeAdaptertype("1");
        }

        private void ButDebug_oem_Click(object sender, EventArgs e)
        {
            ChangeAdaptertype("4");
        }

        private void ButDebug_config_Click_1(object sender, EventArgs e)
        {
            ChangeAdaptertype("2");
        }


        /// <summary>
        /// Rebuilds all three series from the measurement arrays. Each chart takes pH, ORP or
        /// temperature data according to the first of "PH", "ORP", "TEMP" that its combo box text
        /// contains; otherwise the chart is hidden. The loop bound is MeasArrayPH.Length − 1, so
        /// with 100 elements indexes 0 to 98 are plotted, 99 points, and MeasArrayORP and
        /// MeasArrayTEMP must hold at least that many. Each combo box needs a selected item, since
        /// ToString is called on it.
        /// </summary>
        private void UpdateMeasChart()
        {
            //Clear Old points
            MeasChart.Series["Series1"].Points.Clear();
            MeasChart2.Series["Series1"].Points.Clear();
            MeasChart3.Series["Series1"].Points.Clear();
            //Add new points to Graph
            for (int i = 0; i < MeasArrayPH.Length-1; i++)
            {
                // The selection is read again and the label rewritten on every pass; only the
                // added point differs. With fewer than two PH elements the loop never runs, and
                // labels and visibility stay as they were.
                if (cB_measA.SelectedItem.ToString().Contains("PH"))
                {
                    MeasChart.Series["Series1"].Points.AddY(MeasArrayPH[i]);
                    label_measA.Visible = true;
                    label_measA.Text = "pH";

                }
                else if (cB_measA.SelectedItem.ToString().Contains("ORP"))
                {
                    MeasChart.Series["Series1"].Points.AddY(MeasArrayORP[i]);
                    label_measA.Visible = true;
                    label_measA.Text = "ORP [mV]";
                }
                else if (cB_measA.SelectedItem.ToString().Contains("TEMP"))
                {
                    MeasChart.Series["Series1"].Points.AddY(MeasArrayTEMP[i]);
                    label_measA.Visible = true;
                    label_measA.Text = "T [°C]";
                }
                else
                {
                    MeasChart.Visible = false;
                    label_measA.Visible = false;
                }
                if (cB_measB.SelectedItem.ToString().Contains("PH"))
                {
                    MeasChart2.Series["Series1"].Points.AddY(MeasArrayPH[i]);
                    label_measB.Visible = true;
                    label_measB.Text = "pH";
                }
                else if (cB_measB.SelectedItem.ToString().Contains("ORP"))
                {
                    MeasChart2.Series["Series1"].Points.AddY(MeasArrayORP[i]);
                    label_measB.Visible = true;
                    label_measB.Text = "ORP [mV]";
                }
                else if (cB_measB.SelectedItem.ToString().Contains("TEMP"))
                {
                    MeasChart2.Series["Series1"].Points.AddY(MeasArrayTEMP[i]);
                    label_measB.Visible = true;
                    label_measB.Text = "T [°C]";
                }
                else
                {
                    MeasChart2.Visible = false;
                }
                if (cB_measC.SelectedItem.ToString().Contains("PH"))
                {
                    MeasChart3.Series["Series1"].Points.AddY(MeasArrayPH[i]);
                    label_measC.Visible = true;
                    label_measC.Text = "pH";
                }
                else if (cB_measC.SelectedItem.ToString().Contains("ORP"))
                {
                    MeasChart3.Series["Series1"].Points.AddY(MeasArrayORP[i]);
                    label_measC.Visible = true;
                    label_measC.Text = "ORP [mV]";
                }
                else if (cB_measC.SelectedItem.ToString().Contains("TEMP"))
                {
                    MeasChart3.Series["Series1"].Points.AddY(MeasArrayTEMP[i]);
                    label_measC.Visible = true;
                    label_measC.Text = "T [°C]";
                }
                else
                {
                    MeasChart3.Visible = false;
                }
            }
        }

        /// <summary>
        /// Applies a fixed Y range per selected quantity: pH −2 to 15, ORP −1000 to 1000 mV,
        /// temperature −10 to 100 °C. The range is written both to the YAxisMin/Max text boxes and
        /// to the GraphN ValueMin/Max fields. The method then sets the chart axes from the text
        /// boxes, shows the charts that have a quantity, and replots through UpdateMeasChart. When
        /// a combo box matches none of the three, its text boxes and Graph fields keep their
        /// earlier values and that chart is hidden.
        /// </summary>
        private void FMULABconfigureMeasCharts()
        {
            //MeasChart
            if (cB_measA.SelectedItem.ToString().Contains("PH"))
            {
                label_measA.Visible = true;
                label_measA.Text = "pH";
                YAxisMin1.Text = "-2";
                YAxisMax1.Text = "15";
                Graph1ValueMin = -2;
                Graph1ValueMax = 15;
            }
            else if (cB_measA.SelectedItem.ToString().Contains("ORP"))
            {
                label_measA.Visible = true;
                label_measA.Text = "ORP [mV]";
                YAxisMin1.Text = "-1000";
                YAxisMax1.Text = "1000";
                Graph1ValueMin = -1000;
                Graph1ValueMax = 1000;
            }
            else if (cB_measA.SelectedItem.ToString().Contains("TEMP"))
            {
                label_measA.Visible = true;
                label_measA.Text = "T [°C]";
                YAxisMin1.Text = "-10";
                YAxisMax1.Text = "100";
                Graph1ValueMin = -10;
                Graph1ValueMax = 100;
            }
            else
            {
                MeasChart.Visible = false;
                label_measA.Visible = false;
            }
            
            //MeasChart2
            if (cB_measB.SelectedItem.ToString().Contains("PH"))
            {
                label_measB.Visible = true;
                label_measB.Text = "pH";
                YAxisMin2.Text = "-2";
                YAxisMax2.Text = "15";
                Graph2ValueMin = -2;
                Graph2ValueMax = 15;
            }
            else if (cB_measB.SelectedItem.ToString().Contains("ORP"))
            {
                label_measB.Visible = true;
                label_measB.Text = "ORP [mV]";
                YAxisMin2.Text = "-1000";
                YAxisMax2.Text = "1000";
                Graph2ValueMin = -1000;
                Graph2ValueMax = 1000;
            }
            else if (cB_measB.SelectedItem.ToString().Contains("TEMP"))
            {
                label_measB.Visible = true;
                label_measB.Text = "T [°C]";
                YAxisMin2.Text = "-10";
                YAxisMax2.Text = "100";
                Graph2ValueMin = -10;
                Graph2ValueMax = 100;
            }
            else
            {
                MeasChart2.Visible = false;
            }
            
            //MeasChart3
            if (cB_measC.SelectedItem.ToString().Contains("PH"))
            {
                label_measC.Visible = true;
                label_measC.Text = "pH";
                YAxisMin3.Text = "-2";
                YAxisMax3.Text = "15";
                Graph3ValueMin = -2;
                Graph3ValueMax = 15;
            }
            else if (cB_measC.SelectedItem.ToString().Contains("ORP"))
            {
                label_measC.Visible = true;
                label_measC.Text = "ORP [mV]";
                YAxisMin3.Text = "-1000";
                YAxisMax3.Text = "1000";
                Graph3ValueMin = -1000;
                Graph3ValueMax = 1000;
            }
            else if (cB_measC.SelectedItem.ToString().Contains("TEMP"))
            {
                label_measC.Visible = true;
                label_measC.Text = "T [°C]";
                YAxisMin3.Text = "-10";
                YAxisMax3.Text = "100";
                Graph3ValueMin = -10;
                Graph3ValueMax = 100;
            }
            else
            {
                MeasChart3.Visible = false;
            }
            //Check Minimum and Maximum values
            if (Int32.Parse(YAxisMin1.Text) >= Int32.Parse(YAxisMax1.Text)) {
                YAxisMin1.Text = (Int32.Parse(YAxisMax1.Text) - 1).ToString();
            }
            if (Int32.Parse(YAxisMin2.Text) >= Int32.Parse(YAxisMax2.Text)) {
                YAxisMin2.Text = (Int32.Parse(YAxisMax2.Text) - 1).ToString();
            }
            if (Int32.Parse(YAxisMin3.Text) >= Int32.Parse(YAxisMax3.Text)) {
                YAxisMin3.Text = (Int32.Parse(YAxisMax3.Text) - 1).ToString();
            }
            //Setup Chart Values
            MeasChart.ChartAreas[0].AxisY.Minimum = Int32.Parse(YAxisMin1.Text);
            MeasChart.ChartAreas[0].AxisY.Maximum = Int32.Parse(YAxisMax1.Text);
            MeasChart2.ChartAreas[0].AxisY.Minimum = Int32.Parse(YAxisMin2.Text);
            MeasChart2.ChartAreas[0].AxisY.Maximum = Int32.Parse(YAxisMax2.Text);
            MeasChart3.ChartAreas[0].AxisY.Minimum = Int32.Parse(YAxisMin3.Text);
            MeasChart3.ChartAreas[0].AxisY.Maximum = Int32.Parse(YAxisMax3.Text);

            //Visible
            if (cB_measA.SelectedItem.ToString().Contains("PH"))
            {
                MeasChart.Visible = true;
            }
            else if (cB_measA.SelectedItem.ToString().Contains("ORP"))
            {
                MeasChart.Visible = true;
            }
            else if (cB_measA.SelectedItem.ToString().Contains("TEMP"))
            {
                MeasChart.Visible = true;
            }
            else
            {
                MeasChart.Visible = false;
            }

            if (cB_measB.SelectedItem.ToString().Contains("PH"))
            {
                MeasChart2.Visible = true;
            }
            else if (cB_measB.SelectedItem.ToString().Contains("ORP"))
            {
                MeasChart2.Visible = true;
            }
            else if (cB_measB.SelectedItem.ToString().Contains("TEMP"))
            {
                MeasChart2.Visible = true;
            }
            else
            {
                MeasChart2.Visible = false;
            }

            if (cB_measC.SelectedItem.ToString().Contains("PH"))
            {
                MeasChart3.Visible = true;
            }
            else if (cB_measC.SelectedItem.ToString().Contains("ORP"))
            {
                MeasChart3.Visible = true;
            }
            else if (cB_measC.SelectedItem.ToString().Contains("TEMP"))
            {
                MeasChart3.Visible = true;
            }
            else
            {
                MeasChart3.Visible = false;
            }
            
            UpdateMeasChart();
        }

        /// <summary>
        /// Runs on a worker thread through Task.Run. It can take about 4.2 s when the device keeps
        /// answering without "SWVersion". Both flags are raised for that time, so stopTimerTask
        /// waits for it and the tick's other steps are skipped while taskRunning is set. The result
        /// lands in DeviceStillAlive, which the next tick reads. CheckTerminalResponsiveness
        /// catches its own exceptions, so both flags are always lowered again.
        /// </summary>
        private void CheckDeviceAvailable()
        {
            CheckDeviceAvailable_running = true;
            taskRunning = true;

            if (CheckTerminalResponsiveness())
                DeviceStillAlive = true;
            else
                DeviceStillAlive = false;
            
            CheckDeviceAvailable_running = false;
            taskRunning = false;
        }

        /// <summary>
        /// Stops polling and waits, in turn, for the liveness check, the measurement, and four
        /// other running flags before returning true. startTimerTask undoes the stop and does
        /// nothing unless StopTimerTask is set.
        /// </summary>
        private bool stopTimerTask()
        {
            int waitCount = 0;
            int nrBreakOfMeasTask = 30;//100ms*30
            Console.Write("stop task");
            // A non-zero DeviceStillAliveCounter means at least the latest tick saw
            // DeviceStillAlive false. The method then returns false and leaves timer1 running.
            if (DeviceStillAliveCounter != 0)
            {
                return false;
            }
            // A repeated call after a completed stop returns true without waiting again.
            if (StopTimerTask)
            {
                return true;//everything is clear
            }
            else
            {
                Console.Write("<---");
                StopTimerTask = true;
                // Stopping timer1 first keeps it from raising further Tick events while the loops
                // below wait.
                timer1.Stop();
                //delay till no task is open or 3sec::
                while (true)
                {
                    // waitCount counts from 0 and the wait gives up once it passes 30. Each flag is
                    // therefore polled at most 31 times at 100 ms, about 3.1 s, and the six waits
                    // in a row can take about 18.6 s. A timeout only logs its "tt" marker and
                    // moves on, so true is returned even if a task is still flagged.
                    if (waitCount++ > nrBreakOfMeasTask)
                    {
                        Console.WriteLine("tt6");
                        break;
                    }
                    if (CheckDeviceAvailable_running == false)
                        break;
                    Delay(100);
                }
                waitCount= 0;

                while (true)
                {
                    if (waitCount++ > nrBreakOfMeasTask)
                    {
                        Console.WriteLine("tt1");
                        break;
                    }
                    if (MeasOngoing == false)
                        break;
                    Delay(100);
                }
                waitCount = 0;
                while (true)
                {
                    if (waitCount++ > nrBreakOfMeasTask)
                    {
                        Console.WriteLine("tt2");
                        break;
                    }
                    if (GetOpmode_running == false)
                        break;
                    Delay(100);
                }
                waitCount = 0;
                while (true)
                {
                    if (waitCount++ > nrBreakOfMeasTask)
                    {
                        Console.WriteLine("tt3");
                        break;
                    }
                    if (unitK_State_running == false)
                        break;
                    Delay(100);
                }
                waitCount = 0;
                while (true)
                {
                    if (waitCount++ > nrBreakOfMeasTask)
                    {
                        Console.WriteLine("tt4");
                        break;
                    }
                    if (unitTemperatur_running == false)
                        break;
                    Delay(100);
                }
                waitCount = 0;
                while (true)
                {
                    if (waitCount++ > nrBreakOfMeasTask)
                    {
                        Console.WriteLine("tt5");
                        break;
                    }
                    if (unitErrors_running == false)
                        break;
                    Delay(100);
                }
                waitCount = 0;
                return true;//every task is ended
            }
        }

        /// <summary>
        /// If StopTimerTask is already false, nothing happens. Otherwise the flag is cleared before
        /// timer1 starts, so a later stopTimerTask goes through its full wait again.
        /// </summary>
        private void startTimerTask()
        {
            if (StopTimerTask == false) 
                return;
            StopTimerTask = false;
            timer1.Start();
        }

        /// <summary>
        /// Runs one polling round. DeviceStillAlive here holds the result of the previous round's
        /// check, because this round's check only runs inside the awaited task below. A false
        /// result adds one to DeviceStillAliveCounter and a true result clears it. On the sixth
        /// false in a row the counter exceeds 5 and the round stops polling. Rounds with a count
        /// from 1 to 5 still run, but their awaited task then only repeats the liveness check.
        /// </summary>
        private async void MeasTimer_Tick(object sender, EventArgs e)
        {
            if (TypID == 0)
                return;
            if(DeviceStillAlive==false)
            {
                Console.WriteLine("DeviceStillAliveCounter :" + DeviceStillAliveCounter.ToString());
                DeviceStillAliveCounter++;
                if (DeviceStillAliveCounter > 5)
                {
                    timer1.Stop();
                    MessageBox.Show("Connection lost! Please connect to device.", "INFO", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    DeviceStillAliveCounter = 0;
                    // This leaves the same state stopTimerTask would, so a later startTimerTask
                    // call restarts timer1.
                    StopTimerTask = true;
                    CheckDeviceAvailable_running=false;
                    UnlockComPort();
                    return;// finished
                }
            }
            else
            {
                DeviceStillAliveCounter = 0;
            }
            // Because the handler is async void, timer1 can raise the next tick while this one is
            // still awaiting. MeasOngoing stays raised until the round's display work is done, for
            // stopTimerTask to wait on.
            MeasOngoing = true;
            // TypID 59 takes the FMULAB path: its own liveness and measurement tasks, then
            // MeasTimerForFMULAB_helper on the UI thread, skipping the display updates below.
            if (TypID == 59)
            {
                await MeasTimerAsync_FMULAB();
                MeasTimerForFMULAB_helper();
                MeasOngoing = false;
                return;
            }
            tb_meas.SelectionAlignment = HorizontalAlignment.Right;
            rtb_mode.SelectionAlignment = HorizontalAlignment.Left;
            // After the await the handler continues on the UI thread, so the controls below are
            // updated there. They are updated even when MeasTimerAsync skipped its steps, in which
            // case tb_meas shows the last stored measvalue.
            await MeasTimerAsync();

            //show after async execution
            tb_meas.Text = measvalue;
            UpdateOpMode();
            UpdateK_State();
            ErrorAnalyzer();
            // Each optional update runs only when CheckOptionFct returns exactly 1 for its option.
            if(CheckOptionFct(OPT_TEMP)==1)
                UpdateTemperatur();
            if (CheckOptionFct(OPT_IO) == 1)
                UpdateDinput();
            MeasOngoing = false;
            
        }
        /// <summary>
        /// Runs the serial steps of one round in order, each on a worker thread. First comes
        /// CheckDeviceAvailable. Then, only while DeviceStillAliveCounter is 0, come
        /// MeasTimer_normalFMU, GetOpMode, GetK_State, GetErrorsServiceTimer and, when OPT_TEMP is
        /// enabled, GetTemperatur. A step is skipped while taskRunning is set. Between steps
        /// SystemSerialUnlock is read again, and once it equals 1 the round ends through
        /// CloseMeasTask.
        /// </summary>
        private async System.Threading.Tasks.Task MeasTimerAsync()
        {
            if (SystemSerialUnlock == 1)
            {
                Console.WriteLine("measTimerStrated");
            }
            if (SystemSerialUnlock != 1)
            {
                if (!taskRunning)
                    await System.Threading.Tasks.Task.Run(() => CheckDeviceAvailable());

                if (SystemSerialUnlock != 1)
                {
                    // The counter tested here was updated at the start of the tick from the
                    // previous check, so measurement still runs in the round in which a new check
                    // fails.
                    if (DeviceStillAliveCounter == 0)
                    {
                        if (!taskRunning)
                            await System.Threading.Tasks.Task.Run(() => MeasTimer_normalFMU());

                        if (SystemSerialUnlock == 1) { CloseMeasTask(); return; }
                        if (!taskRunning)
                            await System.Threading.Tasks.Task.Run(() => GetOpMode());
                        if (SystemSerialUnlock == 1) { CloseMeasTask(); return; }
                        if (!taskRunning)
                            await System.Threading.Tasks.Task.Run(() => GetK_State());
                        if (SystemSerialUnlock == 1) { CloseMeasTask(); return; }
                        if (!taskRunning)
                            await System.Threading.Tasks.Task.Run(() => GetErrorsServiceTimer());
                        if (SystemSerialUnlock == 1) { CloseMeasTask(); return; }
                        if (!taskRunning)
                        {
                            if (CheckOptionFct(OPT_TEMP) == 1)
                            {
                                await System.Threading.Tasks.Task.Run(() => GetTemperatur());
                            }
                            if (SystemSerialUnlock == 1) { CloseMeasTask(); return; }
                        }
                    }
                    // A round that ran or skipped its steps without seeing 1 returns here and
                    // leaves SystemSerialUnlock as it was.
                    return;
                }
            }

            // Reached when SystemSerialUnlock was 1 on entry or became 1 during the liveness
            // check.
            CloseMeasTask();
        }

        /// <summary>
        /// MeasTimerAsync runs its steps for any value other than 1, so setting 2 ends the current
        /// round without holding back later ones.
        /// </summary>
        private void CloseMeasTask()
        {
            SystemSerialUnlock = 2;
            Console.WriteLine("exit 2");
        }

        /// <summary>
        /// Runs on a worker thread. Sends "pg lastmeas" and stores the reply in measvalue with a
        /// unit chosen by unitType: " mV " after it for redox, and "pH " before it with a space
        /// after for pH. Conductivity gets "µS " for sub-types 1 and 2 and "mS " otherwise, and
        /// other unit types keep the bare reply. A reply "7.01" on a pH unit becomes "pH 7.01 ".
        /// </summary>
        private void MeasTimer_normalFMU()
        {
            MeasOngoing = true;
            taskRunning = true;
            string res;
            try
            {
                res = SendCmd("pg lastmeas");
            }
            catch(TimeoutException except)
            {
                // On a timeout both flags are lowered before returning, so stopTimerTask and the
                // next step's taskRunning check are not held up.
                MeasOngoing = false;
                taskRunning = false;
                return;
            }
            // A reply containing "error" anywhere is handled the same way, and measvalue keeps its
            // previous text for the display.
            if (res.Contains("error"))
            {
                MeasOngoing = false;
                taskRunning = false;
                return;
            }
            // measvalue is written here on the worker thread and read by MeasTimer_Tick after its
            // await.
            measvalue = res;
            switch (unitType)
            {
                case Device_redox://orp
                    measvalue += " mV ";
                    break;
                case Device_ph://ph
                    measvalue = "pH " + measvalue + " ";
                    break;
                case Device_LF://kon
                    switch (subUnitType)
                    {
                        case 1:
                        case 2:
                            measvalue += "µS ";
                            break;
                        default:
                            measvalue += "mS ";
                            break;
                    }
                    break;
            }
            MeasOngoing = false;
            taskRunning = false;
            return;
        }

        /// <summary>
        /// Maps a channel to the quantity chosen in its combo box, testing the item text for "PH",
        /// then "ORP", then "TEMP", and returning the first matching constant. A selection with
        /// none of them, or a channel other than channelA, channelB and channelC, gives 0. The
        /// combo box for the channel must have a selected item.
        /// </summary>
        private int requestMeasSelection(int channel)//return: 0= nothing, 3=ph,4=orp,5=temp
        {
            switch (channel)
            {
                case channelA:
                    if (cB_measA.SelectedItem.ToString().Contains("PH"))
                    {
                        return PH;
                    }
                    else if (cB_measA.SelectedItem.ToString().Contains("ORP"))
                    {
                        return ORP;
                    }
                    else if (cB_measA.SelectedItem.ToString().Contains("TEMP"))
                    {
                        return TEMP;
                    }
                    break;
                case channelB:
                    if (cB_measB.SelectedItem.ToString().Contains("PH"))
                    {
                        return PH;
                    }
                    else if (cB_measB.SelectedItem.ToString().Contains("ORP"))
                    {
                        return ORP;
                    }
                    else if (cB_measB.SelectedItem.ToString().Contains("TEMP"))
                    {
                        return TEMP;
                    }
                    break;
                case channelC:
                    if (cB_measC.SelectedItem.ToString().Contains("PH"))
                    {
                        return PH;
                    }
                    else if (cB_measC.SelectedItem.ToString().Contains("ORP"))
                    {
                        return ORP;
                    }
                    else if (cB_measC.SelectedItem.ToString().Contains("TEMP"))
                    {
                        return TEMP;
                    }
                    break;
                default:
                    return 0;
            }
            return 0;
        }
        /// <summary>
        /// Shows the chart for the given channel when state is true and hides it otherwise. An
        /// unknown channel changes nothing.
        /// </summary>
        private void chartsetup(int chartchannel, bool state)
        {
            if (state)
            {
                switch (chartchannel)
                {
                    case channelA:
                        MeasChart.Visible = true;
                        break;
                    case channelB:
                        MeasChart2.Visible = true;
                        break;
                    case channelC:
                        MeasChart3.Visible = true;
                        break;
                    default:
                        break;
                }
            }
            else
            {
                {
                    switch (chartchannel)
                    {
                        case channelA:
                            MeasChart.Visible = false;
                            break;
                        case channelB:
                            MeasChart2.Visible = false;
                            break;
                        case channelC:
                            MeasChart3.Visible = false;
                            break;
                        default:
                            break;
                    }
                }

            }
        }
        /// <summary>
        /// Runs the same liveness check as MeasTimerAsync, then MeasTimerForFMULAB only while
        /// DeviceStillAliveCounter is 0. Both steps are skipped while taskRunning is set, and
        /// SystemSerialUnlock is not consulted on this path.
        /// </summary>
        private async System.Threading.Tasks.Task MeasTimerAsync_FMULAB()
        {

            if (!taskRunning)
                await System.Threading.Tasks.Task.Run(() => CheckDeviceAvailable());

            if (DeviceStillAliveCounter == 0)
            {
                if (!taskRunning)
                    await System.Threading.Tasks.Task.Run(() => MeasTimerForFMULAB());
            }
            
               
             
        }

    }
    
}
