/*
 * Dialog that, once shown, calls the main form's SetToDefaultPmt with the receive-thread flag
 * raised around it, then closes itself.
 */
using System;
using System.Windows.Forms;

namespace PAterm
{
    public partial class SetDefault : Form
    {
        private MainForm mainForm;

        public SetDefault(MainForm mForm)
        {
            mainForm = mForm;
            InitializeComponent();
        }

        private void SetDefault_Shown(object sender, EventArgs e)
        {
            // Repaints now so the dialog is visible before the blocking call below runs on the UI
            // thread.
            Refresh();

            mainForm.bDisableRxThread = true;       // 受信スレッド停止
            mainForm.SetToDefaultPmt();
            mainForm.bDisableRxThread = false;      // 受信スレッド再開

            Close();
        }
    }
}
