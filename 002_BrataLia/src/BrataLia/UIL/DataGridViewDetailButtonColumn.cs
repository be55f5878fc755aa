/*
 * Grid column whose template cell, a DataGridViewDetailButtonCell, is cloned for each new row,
 * under the header 操作.
 */
using System.Windows.Forms;

namespace BrataLia.UIL
{
    /// <summary>
    /// 自定义按钮列
    /// </summary>
    public class DataGridViewDetailButtonColumn : DataGridViewColumn
    {
        /// <summary>
        /// 自定义按钮列
        /// </summary>
        public DataGridViewDetailButtonColumn()
        {
            CellTemplate = new DataGridViewDetailButtonCell();
            HeaderText = "操作";
        }
    }
}
