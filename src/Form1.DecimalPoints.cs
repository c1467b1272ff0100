/*
 * Converts the device parameter strings in unitData between plain digit strings and comma-decimal
 * form, and runs the download and set-to-default flows that refresh them. The number of decimal
 * places comes from unitType and subUnitType through a device switch that appears twice, in
 * AddDecpointsToTable and in GetDecpointCount, and the two must be changed together.
 * HandleDecPoint works in the other direction: it turns an entered value with ',' or '.' into a
 * plain digit string scaled to GetDecpointCount places. DownloadAsync stops the timer task, reads
 * data by TypID, strips and then re-adds commas across the table, updates the view and restarts
 * the timer; SetToDefault ends by calling it. The two layout methods place the mode box and the
 * bottom boxes according to TypID.
 */
using System;
using System.IO.Ports;
using System.Runtime;
using System.Runtime.Remoting.Messaging;
using System.Windows.Forms;

namespace SimpleSerial
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Rewrites unitData fields from plain digit strings to comma form through AddDecPoint,
        /// choosing the place count per field. Setpoints, hysteresis, calibration and ib/ie use
        /// decpoint_para, and limit fields use decpoint_width. Temperature-type fields use 1, and
        /// type 59's P and R limits use 2 and 0. It expects comma-free input, which is why
        /// DownloadAsync calls RemoveDecpointsFromTable just before it.
        /// </summary>
        private void AddDecpointsToTable()
        {
            // Starting values only; every path through the switch below, including default,
            // overwrites both.
            int decpoint_para = 1;
            int decpoint_width = 1;
            // This table must stay identical to the one in GetDecpointCount, or the places added
            // here would differ from the scale HandleDecPoint works to.
            switch (unitType)
            {
                // pH and any unitType not listed get two places for both settings and limits.
                case Device_ph:
                default:
                    decpoint_para = 2;
                    decpoint_width = 2;
                    break;
                case Device_redox:
                    decpoint_para = 0;
                    decpoint_width = 0;
                    break;
                // For LF, the setpoint places depend on subUnitType, while limits always get none;
                // subUnitType 3 and any unlisted value use 2.
                case Device_LF:
                    switch (subUnitType)
                    {
                        case 1:
                            decpoint_para = 1;
                            decpoint_width = 0;
                            break;
                        case 2:
                            decpoint_para = 0;
                            decpoint_width = 0;
                            break;
                        case 3:
                        default:
                            decpoint_para = 2;
                            decpoint_width = 0;
                            break;
                        case 4:
                            decpoint_para = 1;
                            decpoint_width = 0;
                            break;
                    }
                    break;
                case Device_Temp:
                    decpoint_para = 1;
                    decpoint_width = 1;
                    break;
            }
            // Example with decpoint_para 2: "725" becomes "7,25" and "5" becomes "0,05".
            unitData.spup = AddDecPoint(unitData.spup, decpoint_para);
            unitData.splow = AddDecPoint(unitData.splow, decpoint_para);
            unitData.hyst = AddDecPoint(unitData.hyst, decpoint_para);
            unitData.cal1 = AddDecPoint(unitData.cal1, decpoint_para);
            unitData.cal2 = AddDecPoint(unitData.cal2, decpoint_para);
            unitData.ib = AddDecPoint(unitData.ib, decpoint_para);
            unitData.ie = AddDecPoint(unitData.ie, decpoint_para);
            // Redox units leave temp as delivered; tc gets one place only on LF units.
            if (unitType != Device_redox)
            {
                unitData.temp = AddDecPoint(unitData.temp, 1);
            }
            if (unitType == Device_LF)
            {
                unitData.tc = AddDecPoint(unitData.tc, 1);
            }
            // LF units format only the G limits here and leave the O limits untouched; grad_akt
            // and offset_akt use fixed counts of 3 and 1 instead of the device table.
            if (unitType == Device_LF)
            {
                unitData.warGmax = AddDecPoint(unitData.warGmax, decpoint_width);
                unitData.warGmin = AddDecPoint(unitData.warGmin, decpoint_width);
                unitData.errGmax = AddDecPoint(unitData.errGmax, decpoint_width);
                unitData.errGmin = AddDecPoint(unitData.errGmin, decpoint_width);
                // Forces the lower limits to read as negative: a value not starting with '-' gets
                // one prepended, so "1,50" becomes "-1,50", and an empty value, which AddDecPoint
                // returns as "", becomes "-".
                if (unitData.warGmin.IndexOf("-") != 0)
                {
                    unitData.warGmin = "-" + unitData.warGmin;
                }
                if (unitData.errGmin.IndexOf("-") != 0)
                {
                    unitData.errGmin = "-" + unitData.errGmin;
                }
                unitData.grad_akt = AddDecPoint(unitData.grad_akt, 3);
                unitData.offset_akt = AddDecPoint(unitData.offset_akt, 1);
            }
            else
            {
                // Other units format both G and O limits with decpoint_width, and grad_akt and
                // offset_akt follow the same count.
                unitData.warGmax = AddDecPoint(unitData.warGmax, decpoint_width);
                unitData.warGmin = AddDecPoint(unitData.warGmin, decpoint_width);
                unitData.warOmax = AddDecPoint(unitData.warOmax, decpoint_width);
                unitData.errGmax = AddDecPoint(unitData.errGmax, decpoint_width);
                unitData.errGmin = AddDecPoint(unitData.errGmin, decpoint_width);
                unitData.errOmax = AddDecPoint(unitData.errOmax, decpoint_width);
                unitData.errOmin = AddDecPoint(unitData.errOmin, decpoint_width);
                // Here errOmin and warOmin are forced negative in the same way, while warGmin and
                // errGmin are not.
                if (unitData.errOmin.IndexOf("-") != 0)
                {
                    unitData.errOmin = "-" + unitData.errOmin;
                }
                unitData.warOmin = AddDecPoint(unitData.warOmin, decpoint_width);
                if (unitData.warOmin.IndexOf("-") != 0)
                {
                    unitData.warOmin = "-" + unitData.warOmin;
                }
                unitData.grad_akt = AddDecPoint(unitData.grad_akt, decpoint_width);
                unitData.offset_akt = AddDecPoint(unitData.offset_akt, decpoint_width);
            }
            // Type 59 carries extra P and R limit sets and ORP calibration values with fixed
            // counts of 2 and 0, whatever the unitType.
            if (TypID == 59)
            {
                unitData.IO_Toffset = AddDecPoint(unitData.IO_Toffset, 1);
                unitData.FMULAB_TEMP_COMP = AddDecPoint(unitData.FMULAB_TEMP_COMP, 1);
                unitData.warGmaxP = AddDecPoint(unitData.warGmaxP, 2);
                unitData.warGminP = AddDecPoint(unitData.warGminP, 2);
                unitData.warOmaxP = AddDecPoint(unitData.warOmaxP, 2);
                unitData.warOminP = AddDecPoint(unitData.warOminP, 2);
                unitData.errGmaxP = AddDecPoint(unitData.errGmaxP, 2);
                unitData.errGminP = AddDecPoint(unitData.errGminP, 2);
                unitData.errOmaxP = AddDecPoint(unitData.errOmaxP, 2);
                unitData.errOminP = AddDecPoint(unitData.errOminP, 2);
                unitData.warGmaxR = AddDecPoint(unitData.warGmaxR, 0);
                unitData.warGminR = AddDecPoint(unitData.warGminR, 0);
                unitData.warOmaxR = AddDecPoint(unitData.warOmaxR, 0);
                unitData.warOminR = AddDecPoint(unitData.warOminR, 0);
                unitData.errGmaxR = AddDecPoint(unitData.errGmaxR, 0);
                unitData.errGminR = AddDecPoint(unitData.errGminR, 0);
                unitData.errOmaxR = AddDecPoint(unitData.errOmaxR, 0);
                unitData.errOminR = AddDecPoint(unitData.errOminR, 0);
                unitData.cal1_orp = AddDecPoint(unitData.cal1_orp, 0);
                unitData.cal2_orp = AddDecPoint(unitData.cal2_orp, 0);
            }
            // With the temperature option, IO_Toffset gets one place unless the type 59 block
            // already formatted it, since formatting it twice would insert a second comma.
            if (CheckOptionFct(OPT_TEMP) == 1)
            {
                //Probe Temperature Offset, already formatted above on type 59
                if (TypID != 59)
                    unitData.IO_Toffset = AddDecPoint(unitData.IO_Toffset, 1);
                //Level by temp value
                unitData.IO_TLVL = AddDecPoint(unitData.IO_TLVL, 1);
                unitData.IO_TLVLhyst = AddDecPoint(unitData.IO_TLVLhyst, 1);
            }
        }

        /// <summary>
        /// Reverses AddDecpointsToTable by passing fields through RemoveDecPoint. Unlike the add
        /// side, most fields are processed here for every unitType and TypID; only temp, tc and the
        /// two temperature-level fields depend on a condition. Any null field becomes an empty
        /// string, which AddDecPoint then returns unchanged.
        /// </summary>
        private void RemoveDecpointsFromTable()
        {
            unitData.spup = RemoveDecPoint(unitData.spup);
            unitData.splow = RemoveDecPoint(unitData.splow);
            unitData.hyst = RemoveDecPoint(unitData.hyst);
            unitData.cal1 = RemoveDecPoint(unitData.cal1);
            unitData.cal2 = RemoveDecPoint(unitData.cal2);
            unitData.cal1_orp = RemoveDecPoint(unitData.cal1_orp);
            unitData.cal2_orp = RemoveDecPoint(unitData.cal2_orp);
            unitData.ib = RemoveDecPoint(unitData.ib);
            unitData.ie = RemoveDecPoint(unitData.ie);
            if (unitType != Device_redox)
            {
                unitData.temp = RemoveDecPoint(unitData.temp);
            }
            if (unitType == Device_LF)
            {
                unitData.tc = RemoveDecPoint(unitData.tc);
            }
            unitData.warGmax = RemoveDecPoint(unitData.warGmax);
            unitData.warGmin = RemoveDecPoint(unitData.warGmin);
            unitData.warOmax = RemoveDecPoint(unitData.warOmax);
            unitData.warOmin = RemoveDecPoint(unitData.warOmin);
            unitData.errGmax = RemoveDecPoint(unitData.errGmax);
            unitData.errGmin = RemoveDecPoint(unitData.errGmin);
            unitData.errOmax = RemoveDecPoint(unitData.errOmax);
            unitData.errOmin = RemoveDecPoint(unitData.errOmin);
            unitData.grad_akt = RemoveDecPoint(unitData.grad_akt);
            unitData.offset_akt = RemoveDecPoint(unitData.offset_akt);
            unitData.grad_akt_orp = RemoveDecPoint(unitData.grad_akt_orp);
            unitData.offset_akt_orp = RemoveDecPoint(unitData.offset_akt_orp);
            unitData.FMULAB_TEMP = RemoveDecPoint(unitData.FMULAB_TEMP);
            unitData.FMULAB_TEMP_COMP = RemoveDecPoint(unitData.FMULAB_TEMP_COMP);
            unitData.warGminP = RemoveDecPoint(unitData.warGminP);
            unitData.warGmaxP = RemoveDecPoint(unitData.warGmaxP);
            unitData.warOminP = RemoveDecPoint(unitData.warOminP);
            unitData.warOmaxP = RemoveDecPoint(unitData.warOmaxP);
            unitData.errGminP = RemoveDecPoint(unitData.errGminP);
            unitData.errGmaxP = RemoveDecPoint(unitData.errGmaxP);
            unitData.errOminP = RemoveDecPoint(unitData.errOminP);
            unitData.errOmaxP = RemoveDecPoint(unitData.errOmaxP);
            unitData.warGminR = RemoveDecPoint(unitData.warGminR);
            unitData.warGmaxR = RemoveDecPoint(unitData.warGmaxR);
            unitData.warOminR = RemoveDecPoint(unitData.warOminR);
            unitData.warOmaxR = RemoveDecPoint(unitData.warOmaxR);
            unitData.errGminR = RemoveDecPoint(unitData.errGminR);
            unitData.errGmaxR = RemoveDecPoint(unitData.errGmaxR);
            unitData.errOminR = RemoveDecPoint(unitData.errOminR);
            unitData.errOmaxR = RemoveDecPoint(unitData.errOmaxR);
            //Probe Temperature Offset, which type 59 formats with or without the option
            unitData.IO_Toffset = RemoveDecPoint(unitData.IO_Toffset);
            if (CheckOptionFct(OPT_TEMP) == 1)
            {
                //Level by temp value
                unitData.IO_TLVL = RemoveDecPoint(unitData.IO_TLVL);
                unitData.IO_TLVLhyst = RemoveDecPoint(unitData.IO_TLVLhyst);
            }
        }

        /// <summary>
        /// Turns a comma-free digit string into one with a comma before its last decpoint digits,
        /// padding with zeros on the left so that at least one digit comes before the comma. A
        /// leading '-' is removed, the digits are padded, and the sign is restored at the end.
        /// Empty input returns "", and a decpoint of 0 returns the digits without a comma. Input
        /// longer than six characters after sign removal comes back with no comma. Null input
        /// throws, because Length is read first.
        /// </summary>
        private string AddDecPoint(string buffer, int decpoint)
        {
            int length = 0;
            string total = "";
            int negativ = 0;
            length = buffer.Length;
            if (length == 0)
            {
                return "";
            }
            // Negative example: "-5" with 2 places loses its sign and is padded to "005", so
            // length becomes 3. The switch below then treats it as three digits, giving "0,05" and
            // finally "-0,05".
            if (buffer.IndexOf("-") == 0)
            {
                negativ = 1;
                buffer = RemoveSubString(buffer, "-");
                if (decpoint == 1)
                {
                    if (buffer.Length == 1)
                    {
                        total = buffer;
                        buffer = "0" + total;
                    }
                    else
                    {
                        total = buffer;
                    }
                }
                else if (decpoint > 1)
                {
                    // The second check fires only for one-digit input, because after the first
                    // padding the length is already 3.
                    if (buffer.Length == 2)
                    {
                        total = buffer;
                        buffer = "0" + total;
                    }
                    if (buffer.Length == 1)
                    {
                        total = buffer;
                        buffer = "00" + total;
                    }
                }
                length = buffer.Length;
            }
            // Pads total so it has more digits than decpoint, while length keeps the unpadded
            // count that the insertion step below relies on.
            switch (length)
            {
                case 0:
                    return buffer;
                // A decpoint outside 1 to 3 leaves total unset here; for 0, total is replaced by
                // buffer below.
                case 1:
                    switch (decpoint)
                    {
                        case 1:
                            total = "0" + buffer;
                            break;
                        case 2:
                            total = "00" + buffer;
                            break;
                        case 3:
                            total = "000" + buffer;
                            break;
                    }
                    break;
                case 2:
                    switch (decpoint)
                    {
                        case 1:
                            total = buffer;
                            break;
                        case 2:
                            total = "0" + buffer;
                            break;
                        case 3:
                            total = "00" + buffer;
                            break;
                    }
                    break;
                case 3:
                    switch (decpoint)
                    {
                        case 1:
                        case 2:
                            total = buffer;
                            break;
                        case 3:
                            total = "0" + buffer;
                            break;
                    }
                    break;
                case 4:
                case 5:
                case 6:
                    if (decpoint == 1 || decpoint == 2 || decpoint == 3)
                    {
                        total = buffer;
                    }
                    break;
                // More than six digits: the value is returned as it is, with the sign restored and
                // no comma.
                default:
                    return negativ == 1 ? "-" + buffer : buffer;
            }
            if (decpoint == 0)
            {
                total = buffer;
            }
            else
            {
                // The insertion index is the unpadded length minus the places, raised to 1 if it
                // falls to 0 or below. For example, "5" with 2 places gives -1, which becomes 1,
                // so "005" turns into "0,05"; "123" gives index 1 and "1,23".
                decpoint = length - decpoint;
                if (decpoint <= 0)
                {
                    decpoint = 1;
                }
                total = total.Insert(decpoint, ",");
            }
            if (negativ == 1)
            {
                total = "-" + total;
            }
            return total;
        }

        /// <summary>
        /// Null becomes "" directly. Otherwise every comma is dropped before the call to
        /// RemoveLeadingZeros, so "0,05" is passed on as "005".
        /// </summary>
        private string RemoveDecPoint(string buffer)
        {
            if (buffer == null)
            {
                return "";
            }
            buffer = buffer.Replace(",", "");
            return RemoveLeadingZeros(buffer);
        }

        /// <summary>
        /// Converts an entered value into a digit string with exactly GetDecpointCount(parameter)
        /// implied places. The separator, ',' or else '.', is removed, short fractions are padded
        /// with zeros and long ones are cut through Truncate. With 2 places, "7,5" becomes "750",
        /// "12" becomes "1200", and "0,05" becomes "005" and then "5" once leading zeros are
        /// trimmed.
        /// </summary>
        private string HandleDecPoint(string parameter, string value)
        {
            int max_length = 0;
            int dec_point_pos = 0;
            int fill_zeros = 0;
            if (value == null)
            {
                return "";
            }
            // This is the index of the last character, so max_length - dec_point_pos is the number
            // of characters after the separator.
            max_length = value.Length - 1;
            if (value.Contains(","))
            {
                // Only the first comma's position is used, but every comma is removed.
                dec_point_pos = value.IndexOf(",");
                value = value.Replace(",", "");
                // Too few fraction digits: the shortfall is filled with zeros. For example, "7,5"
                // with 2 places has one fraction digit and gets one zero.
                if (max_length - dec_point_pos <= GetDecpointCount(parameter))
                {
                    fill_zeros = GetDecpointCount(parameter) - (max_length - dec_point_pos);
                }
                else
                {
                    // Too many fraction digits: the length passed is the separator index plus the
                    // allowed places, so "7,555" with 2 places passes "7555" and 3.
                    value = Truncate(value, dec_point_pos + GetDecpointCount(parameter));
                    fill_zeros = 0;
                }
            }
            else
            {
                // '.' is looked at only when there is no comma, so in "1.000,5" the comma is the
                // separator.
                if (value.Contains("."))
                {
                    dec_point_pos = value.IndexOf(".");
                    value = value.Replace(".", "");
                    if (max_length - dec_point_pos <= GetDecpointCount(parameter))
                    {
                        fill_zeros = GetDecpointCount(parameter) - (max_length - dec_point_pos);
                    }
                    else
                    {
                        value = Truncate(value, dec_point_pos + GetDecpointCount(parameter));
                        fill_zeros = 0;
                    }
                }
                else
                {
                    // With no separator the value counts as a whole number, so every place is
                    // filled with a zero.
                    fill_zeros = GetDecpointCount(parameter);
                }
            }
            // btpin returns here, before zero-filling and trimming, so its leading zeros are kept;
            // any separator in it has already been removed.
            if (parameter == "btpin")
            {
                return value;
            }
            // Only 1 to 3 zeros are handled; GetDecpointCount never returns more than 2, so larger
            // counts do not occur.
            switch (fill_zeros)
            {
                case 1:
                    value += "0";
                    break;
                case 2:
                    value += "00";
                    break;
                case 3:
                    value += "000";
                    break;
            }
            // Single-character results skip trimming, so "0" stays "0", while "000" is cut to ""
            // and then set to "0". A leading '-' stops TrimStart, so zeros right after the sign
            // remain.
            if (value.Length > 1)
            {
                value=value.Trim();
                value = value.TrimStart(new char[] { '0' });
                if (value.Length == 0)
                {
                    value = "0";
                }
            }
            return value;
        }

        /// <summary>
        /// Returns the number of decimal places for a parameter name. Names ending in x are first
        /// mapped to their base names, and the name then selects decpoint_para, decpoint_width or a
        /// fixed count. Any name not listed returns 0, including pp1, pp2, sp1, sp2 and alt
        /// produced by the mapping step. Matching is case-sensitive, so "gmaxw" and "GMAXWP" fall
        /// in different groups.
        /// </summary>
        private int GetDecpointCount(string parameter)
        {
            int decpoint_para = 1;
            int decpoint_width = 1;
            // Must match the device switch in AddDecpointsToTable case for case.
            switch (unitType)
            {
                case Device_ph:
                default:
                    decpoint_para = 2;
                    decpoint_width = 2;
                    break;
                case Device_redox:
                    decpoint_para = 0;
                    decpoint_width = 0;
                    break;
                case Device_LF:
                    switch (subUnitType)
                    {
                        case 1:
                            decpoint_para = 1;
                            decpoint_width = 0;
                            break;
                        case 2:
                            decpoint_para = 0;
                            decpoint_width = 0;
                            break;
                        case 3:
                        default:
                            decpoint_para = 2;
                            decpoint_width = 0;
                            break;
                        case 4:
                            decpoint_para = 1;
                            decpoint_width = 0;
                            break;
                    }
                    break;
                case Device_Temp:
                    decpoint_para = 1;
                    decpoint_width = 1;
                    break;
            }
            switch (parameter)
            {
                case "pp1x":
                    parameter = "pp1";
                    break;
                case "pp2x":
                    parameter = "pp2";
                    break;
                case "sp1x":
                    parameter = "sp1";
                    break;
                case "sp2x":
                    parameter = "sp2";
                    break;
                case "ibx":
                    parameter = "ib";
                    break;
                case "iex":
                    parameter = "ie";
                    break;
                case "tempx":
                    parameter = "temp";
                    break;
                case "altx":
                    parameter = "alt";
                    break;
            }
            switch (parameter)
            {
                case "spup":
                case "splow":
                case "sphyst":
                case "ib":
                case "ie":
                case "cal1":
                case "cal2":
                    return decpoint_para;
                case "gmaxw":
                case "gminw":
                case "gmaxe":
                case "gmine":
                case "omaxw":
                case "ominw":
                case "omaxe":
                case "omine":
                    return decpoint_width;
                case "GMINWP":
                case "GMAXWP":
                case "OMINWP":
                case "OMAXWP":
                case "GMINEP":
                case "GMAXEP":
                case "OMINEP":
                case "OMAXEP":
                    return 2;
                case "temp":
                case "tc":
                case "TOSET":
                case "TLVL":
                case "THYST":
                    return 1;
                case "st":
                case "respdelay":
                case "cal1_orp":
                case "cal2_orp":
                case "GMINWR":
                case "GMAXWR":
                case "OMINWR":
                case "OMAXWR":
                case "GMINER":
                case "GMAXER":
                case "OMINER":
                case "OMAXER":
                default:
                    return 0;
            }
        }

        /// <summary>
        /// Both set-to-default buttons run the same routine.
        /// </summary>
        private void BTsetToDefault_Click(object sender, EventArgs e)
        {
            SetToDefault();
        }

        private void BTsetToDefaultFMULAB_Click(object sender, EventArgs e)
        {
            SetToDefault();
        }

        /// <summary>
        /// Stops unless a device is connected, the operating mode is not auto, none or edit, and,
        /// for adapterType 5, TypID is 59; each refusal shows a message and returns. If the dialog
        /// answers Yes, it waits on the dialog's BTState and then reads all values again through
        /// DownloadAsync.
        /// </summary>
        private void SetToDefault()
        {
            if (!UnitConnected)
            {
                MessageBox.Show("Please first connect to device.", "INFO", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (unitOpMode == MODE_AUTO || unitOpMode == MODE_NONE || unitOpMode == MODE_EDIT)
            {
                MessageBox.Show("FMU operation mode must be MANUEL Mode.", "INFO", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (adapterType == 5 && TypID != 59)
            {
                MessageBox.Show("Operation not possible via BT connection.", "INFO", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            Form_setDefault form_setDefault = new Form_setDefault();
            form_setDefault.setSerialPort(serialPort1);
            if (form_setDefault.ShowDialog() == DialogResult.Yes)
            {
                // Busy-waits on this thread, without sleeping or pumping messages, until BTState
                // contains "finished"; nothing else ends the loop.
                while (!form_setDefault.BTState.Contains("finished"))
                {
                }
                DownloadAsync();
            }
        }

        /// <summary>
        /// Places the mode box and the three bottom boxes in one row: at y 289 for TypID 59, 60 and
        /// 255, and at y 183 otherwise, with x positions 12, 84, 156 and 228, 72 pixels apart. When
        /// OPT_IO is set, the bottom-right box is hidden instead of moved, and this method never
        /// makes it visible again.
        /// </summary>
        private void MoveModeDisplayUnderMeasWindow()
        {
            if (TypID == 59 || TypID == 60)
            {
                rtb_mode.Location = new System.Drawing.Point(228, 289);

                if (CheckOptionFct(OPT_IO) == 1)
                {
                    rtb_botright.Visible = false;
                }
                else
                {
                    rtb_botright.Location = new System.Drawing.Point(156, 289);
                }

                rtb_botmid.Location = new System.Drawing.Point(84, 289);
                rtb_botleft.Location = new System.Drawing.Point(12, 289);
            }
            else
            {
                if (TypID == 255)
                {
                    rtb_mode.Location = new System.Drawing.Point(228, 289);

                    if (CheckOptionFct(OPT_IO) == 1)
                    {
                        rtb_botright.Visible = false;
                    }
                    else
                    {
                        rtb_botright.Location = new System.Drawing.Point(156, 289);
                    }

                    rtb_botmid.Location = new System.Drawing.Point(84, 289);
                    rtb_botleft.Location = new System.Drawing.Point(12, 289);
                }
                else
                {
                    rtb_mode.Location = new System.Drawing.Point(228, 183);

                    if (CheckOptionFct(OPT_IO) == 1)
                    {
                        rtb_botright.Visible = false;
                    }
                    else
                    {
                        rtb_botright.Location = new System.Drawing.Point(156, 183);
                    }
                    rtb_botmid.Location = new System.Drawing.Point(84, 183);
                    rtb_botleft.Location = new System.Drawing.Point(12, 183);
                }
            }
        }

        /// <summary>
        /// Puts all four boxes in the y 289 row without checking TypID or OPT_IO, and leaves the
        /// bottom-right box's Visible flag as it is.
        /// </summary>
        private void MoveModeDisplayUnderMeasWindow_SetToDefault()
        {
            rtb_mode.Location = new System.Drawing.Point(228, 289);
            rtb_botright.Location = new System.Drawing.Point(156, 289);
            rtb_botmid.Location = new System.Drawing.Point(84, 289);
            rtb_botleft.Location = new System.Drawing.Point(12, 289);
        }

        private void B_download_Click(object sender, EventArgs e)
        {
            DownloadAsync();
        }

        /// <summary>
        /// Runs every step in sequence on the calling thread and returns void, so there is nothing
        /// to await. The timer task is stopped before the read and restarted only after
        /// UpdateTable, so it stays off for the whole read and formatting.
        /// </summary>
        private void DownloadAsync()
        {
            // Without a connection, timer1 is disabled as well and nothing else changes.
            if (!UnitConnected)
            {
                timer1.Enabled = false;
                MessageBox.Show("Please connect to device.", "INFO", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Returns without a message when the download button is disabled, even for calls that
            // do not come from the button, such as the one in SetToDefault.
            if (!b_download.Enabled)
            {
                return;
            }
            stopTimerTask();
            buttonUpload.Enabled = false;
            // On every download, the temperature and tc fields and the adapter label are shown,
            // and the FLP open and save menu items are disabled and hidden, whatever the unit
            // type.
            tb_temp.Visible = true;
            label_Temperatur.Visible = true;
            labelTempEinheit.Visible = true;
            tb_tc.Visible = true;
            label_T_C.Visible = true;
            toolStripStatusLabel_adaptertype.Visible = true;
            openFLPToolStripMenuItem.Enabled = false;
            openFLPToolStripMenuItem.Visible = false;
            saveFLPToolStripMenuItem.Enabled = false;
            saveFLPToolStripMenuItem.Visible = false;
            // TypID 59 and 60 use the FMU_LAB reader; all other types use Download_data.
            if (TypID == 59)
            {
                Download_data_FMU_LAB();
            }
            else if (TypID == 60)
            {
                Download_data_FMU_LAB();
            }
            else
            {
                Download_data();
            }
            // Commas are stripped before they are added because AddDecPoint counts a comma as a
            // digit: a field already holding "1,23" would become "1,,23" with 2 places. The strip
            // also turns null fields into "" before AddDecPoint reads their Length.
            RemoveDecpointsFromTable();
            AddDecpointsToTable();
            b_download.Enabled = true;
            buttonUpload.Enabled = true;
            // downloadHappened is set only on this path, after the read and formatting, and never
            // on the early returns above.
            downloadHappened = true;
            UpdateTable();
            startTimerTask();
        }
    }
}
