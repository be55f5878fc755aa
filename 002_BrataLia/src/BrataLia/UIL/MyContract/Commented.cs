/*
 * Hosts a single reusable control for rating the other party of a contract as good or bad, with up
 * to six checkboxes of reasons. Callers set the static fields, then read Instance, which copies
 * them into the instance, clears the form and checks the good radio button. That change runs
 * radCheck1_CheckedChanged, which fills the label and the checkbox texts and tags for the chosen
 * rating. On submit, btnSend_Click sends the tags of the checked boxes to the server and closes
 * the contract form on success.
 */
using BrataLia.UIL.UserControls;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace BrataLia.UIL.MyContract
{
    public partial class Commented : UserControl
    {


        /// <summary>
        /// Static inputs that callers set before reading Instance. A contract ID of "0" is rejected
        /// on submit. strParty "1" or "2" picks the wording and the set of reasons. strUser_type is
        /// used only when the party is "2", and strOther_user_type only when it is "1".
        /// </summary>
        public static string strContract_id = "0";//合同ID
        public static string strParty = "1";
        public static string strUser_type = "2";
        public static string strOther_user_type = "2";

        
        /// <summary>
        /// Created on first access and reused afterwards, so every caller shares the same controls
        /// and state.
        /// </summary>
        private static Commented instance;
        string sParty;
        string sUser_type;
        string sOther_user_type;
        string sContract_id;
        public static Commented Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new Commented();
                }
                // Snapshot of the static inputs; later changes to the statics take effect only on
                // the next Instance read.
                instance.sContract_id = strContract_id;
                instance.sParty = strParty;
                instance.sUser_type = strUser_type;
                instance.sOther_user_type = strOther_user_type;
                // Both radios are unchecked first so that checking radCheck1 below is always a
                // real change and raises CheckedChanged, even if it was already checked. The
                // handler returns early while both are off.
                instance.radCheck2.Checked = false;
                instance.radCheck1.Checked = false;
                // Clears any reasons left over from an earlier use, including checks on boxes the
                // new table would not fill.
                instance.lgChearFrm();
                instance.radCheck1.Checked = true;
                return instance;
            }
        }
        /// <summary>
        ///  构造函数
        /// </summary>
        private Commented()
        {
            InitializeComponent();
            // Fills the container it is added to.
            this.Dock = DockStyle.Fill;
        }
        /// <summary>
        /// Unchecks all six boxes, drops their tags and empties their texts. Each empty text makes
        /// that box's TextChanged handler hide it, so only the boxes the handler refills are shown.
        /// </summary>
        private void lgChearFrm()
        {
            cheBox1.Checked = false;
            cheBox2.Checked = false;
            cheBox3.Checked = false;
            cheBox4.Checked = false;
            cheBox5.Checked = false;
            cheBox6.Checked = false;
            cheBox1.Tag = null;
            cheBox2.Tag = null;
            cheBox3.Tag = null;
            cheBox4.Tag = null;
            cheBox5.Tag = null;
            cheBox6.Tag = null;
            cheBox1.Text = "";
            cheBox2.Text = "";
            cheBox3.Text = "";
            cheBox4.Text = "";
            cheBox5.Text = "";
            cheBox6.Text = "";
        }
        private void btnSend_Click(object sender, EventArgs e)
        {
            try
            {
                // Collects the tag code of each checked box. The handler gives a tag to every box
                // it shows, and hidden boxes cannot be checked by the user.
                List<String> lstValue = new List<string>();
                if (cheBox1.Checked) lstValue.Add(cheBox1.Tag.ToString());
                if (cheBox2.Checked) lstValue.Add(cheBox2.Tag.ToString());
                if (cheBox3.Checked) lstValue.Add(cheBox3.Tag.ToString());
                if (cheBox4.Checked) lstValue.Add(cheBox4.Tag.ToString());
                if (cheBox5.Checked) lstValue.Add(cheBox5.Tag.ToString());
                if (cheBox6.Checked) lstValue.Add(cheBox6.Tag.ToString());
                // An empty selection is reported before the contract ID is checked.
                if (lstValue.Count == 0)
                {
                    MessageBox.Show("你没有选中评价内容");
                    return;
                }
                if (sContract_id.Equals("0"))
                {
                    MessageBox.Show("合同ID为0，数据不合法");
                    return;
                }
                // The rating is sent as "1" for good and "2" for bad, together with the contract
                // ID and the list of tag codes.
                bool isOk = LanmeLor.BLLhuoyunHttps.cmdSetCommented(radCheck1.Checked ? "1" : "2", "", sContract_id, lstValue);
                if (isOk)
                {
                    MessageBox.Show("评价提交成功");
                    // Only a successful result closes the contract form. A failure leaves the form
                    // open with the choices kept.
                    frmContract.lgCloseFrmOK();
                }
                else
                {
                    MessageBox.Show("评价不成功");
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from the network call, is only shown as a message.
                MessageBox.Show(ex.Message);
            }

        }
        /// <summary>
        /// 点击单选框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radCheck1_CheckedChanged(object sender, EventArgs e)
        {
            // Both radios share this control as their container, so checking radCheck2 unchecks
            // radCheck1 and also lands here. This guard skips the reset in Instance while both are
            // off.
            if (!radCheck1.Checked && !radCheck2.Checked)
            {
                return;
            }
            // Starts from a blank set, so boxes not filled below stay hidden.
            lgChearFrm();
            // For example, sParty "1" gives "我（甲方）对 乙方 的评价", and any other value gives the
            // reverse.
            labInfo.Text = string.Format("我（{0}）对 {1} 的评价", sParty.Equals("1") ? "甲方" : "乙方", sParty.Equals("1") ? "乙方" : "甲方");
            // Party "1" picks its table by the other side's user type, and party "2" by its own.
            // Within each table the good codes have a middle digit of 1 and the bad codes a middle
            // digit of 2; for example, party "1" with other type "2" gives 311, 312 and 314. Any
            // other combination returns with every box hidden.
            if (radCheck1.Checked)
            {
                //甲方评价乙方好评
                if (sParty.Equals("1") && sOther_user_type.Equals("1"))
                {
                    cheBox1.Tag = "111";
                    cheBox1.Text = "及时给中介费";
                    cheBox2.Tag = "112";
                    cheBox2.Text = "货损主动赔";
                    cheBox3.Tag = "113";
                    cheBox3.Text = "好说话";
                    return;
                }
                if (sParty.Equals("1") && sOther_user_type.Equals("2"))
                {
                    cheBox1.Tag = "311";
                    cheBox1.Text = "派车快";
                    cheBox2.Tag = "312";
                    cheBox2.Text = "派车便宜";
                    cheBox3.Tag = "314";
                    cheBox3.Text = "好说话";
                    return;
                }
                if (sParty.Equals("2") && sUser_type.Equals("1"))
                {
                    cheBox1.Tag = "211";
                    cheBox1.Text = "运价高";
                    cheBox2.Tag = "212";
                    cheBox2.Text = "及时结运费";
                    cheBox3.Tag = "213";
                    cheBox3.Text = "及时结回单";
                    cheBox4.Tag = "215";
                    cheBox4.Text = "货物装卸快";
                    cheBox5.Tag = "216";
                    cheBox5.Text = "好说话";
                    return;
                }
                if (sParty.Equals("2") && sUser_type.Equals("2"))
                {
                    cheBox1.Tag = "411";
                    cheBox1.Text = "运价高";
                    cheBox2.Tag = "412";
                    cheBox2.Text = "及时结运费";
                    cheBox3.Tag = "413";
                    cheBox3.Text = "及时结回单";
                    cheBox4.Tag = "415";
                    cheBox4.Text = "货物装卸快";
                    cheBox5.Tag = "416";
                    cheBox5.Text = "好说话";
                    return;
                }
            }
            else
            {
                //甲方评价乙方差评
                if (sParty.Equals("1") && sOther_user_type.Equals("1"))
                {
                    cheBox1.Tag = "121";
                    cheBox1.Text = "货损不赔偿";
                    cheBox2.Tag = "122";
                    cheBox2.Text = "不返回单";
                    cheBox3.Tag = "123";
                    cheBox3.Text = "私吞多给的运费";
                    cheBox4.Tag = "124";
                    cheBox4.Text = "拖欠中介费";
                    cheBox5.Tag = "125";
                    cheBox5.Text = "敲诈运费";
                    cheBox6.Tag = "126";
                    cheBox6.Text = "不好说话";
                    return;
                }
                if (sParty.Equals("1") && sOther_user_type.Equals("2"))
                {
                    cheBox1.Tag = "322";
                    cheBox1.Text = "不返回单";
                    cheBox2.Tag = "324";
                    cheBox2.Text = "不好说话";
                    return;
                }
                if (sParty.Equals("2") && sUser_type.Equals("1"))
                {
                    cheBox1.Tag = "221";
                    cheBox1.Text = "拖欠运费";
                    cheBox2.Tag = "222";
                    cheBox2.Text = "拖欠回单款";
                    cheBox3.Tag = "224";
                    cheBox3.Text = "不好说话";
                    return;
                }
                if (sParty.Equals("2") && sUser_type.Equals("2"))
                {
                    cheBox1.Tag = "421";
                    cheBox1.Text = "拖欠运费";
                    cheBox2.Tag = "422";
                    cheBox2.Text = "拖欠回单款";
                    cheBox3.Tag = "424";
                    cheBox3.Text = "不好说话";
                    return;
                }
            }

        }

        /// <summary>
        /// Each of the six handlers shows its box only while its text is non-empty; lgChearFrm and
        /// this handler rely on that to hide the unused reasons.
        /// </summary>
        private void cheBox1_TextChanged(object sender, EventArgs e)
        {
            cheBox1.Visible = cheBox1.Text.Length == 0 ? false : true;
        }

        private void cheBox2_TextChanged(object sender, EventArgs e)
        {
            cheBox2.Visible = cheBox2.Text.Length == 0 ? false : true;
        }

        private void cheBox3_TextChanged(object sender, EventArgs e)
        {
            cheBox3.Visible = cheBox3.Text.Length == 0 ? false : true;
        }

        private void cheBox4_TextChanged(object sender, EventArgs e)
        {
            cheBox4.Visible = cheBox4.Text.Length == 0 ? false : true;
        }

        private void cheBox5_TextChanged(object sender, EventArgs e)
        {
            cheBox5.Visible = cheBox5.Text.Length == 0 ? false : true;

        }

        private void cheBox6_TextChanged(object sender, EventArgs e)
        {
            cheBox6.Visible = cheBox6.Text.Length == 0 ? false : true;
        }


    }
}
