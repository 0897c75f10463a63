/*
 * The host program's part: makes a session, opens the settings dialog and prints what it changed.
 * Its one optional argument is the stored encrypted password (see README).
 */
using System;

namespace Obsalin
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            var session = new AppSession("example", "Example", new AppSettings { Password = args.Length > 0 ? args[0] : "" });
            using (var form = new FrmLeelamAfSetting(session)) form.ShowDialog();
            Console.WriteLine("PhoneFormat: " + session.Cfg.PhoneFormat);
            Console.WriteLine("FilterPhoneInitial: " + session.Cfg.FilterPhoneInitial);
            Console.WriteLine("IsSaveOnlyHasPhone: " + session.Cfg.IsSaveOnlyHasPhone);
        }
    }
}
