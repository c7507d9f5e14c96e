/*
 * Drives the real mainForm on the test thread, which runs no message loop of its own: pump and
 * waitFor process messages by hand. SetUp resets the settings, deletes the saved list and makes an
 * empty temporary folder, and start then builds and shows a fresh form. A modal dialog blocks the
 * click that opens it, so whenShown polls the open forms from a timer and acts on the dialog while
 * its ShowDialog runs. answer and choose build on whenShown for message boxes and the folder
 * dialog. field and control reach private controls by reflection.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.Win32;
using NUnit.Framework;
using WallManager;
using WallManager.Properties;

// Each test drives mainForm as Program builds it, through its buttons, tray menu and dialogs, and
// reads the outcome back from the desktop stand-in, the registry, the settings and the files.
[TestFixture]
public class MainFormTests
{
    /// <summary>
    /// Called with a StringBuilder so the call can write a path into it, as desktopWallpaper does.
    /// </summary>
    [DllImport("libwindesktop.so", EntryPoint = "SystemParametersInfoW", CharSet = CharSet.Unicode)]
    static extern int SystemParametersInfo(uint action, uint uParam, StringBuilder vParam, uint winIni);
    /// <summary>
    /// Fills the struct that mainForm declares, and the Aero test compares its Color1 as an ARGB
    /// int.
    /// </summary>
    [DllImport("libwindesktop.so")]
    static extern int DwmGetColorizationParameters(out mainForm.DWM_COLORIZATION_PARAMS parameters);

    /// <summary>
    /// A new temporary folder for each test, which TearDown deletes together with everything in it.
    /// </summary>
    string folder;
    mainForm form;
    /// <summary>
    /// Holds the latest timer from whenShown, so only one waits at a time and TearDown can dispose
    /// one that never fired.
    /// </summary>
    System.Windows.Forms.Timer pending;

    [SetUp]
    public void SetUp()
    {
        // Reset brings every setting back to its default. changeAtStartup is then turned off so
        // that a start sets no wallpaper unless a test asks for it.
        Settings.Default.Reset();
        Settings.Default.changeAtStartup = false;
        // Each test starts with no saved list. File.Delete does nothing when the file is missing.
        File.Delete(Settings.Default.xmlPath);
        // No dot in the folder's path, so that a file name without one has none in its path either.
        folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(folder);
    }

    [TearDown]
    public void TearDown()
    {
        // A timer whose dialog never appeared would keep ticking into the next test, so it is
        // disposed here.
        if (pending != null)
            pending.Dispose();
        if (form != null)
            form.Dispose();
        Directory.Delete(folder, true);
    }

    void start()
    {
        // Each start builds a new mainForm, so a second call in a test reads the settings and the
        // saved list afresh, as a restart of the program would.
        if (form != null)
            form.Dispose();
        form = new mainForm();
        form.Show();
        // Handles queued messages for 300 ms so the form's start-up work has run before the test
        // looks at it.
        pump(300);
    }

    /// <summary>
    /// Handles messages by hand for about that long, sleeping 10 ms between rounds, so Windows
    /// Forms timers and queued messages run on this thread.
    /// </summary>
    static void pump(int milliseconds)
    {
        DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
        while (DateTime.Now < end)
        {
            Application.DoEvents();
            Thread.Sleep(10);
        }
    }

    /// <summary>
    /// Checks the condition first, then after each 50 ms of pumping, for up to 5 seconds. It
    /// returns true as soon as the condition holds and false on timeout, so callers assert on the
    /// result.
    /// </summary>
    static bool waitFor(Func<bool> condition)
    {
        for (DateTime end = DateTime.Now.AddSeconds(5); DateTime.Now < end; pump(50))
            if (condition())
                return true;
        return false;
    }

    static T field<T>(object owner, string name)
    {
        // GetType gives the object's own type, so only private fields declared there are found. A
        // wrong name makes GetField return null, and GetValue then throws.
        return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
    }

    T control<T>(string name)
    {
        return field<T>(form, name);
    }

    string picture(string name, int width, int height, Color color)
    {
        // The name may include a subfolder, which is created first. Save with no format writes PNG
        // data whatever the extension.
        string path = Path.Combine(folder, name);
        Directory.CreateDirectory(Path.GetDirectoryName(path));
        using (Bitmap bitmap = new Bitmap(width, height))
        {
            using (Graphics graphics = Graphics.FromImage(bitmap))
                graphics.Clear(color);
            bitmap.Save(path);
        }
        return path;
    }

    // Starts with these small pictures in the folder, chosen.
    void startWith(params string[] names)
    {
        foreach (string name in names)
            picture(name, 4, 4, Color.Red);
        start();
        choose(folder);
    }

    // Acts on the next dialog of that type as soon as it shows, while its ShowDialog runs.
    void whenShown(string typeName, Action<Form> act)
    {
        if (pending != null)
            pending.Dispose();
        // A Windows Forms timer ticks on the UI thread inside ShowDialog's modal loop, which is
        // how the callback reaches a dialog while the click that opened it is still blocked.
        System.Windows.Forms.Timer timer = pending = new System.Windows.Forms.Timer { Interval = 50 };
        timer.Tick += delegate
        {
            Form shown = null;
            // If several visible forms of that type name are open, the last one listed is used.
            foreach (Form open in Application.OpenForms)
                if (open.GetType().Name == typeName && open.Visible)
                    shown = open;
            if (shown == null)
                return;
            // The timer is disposed before act runs, so each dialog is handled once. act may
            // itself call whenShown to queue a handler for the next dialog, as the delete test
            // does.
            timer.Dispose();
            act(shown);
        };
        timer.Start();
    }

    // Answers the next message box and returns its text.
    Func<string> answer(DialogResult result)
    {
        // text stays null if no message box appears, which lets a test assert that none was shown.
        string text = null;
        whenShown("MessageBoxForm", box =>
        {
            text = field<string>(box, "msgbox_text");
            // Setting DialogResult on a modal form closes it and makes ShowDialog return that
            // result.
            box.DialogResult = result;
        });
        // The returned function is meant to be called after the action that shows the box, because
        // ShowDialog has returned and text is set by then.
        return () => text;
    }

    void choose(string path)
    {
        // The path is set before the click, so the OK given to the dialog accepts it. choose("")
        // therefore chooses an empty path.
        control<FolderBrowserDialog>("wallpaperFolderBrowserDialog").SelectedPath = path;
        whenShown("DialogForm", dialog => dialog.DialogResult = DialogResult.OK);
        control<Button>("wallpaperFolderButton").PerformClick();
    }

    string[] listed()
    {
        // Reads each entry's display text in the order the list shows it, so the arrays the tests
        // expect follow that order.
        ListBoxControl list = control<ListBoxControl>("wallpaperListBox");
        string[] items = new string[list.Items.Count];
        for (int i = 0; i < items.Length; i++)
            items[i] = list.GetItemText(i);
        return items;
    }

    string total()
    {
        // The label text reads "Totale: n", and the tests compare it whole.
        return control<Label>("totaleLabel").Text;
    }

    void trayNext()
    {
        control<ToolStripMenuItem>("nextTrayMenuItem").PerformClick();
    }

    void trayDelete()
    {
        control<ToolStripMenuItem>("deleteTrayMenuItem").PerformClick();
    }

    static string desktopWallpaper()
    {
        // Reads the current desktop wallpaper path into a 260-character buffer, and the tests
        // compare it with the full paths of their pictures.
        StringBuilder path = new StringBuilder(260);
        SystemParametersInfo(0x73, 260, path, 0);
        return path.ToString();
    }

    static string desktopValue(string name)
    {
        // The tests read WallpaperStyle and TileWallpaper here and compare them as strings.
        using (RegistryKey desktop = Registry.CurrentUser.OpenSubKey("Control Panel\\Desktop"))
            return (string)desktop.GetValue(name);
    }

    string selectedPicture()
    {
        ListBoxControl list = control<ListBoxControl>("wallpaperListBox");
        // An entry's text is its path relative to the chosen folder, so joining it with folder
        // gives the full path only while the test's own folder is the one chosen.
        return Path.Combine(folder, list.GetItemText(list.SelectedIndex));
    }

    void doubleClick(int index)
    {
        ListBoxControl list = control<ListBoxControl>("wallpaperListBox");
        // Selects the row, then calls the protected OnMouseDoubleClick directly, since no real
        // mouse input reaches the list. The 2 is the click count.
        list.SetSelected(index, true);
        typeof(Control).GetMethod("OnMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(list, new object[] { new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0) });
    }

    [Test]
    public void StartKeepsTheSavedWindowState()
    {
        // Both values run in one test, so the second start shows that the saved value, not a
        // default, decides the window's state.
        foreach (bool show in new bool[] { true, false })
        {
            Settings.Default.show = show;
            Settings.Default.Save();
            start();
            int saves = 0;
            // Hooked after start, so only saves made while the started form sits idle are counted.
            Settings.Default.SettingsSaving += delegate { saves++; };
            pump(500);
            Assert.AreEqual("WallManager1.0.1", form.Text);
            Assert.AreEqual(show, Settings.Default.show);
            Assert.AreEqual(show ? 1.0 : 0.0, form.Opacity);
            // Once started, an idle window saves nothing: hiding does not re-enter itself.
            Assert.AreEqual(0, saves, "show " + show);
        }
    }

    [Test]
    public void ChooseListsThePicturesAndAStartReadsThemBack()
    {
        picture("x.jpg", 4, 4, Color.Red);
        picture("sub/a.PNG", 4, 4, Color.Red);
        // A file with another extension or with none must not be listed. The upper-case PNG inside
        // a subfolder checks that the match ignores case and reaches into subfolders.
        File.WriteAllText(Path.Combine(folder, "notes.txt"), "");
        File.WriteAllText(Path.Combine(folder, "README"), "");
        start();
        choose("");
        Assert.AreEqual("", Settings.Default.wallpaperRootFolder);
        Assert.AreEqual(0, listed().Length);

        choose(folder);
        // Choosing the same folder twice must still list each picture only once.
        choose(folder);
        CollectionAssert.AreEqual(new string[] { "sub/a.PNG", "x.jpg" }, listed());
        Assert.AreEqual("Totale: 2", total());
        Assert.AreEqual(folder, Settings.Default.wallpaperRootFolder);
        Assert.IsTrue(File.Exists(Path.Combine(Application.StartupPath, Settings.Default.xmlPath)));

        start();
        CollectionAssert.AreEqual(new string[] { "sub/a.PNG", "x.jpg" }, listed());
        Assert.AreEqual("Totale: 2", total());

        // The folder is gone by the next start: the program starts with the saved list.
        Settings.Default.wallpaperRootFolder = Path.Combine(folder, "gone");
        start();
        CollectionAssert.AreEqual(new string[] { "sub/a.PNG", "x.jpg" }, listed());

        // A shorter list chosen after a Next: a Delete asks about one of its pictures.
        choose(folder);
        trayNext();
        choose(Path.Combine(folder, "sub"));
        Func<string> asked = answer(DialogResult.Cancel);
        trayDelete();
        Assert.AreEqual("Delete a.PNG", asked());
    }

    [Test]
    public void WatcherFollowsTheFolder()
    {
        picture("a.jpg", 4, 4, Color.Red);
        string b = picture("sub/b.jpg", 4, 4, Color.Red);
        start();
        choose(folder);
        picture("sub/c.jpg", 4, 4, Color.Red);
        // Created, renamed and deleted files reach the list only after a while, so each check
        // polls.
        Assert.IsTrue(waitFor(() => total() == "Totale: 3"), "created");
        // Counts traced: three pictures, the rename keeps three, and deleting b.jpg leaves two.
        // The final count of two therefore also shows that the rename replaced the entry and did
        // not add one.
        File.Move(Path.Combine(folder, "a.jpg"), Path.Combine(folder, "z.jpg"));
        Assert.IsTrue(waitFor(() => Array.IndexOf(listed(), "z.jpg") >= 0), "renamed");
        File.Delete(b);
        Assert.IsTrue(waitFor(() => total() == "Totale: 2"), "deleted");
        // The saved list on disk must follow the same changes as the list shown.
        string xml = File.ReadAllText(Settings.Default.xmlPath);
        StringAssert.Contains("z.jpg", xml);
        StringAssert.DoesNotContain("b.jpg", xml);
    }

    [Test]
    public void NextSetsAnotherPictureEachTime()
    {
        startWith("a.jpg", "b.jpg", "c.jpg");
        string previous = desktopWallpaper();
        // Five rounds over three pictures. Each Next must set a picture other than the current one
        // and select it in the list.
        for (int i = 0; i < 5; i++)
        {
            trayNext();
            Assert.AreEqual(selectedPicture(), desktopWallpaper());
            Assert.AreNotEqual(previous, desktopWallpaper());
            previous = desktopWallpaper();
        }
    }

    [Test]
    public void NextLeavesASinglePicture()
    {
        startWith("a.jpg");
        string before = desktopWallpaper();
        trayNext();
        // With one picture there is no other to take, so the desktop keeps whatever it showed
        // before.
        Assert.AreEqual(before, desktopWallpaper());
    }

    [Test]
    public void NextDropsAPictureGoneFromDisk()
    {
        startWith("a.jpg", "b.jpg", "c.jpg");
        // form is set to null after Dispose so that start and TearDown do not dispose it a second
        // time.
        form.Dispose();
        form = null;
        // Deleted while the program is closed: the list read at the start still holds it.
        File.Delete(Path.Combine(folder, "b.jpg"));
        start();
        // The first Next leaves the first row; the draw is random, so Next runs until b.jpg is met.
        for (int i = 0; i < 50 && listed().Length == 3; i++)
            trayNext();
        CollectionAssert.AreEqual(new string[] { "a.jpg", "c.jpg" }, listed());
        Assert.AreEqual("Totale: 2", total());
        // The wallpaper left is an existing file, so the missing entry was dropped and never set.
        Assert.IsTrue(File.Exists(desktopWallpaper()));

        // Once more with two: a Delete then asks about the one left.
        form.Dispose();
        form = null;
        File.Delete(Path.Combine(folder, "c.jpg"));
        start();
        // The list read at start holds a.jpg and c.jpg. This Next moves from a.jpg to the missing
        // c.jpg and drops it, which leaves a.jpg for Delete.
        trayNext();
        Func<string> asked = answer(DialogResult.Cancel);
        trayDelete();
        Assert.AreEqual("Delete a.jpg", asked());
    }

    [Test]
    public void DoubleClickSetsThatPicture()
    {
        startWith("a.jpg", "b.jpg");
        // Index 1 is b.jpg in the order the entries are listed.
        doubleClick(1);
        Assert.AreEqual(Path.Combine(folder, "b.jpg"), desktopWallpaper());
    }

    [Test]
    public void PositionWritesItsStyleAndIsRestored()
    {
        startWith("a.jpg");
        // Each row gives the radio button, then the WallpaperStyle and TileWallpaper values the
        // desktop must hold once a picture is set with it. Only tile writes TileWallpaper 1.
        string[,] positions = {
            { "centerRadioButton", "0", "0" }, { "tileRadioButton", "0", "1" }, { "fillRadioButton", "10", "0" },
            { "adaptRadioButton", "6", "0" }, { "extendRadioButton", "2", "0" } };
        for (int i = 0; i < positions.GetLength(0); i++)
        {
            RadioButton radio = control<RadioButton>(positions[i, 0]);
            radio.PerformClick();
            // The double click sets a picture, and the registry values are read after it.
            doubleClick(0);
            Assert.AreEqual(positions[i, 1], desktopValue("WallpaperStyle"), radio.Text);
            Assert.AreEqual(positions[i, 2], desktopValue("TileWallpaper"), radio.Text);
            Assert.AreEqual(radio.Text, Settings.Default.wallpaperStyle);
            // Every control in the radio's container is cast to RadioButton, so the group must
            // hold nothing else, and exactly the clicked button must be checked.
            foreach (Control other in radio.Parent.Controls)
                Assert.AreEqual(other == radio, ((RadioButton)other).Checked, other.Name);
        }
        // The loop's last choice, extend, is saved, so a new start must check it rather than a
        // default.
        start();
        Assert.IsTrue(control<RadioButton>("extendRadioButton").Checked);
        Assert.IsFalse(control<RadioButton>("adaptRadioButton").Checked);
    }

    [Test]
    public void DeleteAsksThenDeletesTheFile()
    {
        start();
        Func<string> asked = answer(DialogResult.OK);
        trayDelete();
        // The 300 ms pump gives a message box time to appear, and asked stays null because none
        // does.
        pump(300);
        Assert.IsNull(asked(), "an empty list asks nothing");

        picture("a.jpg", 4, 4, Color.Red);
        string b = picture("b.jpg", 4, 4, Color.Red);
        choose(folder);
        // No Next has run yet, so Delete asks about the first entry, a.jpg.
        asked = answer(DialogResult.Cancel);
        trayDelete();
        Assert.AreEqual("Delete a.jpg", asked());
        Assert.AreEqual(2, Directory.GetFiles(folder).Length);

        // On OK the file is deleted and the desktop moves to b.jpg, the only other picture. The
        // count drops to 1 only after the folder change is handled, hence waitFor.
        asked = answer(DialogResult.OK);
        trayDelete();
        Assert.AreEqual("Delete a.jpg", asked());
        Assert.AreEqual(b, desktopWallpaper());
        Assert.IsFalse(File.Exists(Path.Combine(folder, "a.jpg")));
        Assert.IsTrue(waitFor(() => total() == "Totale: 1"));
        asked = answer(DialogResult.Cancel);
        trayDelete();
        Assert.AreEqual("Delete b.jpg", asked(), "the picture left");

        // A picture gone from disk while the program was closed is met on the way: the file
        // deleted is still the one asked about.
        string c = picture("c.jpg", 4, 4, Color.Red);
        // Waits until c.jpg is listed before the form closes, so that it is in the saved list.
        Assert.IsTrue(waitFor(() => total() == "Totale: 2"));
        form.Dispose();
        form = null;
        // b.jpg goes while the form is closed, so the list read at start holds b.jpg and c.jpg,
        // and Next moves from b.jpg to c.jpg.
        File.Delete(b);
        start();
        trayNext();
        Assert.AreEqual(c, desktopWallpaper());
        Func<string> error = null;
        // The first box is the delete question. Answering it queues a second answer, which stays
        // null unless an error box follows.
        whenShown("MessageBoxForm", box => { box.DialogResult = DialogResult.OK; error = answer(DialogResult.OK); });
        trayDelete();
        Assert.IsNull(error(), "no error");
        Assert.IsFalse(File.Exists(c));
    }

    [Test]
    public void TimerChangesTheWallpaper()
    {
        startWith("a.jpg", "b.jpg");
        System.Windows.Forms.Timer timer = control<System.Windows.Forms.Timer>("wallpaperChangeTimer");
        control<NumericUpDown>("timerNumericUpDown").Value = 3;
        Assert.IsFalse(timer.Enabled, "a new interval does not start a timer that is off");
        control<CheckBox>("timerCheckbox").Checked = true;
        // The interval is in minutes, so 2 becomes 2 × 60000 = 120000 ms, and the setting is saved
        // as a decimal.
        control<NumericUpDown>("timerNumericUpDown").Value = 2;
        Assert.AreEqual(120000, timer.Interval);
        Assert.IsTrue(Settings.Default.timer);
        Assert.AreEqual(2m, Settings.Default.timerInterval);

        // Shortened to 100 ms so that a tick comes well within waitFor's 5 seconds.
        timer.Interval = 100;
        string before = desktopWallpaper();
        Assert.IsTrue(waitFor(() => desktopWallpaper() != before));
        // A new start reads the saved timer setting, so its timer must be running.
        start();
        Assert.IsTrue(control<System.Windows.Forms.Timer>("wallpaperChangeTimer").Enabled);
    }

    [Test]
    public void HotkeysDialogRegistersAndWmHotkeyRunsThem()
    {
        // Both keys are set before the start so the form registers both hotkeys, and form.hotkeys
        // then holds next and delete.
        Settings.Default.nextHotkeyChar = 'M';
        Settings.Default.deleteHotkeyChar = 'D';
        startWith("a.jpg", "b.jpg");
        // Kept so the test can check that the dialog unregisters it.
        Hotkeys.GlobalHotkey old = form.hotkeys["next"];
        whenShown("hotkeysForm", dialog =>
        {
            field<CheckBox>(dialog, "nextCtrlCheckBox").Checked = true;
            field<TextBox>(dialog, "nextKeyTextBox").Text = "n";
            field<Button>(dialog, "okButton").PerformClick();
        });
        // The click blocks in ShowDialog while the queued callback sets Ctrl with n and presses
        // OK. OK stores Ctrl as 2 and the key upper-cased.
        control<Button>("hotkeysButton").PerformClick();
        Assert.AreEqual(2, Settings.Default.nextModifierHotkey);
        Assert.AreEqual('N', Settings.Default.nextHotkeyChar);
        Hotkeys.GlobalHotkey next = form.hotkeys["next"];
        // Unregister returns false for an id that is no longer registered and true for one that
        // is, so these calls check the state and also release the new hotkey.
        Assert.IsFalse(old.Unregister(), "the old hotkey is unregistered");
        Assert.IsTrue(next.Unregister(), "the new hotkey is registered");

        MethodInfo wndProc = typeof(mainForm).GetMethod("WndProc", BindingFlags.NonPublic | BindingFlags.Instance);
        string before = desktopWallpaper();
        // 786 is WM_HOTKEY, and WParam carries the id that GetHashCode gives. WndProc matches the
        // id to a hotkey even though it was unregistered above, and next sets another picture.
        wndProc.Invoke(form, new object[] { Message.Create(form.Handle, 786, (IntPtr)next.GetHashCode(), IntPtr.Zero) });
        Assert.AreNotEqual(before, desktopWallpaper());
        Func<string> asked = answer(DialogResult.Cancel);
        wndProc.Invoke(form, new object[] { Message.Create(form.Handle, 786, (IntPtr)form.hotkeys["delete"].GetHashCode(), IntPtr.Zero) });
        StringAssert.StartsWith("Delete ", asked());

        // A new start must show the saved Ctrl+N in the dialog. Cancel closes it without saving.
        start();
        bool shownCtrlN = false;
        whenShown("hotkeysForm", dialog =>
        {
            shownCtrlN = field<CheckBox>(dialog, "nextCtrlCheckBox").Checked && field<TextBox>(dialog, "nextKeyTextBox").Text == "N";
            field<Button>(dialog, "cancelButton").PerformClick();
        });
        control<Button>("hotkeysButton").PerformClick();
        Assert.IsTrue(shownCtrlN);
    }

    [Test]
    public void AutoSizeChoosesTheStyleByTheScreenCovered()
    {
        picture("a.png", 10, 10, Color.Red);
        // As many pixels as a camera's photo: 100 times its area does not fit in an int.
        picture("b.png", 6000, 4000, Color.Red);
        start();
        choose(folder);
        // Fill is the chosen style and is written as 10 when no auto rule applies.
        control<RadioButton>("fillRadioButton").PerformClick();
        // With two pictures, Next takes b.png, then a.png, and so on.
        trayNext();
        Assert.AreEqual("10", desktopValue("WallpaperStyle"), "both off");

        whenShown("autoSizeForm", dialog =>
        {
            field<CheckBox>(dialog, "autoStretchCheckBox").Checked = true;
            field<NumericUpDown>(dialog, "autoStretchNumericUpDown").Value = 40;
            field<Button>(dialog, "okButton").PerformClick();
        });
        control<Button>("autoSizeButton").PerformClick();
        Assert.IsTrue(Settings.Default.autoStretch);
        Assert.AreEqual(40, Settings.Default.autoStretchAmount);
        // This Next sets a.png. Its 100 pixels are far from 40 percent of the screen, so fill
        // stays.
        trayNext();
        Assert.AreEqual("10", desktopValue("WallpaperStyle"), "a small picture is not stretched");
        Settings.Default.autoCenter = true;
        Settings.Default.autoCenterAmount = 50;
        // This Next sets b.png, which is stretched and written as style 6.
        trayNext();
        Assert.AreEqual("6", desktopValue("WallpaperStyle"), "stretched, not centred");

        Settings.Default.autoStretch = false;
        // a.png again. With stretch off, its 100 pixels fall under the 50 percent center rule,
        // giving style 0.
        trayNext();
        Assert.AreEqual("0", desktopValue("WallpaperStyle"), "centred");
    }

    [Test]
    public void AeroColourIsTheMeanColourOfThePicture()
    {
        picture("a.png", 8, 8, Color.Red);
        string b = Path.Combine(folder, "b.png");
        using (Bitmap bitmap = new Bitmap(8, 8))
        {
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                graphics.Clear(Color.FromArgb(0, 0, 200));
                // The rectangle covers the top four of eight rows, so exactly half the pixels are
                // white.
                graphics.FillRectangle(Brushes.White, 0, 0, 8, 4);
            }
            bitmap.Save(b);
        }
        start();
        choose(folder);
        control<CheckBox>("changeAeroColorCheckBox").Checked = true;
        Assert.IsTrue(Settings.Default.changeAeroColor);
        // With a.png and b.png, Next takes b.png, which the next line checks.
        trayNext();
        Assert.AreEqual(b, desktopWallpaper());
        mainForm.DWM_COLORIZATION_PARAMS colorization;
        DwmGetColorizationParameters(out colorization);
        // Half the pixels are white (255,255,255) and half (0,0,200). The means are 127.5, 127.5
        // and 227.5, which truncate to an opaque 127,127,227.
        Assert.AreEqual(Color.FromArgb(255, 127, 127, 227).ToArgb(), (int)colorization.Color1);
    }

    [Test]
    public void ChangeAtStartupSetsAWallpaperAtTheStart()
    {
        startWith("a.jpg", "b.jpg");
        control<CheckBox>("changeAtStartupCheckBox").Checked = true;
        Assert.IsTrue(Settings.Default.changeAtStartup);
        SystemParametersInfo(0x14, 0, new StringBuilder(""), 0);
        start();
        Assert.AreEqual(selectedPicture(), desktopWallpaper());
        // The start's change moves off the first row to b.jpg, the other of the two pictures.
        Assert.AreEqual(Path.Combine(folder, "b.jpg"), desktopWallpaper());
    }

    [Test]
    public void StartWithWindowsWritesTheShortcut()
    {
        start();
        Func<string> asked = answer(DialogResult.OK);
        control<Button>("AutoStartButton").PerformClick();
        // The shortcut file holds one Name=value line per property, which the Contains checks
        // read.
        Assert.AreEqual("Added to your Startup Folder", asked());
        // Mono reports the Startup folder as "", so the shortcut lands at the root.
        string shortcut = File.ReadAllText("/WallManager.lnk");
        // The file is deleted before the checks so that a failing assertion does not leave it at
        // the root.
        File.Delete("/WallManager.lnk");
        StringAssert.Contains("TargetPath=" + Application.ExecutablePath, shortcut);
        StringAssert.Contains("WorkingDirectory=" + Application.StartupPath, shortcut);
        StringAssert.Contains("Description=Wallpaper manager", shortcut);
    }

    [Test]
    public void TrayShowsHidesAndExits()
    {
        start();
        MethodInfo doubleClick = typeof(NotifyIcon).GetMethod("OnMouseDoubleClick", BindingFlags.NonPublic | BindingFlags.Instance);
        NotifyIcon tray = control<NotifyIcon>("wallpaperNotifyIcon");
        // The tray icon's protected double-click handler is raised directly. The first double
        // click hides the window and saves show as false.
        doubleClick.Invoke(tray, new object[] { new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0) });
        Assert.IsFalse(Settings.Default.show, "hidden");
        Assert.AreEqual(0.0, form.Opacity);
        // A second double click shows the window again in the normal state.
        doubleClick.Invoke(tray, new object[] { new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0) });
        Assert.IsTrue(Settings.Default.show);
        Assert.AreEqual(FormWindowState.Normal, form.WindowState);

        // Exit closes the form, so it is disposed by the time PerformClick returns.
        control<ToolStripMenuItem>("exitToolStripMenuItem").PerformClick();
        Assert.IsTrue(form.IsDisposed);
    }
}
