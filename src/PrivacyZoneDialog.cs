/*
 * Lets the user edit a camera's privacy masks: which of 24 masks are displayed, their colors,
 * sizes and directions, plus the grid overlay and the camera's own pan/tilt direction. Each button
 * handler reads the controls, converts slider positions into the camera's units and passes them to
 * a method on the shared Camera object given through setCamera. Public setters such as
 * setDisplayMask, setPanBtns and setMaskZoom go the other way, writing values into the controls
 * and re-invoking themselves on the UI thread when called from another thread. The nonInterlocked
 * flag switches the mask direction sliders between a tenths-of-degree mode and a signed byte mode,
 * and every routine that shows mask pan/tilt branches on it.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace FensaTro
{
	/// <summary>
	/// PrivacyZoneDialog の概要の説明です。
	/// </summary>
	public class PrivacyZoneDialog : System.Windows.Forms.Form
	{
		#region Designer関数(自動生成)
		private System.Windows.Forms.CheckedListBox displayChecks;
		private System.Windows.Forms.Button closeBtn;
		private System.Windows.Forms.Button setDisplayMaskBtn;
		private System.Windows.Forms.CheckedListBox color2List;
		private System.Windows.Forms.GroupBox gridGroup;
		private System.Windows.Forms.RadioButton centerLine;
		private System.Windows.Forms.RadioButton gridOn;
		private System.Windows.Forms.RadioButton gridOff;
		private System.Windows.Forms.ComboBox maskDirTarget;
		private System.Windows.Forms.TrackBar globalPanBar;
		private System.Windows.Forms.TrackBar globalTiltBar;
		private System.Windows.Forms.TextBox globalPanText;
		private System.Windows.Forms.TextBox globalTiltText;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.ComboBox primaryColors;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.CheckBox secondaryHalf;
		private System.Windows.Forms.ComboBox secondaryColors;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.CheckBox primaryHalf;
		private System.Windows.Forms.GroupBox groupBox5;
		private System.Windows.Forms.Button setColors;
		private System.Windows.Forms.Button cameraDirSet;
		private System.Windows.Forms.GroupBox NIMaskSizeGroup;
		private System.Windows.Forms.TextBox maskZoomText;
		private System.Windows.Forms.Button setMaskDirBtn;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TextBox maskTiltText;
		private System.Windows.Forms.TextBox maskPanText;
		private System.Windows.Forms.TrackBar maskTiltBar;
		private System.Windows.Forms.TrackBar maskPanBar;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.CheckBox nonInterlock;
		private System.Windows.Forms.GroupBox groupBox7;
		private System.Windows.Forms.ComboBox maskSizeTarget;
		private System.Windows.Forms.TextBox maskHeightText;
		private System.Windows.Forms.TextBox maskWidthText;
		private System.Windows.Forms.Button maskSizeSet;
		private System.Windows.Forms.TrackBar maskHeightBar;
		private System.Windows.Forms.TrackBar maskWidthBar;
		private System.Windows.Forms.CheckBox sizeNew;
		private System.Windows.Forms.Button callCurrentZoom;
		private System.Windows.Forms.GroupBox groupBox8;
		/// <summary>
		/// These four non-interlock size controls start disabled in the constructor and are enabled
		/// only while the Non Interlock box is checked.
		/// </summary>
		private System.Windows.Forms.TextBox NIMaskHeightText;
		private System.Windows.Forms.TrackBar NIMaskHeightBar;
		private System.Windows.Forms.TextBox NIMaskWidthText;
		private System.Windows.Forms.TrackBar NIMaskWidthBar;
		/// <summary>
		/// Null until setCamera is called; Load, Shown and every button handler dereference it, so
		/// setCamera must run before the form is shown.
		/// </summary>
		private Camera cam;
		/// <summary>
		/// Bit values for the 24 mask list entries, indexed in the same order as the Mask_A..Mask_X
		/// items of every list and combo box.
		/// </summary>
		private ulong[] masks;
		/// <summary>
		/// Mirrors the Non Interlock check box so the scroll handlers and setMaskDirBtn_Click can
		/// choose the byte encoding or the degree encoding.
		/// </summary>
		private bool nonInterlocked;
		/// <summary> 
		/// 必要なデザイナ変数です。
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit dispose, not from the finalizer
			// path.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows フォーム デザイナで生成されたコード
		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.displayChecks = new System.Windows.Forms.CheckedListBox();
			this.closeBtn = new System.Windows.Forms.Button();
			this.setDisplayMaskBtn = new System.Windows.Forms.Button();
			this.color2List = new System.Windows.Forms.CheckedListBox();
			this.gridGroup = new System.Windows.Forms.GroupBox();
			this.centerLine = new System.Windows.Forms.RadioButton();
			this.gridOn = new System.Windows.Forms.RadioButton();
			this.gridOff = new System.Windows.Forms.RadioButton();
			this.maskDirTarget = new System.Windows.Forms.ComboBox();
			this.globalPanBar = new System.Windows.Forms.TrackBar();
			this.globalTiltBar = new System.Windows.Forms.TrackBar();
			this.globalPanText = new System.Windows.Forms.TextBox();
			this.globalTiltText = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.setColors = new System.Windows.Forms.Button();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.secondaryHalf = new System.Windows.Forms.CheckBox();
			this.secondaryColors = new System.Windows.Forms.ComboBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.primaryHalf = new System.Windows.Forms.CheckBox();
			this.primaryColors = new System.Windows.Forms.ComboBox();
			this.groupBox5 = new System.Windows.Forms.GroupBox();
			this.cameraDirSet = new System.Windows.Forms.Button();
			this.NIMaskSizeGroup = new System.Windows.Forms.GroupBox();
			this.groupBox8 = new System.Windows.Forms.GroupBox();
			this.NIMaskHeightText = new System.Windows.Forms.TextBox();
			this.NIMaskHeightBar = new System.Windows.Forms.TrackBar();
			this.NIMaskWidthText = new System.Windows.Forms.TextBox();
			this.NIMaskWidthBar = new System.Windows.Forms.TrackBar();
			this.callCurrentZoom = new System.Windows.Forms.Button();
			this.label6 = new System.Windows.Forms.Label();
			this.nonInterlock = new System.Windows.Forms.CheckBox();
			this.maskZoomText = new System.Windows.Forms.TextBox();
			this.setMaskDirBtn = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.maskTiltText = new System.Windows.Forms.TextBox();
			this.maskPanText = new System.Windows.Forms.TextBox();
			this.maskTiltBar = new System.Windows.Forms.TrackBar();
			this.maskPanBar = new System.Windows.Forms.TrackBar();
			this.groupBox7 = new System.Windows.Forms.GroupBox();
			this.sizeNew = new System.Windows.Forms.CheckBox();
			this.maskHeightText = new System.Windows.Forms.TextBox();
			this.maskWidthText = new System.Windows.Forms.TextBox();
			this.maskSizeSet = new System.Windows.Forms.Button();
			this.maskHeightBar = new System.Windows.Forms.TrackBar();
			this.maskWidthBar = new System.Windows.Forms.TrackBar();
			this.maskSizeTarget = new System.Windows.Forms.ComboBox();
			this.gridGroup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.globalPanBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.globalTiltBar)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox5.SuspendLayout();
			this.NIMaskSizeGroup.SuspendLayout();
			this.groupBox8.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.NIMaskHeightBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.NIMaskWidthBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.maskTiltBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.maskPanBar)).BeginInit();
			this.groupBox7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.maskHeightBar)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.maskWidthBar)).BeginInit();
			this.SuspendLayout();
			// 
			// displayChecks
			// 
			this.displayChecks.FormattingEnabled = true;
			this.displayChecks.Items.AddRange(new object[] {
															   "Mask_A",
															   "Mask_B",
															   "Mask_C",
															   "Mask_D",
															   "Mask_E",
															   "Mask_F",
															   "Mask_G",
															   "Mask_H",
															   "Mask_I",
															   "Mask_J",
															   "Mask_K",
															   "Mask_L",
															   "Mask_M",
															   "Mask_N",
															   "Mask_O",
															   "Mask_P",
															   "Mask_Q",
															   "Mask_R",
															   "Mask_S",
															   "Mask_T",
															   "Mask_U",
															   "Mask_V",
															   "Mask_W",
															   "Mask_X"});
			this.displayChecks.Location = new System.Drawing.Point(11, 24);
			this.displayChecks.Name = "displayChecks";
			this.displayChecks.Size = new System.Drawing.Size(120, 166);
			this.displayChecks.TabIndex = 0;
			// 
			// closeBtn
			// 
			this.closeBtn.Location = new System.Drawing.Point(274, 528);
			this.closeBtn.Name = "closeBtn";
			this.closeBtn.Size = new System.Drawing.Size(75, 27);
			this.closeBtn.TabIndex = 1;
			this.closeBtn.Text = "Close";
			this.closeBtn.UseVisualStyleBackColor = true;
			this.closeBtn.Click += new System.EventHandler(this.closeBtn_Click);
			// 
			// setDisplayMaskBtn
			// 
			this.setDisplayMaskBtn.Location = new System.Drawing.Point(11, 200);
			this.setDisplayMaskBtn.Name = "setDisplayMaskBtn";
			this.setDisplayMaskBtn.Size = new System.Drawing.Size(120, 27);
			this.setDisplayMaskBtn.TabIndex = 2;
			this.setDisplayMaskBtn.Text = "Display Mask";
			this.setDisplayMaskBtn.UseVisualStyleBackColor = true;
			this.setDisplayMaskBtn.Click += new System.EventHandler(this.setDisplayMaskBtn_Click);
			// 
			// color2List
			// 
			this.color2List.FormattingEnabled = true;
			this.color2List.Items.AddRange(new object[] {
															"Mask_A",
															"Mask_B",
															"Mask_C",
															"Mask_D",
															"Mask_E",
															"Mask_F",
															"Mask_G",
															"Mask_H",
															"Mask_I",
															"Mask_J",
															"Mask_K",
															"Mask_L",
															"Mask_M",
															"Mask_N",
															"Mask_O",
															"Mask_P",
															"Mask_Q",
															"Mask_R",
															"Mask_S",
															"Mask_T",
															"Mask_U",
															"Mask_V",
															"Mask_W",
															"Mask_X"});
			this.color2List.Location = new System.Drawing.Point(6, 24);
			this.color2List.Name = "color2List";
			this.color2List.Size = new System.Drawing.Size(120, 166);
			this.color2List.TabIndex = 3;
			// 
			// gridGroup
			// 
			this.gridGroup.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.centerLine,
																					this.gridOn,
																					this.gridOff});
			this.gridGroup.Location = new System.Drawing.Point(420, 7);
			this.gridGroup.Name = "gridGroup";
			this.gridGroup.Size = new System.Drawing.Size(191, 93);
			this.gridGroup.TabIndex = 4;
			this.gridGroup.TabStop = false;
			this.gridGroup.Text = "Grid";
			// 
			// centerLine
			// 
			this.centerLine.AutoSize = true;
			this.centerLine.Location = new System.Drawing.Point(19, 68);
			this.centerLine.Name = "centerLine";
			this.centerLine.Size = new System.Drawing.Size(94, 20);
			this.centerLine.TabIndex = 2;
			this.centerLine.TabStop = true;
			this.centerLine.Text = "Center Line";
			this.centerLine.UseVisualStyleBackColor = true;
			this.centerLine.Click += new System.EventHandler(this.centerLine_Click);
			// 
			// gridOn
			// 
			this.gridOn.AutoSize = true;
			this.gridOn.Location = new System.Drawing.Point(19, 44);
			this.gridOn.Name = "gridOn";
			this.gridOn.Size = new System.Drawing.Size(54, 20);
			this.gridOn.TabIndex = 1;
			this.gridOn.TabStop = true;
			this.gridOn.Text = "Grid";
			this.gridOn.UseVisualStyleBackColor = true;
			this.gridOn.Click += new System.EventHandler(this.gridOn_Click);
			// 
			// gridOff
			// 
			this.gridOff.AutoSize = true;
			this.gridOff.Location = new System.Drawing.Point(19, 20);
			this.gridOff.Name = "gridOff";
			this.gridOff.Size = new System.Drawing.Size(49, 20);
			this.gridOff.TabIndex = 0;
			this.gridOff.TabStop = true;
			this.gridOff.Text = "Off";
			this.gridOff.UseVisualStyleBackColor = true;
			this.gridOff.Click += new System.EventHandler(this.gridOff_Click);
			// 
			// maskDirTarget
			// 
			this.maskDirTarget.FormattingEnabled = true;
			this.maskDirTarget.Items.AddRange(new object[] {
															   "Mask_A",
															   "Mask_B",
															   "Mask_C",
															   "Mask_D",
															   "Mask_E",
															   "Mask_F",
															   "Mask_G",
															   "Mask_H",
															   "Mask_I",
															   "Mask_J",
															   "Mask_K",
															   "Mask_L",
															   "Mask_M",
															   "Mask_N",
															   "Mask_O",
															   "Mask_P",
															   "Mask_Q",
															   "Mask_R",
															   "Mask_S",
															   "Mask_T",
															   "Mask_U",
															   "Mask_V",
															   "Mask_W",
															   "Mask_X"});
			this.maskDirTarget.Location = new System.Drawing.Point(471, 19);
			this.maskDirTarget.Name = "maskDirTarget";
			this.maskDirTarget.Size = new System.Drawing.Size(90, 24);
			this.maskDirTarget.TabIndex = 5;
			// 
			// globalPanBar
			// 
			this.globalPanBar.Location = new System.Drawing.Point(42, 19);
			this.globalPanBar.Maximum = 1800;
			this.globalPanBar.Minimum = -1800;
			this.globalPanBar.Name = "globalPanBar";
			this.globalPanBar.Size = new System.Drawing.Size(270, 56);
			this.globalPanBar.TabIndex = 6;
			this.globalPanBar.TickFrequency = 900;
			this.globalPanBar.Scroll += new System.EventHandler(this.globalPanBar_Scroll);
			// 
			// globalTiltBar
			// 
			this.globalTiltBar.Location = new System.Drawing.Point(42, 55);
			this.globalTiltBar.Maximum = 900;
			this.globalTiltBar.Minimum = -900;
			this.globalTiltBar.Name = "globalTiltBar";
			this.globalTiltBar.Size = new System.Drawing.Size(270, 56);
			this.globalTiltBar.TabIndex = 7;
			this.globalTiltBar.TickFrequency = 900;
			this.globalTiltBar.Scroll += new System.EventHandler(this.globalTiltBar_Scroll);
			// 
			// globalPanText
			// 
			this.globalPanText.Location = new System.Drawing.Point(330, 19);
			this.globalPanText.Name = "globalPanText";
			this.globalPanText.Size = new System.Drawing.Size(112, 23);
			this.globalPanText.TabIndex = 8;
			// 
			// globalTiltText
			// 
			this.globalTiltText.Location = new System.Drawing.Point(330, 55);
			this.globalTiltText.Name = "globalTiltText";
			this.globalTiltText.Size = new System.Drawing.Size(112, 23);
			this.globalTiltText.TabIndex = 9;
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(12, 22);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(29, 16);
			this.label1.TabIndex = 10;
			this.label1.Text = "Pan";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(12, 58);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(27, 16);
			this.label2.TabIndex = 11;
			this.label2.Text = "Tilt";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(6, 203);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(128, 16);
			this.label4.TabIndex = 13;
			this.label4.Text = "Use Secondary Color";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.setDisplayMaskBtn,
																					this.displayChecks});
			this.groupBox1.Location = new System.Drawing.Point(6, 7);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(145, 242);
			this.groupBox1.TabIndex = 14;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Display Mask Setting";
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.setColors,
																					this.groupBox4,
																					this.groupBox3,
																					this.label4,
																					this.color2List});
			this.groupBox2.Location = new System.Drawing.Point(155, 7);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(263, 242);
			this.groupBox2.TabIndex = 15;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Color Setting";
			// 
			// setColors
			// 
			this.setColors.Location = new System.Drawing.Point(137, 200);
			this.setColors.Name = "setColors";
			this.setColors.Size = new System.Drawing.Size(120, 27);
			this.setColors.TabIndex = 17;
			this.setColors.Text = "SetMaskColor";
			this.setColors.UseVisualStyleBackColor = true;
			this.setColors.Click += new System.EventHandler(this.setColors_Click);
			// 
			// groupBox4
			// 
			this.groupBox4.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.secondaryHalf,
																					this.secondaryColors});
			this.groupBox4.Location = new System.Drawing.Point(130, 94);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(128, 72);
			this.groupBox4.TabIndex = 16;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "Secondary Color";
			// 
			// secondaryHalf
			// 
			this.secondaryHalf.AutoSize = true;
			this.secondaryHalf.Location = new System.Drawing.Point(13, 49);
			this.secondaryHalf.Name = "secondaryHalf";
			this.secondaryHalf.Size = new System.Drawing.Size(77, 20);
			this.secondaryHalf.TabIndex = 15;
			this.secondaryHalf.Text = "Halftone";
			this.secondaryHalf.UseVisualStyleBackColor = true;
			// 
			// secondaryColors
			// 
			this.secondaryColors.FormattingEnabled = true;
			this.secondaryColors.Items.AddRange(new object[] {
																 "Black",
																 "Gray1",
																 "Gray2",
																 "Gray3",
																 "Gray4",
																 "Gray5",
																 "Gray6",
																 "White",
																 "Red",
																 "Green",
																 "Blue",
																 "Cyan",
																 "Yellow",
																 "Magenta",
																 "Mosaic"});
			this.secondaryColors.Location = new System.Drawing.Point(13, 21);
			this.secondaryColors.Name = "secondaryColors";
			this.secondaryColors.Size = new System.Drawing.Size(94, 24);
			this.secondaryColors.TabIndex = 14;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.primaryHalf,
																					this.primaryColors});
			this.groupBox3.Location = new System.Drawing.Point(130, 12);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(128, 72);
			this.groupBox3.TabIndex = 15;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Primary Color";
			// 
			// primaryHalf
			// 
			this.primaryHalf.AutoSize = true;
			this.primaryHalf.Location = new System.Drawing.Point(13, 49);
			this.primaryHalf.Name = "primaryHalf";
			this.primaryHalf.Size = new System.Drawing.Size(77, 20);
			this.primaryHalf.TabIndex = 15;
			this.primaryHalf.Text = "Halftone";
			this.primaryHalf.UseVisualStyleBackColor = true;
			// 
			// primaryColors
			// 
			this.primaryColors.FormattingEnabled = true;
			this.primaryColors.Items.AddRange(new object[] {
															   "Black",
															   "Gray1",
															   "Gray2",
															   "Gray3",
															   "Gray4",
															   "Gray5",
															   "Gray6",
															   "White",
															   "Red",
															   "Green",
															   "Blue",
															   "Cyan",
															   "Yellow",
															   "Magenta",
															   "Mosaic"});
			this.primaryColors.Location = new System.Drawing.Point(13, 21);
			this.primaryColors.Name = "primaryColors";
			this.primaryColors.Size = new System.Drawing.Size(94, 24);
			this.primaryColors.TabIndex = 14;
			// 
			// groupBox5
			// 
			this.groupBox5.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.cameraDirSet,
																					this.label2,
																					this.label1,
																					this.globalTiltText,
																					this.globalPanText,
																					this.globalTiltBar,
																					this.globalPanBar});
			this.groupBox5.Location = new System.Drawing.Point(6, 248);
			this.groupBox5.Name = "groupBox5";
			this.groupBox5.Size = new System.Drawing.Size(605, 90);
			this.groupBox5.TabIndex = 16;
			this.groupBox5.TabStop = false;
			this.groupBox5.Text = "SetPanTiltAngle (Camera Direction)";
			// 
			// cameraDirSet
			// 
			this.cameraDirSet.Location = new System.Drawing.Point(454, 53);
			this.cameraDirSet.Name = "cameraDirSet";
			this.cameraDirSet.Size = new System.Drawing.Size(148, 27);
			this.cameraDirSet.TabIndex = 18;
			this.cameraDirSet.Text = "SetPanTiltAngle";
			this.cameraDirSet.UseVisualStyleBackColor = true;
			this.cameraDirSet.Click += new System.EventHandler(this.cameraDirSet_Click);
			// 
			// NIMaskSizeGroup
			// 
			this.NIMaskSizeGroup.Controls.AddRange(new System.Windows.Forms.Control[] {
																						  this.groupBox8,
																						  this.callCurrentZoom,
																						  this.label6,
																						  this.nonInterlock,
																						  this.maskZoomText,
																						  this.setMaskDirBtn,
																						  this.label3,
																						  this.label5,
																						  this.maskTiltText,
																						  this.maskDirTarget,
																						  this.maskPanText,
																						  this.maskTiltBar,
																						  this.maskPanBar});
			this.NIMaskSizeGroup.Location = new System.Drawing.Point(6, 344);
			this.NIMaskSizeGroup.Name = "NIMaskSizeGroup";
			this.NIMaskSizeGroup.Size = new System.Drawing.Size(605, 178);
			this.NIMaskSizeGroup.TabIndex = 17;
			this.NIMaskSizeGroup.TabStop = false;
			this.NIMaskSizeGroup.Text = "SetPTZMask  (Mask Direction)";
			// 
			// groupBox8
			// 
			this.groupBox8.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.NIMaskHeightText,
																					this.NIMaskHeightBar,
																					this.NIMaskWidthText,
																					this.NIMaskWidthBar});
			this.groupBox8.Location = new System.Drawing.Point(13, 116);
			this.groupBox8.Name = "groupBox8";
			this.groupBox8.Size = new System.Drawing.Size(440, 56);
			this.groupBox8.TabIndex = 27;
			this.groupBox8.TabStop = false;
			this.groupBox8.Text = "Mask Size";
			// 
			// NIMaskHeightText
			// 
			this.NIMaskHeightText.Location = new System.Drawing.Point(350, 15);
			this.NIMaskHeightText.Name = "NIMaskHeightText";
			this.NIMaskHeightText.Size = new System.Drawing.Size(48, 23);
			this.NIMaskHeightText.TabIndex = 26;
			// 
			// NIMaskHeightBar
			// 
			this.NIMaskHeightBar.Location = new System.Drawing.Point(228, 18);
			this.NIMaskHeightBar.Maximum = 64;
			this.NIMaskHeightBar.Name = "NIMaskHeightBar";
			this.NIMaskHeightBar.Size = new System.Drawing.Size(116, 56);
			this.NIMaskHeightBar.TabIndex = 25;
			this.NIMaskHeightBar.TickFrequency = 32;
			this.NIMaskHeightBar.Scroll += new System.EventHandler(this.NIMaskHeightBar_Scroll);
			// 
			// NIMaskWidthText
			// 
			this.NIMaskWidthText.Location = new System.Drawing.Point(151, 15);
			this.NIMaskWidthText.Name = "NIMaskWidthText";
			this.NIMaskWidthText.Size = new System.Drawing.Size(48, 23);
			this.NIMaskWidthText.TabIndex = 24;
			// 
			// NIMaskWidthBar
			// 
			this.NIMaskWidthBar.Location = new System.Drawing.Point(29, 18);
			this.NIMaskWidthBar.Maximum = 85;
			this.NIMaskWidthBar.Name = "NIMaskWidthBar";
			this.NIMaskWidthBar.Size = new System.Drawing.Size(116, 56);
			this.NIMaskWidthBar.TabIndex = 23;
			this.NIMaskWidthBar.TickFrequency = 32;
			this.NIMaskWidthBar.Scroll += new System.EventHandler(this.NIMaskWidthBar_Scroll);
			// 
			// callCurrentZoom
			// 
			this.callCurrentZoom.Location = new System.Drawing.Point(149, 93);
			this.callCurrentZoom.Name = "callCurrentZoom";
			this.callCurrentZoom.Size = new System.Drawing.Size(129, 23);
			this.callCurrentZoom.TabIndex = 22;
			this.callCurrentZoom.Text = "Use Current Zoom";
			this.callCurrentZoom.UseVisualStyleBackColor = true;
			this.callCurrentZoom.Click += new System.EventHandler(this.callCurrentZoom_Click);
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(287, 96);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(41, 16);
			this.label6.TabIndex = 21;
			this.label6.Text = "Zoom";
			// 
			// nonInterlock
			// 
			this.nonInterlock.AutoSize = true;
			this.nonInterlock.Location = new System.Drawing.Point(15, 95);
			this.nonInterlock.Name = "nonInterlock";
			this.nonInterlock.Size = new System.Drawing.Size(109, 20);
			this.nonInterlock.TabIndex = 20;
			this.nonInterlock.Text = "Non Interlock";
			this.nonInterlock.UseVisualStyleBackColor = true;
			this.nonInterlock.Click += new System.EventHandler(this.nonInterlock_Click);
			// 
			// maskZoomText
			// 
			this.maskZoomText.Location = new System.Drawing.Point(330, 93);
			this.maskZoomText.Name = "maskZoomText";
			this.maskZoomText.Size = new System.Drawing.Size(112, 23);
			this.maskZoomText.TabIndex = 19;
			// 
			// setMaskDirBtn
			// 
			this.setMaskDirBtn.Location = new System.Drawing.Point(454, 90);
			this.setMaskDirBtn.Name = "setMaskDirBtn";
			this.setMaskDirBtn.Size = new System.Drawing.Size(148, 27);
			this.setMaskDirBtn.TabIndex = 18;
			this.setMaskDirBtn.Text = "SetPTZMask";
			this.setMaskDirBtn.UseVisualStyleBackColor = true;
			this.setMaskDirBtn.Click += new System.EventHandler(this.setMaskDirBtn_Click);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(12, 58);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(27, 16);
			this.label3.TabIndex = 11;
			this.label3.Text = "Tilt";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(12, 22);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(29, 16);
			this.label5.TabIndex = 10;
			this.label5.Text = "Pan";
			// 
			// maskTiltText
			// 
			this.maskTiltText.Location = new System.Drawing.Point(330, 55);
			this.maskTiltText.Name = "maskTiltText";
			this.maskTiltText.Size = new System.Drawing.Size(112, 23);
			this.maskTiltText.TabIndex = 9;
			// 
			// maskPanText
			// 
			this.maskPanText.Location = new System.Drawing.Point(330, 19);
			this.maskPanText.Name = "maskPanText";
			this.maskPanText.Size = new System.Drawing.Size(112, 23);
			this.maskPanText.TabIndex = 8;
			// 
			// maskTiltBar
			// 
			this.maskTiltBar.Location = new System.Drawing.Point(42, 55);
			this.maskTiltBar.Maximum = 900;
			this.maskTiltBar.Minimum = -900;
			this.maskTiltBar.Name = "maskTiltBar";
			this.maskTiltBar.Size = new System.Drawing.Size(270, 56);
			this.maskTiltBar.TabIndex = 7;
			this.maskTiltBar.TickFrequency = 900;
			this.maskTiltBar.Scroll += new System.EventHandler(this.maskTiltBar_Scroll);
			// 
			// maskPanBar
			// 
			this.maskPanBar.Location = new System.Drawing.Point(42, 19);
			this.maskPanBar.Maximum = 1800;
			this.maskPanBar.Minimum = -1800;
			this.maskPanBar.Name = "maskPanBar";
			this.maskPanBar.Size = new System.Drawing.Size(270, 56);
			this.maskPanBar.TabIndex = 6;
			this.maskPanBar.TickFrequency = 900;
			this.maskPanBar.Scroll += new System.EventHandler(this.maskPanBar_Scroll);
			// 
			// groupBox7
			// 
			this.groupBox7.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.sizeNew,
																					this.maskHeightText,
																					this.maskWidthText,
																					this.maskSizeSet,
																					this.maskHeightBar,
																					this.maskWidthBar,
																					this.maskSizeTarget});
			this.groupBox7.Location = new System.Drawing.Point(420, 99);
			this.groupBox7.Name = "groupBox7";
			this.groupBox7.Size = new System.Drawing.Size(191, 150);
			this.groupBox7.TabIndex = 18;
			this.groupBox7.TabStop = false;
			this.groupBox7.Text = "Mask Size";
			// 
			// sizeNew
			// 
			this.sizeNew.AutoSize = true;
			this.sizeNew.Location = new System.Drawing.Point(126, 81);
			this.sizeNew.Name = "sizeNew";
			this.sizeNew.Size = new System.Drawing.Size(57, 20);
			this.sizeNew.TabIndex = 12;
			this.sizeNew.Text = "New";
			this.sizeNew.UseVisualStyleBackColor = true;
			// 
			// maskHeightText
			// 
			this.maskHeightText.Location = new System.Drawing.Point(126, 49);
			this.maskHeightText.Name = "maskHeightText";
			this.maskHeightText.Size = new System.Drawing.Size(48, 23);
			this.maskHeightText.TabIndex = 11;
			this.maskHeightText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.maskHeightText_KeyDown);
			// 
			// maskWidthText
			// 
			this.maskWidthText.Location = new System.Drawing.Point(126, 21);
			this.maskWidthText.Name = "maskWidthText";
			this.maskWidthText.Size = new System.Drawing.Size(48, 23);
			this.maskWidthText.TabIndex = 10;
			this.maskWidthText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.maskWidthText_KeyDown);
			// 
			// maskSizeSet
			// 
			this.maskSizeSet.Location = new System.Drawing.Point(109, 107);
			this.maskSizeSet.Name = "maskSizeSet";
			this.maskSizeSet.Size = new System.Drawing.Size(79, 29);
			this.maskSizeSet.TabIndex = 9;
			this.maskSizeSet.Text = "Set MASK";
			this.maskSizeSet.UseVisualStyleBackColor = true;
			this.maskSizeSet.Click += new System.EventHandler(this.maskSizeSet_Click);
			// 
			// maskHeightBar
			// 
			this.maskHeightBar.Location = new System.Drawing.Point(4, 52);
			this.maskHeightBar.Maximum = 64;
			this.maskHeightBar.Name = "maskHeightBar";
			this.maskHeightBar.Size = new System.Drawing.Size(116, 56);
			this.maskHeightBar.TabIndex = 8;
			this.maskHeightBar.TickFrequency = 32;
			this.maskHeightBar.Scroll += new System.EventHandler(this.maskHeightBar_Scroll);
			// 
			// maskWidthBar
			// 
			this.maskWidthBar.Location = new System.Drawing.Point(4, 16);
			this.maskWidthBar.Maximum = 85;
			this.maskWidthBar.Name = "maskWidthBar";
			this.maskWidthBar.Size = new System.Drawing.Size(116, 56);
			this.maskWidthBar.TabIndex = 7;
			this.maskWidthBar.TickFrequency = 32;
			this.maskWidthBar.Scroll += new System.EventHandler(this.maskWidthBar_Scroll);
			// 
			// maskSizeTarget
			// 
			this.maskSizeTarget.FormattingEnabled = true;
			this.maskSizeTarget.Items.AddRange(new object[] {
																"Mask_A",
																"Mask_B",
																"Mask_C",
																"Mask_D",
																"Mask_E",
																"Mask_F",
																"Mask_G",
																"Mask_H",
																"Mask_I",
																"Mask_J",
																"Mask_K",
																"Mask_L",
																"Mask_M",
																"Mask_N",
																"Mask_O",
																"Mask_P",
																"Mask_Q",
																"Mask_R",
																"Mask_S",
																"Mask_T",
																"Mask_U",
																"Mask_V",
																"Mask_W",
																"Mask_X"});
			this.maskSizeTarget.Location = new System.Drawing.Point(6, 109);
			this.maskSizeTarget.Name = "maskSizeTarget";
			this.maskSizeTarget.Size = new System.Drawing.Size(97, 24);
			this.maskSizeTarget.TabIndex = 6;
			// 
			// PrivacyZoneDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(615, 565);
			this.ControlBox = false;
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.groupBox7,
																		  this.NIMaskSizeGroup,
																		  this.groupBox5,
																		  this.groupBox2,
																		  this.groupBox1,
																		  this.gridGroup,
																		  this.closeBtn});
			this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Name = "PrivacyZoneDialog";
			this.Text = "PrivacyZoneDialog";
			this.Load += new System.EventHandler(this.PrivacyZoneDialog_Load);
			this.Shown += new System.EventHandler(this.PrivacyZoneDialog_Shown);
			this.gridGroup.ResumeLayout(false);
			this.gridGroup.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.globalPanBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.globalTiltBar)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox5.ResumeLayout(false);
			this.groupBox5.PerformLayout();
			this.NIMaskSizeGroup.ResumeLayout(false);
			this.NIMaskSizeGroup.PerformLayout();
			this.groupBox8.ResumeLayout(false);
			this.groupBox8.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.NIMaskHeightBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.NIMaskWidthBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.maskTiltBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.maskPanBar)).EndInit();
			this.groupBox7.ResumeLayout(false);
			this.groupBox7.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.maskHeightBar)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.maskWidthBar)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		#endregion

		//コンストラクタ
		public PrivacyZoneDialog()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();

			cam = null;

			nonInterlocked = false;
			// Interlocked mode is the starting state, so the non-interlock size inputs are
			// disabled to match nonInterlocked being false.
			NIMaskWidthBar.Enabled = false;
			NIMaskHeightBar.Enabled = false;
			NIMaskWidthText.Enabled = false;
			NIMaskHeightText.Enabled = false;

			// New is checked by default, so maskSizeSet_Click sends setNew = 1 unless the user
			// clears it.
			sizeNew.Checked = true;

			// マスクの設定
			setupMasks();
		}

		void setupMasks()
		{
			// One entry per mask name; setDisplayMask and the list loops index this array
			// directly, so it must stay 24 long and in list order.
			masks = new ulong[24];

			// Only the low six bits of each byte are used: entries 0-5 fill bits 0-5, entries 6-11
			// start at bit 8, 12-17 at bit 16 and 18-23 at bit 24.
			masks[0] = 0x00000001;
			masks[1] = 0x00000002;
			masks[2] = 0x00000004;
			masks[3] = 0x00000008;
			masks[4] = 0x00000010;
			masks[5] = 0x00000020;
			masks[6] = 0x00000100;
			masks[7] = 0x00000200;
			masks[8] = 0x00000400;
			masks[9] = 0x00000800;
			masks[10] = 0x00001000;
			masks[11] = 0x00002000;
			masks[12] = 0x00010000;
			masks[13] = 0x00020000;
			masks[14] = 0x00040000;
			masks[15] = 0x00080000;
			masks[16] = 0x00100000;
			masks[17] = 0x00200000;
			masks[18] = 0x01000000;
			masks[19] = 0x02000000;
			masks[20] = 0x04000000;
			masks[21] = 0x08000000;
			masks[22] = 0x10000000;
			masks[23] = 0x20000000;
		}

		/// <summary>
		/// Stores the camera that all handlers talk to; call it before Show, because the Load
		/// handler already queries the model.
		/// </summary>
		public void setCamera(Camera s)
		{
			cam = s;
		}

		/// <summary>
		/// Hide keeps the instance and its control state for the next Show; with ControlBox off
		/// this button is the form's only way to be dismissed.
		/// </summary>
		private void closeBtn_Click(object sender, System.EventArgs e)
		{
			//自身を閉じます
			this.Hide();		
		}


		private void setDisplayMaskBtn_Click(object sender, System.EventArgs e)
		{
			int i;

			// ORs the bit of every checked entry; for example checking Mask_A and Mask_G gives
			// 0x00000001 | 0x00000100 = 0x00000101.
			int count = displayChecks.Items.Count;
			ulong mask = 0;
			for (i=0; i<count; i++) {
				if (displayChecks.GetItemChecked(i)){
					mask |= masks[i];
				}
			}

			cam.setPrivacyDispMask(mask);
		}

		//from Thread
		public void setDisplayMask(ulong mask)
		{
			// Marshals the call to the UI thread with a blocking Invoke, then the else branch runs
			// there and touches the controls.
			if( this.InvokeRequired ){
				// 別スレッドからのアクセスのとき
				updateULong d = new updateULong(setDisplayMask);
				Object[] param = {mask};
				this.Invoke(d, param);
			}
			else{
				// 同一スレッドからのアクセスのとき
				int i;
				for (i=0; i<24; i++){
					// Each of the 24 entries is checked or cleared independently, so bits outside
					// the mask table are ignored.
					if( 0x00000000 == (masks[i] & mask)){
						displayChecks.SetItemChecked(i, false);
					}
					else{
						displayChecks.SetItemChecked(i, true);
					}
				}
			}
		}

		/// <summary>
		/// Sets both the slider and its text; the text shows two hex digits, so 5 becomes "05" and
		/// 85 becomes "55".
		/// </summary>
		public void setMaskWidthBtns(int s)
		{
			if( this.InvokeRequired ){
				// 別スレッドからのアクセスのとき
				updateVal d = new updateVal(setMaskWidthBtns);
				Object[] param = {s};
				this.Invoke(d, param);
			}
			else {
				// 同一スレッドからのアクセスのとき
				maskWidthBar.Value = s;
				maskWidthText.Text = s.ToString("X2");
			}
		}
		public void setMaskHeightBtns(int s)
		{
			if( this.InvokeRequired ){
				// 別スレッドからのアクセスのとき
				updateVal d = new updateVal(setMaskHeightBtns);
				Object[] param = {s};
				this.Invoke(d, param);
			}
			else {
				// 同一スレッドからのアクセスのとき
				maskHeightBar.Value = s;
				maskHeightText.Text = s.ToString("X2");
			}
		}

		/// <summary>
		/// For the listed model ID ranges the halftone boxes are hidden and the last color item is
		/// removed, so index 14 can no longer be selected and setColors_Click never maps to 127 on
		/// those models.
		/// </summary>
		private void PrivacyZoneDialog_Load(object sender, System.EventArgs e)
		{
			// モデルで追加または、削除
			if (   (92<=cam.getModelID() && 95>=cam.getModelID())
				|| (98<=cam.getModelID() && 102>=cam.getModelID()) ) {

				// モデルがFCB-H11/P10/Rの場合
				// ハーフトーン設定チェックを削除
				primaryHalf.Visible = false;
				secondaryHalf.Visible = false;

				// モザイク色を削除
				primaryColors.Items.RemoveAt(primaryColors.Items.Count-1);
				secondaryColors.Items.RemoveAt(secondaryColors.Items.Count-1);
			}
		}

		private void PrivacyZoneDialog_Shown(object sender, System.EventArgs e)
		{
			// Requests the current display mask and direction from the camera before the controls
			// below are reset to their defaults.
			cam.getPrivacyDispMask();
			cam.getPrivacyDir();

			nonInterlock.Checked = false;

			maskSizeTarget.SelectedIndex = 0;

			primaryColors.SelectedIndex = 0;
			secondaryColors.SelectedIndex = 0;

			maskDirTarget.SelectedIndex = 0;
			// Starts both size sliders at 5 and, through the setter, writes "05" into the matching
			// text boxes.
			setMaskWidthBtns(0x05);
			setMaskHeightBtns(0x05);
		}

		private void gridOff_Click(object sender, System.EventArgs e)
		{
			// Click can fire without a change of state, so only the button that is now checked
			// sends its grid mode: 0 off, 1 grid, 2 center line.
			if( ((RadioButton)sender).Checked ) {
				cam.showGrid(0);
			}
		}

		private void gridOn_Click(object sender, System.EventArgs e)
		{
			if( ((RadioButton)sender).Checked ) {
				cam.showGrid(1);
			}
		}

		private void centerLine_Click(object sender, System.EventArgs e)
		{
			if( ((RadioButton)sender).Checked ) {
				cam.showGrid(2);
			}
		}

		private void globalPanBar_Scroll(object sender, System.EventArgs e)
		{
			int panVal = ((TrackBar)sender).Value;

			// The slider runs from -1800 to 1800 in tenths of a degree; adding 3600 maps negatives
			// onto 0..3599 so the conversion below stays non-negative.
			if( 0 > panVal){
				panVal += 3600;
			}

			// Scales a full turn of 3600 tenths onto 4096 counts: -900 becomes 2700, then 2700 /
			// 3600 * 4096 = 3072, shown as "270deg / 0C00".
			int cnvVal = (int)(panVal / 3600.0 * 4096);
			float degrees = (float)(panVal/10.0);
			globalPanText.Text = degrees.ToString() + "deg / " + cnvVal.ToString("X4");
		}

		private void globalTiltBar_Scroll(object sender, System.EventArgs e)
		{
			int tiltVal = ((TrackBar)sender).Value;

			// Same wrap and scaling as pan; the tilt slider spans only -900 to 900, so wrapped
			// values lie in 0..900 or 2700..3599.
			if( 0 > tiltVal){
				tiltVal += 3600;
			}

			int cnvVal = (int)(tiltVal / 3600.0 * 4096);
			float degrees = (float)(tiltVal/10.0);
			globalTiltText.Text = degrees.ToString() + "deg / " + cnvVal.ToString("X4");
		}

		//s=0～FFF
		public void setPanBtns(int s)
		{
			if( this.InvokeRequired ){
				// 別スレッドからのアクセスのとき
				updateVal d = new updateVal(setPanBtns);
				Object[] param = {s};
				this.Invoke(d, param);
			}
			else {
				// 同一スレッドからのアクセスのとき
				int panVal = (int)(s / 4096.0 * 3600);

				if( 1800 < panVal){
					panVal -= 3600;
				}

				// The text shows the raw count s rather than a value recomputed from the truncated
				// slider position.
				globalPanBar.Value = panVal;
				float degrees = (float)(panVal/10.0);
				globalPanText.Text = degrees.ToString() + "deg / " + s.ToString("X4");
			}
		}

		//s=0～FFF
		public void setTiltBtns(int s)
		{
			if( this.InvokeRequired ){
				// 別スレッドからのアクセスのとき
				updateVal d = new updateVal(setTiltBtns);
				Object[] param = {s};
				this.Invoke(d, param);
			}
			else {
				// 同一スレッドからのアクセスのとき
				int tiltVal = (int)(s / 4096.0 * 3600);

				if( 1800 < tiltVal){
					tiltVal -= 3600;
				}

				globalTiltBar.Value = tiltVal;
				float degrees = (float)(tiltVal/10.0);
				globalTiltText.Text = degrees.ToString() + "deg / " + s.ToString("X4");
			}
		}

		private void maskSizeSet_Click(object sender, System.EventArgs e)
		{
			// Index into the Mask_A..Mask_X list; Shown sets it to 0 so a mask is selected by
			// default.
			int maskNum = maskSizeTarget.SelectedIndex;
			int setNew;
			if (sizeNew.Checked) {
				setNew = 1;
			}
			else {
				setNew = 0;
			}

			int width = maskWidthBar.Value;
			int height = maskHeightBar.Value;

			cam.setPrivacyMaskSize(maskNum, setNew, width, height);
		}

		private void maskWidthBar_Scroll(object sender, System.EventArgs e)
		{
			int s = ((TrackBar)sender).Value;
			maskWidthText.Text = s.ToString("X2");
		}

		private void maskHeightBar_Scroll(object sender, System.EventArgs e)
		{
			int s = ((TrackBar)sender).Value;
			maskHeightText.Text = s.ToString("X2");
		}

		private void setColors_Click(object sender, System.EventArgs e)
		{
			int i;

			// The loop bound comes from displayChecks while the items come from color2List; both
			// lists hold the same 24 entries.
			int count = displayChecks.Items.Count;
			ulong mask = 0;
			for (i=0; i<count; i++) {
				if (color2List.GetItemChecked(i)){
					mask |= masks[i];
				}
			}

			int colorType = primaryColors.SelectedIndex;

			// Mosaicの場合127に設定
			if (14 == colorType){
				// Mosaic, item 14, is sent as 127 instead of its list index.
				colorType = 127;
			}

			if (primaryHalf.Checked){
				// Halftone adds bit 0x10: Gray3 (index 3) with halftone becomes 0x13, while Mosaic
				// stays 127 because that bit is already set in it.
				colorType |= 0x10;
			}

			int colorType2 = secondaryColors.SelectedIndex;

			// Mosaicの場合127に設定
			if (14 == colorType2){
				colorType2 = 127;
			}

			if (secondaryHalf.Checked){
				colorType2 |= 0x10;
			}

			cam.setPrivacyMaskColor(mask, colorType, colorType2);
		}

		private void cameraDirSet_Click(object sender, System.EventArgs e)
		{
			int panVal = globalPanBar.Value;

			if( 0 > panVal){
				panVal += 3600;
			}

			// Uses the same wrap-then-scale conversion as the scroll handlers, so the sent values
			// equal the hex counts shown in the text boxes.
			int panSet = (int)(panVal / 3600.0 * 4096);
			int tiltVal = globalTiltBar.Value;

			if( 0 > tiltVal){
				tiltVal += 3600;
			}

			int tiltSet = (int)(tiltVal / 3600.0 * 4096);

			cam.setCameraDir(panSet, tiltSet);
		}

		private void nonInterlock_Click(object sender, System.EventArgs e)
		{
			if ( ((CheckBox)sender).Checked) {
				// Zero lies inside both the old and the new range, so resetting Value first keeps
				// it valid across SetRange.
				maskPanBar.Value = 0x00;
				// In non-interlock mode the sliders hold signed steps of -80..80 pan and -60..60
				// tilt instead of tenths of a degree.
				maskPanBar.SetRange(-80, 80);
				maskTiltBar.Value = 0x00;
				maskTiltBar.SetRange(-60, 60);

				NIMaskWidthBar.Enabled = true;
				NIMaskHeightBar.Enabled = true;
				NIMaskWidthText.Enabled = true;
				NIMaskHeightText.Enabled = true;

				// Zoom applies only in interlocked mode; setMaskDirBtn_Click reads the zoom text
				// only on that path.
				callCurrentZoom.Enabled = false;
				maskZoomText.Enabled = false;

				nonInterlocked = true;
			}
			else {
				maskPanBar.Value = 0x00;
				maskPanBar.SetRange(-1800, 1800);
				maskTiltBar.Value = 0x00;
				maskTiltBar.SetRange(-900, 900);

				NIMaskWidthBar.Enabled = false;
				NIMaskHeightBar.Enabled = false;
				NIMaskWidthText.Enabled = false;
				NIMaskHeightText.Enabled = false;

				callCurrentZoom.Enabled = true;
				maskZoomText.Enabled = true;

				nonInterlocked = false;
			}

			// Setting Value in code does not raise Scroll, so the text boxes are refreshed here to
			// match the reset sliders.
			updateMaskDirBtns();
		}

		private void updateMaskDirBtns()
		{
			int panVal = maskPanBar.Value;
			if (nonInterlocked){
				if( 0 > panVal){
					// Encodes a negative step as a two's-complement byte: 0xFF + v + 1 = 256 + v,
					// so -1 becomes "FF" and -80 becomes "B0".
					panVal = 0xFF + panVal +1;
				}
				maskPanText.Text = panVal.ToString("X2");
			}
			else {
				if( 0 > panVal){
					panVal += 3600;
				}
				// Interlocked mode uses the same degree-to-4096 conversion as the camera direction
				// sliders.
				int cnvVal = (int)(panVal / 3600.0 * 4096);
				float degrees = (float)(panVal/10.0);
				maskPanText.Text = degrees.ToString() + "deg / " + cnvVal.ToString("X4");
			}


			int tiltVal = maskTiltBar.Value;
			if (nonInterlocked){
				if( 0 > tiltVal){
					tiltVal = 0xFF + tiltVal +1;
				}
				maskTiltText.Text = tiltVal.ToString("X2");
			}
			else {
				if( 0 > tiltVal){
					tiltVal += 3600;
				}
				int cnvVal = (int)(tiltVal / 3600.0 * 4096);
				float degrees = (float)(tiltVal/10.0);
				maskTiltText.Text = degrees.ToString() + "deg / " + cnvVal.ToString("X4");
			}
		}

		private void maskPanBar_Scroll(object sender, System.EventArgs e)
		{
			int panVal = ((TrackBar)sender).Value;

			// Same two encodings as updateMaskDirBtns, applied to the slider the user moved.
			if (nonInterlocked){
				if( 0 > panVal){
					panVal = 0xFF + panVal + 1;
				}
				maskPanText.Text = panVal.ToString("X2");
			}
			else {
				if( 0 > panVal){
					panVal += 3600;
				}

				int cnvVal = (int)(panVal / 3600.0 * 4096);
				float degrees = (float)(panVal/10.0);
				maskPanText.Text = degrees.ToString() + "deg / " + cnvVal.ToString("X4");
			}
		}

		private void maskTiltBar_Scroll(object sender, System.EventArgs e)
		{
			int tiltVal = ((TrackBar)sender).Value;

			if (nonInterlocked){
				if( 0 > tiltVal){
					tiltVal = 0xFF + tiltVal + 1;
				}
				maskTiltText.Text = tiltVal.ToString("X2");
			}
			else {
				if( 0 > tiltVal){
					tiltVal += 3600;
				}

				int cnvVal = (int)(tiltVal / 3600.0 * 4096);
				float degrees = (float)(tiltVal/10.0);
				maskTiltText.Text = degrees.ToString() + "deg / " + cnvVal.ToString("X4");
			}
		}

		/// <summary>
		/// Writes the zoom as four hex digits; setMaskDirBtn_Click later parses this text back with
		/// convStrToInt.
		/// </summary>
		public void setMaskZoom(int s)
		{
			if( this.InvokeRequired ){
				// 別スレッドからのアクセスのとき
				updateVal d = new updateVal(setMaskZoom);
				Object[] param = {s};
				this.Invoke(d, param);
			}
			else {
				// 同一スレッドからのアクセスのとき
				maskZoomText.Text = s.ToString("X4");
			}
		}

		private void callCurrentZoom_Click(object sender, System.EventArgs e)
		{
			// Only asks the camera for its zoom; the result does not come back through this
			// handler.
			cam.getZoomValForPZone();
		}

		// 16進数の文字列から数値に変換
		private int convStrToInt(string s)
		{
			// Builds the value one hex digit at a time, shifting by 16 each step; "4000" gives
			// 0x4000 = 16384 and an empty string gives 0.
			int ret=0;
			s = s.ToLower();
			int sl = s.Length;

			for (int i=0; i<sl; i++){
				ret *= 0x10;
				// Characters other than hex digits add nothing but still shift the result, so "1x"
				// yields 0x10.
				switch (s[i]){
					case '0':
						ret += 0;
						break;
					case '1':
						ret += 1;
						break;
					case '2':
						ret += 2;
						break;
					case '3':
						ret += 3;
						break;
					case '4':
						ret += 4;
						break;
					case '5':
						ret += 5;
						break;
					case '6':
						ret += 6;
						break;
					case '7':
						ret += 7;
						break;
					case '8':
						ret += 8;
						break;
					case '9':
						ret += 9;
						break;
					case 'a':
						ret += 10;
						break;
					case 'b':
						ret += 11;
						break;
					case 'c':
						ret += 12;
						break;
					case 'd':
						ret += 13;
						break;
					case 'e':
						ret += 14;
						break;
					case 'f':
						ret += 15;
						break;
				}
			}
			return ret;
		}

		private void setMaskDirBtn_Click(object sender, System.EventArgs e)
		{
			int maskNum = maskDirTarget.SelectedIndex;
			int panVal;
			int tiltVal;

			if (nonInterlocked)
			{
				// ノンインターロックモードの場合
				panVal = maskPanBar.Value;
				// マイナス（負値）なら255に加算して符号を無視
				if( 0 > panVal){
					panVal = 0xFF + panVal +1;
				}
				// The byte-encoded values go straight to the camera together with the
				// non-interlock width and height sliders.
				int panSet = panVal;

				tiltVal = maskTiltBar.Value;
				// マイナス（負値）なら255に加算して符号を無視
				if( 0 > tiltVal){
					tiltVal = 0xFF + tiltVal +1;
				}
				int tiltSet = tiltVal;

				int widthSet = NIMaskWidthBar.Value;
				int heightSet = NIMaskHeightBar.Value;

				cam.setNIMaskDir(maskNum, panSet, tiltSet, widthSet, heightSet);
			}
			else {
				// 通常モードの場合
				panVal = maskPanBar.Value;
				// マイナス（負値）なら3600に加算して符号を無視
				if( 0 > panVal){
					panVal += 3600;
				}
				// 16進数に変換
				int panSet = (int)(panVal / 3600.0 * 4096);

				tiltVal = maskTiltBar.Value;
				// マイナス（負値）なら3600に加算して符号を無視
				if( 0 > tiltVal){
					tiltVal += 3600;
				}
				// 16進数に変換
				int tiltSet = (int)(tiltVal / 3600.0 * 4096);

				// Takes the zoom from the text box, so a value typed by hand is sent as well as
				// one filled in by setMaskZoom.
				int zoomSet = convStrToInt(maskZoomText.Text);

				cam.setMaskDir(maskNum, panSet, tiltSet, zoomSet);
			}
		}

		private void NIMaskWidthBar_Scroll(object sender, System.EventArgs e)
		{
			int s = ((TrackBar)sender).Value;
			NIMaskWidthText.Text = s.ToString("X2");
		}

		private void NIMaskHeightBar_Scroll(object sender, System.EventArgs e)
		{
			int s = ((TrackBar)sender).Value;
			NIMaskHeightText.Text = s.ToString("X2");
		}

		private void maskWidthText_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			switch ( e.KeyValue ){
				// Enter parses the text as hex and clamps it to 0..Maximum (85): "60" is 96 and
				// becomes 85, and "FFFFFFFF" parses as -1 and becomes 0.
				case 13:
					int maskWidth;
					string text = ((TextBox)sender).Text;
					if ( 0 < text.Length ){
						if (!Int32.TryParse(text, System.Globalization.NumberStyles.AllowHexSpecifier, null, out maskWidth)){
							maskWidth = 0x00;
						}
						if (0x00 > maskWidth){
							maskWidth = 0x00;
						}
						if (maskWidthBar.Maximum < maskWidth){
							maskWidth = maskWidthBar.Maximum;
						}
					}
					else {
						maskWidth = 0x00;
					}
					setMaskWidthBtns(maskWidth);
					break;
				// Escape clears the box without touching the slider.
				case 27:
					((TextBox)sender).Text = "";
					break;
			}
		}

		private void maskHeightText_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			switch ( e.KeyValue ){
				// Same as width but clamped to the height slider's maximum of 64, so "FF" becomes
				// 64 (shown as "40").
				case 13:
					int maskHeight;
					string text = ((TextBox)sender).Text;
					if ( 0 < text.Length ){
						if (!Int32.TryParse(text, System.Globalization.NumberStyles.AllowHexSpecifier, null, out maskHeight)){
							maskHeight = 0x00;
						}
						if (0x00 > maskHeight){
							maskHeight = 0x00;
						}
						if (maskHeightBar.Maximum < maskHeight){
							maskHeight = maskHeightBar.Maximum;
						}
					}
					else {
						maskHeight = 0x00;
					}
					setMaskHeightBtns(maskHeight);
					break;
				case 27:
					((TextBox)sender).Text = "";
					break;
			}
		}

		/// <summary>
		/// Delegate shapes used by the setters to re-invoke themselves on the UI thread with one
		/// ulong or int argument.
		/// </summary>
		private delegate void updateULong(ulong val);	
		private delegate void updateVal(int val);	
	}
}
