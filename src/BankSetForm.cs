/*
 * Shows a modal dialog where the user picks one cell setting (position, output, input, timer,
 * unused or delete) and hands the choice back through the public inCS field. On load, it selects
 * the first entry of each list and hides the output or input choice when that list has no items.
 * Each list-backed radio button's CheckedChanged handler enables only its own list. OK writes inCS
 * from the checked option and closes with DialogResult.OK. Cancel closes with DialogResult.Cancel
 * and leaves inCS empty.
 */
using System;
using System.Windows.Forms;

namespace PAterm
{
    public partial class BankSetForm : Form
    {
        /// <summary>
        /// The caller reads this after OK: the selected list text, "N/A" for the unused option, or
        /// empty for delete; it stays empty after Cancel.
        /// </summary>
        public string inCS;

        public BankSetForm()
        {
            inCS = "";
            InitializeComponent();
        }

        private void PosSetForm_Load(object sender, EventArgs e)
        {
            PositionBtn.Checked = true;
            PositionBox.SelectedIndex = 0;

            // The designer fills these lists, so they are hidden only if their items are removed
            // before the form loads; SelectedIndex is set to 0 only when there are items, since an
            // empty list would reject it.
            if (OutputBox.Items.Count == 0)
            {
                OutputBox.Visible = false;
                OutputBtn.Visible = false;
            }            
            else
            {
                OutputBox.Visible = true;
                OutputBtn.Visible = true;
                OutputBox.SelectedIndex = 0;
            }

            if (InputBox.Items.Count == 0)
            {
                InputBox.Visible = false;
                InputBtn.Visible = false;
            }
            else
            {
                InputBox.Visible = true;
                InputBtn.Visible = true;
                InputBox.SelectedIndex = 0;
            }
            TimerBox.SelectedIndex = 0;
        }

        private void OkBtn_Click(object sender, EventArgs e)
        {
            // Radio buttons sharing one group box are mutually exclusive, so at most one branch
            // matches; with none checked, inCS becomes empty.
            if (PositionBtn.Checked == true)
            {
                inCS = PositionBox.Text;
            }
            else if (OutputBtn.Checked == true)
            {
                inCS = OutputBox.Text;
            }
            else if (InputBtn.Checked == true)
            {
                inCS = InputBox.Text;
            }
            else if (TimerBtn.Checked == true)
            {
                inCS = TimerBox.Text;
            }
            else if (NABtn.Checked == true)
            {
                inCS = "N/A";
            }
            else
            {
                inCS = "";
            }

            // Setting DialogResult before Close makes ShowDialog return OK to the caller.
            DialogResult = DialogResult.OK;
            Close();
        }

        private void CancelBtn_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void PositionBtn_CheckedChanged(object sender, EventArgs e)
        {
            if (PositionBtn.Checked == true)
            {
                PositionBox.Enabled = true;
            }
            else
            {
                PositionBox.Enabled = false;
            }
        }

        private void OutputBtn_CheckedChanged(object sender, EventArgs e)
        {
            if (OutputBtn.Checked == true)
            {
                OutputBox.Enabled = true;
            }
            else
            {
                OutputBox.Enabled = false;
            }
        }

        private void TimerBtn_CheckedChanged(object sender, EventArgs e)
        {
            if (TimerBtn.Checked == true)
            {
                TimerBox.Enabled = true;
            }
            else
            {
                TimerBox.Enabled = false;
            }
        }

        private void InputBtn_CheckedChanged(object sender, EventArgs e)
        {
            if (InputBtn.Checked == true)
            {
                InputBox.Enabled = true;
            }
            else
            {
                InputBox.Enabled = false;
            }

        }



    }
}
