using System;
using System.Drawing;
using System.Windows.Forms;

namespace BrataLia.UIL
{
    /// <summary>
    /// 自定义按钮单元格（单个按钮）
    /// </summary>
    /// <remarks>
    /// Draws one button captioned with the cell's string value, for example "写合同" or "已定货";
    /// an empty value draws no button. The grid raises no event for the button itself: a screen
    /// handles CellMouseDown and asks IsDetailButtonClick whether the press hit the button.
    /// </remarks>
    public class DataGridViewDetailButtonCell : DataGridViewCell
    {
        /// <summary>
        /// Colours of the buttons: the first (or only) one is filled green with white text, a
        /// second one is white with a green outline and text.
        /// </summary>
        internal static readonly Color cButtonColor = Color.FromArgb(87, 152, 43);
        internal static readonly Color cButtonTextColor = Color.FromArgb(51, 102, 0);

        /// <summary>
        /// The widest and tallest a button is drawn, and the gap round and between buttons.
        /// </summary>
        private const int iButtonMaxWidth = 96;
        private const int iButtonMaxHeight = 30;
        private const int iButtonGap = 8;

        /// <summary>
        /// 自定义按钮单元格
        /// </summary>
        public DataGridViewDetailButtonCell()
        {
        }

        /// <summary>
        /// The value is the caption, a string.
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
        /// True for a press of the left mouse button on the button of a DataGridViewDetailButtonCell:
        /// sender must be the grid, the row a data row, the cell at (ColumnIndex, RowIndex) this
        /// kind of cell with a non-empty value, and e.X, e.Y (relative to the cell) inside the
        /// button.
        /// </summary>
        public static bool IsDetailButtonClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridViewCell oCell = lgGetCell(sender, e);
            if (!(oCell is DataGridViewDetailButtonCell))
            {
                return false;
            }
            DataGridView dgv = (DataGridView)sender;
            string[] arrLabels = lgGetLabels(oCell.Value, false);
            Rectangle[] arrRects = lgGetButtonRects(lgGetCellSize(dgv, e.ColumnIndex, e.RowIndex), arrLabels);
            return arrRects.Length > 0 && !arrRects[0].IsEmpty && arrRects[0].Contains(e.X, e.Y);
        }

        protected override void Paint(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds, int rowIndex,
            DataGridViewElementStates cellState, object value, object formattedValue, string errorText,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle,
            DataGridViewPaintParts paintParts)
        {
            lgPaintButtons(this, graphics, clipBounds, cellBounds, cellState, value, cellStyle,
                advancedBorderStyle, paintParts, lgGetLabels(value, false));
        }

        #region 共用：按钮布局、绘制、命中

        /// <summary>
        /// The button captions of a value: for a detail cell the whole trimmed value, for an
        /// action cell the trimmed parts of value.Split('ǀ') (U+01C0). null gives no caption.
        /// </summary>
        internal static string[] lgGetLabels(object value, bool bSplit)
        {
            if (value == null || value == DBNull.Value)
            {
                return new string[0];
            }
            string sValue = value.ToString();
            string[] arrLabels = bSplit ? sValue.Split('ǀ') : new string[] { sValue };
            for (int i = 0; i < arrLabels.Length; i++)
            {
                arrLabels[i] = arrLabels[i].Trim();
            }
            return arrLabels;
        }

        /// <summary>
        /// Where each caption's button lies in a cell of the given size, relative to the cell's
        /// top-left corner. The array matches arrLabels one to one; an empty caption gets
        /// Rectangle.Empty. The buttons with captions are stacked and centred in the cell.
        /// </summary>
        internal static Rectangle[] lgGetButtonRects(Size szCell, string[] arrLabels)
        {
            Rectangle[] arrRects = new Rectangle[arrLabels.Length];
            int iCount = 0;
            foreach (string sLabel in arrLabels)
            {
                if (sLabel.Length != 0)
                {
                    iCount++;
                }
            }
            if (iCount == 0 || szCell.Width <= 4 || szCell.Height <= 4)
            {
                return arrRects;
            }
            int iWidth = Math.Min(iButtonMaxWidth, Math.Max(szCell.Width - 2 * iButtonGap, 1));
            int iHeight = Math.Min(iButtonMaxHeight, Math.Max((szCell.Height - iButtonGap * (iCount + 1)) / iCount, 1));
            int iTotal = iCount * iHeight + (iCount - 1) * iButtonGap;
            int iTop = (szCell.Height - iTotal) / 2;
            int iLeft = (szCell.Width - iWidth) / 2;
            int iShown = 0;
            for (int i = 0; i < arrLabels.Length; i++)
            {
                if (arrLabels[i].Length == 0)
                {
                    continue;
                }
                arrRects[i] = new Rectangle(iLeft, iTop + iShown * (iHeight + iButtonGap), iWidth, iHeight);
                iShown++;
            }
            return arrRects;
        }

        /// <summary>
        /// The cell a mouse event is about, or null when the sender is not a grid, the left button
        /// was not the one pressed, or the event is on a header.
        /// </summary>
        internal static DataGridViewCell lgGetCell(object sender, DataGridViewCellMouseEventArgs e)
        {
            DataGridView dgv = sender as DataGridView;
            if (dgv == null || e == null || e.Button != MouseButtons.Left)
            {
                return null;
            }
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || e.RowIndex >= dgv.RowCount || e.ColumnIndex >= dgv.ColumnCount)
            {
                return null;
            }
            return dgv[e.ColumnIndex, e.RowIndex];
        }

        /// <summary>
        /// The full size of a cell, the same size its Paint is given, whatever part of it is
        /// scrolled into view.
        /// </summary>
        internal static Size lgGetCellSize(DataGridView dgv, int iColumn, int iRow)
        {
            return new Size(dgv.Columns[iColumn].Width, dgv.Rows[iRow].Height);
        }

        /// <summary>
        /// Paints the background, the border and the buttons of a button cell.
        /// </summary>
        internal static void lgPaintButtons(DataGridViewCell oCell, Graphics graphics, Rectangle clipBounds,
            Rectangle cellBounds, DataGridViewElementStates cellState, object value, DataGridViewCellStyle cellStyle,
            DataGridViewAdvancedBorderStyle advancedBorderStyle, DataGridViewPaintParts paintParts, string[] arrLabels)
        {
            bool bSelected = (cellState & DataGridViewElementStates.Selected) != 0;
            if ((paintParts & DataGridViewPaintParts.Background) != 0)
            {
                Color cBack = bSelected && (paintParts & DataGridViewPaintParts.SelectionBackground) != 0
                    ? cellStyle.SelectionBackColor : cellStyle.BackColor;
                if (cBack.IsEmpty || cBack.A == 0)
                {
                    cBack = Color.White;
                }
                using (SolidBrush oBack = new SolidBrush(cBack))
                {
                    graphics.FillRectangle(oBack, cellBounds);
                }
            }
            if ((paintParts & DataGridViewPaintParts.Border) != 0)
            {
                // PaintBorder is protected on the cell; calling it through the cell being painted
                // keeps the grid's own grid lines.
                DataGridViewDetailButtonCell oDetail = oCell as DataGridViewDetailButtonCell;
                DataGridViewActionButtonCell oAction = oCell as DataGridViewActionButtonCell;
                if (oDetail != null)
                {
                    oDetail.lgPaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);
                }
                else if (oAction != null)
                {
                    oAction.lgPaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);
                }
            }
            if ((paintParts & DataGridViewPaintParts.ContentForeground) == 0)
            {
                return;
            }
            Rectangle[] arrRects = lgGetButtonRects(cellBounds.Size, arrLabels);
            Font oFont = cellStyle.Font ?? (oCell.DataGridView != null ? oCell.DataGridView.Font : Control.DefaultFont);
            using (StringFormat oFormat = new StringFormat())
            {
                oFormat.Alignment = StringAlignment.Center;
                oFormat.LineAlignment = StringAlignment.Center;
                oFormat.Trimming = StringTrimming.EllipsisCharacter;
                oFormat.FormatFlags = StringFormatFlags.NoWrap;
                int iShown = 0;
                for (int i = 0; i < arrLabels.Length; i++)
                {
                    if (arrRects[i].IsEmpty)
                    {
                        continue;
                    }
                    Rectangle rc = arrRects[i];
                    rc.Offset(cellBounds.Location);
                    bool bFilled = iShown == 0;
                    using (SolidBrush oFill = new SolidBrush(bFilled ? cButtonColor : Color.White))
                    using (Pen oPen = new Pen(cButtonColor))
                    using (SolidBrush oText = new SolidBrush(bFilled ? Color.White : cButtonTextColor))
                    {
                        graphics.FillRectangle(oFill, rc);
                        graphics.DrawRectangle(oPen, rc.X, rc.Y, rc.Width - 1, rc.Height - 1);
                        graphics.DrawString(arrLabels[i], oFont, oText, rc, oFormat);
                    }
                    iShown++;
                }
            }
        }

        /// <summary>
        /// Lets the shared painter reach the protected PaintBorder.
        /// </summary>
        internal void lgPaintBorder(Graphics graphics, Rectangle clipBounds, Rectangle cellBounds,
            DataGridViewCellStyle cellStyle, DataGridViewAdvancedBorderStyle advancedBorderStyle)
        {
            this.PaintBorder(graphics, clipBounds, cellBounds, cellStyle, advancedBorderStyle);
        }
        #endregion
    }
}
