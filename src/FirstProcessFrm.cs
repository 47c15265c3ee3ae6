/*
 * Edits an ordered list of process steps for one task number and submits them to the SOAP web
 * service as one JSON document. On load it either stamps a new task number or fetches an existing
 * task's steps, then fills the craft and raw-material combo boxes from a single catalogue call.
 * The group box works as a step editor: raw materials are staged in listView1, and btnSubmit_Click
 * turns the editor into one row of listView_All, either appending it or replacing the row held in
 * selectItem. The right-click menus pull rows back into the editor or delete them, and drag and
 * drop reorders listView_All. button1_Click rebuilds every step from each row's Name, in list
 * order, before sending.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;
using CyreVik.Model;

namespace CyreVik
{
    public partial class FirstProcessFrm : Form
    {
        /// <summary>
        /// Craft catalogue, read from table 0 of the catalogue response; column 0 is the ID and
        /// column 1 the display name.
        /// </summary>
        DataTable dtCraft;
        /// <summary>
        /// Raw-material usage rows of a loaded task, linked to their steps through the FPID column.
        /// </summary>
        DataTable dtCraftRaw;
        DataTable dtTaskCraftRaw;//任务工艺
        /// <summary>
        /// Raw-material catalogue, taken from the second table of the same DataSet as dtCraft.
        /// </summary>
        DataTable dtRaw;
        string taskNo = string.Empty;
        /// <summary>
        /// Set to 1 only after the service accepts a submit; FirstProcessFrm_FormClosing uses it to
        /// choose which confirmation to show.
        /// </summary>
        private int iSave = 0;
        private TransServiceRef.TransWebServiceSoapClient client = new TransServiceRef.TransWebServiceSoapClient();
        /// <summary>
        /// Passed as the first argument of every service call made by this form.
        /// </summary>
        private string sKey = UserLoginInfo.CurrentUserInfo.EncryptStr;
        private string sData = string.Empty;
        /// <summary>
        /// Holds the catalogue response from CraftMethod; RawMethod reads its second table, so
        /// CraftMethod must run first.
        /// </summary>
        DataSet ds = new DataSet();
        /// <summary>
        /// Set by EdittoolStripMenuItem2_Click and read by btnSubmit_Click to choose between
        /// appending a row and replacing one.
        /// </summary>
        private ListViewItem selectItem = null;//选择初检工艺

        /// <summary>
        /// An empty sTaskNo opens the form for a new task; any other value is loaded from the
        /// service in FirstProcessFrm_Load.
        /// </summary>
        public FirstProcessFrm(string sTaskNo)
        {
            InitializeComponent();
            taskNo = sTaskNo;
        }

        private void FirstProcessFrm_Load(object sender, EventArgs e)
        {
            //新增生产特殊指示
            if (string.IsNullOrEmpty(taskNo))
            {
                // A new task gets a 14-digit local timestamp as its number; tbTaskNo is read-only,
                // so the user can't change it.
                tbTaskNo.Text = DateTime.Now.ToString("yyyyMMddHHmmss");
            }
            else
            {//编辑
                tbTaskNo.Text = taskNo;
                // LoadData fills only the step list and task fields; the combo boxes are filled by
                // the two calls below.
                LoadData(taskNo);
            }

            CraftMethod();
            // Must follow CraftMethod, which loads the DataSet this method reads.
            RawMethod();

        }

        /// <summary>
        /// 加载初检工艺
        /// </summary>
        /// <param name="taskNo"></param>
        void LoadData(string taskNo)
        {
            //1.加载工单信息model,listView_All
            groupBox2.Enabled = false;
            // The editor stays disabled unless the service returns data; on an empty response only
            // the message at the end is shown and listView_All keeps its rows.
            tbFirstQuantity.Clear();
            tbQuantity.Text = string.Empty;
            tbDilution.Text = string.Empty;
            tbDuration.Text = string.Empty;
            tbTemperature.Text = string.Empty;
            tbFirstQuantity.Text = string.Empty;

            // The response is a JSON DataSet: table 0 has one row per step, and table 1 has the
            // raw materials used by all steps.
            sData = client.GetTaskFirstAllInfo(sKey, taskNo);
            if (!string.IsNullOrEmpty(sData))
            {
                listView_All.Items.Clear();//先清除原来加载过的数据
                groupBox2.Enabled = true;
                button1.Enabled = true;

                // This local ds hides the field of the same name, so the catalogue that RawMethod
                // reads is not replaced.
                DataSet ds = JsonConvert.DeserializeObject<DataSet>(sData);
                dtTaskCraftRaw = ds.Tables[0];
                if (dtTaskCraftRaw.Rows.Count > 0)
                {
                    // Task-level values are read from the first step row only.
                    DataRow dr = dtTaskCraftRaw.Rows[0];
                    tbFirstQuantity.Text = dr["FirstQuantity"].ToString();
                    tbModelNo.Text = dr["ModelNo"].ToString();//载入数据
                }
                dtCraftRaw = ds.Tables[1];
                for (int i = 0; i < dtTaskCraftRaw.Rows.Count; i++)
                {
                    FirstProcess m = new FirstProcess();
                    DataRow dr = dtTaskCraftRaw.Rows[i];
                    m.CraftCodeName = dr["CraftCodeName"].ToString();
                    m.CraftCode = dr["CraftCode"].ToString();
                    // Dilution, Temperature and Duration are parsed with the current culture.
                    m.Dilution = decimal.Parse(dr["Dilution"].ToString());
                    m.Temperature = decimal.Parse(dr["Temperature"].ToString());
                    m.Duration = int.Parse(dr["Duration"].ToString());
                    m.Memo = dr["Memo"].ToString();

                    int fpid = int.Parse(dr["FirstProcessID"].ToString());//获取fpid

                    // When table 1 has no rows, lstRaw is not assigned for any step.
                    if (dtCraftRaw.Rows.Count > 0)
                    {
                        // The filter picks this step's materials; for example, fpid 7 gives
                        // "FPID=7".
                        DataRow[] drarr = dtCraftRaw.Select("FPID=" + fpid);
                        m.lstRaw = new List<UsedRaw>();
                        foreach (DataRow drRaw in drarr)
                        {
                            UsedRaw ur = new UsedRaw();
                            ur.RawGuid = drRaw["RawGuid"].ToString();
                            ur.RawName = drRaw["RawName"].ToString();
                            ur.RawQuantity = decimal.Parse(drRaw["Quantity"].ToString());

                            m.lstRaw.Add(ur);
                        }
                    }

                    // Loaded rows keep the step's stored ID, while steps built in the editor are
                    // given ID 0.
                    ListViewItem lvi = FirstProduct.ListAllMethod(fpid, m);
                    listView_All.Items.Add(lvi);
                }

            }
            else
            {
                MessageBox.Show(AppString.sInputTaskNo);
            }
        }

        /// <summary>
        /// Fetches the shared catalogue of crafts and raw materials, stores it in ds and fills
        /// cbxCraft from table 0.
        /// </summary>
        public void CraftMethod()
        {
            //cbxCraft
            string craft = client.GetCodeRawFirstInfo(sKey);
            ds = JsonConvert.DeserializeObject<DataSet>(craft);
            dtCraft = ds.Tables[0];

            cbxCraft.Items.Clear();
            // The placeholder has an empty ID, which btnSubmit_Click rejects, so index 0 means
            // nothing is chosen.
            cbxCraft.Items.Add(new InputFun.ListItem("", AppString.sSelectPlease));
            if (dtCraft.Rows.Count > 0)
            {
                DataView dv = dtCraft.DefaultView;
                // Sorts on column b through a sorted copy, so the row order of dtCraft itself is
                // unchanged.
                dv.Sort = "b ASC";
                DataTable dt = dv.ToTable();//按b升序排列

                foreach (DataRow dr in dt.Rows)
                {
                    // Column 0 becomes the item ID and column 1 the displayed name.
                    cbxCraft.Items.Add(new InputFun.ListItem(dr[0].ToString(), dr[1].ToString()));
                }
                cbxCraft.SelectedIndex = 0;
            }
            else
            {
                MessageBox.Show(AppString.sAddCraftName);
            }
        }

        /// <summary>
        /// Fills cbxRaw the same way from the second table of ds, with an empty-ID placeholder that
        /// button2_Click rejects.
        /// </summary>
        void RawMethod()
        {
            //cbxraw
            dtRaw = ds.Tables[1];
            cbxRaw.Items.Clear();
            cbxRaw.Items.Add(new InputFun.ListItem("", AppString.sSelectPlease));
            if (dtRaw.Rows.Count > 0)
            {
                DataView dv = dtRaw.DefaultView;
                dv.Sort = "b ASC";
                DataTable dt = dv.ToTable();//按b升序排列

                foreach (DataRow dr in dt.Rows)
                {
                    cbxRaw.Items.Add(new InputFun.ListItem(dr[0].ToString(), dr[1].ToString()));
                }
                cbxRaw.SelectedIndex = 0;
            }
            else
            {
                MessageBox.Show(AppString.sAddRaw);
            }
        }

        /// <summary>
        /// 初检工艺提交
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
            // After confirmation, submits the whole task; the model number must be non-empty, the
            // first quantity a nonzero integer, and listView_All must have at least one row.
            MessageBoxButtons btn = MessageBoxButtons.OKCancel;
            DialogResult dr = MessageBox.Show(AppString.sSaveConfirm, AppString.sSaveTitle, btn);
            if (dr == DialogResult.OK)
            {
                string taskNo = tbTaskNo.Text.Trim();
                string modelNo = tbModelNo.Text.Trim();

                if (string.IsNullOrEmpty(modelNo))
                {
                    //机种选择
                    MessageBox.Show(AppString.sPOTitle);
                    return;
                }
                int firstQuantity = 0;
                try
                {
                    // Only zero and text that int.Parse rejects stop the submit; negative numbers
                    // pass.
                    firstQuantity = int.Parse(tbFirstQuantity.Text);
                    if (firstQuantity == 0)
                    {
                        MessageBox.Show(AppString.sFirstQuantity);
                        return;//退出，继续补充信息
                    }
                }
                catch
                {
                    MessageBox.Show(AppString.sFirstQuantity);
                    return;//退出，继续补充信息
                }

                if (listView_All.Items.Count > 0)
                {
                    FirstProduct mainM = new FirstProduct();
                    mainM.TaskNo = taskNo;
                    mainM.FirstQuantity = firstQuantity;
                    List<FirstProcess> lstListAll = new List<FirstProcess>();

                    foreach (ListViewItem item in listView_All.Items)
                    {
                        // Each row's Name holds the step's fields separated by '|', and
                        // FormatMethod2 turns them back into a FirstProcess with the task values
                        // attached.
                        string[] allstrIDArr = item.Name.Split('|');
                        FirstProcess m = FirstProduct.FormatMethod2(taskNo, modelNo, firstQuantity, allstrIDArr);
                        lstListAll.Add(m);
                    }

                    // Step order in lstProcess is the current row order of listView_All, including
                    // any drag reordering.
                    mainM.lstProcess = lstListAll;//listAll
                    //submit all

                    string json = JsonConvert.SerializeObject(mainM);
                    string result = client.SubmitTaskFirstProduct(sKey, json);
                    // Any result other than "1" leaves the form open with no message and iSave
                    // still 0.
                    if (result.Equals("1"))
                    {
                        iSave = 1;
                        MessageBox.Show(AppString.sSuccess);
                        Close();
                    }
                }
                else
                {
                    MessageBox.Show(AppString.sSelectPlease);
                }
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Opens FirstCodeFrm modally, centered and on top; nothing is read back from it.
            FirstCodeFrm cf = new FirstCodeFrm();
            cf.StartPosition = FormStartPosition.CenterScreen;
            cf.TopMost = true;
            cf.ShowDialog();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Stages one raw material in listView1 with the text "quantity:name" and the material
            // ID as the row Name; for example, 2.5 of Salt gives "2.5:Salt".
            InputFun.ListItem rawItem = (InputFun.ListItem)cbxRaw.SelectedItem;
            if (rawItem == null || string.IsNullOrEmpty(rawItem.ID))
            {
                MessageBox.Show(AppString.sSelectPlease);
                return;
            }
            decimal quantity = 0;
            try
            {
                // Only zero and unparsable text are rejected; negative quantities pass.
                quantity = decimal.Parse(tbQuantity.Text);
                if (quantity == 0)
                {
                    MessageBox.Show(AppString.sQtyError);
                    return;
                }
            }
            catch
            {
                MessageBox.Show(AppString.sQtyError);
                return;
            }

            int have = 0;
            foreach (ListViewItem lvi in listView1.Items)
            {
                // Contains matches the ID anywhere inside an existing row's Name; on a match
                // nothing is added and no message is shown.
                if (lvi.Name.Contains(rawItem.ID))
                {
                    have = 1;
                    break;
                }
            }

            if (have == 0)
            {
                ListViewItem lvi = new ListViewItem();
                // btnSubmit_Click splits this text on ':' to recover the quantity, so the quantity
                // must come first.
                lvi.Text = quantity.ToString() + ":" + rawItem.Name.ToString();
                lvi.Name = rawItem.ID.ToString();
                listView1.Items.Add(lvi);
                tbQuantity.Text = "";
                cbxRaw.SelectedIndex = 0;//加入一个原材料后，都置空
            }


        }

        private void DeltoolStripMenuItem1_Click(object sender, EventArgs e)
        {
            MessageBoxButtons btn = MessageBoxButtons.OKCancel;
            DialogResult dr = MessageBox.Show(AppString.sDelTitle, AppString.sDelTitle, btn);
            if (dr == DialogResult.OK)
            {
                foreach (ListViewItem item in listView1.SelectedItems)
                {
                    if (item.Selected)
                    {
                        item.Remove();
                    }
                }
                listView1.Refresh();
            }
        }

        /// <summary>
        /// Moves the first selected staged material back into the editor: its ID selects the
        /// matching cbxRaw item and the part before ':' returns to tbQuantity.
        /// </summary>
        private void EdittoolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count == 0)
            {
                return;
            }
            ListViewItem lvi = listView1.SelectedItems[0];
            foreach (InputFun.ListItem item in cbxRaw.Items)
            {
                if (item.ID.Equals(lvi.Name.ToString()))//绑定该lvi此时的值
                {
                    cbxRaw.SelectedItem = item;
                    break;
                }
            }
            // The row is removed so that adding it again through button2_Click is not blocked by
            // the duplicate check.
            listView1.SelectedItems[0].Remove();
            tbQuantity.Text = lvi.Text.Split(':')[0];
        }

        /// <summary>
        /// Builds one step from the editor and the staged materials and writes it into
        /// listView_All; a parse error in any field or staged text shows sInputErr and leaves the
        /// list unchanged.
        /// </summary>
        private void btnSubmit_Click(object sender, EventArgs e)
        {
            try
            {
                //此时传进来的当前初检工艺
                InputFun.ListItem item = (InputFun.ListItem)cbxCraft.SelectedItem;
                if (item == null || string.IsNullOrEmpty(item.ID))
                {
                    MessageBox.Show(AppString.sSelectPlease);
                    return;
                }
                FirstProcess fp = new FirstProcess();
                fp.CraftCode = item.ID;
                fp.CraftCodeName = item.Name;

                string diution = tbDilution.Text.Trim();
                // Empty fields are skipped, so those properties keep whatever value FirstProcess
                // starts them with.
                if (!string.IsNullOrEmpty(diution))
                {
                    fp.Dilution = decimal.Parse(diution);//稀释比例
                }

                string temperature = tbTemperature.Text.Trim();
                if (!string.IsNullOrEmpty(temperature))
                {
                    fp.Temperature = decimal.Parse(temperature);//温度
                }

                string duration = tbDuration.Text.Trim();
                if (!string.IsNullOrEmpty(duration))
                {
                    fp.Duration = int.Parse(duration);//流程秒数
                }

                fp.Memo = tbMemo.Text.Trim();

                // Every step built here gets ID 0, whether it is new or edited.
                int fpid = 0;
                fp.lstRaw = new List<UsedRaw>();
                foreach (ListViewItem lvi in listView1.Items)
                {
                    UsedRaw ur = new UsedRaw();
                    ur.RawGuid = lvi.Name;
                    // For example, "2.5:Salt" gives the name "Salt" and the quantity 2.5.
                    string[] arr = lvi.Text.Split(':');
                    ur.RawName = arr[1];
                    ur.RawQuantity = decimal.Parse(arr[0]);

                    fp.lstRaw.Add(ur);
                }

                ListViewItem currentItem = FirstProduct.ListAllMethod(fpid, fp);
                // iSelect is -1 when a new step is being added (or the step being edited has been
                // deleted since), so it goes at the end. An edited step is put back in its own
                // slot, where it is now after deletes and drags, so the step order stays the same.
                int iSelect = selectItem == null ? -1 : selectItem.Index;
                if (iSelect < 0)
                {
                    listView_All.Items.Add(currentItem);
                }
                else
                {
                    listView_All.Items.RemoveAt(iSelect);
                    listView_All.Items.Insert(iSelect, currentItem);
                }
                // The step is reset whether it was added or replaced, so the next submit
                // appends unless a step is picked for editing again.
                selectItem = null;
                ClearEdit();
            }
            catch
            {
                MessageBox.Show(AppString.sInputErr);
            }
        }

        /// <summary>
        /// Resets the editor fields and combo boxes to their placeholders; listView1.Clear removes
        /// both its items and its columns.
        /// </summary>
        void ClearEdit()
        {
            cbxCraft.SelectedIndex = 0;
            cbxRaw.SelectedIndex = 0;
            tbDilution.Text = "";
            tbDuration.Text = "";
            tbTemperature.Text = "";
            tbMemo.Text = "";
            listView1.Clear();
        }

        /// <summary>
        /// 编辑工艺明细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void EdittoolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // Loads the first selected step into the editor; the task number and first quantity
            // are checked first because FormatMethod2 needs them, and nothing happens if no row is
            // selected.
            string taskno = tbTaskNo.Text.Trim();
            string modelNo = tbModelNo.Text.Trim();

            if (string.IsNullOrEmpty(taskno))
            {
                MessageBox.Show(AppString.sInputTaskNo);
                return;
            }
            int firstQuantity = 0;
            try
            {
                firstQuantity = int.Parse(tbFirstQuantity.Text);
                if (firstQuantity == 0)
                {
                    MessageBox.Show(AppString.sFirstQuantity);
                    return;//退出，继续补充信息
                }
            }
            catch
            {
                MessageBox.Show(AppString.sFirstQuantity);
                return;//退出，继续补充信息
            }

            if (listView_All.SelectedItems.Count == 0)
            {
                return;
            }
            ListViewItem lvi = listView_All.SelectedItems[0];
            string allstrID = lvi.Name;
            string[] allstrIDArr = allstrID.Split('|');
            // The step is rebuilt from the row's Name, not fetched from the service, so unsaved
            // edits are what the editor shows.
            FirstProcess fp = FirstProduct.FormatMethod2(taskno, modelNo, firstQuantity, allstrIDArr);

            if (fp != null)
            {
                // The row is kept so btnSubmit_Click replaces this step instead of adding a
                // new one.
                selectItem = listView_All.SelectedItems[0];
                //选中的工艺绑定
                foreach (InputFun.ListItem item in cbxCraft.Items)
                {
                    // If no combo item has the step's craft code, the previous selection stays.
                    if (item.ID.Equals(fp.CraftCode.ToString()))
                    {
                        cbxCraft.SelectedItem = item;
                        break;
                    }
                }

                tbDilution.Text = fp.Dilution.ToString();
                tbDuration.Text = fp.Duration.ToString();
                tbTemperature.Text = fp.Temperature.ToString();
                tbMemo.Text = fp.Memo;

                // Staged materials are rebuilt in the same "quantity:name" form that button2_Click
                // writes.
                listView1.Items.Clear();
                if (fp.lstRaw != null)
                {
                    foreach (UsedRaw ur in fp.lstRaw)
                    {
                        ListViewItem itemRaw = new ListViewItem();
                        itemRaw.Text = ur.RawQuantity.ToString() + ":" + ur.RawName.ToString();
                        itemRaw.Name = ur.RawGuid.ToString();
                        listView1.Items.Add(itemRaw);
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the selected steps after confirmation; the service sees the change only on the
        /// next submit.
        /// </summary>
        private void DeltoolStripMenuItem2_Click(object sender, EventArgs e)
        {
            MessageBoxButtons btn = MessageBoxButtons.OKCancel;
            DialogResult dr = MessageBox.Show(AppString.sDelTitle, AppString.sDelTitle, btn);
            if (dr == DialogResult.OK)
            {
                foreach (ListViewItem item in listView_All.SelectedItems)
                {
                    if (item.Selected)
                    {
                        item.Remove();
                    }
                }
                listView_All.Refresh();
            }
        }

        private void listView_All_DragDrop(object sender, DragEventArgs e)
        {
            // InsertionIndex is the slot that copies are inserted before; -1 means no target item
            // was found, so the drop is ignored.
            int InsertionIndex = this.listView_All.InsertionMark.Index;
            if (InsertionIndex == -1)
                return;
            if (this.listView_All.InsertionMark.AppearsAfterItem)
            {
                // A mark drawn after the item moves the slot one place further.
                InsertionIndex++;
            }
            Dictionary<ListViewItem, int> data =
                   (Dictionary<ListViewItem, int>)
                   e.Data.GetData(typeof(Dictionary<ListViewItem, int>));

            // Each dragged row is copied into the slot and its original removed. With rows
            // A,B,C,D, dropping B (index 1) after D gives slot 4; inserting gives A,B,C,D,B',
            // removing B gives A,C,D,B', and since 1 < 4 the slot stays 4, just past B'.
            foreach (KeyValuePair<ListViewItem, int> drag in data)
            {
                ListViewItem Items = (ListViewItem)drag.Key.Clone();
                // The Name carries the step's fields, so the copy needs it for button1_Click and
                // for editing.
                Items.Name = drag.Key.Name;
                this.listView_All.Items.Insert(InsertionIndex, Items);//索引处插入新额选项
                // A step picked for editing is now its copy.
                if (drag.Key == selectItem) selectItem = Items;

                this.listView_All.Items.Remove(drag.Key);//移出原来选项索引

                // An original at or after the slot stood to its right, so the slot moves past the
                // new copy; for example, dropping D (index 3) before A gives D',A,B,C and a slot
                // of 1.
                if (drag.Value >= InsertionIndex) InsertionIndex++;
            }
        }




        /// <summary>
        /// Accepts whatever effect the source allows; listView_All_ItemDrag offers only Move.
        /// </summary>
        private void listView_All_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = e.AllowedEffect;
        }

        /// <summary>
        /// Hides the mark; a drop after this sees index -1 and does nothing.
        /// </summary>
        private void listView_All_DragLeave(object sender, EventArgs e)
        {
            this.listView_All.InsertionMark.Index = -1;
        }

        private void listView_All_DragOver(object sender, DragEventArgs e)
        {
            // Drag coordinates are in screen space and are converted to the list's client area.
            Point targetPoint = this.listView_All.PointToClient(new Point(e.X, e.Y));
            int targetIndex = this.listView_All.InsertionMark.NearestIndex(targetPoint);
            if (targetIndex > -1)
            {
                Rectangle targetItemBounds = this.listView_All.GetItemRect(targetIndex);
                // The mark goes after the item when the pointer is right of the item's midpoint;
                // for example, Left 100 and Width 80 give a midpoint of 140, so X 150 places it
                // after.
                if (targetPoint.X > targetItemBounds.Left + (targetItemBounds.Width / 2))
                {
                    this.listView_All.InsertionMark.AppearsAfterItem = true;
                }
                else
                {
                    this.listView_All.InsertionMark.AppearsAfterItem = false;
                }
            }
            // This is also assigned when the index is -1, which hides the mark.
            this.listView_All.InsertionMark.Index = targetIndex;
        }

        private void listView_All_ItemDrag(object sender, ItemDragEventArgs e)
        {
            // Maps each selected row to its index when the drag starts; listView_All_DragDrop
            // reads the payload back by this exact dictionary type.
            Dictionary<ListViewItem, int> data = new Dictionary<ListViewItem, int>();
            foreach (ListViewItem item in listView_All.SelectedItems)
                data.Add(item, item.Index);

            this.listView_All.DoDragDrop(data, DragDropEffects.Move);
        }

        /// <summary>
        /// Orders ListViewItems by their current index, lower index first.
        /// </summary>
        private class ListViewIndexComparer : System.Collections.IComparer
        {
            public int Compare(object x, object y)
            {
                return ((ListViewItem)x).Index - ((ListViewItem)y).Index;
            }
        }

        private void FirstProcessFrm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Because Load fills tbTaskNo, the first prompt is shown before a successful submit
            // unless the number is blank; after one, including the Close call in button1_Click,
            // the second prompt is shown, and only OK lets the form close.
            if (iSave == 0 && (!string.IsNullOrEmpty(tbTaskNo.Text.Trim()) || listView_All.Items.Count > 0))
            {
                MessageBoxButtons btn = MessageBoxButtons.OKCancel;
                DialogResult dr = MessageBox.Show(AppString.sCloseTitle, AppString.sSaveTitle, btn);
                if (dr != DialogResult.OK)
                {
                    e.Cancel = true;
                }
            }
            else
            {
                MessageBoxButtons btn = MessageBoxButtons.OKCancel;
                DialogResult dr = MessageBox.Show(AppString.sSaveAfter, AppString.sSaveTitle, btn);
                if (dr != DialogResult.OK)
                {
                    e.Cancel = true;
                }
            }
        }
    }
}
