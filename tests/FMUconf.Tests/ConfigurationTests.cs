/*
 * Drives Form1 against a Device process through the Ui helpers to check download, upload and the
 * saved configuration file. Each test starts a Device with its own arguments and connects the form
 * with Ui.Connect. It then calls the form's handlers by name and compares two things with expected
 * strings: control texts read by reflection, and the command lines the Device logged. Dialogs
 * raised by a handler are answered by the Ui timer from answers queued beforehand, so every
 * Ui.Answer comes before the Click that opens its dialog. Every test closes the form in finally,
 * inside the using, so the form is gone before its Device is disposed.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SimpleSerial;
using Xunit;

namespace FMUconf.Tests
{
    public class ConfigurationTests
    {
        /// <summary>Each test starts with no recorded messages, so AssertNoErrors sees only its own.</summary>
        public ConfigurationTests()
        {
            // Messages is also appended on the UI thread by the dialog timer and the
            // ThreadException handler, so it is cleared there through Ui.Run and not from the test
            // thread.
            Ui.Run(() => Ui.Messages.Clear());
        }

        /// <summary>
        /// Joins the Name of each tab page in display order, so both the set of visible pages and
        /// their order are compared as one string, e.g. "tabPage10,tabPage2,...".
        /// </summary>
        static string Pages(Form1 form)
        {
            TabControl tabs = Ui.Get<TabControl>(form, "tabControl1");
            return Ui.Run(() => string.Join(",", tabs.TabPages.Cast<TabPage>().Select(page => page.Name)));
        }

        /// <summary>
        /// Entries starting with "exception" are the ones the Ui ThreadException handler records;
        /// any answered dialog whose text contains "Communication error" also fails the test.
        /// </summary>
        static void AssertNoErrors()
        {
            Assert.DoesNotContain(Ui.Messages, message => message.StartsWith("exception") || message.Contains("Communication error"));
        }

        /// <summary>
        /// Each row gives the Device arguments, the expected tab pages in order, the expected
        /// status label text and field=value pairs split on ';'. For example, the first row yields
        /// cunittype=pH, tb_cal1=7,00, tb_grad_akt=98,50 and mB_optionID=COX. Texts are compared
        /// verbatim, including the decimal comma.
        /// </summary>
        [Theory]
        [InlineData("--typ 1 --adapter 1 --option COX", "tabPage10,tabPage2,tabPage3,tabPage1,tabPage4,tabPage11,tabPage6", "Debug User", "cunittype=pH;tb_cal1=7,00;tb_grad_akt=98,50;mB_optionID=COX")]
        [InlineData("--typ 2 --adapter 4 --option CO --fw 6.1.0", "tabPage10,tabPage2,tabPage3,tabPage1,tabPage11,tabPage6", "OEM User", "cunittype=Redox;StromFkt=4-20;mB_SATime=30")]
        [InlineData("--typ 4 --subtyp 2 --adapter 2 --option IO", "tabPage10,tabPage2,tabPage3,tabPage11,tabPage6,tabPage9", "Config User", "cunittype=LF-2;tb_tc=2,0;IO_din=Low active")]
        [InlineData("--typ 3 --adapter 10 --option IP --bt on", "tabPage10,tabPage2,tabPage3,tabPage11,tabPage6,tabPage9", "Bluetooth user", "cunittype=TEMP;tb_spup=60,0;tb_lan_ip=192.168.1.10;tb_btname=Unit_BT")]
        public void J6_DownloadFillsTheFormAndThePagesOfTheAccessLevel(string arguments, string pages, string level, string fields)
        {
            using (var device = new Device(arguments))
            {
                Form1 form = Ui.Connect(device);
                try
                {
                    // Each pair is split on '=' into the field name and the expected text, so a
                    // value holding '=' or ';' would be split wrongly.
                    string[][] expected = fields.Split(';').Select(field => field.Split('=')).ToArray();
                    foreach (string[] field in expected)
                    {
                        // The fields are blanked first because connecting may already fill them;
                        // only a value written by the download can then pass the check below.
                        Ui.SetText(form, field[0], "");
                    }
                    // Ui.Click invokes the handler with (null, EventArgs.Empty) on the UI thread
                    // and returns when the handler returns, so the assertions see its result.
                    Ui.Click(form, "B_download_Click");
                    Assert.Equal(pages, Pages(form));
                    Assert.Equal(level, Ui.Text(form, "toolStripStatusLabel_adaptertype"));
                    foreach (string[] field in expected)
                    {
                        // The field name is prefixed on both sides so that a failing comparison
                        // shows which field differed.
                        Assert.Equal(field[0] + "=" + field[1], field[0] + "=" + Ui.Text(form, field[0]));
                    }
                    AssertNoErrors();
                }
                finally
                {
                    Ui.Close(form);
                }
            }
        }

        [Fact]
        public void J7_FmuLabDownloadFillsTheLabPagesAndUploadsAnOpenedConfiguration()
        {
            // These arguments make the Device report a unit whose cunittype reads FMU_LAB, which
            // is why a different set of pages is expected.
            using (var device = new Device("--typid 3B --adapter 1"))
            {
                Form1 form = Ui.Connect(device);
                try
                {
                    Ui.SetText(form, "FMULAB_CAL1_PH", "");
                    Ui.Click(form, "B_download_Click");
                    Assert.Equal("tabPage8,tabPage7,tabPage3,tabPage4,tabPage6", Pages(form));
                    Assert.Equal("FMU_LAB", Ui.Text(form, "cunittype"));
                    Assert.Equal("7,00", Ui.Text(form, "FMULAB_CAL1_PH"));
                    Assert.Equal("470", Ui.Text(form, "FMULAB_CAL1_ORP"));
                    Assert.Equal("105,00", Ui.Text(form, "FMULAB_GEMaxP"));
                    Assert.Equal("ORP", Ui.Text(form, "cB_measB"));
                    Assert.Equal("AUTO", Ui.Text(form, "cB_TempKomp"));
                    Assert.Equal("25,0", Ui.Text(form, "FMULAB_TEMP_COMP"));
                    Assert.Equal("24.03.15", Ui.Text(form, "mb_last_WKD"));

                    // A Guid file name keeps this file apart from any other in the temp folder.
                    string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".cnf");
                    // The lines follow the "key :value" format ending in "END :" that SaveConfigAs
                    // writes in J9.
                    File.WriteAllLines(path, new[] { "display_intensity :LOW", "service_timer_value :100", "LAB_TempOffset :1,5", "LAB_TempComp :30,0", "LAB_MeasB :TEMP", "END :" });
                    // The rooted path is typed by the Ui timer into the file dialog's editable
                    // name box, and the dialog's AcceptButton is then clicked.
                    Ui.Answer(path);
                    Ui.Click(form, "OpenConfigurationToolStripMenuItem_Click");
                    File.Delete(path);
                    Ui.Click(form, "ButtonUpload_Click");
                    // The one-decimal values of the file are expected to reach the unit times ten:
                    // LAB_TempComp 30,0 as "ps temp 300" and LAB_TempOffset 1,5 as "ps TOSET 15".
                    Assert.Contains("ps temp 300", device.Received);
                    Assert.Contains("ps TOSET 15", device.Received);
                    // Only the command name is checked here; its value is left open.
                    Assert.Contains(device.Received, line => line.StartsWith("ps MSRC_B"));
                    Assert.Contains("ps DISP 0", device.Received);
                    Assert.Contains("ps st 100", device.Received);
                    Assert.Equal("LOW", Ui.Text(form, "cB_intensity"));
                    Assert.Equal("TEMP", Ui.Text(form, "cB_measB"));
                    Assert.Equal("1,5", Ui.Text(form, "FMULAB_TEMP"));
                    Assert.Equal("30,0", Ui.Text(form, "FMULAB_TEMP_COMP"));

                    // A second upload formats the offset the first one left formatted only once.
                    Ui.SetText(form, "usrtxt", "Tank_2");
                    Ui.Click(form, "ButtonUpload_Click");
                    Assert.Equal("1,5", Ui.Text(form, "FMULAB_TEMP"));
                    AssertNoErrors();
                }
                finally
                {
                    Ui.Close(form);
                }
            }
        }

        [Fact]
        public void J8_UploadSendsChangedFieldsResetsForLanguageAndRefusesMistakes()
        {
            // The lanip retry asserted below depends on the --ignore lanip argument given to the
            // Device.
            using (var device = new Device("--typ 4 --option IP --ignore lanip"))
            {
                Form1 form = Ui.Connect(device);
                try
                {
                    // For the entries below, the test expects the unit to get the values times
                    // ten, and the form to show them with one decimal afterwards: 120 goes out as
                    // "ps spup 1200" and is shown as "120,0", and 3 goes out as "ps tc 30" and is
                    // shown as "3,0".
                    Ui.SetText(form, "tb_spup", "120");
                    Ui.SetText(form, "tb_splow", "40");
                    Ui.SetText(form, "tb_tc", "3");
                    Ui.SetText(form, "swLogic", "PASSIVE");
                    Ui.SetText(form, "tb_lan_ip", "192.168.1.20");
                    // The value 99 is expected never to be sent and to read 5 after the upload.
                    Ui.SetText(form, "tb_respdelay", "99");
                    ComboBox language = Ui.Get<ComboBox>(form, "tb_language");
                    Ui.Run(() => language.SelectedItem = "German");
                    Ui.Click(form, "ButtonUpload_Click");
                    string[] received = device.Received;
                    Assert.Contains("ps spup 1200", received);
                    Assert.Contains("ps splow 400", received);
                    // Only the first "ps tc" line is pinned; any later one is not checked.
                    Assert.Equal("ps tc 30", received.First(line => line.StartsWith("ps tc")));
                    // The unit missed the first write: it is sent again in the same form.
                    Assert.Equal(2, received.Count(line => line.StartsWith("ps lanip")));
                    Assert.All(received.Where(line => line.StartsWith("ps lanip")), line => Assert.Equal("ps lanip 192 168 1 20", line));
                    Assert.Contains("ps lang 1", received);
                    Assert.Contains("xx", received);
                    Assert.DoesNotContain(received, line => line.StartsWith("ps respdelay"));
                    Assert.Equal("120,0", Ui.Text(form, "tb_spup"));
                    Assert.Equal("3,0", Ui.Text(form, "tb_tc"));
                    Assert.Equal("PASSIVE", Ui.Text(form, "swLogic"));
                    Assert.Equal("192.168.1.20", Ui.Text(form, "tb_lan_ip"));
                    Assert.Equal("5", Ui.Text(form, "tb_respdelay"));
                    Assert.Equal("German", Ui.Text(form, "tb_language"));
                    Assert.Equal("-90", Ui.Text(form, "boxWarSteigungMin"));
                    AssertNoErrors();

                    Ui.SetText(form, "tb_hyst", "2");
                    // The count taken here lets Skip(count).Single() demand exactly one new
                    // dialog, raised by this upload alone.
                    int count = Ui.Messages.Count;
                    // Setting unitOpMode and clicking run in one UI-thread call, so no other
                    // queued UI work runs between the two.
                    Ui.Run(() =>
                    {
                        Ui.Set(form, "unitOpMode", 1);
                        Ui.Click(form, "ButtonUpload_Click");
                    });
                    Assert.Equal("FMU operation mode must be MANUEL Mode.", Ui.Messages.Skip(count).Single());
                    // The hysteresis change made above is expected not to be sent at all once the
                    // upload is refused.
                    Assert.DoesNotContain(device.Received, line => line.StartsWith("ps sphyst"));
                }
                finally
                {
                    Ui.Close(form);
                }
            }
        }

        [Fact]
        public void J9_J10_SavedConfigurationOpensIntoTheFormAndUploads()
        {
            // The path is created outside the using block so that the finally block can delete it
            // even after a failed assertion.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".cnf");
            using (var device = new Device("--option IP"))
            {
                Form1 form = Ui.Connect(device);
                try
                {
                    Ui.Answer(path);
                    Ui.Click(form, "SaveConfigAsToolStripMenuItem_Click");
                    string[] lines = File.ReadAllLines(path);
                    Assert.Contains("serial :2403150042", lines);
                    Assert.Contains("unittype :pH", lines);
                    Assert.Contains("spup :7,50", lines);
                    Assert.Contains("swlogic :ACTIVE", lines);
                    Assert.Contains("lan_ip :192.168.1.10", lines);
                    Assert.Equal("END :", lines.Last());

                    // Two saved values are changed in the file itself, so the following open must
                    // load them from disk.
                    File.WriteAllLines(path, lines.Select(line => line.Replace("spup :7,50", "spup :7,20").Replace("swlogic :ACTIVE", "swlogic :PASSIVE")));
                    Ui.Set(form, "downloadHappened", false);
                    Ui.Answer(path);
                    Ui.Click(form, "OpenConfigurationToolStripMenuItem_Click");
                    Assert.Equal("7,20", Ui.Text(form, "tb_spup"));
                    Assert.Equal("PASSIVE", Ui.Text(form, "swLogic"));
                    Assert.Equal("192.168.1.10", Ui.Text(form, "tb_lan_ip"));

                    Ui.Click(form, "ButtonUpload_Click");
                    // The opened value 7,20 is expected to go out as 720, the same times-ten form
                    // as a typed value.
                    Assert.Contains("ps spup 720", device.Received);
                    Assert.Contains("ps swlogic PASSIVE", device.Received);
                    Assert.Equal("7,20", Ui.Text(form, "tb_spup"));
                    AssertNoErrors();
                }
                finally
                {
                    Ui.Close(form);
                    File.Delete(path);
                }
            }
        }
    }
}
