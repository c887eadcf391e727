/*
 * Drives the main form and its two dialogs through their private fields and handlers, reached by
 * reflection, so the tests depend on member names such as dataGridView1, c_year and GetDayStru.
 * Each test starts with the registry key deleted and the people file removed, so the language, the
 * registration key and the saved people are all reset. Each test then opens a fresh, shown form,
 * which Stop closes. Reopen closes the form and builds a new one, to check what is written on
 * close and read back at start. Rating tests call GetDayStru with a date and a birthday and check
 * the returned day_day.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using NUnit.Framework;

namespace Lunar_Caledar_hair_clippers.Tests
{
    /// <summary>
    /// Drives the main form as Program creates it, through its own handlers. The dialogs' handlers
    /// are called directly; the one modal dialog, Modify's, is answered by a timer.
    /// </summary>
    [TestFixture]
    public class FormTests
    {
        /// <summary>
        /// NonPublic is needed because the handlers and designer fields are private; without it
        /// GetMethod or GetField returns null and the next call throws NullReferenceException.
        /// </summary>
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;
        /// <summary>
        /// The form under test, replaced by Reopen and closed by Stop.
        /// </summary>
        Lunar_Caledar_hair_clippers form;

        /// <summary>
        /// Looks a method up by name alone, so an overloaded name would make GetMethod throw
        /// AmbiguousMatchException; an exception inside the handler comes back wrapped in
        /// TargetInvocationException.
        /// </summary>
        static object Call(object o, string name, params object[] args)
        {
            return o.GetType().GetMethod(name, Any).Invoke(o, args);
        }

        /// <summary>
        /// A wrong T throws InvalidCastException; a misspelt name gives a null FieldInfo and a
        /// NullReferenceException.
        /// </summary>
        static T Get<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, Any).GetValue(o);
        }

        /// <summary>
        /// Show creates the window handle, which GetCellDisplayRectangle in ClickPerson and the
        /// context menu's Visible check rely on.
        /// </summary>
        static Lunar_Caledar_hair_clippers Open()
        {
            Lunar_Caledar_hair_clippers f = new Lunar_Caledar_hair_clippers();
            f.Show();
            return f;
        }

        /// <summary>
        /// Closing first lets the old form write its people before the new one reads them.
        /// </summary>
        void Reopen()
        {
            form.Close();
            form = Open();
        }

        [SetUp]
        public void Start()
        {
            // Passing false makes a missing key no error.
            Registry.CurrentUser.DeleteSubKeyTree(Cultur.RegPath, false);
            // File.Delete does not throw when the file is absent; the name is the executable's
            // name with a .cfg extension.
            File.Delete(Path.Combine(Application.UserAppDataPath, Path.GetFileNameWithoutExtension(Application.ExecutablePath) + ".cfg"));
            form = Open();
        }

        [TearDown]
        public void Stop()
        {
            form.Close();
        }

        /// <summary>
        /// Each accessor reads the field again, so it follows the new form after Reopen.
        /// </summary>
        DataGridView People { get { return Get<DataGridView>(form, "dataGridView1"); } }
        DataGridView Month { get { return Get<DataGridView>(form, "dataGridView2"); } }
        string Advice { get { return Get<RichTextBox>(form, "richTextBox1").Text; } }

        void AddPerson(string name, string birthday)
        {
            // Adds raw cell strings without going through but_add_Click, so slash dates can be put
            // in that the form's parsing must accept.
            People.Rows.Add(name, birthday);
        }

        void ClickPerson(int row, MouseButtons button)
        {
            // Five pixels inside the name cell's top-left corner, so the hit test lands on that
            // row; a row not on screen yields an empty rectangle.
            Rectangle r = People.GetCellDisplayRectangle(0, row, false);
            Call(form, "dataGridView1_MouseDown", People, new MouseEventArgs(button, 1, r.X + 5, r.Y + 5, 0));
        }

        day_day Rate(DateTime date, DateTime birthday)
        {
            // Returns the day_day rating for date, judged against birthday.
            return (day_day)Call(form, "GetDayStru", date, birthday);
        }

        [Test]
        public void Start_FillsTextsListsAndShowsRegister()
        {
            Assert.AreEqual("Lunar haircut calendar", form.Text);
            ComboBox year = Get<ComboBox>(form, "c_year");
            // The year list runs newest first, from the current year down to 1901.
            Assert.AreEqual(DateTime.Now.Year.ToString(), year.Items[0]);
            Assert.AreEqual("1901", year.Items[year.Items.Count - 1]);
            Assert.AreEqual("January", Get<ComboBox>(form, "c_month").Items[0]);
            Assert.AreEqual(31, Get<ComboBox>(form, "c_day").Items.Count);
            // The registration key was deleted in Start, so the form still offers to register.
            Assert.IsTrue(Get<Button>(form, "but_regi").Visible);
        }

        [Test]
        public void PickDate_ShowsAdviceAndColoursTheMonth()
        {
            // SetDate raises the date-changed handler, which rebuilds month_days and the month
            // grid.
            Get<MonthCalendar>(form, "monthCalendar1").SetDate(new DateTime(2025, 3, 10));
            ArrayList month_days = Get<ArrayList>(form, "month_days");
            // One entry per day of March, at index day - 1, so [9] is the tenth.
            Assert.AreEqual(31, month_days.Count);
            Assert.AreEqual(((day_day)month_days[9]).str, Advice);
            // March 2025 starts on a Saturday, the sixth column.
            Assert.AreEqual("1(6)", Month.Rows[0].Cells[5].Value);
            Assert.AreEqual(((day_day)month_days[0]).col, Month.Rows[0].Cells[5].Style.BackColor);
            // The last grid row is the colour legend, not a week.
            DataGridViewRow legend = Month.Rows[Month.RowCount - 1];
            Assert.AreEqual("Legend:", legend.Cells[0].Value);
            Assert.AreEqual("Very good", legend.Cells[4].Value);
            Assert.AreEqual(Color.Red, legend.Cells[1].Style.BackColor);
        }

        [Test]
        public void ClickGridDay_ShowsThatDaysAdvice()
        {
            Get<MonthCalendar>(form, "monthCalendar1").SetDate(new DateTime(2025, 3, 10));
            // Row 0 ends with Saturday 1 and Sunday 2, so row 1 starts on Monday 3 and column 2 is
            // Wednesday 5, index 4 in month_days.
            Month.CurrentCell = Month.Rows[1].Cells[2];
            Assert.AreEqual("5(10)", Month.CurrentCell.Value);
            Assert.AreEqual(((day_day)Get<ArrayList>(form, "month_days")[4]).str, Advice);
        }

        [Test]
        public void AddPerson_TakesTheBoxesAndSkipsAnEmptyName()
        {
            ComboBox year = Get<ComboBox>(form, "c_year");
            ComboBox day = Get<ComboBox>(form, "c_day");
            year.SelectedItem = "1992";
            Get<ComboBox>(form, "c_month").SelectedIndex = 1;
            // February 1992 is a leap month with 29 days; switching to 1990 drops the list to 28,
            // so the day list follows both month and year.
            Assert.AreEqual(29, day.Items.Count);
            year.SelectedItem = "1990";
            Assert.AreEqual(28, day.Items.Count);
            day.SelectedItem = "14";
            Assert.AreEqual("Wednesday", Get<Label>(form, "c_week_day").Text);

            // With the name box empty nothing is added.
            Call(form, "but_add_Click", null, EventArgs.Empty);
            Assert.AreEqual(0, People.RowCount);
            Get<TextBox>(form, "c_name").Text = "Ann";
            Call(form, "but_add_Click", null, EventArgs.Empty);
            Assert.AreEqual("Ann", People.Rows[0].Cells[0].Value);
            // Written as day.month.year without leading zeros, the same form new_user produces.
            Assert.AreEqual("14.2.1990", People.Rows[0].Cells[1].Value);

            // A day kept from a longer month falls to the last day of the shorter one.
            Get<ComboBox>(form, "c_month").SelectedIndex = 0;
            day.SelectedItem = "31";
            Get<ComboBox>(form, "c_month").SelectedIndex = 1;
            Call(form, "but_add_Click", null, EventArgs.Empty);
            Assert.AreEqual("28.2.1990", People.Rows[1].Cells[1].Value);
            year.SelectedItem = "1992";
            day.SelectedItem = "29";
            year.SelectedItem = "1990";
            Call(form, "but_add_Click", null, EventArgs.Empty);
            Assert.AreEqual("28.2.1990", People.Rows[2].Cells[1].Value);
        }

        [Test]
        public void ClickPerson_FillsBoxesRatesForBirthdayAndRightClickOpensMenu()
        {
            AddPerson("Ann", "14.2.1990");
            ClickPerson(0, MouseButtons.Left);
            Assert.AreEqual("1990", Get<ComboBox>(form, "c_year").Text);
            Assert.AreEqual("14", Get<ComboBox>(form, "c_day").Text);
            Assert.AreEqual(new DateTime(1990, 2, 14), Get<DateTime>(form, "bi_day"));
            // db 3 for a Wednesday shows the weekday numbering starts at Monday = 1.
            Assert.AreEqual(3, ((day_day)Get<ArrayList>(form, "month_days")[0]).db);
            // A left click leaves the advice empty; the right click below fills it.
            Assert.AreEqual("", Advice);

            ClickPerson(0, MouseButtons.Right);
            Assert.AreNotEqual("", Advice);
            ContextMenuStrip menu = Get<ContextMenuStrip>(form, "contextMenuStrip1");
            Assert.IsTrue(menu.Visible);
            Assert.AreEqual(new[] { "Delete", "Modify", "New" }, new[] { menu.Items[0].Text, menu.Items[1].Text, menu.Items[2].Text });
            menu.Close();
        }

        [Test]
        public void Delete_RemovesTheClickedPersonAndSaves()
        {
            AddPerson("Ann", "14.2.1990");
            AddPerson("Bob", "7.11.1979");
            // The right click picks row 1 as the target; the menu is closed so only the handler
            // runs.
            ClickPerson(1, MouseButtons.Right);
            Get<ContextMenuStrip>(form, "contextMenuStrip1").Close();
            Call(form, "tool_delete_Click", null, EventArgs.Empty);
            Assert.AreEqual(1, People.RowCount);

            // A new form that is never shown still holds one row, so the delete was written at
            // once rather than on close.
            Lunar_Caledar_hair_clippers again = new Lunar_Caledar_hair_clippers();
            DataGridView loaded = Get<DataGridView>(again, "dataGridView1");
            Assert.AreEqual(1, loaded.RowCount);
            Assert.AreEqual("Ann", loaded.Rows[0].Cells[0].Value);
            again.Dispose();
        }

        [Test]
        public void NewUser_TakesNameAndBirthdayButNotAnEmptyName()
        {
            new_user nu = new new_user();
            // An empty name leaves DialogResult at None, so the dialog would stay open.
            Call(nu, "but_ok_Click", null, EventArgs.Empty);
            Assert.AreEqual(DialogResult.None, nu.DialogResult);

            Get<TextBox>(nu, "c_name").Text = "Eve";
            Get<DateTimePicker>(nu, "c_date").Value = new DateTime(1985, 3, 5);
            Call(nu, "but_ok_Click", null, EventArgs.Empty);
            Assert.AreEqual(DialogResult.OK, nu.DialogResult);
            Assert.AreEqual("Eve", nu.user1);
            Assert.AreEqual("5.3.1985", nu.dat1);
            nu.Dispose();
        }

        [Test]
        public void Modify_FillsTheDialogFromTheRowAndKeepsItsAnswer()
        {
            // A slash date, which fill_from_row splits on '/' as well as '.'.
            AddPerson("Bob", "25/11/1979");
            ClickPerson(0, MouseButtons.Right);
            Get<ContextMenuStrip>(form, "contextMenuStrip1").Close();
            DateTime shown = DateTime.MinValue;
            // The modal dialog runs its own message loop, so this Windows Forms timer still ticks
            // while tool_Modify_Click waits; stopping it first makes it answer once.
            Timer answer = new Timer { Interval = 100 };
            answer.Tick += delegate
            {
                answer.Stop();
                // The newest open form is the dialog just shown.
                new_user nu = (new_user)Application.OpenForms[Application.OpenForms.Count - 1];
                shown = Get<DateTimePicker>(nu, "c_date").Value.Date;
                Get<TextBox>(nu, "c_name").Text = "Robert";
                // Setting DialogResult to OK closes the modal dialog and returns control to
                // tool_Modify_Click.
                Call(nu, "but_ok_Click", null, EventArgs.Empty);
            };
            answer.Start();
            Call(form, "tool_Modify_Click", null, EventArgs.Empty);
            Assert.AreEqual(new DateTime(1979, 11, 25), shown);
            Assert.AreEqual("Robert", People.Rows[0].Cells[0].Value);
            // The row is rewritten from dat1, so the slashes become dots.
            Assert.AreEqual("25.11.1979", People.Rows[0].Cells[1].Value);
        }

        [Test]
        public void People_AreSavedOnCloseAndLoadedAtStart()
        {
            AddPerson("Ann", "14.2.1990");
            Reopen();
            Assert.AreEqual(1, People.RowCount);
            Assert.AreEqual("14.2.1990", People.Rows[0].Cells[1].Value);
        }

        [Test]
        public void Register_RefusesAWrongOrEmptyKey()
        {
            // but_ok_Click keeps whatever is typed and always answers OK; only key tells the
            // result, and GetKey reads the kept text back through the same check.
            foreach (string entered in new[] { "not-the-key", "" })
            {
                registr1 reg = new registr1();
                Get<TextBox>(reg, "c_key").Text = entered;
                Call(reg, "but_ok_Click", null, EventArgs.Empty);
                Assert.AreEqual(DialogResult.OK, reg.DialogResult);
                Assert.AreNotEqual(0, reg.key);
                reg.Dispose();

                registr1 kept = new registr1();
                kept.GetKey();
                Assert.AreNotEqual(0, kept.key);
                kept.Dispose();
            }
            // Whatever was kept last fails the check, so the register button stays visible.
            Reopen();
            Assert.IsTrue(Get<Button>(form, "but_regi").Visible);
        }

        [Test]
        public void SavedLanguage_ShowsTheFormInThatLanguage()
        {
            // getCult prefers this kept value over the UI culture at the next start.
            new Cultur().saveCurrentCult("ru");
            Reopen();
            Assert.AreEqual("Лунный календарь стрижек", form.Text);
            Assert.AreEqual("Пн", Month.Columns[0].HeaderText);
            Get<MonthCalendar>(form, "monthCalendar1").SetDate(new DateTime(2025, 3, 10));
            Assert.AreEqual("Сатанинский день: стрижка приносит несчастье.", Advice);
        }

        [Test]
        public void Help_HandsTheFileOfTheLanguageToTheViewer()
        {
            new Cultur().saveCurrentCult("ru");
            Reopen();
            // A missing file would open a MessageBox: fail here instead.
            Assert.IsTrue(File.Exists(Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "Help/Lunar_ru.mht")));
            // A fresh directory per run, so an earlier run's output file cannot satisfy the wait
            // below.
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            string viewer = Path.Combine(dir, "xdg-open");
            string opened = Path.Combine(dir, "opened");
            // The script writes its first argument to the output file.
            File.WriteAllText(viewer, "#!/bin/sh\necho \"$1\" > " + opened + "\n");
            // Making it executable and joining PATH with ':' only works on a Unix-like system,
            // where the form is expected to hand the file to xdg-open.
            Process.Start(new ProcessStartInfo("chmod", "+x " + viewer) { UseShellExecute = false }).WaitForExit();
            // Put first, the script is found before any system xdg-open; the change lasts for the
            // rest of the process.
            Environment.SetEnvironmentVariable("PATH", dir + ":" + Environment.GetEnvironmentVariable("PATH"));

            Call(form, "but_help_Click", null, EventArgs.Empty);
            // The viewer runs as a separate process, so this polls up to 100 times at 100 ms,
            // about ten seconds.
            for (int i = 0; i < 100 && !File.Exists(opened); i++)
                System.Threading.Thread.Sleep(100);
            string handed = File.ReadAllText(opened).Trim();
            StringAssert.EndsWith("/Help/Lunar_ru.mht", handed);
            Assert.IsTrue(File.Exists(handed));
        }

        [Test]
        public void GetDayStru_RatesAndColoursByLunarDayWeekdayAndBirthday()
        {
            // Birthday on a Wednesday: Wednesday and Friday add 1, Thursday clashes. Unregistered,
            // the lunar day is shifted by 4.
            DateTime wed = new DateTime(1990, 2, 14);
            // 14 March 2025 is a Friday; 17 is a Monday, 5 a Wednesday, 16 a Sunday, 4 a Tuesday
            // and 6 a Thursday.
            day_day veryGood = Rate(new DateTime(2025, 3, 14), wed);
            Assert.AreEqual(3, veryGood.koef);
            // FromArgb is used because a Color from FromArgb does not compare equal to the named
            // Color.Lime even with the same ARGB; Color.Green is 0,128,0.
            Assert.AreEqual(Color.FromArgb(255, 0, 255, 0), veryGood.col);
            day_day good = Rate(new DateTime(2025, 3, 17), wed);
            Assert.AreEqual(2, good.koef);
            Assert.AreEqual(Color.Green, good.col);
            day_day badLunarDay = Rate(new DateTime(2025, 3, 5), wed);
            Assert.AreEqual(1, badLunarDay.koef);
            // Both koef 1 and koef 0 give yellow.
            Assert.AreEqual(Color.Yellow, badLunarDay.col);
            day_day sunday = Rate(new DateTime(2025, 3, 16), wed);
            Assert.AreEqual(0, sunday.koef);
            Assert.AreEqual(Color.Yellow, sunday.col);
            day_day satanic = Rate(new DateTime(2025, 3, 4), wed);
            Assert.IsTrue(satanic.satan);
            Assert.AreEqual(-2, satanic.koef);
            Assert.AreEqual(Color.Red, satanic.col);
            Assert.IsTrue(Rate(new DateTime(2025, 3, 6), wed).antog);
        }

        [Test]
        public void GetDayStru_ShiftsTheLunarDayWhileUnregistered()
        {
            HijriCalendar hijri = new HijriCalendar();
            DateTime early = new DateTime(2025, 3, 10);
            DateTime late = new DateTime(2025, 3, 24);
            // Using the date as its own birthday does not affect dm; 10 March gets 4 added to its
            // Hijri day, 24 March gets 4 taken away.
            Assert.AreEqual(hijri.GetDayOfMonth(early) + 4, Rate(early, early).dm);
            Assert.AreEqual(hijri.GetDayOfMonth(late) - 4, Rate(late, late).dm);
        }

        [Test]
        public void GetDayString_PutsSatanicDayThenClashThenSundayThenBadDay()
        {
            string[] dda = Get<string[]>(form, "dda_str");
            string[] wwe = Get<string[]>(form, "wwe_str");
            // All conditions are set at once and cleared one by one to show the order: satanic,
            // then clash, then Sunday with a bad weekday, then bad lunar day.
            day_day dd = new day_day { satan = true, antog = true, k_week = -1, k_luna = -3, dm = 9, dw = 7 };
            Assert.AreEqual(dda[29], Call(form, "GetDayString", dd));
            dd.satan = false;
            Assert.AreEqual(dda[30], Call(form, "GetDayString", dd));
            dd.antog = false;
            Assert.AreEqual(wwe[7], Call(form, "GetDayString", dd));
            dd.k_week = 1;
            // dda[9] is empty, so getting dda[10] for dm 9 shows the lunar text is taken at dm +
            // 1.
            Assert.AreEqual("", dda[9]);
            Assert.AreEqual(dda[10], Call(form, "GetDayString", dd));
        }

        [Test]
        public void GetBith_ReadsDotAndSlashDates()
        {
            AddPerson("Ann", "14.2.1990");
            AddPerson("Bob", "7/11/1979");
            // Get_Bith takes a row index and reads day, month and year with either separator.
            Assert.AreEqual(new DateTime(1990, 2, 14), Call(form, "Get_Bith", 0));
            Assert.AreEqual(new DateTime(1979, 11, 7), Call(form, "Get_Bith", 1));
        }
    }
}
