/*
 * Reuses ProofListFrm's list and overrides only the form name, the title and OpenForm, which
 * builds a DevProofInputFrm for the chosen row.
 */
using System.Data;
using System.Windows.Forms;

namespace CyreVik
{
    /// <summary>
    /// 开发打样列表：同打样列表，双击打开开发打样录入
    /// </summary>
    public class DevProofListFrm : ProofListFrm
    {
        public DevProofListFrm()
        {
            Name = "DevProofListFrm";
            Text = "Development Sample List";
        }

        protected override Form OpenForm(DataRow row)
        {
            return new DevProofInputFrm(Proof(row), "");
        }
    }
}
