/*
 * Collects an exam header in a Word task pane and shows it live in the info_preview rich text box.
 * The header holds school, grade, term, exam name and subject, plus up to three rows of setter,
 * reviewer and solver names, and each section has its own font, size and bold setting. Most
 * inputs' change events run info_preview_fresh, which rebuilds and reformats the preview and
 * copies every setting into the static pane_info_data array. The confirm button pastes the
 * preview's first two lines as RTF at the document's first heading and adds a six-cell staff table
 * under them. Load fills the font lists and derives the term and grade choices from today's date.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Windows.Media;
using Microsoft.Office.Core;
using Microsoft.Office.Tools.Word;
using Word = Microsoft.Office.Interop.Word;
using Microsoft.Office.Interop.Word;
using Wdm = Microsoft.Office.Interop.Word.WdMeasurementUnits;

namespace SolvaNor
{
    public partial class pane_info : UserControl
    {
        /// <summary>
        /// Word application object. button1_Click fills it from Globals.ThisAddIn.Application on
        /// every click, so it stays null until the first confirm.
        /// </summary>
        public Word.Application m_app;
        /// <summary>
        /// Only builds the designer controls. The font lists and the term and grade choices are
        /// filled later, in pane_info_Load.
        /// </summary>
        public pane_info()
        {
 
            InitializeComponent();
        }

        /// <summary>
        /// True only for a plain decimal with an optional sign, at most one point and at least one
        /// digit after it. "10.5", "5", ".5" and "-3" pass; "10." and size names such as "五号" fail,
        /// so callers send them to their name-to-points switch.
        /// </summary>
        public static bool IsNumeric(string value)
        {
            return Regex.IsMatch(value, @"^[+-]?\d*[.]?\d+$");
        }


        /// <summary>
        /// Accepts the typed size only if some entry in the size list starts with it, because
        /// FindString matches from the start of each item. "1" is accepted because "10" begins with
        /// it, while any text that starts no entry is refused.
        /// </summary>
        private void author_size_Validating(object sender, CancelEventArgs e)
        {
            if (author_size.FindString(author_size.Text) == -1)
            {
                if (System.Windows.Forms.MessageBox.Show("不允许这种字号！", "提示", System.Windows.Forms.MessageBoxButtons.OK) == System.Windows.Forms.DialogResult.OK)
                {
                    // Cancelling keeps focus in the box, and the text is replaced with 四号 so the
                    // next validation passes.
                    e.Cancel = true;
                    author_size.Text = "四号";

                }
            }
        }

        /// <summary>
        /// Fills all three font boxes from one list, in this order. It runs on every Load, and only
        /// font_names is cleared first, so the combo items themselves are appended to.
        /// </summary>
        private void BindComboBox_ziti()
        {
            // The same 19 names feed all three font boxes, and the owner-draw handlers render each
            // entry in the face it names.
            font_names.Clear();
            font_names.Add("宋体");
            font_names.Add("黑体");
            font_names.Add("楷体");
            font_names.Add("仿宋");
            font_names.Add("微软雅黑");
            font_names.Add("Arial");
            font_names.Add("Times New Roman");
            font_names.Add("隶书");
            font_names.Add("幼圆");
            font_names.Add("方正姚体");
            font_names.Add("华文细黑");
            font_names.Add("华文楷体");
            font_names.Add("华文宋体");
            font_names.Add("华文中宋");
            font_names.Add("华文仿宋");
            font_names.Add("华文琥珀");
            font_names.Add("华文隶书");
            font_names.Add("华文行楷");
            font_names.Add("华文新魏");



            title_font.Items.AddRange(font_names.ToArray());
            subject_font.Items.AddRange(font_names.ToArray());
            author_font.Items.AddRange(font_names.ToArray());
        }

        private void button1_Click(object sender, System.EventArgs e)
        {
            // The application is fetched at click time, so the header goes into whichever document
            // is active when the button is pressed.
            m_app = Globals.ThisAddIn.Application;
            Word.Document doc = m_app.ActiveDocument;
            // GoTo with wdGoToHeading and wdGoToFirst targets the first heading; the two Missing
            // arguments leave the count and name unset.
            object what = Microsoft.Office.Interop.Word.WdGoToItem.wdGoToHeading;
            object target = Type.Missing;
            // The insertion point moves to the first heading, so the header is pasted ahead of it.
            // With no heading the selection stays on the whole document, so it is collapsed to
            // its start, where the paste then goes in front of the text instead of replacing it.
            m_app.Selection.WholeStory();
            object Direction = Microsoft.Office.Interop.Word.WdGoToDirection.wdGoToFirst;
            m_app.Selection.GoTo(ref what, ref Direction, ref target, ref target);
            m_app.Selection.SetRange(m_app.Selection.Start, m_app.Selection.Start);
            // Selects the title and subject lines plus their two "\n" breaks, since the rich text
            // box counts each break as one character; a 20-character title and a 6-character
            // subject give 28 characters. The preview must already hold at least two lines, which
            // info_preview_fresh produces. Staff lines are left out here because the table below
            // carries them.
            info_preview.Select(0, info_preview.Lines[0].Length + info_preview.Lines[1].Length + 2);
            // Copying as RTF carries the preview's fonts, sizes, bold and centring into Word with
            // the paste. The clipboard is cleared afterwards, so whatever it held before the click
            // is gone.
            System.Windows.Forms.Clipboard.SetData(System.Windows.Forms.DataFormats.Rtf, info_preview.SelectedRtf);
            m_app.Selection.Paste();
            System.Windows.Forms.Clipboard.Clear();//清空剪切板

            // The one-row, six-column table is added at the insertion point the paste leaves,
            // directly under the pasted lines.
            Word.Table table = doc.Tables.Add(m_app.Selection.Range, 1,6,ref target,ref target);

            // Each role's three boxes are joined with "\n", so every name gets its own line in its
            // cell and empty boxes add no blank line. With author1 "", author2 "A" and author3
            // "B", the second step gives "A" through the else branch and the third gives "A\nB".
            string author = "";
            string reviewer = "";
            string testee = "";
            if (author1.Text != "") { author += author1.Text; }
            if (author != "" & author2.Text != "") { author = author + "\n" + author2.Text;}
            else if(author2.Text != "") { author += author2.Text; }
            if (author != "" & author3.Text != "") { author = author + "\n" + author3.Text;}
            else if(author3.Text != "") { author += author3.Text; }

            // Reviewer names are joined by the same rule.
            if(reviewer1.Text != "") { reviewer += reviewer1.Text; }
            if (reviewer != "" & reviewer2.Text != "") { reviewer = reviewer + "\n" + reviewer2.Text;}
            else if(reviewer2.Text != "") { reviewer += reviewer2.Text; }
            if (reviewer != "" & reviewer3.Text != "") { reviewer = reviewer + "\n" + reviewer3.Text;}
            else if(reviewer3.Text != "") { reviewer += reviewer3.Text; }

            // Solver names are joined by the same rule.
            if (testee1.Text != "") { testee += testee1.Text; }
            if (testee != "" & testee2.Text != "") { testee = testee + "\n" + testee2.Text; }
            else if(testee2.Text != "") { testee += testee2.Text; }
            if (testee != "" & testee3.Text != "") { testee = testee + "\n" + testee3.Text; }
            else if (testee3.Text != "")  { testee += testee3.Text; }
            
            // Odd cells hold the role labels and even cells the joined names, reading label, names
            // three times across the row. The tab before the later labels adds space after the
            // previous cell's names.
            table.Cell(1, 1).Range.Text = "命题人：";
            table.Cell(1, 3).Range.Text = "\t审题人：";
            table.Cell(1, 5).Range.Text = "\t做题人：";
            table.Cell(1, 2).Range.Text = author;
            table.Cell(1, 4).Range.Text = reviewer;
            table.Cell(1, 6).Range.Text = testee;

            // Zero padding and spacing keep the cells tight, so the row reads like a line of text
            // rather than a spaced grid.
            table.TopPadding = 0;
            table.BottomPadding = 0;
            table.LeftPadding = 0;
            table.RightPadding = 0;
            table.Spacing = 0;  

            // Labels are right-aligned so they sit against the names in the next cell. The table
            // is then fitted to its content and centred on the page.
            table.Cell(1, 1).Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;
            table.Cell(1, 3).Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;
            table.Cell(1, 5).Range.ParagraphFormat.Alignment = Microsoft.Office.Interop.Word.WdParagraphAlignment.wdAlignParagraphRight;
            table.AutoFitBehavior(Microsoft.Office.Interop.Word.WdAutoFitBehavior.wdAutoFitContent);
            table.Rows.Alignment = Microsoft.Office.Interop.Word.WdRowAlignment.wdAlignRowCenter;

            // Uses the same size rule as the preview. A number is taken as points, a listed size
            // name is mapped through the switch (小四 gives 12, 五号 gives 10.5), and any other text
            // keeps 14.
            float fzDaXiao_author = 14;
            if (IsNumeric(author_size.Text))
            {
                fzDaXiao_author = Convert.ToSingle(author_size.Text);
            }
            else
            {
                switch (author_size.Text)
                {
                    case "七号": fzDaXiao_author = 5.5f; break;
                    case "小六": fzDaXiao_author = 6.5f; break;
                    case "六号": fzDaXiao_author = 7.5f; break;
                    case "小五": fzDaXiao_author = 9f; break;
                    case "五号": fzDaXiao_author = 10.5f; break;
                    case "小四": fzDaXiao_author = 12f; break;
                    case "四号": fzDaXiao_author = 14f; break;
                    case "小三": fzDaXiao_author = 15f; break;
                    case "三号": fzDaXiao_author = 16f; break;
                    case "小二": fzDaXiao_author = 18f; break;
                    case "二号": fzDaXiao_author = 22f; break;
                    case "小一": fzDaXiao_author = 24f; break;
                    case "一号": fzDaXiao_author = 26f; break;
                    case "小初": fzDaXiao_author = 36f; break;
                    case "初号": fzDaXiao_author = 42f; break;
                }
            }
            // Bold, font name and size go on the whole table range, labels included, so the staff
            // section has one style.
            if (author_bold_check.Checked)
            {
                table.Range.Font.Bold = 1;
            }
            else { table.Range.Font.Bold = 0; }
            // The staff font box's text is passed to Word as the font name unchanged.
            table.Range.Font.Name = author_font.Text;
            table.Range.Font.Size = fzDaXiao_author;
        }

        public object WdGoToItem
        {
            get; private set;
        }        

        /// <summary>
        /// Each font name is drawn in its own face at 14 pt, so the list shows a sample. A new Font
        /// and brush are created on every draw, and disposed after it.
        /// </summary>
        private void title_font_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
        {
            System.Drawing.Font font = new System.Drawing.Font(title_font.Items[e.Index].ToString(), 14);

            e.DrawBackground();
            System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(e.ForeColor);
            e.Graphics.DrawString(title_font.Items[e.Index].ToString(),font,brush,new System.Drawing.Point(e.Bounds.Left,e.Bounds.Top));
            font.Dispose();
            brush.Dispose();
        }

        /// <summary>
        /// With OwnerDrawVariable, each row's height is requested separately. It is set to the
        /// height of the 14-point face that DrawItem paints with, so taller faces get taller rows.
        /// </summary>
        private void title_font_MeasureItem(object sender, System.Windows.Forms.MeasureItemEventArgs e)
        {
            System.Drawing.Font font = new System.Drawing.Font(title_font.Items[e.Index].ToString(), 14);
            e.ItemHeight = font.Height;
            font.Dispose();
        }

        /// <summary>
        /// Runs after focus leaves the box. The text is kept if some list entry starts with it;
        /// otherwise the message is shown and the text becomes 宋体. Because this is Validated rather
        /// than Validating, focus is not held in the box.
        /// </summary>
        private void title_font_Validated(object sender, System.EventArgs e)
        {
            //目的是判定是否属于电脑支持的字体
            if (title_font.FindString(title_font.Text) == -1)
            {
                if (System.Windows.Forms.MessageBox.Show("不允许这种字体！", "提示", System.Windows.Forms.MessageBoxButtons.OK) == System.Windows.Forms.DialogResult.OK)
                {
                    title_font.Text = "宋体";
                }
                else { };
            }
        }

        /// <summary>
        /// Draws a sample of each entry in its own face, as title_font_DrawItem does, for the
        /// subject font list.
        /// </summary>
        private void subject_font_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
        {
            System.Drawing.Font font = new System.Drawing.Font(subject_font.Items[e.Index].ToString(), 14);

            e.DrawBackground();
            System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(e.ForeColor);
            e.Graphics.DrawString(subject_font.Items[e.Index].ToString(), font, brush, new System.Drawing.Point(e.Bounds.Left, e.Bounds.Top));
            font.Dispose();
            brush.Dispose();
        }

        /// <summary>
        /// Row height for the subject font list, measured the same way as for the title list.
        /// </summary>
        private void subject_font_MeasureItem(object sender, System.Windows.Forms.MeasureItemEventArgs e)
        {
            System.Drawing.Font font = new System.Drawing.Font(subject_font.Items[e.Index].ToString(), 14);
            e.ItemHeight = font.Height;
            font.Dispose();
        }

        /// <summary>
        /// Same prefix check against the font list as title_font_Validated, with 宋体 as the
        /// fallback.
        /// </summary>
        private void subject_font_Validated(object sender, System.EventArgs e)
        {
            //目的是判定是否属于电脑支持的字体
            if (subject_font.FindString(subject_font.Text) == -1)
            {
                if (System.Windows.Forms.MessageBox.Show("不允许这种字体！", "提示", System.Windows.Forms.MessageBoxButtons.OK) == System.Windows.Forms.DialogResult.OK)
                {
                    subject_font.Text = "宋体";
                }
                else { };
            }
        }

        /// <summary>
        /// Draws a sample of each entry in its own face for the staff font list.
        /// </summary>
        private void author_font_DrawItem(object sender, System.Windows.Forms.DrawItemEventArgs e)
        {
            System.Drawing.Font font = new System.Drawing.Font(author_font.Items[e.Index].ToString(), 14);

            e.DrawBackground();
            System.Drawing.SolidBrush brush = new System.Drawing.SolidBrush(e.ForeColor);
            e.Graphics.DrawString(author_font.Items[e.Index].ToString(), font, brush, new System.Drawing.Point(e.Bounds.Left, e.Bounds.Top));
            font.Dispose();
            brush.Dispose();
        }

        /// <summary>
        /// Row height for the staff font list, from the 14-point face of each entry.
        /// </summary>
        private void author_font_MeasureItem(object sender, System.Windows.Forms.MeasureItemEventArgs e)
        {
            System.Drawing.Font font = new System.Drawing.Font(author_font.Items[e.Index].ToString(), 14);
            e.ItemHeight = font.Height;
            font.Dispose();
        }

        /// <summary>
        /// Same prefix check for the staff font box, with 宋体 as the fallback.
        /// </summary>
        private void author_font_Validated(object sender, System.EventArgs e)
        {
            //目的是判定是否属于电脑支持的字体
            if (author_font.FindString(author_font.Text) == -1)
            {
                if (System.Windows.Forms.MessageBox.Show("不允许这种字体！", "提示", System.Windows.Forms.MessageBoxButtons.OK) == System.Windows.Forms.DialogResult.OK)
                {
                    author_font.Text = "宋体";
                }
                else { };
            }
        }

        /// <summary>
        /// Wipes the group box surface with the pane's back colour on each paint, so its frame does
        /// not show. The 理科 and 文科 radio buttons are child controls and still paint themselves.
        /// </summary>
        private void group_wen_li_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.Clear(this.BackColor);
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Rebuilds the preview from scratch on each call. It first writes plain text (title line,
        /// subject line, then up to three staff lines) and then applies fonts and alignment to each
        /// part by character offsets. author_font, author_size and author_bold_check are not wired
        /// to it, so changes to those controls appear only at the next refresh.
        /// </summary>
        private void info_preview_fresh(object sender, EventArgs e)
        {
            // School, grade and exam name must all be non-empty. This runs on every wired text
            // change, so while one of them is empty each further edit shows the warning again.
            if (school_name.Text !="" & combo_grade.Text !="" & exam_name.Text !="")
            {
                // Assigning Text drops all earlier formatting, which is why every style below is
                // reapplied. The title line joins school, "高", grade, term and exam name with no
                // separators, for example 样例中学高Y级Y年秋期第×学月考试.
                info_preview.Text = school_name.Text + "高" + combo_grade.Text + term.Text + exam_name.Text + "\n";
                string subject_name = "";
                // An empty subject gives "××试题". 数学 gets "(理科)" or "(文科)" from the science radio
                // button, and any other subject just has "试题" appended.
                if (subject.Text == "")
                {
                    subject_name = "××试题";
                }
                else if (subject.Text == "数学")
                {
                    if (science.Checked)
                    {
                        subject_name = subject.Text + "(理科)试题";
                    }
                    else
                    {
                        subject_name = subject.Text + "(文科)试题";
                    }
                    // The settings array is also refreshed here, before the preview is finished,
                    // and again at the end.
                    pane_info_data_Validated(sender, e);
                }
                else
                {
                    subject_name = subject.Text + "试题";
                }
                info_preview.Text = info_preview.Text + subject_name + "\n";

                int author1_length = author1.Text.Length;
                int author2_length = author2.Text.Length;
                int author3_length = author3.Text.Length;
                int reviewer1_length = reviewer1.Text.Length;
                int reviewer2_length = reviewer2.Text.Length;
                int reviewer3_length = reviewer3.Text.Length;
                int testee1_length = testee1.Text.Length;
                int testee2_length = testee2.Text.Length;
                int testee3_length = testee3.Text.Length;

                string author_info = "";

                // A staff row appears only if at least one of its three boxes has text. The first
                // row carries the role labels, and an empty part becomes a single tab so the later
                // parts keep their places. With author1 "A", reviewer1 empty and testee1 "C", the
                // row is "\t\t\t命题人：A\t\t做题人：C".
                if (author1_length != 0 | reviewer1_length != 0 | testee1_length != 0)
                {
                    author_info = author_info + "\t\t\t";
                    if (author1_length == 0)
                    {
                        author_info = author_info + "\t";
                    }
                    else
                    {
                        author_info = author_info + "命题人：" + author1.Text;
                    }
                    if (reviewer1_length == 0)
                    {
                        author_info = author_info + "\t";
                    }
                    else
                    {
                        author_info = author_info + "\t审题人：" + reviewer1.Text;
                    }
                    if (testee1_length == 0)
                    {
                        author_info = author_info + "\t";
                    }
                    else
                    {
                        author_info = author_info + "\t做题人：" + testee1.Text;
                    }
                }
                // Later rows carry no labels and use more tabs in their place: one "\t" before the
                // setter and "\t\t" before the others. Each row starts with "\n", so when row 1 is
                // empty the staff text begins with an empty line.
                if (author2_length != 0 | reviewer2_length != 0 | testee2_length != 0)
                {
                    author_info = author_info + "\n\t\t\t";
                    if (author2_length == 0)
                    {
                        author_info = author_info + "\t";
                    }
                    else
                    {
                        author_info = author_info + "\t" + author2.Text;
                    }
                    if (reviewer2_length == 0)
                    {
                        author_info = author_info + "\t\t";
                    }
                    else
                    {
                        author_info = author_info + "\t\t" + reviewer2.Text;
                    }
                    if (testee2_length == 0)
                    {
                        author_info = author_info + "\t\t";
                    }
                    else
                    {
                        author_info = author_info + "\t\t" + testee2.Text;
                    }
                }
                if (author3_length != 0 | reviewer3_length != 0 | testee3_length != 0)
                {
                    author_info = author_info + "\n\t\t\t";
                    if (author3_length == 0)
                    {
                        author_info = author_info + "\t";
                    }
                    else
                    {
                        author_info = author_info + "\t" + author3.Text;
                    }
                    if (reviewer3_length == 0)
                    {
                        author_info = author_info + "\t\t";
                    }
                    else
                    {
                        author_info = author_info + "\t\t" + reviewer3.Text;
                    }
                    if (testee3_length == 0)
                    {
                        author_info = author_info + "\t\t";
                    }
                    else
                    {
                        author_info = author_info + "\t\t" + testee3.Text;
                    }
                }
                // The staff text is appended with no trailing break, so it runs to the end of the
                // box.
                info_preview.Text = info_preview.Text + author_info;                                ///把出题等人设计完成啦！！！


                // Offsets come from Lines, where each break counts as one character. The title
                // spans 0 to title1_length - 1, its "\n" sits at title1_length, and the subject
                // starts at title1_length + 1.
                int title1_length = info_preview.Lines[0].Length;
                // All three sections use the same size rule. A number is taken as points, a listed
                // size name is mapped through the switch, and any other text keeps the default: 16
                // here, 22 for the subject and 14 for the staff lines. For example, 小三 gives 15
                // and "10.5" gives 10.5.
                float fzDaXiao_title = 16;
                if (IsNumeric(title_size.Text))
                {
                    fzDaXiao_title = Convert.ToSingle(title_size.Text);
                }
                else
                {
                    switch (title_size.Text)
                    {
                        case "七号": fzDaXiao_title = 5.5f; break;
                        case "小六": fzDaXiao_title = 6.5f; break;
                        case "六号": fzDaXiao_title = 7.5f; break;
                        case "小五": fzDaXiao_title = 9f; break;
                        case "五号": fzDaXiao_title = 10.5f; break;
                        case "小四": fzDaXiao_title = 12f; break;
                        case "四号": fzDaXiao_title = 14f; break;
                        case "小三": fzDaXiao_title = 15f; break;
                        case "三号": fzDaXiao_title = 16f; break;
                        case "小二": fzDaXiao_title = 18f; break;
                        case "二号": fzDaXiao_title = 22f; break;
                        case "小一": fzDaXiao_title = 24f; break;
                        case "一号": fzDaXiao_title = 26f; break;
                        case "小初": fzDaXiao_title = 36f; break;
                        case "初号": fzDaXiao_title = 42f; break;

                    }
                }
                info_preview.Select(0, title1_length);

                if (title_bold_check.Checked)
                {
                    info_preview.SelectionFont = new System.Drawing.Font(new System.Drawing.FontFamily(title_font.Text), fzDaXiao_title, FontStyle.Bold);

                }
                else
                { info_preview.SelectionFont = new System.Drawing.Font(new System.Drawing.FontFamily(title_font.Text), fzDaXiao_title, FontStyle.Regular); }
                // Alignment set through the selection applies to the whole title paragraph, so the
                // line is centred.
                info_preview.SelectionAlignment = System.Windows.Forms.HorizontalAlignment.Center;//设置标题对齐方式

                info_preview.SelectionLength = 0;

                int title2_length;

                float fzDaXiao_subject = 22;
                if (IsNumeric(subject_size.Text))
                {
                    fzDaXiao_subject = Convert.ToSingle(subject_size.Text);
                }
                else
                {
                    switch (subject_size.Text)
                    {
                        case "七号": fzDaXiao_subject = 5.5f; break;
                        case "小六": fzDaXiao_subject = 6.5f; break;
                        case "六号": fzDaXiao_subject = 7.5f; break;
                        case "小五": fzDaXiao_subject = 9f; break;
                        case "五号": fzDaXiao_subject = 10.5f; break;
                        case "小四": fzDaXiao_subject = 12f; break;
                        case "四号": fzDaXiao_subject = 14f; break;
                        case "小三": fzDaXiao_subject = 15f; break;
                        case "三号": fzDaXiao_subject = 16f; break;
                        case "小二": fzDaXiao_subject = 18f; break;
                        case "二号": fzDaXiao_subject = 22f; break;
                        case "小一": fzDaXiao_subject = 24f; break;
                        case "一号": fzDaXiao_subject = 26f; break;
                        case "小初": fzDaXiao_subject = 36f; break;
                        case "初号": fzDaXiao_subject = 42f; break;

                    }
                }
                // With a 20-character title, the subject line starts at index 21 and spans
                // title2_length characters.
                title2_length = info_preview.Lines[1].Length;
                info_preview.Select(title1_length + 1, title2_length);

                if (subject_bold_check.Checked)
                {
                    info_preview.SelectionFont = new System.Drawing.Font(new System.Drawing.FontFamily(subject_font.Text), fzDaXiao_subject, FontStyle.Bold);
                }
                else { info_preview.SelectionFont = new System.Drawing.Font(new System.Drawing.FontFamily(subject_font.Text), fzDaXiao_subject, FontStyle.Regular); }
                info_preview.SelectionAlignment = System.Windows.Forms.HorizontalAlignment.Center;//设置标题对齐方式

                info_preview.SelectionLength = 0;//确认随后到来的字不变

                float fzDaXiao_author = 14;
                if (IsNumeric(author_size.Text))
                {
                    fzDaXiao_author = Convert.ToSingle(author_size.Text);
                }
                else
                {
                    switch (author_size.Text)
                    {
                        case "七号": fzDaXiao_author = 5.5f; break;
                        case "小六": fzDaXiao_author = 6.5f; break;
                        case "六号": fzDaXiao_author = 7.5f; break;
                        case "小五": fzDaXiao_author = 9f; break;
                        case "五号": fzDaXiao_author = 10.5f; break;
                        case "小四": fzDaXiao_author = 12f; break;
                        case "四号": fzDaXiao_author = 14f; break;
                        case "小三": fzDaXiao_author = 15f; break;
                        case "三号": fzDaXiao_author = 16f; break;
                        case "小二": fzDaXiao_author = 18f; break;
                        case "二号": fzDaXiao_author = 22f; break;
                        case "小一": fzDaXiao_author = 24f; break;
                        case "一号": fzDaXiao_author = 26f; break;
                        case "小初": fzDaXiao_author = 36f; break;
                        case "初号": fzDaXiao_author = 42f; break;

                    }
                }
                // The staff lines follow the subject line and its "\n".
                info_preview.Select(title1_length + title2_length + 2, info_preview.TextLength - title1_length - title2_length - 2);
                // The staff lines get a font and size but no alignment. They keep the box's
                // default left alignment and are positioned only by the tabs built above.
                if (author_bold_check.Checked)
                {
                    info_preview.SelectionFont = new System.Drawing.Font(new System.Drawing.FontFamily(author_font.Text), fzDaXiao_author, FontStyle.Bold);
                }
                else { info_preview.SelectionFont = new System.Drawing.Font(new System.Drawing.FontFamily(author_font.Text), fzDaXiao_author, FontStyle.Regular); }
                info_preview.SelectionLength = 0;

                // On each complete refresh the subject text is handed to the static
                // ThisAddIn.subject_in_chuan_di, before the settings snapshot below is taken.
                ThisAddIn.subject_in_chuan_di = subject.Text;
                pane_info_data_Validated(sender, e);//先传值，再修改
            }
            else
            {
                // Reached when any of the three title fields is empty; the preview keeps whatever
                // it last showed.
                System.Windows.Forms.MessageBox.Show("标题信息不完善！","提示",MessageBoxButtons.OK,MessageBoxIcon.Warning);
            }
        }



        /// <summary>
        /// Months 9 to 12 and month 1 count as the autumn term of the school year that began in
        /// September; months 2 to 8 count as spring. In month 10 of year Y the grade list is Y-2,
        /// Y-1, Y级, and in month 1 of year Y+1 it is the same. In month 5 it is Y-3, Y-2, Y-1级.
        /// In both cases the oldest entry is selected.
        /// </summary>
        private void pane_info_Load(object sender, EventArgs e)
        {
            // Fonts are added before the term and grade are set. Setting term.Text fires its
            // TextChanged, which already builds a preview using the designer's placeholder grade
            // 年级.
            BindComboBox_ziti();
            // A month earlier, January falls in the year its autumn term began.
            int year = DateTime.Now.AddMonths(-1).Year;
            // The month comes from today while the year comes from one month earlier. For months 2
            // to 8 the two agree, so the spring branch can use DateTime.Now.Year directly.
            int month = DateTime.Now.Month;
            if (month >= 9 || month < 2)
            {
                // The term text is the year followed by 秋期 or 春期; in month 1 of Y+1 it still reads
                // Y年秋期.
                term.Text = year + "年秋期";
                combo_grade.Items.Add((year - 2) + "级");
                combo_grade.Items.Add((year - 1) + "级");
                combo_grade.Items.Add((year) + "级");
                // Setting SelectedIndex raises SelectedIndexChanged, so the preview is rebuilt
                // with a real grade in place of the placeholder.
                combo_grade.SelectedIndex = 0;
            }
            else {
                term.Text = year + "年春期";
                combo_grade.Items.Add((DateTime.Now.Year - 3) + "级");
                combo_grade.Items.Add((DateTime.Now.Year - 2) + "级");
                combo_grade.Items.Add((DateTime.Now.Year - 1) + "级");
                combo_grade.SelectedIndex = 0;
            }

            
            
        }


        /// <summary>
        /// 数学 is the only subject whose preview line uses the 理科/文科 choice, so the choice box is
        /// shown for it. This refresh comes on top of the one the subject's own TextChanged
        /// triggers.
        /// </summary>
        private void subject_SelectedIndexChanged(object sender, EventArgs e)
        {
            if(subject.Text == "数学")
            {
                group_wen_li.Visible = true;
            }
            else { };
            info_preview_fresh(sender, e);
        }



        /// <summary>
        /// Works like author_size_Validating, falling back to 二号, which is also the designer's
        /// starting value for this box.
        /// </summary>
        private void subject_size_Validating(object sender, CancelEventArgs e)
        {
            if (subject_size.FindString(subject_size.Text) == -1)
            {
                if (System.Windows.Forms.MessageBox.Show("不允许这种字号！", "提示", System.Windows.Forms.MessageBoxButtons.OK) == System.Windows.Forms.DialogResult.OK)
                {
                    e.Cancel = true;
                    subject_size.Text = "二号";

                }
            }
        }

        /// <summary>
        /// Sets this class's own static subject_in_chuan_di, whereas info_preview_fresh writes the
        /// one on ThisAddIn.
        /// </summary>
        private void subject_Validated(object sender, EventArgs e)
        {
            if (subject.Text == "数学")
            {
                group_wen_li.Visible = true;
            }
            else { };
            info_preview_fresh(sender, e);
            subject_in_chuan_di = subject.Text;
        }



        /// <summary>
        /// Same prefix check against the size list. The fallback here is 三号, while the designer
        /// starts this box at 小三.
        /// </summary>
        private void title_size_Validating(object sender, CancelEventArgs e)
        {
            if (title_size.FindString(title_size.Text) == -1)
            {
                if (System.Windows.Forms.MessageBox.Show("不允许这种字号！", "提示", System.Windows.Forms.MessageBoxButtons.OK) == System.Windows.Forms.DialogResult.OK)
                {
                    e.Cancel = true;
                    title_size.Text = "三号";
                    
                }
            }
        }

        /// <summary>
        /// Sets the custom task pane's size whenever the control moves: width 600 when docked on
        /// the right, and 600 by 800 when floating. Other dock positions are left as they are.
        /// </summary>
        private void pane_info_Move(object sender, EventArgs e)
        {
            if (Globals.ThisAddIn.myCustomTaskPane2.DockPosition == MsoCTPDockPosition.msoCTPDockPositionRight)
            {
                Globals.ThisAddIn.myCustomTaskPane2.Width = 600;
            }
            if (Globals.ThisAddIn.myCustomTaskPane2.DockPosition == MsoCTPDockPosition.msoCTPDockPositionFloating)
            {
                Globals.ThisAddIn.myCustomTaskPane2.Width = 600;
                Globals.ThisAddIn.myCustomTaskPane2.Height = 800;
            }
        }

        /// <summary>
        /// Same check on LocationChanged, except that a floating pane is set to 600 by 1000.
        /// </summary>
        private void pane_info_LocationChanged(object sender, EventArgs e)
        {
            if (Globals.ThisAddIn.myCustomTaskPane2.DockPosition == MsoCTPDockPosition.msoCTPDockPositionRight)
            {
                Globals.ThisAddIn.myCustomTaskPane2.Width = 600;
            }
            if (Globals.ThisAddIn.myCustomTaskPane2.DockPosition == MsoCTPDockPosition.msoCTPDockPositionFloating)
            {
                Globals.ThisAddIn.myCustomTaskPane2.Width = 600;
                Globals.ThisAddIn.myCustomTaskPane2.Height = 1000;
            }
        }
        private void splitContainer1_Panel1_MouseClick(object sender, MouseEventArgs e)
        {

        }

        /// <summary>
        /// A new grade choice rebuilds the preview at once.
        /// </summary>
        private void combo_grade_SelectedIndexChanged(object sender, EventArgs e)
        {

            info_preview_fresh(sender, e);
        }

        /// <summary>
        /// Copies every setting into the shared static array in a fixed slot layout. Slots 0–3 hold
        /// the title texts; 4–6 the title font, size and bold; 7 the subject; 8 the science flag;
        /// 9–11 the subject font, size and bold; 12–20 the staff names row by row (setter,
        /// reviewer, solver); and 21–23 the staff font, size and bold. Check boxes are stored as
        /// "1" or "0". It also serves as the Validated handler of the first two group boxes.
        /// </summary>
        private void pane_info_data_Validated(object sender, EventArgs e)
        {
            pane_info_data[0] = school_name.Text;
            pane_info_data[1] = combo_grade.Text;
            pane_info_data[2] = term.Text;
            pane_info_data[3] = exam_name.Text;
            pane_info_data[4] = title_font.Text;
            pane_info_data[5] = title_size.Text;
            if (title_bold_check.Checked) { pane_info_data[6] = "1"; } else { pane_info_data[6] = "0"; }
            pane_info_data[7] = subject.Text;
            if (science.Checked) { pane_info_data[8] = "1"; } else { pane_info_data[8] = "0"; }
            pane_info_data[9] = subject_font.Text;
            pane_info_data[10] = subject_size.Text;
            if (subject_bold_check.Checked) { pane_info_data[11] = "1"; } else { pane_info_data[11] = "0"; }
            pane_info_data[12] = author1.Text;
            pane_info_data[13] = reviewer1.Text;
            pane_info_data[14] = testee1.Text;
            pane_info_data[15] = author2.Text;
            pane_info_data[16] = reviewer2.Text;
            pane_info_data[17] = testee2.Text;
            pane_info_data[18] = author3.Text;
            pane_info_data[19] = reviewer3.Text;
            pane_info_data[20] = testee3.Text;
            pane_info_data[21] = author_font.Text;
            pane_info_data[22] = author_size.Text;
            if (author_bold_check.Checked) { pane_info_data[23] = "1"; } else { pane_info_data[23] = "0"; }

        }

        /// <summary>
        /// Restores the designer's starting values. Each assignment fires its own TextChanged or
        /// CheckedChanged, so the preview, and with it pane_info_data, is rebuilt several times
        /// during the reset. The grade returns to the placeholder 年级, but the dated entries stay in
        /// its list.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            school_name.Text = "样例中学";
            combo_grade.Text = "年级";
            term.Text = "201×年×期";
            exam_name.Text = "第×学月考试";
            title_font.Text = "楷体";
            title_size.Text = "小三";
            title_bold_check.Checked = false;
            subject.Text = "理科综合";
            // Checking science clears art, because both radio buttons sit in the same group box.
            science.Checked = true;
            subject_font.Text = "宋体";
            subject_size.Text = "二号";
            subject_bold_check.Checked = true;
            author1.Text = "";
            author2.Text = "";
            author3.Text = "";
            reviewer1.Text = "";
            reviewer2.Text = "";
            reviewer3.Text = "";
            testee1.Text = "";
            testee2.Text = "";
            testee3.Text = "";
            author_font.Text = "宋体";
            author_size.Text = "五号";
            author_bold_check.Checked = false;
        }
    }
}
