/*
 * xUnit tests that open the settings form on a session built from an AppSettings object, then read
 * or drive its private controls through reflection. They check several things: opening fills the
 * controls and translated labels, and editing a control writes back into that same AppSettings
 * object. They also check that Reset restores the defaults and that TranslateForm re-reads strings
 * from the shared CT instance.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Sunny.UI;
using Xunit;

namespace Obsalin
{
    public class FrmLeelamAfSettingTests
    {
        /// <summary>
        /// The second PhoneFormat item, so opening with it is expected to select index 1.
        /// </summary>
        const string Zero = "[拼音×姓氏] 0[e023]";
        /// <summary>
        /// Private text-bearing control fields, in the same order as the expected arrays in the
        /// opening and reset tests.
        /// </summary>
        static readonly string[] Fields = { "Username", "Password", "FilterPhoneInitial", "PhoneFormat", "IntervalListMin", "IntervalListMax",
            "IntervalNextPageMin", "IntervalNextPageMax", "IntervalDetailMin", "IntervalDetailMax", "FilterUrls" };
        /// <summary>
        /// Tail expected after the listed initials in FilterPhoneInitialInfo; it ends with the
        /// current CT.PhoneInitial text, so it follows any change to that string.
        /// </summary>
        static string Closing => "\uF023\uF02D" + BaseConfig<CT>.Current.PhoneInitial;

        static AppSettings Custom()
        {
            // The password is stored as Base64 RSA ciphertext from a named key container, and the
            // test expects the form to show the plain text "rahasia". That only works if the form
            // decrypts with the same container.
            using (var rsa = new RSACryptoServiceProvider(new CspParameters { KeyContainerName = "Obsalin/après-guerre/12345" }))
                return new AppSettings { Username = "ani", Password = Convert.ToBase64String(rsa.Encrypt(Encoding.UTF8.GetBytes("rahasia"), false)),
                    FilterPhoneInitial = "81", PhoneFormat = Zero, IsSaveOnlyHasPhone = true, IntervalListMin = 2, IntervalListMax = 3,
                    IntervalNextPageMin = 4, IntervalNextPageMax = 6, IntervalDetailMin = 7, IntervalDetailMax = 8, FilterUrls = "ads.example" };
        }

        static FrmLeelamAfSetting Open(AppSettings cfg)
        {
            var form = new FrmLeelamAfSetting(new AppSession("t", "Test", cfg));
            // Show raises Load, whose handler fills the controls, and DoEvents runs pending
            // messages before the test reads them.
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>
        /// Fetches a private field by name; dynamic lets callers use Text, Checked or SelectedIndex
        /// without casts, and an unknown name gives a null FieldInfo and a NullReferenceException.
        /// </summary>
        static dynamic C(Form form, string name) => typeof(FrmLeelamAfSetting).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        [Fact]
        public void OpeningShowsTheSessionSettingsAndTranslatedLabels()
        {
            using (var form = Open(Custom()))
            {
                Assert.Equal(new[] { "ani", "rahasia", "81", Zero, "2", "3", "4", "6", "7", "8", "ads.example" }, Fields.Select(n => (string)C(form, n).Text));
                Assert.Equal(1, C(form, "PhoneFormat").SelectedIndex);
                Assert.True(C(form, "IsSaveOnlyHasPhone").Checked);
                var t = BaseConfig<CT>.Current;
                Assert.Equal(new[] { t.Options, t.Filters, t.Password, t.IsSaveOnlyHasPhone, t.NextPage, t.Seconds, t.FilterBlockedUrls, t.ResetDefault },
                    new[] { form.Text, C(form, "TabFilters").Text, C(form, "LblPassword").Text, C(form, "IsSaveOnlyHasPhone").Text,
                        C(form, "LblIntervalNextPage").Text, C(form, "LblSecond3").Text, C(form, "LblFilterUrls").Text, C(form, "BtnReset").Text });
                Assert.Contains(form, App.TranslateForms);
            }
            // An empty stored password is expected to come out as an empty box.
            using (var form = Open(new AppSettings()))
                Assert.Equal("", C(form, "Password").Text);
        }

        [Fact]
        public void ChoosingAPhoneFormatStoresItAndPrefixesEachInitial()
        {
            var cfg = Custom();
            using (var form = Open(cfg))
            {
                C(form, "PhoneFormat").SelectedIndex = 0;
                Assert.Equal("[拼音×姓氏] +62[e023]", cfg.PhoneFormat);
                // Worked example: the initial 81 with the +62 format is expected to show as
                // "+6281'" followed by the tail.
                Assert.Equal("+6281'" + Closing, C(form, "FilterPhoneInitialInfo").Text);
            }
        }

        [Fact]
        public void TypingInitialsStoresThemWithoutTheStrippedCharacter()
        {
            var cfg = Custom();
            using (var form = Open(cfg))
            {
                // The text is set directly, so TextChanged runs and writes into cfg.
                C(form, "FilterPhoneInitial").Text = "81',8ⶳ2";
                Assert.Equal("81',82", cfg.FilterPhoneInitial);
                // Expected: each initial shows as "0" + initial + "'", joined by commas, so 81 and
                // 82 become "081',082'"; an empty field leaves only the tail.
                Assert.Equal("081',082'" + Closing, C(form, "FilterPhoneInitialInfo").Text);
                C(form, "FilterPhoneInitial").Text = "";
                Assert.Equal(Closing, C(form, "FilterPhoneInitialInfo").Text);
            }
        }

        [Fact]
        public void TickingSaveOnlyWithPhoneSetsAndClearsTheSetting()
        {
            var cfg = new AppSettings();
            using (var form = Open(cfg))
            {
                C(form, "IsSaveOnlyHasPhone").Checked = true;
                Assert.True(cfg.IsSaveOnlyHasPhone);
                // Both directions are checked, so the handler must copy Checked and not just set
                // it.
                C(form, "IsSaveOnlyHasPhone").Checked = false;
                Assert.False(cfg.IsSaveOnlyHasPhone);
            }
        }

        [Fact]
        public void ResetPutsTheDefaultsBackInEveryField()
        {
            using (var form = Open(Custom()))
            {
                C(form, "BtnReset").PerformClick();
                var d = new AppSettings();
                // The expected defaults are an empty password, each interval pair 1 to 5 seconds,
                // and the remaining fields from a fresh AppSettings.
                Assert.Equal(new[] { d.Username, "", d.FilterPhoneInitial, d.PhoneFormat, "1", "5", "1", "5", "1", "5", d.FilterUrls }, Fields.Select(n => (string)C(form, n).Text));
                Assert.False(C(form, "IsSaveOnlyHasPhone").Checked);
            }
        }

        [Fact]
        public void TranslateFormShowsAChangedString()
        {
            // CT.Current is one static instance that all tests share, so the original Seconds text
            // is saved and restored in finally.
            var t = BaseConfig<CT>.Current;
            string seconds = t.Seconds;
            using (var form = Open(new AppSettings()))
                try
                {
                    t.Seconds = "detik";
                    // LblSecond1 changing shows that TranslateForm re-reads CT, and that opening
                    // does not fix the label text.
                    form.TranslateForm();
                    Assert.Equal("detik", C(form, "LblSecond1").Text);
                }
                finally { t.Seconds = seconds; }
        }
    }
}
