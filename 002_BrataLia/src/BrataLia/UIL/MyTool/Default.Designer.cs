namespace BrataLia.UIL.MyTool
{
    partial class Default
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Default));
            this.imageListTool = new System.Windows.Forms.ImageList(this.components);
            this.ctrPanel1 = new ctrPanel();
            this.btnHttpWNL = new System.Windows.Forms.Button();
            this.btnHttpTQYB = new System.Windows.Forms.Button();
            this.btnHttpDH = new System.Windows.Forms.Button();
            this.btnHttpJCJ = new System.Windows.Forms.Button();
            this.btnHttpCKD = new System.Windows.Forms.Button();
            this.btnHttpBDso = new System.Windows.Forms.Button();
            this.btnHttpBDmap = new System.Windows.Forms.Button();
            this.btnHttpWZ = new System.Windows.Forms.Button();
            this.btnHttpSFZ = new System.Windows.Forms.Button();
            this.ctrPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageListTool
            // 
            this.imageListTool.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListTool.ImageStream")));
            this.imageListTool.TransparentColor = System.Drawing.Color.Transparent;
            this.imageListTool.Images.SetKeyName(0, "身份认证.png");
            this.imageListTool.Images.SetKeyName(1, "违章查询.png");
            this.imageListTool.Images.SetKeyName(2, "百度地图.png");
            this.imageListTool.Images.SetKeyName(3, "百度搜索.png");
            this.imageListTool.Images.SetKeyName(4, "查快递.png");
            this.imageListTool.Images.SetKeyName(5, "计算机.png");
            this.imageListTool.Images.SetKeyName(6, "网站导航.png");
            this.imageListTool.Images.SetKeyName(7, "天气预报.png");
            this.imageListTool.Images.SetKeyName(8, "万年历.png");
            // 
            // ctrPanel1
            // 
            this.ctrPanel1.Controls.Add(this.btnHttpWNL);
            this.ctrPanel1.Controls.Add(this.btnHttpTQYB);
            this.ctrPanel1.Controls.Add(this.btnHttpDH);
            this.ctrPanel1.Controls.Add(this.btnHttpJCJ);
            this.ctrPanel1.Controls.Add(this.btnHttpCKD);
            this.ctrPanel1.Controls.Add(this.btnHttpBDso);
            this.ctrPanel1.Controls.Add(this.btnHttpBDmap);
            this.ctrPanel1.Controls.Add(this.btnHttpWZ);
            this.ctrPanel1.Controls.Add(this.btnHttpSFZ);
            this.ctrPanel1.Location = new System.Drawing.Point(10, 20);
            this.ctrPanel1.Name = "ctrPanel1";
            this.ctrPanel1.Size = new System.Drawing.Size(836, 592);
            this.ctrPanel1.TabIndex = 1;
            // 
            // btnHttpWNL
            // 
            this.btnHttpWNL.FlatAppearance.BorderSize = 0;
            this.btnHttpWNL.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHttpWNL.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnHttpWNL.ForeColor = System.Drawing.Color.Black;
            this.btnHttpWNL.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnHttpWNL.ImageIndex = 8;
            this.btnHttpWNL.ImageList = this.imageListTool;
            this.btnHttpWNL.Location = new System.Drawing.Point(72, 428);
            this.btnHttpWNL.Name = "btnHttpWNL";
            this.btnHttpWNL.Size = new System.Drawing.Size(108, 108);
            this.btnHttpWNL.TabIndex = 8;
            this.btnHttpWNL.Text = "万年历";
            this.btnHttpWNL.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnHttpWNL.UseVisualStyleBackColor = true;
            this.btnHttpWNL.Click += new System.EventHandler(this.btnHttpWNL_Click);
            // 
            // btnHttpTQYB
            // 
            this.btnHttpTQYB.FlatAppearance.BorderSize = 0;
            this.btnHttpTQYB.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHttpTQYB.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnHttpTQYB.ForeColor = System.Drawing.Color.Black;
            this.btnHttpTQYB.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnHttpTQYB.ImageIndex = 7;
            this.btnHttpTQYB.ImageList = this.imageListTool;
            this.btnHttpTQYB.Location = new System.Drawing.Point(664, 240);
            this.btnHttpTQYB.Name = "btnHttpTQYB";
            this.btnHttpTQYB.Size = new System.Drawing.Size(108, 108);
            this.btnHttpTQYB.TabIndex = 7;
            this.btnHttpTQYB.Text = "天气预报";
            this.btnHttpTQYB.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnHttpTQYB.UseVisualStyleBackColor = true;
            this.btnHttpTQYB.Click += new System.EventHandler(this.btnHttpTQYB_Click);
            // 
            // btnHttpDH
            // 
            this.btnHttpDH.FlatAppearance.BorderSize = 0;
            this.btnHttpDH.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHttpDH.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnHttpDH.ForeColor = System.Drawing.Color.Black;
            this.btnHttpDH.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnHttpDH.ImageIndex = 6;
            this.btnHttpDH.ImageList = this.imageListTool;
            this.btnHttpDH.Location = new System.Drawing.Point(466, 240);
            this.btnHttpDH.Name = "btnHttpDH";
            this.btnHttpDH.Size = new System.Drawing.Size(108, 108);
            this.btnHttpDH.TabIndex = 6;
            this.btnHttpDH.Text = "网址导航";
            this.btnHttpDH.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnHttpDH.UseVisualStyleBackColor = true;
            this.btnHttpDH.Click += new System.EventHandler(this.btnHttpDH_Click);
            // 
            // btnHttpJCJ
            // 
            this.btnHttpJCJ.FlatAppearance.BorderSize = 0;
            this.btnHttpJCJ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHttpJCJ.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnHttpJCJ.ForeColor = System.Drawing.Color.Black;
            this.btnHttpJCJ.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnHttpJCJ.ImageIndex = 5;
            this.btnHttpJCJ.ImageList = this.imageListTool;
            this.btnHttpJCJ.Location = new System.Drawing.Point(269, 240);
            this.btnHttpJCJ.Name = "btnHttpJCJ";
            this.btnHttpJCJ.Size = new System.Drawing.Size(108, 108);
            this.btnHttpJCJ.TabIndex = 5;
            this.btnHttpJCJ.Text = "计算器";
            this.btnHttpJCJ.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnHttpJCJ.UseVisualStyleBackColor = true;
            this.btnHttpJCJ.Click += new System.EventHandler(this.btnHttpJCJ_Click);
            // 
            // btnHttpCKD
            // 
            this.btnHttpCKD.FlatAppearance.BorderSize = 0;
            this.btnHttpCKD.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHttpCKD.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnHttpCKD.ForeColor = System.Drawing.Color.Black;
            this.btnHttpCKD.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnHttpCKD.ImageIndex = 4;
            this.btnHttpCKD.ImageList = this.imageListTool;
            this.btnHttpCKD.Location = new System.Drawing.Point(72, 240);
            this.btnHttpCKD.Name = "btnHttpCKD";
            this.btnHttpCKD.Size = new System.Drawing.Size(108, 108);
            this.btnHttpCKD.TabIndex = 4;
            this.btnHttpCKD.Text = "查快递";
            this.btnHttpCKD.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnHttpCKD.UseVisualStyleBackColor = true;
            this.btnHttpCKD.Click += new System.EventHandler(this.btnHttpCKD_Click);
            // 
            // btnHttpBDso
            // 
            this.btnHttpBDso.FlatAppearance.BorderSize = 0;
            this.btnHttpBDso.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHttpBDso.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnHttpBDso.ForeColor = System.Drawing.Color.Black;
            this.btnHttpBDso.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnHttpBDso.ImageIndex = 3;
            this.btnHttpBDso.ImageList = this.imageListTool;
            this.btnHttpBDso.Location = new System.Drawing.Point(663, 52);
            this.btnHttpBDso.Name = "btnHttpBDso";
            this.btnHttpBDso.Size = new System.Drawing.Size(108, 108);
            this.btnHttpBDso.TabIndex = 3;
            this.btnHttpBDso.Text = "百度搜索";
            this.btnHttpBDso.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnHttpBDso.UseVisualStyleBackColor = true;
            this.btnHttpBDso.Click += new System.EventHandler(this.btnHttpBDso_Click);
            // 
            // btnHttpBDmap
            // 
            this.btnHttpBDmap.FlatAppearance.BorderSize = 0;
            this.btnHttpBDmap.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHttpBDmap.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnHttpBDmap.ForeColor = System.Drawing.Color.Black;
            this.btnHttpBDmap.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnHttpBDmap.ImageIndex = 2;
            this.btnHttpBDmap.ImageList = this.imageListTool;
            this.btnHttpBDmap.Location = new System.Drawing.Point(466, 52);
            this.btnHttpBDmap.Name = "btnHttpBDmap";
            this.btnHttpBDmap.Size = new System.Drawing.Size(108, 108);
            this.btnHttpBDmap.TabIndex = 2;
            this.btnHttpBDmap.Text = "百度地图";
            this.btnHttpBDmap.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnHttpBDmap.UseVisualStyleBackColor = true;
            this.btnHttpBDmap.Click += new System.EventHandler(this.btnHttpBDmap_Click);
            // 
            // btnHttpWZ
            // 
            this.btnHttpWZ.FlatAppearance.BorderSize = 0;
            this.btnHttpWZ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHttpWZ.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnHttpWZ.ForeColor = System.Drawing.Color.Black;
            this.btnHttpWZ.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnHttpWZ.ImageIndex = 1;
            this.btnHttpWZ.ImageList = this.imageListTool;
            this.btnHttpWZ.Location = new System.Drawing.Point(269, 52);
            this.btnHttpWZ.Name = "btnHttpWZ";
            this.btnHttpWZ.Size = new System.Drawing.Size(108, 108);
            this.btnHttpWZ.TabIndex = 1;
            this.btnHttpWZ.Text = "违章查询";
            this.btnHttpWZ.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnHttpWZ.UseVisualStyleBackColor = true;
            this.btnHttpWZ.Click += new System.EventHandler(this.btnHttpWZ_Click);
            // 
            // btnHttpSFZ
            // 
            this.btnHttpSFZ.FlatAppearance.BorderSize = 0;
            this.btnHttpSFZ.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHttpSFZ.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnHttpSFZ.ForeColor = System.Drawing.Color.Black;
            this.btnHttpSFZ.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnHttpSFZ.ImageIndex = 0;
            this.btnHttpSFZ.ImageList = this.imageListTool;
            this.btnHttpSFZ.Location = new System.Drawing.Point(72, 52);
            this.btnHttpSFZ.Name = "btnHttpSFZ";
            this.btnHttpSFZ.Size = new System.Drawing.Size(108, 108);
            this.btnHttpSFZ.TabIndex = 0;
            this.btnHttpSFZ.Text = "身份验证";
            this.btnHttpSFZ.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnHttpSFZ.UseVisualStyleBackColor = true;
            this.btnHttpSFZ.Click += new System.EventHandler(this.btnHttpSFZ_Click);
            // 
            // Default
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(249)))), ((int)(((byte)(249)))), ((int)(((byte)(249)))));
            this.Controls.Add(this.ctrPanel1);
            this.ForeColor = System.Drawing.Color.Black;
            this.Name = "Default";
            this.Size = new System.Drawing.Size(856, 633);
            this.ctrPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.ImageList imageListTool;
        private ctrPanel ctrPanel1;
        private System.Windows.Forms.Button btnHttpWNL;
        private System.Windows.Forms.Button btnHttpTQYB;
        private System.Windows.Forms.Button btnHttpDH;
        private System.Windows.Forms.Button btnHttpJCJ;
        private System.Windows.Forms.Button btnHttpCKD;
        private System.Windows.Forms.Button btnHttpBDso;
        private System.Windows.Forms.Button btnHttpBDmap;
        private System.Windows.Forms.Button btnHttpWZ;
        private System.Windows.Forms.Button btnHttpSFZ;
    }
}
