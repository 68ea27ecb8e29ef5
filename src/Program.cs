using System;
using System.Windows.Forms;

namespace Mivotro
{
    internal static class Program
    {
        internal static ServerManager_Main main;
        internal static ServerManager_Settings settings;
        internal static ServerManager_SettingsPopout settingspopout;

        /// <summary>
        /// The main window is made first: both other forms read its modernFont as they load.
        /// </summary>
        [STAThread]
        internal static void Main()
        {
            Application.EnableVisualStyles();

            main = new ServerManager_Main();
            settings = new ServerManager_Settings();
            settingspopout = new ServerManager_SettingsPopout();

            Application.Run(main);
        }
    }
}
