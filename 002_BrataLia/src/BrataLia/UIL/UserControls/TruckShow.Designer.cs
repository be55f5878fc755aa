namespace BrataLia.UIL.UserControls
{
    partial class TruckShow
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

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lnkPact = new System.Windows.Forms.LinkLabel();
            this.lbDistance = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lbAttentionNum = new System.Windows.Forms.Label();
            this.lbReadedNum = new System.Windows.Forms.Label();
            this.lbUnReadNum = new System.Windows.Forms.Label();
            this.lnkAttention = new System.Windows.Forms.LinkLabel();
            this.lnkReaded = new System.Windows.Forms.LinkLabel();
            this.lnkUnRead = new System.Windows.Forms.LinkLabel();
            this.lnkRecord = new System.Windows.Forms.LinkLabel();
            this.lbDescriptions = new System.Windows.Forms.Label();
            this.lnkComplete = new System.Windows.Forms.LinkLabel();
            this.lbToRegion = new System.Windows.Forms.Label();
            this.lbGoRegion = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lnkPact
            // 
            this.lnkPact.AutoSize = true;
            this.lnkPact.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lnkPact.LinkColor = System.Drawing.Color.Green;
            this.lnkPact.Location = new System.Drawing.Point(700, 56);
            this.lnkPact.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lnkPact.Name = "lnkPact";
            this.lnkPact.Size = new System.Drawing.Size(58, 21);
            this.lnkPact.TabIndex = 0;
            this.lnkPact.TabStop = true;
            this.lnkPact.Text = "写合同";
            // 
            // lbDistance
            // 
            this.lbDistance.AutoSize = true;
            this.lbDistance.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbDistance.ForeColor = System.Drawing.Color.DimGray;
            this.lbDistance.Location = new System.Drawing.Point(8, 56);
            this.lbDistance.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbDistance.Name = "lbDistance";
            this.lbDistance.Size = new System.Drawing.Size(259, 20);
            this.lbDistance.TabIndex = 1;
            this.lbDistance.Text = "提醒：总里程800公里，预计车程13小时";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.LemonChiffon;
            this.panel1.Controls.Add(this.lbAttentionNum);
            this.panel1.Controls.Add(this.lbReadedNum);
            this.panel1.Controls.Add(this.lbUnReadNum);
            this.panel1.Controls.Add(this.lnkAttention);
            this.panel1.Controls.Add(this.lnkReaded);
            this.panel1.Controls.Add(this.lnkUnRead);
            this.panel1.Controls.Add(this.lnkRecord);
            this.panel1.Location = new System.Drawing.Point(4, 84);
            this.panel1.Margin = new System.Windows.Forms.Padding(5);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(824, 28);
            this.panel1.TabIndex = 2;
            // 
            // lbAttentionNum
            // 
            this.lbAttentionNum.AutoSize = true;
            this.lbAttentionNum.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbAttentionNum.ForeColor = System.Drawing.Color.OrangeRed;
            this.lbAttentionNum.Location = new System.Drawing.Point(360, 4);
            this.lbAttentionNum.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbAttentionNum.Name = "lbAttentionNum";
            this.lbAttentionNum.Size = new System.Drawing.Size(28, 21);
            this.lbAttentionNum.TabIndex = 10;
            this.lbAttentionNum.Text = "10";
            // 
            // lbReadedNum
            // 
            this.lbReadedNum.AutoSize = true;
            this.lbReadedNum.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbReadedNum.ForeColor = System.Drawing.Color.OrangeRed;
            this.lbReadedNum.Location = new System.Drawing.Point(284, 4);
            this.lbReadedNum.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbReadedNum.Name = "lbReadedNum";
            this.lbReadedNum.Size = new System.Drawing.Size(28, 21);
            this.lbReadedNum.TabIndex = 9;
            this.lbReadedNum.Text = "10";
            // 
            // lbUnReadNum
            // 
            this.lbUnReadNum.AutoSize = true;
            this.lbUnReadNum.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbUnReadNum.ForeColor = System.Drawing.Color.OrangeRed;
            this.lbUnReadNum.Location = new System.Drawing.Point(208, 4);
            this.lbUnReadNum.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbUnReadNum.Name = "lbUnReadNum";
            this.lbUnReadNum.Size = new System.Drawing.Size(28, 21);
            this.lbUnReadNum.TabIndex = 8;
            this.lbUnReadNum.Text = "10";
            // 
            // lnkAttention
            // 
            this.lnkAttention.AutoSize = true;
            this.lnkAttention.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lnkAttention.LinkColor = System.Drawing.Color.Black;
            this.lnkAttention.Location = new System.Drawing.Point(321, 4);
            this.lnkAttention.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lnkAttention.Name = "lnkAttention";
            this.lnkAttention.Size = new System.Drawing.Size(72, 21);
            this.lnkAttention.TabIndex = 6;
            this.lnkAttention.TabStop = true;
            this.lnkAttention.Text = "关注      ";
            // 
            // lnkReaded
            // 
            this.lnkReaded.AutoSize = true;
            this.lnkReaded.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lnkReaded.LinkColor = System.Drawing.Color.Black;
            this.lnkReaded.Location = new System.Drawing.Point(246, 4);
            this.lnkReaded.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lnkReaded.Name = "lnkReaded";
            this.lnkReaded.Size = new System.Drawing.Size(72, 21);
            this.lnkReaded.TabIndex = 5;
            this.lnkReaded.TabStop = true;
            this.lnkReaded.Text = "已读      ";
            // 
            // lnkUnRead
            // 
            this.lnkUnRead.AutoSize = true;
            this.lnkUnRead.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lnkUnRead.LinkColor = System.Drawing.Color.Black;
            this.lnkUnRead.Location = new System.Drawing.Point(168, 4);
            this.lnkUnRead.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lnkUnRead.Name = "lnkUnRead";
            this.lnkUnRead.Size = new System.Drawing.Size(72, 21);
            this.lnkUnRead.TabIndex = 4;
            this.lnkUnRead.TabStop = true;
            this.lnkUnRead.Text = "未读      ";
            // 
            // lnkRecord
            // 
            this.lnkRecord.AutoSize = true;
            this.lnkRecord.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lnkRecord.LinkColor = System.Drawing.Color.Black;
            this.lnkRecord.Location = new System.Drawing.Point(18, 4);
            this.lnkRecord.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lnkRecord.Name = "lnkRecord";
            this.lnkRecord.Size = new System.Drawing.Size(144, 21);
            this.lnkRecord.TabIndex = 3;
            this.lnkRecord.TabStop = true;
            this.lnkRecord.Text = "匹配车源  10  条：";
            // 
            // lbDescriptions
            // 
            this.lbDescriptions.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbDescriptions.ForeColor = System.Drawing.Color.Black;
            this.lbDescriptions.Location = new System.Drawing.Point(144, 12);
            this.lbDescriptions.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbDescriptions.Name = "lbDescriptions";
            this.lbDescriptions.Size = new System.Drawing.Size(684, 28);
            this.lbDescriptions.TabIndex = 3;
            this.lbDescriptions.Text = "                ，食品，30吨，求16米高栏车高栏车高栏车高栏车高栏车高栏车高栏车";
            // 
            // lnkComplete
            // 
            this.lnkComplete.AutoSize = true;
            this.lnkComplete.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lnkComplete.LinkColor = System.Drawing.Color.Green;
            this.lnkComplete.Location = new System.Drawing.Point(768, 56);
            this.lnkComplete.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lnkComplete.Name = "lnkComplete";
            this.lnkComplete.Size = new System.Drawing.Size(58, 21);
            this.lnkComplete.TabIndex = 4;
            this.lnkComplete.TabStop = true;
            this.lnkComplete.Text = "已定货";
            // 
            // lbToRegion
            // 
            this.lbToRegion.AutoSize = true;
            this.lbToRegion.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbToRegion.ForeColor = System.Drawing.Color.OrangeRed;
            this.lbToRegion.Location = new System.Drawing.Point(144, 12);
            this.lbToRegion.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbToRegion.Name = "lbToRegion";
            this.lbToRegion.Size = new System.Drawing.Size(107, 25);
            this.lbToRegion.TabIndex = 5;
            this.lbToRegion.Text = "上海闵行区";
            // 
            // lbGoRegion
            // 
            this.lbGoRegion.AutoSize = true;
            this.lbGoRegion.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbGoRegion.ForeColor = System.Drawing.Color.Black;
            this.lbGoRegion.Location = new System.Drawing.Point(7, 12);
            this.lbGoRegion.Margin = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.lbGoRegion.Name = "lbGoRegion";
            this.lbGoRegion.Size = new System.Drawing.Size(132, 25);
            this.lbGoRegion.TabIndex = 6;
            this.lbGoRegion.Text = "广州白云区 →";
            // 
            // TruckShow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(10F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.lbGoRegion);
            this.Controls.Add(this.lbToRegion);
            this.Controls.Add(this.lnkComplete);
            this.Controls.Add(this.lbDescriptions);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.lbDistance);
            this.Controls.Add(this.lnkPact);
            this.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.Margin = new System.Windows.Forms.Padding(10, 5, 10, 5);
            this.Name = "TruckShow";
            this.Size = new System.Drawing.Size(832, 120);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.LinkLabel lnkPact;
        private System.Windows.Forms.Label lbDistance;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lbDescriptions;
        private System.Windows.Forms.LinkLabel lnkComplete;
        private System.Windows.Forms.LinkLabel lnkAttention;
        private System.Windows.Forms.LinkLabel lnkReaded;
        private System.Windows.Forms.LinkLabel lnkUnRead;
        private System.Windows.Forms.LinkLabel lnkRecord;
        private System.Windows.Forms.Label lbAttentionNum;
        private System.Windows.Forms.Label lbReadedNum;
        private System.Windows.Forms.Label lbUnReadNum;
        private System.Windows.Forms.Label lbToRegion;
        private System.Windows.Forms.Label lbGoRegion;


    }
}
