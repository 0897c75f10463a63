/*
 * Holds the UI text strings that the settings form shows, one property per label, with English
 * defaults set in the constructor. The form reads them through BaseConfig<CT>.Current, which is
 * one shared instance, so changing a property there affects every later reader. The tests rely on
 * this.
 */
using Sunny.UI;

namespace Obsalin
{
    /// <summary>
    /// The self-referencing type argument lets BaseConfig create and cache a CT through its new()
    /// constraint.
    /// </summary>
    public class CT : BaseConfig<CT>
    {
        public string Options { get; set; }

        public string Filters { get; set; }

        public string Login { get; set; }

        public string Username { get; set; }

        public string Password { get; set; }

        public string IsSaveOnlyHasPhone { get; set; }

        public string Interval { get; set; }

        public string GetList { get; set; }

        public string GetDetail { get; set; }

        public string NextPage { get; set; }

        public string Seconds { get; set; }

        public string FilterBlockedUrls { get; set; }

        public string ResetDefault { get; set; }

        public string PhoneInitial { get; set; }

        /// <summary>
        /// The tests compare the form's labels to these values through Current, not to literals.
        /// </summary>
        public CT()
        {
            Options = "Options";
            Filters = "Filters";
            Login = "Login";
            Username = "Username";
            Password = "Password";
            IsSaveOnlyHasPhone = "Save only leads with a phone";
            Interval = "Interval";
            GetList = "Get list";
            GetDetail = "Get detail";
            NextPage = "Next page";
            Seconds = "seconds";
            FilterBlockedUrls = "Blocked URLs";
            ResetDefault = "Reset to default";
            PhoneInitial = "Phone initials";
        }
    }
}
