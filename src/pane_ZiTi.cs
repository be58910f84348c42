/*
 * A Word task pane that normalizes character formatting in the active document, either over the
 * whole text or over the current selection. Checkboxes pick which font properties to reset, and
 * two combo boxes choose a point size and an italic rule. The confirm handler first fixes the
 * range, then calls ZiTi_setting. ZiTi_setting applies each ticked step to m_app.Selection in a
 * fixed order and ends by collapsing the cursor to position 0. The reset button re-ticks the
 * checkboxes, and the CheckedChanged handlers enable each combo box only while its checkbox is
 * ticked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SolvaNor
{
    public class pane_ZiTi : UserControl
    {
        /// <summary>
        /// Assigned at the start of every confirm click; it stays null until the first click, so
        /// ZiTi_setting must only run after button_font_check_Click has set it.
        /// </summary>
        public Microsoft.Office.Interop.Word.Application m_app;
        /// <summary>
        /// Passed by ref for every optional Find.Execute argument left unspecified, so Word uses
        /// the values already set on the Find object or its defaults.
        /// </summary>
        private object nothing = System.Reflection.Missing.Value;
        private System.ComponentModel.IContainer components = null;
        
        public pane_ZiTi()
        {
            InitializeComponent();

            // Uses the group box width as the minimum scroll width, so a pane narrower than 190
            // pixels gets a horizontal scrollbar instead of clipping the checkboxes.
            AutoScrollMinSize = new System.Drawing.Size(groupBox1.Width, ClientRectangle.Height);
            // Must follow InitializeComponent, because the items are added there and setting an
            // index on an empty list throws. Index 1 selects the second italic rule and index 2
            // selects 10.5 pt.
            comboBox1.SelectedIndex = 1;
            comboBox2.SelectedIndex = 2;
        }
        //重置按钮
        private void Bt_reset_font_Click(object sender, EventArgs e)
        {
            // Ticks every checkbox except 3, 5 and 6; checkboxes 16–20 and both combo boxes keep
            // their current state.
            ck_Font_1.Checked = true;
            ck_Font_2.Checked = true;
            ck_Font_3.Checked = false;
            ck_Font_4.Checked = true;
            ck_Font_5.Checked = false;
            ck_Font_6.Checked = false;
            ck_Font_7.Checked = true;
            ck_Font_8.Checked = true;
            ck_Font_9.Checked = true;
            ck_Font_10.Checked = true;
            ck_Font_11.Checked = true;
            ck_Font_12.Checked = true;
            ck_Font_13.Checked = true;
            ck_Font_14.Checked = true;
            ck_Font_15.Checked = true;
            ck_Font_21.Checked = true;
            ck_Font_22.Checked = true;
            ck_Font_23.Checked = true;
            ck_Font_24.Checked = true;
            ck_Font_25.Checked = true;

            // Unchecking a radio button in code does not check its sibling, so both may end up
            // unchecked; the confirm handler then still takes the selection branch, since it tests
            // only radioButton4.
            radioButton3.Checked = false;
        }
        
        //确定按钮
        private void button_font_check_Click(object sender, EventArgs e)
        {
            m_app = Globals.ThisAddIn.Application;
            if (radioButton4.Checked == true)
            {
                // WholeStory replaces whatever the user had selected with the main text story
                // before any formatting runs.
                m_app.ActiveWindow.Selection.WholeStory(); //选中全文
                ZiTi_setting(sender, e);
                //选择完毕后将光标放到文件末尾
                object unit = Type.Missing;   //设置单位
                object extend = Type.Missing;
                m_app.Selection.EndKey(ref unit, ref extend);
            }
            else
            {
                // Start equal to End means a bare insertion point, so the user is warned and the
                // document is left untouched.
                if ((m_app.ActiveWindow.Selection.End - m_app.ActiveWindow.Selection.Start) == 0)
                {
                    MessageBox.Show("当前没有选中区域，请先选中你要一键处理的区域。", "提示", MessageBoxButtons.OK);
                }
                else
                {
                    ZiTi_setting(sender, e);
                }
            }
        }

        /// <summary>
        /// Works only on m_app.Selection, and sender and e are ignored. The italic step moves the
        /// selection one character at a time and then restores it, so the steps after it still see
        /// the original range. The final SetRange(0, 0) discards the selection.
        /// </summary>
        private void ZiTi_setting(object sender, EventArgs e)
        {
            //处理西文字体
            if (ck_Font_1.Checked)
            {
                // Sets both NameAscii and NameOther, so Latin text and other non-East-Asian
                // scripts both get the font; NameFarEast is handled separately by the next step.
                m_app.Selection.Font.NameAscii = "Times New Roman";
                m_app.Selection.Font.NameOther = "Times New Roman";
            }
            //处理中文字体
            if (ck_Font_2.Checked)
            {
                m_app.Selection.Font.NameFarEast = "宋体";
            }
            //处理字体颜色
            if (ck_Font_3.Checked)
            {
                m_app.Selection.Font.Color = Microsoft.Office.Interop.Word.WdColor.wdColorBlack;
            }
            //处理字号
            if (ck_Font_4.Checked)
            {
                // Each index maps to the item order in comboBox2. For example, the default index 2
                // gives 10.5 pt. An index outside 0–6 matches no branch, so the size is left
                // unchanged.
                if (comboBox2.SelectedIndex == 0)
                {
                    m_app.Selection.Font.Size = 14;
                }
                else if (comboBox2.SelectedIndex == 1)
                {
                    m_app.Selection.Font.Size = 12;
                }
                else if (comboBox2.SelectedIndex == 2)
                {
                    m_app.Selection.Font.Size = 10.5f;
                }
                else if (comboBox2.SelectedIndex == 3)
                {
                    m_app.Selection.Font.Size = 10;
                }
                else if (comboBox2.SelectedIndex == 4)
                {
                    m_app.Selection.Font.Size = 9;
                }
                else if (comboBox2.SelectedIndex == 5)
                {
                    m_app.Selection.Font.Size = 8;
                }
                else if (comboBox2.SelectedIndex == 6)
                {
                    m_app.Selection.Font.Size = 7.5f;
                }

            }
            //更改加粗状态
            if (ck_Font_5.Checked)
            {
                // Only clears bold and never adds it; Word's int-typed font flags take 0 for
                // false.
                m_app.Selection.Font.Bold = 0;
            }
            //更改斜体状态
            if (ck_Font_6.Checked)
            {
                // Saved so the loop, which narrows the selection one character at a time, can
                // restore the user's range afterwards.
                int m_start = m_app.Selection.Start;
                int m_end = m_app.Selection.End;
                // One COM round trip per character position, so the run time grows with the
                // selection length. For a selection from 10 to 13, the loop visits 10–11, 11–12
                // and 12–13.
                for (int i = m_start; i < m_end; i++)
                {
                    //设置区域为选中区域逐字往后值
                    m_app.Selection.SetRange(i, i + 1);
                    //全文不斜体
                    if (comboBox1.SelectedIndex == 0)
                    {
                        // Index 0 clears italic on every character regardless of its code.
                        m_app.Selection.Font.Italic = 0;
                    }
                    //中文不斜体
                    else if (comboBox1.SelectedIndex == 1)
                    {
                        // Any character above 127 counts as Chinese here, so every non-ASCII
                        // character (full-width punctuation, Greek and so on) loses italic too,
                        // not just CJK characters. Only the first character is tested, because one
                        // position can read as two (an end-of-cell mark reads "\r\a").
                        if (m_app.Selection.Text[0] > 127)
                        {
                            m_app.Selection.Font.Italic = 0;
                        }
                    }
                    //除中文外斜体
                    else if (comboBox1.SelectedIndex == 2)
                    {
                        // Index 2 italicizes codes below 127, such as 'a' (97). Characters at or
                        // above 127 are left as they were rather than cleared, and code 127 itself
                        // matches neither branch.
                        if (m_app.Selection.Text[0] < 127)
                        {
                            m_app.Selection.Font.Italic = 1;
                        }
                    }
                }
                // Restores the range saved before the loop so the remaining steps cover the whole
                // original selection.
                m_app.Selection.SetRange(m_start, m_end);
            }
            //带下划线的空格替换为____
            if (ck_Font_7.Checked)
            {
                //替换内容
                m_app.Selection.Find.ClearFormatting();
                // Searches for a single space carrying single underline. Each match becomes one
                // plain underscore, so three underlined spaces become "___" with no underline.
                m_app.Selection.Find.Text = " ";
                m_app.Selection.Find.Font.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineSingle;
                // wdFindStop keeps the replacement inside the selection; wdFindContinue would go on
                // through the rest of the document.
                m_app.Selection.Find.Wrap = Microsoft.Office.Interop.Word.WdFindWrap.wdFindStop;
                m_app.Selection.Find.Forward = true;

                //替换为
                m_app.Selection.Find.Replacement.ClearFormatting();
                m_app.Selection.Find.Replacement.Text = "_";
                m_app.Selection.Find.Replacement.Font.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineNone;

                //替换
                object replace = Microsoft.Office.Interop.Word.WdReplace.wdReplaceAll;
                // The eleventh argument is Replace, set to wdReplaceAll. Every other argument is
                // Missing, so the Text, Wrap and formatting set above govern the search.
                m_app.Selection.Find.Execute(
                    ref nothing, ref nothing, ref nothing, ref nothing,
                    ref nothing, ref nothing, ref nothing, ref nothing,
                    ref nothing, ref nothing, ref replace, ref nothing,
                    ref nothing, ref nothing, ref nothing);
            }
            //取消文字下的下划线
            if (ck_Font_8.Checked)
            {
                m_app.Selection.Font.Underline = Microsoft.Office.Interop.Word.WdUnderline.wdUnderlineNone;
            }
            //取消删除线
            if (ck_Font_9.Checked)
            {
                // These reset steps clear a flag with 0, and each one applies to the whole
                // selection at once, unlike the per-character italic loop.
                m_app.Selection.Font.StrikeThrough = 0;
            }
            //取消双删除线
            if (ck_Font_10.Checked)
            {
                m_app.Selection.Font.DoubleStrikeThrough = 0;
            }
            //取消隐藏文字
            if (ck_Font_11.Checked)
            {
                m_app.Selection.Font.Hidden = 0;
            }
            //字符间距
            if (ck_Font_12.Checked)
            {
                // Spacing is in points, so 0 restores normal character spacing.
                m_app.Selection.Font.Spacing = 0;
            }
            //字符大小缩放
            if (ck_Font_13.Checked)
            {
                // Scaling is a percentage, so 100 means unscaled width.
                m_app.Selection.Font.Scaling = 100;
            }
            //上下位置偏移
            if (ck_Font_14.Checked)
            {
                // Position is an offset in points from the baseline, so 0 removes raised or
                // lowered text.
                m_app.Selection.Font.Position = 0;
            }
            //着重号
            if (ck_Font_15.Checked)
            {
                m_app.Selection.Font.EmphasisMark = Microsoft.Office.Interop.Word.WdEmphasisMark.wdEmphasisMarkNone;
            }
            //取消镂空字体
            if (ck_Font_21.Checked)
            {
                m_app.Selection.Font.Outline = 0;
            }
            //取消阳文字体
            if (ck_Font_22.Checked)
            {
                m_app.Selection.Font.Emboss = 0;
            }
            //取消阴文字体
            if (ck_Font_23.Checked)
            {
                m_app.Selection.Font.Engrave = 0;
            }
            //取消阴影文字
            if (ck_Font_24.Checked)
            {
                m_app.Selection.Font.Shadow = 0;
            }
            //取消文字效果
            if (ck_Font_25.Checked)
            {
                m_app.Selection.Font.Animation = Microsoft.Office.Interop.Word.WdAnimation.wdAnimationNone;
            }
            //更改文档光标为起点
            m_app.Selection.SetRange(0, 0);
        }

        
        private void checkedListBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        //选中斜体时
        private void ck_Font_6_CheckedChanged(object sender, EventArgs e)
        {
            // The combo box only matters while its checkbox is ticked, because ZiTi_setting reads
            // comboBox1 only inside the ck_Font_6 step.
            if (ck_Font_6.Checked)
            {
                comboBox1.Enabled = true;
            }
            else
            {
                comboBox1.Enabled = false;
            }
        }
        //字号
        private void ck_Font_4_CheckedChanged(object sender, EventArgs e)
        {
            if (ck_Font_4.Checked)
            {
                comboBox2.Enabled = true;
            }
            else
            {
                comboBox2.Enabled = false;
            }
        }
        /// <summary>
        /// Disposes the designer container first, then lets UserControl dispose the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.ck_Font_1 = new System.Windows.Forms.CheckBox();
            this.bt_reset_font = new System.Windows.Forms.Button();
            this.button_font_check = new System.Windows.Forms.Button();
            this.ck_Font_22 = new System.Windows.Forms.CheckBox();
            this.ck_Font_4 = new System.Windows.Forms.CheckBox();
            this.ck_Font_21 = new System.Windows.Forms.CheckBox();
            this.ck_Font_2 = new System.Windows.Forms.CheckBox();
            this.ck_Font_25 = new System.Windows.Forms.CheckBox();
            this.ck_Font_6 = new System.Windows.Forms.CheckBox();
            this.ck_Font_24 = new System.Windows.Forms.CheckBox();
            this.ck_Font_5 = new System.Windows.Forms.CheckBox();
            this.ck_Font_23 = new System.Windows.Forms.CheckBox();
            this.ck_Font_3 = new System.Windows.Forms.CheckBox();
            this.ck_Font_15 = new System.Windows.Forms.CheckBox();
            this.ck_Font_7 = new System.Windows.Forms.CheckBox();
            this.ck_Font_14 = new System.Windows.Forms.CheckBox();
            this.ck_Font_8 = new System.Windows.Forms.CheckBox();
            this.ck_Font_13 = new System.Windows.Forms.CheckBox();
            this.ck_Font_9 = new System.Windows.Forms.CheckBox();
            this.ck_Font_12 = new System.Windows.Forms.CheckBox();
            this.ck_Font_10 = new System.Windows.Forms.CheckBox();
            this.ck_Font_11 = new System.Windows.Forms.CheckBox();
            this.ck_Font_16 = new System.Windows.Forms.CheckBox();
            this.ck_Font_17 = new System.Windows.Forms.CheckBox();
            this.ck_Font_18 = new System.Windows.Forms.CheckBox();
            this.ck_Font_19 = new System.Windows.Forms.CheckBox();
            this.ck_Font_20 = new System.Windows.Forms.CheckBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // ck_Font_1
            // 
            this.ck_Font_1.Checked = true;
            this.ck_Font_1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ck_Font_1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ck_Font_1.Location = new System.Drawing.Point(6, 20);
            this.ck_Font_1.Name = "ck_font_1";
            this.ck_Font_1.Size = new System.Drawing.Size(250, 16);
            this.ck_Font_1.TabIndex = 22;
            this.ck_Font_1.Text = "西文用TimesNewRoman";
            this.ck_Font_1.UseVisualStyleBackColor = true;
            // 
            // bt_reset_font
            // 
            this.bt_reset_font.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.bt_reset_font.Location = new System.Drawing.Point(83, 484);
            this.bt_reset_font.Margin = new System.Windows.Forms.Padding(2);
            this.bt_reset_font.Name = "bt_reset_font";
            this.bt_reset_font.Size = new System.Drawing.Size(61, 24);
            this.bt_reset_font.TabIndex = 43;
            this.bt_reset_font.Text = "参数重置";
            this.bt_reset_font.UseVisualStyleBackColor = true;
            this.bt_reset_font.Click += new System.EventHandler(this.Bt_reset_font_Click);
            // 
            // button_font_check
            // 
            this.button_font_check.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button_font_check.Location = new System.Drawing.Point(24, 484);
            this.button_font_check.Margin = new System.Windows.Forms.Padding(2);
            this.button_font_check.Name = "button_font_check";
            this.button_font_check.Size = new System.Drawing.Size(50, 24);
            this.button_font_check.TabIndex = 42;
            this.button_font_check.Text = "确定";
            this.button_font_check.UseVisualStyleBackColor = true;
            this.button_font_check.Click += new System.EventHandler(this.button_font_check_Click);
            // 
            // ck_Font_22
            // 
            this.ck_Font_22.AutoSize = true;
            this.ck_Font_22.Checked = true;
            this.ck_Font_22.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ck_Font_22.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ck_Font_22.Location = new System.Drawing.Point(6, 324);
            this.ck_Font_22.Name = "ck_font_22";
            this.ck_Font_22.Size = new System.Drawing.Size(129, 16);
            this.ck_Font_22.TabIndex = 38;
            this.ck_Font_22.Text = "取消阳文字体(.doc)";
            this.ck_Font_22.UseVisualStyleBackColor = true;
            // 
            // ck_Font_4
            // 
            this.ck_Font_4.AutoSize = true;
            this.ck_Font_4.Checked = true;
            this.ck_Font_4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ck_Font_4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ck_Font_4.Location = new System.Drawing.Point(6, 77);
            this.ck_Font_4.Name = "ck_font_4";
            this.ck_Font_4.Size = new System.Drawing.Size(69, 16);
            this.ck_Font_4.TabIndex = 25;
            this.ck_Font_4.Text = "处理字号";
            this.ck_Font_4.UseVisualStyleBackColor = true;
            this.ck_Font_4.CheckedChanged += new System.EventHandler(this.ck_Font_4_CheckedChanged);
            // 
            // ck_Font_21
            // 
            this.ck_Font_21.AutoSize = true;
            this.ck_Font_21.Checked = true;
            this.ck_Font_21.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ck_Font_21.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ck_Font_21.Location = new System.Drawing.Point(6, 305);
            this.ck_Font_21.Name = "ck_font_21";
            this.ck_Font_21.Size = new System.Drawing.Size(129, 16);
            this.ck_Font_21.TabIndex = 37;
            this.ck_Font_21.Text = "取消镂空字体(.doc)";
            this.ck_Font_21.UseVisualStyleBackColor = true;
            // 
            // ck_Font_2
            // 
            this.ck_Font_2.AutoSize = true;
            this.ck_Font_2.Checked = true;
            this.ck_Font_2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ck_Font_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ck_Font_2.Location = new System.Drawing.Point(6, 39);
            this.ck_Font_2.Name = "ck_font_2";
            this.ck_Font_2.Size = new System.Drawing.Size(81, 16);
            this.ck_Font_2.TabIndex = 23;
            this.ck_Font_2.Text = "中文用宋体";
            this.ck_Font_2.UseVisualStyleBackColor = true;
            // 
            // ck_Font_25
            // 
            this.ck_Font_25.AutoSize = true;
            this.ck_Font_25.Checked = true;
            this.ck_Font_25.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ck_Font_25.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ck_Font_25.Location = new System.Drawing.Point(6, 381);
            this.ck_Font_25.Name = "ck_font_25";
            this.ck_Font_25.Size = new System.Drawing.Size(129, 16);
            this.ck_Font_25.TabIndex = 41;
            this.ck_Font_25.Text = "取消文字效果(.doc)";
            this.ck_Font_25.UseVisualStyleBackColor = true;
            // 
            // ck_Font_6
            // 
            this.ck_Font_6.AutoSize = true;
            this.ck_Font_6.Checked = true;
            this.ck_Font_6.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ck_Font_6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ck_Font_6.Location = new System.Drawing.Point(6, 115);
            this.ck_Font_6.Name = "ck_font_6";
            this.ck_Font_6.Size = new System.Drawing.Size(69, 16);
            this.ck_Font_6.TabIndex = 27;
            this.ck_Font_6.Text = "处理斜体";
            this.ck_Font_6.UseVisualStyleBackColor = true;
            this.ck_Font_6.CheckedChanged += new System.EventHandler(this.ck_Font_6_CheckedChanged);
            // 
            // ck_Font_24
            // 
            this.ck_Font_24.AutoSize = true;
            this.ck_Font_24.Checked = true;
            this.ck_Font_24.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ck_Font_24.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ck_Font_24.Location = new System.Drawing.Point(6, 362);
            this.ck_Font_24.Name = "ck_font_24";
            this.ck_Font_24.Size = new System.Drawing.Size(129, 16);
            this.ck_Font_24.TabIndex = 40;
            this.ck_Font_24.Text = "取消阴影文字(.doc)";
            this.ck_Font_24.UseVisualStyleBackColor = true;
            // 
            // ck_Font_5
            // 
            this.ck_Font_5.AutoSize = true;
            this.ck_Font_5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ck_Font_5.Location = new System.Drawing.Point(6, 96);
            this.ck_Font_5.Name = "ck_font_5";
            this.ck_Font_5.Size = new System.Drawing.Size(57, 16);
            this.ck_Font_5.TabIndex = 26;
            this.ck_Font_5.Text = "不加粗";
            this.ck_Font_5.UseVisualStyleBackColor = true;
            // 
            // ck_Font_23
            // 
            this.ck_Font_23.AutoSize = true;
            this.ck_Font_23.Checked = true;
            this.ck_Font_23.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ck_Font_23.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ck_Font_23.Location = new System.Drawing.Point(6, 343);
            this.ck_Font_23.Name = "ck_font_23";
            this.ck_Font_23.Size = new System.Drawing.Size(129, 16);
            this.ck_Font_23.TabIndex = 39;
            this.ck_Font_23.Text = "取消阴文字体(.doc)";
            this.ck_Font_23.UseVisualStyleBackColor = true;
            // 
            // ck_Font_3
            // 
            this.ck_Font_3.AutoSize = true;
            this.ck_Font_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ck_Font_3.Location = new System.Drawing.Point(6, 58);
            this.ck_Font_3.Name = "ck_font_3";
            this.ck_Font_3.Size = new System.Drawing.Size(81, 16);
            this.ck_Font_3.TabIndex = 24;
            this.ck_Font_3.Text = "用黑色文字";
            this.ck_Font_3.UseVisualStyleBackColor = true;
            // 
            // ck_Font_15
            // 
            this.ck_Font_15.AutoSize = true;
            this.ck_Font_15.Checked = true;
            this.ck_Font_15.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ck_Font_15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ck_Font_15.Location = new System.Drawing.Point(6, 286);
            this.ck_Font_15.Name = "ck_font_15";
            this.ck_Font_15.Size = new System.Drawing.Size(81, 16);
            this.ck_Font_15.TabIndex = 36;
            this.ck_Font_15.Text = "取消着重号";
            this.ck_Font_15.UseVisualStyleBackColor = true;
            // 
            // ck_Font_7
            // 
            this.ck_Font_7.AutoSize = true;
            this.ck_Font_7.Checked = true;
            this.ck_Font_7.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ck_Font_7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ck_Font_7.Location = new System.Drawing.Point(6, 134);
            this.ck_Font_7.Name = "ck_font_7";
            this.ck_Font_7.Size = new System.Drawing.Size(159, 16);
            this.ck_Font_7.TabIndex = 28;
            this.ck_Font_7.Text = "带下划线的空格替换为___";
            this.ck_Font_7.UseVisualStyleBackColor = true;
            // 
            // ck_Font_14
            // 
            this.ck_Font_14.AutoSize = true;
            this.ck_Font_14.Checked = true;
            this.ck_Font_14.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ck_Font_14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ck_Font_14.Location = new System.Drawing.Point(6, 267);
            this.ck_Font_14.Name = "ck_font_14";
            this.ck_Font_14.Size = new System.Drawing.Size(117, 16);
            this.ck_Font_14.TabIndex = 35;
            this.ck_Font_14.Text = "取消上下位置偏移";
            this.ck_Font_14.UseVisualStyleBackColor = true;
            // 
            // ck_Font_8
            // 
            this.ck_Font_8.AutoSize = true;
            this.ck_Font_8.Checked = true;
            this.ck_Font_8.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ck_Font_8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ck_Font_8.Location = new System.Drawing.Point(6, 153);
            this.ck_Font_8.Name = "ck_font_8";
            this.ck_Font_8.Size = new System.Drawing.Size(129, 16);
            this.ck_Font_8.TabIndex = 29;
            this.ck_Font_8.Text = "取消文字下的下划线";
            this.ck_Font_8.UseVisualStyleBackColor = true;
            // 
            // ck_Font_13
            // 
            this.ck_Font_13.AutoSize = true;
            this.ck_Font_13.Checked = true;
            this.ck_Font_13.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ck_Font_13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ck_Font_13.Location = new System.Drawing.Point(6, 248);
            this.ck_Font_13.Name = "ck_font_13";
            this.ck_Font_13.Size = new System.Drawing.Size(117, 16);
            this.ck_Font_13.TabIndex = 34;
            this.ck_Font_13.Text = "字符大小缩放100%";
            this.ck_Font_13.UseVisualStyleBackColor = true;
            // 
            // ck_Font_9
            // 
            this.ck_Font_9.AutoSize = true;
            this.ck_Font_9.Checked = true;
            this.ck_Font_9.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ck_Font_9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ck_Font_9.Location = new System.Drawing.Point(6, 172);
            this.ck_Font_9.Name = "ck_font_9";
            this.ck_Font_9.Size = new System.Drawing.Size(81, 16);
            this.ck_Font_9.TabIndex = 30;
            this.ck_Font_9.Text = "取消删除线";
            this.ck_Font_9.UseVisualStyleBackColor = true;
            // 
            // ck_Font_12
            // 
            this.ck_Font_12.AutoSize = true;
            this.ck_Font_12.Checked = true;
            this.ck_Font_12.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ck_Font_12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ck_Font_12.Location = new System.Drawing.Point(6, 229);
            this.ck_Font_12.Name = "ck_font_12";
            this.ck_Font_12.Size = new System.Drawing.Size(117, 16);
            this.ck_Font_12.TabIndex = 33;
            this.ck_Font_12.Text = "字符间距设为标准";
            this.ck_Font_12.UseVisualStyleBackColor = true;
            // 
            // ck_Font_10
            // 
            this.ck_Font_10.AutoSize = true;
            this.ck_Font_10.Checked = true;
            this.ck_Font_10.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ck_Font_10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ck_Font_10.Location = new System.Drawing.Point(6, 191);
            this.ck_Font_10.Name = "ck_font_10";
            this.ck_Font_10.Size = new System.Drawing.Size(93, 16);
            this.ck_Font_10.TabIndex = 31;
            this.ck_Font_10.Text = "取消双删除线";
            this.ck_Font_10.UseVisualStyleBackColor = true;
            // 
            // ck_Font_11
            // 
            this.ck_Font_11.AutoSize = true;
            this.ck_Font_11.Checked = true;
            this.ck_Font_11.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ck_Font_11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ck_Font_11.Location = new System.Drawing.Point(6, 210);
            this.ck_Font_11.Name = "ck_font_11";
            this.ck_Font_11.Size = new System.Drawing.Size(93, 16);
            this.ck_Font_11.TabIndex = 32;
            this.ck_Font_11.Text = "取消隐藏文字";
            this.ck_Font_11.UseVisualStyleBackColor = true;
            // 
            // ck_Font_16
            // 
            this.ck_Font_16.AutoSize = true;
            this.ck_Font_16.Checked = true;
            this.ck_Font_16.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ck_Font_16.Location = new System.Drawing.Point(6, 20);
            this.ck_Font_16.Name = "ck_font_16";
            this.ck_Font_16.Size = new System.Drawing.Size(96, 16);
            this.ck_Font_16.TabIndex = 44;
            this.ck_Font_16.Text = "取消文字轮廓";
            this.ck_Font_16.UseVisualStyleBackColor = true;
            // 
            // ck_Font_17
            // 
            this.ck_Font_17.AutoSize = true;
            this.ck_Font_17.Checked = true;
            this.ck_Font_17.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ck_Font_17.Location = new System.Drawing.Point(6, 39);
            this.ck_Font_17.Name = "ck_font_17";
            this.ck_Font_17.Size = new System.Drawing.Size(96, 16);
            this.ck_Font_17.TabIndex = 45;
            this.ck_Font_17.Text = "取消文字阴影";
            this.ck_Font_17.UseVisualStyleBackColor = true;
            // 
            // ck_Font_18
            // 
            this.ck_Font_18.AutoSize = true;
            this.ck_Font_18.Checked = true;
            this.ck_Font_18.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ck_Font_18.Location = new System.Drawing.Point(6, 58);
            this.ck_Font_18.Name = "ck_font_18";
            this.ck_Font_18.Size = new System.Drawing.Size(96, 16);
            this.ck_Font_18.TabIndex = 46;
            this.ck_Font_18.Text = "取消文字映像";
            this.ck_Font_18.UseVisualStyleBackColor = true;
            // 
            // ck_Font_19
            // 
            this.ck_Font_19.AutoSize = true;
            this.ck_Font_19.Checked = true;
            this.ck_Font_19.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ck_Font_19.Location = new System.Drawing.Point(6, 77);
            this.ck_Font_19.Name = "ck_font_19";
            this.ck_Font_19.Size = new System.Drawing.Size(96, 16);
            this.ck_Font_19.TabIndex = 47;
            this.ck_Font_19.Text = "取消文字发光";
            this.ck_Font_19.UseVisualStyleBackColor = true;
            // 
            // ck_Font_20
            // 
            this.ck_Font_20.AutoSize = true;
            this.ck_Font_20.Checked = true;
            this.ck_Font_20.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ck_Font_20.Location = new System.Drawing.Point(6, 96);
            this.ck_Font_20.Name = "ck_font_20";
            this.ck_Font_20.Size = new System.Drawing.Size(96, 16);
            this.ck_Font_20.TabIndex = 48;
            this.ck_Font_20.Text = "取消文字连字";
            this.ck_Font_20.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radioButton4);
            this.groupBox2.Controls.Add(this.radioButton3);
            this.groupBox2.Location = new System.Drawing.Point(0, 415);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.groupBox2.Size = new System.Drawing.Size(190, 64);
            this.groupBox2.TabIndex = 92;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "处理范围";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.comboBox2);
            this.groupBox1.Controls.Add(this.comboBox1);
            this.groupBox1.Controls.Add(this.ck_Font_1);
            this.groupBox1.Controls.Add(this.ck_Font_11);
            this.groupBox1.Controls.Add(this.ck_Font_10);
            this.groupBox1.Controls.Add(this.ck_Font_12);
            this.groupBox1.Controls.Add(this.ck_Font_9);
            this.groupBox1.Controls.Add(this.ck_Font_13);
            this.groupBox1.Controls.Add(this.ck_Font_8);
            this.groupBox1.Controls.Add(this.ck_Font_14);
            this.groupBox1.Controls.Add(this.ck_Font_7);
            this.groupBox1.Controls.Add(this.ck_Font_22);
            this.groupBox1.Controls.Add(this.ck_Font_15);
            this.groupBox1.Controls.Add(this.ck_Font_4);
            this.groupBox1.Controls.Add(this.ck_Font_3);
            this.groupBox1.Controls.Add(this.ck_Font_21);
            this.groupBox1.Controls.Add(this.ck_Font_23);
            this.groupBox1.Controls.Add(this.ck_Font_2);
            this.groupBox1.Controls.Add(this.ck_Font_5);
            this.groupBox1.Controls.Add(this.ck_Font_25);
            this.groupBox1.Controls.Add(this.ck_Font_24);
            this.groupBox1.Controls.Add(this.ck_Font_6);
            this.groupBox1.Location = new System.Drawing.Point(0, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(190, 406);
            this.groupBox1.TabIndex = 49;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "具体设置";
            // 
            // comboBox2
            // 
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.FormattingEnabled = true;
            this.comboBox2.Items.AddRange(new object[] {
            "14磅(四号)",
            "12磅(小四)",
            "10.5磅(五号)",
            "10磅",
            "9磅(小五)",
            "8磅",
            "7.5磅(六号)"});
            this.comboBox2.Location = new System.Drawing.Point(72, 77);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(112, 20);
            this.comboBox2.TabIndex = 43;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "全文不斜体",
            "中文全部不斜体",
            "除中文外全部斜体"});
            this.comboBox1.Location = new System.Drawing.Point(72, 113);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(112, 20);
            this.comboBox1.TabIndex = 42;
            // 
            // radioButton4
            // 
            this.radioButton4.AutoSize = true;
            this.radioButton4.Location = new System.Drawing.Point(3, 20);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(71, 16);
            this.radioButton4.TabIndex = 1;
            this.radioButton4.Text = "处理全文";
            this.radioButton4.UseVisualStyleBackColor = true;
            // 
            // radioButton3
            // 
            this.radioButton3.AutoSize = true;
            this.radioButton3.Checked = true;
            this.radioButton3.Location = new System.Drawing.Point(3, 42);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(119, 16);
            this.radioButton3.TabIndex = 0;
            this.radioButton3.TabStop = true;
            this.radioButton3.Text = "处理我选中的范围";
            this.radioButton3.UseVisualStyleBackColor = true;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.ck_Font_16);
            this.groupBox3.Controls.Add(this.ck_Font_18);
            this.groupBox3.Controls.Add(this.ck_Font_20);
            this.groupBox3.Controls.Add(this.ck_Font_19);
            this.groupBox3.Controls.Add(this.ck_Font_17);
            this.groupBox3.Location = new System.Drawing.Point(0, 513);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(190, 117);
            this.groupBox3.TabIndex = 93;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "尚未解决";
            this.groupBox3.Visible = false;
            // 
            // pane_ZiTi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.bt_reset_font);
            this.Controls.Add(this.button_font_check);
            this.Name = "pane_ZiTi";
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Size = new System.Drawing.Size(230, 650);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.CheckBox ck_Font_1;
        private System.Windows.Forms.Button bt_reset_font;
        private System.Windows.Forms.Button button_font_check;
        private System.Windows.Forms.CheckBox ck_Font_22;
        private System.Windows.Forms.CheckBox ck_Font_4;
        private System.Windows.Forms.CheckBox ck_Font_21;
        private System.Windows.Forms.CheckBox ck_Font_2;
        private System.Windows.Forms.CheckBox ck_Font_25;
        private System.Windows.Forms.CheckBox ck_Font_6;
        private System.Windows.Forms.CheckBox ck_Font_24;
        private System.Windows.Forms.CheckBox ck_Font_5;
        private System.Windows.Forms.CheckBox ck_Font_23;
        private System.Windows.Forms.CheckBox ck_Font_3;
        private System.Windows.Forms.CheckBox ck_Font_15;
        private System.Windows.Forms.CheckBox ck_Font_7;
        private System.Windows.Forms.CheckBox ck_Font_14;
        private System.Windows.Forms.CheckBox ck_Font_8;
        private System.Windows.Forms.CheckBox ck_Font_13;
        private System.Windows.Forms.CheckBox ck_Font_9;
        private System.Windows.Forms.CheckBox ck_Font_12;
        private System.Windows.Forms.CheckBox ck_Font_10;
        private System.Windows.Forms.CheckBox ck_Font_11;
        private System.Windows.Forms.CheckBox ck_Font_16;
        private System.Windows.Forms.CheckBox ck_Font_17;
        private System.Windows.Forms.CheckBox ck_Font_18;
        private System.Windows.Forms.CheckBox ck_Font_19;
        private System.Windows.Forms.CheckBox ck_Font_20;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.GroupBox groupBox3;
        /// <summary>
        /// ZiTi_setting branches on the SelectedIndex of these combo boxes, so reordering the items
        /// in InitializeComponent changes which rule or size each index applies.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.ComboBox comboBox2;
    }
}
