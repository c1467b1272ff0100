/*
 * Holds the shared state of a Windows Forms form that owns a SerialPort, two Forms timers, several
 * charts and many input boxes, with no method bodies. Plain int constants give codes for devices,
 * operating modes, adapters, unit options, current functions, switches, temperature units and
 * alarm sides. Several groups reuse the same numbers, so a stored value alone does not show which
 * group it belongs to. Unit_info holds unit settings, mostly as strings, and Flp_info holds
 * numeric calibration and limit values plus numbered string slots. The flags, counters and doubles
 * below are shared by the form's members, and each starts at its declared or default value when
 * the form is constructed.
 */
using System;
using System.Diagnostics;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;


namespace SimpleSerial
{
    public partial class Form1 : Form
    {
        //################################################
        // version des FMUconfigurator
        //################################################
        internal const string version = "Version: 7.4    "; // trailing spaces due to little bug in toolstrip stuff ;-)
        //################################################
        //
        //################################################
        //option des Device
        const int Device_ph = 1;
        /// <summary>
        /// Device codes run from 1 to 4 with no zero entry, so an int that was never assigned, and
        /// so reads 0, matches none of them.
        /// </summary>
        const int Device_redox = 2;
        const int Device_LF = 3;
        const int Device_Temp = 4;
        //Operation Mode

        const int MODE_AUTO = 1;
        /// <summary>
        /// MODE_NONE is 0 and is listed last, but it is the start state: unitOpMode is initialized
        /// to it. An int field left unassigned also reads 0, so an unset mode cannot be told apart
        /// from MODE_NONE.
        /// </summary>
        const int MODE_MAN = 2;
        const int MODE_EDIT = 3;
        const int MODE_NONE = 0;
        //config adapter auswahl
        const int ADAPTER_NONE = 0;
        /// <summary>
        /// Adapter codes run from 0 to 5. ADAPTER_NONE is 0, the same value adapterType gets when
        /// it is initialized below.
        /// </summary>
        const int ADAPTER_DEBUG = 1;
        const int ADAPTER_CONFIG = 2;
        const int ADAPTER_WEBSERVER = 3;
        const int ADAPTER_OEM = 4;
        const int ADAPTER_BT = 5;
        //fmulab options of units
        const int OPTION_CO = 1;
        /// <summary>
        /// Option codes run from 1 to 6, and OPTION_NONE is 6, not 0. OptionID starts at 0, so
        /// until it is assigned it matches no option constant, not even OPTION_NONE.
        /// </summary>
        const int OPTION_IO = 2;
        const int OPTION_IP = 3;
        const int OPTION_COX = 4;
        const int OPTION_CT = 5;
        const int OPTION_NONE = 6;
        //options für Strom Funktion
        const int NONE = 0;
        /// <summary>
        /// Current-function codes are contiguous from 0 to 8. All constant groups are plain ints,
        /// so the compiler never objects to mixing them: PH is 3, the same as Device_LF and
        /// OPTION_IP.
        /// </summary>
        const int INC = 1;
        const int DEC = 2;
        const int PH = 3;
        const int ORP = 4;
        const int TEMP = 5;
        const int channelA = 6;
        const int channelB = 7;
        const int channelC = 8;
        //options für TempKompensation
        const int ENABLE = 1;
        /// <summary>
        /// DISABLE is 0, but OFF below is 2, so enable/disable and on/off are separate encodings.
        /// Storing OFF where DISABLE is expected gives 2, which equals neither ENABLE nor DISABLE.
        /// </summary>
        const int DISABLE = 0;
        //options für manWarnung/warStromIndikartor
        const int OPT_CURRENT_OUT = 1;
        /// <summary>
        /// These codes overlap the OPTION_ group only in part. OPT_IO and OPTION_IO are both 2, but
        /// OPT_IP is 4 while OPTION_IP is 3, so one group cannot stand in for the other.
        /// </summary>
        const int OPT_IO = 2;
        const int OPT_TEMP = 3;
        const int OPT_IP = 4; // only for Indikator
        //FMULAB Temperatur-Einheiten
        const int FMULAB_T_UNIT_C = 1;
        /// <summary>
        /// Temperature unit codes run from 1 to 3 with no zero entry, so a zeroed value names no
        /// unit.
        /// </summary>
        const int FMULAB_T_UNIT_F = 2;
        const int FMULAB_T_UNIT_K = 3;
        /// <summary>
        /// ON is 1 and OFF is 2, so 0 means neither state rather than off.
        /// </summary>
        const int ON = 1;
        const int OFF = 2;
        /// <summary>
        /// The alarm sides reuse 1 and 2, the same numbers as ON and OFF, so a stored 1 matches
        /// both ALARM_L and ON. Only the field that holds the value tells which meaning applies.
        /// </summary>
        const int ALARM_L = 1; //low limit alarm threshold
        const int ALARM_H = 2; //high limit alarm threshold

        /// <summary>
        /// Value type: assigning or passing a Unit_info copies every field (19 doubles, 8 ints and
        /// 83 string references, roughly 850 bytes in a 64-bit process), so changes made to a copy
        /// never reach unitData. Until filled, every number reads 0 and every string is null.
        /// </summary>
        struct Unit_info
        {
            /// <summary>
            /// SN is an int, while SerialNumber and serial are two separate string members. Each of
            /// the three is separate storage, so setting one leaves the other two unchanged.
            /// </summary>
            public int SN; //0x00-2D: SON
            public string SerialNumber; //0x10-1F:serial number string
            /// <summary>
            /// Nothing in the struct requires calVal_low to be below calVal_high. Any such ordering
            /// has to be kept by whatever code assigns the pair.
            /// </summary>
            public double calVal_low; //calibration lower limit
            public double calVal_high; //calibration upper limit
            public double remCalVal; //last remote calibration value
            public double remCalTemp; //last remote calibration temperature
            /// <summary>
            /// remCalStatus is an int beside double calibration values, so it holds a whole-number
            /// status rather than a measurement.
            /// </summary>
            public int remCalStatus; //last remote calibration status
            public int calZero;
            public double tempComp_grad;
            public double tempComp_offset;
            public double currentOutLimitLow;
            public double currentOutLimitHigh;
            /// <summary>
            /// The pwrUp members mix ints and doubles. The int ones (pwrUpMode, pwrUpProtectState,
            /// pwrUpRampSel, pwrUpDoneAction) can take a double only with an explicit cast, which
            /// truncates toward zero: 2.9 becomes 2 and -2.9 becomes -2.
            /// </summary>
            public int pwrUpMode;
            public double pwrUpDutyCycle; //Time setting
            public double pwrUpTriggerVal;
            public double pwrUpBeepTone;
            public double pwrUpBeepDur;
            public double pwrUpBeepOffset;
            public double pwrUpStartNum; //Process setting
            /// <summary>
            /// pwrUpProtectState sits between double process values but is an int, so any value
            /// read as a decimal must be converted before it is stored here.
            /// </summary>
            public int pwrUpProtectState;
            public double pwrUpStartVal;
            public double pwrUpHoldTime;
            public int pwrUpRampSel;
            public double pwrUpRampTime;
            public double pwrUpEndVal;
            public int pwrUpDoneAction;
            /// <summary>
            /// A repeat count stored as a double stays exact for whole numbers up to 2^53, so a
            /// count such as 3 reads back as exactly 3.0.
            /// </summary>
            public double pwrUpRepeatCntVal;
            
            /// <summary>
            /// eepCsum is the only plain int between the power-up values and the string block. It
            /// starts at 0 like every other numeric member.
            /// </summary>
            public int eepCsum;
            /// <summary>
            /// Every string member defaults to null, not to an empty string. Reading Length or
            /// calling a method on one that was never assigned throws NullReferenceException, while
            /// string concatenation with + treats null as empty.
            /// </summary>
            public string serial, sw_version, unittype, language, usrtxt, displayintensity, lastWKD;
            public string cal1, cal2, cal1_orp, cal2_orp, temp, tc, spup, splow, hyst, respdelay;
            /// <summary>
            /// i_fct, manuelWarnung and WarningCurrentIndicator are strings here, even though int
            /// codes for current functions and warning sources are declared above. Any text-to-code
            /// conversion therefore happens outside this struct.
            /// </summary>
            public string grad_akt, offset_akt, grad_akt_orp, offset_akt_orp, ib, ie, i_fct, manuelWarnung, WarningCurrentIndicator;
            public string swLogic, swIndicator, opModeStore, ServiceTimer, ServiceTimerTime, SAActionEnable, SAEndAction, SATime;
            public string btpin, btname, btmac, bt_pwr, lan_ip, lan_gw, lan_nmask;
            /// <summary>
            /// This line and the next two declare the same eight names three times: once bare, once
            /// with a P suffix and once with an R suffix. That gives 24 independent strings, and
            /// writing one set never changes the others.
            /// </summary>
            public string warGmax, warGmin, warOmax, warOmin, errGmax, errGmin, errOmax, errOmin;
            public string warGmaxP, warGminP, warOmaxP, warOminP, errGmaxP, errGminP, errOmaxP, errOminP;
            public string warGmaxR, warGminR, warOmaxR, warOminR, errGmaxR, errGminR, errOmaxR, errOminR;
            /// <summary>
            /// cB_TempKomp and cB_TempTyp share their names with ComboBox fields of the form.
            /// Inside the struct they are plain strings, so unitData.cB_TempKomp and the control
            /// cB_TempKomp are unrelated storage.
            /// </summary>
            public string IO_Toffset, IO_TLVL, IO_TLVLhyst, IO_TLVLdir, IO_Tcomp, IO_Ttyp, IO_TAL, IO_TONOFF, IO_din, cB_TempKomp, cB_TempTyp;
            /// <summary>
            /// FMULAB_TEMP_UNIT, FMULAB_TEMP_COMP and FMULAB_TEMP also share names with form
            /// controls. Written bare inside Form1, those names refer to the controls, so the
            /// struct members are reached only through unitData.
            /// </summary>
            public string meas_A, meas_B, meas_C, FMULAB_TEMP_UNIT, FMULAB_TEMP_COMP, FMULAB_TEMP;
        }
        /// <summary>
        /// unitData is a struct field stored inline in the form object. Assigning through the field
        /// path, as in unitData.SN = 5, changes it in place, while copying it to a local first does
        /// not.
        /// </summary>
        Unit_info unitData;

        /// <summary>
        /// structure of falps-configuration-file
        /// </summary>
        struct Flp_info
        {
            /// <summary>
            /// No serialization attributes appear on these members, so this declaration fixes no
            /// file layout. Any byte or text format comes from the code that reads and writes the
            /// fields.
            /// </summary>
            public double ph_cal1_std; //ph normal calibration value
            public double ph_cal2_low; //ph low value for cal window
            public double ph_cal2_high; //ph high value for cal window
            public double ph_cal1_zero;
            /// <summary>
            /// As with calVal_low and calVal_high, nothing enforces that ph_slp_low is at most
            /// ph_slp_high.
            /// </summary>
            public double ph_slp_low;
            public double ph_slp_high;
            public double ph_switch; // fixed value / not changeable via PC (0x000c)

         
            
            /// <summary>
            /// The orp block repeats the ph block's six names (cal1_std, cal2_low, cal2_high,
            /// cal1_zero, slp_low, slp_high) but has no counterpart to ph_switch.
            /// </summary>
            public double orp_cal1_std; //orp normal calibration value
            public double orp_cal2_low; //orp low value for cal window
            public double orp_cal2_high; //orp high value for cal window
            public double orp_cal1_zero;
            public double orp_slp_low;
            public double orp_slp_high;

            
            /// <summary>
            /// The temp block has five members. It has no cal1_zero entry, unlike the ph and orp
            /// blocks.
            /// </summary>
            public double temp_cal1_std; //temp normal calibration value
            public double temp_cal2_low; //temp low value for cal window
            public double temp_cal2_high; //temp high value for cal window
            public double temp_slp_low; //temp-slope low
            public double temp_slp_high; //temp-slope high

            
            /// <summary>
            /// The conc and ppm values are doubles, so limits such as conc_0 and conc_5 can hold
            /// fractions and negative numbers. No range is enforced here.
            /// </summary>
            public double conc_range; //CO conc range
            public double conc_0; //CO conc limit 0
            public double conc_5; //CO conc limit 5
            public double ppm_max_sl; //max slope limit
            public double ppm_min_sl; //min slope limit
            /// <summary>
            /// ppm_max_volt and ppm_min_volt are separate from the ppm_max_sl and ppm_min_sl limits
            /// above. The struct does not check one pair against the other.
            /// </summary>
            public double ppm_max_volt;//max slope
            public double ppm_min_volt;//min slope
            
            /// <summary>
            /// These six members are ints, unlike the surrounding doubles, so any fractional input
            /// must be rounded or truncated before it is stored.
            /// </summary>
            public int ampl_Threshold; // answer amplitude sensitivity (ADC-Value) --> MEH_EchoAmplitude
            public int echo_offset; // E_echoPeakSearchWindowsOffset
            public int echo_window; // E_echoPeakSearchWindowsSize
            public int first_echo_AGC_off; // EE_Byte26 First_echo_AGC_off
            public int first_echo_byte0; // EE_Byte27 First_echo_byte0
            public int first_echo_byte1; // EE_Byte28 First_echo_byte1

            /// <summary>
            /// orp_cal2_ntu and the four ph _0_00/_1_00 members sit outside the grouped blocks
            /// above. They are independent of ph_slp_low/high and ph_cal1_zero.
            /// </summary>
            public double orp_cal2_ntu;
            /// <summary>
            /// These form two pairs, slope and zero, each with a _0_00 variant and a _1_00 variant,
            /// so four independent doubles in all.
            /// </summary>
            public double ph_slp_0_00;
            public double ph_slp_1_00;
            public double ph_cal_zero_0_00;
            public double ph_cal_zero_1_00;
            /// <summary>
            /// _0 to _8 and _12 to _28 give 26 string slots in total. No _9, _10 or _11 member
            /// exists, so the numbers in the names are not contiguous.
            /// </summary>
            public string _0, _1, _2, _3, _4, _5, _6, _7, _8;
            public string _12, _13, _14, _15, _16, _17, _18, _19, _20, _21, _22, _23, _24, _25, _26, _27, _28;
        }
        /// <summary>
        /// Same value-type rules as unitData. All numeric members start at 0, and 0 can also be a real
        /// calibration or limit value, so a zero here does not show whether data was ever loaded.
        /// </summary>
        Flp_info FLPData;
        //##################################################
        //init
        //##################################################

        bool UnitConnected = false; // essentiell for visibility of options inside Unit
        /// <summary>
        /// Starts false. The form begins with tabsEnabled off until some code sets it.
        /// </summary>
        bool tabsEnabled = false; // tabsEnabled = true --> tabpages are visible?
        /// <summary>
        /// Starts at 0.
        /// </summary>
        int subUnitType = 0; // FMULAB --> FMULAB_PH, FMULAB_ORP, FMULAB_RH, FMULAB_TEMP
        /// <summary>
        /// unitNeedReset and downloadHappened are independent flags with the same trailing note.
        /// Both start false, and setting one does not set the other.
        /// </summary>
        bool unitNeedReset = false; // FMULAB -->  POR
        bool downloadHappened = false; // FMULAB -->  POR
        /// <summary>
        /// Both are initialized from named constants rather than a literal 0. Changing the value of
        /// MODE_NONE or ADAPTER_NONE would therefore also change these start states.
        /// </summary>
        int unitOpMode = MODE_NONE; // edit mode NONE
        int adapterType = ADAPTER_NONE; // Adapter NONE
        /// <summary>
        /// bt_hw_option_availabe is set to false explicitly, and bt_availabe gets false as the
        /// default for a bool field. Both start false, and the two flags are separate.
        /// </summary>
        bool bt_hw_option_availabe = false;
        bool bt_availabe; // Unit connected BT?
        /// <summary>
        /// TypID, OptionID and the two FWCremoteCal counters all start at 0. As noted for the
        /// option codes, a 0 in OptionID matches no OPTION_ constant.
        /// </summary>
        int TypID = 0;
        int OptionID = 0;
        int FWCremoteCal1 = 0;
        int FWCremoteCal2 = 0;

        /// <summary>
        /// These four measurement flags all start false and are independent bools. Nothing here
        /// stops combinations such as MeasLogging being true while MeasOngoing is false.
        /// </summary>
        bool MeasChartStart = false;
        bool MeasChartFilled = false;
        bool MeasOngoing = false;
        bool MeasLogging = false;
        /// <summary>
        /// aliveCounter is a plain int. C# arithmetic is unchecked by default, so incrementing past
        /// 2147483647 wraps to -2147483648 without an exception.
        /// </summary>
        int aliveCounter = 0;
        /// <summary>
        /// Starts false.
        /// </summary>
        bool NewAccessMethode = false; //for Favorit
        /// <summary>
        /// Starts false, so the form begins as if no baud rate has been detected.
        /// </summary>
        bool BaudRateDetected = false;
        /// <summary>
        /// The two _running flags are plain bools with no volatile modifier and no lock declared
        /// beside them. Any coordination between threads has to come from how callers use them.
        /// </summary>
        bool GetOpmode_running = false;
        bool CheckDeviceAvailable_running = false;
        /// <summary>
        /// Starts false.
        /// </summary>
        bool StopTimerTask = false;
        /// <summary>
        /// Same int wrap behaviour as aliveCounter: 2147483647 + 1 gives -2147483648.
        /// </summary>
        int DeviceStillAliveCounter = 0; // for FMULAB
        /// <summary>
        /// measvalue has no initializer, so it is null until assigned, not an empty string.
        /// </summary>
        string measvalue;
        /// <summary>
        /// taskRunning and taskChartRunning start false and are separate flags.
        /// </summary>
        bool taskRunning = false;
        bool taskChartRunning = false;
        /// <summary>
        /// The three chart autoscale flags are the only bool fields here that start true. Every
        /// other flag starts false, explicitly or by default.
        /// </summary>
        bool chart1Autoscale = true;
        bool chart2Autoscale = true;
        bool chart3Autoscale = true;
        /// <summary>
        /// Starts false.
        /// </summary>
        bool blockCharArraysForChange = false;
        bool syntaxSwitch = false;
        /// <summary>
        /// unitK_State_running, unitTemperatur_running and unitErrors_running follow the same
        /// false-start pattern as the other _running flags.
        /// </summary>
        bool unitK_State_running = false;
        /// <summary>
        /// unitTemperatur starts at 0.0. Zero is also a real temperature, so the value alone does
        /// not show whether a reading was ever stored.
        /// </summary>
        double unitTemperatur = 0;
        bool unitTemperatur_running = false;
        bool unitErrors_running = false;
        /// <summary>
        /// unitErrors and unitWarnings are uint, so they range from 0 to 4294967295 and cannot go
        /// negative. Subtracting 1 from 0 in the default unchecked context gives 4294967295.
        /// </summary>
        uint unitErrors = 0;
        uint unitWarnings = 0;
        /// <summary>
        /// Starts at 0.
        /// </summary>
        int serviceTimer = 0;

       

        /// <summary>
        /// The firmware version is held as a double, so trailing zeros are lost: 1.10 and 1.1 are
        /// the same value, and 1.10 compares lower than 1.9.
        /// </summary>
        double SWversion = 0; // unit FW version
        double SWversionSubVersion_A = 0; // unit FW version sub version  0xAA 0x10
        double SWversionSubVersion_B = 0; // unit FW version sub version  0xBB 0x1B

        /// <summary>
        /// Starts false.
        /// </summary>
        bool ERROR_kabelbruch = false; // Error string handling for NA2 option

        /// <summary>
        /// Starts at 0 and is a plain int counter.
        /// </summary>
        int SystemSerialUnlock = 0; // counter for unlock field  in GUI
        /// <summary>
        /// maxValue24h has no initializer and starts at 0.0.
        /// </summary>
        double maxValue24h; // temp merker for exercise rendering range

        /// <summary>
        /// A System.ComponentModel.Container disposes every component added to it when it is itself
        /// disposed.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// SerialPort raises DataReceived on a thread-pool thread, not the UI thread. Controls must
        /// be reached through Invoke or BeginInvoke from that handler.
        /// </summary>
        private System.IO.Ports.SerialPort serialPort1;
        private System.Windows.Forms.Button autoDetect;
        private System.Windows.Forms.GroupBox gbConfig;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button ComConnect;
        /// <summary>
        /// ComboBox.SelectedItem is null when nothing is selected, so reading a port name from it
        /// needs a null check.
        /// </summary>
        private System.Windows.Forms.ComboBox cbPort;
        private System.Windows.Forms.Button unlock_com_port;
        private System.Windows.Forms.Button buttonUpload;
        private System.Windows.Forms.Button b_download;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// A MaskedTextBox returns Text according to its TextMaskFormat, so prompt and literal
        /// characters may or may not appear in the string that gets parsed.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox usrtxt;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.MaskedTextBox seriennr;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.MaskedTextBox swversion;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Calling Hide on a TabPage leaves its tab header in the TabControl. Only removing the
        /// page from TabPages takes the header away.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.MaskedTextBox tb_temp;
        private System.Windows.Forms.MaskedTextBox tb_cal1;
        private System.Windows.Forms.MaskedTextBox tb_cal2;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label_Temperatur;
        private System.Windows.Forms.GroupBox groupBox10_misc;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.MaskedTextBox tb_grad_akt;
        private System.Windows.Forms.MaskedTextBox tb_offset_akt;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.MaskedTextBox tb_spup;
        private System.Windows.Forms.MaskedTextBox tb_splow;
        private System.Windows.Forms.MaskedTextBox tb_hyst;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Button getErrorLog;
        /// <summary>
        /// ListBox.Items grows without limit, and adding many items one by one without
        /// BeginUpdate/EndUpdate repaints after each add.
        /// </summary>
        private System.Windows.Forms.ListBox errorLogBox;
        private System.Windows.Forms.Button buttonSaveErrorLog;
        private System.Windows.Forms.ComboBox swLogic;
        private System.Windows.Forms.ComboBox tb_language;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openConfigurationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveConfigAsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem infoToolStripMenuItem;
        private System.Windows.Forms.ComboBox intensity;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_version;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_configFile;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_rx_log;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel_adaptertype;
        private System.Windows.Forms.Label label10;
        /// <summary>
        /// ProgressBar.Value throws ArgumentOutOfRangeException when it is set below Minimum or
        /// above Maximum.
        /// </summary>
        private System.Windows.Forms.ProgressBar progress_readbuffer;
        private System.Windows.Forms.MaskedTextBox tb_tc;
        private System.Windows.Forms.Label label_T_C;
        private System.Windows.Forms.ComboBox opModeStore;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label labelTempEinheit;
        private System.Windows.Forms.Label einheit2;
        private System.Windows.Forms.Label einheit1;
        private System.Windows.Forms.Label einheit9;
        private System.Windows.Forms.Label einheit8;
        private System.Windows.Forms.Label einheit6;
        private System.Windows.Forms.Label einheit5;
        private System.Windows.Forms.Label einheit4;
        private System.Windows.Forms.Button BTsetToDefault;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label40;
        /// <summary>
        /// These boxes are named only by number, and the numbers do not follow declaration order
        /// (28, then 21 to 27, then 12 to 19, then 8 down to 1). The names say nothing of where
        /// each box sits.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox maskedTextBox28;
        private System.Windows.Forms.MaskedTextBox maskedTextBox21;
        private System.Windows.Forms.MaskedTextBox maskedTextBox22;
        private System.Windows.Forms.MaskedTextBox maskedTextBox23;
        private System.Windows.Forms.MaskedTextBox maskedTextBox24;
        private System.Windows.Forms.MaskedTextBox maskedTextBox25;
        private System.Windows.Forms.MaskedTextBox maskedTextBox26;
        private System.Windows.Forms.MaskedTextBox maskedTextBox27;
        private System.Windows.Forms.MaskedTextBox maskedTextBox12;
        private System.Windows.Forms.MaskedTextBox maskedTextBox13;
        private System.Windows.Forms.MaskedTextBox maskedTextBox14;
        private System.Windows.Forms.MaskedTextBox maskedTextBox15;
        private System.Windows.Forms.MaskedTextBox maskedTextBox16;
        private System.Windows.Forms.MaskedTextBox maskedTextBox17;
        private System.Windows.Forms.MaskedTextBox maskedTextBox18;
        private System.Windows.Forms.MaskedTextBox maskedTextBox19;
        private System.Windows.Forms.MaskedTextBox maskedTextBox8;
        private System.Windows.Forms.MaskedTextBox maskedTextBox7;
        private System.Windows.Forms.MaskedTextBox maskedTextBox6;
        private System.Windows.Forms.MaskedTextBox maskedTextBox5;
        private System.Windows.Forms.MaskedTextBox maskedTextBox4;
        private System.Windows.Forms.MaskedTextBox maskedTextBox3;
        private System.Windows.Forms.MaskedTextBox maskedTextBox2;
        private System.Windows.Forms.MaskedTextBox maskedTextBox1;
        private System.Windows.Forms.ToolStripMenuItem openFLPToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveFLPToolStripMenuItem;
        private System.Windows.Forms.Button flp_upload;
        private System.Windows.Forms.Button flp_download;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button butDebug_oem;
        private System.Windows.Forms.Button butDebug_debug;
        private System.Windows.Forms.Button butDebug_config;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.ComboBox cunittype;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// A System.Windows.Forms.Timer raises Tick on the UI thread through the message loop, so a
        /// slow Tick handler freezes the window. Its resolution is about 55 milliseconds.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ComboBox swIndicator;
        /// <summary>
        /// RichTextBox.Text holds plain text, while Rtf carries formatting. Setting Text replaces
        /// all content and resets its formatting.
        /// </summary>
        private System.Windows.Forms.RichTextBox tb_meas;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.RichTextBox rtb_mode;
        private System.Windows.Forms.RichTextBox rtb_botleft;
        private System.Windows.Forms.RichTextBox rtb_botmid;
        private System.Windows.Forms.GroupBox gb_bt;
        private System.Windows.Forms.MaskedTextBox tb_btpin;
        private System.Windows.Forms.MaskedTextBox tb_btname;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.MaskedTextBox tb_btmac;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.MaskedTextBox flp_version;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.Label cal2_FWC_einheit;
        private System.Windows.Forms.Label cal1_FWC_einheit;
        private System.Windows.Forms.MaskedTextBox tb_cal1_FWC;
        private System.Windows.Forms.MaskedTextBox tb_cal2_FWC;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Button button_cal1_FWC;
        private System.Windows.Forms.Button button_cal2_FWC;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label Cage_FWC_einheit;
        private System.Windows.Forms.Label Cact_FWC_einheit;
        private System.Windows.Forms.MaskedTextBox tb_grad_akt_FWC;
        private System.Windows.Forms.MaskedTextBox tb_offset_akt_FWC;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.MaskedTextBox mb_calstatus;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.GroupBox gb_co;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label einheit11;
        private System.Windows.Forms.Label einheit10;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.ComboBox StromFkt;
        private System.Windows.Forms.MaskedTextBox tb_ib;
        private System.Windows.Forms.MaskedTextBox tb_ie;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label37;
        /// <summary>
        /// maskedTextBox0 and maskedTextBox20 are declared apart from the other numbered boxes, so
        /// the numbered series is spread across the field list.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox maskedTextBox0;
        private System.Windows.Forms.MaskedTextBox maskedTextBox20;
        private System.Windows.Forms.ComboBox manWarnung;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.ComboBox warStromIndikator;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TabPage tabPage6;
        private System.Windows.Forms.Button button_btkey;
        private System.Windows.Forms.MaskedTextBox mb_btoptionKey;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label licenceKeyInfoTxt;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.ComboBox cb_bt_pwr;
        private System.Windows.Forms.RichTextBox tb_measB;
        private System.Windows.Forms.RichTextBox tb_measC;
        private System.Windows.Forms.TabPage tabPage7;
        /// <summary>
        /// Chart comes from System.Windows.Forms.DataVisualization.Charting, a separate assembly
        /// that must be referenced. A series redraws after each added point unless updates are
        /// suspended.
        /// </summary>
        private System.Windows.Forms.DataVisualization.Charting.Chart MeasChart;
        private System.Windows.Forms.TabPage tabPage8;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.MaskedTextBox FMULAB_TEMP;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.MaskedTextBox FMULAB_CAL1_ORP;
        private System.Windows.Forms.MaskedTextBox FMULAB_CAL2_ORP;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.MaskedTextBox FMULAB_CAL1_PH;
        private System.Windows.Forms.MaskedTextBox FMULAB_CAL2_PH;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.MaskedTextBox FMULAB_ORP_GRAD_AKT;
        private System.Windows.Forms.MaskedTextBox FMULAB_ORP_OFFSET_AKT;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.MaskedTextBox FMULAB_PH_GRAD_AKT;
        private System.Windows.Forms.MaskedTextBox FMULAB_PH_OFFSET_AKT;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.ComboBox cB_measA;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.ComboBox cB_measC;
        private System.Windows.Forms.ComboBox cB_measB;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.ComboBox cB_intensity;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.ComboBox cB_TempKomp;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.ComboBox cB_TempTyp;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.MaskedTextBox measPoints;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.Button setMeasPoints;
        private System.Windows.Forms.Button ClearChart;
        private System.Windows.Forms.Button stopChart;
        private System.Windows.Forms.Button startChart;
        private System.Windows.Forms.DataVisualization.Charting.Chart MeasChart3;
        private System.Windows.Forms.DataVisualization.Charting.Chart MeasChart2;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.MaskedTextBox FMULAB_TEMP_COMP;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.MaskedTextBox YAxisMin3;
        private System.Windows.Forms.Label label107;
        private System.Windows.Forms.MaskedTextBox YAxisMax3;
        private System.Windows.Forms.Label label108;
        private System.Windows.Forms.MaskedTextBox YAxisMin2;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.MaskedTextBox YAxisMax2;
        private System.Windows.Forms.Label label106;
        private System.Windows.Forms.MaskedTextBox YAxisMin1;
        private System.Windows.Forms.Label labelYAxisMin1;
        private System.Windows.Forms.MaskedTextBox YAxisMax1;
        private System.Windows.Forms.Label labelYAxisMax1;
        private System.Windows.Forms.Label label_measC;
        private System.Windows.Forms.Label label_measB;
        private System.Windows.Forms.Label label_measA;
        private System.Windows.Forms.Button SyncSysTime;
        private System.Windows.Forms.Button SyncSysTime1;
        private System.Windows.Forms.MaskedTextBox FMULAB_FMUtime;
        private System.Windows.Forms.MaskedTextBox FMULABwindowsTime;
        private System.Windows.Forms.Label label110;
        private System.Windows.Forms.Label label109;
        private System.Windows.Forms.MaskedTextBox FMU_FMUtime;
        private System.Windows.Forms.MaskedTextBox FMUwindowsTime;
        private System.Windows.Forms.Label label111;
        private System.Windows.Forms.Label label112;
        /// <summary>
        /// SaveFileDialog.FileName holds the chosen path only after ShowDialog returns
        /// DialogResult.OK. On Cancel it keeps its previous value.
        /// </summary>
        private System.Windows.Forms.SaveFileDialog saveFileDialogLog;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.Label logFileNameLog;
        private System.Windows.Forms.Label label113;
        /// <summary>
        /// CheckBox.Checked changes raise CheckedChanged whether they come from the user or from
        /// code.
        /// </summary>
        private System.Windows.Forms.CheckBox cBLogging;
        private System.Windows.Forms.Button logfileDialog;
        private System.Windows.Forms.Button setMeasInterval;
        private System.Windows.Forms.MaskedTextBox measInterval;
        private System.Windows.Forms.Label label114;
        /// <summary>
        /// This second timer is the same Forms timer type as timer1, so both fire their Tick on the
        /// UI thread and never run at the same time as each other.
        /// </summary>
        private System.Windows.Forms.Timer timer2_logger;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.GroupBox logChartStartStopField;
        private System.Windows.Forms.GroupBox FMULAB_bt_box;
        private System.Windows.Forms.Label label115;
        private System.Windows.Forms.ComboBox FMULAB_bt_pwr;
        private System.Windows.Forms.MaskedTextBox FMULAB_bt_mac;
        private System.Windows.Forms.Label label117;
        private System.Windows.Forms.MaskedTextBox FMULAB_bt_pin;
        private System.Windows.Forms.MaskedTextBox FMULAB_bt_name;
        private System.Windows.Forms.Label label118;
        private System.Windows.Forms.Label label119;
        private System.Windows.Forms.Label label120;
        private System.Windows.Forms.MaskedTextBox tb_respdelay;
        private System.Windows.Forms.Label label121;
        private System.Windows.Forms.Button button_scan;
        private System.Windows.Forms.Button buttonSetGraph1;
        private System.Windows.Forms.Button buttonSetGraph3;
        private System.Windows.Forms.Button buttonSetGraph2;
        private System.Windows.Forms.TabPage tabPage9;
        private System.Windows.Forms.GroupBox gB_IO_Temp;
        private System.Windows.Forms.ComboBox IO_Tcomp;
        private System.Windows.Forms.Label label136;
        private System.Windows.Forms.ComboBox IO_Ttyp;
        private System.Windows.Forms.Label label138;
        private System.Windows.Forms.MaskedTextBox IO_Toffset;
        private System.Windows.Forms.Label label139;
        private System.Windows.Forms.Label label140;
        private System.Windows.Forms.GroupBox gB_IO_IO;
        private System.Windows.Forms.ComboBox IO_din;
        private System.Windows.Forms.Label label143;
        private System.Windows.Forms.Label label131;
        private System.Windows.Forms.MaskedTextBox IO_TLVLhyst;
        private System.Windows.Forms.Label label132;
        private System.Windows.Forms.Label label130;
        private System.Windows.Forms.Label label135;
        private System.Windows.Forms.ComboBox IO_TLVLdir;
        private System.Windows.Forms.MaskedTextBox IO_TLVL;
        private System.Windows.Forms.Label label137;
        private System.Windows.Forms.MaskedTextBox mB_optionID;
        private System.Windows.Forms.Label label122;
        private System.Windows.Forms.ComboBox cBServiceTimer;
        private System.Windows.Forms.Label label125;
        private System.Windows.Forms.Label label123;
        private System.Windows.Forms.MaskedTextBox mBServiceTimerTime;
        private System.Windows.Forms.Label label124;
        private System.Windows.Forms.CheckBox cB_B;
        private System.Windows.Forms.CheckBox cB_A;
        private System.Windows.Forms.CheckBox cB_C;
        private System.Windows.Forms.ComboBox IO_TAL;
        private System.Windows.Forms.Label label129;
        private System.Windows.Forms.ComboBox FMULAB_TEMP_UNIT;
        private System.Windows.Forms.Label label145;
        private System.Windows.Forms.RichTextBox measType1;
        private System.Windows.Forms.RichTextBox measType2;
        private System.Windows.Forms.RichTextBox measType3;
        private System.Windows.Forms.Button getErrorLog100;
        private System.Windows.Forms.RichTextBox rtb_botright;
        /// <summary>
        /// A PictureBox holds a reference to its Image, and assigning a new Image does not dispose
        /// the previous one.
        /// </summary>
        private System.Windows.Forms.PictureBox DINpic;
        private System.Windows.Forms.TabPage tabPage10;
        private System.Windows.Forms.GroupBox FMUerrLVL;
        private System.Windows.Forms.Label einheit19;
        private System.Windows.Forms.Label einheit18;
        private System.Windows.Forms.Label einheit17;
        private System.Windows.Forms.Label einheit16;
        private System.Windows.Forms.MaskedTextBox boxErrOffsetMin;
        private System.Windows.Forms.MaskedTextBox boxErrOffsetMax;
        private System.Windows.Forms.Label label126;
        private System.Windows.Forms.Label label127;
        private System.Windows.Forms.MaskedTextBox boxErrSteigungMin;
        private System.Windows.Forms.MaskedTextBox boxErrSteigungMax;
        private System.Windows.Forms.Label label128;
        private System.Windows.Forms.Label label133;
        private System.Windows.Forms.GroupBox FMUwarLVL;
        private System.Windows.Forms.Label einheit15;
        private System.Windows.Forms.Label einheit14;
        private System.Windows.Forms.Label einheit13;
        private System.Windows.Forms.Label einheit12;
        private System.Windows.Forms.MaskedTextBox boxWarOffsetMin;
        private System.Windows.Forms.MaskedTextBox boxWarOffsetMax;
        private System.Windows.Forms.Label label134;
        private System.Windows.Forms.Label label141;
        private System.Windows.Forms.MaskedTextBox boxWarSteigungMin;
        private System.Windows.Forms.MaskedTextBox boxWarSteigungMax;
        private System.Windows.Forms.Label label142;
        private System.Windows.Forms.Label label144;
        /// <summary>
        /// listBox_warnings and listBox_errors are separate lists, apart from errorLogBox.
        /// </summary>
        private System.Windows.Forms.ListBox listBox_warnings;
        private System.Windows.Forms.ListBox listBox_errors;
        private System.Windows.Forms.MaskedTextBox mb_serviceTimer;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label178;
        private System.Windows.Forms.Label label116;
        private System.Windows.Forms.GroupBox FMULAB_errORP;
        private System.Windows.Forms.Label label162;
        private System.Windows.Forms.Label label163;
        private System.Windows.Forms.Label label164;
        private System.Windows.Forms.Label label165;
        private System.Windows.Forms.MaskedTextBox FMULAB_OEMinR;
        private System.Windows.Forms.MaskedTextBox FMULAB_OEMaxR;
        private System.Windows.Forms.Label label166;
        private System.Windows.Forms.Label label167;
        private System.Windows.Forms.MaskedTextBox FMULAB_GEMinR;
        private System.Windows.Forms.MaskedTextBox FMULAB_GEMaxR;
        private System.Windows.Forms.Label label168;
        private System.Windows.Forms.Label label169;
        private System.Windows.Forms.GroupBox FMULAB_errPH;
        private System.Windows.Forms.Label label146;
        private System.Windows.Forms.Label label147;
        private System.Windows.Forms.Label label148;
        private System.Windows.Forms.Label label149;
        private System.Windows.Forms.MaskedTextBox FMULAB_OEMinP;
        private System.Windows.Forms.MaskedTextBox FMULAB_OEMaxP;
        private System.Windows.Forms.Label label150;
        private System.Windows.Forms.Label label151;
        private System.Windows.Forms.MaskedTextBox FMULAB_GEMinP;
        private System.Windows.Forms.MaskedTextBox FMULAB_GEMaxP;
        private System.Windows.Forms.Label label152;
        private System.Windows.Forms.Label label153;
        private System.Windows.Forms.GroupBox FMULAB_warORP;
        private System.Windows.Forms.Label label170;
        private System.Windows.Forms.Label label171;
        private System.Windows.Forms.Label label172;
        private System.Windows.Forms.Label label173;
        private System.Windows.Forms.MaskedTextBox FMULAB_OWMinR;
        private System.Windows.Forms.MaskedTextBox FMULAB_OWMaxR;
        private System.Windows.Forms.Label label174;
        private System.Windows.Forms.Label label175;
        private System.Windows.Forms.MaskedTextBox FMULAB_GWMinR;
        private System.Windows.Forms.MaskedTextBox FMULAB_GWMaxR;
        private System.Windows.Forms.Label label176;
        private System.Windows.Forms.Label label177;
        private System.Windows.Forms.GroupBox FMULAB_warPH;
        private System.Windows.Forms.Label label154;
        private System.Windows.Forms.Label label155;
        private System.Windows.Forms.Label label156;
        private System.Windows.Forms.Label label157;
        private System.Windows.Forms.MaskedTextBox FMULAB_OWMinP;
        private System.Windows.Forms.MaskedTextBox FMULAB_OWMaxP;
        private System.Windows.Forms.Label label158;
        private System.Windows.Forms.Label label159;
        private System.Windows.Forms.MaskedTextBox FMULAB_GWMinP;
        private System.Windows.Forms.MaskedTextBox FMULAB_GWMaxP;
        private System.Windows.Forms.Label label160;
        private System.Windows.Forms.Label label161;
        private System.Windows.Forms.TabPage tabPage11;
        private System.Windows.Forms.Button buttonReload24hLog;
        /// <summary>
        /// chart_24hLog is a second Chart type instance, independent of MeasChart, MeasChart2 and
        /// MeasChart3.
        /// </summary>
        private System.Windows.Forms.DataVisualization.Charting.Chart chart_24hLog;
        private System.Windows.Forms.MaskedTextBox lastValueTimestamp;
        private System.Windows.Forms.Label label179;
        private System.Windows.Forms.Button buttonAutoscale;
        private System.Windows.Forms.Label label181;
        private System.Windows.Forms.Label label180;
        private System.Windows.Forms.MaskedTextBox minValue24hLOG;
        private System.Windows.Forms.MaskedTextBox maxValue24hLOG;
        private System.Windows.Forms.Button Set24hLogYaxisManual;
        private System.Windows.Forms.MaskedTextBox y_axisMin24h;
        private System.Windows.Forms.Label label182;
        private System.Windows.Forms.MaskedTextBox y_axisMax24h;
        private System.Windows.Forms.Label label183;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.Label ConnectedTempTypeLabel;
        private System.Windows.Forms.Label label184;
        private System.Windows.Forms.Label ConnectedTempTypeLabelFMULAB;
        private System.Windows.Forms.Label label186;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.Button getErrorLog20;
        /// <summary>
        /// mb_last_WKD_lable is a Label despite its mb_ prefix, while mb_last_WKD is the
        /// MaskedTextBox.
        /// </summary>
        private System.Windows.Forms.MaskedTextBox mb_last_WKD;
        private System.Windows.Forms.Label mb_last_WKD_lable;
        private System.Windows.Forms.ComboBox cBFMULABServiceTimer;
        private System.Windows.Forms.Label label185;
        private System.Windows.Forms.Label label187;
        private System.Windows.Forms.MaskedTextBox FMULABserviceTime;
        private System.Windows.Forms.Label label188;
        private System.Windows.Forms.Button BTsetToDefaultFMULAB;
        private System.Windows.Forms.ComboBox IO_TONOFF;
        private System.Windows.Forms.Label label189;
        private System.Windows.Forms.GroupBox groupBox_switch;
        private System.Windows.Forms.Label label192;
        private System.Windows.Forms.ComboBox cB_SAEndAction;
        private System.Windows.Forms.MaskedTextBox mB_SATime;
        private System.Windows.Forms.Label label193;
        private System.Windows.Forms.Label label191;
        private System.Windows.Forms.ComboBox cB_SAActionEnable;
        private System.Windows.Forms.Label label190;
        private System.Windows.Forms.GroupBox gb_ip;
        /// <summary>
        /// Three IPAddressControl fields from IPAddressControlLib hold the subnet mask, gateway and
        /// address boxes, in that declaration order.
        /// </summary>
        private IPAddressControlLib.IPAddressControl tb_lan_nmask;
        private IPAddressControlLib.IPAddressControl tb_lan_gw;
        private IPAddressControlLib.IPAddressControl tb_lan_ip;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label15;
    }
}
