/*
 * Shows only the cached factories whose clientGuid matches the client passed in, and returns the
 * picked factory's ID. Adding a factory calls the service, reloads the whole factory cache from
 * the service, and rebuilds the list with the new factory selected, so the cache and the list stay
 * in step.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CyreVik.Model;
using CyreVik.TransServiceRef;
using InputFun;
using Newtonsoft.Json;

namespace CyreVik
{
    /// <summary>
    /// Picks a factory of the client from DtOutFactory (guidValue, "" for none); a new factory is added with
    /// AddFactory, after which DtOutFactory is read again.
    /// </summary>
    public partial class SelectFactory : Form
    {
        TransWebServiceSoapClient transClient = new TransWebServiceSoapClient();
        string sKey = UserLoginInfo.CurrentUserInfo.EncryptStr;
        string clientGuid;
        string clientName;
        public string guidValue { get; set; }

        public SelectFactory(string clientGuid, string clientName, string factoryGuid, string factoryName)
        {
            InitializeComponent();
            this.clientGuid = clientGuid;
            this.clientName = clientName;
            LoadFactory(factoryGuid);
        }

        private void LoadFactory(string factoryGuid)
        {
            // The list is cleared first because LoadFactory also runs after each add; without
            // this, every item would appear twice.
            listBox1.Items.Clear();
            foreach (DataRow dr in UserLoginInfo.CurrentUserInfo.DtOutFactory.Select(" clientGuid='" + clientGuid + "' "))
            {
                ListItem li = new ListItem(dr["factoryGuid"].ToString(), dr["factoryName"].ToString());
                listBox1.Items.Add(li);
                if (li.ID == factoryGuid)
                    listBox1.SelectedItem = li;
            }
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            string name = tbNewFactory.Text.Trim();
            // A blank or all-space name adds nothing.
            if (string.IsNullOrEmpty(name))
                return;
            string guid = transClient.AddFactory(sKey, name, clientGuid, clientName);
            // The cache must be replaced before LoadFactory runs, because LoadFactory reads only
            // the cache; otherwise the new factory would not be listed or selected.
            UserLoginInfo.CurrentUserInfo.DtOutFactory = JsonConvert.DeserializeObject<DataTable>(transClient.GetOutFactory(sKey, "", "", "", 2));
            tbNewFactory.Text = "";
            LoadFactory(guid);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            guidValue = ((ListItem)listBox1.SelectedItem)?.ID ?? "";
            this.DialogResult = DialogResult.OK;
        }
    }
}
