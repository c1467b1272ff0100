// Stand-in for IPAddressControlLib.IPAddressControl, the third-party IP address box: a small replacement
// for running under Mono. Four fields separated by dots; Text joins them with '.' and is split on '.'.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace IPAddressControlLib
{
    public class IPAddressControl : UserControl
    {
        private readonly TextBox[] fields = new TextBox[4];
        private readonly Label[] dots = new Label[3];

        public IPAddressControl()
        {
            BackColor = SystemColors.Window;
            BorderStyle = BorderStyle.Fixed3D;
            for (int i = 0; i < 4; i++)
            {
                fields[i] = new TextBox { BorderStyle = BorderStyle.None, TextAlign = HorizontalAlignment.Center };
                Controls.Add(fields[i]);
                if (i < 3)
                {
                    dots[i] = new Label { Text = ".", AutoSize = false, Width = 6, TextAlign = ContentAlignment.MiddleCenter };
                    Controls.Add(dots[i]);
                }
            }
            LayoutFields();
        }

        public override string Text
        {
            get
            {
                if (fields[3] == null)
                {
                    return base.Text;
                }
                return fields[0].Text + "." + fields[1].Text + "." + fields[2].Text + "." + fields[3].Text;
            }
            set
            {
                string[] parts = (value ?? "").Split('.');
                for (int i = 0; i < 4; i++)
                {
                    fields[i].Text = i < parts.Length ? parts[i] : "";
                }
            }
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            LayoutFields();
        }

        private void LayoutFields()
        {
            if (fields[3] == null)
            {
                return;
            }
            int width = Math.Max(1, (ClientSize.Width - 18) / 4);
            int top = Math.Max(0, (ClientSize.Height - fields[0].Height) / 2);
            for (int i = 0; i < 4; i++)
            {
                fields[i].SetBounds(i * (width + 6), top, width, fields[0].Height);
                if (i < 3)
                {
                    dots[i].SetBounds(i * (width + 6) + width, 0, 6, ClientSize.Height);
                }
            }
        }
    }
}
