/*
 * Collects up to fifteen cash lines from the grid, checks them, turns them into a JSON array and
 * sends it to the SOAP service together with the session value sKey. On Load each category
 * drop-down is filled from the service with a placeholder first, and while the user types, two
 * handlers add up every debit box and every credit box into the total labels. Saving runs in fixed
 * steps: copy the controls into a 15 by 5 string array, validate, ask for confirmation, build the
 * payload, reject mixed debit and credit, call the service, then refresh any open cash list form
 * and close.
 */
using System; 
using System.Collections.Generic;
using System.Windows.Forms;

namespace CyreVik
{
   public  partial class CashInputFrm
    {
        /// <summary>
        /// InitializeComponent must run first, because every other member here reads controls it
        /// creates; it also hooks InputFrm_Load, button1_Click and the two TextChanged handlers.
        /// </summary>
        public CashInputFrm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// One service client per form, created by the field initializers before the constructor
        /// body runs; NewMethod and button1_Click both use it.
        /// </summary>
        TransServiceRef.TransWebServiceSoapClient client = new TransServiceRef.TransWebServiceSoapClient();
        /// <summary>
        /// Read once when the form is built and passed unchanged as the first argument of
        /// GetCashClass and CashInputData, so a value that changes later is not seen by a form that
        /// is already open.
        /// </summary>
        string sKey = CyreVik.Model.UserLoginInfo.CurrentUserInfo.EncryptStr;
        /// <summary>
        /// 保存按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
            DateTime dtpDate = dateTimePicker1.Value;//日期
            string voucherNo = maskedTextBox1.Text;//凭证号
            // Row i holds grid row i; the columns are summary, debit text, credit text, category
            // as "ID:Name", and the flag "1" or "". Starting every cell at "" matters: column 3 is
            // only written when a real category is chosen, and the later Trim calls would throw on
            // null.
            string[,] arr = 
                { { "", "", "", "", "" }
                 , { "", "", "", "", "" }
                 , { "", "", "", "", "" }
                 , { "", "", "", "", "" }
                 , { "", "", "", "", "" }
                 , { "", "", "", "", "" }
                 , { "", "", "", "", "" }
                 , { "", "", "", "", "" }
                 , { "", "", "", "", "" }
                 , { "", "", "", "", "" }
                 , { "", "", "", "", "" }
                 , { "", "", "", "", "" }
                 , { "", "", "", "", "" }
                 , { "", "", "", "", "" }
                 , { "", "", "", "", "" } };
            arr[0, 0] = textBox00.Text;//摘要
            arr[0, 1] = textBox01.Text;//借
            arr[0, 2] = textBox02.Text;//贷
            // SelectedItem is the placeholder with ID "0" unless the user picked a category,
            // because NewMethod selects index 0 after filling the list.
            InputFun.ListItem li00 = (InputFun.ListItem)comboBox03.SelectedItem;
            if (!li00.ID.Equals("0"))
            {
                // A category with ID 3 named Office is stored as "3:Office"; the save loop reads
                // the number back by splitting on the colon.
                arr[0, 3] = (li00.ID + ":" + li00.Name);
            }
            if (checkBox0.Checked) arr[0, 4] = "1"; else arr[0, 4] = ""; //销账 
            // Rows 1 to 14 repeat the same copy, using the controls whose leading digits equal the
            // row index, for example textBox121 and comboBox123 for row 12.
            arr[1, 0] = textBox10.Text;//摘要
            arr[1, 1] = textBox11.Text;//借
            arr[1, 2] = textBox12.Text;//贷
            InputFun.ListItem li10 = (InputFun.ListItem)comboBox13.SelectedItem;
            if (!li10.ID.Equals("0"))
            {
                arr[1, 3] = (li10.ID + ":" + li10.Name);
            }

            if (checkBox1.Checked) arr[1, 4] = "1"; else arr[1, 4] = "";//销账

            arr[2, 0] = textBox20.Text;//摘要
            arr[2, 1] = textBox21.Text;//借
            arr[2, 2] = textBox22.Text;//贷
            InputFun.ListItem li20 = (InputFun.ListItem)comboBox23.SelectedItem;
            if (!li20.ID.Equals("0"))
            {
                arr[2, 3] = (li20.ID + ":" + li20.Name);
            }

            if (checkBox2.Checked) arr[2, 4] = "1"; else arr[2, 4] = "";//销账
            arr[3, 0] = textBox30.Text;//摘要
            arr[3, 1] = textBox31.Text;//借
            arr[3, 2] = textBox32.Text;//贷
            InputFun.ListItem li30 = (InputFun.ListItem)comboBox33.SelectedItem;
            if (!li30.ID.Equals("0"))
            {
                arr[3, 3] = (li30.ID + ":" + li30.Name);
            }

            if (checkBox3.Checked) arr[3, 4] = "1"; else arr[3, 4] = "";//销账
            arr[4, 0] = textBox40.Text;//摘要
            arr[4, 1] = textBox41.Text;//借
            arr[4, 2] = textBox42.Text;//贷
            InputFun.ListItem li40 = (InputFun.ListItem)comboBox43.SelectedItem;
            if (!li40.ID.Equals("0"))
            {
                arr[4, 3] = (li40.ID + ":" + li40.Name);
            }

            if (checkBox4.Checked) arr[4, 4] = "1"; else arr[4, 4] = "";//销账
            arr[5, 0] = textBox50.Text;//摘要
            arr[5, 1] = textBox51.Text;//借
            arr[5, 2] = textBox52.Text;//贷
            InputFun.ListItem li50 = (InputFun.ListItem)comboBox53.SelectedItem;
            if (!li50.ID.Equals("0"))
            {
                arr[5, 3] = (li50.ID + ":" + li50.Name);
            }
 
            if (checkBox5.Checked) arr[5, 4] = "1"; else arr[5, 4] = "";//销账
            arr[6, 0] = textBox60.Text;//摘要
            arr[6, 1] = textBox61.Text;//借
            arr[6, 2] = textBox62.Text;//贷
            InputFun.ListItem li60 = (InputFun.ListItem)comboBox63.SelectedItem;
            if (!li60.ID.Equals("0"))
            {
                arr[6, 3] = (li60.ID + ":" + li60.Name);
            }

            if (checkBox6.Checked) arr[6, 4] = "1"; else arr[6, 4] = "";//销账
            arr[7, 0] = textBox70.Text;//摘要
            arr[7, 1] = textBox71.Text;//借
            arr[7, 2] = textBox72.Text;//贷
            InputFun.ListItem li70 = (InputFun.ListItem)comboBox73.SelectedItem;
            if (!li70.ID.Equals("0"))
            {
                arr[7, 3] = (li70.ID + ":" + li70.Name);
            }
 
            if (checkBox7.Checked) arr[7, 4] = "1"; else arr[7, 4] = "";//销账
            arr[8, 0] = textBox80.Text;//摘要
            arr[8, 1] = textBox81.Text;//借
            arr[8, 2] = textBox82.Text;//贷
            InputFun.ListItem li80 = (InputFun.ListItem)comboBox83.SelectedItem;
            if (!li80.ID.Equals("0"))
            {
                arr[8, 3] = (li80.ID + ":" + li80.Name);
            }
 
            if (checkBox8.Checked) arr[8, 4] = "1"; else arr[8, 4] = "";//销账
            arr[9, 0] = textBox90.Text;//摘要
            arr[9, 1] = textBox91.Text;//借
            arr[9, 2] = textBox92.Text;//贷
            InputFun.ListItem li90 = (InputFun.ListItem)comboBox93.SelectedItem;
            if (!li90.ID.Equals("0"))
            {
                arr[9, 3] = (li90.ID + ":" + li90.Name);
            }
 
            if (checkBox9.Checked) arr[9, 4] = "1"; else arr[9, 4] = "";//销账
            arr[10, 0] = textBox100.Text;//摘要
            arr[10, 1] = textBox101.Text;//借
            arr[10, 2] = textBox102.Text;//贷
            InputFun.ListItem li100 = (InputFun.ListItem)comboBox103.SelectedItem;
            if (!li100.ID.Equals("0"))
            {
                arr[10, 3] = (li100.ID + ":" + li100.Name);
            }

            if (checkBox10.Checked) arr[10, 4] = "1"; else arr[10, 4] = "";//销账
            arr[11, 0] = textBox110.Text;//摘要
            arr[11, 1] = textBox111.Text;//借
            arr[11, 2] = textBox112.Text;//贷
            InputFun.ListItem li110 = (InputFun.ListItem)comboBox113.SelectedItem;
            if (!li110.ID.Equals("0"))
            {
                arr[11, 3] = (li110.ID + ":" + li110.Name);
            }
 
            if (checkBox11.Checked) arr[11, 4] = "1"; else arr[11, 4] = "";//销账
            arr[12, 0] = textBox120.Text;//摘要
            arr[12, 1] = textBox121.Text;//借
            arr[12, 2] = textBox122.Text;//贷
            InputFun.ListItem li120 = (InputFun.ListItem)comboBox123.SelectedItem;
            if (!li120.ID.Equals("0"))
            {
                arr[12, 3] = (li120.ID + ":" + li120.Name);
            }

            if (checkBox12.Checked) arr[12, 4] = "1"; else arr[12, 4] = "";//销账
            arr[13, 0] = textBox130.Text;//摘要
            arr[13, 1] = textBox131.Text;//借
            arr[13, 2] = textBox132.Text;//贷
            InputFun.ListItem li130 = (InputFun.ListItem)comboBox133.SelectedItem;
            if (!li130.ID.Equals("0"))
            {
                arr[13, 3] = (li130.ID + ":" + li130.Name);
            }
 
            if (checkBox13.Checked) arr[13, 4] = "1"; else arr[13, 4] = "";//销账
            arr[14, 0] = textBox140.Text;//摘要
            arr[14, 1] = textBox141.Text;//借
            arr[14, 2] = textBox142.Text;//贷
            InputFun.ListItem li140 = (InputFun.ListItem)comboBox143.SelectedItem;
            if (!li140.ID.Equals("0"))
            {
                arr[14, 3] = (li140.ID + ":" + li140.Name);
            }
 
            if (checkBox14.Checked) arr[14, 4] = "1"; else arr[14, 4] = "";//销账
//验证数据
            if (string.IsNullOrEmpty(voucherNo) || voucherNo.Trim().Equals("-"))
            {
                // A voucher number that is empty, or only a dash after trimming, is refused before
                // any row is checked.
                MessageBox.Show(CyreVik.Model.AppString.sNoEmptyVoucherNo);
                return;
            }

            // Only rows with a non-empty summary are checked. A row whose summary is blank is
            // skipped here and also left out of the payload, even when amounts were typed in it.
            for (int i = 0; i < arr.GetLength(0); i++)
            {
                string ZhaiYao = arr[i, 0].ToString().Trim();//摘要
                string Debit = arr[i, 1].ToString().Trim();//借
                string Credit = arr[i, 2].ToString().Trim();//贷
                // Holds "ID:Name" or ""; only emptiness is tested below.
                string departmentID = arr[i, 3].ToString().Trim(); 
                if (!string.IsNullOrEmpty(ZhaiYao))
                {
                    // The joined text is empty only when both texts are empty, so a row needs at
                    // least one amount.
                    if (string.IsNullOrEmpty(Debit + Credit))
                    {
                        // Messages are prefixed with the 1-based row number, so array index 4
                        // shows as 5.
                        MessageBox.Show((i + 1) + CyreVik.Model.AppString.sNoEmpty);
                        return;
                    }
                    if (!string.IsNullOrEmpty(Debit))
                    {
                        try
                        {
                            // The parsed value is discarded; this pass only checks that the text
                            // parses under the current culture, and any failure, overflow
                            // included, lands in the catch.
                            decimal.Parse(Debit);
                        }
                        catch
                        {
                            MessageBox.Show((i + 1) + CyreVik.Model.AppString.sInputErr);
                            return;
                        }

                    }
                    if (!string.IsNullOrEmpty(Credit))
                    {
                        try
                        {
                            decimal.Parse(Credit);
                        }
                        catch
                        {
                            MessageBox.Show((i + 1) + CyreVik.Model.AppString.sInputErr);
                            return;
                        }

                    }
                    // A credit amount requires a category; a row with only a debit may leave the
                    // placeholder selected.
                    if (!string.IsNullOrEmpty(Credit))
                    {
                        if (string.IsNullOrEmpty(departmentID))
                        {
                            MessageBox.Show((i + 1) + CyreVik.Model.AppString.sSelectPlease);  
                            return;
                        }
                    }

                }
            }

            // Nothing below runs unless the user answers OK; Cancel leaves the form and its
            // entries as they are.
            MessageBoxButtons messButton = MessageBoxButtons.OKCancel;
            DialogResult dr = MessageBox.Show(CyreVik.Model.AppString.sSaveConfirm, CyreVik.Model.AppString.sSumbitTitle, messButton);
            if (dr == DialogResult.OK) { 
                // Receives one JSON object for each row with a summary, each one followed by a
                // comma that is stripped before sending.
                string formData = string.Empty; 
                bool haveDebit = false;
                bool haveCredit = false;
                for (int i = 0; i < arr.GetLength(0); i++)
                {
                    string ZhaiYao = arr[i, 0].ToString().Trim();//摘要
                    string Debit = arr[i, 1].ToString().Trim();//借
                    // Empty amounts count as 0; the text already parsed during validation, so this
                    // Parse sees the same strings that passed.
                    decimal DebitDec = 0;
                    if (!string.IsNullOrEmpty(Debit))
                    {
                        DebitDec = decimal.Parse(Debit);
                    }
                    string Credit = arr[i, 2].ToString().Trim();//贷
                    decimal CreditDec = 0;
                    if (!string.IsNullOrEmpty(Credit))
                    {
                        CreditDec = decimal.Parse(Credit);
                    }
                    string departmentID = arr[i, 3].ToString().Trim();
                    int departmentIDInt = 0;
                    try
                    {
                        if (!string.IsNullOrEmpty(departmentID))
                        {
                            // "3:Office" splits to "3" and parses to 3. An empty cell keeps 0,
                            // which becomes CashClass for debit-only rows that have no category.
                            departmentIDInt = int.Parse(departmentID.Split(new char[] { ':' })[0]);
                        }
                    }
                    catch
                    {
                        // Reached only when the part before the colon is not a valid int; the
                        // whole save stops with nothing sent.
                        MessageBox.Show(CyreVik.Model.AppString.sSelectPlease);  
                        return;
                    }
                    string XiaoZhang = arr[i, 4].ToString().Trim();//销账
                    // Written unquoted into the JSON, so IsPay becomes the number 1 when the box
                    // was checked and 0 otherwise.
                    string isDebt = "0";
                    if (!string.IsNullOrEmpty(XiaoZhang))
                    {
                        isDebt = "1";//销账
                    }
                    if (!string.IsNullOrEmpty(ZhaiYao))
                    { 
                        // Only amounts above zero set the flags, so 0 or a negative value does not
                        // count as a debit or a credit here.
                        if (DebitDec > 0)
                        {
                            haveDebit = true;
                        }
                        if (CreditDec > 0)
                        {
                            haveCredit = true; 
                        }
                        // The object is built by hand. Only the summary goes through
                        // JsonConvert.ToString, which adds the quotes and escapes it; the amounts
                        // are written with the invariant culture's decimal point and the other
                        // values as they are. Summary Fee, expense 12.5, category
                        // "3:Office", no income and unchecked gives
                        // {"CashDate":"…","CashNo":"…","CashSummary":"Fee","Income":0,"Expense":12.5,"IsPay":0,"CashClass":3}.
                        string formDataStr = "{";
                        // DateTime.ToString() uses the current culture's default date and time
                        // pattern, so the time of day is included.
                        formDataStr += "\"CashDate\":\"" + dtpDate.ToString() + "\",";
                        formDataStr += "\"CashNo\":\"" + voucherNo + "\",";
                        formDataStr += "\"CashSummary\":" + Newtonsoft.Json.JsonConvert.ToString(ZhaiYao) + ",";
                        formDataStr += "\"Income\":" + DebitDec.ToString(System.Globalization.CultureInfo.InvariantCulture) + ",";
                        formDataStr += "\"Expense\":" + CreditDec.ToString(System.Globalization.CultureInfo.InvariantCulture) + ",";
                        formDataStr += "\"IsPay\":" + isDebt + ",";
                        formDataStr += "\"CashClass\":" + departmentIDInt.ToString();
                        formDataStr+="}"; 
                        formData += formDataStr + ",";
                    }

                }
                // The check spans all rows: income 10 on one row and expense 5 on another rejects
                // the whole voucher, and nothing is sent.
                if (haveDebit == true && haveCredit == true)//同时存在借、贷
                {
                    MessageBox.Show(CyreVik.Model.AppString.sdebitcreditNoSameTime); 
                    return;
                }
                if (!string.IsNullOrEmpty(formData))
                {
                    // Two objects "{a},{b}," become "[{a},{b}]"; Trim removes commas only at the
                    // ends, which here is just the final one, since every object starts and ends
                    // with a brace.
                    formData ="["+ formData.Trim(new char[] { ',' })+"]";
                    // Any non-empty reply is treated as success; an empty or null reply shows the
                    // failure message and keeps the form open with its entries.
                    string strInfoInsert = client.CashInputData(sKey, formData);
                    if (!string.IsNullOrEmpty(strInfoInsert))
                    {
                        MessageBox.Show(CyreVik.Model.AppString.sSuccess);
                        //刷新窗体列表
                        CashListFrm frmEvery = (CashListFrm)Application.OpenForms["CashListFrm"]; 
                        if (frmEvery != null)
                        {
                            frmEvery.BindData("", new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1), DateTime.Now, "1", "2");
                        }
                        // The form closes only after a successful save.
                        this.Close();
                    }
                    else
                    {
                        MessageBox.Show(CyreVik.Model.AppString.sFail);  
                    }
                }
                else
                {
                    // Reached when no row had a summary, so there was nothing to send.
                    MessageBox.Show(CyreVik.Model.AppString.sFail);   
                }
            }
        }
 
        /// <summary>
        /// Fills all fifteen category drop-downs the same way; the casts in button1_Click rely on
        /// each having an item selected.
        /// </summary>
        private void InputFrm_Load(object sender, EventArgs e)
        {
            NewMethod(comboBox03);
            NewMethod(comboBox13);
            NewMethod(comboBox23);
            NewMethod(comboBox33);
            NewMethod(comboBox43);
            NewMethod(comboBox53);
            NewMethod(comboBox63);
            NewMethod(comboBox73);
            NewMethod(comboBox83);
            NewMethod(comboBox93);
            NewMethod(comboBox103);
            NewMethod(comboBox113);
            NewMethod(comboBox123);
            NewMethod(comboBox133);
            NewMethod(comboBox143);
        }

        /// <summary>
        /// Each call clears the list, adds the placeholder with ID "0", asks the service for the
        /// categories, and appends one item per entry with its ID turned into a string. It then
        /// selects the placeholder. The list is fetched again for every drop-down, so loading the
        /// form makes fifteen service calls.
        /// </summary>
        private void NewMethod(ComboBox cbx)
        { 
            cbx.Items.Clear();
            cbx.Items.Add(new InputFun.ListItem("0", CyreVik.Model.AppString.sSelectPlease));
            string json = client.GetCashClass(sKey);
            List<CyreVik.Model.CashClassInfo> list = Newtonsoft.Json.JsonConvert.DeserializeObject<List<CyreVik.Model.CashClassInfo>>(json);
            foreach (var item in list)
            {
                cbx.Items.Add(new InputFun.ListItem(item.ID.ToString(), item.ClassName));
            }
            cbx.SelectedIndex = 0;
        }

 
        /// <summary>
        /// Attached to every debit box, so a change in any one of them recomputes the total of all
        /// fifteen rather than reading sender. Empty boxes count as 0, and a box whose text does
        /// not parse is cleared and counts as 0. Clearing changes the text, which raises this
        /// handler again before the outer call finishes. For example, 10 and 2.5 with the rest
        /// empty shows 12.5 in label10.
        /// </summary>
        private void textBox01_TextChanged(object sender, EventArgs e)
        {
            decimal t0 = 0;
            try
            {
                if (!string.IsNullOrEmpty(textBox01.Text.Trim()))
                {
                    t0 = decimal.Parse(textBox01.Text.Trim());
                }
            }
            catch
            {
                textBox01.Clear();
            }
            decimal t1 = 0;
            try
            {
                if (!string.IsNullOrEmpty(textBox11.Text.Trim()))
                {
                    t1 = decimal.Parse(textBox11.Text.Trim());
                }
            }
            catch
            {
                textBox11.Clear();
            }
            decimal t2 = 0;
            try
            {
                if (!string.IsNullOrEmpty(textBox21.Text.Trim()))
                {
                    t2 = decimal.Parse(textBox21.Text.Trim());
                }
            }
            catch
            {
                textBox21.Clear();
            }
            decimal t3 = 0;
            try
            {
                if (!string.IsNullOrEmpty(textBox31.Text.Trim()))
                {
                    t3 = decimal.Parse(textBox31.Text.Trim());
                }
            }
            catch
            {
                textBox31.Clear();
            }
            decimal t4 = 0;
            try
            {
                if (!string.IsNullOrEmpty(textBox41.Text.Trim()))
                {
                    t4 = decimal.Parse(textBox41.Text.Trim());
                }
            }
            catch
            {
                textBox41.Clear();
            }
            decimal t5 = 0;
            try
            {
                if (!string.IsNullOrEmpty(textBox51.Text.Trim()))
                {
                    t5 = decimal.Parse(textBox51.Text.Trim());
                }
            }
            catch
            {
                textBox51.Clear();
            }
            decimal t6 = 0;
            try
            {
                if (!string.IsNullOrEmpty(textBox61.Text.Trim()))
                {
                    t6 = decimal.Parse(textBox61.Text.Trim());
                }
            }
            catch
            {
                textBox61.Clear();
            }
            decimal t7 = 0;
            try
            {
                if (!string.IsNullOrEmpty(textBox71.Text.Trim()))
                {
                    t7 = decimal.Parse(textBox71.Text.Trim());
                }
            }
            catch
            {
                textBox71.Clear();
            }
            decimal t8 = 0;
            try
            {
                if (!string.IsNullOrEmpty(textBox81.Text.Trim()))
                {
                    t8 = decimal.Parse(textBox81.Text.Trim());
                }
            }
            catch
            {
                textBox81.Clear();
            }
            decimal t9 = 0;
            try
            {
                if (!string.IsNullOrEmpty(textBox91.Text.Trim()))
                {
                    t9 = decimal.Parse(textBox91.Text.Trim());
                }
            }
            catch
            {
                textBox91.Clear();
            }
            decimal t10 = 0;
            try
            {
                if (!string.IsNullOrEmpty(textBox101.Text.Trim()))
                {
                    t10 = decimal.Parse(textBox101.Text.Trim());
                }
            }
            catch
            {
                textBox101.Clear();
            }
            decimal t11 = 0;
            try
            {
                if (!string.IsNullOrEmpty(textBox111.Text.Trim()))
                {
                    t11 = decimal.Parse(textBox111.Text.Trim());
                }
            }
            catch
            {
                textBox111.Clear();
            }
            decimal t12 = 0;
            try
            {
                if (!string.IsNullOrEmpty(textBox121.Text.Trim()))
                {
                    t12 = decimal.Parse(textBox121.Text.Trim());
                }
            }
            catch
            {
                textBox121.Clear();
            }
            decimal t13 = 0;
            try
            {
                if (!string.IsNullOrEmpty(textBox131.Text.Trim()))
                {
                    t13 = decimal.Parse(textBox131.Text.Trim());
                }
            }
            catch
            {
                textBox131.Clear();
            }
            decimal t14 = 0;
            try
            {
                if (!string.IsNullOrEmpty(textBox141.Text.Trim()))
                {
                    t14 = decimal.Parse(textBox141.Text.Trim());
                }
            }
            catch
            {
                textBox141.Clear();
            }
            // The sum is kept in decimal and shown with the current culture's number formatting.
            label10.Text = (t0 + t1 + t2 + t3 + t4 + t5 + t6 + t7 + t8 + t9 + t10 + t11 + t12 + t13 + t14).ToString();
        }

        /// <summary>
        /// Same procedure as textBox01_TextChanged, applied to the fifteen credit boxes and writing
        /// the total to label11.
        /// </summary>
        private void textBox02_TextChanged(object sender, EventArgs e)
        {
            decimal t0 = 0;
            try
            {
                if (!string.IsNullOrEmpty(textBox02.Text.Trim()))
                {
                    t0 = decimal.Parse(textBox02.Text.Trim());
                }
            }
            catch
            {
                textBox02.Clear();
            }
            decimal t1 = 0;
            try
            {
                if (!string.IsNullOrEmpty(textBox12.Text.Trim()))
                {
                    t1 = decimal.Parse(textBox12.Text.Trim());
                }
            }
            catch
            {
                textBox12.Clear();
            }
            decimal t2 = 0;
            try
            {
                if (!string.IsNullOrEmpty(textBox22.Text.Trim()))
                {
                    t2 = decimal.Parse(textBox22.Text.Trim());
                }
            }
            catch
            {
                textBox22.Clear();
            }
            decimal t3 = 0;
            try
            {
                if (!string.IsNullOrEmpty(textBox32.Text.Trim()))
                {
                    t3 = decimal.Parse(textBox32.Text.Trim());
                }
            }
            catch
            {
                textBox32.Clear();
            }
            decimal t4 = 0;
            try
            {
                if (!string.IsNullOrEmpty(textBox42.Text.Trim()))
                {
                    t4 = decimal.Parse(textBox42.Text.Trim());
                }
            }
            catch
            {
                textBox42.Clear();
            }
            decimal t5 = 0;
            try
            {
                if (!string.IsNullOrEmpty(textBox52.Text.Trim()))
                {
                    t5 = decimal.Parse(textBox52.Text.Trim());
                }
            }
            catch
            {
                textBox52.Clear();
            }
            decimal t6 = 0;
            try
            {
                if (!string.IsNullOrEmpty(textBox62.Text.Trim()))
                {
                    t6 = decimal.Parse(textBox62.Text.Trim());
                }
            }
            catch
            {
                textBox62.Clear();
            }
            decimal t7 = 0;
            try
            {
                if (!string.IsNullOrEmpty(textBox72.Text.Trim()))
                {
                    t7 = decimal.Parse(textBox72.Text.Trim());
                }
            }
            catch
            {
                textBox72.Clear();
            }
            decimal t8 = 0;
            try
            {
                if (!string.IsNullOrEmpty(textBox82.Text.Trim()))
                {
                    t8 = decimal.Parse(textBox82.Text.Trim());
                }
            }
            catch
            {
                textBox82.Clear();
            }
            decimal t9 = 0;
            try
            {
                if (!string.IsNullOrEmpty(textBox92.Text.Trim()))
                {
                    t9 = decimal.Parse(textBox92.Text.Trim());
                }
            }
            catch
            {
                textBox92.Clear();
            }
            decimal t10 = 0;
            try
            {
                if (!string.IsNullOrEmpty(textBox102.Text.Trim()))
                {
                    t10 = decimal.Parse(textBox102.Text.Trim());
                }
            }
            catch
            {
                textBox102.Clear();
            }
            decimal t11 = 0;
            try
            {
                if (!string.IsNullOrEmpty(textBox112.Text.Trim()))
                {
                    t11 = decimal.Parse(textBox112.Text.Trim());
                }
            }
            catch
            {
                textBox112.Clear();
            }
            decimal t12 = 0;
            try
            {
                if (!string.IsNullOrEmpty(textBox122.Text.Trim()))
                {
                    t12 = decimal.Parse(textBox122.Text.Trim());
                }
            }
            catch
            {
                textBox122.Clear();
            }
            decimal t13 = 0;
            try
            {
                if (!string.IsNullOrEmpty(textBox132.Text.Trim()))
                {
                    t13 = decimal.Parse(textBox132.Text.Trim());
                }
            }
            catch
            {
                textBox132.Clear();
            }
            decimal t14 = 0;
            try
            {
                if (!string.IsNullOrEmpty(textBox142.Text.Trim()))
                {
                    t14 = decimal.Parse(textBox142.Text.Trim());
                }
            }
            catch
            {
                textBox142.Clear();
            }

            label11.Text = (t0 + t1 + t2 + t3 + t4 + t5 + t6 + t7 + t8 + t9 + t10 + t11 + t12 + t13 + t14).ToString();
        }  

    }
   
 
   
}
