/*
 * Reads, sets and saves settings of a unit attached to serialPort1, using a line-based text
 * protocol. SendCmd chooses one of two reply formats based on NewAccessMethode, and the Get
 * methods send "pg" queries through it, map the reply text onto combo box items and copy the shown
 * text into unitData. The Set methods turn the selected item into a value for SendParameterUpdate.
 * The error log readers send "ei" commands, answer paging prompts and fill errorLogBox. The save
 * handlers write unitData or the log box to a file. Several readers set ReadTimeout to 500 ms for
 * their exchange and restore the old value on every return path.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows;
using System.Text;
using System.IO.Ports;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using System.IO;
using System.Runtime.InteropServices;
using System.Xml.Serialization;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using IPAddressControlLib;


namespace SimpleSerial
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Writes the values currently held in unitData, not fresh values from the unit, as "key
        /// :value" lines. Which optional groups are written depends on OptionID through
        /// CheckOptionFct and on TypID, so two saves can differ in layout if those change in
        /// between.
        /// </summary>
        private void SaveConfigAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog dlg = new SaveFileDialog();
            StringBuilder configdata = new StringBuilder();
            string timestamp = "";

            // Builds a name-safe timestamp in the form dd-MM-yyyy-HH-mm-ss followed by the
            // culture's AM/PM designator. That designator comes from "tt", is joined directly to
            // the seconds, and is empty in cultures that have none.
            timestamp = String.Concat(DateTime.Today.ToString("dd-MM-yyyy-"), String.Format("{0:HH-mm-sstt}", DateTime.Now));

            dlg.Filter = "config files (*.cnf)|*.cnf|All files (*.*)|*.*";
            // Filter indexes are 1-based, so 2 preselects the "All files (*.*)" entry rather than
            // "*.cnf".
            dlg.FilterIndex = 2;
            dlg.RestoreDirectory = true;
            // Proposed file name: serial number, user text, then timestamp, each separated by an
            // underscore.
            dlg.FileName = unitData.serial + "_" + unitData.usrtxt + "_" + timestamp + ".cnf";

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // This method never sets InitialDirectory, so it stays empty and the path is just
                // the full file name the dialog returns after OK.
                using (StreamWriter sw = new StreamWriter(dlg.InitialDirectory + dlg.FileName))
                {
                    // Each value is written with its default string conversion after the key and "
                    // :"; the key order here sets the order of lines in the file.
                    sw.WriteLine("serial :" + unitData.serial);
                    sw.WriteLine("unittype :" + unitData.unittype);
                    sw.WriteLine("sw_version :" + unitData.sw_version);
                    sw.WriteLine("language :" + unitData.language);
                    sw.WriteLine("usrtxt :" + unitData.usrtxt);
                    sw.WriteLine("display_intensity :" + unitData.displayintensity);
                    sw.WriteLine("cal1 :" + unitData.cal1);
                    sw.WriteLine("cal2 :" + unitData.cal2);
                    sw.WriteLine("temp :" + unitData.temp);
                    sw.WriteLine("tc :" + unitData.tc);
                    sw.WriteLine("splow :" + unitData.splow);
                    sw.WriteLine("spup :" + unitData.spup);
                    sw.WriteLine("hyst :" + unitData.hyst);
                    sw.WriteLine("respdelay :" + unitData.respdelay);
                    sw.WriteLine("gradient act :" + unitData.grad_akt);
                    sw.WriteLine("offset act :" + unitData.offset_akt);
                    sw.WriteLine("swlogic :" + unitData.swLogic);
                    sw.WriteLine("swindicator :" + unitData.swIndicator);
                    sw.WriteLine("opmodestore :" + unitData.opModeStore);
                    sw.WriteLine("service_timer :" + unitData.ServiceTimer);
                    sw.WriteLine("service_timer_value :" + unitData.ServiceTimerTime);

                    // Temperature block, written only when CheckOptionFct reports temperature
                    // support, which is the case for the IO, CT and IP options.
                    if (CheckOptionFct(OPT_TEMP) == 1)
                    {
                        sw.WriteLine("IO_Toffset :" + unitData.IO_Toffset);
                        sw.WriteLine("IO_TempType :" + unitData.IO_Ttyp);
                        sw.WriteLine("IO_TempComp :" + unitData.IO_Tcomp);
                        sw.WriteLine("IO_CompDirection :" + unitData.IO_TLVLdir);
                        sw.WriteLine("IO_TempLVL :" + unitData.IO_TLVL);
                        sw.WriteLine("IO_TempHyst :" + unitData.IO_TLVLhyst);
                        sw.WriteLine("IO_TempAlarm :" + unitData.IO_TAL);
                    }

                    // Current output block, written for the IO, CO and CT options.
                    if (CheckOptionFct(OPT_CURRENT_OUT) == 1)
                    {
                        sw.WriteLine("cur_start :" + unitData.ib);
                        sw.WriteLine("cur_end :" + unitData.ie);
                        sw.WriteLine("cur_fct :" + unitData.i_fct);
                        sw.WriteLine("man_war :" + unitData.manuelWarnung);
                        sw.WriteLine("man_war_ind :" + unitData.WarningCurrentIndicator);
                    }

                    // Digital input setting, written only for the IO option.
                    if (CheckOptionFct(OPT_IO) == 1)
                    {
                        sw.WriteLine("IO_DIN :" + unitData.IO_din);
                    }

                    // LAN settings, written only for the IP option; the values are written as
                    // stored in unitData.
                    if (CheckOptionFct(OPT_IP) == 1)
                    {
                        sw.WriteLine("lan_ip :" + unitData.lan_ip);
                        sw.WriteLine("lan_gw :" + unitData.lan_gw);
                        sw.WriteLine("lan_nm :" + unitData.lan_nmask);
                    }
                    // Lab types 59 and 60 add ORP calibration and lab temperature keys.
                    // LAB_TempOffset reuses IO_Toffset, so a unit that also has the temperature
                    // option writes the same value under two keys.
                    if (TypID == 59 || TypID == 60) // FMUL LAB-version
                    {
                        sw.WriteLine("cal1_ORP :" + unitData.cal1_orp);
                        sw.WriteLine("cal2_ORP :" + unitData.cal2_orp);
                        sw.WriteLine("ORP_Gradient :" + unitData.grad_akt_orp);
                        sw.WriteLine("ORP_Offset :" + unitData.offset_akt_orp);

                        sw.WriteLine("LAB_TempOffset :" + unitData.IO_Toffset);
                        sw.WriteLine("LAB_TempType :" + unitData.cB_TempTyp);
                        sw.WriteLine("LAB_TempCompMode :" + unitData.cB_TempKomp);
                        sw.WriteLine("LAB_TempComp :" + unitData.FMULAB_TEMP_COMP);
                        sw.WriteLine("LAB_TempUnit :" + unitData.FMULAB_TEMP_UNIT);
                        sw.WriteLine("LAB_MeasA :" + unitData.meas_A);
                        sw.WriteLine("LAB_MeasB :" + unitData.meas_B);
                        sw.WriteLine("LAB_MeasC :" + unitData.meas_C);
                    }

                    // Last line of every config file, written after all optional groups.
                    sw.WriteLine("END :");
                    sw.Close();
                }
            }
        }

    /// <summary>
    /// Dumps every line of errorLogBox to a text file. Write is used rather than WriteLine, so the
    /// file contains only the line breaks that are already inside the item texts.
    /// </summary>
    private void ButtonSaveErrorLog_Click(object sender, EventArgs e)
    {
        SaveFileDialog dlg = new SaveFileDialog();
        StringBuilder configdata = new StringBuilder();
        string timestamp = "";

        timestamp = String.Concat(DateTime.Today.ToString("dd-MM-yyyy-"),
                                  String.Format("{0:HH-mm-sstt}", DateTime.Now));

        dlg.Filter = "txt files (*.txt)|*.txt";
        dlg.FilterIndex = 2;
        dlg.RestoreDirectory = true;
        // Same naming as the config save, with "_syslog_" placed between the user text and the
        // timestamp.
        dlg.FileName = unitData.serial + "_" + unitData.usrtxt + "_syslog_" + timestamp + ".txt";

        if (dlg.ShowDialog() == DialogResult.OK)
        {
            using (StreamWriter sw = new StreamWriter(dlg.InitialDirectory + dlg.FileName))
            {
                for (int i = 0; i < errorLogBox.Items.Count; i++)
                {
                    sw.Write(errorLogBox.Items[i]);
                }

                sw.Close();
            }
        }
    }

    private void InfoToolStripMenuItem_Click(object sender, EventArgs e)
    {

    }

    /// <summary>
    /// Requires a connection, then brackets the full log read between "ps tsk stop" and "ps tsk
    /// start". timer1 stays disabled for the whole exchange.
    /// </summary>
    private void GetErrorLog_Click(object sender, EventArgs e)
    {
        if (!UnitConnected)
        {
            MessageBox.Show("Please connect to device.", "INFO", MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
            return;
        }

        // The timer is switched off before any serial traffic and switched back on only after "ps
        // tsk start" has been sent.
        timer1.Enabled = false;
        SendCmd("ps tsk stop");

        // Clearing the list first means the box shows only the lines from this read.
        errorLogBox.Items.Clear();
        ReadErrorLog();
        SendCmd("ps tsk start");

        // Setting Enabled to true already starts a Forms timer, so the following Start call
        // repeats that.
        timer1.Enabled = true;
        timer1.Start();
    }

    /// <summary>
    /// Variant for the latest 100 entries; it uses stopTimerTask and startTimerTask around the read
    /// instead of handling timer1 and the task commands directly.
    /// </summary>
    private void getErrorLog100_Click(object sender, EventArgs e)
    {
        if (!UnitConnected)
        {
            MessageBox.Show("Please connect to device.", "INFO", MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
            return;
        }

        // The list is cleared and refilled only between these two calls.
        stopTimerTask();
        errorLogBox.Items.Clear();
        ReadErrorLog100();
        startTimerTask();
    }

    /// <summary>
    /// Variant for the latest 20 entries, with the same guard and bracketing as the 100-entry
    /// handler.
    /// </summary>
    private void getErrorLog20_Click(object sender, EventArgs e)
    {
        if (!UnitConnected)
        {
            MessageBox.Show("Please connect to device.", "INFO", MessageBoxButtons.OK, MessageBoxIcon.Information);
            return;
        }

        stopTimerTask();
        errorLogBox.Items.Clear();
        ReadErrorLog20();
        startTimerTask();
    }

    //******************************************************
    //read error log 
    private void ReadErrorLog()
    {
        string readvalue = " ";
        int timeout = 0;

        // The old timeout is saved so each exit path can restore it. With 500 ms, every Read
        // returns within that time, either with a line or with an empty string.
        timeout = serialPort1.ReadTimeout;
        serialPort1.ReadTimeout = 500;

        // Discards anything already buffered, so that the lines read next belong to the reply to
        // this command.
        readvalue = serialPort1.ReadExisting();
        serialPort1.Write("ei all\r");

        // The first line after the command is read and dropped; log entries start with the next
        // line.
        readvalue = Read();

        try
        {
            // Each line falls into one of four cases. A line containing "error" aborts and keeps
            // the entries read so far. An empty line ends the dump. A line containing "ENTER" is a
            // paging prompt and is answered with a carriage return. Any other line is appended.
            // Because Read turns a read timeout into an empty string, a silent port ends the loop
            // through the length check.
            while (true)
            {
                readvalue = Read();

                if (readvalue.Contains("error"))
                {
                    serialPort1.ReadTimeout = timeout;
                    return;
                }

                if (readvalue.Length < 1)
                {
                    break;
                }

                if (readvalue.Contains("ENTER"))
                {
                    serialPort1.Write("\r");
                    // The line that follows the answered prompt is checked for "error" and is
                    // otherwise not added to the list.
                    readvalue = Read();

                    if (readvalue.Contains("error"))
                    {
                        serialPort1.ReadTimeout = timeout;
                        return;
                    }

                    // Scrolls the list to its newest entry. With an empty list this sets -1, which
                    // only clears the selection.
                    errorLogBox.SelectedIndex = errorLogBox.Items.Count - 1;
                }
                else
                {
                    errorLogBox.Items.Add(readvalue);
                }
            }

        }
        catch (TimeoutException)
        {
            // Reached only by a TimeoutException that Read does not handle itself. The timeout is
            // restored and the selection is left unchanged.
            serialPort1.ReadTimeout = timeout;
            return;
        }

        // Normal end of the dump: restores the caller's timeout and selects the last entry.
        serialPort1.ReadTimeout = timeout;
        errorLogBox.SelectedIndex = errorLogBox.Items.Count - 1;

        return;
    }

    //read error log latest 100
    private void ReadErrorLog100()
    {
        string readvalue = " ";
        int timeout = 0;
        // Counts short lines over the whole dump and is never reset by a good line, so four short
        // lines in total end the read.
        int EmptyLinesCount = 0;

        timeout = serialPort1.ReadTimeout;
        serialPort1.ReadTimeout = 500;

        readvalue = serialPort1.ReadExisting();
        // Requests only the latest 100 entries; the reply is handled like the full dump except for
        // short lines.
        serialPort1.Write("ei 100\r");

        readvalue = Read();

        try
        {
            while (true)
            {
                readvalue = Read();

                if (readvalue.Contains("error"))
                {
                    serialPort1.ReadTimeout = timeout;
                    return;
                }

                // Lines shorter than four characters are treated as empty and are not added. This
                // covers bare line endings and other tiny fragments.
                if (readvalue.Length >= 4)
                {
                    if (readvalue.Contains("ENTER"))
                    {
                        serialPort1.Write("\r");
                        readvalue = Read();

                        if (readvalue.Contains("error"))
                        {
                            serialPort1.ReadTimeout = timeout;
                            return;
                        }
                        errorLogBox.SelectedIndex = errorLogBox.Items.Count - 1;
                    }
                    else
                    {
                        errorLogBox.Items.Add(readvalue);
                    }

                }
                else
                {
                    // The post-increment compares 0, 1 and 2 first, so the fourth short line
                    // breaks the loop. Each earlier short line waits 500 ms before reading again.
                    if (EmptyLinesCount++ >= 3)
                    {
                        break;
                    }

                    Delay(500);
                }

            }

        }
        catch (TimeoutException)
        {
            serialPort1.ReadTimeout = timeout;
            return;
        }

        serialPort1.ReadTimeout = timeout;
        errorLogBox.SelectedIndex = errorLogBox.Items.Count - 1;

        return;
    }

    //*************************************************************

    private void ReadErrorLog20()
    {
        string readvalue = " ";
        int timeout = 0;
        int EmptyLinesCount = 0;

        timeout = serialPort1.ReadTimeout;
        serialPort1.ReadTimeout = 500;

        readvalue = serialPort1.ReadExisting();
        // Same sequence as the 100-entry reader, but asks for the latest 20 entries.
        serialPort1.Write("ei 20\r");

        readvalue = Read();

        try
        {
            while (true)
            {
                readvalue = Read();

                if (readvalue.Contains("error"))
                {
                    serialPort1.ReadTimeout = timeout;
                    return;
                }

                if (readvalue.Length >= 4)
                {
                    if (readvalue.Contains("ENTER"))
                    {
                        serialPort1.Write("\r");
                        readvalue = Read();

                        if (readvalue.Contains("error"))
                        {
                            serialPort1.ReadTimeout = timeout;
                            return;
                        }
                        errorLogBox.SelectedIndex = errorLogBox.Items.Count - 1;
                    }
                    else
                    {
                        errorLogBox.Items.Add(readvalue);
                    }

                }
                else
                {
                    // As in the 100-entry reader, the fourth short line across the whole dump ends
                    // the read, and each earlier one is followed by a 500 ms wait.
                    if (EmptyLinesCount++ >= 3)
                    {
                        break;
                    }

                    Delay(500);
                }

            }

        }
        catch (TimeoutException)
        {
            serialPort1.ReadTimeout = timeout;
            return;
        }

        serialPort1.ReadTimeout = timeout;
        errorLogBox.SelectedIndex = errorLogBox.Items.Count - 1;

        return;
    }

    //**************************************************************
    //some string modification functions
    private string RemoveSubString(string source, string sub)
    {
        // An empty source returns "" and a search text longer than the source returns the source
        // unchanged. Otherwise every occurrence is removed: for example "12-34 56" with "-" gives
        // "1234 56".
        if (source.Length == 0)
        {
            return "";
        }

        if (sub.Length > source.Length)
        {
            return source;
        }

        return source.Replace(sub, "");
    }

    private string RemoveFromIndexTillStart(string source, string sub)
    {
        string temp = "";
        if (source.Length == 0)
        {
            return "";
        }

        if (sub.Length > source.Length)
        {
            return source;
        }

        // temp is the prefix up to and including the first match. Replace then removes every
        // occurrence of that prefix. For example, "ab:cd" with ":" gives temp "ab:" and the result
        // "cd".
        temp = source.Remove(source.IndexOf(sub) + sub.Length);
        return source.Replace(temp, "");
    }

    //removes all chars after  substring
    private string RemoveTailString(string source, string sub)
    {
        if (source.Length == 0)
        {
            return "";
        }

        if (sub.Length > source.Length)
        {
            return source;
        }

        // Cuts at the first match only when it lies after position 0. A match at the start, or no
        // match, leaves the source unchanged. For example, "12.5 C" with " " gives "12.5".
        if (source.IndexOf(sub) > 0)
        {
            return source.Remove(source.IndexOf(sub));
        }

        return source;
    }

    //remove all leading zeros
    private string RemoveLeadingZeros(string source)
    {
        // For example, "0042" gives "42". An all-zero input such as "000" trims to empty and is
        // returned as "0", so a number never becomes an empty string.
        string ss = source.TrimStart(new Char[] { '0' });

        if (ss.Length == 0)
        {
            return "0";
        }

        return ss;
    }

    //truncat a given string to a given length
    private string Truncate(string source, int length)
    {
        // For example, "ABCDEF" with 3 gives "ABC". Strings that are already short enough are
        // returned as they are.
        if (source.Length > length)
        {
            source = source.Substring(0, length);
        }

        return source;
    }

    //*************************************************************************
    //read one line from the serial port

    private string Read()
    {
        try
        {
            // ReadLine waits for the port's NewLine sequence and returns the text before it,
            // bounded by the current ReadTimeout.
            return serialPort1.ReadLine();
        }
        catch (TimeoutException)
        {
            // On timeout the method returns "" instead of throwing, so callers cannot tell a
            // silent port from an empty line. The message is shown only if the unit is marked as
            // disconnected.
            if (!UnitConnected)
            {
                MessageBox.Show("Please connect to device.", "INFO", MessageBoxButtons.OK,
                                MessageBoxIcon.Information);
            }
        }

        return "";
    }

    public string SendCmd(string cmd)
    {

        // Every caller goes through this switch, so the reply format used by the whole form
        // depends on NewAccessMethode.
        if (NewAccessMethode)
        {
            return SendCmd_version2_0(cmd);
        }
        else
        {
            return SendCmd_version1_0(cmd);
        }
    }


    //**************************************************************************
    //send a command with response
    public string SendCmd_version2_0(string cmd)
    {
        // Returns "" when no unit is connected or a login prompt appears, "error" on any failed
        // check or exception, and otherwise the trimmed value field. The current ReadTimeout is
        // not changed here, so each ReadLine waits as long as the port is configured to.
        string readvalue = " ";
        string returnvalue = " ";
        // Reply lines are split at every ';' and every carriage return. Adjacent separators
        // produce empty fields, and those count toward the field indexes used below.
        string matchPattern = @"[;\r]";
        int SkipCounter = 0;

        if (!UnitConnected)
        {
            return "";
        }

        string[] cmdresponse;

        // Any command that contains "pg " anywhere takes this branch; all others use the second
        // layout, which needs more fields.
        if (cmd.Contains("pg "))
        {
            try
            {
                while (true)
                {
                    // Each pass discards stale input and resends the whole command, so a retry is
                    // a fresh request, not a second read.
                    readvalue = serialPort1.ReadExisting();
                    serialPort1.Write(cmd + "\r");

                    readvalue = "";
                    readvalue = serialPort1.ReadLine();

                    // A "usr:" or "pswd:" prompt in either line means the port wants a login.
                    // UnlockComPort is called and "" is returned without retrying.
                    if (readvalue.Contains("usr:") || readvalue.Contains("pswd:"))
                    {
                        UnlockComPort();
                        return "";
                    }

                    Delay(100);
                    // Only this second line is parsed; the first line is checked for a login
                    // prompt and otherwise ignored.
                    readvalue = serialPort1.ReadLine();

                    if (readvalue.Contains("usr:") || readvalue.Contains("pswd:"))
                    {
                        UnlockComPort();
                        return "";
                    }

                    // Example: a line "pg;lang;1;END" for the command "pg lang" splits into "pg",
                    // "lang", "1" and "END". Field 1 names the parameter, field 2 holds the value
                    // and field 3 must contain END, so "1" is returned.
                    cmdresponse = System.Text.RegularExpressions.Regex.Split(readvalue, matchPattern);

                    // All three failure kinds share SkipCounter, which checks 0, 1 and 2 before
                    // failing. A command is therefore sent at most four times before "error" is
                    // returned.
                    if (cmdresponse.Length < 3)
                    {
                        if (SkipCounter++ < 3)
                        {
                            continue;
                        }
                        else
                        {
                            return "error";
                        }
                    }

                    if ((cmdresponse[1].Trim()).Contains("para"))
                    {
                        if (SkipCounter++ < 3)
                        {
                            continue;
                        }
                        else
                        {
                            return "error";
                        }
                    }

                    // A value field that does not mention "unknown" is accepted and parsing
                    // continues below; otherwise the request is repeated within the same retry
                    // budget.
                    if (!cmdresponse[2].Contains("unknown"))
                    {
                        break;
                    }

                    if (SkipCounter++ >= 3)
                    {
                        return "error";
                    }
                }

        
                SkipCounter = 0;                
            }
            catch
            {
                // A read timeout from ReadLine, or any other exception in the loop, ends the
                // command with "error".
                Console.WriteLine("get pg cmd timeout :" + cmd);
                return "error";
            }

            try
            {
                returnvalue = cmdresponse[1].Trim();

                // The echoed parameter name must appear in the command sent, so a reply that
                // belongs to a different request is rejected.
                if (!cmd.Contains(returnvalue))
                {
                    Console.WriteLine("ERROR" + cmd + "-" + returnvalue);
                    return "error";
                }

                // Fewer than four fields make this index throw, and the catch below then returns
                // "error" as well.
                if (!cmdresponse[3].Contains("END"))
                {
                    return "error";
                }
            }
            catch
            {
                return "error";
            }


            return cmdresponse[2].Trim();
        }
        else // ps-command
        {
            try
            {
                while (true)
                {
                    readvalue = serialPort1.ReadExisting();
                    serialPort1.Write(cmd + "\r");

                    readvalue = "";
                    readvalue = serialPort1.ReadLine();

                    if (readvalue.Contains("usr:") || readvalue.Contains("pswd:"))
                    {
                        UnlockComPort();
                        return "";
                    }

                    // The ps layout waits 400 ms in total before reading the reply line, compared
                    // with 100 ms for pg.
                    Delay(300);
                    Delay(100);
                    readvalue = serialPort1.ReadLine();

                    if (readvalue.Contains("usr:") || readvalue.Contains("pswd:"))
                    {
                        UnlockComPort();
                        return "";
                    }

                    cmdresponse = System.Text.RegularExpressions.Regex.Split(readvalue, matchPattern);

                    // As in the pg branch, a command is sent at most four times before "error" is
                    // returned.
                    if (cmdresponse.Length < 3)
                    {
                        if (SkipCounter++ < 3)
                        {
                            continue;
                        }
                        else
                        {
                            return "error";
                        }
                    }

                    // Unlike pg, only a "para" marker in field 1 causes a retry; field 2 is not
                    // checked for "unknown".
                    if (!(cmdresponse[1].Trim()).Contains("para"))
                    {
                        break;
                    }

                    if (SkipCounter++ >= 3)
                    {
                        return "error";
                    }
                }


                SkipCounter = 0;
            }
            catch
            {
                Console.WriteLine("get ps cmd timeout :" + cmd);
                return "error";
            }

            try
            {
                returnvalue = cmdresponse[1].Trim();

                if (!cmd.Contains(returnvalue))
                {
                    Console.WriteLine("ERROR" + cmd + "-" + returnvalue);
                    return "error";
                }

                // A ps reply must split into at least seven fields and carry END in field 6. A
                // shorter reply throws here and falls into the catch, which returns "error".
                if (!cmdresponse[6].Contains("END"))
                {
                    return "error";
                }
            }
            catch
            {
                return "error";
            }

            return cmdresponse[2].Trim();
        }
    }

    //**************************************************************************
    //send a command with response
    public string SendCmd_version1_0(string cmd)
    {
        // Older protocol. The value is the second line after the command, and a following line
        // with a colon confirms it. The caller's ReadTimeout is restored before every return.
        string readvalue = " ";
        int retry = 0;
        int timeout = 0;

        timeout = serialPort1.ReadTimeout;
        serialPort1.ReadTimeout = 500;

        // The post-increment runs attempts with retry 0 through 5, which is six sends. Each
        // attempt takes at most about 200 + 1000 + 500 + 200 ms, which is 1.9 s, so about 11.4 s
        // in the worst case.
        while (retry++ <= 5)
        {
            readvalue = serialPort1.ReadExisting();
            serialPort1.Write(cmd + "\r");

            Delay(200);

            readvalue = Read();
            // Two lines are read and only the second is kept. A timeout yields "", which contains
            // none of the rejection words and still reaches the colon check.
            readvalue = Read();

            if (!readvalue.Contains("error") && !readvalue.Contains("NOK") &&
                !readvalue.Contains("unknown parameter") && !readvalue.Contains("para?"))
            {
                // The extra carriage return makes the unit send another line; only a line
                // containing ':' accepts the value read before.
                serialPort1.Write("\r");

                if (Read().Contains(":"))
                {
                    serialPort1.ReadTimeout = timeout;
                    // Carriage returns are removed from the returned value; other whitespace is
                    // kept.
                    return readvalue.Replace("\r", "");
                }
            }

            Delay(200);
        }

        serialPort1.ReadTimeout = timeout;
        return "error";
    }

    //***************************************************************************
    //send a command with response and wiork with a progress barw
    public string SendCmdProgressBar(string cmd)
    {
        // Same exchange as the older protocol, with nested retries. Each write lowers
        // progress_readbuffer by one, and "para?" is not treated as a rejection here.
        string readvalue = " ";
        int retry = 0;
        int retry_writebuffer = 0;
        int readtimeout = 0;

        readtimeout = serialPort1.ReadTimeout;
        serialPort1.ReadTimeout = 500;

        // Six outer passes, each doing six writes, allow up to 36 writes and 36 decrements. The
        // caller must preset the bar so that Value never falls below Minimum, because ProgressBar
        // rejects such a value.
        while (retry++ <= 5)
        {
            // Stale input is discarded once per outer pass, not before every write.
            readvalue = serialPort1.ReadExisting();
            retry_writebuffer = 0;

            while (retry_writebuffer++ <= 5)
            {
                serialPort1.Write(cmd + "\r");
                Delay(100);

                readvalue = Read();
                readvalue = Read();
                progress_readbuffer.Value--;

                if (!readvalue.Contains("error") && !readvalue.Contains("NOK") &&
                    !readvalue.Contains("unknown parameter"))
                {
                    serialPort1.Write("\r");

                    if (Read().Contains(":"))
                    {
                        serialPort1.ReadTimeout = readtimeout;
                        return readvalue.Replace("\r", "");
                    }
                }
            }

        }

        serialPort1.ReadTimeout = readtimeout;
        return "error";
    }

    //***************************************************************************
    //send a command with response and wiork with a progress barw
    public string SendCmdProgressBarFLP(string cmd)
    {
        // Sends the command once per outer pass and then polls for the reply up to 16 times
        // without resending. This suits commands whose reply arrives slowly.
        string readvalue = " ";
        int retry = 0;
        int retry_writebuffer = 0;
        int readtimeout = 0;

        readtimeout = serialPort1.ReadTimeout;
        serialPort1.ReadTimeout = 500;

        while (retry++ <= 5)
        {
            readvalue = serialPort1.ReadExisting();
            retry_writebuffer = 0;
            serialPort1.Write(cmd + "\r");

            // Values 0 through 15 pass the check, so there are 16 polls per pass. Six passes allow
            // at most 96 decrements of progress_readbuffer.
            while (retry_writebuffer++ <= 15)
            {
                readvalue = Read();
                readvalue = Read();
                progress_readbuffer.Value--;

                if (!readvalue.Contains("error") && !readvalue.Contains("NOK") &&
                    !readvalue.Contains("unknown parameter"))
                {
                    serialPort1.Write("\r");

                    if (Read().Contains(":"))
                    {
                        serialPort1.ReadTimeout = readtimeout;
                        return readvalue.Replace("\r", "");
                    }
                }
                else
                {
                    serialPort1.ReadTimeout = readtimeout;
                    return "error";
                }

                // Reached when the reply passed the text checks but no colon line followed; the
                // next poll reads again without resending.
                Delay(100);
            }

        }

        serialPort1.ReadTimeout = readtimeout;
        return "error";
    }


    //*************************************************************************
    //*************************************************************************
    //delay function in ms

    private void Delay(int ms)
    {
        // Busy-waits on the UI thread, so no messages or timer ticks are processed while it runs.
        // Integer subtraction of TickCount still measures elapsed time correctly when the counter
        // wraps. A value of zero or less returns after one check.
        int tick = Environment.TickCount;

        do
        {
        } while (Environment.TickCount - tick < ms);
    }


    //*************************************************************************
    //*************************************************************************
    //bl unit activate
    private void SetBtOptionKey()
    {
        string key = "";

        // Dashes and spaces from the masked input are removed before sending; for example, "12-34
        // 56" becomes "123456".
        key = RemoveSubString(mb_btoptionKey.Text, "-");
        key = RemoveSubString(key, " ");

        // Only the exact reply "error" counts as a rejection; any other reply, including "", takes
        // the activation path below.
        if (SendCmd("ps btfreecode " + key) == "error")
        {
            licenceKeyInfoTxt.Text = "wrong key";
            return;
        }

        // The mask is cleared first so that the MaskedTextBox accepts the plain word as its text.
        mb_btoptionKey.Mask = "";
        mb_btoptionKey.Text = "ACTIVATED";
        mb_btoptionKey.Enabled = false;
        mb_btoptionKey.BackColor = System.Drawing.Color.SpringGreen;

        button_btkey.Enabled = false;
        licenceKeyInfoTxt.Text = "";
        // The key field and its button stay disabled after activation, and the Bluetooth
        // parameters are then read again.
        CheckBtParameters();
    }

    //*********************************************************************
    //check language
    private void GetLanguage()
    {
        string readvalue = " ";

        readvalue = SendCmd("pg lang");

        // The reply is matched by substring, and "1" is tested first, so a reply containing both
        // digits selects the first item. The "error" reply from SendCmd contains neither digit and
        // is shown as "error".
        if (readvalue.Contains("1"))
        {
            tb_language.Text = tb_language.Items[0].ToString();
        }
        else if (readvalue.Contains("2"))
        {
            tb_language.Text = tb_language.Items[1].ToString();
        }
        else
        {
            tb_language.Text = "error";
        }

        // unitData stores the displayed item text, not the raw code, and the config file saves
        // that text.
        unitData.language = tb_language.Text;
    }

    private void SetLanguage()
    {
        string setstr = " ";

        // Both the English and the German item names send code "1"; every other selection sends
        // "2". An item must be selected, because SelectedItem is dereferenced directly.
        if (tb_language.SelectedItem.ToString().Contains("German"))
        {
            setstr = "1";
        }
        else if (tb_language.SelectedItem.ToString().Contains("Deutsch"))
        {
            setstr = "1";
        }
        else
        {
            setstr = "2";
        }

        SendParameterUpdate("lang", setstr);
    }

    //*********************************************************************
    //check opmodestore
    private void GetOpModeStore()
    {
        string readvalue = " ";

        readvalue = SendCmd("pg OPMODESTORE");

        // Software version 5.0.2 supports only ENABLE and DISABLE. For that version the AUTO and
        // MAN entries are removed from the combo box, and any reply without "ENABLE" shows
        // DISABLE.
        if (SWversion == 5 && SWversionSubVersion_A == 0 && SWversionSubVersion_B == 2)
        {

            if (readvalue.Contains("ENABLE"))
            {
                opModeStore.Text = "ENABLE";
            }
            else
            {
                opModeStore.Text = "DISABLE";
            }

            opModeStore.Items.Remove("AUTO");
            opModeStore.Items.Remove("MAN");
        }
        else
        {
            // Items are assumed in the order LAST, AUTO, then the third entry. Both MAN and
            // DISABLE replies select that third entry.
            if (readvalue.Contains("ENABLE"))
            {
                opModeStore.Text = opModeStore.Items[0].ToString();
            }
            else if (readvalue.Contains("AUTO"))
            {
                opModeStore.Text = opModeStore.Items[1].ToString();
            }
            else if (readvalue.Contains("MAN"))
            {
                opModeStore.Text = opModeStore.Items[2].ToString();
            }
            else if (readvalue.Contains("DISABLE"))
            {
                opModeStore.Text = opModeStore.Items[2].ToString();
            }
            else
            {
                opModeStore.Text = "error";
            }
        }

        unitData.opModeStore = opModeStore.Text;
    }

    private void SetOpModeStore()
    {
        string setstr = " ";

        // LAST maps to ENABLE and AUTO maps to AUTO. Every other item, including MAN, sends
        // DISABLE, which matches the reading side where MAN and DISABLE share one entry.
        if (opModeStore.SelectedItem.ToString().Contains("LAST"))
        {
            setstr = "ENABLE";
        }
        else if (opModeStore.SelectedItem.ToString().Contains("AUTO"))
        {
            setstr = "AUTO";
        }
        else
        {
            setstr = "DISABLE";
        }

        SendParameterUpdate("OPMODESTORE", setstr);
    }

    //*********************************************************************
    //check bluetooth power bt pwr
    private void GetBTpower()
    {
        string readvalue = " ";

        readvalue = SendCmd("pg btpwr");

        // The general combo box is set from the reply before the type check, so it shows the
        // Bluetooth power state even on the lab type.
        if (readvalue.Contains("ON"))
        {
            cb_bt_pwr.Text = cb_bt_pwr.Items[0].ToString();
        }
        else if (readvalue.Contains("OFF"))
        {
            cb_bt_pwr.Text = cb_bt_pwr.Items[1].ToString();
        }
        else
        {
            cb_bt_pwr.Text = "error";
        }


        // On type 59 the lab controls also follow the reply, and the name box is editable only
        // while power is ON. unitData.bt_pwr is taken from whichever box belongs to the unit type.
        if (TypID == 59) //FMULAB only
        {
            if (readvalue.Contains("ON"))
            {
                FMULAB_bt_pwr.Text = FMULAB_bt_pwr.Items[0].ToString();
                FMULAB_bt_name.Enabled = true;
            }
            else if (readvalue.Contains("OFF"))
            {
                FMULAB_bt_pwr.Text = FMULAB_bt_pwr.Items[1].ToString();
                FMULAB_bt_name.Enabled = false;
            }
            else
            {
                FMULAB_bt_pwr.Text = "error";
            }

            unitData.bt_pwr = FMULAB_bt_pwr.Text;
        }
        else
        {
            if (readvalue.Contains("ON"))
            {
                cb_bt_pwr.Text = cb_bt_pwr.Items[0].ToString();
                tb_btname.Enabled = true;
            }
            else if (readvalue.Contains("OFF"))
            {
                cb_bt_pwr.Text = cb_bt_pwr.Items[1].ToString();
                tb_btname.Enabled = false;
            }
            else
            {
                cb_bt_pwr.Text = "error";
            }
            unitData.bt_pwr = cb_bt_pwr.Text;
        }
    }

    private void SetBTpower()
    {
        string setstr = " ";

        if (TypID == 59) //FMULAB version
        {
            setstr = FMULAB_bt_pwr.SelectedItem.ToString();
        }
        else
        {
            setstr = cb_bt_pwr.SelectedItem.ToString();
        }

        // "DISABLE" does not contain "ENABLE", so only an enabling item sends ON; every other item
        // sends OFF.
        if (setstr.Contains("ENABLE"))
        {
            setstr = "ON";
        }
        else
        {
            setstr = "OFF";
        }

        SendParameterUpdate("btpwr", setstr);
    }

    private void cb_bt_pwr_SelectedIndexChanged(object sender, EventArgs e)
    {
        // On type 59 the lab combo box and its own handler manage the name box instead.
        if (TypID == 59) //FMULAB input select
        {
            return;
        }

        if (cb_bt_pwr.SelectedItem.ToString().Contains("DISABLE"))
        {
            tb_btname.Enabled = false;
        }
        else
        {
            tb_btname.Enabled = true;
        }
    }

    private void FMULAB_bt_pwr_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Mirror of the general handler: it acts only on type 59 and enables the lab name box
        // unless DISABLE is selected.
        if (TypID == 59) //FMULAB input select
        {
            // continue
        }
        else
        {
            return;
        }

        if (FMULAB_bt_pwr.SelectedItem.ToString().Contains("DISABLE"))
        {
            FMULAB_bt_name.Enabled = false;
        }
        else
        {
            FMULAB_bt_name.Enabled = true;
        }
    }

    //*********************************************************************
    //set LAN ip address, gateway and netmask

    private void SetLANIP(string ipadr)
    {
        // The dotted form is sent with spaces between the parts, so "a.b.c.d" becomes "a b c d".
        // The gateway and netmask setters below use the same format.
        ipadr = ipadr.Replace('.', ' ');
        SendParameterUpdate("lanip", ipadr);
    }

    private void SetLANGW(string ipadr)
    {
        ipadr = ipadr.Replace('.', ' ');
        SendParameterUpdate("langw", ipadr);
    }

    private void SetLANNM(string ipadr)
    {
        ipadr = ipadr.Replace('.', ' ');
        SendParameterUpdate("lannm", ipadr);
    }


    //*********************************************************************
    //check swlogic
    private void GetSwLogic()
    {
        string readvalue = " ";

        readvalue = SendCmd("pg swlogic");

        // "PASSIVE" does not contain "ACTIVE", so the two substring tests cannot both match.
        if (readvalue.Contains("ACTIVE"))
        {
            swLogic.Text = swLogic.Items[0].ToString();
        }
        else if (readvalue.Contains("PASSIVE"))
        {
            swLogic.Text = swLogic.Items[1].ToString();
        }
        else
        {
            swLogic.Text = "error";
        }

        unitData.swLogic = swLogic.Text;
    }

    private void SetSwLogic()
    {
        // An item containing neither word sends nothing.
        if (swLogic.SelectedItem.ToString().Contains("ACTIVE"))
        {
            SendParameterUpdate("swlogic", "ACTIVE");
        }
        else if (swLogic.SelectedItem.ToString().Contains("PASSIVE"))
        {
            SendParameterUpdate("swlogic", "PASSIVE");
        }
    }

    //check swindicator
    private void GetSwIndicator()
    {
        string readvalue = " ";

        readvalue = SendCmd("pg swIndicator");

        if (readvalue.Contains("ENABLE"))
        {
            swIndicator.Text = swIndicator.Items[0].ToString();
        }
        else if (readvalue.Contains("DISABLE"))
        {
            swIndicator.Text = swIndicator.Items[1].ToString();
        }
        else
        {
            swIndicator.Text = "error";
        }

        unitData.swIndicator = swIndicator.Text;
    }

    //*******************************************************************
    //set swindicator
    private void SetSwIndicator()
    {
        // The selected item text is sent as it is, so the item texts must be the values the unit
        // accepts.
        SendParameterUpdate("swindicator", swIndicator.SelectedItem.ToString());
    }

    //*********************************************************************
    //check stromexit function
    private void GetStromFunktion()
    {
        string readvalue = " ";

        readvalue = SendCmd("pg ifu");

        // Text codes are tested before digits, because "0_20" and "4_20" both contain "2". For
        // example, a reply "2" selects the second item and "0_20" selects the first.
        if (readvalue.Contains("0_20"))
        {
            StromFkt.Text = StromFkt.Items[0].ToString();
        }
        else if (readvalue.Contains("4_20"))
        {
            StromFkt.Text = StromFkt.Items[1].ToString();
        }
        else if (readvalue.Contains("1"))
        {
            StromFkt.Text = StromFkt.Items[0].ToString();
        }
        else if (readvalue.Contains("2"))
        {
            StromFkt.Text = StromFkt.Items[1].ToString();
        }
        else
        {
            StromFkt.Text = "error";
        }

        unitData.i_fct = StromFkt.Text;
    }

    //*******************************************************************
    //set stromexit function
    private void SetStromFunktion()
    {
        string setstr = " ";

        // The item texts use a hyphen, while the replies use an underscore. An item matching
        // neither range returns without sending anything.
        if (StromFkt.SelectedItem.ToString().Contains("0-20"))
        {
            setstr = "1";
        }
        else if (StromFkt.SelectedItem.ToString().Contains("4-20"))
        {
            setstr = "2";
        }
        else
        {
            return;
        }

        SendParameterUpdate("ifu", setstr);
    }

    //*********************************************************************
    //check manwarning
    private void GetManWarning()
    {
        string readvalue = " ";

        readvalue = SendCmd("pg manwarn");

        // "DISABLE" does not contain "ENABLE", so this test order maps each reply to one item.
        if (readvalue.Contains("ENABLE"))
        {
            manWarnung.Text = manWarnung.Items[0].ToString();
        }
        else if (readvalue.Contains("DISABLE"))
        {
            manWarnung.Text = manWarnung.Items[1].ToString();
        }
        else
        {
            manWarnung.Text = "error";
        }

        unitData.manuelWarnung = manWarnung.Text;
    }

    //*******************************************************************
    //set manwarning
    private void SetManWarning()
    {
        string setstr = " ";

        // The ON and OFF items become ENABLE and DISABLE; "OFF" does not contain "ON". Any other
        // item sends nothing.
        if (manWarnung.SelectedItem.ToString().Contains("ON"))
        {
            setstr = "ENABLE";
        }
        else if (manWarnung.SelectedItem.ToString().Contains("OFF"))
        {
            setstr = "DISABLE";
        }
        else
        {
            return;
        }

        SendParameterUpdate("manwarn", setstr);
    }

    //*********************************************************************
    //check warning current indicator
    private void GetWarningCurrentIndicator()
    {
        string readvalue = " ";

        readvalue = SendCmd("pg warcur");

        if (readvalue.Contains("ENABLE"))
        {
            warStromIndikator.Text = warStromIndikator.Items[0].ToString();
        }
        else if (readvalue.Contains("DISABLE"))
        {
            warStromIndikator.Text = warStromIndikator.Items[1].ToString();
        }
        else
        {
            warStromIndikator.Text = "error";
        }

        unitData.WarningCurrentIndicator = warStromIndikator.Text;
    }

    //*******************************************************************
    //set warning current indicator
    private void SetWarningCurrentIndicator()
    {
        string setstr = " ";

        // Same ON/OFF to ENABLE/DISABLE mapping as the manual warning setting.
        if (warStromIndikator.SelectedItem.ToString().Contains("ON"))
        {
            setstr = "ENABLE";
        }
        else if (warStromIndikator.SelectedItem.ToString().Contains("OFF"))
        {
            setstr = "DISABLE";
        }
        else
        {
            return;
        }

        SendParameterUpdate("warcur", setstr);
    }

    //******************************************************************************
    //check current opmode
    private void GetOpMode()
    {
        string readvalue = " ";

        // Both flags stay true for the duration of the query and are cleared on the timeout path
        // as well as on the normal path.
        taskRunning = true;
        GetOpmode_running = true;

        try
        {
            readvalue = SendCmd("pg mode");
        }
        catch (TimeoutException)
        {
            taskRunning = false;
            GetOpmode_running = false;
            return;
        }

        // Unrecognised replies, including "error" and "", store MODE_NONE.
        if (readvalue.Contains("MODE_AUTO"))
        {
            unitOpMode = MODE_AUTO;
        }
        else if (readvalue.Contains("MODE_MAN"))
        {
            unitOpMode = MODE_MAN;
        }
        else if (readvalue.Contains("MODE_EDIT"))
        {
            unitOpMode = MODE_EDIT;
        }
        else
        {
            unitOpMode = MODE_NONE;
        }

        taskRunning = false;
        GetOpmode_running = false;
        return;
    }

    //****************************************************************************
    //update mode in form
    private void UpdateOpMode()
    {
        string readvalue = " ";

        // MODE_NONE and any other value return early, so rtb_mode keeps its previous text.
        if (unitOpMode == MODE_AUTO)
            readvalue = "AUTO";
        else if (unitOpMode == MODE_MAN)
            readvalue = "MAN";
        else if (unitOpMode == MODE_EDIT)
            readvalue = "EDIT";
        else
            return;

        rtb_mode.Text = readvalue;
    }

    //******************************************************************************
    //check current k_state
    private void GetK_State()
    {
        string readvalue = " ";

        // Same flag handling as GetOpMode, using unitK_State_running as the state-specific flag.
        taskRunning = true;

        unitK_State_running = true;

        try
        {
            readvalue = SendCmd("pg SP1STATE");
        }
        catch (TimeoutException)
        {
            taskRunning = false;

            unitK_State_running = false;

            return;
        }

        // "OFF" does not contain "ON", so the order of the two tests does not matter. Any other
        // reply stores 8.
        if (readvalue.Contains("ON"))
        {
            unitK_State = ON;
        }
        else if (readvalue.Contains("OFF"))
        {
            unitK_State = OFF;
        }
        else
        {
            unitK_State = 8;
        }

        taskRunning = false;

        unitK_State_running = false;

        return;
    }

    //****************************************************************************
    //update k_state in form
    private void UpdateK_State()
    {
        string readvalue = " ";

        // Any state other than ON or OFF, including the value 8, is shown as "K= -".
        if (unitK_State == ON)
            readvalue = "K=ON";
        else if (unitK_State == OFF)
            readvalue = "K=OFF";
        else
            readvalue = "K= -";

        rtb_botmid.Text = readvalue;
    }

    //******************************************************************************
    //check bluetooth
    private void GetBtHwOptionAvailability()
    {
        string readvalue = SendCmd("pg bthwoption");

        // Only a reply containing "ENABLE" sets the flag. "DISABLE", "error" and "" all leave it
        // false.
        if (readvalue.Contains("ENABLE"))
        {
            bt_hw_option_availabe = true;
        }
        else
        {
            bt_hw_option_availabe = false;
        }
    }

    private void GetBtAvailability()
    {
        string readvalue = SendCmd("pg btenable");

        // Same substring rule as the hardware option check, applied to the enable parameter.
        if (readvalue.Contains("ENABLE"))
        {
            bt_availabe = true;
        }
        else
        {
            bt_availabe = false;
        }
    }

    //******************************************************************************
    //check typid
    private void GetTypID()
    {
        string readvalue = " ";

        readvalue = SendCmd("pg typid");

        try
        {
            // The reply is parsed as hexadecimal, so "3B" gives 59 and "3C" gives 60. Text such as
            // "error" fails to parse and sets TypID to 0.
            TypID = Convert.ToInt32(readvalue, 16);
        }
        catch (System.ArgumentException)
        {
            Console.WriteLine("Unable to convert.");
            TypID = 0;
            return;
        }
        catch (System.FormatException)
        {
            Console.WriteLine("Unable to convert.");
            TypID = 0;
            return;
        }
        catch (System.OverflowException)
        {
            Console.WriteLine("is out of range of the Int32 type.");
            TypID = 0;
            return;
        }
    }

    //******************************************************************************
    //check option id
    private void GetOptionID()
    {
        string readvalue = " ";

        // Matching is by case-sensitive substring, so the lowercase "error" reply contains none of
        // the codes and ends up as OPTION_NONE.
        readvalue = SendCmd("pg option");

        // Codes: CO 1, IO 2, IP 3, COX 4, CT 5. Any other reply gives 6 and shows " -". "COX"
        // also contains "CO", so the CO test excludes it.
        if (readvalue.Contains("IO"))
        {
            OptionID = OPTION_IO;
        }
        else if (readvalue.Contains("CO") && !readvalue.Contains("COX"))
        {
            OptionID = OPTION_CO;
        }
        else if (readvalue.Contains("IP"))
        {
            OptionID = OPTION_IP;
        }
        else if (readvalue.Contains("COX"))
        {
            OptionID = OPTION_COX;
        }
        else if (readvalue.Contains("CT"))
        {
            OptionID = OPTION_CT;
        }
        else
        {
            OptionID = OPTION_NONE;
        }

        // The label always reflects the OptionID value just chosen above.
        switch (OptionID)
        {
            case OPTION_IO: mB_optionID.Text = "IO"; break;
            case OPTION_CO: mB_optionID.Text = "CO"; break;
            case OPTION_IP: mB_optionID.Text = "IP"; break;
            case OPTION_COX: mB_optionID.Text = "COX"; break;
            case OPTION_CT: mB_optionID.Text = "CT"; break;
            default: mB_optionID.Text = " -"; break;
        }
    }

    //**********************************************************************
    //check if inoption fct is available
    private int CheckOptionFct(int inOpt)
    {
        // Returns 1 or 0 rather than a bool. Current output is available for IO, CO and CT;
        // digital IO only for IO; temperature for IO, CT and IP; LAN only for IP. COX and
        // OPTION_NONE support none of these.
        switch (inOpt)
        {
            case OPT_CURRENT_OUT://current output
                if (OptionID == OPTION_IO)
                    return 1;
                if (OptionID == OPTION_CO)
                    return 1;
                if (OptionID == OPTION_CT)
                    return 1;
                else
                    return 0;

            case OPT_IO:
                if (OptionID == OPTION_IO)
                    return 1;
                else
                    return 0;

            case OPT_TEMP:
                if (OptionID == OPTION_IO)
                    return 1;
                if (OptionID == OPTION_CT)
                    return 1;
                if (OptionID == OPTION_IP)
                    return 1;
                else
                    return 0;

            case OPT_IP:
                if (OptionID == OPTION_IP)
                    return 1;
                else
                    return 0;

            // Any function code not listed here is reported as unsupported.
            default: return 0;
        }
    }

    }
}
