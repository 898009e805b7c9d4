namespace PAterm
{
    partial class BankSetForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.TimerBtn = new System.Windows.Forms.RadioButton();
            this.PositionBtn = new System.Windows.Forms.RadioButton();
            this.PositionBox = new System.Windows.Forms.ComboBox();
            this.OkBtn = new System.Windows.Forms.Button();
            this.CancelBtn = new System.Windows.Forms.Button();
            this.OutputBox = new System.Windows.Forms.ComboBox();
            this.OutputBtn = new System.Windows.Forms.RadioButton();
            this.groupBox = new System.Windows.Forms.GroupBox();
            this.NABtn = new System.Windows.Forms.RadioButton();
            this.BlankBtn = new System.Windows.Forms.RadioButton();
            this.InputBox = new System.Windows.Forms.ComboBox();
            this.InputBtn = new System.Windows.Forms.RadioButton();
            this.TimerBox = new System.Windows.Forms.ComboBox();
            this.groupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // TimerBtn
            // 
            this.TimerBtn.AutoSize = true;
            this.TimerBtn.BackColor = System.Drawing.Color.Transparent;
            this.TimerBtn.Location = new System.Drawing.Point(68, 111);
            this.TimerBtn.Name = "TimerBtn";
            this.TimerBtn.Size = new System.Drawing.Size(59, 16);
            this.TimerBtn.TabIndex = 3;
            this.TimerBtn.TabStop = true;
            this.TimerBtn.Text = "タイマー";
            this.TimerBtn.UseVisualStyleBackColor = false;
            this.TimerBtn.CheckedChanged += new System.EventHandler(this.TimerBtn_CheckedChanged);
            // 
            // PositionBtn
            // 
            this.PositionBtn.AutoSize = true;
            this.PositionBtn.BackColor = System.Drawing.Color.Transparent;
            this.PositionBtn.Checked = true;
            this.PositionBtn.Location = new System.Drawing.Point(68, 27);
            this.PositionBtn.Name = "PositionBtn";
            this.PositionBtn.Size = new System.Drawing.Size(71, 16);
            this.PositionBtn.TabIndex = 0;
            this.PositionBtn.TabStop = true;
            this.PositionBtn.Text = "位置番号";
            this.PositionBtn.UseVisualStyleBackColor = false;
            this.PositionBtn.CheckedChanged += new System.EventHandler(this.PositionBtn_CheckedChanged);
            // 
            // PositionBox
            // 
            this.PositionBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.PositionBox.ForeColor = System.Drawing.Color.Black;
            this.PositionBox.FormattingEnabled = true;
            this.PositionBox.Items.AddRange(new object[] {
            "P1",
            "P2",
            "P3",
            "P4",
            "P5",
            "P6",
            "P7"});
            this.PositionBox.Location = new System.Drawing.Point(145, 26);
            this.PositionBox.Name = "PositionBox";
            this.PositionBox.Size = new System.Drawing.Size(50, 20);
            this.PositionBox.TabIndex = 5;
            // 
            // OkBtn
            // 
            this.OkBtn.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.OkBtn.ForeColor = System.Drawing.Color.Black;
            this.OkBtn.Location = new System.Drawing.Point(23, 257);
            this.OkBtn.Name = "OkBtn";
            this.OkBtn.Size = new System.Drawing.Size(68, 33);
            this.OkBtn.TabIndex = 1;
            this.OkBtn.Text = "OK";
            this.OkBtn.UseVisualStyleBackColor = true;
            this.OkBtn.Click += new System.EventHandler(this.OkBtn_Click);
            // 
            // CancelBtn
            // 
            this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelBtn.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CancelBtn.ForeColor = System.Drawing.Color.Black;
            this.CancelBtn.Location = new System.Drawing.Point(225, 257);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new System.Drawing.Size(68, 33);
            this.CancelBtn.TabIndex = 2;
            this.CancelBtn.Text = "Cancel";
            this.CancelBtn.UseVisualStyleBackColor = true;
            this.CancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
            // 
            // OutputBox
            // 
            this.OutputBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.OutputBox.Enabled = false;
            this.OutputBox.ForeColor = System.Drawing.Color.Black;
            this.OutputBox.FormattingEnabled = true;
            this.OutputBox.Items.AddRange(new object[] {
            "ON1",
            "ON2",
            "OFF1",
            "OFF2"});
            this.OutputBox.Location = new System.Drawing.Point(145, 54);
            this.OutputBox.Name = "OutputBox";
            this.OutputBox.Size = new System.Drawing.Size(50, 20);
            this.OutputBox.TabIndex = 6;
            // 
            // OutputBtn
            // 
            this.OutputBtn.AutoSize = true;
            this.OutputBtn.BackColor = System.Drawing.Color.Transparent;
            this.OutputBtn.Location = new System.Drawing.Point(68, 55);
            this.OutputBtn.Name = "OutputBtn";
            this.OutputBtn.Size = new System.Drawing.Size(47, 16);
            this.OutputBtn.TabIndex = 1;
            this.OutputBtn.TabStop = true;
            this.OutputBtn.Text = "出力";
            this.OutputBtn.UseVisualStyleBackColor = false;
            this.OutputBtn.CheckedChanged += new System.EventHandler(this.OutputBtn_CheckedChanged);
            // 
            // groupBox
            // 
            this.groupBox.Controls.Add(this.NABtn);
            this.groupBox.Controls.Add(this.BlankBtn);
            this.groupBox.Controls.Add(this.InputBox);
            this.groupBox.Controls.Add(this.InputBtn);
            this.groupBox.Controls.Add(this.TimerBox);
            this.groupBox.Controls.Add(this.PositionBox);
            this.groupBox.Controls.Add(this.TimerBtn);
            this.groupBox.Controls.Add(this.OutputBtn);
            this.groupBox.Controls.Add(this.OutputBox);
            this.groupBox.Controls.Add(this.PositionBtn);
            this.groupBox.ForeColor = System.Drawing.Color.Black;
            this.groupBox.Location = new System.Drawing.Point(23, 24);
            this.groupBox.Name = "groupBox";
            this.groupBox.Size = new System.Drawing.Size(270, 213);
            this.groupBox.TabIndex = 0;
            this.groupBox.TabStop = false;
            this.groupBox.Text = "セル設定";
            // 
            // NABtn
            // 
            this.NABtn.AutoSize = true;
            this.NABtn.BackColor = System.Drawing.Color.Transparent;
            this.NABtn.Location = new System.Drawing.Point(68, 139);
            this.NABtn.Name = "NABtn";
            this.NABtn.Size = new System.Drawing.Size(59, 16);
            this.NABtn.TabIndex = 4;
            this.NABtn.TabStop = true;
            this.NABtn.Text = "未使用";
            this.NABtn.UseVisualStyleBackColor = false;
            // 
            // BlankBtn
            // 
            this.BlankBtn.AutoSize = true;
            this.BlankBtn.BackColor = System.Drawing.Color.Transparent;
            this.BlankBtn.Location = new System.Drawing.Point(68, 167);
            this.BlankBtn.Name = "BlankBtn";
            this.BlankBtn.Size = new System.Drawing.Size(47, 16);
            this.BlankBtn.TabIndex = 4;
            this.BlankBtn.TabStop = true;
            this.BlankBtn.Text = "削除";
            this.BlankBtn.UseVisualStyleBackColor = false;
            // 
            // InputBox
            // 
            this.InputBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.InputBox.Enabled = false;
            this.InputBox.ForeColor = System.Drawing.Color.Black;
            this.InputBox.FormattingEnabled = true;
            this.InputBox.Items.AddRange(new object[] {
            "IN1",
            "IN2"});
            this.InputBox.Location = new System.Drawing.Point(145, 82);
            this.InputBox.Name = "InputBox";
            this.InputBox.Size = new System.Drawing.Size(50, 20);
            this.InputBox.TabIndex = 7;
            // 
            // InputBtn
            // 
            this.InputBtn.AutoSize = true;
            this.InputBtn.BackColor = System.Drawing.Color.Transparent;
            this.InputBtn.Location = new System.Drawing.Point(68, 83);
            this.InputBtn.Name = "InputBtn";
            this.InputBtn.Size = new System.Drawing.Size(47, 16);
            this.InputBtn.TabIndex = 2;
            this.InputBtn.TabStop = true;
            this.InputBtn.Text = "入力";
            this.InputBtn.UseVisualStyleBackColor = false;
            this.InputBtn.CheckedChanged += new System.EventHandler(this.InputBtn_CheckedChanged);
            // 
            // TimerBox
            // 
            this.TimerBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.TimerBox.Enabled = false;
            this.TimerBox.ForeColor = System.Drawing.Color.Black;
            this.TimerBox.FormattingEnabled = true;
            this.TimerBox.Items.AddRange(new object[] {
            "T1",
            "T2",
            "T3",
            "T4",
            "T5",
            "T6",
            "T7",
            "T8"});
            this.TimerBox.Location = new System.Drawing.Point(145, 110);
            this.TimerBox.Name = "TimerBox";
            this.TimerBox.Size = new System.Drawing.Size(50, 20);
            this.TimerBox.TabIndex = 8;
            // 
            // BankSetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.ClientSize = new System.Drawing.Size(317, 315);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox);
            this.Controls.Add(this.OkBtn);
            this.Controls.Add(this.CancelBtn);
            this.Name = "BankSetForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "簡易プログラム設定";
            this.Load += new System.EventHandler(this.PosSetForm_Load);
            this.groupBox.ResumeLayout(false);
            this.groupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button OkBtn;
        private System.Windows.Forms.Button CancelBtn;
        private System.Windows.Forms.RadioButton TimerBtn;
        private System.Windows.Forms.RadioButton PositionBtn;
        private System.Windows.Forms.ComboBox PositionBox;
        public System.Windows.Forms.ComboBox OutputBox;
        private System.Windows.Forms.RadioButton OutputBtn;
        private System.Windows.Forms.GroupBox groupBox;
        private System.Windows.Forms.ComboBox TimerBox;
        private System.Windows.Forms.RadioButton InputBtn;
        public System.Windows.Forms.ComboBox InputBox;
        private System.Windows.Forms.RadioButton BlankBtn;
        private System.Windows.Forms.RadioButton NABtn;


    }
}
