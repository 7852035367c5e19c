/*
 * Builds the main camera control window and handles its menus. Most handlers write a trace
 * heading, check that comPort is open, send one request through camera0 and then call delayCheck
 * with responseView and elp. Toggle items use their own check mark as the stored state, and
 * several handlers first clear flip and LR reverse through offFlipAndLRReverse. selectCamera stops
 * polling, asks for confirmation, updates ViscaNo and the number boxes, runs queryAll, and
 * restarts the timer if autoUpdate is checked. Load closes the window when doNothing is set and
 * otherwise runs queryAll; closing stops polling and closes the port before the application exits.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Linq;
using System.Security.Cryptography;


namespace FensaTro
{
	public partial class mainDialog : System.Windows.Forms.Form
	{
		//===============================================================
		// Variable definition

			private int count;
			/// <summary>
			/// Baud rates as text, in ascending order from 2400 to 460800.
			/// </summary>
			private string[] baud = new string[] { 
					"2400","9600","19200","38400",
					"57600","115200","230400","460800"
			};


			private	byte[] RcvSizeSt = new byte[1];
			private	byte RcvNum = 0;
			private	byte SndNum = 0;
			/// <summary>
			/// Camera number last confirmed in selectCamera. It starts at 0, which no menu item
			/// yields (they give 1 to 8), so the first confirmed selection always sends setCamNo.
			/// </summary>
			private	uint ViscaNo = 0;
			/// <summary>
			/// Set and cleared by the picture flip handler together with its check mark.
			/// </summary>
			private	bool pictureFlipOn = false;
			/// <summary>
			/// Set and cleared by the LR reverse handler together with its check mark.
			/// </summary>
			private	bool lrReverseOn = false;
        

		//===============================================================
		// Form layout

		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(mainDialog));
			comPort = new System.IO.Ports.SerialPort(components);
			manuBar = new ToolStrip();
			CameraMenu = new ToolStripDropDownButton();
			powerOnOffMenuItem = new ToolStripMenuItem();
			resetMenuItem = new ToolStripMenuItem();
			iFClearMenuItem = new ToolStripMenuItem();
			adressSetMenuItem = new ToolStripMenuItem();
			iDWriteMenuItem = new ToolStripMenuItem();
			muteMenuItem = new ToolStripMenuItem();
			lensInitializeMenuItem = new ToolStripMenuItem();
			compScanMenuItem = new ToolStripMenuItem();
			exitMenuItem = new ToolStripMenuItem();
			selectMenu = new ToolStripDropDownButton();
			camera1MenuItem = new ToolStripMenuItem();
			camera2MenuItem = new ToolStripMenuItem();
			camera3MenuItem = new ToolStripMenuItem();
			camera4MenuItem = new ToolStripMenuItem();
			camera5MenuItem = new ToolStripMenuItem();
			camera6MenuItem = new ToolStripMenuItem();
			camera7MenuItem = new ToolStripMenuItem();
			camera8MenuItem = new ToolStripMenuItem();
			functionMenu = new ToolStripDropDownButton();
			pictureFlipMenuItem = new ToolStripMenuItem();
			lRReverseMenuItem = new ToolStripMenuItem();
			freezeMenuItem = new ToolStripMenuItem();
			pictureEffectMenuItem = new ToolStripMenuItem();
			effctOffMenuItem = new ToolStripMenuItem();
			effectNegartMenuItem = new ToolStripMenuItem();
			effectBlackWhiteMenuItem = new ToolStripMenuItem();
			StabilizerToolStripMenuItem = new ToolStripMenuItem();
			StabilizerOnOffMenuItem = new ToolStripMenuItem();
			StabilizerHoldMenuItem = new ToolStripMenuItem();
			AEModeMenu = new ToolStripDropDownButton();
			AEFullAutoMenuItem = new ToolStripMenuItem();
			AEShutterPrioritMenuItem = new ToolStripMenuItem();
			AEIrisPriorityMenuItem = new ToolStripMenuItem();
			AEManualMenuItem = new ToolStripMenuItem();
			AEBrightMenuItem = new ToolStripMenuItem();
			AESpotMenu = new ToolStripButton();
			WBModeMenu = new ToolStripDropDownButton();
			WB_autoMenuItem = new ToolStripMenuItem();
			BWATWMenuItem = new ToolStripMenuItem();
			BWIndoorMenuItem = new ToolStripMenuItem();
			BWOutdoorMenuItem = new ToolStripMenuItem();
			WB_OnePushMenuItem = new ToolStripMenuItem();
			BWManualWBMenuItem = new ToolStripMenuItem();
			BWoutdoorAutoMenuItem = new ToolStripMenuItem();
			BWSodiumAutoMenuItem = new ToolStripMenuItem();
			BWSodiumFixMenuItem = new ToolStripMenuItem();
			displayMenu = new ToolStripDropDownButton();
			dataScreenMenuItem = new ToolStripMenuItem();
			titleToolStripMenuItem = new ToolStripMenuItem();
			syncMenu = new ToolStripDropDownButton();
			syncInternalMenuItem = new ToolStripMenuItem();
			syncLineLockMenuItem = new ToolStripMenuItem();
			RegisterMenu = new ToolStripDropDownButton();
			factorySettingItem = new ToolStripMenuItem();
			byteMemoryToolStripMenuItem = new ToolStripMenuItem();
			spherialMenu = new ToolStripDropDownButton();
			spherialZoneMaskingMenuItem = new ToolStripMenuItem();
			alarmMenu = new ToolStripButton();
			ColorEnhance = new ToolStripButton();
			toolStripDropDownButton1 = new ToolStripDropDownButton();
			backupToolStripMenuItem = new ToolStripMenuItem();
			versionMennu = new ToolStripDropDownButton();
			versionMenuItem = new ToolStripMenuItem();
			queryTimer = new System.Windows.Forms.Timer(components);
			lenseGroup = new GroupBox();
			phaseReversalGroup = new GroupBox();
			phaseReversalGet = new Button();
			phaseReversalSet = new Button();
			phaseReversalData = new TextBox();
			phaseReverseWrite = new CheckBox();
			label72 = new Label();
			comboBoxStabilizer = new ComboBox();
			VISCAtemptext = new TextBox();
			label62 = new Label();
			VISCAtempBtn = new Button();
			pictureBox2 = new PictureBox();
			keyLocked = new CheckBox();
			intervalText = new TextBox();
			activeText = new TextBox();
			label17 = new Label();
			label16 = new Label();
			actIntSetBtn = new Button();
			onePushAFBtn = new Button();
			infiniteBtn = new Button();
			AFSensGroup = new GroupBox();
			lowSensBtn = new RadioButton();
			normalSensBtn = new RadioButton();
			label15 = new Label();
			label14 = new Label();
			DteleBtn = new Button();
			DwideBtn = new Button();
			wideBtn = new Button();
			autoFocusOn = new CheckBox();
			autoFocusGroup = new GroupBox();
			AFZoomTrigger = new RadioButton();
			AFInterval = new RadioButton();
			AFNormal = new RadioButton();
			nearLimitSlider = new TrackBar();
			label11 = new Label();
			label6 = new Label();
			nearSpeed = new NumericUpDown();
			farSpeed = new NumericUpDown();
			label12 = new Label();
			label13 = new Label();
			nearBtn = new Button();
			farBtn = new Button();
			focusValText = new TextBox();
			label10 = new Label();
			DteleSpeed = new NumericUpDown();
			DwideSpeed = new NumericUpDown();
			label7 = new Label();
			label8 = new Label();
			DmaxTeleBtn = new Button();
			DmaxWideBtn = new Button();
			dzoomValText = new TextBox();
			label5 = new Label();
			pictureBox1 = new PictureBox();
			teleSpeed = new NumericUpDown();
			wideSpeed = new NumericUpDown();
			label4 = new Label();
			zoomValText = new TextBox();
			label3 = new Label();
			label2 = new Label();
			maxTeleBtn = new Button();
			teleBtn = new Button();
			maxWideBtn = new Button();
			dZoomBtn = new CheckBox();
			label1 = new Label();
			combineModeBtn = new CheckBox();
			focusSlider = new TrackBar();
			dzoomSlider = new TrackBar();
			zoomSlider = new TrackBar();
			commandView = new TextBox();
			responseView = new TextBox();
			autoUpdateBtn = new CheckBox();
			directCommandBox = new TextBox();
			label9 = new Label();
			AEGroup = new GroupBox();
			G_LimitSetBtn = new Button();
			label61 = new Label();
			G_Limittext = new TextBox();
			slowAEText = new TextBox();
			slowAEUPBtn = new Button();
			slowAEDownBtn = new Button();
			slowAEBar = new TrackBar();
			label33 = new Label();
			backLightBtn = new CheckBox();
			expCompBtn = new CheckBox();
			expCompText = new TextBox();
			expCompUpBtn = new Button();
			expCompDownBtn = new Button();
			label30 = new Label();
			label31 = new Label();
			expCompBar = new TrackBar();
			label32 = new Label();
			brightText = new TextBox();
			brightUpBtn = new Button();
			brightDownBtn = new Button();
			label27 = new Label();
			label28 = new Label();
			brightBar = new TrackBar();
			label29 = new Label();
			autoSlowShtterBtn = new CheckBox();
			shutterText = new TextBox();
			shutterFastBtn = new Button();
			shutterSlowBtn = new Button();
			label24 = new Label();
			label25 = new Label();
			shutterBar = new TrackBar();
			label26 = new Label();
			gainText = new TextBox();
			gainHighBtn = new Button();
			gainLowBtn = new Button();
			label21 = new Label();
			label22 = new Label();
			gainBar = new TrackBar();
			label23 = new Label();
			irisText = new TextBox();
			irisOpenBtn = new Button();
			irisCloseBtn = new Button();
			label20 = new Label();
			label19 = new Label();
			irisBar = new TrackBar();
			label18 = new Label();
			WBGroup = new GroupBox();
			resetGainBtn = new Button();
			BGainText = new TextBox();
			BGainUpBtn = new Button();
			BGainDownBtn = new Button();
			label35 = new Label();
			BGainBar = new TrackBar();
			RGainText = new TextBox();
			RGainUpBtn = new Button();
			RGainDownBtn = new Button();
			label34 = new Label();
			RGainBar = new TrackBar();
			onePushTriggerBtn = new Button();
			ICRGroup = new GroupBox();
			checkBox_IRCorrection = new CheckBox();
			AutoICRReplyCheck = new CheckBox();
			ICRThreshBtn = new Button();
			ICRThreshText = new TextBox();
			label60 = new Label();
			ICRModeBtn = new CheckBox();
			autoICRModeBtn = new CheckBox();
			groupBox1 = new GroupBox();
			checkBox_HighSense = new CheckBox();
			trackBar_Gamma = new TrackBar();
			label36 = new Label();
			label73 = new Label();
			comboBoxNRMode = new ComboBox();
			HighReso = new CheckBox();
			resetApertureBtn = new Button();
			apertureText = new TextBox();
			apertureUpBtn = new Button();
			apertureDownBtn = new Button();
			label37 = new Label();
			apertureBar = new TrackBar();
			groupBox3 = new GroupBox();
			label58 = new Label();
			label57 = new Label();
			label56 = new Label();
			label55 = new Label();
			label54 = new Label();
			label53 = new Label();
			label52 = new Label();
			memResetCustom = new RadioButton();
			memReset5 = new RadioButton();
			memReset4 = new RadioButton();
			memReset3 = new RadioButton();
			memReset2 = new RadioButton();
			memReset1 = new RadioButton();
			memReset0 = new RadioButton();
			memRecallCustom = new RadioButton();
			memRecall5 = new RadioButton();
			memRecall4 = new RadioButton();
			memRecall3 = new RadioButton();
			memRecall2 = new RadioButton();
			memRecall1 = new RadioButton();
			memRecall0 = new RadioButton();
			memSetCustom = new RadioButton();
			memSet5 = new RadioButton();
			memSet4 = new RadioButton();
			memSet3 = new RadioButton();
			memSet2 = new RadioButton();
			memSet1 = new RadioButton();
			memSet0 = new RadioButton();
			label40 = new Label();
			label41 = new Label();
			label42 = new Label();
			groupBox4 = new GroupBox();
			button1 = new Button();
			phaseRevBtn = new CheckBox();
			VPhaseText = new TextBox();
			VPhaseUpBtn = new Button();
			VPhaseDownBtn = new Button();
			VPhaseBar = new TrackBar();
			label44 = new Label();
			label45 = new Label();
			refreshOnceBtn = new Button();
			label46 = new Label();
			brateText = new TextBox();
			label47 = new Label();
			formatText = new TextBox();
			label48 = new Label();
			camIDText = new TextBox();
			label49 = new Label();
			label50 = new Label();
			ViscaNoText = new TextBox();
			label51 = new Label();
			clearTextBtn = new Button();
			groupBox5 = new GroupBox();
			label38 = new Label();
			label71 = new Label();
			label70 = new Label();
			comboBox1_WDSetParaDisp = new ComboBox();
			comboBox1_WSSetParaSens = new ComboBox();
			comboBox1_WDSetParaBlackInt = new ComboBox();
			comboBox1_WDSetParaWhiteInt = new ComboBox();
			label69 = new Label();
			WDparashorttext = new TextBox();
			label68 = new Label();
			WDparanormtext = new TextBox();
			WD_DverCompati = new RadioButton();
			WD_Ratio = new RadioButton();
			WD_Auto = new RadioButton();
			WD_Off = new RadioButton();
			WideD = new RadioButton();
			WDparasetBtn = new Button();
			label67 = new Label();
			label66 = new Label();
			label65 = new Label();
			label64 = new Label();
			label63 = new Label();
			WDparaextimetext = new TextBox();
			modelText = new TextBox();
			label59 = new Label();
			waitBtn = new Button();
			groupBoxChromaSuppress = new GroupBox();
			radioButtonChromaSupp3 = new RadioButton();
			radioButtonChromaSupp2 = new RadioButton();
			radioButtonChromaSupp1 = new RadioButton();
			radioButtonChromaSupp0 = new RadioButton();
			manuBar.SuspendLayout();
			lenseGroup.SuspendLayout();
			phaseReversalGroup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(pictureBox2)).BeginInit();
			AFSensGroup.SuspendLayout();
			autoFocusGroup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(nearLimitSlider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(nearSpeed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(farSpeed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(DteleSpeed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(DwideSpeed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(teleSpeed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(wideSpeed)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(focusSlider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(dzoomSlider)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(zoomSlider)).BeginInit();
			AEGroup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(slowAEBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(expCompBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(brightBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(shutterBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(gainBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(irisBar)).BeginInit();
			WBGroup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(BGainBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(RGainBar)).BeginInit();
			ICRGroup.SuspendLayout();
			groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(trackBar_Gamma)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(apertureBar)).BeginInit();
			groupBox3.SuspendLayout();
			groupBox4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(VPhaseBar)).BeginInit();
			groupBox5.SuspendLayout();
			groupBoxChromaSuppress.SuspendLayout();
			this.SuspendLayout();
			//
			// manuBar
			//
			manuBar.BackColor = System.Drawing.SystemColors.Control;
			manuBar.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			manuBar.Items.AddRange(new ToolStripItem[] {
				CameraMenu, selectMenu, functionMenu, AEModeMenu, AESpotMenu, WBModeMenu, displayMenu,
				syncMenu, RegisterMenu, spherialMenu, alarmMenu, ColorEnhance, toolStripDropDownButton1, versionMennu });
			manuBar.Location = new Point(0, 0);
			manuBar.Name = "manuBar";
			manuBar.Padding = new Padding(0);
			manuBar.Size = new Size(1037, 25);
			manuBar.TabIndex = 0;
			manuBar.Text = "toolStrip1";
			//
			// CameraMenu
			//
			CameraMenu.DisplayStyle = ToolStripItemDisplayStyle.Text;
			CameraMenu.DropDownItems.AddRange(new ToolStripItem[] {
				powerOnOffMenuItem, resetMenuItem, iFClearMenuItem, adressSetMenuItem, iDWriteMenuItem,
				muteMenuItem, lensInitializeMenuItem, compScanMenuItem, exitMenuItem });
			CameraMenu.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			CameraMenu.Image = ((Image)(resources.GetObject("CameraMenu.Image")));
			CameraMenu.ImageTransparentColor = Color.Magenta;
			CameraMenu.Name = "CameraMenu";
			CameraMenu.Size = new Size(57, 22);
			CameraMenu.Text = "Camera";
			powerOnOffMenuItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
			powerOnOffMenuItem.Name = "powerOnOffMenuItem";
			powerOnOffMenuItem.Size = new Size(139, 22);
			powerOnOffMenuItem.Text = "PowerOn/Off";
			powerOnOffMenuItem.Click += new EventHandler(powerOnOffMenuItem_Click);
			resetMenuItem.Name = "resetMenuItem";
			resetMenuItem.Size = new Size(139, 22);
			resetMenuItem.Text = "Reset";
			resetMenuItem.Visible = false;
			resetMenuItem.Click += new EventHandler(resetMenuItem_Click);
			iFClearMenuItem.Name = "iFClearMenuItem";
			iFClearMenuItem.Size = new Size(139, 22);
			iFClearMenuItem.Text = "I/F Clear";
			iFClearMenuItem.Click += new EventHandler(iFClearMenuItem_Click);
			adressSetMenuItem.Name = "adressSetMenuItem";
			adressSetMenuItem.Size = new Size(139, 22);
			adressSetMenuItem.Text = "Address Set";
			adressSetMenuItem.Click += new EventHandler(adressSetMenuItem_Click);
			iDWriteMenuItem.Name = "iDWriteMenuItem";
			iDWriteMenuItem.Size = new Size(139, 22);
			iDWriteMenuItem.Text = "ID Write";
			iDWriteMenuItem.Click += new EventHandler(iDWriteMenuItem_Click);
			muteMenuItem.Name = "muteMenuItem";
			muteMenuItem.Size = new Size(139, 22);
			muteMenuItem.Text = "Mute";
			muteMenuItem.Click += new EventHandler(muteMenuItem_Click);
			lensInitializeMenuItem.Name = "lensInitializeMenuItem";
			lensInitializeMenuItem.Size = new Size(139, 22);
			lensInitializeMenuItem.Text = "Lens Initialize";
			lensInitializeMenuItem.Click += new EventHandler(lensInitializeMenuItem_Click);
			compScanMenuItem.Name = "compScanMenuItem";
			compScanMenuItem.Size = new Size(139, 22);
			compScanMenuItem.Text = "Comp Scan";
			compScanMenuItem.Click += new EventHandler(compScanMenuItem_Click);
			exitMenuItem.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			exitMenuItem.Name = "exitMenuItem";
			exitMenuItem.Size = new Size(139, 22);
			exitMenuItem.Text = "Exit";
			exitMenuItem.Click += new EventHandler(exitMenuItem_Click);
			//
			// selectMenu
			//
			selectMenu.DisplayStyle = ToolStripItemDisplayStyle.Text;
			selectMenu.DropDownItems.AddRange(new ToolStripItem[] {
				camera1MenuItem, camera2MenuItem, camera3MenuItem, camera4MenuItem,
				camera5MenuItem, camera6MenuItem, camera7MenuItem, camera8MenuItem });
			selectMenu.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			selectMenu.Image = ((Image)(resources.GetObject("selectMenu.Image")));
			selectMenu.ImageTransparentColor = Color.Magenta;
			selectMenu.Name = "selectMenu";
			selectMenu.Size = new Size(50, 22);
			selectMenu.Text = "Select";
			camera1MenuItem.Name = "camera1MenuItem";
			camera1MenuItem.Size = new Size(117, 22);
			camera1MenuItem.Text = "Camera1";
			camera1MenuItem.Click += new EventHandler(camera1MenuItem_Click);
			camera2MenuItem.Name = "camera2MenuItem";
			camera2MenuItem.Size = new Size(117, 22);
			camera2MenuItem.Text = "Camera2";
			camera2MenuItem.Click += new EventHandler(camera2MenuItem_Click);
			camera3MenuItem.Name = "camera3MenuItem";
			camera3MenuItem.Size = new Size(117, 22);
			camera3MenuItem.Text = "Camera3";
			camera3MenuItem.Click += new EventHandler(camera3MenuItem_Click);
			camera4MenuItem.Name = "camera4MenuItem";
			camera4MenuItem.Size = new Size(117, 22);
			camera4MenuItem.Text = "Camera4";
			camera4MenuItem.Click += new EventHandler(camera4MenuItem_Click);
			camera5MenuItem.Name = "camera5MenuItem";
			camera5MenuItem.Size = new Size(117, 22);
			camera5MenuItem.Text = "Camera5";
			camera5MenuItem.Click += new EventHandler(camera5MenuItem_Click);
			camera6MenuItem.Name = "camera6MenuItem";
			camera6MenuItem.Size = new Size(117, 22);
			camera6MenuItem.Text = "Camera6";
			camera6MenuItem.Click += new EventHandler(camera6MenuItem_Click);
			camera7MenuItem.Name = "camera7MenuItem";
			camera7MenuItem.Size = new Size(117, 22);
			camera7MenuItem.Text = "Camera7";
			camera7MenuItem.Click += new EventHandler(camera7MenuItem_Click);
			camera8MenuItem.Name = "camera8MenuItem";
			camera8MenuItem.Size = new Size(117, 22);
			camera8MenuItem.Text = "Camera8";
			camera8MenuItem.Click += new EventHandler(camera8MenuItem_Click);
			//
			// functionMenu
			//
			functionMenu.DisplayStyle = ToolStripItemDisplayStyle.Text;
			functionMenu.DropDownItems.AddRange(new ToolStripItem[] {
				pictureFlipMenuItem, lRReverseMenuItem, freezeMenuItem, pictureEffectMenuItem, StabilizerToolStripMenuItem });
			functionMenu.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			functionMenu.Image = ((Image)(resources.GetObject("functionMenu.Image")));
			functionMenu.ImageTransparentColor = Color.Magenta;
			functionMenu.Name = "functionMenu";
			functionMenu.Size = new Size(61, 22);
			functionMenu.Text = "Function";
			pictureFlipMenuItem.Name = "pictureFlipMenuItem";
			pictureFlipMenuItem.Size = new Size(139, 22);
			pictureFlipMenuItem.Text = "Picture Flip";
			pictureFlipMenuItem.Click += new EventHandler(pictureFlipMenuItem_Click);
			lRReverseMenuItem.Name = "lRReverseMenuItem";
			lRReverseMenuItem.Size = new Size(139, 22);
			lRReverseMenuItem.Text = "LR Reverse";
			lRReverseMenuItem.Click += new EventHandler(lRReverseMenuItem_Click);
			freezeMenuItem.Name = "freezeMenuItem";
			freezeMenuItem.Size = new Size(139, 22);
			freezeMenuItem.Text = "Freeze";
			freezeMenuItem.Click += new EventHandler(freezeMenuItem_Click);
			pictureEffectMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
				effctOffMenuItem, effectNegartMenuItem, effectBlackWhiteMenuItem });
			pictureEffectMenuItem.Name = "pictureEffectMenuItem";
			pictureEffectMenuItem.Size = new Size(139, 22);
			pictureEffectMenuItem.Text = "Picture Effect";
			effctOffMenuItem.Name = "effctOffMenuItem";
			effctOffMenuItem.Size = new Size(130, 22);
			effctOffMenuItem.Text = "Off";
			effctOffMenuItem.Click += new EventHandler(effctOffMenuItem_Click);
			effectNegartMenuItem.Name = "effectNegartMenuItem";
			effectNegartMenuItem.Size = new Size(130, 22);
			effectNegartMenuItem.Text = "Negart";
			effectNegartMenuItem.Click += new EventHandler(effectNegartMenuItem_Click);
			effectBlackWhiteMenuItem.Name = "effectBlackWhiteMenuItem";
			effectBlackWhiteMenuItem.Size = new Size(130, 22);
			effectBlackWhiteMenuItem.Text = "Black White";
			effectBlackWhiteMenuItem.Click += new EventHandler(effectBlackWhiteMenuItem_Click);
			StabilizerToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] {
				StabilizerOnOffMenuItem, StabilizerHoldMenuItem });
			StabilizerToolStripMenuItem.Name = "StabilizerToolStripMenuItem";
			StabilizerToolStripMenuItem.Size = new Size(139, 22);
			StabilizerToolStripMenuItem.Text = "Stabilizer";
			StabilizerOnOffMenuItem.Name = "StabilizerOnOffMenuItem";
			StabilizerOnOffMenuItem.Size = new Size(107, 22);
			StabilizerOnOffMenuItem.Text = "On/Off";
			StabilizerOnOffMenuItem.Click += new EventHandler(StabilizerOnOffMenuItem_Click);
			StabilizerHoldMenuItem.Name = "StabilizerHoldMenuItem";
			StabilizerHoldMenuItem.Size = new Size(107, 22);
			StabilizerHoldMenuItem.Text = "Hold";
			StabilizerHoldMenuItem.Click += new EventHandler(StabilizerHoldMenuItem_Click);
			//
			// AEModeMenu
			//
			AEModeMenu.DisplayStyle = ToolStripItemDisplayStyle.Text;
			AEModeMenu.DropDownItems.AddRange(new ToolStripItem[] {
				AEFullAutoMenuItem, AEShutterPrioritMenuItem, AEIrisPriorityMenuItem, AEManualMenuItem, AEBrightMenuItem });
			AEModeMenu.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			AEModeMenu.Image = ((Image)(resources.GetObject("AEModeMenu.Image")));
			AEModeMenu.ImageTransparentColor = Color.Magenta;
			AEModeMenu.Name = "AEModeMenu";
			AEModeMenu.Size = new Size(63, 22);
			AEModeMenu.Text = "AE Mode";
			AEFullAutoMenuItem.Name = "AEFullAutoMenuItem";
			AEFullAutoMenuItem.Size = new Size(139, 22);
			AEFullAutoMenuItem.Text = "Full Auto";
			AEFullAutoMenuItem.Click += new EventHandler(AEFullAutoMenuItem_Click);
			AEShutterPrioritMenuItem.Name = "AEShutterPrioritMenuItem";
			AEShutterPrioritMenuItem.Size = new Size(139, 22);
			AEShutterPrioritMenuItem.Text = "Shutter Priorit";
			AEShutterPrioritMenuItem.Click += new EventHandler(AEShutterPrioritMenuItem_Click);
			AEIrisPriorityMenuItem.Name = "AEIrisPriorityMenuItem";
			AEIrisPriorityMenuItem.Size = new Size(139, 22);
			AEIrisPriorityMenuItem.Text = "Iris Priority";
			AEIrisPriorityMenuItem.Click += new EventHandler(AEIrisPriorityMenuItem_Click);
			AEManualMenuItem.Name = "AEManualMenuItem";
			AEManualMenuItem.Size = new Size(139, 22);
			AEManualMenuItem.Text = "Manual";
			AEManualMenuItem.Click += new EventHandler(AEManualMenuItem_Click);
			AEBrightMenuItem.Name = "AEBrightMenuItem";
			AEBrightMenuItem.Size = new Size(139, 22);
			AEBrightMenuItem.Text = "Bright";
			AEBrightMenuItem.Click += new EventHandler(AEBrightMenuItem_Click);
			//
			// AESpotMenu
			//
			AESpotMenu.DisplayStyle = ToolStripItemDisplayStyle.Text;
			AESpotMenu.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			AESpotMenu.Image = ((Image)(resources.GetObject("AESpotMenu.Image")));
			AESpotMenu.ImageTransparentColor = Color.Magenta;
			AESpotMenu.Name = "AESpotMenu";
			AESpotMenu.Size = new Size(50, 22);
			AESpotMenu.Text = "AE Spot";
			AESpotMenu.Click += new EventHandler(AESpotMenu_Click);
			//
			// WBModeMenu
			//
			WBModeMenu.DisplayStyle = ToolStripItemDisplayStyle.Text;
			WBModeMenu.DropDownItems.AddRange(new ToolStripItem[] {
				WB_autoMenuItem, BWATWMenuItem, BWIndoorMenuItem, BWOutdoorMenuItem, WB_OnePushMenuItem,
				BWManualWBMenuItem, BWoutdoorAutoMenuItem, BWSodiumAutoMenuItem, BWSodiumFixMenuItem });
			WBModeMenu.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			WBModeMenu.Image = ((Image)(resources.GetObject("WBModeMenu.Image")));
			WBModeMenu.ImageTransparentColor = Color.Magenta;
			WBModeMenu.Name = "WBModeMenu";
			WBModeMenu.Size = new Size(66, 22);
			WBModeMenu.Text = "WB Mode";
			WB_autoMenuItem.Name = "WB_autoMenuItem";
			WB_autoMenuItem.Size = new Size(141, 22);
			WB_autoMenuItem.Text = "Auto";
			WB_autoMenuItem.Click += new EventHandler(WB_autoMenuItem_Click);
			BWATWMenuItem.Name = "BWATWMenuItem";
			BWATWMenuItem.Size = new Size(141, 22);
			BWATWMenuItem.Text = "ATW";
			BWATWMenuItem.Click += new EventHandler(BWATWMenuItem_Click);
			BWIndoorMenuItem.Name = "BWIndoorMenuItem";
			BWIndoorMenuItem.Size = new Size(141, 22);
			BWIndoorMenuItem.Text = "Indoor";
			BWIndoorMenuItem.Click += new EventHandler(BWIndoorMenuItem_Click);
			BWOutdoorMenuItem.Name = "BWOutdoorMenuItem";
			BWOutdoorMenuItem.Size = new Size(141, 22);
			BWOutdoorMenuItem.Text = "Outdoor";
			BWOutdoorMenuItem.Click += new EventHandler(BWOutdoorMenuItem_Click);
			WB_OnePushMenuItem.Name = "WB_OnePushMenuItem";
			WB_OnePushMenuItem.Size = new Size(141, 22);
			WB_OnePushMenuItem.Text = "One Push WB";
			WB_OnePushMenuItem.Click += new EventHandler(WB_OnePushMenuItem_Click);
			BWManualWBMenuItem.Name = "BWManualWBMenuItem";
			BWManualWBMenuItem.Size = new Size(141, 22);
			BWManualWBMenuItem.Text = "Manual WB";
			BWManualWBMenuItem.Click += new EventHandler(BWManualWBMenuItem_Click);
			BWoutdoorAutoMenuItem.Name = "BWoutdoorAutoMenuItem";
			BWoutdoorAutoMenuItem.Size = new Size(141, 22);
			BWoutdoorAutoMenuItem.Text = "Outdoor Auto";
			BWoutdoorAutoMenuItem.Click += new EventHandler(BWoutdoorAutoMenuItem_Click);
			BWSodiumAutoMenuItem.Name = "BWSodiumAutoMenuItem";
			BWSodiumAutoMenuItem.Size = new Size(141, 22);
			BWSodiumAutoMenuItem.Text = "Sodium Auto";
			BWSodiumAutoMenuItem.Click += new EventHandler(BWSodiumAutoMenuItem_Click);
			BWSodiumFixMenuItem.Name = "BWSodiumFixMenuItem";
			BWSodiumFixMenuItem.Size = new Size(141, 22);
			BWSodiumFixMenuItem.Text = "Sodium Fix";
			BWSodiumFixMenuItem.Click += new EventHandler(BWSodiumFixMenuItem_Click);
			//
			// displayMenu
			//
			displayMenu.DisplayStyle = ToolStripItemDisplayStyle.Text;
			displayMenu.DropDownItems.AddRange(new ToolStripItem[] { dataScreenMenuItem, titleToolStripMenuItem });
			displayMenu.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			displayMenu.Image = ((Image)(resources.GetObject("displayMenu.Image")));
			displayMenu.ImageTransparentColor = Color.Magenta;
			displayMenu.Name = "displayMenu";
			displayMenu.Size = new Size(55, 22);
			displayMenu.Text = "Display";
			dataScreenMenuItem.DisplayStyle = ToolStripItemDisplayStyle.Text;
			dataScreenMenuItem.Name = "dataScreenMenuItem";
			dataScreenMenuItem.Size = new Size(131, 22);
			dataScreenMenuItem.Text = "DataScreen";
			dataScreenMenuItem.Click += new EventHandler(dataScreenMenuItem_Click);
			titleToolStripMenuItem.Name = "titleToolStripMenuItem";
			titleToolStripMenuItem.Size = new Size(131, 22);
			titleToolStripMenuItem.Text = "Title Set";
			titleToolStripMenuItem.Click += new EventHandler(titleToolStripMenuItem_Click);
			//
			// syncMenu
			//
			syncMenu.DisplayStyle = ToolStripItemDisplayStyle.Text;
			syncMenu.DropDownItems.AddRange(new ToolStripItem[] { syncInternalMenuItem, syncLineLockMenuItem });
			syncMenu.Image = ((Image)(resources.GetObject("syncMenu.Image")));
			syncMenu.ImageTransparentColor = Color.Magenta;
			syncMenu.Name = "syncMenu";
			syncMenu.Size = new Size(45, 22);
			syncMenu.Text = "Sync";
			syncInternalMenuItem.Name = "syncInternalMenuItem";
			syncInternalMenuItem.Size = new Size(120, 22);
			syncInternalMenuItem.Text = "Internal";
			syncInternalMenuItem.Click += new EventHandler(syncInternalMenuItem_Click);
			syncLineLockMenuItem.Name = "syncLineLockMenuItem";
			syncLineLockMenuItem.Size = new Size(120, 22);
			syncLineLockMenuItem.Text = "Line Lock";
			syncLineLockMenuItem.Click += new EventHandler(syncLineLockMenuItem_Click);
			//
			// RegisterMenu
			//
			RegisterMenu.DisplayStyle = ToolStripItemDisplayStyle.Text;
			RegisterMenu.DropDownItems.AddRange(new ToolStripItem[] { factorySettingItem, byteMemoryToolStripMenuItem });
			RegisterMenu.Image = ((Image)(resources.GetObject("RegisterMenu.Image")));
			RegisterMenu.ImageTransparentColor = Color.Magenta;
			RegisterMenu.Name = "RegisterMenu";
			RegisterMenu.Size = new Size(60, 22);
			RegisterMenu.Text = "Register";
			factorySettingItem.Name = "factorySettingItem";
			factorySettingItem.Size = new Size(149, 22);
			factorySettingItem.Text = "Setting Menu";
			factorySettingItem.Click += new EventHandler(RegisterSettingItem_Click);
			byteMemoryToolStripMenuItem.Name = "byteMemoryToolStripMenuItem";
			byteMemoryToolStripMenuItem.Size = new Size(149, 22);
			byteMemoryToolStripMenuItem.Text = "16Byte Memory";
			byteMemoryToolStripMenuItem.Click += new EventHandler(byteMemoryToolStripMenuItem_Click);
			//
			// spherialMenu
			//
			spherialMenu.DisplayStyle = ToolStripItemDisplayStyle.Text;
			spherialMenu.DropDownItems.AddRange(new ToolStripItem[] { spherialZoneMaskingMenuItem });
			spherialMenu.Image = ((Image)(resources.GetObject("spherialMenu.Image")));
			spherialMenu.ImageTransparentColor = Color.Magenta;
			spherialMenu.Name = "spherialMenu";
			spherialMenu.Size = new Size(65, 22);
			spherialMenu.Text = "Spherical";
			spherialZoneMaskingMenuItem.Name = "spherialZoneMaskingMenuItem";
			spherialZoneMaskingMenuItem.Size = new Size(183, 22);
			spherialZoneMaskingMenuItem.Text = "SphericalZoneMasking";
			spherialZoneMaskingMenuItem.Click += new EventHandler(spherialZoneMaskingMenuItem_Click);
			//
			// alarmMenu
			//
			alarmMenu.DisplayStyle = ToolStripItemDisplayStyle.Text;
			alarmMenu.Image = ((Image)(resources.GetObject("alarmMenu.Image")));
			alarmMenu.ImageTransparentColor = Color.Magenta;
			alarmMenu.Name = "alarmMenu";
			alarmMenu.Size = new Size(26, 22);
			alarmMenu.Text = "MD";
			alarmMenu.Click += new EventHandler(alarmMenu_Click);
			//
			// ColorEnhance
			//
			ColorEnhance.DisplayStyle = ToolStripItemDisplayStyle.Text;
			ColorEnhance.Image = ((Image)(resources.GetObject("ColorEnhance.Image")));
			ColorEnhance.ImageTransparentColor = Color.Magenta;
			ColorEnhance.Name = "ColorEnhance";
			ColorEnhance.Size = new Size(78, 22);
			ColorEnhance.Text = "ColorEnhance";
			ColorEnhance.Click += new EventHandler(ColorEnhance_Click);
			//
			// toolStripDropDownButton1
			//
			toolStripDropDownButton1.DisplayStyle = ToolStripItemDisplayStyle.Text;
			toolStripDropDownButton1.DropDownItems.AddRange(new ToolStripItem[] { backupToolStripMenuItem });
			toolStripDropDownButton1.Image = ((Image)(resources.GetObject("toolStripDropDownButton1.Image")));
			toolStripDropDownButton1.ImageTransparentColor = Color.Magenta;
			toolStripDropDownButton1.Name = "toolStripDropDownButton1";
			toolStripDropDownButton1.Size = new Size(56, 22);
			toolStripDropDownButton1.Text = "Backup";
			backupToolStripMenuItem.Name = "backupToolStripMenuItem";
			backupToolStripMenuItem.Size = new Size(151, 22);
			backupToolStripMenuItem.Text = "Backup/Restore";
			backupToolStripMenuItem.Click += new EventHandler(backupToolStripMenuItem_Click);
			//
			// versionMennu
			//
			versionMennu.DisplayStyle = ToolStripItemDisplayStyle.Text;
			versionMennu.DropDownItems.AddRange(new ToolStripItem[] { versionMenuItem });
			versionMennu.Image = ((Image)(resources.GetObject("versionMennu.Image")));
			versionMennu.ImageTransparentColor = Color.Magenta;
			versionMennu.Name = "versionMennu";
			versionMennu.Size = new Size(58, 22);
			versionMennu.Text = "Version";
			versionMenuItem.Name = "versionMenuItem";
			versionMenuItem.Size = new Size(112, 22);
			versionMenuItem.Text = "Version";
			versionMenuItem.Click += new EventHandler(versionMenuItem_Click);
			//
			// queryTimer
			//
			queryTimer.Interval = 2000;
			//
			// lenseGroup
			//
			lenseGroup.BackColor = System.Drawing.SystemColors.Control;
			lenseGroup.Controls.Add(phaseReversalGroup);
			lenseGroup.Controls.Add(label72);
			lenseGroup.Controls.Add(comboBoxStabilizer);
			lenseGroup.Controls.Add(VISCAtemptext);
			lenseGroup.Controls.Add(label62);
			lenseGroup.Controls.Add(VISCAtempBtn);
			lenseGroup.Controls.Add(pictureBox2);
			lenseGroup.Controls.Add(keyLocked);
			lenseGroup.Controls.Add(intervalText);
			lenseGroup.Controls.Add(activeText);
			lenseGroup.Controls.Add(label17);
			lenseGroup.Controls.Add(label16);
			lenseGroup.Controls.Add(actIntSetBtn);
			lenseGroup.Controls.Add(onePushAFBtn);
			lenseGroup.Controls.Add(infiniteBtn);
			lenseGroup.Controls.Add(AFSensGroup);
			lenseGroup.Controls.Add(label15);
			lenseGroup.Controls.Add(label14);
			lenseGroup.Controls.Add(DteleBtn);
			lenseGroup.Controls.Add(DwideBtn);
			lenseGroup.Controls.Add(wideBtn);
			lenseGroup.Controls.Add(autoFocusOn);
			lenseGroup.Controls.Add(autoFocusGroup);
			lenseGroup.Controls.Add(nearLimitSlider);
			lenseGroup.Controls.Add(label11);
			lenseGroup.Controls.Add(label6);
			lenseGroup.Controls.Add(nearSpeed);
			lenseGroup.Controls.Add(farSpeed);
			lenseGroup.Controls.Add(label12);
			lenseGroup.Controls.Add(label13);
			lenseGroup.Controls.Add(nearBtn);
			lenseGroup.Controls.Add(farBtn);
			lenseGroup.Controls.Add(focusValText);
			lenseGroup.Controls.Add(label10);
			lenseGroup.Controls.Add(DteleSpeed);
			lenseGroup.Controls.Add(DwideSpeed);
			lenseGroup.Controls.Add(label7);
			lenseGroup.Controls.Add(label8);
			lenseGroup.Controls.Add(DmaxTeleBtn);
			lenseGroup.Controls.Add(DmaxWideBtn);
			lenseGroup.Controls.Add(dzoomValText);
			lenseGroup.Controls.Add(label5);
			lenseGroup.Controls.Add(pictureBox1);
			lenseGroup.Controls.Add(teleSpeed);
			lenseGroup.Controls.Add(wideSpeed);
			lenseGroup.Controls.Add(label4);
			lenseGroup.Controls.Add(zoomValText);
			lenseGroup.Controls.Add(label3);
			lenseGroup.Controls.Add(label2);
			lenseGroup.Controls.Add(maxTeleBtn);
			lenseGroup.Controls.Add(teleBtn);
			lenseGroup.Controls.Add(maxWideBtn);
			lenseGroup.Controls.Add(dZoomBtn);
			lenseGroup.Controls.Add(label1);
			lenseGroup.Controls.Add(combineModeBtn);
			lenseGroup.Controls.Add(focusSlider);
			lenseGroup.Controls.Add(dzoomSlider);
			lenseGroup.Controls.Add(zoomSlider);
			lenseGroup.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			lenseGroup.Location = new Point(1, 26);
			lenseGroup.Margin = new Padding(0);
			lenseGroup.Name = "lenseGroup";
			lenseGroup.Padding = new Padding(0);
			lenseGroup.Size = new Size(254, 677);
			lenseGroup.TabIndex = 1;
			lenseGroup.TabStop = false;
			lenseGroup.Text = "Lens Control";
			//
			// phaseReversalGroup
			//
			phaseReversalGroup.BackColor = System.Drawing.SystemColors.Control;
			phaseReversalGroup.Controls.Add(phaseReversalGet);
			phaseReversalGroup.Controls.Add(phaseReversalSet);
			phaseReversalGroup.Controls.Add(phaseReversalData);
			phaseReversalGroup.Controls.Add(phaseReverseWrite);
			phaseReversalGroup.Location = new Point(132, 608);
			phaseReversalGroup.Name = "phaseReversalGroup";
			phaseReversalGroup.Size = new Size(117, 65);
			phaseReversalGroup.TabIndex = 57;
			phaseReversalGroup.TabStop = false;
			phaseReversalGroup.Text = "Phase Reversal";
			phaseReversalGroup.Visible = false;
			phaseReversalGet.Location = new Point(60, 16);
			phaseReversalGet.Name = "phaseReversalGet";
			phaseReversalGet.Size = new Size(46, 23);
			phaseReversalGet.TabIndex = 85;
			phaseReversalGet.Text = "Get";
			phaseReversalGet.UseVisualStyleBackColor = true;
			phaseReversalGet.Click += new EventHandler(phaseReversalGet_Click);
			phaseReversalSet.Location = new Point(60, 40);
			phaseReversalSet.Name = "phaseReversalSet";
			phaseReversalSet.Size = new Size(46, 23);
			phaseReversalSet.TabIndex = 72;
			phaseReversalSet.Text = "Set";
			phaseReversalSet.UseVisualStyleBackColor = true;
			phaseReversalSet.Click += new EventHandler(phaseReversalSet_Click);
			phaseReversalData.Location = new Point(21, 17);
			phaseReversalData.Name = "phaseReversalData";
			phaseReversalData.Size = new Size(31, 20);
			phaseReversalData.TabIndex = 84;
			phaseReverseWrite.AutoSize = true;
			phaseReverseWrite.Location = new Point(9, 43);
			phaseReverseWrite.Name = "phaseReverseWrite";
			phaseReverseWrite.Size = new Size(51, 18);
			phaseReverseWrite.TabIndex = 57;
			phaseReverseWrite.Text = "Write";
			phaseReverseWrite.UseVisualStyleBackColor = true;
			//
			// lens controls
			//
			label72.AutoSize = true;
			label72.BackColor = Color.FromArgb(192, 255, 255);
			label72.Location = new Point(8, 617);
			label72.Name = "label72";
			label72.Size = new Size(51, 14);
			label72.TabIndex = 55;
			label72.Text = "Stabilizer";
			comboBoxStabilizer.FormattingEnabled = true;
			comboBoxStabilizer.Location = new Point(61, 616);
			comboBoxStabilizer.Name = "comboBoxStabilizer";
			comboBoxStabilizer.Size = new Size(61, 22);
			comboBoxStabilizer.TabIndex = 54;
			VISCAtemptext.Location = new Point(138, 582);
			VISCAtemptext.Name = "VISCAtemptext";
			VISCAtemptext.Size = new Size(54, 20);
			VISCAtemptext.TabIndex = 53;
			label62.AutoSize = true;
			label62.Location = new Point(5, 589);
			label62.Name = "label62";
			label62.Size = new Size(33, 14);
			label62.TabIndex = 52;
			label62.Text = "Temp";
			VISCAtempBtn.Location = new Point(57, 582);
			VISCAtempBtn.Name = "VISCAtempBtn";
			VISCAtempBtn.Size = new Size(70, 23);
			VISCAtempBtn.TabIndex = 51;
			VISCAtempBtn.Text = "Read";
			VISCAtempBtn.UseVisualStyleBackColor = true;
			VISCAtempBtn.Click += new EventHandler(VISCAtempBtn_Click);
			pictureBox2.BackColor = Color.Black;
			pictureBox2.Location = new Point(32, 228);
			pictureBox2.Name = "pictureBox2";
			pictureBox2.Size = new Size(140, 1);
			pictureBox2.TabIndex = 50;
			pictureBox2.TabStop = false;
			keyLocked.AutoSize = true;
			keyLocked.Location = new Point(4, 651);
			keyLocked.Name = "keyLocked";
			keyLocked.Size = new Size(71, 18);
			keyLocked.TabIndex = 31;
			keyLocked.Text = "Key Lock";
			keyLocked.UseVisualStyleBackColor = true;
			keyLocked.Click += new EventHandler(keyLocked_Click);
			intervalText.Location = new Point(166, 550);
			intervalText.Name = "intervalText";
			intervalText.Size = new Size(26, 20);
			intervalText.TabIndex = 49;
			activeText.Location = new Point(88, 550);
			activeText.Name = "activeText";
			activeText.Size = new Size(26, 20);
			activeText.TabIndex = 48;
			label17.AutoSize = true;
			label17.Location = new Point(116, 552);
			label17.Name = "label17";
			label17.Size = new Size(42, 14);
			label17.TabIndex = 47;
			label17.Text = "Interval";
			label16.AutoSize = true;
			label16.Location = new Point(46, 552);
			label16.Name = "label16";
			label16.Size = new Size(38, 14);
			label16.TabIndex = 46;
			label16.Text = "Active";
			actIntSetBtn.Location = new Point(7, 547);
			actIntSetBtn.Name = "actIntSetBtn";
			actIntSetBtn.Size = new Size(34, 23);
			actIntSetBtn.TabIndex = 45;
			actIntSetBtn.Text = "Set";
			actIntSetBtn.UseVisualStyleBackColor = true;
			actIntSetBtn.Click += new EventHandler(actIntSetBtn_Click);
			onePushAFBtn.Location = new Point(96, 519);
			onePushAFBtn.Name = "onePushAFBtn";
			onePushAFBtn.Size = new Size(76, 23);
			onePushAFBtn.TabIndex = 44;
			onePushAFBtn.Text = "One Push AF";
			onePushAFBtn.UseVisualStyleBackColor = true;
			onePushAFBtn.Click += new EventHandler(onePushAFBtn_Click);
			infiniteBtn.ForeColor = System.Drawing.SystemColors.ControlText;
			infiniteBtn.Location = new Point(8, 519);
			infiniteBtn.Name = "infiniteBtn";
			infiniteBtn.Size = new Size(76, 23);
			infiniteBtn.TabIndex = 43;
			infiniteBtn.Text = "Infinity";
			infiniteBtn.UseVisualStyleBackColor = true;
			infiniteBtn.Click += new EventHandler(infiniteBtn_Click);
			AFSensGroup.Controls.Add(lowSensBtn);
			AFSensGroup.Controls.Add(normalSensBtn);
			AFSensGroup.Location = new Point(7, 471);
			AFSensGroup.Name = "AFSensGroup";
			AFSensGroup.Size = new Size(232, 37);
			AFSensGroup.TabIndex = 42;
			AFSensGroup.TabStop = false;
			AFSensGroup.Text = "AF Sens";
			lowSensBtn.AutoSize = true;
			lowSensBtn.Location = new Point(100, 14);
			lowSensBtn.Name = "lowSensBtn";
			lowSensBtn.Size = new Size(47, 18);
			lowSensBtn.TabIndex = 1;
			lowSensBtn.TabStop = true;
			lowSensBtn.Text = "Low";
			lowSensBtn.UseVisualStyleBackColor = true;
			lowSensBtn.Click += new EventHandler(lowSensBtn_Click);
			normalSensBtn.AutoSize = true;
			normalSensBtn.Location = new Point(22, 14);
			normalSensBtn.Name = "normalSensBtn";
			normalSensBtn.Size = new Size(58, 18);
			normalSensBtn.TabIndex = 0;
			normalSensBtn.TabStop = true;
			normalSensBtn.Text = "Normal";
			normalSensBtn.UseVisualStyleBackColor = true;
			normalSensBtn.Click += new EventHandler(normalSensBtn_Click);
			label15.AutoSize = true;
			label15.Location = new Point(15, 334);
			label15.Name = "label15";
			label15.Size = new Size(28, 14);
			label15.TabIndex = 41;
			label15.Text = "Limit";
			label14.AutoSize = true;
			label14.Location = new Point(15, 320);
			label14.Name = "label14";
			label14.Size = new Size(30, 14);
			label14.TabIndex = 40;
			label14.Text = "Near";
			DteleBtn.Image = ((Image)(resources.GetObject("DteleBtn.Image")));
			DteleBtn.Location = new Point(197, 165);
			DteleBtn.Name = "DteleBtn";
			DteleBtn.Size = new Size(18, 18);
			DteleBtn.TabIndex = 19;
			DteleBtn.UseVisualStyleBackColor = true;
			DteleBtn.MouseDown += new MouseEventHandler(DteleBtn_MouseDown);
			DteleBtn.MouseUp += new MouseEventHandler(DteleBtn_MouseUp);
			DwideBtn.Image = ((Image)(resources.GetObject("DwideBtn.Image")));
			DwideBtn.Location = new Point(23, 165);
			DwideBtn.Margin = new Padding(0);
			DwideBtn.Name = "DwideBtn";
			DwideBtn.Size = new Size(18, 18);
			DwideBtn.TabIndex = 18;
			DwideBtn.UseVisualStyleBackColor = true;
			DwideBtn.MouseDown += new MouseEventHandler(DwideBtn_MouseDown);
			DwideBtn.MouseUp += new MouseEventHandler(DwideBtn_MouseUp);
			wideBtn.Image = ((Image)(resources.GetObject("wideBtn.Image")));
			wideBtn.Location = new Point(23, 71);
			wideBtn.Margin = new Padding(0);
			wideBtn.Name = "wideBtn";
			wideBtn.Size = new Size(18, 18);
			wideBtn.TabIndex = 4;
			wideBtn.UseVisualStyleBackColor = true;
			wideBtn.MouseDown += new MouseEventHandler(wideBtn_MouseDown);
			wideBtn.MouseUp += new MouseEventHandler(wideBtn_MouseUp);
			autoFocusOn.AutoSize = true;
			autoFocusOn.Location = new Point(19, 359);
			autoFocusOn.Name = "autoFocusOn";
			autoFocusOn.Size = new Size(82, 18);
			autoFocusOn.TabIndex = 0;
			autoFocusOn.Text = "Auto Focus";
			autoFocusOn.UseVisualStyleBackColor = true;
			autoFocusOn.Click += new EventHandler(autoFocusOn_Click);
			autoFocusGroup.Controls.Add(AFZoomTrigger);
			autoFocusGroup.Controls.Add(AFInterval);
			autoFocusGroup.Controls.Add(AFNormal);
			autoFocusGroup.Location = new Point(7, 385);
			autoFocusGroup.Name = "autoFocusGroup";
			autoFocusGroup.Size = new Size(232, 80);
			autoFocusGroup.TabIndex = 38;
			autoFocusGroup.TabStop = false;
			autoFocusGroup.Text = "Auto Focus Mode";
			AFZoomTrigger.AutoSize = true;
			AFZoomTrigger.Location = new Point(10, 56);
			AFZoomTrigger.Name = "AFZoomTrigger";
			AFZoomTrigger.Size = new Size(89, 18);
			AFZoomTrigger.TabIndex = 3;
			AFZoomTrigger.TabStop = true;
			AFZoomTrigger.Text = "Zoom Trigger";
			AFZoomTrigger.UseVisualStyleBackColor = true;
			AFZoomTrigger.Click += new EventHandler(AFZoomTrigger_Click);
			AFInterval.AutoSize = true;
			AFInterval.Location = new Point(10, 36);
			AFInterval.Name = "AFInterval";
			AFInterval.Size = new Size(77, 18);
			AFInterval.TabIndex = 2;
			AFInterval.TabStop = true;
			AFInterval.Text = "Interval AF";
			AFInterval.UseVisualStyleBackColor = true;
			AFInterval.Click += new EventHandler(AFInterval_Click);
			AFNormal.AutoSize = true;
			AFNormal.Location = new Point(10, 16);
			AFNormal.Name = "AFNormal";
			AFNormal.Size = new Size(58, 18);
			AFNormal.TabIndex = 1;
			AFNormal.TabStop = true;
			AFNormal.Text = "Normal";
			AFNormal.UseVisualStyleBackColor = true;
			AFNormal.Click += new EventHandler(AFNormal_Click);
			nearLimitSlider.Location = new Point(57, 320);
			nearLimitSlider.Margin = new Padding(0);
			nearLimitSlider.Maximum = 20000;
			nearLimitSlider.Name = "nearLimitSlider";
			nearLimitSlider.Size = new Size(142, 45);
			nearLimitSlider.TabIndex = 39;
			nearLimitSlider.TickStyle = TickStyle.None;
			nearLimitSlider.Scroll += new EventHandler(nearLimitSlider_Scroll);
			nearLimitSlider.MouseDown += new MouseEventHandler(nearLimitSlider_MouseDown);
			nearLimitSlider.MouseUp += new MouseEventHandler(nearLimitSlider_MouseUp);
			label11.AutoSize = true;
			label11.Location = new Point(76, 290);
			label11.Name = "label11";
			label11.Size = new Size(38, 14);
			label11.TabIndex = 34;
			label11.Text = "Speed";
			label6.AutoSize = true;
			label6.Location = new Point(76, 190);
			label6.Name = "label6";
			label6.Size = new Size(38, 14);
			label6.TabIndex = 23;
			label6.Text = "Speed";
			nearSpeed.Location = new Point(203, 287);
			nearSpeed.Margin = new Padding(0);
			nearSpeed.Maximum = new decimal(new int[] { 7, 0, 0, 0 });
			nearSpeed.Name = "nearSpeed";
			nearSpeed.Size = new Size(36, 20);
			nearSpeed.TabIndex = 36;
			nearSpeed.Value = new decimal(new int[] { 4, 0, 0, 0 });
			nearSpeed.ValueChanged += new EventHandler(nearSpeed_ValueChanged);
			farSpeed.Location = new Point(14, 287);
			farSpeed.Margin = new Padding(0);
			farSpeed.Maximum = new decimal(new int[] { 7, 0, 0, 0 });
			farSpeed.Name = "farSpeed";
			farSpeed.Size = new Size(38, 20);
			farSpeed.TabIndex = 35;
			farSpeed.Value = new decimal(new int[] { 4, 0, 0, 0 });
			farSpeed.ValueChanged += new EventHandler(farSpeed_ValueChanged);
			label12.AutoSize = true;
			label12.Location = new Point(212, 250);
			label12.Name = "label12";
			label12.Size = new Size(29, 14);
			label12.TabIndex = 33;
			label12.Text = "near";
			label13.AutoSize = true;
			label13.Location = new Point(10, 250);
			label13.Name = "label13";
			label13.Size = new Size(21, 14);
			label13.TabIndex = 32;
			label13.Text = "far";
			nearBtn.Image = ((Image)(resources.GetObject("nearBtn.Image")));
			nearBtn.Location = new Point(221, 264);
			nearBtn.Name = "nearBtn";
			nearBtn.Size = new Size(18, 18);
			nearBtn.TabIndex = 31;
			nearBtn.UseVisualStyleBackColor = true;
			nearBtn.MouseDown += new MouseEventHandler(nearBtn_MouseDown);
			nearBtn.MouseUp += new MouseEventHandler(nearBtn_MouseUp);
			farBtn.Image = ((Image)(resources.GetObject("farBtn.Image")));
			farBtn.Location = new Point(21, 264);
			farBtn.Margin = new Padding(0);
			farBtn.Name = "farBtn";
			farBtn.Size = new Size(18, 18);
			farBtn.TabIndex = 30;
			farBtn.UseVisualStyleBackColor = true;
			farBtn.MouseDown += new MouseEventHandler(farBtn_MouseDown);
			farBtn.MouseUp += new MouseEventHandler(farBtn_MouseUp);
			focusValText.Location = new Point(75, 243);
			focusValText.Margin = new Padding(0);
			focusValText.Name = "focusValText";
			focusValText.Size = new Size(50, 20);
			focusValText.TabIndex = 29;
			label10.AutoSize = true;
			label10.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			label10.Location = new Point(82, 228);
			label10.Name = "label10";
			label10.Size = new Size(40, 14);
			label10.TabIndex = 28;
			label10.Text = "Focus";
			DteleSpeed.Location = new Point(203, 189);
			DteleSpeed.Margin = new Padding(0);
			DteleSpeed.Maximum = new decimal(new int[] { 7, 0, 0, 0 });
			DteleSpeed.Name = "DteleSpeed";
			DteleSpeed.Size = new Size(36, 20);
			DteleSpeed.TabIndex = 25;
			DteleSpeed.Value = new decimal(new int[] { 4, 0, 0, 0 });
			DteleSpeed.ValueChanged += new EventHandler(DteleSpeed_ValueChanged);
			DwideSpeed.Location = new Point(14, 187);
			DwideSpeed.Margin = new Padding(0);
			DwideSpeed.Maximum = new decimal(new int[] { 7, 0, 0, 0 });
			DwideSpeed.Name = "DwideSpeed";
			DwideSpeed.Size = new Size(38, 20);
			DwideSpeed.TabIndex = 24;
			DwideSpeed.Value = new decimal(new int[] { 4, 0, 0, 0 });
			DwideSpeed.ValueChanged += new EventHandler(DwideSpeed_ValueChanged);
			label7.AutoSize = true;
			label7.Location = new Point(212, 146);
			label7.Name = "label7";
			label7.Size = new Size(24, 14);
			label7.TabIndex = 22;
			label7.Text = "tele";
			label8.AutoSize = true;
			label8.Location = new Point(10, 147);
			label8.Name = "label8";
			label8.Size = new Size(31, 14);
			label8.TabIndex = 21;
			label8.Text = "wide";
			DmaxTeleBtn.Image = ((Image)(resources.GetObject("DmaxTeleBtn.Image")));
			DmaxTeleBtn.Location = new Point(221, 166);
			DmaxTeleBtn.Name = "DmaxTeleBtn";
			DmaxTeleBtn.Size = new Size(18, 18);
			DmaxTeleBtn.TabIndex = 20;
			DmaxTeleBtn.UseVisualStyleBackColor = true;
			DmaxTeleBtn.Click += new EventHandler(DmaxTeleBtn_Click);
			DmaxWideBtn.Image = ((Image)(resources.GetObject("DmaxWideBtn.Image")));
			DmaxWideBtn.Location = new Point(4, 165);
			DmaxWideBtn.Margin = new Padding(0);
			DmaxWideBtn.Name = "DmaxWideBtn";
			DmaxWideBtn.Size = new Size(18, 18);
			DmaxWideBtn.TabIndex = 17;
			DmaxWideBtn.UseVisualStyleBackColor = true;
			DmaxWideBtn.Click += new EventHandler(DmaxWideBtn_Click);
			dzoomValText.Location = new Point(75, 144);
			dzoomValText.Margin = new Padding(0);
			dzoomValText.Name = "dzoomValText";
			dzoomValText.Size = new Size(50, 20);
			dzoomValText.TabIndex = 16;
			label5.AutoSize = true;
			label5.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			label5.Location = new Point(72, 127);
			label5.Name = "label5";
			label5.Size = new Size(50, 14);
			label5.TabIndex = 15;
			label5.Text = "D-Zoom";
			pictureBox1.BackColor = Color.Black;
			pictureBox1.Location = new Point(30, 125);
			pictureBox1.Name = "pictureBox1";
			pictureBox1.Size = new Size(140, 1);
			pictureBox1.TabIndex = 14;
			pictureBox1.TabStop = false;
			teleSpeed.Cursor = Cursors.Default;
			teleSpeed.Location = new Point(203, 94);
			teleSpeed.Margin = new Padding(0);
			teleSpeed.Maximum = new decimal(new int[] { 7, 0, 0, 0 });
			teleSpeed.Name = "teleSpeed";
			teleSpeed.Size = new Size(36, 20);
			teleSpeed.TabIndex = 13;
			teleSpeed.Value = new decimal(new int[] { 4, 0, 0, 0 });
			teleSpeed.ValueChanged += new EventHandler(teleSpeed_ValueChanged);
			wideSpeed.Cursor = Cursors.Default;
			wideSpeed.Location = new Point(14, 96);
			wideSpeed.Margin = new Padding(0);
			wideSpeed.Maximum = new decimal(new int[] { 7, 0, 0, 0 });
			wideSpeed.Name = "wideSpeed";
			wideSpeed.Size = new Size(38, 20);
			wideSpeed.TabIndex = 12;
			wideSpeed.Value = new decimal(new int[] { 4, 0, 0, 0 });
			wideSpeed.ValueChanged += new EventHandler(wideSpeed_ValueChanged);
			label4.AutoSize = true;
			label4.Location = new Point(76, 99);
			label4.Name = "label4";
			label4.Size = new Size(38, 14);
			label4.TabIndex = 11;
			label4.Text = "Speed";
			zoomValText.Location = new Point(75, 51);
			zoomValText.Margin = new Padding(0);
			zoomValText.Name = "zoomValText";
			zoomValText.Size = new Size(50, 20);
			zoomValText.TabIndex = 9;
			label3.AutoSize = true;
			label3.Location = new Point(212, 55);
			label3.Name = "label3";
			label3.Size = new Size(24, 14);
			label3.TabIndex = 8;
			label3.Text = "tele";
			label2.AutoSize = true;
			label2.Location = new Point(10, 55);
			label2.Name = "label2";
			label2.Size = new Size(31, 14);
			label2.TabIndex = 7;
			label2.Text = "wide";
			maxTeleBtn.Image = ((Image)(resources.GetObject("maxTeleBtn.Image")));
			maxTeleBtn.Location = new Point(221, 72);
			maxTeleBtn.Name = "maxTeleBtn";
			maxTeleBtn.Size = new Size(18, 18);
			maxTeleBtn.TabIndex = 6;
			maxTeleBtn.UseVisualStyleBackColor = true;
			maxTeleBtn.Click += new EventHandler(maxTeleBtn_Click);
			teleBtn.Image = ((Image)(resources.GetObject("teleBtn.Image")));
			teleBtn.Location = new Point(197, 72);
			teleBtn.Name = "teleBtn";
			teleBtn.Size = new Size(18, 18);
			teleBtn.TabIndex = 5;
			teleBtn.UseVisualStyleBackColor = true;
			teleBtn.MouseDown += new MouseEventHandler(teleBtn_MouseDown);
			teleBtn.MouseUp += new MouseEventHandler(teleBtn_MouseUp);
			maxWideBtn.Image = ((Image)(resources.GetObject("maxWideBtn.Image")));
			maxWideBtn.Location = new Point(4, 71);
			maxWideBtn.Margin = new Padding(0);
			maxWideBtn.Name = "maxWideBtn";
			maxWideBtn.Size = new Size(18, 18);
			maxWideBtn.TabIndex = 3;
			maxWideBtn.UseVisualStyleBackColor = true;
			maxWideBtn.Click += new EventHandler(maxWideBtn_Click);
			dZoomBtn.AutoSize = true;
			dZoomBtn.Location = new Point(137, 35);
			dZoomBtn.Name = "dZoomBtn";
			dZoomBtn.Size = new Size(64, 18);
			dZoomBtn.TabIndex = 2;
			dZoomBtn.Text = "D-Zoom";
			dZoomBtn.UseVisualStyleBackColor = true;
			dZoomBtn.Click += new EventHandler(dZoomBtn_Click);
			label1.AutoSize = true;
			label1.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			label1.Location = new Point(83, 16);
			label1.Name = "label1";
			label1.Size = new Size(39, 14);
			label1.TabIndex = 1;
			label1.Text = "Zoom";
			combineModeBtn.AutoSize = true;
			combineModeBtn.Location = new Point(137, 16);
			combineModeBtn.Name = "combineModeBtn";
			combineModeBtn.Size = new Size(95, 18);
			combineModeBtn.TabIndex = 0;
			combineModeBtn.Text = "combine Mode";
			combineModeBtn.UseVisualStyleBackColor = true;
			combineModeBtn.Click += new EventHandler(combineModeBtn_Click);
			focusSlider.Location = new Point(48, 261);
			focusSlider.Margin = new Padding(0);
			focusSlider.Maximum = 20000;
			focusSlider.Name = "focusSlider";
			focusSlider.Size = new Size(152, 45);
			focusSlider.TabIndex = 37;
			focusSlider.TickStyle = TickStyle.None;
			focusSlider.Scroll += new EventHandler(focusSlider_Scroll);
			focusSlider.MouseDown += new MouseEventHandler(focusSlider_MouseDown);
			focusSlider.MouseUp += new MouseEventHandler(focusSlider_MouseUp);
			dzoomSlider.Location = new Point(48, 162);
			dzoomSlider.Margin = new Padding(0);
			dzoomSlider.Maximum = 20000;
			dzoomSlider.Name = "dzoomSlider";
			dzoomSlider.Size = new Size(154, 45);
			dzoomSlider.TabIndex = 26;
			dzoomSlider.TickStyle = TickStyle.None;
			dzoomSlider.ValueChanged += new EventHandler(dzoomSlider_ValueChanged);
			dzoomSlider.Scroll += new EventHandler(dzoomSlider_Scroll);
			dzoomSlider.MouseDown += new MouseEventHandler(dzoomSlider_MouseDown);
			dzoomSlider.MouseUp += new MouseEventHandler(dzoomSlider_MouseUp);
			zoomSlider.Location = new Point(48, 69);
			zoomSlider.Margin = new Padding(0);
			zoomSlider.Maximum = 20000;
			zoomSlider.Name = "zoomSlider";
			zoomSlider.Size = new Size(154, 45);
			zoomSlider.TabIndex = 10;
			zoomSlider.TickStyle = TickStyle.None;
			zoomSlider.ValueChanged += new EventHandler(zoomSlider_ValueChanged);
			zoomSlider.Scroll += new EventHandler(zoomSlider_Scroll);
			zoomSlider.MouseDown += new MouseEventHandler(zoomSlider_MouseDown);
			zoomSlider.MouseUp += new MouseEventHandler(zoomSlider_MouseUp);
			//
			// command / response views
			//
			commandView.Location = new Point(754, 238);
			commandView.Multiline = true;
			commandView.Name = "commandView";
			commandView.ScrollBars = ScrollBars.Vertical;
			commandView.Size = new Size(283, 209);
			commandView.TabIndex = 2;
			responseView.Location = new Point(754, 466);
			responseView.Multiline = true;
			responseView.Name = "responseView";
			responseView.ScrollBars = ScrollBars.Vertical;
			responseView.Size = new Size(283, 192);
			responseView.TabIndex = 3;
			autoUpdateBtn.AutoSize = true;
			autoUpdateBtn.Location = new Point(770, 170);
			autoUpdateBtn.Name = "autoUpdateBtn";
			autoUpdateBtn.Size = new Size(81, 18);
			autoUpdateBtn.TabIndex = 4;
			autoUpdateBtn.Text = "autoUpdate";
			autoUpdateBtn.UseVisualStyleBackColor = true;
			autoUpdateBtn.CheckedChanged += new EventHandler(autoUpdateBtn_CheckedChanged);
			directCommandBox.Location = new Point(757, 677);
			directCommandBox.Name = "directCommandBox";
			directCommandBox.Size = new Size(280, 20);
			directCommandBox.TabIndex = 5;
			directCommandBox.KeyDown += new KeyEventHandler(directCommandBox_KeyDown);
			label9.AutoSize = true;
			label9.Location = new Point(758, 662);
			label9.Name = "label9";
			label9.Size = new Size(85, 14);
			label9.TabIndex = 6;
			label9.Text = "Direct Command";
			//
			// AEGroup
			//
			AEGroup.BackColor = System.Drawing.SystemColors.Control;
			AEGroup.Controls.Add(G_LimitSetBtn);
			AEGroup.Controls.Add(label61);
			AEGroup.Controls.Add(G_Limittext);
			AEGroup.Controls.Add(slowAEText);
			AEGroup.Controls.Add(slowAEUPBtn);
			AEGroup.Controls.Add(slowAEDownBtn);
			AEGroup.Controls.Add(slowAEBar);
			AEGroup.Controls.Add(label33);
			AEGroup.Controls.Add(backLightBtn);
			AEGroup.Controls.Add(expCompBtn);
			AEGroup.Controls.Add(expCompText);
			AEGroup.Controls.Add(expCompUpBtn);
			AEGroup.Controls.Add(expCompDownBtn);
			AEGroup.Controls.Add(label30);
			AEGroup.Controls.Add(label31);
			AEGroup.Controls.Add(expCompBar);
			AEGroup.Controls.Add(label32);
			AEGroup.Controls.Add(brightText);
			AEGroup.Controls.Add(brightUpBtn);
			AEGroup.Controls.Add(brightDownBtn);
			AEGroup.Controls.Add(label27);
			AEGroup.Controls.Add(label28);
			AEGroup.Controls.Add(brightBar);
			AEGroup.Controls.Add(label29);
			AEGroup.Controls.Add(autoSlowShtterBtn);
			AEGroup.Controls.Add(shutterText);
			AEGroup.Controls.Add(shutterFastBtn);
			AEGroup.Controls.Add(shutterSlowBtn);
			AEGroup.Controls.Add(label24);
			AEGroup.Controls.Add(label25);
			AEGroup.Controls.Add(shutterBar);
			AEGroup.Controls.Add(label26);
			AEGroup.Controls.Add(gainText);
			AEGroup.Controls.Add(gainHighBtn);
			AEGroup.Controls.Add(gainLowBtn);
			AEGroup.Controls.Add(label21);
			AEGroup.Controls.Add(label22);
			AEGroup.Controls.Add(gainBar);
			AEGroup.Controls.Add(label23);
			AEGroup.Controls.Add(irisText);
			AEGroup.Controls.Add(irisOpenBtn);
			AEGroup.Controls.Add(irisCloseBtn);
			AEGroup.Controls.Add(label20);
			AEGroup.Controls.Add(label19);
			AEGroup.Controls.Add(irisBar);
			AEGroup.Controls.Add(label18);
			AEGroup.Location = new Point(258, 26);
			AEGroup.Name = "AEGroup";
			AEGroup.Size = new Size(272, 441);
			AEGroup.TabIndex = 7;
			AEGroup.TabStop = false;
			AEGroup.Text = "AE Control";
			G_LimitSetBtn.Location = new Point(186, 87);
			G_LimitSetBtn.Name = "G_LimitSetBtn";
			G_LimitSetBtn.Size = new Size(37, 28);
			G_LimitSetBtn.TabIndex = 72;
			G_LimitSetBtn.Text = "Set";
			G_LimitSetBtn.UseVisualStyleBackColor = true;
			G_LimitSetBtn.Click += new EventHandler(G_LimitSetBtn_Click);
			label61.AutoSize = true;
			label61.Location = new Point(138, 74);
			label61.Name = "label61";
			label61.Size = new Size(52, 14);
			label61.TabIndex = 71;
			label61.Text = "Limit(4-F)";
			G_Limittext.Location = new Point(138, 92);
			G_Limittext.Name = "G_Limittext";
			G_Limittext.Size = new Size(42, 20);
			G_Limittext.TabIndex = 70;
			slowAEText.Location = new Point(60, 380);
			slowAEText.Margin = new Padding(0);
			slowAEText.Name = "slowAEText";
			slowAEText.Size = new Size(59, 20);
			slowAEText.TabIndex = 69;
			slowAEUPBtn.Image = ((Image)(resources.GetObject("slowAEUPBtn.Image")));
			slowAEUPBtn.Location = new Point(239, 403);
			slowAEUPBtn.Name = "slowAEUPBtn";
			slowAEUPBtn.Size = new Size(18, 18);
			slowAEUPBtn.TabIndex = 68;
			slowAEUPBtn.UseVisualStyleBackColor = true;
			slowAEUPBtn.Click += new EventHandler(slowAEUPBtn_Click);
			slowAEDownBtn.Image = ((Image)(resources.GetObject("slowAEDownBtn.Image")));
			slowAEDownBtn.Location = new Point(13, 403);
			slowAEDownBtn.Margin = new Padding(0);
			slowAEDownBtn.Name = "slowAEDownBtn";
			slowAEDownBtn.Size = new Size(18, 18);
			slowAEDownBtn.TabIndex = 67;
			slowAEDownBtn.UseVisualStyleBackColor = true;
			slowAEDownBtn.Click += new EventHandler(slowAEDownBtn_Click);
			slowAEBar.AutoSize = false;
			slowAEBar.Location = new Point(25, 401);
			slowAEBar.Margin = new Padding(0);
			slowAEBar.Maximum = 20000;
			slowAEBar.Name = "slowAEBar";
			slowAEBar.Size = new Size(211, 34);
			slowAEBar.TabIndex = 66;
			slowAEBar.TickStyle = TickStyle.None;
			slowAEBar.Scroll += new EventHandler(slowAEBar_Scroll);
			slowAEBar.MouseDown += new MouseEventHandler(slowAEBar_MouseDown);
			slowAEBar.MouseUp += new MouseEventHandler(slowAEBar_MouseUp);
			label33.AutoSize = true;
			label33.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			label33.Location = new Point(74, 363);
			label33.Name = "label33";
			label33.Size = new Size(51, 14);
			label33.TabIndex = 65;
			label33.Text = "Slow AE";
			backLightBtn.AutoSize = true;
			backLightBtn.Location = new Point(138, 378);
			backLightBtn.Name = "backLightBtn";
			backLightBtn.Size = new Size(76, 18);
			backLightBtn.TabIndex = 64;
			backLightBtn.Text = "Back Light";
			backLightBtn.UseVisualStyleBackColor = true;
			backLightBtn.Click += new EventHandler(backLightBtn_Click);
			expCompBtn.AutoSize = true;
			expCompBtn.Location = new Point(137, 297);
			expCompBtn.Name = "expCompBtn";
			expCompBtn.Size = new Size(74, 18);
			expCompBtn.TabIndex = 63;
			expCompBtn.Text = "Exp Comp";
			expCompBtn.UseVisualStyleBackColor = true;
			expCompBtn.Click += new EventHandler(expCompBtn_Click);
			expCompText.Location = new Point(60, 316);
			expCompText.Margin = new Padding(0);
			expCompText.Name = "expCompText";
			expCompText.Size = new Size(59, 20);
			expCompText.TabIndex = 62;
			expCompUpBtn.Image = ((Image)(resources.GetObject("expCompUpBtn.Image")));
			expCompUpBtn.Location = new Point(239, 341);
			expCompUpBtn.Name = "expCompUpBtn";
			expCompUpBtn.Size = new Size(18, 18);
			expCompUpBtn.TabIndex = 61;
			expCompUpBtn.UseVisualStyleBackColor = true;
			expCompUpBtn.Click += new EventHandler(expCompUpBtn_Click);
			expCompDownBtn.Image = ((Image)(resources.GetObject("expCompDownBtn.Image")));
			expCompDownBtn.Location = new Point(14, 341);
			expCompDownBtn.Margin = new Padding(0);
			expCompDownBtn.Name = "expCompDownBtn";
			expCompDownBtn.Size = new Size(18, 18);
			expCompDownBtn.TabIndex = 60;
			expCompDownBtn.UseVisualStyleBackColor = true;
			expCompDownBtn.Click += new EventHandler(expCompDownBtn_Click);
			label30.AutoSize = true;
			label30.Location = new Point(233, 322);
			label30.Name = "label30";
			label30.Size = new Size(20, 14);
			label30.TabIndex = 59;
			label30.Text = "Up";
			label31.AutoSize = true;
			label31.Location = new Point(10, 322);
			label31.Name = "label31";
			label31.Size = new Size(36, 14);
			label31.TabIndex = 58;
			label31.Text = "Down";
			expCompBar.Location = new Point(25, 334);
			expCompBar.Margin = new Padding(0);
			expCompBar.Maximum = 20000;
			expCompBar.Name = "expCompBar";
			expCompBar.Size = new Size(211, 45);
			expCompBar.TabIndex = 57;
			expCompBar.TickStyle = TickStyle.None;
			expCompBar.Scroll += new EventHandler(expCompBar_Scroll);
			expCompBar.MouseDown += new MouseEventHandler(expCompBar_MouseDown);
			expCompBar.MouseUp += new MouseEventHandler(expCompBar_MouseUp);
			label32.AutoSize = true;
			label32.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			label32.Location = new Point(62, 297);
			label32.Name = "label32";
			label32.Size = new Size(62, 14);
			label32.TabIndex = 56;
			label32.Text = "Exp Comp";
			brightText.Location = new Point(60, 240);
			brightText.Margin = new Padding(0);
			brightText.Name = "brightText";
			brightText.Size = new Size(59, 20);
			brightText.TabIndex = 55;
			brightUpBtn.Image = ((Image)(resources.GetObject("brightUpBtn.Image")));
			brightUpBtn.Location = new Point(239, 258);
			brightUpBtn.Name = "brightUpBtn";
			brightUpBtn.Size = new Size(18, 18);
			brightUpBtn.TabIndex = 54;
			brightUpBtn.UseVisualStyleBackColor = true;
			brightUpBtn.Click += new EventHandler(brightUpBtn_Click);
			brightDownBtn.Image = ((Image)(resources.GetObject("brightDownBtn.Image")));
			brightDownBtn.Location = new Point(10, 258);
			brightDownBtn.Margin = new Padding(0);
			brightDownBtn.Name = "brightDownBtn";
			brightDownBtn.Size = new Size(18, 18);
			brightDownBtn.TabIndex = 53;
			brightDownBtn.UseVisualStyleBackColor = true;
			brightDownBtn.Click += new EventHandler(brightDownBtn_Click);
			label27.AutoSize = true;
			label27.Location = new Point(233, 240);
			label27.Name = "label27";
			label27.Size = new Size(20, 14);
			label27.TabIndex = 52;
			label27.Text = "Up";
			label28.AutoSize = true;
			label28.Location = new Point(6, 239);
			label28.Name = "label28";
			label28.Size = new Size(36, 14);
			label28.TabIndex = 51;
			label28.Text = "Down";
			brightBar.Location = new Point(25, 258);
			brightBar.Margin = new Padding(0);
			brightBar.Maximum = 20000;
			brightBar.Name = "brightBar";
			brightBar.Size = new Size(211, 45);
			brightBar.TabIndex = 50;
			brightBar.TickStyle = TickStyle.None;
			brightBar.Scroll += new EventHandler(brightBar_Scroll);
			brightBar.MouseDown += new MouseEventHandler(brightBar_MouseDown);
			brightBar.MouseUp += new MouseEventHandler(brightBar_MouseUp);
			label29.AutoSize = true;
			label29.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			label29.Location = new Point(85, 214);
			label29.Name = "label29";
			label29.Size = new Size(40, 14);
			label29.TabIndex = 49;
			label29.Text = "Bright";
			autoSlowShtterBtn.AutoSize = true;
			autoSlowShtterBtn.Location = new Point(137, 142);
			autoSlowShtterBtn.Name = "autoSlowShtterBtn";
			autoSlowShtterBtn.Size = new Size(115, 18);
			autoSlowShtterBtn.TabIndex = 48;
			autoSlowShtterBtn.Text = "Auto Slow Shutter";
			autoSlowShtterBtn.UseVisualStyleBackColor = true;
			autoSlowShtterBtn.Click += new EventHandler(autoSlowShtterBtn_Click);
			shutterText.Location = new Point(60, 164);
			shutterText.Margin = new Padding(0);
			shutterText.Name = "shutterText";
			shutterText.Size = new Size(59, 20);
			shutterText.TabIndex = 47;
			shutterFastBtn.Image = ((Image)(resources.GetObject("shutterFastBtn.Image")));
			shutterFastBtn.Location = new Point(239, 188);
			shutterFastBtn.Name = "shutterFastBtn";
			shutterFastBtn.Size = new Size(18, 18);
			shutterFastBtn.TabIndex = 46;
			shutterFastBtn.UseVisualStyleBackColor = true;
			shutterFastBtn.Click += new EventHandler(shutterFastBtn_Click);
			shutterSlowBtn.Image = ((Image)(resources.GetObject("shutterSlowBtn.Image")));
			shutterSlowBtn.Location = new Point(10, 185);
			shutterSlowBtn.Margin = new Padding(0);
			shutterSlowBtn.Name = "shutterSlowBtn";
			shutterSlowBtn.Size = new Size(18, 18);
			shutterSlowBtn.TabIndex = 45;
			shutterSlowBtn.UseVisualStyleBackColor = true;
			shutterSlowBtn.Click += new EventHandler(shutterSlowBtn_Click);
			label24.AutoSize = true;
			label24.Location = new Point(225, 166);
			label24.Name = "label24";
			label24.Size = new Size(28, 14);
			label24.TabIndex = 44;
			label24.Text = "Fast";
			label25.AutoSize = true;
			label25.Location = new Point(6, 166);
			label25.Name = "label25";
			label25.Size = new Size(32, 14);
			label25.TabIndex = 43;
			label25.Text = "Slow";
			shutterBar.Location = new Point(25, 185);
			shutterBar.Margin = new Padding(0);
			shutterBar.Maximum = 20000;
			shutterBar.Name = "shutterBar";
			shutterBar.Size = new Size(211, 45);
			shutterBar.TabIndex = 42;
			shutterBar.TickStyle = TickStyle.None;
			shutterBar.ValueChanged += new EventHandler(shutterBar_ValueChanged);
			shutterBar.Scroll += new EventHandler(shutterBar_Scroll);
			shutterBar.MouseDown += new MouseEventHandler(shutterBar_MouseDown);
			shutterBar.MouseUp += new MouseEventHandler(shutterBar_MouseUp);
			label26.AutoSize = true;
			label26.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			label26.Location = new Point(77, 143);
			label26.Name = "label26";
			label26.Size = new Size(48, 14);
			label26.TabIndex = 41;
			label26.Text = "Shutter";
			gainText.Location = new Point(60, 92);
			gainText.Margin = new Padding(0);
			gainText.Name = "gainText";
			gainText.Size = new Size(59, 20);
			gainText.TabIndex = 40;
			gainHighBtn.Image = ((Image)(resources.GetObject("gainHighBtn.Image")));
			gainHighBtn.Location = new Point(239, 107);
			gainHighBtn.Name = "gainHighBtn";
			gainHighBtn.Size = new Size(18, 18);
			gainHighBtn.TabIndex = 39;
			gainHighBtn.UseVisualStyleBackColor = true;
			gainHighBtn.Click += new EventHandler(gainHighBtn_Click);
			gainLowBtn.Image = ((Image)(resources.GetObject("gainLowBtn.Image")));
			gainLowBtn.Location = new Point(7, 108);
			gainLowBtn.Margin = new Padding(0);
			gainLowBtn.Name = "gainLowBtn";
			gainLowBtn.Size = new Size(18, 18);
			gainLowBtn.TabIndex = 38;
			gainLowBtn.UseVisualStyleBackColor = true;
			gainLowBtn.Click += new EventHandler(gainLowBtn_Click);
			label21.AutoSize = true;
			label21.Location = new Point(223, 89);
			label21.Name = "label21";
			label21.Size = new Size(28, 14);
			label21.TabIndex = 37;
			label21.Text = "High";
			label22.AutoSize = true;
			label22.Location = new Point(3, 89);
			label22.Name = "label22";
			label22.Size = new Size(29, 14);
			label22.TabIndex = 36;
			label22.Text = "Low";
			gainBar.Location = new Point(25, 108);
			gainBar.Margin = new Padding(0);
			gainBar.Maximum = 20000;
			gainBar.Name = "gainBar";
			gainBar.Size = new Size(211, 45);
			gainBar.TabIndex = 35;
			gainBar.TickStyle = TickStyle.None;
			gainBar.Scroll += new EventHandler(gainBar_Scroll);
			gainBar.MouseDown += new MouseEventHandler(gainBar_MouseDown);
			gainBar.MouseUp += new MouseEventHandler(gainBar_MouseUp);
			label23.AutoSize = true;
			label23.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			label23.Location = new Point(95, 72);
			label23.Name = "label23";
			label23.Size = new Size(31, 14);
			label23.TabIndex = 34;
			label23.Text = "Gain";
			irisText.Location = new Point(60, 30);
			irisText.Margin = new Padding(0);
			irisText.Name = "irisText";
			irisText.Size = new Size(59, 20);
			irisText.TabIndex = 33;
			irisOpenBtn.Image = ((Image)(resources.GetObject("irisOpenBtn.Image")));
			irisOpenBtn.Location = new Point(239, 49);
			irisOpenBtn.Name = "irisOpenBtn";
			irisOpenBtn.Size = new Size(18, 18);
			irisOpenBtn.TabIndex = 32;
			irisOpenBtn.UseVisualStyleBackColor = true;
			irisOpenBtn.Click += new EventHandler(irisOpenBtn_Click);
			irisCloseBtn.Image = ((Image)(resources.GetObject("irisCloseBtn.Image")));
			irisCloseBtn.Location = new Point(7, 49);
			irisCloseBtn.Margin = new Padding(0);
			irisCloseBtn.Name = "irisCloseBtn";
			irisCloseBtn.Size = new Size(18, 18);
			irisCloseBtn.TabIndex = 31;
			irisCloseBtn.UseVisualStyleBackColor = true;
			irisCloseBtn.Click += new EventHandler(irisCloseBtn_Click);
			label20.AutoSize = true;
			label20.Location = new Point(219, 30);
			label20.Name = "label20";
			label20.Size = new Size(33, 14);
			label20.TabIndex = 13;
			label20.Text = "Open";
			label19.AutoSize = true;
			label19.Location = new Point(3, 30);
			label19.Name = "label19";
			label19.Size = new Size(34, 14);
			label19.TabIndex = 12;
			label19.Text = "Close";
			irisBar.Location = new Point(25, 49);
			irisBar.Margin = new Padding(0);
			irisBar.Maximum = 20000;
			irisBar.Name = "irisBar";
			irisBar.Size = new Size(211, 45);
			irisBar.TabIndex = 11;
			irisBar.TickStyle = TickStyle.None;
			irisBar.Scroll += new EventHandler(irisBar_Scroll);
			irisBar.MouseDown += new MouseEventHandler(irisBar_MouseDown);
			irisBar.MouseUp += new MouseEventHandler(irisBar_MouseUp);
			label18.AutoSize = true;
			label18.Font = new Font("Arial", 8.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
			label18.Location = new Point(102, 14);
			label18.Name = "label18";
			label18.Size = new Size(25, 14);
			label18.TabIndex = 0;
			label18.Text = "Iris";
			//
			// WBGroup
			//
			WBGroup.BackColor = System.Drawing.SystemColors.Control;
			WBGroup.Controls.Add(resetGainBtn);
			WBGroup.Controls.Add(BGainText);
			WBGroup.Controls.Add(BGainUpBtn);
			WBGroup.Controls.Add(BGainDownBtn);
			WBGroup.Controls.Add(label35);
			WBGroup.Controls.Add(BGainBar);
			WBGroup.Controls.Add(RGainText);
			WBGroup.Controls.Add(RGainUpBtn);
			WBGroup.Controls.Add(RGainDownBtn);
			WBGroup.Controls.Add(label34);
			WBGroup.Controls.Add(RGainBar);
			WBGroup.Controls.Add(onePushTriggerBtn);
			WBGroup.Location = new Point(530, 26);
			WBGroup.Name = "WBGroup";
			WBGroup.Size = new Size(221, 156);
			WBGroup.TabIndex = 8;
			WBGroup.TabStop = false;
			WBGroup.Text = "White Balance";
			resetGainBtn.Location = new Point(123, 97);
			resetGainBtn.Margin = new Padding(0);
			resetGainBtn.Name = "resetGainBtn";
			resetGainBtn.Size = new Size(50, 22);
			resetGainBtn.TabIndex = 44;
			resetGainBtn.Text = "Reset";
			resetGainBtn.UseVisualStyleBackColor = true;
			resetGainBtn.Click += new EventHandler(resetGainBtn_Click);
			BGainText.Location = new Point(79, 99);
			BGainText.Margin = new Padding(0);
			BGainText.Name = "BGainText";
			BGainText.Size = new Size(35, 20);
			BGainText.TabIndex = 43;
			BGainUpBtn.Image = ((Image)(resources.GetObject("BGainUpBtn.Image")));
			BGainUpBtn.Location = new Point(177, 120);
			BGainUpBtn.Name = "BGainUpBtn";
			BGainUpBtn.Size = new Size(18, 18);
			BGainUpBtn.TabIndex = 42;
			BGainUpBtn.UseVisualStyleBackColor = true;
			BGainUpBtn.Click += new EventHandler(BGainUpBtn_Click);
			BGainDownBtn.Image = ((Image)(resources.GetObject("BGainDownBtn.Image")));
			BGainDownBtn.Location = new Point(25, 120);
			BGainDownBtn.Margin = new Padding(0);
			BGainDownBtn.Name = "BGainDownBtn";
			BGainDownBtn.Size = new Size(18, 18);
			BGainDownBtn.TabIndex = 41;
			BGainDownBtn.UseVisualStyleBackColor = true;
			BGainDownBtn.Click += new EventHandler(BGainDownBtn_Click);
			label35.AutoSize = true;
			label35.Location = new Point(21, 101);
			label35.Name = "label35";
			label35.Size = new Size(40, 14);
			label35.TabIndex = 40;
			label35.Text = "B-Gain";
			BGainBar.AutoSize = false;
			BGainBar.Location = new Point(45, 120);
			BGainBar.Margin = new Padding(0);
			BGainBar.Maximum = 20000;
			BGainBar.Name = "BGainBar";
			BGainBar.Size = new Size(131, 28);
			BGainBar.TabIndex = 39;
			BGainBar.TickStyle = TickStyle.None;
			BGainBar.Scroll += new EventHandler(BGainBar_Scroll);
			BGainBar.MouseDown += new MouseEventHandler(BGainBar_MouseDown);
			BGainBar.MouseUp += new MouseEventHandler(BGainBar_MouseUp);
			RGainText.Location = new Point(79, 49);
			RGainText.Margin = new Padding(0);
			RGainText.Name = "RGainText";
			RGainText.Size = new Size(35, 20);
			RGainText.TabIndex = 38;
			RGainUpBtn.Image = ((Image)(resources.GetObject("RGainUpBtn.Image")));
			RGainUpBtn.Location = new Point(177, 70);
			RGainUpBtn.Name = "RGainUpBtn";
			RGainUpBtn.Size = new Size(18, 18);
			RGainUpBtn.TabIndex = 37;
			RGainUpBtn.UseVisualStyleBackColor = true;
			RGainUpBtn.Click += new EventHandler(RGainUpBtn_Click);
			RGainDownBtn.Image = ((Image)(resources.GetObject("RGainDownBtn.Image")));
			RGainDownBtn.Location = new Point(25, 70);
			RGainDownBtn.Margin = new Padding(0);
			RGainDownBtn.Name = "RGainDownBtn";
			RGainDownBtn.Size = new Size(18, 18);
			RGainDownBtn.TabIndex = 36;
			RGainDownBtn.UseVisualStyleBackColor = true;
			RGainDownBtn.Click += new EventHandler(RGainDownBtn_Click);
			label34.AutoSize = true;
			label34.Location = new Point(21, 51);
			label34.Name = "label34";
			label34.Size = new Size(40, 14);
			label34.TabIndex = 35;
			label34.Text = "R-Gain";
			RGainBar.AutoSize = false;
			RGainBar.Location = new Point(45, 70);
			RGainBar.Margin = new Padding(0);
			RGainBar.Maximum = 20000;
			RGainBar.Name = "RGainBar";
			RGainBar.Size = new Size(131, 42);
			RGainBar.TabIndex = 34;
			RGainBar.TickStyle = TickStyle.None;
			RGainBar.Scroll += new EventHandler(RGainBar_Scroll);
			RGainBar.MouseDown += new MouseEventHandler(RGainBar_MouseDown);
			RGainBar.MouseUp += new MouseEventHandler(RGainBar_MouseUp);
			onePushTriggerBtn.Location = new Point(52, 21);
			onePushTriggerBtn.Name = "onePushTriggerBtn";
			onePushTriggerBtn.Size = new Size(120, 23);
			onePushTriggerBtn.TabIndex = 0;
			onePushTriggerBtn.Text = "One Push Trigger";
			onePushTriggerBtn.UseVisualStyleBackColor = true;
			onePushTriggerBtn.Click += new EventHandler(onePushTriggerBtn_Click);
			//
			// ICRGroup
			//
			ICRGroup.BackColor = System.Drawing.SystemColors.Control;
			ICRGroup.Controls.Add(checkBox_IRCorrection);
			ICRGroup.Controls.Add(AutoICRReplyCheck);
			ICRGroup.Controls.Add(ICRThreshBtn);
			ICRGroup.Controls.Add(ICRThreshText);
			ICRGroup.Controls.Add(label60);
			ICRGroup.Controls.Add(ICRModeBtn);
			ICRGroup.Controls.Add(autoICRModeBtn);
			ICRGroup.Location = new Point(258, 466);
			ICRGroup.Name = "ICRGroup";
			ICRGroup.Size = new Size(272, 128);
			ICRGroup.TabIndex = 9;
			ICRGroup.TabStop = false;
			ICRGroup.Text = "ICR Func";
			checkBox_IRCorrection.AutoSize = true;
			checkBox_IRCorrection.BackColor = Color.FromArgb(192, 255, 255);
			checkBox_IRCorrection.Location = new Point(141, 23);
			checkBox_IRCorrection.Name = "checkBox_IRCorrection";
			checkBox_IRCorrection.Size = new Size(121, 18);
			checkBox_IRCorrection.TabIndex = 73;
			checkBox_IRCorrection.Text = "IR Focus Correction";
			checkBox_IRCorrection.UseVisualStyleBackColor = false;
			checkBox_IRCorrection.Click += new EventHandler(checkBox_IRCorrection_Click);
			AutoICRReplyCheck.AutoSize = true;
			AutoICRReplyCheck.Location = new Point(10, 95);
			AutoICRReplyCheck.Name = "AutoICRReplyCheck";
			AutoICRReplyCheck.Size = new Size(164, 18);
			AutoICRReplyCheck.TabIndex = 72;
			AutoICRReplyCheck.Text = "AutoICR-Alarm-Reply On/Off";
			AutoICRReplyCheck.UseVisualStyleBackColor = true;
			AutoICRReplyCheck.CheckedChanged += new EventHandler(AutoICRReplyCheck_CheckedChanged);
			ICRThreshBtn.Location = new Point(213, 66);
			ICRThreshBtn.Name = "ICRThreshBtn";
			ICRThreshBtn.Size = new Size(53, 23);
			ICRThreshBtn.TabIndex = 71;
			ICRThreshBtn.Text = "Set";
			ICRThreshBtn.UseVisualStyleBackColor = true;
			ICRThreshBtn.Click += new EventHandler(ICRThreshBtn_Click);
			ICRThreshText.Location = new Point(166, 66);
			ICRThreshText.Margin = new Padding(0);
			ICRThreshText.Name = "ICRThreshText";
			ICRThreshText.Size = new Size(41, 20);
			ICRThreshText.TabIndex = 70;
			label60.AutoSize = true;
			label60.Location = new Point(7, 73);
			label60.Name = "label60";
			label60.Size = new Size(123, 14);
			label60.TabIndex = 2;
			label60.Text = "Auto ICR Thresh(00-1C)";
			ICRModeBtn.AutoSize = true;
			ICRModeBtn.Location = new Point(10, 22);
			ICRModeBtn.Name = "ICRModeBtn";
			ICRModeBtn.Size = new Size(107, 18);
			ICRModeBtn.TabIndex = 1;
			ICRModeBtn.Text = "ICR Mode On/Off";
			ICRModeBtn.UseVisualStyleBackColor = true;
			ICRModeBtn.Click += new EventHandler(ICRModeBtn_Click);
			autoICRModeBtn.AutoSize = true;
			autoICRModeBtn.Location = new Point(10, 48);
			autoICRModeBtn.Name = "autoICRModeBtn";
			autoICRModeBtn.Size = new Size(133, 18);
			autoICRModeBtn.TabIndex = 0;
			autoICRModeBtn.Text = "Auto ICR Mode On/Off";
			autoICRModeBtn.UseVisualStyleBackColor = true;
			autoICRModeBtn.Click += new EventHandler(autoICRModeBtn_Click);
			//
			// groupBox1 (Aperture)
			//
			groupBox1.BackColor = System.Drawing.SystemColors.Control;
			groupBox1.Controls.Add(checkBox_HighSense);
			groupBox1.Controls.Add(trackBar_Gamma);
			groupBox1.Controls.Add(label36);
			groupBox1.Controls.Add(label73);
			groupBox1.Controls.Add(comboBoxNRMode);
			groupBox1.Controls.Add(HighReso);
			groupBox1.Controls.Add(resetApertureBtn);
			groupBox1.Controls.Add(apertureText);
			groupBox1.Controls.Add(apertureUpBtn);
			groupBox1.Controls.Add(apertureDownBtn);
			groupBox1.Controls.Add(label37);
			groupBox1.Controls.Add(apertureBar);
			groupBox1.Location = new Point(530, 182);
			groupBox1.Name = "groupBox1";
			groupBox1.Size = new Size(221, 178);
			groupBox1.TabIndex = 10;
			groupBox1.TabStop = false;
			groupBox1.Text = "Aperture Control";
			checkBox_HighSense.AutoSize = true;
			checkBox_HighSense.BackColor = Color.FromArgb(192, 255, 255);
			checkBox_HighSense.Location = new Point(28, 156);
			checkBox_HighSense.Name = "checkBox_HighSense";
			checkBox_HighSense.Size = new Size(99, 18);
			checkBox_HighSense.TabIndex = 51;
			checkBox_HighSense.Text = "High Sensitivity";
			checkBox_HighSense.UseVisualStyleBackColor = false;
			checkBox_HighSense.Click += new EventHandler(checkBox_HighSense_Click);
			trackBar_Gamma.AutoSize = false;
			trackBar_Gamma.Location = new Point(86, 125);
			trackBar_Gamma.Maximum = 4;
			trackBar_Gamma.Name = "trackBar_Gamma";
			trackBar_Gamma.Size = new Size(104, 20);
			trackBar_Gamma.TabIndex = 50;
			trackBar_Gamma.Scroll += new EventHandler(trackBar_Gamma_Scroll);
			label36.AutoSize = true;
			label36.BackColor = Color.FromArgb(192, 255, 255);
			label36.Location = new Point(23, 127);
			label36.Name = "label36";
			label36.Size = new Size(43, 14);
			label36.TabIndex = 49;
			label36.Text = "Gamma";
			label73.AutoSize = true;
			label73.BackColor = Color.FromArgb(192, 255, 255);
			label73.Location = new Point(23, 97);
			label73.Name = "label73";
			label73.Size = new Size(50, 14);
			label73.TabIndex = 48;
			label73.Text = "NR mode";
			comboBoxNRMode.FormattingEnabled = true;
			comboBoxNRMode.Location = new Point(86, 96);
			comboBoxNRMode.Name = "comboBoxNRMode";
			comboBoxNRMode.Size = new Size(89, 22);
			comboBoxNRMode.TabIndex = 47;
			HighReso.AutoSize = true;
			HighReso.Location = new Point(26, 72);
			HighReso.Name = "HighReso";
			HighReso.Size = new Size(133, 18);
			HighReso.TabIndex = 46;
			HighReso.Text = "High-Resolusion Mode";
			HighReso.UseVisualStyleBackColor = true;
			HighReso.Click += new EventHandler(HighReso_Click);
			resetApertureBtn.Location = new Point(125, 16);
			resetApertureBtn.Margin = new Padding(0);
			resetApertureBtn.Name = "resetApertureBtn";
			resetApertureBtn.Size = new Size(50, 22);
			resetApertureBtn.TabIndex = 45;
			resetApertureBtn.Text = "Reset";
			resetApertureBtn.UseVisualStyleBackColor = true;
			resetApertureBtn.Click += new EventHandler(resetApertureBtn_Click);
			apertureText.Location = new Point(79, 17);
			apertureText.Margin = new Padding(0);
			apertureText.Name = "apertureText";
			apertureText.Size = new Size(35, 20);
			apertureText.TabIndex = 38;
			apertureUpBtn.Image = ((Image)(resources.GetObject("apertureUpBtn.Image")));
			apertureUpBtn.Location = new Point(178, 38);
			apertureUpBtn.Name = "apertureUpBtn";
			apertureUpBtn.Size = new Size(18, 18);
			apertureUpBtn.TabIndex = 37;
			apertureUpBtn.UseVisualStyleBackColor = true;
			apertureUpBtn.Click += new EventHandler(apertureUpBtn_Click);
			apertureDownBtn.Image = ((Image)(resources.GetObject("apertureDownBtn.Image")));
			apertureDownBtn.Location = new Point(26, 38);
			apertureDownBtn.Margin = new Padding(0);
			apertureDownBtn.Name = "apertureDownBtn";
			apertureDownBtn.Size = new Size(18, 18);
			apertureDownBtn.TabIndex = 36;
			apertureDownBtn.UseVisualStyleBackColor = true;
			apertureDownBtn.Click += new EventHandler(apertureDownBtn_Click);
			label37.AutoSize = true;
			label37.Location = new Point(16, 20);
			label37.Name = "label37";
			label37.Size = new Size(50, 14);
			label37.TabIndex = 35;
			label37.Text = "Aperture";
			apertureBar.Location = new Point(46, 38);
			apertureBar.Margin = new Padding(0);
			apertureBar.Maximum = 20000;
			apertureBar.Name = "apertureBar";
			apertureBar.Size = new Size(131, 45);
			apertureBar.TabIndex = 34;
			apertureBar.TickStyle = TickStyle.None;
			apertureBar.Scroll += new EventHandler(apertureBar_Scroll);
			apertureBar.MouseDown += new MouseEventHandler(apertureBar_MouseDown);
			apertureBar.MouseUp += new MouseEventHandler(apertureBar_MouseUp);
			//
			// groupBox3 (Memory)
			//
			groupBox3.BackColor = System.Drawing.SystemColors.Control;
			groupBox3.Controls.Add(label58);
			groupBox3.Controls.Add(label57);
			groupBox3.Controls.Add(label56);
			groupBox3.Controls.Add(label55);
			groupBox3.Controls.Add(label54);
			groupBox3.Controls.Add(label53);
			groupBox3.Controls.Add(label52);
			groupBox3.Controls.Add(memResetCustom);
			groupBox3.Controls.Add(memReset5);
			groupBox3.Controls.Add(memReset4);
			groupBox3.Controls.Add(memReset3);
			groupBox3.Controls.Add(memReset2);
			groupBox3.Controls.Add(memReset1);
			groupBox3.Controls.Add(memReset0);
			groupBox3.Controls.Add(memRecallCustom);
			groupBox3.Controls.Add(memRecall5);
			groupBox3.Controls.Add(memRecall4);
			groupBox3.Controls.Add(memRecall3);
			groupBox3.Controls.Add(memRecall2);
			groupBox3.Controls.Add(memRecall1);
			groupBox3.Controls.Add(memRecall0);
			groupBox3.Controls.Add(memSetCustom);
			groupBox3.Controls.Add(memSet5);
			groupBox3.Controls.Add(memSet4);
			groupBox3.Controls.Add(memSet3);
			groupBox3.Controls.Add(memSet2);
			groupBox3.Controls.Add(memSet1);
			groupBox3.Controls.Add(memSet0);
			groupBox3.Controls.Add(label40);
			groupBox3.Controls.Add(label41);
			groupBox3.Controls.Add(label42);
			groupBox3.Location = new Point(530, 360);
			groupBox3.Name = "groupBox3";
			groupBox3.Size = new Size(221, 99);
			groupBox3.TabIndex = 12;
			groupBox3.TabStop = false;
			groupBox3.Text = "Memory(preset)";
			label58.AutoSize = true;
			label58.Location = new Point(186, 14);
			label58.Name = "label58";
			label58.Size = new Size(14, 14);
			label58.TabIndex = 86;
			label58.Text = "C";
			label57.AutoSize = true;
			label57.Location = new Point(164, 14);
			label57.Name = "label57";
			label57.Size = new Size(13, 14);
			label57.TabIndex = 85;
			label57.Text = "5";
			label56.AutoSize = true;
			label56.Location = new Point(142, 14);
			label56.Name = "label56";
			label56.Size = new Size(13, 14);
			label56.TabIndex = 84;
			label56.Text = "4";
			label55.AutoSize = true;
			label55.Location = new Point(120, 14);
			label55.Name = "label55";
			label55.Size = new Size(13, 14);
			label55.TabIndex = 83;
			label55.Text = "3";
			label54.AutoSize = true;
			label54.Location = new Point(98, 14);
			label54.Name = "label54";
			label54.Size = new Size(13, 14);
			label54.TabIndex = 82;
			label54.Text = "2";
			label53.AutoSize = true;
			label53.Location = new Point(76, 14);
			label53.Name = "label53";
			label53.Size = new Size(13, 14);
			label53.TabIndex = 81;
			label53.Text = "1";
			label52.AutoSize = true;
			label52.Location = new Point(54, 14);
			label52.Name = "label52";
			label52.Size = new Size(13, 14);
			label52.TabIndex = 80;
			label52.Text = "0";
			memResetCustom.AutoSize = true;
			memResetCustom.Location = new Point(188, 76);
			memResetCustom.Name = "memResetCustom";
			memResetCustom.Size = new Size(14, 13);
			memResetCustom.TabIndex = 79;
			memResetCustom.TabStop = true;
			memResetCustom.UseVisualStyleBackColor = true;
			memResetCustom.Click += new EventHandler(memResetCustom_Click);
			memReset5.AutoSize = true;
			memReset5.Location = new Point(166, 76);
			memReset5.Name = "memReset5";
			memReset5.Size = new Size(14, 13);
			memReset5.TabIndex = 78;
			memReset5.TabStop = true;
			memReset5.UseVisualStyleBackColor = true;
			memReset5.Click += new EventHandler(memReset5_Click);
			memReset4.AutoSize = true;
			memReset4.Location = new Point(144, 76);
			memReset4.Name = "memReset4";
			memReset4.Size = new Size(14, 13);
			memReset4.TabIndex = 77;
			memReset4.TabStop = true;
			memReset4.UseVisualStyleBackColor = true;
			memReset4.Click += new EventHandler(memReset4_Click);
			memReset3.AutoSize = true;
			memReset3.Location = new Point(122, 76);
			memReset3.Name = "memReset3";
			memReset3.Size = new Size(14, 13);
			memReset3.TabIndex = 76;
			memReset3.TabStop = true;
			memReset3.UseVisualStyleBackColor = true;
			memReset3.Click += new EventHandler(memReset3_Click);
			memReset2.AutoSize = true;
			memReset2.Location = new Point(100, 76);
			memReset2.Name = "memReset2";
			memReset2.Size = new Size(14, 13);
			memReset2.TabIndex = 75;
			memReset2.TabStop = true;
			memReset2.UseVisualStyleBackColor = true;
			memReset2.Click += new EventHandler(memReset2_Click);
			memReset1.AutoSize = true;
			memReset1.Location = new Point(78, 76);
			memReset1.Name = "memReset1";
			memReset1.Size = new Size(14, 13);
			memReset1.TabIndex = 74;
			memReset1.TabStop = true;
			memReset1.UseVisualStyleBackColor = true;
			memReset1.Click += new EventHandler(memReset1_Click);
			memReset0.AutoSize = true;
			memReset0.Location = new Point(56, 76);
			memReset0.Name = "memReset0";
			memReset0.Size = new Size(14, 13);
			memReset0.TabIndex = 73;
			memReset0.TabStop = true;
			memReset0.UseVisualStyleBackColor = true;
			memReset0.Click += new EventHandler(memReset0_Click);
			memRecallCustom.AutoSize = true;
			memRecallCustom.Location = new Point(188, 55);
			memRecallCustom.Name = "memRecallCustom";
			memRecallCustom.Size = new Size(14, 13);
			memRecallCustom.TabIndex = 72;
			memRecallCustom.TabStop = true;
			memRecallCustom.UseVisualStyleBackColor = true;
			memRecallCustom.Click += new EventHandler(memRecallCustom_Click);
			memRecall5.AutoSize = true;
			memRecall5.Location = new Point(166, 55);
			memRecall5.Name = "memRecall5";
			memRecall5.Size = new Size(14, 13);
			memRecall5.TabIndex = 71;
			memRecall5.TabStop = true;
			memRecall5.UseVisualStyleBackColor = true;
			memRecall5.Click += new EventHandler(memRecall5_Click);
			memRecall4.AutoSize = true;
			memRecall4.Location = new Point(144, 55);
			memRecall4.Name = "memRecall4";
			memRecall4.Size = new Size(14, 13);
			memRecall4.TabIndex = 70;
			memRecall4.TabStop = true;
			memRecall4.UseVisualStyleBackColor = true;
			memRecall4.Click += new EventHandler(memRecall4_Click);
			memRecall3.AutoSize = true;
			memRecall3.Location = new Point(122, 55);
			memRecall3.Name = "memRecall3";
			memRecall3.Size = new Size(14, 13);
			memRecall3.TabIndex = 69;
			memRecall3.TabStop = true;
			memRecall3.UseVisualStyleBackColor = true;
			memRecall3.Click += new EventHandler(memRecall3_Click);
			memRecall2.AutoSize = true;
			memRecall2.Location = new Point(100, 55);
			memRecall2.Name = "memRecall2";
			memRecall2.Size = new Size(14, 13);
			memRecall2.TabIndex = 68;
			memRecall2.TabStop = true;
			memRecall2.UseVisualStyleBackColor = true;
			memRecall2.Click += new EventHandler(memRecall2_Click);
			memRecall1.AutoSize = true;
			memRecall1.Location = new Point(78, 55);
			memRecall1.Name = "memRecall1";
			memRecall1.Size = new Size(14, 13);
			memRecall1.TabIndex = 67;
			memRecall1.TabStop = true;
			memRecall1.UseVisualStyleBackColor = true;
			memRecall1.Click += new EventHandler(memRecall1_Click);
			memRecall0.AutoSize = true;
			memRecall0.Location = new Point(56, 55);
			memRecall0.Name = "memRecall0";
			memRecall0.Size = new Size(14, 13);
			memRecall0.TabIndex = 66;
			memRecall0.TabStop = true;
			memRecall0.UseVisualStyleBackColor = true;
			memRecall0.Click += new EventHandler(memRecall0_Click);
			memSetCustom.AutoSize = true;
			memSetCustom.Location = new Point(188, 34);
			memSetCustom.Name = "memSetCustom";
			memSetCustom.Size = new Size(14, 13);
			memSetCustom.TabIndex = 65;
			memSetCustom.TabStop = true;
			memSetCustom.UseVisualStyleBackColor = true;
			memSetCustom.Click += new EventHandler(memSetCustom_Click);
			memSet5.AutoSize = true;
			memSet5.Location = new Point(166, 34);
			memSet5.Name = "memSet5";
			memSet5.Size = new Size(14, 13);
			memSet5.TabIndex = 64;
			memSet5.TabStop = true;
			memSet5.UseVisualStyleBackColor = true;
			memSet5.Click += new EventHandler(memSet5_Click);
			memSet4.AutoSize = true;
			memSet4.Location = new Point(144, 34);
			memSet4.Name = "memSet4";
			memSet4.Size = new Size(14, 13);
			memSet4.TabIndex = 63;
			memSet4.TabStop = true;
			memSet4.UseVisualStyleBackColor = true;
			memSet4.Click += new EventHandler(memSet4_Click);
			memSet3.AutoSize = true;
			memSet3.Location = new Point(122, 34);
			memSet3.Name = "memSet3";
			memSet3.Size = new Size(14, 13);
			memSet3.TabIndex = 62;
			memSet3.TabStop = true;
			memSet3.UseVisualStyleBackColor = true;
			memSet3.Click += new EventHandler(memSet3_Click);
			memSet2.AutoSize = true;
			memSet2.Location = new Point(100, 34);
			memSet2.Name = "memSet2";
			memSet2.Size = new Size(14, 13);
			memSet2.TabIndex = 61;
			memSet2.TabStop = true;
			memSet2.UseVisualStyleBackColor = true;
			memSet2.Click += new EventHandler(memSet2_Click);
			memSet1.AutoSize = true;
			memSet1.Location = new Point(78, 34);
			memSet1.Name = "memSet1";
			memSet1.Size = new Size(14, 13);
			memSet1.TabIndex = 60;
			memSet1.TabStop = true;
			memSet1.UseVisualStyleBackColor = true;
			memSet1.Click += new EventHandler(memSet1_Click);
			memSet0.AutoSize = true;
			memSet0.Location = new Point(56, 34);
			memSet0.Name = "memSet0";
			memSet0.Size = new Size(14, 13);
			memSet0.TabIndex = 59;
			memSet0.TabStop = true;
			memSet0.UseVisualStyleBackColor = true;
			memSet0.Click += new EventHandler(memSet0_Click);
			label40.AutoSize = true;
			label40.Location = new Point(6, 75);
			label40.Name = "label40";
			label40.Size = new Size(35, 14);
			label40.TabIndex = 40;
			label40.Text = "Reset";
			label41.AutoSize = true;
			label41.Location = new Point(6, 54);
			label41.Name = "label41";
			label41.Size = new Size(36, 14);
			label41.TabIndex = 38;
			label41.Text = "Recall";
			label42.AutoSize = true;
			label42.Location = new Point(6, 33);
			label42.Name = "label42";
			label42.Size = new Size(23, 14);
			label42.TabIndex = 36;
			label42.Text = "Set";
			//
			// groupBox4 (V-Phase)
			//
			groupBox4.BackColor = System.Drawing.SystemColors.Control;
			groupBox4.Controls.Add(button1);
			groupBox4.Controls.Add(phaseRevBtn);
			groupBox4.Controls.Add(VPhaseText);
			groupBox4.Controls.Add(VPhaseUpBtn);
			groupBox4.Controls.Add(VPhaseDownBtn);
			groupBox4.Controls.Add(VPhaseBar);
			groupBox4.Location = new Point(529, 491);
			groupBox4.Name = "groupBox4";
			groupBox4.Size = new Size(222, 103);
			groupBox4.TabIndex = 13;
			groupBox4.TabStop = false;
			groupBox4.Text = "V-Phase";
			button1.Location = new Point(135, 73);
			button1.Margin = new Padding(0);
			button1.Name = "button1";
			button1.Size = new Size(50, 22);
			button1.TabIndex = 45;
			button1.Text = "Reset";
			button1.UseVisualStyleBackColor = true;
			button1.Click += new EventHandler(button1_Click);
			phaseRevBtn.AutoSize = true;
			phaseRevBtn.Location = new Point(29, 74);
			phaseRevBtn.Name = "phaseRevBtn";
			phaseRevBtn.Size = new Size(87, 18);
			phaseRevBtn.TabIndex = 43;
			phaseRevBtn.Text = "180 degrees";
			phaseRevBtn.UseVisualStyleBackColor = true;
			phaseRevBtn.Click += new EventHandler(phaseRevBtn_Click);
			VPhaseText.Location = new Point(82, 21);
			VPhaseText.Margin = new Padding(0);
			VPhaseText.Name = "VPhaseText";
			VPhaseText.Size = new Size(70, 20);
			VPhaseText.TabIndex = 42;
			VPhaseUpBtn.Image = ((Image)(resources.GetObject("VPhaseUpBtn.Image")));
			VPhaseUpBtn.Location = new Point(176, 42);
			VPhaseUpBtn.Name = "VPhaseUpBtn";
			VPhaseUpBtn.Size = new Size(18, 18);
			VPhaseUpBtn.TabIndex = 41;
			VPhaseUpBtn.UseVisualStyleBackColor = true;
			VPhaseUpBtn.MouseDown += new MouseEventHandler(VPhaseUpBtn_MouseDown);
			VPhaseUpBtn.MouseUp += new MouseEventHandler(VPhaseUpBtn_MouseUp);
			VPhaseDownBtn.Image = ((Image)(resources.GetObject("VPhaseDownBtn.Image")));
			VPhaseDownBtn.Location = new Point(24, 42);
			VPhaseDownBtn.Margin = new Padding(0);
			VPhaseDownBtn.Name = "VPhaseDownBtn";
			VPhaseDownBtn.Size = new Size(18, 18);
			VPhaseDownBtn.TabIndex = 40;
			VPhaseDownBtn.UseVisualStyleBackColor = true;
			VPhaseDownBtn.MouseDown += new MouseEventHandler(VPhaseDownBtn_MouseDown);
			VPhaseDownBtn.MouseUp += new MouseEventHandler(VPhaseDownBtn_MouseUp);
			VPhaseBar.Location = new Point(44, 42);
			VPhaseBar.Margin = new Padding(0);
			VPhaseBar.Maximum = 624;
			VPhaseBar.Name = "VPhaseBar";
			VPhaseBar.Size = new Size(131, 45);
			VPhaseBar.TabIndex = 39;
			VPhaseBar.TickStyle = TickStyle.None;
			VPhaseBar.Scroll += new EventHandler(VPhaseBar_Scroll);
			VPhaseBar.MouseDown += new MouseEventHandler(VPhaseBar_MouseDown);
			VPhaseBar.MouseUp += new MouseEventHandler(VPhaseBar_MouseUp);
			//
			// system panel
			//
			label44.AutoSize = true;
			label44.Location = new Point(754, 219);
			label44.Name = "label44";
			label44.Size = new Size(91, 14);
			label44.TabIndex = 14;
			label44.Text = "Command History";
			label45.AutoSize = true;
			label45.Location = new Point(754, 449);
			label45.Name = "label45";
			label45.Size = new Size(99, 14);
			label45.TabIndex = 15;
			label45.Text = "Response Window";
			refreshOnceBtn.BackColor = System.Drawing.SystemColors.Control;
			refreshOnceBtn.Location = new Point(769, 193);
			refreshOnceBtn.Name = "refreshOnceBtn";
			refreshOnceBtn.Size = new Size(99, 23);
			refreshOnceBtn.TabIndex = 16;
			refreshOnceBtn.Text = "Refresh Once";
			refreshOnceBtn.UseVisualStyleBackColor = false;
			refreshOnceBtn.Click += new EventHandler(refreshOnceBtn_Click);
			label46.AutoSize = true;
			label46.Location = new Point(766, 65);
			label46.Name = "label46";
			label46.Size = new Size(57, 14);
			label46.TabIndex = 17;
			label46.Text = "Baud Rate";
			brateText.Location = new Point(833, 63);
			brateText.Name = "brateText";
			brateText.Size = new Size(57, 20);
			brateText.TabIndex = 18;
			label47.AutoSize = true;
			label47.Location = new Point(893, 65);
			label47.Name = "label47";
			label47.Size = new Size(25, 14);
			label47.TabIndex = 19;
			label47.Text = "bps";
			formatText.Location = new Point(833, 90);
			formatText.Name = "formatText";
			formatText.Size = new Size(57, 20);
			formatText.TabIndex = 21;
			label48.AutoSize = true;
			label48.Location = new Point(766, 93);
			label48.Name = "label48";
			label48.Size = new Size(43, 14);
			label48.TabIndex = 20;
			label48.Text = "System";
			camIDText.Location = new Point(833, 117);
			camIDText.Name = "camIDText";
			camIDText.Size = new Size(57, 20);
			camIDText.TabIndex = 23;
			label49.AutoSize = true;
			label49.Location = new Point(766, 120);
			label49.Name = "label49";
			label49.Size = new Size(56, 14);
			label49.TabIndex = 22;
			label49.Text = "Camera ID";
			label50.AutoSize = true;
			label50.Location = new Point(893, 121);
			label50.Name = "label50";
			label50.Size = new Size(51, 14);
			label50.TabIndex = 24;
			label50.Text = "(decimal)";
			ViscaNoText.Location = new Point(833, 144);
			ViscaNoText.Name = "ViscaNoText";
			ViscaNoText.Size = new Size(57, 20);
			ViscaNoText.TabIndex = 26;
			label51.AutoSize = true;
			label51.Location = new Point(766, 147);
			label51.Name = "label51";
			label51.Size = new Size(58, 14);
			label51.TabIndex = 25;
			label51.Text = "VISCA No.";
			clearTextBtn.BackColor = System.Drawing.SystemColors.Control;
			clearTextBtn.Location = new Point(871, 214);
			clearTextBtn.Name = "clearTextBtn";
			clearTextBtn.Size = new Size(83, 23);
			clearTextBtn.TabIndex = 27;
			clearTextBtn.Text = "Clear Text";
			clearTextBtn.UseVisualStyleBackColor = false;
			clearTextBtn.Click += new EventHandler(clearTextBtn_Click);
			//
			// groupBox5 (Wide-D)
			//
			groupBox5.BackColor = System.Drawing.SystemColors.Control;
			groupBox5.Controls.Add(label38);
			groupBox5.Controls.Add(label71);
			groupBox5.Controls.Add(label70);
			groupBox5.Controls.Add(comboBox1_WDSetParaDisp);
			groupBox5.Controls.Add(comboBox1_WSSetParaSens);
			groupBox5.Controls.Add(comboBox1_WDSetParaBlackInt);
			groupBox5.Controls.Add(comboBox1_WDSetParaWhiteInt);
			groupBox5.Controls.Add(label69);
			groupBox5.Controls.Add(WDparashorttext);
			groupBox5.Controls.Add(label68);
			groupBox5.Controls.Add(WDparanormtext);
			groupBox5.Controls.Add(WD_DverCompati);
			groupBox5.Controls.Add(WD_Ratio);
			groupBox5.Controls.Add(WD_Auto);
			groupBox5.Controls.Add(WD_Off);
			groupBox5.Controls.Add(WideD);
			groupBox5.Controls.Add(WDparasetBtn);
			groupBox5.Controls.Add(label67);
			groupBox5.Controls.Add(label66);
			groupBox5.Controls.Add(label65);
			groupBox5.Controls.Add(label64);
			groupBox5.Controls.Add(label63);
			groupBox5.Controls.Add(WDparaextimetext);
			groupBox5.Location = new Point(258, 585);
			groupBox5.Name = "groupBox5";
			groupBox5.Size = new Size(493, 118);
			groupBox5.TabIndex = 28;
			groupBox5.TabStop = false;
			groupBox5.Text = "Wide-D";
			label38.AutoSize = true;
			label38.Location = new Point(122, 73);
			label38.Name = "label38";
			label38.Size = new Size(73, 14);
			label38.TabIndex = 93;
			label38.Text = "SignalRatio of";
			label71.AutoSize = true;
			label71.Location = new Point(265, 72);
			label71.Name = "label71";
			label71.Size = new Size(90, 14);
			label71.TabIndex = 93;
			label71.Text = "ExposureRatio of";
			label70.AutoSize = true;
			label70.Location = new Point(4, 73);
			label70.Name = "label70";
			label70.Size = new Size(73, 14);
			label70.TabIndex = 92;
			label70.Text = "SignalRatio of";
			comboBox1_WDSetParaDisp.FormattingEnabled = true;
			comboBox1_WDSetParaDisp.Location = new Point(52, 39);
			comboBox1_WDSetParaDisp.Name = "comboBox1_WDSetParaDisp";
			comboBox1_WDSetParaDisp.Size = new Size(120, 22);
			comboBox1_WDSetParaDisp.TabIndex = 91;
			comboBox1_WSSetParaSens.FormattingEnabled = true;
			comboBox1_WSSetParaSens.Location = new Point(214, 39);
			comboBox1_WSSetParaSens.Name = "comboBox1_WSSetParaSens";
			comboBox1_WSSetParaSens.Size = new Size(47, 22);
			comboBox1_WSSetParaSens.TabIndex = 90;
			comboBox1_WDSetParaBlackInt.FormattingEnabled = true;
			comboBox1_WDSetParaBlackInt.Location = new Point(313, 39);
			comboBox1_WDSetParaBlackInt.Name = "comboBox1_WDSetParaBlackInt";
			comboBox1_WDSetParaBlackInt.Size = new Size(47, 22);
			comboBox1_WDSetParaBlackInt.TabIndex = 89;
			comboBox1_WDSetParaWhiteInt.FormattingEnabled = true;
			comboBox1_WDSetParaWhiteInt.Location = new Point(421, 39);
			comboBox1_WDSetParaWhiteInt.Name = "comboBox1_WDSetParaWhiteInt";
			comboBox1_WDSetParaWhiteInt.Size = new Size(47, 22);
			comboBox1_WDSetParaWhiteInt.TabIndex = 88;
			label69.AutoSize = true;
			label69.Location = new Point(122, 89);
			label69.Name = "label69";
			label69.Size = new Size(73, 14);
			label69.TabIndex = 87;
			label69.Text = "ShortTimeExp";
			WDparashorttext.Location = new Point(212, 88);
			WDparashorttext.Name = "WDparashorttext";
			WDparashorttext.Size = new Size(31, 20);
			WDparashorttext.TabIndex = 86;
			label68.AutoSize = true;
			label68.Location = new Point(6, 89);
			label68.Name = "label68";
			label68.Size = new Size(71, 14);
			label68.TabIndex = 85;
			label68.Text = "LongTimeExp";
			WDparanormtext.Location = new Point(91, 88);
			WDparanormtext.Name = "WDparanormtext";
			WDparanormtext.Size = new Size(31, 20);
			WDparanormtext.TabIndex = 83;
			WD_DverCompati.AutoSize = true;
			WD_DverCompati.Location = new Point(227, 15);
			WD_DverCompati.Name = "WD_DverCompati";
			WD_DverCompati.Size = new Size(89, 18);
			WD_DverCompati.TabIndex = 82;
			WD_DverCompati.TabStop = true;
			WD_DverCompati.Text = "Dver Compati";
			WD_DverCompati.UseVisualStyleBackColor = true;
			WD_DverCompati.Click += new EventHandler(WideD_DverCompati_Click);
			WD_Ratio.AutoSize = true;
			WD_Ratio.Location = new Point(158, 15);
			WD_Ratio.Name = "WD_Ratio";
			WD_Ratio.Size = new Size(63, 18);
			WD_Ratio.TabIndex = 81;
			WD_Ratio.TabStop = true;
			WD_Ratio.Text = "RatioFix";
			WD_Ratio.UseVisualStyleBackColor = true;
			WD_Ratio.Click += new EventHandler(WideD_Ratio_Click);
			WD_Auto.AutoSize = true;
			WD_Auto.Location = new Point(107, 15);
			WD_Auto.Name = "WD_Auto";
			WD_Auto.Size = new Size(48, 18);
			WD_Auto.TabIndex = 80;
			WD_Auto.TabStop = true;
			WD_Auto.Text = "Auto";
			WD_Auto.UseVisualStyleBackColor = true;
			WD_Auto.Click += new EventHandler(WideD_Auto_Click);
			WD_Off.AutoSize = true;
			WD_Off.Location = new Point(59, 15);
			WD_Off.Name = "WD_Off";
			WD_Off.Size = new Size(41, 18);
			WD_Off.TabIndex = 79;
			WD_Off.TabStop = true;
			WD_Off.Text = "Off";
			WD_Off.UseVisualStyleBackColor = true;
			WD_Off.Click += new EventHandler(WideD_Off_Click);
			WideD.AutoSize = true;
			WideD.Location = new Point(14, 15);
			WideD.Name = "WideD";
			WideD.Size = new Size(39, 18);
			WideD.TabIndex = 78;
			WideD.TabStop = true;
			WideD.Text = "On";
			WideD.UseVisualStyleBackColor = true;
			WideD.Click += new EventHandler(WideD_Click);
			WDparasetBtn.Location = new Point(416, 77);
			WDparasetBtn.Name = "WDparasetBtn";
			WDparasetBtn.Size = new Size(68, 36);
			WDparasetBtn.TabIndex = 15;
			WDparasetBtn.Text = "Apply";
			WDparasetBtn.UseVisualStyleBackColor = true;
			WDparasetBtn.Click += new EventHandler(WDparasetBtn_Click);
			label67.AutoSize = true;
			label67.Location = new Point(275, 90);
			label67.Name = "label67";
			label67.Size = new Size(73, 14);
			label67.TabIndex = 14;
			label67.Text = "ShortTimeExp";
			label66.AutoSize = true;
			label66.Location = new Point(262, 42);
			label66.Name = "label66";
			label66.Size = new Size(47, 14);
			label66.TabIndex = 13;
			label66.Text = "B-intens";
			label65.AutoSize = true;
			label65.Location = new Point(370, 42);
			label65.Name = "label65";
			label65.Size = new Size(50, 14);
			label65.TabIndex = 12;
			label65.Text = "W-intens";
			label64.AutoSize = true;
			label64.Location = new Point(178, 43);
			label64.Name = "label64";
			label64.Size = new Size(32, 14);
			label64.TabIndex = 11;
			label64.Text = "Sens";
			label63.AutoSize = true;
			label63.Location = new Point(4, 42);
			label63.Name = "label63";
			label63.Size = new Size(42, 14);
			label63.TabIndex = 10;
			label63.Text = "Display";
			WDparaextimetext.Location = new Point(366, 85);
			WDparaextimetext.Name = "WDparaextimetext";
			WDparaextimetext.Size = new Size(43, 20);
			WDparaextimetext.TabIndex = 9;
			modelText.Location = new Point(833, 34);
			modelText.Name = "modelText";
			modelText.Size = new Size(116, 20);
			modelText.TabIndex = 29;
			label59.AutoSize = true;
			label59.Location = new Point(766, 37);
			label59.Name = "label59";
			label59.Size = new Size(35, 14);
			label59.TabIndex = 30;
			label59.Text = "Model";
			waitBtn.BackColor = System.Drawing.SystemColors.Control;
			waitBtn.Location = new Point(874, 170);
			waitBtn.Name = "waitBtn";
			waitBtn.Size = new Size(75, 23);
			waitBtn.TabIndex = 32;
			waitBtn.Text = "Wait";
			waitBtn.UseVisualStyleBackColor = false;
			waitBtn.Click += new EventHandler(waitBtn_Click);
			//
			// groupBoxChromaSuppress
			//
			groupBoxChromaSuppress.BackColor = System.Drawing.SystemColors.Control;
			groupBoxChromaSuppress.Controls.Add(radioButtonChromaSupp3);
			groupBoxChromaSuppress.Controls.Add(radioButtonChromaSupp2);
			groupBoxChromaSuppress.Controls.Add(radioButtonChromaSupp1);
			groupBoxChromaSuppress.Controls.Add(radioButtonChromaSupp0);
			groupBoxChromaSuppress.Location = new Point(530, 459);
			groupBoxChromaSuppress.Name = "groupBoxChromaSuppress";
			groupBoxChromaSuppress.Size = new Size(221, 61);
			groupBoxChromaSuppress.TabIndex = 33;
			groupBoxChromaSuppress.TabStop = false;
			groupBoxChromaSuppress.Text = "ChromaSuppress";
			radioButtonChromaSupp3.AutoSize = true;
			radioButtonChromaSupp3.BackColor = Color.FromArgb(192, 255, 255);
			radioButtonChromaSupp3.Location = new Point(163, 28);
			radioButtonChromaSupp3.Name = "radioButtonChromaSupp3";
			radioButtonChromaSupp3.Size = new Size(31, 18);
			radioButtonChromaSupp3.TabIndex = 3;
			radioButtonChromaSupp3.TabStop = true;
			radioButtonChromaSupp3.Text = "3";
			radioButtonChromaSupp3.UseVisualStyleBackColor = false;
			radioButtonChromaSupp2.AutoSize = true;
			radioButtonChromaSupp2.BackColor = Color.FromArgb(192, 255, 255);
			radioButtonChromaSupp2.Location = new Point(125, 28);
			radioButtonChromaSupp2.Name = "radioButtonChromaSupp2";
			radioButtonChromaSupp2.Size = new Size(31, 18);
			radioButtonChromaSupp2.TabIndex = 2;
			radioButtonChromaSupp2.TabStop = true;
			radioButtonChromaSupp2.Text = "2";
			radioButtonChromaSupp2.UseVisualStyleBackColor = false;
			radioButtonChromaSupp1.AutoSize = true;
			radioButtonChromaSupp1.BackColor = Color.FromArgb(192, 255, 255);
			radioButtonChromaSupp1.Location = new Point(87, 28);
			radioButtonChromaSupp1.Name = "radioButtonChromaSupp1";
			radioButtonChromaSupp1.Size = new Size(31, 18);
			radioButtonChromaSupp1.TabIndex = 1;
			radioButtonChromaSupp1.TabStop = true;
			radioButtonChromaSupp1.Text = "1";
			radioButtonChromaSupp1.UseVisualStyleBackColor = false;
			radioButtonChromaSupp0.AutoSize = true;
			radioButtonChromaSupp0.BackColor = Color.FromArgb(192, 255, 255);
			radioButtonChromaSupp0.Location = new Point(49, 28);
			radioButtonChromaSupp0.Name = "radioButtonChromaSupp0";
			radioButtonChromaSupp0.Size = new Size(31, 18);
			radioButtonChromaSupp0.TabIndex = 0;
			radioButtonChromaSupp0.TabStop = true;
			radioButtonChromaSupp0.Text = "0";
			radioButtonChromaSupp0.UseVisualStyleBackColor = false;
			//
			// mainDialog
			//
			this.AutoScaleDimensions = new SizeF(6F, 14F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.FromArgb(128, 128, 255);
			this.ClientSize = new Size(1037, 704);
			this.Controls.Add(groupBoxChromaSuppress);
			this.Controls.Add(waitBtn);
			this.Controls.Add(label59);
			this.Controls.Add(modelText);
			this.Controls.Add(groupBox5);
			this.Controls.Add(clearTextBtn);
			this.Controls.Add(WBGroup);
			this.Controls.Add(ViscaNoText);
			this.Controls.Add(label51);
			this.Controls.Add(label50);
			this.Controls.Add(camIDText);
			this.Controls.Add(label49);
			this.Controls.Add(formatText);
			this.Controls.Add(label48);
			this.Controls.Add(label47);
			this.Controls.Add(brateText);
			this.Controls.Add(label46);
			this.Controls.Add(refreshOnceBtn);
			this.Controls.Add(label45);
			this.Controls.Add(label44);
			this.Controls.Add(groupBox4);
			this.Controls.Add(groupBox3);
			this.Controls.Add(groupBox1);
			this.Controls.Add(ICRGroup);
			this.Controls.Add(AEGroup);
			this.Controls.Add(label9);
			this.Controls.Add(directCommandBox);
			this.Controls.Add(autoUpdateBtn);
			this.Controls.Add(responseView);
			this.Controls.Add(commandView);
			this.Controls.Add(lenseGroup);
			this.Controls.Add(manuBar);
			this.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
			this.Name = "mainDialog";
			this.Text = "CYRATIA-Control-SDE";
			this.Load += new EventHandler(mainDialog_Load);
			this.Paint += new PaintEventHandler(mainDialog_Paint);
			this.FormClosing += new FormClosingEventHandler(mainDialog_FormClosing);
			manuBar.ResumeLayout(false);
			manuBar.PerformLayout();
			lenseGroup.ResumeLayout(false);
			lenseGroup.PerformLayout();
			phaseReversalGroup.ResumeLayout(false);
			phaseReversalGroup.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(pictureBox2)).EndInit();
			AFSensGroup.ResumeLayout(false);
			AFSensGroup.PerformLayout();
			autoFocusGroup.ResumeLayout(false);
			autoFocusGroup.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(nearLimitSlider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(nearSpeed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(farSpeed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(DteleSpeed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(DwideSpeed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(teleSpeed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(wideSpeed)).EndInit();
			((System.ComponentModel.ISupportInitialize)(focusSlider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(dzoomSlider)).EndInit();
			((System.ComponentModel.ISupportInitialize)(zoomSlider)).EndInit();
			AEGroup.ResumeLayout(false);
			AEGroup.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(slowAEBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(expCompBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(brightBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(shutterBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(gainBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(irisBar)).EndInit();
			WBGroup.ResumeLayout(false);
			WBGroup.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(BGainBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(RGainBar)).EndInit();
			ICRGroup.ResumeLayout(false);
			ICRGroup.PerformLayout();
			groupBox1.ResumeLayout(false);
			groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(trackBar_Gamma)).EndInit();
			((System.ComponentModel.ISupportInitialize)(apertureBar)).EndInit();
			groupBox3.ResumeLayout(false);
			groupBox3.PerformLayout();
			groupBox4.ResumeLayout(false);
			groupBox4.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(VPhaseBar)).EndInit();
			groupBox5.ResumeLayout(false);
			groupBox5.PerformLayout();
			groupBoxChromaSuppress.ResumeLayout(false);
			groupBoxChromaSuppress.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		//===============================================================
		// menus operation event

		//-------------------------------------------------
		// Send Camera power on / off commands ON / OFF
		//
			private void powerOnOffMenuItem_Click(object sender, EventArgs e)
			{
				// The menu check mark stands in for the camera's power state. A first click with
				// the item unchecked sends power-off and then checks it.
				trace( "\r\n" );
				trace( "----------- on off ------------" );
				if( powerOnOffMenuItem.Checked == true )
				{
					// A checked item sends power on and clears the mark, so the click after that
					// sends power off again.
					camera0.setPower(true);
					powerOnOffMenuItem.Checked = false;
					delayCheck(responseView,elp);
				}
				else{
					camera0.setPower(false);
					powerOnOffMenuItem.Checked = true;
					delayCheck(responseView,elp);
				}
			}

		//-------------------------------------------------
		// Send commands I / F Clear
		//
			private void iFClearMenuItem_Click(object sender, EventArgs e)
			{
				trace( "\r\n" );
				trace( "-----------  i/f clear ------------" );
				// While the port is closed nothing happens here, not even the flag clearing.
				if( comPort.IsOpen )
				{
					// Flip and LR reverse are cleared before the interface clear is sent.
					offFlipAndLRReverse();
                    camera0.ifClear();
                    delayCheck(responseView,elp);
				}
			}

		//-------------------------------------------------
		// Send commands ID Write
		//
			private void iDWriteMenuItem_Click(object sender, EventArgs e)
			{
				trace( "\r\n" );
				trace( "-----------  ID write ------------" );
				if( comPort.IsOpen )
				{
					offFlipAndLRReverse();
					// Parses camIDText as decimal. An empty, non-numeric or too large entry shows the
					// range message and nothing is sent.
					uint data;
					if( !UInt32.TryParse( camIDText.Text, out data ) )
					{
						MessageBox.Show( "Invalid Range." );
						return;
					}
					camera0.setCameraID( data );
                    delayCheck(responseView,elp);

				}
			}

		//-------------------------------------------------
		// Send commands address set
		//
			private void adressSetMenuItem_Click(object sender, EventArgs e)
			{
				trace( "\r\n" );
				trace( "-----------  address set ------------" );
                if (comPort.IsOpen)
                {
                    // As with ID write and I/F clear, the flags are cleared and the request is
                    // sent only while the port is open.
                    offFlipAndLRReverse();
                    camera0.addressSet();
                    delayCheck(responseView, elp);
                }
			}

		//-------------------------------------------------
		// Send commands mute
		//
			private void muteMenuItem_Click(object sender, EventArgs e)
			{
				trace( "\r\n" );
				trace( "-----------  mute ------------" );
				// Unlike power, the mark here matches what was sent: checked means mute was turned
				// on.
				if (muteMenuItem.Checked == true)
				{
					camera0.setMute(false);
					muteMenuItem.Checked = false;
					delayCheck(responseView, elp);
				}
				else{
					camera0.setMute(true);
					muteMenuItem.Checked = true;
					delayCheck(responseView, elp);
				}
			}

		//-------------------------------------------------
		// Send commands lens initialize
		//
			private void lensInitializeMenuItem_Click(object sender, EventArgs e)
			{

				trace( "\r\n" );
				trace( "-----------   lens initialize ------------" );
				if( comPort.IsOpen )
				{
							// This handler sends the request and does not call delayCheck
							// afterwards.
							camera0.lensInitialize();
				}
			}

		//-------------------------------------------------
		// Send commands comp scan
		//
			private void compScanMenuItem_Click(object sender, EventArgs e)
			{

				trace( "\r\n" );
				trace( "-----------   comp scan ------------" );
				if( comPort.IsOpen )
				{
					camera0.compScan();
					delayCheck(responseView,elp);
				}
			}

		//-------------------------------------------------
		// exit system menu 
		//			
			private void exitMenuItem_Click(object sender, EventArgs e)
			{
				trace( "\r\n" );
				trace( "-----------  exit ------------" );
				// Close raises FormClosing, where polling stops and the port is closed.
				this.Close();
			}

		//-------------------------------------------------
		//select camera menu
		//			
			private void camera1MenuItem_Click(object sender, EventArgs e)
			{
				// Items Camera1 to Camera8 pass 0 to 7, and selectCamera adds one to get the
				// camera number.
				selectCamera( 0);
			}

			private void camera2MenuItem_Click(object sender, EventArgs e)
			{
				selectCamera( 1);
			}

			private void camera3MenuItem_Click(object sender, EventArgs e)
			{
				selectCamera( 2);
			}

			private void camera4MenuItem_Click(object sender, EventArgs e)
			{
				selectCamera( 3);
			}

			private void camera5MenuItem_Click(object sender, EventArgs e)
			{
				selectCamera( 4);
			}

			private void camera6MenuItem_Click(object sender, EventArgs e)
			{
				selectCamera( 5);
			}

			private void camera7MenuItem_Click(object sender, EventArgs e)
			{
				selectCamera( 6);
			}

			private void camera8MenuItem_Click(object sender, EventArgs e)
			{
				selectCamera( 7);
			}

		//-------------------------------------------------
		// Select function menu 
		//			
			private void pictureFlipMenuItem_Click(object sender, EventArgs e)
			{
				trace( "\r\n" );
				trace( "-----------  picture flip ------------" );
				if( comPort.IsOpen )
				{

					if( pictureFlipMenuItem.Checked == false )
					{
						// Flip and LR reverse each clear both flags before setting their own, so
						// at most one of them is on at a time.
						camera0.setPictureFlip(true);
						offFlipAndLRReverse();
						//--- Picture Flip on 
						pictureFlipOn =true;
						pictureFlipMenuItem.Checked = true;
                        delayCheck(responseView,elp);
					}
					else {
						//--- Picture Flip off 
						camera0.setPictureFlip(false);
						// Turning flip off sends only the off request and leaves the LR reverse
						// state as it is.
						pictureFlipOn =false;
						pictureFlipMenuItem.Checked = false;
                        delayCheck(responseView,elp);
					}
				}
			}

			private void lRReverseMenuItem_Click(object sender, EventArgs e)
			{
				trace( "\r\n" );
				trace( "-----------  lr reverse ------------" );
				if( comPort.IsOpen )
				{

					// Works like the flip handler. Turning it on sends the request, clears both
					// flags through offFlipAndLRReverse, then marks LR reverse on.
					if( lRReverseMenuItem.Checked == false )
					{
						camera0.setLRReverse(true);
						offFlipAndLRReverse();
						lrReverseOn =true;
						lRReverseMenuItem.Checked = true;
                        delayCheck(responseView,elp);
					}
					else {
						camera0.setLRReverse(false);
						lrReverseOn =false;
						lRReverseMenuItem.Checked = false;
                        delayCheck(responseView,elp);
					}
				}
			}

			private void freezeMenuItem_Click(object sender, EventArgs e)
			{
				trace( "\r\n" );
				trace( "-----------  freeze ------------" );
				// Both branches clear flip and LR reverse before sending, even when freeze is
				// being turned off.
				if (freezeMenuItem.Checked == true)
				{
					offFlipAndLRReverse();
					camera0.setFreeze(false);
					freezeMenuItem.Checked = false;
					delayCheck(responseView, elp);

				}
				else{
					offFlipAndLRReverse();
					camera0.setFreeze(true);
					freezeMenuItem.Checked = true;
					delayCheck(responseView, elp);
				}
			}

		//-------------------------------------------------
		// Picture effect 
		//			
			private void effctOffMenuItem_Click(object sender, EventArgs e)
			{
				trace( "\r\n" );
				trace( "-----------  effct off ------------" );
				if( comPort.IsOpen )
				{
					// Effect code 0 is sent here; the negative and black-white items send 2 and 4.
					camera0.setPictureEffect(0);
					setEffectOff();
					delayCheck(responseView,elp);
				}
			}

			private void effectNegartMenuItem_Click(object sender, EventArgs e)
			{
				camera0.setPictureEffect(2);
				// Only the chosen effect item is left checked, so the three items act as one
				// choice.
				effctOffMenuItem.Checked = false;
				effectNegartMenuItem.Checked = true;
				effectBlackWhiteMenuItem.Checked = false;
			}

			private void effectBlackWhiteMenuItem_Click(object sender, EventArgs e)
			{
				camera0.setPictureEffect(4);
				effctOffMenuItem.Checked = false;
				effectNegartMenuItem.Checked = false;
				effectBlackWhiteMenuItem.Checked = true;
			}

		//-------------------------------------------------
		// Select function menu 
		//			
			private void AEFullAutoMenuItem_Click(object sender, EventArgs e)
			{
				trace( "\r\n------------- AE_FullAuto(A_0000) ----------------");
				if( comPort.IsOpen )
				{
						// AE codes sent by these handlers: 0 full auto, 0x0A shutter priority,
						// 0x0B iris priority, 3 manual, 0x0D bright.
						camera0.setAEMode(0);
						delayCheck(responseView,elp);

						// Reads the mode back after setting it, so the AE menu shows what the
						// camera actually accepted rather than what was requested.
						camera0.getAEMode();
						delayCheck(responseView,elp);
						// delayCheck is called twice after the read-back, as in the shutter, iris
						// and manual handlers; the bright handler calls it once.
						delayCheck(responseView,elp);

				}
			}

			private void AEShutterPrioritMenuItem_Click(object sender, EventArgs e)
			{
				trace( "\r\n" );
				trace( "------------- AE_ShutterPriori(A_1000) ----------------" );
				if( comPort.IsOpen )
				{
					camera0.setAEMode(0x0A);
					delayCheck(responseView,elp);
					camera0.getAEMode();
					delayCheck(responseView,elp);
					delayCheck(responseView,elp);
				}
			}

			private void AEIrisPriorityMenuItem_Click(object sender, EventArgs e)
			{
				trace( "\r\n" );
				trace( "------------- AE_IrisPriority(A_2000) ----------------" );
				if( comPort.IsOpen )
				{
					camera0.setAEMode(0x0B);
					delayCheck(responseView,elp);
					camera0.getAEMode();
					delayCheck(responseView,elp);
					delayCheck(responseView,elp);
				}
			}

			private void AEManualMenuItem_Click(object sender, EventArgs e)
			{
				trace("------iris upper limit 1c-irisangBcmsA 2-f16m ------");
				// This runs before the port check, so the flags are cleared even when nothing is
				// sent.
				offFlipAndLRReverse();
				trace( "\r\n" );
				trace( "------------- AE_manual(A_3000) ----------------" );
				if( comPort.IsOpen )
				{
					camera0.setAEMode(3);
					delayCheck(responseView,elp);
					camera0.getAEMode();
					delayCheck(responseView,elp);
					delayCheck(responseView,elp);
				}
			}

			private void AEBrightMenuItem_Click(object sender, EventArgs e)
			{
				trace("--------------add a0400  ------------");




				trace( "\r\n" );
				trace( "------------- AE_Bright(A_5000) ----------------" );
				if( comPort.IsOpen )
				{
					// Here the flags are cleared only while the port is open, unlike in the manual
					// handler.
					offFlipAndLRReverse();
					camera0.setAEMode(0x0D);
					delayCheck(responseView,elp);
					camera0.getAEMode();
					delayCheck(responseView,elp);
				}
			}

		//-------------------------------------------------
		// Select function menu 
		//			
			private void AESpotMenu_Click(object sender, EventArgs e)
			{
				trace( "\r\n" );
				trace("------------ AE Spot(39-0C) ------------");
				if( comPort.IsOpen )
				{
					// The spot is chosen on the grid of the spot AE dialog, which sends it itself.
					if( spotAEDlg.Visible == true )
					{
						// A dialog that is already showing is brought to the front rather than
						// shown again.
						spotAEDlg.BringToFront();
					}
					else{
						spotAEDlg.Show();
					}
					delayCheck(responseView,elp);
				}
			}

		//-------------------------------------------------
		// Select function menu 
		//			
			private void WB_autoMenuItem_Click(object sender, EventArgs e)
			{
				trace("\r\n------  auto mode(35-00) -------");

				if( comPort.IsOpen )
				{
					// White balance codes sent by these handlers: 0 auto, 1 indoor, 2 outdoor, 3
					// one push, 4 ATW, 5 manual.
					camera0.setWBMode(0);
					delayCheck(responseView,elp);

			}
		}

			private void BWATWMenuItem_Click(object sender, EventArgs e)
			{
				trace( "\r\n" );
				trace( "------------ atw mode(35-12) ------------" );

				if( comPort.IsOpen )
				{
					camera0.setWBMode(4);
					delayCheck(responseView,elp);
				}

			}

			private void BWIndoorMenuItem_Click(object sender, EventArgs e)
			{
				trace("");
				trace("----   set  indoor mode -----");
				if( comPort.IsOpen )
				{
					camera0.setWBMode(1);
					delayCheck(responseView,elp);
				}
			}

			private void BWOutdoorMenuItem_Click(object sender, EventArgs e)
			{
				trace("");
				trace("----   set  outdoor mode -----");
				if( comPort.IsOpen )
				{
					camera0.setWBMode(2);
					delayCheck( responseView, elp );
				}
			}

			private void WB_OnePushMenuItem_Click(object sender, EventArgs e)
			{
				trace("");
				trace("-------------set  one push mode------------");
				if( comPort.IsOpen )
				{
					camera0.setWBMode(3);
					delayCheck(responseView,elp);
				}
			}

			private void BWManualWBMenuItem_Click(object sender, EventArgs e)
			{
				trace("");
				trace("-------------set  manual wb mode------------");
				if( comPort.IsOpen )
				{
					camera0.setWBMode(5);
					delayCheck(responseView,elp);
				}
			}
		//-------------------------------------------------
		// Select function menu 
		//			
			private void dataScreenMenuItem_Click(object sender, EventArgs e)
			{
				trace( "\r\n" );
				trace("--------------------  DataScreen -------------------");
				// The check mark shows the data screen state; the click sends the other state.
				camera0.setDisplay(!dataScreenMenuItem.Checked);
				dataScreenMenuItem.Checked = !dataScreenMenuItem.Checked;
			}

		//===============================================================
		// coordinate each events

		//-------------------------------------------------
		//  Finish processing applications
		//
			private void mainDialog_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
			{
				// Polling stops first, so no timer tick starts a query while the port is being
				// closed.
				stopQuery();

				// The port closes first, then the form and the timer are disposed, and then the
				// application exits. Any tick that fires after the port closes would find it shut.
				comPort.Close();
				Dispose();
				queryTimer.Dispose();
				Application.Exit () ;
			}
			
			/// <summary>
			/// Paint イベントハンドラ
			/// </summary>
			private void mainDialog_Paint(object sender, PaintEventArgs e)
			{

				// These labels are painted at fixed pixel positions and are not controls. They do
				// not move when the layout shifts.
				using( Font font = new Font("Arial", 8, FontStyle.Regular) )
				{
					e.Graphics.DrawString( " COM-Port" , font, Brushes.Black, 430, 69);
					e.Graphics.DrawString( "P.com"     , font, Brushes.Black, 727, 36);
					e.Graphics.DrawString( "DRV"       , font, Brushes.Black, 526, 37);
					e.Graphics.DrawString( "IP"       , font, Brushes.Black, 373, 38);
				}

			}

			/// <summary>
			/// 起動時にカメラの設定値を読み込む
			/// </summary>
			private void mainDialog_Load(object sender, System.EventArgs e)
			{
				// initEnv leaves doNothing set when the user cancelled or aborted: there is no
				// camera to run with, so the window closes.
				if( doNothing )
				{
					Close();
					return;
				}
				queryAll();
			}

		//-------------------------------------------------
		// -- Including VISCA instruction queries --
		//
		// Image adjustment
		//
			private void autoUpdateBtn_CheckedChanged(object sender, System.EventArgs e)
			{
				// The check box mirrors the timer state. Every place that starts or stops the
				// timer also sets or reads this box.
				if( autoUpdateBtn.Checked == true )
				{
					// required predetermined time queryTimerto start the timer
						startQuery();
				}
				else{
					// required predetermined time  queryTimer to stop the timer
						stopQuery();
				}
			}

		//===============================================================
		// selectCamera

		private void selectCamera( int menuIndex )
		{
			// Polling stops while the dialog is open, so no timer query can interleave with the
			// channel change.
			stopQuery();
			String cameraName;
			// Menu index 0 becomes camera number 1.
			int camNo = menuIndex+1;

			// cameraName appears only in the confirmation text; for example, menu index 2 gives
			// "Camera3".
			cameraName = "Camera" + camNo;

			DialogResult result;
			// OK is the default button, so pressing Enter confirms the switch.
			result =MessageBox.Show( "Switching to " + cameraName + " is . Are you sure? "  , "Camera Select ",MessageBoxButtons.OKCancel,MessageBoxIcon.Exclamation,MessageBoxDefaultButton.Button1);


			if (DialogResult.OK == result)	
			{	
				// Both number boxes show the new number, and the command and response logs are
				// emptied for the new camera.
				camIDText.Text		 = camNo.ToString();
				commandView.Text	= string.Empty;
				responseView.Text	= string.Empty;

				// The camera is addressed anew only when the number actually differs.
				if( ViscaNo != camNo )
				{
					camera0.setCamNo(camNo);
				}

				ViscaNoText.Text = camNo.ToString();
				// ViscaNo and currentCamNo are updated even when no setCamNo was sent, so after a
				// confirmed switch both hold the chosen number.
				ViscaNo = (uint)camNo;
				currentCamNo = camNo;

				// queryAll runs before the timer restarts, so the first refresh does not
				// overlap a tick.
				queryAll();
				if( autoUpdateBtn.Checked == true ){
					startQuery();
				}
			}
			else{
				// A cancel restarts polling, if it was on, and leaves the old camera and number
				// in place.
				if( autoUpdateBtn.Checked == true ){
					startQuery();
				}
				return;
			}
		}
 

		 

        

		//  captionCountUp Control
		//
		private void countUp()
		{
			// counter at window title 
			Text = "FCBEX11-FOnly Mode( HD-Console SDE)" + CCount;

			// The counter wraps to 0 after 9999999, so the title stays bounded.
			if( CCount <9999999 ){
				// The title was set before this increment, so it shows the count from before the
				// call; a first call with CCount at 0 shows 0 and leaves 1.
				CCount ++;
			}
			else{
				CCount =0; 
			}
		}

	}
}
