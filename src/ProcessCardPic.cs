/*
 * Shows, adds, deletes and saves the JPEG pictures of one process card, whose key is kId. On load
 * the form reads the card's picture list from the web service into listPic. It then downloads the
 * files into the local DownloadFiles folder on a thread-pool thread and shows the first one
 * through Invoke. Upload copies a chosen file into that folder and appends an entry dated a year
 * ahead; save uploads such entries and links them to the card, or, with no card key, hands their
 * names to the open ProcessCardInput form. Prev, Next and Delete find the shown picture by
 * comparing pictureBox1.ImageLocation with sPath plus an entry's filePath.
 */
using System;
using System.Diagnostics;
using System.Runtime;
using System.Linq;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using CyreVik.Model;
using CyreVik.TransServiceRef;
using Newtonsoft.Json;
using System.Threading;


namespace CyreVik
{
    #region  数据传输类型
    /// <summary>
    /// A data contract: every property carries DataMember, so a data-contract serializer writes and
    /// reads all thirteen of them; StartTime and EndTime stay plain strings, so no date parsing
    /// happens there.
    /// </summary>
    [DataContract]
    public class ProcessInfo
    {
        [DataMember]
        public int ID
        {
            get;
            set;
        }

        [DataMember]
        public string TaskNo
        {
            get;
            set;
        }

        [DataMember]
        public int CraftID
        {
            get;
            set;
        }
        [DataMember]
        public string CraftName
        {
            get;
            set;
        }
        [DataMember]
        public string CraftCode
        {
            get;
            set;
        }

        [DataMember]
        public string CraftCodeName
        {
            get;
            set;
        }
        [DataMember]
        public string EndTime
        {
            get;
            set;
        }

        [DataMember]
        public string EmployeeName
        {
            get;
            set;
        }

        [DataMember]
        public decimal Price
        {
            get;
            set;
        }

        [DataMember]
        public int EndQuantity
        {
            get;
            set;
        }

        [DataMember]
        public int SerialNumber
        {
            get;
            set;
        }

        [DataMember]
        public string StartTime
        {
            get;
            set;
        }

        [DataMember]
        public int ColorFlag
        {
            get;
            set;
        }
    }
    #endregion
    public partial class ProcessCardPic : Form
    {
        /// <summary>
        /// Zero means the card has no key yet: load fetches no list, delete skips the service call,
        /// and save passes file names to ProcessCardInput instead of linking them.
        /// </summary>
        private int kId = 0;//数字为过程卡主键
        /// <summary>
        /// Ends with a backslash so that sPath + filePath is a full path; Prev, Next and ChangeText
        /// all build ImageLocation this way, so the prefix must stay the same everywhere.
        /// </summary>
        private string sPath = AppDomain.CurrentDomain.BaseDirectory + @"DownloadFiles\"; //文件
        TransServiceRef.TransWebServiceSoapClient transClient = new TransWebServiceSoapClient();
        /// <summary>
        /// Read once, when the form is built, so a user must be logged in before the form is
        /// created.
        /// </summary>
        string sKey = UserLoginInfo.CurrentUserInfo.EncryptStr;
        public ProcessCardPic()
        {
            InitializeComponent();
        }
        public ProcessCardPic(int ikId)
        {
            // The key is set before InitializeComponent; the Load handler that reads it runs
            // later, when the form is shown.
            kId = ikId;
            InitializeComponent();
        }
        /// <summary>
        /// 图片对象集合
        /// </summary>
        public List<PicInfo> listPic
        {
            get;
            set;
        }

        private void btnUpload_Click(object sender, EventArgs e)
        {
            string sFunc = UserLoginInfo.CurrentUserInfo.FunctionList;
            // Adding pictures needs either the input or the edit right; the same test decides in
            // Load whether btnUpload is visible.
            if (!sFunc.Contains("FlowCardInputToolStripMenuItem") && !sFunc.Contains("FlowCardEditToolStripMenuItem"))
            {
                MessageBox.Show(AppString.noPower);
                return;
            }
           OpenFileDialog opDialog = new OpenFileDialog();
            opDialog.Filter = "Picture(*.jpg)|*.jpg;*.jpeg";
            if (opDialog.ShowDialog() == DialogResult.OK)
            {
                string s = Path.GetExtension(opDialog.FileName);
                // ToUpper makes ".jpg", ".JPEG" and ".Jpeg" all contain ".JP", because the dialog
                // filter can be bypassed by typing a name.
                if (!s.ToUpper().Contains(".JP"))
                {
                    MessageBox.Show(AppString.sJPGFormat);
                    return;
                }
                FileInfo fileInfo = new FileInfo(opDialog.FileName);
                // The check rejects files above 4,096,000 bytes: 3,000,000 bytes gives a ceiling
                // of 2 and passes, while 4,100,000 gives 3 and is rejected.
                double ss = Math.Ceiling(fileInfo.Length / 2048000.0);
                if (ss > 2)
                {
                    MessageBox.Show(AppString.sNoMoreTitle + "2M");
                    return;
                }
                if (!Directory.Exists(sPath))
                {
                    Directory.CreateDirectory(sPath);
                }
                string tempFilePath;
                // The local name has millisecond resolution, so two files added within the same
                // second keep their own names.
                tempFilePath = DateTime.Now.ToString("yyyyMMddHHmmssfff") + ".jpg";
                // Overwrite is allowed, so a name clash replaces the older local copy rather than
                // throwing.
                File.Copy(opDialog.FileName, sPath + tempFilePath, true);
                pictureBox1.ImageLocation = sPath + tempFilePath;
               
                // Whichever branch runs, the Count check after the Add shows and enables the save
                // button again.
                if (listPic == null)
                {
                    listPic = new List<PicInfo>();
                    button1.Visible = false;
                    button1.Enabled = false;
                }
                else
                {
                    button1.Visible = true;
                    button1.Enabled = true;
                }
                PicInfo pic = new PicInfo();
                // A date one year ahead marks a picture as added in this session. Pictures loaded
                // from the service are assumed to carry a real, earlier date, so the save handler
                // uploads only entries whose date is still ahead, also on a later day than the add.
                pic.addTime = DateTime.Now.AddYears(1).ToString("yyyy-MM-dd");
                pic.filePath = tempFilePath;
                listPic.Add(pic);
                if (listPic.Count > 0)
                {
                    button1.Visible = true;
                    button1.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Deleting needs the delete right, and a confirmation; it acts on the picture now shown.
        /// </summary>
        private void btnDel_Click(object sender, EventArgs e)
        {
            string sFunc = UserLoginInfo.CurrentUserInfo.FunctionList;
            if (!sFunc.Contains("FlowCardDeleteToolStripMenuItem"))
            {
                MessageBox.Show(AppString.noPower);
                return;
            }
            if (pictureBox1.ImageLocation == null)
            {
                return;
            }
            MessageBoxButtons messButton = MessageBoxButtons.OKCancel;
            DialogResult dr = MessageBox.Show(AppString.sCurrentDelTip, AppString.sDelTitle, messButton);
            if (dr != DialogResult.OK)
            {
                return;
            }
            string sPicName = pictureBox1.ImageLocation;

            // Keeps the text after the last backslash; for example, C:\app\DownloadFiles\a.jpg
            // gives a.jpg.
            string sPicFileName = sPicName.Substring(sPicName.LastIndexOf("\\") + 1);
            //删除日志表图片 删除数据库图片集合中图片
            string bRes = "1";
            if (kId > 0)
            {
                // The service gets key and name joined by a bar, for example "12|a.jpg", and
                // answers "1" on success.
                bRes = transClient.DelProcessDataImg(sKey, kId.ToString() + "|" + sPicFileName);
            }
            // Without a card key bRes stays "1", so only the local list and file are touched; any
            // other answer leaves the file and shows the 24-hour message.
            if (bRes.Equals("1"))
            {
                DelLoacalMethod(sPicName);
            }
            else
            {
                MessageBox.Show(AppString.sDelIn24h);
            }
        }

        /// <summary>
        /// Picks the neighbour before removing the match, wrapping from the last entry to the
        /// first, and then shows it; with a single entry the neighbour is that entry itself.
        /// </summary>
        private void DelLoacalMethod(string FullFileName)
        {
            for (int i = 0; i < listPic.Count; i++)
            {
                PicInfo pic = listPic[i];
                PicInfo picNext = new PicInfo();
                if (i == (listPic.Count - 1))
                {
                    picNext = listPic[0];
                }
                else
                {
                    picNext = listPic[i + 1];
                }
                // The match uses Contains on the full path, unlike the exact Equals used in Prev
                // and Next.
                if (FullFileName.Contains(pic.filePath))
                {
                    // Removing inside the for loop is harmless here, because the loop breaks right
                    // after.
                    listPic.Remove(pic);
                    if (File.Exists(FullFileName))
                    {
                        File.Delete(FullFileName);
                    }
                    if (!string.IsNullOrEmpty(picNext.filePath))
                    {
                        pictureBox1.ImageLocation = sPath + picNext.filePath;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// Steps back one entry and wraps: with three entries and index 0 shown, index 2 is shown
        /// next; a shown path matching no entry changes nothing.
        /// </summary>
        private void btnPrev_Click(object sender, EventArgs e)
        {
            if (pictureBox1.ImageLocation == null)
            {
                return;
            }
            if (listPic == null || listPic.Count < 1)
            {
                return;
            }
            string pName = pictureBox1.ImageLocation;
            for (int i = 0; i < listPic.Count; i++)
            {
                string imgPath = sPath + listPic[i].filePath;
                if (imgPath.Equals(pName))
                {
                    if ((i - 1) > -1)
                    {
                        pictureBox1.ImageLocation = sPath + listPic[i - 1].filePath;
                    }
                    else
                    {
                        pictureBox1.ImageLocation = sPath + listPic[listPic.Count - 1].filePath;
                    }
                    break;
                }
            }

        }

        /// <summary>
        /// Steps forward and wraps: with three entries and index 2 shown, index 0 is shown next.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            if (pictureBox1.ImageLocation == null)
            {
                return;
            }
            if (listPic == null || listPic.Count < 1)
            {
                return;
            }
            string pName = pictureBox1.ImageLocation;
            for (int i = 0; i < listPic.Count; i++)
            {
                if ((sPath + listPic[i].filePath).Equals(pName))
                {
                    if ((i + 1) < listPic.Count)
                    {
                        pictureBox1.ImageLocation = sPath + listPic[i + 1].filePath;
                    }
                    else
                    {
                        pictureBox1.ImageLocation = sPath + listPic[0].filePath;
                    }
                    break;
                }
            }
        }
        /// <summary>
        /// 按钮保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button1_Click(object sender, EventArgs e)
        {
            // The button stays disabled after saving until the next upload enables it, so the same
            // batch is not sent twice by repeated clicks.
            button1.Enabled = false;
            List<string> tempFiles = new List<string>();
            if (listPic != null && listPic.Count > 0)
            {
                foreach (PicInfo p in listPic)
                {
                    string sss = p.addTime;
                    // btnUpload_Click tags new pictures with a date one year ahead; a date still
                    // ahead of now marks a picture that is not uploaded yet.
                    if (DateTime.TryParse(sss, out DateTime addTime) && addTime > DateTime.Now)
                    {
                        // The picture is turned into a string by CommonFun.ImageDatabytestring
                        // before UploadFile sends it under its local name.
                        string s = CommonFun.ImageDatabytestring(sPath + p.filePath);
                        // tempFiles skips a second entry that has the same filePath, so each name
                        // is uploaded once per save.
                        if (!tempFiles.Contains(p.filePath))
                        {
                            tempFiles.Add(p.filePath);
                            transClient.UploadFile(UserLoginInfo.CurrentUserInfo.EncryptStr, p.filePath, s);
                        }
                    }
                }
            }
            // The names are joined by commas, for example "a.jpg,b.jpg"; with nothing new the
            // string is empty, and the link call below is still made when kId > 0.
            string sFileNames = string.Empty;
            if (tempFiles.Count > 0)
            {
                sFileNames = string.Join(",", tempFiles.ToArray());
            }
            if (kId > 0)
            {
                //上传数据库关系
                string bRes = transClient.UploadProcessDataPic(sKey, kId, sFileNames);
                // The linked pictures are new no more, so a later save neither uploads nor links
                // them again.
                foreach (PicInfo p in listPic.Where(q => tempFiles.Contains(q.filePath)))
                {
                    p.addTime = DateTime.Now.ToString("yyyy-MM-dd");
                }

                // label2 holds the running count from Load; for example, a 3 followed by two
                // uploads becomes 5.
                if (!string.IsNullOrEmpty(label2.Text))
                {
                    label2.Text = (int.Parse(label2.Text) + tempFiles.Count).ToString();
                }
                else
                {
                    label2.Text = tempFiles.Count.ToString();
                }
            }
            else
            {
                //界面上传
                ProcessCardInput frm = (ProcessCardInput)Application.OpenForms["ProcessCardInput"];
                frm.FrmFileNames = sFileNames;
            }
            MessageBox.Show(AppString.sSuccess);

        }
    


        /// <summary>
        /// 加载界面图片
        /// </summary>
        /// <param name="o"></param>
        private void DoSomething(object o)
        {
            // This runs on a thread-pool thread. The local variable shadows the listPic property
            // and uses the copy passed in, so the controls are touched only through Invoke.
            // A failed download, or the form closed before the end, is logged here.
            try
            {
                List<PicInfo> listPic = (List<PicInfo>)o;
                if (listPic.Count > 0)
                {
                    // Files are downloaded one after another, so the first picture is shown only
                    // after every download has finished.
                    foreach (PicInfo p in listPic)
                    {
                        DirectDownloadFiles(p.filePath);
                    }
                    //回调委托 , 修改窗体上的界面
                    this.Invoke(new MyInvokeDelegate(ChangeText), new Object[] { listPic[0].filePath });
                }
            }
            catch (Exception es)
            {
                CommonFun.AddLog("downloadimg=" + es.Message.ToString(), "shaxi");
            }
        }
        public void DirectDownloadFiles(string sFileName)
        {
            // A file already in the folder is not fetched again, so reopening the form reuses the
            // earlier downloads.
            if (!File.Exists(sPath + sFileName))
            {
                string sFileContent = this.transClient.GetFileBinaryStr(sFileName);
                // Writes into the DownloadFiles folder, which must match the folder in sPath for
                // the picture box to find the file.
                CommonFun.WriterFile("DownloadFiles", sFileName, sFileContent);
            }
        }
        /// <summary>
        /// Signature used by Invoke to run ChangeText on the UI thread.
        /// </summary>
        private delegate void MyInvokeDelegate(string name);
        private void ChangeText(string name)
        {
            pictureBox1.ImageLocation = sPath + name;
        }
        private void ProcessCardPic_Load(object sender, EventArgs e)
        {
            string sFunc = UserLoginInfo.CurrentUserInfo.FunctionList;
            // Upload, save and delete start hidden and are shown by rights; save shows only after
            // an upload.
            btnUpload.Visible = false;
            button1.Visible = false;
            btnDel.Visible = false;
            if (sFunc.Contains("FlowCardInputToolStripMenuItem") || sFunc.Contains("FlowCardEditToolStripMenuItem"))
            {
                btnUpload.Visible = true;
            }
            if (sFunc.Contains("FlowCardDeleteToolStripMenuItem"))
            {
                btnDel.Visible = true;
            }
            string strresult = String.Empty;
            if (kId > 0)
            {
                strresult = transClient.GetProcessDataPicList(sKey, kId);
                // The service returns JSON for a list of PicInfo, which replaces whatever listPic
                // held.
                listPic = JsonConvert.DeserializeObject<List<PicInfo>>(strresult);
            }
            // Without a card key strresult stays empty, and the && stops the check before
            // listPic.Count, so a null listPic is never read.
            if (strresult != "" && listPic.Count > 0)
            {
                // The count shown is the number of pictures in the service list.
                label2.Text = listPic.Count.ToString();
                btnPrev.Visible = true;
                btnNext.Visible = true;
                WaitCallback func = new WaitCallback(DoSomething);
                // Downloads run off the UI thread so loading the form does not block. The worker
                // gets a copy, as the user may add pictures to listPic meanwhile.
                ThreadPool.QueueUserWorkItem(func,listPic.ToList());
            }
            else
            {
                label2.Text = "0";
                btnPrev.Visible = false;
                btnNext.Visible = false;
            }

        }

        private void pictureBox1_DoubleClick(object sender, EventArgs e)
        {
            string imgpath = pictureBox1.ImageLocation; 
            if (string.IsNullOrEmpty(imgpath))
            {
                return;
            }
            Process procImgV = new Process();
            procImgV.StartInfo.FileName = imgpath;
            // UseShellExecute opens the image path with its registered program, and this Arguments
            // string is passed to that program.
            procImgV.StartInfo.Arguments = @"rundll32.exe C://WINDOWS//system32//shimgvw.dll";
            procImgV.StartInfo.UseShellExecute = true;
            procImgV.Start();
        }
    } 
}
