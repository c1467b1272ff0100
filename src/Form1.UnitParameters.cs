/*
 * Reads and writes the connected unit's settings over the serial link and mirrors them into the
 * form's controls and the shared unitData record. Most settings come as a Get/Set pair: Get sends
 * a "pg <name>" query through SendCmd, matches the reply by substring, selects the matching combo
 * item (or writes "error") and copies the shown text into unitData. Set maps the selected item
 * back to a keyword and sends it with SendParameterUpdate. Status polling shares the taskRunning
 * flag and per-task running flags. ErrorAnalyzer decodes the polled error word and sets the
 * cable-break and digital-input state that UpdateTemperatur and UpdateDinput then display.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Reflection.Emit;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace SimpleSerial
{
    public partial class Form1 : Form
    {
        private void GetFlpVersion()
        {
            string tempString = " ";
            // The reply is tested for "EN", then "NL", then "ES", and the first hit wins. Only
            // list entry 1 is renamed, so tb_language must already hold at least two items. A
            // reply with none of the codes still renames that entry, to "FLP".
            tempString = SendCmd("pg flpversion");
            if(tempString.Contains("EN"))
            {
                tb_language.Items[1] = "English";
                return;
            }
            if (tempString.Contains("NL"))
            {
                tb_language.Items[1] = "Nederlands";
                return;
            }
            if (tempString.Contains("ES"))
            {
                tb_language.Items[1] = "espanol";
                return;
            }
            tb_language.Items[1] = "FLP";
        }
        private void SetEinheit()
        {
            string tempString1 = "";
            string tempString2 = "";
            string tempString3 = "";
            string tempString4 = "";

            // Picks four unit strings from unitType, and for conductivity also from subUnitType.
            // Every string starts empty, so any string a case leaves unset blanks its labels. For
            // example, Device_Temp sets only the primary "°C" and clears the percent and mV
            // labels.
            switch (unitType)
            {
                case Device_redox:                                      // REDOX
                    tempString1 = "mV";
                    tempString2 = "%";
                    tempString3 = "%";
                    tempString4 = "mV";
                    break;

                case Device_LF:                                         // LF
                    tempString2 = "%";
                    tempString3 = "";
                    tempString4 = "";
                    // Subtypes 1 and 2 show µS and every other subtype shows mS. For example,
                    // subUnitType 3 gives "mS".
                    switch (subUnitType)
                    {
                        case 1:                                         // rohwert
                        case 2:
                            tempString1 = "µS";
                            break;
                        default:
                            tempString1 = "mS";
                            break;
                    }
                    break;

                case Device_Temp:                                       // TEMP
                    tempString1 = "°C";
                    break;

                case Device_ph:                                         // pH
                // Shares its branch with Device_ph, so any unitType value not listed above also
                // shows the pH unit set.
                default:
                    tempString1 = "pH";
                    tempString2 = "mV/pH";
                    tempString3 = "mV/pH";
                    tempString4 = "mV";
                    break;
            }
            // The primary unit goes on the measurement and calibration value labels, the second
            // string on the percent-style fields and the fourth on the mV-style fields. Because of
            // this, SetEinheit has to run after UnitType or UnitTypeOEM has set unitType.
            einheit1.Text = tempString1;
            einheit2.Text = tempString1;
            
            einheit4.Text = tempString1;
            einheit5.Text = tempString1;
            einheit6.Text = tempString1;
            einheit8.Text = tempString3;
            einheit9.Text = tempString4;
            einheit10.Text = tempString1;
            einheit11.Text = tempString1;
            einheit12.Text = tempString2;
            einheit13.Text = tempString2;
            einheit16.Text = tempString2;
            einheit17.Text = tempString2;
            einheit14.Text = tempString4;
            einheit15.Text = tempString4;
            einheit18.Text = tempString4;
            einheit19.Text = tempString4;

            cal1_FWC_einheit.Text = tempString1;
            cal2_FWC_einheit.Text = tempString1;
            Cact_FWC_einheit.Text = tempString2;
            Cage_FWC_einheit.Text = tempString4;
        }
        private void UnitType()
        {
            string tempString1 = " ";
            // The selector list order is fixed here, and GetLFMeasType depends on it: the LF
            // entries sit at indexes 2 to 5.
            string[] tempArray = {"pH", "Redox", "LF-1", "LF-2", "LF-3", "LF-4"};
            cunittype.Items.Clear();
            cunittype.Items.AddRange(tempArray);

            // Unit types 55 and 56 get a read-only selector, but the current type is still read
            // and shown below.
            if (TypID == 55)
            {
                cunittype.Enabled = false;
            }
            if (TypID == 56)
            {
                cunittype.Enabled = false;
            }

            // The type code 1 to 4 is found by Contains, tested in ascending order. If none
            // matches, unitType and unitData.unittype keep their old values.
            tempString1 = SendCmd("pg typ");
      
            if (tempString1.Contains("1"))
            {
                cunittype.Text = cunittype.Items[0].ToString();
                unitType = Device_ph;
                unitData.unittype = cunittype.Text;
                return;
            }
            if (tempString1.Contains("2"))
            {
                cunittype.Text = cunittype.Items[1].ToString();
                unitType = Device_redox;
                unitData.unittype = cunittype.Text;
                return;
            }
            if (tempString1.Contains("3"))
            {
                // "TEMP" is not one of the list items, so it becomes the combo's text without a
                // selected index.
                cunittype.Text = "TEMP";
                unitType = Device_Temp;
                unitData.unittype = cunittype.Text;
                return;
            }
            if (tempString1.Contains("4"))
            {
                // The subtype is read first, because it sets cunittype.Text, and that text is then
                // copied into unitData.unittype.
                GetLFMeasType();
                unitType = Device_LF;
                unitData.unittype = cunittype.Text;
                return;
            }
        }
        /// <summary>
        /// Maps the device subtype 1 to 4 onto list entries 2 to 5 (LF-1 to LF-4), which follow pH
        /// and Redox in the list UnitType builds. If no digit matches, the text and subUnitType
        /// stay as they were.
        /// </summary>
        private void GetLFMeasType()
        {
            string tempString1 = " ";
            tempString1 = SendCmd("pg SUBTYP");

            if (tempString1.Contains("1"))
            {
                cunittype.Text = cunittype.Items[2].ToString();
                subUnitType = 1;
                return;
            }
            if (tempString1.Contains("2"))
            {
                cunittype.Text = cunittype.Items[3].ToString();
                subUnitType = 2;
                return;
            }
            if (tempString1.Contains("3"))
            {
                cunittype.Text = cunittype.Items[4].ToString();
                subUnitType = 3;
                return;
            }
            if (tempString1.Contains("4"))
            {
                cunittype.Text = cunittype.Items[5].ToString();
                subUnitType = 4;
                return;
            }
        }
        /// <summary>
        /// This variant fills the selector with only the entries that fit the reported family. For
        /// example, a reply with "4" lists only LF-1 to LF-4, so GetLFMeasTypeOEM must read them at
        /// indexes 0 to 3. For type 3 the list stays empty and only the text is set.
        /// </summary>
        private void UnitTypeOEM()
        {
            string tempString1 = " ";
            cunittype.Items.Clear();

            tempString1 = SendCmd("pg typ");

            if (tempString1.Contains("1"))
            {
                string[] tempArray = { "pH", "Redox" };
                cunittype.Items.AddRange(tempArray);
                cunittype.Text = cunittype.Items[0].ToString();
                unitType = Device_ph;
                unitData.unittype = cunittype.Text;
                return;
            }
            if (tempString1.Contains("2"))
            {
                string[] tempArray = { "pH", "Redox" };
                cunittype.Items.AddRange(tempArray);
                cunittype.Text = cunittype.Items[1].ToString();
                unitType = Device_redox;
                unitData.unittype = cunittype.Text;
                return;
            }
            if (tempString1.Contains("3"))
            {
                cunittype.Text = "TEMP";
                unitType = Device_Temp;
                unitData.unittype = cunittype.Text;
                return;
            }
            if (tempString1.Contains("4"))
            {
                string[] tempArray = { "LF-1", "LF-2", "LF-3", "LF-4" };
                cunittype.Items.AddRange(tempArray);
                // The LF entries must be added before this call, because it indexes the list that
                // was just built.
                GetLFMeasTypeOEM();
                unitType = Device_LF;
                unitData.unittype = cunittype.Text;
                return;
            }

        }
        /// <summary>
        /// Only after a download has filled unitData: when the chosen type differs from the type
        /// read from the device, the tab pages are locked; choosing the device's type again unlocks
        /// them. The comparison is exact, ordinal and case-sensitive.
        /// </summary>
        private void cunittype_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (downloadHappened)
            {
                if (string.Compare(cunittype.Text, unitData.unittype) != 0)
                {
                    tabControl1.Enabled = false;
                }
                else
                {
                    tabControl1.Enabled = true;
                }
            }
        }
        /// <summary>
        /// Same digit-to-subtype mapping as GetLFMeasType, but with indexes shifted down by two,
        /// because the OEM list holds only the four LF entries.
        /// </summary>
        private void GetLFMeasTypeOEM()
        {
            string tempString1 = " ";
            tempString1 = SendCmd("pg SUBTYP");

            if (tempString1.Contains("1"))
            {
                cunittype.Text = cunittype.Items[0].ToString();
                subUnitType = 1;
                return;
            }
            if (tempString1.Contains("2"))
            {
                cunittype.Text = cunittype.Items[1].ToString();
                subUnitType = 2;
                return;
            }
            if (tempString1.Contains("3"))
            {
                cunittype.Text = cunittype.Items[2].ToString();
                subUnitType = 3;
                return;
            }
            if (tempString1.Contains("4"))
            {
                cunittype.Text = cunittype.Items[3].ToString();
                subUnitType = 4;
                return;
            }
        }
        /// <summary>
        /// Turns the selected item into a type code: Redox 2, any LF entry 4, and pH or anything
        /// else 1. For LF entries the subtype is sent at once, so SUBTYP always goes out before
        /// TYP, and the 100 ms Delay separates the two writes. SelectedIndex must be valid; -1
        /// cannot index Items.
        /// </summary>
        private void SetUnitType()
        {
            string tempString1 = " ";

            switch (cunittype.Items[cunittype.SelectedIndex].ToString())
            {
                case "Redox":
                    tempString1 = "2";
                    break;
                case "LF-1":
                    tempString1 = "4";
                    SendParameterUpdate("SUBTYP", "1");
                    break;
                case "LF-2":
                    tempString1 = "4";
                    SendParameterUpdate("SUBTYP", "2");
                    break;
                case "LF-3":
                    tempString1 = "4";
                    SendParameterUpdate("SUBTYP", "3");
                    break;
                case "LF-4":
                    tempString1 = "4";
                    SendParameterUpdate("SUBTYP", "4");
                    break;
                case "pH":
                default:
                    tempString1 = "1";
                    break;
            }
            Delay(100);
            SendParameterUpdate("TYP", tempString1);
        }
        private void GetDisplayIntensity()
        {
            string tempString = " ";
            tempString = SendCmd("pg DISP");

            // Checks digits 0 to 3 in that order against the whole reply, so the lowest digit
            // present wins. For example, a reply of "12" selects entry 1, not entry 2.
            if (tempString.Contains("0"))
            {
                intensity.Text = intensity.Items[0].ToString();
            }else
            if (tempString.Contains("1"))
            {
                intensity.Text = intensity.Items[1].ToString();
            }else
            if (tempString.Contains("2"))
            {
                intensity.Text = intensity.Items[2].ToString();
            }else
            if (tempString.Contains("3"))
            {
                intensity.Text = intensity.Items[3].ToString();
            }else
            {
               intensity.Text = "error";
            }

            unitData.displayintensity = intensity.Text;

        }
        /// <summary>
        /// Unit types 59 and 60 read the cB_intensity control and all others read intensity. In
        /// both cases LOW, MID, HIGH and MAX map to 0 to 3. An item matching none of them returns
        /// without sending anything, and an item must be selected before the call.
        /// </summary>
        private void SetDisplayIntensity()
        {
            string tempString1 = " ";
            if ((TypID == 59) || (TypID == 60))
            {
                if (cB_intensity.SelectedItem.ToString().Contains("LOW"))
                {
                    tempString1 = "0";
                }
                else if (cB_intensity.SelectedItem.ToString().Contains("MID"))
                {
                    tempString1 = "1";
                }
                else if (cB_intensity.SelectedItem.ToString().Contains("HIGH"))
                {
                    tempString1 = "2";
                }
                else if (cB_intensity.SelectedItem.ToString().Contains("MAX"))
                {
                    tempString1 = "3";
                }
                else
                {
                    return;
                }
            }
            else
            {
                if (intensity.SelectedItem.ToString().Contains("LOW"))
                {
                    tempString1 = "0";
                }else
                if (intensity.SelectedItem.ToString().Contains("MID"))
                {
                    tempString1 = "1";
                }else 
                if (intensity.SelectedItem.ToString().Contains("HIGH"))
                {
                    tempString1 = "2";
                }else
                if (intensity.SelectedItem.ToString().Contains("MAX"))
                {
                    tempString1 = "3";
                }
                else
                {
                    return;
                }
            }

            SendParameterUpdate("DISP", tempString1);

        }
        private void GetDigitalInputFunktion()
        {
            string tempString = " ";
            tempString = SendCmd("pg din");

            // ALARM_H is tested first and stores function 2, and ALARM_L stores 1. DisplayDinput
            // uses these codes. A reply matching neither shows "error" and leaves
            // unitDinputFunction unchanged.
            if (tempString.Contains("ALARM_H"))
            {
                IO_din.Text = IO_din.Items[0].ToString();
                unitDinputFunction = 2;
            }
            else
            if (tempString.Contains("ALARM_L"))
            {
                IO_din.Text = IO_din.Items[1].ToString();
                unitDinputFunction = 1;
            }
            else
            {
                IO_din.Text = "error";
            }

            unitData.IO_din = IO_din.Text;

        }
        /// <summary>
        /// The selected text must contain "Low active" or "High active". The function code is
        /// updated locally before sending, so DisplayDinput flips at once even if the device
        /// rejects the change. Other selections send nothing.
        /// </summary>
        private void SetDigitalInputFunktion()
        {
            string tempString1 = " ";
            if (IO_din.SelectedItem.ToString().Contains("Low active"))
            {
                tempString1 = "ALARM_L";
                unitDinputFunction = 1;
            }
            else
            if (IO_din.SelectedItem.ToString().Contains("High active"))
            {
                tempString1 = "ALARM_H";
                unitDinputFunction = 2;
            }
            else
            {
                return;
            }

            SendParameterUpdate("din", tempString1);

        }
        private void GetComparatorDirection()
        {
            string tempString = " ";
            tempString = SendCmd("pg TDIR");

            // UP maps to entry 0 and DOWN to entry 1, which sets the direction of the
            // temperature-level comparator.
            if (tempString.Contains("UP"))
            {
                IO_TLVLdir.Text = IO_TLVLdir.Items[0].ToString();
            }
            else
            if (tempString.Contains("DOWN"))
            {
                IO_TLVLdir.Text = IO_TLVLdir.Items[1].ToString();
            }
            else
            {
                IO_TLVLdir.Text = "error";
            }

            unitData.IO_TLVLdir = IO_TLVLdir.Text;

        }
        /// <summary>
        /// Only "UP" or "DOWN" is sent; a selection containing neither returns without a write.
        /// </summary>
        private void SetComparatorDirection()
        {
            string tempString1 = " ";
            if (IO_TLVLdir.SelectedItem.ToString().Contains("UP"))
            {
                tempString1 = "UP";
            }
            else
            if (IO_TLVLdir.SelectedItem.ToString().Contains("DOWN"))
            {
                tempString1 = "DOWN";
            }
            else
            {
                return;
            }

            SendParameterUpdate("TDIR", tempString1);

        }
        private void GetMeasA()
        {
            string tempString = " ";
            tempString = SendCmd("pg MSRC_A");

            // Reply keywords map to fixed item positions PH=0, ORP=1, TEMP=2, NONE=3, so cB_measA
            // must list its items in that order. The result is also copied to the measType1
            // display label.
            if (tempString.Contains("PH"))
            {
                cB_measA.Text = cB_measA.Items[0].ToString();
            }
            else
            if (tempString.Contains("ORP"))
            {
                cB_measA.Text = cB_measA.Items[1].ToString();
            }
            else
            if (tempString.Contains("TEMP"))
            {
                cB_measA.Text = cB_measA.Items[2].ToString();
            }
            else
            if (tempString.Contains("NONE"))
            {
                cB_measA.Text = cB_measA.Items[3].ToString();
            }
            else
            {
                cB_measA.Text = "error";
            }

            measType1.Text = cB_measA.Text;
            unitData.meas_A = cB_measA.Text;
        }
        /// <summary>
        /// Every selection that doesn't contain PH, ORP or TEMP is sent as NONE, so this setter
        /// always writes MSRC_A.
        /// </summary>
        private void SetMeasA()
        {
            string tempString1 = " ";
            if (cB_measA.SelectedItem.ToString().Contains("PH"))
            {
                tempString1 = "PH";
            }
            else
            if (cB_measA.SelectedItem.ToString().Contains("ORP"))
            {
                tempString1 = "ORP";
            }
            else
            if (cB_measA.SelectedItem.ToString().Contains("TEMP"))
            {
                tempString1 = "TEMP";
            }
            else if (cB_measA.SelectedItem.ToString().Contains("NONE"))
            {
                tempString1 = "NONE";
            }
            else
            {
                tempString1 = "NONE";
            }

            SendParameterUpdate("MSRC_A", tempString1);

        }
        /// <summary>
        /// Same keyword-to-position mapping as GetMeasA, for source B and the measType2 label.
        /// </summary>
        private void GetMeasB()
        {
            string tempString = " ";
            tempString = SendCmd("pg MSRC_B");

            if (tempString.Contains("PH"))
            {
                cB_measB.Text = cB_measB.Items[0].ToString();
            }
            else
            if (tempString.Contains("ORP"))
            {
                cB_measB.Text = cB_measB.Items[1].ToString();
            }
            else
            if (tempString.Contains("TEMP"))
            {
                cB_measB.Text = cB_measB.Items[2].ToString();
            }
            else
            if (tempString.Contains("NONE"))
            {
                cB_measB.Text = cB_measB.Items[3].ToString();
            }
            else
            {
                cB_measB.Text = "error";
            }

            measType2.Text = cB_measB.Text;
            unitData.meas_B = cB_measB.Text;
        }
        /// <summary>
        /// Same as SetMeasA, for MSRC_B: anything unrecognised is sent as NONE.
        /// </summary>
        private void SetMeasB()
        {
            string tempString1 = " ";
            if (cB_measB.SelectedItem.ToString().Contains("PH"))
            {
                tempString1 = "PH";
            }
            else
            if (cB_measB.SelectedItem.ToString().Contains("ORP"))
            {
                tempString1 = "ORP";
            }
            else
            if (cB_measB.SelectedItem.ToString().Contains("TEMP"))
            {
                tempString1 = "TEMP";
            }
            else if (cB_measB.SelectedItem.ToString().Contains("NONE"))
            {
                tempString1 = "NONE";
            }
            else
            {
                tempString1 = "NONE";
            }

            SendParameterUpdate("MSRC_B", tempString1);

        }
        /// <summary>
        /// Same keyword-to-position mapping as GetMeasA, for source C and the measType3 label.
        /// </summary>
        private void GetMeasC()
        {
            string tempString = " ";
            tempString = SendCmd("pg MSRC_C");

            if (tempString.Contains("PH"))
            {
                cB_measC.Text = cB_measC.Items[0].ToString();
            }
            else
            if (tempString.Contains("ORP"))
            {
                cB_measC.Text = cB_measC.Items[1].ToString();
            }
            else
            if (tempString.Contains("TEMP"))
            {
                cB_measC.Text = cB_measC.Items[2].ToString();
            }
            else
            if (tempString.Contains("NONE"))
            {
                cB_measC.Text = cB_measC.Items[3].ToString();
            }
            else
            {
                cB_measC.Text = "error";
            }

            measType3.Text = cB_measC.Text;
            unitData.meas_C = cB_measC.Text;
        }
        /// <summary>
        /// Same as SetMeasA, for MSRC_C, again falling back to NONE.
        /// </summary>
        private void SetMeasC()
        {
            string tempString1 = " ";
            if (cB_measC.SelectedItem.ToString().Contains("PH"))
            {
                tempString1 = "PH";
            }
            else
            if (cB_measC.SelectedItem.ToString().Contains("ORP"))
            {
                tempString1 = "ORP";
            }
            else
            if (cB_measC.SelectedItem.ToString().Contains("TEMP"))
            {
                tempString1 = "TEMP";
            }
            else if (cB_measC.SelectedItem.ToString().Contains("NONE"))
            {
                tempString1 = "NONE";
            }
            else
            {
                tempString1 = "NONE";
            }

            SendParameterUpdate("MSRC_C", tempString1);

        }
        private void GetTempONOFF()
        {
            string tempString = " ";
            tempString = SendCmd("pg tin");

            // "ON" is tested first. "OFF" does not contain "ON", so the two replies cannot be
            // confused. GetTemperatur later compares unitData.IO_TONOFF with "ON".
            if (tempString.Contains("ON"))
            {
                IO_TONOFF.Text = IO_TONOFF.Items[0].ToString();
            }
            else
            if (tempString.Contains("OFF"))
            {
                IO_TONOFF.Text = IO_TONOFF.Items[1].ToString();
            }
            else
            {
                IO_TONOFF.Text = "error";
            }

            unitData.IO_TONOFF = IO_TONOFF.Text;

        }
        private void SetTempONOFF()
        {
            string tempString1 = " ";

            // The tin parameter is written only when the temperature option reports 1; otherwise
            // this method sends nothing. An unrecognised selection is sent as ON.
            if (CheckOptionFct(OPT_TEMP) == 1)
            {
                if (IO_TONOFF.SelectedItem.ToString().Contains("ON"))
                {
                    tempString1 = "ON";
                }
                else
                if (IO_TONOFF.SelectedItem.ToString().Contains("OFF"))
                {
                    tempString1 = "OFF";
                }
                else
                {
                    tempString1 = "ON";
                }
                SendParameterUpdate("tin", tempString1);
            }
        }
        private void GetTempComp()
        {
            string tempString = " ";
            tempString = SendCmd("pg tcomp");

            // Both temperature-compensation combos, the general one and the temperature-option
            // one, show the same device value.
            if (tempString.Contains("AUTO"))
            {
                cB_TempKomp.Text = cB_TempKomp.Items[0].ToString();
                IO_Tcomp.Text = IO_Tcomp.Items[0].ToString();
            }
            else
            if (tempString.Contains("MAN"))
            {
                cB_TempKomp.Text = cB_TempKomp.Items[1].ToString();
                IO_Tcomp.Text = IO_Tcomp.Items[1].ToString();
            }
            else
            {
                cB_TempKomp.Text = "error";
                IO_Tcomp.Text = "error";
            }

            unitData.cB_TempKomp = cB_TempKomp.Text;
            unitData.IO_Tcomp = IO_Tcomp.Text;
        }
        private void SetTempComp()
        {
            string tempString1 = " ";

            // With the temperature option present, the value comes from IO_Tcomp, and otherwise
            // from cB_TempKomp. Either way AUTO, MAN or NONE is always sent.
            if (CheckOptionFct(OPT_TEMP) == 1)
            {
                if (IO_Tcomp.SelectedItem.ToString().Contains("AUTO"))
                {
                    tempString1 = "AUTO";
                }
                else
                if (IO_Tcomp.SelectedItem.ToString().Contains("MAN"))
                {
                    tempString1 = "MAN";
                }
                else
                {
                    tempString1 = "NONE";
                }
            }else
            if (cB_TempKomp.SelectedItem.ToString().Contains("AUTO"))
            {
                tempString1 = "AUTO";
            }
            else
            if (cB_TempKomp.SelectedItem.ToString().Contains("MAN"))
            {
                tempString1 = "MAN";
            }
            else
            {
                tempString1 = "NONE";
            }

            SendParameterUpdate("tcomp", tempString1);

        }
        private void GetTempType()
        {
            string tempString = " ";
            int tempSensorType = 0;

            tempString = SendCmd("pg TTYPE");

            // PT1000 is tested before PT100 because "PT1000" contains "PT100". In the other order
            // a PT1000 reply would match PT100. tempSensorType keeps the result (1, 2 or 3 for
            // unknown) for the detection step below.
            if (tempString.Contains("PT1000"))
            {
                ConnectedTempTypeLabel.Text = "PT1000";
                ConnectedTempTypeLabelFMULAB.Text = "PT1000";
                tempSensorType = 1;
            }
            else
            if (tempString.Contains("PT100"))
            {
                ConnectedTempTypeLabel.Text = "PT100";
                ConnectedTempTypeLabelFMULAB.Text = "PT100";
                tempSensorType = 2;
            }
            else
            {
                ConnectedTempTypeLabel.Text = "error";
                ConnectedTempTypeLabelFMULAB.Text = "error";
                tempSensorType = 3;
            }

            // With AUTO detection both combos show entry 2, whatever sensor was found. Otherwise
            // PT1000 maps to entry 1 and PT100 to entry 0. IO_Ttyp takes its text from
            // cB_TempTyp's items, so it shows the same wording.
            tempString = SendCmd("pg TDETECT");

            if (tempString.Contains("AUTO"))
            {
                cB_TempTyp.Text = cB_TempTyp.Items[2].ToString();
                IO_Ttyp.Text = cB_TempTyp.Items[2].ToString();
            }
            else
            {
                switch (tempSensorType)
                {
                    case 1:
                        {
                            cB_TempTyp.Text = cB_TempTyp.Items[1].ToString();
                            IO_Ttyp.Text = cB_TempTyp.Items[1].ToString();
                        }
                        break;
                    case 2:
                        {
                            cB_TempTyp.Text = cB_TempTyp.Items[0].ToString();
                            IO_Ttyp.Text = cB_TempTyp.Items[0].ToString();
                        }
                        break;
                    default:
                        {
                            cB_TempTyp.Text = "error";
                            IO_Ttyp.Text = "error";
                        }
                        break;
                }
            }

            unitData.cB_TempTyp = cB_TempTyp.Text;
            unitData.IO_Ttyp = IO_Ttyp.Text;
        }
        /// <summary>
        /// The source combo depends on the temperature option, as in SetTempComp. Again PT1000 is
        /// matched before PT100. Choosing AUTO writes only TDETECT=AUTO. Every other choice writes
        /// TDETECT=MAN and then TTYPE, and TTYPE is NONE when no sensor name matched.
        /// </summary>
        private void SetTempType()
        {
            string tempString1 = " ";
            bool setAuto = false;

            if (CheckOptionFct(OPT_TEMP) == 1)
            {
                if (IO_Ttyp.SelectedItem.ToString().Contains("PT1000"))
                {
                    tempString1 = "PT1000";
                }
                else
                if (IO_Ttyp.SelectedItem.ToString().Contains("PT100"))
                {
                    tempString1 = "PT100";
                }else
                if (IO_Ttyp.SelectedItem.ToString().Contains("AUTO"))
                {
                    setAuto = true;
                }
                else
                {
                    tempString1 = "NONE";
                }
            }
            else
            if (cB_TempTyp.SelectedItem.ToString().Contains("PT1000"))
            {
                tempString1 = "PT1000";
            }
            else
            if (cB_TempTyp.SelectedItem.ToString().Contains("PT100"))
            {
                tempString1 = "PT100";
            }else
            if (cB_TempTyp.SelectedItem.ToString().Contains("AUTO"))
            {
                setAuto = true;
            }
            else
            {
                tempString1 = "NONE";
            }

            if(setAuto)
            {
                SendParameterUpdate("TDETECT", "AUTO");
            }
            else
            {
                SendParameterUpdate("TDETECT", "MAN");
                SendParameterUpdate("TTYPE", tempString1);
            }

        }
        private void GetTempAlarmEnable()
        {
            string tempString = " ";
            tempString = SendCmd("pg tal");

            // ENABLE maps to entry 0 and DISABLE to entry 1. "DISABLE" does not contain "ENABLE",
            // so the order of the tests doesn't matter here.
            if (tempString.Contains("ENABLE"))
            {
                IO_TAL.Text = IO_TAL.Items[0].ToString();
            }
            else
            if (tempString.Contains("DISABLE"))
            {
                IO_TAL.Text = IO_TAL.Items[1].ToString();
            }
            else
            {
                IO_TAL.Text = "error";
            }

            unitData.IO_TAL = IO_TAL.Text;
        }
        private void SetTempAlarmEnable()
        {
            // Unlike the other setters, this one sends the selected item's text unchanged as the
            // tal value, so the item texts must be valid device keywords.
            SendParameterUpdate("tal", IO_TAL.SelectedItem.ToString());
        }
        private void GetTempUnit()
        {
            string tempString = " ";
            tempString = SendCmd("pg TUNIT");

            // The letters are tested in the order C, F, K against the whole reply. An unrecognised
            // reply shows "error" but still sets TemperaturEinheit to Kelvin, which keeps the
            // labels below consistent with GetTemperaturUnit.
            if (tempString.Contains("C"))
            {
                FMULAB_TEMP_UNIT.Text = FMULAB_TEMP_UNIT.Items[0].ToString();
                TemperaturEinheit = FMULAB_T_UNIT_C;
            }
            else
            if (tempString.Contains("F"))
            {
                FMULAB_TEMP_UNIT.Text = FMULAB_TEMP_UNIT.Items[1].ToString();
                TemperaturEinheit = FMULAB_T_UNIT_F;
            }
            else
            if (tempString.Contains("K"))
            {
                FMULAB_TEMP_UNIT.Text = FMULAB_TEMP_UNIT.Items[2].ToString();
                TemperaturEinheit = FMULAB_T_UNIT_K;
            }
            else
            {
                FMULAB_TEMP_UNIT.Text = "error";
                TemperaturEinheit = FMULAB_T_UNIT_K;
            }

            label102.Text = GetTemperaturUnit();
            label82.Text = GetTemperaturUnit();

            unitData.FMULAB_TEMP_UNIT = FMULAB_TEMP_UNIT.Text;
        }
        /// <summary>
        /// Sends C, F, K or NONE, then reads the unit back at once. The combo, the labels and
        /// TemperaturEinheit then show what the device accepted, not just what was selected.
        /// </summary>
        private void SetTempUnit()
        {
            string tempString = " ";
            if (FMULAB_TEMP_UNIT.SelectedItem.ToString().Contains("C"))
            {
                tempString = "C";
            }
            else
            if (FMULAB_TEMP_UNIT.SelectedItem.ToString().Contains("F"))
            {
                tempString = "F";
            }
            else
            if (FMULAB_TEMP_UNIT.SelectedItem.ToString().Contains("K"))
            {
                tempString = "K";
            }
            else
            {
                tempString = "NONE";
            }
                       
            SendParameterUpdate("TUNIT", tempString);
            GetTempUnit();
        }
        private string GetTemperaturUnit()
        {
            // Any value other than the C or F constant, the Kelvin constant included, shows "K".
            switch (TemperaturEinheit)
            {
                case FMULAB_T_UNIT_C:
                    return "°C";
                case FMULAB_T_UNIT_F:
                    return "°F";
                default:
                    return "K";
            }
        }
        private void GetTemperatur()
        {
            string tempString = " ";
            // Both flags stay set for the whole serial exchange and are cleared on the success
            // path and the failure path alike.
            taskRunning = true;
            unitTemperatur_running = true;
            try
            {
                // Exact match: only when the stored temperature-input setting is the text "ON" is
                // the measured value read with tmeas. Any other text, "error" included, uses temp.
                if (string.Compare("ON", unitData.IO_TONOFF) == 0)
                {
                    tempString = SendCmd("pg tmeas");
                }else
                {
                    tempString = SendCmd("pg temp");
                }

                unitTemperatur = double.Parse(tempString);
            }
            catch (Exception)
            {
                // A timeout or a reply that is no number ("error", "") leaves the temperature at 0.
                unitTemperatur = 0;
                taskRunning = false;
                unitTemperatur_running = false;
                return;
            }
            taskRunning = false;
            unitTemperatur_running = false;
        }
        private void UpdateTemperatur()
        {
            // ErrorAnalyzer sets ERROR_kabelbruch from error bit 0x400. While the bit is set, the
            // reading is hidden behind "--" and no stale number is shown.
            if(ERROR_kabelbruch)
            {
                rtb_botleft.Text = "--";
                return;
            }
            string tempString = unitTemperatur.ToString();
            // The number goes to AddDecPoint with 1 before the unit suffix from GetTemperaturUnit
            // is appended.
            tempString=AddDecPoint(tempString, 1);
            rtb_botleft.Text = tempString+GetTemperaturUnit();
        }
        private void GetLastWKD()
        {
            string tempString = SendCmd("pg wkd");

            // Only a reply of exactly six characters is formatted. A dot goes after every second
            // character except the last, so "abcdef" becomes "ab.cd.ef". The check i < Length is
            // what stops a trailing dot. Any other length stores "-".
            if(tempString.Length==6)
            {
                StringBuilder sb = new StringBuilder();
                int i = 0;
                foreach (char c in tempString)
                {
                    sb.Append(c);
                    if (++i % 2 == 0 && i < tempString.Length)
                        sb.Append('.');
                }
                unitData.lastWKD = sb.ToString();
                return;
            }
            else
            {
                unitData.lastWKD = "-";
                return;
            }
        }
        private void GetSAActionEnable()
        {
            string tempString = " ";
            tempString = SendCmd("pg AEE");

            // ENABLE maps to entry 0 and DISABLE to entry 1. An unmatched reply shows "error" in
            // the combo and in unitData.
            if (tempString.Contains("ENABLE"))
            {
                cB_SAActionEnable.Text = cB_SAActionEnable.Items[0].ToString();
            }
            else
            if (tempString.Contains("DISABLE"))
            {
                cB_SAActionEnable.Text = cB_SAActionEnable.Items[1].ToString();
            }
            else
            {
                cB_SAActionEnable.Text = "error";
            }

            unitData.SAActionEnable = cB_SAActionEnable.Text;
            
        }
        /// <summary>
        /// Anything not recognised as ENABLE or DISABLE is sent as ENABLE, so AEE is always
        /// written.
        /// </summary>
        private void SetSAActionEnable()
        {
            string tempString1 = " ";
            if (cB_SAActionEnable.SelectedItem.ToString().Contains("ENABLE"))
            {
                tempString1 = "ENABLE";
            }
            else
            if (cB_SAActionEnable.SelectedItem.ToString().Contains("DISABLE"))
            {
                tempString1 = "DISABLE";
            }
            else
            {
                tempString1 = "ENABLE";
            }

            SendParameterUpdate("AEE", tempString1);

        }
        private void GetSAEndAction()
        {
            string tempString = " ";
            tempString = SendCmd("pg AEA");

            // Same ENABLE/DISABLE mapping as GetSAActionEnable, for AEA.
            if (tempString.Contains("ENABLE"))
            {
                cB_SAEndAction.Text = cB_SAEndAction.Items[0].ToString();
            }
            else
            if (tempString.Contains("DISABLE"))
            {
                cB_SAEndAction.Text = cB_SAEndAction.Items[1].ToString();
            }
            else
            {
                cB_SAEndAction.Text = "error";
            }

            unitData.SAEndAction = cB_SAEndAction.Text;
        }
        /// <summary>
        /// As with AEE, an unrecognised selection falls back to ENABLE, so AEA is always written.
        /// </summary>
        private void SetSAEndAction()
        {
            string tempString1 = " ";
            if (cB_SAEndAction.SelectedItem.ToString().Contains("ENABLE"))
            {
                tempString1 = "ENABLE";
            }
            else
            if (cB_SAEndAction.SelectedItem.ToString().Contains("DISABLE"))
            {
                tempString1 = "DISABLE";
            }
            else
            {
                tempString1 = "ENABLE";
            }

            SendParameterUpdate("AEA", tempString1);

        }
        /// <summary>
        /// Function 1 (low active) shows the ON symbol when state is true. Any other function
        /// value, including the initial one before a read, uses the opposite image. For example,
        /// with function 2 a true state shows DIN_symbol_OFF.
        /// </summary>
        private void DisplayDinput(bool state)
        {
            if (unitDinputFunction == 1)
            {
                if (!state)
                {
                    DINpic.Image = FMUconf.Properties.Resources.DIN_symbol_OFF;
                }
                else
                {
                    DINpic.Image = FMUconf.Properties.Resources.DIN_symbol_ON;
                }
            }
            else
            {            //High Aktiv
                if (!state)
                {
                    DINpic.Image = FMUconf.Properties.Resources.DIN_symbol_ON;
                }
                else
                {
                    DINpic.Image = FMUconf.Properties.Resources.DIN_symbol_OFF;
                }
            }
        }
        private void UpdateDinput()
        {
            // ErrorAnalyzer sets unitDinputState to 1 when error bit 0x800 is set and to 2
            // otherwise. Any other value, such as one from before the first analysis, leaves the
            // picture unchanged.
            if (unitDinputState == 1)
            {
                DisplayDinput(true);
                return;
            }
            if (unitDinputState == 2)
            {
                DisplayDinput(false);
                return;
            }
        }
        private void GetErrorsServiceTimer()
        {
            string tempString = " ";
            taskRunning = true;
            unitErrors_running = true;
            // The three queries run in order, and each parsed value is stored as soon as it is
            // read. If a later query times out or can't be parsed, the earlier values stay updated
            // and the later ones keep their old values. Errors and warnings are hex, so a reply of
            // "0C" gives 12 (bits 0x04 and 0x08). The service timer is decimal.
            try
            {
                tempString = SendCmd("pg errors");
                unitErrors = Convert.ToUInt32(tempString, 16);

                tempString = SendCmd("pg warnings");
                unitWarnings = Convert.ToUInt32(tempString, 16);

                tempString = SendCmd("pg stact");
                serviceTimer = Convert.ToInt32(tempString, 10);
            }
            catch (TimeoutException)
            {
                taskRunning = false;
                unitErrors_running = false;
                return;
            }
            catch (FormatException)
            {
                taskRunning = false;
                unitErrors_running = false;
                return;
            }

            taskRunning = false;
            unitErrors_running = false;
        }
        private void ErrorAnalyzer()
        {
     
            // The list is cleared before BeginUpdate, and then one line is added per set bit. For
            // example, unitErrors 0x0C05 has bits 0x01, 0x04, 0x400 and 0x800 and gives HW Error,
            // Offset, Temp Sensor Cable Defect and Digital INPUT. Bits without a branch add
            // nothing.
            listBox_errors.Items.Clear();
            listBox_errors.BeginUpdate();

            if ((unitErrors & 0x01) == 0x01)
            {
                listBox_errors.Items.Add("HW Error");
            }
            if ((unitErrors & 0x02) == 0x02)
            {
                listBox_errors.Items.Add("Gradient");
            }
            if ((unitErrors & 0x04) == 0x04)
            {
                listBox_errors.Items.Add("Offset");
            }
            if ((unitErrors & 0x08) == 0x08)
            {
                listBox_errors.Items.Add("MeasRange Over");
            }
            if ((unitErrors & 0x10) == 0x10)
            {
                listBox_errors.Items.Add("MeasRange Under");
            }
            if ((unitErrors & 0x20) == 0x20)
            {
                listBox_errors.Items.Add("Temp Max Limit");
            }
            if ((unitErrors & 0x40) == 0x40)
            {
                listBox_errors.Items.Add("Temp Min Limit");
            }
            if ((unitErrors & 0x80) == 0x80)
            {
                listBox_errors.Items.Add("Temp MeasRange Over");
            }
            if ((unitErrors & 0x100) == 0x100)
            {
                listBox_errors.Items.Add("Temp MeasRange Under");
            }
            // Besides listing the error, this also drives UpdateTemperatur. The flag is cleared
            // again as soon as the bit drops.
            if ((unitErrors & 0x400) == 0x400)
            {
                listBox_errors.Items.Add("Temp Sensor Cable Defect");
                ERROR_kabelbruch = true;
            }
            else ERROR_kabelbruch = false;
            // The digital input's state travels in the error word. This sets unitDinputState,
            // which UpdateDinput turns into the symbol image.
            if ((unitErrors & 0x800) == 0x800)
            {
                unitDinputState = 1;
                listBox_errors.Items.Add("Digital INPUT");
            }
            else unitDinputState = 2;
            if ((unitErrors & 0x1000) == 0x1000)
            {
                listBox_errors.Items.Add("Temp Level");
            }
            if ((unitErrors & 0x2000) == 0x2000)
            {
                listBox_errors.Items.Add("Dos Monitoring");
            }

            listBox_errors.EndUpdate();

            listBox_warnings.Items.Clear();
            listBox_warnings.BeginUpdate();

            // Warnings use their own bit layout, so the same bit means something different here
            // than in the error word. For example, 0x01 is Gradient here but HW Error above.
            if ((unitWarnings & 0x01) == 0x01)
            {
                listBox_warnings.Items.Add("Gradient");
            }
            if ((unitWarnings & 0x02) == 0x02)
            {
                listBox_warnings.Items.Add("Offset");
            }
            if ((unitWarnings & 0x04) == 0x04)
            {
                listBox_warnings.Items.Add("CurrentRange Over");
            }
            if ((unitWarnings & 0x08) == 0x08)
            {
                listBox_warnings.Items.Add("CurrentRange Under");
            }
            if ((unitWarnings & 0x10) == 0x10)
            {
                listBox_warnings.Items.Add("HW Warning 1");
            }
            if ((unitWarnings & 0x20) == 0x20)
            {
                listBox_warnings.Items.Add("HW Warning 2");
            }
            if ((unitWarnings & 0x40) == 0x40)
            {
                listBox_warnings.Items.Add("HW Warning 3");
            }
            if ((unitWarnings & 0x100) == 0x100)
            {
                listBox_warnings.Items.Add("Invalid Time");
            }
            if ((unitWarnings & 0x200) == 0x200)
            {
                listBox_warnings.Items.Add("Service Timer");
            }

            listBox_warnings.EndUpdate();

            // Shows the service timer count last read in GetErrorsServiceTimer.
            mb_serviceTimer.Text = serviceTimer.ToString();
        }
        private void GetServiceTimer()
        {
            string tempString = " ";

            tempString = SendCmd("pg STENABLE");

            // Both service-timer combos take their wording from cBServiceTimer's items. On an
            // unrecognised reply only cBServiceTimer shows "error".
            if (tempString.Contains("ENABLE"))
            {
                cBServiceTimer.Text = cBServiceTimer.Items[0].ToString();
                cBFMULABServiceTimer.Text = cBServiceTimer.Items[0].ToString();
            }
            else
            if (tempString.Contains("DISABLE"))
            {
                cBServiceTimer.Text = cBServiceTimer.Items[1].ToString();
                cBFMULABServiceTimer.Text = cBServiceTimer.Items[1].ToString();
            }
            else
            {
                cBServiceTimer.Text = "error";
            }

            unitData.ServiceTimer = cBServiceTimer.Text;
        }
        private void SetServiceTimer()
        {
            string tempString1 = " ";

            // Unit types 59 and 60 read the FMULAB combo, and other types read the general one.
            // Any text that does not contain "ENABLE" is sent as DISABLE, and "DISABLE" itself
            // does not contain "ENABLE".
            if ((TypID == 59) || (TypID == 60))
            {
                if (cBFMULABServiceTimer.SelectedItem.ToString().Contains("ENABLE"))
                {
                    tempString1 = "ENABLE";
                }
                else
                {
                    tempString1 = "DISABLE";
                }
            }
            else
            {
                if (cBServiceTimer.SelectedItem.ToString().Contains("ENABLE"))
                {
                    tempString1 = "ENABLE";
                }
                else
                {
                    tempString1 = "DISABLE";
                }
            }
            SendParameterUpdate("STENABLE", tempString1);
    
        }
        private string GetSwVersion()
        {
            string tempString = " ";
            int saveTimeout = 0;

            // This query writes the port directly instead of using SendCmd. It waits a fixed 500
            // ms and takes whatever has arrived by then. The caller's ReadTimeout is put back
            // before returning.
            saveTimeout = serialPort1.ReadTimeout;
            serialPort1.ReadTimeout = 500;

            serialPort1.Write("v\r");
            Delay(500);
            tempString = serialPort1.ReadExisting();
            
            // The raw reply goes through RemoveTailString with "b" and loses every CR and LF. Then
            // RemoveFromIndexTillStart with the "SWVersion:" marker produces the returned text.
            tempString = RemoveTailString(tempString, "b");
            tempString = tempString.Replace("\r", "");
            tempString = tempString.Replace("\n", "");
            tempString = RemoveFromIndexTillStart(tempString, "SWVersion:");

            serialPort1.ReadTimeout = saveTimeout;
            return tempString;
        }
        private void CheckBtParameters()
        {
            // The hardware option is checked first. Without it, the Bluetooth group boxes are
            // hidden and the option-key entry is locked with a red "NOT AVAILABLE", so the later
            // queries are never sent.
            GetBtHwOptionAvailability();
            if (!bt_hw_option_availabe)
            {
                gb_bt.Visible = false;
                mb_btoptionKey.Mask = "";
                mb_btoptionKey.Text = "NOT AVAILABLE";
                mb_btoptionKey.Enabled = false;
                mb_btoptionKey.BackColor = Color.Red;
                button_btkey.Enabled = false;

                FMULAB_bt_box.Visible = false;

                return;
            }
            // When the hardware is present but Bluetooth isn't available, this method changes no
            // controls. Only the available case reads pin, name, MAC and power and marks the key
            // as activated.
            GetBtAvailability();
            if (bt_availabe)
            {
                unitData.btpin = SendCmd("pg BTPIN");
                unitData.btname = SendCmd("pg BTNAME");
                unitData.btmac = SendCmd("pg BTMAC");
                GetBTpower();

                gb_bt.Visible = true;
                mb_btoptionKey.Mask = "";
                mb_btoptionKey.Text = "ACTIVATED";
                mb_btoptionKey.Enabled = false;
                mb_btoptionKey.BackColor = Color.SpringGreen;
                button_btkey.Enabled = false;
            }

        }
        private void CheckIpParameters()
        {
            // The LAN address, gateway and netmask are read only when the IP option reports 1;
            // otherwise the IP group is hidden and unitData's LAN fields are left as they were.
            if(CheckOptionFct(OPT_IP)==1)
            {
                unitData.lan_ip = SendCmd("pg LANIP");
                unitData.lan_gw = SendCmd("pg LANGW");
                unitData.lan_nmask = SendCmd("pg LANNM");

                gb_ip.Visible = true;
            }
            else
            {
                gb_ip.Visible = false;
            }
        }
        private void ResetUnit()
        {
            // The reset command is written straight to the port. The 4000 ms Delay passes before
            // CheckAutoDetectAfterReset runs.
            serialPort1.Write("xx\r");
            Delay(4000);
            CheckAutoDetectAfterReset();
        }
      
    }

}
