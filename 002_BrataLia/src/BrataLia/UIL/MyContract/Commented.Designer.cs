namespace BrataLia.UIL.MyContract
{
    partial class Commented
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSend = new System.Windows.Forms.Button();
            this.labInfo = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cheBox6 = new BrataLia.UIL.UserControls.ctrCheckBox();
            this.cheBox5 = new BrataLia.UIL.UserControls.ctrCheckBox();
            this.cheBox4 = new BrataLia.UIL.UserControls.ctrCheckBox();
            this.cheBox3 = new BrataLia.UIL.UserControls.ctrCheckBox();
            this.cheBox2 = new BrataLia.UIL.UserControls.ctrCheckBox();
            this.cheBox1 = new BrataLia.UIL.UserControls.ctrCheckBox();
            this.radCheck2 = new BrataLia.UIL.UserControls.ctrRadioButton();
            this.radCheck1 = new BrataLia.UIL.UserControls.ctrRadioButton();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel1.Controls.Add(this.btnSend);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 324);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(750, 62);
            this.panel1.TabIndex = 0;
            // 
            // btnSend
            // 
            this.btnSend.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSend.ForeColor = System.Drawing.Color.Black;
            this.btnSend.Location = new System.Drawing.Point(305, 9);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(140, 44);
            this.btnSend.TabIndex = 76;
            this.btnSend.Text = "提交评价";
            this.btnSend.UseVisualStyleBackColor = true;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // labInfo
            // 
            this.labInfo.AutoSize = true;
            this.labInfo.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labInfo.ForeColor = System.Drawing.Color.DimGray;
            this.labInfo.Location = new System.Drawing.Point(148, 16);
            this.labInfo.Name = "labInfo";
            this.labInfo.Size = new System.Drawing.Size(221, 25);
            this.labInfo.TabIndex = 30;
            this.labInfo.Text = "我（乙方）对甲方的评价";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.cheBox6);
            this.panel2.Controls.Add(this.cheBox5);
            this.panel2.Controls.Add(this.cheBox4);
            this.panel2.Controls.Add(this.cheBox3);
            this.panel2.Controls.Add(this.cheBox2);
            this.panel2.Controls.Add(this.cheBox1);
            this.panel2.Location = new System.Drawing.Point(4, 84);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(740, 240);
            this.panel2.TabIndex = 33;
            // 
            // cheBox6
            // 
            this.cheBox6.AutoSize = true;
            this.cheBox6.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.cheBox6.Location = new System.Drawing.Point(188, 204);
            this.cheBox6.Name = "cheBox6";
            this.cheBox6.Size = new System.Drawing.Size(107, 29);
            this.cheBox6.TabIndex = 5;
            this.cheBox6.Text = "不好说话";
            this.cheBox6.UseVisualStyleBackColor = true;
            this.cheBox6.TextChanged += new System.EventHandler(this.cheBox6_TextChanged);
            // 
            // cheBox5
            // 
            this.cheBox5.AutoSize = true;
            this.cheBox5.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.cheBox5.Location = new System.Drawing.Point(188, 164);
            this.cheBox5.Name = "cheBox5";
            this.cheBox5.Size = new System.Drawing.Size(107, 29);
            this.cheBox5.TabIndex = 4;
            this.cheBox5.Text = "敲诈运费";
            this.cheBox5.UseVisualStyleBackColor = true;
            this.cheBox5.TextChanged += new System.EventHandler(this.cheBox5_TextChanged);
            // 
            // cheBox4
            // 
            this.cheBox4.AutoSize = true;
            this.cheBox4.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.cheBox4.Location = new System.Drawing.Point(188, 124);
            this.cheBox4.Name = "cheBox4";
            this.cheBox4.Size = new System.Drawing.Size(126, 29);
            this.cheBox4.TabIndex = 3;
            this.cheBox4.Text = "拖欠中介费";
            this.cheBox4.UseVisualStyleBackColor = true;
            this.cheBox4.TextChanged += new System.EventHandler(this.cheBox4_TextChanged);
            // 
            // cheBox3
            // 
            this.cheBox3.AutoSize = true;
            this.cheBox3.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.cheBox3.Location = new System.Drawing.Point(188, 84);
            this.cheBox3.Name = "cheBox3";
            this.cheBox3.Size = new System.Drawing.Size(164, 29);
            this.cheBox3.TabIndex = 2;
            this.cheBox3.Text = "私吞多给的运费";
            this.cheBox3.UseVisualStyleBackColor = true;
            this.cheBox3.TextChanged += new System.EventHandler(this.cheBox3_TextChanged);
            // 
            // cheBox2
            // 
            this.cheBox2.AutoSize = true;
            this.cheBox2.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.cheBox2.Location = new System.Drawing.Point(188, 44);
            this.cheBox2.Name = "cheBox2";
            this.cheBox2.Size = new System.Drawing.Size(107, 29);
            this.cheBox2.TabIndex = 1;
            this.cheBox2.Text = "不返回单";
            this.cheBox2.UseVisualStyleBackColor = true;
            this.cheBox2.TextChanged += new System.EventHandler(this.cheBox2_TextChanged);
            // 
            // cheBox1
            // 
            this.cheBox1.AutoSize = true;
            this.cheBox1.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.cheBox1.Location = new System.Drawing.Point(188, 4);
            this.cheBox1.Name = "cheBox1";
            this.cheBox1.Size = new System.Drawing.Size(126, 29);
            this.cheBox1.TabIndex = 0;
            this.cheBox1.Text = "货损不赔偿";
            this.cheBox1.UseVisualStyleBackColor = true;
            this.cheBox1.TextChanged += new System.EventHandler(this.cheBox1_TextChanged);
            // 
            // radCheck2
            // 
            this.radCheck2.AutoSize = true;
            this.radCheck2.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.radCheck2.Location = new System.Drawing.Point(276, 52);
            this.radCheck2.Name = "radCheck2";
            this.radCheck2.Size = new System.Drawing.Size(68, 29);
            this.radCheck2.TabIndex = 32;
            this.radCheck2.TabStop = true;
            this.radCheck2.Text = "差评";
            this.radCheck2.UseVisualStyleBackColor = true;
            // 
            // radCheck1
            // 
            this.radCheck1.AutoSize = true;
            this.radCheck1.Font = new System.Drawing.Font("微软雅黑", 14.25F);
            this.radCheck1.Location = new System.Drawing.Point(192, 52);
            this.radCheck1.Name = "radCheck1";
            this.radCheck1.Size = new System.Drawing.Size(68, 29);
            this.radCheck1.TabIndex = 31;
            this.radCheck1.TabStop = true;
            this.radCheck1.Text = "好评";
            this.radCheck1.UseVisualStyleBackColor = true;
            this.radCheck1.CheckedChanged += new System.EventHandler(this.radCheck1_CheckedChanged);
            // 
            // Commented
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.radCheck2);
            this.Controls.Add(this.radCheck1);
            this.Controls.Add(this.labInfo);
            this.Controls.Add(this.panel1);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "Commented";
            this.Size = new System.Drawing.Size(750, 386);
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.Label labInfo;
        private BrataLia.UIL.UserControls.ctrRadioButton radCheck1;
        private BrataLia.UIL.UserControls.ctrRadioButton radCheck2;
        private System.Windows.Forms.Panel panel2;
        private BrataLia.UIL.UserControls.ctrCheckBox cheBox1;
        private BrataLia.UIL.UserControls.ctrCheckBox cheBox6;
        private BrataLia.UIL.UserControls.ctrCheckBox cheBox5;
        private BrataLia.UIL.UserControls.ctrCheckBox cheBox4;
        private BrataLia.UIL.UserControls.ctrCheckBox cheBox3;
        private BrataLia.UIL.UserControls.ctrCheckBox cheBox2;
    }
}
