/*
 * Edits the four auto-size settings. The constructor copies them into the dialog's controls, and
 * OK writes them back and saves them, while Cancel leaves the settings as they were.
 */
using System;
using System.Windows.Forms;

namespace WallManager
{
    public partial class autoSizeForm : Form
    {
        // The amounts are percents of the screen's area that mainForm.nextWallpaper compares a
        // picture's area with.
        public autoSizeForm()
        {
            InitializeComponent();
            // The casts require the settings to hold a bool and an int, and a saved amount outside
            // the NumericUpDown's range throws when it is assigned to Value.
            autoStretchCheckBox.Checked = (bool)WallManager.Properties.Settings.Default["autoStretch"];
            autoStretchNumericUpDown.Value = (int)WallManager.Properties.Settings.Default["autoStretchAmount"];
            autoCenterCheckBox.Checked = (bool)WallManager.Properties.Settings.Default["autoCenter"];
            autoCenterNumericUpDown.Value = (int)WallManager.Properties.Settings.Default["autoCenterAmount"];
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            WallManager.Properties.Settings.Default["autoStretch"] = autoStretchCheckBox.Checked;
            // Value is a decimal, and the cast keeps the int type that the constructor's cast
            // reads back.
            WallManager.Properties.Settings.Default["autoStretchAmount"] = (int)autoStretchNumericUpDown.Value;
            WallManager.Properties.Settings.Default["autoCenter"] = autoCenterCheckBox.Checked;
            WallManager.Properties.Settings.Default["autoCenterAmount"] = (int)autoCenterNumericUpDown.Value;
            WallManager.Properties.Settings.Default.Save();
        }
    }
}
