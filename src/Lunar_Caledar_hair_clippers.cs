/*
 * Rates each calendar day for the people in a list by combining three inputs into one integer
 * score: the day's lunar day (taken from HijriCalendar and optionally shifted), its weekday and
 * the weekday of a selected birthday. The score is shown as a cell colour in a month grid and as
 * localized text. Picking a date in monthCalendar1 sets curr_day, and clicking a person in
 * dataGridView1 sets bi_day; Get_day_day_arr then builds one day_day per day of that month through
 * GetDayStru, and View_Month draws them. The people list is loaded from a .cfg file in the user's
 * application data folder at start-up and written back on close and after each menu edit. Culture
 * and a registration key are read in the constructor before anything is shown, and changing
 * language saves the new culture and restarts the application.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;
using System.Globalization;
using System.Threading;
using System.Resources;
using System.Diagnostics;

namespace Lunar_Caledar_hair_clippers
{
    public partial class Lunar_Caledar_hair_clippers : Form
    {
        /// <summary>
        /// Row and column of the last hit in dataGridView1, set by its MouseDown handler even when
        /// the hit misses a cell (then negative); the delete and modify menu items act on
        /// Selected_Row.
        /// </summary>
        int Selected_Row = 0;
        int Selected_Col = 0;

        /// <summary>
        /// bi_day is the birthday whose weekday GetDayStru compares against and keeps this default
        /// until Get_Bith parses a row; curr_day is the date whose month is built and drawn.
        /// </summary>
        DateTime bi_day = new DateTime(1980, 1, 1);
        DateTime curr_day = new DateTime(1980, 1, 1);

        /// <summary>
        /// Weekday score indexed by Get_num_Day_Week: Monday (1) through Saturday (6) add 1, Sunday
        /// (7) subtracts 1; index 0 is never produced by that method.
        /// </summary>
        int[] wee_rang = new int[8] { 0, 1, 1, 1, 1, 1, 1, -1 };
        /// <summary>
        /// Lunar-day score indexed by the HijriCalendar day of month (1 to 30, index 0 unused); the
        /// -3 entries sit at 9, 15, 23 and 29, the same days GetDayStru flags as satan. Example:
        /// lunar day 5 scores +1, lunar day 6 scores -1.
        /// </summary>
        int[] dda_rang = new int[31] { 0, -1, -1, -1, -1, 1, -1, -1, 1, -3, -1, 1, -1, 1, 1, -3, -1, -1, -1, 1, -1, 1, 1, -3, -1, -1, 1, 1, 1, -3, -1 };
        /// <summary>
        /// Filled by init_texts: dda_str[1..31] holds one text per lunar day, with 29, 30 and 10
        /// also reused for the flagged, opposing-weekday and fallback cases; wwe_str[1..7] holds
        /// one text per weekday. Index 0 of each stays null.
        /// </summary>
        string[] dda_str = new string[32];
        string[] wwe_str = new string[8];

        int[] satan_days = new int[4] { 9, 15, 23, 29 };
        /// <summary>
        /// Indexed by the birthday's weekday number, gives the weekday that opposes it: Monday (1)
        /// opposes Sunday (7), Tuesday (2) opposes Friday (5), Saturday (6) opposes Sunday (7),
        /// Sunday (7) opposes Monday (1).
        /// </summary>
        int[] antogonisti = new int[8] { 0, 7, 5, 4, 3, 2, 7, 1 };

        /// <summary>
        /// For each birthday weekday, from poned for 1 to vosk for 7, these are the weekdays that
        /// earn one bonus point in get_plus_koeff; for example, a Friday birthday (piat) favours
        /// Monday, Thursday and Saturday.
        /// </summary>
        int[] poned = new int[4] { 1, 4, 5, 6 };
        int[] vtorn = new int[3] { 2, 4, 6 };
        int[] sred = new int[2] { 3, 5 };
        int[] chet = new int[4] { 1, 2, 4, 5 };
        int[] piat = new int[3] { 1, 4, 6 };
        int[] subb = new int[2] { 5, 6 };
        int[] vosk = new int[2] { 2, 4 };

        /// <summary>
        /// Year, month and day chosen in the c_year, c_month and c_day combo boxes, also
        /// overwritten by Get_Bith; but_add builds its date from them.
        /// </summary>
        int cur_m = 1, cur_y = 1980, cur_d = 1;

        /// <summary>
        /// HijriCalendar turns a Gregorian DateTime into a lunar day of month from 1 to 30, which
        /// GetDayStru uses as the index into dda_rang and dda_str.
        /// </summary>
        System.Globalization.Calendar myCal = new System.Globalization.HijriCalendar();

        int moon_day;
        /// <summary>
        /// One day_day per day of curr_day's month, added in date order by Get_day_day_arr, so
        /// entry i belongs to day i + 1.
        /// </summary>
        ArrayList month_days = new ArrayList();

        string[] month_names;
        /// <summary>
        /// Strings are looked up under this base name in the form's assembly; each GetString uses
        /// the thread's CurrentUICulture, which the constructor sets before init_texts runs.
        /// </summary>
        System.Resources.ResourceManager LocRM = new System.Resources.ResourceManager("Lunar_Caledar_hair_clippers.TextFile1", typeof(Lunar_Caledar_hair_clippers).Assembly);

        /// <summary>
        /// Turns a Gregorian day, month and year into a day count by treating the year as starting
        /// in March: January and February count as months 10 and 11 of the previous year, March as
        /// 0. Trace for 1 January 2000: gg = 1999, mm = 10, j = 2451192, k = 306, i = 13, j1 =
        /// 2451558, and because that exceeds 2299160 the century term is subtracted, giving
        /// 2451545.
        /// </summary>
        int JulianDate(int d, int m, int y)
        {
            int mm, gg, j1;

            gg = y - (12 - m) / 10;
            mm = m + 9;
            if (mm >= 12) mm = mm - 12;

            int j = (int)(365.25 * (gg + 4712));
            int k = (int)(30.6001 * mm + 0.5);
            int i = (int)(((gg / 100) + 49) * 0.75) - 38;
            j1 = j + k + d + 59;
            // Counts at or below 2299160 are returned without the century correction i.
            if (j1 > 2299160)
                j1 = j1 - i;
            return j1;
        }
        /// <summary>
        /// Places the day count in a repeating 29.53059-day cycle. ip is the fractional part of (jd
        /// + 4.867) / 29.53059 and is shifted by half a cycle, so ip below 0.5 yields 14.77 to
        /// 29.53 and ip from 0.5 yields 0 to 14.77. Adding 1 gives results from 1 up to just under
        /// 30.54; for example, ip 0.25 gives 7.38 + 14.77 + 1 = 23.15.
        /// </summary>
        double MoonAge(int d, int m, int y)
        {
            int jd = JulianDate(d, m, y);
            float ip = (float)((jd + 4.867) / 29.53059);
            ip = ip - (float)System.Math.Floor(ip);
            float age = 0f; // Phase of the moon converted to days
            if (ip < 0.5)
                age = (float)((ip * 29.53059) + 14.765295f);
            else
                age = (float)((ip * 29.53059) - 14.765295f);

            age = age + 1;
            return age;
        }
        /// <summary>
        /// Copies localized strings into captions, grid headers, context-menu items and the dda_str
        /// and wwe_str tables. It must run after InitializeComponent, because it writes to controls
        /// and to Columns and Items by index. It must also run before any day is rated, since
        /// GetDayString reads the tables. The combo boxes receive the same strings as their labels
        /// as their initial text.
        /// </summary>
        void init_texts()
        {
            this.Text = LocRM.GetString("mfor0");
            groupBox1.Text = LocRM.GetString("mfor9");

            label7.Text = LocRM.GetString("mfor1");
            label5.Text = LocRM.GetString("mfor2");
            label6.Text = LocRM.GetString("mfor3");

            c_year.Text = LocRM.GetString("mfor1");
            c_month.Text = LocRM.GetString("mfor2");
            c_day.Text = LocRM.GetString("mfor3");
            c_week_day.Text = LocRM.GetString("mfor4");
            label4.Text = LocRM.GetString("mfor5");
            but_add.Text = LocRM.GetString("mfor6");

            dataGridView1.Columns[0].HeaderText = LocRM.GetString("mfor5");
            dataGridView1.Columns[1].HeaderText = LocRM.GetString("mfor10");
            but_regi.Text = LocRM.GetString("mreg1");
            label8.Text = LocRM.GetString("mfor7");
            label1.Text = LocRM.GetString("mfor8");

            dda_str[1] = LocRM.GetString("dda_str_1");
            dda_str[2] = LocRM.GetString("dda_str_2");
            dda_str[3] = LocRM.GetString("dda_str_3");
            dda_str[4] = LocRM.GetString("dda_str_4");
            dda_str[5] = LocRM.GetString("dda_str_5");
            dda_str[6] = LocRM.GetString("dda_str_6");
            dda_str[7] = LocRM.GetString("dda_str_7");
            dda_str[8] = LocRM.GetString("dda_str_8");
            dda_str[9] = LocRM.GetString("dda_str_9");
            dda_str[10] = LocRM.GetString("dda_str_10");
            dda_str[11] = LocRM.GetString("dda_str_11");
            dda_str[12] = LocRM.GetString("dda_str_12");
            dda_str[13] = LocRM.GetString("dda_str_13");
            dda_str[14] = LocRM.GetString("dda_str_14");
            dda_str[15] = LocRM.GetString("dda_str_15");
            dda_str[16] = LocRM.GetString("dda_str_16");
            dda_str[17] = LocRM.GetString("dda_str_17");
            dda_str[18] = LocRM.GetString("dda_str_18");
            dda_str[19] = LocRM.GetString("dda_str_19");
            dda_str[20] = LocRM.GetString("dda_str_20");
            dda_str[21] = LocRM.GetString("dda_str_21");
            dda_str[22] = LocRM.GetString("dda_str_22");
            dda_str[23] = LocRM.GetString("dda_str_23");
            dda_str[24] = LocRM.GetString("dda_str_24");
            dda_str[25] = LocRM.GetString("dda_str_25");
            dda_str[26] = LocRM.GetString("dda_str_26");
            dda_str[27] = LocRM.GetString("dda_str_27");
            dda_str[28] = LocRM.GetString("dda_str_28");
            dda_str[29] = LocRM.GetString("dda_str_29");
            dda_str[30] = LocRM.GetString("dda_str_30");
            dda_str[31] = LocRM.GetString("dda_str_31");

            wwe_str[1] = LocRM.GetString("wwe_str_1");
            wwe_str[2] = LocRM.GetString("wwe_str_2");
            wwe_str[3] = LocRM.GetString("wwe_str_3");
            wwe_str[4] = LocRM.GetString("wwe_str_4");
            wwe_str[5] = LocRM.GetString("wwe_str_5");
            wwe_str[6] = LocRM.GetString("wwe_str_6");
            wwe_str[7] = LocRM.GetString("wwe_str_7");

            // Column 0 of the month grid is Monday, matching View_Month, which places a day at its
            // weekday number minus 1.
            dataGridView2.Columns[0].HeaderText = LocRM.GetString("week_1");
            dataGridView2.Columns[1].HeaderText = LocRM.GetString("week_2");
            dataGridView2.Columns[2].HeaderText = LocRM.GetString("week_3");
            dataGridView2.Columns[3].HeaderText = LocRM.GetString("week_4");
            dataGridView2.Columns[4].HeaderText = LocRM.GetString("week_5");
            dataGridView2.Columns[5].HeaderText = LocRM.GetString("week_6");
            dataGridView2.Columns[6].HeaderText = LocRM.GetString("week_7");
            contextMenuStrip1.Items[0].Text = LocRM.GetString("nuser2");
            contextMenuStrip1.Items[1].Text = LocRM.GetString("nuser4");
            contextMenuStrip1.Items[2].Text = LocRM.GetString("nuser3");
        }
        /// <summary>
        /// Writes a day text into richTextBox1 from lunar day ld, weekday we and birthday weekday
        /// bwe. Lunar days 9, 15, 23 and 29 show only dda_str[29]. Any other day shows its lunar
        /// text and weekday text, plus a fixed sentence when we is the weekday that antogonisti
        /// pairs with bwe; a bwe of 0 skips that check.
        /// </summary>
        private void GetText(int ld, int we, int bwe)
        {
            switch (ld)
            {
                case 9: case 15: case 23: case 29:
                    richTextBox1.Text = dda_str[29];
                    break;
                default:
                    string antogon = "";
                    if (bwe != 0 && we == antogonisti[bwe])
                        antogon = "Этот день - антогонист вашему дню рождения";
                    richTextBox1.Text = dda_str[ld] + "\n" + wwe_str[we] + "\n" + antogon;
                    break;
            }
        }

        /// <summary>
        /// Rates one date against a birthday as koef = lunar-day score + birthday bonus + weekday
        /// score, then picks a text and a colour. Example: lunar day 1 on a Monday with a Monday
        /// birthday gives -1 + 1 + 1 = 1, which is green by score, but the last rule turns it
        /// yellow because the lunar score is negative. Any exception is shown in a message box, and
        /// the partly filled day_day is still returned.
        /// </summary>
        private day_day GetDayStru(DateTime dat, DateTime bi)
        {
            day_day dd = new day_day();
            try
            {
                dd.db = Get_num_Day_Week(bi);
                dd.dw = Get_num_Day_Week(dat);
                dd.dmon = dat.Day;
                dd.dm = myCal.GetDayOfMonth(dat);
                // With a nonzero reg_key the lunar day moves by 4: days 1 to 19 become 5 to 23 and
                // days 20 to 30 become 16 to 26, so the index into dda_rang and dda_str stays in
                // range.
                if (reg_key != 0)
                {
                    if (dd.dm < 20)
                        dd.dm = dd.dm + 4;
                    else
                        dd.dm = dd.dm - 4;
                }
                dd.k_luna = dda_rang[dd.dm];
                dd.k_week = wee_rang[dd.dw];
                dd.satan = false;
                // These are exactly the lunar days whose dda_rang entry is -3.
                if (dd.dm == 9 || dd.dm == 15 || dd.dm == 23 || dd.dm == 29)
                {
                    dd.satan = true;
                }
                // db always lies from 1 to 7, so the lookup never uses antogonisti[0]; antog is
                // set when the date's weekday is the one paired with the birthday weekday.
                if (dd.dw == antogonisti[dd.db])
                    dd.antog = true;
                else
                    dd.antog = false;

                dd.k_plus = get_plus_koeff(dd.db, dd.dw);
                dd.koef = dd.k_luna + dd.k_plus + dd.k_week;

                // GetDayString reads satan, antog, k_week, k_luna, dm and dw, so all of them must
                // be set before this call.
                dd.str = GetDayString(dd);

                // Colour bands by score: below 0 is red, 0 is yellow, 1 or 2 is green, and above 2
                // is ARGB(255, 0, 255, 0). These branches cover every integer value.
                if (dd.koef == -1)
                    dd.col = System.Drawing.Color.Red;
                if (dd.koef == -2)
                    dd.col = System.Drawing.Color.Red;
                if (dd.koef < -2)
                    dd.col = System.Drawing.Color.Red;
                if (dd.koef == 0)
                    dd.col = System.Drawing.Color.Yellow;
                if (dd.koef == 1 || dd.koef == 2)
                    dd.col = System.Drawing.Color.Green;
                if (dd.koef > 2)
                    dd.col = System.Drawing.Color.FromArgb(255, 0, 255, 0);

                // A positive total on a day with a negative lunar score is downgraded to yellow,
                // overriding the band above, so this assignment must stay last.
                if (dd.koef > 0 && dd.k_luna < 0)
                    dd.col = Color.Yellow;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());

            }
            return dd;
        }
        /// <summary>
        /// Chooses the day text by priority. A flagged lunar day returns dda_str[29] and an
        /// opposing weekday returns dda_str[30]. A weekday score below 1 (Sunday) returns
        /// wwe_str[7]. A lunar score below 1 returns the lunar text, or dda_str[10] when that text
        /// is shorter than two characters. When both scores are positive, it returns the weekday
        /// text followed by the lunar text.
        /// </summary>
        private string GetDayString(day_day dd)
        {
            if (dd.satan)
            {
                return dda_str[29];
            }
            if (dd.antog) return dda_str[30];

            if (dd.k_week < 1)
            {
                return wwe_str[7];
            }
            if (dd.k_luna < 1)
            {
                if (dda_str[dd.dm].Length < 2)
                    return dda_str[10];
                else
                    return dda_str[dd.dm];
            }
            if (dd.k_luna > 0 && dd.k_week > 0)
            {
                return wwe_str[dd.dw] + '\n' + dda_str[dd.dm];
            }
            if (dda_str[dd.dm].Length > 0)
                return dda_str[dd.dm];
            else
                return wwe_str[dd.dw];
        }
        /// <summary>
        /// Maps DayOfWeek to 1 for Monday through 7 for Sunday, the numbering used by wee_rang,
        /// antogonisti, get_plus_koeff and the month grid columns (number minus 1); every DayOfWeek
        /// value is matched.
        /// </summary>
        private int Get_num_Day_Week(DateTime dt)
        {
            if (dt.DayOfWeek == System.DayOfWeek.Monday)
                return 1;
            if (dt.DayOfWeek == System.DayOfWeek.Tuesday)
                return 2;
            if (dt.DayOfWeek == System.DayOfWeek.Wednesday)
                return 3;
            if (dt.DayOfWeek == System.DayOfWeek.Thursday)
                return 4;
            if (dt.DayOfWeek == System.DayOfWeek.Friday)
                return 5;
            if (dt.DayOfWeek == System.DayOfWeek.Saturday)
                return 6;
            if (dt.DayOfWeek == System.DayOfWeek.Sunday)
                return 7;
            return 0;
        }
        /// <summary>
        /// Returns 1 when the date's weekday dw appears in the list for birthday weekday db,
        /// otherwise 0. Example: db = 3 (Wednesday) uses sred {3, 5}, so Friday (5) earns the point
        /// and Monday (1) does not.
        /// </summary>
        private int get_plus_koeff(int db, int dw)
        {
            if (db == 1)
            {
                for (int i = 0; i < poned.Length; i++)
                    if (poned[i] == dw)
                        return 1;
            }
            if (db == 2)
            {
                for (int i = 0; i < vtorn.Length; i++)
                    if (vtorn[i] == dw)
                        return 1;
            }
            if (db == 3)
            {
                for (int i = 0; i < sred.Length; i++)
                    if (sred[i] == dw)
                        return 1;
            }
            if (db == 4)
            {
                for (int i = 0; i < chet.Length; i++)
                    if (chet[i] == dw)
                        return 1;
            }
            if (db == 5)
            {
                for (int i = 0; i < piat.Length; i++)
                    if (piat[i] == dw)
                        return 1;
            }
            if (db == 6)
            {
                for (int i = 0; i < subb.Length; i++)
                    if (subb[i] == dw)
                        return 1;
            }
            if (db == 7)
            {
                for (int i = 0; i < vosk.Length; i++)
                    if (vosk[i] == dw)
                        return 1;
            }
            return 0;
        }
        /// <summary>
        /// Fills the month grid from month_days. This requires that month_days was built by
        /// Get_day_day_arr for the same month, because entry i is read as day i + 1. Nothing is
        /// drawn while month_days is empty.
        /// </summary>
        private void View_Month(DateTime dt)
        {
            if (month_days.Count == 0) return;

            int dy = DateTime.DaysInMonth(dt.Year, dt.Month);
            DateTime fd = new DateTime(dt.Year, dt.Month, 1);
            // wd is the number of empty cells before day 1 in the first row, 0 when the month
            // starts on a Monday and 6 when it starts on a Sunday.
            int wd = Get_num_Day_Week(fd) - 1;
            // Allocates rows for the weeks plus one spare row and one legend row. The last day
            // lands in row (dy - 1 + wd) / 7, never beyond r - 2, so legend row r - 1 never
            // overlaps a day. Example: a 31-day month starting on Sunday has r = 37 / 7 + 2 = 7,
            // with its last day in row 5.
            int r = (dy + wd) / 7 + 2;
            dataGridView2.Rows.Clear();
            dataGridView2.Rows.Add(r);
            for (int i = 0; i < dy; i++)
            {
                int ws = Get_num_Day_Week(fd);
                // Day i goes to row (i + wd) / 7 and to the column of its own weekday, ws - 1.
                int c = (i + wd) / 7;
                int wd1 = ws - 1;
                day_day dd = (day_day)month_days[i];
                dataGridView2.Rows[c].Cells[wd1].Style.BackColor = dd.col;
                // Cell text is the Gregorian day followed by the lunar day in parentheses, such as
                // 14(3); dataGridView2_SelectionChanged parses this exact form back, so both must
                // change together.
                string s = string.Format("{0}({1})", (i + 1), dd.dm);
                dataGridView2.Rows[c].Cells[wd1].Value = s;
                fd = fd.AddDays(1);
            }
            // The last row becomes a colour key using the same colours GetDayStru assigns.
            int n = dataGridView2.RowCount - 1;
            dataGridView2.Rows[n].Cells[0].Value = LocRM.GetString("scale_0");
            dataGridView2.Rows[n].Cells[1].Style.BackColor = Color.Red;
            dataGridView2.Rows[n].Cells[1].Value = LocRM.GetString("scale_1");
            dataGridView2.Rows[n].Cells[2].Style.BackColor = Color.Yellow;
            dataGridView2.Rows[n].Cells[2].Value = LocRM.GetString("scale_2");
            dataGridView2.Rows[n].Cells[3].Style.BackColor = Color.Green;
            dataGridView2.Rows[n].Cells[3].Value = LocRM.GetString("scale_3");
            dataGridView2.Rows[n].Cells[4].Style.BackColor = Color.FromArgb(255, 0, 255, 0);
            dataGridView2.Rows[n].Cells[4].Value = LocRM.GetString("scale_4");

        }
     
        /// <summary>
        /// Overwrites the .cfg file in Application.UserAppDataPath, named after the executable
        /// without its extension, with two lines per grid row, name= then birthday=; sett_load
        /// relies on this pairing. An exception, such as one from a cell without a value, is shown
        /// in a message box and the remaining rows are not written.
        /// </summary>
        void sett_save()
        {
            try
            {
                String s1 = string.Format("{0}\\{1}.cfg", Application.UserAppDataPath, Path.GetFileNameWithoutExtension(Application.ExecutablePath));
                StreamWriter srw = new StreamWriter(s1, false);
                for (int x = 0; x < dataGridView1.Rows.Count; x++)
                {
                    string n1 = dataGridView1.Rows[x].Cells["user_name"].Value.ToString();
                    string b1 = dataGridView1.Rows[x].Cells["birthday"].Value.ToString();
                    string s = "name=" + n1;
                    srw.WriteLine(s);
                    s = "birthday=" + b1;
                    srw.WriteLine(s);
                }
                srw.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());

            }
        }

        /// <summary>
        /// Reads the same file line by line and uses a line only if it splits on '=' into exactly
        /// two parts, so a value containing '=' is skipped. A name line is remembered, and each
        /// birthday line adds a row with the last remembered name: name=Test followed by
        /// birthday=5.3.1990 adds the row (Test, 5.3.1990). A missing file leaves the grid empty.
        /// </summary>
        void sett_load()
        {
            try
            {
                String s1 = string.Format("{0}\\{1}.cfg", Application.UserAppDataPath, Path.GetFileNameWithoutExtension(Application.ExecutablePath));
                if (!File.Exists(s1))
                    return;
                string n1="";
                string b1 = "";
                
                StreamReader str1 = new StreamReader(s1);
                string line = "";
                while (str1.Peek() >= 0)
                {
                    line = str1.ReadLine();
                    string[] sp = line.Split('=');
                    if(sp.Length == 2)
                    {
                        if (sp[0] == "name") n1 = sp[1];
                        if (sp[0] == "birthday")
                        {
                            b1 = sp[1];
                            // sp is reused as the two-cell value array passed to Rows.Add.
                            sp[0] = n1;
                            sp[1] = b1;
                dataGridView1.Rows.Add(sp);

                        }
                    }
                }
                str1.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());

            }
        }
       
        /// <summary>
        /// The culture from Cultur is applied to the thread before InitializeComponent so that
        /// ApplyResources and LocRM use the chosen language, and init_texts then overwrites the
        /// captions. Until a date is picked or a row clicked, month_days is empty and the month
        /// grid stays blank.
        /// </summary>
        public Lunar_Caledar_hair_clippers()
        {

            Cultur cult = new Cultur();
            s_cul = cult.getCult();
            CultureInfo culture = new CultureInfo(s_cul);
            // CurrentCulture receives a specific culture, which sets formats and the MonthNames
            // used for c_month; CurrentUICulture receives the culture as given and drives resource
            // lookup.
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture(s_cul);
            System.Threading.Thread.CurrentThread.CurrentUICulture = culture;
           
            LocRM.GetResourceSet(culture, false, true);
            InitializeComponent();
            init_texts();
            registr1 reg = new registr1();
            reg.GetKey();
            reg_key = reg.key;
            // A key of 0 hides the registration button; a nonzero key also shifts lunar days in
            // GetDayStru.
            if (reg_key == 0)
                but_regi.Visible = false;
            init_date_lists();
            sett_load();
            // curr_day starts from the calendar's selection, while bi_day keeps its default until
            // a row is clicked.
            curr_day = monthCalendar1.SelectionRange.Start;
        }
        /// <summary>
        /// Years run from the current year down to 1901. MonthNames has 13 entries, the last empty
        /// for twelve-month calendars, which is why c_month_SelectedValueChanged clamps month 13 to
        /// 12. Days start as 1 to 31 and are trimmed by the year and month handlers.
        /// </summary>
        void init_date_lists()
        {
            DateTime dt = DateTime.Now;
            int y = dt.Year;
            for (int i = y; i > 1900; i--)
                c_year.Items.Add(i.ToString());
            month_names = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.MonthNames;
            c_month.Items.AddRange(month_names);
            for (int i = 1; i <= 31; i++)
                c_day.Items.Add(i.ToString());
        }

        /// <summary>
        /// Rates the picked date against bi_day for the text, then rebuilds and redraws the whole
        /// month; curr_day must be set before Get_day_day_arr, which builds the month of curr_day.
        /// </summary>
        private void monthCalendar1_DateChanged(object sender, DateRangeEventArgs e)
        {
            DateTime cr = monthCalendar1.SelectionRange.Start;
            day_day dd = GetDayStru(cr, bi_day);
            curr_day = cr;
            richTextBox1.Text = dd.str;

            moon_day = myCal.GetDayOfMonth(cr);
            Get_day_day_arr();
            View_Month(curr_day);
        }

        
        /// <summary>
        /// Saving on close also keeps rows added with but_add, which does not save by itself.
        /// </summary>
        private void Lunar_Caledar_hair_clippers_FormClosing(object sender, FormClosingEventArgs e)
        {
            sett_save();
        }

        /// <summary>
        /// Ignores an empty name. The birthday is written as day.month.year without zero padding,
        /// so 5 March 1990 gives 5.3.1990, the form Get_Bith and tool_Modify split on '.'.
        /// </summary>
        private void but_add_Click(object sender, EventArgs e)
        {
            if (c_name.Text.Length == 0) return;
            string s1, s2;
            s1 = c_name.Text;
            DateTime dt1 = new DateTime(cur_y, cur_m, cur_d);
            s2 = string.Format("{0}.{1}.{2}", dt1.Day, dt1.Month, dt1.Year);
            dataGridView1.Rows.Add(s1, s2);
        }

        /// <summary>
        /// Clicks on headers or empty space give a negative index and stop here. A valid click
        /// makes that row's birthday current (Get_Bith also fills the combo boxes), rates the
        /// calendar's date against it and redraws the month. A right click then opens the context
        /// menu at the pointer, and any other button clears the day text just written.
        /// </summary>
        private void dataGridView1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            DataGridView.HitTestInfo hit;
            hit = dataGridView1.HitTest(e.X, e.Y);
            Selected_Row = hit.RowIndex;
            Selected_Col = hit.ColumnIndex;
            if (Selected_Row < 0 || Selected_Col < 0) return;
            dataGridView1.Rows[Selected_Row].Selected = true;
            DateTime bir = Get_Bith(Selected_Row);
            curr_day = monthCalendar1.SelectionRange.Start;
            day_day dd = GetDayStru(curr_day, bir);
            richTextBox1.Text = dd.str;
            Get_day_day_arr();
            View_Month(curr_day);

            if (e.Button == System.Windows.Forms.MouseButtons.Right)
                contextMenuStrip1.Show(this.dataGridView1, new System.Drawing.Point(e.X, e.Y));
            else
                richTextBox1.Text = "";
        }
        /// <summary>
        /// Parses row n's birthday as day, month and year, splitting on '/' if present and
        /// otherwise on '.'. It stores the result in cur_d, cur_m, cur_y, bi_day and the combo
        /// texts, so 5.3.1990 sets cur_d 5, cur_m 3 and cur_y 1990. With no rows it returns
        /// DateTime.Now and changes nothing.
        /// </summary>
        private DateTime Get_Bith( int n)
        {
            if (dataGridView1.RowCount < 1)
                return DateTime.Now;
            string s_bith = (string)dataGridView1.Rows[n].Cells[1].Value;
            char rs = '.';
            if (s_bith.Contains('/'))
                rs = '/';
            string[] ss = s_bith.Split(rs);
            cur_y = Convert.ToInt32(ss[2]);
            cur_d = Convert.ToInt32(ss[0]);
            cur_m = Convert.ToInt32(ss[1]);
            bi_day = new DateTime(cur_y, cur_m, cur_d);
            c_year.Text = cur_y.ToString();
            c_month.Text = cur_m.ToString();
            c_day.Text = cur_d.ToString();
            return bi_day;
        }

        /// <summary>
        /// Selected_Row can be negative after a missed click, hence the check; after removal the
        /// index falls back to 0 and the list is saved at once.
        /// </summary>
        private void tool_delete_Click(object sender, EventArgs e)
        {
            if (Selected_Row >= 0)
            {
                dataGridView1.Rows.RemoveAt(Selected_Row);
                Selected_Row = 0;
                sett_save();
            }
        }

        /// <summary>
        /// Adds the name and date string returned by the new_user dialog only on OK and then saves;
        /// the dialog is disposed either way.
        /// </summary>
        private void newToolStripMenuItem_Click(object sender, EventArgs e)
        {
            new_user nu = new new_user();

            if (nu.ShowDialog() == DialogResult.OK)
            {
                string s1, s2;
                s1 = nu.user1;
                s2 = nu.dat1;
                dataGridView1.Rows.Add(s1, s2);
                sett_save();
            }
            nu.Dispose();
        }

        /// <summary>
        /// Keeps cur_d inside the month for the new year, so day 29 of February becomes 28 for
        /// 2023, and rebuilds the day list to that month's length.
        /// </summary>
        private void c_year_SelectedValueChanged(object sender, EventArgs e)
        {
            string ss = (string)c_year.SelectedItem;
            cur_y = Convert.ToInt32(ss);
            //This line will get the Max days in a month
            int days = DateTime.DaysInMonth(cur_y, cur_m);
            if (cur_d > days)
                cur_d = days;
            c_day.Items.Clear();
            for (int j = 1; j <= days; j++)
                c_day.Items.Add(j.ToString());
        }
        /// <summary>
        /// SelectedIndex is 0 for January, so choosing the 13th, empty month name gives 13, which
        /// is clamped to 12; the month length then trims cur_d and the day list as the year handler
        /// does.
        /// </summary>
        private void c_month_SelectedValueChanged(object sender, EventArgs e)
        {
            cur_m = c_month.SelectedIndex + 1;
            if (cur_m > 12)
                cur_m = 12;
            int days = DateTime.DaysInMonth(cur_y, cur_m);
            if (cur_d > days)
                cur_d = days;
            c_day.Items.Clear();
            for (int j = 1; j <= days; j++)
                c_day.Items.Add(j.ToString());

        }

        private void c_day_SelectedValueChanged(object sender, EventArgs e)
        {
            string ss = (string)c_day.SelectedItem;
            cur_d =  Convert.ToInt32(ss);
            DateTime dd2 = new DateTime(cur_y, cur_m, cur_d);
            // DayOfWeek.ToString gives the enum member name, so this label is not localized.
            c_week_day.Text = dd2.DayOfWeek.ToString();
        }

        /// <summary>
        /// Checks that the selected row's birthday splits into three parts before opening the
        /// dialog. The dialog is filled from the row, and on OK its name and date replace the row's
        /// cells; the list is saved whether or not OK was pressed.
        /// </summary>
        private void tool_Modify_Click(object sender, EventArgs e)
        {
            int day = 0, month = 0;
            string s_name = (string)dataGridView1.Rows[Selected_Row].Cells[0].Value;
            string s_bith = (string)dataGridView1.Rows[Selected_Row].Cells[1].Value;
            char rs = '.';
            if (s_bith.Contains('/'))
                rs = '/';
            string[] ss = s_bith.Split(rs);
            if (ss.Length != 3) return;
            int y = Convert.ToInt32(ss[2]);
            day = Convert.ToInt32(ss[0]);
            month = Convert.ToInt32(ss[1]);
            DateTime d2 = new DateTime(y, month, day);
            new_user nu = new new_user();
            nu.fill_from_row(s_name, s_bith);
            if (nu.ShowDialog() == DialogResult.OK)
            {
                dataGridView1.Rows[Selected_Row].Cells[0].Value = nu.user1;
                dataGridView1.Rows[Selected_Row].Cells[1].Value = nu.dat1;
                
            }
            nu.Dispose();
            
            sett_save();
        }

        /// <summary>
        /// Redraws from the existing month_days without rebuilding it.
        /// </summary>
        private void tool_show_month_Click(object sender, EventArgs e)
        {
            View_Month(curr_day);
        }

        /// <summary>
        /// Rebuilds month_days from the first to the last day of curr_day's month, rating each day
        /// against bi_day; View_Month depends on this date order. An exception is shown in a
        /// message box and leaves the list filled as far as it got.
        /// </summary>
        void Get_day_day_arr()
        {
            month_days.Clear();
            DateTime dt_start = new DateTime(curr_day.Year, curr_day.Month, 1);
            try
            {
                while (dt_start.Month == curr_day.Month)
                {
                    day_day dd = GetDayStru(dt_start, bi_day);
                    month_days.Add(dd);
                    dt_start = dt_start.AddDays(1);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());

            }
        }

        /// <summary>
        /// Finds the text for the clicked month cell by parsing 14(3) into Gregorian day 14 and
        /// lunar day 3 and matching both against month_days. Cells that are empty or that do not
        /// split into exactly two parts on '(' are ignored.
        /// </summary>
        private void dataGridView2_SelectionChanged(object sender, EventArgs e)
        {
            if (dataGridView2.SelectedCells.Count == 0) return;

            object o = dataGridView2.SelectedCells[0].Value;
            if (o == null) return;
            if ((string)o == "") return;
            string s = (string)o;
            string[] sp = s.Split('(');
            if (sp.Length != 2) return;
            string s2 = sp[1].Replace(')', ' ').Trim();
            int dm = Convert.ToInt32(s2);
            int mon = Convert.ToInt32( sp[0]);
            for (int i = 0; i < month_days.Count; i++)
            {
                day_day dd = (day_day)month_days[i];
                if (dd.dm == dm && dd.dmon == mon)
                {
                    richTextBox1.Text = dd.str;
                    return;
                }
            }
        }
        /// <summary>
        /// Key from registr1: 0 hides the registration button, and any other value shifts lunar
        /// days by 4 in GetDayStru.
        /// </summary>
        long reg_key = 0;
        /// <summary>
        /// When the registration dialog returns OK with key 0, the button is hidden and the
        /// application restarts so that the constructor reads the key again.
        /// </summary>
        private void but_regi_Click(object sender, EventArgs e)
        {
            registr1 reg = new registr1();
            if(reg.ShowDialog() == DialogResult.OK)
            {
                reg_key = reg.key;
                if(reg_key == 0)
                {
                    but_regi.Visible=false;
                    Application.Restart();
                }
            }
            reg.Dispose();
        }
        /// <summary>
        /// Stores the culture code through Cultur and restarts, because the culture is applied only
        /// in the constructor before InitializeComponent.
        /// </summary>
        private void Change_Language(string la)
        {
            Cultur cult = new Cultur();
            cult.saveCurrentCult(la);
            Application.Restart();
        }
        /// <summary>
        /// Each language button passes a culture name to Change_Language; Chinese uses zh-cn.
        /// </summary>
        private void but_lang_en_Click(object sender, EventArgs e)
        {
            Change_Language("en");
        }
        private void but_lang_ru_Click(object sender, EventArgs e)
            {
                Change_Language("ru");
            }

        private void but_lang_es_Click(object sender, EventArgs e)
        {
            Change_Language("es");
            }

        private void but_lang_pt_Click(object sender, EventArgs e)
        {
            Change_Language("pt");
            }

        private void but_lang_ar_Click(object sender, EventArgs e)
        {
            Change_Language("ar");
        }

        private void but_lang_de_Click(object sender, EventArgs e)
        {
            Change_Language("de");
            }

        private void but_lang_fr_Click(object sender, EventArgs e)
        {
                Change_Language("fr");
            }

        private void but_lang_it_Click(object sender, EventArgs e)
        {
            Change_Language("it");
            }

        private void but_lang_zh_Click(object sender, EventArgs e)
        {
            Change_Language("zh-cn");
            }

        private void but_lang_ja_Click(object sender, EventArgs e)
        {
            Change_Language("ja");
        }
/// <summary>
/// Culture name read from Cultur in the constructor; but_help_Click picks the help file from it.
/// </summary>
string s_cul = "";
        /// <summary>
        /// Chooses a help file by substring tests on s_cul and falls back to the English file. The
        /// tests run in sequence, so when several codes occur in s_cul the last matching one wins.
        /// A missing file is reported and nothing is started.
        /// </summary>
        private void but_help_Click(object sender, EventArgs e)
        {
            Process process = new System.Diagnostics.Process();
            try
            {
                string exe_dir = Path.GetDirectoryName(Application.ExecutablePath) + @"\";
                string i_file = exe_dir + @"\Help\Lunar_en.mht";
                if (s_cul.Contains("ru"))
                    i_file = exe_dir + @"\Help\Lunar_ru.mht";
                if (s_cul.Contains("fr"))
                    i_file = exe_dir + @"\Help\Lunar_fr.mht";
                if (s_cul.Contains("en"))
                    i_file = exe_dir + @"\Help\Lunar_en.mht";
                if (s_cul.Contains("it"))
                    i_file = exe_dir + @"\Help\Lunar_it.mht";

                if (s_cul.Contains("ja"))
                    i_file = exe_dir + @"\Help\Lunar_ja.mht";

                if (s_cul.Contains("pt"))
                    i_file = exe_dir + @"\Help\Lunar_pt.mht";
                if (s_cul.Contains("ar"))
                    i_file = exe_dir + @"\Help\Lunar_ar.mht";
                if (s_cul.Contains("de"))
                    i_file = exe_dir + @"\Help\Lunar_de.mht";

                if (s_cul.Contains("zh"))
                    i_file = exe_dir + @"\Help\Lunar_zh.mht";
                if (s_cul.Contains("es"))
                    i_file = exe_dir + @"\Help\Lunar_es.mht";

                if (!File.Exists(i_file))
                {
                    MessageBox.Show("Sorry, not found help file");
                    return;
                }

                process.StartInfo.FileName = i_file;
                process.StartInfo.Verb = "Open";
                // Mono on Linux hands no document to the desktop's viewer itself: xdg-open is started
                // with the file's path, written with '/'.
                if (Environment.OSVersion.Platform == PlatformID.Unix)
                {
                    process.StartInfo.FileName = "xdg-open";
                    process.StartInfo.Arguments = "\"" + i_file.Replace('\\', '/') + "\"";
                }

             process.StartInfo.CreateNoWindow = false;
              process.Start();
            }
            catch (Exception ex)
            {
                // Errors from building the path or from Process.Start are shown in a message box
                // instead of propagating.
                MessageBox.Show(ex.ToString());

            }
        }
    }
}
