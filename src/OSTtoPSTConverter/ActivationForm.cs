/*
 * Collects an activation key and hands it to this form's License, whose Activate saves a confirmed
 * key in the registry; the dialog closes itself only on success, while Cancel or Esc closes it
 * through CancelButton.
 */
namespace OSTtoPSTConverter
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	/// <summary>Takes an activation key and has the licence ask the activation server about it.</summary>
	public class ActivationForm : Form
	{
		private Label keyLabel;
		private TextBox keyTextBox;
		private Button activateButton;
		private Button cancelButton;

		public License lc = new License();

		public ActivationForm()
		{
			this.InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.keyLabel = new Label();
			this.keyTextBox = new TextBox();
			this.activateButton = new Button();
			this.cancelButton = new Button();
			base.SuspendLayout();
			this.keyLabel.AutoSize = true;
			this.keyLabel.Location = new Point(12, 15);
			this.keyLabel.Name = "keyLabel";
			this.keyLabel.Text = "Activation key:";
			this.keyTextBox.Location = new Point(100, 12);
			this.keyTextBox.Name = "keyTextBox";
			this.keyTextBox.Size = new Size(260, 20);
			this.keyTextBox.TabIndex = 0;
			this.activateButton.Location = new Point(204, 44);
			this.activateButton.Name = "activateButton";
			this.activateButton.Size = new Size(75, 25);
			this.activateButton.TabIndex = 1;
			this.activateButton.Text = "Activate";
			this.activateButton.Click += new EventHandler(this.ActivateButton_Click);
			this.cancelButton.DialogResult = DialogResult.Cancel;
			this.cancelButton.Location = new Point(285, 44);
			this.cancelButton.Name = "cancelButton";
			this.cancelButton.Size = new Size(75, 25);
			this.cancelButton.TabIndex = 2;
			this.cancelButton.Text = "Cancel";
			base.AcceptButton = this.activateButton;
			base.CancelButton = this.cancelButton;
			base.ClientSize = new Size(374, 81);
			base.Controls.Add(this.keyLabel);
			base.Controls.Add(this.keyTextBox);
			base.Controls.Add(this.activateButton);
			base.Controls.Add(this.cancelButton);
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "ActivationForm";
			this.Text = "OSTtoPSTConverter - Activation";
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		private void ActivateButton_Click(object sender, EventArgs e)
		{
			// Trimmed first, so input made only of spaces counts as empty and gets the prompt
			// below.
			string key = this.keyTextBox.Text.Trim();
			if (key == "")
			{
				MessageBox.Show("Please enter your activation key.", "OSTtoPSTConverter");
			}
			else if (this.lc.Activate(key))
			{
				MessageBox.Show("OSTtoPSTConverter is activated.", "OSTtoPSTConverter");
				base.Close();
			}
			else
			{
				MessageBox.Show("The activation server refused this key.", "OSTtoPSTConverter");
			}
		}
	}
}
