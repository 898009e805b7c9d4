namespace PAterm
{
    partial class TimerSetForm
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
            this.T1LB = new System.Windows.Forms.Label();
            this.T1UpDown = new System.Windows.Forms.NumericUpDown();
            this.T2LB = new System.Windows.Forms.Label();
            this.T2UpDown = new System.Windows.Forms.NumericUpDown();
            this.T3LB = new System.Windows.Forms.Label();
            this.T3UpDown = new System.Windows.Forms.NumericUpDown();
            this.T4LB = new System.Windows.Forms.Label();
            this.T4UpDown = new System.Windows.Forms.NumericUpDown();
            this.T5LB = new System.Windows.Forms.Label();
            this.T5UpDown = new System.Windows.Forms.NumericUpDown();
            this.T6LB = new System.Windows.Forms.Label();
            this.T6UpDown = new System.Windows.Forms.NumericUpDown();
            this.T7LB = new System.Windows.Forms.Label();
            this.T7UpDown = new System.Windows.Forms.NumericUpDown();
            this.T8LB = new System.Windows.Forms.Label();
            this.T8UpDown = new System.Windows.Forms.NumericUpDown();
            this.UnitLB = new System.Windows.Forms.Label();
            this.OkBtn = new System.Windows.Forms.Button();
            this.CancelBtn = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.T1UpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.T2UpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.T3UpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.T4UpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.T5UpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.T6UpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.T7UpDown)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.T8UpDown)).BeginInit();
            this.SuspendLayout();
            // 
            // T1LB
            // 
            this.T1LB.ForeColor = System.Drawing.Color.Black;
            this.T1LB.Location = new System.Drawing.Point(20, 42);
            this.T1LB.Name = "T1LB";
            this.T1LB.Size = new System.Drawing.Size(30, 16);
            this.T1LB.TabIndex = 0;
            this.T1LB.Text = "T1";
            // 
            // T1UpDown
            // 
            this.T1UpDown.Location = new System.Drawing.Point(55, 40);
            this.T1UpDown.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.T1UpDown.Name = "T1UpDown";
            this.T1UpDown.Size = new System.Drawing.Size(80, 19);
            this.T1UpDown.TabIndex = 1;
            // 
            // T2LB
            // 
            this.T2LB.ForeColor = System.Drawing.Color.Black;
            this.T2LB.Location = new System.Drawing.Point(20, 72);
            this.T2LB.Name = "T2LB";
            this.T2LB.Size = new System.Drawing.Size(30, 16);
            this.T2LB.TabIndex = 2;
            this.T2LB.Text = "T2";
            // 
            // T2UpDown
            // 
            this.T2UpDown.Location = new System.Drawing.Point(55, 70);
            this.T2UpDown.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.T2UpDown.Name = "T2UpDown";
            this.T2UpDown.Size = new System.Drawing.Size(80, 19);
            this.T2UpDown.TabIndex = 3;
            // 
            // T3LB
            // 
            this.T3LB.ForeColor = System.Drawing.Color.Black;
            this.T3LB.Location = new System.Drawing.Point(20, 102);
            this.T3LB.Name = "T3LB";
            this.T3LB.Size = new System.Drawing.Size(30, 16);
            this.T3LB.TabIndex = 4;
            this.T3LB.Text = "T3";
            // 
            // T3UpDown
            // 
            this.T3UpDown.Location = new System.Drawing.Point(55, 100);
            this.T3UpDown.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.T3UpDown.Name = "T3UpDown";
            this.T3UpDown.Size = new System.Drawing.Size(80, 19);
            this.T3UpDown.TabIndex = 5;
            // 
            // T4LB
            // 
            this.T4LB.ForeColor = System.Drawing.Color.Black;
            this.T4LB.Location = new System.Drawing.Point(20, 132);
            this.T4LB.Name = "T4LB";
            this.T4LB.Size = new System.Drawing.Size(30, 16);
            this.T4LB.TabIndex = 6;
            this.T4LB.Text = "T4";
            // 
            // T4UpDown
            // 
            this.T4UpDown.Location = new System.Drawing.Point(55, 130);
            this.T4UpDown.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.T4UpDown.Name = "T4UpDown";
            this.T4UpDown.Size = new System.Drawing.Size(80, 19);
            this.T4UpDown.TabIndex = 7;
            // 
            // T5LB
            // 
            this.T5LB.ForeColor = System.Drawing.Color.Black;
            this.T5LB.Location = new System.Drawing.Point(180, 42);
            this.T5LB.Name = "T5LB";
            this.T5LB.Size = new System.Drawing.Size(30, 16);
            this.T5LB.TabIndex = 8;
            this.T5LB.Text = "T5";
            // 
            // T5UpDown
            // 
            this.T5UpDown.Location = new System.Drawing.Point(215, 40);
            this.T5UpDown.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.T5UpDown.Name = "T5UpDown";
            this.T5UpDown.Size = new System.Drawing.Size(80, 19);
            this.T5UpDown.TabIndex = 9;
            // 
            // T6LB
            // 
            this.T6LB.ForeColor = System.Drawing.Color.Black;
            this.T6LB.Location = new System.Drawing.Point(180, 72);
            this.T6LB.Name = "T6LB";
            this.T6LB.Size = new System.Drawing.Size(30, 16);
            this.T6LB.TabIndex = 10;
            this.T6LB.Text = "T6";
            // 
            // T6UpDown
            // 
            this.T6UpDown.Location = new System.Drawing.Point(215, 70);
            this.T6UpDown.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.T6UpDown.Name = "T6UpDown";
            this.T6UpDown.Size = new System.Drawing.Size(80, 19);
            this.T6UpDown.TabIndex = 11;
            // 
            // T7LB
            // 
            this.T7LB.ForeColor = System.Drawing.Color.Black;
            this.T7LB.Location = new System.Drawing.Point(180, 102);
            this.T7LB.Name = "T7LB";
            this.T7LB.Size = new System.Drawing.Size(30, 16);
            this.T7LB.TabIndex = 12;
            this.T7LB.Text = "T7";
            // 
            // T7UpDown
            // 
            this.T7UpDown.Location = new System.Drawing.Point(215, 100);
            this.T7UpDown.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.T7UpDown.Name = "T7UpDown";
            this.T7UpDown.Size = new System.Drawing.Size(80, 19);
            this.T7UpDown.TabIndex = 13;
            // 
            // T8LB
            // 
            this.T8LB.ForeColor = System.Drawing.Color.Black;
            this.T8LB.Location = new System.Drawing.Point(180, 132);
            this.T8LB.Name = "T8LB";
            this.T8LB.Size = new System.Drawing.Size(30, 16);
            this.T8LB.TabIndex = 14;
            this.T8LB.Text = "T8";
            // 
            // T8UpDown
            // 
            this.T8UpDown.Location = new System.Drawing.Point(215, 130);
            this.T8UpDown.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.T8UpDown.Name = "T8UpDown";
            this.T8UpDown.Size = new System.Drawing.Size(80, 19);
            this.T8UpDown.TabIndex = 15;
            // 
            // UnitLB
            // 
            this.UnitLB.ForeColor = System.Drawing.Color.Black;
            this.UnitLB.Location = new System.Drawing.Point(255, 14);
            this.UnitLB.Name = "UnitLB";
            this.UnitLB.Size = new System.Drawing.Size(60, 16);
            this.UnitLB.TabIndex = 16;
            this.UnitLB.Text = "×10ms";
            this.UnitLB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // OkBtn
            // 
            this.OkBtn.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.OkBtn.ForeColor = System.Drawing.Color.Black;
            this.OkBtn.Location = new System.Drawing.Point(20, 170);
            this.OkBtn.Name = "OkBtn";
            this.OkBtn.Size = new System.Drawing.Size(90, 33);
            this.OkBtn.TabIndex = 17;
            this.OkBtn.Text = "OK";
            this.OkBtn.UseVisualStyleBackColor = true;
            this.OkBtn.Click += new System.EventHandler(this.OkBtn_Click);
            // 
            // CancelBtn
            // 
            this.CancelBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CancelBtn.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CancelBtn.ForeColor = System.Drawing.Color.Black;
            this.CancelBtn.Location = new System.Drawing.Point(225, 170);
            this.CancelBtn.Name = "CancelBtn";
            this.CancelBtn.Size = new System.Drawing.Size(90, 33);
            this.CancelBtn.TabIndex = 18;
            this.CancelBtn.Text = "キャンセル";
            this.CancelBtn.UseVisualStyleBackColor = true;
            this.CancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
            // 
            // TimerSetForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.ClientSize = new System.Drawing.Size(335, 220);
            this.ControlBox = false;
            this.Controls.Add(this.T1LB);
            this.Controls.Add(this.T1UpDown);
            this.Controls.Add(this.T2LB);
            this.Controls.Add(this.T2UpDown);
            this.Controls.Add(this.T3LB);
            this.Controls.Add(this.T3UpDown);
            this.Controls.Add(this.T4LB);
            this.Controls.Add(this.T4UpDown);
            this.Controls.Add(this.T5LB);
            this.Controls.Add(this.T5UpDown);
            this.Controls.Add(this.T6LB);
            this.Controls.Add(this.T6UpDown);
            this.Controls.Add(this.T7LB);
            this.Controls.Add(this.T7UpDown);
            this.Controls.Add(this.T8LB);
            this.Controls.Add(this.T8UpDown);
            this.Controls.Add(this.UnitLB);
            this.Controls.Add(this.OkBtn);
            this.Controls.Add(this.CancelBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "TimerSetForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "タイマー設定";
            this.Load += new System.EventHandler(this.TimerSetForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.T1UpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.T2UpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.T3UpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.T4UpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.T5UpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.T6UpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.T7UpDown)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.T8UpDown)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label T1LB;
        public System.Windows.Forms.NumericUpDown T1UpDown;
        private System.Windows.Forms.Label T2LB;
        public System.Windows.Forms.NumericUpDown T2UpDown;
        private System.Windows.Forms.Label T3LB;
        public System.Windows.Forms.NumericUpDown T3UpDown;
        private System.Windows.Forms.Label T4LB;
        public System.Windows.Forms.NumericUpDown T4UpDown;
        private System.Windows.Forms.Label T5LB;
        public System.Windows.Forms.NumericUpDown T5UpDown;
        private System.Windows.Forms.Label T6LB;
        public System.Windows.Forms.NumericUpDown T6UpDown;
        private System.Windows.Forms.Label T7LB;
        public System.Windows.Forms.NumericUpDown T7UpDown;
        private System.Windows.Forms.Label T8LB;
        public System.Windows.Forms.NumericUpDown T8UpDown;
        private System.Windows.Forms.Label UnitLB;
        private System.Windows.Forms.Button OkBtn;
        private System.Windows.Forms.Button CancelBtn;
    }
}
