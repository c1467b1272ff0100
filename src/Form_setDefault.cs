/*
 * Confirmation dialog for resetting the unit's settings: the caller hands over the port with
 * setSerialPort before showing it, then reads BTState and the dialog result.
 */
using System;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace SimpleSerial
{
    /// <summary>
    /// Asks before the unit's settings go back to their defaults. Yes sends "ps default", reads the
    /// reply and sets BTState to "finished" before the dialog returns DialogResult.Yes; No sends nothing.
    /// </summary>
    public class Form_setDefault : Form
    {
        public string BTState = "";
        private SerialPort serialPort;
        private Label labelQuestion;
        private Button buttonYes;
        private Button buttonNo;

        public Form_setDefault()
        {
            InitializeComponent();
        }

        public void setSerialPort(SerialPort port)
        {
            serialPort = port;
        }

        private void InitializeComponent()
        {
            this.labelQuestion = new System.Windows.Forms.Label();
            this.buttonYes = new System.Windows.Forms.Button();
            this.buttonNo = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelQuestion
            // 
            this.labelQuestion.Location = new System.Drawing.Point(12, 15);
            this.labelQuestion.Name = "labelQuestion";
            this.labelQuestion.Size = new System.Drawing.Size(260, 40);
            this.labelQuestion.TabIndex = 0;
            this.labelQuestion.Text = "Set all settings of the unit back to their default values?";
            // 
            // buttonYes
            // 
            this.buttonYes.DialogResult = System.Windows.Forms.DialogResult.Yes;
            this.buttonYes.Location = new System.Drawing.Point(116, 66);
            this.buttonYes.Name = "buttonYes";
            this.buttonYes.Size = new System.Drawing.Size(75, 23);
            this.buttonYes.TabIndex = 1;
            this.buttonYes.Text = "Yes";
            this.buttonYes.UseVisualStyleBackColor = true;
            this.buttonYes.Click += new System.EventHandler(this.buttonYes_Click);
            // 
            // buttonNo
            // 
            this.buttonNo.DialogResult = System.Windows.Forms.DialogResult.No;
            this.buttonNo.Location = new System.Drawing.Point(197, 66);
            this.buttonNo.Name = "buttonNo";
            this.buttonNo.Size = new System.Drawing.Size(75, 23);
            this.buttonNo.TabIndex = 2;
            this.buttonNo.Text = "No";
            this.buttonNo.UseVisualStyleBackColor = true;
            // 
            // Form_setDefault
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonNo;
            this.ClientSize = new System.Drawing.Size(284, 101);
            this.Controls.Add(this.buttonNo);
            this.Controls.Add(this.buttonYes);
            this.Controls.Add(this.labelQuestion);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Form_setDefault";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Set to default";
            this.ResumeLayout(false);
        }

        private void buttonYes_Click(object sender, EventArgs e)
        {
            try
            {
                serialPort.Write("ps default\r");
                // The 400 ms pause gives the unit time to answer, and ReadExisting drains the
                // reply so it is not left in the buffer for later reads.
                Thread.Sleep(400);
                serialPort.ReadExisting();
            }
            catch (Exception)
            {
            }
            // Reached even when the write or read threw, because the catch swallows every
            // exception.
            BTState = "finished";
        }
    }
}
