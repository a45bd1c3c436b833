/*
 * Exercises CyveVo.ZenvalorForm directly: building a window and its controls, laying them out in
 * tables, split containers and tabs, and its folder, file and directory helpers. Modal windows and
 * dialogs are handled through Ui.Run, whose answers read and close them. TypeFileName fills a file
 * dialog through that dialog's own name box and button. Each test disposes its wrapper, and
 * Dispose disposes any form left open.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CyveVo;
using Xunit;

public class ZenvalorFormTests : IDisposable
{
    public void Dispose()
    {
        Ui.DisposeForms();
    }

    [Fact]
    public void BuildsAndShowsAWindow()
    {
        // The arguments are title, x, y, width and height, as zForm.Bounds shows below.
        var ZF = new ZenvalorForm("Title", 10, 20, 300, 200);
        var ok = ZF.AddButton("OK", 5, 6, 70, 25);
        // Controls created without arguments are still placed on zForm.
        var plain = new Control[] { ZF.AddButton(), ZF.AddTextBox(), ZF.AddListBox(), ZF.AddGroupBox(), ZF.AddTreeView() };
        Assert.Equal(new Rectangle(5, 6, 70, 25), ok.Bounds);
        Assert.Equal("OK", ok.Text);
        Assert.All(plain.Append(ok), control => Assert.Same(ZF.zForm, control.Parent));
        Assert.Equal(new Rectangle(10, 20, 300, 200), ZF.zForm.Bounds);

        // A change to TopWindow after construction still applies when the window is shown.
        ZF.TopWindow = false;
        bool? topMost = null;
        // ShowForm shows zForm modally, so Run hands it to the answer, which records TopMost and
        // closes it.
        var opened = Ui.Run(ZF.ShowForm, window =>
        {
            Assert.Same(ZF.zForm, window);
            topMost = window.TopMost;
            window.Close();
        });
        Assert.Equal(1, opened);
        Assert.False(topMost);

        // Close disposes zForm, and Dispose may still be called afterwards.
        ZF.Close();
        Assert.True(ZF.zForm.IsDisposed);
        ZF.Dispose();

        // Without arguments the window has a default title and stays on top.
        var plainForm = new ZenvalorForm();
        Assert.Equal("MyForm", plainForm.zForm.Text);
        Assert.True(plainForm.zForm.TopMost);
        plainForm.Dispose();
    }

    [Fact]
    public void LaysControlsOut()
    {
        var ZF = new ZenvalorForm("Layout");
        var first = new Label();
        var second = new Button();
        // Each ParamLocationControl places its control at a column and row, and each ParamRow adds
        // one row style.
        var table = ZF.AddTableLayoutPanel(new ZenvalorForm.ParamTableLayoutPanel
        {
            ColCount = 2,
            ParamControl = new[]
            {
                new ZenvalorForm.ParamLocationControl { ItemControl = first, IndexCol = 0, IndexRow = 0 },
                new ZenvalorForm.ParamLocationControl { ItemControl = second, IndexCol = 1, IndexRow = 1 },
            },
            RowParam = new[]
            {
                new ZenvalorForm.ParamRow { RowSizeType = SizeType.Absolute, RowHeight = 30 },
                new ZenvalorForm.ParamRow { RowSizeType = SizeType.Percent, RowHeight = 100 },
            },
        });
        Assert.Same(ZF.zForm, table.Parent);
        Assert.Equal(2, table.ColumnStyles.Count);
        Assert.Equal(2, table.RowCount);
        Assert.Equal(SizeType.Percent, table.RowStyles[1].SizeType);
        Assert.Equal(new TableLayoutPanelCellPosition(1, 1), table.GetCellPosition(second));
        ZF.SetColumnSpan(ref table, first, 2);
        Assert.Equal(2, table.GetColumnSpan(first));
        // Passing span 1 takes first back from 2 columns to 1.
        ZF.InTableLayoutPanel(ref table, first, 1);
        Assert.Equal(1, table.GetColumnSpan(first));

        // Each control moves into its panel, which takes first out of the table.
        var split = ZF.AddSplitContainer(first, second);
        Assert.Same(split.Panel1, first.Parent);
        Assert.Same(split.Panel2, second.Parent);
        Assert.Same(ZF.zForm, split.Parent);

        var text = new RichTextBox();
        var grid = new DataGridView();
        Control tree = new TreeView();
        // AddTabPage takes each control by ref. A variable typed as plain Control is accepted too,
        // and the last page is empty.
        var pages = new[] { ZF.AddTabPage(ref text), ZF.AddTabPage(ref grid), ZF.AddTabPage(ref tree), ZF.AddTabPage(ref table), ZF.AddTabPage() };
        var tabs = ZF.AddTabControl(pages);
        Assert.Equal(pages, tabs.TabPages.Cast<TabPage>());
        // The table moves onto the fourth page.
        Assert.Same(pages[3], table.Parent);

        var notes = new TextBox();
        var list = new ListBox();
        // Each control passed becomes a page of its own, in order.
        var twoPages = ZF.AddTabControl(notes, list);
        Assert.Same(ZF.zForm, twoPages.Parent);
        Assert.Equal(2, twoPages.TabPages.Count);
        Assert.Same(twoPages.TabPages[0], notes.Parent);
        Assert.Same(twoPages.TabPages[1], list.Parent);
        ZF.Dispose();
    }

    [Fact]
    public void DialogsGiveThePathOnOkAndNullOnCancel()
    {
        var ZF = new ZenvalorForm();
        var dir = Ui.NewFolder();
        string chosen = null;
        Ui.Run(() => chosen = ZF.ChoiceDirectory(null), Ui.Folder(dir));
        Assert.Equal(dir, chosen);
        Ui.Run(() => chosen = ZF.ChoiceDirectory(null), Ui.Folder(null));
        Assert.Null(chosen);

        var file = Path.Combine(dir, "a.txt");
        File.WriteAllText(file, "a");
        string filter = null;
        // An empty filter gives the "All files" filter. The answer types the path and presses
        // Open.
        Ui.Run(() => chosen = ZF.OpenFileDialog(null, dir, ""), dialog =>
        {
            filter = Ui.Get<OpenFileDialog>(dialog, "owner").Filter;
            TypeFileName(dialog, file);
        });
        Assert.Equal("All files (*.*)|*.*", filter);
        Assert.Equal(file, chosen);
        // Called without a filter; cancelling returns null.
        Ui.Run(() => chosen = ZF.OpenFileDialog(null, dir), dialog => dialog.DialogResult = DialogResult.Cancel);
        Assert.Null(chosen);

        var newFile = Path.Combine(dir, "b.txt");
        Ui.Run(() => chosen = ZF.SaveFileDialog(null, dir), dialog => TypeFileName(dialog, newFile));
        Assert.Equal(newFile, chosen);
        Ui.Run(() => chosen = ZF.SaveFileDialog(null), dialog => dialog.DialogResult = DialogResult.Cancel);
        Assert.Null(chosen);
        ZF.Dispose();
    }

    static void TypeFileName(Form dialog, string file)
    {
        // The dialog form keeps its FileDialog in an owner field. Its name box and Open/Save
        // button are private fields reached by reflection.
        var owner = Ui.Get<FileDialog>(dialog, "owner");
        Ui.Get<ComboBox>(owner, "fileNameComboBox").Text = file;
        Ui.Get<Button>(owner, "openSaveButton").PerformClick();
    }

    [Fact]
    public void OpenDirectoryStartsTheFileBrowserWithTheFolder()
    {
        // A file browser of the test's own, that writes down what it was given.
        var given = Path.Combine(Ui.NewFolder(), "given.txt");
        // The script is found on PATH as explorer.exe and writes the arguments it receives into
        // given.
        var bin = Ui.Program("explorer.exe", "echo \"$*\" > " + given);
        var path = Environment.GetEnvironmentVariable("PATH");
        Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
        try
        {
            // OpenDirectory does not wait for the browser, so the loop polls up to 50 times at 100
            // ms, about five seconds at most.
            new ZenvalorForm().OpenDirectory(null, "/tmp");
            for (var i = 0; i < 50 && !File.Exists(given); i++)
            {
                System.Threading.Thread.Sleep(100);
            }
            // The folder is the whole argument text, followed by echo's newline.
            Assert.Equal("/tmp\n", File.ReadAllText(given));
        }
        finally
        {
            Environment.SetEnvironmentVariable("PATH", path);
        }
    }

    [Fact]
    public void AddGroupBoxShowsItsOptionsModally()
    {
        var ZF = new ZenvalorForm();
        string[] groups = null;
        GroupBox box = null;
        // AddGroupBox with bounds opens a modal window of its own holding two option groups, which
        // the answer reads and closes.
        var opened = Ui.Run(() => box = ZF.AddGroupBox(10, 20, 300, 150), window =>
        {
            groups = window.Controls.OfType<GroupBox>().Select(group => group.Text + " " + group.Controls.OfType<RadioButton>().Count()).ToArray();
            window.Close();
        });
        Assert.Equal(1, opened);
        // Each group holds four radio buttons.
        Assert.Equal(new[] { "Цвет котика 4", "Размер котика 4" }, groups);
        Assert.Equal("Цвет котика", box.Text);
        // The first box is placed on the wrapped window, where it was asked for.
        Assert.Same(ZF.zForm, box.Parent);
        Assert.Equal(new Rectangle(10, 20, 300, 150), box.Bounds);
        ZF.Dispose();
    }
}
