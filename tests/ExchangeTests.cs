namespace OSTtoPSTConverter.Tests
{
    using System;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;
    using NUnit.Framework;

    [TestFixture]
    public class ExchangeTests : MailboxFixture
    {
        private const string Trial = "This facility is not available in evaluation version";
        private readonly string user = Guid.NewGuid().ToString("N") + "@example.com";

        [TearDown]
        public void DeleteMailboxes()
        {
            // Mailbox("") is LocalApplicationData/Aspose.Email.EWS/<user>.pst, so two
            // GetDirectoryName calls reach LocalApplicationData itself, and the search covers all
            // of its subfolders.
            foreach (string file in Directory.GetFiles(Path.GetDirectoryName(Path.GetDirectoryName(this.Mailbox(""))), this.user + ".pst", SearchOption.AllDirectories))
            {
                File.Delete(file);
            }
        }

        private string Mailbox(string folder)
        {
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Aspose.Email.EWS", folder, this.user + ".pst");
        }

        private System.Collections.Generic.List<string> Export(string item, Action<Form> step)
        {
            ToolStripMenuItem file = (ToolStripMenuItem)Driver.Get(this.form, "FileToolStripDD");
            // The menu item's click is the start action: Driver hands the dialog it opens to step,
            // closes each message box and collects its text.
            return Driver.Run(file.DropDownItems.Cast<ToolStripItem>().First(i => i.Text == item).PerformClick, step);
        }

        [Test]
        public void Office365GetsTheCheckedFoldersAndTheProgramOpensItsMailbox()
        {
            // One checked folder exports together with its subfolders, so the expected count of 4
            // covers the folder and its Sub.
            this.tree.Nodes[0].Nodes[0].Checked = true;
            TextBox server = null;
            var messages = this.Export("Export to Office 365", d =>
            {
                server = Driver.Find<TextBox>(d, "serverTextBox");
                Driver.Fill("exportButton", "userTextBox", this.user, "passwordTextBox", "secret")(d);
            });
            Assert.IsTrue(server.ReadOnly);
            CollectionAssert.AreEqual(new[] { Trial, "4 messages exported to " + this.user + " at https://outlook.office365.com/EWS/Exchange.asmx" }, messages);
            string mailbox = this.Mailbox("https___outlook.office365.com_EWS_Exchange.asmx");
            Driver.Open(this.form, mailbox, "OpenMailStoolStripButton");
            Assert.AreEqual("Inbox", this.tree.Nodes[0].Nodes[0].Text);
            Assert.AreEqual("Sub", this.tree.Nodes[0].Nodes[0].Nodes[0].Text);
            Assert.AreEqual("one two three", Driver.Subjects(mailbox, "Inbox"));
        }

        [Test]
        public void LiveExchangeNeedsEveryFieldAndKeepsTheFolderHierarchy()
        {
            this.tree.Nodes[0].Nodes[0].Nodes[0].Checked = true;
            string address = "https://mail.example.test/EWS/Exchange.asmx", mailbox = this.Mailbox("https___mail.example.test_EWS_Exchange.asmx");
            // Without a server address the dialog refuses and stays open, so the step closes it;
            // no mailbox file results.
            var messages = this.Export("Export to Live Exchange", d => { Driver.Fill("exportButton", "userTextBox", this.user, "passwordTextBox", "secret")(d); d.Close(); });
            CollectionAssert.AreEqual(new[] { Trial, "Please fill in the user name, password and server address." }, messages);
            Assert.IsFalse(File.Exists(mailbox));
            // The second export merges into the same mailbox: Inbox and Sub are found rather than
            // added again, so Sub holds "four" twice, while the unchecked Inbox gets no messages.
            for (int i = 0; i < 2; i++)
            {
                this.Export("Export to Live Exchange", Driver.Fill("exportButton", "userTextBox", this.user, "passwordTextBox", "secret", "serverTextBox", address));
            }

            Assert.AreEqual("", Driver.Subjects(mailbox, "Inbox"));
            Assert.AreEqual("four four", Driver.Subjects(mailbox, "Inbox/Sub"));
            using (var pst = Aspose.Email.Storage.Pst.PersonalStorage.FromFile(mailbox))
            {
                Assert.AreEqual(1, pst.RootFolder.GetSubFolders().Count);
                Assert.AreEqual(1, pst.RootFolder.GetSubFolder("Inbox").GetSubFolders().Count);
            }
        }
    }
}
