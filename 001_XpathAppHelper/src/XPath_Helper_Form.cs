using System;
using System.IO;
using System.Windows.Forms;
using System.Linq;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Collections.Generic;

namespace XpathAppHelper
{
    public partial class XPath_Helper_Form : Form
    {
        protected string nameDevice = string.Empty;

        public XPath_Helper_Form()
        {
            InitializeComponent();
        }

        private void button_Collapse_Click(object sender, EventArgs e)
        {
            treeView_Full.CollapseAll();
        }

        private void button_Connect_Click(object sender, EventArgs e)
        {
            var connect = comboBox_ConnectMode.Text.ToLower();
            // With nothing selected, ?. yields null before Trim runs, so the IsNullOrEmpty check
            // catches it.
            nameDevice = comboBox_Devices.SelectedItem?.ToString().Trim();

            // Rejects an empty pick and the "Выберите устройство" placeholder that Load puts in
            // the list, which contains this stem.
            if (string.IsNullOrEmpty(nameDevice) || nameDevice.Contains("устройств"))
            {
                var mes = "Выберите устройство из списка. Если список пустой, проверьте видимость через команду adb devices и перезапустите проект";
                var caption = "Выберите устройство!";
                var buttons = MessageBoxButtons.OK;
                var icon = MessageBoxIcon.Error;
                var defButton = MessageBoxDefaultButton.Button1;
                // DefaultDesktopOnly shows the box on the active desktop, and the form does not
                // own it.
                var opt = MessageBoxOptions.DefaultDesktopOnly;
                MessageBox.Show(mes, caption, buttons, icon, defButton, opt);
            }
            else
            {
                // Keeps only the first space-separated token, so "ABC123 device" becomes "ABC123".
                nameDevice = nameDevice.Split(' ')[0];
                label_SaveInfo.Text = "Click the Save button";
                // Save is disabled in Load and is enabled only after a device passes the check
                // above.
                button_Save.Enabled = true;
            }
        }

        private void button_CreateXpath_Click(object sender, EventArgs e)
        {

        }

        private void button_Expand_Click(object sender, EventArgs e)
        {
            treeView_Full.ExpandAll();
        }

        internal string pathSave;
        private void button_ResultDir_Click(object sender, EventArgs e)
        {
            var browserDialog = new FolderBrowserDialog();
            // An empty pathSave falls back to the path shown in the label.
            if (string.IsNullOrEmpty(pathSave)) 
            {
                browserDialog.SelectedPath = label_ResultDir.Text;
            }
            else
            {
                browserDialog.SelectedPath = pathSave; 
            }
            if (browserDialog.ShowDialog() == DialogResult.OK) 
            {
                pathSave = browserDialog.SelectedPath;
            }
            // On Cancel, pathSave is unchanged and the label is rewritten with the same path.
            label_ResultDir.Text = pathSave;
        }

        private void button_Save_Click(object sender, EventArgs e)
        {
            var connect = comboBox_ConnectMode.Text.ToLower();
            var url = string.Empty;
            var status = label_ConnectStatus.Text;
            var nameScreenXml = string.Empty;

            if (checkBox_FileName.Checked)
            {
                nameScreenXml = textBox_FileName.Text;
            }
        }

        private void button_Search_Click(object sender, EventArgs e)
        {
            var textForSearch = textBox_Search.Text;
            var param = comboBox_Search.SelectedItem?.ToString(); 
        }

        private void checkBox_FileName_CheckedChanged(object sender, EventArgs e)
        {
           
        }

        private void checkBox_WebView_CheckedChanged(object sender, EventArgs e)
        {           
         
        }

        private void comboBox_ConnectMode_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void comboBox_Search_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void dataGridView_Attributes_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void dataGridView_XPath_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void listView_Files_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The tab switches before the empty check, so deselecting also brings the File tab
            // forward.
            tabControl_Left.SelectedTab = tabPage_File;
            // This event also fires while the old item is being deselected, before the new one is
            // selected. That call sees no selection and returns here.
            if (listView_Files.SelectedIndices.Count == 0)
            {
                return;
            }
            else
            {
                var screenName = string.Empty; 
                // FocusedItem can be null even when an item is selected, so the name stays empty
                // in that case.
                if (listView_Files.FocusedItem != null) screenName = listView_Files.FocusedItem.Text;
            }
        }

        private void textBox_Search_TextChanged(object sender, EventArgs e)
        {
            if (!button_Search.Enabled)
            {
                button_Search.Enabled = true;
            }
        }

        private void treeView_Full_AfterSelect(object sender, TreeViewEventArgs e)
        {
            var textSelectedNode = treeView_Full.SelectedNode.Text;
            // Split always returns at least one element, so Last never throws. For "a b c" it
            // gives "c".
            var nameXmlNode = textSelectedNode.Split(' ').Last();
        }

        private void XPath_Helper_Form_Load(object sender, EventArgs e)
        {
            label_ConnectStatus.Text = "No Devices";
            label_SaveInfo.Text = "Click the Connect button";
            // The mode is set before the WebView check so the check sees "ADB" and disables
            // WebView.
            comboBox_ConnectMode.Text = "ADB";
            if (comboBox_ConnectMode.Text.ToLower() == "adb")
            {
                checkBox_WebView.Enabled = false;
            }
            button_Save.Enabled = false; 
            var appPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            var screenPath = Path.Combine(appPath, "XPathHelper", "SaveScreens");
            if (!Directory.Exists(screenPath))
            {
                // CreateDirectory also creates the XPathHelper parent folder if it is missing.
                Directory.CreateDirectory(screenPath);
            }
            label_ResultDir.Text = screenPath; 
            // pathSave mirrors the label so the Directory dialog opens at the default folder.
            pathSave = label_ResultDir.Text;

            string[] nameDevices = null;
            // If this block throws, the error goes to the XmlCode tab and a message box. Load then
            // returns, skipping the rest of the setup below.
            try
            {
                nameDevices = new string[] { "Выберите устройство" };
            }
            catch (Exception ex)
            {
                tabControl_Selected.SelectedTab = tabPage_XmlCode;
                richTextBox_XmlNode.SelectionColor = Color.Red;
                richTextBox_XmlNode.SelectionFont = new Font("Arial", 12, FontStyle.Regular);
                richTextBox_XmlNode.AppendText("Проверьте настройку окружения и PATH" + Environment.NewLine);
                richTextBox_XmlNode.AppendText(ex.Message + Environment.NewLine + ex.StackTrace + Environment.NewLine);
                var mes = ex.Message;
                var caption = "Ошибка! ";
                var buttons = MessageBoxButtons.OK;
                var icon = MessageBoxIcon.Error;
                var defButton = MessageBoxDefaultButton.Button1;
                var opt = MessageBoxOptions.DefaultDesktopOnly;
                MessageBox.Show(mes, caption, buttons, icon, defButton, opt);
                return;
            }

            comboBox_Devices.Items.AddRange(nameDevices);
            // With exactly one entry, that entry is selected. Otherwise the placeholder is added
            // and selected, and Connect refuses it until a real device is picked.
            if (nameDevices != null && nameDevices.Length == 1)
            {
                comboBox_Devices.SelectedIndex = 0; 

                tabControl_Selected.SelectedTab = tabPage_XmlCode;
                richTextBox_XmlNode.SelectionColor = Color.Red;
                richTextBox_XmlNode.SelectionFont = new Font("Arial", 14, FontStyle.Bold);
                richTextBox_XmlNode.AppendText("Выберите устройство");
            }
            else
            {
                richTextBox_XmlNode.Clear();
                comboBox_Devices.Items.Add("Выберите устройство");
                comboBox_Devices.SelectedItem = "Выберите устройство";
            }
            // The file-name box is editable only while Set Name is checked. Otherwise it shows
            // placeholder text.
            if (checkBox_FileName.Checked)
            {
                textBox_FileName.Enabled = true;
                textBox_FileName.Text = string.Empty;
            }
            else
            {
                textBox_FileName.Enabled = false;
                textBox_FileName.Text = "Input Name Screen";
            }

            // "xpath" is the mode that the axis buttons and a device change switch to. "all" is
            // selected as the default.
            comboBox_Search.Items.AddRange(new string[] { "xpath", "all", "index", "text", "resource-id", "class", "package",
                                                          "content-desc", "checkable", "checked", "clickable", "enabled", "focusable", "focused",
                                                          "scrollable", "long-clickable", "password", "selected", "bounds" });
            comboBox_Search.SelectedItem = "all";
            // Search stays disabled until the search text is first edited.
            button_Search.Enabled = false; 
            label_Selected.Text = "0";
        }

        private void linkLabel_TGChannel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Process.Start with a URL opens it in the default browser.
            Process.Start("https://channel.example/sample_news");
        }

        private void linkLabel_Forum_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("https://forum.example/threads/sample-thread/");
        }

        private void button_CopyXPath_Click(object sender, EventArgs e)
        {
            
        }

        private void label_Selected_Click(object sender, EventArgs e)
        {
            textBox_Search.Clear();
            // If the box held text, clearing it raises TextChanged, which enables Search again.
            label_Selected.Text = "0";
        }

        private void button_Parent_Click(object sender, EventArgs e)
        {
            // Every axis button first puts the search mode on "xpath".
            if (comboBox_Search.Text != "xpath")
            {
                comboBox_Search.Text = "xpath";
            }
        }

        private void button_Following_Click(object sender, EventArgs e)
        {
            if (comboBox_Search.Text != "xpath")
            {
                comboBox_Search.Text = "xpath";
            }
        }

        private void button_Preceding_Click(object sender, EventArgs e)
        {
            if (comboBox_Search.Text != "xpath")
            {
                comboBox_Search.Text = "xpath";
            }
        }

        private void button_PSibling_Click(object sender, EventArgs e)
        {
            if (comboBox_Search.Text != "xpath")
            {
                comboBox_Search.Text = "xpath";
            }
        }

        private void button_FSibling_Click(object sender, EventArgs e)
        {
            if (comboBox_Search.Text != "xpath")
            {
                comboBox_Search.Text = "xpath";
            }
        }

        private void button_CopyToSearch_Click(object sender, EventArgs e)
        {
            if (comboBox_Search.Text != "xpath") 
            {
                comboBox_Search.Text = "xpath";
            }
        }

        private void pictureBox_Screen_Click(object sender, EventArgs e)
        {

        }

        private void XPath_Helper_Form_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        private void comboBox_Devices_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changing the device also puts the search mode on "xpath".
            if (comboBox_Search.Text != "xpath")
            {
                comboBox_Search.Text = "xpath";
            }
        }
    }
}
