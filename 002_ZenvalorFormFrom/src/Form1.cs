/*
 * Turns a WinForms form, whose code file name ends in "Form.cs", into a text script that rebuilds
 * the same form through a ZF object. The script is written next to the sources and copied to the
 * clipboard. button_Form_Click lets the user pick a folder and stores it in pathDir; when exactly
 * one matching form file is there, it calls button_Start_Click, and ReStart calls that handler
 * directly for the stored folder. The conversion reads the code file and its designer file and
 * cuts pieces out with regular expressions. It builds the output lines in this order: a log
 * warning, the fields with default values, the ZF setup, one ZF.Add call per control, the designer
 * property block, and the handlers rewritten as delegate assignments.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace ZenvalorFormFrom
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Folder shared by both click handlers. It stays empty until a folder is chosen, so
        /// pressing ReStart first makes Directory.EnumerateFiles throw on the empty path, and the
        /// catch block reports it.
        /// </summary>
        string pathDir = string.Empty;

        public Form1()
        {
            InitializeComponent();
        }

        private void button_Form_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog FBD = new FolderBrowserDialog();

            // The dialog opens at the working directory; if it is cancelled, pathDir keeps that
            // directory and the search below still runs there.
            pathDir = Directory.GetCurrentDirectory();
            FBD.SelectedPath = pathDir;

            if (FBD.ShowDialog() == DialogResult.OK)
            {
                pathDir = FBD.SelectedPath;
            }
            FBD.Dispose();

            // A designer file such as "MainForm.Designer.cs" does not end in "Form.cs", so one
            // form yields exactly one match here.
            string[] filePathArray = Directory.EnumerateFiles(pathDir, "*Form.cs", SearchOption.TopDirectoryOnly).ToArray();

            // Both labels are reset before the count check so a failed pick does not leave the
            // previous file name on screen.
            label_buffer.Text = "";
            label_Info.Text = "Выберите папку с формой";

            if (filePathArray.Length == 0)
            {
                MessageBox.Show("Нет файла с формой. Выберите папку с файлом формы.", "Ошибка!", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }
            else if (filePathArray.Length > 1)
            {
                MessageBox.Show("Много файлов с формой. Выберите папку с одним файлом формы.", "Ошибка!", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }
            else
            {
                label_Info.Text = Path.GetFileName(filePathArray[0]);
                // The conversion rescans pathDir itself instead of using this array.
                button_Start_Click(sender, e);
            }
        }

        private void button_Start_Click(object sender, EventArgs e)
        {
            label_buffer.Text = "";

            try
            {
                string[] filePathArray = Directory.EnumerateFiles(pathDir, "*.*", SearchOption.TopDirectoryOnly).ToArray();

                string formPath = string.Empty;
                string designerFormPath = string.Empty;
                string resxFormPath = string.Empty;
                // When several names end in "Form.cs", the one enumerated last wins; this can only
                // happen when ReStart is pressed, since button_Form_Click stops on more than one
                // match.
                foreach (var path in filePathArray)
                {
                    var fileName = Path.GetFileName(path);

                    if (fileName.EndsWith("Form.cs"))
                    {
                        formPath = fileName;
                    }
                    else if (fileName.EndsWith("Form.Designer.cs"))
                    {
                        designerFormPath = fileName;
                    }
                }

                // For "MainForm.cs" the prefix is "MainForm". It names the .resx file, marks the
                // form's own section in the designer code, is replaced by ZF.zForm in handler
                // names and begins the output file name.
                string designerPrefix = Path.GetFileNameWithoutExtension(formPath);
                
                formPath = Path.Combine(pathDir, formPath);
                designerFormPath = Path.Combine(pathDir, designerFormPath);
                resxFormPath = Path.Combine(pathDir, designerPrefix + ".resx");
                
                // A failed read, including an empty formPath that makes the combined path the
                // folder itself, ends in the catch block below.
                string formCommon = File.ReadAllText(formPath);
                // Wherever the form code asks for the working directory, the generated script uses
                // project.Directory instead.
                formCommon = formCommon.Replace("System.IO.Directory.GetCurrentDirectory()", "project.Directory");
                string form = File.ReadAllText(designerFormPath);
                form = form.Replace("System.IO.Directory.GetCurrentDirectory()", "project.Directory");
                string formResx = File.ReadAllText(resxFormPath);


                List<string> resultList = new List<string>();
                StringBuilder sb = new System.Text.StringBuilder();

                // The output opens with a log warning that the form may appear behind other
                // windows.
                sb.Append("project.SendWarningToLog(\"Возможно форма открылась на заднем плане. \", true);");
                sb.Append(Environment.NewLine);
                var resultLine = sb.ToString();

                resultList.Add(resultLine);

                // 1. Добавление и определение глобальных и локальных переменных
                string localVarPattern = @"(?<=:\ Form)[\w\W]*?(?=Form\(\))";
                // The lazy match runs from the base class ": Form" to the first "Form()", covering
                // the field declarations up to the constructor name. Splitting on "\r\n" expects
                // CRLF line endings. Fragments without ";", such as "public Main" left before the
                // constructor name, are skipped below.
                string localVarText = new Regex(localVarPattern).Match(formCommon).Value.Trim().Trim('{').Trim();
                string[] localVarArray = localVarText.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                foreach (var line in localVarArray)
                {
                    if (!line.Contains(";"))
                    {
                        continue;
                    }

                    // Only the leading modifier words are removed, not the same letters inside a
                    // name or value.
                    var tempLine = Regex.Replace(line.Trim(), @"^((public|private|protected|internal)\s+)+", string.Empty).Trim();

                    string[] valueArray = tempLine.Split(new char[] { ' ' });

                    string typeValue = valueArray[0];
                    string localValue = valueArray[1];
                    string value = string.Empty;

                    // Words are split on single spaces, so "int count = 5;" gives type "int", name
                    // "count" and value "5". For "string name;" the name loses its ";" and the
                    // switch supplies "string.Empty", producing "string name = string.Empty;".
                    if (tempLine.Contains("=") && valueArray.Length > 2)
                    {
                        value = tempLine.Split('=')[1].Trim().Trim(';');
                    }
                    else
                    {
                        localValue = localValue.Trim(';');

                        switch (typeValue)
                        {
                            case "bool":
                                value = "false";
                                break;

                            case "int":
                                value = "0"; 
                                break;

                            case "string":
                                value = "string.Empty";
                                break;

                            default:
                                value = "null";
                                break;
                        }

                    }


                    resultLine = $"{typeValue} {localValue} = {value};";
                    resultList.Add(resultLine);
                }
                // The empty entry becomes a blank line between the field block and the ZF setup
                // once the list is joined.
                resultList.Add("");



                // 2. Создание переменнных myForm, x, y, и добавление основного объекта Форма
                sb.Clear();
                // ZF gets a fixed title, position 10,10 and size 947×525 rather than designer
                // values. The designer's ClientSize is still applied to ZF.zForm in step 4.
                sb.Append("string myForm = \"Моя форма\";");
                sb.Append(Environment.NewLine);
                sb.Append("int x = 10;");
                sb.Append(Environment.NewLine);
                sb.Append("int y = 10;");
                sb.Append(Environment.NewLine);
                sb.Append("int width = 947;");
                sb.Append(Environment.NewLine);
                sb.Append("int heigth = 525;");
                sb.Append(Environment.NewLine);
                sb.Append(Environment.NewLine);
                sb.Append("CyveVo.ZenvalorForm ZF = new CyveVo.ZenvalorForm(myForm, x, y, width, heigth);");
                sb.Append(Environment.NewLine);

                resultLine = sb.ToString();
                resultList.Add(resultLine);

                
                // 3. Объявление экземпляров элементов формы
                string elementObjPattern = @"(?<=\#endregion)[\w\W]*?(?=})";
                // The lazy match takes the field block after "#endregion" up to the class's
                // closing brace. Each line is read as modifier, full type, name, so "private
                // System.Windows.Forms.Button button_Start;" becomes "System.Windows.Forms.Button
                // button_Start = ZF.AddButton();".
                string elementObjText = new Regex(elementObjPattern).Match(form).Value.Trim().Trim('}').Trim();
                string[] elementObjArray = elementObjText.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                foreach (var line in elementObjArray)
                {
                    var fieldLine = line.Trim();
                    var fieldWords = fieldLine.Split(new[] { ' ' });

                    var localValue = fieldWords.Last().Trim(';');
                    var typeValue = fieldWords[1].Split(new[] { '.' }).Last();

                    resultLine = $"System.Windows.Forms.{typeValue} {localValue} = ZF.Add{typeValue}();";

                    resultList.Add(resultLine);
                }



                // 4. Основной блок с инициализацией объектов, кроме эвентов
                string basicBlockPattern = @"(?<=SuspendLayout\(\);)[\w\W]*?(?=\#endregion)";
                // The match is the body of InitializeComponent after SuspendLayout(); trimming '}'
                // drops its closing brace. Removing "this." leaves bare names that refer to the
                // control variables declared in step 3.
                string basicBlockText = new Regex(basicBlockPattern).Match(form).Value.Trim().Trim('}').Trim();
                basicBlockText = basicBlockText.Replace("this.", string.Empty);
                string[] basicBlockArray = basicBlockText.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);

                bool isBlockStart = false;
                foreach (var line in basicBlockArray)
                {
                    resultLine = line.Trim();

                    // Designer event wiring is kept only as a comment, because step 5 attaches the
                    // handlers as delegates. Lines ending in Init(), Layout() or Layout(false) are
                    // dropped.
                    if (line.Contains("+="))
                    {
                        resultLine = "// " + line.Trim();
                    }
                    else if (string.IsNullOrEmpty(resultLine) ||
                        line.EndsWith("Init();") ||
                        line.EndsWith("Layout();") ||
                        line.EndsWith("Layout(false);"))
                    {
                        continue;
                    }

                    // Every non-comment line after the form's own section header ("// " and the
                    // form's name) is prefixed with "ZF.zForm.", so this relies on the form's own
                    // section coming last in the designer code; "ClientSize = ..." becomes
                    // "ZF.zForm.ClientSize = ...".
                    if (isBlockStart && !resultLine.StartsWith("//"))
                    {
                        resultLine = "ZF.zForm." + resultLine;
                    }
                    else
                    {
                        if (resultLine == "// " + designerPrefix)
                        {
                            isBlockStart = true;
                        }
                    }

                    resultList.Add(resultLine);
                }



                // 5. Эвенты формы
                string formEventsPattern = @"(?<=InitializeComponent\(\);)[\w\W]*(?=})";
                // The greedy match runs from after InitializeComponent(); to before the file's
                // last "}". With a block namespace and a constructor that only calls
                // InitializeComponent, Trim('}') removes the constructor's closing brace at the
                // start and the class's closing brace at the end. What remains runs from the first
                // member line to the last method's "}".
                string formEventsText = new Regex(formEventsPattern).Match(formCommon).Value.Trim().Trim('}').Trim();

                resultList.Add(Environment.NewLine + "// Список эвентов формы");

                string[] formEventsArray = formEventsText.Split(new string[] { "\r\n" }, StringSplitOptions.RemoveEmptyEntries);

                foreach (var line in formEventsArray)
                {
                    resultLine = line;

                    // Skips XML doc tag lines such as "/// <summary>"; a "<" in code is kept.
                    if (line.Trim().StartsWith("/// <"))
                    {
                        continue;
                    }

                    // A member that follows the previous one's closing brace with no "/// " line
                    // between ends the previous delegate assignment there.
                    if (line.Trim().StartsWith("private") && resultList.Last().Trim() == "}")
                    {
                        resultList[resultList.Count - 1] += ";";
                    }

                    // A helper method that is not a handler becomes a local function of the snippet.
                    if (resultLine.Trim().StartsWith("private") && !resultLine.Contains("(object sender"))
                    {
                        resultLine = resultLine.Replace("private ", string.Empty);
                    }

                    if (resultLine.Trim().StartsWith("private"))
                    {
                        resultLine = resultLine.Replace("private void ", string.Empty);

                        // For "private void button_Start_Click(object sender, EventArgs e)", only
                        // the part after the last underscore becomes the event, so control names
                        // with underscores survive. The line becomes "button_Start.Click  +=
                        // delegate (object sender, EventArgs e)".
                        string[] headerParts = resultLine.Split(new char[] { '(' });

                        var memberName = headerParts[0];

                        var nameParts = memberName.Split(new char[] { '_' }).ToList();

                        int lastIndex = nameParts.Count - 1;
                        string eventName = nameParts[lastIndex];
                        nameParts.RemoveAt(lastIndex);
                        memberName = string.Join("_", nameParts);

                        resultLine = $"{memberName}.{eventName} ({headerParts[1]}";

                        // A handler on the form itself, such as "MainForm_Load", starts with the
                        // prefix and is attached to ZF.zForm instead.
                        if (resultLine.Contains(designerPrefix))
                        {
                            resultLine = resultLine.Replace(designerPrefix, "ZF.zForm");
                        }

                        resultLine = resultLine.Replace("(", " += delegate (");

                        resultList.Add(resultLine);

                    }
                    else
                    {
                        // lineStart stays null for trimmed lines of four characters or fewer, so
                        // short lines such as "}" are copied unchanged.
                        string lineStart = null;
                        
                        if (resultLine.Trim().Length > 4)
                        {
                            lineStart = resultLine.Trim().Substring(0, 4);
                        }

                        if (lineStart == "/// " || !resultLine.Trim().StartsWith("//"))
                        {
                            // A doc text line (the "/// <" tag lines were skipped above) starts
                            // the next member. Putting ";" before it ends the delegate assignment
                            // of the handler just written.
                            if (lineStart == "/// ")
                            {
                                resultLine = ";" + Environment.NewLine + resultLine;
                            }
                        }

                        resultList.Add(resultLine);
                    }
                }


                // 6. Дополнение для исполнения блока с формой
                resultList.Add(";" + Environment.NewLine + "ZF.ShowForm();");

                sb.Clear();
                sb.Append("}");
                sb.Append(Environment.NewLine);
                sb.Append(";");
                string braceAndSemicolon = sb.ToString();

                // Each closing ";" sits on its own line after "}". Replacing "}", newline, ";"
                // joins them, so the last "}" followed by ";" and "ZF.ShowForm();" becomes "};", a
                // blank line, then "ZF.ShowForm();".
                var resultString = string.Join(Environment.NewLine, resultList).Replace(braceAndSemicolon, "};" + Environment.NewLine);

                var resultFileName = designerPrefix + "_Форма_для_Zenvalor.txt";

                var resultPath = Path.Combine(pathDir, resultFileName);
                // The file name is the prefix plus a fixed suffix, and WriteAllText overwrites an
                // earlier result of that name. Nothing is written unless every step above
                // succeeded.
                File.WriteAllText(resultPath, resultString);

                label_Info.Text = "Результат в 'Форма_для_Zenvalor.txt'";


                // The clipboard copy comes after the file write, so a failure here still leaves
                // the file written while the catch shows the error.
                Clipboard.SetText(resultString);
                label_buffer.Text = "Скопировано в буфер";
            }
            catch (Exception ex)
            {
                // Every failure lands here, such as a missing designer file or an index past the
                // end when a line lacks the expected words.
                label_Info.Text = "Ошибка в коде формы или много форм";
                MessageBox.Show(ex.Message, "Ошибка!", MessageBoxButtons.OK, MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
            }

        }

        /// <summary>
        /// Opens a fixed web address through Process.Start; the forum link below works the same
        /// way.
        /// </summary>
        private void linkLabel_TGChannel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("https://news.example/channel");
        }

        private void linkLabel_Forum_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("https://forum.example/members/author/about");
        }
    }
}
