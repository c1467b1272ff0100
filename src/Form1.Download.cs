/*
 * Reads the connected unit's settings over the serial link with text commands, mostly "pg" queries
 * through SendCmd, stores the answers in unitData or FLPData, and reshapes the form to match the
 * unit. Download_data serves general units and Download_data_FMU_LAB serves the lab variant. Each
 * first reads the software version and TypID, then builds the tab pages from the adapter type
 * returned by CheckadapterType and shows or hides controls before reading the remaining values.
 * Both depend on tabsEnabled so pages are inserted only once, and both count progress_readbuffer
 * down from its Maximum to 0. ButtonUpload_Click writes changes back and downloads again if a
 * reset was needed, and Flp_download_Click copies and reads the indexed values shown by
 * UpdateFlpTable.
 */
namespace SimpleSerial
{
	using System;
	using System.Collections.Generic;
	using System.Diagnostics;
	using System.Drawing;
	using System.IO.Ports;
	using System.Threading;
	using System.Windows.Forms;

	public partial class Form1 : Form
	{
		/// <summary>
		/// Downloads all data for a non-lab unit in three stages: guard checks and basic reads,
		/// then the tab layout chosen by adapter type, then every remaining parameter. Counting
		/// only the decrements in this file, the longest path is a pH unit with the 5.2.0 features,
		/// current output and the temperature option, at 41 steps; progress_readbuffer.Maximum must
		/// be at least that, because Value cannot go below the bar's minimum.
		/// </summary>
		private void Download_data()
		{
			#region Intialisierung
			// With no unit attached, timer1 is switched off as well, so it does not keep firing
			// against a missing connection while the message box is shown.
			if (UnitConnected == false)
			{
				timer1.Enabled = false; MessageBox.Show("Please connect to device.", "INFO", MessageBoxButtons.OK, MessageBoxIcon.Information);// Icon.Information
				return;
			}
			// b_download.Enabled doubles as a busy flag. It is cleared below and set again only by
			// other code, such as ButtonUpload_Click, so a second call made while a download is
			// running returns here.
			if (b_download.Enabled == false)
				return;

			tb_measB.Visible = false;
			tb_measC.Visible = false;
			gB_IO_Temp.Visible = false;
			gB_IO_IO.Visible = false;

			FMUerrLVL.Visible = true;// Anzeige Gerr-Wert
			FMUwarLVL.Visible = true;// Anzeige Gwar-Wert

			b_download.Enabled = false;
			buttonUpload.Enabled = false;
			cunittype.Enabled = true;
			tb_language.Enabled = true;

			// The bar starts full and each read takes one step off, so it empties as the download
			// proceeds; it is forced to 0 at the end whatever count remains.
			progress_readbuffer.Value = progress_readbuffer.Maximum;
			
			// Version, TypID and OptionID are read before the tab layout because the switch below
			// branches on TypID, OptionID and SWversion.
			unitData.sw_version = GetSwVersion();  progress_readbuffer.Value--;
			// Units with TypID 55 or 56 cannot have their language edited, so the box enabled a
			// few lines above is disabled again.
			GetTypID(); if (TypID == 55) tb_language.Enabled = false; if (TypID == 56) tb_language.Enabled = false;
			GetOptionID();
    
			MoveModeDisplayUnderMeasWindow();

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
			#endregion Intialisierung
			
			#region Füllen der Datenbox
			// Adapter code 1 gets every page plus the FLP menu items, codes 3 and 4 get the OEM
			// layout, code 5 the Bluetooth layout, and any other code the config layout. Codes 1,
			// 3 and 4 call UnitType, while the rest call UnitTypeOEM.
			switch (CheckadapterType())
			{
				case 1: // Debug
					UnitType();// read if unit is (1) pH (2) ORP (3) LF
					// Pages are inserted only while tabsEnabled is false, so a repeated download
					// keeps the existing tabs. The Insert indices run from 0 upward, so call order
					// is tab order. For example, SWversion 6 with OPTION_IO gives digID,
					// CalibData, SW-Config, Daten, Settings, PVGRA, Misc and IO at 0 to 7.
					if (tabsEnabled == false)
					{
						tabControl1.TabPages.Insert(0, tabPage10); // digID
						tabControl1.TabPages.Insert(1, tabPage2); // CalibData
						tabControl1.TabPages.Insert(2, tabPage3); // SW-Config
						tabControl1.TabPages.Insert(3, tabPage1); // Daten
						tabControl1.TabPages.Insert(4, tabPage4); // Settings
						// From software version 6 the PVGRA page sits before Misc, so Misc and IO
						// each move up one index compared with the else branch.
						if (SWversion >= 6)
						{
							tabControl1.TabPages.Insert(5, tabPage11); // PVGRA
							tabControl1.TabPages.Insert(6, tabPage6); // Misc
							// OPTION_IO, OPTION_CT and OPTION_IP all bring in the same IO page at
							// the same index.
							if ((OptionID == OPTION_IO) || (OptionID == OPTION_CT))
								tabControl1.TabPages.Insert(7, tabPage9);// IO
							if (OptionID == OPTION_IP)
								tabControl1.TabPages.Insert(7, tabPage9);// IO
						}
						else
						{
							tabControl1.TabPages.Insert(5, tabPage6); // Misc
							if ((OptionID == OPTION_IO) || (OptionID == OPTION_CT))
								tabControl1.TabPages.Insert(6, tabPage9);// IO
							if (OptionID == OPTION_IP)
								tabControl1.TabPages.Insert(6, tabPage9);// IO
						}
						tabsEnabled = true;
					}
					openFLPToolStripMenuItem.Enabled = true;
					openFLPToolStripMenuItem.Visible = true;
					saveFLPToolStripMenuItem.Enabled = true;
					saveFLPToolStripMenuItem.Visible = true;
					toolStripStatusLabel_adaptertype.Text = "Debug User";
					break;
				case 3: // OEM
				case 4:
					UnitType();// read if unit is (1) pH (2) ORP (3) LF
					if (tabsEnabled == false)
					{
						// Control
						tabControl1.TabPages.Insert(0, tabPage10);// digID
						tabControl1.TabPages.Insert(1, tabPage2); // CalibData
						tabControl1.TabPages.Insert(2, tabPage3); // SW-Config
						tabControl1.TabPages.Insert(3, tabPage1); // Daten
						// In the OEM layout, TypID 55 gets Misc and the optional IO page but no
						// PVGRA, and TypID 56 gets only SP-Config. Both lock the unit type box
						// because their type is fixed.
						if (TypID == 55)
						{
							tabControl1.TabPages.Insert(4, tabPage6); // Misc
							if ((OptionID == OPTION_IO) || (OptionID == OPTION_CT))
								tabControl1.TabPages.Insert(5, tabPage9);// IO
							cunittype.Enabled = false;
						}
						else if (TypID == 56)
						{
							tabControl1.TabPages.Insert(4, tabPage5); // SP-Config
							cunittype.Enabled = false;
						}
						else
							if (SWversion >= 6)
						{
							// All other OEM units follow the same version-dependent order as the
							// debug layout, only without the Settings page.
							tabControl1.TabPages.Insert(4, tabPage11); // PVGRA
							tabControl1.TabPages.Insert(5, tabPage6); // Misc
							if ((OptionID == OPTION_IO) || (OptionID == OPTION_CT))
								tabControl1.TabPages.Insert(6, tabPage9);// IO
							if (OptionID == OPTION_IP)
								tabControl1.TabPages.Insert(6, tabPage9);// IO
						}
						else
						{
							tabControl1.TabPages.Insert(4, tabPage6); // Misc
							if ((OptionID == OPTION_IO) || (OptionID == OPTION_CT))
								tabControl1.TabPages.Insert(5, tabPage9);// IO
							if (OptionID == OPTION_IP)
								tabControl1.TabPages.Insert(5, tabPage9);// IO
						}
						tabsEnabled = true;
					}
					toolStripStatusLabel_adaptertype.Text = "OEM User";
					break;
				case 5: // bt-user
					// Bluetooth users get a read-only view. FLP download and upload, the upload
					// button and the whole Bluetooth group box are disabled.
					UnitTypeOEM();// read if unit is (1) pH (2) ORP (3) LF
					flp_download.Enabled = false;
					flp_upload.Enabled = false;
					buttonUpload.Enabled = false;
					gb_bt.Enabled = false; // disable the complete group box
					// disable FLP open/upload
					openFLPToolStripMenuItem.Enabled = false;
					openFLPToolStripMenuItem.Visible = false;
					saveFLPToolStripMenuItem.Enabled = false;
					saveFLPToolStripMenuItem.Visible = false;

					if (tabsEnabled == false)
					{
						// Control
						tabControl1.TabPages.Insert(0, tabPage10);// digID
						tabControl1.TabPages.Insert(1, tabPage2); // CalibData
						// The Bluetooth layout has no Daten page, so every page after CalibData
						// sits one index lower than in the OEM layout.
						if (TypID == 55)
						{
							tabControl1.TabPages.Insert(2, tabPage6); // Misc
							if ((OptionID == OPTION_IO) || (OptionID == OPTION_CT))
								tabControl1.TabPages.Insert(3, tabPage9);// IO
							cunittype.Enabled = false;
							// TypID 55 and 56 also hide the temperature, T_C and misc displays
							// made visible earlier. These hides sit inside the tabsEnabled guard,
							// so they apply only on the download that first builds the tabs.
							tb_tc.Visible = false;      label_T_C.Visible = false;
							label_Temperatur.Visible = false;
							labelTempEinheit.Visible = false;
							tb_temp.Visible = false;
							groupBox10_misc.Visible = false;
						}
						else if (TypID == 56)
						{
							tabControl1.TabPages.Insert(2, tabPage5); // SP-Config
							cunittype.Enabled = false;
							tb_tc.Visible = false;      label_T_C.Visible = false;
							label_Temperatur.Visible = false;
							labelTempEinheit.Visible = false;
							tb_temp.Visible = false;
							groupBox10_misc.Visible = false;
						}
						else
						{
						// For other type IDs, SW-Config takes index 2 and the version-dependent
						// pages follow it.
						tabControl1.TabPages.Insert(2, tabPage3); // SW-Config
						if (SWversion >= 6)
						{
							tabControl1.TabPages.Insert(3, tabPage11); // PVGRA
							tabControl1.TabPages.Insert(4, tabPage6); // Misc
							if ((OptionID == OPTION_IO) || (OptionID == OPTION_CT))
								tabControl1.TabPages.Insert(5, tabPage9);// IO
							if (OptionID == OPTION_IP)
								tabControl1.TabPages.Insert(5, tabPage9);// IO
						}
						else
						{
							tabControl1.TabPages.Insert(3, tabPage6); // Misc
							if ((OptionID == OPTION_IO) || (OptionID == OPTION_CT))
								tabControl1.TabPages.Insert(4, tabPage9);// IO
							if (OptionID == OPTION_IP)
								tabControl1.TabPages.Insert(4, tabPage9);// IO
						}
						}
						tabsEnabled = true;
					}
					tabControl1.TabPages.Remove(tabPage1);      // remove tabpages DATA, because here is the source of comm error when connection bt is slow
					toolStripStatusLabel_adaptertype.Text = "Bluetooth user";
					break;
				default: // all others users
					// The config layout matches the Bluetooth one page for page. It differs in
					// that the upload button and the Bluetooth group box are not touched here,
					// although the upload button was already disabled during initialisation.
					UnitTypeOEM();// read if unit is (1) pH (2) ORP (3) LF
					flp_download.Enabled = false;
					flp_upload.Enabled = false;

					// disable FLP open/upload
					openFLPToolStripMenuItem.Enabled = false;
					openFLPToolStripMenuItem.Visible = false;
					saveFLPToolStripMenuItem.Enabled = false;
					saveFLPToolStripMenuItem.Visible = false;
					if (tabsEnabled == false)
					{
						// Control
						tabControl1.TabPages.Insert(0, tabPage10);// digID
						tabControl1.TabPages.Insert(1, tabPage2); // CalibData
						if (TypID == 55)
						{
							tabControl1.TabPages.Insert(2, tabPage6); // Misc
							if ((OptionID == OPTION_IO) || (OptionID == OPTION_CT))
								tabControl1.TabPages.Insert(3, tabPage9);// IO
							cunittype.Enabled = false;
							tb_tc.Visible = false;      label_T_C.Visible = false;
							label_Temperatur.Visible = false;
							labelTempEinheit.Visible = false;
							tb_temp.Visible = false;
							groupBox10_misc.Visible = false;
						}
						else if (TypID == 56)
						{
							tabControl1.TabPages.Insert(2, tabPage5); // SP-Config
							cunittype.Enabled = false;
							tb_tc.Visible = false;      label_T_C.Visible = false;
							label_Temperatur.Visible = false;
							labelTempEinheit.Visible = false;
							tb_temp.Visible = false;
							groupBox10_misc.Visible = false;
						}
						else
						{
							tabControl1.TabPages.Insert(2, tabPage3); // SW-Config
							if (SWversion >= 6)
							{
								tabControl1.TabPages.Insert(3, tabPage11); // PVGRA
								tabControl1.TabPages.Insert(4, tabPage6); // Misc
								if ((OptionID == OPTION_IO) || (OptionID == OPTION_CT))
									tabControl1.TabPages.Insert(5, tabPage9);// IO
								if (OptionID == OPTION_IP)
									tabControl1.TabPages.Insert(5, tabPage9);// IO
							}
							else
							{
								tabControl1.TabPages.Insert(3, tabPage6); // Misc
								if ((OptionID == OPTION_IO) || (OptionID == OPTION_CT))
									tabControl1.TabPages.Insert(4, tabPage9);// IO
								if (OptionID == OPTION_IP)
									tabControl1.TabPages.Insert(4, tabPage9);// IO
							}
						}
						tabsEnabled = true;
					}
					tabControl1.TabPages.Remove(tabPage1);      // remove tabpages DATA, because here is the source of comm error when connection bt is slow
					toolStripStatusLabel_adaptertype.Text = "Config User";
					break;
			}
			#endregion Füllen der Datenbox

			#region Füllen der weiteren Bereiche
			// The three options share one routine, which checks the OPT_TEMP and OPT_IO function
			// bits itself. It runs after the switch so unitType has already been set by UnitType
			// or UnitTypeOEM.
			switch (OptionID)
			{
				case OPTION_IO:
					Download_data_OPTION_IO(); // GPIO
					break;
				case OPTION_CT:
					Download_data_OPTION_IO(); // GPIO 
					break;
				case OPTION_IP:
					Download_data_OPTION_IO(); // Temp.
					break;
			}
			// Units are set only after the switch, once the unit type is known.
			SetEinheit();// set pH, pOrP, µS, mS...
			unitData.serial = SendCmd("pg serial"); progress_readbuffer.Value--;
            

			GetOpMode(); progress_readbuffer.Value--;
			GetFlpVersion();
			GetLanguage();
			progress_readbuffer.Value--;
			unitData.usrtxt = SendCmd("pg usrtxt"); progress_readbuffer.Value--;
			GetDisplayIntensity(); progress_readbuffer.Value--;

			unitData.spup = SendCmd("pg SPUP"); progress_readbuffer.Value--;
			unitData.splow = SendCmd("pg SPLOW"); progress_readbuffer.Value--;
			unitData.hyst = SendCmd("pg sphyst"); progress_readbuffer.Value--;
			unitData.respdelay = SendCmd("pg respdelay"); progress_readbuffer.Value--;

			unitData.cal1 = SendCmd("pg cal1"); progress_readbuffer.Value--;
			unitData.cal2 = SendCmd("pg cal2"); progress_readbuffer.Value--;
			unitData.ib = SendCmd("pg ib"); progress_readbuffer.Value--;
			unitData.ie = SendCmd("pg ie"); progress_readbuffer.Value--;
			// The self-acting controls are enabled and read only when VerifySWVersionCompatibility
			// accepts "5.2.0". Otherwise the three controls stay disabled and unitData.SATime is
			// not refreshed.
			if (VerifySWVersionCompatibility("5.2.0") == true)
			{
				// Control
				cB_SAActionEnable.Enabled = true;
				cB_SAEndAction.Enabled = true;
				mB_SATime.Enabled = true;

				GetSAActionEnable();
				progress_readbuffer.Value--;
				GetSAEndAction();
				progress_readbuffer.Value--;
				unitData.SATime = SendCmd("pg aet");
				progress_readbuffer.Value--;
			}
			else
			{
				// Control
				cB_SAActionEnable.Enabled = false;
				cB_SAEndAction.Enabled = false;
				mB_SATime.Enabled = false;
			}

			CheckBtParameters(); progress_readbuffer.Value--;
			CheckIpParameters(); progress_readbuffer.Value--;

			// The unit type decides which commands fill grad_akt and offset_akt. pH uses the plain
			// names, ORP uses the percent and millivolt variants, and any other type is treated as
			// LF and reads the actual and aged values, with the labels changed to match.
			if (unitType == Device_ph) // ph
			{
				// Control
				label32.Text = "Gradient";
				tb_grad_akt.Text = "Gradient";
				label34.Text = "real Offset";
				tb_offset_akt.Text = "real Offset";
				unitData.grad_akt = SendCmd("pg grad_akt"); progress_readbuffer.Value--;
				unitData.offset_akt = SendCmd("pg offset_akt"); progress_readbuffer.Value--;
			}
			else if (unitType == Device_redox) // orp
			{
				// Control
				label32.Text = "Gradient";
				tb_grad_akt.Text = "Gradient";
				label34.Text = "real Offset";
				tb_offset_akt.Text = "real Offset";
				unitData.grad_akt = SendCmd("pg GRAD_AKT_PROZ"); progress_readbuffer.Value--;
				unitData.offset_akt = SendCmd("pg OFFSET_AKT_MV"); progress_readbuffer.Value--;
			}
			else //lf
			{
				// Control
				label32.Text = "C Actual";
				tb_grad_akt.Text = "C";
				label34.Text = "C Aging";
				tb_offset_akt.Text = "C";
				unitData.grad_akt = SendCmd("pg LF_AKT"); progress_readbuffer.Value--;
				unitData.offset_akt = SendCmd("pg LF_ALT"); progress_readbuffer.Value--;
			}

			// ORP units skip the temperature read and hide its display; every other type reads "pg
			// temp".
			if (unitType != Device_redox)
			{
				unitData.temp = SendCmd("pg temp"); progress_readbuffer.Value--;
			}

			else
			{
				// Control
				tb_temp.Visible = false;
				label_Temperatur.Visible = false;
				labelTempEinheit.Visible = false;
			}

			unitData.warGmax = SendCmd("pg GMAXW"); progress_readbuffer.Value--;
			unitData.warGmin = SendCmd("pg GMINW"); progress_readbuffer.Value--;
			unitData.errGmax = SendCmd("pg GMAXE"); progress_readbuffer.Value--;
			unitData.errGmin = SendCmd("pg GMINE"); progress_readbuffer.Value--;
			// LF units read the tc value and have no offset limits, so the four offset boxes and
			// their labels are hidden. Other units show them and read the four offset limits, four
			// more steps than the LF path.
			if (unitType == Device_LF) // LF
			{
				unitData.tc = SendCmd("pg tc"); progress_readbuffer.Value--;
				// Control
				boxWarOffsetMin.Visible = false;
				boxWarOffsetMax.Visible = false;
				boxErrOffsetMin.Visible = false;
				boxErrOffsetMax.Visible = false;

				// Control
				label134.Visible = false;
				label141.Visible = false;
				label126.Visible = false;
				label127.Visible = false;
			}
			else
			{
				// Control
				tb_tc.Visible = false;
				label_T_C.Visible = false;
				boxWarOffsetMin.Visible = true;
				boxWarOffsetMax.Visible = true;
				boxErrOffsetMin.Visible = true;
				boxErrOffsetMax.Visible = true;
				label134.Visible = true;
				label141.Visible = true;
				label126.Visible = true;
				label127.Visible = true;
				unitData.warOmax = SendCmd("pg OMAXW"); progress_readbuffer.Value--;
				unitData.warOmin = SendCmd("pg OMINW"); progress_readbuffer.Value--;
				unitData.errOmax = SendCmd("pg OMAXE"); progress_readbuffer.Value--;
				unitData.errOmin = SendCmd("pg OMINE"); progress_readbuffer.Value--;
			}
			GetOpModeStore(); progress_readbuffer.Value--;
			GetSwLogic(); progress_readbuffer.Value--;
			GetSwIndicator(); progress_readbuffer.Value--;

			GetServiceTimer(); progress_readbuffer.Value--;
			unitData.ServiceTimerTime = SendCmd("pg st"); progress_readbuffer.Value--;

			// The current-output group and its three reads are shown only when CheckOptionFct
			// reports OPT_CURRENT_OUT as 1.
			if (CheckOptionFct(OPT_CURRENT_OUT) == 1)
			{
				// Control
				gb_co.Visible = true;

				GetStromFunktion(); progress_readbuffer.Value--;
				GetManWarning(); progress_readbuffer.Value--;
				GetWarningCurrentIndicator(); progress_readbuffer.Value--;
			}
			else
			{
				// Control
				gb_co.Visible = false;
			}
			// This last decrement covers GetTimeValueWindowsFMU, which is called next.
			progress_readbuffer.Value--;
			GetTimeValueWindowsFMU();
			#endregion Füllen der weiteren Bereiche

			// Resetting to 0 empties the bar however many steps the chosen path used.
			progress_readbuffer.Value = 0;
		}

		/// <summary>
		/// Downloads a lab unit, with TypID 59 handled on upload. Unlike Download_data it hides the
		/// Bluetooth, IP, current-output and state machine controls, fixes the unit type to
		/// "FMU_LAB", and reads calibration and limits for both measurement sets. Counting only
		/// this file's decrements, a full run takes 37 steps off progress_readbuffer.
		/// </summary>
		private void Download_data_FMU_LAB()
		{
			#region Intialisierung
			if (UnitConnected == false)
			{
				timer1.Enabled = false; MessageBox.Show("Please connect to device.", "INFO", MessageBoxButtons.OK, MessageBoxIcon.Information);// Icon.Information
				return;
			}
			if (b_download.Enabled == false)
				return;

			gb_bt.Visible = false;
			gb_ip.Visible = false;
			gb_co.Visible = false;
			groupBox5.Visible = false;      // statemachine
			label29.Visible = false;
			swIndicator.Visible = false;
			label33.Visible = false;
			swLogic.Visible = false;
			label31.Visible = false;
			opModeStore.Visible = false;

            // The unit type is written to both the combo box and unitData, then locked, so the lab
            // variant does not depend on UnitType.
            cunittype.Text = "FMU_LAB";
            unitData.unittype = cunittype.Text;
            cunittype.Enabled = false;

            FMULAB_warPH.Visible = true;
            FMULAB_errPH.Visible = true;
            FMULAB_warORP.Visible = true;
            FMULAB_errORP.Visible = true;
            // These defaults need at least four entries in each measurement combo box and one in
            // cB_TempKomp, otherwise indexing Items throws. The values read later by GetMeasA and
            // its siblings may replace them.
            cB_measA.Text = cB_measA.Items[3].ToString();
            cB_measB.Text = cB_measB.Items[3].ToString();
            cB_measC.Text = cB_measC.Items[3].ToString();
            measType1.Visible = true;
            measType2.Visible = true;
            measType3.Visible = true;
            cB_TempKomp.Text = cB_TempKomp.Items[0].ToString();

            // "100" is only a starting value for the number of points; no command in this method
            // reads it from the unit.
            measPoints.Text = "100";

			b_download.Enabled = false;
			buttonUpload.Enabled = false;
            
            progress_readbuffer.Value = progress_readbuffer.Maximum;

            unitData.sw_version = GetSwVersion(); progress_readbuffer.Value--;
			// TypID 59 joins 55 and 56 in locking the language box, but tb_language is enabled
			// again unconditionally after GetLanguage further down.
			GetTypID(); if (TypID == 55) tb_language.Enabled = false; if (TypID == 56) tb_language.Enabled = false; if (TypID == 59) tb_language.Enabled = false;

			MoveModeDisplayUnderMeasWindow();

			tb_temp.Visible = true;
			label_Temperatur.Visible = true;
			labelTempEinheit.Visible = true;

			toolStripStatusLabel_adaptertype.Visible = true;

			openFLPToolStripMenuItem.Enabled = false;
			openFLPToolStripMenuItem.Visible = false;
			saveFLPToolStripMenuItem.Enabled = false;
			saveFLPToolStripMenuItem.Visible = false;
			#endregion Intialisierung
			
			#region Füllen der Datenbox
			// Debug and config users get both measurement data pages, and only debug users get
			// Settings and the FLP menu items. OEM users instead get CalibData and the combined
			// pH-ORP data page.
			switch (CheckadapterType())
            {
				case 1: // Debug
					if (tabsEnabled == false)
					{
                        // Control
                        tabControl1.TabPages.Insert(0, tabPage8); // PHCNDDATA
                        tabControl1.TabPages.Insert(1, tabPage7); // ORPData
                        tabControl1.TabPages.Insert(2, tabPage3); // SW-Config
                        tabControl1.TabPages.Insert(3, tabPage4); // Settings
                        tabControl1.TabPages.Insert(4, tabPage6); // Misc
                        tabsEnabled = true;
					}
					openFLPToolStripMenuItem.Enabled = true;
					openFLPToolStripMenuItem.Visible = true;
					saveFLPToolStripMenuItem.Enabled = true;
					saveFLPToolStripMenuItem.Visible = true;
					toolStripStatusLabel_adaptertype.Text = "Debug User";
					break;
				case 3: // OEM
				case 4:
					if (tabsEnabled == false)
					{
                        // Control
                        tabControl1.TabPages.Insert(0, tabPage2); // CalibData
                        tabControl1.TabPages.Insert(1, tabPage3); // SW-Config
                        tabControl1.TabPages.Insert(2, tabPage1); // pH-Orp Daten
                        tabControl1.TabPages.Insert(3, tabPage6); // bt + IO-Misc
                        tabsEnabled = true;
					}
					toolStripStatusLabel_adaptertype.Text = "OEM User";
					break;

				case 2: // config user
				default: // all others users
					if (tabsEnabled == false)
					{
                        // Control
                        tabControl1.TabPages.Insert(0, tabPage8); // PHCNDDATA
                        tabControl1.TabPages.Insert(1, tabPage7); // ORPData
                        tabControl1.TabPages.Insert(2, tabPage3); // SW-Config
                        tabControl1.TabPages.Insert(3, tabPage6); // bt-misc
                        tabsEnabled = true;
					}
					toolStripStatusLabel_adaptertype.Text = "Config User";
					break;
			}
			#endregion Füllen der Datenbox

			#region Füllen der weiteren Bereiche
			SetEinheit();// set pH, pOrP, µS, mS...
			
			unitData.serial = SendCmd("pg serial"); progress_readbuffer.Value--;
			GetOpMode(); progress_readbuffer.Value--;
			GetFlpVersion();
			GetLanguage();
			tb_language.Enabled = true;
			progress_readbuffer.Value--;
			unitData.usrtxt = SendCmd("pg usrtxt"); progress_readbuffer.Value--;
			GetLastWKD(); progress_readbuffer.Value--;
			GetDisplayIntensity(); progress_readbuffer.Value--;

			// Both measurement sets are read here: cal1 and cal2 for the first, and the "_orp"
			// commands for the second.
			unitData.cal1 = SendCmd("pg cal1"); progress_readbuffer.Value--;
			unitData.cal2 = SendCmd("pg cal2"); progress_readbuffer.Value--;
			unitData.cal1_orp = SendCmd("pg cal1_orp"); progress_readbuffer.Value--;
			unitData.cal2_orp = SendCmd("pg cal2_orp"); progress_readbuffer.Value--;

			CheckBtParameters(); progress_readbuffer.Value--;
			CheckIpParameters(); progress_readbuffer.Value--;
            
            unitData.grad_akt = SendCmd("pg grad_akt"); progress_readbuffer.Value--;
            unitData.offset_akt = SendCmd("pg offset_akt"); progress_readbuffer.Value--;
            unitData.grad_akt_orp = SendCmd("pg GRAD_AKT_PROZ"); progress_readbuffer.Value--;
            unitData.offset_akt_orp = SendCmd("pg OFFSET_AKT_MV"); progress_readbuffer.Value--;

			// Sixteen limit reads follow, eight with suffix P and eight with suffix R. Each stores
			// into the unitData field with the same suffix, in the order warning max, warning min,
			// error max, error min for G and then for O.
			unitData.warGmaxP = SendCmd("pg GMAXWP"); progress_readbuffer.Value--;
			unitData.warGminP = SendCmd("pg GMINWP"); progress_readbuffer.Value--;
			unitData.errGmaxP = SendCmd("pg GMAXEP"); progress_readbuffer.Value--;
			unitData.errGminP = SendCmd("pg GMINEP"); progress_readbuffer.Value--;
			unitData.warOmaxP = SendCmd("pg OMAXWP"); progress_readbuffer.Value--;
			unitData.warOminP = SendCmd("pg OMINWP"); progress_readbuffer.Value--;
			unitData.errOmaxP = SendCmd("pg OMAXEP"); progress_readbuffer.Value--;
			unitData.errOminP = SendCmd("pg OMINEP"); progress_readbuffer.Value--;
			unitData.warGmaxR = SendCmd("pg GMAXWR"); progress_readbuffer.Value--;
			unitData.warGminR = SendCmd("pg GMINWR"); progress_readbuffer.Value--;
			unitData.errGmaxR = SendCmd("pg GMAXER"); progress_readbuffer.Value--;
			unitData.errGminR = SendCmd("pg GMINER"); progress_readbuffer.Value--;
			unitData.warOmaxR = SendCmd("pg OMAXWR"); progress_readbuffer.Value--;
			unitData.warOminR = SendCmd("pg OMINWR"); progress_readbuffer.Value--;
			unitData.errOmaxR = SendCmd("pg OMAXER"); progress_readbuffer.Value--;
			unitData.errOminR = SendCmd("pg OMINER"); progress_readbuffer.Value--;
            // These getters do not decrement progress_readbuffer here, so they add no steps to the
            // 37.
            GetMeasA();
            GetMeasB();
            GetMeasC();
            GetTempComp();
            GetTempType();
            GetTempUnit();
            unitData.IO_Toffset = SendCmd("pg TOSET"); progress_readbuffer.Value--;
            // In this variant the "pg temp" answer is stored in FMULAB_TEMP_COMP, not in
            // unitData.temp as in Download_data.
            unitData.FMULAB_TEMP_COMP = SendCmd("pg temp"); progress_readbuffer.Value--;

			GetServiceTimer(); progress_readbuffer.Value--;
			unitData.ServiceTimerTime = SendCmd("pg st"); progress_readbuffer.Value--;

			GetTimeValueWindowsFMU();
			#endregion Füllen der weiteren Bereiche

			progress_readbuffer.Value = 0;
            // The measurement charts are configured last, after every value above has been read
            // and the bar reset.
            FMULABconfigureMeasCharts();
		}

		/// <summary>
		/// Reads the temperature option and digital input values, each only when CheckOptionFct
		/// returns 1 for its bit, so either, both or neither may run. It reads unitType, so the
		/// unit type must already be set when it is called.
		/// </summary>
		private void Download_data_OPTION_IO()
		{
			#region gpio
			if (CheckOptionFct(OPT_TEMP) == 1) // alarm data
			{
				// Of the temperature reads, only TLVL and THYST take a step off the progress bar.
				unitData.IO_Toffset = SendCmd("pg TOSET");
				GetComparatorDirection();
				GetTempType();
				GetTempComp();
				GetTempAlarmEnable();
				unitData.IO_TLVL = SendCmd("pg TLVL"); progress_readbuffer.Value--;
				unitData.IO_TLVLhyst = SendCmd("pg THYST"); progress_readbuffer.Value--;
				GetTempONOFF();
				// Control
				gB_IO_Temp.Visible = true;
				
				// ORP units have no temperature compensation control. LF and every other type show
				// it, and only the label text changes.
				if (unitType == Device_redox)  // ORP
				{
					// Control
					label138.Visible = false;
					IO_Tcomp.Visible = false;
				}
				else if (unitType == Device_LF) // LF
				{
					// Control
					label138.Text = "LF Temp Compensation";
					label138.Visible = true;
					IO_Tcomp.Visible = true;
				}
				else
				{
					// Control
					label138.Text = "pH Temp Compensation";
					label138.Visible = true;
					IO_Tcomp.Visible = true;
				}
			}

			// The digital input group is made visible only when the OPT_IO bit is set;
			// Download_data hides it beforehand.
			if (CheckOptionFct(OPT_IO) == 1) // Digital Input
			{
				GetDigitalInputFunktion();
				// Control
				gB_IO_IO.Visible = true;
			}
			#endregion gpio
		}

		/// <summary>
		/// Writes the edited parameters to the unit. The guards run in order: button enabled, unit
		/// connected, data downloaded or loaded, unit in a mode other than AUTO, NONE or EDIT, then
		/// user confirmation.
		/// </summary>
		private void ButtonUpload_Click(object sender, System.EventArgs e)
		{
			#region Initialisierung
			if (buttonUpload.Enabled == false)
				return;
			#endregion Initialisierung

			#region Checks
			if (UnitConnected == false)
			{
				MessageBox.Show("Please connect to device.", "INFO", MessageBoxButtons.OK, MessageBoxIcon.Information);// Icon.Information
				return;
			}
			// Upload needs a baseline, either from a download or from a loaded configuration file,
			// and downloadHappened records which one happened.
			if (downloadHappened == false)
			{
				MessageBox.Show("Please download unit data or load config file before uploading data.", "INFO", MessageBoxButtons.OK, MessageBoxIcon.Information);// Icon.Information
				return;
			}


			// Any mode other than these three is accepted; the message calls it MANUEL mode.
			if ((unitOpMode == MODE_AUTO) ||
				(unitOpMode == MODE_NONE) ||
                (unitOpMode == MODE_EDIT)) // TEST or CONFIG new PROD
			{
				MessageBox.Show("FMU operation mode must be MANUEL Mode.", "INFO", MessageBoxButtons.OK, MessageBoxIcon.Information);// Icon.Information
				return;
			}

			if (MessageBox.Show("Upload data to connected device?", "INFO", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.Cancel)//Icon.Information
				return;
			#endregion Checks

			#region Upload
			b_download.Enabled = false;
			buttonUpload.Enabled = false;
			// The timer task is stopped before writing and started again at the end, so it does
			// not run while parameters are being sent.
			stopTimerTask();

			// TypID 59 units compare and write with the FMU_LAB variant, and every other type uses
			// the general routine.
			if (TypID == 59)
				CheckIfParameterUpdateNeeded_FMU_LAB();
            else
			    CheckIfParameterUpdateNeeded();

			// When unitNeedReset is true after the comparison, the unit is reset, the flag cleared
			// and the data read again. b_download is enabled first because both download routines
			// return at once while it is disabled.
			if (unitNeedReset == true)
			{
				ResetDevice();
				unitNeedReset = false;
				b_download.Enabled = true;
				DownloadAsync();
				// The table's decimal points are removed and added again before UpdateTable
				// redraws it with the newly downloaded values.
				RemoveDecpointsFromTable();
				AddDecpointsToTable();
				UpdateTable();
			}
			b_download.Enabled = true;
			buttonUpload.Enabled = true;
			startTimerTask();
			#endregion Upload
		}
		
		#region FLP download (old & new FLPs)
		/// <summary>
		/// Copies FLPData into the masked text boxes one to one. Indices 0 to 8 and 12 to 28 are
		/// shown, matching the indices Flp_download_Click reads, so nothing fills 9 to 11.
		/// </summary>
		private void UpdateFlpTable()
		{
            // Control
			maskedTextBox0.Text = FLPData._0;
			maskedTextBox1.Text = FLPData._1;
			maskedTextBox2.Text = FLPData._2;
			maskedTextBox3.Text = FLPData._3;
			maskedTextBox4.Text = FLPData._4;
			maskedTextBox5.Text = FLPData._5;
			maskedTextBox6.Text = FLPData._6;
			maskedTextBox7.Text = FLPData._7;
			maskedTextBox8.Text = FLPData._8;
            
			maskedTextBox12.Text = FLPData._12;
			maskedTextBox13.Text = FLPData._13;
			maskedTextBox14.Text = FLPData._14;
			maskedTextBox15.Text = FLPData._15;
			maskedTextBox16.Text = FLPData._16;
			maskedTextBox17.Text = FLPData._17;
			maskedTextBox18.Text = FLPData._18;
			maskedTextBox19.Text = FLPData._19;
			maskedTextBox20.Text = FLPData._20;
			maskedTextBox21.Text = FLPData._21;

			maskedTextBox22.Text = FLPData._22;
			maskedTextBox23.Text = FLPData._23;
			maskedTextBox24.Text = FLPData._24;
			maskedTextBox25.Text = FLPData._25;
			maskedTextBox26.Text = FLPData._26;
			maskedTextBox27.Text = FLPData._27;
			maskedTextBox28.Text = FLPData._28;
		}

		/// <summary>
		/// Prepares the unit, has it copy its values, reads indices 0 to 8 and 12 to 28 plus the
		/// version, and shows them. It takes 15 steps off progress_readbuffer. Timeouts are raised
		/// to 50000 ms and dropped to 500 ms afterwards, and nothing guards the reads with
		/// try/finally, so an exception from SendCmd leaves the long timeouts and a disabled timer1
		/// in place.
		/// </summary>
		private void Flp_download_Click(object sender, System.EventArgs e)
		{
            if (UnitConnected == false)
            {
                MessageBox.Show("Please connect to device.", "INFO", MessageBoxButtons.OK, MessageBoxIcon.Information);// Icon.Information
                return;
            }

            // timer1 is off for the whole transfer and switched back on only at the end.
            timer1.Enabled = false;
            
            //FLP copy in controller
            progress_readbuffer.Value = progress_readbuffer.Maximum;

            SendCmd("ps FMFLPINIT"); // ensure there is FLP for copy & flp function avail.
            // Thread.Sleep blocks the thread handling the click for 5 seconds, and the form does
            // not respond during this wait or the 1 second wait after the copy.
            Thread.Sleep(5000);

            serialPort1.ReadTimeout = 50000; // Erhöhung für die Zeit die im Host für den Copy-Vorgang benötigt wird.
            serialPort1.WriteTimeout = 50000;
            SendCmd("ps copy_flp_from_fm"); // Kopiert die FM eigene FLP in die vom FW verwendete FLP
            Thread.Sleep(1000);

            progress_readbuffer.Value--;
            // A bare carriage return is sent before the first read, and its answer is discarded.
            SendCmd("\r");
            FLPData._0 = SendCmd("pg getflp 0");// SW-Version
            FLPData._1 = SendCmd("pg getflp 1");// additional Offset Temperatur
            progress_readbuffer.Value--;
            FLPData._2 = SendCmd("pg getflp 2");
            FLPData._3 = SendCmd("pg getflp 3");
            progress_readbuffer.Value--;
            FLPData._4 = SendCmd("pg getflp 4");
            FLPData._5 = SendCmd("pg getflp 5");
            progress_readbuffer.Value--;
            FLPData._6 = SendCmd("pg getflp 6");
            FLPData._7 = SendCmd("pg getflp 7");
            progress_readbuffer.Value--;
            FLPData._8 = SendCmd("pg getflp 8");
            progress_readbuffer.Value--; 

            FLPData._12 = SendCmd("pg getflp 12");// pH offset
            FLPData._13 = SendCmd("pg getflp 13");// pH offsetTemp
            progress_readbuffer.Value--;
            FLPData._14 = SendCmd("pg getflp 14");
            FLPData._15 = SendCmd("pg getflp 15");
            progress_readbuffer.Value--;
            FLPData._16 = SendCmd("pg getflp 16");
            FLPData._17 = SendCmd("pg getflp 17");
            progress_readbuffer.Value--;
            FLPData._18 = SendCmd("pg getflp 18");
            FLPData._19 = SendCmd("pg getflp 19");
            progress_readbuffer.Value--;
            FLPData._20 = SendCmd("pg getflp 20");
            FLPData._21 = SendCmd("pg getflp 21");
            progress_readbuffer.Value--;

            FLPData._22 = SendCmd("pg getflp 22");// MEAS_PH_REF_OFFSET0 // DEFAULTREF, offset=0 : 0.000
            FLPData._23 = SendCmd("pg getflp 23");// MEAS_PH_REF_OFFSET0 // add.offset
            progress_readbuffer.Value--;
            FLPData._24 = SendCmd("pg getflp 24");
            FLPData._25 = SendCmd("pg getflp 25");
            progress_readbuffer.Value--;
            FLPData._26 = SendCmd("pg getflp 26");
            FLPData._27 = SendCmd("pg getflp 27");
            progress_readbuffer.Value--;
            FLPData._28 = SendCmd("pg getflp 28");
            progress_readbuffer.Value--;
            // The FLP version goes straight to its text box and not into FLPData.
            flp_version.Text = SendCmd("pg flpversion");
            // 500 ms is the timeout this method leaves in place for normal traffic.
            serialPort1.ReadTimeout = 500;
            serialPort1.WriteTimeout = 500;

            UpdateFlpTable();
            progress_readbuffer.Value = 0;
            timer1.Enabled = true;
        }
		#endregion FLP download (old & new FLPs)
    }
}
