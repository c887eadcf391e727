using System.Globalization;
using Microsoft.Win32;

namespace Lunar_Caledar_hair_clippers
{
    /// <summary>
    /// Keeps the chosen language in the current user's registry.
    /// </summary>
    public class Cultur
    {
        public const string RegPath = @"Software\Lunar_Caledar_hair_clippers";

        /// <summary>
        /// Returns the saved language, else the name of the current UI culture.
        /// </summary>
        public string getCult()
        {
            string s = null;
            RegistryKey rk = Registry.CurrentUser.OpenSubKey(RegPath);
            if (rk != null)
            {
                s = (string)rk.GetValue("Culture");
                rk.Close();
            }
            if (string.IsNullOrEmpty(s))
                s = CultureInfo.CurrentUICulture.Name;
            return s;
        }

        public void saveCurrentCult(string cult)
        {
            RegistryKey rk = Registry.CurrentUser.CreateSubKey(RegPath);
            rk.SetValue("Culture", cult);
            rk.Close();
        }
    }
}
