/*
 * Saves the chosen messages of one folder into a new Unicode .pst. The caller must set the public
 * fields before the form loads, since Load builds the default path from them. Export creates the
 * file with a single top-level folder named SelectedFolder and copies through PstExport.Copy, so
 * the trial limit applies here too.
 */
namespace OSTtoPSTConverter
{
	using System;
	using System.Collections.Generic;
	using System.Drawing;
	using System.IO;
	using System.Linq;
	using System.Windows.Forms;
	using Aspose.Email.Mapi;
	using Aspose.Email.Storage.Pst;

	/// <summary>The mail list's Export items: the chosen messages of the selected folder into one folder of a new .pst.</summary>
	public class RightExportItems : Form
	{
		private Label pathLabel;
		private TextBox pathTextBox;
		private Button exportButton;

		public string tempPath;
		public string SelectedFolder;
		public string SoftwareAs;
		public string SourceOSTPath;
		public string folderClass;
		public List<MapiMessage> tempMessageList;
		/// <summary>
		/// Positions into tempMessageList; each must be in range, because the export reads
		/// tempMessageList[i] for every entry.
		/// </summary>
		public List<int> ExportItemIndex;
		public string DestinationStoreName;

		public RightExportItems()
		{
			this.InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.pathLabel = new Label();
			this.pathTextBox = new TextBox();
			this.exportButton = new Button();
			base.SuspendLayout();
			this.pathLabel.AutoSize = true;
			this.pathLabel.Location = new Point(12, 15);
			this.pathLabel.Text = "Save to:";
			this.pathTextBox.Location = new Point(70, 12);
			this.pathTextBox.Name = "pathTextBox";
			this.pathTextBox.Size = new Size(390, 20);
			this.exportButton.Location = new Point(385, 44);
			this.exportButton.Name = "exportButton";
			this.exportButton.Size = new Size(75, 25);
			this.exportButton.Text = "Export";
			this.exportButton.Click += new EventHandler(this.ExportButton_Click);
			base.ClientSize = new Size(473, 81);
			base.Controls.AddRange(new Control[] { this.pathLabel, this.pathTextBox, this.exportButton });
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			this.Text = "Export Items";
			base.Load += new EventHandler(this.RightExportItems_Load);
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		private void RightExportItems_Load(object sender, EventArgs e)
		{
			// For example, tempPath "C:\Out", DestinationStoreName "mail" and SelectedFolder
			// "Inbox" give "C:\Out\mail-Inbox.pst".
			this.pathTextBox.Text = Path.Combine(this.tempPath, this.DestinationStoreName + "-" + this.SelectedFolder + ".pst");
		}

		private void ExportButton_Click(object sender, EventArgs e)
		{
			if (this.ExportItemIndex.Count == 0)
			{
				MessageBox.Show("No items to export.", "OSTtoPSTConverter");
				return;
			}

			if (this.pathTextBox.Text.Trim() == "")
			{
				MessageBox.Show("Please choose where to save the items.", "OSTtoPSTConverter");
				return;
			}

			int count;
			using (PersonalStorage destination = PersonalStorage.Create(this.pathTextBox.Text, FileFormatVersion.Unicode))
			{
				FolderInfo folder = destination.RootFolder.AddSubFolder(this.SelectedFolder, this.folderClass);
				// Messages follow the order of ExportItemIndex; unless SoftwareAs is "REGISTERED",
				// only the first 25 are written, and count reports how many were.
				count = PstExport.Copy(this.ExportItemIndex.Select(i => this.tempMessageList[i]), folder, this.SoftwareAs);
			}

			MessageBox.Show(count + " messages exported to " + this.pathTextBox.Text, "OSTtoPSTConverter");
			base.Close();
		}
	}
}
