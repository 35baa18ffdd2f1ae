/*
 * Base for the UI fixtures. Each test gets a new Form1 from Driver.Start with My.Mail.OST opened,
 * and the form is disposed after the test. Folder reaches a top-level folder under the root node
 * by its position.
 */
namespace OSTtoPSTConverter.Tests
{
    using System.Windows.Forms;
    using NUnit.Framework;
    using Paravit;

    /// <summary>The program started past the evaluation dialog, with My.Mail.OST open: Inbox (3), Inbox/Sub (1), Sent (30).</summary>
    [Apartment(System.Threading.ApartmentState.STA)]
    public abstract class MailboxFixture
    {
        protected Form1 form;
        protected TreeView tree;
        protected ObjectListView list;
        protected string source;

        [SetUp]
        public void StartAndOpen()
        {
            this.form = Driver.Start();
            this.tree = (TreeView)Driver.Get(this.form, "FolderTreeView");
            this.list = (ObjectListView)Driver.Get(this.form, "mailViewListView");
            this.source = Driver.Mailbox("My.Mail.OST", 30);
            // Open returns the message texts shown; an empty result means the file loaded without
            // error.
            CollectionAssert.IsEmpty(Driver.Open(this.form, this.source));
        }

        [TearDown]
        public void CloseForm()
        {
            this.form.Dispose();
        }

        protected TreeNode Folder(int index)
        {
            return this.tree.Nodes[0].Nodes[index];
        }
    }
}
