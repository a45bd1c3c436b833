/*
 * Drives XPath_Helper_Form through its own controls: device listing, connecting, saving screens
 * over adb or an Appium server, browsing saved screens, building XPath expressions and searching
 * the node tree. The static constructor puts the stubs folder first on PATH, so the adb the form
 * runs is found there; some tests prepend or replace PATH further and restore it. The helpers
 * build on each other in a fixed order. Start shows the form, Connected picks a result folder and
 * a device, SaveAs writes a named screen, and Open loads it into the tree. Select, SetParam and
 * Search then act on that tree.
 */
using System;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;
using XpathAppHelper;

/// <summary>
/// xUnit creates a new instance for each test, so Dispose runs after every test and disposes
/// whatever forms that test left open.
/// </summary>
public class XpathHelperTests : IDisposable
{
    public void Dispose()
    {
        Ui.DisposeForms();
    }

    /// <summary>
    /// With more than one device attached, the device list adds this entry last and selects it.
    /// Connect refuses it.
    /// </summary>
    const string Placeholder = "Выберите устройство";

    /// <summary>
    /// Runs once, before any test in the class. Prepending keeps the rest of PATH, so sh, chmod and
    /// python3 are still found.
    /// </summary>
    static XpathHelperTests()
    {
        Environment.SetEnvironmentVariable("PATH", Ui.Stubs + ":" + Environment.GetEnvironmentVariable("PATH"));
    }

    /// <summary>
    /// Reads a field of the form by its designer name through reflection, walking up base types.
    /// The name must match a field.
    /// </summary>
    static T Get<T>(Form form, string name)
    {
        return Ui.Get<T>(form, name);
    }

    /// <summary>
    /// Ui.Show closes any message box raised while the form loads, such as a missing-adb report,
    /// and keeps its text in Ui.Messages.
    /// </summary>
    static XPath_Helper_Form Start()
    {
        return Ui.Show(new XPath_Helper_Form());
    }

    /// <summary>The helper connected to a device, saving into a new folder.</summary>
    static XPath_Helper_Form Connected(string device, out string folder)
    {
        // A fresh folder is chosen before connecting, so the saves land there instead of the
        // default SaveScreens folder and every file in it belongs to the test.
        var form = Start();
        folder = Ui.NewFolder();
        // button_ResultDir opens a folder dialog; Ui.Folder answers it with the new folder.
        Ui.Click(form, "button_ResultDir", Ui.Folder(folder));
        // Device entries read "<serial> device", so the serial alone would not match an item.
        Get<ComboBox>(form, "comboBox_Devices").SelectedItem = device + " device";
        // Connecting to a listed device opens no dialog, so no answers are passed.
        Ui.Click(form, "button_Connect");
        return form;
    }

    static void SaveAs(Form form, string name)
    {
        // Set Name must be checked first. Left unchecked, the name box stays disabled and the
        // screen is named by the time instead.
        Get<CheckBox>(form, "checkBox_FileName").Checked = true;
        Get<TextBox>(form, "textBox_FileName").Text = name;
        Ui.Click(form, "button_Save");
    }

    static string[] Screens(Form form)
    {
        // Each saved screen is listed by its file name without the .xml extension.
        return Get<ListView>(form, "listView_Files").Items.Cast<ListViewItem>().Select(item => item.Text).ToArray();
    }

    static void Open(Form form, string screen)
    {
        // Single requires the screen name to appear exactly once in the list.
        var item = Get<ListView>(form, "listView_Files").Items.Cast<ListViewItem>().Single(i => i.Text == screen);
        item.Focused = true;
        // Selecting the item makes the form load the saved tree and picture. It happens inside
        // Ui.Run so any dialog raised on the way is closed rather than blocking the test.
        Ui.Run(() => item.Selected = true);
    }

    /// <summary>emulator-5554's login screen, saved by the helper and opened in its tree.</summary>
    static XPath_Helper_Form LoginScreen()
    {
        // The chosen device decides which dump is saved. Later tests rely on this screen's eight
        // nodes, its two EditText nodes and its OK button.
        var form = Connected("emulator-5554", out _);
        SaveAs(form, "login");
        Open(form, "login");
        return form;
    }

    static TreeNode[] Nodes(TreeNodeCollection nodes)
    {
        // Flattens the tree in pre-order, each node before its descendants, so the hierarchy root
        // comes first.
        return nodes.Cast<TreeNode>().SelectMany(node => new[] { node }.Concat(Nodes(node.Nodes))).ToArray();
    }

    static TreeNode Select(Form form, string text)
    {
        var tree = Get<TreeView>(form, "treeView_Full");
        // First takes the earliest match in pre-order, so of two EditText nodes the upper one is
        // chosen. Setting SelectedNode raises the selection event that fills the attribute grid
        // and XML box.
        tree.SelectedNode = Nodes(tree.Nodes).First(node => node.Text == text);
        return tree.SelectedNode;
    }

    static void SetParam(Form form, string attribute, string param)
    {
        // Columns are param (0), attribute name (1) and value (2). Single requires the attribute
        // to appear once for the selected node.
        Get<DataGridView>(form, "dataGridView_Attributes").Rows.Cast<DataGridViewRow>()
            .Single(row => (string)row.Cells[1].Value == attribute).Cells[0].Value = param;
    }

    static string Search(Form form, string mode, string text)
    {
        // mode must be one of the search list's items: xpath, all or text.
        Get<ComboBox>(form, "comboBox_Search").SelectedItem = mode;
        Get<TextBox>(form, "textBox_Search").Text = text;
        // A failing search raises a message box, which Ui.Box closes and records. label_Selected
        // holds the match count as text.
        Ui.Click(form, "button_Search", Ui.Box);
        return Get<Label>(form, "label_Selected").Text;
    }

    static string[] Highlighted(Form form)
    {
        // Matches are marked by a yellow background, so this returns each highlighted node's text
        // in tree order.
        return Nodes(Get<TreeView>(form, "treeView_Full").Nodes).Where(node => node.BackColor == Color.Yellow).Select(node => node.Text).ToArray();
    }

    [Fact]
    public void StartListsTheDevicesAndTheSavedScreens()
    {
        // The helper's default result folder. A uniquely named file is added and deleted
        // afterwards, so other files already there do not affect the test.
        var home = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "XPathHelper", "SaveScreens");
        Directory.CreateDirectory(home);
        var saved = Path.Combine(home, "start-" + Guid.NewGuid().ToString("N") + ".xml");
        File.WriteAllText(saved, "<hierarchy />");
        try
        {
            var form = Start();
            var devices = Get<ComboBox>(form, "comboBox_Devices");
            // With two devices attached the placeholder goes last and stays selected, so nothing
            // is connected at start.
            Assert.Equal(new[] { "emulator-5554 device", "emulator-5556 device", Placeholder }, devices.Items.Cast<string>());
            Assert.Equal(Placeholder, devices.SelectedItem);
            Assert.Equal(home, Get<Label>(form, "label_ResultDir").Text);
            Assert.Contains(Path.GetFileNameWithoutExtension(saved), Screens(form));
            // Save needs a connected device, and WebView needs APPIUM mode. Neither holds at
            // start.
            Assert.False(Get<Button>(form, "button_Save").Enabled);
            Assert.False(Get<CheckBox>(form, "checkBox_WebView").Enabled);
        }
        finally
        {
            File.Delete(saved);
        }
    }

    [Fact]
    public void StartSelectsTheOnlyDeviceAndReportsAMissingAdb()
    {
        var path = Environment.GetEnvironmentVariable("PATH");
        // This adb comes before the stubs on PATH and prints a one-device list in adb's format,
        // with a tab between the serial and the state.
        var bin = Ui.Program("adb", "printf 'List of devices attached\\nSERIAL1\\tdevice\\n\\n'");
        try
        {
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            var devices = Get<ComboBox>(Start(), "comboBox_Devices");
            Assert.Equal(new[] { "SERIAL1 device" }, devices.Items.Cast<string>());
            // With a single device no placeholder is added and that device is selected at once.
            Assert.Equal(0, devices.SelectedIndex);

            // A PATH holding only an empty folder leaves adb unfound. The form reports it in one
            // message box and in the XML box, and lists no devices.
            Environment.SetEnvironmentVariable("PATH", Ui.NewFolder());
            var form = Start();
            Assert.NotEmpty(Ui.Messages.Single());
            Assert.Contains("Проверьте настройку окружения и PATH", Get<RichTextBox>(form, "richTextBox_XmlNode").Text);
            Assert.Empty(Get<ComboBox>(form, "comboBox_Devices").Items);
        }
        finally
        {
            // Restored so later tests find the stubs again.
            Environment.SetEnvironmentVariable("PATH", path);
        }
    }

    [Fact]
    public void ConnectRefusesThePlaceholderAndAcceptsADevice()
    {
        var form = Start();
        // Run returns 1: the placeholder makes Connect open exactly one message box.
        Assert.Equal(1, Ui.Click(form, "button_Connect", Ui.Box));
        Assert.StartsWith("Выберите устройство из списка.", Ui.Messages.Single());
        Assert.False(Get<Button>(form, "button_Save").Enabled);

        Get<ComboBox>(form, "comboBox_Devices").SelectedItem = "emulator-5556 device";
        // No dialog opens: connecting a listed device succeeds silently and names the serial in
        // the status label.
        Assert.Equal(0, Ui.Click(form, "button_Connect"));
        Assert.True(Get<Button>(form, "button_Save").Enabled);
        Assert.Contains("emulator-5556", Get<Label>(form, "label_ConnectStatus").Text);
    }

    [Fact]
    public void DirectoryListsTheScreensOfTheChosenFolder()
    {
        var folder = Ui.NewFolder();
        File.WriteAllText(Path.Combine(folder, "first.xml"), "<hierarchy />");
        var form = Start();
        // The label and the screen list follow the chosen folder, and the list holds only its own
        // first.xml.
        Ui.Click(form, "button_ResultDir", Ui.Folder(folder));
        Assert.Equal(folder, Get<Label>(form, "label_ResultDir").Text);
        Assert.Equal(new[] { "first" }, Screens(form));
    }

    [Fact]
    public void SaveInAdbModeWritesTheDumpAndTheScreenshot()
    {
        // emulator-5556's dump is the one with Back and Refresh buttons.
        var form = Connected("emulator-5556", out var folder);
        SaveAs(form, "news");

        var dump = XDocument.Load(Path.Combine(folder, "news.xml"));
        // The saved file has no node elements. Each element is named by its class instead, which
        // is what the button query relies on.
        Assert.Empty(dump.Descendants("node"));
        Assert.Equal(new[] { "Back", "Refresh" }, dump.Descendants("android.widget.Button").Select(button => (string)button.Attribute("text")));
        using (var image = Image.FromFile(Path.Combine(folder, "news.png")))
        {
            // The picture is saved beside the dump under the same name with .png.
            Assert.Equal(new Size(270, 480), image.Size);
        }
        Assert.Equal(new[] { "news" }, Screens(form));
        Assert.Contains("news.xml", Get<Label>(form, "label_SaveInfo").Text);

        // Without Set Name the screen is named by the time.
        Get<CheckBox>(form, "checkBox_FileName").Checked = false;
        Ui.Click(form, "button_Save");
        // Single picks the one screen not named news, which is the second save.
        var stamped = Screens(form).Single(name => name != "news");
        // The time-based name is a four-digit year, two-digit month and day, an underscore, then
        // two-digit hour, minute and second, joined by dashes.
        Assert.Matches(@"^\d{4}-\d\d-\d\d_\d\d-\d\d-\d\d$", stamped);
        Assert.True(File.Exists(Path.Combine(folder, stamped + ".png")));
    }

    [Fact]
    public void SetNameMakesTheNameBoxEditable()
    {
        var form = Start();
        var name = Get<TextBox>(form, "textBox_FileName");
        Assert.False(name.Enabled);
        Get<CheckBox>(form, "checkBox_FileName").Checked = true;
        Assert.True(name.Enabled);
        // Checking clears the box for typing, and unchecking puts the hint text back.
        Assert.Equal("", name.Text);
        Get<CheckBox>(form, "checkBox_FileName").Checked = false;
        Assert.False(name.Enabled);
        Assert.Equal("Input Name Screen", name.Text);
    }

    [Fact]
    public void PickingASavedScreenOpensItsTreeAndPicture()
    {
        var form = LoginScreen();
        var tree = Get<TreeView>(form, "treeView_Full");
        Assert.Equal("hierarchy", tree.Nodes.Cast<TreeNode>().Single().Text);
        // Eight nodes in all, counting the hierarchy root, which is the only top-level node.
        Assert.Equal(8, Nodes(tree.Nodes).Length);
        // A node's label puts the element's text before its class when it has one, as in "OK
        // android.widget.Button".
        Assert.Contains("OK android.widget.Button", Nodes(tree.Nodes).Select(node => node.Text));
        Assert.NotNull(Get<PictureBox>(form, "pictureBox_Screen").Image);
        // The picture is found by the dump's name with .png.
        Assert.Equal("login.png", Get<Label>(form, "label_FileImage").Text);
    }

    [Fact]
    public void SelectingANodeShowsItsAttributesAndXml()
    {
        var form = LoginScreen();
        Select(form, "OK android.widget.Button");
        var rows = Get<DataGridView>(form, "dataGridView_Attributes").Rows.Cast<DataGridViewRow>().ToList();
        // One row per attribute of the selected element, 17 for this button. Every param starts as
        // "-", which leaves that attribute out of the XPath.
        Assert.Equal(17, rows.Count);
        Assert.All(rows, row => Assert.Equal("-", row.Cells[0].Value));
        Assert.Contains(rows, row => (string)row.Cells[1].Value == "resource-id" && (string)row.Cells[2].Value == "com.example.shop:id/ok");
        // The XML box shows the element's own markup, attributes in dump order starting with
        // index.
        Assert.StartsWith("<android.widget.Button index=\"3\" text=\"OK\"", Get<RichTextBox>(form, "richTextBox_XmlNode").Text);
    }

    [Fact]
    public void CreateXPathFollowsTheParamColumn()
    {
        var form = LoginScreen();
        var xpaths = Get<DataGridView>(form, "dataGridView_XPath");
        Select(form, "OK android.widget.Button");
        // All params are still "-", so the first expression is the class alone.
        Ui.Click(form, "button_CreateXpath");
        // "and" adds an equality test and "contains" a contains() test; they are joined with and,
        // in grid order.
        SetParam(form, "text", "and");
        SetParam(form, "resource-id", "contains");
        Ui.Click(form, "button_CreateXpath");
        Select(form, "android.widget.EditText");
        SetParam(form, "content-desc", "*");
        Ui.Click(form, "button_CreateXpath");

        // Rows follow creation order. The first cell is the number of matching nodes: two buttons
        // for the bare class, one for each narrowed form.
        Assert.Equal(new[]
        {
            "2 //android.widget.Button",
            "1 //android.widget.Button[@text='OK' and contains(@resource-id,'com.example.shop:id/ok')]",
            "1 //*[@content-desc='User name']",
        }, xpaths.Rows.Cast<DataGridViewRow>().Select(row => row.Cells[0].Value + " " + row.Cells[1].Value));
    }

    [Fact]
    public void SearchFindsAndHighlightsInEachMode()
    {
        var form = LoginScreen();
        // xpath mode counts the XPath's matches and highlights them, so both EditText nodes light
        // up.
        Assert.Equal("2", Search(form, "xpath", "//android.widget.EditText"));
        Assert.Equal(new[] { "android.widget.EditText", "android.widget.EditText" }, Highlighted(form));
        // all mode matches a substring of attribute values; six nodes carry this resource-id
        // prefix.
        Assert.Equal("6", Search(form, "all", "com.example.shop:id/"));
        // A new search clears the previous highlighting, leaving only the OK button.
        Assert.Equal("1", Search(form, "text", "OK"));
        Assert.Equal(new[] { "OK android.widget.Button" }, Highlighted(form));

        // The malformed expression raises one message box, and the count keeps the previous value
        // of 1.
        Assert.Equal("1", Search(form, "xpath", "//["));
        Assert.Single(Ui.Messages);
        Assert.Contains("Проверьте настройку окружения и PATH", Get<RichTextBox>(form, "richTextBox_XmlNode").Text);

        // A click on the count resets the search.
        typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Get<Label>(form, "label_Selected"), new object[] { EventArgs.Empty });
        // OnClick is protected, so it is invoked through reflection to raise the Click the form
        // listens to. The count becomes 0 and the search text is cleared.
        Assert.Equal("0", Get<Label>(form, "label_Selected").Text);
        Assert.Equal("", Get<TextBox>(form, "textBox_Search").Text);
    }

    [Fact]
    public void AxisButtonsCopyToSearchAndCopy()
    {
        var form = LoginScreen();
        Select(form, "OK android.widget.Button");
        SetParam(form, "text", "and");
        Ui.Click(form, "button_CreateXpath");
        // The XPath built with text set to "and", which the axis buttons then extend.
        var xpath = "//android.widget.Button[@text='OK']";

        // Copy to Search puts the last built XPath into the search box.
        Ui.Click(form, "button_CopyToSearch");
        Assert.Equal(xpath, Get<TextBox>(form, "textBox_Search").Text);
        // An axis button appends its step and switches the search mode to xpath.
        Ui.Click(form, "button_Parent");
        Assert.Equal("xpath", Get<ComboBox>(form, "comboBox_Search").Text);
        Ui.Click(form, "button_Search");
        // The parent step lands on the LinearLayout holding OK.
        Assert.Equal(new[] { "android.widget.LinearLayout" }, Highlighted(form));

        Ui.Click(form, "button_Following");
        Ui.Click(form, "button_FSibling");
        Ui.Click(form, "button_Preceding");
        Ui.Click(form, "button_PSibling");
        // Steps are appended in click order, each as /axis::*.
        Assert.Equal(xpath + "/parent::*/following::*/following-sibling::*/preceding::*/preceding-sibling::*", Get<TextBox>(form, "textBox_Search").Text);

        Ui.Click(form, "button_CopyXPath");
        // Copy XPath copies the built expression, not the extended search text.
        Assert.Equal(xpath, Clipboard.GetText());
    }

    static Process StartAppium()
    {
        // The port comes from the app's own AppiumUrl setting, so the server listens where the
        // form connects.
        var port = new Uri(ConfigurationManager.AppSettings["AppiumUrl"]).Port;
        // The stubs script runs under python3 with the port. Its output is redirected so the test
        // can block on its first line.
        var appium = Process.Start(new ProcessStartInfo("python3", $"\"{Path.Combine(Ui.Stubs, "appium")}\" {port}")
        {
            UseShellExecute = false,
            RedirectStandardOutput = true,
        });
        // The stand-in says where it listens once it is ready.
        appium.StandardOutput.ReadLine();
        return appium;
    }

    [Fact]
    public void SaveInAppiumModeTakesTheScreenFromTheServer()
    {
        var form = Connected("emulator-5554", out var folder);
        var mode = Get<ComboBox>(form, "comboBox_ConnectMode");
        // Choosing APPIUM enables WebView.
        mode.SelectedItem = "APPIUM";
        Assert.True(Get<CheckBox>(form, "checkBox_WebView").Enabled);
        // Started after the mode is chosen, and killed in finally even if a save throws.
        var appium = StartAppium();
        try
        {
            SaveAs(form, "login");
            // Reconnecting to the other device makes the next save fetch that device's screen from
            // the server.
            Get<ComboBox>(form, "comboBox_Devices").SelectedItem = "emulator-5556 device";
            Ui.Click(form, "button_Connect");
            SaveAs(form, "news");
            // With WebView checked the saved dump is page markup, which is why web.xml is checked
            // for an h1.
            Get<CheckBox>(form, "checkBox_WebView").Checked = true;
            SaveAs(form, "web");
        }
        finally
        {
            appium.Kill();
        }
        // All three saves land in the same folder: login, news and web.
        Assert.Equal(new[] { "login", "news", "web" }, Screens(form));
        Assert.Equal("OK", (string)XDocument.Load(Path.Combine(folder, "login.xml")).Descendants("android.widget.Button").First().Attribute("text"));
        Assert.Equal("Refresh", (string)XDocument.Load(Path.Combine(folder, "news.xml")).Descendants("android.widget.Button").Last().Attribute("text"));
        Assert.Equal("Latest news", XDocument.Load(Path.Combine(folder, "web.xml")).Descendants("h1").Single().Value);
        using (var image = Image.FromFile(Path.Combine(folder, "web.png")))
        {
            Assert.Equal(new Size(270, 480), image.Size);
        }

        // Back in ADB mode, WebView is disabled again.
        mode.SelectedItem = "ADB";
        Assert.False(Get<CheckBox>(form, "checkBox_WebView").Enabled);
    }

    [Fact]
    public void SaveInAppiumModeReportsAnUnreachableServer()
    {
        var form = Connected("emulator-5554", out var folder);
        Get<ComboBox>(form, "comboBox_ConnectMode").SelectedItem = "APPIUM";
        // No server is started, so Save opens exactly one message box.
        Assert.Equal(1, Ui.Click(form, "button_Save", Ui.Box));
        Assert.Contains("Проверьте настройку окружения и PATH", Get<RichTextBox>(form, "richTextBox_XmlNode").Text);
        // Nothing is written when the server cannot be reached, neither dump nor picture.
        Assert.Empty(Directory.GetFiles(folder));
    }
}
