/*
 * Checks that the main form, shown while a Device is open, lists that device's link among its port
 * choices and preselects the first entry in the port combo box.
 */
using System.Linq;
using System.Windows.Forms;
using SimpleSerial;
using Xunit;

namespace FMUconf.Tests
{
    public class StartTests
    {
        [Fact]
        public void J1_StartListsTheDevicePort()
        {
            using (var device = new Device())
            {
                Form1 form = Ui.Show<Form1>();
                try
                {
                    ComboBox cbPort = Ui.Get<ComboBox>(form, "cbPort");
                    string[] ports = Ui.Run(() => cbPort.Items.Cast<object>().Select(item => item.ToString()).ToArray());
                    Assert.Contains(device.Link, ports);
                    // The selected text must equal the first item, not merely any listed one.
                    Assert.Equal(ports[0], Ui.Run(() => cbPort.Text));
                }
                finally
                {
                    Ui.Close(form);
                }
            }
        }
    }
}
