/*
 * Lets the user edit a block of numbered settings kept as strings in the main form's MK array,
 * shown as spinners with text labels beside them. On load, the stroke limits are set from the main
 * form's info window, and then the controls are filled. Change handlers keep each label in step
 * with its spinner, skip some choice values, and snap some values onto fixed steps. Save scales or
 * packs the spinner values back into MK entries and sends each one as a "Kxx=value" line over the
 * main form's SIO link. Enter moves focus between spinners.
 */
namespace PAterm
{
    using System;
    using System.Threading;
    using System.Windows.Forms;

    public partial class ParamterForm : Form
    {
        private void SaveFormDataToParameter()
        {
            // Scaled by the main form's PK factor and truncated toward zero; e.g. a spinner value
            // of 1.5 with a factor of 100 gives "150".
            this.MK[24] = ((int)(this.TPOUD.Value * (decimal)this.mainForm.PK)).ToString();

            // int.Parse throws if the stored entry is not numeric text, so MK[26] must already
            // hold digits before saving.
            int k26Value = int.Parse(this.MK[26]);
            // Keeps the hundreds and higher digits of the stored value and replaces the tens with
            // P2 and the ones with P1; e.g. "001234" with P2=1, P1=0 gives 1200+10+0=1210, written
            // back as "001210".
            k26Value = ((k26Value / 100) * 100) + (10 * ((int)this.K26P2UD.Value)) + ((int)this.K26P1UD.Value);
            this.MK[26] = k26Value.ToString("000000");

            // Same digit splice as K26, with the tens and ones taken from the K27 P2 and P1
            // spinners.
            int k27Value = int.Parse(this.MK[27]);
            k27Value = ((k27Value / 100) * 100) + (10 * ((int)this.K27P2UD.Value)) + ((int)this.K27P1UD.Value);
            this.MK[27] = k27Value.ToString("000000");

            // Packs four spinners into one decimal number, P1 as ones up to P4 as thousands; e.g.
            // P1=1, P2=0, P3=1, P4=1 gives 1101 and "1101". Each spinner fills exactly one digit
            // only while its value is 0–9.
            int k33Value = (int)(this.K33P1UD.Value + (10M * this.K33P2UD.Value) + (100M * this.K33P3UD.Value) + (1000M * this.K33P4UD.Value));
            this.MK[33] = k33Value.ToString("0000");

            // Same four-digit packing for the output choices O1–O4; e.g. O1=7, O2=4, O3=0, O4=2
            // gives 2047.
            int k34Value = (int)(this.O1UD.Value + (10M * this.O2UD.Value) + (100M * this.O3UD.Value) + (1000M * this.O4UD.Value));
            this.MK[34] = k34Value.ToString("0000");

            this.MK[46] = ((int)this.OrgSignalUD.Value).ToString();

            // Only the ones digit of K45 is replaced, by the origin direction; e.g. stored "120"
            // with direction 1 becomes 121 and "121".
            int k45Value = int.Parse(this.MK[45]);
            k45Value = ((k45Value / 10) * 10) + ((int)this.OrgDirUD.Value);
            this.MK[45] = k45Value.ToString("000");

            // Speed and acceleration are scaled by the main form's SK and AK factors, truncated to
            // whole numbers.
            this.MK[42] = ((int)(this.OrgSpdUD.Value * ((decimal)this.mainForm.SK))).ToString();
            this.MK[43] = ((int)(this.OrgAccUD.Value * ((decimal)this.mainForm.AK))).ToString();

            this.MK[47] = ((int)this.OrgTorqueUD.Value).ToString();

            // Offset is stored in 1/50 units; e.g. 0.2 becomes "10".
            this.MK[48] = ((int)(this.OrgOffset.Value * 50M)).ToString();

            // Uses the same PK scaling as K24.
            this.MK[55] = ((int)(this.InPositionUD.Value * ((decimal)this.mainForm.PK))).ToString();

            // Multiplied by 5 and truncated toward zero, so fractions left after scaling are
            // dropped.
            this.MK[56] = ((int)(this.PositionErrUD.Value * 5M)).ToString();

            this.MK[57] = ((int)this.AlarmTimeUD.Value).ToString();

            this.MK[58] = ((int)(this.LimitPlusUD.Value * 5M)).ToString();
            // A minus limit of zero is sent as "-1" rather than "0"; any other value is scaled by
            // 5, e.g. -10.0 becomes "-50". The plus limit has no such case and zero stays "0".
            if (this.LimitMinusUD.Value == 0M)
            {
                this.MK[59] = "-1";
            }
            else
            {
                this.MK[59] = ((int)(this.LimitMinusUD.Value * 5M)).ToString();
            }

            // The flag is raised for the whole send sequence and cleared only after the boxes are
            // refreshed; the 200 ms pause comes between raising it and the first write.
            this.mainForm.bDisableRxThread = true;
            Thread.Sleep(200);
            // Pending unsent output is dropped so the parameter lines go out without earlier data
            // ahead of them. Each line ends in a carriage return, and the lines are sent in the
            // order listed.
            this.mainForm.SIO.DiscardOutBuffer();
            this.mainForm.SIO.WriteString("K24=" + this.MK[24] + "\r");
            this.mainForm.SIO.WriteString("K26=" + this.MK[26] + "\r");
            this.mainForm.SIO.WriteString("K27=" + this.MK[27] + "\r");
            this.mainForm.SIO.WriteString("K33=" + this.MK[33] + "\r");
            this.mainForm.SIO.WriteString("K34=" + this.MK[34] + "\r");
            this.mainForm.SIO.WriteString("K46=" + this.MK[46] + "\r");
            this.mainForm.SIO.WriteString("K45=" + this.MK[45] + "\r");
            this.mainForm.SIO.WriteString("K43=" + this.MK[43] + "\r");
            this.mainForm.SIO.WriteString("K42=" + this.MK[42] + "\r");
            this.mainForm.SIO.WriteString("K47=" + this.MK[47] + "\r");
            this.mainForm.SIO.WriteString("K48=" + this.MK[48] + "\r");
            this.mainForm.SIO.WriteString("K55=" + this.MK[55] + "\r");
            this.mainForm.SIO.WriteString("K56=" + this.MK[56] + "\r");
            this.mainForm.SIO.WriteString("K57=" + this.MK[57] + "\r");
            this.mainForm.SIO.WriteString("K58=" + this.MK[58] + "\r");
            this.mainForm.SIO.WriteString("K59=" + this.MK[59] + "\r");
            // A second 200 ms pause follows the writes, before the main form's output and input
            // boxes are rebuilt.
            Thread.Sleep(200);
            this.mainForm.SetOutputBoxItem();
            this.mainForm.SetInputBoxItem();
            this.mainForm.bDisableRxThread = false;
        }

        /// <summary>
        /// The plus and minus limits are symmetric around zero, taken from the maximum stroke
        /// label. The labels show the truncated integer while the spinner bounds keep the fraction;
        /// e.g. "50.7" shows -50 and 50 but allows ±50.7.
        /// </summary>
        private void ParamterForm_Load(object sender, EventArgs e)
        {
            int limitMinusMin;
            int limitPlusMax;

            limitMinusMin = -(int)double.Parse(this.mainForm.MInfoForm.MaxStrokeLB.Text);
            limitPlusMax = (int)double.Parse(this.mainForm.MInfoForm.MaxStrokeLB.Text);

            LimitMminLB.Text = limitMinusMin.ToString();
            LimitPmaxLB.Text = limitPlusMax.ToString();
            LimitPlusUD.Maximum = (decimal)double.Parse(mainForm.MInfoForm.MaxStrokeLB.Text);
            LimitMinusUD.Minimum = -(decimal)double.Parse(mainForm.MInfoForm.MaxStrokeLB.Text);

            // Runs after the ranges are set, so the controls are filled with their final bounds in
            // place.
            this.SetFormDataByParameter();
        }

        private void SaveBtn_Click(object sender, EventArgs e)
        {
            this.SaveFormDataToParameter();
            base.Close();
        }
        /// <summary>
        /// Closes without writing anything to MK or sending anything.
        /// </summary>
        private void EcsBtn_Click(object sender, EventArgs e)
        {
            base.Close();
        }
        private void OrgSignalUD_ValueChanged(object sender, EventArgs e)
        {
            this.SetOrgSignalMsg();
        }
        private void OrgDirUD_ValueChanged(object sender, EventArgs e)
        {
            this.SetOrgDirMsg();
        }
        /// <summary>
        /// Index 1–4 selects the matching output spinner and label through parallel arrays. The
        /// spinner value must stay within 0–9 to index the ten-entry name table.
        /// </summary>
        private void SetOutMsg(int index)
        {
            NumericUpDown[] outUDs = new NumericUpDown[] { this.O1UD, this.O2UD, this.O3UD, this.O4UD };
            Label[] outMsgLBs = new Label[] { this.O1Msg, this.O2Msg, this.O3Msg, this.O4Msg };
            string[] outFunctionNames = new string[] { "機能無し", "インポジション", "アラーム", "汎用出力", "原点復帰完了", "ー", "マージ動作インポジション", "回転パルス出力", "サーボオフ状態出力", "押しつけ中" };
            int i = index - 1;
            // Values 5 and 6 are skipped. Text still shows the previous number here, so stepping
            // up from 4 jumps to 7 and any other approach lands on 4. Setting Value raises
            // ValueChanged again, and that nested call writes the label for the new value.
            if ((outUDs[i].Value == 5M) || (outUDs[i].Value == 6M))
            {
                if (outUDs[i].Text == "4")
                {
                    outUDs[i].Value = 7M;
                }
                else
                {
                    outUDs[i].Value = 4M;
                }
            }
            outMsgLBs[i].Text = outFunctionNames[(int)outUDs[i].Value];
        }

        private void O1UD_ValueChanged(object sender, EventArgs e)
        {
            this.SetOutMsg(1);
        }
        private void O2UD_ValueChanged(object sender, EventArgs e)
        {
            this.SetOutMsg(2);
        }
        private void O3UD_ValueChanged(object sender, EventArgs e)
        {
            this.SetOutMsg(3);
        }
        private void O4UD_ValueChanged(object sender, EventArgs e)
        {
            this.SetOutMsg(4);
        }
        private void SetOrgSignalMsg()
        {
            string[] orgSignalNames = new string[] { "押当て原点復帰", "電源ON時自動押当て原点復帰", "センサ原点復帰", "電源ON時自動センサ原点復帰" };
            // The spinner value must be 0–3 to index the four names.
            OrgSignalMsg.Text = orgSignalNames[(int)OrgSignalUD.Value];
        }

        private void SetOrgDirMsg()
        {
            // Zero selects one text and every other value selects the other.
            if (this.OrgDirUD.Value == 0M)
            {
                this.OrgDirMsg.Text = "反モータ方向";
            }
            else
            {
                this.OrgDirMsg.Text = "モータ方向";
            }
        }
        /// <summary>
        /// Rewrites every choice label from the current spinner values, in a fixed order. The
        /// spinner values are not changed unless an output spinner sits on 5 or 6, which SetOutMsg
        /// moves.
        /// </summary>
        private void RefreshPmtMsg()
        {
            this.SetK26Msg("P1");
            this.SetK26Msg("P2");
            this.SetK27Msg("P1");
            this.SetK27Msg("P2");
            this.SetK33Msg(1);
            this.SetK33Msg(2);
            this.SetK33Msg(3);
            this.SetK33Msg(4);
            this.SetOutMsg(1);
            this.SetOutMsg(2);
            this.SetOutMsg(3);
            this.SetOutMsg(4);
            this.SetOrgSignalMsg();
            this.SetOrgDirMsg();
        }
        /// <summary>
        /// Only "P1" and "P2" update a label; any other string does nothing. The two-entry table is
        /// in the reverse order of the one in SetK33Msg, so the same value shows a different label
        /// for K26 and K33.
        /// </summary>
        private void SetK26Msg(string cs)
        {
            string[] activeLevelNames = new string[] { "ハイアクティブ", "ローアクティブ" };
            if (cs == "P1")
            {
                this.K26P1MsgLB.Text = activeLevelNames[(int)this.K26P1UD.Value];
            }
            else
            {
                if (cs == "P2")
                {
                    this.K26P2MsgLB.Text = activeLevelNames[(int)this.K26P2UD.Value];
                }
            }
        }
        private void SetK27Msg(string cs)
        {
            // Ten entries, indexed 0–9 by the spinner value; value 5 is skipped by the K27 change
            // handlers.
            string[] inFunctionNames = new string[] { "機能なし", "汎用入力", "ORG(原点センサ)", "ジョグ前進", "ジョグ後退", "ラダーロジックバンク停止", "OTR(反モータ側オーバートラベルセンサ)", "緊急停止", "プログラム運転停止", "OTL(モータ側オーバートラベルセンサ)" };
            if (cs == "P1")
            {
                this.K27P1MsgLB.Text = inFunctionNames[(int)this.K27P1UD.Value];
            }
            else
            {
                if (cs == "P2")
                {
                    this.K27P2MsgLB.Text = inFunctionNames[(int)this.K27P2UD.Value];
                }
            }
        }
        private void SetK33Msg(int index)
        {
            string[] activeLevelNames = new string[] { "ローアクティブ", "ハイアクティブ" };
            // Indexes 1–4 pick the K33 P1–P4 spinner; any other index changes no label.
            if (index == 1)
            {
                this.K33P1MsgLB.Text = activeLevelNames[(int)this.K33P1UD.Value];
            }
            else
            {
                if (index == 2)
                {
                    this.K33P2MsgLB.Text = activeLevelNames[(int)this.K33P2UD.Value];
                }
                else
                {
                    if (index == 3)
                    {
                        this.K33P3MsgLB.Text = activeLevelNames[(int)this.K33P3UD.Value];
                    }
                    else
                    {
                        if (index == 4)
                        {
                            this.K33P4MsgLB.Text = activeLevelNames[(int)this.K33P4UD.Value];
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Whichever control raises this handler, it refreshes the P1 label of K26.
        /// </summary>
        private void K26P5UD_ValueChanged(object sender, EventArgs e)
        {
            this.SetK26Msg("P1");
        }
        private void K26P6UD_ValueChanged(object sender, EventArgs e)
        {
            this.SetK26Msg("P2");
        }
        private void K27P1UD_ValueChanged(object sender, EventArgs e)
        {
            // Value 5 is skipped the same way as in SetOutMsg: stepping up from 4 goes to 6, and
            // otherwise the value falls to 4. The reassignment raises this handler again before
            // the label is set.
            if (this.K27P1UD.Value == 5M)
            {
                if (this.K27P1UD.Text == "4")
                {
                    this.K27P1UD.Value = 6M;
                }
                else
                {
                    this.K27P1UD.Value = 4M;
                }
            }
            this.SetK27Msg("P1");
        }
        private void K27P2UD_ValueChanged(object sender, EventArgs e)
        {
            if (this.K27P2UD.Value == 5M)
            {
                if (this.K27P2UD.Text == "4")
                {
                    this.K27P2UD.Value = 6M;
                }
                else
                {
                    this.K27P2UD.Value = 4M;
                }
            }
            this.SetK27Msg("P2");
        }
        private void K33P1UD_ValueChanged(object sender, EventArgs e)
        {
            this.SetK33Msg(1);
        }
        private void K33P2UD_ValueChanged(object sender, EventArgs e)
        {
            this.SetK33Msg(2);
        }
        private void K33P3UD_ValueChanged(object sender, EventArgs e)
        {
            this.SetK33Msg(3);
        }
        private void K33P4UD_ValueChanged(object sender, EventArgs e)
        {
            this.SetK33Msg(4);
        }
        private void InPositionUD_ValueChanged(object sender, EventArgs e)
        {
            // Snaps to a 0.002 step by adding 0.0005 and truncating; e.g. 0.0135 gives
            // 0.014/0.002=7, so 0.014, and 0.013 gives 6.75, so 0.012. The reassignment raises
            // this handler again, and a value already on a step stays unchanged.
            this.InPositionUD.Value = ((int)(((this.InPositionUD.Value + 0.0005M) / 0.002M)) * 0.002M);
        }
        private void PositionErrUD_ValueChanged(object sender, EventArgs e)
        {
            // Snaps to a 0.02 step with a 0.005 offset; e.g. 0.035 gives 0.04/0.02=2, so 0.04. A
            // value already on a step is stable on the repeated call.
            this.PositionErrUD.Value = ((int)(((this.PositionErrUD.Value + 0.005M) / 0.02M)) * 0.02M);
        }
        private void OrgAccUD_ValueChanged(object sender, EventArgs e)
        {
            // Forces an even value, and odd values round up; e.g. 5 gives (5+1)/2=3, so 6, and 4
            // gives 2.5, truncated to 2, so 4.
            this.OrgAccUD.Value = (decimal)((int)((this.OrgAccUD.Value + 1M) / 2M) * 2);
        }

        /// <summary>
        /// Marks Enter as handled when a spinner has focus, so the key press is not processed
        /// further; focus movement happens in the KeyDown handler.
        /// </summary>
        private void ParamterForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((e.KeyChar == '\r') && (this.ActiveControl is NumericUpDown)))
            {
                e.Handled = true;
            }
        }

        private void ParamterForm_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in a spinner moves focus. Three spinners jump to a fixed target, and every
            // other spinner goes to the next tab stop, wrapping past the last one.
            if (((e.KeyCode == Keys.Return) && (this.ActiveControl is NumericUpDown)))
            {
                if (this.ActiveControl == this.O4UD)
                {
                    this.TPOUD.Focus();
                }
                else if (this.ActiveControl == this.OrgOffset)
                {
                    this.OrgSignalUD.Focus();
                }
                else if (this.ActiveControl == this.LimitMinusUD)
                {
                    this.InPositionUD.Focus();
                }
                else
                {
                    base.SelectNextControl(this.ActiveControl, true, true, true, true);
                }
                e.Handled = true;
            }
        }

        private void LimitPlusUD_ValueChanged(object sender, EventArgs e)
        {
            // Zero shows a different unit label from any other value; the saved plus limit stays
            // 0.
            if (LimitPlusUD.Value == 0.000M)
            {
                SLMTPLB.Text = "使用しない";
            }
            else
            {
                SLMTPLB.Text = "mm";
            }
        }

        private void LimitMinusUD_ValueChanged(object sender, EventArgs e)
        {
            // The minus label always shows "mm", even at zero, which saving turns into "-1".
            SLMTMLB.Text = "mm";
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes the component container only on an explicit dispose, and only when one
            // exists, before the base form cleans up.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
