namespace Lunar_Caledar_hair_clippers
{
    partial class Lunar_Caledar_hair_clippers
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Lunar_Caledar_hair_clippers));
            this.monthCalendar1 = new System.Windows.Forms.MonthCalendar();
            this.label1 = new System.Windows.Forms.Label();
            this.c_week_day = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.user_name = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.birthday = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.c_name = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.but_add = new System.Windows.Forms.Button();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components
                );
            this.tool_delete = new System.Windows.Forms.ToolStripMenuItem();
            this.tool_Modify = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.c_day = new System.Windows.Forms.ComboBox();
            this.c_month = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.c_year = new System.Windows.Forms.ComboBox();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.Mon = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Tue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Wed = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Thu = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Fri = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sat = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Sun = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.but_regi = new System.Windows.Forms.Button();
            this.but_lang_ja = new System.Windows.Forms.Button();
            this.but_lang_zh = new System.Windows.Forms.Button();
            this.but_lang_it = new System.Windows.Forms.Button();
            this.but_lang_fr = new System.Windows.Forms.Button();
            this.but_lang_de = new System.Windows.Forms.Button();
            this.but_lang_pt = new System.Windows.Forms.Button();
            this.but_lang_ar = new System.Windows.Forms.Button();
            this.but_lang_es = new System.Windows.Forms.Button();
            this.but_lang_ru = new System.Windows.Forms.Button();
            this.but_lang_en = new System.Windows.Forms.Button();
            this.but_help = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // monthCalendar1
            // 
            resources.ApplyResources(this.monthCalendar1, "monthCalendar1");
            this.monthCalendar1.MaxSelectionCount = 1;
            this.monthCalendar1.Name = "monthCalendar1";
            this.monthCalendar1.DateChanged += new System.Windows.Forms.DateRangeEventHandler(this.monthCalendar1_DateChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // c_week_day
            // 
            resources.ApplyResources(this.c_week_day, "c_week_day");
            this.c_week_day.Name = "c_week_day";
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.user_name,
            this.birthday});
            resources.ApplyResources(this.dataGridView1, "dataGridView1");
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dataGridView1_MouseDown);
            // 
            // user_name
            // 
            resources.ApplyResources(this.user_name, "user_name");
            this.user_name.Name = "user_name";
            // 
            // birthday
            // 
            resources.ApplyResources(this.birthday, "birthday");
            this.birthday.Name = "birthday";
            // 
            // c_name
            // 
            resources.ApplyResources(this.c_name, "c_name");
            this.c_name.Name = "c_name";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // but_add
            // 
            this.but_add.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            resources.ApplyResources(this.but_add, "but_add");
            this.but_add.Name = "but_add";
            this.but_add.UseVisualStyleBackColor = false;
            this.but_add.Click += new System.EventHandler(this.but_add_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tool_delete,
            this.tool_Modify,
            this.newToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            // 
            // tool_delete
            // 
            this.tool_delete.Name = "tool_delete";
            resources.ApplyResources(this.tool_delete, "tool_delete");
            this.tool_delete.Click += new System.EventHandler(this.tool_delete_Click);
            // 
            // tool_Modify
            // 
            this.tool_Modify.Name = "tool_Modify";
            resources.ApplyResources(this.tool_Modify, "tool_Modify");
            this.tool_Modify.Click += new System.EventHandler(this.tool_Modify_Click);
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            resources.ApplyResources(this.newToolStripMenuItem, "newToolStripMenuItem");
            this.newToolStripMenuItem.Click += new System.EventHandler(this.newToolStripMenuItem_Click);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // c_day
            // 
            this.c_day.FormattingEnabled = true;
            resources.ApplyResources(this.c_day, "c_day");
            this.c_day.Name = "c_day";
            this.c_day.SelectedValueChanged += new System.EventHandler(this.c_day_SelectedValueChanged);
            // 
            // c_month
            // 
            this.c_month.FormattingEnabled = true;
            resources.ApplyResources(this.c_month, "c_month");
            this.c_month.Name = "c_month";
            this.c_month.SelectedValueChanged += new System.EventHandler(this.c_month_SelectedValueChanged);
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // c_year
            // 
            this.c_year.FormattingEnabled = true;
            resources.ApplyResources(this.c_year, "c_year");
            this.c_year.Name = "c_year";
            this.c_year.SelectedValueChanged += new System.EventHandler(this.c_year_SelectedValueChanged);
            // 
            // richTextBox1
            // 
            resources.ApplyResources(this.richTextBox1, "richTextBox1");
            this.richTextBox1.Name = "richTextBox1";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.AllowUserToDeleteRows = false;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Mon,
            this.Tue,
            this.Wed,
            this.Thu,
            this.Fri,
            this.Sat,
            this.Sun});
            resources.ApplyResources(this.dataGridView2, "dataGridView2");
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.ReadOnly = true;
            this.dataGridView2.SelectionChanged += new System.EventHandler(this.dataGridView2_SelectionChanged);
            // 
            // Mon
            // 
            resources.ApplyResources(this.Mon, "Mon");
            this.Mon.Name = "Mon";
            this.Mon.ReadOnly = true;
            // 
            // Tue
            // 
            resources.ApplyResources(this.Tue, "Tue");
            this.Tue.Name = "Tue";
            this.Tue.ReadOnly = true;
            // 
            // Wed
            // 
            resources.ApplyResources(this.Wed, "Wed");
            this.Wed.Name = "Wed";
            this.Wed.ReadOnly = true;
            // 
            // Thu
            // 
            resources.ApplyResources(this.Thu, "Thu");
            this.Thu.Name = "Thu";
            this.Thu.ReadOnly = true;
            // 
            // Fri
            // 
            resources.ApplyResources(this.Fri, "Fri");
            this.Fri.Name = "Fri";
            this.Fri.ReadOnly = true;
            // 
            // Sat
            // 
            resources.ApplyResources(this.Sat, "Sat");
            this.Sat.Name = "Sat";
            this.Sat.ReadOnly = true;
            // 
            // Sun
            // 
            resources.ApplyResources(this.Sun, "Sun");
            this.Sun.Name = "Sun";
            this.Sun.ReadOnly = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.c_month);
            this.groupBox1.Controls.Add(this.c_week_day);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.c_name);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.but_add);
            this.groupBox1.Controls.Add(this.c_day);
            this.groupBox1.Controls.Add(this.c_year);
            this.groupBox1.Controls.Add(this.label7);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // but_regi
            // 
            this.but_regi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(224)))), ((int)(((byte)(192)))));
            resources.ApplyResources(this.but_regi, "but_regi");
            this.but_regi.Name = "but_regi";
            this.but_regi.UseVisualStyleBackColor = false;
            this.but_regi.Click += new System.EventHandler(this.but_regi_Click);
            // 
            // but_lang_ja
            // 
            resources.ApplyResources(this.but_lang_ja, "but_lang_ja");
            this.but_lang_ja.Name = "but_lang_ja";
            this.but_lang_ja.UseVisualStyleBackColor = true;
            this.but_lang_ja.Click += new System.EventHandler(this.but_lang_ja_Click);
            // 
            // but_lang_zh
            // 
            resources.ApplyResources(this.but_lang_zh, "but_lang_zh");
            this.but_lang_zh.Name = "but_lang_zh";
            this.but_lang_zh.UseVisualStyleBackColor = true;
            this.but_lang_zh.Click += new System.EventHandler(this.but_lang_zh_Click);
            // 
            // but_lang_it
            // 
            resources.ApplyResources(this.but_lang_it, "but_lang_it");
            this.but_lang_it.Name = "but_lang_it";
            this.but_lang_it.UseVisualStyleBackColor = true;
            this.but_lang_it.Click += new System.EventHandler(this.but_lang_it_Click);
            // 
            // but_lang_fr
            // 
            resources.ApplyResources(this.but_lang_fr, "but_lang_fr");
            this.but_lang_fr.Name = "but_lang_fr";
            this.but_lang_fr.UseVisualStyleBackColor = true;
            this.but_lang_fr.Click += new System.EventHandler(this.but_lang_fr_Click);
            // 
            // but_lang_de
            // 
            resources.ApplyResources(this.but_lang_de, "but_lang_de");
            this.but_lang_de.Name = "but_lang_de";
            this.but_lang_de.UseVisualStyleBackColor = true;
            this.but_lang_de.Click += new System.EventHandler(this.but_lang_de_Click);
            // 
            // but_lang_pt
            // 
            resources.ApplyResources(this.but_lang_pt, "but_lang_pt");
            this.but_lang_pt.Name = "but_lang_pt";
            this.but_lang_pt.UseVisualStyleBackColor = true;
            this.but_lang_pt.Click += new System.EventHandler(this.but_lang_pt_Click);
            // 
            // but_lang_ar
            // 
            resources.ApplyResources(this.but_lang_ar, "but_lang_ar");
            this.but_lang_ar.Name = "but_lang_ar";
            this.but_lang_ar.UseVisualStyleBackColor = true;
            this.but_lang_ar.Click += new System.EventHandler(this.but_lang_ar_Click);
            // 
            // but_lang_es
            // 
            resources.ApplyResources(this.but_lang_es, "but_lang_es");
            this.but_lang_es.Name = "but_lang_es";
            this.but_lang_es.UseVisualStyleBackColor = true;
            this.but_lang_es.Click += new System.EventHandler(this.but_lang_es_Click);
            // 
            // but_lang_ru
            // 
            resources.ApplyResources(this.but_lang_ru, "but_lang_ru");
            this.but_lang_ru.Name = "but_lang_ru";
            this.but_lang_ru.UseVisualStyleBackColor = true;
            this.but_lang_ru.Click += new System.EventHandler(this.but_lang_ru_Click);
            // 
            // but_lang_en
            // 
            resources.ApplyResources(this.but_lang_en, "but_lang_en");
            this.but_lang_en.Name = "but_lang_en";
            this.but_lang_en.UseVisualStyleBackColor = true;
            this.but_lang_en.Click += new System.EventHandler(this.but_lang_en_Click);
            // 
            // but_help
            // 
            this.but_help.Image = global::Lunar_Caledar_hair_clippers.Properties.Resources.help;
            resources.ApplyResources(this.but_help, "but_help");
            this.but_help.Name = "but_help";
            this.but_help.UseVisualStyleBackColor = true;
            this.but_help.Click += new System.EventHandler(this.but_help_Click);
            // 
            // Lunar_Caledar_hair_clippers
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.but_help);
            this.Controls.Add(this.but_lang_zh);
            this.Controls.Add(this.but_lang_ja);
            this.Controls.Add(this.but_regi);
            this.Controls.Add(this.but_lang_de);
            this.Controls.Add(this.but_lang_it);
            this.Controls.Add(this.but_lang_fr);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.but_lang_pt);
            this.Controls.Add(this.but_lang_ar);
            this.Controls.Add(this.but_lang_es);
            this.Controls.Add(this.but_lang_ru);
            this.Controls.Add(this.but_lang_en);
            this.Controls.Add(this.dataGridView2);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.monthCalendar1);
            this.Controls.Add(this.label1);
            this.Name = "Lunar_Caledar_hair_clippers";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Lunar_Caledar_hair_clippers_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MonthCalendar monthCalendar1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label c_week_day;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.TextBox c_name;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button but_add;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tool_delete;
        private System.Windows.Forms.ToolStripMenuItem tool_Modify;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox c_day;
        private System.Windows.Forms.ComboBox c_month;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox c_year;
        private System.Windows.Forms.RichTextBox richTextBox1;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mon;
        private System.Windows.Forms.DataGridViewTextBoxColumn Tue;
        private System.Windows.Forms.DataGridViewTextBoxColumn Wed;
        private System.Windows.Forms.DataGridViewTextBoxColumn Thu;
        private System.Windows.Forms.DataGridViewTextBoxColumn Fri;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sat;
        private System.Windows.Forms.DataGridViewTextBoxColumn Sun;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button but_regi;
        private System.Windows.Forms.DataGridViewTextBoxColumn user_name;
        private System.Windows.Forms.DataGridViewTextBoxColumn birthday;
        private System.Windows.Forms.Button but_lang_ja;
        private System.Windows.Forms.Button but_lang_zh;
        private System.Windows.Forms.Button but_lang_it;
        private System.Windows.Forms.Button but_lang_fr;
        private System.Windows.Forms.Button but_lang_de;
        private System.Windows.Forms.Button but_lang_pt;
        private System.Windows.Forms.Button but_lang_ar;
        private System.Windows.Forms.Button but_lang_es;
        private System.Windows.Forms.Button but_lang_ru;
        private System.Windows.Forms.Button but_lang_en;
        private System.Windows.Forms.Button but_help;
    }
}
