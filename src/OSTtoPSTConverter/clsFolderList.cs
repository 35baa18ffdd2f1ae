namespace OSTtoPSTConverter
{
    using System.Linq;
    using System.Windows.Forms;
    using Aspose.Email.Storage.Pst;

    /// <summary>A folder of the open mailbox: its names from the root and its tree node.</summary>
    public class clsFolderList
    {
        public string[] FolderPath;

        public TreeNode Node;

        /// <summary>This folder in a mailbox whose root is given.</summary>
        public FolderInfo Find(FolderInfo root)
        {
            return this.FolderPath.Aggregate(root, (folder, name) => folder.GetSubFolder(name));
        }
    }
}
