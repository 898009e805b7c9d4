namespace PAterm
{
    partial class MachineInfoForm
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
            this.TypeTitleLB = new System.Windows.Forms.Label();
            this.TypeLB = new System.Windows.Forms.Label();
            this.MaxStrokeTitleLB = new System.Windows.Forms.Label();
            this.MaxStrokeLB = new System.Windows.Forms.Label();
            this.MaxStrokeUnitLB = new System.Windows.Forms.Label();
            this.MaxSpdTitleLB = new System.Windows.Forms.Label();
            this.MaxSpdLB = new System.Windows.Forms.Label();
            this.MaxSpdUnitLB = new System.Windows.Forms.Label();
            this.MaxAccTitleLB = new System.Windows.Forms.Label();
            this.MaxAccLB = new System.Windows.Forms.Label();
            this.MaxAccUnitLB = new System.Windows.Forms.Label();
            this.CloseBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // TypeTitleLB
            // 
            this.TypeTitleLB.ForeColor = System.Drawing.Color.Black;
            this.TypeTitleLB.Location = new System.Drawing.Point(20, 20);
            this.TypeTitleLB.Name = "TypeTitleLB";
            this.TypeTitleLB.Size = new System.Drawing.Size(100, 20);
            this.TypeTitleLB.TabIndex = 0;
            this.TypeTitleLB.Text = "機種";
            this.TypeTitleLB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // TypeLB
            // 
            this.TypeLB.BackColor = System.Drawing.Color.White;
            this.TypeLB.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.TypeLB.ForeColor = System.Drawing.Color.Black;
            this.TypeLB.Location = new System.Drawing.Point(125, 20);
            this.TypeLB.Name = "TypeLB";
            this.TypeLB.Size = new System.Drawing.Size(100, 20);
            this.TypeLB.TabIndex = 1;
            this.TypeLB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MaxStrokeTitleLB
            // 
            this.MaxStrokeTitleLB.ForeColor = System.Drawing.Color.Black;
            this.MaxStrokeTitleLB.Location = new System.Drawing.Point(20, 50);
            this.MaxStrokeTitleLB.Name = "MaxStrokeTitleLB";
            this.MaxStrokeTitleLB.Size = new System.Drawing.Size(100, 20);
            this.MaxStrokeTitleLB.TabIndex = 2;
            this.MaxStrokeTitleLB.Text = "最大ストローク";
            this.MaxStrokeTitleLB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // MaxStrokeLB
            // 
            this.MaxStrokeLB.BackColor = System.Drawing.Color.White;
            this.MaxStrokeLB.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MaxStrokeLB.ForeColor = System.Drawing.Color.Black;
            this.MaxStrokeLB.Location = new System.Drawing.Point(125, 50);
            this.MaxStrokeLB.Name = "MaxStrokeLB";
            this.MaxStrokeLB.Size = new System.Drawing.Size(100, 20);
            this.MaxStrokeLB.TabIndex = 3;
            this.MaxStrokeLB.Text = "0";
            this.MaxStrokeLB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MaxStrokeUnitLB
            // 
            this.MaxStrokeUnitLB.ForeColor = System.Drawing.Color.Black;
            this.MaxStrokeUnitLB.Location = new System.Drawing.Point(230, 50);
            this.MaxStrokeUnitLB.Name = "MaxStrokeUnitLB";
            this.MaxStrokeUnitLB.Size = new System.Drawing.Size(50, 20);
            this.MaxStrokeUnitLB.TabIndex = 4;
            this.MaxStrokeUnitLB.Text = "mm";
            this.MaxStrokeUnitLB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // MaxSpdTitleLB
            // 
            this.MaxSpdTitleLB.ForeColor = System.Drawing.Color.Black;
            this.MaxSpdTitleLB.Location = new System.Drawing.Point(20, 80);
            this.MaxSpdTitleLB.Name = "MaxSpdTitleLB";
            this.MaxSpdTitleLB.Size = new System.Drawing.Size(100, 20);
            this.MaxSpdTitleLB.TabIndex = 5;
            this.MaxSpdTitleLB.Text = "最大速度";
            this.MaxSpdTitleLB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // MaxSpdLB
            // 
            this.MaxSpdLB.BackColor = System.Drawing.Color.White;
            this.MaxSpdLB.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MaxSpdLB.ForeColor = System.Drawing.Color.Black;
            this.MaxSpdLB.Location = new System.Drawing.Point(125, 80);
            this.MaxSpdLB.Name = "MaxSpdLB";
            this.MaxSpdLB.Size = new System.Drawing.Size(100, 20);
            this.MaxSpdLB.TabIndex = 6;
            this.MaxSpdLB.Text = "0";
            this.MaxSpdLB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MaxSpdUnitLB
            // 
            this.MaxSpdUnitLB.ForeColor = System.Drawing.Color.Black;
            this.MaxSpdUnitLB.Location = new System.Drawing.Point(230, 80);
            this.MaxSpdUnitLB.Name = "MaxSpdUnitLB";
            this.MaxSpdUnitLB.Size = new System.Drawing.Size(50, 20);
            this.MaxSpdUnitLB.TabIndex = 7;
            this.MaxSpdUnitLB.Text = "mm/s";
            this.MaxSpdUnitLB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // MaxAccTitleLB
            // 
            this.MaxAccTitleLB.ForeColor = System.Drawing.Color.Black;
            this.MaxAccTitleLB.Location = new System.Drawing.Point(20, 110);
            this.MaxAccTitleLB.Name = "MaxAccTitleLB";
            this.MaxAccTitleLB.Size = new System.Drawing.Size(100, 20);
            this.MaxAccTitleLB.TabIndex = 8;
            this.MaxAccTitleLB.Text = "最大加速度";
            this.MaxAccTitleLB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // MaxAccLB
            // 
            this.MaxAccLB.BackColor = System.Drawing.Color.White;
            this.MaxAccLB.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.MaxAccLB.ForeColor = System.Drawing.Color.Black;
            this.MaxAccLB.Location = new System.Drawing.Point(125, 110);
            this.MaxAccLB.Name = "MaxAccLB";
            this.MaxAccLB.Size = new System.Drawing.Size(100, 20);
            this.MaxAccLB.TabIndex = 9;
            this.MaxAccLB.Text = "0";
            this.MaxAccLB.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // MaxAccUnitLB
            // 
            this.MaxAccUnitLB.ForeColor = System.Drawing.Color.Black;
            this.MaxAccUnitLB.Location = new System.Drawing.Point(230, 110);
            this.MaxAccUnitLB.Name = "MaxAccUnitLB";
            this.MaxAccUnitLB.Size = new System.Drawing.Size(50, 20);
            this.MaxAccUnitLB.TabIndex = 10;
            this.MaxAccUnitLB.Text = "mm/s/s";
            this.MaxAccUnitLB.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // CloseBtn
            // 
            this.CloseBtn.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.CloseBtn.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.CloseBtn.ForeColor = System.Drawing.Color.Black;
            this.CloseBtn.Location = new System.Drawing.Point(106, 145);
            this.CloseBtn.Name = "CloseBtn";
            this.CloseBtn.Size = new System.Drawing.Size(88, 33);
            this.CloseBtn.TabIndex = 11;
            this.CloseBtn.Text = "閉じる";
            this.CloseBtn.UseVisualStyleBackColor = true;
            // 
            // MachineInfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.CancelButton = this.CloseBtn;
            this.ClientSize = new System.Drawing.Size(300, 195);
            this.Controls.Add(this.TypeTitleLB);
            this.Controls.Add(this.TypeLB);
            this.Controls.Add(this.MaxStrokeTitleLB);
            this.Controls.Add(this.MaxStrokeLB);
            this.Controls.Add(this.MaxStrokeUnitLB);
            this.Controls.Add(this.MaxSpdTitleLB);
            this.Controls.Add(this.MaxSpdLB);
            this.Controls.Add(this.MaxSpdUnitLB);
            this.Controls.Add(this.MaxAccTitleLB);
            this.Controls.Add(this.MaxAccLB);
            this.Controls.Add(this.MaxAccUnitLB);
            this.Controls.Add(this.CloseBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MachineInfoForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "アクチュエータ情報";
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label TypeTitleLB;
        public System.Windows.Forms.Label TypeLB;
        private System.Windows.Forms.Label MaxStrokeTitleLB;
        public System.Windows.Forms.Label MaxStrokeLB;
        private System.Windows.Forms.Label MaxStrokeUnitLB;
        private System.Windows.Forms.Label MaxSpdTitleLB;
        public System.Windows.Forms.Label MaxSpdLB;
        private System.Windows.Forms.Label MaxSpdUnitLB;
        private System.Windows.Forms.Label MaxAccTitleLB;
        public System.Windows.Forms.Label MaxAccLB;
        private System.Windows.Forms.Label MaxAccUnitLB;
        private System.Windows.Forms.Button CloseBtn;
    }
}
