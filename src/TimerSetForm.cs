/*
 * Timer settings dialog that the main form fills on load. OK has the main form apply the timer and
 * then refresh its timer list before the dialog closes with OK. Cancel closes without calling the
 * main form.
 */
using System;
using System.Windows.Forms;

namespace PAterm
{
    public partial class TimerSetForm : Form
    {
        private MainForm mainForm;

        public TimerSetForm(MainForm mForm)
        {
            mainForm = mForm;
            InitializeComponent();
        }

        private void TimerSetForm_Load(object sender, EventArgs e)
        {
            mainForm.SetupTimerForm();
        }

        private void OkBtn_Click(object sender, EventArgs e)
        {
            mainForm.SetMotorTimer();
            mainForm.RenewTimerList();

            DialogResult = DialogResult.OK;
            Close();
        }

        private void CancelBtn_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
