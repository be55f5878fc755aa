using System;
using System.Drawing;
using System.Windows.Forms;

namespace BrataLia.UIL
{
    /// <summary>
    /// 自定义操作按钮列（两个按钮）
    /// </summary>
    public class DataGridViewActionButtonColumn : DataGridViewColumn
    {
        /// <summary>
        /// 自定义操作按钮列
        /// </summary>
        public DataGridViewActionButtonColumn()
        {
            // DataGridView clones this template for each new row, so every cell in the column
            // becomes an action button cell.
            CellTemplate = new DataGridViewActionButtonCell();
            HeaderText = "操作";
        }
    }

    /// <summary>
    /// 自定义操作按钮单元格
    /// </summary>
    /// <remarks>
    /// The value holds two captions joined by 'ǀ' (U+01C0, not the ASCII bar), for example
    /// "写合同ǀ已定车" or "装货确认ǀ我要申诉". The first caption is the modify button, the second
    /// the delete button, stacked in the cell; an empty caption, as in "我要评价ǀ", draws no
    /// button there and is never reported as clicked. A screen handles CellMouseDown and asks
    /// IsModifyButtonClick or IsDeleteButtonClick which button the press hit.
    /// </remarks>
    public class DataGridViewActionButtonCell : DataGridViewCell
    {
        /// <summary>
        /// 自定义操作按钮单元格
        /// </summary>
        public DataGridViewActionButtonCell()
        {
        }

        /// <summary>
        /// The value is the two captions as one string.
        /// </summary>
        public override Type ValueType
        {
            get { return base.ValueType ?? typeof(string); }
        }

        /// <summary>
        /// The grid formats the value as a string before painting.
        /// </summary>
        public override Type FormattedValueType
        {
            get { return typeof(string); }
        }

        /// <summary>
        /// The cell is never edited, so it has no editing control.
        /// </summary>
        public override Type EditType
        {
            get { return null; }
        }

        /// <summary>
        /// True for a left press on the first button (the caption before 'ǀ') of a
        /// DataGridViewActionButtonCell; e.X, e.Y are relative to the cell.
        /// </summary>
        public static bool IsModifyButtonClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            return lgIsButtonClick(sender, e, 0);
        }

        /// <summary>
        /// True for a left press on the second button (the caption after 'ǀ'); false whenever the
        /// value has no second caption.
        /// </summary>
        public static bool IsDeleteButtonClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            return lgIsButtonClick(sender, e, 1);
        }

        /// <summary>
        /// Whether the press hit the button of caption iIndex in an action cell.
        /// </summary>
        private static bool lgIsButtonClick(object sender, DataGridViewCellMouseEventArgs e, int iIndex)
        {
            DataGridViewCell oCell = DataGridViewDetailButtonCell.lgGetCell(sender, e);
            if (!(oCell is DataGridViewActionButtonCell))
            {
                return false;
            }
            DataGridView dgv = (DataGridView)sender;
            string[] arrLabels = DataGridViewDetailButtonCell.lgGetLabels(oCell.Value, true);
            if (iIndex >= arrLabels.Length)
            {
                return false;
            }
            Rectangle[] arrRects = DataGridViewDetailButtonCell.lgGetButtonRects(
                DataGridViewDetailButtonCell.lgGetCellSize(dgv, e.ColumnIndex, e.RowIndex), arrLabels);
            return !arrRects[iIndex].IsEmpty && arrRects[iIndex].Contains(e.X, e.Y);
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates cellState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle,
            DataGridViewPaintParts paintParts)
        {
            DataGridViewDetailButtonCell.lgPaintButtons(this, graphics, clipBounds, cellBounds, cellState, value,
                cellStyle, advancedBorderStyle, paintParts, DataGridViewDetailButtonCell.lgGetLabels(value, true));
        }

        /// <summary>
        /// Lets the shared painter reach the protected PaintBorder.
        /// </summary>
        internal void lgPaintBorder(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle)
        {
            this.PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);
        }
    }
}
