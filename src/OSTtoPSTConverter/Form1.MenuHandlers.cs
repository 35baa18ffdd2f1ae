/*
 * Handles the main form's menus, buttons and mail list for opening an OST file, previewing
 * messages and launching the export dialogs. Opening a file stores its path in gETT3l8BeM and a
 * lowercased name without extension in J7rTzukn6I. It also clears the folder tree and mail list
 * and starts a background worker after resetting k07v976xOu to a new list. Message export handlers
 * collect positions into ib0vTvYPai, while folder export handlers require at least one counted
 * folder under the tree root. Both kinds then open a modal dialog that receives these shared
 * fields. mWvTr3EdQE holds "REGISTERED" or "TRIAL", set by methodSoftwareActivation, and is passed
 * to every dialog as SoftwareAs.
 */
namespace OSTtoPSTConverter
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Windows.Forms;
    using Aspose.Email.Mapi;

    public partial class Form1 : Form
    {
        /// <summary>
        /// Runs once, before Form1 is first used, and fills the static product name and purchase
        /// address that the rest of the class reads.
        /// </summary>
        static Form1()
        {
            PdName = "Product Name";
            pd_buyurl = "https://www.vendor-site.example/buynow/";
        }

        /// <summary>
        /// Looks up the message by the header's no value as a position in ib0vTvYPai, so no must
        /// stay in step with that list. When nothing is selected the method returns and the
        /// previous preview stays on screen.
        /// </summary>
        private void OnMailSelectedIndexChanged(object sender, EventArgs e)
        {
            clsMessageHeader header = this.mailViewListView.SelectedObject as clsMessageHeader;
            if (header == null)
            {
                return;
            }

            MapiMessage message = this.ib0vTvYPai[header.no];
            this.lblMainMailDate.Text = message.SenderName + " <" + message.SenderEmailAddress + ">";
            this.lblMainMailCc.Text = message.DeliveryTime.ToString();
            this.lblMainMailAtt.Text = message.Subject;
            this.lblMainMailSubject.Text = message.DisplayTo;
            this.label10.Text = message.DisplayCc;
            // A plain-text body is HTML-encoded and wrapped in pre so that markup characters show
            // literally and line breaks are kept. For example "a<b" becomes "<pre>a&lt;b</pre>".
            // An HTML body is shown as it is.
            this.ViewMailMessage.DocumentText = string.IsNullOrEmpty(message.BodyHtml) ? "<pre>" + System.Net.WebUtility.HtmlEncode(message.Body) + "</pre>" : message.BodyHtml;
            // The list is cleared first so that attachment names from the previously shown message
            // do not remain.
            this.AttachmentLst.Items.Clear();
            foreach (MapiAttachment attachment in message.Attachments)
            {
                this.AttachmentLst.Items.Add(attachment.LongFileName);
            }
        }

        /// <summary>
        /// Exports the highlighted rows. The handler stops early only when the list has no rows at
        /// all.
        /// </summary>
        private void AddRecoveredMailsMnu_Click(object sender, EventArgs e)
        {
            if (this.mailViewListView.Items.Count == 0)
            {
                return;
            }

            List<int> exportItemIndex = new List<int>();
            // The list is still passed on and the dialog still opens when nothing is selected.
            IList indexs = this.mailViewListView.SelectedObjects;
            int i;
            foreach (clsMessageHeader index in indexs)
            {
                // The header's own "no" value is used as the index, not its row position in the
                // view, which sorting changes.
                i = int.Parse(index.no.ToString());
                exportItemIndex.Add(i);
            }

            // The dialog gets the same shared state as the other message exports, and the chosen
            // positions travel in ExportItemIndex. ShowDialog blocks until the dialog closes.
            RightExportItems RightExportItemOptionsFrm = new RightExportItems
                                                             {
                                                                 Owner = this,
                                                                 tempPath = this.owRvSAEcvy,
                                                                 SelectedFolder = this.tCtvoHZuEt,
                                                                 SoftwareAs = this.mWvTr3EdQE,
                                                                 SourceOSTPath = this.gETT3l8BeM,
                                                                 folderClass = this.kC5vpOVMUW,
                                                                 tempMessageList = this.ib0vTvYPai,
                                                                 ExportItemIndex = exportItemIndex,
                                                                 DestinationStoreName = this.J7rTzukn6I,
                                                                 StartPosition = FormStartPosition.CenterScreen
                                                             };
            RightExportItemOptionsFrm.FormClosed += delegate
                {
                };
            RightExportItemOptionsFrm.ShowDialog();
        }

        /// <summary>
        /// Works like the handler above but takes the rows whose check boxes are ticked rather than
        /// the highlighted ones. If no box is ticked, an empty list is passed and the dialog still
        /// opens.
        /// </summary>
        private void AddattachmentmailsMnu_Click(object sender, EventArgs e)
        {
            if (this.mailViewListView.Items.Count == 0)
            {
                return;
            }

            List<int> exportItemIndex = new List<int>();
            IList list = this.mailViewListView.CheckedObjects;
            int i;
            foreach (clsMessageHeader index in list)
            {
                // As with the selection export, the header's no value is used, not the row's
                // position in the view.
                i = int.Parse(index.no.ToString());
                exportItemIndex.Add(i);
            }

            RightExportItems RightExportItemOptionsFrm = new RightExportItems
                                                             {
                                                                 Owner = this,
                                                                 tempPath = this.owRvSAEcvy,
                                                                 SelectedFolder = this.tCtvoHZuEt,
                                                                 SoftwareAs = this.mWvTr3EdQE,
                                                                 SourceOSTPath = this.gETT3l8BeM,
                                                                 folderClass = this.kC5vpOVMUW,
                                                                 tempMessageList = this.ib0vTvYPai,
                                                                 ExportItemIndex = exportItemIndex,
                                                                 DestinationStoreName = this.J7rTzukn6I,
                                                                 StartPosition = FormStartPosition.CenterScreen
                                                             };
            RightExportItemOptionsFrm.FormClosed += delegate
                {
                };
            RightExportItemOptionsFrm.ShowDialog();
        }

        /// <summary>
        /// Exports every loaded message by passing the positions 0 to n-1 of ib0vTvYPai. For
        /// example, three messages give [0, 1, 2]. The guard checks the visible list, not
        /// ib0vTvYPai itself.
        /// </summary>
        private void AllItemExportmenu_Click(object sender, EventArgs e)
        {
            if (this.mailViewListView.Items.Count == 0)
            {
                return;
            }

            List<int> exportItemIndex = new List<int>();

            int count = 0;
            // The loop variable is not read; the loop only counts the entries in ib0vTvYPai.
            foreach (MapiMessage message in this.ib0vTvYPai)
            {
                exportItemIndex.Add(count);
                count++;
            }

            RightExportItems RightExportItemOptionsFrm = new RightExportItems
                                                             {
                                                                 Owner = this,
                                                                 tempPath = this.owRvSAEcvy,
                                                                 folderClass = this.kC5vpOVMUW,
                                                                 SoftwareAs = this.mWvTr3EdQE,
                                                                 SourceOSTPath = this.gETT3l8BeM,
                                                                 tempMessageList = this.ib0vTvYPai,
                                                                 ExportItemIndex = exportItemIndex,
                                                                 SelectedFolder = this.tCtvoHZuEt,
                                                                 DestinationStoreName = this.J7rTzukn6I,
                                                                 StartPosition = FormStartPosition.CenterScreen
                                                             };
            RightExportItemOptionsFrm.FormClosed +=
                delegate(object i, FormClosedEventArgs o)
                    {
                    };
            RightExportItemOptionsFrm.ShowDialog();
        }

        /// <summary>
        /// Opens an OST file chosen by the user and resets the view for it. Cancelling the file
        /// dialog leaves every field and control unchanged.
        /// </summary>
        private void newPSTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog d = new OpenFileDialog();
            d.Filter = "OST Files (*.ost)|*.ost";
            d.RestoreDirectory = false;
            d.ShowHelp = true;
            if (d.ShowDialog() == DialogResult.OK)
            {
                // The full path is kept for the export dialogs. SafeFileName gives only the name
                // part, which becomes the destination store name.
                this.gETT3l8BeM = d.FileName;
                string dest = d.SafeFileName;
                // "User.Mail.OST" becomes "user.mail".
                dest = dest.ToLower();
                // Only the extension goes; an ".ost" elsewhere in the name stays.
                dest = System.IO.Path.GetFileNameWithoutExtension(dest);

                // This lowercased, extension-free name is passed to each export dialog as
                // DestinationStoreName.
                this.J7rTzukn6I = dest;

                // Invoke runs the delegate on the thread that owns the control. Called from this
                // UI-thread handler, it runs before the next line.
                this.FolderTreeView.Invoke(
                    new MethodInvoker(
                        delegate { this.FolderTreeView.Nodes.Clear(); }));

                this.FolderTreeView.Invoke(
                    new MethodInvoker(
                        delegate { this.FolderTreeView.Enabled = true; }));

                // The mail list is emptied so that rows from an earlier file cannot be selected
                // while the new one loads.
                this.mailViewListView.Invoke(
                    new MethodInvoker(
                        delegate { this.mailViewListView.ClearObjects(); }));

                try
                {
                    try
                    {
                        // The folder list is replaced before the worker starts, so folders from an
                        // earlier file are not kept. RunWorkerAsync returns at once, so the status
                        // text below is set before the worker has finished.
                        this.k07v976xOu = new List<clsFolderList>();
                        BackgroundWorker backgroundWorker1 = new BackgroundWorker();
                        backgroundWorker1.DoWork += this.backgroundWorker1_DoWork;
                        backgroundWorker1.RunWorkerAsync();
                    }
                    catch
                    {
                    }

                    this.lblProgressStatus.Text = "Ready...";
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }

        /// <summary>
        /// Exports folders to PST. This needs a root node in the tree and a nonzero
        /// CheckFolderCount over the root's direct children; otherwise it stops, with a message
        /// when no folders are counted.
        /// </summary>
        private void ExportPSTMnu_Click(object sender, EventArgs e)
        {
            if (this.FolderTreeView.Nodes.Count == 0)
            {
                return;
            }

            if (this.CheckFolderCount(this.FolderTreeView.Nodes[0].Nodes) == 0)
            {
                MessageBox.Show("No folders selected to export!", "OSTtoPSTConverter");
                return;
            }

            // The dialog receives the tree itself, so the folder choices made in it are read from
            // the live control.
            ExportOptions ExportOptionsFrm = new ExportOptions
                                                 {
                                                     Owner = this,
                                                     tempPath = this.owRvSAEcvy,
                                                     treeView = this.FolderTreeView,
                                                     SoftwareAs = this.mWvTr3EdQE,
                                                     SourceOSTPath = this.gETT3l8BeM,
                                                     FolderList = this.k07v976xOu,
                                                     DestinationStoreName = this.J7rTzukn6I,
                                                     StartPosition = FormStartPosition.CenterScreen
                                                 };
            ExportOptionsFrm.FormClosed +=
                delegate(object i, FormClosedEventArgs o)
                    {
                    };
            ExportOptionsFrm.ShowDialog();
        }

        /// <summary>
        /// Opens the activation dialog. The main form stays disabled while the dialog is open.
        /// </summary>
        private void FBMnu_Click(object sender, EventArgs e)
        {
            ActivationForm abForm = null;
            if (abForm == null)
            {
                this.Enabled = false;
                abForm = new ActivationForm
                             {
                                 Owner = this,
                                 lc = this.License,
                                 StartPosition = FormStartPosition.CenterScreen
                             };
                // The closed handler enables the form again, whether or not activation succeeded.
                abForm.FormClosed += delegate(object i, FormClosedEventArgs arg) { abForm = null; this.Enabled = true; };
                abForm.ShowDialog();
            }

            // Runs after the modal dialog returns, whatever the user did in it.
            this.methodCheckActivation();
        }

        private void HelpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("https://support.vendor-site.example/");
        }

        private void ExitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Reuses the open-file handler with null arguments, which works because that handler reads
        /// neither sender nor e.
        /// </summary>
        private void existingPSTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.newPSTToolStripMenuItem_Click(null, null);
        }

        /// <summary>
        /// Routes to the PST export handler, with the same folder checks.
        /// </summary>
        private void NewPstMnu_Click(object sender, EventArgs e)
        {
            this.ExportPSTMnu_Click(null, null);
        }

        private void OPenCloseMnu_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Routes to the activation handler, so the form is disabled and re-enabled in the same
        /// way.
        /// </summary>
        private void activationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.FBMnu_Click(null, null);
        }

        private void HelpButton_Click(object sender, EventArgs e)
        {
            Process.Start("https://support.vendor-site.example/");
        }

        private void osttopstconvertertutorialToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("https://www.vendor-site.example/tutorial/ost-to-pst-converter/index.html");
        }

        /// <summary>
        /// Opens batch conversion. On the "Free Evaluation" plan the notice is shown and the dialog
        /// still opens, with SoftwareAs forced to "TRIAL". With no license object, or any other
        /// plan, it gets the current mWvTr3EdQE.
        /// </summary>
        private void BatchconvertToolStripMenuItem_Click(object sender, EventArgs e)
        {
            BatchExport ExportOptionsFrm = new BatchExport();
            ExportOptionsFrm.Owner = this;
            if (this.License != null)
            {
                if (this.License.Plan == "Free Evaluation")
                {
                    MessageBox.Show("This facility is not available in evaluation version", "OSTtoPSTConverter");
                    ExportOptionsFrm.SoftwareAs = "TRIAL";
                }
                else
                {
                    ExportOptionsFrm.SoftwareAs = this.mWvTr3EdQE;
                }
            }
            else
            {
                ExportOptionsFrm.SoftwareAs = this.mWvTr3EdQE;
            }

            ExportOptionsFrm.StartPosition = FormStartPosition.CenterScreen;

            ExportOptionsFrm.FormClosed +=
                delegate(object i, FormClosedEventArgs o)
                    {
                    };
            ExportOptionsFrm.ShowDialog();
        }

        /// <summary>
        /// Same folder checks and SoftwareAs rule as the other exports. The target is selected by
        /// setting OFFICE365_LIVEEXCHANGE to "OFFICE365".
        /// </summary>
        private void Office365ImportmailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.FolderTreeView.Nodes.Count == 0)
            {
                return;
            }

            if (this.CheckFolderCount(this.FolderTreeView.Nodes[0].Nodes) == 0)
            {
                MessageBox.Show("No folders selected to export!", "OSTtoPSTConverter");
                return;
            }

            ExportToOffice365 ExportOptionsFrm = new ExportToOffice365();
            ExportOptionsFrm.Owner = this;
            if (this.License != null)
            {
                if (this.License.Plan == "Free Evaluation")
                {
                    MessageBox.Show("This facility is not available in evaluation version", "OSTtoPSTConverter");
                    ExportOptionsFrm.SoftwareAs = "TRIAL";
                }
                else
                {
                    ExportOptionsFrm.SoftwareAs = this.mWvTr3EdQE;
                }
            }
            else
            {
                ExportOptionsFrm.SoftwareAs = this.mWvTr3EdQE;
            }

            ExportOptionsFrm.tempPath = this.owRvSAEcvy;
            ExportOptionsFrm.treeView = this.FolderTreeView;
            ExportOptionsFrm.SourceOSTPath = this.gETT3l8BeM;
            ExportOptionsFrm.FolderList = this.k07v976xOu;
            // This value is the only setting that differs from the live Exchange handler below.
            ExportOptionsFrm.OFFICE365_LIVEEXCHANGE = "OFFICE365";
            ExportOptionsFrm.StartPosition = FormStartPosition.CenterScreen;

            ExportOptionsFrm.FormClosed +=
                delegate(object i, FormClosedEventArgs o)
                    {
                    };
            ExportOptionsFrm.ShowDialog();
        }

        /// <summary>
        /// Identical to the Office 365 handler except that OFFICE365_LIVEEXCHANGE is set to
        /// "LIVEEXCHANGE".
        /// </summary>
        private void LiveExImprotmailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (this.FolderTreeView.Nodes.Count == 0)
            {
                return;
            }

            if (this.CheckFolderCount(this.FolderTreeView.Nodes[0].Nodes) == 0)
            {
                MessageBox.Show("No folders selected to export!", "OSTtoPSTConverter");
                return;
            }

            ExportToOffice365 ExportOptionsFrm = new ExportToOffice365();
            ExportOptionsFrm.Owner = this;
            if (this.License != null)
            {
                if (this.License.Plan == "Free Evaluation")
                {
                    MessageBox.Show("This facility is not available in evaluation version", "OSTtoPSTConverter");
                    ExportOptionsFrm.SoftwareAs = "TRIAL";
                }
                else
                {
                    ExportOptionsFrm.SoftwareAs = this.mWvTr3EdQE;
                }
            }
            else
            {
                ExportOptionsFrm.SoftwareAs = this.mWvTr3EdQE;
            }

            ExportOptionsFrm.tempPath = this.owRvSAEcvy;
            ExportOptionsFrm.treeView = this.FolderTreeView;
            ExportOptionsFrm.SourceOSTPath = this.gETT3l8BeM;
            ExportOptionsFrm.FolderList = this.k07v976xOu;
            ExportOptionsFrm.OFFICE365_LIVEEXCHANGE = "LIVEEXCHANGE";
            ExportOptionsFrm.StartPosition = FormStartPosition.CenterScreen;

            ExportOptionsFrm.FormClosed +=
                delegate(object i, FormClosedEventArgs o)
                    {
                    };
            ExportOptionsFrm.ShowDialog();
        }

        /// <summary>
        /// Attaches FoldersImageList to the folder tree so its nodes can show the list's images.
        /// </summary>
        private void methodEnableNow()
        {
            this.FolderTreeView.ImageList = this.FoldersImageList;
        }

        /// <summary>
        /// Sets mWvTr3EdQE and the window title from the result of software_activation. Because
        /// every export dialog receives mWvTr3EdQE as SoftwareAs, this must run before those
        /// dialogs open for them to see the current state.
        /// </summary>
        private void methodSoftwareActivation()
        {
            if (this.software_activation())
            {
                try
                {
                    this.mWvTr3EdQE = "REGISTERED";
                    this.Text = "OSTtoPSTConverter - Registered";
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            else
            {
                try
                {
                    this.mWvTr3EdQE = "TRIAL";
                    this.Text = "OSTtoPSTConverter - Trial";
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
        }
    }
}
