/*
 * Writes the parameters edited on the form to a serial-connected unit and keeps unitData and the
 * form in step with what the unit confirms. CheckIfParameterUpdateNeeded, and
 * CheckIfParameterUpdateNeeded_FMU_LAB for the LAB screen, compare each control's text with its
 * unitData field. Each difference goes either to SendParameterUpdate or to a Set…/Get… pair.
 * SendParameterUpdate writes with "ps", reads back with "pg", and on a match records the value
 * through UpdateUnitDataTable. The paired limits (upper/lower set point, current start/end) go
 * through CheckSpUpVSLow and CheckIEvsIB, which choose the order of the two writes. If anything
 * changed, the decimal points in the table are redone and UpdateTable copies unitData back onto
 * the controls; otherwise an info box says there was nothing to upload.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SimpleSerial
{
    public partial class Form1 : Form
    {

        /// <summary>
        /// Sets the adapterType field and returns it, so callers may use either. Units whose
        /// sw_version contains "RV1.2" are taken as LUFT without asking. All others are asked with
        /// "pg adapter" and the reply code is mapped to an adapter value;
        /// CheckIfParameterUpdateNeeded later reads this field to choose between UnitType and
        /// UnitTypeOEM.
        /// </summary>
        int CheckadapterType()
        {
            // Contains matches anywhere in the version text, so any version string holding "RV1.2"
            // takes this branch and sends no query.
            if (unitData.sw_version.Contains("RV1.2"))
            {
                adapterType = (int)adapter.LUFT;

            }
            else
            {

                // The reply must equal one of the case strings exactly; an empty reply or one with
                // extra characters falls through to the default branch.
                switch (SendCmd("pg adapter"))
                {
                    case "2": //FMU 40 LUFT
                        adapterType = (int)adapter.LUFT;
                        break;
                    case "4": //FMU40-DIN
                        adapterType = (int)adapter.DIN;
                        break;
                    case "1": //FMU40-CL
                        adapterType = (int)adapter.CL;
                        break;
                    case "3": //FMU40-PH
                        adapterType = (int)adapter.PH;
                        break;
                    case "10": //FMU-LAB-A/B/C/D
                        adapterType = (int)adapter.LAB;
                        break;
                    // "7" has no own branch and shares the default, so it and every unrecognised
                    // reply give adapter.NULL.
                    case "7":                   //FMU40-COM
                    default:
                        adapterType = (int)adapter.NULL;
                        break;
                }
            }
            return adapterType;
        }

        /// <summary>
        /// Returns true only when value parses as a whole Int32 and lies inside the inclusive range
        /// for the parameter. Only "respdelay" has a range (0 to 60); for any other name min and
        /// max stay 0, so only "0" passes. Examples: "60" gives true, "61" gives false, "2.5" or an
        /// empty string fails the parse and gives false.
        /// </summary>
        private bool CheckParameterValueRange(string parameter, string value)
        {
            int number = 0, min = 0, max = 0;

            try
            {
                // Int32.Parse throws on null, empty, non-digit text and values beyond the Int32
                // range; the catch turns all of these into a plain false.
                number = Int32.Parse(value);
            }
            catch (Exception ex)
            {
                return false;
            }
            switch (parameter)
            {
                case "respdelay":
                    min = 0;
                    max = 60;
                    break;
            }

            // Both bounds are inclusive: for "respdelay" 0 and 60 pass, -1 and 61 do not.
            if (number > max)
            {
                return false;
            }

            if (number < min)
            {
                return false;
            }

            return true;
        }


        /// <summary>
        /// Writes one parameter and confirms it by reading it back; returns true only after a
        /// read-back matches, false after six mismatching reads. The serial read timeout is cut to
        /// 500 ms for the exchange and the caller's value is put back on both returns. On success
        /// UpdateUnitDataTable stores the value, so unitData only changes for values the unit
        /// confirmed.
        /// </summary>
        private bool SendParameterUpdate(string parameter, string value)
        {
            string answer = " ";
            int Error_counter = 0;

            // The caller's timeout is kept here because both exit paths must restore it; a missed
            // restore would leave every later read at 500 ms.
            int TimeBuff = serialPort1.ReadTimeout;
            serialPort1.ReadTimeout = 500;

            // From here on the text written and compared is what HandleDecPoint returns for this
            // parameter, not the raw control text.
            value = HandleDecPoint(parameter, value);
            SendCmd("ps " + parameter + " " + value);
            // Retries and the "ps" resends use these saved copies, so a resend always carries the
            // originally written name and value, never the read-back form.
            string sentParameter = parameter, sentValue = value;

            while (true)
            {
                // Each pass starts again from the written form, which the switch below rewrites.
                parameter = sentParameter;
                value = sentValue;
                // A new "ps" is sent at the start of the third and fifth pass, so a lost write
                // gets two more chances before giving up.
                if (Error_counter == 2)
                {
                    SendCmd("ps " + parameter + " " + value);
                }

                if (Error_counter == 4)
                {
                    SendCmd("ps " + parameter + " " + value);
                }

                switch (parameter)
                {
                    case "tempx":
                        parameter = "temp";
                        break;
                    case "omine":
                    case "ominw":
                    case "gmine":
                    case "gminw":
                        // Only a leading minus is removed; a minus elsewhere in the text leaves
                        // value untouched.
                        if (value.IndexOf("-") == 0)
                        {
                            value = RemoveSubString(value, "-");
                        }
                        break;
                    case "lanip":
                    case "langw":
                    case "lannm":
                        value = value.Replace(' ', '.');
                        break;
                    case "ifu":
                        if (String.Compare(value, "1") == 0)
                        {
                            value = "STROMFKT_0_20";
                        }
                        else
                        {
                            value = "STROMFKT_4_20";
                        }
                        break;
                }
                answer = SendCmd("pg " + parameter);

                // Carriage returns are removed from both sides so that a line ending in the reply
                // does not make an otherwise equal value look different.
                answer = answer.Replace("\r", "");
                value = value.Replace("\r", "");

                // The 200 ms pause runs on every pass before the comparison, whether or not it
                // then matches.
                Delay(200);
                // String.Compare here is case-sensitive and exact, so "1.0" and "1" count as
                // different.
                if (String.Compare(value, answer) == 0)
                {
                    // The rewritten name and value are stored, so for example "tempx" lands in
                    // unitData.temp and a negative limit is stored without its minus sign.
                    UpdateUnitDataTable(parameter, value);
                    serialPort1.ReadTimeout = TimeBuff;
                    return true;
                }
                // Post-increment: the counter is tested before it grows. Trace: mismatches on
                // passes one to five raise it to 1, 2, 3, 4, 5 (with resends at 2 and 4); on pass
                // six the test sees 5 and the method fails, after six reads and three writes.
                if (Error_counter++ >= 5)
                {
                    MessageBox.Show("Communication error RX!", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    serialPort1.ReadTimeout = TimeBuff;
                    return false;
                }

                // 700 ms between passes plus the 200 ms above gives about 0.9 s per failed pass,
                // so a full failure blocks the caller for roughly five seconds plus read time.
                Delay(700);
            }

        }

        /// <summary>
        /// Returns the integer that follows the first ": " in buffer. Remove(index) keeps the text
        /// up to and including ": ", and RemoveSubString is given that prefix to strip. Example:
        /// "val: 42" has ": " at 3, index becomes 5, the prefix is "val: ", the rest is "42" and
        /// the result 42. Without ": " IndexOf gives -1, index becomes 1 and only the first
        /// character is taken as prefix. Convert.ToInt32 throws FormatException if the rest is not
        /// a whole number.
        /// </summary>
        int ExtractNumberAfterValue(String buffer)
        {
            string searchvalue = "";
            int index;
            index = buffer.IndexOf(": ") + 2;
            searchvalue = buffer.Remove(index);
           
            buffer = RemoveSubString(buffer, searchvalue);

            return System.Convert.ToInt32(buffer);
        }

        /// <summary>
        /// Uploads changed set points so that the device never holds a lower set point at or above
        /// the upper one. spupprev and splowprev hold the device's current upper and lower
        /// values. A new lower value is sent only while it stays below the current upper, and
        /// a new upper only while it stays above the current lower. Returns false when nothing
        /// changed, when the entered pair breaks splow &lt; spup, or after 22 passes.
        /// </summary>
        bool CheckSpUpVSLow()
        {
            // Becomes true only when at least one set point differs; it is the result only when
            // the write loop finishes, since every error path returns false directly.
            bool change_spcheck = false;
            string temp;
            double splow = 0;                       //local variables 
            double spup = 0;
            double spupprev = 0;
            double splowprev = 0;

            bool spup_ischanged = false;
            bool splow_ischanged = false;
            bool spup_done = false;
            bool splow_done = false;
            bool correct_sp = true;

            int Attempts = 0;

            // A text comparison, not a numeric one: "20.0" against a stored "20" counts as a
            // change.
            if (String.Compare(tb_spup.Text, unitData.spup, false) != 0)
            {
                spup_ischanged = true;
            }
            else
            {
                // An unchanged field needs no upload, so its "…_done" flag starts true. The loop
                // exit at the bottom then waits only for the changed fields.
                spup_done = true;
            }

            if (String.Compare(tb_splow.Text, unitData.splow, false) != 0)
            {
                splow_ischanged = true;
            }
            else
            {
                splow_done = true;
            }

            // Non-short-circuit OR on two bools gives the same result as || here, as both sides
            // are plain variables.
            if (spup_ischanged | splow_ischanged)    //If whaterver data was changed then change_spcheck was true
            {
                change_spcheck = true;
            }
            else
            {
                return false;
            }


            // The entered texts go through HandleDecPoint and the stored texts through
            // RemoveDecPoint before parsing; the ordering tests below compare these parsed results
            // directly with each other.
            temp = HandleDecPoint("spup", tb_spup.Text);

            try
            {
                // Double.Parse uses the current culture's number format; any text it rejects
                // becomes 0. Example: an empty upper field gives spup 0, and with splow 5 the rule
                // check below rejects the pair.
                spup = Double.Parse(temp);
            }
            catch (Exception ex)
            {
                spup = 0;
            }

            temp = HandleDecPoint("splow", tb_splow.Text);

            try
            {
                splow = Double.Parse(temp);
            }
            catch (Exception ex)
            {
                splow = 0;
            }

            temp = RemoveDecPoint(unitData.spup);                   //unit data has no decpoint and must be changed

            try
            {
                // An unparsable stored value becomes 0, which makes the "spup > splowprev" test
                // pass for any positive upper value.
                spupprev = Double.Parse(temp);
            }
            catch (Exception ex)
            {
                spupprev = 0;
            }

            temp = RemoveDecPoint(unitData.splow);                  //unit data has no decpoint and must be changed

            try
            {
                splowprev = Double.Parse(temp);
            }
            catch (Exception ex)
            {
                splowprev = 0;
            }


            // Both fields are reset to white first so a red mark from an earlier failed attempt
            // disappears when the new pair is valid. Refresh repaints at once, since the method
            // goes on to block in serial I/O before the message loop could paint.
            tb_spup.BackColor = Color.White;
            tb_splow.BackColor = Color.White;

            tb_spup.Refresh();
            tb_splow.Refresh();

            // Equal values are rejected too: splow 10 with spup 10 fails the rule.
            if (spup <= splow)
            {
                tb_splow.BackColor = Color.OrangeRed;
                tb_spup.BackColor = Color.OrangeRed;
                correct_sp = false;

            }

            tb_spup.Refresh();
            tb_splow.Refresh();

            if (!correct_sp)
            {
                MessageBox.Show("Rule: SPlow<SPup", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }

            // Each pass writes a changed value only if it keeps the unit's pair ordered against
            // the other value as it currently stands on the unit. Example: unit has 10/20, user
            // enters splow 25 and spup 30. Pass one skips splow (25 is not below 20) and writes
            // spup since 30 > 10, so spupprev is 30. Pass two writes splow since 25 < 30, both
            // flags are set and the loop ends.
            while (true)
            {
                if (splow_ischanged)
                {
                    if (splow < spupprev)
                    {
                        SendParameterUpdate("splow", tb_splow.Text);
                        // After a write, the new value stands in for what the unit holds, so the
                        // other set point's test on this or the next pass checks against it.
                        splowprev = splow;
                        splow_done = true;
                    }
                }

                if (spup_ischanged)
                {
                    if (spup > splowprev)
                    {
                        SendParameterUpdate("spup", tb_spup.Text);
                        spupprev = spup;
                        spup_done = true;
                    }
                }

                // An unchanged field already had its flag set above, so the loop waits only for
                // the changed fields.
                if (spup_done & splow_done)
                {
                    break;
                }

                Attempts++;

                if (Attempts > 21)
                {
                    return false;
                }
            }
            return change_spcheck;
        }


        /// <summary>
        /// Same ordering scheme as CheckSpUpVSLow, for the current range start (ib) and end (ie):
        /// both fields are compared as text with unitData, the entered pair must satisfy ib &lt;
        /// ie, and each changed value is written only while it keeps the unit's pair ordered.
        /// Returns false when nothing changed or the rule fails, true after both writes.
        /// </summary>
        bool CheckIEvsIB()
        {
            bool change_ifuncheck = false;
            string temp;

            double ie = 0;                       //local variables 
            double ib = 0;
            double ibprev = 0;
            double ieprev = 0;

            bool ib_ischanged = false;
            bool ie_ischanged = false;
            bool ib_done = false;
            bool ie_done = false;
            bool correct_sp = true;

            // Case-sensitive text comparison; an equal field starts with its done flag set, so it
            // needs no write.
            if (String.Compare(tb_ie.Text, unitData.ie, false) != 0)
            {
                ie_ischanged = true;
            }
            else
            {
                ie_done = true;
            }

            if (String.Compare(tb_ib.Text, unitData.ib, false) != 0)
            {
                ib_ischanged = true;
            }
            else
            {
                ib_done = true;
            }

            if (ib_ischanged | ie_ischanged)    //If whaterver data was changed then change_spcheck was true
            {
                change_ifuncheck = true;
            }
            else
            {
                return false;
            }


            // Entered texts go through HandleDecPoint and stored ones through RemoveDecPoint, as
            // for the set points; any unparsable text is taken as 0.
            temp = HandleDecPoint("ib", tb_ib.Text);

            try
            {
                ib = Double.Parse(temp);
            }
            catch (Exception ex)
            {
                ib = 0;
            }

            temp = HandleDecPoint("ie", tb_ie.Text);

            try
            {
                ie = Double.Parse(temp);
            }
            catch (Exception ex)
            {
                ie = 0;
            }

            temp = RemoveDecPoint(unitData.ib);                   //unit data has no decpoint and must be changed

            try
            {
                ibprev = Double.Parse(temp);
            }
            catch (Exception ex)
            {
                ibprev = 0;
            }

            temp = RemoveDecPoint(unitData.ie);                  //unit data has no decpoint and must be changed

            try
            {
                ieprev = Double.Parse(temp);
            }
            catch (Exception ex)
            {
                ieprev = 0;
            }

            // Fields turn white before the check so an earlier red mark clears; the two Refresh
            // calls force an immediate repaint.
            tb_ib.BackColor = Color.White;
            tb_ie.BackColor = Color.White;

            tb_ib.Refresh();
            tb_ie.Refresh();

            // Equal values are rejected: start 4 with end 4 shows the rule error.
            if (ib >= ie)
            {
                tb_ib.BackColor = Color.OrangeRed;
                tb_ie.BackColor = Color.OrangeRed;
                correct_sp = false;

            }

            tb_ib.Refresh();
            tb_ie.Refresh();

            if (!correct_sp)
            {
                MessageBox.Show("Rule: Current Start<End", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);

                return false;
            }


            // Unlike the set-point version this loop has no pass counter; it ends only when both
            // done flags are true.
            while (true)
            {
                if (ib_ischanged)
                {
                    // ib is written only while below the end the unit currently holds. Example:
                    // unit 4/20, new 22/25: pass one skips ib (22 is not below 20), writes ie
                    // since 25 > 4, so ieprev is 25; pass two writes ib since 22 < 25.
                    if (ib < ieprev)
                    {
                        SendParameterUpdate("ib", tb_ib.Text);
                        ibprev = ib;
                        ib_done = true;
                    }
                }

                if (ie_ischanged)
                {
                    if (ie > ibprev)
                    {
                        SendParameterUpdate("ie", tb_ie.Text);
                        ieprev = ie;
                        ie_done = true;
                    }
                }

                if (ib_done & ie_done)
                {
                    break;
                }

            }
            return change_ifuncheck;
        }

        /// <summary>
        /// Stores a confirmed value in the unitData field that belongs to the parameter name the
        /// unit uses; names matching no case are ignored. Keys are case-sensitive, so upper-case
        /// names such as "GMAXWP" and lower-case "gmaxw" reach different fields.
        /// SendParameterUpdate calls this only after a matching read-back.
        /// </summary>
        private void UpdateUnitDataTable(string index, string value)
        {
            switch (index)
            {
                case "usrtxt":
                    unitData.usrtxt = value;
                    break;

                case "spup":
                    unitData.spup = value;
                    break;
                case "splow":
                    unitData.splow = value;
                    break;

                // The unit's name "sphyst" maps to unitData.hyst, the field
                // CheckIfParameterUpdateNeeded compares with tb_hyst.
                case "sphyst":
                    unitData.hyst = value;
                    break;

                case "respdelay":
                    unitData.respdelay = value;
                    break;

                case "btpin":
                    unitData.btpin = value;
                    break;

                case "btname":
                    unitData.btname = value;
                    break;

                case "temp":
                    unitData.temp = value;
                    break;

                case "tc":
                    unitData.tc = value;
                    break;

                case "gmaxw":
                    unitData.warGmax = value;
                    break;

                case "gminw":
                    unitData.warGmin = value;
                    break;

                case "omaxw":
                    unitData.warOmax = value;
                    break;

                case "ominw":
                    unitData.warOmin = value;
                    break;

                case "gmaxe":
                    unitData.errGmax = value;
                    break;

                case "gmine":
                    unitData.errGmin = value;
                    break;

                case "omaxe":
                    unitData.errOmax = value;
                    break;

                case "omine":
                    unitData.errOmin = value;
                    break;

                case "disp":
                    unitData.displayintensity = value;
                    break;

                case "lang":
                    // The language code is stored as a name: "1" German, "2" English, "3"
                    // Netherlands; any other value, including an empty one, stores "Error".
                    switch (value)
                    {
                        case "1":
                            unitData.language = "German";
                            break;
                        case "2":
                            unitData.language = "English";
                            break;
                        case "3":
                            unitData.language = "Netherlands";
                            break;
                        default:
                            unitData.language = "Error";
                            break;
                    }
                    break;

                case "typ":
                    unitData.unittype = value;
                    break;

                case "lanip":
                    unitData.lan_ip = value;
                    break;
                case "langw":
                    unitData.lan_gw = value;
                    break;
                case "lannm":
                    unitData.lan_nmask = value;
                    break;

                case "ib":
                    unitData.ib = value;
                    break;

                case "ie":
                    unitData.ie = value;
                    break;

                case "ifu":
                    // The current function is stored as a range text: "1" gives "0-20", "2" gives
                    // "4-20", anything else "Error".
                    switch (value)
                    {
                        case "1":
                            unitData.i_fct = "0-20";
                            break;
                        case "2":
                            unitData.i_fct = "4-20";
                            break;
                        default:
                            unitData.i_fct = "Error";
                            break;

                    }
                    break;

                case "GMAXWP":
                    unitData.warGmaxP = value;
                    break;

                case "GMINWP":
                    unitData.warGminP = value;
                    break;

                case "OMAXWP":
                    unitData.warOmaxP = value;
                    break;

                case "OMINWP":
                    unitData.warOminP = value;
                    break;

                case "GMAXEP":
                    unitData.errGmaxP = value;
                    break;

                case "GMINEP":
                    unitData.errGminP = value;
                    break;

                case "OMAXEP":
                    unitData.errOmaxP = value;
                    break;

                case "OMINEP":
                    unitData.errOminP = value;
                    break;

                case "GMAXWR":
                    unitData.warGmaxR = value;
                    break;

                case "GMINWR":
                    unitData.warGminR = value;
                    break;

                case "OMAXWR":
                    unitData.warOmaxR = value;
                    break;

                case "OMINWR":
                    unitData.warOminR = value;
                    break;

                case "GMAXER":
                    unitData.errGmaxR = value;
                    break;

                case "GMINER":
                    unitData.errGminR = value;
                    break;

                case "OMAXER":
                    unitData.errOmaxR = value;
                    break;

                case "OMINER":
                    unitData.errOminR = value;
                    break;

                case "st":
                    unitData.ServiceTimerTime = value;
                    break;

                case "AET":
                    unitData.SATime = value;
                    break;
            }
            // These three names are stored only when CheckOptionFct reports the OPT_TEMP option
            // with 1 or TypID is 59; otherwise a confirmed write of them leaves unitData
            // unchanged, as the switch above has no case for them.
            if (CheckOptionFct(OPT_TEMP) == 1 || TypID == 59)
            {
                    switch (index)
                {
                    case "TOSET":
                        unitData.IO_Toffset = value;
                        break;
                    case "TLVL":
                        unitData.IO_TLVL = value;
                        break;
                    case "THYST":
                        unitData.IO_TLVLhyst = value;
                        break;
                }
            }
        }

        /// <summary>
        /// Copies unitData onto the form's controls, the reverse of the comparisons in the two
        /// upload methods. Common fields are always copied; fields for particular unit types (TypID
        /// 55, 56, 59) or options (OPT_TEMP, software from "5.1.0") are copied only when that case
        /// applies, so their controls keep their old text otherwise.
        /// </summary>
        private void UpdateTable()
        {
            seriennr.Text = unitData.serial;
            swversion.Text = unitData.sw_version;

            usrtxt.Text = unitData.usrtxt;
            mb_last_WKD.Text = unitData.lastWKD;
            tb_splow.Text = unitData.splow;
            tb_spup.Text = unitData.spup;
            tb_hyst.Text = unitData.hyst;
            tb_respdelay.Text = unitData.respdelay;
            tb_cal1.Text = unitData.cal1;
            tb_cal2.Text = unitData.cal2;

            tb_temp.Text = unitData.temp;
            // With the temperature option the value is also shown with a "°C" suffix; tb_temp
            // above gets the bare value either way.
            if (CheckOptionFct(OPT_TEMP) == 1)
            {
                rtb_botleft.Text = unitData.temp + "°C";
            }
            
            tb_tc.Text = unitData.tc;

            intensity.Text = unitData.displayintensity;

            tb_language.Text = unitData.language;

            cunittype.Text = unitData.unittype;

            opModeStore.Text = unitData.opModeStore;

            tb_grad_akt.Text = unitData.grad_akt;
            tb_offset_akt.Text = unitData.offset_akt;

            tb_btpin.Text = unitData.btpin;
            tb_btname.Text = unitData.btname;
            tb_btmac.Text = unitData.btmac;

            tb_lan_ip.Text = unitData.lan_ip;
            tb_lan_gw.Text = unitData.lan_gw;
            tb_lan_nmask.Text = unitData.lan_nmask;

            tb_ib.Text = unitData.ib;
            tb_ie.Text = unitData.ie;

            StromFkt.Text = unitData.i_fct;

            manWarnung.Text = unitData.manuelWarnung;
            warStromIndikator.Text = unitData.WarningCurrentIndicator;

            mBServiceTimerTime.Text = unitData.ServiceTimerTime;

            boxWarSteigungMax.Text = unitData.warGmax;
            boxWarSteigungMin.Text = unitData.warGmin;
            boxWarOffsetMax.Text = unitData.warOmax;
            boxWarOffsetMin.Text = unitData.warOmin;
            boxErrSteigungMax.Text = unitData.errGmax;
            boxErrSteigungMin.Text = unitData.errGmin;
            boxErrOffsetMax.Text = unitData.errOmax;
            boxErrOffsetMin.Text = unitData.errOmin;

            // The SA time control is filled only when VerifySWVersionCompatibility accepts
            // "5.1.0", matching the upload, which compares mB_SATime under the same test.
            if (VerifySWVersionCompatibility("5.1.0"))
            {
                mB_SATime.Text = unitData.SATime;
            }

            // Types 55 and 56 fill the same FWC controls with the same fields.
            if(TypID == 55)
            {
                tb_cal1_FWC.Text = unitData.cal1;
                tb_cal2_FWC.Text = unitData.cal2;

                tb_grad_akt_FWC.Text = unitData.grad_akt;
                tb_offset_akt_FWC.Text = unitData.offset_akt;
            }

            if (TypID == 56)
            {
                tb_cal1_FWC.Text = unitData.cal1;
                tb_cal2_FWC.Text = unitData.cal2;

                tb_grad_akt_FWC.Text = unitData.grad_akt;
                tb_offset_akt_FWC.Text = unitData.offset_akt;
            }

            if (TypID == 59)//LAB
            {
                FMULAB_CAL1_PH.Text = unitData.cal1;
                FMULAB_CAL2_PH.Text = unitData.cal2;
                FMULAB_PH_GRAD_AKT.Text = unitData.grad_akt;
                FMULAB_PH_OFFSET_AKT.Text = unitData.offset_akt;
                FMULAB_CAL1_ORP.Text = unitData.cal1_orp;
                FMULAB_CAL2_ORP.Text = unitData.cal2_orp;
                FMULAB_ORP_GRAD_AKT.Text = unitData.grad_akt_orp;
                FMULAB_ORP_OFFSET_AKT.Text = unitData.offset_akt_orp;

                FMULAB_TEMP.Text = unitData.temp;
                cB_intensity.Text = unitData.displayintensity;
                cB_measA.Text = unitData.meas_A;
                cB_measB.Text = unitData.meas_B;
                cB_measC.Text = unitData.meas_C;
                // FMULAB_TEMP was already given unitData.temp; this later assignment is the one
                // that remains, and the LAB upload compares FMULAB_TEMP with IO_Toffset.
                FMULAB_TEMP.Text = unitData.IO_Toffset;
                FMULAB_TEMP_COMP.Text = unitData.FMULAB_TEMP_COMP;



                FMULAB_bt_pin.Text = unitData.btpin;
                FMULAB_bt_name.Text = unitData.btname;
                FMULAB_bt_mac.Text = unitData.btmac;


                FMULAB_GEMaxP.Text = unitData.errGmaxP;
                FMULAB_GEMinP.Text = unitData.errGminP;
                FMULAB_OEMaxP.Text = unitData.errOmaxP;
                FMULAB_OEMinP.Text = unitData.errOminP;
                FMULAB_GWMaxP.Text = unitData.warGmaxP;
                FMULAB_GWMinP.Text = unitData.warGminP;
                FMULAB_OWMaxP.Text = unitData.warOmaxP;
                FMULAB_OWMinP.Text = unitData.warOminP;
                FMULAB_GEMaxR.Text = unitData.errGmaxR;
                FMULAB_GEMinR.Text = unitData.errGminR;
                FMULAB_OEMaxR.Text = unitData.errOmaxR;
                FMULAB_OEMinR.Text = unitData.errOminR;
                FMULAB_GWMaxR.Text = unitData.warGmaxR;
                FMULAB_GWMinR.Text = unitData.warGminR;
                FMULAB_OWMaxR.Text = unitData.warOmaxR;
                FMULAB_OWMinR.Text = unitData.warOminR;

                FMULABserviceTime.Text = unitData.ServiceTimerTime;
            }

            // Only with the temperature option are these controls filled, matching the OPT_TEMP
            // block in the upload and the storage rule in UpdateUnitDataTable.
            if(CheckOptionFct(OPT_TEMP) == 1)
            {
                IO_Toffset.Text = unitData.IO_Toffset;
                IO_TLVL.Text = unitData.IO_TLVL;
                IO_TLVLhyst.Text = unitData.IO_TLVLhyst;
            }
        }

        /// <summary>
        /// Uploads every changed setting of the standard screen in a fixed order and then refreshes
        /// the form from unitData. Each setting is compared as case-sensitive text with its
        /// unitData field and written only on a difference; settings tied to a unit type, software
        /// version or option are checked only when that applies. The progress bar starts full,
        /// drops by one per step and is cleared at the end.
        /// </summary>
        private void CheckIfParameterUpdateNeeded()
        {

            bool change_usrtxt = false;
            bool change_spcheck = false;
            bool change_sphyst = false;
            bool change_respdelay = false;
            bool change_btname = false;
            bool change_temp = false;
            bool change_tc = false;
            bool change_intensity = false;
            bool change_language = false;
            bool change_unittype = false;
            bool change_ifuncheck = false;
            bool change_operationmode = false;
            bool change_controlwarning = false;
            bool change_opModeStore = false;
            bool change_lan_ip = false;
            bool change_lan_gw = false;
            bool change_lan_nm = false;

            // The bar counts down from Maximum, one step per checked setting, and is set to 0 at
            // the end whatever the count reached.
            progress_readbuffer.Value = progress_readbuffer.Maximum;


            if (String.Compare(usrtxt.Text, unitData.usrtxt, false) != 0)
            {
                // Spaces become underscores in the control itself before the write, so the form
                // shows the same text that was sent and confirmed.
                usrtxt.Text = usrtxt.Text.Replace(" ","_");
                SendParameterUpdate("usrtxt", usrtxt.Text);
                change_usrtxt = true;  
            }
            progress_readbuffer.Value -= 1;

            // Both set points are handled there, including their own change check, rule message
            // and write order; false comes back when nothing changed or the pair was rejected.
            change_spcheck = CheckSpUpVSLow();
            progress_readbuffer.Value -= 1;

            if (String.Compare(tb_hyst.Text, unitData.hyst, false) != 0)
            {
                SendParameterUpdate("sphyst", tb_hyst.Text);
                change_sphyst = true;
            }
            progress_readbuffer.Value -= 1;

            if (String.Compare(tb_respdelay.Text, unitData.respdelay, false) != 0)
            {
                // An out-of-range or non-integer delay is not sent and the control is set back to
                // the stored value without a message. Example: "75" reverts to unitData.respdelay.
                if (CheckParameterValueRange("respdelay", tb_respdelay.Text))
                {
                    SendParameterUpdate("respdelay", tb_respdelay.Text);
                    change_respdelay = true;
                }
                else
                {
                    tb_respdelay.Text = unitData.respdelay;
                }

            }
            progress_readbuffer.Value -= 1;

            // TDS units skip the temperature field entirely, including its progress step.
            if (unitType != FMUtype.TDS)
            {
                if (String.Compare(tb_temp.Text, unitData.temp, false) != 0)
                {
                    SendParameterUpdate("temp", tb_temp.Text);                //temp 
                    change_temp = true;
                }
                progress_readbuffer.Value -= 1;
            }

            // Only pH units have the tc value checked and written.
            if (unitType == FMUtype.pH)
            {
                if (String.Compare(tb_tc.Text, unitData.tc, false) != 0)
                {
                    SendParameterUpdate("tc", tb_tc.Text);
                    change_tc = true;
                }
                progress_readbuffer.Value -= 1;
            }
            progress_readbuffer.Value -= 1;

          

            // Settings of this kind use a Set… then Get… pair rather than SendParameterUpdate, so
            // the Get call rereads what the unit now holds.
            if (String.Compare(intensity.Text, unitData.displayintensity, false) != 0)
            {
                SetDisplayIntensity();
                GetDisplayIntensity();
                change_intensity = true;
            }

            progress_readbuffer.Value -= 1;

            // A unit type change marks the unit for reset. adapterType is the field
            // CheckadapterType sets; it decides whether UnitType (pH adapter) or UnitTypeOEM runs,
            // so it must hold the current adapter before this call.
            if (String.Compare(cunittype.Text, unitData.unittype, false) != 0)
            {
                change_unittype = true;
                unitNeedReset = true;
                SetUnitType();
                if(adapterType == (int)adapter.PH)
                {
                    UnitType();
                }
                else
                {
                    UnitTypeOEM();
                }
            }
            progress_readbuffer.Value -= 1;

            // A language change also marks the unit for reset.
            if (String.Compare(tb_language.Text, unitData.language, false) != 0)
            {
                unitNeedReset = true;
                SetLanguage();
                GetLanguage();
                change_language = true;
            }

            progress_readbuffer.Value -= 1;

           
            if (String.Compare(opModeStore.Text, unitData.opModeStore, false) != 0)
            {
                SetOpModeStore();
                GetOpModeStore();
                change_opModeStore = true;
            }
            progress_readbuffer.Value -= 1;

            if (String.Compare(swLogic.Text, unitData.swLogic, false) != 0)
            {
                SetSwLogic();
                GetSwLogic();
                change_operationmode = true;
            }
            progress_readbuffer.Value -= 1;

            if (String.Compare(swIndicator.Text, unitData.swIndicator, false) != 0)
            {
                SetSwIndicator();
                GetSwIndicator();
                change_operationmode = true;
            }
            progress_readbuffer.Value -= 1;

            if (String.Compare(cBServiceTimer.Text, unitData.ServiceTimer, false) != 0)
            {
                SetServiceTimer();
                GetServiceTimer();
                change_controlwarning = true;
            }
            progress_readbuffer.Value -= 1;

            if (String.Compare(mBServiceTimerTime.Text, unitData.ServiceTimerTime, false) != 0)
            {
                SendParameterUpdate("st", mBServiceTimerTime.Text);
                change_controlwarning = true;
            }
            progress_readbuffer.Value -= 1;

            // The SA settings exist only when VerifySWVersionCompatibility accepts "5.1.0"; their
            // progress steps are skipped otherwise.
            if (VerifySWVersionCompatibility("5.1.0"))
            {//New stuff for SA
                if (String.Compare(cB_SAActionEnable.Text, unitData.SAActionEnable, false) != 0)
                {
                    SetSAActionEnable();
                    GetSAActionEnable();
                    change_controlwarning = true;
                }
                progress_readbuffer.Value -= 1;

                if (String.Compare(cB_SAEndAction.Text, unitData.SAEndAction, false) != 0)
                {
                    SetSAEndAction();
                    GetSAEndAction();
                    change_controlwarning = true;
                }
                progress_readbuffer.Value -= 1;

                if(String.Compare(mB_SATime.Text, unitData.SATime, false) != 0)
                {
                    SendParameterUpdate("AET",mB_SATime.Text);
                    change_controlwarning = true;
                }
                progress_readbuffer.Value -= 1;

            }

            // Bluetooth settings are checked only when bt_availabe is set; the bar is not stepped
            // for the name.
            if (bt_availabe)
            {
                if (String.Compare(cb_bt_pwr.Text, unitData.bt_pwr, false) != 0)
                {

                    SetBTpower();
                    GetBTpower();
                    change_controlwarning = true;
                }
                progress_readbuffer.Value -= 1;

                if (String.Compare(tb_btname.Text, unitData.btname, false) != 0)
                {
                    // An empty name is never sent and stays empty on the form. A longer one is
                    // passed through Truncate with 16 and written back to the control, so the sent
                    // text is what the form shows.
                    if (tb_btname.Text.Length >= 1)
                    {
                        tb_btname.Text = Truncate(tb_btname.Text, 16);

                        SendParameterUpdate("btname", tb_btname.Text);
                        change_btname = true;
                    }
                }
            }

            

            // LAN address, gateway and mask go through SetLANIP, SetLANGW and SetLANNM with the
            // control text, only when the OPT_IP option is reported.
            if(CheckOptionFct(OPT_IP) == 1)
            {
                if (String.Compare(tb_lan_ip.Text, unitData.lan_ip, false) != 0)
                {
                    SetLANIP(tb_lan_ip.Text);
                    change_lan_ip = true;
                }
                progress_readbuffer.Value -= 1;

                if (String.Compare(tb_lan_gw.Text, unitData.lan_gw, false) != 0)
                {
                    SetLANGW(tb_lan_gw.Text);
                    change_lan_gw = true;
                }
                progress_readbuffer.Value -= 1;

                if (String.Compare(tb_lan_nmask.Text, unitData.lan_nmask, false) != 0)
                {
                    SetLANNM(tb_lan_nmask.Text);
                    change_lan_nm = true;
                }
                progress_readbuffer.Value -= 1;
            }

            if (CheckOptionFct(OPT_TEMP) == 1)
            {
                if (String.Compare(IO_TLVLdir.Text, unitData.IO_TLVLdir, false) != 0)
                {
                    SetComparatorDirection();
                    GetComparatorDirection();
                    change_controlwarning = true;
                }
                if (String.Compare(IO_Tcomp.Text, unitData.IO_Tcomp, false) != 0)
                {
                    SetTempComp();
                    GetTempComp();
                    change_controlwarning = true;
                }
                if (String.Compare(IO_Ttyp.Text, unitData.IO_Ttyp, false) != 0)
                {
                    SetTempType();
                    GetTempType();
                    change_controlwarning = true;
                }
                if (String.Compare(IO_TAL.Text, unitData.IO_TAL, false) != 0)
                {
                    SetTempAlarmEnable();
                    GetTempAlarmEnable();
                    change_controlwarning = true;
                }
                // Switching temperature on or off also rereads the compensation setting with
                // GetTempComp.
                if (String.Compare(IO_TONOFF.Text, unitData.IO_TONOFF, false) != 0)
                {
                    SetTempONOFF();
                    GetTempONOFF();
                    GetTempComp();
                    change_controlwarning = true;
                }
                // These three go through SendParameterUpdate, and UpdateUnitDataTable stores them
                // because this block already requires the OPT_TEMP option.
                if (String.Compare(IO_Toffset.Text, unitData.IO_Toffset, false) != 0)
                {
                    SendParameterUpdate("TOSET", IO_Toffset.Text);
                    change_controlwarning = true;
                }
                if (String.Compare(IO_TLVL.Text, unitData.IO_TLVL, false) != 0)
                {
                    SendParameterUpdate("TLVL", IO_TLVL.Text);
                    change_controlwarning = true;
                }
                if (String.Compare(IO_TLVLhyst.Text, unitData.IO_TLVLhyst, false) != 0)
                {
                    SendParameterUpdate("THYST", IO_TLVLhyst.Text);
                    change_controlwarning = true;
                }
            }

            if (CheckOptionFct(OPT_IO) == 1)
            {
                if (String.Compare(IO_din.Text, unitData.IO_din, false) != 0)
                {
                    SetDigitalInputFunktion();
                    GetDigitalInputFunktion();
                    change_controlwarning = true;
                }
            }

            if (CheckOptionFct(OPT_CURRENT_OUT) == 1)
            {


                // Start and end of the current range are handled as a pair by CheckIEvsIB, which
                // returns only after both changed values are written or the rule fails.
                change_ifuncheck = CheckIEvsIB();
                progress_readbuffer.Value -= 1;

                if (String.Compare(StromFkt.Text, unitData.i_fct, false) != 0)
                {
                    SetStromFunktion();
                    GetStromFunktion();
                    change_controlwarning = true;
                }


                if (String.Compare(manWarnung.Text, unitData.manuelWarnung, false) != 0)
                {
                    SetManWarning();
                    GetManWarning();
                    change_controlwarning = true;
                }
                progress_readbuffer.Value -= 1;

                if (String.Compare(warStromIndikator.Text, unitData.WarningCurrentIndicator, false) != 0)
                {
                    SetWarningCurrentIndicator();
                    GetWarningCurrentIndicator();
                    change_controlwarning = true;
                }
                progress_readbuffer.Value -= 1;

            }
            progress_readbuffer.Value = 0;

            // Any single flag is enough to refresh the form. A set-point pair rejected by
            // CheckSpUpVSLow leaves change_spcheck false, so with no other change the info box
            // follows the rule message.
            if (change_usrtxt || change_spcheck || change_btname || change_temp || change_sphyst || change_respdelay || change_tc || change_ifuncheck || change_controlwarning ||
                change_intensity || change_unittype || change_language || change_opModeStore || change_operationmode || change_lan_ip || change_lan_gw || change_lan_nm)
            {
                // RemoveDecpointsFromTable runs before AddDecpointsToTable, and UpdateTable then
                // copies the result onto the controls.
                RemoveDecpointsFromTable();
                AddDecpointsToTable();
                UpdateTable();
            }
            else
            {
                MessageBox.Show("Nothing to upload.", "INFO", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Upload for the LAB screen: same compare-then-write pattern as
        /// CheckIfParameterUpdateNeeded, but reading the FMULAB_… and cB_… controls and covering
        /// the LAB measurement, temperature and service settings. Set points, current outputs and
        /// the OPT_TEMP/OPT_IO groups are not checked here. Any change ends with the same table
        /// refresh; otherwise an info box appears.
        /// </summary>
        private void CheckIfParameterUpdateNeeded_FMU_LAB()
        {
            bool change_usrtxt = false;
            bool change_intensity = false;
            bool change_language = false;
            bool change_btname = false;

            bool change_LANIP = false;
            bool change_LANGW = false;
            bool change_LANNM = false;

            bool changeMeasA = false;
            bool changeMeasB = false;
            bool changeMeasC = false;

            bool changeTempComp = false;
            bool changeTempType = false;

            bool changeTempOffset = false;

            bool changeServiceTimer = false;
            bool changeServiceTime = false;

            progress_readbuffer.Value = progress_readbuffer.Maximum;


            if (String.Compare(usrtxt.Text, unitData.usrtxt, false) != 0)
            {
                // Spaces become underscores in the control before sending, as on the standard
                // screen.
                usrtxt.Text = usrtxt.Text.Replace(" ", "_");
                SendParameterUpdate("usrtxt", usrtxt.Text);
                change_usrtxt = true;
            }
            progress_readbuffer.Value -= 1;

            if (bt_availabe)
            {
                if (String.Compare(FMULAB_bt_pwr.Text, unitData.bt_pwr, false) != 0)
                {

                    SetBTpower();
                    GetBTpower();
                    change_language = true;
                }
                progress_readbuffer.Value -= 1;

                if (String.Compare(FMULAB_bt_name.Text, unitData.btname, false) != 0)
                {
                    // An empty name is skipped; a longer one is cut with Truncate to 16 and
                    // written back before sending.
                    if (FMULAB_bt_name.Text.Length >= 1)
                    {
                        FMULAB_bt_name.Text = Truncate(FMULAB_bt_name.Text, 16);

                        SendParameterUpdate("btname", FMULAB_bt_name.Text);
                        change_btname = true;
                    }
                }
            }
            progress_readbuffer.Value -= 1;

            if (String.Compare(tb_language.Text, unitData.language, false) != 0)
            {
                unitNeedReset = true;
                SetLanguage();
                GetLanguage();
                change_language = true;
            }

            progress_readbuffer.Value -= 1;

            if (String.Compare(cB_intensity.Text, unitData.displayintensity, false) != 0)
            {
                SetDisplayIntensity();
                GetDisplayIntensity();
                change_intensity = true;
            }
            progress_readbuffer.Value -= 1;


            // LAN settings use the standard screen's tb_lan_… controls even on this screen.
            if (CheckOptionFct(OPT_IP) == 1)
            {
                if (String.Compare(tb_lan_ip.Text, unitData.lan_ip, false) != 0)
                {
                    SetLANIP(tb_lan_ip.Text);
                    change_LANIP = true;
                }
                progress_readbuffer.Value -= 1;

                if (String.Compare(tb_lan_gw.Text, unitData.lan_gw, false) != 0)
                {
                    SetLANGW(tb_lan_gw.Text);
                    change_LANGW = true;
                }
                progress_readbuffer.Value -= 1;

                if (String.Compare(tb_lan_nmask.Text, unitData.lan_nmask, false) != 0)
                {
                    SetLANNM(tb_lan_nmask.Text);
                    change_LANNM = true;
                }
                progress_readbuffer.Value -= 1;
            }
            if (String.Compare(cB_measA.Text, unitData.meas_A, false) != 0)
            {
                SetMeasA();
                GetMeasA();
                changeMeasA = true;
            }
            progress_readbuffer.Value -= 1;

            if (String.Compare(cB_measB.Text, unitData.meas_B, false) != 0)
            {
                SetMeasB();
                GetMeasB();
                changeMeasB = true;
            }
            progress_readbuffer.Value -= 1;

            if (String.Compare(cB_measC.Text, unitData.meas_C, false) != 0)
            {
                SetMeasC();
                GetMeasC();
                changeMeasC = true;
            }
            progress_readbuffer.Value -= 1;

            // The temperature compensation and type are compared with the cB_TempKomp and
            // cB_TempTyp fields, not the IO_… fields the standard screen uses.
            if (String.Compare(cB_TempKomp.Text, unitData.cB_TempKomp, false) != 0)
            {
                SetTempComp();
                GetTempComp();
                changeTempComp = true;
            }
            progress_readbuffer.Value -= 1;

            if (String.Compare(cB_TempTyp.Text, unitData.cB_TempTyp, false) != 0)
            {
                SetTempType();
                GetTempType();
                changeTempType = true;
            }
            progress_readbuffer.Value -= 1;

            // The LAB screen shows the offset in FMULAB_TEMP, so it is compared with IO_Toffset
            // and written as "TOSET"; UpdateTable fills this control from the same field.
            if (String.Compare(FMULAB_TEMP.Text, unitData.IO_Toffset, false) != 0)
            {
                SendParameterUpdate("TOSET", FMULAB_TEMP.Text);
                changeTempOffset = true;
            }

            progress_readbuffer.Value -= 1;

            if (String.Compare(FMULAB_TEMP_COMP.Text, unitData.FMULAB_TEMP_COMP, false) != 0)
            {
                // The compensation temperature is written under the device name "temp", so its
                // read-back lands in unitData.temp and is copied to the field the form shows.
                SendParameterUpdate("temp", FMULAB_TEMP_COMP.Text);
                unitData.FMULAB_TEMP_COMP = unitData.temp;
                changeTempOffset = true;
            }
            progress_readbuffer.Value -= 1;

            // The write of "tunit" is confirmed but not stored by UpdateUnitDataTable, which has
            // no case for it; GetTempUnit follows it. Offset and compensation are then read again
            // straight into unitData with "pg" so the form shows the unit's current values for
            // them after the unit change.
            if (String.Compare(FMULAB_TEMP_UNIT.Text, unitData.FMULAB_TEMP_UNIT, false) != 0)
            {
                SendParameterUpdate("tunit", FMULAB_TEMP_UNIT.Text);
                GetTempUnit();
                unitData.IO_Toffset = SendCmd("pg TOSET");
                unitData.FMULAB_TEMP_COMP = SendCmd("pg temp");

                changeTempOffset = true;

            }
            // The service timer setting uses the Set/Get pair, and the time uses
            // SendParameterUpdate under "st", as on the standard screen.
            if (String.Compare(cBFMULABServiceTimer.Text, unitData.ServiceTimer, false) != 0)
            {
                SetServiceTimer();
                GetServiceTimer();
                changeServiceTimer = true;
            }
            progress_readbuffer.Value -= 1;

            if (String.Compare(FMULABserviceTime.Text, unitData.ServiceTimerTime, false) != 0)
            {
                SendParameterUpdate("st", FMULABserviceTime.Text);
                changeServiceTime = true;
            }
            progress_readbuffer.Value = 0;

            // Any flag leads to the same decimal-point rework and UpdateTable as the standard
            // screen; with none set only the info box appears.
            if (change_usrtxt || change_btname ||
                changeMeasA || changeMeasB || changeMeasC || changeTempComp || changeTempType || changeTempOffset ||
                change_intensity || change_language || change_LANIP || change_LANGW || change_LANNM || changeServiceTimer || changeServiceTime)
            {
                RemoveDecpointsFromTable();
                AddDecpointsToTable();
                UpdateTable();
            }
            else
            {
                MessageBox.Show("Nothing to upload.", "INFO", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
    }
}
