using System.Drawing;
using System.Windows.Forms;

using Sunny.UI;

namespace Obsalin
{
    partial class FrmLeelamAfSetting
    {
        private void InitializeComponent()
        {
            LblLogin = new UILabel { Location = new Point(10, 10), AutoSize = true };
            LblUsername = new UILabel { Location = new Point(20, 35), AutoSize = true };
            Username = new UITextBox { Location = new Point(140, 32), Width = 200 };
            LblPassword = new UILabel { Location = new Point(20, 65), AutoSize = true };
            Password = new UITextBox { Location = new Point(140, 62), Width = 200, UseSystemPasswordChar = true };
            LblOptions = new UILabel { Location = new Point(10, 95), AutoSize = true };
            IsSaveOnlyHasPhone = new UICheckBox { Location = new Point(20, 115), AutoSize = true };
            LblPhoneFormat = new UILabel { Location = new Point(20, 148), AutoSize = true, Text = "Phone format" };
            PhoneFormat = new UIComboBox { Location = new Point(140, 145), Width = 200, DropDownStyle = ComboBoxStyle.DropDownList };
            PhoneFormat.Items.AddRange(new object[] { "[拼音×姓氏] +62[e023]", "[拼音×姓氏] 0[e023]" });
            LblInterval = new UILabel { Location = new Point(10, 180), AutoSize = true };
            LblIntervalList = new UILabel { Location = new Point(20, 205), AutoSize = true };
            IntervalListMin = new UITextBox { Location = new Point(140, 202), Width = 50 };
            uiLabel11 = new UILabel { Location = new Point(195, 205), AutoSize = true, Text = "–" };
            IntervalListMax = new UITextBox { Location = new Point(215, 202), Width = 50 };
            LblSecond1 = new UILabel { Location = new Point(270, 205), AutoSize = true };
            LblIntervalNextPage = new UILabel { Location = new Point(20, 235), AutoSize = true };
            IntervalNextPageMin = new UITextBox { Location = new Point(140, 232), Width = 50 };
            uiLabel7 = new UILabel { Location = new Point(195, 235), AutoSize = true, Text = "–" };
            IntervalNextPageMax = new UITextBox { Location = new Point(215, 232), Width = 50 };
            LblSecond2 = new UILabel { Location = new Point(270, 235), AutoSize = true };
            LblIntervalDetail = new UILabel { Location = new Point(20, 265), AutoSize = true };
            IntervalDetailMin = new UITextBox { Location = new Point(140, 262), Width = 50 };
            uiLabel1 = new UILabel { Location = new Point(195, 265), AutoSize = true, Text = "–" };
            IntervalDetailMax = new UITextBox { Location = new Point(215, 262), Width = 50 };
            LblSecond3 = new UILabel { Location = new Point(270, 265), AutoSize = true };
            BtnReset = new UISymbolButton { Location = new Point(20, 300), AutoSize = true };
            LblFilterPhoneInitial = new UILabel { Location = new Point(10, 10), AutoSize = true, Text = "Phone initials" };
            FilterPhoneInitial = new UITextBox { Location = new Point(140, 7), Width = 280 };
            FilterPhoneInitialInfo = new UILabel { Location = new Point(10, 37), Size = new Size(410, 40) };
            LblFilterUrls = new UILabel { Location = new Point(10, 80), AutoSize = true };
            FilterUrls = new UITextBox { Location = new Point(10, 100), Size = new Size(410, 220), Multiline = true, ScrollBars = ScrollBars.Vertical };
            TabOptions = new TabPage();
            TabOptions.Controls.AddRange(new Control[] { LblLogin, LblUsername, Username, LblPassword, Password, LblOptions, IsSaveOnlyHasPhone, LblPhoneFormat, PhoneFormat, LblInterval,
                LblIntervalList, IntervalListMin, uiLabel11, IntervalListMax, LblSecond1, LblIntervalNextPage, IntervalNextPageMin, uiLabel7, IntervalNextPageMax, LblSecond2,
                LblIntervalDetail, IntervalDetailMin, uiLabel1, IntervalDetailMax, LblSecond3, BtnReset });
            TabFilters = new TabPage();
            TabFilters.Controls.AddRange(new Control[] { LblFilterPhoneInitial, FilterPhoneInitial, FilterPhoneInitialInfo, LblFilterUrls, FilterUrls });
            Tab1 = new UITabControl { Dock = DockStyle.Fill };
            Tab1.TabPages.AddRange(new[] { TabOptions, TabFilters });
            Controls.Add(Tab1);
            ClientSize = new Size(450, 380);
            Load += FrmLeelamAfSetting_Load;
            PhoneFormat.SelectedIndexChanged += PhoneFormat_SelectedIndexChanged;
            FilterPhoneInitial.TextChanged += FilterPhoneInitial_TextChanged;
            IsSaveOnlyHasPhone.CheckedChanged += IsSaveOnlyHasPhone_CheckedChanged;
            BtnReset.Click += BtnReset_Click;
        }
    }
}
