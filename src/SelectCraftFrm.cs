/*
 * Lets the user pick an ordered list of crafts for a task and hands that list back to the form
 * that opened it, also sending it to the trans web service when a task number is set. The
 * constructor splits the incoming craft table with GetXY, so crafts whose names differ only by
 * numbers show as one group checkbox with a letter-suffixed code, while dtNum keeps the group
 * members. On load, MainMethod and NewMethod2 build checkboxes on panel1, and BingdingListView2
 * then restores the incoming picks. Plain and frequently-used checkboxes add and remove entries in
 * _listCraftCode and listView1 through their CheckedChanged handlers, while a group checkbox opens
 * a sub-form and records its pick in dictSelect and listView1. The list can be reordered by drag
 * and drop, and Button1_Click reads it in that order to build the result.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CyreVik.Model;
using Newtonsoft;
using Newtonsoft.Json;

namespace CyreVik
{
    public partial class SelectCraftFrm : Form
    {
        /// <summary>
        /// SOAP client whose MakeCraft call in Button1_Click stores the chosen crafts for taskNo on
        /// the service.
        /// </summary>
        TransServiceRef.TransWebServiceSoapClient transClient = new TransServiceRef.TransWebServiceSoapClient();
        /// <summary>
        /// Key of the logged-in user, read once when the form is created and passed as the first
        /// MakeCraft argument.
        /// </summary>
        private string sKey = UserLoginInfo.CurrentUserInfo.EncryptStr;
        /// <summary>
        /// Craft table the panel is built from, as GetXY returns it: rows with no digits in
        /// CraftStyle, numbered rows that stand alone, and one synthetic row for each group of
        /// numbered rows.
        /// </summary>
        private DataTable dt = new DataTable();
        /// <summary>
        /// Numbered rows that belong to a group; column g holds the X pattern of the name and h the
        /// group code, so h links each member to its group checkbox.
        /// </summary>
        private DataTable dtNum = new DataTable();
        /// <summary>
        /// Current selection: it starts from the opener's list and grows and shrinks with the plain
        /// and frequently-used checkboxes, and checkboxes are re-marked from it after each panel
        /// rebuild; group picks are kept in dictSelect instead.
        /// </summary>
        private List<ReceiveFrm.SelectCraftCode> _listCraftCode = new List<ReceiveFrm.SelectCraftCode>();
        /// <summary>
        /// Selects the opener that Button1_Click writes back to, from 0 to 3.
        /// </summary>
        private int iflag = 0;
        /// <summary>
        /// Task the picks belong to; when empty, Button1_Click skips the service and only updates
        /// the opener.
        /// </summary>
        private string taskNo = "";
        /// <summary>
        /// Number of incoming picks, taken at load; while it is above zero, MainMethod checks the
        /// matching frequently-used checkboxes every time it builds the panel.
        /// </summary>
        private int iNoMakeFlag = 0;

        /// <summary>
        /// 记录筛选的，供恢复到上次状态
        /// </summary>
        Dictionary<string, string> dictSelect = new Dictionary<string, string>();

        /// <summary>
        /// Splits dt1 before any control exists, copies the incoming picks without duplicate codes,
        /// then creates the controls and fills the header, the sign flag and the first-flag box.
        /// </summary>
        public SelectCraftFrm(string sTaskNo, DataTable dt1 , List<ReceiveFrm.SelectCraftCode> _listCraftCode1, int iFlag,string sSignFlag,int iFirstFlag,string sClientName,string sClientNo)
        {

            // dtOneFolder receives the group members and dtNoNumFolder the table to display; GetXY
            // also adds columns g and h to dt1 itself.
            GetXY(dt1,out DataTable dtOneFolder ,out DataTable dtNoNumFolder);
            dt = dtNoNumFolder;
            dtNum = dtOneFolder;
            iflag = iFlag;
            taskNo = sTaskNo;

            // A pick is copied only when no entry with its CraftCode is present yet, so of two
            // entries with the same code the first one is kept.
            if (_listCraftCode1.Count > 0)
            {
                foreach (var item in _listCraftCode1)
                {
                    var _one = _listCraftCode.FindAll(p => p.CraftCode == item.CraftCode);
                    if (!_listCraftCode.Contains(item) && _one.Count == 0)
                    {
                        _listCraftCode.Add(item);
                    }
                }
            }

            // Controls exist only after InitializeComponent, so the list view setup and the label
            // and text writes below must come after it.
            InitializeComponent();
            InitializeListView();
            // Header line made of task number, client name and client number, separated by spaces.
            label3.Text =  sTaskNo + " " + sClientName + " " + sClientNo;

            if (!string.IsNullOrEmpty(sSignFlag))
            {
                tbSignFlag.Text = sSignFlag;
            }

            // Only 1 checks the first-flag box; any other value leaves it unchecked, and
            // Button1_Click turns the box back into 1 or 0.
            if (iFirstFlag == 1)
            {
                ckbFirstFlag.Checked = true;
            }
            else
            {
                ckbFirstFlag.Checked = false;
            }
        }


        /// <summary>
        /// Splits dtAll into rows shown as they are and rows whose CraftStyle differs only by
        /// numbers, which become one group row each. dtResult is the table to display and dtSub
        /// holds the group members with h set to their group code; when no group has two or more
        /// members, dtSub stays an empty table with no columns.
        /// </summary>
        public  void GetXY(DataTable dtAll, out DataTable dtSub, out DataTable dtResult)
        {
            dtSub = new DataTable();//带数字的所有数据  数字分类后，会往dtnumber里面写入对应的code，及数字,如果只有一个对应，则数字带X,写入dtresult
            dtResult = new DataTable();//不带数字的所有数据+带数字的按类别一带X数据

            // The helper columns are added to the caller's table, so the clones below and every
            // row imported into them carry g and h.
            if (!dtAll.Columns.Contains("g"))
                dtAll.Columns.Add("g", typeof(string));
            if (!dtAll.Columns.Contains("h"))
                dtAll.Columns.Add("h", typeof(string));

            // Clone copies only the schema, so both tables start empty with the same columns.
            DataTable dtNoNumber = dtAll.Clone();
            DataTable dtNumber = dtAll.Clone();//带数字的
            string dateType = dtAll.Columns["craftCode"].DataType.Name;
             

            foreach (DataRow row in dtAll.Rows)
            {

                string sId = row["CraftStyle"].ToString();
                // Any digit sends the row to the numbered set; a name without digits is kept
                // unchanged.
                if (Regex.Matches(sId, @"\d").Count > 0)
                {
                    // All runs of digits, minus signs and dots are joined into h, e.g. 'M3 x 0.5'
                    // gives '30.5'.
                    MatchCollection mc = Regex.Matches(sId, @"[\-\d\.]+");
                    string sVal = "";
                    for (int i = 0; i < mc.Count; i++)
                    {
                        sVal += mc[i].ToString();
                    }

                    // Each digit becomes X, then one pass turns non-overlapping XX pairs into X:
                    // 'Hole 12.5' becomes 'Hole XX.X' and then 'Hole X.X'. Three digits give XX,
                    // so 'Size 100' and 'Size 10' land in different patterns.
                    string Title = sId.Replace("0", "X").Replace("1", "X").Replace("2", "X").Replace("3", "X").Replace("4", "X").Replace("5", "X").Replace("6", "X").Replace("7", "X").Replace("8", "X").Replace("9", "X").Replace("XX", "X");

                    row["g"] = Title;
                    row["h"] = sVal;
                    dtNumber.ImportRow(row);
                }
                else
                {
                    dtNoNumber.ImportRow(row);
                }
            }


            // Counts the numbered rows per X pattern.
            var result = from t in dtNumber.AsEnumerable()
                         group t by new { g = t.Field<string>("g") } into m
                         select new
                         {
                             groupName = m.Key.g,
                             counts = m.Count()
                         };

            if (result.ToList().Count > 0)
            {
                result.ToList().ForEach(q =>
                {
                    // A pattern with one row is no group: the row goes back to the displayed table
                    // under its own name, keeping the g and h values just set.
                    if (q.counts == 1)
                    {
                        DataRow[]  dataRows = dtNumber.Select("g='" + q.groupName + "'");
                        foreach (var item in dataRows)
                        {
                            dtNoNumber.ImportRow(item);
                        }

                        // The rows were already copied by ImportRow, so removing them from
                        // dtNumber leaves exactly one copy, in dtNoNumber.
                        for (int i = dataRows.Length - 1; i > -1; i--)
                        {
                            dtNumber.Rows.Remove(dataRows[i]);
                        }

                    }
                });
            }


            // Counted again after the single rows left, so only patterns with two or more rows
            // remain.
            var result2 = from t in dtNumber.AsEnumerable()
                          group t by new { g = t.Field<string>("g") } into m
                          select new
                          {
                              groupName = m.Key.g,
                              counts = m.Count()
                          };

            // Suffix letters for group codes; the list has 25 entries and no J, so one prefix can
            // take at most 25 groups.
            string[] lstABC = new string[] { "A","B","C","D","E","F","G","H","I","K","L","M","N","O","P","Q","R","S","T","U","V","W","X","Y","Z" };
            List<string> listCode = new List<string>();
            List<string> listX = new List<string>();

            if (result2.ToList().Count > 0)
            {
                // Position in the letter list for the current prefix: 0 for a prefix seen for the
                // first time, else the number of groups that prefix already has.
                int ifalg = 0;
                result2.ToList().ForEach(q =>
                {
                        DataRow[] dataRows = dtNumber.Select("g='" + q.groupName + "'");
                        DataRow row = dtNoNumber.NewRow();
                    // The group code prefix is the first four characters of the first member's
                    // craftCode, so every code here needs at least four characters.
                    string g1 = dataRows[0]["craftCode"].ToString().Substring(0, 4);
                    // A new prefix starts at A; a known one takes the next letter, so three groups
                    // whose members start with 0203 get 0203A, 0203B and 0203C in the order the
                    // grouping returns them.
                    if (!listCode.Contains(g1))
                    {
                        ifalg = 0;
                        listCode.Add(g1);
                    }
                    else
                    {
                        ifalg = listX.Count(c => c.Substring(0, 4) == g1);
                    }
                    string code1 = g1 + lstABC[ifalg];
                    listX.Add(code1);
                    row["craftCode"] = code1;
                        // The synthetic row shows the X pattern as its name, which NewMethod2
                        // tests to give the checkbox the group Click handler, and it gets pinyin
                        // columns so the keyword search can find it.
                        row["CraftStyle"] = dataRows[0]["g"].ToString();
                        row["spy"] = Chinese.GetFirstPinYin(dataRows[0]["g"].ToString());
                        row["qpy"] = Chinese.GetFullPinYin(dataRows[0]["g"].ToString());
                        // Level 2 under the first member's parent puts the group checkbox in that
                        // parent's section.
                        row["craftLevel"] = 2;
                        row["parentCode"] = dataRows[0]["parentCode"].ToString();
                        row["relatedCraft"] = "";
                        row["g"] = "";
                        row["h"] = dataRows[0]["h"].ToString();
                        dtNoNumber.Rows.Add(row);
                        dtNoNumber.AcceptChanges();

                        // Every member's h is overwritten from its number string to the group
                        // code, which is how CheckBox2_Click and BingdingListView2 find the
                        // members of a group.
                        foreach (DataRow row1 in dtNumber.Rows)
                        {
                            if (row1["g"].ToString() == q.groupName)
                            {
                                row1["h"] = code1;
                            }
                        }
                });
                dtResult = dtNoNumber;
                dtSub = dtNumber.Copy();
            }
            else
            {
                dtResult = dtNoNumber;
            }
        }


        /// <summary>
        /// iNoMakeFlag is taken before the panel is built so MainMethod can pre-check
        /// frequently-used boxes; BingdingListView2 then rebuilds the list in the incoming order
        /// and marks the rest.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            iNoMakeFlag = _listCraftCode.Count;

            MainMethod(dt);
            BingdingListView2();
        }

        /// <summary>
        /// Rebuilds panel1 from datatable: an optional section of frequently-used crafts and a
        /// separator, then one section per level-1 row with its children laid out by NewMethod2.
        /// All old checkboxes are discarded, so their checked state is lost and the callers re-mark
        /// the new ones afterwards.
        /// </summary>
        private void MainMethod(DataTable datatable)
        {
            panel1.Controls.Clear();

            // x and y are the layout cursor in panel pixels; each section starts at the left
            // margin of 27.
            int x = 27;
            int y = 5;

            if (UserLoginInfo.CurrentUserInfo.DtCommonCraftList.Rows.Count > 0)
            {
                Label lbComT = new Label();
                lbComT.AutoSize = true;
                lbComT.Location = new Point(x, y);
                lbComT.Name = "label1" + x.ToString() + y.ToString();
                lbComT.Text = "★" + AppString.sFrequentlyUsedCraft;
                lbComT.Font = new Font("黑体", 13, FontStyle.Bold);
                panel1.Controls.Add(lbComT);
                int i = 0;
                List<CheckBox> ckbs = new List<CheckBox>();
                foreach (DataRow row in UserLoginInfo.CurrentUserInfo.DtCommonCraftList.Rows)
                {
                    CheckBox ckb = new CheckBox();
                    // The handler is attached before Checked is set below, so pre-checking a box
                    // runs CheckBox2_CheckedChanged, which adds the craft to _listCraftCode and to
                    // the list.
                    ckb.CheckedChanged += CheckBox2_CheckedChanged;

                    ckb.AutoSize = true;
                    // The -1 suffix keeps this copy apart from the same craft's checkbox in its
                    // own section; the handlers and the re-marking methods split the name at '-'
                    // to get the craft code back.
                    ckb.Name = row["craftCode"].ToString() + "-1";
                    ckb.Text = row["CraftStyle"].ToString();
                    ckb.Font = new Font("黑体", 13);

                    if (iNoMakeFlag > 0)//针对筛选过的---此处只判断一级工艺
                    {
                        for (int ij = 0; ij < _listCraftCode.Count; ij++)
                        {
                            if (_listCraftCode[ij].CraftCode.Equals(ckb.Name.Split('-')[0]))
                            {
                                ckb.Checked = true;
                                break;
                            }
                        }

                        if (ckb.Checked && !string.IsNullOrEmpty(ckb.Text))
                        {
                            int ibj = 0;
                            // The handler may already have added the item, so it is added here
                            // only when no list item has that code.
                            foreach (ListViewItem item in listView1.Items)
                            {
                                if (item.Name.Equals(ckb.Name.Split('-')[0]))
                                {
                                    ibj = 1;
                                    break;
                                }
                            }
                            if (ibj == 0)
                            {
                                ListViewItem item = new ListViewItem();
                                item.Checked = true;
                                item.Name = ckb.Name.Split('-')[0];
                                item.Text = ckb.Text;
                                listView1.Items.Add(item);
                            }
                        }
                    }

                    // Every fifth checkbox starts a new row 30 pixels down at the left margin, and
                    // the others step right by the measured width in aaa; with y at 5, the first
                    // box sits at (27, 35) and the sixth at (27, 65).
                    if (i % 5 == 0)
                    {
                        x = 27;
                        y = y + 30;
                    }
                    else
                    {
                        x = x + (int)aaa.Width;
                    }

                    ckb.Location = new Point(x, y);
                    ckbs.Add(ckb);
                    i = i + 1;
                }
                CheckBox[] chk = ckbs.ToArray();
                panel1.Controls.AddRange(chk);

                // Leaves room below the last row for the separator line, then 10 more pixels
                // before the first section.
                y = y + 32;
                x = 27;

                Label lb1 = new Label();
                lb1.Width = 860;
                lb1.BorderStyle = BorderStyle.Fixed3D;
                lb1.Height = 2;
                lb1.Location = new Point(x, y);
                panel1.Controls.Add(lb1);

                y = y + 10;
            }


            // Each level-1 row opens a section holding the rows whose parentCode is its craftCode;
            // NewMethod2 returns the y at which the next section starts.
            DataRow[] drs = datatable.Select(" craftLevel=1 ");
            for (int i = 0; i < drs.Length; i++)
            {
                DataRow dr = drs[i];
                string t_id = dr["craftCode"].ToString();
                string t_title = dr["CraftStyle"].ToString();
                DataRow[] smallDrs = datatable.Select("parentCode='" + t_id + "'");
                int j = 0;
                y = NewMethod2(j, x, y, t_title, smallDrs);
            }

        }

        

        /// <summary>
        /// Handles a click on a group checkbox: it opens SelectCraftFrm_sub over the group's
        /// members, then records the chosen member in dictSelect and listView1, or clears the group
        /// when nothing is chosen. _listCraftCode is not touched, so group picks reach
        /// Button1_Click only through the list.
        /// </summary>
        private void CheckBox2_Click(object sender, EventArgs e)
        {
            //未打勾的，则显示dtNum

            CheckBox ckb = (CheckBox)sender;
            string t_code = ckb.Name;
            string t_title = ckb.Text;

            // Members are the dtNum rows whose h equals this checkbox's group code.
            DataRow[] drNum = dtNum.Select("h='" + t_code + "'");
            DataTable dt1 = dtNum.Clone();
            foreach (var item in drNum)
            {
                dt1.ImportRow(item);
            }
            string oldSelectCode = "", oldSelectName = "";
            // dictSelect values have the form pattern|code|name, so parts 1 and 2 are the member
            // picked last time, handed to the sub-form as its starting choice.
            if (dictSelect.ContainsKey(t_code))
            {
                string[] ss = dictSelect[t_code].ToString().Split('|');
                oldSelectCode = ss[1];
                oldSelectName = ss[2];
            }

            SelectCraftFrm_sub sf = new SelectCraftFrm_sub(oldSelectCode,oldSelectName, dt1);
            sf.TopMost = true;
            DialogResult mR = sf.ShowDialog();
            // On cancel the previous pick is kept, so the branch below applies it again; with no
            // previous pick the group ends up cleared.
            if (mR == DialogResult.OK)
            {
                oldSelectCode = sf.idValue;
                oldSelectName = sf.nameValue;
            }
            if (!string.IsNullOrEmpty(oldSelectCode) && !string.IsNullOrEmpty(oldSelectName))
            {
                //临时用dictSelect变量

                int tIndex = 0;
                // A new pick goes to the end of the list, while a replaced pick takes the index of
                // the item it replaces, so changing a group's member keeps its place; with items
                // a, g1, b and the old pick g1 at index 1, the new member is inserted at 1.
                if (listView1.Items.Count > 0)
                {
                    tIndex = listView1.Items.Count;
                }

                if (dictSelect.ContainsKey(t_code))
                {
                    string[] ss = dictSelect[t_code].ToString().Split('|');
                    foreach (ListViewItem item in listView1.Items)
                    {
                        if (item.Name.Equals(ss[1]))
                        {
                            tIndex = item.Index;
                            listView1.Items.Remove(item);
                        }
                    }

                    dictSelect.Remove(t_code);
                }

                DataRow[] drA = dtNum.Select("h='" + t_code + "'");
                // Part 0 is the group's X pattern taken from the members' g column, which the else
                // branch restores as the checkbox text when the pick is cleared.
                dictSelect.Add(t_code, drA[0]["g"]?.ToString() + "|" + oldSelectCode+"|"+ oldSelectName);


                ListViewItem item1 = new ListViewItem();
                item1.Checked = true;
                item1.Name = oldSelectCode;
                item1.Text = oldSelectName;
                listView1.Items.Insert(tIndex, item1);


                ckb.Checked = true;
                // The group checkbox shows the chosen member's name, in red.
                ckb.Text = oldSelectName;
                ckb.ForeColor = Color.Red;

                // The loop stops at the first frequently-used checkbox, one with '-' in its name,
                // that either has the chosen name, which it checks, or is checked and belongs to
                // this group, which it unchecks. Setting Checked raises that box's CheckedChanged
                // handler, which also updates _listCraftCode and the list.
                if (UserLoginInfo.CurrentUserInfo.DtCommonCraftList.Rows.Count > 0)
                {
                    for (int i = 0; i < panel1.Controls.Count; i++)
                    {
                        Control item = panel1.Controls[i];
                        if (item is CheckBox)
                        {
                            CheckBox chk = (CheckBox)item;
                            string t_id123 = chk.Name;
                            string t_title123 = chk.Text;
                            if (t_id123.Contains("-"))
                            {
                                if (oldSelectName == t_title123)
                                {
                                    chk.Checked = true;
                                    chk.Font = new Font("黑体", 13, FontStyle.Bold);
                                    chk.ForeColor = Color.Red;
                                    break;
                                }

                                if (chk.Checked)
                                {
                                    t_id123 = t_id123.Split('-')[0];
                                    // The frequently-used box's code is looked up in dtNum; a
                                    // match whose h is this group code means the box is a member
                                    // of the same group.
                                    DataRow[] drNumOne = dtNum.Select("craftcode='" + t_id123 + "'");
                                    if (drNumOne != null && drNumOne.Length > 0)
                                    {
                                        if (drNumOne[0]["h"].ToString() == t_code)
                                        {
                                            chk.Checked = false;
                                            chk.Font = new Font("黑体", 13, FontStyle.Regular);
                                            chk.ForeColor = Color.Black;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            else
            {
              


                // Nothing picked: the old pick leaves the list and dictSelect, and the checkbox
                // text returns to the X pattern.
                if (dictSelect.Count > 0)
                {
                    if (dictSelect.ContainsKey(t_code))
                    {
                        string[] ss = dictSelect[t_code].ToString().Split('|');
                        foreach (ListViewItem item in listView1.Items)
                        {
                            if (item.Name.Equals(ss[1]))
                            {
                                listView1.Items.Remove(item);
                            }
                        }

                        ckb.Text = ss[0];
                        dictSelect.Remove(t_code);
                    }
                }


                // The click has already toggled Checked, so it is set to false here explicitly.
                ckb.Checked = false;
                ckb.ForeColor = Color.Black;



                // Unchecks the first checked frequently-used box that is a member of this group,
                // which raises its handler and removes that craft from _listCraftCode and the
                // list.
                if (UserLoginInfo.CurrentUserInfo.DtCommonCraftList.Rows.Count > 0)
                {
                    for (int i = 0; i < panel1.Controls.Count; i++)
                    {
                        Control item = panel1.Controls[i];
                        if (item is CheckBox)
                        {
                            CheckBox ckb1 = (CheckBox)item;
                            string t_id123 = ckb1.Name;
                            string t_title123 = ckb1.Text;
                            if (t_id123.Contains("-"))
                            {
                                if (ckb1.Checked)
                                {
                                    t_id123 = t_id123.Split('-')[0];
                                    DataRow[] drNumOne = dtNum.Select("craftcode='" + t_id123 + "'");
                                    if (drNumOne != null && drNumOne.Length > 0)
                                    {
                                        if (drNumOne[0]["h"].ToString() == t_code)
                                        {
                                            ckb1.Checked = false;
                                            ckb1.Font = new Font("黑体", 13, FontStyle.Regular);
                                            ckb1.ForeColor = Color.Black;
                                            break;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Restores the state passed in by the opener. Group picks are rebuilt into dictSelect
        /// first, then the list and the checkboxes are filled. When two passed codes belong to the
        /// same group, the group checkbox shows the later one.
        /// </summary>
        private void BingdingListView2()
        {
            // The list is rebuilt from _listCraftCode below, so it starts empty; this also drops
            // the items MainMethod added while pre-checking.
            listView1.Items.Clear();
            if (_listCraftCode != null && _listCraftCode.Count > 0)
            {
                if (dtNum.Rows.Count > 0)
                {
                    for (int i = 0; i < _listCraftCode.Count; i++)
                    {
                        ReceiveFrm.SelectCraftCode item = _listCraftCode[i];
                        DataRow[] dr = dtNum.Select("craftCode='" + item.CraftCode + "'");
                        if (dr.Length > 0)
                        {
                            // Each incoming pick that is a group member is stored under its group
                            // code; assigning by index rather than Add lets a later member of the
                            // same group replace an earlier one without an exception.
                            dictSelect[dr[0]["h"].ToString()] = dr[0]["g"].ToString() + "|" + item.CraftCode + "|" + item.CraftCodeName;
                        }
                    }
                }
            }
            if (dictSelect.Count > 0)
            {
                for (int i = 0; i < panel1.Controls.Count; i++)
                {
                    Control item = panel1.Controls[i];
                    if (item is CheckBox)
                    {
                        CheckBox chk = (CheckBox)item;
                        string t_id123 = chk.Name;
                        // Group codes end in a letter from GetXY's list, so a checkbox whose name
                        // has an uppercase letter is treated as a group checkbox and looked up in
                        // dictSelect.
                        string pattern = @"[A-Z]";
                        MatchCollection mc = Regex.Matches(t_id123, pattern);
                        if (mc.Count > 0)
                        {
                            if (dictSelect.ContainsKey(t_id123))
                            {
                                string[] ss = dictSelect[t_id123].ToString().Split('|');
                                chk.Text = ss[2];
                                // Only a submitted pick changes Enabled: a colored one is locked
                                // and an uncolored one enabled; an unsubmitted pick leaves Enabled
                                // as it is.
                                foreach (var item1 in _listCraftCode)
                                {
                                    if (item1.CraftCode == ss[1])
                                    {
                                        if (item1.SubmitFlag > 0)
                                        {
                                            if (item1.ColorFlag > 0)
                                            {
                                                chk.Enabled = false;
                                            }
                                            else { chk.Enabled = true; }
                                        }
                                        break;
                                    }
                                }
                                chk.Font = new Font("黑体", 13, FontStyle.Bold);
                                // Group checkboxes react to Click, not CheckedChanged, so checking
                                // one here runs no handler.
                                chk.Checked = true;
                                chk.ForeColor = Color.Red;
                            }
                        }
                    }
                }
            }

            if (_listCraftCode != null && _listCraftCode.Count > 0)
            {
                for (int i = 0; i < _listCraftCode.Count; i++)
                {
                    ReceiveFrm.SelectCraftCode item = _listCraftCode[i];
                    // The list item is added before the checkboxes below are checked, so their
                    // CheckedChanged handlers find it and add no second item.
                    ListViewItem item1 = new ListViewItem();
                    item1.Name = item.CraftCode;
                    item1.Text = item.CraftCodeName;
                    // Submitted picks come in checked, and colored ones gray as well;
                    // ListView1_ItemChecked keeps gray items checked and Button1_Click counts them
                    // as submitted.
                    if (item.SubmitFlag > 0)
                    {
                        item1.Checked = true;
                        if (item.ColorFlag > 0)
                        {
                            item1.ForeColor = Color.Gray;
                        }
                    }
                    else
                    {
                        item1.Checked = false;
                    }
                    listView1.Items.Add(item1);

                    for (int j = 0; j < panel1.Controls.Count; j++)
                    {
                        Control item2 = panel1.Controls[j];
                        if (item2 is CheckBox)
                        {
                            CheckBox chk = (CheckBox)item2;
                            string t_id123 = chk.Name;
                            // The -1 suffix of frequently-used boxes is stripped so both copies of
                            // a craft match its code.
                            if (t_id123.Contains("-"))
                            {
                                t_id123 = t_id123.Split('-')[0];
                            }
                            string pattern = @"[A-Z]";
                            MatchCollection mc = Regex.Matches(t_id123, pattern);
                            if (mc.Count > 0)
                            {
                                if (dictSelect.ContainsKey(t_id123))
                                {
                                    string[] ss = dictSelect[t_id123].ToString().Split('|');
                                    chk.Text = ss[2];
                                    foreach (var craftItem in _listCraftCode)
                                    {
                                        if (craftItem.CraftCode == ss[1])
                                        {
                                            if (craftItem.SubmitFlag > 0)
                                            {
                                                if (craftItem.ColorFlag > 0)
                                                {
                                                    chk.Enabled = false;
                                                }
                                                else { chk.Enabled = true; }
                                            }
                                            break;
                                        }
                                    }
                                    chk.Font = new Font("黑体", 13, FontStyle.Bold);
                                    chk.Checked = true;
                                    chk.ForeColor = Color.Red;
                                }
                            }
                            else
                            {
                                // Plain and frequently-used boxes with this pick's code are
                                // checked even when the pick is unsubmitted; setting Checked
                                // raises their handlers, which find the code already selected and
                                // listed.
                                if (item.CraftCode == t_id123)
                                {
                                    if (item.SubmitFlag > 0)
                                    {
                                        if (item.ColorFlag > 0)
                                        {
                                            chk.Enabled = false;
                                        }
                                        else { chk.Enabled = true; }
                                    }
                                    chk.Font = new Font("黑体", 13, FontStyle.Bold);
                                    chk.Checked = true;
                                    chk.ForeColor = Color.Red;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Re-marks the checkboxes, group picks included, after a search rebuild without touching
        /// the list or dictSelect, so the user's order and picks survive filtering. It uses a
        /// smaller system font, unlike BingdingListView2.
        /// </summary>
        private void OnlyLeftBingdingbyListView2()
        {
            // Runs after MainMethod has rebuilt the panel, when every new checkbox is unchecked
            // and enabled.
            if (_listCraftCode != null && _listCraftCode.Count > 0)
            {
                for (int i = 0; i < _listCraftCode.Count; i++)
                {
                    ReceiveFrm.SelectCraftCode item = _listCraftCode[i];
                    for (int j = 0; j < panel1.Controls.Count; j++)
                    {
                        Control item1 = panel1.Controls[j];
                        if (item1 is CheckBox)
                        {
                            CheckBox chk = (CheckBox)item1;
                            string t_id123 = chk.Name;
                            if (t_id123.Contains("-"))
                            {
                                t_id123 = t_id123.Split('-')[0];
                            }
                            if (item.CraftCode == t_id123)
                            {
                                if (item.SubmitFlag > 0)
                                {
                                    if (item.ColorFlag > 0)
                                    {
                                        chk.Enabled = false;
                                    }
                                    else { chk.Enabled = true; }
                                }
                                // Marked boxes switch to the default system font at 10 points,
                                // bold, unlike the 13-point font they were built with.
                                chk.Font = new Font(SystemFonts.DefaultFont.Name
                                    , 10, FontStyle.Bold, GraphicsUnit.Point,
                                    ((byte)(134)));
                                chk.Checked = true;
                                chk.ForeColor = Color.Red;
                            }
                        }
                    }

                }
            }
            // Group checkboxes carry the group code, so their picks are marked from dictSelect.
            for (int j = 0; j < panel1.Controls.Count; j++)
            {
                if (panel1.Controls[j] is CheckBox chk && dictSelect.ContainsKey(chk.Name))
                {
                    string[] ss = dictSelect[chk.Name].Split('|');
                    chk.Text = ss[2];
                    // Enabled is set on every matched group box: false only for a submitted and
                    // colored pick, so a group box whose pick is unsubmitted ends up enabled.
                    chk.Enabled = !_listCraftCode.Exists(p => p.CraftCode == ss[1] && p.SubmitFlag > 0 && p.ColorFlag > 0);
                    chk.Checked = true;
                    chk.ForeColor = Color.Red;
                }
            }
        }


        /// <summary>
        /// Adds a section header reading sTitle at (x, y) and one checkbox per row of drSmall below
        /// it, five per row, and returns a y 52 pixels below the last row of checkboxes, or below
        /// the header when drSmall is empty. i is the starting column counter; MainMethod passes 0,
        /// so the first checkbox starts a new row 30 pixels under the header.
        /// </summary>
        private int NewMethod2(int i, int x, int y, string sTitle, DataRow[] drSmall)
        {
            Label lb = new Label();
            lb.AutoSize = true;
            lb.Location = new Point(x, y);
            lb.Name = "label1" + x.ToString() + y.ToString();
            lb.Text = "★" + sTitle;
            lb.Font = new Font("黑体", 13, FontStyle.Bold);
            panel1.Controls.Add(lb);

            List<CheckBox> ckbs = new List<CheckBox>();

            foreach (DataRow dr in drSmall)
            {
                CheckBox ckb = new CheckBox();
                // Rows whose name contains X, as the group rows from GetXY do, open the member
                // picker on Click; the other rows toggle the selection directly through
                // CheckedChanged.
                if (dr["CraftStyle"].ToString().Contains("X"))
                {
                    ckb.Click += new System.EventHandler(CheckBox2_Click);

                }
                else
                {
                    ckb.CheckedChanged += new System.EventHandler(CheckBox1_CheckedChanged);

                }

                ckb.AutoSize = true;
                // The name is the bare craftCode, without the -1 suffix of the frequently-used
                // copy, which is how the two copies of one craft are matched.
                ckb.Name = dr["craftCode"].ToString();
                ckb.Text = dr["CraftStyle"].ToString();
                ckb.Font = new Font("黑体", 13);

                if (i % 5 == 0)
                {
                    x = 27;
                    y = y + 30;
                }
                else
                {
                    x = x + (int)aaa.Width;
                }
                ckb.Location = new Point(x, y);
                ckbs.Add(ckb);
                i = i + 1;
            }

            CheckBox[] chk = ckbs.ToArray();
            panel1.Controls.AddRange(chk);

            return y + 52;
        }

        /// <summary>
        /// Handles a frequently-used checkbox. Checking adds its craft to _listCraftCode and the
        /// list, or, when DtRelateList has a row for the craft, replaces both with that row's
        /// related crafts; unchecking removes the craft, or with a related row clears the whole
        /// selection. The section checkbox with the same code is then set to match, raising
        /// CheckBox1_CheckedChanged; CheckedChanged fires only on a real change, so the pair
        /// settles after one round.
        /// </summary>
        private void CheckBox2_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox ckb = (CheckBox)sender;
            string t_title = ckb.Text;//Text Name
            string t_id = ckb.Name;

            // Red stays only on an unchecked box; a checked one switches to the normal text color
            // just below.
            ckb.Font = new Font("黑体", 13);
            ckb.ForeColor = Color.Red;

            if (ckb.Checked)
            {
                ckb.ForeColor = SystemColors.ControlText;
                ReceiveFrm.SelectCraftCode item = new ReceiveFrm.SelectCraftCode();
                item.CraftCode = t_id.Split('-')[0];
                item.CraftCodeName = t_title;
                // A craft picked through a frequently-used box counts as submitted.
                item.SubmitFlag = 1;
                int iflag1 = 0;
                for (int i = 0; i < _listCraftCode.Count; i++)
                {
                    if (_listCraftCode[i].CraftCode.Equals(t_id.Split('-')[0]))
                    {
                        iflag1 = 1;
                        break;
                    }
                }
                if (iflag1 == 0)
                {
                    _listCraftCode.Add(item);
                }

                if (!string.IsNullOrEmpty(t_title))
                {
                    int ibj = 0;
                    foreach (ListViewItem item1 in listView1.Items)
                    {
                        if (item1.Name.Equals(t_id.Split('-')[0]))
                        {
                            ibj = 1;
                            break;
                        }
                    }
                    if (ibj == 0)
                    {
                        ListViewItem item1 = new ListViewItem();
                        item1.Checked = true;
                        item1.Name = t_id.Split('-')[0];
                        item1.Text = t_title;
                        listView1.Items.Add(item1);
                    }
                }

                // A related row replaces the whole list and selection, dictSelect aside, with the
                // crafts named in relatedCraft, split at '-', in that order; '0101-0203' leaves
                // exactly those two. Each of those codes has to exist in DtAllCraftList, as dr[0]
                // is read directly.
                if (UserLoginInfo.CurrentUserInfo.DtRelateList.Rows.Count > 0)
                {
                    DataRow[] dr2 = UserLoginInfo.CurrentUserInfo.DtRelateList.Select("craftCode='" + item.CraftCode + "'");
                    if (dr2.Length > 0)
                    {
                        listView1.Items.Clear();
                        _listCraftCode.Clear();

                        string[] ss = dr2[0]["relatedCraft"].ToString().Split('-');
                        foreach (string s in ss)
                        {
                            DataRow[] dr = UserLoginInfo.CurrentUserInfo.DtAllCraftList.Select("craftCode='" + s + "'");
                            ListViewItem item1 = new ListViewItem();
                            item1.Checked = true;
                            item1.Name = dr[0]["craftCode"].ToString();
                            item1.Text = dr[0]["CraftStyle"].ToString();
                            listView1.Items.Add(item1);

                            ReceiveFrm.SelectCraftCode item_r = new ReceiveFrm.SelectCraftCode();
                            item_r.CraftCode = dr[0]["craftCode"].ToString();
                            item_r.CraftCodeName = dr[0]["CraftStyle"].ToString();
                            item_r.SubmitFlag = 1;
                            _listCraftCode.Add(item_r);

                            // Checks the section checkbox whose name is exactly the related code;
                            // frequently-used copies carry a suffix and are not matched here.
                            for (int i = 0; i < panel1.Controls.Count; i++)
                            {
                                Control item2 = panel1.Controls[i];
                                if (item2 is CheckBox)
                                {
                                    CheckBox chk = (CheckBox)item2;
                                    t_id = item_r.CraftCode;
                                    if (chk.Name == t_id)
                                    {
                                        if (ckb.Checked)
                                        {
                                            chk.Checked = true;
                                        }
                                        else
                                        {
                                            chk.Checked = false;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

            }
            else
            {

                ReceiveFrm.SelectCraftCode item = new ReceiveFrm.SelectCraftCode();
                item.CraftCode = t_id.Split('-')[0];
                item.CraftCodeName = t_title;
                int iflag1 = 0;
                for (int i = 0; i < _listCraftCode.Count; i++)
                {
                    if (_listCraftCode[i].CraftCode.Equals(t_id.Split('-')[0]))
                    {
                        iflag1 = 1;
                        break;
                    }
                }
                if (iflag1 == 1)
                {
                    // RemoveAll drops every entry with the code, not only the first.
                    _listCraftCode.RemoveAll(p => p.CraftCode == item.CraftCode);
                }

                foreach (ListViewItem item1 in listView1.Items)
                {
                    if (item1.Name.Equals(t_id.Split('-')[0]))
                    {
                        listView1.Items.Remove(item1);
                    }
                }

                // Unchecking a craft that has a related row clears the list and the selection and
                // unchecks every checkbox; group checkboxes lose their mark, but their dictSelect
                // entries stay.
                if (UserLoginInfo.CurrentUserInfo.DtRelateList.Rows.Count > 0)
                {
                    DataRow[] dr2 = UserLoginInfo.CurrentUserInfo.DtRelateList.Select("craftCode='" + item.CraftCode + "'");
                    if (dr2.Length > 0)
                    {
                        listView1.Items.Clear();
                        _listCraftCode.Clear();
                        for (int i = 0; i < panel1.Controls.Count; i++)
                        {
                            Control item2 = panel1.Controls[i];
                            if (item2 is CheckBox)
                            {
                                CheckBox chk = (CheckBox)item2;
                                chk.Checked = false;
                            }
                        }
                    }
                }


            }
            for (int i = 0; i < panel1.Controls.Count; i++)
            {
                Control item = panel1.Controls[i];
                if (item is CheckBox)
                {
                    CheckBox chk = (CheckBox)item;
                    // Only the bare code matches, so the loop reaches the section copy while the
                    // sender, whose name has the suffix, is skipped.
                    t_id = t_id.Split('-')[0];
                    if (chk.Name == t_id)
                    {
                        if (ckb.Checked)
                        {
                            chk.Checked = true;
                        }
                        else
                        {
                            chk.Checked = false;
                        }

                    }

                }
            }

        }
        /// <summary>
        /// Handles a section checkbox for a plain craft: checking adds its code and name to
        /// _listCraftCode, leaving SubmitFlag unset unlike CheckBox2_CheckedChanged, and appends it
        /// to the list when missing; unchecking removes both. The closing loop mirrors the state
        /// onto every checkbox whose code before '-' matches, the frequently-used copy included.
        /// </summary>
        private void CheckBox1_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox ckb = (CheckBox)sender;
            string t_title = ckb.Text;//Text Name
            string t_id = ckb.Name;

            // A checked box stays red; an unchecked one returns to the normal text color below.
            ckb.Font = new Font("黑体", 13);
            ckb.ForeColor = Color.Red;
            if (ckb.Checked)
            {
                ReceiveFrm.SelectCraftCode item = new ReceiveFrm.SelectCraftCode();
                item.CraftCode = t_id;
                item.CraftCodeName = t_title;
                int iflag1 = 0;
                for (int i = 0; i < _listCraftCode.Count; i++)
                {
                    if (_listCraftCode[i].CraftCode.Equals(t_id))
                    {
                        iflag1 = 1;
                        break;
                    }
                }
                if (iflag1 == 0)
                {
                    _listCraftCode.Add(item);
                }

                if (!string.IsNullOrEmpty(t_title))
                {
                    int ibj = 0;
                    foreach (ListViewItem item1 in listView1.Items)
                    {
                        if (item1.Name.Equals(t_id))
                        {
                            ibj = 1;
                            break;
                        }
                    }
                    if (ibj == 0)
                    {
                        ListViewItem item1 = new ListViewItem();
                        item1.Checked = true;
                        item1.Name = t_id;
                        item1.Text = t_title;
                        listView1.Items.Add(item1);
                    }
                }
            }
            else
            {
                ckb.ForeColor = SystemColors.ControlText;
                ReceiveFrm.SelectCraftCode item = new ReceiveFrm.SelectCraftCode();
                item.CraftCode = t_id;
                item.CraftCodeName = t_title;
                int iflag1 = 0;
                for (int i = 0; i < _listCraftCode.Count; i++)
                {
                    if (_listCraftCode[i].CraftCode.Equals(t_id))
                    {
                        iflag1 = 1;
                        break;
                    }
                }
                if (iflag1 == 1)
                {
                    _listCraftCode.RemoveAll(p => p.CraftCode == item.CraftCode);
                }

                foreach (ListViewItem item1 in listView1.Items)
                {
                    if (item1.Name.Equals(t_id))
                    {
                        listView1.Items.Remove(item1);
                    }
                }

            }
            for (int i = 0; i < panel1.Controls.Count; i++)
            {
                Control item = panel1.Controls[i];
                if (item is CheckBox)
                {
                    CheckBox chk = (CheckBox)item;
                    // The match includes the sender itself, whose value already equals
                    // ckb.Checked, so no event is raised for it.
                    if (chk.Name.Split('-')[0] == t_id)
                    {
                        if (ckb.Checked)
                        {
                            chk.Checked = true;
                        }
                        else
                        {
                            chk.Checked = false;
                        }

                    }

                }
            }



        }


        /// <summary>
        /// Sends the list order to the service and to the opener after the user confirms. iflag
        /// picks the opener: 0 is ReceiveFrm, 1 is SendModeSubFrm, 2 is BatchMakeFrm and 3 is
        /// SendFrm (SettlementFrm1 keeps one open while it edits a task's crafts with 3). Each is
        /// found by name in OpenForms, and only SendModeSubFrm is checked for null and receives no
        /// first flag.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            MessageBoxButtons messButton = MessageBoxButtons.OKCancel;
            DialogResult dr2 = MessageBox.Show(AppString.sSumbitTip, AppString.sSumbitTitle, messButton);
            if (dr2 == DialogResult.OK)
            {
                int i = 0;
                // The first-flag box becomes 1 or 0 for both the opener and the service.
                if (ckbFirstFlag.Checked)
                {
                    i = 1;
                }
                string ssignflagstr = tbSignFlag.Text.Trim();

                List<ReceiveFrm.SelectCraftCode> _listCraftCode2 = new List<ReceiveFrm.SelectCraftCode>();
                List<string> strlist = new List<string>();
                // An empty list clears the opener's picks and, for a task, the picks stored on the
                // service as well; the reply is not checked and the form then closes.
                if (listView1.Items.Count == 0)
                {
                    if (iflag == 0)
                    {
                        ReceiveFrm objfrm = ((ReceiveFrm)(System.Windows.Forms.Application.OpenForms["ReceiveFrm"]));
                        objfrm.FrmCraftStyle = "";
                        objfrm.FrmSelectCraftCode = _listCraftCode2;
                        objfrm.FrmSignFlag = ssignflagstr;
                        objfrm.FrmFirstFlag = i;
                    }
                    if (iflag == 1)
                    {
                        SendModeSubFrm objfrm = ((SendModeSubFrm)(System.Windows.Forms.Application.OpenForms["SendModeSubFrm"]));
                        if (objfrm != null)
                        {
                            objfrm.FrmCraftStyle = "";
                            objfrm.FrmSelectCraftCode = _listCraftCode2;
                            objfrm.FrmSignFlag = ssignflagstr;
                        }
                    }
                    if (iflag == 2)
                    {
                        BatchMakeFrm objfrm = ((BatchMakeFrm)(System.Windows.Forms.Application.OpenForms["BatchMakeFrm"]));
                        objfrm.FrmCraftStyle = "";
                        objfrm.FrmSelectCraftCode = _listCraftCode2;
                        objfrm.FrmSignFlag = ssignflagstr;
                        objfrm.FrmFirstFlag = i;
                    }
                    if (iflag == 3)
                    {
                        SendFrm objfrm = ((SendFrm)(System.Windows.Forms.Application.OpenForms["SendFrm"]));
                        objfrm.FrmCraftStyle = "";
                        objfrm.FrmSelectCraftCode = _listCraftCode2;
                        objfrm.FrmSignFlag = ssignflagstr;
                        objfrm.FrmFirstFlag = i;
                    }

                    if (!string.IsNullOrEmpty(taskNo))
                    {
                        string str2 = string.Empty;//下发赋为""---如果之前筛选过了，又选择全部，则需要把以前的副单数据清掉--所有传""
                        string jg = transClient.MakeCraft(sKey, taskNo, str2, UserLoginInfo.CurrentUserInfo.UserGuid.ToString(), UserLoginInfo.CurrentUserInfo.UserName, ssignflagstr, i);
                    }

                }
                else
                {

                    // Service form of the picks: one entry per list item that has a level-1
                    // parent, with the parent's code and name next to its own.
                    List<ReceiveFrm.SelectCraftCode_0> mList = new List<ReceiveFrm.SelectCraftCode_0>();
                    foreach (ListViewItem item in listView1.Items)
                    {
                        string t_title1 = item.Text;
                        // An unchecked item that is not gray gets NoSubChar appended to its shown
                        // name, once, marking it as not submitted in the text passed to the
                        // opener.
                        if (item.Checked == false && !t_title1.Contains(UserLoginInfo.CurrentUserInfo.NoSubChar) &&item.ForeColor!= Color.Gray)
                        {
                            t_title1 = t_title1 + UserLoginInfo.CurrentUserInfo.NoSubChar;
                        }
                        strlist.Add(t_title1);
                        ReceiveFrm.SelectCraftCode item1 = new ReceiveFrm.SelectCraftCode();
                        item1.CraftCode = item.Name;
                        item1.CraftCodeName = item.Text;

                        // Gray items get ColorFlag 1 and count as submitted whether checked or
                        // not.
                        if (item.ForeColor == Color.Gray)
                        {
                            item1.ColorFlag = 1;
                        }
                        else
                        {
                            item1.ColorFlag = 0;
                        }
                        if (item.Checked)
                        {
                            item1.SubmitFlag = 1;
                        }
                        else
                        {
                            if (item.ForeColor == Color.Gray)
                            {
                                item1.SubmitFlag = 1;
                            }
                            else { item1.SubmitFlag = 0; }
                        }

                        _listCraftCode2.Add(item1);
                    }

                    // Without a task no service call is made and sResult stays 1, so the opener is
                    // still updated.
                    string sResult = "1";
                    if (!string.IsNullOrEmpty(taskNo))
                    {
                        if (_listCraftCode2 != null && _listCraftCode2.Count > 0)
                        {
                            foreach (ReceiveFrm.SelectCraftCode item1 in _listCraftCode2)
                            {
                                ReceiveFrm.SelectCraftCode_0 item2 = new ReceiveFrm.SelectCraftCode_0();
                                // Each pick is filed under the level-1 craft whose code equals the
                                // first two characters of its own code; picks with no such parent
                                // are left out of the JSON, and the parent's code has to parse as
                                // an int.
                                DataRow[] dr = UserLoginInfo.CurrentUserInfo.DtAllCraftList.Select(" craftLevel=1 and craftCode='" + item1.CraftCode.Substring(0,2) + "'");
                                if (dr != null && dr.Length > 0)
                                {
                                    item2.lc = int.Parse(dr[0]["craftCode"].ToString());
                                    item2.ln = dr[0]["CraftStyle"].ToString();
                                    item2.c = item1.CraftCode;
                                    item2.n = item1.CraftCodeName;
                                    item2.f = item1.SubmitFlag;
                                    mList.Add(item2);
                                }
                            }
                        }

                        string str2 = string.Empty;
                        if(mList.Count>0)
                        {
                            // An empty mList sends an empty string, as the empty-list path does.
                            str2 = Newtonsoft.Json.JsonConvert.SerializeObject(mList);
                        }
                        sResult = transClient.MakeCraft(sKey, taskNo, str2, UserLoginInfo.CurrentUserInfo.UserGuid.ToString(), UserLoginInfo.CurrentUserInfo.UserName, ssignflagstr, i);
                    }

                    // The opener is updated only when the service answers 1; any other answer
                    // still closes the form and leaves the opener as it was. Names are joined in
                    // list order, so items A and an unchecked B give A-->B followed by NoSubChar.
                    if (sResult == "1")
                    {
                        if (iflag == 0)
                        {
                            ReceiveFrm objfrm = ((ReceiveFrm)(System.Windows.Forms.Application.OpenForms["ReceiveFrm"]));
                            objfrm.FrmCraftStyle = string.Join("-->", strlist.ToArray());
                            objfrm.FrmSelectCraftCode = _listCraftCode2;
                            objfrm.FrmSignFlag = ssignflagstr;
                            objfrm.FrmFirstFlag = i;
                        }
                        if (iflag == 1)
                        {
                            SendModeSubFrm objfrm = ((SendModeSubFrm)(System.Windows.Forms.Application.OpenForms["SendModeSubFrm"]));
                            if (objfrm != null)
                            {
                                objfrm.FrmCraftStyle = string.Join("-->", strlist.ToArray());
                                objfrm.FrmSelectCraftCode = _listCraftCode2;
                                objfrm.FrmSignFlag = ssignflagstr;
                            }
                        }
                        if (iflag == 2)
                        {
                            BatchMakeFrm objfrm = ((BatchMakeFrm)(System.Windows.Forms.Application.OpenForms["BatchMakeFrm"]));
                            objfrm.FrmCraftStyle = string.Join("-->", strlist.ToArray());
                            objfrm.FrmSelectCraftCode = _listCraftCode2;
                            objfrm.FrmSignFlag = ssignflagstr;
                            objfrm.FrmFirstFlag = i;
                        }
                        if (iflag == 3)
                        {
                            SendFrm objfrm = ((SendFrm)(System.Windows.Forms.Application.OpenForms["SendFrm"]));
                            objfrm.FrmCraftStyle = string.Join("-->", strlist.ToArray());
                            objfrm.FrmSelectCraftCode = _listCraftCode2;
                            objfrm.FrmSignFlag = ssignflagstr;
                            objfrm.FrmFirstFlag = i;
                        }
                    }
                }
                Close();
            }

        }

        /// <summary>
        /// Closes without calling the service or writing to the opener.
        /// </summary>
        private void Button2_Click(object sender, EventArgs e)
        {
            Close();
        }

        #region listviewitemdrag
        /// <summary>
        /// Sets up reordering by drag and drop; the sorter compares current indexes, so items keep
        /// the order in which they were placed.
        /// </summary>
        private void InitializeListView()
        {
            listView1.AllowDrop = true;

            // Create an instance of the ListView column item sorter.
            listView1.ListViewItemSorter = new ListViewIndexComparer();

            // Set the insertion mark color.
            listView1.InsertionMark.Color = Color.Red;

            // Add the drag and drop events.
            listView1.DragEnter += new DragEventHandler(ListView1_DragEnter);
            listView1.DragOver += new DragEventHandler(ListView1_DragOver);
            listView1.DragLeave += new EventHandler(ListView1_DragLeave);
            listView1.DragDrop += new DragEventHandler(ListView1_DragDrop);

            // Add the ItemDrag event handler.
            listView1.ItemDrag += new ItemDragEventHandler(ListView1_ItemDrag);
        }

        // Start the drag-and-drop operation when an item is dragged.
        private void ListView1_ItemDrag(object sender, ItemDragEventArgs e)
        {
            // Populate the Dictionary. The Dictionary will be available to the drop recipient.
            Dictionary<ListViewItem, int> moveItems = new Dictionary<ListViewItem, int>();
            // Each selected item is stored with its index before the move, which
            // ListView1_DragDrop uses to keep their relative order.
            foreach (ListViewItem item in listView1.SelectedItems)
                moveItems.Add(item, item.Index);

            // Begin the drag-and-drop operation.
            listView1.DoDragDrop(moveItems, DragDropEffects.Move);
        }

        // Set the target drop effect to the effect 
        // specified in the ItemDrag event handler.
        private void ListView1_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = e.AllowedEffect;
        }

        // Move the insertion mark as the item is dragged.
        private void ListView1_DragOver(object sender, DragEventArgs e)
        {
            // Retrieve the client coordinates of the mouse pointer.
            Point targetPoint = listView1.PointToClient(new Point(e.X, e.Y));

            // Retrieve the index of the item closest to the mouse pointer.
            int targetIndex = listView1.InsertionMark.NearestIndex(targetPoint);

            if (targetIndex > -1)
            {
                // Determine whether the mouse pointer is to the left or
                // the right of the midpoint of the closest item and set
                // the InsertionMark.AppearsAfterItem property accordingly.
                Rectangle itemBounds = listView1.GetItemRect(targetIndex);
                if (targetPoint.X > itemBounds.Left + (itemBounds.Width / 2))
                {
                    listView1.InsertionMark.AppearsAfterItem = true;
                }
                else
                {
                    listView1.InsertionMark.AppearsAfterItem = false;
                }
            }

            // Set the location of the insertion mark.
            listView1.InsertionMark.Index = targetIndex;
        }

        // Remove the insertion mark when the mouse leaves the control.
        private void ListView1_DragLeave(object sender, EventArgs e)
        {
            listView1.InsertionMark.Index = -1;
        }

        // Drop the items in their new location.
        private void ListView1_DragDrop(object sender, DragEventArgs e)
        {
            // Retrieve the index of the insertion mark;
            int targetIndex = listView1.InsertionMark.Index;

            // Ignore the drag and drop operation if there is no insertion mark.
            if (targetIndex == -1) return;

            // If the insertion mark is to the right of the item with 
            // the corresponding index, increment the target index.
            if (listView1.InsertionMark.AppearsAfterItem)
            {
                targetIndex++;
            }

            // Retrieve the dragged items.
            Dictionary<ListViewItem, int> moveItems = (Dictionary<ListViewItem, int>)e.Data.GetData(typeof(Dictionary<ListViewItem, int>));
            // A drop from outside the list carries no items.
            if (moveItems == null) return;

            // Insert a copy of each dragged item at the target index.
            // A copy must be inserted before the original item is removed
            // to preserve item index values.
            foreach (KeyValuePair<ListViewItem, int> pair in moveItems)
            {
                // Name carries the craft code that Button1_Click and the checkbox handlers match
                // on, so it is set on the copy.
                ListViewItem item = (ListViewItem)pair.Key.Clone();
                item.Name = pair.Key.Name;
                listView1.Items.Insert(targetIndex, item);
                // With a, b, c, d and a dropped after c, the target is 3: the copy lands at 3 and
                // removing a leaves b, c, a, d. Dropping d before a inserts at 0, removes the old
                // d, and moves the target to 1 for any next item.
                listView1.Items.Remove(pair.Key);

                // Increment the target index to preserve the original order.
                if (pair.Value >= targetIndex) targetIndex++;
            }
        }


        // This class is an implementation of the 'IComparer' interface.
        private class ListViewIndexComparer : System.Collections.IComparer
        {
            /// <summary>
            /// A negative result puts x first; comparing indexes keeps whatever order the list
            /// already has.
            /// </summary>
            public int Compare(object x, object y)
            {
                return ((ListViewItem)x).Index - ((ListViewItem)y).Index;
            }
        }
        #endregion

        /// <summary>
        /// Measures a fixed sample string in the 13-point checkbox font; its width is the
        /// horizontal step between checkboxes in a row. Field initializers run before the
        /// constructor body, so the value is ready when the panel is laid out.
        /// </summary>
        private SizeF aaa = Graphics.FromImage(new Bitmap(1, 1)).MeasureString("请祝我生日快乐无比", new Font("黑体", 13, FontStyle.Regular));

        /// <summary>
        /// Escapes a value for a DataTable LIKE filter: brackets, * and % are wrapped in brackets
        /// so they match literally, and a single quote is doubled so it stays inside the quoted
        /// pattern; 50% becomes 50[%] and a'b becomes a''b.
        /// </summary>
        private static string EscapeLikeValue(string value)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in value)
            {
                if (c == '[' || c == ']' || c == '*' || c == '%')
                {
                    sb.Append('[').Append(c).Append(']');
                }
                else if (c == '\'')
                {
                    sb.Append("''");
                }
                else
                {
                    sb.Append(c);
                }
            }
            return sb.ToString();
        }

        /// <summary>
        /// Filters the panel by keyword: level-2 rows whose CraftStyle, spy or qpy contains the
        /// lowercased, escaped keyword are kept with their parents, since sections are built from
        /// level-1 rows. A keyword with no hits leaves the panel as it is, and an empty one
        /// rebuilds it from dt; either way the checkboxes are then re-marked from the selection.
        /// </summary>
        private void tbKeyWord_TextChanged(object sender, EventArgs e)
        {
            string s1 = tbKeyWord.Text.Trim();
            if (!string.IsNullOrEmpty(s1))
            {
                string sLike = EscapeLikeValue(s1.ToLower());
                DataRow[] drAll = dt.Select(" craftLevel=2 and ([CraftStyle] like '%" + sLike + "%' or spy like '%" + sLike + "%' or qpy like '%" + sLike + "%') ");
                if (drAll.Length != 0) {
                    DataTable dt2 = dt.Clone();
                    List<string> _list = new List<string>();
                    foreach (DataRow item1 in drAll) {
                        // Parent codes are collected quoted and once each, to form the IN list of
                        // the next filter, e.g. ('02','05').
                        if (!_list.Contains("'"+item1["parentCode"].ToString()+"'") && !string.IsNullOrEmpty(item1["parentCode"].ToString()))
                        {
                            _list.Add("'" + item1["parentCode"].ToString() + "'");
                        }
                        dt2.ImportRow(item1);
                    }
                    DataRow[] dr = dt.Select("CraftCode in (" + string.Join(",", _list.ToArray()) + ")");//level=1
                    foreach (var item in dr)
                    {
                        dt2.ImportRow(item);
                    }
                    dt2.AcceptChanges();



                    MainMethod(dt2);
                }
            }
            else
            {
                 MainMethod(dt);
            }
            OnlyLeftBingdingbyListView2();
        }

        private void BtnAll_Click(object sender, EventArgs e)
        {
            // Clearing the text also raises TextChanged, which rebuilds the panel and re-marks the
            // selection before the second rebuild here, which re-marks it again.
            tbKeyWord.Text = string.Empty;
             MainMethod(dt);
            OnlyLeftBingdingbyListView2();
        }

        /// <summary>
        /// Gray items, the submitted and colored picks from the opener, cannot be unchecked;
        /// setting Checked back raises the event once more, and that second call finds the item
        /// checked and changes nothing.
        /// </summary>
        private void ListView1_ItemChecked(object sender, ItemCheckedEventArgs e)
        {

            if (e.Item.ForeColor == Color.Gray)
            {
                e.Item.Checked = true;
            }
        }
    }
}
