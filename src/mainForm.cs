/*
 * Keeps a table of image files found under a chosen root folder, stored as paths relative to that
 * folder and saved to an XML file, and sets one of them as the desktop wallpaper through
 * SystemParametersInfo, writing the display style to the registry. Picture changes go through
 * nextWallpaper, reached from the timer, the tray menu, the "next" global hotkey and startup; it
 * picks a random list position other than the current one, may derive an automatic style from the
 * image-to-screen area and an average colour for DWM colourization, then calls setWallpaper. A
 * FileSystemWatcher keeps the table and XML file in step with files created, deleted or renamed on
 * disk, and most settings are saved as soon as they change.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using Hotkeys;
using IWshRuntimeLibrary;
using File = System.IO.File;
using Directory = System.IO.Directory;
using System.Linq;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using Microsoft.Win32;

namespace WallManager
{
    public partial class mainForm : Form
    {
        /// <summary>
        /// Called with SPI_SETDESKWALLPAPER, where vParam carries the full image path; the return
        /// value is not checked by the caller.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        private static extern int SystemParametersInfo(
            UInt32 action, UInt32 uParam, String vParam, UInt32 winIni);
        /// <summary>
        /// Action and flag values for SystemParametersInfo; the call ORs the two flags, giving
        /// 0x03, so the change is written to the user profile and broadcast to other windows.
        /// </summary>
        private static readonly UInt32 SPI_SETDESKWALLPAPER = 0x14;
        private static readonly UInt32 SPIF_UPDATEINIFILE = 0x01;
        private static readonly UInt32 SPIF_SENDWININICHANGE = 0x02;
        //Variabili e costanti per colore Aero
        [StructLayout(LayoutKind.Sequential)]
        public struct DWM_COLORIZATION_PARAMS
        {
            /// <summary>
            /// Field order and size must match the native block read and written by the two dwmapi
            /// entries below; this code changes only Color1 and writes the other fields back as
            /// they were read.
            /// </summary>
            public UInt32 Color1;
            public UInt32 Color2;
            public UInt32 Intensity;
            public UInt32 Unknown1;
            public UInt32 Unknown2;
            public UInt32 Unknown3;
            public UInt32 Opaque;
        }

        /// <summary>
        /// Both DWM functions are imported by ordinal, and PreserveSig false turns a failing
        /// HRESULT into an exception, which setAeroGlassColor catches.
        /// </summary>
        [DllImport("dwmapi.dll", EntryPoint = "#131", PreserveSig = false)]
        public static extern void DwmSetColorizationParameters(ref DWM_COLORIZATION_PARAMS parameters, uint uUnknown);
        [DllImport("dwmapi.dll", EntryPoint = "#127", PreserveSig = false)]
        public static extern void DwmGetColorizationParameters(out DWM_COLORIZATION_PARAMS parameters);

        /// <summary>
        /// Sums R, G and B over every pixel of a Bitmap copy and divides by the pixel count; alpha
        /// is ignored and the result is opaque. Example: a 2x1 image with pixels (255,0,0) and
        /// (0,0,255) gives sums 255, 0, 255 over 2 pixels, so integer division returns (127,0,127).
        /// GetPixel is slow, which is why nextWallpaper passes a half-size thumbnail.
        /// </summary>
        private Color getAverageColor(Image image)
        {
            int red = 0, green = 0, blue = 0;
            Bitmap bmpImage = new Bitmap(image);
            for (int x = 0; x < bmpImage.Width; x++)
            {
                for (int y = 0; y < bmpImage.Height; y++)
                {
                    Color pixel = bmpImage.GetPixel(x, y);
                    red += pixel.R;
                    green += pixel.G;
                    blue += pixel.B;
                }
            }
            // The copy is disposed once the sums are done; the caller still owns and disposes the
            // image it passed in.
            int total = bmpImage.Width * bmpImage.Height;
            bmpImage.Dispose();
            red /= total;
            green /= total;
            blue /= total;
            return Color.FromArgb(red, green, blue);
        }

        private void setAeroGlassColor(Color color)
        {
            // The colour is changed only when composition is on; a missing key or value converts
            // to false.
            if (Convert.ToBoolean(
                            Registry.CurrentUser.OpenSubKey("Software\\Microsoft\\Windows\\DWM")?.GetValue("Composition")))
            {
                try
                {
                    DWM_COLORIZATION_PARAMS originalParams;

                    DwmGetColorizationParameters(out originalParams);

                    // Alpha is forced to 255 and the signed ARGB value is reinterpreted as
                    // unsigned; (127,0,127) becomes 0xFF7F007F. Any exception from either DWM call
                    // is swallowed, leaving the colour as it was.
                    originalParams.Color1 = (UInt32)(Color.FromArgb(255, color.R, color.G, color.B)).ToArgb();

                    DwmSetColorizationParameters(ref originalParams, 0);
                }
                catch (Exception)
                {
                }
            }
        }


        /// <summary>
        /// Handles WM_HOTKEY by comparing the message's wParam with the GetHashCode value of the
        /// "next" and "delete" entries in hotkeys. Every WM_HOTKEY returns without reaching
        /// base.WndProc, matched or not; all other messages go to the base handler.
        /// </summary>
        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            switch (m.Msg)
            {
                case 786: // WM_HOTKEY
                    if (hotkeys.Keys.Contains("next"))
                        if ((int)m.WParam == hotkeys["next"].GetHashCode())
                            nextWallpaper();
                    if (hotkeys.Keys.Contains("delete"))
                        if ((int)m.WParam == hotkeys["delete"].GetHashCode())
                        {
                            deleteWallpaper();
                            return;
                        }
                    return;
            }
            base.WndProc(ref m);
        }



        /// <summary>
        /// Does nothing on an empty table. After confirmation it changes the desktop to another
        /// picture first and only then deletes the file, so the image being removed is no longer
        /// the wallpaper; the table row is not removed here but by the watcher's Deleted handler
        /// when the folder is being watched.
        /// </summary>
        private void deleteWallpaper() 
        {
            if (wallpaperDataSet.Wallpaper.Rows.Count == 0)
                return;
            // The prompt names the list item at currentWallpaperIndex, which is a list position,
            // not a row id.
            if (MessageBox.Show("Delete " + wallpaperListBox.GetItemText(currentWallpaperIndex), "Delete", MessageBoxButtons.OKCancel) == DialogResult.OK)
            {   // WallManager.Properties.Settings.Default["wallpaperRootFolder"] viene aggiunta al path del file
                // Capture the row's id before nextWallpaper replaces currentWallpaperIndex and drops
                // any row whose file is gone, so the desktop moves to another image before this
                // file is deleted. With only one row, nextWallpaper changes nothing.
                int deletedId = (int)wallpaperListBox.GetItemValue(currentWallpaperIndex);
                nextWallpaper();
                try
                {
                    // The full path is built from the saved root folder setting plus a backslash;
                    // any failure is reported in a message box with its stack trace.
                    File.Delete((string)WallManager.Properties.Settings.Default["wallpaperRootFolder"] + "\\" +
                        wallpaperDataSet.Wallpaper.FindByid(deletedId).path);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message + "\r\n\r\n" + ex.StackTrace);
                }
            }
        }
        /// <summary>
        /// Position in wallpaperListBox of the picture last chosen by nextWallpaper, not a row id;
        /// scansioneRootFolder resets it to 0 and the delete paths re-read it from the binding
        /// source.
        /// </summary>
        private int currentWallpaperIndex;
        /// <summary>
        /// Style chosen from the image-to-screen area ratio in nextWallpaper; null until a
        /// threshold first matches, and not cleared when a later picture matches none, so the last
        /// value stays in effect.
        /// </summary>
        private string autoWallpaperStyle;
        /// <summary>
        /// Registry values for WallpaperStyle and TileWallpaper, set from the radio buttons; the
        /// defaults match Center.
        /// </summary>
        private string wallpaperStyle = "0";
        private string tileWallpaper = "0";
        /// <summary>
        /// Read once when the form is constructed; every later read and write of the table uses
        /// this path.
        /// </summary>
        private string xmlPath = (string)WallManager.Properties.Settings.Default["xmlPath"];

        /// <summary>
        /// Entries exist only for hotkeys whose saved character is not '\0'; WndProc checks for
        /// each key before using it.
        /// </summary>
        public Dictionary<string, GlobalHotkey> hotkeys = new Dictionary<string, GlobalHotkey>();


        public mainForm()
        {
            InitializeComponent();
            // The form gets an owner form that is never shown.
            Owner = new Form();
        }

        // Imposta il valore dello stile dello sfondo
        private void setWallpaperCheckBoxActive(string name)
        {
            // The buttons have AutoCheck off, so each branch compares name with one button's text
            // and sets Checked itself. Mapping of style/tile values: Center 0/0, Tile 0/1, Fill
            // 10/0, Adapt 6/0, Extend 2/0. A name that matches no button unchecks all five and
            // leaves both fields unchanged. Nothing is applied to the desktop here; the values
            // take effect at the next setWallpaperStyle.
            if (name == centerRadioButton.Text)
            {
                wallpaperStyle = "0";
                tileWallpaper = "0";
                centerRadioButton.Checked = true;
            }
            else
            {
                centerRadioButton.Checked = false;
            }
            if (name == tileRadioButton.Text)
            {
                wallpaperStyle = "0";
                tileWallpaper = "1";
                tileRadioButton.Checked = true;
            }
            else
            {
                tileRadioButton.Checked = false;
            }
            if (name == fillRadioButton.Text)
            {
                wallpaperStyle = "10";
                tileWallpaper = "0";
                fillRadioButton.Checked = true;
            }
            else
            {
                fillRadioButton.Checked = false;
            }
            if (name == adaptRadioButton.Text)
            {
                wallpaperStyle = "6";
                tileWallpaper = "0";
                adaptRadioButton.Checked = true;
            }
            else
            {
                adaptRadioButton.Checked = false;
            }
            if (name == extendRadioButton.Text)
            {
                wallpaperStyle = "2";
                tileWallpaper = "0";
                extendRadioButton.Checked = true;
            }
            else
            {
                extendRadioButton.Checked = false;
            }
            // The button text is what is saved, so mainForm_Load restores the style only while the
            // saved setting equals one of the texts.
            WallManager.Properties.Settings.Default["wallpaperStyle"] = name;
            WallManager.Properties.Settings.Default.Save();
        }

        /* Imposta il wallpaper scelto */
        private void setWallpaper(int id)
        {   
            // The path is relative to the folder shown in the text box. A missing file makes this
            // call and nextWallpaper call each other until an existing file is set or at most one
            // row remains.
            String wallpaperFilePath = Path.Combine(wallpaperFolderTextBox.Text, wallpaperDataSet.Wallpaper.FindByid(id).path);
            if (File.Exists(wallpaperFilePath))
            {
                SystemParametersInfo(SPI_SETDESKWALLPAPER, 0,
                   wallpaperFilePath, SPIF_UPDATEINIFILE | SPIF_SENDWININICHANGE);
                // The style is written after the image is applied.
                setWallpaperStyle();
            }
            else
            {
                // The file is no longer on disk: drop its row, let the index follow the list's
                // current row, update the count and pick another image.
                wallpaperDataSet.Wallpaper.FindByid((int)wallpaperListBox.SelectedValue).Delete();
                currentWallpaperIndex = wallpaperBindingSource.Position;
                aggiornaContatoreTotale();
                nextWallpaper();
            }
        }

        // Imposta lo stile della carta da parati
        private void setWallpaperStyle()
        {
            // The automatic style replaces the manual one only when autoStretch or autoCenter is
            // on and nextWallpaper has already set one. Example: autoStretch on,
            // autoWallpaperStyle "6", wallpaperStyle "0" gives WallpaperStyle "6". TileWallpaper
            // always comes from the manual choice.
            Boolean auto = Convert.ToBoolean(WallManager.Properties.Settings.Default["autoStretch"]) ||
                Convert.ToBoolean(WallManager.Properties.Settings.Default["autoCenter"]);
            RegistryKey myKey = Registry.CurrentUser.OpenSubKey("Control Panel\\Desktop", true);
            myKey.SetValue("WallpaperStyle", (auto && (autoWallpaperStyle != null) ? autoWallpaperStyle : wallpaperStyle));
            myKey.SetValue("TileWallpaper", tileWallpaper);
            myKey.Close();
        }


        /* Scegli la cartella delle carte da parati */
        private void wallpaperFolderButton_Click(object sender, EventArgs e)
        {
            // The folder is scanned before the text box changes, so stored paths are made relative
            // to the newly chosen folder; the watcher is then pointed at it and the setting saved.
            wallpaperFolderBrowserDialog.ShowDialog();
            if (wallpaperFolderBrowserDialog.SelectedPath != "")
            {
                scansioneRootFolder(wallpaperFolderBrowserDialog.SelectedPath);
                wallpaperFolderTextBox.Text = wallpaperFolderBrowserDialog.SelectedPath;
                wallpaperFolderWatcher.Path = wallpaperFolderTextBox.Text;
                wallpaperFolderWatcher.EnableRaisingEvents = true;
                WallManager.Properties.Settings.Default["wallpaperRootFolder"] = wallpaperFolderTextBox.Text;
                WallManager.Properties.Settings.Default.Save();
            }
        }

        // Mette in wallpaperListBox tutti i tipi di file desiderati
        private void scansioneRootFolder(string path)
        {
            // Cleared first so a rescan does not duplicate rows, and the first row counts as the
            // current one, as at startup. The result is also written to the XML file that is read
            // at startup.
            wallpaperDataSet.Wallpaper.Clear();
            currentWallpaperIndex = 0;
            List<String> filtro = new List<String>();
            // Each extension is lowered and includes its dot, as Path.GetExtension returns it, so
            // filter entries only match in that form.
            filtro.AddRange((WallManager.Properties.Settings.Default["filter"] as string).Split('|'));
            // Subfolders are searched too, so stored paths can contain folder names.
            foreach (String filepath in Directory.GetFiles(path, "*", SearchOption.AllDirectories))
            {
                String estenzione = Path.GetExtension(filepath).ToLower();
                if (filtro.Contains(estenzione))
                { 
                    // Example: path "C:\Walls" and file "C:\Walls\sub\a.jpg" remove the first 9
                    // characters, leaving "sub\a.jpg".
                    String newPath = filepath.Remove(0, path.Length + 1); // elimina lo RootFolder, la data e il filename
                    wallpaperDataSet.WallpaperRow newRow = wallpaperDataSet.Wallpaper.NewWallpaperRow();
                    newRow.path = newPath;
                    wallpaperDataSet.Wallpaper.AddWallpaperRow(newRow);
                }
            }
            aggiornaContatoreTotale();
            wallpaperDataSet.WriteXml(xmlPath);
        }
        


        // fillRadioButton
        private void fillRadioButton_Click(object sender, EventArgs e)
        {
            // Each click passes the button's own text, which setWallpaperCheckBoxActive compares
            // against every button.
            setWallpaperCheckBoxActive(fillRadioButton.Text);
        }

        // centerRadioButton
        private void centerRadioButton_Click(object sender, EventArgs e)
        {
            setWallpaperCheckBoxActive(centerRadioButton.Text);
        }

        // tileRadioButton
        private void tileRadioButton_Click(object sender, EventArgs e)
        {
            setWallpaperCheckBoxActive(tileRadioButton.Text);
        }

        // adaptRadioButton
        private void adaptRadioButton_Click(object sender, EventArgs e)
        {
            setWallpaperCheckBoxActive(adaptRadioButton.Text);
        }

        // extendRadioButton
        private void extendRadioButton_Click(object sender, EventArgs e)
        {
            setWallpaperCheckBoxActive(extendRadioButton.Text);
        }


        /// <summary>
        /// Order matters: the style is restored, the saved table loaded, the timer and hotkeys set
        /// up, the watcher enabled, then the first picture chosen from the loaded rows and the
        /// window shown or hidden.
        /// </summary>
        private void mainForm_Load(object sender, EventArgs e)
        {
            Text += WallManager.Properties.Settings.Default["version"];
            setWallpaperCheckBoxActive((string)WallManager.Properties.Settings.Default["wallpaperStyle"]);
            // Carica xml
            if (File.Exists(xmlPath))
            {
                // Only rows saved by an earlier scan or watcher event are loaded; the folder is
                // not rescanned at startup.
                wallpaperDataSet.ReadXml(xmlPath);
                aggiornaContatoreTotale();
            }
            
            // Setta lo stato dei tasti all'avvio
            timerNumericUpDown.Enabled = timerCheckbox.Checked = (bool)WallManager.Properties.Settings.Default["timer"];
            // When the saved timer flag is true, setting Checked on the line above raises
            // timerCheckbox_CheckedChanged, which sets the interval from the setting before the
            // timer is started here.
            timerNumericUpDown.Value = (decimal)WallManager.Properties.Settings.Default["timerInterval"];
            if (timerCheckbox.Checked)
            {
                wallpaperChangeTimer.Start();
            }

            // Setta hotkeys
            if ((char)WallManager.Properties.Settings.Default["nextHotkeyChar"] != '\0')
            {
                hotkeys.Add("next", new GlobalHotkey((int)WallManager.Properties.Settings.Default["nextModifierHotkey"],
                    Convert.ToInt32((char)WallManager.Properties.Settings.Default["nextHotkeyChar"]), this));
                hotkeys["next"].Register();
            }

            if ((char)WallManager.Properties.Settings.Default["deleteHotkeyChar"] != '\0')
            {
                hotkeys.Add("delete", new GlobalHotkey((int)WallManager.Properties.Settings.Default["deleteModifierHotkey"],
                    Convert.ToInt32((char)WallManager.Properties.Settings.Default["deleteHotkeyChar"]), this));
                hotkeys["delete"].Register();
            }

            wallpaperFolderWatcher.SynchronizingObject = this;
            // Events stay off while no folder is set.
            wallpaperFolderWatcher.EnableRaisingEvents = wallpaperFolderTextBox.Text.Length != 0;
            /* Setta la prima carta da parati */
            if (changeAtStartupCheckBox.Checked && wallpaperFolderTextBox.Text.Length != 0)
                nextWallpaper();
            // The saved flag decides the window state; both calls save it again.
            if ((bool)WallManager.Properties.Settings.Default["show"])
                mostraForm();
            else
                nascondiForm();
        }

        private void wallpaperChangeTimer_Tick(object sender, EventArgs e)
        {
            nextWallpaper();
        }

        // Attiva o disattiva il timer per il cambio dello sfondo
        private void timerCheckbox_CheckedChanged(object sender, EventArgs e)
        {
            timerNumericUpDown.Enabled = timerCheckbox.Checked;
            if (timerCheckbox.Checked)
            {
                // Minutes are converted to milliseconds: 5 gives 300000, and the maximum of 3600
                // gives 216000000, which fits an int.
                wallpaperChangeTimer.Interval = (int)(60000 * (decimal)WallManager.Properties.Settings.Default["timerInterval"]);
                wallpaperChangeTimer.Start();
            }
            else
            {
                wallpaperChangeTimer.Stop();
            }

            WallManager.Properties.Settings.Default["timer"] = timerCheckbox.Checked;
            WallManager.Properties.Settings.Default.Save();

        }

        // modifica l'intervallo del timer rispetto al numericUpDown
        private void timerNumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            // The value is saved before the interval is recomputed from the saved setting, so both
            // always agree.
            WallManager.Properties.Settings.Default["timerInterval"] = timerNumericUpDown.Value;
            WallManager.Properties.Settings.Default.Save();
            wallpaperChangeTimer.Interval = (int)(60000 * (decimal)WallManager.Properties.Settings.Default["timerInterval"]);
            if (timerCheckbox.Checked)
                wallpaperChangeTimer.Start();
            //Serve ad evitare l'evidenziazione della casella
            timerNumericUpDown.TopLevelControl.Focus();
        }

        //Mostra o nasconde la finestra premendo due volte sull'icona della tray
        private void wallpaperNotifyIcon_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Toggles on the saved flag, not on the current window state.
            if ((bool)WallManager.Properties.Settings.Default["show"])
                nascondiForm();
            else
                mostraForm();
        }

        private void nascondiForm()
        {
            // Setting WindowState first can raise SizeChanged while Opacity is still above 0, so
            // mainForm_SizeChanged may enter this method once more; the nested call performs the
            // same steps.
            WindowState = FormWindowState.Minimized;
            Opacity = 0.00;
            //NIENTE TASKBAR
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            WallManager.Properties.Settings.Default["show"] = false;
            WallManager.Properties.Settings.Default.Save();
        }

        private void mostraForm()
        {
            // Reverses nascondiForm and records the form as shown.
            Activate();
            WindowState = FormWindowState.Normal;
            Opacity = 1.00;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            WallManager.Properties.Settings.Default["show"] = true;
            WallManager.Properties.Settings.Default.Save();
        }

        private void hotkeysButton_Click(object sender, EventArgs e)
        {
            // Modal; this form is passed to the dialog.
            hotkeysForm hkForm = new hotkeysForm(this);
            hkForm.ShowDialog();
        }


        // Questa funzione fa partire una nuova immagine di sfondo
        private void nextWallpaper()
        {
            // Needs at least two rows, so a different position can always be found; with 0 or 1
            // row the wallpaper is left as is. Positions are drawn until one differs from the
            // current one; with 2 rows each draw succeeds half the time.
            if (wallpaperDataSet.Wallpaper.Rows.Count > 1)
            {
                Random random = new Random();
                int newIndex = currentWallpaperIndex;
                while (newIndex == currentWallpaperIndex)
                {
                    newIndex = random.Next(wallpaperDataSet.Wallpaper.Rows.Count);
                }
                // newIndex is a position in the sorted list; selecting it moves the list's current
                // row, whose SelectedValue is the row id.
                wallpaperListBox.SetSelected(newIndex, true);
                currentWallpaperIndex = newIndex;

                String imagePath = Path.Combine(wallpaperFolderTextBox.Text, wallpaperDataSet.Wallpaper.FindByid((int)wallpaperListBox.SelectedValue).path);
                // A picture no longer on disk goes to setWallpaper, which drops it and takes another.
                if (!File.Exists(imagePath))
                {
                    setWallpaper((int)wallpaperListBox.SelectedValue);
                    return;
                }
                // The file stays open until the image is disposed below.
                Image image = Image.FromFile(imagePath);

                int totalScreenArea;
                int imageArea;

                if (Convert.ToBoolean(WallManager.Properties.Settings.Default["autoStretch"]))
                {
                    totalScreenArea = SystemInformation.PrimaryMonitorSize.Width * SystemInformation.PrimaryMonitorSize.Height;
                    imageArea = image.Width * image.Height;
                    // 100L keeps the product in long arithmetic. Example: screen 1920x1080 =
                    // 2073600, image 1600x1200 = 1920000, 100*1920000/2073600 = 92, so an
                    // autoStretchAmount of 80 chooses "6". When both checks match, the autoCenter
                    // one runs second and wins.
                    if (100L * imageArea / totalScreenArea > (int)WallManager.Properties.Settings.Default["autoStretchAmount"])
                    {
                        autoWallpaperStyle = "6";
                    }
                }


                if (Convert.ToBoolean(WallManager.Properties.Settings.Default["autoCenter"]))
                {
                    totalScreenArea = SystemInformation.PrimaryMonitorSize.Width * SystemInformation.PrimaryMonitorSize.Height;
                    imageArea = image.Width * image.Height;
                    if (100L * imageArea / totalScreenArea < (int)WallManager.Properties.Settings.Default["autoCenterAmount"])
                    {
                        autoWallpaperStyle = "0";
                    }
                }

                if (changeAeroColorCheckBox.Checked)
                {
                    // Cambio colore Aero
                    using (Image thumbnail = image.GetThumbnailImage(image.Width / 2, image.Height / 2, null, IntPtr.Zero))
                        setAeroGlassColor(getAverageColor(thumbnail));
                }
                image.Dispose();

                // setWallpaper writes the style again after applying the image.
                setWallpaperStyle();
                setWallpaper((int)wallpaperListBox.SelectedValue);

            }
            // Runs on every call, including when no picture changed.
            GC.Collect();
        }

        private void changeAtStartupCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            WallManager.Properties.Settings.Default["changeAtStartup"] = changeAtStartupCheckBox.Checked;
            WallManager.Properties.Settings.Default.Save();
        }

        /// <summary>
        /// e.Name is relative to the watched folder and may include subfolders, the same form the
        /// scan stores. No extension filter is applied here, so any new file gets a row.
        /// SynchronizingObject makes these handlers run on the UI thread.
        /// </summary>
        private void wallpaperFolderWatcher_Created(object sender, System.IO.FileSystemEventArgs e)
        {
            wallpaperDataSet.WallpaperRow newRow = wallpaperDataSet.Wallpaper.NewWallpaperRow();
            newRow.path = e.Name;
            wallpaperDataSet.Wallpaper.AddWallpaperRow(newRow);
            wallpaperDataSet.WriteXml(xmlPath);
            aggiornaContatoreTotale();
        }

        private void wallpaperFolderWatcher_Deleted(object sender, System.IO.FileSystemEventArgs e)
        {
            // Only the first row with that path is removed; when none matches, the index, file and
            // count are still refreshed.
            wallpaperDataSet.WallpaperRow deletedRow = wallpaperDataSet.Wallpaper.Where(q=>q.path == e.Name).FirstOrDefault();
            if (deletedRow != null)
                wallpaperDataSet.Wallpaper.Rows.Remove(deletedRow);
            // The positions after a removed row move up: the index follows the list's current row.
            currentWallpaperIndex = wallpaperBindingSource.Position;
            wallpaperDataSet.WriteXml(xmlPath);
            aggiornaContatoreTotale();
        }

        private void wallpaperFolderWatcher_Renamed(object sender, System.IO.RenamedEventArgs e)
        {
            // SingleOrDefault expects at most one row with the old path; renames of unknown files
            // are ignored.
            wallpaperDataSet.WallpaperRow renamedRow = wallpaperDataSet.Wallpaper.SingleOrDefault(q => q.path == e.OldName);
            if (renamedRow == null)
                return;
            renamedRow.BeginEdit();
            renamedRow.path = e.Name;
            // AcceptChanges commits the edit and marks the row unchanged; the row count stays the
            // same, so the counter is not refreshed.
            renamedRow.AcceptChanges();
            renamedRow.EndEdit();
            wallpaperDataSet.WriteXml(xmlPath);
        }

        private void nextTrayMenuItem_Click(object sender, EventArgs e)
        {
            nextWallpaper();
        }

        private void deleteTrayMenuItem_Click(object sender, EventArgs e)
        {
            deleteWallpaper();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void wallpaperListBox_DoubleClick(object sender, MouseEventArgs e)
        {
            // Applies the selected row directly, without the automatic style or Aero colour steps
            // of nextWallpaper, and leaves currentWallpaperIndex as it was.
            setWallpaperStyle();
            setWallpaper((int)wallpaperListBox.SelectedValue);
            return;
        }

        private void aggiornaContatoreTotale()
        {
            // Shows the number of rows in the table.
            totaleLabel.Text = "Totale: " + wallpaperDataSet.Wallpaper.Rows.Count.ToString();
        }

        private void mainForm_SizeChanged(object sender, EventArgs e)
        {
            // Minimizing hides the form to the tray and records it as hidden. Only a form that is
            // showing is hidden: SizeChanged also fires on a form that is already hidden.
            if (this.WindowState == FormWindowState.Minimized && Opacity > 0)
                nascondiForm();
        }

        private void autoSizeButton_Click(object sender, EventArgs e)
        {
            // Modal.
            autoSizeForm autoSize= new autoSizeForm();
            autoSize.ShowDialog();
        }

        private void changeAeroColorCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            WallManager.Properties.Settings.Default["changeAeroColor"] = changeAeroColorCheckBox.Checked;
            WallManager.Properties.Settings.Default.Save();
        }

        private void AutoStartButton_Click(object sender, EventArgs e)
        {
            // Creates a shortcut named WallManager.lnk in the current user's Startup folder
            // through the Windows Script Host COM library, pointing at this executable and its
            // folder.
            WshShellClass wshShell = new WshShellClass();
            IWshShortcut shortcut;
            shortcut = wshShell.CreateShortcut(
                Environment.GetFolderPath(Environment.SpecialFolder.Startup) + 
                "\\WallManager.lnk") as IWshShortcut;
            shortcut.TargetPath = Application.ExecutablePath;
            shortcut.WorkingDirectory= Application.StartupPath;
            shortcut.Description = "Wallpaper manager";
            shortcut.IconLocation = Application.StartupPath + "\\Wallpaper.exe";
            shortcut.Save();
            MessageBox.Show("Added to your Startup Folder");
        }

        private void WallmanagerLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // Process.Start with a URL hands it to the shell, which opens it in the default
            // browser.
            Process.Start("http://downloads.example/WallManager.php#downloads");
        }

       
    }
}
