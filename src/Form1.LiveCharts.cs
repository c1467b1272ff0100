/*
 * Drives the live measurement view and related device actions of the form. A poll reads pH, ORP
 * and temperature as strings over the serial command channel. A chart step then scales those
 * strings into three rolling history arrays, fills three display boxes and sets the per-slot
 * values and units that the logger tick appends to a semicolon-separated file. Shared flags order
 * the steps: blockCharArraysForChange makes the chart step skip while the arrays are resized or
 * cleared, taskChartRunning makes the resize handler wait, and MeasChartFilled triggers a one-time
 * flat fill after a clear. The remaining handlers run a command-and-OK calibration handshake, send
 * the PC clock to the device and set axis limits, and several of them pause timer1 around their
 * device exchange.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;



namespace SimpleSerial
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Polls the three raw readings into measvalue_ph, measvalue_orp and measvalue_temp, which
        /// MeasTimerForFMULAB_helper later parses into the chart arrays. MeasOngoing and
        /// taskRunning are true only while this runs. Any exception is swallowed, so the flags are
        /// still cleared afterwards and the string fields keep whatever the failed poll left.
        /// </summary>
        private void MeasTimerForFMULAB()
        {
            MeasOngoing = true;
            taskRunning = true;
            try
            {
                // The three queries are sent one after another, and each result is stored as the
                // raw string the device returned.
                measvalue_ph = SendCmd("pg meas_ph");
                measvalue_orp = SendCmd("pg meas_orp");
                measvalue_temp = SendCmd("pg meas_temp");
                if (MeasChartFilled == false)
                {
                    // After a clear, every slot except the last is filled with the current
                    // reading, so the chart starts flat at the live value instead of rising from
                    // zero. If a parse fails, MeasChartFilled stays false and the fill is retried
                    // on the next poll.
                    for (Int32 i = 0; i < MeasArrayPH.Length - 1; i++)
                    {
                        // A raw pH of "712" becomes 7.12 here, which is the same scaling the
                        // helper applies to new samples.
                        MeasArrayPH[i] = double.Parse(measvalue_ph) / 100;//pHwert kann nur maximal 14 werden
                        MeasArrayORP[i] = double.Parse(measvalue_orp);//orp wert
                        MeasArrayTEMP[i] = (double.Parse(measvalue_temp)) / 10;//temp/10 bei 25.0°C ist wert 250
                    }
                    // This is set only after all slots parsed, so a single bad reading leaves the
                    // flag false for another attempt.
                    MeasChartFilled = true;
                }
            }
            catch
            {
            }
            // Both flags are reset after the try/catch so that they drop back to false even when a
            // command or a parse threw.
            MeasOngoing = false;
            taskRunning = false;
        }
        /// <summary>
        /// Runs one chart step from the strings left by the last poll. It works out which quantity
        /// each of the three selectors shows, then pushes a new sample into each array that is
        /// selected somewhere, and then fills the three text boxes and the A/B/C value and unit
        /// fields read by timer2_logger_Tick. Last, it applies or lifts autoscaling on each chart.
        /// Arrays that no selector shows are not advanced, and their string is blanked.
        /// </summary>
        private void MeasTimerForFMULAB_helper()
        {
            bool bMeasPh = false, bMeasOrp = false, bMeasTemp = false;
            int tempChartSelection = 0, tempGraph2Selection = 0, tempGraph3Selection = 0;
            string measDisplay1String = "";
            string measDisplay2String = "";
            string measDisplay3String = "";


            // This is checked before taskChartRunning is set, so a skipped step never leaves that
            // flag raised for setMeasPoints_Click.
            if (blockCharArraysForChange == true)
                return;


            taskChartRunning = true;
            tb_meas.SelectionAlignment = HorizontalAlignment.Right;
            tb_measB.SelectionAlignment = HorizontalAlignment.Right;
            tb_measC.SelectionAlignment = HorizontalAlignment.Right;
            // The stored fixed limits are applied on every step. For any chart with autoscale
            // ticked, the autoscale block further down replaces them with NaN in the same call.
            MeasChart.ChartAreas[0].AxisY.Minimum = Graph1ValueMin;
            MeasChart.ChartAreas[0].AxisY.Maximum = Graph1ValueMax;
            MeasChart2.ChartAreas[0].AxisY.Minimum = Graph2ValueMin;
            MeasChart2.ChartAreas[0].AxisY.Maximum = Graph2ValueMax;
            MeasChart3.ChartAreas[0].AxisY.Minimum = Graph3ValueMin;
            MeasChart3.ChartAreas[0].AxisY.Maximum = Graph3ValueMax;

            // Matching uses Contains in the order PH, ORP, TEMP, so the first match wins. An item
            // with none of the three hides the chart and leaves the selection at 0, which falls to
            // the default case below and blanks the box.
            if (cB_measA.SelectedItem.ToString().Contains("PH") == true)
            {
                bMeasPh = true;
                tempChartSelection = Device_ph;
                MeasChart.Visible = true;
            }
            else if (cB_measA.SelectedItem.ToString().Contains("ORP") == true)
            {
                bMeasOrp = true;
                tempChartSelection = Device_redox;
                MeasChart.Visible = true;
            }
            else if (cB_measA.SelectedItem.ToString().Contains("TEMP") == true)
            {
                bMeasTemp = true;
                tempChartSelection = Device_Temp;
                MeasChart.Visible = true;
            }
            else
            {
                tempChartSelection = 0;
                MeasChart.Visible = false;
            }

            // Same selection rules as selector A, applied to the second chart and box.
            if (cB_measB.SelectedItem.ToString().Contains("PH"))
            {
                bMeasPh = true;
                tempGraph2Selection = Device_ph;
                MeasChart2.Visible = true;
            }
            else if (cB_measB.SelectedItem.ToString().Contains("ORP") == true)
            {
                bMeasOrp = true;
                tempGraph2Selection = Device_redox;
                MeasChart2.Visible = true;
            }
            else if (cB_measB.SelectedItem.ToString().Contains("TEMP") == true)
            {
                bMeasTemp = true;
                tempGraph2Selection = Device_Temp;
                MeasChart2.Visible = true;
            }
            else
            {
                tempGraph2Selection = 0;
                MeasChart2.Visible = false;
            }

            // Same selection rules as selector A, applied to the third chart and box.
            if (cB_measC.SelectedItem.ToString().Contains("PH"))
            {
                bMeasPh = true;
                tempGraph3Selection = Device_ph;
                MeasChart3.Visible = true;
            }
            else if (cB_measC.SelectedItem.ToString().Contains("ORP") == true)
            {
                bMeasOrp = true;
                tempGraph3Selection = Device_redox;
                MeasChart3.Visible = true;
            }
            else if (cB_measC.SelectedItem.ToString().Contains("TEMP") == true)
            {
                bMeasTemp = true;
                tempGraph3Selection = Device_Temp;
                MeasChart3.Visible = true;
            }
            else
            {
                tempGraph3Selection = 0;
                MeasChart3.Visible = false;
            }

            try
            {
                // The new sample goes into the last slot, and the copy then shifts every slot left
                // by one. For example, [a,b,c,d] with new x becomes [a,b,c,x] and then [b,c,x,x],
                // so index Length-2 holds the newest value. The last slot acts as the write slot.
                if (bMeasPh == true)
                {
                    // If the parse throws, the assignment and the shift are both skipped, so the
                    // array keeps its previous contents for this step.
                    MeasArrayPH[MeasArrayPH.Length - 1] = double.Parse(measvalue_ph) / 100;//pHwert kann nur maximal 14 werden
                    Array.Copy(MeasArrayPH, 1, MeasArrayPH, 0, MeasArrayPH.Length - 1);
                }
                else
                    measvalue_ph = "";
            }
            catch (FormatException)
            {
                // Only the console message marks the failure. The display strings below are still
                // built from the unparsed text.
                Console.WriteLine($"Unable to convert.");
            }
            catch (OverflowException)
            {
                Console.WriteLine($"is out of range of the Int32 type.");
            }
            try
            {
                if (bMeasOrp == true)
                {
                    // ORP has no scaling, so a raw "-150" is stored as -150.
                    MeasArrayORP[MeasArrayORP.Length - 1] = double.Parse(measvalue_orp);//orp wert
                    Array.Copy(MeasArrayORP, 1, MeasArrayORP, 0, MeasArrayORP.Length - 1);
                }
                else
                    measvalue_orp = "";
            }
            catch (FormatException)
            {
                Console.WriteLine($"Unable to convert.");
            }
            catch (OverflowException)
            {
                Console.WriteLine($"is out of range of the Int32 type.");
            }
            try
            {
                if (bMeasTemp == true)
                {
                    if (measvalue_temp.Contains("--") == false)
                    { MeasArrayTEMP[MeasArrayTEMP.Length - 1] = (double.Parse(measvalue_temp)) / 10; }//--.- = bereichsfehler
                    else
                    {
                        MeasArrayTEMP[MeasArrayTEMP.Length - 1] = 1;//--.- bekommt wert 1
                    }
                    Array.Copy(MeasArrayTEMP, 1, MeasArrayTEMP, 0, MeasArrayTEMP.Length - 1);//temp/10 bei 25.0°C ist wert 250
                }
                else
                    measvalue_temp = "";
            }
            catch (FormatException)
            {
                Console.WriteLine($"Unable to convert.");
            }
            catch (OverflowException)
            {
                Console.WriteLine($"is out of range of the Int32 type.");
            }


            // These copies feed the A/B/C switches below. For a quantity that no selector shows
            // they are empty strings, because of the else branches above.
            meas_ph_Value = measvalue_ph;
            meas_orp_Value = measvalue_orp;
            meas_temp_Value = measvalue_temp;
            // The decimal places passed (2 for pH, 1 for temperature) match the /100 and /10
            // scaling used for the chart arrays.
            measDisplay1String = "pH " + AddDecPoint(measvalue_ph, 2) + " ";
            measDisplay2String = measvalue_orp + " mV ";
            // A temperature containing "--" is shown as received, without a decimal point
            // inserted.
            if (measvalue_temp.Contains("--") == false)
            { measDisplay3String = AddDecPoint(measvalue_temp, 1) + " " + GetTemperaturUnit() + " "; }
            else
                measDisplay3String = measvalue_temp + " " + GetTemperaturUnit() + " ";

            //A
            switch (tempChartSelection)
            {
                // Each case also sets meas_A_Value and meas_A_Einheit, and the logger writes those
                // two fields, so this switch decides what column A of the log holds.
                case Device_ph://ph
                    tb_meas.Text = measDisplay1String;
                    meas_A_Value = meas_ph_Value;
                    meas_A_Einheit = "pH";
                    break;
                case Device_redox://orp
                    tb_meas.Text = measDisplay2String;
                    meas_A_Value = meas_orp_Value;
                    meas_A_Einheit = "mV";
                    break;
                case Device_Temp://temp
                    tb_meas.Text = measDisplay3String;
                    meas_A_Value = meas_temp_Value;
                    meas_A_Einheit = GetTemperaturUnit();
                    break;
                // Device_LF and any unmatched selection only blank the box. meas_A_Value and
                // meas_A_Einheit keep their values from an earlier step.
                case Device_LF://gap
                default:
                    tb_meas.Text = "";
                    break;
            }
            //B
            switch (tempGraph2Selection)
            {
                // Same mapping as slot A, filling tb_measB, meas_B_Value and meas_B_Einheit.
                case Device_ph://ph
                    tb_measB.Text = measDisplay1String;
                    meas_B_Value = meas_ph_Value;
                    meas_B_Einheit = "pH";
                    break;
                case Device_redox://orp
                    tb_measB.Text = measDisplay2String;
                    meas_B_Value = meas_orp_Value;
                    meas_B_Einheit = "mV";
                    break;
                case Device_Temp://temp
                    tb_measB.Text = measDisplay3String;
                    meas_B_Value = meas_temp_Value;
                    meas_B_Einheit = GetTemperaturUnit();
                    break;
                // As with slot A, meas_B_Value and meas_B_Einheit are left as they were.
                case Device_LF://gap
                default:
                    tb_measB.Text = "";
                    break;
            }
            //C
            switch (tempGraph3Selection)
            {
                // Same mapping as slot A, filling tb_measC, meas_C_Value and meas_C_Einheit.
                case Device_ph://ph
                    tb_measC.Text = measDisplay1String;
                    meas_C_Value = meas_ph_Value;
                    meas_C_Einheit = "pH";
                    break;
                case Device_redox://orp
                    tb_measC.Text = measDisplay2String;
                    meas_C_Value = meas_orp_Value;
                    meas_C_Einheit = "mV";
                    break;
                case Device_Temp://temp
                    tb_measC.Text = measDisplay3String;
                    meas_C_Value = meas_temp_Value;
                    meas_C_Einheit = GetTemperaturUnit();
                    break;
                // As with slot A, meas_C_Value and meas_C_Einheit are left as they were.
                case Device_LF://gap
                default:
                    tb_measC.Text = "";
                    break;
            }

            //Auto-Scaling chart1
            if (cB_A.Checked == true)
            {
                // NaN on both axis limits lets the chart scale Y to the data. The manual limit
                // boxes and their Set button are disabled while autoscale stays ticked.
                MeasChart.ChartAreas[0].AxisY.Minimum = Double.NaN;
                MeasChart.ChartAreas[0].AxisY.Maximum = Double.NaN;
                YAxisMax1.Enabled = false;
                YAxisMin1.Enabled = false;
                buttonSetGraph1.Enabled = false;
                chart1Autoscale = true;
            }
            else
            {
                // chart1Autoscale records that autoscale was on, so the first step after unticking
                // runs ResizeCharA once to re-read the boxes and turn the manual controls back on.
                // Later steps skip this block.
                if (chart1Autoscale == true)
                {
                    ResizeCharA();
                    YAxisMax1.Enabled = true;
                    YAxisMin1.Enabled = true;
                    buttonSetGraph1.Enabled = true;
                    chart1Autoscale = false;
                }
            }

            //Auto-Scaling chart2
            if (cB_B.Checked == true)
            {
                // Same autoscale handling as chart 1, applied to the second chart and its
                // controls.
                MeasChart2.ChartAreas[0].AxisY.Minimum = Double.NaN;
                MeasChart2.ChartAreas[0].AxisY.Maximum = Double.NaN;
                YAxisMax2.Enabled = false;
                YAxisMin2.Enabled = false;
                buttonSetGraph2.Enabled = false;
                chart2Autoscale = true;
            }
            else
            {
                if (chart2Autoscale == true)
                {
                    // Runs once when autoscale on chart 2 is turned off, re-reading its limit
                    // boxes.
                    ResizeCharB();
                    YAxisMax2.Enabled = true;
                    YAxisMin2.Enabled = true;
                    buttonSetGraph2.Enabled = true;
                    chart2Autoscale = false;
                }
            }

            //Auto-Scaling chart3
            if (cB_C.Checked == true)
            {
                // Same autoscale handling as chart 1, applied to the third chart and its controls.
                MeasChart3.ChartAreas[0].AxisY.Minimum = Double.NaN;
                MeasChart3.ChartAreas[0].AxisY.Maximum = Double.NaN;
                YAxisMax3.Enabled = false;
                YAxisMin3.Enabled = false;
                buttonSetGraph3.Enabled = false;
                chart3Autoscale = true;
            }
            else
            {
                if (chart3Autoscale == true)
                {
                    // Runs once when autoscale on chart 3 is turned off, re-reading its limit
                    // boxes.
                    ResizeCharC();
                    YAxisMax3.Enabled = true;
                    YAxisMin3.Enabled = true;
                    buttonSetGraph3.Enabled = true;
                    chart3Autoscale = false;
                }
            }

            // setMeasPoints_Click polls this flag before it resizes the arrays.
            taskChartRunning = false;
        }
        /// <summary>
        /// The whole number in the box, or, when it holds none, the limit in force, shown again.
        /// </summary>
        int AxisLimit(MaskedTextBox box, int limit)
        {
            if (Int32.TryParse(box.Text, out int value))
                return value;
            box.Text = Convert.ToString(limit);
            return limit;
        }
        void ResizeCharA()
        {
            // A box without a whole number keeps the limit in force (AxisLimit). Both limits are
            // capped at 1500, and the minimum has no lower bound.
            Graph1ValueMin = AxisLimit(YAxisMin1, Graph1ValueMin);
            Graph1ValueMax = AxisLimit(YAxisMax1, Graph1ValueMax);
            if (Graph1ValueMax > 1500)
            {
                Graph1ValueMax = 1500;
                YAxisMax1.Text = Convert.ToString(Graph1ValueMax);
            }
            if (Graph1ValueMin > 1500)
            {
                Graph1ValueMin = 1500;
                YAxisMin1.Text = Convert.ToString(Graph1ValueMin);
            }
            // The minimum is corrected to max-1: a max of 100 with a min of 200 shows 99.
            if (Graph1ValueMin >= Graph1ValueMax)
            {
                Graph1ValueMin = Graph1ValueMax - 1;
                YAxisMin1.Text = Convert.ToString(Graph1ValueMax - 1);
            }
        }
        /// <summary>
        /// Same clamping as ResizeCharA for the second chart's boxes and limits. For example, a max
        /// of 1500 with a min of 1500 leaves the min at 1499. The new limits reach the chart on the
        /// next chart step.
        /// </summary>
        void ResizeCharB()
        {
            Graph2ValueMin = AxisLimit(YAxisMin2, Graph2ValueMin);
            Graph2ValueMax = AxisLimit(YAxisMax2, Graph2ValueMax);
            if (Graph2ValueMax > 1500)
            {
                Graph2ValueMax = 1500;
                YAxisMax2.Text = Convert.ToString(Graph2ValueMax);
            }
            if (Graph2ValueMin > 1500)
            {
                Graph2ValueMin = 1500;
                YAxisMin2.Text = Convert.ToString(Graph2ValueMin);
            }
            if (Graph2ValueMin >= Graph2ValueMax)
            {
                Graph2ValueMin = Graph2ValueMax - 1;
                YAxisMin2.Text = Convert.ToString(Graph2ValueMax - 1);
            }
        }
        /// <summary>
        /// Same clamping as ResizeCharA for the third chart's boxes and limits.
        /// </summary>
        void ResizeCharC()
        {
            Graph3ValueMin = AxisLimit(YAxisMin3, Graph3ValueMin);
            Graph3ValueMax = AxisLimit(YAxisMax3, Graph3ValueMax);
            if (Graph3ValueMax > 1500)
            {
                Graph3ValueMax = 1500;
                YAxisMax3.Text = Convert.ToString(Graph3ValueMax);
            }
            if (Graph3ValueMin > 1500)
            {
                Graph3ValueMin = 1500;
                YAxisMin3.Text = Convert.ToString(Graph3ValueMin);
            }
            if (Graph3ValueMin >= Graph3ValueMax)
            {
                Graph3ValueMin = Graph3ValueMax - 1;
                YAxisMin3.Text = Convert.ToString(Graph3ValueMax - 1);
            }
        }
        /// <summary>
        /// The Set buttons only update the stored limits. MeasTimerForFMULAB_helper applies them to
        /// the axes on its next step.
        /// </summary>
        private void buttonSetGraph1_Click(object sender, EventArgs e)
        {
            ResizeCharA();
        }
        private void buttonSetGraph2_Click(object sender, EventArgs e)
        {
            ResizeCharB();
        }
        private void buttonSetGraph3_Click(object sender, EventArgs e)
        {
            ResizeCharC();
        }
        /// <summary>
        /// Changes the history length of all three arrays to the count in measPoints, clamped to
        /// 10..5000. It keeps the newest samples right-aligned, so the chart's latest point stays
        /// at the same end.
        /// </summary>
        private void setMeasPoints_Click(object sender, EventArgs e)
        {
            int pValue = 1;
            short toutCounter = 0;

            // The wait ends after 31 delays of 200 ms, about 6.2 s in total, if a chart step is
            // still running. In that case the handler returns without resizing.
            while (taskChartRunning == true)
            {
                if (toutCounter++ > 30)
                {
                    return;
                }
                else
                {
                    Delay(200);
                }
            }
            // While this flag is set, chart steps return at once and cannot shift the arrays
            // during the copy and resize below.
            blockCharArraysForChange = true;

            // A count that is no whole number leaves the arrays as they are.
            if (!Int32.TryParse(measPoints.Text, out pValue))
            {
                blockCharArraysForChange = false;
                return;
            }

            // Values above 5000 become 5000. Values of 10 or less become 10, so the smallest
            // length is 10.
            if (pValue > 5000)
                pValue = 5000;
            if (pValue <= 10)
                pValue = 10;
            // The temp arrays take a snapshot of the current arrays. The last slot is left out
            // because it is only the write slot.
            Array.Resize(ref TempArrayA, MeasArrayPH.Length);
            Array.Resize(ref TempArrayB, MeasArrayORP.Length);
            Array.Resize(ref TempArrayC, MeasArrayTEMP.Length);
            Array.Copy(MeasArrayPH, 0, TempArrayA, 0, MeasArrayPH.Length - 1);
            Array.Copy(MeasArrayORP, 0, TempArrayB, 0, MeasArrayORP.Length - 1);
            Array.Copy(MeasArrayTEMP, 0, TempArrayC, 0, MeasArrayTEMP.Length - 1);
            // Array.Resize keeps the leading elements. The branches below then move the data so
            // that the newest samples sit at the end.
            Array.Resize(ref MeasArrayPH, pValue);
            Array.Resize(ref MeasArrayORP, pValue);
            Array.Resize(ref MeasArrayTEMP, pValue);
            // When growing, older slots are zeroed and the old history is placed at the end. For
            // example, going from 100 to 200 copies 99 samples into indices 100..198, which leaves
            // 0..99 at zero.
            if (MeasArrayPH.Length >= TempArrayA.Length)
            {
                for (Int32 i = 0; i < MeasArrayPH.Length - 1; i++)
                {
                    MeasArrayPH[i] = 0;
                    MeasArrayORP[i] = 0;
                    MeasArrayTEMP[i] = 0;
                }
                Array.Copy(TempArrayA, 0, MeasArrayPH, MeasArrayPH.Length - TempArrayA.Length, TempArrayA.Length - 1);
                Array.Copy(TempArrayB, 0, MeasArrayORP, MeasArrayORP.Length - TempArrayB.Length, TempArrayB.Length - 1);
                Array.Copy(TempArrayC, 0, MeasArrayTEMP, MeasArrayTEMP.Length - TempArrayC.Length, TempArrayC.Length - 1);
            }
            else
            {
                // When shrinking, only the newest samples are kept. For example, going from 200 to
                // 50 copies old indices 150..198 into 0..48.
                Array.Copy(TempArrayA, TempArrayA.Length - MeasArrayPH.Length, MeasArrayPH, 0, pValue - 1);
                Array.Copy(TempArrayB, TempArrayB.Length - MeasArrayORP.Length, MeasArrayORP, 0, pValue - 1);
                Array.Copy(TempArrayC, TempArrayC.Length - MeasArrayTEMP.Length, MeasArrayTEMP, 0, pValue - 1);
            }

            // The flag is cleared on the success path here and on the parse-failure path above.
            // The early return during the wait never sets it.
            blockCharArraysForChange = false;
        }

        /// <summary>
        /// Zeroes every slot except the last. Resetting MeasChartFilled makes the next poll refill
        /// the chart with the current reading.
        /// </summary>
        private void ClearChart_Click(object sender, EventArgs e)
        {
            blockCharArraysForChange = true;
            for (Int32 i = 0; i < MeasArrayPH.Length - 1; i++)
            {
                MeasArrayPH[i] = 0;
                MeasArrayORP[i] = 0;
                MeasArrayTEMP[i] = 0;
            }
            MeasChartFilled = false;

            blockCharArraysForChange = false;
        }

        /// <summary>
        /// MeasChartStart gates all work in timer2_logger_Tick, so the chart and the log advance
        /// only between Start and Stop. The field colour shows which state is active.
        /// </summary>
        private void startChart_Click(object sender, EventArgs e)
        {
            MeasChartStart = true;
            timer2_logger.Start();
            logChartStartStopField.BackColor = Color.SpringGreen;
        }

        /// <summary>
        /// Stopping the timer also stops log writes. The log file path and MeasLogging are left
        /// unchanged.
        /// </summary>
        private void stopChart_Click(object sender, EventArgs e)
        {
            MeasChartStart = false;
            timer2_logger.Stop();
            logChartStartStopField.BackColor = Color.White;
        }

        /// <summary>
        /// Sends a calibration command and waits for the device to acknowledge it, returning true
        /// only when an "OK" is followed by a reply containing ":" after a bare carriage return.
        /// progress_readbuffer counts down from its Maximum as a time budget, and the serial
        /// ReadTimeout is set to 500 ms for the duration.
        /// </summary>
        public bool RemoteCAL(string cmd)
        {
            string test = " ";
            int OKcount = 0;
            int oldTO;
            int elementDelay = 4;
            int calibTimeout = 35;
            int tempMaxValue;
            // The previous timeout is restored before every return.
            oldTO = serialPort1.ReadTimeout;
            serialPort1.ReadTimeout = 500;
            tempMaxValue = progress_readbuffer.Maximum;

            // OKcount only grows inside the OK-wait loop. Error replies that cause a retry consume
            // only the progress budget.
            while (OKcount <= calibTimeout)
            {
                // Input still buffered from earlier traffic is discarded first, so that Read below
                // sees only replies to this command.
                test = serialPort1.ReadExisting();//clear old data
                serialPort1.Write(cmd + "\r");//start calibration

                // Every send and every wait step costs 4 units of the budget. With a Maximum of
                // 100, the 25th deduction reaches 0 and the method returns false.
                tempMaxValue = tempMaxValue - elementDelay;
                if (tempMaxValue <= 0)
                {
                    tempMaxValue = 0;
                    progress_readbuffer.Value = tempMaxValue;
                    serialPort1.ReadTimeout = oldTO;
                    return false;
                }
                else
                {
                    progress_readbuffer.Value = tempMaxValue;
                }

                Delay(200);
                test = Read();

                // Any of these replies resends the whole command on the next pass of the outer
                // loop.
                if (test.Contains("error") || test.Contains("NOK") || test.Contains("unknown parameter"))//retry on error
                {
                    continue;
                }

                // Polls every 400 ms until a reply contains "OK". Both the progress budget and the
                // counter limit of 35 can end the wait with false.
                while (!test.Contains("OK"))//OK auswerten
                {
                    test = Read();
                    Delay(400);

                    tempMaxValue = tempMaxValue - elementDelay;
                    if (tempMaxValue <= 0)
                    {
                        tempMaxValue = 0;
                        progress_readbuffer.Value = tempMaxValue;
                        serialPort1.ReadTimeout = oldTO;
                        return false;
                    }
                    else
                    {
                        progress_readbuffer.Value = tempMaxValue;
                    }


                    // The comparison uses the value before the increment.
                    if (OKcount++ > calibTimeout)
                    {
                        progress_readbuffer.Value = 0;
                        serialPort1.ReadTimeout = oldTO;
                        return false;
                    }
                }
                // A bare carriage return confirms the calibration. A reply without ":" falls back
                // to the outer loop, which resends the command.
                serialPort1.Write("\r");
                if (Read().Contains(":"))//DONE -> Enter kommt üer Schnittstelle, Cal gespeichert
                {
                    serialPort1.ReadTimeout = oldTO;//reset readerror
                    progress_readbuffer.Value = 0;
                    return true;
                }
            }
            // This is reached when the outer loop ends because OKcount went past 35.
            serialPort1.ReadTimeout = oldTO;
            return false;
        }
        /// <summary>
        /// Runs calibration point 1 with the value from tb_cal1_FWC. The value is passed through
        /// RemoveDecPoint and appended to the "ps eich1" command. On success, the two values held
        /// in unitData are read back and the table is refreshed.
        /// </summary>
        private void Button_cal1_FWC_Click(object sender, EventArgs e)
        {
            // FWCremoteCal1 is 1 for the whole run, so a click during a run returns at once.
            if (FWCremoteCal1 == 1)
                return;
            FWCremoteCal1 = 1;

            // timer1 and both calibration buttons are disabled before the handshake and re-enabled
            // after it, whether the result was OK or Error.
            timer1.Enabled = false;
            button_cal1_FWC.Enabled = false;
            button_cal2_FWC.Enabled = false;
            mb_calstatus.Text = "CAL1 Started";


            if (RemoteCAL("ps eich1 " + RemoveDecPoint(tb_cal1_FWC.Text)) == true)
            {
                Delay(200);
                // After a successful calibration, the two values are read back with 200 ms pauses
                // between commands and stored in unitData before the table is rebuilt.
                unitData.grad_akt = SendCmd("pg LF_AKT");
                Delay(200);
                unitData.offset_akt = SendCmd("pg LF_ALT");
                Delay(200);
                // The table is refreshed in three steps in this order: decimal points removed,
                // then added again, then the table updated.
                RemoveDecpointsFromTable();
                AddDecpointsToTable();
                UpdateTable();
                mb_calstatus.Text = "OK";
            }
            else
            {
                mb_calstatus.Text = "Error";
            }

            button_cal1_FWC.Enabled = true;
            button_cal2_FWC.Enabled = true;
            button_cal1_FWC.Visible = true;
            timer1.Enabled = true;
            FWCremoteCal1 = 0;
        }

        /// <summary>
        /// Same sequence as calibration point 1, using the "ps eich2" command, the value from
        /// tb_cal2_FWC and the FWCremoteCal2 guard.
        /// </summary>
        private void Button_cal2_FWC_Click(object sender, EventArgs e)
        {
            if (FWCremoteCal2 == 1)
                return;

            FWCremoteCal2 = 1;
            timer1.Enabled = false;
            button_cal1_FWC.Enabled = false;
            button_cal2_FWC.Enabled = false;
            mb_calstatus.Text = "CAL2 Started";

            if (RemoteCAL("ps eich2 " + RemoveDecPoint(tb_cal2_FWC.Text)) == true)
            {
                Delay(200);
                unitData.grad_akt = SendCmd("pg LF_AKT");
                Delay(200);
                unitData.offset_akt = SendCmd("pg LF_ALT");
                Delay(200);
                RemoveDecpointsFromTable();
                AddDecpointsToTable();
                UpdateTable();
                mb_calstatus.Text = "OK";
            }
            else
            {
                mb_calstatus.Text = "Error";
            }

            button_cal1_FWC.Enabled = true;
            button_cal2_FWC.Enabled = true;
            timer1.Enabled = true;
            FWCremoteCal2 = 0;
        }

        /// <summary>
        /// timer1 is paused only for the duration of SetBtOptionKey and restarted afterwards.
        /// </summary>
        private void Button_btkey_Click(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            SetBtOptionKey();
            timer1.Enabled = true;

        }

        /// <summary>
        /// Any entry containing "AUTO" hides the manual compensation field and its two labels, and
        /// every other entry shows them.
        /// </summary>
        private void cB_TempKomp_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cB_TempKomp.Text.Contains("AUTO") == true)
            {
                label103.Visible = false;
                FMULAB_TEMP_COMP.Visible = false;
                label102.Visible = false;
            }
            else
            {
                label103.Visible = true;
                FMULAB_TEMP_COMP.Visible = true;
                label102.Visible = true;
            }
        }

        /// <summary>
        /// Reads the device time with the "tr" command and shows it on both tabs. It then shows the
        /// PC time in the form dd.MM.yy/HH:mm:ss next to it, so that the two clocks can be
        /// compared.
        /// </summary>
        void GetTimeValueWindowsFMU()
        {
            string formattedDateTime;
            //FMULAB time
            FMULAB_FMUtime.Text = SendCmd_version1_0("tr");
            // The device time is shown unchanged in both boxes, in whatever form the device
            // returned it.
            FMU_FMUtime.Text = FMULAB_FMUtime.Text;

            //WINDOWS -> FMULAB QUERY TIME
            DateTime DateTimeNow = DateTime.Now;
            // Each part below 10 gets a leading zero, so hour 9 appears as "09". The year is
            // reduced by 2000, which gives two digits for years 2000 to 2099.
            formattedDateTime = "";
            if (DateTimeNow.Day < 10)
            { formattedDateTime += "0"; }
            formattedDateTime += DateTimeNow.Day.ToString() + ".";
            if (DateTimeNow.Month < 10)
            { formattedDateTime += "0"; }
            formattedDateTime += DateTimeNow.Month.ToString() + ".";
            if (DateTimeNow.Year - 2000 < 10)
            { formattedDateTime += "0"; }
            formattedDateTime += (DateTimeNow.Year - 2000).ToString() + "/";

            if (DateTimeNow.Hour < 10)
            { formattedDateTime += "0"; }
            formattedDateTime += DateTimeNow.Hour.ToString() + ":";
            if (DateTimeNow.Minute < 10)
            { formattedDateTime += "0"; }
            formattedDateTime += DateTimeNow.Minute.ToString() + ":";
            if (DateTimeNow.Second < 10)
            { formattedDateTime += "0"; }
            formattedDateTime += DateTimeNow.Second.ToString();

            FMULABwindowsTime.Text = formattedDateTime;
            FMUwindowsTime.Text = formattedDateTime;
        }

        /// <summary>
        /// Sends the PC clock to the device as "ps TIME " followed by yyMMddHHmmss and one weekday
        /// digit, 13 characters in all, with Sunday as 0. It then re-reads both clocks so that the
        /// result can be checked.
        /// </summary>
        private void SyncSysTime_Click(object sender, EventArgs e)
        {
            //BT60
            //TR 161216123005;   yy mm dd | HH MM SS ,
            //TM 161216;   yy mm dd ,

            string formattedDateTime;
            //WINDOWS -> FMULAB QUERY TIME
            DateTime DateTimeNow = DateTime.Now;
            formattedDateTime = "";

            //YEAR
            if (DateTimeNow.Year - 2000 < 10)
            { formattedDateTime += "0"; }
            formattedDateTime += (DateTimeNow.Year - 2000).ToString();

            //MONTH
            if (DateTimeNow.Month < 10)
            { formattedDateTime += "0"; }
            formattedDateTime += DateTimeNow.Month.ToString();

            //DAY
            if (DateTimeNow.Day < 10)
            { formattedDateTime += "0"; }
            formattedDateTime += DateTimeNow.Day.ToString();

            //HOUR
            if (DateTimeNow.Hour < 10)
            { formattedDateTime += "0"; }
            formattedDateTime += DateTimeNow.Hour.ToString();

            //MINUTE
            if (DateTimeNow.Minute < 10)
            { formattedDateTime += "0"; }
            formattedDateTime += DateTimeNow.Minute.ToString();

            //SECOND
            if (DateTimeNow.Second < 10)
            { formattedDateTime += "0"; }
            formattedDateTime += DateTimeNow.Second.ToString();

            //DayOfWeek {Sunday=0,Monday=1,Tuesday=2,Wednesday=3,Thursday=4,Friday=5,Saturday=6}
            switch (DateTimeNow.DayOfWeek)
            {
                case DayOfWeek.Sunday:
                    formattedDateTime += "0";
                    break;
                case DayOfWeek.Monday:
                    formattedDateTime += "1";
                    break;
                case DayOfWeek.Tuesday:
                    formattedDateTime += "2";
                    break;
                case DayOfWeek.Wednesday:
                    formattedDateTime += "3";
                    break;
                case DayOfWeek.Thursday:
                    formattedDateTime += "4";
                    break;
                case DayOfWeek.Friday:
                    formattedDateTime += "5";
                    break;
                case DayOfWeek.Saturday:
                    formattedDateTime += "6";
                    break;
                default:
                    break;
            }



            // The refresh timer stays stopped until the message box is closed, because
            // MessageBox.Show blocks until then.
            timer1.Stop();//stops the general data refresh

            SendCmd("ps TIME " + formattedDateTime);

            // Re-reading both clocks right after the set command shows whether the device took the
            // new time.
            GetTimeValueWindowsFMU();

            MessageBox.Show("Time Sync Done", "INFO", MessageBoxButtons.OK, MessageBoxIcon.Information);
            timer1.Start();
        }

        /// <summary>
        /// Same time-sync sequence as SyncSysTime_Click, for the second button.
        /// </summary>
        private void SyncSysTime1_Click(object sender, EventArgs e)
        {
            //BT60
            //TR 161216123005;   yy mm dd | HH MM SS ,
            //TM 161216;   yy mm dd ,

            //WINDOWS -> FMULAB QUERY TIME
            string formattedDateTime;
            DateTime DateTimeNow = DateTime.Now;
            formattedDateTime = "";

            //YEAR
            if (DateTimeNow.Year - 2000 < 10)
            { formattedDateTime += "0"; }
            formattedDateTime += (DateTimeNow.Year - 2000).ToString();

            //MONTH
            if (DateTimeNow.Month < 10)
            { formattedDateTime += "0"; }
            formattedDateTime += DateTimeNow.Month.ToString();

            //DAY
            if (DateTimeNow.Day < 10)
            { formattedDateTime += "0"; }
            formattedDateTime += DateTimeNow.Day.ToString();

            //HOUR
            if (DateTimeNow.Hour < 10)
            { formattedDateTime += "0"; }
            formattedDateTime += DateTimeNow.Hour.ToString();

            //MINUTE
            if (DateTimeNow.Minute < 10)
            { formattedDateTime += "0"; }
            formattedDateTime += DateTimeNow.Minute.ToString();

            //SECOND
            if (DateTimeNow.Second < 10)
            { formattedDateTime += "0"; }
            formattedDateTime += DateTimeNow.Second.ToString();

            //DayOfWeek {Sunday=0,Monday=1,Tuesday=2,Wednesday=3,Thursday=4,Friday=5,Saturday=6}
            switch (DateTimeNow.DayOfWeek)
            {
                case DayOfWeek.Sunday:
                    formattedDateTime += "0";
                    break;
                case DayOfWeek.Monday:
                    formattedDateTime += "1";
                    break;
                case DayOfWeek.Tuesday:
                    formattedDateTime += "2";
                    break;
                case DayOfWeek.Wednesday:
                    formattedDateTime += "3";
                    break;
                case DayOfWeek.Thursday:
                    formattedDateTime += "4";
                    break;
                case DayOfWeek.Friday:
                    formattedDateTime += "5";
                    break;
                case DayOfWeek.Saturday:
                    formattedDateTime += "6";
                    break;
                default:
                    break;
            }


            timer1.Stop();//stops the general data refresh

            SendCmd("ps TIME " + formattedDateTime);

            GetTimeValueWindowsFMU();

            MessageBox.Show("Time Sync Done", "INFO", MessageBoxButtons.OK, MessageBoxIcon.Information);
            timer1.Start();
        }

        /// <summary>
        /// Lets the user pick the log file path, writes a header into that file and enables
        /// logging. Cancelling the dialog leaves logFilePath and MeasLogging as they were.
        /// </summary>
        private void logfileDialog_Click_1(object sender, EventArgs e)
        {
            //SaveFileDialog definieren
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            string currentDateTime = "";

            // The name combines the date (dd-MM-yyyy-) with the time (HH-mm-ss) followed by the
            // culture's AM/PM designator, which can be empty.
            currentDateTime = DateTime.Today.ToString("dd-MM-yyyy-") + String.Format("{0:HH-mm-sstt}", DateTime.Now);

            saveFileDialog1.Filter = "log files (*.log)|*.log|All files (*.*)|*.*";
            // FilterIndex is 1-based, so 2 preselects "All files".
            saveFileDialog1.FilterIndex = 2;
            saveFileDialog1.RestoreDirectory = true;

            // The suggested name is serial_usrtxt_timestamp.log, built from unitData.
            logFileName = unitData.serial + "_" + unitData.usrtxt + "_" + currentDateTime + ".log";
            saveFileDialog1.FileName = logFileName;


            // FileMode.Create replaces any existing file at the chosen path with this header.
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                logFilePath = saveFileDialog1.FileName;
                logFileNameLog.Text = logFilePath;

                //Header in die TXT-Datei schreiben
                FileStream fileLogStr = new FileStream(logFilePath, FileMode.Create, FileAccess.Write);
                // The header records the serial number, software version and the three selector
                // texts, so that the A/B/C columns of each log line can be matched to quantities.
                using (StreamWriter sw = new StreamWriter(fileLogStr))
                {
                    sw.WriteLine("FMU LOG HEADER");
                    sw.WriteLine("-------------------------------------------------");
                    sw.WriteLine("serial :" + unitData.serial);
                    sw.WriteLine("sw version :" + unitData.sw_version);
                    sw.WriteLine("measA :" + cB_measA.SelectedItem.ToString());
                    sw.WriteLine("measB :" + cB_measB.SelectedItem.ToString());
                    sw.WriteLine("measC :" + cB_measC.SelectedItem.ToString());
                    sw.WriteLine("-------------------------------------------------");
                    sw.Close();
                    fileLogStr.Close();
                    //Datei schliessen
                    MeasLogging = true;


                }
            }
        }

        /// <summary>
        /// On each tick while the chart is started, this redraws the chart on the UI thread and, if
        /// logging is enabled, appends one line to the log file.
        /// </summary>
        private void timer2_logger_Tick(object sender, EventArgs e)
        {
            string formattedDateTime = "";
            string meas_A_Value_temp = "";
            string meas_B_Value_temp = "";
            string meas_C_Value_temp = "";
            // Nothing happens on a tick unless startChart_Click has set MeasChartStart.
            if (MeasChartStart == true)
            {
                //AKTUELLER WERT ANZEIGEN IN TEXT
                if (MeasChart.IsHandleCreated == true)

                    this.Invoke(new MethodInvoker(delegate ()
                    {
                        UpdateMeasChart();
                    }));

                // Both the header having been written (MeasLogging) and the checkbox being ticked
                // are required. The file is opened in Append mode and closed again on every tick.
                if (MeasLogging == true && cBLogging.Checked == true)
                {
                    //FILE-Stream einmalig öffnen.
                    FileStream fileLogStr = new FileStream(logFilePath, FileMode.Append, FileAccess.Write);
                    using (StreamWriter sw = new StreamWriter(fileLogStr))
                    {
                        //TIMESTAMP begin
                        DateTime DateTimeNow = DateTime.Now;
                        // The line format is dd.MM.yy;HH:mm:ss;A value;A unit;B value;B unit;C
                        // value;C unit, which gives eight semicolon-separated fields.
                        if (DateTimeNow.Day < 10)
                        { formattedDateTime += "0"; }
                        formattedDateTime += DateTimeNow.Day.ToString();
                        formattedDateTime += ".";
                        if (DateTimeNow.Month < 10)
                        { formattedDateTime += "0"; }
                        formattedDateTime += DateTimeNow.Month.ToString();
                        formattedDateTime += ".";
                        if (DateTimeNow.Year - 2000 < 10)
                        { formattedDateTime += "0"; }
                        formattedDateTime += (DateTimeNow.Year - 2000).ToString();
                        formattedDateTime += ";";
                        if (DateTimeNow.Hour < 10)
                        { formattedDateTime += "0"; }
                        formattedDateTime += DateTimeNow.Hour.ToString();
                        formattedDateTime += ":";
                        if (DateTimeNow.Minute < 10)
                        { formattedDateTime += "0"; }
                        formattedDateTime += DateTimeNow.Minute.ToString();
                        formattedDateTime += ":";
                        if (DateTimeNow.Second < 10)
                        { formattedDateTime += "0"; }
                        formattedDateTime += DateTimeNow.Second.ToString();
                        //TIMESTAMP end
                        if (meas_A_Einheit.Contains("pH") == true)
                        {
                            // The format is chosen by unit text: pH gets two decimal places, the
                            // current temperature unit gets one, and anything else, such as mV, is
                            // written raw. This applies to columns B and C in the same way.
                            meas_A_Value_temp = AddDecPoint(meas_A_Value, 2);
                        }
                        else if (meas_A_Einheit.Contains(GetTemperaturUnit()) == true)
                        {
                            meas_A_Value_temp = AddDecPoint(meas_A_Value, 1);
                        }
                        else
                        {
                            meas_A_Value_temp = meas_A_Value;
                        }
                        if (meas_B_Einheit.Contains("pH") == true)
                        {
                            meas_B_Value_temp = AddDecPoint(meas_B_Value, 2);
                        }
                        else if (meas_B_Einheit.Contains(GetTemperaturUnit()) == true)
                        {
                            meas_B_Value_temp = AddDecPoint(meas_B_Value, 1);
                        }
                        else
                        {
                            meas_B_Value_temp = meas_B_Value;
                        }
                        if (meas_C_Einheit.Contains("pH") == true)
                        {
                            meas_C_Value_temp = AddDecPoint(meas_C_Value, 2);
                        }
                        else if (meas_C_Einheit.Contains(GetTemperaturUnit()) == true)
                        {
                            meas_C_Value_temp = AddDecPoint(meas_C_Value, 1);
                        }
                        else
                        {
                            meas_C_Value_temp = meas_C_Value;
                        }
                        //LOGFILE FÜR A,B,C
                        sw.WriteLine(formattedDateTime + ";" +
                                    meas_A_Value_temp + ";" + meas_A_Einheit + ";" +
                                    meas_B_Value_temp + ";" + meas_B_Einheit + ";" +
                                    meas_C_Value_temp + ";" + meas_C_Einheit);
                        sw.Close();
                        //Datei schliessen
                        fileLogStr.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Sets the logger interval from seconds entered in measInterval, capped at 1500 ms and
        /// raised to at least 1 ms. For example, 1 gives 1000 ms, 2 gives 1500 ms and 0 gives 1 ms.
        /// </summary>
        private void setMeasInterval_Click(object sender, EventArgs e)
        {
            int measIntervalInt = 0;
            try
            {
                // Text that is empty or not a whole number throws here, so the interval stays
                // unchanged.
                measIntervalInt = Int32.Parse(measInterval.Text) * 1000;//each 1000ms
                if (measIntervalInt > 1500)//1,5s
                    measIntervalInt = 1500;
                if (measIntervalInt <= 0)//1ms
                    measIntervalInt = 1;
                timer2_logger.Interval = measIntervalInt;
            }
            catch
            {
                // error if text field is empty 
            }
        }

        /// <summary>
        /// Calls GetTypID to update TypID first. For TypID values from 49 to 60 inclusive it
        /// returns the device's "pg usrtxt" reply, and for any other value it returns the literal
        /// string "false".
        /// </summary>
        String GetDeviceID()
        {
            GetTypID();
            if ((TypID >= 49) && (TypID <= 60))//BIO
            {
                return SendCmd("pg usrtxt");
            }
            else//FMU SU
            {
                return "false";
            }
        }

        private void cbPort_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Moves the hour of an "H:M:S" timestamp back by offset hours, wrapping past midnight. For
        /// example, "02:15:30" with offset 3 gives 26 - 3 = 23, so the result is "23:15:30".
        /// </summary>
        String TimestampOffset(string source, int offset)
        {

            string PATTERN = @"[:\r]";
            int hourValue = 0;

            // Splitting on ':' and on carriage return means a trailing "\r" ends up in a piece
            // after the seconds, which is dropped. Fewer than three pieces throws
            // IndexOutOfRangeException, and a non-numeric hour throws FormatException.
            string[] substrings = Regex.Split(source, PATTERN);//split timestamp into h m s
            hourValue = Int32.Parse(substrings[0]);
            // For hours from 0 to 23 and offsets from 0 to 24, the result stays within 0 to 23.
            if (hourValue < offset)
                hourValue = hourValue + 24;
            hourValue = hourValue - offset;
            // The hour is not zero-padded, so "10:00:00" with offset 1 becomes "9:00:00". Minutes
            // and seconds are passed through unchanged.
            return hourValue.ToString() + ":" + substrings[1] + ":" + substrings[2];


        }


        /// <summary>
        /// Empties the 24-hour log chart by clearing the points of "Series1" and the custom X-axis
        /// labels.
        /// </summary>
        void Configure24HLogMeasChart()
        {
            chart_24hLog.Series["Series1"].Points.Clear();
            chart_24hLog.ChartAreas[0].AxisX.CustomLabels.Clear();
        }
    }
}
