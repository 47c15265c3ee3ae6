/*
 * Edits one process step: a craft from one combo, dilution, temperature, duration and memo boxes,
 * and a list of raw materials with quantities. The constructor fills both combos from tables with
 * columns a and b and, given an existing FirstProcess, preloads its fields and raws. OK validates,
 * builds a FirstProcess and passes it with the caller's index to the open ProofInputFrm.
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
    /// 打样配方（一道工序及其化工）：确定后把 ISelectValue 与 LvItem 写回打开的 ProofInputFrm
    /// </summary>
    public partial class PresciptionFrm : Form
    {
        /// <summary>
        /// Index passed in by the caller and returned unchanged as ISelectValue on OK.
        /// </summary>
        int iIndex;
        /// <summary>
        /// Raw materials of this step; ShowRaws rebuilds listBox1 from this list, so box positions
        /// match list positions.
        /// </summary>
        List<UsedRaw> lstRaw = new List<UsedRaw>();

        public PresciptionFrm(DataTable dtCraft, DataTable dtRaw, FirstProcess model, int index)
        {
            InitializeComponent();
            iIndex = index;
            label1.Text = AppString.sWaterTitle;
            label2.Text = AppString.sTempTitle;
            label3.Text = AppString.sTimeTitle;
            label4.Text = AppString.sMemoTitle;
            FillMethod(cbxCraft, dtCraft);
            FillMethod(cbxRaw, dtRaw);
            if (model != null)
            {
                // The loop does not break, so with repeated IDs the last match is selected; with
                // no match the placeholder stays.
                foreach (ListItem item in cbxCraft.Items)
                {
                    if (item.ID.Equals(model.CraftCode))
                    {
                        cbxCraft.SelectedItem = item;
                    }
                }
                tbDilution.Text = model.Dilution.ToString();
                tbTemperature.Text = model.Temperature.ToString();
                tbDuration.Text = model.Duration.ToString();
                tbMemo.Text = model.Memo;
                // Assigns the model's own list, so adds and removes here change it too; a null
                // list keeps the empty one.
                lstRaw = model.lstRaw ?? lstRaw;
            }
            ShowRaws();
        }

        static void FillMethod(ComboBox cbx, DataTable dt)
        {
            // Index 0 is a placeholder with an empty ID, which the handlers reject as no
            // selection.
            cbx.Items.Add(new ListItem("", AppString.sSelectPlease));
            foreach (DataRow dr in dt.Rows)
            {
                cbx.Items.Add(new ListItem(dr["a"].ToString(), dr["b"].ToString()));
            }
            cbx.SelectedIndex = 0;
        }

        void ShowRaws()
        {
            listBox1.Items.Clear();
            foreach (UsedRaw raw in lstRaw)
            {
                listBox1.Items.Add(raw.RawName + ":" + raw.RawQuantity);
            }
        }

        private void BtnAddRaw_Click(object sender, EventArgs e)
        {
            ListItem item = (ListItem)cbxRaw.SelectedItem;
            if (string.IsNullOrEmpty(item.ID))
            {
                MessageBox.Show(AppString.sSelectPlease);
                return;
            }
            // The quantity must parse as a decimal and be nonzero; e.g. "abc" and "0" both show
            // sQtyError.
            if (!decimal.TryParse(tbQuantity.Text, out decimal quantity) || quantity == 0)
            {
                MessageBox.Show(AppString.sQtyError);
                return;
            }
            lstRaw.Add(new UsedRaw { RawGuid = item.ID, RawName = item.Name, RawQuantity = quantity });
            tbQuantity.Text = "";
            ShowRaws();
        }

        private void ListBox1_DoubleClick(object sender, EventArgs e)
        {
            if (listBox1.SelectedIndex >= 0)
            {
                // Removes the raw at the clicked line's position, which is valid because the box
                // mirrors lstRaw.
                lstRaw.RemoveAt(listBox1.SelectedIndex);
                ShowRaws();
            }
        }

        private void BtnOK_Click(object sender, EventArgs e)
        {
            ListItem item = (ListItem)cbxCraft.SelectedItem;
            if (string.IsNullOrEmpty(item.ID))
            {
                MessageBox.Show(AppString.sSelectPlease);
                return;
            }
            FirstProcess fp = new FirstProcess { CraftCode = item.ID, CraftCodeName = item.Name, Memo = tbMemo.Text.Trim(), lstRaw = lstRaw };
            try
            {
                // Blank boxes count as 0; text that fails to parse, e.g. 1.5 for the integer
                // duration, shows sInputErr and keeps the form open.
                fp.Dilution = tbDilution.Text.Trim() == "" ? 0 : decimal.Parse(tbDilution.Text);
                fp.Temperature = tbTemperature.Text.Trim() == "" ? 0 : decimal.Parse(tbTemperature.Text);
                fp.Duration = tbDuration.Text.Trim() == "" ? 0 : int.Parse(tbDuration.Text);
            }
            catch
            {
                MessageBox.Show(AppString.sInputErr);
                return;
            }
            // The result goes to the open form named ProofInputFrm through its ISelectValue and
            // LvItem properties.
            ProofInputFrm frm = (ProofInputFrm)Application.OpenForms["ProofInputFrm"];
            frm.ISelectValue = iIndex;
            frm.LvItem = FirstProduct.ListAllMethod(0, fp);
            Close();
        }
    }
}
