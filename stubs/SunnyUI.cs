/*
 * Stand-in for the Sunny.UI package (not served here): each control is the plain Windows Forms
 * control it extends, and BaseConfig keeps one shared config instance.
 */
using System.Windows.Forms;

namespace Sunny.UI
{
    public class UIEditForm : Form { }
    public class UITabControl : TabControl { }
    public class UITextBox : TextBox { }
    public class UILabel : Label { }
    public class UISymbolButton : Button { }
    public class UICheckBox : CheckBox { }
    public class UIComboBox : ComboBox { }

    public class BaseConfig<TConfig> where TConfig : BaseConfig<TConfig>, new()
    {
        private static TConfig current;

        /// <summary>The one shared instance, made on first use.</summary>
        public static TConfig Current => current ?? (current = new TConfig());
    }
}
