using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Tools;
using Xunit;
using Word = Microsoft.Office.Interop.Word;

namespace SolvaNor.Tests
{
    [Collection("Word")]
    public class HeadTests
    {
        /// <summary>
        /// Host.Run hides every pane before a test, so one press of the ribbon button2 always shows
        /// the title pane. The tests press it again at the end to hide it.
        /// </summary>
        private static CustomTaskPane TitlePane(WordHost.HostForm host)
        {
            host.Press("button2");
            return host.Pane("试卷标题");
        }

        /// <summary>Opens the cautions pane on the defaults of this subject.</summary>
        private static CustomTaskPane CautionPane(WordHost.HostForm host, string subject)
        {
            // The subject is set before the pane opens, and the label is emptied before the reset.
            // The reset then takes this subject's defaults, whatever an earlier test left in the
            // pane.
            ThisAddIn.subject_in_chuan_di = subject;
            host.Press("button3");
            var pane = host.Pane("注意事项");
            pane.Get<Label>("label_of_subject").Text = "";
            pane.Get<Button>("reset_subject_of_active_pane").PerformClick();
            return pane;
        }

        private static void InsertCautions(CustomTaskPane pane)
        {
            pane.Get<CheckBox>("check_of_structure").Checked = true;
            // Only da_juan_qian, zuo_tu_ti and kao_shi_jie end up numbered 1. to 3. in the table.
            // The ticked other-caution text goes into its own bookmark after the table, not into
            // the numbered list.
            foreach (var (name, ticked) in new[] { ("check_da_juan_qian", true), ("check_hui_da_xuan", false), ("check_qing_an_zhao", false),
                ("check_zuo_tu_ti", true), ("check_bao_chi_ka", false), ("check_kao_shi_jie", true), ("check_of_other_caution", true) })
                pane.Get<CheckBox>(name).Checked = ticked;
            pane.Get<TextBox>("text_of_other_caution").Text = "请用黑色签字笔作答。";
            pane.Get<Button>("insert_caution_to_doc").PerformClick();
        }

        [Fact]
        public void TitleInsertPutsTitleSubjectAndStaffTableAtTheTop()
        {
            Host.Run(new[] { "一、选择题" }, host =>
            {
                var pane = TitlePane(host);
                // author_size sets the staff table, which is read back as 12 pt. title_size sets
                // the first heading line, which is read back as 10.5 pt.
                pane.Get<ComboBox>("author_size").Text = "12";
                pane.Get<ComboBox>("title_size").Text = "10.5";
                pane.Get<TextBox>("school_name").Text = "育才中学";
                var grade = pane.Get<ComboBox>("combo_grade");
                // The expected heading is built from grade.Text, so the test does not depend on
                // which grade is at index 1.
                grade.SelectedIndex = 1;
                pane.Get<ComboBox>("exam_name").Text = "期中考试";
                var subject = pane.Get<ComboBox>("subject");
                subject.SelectedIndex = subject.Items.IndexOf("数学");
                pane.Get<RadioButton>("science").Checked = true;
                // Empty names are dropped: author1 and author3 give "张三\r李四", and three empty
                // testee boxes give an empty cell.
                foreach (var (box, name) in new[] { ("author1", "张三"), ("author2", ""), ("author3", "李四"), ("reviewer1", "王五"), ("reviewer2", ""),
                    ("reviewer3", ""), ("testee1", ""), ("testee2", ""), ("testee3", "") })
                    pane.Get<TextBox>(box).Text = name;
                pane.Get<Button>("button1").PerformClick();

                var doc = host.Application.ActiveDocument;
                // The first line joins school, "高", grade, term and exam name with no separators,
                // for example "育才中学高…期中考试".
                Assert.Equal("育才中学高" + grade.Text + pane.Get<TextBox>("term").Text + "期中考试\r", doc.Paragraphs[1].Range.Text);
                // Ticking science adds "(理科)" after the subject.
                Assert.Equal("数学(理科)试题\r", doc.Paragraphs[2].Range.Text);
                foreach (var (line, size, bold) in new[] { (1, 10.5f, 0), (2, 22f, 1) })
                {
                    var text = doc.Paragraphs[line].Range;
                    // The range is cut one short so the paragraph mark is not part of the font
                    // read.
                    text.SetRange(text.Start, text.End - 1);
                    Assert.Equal((size, bold), (text.Font.Size, text.Font.Bold));
                }
                var table = doc.Tables[1];
                // The table is one row of six cells. The second and third labels start with a tab,
                // and each label cell is followed by its names.
                Assert.Equal(new[] { "命题人：", "张三\r李四", "\t审题人：", "王五", "\t做题人：", "" },
                    Enumerable.Range(1, 6).Select(c => table.Cell(1, c).Range.Text));
                Assert.Equal("宋体", table.Range.Font.Name);
                Assert.Equal(new[] { 12f, 0f }, new[] { table.Range.Font.Size, table.Range.Font.Bold });
                Assert.Equal(Word.WdParagraphAlignment.wdAlignParagraphRight, table.Cell(1, 3).Range.ParagraphFormat.Alignment);
                Assert.Equal(Word.WdRowAlignment.wdAlignRowCenter, table.Rows.Alignment);
                // The title goes in above the existing text, which stays the last paragraph.
                Assert.Equal("一、选择题\r", doc.Paragraphs.Last().Range.Text);
                // Inserting the title also records the chosen subject here, where the caution pane
                // and the page numbers read it.
                Assert.Equal("数学", ThisAddIn.subject_in_chuan_di);
                host.Press("button2");
            });
        }

        [Fact]
        public void TitleResetRestoresTheDefaults()
        {
            Host.Run(new[] { "一、选择题" }, host =>
            {
                var pane = TitlePane(host);
                pane.Get<TextBox>("school_name").Text = "育才中学";
                pane.Get<TextBox>("author1").Text = "张三";
                pane.Get<CheckBox>("title_bold_check").Checked = true;
                // This button2 is the pane's own reset control, not the ribbon button of the same
                // name.
                pane.Get<Button>("button2").PerformClick();
                Assert.Equal("样例中学", pane.Get<TextBox>("school_name").Text);
                Assert.Equal("", pane.Get<TextBox>("author1").Text);
                Assert.False(pane.Get<CheckBox>("title_bold_check").Checked);
                // The preview shows the two default heading lines, with × marks where no year or
                // term is set.
                Assert.Equal(new[] { "样例中学高年级201×年×期第×学月考试", "理科综合试题" }, pane.Get<RichTextBox>("info_preview").Lines.Take(2));
                host.Press("button2");
            });
        }

        [Fact]
        public void TitlePaneRejectsEmptyFieldsAndUnknownSizesAndFonts()
        {
            Host.Run(new[] { "一、选择题" }, host =>
            {
                var pane = TitlePane(host);
                using (var dialogs = new Dialogs())
                {
                    // An empty school name is reported as soon as the text changes. Sizes and
                    // fonts are only checked on validation, hence the ValidateChildren calls.
                    pane.Get<TextBox>("school_name").Text = "";
                    Assert.Equal(new[] { "标题信息不完善！" }, dialogs.Texts);
                    pane.Get<TextBox>("school_name").Text = "样例中学";
                    pane.Get<ComboBox>("title_size").Text = "99号";
                    ((UserControl)pane.Control).ValidateChildren();
                    pane.Get<ComboBox>("title_font").Text = "无此字体";
                    ((UserControl)pane.Control).ValidateChildren();
                    Assert.Equal(new[] { "标题信息不完善！", "不允许这种字号！", "不允许这种字体！" }, dialogs.Texts);
                }
                // A rejected size or font falls back to 三号 and 宋体.
                Assert.Equal("三号", pane.Get<ComboBox>("title_size").Text);
                Assert.Equal("宋体", pane.Get<ComboBox>("title_font").Text);
                host.Press("button2");
            });
        }

        [Fact]
        public void CautionPaneTakesTheSubjectsDefaults()
        {
            Host.Run(new[] { "一、选择题" }, host =>
            {
                var pane = CautionPane(host, "化学");
                Assert.Equal("本试卷共 4 页，×× 小题，满分 100 分。考试用时 60 分钟。", pane.Get<TextBox>("text_of_structure").Text);
                Assert.False(pane.Get<CheckBox>("check_qing_an_zhao").Checked);
                Assert.True(pane.Get<CheckBox>("check_of_other_caution").Checked);
                Assert.Equal("可能用到的相对原子质量：H 1  C 12  N 14  O 16", pane.Get<TextBox>("text_of_other_caution").Text);
                // A subject with padding spaces gets the generic defaults: × placeholders, the 请按照
                // box ticked, and no other-caution text.
                ThisAddIn.subject_in_chuan_di = " 美术 ";
                pane.Get<Button>("reset_subject_of_active_pane").PerformClick();
                Assert.Equal("本试卷共 × 页，×× 小题，满分 100 分。考试用时 ×× 分钟。", pane.Get<TextBox>("text_of_structure").Text);
                Assert.True(pane.Get<CheckBox>("check_qing_an_zhao").Checked);
                Assert.False(pane.Get<CheckBox>("check_of_other_caution").Checked);
                Assert.Equal("", pane.Get<TextBox>("text_of_other_caution").Text);
                host.Press("button3");
            });
        }

        [Fact]
        public void CautionInsertAppendsStructureNumberedCautionsAndReminder()
        {
            Host.Run(new[] { "一、选择题" }, host =>
            {
                var pane = CautionPane(host, "数学");
                Assert.Equal("本试卷共 5 页，23 小题，满分 150 分。考试用时120分钟。", pane.Get<TextBox>("text_of_structure").Text);
                InsertCautions(pane);
                var doc = host.Application.ActiveDocument;
                // The structure line goes in as paragraph 2, after the existing first paragraph,
                // at 10.5 pt.
                Assert.Equal("本试卷共 5 页，23 小题，满分 150 分。考试用时120分钟。\r", doc.Paragraphs[2].Range.Text);
                Assert.Equal(10.5f, doc.Paragraphs[2].Range.Font.Size);
                var table = doc.Tables[1];
                Assert.Equal("注意事项：", table.Cell(1, 1).Range.Text);
                Assert.Equal("黑体", table.Cell(1, 1).Range.Font.Name);
                Assert.Equal("1." + pane.Get<CheckBox>("check_da_juan_qian").Text + "\r2." + pane.Get<CheckBox>("check_zuo_tu_ti").Text
                    + "\r3." + pane.Get<CheckBox>("check_kao_shi_jie").Text + "\r", table.Cell(1, 2).Range.Text);
                Assert.Equal(new[] { 65f, 370f }, new[] { table.Columns[1].Width, table.Columns[2].Width });
                // A first-line indent of -1 character makes the numbers hang.
                Assert.Equal(-1f, table.Cell(1, 2).Range.ParagraphFormat.CharacterUnitFirstLineIndent);
                // main_caution spans the whole table row; other_caution holds the reminder text
                // without its paragraph mark.
                Assert.Equal(table.Rows[1].Range.Text, doc.Bookmarks["main_caution"].Range.Text);
                Assert.Equal("请用黑色签字笔作答。", doc.Bookmarks["other_caution"].Range.Text);
                Assert.Equal("请用黑色签字笔作答。\r", doc.Paragraphs.Last().Range.Text);
                host.Press("button3");
            });
        }

        [Fact]
        public void CautionClearTakesTheTableAndTheReminderAway()
        {
            Host.Run(new[] { "一、选择题" }, host =>
            {
                var pane = CautionPane(host, "数学");
                InsertCautions(pane);
                var doc = host.Application.ActiveDocument;
                pane.Get<Button>("bt_remove_caution").PerformClick();
                Assert.Equal(0, doc.Tables.Count);
                Assert.False(doc.Bookmarks.Exists("main_caution") || doc.Bookmarks.Exists("other_caution"));
                // Clearing removes the table, both bookmarks and the reminder. As the next assert
                // shows, the structure line stays.
                Assert.DoesNotContain("注意事项：", doc.Content.Text);
                Assert.DoesNotContain("请用黑色签字笔作答。", doc.Content.Text);
                Assert.StartsWith("一、选择题\r本试卷共 5 页", doc.Content.Text);
                // A second clear, with nothing left to remove, must not fail.
                pane.Get<Button>("bt_remove_caution").PerformClick();
                host.Press("button3");
            });
        }
    }
}
