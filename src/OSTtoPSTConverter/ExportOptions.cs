/*
 * Exports the folders ticked in the main window's tree from SourceOSTPath into a new Unicode PST.
 * The caller fills tempPath and DestinationStoreName, which the Load handler copies into the text
 * boxes, and FolderList, whose entries carry a tree node and a folder path. On Export, each
 * checked entry's folder is found in the source, PstExport.Place supplies the target under the new
 * root, and PstExport.Copy copies the messages there. The counts it returns are summed for the
 * closing message.
 */
namespace OSTtoPSTConverter
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.IO;
	using System.Linq;
	using System.Windows.Forms;
	using Aspose.Email.Storage.Pst;

	/// <summary>File > Save As: writes the checked folders, in their hierarchy, with their messages into a new .pst.</summary>
	public class ExportOptions : Form
	{
		private Label folderLabel;
		private TextBox folderTextBox;
		private Button browseButton;
		private Label fileLabel;
		private TextBox fileTextBox;
		private Button exportButton;

		public string tempPath;
		public TreeView treeView;
		public string SoftwareAs;
		public string SourceOSTPath;
		public List<clsFolderList> FolderList;
		public string DestinationStoreName;

		public ExportOptions()
		{
			this.InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.folderLabel = new Label();
			this.folderTextBox = new TextBox();
			this.browseButton = new Button();
			this.fileLabel = new Label();
			this.fileTextBox = new TextBox();
			this.exportButton = new Button();
			base.SuspendLayout();
			this.folderLabel.AutoSize = true;
			this.folderLabel.Location = new Point(12, 15);
			this.folderLabel.Text = "Destination folder:";
			this.folderTextBox.Location = new Point(120, 12);
			this.folderTextBox.Name = "folderTextBox";
			this.folderTextBox.Size = new Size(260, 20);
			this.browseButton.Location = new Point(386, 10);
			this.browseButton.Size = new Size(75, 23);
			this.browseButton.Text = "Browse...";
			this.browseButton.Click += new EventHandler(this.BrowseButton_Click);
			this.fileLabel.AutoSize = true;
			this.fileLabel.Location = new Point(12, 44);
			this.fileLabel.Text = "File name:";
			this.fileTextBox.Location = new Point(120, 41);
			this.fileTextBox.Name = "fileTextBox";
			this.fileTextBox.Size = new Size(260, 20);
			this.exportButton.Location = new Point(386, 72);
			this.exportButton.Name = "exportButton";
			this.exportButton.Size = new Size(75, 25);
			this.exportButton.Text = "Export";
			this.exportButton.Click += new EventHandler(this.ExportButton_Click);
			base.ClientSize = new Size(473, 109);
			base.Controls.AddRange(new Control[] { this.folderLabel, this.folderTextBox, this.browseButton, this.fileLabel, this.fileTextBox, this.exportButton });
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			this.Text = "Save As PST";
			base.Load += new EventHandler(this.ExportOptions_Load);
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		private void ExportOptions_Load(object sender, EventArgs e)
		{
			this.folderTextBox.Text = this.tempPath;
			this.fileTextBox.Text = this.DestinationStoreName + ".pst";
		}

		private void BrowseButton_Click(object sender, EventArgs e)
		{
			FolderBrowserDialog dialog = new FolderBrowserDialog { SelectedPath = this.folderTextBox.Text };
			if (dialog.ShowDialog() == DialogResult.OK)
			{
				this.folderTextBox.Text = dialog.SelectedPath;
			}
		}

		private void ExportButton_Click(object sender, EventArgs e)
		{
			if (this.folderTextBox.Text.Trim() == "" || this.fileTextBox.Text.Trim() == "")
			{
				MessageBox.Show("Please choose the destination folder and file name.", "OSTtoPSTConverter");
				return;
			}

			// Lets a folder typed into the box that does not exist yet still receive the new file.
			Directory.CreateDirectory(this.folderTextBox.Text);
			string path = Path.Combine(this.folderTextBox.Text, this.fileTextBox.Text);
			int count = 0;
			// Both stores are disposed when the block ends, after every checked folder is copied,
			// so the new file is closed before the message names it.
			using (PersonalStorage source = PersonalStorage.FromFile(this.SourceOSTPath))
			using (PersonalStorage destination = PersonalStorage.Create(path, FileFormatVersion.Unicode))
			{
				// Each checked entry is copied on its own, so a subfolder is exported only if its
				// own node is checked.
				foreach (clsFolderList folder in this.FolderList.Where(f => f.Node.Checked))
				{
					count += PstExport.Copy(folder.Find(source.RootFolder).EnumerateMapiMessages(), PstExport.Place(source.RootFolder, destination.RootFolder, folder.FolderPath), this.SoftwareAs);
				}
			}

			MessageBox.Show(count + " messages exported to " + path, "OSTtoPSTConverter");
			base.Close();
		}
	}
}
