using System.Configuration;

namespace softra.Properties
{
    /// <summary>
    /// ホットキー設定クラス
    /// </summary>
    internal sealed partial class keySettings
    {
        /// <summary>
        /// コンストラクタ
        /// </summary>
        public keySettings()
        {
            SettingsSaving += keySettings_SettingsSaving;
        }

        /// <summary>
        /// 保存前に全キーを読み込む（Mono の KeysConverter は読み込まれていない null の値を文字列にできない）
        /// </summary>
        private void keySettings_SettingsSaving(object sender, System.ComponentModel.CancelEventArgs e)
        {
            foreach (SettingsProperty cName in Properties)
            {
                object value = this[cName.Name];
            }
        }
    }
}
