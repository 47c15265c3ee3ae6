/*
 * Holds the application's visible texts, report definition names and drop-down option lists in
 * public static members, and shows menu, toolbar and control items according to the logged-in
 * user's function list. SetCulture fills the texts in one pass: it first writes the Chinese set,
 * then overwrites most of them when the culture is "en-US", so any other culture keeps the Chinese
 * text. Until SetCulture runs, most string fields hold string.Empty and the option arrays hold
 * only null slots, so it must be called before anything reads them. ViewFunction reads
 * UserLoginInfo.CurrentUserInfo.FunctionList and walks a control tree recursively, only ever
 * switching items to visible.
 */
using System;
using CyreVik.Model;
namespace CyreVik.Model
{

    /// <summary>
    /// Never instantiated; all state lives in static members shared by the whole application
    /// domain, and a later SetCulture call replaces every text it assigns for any code that reads
    /// the fields afterwards.
    /// </summary>
    public static class AppString
    {

        /// <summary>
        /// 设置多语言
        /// </summary>
        public static void SetCulture(string sCurrentUICulture)
        {
            //中文 
            sErrorMessageTitle = "错误提示";
            // Every text in this section is assigned before the culture switch whatever culture is
            // passed, and the en-US case only overwrites what it lists. For example, sCancelTitle
            // and sCancelTip have no en-US assignment, so with "en-US" they still read 取消确认 and
            // 确定要撤销吗?.
            sCantCanelTitle ="单已核查或已导出结算，不允许撤销";
            sSelectPicTitle = "请选择图片先！每次只能选择3张图片";
            sProcessTitle = "工序";
            sReworkTitle = "返工";
            sDriverTitle = "司机";
            sNoDataTitle = "没有数据";
            sDeliveryListTitle="送货报表";
            sReceListTitle="收货报表" ;
            sDaysTitle="天数";
            sResidueTitle="尾数" ;
            sPrintDateTitle="打印时间" ;
            sStateTitle="状态" ;
            sReceiveDateTitle="收货日期" ;
            sStockTitle="库存" ;
            sNoPrinterTitle="错误:找不到打印机";
            sHaveCraftTitle="已经有工序了，不能使用返单功能";
            sNineTitle="请正确输入单号，为9位的数字";
            sRefreshTitle="网络不稳定或电脑缓慢，请点击'刷新列表'按钮再试试";
            sEscTitle="请按键盘左上角的Esc关闭此提示";
            sDelIn24h = "删除不成功，只能删除24小时上传的图片";
            sDelIn48h = "删除不成功，只能删除48小时上传的图片";
            sInputOriginalPO = "请输入原版款号";
            sSelectCloth = "请选择布种";
            sSelectStyle = "请选择款式";
            sSelectType = "请选择类型";

            sPrintCardTitle = "打印生产卡";
			sMakeCraftTitle = "制定工序";
			sCopyCraftTitle = "返单";
			sCancelDeliveryListTitle = "撤销下面显示的送货单";
			sAddPrintListTitle = "加入打印";
			sSendCardTitle = "开送货单";
			sSetValidTitle = "设置为：有效 ";
			sSetInValidTitle = "设置为：无效 ";
			sSelectTaskTitle = "请选择要操作的单";
			sTotalTitle = "合计";
            sBrandTitle = "品牌";
            sColorTitle = "颜色";
            sFrequentlyUsedCraft = "常用工序";
            sInputKeywordSearch = "输入关键字搜索";
            sOverAdd = "输入数量大于了收货数，请检查确认是否这样输入";
            // sAddiQtyErr is an incomplete phrase ("the extra number cannot exceed"); the English
            // text keeps a trailing space that separates it from anything appended, so keep that
            // space when editing.
            sAddiQtyErr = "额外数不能超过";
            sModifyQtyErr = "当前收货数小于了当前送货数，要改小收货数，请先修改小或撤销送货单";

            sDelClientTip = "客户设置为无效后，才能删除！";

            sAppPay = "请注意：系统要续费后使用！";

            sProducter = "示例软件公司 荣誉出品";
            sWSA = "洗水管理系统∽联盟单位: ";
            sWeightError = "重量不对";
            sNoPics = "没有图片";
            sNoClient = "没有客户，请去 客户管理 里添加";
            sNoColor = "没有颜色可选";
            sPrintConfirmTitle = "打印提示";
            sContinueAddPrintConfirmTip = "已经送了部分，确定继续新开送货单吗？点否，可以在右边送货列表里点击添加打印";
            sAddPrintConfirmTip = "已经做了送货单，确定要添加到打印列表吗？";
            sPrintConfirmTip = "确定将弹出打印，要打印吗？";
            // The sErrorMessage fields are numbered, not ordered by meaning: 0 is a wrong task
            // number, 1 a closed task, 2 a receipt row that cannot be deleted, 11 an audited task,
            // 22 a settled task and 33 a frozen delivery.
            sErrorMessage2 ="不能删除收货行";
            sErrorMessage1 = "工单已关闭，不能修改";
            sErrorMessage0 = "工单单号有错，请检查操作";
            sErrorMessage11 = "工单已审核，不能修改";
            sErrorMessage22 = "工单已结算，不能修改";
            sErrorMessage33 = "冻结送货中，请联络管理员";
            sAddCraftName = "请添加工艺";
            sAddRaw = "请添加化工";
            sPrintOK="发往打印机了，点我关闭送货单窗口";
            sFactory = "加工厂";
            noStyle = "请在字典中添加类型!";
            noPower = "亲，没有权限哟！";
            ServiceLink = "服务热线:10000000000(微信)";
            terminalErr = "插了U盘的话请拔掉！或是全新电脑需要登记认证，请联络10000000000";
            sIsClose = "工单已结束";
            sReviveNoR = "已存在的收货单号，请重新输入";
            onceCraft = "至少保留一条工序";
            sJsTitle = "确定要结束吗?";
            sRow = "行";
            sCloseTitle = "您的单号不为空,确认要退出?";
            sAddRInformationTitle = "请点击输入收货数所在行 “添加” 按钮";
            IsOver = "已送";
            IsChecked = "已核";
            sCantModifybyCheckTitle = "已经审核后不允许修改";
            sCantModifybySettlementTitle = "已经导出结算后不允许修改";
            sTransKeyErrorTitle = "密钥非法不匹配";
            sTransKey = "请检查密钥";
            sUpdateRequirement = "LOGO文件不存在，请拷贝或联络系统服务商:+086-10000000000";
            sNoSumbitTitle = "请注意，部门和工序未提交：";
            sInputSampleNo = "输入的样品编号长度不对";
            sDebitTitle = "借";
            sCreditTitle = "贷";
            sBalanceTitle = "余";
            sdebitcreditNoSameTime = "不允许借方贷方在同一凭证，请注意！";
            sInputErr = "输入错误";
            sNoEmptyVoucherNo = "凭证号不能为空";
            sNoEmpty = "不能为空";
            AppRun = "请注意：程序已经启动";
            // Report names are culture-specific too: this section sets the base .rdlc name and the
            // en-US case sets the same name with an _en-US suffix, e.g. CyreVik.ReceiveReport.rdlc
            // becomes CyreVik.ReceiveReport_en-US.rdlc. sTaskPrintPreview_SimpleReportName,
            // sSendReportLargeName, sReceiveReportName and sProofPrintReport follow the same
            // pattern, so a new report name has to be set in both places.
            sFirstProductReportName = "CyreVik.FirstProductReport.rdlc";
            // Index 0 is the prompt entry and seven group names follow; the en-US array keeps the
            // same count and order, position for position (超级管理/Super through 生产管理/Manager), and
            // its eight entries match the length of the initial array.
            lstGroup = new string[] { "-请选择组别-", 
                                            "超级管理", "开票人", "驾驶员", "水房师傅","开发师傅","财务部","生产管理"
                                    };
            // Each entry is a key, a colon and a label, so splitting at the first colon gives key
            // and label. The two mode entries carry the same keys in both languages and only the
            // label is translated; the prompt entry starts with the colon and has no key.
            lstMode = new string[] { ":-方式-",
                                        "A5CAF628-0F90-4EE5-9E33-933D97247323:加工",
                                        "B73CAA37-50DD-4B86-9301-28746926D16A:返工" 
            };
            // Same key:label layout; 0 is 大货/Large and 1 is 头缸/First in both languages, only the
            // labels change.
            lstTou = new string[] { "0:大货", "1:头缸" };
            // Keys are not in list order: the prompt carries key 2 and comes first, then 0 is
            // unpaid (未付/No) and 1 is paid (已付/Yes).
            lstPay = new string[] { "2:-请选择-", "0:未付","1:已付"};
            sTaskPrintPreview_SimpleReportName = "CyreVik.TaskPrintPreview_SimpleReport.rdlc";
            sNameErr = "姓名填写不正确";
            sSenderTitle = "送货人";
            sConsigneeTitle = "收货人";
            sNoMoreTitle = "不能超过";
            sAmountTitle = "金额";
            sPriceTitle = "单价";
            sStyleTitle = "款式";
            sTypeTitle = "规格";
            sSendReportLargeName = "CyreVik.SendReportLarge.rdlc";
            sCancelTitle = "取消确认";
            sCancelTip = "确定要撤销吗?";
            sCanEditPrev = "只能修改最近一张收货单";
            sCheckModify = "请注意：做送货单之前一定要查看工艺部门的工序修改情况";
            sReceiveReportName = "CyreVik.ReceiveReport.rdlc";
            sNoBeforeCurrent = "收货时间不能超过当前时间";
            sSelectModeTitle = "请选择方式";
            sSelectDirverTitle = "选择司机";
            sAccountPwdNoEmpty = "账号和密码都不能为空!";
            sAddSample = "请制定打样卡";
            sLinkFail = "连接失败";
            sTaskNoTitle = "单号:";
            sSelectPlease = "选择";
            sSelectErr = "选择错误,请检查";
            sClientRepeat = "已有，请勿重复添加";
            sInputClientName = "请填写客户名称";
            // Both versions are fragments: the Chinese ends with "length is" and the English " len
            // in " is padded on both sides, so neither reads as a full sentence on its own.
            sCodeLen = "请填写客户编码长度为";
            sInputCode = "请填写客户编码，很重要";
            sCheckProcess = "请再次重试获取数据，或确实是否已经制定工序";
            sNoTask = "无大货";
            sApplySuccess = "成功应用";
            sSumbitTip = "确定检查好了要提交吗?";
            sSumbitTitle = "确定提交";
            sInputTaskNo = "请输入单号";
            sClientTitle = "客户";
            sQtyTitle = "数量";
            sPOTitle = "款号";
            sCraftName = "工艺";
            sSaveAfter = "请先执行保存或查询";
            sSuccess = "执行成功";
            sFail = "提交失败，请重试";
            sTimeTitle = "时间";
            sWaterTitle = "水位";
            sTempTitle = "温度";
            sMemoTitle = "备注";
            // These three begin with a colon, full-width in Chinese and ":" in English, so they
            // form the second half of a message; keep the colon when editing.
            sTimeErr = "：时间填写不正确";
            sWaterErr = "：浴比填写不正确";
            sTempErr = "：温度填写不正确";
            sFirstQuantity = "下机数填写不正确";
            sSearchAfter = "请先执行查询";
            sSaveConfirm = "确定保存吗?";
            sSaveTitle = "保存确认";
            // Padded prompts (" - 款式大类 - " / " Choose Style "), distinct from the
            // sSelectStyleTitleTip and sSelectTypeTitleTip messages below, which are full
            // sentences.
            sSelectStyleTitle = " - 款式大类 - ";
            sSelectTypeTitle = " - 款式小类 - ";
            sSelectStyleTitleTip = "请选择款式大类";
            sSelectTypeTitleTip = "请选择款式小类";
            sDoubleClickTolarge = "双击图片放大看";
            sQtyError = "数量填写不正确";
            sSelectClient = "请选择客户";
            sPriceError = "价格有误";
            sJPGFormat = "文件格式不对哟,只能为JPG图片格式";
            sDelTitle = "删除确认";
            sDelAllTip = "确定要一键删除吗?";
            sCurrentDelTip = "确定要删除当前显示的图片吗?";
            sOnlyUpperNum = "只能为大写字母、数字！";
            sOnlyLetter_Number = "账号只能为字母、数字和下划线！";
            sExceptionLink = "连接异常";
            sSystemRequirement = "系统环境不正确，请检查相关配置文件、网络或电脑!";
            sSelectGroup = "请选择组别";
            sCostTilte = "洗水费";
            SSelectClientNo = "请输入款号";
            sProofPrintReport = "CyreVik.ProofPrintReport.rdlc";

            //英文
            switch (sCurrentUICulture)
            {
                // A switch on a string compares with ordinal, case-sensitive equality, so only the
                // exact name "en-US" switches language; "en-us", "en-GB" or "zh-TW" fall through
                // and keep the Chinese texts. Each assignment here overwrites the value set above.
                case "en-US":
                    sErrorMessageTitle = "Error Message";
                    // Begins without a subject ("has been checked or exported for settlement..."),
                    // matching the Chinese text that starts with 单, so it reads as the tail of a
                    // sentence.
                    sCantCanelTitle="has been checked or exported for settlement, and cannot be cancel";
                    sSelectPicTitle = "Please select image! Only 3 images can be selected at a time";
                    sProcessTitle = "process";
                    sReworkTitle = "rework";
                    sDriverTitle = "Driver";
                    sNoDataTitle = "No data";
                    sDeliveryListTitle = "Delivery Report";
                    sReceListTitle = "Receipt Report";
                    sDaysTitle = "days";
                    sResidueTitle = "residue";
                    sPrintDateTitle = "printTime";
                    sStateTitle = "state";
                    sReceiveDateTitle = "receiveDate";
                    sStockTitle = "stocks";
                    sNoPrinterTitle = "No printer";
                    sHaveCraftTitle = "There is already a process and the function cannot be used";
                    sNineTitle="Please input correctly, a 9-digit number";
                    sRefreshTitle = "The network is unstable or the computer is slow. Please click on the 'Refresh List' button to try again";
                    sEscTitle = "Please press Esc to close this prompt";
                    sDelIn24h = "images uploaded within 24 hours can be deleted";
                    sDelIn48h = "images uploaded within 48 hours can be deleted";
                    sInputOriginalPO = "Please enter the original PO";
                    sSelectCloth = "Please select Cloth";
                    sSelectStyle = "Please select Style";
                    sSelectType = "Please select Type";

                    sPrintCardTitle = "PrintCard";
                    sMakeCraftTitle = "MakeCraft";
                    sCopyCraftTitle = "CopyCraft";
                    sCancelDeliveryListTitle = "CancelDeliveryList";
                    sAddPrintListTitle = "AddPrintList";
                    sSendCardTitle = "SendCard";
                    sSetValidTitle = "Set to: Valid ";
                    sSetInValidTitle = "Set to: Invalid ";
                    sSelectTaskTitle = "Please select the task";
                    sTotalTitle = "Total";

                    sColorTitle = "Color";
                     sBrandTitle = "Brand";
                    sFrequentlyUsedCraft = "frequently-used craft";
                    sInputKeywordSearch = "Enter keyword search";
                    sOverAdd = "The input quantity is greater than the received quantity. Please check";
                    sAddiQtyErr = "The extra number cannot exceed ";
                    sModifyQtyErr = "The current received quantity is less than the current delivered quantity";

                    sDelClientTip = "Only after the customer is set to invalid can it be deleted！";

                    sAppPay = "Please note: the system will be used after payment!";

                    sNoClient = "No client";
                    sNoColor= "No color";

                    sProducter = "Example Software Co. ";
                    sWSA = "Washing System∽Association: ";
                    sWeightError = "Weight Error";
                    sNoPics = "No Pictures!";
                    sPrintConfirmTitle = "Print Comfirm";
                    sContinueAddPrintConfirmTip = "continue Create New Delivery? or click right list Add for Print";
                    sAddPrintConfirmTip = "Add PrintList,Are you sure?";
                    sPrintConfirmTip = "OK to Print，Are you sure?";
                    sErrorMessage2 = "Cant del row";
                    sErrorMessage1 = "Task is closed";
                    sErrorMessage0 = "Task no is error";
                    sErrorMessage11 = "Task is checked";
                    sErrorMessage22 = "Task is export";
                    sErrorMessage33 = "Task is  froze";
                    sPrintOK = "has printed，ok to close windows!";
                    sAddCraftName = "please add craft";
                    sAddRaw = "please add raw";
                    sFactory = "-factory-";
                    noStyle = "please add flowcard style!";
                    noPower = "sorry,no power!";
                    ServiceLink = "Telephone:+086-10000000000(WeChat)";
                    terminalErr = "The computer needs to register and certify，please contact the administrator +8610000000000";
                    sIsClose = "Then Task No Is Closed";
                    sReviveNoR = "The receipt number already exists, please re-enter";
                    onceCraft = "Keep at least one process";
                    sJsTitle = "Are you sure you want to end?";
                    // sRow has spaces on both sides in English (" row ") but none in Chinese (行),
                    // so the English text brings its own spacing.
                    sRow = " row ";
                    sCloseTitle = "Your number is not empty, be sure to exit?";
                    sAddRInformationTitle = "Please add receipt information";
                    IsOver = "over";
                    IsChecked = "checked";
                    sCantModifybyCheckTitle = "can't allow to modify after checked";
                    sCantModifybySettlementTitle = "can't allow to modify after Settlemented";
                    sTransKeyErrorTitle = "secret key error";
                    sTransKey = "Please check secret key";
                    sUpdateRequirement = "LOGO's picture file not exist，Pls copy or contact us:+086-10000000000";
                    sNoSumbitTitle = "No Submit: ";
                    sProofPrintReport = "CyreVik.ProofPrintReport_en-US.rdlc";
                    sInputSampleNo = "Please Check SampleNo's Length";
                    sCostTilte = "Process Cost";
                    sDebitTitle = "Debit";
                    sCreditTitle = "Credit";
                    sBalanceTitle = "Bal";
                    sMemoTitle = "Remark";
                    sdebitcreditNoSameTime = "Debit and Credit can't input at the same time";
                    sInputErr = "Input Error!";
                    sNoEmptyVoucherNo = "VoucherNo Can't Empty";
                    sNoEmpty = "Can't Empty";
                    AppRun = "Application is running!";
                    sFirstProductReportName = "CyreVik.FirstProductReport_en-US.rdlc";
                    // A new array is assigned rather than the existing one edited, so a reference
                    // to lstGroup taken before this call still points at the old Chinese array;
                    // the same holds for lstMode, lstTou and lstPay.
                    lstGroup = new string[] { "-Choose Group-", 
                                            "Super", "Drawer", "Driver", "Launder","Developer","Treasure","Manager"
                                    };
                    lstMode = new string[] { ":-Choose Mode-",
                                        "A5CAF628-0F90-4EE5-9E33-933D97247323:Normal",
                                        "B73CAA37-50DD-4B86-9301-28746926D16A:ReWork" 
            };
                    lstTou = new string[] { "0:Large", "1:First" };
                    lstPay = new string[] { "2:-Choose PayState-", "0:No", "1:Yes" };
                    sTaskPrintPreview_SimpleReportName = "CyreVik.TaskPrintPreview_SimpleReport_en-US.rdlc";
                    sSelectGroup = "Choose Group";
                    sNameErr = "Name can't Empty";
                    sSenderTitle = "Sender";
                    sConsigneeTitle = "Consignee";
                    sNoMoreTitle = " no more ";
                    sAmountTitle = "Amount";
                    sPriceTitle = "Unit Price";
                    sStyleTitle = "Style";
                    sTypeTitle = "Type";
                    sSendReportLargeName = "CyreVik.SendReportLarge_en-US.rdlc";
                    sCanEditPrev = "Only Edit latest SendCard";
                    sCheckModify = "Pls Check Modify";
                    sReceiveReportName = "CyreVik.ReceiveReport_en-US.rdlc";
                    sNoBeforeCurrent = "can't before currentTime";
                    sSelectModeTitle = "Choose Mode";
                    sSelectDirverTitle = "Choose Driver";
                    sAddSample = "Pls Add Sample!";
                    sSystemRequirement = "God! WashSystem Requirement Error,Please exit to try again";
                    sAccountPwdNoEmpty = "Account and Password is not Empty";
                    sLinkFail = "Link Fail";
                    sExceptionLink = "Link Exception";
                    sOnlyLetter_Number = "Only Letter,Number,UnderLine";
                    sTaskNoTitle = "TaskNo";
                    sQtyTitle = "Quantity";
                    sSelectPlease = "Choose";
                    sOnlyUpperNum = "Only capital letter or Number";
                    sClientRepeat = "Exist,Don't Input";
                    sInputClientName = "Please input client name";
                    sCodeLen = " len in ";
                    sInputCode = "Please Input Code";
                    sCheckProcess = "Please Check Processing";
                    sNoTask = "No Task";
                    sApplySuccess = "Apply Success";
                    sInputTaskNo = "Plase Input TaskNo";
                    sClientTitle = "Customer";
                    sPOTitle = "P.O";
                    sCraftName = "Processing:";
                    sSaveAfter = "Please Save first";
                    sSuccess = "Saved successfully";
                    sFail = "Save fail,Pls Try again";
                    sTimeErr = ":Time Error";
                    sWaterErr = ":Water Error";
                    sTempErr = ":Temperature Error";
                    sSumbitTip = "Are you sure?";
                    sSumbitTitle = "Confirm";
                    sTimeTitle = "Time";
                    sWaterTitle = "Water";
                    sTempTitle = "Temp";
                    sFirstQuantity = "FirstQuantity Error";
                    sSearchAfter = "Please Search after ";
                    sSaveConfirm = "Save?";
                    sSaveTitle = "Save Confirm";
                    sSelectStyleTitle = " Choose Style ";
                    sSelectTypeTitle = " Choose Type ";
                    sSelectStyleTitleTip = "Please Choose Style";
                    sSelectTypeTitleTip = "Please Choose Type";
                    sDoubleClickTolarge = "Double Click to Large View";
                    sQtyError = "Quantity Error";
                    sSelectClient = "Please Choose Client";
                    sPriceError = "Price Error";
                    sJPGFormat = "Only JPG";
                    sDelTitle = "Delete Confirm";
                    sDelAllTip = "Del All?";
                    sCurrentDelTip = "Del CurrentView Pic?";
                    SSelectClientNo = "Please Input PO";
                    sSelectErr = "Selected Error!";
                    break;
                // Does nothing: zh-CN keeps the texts set above, which is also what any culture
                // not listed gets.
                case "zh-CN":
                    break;
            }
        }

        /// <summary>
        /// Makes items visible when their Name is an entry in the user's comma-separated function
        /// list or appears inside lstCon. It never sets Visible to false, so items must start
        /// hidden for it to restrict anything. The branches are tested in turn without else, and
        /// MenuStrip and ContextMenuStrip derive from ToolStrip, which derives from Control, so a
        /// MenuStrip runs the ToolStrip, MenuStrip and Control branches in one call. A null lstCon
        /// throws as soon as an entry fails to match.
        /// </summary>
        public static void ViewFunction(object con,string lstCon="")
		{
            // An empty FunctionList yields one empty entry, which matches only controls with an empty Name.
            string[] funList=UserLoginInfo.CurrentUserInfo.FunctionList.Split(',');
			// Entries are not trimmed: "btnSave, btnPrint" yields " btnPrint", which matches no
			// item name. Only ToolStripButton items are checked in this branch; other items, such
			// as ToolStripMenuItem, are only recursed into, where their own branch applies.
			if (con is System.Windows.Forms.ToolStrip)
			{
				foreach (object obj in ((System.Windows.Forms.ToolStrip)con).Items)
				{
					if (obj is System.Windows.Forms.ToolStripButton)
					{
						System.Windows.Forms.ToolStripButton item = (System.Windows.Forms.ToolStripButton)obj;
						string name = item.Name;
                        // The loop stops at the first entry that matches; the lstCon test runs for
                        // each entry before that, so it can make an item visible even when no
                        // entry matches.
                        foreach (string fun in funList)
                        {
                            // ToolStripButtons are matched by whole name, ignoring case; the other
                            // branches use exact, case-sensitive Equals.
                            if (fun.ToLower().Equals(name.ToLower()))
                            {
                                item.Visible = true;
                                break;
                            }
                            // lstCon is matched by substring, ignoring case: with lstCon
                            // "btnSaveAll", items named btnSave or SaveAll also become visible.
                            // The test sits inside the funList loop, so it repeats per entry with
                            // the same result each time.
                            if (lstCon.ToLower().Contains(name.ToLower()))
                            {
                                item.Visible = true;
                            }

                        }
					}
                    // The recursive call passes "" instead of lstCon, so the lstCon names apply
                    // only to con's direct items, never to nested menus or child controls.
                    ViewFunction(obj, "");
				}
			}
			// A ContextMenuStrip is also a ToolStrip, so its ToolStripButtons were already checked
			// above with case-insensitive matching; here every item is checked again with exact
			// case.
			if (con is System.Windows.Forms.ContextMenuStrip)
			{
				// Items are walked as ToolStripItem, so separators and other items pass as well;
				// the same holds for the DropDownItems and MenuStrip loops below.
				foreach (System.Windows.Forms.ToolStripItem item in ((System.Windows.Forms.ContextMenuStrip)con).Items)
				{
					string name = item.Name;
                    foreach (string fun in funList)
                    {
                        // Exact, case-sensitive comparison: an entry "btnsave" does not match an
                        // item named "btnSave" here, though it would for a ToolStripButton in the
                        // ToolStrip branch.
                        if (fun.Equals(name))
                        {
                            item.Visible = true;
                            break;
                        }
                        if (lstCon.ToLower().Contains(name.ToLower()))
                        {
                            item.Visible = true;
                        }
                    }
                    // Each item is recursed into, so a ToolStripMenuItem then has its
                    // DropDownItems checked by the next branch.
                    ViewFunction(item, "");
				}
			}
			// Reached for menu items through the recursive calls; deeper submenus are handled by
			// recursing again on each drop-down item.
			if (con is System.Windows.Forms.ToolStripMenuItem)
			{
				foreach (System.Windows.Forms.ToolStripItem item in ((System.Windows.Forms.ToolStripMenuItem)con).DropDownItems)
				{
					string name = item.Name;
                    foreach (string fun in funList)
                    {
                        if (fun.Equals(name))
                        {
                            item.Visible = true;
                            break;
                        }
                        if (lstCon.ToLower().Contains(name.ToLower()))
                        {
                            item.Visible = true;
                        }

                    }
                    ViewFunction(item, "");
				}
			}
			// A MenuStrip reaches this after the ToolStrip branch, so each top-level item is
			// recursed into twice, once from each branch; since items are only ever made visible,
			// the repeat changes nothing.
			if (con is System.Windows.Forms.MenuStrip)
			{
				foreach (System.Windows.Forms.ToolStripItem item in ((System.Windows.Forms.MenuStrip)con).Items)
				{
					string name = item.Name;
                    foreach (string fun in funList)
                    {
                        if (fun.Equals(name))
                        {
                            item.Visible = true;
                            break;
                        }
                        if (lstCon.ToLower().Contains(name.ToLower()))
                        {
                            item.Visible = true;
                        }

                    }
                    ViewFunction(item, "");
				}
			}
			// Runs for every Control, including the ToolStrip subclasses above, and walks child
			// controls. ToolStripItems are not Controls, so this branch never applies to them.
			if (con is System.Windows.Forms.Control)
			{
				foreach (System.Windows.Forms.Control item in ((System.Windows.Forms.Control)con).Controls)
				{
					string name = item.Name;
                    foreach (string fun in funList)
                    {
                        if (fun.Equals(name))
                        {
                            item.Visible = true;
                            break;
                        }
                        if (lstCon.ToLower().Contains(name.ToLower()))
                        {
                            item.Visible = true;
                        }
                    }
                    // Recursing on each child reaches containers such as panels and tab pages at
                    // any depth, and a ToolStrip child is then handled by the ToolStrip branches.
                    ViewFunction(item, "");
				}
			}
		}

        #region Int & string
        /// <summary>
        /// A property, unlike the fields around it, but set by both parts of SetCulture; the
        /// Chinese text asks for a style number (款号) and the English for a PO.
        /// </summary>
        public static string SSelectClientNo { get; set; }
        #endregion

        #region 字符串常量
        public static string TempReportContract { get; set; }
        /// <summary>
        /// These string fields start as string.Empty and receive their text only from SetCulture.
        /// </summary>
        public static string noPower = string.Empty;
		public static string ServiceLink = string.Empty;
		public static string sIsClose = string.Empty;
		public static string sReviveNoR = string.Empty;
		public static string sRow = string.Empty;
		public static string onceCraft = string.Empty;
		public static string sJsTitle = string.Empty;
		/// <summary>
		/// Captured once from the UI culture at type initialization; SetCulture neither reads nor
		/// updates it, so it can differ from the culture passed there.
		/// </summary>
		public static string CurrentUICulture = System.Globalization.CultureInfo.CurrentUICulture.Name;
		public static string sCloseTitle = string.Empty;
		public static string IsOver = string.Empty;
		public static string IsChecked = string.Empty;
		/// <summary>
		/// The initial array has the length SetCulture later uses but holds only nulls; SetCulture
		/// replaces it with a new filled array.
		/// </summary>
		public static string[] lstMode = new string[3];
        /// <summary>
        /// 字符串表：[控件名] -> 显示文本（UserDal.setCaption 读取）
        /// </summary>
        public static System.Collections.Generic.Dictionary<string, string> dicString = new System.Collections.Generic.Dictionary<string, string>();
        public static string sTaskPrintPreview_SimpleReportName = string.Empty;
		public static string sInputTaskNo = string.Empty;
		public static string sClientTitle = string.Empty;
		public static string sPOTitle = string.Empty;
		public static string sCraftName = string.Empty;
		public static string sSaveAfter = string.Empty;
		public static string sSuccess = string.Empty;
		public static string sFail = string.Empty;
		public static string sTimeTitle = string.Empty;
		public static string sWaterTitle = string.Empty;
		public static string sTempTitle = string.Empty;
		public static string sSenderTitle = string.Empty;
		public static string sConsigneeTitle = string.Empty;
		public static string sTimeErr = string.Empty;
		public static string sWaterErr = string.Empty;
		public static string sTempErr = string.Empty;
		public static string sInputErr = string.Empty;
		/// <summary>
		/// A message, not a quantity: 下机数填写不正确 / "FirstQuantity Error".
		/// </summary>
		public static string sFirstQuantity = string.Empty;
		public static string sSearchAfter = string.Empty;
		public static string sSaveConfirm = string.Empty;
		public static string sSaveTitle = string.Empty;
		public static string sStyleTitle = string.Empty;
		public static string sTypeTitle = string.Empty;
		public static string sSelectStyleTitle = string.Empty;
		public static string sSelectTypeTitle = string.Empty;
		public static string sSelectStyleTitleTip = string.Empty;
		public static string sSelectTypeTitleTip = string.Empty;
		public static string sDoubleClickTolarge = string.Empty;
		public static string sQtyError = string.Empty;
		public static string sSelectClient = string.Empty;
		public static string sPriceError = string.Empty;
		public static string sJPGFormat = string.Empty;
		public static string sDelTitle = string.Empty;
		public static string sDelAllTip = string.Empty;
		public static string sCurrentDelTip = string.Empty;
		public static string sSumbitTip = string.Empty;
		public static string sSumbitTitle = string.Empty;
		public static string sApplySuccess = string.Empty;
		public static string sNoTask = string.Empty;
		public static string sCheckProcess = string.Empty;
		public static string sInputCode = string.Empty;
		public static string sCodeLen = string.Empty;
		public static string sInputClientName = string.Empty;
		public static string sClientRepeat = string.Empty;
		public static string sOnlyUpperNum = string.Empty;
		public static string sSelectPlease = string.Empty;
		public static string sQtyTitle = string.Empty;
		public static string sTaskNoTitle = string.Empty;
		public static string sOnlyLetter_Number = string.Empty;
		public static string sExceptionLink = string.Empty;
		public static string sLinkFail = string.Empty;
		public static string sAccountPwdNoEmpty = string.Empty;
		public static string sSystemRequirement = string.Empty;
		public static string sUpdateRequirement = string.Empty;
		public static string sAddSample = string.Empty;
		public static string sSelectDirverTitle = string.Empty;
		public static string sSelectModeTitle = string.Empty;
		public static string sNoBeforeCurrent = string.Empty;
		public static string sReceiveReportName = string.Empty;
		public static string sCheckModify = string.Empty;
		public static string sCanEditPrev = string.Empty;
		public static string sCancelTitle = string.Empty;
		public static string sCancelTip = string.Empty;
		public static string sSendReportLargeName = string.Empty;
		public static string sPriceTitle = string.Empty;
		public static string sColorTitle = string.Empty;
		public static string sAmountTitle = string.Empty;
        public static string sNoMoreTitle=string.Empty;
		public static string sNameErr = string.Empty;
		public static string sSelectGroup = string.Empty;
		/// <summary>
		/// Eight null slots until SetCulture assigns the prompt plus seven group names.
		/// </summary>
		public static string[] lstGroup = new string[8];
		public static string sFirstProductReportName= string.Empty;
		public static string AppRun = string.Empty;
		public static string sNoEmpty = string.Empty;
		public static string sNoEmptyVoucherNo = string.Empty;
		public static string sdebitcreditNoSameTime = string.Empty;
		public static string sDebitTitle = string.Empty;
		public static string sCreditTitle = string.Empty;
		public static string sBalanceTitle = string.Empty;
		public static string sCostTilte = string.Empty;
		public static string sInputSampleNo = string.Empty;
		public static string sMemoTitle = string.Empty;
		public static string sProofPrintReport = string.Empty;
		public static string sNoSumbitTitle = string.Empty;
		public static string sTransKey = string.Empty;
		public static string sTransKeyErrorTitle = string.Empty;
		public static string sCantModifybyCheckTitle = string.Empty;
		public static string sCantModifybySettlementTitle = string.Empty;
		public static string sSelectErr = string.Empty;
		public static string sAddRInformationTitle = string.Empty;
		/// <summary>
		/// lstTou and lstPay start with two and three null slots, the same counts SetCulture
		/// assigns.
		/// </summary>
		public static string[] lstTou = new string[2];
		public static string[] lstPay = new string[3];
		public static string terminalErr = string.Empty;
		public static string noStyle = string.Empty;
		public static string sFactory = string.Empty;
		public static string sAddCraftName = string.Empty;
		public static string sAddRaw = string.Empty;
		public static string sPrintOK = string.Empty;
		public static string sErrorMessage2 = string.Empty;
		public static string sErrorMessage1 = string.Empty;
		public static string sErrorMessage0 = string.Empty;
		public static string sErrorMessage11 = string.Empty;
		public static string sErrorMessage22 = string.Empty;
		public static string sErrorMessage33 = string.Empty;
		public static string sPrintConfirmTitle = string.Empty;
		public static string sPrintConfirmTip = string.Empty;
		public static string sNoPics = string.Empty;
		public static string sWeightError = string.Empty;
		public static string sWSA = string.Empty;
		public static string sProducter = string.Empty;
		public static string sNoClient = string.Empty;
		public static string sNoColor = string.Empty;
		public static string sAppPay = string.Empty;
		public static string sAddPrintConfirmTip = string.Empty;
		public static string sContinueAddPrintConfirmTip = string.Empty;
		public static string sDelClientTip = string.Empty;
		public static string sModifyQtyErr = string.Empty;
		public static string sAddiQtyErr = string.Empty;
		public static string sOverAdd = string.Empty;
		public static string sInputKeywordSearch = string.Empty;
		public static string sFrequentlyUsedCraft = string.Empty;
		public static string sBrandTitle = string.Empty;
		public static string sTotalTitle = string.Empty;
		public static string sSelectTaskTitle = string.Empty;
		public static string sSetValidTitle = string.Empty;
		public static string sSetInValidTitle = string.Empty;
		public static string sSendCardTitle = string.Empty;
		public static string sAddPrintListTitle = string.Empty;
		public static string sCancelDeliveryListTitle = string.Empty;
		public static string sPrintCardTitle = string.Empty;
		public static string sMakeCraftTitle = string.Empty;
		public static string sCopyCraftTitle = string.Empty;
		public static string sSelectType = string.Empty;
		public static string sSelectStyle = string.Empty;
		public static string sSelectCloth = string.Empty;
		public static string sInputOriginalPO = string.Empty;
		public static string sDelIn24h = string.Empty;
		public static string sDelIn48h = string.Empty;
		public static string sEscTitle = string.Empty;
		public static string sRefreshTitle = string.Empty;
		public static string sNineTitle = string.Empty;
		public static string sHaveCraftTitle = string.Empty;
		public static string sNoPrinterTitle = string.Empty;
		public static string sStockTitle = string.Empty;
		public static string sReceiveDateTitle = string.Empty;
		public static string sStateTitle = string.Empty;
		public static string sPrintDateTitle = string.Empty;
		public static string sResidueTitle = string.Empty;
		public static string sDaysTitle = string.Empty;
		public static string sReceListTitle = string.Empty;
		public static string sDeliveryListTitle = string.Empty;
		public static string sNoDataTitle = string.Empty;
		public static string sDriverTitle = string.Empty;
		public static string sReworkTitle = string.Empty;
		public static string sProcessTitle = string.Empty;
		public static string sSelectPicTitle = string.Empty;
		public static string sCantCanelTitle = string.Empty;
		public static string sErrorMessageTitle = string.Empty;
        #endregion

    }
}
