/*
 * Shows a task's stored bulk-goods photos and sends new JPEG photos for it through
 * TransWebServiceSoapClient. On load the form fetches the photo list as JSON and drops entries
 * whose names would resolve outside the DownloadFiles folder. A thread-pool worker then downloads
 * the s_ thumbnails while timer1 polls and fills listView1 once every thumbnail is on disk. Picked
 * files are queued in listView2, larger ones as a v_ copy made with ImageClass. Submitting runs
 * UpdateToNewest on its own thread, which splits each file into five FileThread ranges sent
 * through the static UploadHandle, registers the photo, then moves it into listView1 on the UI
 * thread; Load must have set UploadHandle before that, and changes to listPic from the worker and
 * the timer's walk over it both take a lock on the list.
 */
#region  << 命 名 空 间 >>
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using CyreVik.Dal;
using CyreVik.Model;
using Newtonsoft.Json;
#endregion
namespace CyreVik
{
    public class UploadTaskPicFrm : Form
    {
        #region << 变 量 >>
        /// <summary>
        /// Static, so every instance of the form shares one count; the download worker increments
        /// it for each name it rejects or fails to fetch, and Load reads it once to decide whether
        /// to hide label2.
        /// </summary>
        private static int iErr = 0;
        private static string sBaseDirectory = AppDomain.CurrentDomain.BaseDirectory;
        /// <summary>
        /// Ends with the directory separator, which IsInDownloadFolder depends on so that a sibling
        /// folder such as DownloadFilesX does not count as inside.
        /// </summary>
        private static string sFilePath = sBaseDirectory + "DownloadFiles" + Path.DirectorySeparatorChar;
        /// <summary>
        /// One client per form for the list, delete, limit and register calls; UploadData
        /// serialises the range uploads on it with a lock.
        /// </summary>
        private TransServiceRef.TransWebServiceSoapClient transClient = new TransServiceRef.TransWebServiceSoapClient();
        /// <summary>
        /// Read once when the form is built, so every call sends the key that was current at
        /// construction.
        /// </summary>
        private string sKey = CyreVik.Model.UserLoginInfo.CurrentUserInfo.EncryptStr;
        /// <summary>
        /// Filled in Load from the service JSON and trimmed by the download worker when a thumbnail
        /// cannot be fetched.
        /// </summary>
        private List<PicInfo> listPic;
        private List<string> picLst2 = new List<string>();
        private System.Windows.Forms.ListView listView1;
        private ImageList imageList1;
        private Label label1;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem DELPICToolStripMenuItem;
        private ListView listView2;
        private Button btuSubmit;
        private Button btnUpload;
        private ImageList imageList2;
        /// <summary>
        /// The task number sent with each service call: the part of the constructor argument before
        /// the first '|'.
        /// </summary>
        private string sValue = string.Empty;
        readonly string CurrentUICulture = System.Globalization.CultureInfo.CurrentUICulture.Name;
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// Factor passed to ImageClass.GetReducedImage when the s_ thumbnail of a newly registered
        /// photo is made in UpdateToNewest.
        /// </summary>
        private double dp = 0.2;
        private Label label2;
        private ProgressBar updateProBar;
        private System.ComponentModel.IContainer components = null;
        #endregion << 变 量 >>
        #region << 属 性 >>
        #endregion << 属 性 >>
        #region << 构造函数 >>
        /// <summary>
        /// Leaves sValue empty, so Load asks the service about an empty task number.
        /// </summary>
        public UploadTaskPicFrm()
        {
            InitializeComponent();
        }
        public UploadTaskPicFrm(string sTaskNo)
        {
            InitializeComponent();
            // Turns off WinForms' check on control access from other threads; UpdateToNewest reads
            // listView1 and listView2 from its own thread.
            CheckForIllegalCrossThreadCalls = false;
            // For an argument such as "T100|abc", sValue becomes "T100" while the title shows the
            // whole string; an argument with no '|' is used whole.
            sValue = sTaskNo.Split('|')[0];
            this.Text += (" " + sTaskNo);
        }
        #endregion << 构造函数 >>
        #region << Method >>
        /// <summary>
        /// Order matters: the lists are cleared, the timer started, the list fetched and filtered,
        /// and only then is the worker queued with the same list object the timer reads.
        /// </summary>
        private void UploadTaskPicFrm_Load(object sender, EventArgs e)
        {
            this.imageList1.Images.Clear();
            listView1.Items.Clear();
            this.imageList2.Images.Clear();
            listView2.Items.Clear();
            picLst2.Clear();
            timer1.Enabled = true;
            timer1.Start();
            // An empty reply leaves listPic null, and the form then shows the no-picture text.
            string result = transClient.GetPicList(sKey, sValue,2);
            if (!string.IsNullOrEmpty(result))
            {
                listPic = JsonConvert.DeserializeObject<List<PicInfo>>(result);
                if (listPic != null)
                {
                    // Both the thumbnail name and the full-size name must stay inside the download
                    // folder, since DoSomething fetches "s_" + filePath and the double-click
                    // handler fetches filePath itself.
                    listPic.RemoveAll(p => p == null || !IsInDownloadFolder(p.filePath) || !IsInDownloadFolder("s_" + p.filePath));
                }
            }
            if (listPic != null && listPic.Count > 0)
            {
                // Prepends the count, keeping whatever text label2 already had.
                label2.Text = "共有" + listPic.Count.ToString() + "张图片，" + label2.Text;
                WaitCallback callback = new WaitCallback(DoSomething);
                // The worker gets the same list instance; DoSomething copies it before walking so
                // removals made by DirectDownloadFiles do not disturb its loop.
                ThreadPool.QueueUserWorkItem(callback, listPic);
            }
            else
            {
                label2.Text = "本单无大货图片";
            }
            // Static hook, so the form that ran Load last is the one whose client carries every
            // FileThread range.
            FileThread.UploadHandle = new UploadFileData(UploadData);
            // Blocks the UI thread for one second so iErr is read after the worker has had time to
            // record early failures; later failures do not hide label2 here.
            Thread.Sleep(1000);
            if (iErr > 0)
            {
                label2.Visible = false;
            }
        }
        /// <summary>
        /// 配置传输服务参数
        /// </summary>
        /// <param name="DesFileName"></param>
        /// <param name="SouFileName"></param>
        /// <param name="StartPos"></param>
        /// <param name="bData"></param>
        private void UploadData(string DesFileName, string SouFileName, int StartPos, byte[] bData)
        {
            // One call at a time on the form's one client: Mono's WCF races on the first concurrent calls of an operation.
            lock (transClient) transClient.UploadFileData(sKey, DesFileName, SouFileName, StartPos, bData);
        }
        /// <summary>
        /// 判断文件名是否位于下载目录内
        /// </summary>
        /// <param name="sFileName"></param>
        /// <returns></returns>
        private static bool IsInDownloadFolder(string sFileName)
        {
            // Example: "s_a.jpg" resolves under the folder and passes, "..\\a.jpg" resolves above
            // it and fails, and null or empty fails at once.
            if (string.IsNullOrEmpty(sFileName)) return false;
            try
            {
                string sBase = Path.GetFullPath(sFilePath);
                // GetFullPath folds "." and ".." segments, so the prefix test sees the real
                // target; invalid path characters make it throw and the catch returns false.
                string sFull = Path.GetFullPath(sFilePath + sFileName);
                // Requires a strictly longer path, so a name that resolves to the folder itself is
                // rejected.
                return sFull.Length > sBase.Length && sFull.StartsWith(sBase, StringComparison.OrdinalIgnoreCase);
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// 线程操作
        /// </summary>
        /// <param name="o"></param>
        private void DoSomething(object o)
        {
            // Copies the list so the loop is not affected when DirectDownloadFiles removes entries
            // from listPic during the walk.
            List<PicInfo> info = new List<PicInfo>((List<PicInfo>)o);
            if (info.Count > 0)
            {
                for (int i = 0; i < info.Count; i++)
                {
                    PicInfo item = info[i];
                    // Only thumbnails are fetched here; the full-size file is fetched on demand by
                    // listView1_MouseDoubleClick.
                    DirectDownloadFiles("s_" + item.filePath);
                }
            }
        }
        /// <summary>
        /// 线程直接下载图片
        /// </summary>
        /// <param name="sFileName"></param>
        private void DirectDownloadFiles(string sFileName)
        {
            // A name that leaves the download folder is counted as an error and nothing is
            // fetched.
            if (!IsInDownloadFolder(sFileName))
            {
                iErr++;
                return;
            }
            // A file already on disk is not fetched again, so reopening the form reuses earlier
            // downloads.
            if (!File.Exists(sFilePath + sFileName))
            {
                try
                {
                    // This local client shadows the form's field, so downloads on the worker
                    // thread use their own client and never wait on UploadData's lock.
                    CyreVik.TransServiceRef.TransWebServiceSoapClient transClient = new TransServiceRef.TransWebServiceSoapClient();
                    string key = CyreVik.Model.UserLoginInfo.CurrentUserInfo.EncryptStr;
                    string returnStr = transClient.GetFileBinaryStr(sFileName);
                    if (!string.IsNullOrEmpty(returnStr))
                    {
                        // The non-empty service string is passed to CommonFun.WriterFile with the
                        // folder name and the file name.
                        CommonFun.WriterFile("DownloadFiles", sFileName, returnStr);
                    }
                    else
                    {
                        // Under the list's lock: timer1_Tick walks listPic on the UI thread.
                        lock (listPic)
                            for (int i = 0; i < listPic.Count; i++)
                            {
                                PicInfo item = listPic[i];
                                if (("s_" + item.filePath) == sFileName)
                                {
                                    listPic.Remove(item); break;
                                }
                            }
                        // An empty reply drops the matching entry from listPic so timer1_Tick
                        // stops waiting for it, then calls DelTaskPictureData with the key, task
                        // number and this name, and counts an error.
                        transClient.DelTaskPictureData(key, sValue, sFileName);
                        iErr++;
                    }
                }
                catch
                {
                    // A failed download drops the entry, so timer1_Tick still fills listView1 with the rest.
                    lock (listPic) listPic.RemoveAll(p => ("s_" + p.filePath) == sFileName);
                    iErr++;
                }
            }
        }
        /// <summary>
        /// 双击大图查看
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                ListView view = (ListView)sender;
                // With nothing selected, SelectedItems[0] throws and the empty catch ends the
                // handler quietly.
                string key = view.SelectedItems[0].Name;
                if (!string.IsNullOrEmpty(key))
                {
                    // listView1 names carry the "s_" prefix, so dropping two characters gives the
                    // full-size name, e.g. "s_abc.jpg" becomes "abc.jpg".
                    string originalPicName = key.Substring(2);
                    if (!IsInDownloadFolder(originalPicName))
                    {
                        return;
                    }
                    string sPicPath = sFilePath + originalPicName;
                    if (!File.Exists(sPicPath))
                    {
                        // Fetches the full-size file the first time it is opened; if nothing was
                        // written, starting the process fails and the catch ends the handler.
                        DirectDownloadFiles(originalPicName);
                    }
                    Process ps = new Process();
                    ps.StartInfo.FileName = sPicPath;
                    ps.StartInfo.Arguments = "rundll32.exe C://WINDOWS//system32//shimgvw.dll";
                    // With UseShellExecute the file opens in whatever program the shell associates
                    // with its type.
                    ps.StartInfo.UseShellExecute = true;
                    ps.Start();
                }
            }
            catch { }
        }
        /// <summary>
        /// 删除图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DELPICToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                ToolStripMenuItem tsm = (ToolStripMenuItem)sender;
                ContextMenuStrip pas = tsm.Owner as ContextMenuStrip;
                // Both lists share this menu, so SourceControl tells which list was right-clicked.
                ListView listView = (ListView)pas.SourceControl;
                int index = listView.SelectedItems[0].Index;
                string key = listView.SelectedItems[0].Name;
                MessageBoxButtons buttons = MessageBoxButtons.OKCancel;

                string sTitleOK = AppString.sCurrentDelTip;
                if (listView.Name == "listView1")
                {
                    sTitleOK = AppString.sDelIn48h + sTitleOK;
                    DialogResult result = MessageBox.Show(sTitleOK, AppString.sDelTitle, buttons);
                    if (result == DialogResult.OK)
                    {
                        string originalPicName = key.Substring(2);
                        // Example: task "T100" and key "s_abc.jpg" send "T100|abc.jpg"; the item
                        // leaves listView1 only when the service answers "1".
                        string canUP = transClient.DelTaskPic(sKey, sValue.ToString() + '|' + originalPicName);
                        if (canUP == "1")
                        {
                            listView1.Items[index].Remove();
                        }
                    }
                }
                if (listView.Name == "listView2")
                {
                    DialogResult result = MessageBox.Show(sTitleOK, AppString.sDelTitle, buttons);
                    if (result == DialogResult.OK)
                    {
                        // Pending photos exist only locally, so removing one sends nothing to the
                        // service.
                        listView2.Items[index].Remove();
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// 选择图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUpload_Click(object sender, EventArgs e)
        {
            // Asks the service first whether the task is at its photo limit; the local counts
            // below are checked only after it agrees.
            if (!transClient.CanUpdatebyMax(sKey, sValue))
            {
                if (CurrentUICulture.Contains("en")) { MessageBox.Show("hi，only " + CyreVik.Model.UserLoginInfo.CurrentUserInfo.MaxPics.ToString()); }
                else { MessageBox.Show("亲，大货图片只能传" + CyreVik.Model.UserLoginInfo.CurrentUserInfo.MaxPics.ToString() + "张"); }
            }
            else
            {
                // While thumbnails are still loading, label2 stays visible and listView1's count
                // is not final, so picking is refused.
                if (label2.Visible && (label2.Text.Contains("加载图片") || label2.Text.Contains("Load")))
                {
                    if (CurrentUICulture.Contains("en")) { MessageBox.Show("Loading，Please wait a moment"); }
                    else { MessageBox.Show("正在加载图片中，请稍候"); }
                }
                else
                {
                    int iNext = listView2.Items.Count;
                    int count = listView1.Items.Count;
                    // Compares listView1's count with MaxPics before any dialog; the exact total
                    // is checked again once files are chosen.
                    if (count > UserLoginInfo.CurrentUserInfo.MaxPics)
                    {
                        if (CurrentUICulture.Contains("en")) { MessageBox.Show("hi，only " + CyreVik.Model.UserLoginInfo.CurrentUserInfo.MaxPics.ToString()); }
                        else { MessageBox.Show("亲，大货图片只能传" + CyreVik.Model.UserLoginInfo.CurrentUserInfo.MaxPics.ToString() + "张"); }
                    }
                    else
                    {
                        // Up to three photos may wait in listView2; with three already there
                        // nothing more is picked.
                        if (listView2.Items.Count > 2)
                        {
                            if (CurrentUICulture.Contains("en")) { MessageBox.Show("only up to 3"); }
                            else { MessageBox.Show("每次只能上传3张图片"); }
                        }
                        else
                        {
                            List<string> picLst = new List<string>();
                            OpenFileDialog dlg = new OpenFileDialog();
                            dlg.Multiselect = true;
                            dlg.RestoreDirectory = true;
                            dlg.Filter = "Picture(*.jpg)|*.jpg;*.jpeg";
                            if (dlg.ShowDialog() == DialogResult.OK)
                            {
                                string[] fileNames = dlg.FileNames;
                                dlg.Dispose();
                                if (fileNames.Length == 0 || fileNames.Length > 3)
                                {
                                    if (CurrentUICulture.Contains("en")) { MessageBox.Show("only up to 3"); }
                                    else { MessageBox.Show("只能上传3张图片"); }
                                    return;
                                }
                                // Example with MaxPics 9: 6 stored, 1 pending and 3 chosen make
                                // 10, so the whole choice is refused and nothing is added.
                                if (fileNames.Length + iNext + count > UserLoginInfo.CurrentUserInfo.MaxPics)
                                {
                                    if (iNext > 0)
                                    {
                                        MessageBox.Show("每单只能上传" + UserLoginInfo.CurrentUserInfo.MaxPics.ToString() + "张图片，已经上传了"
                                            + count.ToString() + ",你已经选择要上传" + iNext.ToString() + ",不能再选择" + fileNames.Length.ToString());
                                    }
                                    else
                                    {
                                        MessageBox.Show("每单只能上传" + UserLoginInfo.CurrentUserInfo.MaxPics.ToString() + "张图片，已经上传了" + count.ToString() + ",不能再选择" + fileNames.Length.ToString());
                                    }
                                    return;
                                }
                                foreach (string fileName in fileNames)
                                {
                                    FileInfo fileInfo = new FileInfo(fileName);
                                    string fileExt = fileInfo.Extension.ToLowerInvariant();
                                    // Bytes to megabytes, e.g. 4,718,592 bytes gives 4.5.
                                    double length = fileInfo.Length / 1048576.0;
                                    ImageClass imgClass = new ImageClass(fileName);
                                    //上传功能图片变大
                                    string filenameadd = Path.GetFileName(fileName);
                                    // Removes the file name from the full path to keep its folder,
                                    // where the v_ path is built beside the original.
                                    string pathadd = Path.GetFullPath(fileName).Replace(filenameadd, "");
                                    string filenameaddv = pathadd + filenameadd;

                                    // Size bands: between 3.1 and 6.1 MB passes 0.3, between 6.1
                                    // and 9.1 passes 0.4, between 9.1 and 12.1 passes 0.5, each
                                    // with a v_ path that replaces the original in the list; above
                                    // 12.1 the file is skipped with a message, and smaller files
                                    // are listed as they are.
                                    if (fileExt == ".jpg" || fileExt == ".jpeg")
                                    {
                                        if (length > 3.1 && length < 6.1)
                                        {
                                            filenameaddv = pathadd + "v_" + filenameadd;
                                            imgClass.GetReducedImage(0.3, filenameaddv);
                                        }
                                        else if (length > 6.1 && length < 9.1)
                                        {
                                            filenameaddv = pathadd + "v_" + filenameadd;
                                            imgClass.GetReducedImage(0.4, filenameaddv);
                                        }
                                        else if (length > 9.1 && length < 12.1)
                                        {
                                            filenameaddv = pathadd + "v_" + filenameadd;
                                            imgClass.GetReducedImage(0.5, filenameaddv);
                                        }
                                        else if (length > 12.1)
                                        {
                                            if (CurrentUICulture.Contains("en")) { MessageBox.Show("images size<12M，its size：" + Math.Round(length, 2).ToString() + "M"); }
                                            else { MessageBox.Show("图片不能超过12M,图片太大将舍弃，它的大小：" + Math.Round(length, 2).ToString() + "M"); }
                                            continue;
                                        }
                                        
                                        // The same path chosen twice in one dialog is listed once.
                                        if (!picLst.Contains(filenameaddv))
                                        {
                                            picLst.Add(filenameaddv);
                                        }
                                        else
                                        {
                                            continue;
                                        }
                                      
                                    }

                                }
                                // New items start at the current count, so item i and image i stay
                                // aligned as long as imageList2 holds one image per listView2
                                // item, in order.
                                int iCount = listView2.Items.Count;
                                for (int i = 0; i < picLst.Count; i++)
                                {
                                    this.imageList2.Images.Add(picLst[i].ToString(), System.Drawing.Image.FromFile(picLst[i].ToString()));
                                    if (CurrentUICulture.Contains("en")) { this.listView2.Items.Add("uploaded " + (iCount + 1).ToString(), iCount); }
                                    else { this.listView2.Items.Add("上传图" + (iCount + 1).ToString(), iCount); }
                                    this.listView2.Items[iCount].ImageIndex = iCount;
                                    this.listView2.Items[iCount].ImageKey = picLst[i].ToString();
                                    // The Name is the local path that UpdateToNewest uploads from
                                    // and later matches to remove this item.
                                    this.listView2.Items[iCount].Name = picLst[i].ToString();
                                    iCount++;
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 定时器加载图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Runs every 2000 ms on the UI thread until all thumbnails are present or the list is
            // empty.
            int iCount = 0;
            if (listPic == null || listPic.Count == 0)
            {
                if (CurrentUICulture.Contains("en")) { label2.Text = "No Picture"; }
                else { label2.Text = "本单无大货图片"; }
                timer1.Enabled = false;
                timer1.Stop();
            }
            else lock (listPic)
            {
                // Under the list's lock, as the download thread drops failed entries from it.
                foreach (PicInfo pic in listPic)
                {
                    // Counts thumbnails already on disk; listView1 is filled only when that count
                    // equals listPic.Count, which covers entries the worker has dropped.
                    if (System.IO.File.Exists(sFilePath + "s_" + pic.filePath))
                    {
                        iCount++;
                    }
                }
                if (iCount == listPic.Count)
                {
                    label2.Visible = false;
                    timer1.Enabled = false;
                    timer1.Stop();
                    // listView1 and imageList1 were both cleared in Load, so each added item's
                    // index equals its image's index.
                    foreach (PicInfo item in listPic)
                    {
                        if (System.IO.File.Exists(sFilePath + "s_" + item.filePath.ToString()))
                        {
                            imageList1.Images.Add("s_" + item.filePath.ToString(), Image.FromFile(sFilePath + "s_" + item.filePath.ToString()));
                            int iIndex = imageList1.Images.Keys.IndexOf("s_" + item.filePath.ToString());
                            // The item text is the photo's add time as "yyyy-MM-dd HH:mm";
                            // listView1_MouseUp parses it back to enforce the 48-hour delete rule.
                            listView1.Items.Add(DateTime.Parse(item.addTime).ToString("yyyy-MM-dd HH:mm"), iIndex);
                            listView1.Items[iIndex].ImageIndex = iIndex;
                            listView1.Items[iIndex].Name = "s_" + item.filePath.ToString();
                        }
                    }
                }
            }
        }
        /// <summary>
        /// 提交
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btuSubmit_Click(object sender, EventArgs e)
        {
            // Stays null unless the upload thread is created; the finally uses that to decide
            // whether the button comes back now or only after the thread ends.
            Thread t = null;
            try
            {
                int count = listView1.Items.Count;
                int iNewCount = listView2.Items.Count;
                if (iNewCount > 0)
                {
                    // Example with MaxPics 9: 7 stored and 3 pending make 10, so nothing is sent.
                    if (count + iNewCount > UserLoginInfo.CurrentUserInfo.MaxPics)
                    {
                        if (CurrentUICulture.Contains("en")) { MessageBox.Show("more than " + UserLoginInfo.CurrentUserInfo.MaxPics.ToString() + ",only uplad " + UserLoginInfo.CurrentUserInfo.MaxPics.ToString() + "! "); }
                        else { MessageBox.Show("大货图片上传数量超" + UserLoginInfo.CurrentUserInfo.MaxPics.ToString() + "张了！每单只能传" + UserLoginInfo.CurrentUserInfo.MaxPics.ToString() + "张图片"); }
                    }
                    else
                    {
                        this.updateProBar.Visible = true;
                        btuSubmit.Enabled = false;
                        // The upload runs off the UI thread. Progress updates go through
                        // SetUpdateProBar, which marshals to the UI thread. The button comes back
                        // when the upload ends, so a second click cannot send the same photos again.
                        t = new Thread(() =>
                        {
                            try
                            {
                                UpdateToNewest();
                            }
                            catch (Exception ex)
                            {
                                CommonFun.AddLog("上传B||ex=" + ex.Message.ToString(), "btuSubmit_Click");
                            }
                            finally
                            {
                                if (this.IsHandleCreated) this.BeginInvoke(new MethodInvoker(() => btuSubmit.Enabled = true));
                            }
                        });
                        t.Start();
                    }
                }
                else
                {
                    MessageBox.Show(AppString.sSelectPicTitle); return;
                }
            }
            catch (Exception ex)
            {
                CommonFun.AddLog("上传A||ex=" + ex.Message.ToString(), "btuSubmit_Click");
            }
            finally
            {
                
                // Runs right after the thread starts, so the bar is hidden here; SetUpdateProBar
                // shows it again when its first queued call reaches the UI thread.
                label2.Visible = false;
                updateProBar.Visible = false;
                btuSubmit.Enabled = t == null;
            }
        }
        /// <summary>
        /// 提交上传
        /// </summary>
        private void UpdateToNewest()
        {
            // Read on the worker thread at the start; iCount is the position where the new
            // listView1 items will begin.
            int iCount = listView1.Items.Count;
            int iNewCount = listView2.Items.Count;
            List<string> suceess = new List<string>();
            if (iNewCount > 0)
            {
                // Each photo is worth 100 on the bar. Example with two photos: Maximum 200; the
                // first adds 50 before and 50 after its upload, the second 100 after, ending at
                // 200.
                SetUpdateProBar(((iNewCount > 0) ? iNewCount : 1) * 100, true);
                int i = 0;
                foreach (System.Windows.Forms.ListViewItem item in listView2.Items)
                {
                    // A skipped photo does not advance i, so the next photo also takes this branch
                    // and each photo still adds 100 in total.
                    if (i == 0)
                    {
                        SetUpdateProBar(50, false);
                    }
                    // A fresh GUID name per photo, which also names the local copy and its s_
                    // thumbnail after registration.
                    string aliasname = Guid.NewGuid().ToString() + ".jpg";
                    FileInfo SourceFile = new FileInfo(item.Name);
                    // The limit is asked again for every photo, so once the task fills up
                    // mid-batch the rest are skipped and stay in listView2.
                    bool canUP = transClient.CanUpdatebyMax(sKey, sValue);
                    if (SourceFile.Exists & canUP)
                    {
                        #region MyRegion
                        //upload big pic 
                        try
                        {
                            // WaitHandle.WaitAll over several handles is not supported on an STA
                            // thread, so this wait needs the worker thread btuSubmit_Click starts
                            // and cannot move to the UI thread.
                            var waitObjects = new System.Threading.ManualResetEvent[5]; //将5个线程组合在一起
                            var ranges = new FileThread[5];
                            // Example: a 1,000,003-byte file gives 200,000-byte ranges at 0,
                            // 200,000, 400,000 and 600,000, and the last range takes the remaining
                            // 200,003 from 800,000. A file under 5 bytes gives four empty ranges
                            // and one holding the whole file.
                            int TotalLength = (int)(SourceFile.Length / 5);
                            for (int j = 0; j < 5; j++)//开5个线程上传源文件,分段上传
                            {
                                waitObjects[j] = new System.Threading.ManualResetEvent(false);
                                var c = ranges[j] = new FileThread(aliasname, item.Name, j * TotalLength, (j < 4 && (SourceFile.Length - j * TotalLength) > TotalLength) ? TotalLength : (int)(SourceFile.Length - j * TotalLength));
                                // Each range runs on a pool thread with its own ManualResetEvent
                                // as state, which FileThread.UploadFile sets when done.
                                System.Threading.ThreadPool.QueueUserWorkItem(new System.Threading.WaitCallback(c.UploadFile), waitObjects[j]);
                            }
                            // Blocks until every range has signalled its event. Each FileThread
                            // sets its event when its range ends, sent or failed; a failed range
                            // fails the photo here, so the registration below runs only once all
                            // ranges have been sent.
                            System.Threading.WaitHandle.WaitAll(waitObjects);
                            // The first failed range's exception is rethrown, so the catch clears
                            // aliasname and the photo is not registered.
                            foreach (FileThread range in ranges) if (range.Error != null) throw range.Error;
                        }
                        catch (Exception ex)
                        {
                            aliasname = "";
                            CommonFun.AddLog("上传C||ex=" + ex.Message.ToString(), "btuSubmit_Click");
                        }
                        #endregion Region结束
                        #region 保存大货图片至数据库
                        try
                        {
                            if (!string.IsNullOrEmpty(aliasname))
                            {
                                // Only "1" leads to the local copy; any other answer leaves the
                                // photo in listView2.
                                string canUP2 = transClient.UploadTaskPicInfo(UserLoginInfo.CurrentUserInfo.EncryptStr, sValue, aliasname);
                                //返回1上传成功,0超数量，-1出错
                                if (canUP2 == "1")
                                {
                                    Directory.CreateDirectory(sFilePath);
                                    // The local source is copied into the download folder under
                                    // the GUID name, and the s_ thumbnail is made from that copy
                                    // with factor dp.
                                    System.IO.File.Copy(item.Name, sFilePath + aliasname, true);
                                    CyreVik.Dal.ImageClass imgClass = new ImageClass(sFilePath + aliasname);
                                    imgClass.GetReducedImage(dp, sFilePath + "s_" + aliasname);
                                    // Entries read "s_<guid>.jpg|<local path>"; the UI step splits
                                    // them at '|' to add the thumbnail and find the pending item.
                                    suceess.Add("s_" + aliasname + "|" + item.Name);
                                }
                            }
                        }
                        catch
                        {
                            // A failure after the upload still advances the bar and i, and the
                            // photo stays in listView2.
                            if (i == 0)
                            {
                                SetUpdateProBar(50, false);
                            }
                            else
                            {
                                SetUpdateProBar(100, false);
                            }
                            i++;
                            continue;
                        }
                        #endregion
                        if (i == 0)
                        {
                            SetUpdateProBar(50, false);
                        }
                        else
                        {
                            SetUpdateProBar(100, false);
                        }
                        i++;
                    }
                    else
                    {
                        if (i == 0)
                        {
                            SetUpdateProBar(50, false);
                        }
                        else
                        {
                            SetUpdateProBar(100, false);
                        }
                    }
                }
                Thread.Sleep(200);
                // The lists, the image list and the bar are changed on the UI thread.
                if (suceess.Count > 0) this.Invoke(new MethodInvoker(() =>
                {
                    updateProBar.Visible = false;
                    // iQ becomes one past the ImageIndex of listView1's last item at the start,
                    // e.g. images 0, 1 and 2 give 3; an empty listView1 leaves it 0. This relies
                    // on imageList1 appending each new image at that index.
                    int iQ = 0, j = 0;
                    foreach (System.Windows.Forms.ListViewItem item in listView1.Items)
                    {
                        if (j == iCount - 1)
                        {
                            iQ = item.ImageIndex + 1;
                        }
                        j++;
                    }
                    foreach (string key in suceess)
                    {
                        string[] arr = key.Split('|');
                        this.imageList1.Images.Add(arr[0], Image.FromFile(sFilePath + arr[0]));
                        // Items.Add appends at position iCount, which the next two lines address;
                        // the text is the current time, so the 48-hour delete window starts now.
                        this.listView1.Items.Add(DateTime.Now.ToString("yyyy-MM-dd HH:mm"), iQ);
                        this.listView1.Items[iCount].ImageIndex = iQ;
                        this.listView1.Items[iCount].Name = arr[0];
                        iQ++; iCount++;
                        for (int q = 0; q < listView2.Items.Count; q++)
                        {
                            ListViewItem itemRemove = listView2.Items[q];
                            // The pending item is found by its local path, the second half of the
                            // success entry.
                            if (itemRemove.Name == arr[1])
                            {
                                listView2.Items.Remove(itemRemove); break;
                            }
                        }
                    }
                }));
            }
        }
        /// <summary>
        /// 委托调用
        /// </summary>
        /// <param name="value"></param>
        /// <param name="isMaxValue"></param>
        delegate void SetUpdateProBarDelegate(int value, bool isMaxValue);
        /// <summary>
        /// 进度调用
        /// </summary>
        /// <param name="val"></param>
        /// <param name="isMax"></param>
        private void SetUpdateProBar(int val, bool isMax)
        {
            // Calls from other threads are re-posted with BeginInvoke, which keeps their order, so
            // Maximum is set before any increment runs.
            if (this.InvokeRequired)
            {
                SetUpdateProBarDelegate method = new SetUpdateProBarDelegate(SetUpdateProBar);
                this.BeginInvoke(method, new object[] { val, isMax });
            }
            else
            {
                if (!updateProBar.Visible) updateProBar.Visible = true;//这在里面控制
                // Increments add up to 100 per photo and reach Maximum once every photo has been
                // handled.
                if (!isMax)
                {
                    updateProBar.Value += val;
                }
                else
                {
                    // Setting Maximum also resets Value to 0 for the new batch.
                    updateProBar.Maximum = val;
                    updateProBar.Value = 0;
                    imageList2.Images.Clear();//当这里设置最大值时，把等待上传的列表也给清空了。
                }
            }
        }
        /// <summary>
        /// 限制时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listView1_MouseUp(object sender, MouseEventArgs e)
        {
            // Only a right-click on an item older than 48 hours hides the delete entry;
            // listView1_MouseClick shows it again.
            if (e.Button == MouseButtons.Right) //判断你点的是不是右键
            {
                try
                {
                    string tt = listView1.SelectedItems[0].Text;
                    if (!string.IsNullOrEmpty(tt))
                    {
                        // With no selection or an unparsable text, the empty catch leaves the menu
                        // as it is.
                        DateTime DT = DateTime.Parse(tt);
                        TimeSpan ts = DateTime.Now - DT;
                        double span = ts.TotalHours;
                        // Example: an item timed 50 hours ago gives span 50, so its selection is
                        // cleared and the delete entry hidden.
                        if (span > 48)
                        {
                            // Item 0 is DELPICToolStripMenuItem, the menu's only entry.
                            ToolStripItem tip = this.contextMenuStrip1.Items[0];
                            this.listView1.SelectedItems[0].Selected = false;
                            tip.Visible = false;
                            MessageBox.Show(AppString.sDelIn48h);
                        }
                    }
                }
                catch { }
            }
        }
        /// <summary>
        /// 显示删除菜单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listView1_MouseClick(object sender, MouseEventArgs e)
        {
            // Restores the delete entry that listView1_MouseUp may have hidden for an older item.
            ToolStripItem tip = this.contextMenuStrip1.Items[0];
            tip.Visible = true;
        }
        #endregion << Method >>

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer setup: timer1 starts enabled and ticks every 2000 ms, both lists share
        /// contextMenuStrip1, and listView2 reuses listView1's double-click handler but not its
        /// MouseUp or MouseClick handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UploadTaskPicFrm));
            this.listView1 = new System.Windows.Forms.ListView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.DELPICToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.listView2 = new System.Windows.Forms.ListView();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.btuSubmit = new System.Windows.Forms.Button();
            this.btnUpload = new System.Windows.Forms.Button();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.updateProBar = new System.Windows.Forms.ProgressBar();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // listView1
            // 
            resources.ApplyResources(this.listView1, "listView1");
            this.listView1.ContextMenuStrip = this.contextMenuStrip1;
            this.listView1.HideSelection = false;
            this.listView1.LargeImageList = this.imageList1;
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseClick);
            this.listView1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseDoubleClick);
            this.listView1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseUp);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.DELPICToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.ShowImageMargin = false;
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            // 
            // DELPICToolStripMenuItem
            // 
            this.DELPICToolStripMenuItem.Name = "DELPICToolStripMenuItem";
            resources.ApplyResources(this.DELPICToolStripMenuItem, "DELPICToolStripMenuItem");
            this.DELPICToolStripMenuItem.Click += new System.EventHandler(this.DELPICToolStripMenuItem_Click);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            resources.ApplyResources(this.imageList1, "imageList1");
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ForeColor = System.Drawing.Color.Firebrick;
            this.label1.Name = "label1";
            // 
            // listView2
            // 
            resources.ApplyResources(this.listView2, "listView2");
            this.listView2.ContextMenuStrip = this.contextMenuStrip1;
            this.listView2.HideSelection = false;
            this.listView2.LargeImageList = this.imageList2;
            this.listView2.MultiSelect = false;
            this.listView2.Name = "listView2";
            this.listView2.UseCompatibleStateImageBehavior = false;
            this.listView2.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.listView1_MouseDoubleClick);
            // 
            // imageList2
            // 
            this.imageList2.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            resources.ApplyResources(this.imageList2, "imageList2");
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // btuSubmit
            // 
            resources.ApplyResources(this.btuSubmit, "btuSubmit");
            this.btuSubmit.BackColor = System.Drawing.Color.ForestGreen;
            this.btuSubmit.ForeColor = System.Drawing.Color.White;
            this.btuSubmit.Name = "btuSubmit";
            this.btuSubmit.UseVisualStyleBackColor = false;
            this.btuSubmit.Click += new System.EventHandler(this.btuSubmit_Click);
            // 
            // btnUpload
            // 
            resources.ApplyResources(this.btnUpload, "btnUpload");
            this.btnUpload.Name = "btnUpload";
            this.btnUpload.UseVisualStyleBackColor = true;
            this.btnUpload.Click += new System.EventHandler(this.btnUpload_Click);
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 2000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // updateProBar
            // 
            resources.ApplyResources(this.updateProBar, "updateProBar");
            this.updateProBar.Name = "updateProBar";
            // 
            // UploadTaskPicFrm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.updateProBar);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.btuSubmit);
            this.Controls.Add(this.btnUpload);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.listView2);
            this.Controls.Add(this.listView1);
            this.Name = "UploadTaskPicFrm";
            this.Load += new System.EventHandler(this.UploadTaskPicFrm_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
    /// <summary>
    /// Sends one byte range of a local file in chunks of up to 10 KB through UploadHandle, tags
    /// each chunk with its absolute offset, and signals a ManualResetEvent when the range ends.
    /// </summary>
    sealed class FileThread
    {
        int nStartPos;	//起始位置
        int nTotalBytes;	//文件总长度
        string souFileName;//源文件名
        string desFileName;//目标文件名
        /// <summary>
        /// Static and set by the form's Load; every range calls it synchronously from its pool
        /// thread.
        /// </summary>
        public static UploadFileData UploadHandle;//定义传输服务
        /// <summary>
        /// Stays null when the whole range is sent; UpdateToNewest reads it after WaitAll.
        /// </summary>
        public Exception Error;//区段上传失败的异常
        public FileThread(string DesFileName, string SouFileName, int StartPos, int TotalBytes)
        {
            nStartPos = StartPos;
            nTotalBytes = TotalBytes;
            souFileName = SouFileName;
            desFileName = DesFileName;
        }
        public void UploadFile(object stateinfo)
        {
            try
            {
                // FileShare.Read lets the five ranges of one file hold it open at the same time.
                using (FileStream FStream = new FileStream(souFileName, FileMode.Open, FileAccess.Read, FileShare.Read))
                {
                    // When the path holds no "//", LastIndexOf gives -1 and the whole path is sent
                    // as the name.
                    string fileName = this.souFileName.Substring(this.souFileName.LastIndexOf("//") + 1);
                    int BufferSize = 10 * 1024;
                    byte[] Buffer = new byte[BufferSize];
                    int cSize;
                    FStream.Position = this.nStartPos;
                    int nTransBytes = 0;//已传输字节
                    do
                    {
                        cSize = BufferSize;
                        // Clips the last chunk. Example: a 200,003-byte range sends 19 chunks of
                        // 10,240 bytes (194,560) and a last one of 5,443.
                        if ((nTransBytes + BufferSize) > nTotalBytes) cSize = nTotalBytes - nTransBytes;
                        cSize = FStream.Read(Buffer, 0, cSize);

                        // A full chunk passes the shared buffer itself and the next Read
                        // overwrites it, so UploadHandle must be done with the bytes when it
                        // returns; a short chunk is copied into an exact-size array so its length
                        // is the byte count.
                        if (cSize == BufferSize) UploadHandle(this.desFileName, fileName, nTransBytes + nStartPos, Buffer);
                        else if (cSize > 0)
                        {
                            byte[] B = new byte[cSize];
                            Array.Copy(Buffer, 0, B, 0, cSize);
                            UploadHandle(this.desFileName, fileName, nTransBytes + nStartPos, B);
                        }
                        // Offsets are nStartPos plus the bytes already sent, e.g. a range starting
                        // at 800,000 sends its last 5,443-byte chunk at 994,560.
                        nTransBytes += cSize;
                    } while (nTransBytes < nTotalBytes);
                }
            }
            catch (Exception ex)
            {
                // Kept for UpdateToNewest, which fails the photo after WaitAll.
                Error = ex;
            }
            finally
            {
                // The state is the event UpdateToNewest passed to QueueUserWorkItem; any other
                // state skips the signal.
                ManualResetEvent w = stateinfo as ManualResetEvent;
                // Signalled once the stream is closed, whether the range was sent or failed.
                if (w != null) w.Set();//发出线程结束信号
            }
        }
    }
    public class USecurity
    {
        /// <summary>
        /// Returns the MD5 of the string's bytes in Encoding.Default as uppercase hex pairs joined
        /// by hyphens; Encoding.Default depends on the system, so non-ASCII input can hash
        /// differently on different machines.
        /// </summary>
        public static string MD5(string s)
        {
            System.Security.Cryptography.MD5 md = new System.Security.Cryptography.MD5CryptoServiceProvider();
            byte[] data = Encoding.Default.GetBytes(s);
            byte[] md5Data = md.ComputeHash(data);
            return BitConverter.ToString(md5Data);
        }
    }
}
