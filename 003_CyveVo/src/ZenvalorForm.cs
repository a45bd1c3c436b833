/*
 * Builds one Windows Forms window held in zForm and fills it with controls through factory
 * methods, most of which create a control, place it, add it to zForm.Controls and return it so the
 * caller can keep configuring it. The overloads with coordinates set position and size up front,
 * while the parameterless ones leave the control at its default size and location. The tab page
 * and grid column helpers only build objects, and the caller attaches them to a container. The
 * dialog helpers return the chosen path, or null on cancel. ShowForm then shows zForm modally,
 * blocking until the user closes it.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CyveVo
{
    public class ZenvalorForm
    {
        /// <summary>
        /// The window every Add method attaches to. It is created in each constructor, so it is
        /// never null unless a caller assigns it.
        /// </summary>
        public Form zForm;
        /// <summary>
        /// Copied into zForm.TopMost by both constructors and again by ShowForm, so changing it
        /// after construction still takes effect when the form is shown.
        /// </summary>
        public bool TopWindow = true;

        /// <summary>
        /// Input for AddTableLayoutPanel. ColCount sets the number of columns, ParamControl gives
        /// each control's cell, and RowParam defines the rows. RowCount is not read by that method.
        /// </summary>
        public class ParamTableLayoutPanel
        {
            public int ColCount { get; set; }
            public int RowCount { get; set; }
            public ParamLocationControl[] ParamControl { get; set; }
            public ParamRow[] RowParam { get; set; }

        }
        /// <summary>
        /// One control and the zero-based column and row of the cell it goes into.
        /// </summary>
        public class ParamLocationControl
        {
            public Control ItemControl { get; set; }
            public int IndexCol { get; set; }
            public int IndexRow { get; set; }
        }
        /// <summary>
        /// One row style: how the height is measured (absolute pixels, percent, or auto size) and
        /// the height value.
        /// </summary>
        public class ParamRow
        {
            public SizeType RowSizeType { get; set; }
            public float RowHeight { get; set; }
        }
        /// <summary>
        /// No Left or Top is set here, so Windows Forms decides where the 100 by 100 window first
        /// appears.
        /// </summary>
        public ZenvalorForm()
        {
            zForm = new Form();
            zForm.Text = "MyForm";
            zForm.Width = 100;
            zForm.Height = 100;
            zForm.TopMost = TopWindow;
        }
        /// <summary>
        /// Position and size are in pixels. For example, ("Main") gives a 300 by 300 window with
        /// its corner at 100, 100.
        /// </summary>
        public ZenvalorForm(string nameForm, int x = 100, int y = 100, int width = 300, int heigth = 300)
        {
            zForm = new Form();
            zForm.TopMost = TopWindow;
            zForm.Text = nameForm;
            zForm.Left = x;
            zForm.Top = y;
            zForm.Width = width;
            zForm.Height = heigth; 
        }
        /// <summary>
        /// ShowDialog blocks the calling thread until zForm is closed. Setting WindowState to
        /// Normal first makes a minimized or maximized form open at its set size.
        /// </summary>
        public void ShowForm()
        {
            zForm.TopMost = TopWindow;
            zForm.Focus();
            zForm.WindowState = FormWindowState.Normal;
            zForm.ShowDialog();
        }
        /// <summary>
        /// Any exception from Dispose is caught and discarded, so calling this after the form is
        /// already gone does not throw.
        /// </summary>
        public void Dispose()
        {
            try
            {
                zForm.Dispose();
            }
            catch
            { }
        }
        /// <summary>
        /// Close runs the form's closing events before Dispose releases it. Exceptions from either
        /// call are swallowed, so a second call is silent.
        /// </summary>
        public void Close()
        {
            try
            {
                zForm.Close();
                zForm.Dispose();
            }
            catch
            { }
        }
        /// <summary>
        /// Location is relative to zForm's client area. For example, (…, 10, 20, 80, 25) puts an 80
        /// by 25 button 10 pixels from the left and 20 from the top.
        /// </summary>
        public Button AddButton(string text, int x, int y, int width, int heigth)
        {
            Button myButton = new Button();
            myButton.Text = text;
            myButton.Location = new Point(x, y);
            myButton.Size = new Size(width, heigth);
            zForm.Controls.Add(myButton);
            return myButton;
        }
        public TextBox AddTextBox(int x, int y, int width, int heigth)
        {
            TextBox myTextBox = new TextBox();
            myTextBox.Location = new Point(x, y);
            myTextBox.Width = width;
            zForm.Controls.Add(myTextBox);
            return myTextBox;
        }
        public RichTextBox AddRichTextBox(int x, int y, int width, int heigth)
        {
            RichTextBox myRichTextBox = new RichTextBox();
            myRichTextBox.Location = new Point(x, y);
            myRichTextBox.Width = width;
            myRichTextBox.Height = heigth;
            zForm.Controls.Add(myRichTextBox);
            return myRichTextBox;
        }
        /// <summary>
        /// Items are added in array order and duplicates are kept. Passing a null array makes
        /// AddRange throw before anything is added to zForm.
        /// </summary>
        public ComboBox AddComboBox(string[] values, int x, int y, int width, int heigth)
        {
            ComboBox myComboBox = new ComboBox();
            myComboBox.Items.AddRange(values);
            myComboBox.Location = new Point(x, y);
            myComboBox.Width = width;
            zForm.Controls.Add(myComboBox);
            return myComboBox;
        }
        public CheckBox AddCheckBox(string text, int x, int y, bool checkstatus, int width, int heigth)
        {
            CheckBox myCheckBox = new CheckBox();
            myCheckBox.Text = text;
            myCheckBox.Location = new Point(x, y);
            myCheckBox.Width = width;
            myCheckBox.Height = heigth;
            myCheckBox.Checked = checkstatus;
            zForm.Controls.Add(myCheckBox);
            return myCheckBox;
        }
        /// <summary>
        /// Radio buttons added straight to zForm share one container. Because AutoCheck is on by
        /// default, checking one unchecks every other radio button placed directly on the form.
        /// </summary>
        public RadioButton AddRadioButton(string text, int x, int y, bool checkstatus, int width, int heigth)
        {
            RadioButton myRadioButton = new RadioButton();
            myRadioButton.Text = text;
            myRadioButton.Location = new Point(x, y);
            myRadioButton.Width = width;
            myRadioButton.Height = heigth;
            myRadioButton.Checked = checkstatus;
            zForm.Controls.Add(myRadioButton);
            return myRadioButton;
        }
        /// <summary>
        /// This opens its own separate modal window and returns only after the user closes it. The
        /// box it returns is then moved onto zForm at x, y with the given size.
        /// </summary>
        public GroupBox AddGroupBox(int x, int y, int width, int heigth)
        {
            // This temporary form hosts the two groups only while the dialog is open.
            Form myForm2 = new Form();
            myForm2.Text = "Наша форма";

            RadioButton option1 = new RadioButton();
            RadioButton option2 = new RadioButton();
            RadioButton option3 = new RadioButton();
            RadioButton option4 = new RadioButton();

            RadioButton option11 = new RadioButton();
            RadioButton option22 = new RadioButton();
            RadioButton option33 = new RadioButton();
            RadioButton option44 = new RadioButton();

            option1.Text = "Черный";
            option2.Text = "Белый";
            option3.Text = "Рыжий";
            option4.Text = "Редкий окрас – «Скумбрия на снегу»";

            option11.Text = "Маленький";
            option22.Text = "средний";
            option33.Text = "Большой";
            option44.Text = "А котик ли это?";

            // The four options sit 20 pixels apart, from y = 25 to y = 85, below the group
            // caption. The second group reuses the same offsets inside its own box.
            option1.Location = new Point(0, 25);
            option2.Location = new Point(0, 45);
            option3.Location = new Point(0, 65);
            option4.Location = new Point(0, 85);

            option11.Location = new Point(0, 25);
            option22.Location = new Point(0, 45);
            option33.Location = new Point(0, 65);
            option44.Location = new Point(0, 85);
            option1.AutoSize = true;
            option2.AutoSize = true;
            option3.AutoSize = true;
            option4.AutoSize = true;

            option11.AutoSize = true;
            option22.AutoSize = true;
            option33.AutoSize = true;
            option44.AutoSize = true;
            GroupBox box = new GroupBox();
            GroupBox box2 = new GroupBox();


            box.Text = "Цвет котика";
            box2.Text = "Размер котика";
            // box2 starts at y = 120, below box's last option at y = 85. Each GroupBox is a
            // separate radio group, so one colour and one size can be checked at the same time.
            box.Location = new Point(0, 0);
            box2.Location = new Point(0, 120);
            box.AutoSize = true;
            box2.AutoSize = true;
            //Размещаем переключатели
            box.Controls.Add(option1);
            box.Controls.Add(option2);
            box.Controls.Add(option3);
            box.Controls.Add(option4);
            box2.Controls.Add(option11);
            box2.Controls.Add(option22);
            box2.Controls.Add(option33);
            box2.Controls.Add(option44);
            myForm2.Controls.Add(box);
            myForm2.Controls.Add(box2);

            //Запускаем нашу форму
            myForm2.ShowDialog();

            //Посмотрим, какой переключатель активен 

            for (int i = 0; i < box.Controls.Count; i++)
            {
                if (((RadioButton)box.Controls[i]).Checked)
                {

                }
            }
            for (int i = 0; i < box2.Controls.Count; i++)
            {
                if (((RadioButton)box2.Controls[i]).Checked)
                {

                }
            }
            // The location and size passed in are applied only now, after the dialog is closed.
            box.Location = new Point(x, y);
            box.Size = new Size(width, heigth);
            // Adding box to zForm takes it out of myForm2's controls. Disposing myForm2 next
            // therefore releases box2 but not box, and box keeps the check state the user chose.
            zForm.Controls.Add(box);
            myForm2.Dispose();
            return box;
        }
        public ListBox AddListBox(int x, int y, int width, int heigth)
        {
            ListBox myListBox = new ListBox();
            myListBox.Location = new Point(x, y);
            myListBox.Width = width;
            myListBox.Height = heigth;
            zForm.Controls.Add(myListBox);
            return myListBox;
        }

        /// <summary>
        /// The selected folder is returned on OK. Any other result leaves null.
        /// </summary>
        public string ChoiceDirectory(Button button)
        {
            string pathSave = null;
            FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog();
            if (folderBrowserDialog.ShowDialog() == DialogResult.OK)
            {
                pathSave = folderBrowserDialog.SelectedPath;
            }

            return pathSave;
        }
        public void OpenDirectory(Button button, string pathDir)
        {
            // Starts a separate Explorer process with pathDir as its argument and returns without
            // waiting for it.
            System.Diagnostics.Process.Start("explorer.exe", pathDir);
        }
        /// <summary>
        /// Открывает диалоговое окно для выбора файла.
        /// Если filter равен null или пуст, в диалоге показываются все файлы ("*.*").
        /// </summary>
        /// <param name="button"></param>
        /// <param name="startDir"> Путь, который открывается по умолчанию при открытии диалога</param>
        /// <param name="filter">фильтр для разделения файлов выводимых в диалоговом окне.
        /// Пример filter = "Фаилы зенки (*.зенкоформат)|*.xmlz"
        /// Если у вас несколько file filters, то добавьте его вместе с | как показано в примере выше </param>
        /// <returns></returns>
        public string OpenFileDialog(Button button, string startDir, string filter = "txt files (*.txt)|*.txt|All files (*.*)|*.*| Фаилы зенки (*.зенкоформат)|*.xmlz")
        {
            string pathSave = null;
            OpenFileDialog openFileDialog = new OpenFileDialog();

            if (!string.IsNullOrEmpty(startDir))
            {
                openFileDialog.InitialDirectory = startDir;
            }
            if (string.IsNullOrEmpty(filter))
            {
                openFileDialog.Filter = "All files (*.*)|*.*";
            }
            else
            {
                // Filter is a list of description|pattern pairs. The default string has six parts,
                // which makes three entries, and the txt entry is shown first. A string with an
                // odd number of parts makes the Filter setter throw ArgumentException.
                openFileDialog.Filter = filter;
            }

            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                pathSave = openFileDialog.FileName;
            }
            return pathSave;
        }
        /// <summary>
        /// Открывает диалоговое окно для сохранения файла. Начальный путь определяется 
        /// в зависимости от параметров в string startDir = null. Если путь равен null или пуст,
        /// то диалоговыое окно откроется по умолчанию. В противном случае будет исользоваться параметры
        /// переданные в этом string startDir = null
        /// </summary>
        /// <param name="button"></param>
        /// <param name="startDir">начальная директория, например "C:\\Folder" или "C:/Folder" и т.д. </param>
        /// <returns></returns>
        public string SaveFileDialog(Button button, string startDir = null)
        {
            string pathSave = null;
            // No filter is set, so the user can type any file name. The returned FileName is the
            // full path.
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            if (!string.IsNullOrEmpty(startDir))
            {
                saveFileDialog.InitialDirectory = startDir;
            }
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                pathSave = saveFileDialog.FileName;
            }
            return pathSave;
        }
        public void ReadFile(int x, int y, int width, int heigth)
        {
        }
        public void SaveFile(int x, int y, int width, int heigth)
        {
        }
        public void GetParams()
        {
        }

        /// <summary>
        /// The parameterless Add overloads leave the new control at location 0, 0 with its default
        /// size. The caller positions it afterwards.
        /// </summary>
        public Button AddButton()
        {
            Button myButton = new Button();
            zForm.Controls.Add(myButton);
            return myButton;
        }
        public CheckBox AddCheckBox()
        {
            CheckBox myCheckBox = new CheckBox();
            zForm.Controls.Add(myCheckBox);
            return myCheckBox;
        }
        public ComboBox AddComboBox()
        {
            ComboBox myComboBox = new ComboBox();
            zForm.Controls.Add(myComboBox);
            return myComboBox;
        }

        /// <summary>
        /// Has the same effect as SetColumnSpan below. Passing a value below 1 makes
        /// TableLayoutPanel.SetColumnSpan throw ArgumentOutOfRangeException.
        /// </summary>
        public void InTableLayoutPanel(ref TableLayoutPanel tableLayoutPanel, Control controlItem, int value)
        {
            tableLayoutPanel.SetColumnSpan(controlItem, value);
        }

        public DataGridView AddDataGridView()
        {
            DataGridView dGV = new DataGridView();
            zForm.Controls.Add(dGV);
            return dGV;
        }

        /// <summary>
        /// The column is not attached to any grid. The caller adds it to a DataGridView's Columns
        /// collection.
        /// </summary>
        public DataGridViewTextBoxColumn AddDataGridViewTextBoxColumn()
        {
            DataGridViewTextBoxColumn dGVtextBoxColumn = new DataGridViewTextBoxColumn();
            return dGVtextBoxColumn;
        }
        public DataGridViewComboBoxColumn AddDataGridViewComboBoxColumn()
        {
            DataGridViewComboBoxColumn dGVComboBoxColumn = new DataGridViewComboBoxColumn();
            return dGVComboBoxColumn;
        }
        public Label AddLabel()
        {
            Label label = new Label();
            zForm.Controls.Add(label);
            return label;
        }
        public LinkLabel AddLinkLabel()
        {
            LinkLabel linkLabel = new LinkLabel();
            zForm.Controls.Add(linkLabel);
            return linkLabel;
        }
        public ListView AddListView()
        {
            ListView listView = new ListView();
            zForm.Controls.Add(listView);
            return listView;
        }
        public ListBox AddListBox()
        {
            ListBox listBox = new ListBox();
            zForm.Controls.Add(listBox);
            return listBox;
        }
        public GroupBox AddGroupBox()
        {
            GroupBox groupBox = new GroupBox();
            zForm.Controls.Add(groupBox);
            return groupBox;
        }
        public PictureBox AddPictureBox()
        {
            PictureBox pictureBox = new PictureBox();
            zForm.Controls.Add(pictureBox);
            return pictureBox;
        }
        /// <summary>
        /// Each control is moved into its panel. If the same control is passed for both arguments,
        /// the second Add takes it out of Panel1, so it ends up only in Panel2.
        /// </summary>
        public SplitContainer AddSplitContainer(Control itemToPanel1, Control itemToPanel2)
        {
            SplitContainer splitContainer = new SplitContainer();
            splitContainer.Panel1.Controls.Add(itemToPanel1);
            splitContainer.Panel2.Controls.Add(itemToPanel2);
            zForm.Controls.Add(splitContainer);
            return splitContainer;
        }
        /// <summary>
        /// Pages appear as tabs in array order. An empty array gives a TabControl with no pages,
        /// and a null array throws at tabs.Length.
        /// </summary>
        public TabControl AddTabControl(TabPage[] tabs)
        {
            TabControl tabControl = new TabControl();
            for (int i = 0; i < tabs.Length; i++)
            {
                tabControl.Controls.Add(tabs[i]);
            }
            zForm.Controls.Add(tabControl);
            return tabControl;
        }
        /// <summary>
        /// Each control gets a page of its own through AddTabPage(Control[]). The pages have no
        /// caption text until the caller sets one.
        /// </summary>
        public TabControl AddTabControl(Control itemToPanel1, Control itemToPanel2)
        {
            TabControl tabControl = new TabControl();
            tabControl.Controls.Add(AddTabPage(new Control[] { itemToPanel1 }));
            tabControl.Controls.Add(AddTabPage(new Control[] { itemToPanel2 }));
            zForm.Controls.Add(tabControl);
            return tabControl;
        }
        public TableLayoutPanel AddTableLayoutPanel(ParamTableLayoutPanel paramPanel)
        {
            // Columns get default styles. Controls are placed before the row count and row styles
            // are set, so each control's cell is given by its own IndexCol and IndexRow. A null
            // ParamControl or RowParam array throws NullReferenceException.
            TableLayoutPanel table = new TableLayoutPanel();
            int colCount = paramPanel.ColCount;
            table.ColumnCount = colCount;
            for (int i = 0; i < colCount; i++)
            {
                table.ColumnStyles.Add(new ColumnStyle());
            }

            ParamLocationControl[] paramControls = paramPanel.ParamControl;
            foreach (var item in paramControls)
            {
                table.Controls.Add(item.ItemControl, item.IndexCol, item.IndexRow);
            }

            ParamRow[] paramRows = paramPanel.RowParam;
            // RowCount comes from the number of row descriptions. For example, two entries
            // (Absolute 30, Percent 100) give a 30-pixel first row and a second row that takes the
            // remaining height.
            int rowCount = paramRows.Length;
            table.RowCount = rowCount;

            for (int i = 0; i < rowCount; i++)
            {
                SizeType sizeType = paramRows[i].RowSizeType;
                float height = paramRows[i].RowHeight;
                table.RowStyles.Add(new RowStyle(sizeType, height));
            }

            zForm.Controls.Add(table);
            return table;
        }
        public void SetColumnSpan(ref TableLayoutPanel container, Control item, int count)
        {
            container.SetColumnSpan(item, count);
        }

        /// <summary>
        /// The page is returned without being attached. The caller adds it to a TabControl, for
        /// example through AddTabControl(TabPage[]).
        /// </summary>
        public TabPage AddTabPage()
        {
            TabPage tabPage = new TabPage();
            return tabPage;
        }
        /// <summary>
        /// The controls are added to the page in array order. A control that already has a parent
        /// is moved out of it.
        /// </summary>
        public TabPage AddTabPage(Control[] itemsToPage)
        {
            TabPage tabPage = new TabPage();
            for (int i = 0; i < itemsToPage.Length; i++)
            {
                tabPage.Controls.Add(itemsToPage[i]);
            }
            return tabPage;
        }
        public TextBox AddTextBox()
        {
            TextBox textBox = new TextBox();
            zForm.Controls.Add(textBox);
            return textBox;
        }
        public TreeView AddTreeView()
        {
            TreeView treeView = new TreeView();
            zForm.Controls.Add(treeView);
            return treeView;
        }
        public RichTextBox AddRichTextBox()
        {
            RichTextBox myRichTextBox = new RichTextBox();
            zForm.Controls.Add(myRichTextBox);
            return myRichTextBox;
        }
        public RadioButton AddRadioButton()
        {
            RadioButton myRadioButton = new RadioButton();
            zForm.Controls.Add(myRadioButton);
            return myRadioButton;
        }
        public SplitContainer AddSplitContainer()
        {
            SplitContainer splitContainer = new SplitContainer();
            zForm.Controls.Add(splitContainer);
            return splitContainer;
        }

        public TabControl AddTabControl()
        {
            TabControl tabControl = new TabControl();
            zForm.Controls.Add(tabControl);
            return tabControl;
        }

        public TableLayoutPanel AddTableLayoutPanel()
        {
            TableLayoutPanel table = new TableLayoutPanel();            
            zForm.Controls.Add(table);
            return table;
        }

        /// <summary>
        /// The ref overloads only choose the parameter type. The caller's variable is not
        /// reassigned, and the control is moved onto the new page.
        /// </summary>
        public TabPage AddTabPage(ref TableLayoutPanel tableLayoutPanel)
        {
            TabPage tabPage = new TabPage();
            tabPage.Controls.Add(tableLayoutPanel);
            return tabPage;
        }
        public TabPage AddTabPage(ref RichTextBox control)
        {
            TabPage tabPage = new TabPage();
            tabPage.Controls.Add(control);
            return tabPage;
        }
        public TabPage AddTabPage(ref DataGridView control)
        {
            TabPage tabPage = new TabPage();
            tabPage.Controls.Add(control);
            return tabPage;
        }
        public TabPage AddTabPage(ref Control control)
        {
            TabPage tabPage = new TabPage();
            tabPage.Controls.Add(control);
            return tabPage;
        }
    }
}
