using System;
using System.Reflection;
using System.Windows.Forms;

namespace softra.Properties
{
    /// <summary>
    /// バージョン情報フォームクラス
    /// </summary>
    partial class AboutBox1 : Form
    {
        /// <summary>
        /// コンストラクタ（アセンブリ属性から製品情報を表示）
        /// </summary>
        public AboutBox1()
        {
            InitializeComponent();
            Assembly asm = Assembly.GetExecutingAssembly();
            // Each of the three attributes must be on the assembly; a missing one makes
            // GetCustomAttribute return null, and reading its property then throws.
            labelProductName.Text = ((AssemblyProductAttribute)Attribute.GetCustomAttribute(asm, typeof(AssemblyProductAttribute))).Product;
            labelVersion.Text = String.Format("バージョン {0}", asm.GetName().Version);
            labelCopyright.Text = ((AssemblyCopyrightAttribute)Attribute.GetCustomAttribute(asm, typeof(AssemblyCopyrightAttribute))).Copyright;
            textBoxDescription.Text = ((AssemblyDescriptionAttribute)Attribute.GetCustomAttribute(asm, typeof(AssemblyDescriptionAttribute))).Description;
        }
    }
}
