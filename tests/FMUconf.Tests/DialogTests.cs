/*
 * Checks two Form1 dialogs: the About menu item opening FormInfo, and set-to-default, whose
 * confirmation is answered first No and then Yes through Ui.Answer.
 */
using System.Windows.Forms;
using SimpleSerial;
using Xunit;

namespace FMUconf.Tests
{
    public class DialogTests
    {
        [Fact]
        public void J29_AboutOpensFormInfo()
        {
            Form1 form = Ui.Show<Form1>();
            try
            {
                Ui.Click(form, "aboutToolStripMenuItem_Click");
                Form info = Ui.OpenForm("FormInfo");
                Assert.NotNull(info);
                Ui.Close(info);
            }
            finally
            {
                Ui.Close(form);
            }
        }

        [Fact]
        public void J11_SetToDefaultRestoresTheUnitOnlyOnYes()
        {
            using (var device = new Device("--mode MAN"))
            {
                Form1 form = Ui.Connect(device);
                try
                {
                    Assert.Equal("Tank_1", Ui.Text(form, "usrtxt"));
                    Ui.SetText(form, "usrtxt", "CHANGED");
                    Ui.Click(form, "ButtonUpload_Click");
                    Assert.Contains("ps usrtxt CHANGED", device.Received);

                    // The string answer clicks the button named buttonNo in the next modal dialog.
                    // The unit must then get no "ps default" and keep the uploaded text.
                    Ui.Answer("buttonNo");
                    Ui.Click(form, "BTsetToDefault_Click");
                    Assert.DoesNotContain("ps default", device.Received);
                    Assert.Equal("CHANGED", Ui.Text(form, "usrtxt"));

                    // With Yes, "ps default" is sent and usrtxt is expected back at the Device's
                    // "Tank_1".
                    Ui.Answer("buttonYes");
                    Ui.Click(form, "BTsetToDefault_Click");
                    Assert.Contains("ps default", device.Received);
                    Assert.Equal("Tank_1", Ui.Text(form, "usrtxt"));
                }
                finally
                {
                    Ui.Close(form);
                }
            }
        }
    }
}
