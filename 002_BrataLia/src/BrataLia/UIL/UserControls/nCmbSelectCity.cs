using System;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using LanmeLor;

namespace BrataLia.UIL.UserControls
{
    /// <summary>
    /// 省份城市下拉列表
    /// </summary>
    [DefaultProperty("Text")]
    public class nCmbSelectCity : UserControl
    {
        /// <summary>
        /// Raised whenever the province or the city selection changes. Handlers receive the inner
        /// ComboBox as sender, not this control: the province list is named "CmbProv" and the city
        /// list "CmbCity", which is how a handler tells the two apart. A province change first
        /// reloads the cities (raising the event for the city list when it has any), then raises
        /// the event for the province list, so lgGetSelectId already reads the new lists there.
        /// </summary>
        public delegate void CmbSelectedIndexChanged(object sender, EventArgs e);
        public event CmbSelectedIndexChanged UserCmbSelectedIndexChanged;

        /// <summary>
        /// Passed unchanged to lgLoadCmbCity whenever the province changes. Set it before loading
        /// provinces so the first city list uses it.
        /// </summary>
        private bool bCityLoadType;

        /// <summary>
        /// 组件初始化
        /// </summary>
        public nCmbSelectCity()
        {
            InitializeComponent();
            CmbProv.BackColor = Color.White;
            CmbProv.GotFocus += new EventHandler(Cmb_GotFocus);
            CmbProv.Leave += new EventHandler(Cmb_Leave);
            CmbProv.SelectedIndexChanged += new EventHandler(CmbProv_SelectedIndexChanged);

            CmbCity.BackColor = Color.White;
            CmbCity.GotFocus += new EventHandler(Cmb_GotFocus);
            CmbCity.Leave += new EventHandler(Cmb_Leave);
            CmbCity.SelectedIndexChanged += new EventHandler(CmbCity_SelectedIndexChanged);
        }

        /// <summary>
        /// 获取或设置城市加载方式（true 时省份本身作为第一个城市）。
        /// </summary>
        [Category("设置"), Description("获取或设置城市加载方式。"), Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool nCityLoadType
        {
            get { return bCityLoadType; }
            set { bCityLoadType = value; }
        }

        /// <summary>
        /// 加载省份信息
        /// </summary>
        public void lgLoadProv()
        {
            // Selecting index 0 runs CmbProv_SelectedIndexChanged, which fills the city list.
            this.CmbProv.Items.Clear();
            this.CmbCity.Items.Clear();
            LanmeLor.RegionCmb.lgLoadCmbProvince(this.CmbProv);
            this.CmbProv.SelectedIndex = 0;
        }

        /// <summary>
        /// 加载个人省份信息，权限控制
        /// </summary>
        /// <param name="sKey">每个控件个人控制必须唯一值</param>
        public void lgLoadUserProv(string sKey)
        {
            try
            {
                this.CmbProv.Items.Clear();
                this.CmbCity.Items.Clear();
                // An empty permission table, or one with no entry for sKey, means no restriction
                // and all provinces are offered, as in nCmbSelectArea.
                if (LanmeLor.UserData.idcUserProv.Count == 0)
                {
                    LanmeLor.RegionCmb.lgLoadCmbProvince(this.CmbProv);//全省
                }
                else if (LanmeLor.UserData.idcUserProv.ContainsKey(sKey))
                {
                    LanmeLor.RegionCmb.lgLoadCmbProvByList(this.CmbProv, LanmeLor.UserData.idcUserProv[sKey]);
                }
                else
                {
                    LanmeLor.RegionCmb.lgLoadCmbProvince(this.CmbProv);//全省
                }
                //强制选中第一个
                this.CmbProv.SelectedIndex = 0;
            }
            catch
            {
                // Any failure while loading the restricted list falls back to the full province
                // list.
                this.CmbProv.Items.Clear();
                this.CmbCity.Items.Clear();
                LanmeLor.RegionCmb.lgLoadCmbProvince(this.CmbProv);//全省
                this.CmbProv.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 获取省份个数
        /// </summary>
        /// <returns>省份列表中的项数，未加载时为 0</returns>
        public int lgGetProvItemsCount()
        {
            return this.CmbProv.Items.Count;
        }

        /// <summary>
        /// 获取当前选择的叶子节点Id
        /// </summary>
        /// <returns>数值型地区ID</returns>
        public string lgGetSelectId()
        {
            // The deepest non-empty list wins: city, then province, and "0" when both are empty.
            // "全国" has no cities, so choosing it returns its own id "0".
            cmbItem oItem = null;
            if (this.CmbCity.Items.Count != 0)
            {
                oItem = this.CmbCity.SelectedItem as cmbItem;
            }
            else if (this.CmbProv.Items.Count != 0)
            {
                oItem = this.CmbProv.SelectedItem as cmbItem;
            }
            if (oItem == null || oItem.Value == null)
            {
                return "0";
            }
            return oItem.Value;
        }

        /// <summary>
        /// 获取所选的城市
        /// </summary>
        /// <returns>城市名称；没有城市时为所选省份名称，都没有时为 ""</returns>
        public string lgGetCityName()
        {
            // Matches lgGetSelectId: when the province has no city list, the province is the
            // selected place and its name is returned.
            if (this.CmbCity.SelectedItem != null)
            {
                return this.CmbCity.SelectedItem.ToString();
            }
            if (this.CmbCity.Items.Count == 0 && this.CmbProv.SelectedItem != null)
            {
                return this.CmbProv.SelectedItem.ToString();
            }
            return "";
        }

        /// <summary>
        /// 根据地区Id选中省份和城市
        /// </summary>
        /// <param name="sId">城市或省份的六位Id；其他值选中"全国"</param>
        public void lgSetSelectId(string sId)
        {
            // The province is found by the first two digits; selecting it loads its cities, where
            // the exact id is then selected (the province itself is there when nCityLoadType).
            this.lgLoadProv();
            if (sId == null || sId.Trim().Length != 6)
            {
                return;
            }
            foreach (cmbItem oItem in this.CmbProv.Items)
            {
                if (!oItem.Value.Equals("0") && oItem.Value.Substring(0, 2).Equals(sId.Trim().Substring(0, 2)))
                {
                    this.CmbProv.SelectedItem = oItem;
                    break;
                }
            }
            foreach (cmbItem oItem in this.CmbCity.Items)
            {
                if (oItem.Value.Equals(sId.Trim()))
                {
                    this.CmbCity.SelectedItem = oItem;
                    break;
                }
            }
        }

        #region 事件处理
        private void CmbProv_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Cities of the previous province are dropped before the new ones are loaded.
            this.CmbCity.Items.Clear();
            cmbItem oItem = this.CmbProv.SelectedItem as cmbItem;
            if (oItem != null)
            {
                LanmeLor.RegionCmb.lgLoadCmbCity(this.CmbCity, oItem.Value, bCityLoadType);
            }
            if (this.CmbCity.Items.Count != 0)
            {
                // Cities were just cleared, so index 0 is a change and raises the event for the
                // city list.
                this.CmbCity.SelectedIndex = 0;
            }
            if (UserCmbSelectedIndexChanged != null)
            {
                UserCmbSelectedIndexChanged(this.CmbProv, new EventArgs());
            }
        }

        private void CmbCity_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (UserCmbSelectedIndexChanged != null)
            {
                UserCmbSelectedIndexChanged(this.CmbCity, new EventArgs());
            }
        }

        private void Cmb_Leave(object sender, EventArgs e)
        {
            // Focus styling is shared: either list colours the whole control's background and
            // border.
            this.BackColor = System.Drawing.Color.White;
            this.PnlBorder.BackColor = System.Drawing.Color.FromArgb(204, 204, 204);
        }

        private void Cmb_GotFocus(object sender, EventArgs e)
        {
            this.BackColor = System.Drawing.Color.FromArgb(179, 221, 150);
            this.PnlBorder.BackColor = System.Drawing.Color.FromArgb(87, 152, 43);
        }
        #endregion

        /// <summary>
        /// 改变自己的大小
        /// </summary>
        /// <param name="e"></param>
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // Height is pinned at 38. The re-entry this causes finds the height unchanged and
            // stops.
            this.Height = 38;
        }

        #region 设计器
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel PnlBorder;
        private System.Windows.Forms.Panel PnlWhiteBG;
        private System.Windows.Forms.ComboBox CmbProv;
        private System.Windows.Forms.ComboBox CmbCity;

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
            this.PnlBorder = new System.Windows.Forms.Panel();
            this.PnlWhiteBG = new System.Windows.Forms.Panel();
            this.CmbCity = new System.Windows.Forms.ComboBox();
            this.CmbProv = new System.Windows.Forms.ComboBox();
            this.PnlBorder.SuspendLayout();
            this.PnlWhiteBG.SuspendLayout();
            this.SuspendLayout();
            // 
            // PnlBorder
            // 
            this.PnlBorder.BackColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.PnlBorder.Controls.Add(this.PnlWhiteBG);
            this.PnlBorder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PnlBorder.Location = new System.Drawing.Point(1, 1);
            this.PnlBorder.Name = "PnlBorder";
            this.PnlBorder.Padding = new System.Windows.Forms.Padding(1);
            this.PnlBorder.Size = new System.Drawing.Size(231, 36);
            this.PnlBorder.TabIndex = 0;
            // 
            // PnlWhiteBG
            // 
            this.PnlWhiteBG.BackColor = System.Drawing.Color.White;
            this.PnlWhiteBG.Controls.Add(this.CmbCity);
            this.PnlWhiteBG.Controls.Add(this.CmbProv);
            this.PnlWhiteBG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PnlWhiteBG.Location = new System.Drawing.Point(1, 1);
            this.PnlWhiteBG.Name = "PnlWhiteBG";
            this.PnlWhiteBG.Size = new System.Drawing.Size(229, 34);
            this.PnlWhiteBG.TabIndex = 0;
            // 
            // CmbCity
            // 
            this.CmbCity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CmbCity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbCity.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CmbCity.ForeColor = System.Drawing.Color.FromArgb(51, 102, 0);
            this.CmbCity.FormattingEnabled = true;
            this.CmbCity.Location = new System.Drawing.Point(100, 0);
            this.CmbCity.MaxDropDownItems = 15;
            this.CmbCity.Name = "CmbCity";
            this.CmbCity.Size = new System.Drawing.Size(129, 33);
            this.CmbCity.TabIndex = 3;
            // 
            // CmbProv
            // 
            this.CmbProv.Dock = System.Windows.Forms.DockStyle.Left;
            this.CmbProv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbProv.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CmbProv.ForeColor = System.Drawing.Color.FromArgb(51, 102, 0);
            this.CmbProv.FormattingEnabled = true;
            this.CmbProv.Location = new System.Drawing.Point(0, 0);
            this.CmbProv.MaxDropDownItems = 15;
            this.CmbProv.Name = "CmbProv";
            this.CmbProv.Size = new System.Drawing.Size(100, 33);
            this.CmbProv.TabIndex = 2;
            // 
            // nCmbSelectCity
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.PnlBorder);
            this.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "nCmbSelectCity";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(233, 38);
            this.PnlBorder.ResumeLayout(false);
            this.PnlWhiteBG.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
