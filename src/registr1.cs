using System;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Lunar_Caledar_hair_clippers
{
    /// <summary>
    /// Takes the registration key and keeps it in the current user's registry. key is 0 only when
    /// the key checks out; it stays nonzero when nothing is kept or the key is wrong.
    /// </summary>
    public partial class registr1 : Form
    {
        public long key = 1;

        // SHA-256 digest of the key that the maker issues; the key itself is not in the program.
        const string KeyDigest = "6EAD525638EBEB8EE6548BA61EC01DF7329EC8993094D9F1CB0F55AEE94BFA9E";

        System.Resources.ResourceManager LocRM = new System.Resources.ResourceManager("Lunar_Caledar_hair_clippers.TextFile1", typeof(registr1).Assembly);

        public registr1()
        {
            InitializeComponent();
            this.Text = LocRM.GetString("mreg1");
        }

        static long CheckKey(string k)
        {
            if (string.IsNullOrEmpty(k))
                return 1;
            using (SHA256 sha = SHA256.Create())
            {
                string d = BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(k.Trim()))).Replace("-", "");
                return d == KeyDigest ? 0 : 1;
            }
        }

        /// <summary>
        /// Reads the kept key and checks it.
        /// </summary>
        public void GetKey()
        {
            RegistryKey rk = Registry.CurrentUser.OpenSubKey(Cultur.RegPath);
            if (rk == null)
                return;
            key = CheckKey((string)rk.GetValue("Key"));
            rk.Close();
        }

        private void but_ok_Click(object sender, EventArgs e)
        {
            RegistryKey rk = Registry.CurrentUser.CreateSubKey(Cultur.RegPath);
            rk.SetValue("Key", c_key.Text);
            rk.Close();
            key = CheckKey(c_key.Text);
            this.DialogResult = DialogResult.OK;
        }
    }
}
