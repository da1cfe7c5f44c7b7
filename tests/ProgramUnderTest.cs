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
    readonly System.Windows.Forms.Timer answerer = new System.Windows.Forms.Timer { Interval = 100 };

    public ProgramUnderTest(Func<string, DialogResult> answer = null)
    {
        if (answer != null)
            Answer = answer;
        Directory.CreateDirectory(SettingsFiles.ProgrammingPath);
        Directory.CreateDirectory(SettingsFiles.ResourcePath);
        answerer.Tick += AnswerMessageBoxes;
        answerer.Start();
        Form = new MainForm();
        Form.Show();
        Pump(500);
    }

    void AnswerMessageBoxes(object sender, EventArgs e)
    {
        foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
        {
            FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
            if (text != null && f.Visible && f.DialogResult == DialogResult.None)
            {
                string message = (string)text.GetValue(f);
                Messages.Add(message);
                f.DialogResult = Answer(message);
            }
        }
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
        Find<Button>(button).PerformClick();
        Pump(100);
    }

    public void Dispose()
    {
        Form.Close();
        Pump(200);
        answerer.Stop();
        answerer.Dispose();
    }
}
