/*
 * Checks that Form1 turns a folder holding one WinForms form (code file, designer file and resx)
 * into a text snippet that rebuilds the window through CyveVo.ZenvalorForm. LoginFormFolder writes
 * such a form, optionally with an extra member, and Write gives every file CRLF line ends. Each
 * test picks the folder through the form's folder dialog and reads the snippet file it writes
 * there. One test also compiles the snippet against ZenvalorForm and runs it, checking that the
 * window built this way behaves as the form's code says.
 */
using System;
using System.CodeDom.Compiler;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.CSharp;
using Xunit;

public class ZenvalorFormFromTests : IDisposable
{
    public void Dispose()
    {
        Ui.DisposeForms();
    }

    /// <summary>
    /// The snippet file written into the chosen folder: the form's class name followed by the fixed
    /// suffix that label_Info reports.
    /// </summary>
    const string Snippet = "Login_Form_Форма_для_Zenvalor.txt";

    /// <summary>A folder holding a small form as Visual Studio writes it, with CRLF line ends.</summary>
    static string LoginFormFolder(string helper = "")
    {
        // helper is spliced in just before the class's closing brace, so it becomes another member
        // of Login_Form.
        var dir = Ui.NewFolder();
        // The code file has an initialized field, an uninitialized one and two handlers with doc
        // comments, so each kind of member is carried over.
        Write(dir, "Login_Form.cs", @"using System;
using System.Windows.Forms;

namespace Sample
{
    public partial class Login_Form : Form
    {
        private int attempts = 3;
        string userName;

        public Login_Form()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Greets the user.
        /// </summary>
        private void button_Ok_Click(object sender, EventArgs e)
        {
            userName = textBox_User.Text;
            label_Status.Text = ""Hello "" + userName;
        }

        /// <summary>
        /// Counts the loads.
        /// </summary>
        private void Login_Form_Load(object sender, EventArgs e)
        {
            attempts = attempts < 1 ? 0 : attempts - 1;
            textBox_User.Text = ""attempts "" + attempts;
        }
" + helper + @"    }
}
");
        // The designer lists checkBox_Form's section first and gives it no Name. It wires one
        // Click and one Load handler, and the snippet keeps both.
        Write(dir, "Login_Form.Designer.cs", @"namespace Sample
{
    partial class Login_Form
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.button_Ok = new System.Windows.Forms.Button();
            this.textBox_User = new System.Windows.Forms.TextBox();
            this.label_Status = new System.Windows.Forms.Label();
            this.checkBox_Form = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // checkBox_Form
            // 
            this.checkBox_Form.Location = new System.Drawing.Point(100, 10);
            // 
            // button_Ok
            // 
            this.button_Ok.Location = new System.Drawing.Point(10, 40);
            this.button_Ok.Name = ""button_Ok"";
            this.button_Ok.Text = ""OK"";
            this.button_Ok.Click += new System.EventHandler(this.button_Ok_Click);
            // 
            // textBox_User
            // 
            this.textBox_User.Location = new System.Drawing.Point(10, 10);
            this.textBox_User.Name = ""textBox_User"";
            // 
            // label_Status
            // 
            this.label_Status.Location = new System.Drawing.Point(10, 70);
            this.label_Status.Name = ""label_Status"";
            // 
            // Login_Form
            // 
            this.ClientSize = new System.Drawing.Size(200, 100);
            this.Controls.Add(this.button_Ok);
            this.Controls.Add(this.textBox_User);
            this.Controls.Add(this.label_Status);
            this.Name = ""Login_Form"";
            this.Text = ""Login"";
            this.Load += new System.EventHandler(this.Login_Form_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button button_Ok;
        private System.Windows.Forms.TextBox textBox_User;
        private System.Windows.Forms.Label label_Status;
        private System.Windows.Forms.CheckBox checkBox_Form;
    }
}
");
        // The resx is the third file of the form and holds only an empty root.
        Write(dir, "Login_Form.resx", "<?xml version=\"1.0\" encoding=\"utf-8\"?>\n<root />\n");
        return dir;
    }

    static void Write(string dir, string name, string text)
    {
        // Every line end becomes CRLF. CRLF is first reduced to LF so it is not doubled, and
        // "a\r\nb\n" ends up as "a\r\nb\r\n".
        File.WriteAllText(Path.Combine(dir, name), text.Replace("\r\n", "\n").Replace("\n", "\r\n"));
    }

    static ZenvalorFormFrom.Form1 Start()
    {
        // Ui.Show closes any message box raised while the form loads.
        return Ui.Show(new ZenvalorFormFrom.Form1());
    }

    [Fact]
    public void FormDirectoryConvertsTheFormIntoASnippet()
    {
        // A private helper method is appended to the form's class.
        var dir = LoginFormFolder("\n        private bool IsEmpty(string text)\n        {\n            return text.Length == 0;\n        }\n");
        var form = Start();

        // The folder dialog is answered with dir. Conversion writes the snippet there and copies
        // it to the clipboard.
        Ui.Click(form, "button_Form", Ui.Folder(dir));

        var snippet = File.ReadAllText(Path.Combine(dir, Snippet));
        // Lines are trimmed, so the assertions ignore indentation and the CR left at each line end
        // by the split on LF.
        var lines = snippet.Split('\n').Select(line => line.Trim()).ToList();
        Assert.Contains("int attempts = 3;", lines);
        Assert.Contains("string userName = string.Empty;", lines);
        Assert.Contains("CyveVo.ZenvalorForm ZF = new CyveVo.ZenvalorForm(myForm, x, y, width, heigth);", lines);
        Assert.Contains("System.Windows.Forms.Button button_Ok = ZF.AddButton();", lines);
        Assert.Contains("System.Windows.Forms.TextBox textBox_User = ZF.AddTextBox();", lines);
        // A control whose name holds "_Form" comes before the form's own section.
        Assert.Contains("checkBox_Form.Location = new System.Drawing.Point(100, 10);", lines);
        Assert.Contains("button_Ok.Location = new System.Drawing.Point(10, 40);", lines);
        // The designer's event wiring survives only as a comment, and the handlers become
        // delegates instead.
        Assert.Contains("// button_Ok.Click += new System.EventHandler(button_Ok_Click);", lines);
        Assert.Contains("ZF.zForm.Controls.Add(label_Status);", lines);
        Assert.Contains("ZF.zForm.Text = \"Login\";", lines);
        // The two spaces before += are written that way by the converter, so the lines must match
        // them exactly.
        Assert.Contains("button_Ok.Click  += delegate (object sender, EventArgs e)", lines);
        Assert.Contains("ZF.zForm.Load  += delegate (object sender, EventArgs e)", lines);
        // A helper method is a local function, not an event; the delegate before it is ended.
        Assert.Equal("};", lines[lines.IndexOf("bool IsEmpty(string text)") - 1]);
        Assert.Equal("ZF.ShowForm();", lines.Last());
        Assert.Equal("Результат в 'Форма_для_Zenvalor.txt'", Ui.Get<Label>(form, "label_Info").Text);
        Assert.Equal("Скопировано в буфер", Ui.Get<Label>(form, "label_buffer").Text);
        Assert.Equal(snippet, Clipboard.GetText());
    }

    [Fact]
    public void FormDirectoryRefusesAFolderWithoutOneForm()
    {
        var form = Start();
        var empty = Ui.NewFolder();
        // Two answers: the folder dialog, then the message box refusing the empty folder.
        Ui.Click(form, "button_Form", Ui.Folder(empty), Ui.Box);
        Assert.Equal("Нет файла с формой. Выберите папку с файлом формы.", Ui.Messages.Single());

        var two = LoginFormFolder();
        // A second .cs file beside the first gives two candidate forms.
        File.Copy(Path.Combine(two, "Login_Form.cs"), Path.Combine(two, "Other_Form.cs"));
        Ui.Click(form, "button_Form", Ui.Folder(two), Ui.Box);
        Assert.Equal("Много файлов с формой. Выберите папку с одним файлом формы.", Ui.Messages.Single());

        // label_Info keeps its prompt after both refusals, and neither folder receives a snippet.
        Assert.Equal("Выберите папку с формой", Ui.Get<Label>(form, "label_Info").Text);
        Assert.Empty(Directory.GetFiles(empty));
        Assert.False(File.Exists(Path.Combine(two, Snippet)));
    }

    [Fact]
    public void ReStartConvertsTheSameFolderAgain()
    {
        var dir = LoginFormFolder();
        var form = Start();
        var working = Directory.GetCurrentDirectory();
        // The form folder is made the working directory, so that it is the folder in effect when
        // the dialog is cancelled.
        Directory.SetCurrentDirectory(dir);
        try
        {
            // A cancelled dialog keeps the working directory.
            Ui.Click(form, "button_Form", Ui.Folder(null));
        }
        finally
        {
            Directory.SetCurrentDirectory(working);
        }
        // Any snippet from the first click is removed, so its reappearance proves that Start
        // converted the folder again.
        File.Delete(Path.Combine(dir, Snippet));

        Ui.Click(form, "button_Start");

        Assert.True(File.Exists(Path.Combine(dir, Snippet)));
    }

    [Fact]
    public void SnippetBuildsTheSameWindowThroughZenvalorForm()
    {
        var dir = LoginFormFolder();
        var form = Start();
        Ui.Click(form, "button_Form", Ui.Folder(dir));
        // The snippet becomes the body of a method with a project parameter whose type has
        // Directory and SendWarningToLog, so references to them compile.
        var source = "using System;\n" +
            "public class Project { public string Directory = \"\"; public void SendWarningToLog(string text, bool show) { } }\n" +
            "public static class Snippet { public static void Run(Project project) {\n" +
            File.ReadAllText(Path.Combine(dir, Snippet)) + "\n} }";
        // ZenvalorForm's own assembly is referenced by location so CyveVo.ZenvalorForm resolves.
        var options = new CompilerParameters(new[] { "System.dll", "System.Drawing.dll", "System.Windows.Forms.dll", typeof(CyveVo.ZenvalorForm).Assembly.Location });
        var compiled = new CSharpCodeProvider().CompileAssemblyFromSource(options, source);
        // Only errors fail the test. Their texts are listed so a failure shows what did not
        // compile.
        Assert.Empty(compiled.Errors.Cast<CompilerError>().Where(error => !error.IsWarning).Select(error => error.ToString()));
        var type = compiled.CompiledAssembly.GetType("Snippet");
        var project = Activator.CreateInstance(compiled.CompiledAssembly.GetType("Project"));

        string title = null, loaded = null, greeting = null;
        // The snippet shows its window modally. The single answer reads it, types a user name and
        // clicks OK before Run closes the window.
        var opened = Ui.Run(() => type.GetMethod("Run").Invoke(null, new[] { project }), window =>
        {
            title = window.Text;
            var user = window.Controls.OfType<TextBox>().Single();
            loaded = user.Text;
            user.Text = "Anna";
            window.Controls.OfType<Button>().Single().PerformClick();
            greeting = window.Controls.OfType<Label>().Single().Text;
        });

        Assert.Equal(1, opened);
        Assert.Equal("Login", title);
        // Load ran once on the rebuilt window: attempts started at 3 and became 2.
        Assert.Equal("attempts 2", loaded);
        Assert.Equal("Hello Anna", greeting);
    }
}
