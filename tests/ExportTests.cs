/*
 * Drives the program's export features through its UI and checks the files they write: Save As of
 * checked folders, the trial and registered limits, the mail list's context-menu exports, batch
 * conversion of several OST files, and merging of PST files. Each test starts with the mailbox
 * that MailboxFixture opened and an output folder from MakeOutputFolder. Driver.Run clicks a menu
 * item with callbacks that fill the dialogs it opens, and its result is compared with the expected
 * message texts. The written files are then read back with Driver.Subjects or reopened in the
 * form.
 */
namespace OSTtoPSTConverter.Tests
{
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using NUnit.Framework;

    [TestFixture]
    public class ExportTests : MailboxFixture
    {
        /// <summary>
        /// Set before each test; every file a test writes goes here and is read back from here.
        /// </summary>
        private string output;

        /// <summary>
        /// NUnit runs the base fixture's StartAndOpen first, so the form and mailbox already exist
        /// when this runs.
        /// </summary>
        [SetUp]
        public void MakeOutputFolder()
        {
            this.output = Driver.NewFolder();
        }

        private void ShowInbox()
        {
            this.tree.SelectedNode = this.Folder(0);
        }

        [Test]
        public void SaveAsWritesTheCheckedFoldersInTheirHierarchyAndTheProgramOpensIt()
        {
            // Checks Inbox/Sub and Sent but not Inbox itself, so 26 messages are expected: Sub's 1
            // plus 25 of Sent's 30 under the default trial mode.
            this.Folder(0).Nodes[0].Checked = this.Folder(1).Checked = true;
            string[] defaults = null;
            var messages = Driver.Run(Driver.Item(this.form, "SaveAsPSTtoolStripMenuItem").PerformClick, d =>
            {
                defaults = new[] { Driver.Find<TextBox>(d, "folderTextBox").Text, Driver.Find<TextBox>(d, "fileTextBox").Text };
                Driver.Fill("exportButton", "folderTextBox", this.output)(d);
            });
            string written = Path.Combine(this.output, "my.mail.pst");
            // The dialog's defaults are the form's output path and the lower-case store name
            // "my.mail" with a .pst extension.
            CollectionAssert.AreEqual(new[] { Driver.Get(this.form, "owRvSAEcvy"), "my.mail.pst" }, defaults);
            CollectionAssert.AreEqual(new[] { "26 messages exported to " + written }, messages);
            Driver.Open(this.form, written, "OpenMailStoolStripButton");
            // Inbox is written even though it was unchecked, because it is the parent of the
            // checked Sub.
            CollectionAssert.AreEqual(new[] { "Inbox", "Sent" }, this.tree.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
            this.ShowInbox();
            // Inbox holds none of its own three messages, because only its subfolder was checked.
            Assert.AreEqual(0, this.list.Items.Count);
            this.tree.SelectedNode = this.Folder(0).Nodes[0];
            this.list.Items[0].Selected = true;
            Assert.AreEqual("four", ((Label)Driver.Get(this.form, "lblMainMailAtt")).Text);
            this.tree.SelectedNode = this.Folder(1);
            // Sent keeps 25 of its 30 messages, which is the trial limit.
            Assert.AreEqual(25, this.list.Items.Count);
        }

        [Test]
        public void TrialWritesTheFirst25MessagesOfAFolderAndRegisteredAll()
        {
            this.Folder(1).Checked = true;
            foreach (string mode in new[] { "TRIAL", "REGISTERED" })
            {
                Driver.Run(Driver.Item(this.form, "SaveAsPSTtoolStripMenuItem").PerformClick, d =>
                {
                    ((ExportOptions)d).SoftwareAs = mode;
                    Driver.Fill("exportButton", "folderTextBox", this.output, "fileTextBox", mode + ".pst")(d);
                });
            }

            // Subjects joins subject lines with spaces; the trial file must hold sent0 through
            // sent24, in order.
            string[] trial = Driver.Subjects(Path.Combine(this.output, "TRIAL.pst"), "Sent").Split(' ');
            CollectionAssert.AreEqual(Enumerable.Range(0, 25).Select(i => "sent" + i), trial);
            Assert.AreEqual(30, Driver.Subjects(Path.Combine(this.output, "REGISTERED.pst"), "Sent").Split(' ').Length);
        }

        [Test]
        public void SaveAsNeedsACheckedFolderAndADestination()
        {
            // Nothing is checked yet, so the first click gives the no-folders message.
            var messages = Driver.Run(Driver.Item(this.form, "SaveAsPSTtoolStripMenuItem").PerformClick);
            this.Folder(1).Checked = true;
            // A blank destination is refused; the callback closes the dialog itself after the
            // refused click.
            messages.AddRange(Driver.Run(Driver.Item(this.form, "SaveAsPSTtoolStripMenuItem").PerformClick, d => { Driver.Fill("exportButton", "folderTextBox", " ")(d); d.Close(); }));
            CollectionAssert.AreEqual(new[] { "No folders selected to export!", "Please choose the destination folder and file name." }, messages);
        }

        [Test]
        public void ExportSelectedCheckedAndAllItemsWriteThoseMessagesIntoOneFolder()
        {
            this.ShowInbox();
            // Sorts rows by descending message number, so Items[0] is message 2 ("three") and
            // Items[1] is message 1 ("two").
            this.list.ListViewItemSorter = Comparer<ListViewItem>.Create((a, b) => ((clsMessageHeader)b.Tag).no - ((clsMessageHeader)a.Tag).no);
            this.list.Items[0].Selected = this.list.Items[1].Selected = true;
            this.list.Items[1].Checked = true;
            ContextMenuStrip menu = (ContextMenuStrip)Driver.Get(this.form, "MailContextStrip");
            // Selected rows export in list order ("three two"), the checked row alone gives "two",
            // and All gives the folder's order "one two three".
            foreach (string[] export in new[] { new[] { "Export Selected Items", "three two" }, new[] { "Export Checked Items", "two" }, new[] { "Export All Items", "one two three" } })
            {
                string path = Path.Combine(this.output, export[0] + ".pst");
                var messages = Driver.Run(menu.Items.Cast<ToolStripItem>().First(i => i.Text == export[0]).PerformClick, Driver.Fill("exportButton", "pathTextBox", path));
                // The expected count is the number of expected subjects; for example, "three two"
                // gives 2.
                CollectionAssert.AreEqual(new[] { export[1].Split(' ').Length + " messages exported to " + path }, messages);
                Assert.AreEqual(export[1], Driver.Subjects(path, "Inbox"));
            }
        }

        [Test]
        public void ExportWithNoItemsWritesNothing()
        {
            this.ShowInbox();
            string path = Path.Combine(this.output, "none.pst");
            ToolStripItem item = ((ContextMenuStrip)Driver.Get(this.form, "MailContextStrip")).Items.Cast<ToolStripItem>().First(i => i.Text == "Export Checked Items");
            var messages = Driver.Run(item.PerformClick, d => { Driver.Fill("exportButton", "pathTextBox", path)(d); d.Close(); });
            CollectionAssert.AreEqual(new[] { "No items to export." }, messages);
            // An export with no items must not create the target file.
            Assert.IsFalse(File.Exists(path));
        }

        [Test]
        public void SnapConvertWritesEachOstAsAPst()
        {
            string other = Driver.Mailbox("Other.ost");
            var messages = Driver.Run(
                Driver.Item(this.form, "RapidConvertToolStripButton").PerformClick,
                d => { Driver.Click("addButton")(d); Driver.Fill("convertButton", "folderTextBox", this.output)(d); },
                Driver.Pick("\"" + this.source + "\" \"" + other + "\""));
            // The evaluation notice comes first and the conversion still runs. 35 is 29 from
            // My.Mail.OST (3 + 1 + 25 of Sent under the trial limit) plus 6 from the default
            // Other.ost.
            CollectionAssert.AreEqual(new[] { "This facility is not available in evaluation version", "2 files converted, 35 messages, into " + this.output }, messages);
            // Batch output keeps the source file's case in its name, unlike Save As, which writes
            // "my.mail.pst".
            Assert.AreEqual("four", Driver.Subjects(Path.Combine(this.output, "My.Mail.pst"), "Inbox/Sub"));
            Assert.AreEqual("sent0 sent1", Driver.Subjects(Path.Combine(this.output, "Other.pst"), "Sent"));
        }

        [Test]
        public void SnapConvertWithNoFilesGivesAMessage()
        {
            var messages = Driver.Run(Driver.Item(this.form, "RapidConvertToolStripButton").PerformClick, d => { Driver.Click("convertButton")(d); d.Close(); });
            // Index 1, because the evaluation notice is always message 0.
            Assert.AreEqual("Please add the OST files and choose the destination folder.", messages[1]);
        }

        [Test]
        public void MergeWritesTwoPstFilesIntoOneWithSameFoldersMerged()
        {
            string first = Driver.Mailbox("First.pst"), second = Driver.Mailbox("Second.pst"), merged = Path.Combine(this.output, "All.pst");
            var messages = Driver.Run(Driver.Item(this.form, "MergePSTFilestoolStripButton").PerformClick, Driver.Pick("\"" + first + "\" \"" + second + "\""), Driver.Pick(merged));
            // Each default mailbox holds 6 messages, so 12 in total. Folders with the same name
            // are merged, so Inbox lists each set in turn.
            CollectionAssert.AreEqual(new[] { "12 messages merged into " + merged }, messages);
            Assert.AreEqual("one two three one two three", Driver.Subjects(merged, "Inbox"));
            Assert.AreEqual("four four", Driver.Subjects(merged, "Inbox/Sub"));
            // A single picked file is refused.
            messages = Driver.Run(Driver.Item(this.form, "MergePSTFilestoolStripButton").PerformClick, Driver.Pick(first));
            CollectionAssert.AreEqual(new[] { "Select two or more PST files to merge." }, messages);
        }
    }
}
