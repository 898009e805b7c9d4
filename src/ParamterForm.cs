/*
 * Keeps parameter values as text in MK, indexed by their K number, and mirrors them into the
 * numeric controls of a settings form. The constructor keeps the owning MainForm, builds the
 * controls and seeds a few MK entries with defaults. SetFormDataByParameter then goes through the
 * parameters one at a time. It converts each stored string into the units its control shows, using
 * the scale factors PK, SK and AK and the limits read from MainForm and its MInfoForm. Where a
 * value does not fit its control, it clamps or repairs it, stores the new text back in MK and
 * sends it as a "Knn=value" line through MainForm.SIO. Most blocks swallow their own errors, so
 * the parameters after them are still processed, and RefreshPmtMsg is called at the end.
 */
using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;

namespace PAterm
{
    public partial class ParamterForm : Form
    {
        /// <summary>
        /// Owning form. It supplies the serial writer SIO, the scale factors PK, SK and AK, and the
        /// MInfoForm whose MaxSpdLB and MaxStrokeLB labels set control limits here.
        /// </summary>
        private MainForm mainForm;
        private IContainer components;
        private Button SaveBtn;
        private Button EcsBtn;
        private TabControl tabControl;
        private TabPage OrgPage;
        private TabPage OtherPage;
        private Panel panel20;
        private Label label52;
        private Label label54;
        private Label label56;
        private Label label67;
        private Label label68;
        private Panel panel21;
        private Panel panel24;
        private Panel panel29;
        private Label label81;
        private Label label98;
        private Panel panel40;
        private Label label113;
        private Label label115;
        private Label label117;
        private Label label128;
        private Label label129;
        private Panel panel41;
        private Panel panel44;
        private Panel panel48;
        private Label label142;
        private Label label159;
        private Label label36;
        private Label label37;
        private Label label38;
        private Label label39;
        private Panel panel10;
        private Label label27;
        private Label label26;
        private Label label23;
        private Label label20;
        private Panel panel1;
        private Panel panel3;
        private Panel panel5;
        private Panel panel6;
        private Panel panel11;
        public NumericUpDown OrgSignalUD;
        private Label OrgSignalLB;
        private Label label7;
        private Label label16;
        public NumericUpDown OrgDirUD;
        private Label label17;
        private Label OrgDirLB;
        private Label label2;
        private Panel panel13;
        private Label label15;
        private Panel panel12;
        private Label OrgSpdMsg;
        public NumericUpDown OrgSpdUD;
        private Label label3;
        private Label OrgSpdLB;
        private Label label13;
        public NumericUpDown OrgAccUD;
        private Label OrgDirMsg;
        private Label OrgAccLB;
        private Label label11;
        private Label label12;
        private Panel panel18;
        private Label OrgSignalMsg;
        private Panel panel7;
        private Panel panel19;
        private Panel panel22;
        private Panel panel23;
        private Panel panel25;
        private Panel panel27;
        private Label label40;
        public NumericUpDown InPositionUD;
        private Label InPositionLB;
        private Label label14;
        private Label label10;
        private Label InPositionMsg;
        private Label label9;
        private Panel panel17;
        private Panel panel28;
        private Panel panel30;
        private Label label41;
        private Label label42;
        private Label label43;
        private Label label44;
        private Panel panel31;
        private Label label45;
        private Label label46;
        private Label label47;
        private Label label48;
        private Label label49;
        private Label label50;
        private Label label51;
        private Label label53;
        private Label label55;
        private Label label57;
        private Label label58;
        private Label label59;
        private Label label60;
        private Label label61;
        private Panel panel32;
        private Label label62;
        private Label label63;
        private Label label64;
        private Panel panel33;
        private Label label65;
        private Label label66;
        private Label label69;
        private Label label70;
        private Panel panel34;
        private Label label71;
        public NumericUpDown numericUpDown1;
        private Panel panel35;
        private Label label72;
        public NumericUpDown numericUpDown2;
        private Label label73;
        private Panel panel39;
        private Panel panel42;
        private Label label74;
        public NumericUpDown numericUpDown3;
        private Label label75;
        public NumericUpDown numericUpDown4;
        private Panel panel43;
        private Label label76;
        private Label label132;
        private Label label133;
        public NumericUpDown numericUpDown13;
        private Panel panel59;
        private Panel panel60;
        private Label label134;
        private Label label135;
        private Label label136;
        private Label label137;
        private Panel panel61;
        private Label label138;
        private Label label139;
        private Label label140;
        private Label label141;
        private Panel panel62;
        private Panel panel63;
        private Panel panel64;
        private Panel panel65;
        private Panel panel66;
        public NumericUpDown numericUpDown14;
        private Label label143;
        private Label label144;
        public NumericUpDown numericUpDown15;
        private Label label145;
        private Label label146;
        private Panel panel67;
        private Label label147;
        private Panel panel68;
        private Label label148;
        public NumericUpDown numericUpDown16;
        private Label label149;
        private Label label150;
        private Label label151;
        private Label label152;
        private Label label153;
        private Label label154;
        private Label label155;
        private Panel panel69;
        private Panel panel70;
        private Label label157;
        private Label label158;
        private Label label160;
        private Label label161;
        private Label label162;
        private Panel panel71;
        private Panel panel72;
        private Panel panel73;
        private Label label163;
        private Label label164;
        private Panel panel75;
        private Panel panel74;
        private Label label171;
        private Label label172;
        private Label label173;
        private Label label174;
        private Label label175;
        public NumericUpDown OrgOffset;
        private Label label176;
        private Label label165;
        private Label label166;
        private Label label167;
        private Label label168;
        private Label label169;
        public NumericUpDown OrgTorqueUD;
        private Label label170;
        private TabPage IOPage;
        private Panel panel45;
        private Panel panel77;
        private Panel panel76;
        private Panel panel53;
        private Panel panel54;
        private Panel panel55;
        private Panel panel56;
        private Panel panel57;
        private Panel panel58;
        private Panel panel52;
        private Label label103;
        private Label label107;
        private Label label108;
        private Label K33P4MsgLB;
        private Label label110;
        private Label label111;
        private Label label112;
        private Label label114;
        private Label label116;
        private Label label118;
        private Label K33P3MsgLB;
        private Label label120;
        private Label label121;
        private Label K33P2MsgLB;
        private Label label123;
        private Label label124;
        private Label K33P1MsgLB;
        private Label label126;
        public NumericUpDown K33P4UD;
        private Label label127;
        public NumericUpDown K33P3UD;
        private Label label130;
        public NumericUpDown K33P2UD;
        private Label label131;
        public NumericUpDown K33P1UD;
        private Label label77;
        private Label label79;
        private Label label82;
        private Label label83;
        private Label K27P2MsgLB;
        private Label label85;
        private Label label86;
        private Label label87;
        private Label label88;
        private Label label89;
        private Label label90;
        private Label K27P1MsgLB;
        private Label label92;
        private Label label93;
        private Label K26P2MsgLB;
        private Label label95;
        private Label label96;
        private Label K26P1MsgLB;
        private Label label99;
        public NumericUpDown K27P2UD;
        private Label label100;
        public NumericUpDown K27P1UD;
        private Panel panel46;
        private Label label101;
        public NumericUpDown K26P2UD;
        private Label label102;
        public NumericUpDown K26P1UD;
        private Panel panel47;
        private Panel panel37;
        private Label label32;
        private Panel panel9;
        private Label label24;
        private Label MinLB;
        private Label label25;
        private Label MaxLB;
        private Label O4Msg;
        private Label FunLB;
        private Label label21;
        private Label label31;
        private Label label30;
        private Label label29;
        private Label label28;
        private Label label6;
        private Label IndexLB;
        private Label label22;
        private Panel panel2;
        private Label O3Msg;
        private Label label18;
        private Label label19;
        private Panel panel4;
        private Label O2Msg;
        private Label label4;
        private Label label5;
        private Label O1Msg;
        private Panel panel8;
        private Label O4LB;
        public NumericUpDown O4UD;
        private Panel panel26;
        private Label O3LB;
        public NumericUpDown O3UD;
        private Label label1;
        private Label O2LB;
        public NumericUpDown O2UD;
        private Label O1LB;
        public NumericUpDown O1UD;
        private Label label8;
        private Panel panel50;
        private Panel panel51;
        private Panel panel16;
        private Panel panel49;
        private Panel panel14;
        private Panel panel15;
        private Panel panel82;
        private Panel panel83;
        private Label label33;
        public NumericUpDown PositionErrUD;
        private Label label34;
        private Label label35;
        private Label label78;
        private Label label80;
        private Label label104;
        private Panel panel87;
        private Panel panel86;
        private Panel panel85;
        private Panel panel84;
        private Label label187;
        public NumericUpDown LimitMinusUD;
        private Label label188;
        private Label label189;
        private Label LimitMmaxLB;
        private Label SLMTMLB;
        private Label LimitMminLB;
        private Label label181;
        public NumericUpDown LimitPlusUD;
        private Label label182;
        private Label label183;
        private Label LimitPmaxLB;
        private Label SLMTPLB;
        private Label LimitPminLB;
        private Label label105;
        public NumericUpDown AlarmTimeUD;
        private Label label106;
        private Label label177;
        private Label label178;
        private Label label179;
        private Label label180;
        private Panel panel79;
        private Panel panel78;
        private Panel panel38;
        private Panel panel36;
        private Panel panel80;
        private Label label84;
        private Label label97;
        private Label label91;
        private Label TPOmax;
        private Label TPOmin;
        private Label label94;
        public NumericUpDown TPOUD;
        /// <summary>
        /// Parameter text indexed by K number, so MK[26] holds K26, in 200 slots that stay null
        /// until filled. Digit-coded entries such as K26, K33 and K34 are read one character at a
        /// time, with the last character as the first digit.
        /// </summary>
        public String[] MK = new string[200];

        /// <summary>
        /// Seeds MK after the controls are built. The controls are not filled from MK until
        /// SetFormDataByParameter runs.
        /// </summary>
        public ParamterForm(MainForm form)
        {
            mainForm = form;
            InitializeComponent();
            SetDefaultPmt();
        }


        /// <summary>
        /// Only the listed entries get defaults, and the rest stay null until other code sets them.
        /// In SetFormDataByParameter a null entry makes its parse or index throw, so for most
        /// blocks its control is left as it was and nothing is sent.
        /// </summary>
        private void SetDefaultPmt()
        {
            // K26 and K27 are six-digit codes whose last two digits each feed a control. K33 and
            // K34 are four-digit codes with one digit per control.
            MK[26] = "000000";
            MK[27] = "000000";
            MK[33] = "1111";
            MK[34] = "3333";
            MK[42] = "100";
            MK[43] = "100";
            MK[45] = "011";
            MK[46] = "0";
            MK[47] = "30";
            MK[48] = "0";
            MK[55] = "5";
            MK[56] = "50";
            MK[57] = "3000";
            MK[58] = "0";
            MK[59] = "0";
        }

        /// <summary>
        /// Call this once MK holds the values to show, and once the MInfoForm speed and stroke
        /// labels hold numbers. Each repair sends "K", the number, "=", the new text and a carriage
        /// return, and every send in this method is followed by a 10 ms pause before the next
        /// command.
        /// </summary>
        public void SetFormDataByParameter()
        {
            try
            {
                // TPOUD's lower bound follows the maximum speed, so a MaxSpdLB of 500 gives a
                // minimum of 0.5. If the label text does not parse, the whole K24 block is
                // skipped.
                decimal maxSpeed = decimal.Parse(mainForm.MInfoForm.MaxSpdLB.Text);
                TPOUD.Minimum = maxSpeed / 1000M;
                TPOmin.Text = TPOUD.Minimum.ToString();
                // K24 is stored in raw units and shown divided by PK.
                decimal tpo = decimal.Parse(MK[24]) / (decimal)this.mainForm.PK;
                // An out-of-range value is clamped to the nearer bound, multiplied back by PK and
                // truncated by the int cast, then stored and sent. For example, with PK of 1000, a
                // stored 200 gives 0.2, is raised to a minimum of 0.5 and is sent as K24=500.
                if (tpo < TPOUD.Minimum || tpo > TPOUD.Maximum)
                {
                    if (tpo < TPOUD.Minimum)
                    {
                        tpo = TPOUD.Minimum;
                    }
                    if (tpo > TPOUD.Maximum)
                    {
                        tpo = TPOUD.Maximum;
                    }
                    MK[24] = ((int)(tpo * (decimal)this.mainForm.PK)).ToString();
                    this.mainForm.SIO.WriteString("K24=" + MK[24] + "\r");
                    Thread.Sleep(10);
                }
                // Reads MK[24] again rather than using tpo, so the control shows exactly the
                // stored value. Setting a NumericUpDown Value outside Minimum..Maximum throws, and
                // the empty catch absorbs it.
                TPOUD.Value = decimal.Parse(MK[24]) / (decimal)this.mainForm.PK;
            }
            catch
            {
            }
            try
            {
                // Characters 5 and 4 are the units and tens digits. A string shorter than six
                // characters throws here, and the block is skipped.
                int k26Bit1 = (MK[26][5] - '0');
                int k26Bit2 = (MK[26][4] - '0');
                // Any of the two digits above 1 is forced to 1 and the code is rebuilt. Dividing
                // by 100 and multiplying back keeps the upper four digits, and then the tens and
                // units are added. For example, 000023 gives 0 + 10 + 1 = 11, stored as 000011 and
                // sent as K26=000011.
                if (k26Bit1 > 1 || k26Bit2 > 1)
                {
                    if (k26Bit1 > 1)
                    {
                        k26Bit1 = 1;
                    }
                    if (k26Bit2 > 1)
                    {
                        k26Bit2 = 1;
                    }
                    int k26Value = int.Parse(MK[26]);
                    k26Value = (k26Value / 100) * 100 + (10 * k26Bit2) + k26Bit1;
                    MK[26] = k26Value.ToString("000000");
                    this.mainForm.SIO.WriteString("K26=" + MK[26] + "\r");
                    Thread.Sleep(10);
                }
                // The controls are set from the stored text, so they reflect any repair made
                // above.
                K26P1UD.Value = MK[26][5] - '0';
                K26P2UD.Value = MK[26][4] - '0';
            }
            catch
            {
            }
            try
            {
                int k27Bit1 = (MK[27][5] - '0');
                int k27Bit2 = (MK[27][4] - '0');
                // Unlike K26, only the digit 5 is replaced, with 1, and any other digit goes to
                // the controls unchanged. For example, 000055 becomes 000011 and is sent as
                // K27=000011.
                if (k27Bit1 == 5 || k27Bit2 == 5)
                {
                    if (k27Bit1 == 5)
                    {
                        k27Bit1 = 1;
                    }
                    if (k27Bit2 == 5)
                    {
                        k27Bit2 = 1;
                    }
                    int k27Value = int.Parse(MK[27]);
                    k27Value = (k27Value / 100) * 100 + (10 * k27Bit2) + k27Bit1;
                    MK[27] = k27Value.ToString("000000");
                    this.mainForm.SIO.WriteString("K27=" + MK[27] + "\r");
                    Thread.Sleep(10);
                }
                K27P1UD.Value = MK[27][5] - '0';
                K27P2UD.Value = MK[27][4] - '0';
            }
            catch
            {
            }
            try
            {
                // K33 is shown without checks. The rightmost digit drives K33P1UD and the leftmost
                // drives K33P4UD, so the default 1111 sets all four to 1.
                K33P1UD.Value = MK[33][3] - '0';
                K33P2UD.Value = MK[33][2] - '0';
                K33P3UD.Value = MK[33][1] - '0';
                K33P4UD.Value = MK[33][0] - '0';
            }
            catch
            {
            }
            try
            {
                // Same digit order as K33, so O1 comes from the rightmost character.
                int o1 = MK[34][3] - '0';
                int o2 = MK[34][2] - '0';
                int o3 = MK[34][1] - '0';
                int o4 = MK[34][0] - '0';
                // The digits 5, 6 and 9 are all treated as codes to replace, and each one found
                // becomes 3.
                bool o1Invalid = (o1 == 5) || (o1 == 6) || (o1 == 9);
                bool o2Invalid = (o2 == 5) || (o2 == 6) || (o2 == 9);
                bool o3Invalid = (o3 == 5) || (o3 == 6) || (o3 == 9);
                bool o4Invalid = (o4 == 5) || (o4 == 6) || (o4 == 9);
                if (o1Invalid || o2Invalid || o3Invalid || o4Invalid)
                {
                    if (o1Invalid)
                    {
                        o1 = 3;
                    }
                    if (o2Invalid)
                    {
                        o2 = 3;
                    }
                    if (o3Invalid)
                    {
                        o3 = 3;
                    }
                    if (o4Invalid)
                    {
                        o4 = 3;
                    }
                    // Rebuilds the code by place value. For example, 3593 gives o1 = 3, o2 = 9
                    // replaced by 3, o3 = 5 replaced by 3 and o4 = 3, so 3 + 30 + 300 + 3000 =
                    // 3333. The 0000 format keeps leading zeros, so the indexing by position below
                    // still finds four digits.
                    int k34Value = o1 + (10 * o2) + (100 * o3) + (1000 * o4);
                    MK[34] = k34Value.ToString("0000");
                    this.mainForm.SIO.WriteString("K34=" + MK[34] + "\r");
                    Thread.Sleep(10);
                }
                O1UD.Value = MK[34][3] - '0';
                O2UD.Value = MK[34][2] - '0';
                O3UD.Value = MK[34][1] - '0';
                O4UD.Value = MK[34][0] - '0';
            }
            catch
            {
            }
            try
            {
                // Unlike most blocks, a failure here, whether from unparsable text or a value the
                // control rejects, resets K46 to 0 and sends it.
                OrgSignalUD.Value = int.Parse(MK[46]);
            }
            catch
            {
                OrgSignalUD.Value = 0M;
                MK[46] = ((int)OrgSignalUD.Value).ToString();
                this.mainForm.SIO.WriteString("K46=" + MK[46] + "\r");
                Thread.Sleep(10);
            }
            try
            {
                // The direction is the third character of K45, so the default 011 gives 1.
                OrgDirUD.Value = MK[45][2] - '0';
            }
            catch
            {
                // On failure the direction falls back to 1, and only the units digit of K45 is
                // replaced. For example, a stored 5, too short to index, becomes 0 * 10 + 1 = 1,
                // formatted as 001.
                OrgDirUD.Value = 1M;
                int k45Value = int.Parse(MK[45]);
                k45Value = ((k45Value / 10) * 10) + ((int)OrgDirUD.Value);
                MK[45] = k45Value.ToString("000");
                this.mainForm.SIO.WriteString("K45=" + MK[45] + "\r");
                Thread.Sleep(10);
            }
            try
            {
                // K42 is stored in raw units and shown divided by SK. Clamping, truncating
                // write-back and the fresh read from MK follow the same pattern as K24.
                decimal orgSpd = (decimal)(int.Parse(MK[42]) / this.mainForm.SK);
                if (orgSpd < OrgSpdUD.Minimum || orgSpd > OrgSpdUD.Maximum)
                {
                    if (orgSpd < OrgSpdUD.Minimum)
                    {
                        orgSpd = OrgSpdUD.Minimum;
                    }
                    if (orgSpd > OrgSpdUD.Maximum)
                    {
                        orgSpd = OrgSpdUD.Maximum;
                    }
                    MK[42] = ((int)(orgSpd * (decimal)this.mainForm.SK)).ToString();
                    this.mainForm.SIO.WriteString("K42=" + MK[42] + "\r");
                    Thread.Sleep(10);
                }
                OrgSpdUD.Value = (decimal)(int.Parse(MK[42]) / this.mainForm.SK);
            }
            catch
            {
            }
            try
            {
                // Acceleration works the same way as K42, with AK as its scale.
                decimal orgAcc = (decimal)(int.Parse(MK[43]) / this.mainForm.AK);
                if (orgAcc < OrgAccUD.Minimum || orgAcc > OrgAccUD.Maximum)
                {
                    if (orgAcc < OrgAccUD.Minimum)
                    {
                        orgAcc = OrgAccUD.Minimum;
                    }
                    if (orgAcc > OrgAccUD.Maximum)
                    {
                        orgAcc = OrgAccUD.Maximum;
                    }
                    MK[43] = ((int)(orgAcc * (decimal)this.mainForm.AK)).ToString();
                    this.mainForm.SIO.WriteString("K43=" + MK[43] + "\r");
                    Thread.Sleep(10);
                }
                OrgAccUD.Value = (decimal)(int.Parse(MK[43]) / this.mainForm.AK);
            }
            catch
            {
            }
            try
            {
                // Torque is stored and shown in the same units, so no scale is applied and the
                // clamp works on the raw integer.
                decimal orgTorque = int.Parse(MK[47]);
                if (orgTorque < OrgTorqueUD.Minimum || orgTorque > OrgTorqueUD.Maximum)
                {
                    if (orgTorque < OrgTorqueUD.Minimum)
                    {
                        orgTorque = OrgTorqueUD.Minimum;
                    }
                    if (orgTorque > OrgTorqueUD.Maximum)
                    {
                        orgTorque = OrgTorqueUD.Maximum;
                    }
                    MK[47] = ((int)orgTorque).ToString();
                    this.mainForm.SIO.WriteString("K47=" + MK[47] + "\r");
                    Thread.Sleep(10);
                }
                OrgTorqueUD.Value = int.Parse(MK[47]);
            }
            catch
            {
            }
            try
            {
                // The offset is stored in fiftieths of the shown unit. A stored 100 shows as 2,
                // and writing back multiplies by 50 and truncates, so a clamped 1.23 is stored as
                // 61.
                decimal orgOffset = int.Parse(MK[48]) / 50M;
                if (orgOffset < OrgOffset.Minimum || orgOffset > OrgOffset.Maximum)
                {
                    if (orgOffset < OrgOffset.Minimum)
                    {
                        orgOffset = OrgOffset.Minimum;
                    }
                    if (orgOffset > OrgOffset.Maximum)
                    {
                        orgOffset = OrgOffset.Maximum;
                    }
                    MK[48] = ((int)(orgOffset * 50M)).ToString();
                    this.mainForm.SIO.WriteString("K48=" + MK[48] + "\r");
                    Thread.Sleep(10);
                }
                OrgOffset.Value = int.Parse(MK[48]) / 50M;
            }
            catch
            {
            }
            try
            {
                // Uses PK as K24 does, so the default 5 shows as 5 / PK.
                decimal inPosition = (decimal)(int.Parse(MK[55]) / this.mainForm.PK);
                if (inPosition < InPositionUD.Minimum || inPosition > InPositionUD.Maximum)
                {
                    if (inPosition < InPositionUD.Minimum)
                    {
                        inPosition = InPositionUD.Minimum;
                    }
                    if (inPosition > InPositionUD.Maximum)
                    {
                        inPosition = InPositionUD.Maximum;
                    }
                    MK[55] = ((int)(inPosition * (decimal)this.mainForm.PK)).ToString();
                    this.mainForm.SIO.WriteString("K55=" + MK[55] + "\r");
                    Thread.Sleep(10);
                }
                InPositionUD.Value = (decimal)(int.Parse(MK[55]) / this.mainForm.PK);
            }
            catch
            {
            }
            try
            {
                // Stored in fifths of the shown unit, so the default 50 shows as 10. A value
                // clamped to a bound is multiplied by 5 and truncated before it is sent.
                decimal positionErr = int.Parse(MK[56]) / 5M;
                if (positionErr < PositionErrUD.Minimum || positionErr > PositionErrUD.Maximum)
                {
                    if (positionErr < PositionErrUD.Minimum)
                    {
                        positionErr = PositionErrUD.Minimum;
                    }
                    if (positionErr > PositionErrUD.Maximum)
                    {
                        positionErr = PositionErrUD.Maximum;
                    }
                    MK[56] = ((int)(positionErr * 5M)).ToString();
                    this.mainForm.SIO.WriteString("K56=" + MK[56] + "\r");
                    Thread.Sleep(10);
                }
                PositionErrUD.Value = int.Parse(MK[56]) / 5M;
            }
            catch
            {
            }
            try
            {
                // Alarm time needs no scaling, and the default 3000 is shown as it is.
                decimal alarmTime = int.Parse(MK[57]);
                if (alarmTime < AlarmTimeUD.Minimum || alarmTime > AlarmTimeUD.Maximum)
                {
                    if (alarmTime < AlarmTimeUD.Minimum)
                    {
                        alarmTime = AlarmTimeUD.Minimum;
                    }
                    if (alarmTime > AlarmTimeUD.Maximum)
                    {
                        alarmTime = AlarmTimeUD.Maximum;
                    }
                    MK[57] = ((int)alarmTime).ToString();
                    this.mainForm.SIO.WriteString("K57=" + MK[57] + "\r");
                    Thread.Sleep(10);
                }
                AlarmTimeUD.Value = int.Parse(MK[57]);
            }
            catch
            {
            }
            try
            {
                // The upper bound follows the stroke shown in MInfoForm and is set before the
                // clamp, so an old K58 beyond the current stroke is cut back. For example, a
                // stroke of 50 and a stored 300 give 60, clamped to 50, stored and sent as
                // K58=250.
                LimitPlusUD.Maximum = Convert.ToDecimal(double.Parse(mainForm.MInfoForm.MaxStrokeLB.Text));
                decimal limitPlus = int.Parse(MK[58]) / 5M;
                if (limitPlus < LimitPlusUD.Minimum || limitPlus > LimitPlusUD.Maximum)
                {
                    if (limitPlus < LimitPlusUD.Minimum)
                    {
                        limitPlus = LimitPlusUD.Minimum;
                    }
                    if (limitPlus > LimitPlusUD.Maximum)
                    {
                        limitPlus = LimitPlusUD.Maximum;
                    }
                    MK[58] = ((int)(limitPlus * 5M)).ToString();
                    this.mainForm.SIO.WriteString("K58=" + MK[58] + "\r");
                    Thread.Sleep(10);
                }
                LimitPlusUD.Value = int.Parse(MK[58]) / 5M;
            }
            catch
            {
            }
            try
            {
                // The lower bound is the negative of the stroke, for example -50 for a stroke of
                // 50. K59 uses the same fifths scale as K58.
                LimitMinusUD.Minimum = -Convert.ToDecimal(double.Parse(this.mainForm.MInfoForm.MaxStrokeLB.Text));
                decimal limitMinus = int.Parse(MK[59]) / 5M;
                if (limitMinus < LimitMinusUD.Minimum || limitMinus > LimitMinusUD.Maximum)
                {
                    if (limitMinus < LimitMinusUD.Minimum)
                    {
                        limitMinus = LimitMinusUD.Minimum;
                    }
                    if (limitMinus > LimitMinusUD.Maximum)
                    {
                        limitMinus = LimitMinusUD.Maximum;
                    }
                    MK[59] = ((int)(limitMinus * 5M)).ToString();
                    this.mainForm.SIO.WriteString("K59=" + MK[59] + "\r");
                    Thread.Sleep(10);
                }
                // A stored -1 is shown as 0, and a shown 0 is stored as -1, so the default "0"
                // ends up as "-1". Unlike the other parameters, K59 is sent each time this point
                // is reached, whether or not it changed.
                LimitMinusUD.Value = MK[59] == "-1" ? 0M : int.Parse(MK[59]) / 5M;
                if (LimitMinusUD.Value == 0M)
                {
                    MK[59] = "-1";
                }
                this.mainForm.SIO.WriteString("K59=" + MK[59] + "\r");
                Thread.Sleep(10);
            }
            catch
            {
            }
            // Called once the parameter blocks above have finished.
            RefreshPmtMsg();
        }
    }
}
