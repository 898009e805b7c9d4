/*
 * Message dialog showing Yes/No buttons or a single OK button, chosen by a public flag when the
 * message is set.
 */
using System;
using System.Windows.Forms;

namespace PAterm
{
    public partial class YesNoForm : Form
    {
        public bool bInfoMSG;       // true:OKボタンのみ表示 false:はい/いいえボタン表示

        public YesNoForm()
        {
            bInfoMSG = false;
            InitializeComponent();
        }

        // 確認メッセージの設定
        public void SetConfirmingMessage(string msg)
        {
            MsgLB.Text = msg;

            // bInfoMSG is read only here, so set it before calling this.
            YesBtn.Visible = !bInfoMSG;
            NoBtn.Visible = !bInfoMSG;
            OkBtn.Visible = bInfoMSG;
        }
    }
}
