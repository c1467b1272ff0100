/*
 * Drives the form's update-check menu handler against a local Python stub server three times: one
 * version the form should report as newer, one it should report as current, then no server at all.
 * Each check queues a dialog answer, notes how many messages Ui has recorded, clicks the handler
 * and returns the first message recorded after that point.
 */
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using SimpleSerial;
using Xunit;

namespace FMUconf.Tests
{
    public class UpdateTests
    {
        /// <summary>Starts stubs/update_server.py serving the given version text; /etc/hosts points the vendor's host here.</summary>
        static Process Serve(string version)
        {
            var start = new ProcessStartInfo("python3", string.Format("-u \"{0}\" --version {1}", Path.Combine(Device.Root, "stubs", "update_server.py"), version))
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            Process server = Process.Start(start);
            // Waits for the stub's first output line, which must be ready, before any check runs
            // against it.
            Assert.Equal("ready", server.StandardOutput.ReadLine());
            return server;
        }

        static string CheckForUpdate(Form1 form, DialogResult answer)
        {
            Ui.Answer(answer);
            // Counting first means the indexed message is the one this click produced, whatever
            // earlier checks left behind.
            int before = Ui.Run(() => Ui.Messages.Count);
            Ui.Click(form, "toolStripMenuItem1_Click");
            return Ui.Run(() => Ui.Messages[before]);
        }

        [Fact]
        public void J28_UpdateCheckReportsNewerSameAndUnreachable()
        {
            Form1 form = Ui.Show<Form1>();
            try
            {
                using (Process server = Serve("v:7.5"))
                {
                    Assert.Contains("Update available", CheckForUpdate(form, DialogResult.Cancel));
                    server.Kill();
                    server.WaitForExit();
                }
                using (Process server = Serve("v:7.4"))
                {
                    Assert.Contains("You are using the latest version.", CheckForUpdate(form, DialogResult.OK));
                    server.Kill();
                    server.WaitForExit();
                }
                Assert.Equal("Unable to connect to update server.", CheckForUpdate(form, DialogResult.OK));
            }
            finally
            {
                Ui.Close(form);
            }
        }
    }
}
