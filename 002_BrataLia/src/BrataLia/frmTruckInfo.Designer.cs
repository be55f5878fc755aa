namespace BrataLia
{
    partial class frmTruckInfo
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnBottom = new System.Windows.Forms.Panel();
            this.picApproveNumber = new System.Windows.Forms.PictureBox();
            this.picApproveUser = new System.Windows.Forms.PictureBox();
            this.picApproveCom = new System.Windows.Forms.PictureBox();
            this.lbAddress = new System.Windows.Forms.Label();
            this.lbRemind = new System.Windows.Forms.Label();
            this.lbMobile = new System.Windows.Forms.Label();
            this.lbUserName = new System.Windows.Forms.Label();
            this.lbCompanyName = new System.Windows.Forms.Label();
            this.picUserImage = new System.Windows.Forms.PictureBox();
            this.pnTop = new System.Windows.Forms.Panel();
            this.lbShowMsg = new System.Windows.Forms.Label();
            this.lbGoTime = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDescriptions = new System.Windows.Forms.TextBox();
            this.lbStatus = new System.Windows.Forms.Label();
            this.lbType = new System.Windows.Forms.Label();
            this.btnContract = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lnkPayProcessInfo = new System.Windows.Forms.LinkLabel();
            this.btnComplain = new System.Windows.Forms.Button();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolTipShow = new System.Windows.Forms.ToolTip(this.components);
            this.timShowMsg = new System.Windows.Forms.Timer(this.components);
            this.btnShowMobile = new System.Windows.Forms.Button();
            this.pnBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picApproveNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picApproveUser)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picApproveCom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUserImage)).BeginInit();
            this.pnTop.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnBottom
            // 
            this.pnBottom.Controls.Add(this.btnShowMobile);
            this.pnBottom.Controls.Add(this.picApproveNumber);
            this.pnBottom.Controls.Add(this.picApproveUser);
            this.pnBottom.Controls.Add(this.picApproveCom);
            this.pnBottom.Controls.Add(this.lbAddress);
            this.pnBottom.Controls.Add(this.lbRemind);
            this.pnBottom.Controls.Add(this.lbMobile);
            this.pnBottom.Controls.Add(this.lbUserName);
            this.pnBottom.Controls.Add(this.lbCompanyName);
            this.pnBottom.Controls.Add(this.picUserImage);
            this.pnBottom.Location = new System.Drawing.Point(4, 244);
            this.pnBottom.Name = "pnBottom";
            this.pnBottom.Size = new System.Drawing.Size(604, 164);
            this.pnBottom.TabIndex = 9;
            // 
            // picApproveNumber
            // 
            this.picApproveNumber.Image = global::BrataLia.Properties.Resources.车认证1;
            this.picApproveNumber.Location = new System.Drawing.Point(332, 8);
            this.picApproveNumber.Name = "picApproveNumber";
            this.picApproveNumber.Size = new System.Drawing.Size(29, 21);
            this.picApproveNumber.TabIndex = 18;
            this.picApproveNumber.TabStop = false;
            this.picApproveNumber.Visible = false;
            // 
            // picApproveUser
            // 
            this.picApproveUser.Image = global::BrataLia.Properties.Resources.实名认证1;
            this.picApproveUser.Location = new System.Drawing.Point(232, 40);
            this.picApproveUser.Name = "picApproveUser";
            this.picApproveUser.Size = new System.Drawing.Size(23, 21);
            this.picApproveUser.TabIndex = 17;
            this.picApproveUser.TabStop = false;
            this.picApproveUser.Visible = false;
            // 
            // picApproveCom
            // 
            this.picApproveCom.Image = global::BrataLia.Properties.Resources.公司认证1;
            this.picApproveCom.Location = new System.Drawing.Point(280, 8);
            this.picApproveCom.Name = "picApproveCom";
            this.picApproveCom.Size = new System.Drawing.Size(23, 21);
            this.picApproveCom.TabIndex = 16;
            this.picApproveCom.TabStop = false;
            this.picApproveCom.Visible = false;
            // 
            // lbAddress
            // 
            this.lbAddress.AutoSize = true;
            this.lbAddress.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbAddress.ForeColor = System.Drawing.Color.Black;
            this.lbAddress.Location = new System.Drawing.Point(160, 136);
            this.lbAddress.Name = "lbAddress";
            this.lbAddress.Size = new System.Drawing.Size(36, 25);
            this.lbAddress.TabIndex = 11;
            this.lbAddress.Text = "    ";
            // 
            // lbRemind
            // 
            this.lbRemind.AutoSize = true;
            this.lbRemind.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbRemind.ForeColor = System.Drawing.Color.DimGray;
            this.lbRemind.Location = new System.Drawing.Point(160, 104);
            this.lbRemind.Name = "lbRemind";
            this.lbRemind.Size = new System.Drawing.Size(30, 25);
            this.lbRemind.TabIndex = 10;
            this.lbRemind.Text = "   ";
            // 
            // lbMobile
            // 
            this.lbMobile.AutoSize = true;
            this.lbMobile.Font = new System.Drawing.Font("微软雅黑", 18F);
            this.lbMobile.ForeColor = System.Drawing.Color.Green;
            this.lbMobile.Location = new System.Drawing.Point(160, 68);
            this.lbMobile.Name = "lbMobile";
            this.lbMobile.Size = new System.Drawing.Size(42, 31);
            this.lbMobile.TabIndex = 7;
            this.lbMobile.Text = "    ";
            // 
            // lbUserName
            // 
            this.lbUserName.AutoSize = true;
            this.lbUserName.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbUserName.ForeColor = System.Drawing.Color.Black;
            this.lbUserName.Location = new System.Drawing.Point(160, 36);
            this.lbUserName.Name = "lbUserName";
            this.lbUserName.Size = new System.Drawing.Size(36, 25);
            this.lbUserName.TabIndex = 5;
            this.lbUserName.Text = "    ";
            // 
            // lbCompanyName
            // 
            this.lbCompanyName.AutoSize = true;
            this.lbCompanyName.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbCompanyName.ForeColor = System.Drawing.Color.Black;
            this.lbCompanyName.Location = new System.Drawing.Point(160, 4);
            this.lbCompanyName.Name = "lbCompanyName";
            this.lbCompanyName.Size = new System.Drawing.Size(36, 25);
            this.lbCompanyName.TabIndex = 4;
            this.lbCompanyName.Text = "    ";
            // 
            // picUserImage
            // 
            this.picUserImage.Image = global::BrataLia.Properties.Resources.appicon128;
            this.picUserImage.Location = new System.Drawing.Point(16, 16);
            this.picUserImage.Name = "picUserImage";
            this.picUserImage.Size = new System.Drawing.Size(128, 128);
            this.picUserImage.TabIndex = 0;
            this.picUserImage.TabStop = false;
            // 
            // pnTop
            // 
            this.pnTop.Controls.Add(this.lbShowMsg);
            this.pnTop.Controls.Add(this.lbGoTime);
            this.pnTop.Controls.Add(this.label2);
            this.pnTop.Controls.Add(this.txtDescriptions);
            this.pnTop.Controls.Add(this.lbStatus);
            this.pnTop.Controls.Add(this.lbType);
            this.pnTop.Location = new System.Drawing.Point(4, 40);
            this.pnTop.Name = "pnTop";
            this.pnTop.Size = new System.Drawing.Size(604, 148);
            this.pnTop.TabIndex = 8;
            // 
            // lbShowMsg
            // 
            this.lbShowMsg.AutoSize = true;
            this.lbShowMsg.BackColor = System.Drawing.Color.Black;
            this.lbShowMsg.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbShowMsg.ForeColor = System.Drawing.Color.White;
            this.lbShowMsg.Location = new System.Drawing.Point(172, 12);
            this.lbShowMsg.Name = "lbShowMsg";
            this.lbShowMsg.Size = new System.Drawing.Size(37, 20);
            this.lbShowMsg.TabIndex = 42;
            this.lbShowMsg.Text = "显示";
            this.lbShowMsg.Visible = false;
            // 
            // lbGoTime
            // 
            this.lbGoTime.AutoSize = true;
            this.lbGoTime.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbGoTime.ForeColor = System.Drawing.Color.Black;
            this.lbGoTime.Location = new System.Drawing.Point(456, 120);
            this.lbGoTime.Name = "lbGoTime";
            this.lbGoTime.Size = new System.Drawing.Size(35, 21);
            this.lbGoTime.TabIndex = 4;
            this.lbGoTime.Text = "     ";
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.DimGray;
            this.label2.Location = new System.Drawing.Point(328, 120);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(134, 26);
            this.label2.TabIndex = 8;
            this.label2.Text = "可装货时间：";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtDescriptions
            // 
            this.txtDescriptions.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtDescriptions.Enabled = false;
            this.txtDescriptions.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txtDescriptions.ForeColor = System.Drawing.Color.Black;
            this.txtDescriptions.Location = new System.Drawing.Point(8, 40);
            this.txtDescriptions.Multiline = true;
            this.txtDescriptions.Name = "txtDescriptions";
            this.txtDescriptions.ReadOnly = true;
            this.txtDescriptions.Size = new System.Drawing.Size(588, 76);
            this.txtDescriptions.TabIndex = 6;
            // 
            // lbStatus
            // 
            this.lbStatus.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbStatus.ForeColor = System.Drawing.Color.Green;
            this.lbStatus.Location = new System.Drawing.Point(8, 8);
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new System.Drawing.Size(128, 28);
            this.lbStatus.TabIndex = 1;
            this.lbStatus.Text = "    ";
            // 
            // lbType
            // 
            this.lbType.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbType.ForeColor = System.Drawing.Color.Black;
            this.lbType.Location = new System.Drawing.Point(372, 4);
            this.lbType.Name = "lbType";
            this.lbType.Size = new System.Drawing.Size(222, 28);
            this.lbType.TabIndex = 0;
            this.lbType.Text = "    ";
            this.lbType.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // btnContract
            // 
            this.btnContract.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnContract.ForeColor = System.Drawing.Color.Black;
            this.btnContract.Location = new System.Drawing.Point(324, 14);
            this.btnContract.Name = "btnContract";
            this.btnContract.Size = new System.Drawing.Size(146, 32);
            this.btnContract.TabIndex = 6;
            this.btnContract.Text = "定此车,写合同";
            this.btnContract.UseVisualStyleBackColor = true;
            this.btnContract.Click += new System.EventHandler(this.btnContract_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lnkPayProcessInfo);
            this.groupBox1.Controls.Add(this.btnComplain);
            this.groupBox1.Controls.Add(this.btnContract);
            this.groupBox1.Location = new System.Drawing.Point(4, 184);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(604, 54);
            this.groupBox1.TabIndex = 10;
            this.groupBox1.TabStop = false;
            // 
            // lnkPayProcessInfo
            // 
            this.lnkPayProcessInfo.AutoSize = true;
            this.lnkPayProcessInfo.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lnkPayProcessInfo.ForeColor = System.Drawing.Color.Black;
            this.lnkPayProcessInfo.LinkColor = System.Drawing.SystemColors.ControlText;
            this.lnkPayProcessInfo.Location = new System.Drawing.Point(12, 20);
            this.lnkPayProcessInfo.Name = "lnkPayProcessInfo";
            this.lnkPayProcessInfo.Size = new System.Drawing.Size(138, 21);
            this.lnkPayProcessInfo.TabIndex = 44;
            this.lnkPayProcessInfo.TabStop = true;
            this.lnkPayProcessInfo.Text = "了解签单支付流程";
            this.lnkPayProcessInfo.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkPayProcessInfo_LinkClicked);
            // 
            // btnComplain
            // 
            this.btnComplain.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnComplain.ForeColor = System.Drawing.Color.Black;
            this.btnComplain.Location = new System.Drawing.Point(476, 14);
            this.btnComplain.Name = "btnComplain";
            this.btnComplain.Size = new System.Drawing.Size(124, 32);
            this.btnComplain.TabIndex = 3;
            this.btnComplain.Text = "投诉举报";
            this.btnComplain.UseVisualStyleBackColor = true;
            this.btnComplain.Visible = false;
            this.btnComplain.Click += new System.EventHandler(this.btnComplain_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(604, 25);
            this.toolStrip1.TabIndex = 19;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // timShowMsg
            // 
            this.timShowMsg.Interval = 1000;
            this.timShowMsg.Tick += new System.EventHandler(this.timShowMsg_Tick);
            // 
            // btnShowMobile
            // 
            this.btnShowMobile.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnShowMobile.ForeColor = System.Drawing.Color.Black;
            this.btnShowMobile.Location = new System.Drawing.Point(367, 68);
            this.btnShowMobile.Name = "btnShowMobile";
            this.btnShowMobile.Size = new System.Drawing.Size(103, 32);
            this.btnShowMobile.TabIndex = 19;
            this.btnShowMobile.Text = "显示号码";
            this.btnShowMobile.UseVisualStyleBackColor = true;
            this.btnShowMobile.Visible = false;
            this.btnShowMobile.Click += new System.EventHandler(this.btnShowMobile_Click);
            // 
            // frmTruckInfo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(611, 415);
            this.Controls.Add(this.pnBottom);
            this.Controls.Add(this.pnTop);
            this.Controls.Add(this.groupBox1);
            this.ForeColor = System.Drawing.Color.Black;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(611, 415);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(611, 415);
            this.Name = "frmTruckInfo";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "车源详情";
            this.Shown += new System.EventHandler(this.frmTruckInfo_Shown);
            this.pnBottom.ResumeLayout(false);
            this.pnBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picApproveNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picApproveUser)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picApproveCom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picUserImage)).EndInit();
            this.pnTop.ResumeLayout(false);
            this.pnTop.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnBottom;
        private System.Windows.Forms.Label lbAddress;
        private System.Windows.Forms.Label lbRemind;
        private System.Windows.Forms.Label lbMobile;
        private System.Windows.Forms.Label lbUserName;
        private System.Windows.Forms.Label lbCompanyName;
        private System.Windows.Forms.PictureBox picUserImage;
        private System.Windows.Forms.Panel pnTop;
        private System.Windows.Forms.Label lbGoTime;
        private System.Windows.Forms.Label lbStatus;
        private System.Windows.Forms.Label lbType;
        private System.Windows.Forms.Button btnContract;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnComplain;
        private System.Windows.Forms.PictureBox picApproveNumber;
        private System.Windows.Forms.PictureBox picApproveUser;
        private System.Windows.Forms.PictureBox picApproveCom;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolTip toolTipShow;
        private System.Windows.Forms.TextBox txtDescriptions;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lbShowMsg;
        private System.Windows.Forms.Timer timShowMsg;
        private System.Windows.Forms.LinkLabel lnkPayProcessInfo;
        private System.Windows.Forms.Button btnShowMobile;
    }
}
