/*
 * Declares the main form's private delegate types and its stopping-state enum, plus a holder class
 * for command strings, each ending in a carriage return.
 */
using System.Windows.Forms;
using System.IO.Ports;
using Microsoft.VisualBasic;

namespace PAterm
{
    /// <summary>
    /// Main form class
    /// </summary>
    public partial class MainForm : System.Windows.Forms.Form
    {
        // Event handler definitions
        private delegate void RxEventDelegate();
        private delegate void RxIN1EventDelegate();
        private delegate void RxIN2EventDelegate();
        private delegate void RxThreadSetupEventDelegate();
        /// <summary>
        /// None is the first member, so a default-initialized Stopping value equals None.
        /// </summary>
        private enum Stopping
        {
            None,
            PointMovingStop,
            ProgramStop,
            ProgramPause,
            JogingStop
        }
        private delegate void TimeOutDelegate();
    }

    public class CmdMsg
    {
        // initcommand
        public string BankStopCmd = "]\r]\r";
        public string AskPmtCmd = "?90\r";
        public string AskBank30Cmd = "?30\r";
        public string AskTimerCmd = "?T\r";
        public string AskInfoCmd = "?77\r";
        /// <summary>
        /// These strings chain two assignments, each terminated by its own carriage return.
        /// </summary>
        public string EchoAndResolutionCmd = "K23.1=8\rK37.1=27\r";
        public string EnableExternalCmd = "K31.1=000600\rK32.1=000100\r";
        public string DisableExternalCmd = "K31.1=000000\rK32.1=000000\r";
    }
}
