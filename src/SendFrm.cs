using System.Collections.Generic;
using System.Windows.Forms;
using static CyreVik.ReceiveFrm;

namespace CyreVik
{
    /// <summary>
    /// Holds what SelectCraftFrm writes back to it: the craft chain, the chosen crafts, the sign flag and the first flag.
    /// </summary>
    public partial class SendFrm : Form
    {
        public string FrmCraftStyle { get; set; }
        public List<SelectCraftCode> FrmSelectCraftCode { get; set; }
        public string FrmSignFlag { get; set; }
        public int FrmFirstFlag { get; set; }

        public SendFrm()
        {
            InitializeComponent();
        }
    }
}
