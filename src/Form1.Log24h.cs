using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Net.Sockets;
using System.Timers;

namespace SimpleSerial
{
    public partial class Form1 : Form
    {
        private void Get24hLog()
        {
            int i = 0;
            string value;
            string[] xAxisLabels_array = new string[] { "-24h", "-18", "-12", "-6", "" };

            //変更したい属性をAxisクラスのオブジェクトとして取得
            System.Windows.Forms.DataVisualization.Charting.Axis axisX = chart_24hLog.ChartAreas[0].AxisX;

            int minValue = 0;
            int maxValue = 96;
            int listLengthPerSeries = 24;


            //軸スケールの設定
            axisX.Minimum = minValue; //軸の最小値を指定する
            axisX.Maximum = maxValue; //軸の最大値を指定する
            axisX.Interval = listLengthPerSeries;  //軸の補助線の間隔を指定する(default 補助線間10)
            // With Minimum 0 and Interval 24 this gives an offset of 0, so the grid lines fall on
            // points 0, 24, 48 and so on.
            axisX.IntervalOffset = (-axisX.Minimum) % axisX.Interval;

            //軸目盛り設定
            axisX.MajorGrid.Interval = listLengthPerSeries; //データ点間の線。表示する補助線の間隔
            axisX.MajorGrid.IntervalOffset = (-axisX.Minimum) % axisX.Interval;         //目盛線を引く始点の間隔を指定

            //progressbar burn in
            progress_readbuffer.Value = maxValue;

            try
            {
                value = SendCmd("pg LOGTIME");
                lastValueTimestamp.Text = value;

                //preapare xAXIS
                value = RemoveFromIndexTillStart(value, "/");
                xAxisLabels_array[4] = value;
                // Each label is 6 hours before the one to its right. The 96 points cover 24 hours,
                // so each 24-point interval spans 6 hours.
                xAxisLabels_array[3] = TimestampOffset(value, 6);
                xAxisLabels_array[2] = TimestampOffset(xAxisLabels_array[3], 6);
                xAxisLabels_array[1] = TimestampOffset(xAxisLabels_array[2], 6);
                xAxisLabels_array[0] = TimestampOffset(xAxisLabels_array[1], 6);

                bool minValueChanged = false;
                bool maxValueChanged = false;

                while (true)
                {
                    //Read Log from FMU
                    value = SendCmd("pg LOG");

                    // The counter is checked after the command is sent, so the 97th reply ends the
                    // loop without being stored.
                    i++;
                    if (i > maxValue)
                    {
                        break;
                    }

                    //convert and add new value to array
                    if (unitType == Device_ph)
                    {
                        // The first stored reading goes to index 95 and the 96th to index 0, so
                        // the array fills from the end. The chart points are appended in read
                        // order.
                        LogArray24h[maxValue - i] = (double.Parse(value)) / 100;
                    }
                    else if (unitType == Device_redox)
                    {
                        LogArray24h[maxValue - i] = (double.Parse(value));
                    }

                    //add new value to plot
                    chart_24hLog.Series["Series1"].Points.AddY(LogArray24h[maxValue - i]);

                    //min & max values of autoscale range
                    //max
                    if (LogArray24h[maxValue - i] > maxValue24h)
                    {
                        maxValue24h = LogArray24h[maxValue - i];
                        maxValueChanged = true;
                    }
                    //min
                    if (LogArray24h[maxValue - i] <= minValue24h)
                    {
                        minValue24h = LogArray24h[maxValue - i];
                        minValueChanged = true;
                    }
                    //special cases when values necessarily has to be first assigned
                    //a) only the max value is assigned
                    if (!minValueChanged && maxValueChanged != false)
                    {
                        minValue24h = maxValue24h;
                        minValueChanged = true;
                    }
                    //b) only the min value is assigned
                    else if (minValueChanged && !maxValueChanged)
                    {
                        maxValue24h = minValue24h;
                        maxValueChanged = true;
                    }



                    //write min & max values to textBox
                    minValue24hLOG.Text = minValue24h.ToString();
                    maxValue24hLOG.Text = maxValue24h.ToString();

                    // The bar starts at 96 and drops by one for each reading that is stored.
                    progress_readbuffer.Value--;
                }
            }
            catch
            {
                // A reply that is missing or no number ends the reading; the chart keeps what came.
                MessageBox.Show("Communication error RX!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
            };

            progress_readbuffer.Value = 0;

            //display into xAxis
            int rangeAixslabel = -1;
            int rangeAixslabelRight = 1;
            // Each label spans from one point before to one point after its position, which
            // centres the labels at points 0, 24, 48, 72 and 96.
            foreach (string timestamp in xAxisLabels_array)
            {
                //label custom
                System.Windows.Forms.DataVisualization.Charting.CustomLabel hourLabel = new System.Windows.Forms.DataVisualization.Charting.CustomLabel(rangeAixslabel, rangeAixslabelRight, timestamp, 0, System.Windows.Forms.DataVisualization.Charting.LabelMarkStyle.None);

                //adding customLabel to axisX
                chart_24hLog.ChartAreas[0].AxisX.CustomLabels.Add(hourLabel);

                //adding another label
                rangeAixslabel += 24;
                rangeAixslabelRight += 24;
            }
        }
        private void buttonReload24hLog_Click(object sender, EventArgs e)
        {
            stopTimerTask();
            buttonReload24hLog.Enabled = false;
            buttonUpload.Enabled = false;
            b_download.Enabled = false;
            buttonAutoscale.Enabled = false;
            Set24hLogYaxisManual.Enabled = false;

            //delete all values of array in order to avoid of showing some in graph
            for (int i = 0; i < LogArray24h.Length - 1; i++)
            {
                LogArray24h[i] = 0;
            }
            minValue24h = 20;
            maxValue24h = 0;
            //clear series
            chart_24hLog.Series["Series1"].Points.Clear();

            //delete customLabels of axisX
            chart_24hLog.ChartAreas[0].AxisX.CustomLabels.Clear();

            //read log again
            Get24hLog();

            startTimerTask();
            buttonReload24hLog.Enabled = true;
            buttonUpload.Enabled = true;
            b_download.Enabled = true;
            buttonAutoscale.Enabled = true;
            Set24hLogYaxisManual.Enabled = true;
        }

        private void buttonAutoscale_Click(object sender, EventArgs e)
        {
            double val24 = new double();

            //Y_min_value
            val24 = Math.Floor(minValue24h);
            // For min 3.7 and max 8.2, the bounds become 2.5 and 9.
            val24 -= 0.5;
            chart_24hLog.ChartAreas[0].AxisY.Minimum = val24;
            //Y_max_value
            val24 = (int)maxValue24h;
            val24++;
            chart_24hLog.ChartAreas[0].AxisY.Maximum = val24;

            //resize
            chart_24hLog.ChartAreas[0].RecalculateAxesScale();
        }

        private void Set24hLogYaxisManual_Click(object sender, EventArgs e)
        {
            // A text box that does not hold a number in the current culture leaves its bound as
            // it is.
            double value;
            if (Double.TryParse(y_axisMin24h.Text, out value))
                chart_24hLog.ChartAreas[0].AxisY.Minimum = value;
            if (Double.TryParse(y_axisMax24h.Text, out value))
                chart_24hLog.ChartAreas[0].AxisY.Maximum = value;

            //resize
            chart_24hLog.ChartAreas[0].RecalculateAxesScale();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
