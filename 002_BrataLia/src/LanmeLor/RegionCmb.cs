/*
 * Fills a province combobox with cmbItem entries, each pairing a code string with a display name.
 * Both methods add a "0" entry before any province entries and append to whatever the combobox
 * already holds, so calling one twice adds a second copy of every entry. One method adds a fixed
 * list in a set order. The other adds only the codes it is given and gets each name from
 * ModuleBLL.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace LanmeLor
{
    /// <summary>
    /// The region lists the area comboboxes are filled from: the provinces here, their cities in
    /// RegionCmb.City.cs and the cities' counties in RegionCmb.Area.cs.
    /// </summary>
    public partial class RegionCmb
    {
        /// <summary>
        /// Adds the "0" entry and then every province in the order of the Add calls below, which is
        /// the order the combobox shows them in. Existing items are kept, not cleared.
        /// </summary>
        public static void lgLoadCmbProvince(ComboBox cmbProvince)
        {
            try
            {
                cmbProvince.Items.Add(new cmbItem("0", "全国"));
                cmbProvince.Items.Add(new cmbItem("110000", "北京"));
                cmbProvince.Items.Add(new cmbItem("120000", "天津"));
                cmbProvince.Items.Add(new cmbItem("130000", "河北"));
                cmbProvince.Items.Add(new cmbItem("140000", "山西"));
                cmbProvince.Items.Add(new cmbItem("150000", "内蒙古"));
                cmbProvince.Items.Add(new cmbItem("210000", "辽宁"));
                cmbProvince.Items.Add(new cmbItem("220000", "吉林"));
                cmbProvince.Items.Add(new cmbItem("230000", "黑龙江"));
                cmbProvince.Items.Add(new cmbItem("310000", "上海"));
                cmbProvince.Items.Add(new cmbItem("320000", "江苏"));
                cmbProvince.Items.Add(new cmbItem("330000", "浙江"));
                cmbProvince.Items.Add(new cmbItem("340000", "安徽"));
                cmbProvince.Items.Add(new cmbItem("350000", "福建"));
                cmbProvince.Items.Add(new cmbItem("360000", "江西"));
                cmbProvince.Items.Add(new cmbItem("370000", "山东"));
                cmbProvince.Items.Add(new cmbItem("410000", "河南"));
                cmbProvince.Items.Add(new cmbItem("420000", "湖北"));
                cmbProvince.Items.Add(new cmbItem("430000", "湖南"));
                cmbProvince.Items.Add(new cmbItem("440000", "广东"));
                cmbProvince.Items.Add(new cmbItem("450000", "广西"));
                cmbProvince.Items.Add(new cmbItem("460000", "海南"));
                cmbProvince.Items.Add(new cmbItem("500000", "重庆"));
                cmbProvince.Items.Add(new cmbItem("510000", "四川"));
                cmbProvince.Items.Add(new cmbItem("520000", "贵州"));
                cmbProvince.Items.Add(new cmbItem("530000", "云南"));
                cmbProvince.Items.Add(new cmbItem("540000", "西藏"));
                cmbProvince.Items.Add(new cmbItem("610000", "陕西"));
                cmbProvince.Items.Add(new cmbItem("620000", "甘肃"));
                cmbProvince.Items.Add(new cmbItem("630000", "青海"));
                cmbProvince.Items.Add(new cmbItem("640000", "宁夏"));
                cmbProvince.Items.Add(new cmbItem("650000", "新疆"));
                cmbProvince.Items.Add(new cmbItem("710000", "台湾"));
                cmbProvince.Items.Add(new cmbItem("810000", "香港"));
                cmbProvince.Items.Add(new cmbItem("820000", "澳门"));
            }
            catch
            {
            }
        }

        /// <summary>
        /// Adds the same leading "0" entry, then one entry per code in lstProv, in list order. An
        /// empty list leaves just the "0" entry, and a code listed twice appears twice.
        /// </summary>
        public static void lgLoadCmbProvByList(ComboBox cmbProvince, List<string> lstProv)
        {
            try
            {
                cmbProvince.Items.Add(new cmbItem("0", "全国"));
                foreach (string strProvCode in lstProv)
                {
                    // The code is trimmed both for the item's value and for the name lookup, so
                    // both use the same string without surrounding spaces. For example, " 110000 "
                    // is stored as "110000".
                    cmbProvince.Items.Add(new cmbItem(strProvCode.Trim(), ModuleBLL.lgGetProvNameByCode(strProvCode.Trim())));
                }
            }
            catch
            {
            }
        }

    }
}
