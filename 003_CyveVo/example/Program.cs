/*
 * Builds a small window through ZenvalorForm and places each control by x, y, width and height. A
 * rich text box and a list box become two tab pages, in that order. Clicking OK writes the name,
 * colour and check state to the console and closes the window. The wrapper is disposed once
 * ShowForm returns.
 */
using System;

namespace CyveVo.Example
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            var ZF = new ZenvalorForm("ZenvalorForm example", 100, 100, 360, 280);
            var name = ZF.AddTextBox(10, 10, 200, 20);
            var color = ZF.AddComboBox(new[] { "Red", "Green", "Blue" }, 10, 40, 200, 20);
            var remember = ZF.AddCheckBox("Remember", 10, 70, true, 120, 20);
            // The rich text box takes its default bounds, and the list box is sized to fit its
            // page; the tab control is placed afterwards with SetBounds.
            var tabs = ZF.AddTabControl(ZF.AddRichTextBox(), ZF.AddListBox(0, 0, 300, 80));
            tabs.SetBounds(10, 100, 320, 120);
            tabs.TabPages[0].Text = "Notes";
            tabs.TabPages[1].Text = "List";
            var ok = ZF.AddButton("OK", 230, 10, 100, 25);
            ok.Click += delegate (object sender, EventArgs e)
            {
                Console.WriteLine($"{name.Text}, {color.Text}, remember: {remember.Checked}");
                ZF.Close();
            };
            ZF.ShowForm();
            ZF.Dispose();
        }
    }
}
