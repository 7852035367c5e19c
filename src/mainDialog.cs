/*
 * Main window for driving a camera over a serial port. The constructor builds the controls, then
 * initEnv scans COM1 to COM16, shows the port dialog, opens the chosen port and sends a four-byte
 * probe. Unless the user cancels, it then creates the Camera object on that port and the
 * sub-dialogs that share it, and sets slider ranges and combo items. A one-second timer calls
 * queryAutoRefresh through the static updater. The update methods can be called from other
 * threads: they marshal onto the UI thread, and they leave a slider alone while its matching
 * Operating flag is set.
 */
using System;
using System.Windows.Forms;
using System.IO.Ports;
using System.Threading;
namespace FensaTro
{
	public partial class mainDialog : Form
	{
		/// <summary>
		/// Supplies the port name and baud rate; if this dialog is cancelled, initEnv stops before
		/// any camera object is built.
		/// </summary>
		private InitDialog initDlg;
		/// <summary>
		/// Set only after the port dialog is accepted, so queryAll, queryAutoRefresh and
		/// getModelName need initEnv to have got that far.
		/// </summary>
		private Camera camera0;
		/// <summary>
		/// While true, updateZoomVal still writes the hex text but leaves zoomSlider where it is;
		/// initEnv clears this and the other Operating flags.
		/// </summary>
		private bool  zoomBarOperating;
		private bool dzoomBarOperating;
		private bool  focusBarOperating;
		private bool  nearLimitOperating;
		private bool  irisOperating;
		private bool  gainOperating;
		private bool  shutterOperating;
		private bool  brightOperating;
		private bool  expCompOperating;
		private bool  slowAEOperating;
		private bool  RGainOperating;
		private bool  BGainOperating;
		private bool  apertureOperating;
		private bool  VPhaseOperating;
		private bool  NTSCFormat;
		/// <summary>
		/// Set true when the port dialog is cancelled or the user aborts after a failed probe;
		/// initEnv then returns early and the camera and sub-dialogs stay unset.
		/// </summary>
		private bool  doNothing;
		private bool  expCompCap;
		/// <summary>
		/// True only when the first command-line argument after the program path is exactly
		/// "trace".
		/// </summary>
		private bool  debugTrace;
		/// <summary>
		/// Sixteen entries: index i-1 holds whether COMi could be opened during the startup scan.
		/// </summary>
		private bool  [] comAvailable;
		private int   currentModel;
		private int   currentAEMode;
		private int currentWDMode;
		/// <summary>
		/// Milliseconds to sleep after each camera query; initEnv sets it to 10.
		/// </summary>
		private int waitTime;
		private string password;
		private string []irisTexts;
		private string []gainTexts;
		private string []commandLineArgs;
        private int maxZoom;
		private int currentCamNo;
		private ShutterTexts   shutterTexts;
		private ExpCompTexts   expCompTexts;
		private CamIDDialog    camIdDlg;
		private SpotAEDialog   spotAEDlg;
		private VersionDialog  versionDlg;
		private AlarmDialog    alarmDlg;
		private ColorEnhanceDialog ColorEnhanceDlg;
        private ColorEnhancementDialog2 ColorEnhanceDlg2;
		private PrivacyZoneDialog  privacyZoneDlg;
		private TitleEditDialog    titleEditDlg;
		public  RegisterDataDialog RegisterDataDlg;
		private WaitDialog     waitDlg;
		private CameraDesc     camDesc;
		private CameraDescs    camDescs;
		/// <summary>
		/// Declared volatile; initEnv sets it to -1.
		/// </summary>
		private volatile int      cameraNum;
		/// <summary>
		/// Public flags that queryAll checks before the two WD queries; both start true.
		/// </summary>
		public bool WD2_flag = true;
		public bool WD_flag = true;
		private Memory16Bytes mem16Dlg;
		private bool handler_comboBoxNRMode_SelectedIndexChanged=false;
		private bool handler_comboBoxStabilizer_SelectedIndexChanged=false;
		private bool handler_radioButtonChromaSupp_CheckedChanged=false;
		private BackupRestoreDialog backupDlg;
		/// <summary>
		/// Used for the port scan, then handed to camera0 through setSerialPort, so the form and
		/// the camera write to the same port object.
		/// </summary>
		private SerialPort comPort;
		private ToolStrip manuBar;
		private ToolStripDropDownButton CameraMenu;
		private ToolStripMenuItem exitMenuItem;
		/// <summary>
		/// Tag holds this form so the static updater can reach it; the interval is 1000 ms and it
		/// runs only after startQuery.
		/// </summary>
		private System.Windows.Forms.Timer queryTimer;
		private GroupBox lenseGroup;
		private CheckBox combineModeBtn;
		private Button maxWideBtn;
		private CheckBox dZoomBtn;
		private Label label1;
		private Button teleBtn;
		private Button wideBtn;
		private TextBox zoomValText;
		private Label label3;
		private Label label2;
		private Button maxTeleBtn;
		private TrackBar zoomSlider;
		private TextBox commandView;
		private TextBox responseView;
		private NumericUpDown teleSpeed;
		private NumericUpDown wideSpeed;
		private Label label4;
		private PictureBox pictureBox1;
		private CheckBox autoUpdateBtn;
		private ToolStripDropDownButton selectMenu;
		private ToolStripDropDownButton functionMenu;
		private ToolStripDropDownButton AEModeMenu;
		private ToolStripButton AESpotMenu;
		private ToolStripDropDownButton WBModeMenu;
		private ToolStripDropDownButton displayMenu;
		private ToolStripMenuItem dataScreenMenuItem;
		private TextBox dzoomValText;
		private Label label5;
		private NumericUpDown DteleSpeed;
		private NumericUpDown DwideSpeed;
		private Label label6;
		private Label label7;
		private Label label8;
		private Button DmaxTeleBtn;
		private Button DteleBtn;
		private Button DwideBtn;
		private Button DmaxWideBtn;
		private TrackBar dzoomSlider;
		private TextBox directCommandBox;
		private Label label9;
		private Label label10;
		private Label label11;
		private NumericUpDown nearSpeed;
		private NumericUpDown farSpeed;
		private TrackBar focusSlider;
		private Label label12;
		private Label label13;
		private Button nearBtn;
		private Button farBtn;
		private TextBox focusValText;
		private GroupBox autoFocusGroup;
		private TrackBar nearLimitSlider;
		private CheckBox autoFocusOn;
		private RadioButton AFZoomTrigger;
		private RadioButton AFInterval;
		private RadioButton AFNormal;
		private ToolStripMenuItem powerOnOffMenuItem;
		private ToolStripMenuItem iFClearMenuItem;
		private ToolStripMenuItem adressSetMenuItem;
		private ToolStripMenuItem iDWriteMenuItem;
		private ToolStripMenuItem muteMenuItem;
		private ToolStripMenuItem lensInitializeMenuItem;
		private ToolStripMenuItem compScanMenuItem;
		private ToolStripMenuItem camera1MenuItem;
		private ToolStripMenuItem camera2MenuItem;
		private ToolStripMenuItem pictureFlipMenuItem;
		private ToolStripMenuItem lRReverseMenuItem;
		private ToolStripMenuItem freezeMenuItem;
		private ToolStripMenuItem pictureEffectMenuItem;
		private ToolStripMenuItem effctOffMenuItem;
		private ToolStripMenuItem effectNegartMenuItem;
		private ToolStripMenuItem effectBlackWhiteMenuItem;
		private ToolStripMenuItem AEFullAutoMenuItem;
		private ToolStripMenuItem AEShutterPrioritMenuItem;
		private ToolStripMenuItem AEIrisPriorityMenuItem;
		private ToolStripMenuItem AEManualMenuItem;
		private ToolStripMenuItem AEBrightMenuItem;
		private ToolStripMenuItem WB_autoMenuItem;
		private ToolStripMenuItem BWATWMenuItem;
		private ToolStripMenuItem BWIndoorMenuItem;
		private ToolStripMenuItem BWOutdoorMenuItem;
		private ToolStripMenuItem WB_OnePushMenuItem;
		private ToolStripMenuItem BWManualWBMenuItem;
		private ToolStripDropDownButton syncMenu;
		private ToolStripMenuItem syncInternalMenuItem;
		private ToolStripMenuItem syncLineLockMenuItem;
		private ToolStripDropDownButton RegisterMenu;
		private ToolStripMenuItem factorySettingItem;
		private ToolStripDropDownButton spherialMenu;
		private ToolStripMenuItem spherialZoneMaskingMenuItem;
		private ToolStripDropDownButton versionMennu;
		private ToolStripMenuItem versionMenuItem;
		private ToolStripButton alarmMenu;
		private ToolStripMenuItem camera3MenuItem;
		private ToolStripMenuItem camera4MenuItem;
		private ToolStripMenuItem camera5MenuItem;
		private ToolStripMenuItem camera6MenuItem;
		private ToolStripMenuItem camera7MenuItem;
		private ToolStripMenuItem camera8MenuItem;
		private GroupBox AEGroup;
		private Label label15;
		private Label label14;
		private GroupBox AFSensGroup;
		private RadioButton lowSensBtn;
		private RadioButton normalSensBtn;
		private Button infiniteBtn;
		private Button onePushAFBtn;
		private TextBox intervalText;
		private TextBox activeText;
		private Label label17;
		private Label label16;
		private Button actIntSetBtn;
		private Label label18;
		private TextBox irisText;
		private Button irisOpenBtn;
		private Button irisCloseBtn;
		private Label label20;
		private Label label19;
		private TrackBar irisBar;
		private GroupBox WBGroup;
		private TextBox gainText;
		private Button gainHighBtn;
		private Button gainLowBtn;
		private Label label21;
		private Label label22;
		private TrackBar gainBar;
		private Label label23;
		private CheckBox autoSlowShtterBtn;
		private TextBox shutterText;
		private Button shutterFastBtn;
		private Button shutterSlowBtn;
		private Label label24;
		private Label label25;
		private TrackBar shutterBar;
		private Label label26;
		private TextBox brightText;
		private Button brightUpBtn;
		private Button brightDownBtn;
		private Label label27;
		private Label label28;
		private TrackBar brightBar;
		private Label label29;
		private CheckBox expCompBtn;
		private TextBox expCompText;
		private Button expCompUpBtn;
		private Button expCompDownBtn;
		private Label label30;
		private Label label31;
		private TrackBar expCompBar;
		private Label label32;
		private CheckBox backLightBtn;
		private TextBox slowAEText;
		private Button slowAEUPBtn;
		private Button slowAEDownBtn;
		private TrackBar slowAEBar;
		private Label label33;
		private GroupBox ICRGroup;
		private CheckBox ICRModeBtn;
		private CheckBox autoICRModeBtn;
		private Button onePushTriggerBtn;
		private TextBox BGainText;
		private Button BGainUpBtn;
		private Button BGainDownBtn;
		private Label label35;
		private TrackBar BGainBar;
		private TextBox RGainText;
		private Button RGainUpBtn;
		private Button RGainDownBtn;
		private Label label34;
		private TrackBar RGainBar;
		private Button resetGainBtn;
		private GroupBox groupBox1;
		private TextBox apertureText;
		private Button apertureUpBtn;
		private Button apertureDownBtn;
		private Label label37;
		private TrackBar apertureBar;
		private Button resetApertureBtn;
		private GroupBox groupBox3;
		private Label label40;
		private Label label41;
		private Label label42;
		private GroupBox groupBox4;
		private TextBox VPhaseText;
		private Button VPhaseUpBtn;
		private Button VPhaseDownBtn;
		private TrackBar VPhaseBar;
		private Button button1;
		private CheckBox phaseRevBtn;
		private Label label44;
		private Label label45;
		private Button refreshOnceBtn;
		private Label label46;
		private TextBox brateText;
		private Label label47;
		private TextBox formatText;
		private Label label48;
		private TextBox camIDText;
		private Label label49;
		private Label label50;
		private TextBox ViscaNoText;
		private Label label51;
		private RadioButton memSetCustom;
		private RadioButton memSet5;
		private RadioButton memSet4;
		private RadioButton memSet3;
		private RadioButton memSet2;
		private RadioButton memSet1;
		private RadioButton memSet0;
		private Label label52;
		private RadioButton memResetCustom;
		private RadioButton memReset5;
		private RadioButton memReset4;
		private RadioButton memReset3;
		private RadioButton memReset2;
		private RadioButton memReset1;
		private RadioButton memReset0;
		private RadioButton memRecallCustom;
		private RadioButton memRecall5;
		private RadioButton memRecall4;
		private RadioButton memRecall3;
		private RadioButton memRecall2;
		private RadioButton memRecall1;
		private RadioButton memRecall0;
		private Label label58;
		private Label label57;
		private Label label56;
		private Label label55;
		private Label label54;
		private Label label53;
		private Button clearTextBtn;
		private GroupBox groupBox5;
		private ToolStripMenuItem titleToolStripMenuItem;
		private TextBox modelText;
		private Label label59;
		private CheckBox keyLocked;
		private Label label60;
		private Button ICRThreshBtn;
		private TextBox ICRThreshText;
		private Button waitBtn;
		private ToolStripMenuItem StabilizerToolStripMenuItem;
		private CheckBox HighReso;
		private PictureBox pictureBox2;
		private ToolStripMenuItem BWoutdoorAutoMenuItem;
		private ToolStripMenuItem BWSodiumAutoMenuItem;
		private ToolStripMenuItem BWSodiumFixMenuItem;
		private CheckBox AutoICRReplyCheck;
		private Button G_LimitSetBtn;
		private Label label61;
		private TextBox G_Limittext;
		private Label label62;
		private Button VISCAtempBtn;
		private TextBox VISCAtemptext;
		private Label label66;
		private Label label65;
		private Label label64;
		private Label label63;
		private TextBox WDparaextimetext;
		private Button WDparasetBtn;
		private Label label67;
		private ToolStripButton ColorEnhance;
		private ToolStripMenuItem StabilizerOnOffMenuItem;
		private ToolStripMenuItem StabilizerHoldMenuItem;
		private RadioButton WD_DverCompati;
		private RadioButton WD_Ratio;
		private RadioButton WD_Auto;
		private RadioButton WD_Off;
		private RadioButton WideD;
		private TextBox WDparanormtext;
		private Label label68;
		private Label label69;
		private TextBox WDparashorttext;
		private ComboBox comboBox1_WDSetParaWhiteInt;
		private ComboBox comboBox1_WDSetParaBlackInt;
		private ComboBox comboBox1_WSSetParaSens;
		private ComboBox comboBox1_WDSetParaDisp;
		private Label label71;
		private Label label70;
		private ToolStripDropDownButton toolStripDropDownButton1;
		private ToolStripMenuItem backupToolStripMenuItem;
		private ComboBox comboBoxStabilizer;
		private Label label72;
		private Label label73;
		private ComboBox comboBoxNRMode;
		private ToolStripMenuItem byteMemoryToolStripMenuItem;
		private CheckBox checkBox_IRCorrection;
		private Label label36;
		private CheckBox checkBox_HighSense;
		private TrackBar trackBar_Gamma;
		private GroupBox groupBoxChromaSuppress;
		private RadioButton radioButtonChromaSupp3;
		private RadioButton radioButtonChromaSupp2;
		private RadioButton radioButtonChromaSupp1;
		private RadioButton radioButtonChromaSupp0;
		private ToolStripMenuItem resetMenuItem;
		private Label label38;
		private GroupBox phaseReversalGroup;
		private CheckBox phaseReverseWrite;
		private TextBox phaseReversalData;
		private Button phaseReversalSet;
		private Button phaseReversalGet;
		public void setPassword(string s){
			password = s;
		}
		public string getPassword(){
			return password;
		}
		/// <summary>
		/// Sends the queries in a fixed order, sleeping waitTime after each. The sleeps before the
		/// two WD queries run even when those queries are skipped, so the caller is always blocked
		/// for nine sleeps: 90 ms with waitTime 10.
		/// </summary>
		private void queryAll(){
			camera0.getVersion();
			Thread.Sleep(waitTime);
			camera0.getLenseInfo();
			Thread.Sleep(waitTime);
			camera0.getCameraInfo();
			Thread.Sleep(waitTime);
			camera0.getMiscInfo();
			Thread.Sleep(waitTime);
			camera0.getExtensionInfo();
			Thread.Sleep(waitTime);
			camera0.getAFMode();
			Thread.Sleep(waitTime);
			camera0.getAEMode();
			Thread.Sleep(waitTime);
			camera0.getAlarmMode();

			Thread.Sleep(waitTime);
			if (WD_flag)
				camera0.getWDMode();

			Thread.Sleep(waitTime);
			if (WD2_flag)
				camera0.getWDMode2();

		}
		/// <summary>
		/// Lighter set of queries used by the timer: two queries and two sleeps, 20 ms with
		/// waitTime 10.
		/// </summary>
		private void queryAutoRefresh(){
			camera0.getLenseInfo();
			Thread.Sleep(waitTime);
			camera0.getCameraInfo();
			Thread.Sleep(waitTime);
		}
		/// <summary>
		/// Abort gives false and Ignore gives true; any other result keeps the preset true, so
		/// setup goes on.
		/// </summary>
		public bool checkContinue(){
			NotConnectDialog checkDlg = new NotConnectDialog();
			bool ret;

			ret = true;
			switch(checkDlg.ShowDialog()){
			case DialogResult.Abort:
				ret = false;
				break;
			case DialogResult.Ignore:
				ret = true;
				break;
			default:
				break;
			}
			return ret;
		}
		/// <summary>
		/// comPort must be closed on entry, because PortName is assigned outside the try and
		/// SerialPort rejects a name change on an open port.
		/// </summary>
		private void checkComportsAvailable(){
			string name;
			int i;

			for( i = 1; i<=16; i++){
				name = "COM"+i;
				comPort.PortName = name;
				try{
					comPort.Open();
				}catch(Exception){
					comAvailable[i-1] = false;
				}
				// A port that opened is marked available and closed again, so the next name can be
				// assigned on the next pass.
				if(comPort.IsOpen){
					comAvailable[i-1] = true;
					comPort.Close();
				}
			}
		}
		public bool getDebugSel(){
			return debugTrace;
		}
		/// <summary>
		/// Uses the model ID reported by camera0 as an index into camDescs.descs, so it needs
		/// camDescs built in initEnv and an ID inside that array.
		/// </summary>
		public string getModelName(){
			return camDescs.descs[camera0.getModelID()].name;
		}
		private void initEnv(){
			int  count = 0;

			password = null;
			waitTime = 10;
			comAvailable = new bool [16];
			checkComportsAvailable();

			cameraNum = -1;
			currentModel = -1;
			currentAEMode = -1;
			currentWDMode = -1;
			expCompCap = false;
			doNothing = false;
			// Element 0 of GetCommandLineArgs is the program path, which the loop below skips.
			commandLineArgs = System.Environment.GetCommandLineArgs();
			debugTrace = false;
			waitDlg = new WaitDialog();
			waitDlg.setParent(this);

			initDlg = new InitDialog();
			initDlg.setComAvalable(comAvailable);
			// On Cancel nothing else is set up; fields assigned later in this method keep their
			// defaults.
			if(initDlg.ShowDialog() == DialogResult.Cancel){
				doNothing = true;
				return;
			}else{
				camIdDlg          = new CamIDDialog();
				backupDlg         = new BackupRestoreDialog();

				maxZoom           = 0x4000;
				// The probe's address set makes the camera number 1.
				currentCamNo      = 1;

				comPort.PortName  = initDlg.getPortName();
				comPort.BaudRate  = initDlg.getBaudRate();
				brateText.Text    = comPort.BaudRate.ToString();
				// With a 3000 ms read timeout, a silent camera makes Read throw TimeoutException,
				// which the catch below turns into the continue prompt.
				comPort.ReadTimeout = 3000;
				comPort.Open();
				// Drops stale input so leftover bytes are not taken as the reply to the probe.
				comPort.DiscardInBuffer();
				// The same array is reused to receive the reply, so its contents are overwritten
				// by Read.
				byte []probe = {0x88, 0x30, 0x01, 0xff};
				comPort.Write(probe, 0, 4);
				// Gives the camera 300 ms to answer before reading.
				Thread.Sleep(300);
				try{
					// Read can return fewer bytes than asked for; a short reply and a timeout both
					// lead to checkContinue, where Ignore carries on with setup.
					if(4 != comPort.Read(probe, 0, 4)){
						if(checkContinue() == false){
							doNothing = true;
							return ;
						}
					}
				}catch(Exception ){
					if(checkContinue() == false){
						doNothing = true;
						return;
					}
				}
				// Only the second argument is checked, because of the break: "app trace" turns
				// tracing on, but "app x trace" does not.
				foreach (String arg in commandLineArgs){
					count++;
					if(count <2){
						continue;
					}
					if(arg == "trace"){
						debugTrace = true;
					}
					break;
				}

				// Created after the probe, so it gets an already open port.
				camera0           = new Camera();
				if(debugTrace == true){
					camera0.setLogStart("Started Running");
				}


				// Gives the camera a reference back to this form, so it can call the update
				// methods such as updateZoomVal.
				camera0.setMainDlg(this);
				camera0.setSerialPort(comPort);

				spotAEDlg         = new SpotAEDialog();
				spotAEDlg.setCamera(camera0);
				versionDlg        = new VersionDialog();
				alarmDlg          = new AlarmDialog();
				alarmDlg.setCamera(camera0);

				mem16Dlg          = new Memory16Bytes();
				camera0.setMemDlg(mem16Dlg);

				ColorEnhanceDlg   = new ColorEnhanceDialog();
				ColorEnhanceDlg.setCamera(camera0);
				ColorEnhanceDlg2  = new ColorEnhancementDialog2();
				ColorEnhanceDlg2.setCamera(camera0);

				privacyZoneDlg    = new PrivacyZoneDialog();
				privacyZoneDlg.setCamera(camera0);
				titleEditDlg      = new TitleEditDialog();
				titleEditDlg.setCamera(camera0);
				RegisterDataDlg   = new RegisterDataDialog();
				RegisterDataDlg.setCamera(camera0);
				RegisterDataDlg.setMainDlg(this);

				mem16Dlg.setCamera(camera0);

				// The timer is wired up here but not started; startQuery and stopQuery control it.
				queryTimer.Tag      = this;
				queryTimer.Tick    += new EventHandler(updater);
				queryTimer.Interval= 1000;

				wideSpeed.Value    = 4;
				teleSpeed.Value    = 4;
				zoomBarOperating   = false;
				dzoomBarOperating  = false;
				focusBarOperating  = false;
				nearLimitOperating = false;
				irisOperating      = false;
				gainOperating      = false;
				shutterOperating   = false;
				brightOperating    = false;
				expCompOperating   = false;
				slowAEOperating    = false;
				RGainOperating     = false;
				BGainOperating     = false;
				apertureOperating  = false;
				VPhaseOperating    = false;
				NTSCFormat         = true;

				// TrackBar.Value throws ArgumentOutOfRangeException outside its range, so
				// updateDZoomVal must receive values from 0 to 235.
				dzoomSlider.SetRange(0,235);
				setFocusRange(0xc000);
				// Near limit runs from 16 to 0xC0, which is 192.
				nearLimitSlider.SetRange(16,0xc0);

				StabilizerToolStripMenuItem.Visible = true;
				comboBoxStabilizer.Visible = true;

				// Range 0 to 17 gives 18 positions, matching the 18 entries of irisTexts below.
				irisBar.SetRange(0,17);
				irisTexts = new string [] {"Close","F28","F22","F19","F16","F14","F11","F9.6","F8","F6.8","F5.6","F4.8","F4","F3.4","F2.8","F2.4","F2","F1.6"};
				// Range 0 to 15 matches the 16 entries of gainTexts.
				gainBar.SetRange(0,15);
				gainTexts = new string [] {"-3dB","0dB","2dB","4dB","6dB","8dB","10dB","12dB","14dB","16dB","18dB","20dB","22dB","24dB","26dB","28dB"};
				shutterBar.SetRange(0,21);
				shutterTexts = new ShutterTexts();

				camDescs          = new CameraDescs();
				camDesc           = new CameraDesc();
				// The upper bound comes from camDesc.brightNum, so camDesc must be built on the
				// line above first. With brightNum 32, for example, the range would be 0 to 31.
				brightBar.SetRange(0,camDesc.brightNum-1);

				expCompTexts    = new ExpCompTexts();
				expCompBar.SetRange(0,14);
				// This slider starts at 1, unlike the other sliders here, which start at 0.
				slowAEBar.SetRange(1,48);
				RGainBar.SetRange(0,255);
				BGainBar.SetRange(0,255);
				apertureBar.SetRange(0,15);


				// No SelectedIndex is set for this combo, so it starts with no selection; the
				// three below start at index 0.
				this.comboBox1_WDSetParaDisp.Items.Clear();
				this.comboBox1_WDSetParaDisp.Items.Add("Mixed Display");
				this.comboBox1_WDSetParaDisp.Items.Add("Split Display");
				this.comboBox1_WDSetParaDisp.Items.Add("LongExp only");
				this.comboBox1_WDSetParaDisp.Items.Add("ShortExp only");

				this.comboBox1_WDSetParaWhiteInt.Items.Clear();
				this.comboBox1_WDSetParaWhiteInt.Items.Add("L");
				this.comboBox1_WDSetParaWhiteInt.Items.Add("M");
				this.comboBox1_WDSetParaWhiteInt.Items.Add("H");
				this.comboBox1_WDSetParaWhiteInt.SelectedIndex = 0;

				this.comboBox1_WDSetParaBlackInt.Items.Clear();
				this.comboBox1_WDSetParaBlackInt.Items.Add("L");
				this.comboBox1_WDSetParaBlackInt.Items.Add("M");
				this.comboBox1_WDSetParaBlackInt.Items.Add("H");
				this.comboBox1_WDSetParaBlackInt.Items.Add("S");
				this.comboBox1_WDSetParaBlackInt.SelectedIndex = 0;

				this.comboBox1_WSSetParaSens.Items.Clear();
				this.comboBox1_WSSetParaSens.Items.Add("L");
				this.comboBox1_WSSetParaSens.Items.Add("M");
				this.comboBox1_WSSetParaSens.Items.Add("H");
				this.comboBox1_WSSetParaSens.SelectedIndex = 0;

				// No selection is set here, and the three handler_ flags above start false.
				comboBoxStabilizer.Items.Clear();
				comboBoxStabilizer.Items.Add("OFF");
				comboBoxStabilizer.Items.Add("ON");
				comboBoxStabilizer.Items.Add("Hold");

				comboBoxNRMode.Items.Clear();
				comboBoxNRMode.Items.Add("OFF");
				comboBoxNRMode.Items.Add("1");
				comboBoxNRMode.Items.Add("2");
				comboBoxNRMode.Items.Add("3");
				comboBoxNRMode.Items.Add("4");
				comboBoxNRMode.Items.Add("5");
			}
		}
		/// <summary>
		/// The timer is stopped during the query and started again afterwards, so the next second
		/// is counted from the end of the refresh. The refresh is skipped while the spot AE dialog
		/// is visible.
		/// </summary>
		private static void updater(System.Object sender, System.EventArgs e){
			((System.Windows.Forms.Timer)sender).Stop();
			mainDialog dlg = (mainDialog)((System.Windows.Forms.Timer)sender).Tag;
			if(dlg.spotAEDlg.Visible == false){
				dlg.queryAutoRefresh();
			}
			((System.Windows.Forms.Timer)sender).Start();
		}

		/// <summary>
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// initEnv runs after InitializeComponent, since it reads and configures comPort,
		/// queryTimer and the form's controls.
		/// </summary>
		public mainDialog()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();

			initEnv();
		}

		/// <summary>
		/// Closes the port first because SerialPort will not rename an open port; errors from Open
		/// reach the caller.
		/// </summary>
		public void changePort(string name){
			if(comPort.IsOpen == true){
				comPort.Close();
			}
			comPort.PortName = name;
			comPort.Open();
		}
		private void startQuery(){
			queryTimer.Start();
		}
		private void stopQuery(){
			queryTimer.Stop();
		}
		/// <summary>
		/// Called from another thread, it runs itself on the UI thread through Invoke, which blocks
		/// until done. On the UI thread it writes the value as four hex digits, for example 0x4000
		/// as "4000" and 255 as "00FF", and moves the slider only when zoomBarOperating is false.
		/// </summary>
		public void updateZoomVal(int val){
			String valString;
			if(this.InvokeRequired == true){
				updateVal deleg = new updateVal(updateZoomVal);
				Object[] tempArg = new Object[1];
				tempArg[0] = val;
				this.Invoke(deleg, tempArg);
			}else{
				valString = string.Format("{0:X4}", val);
				zoomValText.Text = valString;
				if(zoomBarOperating == false){
						zoomSlider.Value = val;
				}
			}
		}
		/// <summary>
		/// Works like updateZoomVal for the digital zoom. For example, 235 shows as "00EB", and the
		/// slider moves only when dzoomBarOperating is false.
		/// </summary>
		public void updateDZoomVal(int val){
			String valString;
			if(this.InvokeRequired == true){
				updateVal deleg = new updateVal(updateDZoomVal);
				Object[] tempArg = new Object[1];
				tempArg[0] = val;
				this.Invoke(deleg, tempArg);
			}else{
				valString = string.Format("{0:X4}", val);
				dzoomValText.Text = valString;
				if(dzoomBarOperating == false){
						dzoomSlider.Value = val;
				}
			}
		}
		/// <summary>
		/// Passes the zoom value straight to the privacy zone dialog, so that dialog must already
		/// have been created by initEnv.
		/// </summary>
		public void updateZoomValForPZone(int val){
			privacyZoneDlg.setMaskZoom(val);
		}
	}
}
