using System;
using System.Windows.Forms;
using Hotkeys;

namespace WallManager
{
    public partial class hotkeysForm : Form
    {
        private mainForm main;

        public hotkeysForm(mainForm main)
        {
            InitializeComponent();
            this.main = main;
            // Mostra gli hotkeys salvati
            loadHotkey("next", nextAltCheckBox, nextCtrlCheckBox, nextShiftCheckBox, nextWinCheckBox, nextKeyTextBox);
            loadHotkey("delete", deleteAltCheckBox, deleteCtrlCheckBox, deleteShiftCheckBox, deleteWinCheckBox, deleteKeyTextBox);
        }

        // Modifiers as RegisterHotKey takes them: Alt 1, Ctrl 2, Shift 4, Win 8. A key never chosen
        // is saved as '\0' and not registered.
        private void loadHotkey(string name, CheckBox alt, CheckBox ctrl, CheckBox shift, CheckBox win, TextBox key)
        {
            int modifier = (int)WallManager.Properties.Settings.Default[name + "ModifierHotkey"];
            alt.Checked = (modifier & 1) != 0;
            ctrl.Checked = (modifier & 2) != 0;
            shift.Checked = (modifier & 4) != 0;
            win.Checked = (modifier & 8) != 0;
            char keyChar = (char)WallManager.Properties.Settings.Default[name + "HotkeyChar"];
            key.Text = keyChar == '\0' ? "" : keyChar.ToString();
        }

        // Saves the hotkey and registers it at once in place of the old one. The key is kept
        // upper-case, since the code of 'A'-'Z' and '0'-'9' is the virtual-key code.
        private void saveHotkey(string name, CheckBox alt, CheckBox ctrl, CheckBox shift, CheckBox win, TextBox key)
        {
            int modifier = (alt.Checked ? 1 : 0) | (ctrl.Checked ? 2 : 0) | (shift.Checked ? 4 : 0) | (win.Checked ? 8 : 0);
            char keyChar = key.Text.Length > 0 ? char.ToUpper(key.Text[0]) : '\0';
            WallManager.Properties.Settings.Default[name + "ModifierHotkey"] = modifier;
            WallManager.Properties.Settings.Default[name + "HotkeyChar"] = keyChar;
            if (main.hotkeys.ContainsKey(name))
                main.hotkeys[name].Unregister();
            main.hotkeys.Remove(name);
            if (keyChar == '\0')
                return;
            main.hotkeys[name] = new GlobalHotkey(modifier, Convert.ToInt32(keyChar), main);
            main.hotkeys[name].Register();
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            saveHotkey("next", nextAltCheckBox, nextCtrlCheckBox, nextShiftCheckBox, nextWinCheckBox, nextKeyTextBox);
            saveHotkey("delete", deleteAltCheckBox, deleteCtrlCheckBox, deleteShiftCheckBox, deleteWinCheckBox, deleteKeyTextBox);
            WallManager.Properties.Settings.Default.Save();
        }
    }
}
