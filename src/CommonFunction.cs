using System.Windows.Forms;

namespace CyreVik
{
    public static class CommonFunction
    {
        /// <summary>True, and brings it to the front, when an MDI child of that name is open.</summary>
        public static bool CheckChildFrmExist(string name, Form mdiParent)
        {
            foreach (Form child in mdiParent.MdiChildren)
            {
                if (child.Name == name)
                {
                    child.Activate();
                    return true;
                }
            }
            return false;
        }
    }
}
