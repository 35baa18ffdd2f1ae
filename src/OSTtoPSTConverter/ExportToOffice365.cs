/*
 * Copies the checked folders' messages from SourceOSTPath into a mailbox reached through Exchange
 * Web Services. On Load, OFFICE365_LIVEEXCHANGE decides the setup: "OFFICE365" fills in the Office
 * 365 endpoint and locks it, and any other value leaves the server box empty for the user. On
 * Export, each checked entry's path is walked down from the mailbox root, and any missing folder
 * is created. Every message that PstExport.Allowed yields for SoftwareAs is then appended there
 * and counted.
 */
namespace OSTtoPSTConverter
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.Linq;
	using System.Windows.Forms;
	using Aspose.Email.Clients.Exchange;
	using Aspose.Email.Clients.Exchange.WebService;
	using Aspose.Email.Mapi;
	using Aspose.Email.Storage.Pst;

	/// <summary>Writes the checked folders, in their hierarchy, with their messages into an Office 365 or Exchange mailbox.</summary>
	public class ExportToOffice365 : Form
	{
		private const string Office365Address = "https://outlook.office365.com/EWS/Exchange.asmx";

		private Label userLabel;
		private TextBox userTextBox;
		private Label passwordLabel;
		private TextBox passwordTextBox;
		private Label serverLabel;
		private TextBox serverTextBox;
		private Button exportButton;

		public string SoftwareAs;
		public string tempPath;
		public TreeView treeView;
		public string SourceOSTPath;
		public List<clsFolderList> FolderList;

		// "OFFICE365" or "LIVEEXCHANGE".
		public string OFFICE365_LIVEEXCHANGE;

		public ExportToOffice365()
		{
			this.InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.userLabel = new Label();
			this.userTextBox = new TextBox();
			this.passwordLabel = new Label();
			this.passwordTextBox = new TextBox();
			this.serverLabel = new Label();
			this.serverTextBox = new TextBox();
			this.exportButton = new Button();
			base.SuspendLayout();
			this.userLabel.AutoSize = true;
			this.userLabel.Location = new Point(12, 15);
			this.userLabel.Text = "User name:";
			this.userTextBox.Location = new Point(110, 12);
			this.userTextBox.Name = "userTextBox";
			this.userTextBox.Size = new Size(350, 20);
			this.passwordLabel.AutoSize = true;
			this.passwordLabel.Location = new Point(12, 44);
			this.passwordLabel.Text = "Password:";
			this.passwordTextBox.Location = new Point(110, 41);
			this.passwordTextBox.Name = "passwordTextBox";
			this.passwordTextBox.Size = new Size(350, 20);
			this.passwordTextBox.UseSystemPasswordChar = true;
			this.serverLabel.AutoSize = true;
			this.serverLabel.Location = new Point(12, 73);
			this.serverLabel.Text = "Server address:";
			this.serverTextBox.Location = new Point(110, 70);
			this.serverTextBox.Name = "serverTextBox";
			this.serverTextBox.Size = new Size(350, 20);
			this.exportButton.Location = new Point(385, 102);
			this.exportButton.Name = "exportButton";
			this.exportButton.Size = new Size(75, 25);
			this.exportButton.Text = "Export";
			this.exportButton.Click += new EventHandler(this.ExportButton_Click);
			base.ClientSize = new Size(473, 139);
			base.Controls.AddRange(new Control[] { this.userLabel, this.userTextBox, this.passwordLabel, this.passwordTextBox, this.serverLabel, this.serverTextBox, this.exportButton });
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Load += new EventHandler(this.ExportToOffice365_Load);
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		private void ExportToOffice365_Load(object sender, EventArgs e)
		{
			// Only the exact text "OFFICE365" counts; null or any other value takes the Live
			// Exchange branch.
			bool office365 = this.OFFICE365_LIVEEXCHANGE == "OFFICE365";
			this.Text = office365 ? "Export to Office 365" : "Export to Live Exchange";
			this.serverTextBox.Text = office365 ? Office365Address : "";
			this.serverTextBox.ReadOnly = office365;
		}

		private void ExportButton_Click(object sender, EventArgs e)
		{
			// The password is tested untrimmed, so leading or trailing spaces stay part of it;
			// only a wholly empty one is refused.
			if (this.userTextBox.Text.Trim() == "" || this.passwordTextBox.Text == "" || this.serverTextBox.Text.Trim() == "")
			{
				MessageBox.Show("Please fill in the user name, password and server address.", "OSTtoPSTConverter");
				return;
			}

			int count = 0;
			using (PersonalStorage source = PersonalStorage.FromFile(this.SourceOSTPath))
			using (IEWSClient client = EWSClient.GetEWSClient(this.serverTextBox.Text.Trim(), this.userTextBox.Text.Trim(), this.passwordTextBox.Text))
			{
				foreach (clsFolderList folder in this.FolderList.Where(f => f.Node.Checked))
				{
					// The folder's place in the mailbox: each name along its path, made where missing.
					string uri = client.MailboxInfo.RootUri;
					foreach (string name in folder.FolderPath)
					{
						ExchangeFolderInfo info;
						// Each step moves uri one level down. For the path [Inbox, Work], the root
						// leads to Inbox, found or made, and Inbox leads to Work, so the appends
						// go into Work.
						uri = (client.FolderExists(uri, name, out info) ? info : client.CreateFolder(uri, name)).Uri;
					}

					foreach (MapiMessage message in PstExport.Allowed(folder.Find(source.RootFolder).EnumerateMapiMessages(), this.SoftwareAs))
					{
						client.AppendMessage(uri, message);
						count++;
					}
				}
			}

			MessageBox.Show(count + " messages exported to " + this.userTextBox.Text.Trim() + " at " + this.serverTextBox.Text.Trim(), "OSTtoPSTConverter");
			base.Close();
		}
	}
}
