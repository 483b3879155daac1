/*
 * Drives the program's main window through its private controls, on a registry store of its own
 * per test process, with the launcher's Harmony patches installed once before any registry access.
 * Each test adds tool keys, and install folders when asked, under one tools key, opens the window
 * and reads lists, labels and button states by field name. Answering pumps modal message boxes and
 * the key dialog from timers on the UI thread. The constructor and Dispose rebuild and remove the
 * tools key around every test, so tests share only the store folder.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DT_StandAloneLizensierung;
using Microsoft.Win32;
using Xunit;
using Timer = System.Windows.Forms.Timer;

// The main window, as Program starts it, on a registry store made for this test run, through the
// stand-ins that the launcher installs. Modal message boxes and the key dialog are answered by timers.
public class LicenceManagerTests : IDisposable
{
    const string ToolsKey = @"SOFTWARE\D-Tools";
    /// <summary>
    /// The process id keeps concurrent test runs from sharing one store folder.
    /// </summary>
    static readonly string Store = Path.Combine(Path.GetTempPath(), "dt-tests-" + Process.GetCurrentProcess().Id);
    Form window;

    /// <summary>
    /// Runs before the first instance, so the environment variable is set before the instance
    /// constructor first touches Registry.LocalMachine.
    /// </summary>
    static LicenceManagerTests()
    {
        Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Store);
        StandIns.Launcher.Install();
    }

    public LicenceManagerTests()
    {
        // xUnit builds a new instance for every test, so each test starts with the tools key
        // present and empty.
        Registry.LocalMachine.CreateSubKey(ToolsKey).Close();
    }

    public void Dispose()
    {
        if (window != null)
            window.Dispose();
        // MakeReadOnly clears owner write on key folders; restoring it recursively comes first so
        // DeleteSubKeyTree can remove them; false makes a missing key no error.
        Chmod("-R u+w", Store);
        Registry.LocalMachine.DeleteSubKeyTree(ToolsKey, false);
    }

    /// <summary>
    /// Waits for chmod to exit, so the permission change is in place before the next registry or
    /// file step.
    /// </summary>
    static void Chmod(string mode, string path)
    {
        Process.Start("chmod", mode + " " + path).WaitForExit();
    }

    // A tool key; with install: an install folder, holding the uninstaller script when one is given.
    static string AddTool(string name, string type, bool install = true, string uninstaller = null)
    {
        // Without install only Licencetype is written and null returned, e.g. dt-export in the
        // first test.
        using (RegistryKey key = Registry.LocalMachine.CreateSubKey(ToolsKey + @"\" + name))
        {
            key.SetValue("Licencetype", type);
            if (!install)
                return null;
            string folder = Path.Combine(Store, "tools", name);
            Directory.CreateDirectory(folder);
            if (uninstaller != null)
            {
                File.WriteAllText(Path.Combine(folder, "unins000.exe"), uninstaller);
                Chmod("+x", Path.Combine(folder, "unins000.exe"));
            }
            // InstallPath is set only after the folder, and any uninstaller script, exist on disk.
            key.SetValue("InstallPath", folder);
            return folder;
        }
    }

    static void MakeReadOnly(string name)
    {
        // Builds the same folder path that ReadRules reads, e.g. dt-locked gives
        // Store/LocalMachine/software/…/dt-locked, so that key then reports only a read rule; name
        // is not lower-cased, so callers pass lower-case names.
        Chmod("u-w", Path.Combine(Store, "LocalMachine", ToolsKey.ToLowerInvariant().Replace('\\', '/'), name));
    }

    static RegistryKey ToolKey(string name)
    {
        return Registry.LocalMachine.OpenSubKey(ToolsKey + @"\" + name);
    }

    static T Field<T>(Form form, string name)
    {
        // GetField returns null for an unknown name, so a renamed field fails here with
        // NullReferenceException rather than a failed assertion.
        return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }

    T Control<T>(string name)
    {
        return Field<T>(window, name);
    }

    ListView List
    {
        get { return Control<ListView>("lst_Lizenzen"); }
    }

    void Open()
    {
        window = new DT_StandAloneLizensierung.DT_StandAloneLizensierung();
        window.Show();
        // Processes the messages queued by Show before the test reads any control.
        Application.DoEvents();
    }

    ListViewItem Item(string name)
    {
        // Single fails when the name is missing or listed twice, so every lookup also asserts
        // uniqueness.
        return List.Items.Cast<ListViewItem>().Single(i => i.Text == name);
    }

    void Select(string name)
    {
        Item(name).Selected = true;
    }

    string[] Listed()
    {
        return List.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
    }

    // Runs action while one timer records and closes each message box, and another hands the key
    // dialog, once it shows, to answer (without one, closes it). Returns the messages shown.
    static List<string> Answering(Action action, Action<DTKeyInsert> answer = null)
    {
        List<string> messages = new List<string>();
        Timer boxes = new Timer { Interval = 50 };
        boxes.Tick += delegate
        {
            // Closing a box removes it from OpenForms, so the matches are copied with ToList
            // before the loop; boxes are found by type name and their text read from a private
            // field.
            foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
            {
                messages.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                box.Close();
            }
        };
        Timer dialogs = new Timer { Interval = 50 };
        dialogs.Tick += delegate
        {
            // Timers tick only while action pumps messages, such as inside a modal loop, so the
            // dialog is caught while its ShowDialog runs.
            DTKeyInsert dialog = Application.OpenForms.OfType<DTKeyInsert>().FirstOrDefault(f => f.Visible);
            if (dialog == null)
                return;
            // Stopped before answering, because answer may open modal boxes whose loops would tick
            // this timer again; the box timer keeps running and records those messages.
            dialogs.Stop();
            (answer ?? (d => d.Close()))(dialog);
        };
        boxes.Start();
        dialogs.Start();
        try
        {
            action();
        }
        finally
        {
            // Disposed in finally so no timer outlives the call and ticks into a later test.
            boxes.Dispose();
            dialogs.Dispose();
        }
        return messages;
    }

    [Fact]
    public void StartListsInstalledToolsWithTypePathColourAndCounts()
    {
        string plotter = AddTool("dt-plotter", "Test");
        string layer = AddTool("dt-layer", "Licence");
        AddTool("dt-export", "Test", install: false);
        // Lower-case type and a read-only key: the assertions expect it gray and counted among the
        // two licences, not the test versions.
        AddTool("dt-locked", "test");
        MakeReadOnly("dt-locked");

        Open();

        // dt-export has no InstallPath and is expected to be left out, giving three rows.
        Assert.Equal(new[] { "dt-layer", "dt-locked", "dt-plotter" }, Listed().OrderBy(n => n));
        ListViewItem item = Item("dt-plotter");
        Assert.Equal(new[] { "TEST", plotter }, new[] { item.SubItems[1].Text, item.SubItems[2].Text });
        Assert.Equal(Color.Black, item.ForeColor);
        item = Item("dt-layer");
        Assert.Equal(new[] { "LICENCE", layer }, new[] { item.SubItems[1].Text, item.SubItems[2].Text });
        Assert.Equal(Color.Gray, item.ForeColor);
        Assert.Equal(Color.Gray, Item("dt-locked").ForeColor);
        Assert.Equal("Gesamt: 3", Control<ToolStripStatusLabel>("sts_label_gesamt").Text);
        Assert.Equal("Lizenzen: 2", Control<ToolStripStatusLabel>("sts_label_Lizenzen").Text);
        Assert.Equal("Testversionen: 1", Control<ToolStripStatusLabel>("sts_label_test").Text);
    }

    [Fact]
    public void RefreshShowsAToolAddedSinceTheStart()
    {
        Open();
        Assert.Empty(Listed());

        AddTool("dt-plotter", "Test");
        // The list is built at start, so the new tool shows only after this button rebuilds it.
        Control<Button>("cmd_RegRe").PerformClick();

        Assert.Equal(new[] { "dt-plotter" }, Listed());
        Assert.Equal("Testversionen: 1", Control<ToolStripStatusLabel>("sts_label_test").Text);
    }

    [Fact]
    public void SelectionAndContextMenuEnableWhatTheKeyAllows()
    {
        AddTool("dt-plotter", "Test");
        AddTool("dt-layer", "Licence");
        AddTool("dt-locked", "Test");
        MakeReadOnly("dt-locked");
        Open();
        ContextMenuStrip menu = Control<ContextMenuStrip>("contextMenuStrip1");
        Button licence = Control<Button>("cmd_getlicence");
        Button uninstall = Control<Button>("cmd_deinstallieren");

        // Each tuple is a tool name, whether licensing is enabled, and whether uninstall is
        // enabled; only the writable test version allows licensing, and the read-only key allows
        // neither.
        foreach (var expected in new[] { Tuple.Create("dt-plotter", true, true), Tuple.Create("dt-layer", false, true), Tuple.Create("dt-locked", false, false) })
        {
            Select(expected.Item1);
            Assert.Equal(new[] { expected.Item2, expected.Item3 }, new[] { licence.Enabled, uninstall.Enabled });
            // The menu is shown so its first two items can be checked against the buttons for the
            // same selection.
            menu.Show(List, new Point(10, 30));
            Assert.Equal(new[] { expected.Item2, expected.Item3 }, new[] { menu.Items[0].Enabled, menu.Items[1].Enabled });
            menu.Close();
        }
    }

    [Fact]
    public void LicensingRefusesWrongAndEmptyCodesAndCancelChangesNothing()
    {
        AddTool("dt-plotter", "Test");
        Open();
        Select("dt-plotter");
        string[] before = ToolKey("dt-plotter").GetValueNames();
        string[] shown = null;

        // Inside the dialog: a wrong 32-character code, then an empty one, each draw the same
        // refusal, then cancel draws the abort message.
        List<string> messages = Answering(Control<Button>("cmd_getlicence").PerformClick, dialog =>
        {
            TextBox name = Field<TextBox>(dialog, "txt_Programmname");
            shown = new[] { name.Text, name.ReadOnly.ToString(), Field<TextBox>(dialog, "txt_Anforderungskey").Text };
            Field<TextBox>(dialog, "txt_GenerateKey").Text = "0123456789ABCDEF0123456789ABCDEF";
            Field<Button>(dialog, "cmd_Generate").PerformClick();
            Field<TextBox>(dialog, "txt_GenerateKey").Text = "";
            Field<Button>(dialog, "cmd_Generate").PerformClick();
            Field<Button>(dialog, "cmd_cancel").PerformClick();
        });

        Assert.Equal("DT-PLOTTER", shown[0]);
        Assert.Equal("True", shown[1]);
        Assert.NotEmpty(shown[2]);
        Assert.Equal(new[] {
            "Bitte geben Sie den korrekten Freischaltcode ein!",
            "Bitte geben Sie den korrekten Freischaltcode ein!",
            "dt-plotter: Lizensierung abgebrochen oder keinen gültigen Lizenzcode eingegeben." }, messages);
        // Value names and type are compared to their state before the dialog to show that refused
        // codes and cancel wrote nothing.
        Assert.Equal(before, ToolKey("dt-plotter").GetValueNames());
        Assert.Equal("Test", ToolKey("dt-plotter").GetValue("Licencetype"));
    }

    [Fact]
    public void DoubleClickOpensTheKeyDialogOnlyForAWritableTestVersion()
    {
        AddTool("dt-plotter", "Test");
        AddTool("dt-layer", "Licence");
        Open();
        // OnDoubleClick is protected, so it is invoked by reflection to raise the list's
        // DoubleClick event.
        MethodInfo doubleClick = typeof(Control).GetMethod("OnDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance);
        string opened = null;

        Select("dt-layer");
        // If a dialog had opened, the default answer would close it and record the abort message,
        // so no messages means no dialog for a licensed tool.
        Assert.Empty(Answering(() => doubleClick.Invoke(List, new object[] { EventArgs.Empty })));
        Select("dt-plotter");
        List<string> messages = Answering(() => doubleClick.Invoke(List, new object[] { EventArgs.Empty }), dialog =>
        {
            opened = dialog.DtToolName;
            Field<Button>(dialog, "cmd_cancel").PerformClick();
        });

        Assert.Equal("DT-PLOTTER", opened);
        Assert.Equal(new[] { "dt-plotter: Lizensierung abgebrochen oder keinen gültigen Lizenzcode eingegeben." }, messages);
    }

    [Fact]
    public void KeyDialogWithoutToolNameReportsAnErrorAndStaysLocked()
    {
        using (DTKeyInsert dialog = new DTKeyInsert { DtToolName = "" })
        {
            // ShowDialog runs a modal loop, so Answering's timers record the error box and then
            // close the dialog.
            Assert.Equal(new[] { "Fehler in der Anwendung!" }, Answering(() => dialog.ShowDialog()));
            Assert.False(dialog.CodeIsOk);
        }
    }

    [Fact]
    public void UninstallRunsTheUninstallerOrDropsTheInstallPath()
    {
        // The script writes a file named ran beside itself, which proves the uninstaller was
        // started.
        string plotter = AddTool("dt-plotter", "Test", uninstaller: "#!/bin/sh\ntouch \"$(dirname \"$0\")/ran\"\n");
        AddTool("dt-layer", "Licence");
        Open();
        Button uninstall = Control<Button>("cmd_deinstallieren");

        Select("dt-plotter");
        Assert.Empty(Answering(uninstall.PerformClick));
        // The uninstaller runs as its own process, so the test polls for up to 100 × 50 ms, five
        // seconds.
        for (int i = 0; i < 100 && !File.Exists(Path.Combine(plotter, "ran")); i++)
            Thread.Sleep(50);
        Assert.True(File.Exists(Path.Combine(plotter, "ran")));

        Select("dt-layer");
        // A tool without an uninstaller draws one message and loses its InstallPath value.
        Assert.Equal(new[] { "Deinstallationsprogramm nicht gefunden!" }, Answering(uninstall.PerformClick));
        Assert.Null(ToolKey("dt-layer").GetValue("InstallPath"));
    }

    [Fact]
    public void BeendenClosesTheWindow()
    {
        Open();
        Control<Button>("cmd_ende").PerformClick();
        // The close button disposes the window; Dispose calling Dispose on it again is harmless.
        Assert.True(window.IsDisposed);
    }
}
