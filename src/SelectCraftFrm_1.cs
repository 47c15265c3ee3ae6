/*
 * Lets the user choose crafts from the rows of a table, arrange them in order and hand them back.
 * The constructor turns a '+'-joined code string into listCraftCode. Load then builds, in panel1,
 * a bold heading for each craftLevel 1 row with a checkbox for each of its child rows, lists the
 * stored picks in listView1 and ticks their boxes. Ticking or clearing a box adds or removes the
 * matching entry in both listCraftCode and listView1, and items in listView1 can be dragged into a
 * new order. On confirmation, the names and codes are joined with '+' in listView1's order and
 * written to the open ProcessCardInput form; when Id is positive they are also sent to the web
 * service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Collections;
using CyreVik.TransServiceRef;
using CyreVik.Model;
using System.Security.Cryptography;

namespace CyreVik
{
    public partial class SelectCraftFrm_1 : Form
    {
        #region 继承级变量
        /// <summary>
        /// 共用服务
        /// </summary>
        TransWebServiceSoapClient transClient = new TransWebServiceSoapClient();
        /// <summary>
        /// Read once, when the form is built, and passed as the first argument of the service call
        /// in Button1_Click.
        /// </summary>
        string sKey = UserLoginInfo.CurrentUserInfo.EncryptStr;

        /// <summary>
        /// The whole craft table passed in; MainMethod reads craftLevel, craftCode, CraftStyle and
        /// parentCode from it.
        /// </summary>
        private DataTable dt = new DataTable();
        /// <summary>
        /// Picked crafts, one entry per code. The order that is shown and submitted is listView1's,
        /// which drags can change, not the order of this list.
        /// </summary>
        private List<SelectCraftCode> listCraftCode = new List<SelectCraftCode>();
        /// <summary>
        /// Button1_Click calls the service only when this is above 0.
        /// </summary>
        int Id = 0;//制单主键

        #endregion
        #region 序列化类型
        /// <summary>
        /// 序列化类型
        /// </summary>
        public class SelectCraftCode
        {
            /// <summary>
            /// 序列化类型
            /// </summary>
            public string CraftCode { get; set; }//工序类型
            public string CraftCodeName { get; set; }//工序名称
            /// <summary>
            /// Set only in the constructor, counting from 1 over the codes that are kept; entries
            /// added by ticking a box keep 0.
            /// </summary>
            public int SerialNumber { get; set; }//序号int
        }

        #endregion
        #region 构造方法
        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="dt1"></param>
        /// <param name="sClientName"></param>
        /// <param name="sClientNo"></param>
        public SelectCraftFrm_1(int keyId, System.Data.DataTable dt1, string _listCraftCode, string sClientName, string sClientNo)
        {
            dt = dt1;//所有工序
            Id = keyId;
            // Each '+'-separated code is looked up in dt1 and kept only if a row exists and its
            // craftstyle is not empty. The counter moves only for kept codes, so "A+B+C" with no
            // row for B numbers A as 1 and C as 2.
            if (!string.IsNullOrEmpty(_listCraftCode))
            {
                string[] ary = _listCraftCode.Split('+');
                int j = 1;
                foreach (string s in ary)
                {
                    SelectCraftCode sc = new SelectCraftCode();
                    sc.CraftCode = s;
                    DataRow[] dr = dt1.Select("craftcode='" + s + "'");
                    if (dr.Length > 0)
                    {
                        sc.CraftCodeName = dr[0]["craftstyle"].ToString();
                        if(!string.IsNullOrEmpty(sc.CraftCodeName))
                        {
                            sc.SerialNumber = j;
                            listCraftCode.Add(sc);
                            j++;
                        }                      
                    }
                }
            }
            InitializeComponent();
            // Needs listView1, so it must come after InitializeComponent.
            InitializeListView();
            // Shows the client name and number, separated by a space.
            label3.Text = sClientName + " " + sClientNo;
        }
        #endregion
        #region INIT基础数据加载和查询

        /// <summary>
        /// 基础数据加载
        /// </summary>
        private void MainMethod(DataTable datatable)
        {
            // Starts from an empty panel; each group is placed below the previous one, at the y
            // that NewMethod2 returns.
            panel1.Controls.Clear();
            int x = 27;
            int y = 5;
            //基础数据查询
            DataRow[] xdrBig = datatable.Select(" craftLevel=1 ");
            for (int i = 0; i < xdrBig.Length; i++)
            {
                DataRow rowBig = xdrBig[i];
                string craftCode = rowBig["craftCode"].ToString();
                string sTitle = rowBig["CraftStyle"].ToString();
                DataRow[] drSmall = datatable.Select("parentCode='" + craftCode + "'");
                // Each group starts its box count at 0, so its first checkbox opens a new row.
                int tampt = 0;
                y = NewMethod2(tampt, x, y, sTitle, drSmall);
            }
        }

        /// <summary>
        /// 初始化list
        /// </summary>
        private void BingdingListView2()
        {
            // Rebuilds listView1 from listCraftCode, in list order.
            listView1.Items.Clear();
            if ((listCraftCode != null) && (listCraftCode.Count > 0))
            {
                for (int i = 0; i < listCraftCode.Count; i++)
                {
                    SelectCraftCode obj = listCraftCode[i];
                    ListViewItem lvi = new ListViewItem();
                    lvi.Name = obj.CraftCode;
                    lvi.Text = obj.CraftCodeName;
                    listView1.Items.Add(lvi);
                    //panelBig下的全部控件
                    for (int j = 0; j < this.panel1.Controls.Count; j++)
                    {
                        Control conBig = this.panel1.Controls[j];
                        if (conBig is CheckBox)
                        {
                            var cbBig = (CheckBox)conBig;
                            string name= cbBig.Name;
                            // Only the part of the name before any '-' is compared with the code.
                            if (name.Contains("-"))
                            {
                                name = name.Split('-')[0];
                            }
                            if (obj.CraftCode == name)
                            {
                                //checkbox颜色
                                cbBig.Font = new System.Drawing.Font(System.Drawing.SystemFonts.DefaultFont.Name, 10.0F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                                // The listView1 item was added before this tick, and setting
                                // Checked raises CheckBox1_CheckedChanged, which then finds the
                                // code already in listView1 and listCraftCode and adds nothing.
                                // That handler sets ControlText, so Red has to be set afterwards.
                                // Stored picks therefore show red and bold, while boxes the user
                                // ticks later show in the normal text color.
                                cbBig.Checked = true;
                                //checkbox颜色
                                cbBig.ForeColor = System.Drawing.Color.Red;
                            }
                        }

                    }


                }
            }
        }
        #endregion

        #region Methods基础数据显示
        /// <summary>
        /// 基础数据显示
        /// </summary>
        /// <param name="i">第几次循环</param>
        /// <param name="x">开始X轴</param>
        /// <param name="y">开始Y轴</param>
        /// <param name="sTitle">大标标题</param>
        /// <param name="drSmall">小标标题</param>
        /// <returns>开始Y轴</returns>
        private int NewMethod2(int i, int x, int y, string sTitle, DataRow[] drSmall)
        {

            // This local label1 hides the form's label1 field, which stays untouched; the heading
            // sits at the group's starting x and y.
            Label label1 = new Label();
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(x, y);
            // The name joins the digits of x and y, e.g. x 27 and y 5 give "label1275".
            label1.Name = "label1" + x.ToString() + y.ToString();
            label1.Size = new System.Drawing.Size(41, 12);
            label1.Text = sTitle;
            label1.Font = new System.Drawing.Font(label1.Font, System.Drawing.FontStyle.Bold);
            panel1.Controls.Add(label1);
            List<CheckBox> ck = new List<CheckBox>();
            foreach (DataRow dr in drSmall)
            {
                CheckBox checkBox1 = new CheckBox();
                // The handler is attached before the box is added, so ticks set by
                // BingdingListView2 also run it.
                checkBox1.CheckedChanged += CheckBox1_CheckedChanged;
                checkBox1.AutoSize = true;
                // The box Name is the craftCode, which CheckBox1_CheckedChanged and
                // BingdingListView2 use to match entries.
                checkBox1.Name = dr["craftCode"].ToString();
                checkBox1.Size = new System.Drawing.Size(78, 16);
                checkBox1.Text = dr["CraftStyle"].ToString();
                // i counts boxes from the value passed in. Whenever it is a multiple of 5, x
                // returns to 27 and y moves down 24; otherwise x moves right 160. This gives five
                // boxes per row, at x 27, 187, 347, 507 and 667.
                if (i % 5 == 0)
                {
                    x = 27;
                    y += 24;
                }
                else
                {
                    x += 160;
                }
                checkBox1.Location = new System.Drawing.Point(x, y);
                ck.Add(checkBox1);
                i += 1;
            }
            CheckBox[] CA = ck.ToArray();
            panel1.Controls.AddRange(CA);
            // The next group starts 32 below the last row. For example, a heading at y 5 with
            // seven boxes has rows at 29 and 53 and returns 85, and a heading with no boxes
            // returns its own y plus 32.
            return y + 32;
        }
        #endregion

        #region Events基础数据选择
        /// <summary>
        /// 基础数据选择
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CheckBox1_CheckedChanged(object sender, EventArgs e)
        {

            //checkbox颜色
            CheckBox ck = (CheckBox)sender;


            //工序名称
            string ctext = ck.Text;
            //工序类型

            string name = ck.Name;

            // Adds the code to listCraftCode unless it is already there, and adds a listView1 item
            // unless one has the same Name, so a repeated tick makes no duplicates; a box with
            // empty text reaches only listCraftCode.
            if (ck.Checked)
            {
                ck.ForeColor = System.Drawing.SystemColors.ControlText;
                SelectCraftCode scc = new SelectCraftCode();
                scc.CraftCode = name;
                scc.CraftCodeName = ctext;

                int tag = 0;
                for (int i = 0; i < listCraftCode.Count; i++)
                {
                    if (listCraftCode[i].CraftCode.Equals(name))
                    {
                        tag = 1;
                        break;
                    }
                }
                if (tag == 0) listCraftCode.Add(scc);
                if (!string.IsNullOrEmpty(ctext))
                {
                    int tag2 = 0;
                    foreach (ListViewItem lvi in listView1.Items)
                    {
                        if (lvi.Name.Equals(name))
                        {
                            tag2 = 1;
                            break;
                        }
                    }
                    if (tag2 == 0)
                    {
                        ListViewItem lvis = new ListViewItem();
                        lvis.Checked = true;
                        lvis.Name = name;
                        lvis.Text = ctext;
                        listView1.Items.Add(lvis);
                    }
                }
            }
            else
            {
                // Clearing a box turns it red and removes every listCraftCode entry and listView1
                // item that has this code.
                ck.ForeColor = System.Drawing.Color.Red;
                SelectCraftCode scc = new SelectCraftCode();
                scc.CraftCode = name;
                scc.CraftCodeName = ctext;
                int tag = 0;
                for (int i = 0; i < listCraftCode.Count; i++)
                {
                    if (listCraftCode[i].CraftCode.Equals(name))
                    {
                        tag = 1;
                        break;
                    }
                }
                // Removed by code, as the lookup compares: scc is a new object.
                if (tag == 1) listCraftCode.RemoveAll(p => p.CraftCode == name);
                foreach (ListViewItem lvi in listView1.Items)
                {
                    if (lvi.Name.Equals(name))
                        listView1.Items.Remove(lvi);
                }
            }

            #region checkbox颜色
            // Sets every panel box whose name, up to any '-', equals this code to the same state,
            // so boxes for one code under several headings tick together; a box already in that
            // state raises no further event.
            for (int j = 0; j < this.panel1.Controls.Count; j++)
            {
                Control conBig = this.panel1.Controls[j];
                if (conBig is CheckBox)
                {
                    var cbBig = (CheckBox)conBig;
                    if (cbBig.Name.Split('-')[0] == name)
                    {

                        if (ck.Checked)
                        {
                            cbBig.Checked = true;
                        }
                        else
                        {
                            cbBig.Checked = false;
                        }
                    }
                }
            }

            #endregion
        }
        #endregion

        #region 点击提交
        /// <summary>
        /// 点击提交
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button1_Click(object sender, EventArgs e)
        {
            MessageBoxButtons messButton = MessageBoxButtons.OKCancel;
            // Nothing is written unless the user answers OK.
            DialogResult dr = MessageBox.Show(AppString.sSumbitTip, AppString.sSumbitTitle, messButton);
            if (dr == DialogResult.OK)
            {
                List<string> temp = new List<string>();
                List<string> temp1 = new List<string>();
                //判断是否有ProcessCardInput这个窗体存在,如果要打开的窗体存在,那么就找到,然后赋值

                ProcessCardInput _frm = (ProcessCardInput)Application.OpenForms["ProcessCardInput"];
                // Requires an open form named ProcessCardInput; an empty list clears that form's
                // craft fields.
                if (listView1.Items.Count==0)
                {
                    _frm.FrmCraftCode = "";
                    _frm.FrmCraftName = "";
                }
                else
                {
                    // Names and codes are taken in listView1's current order, after any drags, and
                    // joined with '+', the format the constructor splits. For example, items A
                    // "Cut" and B "Sew" give FrmCraftCode "A+B" and FrmCraftName "Cut+Sew".
                    foreach (ListViewItem lvi in listView1.Items)
                    {
                        temp1.Add(lvi.Name);
                        temp.Add(lvi.Text);
                    }
                    _frm.FrmCraftName = string.Join("+", temp.ToArray());
                    _frm.FrmCraftCode = string.Join("+", temp1.ToArray());
                }

                if (Id > 0)
                {
                    // Sends the joined strings read back from the ProcessCardInput form, together
                    // with the user name; the reply is not read.
                    transClient.SendProcessDataCraft(sKey, Id, _frm.FrmCraftName, _frm.FrmCraftCode, UserLoginInfo.CurrentUserInfo.UserName);
                }
                // Closes whether or not Id was above 0.
                this.Close();
            }
            else
            {
                return;
            }

        }
        #endregion

        #region 点击取消
        /// <summary>
        /// 点击取消
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Button2_Click(object sender, EventArgs e)
        {
            // Closes without writing anything back.
            this.Close();
        }
        #endregion

        #region 加载
        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form1_Load(object sender, EventArgs e)
        {
            // The boxes must exist before BingdingListView2 looks them up to tick them.
            MainMethod(dt);
            BingdingListView2();

        }
        #endregion

        #region 拖动
        /// <summary>
        /// 初始化
        /// </summary>
        private void InitializeListView()
        {
            listView1.AllowDrop = true;
            // The comparer orders items by their current Index, so any sort keeps the order the
            // user has made.
            listView1.ListViewItemSorter = new ListViewIndexComparer();
            // The insertion mark shows where dragged items will land; the drag handlers below move
            // it and read it back on drop.
            listView1.InsertionMark.Color = Color.Red;
            listView1.DragEnter += new DragEventHandler(ListView1_DragEnter);
            listView1.DragOver += new DragEventHandler(ListView1_DragOver);
            listView1.DragLeave += new EventHandler(ListView1_DragLeave);
            listView1.DragDrop += new DragEventHandler(ListView1_DragDrop);
            listView1.ItemDrag += new ItemDragEventHandler(ListView1_ItemDrag);

        }

        private void ListView1_ItemDrag(object sender, ItemDragEventArgs e)
        {
            // Pairs each selected item with its index at the start of the drag; ListView1_DragDrop
            // uses that index to place the items that follow.
            Dictionary<ListViewItem, int> dictObj = new Dictionary<ListViewItem, int>();
            foreach (ListViewItem lvi in listView1.SelectedItems) dictObj.Add(lvi, lvi.Index);
            listView1.DoDragDrop(dictObj, DragDropEffects.Move);
        }

        private void ListView1_DragEnter(object sender, DragEventArgs e)
        {
            // Accepts whatever effect the source allows; from ItemDrag that is Move.
            e.Effect = e.AllowedEffect;
        }

        private void ListView1_DragOver(object sender, DragEventArgs e)
        {
            // Drag coordinates come in screen units and are converted to listView1's own before
            // the hit test.
            Point point = listView1.PointToClient(new Point(e.X, e.Y));
            int index = listView1.InsertionMark.NearestIndex(point);
            if (index > -1)
            {
                Rectangle itemBounds = listView1.GetItemRect(index);
                // The mark goes after the item when the pointer is past the item's horizontal
                // middle; e.g. an item at x 0 with width 100 and the pointer at x 60 puts it
                // after. NearestIndex gives -1 away from items, and that value hides the mark.
                if (point.X > itemBounds.Left + (itemBounds.Width / 2))
                {
                    listView1.InsertionMark.AppearsAfterItem = true;
                }
                else
                {
                    listView1.InsertionMark.AppearsAfterItem = false;
                }

            }
            listView1.InsertionMark.Index = index;
        }

        private void ListView1_DragLeave(object sender, EventArgs e)
        {
            // Hides the mark when the pointer leaves the list.
            listView1.InsertionMark.Index = -1;
        }

        private void ListView1_DragDrop(object sender, DragEventArgs e)
        {
            // A hidden mark means there is no target; a mark after an item turns into the index
            // just past that item.
            int index = listView1.InsertionMark.Index;
            if (index == -1) return;
            if (listView1.InsertionMark.AppearsAfterItem) index++;
            Dictionary<ListViewItem, int> dictObj = (Dictionary<ListViewItem, int>)e.Data.GetData(typeof(Dictionary<ListViewItem, int>));
            // A drop from outside the list carries no items.
            if (dictObj == null) return;
            foreach (KeyValuePair<ListViewItem, int> v in dictObj)
            {
                // Each item is moved by inserting a clone at the target and removing the original.
                // Name carries the craft code that Button1_Click joins, so it is set on the clone
                // too.
                ListViewItem lvcloneObj = (ListViewItem)v.Key.Clone();
                lvcloneObj.Name = v.Key.Name;
                listView1.Items.Insert(index, lvcloneObj);
                listView1.Items.Remove(v.Key);
                // If the original sat at or after the target, index moves on so the next item
                // lands after this one. Dragging D before B in [A,B,C,D]: the insert at 1 gives
                // [A,D,B,C,D], removing the original D leaves [A,D,B,C], and index becomes 2.
                if (v.Value >= index) index++;
            }
        }

        /// <summary>
        /// Casts both arguments to ListViewItem; the difference of their indexes is negative, zero
        /// or positive as x comes before, at or after y.
        /// </summary>
        private class ListViewIndexComparer : IComparer
        {
            public int Compare(object x, object y)
            {
                return ((ListViewItem)x).Index - ((ListViewItem)y).Index;
            }
        }
        #endregion
    }
}
