/*
 * Loads the application settings into the dialog's controls and lists every hotkey setting by
 * name. A hotkey change is written into keySettings.Default as soon as KeySettingBox's text
 * changes, not when OK is pressed. OK saves both settings objects. Closing any other way reloads
 * them, so unsaved edits, hotkeys included, are dropped.
 */
using System;
using System.Configuration;
using System.Windows.Forms;

namespace softra
{
    /// <summary>
    /// オプションフォームクラス
    /// </summary>
    public partial class Option : Form
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public Option()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ロード時に設定値を画面に反映
        /// </summary>
        private void Option_Load(object sender, EventArgs e)
        {
            pSaveCheckBox.Checked = Properties.Settings.Default.pSave;
            tmpLordCheckBox.Checked = Properties.Settings.Default.tmp_lord;
            copyTimestampCheckBox.Checked = Properties.Settings.Default.CopyTimestamp;
            sListPathCheckBox.Checked = Properties.Settings.Default.sListPath;
            dFolderTextBox.Text = Properties.Settings.Default.dFolder;
            // Each NumericUpDown throws if a stored value lies outside its range: 0 to 3600 here,
            // 1 to 3600 for the next two, so a stored fInterval of 0 fails the load.
            pIntervalUpDown.Value = Properties.Settings.Default.pInterval;
            fIntervalUpDown.Value = Properties.Settings.Default.fInterval;
            rIntervalUpDown.Value = Properties.Settings.Default.rInterval;
            VolumePreset1UpDown.Value = (decimal)Properties.Settings.Default.VolumePreset1;
            VolumePreset2UpDown.Value = (decimal)Properties.Settings.Default.VolumePreset2;
            VolumePreset3UpDown.Value = (decimal)Properties.Settings.Default.VolumePreset3;
            // Speed presets accept 0.5 to 2 in steps of 0.05 with two decimals. Volume presets
            // accept 0 to 100.
            SpeedPreset1UpDown.Value = (decimal)Properties.Settings.Default.SpeedPreset1;
            SpeedPreset2UpDown.Value = (decimal)Properties.Settings.Default.SpeedPreset2;
            SpeedPreset3UpDown.Value = (decimal)Properties.Settings.Default.SpeedPreset3;
            // ホットキーの一覧
            foreach (SettingsProperty cName in Properties.keySettings.Default.Properties)
            {
                // The list box is sorted, so hotkeys appear alphabetically, not in declaration
                // order.
                keyListBox.Items.Add(cName.Name);
            }
        }

        /// <summary>
        /// ホットキー選択時に割り当て済みのキーを表示
        /// </summary>
        private void keyListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (keyListBox.SelectedItem != null)
            {
                KeysConverter kc = new KeysConverter();
                // KeysConverter turns the stored Keys value into text such as Ctrl+A. Setting Text
                // raises KeySettingBox_TextChanged, which parses it back and stores the same value
                // again.
                KeySettingBox.Text = kc.ConvertToString(Properties.keySettings.Default[keyListBox.SelectedItem.ToString()]);
            }
        }

        /// <summary>
        /// キーフックが書き込んだキーを選択中のホットキーに割り当てる
        /// </summary>
        private void KeySettingBox_TextChanged(object sender, EventArgs e)
        {
            if (keyListBox.SelectedItem != null)
            {
                KeysConverter kc = new KeysConverter();
                // The indexer takes the property name shown in the list. The new Keys value stays
                // in memory until the Save call in okButton_Click or the Reload call in
                // Option_FormClosed.
                Properties.keySettings.Default[keyListBox.SelectedItem.ToString()] = (Keys)kc.ConvertFromString(KeySettingBox.Text);
            }
        }

        /// <summary>
        /// OKクリックで画面の値を設定値に保存
        /// </summary>
        private void okButton_Click(object sender, EventArgs e)
        {
            Properties.Settings.Default.pSave = pSaveCheckBox.Checked;
            Properties.Settings.Default.tmp_lord = tmpLordCheckBox.Checked;
            Properties.Settings.Default.CopyTimestamp = copyTimestampCheckBox.Checked;
            Properties.Settings.Default.sListPath = sListPathCheckBox.Checked;
            Properties.Settings.Default.dFolder = dFolderTextBox.Text;
            Properties.Settings.Default.pInterval = pIntervalUpDown.Value;
            Properties.Settings.Default.fInterval = fIntervalUpDown.Value;
            Properties.Settings.Default.rInterval = rIntervalUpDown.Value;
            Properties.Settings.Default.VolumePreset1 = (double)VolumePreset1UpDown.Value;
            Properties.Settings.Default.VolumePreset2 = (double)VolumePreset2UpDown.Value;
            Properties.Settings.Default.VolumePreset3 = (double)VolumePreset3UpDown.Value;
            Properties.Settings.Default.SpeedPreset1 = (double)SpeedPreset1UpDown.Value;
            Properties.Settings.Default.SpeedPreset2 = (double)SpeedPreset2UpDown.Value;
            Properties.Settings.Default.SpeedPreset3 = (double)SpeedPreset3UpDown.Value;
            // Both objects are saved, because hotkey edits already sit in keySettings.Default.
            Properties.Settings.Default.Save();
            Properties.keySettings.Default.Save();
        }

        /// <summary>
        /// OK以外で閉じたときは選んだ値を破棄
        /// </summary>
        private void Option_FormClosed(object sender, FormClosedEventArgs e)
        {
            // DialogResult is OK only when okButton closes the form, and its Click handler has
            // already saved by then. Escape (cancelButton) or the window's close box leaves
            // another result and triggers the reload.
            if (DialogResult != DialogResult.OK)
            {
                Properties.Settings.Default.Reload();
                Properties.keySettings.Default.Reload();
            }
        }
    }
}
