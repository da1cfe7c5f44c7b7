using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using MADIe;

/// <summary>
/// Runs the program's MainForm as Program.Main does, in the folders that its installer would
/// create, and answers its message boxes (Mono's MessageBox is a form), recording their texts.
/// </summary>
public sealed class ProgramUnderTest : IDisposable
{
    public readonly MainForm Form;
    public readonly List<string> Messages = new List<string>();
    /// <summary>How each message box is answered, by its text.</summary>
    public Func<string, DialogResult> Answer = text => DialogResult.OK;
    /// <summary>How each other modal dialog is answered; it may fill the dialog in first.</summary>
    public Func<Form, DialogResult> AnswerDialog = dialog => DialogResult.Cancel;
    public readonly List<string> Dialogs = new List<string>();
    /// <summary>Dialogs that were still up ten seconds after their answer and were closed.</summary>
    public readonly List<string> Unclosed = new List<string>();
    /// <summary>Called once for each other window that the program shows modeless.</summary>
    public Action<Form> OnModeless = form => { };
    readonly HashSet<Form> modeless = new HashSet<Form>();
    // a dialog is answered once it has been up for a moment, as a user would: Mono's file
    // dialog ignores a button pressed while it is still opening
    readonly Dictionary<Form, DateTime> seen = new Dictionary<Form, DateTime>();
    readonly HashSet<Form> answered = new HashSet<Form>(), hooked = new HashSet<Form>();
    readonly Dictionary<Form, DateTime> answeredAt = new Dictionary<Form, DateTime>();
    readonly System.Windows.Forms.Timer answerer = new System.Windows.Forms.Timer { Interval = 100 };

    public ProgramUnderTest(Func<string, DialogResult> answer = null)
    {
        if (answer != null)
            Answer = answer;
        CreateProgramFolders();
        answerer.Tick += AnswerMessageBoxes;
        answerer.Start();
        Form = new MainForm();
        Form.Show();
        Pump(500);
    }

    /// <summary>The folders that the program's installer creates.</summary>
    public static void CreateProgramFolders()
    {
        Directory.CreateDirectory(SettingsFiles.ProgrammingPath);
        Directory.CreateDirectory(SettingsFiles.ResourcePath);
    }

    void AnswerMessageBoxes(object sender, EventArgs e)
    {
        foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
        {
            FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            if (f.Visible && !f.Modal && f != Form && modeless.Add(f))
                OnModeless(f);
            if (f.Visible && f.Modal && answered.Contains(f) && DateTime.Now - answeredAt[f] > TimeSpan.FromSeconds(10))
            {
                // an answer that did not close its dialog must not hang the run; the test fails
                Unclosed.Add(f.GetType().Name);
                answeredAt[f] = DateTime.Now;
                f.Close();
            }
            if (!f.Visible || !f.Modal || answered.Contains(f))
                continue;
            if (!seen.ContainsKey(f))
                seen[f] = DateTime.Now;
            if (DateTime.Now - seen[f] < TimeSpan.FromMilliseconds(300))
                continue;
            seen.Remove(f);
            // Mono shows a file dialog's form again for its next ShowDialog
            answered.Add(f);
            answeredAt[f] = DateTime.Now;
            Form shown = f;
            if (hooked.Add(f))
                f.VisibleChanged += (o, a) => { if (!shown.Visible) answered.Remove(shown); };
            if (text != null)
            {
                string message = (string)text.GetValue(f);
                Messages.Add(message);
                f.DialogResult = Answer(message);
            }
            else
            {
                Dialogs.Add(f.GetType().Name);
                DialogResult answer = AnswerDialog(f);
                if (answer != DialogResult.None)
                    f.DialogResult = answer;
            }
        }
    }

    /// <summary>
    /// Answers a file dialog of the program as a user does: types the path and presses its
    /// Open or Save button.
    /// </summary>
    public Func<Form, DialogResult> ChooseFile(string dialogField, string path)
    {
        return dialog =>
        {
            FileDialog fileDialog = (FileDialog)Field(dialogField);
            BindingFlags flags = BindingFlags.NonPublic | BindingFlags.Instance;
            ((ComboBox)typeof(FileDialog).GetField("fileNameComboBox", flags).GetValue(fileDialog)).Text = path;
            Button b = (Button)typeof(FileDialog).GetField("openSaveButton", flags).GetValue(fileDialog);
            b.PerformClick();
            return DialogResult.None;
        };
    }

    /// <summary>Lets the program run its messages for a while.</summary>
    public void Pump(int milliseconds)
    {
        DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
        while (DateTime.Now < end)
        {
            Application.DoEvents();
            Thread.Sleep(20);
        }
    }

    /// <summary>Pumps until the condition holds or the time is up.</summary>
    public bool PumpUntil(Func<bool> condition, int milliseconds = 10000)
    {
        DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
        while (!condition() && DateTime.Now < end)
            Pump(50);
        return condition();
    }

    /// <summary>A control of the main window by its name.</summary>
    public T Find<T>(string name) where T : Control
    {
        return (T)Form.Controls.Find(name, true).Single();
    }

    /// <summary>A member of the main window, such as a control or a handler, by its name.</summary>
    public object Field(string name)
    {
        return typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
    }

    public object Call(string method, params object[] args)
    {
        return typeof(MainForm).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form, args);
    }

    /// <summary>Clicks a button of the main window through its Click handler.</summary>
    public void Click(string button)
    {
        Button b = Find<Button>(button);
        for (Control c = b; c != null; c = c.Parent)
        {
            if (c is TabPage)
                ((TabControl)c.Parent).SelectedTab = (TabPage)c;
        }
        b.PerformClick();
        Pump(100);
    }

    public void Dispose()
    {
        Form.Close();
        Pump(200);
        answerer.Stop();
        answerer.Dispose();
        Xunit.Assert.Empty(Unclosed);
    }
}
