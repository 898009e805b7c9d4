namespace PAterm
{
    using System;
    using System.Threading;
    using System.Windows.Forms;

    public partial class ParamterForm : Form
    {
        private void SaveFormDataToParameter()
        {
            this.MK[0x18] = ((int)(this.TPOUD.Value * 500M)).ToString("");

            int num = int.Parse(this.MK[0x1a]);
            num = ((num / 100) * 100) + (10 * ((int)this.K26P2UD.Value)) + ((int)this.K26P1UD.Value);
            this.MK[0x1a] = num.ToString("000000");

            int num2 = int.Parse(this.MK[0x1b]);
            num2 = ((num2 / 100) * 100) + (10 * ((int)this.K27P2UD.Value)) + ((int)this.K27P1UD.Value);
            this.MK[0x1b] = num2.ToString("000000");

            int num3 = (int)(this.K33P1UD.Value + (10M * this.K33P2UD.Value) + (100M * this.K33P3UD.Value) + (1000M * this.K33P4UD.Value));
            this.MK[0x21] = num3.ToString("0000");

            int num4 = (int)(this.O1UD.Value + (10M * this.O2UD.Value) + (100M * this.O3UD.Value) + (1000M * this.O4UD.Value));
            this.MK[0x22] = num4.ToString("0000");

            this.MK[0x2e] = ((int)this.OrgSignalUD.Value).ToString("");

            int num5 = int.Parse(this.MK[0x2d]);
            num5 = ((num5 / 10) * 10) + ((int)this.OrgDirUD.Value);
            this.MK[0x2d] = num5.ToString("000");

            this.MK[0x2a] = ((int)(this.OrgSpdUD.Value * ((decimal)(double)this.mainForm.SK))).ToString("");
            this.MK[0x2b] = ((int)(this.OrgAccUD.Value * ((decimal)(double)this.mainForm.AK))).ToString("");

            this.MK[0x2f] = ((int)this.OrgTorqueUD.Value).ToString("");

            this.MK[0x30] = ((int)(this.OrgOffset.Value * 50M)).ToString("");

            this.MK[0x37] = ((int)(this.InPositionUD.Value * ((decimal)(double)this.mainForm.PK))).ToString("");

            this.MK[0x38] = ((int)(this.PositionErrUD.Value * 5M)).ToString("");

            this.MK[0x39] = ((int)this.AlarmTimeUD.Value).ToString("");

            this.MK[0x3a] = ((int)(this.LimitPlusUD.Value * 5M)).ToString("");
            if (this.LimitMinusUD.Value == 0M)
            {
                this.MK[0x3b] = "-1";
            }
            else
            {
                this.MK[0x3b] = ((int)(this.LimitMinusUD.Value * 5M)).ToString("");
            }

            this.mainForm.bDisableRxThread = true;
            Thread.Sleep(200);
            this.mainForm.SIO.DiscardOutBuffer();
            this.mainForm.SIO.WriteString("K24=" + this.MK[0x18] + "\r");
            this.mainForm.SIO.WriteString("K26=" + this.MK[0x1a] + "\r");
            this.mainForm.SIO.WriteString("K27=" + this.MK[0x1b] + "\r");
            this.mainForm.SIO.WriteString("K33=" + this.MK[0x21] + "\r");
            this.mainForm.SIO.WriteString("K34=" + this.MK[0x22] + "\r");
            this.mainForm.SIO.WriteString("K46=" + this.MK[0x2e] + "\r");
            this.mainForm.SIO.WriteString("K45=" + this.MK[0x2d] + "\r");
            this.mainForm.SIO.WriteString("K43=" + this.MK[0x2b] + "\r");
            this.mainForm.SIO.WriteString("K42=" + this.MK[0x2a] + "\r");
            this.mainForm.SIO.WriteString("K47=" + this.MK[0x2f] + "\r");
            this.mainForm.SIO.WriteString("K48=" + this.MK[0x30] + "\r");
            this.mainForm.SIO.WriteString("K55=" + this.MK[0x37] + "\r");
            this.mainForm.SIO.WriteString("K56=" + this.MK[0x38] + "\r");
            this.mainForm.SIO.WriteString("K57=" + this.MK[0x39] + "\r");
            this.mainForm.SIO.WriteString("K58=" + this.MK[0x3a] + "\r");
            this.mainForm.SIO.WriteString("K59=" + this.MK[0x3b] + "\r");
            Thread.Sleep(200);
            this.mainForm.SetOutputBoxItem();
            this.mainForm.SetInputBoxItem();
            this.mainForm.bDisableRxThread = false;
        }

        private void ParamterForm_Load(object sender, EventArgs e)
        {
            int num;
            int num2;

            num = -(int)double.Parse(this.mainForm.MInfoForm.MaxStrokeLB.Text);
            num2 = (int)double.Parse(this.mainForm.MInfoForm.MaxStrokeLB.Text);

            LimitMminLB.Text = num.ToString();
            LimitPmaxLB.Text = num2.ToString();
            LimitPlusUD.Maximum = (decimal)double.Parse(mainForm.MInfoForm.MaxStrokeLB.Text);
            LimitMinusUD.Minimum = -(decimal)double.Parse(mainForm.MInfoForm.MaxStrokeLB.Text);

            this.SetFormDataByParameter();
        }

        private void SaveBtn_Click(object sender, EventArgs e)
        {
            this.SaveFormDataToParameter();
            base.Close();
        }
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
        private void OutUD_ValueChanged(int index)
        {
            NumericUpDown[] numericupdownArray = new NumericUpDown[] { this.O1UD, this.O2UD, this.O3UD, this.O4UD };
            Label[] labelArray = new Label[] { this.O1Msg, this.O2Msg, this.O3Msg, this.O4Msg };
            string[] textArray1 = new string[] { "機能無し", "インポジション", "アラーム", "汎用出力", "原点復帰完了", "ー", "マージ動作インポジション", "回転パルス出力", "サーボオフ状態出力", "押しつけ中" };
            int num = index - 1;
            if ((numericupdownArray[num].Value == 5M) || (numericupdownArray[num].Value == 6M))
            {
                if (numericupdownArray[num].Text == "4")
                {
                    numericupdownArray[num].Value = 7M;
                }
                else
                {
                    numericupdownArray[num].Value = 4M;
                }
            }
            labelArray[num].Text = textArray1[(int)numericupdownArray[num].Value];
        }

        private void O1UD_ValueChanged(object sender, EventArgs e)
        {
            this.OutUD_ValueChanged(1);
        }
        private void O2UD_ValueChanged(object sender, EventArgs e)
        {
            this.OutUD_ValueChanged(2);
        }
        private void O3UD_ValueChanged(object sender, EventArgs e)
        {
            this.OutUD_ValueChanged(3);
        }
        private void O4UD_ValueChanged(object sender, EventArgs e)
        {
            this.OutUD_ValueChanged(4);
        }
        private void SetOrgSignalMsg()
        {
            string[] textArray1 = new string[] { "押当て原点復帰", "電源ON時自動押当て原点復帰", "センサ原点復帰", "電源ON時自動センサ原点復帰" };
            OrgSignalMsg.Text = textArray1[(int)OrgSignalUD.Value];
        }

        private void SetOrgDirMsg()
        {
            if (this.OrgDirUD.Value == 0M)
            {
                this.OrgDirMsg.Text = "反モータ方向";
            }
            else
            {
                this.OrgDirMsg.Text = "モータ方向";
            }
        }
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
            this.OutUD_ValueChanged(1);
            this.OutUD_ValueChanged(2);
            this.OutUD_ValueChanged(3);
            this.OutUD_ValueChanged(4);
            this.SetOrgSignalMsg();
            this.SetOrgDirMsg();
        }
        private void SetK26Msg(string cs)
        {
            string[] textArray1 = new string[] { "ハイアクティブ", "ローアクティブ" };
            if (cs == "P1")
            {
                this.K26P1MsgLB.Text = textArray1[(int)this.K26P1UD.Value];
            }
            else
            {
                if (cs == "P2")
                {
                    this.K26P2MsgLB.Text = textArray1[(int)this.K26P2UD.Value];
                }
            }
        }
        private void SetK27Msg(string cs)
        {
            string[] textArray1 = new string[] { "機能なし", "汎用入力", "ORG(原点センサ)", "ジョグ前進", "ジョグ後退", "ラダーロジックバンク停止", "OTR(反モータ側オーバートラベルセンサ)", "緊急停止", "プログラム運転停止", "OTL(モータ側オーバートラベルセンサ)" };
            if (cs == "P1")
            {
                this.K27P1MsgLB.Text = textArray1[(int)this.K27P1UD.Value];
            }
            else
            {
                if (cs == "P2")
                {
                    this.K27P2MsgLB.Text = textArray1[(int)this.K27P2UD.Value];
                }
            }
        }
        private void SetK33Msg(int index)
        {
            string[] textArray1 = new string[] { "ローアクティブ", "ハイアクティブ" };
            if (index == 1)
            {
                this.K33P1MsgLB.Text = textArray1[(int)this.K33P1UD.Value];
            }
            else
            {
                if (index == 2)
                {
                    this.K33P2MsgLB.Text = textArray1[(int)this.K33P2UD.Value];
                }
                else
                {
                    if (index == 3)
                    {
                        this.K33P3MsgLB.Text = textArray1[(int)this.K33P3UD.Value];
                    }
                    else
                    {
                        if (index == 4)
                        {
                            this.K33P4MsgLB.Text = textArray1[(int)this.K33P4UD.Value];
                        }
                    }
                }
            }
        }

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
            this.InPositionUD.Value = ((int)(((this.InPositionUD.Value + 0.0005M) / 0.002M)) * 0.002M);
        }
        private void PositionErrUD_ValueChanged(object sender, EventArgs e)
        {
            this.PositionErrUD.Value = ((int)(((this.PositionErrUD.Value + 0.005M) / 0.02M)) * 0.02M);
        }
        private void OrgAccUD_ValueChanged(object sender, EventArgs e)
        {
            this.OrgAccUD.Value = (decimal)((int)((this.OrgAccUD.Value + 0.5M) / 2M) * 2);
        }

        private void ParamterForm_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (((e.KeyChar == '\r') && (this.ActiveControl is NumericUpDown)))
            {
                e.Handled = true;
            }
        }

        private void ParamterForm_KeyDown(object sender, KeyEventArgs e)
        {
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
            SLMTMLB.Text = "mm";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
