using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// The forms share Mono's one window system, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Drives the programs' windows as a user would: their own controls, and the dialogs they open.
/// </summary>
static class Ui
{
    public static readonly string Root = FindRoot();
    public static readonly string Stubs = Path.Combine(Root, "stubs");

    static string FindRoot()
    {
        var dir = AppDomain.CurrentDomain.BaseDirectory;
        while (!Directory.Exists(Path.Combine(dir, "stubs")))
        {
            dir = Path.GetDirectoryName(dir.TrimEnd('/'));
        }
        return dir;
    }

    /// <summary>A control or field of a form, by its name in the form's code.</summary>
    public static T Get<T>(object form, string name)
    {
        FieldInfo field;
        for (var type = form.GetType(); (field = type.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance)) == null; type = type.BaseType)
        {
        }
        return (T)field.GetValue(form);
    }

    public static string NewFolder()
    {
        var path = Path.Combine(Path.GetTempPath(), "ui-test-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(path);
        return path;
    }

    /// <summary>A new folder holding one executable shell script, to put on PATH.</summary>
    public static string Program(string name, string script)
    {
        var bin = NewFolder();
        File.WriteAllText(Path.Combine(bin, name), "#!/bin/sh\n" + script + "\n");
        Process.Start("chmod", "+x " + Path.Combine(bin, name)).WaitForExit();
        return bin;
    }

    /// <summary>The texts of the message boxes that Run closed.</summary>
    public static readonly List<string> Messages = new List<string>();

    /// <summary>
    /// Runs act; each modal window that it opens is handed in turn to the next answer, which closes it.
    /// A window beyond the answers is closed too. Returns how many windows opened.
    /// </summary>
    public static int Run(Action act, params Action<Form>[] answers)
    {
        var seen = Application.OpenForms.Cast<Form>().ToList();
        var opened = 0;
        Messages.Clear();
        var timer = new Timer { Interval = 100 };
        timer.Tick += delegate
        {
            var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(form => !seen.Contains(form) && form.Visible && form.Modal);
            if (dialog == null)
            {
                return;
            }
            seen.Add(dialog);
            try
            {
                if (opened < answers.Length)
                {
                    answers[opened](dialog);
                }
            }
            finally
            {
                opened++;
                if (dialog.Visible && dialog.DialogResult == DialogResult.None)
                {
                    dialog.Close();
                }
            }
        };
        timer.Start();
        try
        {
            act();
        }
        finally
        {
            timer.Stop();
        }
        return opened;
    }

    /// <summary>Shows form as Run does, so that a message box from its Load is closed and kept in Messages.</summary>
    public static T Show<T>(T form) where T : Form
    {
        Run(form.Show, Box);
        return form;
    }

    /// <summary>Clicks one of form's buttons as Run does.</summary>
    public static int Click(Form form, string button, params Action<Form>[] answers)
    {
        return Run(() => Get<Button>(form, button).PerformClick(), answers);
    }

    /// <summary>
    /// Disposes the forms that a test left open and runs the finalizers of what they held while the
    /// test thread waits: under Mono, a Font finalized while fontconfig is in use elsewhere (or at
    /// the process's exit) frees its memory twice, and the crash can hang the run.
    /// </summary>
    public static void DisposeForms()
    {
        foreach (var form in Application.OpenForms.Cast<Form>().ToList())
        {
            form.Dispose();
        }
        GC.Collect();
        GC.WaitForPendingFinalizers();
    }

    /// <summary>Closes a message box and keeps its text in Messages.</summary>
    public static void Box(Form box)
    {
        Messages.Add(Get<string>(box, "msgbox_text"));
        box.Close();
    }

    /// <summary>Answers a folder dialog with folder, or cancels it when folder is null.</summary>
    public static Action<Form> Folder(string folder)
    {
        return dialog =>
        {
            if (folder != null)
            {
                Get<FolderBrowserDialog>(dialog, "owner").SelectedPath = folder;
            }
            dialog.DialogResult = folder == null ? DialogResult.Cancel : DialogResult.OK;
        };
    }
}
