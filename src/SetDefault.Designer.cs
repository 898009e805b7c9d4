namespace PAterm
{
    partial class SetDefault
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
            this.MsgLB = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // MsgLB
            // 
            this.MsgLB.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.MsgLB.ForeColor = System.Drawing.Color.Black;
            this.MsgLB.Location = new System.Drawing.Point(20, 20);
            this.MsgLB.Name = "MsgLB";
            this.MsgLB.Size = new System.Drawing.Size(300, 50);
            this.MsgLB.TabIndex = 0;
            this.MsgLB.Text = "出荷状態に戻しています。\r\nしばらくお待ちください。";
            this.MsgLB.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // SetDefault
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Silver;
            this.ClientSize = new System.Drawing.Size(340, 90);
            this.ControlBox = false;
            this.Controls.Add(this.MsgLB);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "SetDefault";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "出荷状態に戻す";
            this.Shown += new System.EventHandler(this.SetDefault_Shown);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label MsgLB;
    }
}
