/*
 * Evaluation dialog that shows the product name taken from Form1 and lets the user continue, exit,
 * open the buy link or open ActivationForm. The constructor copies Form1.pd_buyurl and
 * Form1.PdName before it builds the controls. The Load handler then appends the name to the
 * product label.
 */
namespace OSTtoPSTConverter
{
	using System;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Drawing;
	using System.Runtime.CompilerServices;
	using System.Windows.Forms;
	using TextSupport;
	using RuntimeInitializer;

	public class EvaluationsDlg : Form
	{
		private IContainer components;
		private Label productLabel;
		private Label noticeLabel;
		private Button continueButton;

		private Button buyButton;

		private Button exitButton;
		private Label headingLabel;
		private Button activateButton;

		private string buyUrl;

		private string productName;

		[MethodImpl(MethodImplOptions.NoInlining)]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(EvaluationsDlg));
			this.productLabel = new Label();
			this.noticeLabel = new Label();
			this.headingLabel = new Label();
			this.exitButton = new Button();
			this.buyButton = new Button();
			this.continueButton = new Button();
			this.activateButton = new Button();
			base.SuspendLayout();
			this.productLabel.AutoSize = true;
			this.productLabel.BackColor = Color.Transparent;
			this.productLabel.Font = new Font(StringTable.h2PXSEKApi(0), 12.25f, FontStyle.Bold, GraphicsUnit.Pixel, 0);
			this.productLabel.Location = new Point(24, 90);
			this.productLabel.Name = StringTable.h2PXSEKApi(18);
			this.productLabel.Size = new Size(158, 16);
			this.productLabel.TabIndex = 0;
			this.productLabel.Text = StringTable.h2PXSEKApi(34);
			this.noticeLabel.AutoSize = true;
			this.noticeLabel.BackColor = Color.Transparent;
			this.noticeLabel.Font = new Font(StringTable.h2PXSEKApi(0), 15f, FontStyle.Regular, GraphicsUnit.Pixel, 0);
			this.noticeLabel.ForeColor = Color.Maroon;
			this.noticeLabel.Location = new Point(24, 124);
			this.noticeLabel.Name = StringTable.h2PXSEKApi(80);
			this.noticeLabel.Size = new Size(435, 18);
			this.noticeLabel.TabIndex = 3;
			this.noticeLabel.Text = StringTable.h2PXSEKApi(96);
			this.headingLabel.AutoSize = true;
			this.headingLabel.BackColor = Color.Transparent;
			this.headingLabel.Font = new Font(StringTable.h2PXSEKApi(0), 25.25f, FontStyle.Bold, GraphicsUnit.Pixel, 0);
			this.headingLabel.Location = new Point(56, 26);
			this.headingLabel.Name = StringTable.h2PXSEKApi(210);
			this.headingLabel.Size = new Size(433, 32);
			this.headingLabel.TabIndex = 7;
			this.headingLabel.Text = StringTable.h2PXSEKApi(226);
			this.exitButton.Image = (Image)componentResourceManager.GetObject(StringTable.h2PXSEKApi(282));
			this.exitButton.ImageAlign = ContentAlignment.MiddleLeft;
			this.exitButton.Location = new Point(446, 203);
			this.exitButton.Name = StringTable.h2PXSEKApi(312);
			this.exitButton.Size = new Size(113, 39);
			this.exitButton.TabIndex = 6;
			this.exitButton.Text = StringTable.h2PXSEKApi(330);
			this.exitButton.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.exitButton.UseVisualStyleBackColor = true;
			this.exitButton.Click += new EventHandler(this.ExitButton_Click);
			this.buyButton.Image = (Image)componentResourceManager.GetObject(StringTable.h2PXSEKApi(352));
			this.buyButton.ImageAlign = ContentAlignment.MiddleLeft;
			this.buyButton.Location = new Point(328, 203);
			this.buyButton.Name = StringTable.h2PXSEKApi(382);
			this.buyButton.Size = new Size(112, 39);
			this.buyButton.TabIndex = 5;
			this.buyButton.Text = StringTable.h2PXSEKApi(400);
			this.buyButton.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.buyButton.UseVisualStyleBackColor = true;
			this.buyButton.Click += new EventHandler(this.BuyButton_Click);
			this.continueButton.Image = (Image)componentResourceManager.GetObject(StringTable.h2PXSEKApi(426));
			this.continueButton.ImageAlign = ContentAlignment.MiddleLeft;
			this.continueButton.Location = new Point(33, 203);
			this.continueButton.Name = StringTable.h2PXSEKApi(456);
			this.continueButton.Size = new Size(160, 39);
			this.continueButton.TabIndex = 4;
			this.continueButton.Text = StringTable.h2PXSEKApi(474);
			this.continueButton.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.continueButton.UseVisualStyleBackColor = true;
			this.continueButton.Click += new EventHandler(this.ContinueButton_Click);
			this.activateButton.Image = (Image)componentResourceManager.GetObject(StringTable.h2PXSEKApi(528));
			this.activateButton.ImageAlign = ContentAlignment.MiddleLeft;
			this.activateButton.Location = new Point(199, 203);
			this.activateButton.Name = StringTable.h2PXSEKApi(558);
			this.activateButton.Size = new Size(123, 39);
			this.activateButton.TabIndex = 9;
			this.activateButton.Text = StringTable.h2PXSEKApi(576);
			this.activateButton.TextImageRelation = TextImageRelation.ImageBeforeText;
			this.activateButton.UseVisualStyleBackColor = true;
			this.activateButton.Click += new EventHandler(this.ActivateButton_Click);
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackgroundImage = (Image)componentResourceManager.GetObject(StringTable.h2PXSEKApi(604));
			base.ClientSize = new Size(588, 254);
			base.Controls.Add(this.activateButton);
			base.Controls.Add(this.headingLabel);
			base.Controls.Add(this.exitButton);
			base.Controls.Add(this.buyButton);
			base.Controls.Add(this.continueButton);
			base.Controls.Add(this.noticeLabel);
			base.Controls.Add(this.productLabel);
			base.FormBorderStyle = FormBorderStyle.FixedDialog;
			base.Icon = (Icon)componentResourceManager.GetObject(StringTable.h2PXSEKApi(650));
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = StringTable.h2PXSEKApi(674);
			this.Text = StringTable.h2PXSEKApi(706);
			base.Load += new EventHandler(this.EvaluationsDlg_Load);
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		public EvaluationsDlg()
		{
			AppInitializer.ibNi561zeMFBu();
			// The values are read from Form1's statics at construction, so later changes to those
			// statics don't reach this dialog.
			this.buyUrl = Form1.pd_buyurl;
			this.productName = Form1.PdName;
			this.InitializeComponent();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ExitButton_Click(object sender, EventArgs e)
		{
			Application.Exit();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ContinueButton_Click(object sender, EventArgs e)
		{
			// This closes only this dialog and leaves the application running, unlike the Exit
			// button.
			base.Close();
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void BuyButton_Click(object sender, EventArgs e)
		{
			// An empty URL makes the button do nothing; otherwise Process.Start opens the URL
			// through the shell.
			if (this.buyUrl != "")
			{
				Process.Start(this.buyUrl);
			}
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void EvaluationsDlg_Load(object sender, EventArgs e)
		{
			this.productLabel.Text = this.productLabel.Text + this.productName;
		}

		[MethodImpl(MethodImplOptions.NoInlining)]
		private void ActivateButton_Click(object sender, EventArgs e)
		{
			ActivationForm abForm = null;
			if (abForm == null)
			{
				// This dialog stays disabled while ActivationForm is open, and the FormClosed
				// handler enables it again.
				this.Enabled = false;
				abForm = new ActivationForm();
				abForm.Owner = this;
				abForm.StartPosition = FormStartPosition.CenterScreen;
				abForm.FormClosed += delegate(object closedSender, FormClosedEventArgs arg)
				{
					abForm = null;
					this.Enabled = true;
				};
				// ShowDialog blocks until the activation form closes.
				abForm.ShowDialog();
			}
		}
	}
}
