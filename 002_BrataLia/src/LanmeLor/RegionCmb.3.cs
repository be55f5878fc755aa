using System.Data.SqlClient;
using System.Windows.Forms;

namespace LanmeLor
{
    /// <summary>
    /// Empty class; it declares no members.
    /// </summary>
    public partial class RegionCmb
    {
    }
}
