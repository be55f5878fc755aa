/*
 * A WinForms user control that chains three drop-down lists for province, city and district,
 * filled through LanmeLor.RegionCmb. Picking a province clears and reloads the city list and
 * selects its first city. That choice in turn reloads the district list and selects its first
 * district. So setting only the province is enough for the lower lists to fill. The lgSet* methods
 * lean on this cascade: they select a province, then search the city items the cascade just
 * loaded, then the district items. The lgGet* methods read the current selections back as display
 * names or as the Value of the deepest non-empty list.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using LanmeLor;

namespace BrataLia.UIL.UserControls
{
    /// <summary>
    /// 地区下拉列表
    /// </summary>
    [DefaultProperty("Text")]
    public class nCmbSelectArea : UserControl
    {
        /// <summary>
        /// Backs nCityLoadType. It is passed as the third argument of lgLoadCmbCity each time the
        /// province selection changes.
        /// </summary>
        private bool bCityLoadType;
        

        /// <summary>
        /// Builds the child controls, then wires the event handlers. The SelectedIndexChanged
        /// handlers on the province and city lists drive the cascade; the other handlers only
        /// recolour the control.
        /// </summary>
        public nCmbSelectArea()
        {
            InitializeComponent();
            CmbProv.BackColor = Color.White;
            CmbProv.Location = new System.Drawing.Point(3, 6);
            CmbProv.GotFocus += new EventHandler(CmbProv_GotFocus);
            CmbProv.Leave += new EventHandler(CmbProv_Leave);
            CmbProv.TextChanged += new EventHandler(CmbProv_TextChanged);
            // Without this subscription, choosing a province would leave the city and district
            // lists empty, and every lookup below that searches CmbCity.Items would find nothing.
            CmbProv.SelectedIndexChanged += new EventHandler(CmbProv_SelectedIndexChanged);

            CmbCity.GotFocus += new EventHandler(CmbCity_GotFocus);
            CmbCity.Leave += new EventHandler(CmbCity_Leave);
            CmbCity.TextChanged += new EventHandler(CmbCity_TextChanged);
            CmbCity.SelectedIndexChanged += new EventHandler(CmbCity_SelectedIndexChanged);

            CmbArea.GotFocus += new EventHandler(CmbArea_GotFocus);
            CmbArea.Leave += new EventHandler(CmbArea_Leave);
            CmbArea.TextChanged += new EventHandler(CmbArea_TextChanged);

        }

        /// <summary>
        /// 获取或设置城市加载方式。
        /// </summary>
        [Category("设置"), Description("获取或设置文本框中的内容。"), Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool nCityLoadType
        {
            get { return bCityLoadType;}
            set { bCityLoadType = value;}
        }

        /// <summary>
        /// 加载省份信息
        /// </summary>
        public void lgLoadProv()
        {
            // Clearing first keeps items from an earlier load from piling up in front of the new
            // list.
            this.CmbProv.Items.Clear();
            LanmeLor.RegionCmb.lgLoadCmbProvince(this.CmbProv);
            // Selecting index 0 raises SelectedIndexChanged, which fills the city and district
            // lists. It needs lgLoadCmbProvince to have added at least one item.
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
                // idcUserProv maps a per-control key to its allowed provinces. An empty map, or a
                // key not in it, means the full province list; only a matching key narrows the
                // list.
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
                // On any exception the list is rebuilt in full, so the user still has every
                // province to choose from.
                this.CmbProv.Items.Clear();
                LanmeLor.RegionCmb.lgLoadCmbProvince(this.CmbProv);//全省
                this.CmbProv.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// 清空所有集合
        /// </summary>
        public void lgChearAllCmbItems()
        {
            // The lists are emptied without firing a selection, so nothing is reloaded until a
            // province is loaded again.
            this.CmbProv.Items.Clear();
            this.CmbCity.Items.Clear();
            this.CmbArea.Items.Clear();
        }


        /// <summary>
        /// 根据数据值展示下拉菜单
        /// </summary>
        /// <param name="sProvId">省份Id</param>
        /// <param name="sCityId">城市Id</param>
        /// <param name="sAreaId">区县Id</param>
        public void lgSetDataById(string sProvId, string sCityId, string sAreaId)
        {
            // Each call starts from empty lists and rebuilds the province list, whatever was shown
            // before.
            this.CmbProv.Items.Clear();
            this.CmbCity.Items.Clear();
            this.CmbArea.Items.Clear();

            LanmeLor.RegionCmb.lgLoadCmbProvince(this.CmbProv);
            // A null or "0" province only selects the first item; the city and district then come
            // from the cascade.
            if (sProvId == null) { this.CmbProv.SelectedIndex = 0; return; }
            if (sProvId == "0") { this.CmbProv.SelectedIndex = 0; return; }
            bool bResult = false;
            // Values are compared exactly against the trimmed id. Setting SelectedItem raises
            // SelectedIndexChanged, so by the next loop CmbCity already holds that province's
            // cities.
            foreach (LanmeLor.cmbItem oItem in this.CmbProv.Items)
            {
                if (oItem.Value.Equals(sProvId.Trim()))
                {
                    this.CmbProv.SelectedItem = oItem;
                    bResult = true;
                    break;
                }
            }
            // An unknown province id falls back to the first item and stops, so the city and
            // district ids are not tried.
            if (!bResult) { this.CmbProv.SelectedIndex = 0; return; }

            // Returning here keeps the first city and first district that the cascade picked.
            if (sCityId == null) { return; }
            if (sCityId == "0") { return; }
            bool bCityResult = false;
            // Setting SelectedItem here reloads the district list for the chosen city before the
            // district search runs.
            foreach (LanmeLor.cmbItem oItem in this.CmbCity.Items)
            {
                if (oItem.Value.Equals(sCityId.Trim()))
                {
                    this.CmbCity.SelectedItem = oItem;
                    bCityResult = true;
                    break;
                }
            }
            // If the city is not found, the province stays chosen and the cascade's first city and
            // district are kept.
            if (!bCityResult) { return; }

            if (sAreaId == null) { return; }
            if (sAreaId == "0") { return; }
            // A district id that is not found leaves the first district selected.
            foreach (LanmeLor.cmbItem oItem in this.CmbArea.Items)
            {
                if (oItem.Value.Equals(sAreaId.Trim()))
                {
                    this.CmbArea.SelectedItem = oItem;
                    break;
                }
            }
        }


        /// <summary>
        /// 根据数据值展示下拉菜单，只需要最后一级地区Id即可
        /// </summary>
        /// <param name="sId">设备追取地区Id，有三种情况，区县、市、或是省</param>
        public void lgSetDataBySingleId(string sId)
        {
            // Takes one code and matches it two characters at a time: the first two against
            // provinces, the next two against cities, the next two against districts. For sId
            // "123456" that is province prefix "12", then city digits "34", then district digits
            // "56".
            this.CmbProv.Items.Clear();
            this.CmbCity.Items.Clear();
            this.CmbArea.Items.Clear();

            LanmeLor.RegionCmb.lgLoadCmbProvince(this.CmbProv);
            bool bResult = false;

            // Null or "0" selects the first province and stops before any Substring call, so short
            // inputs are caught here.
            if (sId == null) { this.CmbProv.SelectedIndex = 0; return; }
            if (sId == "0") { this.CmbProv.SelectedIndex = 0; return; }

            bResult = false;
            foreach (LanmeLor.cmbItem oItem in this.CmbProv.Items)
            {
                // The item whose Value is "0" is skipped because it has no two-character prefix to
                // compare. sId needs at least two characters here, four once a province matches,
                // and six once a city matches. Item values need the same lengths.
                if (!oItem.Value.Equals("0") && oItem.Value.Substring(0, 2).Equals(sId.Substring(0, 2).Trim()))
                {
                    this.CmbProv.SelectedItem = oItem;
                    bResult = true;
                    break;
                }
            }
            if (!bResult) { this.CmbProv.SelectedIndex = 0; return; }

            bResult = false;
            // Only the city's characters 2–3 are compared. This works because the list holds just
            // the cities the cascade loaded for the province matched above.
            foreach (LanmeLor.cmbItem oItem in this.CmbCity.Items)
            {
                if (oItem.Value.Substring(2, 2).Equals(sId.Substring(2, 2).Trim()))
                {
                    this.CmbCity.SelectedItem = oItem;
                    bResult = true;
                    break;
                }
            }
            if (!bResult) { return; }

            bResult = false;
            // A district is matched on characters 4–5 only. With no match, the cascade's first
            // district stays selected.
            foreach (LanmeLor.cmbItem oItem in this.CmbArea.Items)
            {
                if (oItem.Value.Substring(4, 2).Equals(sId.Substring(4, 2).Trim()))
                {
                    this.CmbArea.SelectedItem = oItem;
                    bResult = true;
                    break;
                }
            }
        }

        /// <summary>
        /// 获取所选的省份
        /// </summary>
        /// <returns>省份名称</returns>
        public string lgGetProvName()
        {
            // Empty string rather than null, so callers can concatenate the result directly.
            if (this.CmbProv.SelectedItem == null)
            {
                return "";
            }
            else
            {
                return this.CmbProv.SelectedItem.ToString();
            }
        }

        /// <summary>
        /// 获取所选的城市
        /// </summary>
        /// <returns>城市名称</returns>
        public string lgGetCityName()
        {
            if (this.CmbCity.SelectedItem == null)
            {
                return "";
            }
            else
            {
                return this.CmbCity.SelectedItem.ToString();
            }
        }

        /// <summary>
        /// 获取所选的区县
        /// </summary>
        /// <returns>区县名称</returns>
        public string lgGetAreaName()
        {
            if (this.CmbArea.SelectedItem == null)
            {
                return "";
            }
            else
            {
                return this.CmbArea.SelectedItem.ToString();
            }
        }

        /// <summary>
        /// 获取组合后的省份城市区县,并除去"全国"
        /// </summary>
        /// <returns>省份城市区县直接拼接</returns>
        public string lgGetProvCityAreaName()
        {
            // Joins the names with no separator. With province P, city C and no district selected,
            // the result is "PC". Any level with no selection ends the string there.
            if (this.CmbProv.SelectedItem == null)
            {
                return "";
            }
            // The nationwide entry yields "" instead of its own name.
            if (this.CmbProv.SelectedItem.ToString().Trim().Equals("全国"))
            {
                return "";
            }

            if (this.CmbCity.SelectedItem == null)
            {
                return string.Format("{0}", this.CmbProv.SelectedItem.ToString());
            }
            if (this.CmbArea.SelectedItem == null)
            {
                return string.Format("{0}{1}", this.CmbProv.SelectedItem.ToString(),
                    this.CmbCity.SelectedItem.ToString());
            }
            return string.Format("{0}{1}{2}", this.CmbProv.SelectedItem.ToString(),
                this.CmbCity.SelectedItem.ToString(),this.CmbArea.SelectedItem.ToString());
        }

        /// <summary>
        /// 获取当前选择的叶子节点Id
        /// </summary>
        /// <returns>数值型地区ID</returns>
        public string lgGetSelectId()
        {
            //先取区县
            if (this.CmbArea.Items.Count != 0)
            {
                // Returns the Value of the deepest list that has items: district first, then city,
                // then province. For example, if the district list is filled, its selected Value
                // wins even when city and province are also set. It returns "0" only when all
                // three lists are empty.
                cmbItem oItem = (cmbItem)this.CmbArea.SelectedItem;
                return oItem.Value;
            }
            else if (this.CmbCity.Items.Count != 0)
            {
                cmbItem oItem = (cmbItem)this.CmbCity.SelectedItem;
                return oItem.Value;
            }
            else if (this.CmbProv.Items.Count != 0)
            {
                cmbItem oItem = (cmbItem)this.CmbProv.SelectedItem;
                return oItem.Value;
            }
            else
            {
                return "0";
            }
        }

        /// <summary>
        /// 设置省份名称
        /// </summary>
        /// <param name="sProvName"></param>
        public void lgSetProvName(string sProvName)
        {
            // Null or empty input leaves the province untouched. Unlike the city and district
            // setters, "0" is not filtered out here.
            if (sProvName == null)
            { return; }
            if (sProvName.Length == 0)
            { return; }
            // Setting Text on a DropDownList combo box selects the item whose text matches. That
            // raises the cascade just as a click would.
            this.CmbProv.Text = sProvName;
        }

        /// <summary>
        /// 设置省份城市名称
        /// </summary>
        /// <param name="sCityName"></param>
        public void lgSetCityName(string sCityName)
        {
            if (sCityName == null)
            { return; }
            if (sCityName.Length == 0)
            { return; }
            // "0" is treated like an empty value and ignored.
            if (sCityName.Equals("0"))
            { return; }
            this.CmbCity.Text = sCityName;
        }

        /// <summary>
        /// 设置区县名称
        /// </summary>
        /// <param name="sAreaName"></param>
        public void lgSetAreaName(string sAreaName)
        {
            if (sAreaName == null)
            { return; }
            if (sAreaName.Length == 0)
            { return; }
            if (sAreaName.Equals("0"))
            { return; }
            this.CmbArea.Text = sAreaName;
        }

        /// <summary>
        /// 根据省份城市区县加载分类
        /// </summary>
        /// <param name="sProvName">省份</param>
        /// <param name="sCityName">城市</param>
        /// <param name="sAreaName">区县</param>
        /// <param name="sKey">每个控件不同权限唯一值</param>
        public void lgSetDataByName(string sProvName, string sCityName, string sAreaName,string sKey)
        {
            // Same flow as lgSetDataById, but it compares Display text instead of Value. The
            // province list is also restricted by sKey, the same way lgLoadUserProv does it.
            this.CmbProv.Items.Clear();
            this.CmbCity.Items.Clear();
            this.CmbArea.Items.Clear();
            //控制省份
            if (LanmeLor.UserData.idcUserProv.Count == 0)
            {
                LanmeLor.RegionCmb.lgLoadCmbProvince(this.CmbProv);//全省
            }
            else if(LanmeLor.UserData.idcUserProv.ContainsKey(sKey))
            {
                LanmeLor.RegionCmb.lgLoadCmbProvByList(this.CmbProv,LanmeLor.UserData.idcUserProv[sKey]);
            }
            else
            {
                LanmeLor.RegionCmb.lgLoadCmbProvince(this.CmbProv);//全省
            }
            

            // Null or "0" selects the first allowed province, so a restricted list opens on its
            // own first entry.
            if (sProvName == null) { this.CmbProv.SelectedIndex = 0; return; }
            if (sProvName == "0") { this.CmbProv.SelectedIndex = 0; return; }
            bool bResult = false;
            foreach (LanmeLor.cmbItem oItem in this.CmbProv.Items)
            {
                // Names are compared exactly after trimming only the argument. A name that differs
                // in spacing inside the item text will not match.
                if (oItem.Display.Equals(sProvName.Trim()))
                {
                    this.CmbProv.SelectedItem = oItem;
                    bResult = true;
                    break;
                }
            }
            if (!bResult) { this.CmbProv.SelectedIndex = 0; return; }

            if (sCityName == null) { return; }
            if (sCityName == "0") { return; }
            bool bCityResult = false;
            // The cascade from the province selection has already filled CmbCity, so this searches
            // that province's cities.
            foreach (LanmeLor.cmbItem oItem in this.CmbCity.Items)
            {
                if (oItem.Display.Equals(sCityName.Trim()))
                {
                    this.CmbCity.SelectedItem = oItem;
                    bCityResult = true;
                    break;
                }
            }
            // An unmatched city keeps the cascade's first city and first district.
            if (!bCityResult) { return; }

            if (sAreaName == null) { return; }
            if (sAreaName == "0") { return; }
            foreach (LanmeLor.cmbItem oItem in this.CmbArea.Items)
            {
                if (oItem.Display.Equals(sAreaName.Trim()))
                {
                    this.CmbArea.SelectedItem = oItem;
                    break;
                }
            }
        }

        #region 事件处理
        /// <summary>
        /// First step of the cascade: both lower lists are emptied before reloading. Otherwise
        /// cities and districts from the previous province would stay in the lists.
        /// </summary>
        private void CmbProv_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.CmbCity.Items.Clear();
            this.CmbArea.Items.Clear();
            cmbItem oItem = (cmbItem)this.CmbProv.SelectedItem;
            // The Value of the chosen province is the key for loading its cities; bCityLoadType is
            // passed through unchanged.
            LanmeLor.RegionCmb.lgLoadCmbCity(this.CmbCity, oItem.Value,bCityLoadType);
            // Only a non-empty city list gets a selection. Setting index 0 on an empty list would
            // throw, and selecting it fires CmbCity_SelectedIndexChanged, which loads districts.
            if (this.CmbCity.Items.Count != 0)
            {
                this.CmbCity.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Second step of the cascade: the district list is rebuilt from the selected city's Value.
        /// </summary>
        private void CmbCity_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.CmbArea.Items.Clear();
            cmbItem oItem = (cmbItem)this.CmbCity.SelectedItem;
            LanmeLor.RegionCmb.lgLoadCmbArea(this.CmbArea, oItem.Value);
            // The first district is selected only when at least one was loaded, so an empty list
            // stays with no selection.
            if (this.CmbArea.Items.Count != 0)
            {
                this.CmbArea.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Restores the resting colours when focus leaves the province list. The same three colours
        /// are set in each Leave handler.
        /// </summary>
        private void CmbProv_Leave(object sender, EventArgs e)
        {
            this.BackColor = System.Drawing.Color.White;
            this.PnlBorder.BackColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.CmbProv.ForeColor = System.Drawing.Color.FromArgb(51, 102, 0);
        }

        /// <summary>
        /// Highlights the whole control and its border while any of the three lists has focus.
        /// </summary>
        private void CmbProv_GotFocus(object sender, EventArgs e)
        {
            this.BackColor = System.Drawing.Color.FromArgb(179, 221, 150);
            this.PnlBorder.BackColor = System.Drawing.Color.FromArgb(87, 152, 43);
            this.CmbProv.ForeColor = System.Drawing.Color.FromArgb(51, 102, 0);
        }

        /// <summary>
        /// Keeps the text colour fixed after every change, whatever else set it.
        /// </summary>
        private void CmbProv_TextChanged(object sender, EventArgs e)
        {
            this.CmbProv.ForeColor = System.Drawing.Color.FromArgb(51, 102, 0);
        }

        private void CmbCity_Leave(object sender, EventArgs e)
        {
            this.BackColor = System.Drawing.Color.White;
            this.PnlBorder.BackColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.CmbCity.ForeColor = System.Drawing.Color.FromArgb(51, 102, 0);
        }

        private void CmbCity_GotFocus(object sender, EventArgs e)
        {
            this.BackColor = System.Drawing.Color.FromArgb(179, 221, 150);
            this.PnlBorder.BackColor = System.Drawing.Color.FromArgb(87, 152, 43);
            this.CmbCity.ForeColor = System.Drawing.Color.FromArgb(51, 102, 0);
        }

        private void CmbCity_TextChanged(object sender, EventArgs e)
        {
            this.CmbCity.ForeColor = System.Drawing.Color.FromArgb(51, 102, 0);
        }

        private void CmbArea_Leave(object sender, EventArgs e)
        {
            this.BackColor = System.Drawing.Color.White;
            this.PnlBorder.BackColor = System.Drawing.Color.FromArgb(204, 204, 204);
            this.CmbArea.ForeColor = System.Drawing.Color.FromArgb(51, 102, 0);
        }

        private void CmbArea_GotFocus(object sender, EventArgs e)
        {
            this.BackColor = System.Drawing.Color.FromArgb(179, 221, 150);
            this.PnlBorder.BackColor = System.Drawing.Color.FromArgb(87, 152, 43);
            this.CmbArea.ForeColor = System.Drawing.Color.FromArgb(51, 102, 0);
        }

        private void CmbArea_TextChanged(object sender, EventArgs e)
        {
            this.CmbArea.ForeColor = System.Drawing.Color.FromArgb(51, 102, 0);
        }

        /// <summary>
        /// Sends focus to the province list, the first list in the chain.
        /// </summary>
        public void Focus()
        {
            CmbProv.Select();
        }
        #endregion

        /// <summary>
        /// 改变自己的大小
        /// </summary>
        /// <param name="e"></param>
        protected override void OnSizeChanged(EventArgs e)
        {
            // The height is forced to 38 whatever size a layout or the designer asks for.
            // Assigning the same height again does not change the size, so this override does not
            // call itself without end.
            base.OnSizeChanged(e);
            this.Height = 38;
            // Keeps the province list placed inside the white panel after each resize.
            CmbProv.Location = new System.Drawing.Point(3, 5);
        }
        #region 设计器
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel PnlBorder;
        private System.Windows.Forms.Panel PnlWhiteBG;
        private System.Windows.Forms.ComboBox CmbProv;
        private System.Windows.Forms.ComboBox CmbCity;
        private System.Windows.Forms.ComboBox CmbArea;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is nested three levels: a grey border panel, a white panel inside it, and the
        /// three lists docked in the white panel. Province and city are docked left, district
        /// right.
        /// </summary>
        private void InitializeComponent()
        {
            this.PnlBorder = new System.Windows.Forms.Panel();
            this.PnlWhiteBG = new System.Windows.Forms.Panel();
            this.CmbArea = new System.Windows.Forms.ComboBox();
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
            this.PnlBorder.Size = new System.Drawing.Size(406, 36);
            this.PnlBorder.TabIndex = 0;
            // 
            // PnlWhiteBG
            // 
            this.PnlWhiteBG.BackColor = System.Drawing.Color.White;
            this.PnlWhiteBG.Controls.Add(this.CmbArea);
            this.PnlWhiteBG.Controls.Add(this.CmbCity);
            this.PnlWhiteBG.Controls.Add(this.CmbProv);
            this.PnlWhiteBG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PnlWhiteBG.Location = new System.Drawing.Point(1, 1);
            this.PnlWhiteBG.Name = "PnlWhiteBG";
            this.PnlWhiteBG.Size = new System.Drawing.Size(404, 34);
            this.PnlWhiteBG.TabIndex = 0;
            // 
            // CmbArea
            // 
            this.CmbArea.Dock = System.Windows.Forms.DockStyle.Right;
            this.CmbArea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbArea.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CmbArea.ForeColor = System.Drawing.Color.FromArgb(51, 102, 0);
            this.CmbArea.FormattingEnabled = true;
            this.CmbArea.Location = new System.Drawing.Point(228, 0);
            this.CmbArea.Name = "CmbArea";
            this.CmbArea.Size = new System.Drawing.Size(176, 33);
            this.CmbArea.TabIndex = 4;
            // 
            // CmbCity
            // 
            this.CmbCity.Dock = System.Windows.Forms.DockStyle.Left;
            this.CmbCity.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.CmbCity.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CmbCity.ForeColor = System.Drawing.Color.FromArgb(51, 102, 0);
            this.CmbCity.FormattingEnabled = true;
            this.CmbCity.Location = new System.Drawing.Point(96, 0);
            this.CmbCity.Name = "CmbCity";
            this.CmbCity.Size = new System.Drawing.Size(132, 33);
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
            this.CmbProv.Name = "CmbProv";
            this.CmbProv.Size = new System.Drawing.Size(96, 33);
            this.CmbProv.TabIndex = 2;
            // 
            // nCmbSelectArea
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(11F, 25F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.PnlBorder);
            this.Font = new System.Drawing.Font("微软雅黑", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.Name = "nCmbSelectArea";
            this.Padding = new System.Windows.Forms.Padding(1);
            this.Size = new System.Drawing.Size(408, 38);
            this.PnlBorder.ResumeLayout(false);
            this.PnlWhiteBG.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
