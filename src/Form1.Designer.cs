namespace Langton_s_Ant
{
	partial class Form1
	{
		private System.ComponentModel.IContainer components;

		protected override void Dispose( bool disposing )
		{
			if ( disposing && components != null )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( Form1 ) );
			this.PnlDraw = new System.Windows.Forms.Panel();
			this.btnMouseWheel = new System.Windows.Forms.Button();
			this.BtnStartStop = new System.Windows.Forms.Button();
			this.TrbSpeed = new System.Windows.Forms.TrackBar();
			this.label1 = new System.Windows.Forms.Label();
			this.NudWidth = new System.Windows.Forms.NumericUpDown();
			this.NudHeight = new System.Windows.Forms.NumericUpDown();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.TmrStatistics = new System.Windows.Forms.Timer( this.components );
			this.cdCells = new System.Windows.Forms.ColorDialog();
			this.btnClActive = new System.Windows.Forms.Button();
			this.pbAntPrev = new System.Windows.Forms.PictureBox();
			this.btnClAnt = new System.Windows.Forms.Button();
			this.pbVisitedPrev = new System.Windows.Forms.PictureBox();
			this.pbInactivePrev = new System.Windows.Forms.PictureBox();
			this.pbActivePrev = new System.Windows.Forms.PictureBox();
			this.btnClVisited = new System.Windows.Forms.Button();
			this.btnClInactive = new System.Windows.Forms.Button();
			this.panel1 = new System.Windows.Forms.Panel();
			this.btnClear = new System.Windows.Forms.Button();
			this.btnOneFwd = new System.Windows.Forms.Button();
			this.tabControl1 = new System.Windows.Forms.TabControl();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.tabPage2 = new System.Windows.Forms.TabPage();
			this.btnCalcUntil = new System.Windows.Forms.Button();
			this.nudCalcUntil = new System.Windows.Forms.NumericUpDown();
			this.label8 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.rbInitDirRight = new System.Windows.Forms.RadioButton();
			this.rbInitDirDown = new System.Windows.Forms.RadioButton();
			this.rbInitDirLeft = new System.Windows.Forms.RadioButton();
			this.rbInitDirUp = new System.Windows.Forms.RadioButton();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.linkLabel2 = new System.Windows.Forms.LinkLabel();
			this.label7 = new System.Windows.Forms.Label();
			this.linkLabel1 = new System.Windows.Forms.LinkLabel();
			this.tabPage5 = new System.Windows.Forms.TabPage();
			this.btnSaveToImg = new System.Windows.Forms.Button();
			this.cbDrawAntOrientation = new System.Windows.Forms.CheckBox();
			this.cbRenderThread = new System.Windows.Forms.CheckBox();
			this.button3 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.label6 = new System.Windows.Forms.Label();
			this.btnZoomOut = new System.Windows.Forms.Button();
			this.btnZoomIn = new System.Windows.Forms.Button();
			this.label4 = new System.Windows.Forms.Label();
			this.nudSkipFrames = new System.Windows.Forms.NumericUpDown();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.tssLblSteps = new System.Windows.Forms.ToolStripStatusLabel();
			this.tssLblActive = new System.Windows.Forms.ToolStripStatusLabel();
			this.tssLblInactive = new System.Windows.Forms.ToolStripStatusLabel();
			this.statusStrip2 = new System.Windows.Forms.StatusStrip();
			this.tssLblAnts = new System.Windows.Forms.ToolStripStatusLabel();
			this.tssLblStepsPerSec = new System.Windows.Forms.ToolStripStatusLabel();
			this.tssLblDiscovered = new System.Windows.Forms.ToolStripStatusLabel();
			this.ttRenderThread = new System.Windows.Forms.ToolTip( this.components );
			this.tmrStepsCounter = new System.Windows.Forms.Timer( this.components );
			this.sfdImage = new System.Windows.Forms.SaveFileDialog();
			this.PnlDraw.SuspendLayout();
			( ( System.ComponentModel.ISupportInitialize )( this.TrbSpeed ) ).BeginInit();
			( ( System.ComponentModel.ISupportInitialize )( this.NudWidth ) ).BeginInit();
			( ( System.ComponentModel.ISupportInitialize )( this.NudHeight ) ).BeginInit();
			( ( System.ComponentModel.ISupportInitialize )( this.pbAntPrev ) ).BeginInit();
			( ( System.ComponentModel.ISupportInitialize )( this.pbVisitedPrev ) ).BeginInit();
			( ( System.ComponentModel.ISupportInitialize )( this.pbInactivePrev ) ).BeginInit();
			( ( System.ComponentModel.ISupportInitialize )( this.pbActivePrev ) ).BeginInit();
			this.panel1.SuspendLayout();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage2.SuspendLayout();
			( ( System.ComponentModel.ISupportInitialize )( this.nudCalcUntil ) ).BeginInit();
			this.groupBox1.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.tabPage4.SuspendLayout();
			this.tabPage5.SuspendLayout();
			( ( System.ComponentModel.ISupportInitialize )( this.nudSkipFrames ) ).BeginInit();
			this.statusStrip1.SuspendLayout();
			this.statusStrip2.SuspendLayout();
			this.SuspendLayout();
			// 
			// PnlDraw
			// 
			this.PnlDraw.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom ) 
			| System.Windows.Forms.AnchorStyles.Left ) 
			| System.Windows.Forms.AnchorStyles.Right ) ) );
			this.PnlDraw.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			this.PnlDraw.Controls.Add( this.btnMouseWheel );
			this.PnlDraw.Location = new System.Drawing.Point( 212, 12 );
			this.PnlDraw.Name = "PnlDraw";
			this.PnlDraw.Size = new System.Drawing.Size( 503, 508 );
			this.PnlDraw.TabIndex = 0;
			this.PnlDraw.MouseDown += new System.Windows.Forms.MouseEventHandler( this.PnlDraw_MouseDown );
			this.PnlDraw.MouseMove += new System.Windows.Forms.MouseEventHandler( this.PnlDraw_MouseMove );
			this.PnlDraw.MouseUp += new System.Windows.Forms.MouseEventHandler( this.PnlDraw_MouseUp );
			// 
			// btnMouseWheel
			// 
			this.btnMouseWheel.Location = new System.Drawing.Point( 18, 12 );
			this.btnMouseWheel.Name = "btnMouseWheel";
			this.btnMouseWheel.Size = new System.Drawing.Size( 156, 72 );
			this.btnMouseWheel.TabIndex = 0;
			this.btnMouseWheel.Text = "Enable panel to get focus and, consequently, the mouse wheel for this panel. This button's size will be (0,0).";
			this.btnMouseWheel.UseVisualStyleBackColor = true;
			// 
			// BtnStartStop
			// 
			this.BtnStartStop.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.BtnStartStop.Location = new System.Drawing.Point( 7, 3 );
			this.BtnStartStop.Name = "BtnStartStop";
			this.BtnStartStop.Size = new System.Drawing.Size( 74, 24 );
			this.BtnStartStop.TabIndex = 1;
			this.BtnStartStop.Text = "Start";
			this.BtnStartStop.UseVisualStyleBackColor = true;
			this.BtnStartStop.Click += new System.EventHandler( this.BtnStartStop_Click );
			// 
			// TrbSpeed
			// 
			this.TrbSpeed.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.TrbSpeed.Location = new System.Drawing.Point( 1, 55 );
			this.TrbSpeed.Maximum = 1000;
			this.TrbSpeed.Name = "TrbSpeed";
			this.TrbSpeed.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.TrbSpeed.Size = new System.Drawing.Size( 189, 45 );
			this.TrbSpeed.TabIndex = 2;
			this.TrbSpeed.TickFrequency = 100;
			this.TrbSpeed.Value = 100;
			this.TrbSpeed.Scroll += new System.EventHandler( this.TrbSpeed_Scroll );
			// 
			// label1
			// 
			this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point( 8, 39 );
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size( 41, 13 );
			this.label1.TabIndex = 3;
			this.label1.Text = "Speed:";
			// 
			// NudWidth
			// 
			this.NudWidth.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.NudWidth.Location = new System.Drawing.Point( 81, 20 );
			this.NudWidth.Maximum = new decimal( new int[] { 4096, 0, 0, 0 } );
			this.NudWidth.Minimum = new decimal( new int[] { 2, 0, 0, 0 } );
			this.NudWidth.Name = "NudWidth";
			this.NudWidth.Size = new System.Drawing.Size( 79, 20 );
			this.NudWidth.TabIndex = 4;
			this.NudWidth.Value = new decimal( new int[] { 100, 0, 0, 0 } );
			this.NudWidth.ValueChanged += new System.EventHandler( this.NudWidth_ValueChanged );
			// 
			// NudHeight
			// 
			this.NudHeight.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.NudHeight.Location = new System.Drawing.Point( 81, 46 );
			this.NudHeight.Maximum = new decimal( new int[] { 4096, 0, 0, 0 } );
			this.NudHeight.Minimum = new decimal( new int[] { 2, 0, 0, 0 } );
			this.NudHeight.Name = "NudHeight";
			this.NudHeight.Size = new System.Drawing.Size( 79, 20 );
			this.NudHeight.TabIndex = 5;
			this.NudHeight.Value = new decimal( new int[] { 100, 0, 0, 0 } );
			this.NudHeight.ValueChanged += new System.EventHandler( this.NudWidth_ValueChanged );
			// 
			// label2
			// 
			this.label2.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point( 10, 22 );
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size( 38, 13 );
			this.label2.TabIndex = 7;
			this.label2.Text = "Width:";
			// 
			// label3
			// 
			this.label3.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point( 10, 48 );
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size( 41, 13 );
			this.label3.TabIndex = 8;
			this.label3.Text = "Height:";
			// 
			// TmrStatistics
			// 
			this.TmrStatistics.Enabled = true;
			this.TmrStatistics.Interval = 500;
			this.TmrStatistics.Tick += new System.EventHandler( this.TmrStatistics_Tick );
			// 
			// cdCells
			// 
			this.cdCells.AnyColor = true;
			this.cdCells.FullOpen = true;
			// 
			// btnClActive
			// 
			this.btnClActive.Location = new System.Drawing.Point( 12, 29 );
			this.btnClActive.Name = "btnClActive";
			this.btnClActive.Size = new System.Drawing.Size( 115, 23 );
			this.btnClActive.TabIndex = 10;
			this.btnClActive.Text = "Active cell";
			this.btnClActive.UseVisualStyleBackColor = true;
			this.btnClActive.Click += new System.EventHandler( this.btnClActive_Click );
			// 
			// pbAntPrev
			// 
			this.pbAntPrev.BackColor = System.Drawing.Color.Red;
			this.pbAntPrev.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pbAntPrev.Location = new System.Drawing.Point( 133, 116 );
			this.pbAntPrev.Name = "pbAntPrev";
			this.pbAntPrev.Size = new System.Drawing.Size( 18, 23 );
			this.pbAntPrev.TabIndex = 17;
			this.pbAntPrev.TabStop = false;
			this.pbAntPrev.Click += new System.EventHandler( this.btnClAnt_Click );
			// 
			// btnClAnt
			// 
			this.btnClAnt.Location = new System.Drawing.Point( 12, 116 );
			this.btnClAnt.Name = "btnClAnt";
			this.btnClAnt.Size = new System.Drawing.Size( 115, 23 );
			this.btnClAnt.TabIndex = 16;
			this.btnClAnt.Text = "Ant";
			this.btnClAnt.UseVisualStyleBackColor = true;
			this.btnClAnt.Click += new System.EventHandler( this.btnClAnt_Click );
			// 
			// pbVisitedPrev
			// 
			this.pbVisitedPrev.BackColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 26 ) ) ) ), ( ( int )( ( ( byte )( 26 ) ) ) ), ( ( int )( ( ( byte )( 26 ) ) ) ) );
			this.pbVisitedPrev.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pbVisitedPrev.Location = new System.Drawing.Point( 133, 87 );
			this.pbVisitedPrev.Name = "pbVisitedPrev";
			this.pbVisitedPrev.Size = new System.Drawing.Size( 18, 23 );
			this.pbVisitedPrev.TabIndex = 15;
			this.pbVisitedPrev.TabStop = false;
			this.pbVisitedPrev.Click += new System.EventHandler( this.btnClVisited_Click );
			// 
			// pbInactivePrev
			// 
			this.pbInactivePrev.BackColor = System.Drawing.Color.Black;
			this.pbInactivePrev.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pbInactivePrev.Location = new System.Drawing.Point( 133, 58 );
			this.pbInactivePrev.Name = "pbInactivePrev";
			this.pbInactivePrev.Size = new System.Drawing.Size( 18, 23 );
			this.pbInactivePrev.TabIndex = 14;
			this.pbInactivePrev.TabStop = false;
			this.pbInactivePrev.Click += new System.EventHandler( this.btnClInactive_Click );
			// 
			// pbActivePrev
			// 
			this.pbActivePrev.BackColor = System.Drawing.Color.Lime;
			this.pbActivePrev.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pbActivePrev.Location = new System.Drawing.Point( 133, 29 );
			this.pbActivePrev.Name = "pbActivePrev";
			this.pbActivePrev.Size = new System.Drawing.Size( 18, 23 );
			this.pbActivePrev.TabIndex = 13;
			this.pbActivePrev.TabStop = false;
			this.pbActivePrev.Click += new System.EventHandler( this.btnClActive_Click );
			// 
			// btnClVisited
			// 
			this.btnClVisited.Location = new System.Drawing.Point( 12, 87 );
			this.btnClVisited.Name = "btnClVisited";
			this.btnClVisited.Size = new System.Drawing.Size( 115, 23 );
			this.btnClVisited.TabIndex = 12;
			this.btnClVisited.Text = "Inactive, visited cell";
			this.btnClVisited.UseVisualStyleBackColor = true;
			this.btnClVisited.Click += new System.EventHandler( this.btnClVisited_Click );
			// 
			// btnClInactive
			// 
			this.btnClInactive.Location = new System.Drawing.Point( 12, 58 );
			this.btnClInactive.Name = "btnClInactive";
			this.btnClInactive.Size = new System.Drawing.Size( 115, 23 );
			this.btnClInactive.TabIndex = 11;
			this.btnClInactive.Text = "Inactive cell";
			this.btnClInactive.UseVisualStyleBackColor = true;
			this.btnClInactive.Click += new System.EventHandler( this.btnClInactive_Click );
			// 
			// panel1
			// 
			this.panel1.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom ) 
			| System.Windows.Forms.AnchorStyles.Left ) ) );
			this.panel1.AutoScroll = true;
			this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel1.Controls.Add( this.btnClear );
			this.panel1.Controls.Add( this.btnOneFwd );
			this.panel1.Controls.Add( this.tabControl1 );
			this.panel1.Controls.Add( this.label4 );
			this.panel1.Controls.Add( this.nudSkipFrames );
			this.panel1.Controls.Add( this.BtnStartStop );
			this.panel1.Controls.Add( this.TrbSpeed );
			this.panel1.Controls.Add( this.label1 );
			this.panel1.Location = new System.Drawing.Point( 3, 12 );
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size( 203, 508 );
			this.panel1.TabIndex = 12;
			// 
			// btnClear
			// 
			this.btnClear.Location = new System.Drawing.Point( 120, 4 );
			this.btnClear.Name = "btnClear";
			this.btnClear.Size = new System.Drawing.Size( 67, 23 );
			this.btnClear.TabIndex = 15;
			this.btnClear.Text = "Clear";
			this.btnClear.UseVisualStyleBackColor = true;
			this.btnClear.Click += new System.EventHandler( this.btnClear_Click );
			// 
			// btnOneFwd
			// 
			this.btnOneFwd.Location = new System.Drawing.Point( 87, 4 );
			this.btnOneFwd.Name = "btnOneFwd";
			this.btnOneFwd.Size = new System.Drawing.Size( 27, 23 );
			this.btnOneFwd.TabIndex = 14;
			this.btnOneFwd.Text = "+1";
			this.btnOneFwd.UseVisualStyleBackColor = true;
			this.btnOneFwd.Click += new System.EventHandler( this.btnOneFwd_Click );
			// 
			// tabControl1
			// 
			this.tabControl1.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom ) 
			| System.Windows.Forms.AnchorStyles.Left ) ) );
			this.tabControl1.Controls.Add( this.tabPage1 );
			this.tabControl1.Controls.Add( this.tabPage2 );
			this.tabControl1.Controls.Add( this.tabPage3 );
			this.tabControl1.Controls.Add( this.tabPage4 );
			this.tabControl1.Controls.Add( this.tabPage5 );
			this.tabControl1.HotTrack = true;
			this.tabControl1.Location = new System.Drawing.Point( 7, 139 );
			this.tabControl1.Multiline = true;
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size( 186, 362 );
			this.tabControl1.SizeMode = System.Windows.Forms.TabSizeMode.FillToRight;
			this.tabControl1.TabIndex = 0;
			// 
			// tabPage1
			// 
			this.tabPage1.Controls.Add( this.NudWidth );
			this.tabPage1.Controls.Add( this.NudHeight );
			this.tabPage1.Controls.Add( this.label2 );
			this.tabPage1.Controls.Add( this.label3 );
			this.tabPage1.Location = new System.Drawing.Point( 4, 40 );
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Padding = new System.Windows.Forms.Padding( 3 );
			this.tabPage1.Size = new System.Drawing.Size( 178, 318 );
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "Grid";
			this.tabPage1.UseVisualStyleBackColor = true;
			// 
			// tabPage2
			// 
			this.tabPage2.AutoScroll = true;
			this.tabPage2.Controls.Add( this.btnCalcUntil );
			this.tabPage2.Controls.Add( this.nudCalcUntil );
			this.tabPage2.Controls.Add( this.label8 );
			this.tabPage2.Controls.Add( this.label5 );
			this.tabPage2.Controls.Add( this.groupBox1 );
			this.tabPage2.Location = new System.Drawing.Point( 4, 40 );
			this.tabPage2.Name = "tabPage2";
			this.tabPage2.Padding = new System.Windows.Forms.Padding( 3 );
			this.tabPage2.Size = new System.Drawing.Size( 178, 318 );
			this.tabPage2.TabIndex = 1;
			this.tabPage2.Text = "Ants";
			this.tabPage2.UseVisualStyleBackColor = true;
			// 
			// btnCalcUntil
			// 
			this.btnCalcUntil.Location = new System.Drawing.Point( 11, 259 );
			this.btnCalcUntil.Name = "btnCalcUntil";
			this.btnCalcUntil.Size = new System.Drawing.Size( 135, 23 );
			this.btnCalcUntil.TabIndex = 7;
			this.btnCalcUntil.Text = "Go";
			this.btnCalcUntil.UseVisualStyleBackColor = true;
			this.btnCalcUntil.Click += new System.EventHandler( this.btnCalcUntil_Click );
			// 
			// nudCalcUntil
			// 
			this.nudCalcUntil.Location = new System.Drawing.Point( 11, 233 );
			this.nudCalcUntil.Maximum = new decimal( new int[] { 1000000000, 0, 0, 0 } );
			this.nudCalcUntil.Name = "nudCalcUntil";
			this.nudCalcUntil.Size = new System.Drawing.Size( 135, 20 );
			this.nudCalcUntil.TabIndex = 6;
			this.nudCalcUntil.ThousandsSeparator = true;
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point( 8, 184 );
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size( 145, 46 );
			this.label8.TabIndex = 5;
			this.label8.Text = "Calculate movement without rendering for the following number of steps:";
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point( 8, 125 );
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size( 145, 31 );
			this.label5.TabIndex = 4;
			this.label5.Text = "Click anywhere on the field on the right to add turmites.";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add( this.rbInitDirRight );
			this.groupBox1.Controls.Add( this.rbInitDirDown );
			this.groupBox1.Controls.Add( this.rbInitDirLeft );
			this.groupBox1.Controls.Add( this.rbInitDirUp );
			this.groupBox1.Location = new System.Drawing.Point( 8, 15 );
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size( 138, 107 );
			this.groupBox1.TabIndex = 3;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Initial direction";
			// 
			// rbInitDirRight
			// 
			this.rbInitDirRight.Appearance = System.Windows.Forms.Appearance.Button;
			this.rbInitDirRight.Location = new System.Drawing.Point( 87, 48 );
			this.rbInitDirRight.Name = "rbInitDirRight";
			this.rbInitDirRight.Size = new System.Drawing.Size( 45, 23 );
			this.rbInitDirRight.TabIndex = 5;
			this.rbInitDirRight.Text = "Right";
			this.rbInitDirRight.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rbInitDirRight.UseVisualStyleBackColor = true;
			// 
			// rbInitDirDown
			// 
			this.rbInitDirDown.Appearance = System.Windows.Forms.Appearance.Button;
			this.rbInitDirDown.Location = new System.Drawing.Point( 47, 77 );
			this.rbInitDirDown.Name = "rbInitDirDown";
			this.rbInitDirDown.Size = new System.Drawing.Size( 45, 23 );
			this.rbInitDirDown.TabIndex = 4;
			this.rbInitDirDown.Text = "Down";
			this.rbInitDirDown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rbInitDirDown.UseVisualStyleBackColor = true;
			// 
			// rbInitDirLeft
			// 
			this.rbInitDirLeft.Appearance = System.Windows.Forms.Appearance.Button;
			this.rbInitDirLeft.Location = new System.Drawing.Point( 8, 48 );
			this.rbInitDirLeft.Name = "rbInitDirLeft";
			this.rbInitDirLeft.Size = new System.Drawing.Size( 45, 23 );
			this.rbInitDirLeft.TabIndex = 3;
			this.rbInitDirLeft.Text = "Left";
			this.rbInitDirLeft.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rbInitDirLeft.UseVisualStyleBackColor = true;
			// 
			// rbInitDirUp
			// 
			this.rbInitDirUp.Appearance = System.Windows.Forms.Appearance.Button;
			this.rbInitDirUp.Checked = true;
			this.rbInitDirUp.Location = new System.Drawing.Point( 47, 19 );
			this.rbInitDirUp.Name = "rbInitDirUp";
			this.rbInitDirUp.Size = new System.Drawing.Size( 45, 23 );
			this.rbInitDirUp.TabIndex = 2;
			this.rbInitDirUp.TabStop = true;
			this.rbInitDirUp.Text = "Up";
			this.rbInitDirUp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.rbInitDirUp.UseVisualStyleBackColor = true;
			// 
			// tabPage3
			// 
			this.tabPage3.AutoScroll = true;
			this.tabPage3.Controls.Add( this.pbAntPrev );
			this.tabPage3.Controls.Add( this.btnClActive );
			this.tabPage3.Controls.Add( this.btnClAnt );
			this.tabPage3.Controls.Add( this.btnClInactive );
			this.tabPage3.Controls.Add( this.pbVisitedPrev );
			this.tabPage3.Controls.Add( this.btnClVisited );
			this.tabPage3.Controls.Add( this.pbInactivePrev );
			this.tabPage3.Controls.Add( this.pbActivePrev );
			this.tabPage3.Location = new System.Drawing.Point( 4, 40 );
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Padding = new System.Windows.Forms.Padding( 3 );
			this.tabPage3.Size = new System.Drawing.Size( 178, 318 );
			this.tabPage3.TabIndex = 2;
			this.tabPage3.Text = "Colors";
			this.tabPage3.UseVisualStyleBackColor = true;
			// 
			// tabPage4
			// 
			this.tabPage4.AutoScroll = true;
			this.tabPage4.Controls.Add( this.linkLabel2 );
			this.tabPage4.Controls.Add( this.label7 );
			this.tabPage4.Controls.Add( this.linkLabel1 );
			this.tabPage4.Location = new System.Drawing.Point( 4, 40 );
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Padding = new System.Windows.Forms.Padding( 3 );
			this.tabPage4.Size = new System.Drawing.Size( 178, 318 );
			this.tabPage4.TabIndex = 3;
			this.tabPage4.Text = "About";
			this.tabPage4.UseVisualStyleBackColor = true;
			// 
			// linkLabel2
			// 
			this.linkLabel2.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte )( 0 ) ) );
			this.linkLabel2.Location = new System.Drawing.Point( 6, 189 );
			this.linkLabel2.Name = "linkLabel2";
			this.linkLabel2.Size = new System.Drawing.Size( 164, 36 );
			this.linkLabel2.TabIndex = 2;
			this.linkLabel2.TabStop = true;
			this.linkLabel2.Text = "http://en.wikipedia.org/wiki/Langton%27s_ant";
			this.linkLabel2.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.linkLabel2_LinkClicked );
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point( 6, 3 );
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size( 169, 186 );
			this.label7.TabIndex = 1;
			this.label7.Text = resources.GetString( "label7.Text" );
			// 
			// linkLabel1
			// 
			this.linkLabel1.AutoSize = true;
			this.linkLabel1.Location = new System.Drawing.Point( 6, 241 );
			this.linkLabel1.Name = "linkLabel1";
			this.linkLabel1.Size = new System.Drawing.Size( 134, 13 );
			this.linkLabel1.TabIndex = 0;
			this.linkLabel1.TabStop = true;
			this.linkLabel1.Text = "http://www.brabevik.de.ms";
			this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler( this.linkLabel1_LinkClicked );
			// 
			// tabPage5
			// 
			this.tabPage5.AutoScroll = true;
			this.tabPage5.Controls.Add( this.btnSaveToImg );
			this.tabPage5.Controls.Add( this.cbDrawAntOrientation );
			this.tabPage5.Controls.Add( this.cbRenderThread );
			this.tabPage5.Controls.Add( this.button3 );
			this.tabPage5.Controls.Add( this.button2 );
			this.tabPage5.Controls.Add( this.button1 );
			this.tabPage5.Controls.Add( this.label6 );
			this.tabPage5.Controls.Add( this.btnZoomOut );
			this.tabPage5.Controls.Add( this.btnZoomIn );
			this.tabPage5.Location = new System.Drawing.Point( 4, 40 );
			this.tabPage5.Name = "tabPage5";
			this.tabPage5.Padding = new System.Windows.Forms.Padding( 3 );
			this.tabPage5.Size = new System.Drawing.Size( 178, 318 );
			this.tabPage5.TabIndex = 4;
			this.tabPage5.Text = "View";
			this.tabPage5.UseVisualStyleBackColor = true;
			// 
			// btnSaveToImg
			// 
			this.btnSaveToImg.Location = new System.Drawing.Point( 9, 270 );
			this.btnSaveToImg.Name = "btnSaveToImg";
			this.btnSaveToImg.Size = new System.Drawing.Size( 153, 23 );
			this.btnSaveToImg.TabIndex = 8;
			this.btnSaveToImg.Text = "Save to image";
			this.btnSaveToImg.UseVisualStyleBackColor = true;
			this.btnSaveToImg.Click += new System.EventHandler( this.btnSaveToImg_Click );
			// 
			// cbDrawAntOrientation
			// 
			this.cbDrawAntOrientation.Checked = true;
			this.cbDrawAntOrientation.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cbDrawAntOrientation.Location = new System.Drawing.Point( 9, 164 );
			this.cbDrawAntOrientation.Name = "cbDrawAntOrientation";
			this.cbDrawAntOrientation.Size = new System.Drawing.Size( 161, 57 );
			this.cbDrawAntOrientation.TabIndex = 7;
			this.cbDrawAntOrientation.Text = "Indicate orientation of each ant by arrows. Draw as rectangle otherwise.";
			this.cbDrawAntOrientation.UseVisualStyleBackColor = true;
			// 
			// cbRenderThread
			// 
			this.cbRenderThread.Location = new System.Drawing.Point( 9, 227 );
			this.cbRenderThread.Name = "cbRenderThread";
			this.cbRenderThread.Size = new System.Drawing.Size( 161, 26 );
			this.cbRenderThread.TabIndex = 6;
			this.cbRenderThread.Text = "Render in additional thread";
			this.ttRenderThread.SetToolTip( this.cbRenderThread, "Will lead to extreme cpu-usage when in full speed.\r\nRecommended number of cpu cores: 2 or more." );
			this.cbRenderThread.UseVisualStyleBackColor = true;
			this.cbRenderThread.CheckedChanged += new System.EventHandler( this.cbRenderThread_CheckedChanged );
			// 
			// button3
			// 
			this.button3.Location = new System.Drawing.Point( 54, 90 );
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size( 108, 23 );
			this.button3.TabIndex = 5;
			this.button3.Text = "Fit window size";
			this.button3.UseVisualStyleBackColor = true;
			this.button3.Click += new System.EventHandler( this.button3_Click );
			// 
			// button2
			// 
			this.button2.Location = new System.Drawing.Point( 9, 119 );
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size( 153, 39 );
			this.button2.TabIndex = 4;
			this.button2.Text = "Reset position of painted area";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler( this.button2_Click );
			// 
			// button1
			// 
			this.button1.Location = new System.Drawing.Point( 6, 90 );
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size( 39, 23 );
			this.button1.TabIndex = 3;
			this.button1.Text = "1:1";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler( this.button1_Click );
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point( 6, 41 );
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size( 156, 46 );
			this.label6.TabIndex = 2;
			this.label6.Text = "Hold right mouse button inside of the field and drag to move the painted area.";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// btnZoomOut
			// 
			this.btnZoomOut.Location = new System.Drawing.Point( 87, 6 );
			this.btnZoomOut.Name = "btnZoomOut";
			this.btnZoomOut.Size = new System.Drawing.Size( 75, 23 );
			this.btnZoomOut.TabIndex = 1;
			this.btnZoomOut.Text = "Zoom out";
			this.btnZoomOut.UseVisualStyleBackColor = true;
			this.btnZoomOut.Click += new System.EventHandler( this.btnZoomOut_Click );
			// 
			// btnZoomIn
			// 
			this.btnZoomIn.Location = new System.Drawing.Point( 6, 6 );
			this.btnZoomIn.Name = "btnZoomIn";
			this.btnZoomIn.Size = new System.Drawing.Size( 75, 23 );
			this.btnZoomIn.TabIndex = 0;
			this.btnZoomIn.Text = "Zoom in";
			this.btnZoomIn.UseVisualStyleBackColor = true;
			this.btnZoomIn.Click += new System.EventHandler( this.btnZoomIn_Click );
			// 
			// label4
			// 
			this.label4.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point( 8, 96 );
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size( 65, 13 );
			this.label4.TabIndex = 13;
			this.label4.Text = "Skip frames:";
			// 
			// nudSkipFrames
			// 
			this.nudSkipFrames.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.nudSkipFrames.Location = new System.Drawing.Point( 111, 94 );
			this.nudSkipFrames.Maximum = new decimal( new int[] { 256, 0, 0, 0 } );
			this.nudSkipFrames.Name = "nudSkipFrames";
			this.nudSkipFrames.Size = new System.Drawing.Size( 70, 20 );
			this.nudSkipFrames.TabIndex = 12;
			// 
			// statusStrip1
			// 
			this.statusStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Visible;
			this.statusStrip1.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
			this.tssLblSteps,
			this.tssLblActive,
			this.tssLblInactive} );
			this.statusStrip1.Location = new System.Drawing.Point( 0, 545 );
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new System.Drawing.Size( 721, 22 );
			this.statusStrip1.TabIndex = 13;
			this.statusStrip1.Text = "statusStrip1";
			// 
			// tssLblSteps
			// 
			this.tssLblSteps.AutoSize = false;
			this.tssLblSteps.Name = "tssLblSteps";
			this.tssLblSteps.Size = new System.Drawing.Size( 120, 17 );
			this.tssLblSteps.Text = "Steps: 0";
			this.tssLblSteps.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tssLblActive
			// 
			this.tssLblActive.AutoSize = false;
			this.tssLblActive.Name = "tssLblActive";
			this.tssLblActive.Size = new System.Drawing.Size( 155, 17 );
			this.tssLblActive.Text = "Visible active: 0";
			this.tssLblActive.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tssLblInactive
			// 
			this.tssLblInactive.AutoSize = false;
			this.tssLblInactive.Name = "tssLblInactive";
			this.tssLblInactive.Size = new System.Drawing.Size( 150, 17 );
			this.tssLblInactive.Text = "Visible inactive: 0";
			this.tssLblInactive.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// statusStrip2
			// 
			this.statusStrip2.Items.AddRange( new System.Windows.Forms.ToolStripItem[] {
			this.tssLblAnts,
			this.tssLblStepsPerSec,
			this.tssLblDiscovered} );
			this.statusStrip2.Location = new System.Drawing.Point( 0, 523 );
			this.statusStrip2.Name = "statusStrip2";
			this.statusStrip2.Size = new System.Drawing.Size( 721, 22 );
			this.statusStrip2.SizingGrip = false;
			this.statusStrip2.TabIndex = 14;
			this.statusStrip2.Text = "statusStrip2";
			// 
			// tssLblAnts
			// 
			this.tssLblAnts.AutoSize = false;
			this.tssLblAnts.Name = "tssLblAnts";
			this.tssLblAnts.Size = new System.Drawing.Size( 75, 17 );
			this.tssLblAnts.Text = "Ants: 0";
			this.tssLblAnts.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tssLblStepsPerSec
			// 
			this.tssLblStepsPerSec.AutoSize = false;
			this.tssLblStepsPerSec.Name = "tssLblStepsPerSec";
			this.tssLblStepsPerSec.Size = new System.Drawing.Size( 120, 17 );
			this.tssLblStepsPerSec.Text = "Steps/s: 0";
			this.tssLblStepsPerSec.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// tssLblDiscovered
			// 
			this.tssLblDiscovered.AutoSize = false;
			this.tssLblDiscovered.Name = "tssLblDiscovered";
			this.tssLblDiscovered.Size = new System.Drawing.Size( 230, 17 );
			this.tssLblDiscovered.Text = "Visible discovered cells: 0/10000";
			this.tssLblDiscovered.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.tssLblDiscovered.TextDirection = System.Windows.Forms.ToolStripTextDirection.Horizontal;
			// 
			// ttRenderThread
			// 
			this.ttRenderThread.AutoPopDelay = 10000;
			this.ttRenderThread.InitialDelay = 50;
			this.ttRenderThread.ReshowDelay = 100;
			// 
			// tmrStepsCounter
			// 
			this.tmrStepsCounter.Enabled = true;
			this.tmrStepsCounter.Tick += new System.EventHandler( this.tmrStepsCounter_Tick );
			// 
			// sfdImage
			// 
			this.sfdImage.DefaultExt = "*.png";
			this.sfdImage.Filter = "Portable Network Graphics|*.png|JPEG|*.jpg|Bitmap|*.bmp";
			this.sfdImage.Title = "Save image";
			// 
			// Form1
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size( 721, 567 );
			this.Controls.Add( this.statusStrip2 );
			this.Controls.Add( this.statusStrip1 );
			this.Controls.Add( this.panel1 );
			this.Controls.Add( this.PnlDraw );
			this.Icon = ( ( System.Drawing.Icon )( resources.GetObject( "$this.Icon" ) ) );
			this.KeyPreview = true;
			this.MinimumSize = new System.Drawing.Size( 500, 380 );
			this.Name = "Form1";
			this.Text = "Langton's Ant";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler( this.Form1_FormClosing );
			this.Resize += new System.EventHandler( this.Form1_Resize );
			this.PnlDraw.ResumeLayout( false );
			( ( System.ComponentModel.ISupportInitialize )( this.TrbSpeed ) ).EndInit();
			( ( System.ComponentModel.ISupportInitialize )( this.NudWidth ) ).EndInit();
			( ( System.ComponentModel.ISupportInitialize )( this.NudHeight ) ).EndInit();
			( ( System.ComponentModel.ISupportInitialize )( this.pbAntPrev ) ).EndInit();
			( ( System.ComponentModel.ISupportInitialize )( this.pbVisitedPrev ) ).EndInit();
			( ( System.ComponentModel.ISupportInitialize )( this.pbInactivePrev ) ).EndInit();
			( ( System.ComponentModel.ISupportInitialize )( this.pbActivePrev ) ).EndInit();
			this.panel1.ResumeLayout( false );
			this.panel1.PerformLayout();
			this.tabControl1.ResumeLayout( false );
			this.tabPage1.ResumeLayout( false );
			this.tabPage1.PerformLayout();
			this.tabPage2.ResumeLayout( false );
			( ( System.ComponentModel.ISupportInitialize )( this.nudCalcUntil ) ).EndInit();
			this.groupBox1.ResumeLayout( false );
			this.tabPage3.ResumeLayout( false );
			this.tabPage4.ResumeLayout( false );
			this.tabPage4.PerformLayout();
			this.tabPage5.ResumeLayout( false );
			( ( System.ComponentModel.ISupportInitialize )( this.nudSkipFrames ) ).EndInit();
			this.statusStrip1.ResumeLayout( false );
			this.statusStrip1.PerformLayout();
			this.statusStrip2.ResumeLayout( false );
			this.statusStrip2.PerformLayout();
			this.ResumeLayout( false );
			this.PerformLayout();
		}

		#endregion

		private System.Windows.Forms.Panel PnlDraw;
		private System.Windows.Forms.Button BtnStartStop;
		private System.Windows.Forms.TrackBar TrbSpeed;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.NumericUpDown NudWidth;
		private System.Windows.Forms.NumericUpDown NudHeight;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Timer TmrStatistics;
		private System.Windows.Forms.ColorDialog cdCells;
		private System.Windows.Forms.Button btnClActive;
		private System.Windows.Forms.PictureBox pbVisitedPrev;
		private System.Windows.Forms.PictureBox pbInactivePrev;
		private System.Windows.Forms.PictureBox pbActivePrev;
		private System.Windows.Forms.Button btnClVisited;
		private System.Windows.Forms.Button btnClInactive;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.ToolStripStatusLabel tssLblSteps;
		private System.Windows.Forms.PictureBox pbAntPrev;
		private System.Windows.Forms.Button btnClAnt;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.NumericUpDown nudSkipFrames;
		private System.Windows.Forms.ToolStripStatusLabel tssLblActive;
		private System.Windows.Forms.ToolStripStatusLabel tssLblInactive;
		private System.Windows.Forms.TabControl tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private System.Windows.Forms.TabPage tabPage3;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton rbInitDirRight;
		private System.Windows.Forms.RadioButton rbInitDirDown;
		private System.Windows.Forms.RadioButton rbInitDirLeft;
		private System.Windows.Forms.RadioButton rbInitDirUp;
		private System.Windows.Forms.TabPage tabPage4;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.Button btnClear;
		private System.Windows.Forms.Button btnOneFwd;
		private System.Windows.Forms.StatusStrip statusStrip2;
		private System.Windows.Forms.ToolStripStatusLabel tssLblAnts;
		private System.Windows.Forms.ToolStripStatusLabel tssLblStepsPerSec;
		private System.Windows.Forms.ToolStripStatusLabel tssLblDiscovered;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.TabPage tabPage5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Button btnZoomOut;
		private System.Windows.Forms.Button btnZoomIn;
		private System.Windows.Forms.Button button3;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button btnMouseWheel;
		private System.Windows.Forms.CheckBox cbRenderThread;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.LinkLabel linkLabel2;
		private System.Windows.Forms.CheckBox cbDrawAntOrientation;
		private System.Windows.Forms.ToolTip ttRenderThread;
		private System.Windows.Forms.Button btnCalcUntil;
		private System.Windows.Forms.NumericUpDown nudCalcUntil;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Timer tmrStepsCounter;
		private System.Windows.Forms.Button btnSaveToImg;
		private System.Windows.Forms.SaveFileDialog sfdImage;
	}
}
