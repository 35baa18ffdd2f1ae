/*
 * Gathers .ost paths in a list and converts them one by one. Each path goes to PstExport.Merge
 * alone, as a one-item array, with a target named after the source file in the chosen folder.
 * SoftwareAs is passed to every call unchanged, and the returned counts are summed for the closing
 * message.
 */
namespace OSTtoPSTConverter
{
	using System;
	using System.Drawing;
	using System.IO;
	using System.Windows.Forms;

	/// <summary>Snap Convert: each listed .ost file becomes "name.pst" in the destination folder.</summary>
	public class BatchExport : Form
	{
		private ListBox filesListBox;
		private Button addButton;
		private Button removeButton;
		private Label folderLabel;
		private TextBox folderTextBox;
		private Button convertButton;

		public string SoftwareAs;

		public BatchExport()
		{
			this.InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.filesListBox = new ListBox();
			this.addButton = new Button();
			this.removeButton = new Button();
			this.folderLabel = new Label();
			this.folderTextBox = new TextBox();
			this.convertButton = new Button();
			base.SuspendLayout();
			this.filesListBox.HorizontalScrollbar = true;
			this.filesListBox.Location = new Point(12, 12);
			this.filesListBox.Name = "filesListBox";
			this.filesListBox.SelectionMode = SelectionMode.MultiExtended;
			this.filesListBox.Size = new Size(368, 160);
			this.addButton.Location = new Point(386, 12);
			this.addButton.Size = new Size(75, 25);
			this.addButton.Text = "Add...";
			this.addButton.Click += new EventHandler(this.AddButton_Click);
			this.removeButton.Location = new Point(386, 43);
			this.removeButton.Name = "removeButton";
			this.removeButton.Size = new Size(75, 25);
			this.removeButton.Text = "Remove";
			this.removeButton.Click += new EventHandler(this.RemoveButton_Click);
			this.folderLabel.AutoSize = true;
			this.folderLabel.Location = new Point(12, 185);
			this.folderLabel.Text = "Destination folder:";
			this.folderTextBox.Location = new Point(120, 182);
			this.folderTextBox.Name = "folderTextBox";
			this.folderTextBox.Size = new Size(260, 20);
			this.folderTextBox.Text = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
			this.convertButton.Location = new Point(386, 180);
			this.convertButton.Name = "convertButton";
			this.convertButton.Size = new Size(75, 25);
			this.convertButton.Text = "Convert";
			this.convertButton.Click += new EventHandler(this.ConvertButton_Click);
			base.ClientSize = new Size(473, 217);
			base.Controls.AddRange(new Control[] { this.filesListBox, this.addButton, this.removeButton, this.folderLabel, this.folderTextBox, this.convertButton });
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			this.Text = "Snap Convert";
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		private void AddButton_Click(object sender, EventArgs e)
		{
			OpenFileDialog dialog = new OpenFileDialog { Filter = "OST Files (*.ost)|*.ost", Multiselect = true };
			if (dialog.ShowDialog() == DialogResult.OK)
			{
				this.filesListBox.Items.AddRange(dialog.FileNames);
			}
		}

		private void RemoveButton_Click(object sender, EventArgs e)
		{
			// Removes the first selected item until none are left selected, because the selection
			// shrinks as each item is removed.
			while (this.filesListBox.SelectedItems.Count > 0)
			{
				this.filesListBox.Items.Remove(this.filesListBox.SelectedItems[0]);
			}
		}

		private void ConvertButton_Click(object sender, EventArgs e)
		{
			if (this.filesListBox.Items.Count == 0 || this.folderTextBox.Text.Trim() == "")
			{
				MessageBox.Show("Please add the OST files and choose the destination folder.", "OSTtoPSTConverter");
				return;
			}

			// Creates the folder along with any missing parents, and does nothing if it already
			// exists.
			Directory.CreateDirectory(this.folderTextBox.Text);
			int count = 0;
			foreach (string file in this.filesListBox.Items)
			{
				// For C:\Mail\work.ost and a destination of D:\Out, the target is D:\Out\work.pst.
				count += PstExport.Merge(new[] { file }, Path.Combine(this.folderTextBox.Text, Path.GetFileNameWithoutExtension(file) + ".pst"), this.SoftwareAs);
			}

			MessageBox.Show(this.filesListBox.Items.Count + " files converted, " + count + " messages, into " + this.folderTextBox.Text, "OSTtoPSTConverter");
			base.Close();
		}
	}
}
