using System.Windows.Forms;

namespace CyreVik
{
    /// <summary>Base of SettlementFrm1; no member of its own is used.</summary>
    public class BaseForm : Form
    {
    }
}
