/*
 * Builds the main window, with a checkable folder tree beside a virtual mail list and message
 * headers, a browser and attachments below.
 */
namespace OSTtoPSTConverter
{
    using Microsoft.Win32;
    using Paravit;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;
    using TextSupport;

    public partial class Form1 : Form
    {
        /// <summary>
        /// Layout is suspended while the controls are added and resumed at the end.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.FormSplitContainer = new System.Windows.Forms.SplitContainer();
            this.FolderTreeView = new System.Windows.Forms.TreeView();
            this.ContainerSplit = new System.Windows.Forms.SplitContainer();
            this.mailViewListView = new Paravit.FastObjectListView();
            this.CheckBoxColumn = new Paravit.OLVColumn();
            this.FlagColumn = new Paravit.OLVColumn();
            this.AttachmentColumn = new Paravit.OLVColumn();
            this.FromColumn = new Paravit.OLVColumn();
            this.SubjectColumn = new Paravit.OLVColumn();
            this.DateColumn = new Paravit.OLVColumn();
            this.MailContextStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.EnableSelectedItemsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DisableSelectedToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.InvertSelectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.FoldersImageList = new System.Windows.Forms.ImageList(this.components);
            this.SplitMessage = new System.Windows.Forms.SplitContainer();
            this.label10 = new System.Windows.Forms.Label();
            this.lblMainMailAtt = new System.Windows.Forms.Label();
            this.lblMainMailCc = new System.Windows.Forms.Label();
            this.lblMainMailTo = new System.Windows.Forms.Label();
            this.lblMainMailSubject = new System.Windows.Forms.Label();
            this.lblMainMailDate = new System.Windows.Forms.Label();
            this.lblMainMailFrom = new System.Windows.Forms.Label();
            this.lblFrom = new System.Windows.Forms.Label();
            this.lblMainMailTitle = new System.Windows.Forms.Label();
            this.lblMainMailCaption = new System.Windows.Forms.Label();
            this.ViewMailMessage = new System.Windows.Forms.WebBrowser();
            this.AttachmentLst = new System.Windows.Forms.ListView();
            this.DashStatusStrip = new System.Windows.Forms.StatusStrip();
            this.MainProgressBar = new System.Windows.Forms.ToolStripProgressBar();
            this.lblProgressStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.StatusSplitter = new System.Windows.Forms.ToolStripStatusLabel();
            this.ClosedImageList = new System.Windows.Forms.ImageList(this.components);
            this.FileOpenDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.BrowsePSTDialog = new System.Windows.Forms.OpenFileDialog();
            this.DashboardToolstripMain = new System.Windows.Forms.ToolStrip();
            this.OpenOSTStoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.SelectSavePathstoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.RapidConvertToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.MergePSTFilestoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.OpenMailStoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.DashSettingsToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.ExitApplicationtoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.MenuStripMainConverter = new System.Windows.Forms.MenuStrip();
            this.FileToolStripDD = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveAsPSTtoolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ClosePSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExitAppToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.HelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.onlineHelpAndTutorialToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lblMailView = new System.Windows.Forms.Label();
            this.lblAttachments = new System.Windows.Forms.Label();
            this.lblBrand = new System.Windows.Forms.Label();
            this.OpenOstToolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.FormSplitContainer.Panel1.SuspendLayout();
            this.FormSplitContainer.Panel2.SuspendLayout();
            this.FormSplitContainer.SuspendLayout();
            this.ContainerSplit.Panel1.SuspendLayout();
            this.ContainerSplit.Panel2.SuspendLayout();
            this.ContainerSplit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mailViewListView)).BeginInit();
            this.MailContextStrip.SuspendLayout();
            this.SplitMessage.Panel1.SuspendLayout();
            this.SplitMessage.Panel2.SuspendLayout();
            this.SplitMessage.SuspendLayout();
            this.DashStatusStrip.SuspendLayout();
            this.DashboardToolstripMain.SuspendLayout();
            this.MenuStripMainConverter.SuspendLayout();
            this.SuspendLayout();

            //
            // FormSplitContainer
            //
            this.FormSplitContainer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.FormSplitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.FormSplitContainer.Location = new System.Drawing.Point(6, 101);
            this.FormSplitContainer.Name = StringTable.h2PXSEKApi(19796);
            this.FormSplitContainer.Panel1.Controls.Add(this.FolderTreeView);
            this.FormSplitContainer.Panel2.Controls.Add(this.ContainerSplit);
            this.FormSplitContainer.Size = new System.Drawing.Size(1006, 515);
            this.FormSplitContainer.SplitterDistance = 267;
            this.FormSplitContainer.TabIndex = 3;

            //
            // FolderTreeView
            //
            this.FolderTreeView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.FolderTreeView.CheckBoxes = true;
            this.FolderTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FolderTreeView.FullRowSelect = true;
            this.FolderTreeView.HideSelection = false;
            this.FolderTreeView.HotTracking = true;
            this.FolderTreeView.Location = new System.Drawing.Point(0, 0);
            this.FolderTreeView.Name = StringTable.h2PXSEKApi(19830);
            this.FolderTreeView.ShowNodeToolTips = true;
            this.FolderTreeView.Size = new System.Drawing.Size(267, 515);
            this.FolderTreeView.TabIndex = 0;
            this.FolderTreeView.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.OnFolderAfterCheck);
            this.FolderTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.OnFolderAfterSelect);

            //
            // ContainerSplit
            //
            this.ContainerSplit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ContainerSplit.Location = new System.Drawing.Point(0, 0);
            this.ContainerSplit.Name = StringTable.h2PXSEKApi(19852);
            this.ContainerSplit.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.ContainerSplit.Panel1.Controls.Add(this.mailViewListView);
            this.ContainerSplit.Panel2.Controls.Add(this.SplitMessage);
            this.ContainerSplit.Size = new System.Drawing.Size(735, 515);
            this.ContainerSplit.SplitterDistance = 160;
            this.ContainerSplit.TabIndex = 0;

            //
            // mailViewListView
            //
            this.mailViewListView.AllColumns.Add(this.CheckBoxColumn);
            this.mailViewListView.AllColumns.Add(this.FlagColumn);
            this.mailViewListView.AllColumns.Add(this.AttachmentColumn);
            this.mailViewListView.AllColumns.Add(this.FromColumn);
            this.mailViewListView.AllColumns.Add(this.SubjectColumn);
            this.mailViewListView.AllColumns.Add(this.DateColumn);
            this.mailViewListView.AllowColumnReorder = true;
            this.mailViewListView.AllowDrop = true;
            this.mailViewListView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.mailViewListView.CellEditUseWholeCell = false;
            this.mailViewListView.CheckBoxes = true;
            this.mailViewListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.CheckBoxColumn,
            this.FlagColumn,
            this.AttachmentColumn,
            this.FromColumn,
            this.SubjectColumn,
            this.DateColumn});
            this.mailViewListView.ContextMenuStrip = this.MailContextStrip;
            this.mailViewListView.Cursor = System.Windows.Forms.Cursors.Default;
            this.mailViewListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mailViewListView.FullRowSelect = true;
            this.mailViewListView.GridLines = true;
            this.mailViewListView.HeaderUsesThemes = true;
            this.mailViewListView.HeaderWordWrap = true;
            this.mailViewListView.HideSelection = false;
            this.mailViewListView.HighlightBackgroundColor = System.Drawing.Color.Empty;
            this.mailViewListView.HighlightForegroundColor = System.Drawing.Color.Empty;
            this.mailViewListView.IncludeColumnHeadersInCopy = true;
            this.mailViewListView.LargeImageList = this.FoldersImageList;
            this.mailViewListView.Location = new System.Drawing.Point(0, 0);
            this.mailViewListView.Name = StringTable.h2PXSEKApi(6674);
            this.mailViewListView.RowHeight = 20;
            this.mailViewListView.SelectColumnsOnRightClickBehaviour = Paravit.ObjectListView.ColumnSelectBehaviour.Submenu;
            this.mailViewListView.ShowGroups = false;
            this.mailViewListView.ShowImagesOnSubItems = true;
            this.mailViewListView.Size = new System.Drawing.Size(735, 160);
            this.mailViewListView.SmallImageList = this.FoldersImageList;
            this.mailViewListView.StateImageList = this.FoldersImageList;
            this.mailViewListView.TabIndex = 2;
            this.mailViewListView.TriStateCheckBoxes = true;
            this.mailViewListView.UseCompatibleStateImageBehavior = false;
            this.mailViewListView.UseSubItemCheckBoxes = true;
            this.mailViewListView.View = System.Windows.Forms.View.Details;
            this.mailViewListView.VirtualMode = true;
            this.mailViewListView.SelectedIndexChanged += new System.EventHandler(this.OnMailSelectedIndexChanged);

            //
            // CheckBoxColumn
            //
            this.CheckBoxColumn.AspectName = "";
            this.CheckBoxColumn.ButtonMaxWidth = 22;
            this.CheckBoxColumn.Groupable = false;
            this.CheckBoxColumn.HeaderCheckBox = true;
            this.CheckBoxColumn.HeaderForeColor = System.Drawing.Color.FromArgb(192, 192, 255);
            this.CheckBoxColumn.Text = "";
            this.CheckBoxColumn.Width = 50;

            //
            // FlagColumn
            //
            this.FlagColumn.AspectName = "";
            this.FlagColumn.ButtonMaxWidth = 333;
            this.FlagColumn.HeaderImageKey = StringTable.h2PXSEKApi(19886);
            this.FlagColumn.ImageAspectName = "";
            this.FlagColumn.Text = "";
            this.FlagColumn.ToolTipText = StringTable.h2PXSEKApi(19886);
            this.FlagColumn.Width = 49;

            //
            // AttachmentColumn
            //
            this.AttachmentColumn.AspectName = "";
            this.AttachmentColumn.Groupable = false;
            this.AttachmentColumn.HeaderImageKey = StringTable.h2PXSEKApi(19910);
            this.AttachmentColumn.ImageAspectName = "";
            this.AttachmentColumn.Sortable = false;
            this.AttachmentColumn.Text = "";
            this.AttachmentColumn.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.AttachmentColumn.Width = 42;

            //
            // FromColumn
            //
            this.FromColumn.AspectName = StringTable.h2PXSEKApi(19926);
            this.FromColumn.Text = StringTable.h2PXSEKApi(19926);
            this.FromColumn.Width = 260;

            //
            // SubjectColumn
            //
            this.SubjectColumn.AspectName = StringTable.h2PXSEKApi(19938);
            this.SubjectColumn.FillsFreeSpace = true;
            this.SubjectColumn.Text = StringTable.h2PXSEKApi(19938);
            this.SubjectColumn.Width = 260;

            //
            // DateColumn
            //
            this.DateColumn.AspectName = StringTable.h2PXSEKApi(19956);
            this.DateColumn.Text = StringTable.h2PXSEKApi(19956);
            this.DateColumn.Width = 170;

            //
            // MailContextStrip
            //
            this.MailContextStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.EnableSelectedItemsToolStripMenuItem,
            this.DisableSelectedToolStripMenuItem,
            this.InvertSelectionToolStripMenuItem});
            this.MailContextStrip.Name = "contextMenuStrip1";
            this.MailContextStrip.Size = new System.Drawing.Size(189, 70);
            this.MailContextStrip.Text = "&Folders";

            //
            // EnableSelectedItemsToolStripMenuItem
            //
            this.EnableSelectedItemsToolStripMenuItem.Image = global::OSTtoPSTConverter.Properties.Resources.icon;
            this.EnableSelectedItemsToolStripMenuItem.Name = "enableSelectedItemsToolStripMenuItem";
            this.EnableSelectedItemsToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.EnableSelectedItemsToolStripMenuItem.Text = "Select Selected Items";
            this.EnableSelectedItemsToolStripMenuItem.Click += new System.EventHandler(this.OnSelectItemClick);

            //
            // DisableSelectedToolStripMenuItem
            //
            this.DisableSelectedToolStripMenuItem.Image = global::OSTtoPSTConverter.Properties.Resources.icon;
            this.DisableSelectedToolStripMenuItem.Name = "disableSelectedToolStripMenuItem";
            this.DisableSelectedToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.DisableSelectedToolStripMenuItem.Text = "Unselect Selected Items";
            this.DisableSelectedToolStripMenuItem.Click += new System.EventHandler(this.OnUnSelectBoxClick);

            //
            // InvertSelectionToolStripMenuItem
            //
            this.InvertSelectionToolStripMenuItem.Image = global::OSTtoPSTConverter.Properties.Resources.icon;
            this.InvertSelectionToolStripMenuItem.Name = "invertSelectionToolStripMenuItem";
            this.InvertSelectionToolStripMenuItem.Size = new System.Drawing.Size(188, 22);
            this.InvertSelectionToolStripMenuItem.Text = "Invert Selection";
            this.InvertSelectionToolStripMenuItem.Click += new System.EventHandler(this.OnInvertSelectionClick);

            //
            // FoldersImageList
            //
            this.FoldersImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("FoldersImageList.ImageStream")));
            this.FoldersImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.FoldersImageList.Images.SetKeyName(0, "Caution_icon.gif");
            this.FoldersImageList.Images.SetKeyName(1, "drafts.png");
            this.FoldersImageList.Images.SetKeyName(2, "folder_outbox.png");
            this.FoldersImageList.Images.SetKeyName(3, "floder-inbox.gif");
            this.FoldersImageList.Images.SetKeyName(4, "floder-closed.gif");
            this.FoldersImageList.Images.SetKeyName(5, "floder-opend.gif");
            this.FoldersImageList.Images.SetKeyName(6, "folder_selected.png");
            this.FoldersImageList.Images.SetKeyName(7, "mail-icon.gif");       

            //
            // SplitMessage
            //
            this.SplitMessage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SplitMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SplitMessage.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.SplitMessage.Location = new System.Drawing.Point(0, 0);
            this.SplitMessage.Name = "splitContainer1";
            this.SplitMessage.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.SplitMessage.Panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(StringTable.h2PXSEKApi(20462))));
            this.SplitMessage.Panel1.Controls.Add(this.label10);
            this.SplitMessage.Panel1.Controls.Add(this.lblMainMailTitle);
            this.SplitMessage.Panel1.Controls.Add(this.lblMainMailSubject);
            this.SplitMessage.Panel1.Controls.Add(this.lblMainMailTo);
            this.SplitMessage.Panel1.Controls.Add(this.lblMainMailFrom);
            this.SplitMessage.Panel1.Controls.Add(this.lblMainMailDate);
            this.SplitMessage.Panel1.Controls.Add(this.lblFrom);
            this.SplitMessage.Panel1.Controls.Add(this.lblMainMailAtt);
            this.SplitMessage.Panel1.Controls.Add(this.lblMainMailCc);
            this.SplitMessage.Panel1.Controls.Add(this.lblMainMailCaption);
            this.SplitMessage.Panel2.Controls.Add(this.ViewMailMessage);
            this.SplitMessage.Panel2.Controls.Add(this.AttachmentLst);
            this.SplitMessage.Size = new System.Drawing.Size(735, 351);
            this.SplitMessage.SplitterDistance = 84;
            this.SplitMessage.TabIndex = 11;

            //
            // label10
            //
            this.label10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Location = new System.Drawing.Point(61, 63);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(672, 13);
            this.label10.TabIndex = 24;
            this.label10.Text = "-";

            //
            // lblMainMailTitle
            //
            this.lblMainMailTitle.AutoSize = true;
            this.lblMainMailTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblMainMailTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMainMailTitle.Location = new System.Drawing.Point(3, 63);
            this.lblMainMailTitle.Name = "lblMainMailTitle";
            this.lblMainMailTitle.Size = new System.Drawing.Size(26, 13);
            this.lblMainMailTitle.TabIndex = 23;
            this.lblMainMailTitle.Text = "CC:";

            //
            // lblMainMailSubject
            //
            this.lblMainMailSubject.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.lblMainMailSubject.BackColor = System.Drawing.Color.Transparent;
            this.lblMainMailSubject.Location = new System.Drawing.Point(61, 44);
            this.lblMainMailSubject.Name = "lblMainMailSubject";
            this.lblMainMailSubject.Size = new System.Drawing.Size(672, 13);
            this.lblMainMailSubject.TabIndex = 22;
            this.lblMainMailSubject.Text = "-";

            //
            // lblMainMailTo
            //
            this.lblMainMailTo.AutoSize = true;
            this.lblMainMailTo.BackColor = System.Drawing.Color.Transparent;
            this.lblMainMailTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMainMailTo.Location = new System.Drawing.Point(3, 44);
            this.lblMainMailTo.Name = "lblMainMailTo";
            this.lblMainMailTo.Size = new System.Drawing.Size(26, 13);
            this.lblMainMailTo.TabIndex = 21;
            this.lblMainMailTo.Text = "To:";

            //
            // lblMainMailFrom
            //
            this.lblMainMailFrom.AutoSize = true;
            this.lblMainMailFrom.BackColor = System.Drawing.Color.Transparent;
            this.lblMainMailFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMainMailFrom.Location = new System.Drawing.Point(3, 3);
            this.lblMainMailFrom.Name = "lblMainMailFrom";
            this.lblMainMailFrom.Size = new System.Drawing.Size(42, 13);
            this.lblMainMailFrom.TabIndex = 3;
            this.lblMainMailFrom.Text = "From:";

            //
            // lblMainMailDate
            //
            this.lblMainMailDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.lblMainMailDate.BackColor = System.Drawing.Color.Transparent;
            this.lblMainMailDate.Location = new System.Drawing.Point(51, 3);
            this.lblMainMailDate.Name = "lblMainMailDate";
            this.lblMainMailDate.Size = new System.Drawing.Size(484, 13);
            this.lblMainMailDate.TabIndex = 6;

            //
            // lblMainMailAtt
            //
            this.lblMainMailAtt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)
                        | System.Windows.Forms.AnchorStyles.Left)));
            this.lblMainMailAtt.BackColor = System.Drawing.Color.Transparent;
            this.lblMainMailAtt.Location = new System.Drawing.Point(61, 24);
            this.lblMainMailAtt.Name = "lblMainMailAtt";
            this.lblMainMailAtt.Size = new System.Drawing.Size(479, 13);
            this.lblMainMailAtt.TabIndex = 7;
            this.lblMainMailAtt.Text = "-";

            //
            // lblFrom
            //
            this.lblFrom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblFrom.AutoSize = true;
            this.lblFrom.BackColor = System.Drawing.Color.Transparent;
            this.lblFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFrom.Location = new System.Drawing.Point(541, 9);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(38, 13);
            this.lblFrom.TabIndex = 1;
            this.lblFrom.Text = "Date:";

            //
            // lblMainMailCc
            //
            this.lblMainMailCc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblMainMailCc.AutoSize = true;
            this.lblMainMailCc.BackColor = System.Drawing.Color.Transparent;
            this.lblMainMailCc.Location = new System.Drawing.Point(584, 9);
            this.lblMainMailCc.Name = "lblMainMailCc";
            this.lblMainMailCc.Size = new System.Drawing.Size(19, 13);
            this.lblMainMailCc.TabIndex = 2;
            this.lblMainMailCc.Text = "---";

            //
            // lblMainMailCaption
            //
            this.lblMainMailCaption.AutoSize = true;
            this.lblMainMailCaption.BackColor = System.Drawing.Color.Transparent;
            this.lblMainMailCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMainMailCaption.Location = new System.Drawing.Point(3, 22);
            this.lblMainMailCaption.Name = StringTable.h2PXSEKApi(80);
            this.lblMainMailCaption.Size = new System.Drawing.Size(54, 13);
            this.lblMainMailCaption.TabIndex = 4;
            this.lblMainMailCaption.Text = StringTable.h2PXSEKApi(11672);

            //
            // ViewMailMessage
            //
            this.ViewMailMessage.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.ViewMailMessage.Location = new System.Drawing.Point(0, 0);
            this.ViewMailMessage.MinimumSize = new System.Drawing.Size(20, 20);
            this.ViewMailMessage.Name = "ViewMailMessage";
            this.ViewMailMessage.Size = new System.Drawing.Size(540, 262);
            this.ViewMailMessage.TabIndex = 0;
            this.ViewMailMessage.Url = new System.Uri("", System.UriKind.Relative);

            //
            // AttachmentLst
            //
            this.AttachmentLst.Alignment = System.Windows.Forms.ListViewAlignment.Left;
            this.AttachmentLst.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.AttachmentLst.BackColor = System.Drawing.Color.White;
            this.AttachmentLst.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.AttachmentLst.Location = new System.Drawing.Point(543, 1);
            this.AttachmentLst.Name = "listView1";
            this.AttachmentLst.Scrollable = false;
            this.AttachmentLst.Size = new System.Drawing.Size(189, 259);
            this.AttachmentLst.TabIndex = 18;
            this.AttachmentLst.UseCompatibleStateImageBehavior = false;
            this.AttachmentLst.View = System.Windows.Forms.View.SmallIcon;
            this.AttachmentLst.DoubleClick += new System.EventHandler(this.OnMailAttachmentDoubleClick);

            //
            // DashStatusStrip
            //
            this.DashStatusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MainProgressBar,
            this.lblProgressStatus,
            this.StatusSplitter});
            this.DashStatusStrip.Location = new System.Drawing.Point(0, 658);
            this.DashStatusStrip.Name = "DashStatusStrip";
            this.DashStatusStrip.Size = new System.Drawing.Size(1017, 22);
            this.DashStatusStrip.TabIndex = 4;
            this.DashStatusStrip.Text = "Progress Meter";

            //
            // MainProgressBar
            //
            this.MainProgressBar.Name = "MainProgressBar";
            this.MainProgressBar.Size = new System.Drawing.Size(300, 16);

            //
            // lblProgressStatus
            //
            this.lblProgressStatus.Name = "lblProgressStatus";
            this.lblProgressStatus.Size = new System.Drawing.Size(0, 17);

            //
            // StatusSplitter
            //
            this.StatusSplitter.BackColor = System.Drawing.Color.Transparent;
            this.StatusSplitter.Name = "StatusSplitter";
            this.StatusSplitter.Size = new System.Drawing.Size(71, 17);
            this.StatusSplitter.Text = "Status Bar:";

            //
            // ClosedImageList
            //
            this.ClosedImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ClosedImageList.ImageStream")));
            this.ClosedImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.ClosedImageList.Images.SetKeyName(0, "Folder-new-icon.png");
            this.ClosedImageList.Images.SetKeyName(1, "Folder-delete-icon.png");
            this.ClosedImageList.Images.SetKeyName(2, "reminder_notification.png");
            this.ClosedImageList.Images.SetKeyName(3, "important_notifications.png");
            this.ClosedImageList.Images.SetKeyName(4, "question_notification.png");
            this.ClosedImageList.Images.SetKeyName(5, "Folder-new-icon.png");
            this.ClosedImageList.Images.SetKeyName(6, "Action-item-attention.png");
            this.ClosedImageList.Images.SetKeyName(7, "plus_notification.png");
            this.ClosedImageList.Images.SetKeyName(8, "forbidden_notification.png");
            this.ClosedImageList.Images.SetKeyName(9, "add_notification.png");
            this.ClosedImageList.Images.SetKeyName(10, "checkmark_notification.png");

            //
            // BrowsePSTDialog
            //
            this.BrowsePSTDialog.DefaultExt = "pst";
            this.BrowsePSTDialog.FileName = "PST File";

            //
            // DashboardToolstripMain
            //
            this.DashboardToolstripMain.AutoSize = false;
            this.DashboardToolstripMain.BackColor = System.Drawing.Color.YellowGreen;
            this.DashboardToolstripMain.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(StringTable.h2PXSEKApi(21202))));
            this.DashboardToolstripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.OpenOSTStoolStripButton,
            this.toolStripSeparator2,
            this.SelectSavePathstoolStripButton,
            this.toolStripSeparator6,
            this.RapidConvertToolStripButton,
            this.toolStripSeparator1,
            this.MergePSTFilestoolStripButton,
            this.toolStripSeparator9,
            this.OpenOstToolStripButton1,
            this.toolStripSeparator4,
            this.OpenMailStoolStripButton,
            this.toolStripSeparator10,
            this.DashSettingsToolStripButton,
            this.toolStripSeparator14,
            this.ExitApplicationtoolStripButton});
            this.DashboardToolstripMain.Location = new System.Drawing.Point(0, 24);
            this.DashboardToolstripMain.Name = "toolStrip1";
            this.DashboardToolstripMain.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.DashboardToolstripMain.Size = new System.Drawing.Size(1017, 74);
            this.DashboardToolstripMain.TabIndex = 24;
            this.DashboardToolstripMain.Text = "toolStrip1";

            //
            // OpenOSTStoolStripButton
            //
            this.OpenOSTStoolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.OpenOSTStoolStripButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.h2PXSEKApi(21282))));
            this.OpenOSTStoolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.OpenOSTStoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.OpenOSTStoolStripButton.Name = "toolOpenOST";
            this.OpenOSTStoolStripButton.Size = new System.Drawing.Size(104, 71);
            this.OpenOSTStoolStripButton.Click += new System.EventHandler(this.newPSTToolStripMenuItem_Click);

            //
            // toolStripSeparator2
            //
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 74);

            //
            // SelectSavePathstoolStripButton
            //
            this.SelectSavePathstoolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.SelectSavePathstoolStripButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.h2PXSEKApi(21408))));
            this.SelectSavePathstoolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.SelectSavePathstoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.SelectSavePathstoolStripButton.Name = "tooBrowseOutputPath";
            this.SelectSavePathstoolStripButton.Size = new System.Drawing.Size(104, 71);
            this.SelectSavePathstoolStripButton.Click += new System.EventHandler(this.OnBrowseSaveOutputpathClick);

            //
            // toolStripSeparator6
            //
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 74);

            //
            // RapidConvertToolStripButton
            //
            this.RapidConvertToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.RapidConvertToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.h2PXSEKApi(21534))));
            this.RapidConvertToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.RapidConvertToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.RapidConvertToolStripButton.Name = "tooSnapConvert";
            this.RapidConvertToolStripButton.Size = new System.Drawing.Size(123, 71);
            this.RapidConvertToolStripButton.Text = "Snap Convert";
            this.RapidConvertToolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.RapidConvertToolStripButton.Click += new System.EventHandler(this.BatchconvertToolStripMenuItem_Click);

            //
            // toolStripSeparator1
            //
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 74);

            //
            // MergePSTFilestoolStripButton
            //
            this.MergePSTFilestoolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.MergePSTFilestoolStripButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.h2PXSEKApi(21674))));
            this.MergePSTFilestoolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.MergePSTFilestoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.MergePSTFilestoolStripButton.Name = "tooMergePst";
            this.MergePSTFilestoolStripButton.Size = new System.Drawing.Size(224, 71);
            this.MergePSTFilestoolStripButton.Text = "Merge PST Files - PST Merger";
            this.MergePSTFilestoolStripButton.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.MergePSTFilestoolStripButton.Click += new System.EventHandler(this.MergePST);

            //
            // toolStripSeparator9
            //
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 74);

            //
            // OpenMailStoolStripButton
            //
            this.OpenMailStoolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.OpenMailStoolStripButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.h2PXSEKApi(21822))));
            this.OpenMailStoolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.OpenMailStoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.OpenMailStoolStripButton.Name = "tooOpenPstFile";
            this.OpenMailStoolStripButton.Size = new System.Drawing.Size(104, 71);
            this.OpenMailStoolStripButton.Click += new System.EventHandler(this.OnOpenPstFileClick);

            //
            // toolStripSeparator10
            //
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 74);

            //
            // DashSettingsToolStripButton
            //
            this.DashSettingsToolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.DashSettingsToolStripButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.h2PXSEKApi(21948))));
            this.DashSettingsToolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.DashSettingsToolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.DashSettingsToolStripButton.Name = "tooSettings";
            this.DashSettingsToolStripButton.Size = new System.Drawing.Size(104, 74);
            this.DashSettingsToolStripButton.Click += new System.EventHandler(this.activationToolStripMenuItem_Click);

            //
            // toolStripSeparator14
            //
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            this.toolStripSeparator14.Size = new System.Drawing.Size(6, 74);

            //
            // ExitApplicationtoolStripButton
            //
            this.ExitApplicationtoolStripButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.ExitApplicationtoolStripButton.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.h2PXSEKApi(22074))));
            this.ExitApplicationtoolStripButton.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.ExitApplicationtoolStripButton.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.ExitApplicationtoolStripButton.Name = "tooExitApp";
            this.ExitApplicationtoolStripButton.Size = new System.Drawing.Size(104, 74);
            this.ExitApplicationtoolStripButton.Click += new System.EventHandler(this.OPenCloseMnu_Click);

            //
            // MenuStripMainConverter
            //
            this.MenuStripMainConverter.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FileToolStripDD,
            this.HelpToolStripMenuItem});
            this.MenuStripMainConverter.Location = new System.Drawing.Point(0, 0);
            this.MenuStripMainConverter.Name = "menuStrip1";
            this.MenuStripMainConverter.Size = new System.Drawing.Size(1017, 24);
            this.MenuStripMainConverter.TabIndex = 25;
            this.MenuStripMainConverter.Text = "menuStrip1";

            //
            // FileToolStripDD
            //
            this.FileToolStripDD.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SaveAsPSTtoolStripMenuItem,
            this.ClosePSToolStripMenuItem,
            this.ExitAppToolStripMenuItem});
            this.FileToolStripDD.Name = "fileToolStripMenuItem";
            this.FileToolStripDD.Size = new System.Drawing.Size(37, 20);
            this.FileToolStripDD.Text = "&File";

            //
            // SaveAsPSTtoolStripMenuItem
            //
            this.SaveAsPSTtoolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.h2PXSEKApi(22242))));
            this.SaveAsPSTtoolStripMenuItem.Name = "saveAsPSTToolStripMenuItem";
            this.SaveAsPSTtoolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.SaveAsPSTtoolStripMenuItem.Text = "&Save As";
            this.SaveAsPSTtoolStripMenuItem.Click += new System.EventHandler(this.ExportPSTMnu_Click);

            //
            // ClosePSToolStripMenuItem
            //
            this.ClosePSToolStripMenuItem.Image = global::OSTtoPSTConverter.Properties.Resources.icon;
            this.ClosePSToolStripMenuItem.Name = "closePSToolStripMenuItem";
            this.ClosePSToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.ClosePSToolStripMenuItem.Text = "Close";
            this.ClosePSToolStripMenuItem.Click += new System.EventHandler(this.OnClosePstFileClick);

            //
            // ExitAppToolStripMenuItem
            //
            this.ExitAppToolStripMenuItem.Image = global::OSTtoPSTConverter.Properties.Resources.Button_Stop_icon;
            this.ExitAppToolStripMenuItem.Name = StringTable.h2PXSEKApi(22410);
            this.ExitAppToolStripMenuItem.Size = new System.Drawing.Size(107, 22);
            this.ExitAppToolStripMenuItem.Text = StringTable.h2PXSEKApi(22456);
            this.ExitAppToolStripMenuItem.Click += new System.EventHandler(this.ExitToolStripMenuItem_Click);

            //
            // HelpToolStripMenuItem
            //
            this.HelpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AboutToolStripMenuItem,
            this.helpToolStripMenuItem,
            this.onlineHelpAndTutorialToolStripMenuItem});
            this.HelpToolStripMenuItem.Name = "HelpToolStripMenuItem";
            this.HelpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.HelpToolStripMenuItem.Text = "Help";

            //
            // AboutToolStripMenuItem
            //
            this.AboutToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.h2PXSEKApi(22528))));
            this.AboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.AboutToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.AboutToolStripMenuItem.Text = "&About";
            this.AboutToolStripMenuItem.Click += new System.EventHandler(this.OnAbtFormClick);

            //
            // helpToolStripMenuItem
            //
            this.helpToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.h2PXSEKApi(22680))));
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.helpToolStripMenuItem.Text = "&Help";
            this.helpToolStripMenuItem.Click += new System.EventHandler(this.HelpToolStripMenuItem_Click);

            //
            // onlineHelpAndTutorialToolStripMenuItem
            //
            this.onlineHelpAndTutorialToolStripMenuItem.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.h2PXSEKApi(22840))));
            this.onlineHelpAndTutorialToolStripMenuItem.Name = "onlineHelpAndTutorialToolStripMenuItem";
            this.onlineHelpAndTutorialToolStripMenuItem.Size = new System.Drawing.Size(166, 22);
            this.onlineHelpAndTutorialToolStripMenuItem.Text = "Online Help && Tutorial";
            this.onlineHelpAndTutorialToolStripMenuItem.Click += new System.EventHandler(this.osttopstconvertertutorialToolStripMenuItem_Click);

            //
            // lblMailView
            //
            this.lblMailView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblMailView.AutoSize = true;
            this.lblMailView.BackColor = System.Drawing.Color.Transparent;
            this.lblMailView.Location = new System.Drawing.Point(287, 630);
            this.lblMailView.Name = "lblMailView";
            this.lblMailView.Size = new System.Drawing.Size(221, 13);
            this.lblMailView.TabIndex = 26;
            this.lblMailView.Text = "Double Click on any Message to View eMail...";

            //
            // lblAttachments
            //
            this.lblAttachments.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lblAttachments.AutoSize = true;
            this.lblAttachments.BackColor = System.Drawing.Color.Transparent;
            this.lblAttachments.Location = new System.Drawing.Point(614, 630);
            this.lblAttachments.Name = "lblAttachments";
            this.lblAttachments.Size = new System.Drawing.Size(396, 13);
            this.lblAttachments.TabIndex = 27;
            this.lblAttachments.Text = "Double Click on Attachment to view attachment or hover for more information";

            //
            // lblBrand
            //
            this.lblBrand.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblBrand.AutoSize = true;
            this.lblBrand.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBrand.Location = new System.Drawing.Point(12, 630);
            this.lblBrand.Name = "lblBrand";
            this.lblBrand.Size = new System.Drawing.Size(229, 13);
            this.lblBrand.TabIndex = 28;
            this.lblBrand.Text = "SelleLin Software Powerful Software Utilities";

            //
            // OpenOstToolStripButton1
            //
            this.OpenOstToolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.OpenOstToolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.h2PXSEKApi(23296))));
            this.OpenOstToolStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.OpenOstToolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.OpenOstToolStripButton1.Name = "toolOpenOST1";
            this.OpenOstToolStripButton1.Size = new System.Drawing.Size(224, 71);
            this.OpenOstToolStripButton1.Text = "Open Another File";
            this.OpenOstToolStripButton1.Click += new System.EventHandler(this.existingPSTToolStripMenuItem_Click);

            //
            // toolStripSeparator4
            //
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 74);

            //
            // Form1
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlLight;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject(StringTable.h2PXSEKApi(604))));
            this.ClientSize = new System.Drawing.Size(1017, 680);
            this.Controls.Add(this.lblBrand);
            this.Controls.Add(this.lblAttachments);
            this.Controls.Add(this.DashboardToolstripMain);
            this.Controls.Add(this.lblMailView);
            this.Controls.Add(this.FormSplitContainer);
            this.Controls.Add(this.DashStatusStrip);
            this.Controls.Add(this.MenuStripMainConverter);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.MenuStripMainConverter;
            this.Name = "Form1";
            this.Text = "SelleLin OSTtoPST Converter v6.5";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.Form1_Load);
            this.FormSplitContainer.Panel1.ResumeLayout(false);
            this.FormSplitContainer.Panel2.ResumeLayout(false);
            this.FormSplitContainer.ResumeLayout(false);
            this.ContainerSplit.Panel1.ResumeLayout(false);
            this.ContainerSplit.Panel2.ResumeLayout(false);
            this.ContainerSplit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mailViewListView)).EndInit();
            this.MailContextStrip.ResumeLayout(false);
            this.SplitMessage.Panel1.ResumeLayout(false);
            this.SplitMessage.Panel1.PerformLayout();
            this.SplitMessage.Panel2.ResumeLayout(false);
            this.SplitMessage.ResumeLayout(false);
            this.DashStatusStrip.ResumeLayout(false);
            this.DashStatusStrip.PerformLayout();
            this.DashboardToolstripMain.ResumeLayout(false);
            this.DashboardToolstripMain.PerformLayout();
            this.MenuStripMainConverter.ResumeLayout(false);
            this.MenuStripMainConverter.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
