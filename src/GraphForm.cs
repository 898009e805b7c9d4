/*
 * Draws live strip-chart traces in a Windows Forms window from the values mainForm.Px, mainForm.Sx
 * and mainForm.Ix. On load the form creates a bitmap for the picture box and two Graphics objects,
 * gp for the screen and gi for the bitmap. Every drawing step is done on both, so the bitmap holds
 * a copy that the save button can write to a JPEG file. A timer calls PlotPST on each tick, which
 * turns the current values into pixel points, draws a segment from the previous points and
 * advances a time counter. When the trace passes the right edge, ClearPictureBox redraws the grid
 * and plotting restarts at the left.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace PAterm
{
	public class GraphForm : Form
	{
		private IContainer components;

		/// <summary>
		/// Its Interval is set to 30 in InitializeComponent. Load and the plot button enable it;
		/// the stop and clear buttons disable it.
		/// </summary>
		private Timer Timer15ms;

		public Button PlotBtn;

		public Button StopBtn;

		private CheckBox PBox;

		private CheckBox SBox;

		private CheckBox TBox;

		public Button SaveBtn;

		public Button ClearBtn;

		private PictureBox pictureBox;

		/// <summary>
		/// Static, so it is shared by every GraphForm, and each constructor overwrites it.
		/// </summary>
		private static MainForm mainForm;

		/// <summary>
		/// X0 is the pixel x where traces start. Y0 is the zero line, set to 6/13 of the height. TM
		/// counts time steps since the last clear.
		/// </summary>
		private int X0;

		private int Y0;

		private int TM;

		/// <summary>
		/// Environment.TickCount at the previous tick, used to measure the gap between ticks.
		/// </summary>
		private int lastTime;

		private int elapsedTime;

		private double px;

		private double sx;

		private double ix;

		/// <summary>
		/// Ratio of screen DPI to 96. At 144 DPI it is 1.5, so plotted distances grow by half.
		/// </summary>
		private double HKDPI;

		private double VKDPI;

		/// <summary>
		/// gp draws straight to the screen and gi draws into the picture box bitmap. Both are
		/// created in Load and must exist before any drawing method runs.
		/// </summary>
		private Graphics gp;

		private Graphics gi;

		private GroupBox groupBox1;

		private RadioButton R1RB;

		private RadioButton R20RB;

		private RadioButton R10RB;

		private RadioButton R2RB;

		private GroupBox groupBox2;

		private RadioButton T1RB;

		private RadioButton T4RB;

		private RadioButton T2RB;

		private Point PointP = new Point(0, 0);

		private Point PointS = new Point(0, 0);

		private Point PointT = new Point(0, 0);

		/// <summary>
		/// End points of the last drawn segments, which become the start points of the next
		/// segment.
		/// </summary>
		private Point PointP0 = new Point(0, 0);

		private Point PointS0 = new Point(0, 0);

		private Point PointT0 = new Point(0, 0);

		private System.Drawing.Pen PenP = new System.Drawing.Pen(System.Drawing.Color.FromArgb(255, 0, 0));

		private System.Drawing.Pen PenS = new System.Drawing.Pen(System.Drawing.Color.FromArgb(0, 255, 0));

		private System.Drawing.Pen PenT = new System.Drawing.Pen(System.Drawing.Color.FromArgb(0, 0, 255));

		private System.Drawing.Pen PenAxis = new System.Drawing.Pen(System.Drawing.Color.FromArgb(200, 200, 200));

		public GraphForm(MainForm form)
		{
			// This is stored before InitializeComponent, because Load and every later plot read
			// values through it.
			GraphForm.mainForm = form;
			this.InitializeComponent();
		}

		private void ClearBtn_Click(object sender, EventArgs e)
		{
			// The timer is stopped first so that plotting does not resume on the cleared chart.
			this.Timer15ms.Enabled = false;
			this.ClearPictureBox();
		}

		/// <summary>
		/// Repaints the chart background on screen and in the bitmap, then resets the trace start.
		/// Twelve horizontal lines sit at row*H/13, and row 6 is drawn in black because it matches
		/// Y0. For H = 390, rows fall every 30 px and the zero line is at 180. Nine vertical lines
		/// at i*W/10 stop at row 12, leaving the bottom band for labels.
		/// </summary>
		private void ClearPictureBox()
		{
			System.Drawing.Pen zeroAxisPen = new System.Drawing.Pen(System.Drawing.Color.FromArgb(0, 0, 0));
			SolidBrush solidBrush = new SolidBrush(System.Drawing.Color.White);
			Rectangle clientRectangle = this.pictureBox.ClientRectangle;
			Point lineStart = new Point(0, this.Y0);
			Point lineEnd = new Point(clientRectangle.Width, this.Y0);
			this.gp.FillRectangle(solidBrush, clientRectangle);
			this.gi.FillRectangle(solidBrush, clientRectangle);
			int row = 1;
			while (row < 13)
			{
				int y = row * clientRectangle.Height / 13;
				lineEnd.Y = y;
				lineStart.Y = y;
				if (row != 6)
				{
					this.gp.DrawLine(this.PenAxis, lineStart, lineEnd);
					this.gi.DrawLine(this.PenAxis, lineStart, lineEnd);
				}
				else
				{
					this.gp.DrawLine(zeroAxisPen, lineStart, lineEnd);
					this.gi.DrawLine(zeroAxisPen, lineStart, lineEnd);
				}
				row++;
			}
			lineStart.Y = 0;
			lineEnd.Y = 12 * clientRectangle.Height / 13;
			for (int i = 1; i < 10; i++)
			{
				int x = i * clientRectangle.Width / 10;
				lineEnd.X = x;
				lineStart.X = x;
				this.gp.DrawLine(this.PenAxis, lineStart, lineEnd);
				this.gi.DrawLine(this.PenAxis, lineStart, lineEnd);
			}
			// The start points are set to the present values rather than zero, so the first
			// segment after a clear does not jump up from the zero line.
			this.TM = 0;
			this.PointP0.X = this.X0;
			this.PointS0.X = this.X0;
			this.PointT0.X = this.X0;
			this.px = GraphForm.mainForm.Px * this.VKDPI;
			this.sx = GraphForm.mainForm.Sx * this.VKDPI;
			this.ix = GraphForm.mainForm.Ix * this.VKDPI;
			// The pixel offset above Y0 is value*DPI factor*30/d, where d is 10, 20, 200 or 100
			// depending on the scale buttons. When neither 1/1 nor 1/2 is checked, 200 is used
			// unless 1/10 is checked. For a value of 50 at 96 DPI with 1/10, 50*30/100 gives 15 px
			// above Y0. The int cast truncates toward zero.
			if (this.R1RB.Checked)
			{
				this.PointP0.Y = this.Y0 - (int)(this.px * 30 / 10);
				this.PointS0.Y = this.Y0 - (int)(this.sx * 30 / 10);
				this.PointT0.Y = this.Y0 - (int)(this.ix * 30 / 10);
			}
			else if (this.R2RB.Checked)
			{
				this.PointP0.Y = this.Y0 - (int)(this.px * 30 / 20);
				this.PointS0.Y = this.Y0 - (int)(this.sx * 30 / 20);
				this.PointT0.Y = this.Y0 - (int)(this.ix * 30 / 20);
			}
			else if (!this.R10RB.Checked)
			{
				this.PointP0.Y = this.Y0 - (int)(this.px * 30 / 200);
				this.PointS0.Y = this.Y0 - (int)(this.sx * 30 / 200);
				this.PointT0.Y = this.Y0 - (int)(this.ix * 30 / 200);
			}
			else
			{
				this.PointP0.Y = this.Y0 - (int)(this.px * 30 / 100);
				this.PointS0.Y = this.Y0 - (int)(this.sx * 30 / 100);
				this.PointT0.Y = this.Y0 - (int)(this.ix * 30 / 100);
			}
			// The label band is redrawn last because the fills above painted over it.
			this.PlotDivisionMsg();
			solidBrush.Dispose();
			zeroAxisPen.Dispose();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
				this.gp.Dispose();
				this.gi.Dispose();
				this.pictureBox.Image?.Dispose();
				this.PenP.Dispose();
				this.PenS.Dispose();
				this.PenT.Dispose();
				this.PenAxis.Dispose();
			}
			base.Dispose(disposing);
		}

		private void GraphForm_FormClosing(object sender, CancelEventArgs e)
		{
			// Lets the main form know the graph window is closed.
			GraphForm.mainForm.bGraphOn = false;
		}

		/// <summary>
		/// Order matters here. gp must exist before the DPI is read, Y0 must be set before the
		/// start points, and gi must be made from the bitmap before ClearPictureBox draws on both.
		/// The start points computed here are set again by ClearPictureBox using all four scales.
		/// </summary>
		private void GraphForm_Load(object sender, EventArgs e)
		{
			Rectangle clientRectangle = this.pictureBox.ClientRectangle;
			Bitmap bitmap = new Bitmap(clientRectangle.Width, clientRectangle.Height);
			this.gp = this.pictureBox.CreateGraphics();
			this.HKDPI = (double)this.gp.DpiX / 96;
			this.VKDPI = (double)this.gp.DpiY / 96;
			this.TM = 0;
			this.X0 = 0;
			this.Y0 = clientRectangle.Height * 6 / 13;
			this.PointP0.X = this.X0;
			this.PointS0.X = this.X0;
			this.PointT0.X = this.X0;
			this.px = GraphForm.mainForm.Px * this.VKDPI;
			this.sx = GraphForm.mainForm.Sx * this.VKDPI;
			this.ix = GraphForm.mainForm.Ix * this.VKDPI;
			if (this.R1RB.Checked)
			{
				this.PointP0.Y = this.Y0 - (int)(this.px * 30 / 10);
				this.PointS0.Y = this.Y0 - (int)(this.sx * 30 / 10);
				this.PointT0.Y = this.Y0 - (int)(this.ix * 30 / 10);
			}
			else if (this.R2RB.Checked)
			{
				this.PointP0.Y = this.Y0 - (int)(this.px * 30 / 20);
				this.PointS0.Y = this.Y0 - (int)(this.sx * 30 / 20);
				this.PointT0.Y = this.Y0 - (int)(this.ix * 30 / 20);
			}
			else
			{
				this.PointP0.Y = this.Y0 - (int)(this.px * 30 / 100);
				this.PointS0.Y = this.Y0 - (int)(this.sx * 30 / 100);
				this.PointT0.Y = this.Y0 - (int)(this.ix * 30 / 100);
			}
			this.pictureBox.Image = bitmap;
			this.gi = Graphics.FromImage(this.pictureBox.Image);
			this.ClearPictureBox();
			// This primes the tick timing, so the first tick measures from load.
			this.lastTime = Environment.TickCount;
			this.Timer15ms.Enabled = true;
		}

		/// <summary>
		/// Designer layout and event wiring. Every scale and time radio button shares one of three
		/// handlers, and each handler only redraws the labels.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new Container();
			this.Timer15ms = new Timer(this.components);
			this.PBox = new CheckBox();
			this.SBox = new CheckBox();
			this.TBox = new CheckBox();
			this.pictureBox = new PictureBox();
			this.groupBox1 = new GroupBox();
			this.R1RB = new RadioButton();
			this.R20RB = new RadioButton();
			this.R10RB = new RadioButton();
			this.R2RB = new RadioButton();
			this.StopBtn = new Button();
			this.SaveBtn = new Button();
			this.ClearBtn = new Button();
			this.PlotBtn = new Button();
			this.groupBox2 = new GroupBox();
			this.T1RB = new RadioButton();
			this.T4RB = new RadioButton();
			this.T2RB = new RadioButton();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.SuspendLayout();
			this.Timer15ms.Interval = 30;
			this.Timer15ms.Tick += new EventHandler(this.Timer15ms_Tick);
			this.PBox.AutoSize = true;
			this.PBox.Checked = true;
			this.PBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.PBox.Font = new System.Drawing.Font("MS UI Gothic", 9.75f);
			this.PBox.ForeColor = System.Drawing.Color.Red;
			this.PBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.PBox.Location = new System.Drawing.Point(12, 416);
			this.PBox.Name = "PBox";
			this.PBox.Size = new System.Drawing.Size(78, 17);
			this.PBox.TabIndex = 0;
			this.PBox.Text = "位置描画";
			this.PBox.UseVisualStyleBackColor = true;
			this.SBox.AutoSize = true;
			this.SBox.Checked = true;
			this.SBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.SBox.Font = new System.Drawing.Font("MS UI Gothic", 9.75f);
			this.SBox.ForeColor = System.Drawing.Color.Green;
			this.SBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.SBox.Location = new System.Drawing.Point(12, 447);
			this.SBox.Name = "SBox";
			this.SBox.Size = new System.Drawing.Size(78, 17);
			this.SBox.TabIndex = 1;
			this.SBox.Text = "速度描画";
			this.SBox.UseVisualStyleBackColor = true;
			this.TBox.AutoSize = true;
			this.TBox.Font = new System.Drawing.Font("MS UI Gothic", 9.75f);
			this.TBox.ForeColor = System.Drawing.Color.Blue;
			this.TBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.TBox.Location = new System.Drawing.Point(12, 478);
			this.TBox.Name = "TBox";
			this.TBox.Size = new System.Drawing.Size(78, 17);
			this.TBox.TabIndex = 2;
			this.TBox.Text = "押力描画";
			this.TBox.UseVisualStyleBackColor = true;
			this.TBox.Visible = false;
			this.pictureBox.BackColor = System.Drawing.Color.White;
			this.pictureBox.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pictureBox.Location = new System.Drawing.Point(5, 4);
			this.pictureBox.Name = "pictureBox";
			this.pictureBox.Size = new System.Drawing.Size(504, 394);
			this.pictureBox.TabIndex = 0;
			this.pictureBox.TabStop = false;
			this.groupBox1.Controls.Add(this.R1RB);
			this.groupBox1.Controls.Add(this.R20RB);
			this.groupBox1.Controls.Add(this.R10RB);
			this.groupBox1.Controls.Add(this.R2RB);
			this.groupBox1.Location = new System.Drawing.Point(215, 410);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(129, 64);
			this.groupBox1.TabIndex = 4;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "y-軸レンジ";
			this.R1RB.AutoSize = true;
			this.R1RB.BackColor = System.Drawing.Color.Transparent;
			this.R1RB.Font = new System.Drawing.Font("MS UI Gothic", 9f);
			this.R1RB.ForeColor = System.Drawing.Color.Black;
			this.R1RB.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.R1RB.Location = new System.Drawing.Point(13, 19);
			this.R1RB.Name = "R1RB";
			this.R1RB.Size = new System.Drawing.Size(41, 16);
			this.R1RB.TabIndex = 0;
			this.R1RB.Text = "1/1";
			this.R1RB.UseVisualStyleBackColor = false;
			this.R1RB.CheckedChanged += new EventHandler(this.R1RB_CheckedChanged);
			this.R20RB.AutoSize = true;
			this.R20RB.BackColor = System.Drawing.Color.Transparent;
			this.R20RB.Font = new System.Drawing.Font("MS UI Gothic", 9f);
			this.R20RB.ForeColor = System.Drawing.Color.Black;
			this.R20RB.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.R20RB.Location = new System.Drawing.Point(74, 41);
			this.R20RB.Name = "R20RB";
			this.R20RB.Size = new System.Drawing.Size(47, 16);
			this.R20RB.TabIndex = 3;
			this.R20RB.Text = "1/20";
			this.R20RB.UseVisualStyleBackColor = false;
			this.R20RB.CheckedChanged += new EventHandler(this.R10RB_CheckedChanged);
			this.R10RB.AutoSize = true;
			this.R10RB.BackColor = System.Drawing.Color.Transparent;
			this.R10RB.Checked = true;
			this.R10RB.Font = new System.Drawing.Font("MS UI Gothic", 9f);
			this.R10RB.ForeColor = System.Drawing.Color.Black;
			this.R10RB.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.R10RB.Location = new System.Drawing.Point(74, 19);
			this.R10RB.Name = "R10RB";
			this.R10RB.Size = new System.Drawing.Size(47, 16);
			this.R10RB.TabIndex = 2;
			this.R10RB.TabStop = true;
			this.R10RB.Text = "1/10";
			this.R10RB.UseVisualStyleBackColor = false;
			this.R10RB.CheckedChanged += new EventHandler(this.R10RB_CheckedChanged);
			this.R2RB.AutoSize = true;
			this.R2RB.BackColor = System.Drawing.Color.Transparent;
			this.R2RB.Font = new System.Drawing.Font("MS UI Gothic", 9f);
			this.R2RB.ForeColor = System.Drawing.Color.Black;
			this.R2RB.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.R2RB.Location = new System.Drawing.Point(13, 41);
			this.R2RB.Name = "R2RB";
			this.R2RB.Size = new System.Drawing.Size(41, 16);
			this.R2RB.TabIndex = 1;
			this.R2RB.Text = "1/2";
			this.R2RB.UseVisualStyleBackColor = false;
			this.R2RB.CheckedChanged += new EventHandler(this.R2RB_CheckedChanged);
			this.StopBtn.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.StopBtn.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f);
			this.StopBtn.ForeColor = System.Drawing.Color.Black;
			this.StopBtn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.StopBtn.Location = new System.Drawing.Point(448, 413);
			this.StopBtn.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.StopBtn.Name = "StopBtn";
			this.StopBtn.Size = new System.Drawing.Size(55, 25);
			this.StopBtn.TabIndex = 6;
			this.StopBtn.Text = "停止";
			this.StopBtn.UseVisualStyleBackColor = true;
			this.StopBtn.Click += new EventHandler(this.StopBtn_Click);
			this.SaveBtn.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.SaveBtn.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f);
			this.SaveBtn.ForeColor = System.Drawing.Color.Black;
			this.SaveBtn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.SaveBtn.Location = new System.Drawing.Point(356, 452);
			this.SaveBtn.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.SaveBtn.Name = "SaveBtn";
			this.SaveBtn.Size = new System.Drawing.Size(81, 25);
			this.SaveBtn.TabIndex = 7;
			this.SaveBtn.Text = "グラフ保存";
			this.SaveBtn.UseVisualStyleBackColor = true;
			this.SaveBtn.Click += new EventHandler(this.SaveBtn_Click);
			this.ClearBtn.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.ClearBtn.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f);
			this.ClearBtn.ForeColor = System.Drawing.Color.Black;
			this.ClearBtn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.ClearBtn.Location = new System.Drawing.Point(446, 452);
			this.ClearBtn.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.ClearBtn.Name = "ClearBtn";
			this.ClearBtn.Size = new System.Drawing.Size(55, 25);
			this.ClearBtn.TabIndex = 8;
			this.ClearBtn.Text = "クリア";
			this.ClearBtn.UseVisualStyleBackColor = true;
			this.ClearBtn.Click += new EventHandler(this.ClearBtn_Click);
			this.PlotBtn.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.PlotBtn.Font = new System.Drawing.Font("ＭＳ ゴシック", 9f);
			this.PlotBtn.ForeColor = System.Drawing.Color.Black;
			this.PlotBtn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.PlotBtn.Location = new System.Drawing.Point(358, 413);
			this.PlotBtn.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
			this.PlotBtn.Name = "PlotBtn";
			this.PlotBtn.Size = new System.Drawing.Size(81, 25);
			this.PlotBtn.TabIndex = 5;
			this.PlotBtn.Text = "描画開始";
			this.PlotBtn.UseVisualStyleBackColor = true;
			this.PlotBtn.Click += new EventHandler(this.PlotBtn_Click);
			this.groupBox2.Controls.Add(this.T1RB);
			this.groupBox2.Controls.Add(this.T4RB);
			this.groupBox2.Controls.Add(this.T2RB);
			this.groupBox2.Location = new System.Drawing.Point(110, 410);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(74, 64);
			this.groupBox2.TabIndex = 3;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "x-軸レンジ";
			this.T1RB.AutoSize = true;
			this.T1RB.BackColor = System.Drawing.Color.Transparent;
			this.T1RB.Checked = true;
			this.T1RB.Font = new System.Drawing.Font("MS UI Gothic", 9f);
			this.T1RB.ForeColor = System.Drawing.Color.Black;
			this.T1RB.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.T1RB.Location = new System.Drawing.Point(13, 16);
			this.T1RB.Name = "T1RB";
			this.T1RB.Size = new System.Drawing.Size(39, 16);
			this.T1RB.TabIndex = 0;
			this.T1RB.TabStop = true;
			this.T1RB.Text = "x 1";
			this.T1RB.UseVisualStyleBackColor = false;
			this.T1RB.CheckedChanged += new EventHandler(this.R1RB_CheckedChanged);
			this.T4RB.AutoSize = true;
			this.T4RB.BackColor = System.Drawing.Color.Transparent;
			this.T4RB.Font = new System.Drawing.Font("MS UI Gothic", 9f);
			this.T4RB.ForeColor = System.Drawing.Color.Black;
			this.T4RB.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.T4RB.Location = new System.Drawing.Point(13, 44);
			this.T4RB.Name = "T4RB";
			this.T4RB.Size = new System.Drawing.Size(39, 16);
			this.T4RB.TabIndex = 2;
			this.T4RB.Text = "x 4";
			this.T4RB.UseVisualStyleBackColor = false;
			this.T4RB.CheckedChanged += new EventHandler(this.R10RB_CheckedChanged);
			this.T2RB.AutoSize = true;
			this.T2RB.BackColor = System.Drawing.Color.Transparent;
			this.T2RB.Font = new System.Drawing.Font("MS UI Gothic", 9f);
			this.T2RB.ForeColor = System.Drawing.Color.Black;
			this.T2RB.ImeMode = System.Windows.Forms.ImeMode.NoControl;
			this.T2RB.Location = new System.Drawing.Point(13, 30);
			this.T2RB.Name = "T2RB";
			this.T2RB.Size = new System.Drawing.Size(39, 16);
			this.T2RB.TabIndex = 1;
			this.T2RB.Text = "x 2";
			this.T2RB.UseVisualStyleBackColor = false;
			this.T2RB.CheckedChanged += new EventHandler(this.R2RB_CheckedChanged);
			this.AutoScaleDimensions = new SizeF(6f, 12f);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Silver;
			this.ClientSize = new Size(515, 508);
			base.Controls.Add(this.groupBox2);
			base.Controls.Add(this.groupBox1);
			base.Controls.Add(this.TBox);
			base.Controls.Add(this.SBox);
			base.Controls.Add(this.PBox);
			base.Controls.Add(this.StopBtn);
			base.Controls.Add(this.SaveBtn);
			base.Controls.Add(this.ClearBtn);
			base.Controls.Add(this.PlotBtn);
			base.Controls.Add(this.pictureBox);
			this.ForeColor = System.Drawing.Color.Black;
			base.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			base.MaximizeBox = false;
			base.Name = "GraphForm";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "グラフ";
			base.Load += new EventHandler(this.GraphForm_Load);
			base.FormClosing += new FormClosingEventHandler(this.GraphForm_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		/// <summary>
		/// Stores the milliseconds since the last tick, then plots one step.
		/// </summary>
		private void Timer15ms_Tick(object sender, EventArgs e)
		{
			this.elapsedTime = Environment.TickCount - this.lastTime;
			this.lastTime = Environment.TickCount;
			this.PlotPST();
		}

		/// <summary>
		/// Restores the form if it is minimised and brings it to the front.
		/// </summary>
		public void Activation()
		{
			base.WindowState = FormWindowState.Normal;
			base.Activate();
		}

		/// <summary>
		/// Plotting restarts from the left edge on a fresh grid.
		/// </summary>
		private void PlotBtn_Click(object sender, EventArgs e)
		{
			this.ClearPictureBox();
			this.Timer15ms.Enabled = true;
		}

		/// <summary>
		/// Redraws the bottom label band in three columns of width W/4: the time per division, then
		/// displacement in red and speed in green. The text matches the time and scale buttons that
		/// PlotPST uses.
		/// </summary>
		private void PlotDivisionMsg()
		{
			SolidBrush solidBrush = new SolidBrush(System.Drawing.Color.White);
			Rectangle clientRectangle = this.pictureBox.ClientRectangle;
			int width = clientRectangle.Width / 4;
			int height = clientRectangle.Height / 13;
			// The rectangle keeps its full height but starts near the bottom, so the fill covers
			// only the last H/13 band; the rest is clipped.
			clientRectangle.Y = clientRectangle.Bottom - height + 2;
			this.gp.FillRectangle(solidBrush, clientRectangle);
			this.gi.FillRectangle(solidBrush, clientRectangle);
			int textY = 10 + clientRectangle.Height * 12 / 13;
			Point timeTextPos = new Point(10, textY);
			Point positionTextPos = new Point(width + 10, textY);
			Point speedTextPos = new Point(2 * width + 10, textY);
			System.Drawing.Font font = new System.Drawing.Font("Arial", 8f, System.Drawing.FontStyle.Bold);
			SolidBrush blackBrush = new SolidBrush(System.Drawing.Color.Black);
			SolidBrush redBrush = new SolidBrush(System.Drawing.Color.Red);
			SolidBrush greenBrush = new SolidBrush(System.Drawing.Color.Green);
			if (this.T1RB.Checked)
			{
				this.gp.DrawString("時間：500 ms/div", font, blackBrush, timeTextPos.X, timeTextPos.Y);
				this.gi.DrawString("時間：500 ms/div", font, blackBrush, timeTextPos.X, timeTextPos.Y);
			}
			else if (this.T2RB.Checked)
			{
				this.gp.DrawString("時間：250 ms/div", font, blackBrush, timeTextPos.X, timeTextPos.Y);
				this.gi.DrawString("時間：250 ms/div", font, blackBrush, timeTextPos.X, timeTextPos.Y);
			}
			else if (this.T4RB.Checked)
			{
				this.gp.DrawString("時間：125 ms/div", font, blackBrush, timeTextPos.X, timeTextPos.Y);
				this.gi.DrawString("時間：125 ms/div", font, blackBrush, timeTextPos.X, timeTextPos.Y);
			}
			if (this.R1RB.Checked)
			{
				this.gp.DrawString("変位：10 mm/div", font, redBrush, positionTextPos.X, positionTextPos.Y);
				this.gp.DrawString("速度：10 mm/s/div", font, greenBrush, speedTextPos.X, speedTextPos.Y);
				this.gi.DrawString("変位：10 mm/div", font, redBrush, positionTextPos.X, positionTextPos.Y);
				this.gi.DrawString("速度：10 mm/s/div", font, greenBrush, speedTextPos.X, speedTextPos.Y);
			}
			else if (this.R2RB.Checked)
			{
				this.gp.DrawString("変位：20 mm/div", font, redBrush, positionTextPos.X, positionTextPos.Y);
				this.gp.DrawString("速度：20 mm/s/div", font, greenBrush, speedTextPos.X, speedTextPos.Y);
				this.gi.DrawString("変位：20 mm/div", font, redBrush, positionTextPos.X, positionTextPos.Y);
				this.gi.DrawString("速度：20 mm/s/div", font, greenBrush, speedTextPos.X, speedTextPos.Y);
			}
			else if (this.R10RB.Checked)
			{
				this.gp.DrawString("変位：100 mm/div", font, redBrush, positionTextPos.X, positionTextPos.Y);
				this.gp.DrawString("速度：100 mm/s/div", font, greenBrush, speedTextPos.X, speedTextPos.Y);
				this.gi.DrawString("変位：100 mm/div", font, redBrush, positionTextPos.X, positionTextPos.Y);
				this.gi.DrawString("速度：100 mm/s/div", font, greenBrush, speedTextPos.X, speedTextPos.Y);
			}
			else
			{
				this.gp.DrawString("変位：200 mm/div", font, redBrush, positionTextPos.X, positionTextPos.Y);
				this.gp.DrawString("速度：200 mm/s/div", font, greenBrush, speedTextPos.X, speedTextPos.Y);
				this.gi.DrawString("変位：200 mm/div", font, redBrush, positionTextPos.X, positionTextPos.Y);
				this.gi.DrawString("速度：200 mm/s/div", font, greenBrush, speedTextPos.X, speedTextPos.Y);
			}
			solidBrush.Dispose();
			font.Dispose();
			blackBrush.Dispose();
			redBrush.Dispose();
			greenBrush.Dispose();
		}

		private void PlotPST()
		{
			// The x position moves 3 px per TM step times the horizontal DPI factor. At 96 DPI, TM
			// = 100 gives x = 300.
			this.PointP.X = this.X0 + (int)(this.TM * this.HKDPI * 3);
			this.PointS.X = this.X0 + (int)(this.TM * this.HKDPI * 3);
			this.PointT.X = this.X0 + (int)(this.TM * this.HKDPI * 3);
			this.px = GraphForm.mainForm.Px * this.VKDPI;
			this.sx = GraphForm.mainForm.Sx * this.VKDPI;
			this.ix = GraphForm.mainForm.Ix * this.VKDPI;
			if (this.R1RB.Checked)
			{
				this.PointP.Y = this.Y0 - (int)(this.px * 30 / 10);
				this.PointS.Y = this.Y0 - (int)(this.sx * 30 / 10);
				this.PointT.Y = this.Y0 - (int)(this.ix * 30 / 10);
			}
			else if (this.R2RB.Checked)
			{
				this.PointP.Y = this.Y0 - (int)(this.px * 30 / 20);
				this.PointS.Y = this.Y0 - (int)(this.sx * 30 / 20);
				this.PointT.Y = this.Y0 - (int)(this.ix * 30 / 20);
			}
			else if (this.R10RB.Checked)
			{
				this.PointP.Y = this.Y0 - (int)(this.px * 30 / 100);
				this.PointS.Y = this.Y0 - (int)(this.sx * 30 / 100);
				this.PointT.Y = this.Y0 - (int)(this.ix * 30 / 100);
			}
			else
			{
				this.PointP.Y = this.Y0 - (int)(this.px * 30 / 200);
				this.PointS.Y = this.Y0 - (int)(this.sx * 30 / 200);
				this.PointT.Y = this.Y0 - (int)(this.ix * 30 / 200);
			}
			if (this.PBox.Checked)
			{
				this.gp.DrawLine(this.PenP, this.PointP0, this.PointP);
				this.gi.DrawLine(this.PenP, this.PointP0, this.PointP);
			}
			if (this.SBox.Checked)
			{
				this.gp.DrawLine(this.PenS, this.PointS0, this.PointS);
				this.gi.DrawLine(this.PenS, this.PointS0, this.PointS);
			}
			// TBox starts unchecked and hidden, so the blue trace is not drawn by default.
			if (this.TBox.Checked)
			{
				this.gp.DrawLine(this.PenT, this.PointT0, this.PointT);
				this.gi.DrawLine(this.PenT, this.PointT0, this.PointT);
			}
			// The current points become the start of the next segment.
			this.PointP0 = this.PointP;
			this.PointS0 = this.PointS;
			this.PointT0 = this.PointT;
			// The x 1, x 2 and x 4 buttons advance TM by 1, 2 or 4 per tick. This matches the 500,
			// 250 and 125 ms/div labels.
			if (this.T1RB.Checked)
			{
				this.TM++;
			}
			else if (this.T2RB.Checked)
			{
				this.TM = this.TM + 2;
			}
			else if (this.T4RB.Checked)
			{
				this.TM = this.TM + 4;
			}
			// The trace wraps once the next x passes the picture box width. With the designer
			// width of 504 at 96 DPI and x 1, that happens when TM reaches 169.
			if (this.X0 + (int)(this.TM * this.HKDPI * 3) > this.pictureBox.Width)
			{
				this.ClearPictureBox();
			}
		}

		/// <summary>
		/// A new scale only affects points plotted after the change, so the trace may step at that
		/// moment. CheckedChanged fires for both the button turned off and the one turned on, so
		/// the labels are drawn twice.
		/// </summary>
		private void R10RB_CheckedChanged(object sender, EventArgs e)
		{
			this.PlotDivisionMsg();
		}

		private void R1RB_CheckedChanged(object sender, EventArgs e)
		{
			this.PlotDivisionMsg();
		}

		private void R2RB_CheckedChanged(object sender, EventArgs e)
		{
			this.PlotDivisionMsg();
		}

		/// <summary>
		/// Writes the bitmap kept by gi as a JPEG. Cancelling the dialog returns without saving.
		/// </summary>
		private void SaveBtn_Click(object sender, EventArgs e)
		{
			SaveFileDialog saveFileDialog = new SaveFileDialog()
			{
				FileName = "graph001.jpg",
				InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory),
				Filter = "jpg file(*.jpg)|*.jpg",
				FilterIndex = 0,
				Title = "保存先のファイル名を選択してください"
			};
			if (saveFileDialog.ShowDialog() != System.Windows.Forms.DialogResult.OK)
			{
				return;
			}
			this.pictureBox.Image.Save(saveFileDialog.FileName, ImageFormat.Jpeg);
		}

		private void StopBtn_Click(object sender, EventArgs e)
		{
			// Freezes the chart as drawn. The plot button clears it and starts again.
			this.Timer15ms.Enabled = false;
		}
	}
}
