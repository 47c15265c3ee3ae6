/*
 * Grants full-control allow rules on a directory by reading its access control list, changing it
 * in memory and writing it back. AddSecurityControll2Folder adds an inherit-only rule for the
 * "Users" group. SetAccessRole sets a rule on the folder itself for the given account, then adds
 * an inheritable one, and writes only if both changes report success. Exceptions from reading or
 * writing the ACL reach the caller.
 */
using System.Security.AccessControl;
using System.IO;

namespace CyreVik.Dal
{
    public class PermissionManager
    {

        /// <summary>
        /// Adding InheritOnly with both inherit flags makes the rule apply to files and subfolders
        /// created under the folder, but not to the folder itself.
        /// </summary>
        public static void AddSecurityControll2Folder(string strFolder)
        {
            // Create and instance of the DirectoryInfo class for   
            // the SecurityTest directory.   
            DirectoryInfo dInfo = new DirectoryInfo(strFolder);
            // Get a DirectorySecurity object that represents the   
            // current security settings.   
            DirectorySecurity dSecurity = dInfo.GetAccessControl(AccessControlSections.All);

            // Add the FileSystemAccessRule to the security settings.   
            dSecurity.AddAccessRule(new FileSystemAccessRule(@"Users",
		        FileSystemRights.FullControl, InheritanceFlags.ObjectInherit | InheritanceFlags.ContainerInherit, PropagationFlags.InheritOnly, AccessControlType.Allow));

            // Set the new access settings.   
            dInfo.SetAccessControl(dSecurity);
        }

        /// <summary>
        /// 给路径folder的user添加下权限
        /// usr的唯一性： 机器名（域名）+Users+User
        /// </summary>
        /// <param name="user"></param>
        /// <param name="folder"></param>
        /// <returns></returns>
        public static bool SetAccessRole(string user, string folder)
        {
                        // AccessControlModification.Set replaces any existing allow rules for this
                        // account with this one, applied to the folder alone
                        // (InheritanceFlags.None).
                        FileSystemAccessRule fsAccessRight1 = new FileSystemAccessRule(user, FileSystemRights.FullControl, InheritanceFlags.None, PropagationFlags.NoPropagateInherit, AccessControlType.Allow);
                        DirectoryInfo dir = new DirectoryInfo(folder);
                        DirectorySecurity dSecurity = dir.GetAccessControl(AccessControlSections.Access);
                        bool isModified = false;
                        dSecurity.ModifyAccessRule(AccessControlModification.Set, fsAccessRight1, out isModified);
                        if (!isModified)
                        {
                            return false;
                        }
                        FileSystemAccessRule fsAccessRight2 = new FileSystemAccessRule(user,
                            FileSystemRights.FullControl, InheritanceFlags.ContainerInherit | InheritanceFlags.ObjectInherit, PropagationFlags.InheritOnly, AccessControlType.Allow);
                        // Adds a second rule for the same account that is inherited by child files
                        // and folders but does not apply to the folder itself.
                        dSecurity.ModifyAccessRule(AccessControlModification.Add, fsAccessRight2, out isModified);
                        if (!isModified)
                        {
                            return false;
                        }
                        // Only this call persists the changes. An earlier return of false leaves
                        // the on-disk ACL untouched.
                        dir.SetAccessControl(dSecurity);
                        return true;
       }
    }
}
