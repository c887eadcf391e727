using System;
using System.Windows.Forms;

namespace Lunar_Caledar_hair_clippers
{
    /// <summary>
    /// Takes a person's name and birthday. On OK, user1 holds the name and dat1 the birthday as
    /// day.month.year, the form that but_add_Click writes and Get_Bith reads.
    /// </summary>
    public partial class new_user : Form
    {
        public string user1 = "";
        public string dat1 = "";

        System.Resources.ResourceManager LocRM = new System.Resources.ResourceManager("Lunar_Caledar_hair_clippers.TextFile1", typeof(new_user).Assembly);

        public new_user()
        {
            InitializeComponent();
            this.Text = LocRM.GetString("nuser3");
            label1.Text = LocRM.GetString("mfor5");
            label2.Text = LocRM.GetString("mfor10");
        }

        /// <summary>
        /// Fills the boxes from a row: the name, and the birthday as day, month and year
        /// separated by '.' or '/'.
        /// </summary>
        public void fill_from_row(string name, string date)
        {
            c_name.Text = name;
            string[] ss = date.Split('.', '/');
            c_date.Value = new DateTime(Convert.ToInt32(ss[2]), Convert.ToInt32(ss[1]), Convert.ToInt32(ss[0]));
        }

        private void but_ok_Click(object sender, EventArgs e)
        {
            if (c_name.Text.Length == 0) return;
            user1 = c_name.Text;
            DateTime dt = c_date.Value;
            dat1 = string.Format("{0}.{1}.{2}", dt.Day, dt.Month, dt.Year);
            this.DialogResult = DialogResult.OK;
        }
    }
}
