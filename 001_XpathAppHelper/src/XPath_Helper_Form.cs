/*
 * Captures Android screens through adb or an Appium session, saving each as an XML page source
 * plus a PNG screenshot in a folder, then loads a chosen screen into a tree where XPath
 * expressions are built and tested. Load fills the saved-screen list and the device list from "adb
 * devices"; Connect stores the chosen serial in nameDevice, which Save needs, and only then
 * enables Save. Selecting a file loads xmlScreen and rebuilds treeNodes, the map from each element
 * to its tree node. Search and Create XPath both query xmlScreen; search colors matches through
 * that map, and Create XPath turns the marked attribute rows into predicates and shows how many
 * elements the result matches.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Linq;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.Collections.Generic;
using System.Configuration;
using System.Xml.Linq;
using System.Xml.XPath;
using OpenQA.Selenium.Appium;
using OpenQA.Selenium.Appium.Android;

namespace XpathAppHelper
{
    public partial class XPath_Helper_Form : Form
    {
        /// <summary>
        /// Serial of the device picked by Connect, used as the adb -s argument or the Appium udid
        /// in Save; empty until Connect succeeds.
        /// </summary>
        protected string nameDevice = string.Empty;
        // The screen open in the tree, and the tree node of each of its elements.
        private XDocument xmlScreen;
        /// <summary>
        /// Filled by CreateTreeNode and cleared on every file load, so it only ever holds elements
        /// of the current xmlScreen; search looks up nodes by element object here.
        /// </summary>
        private Dictionary<XElement, TreeNode> treeNodes = new Dictionary<XElement, TreeNode>();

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
            // With nothing selected the ?. yields null, which the check below treats the same as
            // the placeholder.
            nameDevice = comboBox_Devices.SelectedItem?.ToString().Trim();

            // The placeholder item that Load adds when there is not exactly one device contains
            // this substring, so picking it counts as no device.
            if (string.IsNullOrEmpty(nameDevice) || nameDevice.Contains("устройств"))
            {
                var mes = "Выберите устройство из списка. Если список пустой, проверьте видимость через команду adb devices и перезапустите проект";
                var caption = "Выберите устройство!";
                var buttons = MessageBoxButtons.OK;
                var icon = MessageBoxIcon.Error;
                var defButton = MessageBoxDefaultButton.Button1;
                var opt = MessageBoxOptions.DefaultDesktopOnly;
                MessageBox.Show(mes, caption, buttons, icon, defButton, opt);
            }
            else
            {
                // Load turned each "SERIAL<tab>state" line into "SERIAL state", so the first word
                // is the serial: "emulator-5554 device" gives "emulator-5554".
                nameDevice = nameDevice.Split(' ')[0];
                label_SaveInfo.Text = "Click the Save button";
                label_ConnectStatus.Text = "Device: " + nameDevice;
                // Save stays disabled from Load until this point, so every save has a serial in
                // nameDevice.
                button_Save.Enabled = true;
            }
        }

        private void button_CreateXpath_Click(object sender, EventArgs e)
        {
            // The tag set by CreateTreeNode is the element behind the selected tree node, whose
            // attributes fill the grid rows read below.
            var element = (XElement)treeView_Full.SelectedNode.Tag;
            var nameElement = element.Name.LocalName;
            var conditions = new List<string>();
            foreach (DataGridViewRow row in dataGridView_Attributes.Rows)
            {
                var name = row.Cells[Col_AttrName.Index].Value;
                var value = row.Cells[Col_AttrValue.Index].Value;
                // "-" leaves the attribute out; "*" also puts * in place of the element name.
                switch (row.Cells[Col_AttrParam.Index].Value?.ToString())
                {
                    case "and":
                        conditions.Add($"@{name}='{value}'");
                        break;

                    case "contains":
                        conditions.Add($"contains(@{name},'{value}')");
                        break;

                    case "*":
                        conditions.Add($"@{name}='{value}'");
                        // Once any row picks "*", the name stays "*" for the rest of the loop,
                        // whatever the row order.
                        nameElement = "*";
                        break;
                }
            }
            // Example: "and" on resource-id = "btn" and "contains" on text = "OK", on an element
            // named android.widget.Button, give //android.widget.Button[@resource-id='btn' and
            // contains(@text,'OK')]; with every row at "-" the result is just
            // //android.widget.Button.
            var xpath = "//" + nameElement;
            if (conditions.Count > 0)
            {
                xpath += "[" + string.Join(" and ", conditions) + "]";
            }
            // The count is how many elements of the loaded screen the expression matches, so 1
            // means it is unique; each click adds a new row instead of replacing the last one.
            dataGridView_XPath.Rows.Add(xmlScreen.XPathSelectElements(xpath).Count(), xpath);
        }

        private void button_Expand_Click(object sender, EventArgs e)
        {
            treeView_Full.ExpandAll();
        }

        /// <summary>
        /// Folder that Save writes into and that the file list and file loading read from; Load
        /// sets it to a default folder before anything else uses it.
        /// </summary>
        internal string pathSave;
        private void button_ResultDir_Click(object sender, EventArgs e)
        {
            var browserDialog = new FolderBrowserDialog();
            // Before any folder has been chosen the dialog starts at whatever the label shows.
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
            // On Cancel pathSave is unchanged, so the label and list are simply redrawn from the
            // same folder.
            label_ResultDir.Text = pathSave;
            ShowScreens();
        }

        private void button_Save_Click(object sender, EventArgs e)
        {
            // Only "adb" takes the adb branch; any other text, including "appium", goes through
            // Appium.
            var connect = comboBox_ConnectMode.Text.ToLower();
            var url = string.Empty;
            var status = label_ConnectStatus.Text;
            var nameScreenXml = string.Empty;

            if (checkBox_FileName.Checked)
            {
                nameScreenXml = textBox_FileName.Text;
            }
            // Used when the name box is unchecked or left empty; the timestamp is to the second,
            // so two saves within one second get the same name.
            if (string.IsNullOrEmpty(nameScreenXml))
            {
                nameScreenXml = DateTime.Now.ToString("yyyy-MM-dd_HH-mm-ss");
            }
            var xmlPath = Path.Combine(pathSave, nameScreenXml + ".xml");
            var pngPath = Path.Combine(pathSave, nameScreenXml + ".png");

            try
            {
                if (connect == "adb")
                {
                    // The order matters: dump the hierarchy to a device file, pull it, take a
                    // screenshot on the device, pull that. RunAdb throws on a non-zero exit, which
                    // skips the rest and ShowScreens through the catch below.
                    RunAdb($"-s {nameDevice} shell uiautomator dump /sdcard/window_dump.xml");
                    RunAdb($"-s {nameDevice} pull /sdcard/window_dump.xml \"{xmlPath}\"");
                    RunAdb($"-s {nameDevice} shell screencap -p /sdcard/screen.png");
                    RunAdb($"-s {nameDevice} pull /sdcard/screen.png \"{pngPath}\"");
                    // uiautomator names every element "node"; each is named by its class, as in
                    // Appium's page source.
                    var dump = XDocument.Load(xmlPath);
                    foreach (var node in dump.Descendants("node").ToList())
                    {
                        // For example a node with class="android.widget.TextView" becomes an
                        // element of that name; a node without a class attribute throws here and
                        // ends the save in the catch, after both files were already pulled.
                        node.Name = node.Attribute("class").Value;
                    }
                    dump.Save(xmlPath);
                }
                else
                {
                    // The Appium server address is read from the application config key AppiumUrl.
                    url = ConfigurationManager.AppSettings["AppiumUrl"];
                    var options = new AppiumOptions();
                    options.PlatformName = "Android";
                    options.AutomationName = "UiAutomator2";
                    options.AddAdditionalAppiumOption("udid", nameDevice);
                    var driver = new AndroidDriver(new Uri(url), options);
                    try
                    {
                        if (checkBox_WebView.Checked)
                        {
                            // First throws when no context starts with WEBVIEW; the finally still
                            // ends the session and the catch reports the error.
                            driver.Context = driver.Contexts.First(context => context.StartsWith("WEBVIEW"));
                        }
                        File.WriteAllText(xmlPath, driver.PageSource);
                        driver.GetScreenshot().SaveAsFile(pngPath);
                    }
                    finally
                    {
                        // Ends the session even when reading the page source or screenshot fails,
                        // before the outer catch runs.
                        driver.Quit();
                    }
                }
            }
            catch (Exception ex)
            {
                ShowError(ex);
                return;
            }
            // Reached only when every step succeeded, so the new name appears in the list; status
            // is the label text read before saving.
            ShowScreens();
            label_SaveInfo.Text = $"Saved {nameScreenXml}.xml and {nameScreenXml}.png ({status}, {connect})";
        }

        private void button_Search_Click(object sender, EventArgs e)
        {
            var textForSearch = textBox_Search.Text;
            var param = comboBox_Search.SelectedItem?.ToString(); 
            List<XElement> found;
            try
            {
                // In "xpath" mode the text is evaluated as XPath; otherwise an element matches
                // when any attribute (mode "all") or the attribute named by the mode contains the
                // text as a case-sensitive substring, so searching "OK" in mode "text" matches
                // text="OK" and text="LOOK".
                found = param == "xpath"
                    ? xmlScreen.XPathSelectElements(textForSearch).ToList()
                    : xmlScreen.Descendants().Where(element => element.Attributes().Any(attribute =>
                        (param == "all" || attribute.Name.LocalName == param) && attribute.Value.Contains(textForSearch))).ToList();
            }
            catch (Exception ex)
            {
                // An invalid XPath or no loaded screen ends here, leaving the previous highlight
                // and count as they were.
                ShowError(ex);
                return;
            }
            foreach (var pair in treeNodes)
            {
                // Every node is set, so highlights from an earlier search are cleared in the same
                // pass.
                pair.Value.BackColor = found.Contains(pair.Key) ? Color.Yellow : Color.Empty;
            }
            label_Selected.Text = found.Count.ToString();
        }

        private void checkBox_FileName_CheckedChanged(object sender, EventArgs e)
        {
            // Checking clears the hint so the typed text becomes the file name; unchecking
            // disables the box and restores a hint that Save ignores.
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
        }

        private void checkBox_WebView_CheckedChanged(object sender, EventArgs e)
        {           
         
        }

        private void comboBox_ConnectMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The WebView option only applies to the Appium branch of Save.
            checkBox_WebView.Enabled = comboBox_ConnectMode.Text.ToLower() == "appium";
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
            tabControl_Left.SelectedTab = tabPage_File;
            // The event also fires when the selection is removed; with nothing selected the
            // current screen stays loaded.
            if (listView_Files.SelectedIndices.Count == 0)
            {
                return;
            }
            else
            {
                var screenName = string.Empty; 
                // The list shows names without extension; the XML and PNG of a screen share that
                // name.
                if (listView_Files.FocusedItem != null) screenName = listView_Files.FocusedItem.Text;
                try
                {
                    // The document is loaded before the tree is cleared, so a bad XML keeps the
                    // old tree; a missing PNG fails after the tree was already replaced.
                    xmlScreen = XDocument.Load(Path.Combine(pathSave, screenName + ".xml"));
                    treeNodes.Clear();
                    treeView_Full.Nodes.Clear();
                    treeView_Full.Nodes.Add(CreateTreeNode(xmlScreen.Root));
                    treeView_Full.ExpandAll();
                    // Reading the bytes first means the PNG file is closed once ReadAllBytes
                    // returns, while the Image keeps its own MemoryStream.
                    pictureBox_Screen.Image = Image.FromStream(new MemoryStream(File.ReadAllBytes(Path.Combine(pathSave, screenName + ".png"))));
                    label_FileImage.Text = screenName + ".png";
                }
                catch (Exception ex)
                {
                    ShowError(ex);
                }
            }
        }

        private TreeNode CreateTreeNode(XElement element)
        {
            // Example: an element android.widget.Button with text="OK" shows "OK
            // android.widget.Button"; without a text attribute the trim leaves just the name.
            var treeNode = new TreeNode($"{element.Attribute("text")?.Value} {element.Name.LocalName}".Trim());
            treeNode.Tag = element;
            // Recursion registers every element of the subtree, depth first, in the map used by
            // search.
            treeNodes[element] = treeNode;
            foreach (var child in element.Elements())
            {
                treeNode.Nodes.Add(CreateTreeNode(child));
            }
            return treeNode;
        }

        private void ShowScreens()
        {
            listView_Files.Items.Clear();
            // Only .xml files are listed; the matching .png is looked up by the same name when a
            // file is selected.
            foreach (var path in Directory.GetFiles(pathSave, "*.xml"))
            {
                listView_Files.Items.Add(Path.GetFileNameWithoutExtension(path));
            }
        }

        private string RunAdb(string arguments)
        {
            // "adb" must be on PATH, which is what the hint written by ShowError points to.
            var startInfo = new ProcessStartInfo("adb", arguments);
            startInfo.UseShellExecute = false;
            startInfo.CreateNoWindow = true;
            startInfo.RedirectStandardOutput = true;
            startInfo.RedirectStandardError = true;
            using (var process = Process.Start(startInfo))
            {
                // Both streams are read to the end before waiting; a non-zero exit code raises an
                // exception carrying the stderr text.
                var output = process.StandardOutput.ReadToEnd();
                var error = process.StandardError.ReadToEnd();
                process.WaitForExit();
                if (process.ExitCode != 0)
                {
                    throw new Exception("adb " + arguments + ": " + error);
                }
                return output;
            }
        }

        private void ShowError(Exception ex)
        {
            // Switches to the XmlCode tab and appends in red, so messages pile up until selecting
            // a tree node clears the box.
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
        }

        private void textBox_Search_TextChanged(object sender, EventArgs e)
        {
            // Load disables Search; the first edit of the search text enables it.
            if (!button_Search.Enabled)
            {
                button_Search.Enabled = true;
            }
        }

        private void treeView_Full_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Every attribute starts at "-", so Create XPath uses none of them until a row's Param
            // is changed.
            var element = (XElement)treeView_Full.SelectedNode.Tag;
            dataGridView_Attributes.Rows.Clear();
            foreach (var attribute in element.Attributes())
            {
                dataGridView_Attributes.Rows.Add("-", attribute.Name.LocalName, attribute.Value);
            }
            richTextBox_XmlNode.Clear();
            richTextBox_XmlNode.AppendText(element.ToString());
        }

        private void XPath_Helper_Form_Load(object sender, EventArgs e)
        {
            label_ConnectStatus.Text = "No Devices";
            label_SaveInfo.Text = "Click the Connect button";
            comboBox_ConnectMode.Text = "ADB";
            if (comboBox_ConnectMode.Text.ToLower() == "adb")
            {
                checkBox_WebView.Enabled = false;
            }
            button_Save.Enabled = false; 
            // The default save folder sits under the user's Personal folder and is created if
            // missing.
            var appPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            var screenPath = Path.Combine(appPath, "XPathHelper", "SaveScreens");
            if (!Directory.Exists(screenPath))
            {
                Directory.CreateDirectory(screenPath);
            }
            label_ResultDir.Text = screenPath; 
            pathSave = label_ResultDir.Text;
            ShowScreens();

            string[] nameDevices = null;
            try
            {
                // "adb devices" lists each device as "SERIAL<tab>state" under its header line.
                nameDevices = RunAdb("devices").Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries)
                    .Where(line => line.Contains("\t")).Select(line => line.Replace('\t', ' ')).ToArray();
            }
            catch (Exception ex)
            {
                // When adb cannot list devices, Load stops here, so the device list, file name
                // state and search modes below are never set up.
                ShowError(ex);
                return;
            }

            comboBox_Devices.Items.AddRange(nameDevices);
            // Exactly one device is preselected; otherwise the placeholder is added and selected,
            // so Connect refuses until a real device is chosen.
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
            // Calling the handler directly applies the unchecked state: name box disabled with its
            // hint text.
            checkBox_FileName_CheckedChanged(sender, e);

            // The modes are "xpath", "all", or a single attribute name matched by
            // button_Search_Click.
            comboBox_Search.Items.AddRange(new string[] { "xpath", "all", "index", "text", "resource-id", "class", "package",
                                                          "content-desc", "checkable", "checked", "clickable", "enabled", "focusable", "focused",
                                                          "scrollable", "long-clickable", "password", "selected", "bounds" });
            comboBox_Search.SelectedItem = "all";
            button_Search.Enabled = false; 
            label_Selected.Text = "0";
        }

        private void linkLabel_TGChannel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("https://channel.example/sample_news");
        }

        private void linkLabel_Forum_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("https://forum.example/threads/sample-thread/");
        }

        private void button_CopyXPath_Click(object sender, EventArgs e)
        {
            // Copies the XPath of the grid's current row, the one last clicked or added.
            Clipboard.SetText(dataGridView_XPath.CurrentRow.Cells[Col_XPathValue.Index].Value.ToString());
        }

        private void label_Selected_Click(object sender, EventArgs e)
        {
            // Clears the text and count only; the yellow highlight in the tree stays until the
            // next search.
            textBox_Search.Clear();
            label_Selected.Text = "0";
        }

        private void button_Parent_Click(object sender, EventArgs e)
        {
            if (comboBox_Search.Text != "xpath")
            {
                comboBox_Search.Text = "xpath";
            }
            textBox_Search.Text += "/parent::*";
        }

        private void button_Following_Click(object sender, EventArgs e)
        {
            if (comboBox_Search.Text != "xpath")
            {
                comboBox_Search.Text = "xpath";
            }
            textBox_Search.Text += "/following::*";
        }

        private void button_Preceding_Click(object sender, EventArgs e)
        {
            if (comboBox_Search.Text != "xpath")
            {
                comboBox_Search.Text = "xpath";
            }
            textBox_Search.Text += "/preceding::*";
        }

        private void button_PSibling_Click(object sender, EventArgs e)
        {
            if (comboBox_Search.Text != "xpath")
            {
                comboBox_Search.Text = "xpath";
            }
            textBox_Search.Text += "/preceding-sibling::*";
        }

        private void button_FSibling_Click(object sender, EventArgs e)
        {
            if (comboBox_Search.Text != "xpath")
            {
                comboBox_Search.Text = "xpath";
            }
            textBox_Search.Text += "/following-sibling::*";
        }

        private void button_CopyToSearch_Click(object sender, EventArgs e)
        {
            if (comboBox_Search.Text != "xpath") 
            {
                comboBox_Search.Text = "xpath";
            }
            // With no current row the ?. chain gives null and the search box ends up empty.
            textBox_Search.Text = dataGridView_XPath.CurrentRow?.Cells[Col_XPathValue.Index].Value?.ToString();
        }

        private void pictureBox_Screen_Click(object sender, EventArgs e)
        {

        }

        private void XPath_Helper_Form_FormClosing(object sender, FormClosingEventArgs e)
        {

        }

        private void comboBox_Devices_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Choosing a device switches the search mode to xpath.
            if (comboBox_Search.Text != "xpath")
            {
                comboBox_Search.Text = "xpath";
            }
        }
    }
}
