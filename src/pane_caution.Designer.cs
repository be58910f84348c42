namespace SolvaNor
{
    partial class pane_caution
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.group_caution = new System.Windows.Forms.GroupBox();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.check_kao_shi_jie = new System.Windows.Forms.CheckBox();
            this.check_bao_chi_ka = new System.Windows.Forms.CheckBox();
            this.check_zuo_tu_ti = new System.Windows.Forms.CheckBox();
            this.check_qing_an_zhao = new System.Windows.Forms.CheckBox();
            this.check_hui_da_xuan = new System.Windows.Forms.CheckBox();
            this.check_da_juan_qian = new System.Windows.Forms.CheckBox();
            this.tabControl_caution = new System.Windows.Forms.TabControl();
            this.caution_1 = new System.Windows.Forms.TabPage();
            this.tex_da_juan_qian = new System.Windows.Forms.TextBox();
            this.caution_2 = new System.Windows.Forms.TabPage();
            this.text_hui_da = new System.Windows.Forms.TextBox();
            this.caution_3 = new System.Windows.Forms.TabPage();
            this.text_an_zhao_ti_hao = new System.Windows.Forms.TextBox();
            this.caution_4 = new System.Windows.Forms.TabPage();
            this.text_zuo_tu_ti = new System.Windows.Forms.TextBox();
            this.caution_5 = new System.Windows.Forms.TabPage();
            this.text_bao_chi_ka_mian = new System.Windows.Forms.TextBox();
            this.caution_6 = new System.Windows.Forms.TabPage();
            this.text_kao_shi_jie_shu_hou = new System.Windows.Forms.TextBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox_structure = new System.Windows.Forms.GroupBox();
            this.splitContainer4 = new System.Windows.Forms.SplitContainer();
            this.check_of_structure = new System.Windows.Forms.CheckBox();
            this.text_of_structure = new System.Windows.Forms.TextBox();
            this.splitContainer5 = new System.Windows.Forms.SplitContainer();
            this.group_other_caution = new System.Windows.Forms.GroupBox();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.check_of_other_caution = new System.Windows.Forms.CheckBox();
            this.text_of_other_caution = new System.Windows.Forms.TextBox();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.splitContainer6 = new System.Windows.Forms.SplitContainer();
            this.bt_remove_caution = new System.Windows.Forms.Button();
            this.reset_subject_of_active_pane = new System.Windows.Forms.Button();
            this.insert_caution_to_doc = new System.Windows.Forms.Button();
            this.label_of_subject = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.group_caution.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.tabControl_caution.SuspendLayout();
            this.caution_1.SuspendLayout();
            this.caution_2.SuspendLayout();
            this.caution_3.SuspendLayout();
            this.caution_4.SuspendLayout();
            this.caution_5.SuspendLayout();
            this.caution_6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox_structure.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).BeginInit();
            this.splitContainer4.Panel1.SuspendLayout();
            this.splitContainer4.Panel2.SuspendLayout();
            this.splitContainer4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer5)).BeginInit();
            this.splitContainer5.Panel1.SuspendLayout();
            this.splitContainer5.Panel2.SuspendLayout();
            this.splitContainer5.SuspendLayout();
            this.group_other_caution.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer6)).BeginInit();
            this.splitContainer6.Panel1.SuspendLayout();
            this.splitContainer6.Panel2.SuspendLayout();
            this.splitContainer6.SuspendLayout();
            this.SuspendLayout();
            // 
            // group_caution
            // 
            this.group_caution.Controls.Add(this.splitContainer3);
            this.group_caution.Dock = System.Windows.Forms.DockStyle.Fill;
            this.group_caution.Location = new System.Drawing.Point(0, 0);
            this.group_caution.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.group_caution.Name = "group_caution";
            this.group_caution.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.group_caution.Size = new System.Drawing.Size(432, 620);
            this.group_caution.TabIndex = 1;
            this.group_caution.TabStop = false;
            this.group_caution.Text = "注意事项";
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer3.Location = new System.Drawing.Point(3, 20);
            this.splitContainer3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer3.Panel1.Controls.Add(this.check_kao_shi_jie);
            this.splitContainer3.Panel1.Controls.Add(this.check_bao_chi_ka);
            this.splitContainer3.Panel1.Controls.Add(this.check_zuo_tu_ti);
            this.splitContainer3.Panel1.Controls.Add(this.check_qing_an_zhao);
            this.splitContainer3.Panel1.Controls.Add(this.check_hui_da_xuan);
            this.splitContainer3.Panel1.Controls.Add(this.check_da_juan_qian);
            this.splitContainer3.Panel2.Controls.Add(this.tabControl_caution);
            this.splitContainer3.Size = new System.Drawing.Size(426, 598);
            this.splitContainer3.SplitterDistance = 171;
            this.splitContainer3.TabIndex = 0;
            // 
            // check_kao_shi_jie
            // 
            this.check_kao_shi_jie.AutoSize = true;
            this.check_kao_shi_jie.Location = new System.Drawing.Point(7, 139);
            this.check_kao_shi_jie.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.check_kao_shi_jie.Name = "check_kao_shi_jie";
            this.check_kao_shi_jie.Size = new System.Drawing.Size(314, 19);
            this.check_kao_shi_jie.TabIndex = 7;
            this.check_kao_shi_jie.Text = "考试结束后，将本试卷和答题卡一并交回。";
            this.check_kao_shi_jie.UseVisualStyleBackColor = true;
            this.check_kao_shi_jie.CheckedChanged += new System.EventHandler(this.check_kao_shi_jie_CheckedChanged);
            this.check_kao_shi_jie.MouseClick += new System.Windows.Forms.MouseEventHandler(this.check_kao_shi_jie_MouseClick);
            // 
            // check_bao_chi_ka
            // 
            this.check_bao_chi_ka.AutoSize = true;
            this.check_bao_chi_ka.Location = new System.Drawing.Point(7, 114);
            this.check_bao_chi_ka.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.check_bao_chi_ka.Name = "check_bao_chi_ka";
            this.check_bao_chi_ka.Size = new System.Drawing.Size(704, 19);
            this.check_bao_chi_ka.TabIndex = 6;
            this.check_bao_chi_ka.Text = "保持卡面淸洁，不要折叠、不要弄破。禁止使用涂改液、修正带改错，或用胶带纸粘扯欲修改的内容。";
            this.check_bao_chi_ka.UseVisualStyleBackColor = true;
            this.check_bao_chi_ka.CheckedChanged += new System.EventHandler(this.check_bao_chi_ka_CheckedChanged);
            this.check_bao_chi_ka.Click += new System.EventHandler(this.check_bao_chi_ka_Click);
            // 
            // check_zuo_tu_ti
            // 
            this.check_zuo_tu_ti.AutoSize = true;
            this.check_zuo_tu_ti.Location = new System.Drawing.Point(7, 89);
            this.check_zuo_tu_ti.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.check_zuo_tu_ti.Name = "check_zuo_tu_ti";
            this.check_zuo_tu_ti.Size = new System.Drawing.Size(488, 19);
            this.check_zuo_tu_ti.TabIndex = 5;
            this.check_zuo_tu_ti.Text = "作图题可先用铅笔画出，确定后再用0.5毫米黑色墨迹签字笔描清楚。";
            this.check_zuo_tu_ti.UseVisualStyleBackColor = true;
            this.check_zuo_tu_ti.CheckedChanged += new System.EventHandler(this.check_zuo_tu_ti_CheckedChanged);
            this.check_zuo_tu_ti.Click += new System.EventHandler(this.check_zuo_tu_ti_Click);
            // 
            // check_qing_an_zhao
            // 
            this.check_qing_an_zhao.AutoSize = true;
            this.check_qing_an_zhao.Location = new System.Drawing.Point(7, 64);
            this.check_qing_an_zhao.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.check_qing_an_zhao.Name = "check_qing_an_zhao";
            this.check_qing_an_zhao.Size = new System.Drawing.Size(749, 19);
            this.check_qing_an_zhao.TabIndex = 4;
            this.check_qing_an_zhao.Text = "请按照题号顺序在各题目的答题区域内作答，超出答题区域书写的答案无效。在草稿纸、试题卷上答题无效。";
            this.check_qing_an_zhao.UseVisualStyleBackColor = true;
            this.check_qing_an_zhao.CheckedChanged += new System.EventHandler(this.check_qing_an_zhao_CheckedChanged);
            this.check_qing_an_zhao.Click += new System.EventHandler(this.check_qing_an_zhao_Click);
            // 
            // check_hui_da_xuan
            // 
            this.check_hui_da_xuan.AutoSize = true;
            this.check_hui_da_xuan.Location = new System.Drawing.Point(7, 39);
            this.check_hui_da_xuan.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.check_hui_da_xuan.Name = "check_hui_da_xuan";
            this.check_hui_da_xuan.Size = new System.Drawing.Size(1319, 19);
            this.check_hui_da_xuan.TabIndex = 3;
            this.check_hui_da_xuan.Text = "回答选择题时，选出每小题答案后，用铅笔把答题卡上对应题目的答案标号涂黑。如需改动，用橡皮擦干净后，再选涂其它答案标号。回答非选择题时，将答案写在答题卡上。写在本试卷上无效。";
            this.check_hui_da_xuan.UseVisualStyleBackColor = true;
            this.check_hui_da_xuan.Click += new System.EventHandler(this.check_hui_da_xuan_Click);
            // 
            // check_da_juan_qian
            // 
            this.check_da_juan_qian.AutoSize = true;
            this.check_da_juan_qian.Location = new System.Drawing.Point(7, 14);
            this.check_da_juan_qian.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.check_da_juan_qian.Name = "check_da_juan_qian";
            this.check_da_juan_qian.Size = new System.Drawing.Size(479, 19);
            this.check_da_juan_qian.TabIndex = 2;
            this.check_da_juan_qian.Text = "答卷前，考生务必将自己的姓名、班级、准考证号填写在答题卡上。";
            this.check_da_juan_qian.UseVisualStyleBackColor = true;
            this.check_da_juan_qian.Click += new System.EventHandler(this.check_da_juan_qian_Click);
            // 
            // tabControl_caution
            // 
            this.tabControl_caution.Alignment = System.Windows.Forms.TabAlignment.Bottom;
            this.tabControl_caution.Controls.Add(this.caution_1);
            this.tabControl_caution.Controls.Add(this.caution_2);
            this.tabControl_caution.Controls.Add(this.caution_3);
            this.tabControl_caution.Controls.Add(this.caution_4);
            this.tabControl_caution.Controls.Add(this.caution_5);
            this.tabControl_caution.Controls.Add(this.caution_6);
            this.tabControl_caution.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_caution.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabControl_caution.ItemSize = new System.Drawing.Size(0, 1);
            this.tabControl_caution.Location = new System.Drawing.Point(0, 0);
            this.tabControl_caution.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tabControl_caution.Multiline = true;
            this.tabControl_caution.Name = "tabControl_caution";
            this.tabControl_caution.SelectedIndex = 0;
            this.tabControl_caution.Size = new System.Drawing.Size(426, 423);
            this.tabControl_caution.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabControl_caution.TabIndex = 1;
            this.tabControl_caution.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.tabControl_caution_DrawItem);
            // 
            // caution_1
            // 
            this.caution_1.Controls.Add(this.tex_da_juan_qian);
            this.caution_1.Location = new System.Drawing.Point(4, 4);
            this.caution_1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.caution_1.Name = "caution_1";
            this.caution_1.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.caution_1.Size = new System.Drawing.Size(418, 414);
            this.caution_1.TabIndex = 0;
            this.caution_1.UseVisualStyleBackColor = true;
            // 
            // tex_da_juan_qian
            // 
            this.tex_da_juan_qian.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tex_da_juan_qian.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tex_da_juan_qian.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tex_da_juan_qian.ForeColor = System.Drawing.Color.Red;
            this.tex_da_juan_qian.Location = new System.Drawing.Point(3, 2);
            this.tex_da_juan_qian.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.tex_da_juan_qian.Multiline = true;
            this.tex_da_juan_qian.Name = "tex_da_juan_qian";
            this.tex_da_juan_qian.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tex_da_juan_qian.Size = new System.Drawing.Size(412, 410);
            this.tex_da_juan_qian.TabIndex = 0;
            this.tex_da_juan_qian.Text = "答卷前，考生务必将自己的姓名、班级、准考证号填写在答题卡上。";
            this.tex_da_juan_qian.TextChanged += new System.EventHandler(this.tex_da_juan_qian_TextChanged);
            this.tex_da_juan_qian.MouseLeave += new System.EventHandler(this.pane_caution_data_Validated);
            this.tex_da_juan_qian.Validated += new System.EventHandler(this.pane_caution_data_Validated);
            // 
            // caution_2
            // 
            this.caution_2.Controls.Add(this.text_hui_da);
            this.caution_2.Location = new System.Drawing.Point(4, 4);
            this.caution_2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.caution_2.Name = "caution_2";
            this.caution_2.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.caution_2.Size = new System.Drawing.Size(418, 414);
            this.caution_2.TabIndex = 1;
            this.caution_2.Text = "b";
            this.caution_2.UseVisualStyleBackColor = true;
            // 
            // text_hui_da
            // 
            this.text_hui_da.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.text_hui_da.Dock = System.Windows.Forms.DockStyle.Fill;
            this.text_hui_da.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.text_hui_da.ForeColor = System.Drawing.Color.Red;
            this.text_hui_da.Location = new System.Drawing.Point(3, 2);
            this.text_hui_da.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.text_hui_da.Multiline = true;
            this.text_hui_da.Name = "text_hui_da";
            this.text_hui_da.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.text_hui_da.Size = new System.Drawing.Size(412, 410);
            this.text_hui_da.TabIndex = 1;
            this.text_hui_da.Text = "回答选择题时，选出每小题答案后，用铅笔把答题卡上对应题目的答案标号涂黑。如需改动，用橡皮擦干净后，再选涂其它答案标号。回答非选择题时，将答案写在答题卡上。写在本试卷上无效。";
            this.text_hui_da.TextChanged += new System.EventHandler(this.text_hui_da_TextChanged);
            this.text_hui_da.MouseLeave += new System.EventHandler(this.pane_caution_data_Validated);
            this.text_hui_da.Validated += new System.EventHandler(this.pane_caution_data_Validated);
            // 
            // caution_3
            // 
            this.caution_3.Controls.Add(this.text_an_zhao_ti_hao);
            this.caution_3.Location = new System.Drawing.Point(4, 4);
            this.caution_3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.caution_3.Name = "caution_3";
            this.caution_3.Size = new System.Drawing.Size(418, 414);
            this.caution_3.TabIndex = 2;
            this.caution_3.Text = "c";
            this.caution_3.UseVisualStyleBackColor = true;
            // 
            // text_an_zhao_ti_hao
            // 
            this.text_an_zhao_ti_hao.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.text_an_zhao_ti_hao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.text_an_zhao_ti_hao.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.text_an_zhao_ti_hao.ForeColor = System.Drawing.Color.Red;
            this.text_an_zhao_ti_hao.Location = new System.Drawing.Point(0, 0);
            this.text_an_zhao_ti_hao.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.text_an_zhao_ti_hao.Multiline = true;
            this.text_an_zhao_ti_hao.Name = "text_an_zhao_ti_hao";
            this.text_an_zhao_ti_hao.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.text_an_zhao_ti_hao.Size = new System.Drawing.Size(418, 414);
            this.text_an_zhao_ti_hao.TabIndex = 1;
            this.text_an_zhao_ti_hao.Text = "请按照题号顺序在各题目的答题区域内作答，超出答题区域书写的答案无效。在草稿纸、试题卷上答题无效。";
            this.text_an_zhao_ti_hao.TextChanged += new System.EventHandler(this.text_an_zhao_ti_hao_TextChanged);
            this.text_an_zhao_ti_hao.MouseLeave += new System.EventHandler(this.pane_caution_data_Validated);
            this.text_an_zhao_ti_hao.Validated += new System.EventHandler(this.pane_caution_data_Validated);
            // 
            // caution_4
            // 
            this.caution_4.Controls.Add(this.text_zuo_tu_ti);
            this.caution_4.Location = new System.Drawing.Point(4, 4);
            this.caution_4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.caution_4.Name = "caution_4";
            this.caution_4.Size = new System.Drawing.Size(418, 414);
            this.caution_4.TabIndex = 3;
            this.caution_4.Text = "d";
            this.caution_4.UseVisualStyleBackColor = true;
            // 
            // text_zuo_tu_ti
            // 
            this.text_zuo_tu_ti.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.text_zuo_tu_ti.Dock = System.Windows.Forms.DockStyle.Fill;
            this.text_zuo_tu_ti.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.text_zuo_tu_ti.ForeColor = System.Drawing.Color.Red;
            this.text_zuo_tu_ti.Location = new System.Drawing.Point(0, 0);
            this.text_zuo_tu_ti.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.text_zuo_tu_ti.Multiline = true;
            this.text_zuo_tu_ti.Name = "text_zuo_tu_ti";
            this.text_zuo_tu_ti.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.text_zuo_tu_ti.Size = new System.Drawing.Size(418, 414);
            this.text_zuo_tu_ti.TabIndex = 1;
            this.text_zuo_tu_ti.Text = "作图可先用铅笔画出，确定后再用0.5毫米黑色墨迹签字笔描清楚。";
            this.text_zuo_tu_ti.TextChanged += new System.EventHandler(this.text_zuo_tu_ti_TextChanged);
            // 
            // caution_5
            // 
            this.caution_5.Controls.Add(this.text_bao_chi_ka_mian);
            this.caution_5.Location = new System.Drawing.Point(4, 4);
            this.caution_5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.caution_5.Name = "caution_5";
            this.caution_5.Size = new System.Drawing.Size(418, 414);
            this.caution_5.TabIndex = 4;
            this.caution_5.Text = "e";
            this.caution_5.UseVisualStyleBackColor = true;
            // 
            // text_bao_chi_ka_mian
            // 
            this.text_bao_chi_ka_mian.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.text_bao_chi_ka_mian.Dock = System.Windows.Forms.DockStyle.Fill;
            this.text_bao_chi_ka_mian.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.text_bao_chi_ka_mian.ForeColor = System.Drawing.Color.Red;
            this.text_bao_chi_ka_mian.Location = new System.Drawing.Point(0, 0);
            this.text_bao_chi_ka_mian.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.text_bao_chi_ka_mian.Multiline = true;
            this.text_bao_chi_ka_mian.Name = "text_bao_chi_ka_mian";
            this.text_bao_chi_ka_mian.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.text_bao_chi_ka_mian.Size = new System.Drawing.Size(418, 414);
            this.text_bao_chi_ka_mian.TabIndex = 0;
            this.text_bao_chi_ka_mian.Text = "保持卡面淸洁，不要折叠、不要弄破。禁止使用涂改液、修正带改错，或用胶带纸粘扯。";
            this.text_bao_chi_ka_mian.TextChanged += new System.EventHandler(this.text_bao_chi_ka_mian_TextChanged);
            this.text_bao_chi_ka_mian.MouseLeave += new System.EventHandler(this.pane_caution_data_Validated);
            this.text_bao_chi_ka_mian.Validated += new System.EventHandler(this.pane_caution_data_Validated);
            // 
            // caution_6
            // 
            this.caution_6.Controls.Add(this.text_kao_shi_jie_shu_hou);
            this.caution_6.Location = new System.Drawing.Point(4, 4);
            this.caution_6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.caution_6.Name = "caution_6";
            this.caution_6.Size = new System.Drawing.Size(418, 414);
            this.caution_6.TabIndex = 5;
            this.caution_6.Text = "f";
            this.caution_6.UseVisualStyleBackColor = true;
            // 
            // text_kao_shi_jie_shu_hou
            // 
            this.text_kao_shi_jie_shu_hou.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.text_kao_shi_jie_shu_hou.Dock = System.Windows.Forms.DockStyle.Fill;
            this.text_kao_shi_jie_shu_hou.Font = new System.Drawing.Font("宋体", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.text_kao_shi_jie_shu_hou.ForeColor = System.Drawing.Color.Red;
            this.text_kao_shi_jie_shu_hou.Location = new System.Drawing.Point(0, 0);
            this.text_kao_shi_jie_shu_hou.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.text_kao_shi_jie_shu_hou.Multiline = true;
            this.text_kao_shi_jie_shu_hou.Name = "text_kao_shi_jie_shu_hou";
            this.text_kao_shi_jie_shu_hou.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.text_kao_shi_jie_shu_hou.Size = new System.Drawing.Size(418, 414);
            this.text_kao_shi_jie_shu_hou.TabIndex = 1;
            this.text_kao_shi_jie_shu_hou.Text = "考试结束后，将本试卷和答题卡一并交回。";
            this.text_kao_shi_jie_shu_hou.TextChanged += new System.EventHandler(this.text_kao_shi_jie_shu_hou_TextChanged);
            this.text_kao_shi_jie_shu_hou.MouseLeave += new System.EventHandler(this.pane_caution_data_Validated);
            this.text_kao_shi_jie_shu_hou.Validated += new System.EventHandler(this.pane_caution_data_Validated);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.groupBox_structure);
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer5);
            this.splitContainer1.Size = new System.Drawing.Size(432, 978);
            this.splitContainer1.SplitterDistance = 80;
            this.splitContainer1.TabIndex = 2;
            // 
            // groupBox_structure
            // 
            this.groupBox_structure.Controls.Add(this.splitContainer4);
            this.groupBox_structure.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_structure.Location = new System.Drawing.Point(0, 0);
            this.groupBox_structure.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox_structure.Name = "groupBox_structure";
            this.groupBox_structure.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.groupBox_structure.Size = new System.Drawing.Size(432, 80);
            this.groupBox_structure.TabIndex = 0;
            this.groupBox_structure.TabStop = false;
            this.groupBox_structure.Text = "试卷结构";
            // 
            // splitContainer4
            // 
            this.splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer4.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer4.Location = new System.Drawing.Point(3, 20);
            this.splitContainer4.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.splitContainer4.Name = "splitContainer4";
            this.splitContainer4.Panel1.Controls.Add(this.check_of_structure);
            this.splitContainer4.Panel2.Controls.Add(this.text_of_structure);
            this.splitContainer4.Size = new System.Drawing.Size(426, 58);
            this.splitContainer4.SplitterDistance = 27;
            this.splitContainer4.TabIndex = 3;
            // 
            // check_of_structure
            // 
            this.check_of_structure.AutoSize = true;
            this.check_of_structure.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.check_of_structure.Location = new System.Drawing.Point(6, 20);
            this.check_of_structure.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.check_of_structure.Name = "check_of_structure";
            this.check_of_structure.Size = new System.Drawing.Size(14, 13);
            this.check_of_structure.TabIndex = 0;
            this.check_of_structure.UseVisualStyleBackColor = true;
            this.check_of_structure.CheckedChanged += new System.EventHandler(this.check_of_structure_CheckedChanged);
            this.check_of_structure.Validated += new System.EventHandler(this.pane_caution_data_Validated);
            // 
            // text_of_structure
            // 
            this.text_of_structure.Dock = System.Windows.Forms.DockStyle.Fill;
            this.text_of_structure.Location = new System.Drawing.Point(0, 0);
            this.text_of_structure.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.text_of_structure.Multiline = true;
            this.text_of_structure.Name = "text_of_structure";
            this.text_of_structure.Size = new System.Drawing.Size(395, 58);
            this.text_of_structure.TabIndex = 1;
            this.text_of_structure.MouseLeave += new System.EventHandler(this.pane_caution_data_Validated);
            this.text_of_structure.Validated += new System.EventHandler(this.pane_caution_data_Validated);
            // 
            // splitContainer5
            // 
            this.splitContainer5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer5.Location = new System.Drawing.Point(0, 0);
            this.splitContainer5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.splitContainer5.Name = "splitContainer5";
            this.splitContainer5.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer5.Panel1.Controls.Add(this.group_caution);
            this.splitContainer5.Panel2.Controls.Add(this.group_other_caution);
            this.splitContainer5.Size = new System.Drawing.Size(432, 894);
            this.splitContainer5.SplitterDistance = 620;
            this.splitContainer5.TabIndex = 0;
            // 
            // group_other_caution
            // 
            this.group_other_caution.Controls.Add(this.splitContainer2);
            this.group_other_caution.Dock = System.Windows.Forms.DockStyle.Fill;
            this.group_other_caution.Location = new System.Drawing.Point(0, 0);
            this.group_other_caution.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.group_other_caution.Name = "group_other_caution";
            this.group_other_caution.Padding = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.group_other_caution.Size = new System.Drawing.Size(432, 270);
            this.group_other_caution.TabIndex = 1;
            this.group_other_caution.TabStop = false;
            this.group_other_caution.Text = "其他提醒";
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.Location = new System.Drawing.Point(3, 20);
            this.splitContainer2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Panel1.Controls.Add(this.check_of_other_caution);
            this.splitContainer2.Panel2.Controls.Add(this.text_of_other_caution);
            this.splitContainer2.Size = new System.Drawing.Size(426, 248);
            this.splitContainer2.SplitterDistance = 27;
            this.splitContainer2.TabIndex = 3;
            // 
            // check_of_other_caution
            // 
            this.check_of_other_caution.AutoSize = true;
            this.check_of_other_caution.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.check_of_other_caution.Location = new System.Drawing.Point(6, 35);
            this.check_of_other_caution.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.check_of_other_caution.Name = "check_of_other_caution";
            this.check_of_other_caution.Size = new System.Drawing.Size(14, 13);
            this.check_of_other_caution.TabIndex = 8;
            this.check_of_other_caution.UseVisualStyleBackColor = true;
            this.check_of_other_caution.CheckedChanged += new System.EventHandler(this.pane_caution_data_Validated);
            // 
            // text_of_other_caution
            // 
            this.text_of_other_caution.Dock = System.Windows.Forms.DockStyle.Fill;
            this.text_of_other_caution.Location = new System.Drawing.Point(0, 0);
            this.text_of_other_caution.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.text_of_other_caution.Multiline = true;
            this.text_of_other_caution.Name = "text_of_other_caution";
            this.text_of_other_caution.Size = new System.Drawing.Size(395, 248);
            this.text_of_other_caution.TabIndex = 9;
            this.text_of_other_caution.MouseLeave += new System.EventHandler(this.pane_caution_data_Validated);
            this.text_of_other_caution.Validated += new System.EventHandler(this.pane_caution_data_Validated);
            // 
            // splitter1
            // 
            this.splitter1.Location = new System.Drawing.Point(0, 0);
            this.splitter1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(8, 1039);
            this.splitter1.TabIndex = 3;
            this.splitter1.TabStop = false;
            // 
            // splitContainer6
            // 
            this.splitContainer6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer6.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.splitContainer6.Location = new System.Drawing.Point(8, 0);
            this.splitContainer6.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.splitContainer6.Name = "splitContainer6";
            this.splitContainer6.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer6.Panel1.Controls.Add(this.splitContainer1);
            this.splitContainer6.Panel2.Controls.Add(this.bt_remove_caution);
            this.splitContainer6.Panel2.Controls.Add(this.reset_subject_of_active_pane);
            this.splitContainer6.Panel2.Controls.Add(this.insert_caution_to_doc);
            this.splitContainer6.Panel2.Controls.Add(this.label_of_subject);
            this.splitContainer6.Panel2.Controls.Add(this.label1);
            this.splitContainer6.Panel2.Paint += new System.Windows.Forms.PaintEventHandler(this.splitContainer6_Panel2_Paint);
            this.splitContainer6.Size = new System.Drawing.Size(432, 1039);
            this.splitContainer6.SplitterDistance = 978;
            this.splitContainer6.TabIndex = 4;
            // 
            // bt_remove_caution
            // 
            this.bt_remove_caution.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.bt_remove_caution.Location = new System.Drawing.Point(194, 7);
            this.bt_remove_caution.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.bt_remove_caution.Name = "bt_remove_caution";
            this.bt_remove_caution.Size = new System.Drawing.Size(83, 36);
            this.bt_remove_caution.TabIndex = 11;
            this.bt_remove_caution.Text = "清除";
            this.bt_remove_caution.UseVisualStyleBackColor = true;
            this.bt_remove_caution.Click += new System.EventHandler(this.bt_remove_caution_Click);
            // 
            // reset_subject_of_active_pane
            // 
            this.reset_subject_of_active_pane.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.reset_subject_of_active_pane.Location = new System.Drawing.Point(290, 7);
            this.reset_subject_of_active_pane.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.reset_subject_of_active_pane.Name = "reset_subject_of_active_pane";
            this.reset_subject_of_active_pane.Size = new System.Drawing.Size(83, 36);
            this.reset_subject_of_active_pane.TabIndex = 12;
            this.reset_subject_of_active_pane.Text = "参数重置";
            this.reset_subject_of_active_pane.UseVisualStyleBackColor = true;
            this.reset_subject_of_active_pane.Click += new System.EventHandler(this.reset_subject_of_active_pane_Click);
            // 
            // insert_caution_to_doc
            // 
            this.insert_caution_to_doc.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.insert_caution_to_doc.Location = new System.Drawing.Point(98, 7);
            this.insert_caution_to_doc.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.insert_caution_to_doc.Name = "insert_caution_to_doc";
            this.insert_caution_to_doc.Size = new System.Drawing.Size(83, 36);
            this.insert_caution_to_doc.TabIndex = 10;
            this.insert_caution_to_doc.Text = "确定";
            this.insert_caution_to_doc.UseVisualStyleBackColor = true;
            this.insert_caution_to_doc.Click += new System.EventHandler(this.insert_caution_to_doc_Click);
            // 
            // label_of_subject
            // 
            this.label_of_subject.AutoSize = true;
            this.label_of_subject.Font = new System.Drawing.Font("黑体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_of_subject.Location = new System.Drawing.Point(11, 36);
            this.label_of_subject.Name = "label_of_subject";
            this.label_of_subject.Size = new System.Drawing.Size(41, 15);
            this.label_of_subject.TabIndex = 0;
            this.label_of_subject.Text = "学科";
            this.label_of_subject.TextChanged += new System.EventHandler(this.label_of_subject_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(67, 15);
            this.label1.TabIndex = 0;
            this.label1.Text = "正在设置";
            // 
            // pane_caution
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer6);
            this.Controls.Add(this.splitter1);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "pane_caution";
            this.Size = new System.Drawing.Size(440, 1039);
            this.Load += new System.EventHandler(this.pane_caution_Load);
            this.Enter += new System.EventHandler(this.pane_caution_Enter);
            this.group_caution.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel1.PerformLayout();
            this.splitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            this.tabControl_caution.ResumeLayout(false);
            this.caution_1.ResumeLayout(false);
            this.caution_1.PerformLayout();
            this.caution_2.ResumeLayout(false);
            this.caution_2.PerformLayout();
            this.caution_3.ResumeLayout(false);
            this.caution_3.PerformLayout();
            this.caution_4.ResumeLayout(false);
            this.caution_4.PerformLayout();
            this.caution_5.ResumeLayout(false);
            this.caution_5.PerformLayout();
            this.caution_6.ResumeLayout(false);
            this.caution_6.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox_structure.ResumeLayout(false);
            this.splitContainer4.Panel1.ResumeLayout(false);
            this.splitContainer4.Panel1.PerformLayout();
            this.splitContainer4.Panel2.ResumeLayout(false);
            this.splitContainer4.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).EndInit();
            this.splitContainer4.ResumeLayout(false);
            this.splitContainer5.Panel1.ResumeLayout(false);
            this.splitContainer5.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer5)).EndInit();
            this.splitContainer5.ResumeLayout(false);
            this.group_other_caution.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel1.PerformLayout();
            this.splitContainer2.Panel2.ResumeLayout(false);
            this.splitContainer2.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.splitContainer6.Panel1.ResumeLayout(false);
            this.splitContainer6.Panel2.ResumeLayout(false);
            this.splitContainer6.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer6)).EndInit();
            this.splitContainer6.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox group_caution;
        private System.Windows.Forms.TabControl tabControl_caution;
        private System.Windows.Forms.TabPage caution_2;
        private System.Windows.Forms.TabPage caution_1;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TextBox tex_da_juan_qian;
        private System.Windows.Forms.TabPage caution_3;
        private System.Windows.Forms.TabPage caution_4;
        private System.Windows.Forms.TabPage caution_5;
        private System.Windows.Forms.TabPage caution_6;
        private System.Windows.Forms.TextBox text_hui_da;
        private System.Windows.Forms.TextBox text_an_zhao_ti_hao;
        private System.Windows.Forms.TextBox text_zuo_tu_ti;
        private System.Windows.Forms.TextBox text_kao_shi_jie_shu_hou;
        private System.Windows.Forms.SplitContainer splitContainer5;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.GroupBox groupBox_structure;
        private System.Windows.Forms.SplitContainer splitContainer4;
        private System.Windows.Forms.CheckBox check_of_structure;
        private System.Windows.Forms.TextBox text_of_structure;
        private System.Windows.Forms.GroupBox group_other_caution;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.CheckBox check_of_other_caution;
        private System.Windows.Forms.TextBox text_of_other_caution;
        private System.Windows.Forms.SplitContainer splitContainer6;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button reset_subject_of_active_pane;
        private System.Windows.Forms.Button insert_caution_to_doc;
        public System.Windows.Forms.Label label_of_subject;
        private System.Windows.Forms.TextBox text_bao_chi_ka_mian;
        private System.Windows.Forms.Button bt_remove_caution;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.CheckBox check_kao_shi_jie;
        private System.Windows.Forms.CheckBox check_bao_chi_ka;
        private System.Windows.Forms.CheckBox check_zuo_tu_ti;
        private System.Windows.Forms.CheckBox check_qing_an_zhao;
        private System.Windows.Forms.CheckBox check_hui_da_xuan;
        private System.Windows.Forms.CheckBox check_da_juan_qian;
    }
}
