/*
 * Checks how the main window handles an opened mailbox: opening from each button, store naming,
 * unreadable files, listing and showing messages, attachments, cascading folder checks, the mail
 * list's check menu, the output path, and closing. Form state that is not exposed is read by field
 * name through Driver.Get, and CheckFolderCount is called by reflection.
 */
namespace OSTtoPSTConverter.Tests
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using NUnit.Framework;

    [TestFixture]
    public class MailboxTests : MailboxFixture
    {
        private TreeNode Inbox
        {
            get { return this.Folder(0); }
        }

        [Test]
        public void EachOpenButtonLoadsTheFoldersIntoTheTree()
        {
            // Each pair is a button name and the mailbox file it opens; each open replaces the
            // previous tree, so the root count stays 1.
            foreach (string[] open in new[] { new[] { "OpenOSTStoolStripButton", "Box.ost" }, new[] { "OpenOstToolStripButton1", "Other.OST" }, new[] { "OpenMailStoolStripButton", "Archive.pst" } })
            {
                string path = Driver.Mailbox(open[1]);
                CollectionAssert.IsEmpty(Driver.Open(this.form, path, open[0]));
                Assert.AreEqual(1, this.tree.Nodes.Count);
                Assert.AreEqual(open[1], this.tree.Nodes[0].Text);
                CollectionAssert.AreEqual(new[] { "Inbox", "Sent" }, this.tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.AreEqual("Sub", this.Inbox.Nodes[0].Text);
                Assert.AreEqual(4, this.Inbox.ImageIndex);
                // Three entries: Inbox, Inbox/Sub and Sent.
                Assert.AreEqual(3, ((List<clsFolderList>)Driver.Get(this.form, "k07v976xOu")).Count);
                Assert.AreEqual(path, Driver.Get(this.form, "gETT3l8BeM"));
            }

            // After the last open, Archive.pst gives "archive", which is lower case with no
            // extension, as for OST files.
            Assert.AreEqual("archive", Driver.Get(this.form, "J7rTzukn6I"));
        }

        [Test]
        public void AnOstFileGivesItsLowerCaseNameWithoutOstAsTheStoreName()
        {
            Assert.AreEqual("my.mail", Driver.Get(this.form, "J7rTzukn6I"));
        }

        [Test]
        public void AFileThatCannotBeReadGivesAMessage()
        {
            // Places the broken file in the same folder as the generated mailboxes.
            string path = Path.Combine(Path.GetDirectoryName(Driver.Mailbox("x.ost")), "Broken.ost");
            File.WriteAllText(path, "not a mailbox");
            List<string> messages = Driver.Open(this.form, path);
            Assert.AreEqual(1, messages.Count);
            StringAssert.StartsWith("Can't read " + path, messages[0]);
            // The failed open also leaves the tree empty, although My.Mail.OST was open before it.
            Assert.AreEqual(0, this.tree.Nodes.Count);
        }

        [Test]
        public void SelectingAFolderListsItsMessages()
        {
            this.tree.SelectedNode = this.Inbox;
            Assert.AreEqual(3, this.list.Items.Count);
            // Rows keep folder order, so the third row is message 2.
            Assert.AreEqual(2, ((clsMessageHeader)this.list.Items[2].Tag).no);
            Assert.AreEqual("3 messages in Inbox", ((ToolStripStatusLabel)Driver.Get(this.form, "lblProgressStatus")).Text);
            Assert.AreEqual("Inbox", Driver.Get(this.form, "tCtvoHZuEt"));
            Assert.AreEqual("IPF.Note", Driver.Get(this.form, "kC5vpOVMUW"));
        }

        [Test]
        public void SelectingAMessageShowsItInTheMessagePane()
        {
            this.tree.SelectedNode = this.Inbox;
            this.list.Items[1].Selected = true;
            string[] labels = { "lblMainMailDate", "lblMainMailCc", "lblMainMailAtt", "lblMainMailSubject", "label10" };
            string[] texts = labels.Select(l => ((Label)Driver.Get(this.form, l)).Text).ToArray();
            // Index 1 is skipped because its text holds a date, which is checked only for its year
            // on the next line.
            CollectionAssert.AreEqual(new[] { "Ann <ann@example.com>", "two", "Bob", "Cy" }, texts.Where((t, i) => i != 1));
            StringAssert.Contains("2026", texts[1]);
            ListView attachments = (ListView)Driver.Get(this.form, "AttachmentLst");
            CollectionAssert.AreEqual(new[] { "note.txt" }, attachments.Items.Cast<ListViewItem>().Select(i => i.Text));
        }

        [Test]
        public void DoubleClickingAnAttachmentSavesItToTheTempFolderAndOpensIt()
        {
            string saved = Path.Combine(Path.GetTempPath(), "note.txt");
            File.Delete(saved);
            this.tree.SelectedNode = this.Inbox;
            this.list.Items[1].Selected = true;
            ListView attachments = (ListView)Driver.Get(this.form, "AttachmentLst");
            attachments.Items[0].Selected = true;
            // Calls the list's OnDoubleClick directly, as a user's double-click would, so no mouse
            // input is needed.
            Action<EventArgs> doubleClick = (Action<EventArgs>)Delegate.CreateDelegate(typeof(Action<EventArgs>), attachments, "OnDoubleClick");
            string opened = Driver.Opens(() => doubleClick(EventArgs.Empty));
            Assert.AreEqual("hello", File.ReadAllText(saved));
            // Accepts a Win32Exception text when no program on the machine can open the saved
            // file.
            Assert.That(opened, Does.Contain(saved).Or.Contain("Win32Exception"));
        }

        [Test]
        public void CheckingAFolderChecksItsSubfoldersAndTheCountTakesEveryDepth()
        {
            // Checking Inbox also checks Sub, so the count is 2; adding Sent makes 3, and
            // unchecking Inbox unchecks Sub, leaving 1.
            this.Inbox.Checked = true;
            Assert.IsTrue(this.Inbox.Nodes[0].Checked);
            Assert.AreEqual(2, this.CheckFolderCount());
            this.tree.Nodes[0].Nodes[1].Checked = true;
            Assert.AreEqual(3, this.CheckFolderCount());
            this.Inbox.Checked = false;
            Assert.IsFalse(this.Inbox.Nodes[0].Checked);
            Assert.AreEqual(1, this.CheckFolderCount());
        }

        [Test]
        public void TheMailListMenuChecksUnchecksAndInvertsRows()
        {
            this.tree.SelectedNode = this.Inbox;
            // Enabling rows 0 and 1 gives "True True False". Disabling only row 0 gives "False
            // True False". Invert flips every row, not only the selected ones, giving "True False
            // True".
            this.list.Items[0].Selected = this.list.Items[1].Selected = true;
            ((ToolStripItem)Driver.Get(this.form, "EnableSelectedItemsToolStripMenuItem")).PerformClick();
            Assert.AreEqual("True True False", this.Checks());
            this.list.Items[1].Selected = false;
            ((ToolStripItem)Driver.Get(this.form, "DisableSelectedToolStripMenuItem")).PerformClick();
            Assert.AreEqual("False True False", this.Checks());
            ((ToolStripItem)Driver.Get(this.form, "InvertSelectionToolStripMenuItem")).PerformClick();
            Assert.AreEqual("True False True", this.Checks());
        }

        [Test]
        public void BrowseOutputPathSetsTheOutputFolder()
        {
            FolderBrowserDialog dialog = (FolderBrowserDialog)Driver.Get(this.form, "FileOpenDialog");
            // The callback sets the field's folder dialog as if the user chose a folder and
            // pressed OK.
            Driver.Run(Driver.Item(this.form, "SelectSavePathstoolStripButton").PerformClick, d => { dialog.SelectedPath = "/tmp"; d.DialogResult = DialogResult.OK; });
            Assert.AreEqual("/tmp", Driver.Get(this.form, "owRvSAEcvy"));
            Assert.AreEqual("Output path: /tmp", ((ToolStripStatusLabel)Driver.Get(this.form, "lblProgressStatus")).Text);
        }

        [Test]
        public void CloseClearsTheWindowAndForgetsTheFile()
        {
            this.tree.SelectedNode = this.Inbox;
            this.list.Items[1].Selected = true;
            Driver.Item(this.form, "ClosePSToolStripMenuItem").PerformClick();
            Assert.AreEqual(0, this.tree.Nodes.Count);
            Assert.AreEqual(0, this.list.Items.Count);
            Assert.AreEqual(0, ((ListView)Driver.Get(this.form, "AttachmentLst")).Items.Count);
            Assert.AreEqual("-", ((Label)Driver.Get(this.form, "lblMainMailAtt")).Text);
            Assert.IsNull(Driver.Get(this.form, "gETT3l8BeM"));
        }

        private int CheckFolderCount()
        {
            // Passes the root's child folders so the count starts at the top level and descends
            // through every depth.
            return (int)typeof(Form1).GetMethod("CheckFolderCount", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(this.form, new object[] { this.tree.Nodes[0].Nodes });
        }

        private string Checks()
        {
            return string.Join(" ", this.list.Items.Cast<ListViewItem>().Select(i => i.Checked));
        }
    }
}
