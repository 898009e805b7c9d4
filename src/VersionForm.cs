/*
 * About dialog that shows the running assembly's version number when it loads.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace PAterm
{
    public partial class VersionForm : Form
    {
        public VersionForm()
        {
            InitializeComponent();
        }

        private void VersionForm_Load(object sender, EventArgs e)
        {
            VersionLB.Text = "Version " + Assembly.GetExecutingAssembly().GetName().Version.ToString();
        }
    }
}
