/*
 * Offers the level 2 crafts as checkboxes, pre-checking those already in the given process list.
 * On OK it writes the checked crafts back to the calling form as a numbered list and as a joined
 * name string.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CyreVik.Model;
using InputFun;

namespace CyreVik
{
    /// <summary>
    /// 选择打样工艺：勾选的工艺写回 ProofInputFrm / DevProofInputFrm 的 FrmSelectCraftCode 与 FrmCraftStyleList（"a-->b"）
    /// </summary>
    public partial class ProofSelectCraftFrm : Form
    {
        Form frmCaller;

        public ProofSelectCraftFrm(DataTable dtCraft, List<ProofProcessInfo> listProcess, Form frm)
        {
            InitializeComponent();
            frmCaller = frm;
            // Only rows whose craftLevel is 2 are offered.
            foreach (DataRow dr in dtCraft.Select("craftLevel=2"))
            {
                string code = dr["craftCode"].ToString();
                // Ticked when the current process list already holds this craft code.
                checkedListBox1.Items.Add(new ListItem(code, dr["CraftStyle"].ToString()), listProcess.Exists(p => p.CraftCode == code));
            }
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            List<ProofProcessInfo> list = new List<ProofProcessInfo>();
            foreach (ListItem item in checkedListBox1.CheckedItems)
            {
                // SerialNumber is 1-based and follows the list order, not the order of clicking:
                // checking items 3 and then 1 gives item 1 serial 1 and item 3 serial 2.
                list.Add(new ProofProcessInfo { SerialNumber = list.Count + 1, CraftCode = item.ID, CraftCodeName = item.Name, CraftStyle = item.Name });
            }
            // For example, crafts A and B give "A-->B". With nothing checked, the list and the
            // string are both empty.
            string names = string.Join("-->", list.ConvertAll(p => p.CraftCodeName));
            // A caller of any other type receives nothing, and the form still closes.
            if (frmCaller is ProofInputFrm proof)
            {
                proof.FrmSelectCraftCode = list;
                proof.FrmCraftStyleList = names;
            }
            else if (frmCaller is DevProofInputFrm dev)
            {
                dev.FrmSelectCraftCode = list;
                dev.FrmCraftStyleList = names;
            }
            Close();
        }
    }
}
