/*
 * A calculator dialog for straight-line moves that use the same rate for acceleration and
 * deceleration. From three of travel time, distance, peak speed and acceleration, it computes the
 * fourth, plus t1 (when acceleration ends) and t2 (when deceleration begins). Load reads the
 * starting distance, speed and acceleration from labels on the main form's info form, then sets up
 * the time mode. All four radio buttons route to TDSABtn_CheckedChanged, which relabels the three
 * generic spin boxes and reloads their ranges and saved values. CalBtn_Click reads the spin boxes
 * by position and fills three read-only result boxes, and any input change or mode switch clears
 * those results.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace PAterm
{
    /// <summary>
    /// 直線移動の計算を行う
    /// </summary>
    public class MotionForm : System.Windows.Forms.Form
    {
        // 必要なデザイナー変数です。
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label MsgLB;
        private System.Windows.Forms.GroupBox gBox1;
        private System.Windows.Forms.RadioButton ABtn;
        private System.Windows.Forms.RadioButton DBtn;
        private System.Windows.Forms.RadioButton SBtn;
        private System.Windows.Forms.RadioButton TBtn;
        private System.Windows.Forms.Button CalBtn;
        private System.Windows.Forms.GroupBox gBox2;
        /// <summary>
        /// The D1, D2 and D3 labels, units and spin boxes are generic input slots;
        /// TDSABtn_CheckedChanged assigns each slot a quantity, range and precision according to
        /// the selected mode.
        /// </summary>
        private System.Windows.Forms.Label D3Unit;
        private System.Windows.Forms.Label D2Unit;
        private System.Windows.Forms.Label D1Unit;
        private System.Windows.Forms.Label D3LB;
        public System.Windows.Forms.NumericUpDown D3UpDown;
        private System.Windows.Forms.Label D2LB;
        public System.Windows.Forms.NumericUpDown D2UpDown;
        private System.Windows.Forms.Label D1LB;
        public System.Windows.Forms.NumericUpDown D1UpDown;
        private System.Windows.Forms.GroupBox gBox3;
        private System.Windows.Forms.Label T2Unit;
        private System.Windows.Forms.Label T1Unit;
        private System.Windows.Forms.Label OutputUnit;
        private System.Windows.Forms.Label T2LB;
        private System.Windows.Forms.Label T1LB;
        private System.Windows.Forms.Label OutputLB;
        /// <summary>
        /// OutputBox shows the computed quantity, T1Box the time acceleration ends and T2Box the
        /// time deceleration starts; all three are read-only and are emptied by ClearOutputBox.
        /// </summary>
        private System.Windows.Forms.TextBox T2Box;
        private System.Windows.Forms.TextBox T1Box;
        private System.Windows.Forms.TextBox OutputBox;
        private System.Windows.Forms.PictureBox pictureBox;

        /// <summary>
        /// 使用されているリソースに後始末をします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose( bool disposing )
        {
            // Managed components are released only on an explicit Dispose call; the finalizer path
            // (false) skips them and goes straight to the base class.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows フォーム デザイナで生成されたコード
        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// コードエディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MotionForm));
            this.MsgLB = new System.Windows.Forms.Label();
            this.gBox1 = new System.Windows.Forms.GroupBox();
            this.ABtn = new System.Windows.Forms.RadioButton();
            this.DBtn = new System.Windows.Forms.RadioButton();
            this.SBtn = new System.Windows.Forms.RadioButton();
            this.TBtn = new System.Windows.Forms.RadioButton();
            this.CalBtn = new System.Windows.Forms.Button();
            this.gBox2 = new System.Windows.Forms.GroupBox();
            this.D3Unit = new System.Windows.Forms.Label();
            this.D2Unit = new System.Windows.Forms.Label();
            this.D1Unit = new System.Windows.Forms.Label();
            this.D3LB = new System.Windows.Forms.Label();
            this.D3UpDown = new System.Windows.Forms.NumericUpDown();
            this.D2LB = new System.Windows.Forms.Label();
            this.D2UpDown = new System.Windows.Forms.NumericUpDown();
            this.D1LB = new System.Windows.Forms.Label();
            this.D1UpDown = new System.Windows.Forms.NumericUpDown();
            this.gBox3 = new System.Windows.Forms.GroupBox();
            this.T2Box = new System.Windows.Forms.TextBox();
            this.T1Box = new System.Windows.Forms.TextBox();
            this.OutputBox = new System.Windows.Forms.TextBox();
            this.T2Unit = new System.Windows.Forms.Label();
            this.T1Unit = new System.Windows.Forms.Label();
            this.OutputUnit = new System.Windows.Forms.Label();
            this.T2LB = new System.Windows.Forms.Label();
            this.T1LB = new System.Windows.Forms.Label();
            this.OutputLB = new System.Windows.Forms.Label();
            this.pictureBox = new System.Windows.Forms.PictureBox();
            this.gBox1.SuspendLayout();
            this.gBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.D3UpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.D2UpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.D1UpDown)).BeginInit();
            this.gBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // MsgLB
            // 
            this.MsgLB.BackColor = System.Drawing.Color.Silver;
            this.MsgLB.Font = new System.Drawing.Font("MS UI Gothic", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.MsgLB.Location = new System.Drawing.Point(54, 23);
            this.MsgLB.Name = "MsgLB";
            this.MsgLB.Size = new System.Drawing.Size(650, 22);
            this.MsgLB.TabIndex = 16;
            this.MsgLB.Text = "直線移動計算機";
            this.MsgLB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gBox1
            // 
            this.gBox1.Controls.Add(this.ABtn);
            this.gBox1.Controls.Add(this.DBtn);
            this.gBox1.Controls.Add(this.SBtn);
            this.gBox1.Controls.Add(this.TBtn);
            this.gBox1.ForeColor = System.Drawing.Color.Black;
            this.gBox1.Location = new System.Drawing.Point(22, 70);
            this.gBox1.Name = "gBox1";
            this.gBox1.Size = new System.Drawing.Size(95, 137);
            this.gBox1.TabIndex = 17;
            this.gBox1.TabStop = false;
            this.gBox1.Text = "計算項目選択";
            // 
            // ABtn
            // 
            this.ABtn.AutoSize = true;
            this.ABtn.BackColor = System.Drawing.Color.Transparent;
            this.ABtn.Location = new System.Drawing.Point(11, 114);
            this.ABtn.Name = "ABtn";
            this.ABtn.Size = new System.Drawing.Size(59, 16);
            this.ABtn.TabIndex = 2;
            this.ABtn.TabStop = true;
            this.ABtn.Text = "加速度";
            this.ABtn.UseVisualStyleBackColor = false;
            this.ABtn.CheckedChanged += new System.EventHandler(this.ABtn_CheckedChanged);
            // 
            // DBtn
            // 
            this.DBtn.AutoSize = true;
            this.DBtn.BackColor = System.Drawing.Color.Transparent;
            this.DBtn.Location = new System.Drawing.Point(11, 56);
            this.DBtn.Name = "DBtn";
            this.DBtn.Size = new System.Drawing.Size(71, 16);
            this.DBtn.TabIndex = 3;
            this.DBtn.TabStop = true;
            this.DBtn.Text = "移動距離";
            this.DBtn.UseVisualStyleBackColor = false;
            this.DBtn.CheckedChanged += new System.EventHandler(this.DBtn_CheckedChanged);
            // 
            // SBtn
            // 
            this.SBtn.AutoSize = true;
            this.SBtn.BackColor = System.Drawing.Color.Transparent;
            this.SBtn.Location = new System.Drawing.Point(11, 85);
            this.SBtn.Name = "SBtn";
            this.SBtn.Size = new System.Drawing.Size(71, 16);
            this.SBtn.TabIndex = 1;
            this.SBtn.TabStop = true;
            this.SBtn.Text = "最大速度";
            this.SBtn.UseVisualStyleBackColor = false;
            this.SBtn.CheckedChanged += new System.EventHandler(this.SBtn_CheckedChanged);
            // 
            // TBtn
            // 
            this.TBtn.AutoSize = true;
            this.TBtn.BackColor = System.Drawing.Color.Transparent;
            this.TBtn.Checked = true;
            this.TBtn.Location = new System.Drawing.Point(11, 27);
            this.TBtn.Name = "TBtn";
            this.TBtn.Size = new System.Drawing.Size(71, 16);
            this.TBtn.TabIndex = 0;
            this.TBtn.TabStop = true;
            this.TBtn.Text = "移動時間";
            this.TBtn.UseVisualStyleBackColor = false;
            this.TBtn.CheckedChanged += new System.EventHandler(this.TBtn_CheckedChanged);
            // 
            // CalBtn
            // 
            this.CalBtn.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.CalBtn.ForeColor = System.Drawing.Color.Black;
            this.CalBtn.Location = new System.Drawing.Point(441, 122);
            this.CalBtn.Name = "CalBtn";
            this.CalBtn.Size = new System.Drawing.Size(77, 33);
            this.CalBtn.TabIndex = 18;
            this.CalBtn.Text = "計算";
            this.CalBtn.UseVisualStyleBackColor = true;
            this.CalBtn.Click += new System.EventHandler(this.CalBtn_Click);
            // 
            // gBox2
            // 
            this.gBox2.Controls.Add(this.D3Unit);
            this.gBox2.Controls.Add(this.D2Unit);
            this.gBox2.Controls.Add(this.D1Unit);
            this.gBox2.Controls.Add(this.D3LB);
            this.gBox2.Controls.Add(this.D3UpDown);
            this.gBox2.Controls.Add(this.D2LB);
            this.gBox2.Controls.Add(this.D2UpDown);
            this.gBox2.Controls.Add(this.D1LB);
            this.gBox2.Controls.Add(this.D1UpDown);
            this.gBox2.Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.gBox2.ForeColor = System.Drawing.Color.Black;
            this.gBox2.Location = new System.Drawing.Point(160, 70);
            this.gBox2.Name = "gBox2";
            this.gBox2.Size = new System.Drawing.Size(241, 137);
            this.gBox2.TabIndex = 20;
            this.gBox2.TabStop = false;
            this.gBox2.Text = "データ入力";
            // 
            // D3Unit
            // 
            this.D3Unit.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.D3Unit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.D3Unit.Location = new System.Drawing.Point(173, 107);
            this.D3Unit.Name = "D3Unit";
            this.D3Unit.Size = new System.Drawing.Size(62, 13);
            this.D3Unit.TabIndex = 19;
            this.D3Unit.Text = "mm/s/s";
            this.D3Unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // D2Unit
            // 
            this.D2Unit.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.D2Unit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.D2Unit.Location = new System.Drawing.Point(173, 71);
            this.D2Unit.Name = "D2Unit";
            this.D2Unit.Size = new System.Drawing.Size(52, 13);
            this.D2Unit.TabIndex = 18;
            this.D2Unit.Text = "mm/s";
            this.D2Unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // D1Unit
            // 
            this.D1Unit.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.D1Unit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.D1Unit.Location = new System.Drawing.Point(173, 36);
            this.D1Unit.Name = "D1Unit";
            this.D1Unit.Size = new System.Drawing.Size(52, 13);
            this.D1Unit.TabIndex = 17;
            this.D1Unit.Text = "mm";
            this.D1Unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // D3LB
            // 
            this.D3LB.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.D3LB.Location = new System.Drawing.Point(12, 106);
            this.D3LB.Name = "D3LB";
            this.D3LB.Size = new System.Drawing.Size(66, 13);
            this.D3LB.TabIndex = 3;
            this.D3LB.Text = "加速度";
            this.D3LB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // D3UpDown
            // 
            this.D3UpDown.Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.D3UpDown.ForeColor = System.Drawing.Color.Black;
            this.D3UpDown.Location = new System.Drawing.Point(84, 104);
            this.D3UpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.D3UpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.D3UpDown.Name = "D3UpDown";
            this.D3UpDown.Size = new System.Drawing.Size(87, 20);
            this.D3UpDown.TabIndex = 11;
            this.D3UpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.D3UpDown.Value = new decimal(new int[] {
            980,
            0,
            0,
            0});
            this.D3UpDown.ValueChanged += new System.EventHandler(this.D3UpDown_ValueChanged);
            // 
            // D2LB
            // 
            this.D2LB.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.D2LB.Location = new System.Drawing.Point(12, 70);
            this.D2LB.Name = "D2LB";
            this.D2LB.Size = new System.Drawing.Size(66, 13);
            this.D2LB.TabIndex = 2;
            this.D2LB.Text = "最大速度";
            this.D2LB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // D2UpDown
            // 
            this.D2UpDown.DecimalPlaces = 1;
            this.D2UpDown.Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.D2UpDown.ForeColor = System.Drawing.Color.Black;
            this.D2UpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.D2UpDown.Location = new System.Drawing.Point(84, 68);
            this.D2UpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.D2UpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.D2UpDown.Name = "D2UpDown";
            this.D2UpDown.Size = new System.Drawing.Size(87, 20);
            this.D2UpDown.TabIndex = 10;
            this.D2UpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.D2UpDown.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.D2UpDown.ValueChanged += new System.EventHandler(this.D2UpDown_ValueChanged);
            // 
            // D1LB
            // 
            this.D1LB.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.D1LB.Location = new System.Drawing.Point(12, 35);
            this.D1LB.Name = "D1LB";
            this.D1LB.Size = new System.Drawing.Size(66, 13);
            this.D1LB.TabIndex = 1;
            this.D1LB.Text = "移動距離";
            this.D1LB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // D1UpDown
            // 
            this.D1UpDown.DecimalPlaces = 3;
            this.D1UpDown.Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.D1UpDown.ForeColor = System.Drawing.Color.Black;
            this.D1UpDown.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.D1UpDown.Location = new System.Drawing.Point(84, 33);
            this.D1UpDown.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.D1UpDown.Name = "D1UpDown";
            this.D1UpDown.Size = new System.Drawing.Size(87, 20);
            this.D1UpDown.TabIndex = 9;
            this.D1UpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.D1UpDown.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.D1UpDown.ValueChanged += new System.EventHandler(this.D1UpDown_ValueChanged);
            // 
            // gBox3
            // 
            this.gBox3.Controls.Add(this.T2Box);
            this.gBox3.Controls.Add(this.T1Box);
            this.gBox3.Controls.Add(this.OutputBox);
            this.gBox3.Controls.Add(this.T2Unit);
            this.gBox3.Controls.Add(this.T1Unit);
            this.gBox3.Controls.Add(this.OutputUnit);
            this.gBox3.Controls.Add(this.T2LB);
            this.gBox3.Controls.Add(this.T1LB);
            this.gBox3.Controls.Add(this.OutputLB);
            this.gBox3.Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.gBox3.ForeColor = System.Drawing.Color.Black;
            this.gBox3.Location = new System.Drawing.Point(564, 70);
            this.gBox3.Name = "gBox3";
            this.gBox3.Size = new System.Drawing.Size(258, 137);
            this.gBox3.TabIndex = 21;
            this.gBox3.TabStop = false;
            this.gBox3.Text = "計算結果";
            // 
            // T2Box
            // 
            this.T2Box.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T2Box.Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.T2Box.ForeColor = System.Drawing.Color.Black;
            this.T2Box.Location = new System.Drawing.Point(84, 104);
            this.T2Box.Name = "T2Box";
            this.T2Box.ReadOnly = true;
            this.T2Box.Size = new System.Drawing.Size(99, 20);
            this.T2Box.TabIndex = 118;
            this.T2Box.TabStop = false;
            this.T2Box.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // T1Box
            // 
            this.T1Box.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.T1Box.Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.T1Box.ForeColor = System.Drawing.Color.Black;
            this.T1Box.Location = new System.Drawing.Point(84, 68);
            this.T1Box.Name = "T1Box";
            this.T1Box.ReadOnly = true;
            this.T1Box.Size = new System.Drawing.Size(99, 20);
            this.T1Box.TabIndex = 118;
            this.T1Box.TabStop = false;
            this.T1Box.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // OutputBox
            // 
            this.OutputBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.OutputBox.Font = new System.Drawing.Font("MS UI Gothic", 9.75F);
            this.OutputBox.ForeColor = System.Drawing.Color.Black;
            this.OutputBox.Location = new System.Drawing.Point(84, 32);
            this.OutputBox.Name = "OutputBox";
            this.OutputBox.ReadOnly = true;
            this.OutputBox.Size = new System.Drawing.Size(99, 20);
            this.OutputBox.TabIndex = 118;
            this.OutputBox.TabStop = false;
            this.OutputBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // T2Unit
            // 
            this.T2Unit.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.T2Unit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.T2Unit.Location = new System.Drawing.Point(189, 107);
            this.T2Unit.Name = "T2Unit";
            this.T2Unit.Size = new System.Drawing.Size(36, 13);
            this.T2Unit.TabIndex = 19;
            this.T2Unit.Text = "s";
            this.T2Unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // T1Unit
            // 
            this.T1Unit.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.T1Unit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.T1Unit.Location = new System.Drawing.Point(189, 71);
            this.T1Unit.Name = "T1Unit";
            this.T1Unit.Size = new System.Drawing.Size(36, 13);
            this.T1Unit.TabIndex = 18;
            this.T1Unit.Text = "s";
            this.T1Unit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // OutputUnit
            // 
            this.OutputUnit.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.OutputUnit.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.OutputUnit.Location = new System.Drawing.Point(189, 35);
            this.OutputUnit.Name = "OutputUnit";
            this.OutputUnit.Size = new System.Drawing.Size(63, 13);
            this.OutputUnit.TabIndex = 17;
            this.OutputUnit.Text = "s";
            this.OutputUnit.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // T2LB
            // 
            this.T2LB.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.T2LB.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.T2LB.Location = new System.Drawing.Point(12, 109);
            this.T2LB.Name = "T2LB";
            this.T2LB.Size = new System.Drawing.Size(66, 13);
            this.T2LB.TabIndex = 3;
            this.T2LB.Text = "t2";
            this.T2LB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // T1LB
            // 
            this.T1LB.Font = new System.Drawing.Font("MS UI Gothic", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.T1LB.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.T1LB.Location = new System.Drawing.Point(12, 72);
            this.T1LB.Name = "T1LB";
            this.T1LB.Size = new System.Drawing.Size(66, 13);
            this.T1LB.TabIndex = 2;
            this.T1LB.Text = "t1";
            this.T1LB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // OutputLB
            // 
            this.OutputLB.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.OutputLB.Location = new System.Drawing.Point(12, 35);
            this.OutputLB.Name = "OutputLB";
            this.OutputLB.Size = new System.Drawing.Size(66, 13);
            this.OutputLB.TabIndex = 1;
            this.OutputLB.Text = "移動時間";
            this.OutputLB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // pictureBox
            // 
            this.pictureBox.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox.Image")));
            this.pictureBox.InitialImage = null;
            this.pictureBox.Location = new System.Drawing.Point(160, 240);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Size = new System.Drawing.Size(536, 208);
            this.pictureBox.TabIndex = 22;
            this.pictureBox.TabStop = false;
            // 
            // MotionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.ClientSize = new System.Drawing.Size(846, 487);
            this.Controls.Add(this.pictureBox);
            this.Controls.Add(this.gBox3);
            this.Controls.Add(this.gBox2);
            this.Controls.Add(this.gBox1);
            this.Controls.Add(this.CalBtn);
            this.Controls.Add(this.MsgLB);
            this.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(128)));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MotionForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "モーション計算機";
            this.Load += new System.EventHandler(this.MotionCalculationForm_Load);
            this.gBox1.ResumeLayout(false);
            this.gBox1.PerformLayout();
            this.gBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.D3UpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.D2UpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.D1UpDown)).EndInit();
            this.gBox3.ResumeLayout(false);
            this.gBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// MainForm用の参照
        /// </summary>
		private static MainForm mainForm;

        /// <summary>
        /// These limits become a spin box's Minimum and Maximum whenever a quantity is assigned to
        /// a slot; a saved value outside its range makes the later Value assignment throw.
        /// </summary>
        decimal tmin = 0.0001m;                 // 最小移動時間
        decimal tmax = 10000;                   // 最大移動時間
        decimal dmin = 0.001m;                  // 最小移動距離
        decimal dmax = 10000;                   // 最大移動距離
        decimal smin = 0.1m;                    // 最小速度
        decimal smax = 10000;                   // 最大速度
        decimal amin = 1.0m;                    // 最小加速度
        decimal amax = 10000;                   // 最大加速度
        /// <summary>
        /// DecimalPlaces per quantity; ADP is never assigned in this class, so it keeps its default
        /// of zero and acceleration entries show as whole numbers, matching AInc of 1.
        /// </summary>
        int TDP = 4;                            // 移動時間の数値表示小数点以下の最大桁数
        int DDP = 3;                            // 移動距離の数値表示小数点以下の最大桁数
        int SDP = 1;                            // 速度の数値表示小数点以下の最大桁数
        int ADP;                                // 加速度の数値表示小数点以下の最大桁数

        /// <summary>
        /// 移動時間の刻み値
        /// </summary>
        decimal TInc = 0.0001m;

        /// <summary>
        /// 移動距離の刻み値
        /// </summary>
        decimal DInc = 0.001m;

        /// <summary>
        /// 速度の刻み値
        /// </summary>
        decimal SInc = 0.1m;

        /// <summary>
        /// 加速度の刻み値
        /// </summary>
        decimal AInc = 1;

        /// <summary>
        /// Values each mode puts back into the spin boxes; Load sets them and nothing here copies
        /// user edits back, so switching modes restores the values from Load.
        /// </summary>
        decimal tm;   // 移動時間
        decimal dm;   // 移動距離
        decimal sm;   // 速度
        decimal am;   // 加速度

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public MotionForm(MainForm form)
        {
            // The reference is static, so it is shared by all MotionForm instances and each
            // construction replaces it; Load and the error messages in CalBtn_Click depend on it.
            mainForm = form;
            InitializeComponent();
        }


        private void MotionCalculationForm_Load(object sender, EventArgs e)
        {
            tm = 1m;
            // decimal.Parse throws FormatException if a label's text is not a number, and each
            // parsed value must also fall inside the range set below or its Value assignment
            // throws.
            dm = decimal.Parse(mainForm.MInfoForm.MaxStrokeLB.Text);
            sm = decimal.Parse(mainForm.MInfoForm.MaxSpdLB.Text);
            am = decimal.Parse(mainForm.MInfoForm.MaxAccLB.Text);
            // The designer already checks TBtn, so this assignment raises no CheckedChanged; Load
            // therefore repeats the time-mode setup itself instead of relying on
            // TDSABtn_CheckedChanged.
            TBtn.Checked = true;
            OutputLB.Text = "移動時間";
            OutputUnit.Text = "s";
            D1LB.Text = "移動距離";
            D2LB.Text = "最大速度";
            D3LB.Text = "加速度";
            D1Unit.Text = "mm";
            D2Unit.Text = "mm/s";
            D3Unit.Text = "mm/s/s";
            // Minimum and Maximum are set before Value so the value is checked against this slot's
            // range, not the one left by the designer or a previous mode.
            D1UpDown.Minimum = dmin;
            D1UpDown.Maximum = dmax;
            D1UpDown.DecimalPlaces = DDP;
            D1UpDown.Increment = DInc;
            D1UpDown.Value = dm;
            D2UpDown.Minimum = smin;
            D2UpDown.Maximum = smax;
            D2UpDown.DecimalPlaces = SDP;
            D2UpDown.Increment = SInc;
            D2UpDown.Value = sm;
            D3UpDown.Minimum = amin;
            D3UpDown.Maximum = amax;
            D3UpDown.DecimalPlaces = ADP;
            D3UpDown.Increment = AInc;
            D3UpDown.Value = am;
            ClearOutputBox();
        }

        /// <summary>
        /// 「計算」ボタンのClickイベントハンドラ
        /// </summary>
        private void CalBtn_Click(object sender, EventArgs e)
        {
            // Inputs are converted to double so Math.Sqrt can be used; ta1 is when acceleration
            // stops and ta2 when deceleration starts, both measured from the start of the move.
            double t, d, s, a, ta1, ta2;
            if (TBtn.Checked)
            {
                // 移動時間
                d = (double)D1UpDown.Value;
                s = (double)D2UpDown.Value;
                a = (double)D3UpDown.Value;
                // s²/a is the distance covered accelerating to s and braking back to zero; at or
                // below it the speed limit is never reached and the profile is a triangle. Example
                // d=1000, s=1000, a=980: 1000 ≤ 1020.4, so ta1 = √(1000/980) ≈ 1.0102 and t ≈
                // 2.0203.
                if (d <= (s * s) / a)
                {
                    ta1 = ta2 = Math.Sqrt(d / a);
                    t = 2 * ta1;
                }
                else
                {
                    // Trapezoid: accelerate for s/a, cruise the remainder at s, then brake for
                    // s/a. Example d=2000, s=1000, a=1000: ta1 = 1, t = (2000 − 1000)/1000 + 2 =
                    // 3, ta2 = 2.
                    ta1 = s / a;
                    t = (d - a * ta1 * ta1) / s + 2 * ta1;
                    ta2 = t - ta1;
                }
                OutputBox.Text = t.ToString("0.0000");
                T1Box.Text = ta1.ToString("0.0000");
                T2Box.Text = ta2.ToString("0.0000");
            }
            else if (DBtn.Checked)
            {
                // 移動距離
                t = (double)D1UpDown.Value;
                s = (double)D2UpDown.Value;
                a = (double)D3UpDown.Value;
                // The speed reached at t/2 would be a·t/2; if s allows that, the move is a
                // triangle with d = a(t/2)². Example t=3, s=1000, a=1000: 1000 < 1500, so the else
                // branch gives ta1 = 1, d = 1000 + 1·1000 = 2000, ta2 = 2.
                if (s >= a * t / 2)
                {
                    ta1 = ta2 = t / 2;
                    d = a * ta1 * ta1;
                }
                else
                {
                    ta1 = s / a;
                    d = a * ta1 * ta1 + (t - 2 * ta1) * s;
                    ta2 = t - ta1;
                }
                OutputBox.Text = d.ToString("0.0000");
                T1Box.Text = ta1.ToString("0.0000");
                T2Box.Text = ta2.ToString("0.0000");
            }
            else if (SBtn.Checked)
            {
                // 最大速度
                t = (double)D1UpDown.Value;
                d = (double)D2UpDown.Value;
                a = (double)D3UpDown.Value;
                // Solving d = s(t − s/a) gives s² − a·t·s + a·d = 0; the discriminant is
                // non-negative only while d ≤ a·t²/4, and the smaller root keeps ta1 ≤ t/2.
                // Example t=3, d=2000, a=1000: s = (3000 − 1000)/2 = 1000, t1 = 1, t2 = 2.
                if (d <= (a * t * t) / 4)
                {
                    s = (a * t - Math.Sqrt(a * a * t * t - 4 * a * d)) / 2;
                    ta1 = s / a;
                    ta2 = t - ta1;
                    OutputBox.Text = s.ToString("0.0000");
                    T1Box.Text = ta1.ToString("0.0000");
                    T2Box.Text = ta2.ToString("0.0000");
                }
                else
                {
                    // When d is too large, the shortest feasible time is the triangular one,
                    // √(4d/a); it is reported through the main form and the result boxes are left
                    // untouched.
                    double tt = Math.Sqrt(4 * d / a);
                    mainForm.ShowInfoMsg(tt.ToString("0.00000") + " s 以上の移動時間を入力してください");
                }
            }
            else if (ABtn.Checked)
            {
                // 加速度
                t = (double)D1UpDown.Value;
                d = (double)D2UpDown.Value;
                s = (double)D3UpDown.Value;
                // If d ≤ s·t/2, the triangle's peak speed 2d/t stays within s, so a = 4d/t².
                // Between s·t/2 and s·t a cruise is needed, and a = s²/(s·t − d) from d = s(t −
                // s/a). Example t=3, d=2000, s=1000: a = 1000000/1000 = 1000, t1 = 1, t2 = 2.
                if (d <= (s * t) / 2)
                {
                    a = 4 * d / (t * t);
                    ta1 = ta2 = t / 2;
                    OutputBox.Text = a.ToString("0.00000");
                    T1Box.Text = ta1.ToString("0.0000");
                    T2Box.Text = ta2.ToString("0.0000");
                }
                else if (d < (s * t))
                {
                    a = (s * s) / (s * t - d);
                    ta1 = s / a;
                    ta2 = t - ta1;
                    OutputBox.Text = a.ToString("0.0000");
                    T1Box.Text = ta1.ToString("0.0000");
                    T2Box.Text = ta2.ToString("0.0000");
                }
                else
                {
                    // At d ≥ s·t even reaching s instantly cannot cover d, so d/s is reported as a
                    // bound that t must exceed; the strict < above keeps s·t − d from being zero.
                    double tt = d / s;
                    mainForm.ShowInfoMsg(tt.ToString("0.0000") + " s より長い移動時間を入力してください");
                }
            }
        }

        /// <summary>
        /// 「移動時間」ラジオボタンのCheckedChangedイベントハンドラ
        /// </summary>
		private void TBtn_CheckedChanged(object sender, System.EventArgs e)
        {
            TDSABtn_CheckedChanged();
        }

        /// <summary>
        /// 「移動距離」ラジオボタンのCheckedChangedイベントハンドラ
        /// </summary>
		private void DBtn_CheckedChanged(object sender, System.EventArgs e)
        {
            TDSABtn_CheckedChanged();
        }

        /// <summary>
        /// 「最大速度」ラジオボタンのCheckedChangedイベントハンドラ
        /// </summary>
		private void SBtn_CheckedChanged(object sender, System.EventArgs e)
        {
            TDSABtn_CheckedChanged();
        }

        /// <summary>
        /// 「加速度」ラジオボタンのCheckedChangedイベントハンドラ
        /// </summary>
		private void ABtn_CheckedChanged(object sender, System.EventArgs e)
        {
            TDSABtn_CheckedChanged();
        }

		/// <summary>
		/// Every radio button's handler calls this, so one switch can run it more than once; it
		/// rebuilds the layout from the first checked button in the order T, D, S, A, so a repeat
		/// gives the same result.
		/// </summary>
		private void TDSABtn_CheckedChanged()
        {
            // In each mode the slot order matches the order CalBtn_Click reads them: here D1 is
            // distance, D2 speed and D3 acceleration.
            if (TBtn.Checked)
            {
                OutputLB.Text = "移動時間";
                OutputUnit.Text = "s";
                D1LB.Text = "移動距離";
                D2LB.Text = "最大速度";
                D3LB.Text = "加速度";
                D1Unit.Text = "mm";
                D2Unit.Text = "mm/s";
                D3Unit.Text = "mm/s/s";
                D1UpDown.Minimum = dmin;
                D1UpDown.Maximum = dmax;
                D1UpDown.DecimalPlaces = DDP;
                D1UpDown.Increment = DInc;
                D1UpDown.Value = dm;
                D2UpDown.Minimum = smin;
                D2UpDown.Maximum = smax;
                D2UpDown.DecimalPlaces = SDP;
                D2UpDown.Increment = SInc;
                D2UpDown.Value = sm;
                D3UpDown.Minimum = amin;
                D3UpDown.Maximum = amax;
                D3UpDown.DecimalPlaces = ADP;
                D3UpDown.Increment = AInc;
                D3UpDown.Value = am;
            }
            else if (DBtn.Checked)
            {
                OutputLB.Text = "移動距離";
                OutputUnit.Text = "mm";
                D1LB.Text = "移動時間";
                D2LB.Text = "最大速度";
                D3LB.Text = "加速度";
                D1Unit.Text = "s";
                D2Unit.Text = "mm/s";
                D3Unit.Text = "mm/s/s";
                D1UpDown.Minimum = tmin;
                D1UpDown.Maximum = tmax;
                D1UpDown.DecimalPlaces = TDP;
                D1UpDown.Increment = TInc;
                D1UpDown.Value = tm;
                D2UpDown.Minimum = smin;
                D2UpDown.Maximum = smax;
                D2UpDown.DecimalPlaces = SDP;
                D2UpDown.Increment = SInc;
                D2UpDown.Value = sm;
                D3UpDown.Minimum = amin;
                D3UpDown.Maximum = amax;
                D3UpDown.DecimalPlaces = ADP;
                D3UpDown.Increment = AInc;
                D3UpDown.Value = am;
            }
            else if (SBtn.Checked)
            {
                OutputLB.Text = "最大速度";
                OutputUnit.Text = "mm/s";
                D1LB.Text = "移動時間";
                D2LB.Text = "移動距離";
                D3LB.Text = "加速度";
                D1Unit.Text = "s";
                D2Unit.Text = "mm";
                D3Unit.Text = "mm/s/s";
                D1UpDown.Minimum = tmin;
                D1UpDown.Maximum = tmax;
                D1UpDown.DecimalPlaces = TDP;
                D1UpDown.Increment = TInc;
                D1UpDown.Value = tm;
                D2UpDown.Minimum = dmin;
                D2UpDown.Maximum = dmax;
                D2UpDown.DecimalPlaces = DDP;
                D2UpDown.Increment = DInc;
                D2UpDown.Value = dm;
                D3UpDown.Minimum = amin;
                D3UpDown.Maximum = amax;
                D3UpDown.DecimalPlaces = ADP;
                D3UpDown.Increment = AInc;
                D3UpDown.Value = am;
            }
            else if (ABtn.Checked)
            {
                OutputLB.Text = "加速度";
                OutputUnit.Text = "mm/s/s";
                D1LB.Text = "移動時間";
                D2LB.Text = "移動距離";
                D3LB.Text = "最大速度";
                D1Unit.Text = "s";
                D2Unit.Text = "mm";
                D3Unit.Text = "mm/s";
                D1UpDown.Minimum = tmin;
                D1UpDown.Maximum = tmax;
                D1UpDown.DecimalPlaces = TDP;
                D1UpDown.Increment = TInc;
                D1UpDown.Value = tm;
                D2UpDown.Minimum = dmin;
                D2UpDown.Maximum = dmax;
                D2UpDown.DecimalPlaces = DDP;
                D2UpDown.Increment = DInc;
                D2UpDown.Value = dm;
                D3UpDown.Minimum = smin;
                D3UpDown.Maximum = smax;
                D3UpDown.DecimalPlaces = SDP;
                D3UpDown.Increment = SInc;
                D3UpDown.Value = sm;
            }
            // Each Value assignment above that changes a value also raises ValueChanged, which
            // clears the results; this call covers switches where no value actually changed.
            ClearOutputBox();
        }

        /// <summary>
		/// D1UpDownのValueChangedイベントハンドラ
        /// </summary>
		private void D1UpDown_ValueChanged(object sender, System.EventArgs e)
        {           
            // Any edit makes the displayed result stale, so the boxes stay empty until the
            // calculate button is pressed again.
            ClearOutputBox();
        }

        /// <summary>
		/// D2UpDownのValueChangedイベントハンドラ
        /// </summary>
		private void D2UpDown_ValueChanged(object sender, System.EventArgs e)
        {            
            ClearOutputBox();
        }

        /// <summary>
		/// D3UpDownのValueChangedイベントハンドラ
        /// </summary>
		private void D3UpDown_ValueChanged(object sender, System.EventArgs e)
        {
            ClearOutputBox();
        }

		/// <summary>
		/// Empties the three result boxes; called from Load, on mode switches and on every spin box
		/// change.
		/// </summary>
		private void ClearOutputBox()
        {
            OutputBox.Text = "";
            T1Box.Text = "";
            T2Box.Text = "";
        }
    }
}
