using DevExpress.LookAndFeel;
using DevExpress.Skins;
using System;
using System.Windows.Forms;

namespace SelteRa
{
    static class Program
    {
        /// <summary>
        /// Registers the teldeNia skin, makes it the active skin and runs the admin window
        /// </summary>
        [STAThread]
        static void Main()
        {
            SkinManager.Default.RegisterAssembly(typeof(DevExpress.UserSkins.teldeNia).Assembly);
            UserLookAndFeel.Default.SetSkinStyle("teldeNia");
            Application.Run(new FormAdmin());
        }
    }
}
