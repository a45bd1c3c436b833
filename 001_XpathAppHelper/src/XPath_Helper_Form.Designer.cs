namespace XpathAppHelper
{
    partial class XPath_Helper_Form
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.splitContainer_Main = new System.Windows.Forms.SplitContainer();
            this.tabControl_Left = new System.Windows.Forms.TabControl();
            this.tabPage_File = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel_File = new System.Windows.Forms.TableLayoutPanel();
            this.comboBox_Devices = new System.Windows.Forms.ComboBox();
            this.button_Connect = new System.Windows.Forms.Button();
            this.comboBox_ConnectMode = new System.Windows.Forms.ComboBox();
            this.checkBox_FileName = new System.Windows.Forms.CheckBox();
            this.textBox_FileName = new System.Windows.Forms.TextBox();
            this.checkBox_WebView = new System.Windows.Forms.CheckBox();
            this.button_Save = new System.Windows.Forms.Button();
            this.button_ResultDir = new System.Windows.Forms.Button();
            this.label_ResultDir = new System.Windows.Forms.Label();
            this.listView_Files = new System.Windows.Forms.ListView();
            this.label_ConnectStatus = new System.Windows.Forms.Label();
            this.label_SaveInfo = new System.Windows.Forms.Label();
            this.tabPage_Viewer = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel_Viewer = new System.Windows.Forms.TableLayoutPanel();
            this.pictureBox_Screen = new System.Windows.Forms.PictureBox();
            this.label_FileImage = new System.Windows.Forms.Label();
            this.tableLayoutPanel_Right = new System.Windows.Forms.TableLayoutPanel();
            this.treeView_Full = new System.Windows.Forms.TreeView();
            this.dataGridView_XPath = new System.Windows.Forms.DataGridView();
            this.Col_Count = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_XPathValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.button_Expand = new System.Windows.Forms.Button();
            this.button_Collapse = new System.Windows.Forms.Button();
            this.comboBox_Search = new System.Windows.Forms.ComboBox();
            this.textBox_Search = new System.Windows.Forms.TextBox();
            this.linkLabel_TGChannel = new System.Windows.Forms.LinkLabel();
            this.linkLabel_Forum = new System.Windows.Forms.LinkLabel();
            this.label_Selected = new System.Windows.Forms.Label();
            this.button_CreateXpath = new System.Windows.Forms.Button();
            this.button_Search = new System.Windows.Forms.Button();
            this.tabControl_Selected = new System.Windows.Forms.TabControl();
            this.tabPage_Attr = new System.Windows.Forms.TabPage();
            this.dataGridView_Attributes = new System.Windows.Forms.DataGridView();
            this.Col_AttrParam = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Col_AttrName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_AttrValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage_XmlCode = new System.Windows.Forms.TabPage();
            this.richTextBox_XmlNode = new System.Windows.Forms.RichTextBox();
            this.button_CopyXPath = new System.Windows.Forms.Button();
            this.tableLayoutPanel_AddButtons = new System.Windows.Forms.TableLayoutPanel();
            this.button_Parent = new System.Windows.Forms.Button();
            this.button_Following = new System.Windows.Forms.Button();
            this.button_CopyToSearch = new System.Windows.Forms.Button();
            this.button_Preceding = new System.Windows.Forms.Button();
            this.button_FSibling = new System.Windows.Forms.Button();
            this.button_PSibling = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Main)).BeginInit();
            this.splitContainer_Main.Panel1.SuspendLayout();
            this.splitContainer_Main.Panel2.SuspendLayout();
            this.splitContainer_Main.SuspendLayout();
            this.tabControl_Left.SuspendLayout();
            this.tabPage_File.SuspendLayout();
            this.tableLayoutPanel_File.SuspendLayout();
            this.tabPage_Viewer.SuspendLayout();
            this.tableLayoutPanel_Viewer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Screen)).BeginInit();
            this.tableLayoutPanel_Right.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_XPath)).BeginInit();
            this.tabControl_Selected.SuspendLayout();
            this.tabPage_Attr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Attributes)).BeginInit();
            this.tabPage_XmlCode.SuspendLayout();
            this.tableLayoutPanel_AddButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer_Main
            // 
            this.splitContainer_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer_Main.Location = new System.Drawing.Point(0, 0);
            this.splitContainer_Main.Name = "splitContainer_Main";
            this.splitContainer_Main.Panel1.Controls.Add(this.tabControl_Left);
            this.splitContainer_Main.Panel2.Controls.Add(this.tableLayoutPanel_Right);
            this.splitContainer_Main.Size = new System.Drawing.Size(1001, 493);
            this.splitContainer_Main.SplitterDistance = 480;
            this.splitContainer_Main.TabIndex = 1;
            // 
            // tabControl_Left
            // 
            this.tabControl_Left.Controls.Add(this.tabPage_File);
            this.tabControl_Left.Controls.Add(this.tabPage_Viewer);
            this.tabControl_Left.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_Left.Location = new System.Drawing.Point(0, 0);
            this.tabControl_Left.Name = "tabControl_Left";
            this.tabControl_Left.SelectedIndex = 0;
            this.tabControl_Left.Size = new System.Drawing.Size(480, 493);
            this.tabControl_Left.TabIndex = 0;
            // 
            // tabPage_File
            // 
            this.tabPage_File.Controls.Add(this.tableLayoutPanel_File);
            this.tabPage_File.Location = new System.Drawing.Point(4, 22);
            this.tabPage_File.Name = "tabPage_File";
            this.tabPage_File.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_File.Size = new System.Drawing.Size(472, 467);
            this.tabPage_File.TabIndex = 1;
            this.tabPage_File.Text = "File";
            this.tabPage_File.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel_File
            // 
            this.tableLayoutPanel_File.ColumnCount = 4;
            this.tableLayoutPanel_File.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_File.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_File.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_File.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel_File.Controls.Add(this.comboBox_Devices, 0, 0);
            this.tableLayoutPanel_File.Controls.Add(this.button_Connect, 3, 0);
            this.tableLayoutPanel_File.Controls.Add(this.comboBox_ConnectMode, 2, 0);
            this.tableLayoutPanel_File.Controls.Add(this.checkBox_FileName, 0, 4);
            this.tableLayoutPanel_File.Controls.Add(this.textBox_FileName, 1, 4);
            this.tableLayoutPanel_File.Controls.Add(this.checkBox_WebView, 2, 4);
            this.tableLayoutPanel_File.Controls.Add(this.button_Save, 3, 4);
            this.tableLayoutPanel_File.Controls.Add(this.button_ResultDir, 0, 3);
            this.tableLayoutPanel_File.Controls.Add(this.label_ResultDir, 1, 3);
            this.tableLayoutPanel_File.Controls.Add(this.listView_Files, 0, 2);
            this.tableLayoutPanel_File.Controls.Add(this.label_ConnectStatus, 0, 1);
            this.tableLayoutPanel_File.Controls.Add(this.label_SaveInfo, 0, 5);
            this.tableLayoutPanel_File.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_File.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel_File.Name = "tableLayoutPanel_File";
            this.tableLayoutPanel_File.RowCount = 6;
            this.tableLayoutPanel_File.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel_File.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_File.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_File.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel_File.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel_File.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel_File.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_File.Size = new System.Drawing.Size(466, 461);
            this.tableLayoutPanel_File.TabIndex = 0;
            // 
            // comboBox_Devices
            // 
            this.tableLayoutPanel_File.SetColumnSpan(this.comboBox_Devices, 2);
            this.comboBox_Devices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBox_Devices.FormattingEnabled = true;
            this.comboBox_Devices.Location = new System.Drawing.Point(3, 3);
            this.comboBox_Devices.Name = "comboBox_Devices";
            this.comboBox_Devices.Size = new System.Drawing.Size(285, 21);
            this.comboBox_Devices.TabIndex = 1;
            this.comboBox_Devices.SelectedIndexChanged += new System.EventHandler(this.comboBox_Devices_SelectedIndexChanged);
            // 
            // button_Connect
            // 
            this.button_Connect.Location = new System.Drawing.Point(382, 3);
            this.button_Connect.Name = "button_Connect";
            this.button_Connect.Size = new System.Drawing.Size(75, 23);
            this.button_Connect.TabIndex = 3;
            this.button_Connect.Text = "Connect";
            this.button_Connect.UseVisualStyleBackColor = true;
            this.button_Connect.Click += new System.EventHandler(this.button_Connect_Click);
            // 
            // comboBox_ConnectMode
            // 
            this.comboBox_ConnectMode.FormattingEnabled = true;
            this.comboBox_ConnectMode.Items.AddRange(new object[] {
            "ADB",
            "APPIUM"});
            this.comboBox_ConnectMode.Location = new System.Drawing.Point(294, 3);
            this.comboBox_ConnectMode.Name = "comboBox_ConnectMode";
            this.comboBox_ConnectMode.Size = new System.Drawing.Size(82, 21);
            this.comboBox_ConnectMode.TabIndex = 2;
            this.comboBox_ConnectMode.SelectedIndexChanged += new System.EventHandler(this.comboBox_ConnectMode_SelectedIndexChanged);
            // 
            // checkBox_FileName
            // 
            this.checkBox_FileName.AutoSize = true;
            this.checkBox_FileName.Location = new System.Drawing.Point(3, 404);
            this.checkBox_FileName.Name = "checkBox_FileName";
            this.checkBox_FileName.Size = new System.Drawing.Size(73, 17);
            this.checkBox_FileName.TabIndex = 6;
            this.checkBox_FileName.Text = "Set Name";
            this.checkBox_FileName.UseVisualStyleBackColor = true;
            this.checkBox_FileName.CheckedChanged += new System.EventHandler(this.checkBox_FileName_CheckedChanged);
            // 
            // textBox_FileName
            // 
            this.textBox_FileName.Location = new System.Drawing.Point(84, 404);
            this.textBox_FileName.Name = "textBox_FileName";
            this.textBox_FileName.Size = new System.Drawing.Size(204, 20);
            this.textBox_FileName.TabIndex = 7;
            this.textBox_FileName.Text = "Enter Name Screen";
            // 
            // checkBox_WebView
            // 
            this.checkBox_WebView.AutoSize = true;
            this.checkBox_WebView.Location = new System.Drawing.Point(294, 404);
            this.checkBox_WebView.Name = "checkBox_WebView";
            this.checkBox_WebView.Size = new System.Drawing.Size(72, 17);
            this.checkBox_WebView.TabIndex = 8;
            this.checkBox_WebView.Text = "WebView";
            this.checkBox_WebView.UseVisualStyleBackColor = true;
            this.checkBox_WebView.CheckedChanged += new System.EventHandler(this.checkBox_WebView_CheckedChanged);
            // 
            // button_Save
            // 
            this.button_Save.Location = new System.Drawing.Point(382, 404);
            this.button_Save.Name = "button_Save";
            this.button_Save.Size = new System.Drawing.Size(75, 23);
            this.button_Save.TabIndex = 9;
            this.button_Save.Text = "Save";
            this.button_Save.UseVisualStyleBackColor = true;
            this.button_Save.Click += new System.EventHandler(this.button_Save_Click);
            // 
            // button_ResultDir
            // 
            this.button_ResultDir.Location = new System.Drawing.Point(3, 374);
            this.button_ResultDir.Name = "button_ResultDir";
            this.button_ResultDir.Size = new System.Drawing.Size(75, 23);
            this.button_ResultDir.TabIndex = 5;
            this.button_ResultDir.Text = "Directory";
            this.button_ResultDir.UseVisualStyleBackColor = true;
            this.button_ResultDir.Click += new System.EventHandler(this.button_ResultDir_Click);
            // 
            // label_ResultDir
            // 
            this.label_ResultDir.AutoSize = true;
            this.tableLayoutPanel_File.SetColumnSpan(this.label_ResultDir, 3);
            this.label_ResultDir.Location = new System.Drawing.Point(84, 371);
            this.label_ResultDir.Name = "label_ResultDir";
            this.label_ResultDir.Size = new System.Drawing.Size(36, 13);
            this.label_ResultDir.TabIndex = 10;
            this.label_ResultDir.Text = "Empty";
            this.label_ResultDir.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // listView_Files
            // 
            this.listView_Files.Alignment = System.Windows.Forms.ListViewAlignment.SnapToGrid;
            this.tableLayoutPanel_File.SetColumnSpan(this.listView_Files, 4);
            this.listView_Files.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_Files.HideSelection = false;
            this.listView_Files.Location = new System.Drawing.Point(3, 53);
            this.listView_Files.MultiSelect = false;
            this.listView_Files.Name = "listView_Files";
            this.listView_Files.Size = new System.Drawing.Size(460, 315);
            this.listView_Files.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.listView_Files.TabIndex = 0;
            this.listView_Files.UseCompatibleStateImageBehavior = false;
            this.listView_Files.SelectedIndexChanged += new System.EventHandler(this.listView_Files_SelectedIndexChanged);
            // 
            // label_ConnectStatus
            // 
            this.label_ConnectStatus.AutoSize = true;
            this.tableLayoutPanel_File.SetColumnSpan(this.label_ConnectStatus, 4);
            this.label_ConnectStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_ConnectStatus.Location = new System.Drawing.Point(3, 30);
            this.label_ConnectStatus.Name = "label_ConnectStatus";
            this.label_ConnectStatus.Size = new System.Drawing.Size(460, 20);
            this.label_ConnectStatus.TabIndex = 4;
            this.label_ConnectStatus.Text = "Status:";
            // 
            // label_SaveInfo
            // 
            this.label_SaveInfo.AutoSize = true;
            this.tableLayoutPanel_File.SetColumnSpan(this.label_SaveInfo, 4);
            this.label_SaveInfo.Location = new System.Drawing.Point(3, 431);
            this.label_SaveInfo.Name = "label_SaveInfo";
            this.label_SaveInfo.Size = new System.Drawing.Size(50, 13);
            this.label_SaveInfo.TabIndex = 11;
            this.label_SaveInfo.Text = "SaveInfo";
            // 
            // tabPage_Viewer
            // 
            this.tabPage_Viewer.Controls.Add(this.tableLayoutPanel_Viewer);
            this.tabPage_Viewer.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Viewer.Name = "tabPage_Viewer";
            this.tabPage_Viewer.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Viewer.Size = new System.Drawing.Size(472, 467);
            this.tabPage_Viewer.TabIndex = 2;
            this.tabPage_Viewer.Text = "Viewer";
            this.tabPage_Viewer.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel_Viewer
            // 
            this.tableLayoutPanel_Viewer.ColumnCount = 2;
            this.tableLayoutPanel_Viewer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_Viewer.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel_Viewer.Controls.Add(this.pictureBox_Screen, 0, 1);
            this.tableLayoutPanel_Viewer.Controls.Add(this.label_FileImage, 0, 0);
            this.tableLayoutPanel_Viewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Viewer.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel_Viewer.Name = "tableLayoutPanel_Viewer";
            this.tableLayoutPanel_Viewer.RowCount = 2;
            this.tableLayoutPanel_Viewer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayoutPanel_Viewer.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Viewer.Size = new System.Drawing.Size(466, 461);
            this.tableLayoutPanel_Viewer.TabIndex = 1;
            // 
            // pictureBox_Screen
            // 
            this.tableLayoutPanel_Viewer.SetColumnSpan(this.pictureBox_Screen, 2);
            this.pictureBox_Screen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox_Screen.Location = new System.Drawing.Point(3, 21);
            this.pictureBox_Screen.Name = "pictureBox_Screen";
            this.pictureBox_Screen.Size = new System.Drawing.Size(460, 437);
            this.pictureBox_Screen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox_Screen.TabIndex = 0;
            this.pictureBox_Screen.TabStop = false;
            this.pictureBox_Screen.Click += new System.EventHandler(this.pictureBox_Screen_Click);
            // 
            // label_FileImage
            // 
            this.label_FileImage.AutoSize = true;
            this.label_FileImage.Location = new System.Drawing.Point(3, 0);
            this.label_FileImage.Name = "label_FileImage";
            this.label_FileImage.Size = new System.Drawing.Size(52, 13);
            this.label_FileImage.TabIndex = 1;
            this.label_FileImage.Text = "FileImage";
            // 
            // tableLayoutPanel_Right
            // 
            this.tableLayoutPanel_Right.ColumnCount = 6;
            this.tableLayoutPanel_Right.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel_Right.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel_Right.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 105F));
            this.tableLayoutPanel_Right.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_Right.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel_Right.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 105F));
            this.tableLayoutPanel_Right.Controls.Add(this.treeView_Full, 0, 1);
            this.tableLayoutPanel_Right.Controls.Add(this.dataGridView_XPath, 0, 4);
            this.tableLayoutPanel_Right.Controls.Add(this.button_Expand, 0, 0);
            this.tableLayoutPanel_Right.Controls.Add(this.button_Collapse, 1, 0);
            this.tableLayoutPanel_Right.Controls.Add(this.comboBox_Search, 2, 0);
            this.tableLayoutPanel_Right.Controls.Add(this.textBox_Search, 3, 0);
            this.tableLayoutPanel_Right.Controls.Add(this.linkLabel_TGChannel, 0, 3);
            this.tableLayoutPanel_Right.Controls.Add(this.linkLabel_Forum, 3, 3);
            this.tableLayoutPanel_Right.Controls.Add(this.label_Selected, 4, 0);
            this.tableLayoutPanel_Right.Controls.Add(this.button_CreateXpath, 5, 3);
            this.tableLayoutPanel_Right.Controls.Add(this.button_Search, 5, 0);
            this.tableLayoutPanel_Right.Controls.Add(this.tabControl_Selected, 0, 2);
            this.tableLayoutPanel_Right.Controls.Add(this.button_CopyXPath, 5, 4);
            this.tableLayoutPanel_Right.Controls.Add(this.tableLayoutPanel_AddButtons, 5, 2);
            this.tableLayoutPanel_Right.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_Right.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel_Right.Name = "tableLayoutPanel_Right";
            this.tableLayoutPanel_Right.RowCount = 5;
            this.tableLayoutPanel_Right.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel_Right.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 45F));
            this.tableLayoutPanel_Right.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 55F));
            this.tableLayoutPanel_Right.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel_Right.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel_Right.Size = new System.Drawing.Size(517, 493);
            this.tableLayoutPanel_Right.TabIndex = 0;
            // 
            // treeView_Full
            // 
            this.tableLayoutPanel_Right.SetColumnSpan(this.treeView_Full, 6);
            this.treeView_Full.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView_Full.Location = new System.Drawing.Point(3, 33);
            this.treeView_Full.Name = "treeView_Full";
            this.treeView_Full.Size = new System.Drawing.Size(511, 161);
            this.treeView_Full.TabIndex = 0;
            this.treeView_Full.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView_Full_AfterSelect);
            // 
            // dataGridView_XPath
            // 
            this.dataGridView_XPath.AllowUserToAddRows = false;
            this.dataGridView_XPath.AllowUserToDeleteRows = false;
            this.dataGridView_XPath.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_XPath.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col_Count,
            this.Col_XPathValue});
            this.tableLayoutPanel_Right.SetColumnSpan(this.dataGridView_XPath, 5);
            this.dataGridView_XPath.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_XPath.Location = new System.Drawing.Point(3, 435);
            this.dataGridView_XPath.Name = "dataGridView_XPath";
            this.dataGridView_XPath.RowHeadersWidth = 15;
            this.dataGridView_XPath.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridView_XPath.Size = new System.Drawing.Size(406, 55);
            this.dataGridView_XPath.TabIndex = 2;
            this.dataGridView_XPath.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_XPath_CellContentClick);
            // 
            // Col_Count
            // 
            this.Col_Count.HeaderText = "Count";
            this.Col_Count.MinimumWidth = 39;
            this.Col_Count.Name = "Col_Count";
            this.Col_Count.ReadOnly = true;
            this.Col_Count.Width = 39;
            // 
            // Col_XPathValue
            // 
            this.Col_XPathValue.HeaderText = "XPATH";
            this.Col_XPathValue.MinimumWidth = 600;
            this.Col_XPathValue.Name = "Col_XPathValue";
            this.Col_XPathValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Col_XPathValue.Width = 600;
            // 
            // button_Expand
            // 
            this.button_Expand.Location = new System.Drawing.Point(3, 3);
            this.button_Expand.Name = "button_Expand";
            this.button_Expand.Size = new System.Drawing.Size(21, 23);
            this.button_Expand.TabIndex = 4;
            this.button_Expand.Text = "+";
            this.button_Expand.UseVisualStyleBackColor = true;
            this.button_Expand.Click += new System.EventHandler(this.button_Expand_Click);
            // 
            // button_Collapse
            // 
            this.button_Collapse.Location = new System.Drawing.Point(33, 3);
            this.button_Collapse.Name = "button_Collapse";
            this.button_Collapse.Size = new System.Drawing.Size(18, 23);
            this.button_Collapse.TabIndex = 5;
            this.button_Collapse.Text = "-";
            this.button_Collapse.UseVisualStyleBackColor = true;
            this.button_Collapse.Click += new System.EventHandler(this.button_Collapse_Click);
            // 
            // comboBox_Search
            // 
            this.comboBox_Search.FormattingEnabled = true;
            this.comboBox_Search.Location = new System.Drawing.Point(63, 3);
            this.comboBox_Search.Name = "comboBox_Search";
            this.comboBox_Search.Size = new System.Drawing.Size(98, 21);
            this.comboBox_Search.TabIndex = 6;
            this.comboBox_Search.SelectedIndexChanged += new System.EventHandler(this.comboBox_Search_SelectedIndexChanged);
            // 
            // textBox_Search
            // 
            this.textBox_Search.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox_Search.Location = new System.Drawing.Point(168, 3);
            this.textBox_Search.Name = "textBox_Search";
            this.textBox_Search.Size = new System.Drawing.Size(211, 20);
            this.textBox_Search.TabIndex = 7;
            this.textBox_Search.TextChanged += new System.EventHandler(this.textBox_Search_TextChanged);
            // 
            // linkLabel_TGChannel
            // 
            this.linkLabel_TGChannel.AutoSize = true;
            this.tableLayoutPanel_Right.SetColumnSpan(this.linkLabel_TGChannel, 3);
            this.linkLabel_TGChannel.Location = new System.Drawing.Point(3, 402);
            this.linkLabel_TGChannel.Name = "linkLabel_TGChannel";
            this.linkLabel_TGChannel.Size = new System.Drawing.Size(85, 13);
            this.linkLabel_TGChannel.TabIndex = 10;
            this.linkLabel_TGChannel.TabStop = true;
            this.linkLabel_TGChannel.Text = "Telegram Канал";
            this.linkLabel_TGChannel.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_TGChannel_LinkClicked);
            // 
            // linkLabel_Forum
            // 
            this.linkLabel_Forum.AutoSize = true;
            this.tableLayoutPanel_Right.SetColumnSpan(this.linkLabel_Forum, 2);
            this.linkLabel_Forum.Location = new System.Drawing.Point(168, 402);
            this.linkLabel_Forum.Name = "linkLabel_Forum";
            this.linkLabel_Forum.Size = new System.Drawing.Size(207, 13);
            this.linkLabel_Forum.TabIndex = 11;
            this.linkLabel_Forum.TabStop = true;
            this.linkLabel_Forum.Text = "Zennoposter + Android + Nox/Memu/Real";
            this.linkLabel_Forum.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_Forum_LinkClicked);
            // 
            // label_Selected
            // 
            this.label_Selected.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label_Selected.AutoSize = true;
            this.label_Selected.Location = new System.Drawing.Point(396, 0);
            this.label_Selected.Name = "label_Selected";
            this.label_Selected.Size = new System.Drawing.Size(13, 30);
            this.label_Selected.TabIndex = 8;
            this.label_Selected.Text = "0";
            this.label_Selected.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Selected.Click += new System.EventHandler(this.label_Selected_Click);
            // 
            // button_CreateXpath
            // 
            this.button_CreateXpath.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.button_CreateXpath.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.button_CreateXpath.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.button_CreateXpath.Location = new System.Drawing.Point(415, 405);
            this.button_CreateXpath.Name = "button_CreateXpath";
            this.button_CreateXpath.Size = new System.Drawing.Size(93, 24);
            this.button_CreateXpath.TabIndex = 3;
            this.button_CreateXpath.Text = "Create XPath";
            this.button_CreateXpath.UseVisualStyleBackColor = true;
            this.button_CreateXpath.Click += new System.EventHandler(this.button_CreateXpath_Click);
            // 
            // button_Search
            // 
            this.button_Search.Location = new System.Drawing.Point(415, 3);
            this.button_Search.Name = "button_Search";
            this.button_Search.Size = new System.Drawing.Size(72, 23);
            this.button_Search.TabIndex = 9;
            this.button_Search.Text = "Search";
            this.button_Search.UseVisualStyleBackColor = true;
            this.button_Search.Click += new System.EventHandler(this.button_Search_Click);
            // 
            // tabControl_Selected
            // 
            this.tableLayoutPanel_Right.SetColumnSpan(this.tabControl_Selected, 5);
            this.tabControl_Selected.Controls.Add(this.tabPage_Attr);
            this.tabControl_Selected.Controls.Add(this.tabPage_XmlCode);
            this.tabControl_Selected.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_Selected.Location = new System.Drawing.Point(3, 200);
            this.tabControl_Selected.Name = "tabControl_Selected";
            this.tabControl_Selected.SelectedIndex = 0;
            this.tabControl_Selected.Size = new System.Drawing.Size(406, 199);
            this.tabControl_Selected.TabIndex = 12;
            // 
            // tabPage_Attr
            // 
            this.tabPage_Attr.Controls.Add(this.dataGridView_Attributes);
            this.tabPage_Attr.Location = new System.Drawing.Point(4, 22);
            this.tabPage_Attr.Name = "tabPage_Attr";
            this.tabPage_Attr.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Attr.Size = new System.Drawing.Size(398, 173);
            this.tabPage_Attr.TabIndex = 0;
            this.tabPage_Attr.Text = "Attributes";
            this.tabPage_Attr.UseVisualStyleBackColor = true;
            // 
            // dataGridView_Attributes
            // 
            this.dataGridView_Attributes.AllowUserToAddRows = false;
            this.dataGridView_Attributes.AllowUserToDeleteRows = false;
            this.dataGridView_Attributes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Attributes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col_AttrParam,
            this.Col_AttrName,
            this.Col_AttrValue});
            this.dataGridView_Attributes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_Attributes.Location = new System.Drawing.Point(3, 3);
            this.dataGridView_Attributes.Name = "dataGridView_Attributes";
            this.dataGridView_Attributes.RowHeadersWidth = 15;
            this.dataGridView_Attributes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataGridView_Attributes.Size = new System.Drawing.Size(392, 167);
            this.dataGridView_Attributes.TabIndex = 1;
            this.dataGridView_Attributes.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_Attributes_CellContentClick);
            // 
            // Col_AttrParam
            // 
            this.Col_AttrParam.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Col_AttrParam.HeaderText = "Param";
            this.Col_AttrParam.Items.AddRange(new object[] {
            "-",
            "and",
            "contains",
            "*"});
            this.Col_AttrParam.MinimumWidth = 75;
            this.Col_AttrParam.Name = "Col_AttrParam";
            this.Col_AttrParam.Width = 75;
            // 
            // Col_AttrName
            // 
            this.Col_AttrName.HeaderText = "Name";
            this.Col_AttrName.MinimumWidth = 105;
            this.Col_AttrName.Name = "Col_AttrName";
            this.Col_AttrName.ReadOnly = true;
            this.Col_AttrName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Col_AttrName.Width = 105;
            // 
            // Col_AttrValue
            // 
            this.Col_AttrValue.HeaderText = "Value";
            this.Col_AttrValue.MinimumWidth = 480;
            this.Col_AttrValue.Name = "Col_AttrValue";
            this.Col_AttrValue.ReadOnly = true;
            this.Col_AttrValue.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Col_AttrValue.Width = 480;
            // 
            // tabPage_XmlCode
            // 
            this.tabPage_XmlCode.Controls.Add(this.richTextBox_XmlNode);
            this.tabPage_XmlCode.Location = new System.Drawing.Point(4, 22);
            this.tabPage_XmlCode.Name = "tabPage_XmlCode";
            this.tabPage_XmlCode.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_XmlCode.Size = new System.Drawing.Size(398, 173);
            this.tabPage_XmlCode.TabIndex = 1;
            this.tabPage_XmlCode.Text = "XmlCode";
            this.tabPage_XmlCode.UseVisualStyleBackColor = true;
            // 
            // richTextBox_XmlNode
            // 
            this.richTextBox_XmlNode.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richTextBox_XmlNode.Location = new System.Drawing.Point(3, 3);
            this.richTextBox_XmlNode.Name = "richTextBox_XmlNode";
            this.richTextBox_XmlNode.Size = new System.Drawing.Size(392, 167);
            this.richTextBox_XmlNode.TabIndex = 1;
            this.richTextBox_XmlNode.Text = "";
            this.richTextBox_XmlNode.WordWrap = false;
            // 
            // button_CopyXPath
            // 
            this.button_CopyXPath.Location = new System.Drawing.Point(415, 462);
            this.button_CopyXPath.Margin = new System.Windows.Forms.Padding(3, 30, 3, 3);
            this.button_CopyXPath.Name = "button_CopyXPath";
            this.button_CopyXPath.Size = new System.Drawing.Size(75, 23);
            this.button_CopyXPath.TabIndex = 13;
            this.button_CopyXPath.Text = "Copy";
            this.button_CopyXPath.UseVisualStyleBackColor = true;
            this.button_CopyXPath.Click += new System.EventHandler(this.button_CopyXPath_Click);
            // 
            // tableLayoutPanel_AddButtons
            // 
            this.tableLayoutPanel_AddButtons.ColumnCount = 1;
            this.tableLayoutPanel_AddButtons.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel_AddButtons.Controls.Add(this.button_Parent, 0, 0);
            this.tableLayoutPanel_AddButtons.Controls.Add(this.button_Following, 0, 1);
            this.tableLayoutPanel_AddButtons.Controls.Add(this.button_CopyToSearch, 0, 5);
            this.tableLayoutPanel_AddButtons.Controls.Add(this.button_Preceding, 0, 3);
            this.tableLayoutPanel_AddButtons.Controls.Add(this.button_FSibling, 0, 2);
            this.tableLayoutPanel_AddButtons.Controls.Add(this.button_PSibling, 0, 4);
            this.tableLayoutPanel_AddButtons.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel_AddButtons.Location = new System.Drawing.Point(415, 212);
            this.tableLayoutPanel_AddButtons.Margin = new System.Windows.Forms.Padding(3, 15, 3, 3);
            this.tableLayoutPanel_AddButtons.Name = "tableLayoutPanel_AddButtons";
            this.tableLayoutPanel_AddButtons.RowCount = 8;
            this.tableLayoutPanel_AddButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel_AddButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel_AddButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel_AddButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel_AddButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel_AddButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 32F));
            this.tableLayoutPanel_AddButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel_AddButtons.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel_AddButtons.Size = new System.Drawing.Size(99, 187);
            this.tableLayoutPanel_AddButtons.TabIndex = 14;
            // 
            // button_Parent
            // 
            this.button_Parent.Location = new System.Drawing.Point(3, 3);
            this.button_Parent.Name = "button_Parent";
            this.button_Parent.Size = new System.Drawing.Size(77, 23);
            this.button_Parent.TabIndex = 0;
            this.button_Parent.Text = "+ parent::";
            this.button_Parent.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_Parent.UseVisualStyleBackColor = true;
            this.button_Parent.Click += new System.EventHandler(this.button_Parent_Click);
            // 
            // button_Following
            // 
            this.button_Following.Location = new System.Drawing.Point(3, 33);
            this.button_Following.Name = "button_Following";
            this.button_Following.Size = new System.Drawing.Size(77, 23);
            this.button_Following.TabIndex = 1;
            this.button_Following.Text = "+ following::";
            this.button_Following.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_Following.UseVisualStyleBackColor = true;
            this.button_Following.Click += new System.EventHandler(this.button_Following_Click);
            // 
            // button_CopyToSearch
            // 
            this.button_CopyToSearch.Location = new System.Drawing.Point(3, 153);
            this.button_CopyToSearch.Name = "button_CopyToSearch";
            this.button_CopyToSearch.Size = new System.Drawing.Size(93, 23);
            this.button_CopyToSearch.TabIndex = 5;
            this.button_CopyToSearch.Text = "CopyToSearch";
            this.button_CopyToSearch.UseVisualStyleBackColor = true;
            this.button_CopyToSearch.Click += new System.EventHandler(this.button_CopyToSearch_Click);
            // 
            // button_Preceding
            // 
            this.button_Preceding.Location = new System.Drawing.Point(3, 93);
            this.button_Preceding.Name = "button_Preceding";
            this.button_Preceding.Size = new System.Drawing.Size(77, 23);
            this.button_Preceding.TabIndex = 3;
            this.button_Preceding.Text = "+ preceding::";
            this.button_Preceding.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_Preceding.UseVisualStyleBackColor = true;
            this.button_Preceding.Click += new System.EventHandler(this.button_Preceding_Click);
            // 
            // button_FSibling
            // 
            this.button_FSibling.Location = new System.Drawing.Point(3, 63);
            this.button_FSibling.Name = "button_FSibling";
            this.button_FSibling.Size = new System.Drawing.Size(77, 23);
            this.button_FSibling.TabIndex = 2;
            this.button_FSibling.Text = "+ f-sibling::";
            this.button_FSibling.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_FSibling.UseVisualStyleBackColor = true;
            this.button_FSibling.Click += new System.EventHandler(this.button_FSibling_Click);
            // 
            // button_PSibling
            // 
            this.button_PSibling.Location = new System.Drawing.Point(3, 123);
            this.button_PSibling.Name = "button_PSibling";
            this.button_PSibling.Size = new System.Drawing.Size(77, 23);
            this.button_PSibling.TabIndex = 4;
            this.button_PSibling.Text = "+ p-sibling::";
            this.button_PSibling.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button_PSibling.UseVisualStyleBackColor = true;
            this.button_PSibling.Click += new System.EventHandler(this.button_PSibling_Click);
            // 
            // XPath_Helper_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1001, 493);
            this.Controls.Add(this.splitContainer_Main);
            this.Name = "XPath_Helper_Form";
            this.Text = "Mobile App XPath Helper | Telegram: sample_news";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.XPath_Helper_Form_FormClosing);
            this.Load += new System.EventHandler(this.XPath_Helper_Form_Load);
            this.splitContainer_Main.Panel1.ResumeLayout(false);
            this.splitContainer_Main.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer_Main)).EndInit();
            this.splitContainer_Main.ResumeLayout(false);
            this.tabControl_Left.ResumeLayout(false);
            this.tabPage_File.ResumeLayout(false);
            this.tableLayoutPanel_File.ResumeLayout(false);
            this.tableLayoutPanel_File.PerformLayout();
            this.tabPage_Viewer.ResumeLayout(false);
            this.tableLayoutPanel_Viewer.ResumeLayout(false);
            this.tableLayoutPanel_Viewer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Screen)).EndInit();
            this.tableLayoutPanel_Right.ResumeLayout(false);
            this.tableLayoutPanel_Right.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_XPath)).EndInit();
            this.tabControl_Selected.ResumeLayout(false);
            this.tabPage_Attr.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Attributes)).EndInit();
            this.tabPage_XmlCode.ResumeLayout(false);
            this.tableLayoutPanel_AddButtons.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.SplitContainer splitContainer_Main;
        private System.Windows.Forms.TabControl tabControl_Left;
        private System.Windows.Forms.PictureBox pictureBox_Screen;
        private System.Windows.Forms.TabPage tabPage_File;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_File;
        private System.Windows.Forms.ListView listView_Files;
        private System.Windows.Forms.ComboBox comboBox_Devices;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Right;
        private System.Windows.Forms.TreeView treeView_Full;
        private System.Windows.Forms.DataGridView dataGridView_Attributes;
        private System.Windows.Forms.DataGridView dataGridView_XPath;
        private System.Windows.Forms.Button button_CreateXpath;
        private System.Windows.Forms.ComboBox comboBox_ConnectMode;
        private System.Windows.Forms.Button button_Connect;
        private System.Windows.Forms.Label label_ConnectStatus;
        private System.Windows.Forms.Button button_ResultDir;
        private System.Windows.Forms.CheckBox checkBox_FileName;
        private System.Windows.Forms.TextBox textBox_FileName;
        private System.Windows.Forms.CheckBox checkBox_WebView;
        private System.Windows.Forms.Button button_Save;
        private System.Windows.Forms.Label label_ResultDir;
        private System.Windows.Forms.TabPage tabPage_Viewer;
        private System.Windows.Forms.Label label_SaveInfo;
        private System.Windows.Forms.Button button_Expand;
        private System.Windows.Forms.Button button_Collapse;
        private System.Windows.Forms.ComboBox comboBox_Search;
        private System.Windows.Forms.Label label_Selected;
        private System.Windows.Forms.Button button_Search;
        private System.Windows.Forms.TextBox textBox_Search;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_Count;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_XPathValue;
        private System.Windows.Forms.DataGridViewComboBoxColumn Col_AttrParam;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_AttrName;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_AttrValue;
        private System.Windows.Forms.LinkLabel linkLabel_TGChannel;
        private System.Windows.Forms.LinkLabel linkLabel_Forum;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_Viewer;
        private System.Windows.Forms.Label label_FileImage;
        private System.Windows.Forms.TabControl tabControl_Selected;
        private System.Windows.Forms.TabPage tabPage_Attr;
        private System.Windows.Forms.TabPage tabPage_XmlCode;
        private System.Windows.Forms.RichTextBox richTextBox_XmlNode;
        private System.Windows.Forms.Button button_CopyXPath;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel_AddButtons;
        private System.Windows.Forms.Button button_Parent;
        private System.Windows.Forms.Button button_Following;
        private System.Windows.Forms.Button button_FSibling;
        private System.Windows.Forms.Button button_Preceding;
        private System.Windows.Forms.Button button_PSibling;
        private System.Windows.Forms.Button button_CopyToSearch;
    }
}
