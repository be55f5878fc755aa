/*
 * Radio button that recolors its text whenever its checked state changes: a fixed RGB color when
 * checked, dark gray otherwise.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace BrataLia.UIL.UserControls
{
    class ctrRadioButton : RadioButton
    {
        public ctrRadioButton()
            : base()
        {

        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            // Color is set only here, so a button whose state never changes keeps its default
            // ForeColor.
            if (Checked)
            {
                this.ForeColor = Color.FromArgb(51, 102, 0);
            }
            else
                this.ForeColor = Color.DarkGray;

            base.OnCheckedChanged(e);
        }
    }
}
