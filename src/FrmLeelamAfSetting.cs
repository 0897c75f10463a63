/*
 * A settings dialog that loads the session's configuration into its controls, writes some edits
 * straight back to Session.Cfg, and shows a preview of the phone-initial filter. The constructor
 * builds the controls, registers the form in App.TranslateForms and sets its captions. Load fills
 * the controls through SetCfg, then sets SdhInit so that later edits to the phone format or
 * initials rebuild the preview through SetFilterPhoneInitial. Reset refills the controls from a
 * new AppSettings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

using Sunny.UI;
using AngleSharp.Common;

namespace Obsalin
{
    public partial class FrmLeelamAfSetting : UIEditForm
    {
        /// <summary>
        /// Shared session whose Cfg is read on load and written by the change handlers.
        /// </summary>
        private AppSession Session;
        /// <summary>
        /// Stays false while Load fills the controls, so the handlers fired by SetCfg's assignments
        /// skip the preview rebuild until the end of Load.
        /// </summary>
        private bool SdhInit = false;
        private IContainer components = null;
        private UITabControl Tab1;
        private TabPage TabOptions;
        private TabPage TabFilters;
        private UITextBox FilterUrls;
        private UILabel LblFilterUrls;
        private UILabel LblSecond1;
        private UITextBox IntervalListMin;
        private UILabel LblIntervalList;
        private UILabel uiLabel11;
        private UITextBox IntervalListMax;
        private UILabel uiLabel7;
        private UITextBox IntervalNextPageMax;
        private UILabel LblSecond2;
        private UITextBox IntervalNextPageMin;
        private UILabel LblIntervalNextPage;
        private UILabel uiLabel1;
        private UITextBox IntervalDetailMax;
        private UILabel LblSecond3;
        private UITextBox IntervalDetailMin;
        private UILabel LblIntervalDetail;
        private UISymbolButton BtnReset;
        private UITextBox Password;
        private UILabel LblPassword;
        private UITextBox Username;
        private UILabel LblUsername;
        private UILabel LblLogin;
        private UILabel LblInterval;
        private UILabel LblOptions;
        private UICheckBox IsSaveOnlyHasPhone;
        private UILabel FilterPhoneInitialInfo;
        private UITextBox FilterPhoneInitial;
        private UILabel LblPhoneFormat;
        private UILabel LblFilterPhoneInitial;
        private UIComboBox PhoneFormat;

        public FrmLeelamAfSetting(AppSession session)
        {
            InitializeComponent();
			Session = session;
            
            TabOptions.BackColor = BackColor;
            TabFilters.BackColor = BackColor;
            App.TranslateForms.Add(this);
			TranslateForm();
        }
		
		private void PhoneFormat_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Written on every selection change, including the one SetCfg causes by setting
			// SelectedIndex.
			Session.Cfg.PhoneFormat = PhoneFormat.Text;
			if (SdhInit) SetFilterPhoneInitial();
		}

		private void FrmLeelamAfSetting_Load(object sender, EventArgs e)
		{
			SetCfg(Session.Cfg);
			// Set only after SetCfg, so the preview is built once here instead of once per control
			// assignment.
			SdhInit = true;
			
			SetFilterPhoneInitial();
		}
		
		private void BtnReset_Click(object sender, EventArgs e)
		{
			// Only the controls are reset; Session.Cfg changes only through handlers the new
			// values trigger, such as phone format, initials and the checkbox.
			SetCfg(new AppSettings());
		}
		
		
		private void IsSaveOnlyHasPhone_CheckedChanged(object sender, EventArgs e)
		{
			Session.Cfg.IsSaveOnlyHasPhone = IsSaveOnlyHasPhone.Checked;
		}
		
		private void FilterPhoneInitial_TextChanged(object sender, EventArgs e)
		{
			if (SdhInit) SetFilterPhoneInitial();
		}

		
        public void SetCfg(AppSettings cfg)
        {
			Username.Text = cfg.Username;
			// The stored password is kept encrypted and decrypted here with DecryptRSA; a null or
			// empty value shows as an empty box.
			Password.Text = string.IsNullOrEmpty(cfg.Password) ? "" : cfg.Password.DecryptRSA("Obsalin/après-guerre/12345");
			FilterPhoneInitial.Text = cfg.FilterPhoneInitial;
			// FindStringExact gives -1 when no item matches, which leaves nothing selected.
			PhoneFormat.SelectedIndex= PhoneFormat.FindStringExact(cfg.PhoneFormat);
			IsSaveOnlyHasPhone.Checked= cfg.IsSaveOnlyHasPhone;
			IntervalListMin.Text = cfg.IntervalListMin.ToString();
			IntervalListMax.Text = cfg.IntervalListMax.ToString();
			IntervalNextPageMin.Text = cfg.IntervalNextPageMin.ToString();
			IntervalNextPageMax.Text = cfg.IntervalNextPageMax.ToString();
			IntervalDetailMin.Text= cfg.IntervalDetailMin.ToString();
			IntervalDetailMax.Text= cfg.IntervalDetailMax.ToString();
			FilterUrls.Text = cfg.FilterUrls;
			
        }
		
		public void TranslateForm()
		{
            var t = BaseConfig<CT>.Current;
			Text= t.Options;
			TabOptions.Text= t.Options;
			TabFilters.Text = t.Filters;
			
			LblLogin.Text = t.Login;
			LblUsername.Text = t.Username;
			LblPassword.Text = t.Password;
			LblOptions.Text = t.Options;
			IsSaveOnlyHasPhone.Text = t.IsSaveOnlyHasPhone;
			LblInterval.Text = t.Interval;
			LblIntervalList.Text = t.GetList;
			LblIntervalNextPage.Text = t.NextPage;
			LblIntervalDetail.Text = t.GetDetail;
			LblSecond1.Text = t.Seconds;
			LblSecond2.Text = t.Seconds;
			LblSecond3.Text = t.Seconds;
			LblFilterUrls.Text = t.FilterBlockedUrls;
			BtnReset.Text = t.ResetDefault;
			
		}
		
		public void SetFilterPhoneInitial()
		{
			string initial = "";
			try
			{
				// The character is stripped before the text is stored in Session.Cfg.
				FilterPhoneInitial.Text = FilterPhoneInitial.Text.Replace("ⶳ", "");
				Session.Cfg.FilterPhoneInitial = FilterPhoneInitial.Text;
				if (!String.IsNullOrEmpty(PhoneFormat.Text) && !String.IsNullOrEmpty(FilterPhoneInitial.Text))
				{
					// Prefix taken from the part of the phone format between the two markers.
					string between = StringHelper.GetBetween(PhoneFormat.Text, "[拼音×姓氏] ", "[e023]");
					
					if (!String.IsNullOrEmpty(FilterPhoneInitial.Text))
					{
						// Splits on the two-character separator, then appends a quote to each
						// piece; with prefix "P" and text "a',b" the result is "Pa',Pb'".
						String[] initials = FilterPhoneInitial.Text.Split("',");
						var list = new List<string>();
						foreach (var s in initials)
						{
							list.Add(between + s + "'");
						}
						
						initial = String.Join("," , list);
					}
				}

			}
			catch (Exception ex)
			{
				// Errors are only logged, and the preview then falls back to an empty initial
				// part.
				App.Debug(ex.Message, "SetFilterPhoneInitial");
			}
			
			// The translated suffix is always shown, even when no initials were built.
			FilterPhoneInitialInfo.Text = initial + "\uF023\uF02D" + BaseConfig<CT>.Current.PhoneInitial;
		}
		
		protected override void Dispose(bool disposing)
        {
            // Disposes the designer container holding the form's components.
            if (disposing) components?.Dispose();
            base.Dispose(disposing);
        }
    }
}
