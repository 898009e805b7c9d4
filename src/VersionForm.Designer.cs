namespace PAterm
{
    partial class VersionForm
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
            this.ProductLB = new System.Windows.Forms.Label();
            this.VersionLB = new System.Windows.Forms.Label();
            this.OkBtn = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // ProductLB
            // 
            this.ProductLB.Font = new System.Drawing.Font("MS UI Gothic", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.ProductLB.ForeColor = System.Drawing.Color.Black;
            this.ProductLB.Location = new System.Drawing.Point(20, 20);
            this.ProductLB.Name = "ProductLB";
            this.ProductLB.Size = new System.Drawing.Size(240, 24);
            this.ProductLB.TabIndex = 0;
            this.ProductLB.Text = "PA Term";
            this.ProductLB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // VersionLB
            // 
            this.VersionLB.ForeColor = System.Drawing.Color.Black;
            this.VersionLB.Location = new System.Drawing.Point(20, 52);
            this.VersionLB.Name = "VersionLB";
            this.VersionLB.Size = new System.Drawing.Size(240, 16);
            this.VersionLB.TabIndex = 1;
            this.VersionLB.Text = "Version";
            this.VersionLB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // OkBtn
            // 
            this.OkBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.OkBtn.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.OkBtn.ForeColor = System.Drawing.Color.Black;
            this.OkBtn.Location = new System.Drawing.Point(106, 84);
            this.OkBtn.Name = "OkBtn";
            this.OkBtn.Size = new System.Drawing.Size(68, 33);
            this.OkBtn.TabIndex = 2;
            this.OkBtn.Text = "OK";
            this.OkBtn.UseVisualStyleBackColor = true;
            // 
            // VersionForm
            // 
            this.AcceptButton = this.OkBtn;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.ClientSize = new System.Drawing.Size(280, 135);
            this.Controls.Add(this.ProductLB);
            this.Controls.Add(this.VersionLB);
            this.Controls.Add(this.OkBtn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VersionForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "バージョン情報";
            this.Load += new System.EventHandler(this.VersionForm_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label ProductLB;
        private System.Windows.Forms.Label VersionLB;
        private System.Windows.Forms.Button OkBtn;
    }
}
