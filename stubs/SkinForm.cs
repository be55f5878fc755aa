// Stand-in for CSharpWin.SkinForm, a third-party skinned form that no package registry serves.
// The real one draws its own caption, border and buttons; this plain Form keeps the system's,
// which is all that frmLogin, frmGoodsInfo, frmTruckInfo, frmCustomMate and frmContract need.
using System.Windows.Forms;

namespace CSharpWin
{
    public class SkinForm : Form
    {
    }
}
