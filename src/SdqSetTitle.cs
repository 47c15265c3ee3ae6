/*
 * Edits six column captions: loading splits the stored '|'-joined string into the six boxes, and
 * OK joins the trimmed box texts with '|', sends them to the service, then updates the cached
 * copy.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using CyreVik.Model;
using CyreVik.TransServiceRef;

namespace CyreVik
{
    /// <summary>
    /// Edits the six captions of SdqFrm's reading columns (2, 3, 4, 6, 7, 8); OK saves them and keeps
    /// "c1|..|c6" in UserLoginInfo.SdqTitle.
    /// </summary>
    public partial class SdqSetTitle : Form
    {
        TransWebServiceSoapClient client = new TransWebServiceSoapClient();
        string sKey = UserLoginInfo.CurrentUserInfo.EncryptStr;

        public SdqSetTitle()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The fixed order ties box i to part i of the stored string, so "A|B|C|D|E|F" puts "C" in
        /// textBox3.
        /// </summary>
        private TextBox[] Boxes => new[] { textBox1, textBox2, textBox3, textBox4, textBox5, textBox6 };

        private void SdqSetTitle_Load(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(UserLoginInfo.CurrentUserInfo.SdqTitle))
            {
                string[] sArray = UserLoginInfo.CurrentUserInfo.SdqTitle.Split('|');
                for (int i = 0; i < 6; i++)
                {
                    Boxes[i].Text = sArray[i];
                }
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string sTitle = string.Join("|", Boxes.Select(t => t.Text.Trim()));
            // The service call comes first, so if it throws, the cache keeps its old captions and
            // the dialog stays open.
            client.SdqSetTitle(sKey, sTitle);
            UserLoginInfo.CurrentUserInfo.SdqTitle = sTitle;
            DialogResult = DialogResult.OK;
        }
    }
}
