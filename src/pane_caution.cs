/*
 * Lets the user choose and edit the cautions printed at the head of an exam paper, then writes
 * them into the active Word document. change_attention_set loads the defaults for a subject into
 * the structure line, the six caution ticks and the other-reminder box. It runs on Load, on Enter,
 * when the structure box is ticked and when the subject label changes. Each caution checkbox
 * caption is the text that 确定 writes, and the edit page behind it copies its own text into that
 * caption on every change. 确定 appends the structure line, a two-column cautions table and the
 * other reminder at the end of the document, bookmarking the table row and the reminder so that 清除
 * can delete them. A static array holds a snapshot of the fields, taken when a wired box is
 * validated, the mouse leaves it or a tick changes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Office.Tools.Word;
using Word = Microsoft.Office.Interop.Word;
using Microsoft.Office.Tools.Ribbon;
using Microsoft.Office;
namespace SolvaNor
{
    public partial class pane_caution : UserControl
    {
        public pane_caution()
        {
            // Creates the controls and attaches the event handlers. Every handler below reads
            // these fields, so nothing may use them before this call.
            InitializeComponent();
        }

        /// <summary>
        /// Fills the pane with the current subject's defaults before it is first shown.
        /// </summary>
        private void pane_caution_Load(object sender, EventArgs e)
        {
            change_attention_set();
        }

        /// <summary>
        /// Runs the same load each time focus enters the pane. Ticks, the structure text and the
        /// other-reminder text are overwritten with the subject's defaults. The six edit pages keep
        /// their text, because change_attention_set never writes them.
        /// </summary>
        private void pane_caution_Enter(object sender, EventArgs e)
        {
            change_attention_set();
        }

        private void pane_caution_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Slot 0 holds "1" or "0" for the structure tick and slot 1 holds the structure text.
        /// Slots 8 to 13 hold the edit pages caution_1 to caution_6, in that order. Slot 14 holds
        /// "1" or "0" for the other-reminder tick and slot 15 holds its text. Because the array is
        /// static, one copy serves every pane_caution instance.
        /// </summary>
        public static string[] pane_caution_data = new string[16];
        /// <summary>
        /// Taken again from Globals.ThisAddIn.Application at the start of each insert or remove
        /// click.
        /// </summary>
        public Word.Application m_app;

        public static string paneText { get;internal  set; }

        public object WdGoToItem { get; private set; }

        /// <summary>
        /// Picks defaults by the trimmed subject name. Every case writes the same nine settings, so
        /// switching subjects replaces all of them. The wording of the six cautions is never
        /// changed here, only whether each one is ticked.
        /// </summary>
        public void change_attention_set()
        {
            switch (ThisAddIn.subject_in_chuan_di.Trim())
            {
                // "理科综合" and "理综" carry identical settings, as do "文科综合" and "文综". A change to one
                // member of a pair needs the same change in the other.
                case "理科综合":
                    text_of_structure.Text = @"本试卷共 10 页，38 小题，满分 300 分。考试用时150分钟。";
                    check_da_juan_qian.Checked = true;
                    check_hui_da_xuan.Checked = true;
                    check_qing_an_zhao.Checked = true;
                    check_zuo_tu_ti.Checked = false;
                    check_bao_chi_ka.Checked = false;
                    check_kao_shi_jie.Checked = true;
                    // Setting this tick raises CheckedChanged, which runs
                    // pane_caution_data_Validated. When the tick actually changes, that snapshot
                    // is taken before the next line sets the reminder text.
                    check_of_other_caution.Checked = true;
                    text_of_other_caution.Text = @"可能用到的相对原子质量：H 1  C 12  N 14  O 16";
                    break;
                case "理综":
                    text_of_structure.Text = @"本试卷共 10 页，38 小题，满分 300 分。考试用时150分钟。";
                    check_da_juan_qian.Checked = true;
                    check_hui_da_xuan.Checked = true;
                    check_qing_an_zhao.Checked = true;
                    check_zuo_tu_ti.Checked = false;
                    check_bao_chi_ka.Checked = false;
                    check_kao_shi_jie.Checked = true;
                    check_of_other_caution.Checked = true;
                    text_of_other_caution.Text = @"可能用到的相对原子质量：H 1  C 12  N 14  O 16";
                    break;
                case "文科综合":
                    text_of_structure.Text = @"本试卷共 14 页，47 小题，满分 300 分。考试用时150分钟。";
                    check_da_juan_qian.Checked = true;
                    check_hui_da_xuan.Checked = true;
                    check_qing_an_zhao.Checked = false;
                    check_zuo_tu_ti.Checked = false;
                    check_bao_chi_ka.Checked = true;
                    check_kao_shi_jie.Checked = true;
                    check_of_other_caution.Checked = false;
                    text_of_other_caution.Text = @"";
                    break;
                case "文综":
                    text_of_structure.Text = @"本试卷共 14 页，47 小题，满分 300 分。考试用时150分钟。";
                    check_da_juan_qian.Checked = true;
                    check_hui_da_xuan.Checked = true;
                    check_qing_an_zhao.Checked = false;
                    check_zuo_tu_ti.Checked = false;
                    check_bao_chi_ka.Checked = true;
                    check_kao_shi_jie.Checked = true;
                    check_of_other_caution.Checked = false;
                    text_of_other_caution.Text = @"";
                    break;
                case "生物":
                    // The × marks stay in the text as written. 确定 copies the structure box
                    // verbatim, so they reach the document unless the user edits them.
                    text_of_structure.Text = @"本试卷共 4 页，×× 小题，满分 100 分。考试用时 60 分钟。";
                    check_da_juan_qian.Checked = true;
                    check_hui_da_xuan.Checked = true;
                    check_qing_an_zhao.Checked = true;
                    check_zuo_tu_ti.Checked = false;
                    check_bao_chi_ka.Checked = false;
                    check_kao_shi_jie.Checked = true;
                    check_of_other_caution.Checked = false;
                    text_of_other_caution.Text = @"";
                    break;
                case "化学":
                    text_of_structure.Text = @"本试卷共 4 页，×× 小题，满分 100 分。考试用时 60 分钟。";
                    check_da_juan_qian.Checked = true;
                    check_hui_da_xuan.Checked = true;
                    check_qing_an_zhao.Checked = false;
                    check_zuo_tu_ti.Checked = false;
                    check_bao_chi_ka.Checked = false;
                    check_kao_shi_jie.Checked = true;
                    check_of_other_caution.Checked = true;
                    text_of_other_caution.Text = @"可能用到的相对原子质量：H 1  C 12  N 14  O 16";
                    break;
                case "物理":
                    text_of_structure.Text = @"本试卷共 6 页，×× 小题，满分 100 分。考试用时 90 分钟。";
                    check_da_juan_qian.Checked = true;
                    check_hui_da_xuan.Checked = true;
                    check_qing_an_zhao.Checked = false;
                    check_zuo_tu_ti.Checked = true;
                    check_bao_chi_ka.Checked = false;
                    check_kao_shi_jie.Checked = true;
                    check_of_other_caution.Checked = false;
                    text_of_other_caution.Text = @"";
                    break;
                case "政治":
                    text_of_structure.Text = @"本试卷共 × 页，×× 小题，满分 100 分。考试用时 ×× 分钟。";
                    check_da_juan_qian.Checked = true;
                    check_hui_da_xuan.Checked = true;
                    check_qing_an_zhao.Checked = true;
                    check_zuo_tu_ti.Checked = false;
                    check_bao_chi_ka.Checked = false;
                    check_kao_shi_jie.Checked = true;
                    check_of_other_caution.Checked = false;
                    text_of_other_caution.Text = @"";
                    break;
                case "历史":
                    text_of_structure.Text = @"本试卷共 × 页，×× 小题，满分 100 分。考试用时 ×× 分钟。";
                    check_da_juan_qian.Checked = true;
                    check_hui_da_xuan.Checked = true;
                    check_qing_an_zhao.Checked = true;
                    check_zuo_tu_ti.Checked = false;
                    check_bao_chi_ka.Checked = false;
                    check_kao_shi_jie.Checked = true;
                    check_of_other_caution.Checked = false;
                    text_of_other_caution.Text = @"";
                    break;
                case "地理":
                    text_of_structure.Text = @"本试卷共 × 页，×× 小题，满分 100 分。考试用时 ×× 分钟。";
                    check_da_juan_qian.Checked = true;
                    check_hui_da_xuan.Checked = true;
                    check_qing_an_zhao.Checked = true;
                    check_zuo_tu_ti.Checked = false;
                    check_bao_chi_ka.Checked = false;
                    check_kao_shi_jie.Checked = true;
                    check_of_other_caution.Checked = false;
                    text_of_other_caution.Text = @"";
                    break;
                case "语文":
                    text_of_structure.Text = @"本试卷分为共 10 页，18 小题，满分 150 分。考试用时150分钟。";
                    check_da_juan_qian.Checked = true;
                    check_hui_da_xuan.Checked = true;
                    check_qing_an_zhao.Checked = true;
                    check_zuo_tu_ti.Checked = false;
                    check_bao_chi_ka.Checked = false;
                    check_kao_shi_jie.Checked = true;
                    check_of_other_caution.Checked = false;
                    text_of_other_caution.Text = @"";
                    break;
                // The ticks are the default case's, so none are left from the subject before.
                case "数学":
                    text_of_structure.Text = @"本试卷共 5 页，23 小题，满分 150 分。考试用时120分钟。";
                    check_da_juan_qian.Checked = true;
                    check_hui_da_xuan.Checked = true;
                    check_qing_an_zhao.Checked = true;
                    check_zuo_tu_ti.Checked = false;
                    check_bao_chi_ka.Checked = false;
                    check_kao_shi_jie.Checked = true;
                    check_of_other_caution.Checked = false;
                    text_of_other_caution.Text = @"";
                    break;
                case "英语":
                    text_of_structure.Text = @"本试卷共 12 页，×× 小题，满分 150 分。考试用时120分钟。";
                    check_da_juan_qian.Checked = true;
                    check_hui_da_xuan.Checked = true;
                    check_qing_an_zhao.Checked = true;
                    check_zuo_tu_ti.Checked = false;
                    check_bao_chi_ka.Checked = false;
                    check_kao_shi_jie.Checked = true;
                    check_of_other_caution.Checked = false;
                    text_of_other_caution.Text = @"";
                    break;
                case "信息技术":
                    text_of_structure.Text = @"本试卷共 × 页，×× 小题，满分 100 分。考试用时 ×× 分钟。";
                    check_da_juan_qian.Checked = true;
                    check_hui_da_xuan.Checked = true;
                    check_qing_an_zhao.Checked = true;
                    check_zuo_tu_ti.Checked = false;
                    check_bao_chi_ka.Checked = false;
                    check_kao_shi_jie.Checked = true;
                    check_of_other_caution.Checked = false;
                    text_of_other_caution.Text = @"";
                    break;
                case "通用技术":
                    text_of_structure.Text = @"本试卷共 × 页，×× 小题，满分 100 分。考试用时 ×× 分钟。";
                    check_da_juan_qian.Checked = true;
                    check_hui_da_xuan.Checked = true;
                    check_qing_an_zhao.Checked = true;
                    check_zuo_tu_ti.Checked = false;
                    check_bao_chi_ka.Checked = false;
                    check_kao_shi_jie.Checked = true;
                    check_of_other_caution.Checked = false;
                    text_of_other_caution.Text = @"";
                    break;
                // Any subject not listed above lands here, including a name that is empty after
                // Trim.
                default:
                    text_of_structure.Text = @"本试卷共 × 页，×× 小题，满分 100 分。考试用时 ×× 分钟。";
                    check_da_juan_qian.Checked = true;
                    check_hui_da_xuan.Checked = true;
                    check_qing_an_zhao.Checked = true;
                    check_zuo_tu_ti.Checked = false;
                    check_bao_chi_ka.Checked = false;
                    check_kao_shi_jie.Checked = true;
                    check_of_other_caution.Checked = false;
                    text_of_other_caution.Text = @"";
                    break;

            }
        }

        /// <summary>
        /// Ticking or unticking the structure box reloads every subject default, which undoes
        /// manual ticks on the other boxes, and then takes a snapshot. change_attention_set never
        /// writes check_of_structure.Checked, so this handler does not trigger itself again.
        /// </summary>
        public void check_of_structure_CheckedChanged(object sender, EventArgs e)
        {
            change_attention_set();
            pane_caution_data_Validated(sender, e);
        }
        private void attention_check_box_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Copies the edited wording into the checkbox caption, which is what 确定 numbers and writes
        /// into the table, then brings caution_6 to the front. The designer sets each edit box's
        /// Text before attaching this handler, so captions change only once the user edits a page.
        /// </summary>
        private void text_kao_shi_jie_shu_hou_TextChanged(object sender, EventArgs e)
        {
            check_kao_shi_jie.Text = text_kao_shi_jie_shu_hou.Text;
            // Reattaches the page to tabControl_caution and selects it by name. The tab headers
            // are owner-drawn and one pixel tall, so pages change only through code like this.
            caution_6.Parent = tabControl_caution;
            caution_6.Show();
            tabControl_caution.SelectedTab = tabControl_caution.TabPages["caution_6"];
        }

        private void text_bao_chi_ka_mian_TextChanged(object sender, EventArgs e)
        {

            // Same copy-and-show steps as the caution_6 handler, here for check_bao_chi_ka and
            // page caution_5.
            check_bao_chi_ka.Text = text_bao_chi_ka_mian.Text;
            caution_5.Parent = tabControl_caution;
            caution_5.Show();
            tabControl_caution.SelectedTab = tabControl_caution.TabPages["caution_5"];
        }

        private void text_zuo_tu_ti_TextChanged(object sender, EventArgs e)
        {
            // Same steps for check_zuo_tu_ti and page caution_4.
            check_zuo_tu_ti.Text = text_zuo_tu_ti.Text;
            caution_4.Parent = tabControl_caution;
            caution_4.Show();
            tabControl_caution.SelectedTab = tabControl_caution.TabPages["caution_4"];
        }

        private void text_an_zhao_ti_hao_TextChanged(object sender, EventArgs e)
        {

            // Same steps for check_qing_an_zhao and page caution_3.
            check_qing_an_zhao.Text = text_an_zhao_ti_hao.Text;
            caution_3.Parent = tabControl_caution;
            caution_3.Show();
            tabControl_caution.SelectedTab = tabControl_caution.TabPages["caution_3"];
        }

        private void text_hui_da_TextChanged(object sender, EventArgs e)
        {
            // Same steps for check_hui_da_xuan and page caution_2.
            check_hui_da_xuan.Text = text_hui_da.Text;
            caution_2.Parent = tabControl_caution;
            caution_2.Show();
            tabControl_caution.SelectedTab = tabControl_caution.TabPages["caution_2"];
        }

        private void tex_da_juan_qian_TextChanged(object sender, EventArgs e)
        {
            // Same steps for check_da_juan_qian and page caution_1.
            check_da_juan_qian.Text = tex_da_juan_qian.Text;
            caution_1.Parent = tabControl_caution;
            caution_1.Show();
            tabControl_caution.SelectedTab = tabControl_caution.TabPages["caution_1"];
   
        }

        private void reset_subject_of_active_pane_Click(object sender, EventArgs e)
        {
            // Writes the trimmed subject into the label, and label_of_subject_TextChanged then
            // reloads the defaults for it.
            label_of_subject.Text = ThisAddIn.subject_in_chuan_di.Trim();
        }
        private void label_of_subject_TextChanged(object sender, EventArgs e)
        {
            // The label is public, so a write to it from this class or from elsewhere reloads the
            // subject defaults.
            change_attention_set();
        }

        private void insert_caution_to_doc_Click(object sender, EventArgs e)
        {
            // Writes up to three parts at the end of the active document: the structure line, the
            // cautions table and the other reminder. Each part depends on its own tick.
            this.m_app = Globals.ThisAddIn.Application;
            Word.Document doc = m_app.ActiveDocument;


            // Stays empty when the structure box is unticked. The paragraph and formatting steps
            // below run either way.
            string text_for_structure = "";
            string text_for_other;
            string attention="";
            if (check_of_structure.Checked)
            {
  
                 // Two trailing line breaks keep the structure line apart from whatever follows
                 // it.
                 text_for_structure = text_of_structure.Text + "\n"+ "\n";

            }

            // wdStory makes EndKey jump to the end of the whole document. Missing.Value for Extend
            // keeps the default, which moves the selection rather than extending it.
            object Unit = Word.WdUnits.wdStory;
            object Extend = System.Reflection.Missing.Value;
            m_app. Selection. EndKey(ref Unit, ref Extend);
            m_app. Selection. TypeParagraph();
            // InsertAfter grows the selection over the new text, so the left alignment and
            // 10.5-point size below apply to it.
            m_app.Selection.InsertAfter(text_for_structure);
            m_app.Selection.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
            m_app.Selection.Font.Size = 10.5f;

            // The table is built only when at least one of the six cautions is ticked. With none
            // ticked, only the structure line and the other reminder can be written.
            if (check_da_juan_qian.Checked || check_hui_da_xuan.Checked || check_qing_an_zhao.Checked || check_zuo_tu_ti.Checked || check_bao_chi_ka.Checked||check_kao_shi_jie.Checked)
            {
                m_app.Selection.EndKey(ref Unit, ref Extend);
                // Adds a one-row, two-column table at the document end, with the label in column 1
                // and the numbered cautions in column 2. The optional table behaviours are passed
                // as Missing.
                Word.Table table1 = doc.Tables.Add(m_app.Selection.Range, 1, 2, ref Extend, ref Extend);
                table1.Cell(1, 1).Range.Text = "注意事项：";
                // Widths are in points: 65 for the label column plus 370 for the text column makes
                // 435 in total.
                table1.Columns[1].Width = 65;
                table1.Cell(1, 1).Range.Font.Size = 10.5f;
                table1.Cell(1, 1).Range.Font.Name = "黑体";

                // j counts only ticked cautions, so the numbering has no gaps. With only the
                // first, second and sixth boxes ticked, the text reads "1.", "2.", "3." in that
                // order.
                int j = 1;
                if (check_da_juan_qian.Checked == true)
                {
                    attention = attention + j + "." + check_da_juan_qian.Text + "\n";
                    j = j + 1;
                }

                if (check_hui_da_xuan.Checked == true)
                {
                    attention = attention + j + "." + check_hui_da_xuan.Text + "\n";
                    j = j + 1;
                }



                if (check_qing_an_zhao.Checked == true)
                {
                    attention = attention + j + "." + check_qing_an_zhao.Text + "\n";
                    j = j + 1;
                }

                if (check_zuo_tu_ti.Checked == true)
                {
                    attention = attention + j + "." + check_zuo_tu_ti.Text + "\n";
                    j = j + 1;
                }

                if (check_bao_chi_ka.Checked == true)
                {
                    attention = attention + j + "." + check_bao_chi_ka.Text + "\n";
                    j = j + 1;
                }



                if (check_kao_shi_jie.Checked == true)
                {
                    attention = attention + j + "." + check_kao_shi_jie.Text + "\n";
                    j = j + 1;
                }


                // A single Replace pass turns each doubled line break into one, which covers a
                // caption that already ends in a break. A run of three breaks becomes two, because
                // replaced text is not scanned again.
                attention = attention.Replace("\n\n", "\n");
                table1.Cell(1, 2).Range.Text = attention;
                table1.Columns[2].Width = 370;
                table1.Cell(1, 2).Range.Font.Size = 10.5f;
                table1.Cell(1, 2).Range.Font.Name = "宋体";
                table1.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphLeft;
                // A first-line indent of minus one character gives each caution paragraph a
                // hanging indent.
                table1.Range.ParagraphFormat.CharacterUnitFirstLineIndent = -1;

                // This comes after the table-wide left alignment, so the label cell ends up
                // right-aligned. Swapping the two lines would leave it left-aligned.
                table1.Cell(1, 1).Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphRight;

                // The bookmark spans the whole table row. It is the name 清除 looks up to delete the
                // table's content.
                table1.Rows[1].Range.Bookmarks.Add("main_caution");
            }
            if (check_of_other_caution.Checked)
            {
                text_for_other = text_of_other_caution.Text;
                // The reminder starts a new paragraph at the document end, after the table if one
                // was added.
                m_app.Selection.EndKey(ref Unit, ref Extend);
                m_app.Selection.TypeParagraph();
                // InsertBefore grows the selection over the inserted text, so the bookmark on the
                // next line covers the reminder itself.
                m_app.Selection.InsertBefore(text_for_other);
                m_app.Selection.Bookmarks.Add("other_caution");
            }


        }

        /// <summary>
        /// Takes out of the document what 确定 bookmarked: the cautions table and the other
        /// reminder, where those bookmarks exist.
        /// </summary>
        private void bt_remove_caution_Click(object sender, EventArgs e)
        {
            this.m_app = Globals.ThisAddIn.Application;
            Word.Document doc = m_app.ActiveDocument;
            // Exists guards the Bookmarks indexer, which raises an error for an unknown name. A
            // document where 确定 wrote only one part still has that part removed.
            foreach (string name in new string[] { "main_caution", "other_caution" })
            {
                if (doc.Bookmarks.Exists(name))
                {
                    doc.Bookmarks[name].Range.Delete();
                }
            }
        }

        /// <summary>
        /// Owner-draw handler for the tab headers. It centres each page's Text in its tab
        /// rectangle, using black text in the menu font. The designer makes the headers one pixel
        /// tall, so little of this is visible.
        /// </summary>
        private void tabControl_caution_DrawItem(object sender, DrawItemEventArgs e)
        {
            SolidBrush sb = new SolidBrush(Color.Black);
            Rectangle r = tabControl_caution.GetTabRect (e.Index);
            StringFormat sf = new StringFormat();
            sf.LineAlignment = StringAlignment.Center;
            sf.Alignment = StringAlignment.Center;
            // Controls[e.Index] is read as the page at that header index, which is caution_1 to
            // caution_6 in the order the designer adds them.
            e.Graphics.DrawString(tabControl_caution.Controls[e.Index].Text, SystemInformation.MenuFont, sb, r, sf);
            // A new brush and string format are created for every header repaint, so both are
            // disposed here.
            sb.Dispose();
            sf.Dispose();

        }
        /// <summary>
        /// Attached to MouseLeave and Validated of the edit boxes, to CheckedChanged of the
        /// other-reminder tick and to Validated of the structure tick. text_zuo_tu_ti has none of
        /// these attachments, so slot 11 is refreshed only when some other trigger fires.
        /// </summary>
        private void pane_caution_data_Validated(object sender, EventArgs e)
        {

            // The two tests are opposites, so slot 0 always ends as "1" or "0". Slot 14 works the
            // same way below.
            if (check_of_structure.Checked)
            {
                pane_caution_data[0] = "1";
            }
            if (!(check_of_structure.Checked))
            {
                pane_caution_data[0] = "0";
            }

            pane_caution_data[1] = text_of_structure.Text;
            pane_caution_data[8] = tex_da_juan_qian.Text;
            pane_caution_data[9] = text_hui_da.Text;
            pane_caution_data[10] = text_an_zhao_ti_hao.Text;
            pane_caution_data[11] = text_zuo_tu_ti.Text;
            pane_caution_data[12] = text_bao_chi_ka_mian.Text;
            pane_caution_data[13] = text_kao_shi_jie_shu_hou.Text;
            if (check_of_other_caution.Checked)
            {
                pane_caution_data[14] = "1";
            }
            if (!(check_of_other_caution.Checked))
            {
                pane_caution_data[14] = "0";
            }
            pane_caution_data[15] = text_of_other_caution.Text;


        }
        /// <summary>
        /// Runs on Click, so only on a user click and not when change_attention_set sets Checked.
        /// It marks this box light blue, clears the other five and shows the matching edit page.
        /// </summary>
        private void check_da_juan_qian_Click(object sender, EventArgs e)
        {
            check_da_juan_qian.BackColor = Color.LightBlue;
            check_hui_da_xuan.BackColor = Color.Transparent;
            check_qing_an_zhao.BackColor = Color.Transparent;
            check_zuo_tu_ti.BackColor = Color.Transparent;
            check_bao_chi_ka.BackColor = Color.Transparent;
            check_kao_shi_jie.BackColor = Color.Transparent;

            caution_1.Parent = tabControl_caution;
            caution_1.Show();
            tabControl_caution.SelectedTab = tabControl_caution.TabPages["caution_1"];

        }

        private void check_hui_da_xuan_Click(object sender, EventArgs e)
        {
            // Same highlight-and-show steps as check_da_juan_qian_Click, here for the second
            // caution and page caution_2.
            check_da_juan_qian.BackColor = Color.Transparent;
            check_hui_da_xuan.BackColor = Color.LightBlue;
            check_qing_an_zhao.BackColor = Color.Transparent;
            check_zuo_tu_ti.BackColor = Color.Transparent;
            check_bao_chi_ka.BackColor = Color.Transparent;
            check_kao_shi_jie.BackColor = Color.Transparent;

            caution_2.Parent = tabControl_caution;
            caution_2.Show();
            tabControl_caution.SelectedTab = tabControl_caution.TabPages["caution_2"];
        }

        private void check_qing_an_zhao_Click(object sender, EventArgs e)
        {
            // Same steps for the third caution and page caution_3.
            check_da_juan_qian.BackColor = Color.Transparent;
            check_hui_da_xuan.BackColor = Color.Transparent;
            check_qing_an_zhao.BackColor = Color.LightBlue;
            check_zuo_tu_ti.BackColor = Color.Transparent;
            check_bao_chi_ka.BackColor = Color.Transparent;
            check_kao_shi_jie.BackColor = Color.Transparent;

            caution_3.Parent = tabControl_caution;
            caution_3.Show();
            tabControl_caution.SelectedTab = tabControl_caution.TabPages["caution_3"];
        }
        private void check_zuo_tu_ti_Click(object sender, EventArgs e)
        {
            // Same steps for the fourth caution and page caution_4.
            check_da_juan_qian.BackColor = Color.Transparent;
            check_hui_da_xuan.BackColor = Color.Transparent;
            check_qing_an_zhao.BackColor = Color.Transparent;
            check_zuo_tu_ti.BackColor = Color.LightBlue;
            check_bao_chi_ka.BackColor = Color.Transparent;
            check_kao_shi_jie.BackColor = Color.Transparent;

            caution_4.Parent = tabControl_caution;
            caution_4.Show();
            tabControl_caution.SelectedTab = tabControl_caution.TabPages["caution_4"];

        }
        private void check_bao_chi_ka_Click(object sender, EventArgs e)
        {
            // Same steps for the fifth caution and page caution_5.
            check_da_juan_qian.BackColor = Color.Transparent;
            check_hui_da_xuan.BackColor = Color.Transparent;
            check_qing_an_zhao.BackColor = Color.Transparent;
            check_zuo_tu_ti.BackColor = Color.Transparent;
            check_bao_chi_ka.BackColor = Color.LightBlue;
            check_kao_shi_jie.BackColor = Color.Transparent;

            caution_5.Parent = tabControl_caution;
            caution_5.Show();
            tabControl_caution.SelectedTab = tabControl_caution.TabPages["caution_5"];
        }
        /// <summary>
        /// Attached to MouseClick rather than Click. Unlike the other five boxes, toggling this one
        /// from the keyboard neither highlights it nor switches the page.
        /// </summary>
        private void check_kao_shi_jie_MouseClick(object sender, MouseEventArgs e)
        {
            check_da_juan_qian.BackColor = Color.Transparent;
            check_hui_da_xuan.BackColor = Color.Transparent;
            check_qing_an_zhao.BackColor = Color.Transparent;
            check_zuo_tu_ti.BackColor = Color.Transparent;
            check_bao_chi_ka.BackColor = Color.Transparent;
            check_kao_shi_jie.BackColor = Color.LightBlue;

            caution_6.Parent = tabControl_caution;
            caution_6.Show();
            tabControl_caution.SelectedTab = tabControl_caution.TabPages["caution_6"];
        }
        /// <summary>
        /// An empty handler still attached to the panel's Paint event in InitializeComponent.
        /// Deleting it also means deleting that attachment.
        /// </summary>
        private void splitContainer6_Panel2_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// An empty handler attached to CheckedChanged in InitializeComponent, as are the next
        /// three. Removing any of them also means removing its attachment there.
        /// </summary>
        private void check_zuo_tu_ti_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void check_kao_shi_jie_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void check_bao_chi_ka_CheckedChanged(object sender, EventArgs e)
        {

        }
        private void check_qing_an_zhao_CheckedChanged(object sender, EventArgs e)
        {

        }
    }
}
