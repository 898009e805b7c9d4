/*
 * Dialog that stores the main form passed in before its designer controls are built.
 */
using System;
using System.Windows.Forms;

namespace PAterm
{
    public partial class MachineInfoForm : Form
    {
        private MainForm mainForm;

        public MachineInfoForm(MainForm mForm)
        {
            mainForm = mForm;
            InitializeComponent();
        }
    }
}
