/*
 * Main window for browsing a mailbox file and sending its contents elsewhere. Opening a file
 * resets the view. A background worker then walks the file's folders into a tree and into a flat
 * list of clsFolderList entries, each tied to its node and its path of names. Selecting a node
 * reopens the file, finds that folder, loads its messages into a list, and fills the grid with one
 * header per message, built from the message's index. The trial flag decides whether the
 * evaluation dialog appears after the window is shown.
 */
namespace OSTtoPSTConverter
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using Aspose.Email.Mapi;
    using Aspose.Email.Storage.Pst;

    public partial class Form1 : Form
    {
        /// <summary>
        /// Read by License.Activate when it asks the activation server, and shown in About.
        /// </summary>
        public static string PdName;
        public static string pd_buyurl;

        private System.ComponentModel.Container components;
        private System.Windows.Forms.SplitContainer FormSplitContainer;
        private System.Windows.Forms.TreeView FolderTreeView;
        private System.Windows.Forms.SplitContainer ContainerSplit;
        private Paravit.FastObjectListView mailViewListView;
        private Paravit.OLVColumn CheckBoxColumn;
        private Paravit.OLVColumn FlagColumn;
        private Paravit.OLVColumn AttachmentColumn;
        private Paravit.OLVColumn FromColumn;
        private Paravit.OLVColumn SubjectColumn;
        private Paravit.OLVColumn DateColumn;
        private System.Windows.Forms.ContextMenuStrip MailContextStrip;
        private System.Windows.Forms.ToolStripMenuItem EnableSelectedItemsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem DisableSelectedToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem InvertSelectionToolStripMenuItem;
        private System.Windows.Forms.ImageList FoldersImageList;
        private System.Windows.Forms.SplitContainer SplitMessage;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label lblMainMailAtt;
        private System.Windows.Forms.Label lblMainMailCc;
        private System.Windows.Forms.Label lblMainMailTo;
        private System.Windows.Forms.Label lblMainMailSubject;
        private System.Windows.Forms.Label lblMainMailDate;
        private System.Windows.Forms.Label lblMainMailFrom;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.Label lblMainMailTitle;
        private System.Windows.Forms.Label lblMainMailCaption;
        private System.Windows.Forms.WebBrowser ViewMailMessage;
        private System.Windows.Forms.ListView AttachmentLst;
        private System.Windows.Forms.StatusStrip DashStatusStrip;
        private System.Windows.Forms.ToolStripProgressBar MainProgressBar;
        private System.Windows.Forms.ToolStripStatusLabel lblProgressStatus;
        private System.Windows.Forms.ToolStripStatusLabel StatusSplitter;
        private System.Windows.Forms.ImageList ClosedImageList;
        private System.Windows.Forms.FolderBrowserDialog FileOpenDialog;
        private System.Windows.Forms.OpenFileDialog BrowsePSTDialog;
        private System.Windows.Forms.ToolStrip DashboardToolstripMain;
        private System.Windows.Forms.ToolStripButton OpenOSTStoolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton SelectSavePathstoolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton RapidConvertToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton MergePSTFilestoolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripButton OpenMailStoolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripButton DashSettingsToolStripButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator14;
        private System.Windows.Forms.ToolStripButton ExitApplicationtoolStripButton;
        private System.Windows.Forms.MenuStrip MenuStripMainConverter;
        private System.Windows.Forms.ToolStripMenuItem FileToolStripDD;
        private System.Windows.Forms.ToolStripMenuItem SaveAsPSTtoolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ClosePSToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ExitAppToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem HelpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem AboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem onlineHelpAndTutorialToolStripMenuItem;
        private System.Windows.Forms.Label lblMailView;
        private System.Windows.Forms.Label lblAttachments;
        private System.Windows.Forms.Label lblBrand;
        private System.Windows.Forms.ToolStripButton OpenOstToolStripButton1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;

        // The open mailbox file, its name for a destination store, and the output folder.
        private string gETT3l8BeM;
        private string J7rTzukn6I;
        private string owRvSAEcvy;

        // "TRIAL" or "REGISTERED".
        private string mWvTr3EdQE;
        /// <summary>
        /// Replaced by a new instance each time software_activation runs, so Plan from an earlier
        /// run does not carry over.
        /// </summary>
        private License License;
        /// <summary>
        /// One entry per folder, in depth-first order, so a parent comes before its subfolders. It
        /// is filled on the worker thread while a file loads, and replaced by a new list when the
        /// file is closed.
        /// </summary>
        private List<clsFolderList> k07v976xOu = new List<clsFolderList>();

        // The selected folder's messages in list order, its name and its container class.
        private List<MapiMessage> ib0vTvYPai = new List<MapiMessage>();
        private string tCtvoHZuEt;
        private string kC5vpOVMUW;

        public Form1()
        {
            this.InitializeComponent();
            // Inserted at positions 1 and 2, so both export entries follow the first File menu
            // item.
            this.FileToolStripDD.DropDownItems.Insert(1, new ToolStripMenuItem("Export to Office 365", null, this.Office365ImportmailsToolStripMenuItem_Click));
            this.FileToolStripDD.DropDownItems.Insert(2, new ToolStripMenuItem("Export to Live Exchange", null, this.LiveExImprotmailsToolStripMenuItem_Click));
            // Added after the designer's own items, so these three come last in the grid's context
            // menu.
            this.MailContextStrip.Items.Add("Export Selected Items", null, this.AddRecoveredMailsMnu_Click);
            this.MailContextStrip.Items.Add("Export Checked Items", null, this.AddattachmentmailsMnu_Click);
            this.MailContextStrip.Items.Add("Export All Items", null, this.AllItemExportmenu_Click);
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            this.methodEnableNow();
            this.methodSoftwareActivation();
            // Default output folder until the user picks another through the browse button.
            this.owRvSAEcvy = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            // Compared exactly, so null or any other value skips the evaluation dialog.
            if (this.mWvTr3EdQE == "TRIAL")
            {
                // Shown once the window is up. The dialog's Exit (Application.Exit) would close this
                // window inside the dialog's own message loop, which leaves Mono's main loop running: this
                // window puts its closing off until the dialog has closed.
                this.BeginInvoke(new MethodInvoker(delegate
                    {
                        EvaluationsDlg evaluation = new EvaluationsDlg { StartPosition = FormStartPosition.CenterScreen };
                        bool exit = false;
                        FormClosingEventHandler putOff = delegate(object o, FormClosingEventArgs args)
                            {
                                // Only a close from Application.Exit is cancelled and remembered.
                                // Any other close still shuts the dialog and lets this window's
                                // close go ahead.
                                exit = args.Cancel = args.CloseReason == CloseReason.ApplicationExitCall;
                                evaluation.Close();
                            };
                        // Hooked only while the dialog is modal, so later closes of this window
                        // are not affected.
                        this.FormClosing += putOff;
                        evaluation.ShowDialog(this);
                        this.FormClosing -= putOff;
                        if (exit)
                        {
                            // The exit that was put off happens here, once the dialog's loop has
                            // ended, and the activation step below is skipped.
                            this.Close();
                            return;
                        }

                        // Repeats the activation step that Load ran, now that the dialog has
                        // closed.
                        this.methodCheckActivation();
                    }));
            }
        }

        /// <summary>
        /// Replaces License with a new one and returns whether the key saved in the registry is
        /// confirmed. With no saved key, it returns false without asking the server.
        /// </summary>
        private bool software_activation()
        {
            this.License = new License();
            return this.License.CheckSavedKey();
        }

        private void methodCheckActivation()
        {
            this.methodSoftwareActivation();
        }

        /// <summary>
        /// Runs on a worker thread. It builds the whole tree under a root node that is not yet in
        /// any view, and only then passes it to the UI thread through Invoke, so controls are
        /// touched on that thread alone.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                TreeNode root = new TreeNode(Path.GetFileName(this.gETT3l8BeM), 7, 7);
                using (PersonalStorage pst = PersonalStorage.FromFile(this.gETT3l8BeM))
                {
                    // An empty path, so each top-level folder gets a path of one name.
                    this.AddFolders(pst.RootFolder, root.Nodes, new string[0]);
                }

                // The storage is already disposed at this point; the tree holds only names and
                // paths, not open folders.
                this.FolderTreeView.Invoke(new MethodInvoker(delegate
                    {
                        this.FolderTreeView.Nodes.Add(root);
                        root.Expand();
                        this.lblProgressStatus.Text = this.k07v976xOu.Count + " folders in " + this.gETT3l8BeM;
                    }));
            }
            catch (Exception ex)
            {
                // Any failure, from opening the file to walking its folders, is reported on the UI
                // thread. The root is added only on success, so no tree is shown.
                this.FolderTreeView.Invoke(new MethodInvoker(delegate { MessageBox.Show("Can't read " + this.gETT3l8BeM + ": " + ex.Message, "OSTtoPSTConverter"); }));
            }
        }

        /// <summary>
        /// Depth-first walk: each subfolder gets an entry whose path is its parent's path plus its
        /// own display name. The entry is listed and added to the tree, and then its own subfolders
        /// follow. For Inbox containing Work, this gives [Inbox] and then [Inbox, Work]. Each
        /// node's Tag points back to its entry, which is how the selection handler finds the
        /// folder.
        /// </summary>
        private void AddFolders(FolderInfo folder, TreeNodeCollection nodes, string[] path)
        {
            foreach (FolderInfo sub in folder.GetSubFolders())
            {
                // Concat builds a new array, so siblings never share or change their parent's
                // path.
                clsFolderList item = new clsFolderList { FolderPath = path.Concat(new[] { sub.DisplayName }).ToArray() };
                item.Node = new TreeNode(sub.DisplayName, 4, 5) { Tag = item };
                this.k07v976xOu.Add(item);
                nodes.Add(item.Node);
                this.AddFolders(sub, item.Node.Nodes, item.FolderPath);
            }
        }

        private void OnOpenPstFileClick(object sender, EventArgs e)
        {
            this.BrowsePSTDialog.Filter = "PST Files (*.pst)|*.pst";
            if (this.BrowsePSTDialog.ShowDialog() == DialogResult.OK)
            {
                // Clears the previous file's tree, lists and preview before the new path is set,
                // because closing also sets the path to null.
                this.OnClosePstFileClick(null, null);
                this.gETT3l8BeM = this.BrowsePSTDialog.FileName;
                // For C:\Mail\Backup.PST this gives "backup".
                this.J7rTzukn6I = Path.GetFileNameWithoutExtension(this.gETT3l8BeM).ToLower();
                // A new worker for each open. No completion handler is attached, so the tree
                // appears when DoWork's Invoke runs.
                BackgroundWorker worker = new BackgroundWorker();
                worker.DoWork += this.backgroundWorker1_DoWork;
                worker.RunWorkerAsync();
            }
        }

        private void OnClosePstFileClick(object sender, EventArgs e)
        {
            this.FolderTreeView.Nodes.Clear();
            this.mailViewListView.ClearObjects();
            foreach (Label label in new[] { this.lblMainMailDate, this.lblMainMailCc, this.lblMainMailAtt, this.lblMainMailSubject, this.label10 })
            {
                label.Text = "-";
            }

            this.ViewMailMessage.DocumentText = "";
            this.AttachmentLst.Items.Clear();
            this.gETT3l8BeM = null;
            this.k07v976xOu = new List<clsFolderList>();
            this.ib0vTvYPai = new List<MapiMessage>();
            this.lblProgressStatus.Text = "Ready...";
        }

        private void OnFolderAfterSelect(object sender, TreeViewEventArgs e)
        {
            clsFolderList folder = e.Node.Tag as clsFolderList;
            // The file's root node has no Tag, so selecting it leaves the grid as it was.
            if (folder == null)
            {
                return;
            }

            // The file is reopened on each selection, and ToList reads all of the folder's
            // messages while it is still open.
            using (PersonalStorage pst = PersonalStorage.FromFile(this.gETT3l8BeM))
            {
                FolderInfo info = folder.Find(pst.RootFolder);
                this.ib0vTvYPai = info.EnumerateMapiMessages().ToList();
                this.tCtvoHZuEt = info.DisplayName;
                this.kC5vpOVMUW = info.ContainerClass;
            }

            // Each header is built from its position i, and the attachment handler indexes
            // ib0vTvYPai by header.no, so the grid and this list have to stay in the same order.
            this.mailViewListView.SetObjects(this.ib0vTvYPai.Select((message, i) => new clsMessageHeader(i)).ToList());
            this.lblProgressStatus.Text = this.ib0vTvYPai.Count + " messages in " + this.tCtvoHZuEt;
        }

        private void OnFolderAfterCheck(object sender, TreeViewEventArgs e)
        {
            // Each child's own AfterCheck passes the check on to its children.
            foreach (TreeNode child in e.Node.Nodes)
            {
                child.Checked = e.Node.Checked;
            }
        }

        /// <summary>
        /// Counts checked nodes at every depth. A checked parent with two checked children gives 3.
        /// </summary>
        private int CheckFolderCount(TreeNodeCollection nodes)
        {
            int count = 0;
            foreach (TreeNode node in nodes)
            {
                count += (node.Checked ? 1 : 0) + this.CheckFolderCount(node.Nodes);
            }

            return count;
        }

        private void OnMailAttachmentDoubleClick(object sender, EventArgs e)
        {
            clsMessageHeader header = this.mailViewListView.SelectedObject as clsMessageHeader;
            if (header == null || this.AttachmentLst.SelectedIndices.Count == 0)
            {
                return;
            }

            // Takes the attachment at the first selected position in AttachmentLst, so that list
            // must show the message's attachments in their own order.
            MapiAttachment attachment = this.ib0vTvYPai[header.no].Attachments[this.AttachmentLst.SelectedIndices[0]];
            // GetFileName keeps only the name part of LongFileName, so the file is written
            // directly into the temp folder.
            string path = Path.Combine(Path.GetTempPath(), Path.GetFileName(attachment.LongFileName));
            attachment.Save(path);
            // Opens the saved file with whatever program is associated with its extension.
            Process.Start(path);
        }

        private void OnSelectItemClick(object sender, EventArgs e)
        {
            // Checks every selected row; the next handler differs only in the value it sets.
            foreach (ListViewItem item in this.mailViewListView.SelectedItems)
            {
                item.Checked = true;
            }
        }

        private void OnUnSelectBoxClick(object sender, EventArgs e)
        {
            foreach (ListViewItem item in this.mailViewListView.SelectedItems)
            {
                item.Checked = false;
            }
        }

        private void OnInvertSelectionClick(object sender, EventArgs e)
        {
            // Flips every row in the grid, not only the selected ones.
            foreach (ListViewItem item in this.mailViewListView.Items)
            {
                item.Checked = !item.Checked;
            }
        }

        private void OnBrowseSaveOutputpathClick(object sender, EventArgs e)
        {
            // The dialog starts at the current output folder; cancelling leaves that folder as it
            // is.
            this.FileOpenDialog.SelectedPath = this.owRvSAEcvy;
            if (this.FileOpenDialog.ShowDialog() == DialogResult.OK)
            {
                this.owRvSAEcvy = this.FileOpenDialog.SelectedPath;
                this.lblProgressStatus.Text = "Output path: " + this.owRvSAEcvy;
            }
        }

        private void MergePST(object sender, EventArgs e)
        {
            OpenFileDialog files = new OpenFileDialog { Filter = "PST Files (*.pst)|*.pst", Multiselect = true };
            if (files.ShowDialog() != DialogResult.OK)
            {
                return;
            }

            // Needs at least two sources, so a single file is refused before the destination is
            // asked for.
            if (files.FileNames.Length < 2)
            {
                MessageBox.Show("Select two or more PST files to merge.", "OSTtoPSTConverter");
                return;
            }

            SaveFileDialog destination = new SaveFileDialog { Filter = "PST Files (*.pst)|*.pst", FileName = "Merged.pst" };
            if (destination.ShowDialog() == DialogResult.OK)
            {
                // The trial flag goes where the export forms pass SoftwareAs; the count Merge
                // returns is the one reported.
                int count = PstExport.Merge(files.FileNames, destination.FileName, this.mWvTr3EdQE);
                MessageBox.Show(count + " messages merged into " + destination.FileName, "OSTtoPSTConverter");
            }
        }

        private void OnAbtFormClick(object sender, EventArgs e)
        {
            // Shows PdName followed by the running assembly's four-part version.
            MessageBox.Show(PdName + "\nVersion " + typeof(Form1).Assembly.GetName().Version, "About OSTtoPSTConverter");
        }
    }
}
