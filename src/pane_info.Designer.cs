namespace SolvaNor {
    partial class pane_info {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent() {
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.combo_grade = new System.Windows.Forms.ComboBox();
            this.title_bold_check = new System.Windows.Forms.CheckBox();
            this.title_size = new System.Windows.Forms.ComboBox();
            this.exam_name = new System.Windows.Forms.ComboBox();
            this.title_font = new System.Windows.Forms.ComboBox();
            this.term = new System.Windows.Forms.TextBox();
            this.school_name = new System.Windows.Forms.TextBox();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.subject_bold_check = new System.Windows.Forms.CheckBox();
            this.group_wen_li = new System.Windows.Forms.GroupBox();
            this.art = new System.Windows.Forms.RadioButton();
            this.science = new System.Windows.Forms.RadioButton();
            this.subject = new System.Windows.Forms.ComboBox();
            this.subject_size = new System.Windows.Forms.ComboBox();
            this.subject_font = new System.Windows.Forms.ComboBox();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.author_bold_check = new System.Windows.Forms.CheckBox();
            this.author_size = new System.Windows.Forms.ComboBox();
            this.author_font = new System.Windows.Forms.ComboBox();
            this.testee3 = new System.Windows.Forms.TextBox();
            this.reviewer3 = new System.Windows.Forms.TextBox();
            this.author3 = new System.Windows.Forms.TextBox();
            this.testee2 = new System.Windows.Forms.TextBox();
            this.reviewer2 = new System.Windows.Forms.TextBox();
            this.author2 = new System.Windows.Forms.TextBox();
            this.testee1 = new System.Windows.Forms.TextBox();
            this.reviewer1 = new System.Windows.Forms.TextBox();
            this.author1 = new System.Windows.Forms.TextBox();
            this.splitContainer4 = new System.Windows.Forms.SplitContainer();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.info_preview = new System.Windows.Forms.RichTextBox();
            this.splitContainer5 = new System.Windows.Forms.SplitContainer();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.group_wen_li.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).BeginInit();
            this.splitContainer4.Panel1.SuspendLayout();
            this.splitContainer4.Panel2.SuspendLayout();
            this.splitContainer4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer5)).BeginInit();
            this.splitContainer5.Panel1.SuspendLayout();
            this.splitContainer5.Panel2.SuspendLayout();
            this.splitContainer5.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.splitContainer1_Panel1_MouseClick);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer2);
            this.splitContainer1.Size = new System.Drawing.Size(533, 800);
            this.splitContainer1.SplitterDistance = 95;
            this.splitContainer1.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.combo_grade);
            this.groupBox1.Controls.Add(this.title_bold_check);
            this.groupBox1.Controls.Add(this.title_size);
            this.groupBox1.Controls.Add(this.exam_name);
            this.groupBox1.Controls.Add(this.title_font);
            this.groupBox1.Controls.Add(this.term);
            this.groupBox1.Controls.Add(this.school_name);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox1.Size = new System.Drawing.Size(533, 95);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "考试名称";
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            this.groupBox1.Validated += new System.EventHandler(this.pane_info_data_Validated);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(237, 64);
            this.label1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(26, 27);
            this.label1.TabIndex = 7;
            this.label1.Text = "B";
            // 
            // combo_grade
            // 
            this.combo_grade.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.combo_grade.FormattingEnabled = true;
            this.combo_grade.Location = new System.Drawing.Point(165, 29);
            this.combo_grade.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.combo_grade.Name = "combo_grade";
            this.combo_grade.Size = new System.Drawing.Size(95, 23);
            this.combo_grade.TabIndex = 1;
            this.combo_grade.Text = "年级";
            this.combo_grade.SelectedIndexChanged += new System.EventHandler(this.combo_grade_SelectedIndexChanged);
            // 
            // title_bold_check
            // 
            this.title_bold_check.AutoSize = true;
            this.title_bold_check.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.title_bold_check.Location = new System.Drawing.Point(220, 64);
            this.title_bold_check.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.title_bold_check.Name = "title_bold_check";
            this.title_bold_check.Size = new System.Drawing.Size(80, 20);
            this.title_bold_check.TabIndex = 6;
            this.title_bold_check.Text = "      ";
            this.title_bold_check.UseVisualStyleBackColor = true;
            this.title_bold_check.CheckedChanged += new System.EventHandler(this.info_preview_fresh);
            // 
            // title_size
            // 
            this.title_size.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.title_size.FormattingEnabled = true;
            this.title_size.Items.AddRange(new object[] {
            "初号",
            "小初",
            "一号",
            "小—",
            "二号",
            "小二",
            "三号",
            "小三",
            "四号",
            "小四",
            "五号",
            "小五",
            "六号",
            "小六",
            "七号",
            "八号",
            "5",
            "5.5",
            "6.5",
            "7.5",
            "8",
            "9",
            "10",
            "10.5",
            "11",
            "12",
            "14",
            "16",
            "18",
            "20",
            "22",
            "24",
            "26",
            "28",
            "36",
            "48",
            "72"});
            this.title_size.Location = new System.Drawing.Point(113, 61);
            this.title_size.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.title_size.MaxDropDownItems = 15;
            this.title_size.Name = "title_size";
            this.title_size.Size = new System.Drawing.Size(95, 23);
            this.title_size.TabIndex = 5;
            this.title_size.Text = "小三";
            this.title_size.TextChanged += new System.EventHandler(this.info_preview_fresh);
            this.title_size.Validating += new System.ComponentModel.CancelEventHandler(this.title_size_Validating);
            // 
            // exam_name
            // 
            this.exam_name.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.exam_name.FormattingEnabled = true;
            this.exam_name.Items.AddRange(new object[] {
            "第×学月考试",
            "××考试",
            "周练(×)",
            "周考(×)",
            "定时训练(×)",
            "训练(×)"});
            this.exam_name.Location = new System.Drawing.Point(380, 29);
            this.exam_name.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.exam_name.Name = "exam_name";
            this.exam_name.Size = new System.Drawing.Size(127, 23);
            this.exam_name.TabIndex = 3;
            this.exam_name.Text = "第×学月考试";
            this.exam_name.TextChanged += new System.EventHandler(this.info_preview_fresh);
            // 
            // title_font
            // 
            this.title_font.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.title_font.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.title_font.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.title_font.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.title_font.FormattingEnabled = true;
            this.title_font.Location = new System.Drawing.Point(5, 60);
            this.title_font.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.title_font.MaxDropDownItems = 15;
            this.title_font.Name = "title_font";
            this.title_font.Size = new System.Drawing.Size(95, 26);
            this.title_font.TabIndex = 4;
            this.title_font.Text = "楷体";
            this.title_font.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.title_font_DrawItem);
            this.title_font.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.title_font_MeasureItem);
            this.title_font.Validated += new System.EventHandler(this.title_font_Validated);
            this.title_font.TextChanged += new System.EventHandler(this.info_preview_fresh);
            // 
            // term
            // 
            this.term.Location = new System.Drawing.Point(273, 29);
            this.term.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.term.Name = "term";
            this.term.Size = new System.Drawing.Size(95, 25);
            this.term.TabIndex = 2;
            this.term.Text = "201×年×期";
            this.term.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.term.TextChanged += new System.EventHandler(this.info_preview_fresh);
            // 
            // school_name
            // 
            this.school_name.Location = new System.Drawing.Point(5, 28);
            this.school_name.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.school_name.Name = "school_name";
            this.school_name.Size = new System.Drawing.Size(149, 25);
            this.school_name.TabIndex = 0;
            this.school_name.Text = "样例中学";
            this.school_name.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.school_name.TextChanged += new System.EventHandler(this.info_preview_fresh);
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.groupBox2);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.splitContainer3);
            this.splitContainer2.Size = new System.Drawing.Size(533, 701);
            this.splitContainer2.SplitterDistance = 103;
            this.splitContainer2.TabIndex = 0;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.subject_bold_check);
            this.groupBox2.Controls.Add(this.group_wen_li);
            this.groupBox2.Controls.Add(this.subject);
            this.groupBox2.Controls.Add(this.subject_size);
            this.groupBox2.Controls.Add(this.subject_font);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox2.Size = new System.Drawing.Size(533, 103);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "科目";
            this.groupBox2.Validated += new System.EventHandler(this.pane_info_data_Validated);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(237, 61);
            this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(26, 27);
            this.label2.TabIndex = 12;
            this.label2.Text = "B";
            // 
            // subject_bold_check
            // 
            this.subject_bold_check.AutoSize = true;
            this.subject_bold_check.Checked = true;
            this.subject_bold_check.CheckState = System.Windows.Forms.CheckState.Checked;
            this.subject_bold_check.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.subject_bold_check.Location = new System.Drawing.Point(220, 61);
            this.subject_bold_check.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.subject_bold_check.Name = "subject_bold_check";
            this.subject_bold_check.Size = new System.Drawing.Size(80, 20);
            this.subject_bold_check.TabIndex = 11;
            this.subject_bold_check.Text = "      ";
            this.subject_bold_check.UseVisualStyleBackColor = true;
            this.subject_bold_check.CheckedChanged += new System.EventHandler(this.info_preview_fresh);
            // 
            // group_wen_li
            // 
            this.group_wen_li.Controls.Add(this.art);
            this.group_wen_li.Controls.Add(this.science);
            this.group_wen_li.Location = new System.Drawing.Point(113, 19);
            this.group_wen_li.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.group_wen_li.Name = "group_wen_li";
            this.group_wen_li.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.group_wen_li.Size = new System.Drawing.Size(201, 45);
            this.group_wen_li.TabIndex = 8;
            this.group_wen_li.TabStop = false;
            this.group_wen_li.Visible = false;
            this.group_wen_li.TextChanged += new System.EventHandler(this.info_preview_fresh);
            this.group_wen_li.Paint += new System.Windows.Forms.PaintEventHandler(this.group_wen_li_Paint);
            // 
            // art
            // 
            this.art.AutoSize = true;
            this.art.Location = new System.Drawing.Point(64, 9);
            this.art.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.art.Name = "art";
            this.art.Size = new System.Drawing.Size(58, 19);
            this.art.TabIndex = 14;
            this.art.Text = "文科";
            this.art.UseVisualStyleBackColor = true;
            // 
            // science
            // 
            this.science.AutoSize = true;
            this.science.Checked = true;
            this.science.Location = new System.Drawing.Point(0, 9);
            this.science.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.science.Name = "science";
            this.science.Size = new System.Drawing.Size(58, 19);
            this.science.TabIndex = 8;
            this.science.TabStop = true;
            this.science.Text = "理科";
            this.science.UseVisualStyleBackColor = true;
            this.science.CheckedChanged += new System.EventHandler(this.info_preview_fresh);
            // 
            // subject
            // 
            this.subject.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.subject.FormattingEnabled = true;
            this.subject.Items.AddRange(new object[] {
            "理科综合",
            "理综",
            "文科综合",
            "文综",
            "生物",
            "化学",
            "物理",
            "政治",
            "历史",
            "地理",
            "语文",
            "数学",
            "英语",
            "信息技术",
            "通用技术"});
            this.subject.Location = new System.Drawing.Point(5, 28);
            this.subject.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.subject.Name = "subject";
            this.subject.Size = new System.Drawing.Size(95, 23);
            this.subject.TabIndex = 7;
            this.subject.Text = "理科综合";
            this.subject.SelectedIndexChanged += new System.EventHandler(this.subject_SelectedIndexChanged);
            this.subject.TextChanged += new System.EventHandler(this.info_preview_fresh);
            // 
            // subject_size
            // 
            this.subject_size.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.subject_size.FormattingEnabled = true;
            this.subject_size.Items.AddRange(new object[] {
            "初号",
            "小初",
            "一号",
            "小—",
            "二号",
            "小二",
            "三号",
            "小三",
            "四号",
            "小四",
            "五号",
            "小五",
            "六号",
            "小六",
            "七号",
            "八号",
            "5",
            "5.5",
            "6.5",
            "7.5",
            "8",
            "9",
            "10",
            "10.5",
            "11",
            "12",
            "14",
            "16",
            "18",
            "20",
            "22",
            "24",
            "26",
            "28",
            "36",
            "48",
            "72"});
            this.subject_size.Location = new System.Drawing.Point(113, 61);
            this.subject_size.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.subject_size.MaxDropDownItems = 15;
            this.subject_size.Name = "subject_size";
            this.subject_size.Size = new System.Drawing.Size(95, 23);
            this.subject_size.TabIndex = 10;
            this.subject_size.Text = "二号";
            this.subject_size.TextChanged += new System.EventHandler(this.info_preview_fresh);
            this.subject_size.Validating += new System.ComponentModel.CancelEventHandler(this.subject_size_Validating);
            // 
            // subject_font
            // 
            this.subject_font.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.subject_font.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.subject_font.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.subject_font.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.subject_font.FormattingEnabled = true;
            this.subject_font.Location = new System.Drawing.Point(5, 59);
            this.subject_font.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.subject_font.MaxDropDownItems = 15;
            this.subject_font.Name = "subject_font";
            this.subject_font.Size = new System.Drawing.Size(95, 26);
            this.subject_font.TabIndex = 9;
            this.subject_font.Text = "宋体";
            this.subject_font.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.subject_font_DrawItem);
            this.subject_font.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.subject_font_MeasureItem);
            this.subject_font.Validated += new System.EventHandler(this.subject_font_Validated);
            this.subject_font.TextChanged += new System.EventHandler(this.info_preview_fresh);
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.groupBox3);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.splitContainer4);
            this.splitContainer3.Size = new System.Drawing.Size(533, 594);
            this.splitContainer3.SplitterDistance = 130;
            this.splitContainer3.TabIndex = 0;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label3);
            this.groupBox3.Controls.Add(this.author_bold_check);
            this.groupBox3.Controls.Add(this.author_size);
            this.groupBox3.Controls.Add(this.author_font);
            this.groupBox3.Controls.Add(this.testee3);
            this.groupBox3.Controls.Add(this.reviewer3);
            this.groupBox3.Controls.Add(this.author3);
            this.groupBox3.Controls.Add(this.testee2);
            this.groupBox3.Controls.Add(this.reviewer2);
            this.groupBox3.Controls.Add(this.author2);
            this.groupBox3.Controls.Add(this.testee1);
            this.groupBox3.Controls.Add(this.reviewer1);
            this.groupBox3.Controls.Add(this.author1);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(0, 0);
            this.groupBox3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox3.Size = new System.Drawing.Size(533, 130);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "    命题人————审题人————做题人";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("微软雅黑", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.Location = new System.Drawing.Point(341, 84);
            this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(26, 27);
            this.label3.TabIndex = 24;
            this.label3.Text = "B";
            // 
            // author_bold_check
            // 
            this.author_bold_check.AutoSize = true;
            this.author_bold_check.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.author_bold_check.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.author_bold_check.Location = new System.Drawing.Point(324, 84);
            this.author_bold_check.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.author_bold_check.Name = "author_bold_check";
            this.author_bold_check.Size = new System.Drawing.Size(80, 20);
            this.author_bold_check.TabIndex = 23;
            this.author_bold_check.Text = "      ";
            this.author_bold_check.UseVisualStyleBackColor = true;
            // 
            // author_size
            // 
            this.author_size.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.author_size.FormattingEnabled = true;
            this.author_size.Items.AddRange(new object[] {
            "初号",
            "小初",
            "一号",
            "小—",
            "二号",
            "小二",
            "三号",
            "小三",
            "四号",
            "小四",
            "五号",
            "小五",
            "六号",
            "小六",
            "七号",
            "八号",
            "5",
            "5.5",
            "6.5",
            "7.5",
            "8",
            "9",
            "10",
            "10.5",
            "11",
            "12",
            "14",
            "16",
            "18",
            "20",
            "22",
            "24",
            "26",
            "28",
            "36",
            "48",
            "72"});
            this.author_size.Location = new System.Drawing.Point(324, 54);
            this.author_size.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.author_size.MaxDropDownItems = 15;
            this.author_size.Name = "author_size";
            this.author_size.Size = new System.Drawing.Size(95, 23);
            this.author_size.TabIndex = 22;
            this.author_size.Text = "五号";
            this.author_size.Validating += new System.ComponentModel.CancelEventHandler(this.author_size_Validating);
            // 
            // author_font
            // 
            this.author_font.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.author_font.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.author_font.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.author_font.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.author_font.FormattingEnabled = true;
            this.author_font.Location = new System.Drawing.Point(324, 21);
            this.author_font.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.author_font.MaxDropDownItems = 15;
            this.author_font.Name = "author_font";
            this.author_font.Size = new System.Drawing.Size(95, 26);
            this.author_font.TabIndex = 21;
            this.author_font.Text = "宋体";
            this.author_font.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.author_font_DrawItem);
            this.author_font.MeasureItem += new System.Windows.Forms.MeasureItemEventHandler(this.author_font_MeasureItem);
            this.author_font.Validated += new System.EventHandler(this.author_font_Validated);
            // 
            // testee3
            // 
            this.testee3.Location = new System.Drawing.Point(219, 84);
            this.testee3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.testee3.Name = "testee3";
            this.testee3.Size = new System.Drawing.Size(95, 25);
            this.testee3.TabIndex = 20;
            this.testee3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.testee3.TextChanged += new System.EventHandler(this.info_preview_fresh);
            // 
            // reviewer3
            // 
            this.reviewer3.Location = new System.Drawing.Point(112, 84);
            this.reviewer3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.reviewer3.Name = "reviewer3";
            this.reviewer3.Size = new System.Drawing.Size(95, 25);
            this.reviewer3.TabIndex = 19;
            this.reviewer3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.reviewer3.TextChanged += new System.EventHandler(this.info_preview_fresh);
            // 
            // author3
            // 
            this.author3.Location = new System.Drawing.Point(5, 84);
            this.author3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.author3.Name = "author3";
            this.author3.Size = new System.Drawing.Size(95, 25);
            this.author3.TabIndex = 18;
            this.author3.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.author3.TextChanged += new System.EventHandler(this.info_preview_fresh);
            // 
            // testee2
            // 
            this.testee2.Location = new System.Drawing.Point(219, 52);
            this.testee2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.testee2.Name = "testee2";
            this.testee2.Size = new System.Drawing.Size(95, 25);
            this.testee2.TabIndex = 17;
            this.testee2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.testee2.TextChanged += new System.EventHandler(this.info_preview_fresh);
            // 
            // reviewer2
            // 
            this.reviewer2.Location = new System.Drawing.Point(112, 52);
            this.reviewer2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.reviewer2.Name = "reviewer2";
            this.reviewer2.Size = new System.Drawing.Size(95, 25);
            this.reviewer2.TabIndex = 16;
            this.reviewer2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.reviewer2.TextChanged += new System.EventHandler(this.info_preview_fresh);
            // 
            // author2
            // 
            this.author2.Location = new System.Drawing.Point(5, 52);
            this.author2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.author2.Name = "author2";
            this.author2.Size = new System.Drawing.Size(95, 25);
            this.author2.TabIndex = 15;
            this.author2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.author2.TextChanged += new System.EventHandler(this.info_preview_fresh);
            // 
            // testee1
            // 
            this.testee1.Location = new System.Drawing.Point(219, 22);
            this.testee1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.testee1.Name = "testee1";
            this.testee1.Size = new System.Drawing.Size(95, 25);
            this.testee1.TabIndex = 14;
            this.testee1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.testee1.TextChanged += new System.EventHandler(this.info_preview_fresh);
            // 
            // reviewer1
            // 
            this.reviewer1.Location = new System.Drawing.Point(112, 22);
            this.reviewer1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.reviewer1.Name = "reviewer1";
            this.reviewer1.Size = new System.Drawing.Size(95, 25);
            this.reviewer1.TabIndex = 13;
            this.reviewer1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.reviewer1.TextChanged += new System.EventHandler(this.info_preview_fresh);
            // 
            // author1
            // 
            this.author1.Location = new System.Drawing.Point(5, 22);
            this.author1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.author1.Name = "author1";
            this.author1.Size = new System.Drawing.Size(95, 25);
            this.author1.TabIndex = 12;
            this.author1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.author1.TextChanged += new System.EventHandler(this.info_preview_fresh);
            // 
            // splitContainer4
            // 
            this.splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer4.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer4.Location = new System.Drawing.Point(0, 0);
            this.splitContainer4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.splitContainer4.Name = "splitContainer4";
            this.splitContainer4.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer4.Panel1
            // 
            this.splitContainer4.Panel1.Controls.Add(this.groupBox5);
            // 
            // splitContainer4.Panel2
            // 
            this.splitContainer4.Panel2.Controls.Add(this.splitContainer5);
            this.splitContainer4.Size = new System.Drawing.Size(533, 460);
            this.splitContainer4.SplitterDistance = 401;
            this.splitContainer4.TabIndex = 0;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.info_preview);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox5.Location = new System.Drawing.Point(0, 0);
            this.groupBox5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox5.Size = new System.Drawing.Size(533, 401);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "预览";
            // 
            // info_preview
            // 
            this.info_preview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.info_preview.Location = new System.Drawing.Point(3, 20);
            this.info_preview.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.info_preview.Name = "info_preview";
            this.info_preview.Size = new System.Drawing.Size(527, 379);
            this.info_preview.TabIndex = 24;
            this.info_preview.Text = "";
            // 
            // splitContainer5
            // 
            this.splitContainer5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer5.Location = new System.Drawing.Point(0, 0);
            this.splitContainer5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.splitContainer5.Name = "splitContainer5";
            // 
            // splitContainer5.Panel1
            // 
            this.splitContainer5.Panel1.Controls.Add(this.button1);
            // 
            // splitContainer5.Panel2
            // 
            this.splitContainer5.Panel2.Controls.Add(this.button2);
            this.splitContainer5.Size = new System.Drawing.Size(533, 55);
            this.splitContainer5.SplitterDistance = 265;
            this.splitContainer5.TabIndex = 27;
            // 
            // button1
            // 
            this.button1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button1.Location = new System.Drawing.Point(0, 0);
            this.button1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(265, 55);
            this.button1.TabIndex = 25;
            this.button1.Text = "确定";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button2.Location = new System.Drawing.Point(0, 0);
            this.button2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(264, 55);
            this.button2.TabIndex = 26;
            this.button2.Text = "参数重置";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // pane_info
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "pane_info";
            this.Size = new System.Drawing.Size(533, 800);
            this.Load += new System.EventHandler(this.pane_info_Load);
            this.LocationChanged += new System.EventHandler(this.pane_info_LocationChanged);
            this.Move += new System.EventHandler(this.pane_info_Move);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.group_wen_li.ResumeLayout(false);
            this.group_wen_li.PerformLayout();
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.splitContainer4.Panel1.ResumeLayout(false);
            this.splitContainer4.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).EndInit();
            this.splitContainer4.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.splitContainer5.Panel1.ResumeLayout(false);
            this.splitContainer5.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer5)).EndInit();
            this.splitContainer5.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.ComboBox title_font;
        private System.Windows.Forms.TextBox term;
        private System.Windows.Forms.TextBox school_name;
        private System.Windows.Forms.SplitContainer splitContainer4;
        private System.Windows.Forms.RichTextBox info_preview;
        private System.Windows.Forms.ComboBox title_size;
        private System.Windows.Forms.ComboBox exam_name;
        private System.Windows.Forms.ComboBox subject_size;
        private System.Windows.Forms.ComboBox subject_font;
        private System.Windows.Forms.GroupBox group_wen_li;
        private System.Windows.Forms.RadioButton art;
        private System.Windows.Forms.RadioButton science;
        private System.Windows.Forms.TextBox testee1;
        private System.Windows.Forms.TextBox reviewer1;
        private System.Windows.Forms.TextBox author1;
        private System.Windows.Forms.CheckBox title_bold_check;
        private System.Windows.Forms.CheckBox subject_bold_check;
        private System.Windows.Forms.TextBox testee3;
        private System.Windows.Forms.TextBox reviewer3;
        private System.Windows.Forms.TextBox author3;
        private System.Windows.Forms.TextBox testee2;
        private System.Windows.Forms.TextBox reviewer2;
        private System.Windows.Forms.TextBox author2;
        private System.Windows.Forms.CheckBox author_bold_check;
        private System.Windows.Forms.ComboBox author_size;
        private System.Windows.Forms.ComboBox author_font;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        public System.Windows.Forms.ComboBox subject;
        private System.Windows.Forms.ComboBox combo_grade;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.SplitContainer splitContainer5;
	private System.Collections.Generic.List<string> listNew= new System.Collections.Generic.List<string>();
	private System.Collections.Generic.List<string> font_names = new System.Collections.Generic.List<string>();

        public static string[] pane_info_data= new string[24];
        public static string subject_in_chuan_di="";
    }
}
