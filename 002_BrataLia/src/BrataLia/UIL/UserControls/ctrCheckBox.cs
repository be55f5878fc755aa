/*
 * A check box that recolours its text dark green when checked and dark gray when cleared.
 */
using System;
using System.Drawing;

namespace BrataLia.UIL.UserControls
{
    class ctrCheckBox : System.Windows.Forms.CheckBox
    {

        public ctrCheckBox()
        {
        }

        #region 重写父类属性

        protected override void OnCheckedChanged(EventArgs e)
        {
            if (Checked)
            {
                this.ForeColor = Color.FromArgb(51, 102, 0);
            }
            else
            {
                this.ForeColor = Color.DarkGray;
            }
            // The base call comes after the recolouring, so CheckedChanged subscribers already see
            // the new colour.
            base.OnCheckedChanged(e);
        }

        #endregion
    }
}
