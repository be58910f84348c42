using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Tools;
using Xunit;
using Word = Microsoft.Office.Interop.Word;

namespace SolvaNor.Tests
{
    [Collection("Word")]
    public class TextTests
    {
        /// <summary>Opens the 字体 pane with every clean-up ticked, this italic rule and 12 pt.</summary>
        private static CustomTaskPane FontPane(WordHost.HostForm host, int italicRule, bool wholeText)
        {
            // The untidy values cover font names, colour, size, bold, underline, strike-through,
            // hidden, spacing, scaling, position, emphasis marks, effects and animation. Boxes 16
            // to 20 are left as they are; only the other clean-ups are asserted.
            host.Press("button18");
            var pane = host.Pane("字体");
            foreach (int i in new[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 21, 22, 23, 24, 25 })
                pane.Get<CheckBox>("ck_font_" + i).Checked = true;
            pane.Get<ComboBox>("comboBox1").SelectedIndex = italicRule;
            pane.Get<ComboBox>("comboBox2").SelectedIndex = 1;
            pane.Get<RadioButton>(wholeText ? "radioButton4" : "radioButton3").Checked = true;
            return pane;
        }

        /// <summary>
        /// Each call to doc.Content gives a new range, so moving it with SetRange leaves the
        /// document content untouched. Offsets count characters, and each paragraph mark "\r" takes
        /// one.
        /// </summary>
        private static Word.Range Range(Word.Document doc, int start, int end)
        {
            var range = doc.Content;
            range.SetRange(start, end);
            return range;
        }

        /// <summary>Gives every character of the range an untidy font.</summary>
        private static void Untidy(Word.Range r)
        {
            var f = r.Font;
            f.Name = "Arial"; f.NameFarEast = "黑体"; f.Size = 14; f.Bold = 1; f.Italic = 1; f.Color = Word.WdColor.wdColorRed;
            f.StrikeThrough = 1; f.DoubleStrikeThrough = 1; f.Hidden = 1; f.Spacing = 2; f.Scaling = 150; f.Position = 3;
            f.EmphasisMark = Word.WdEmphasisMark.wdEmphasisMarkOverSolidCircle; f.Outline = 1; f.Emboss = 1; f.Engrave = 1; f.Shadow = 1;
            f.Animation = Word.WdAnimation.wdAnimationShimmer;
        }

        private static void AssertTidy(Word.Font f, float size)
        {
            Assert.Equal(("Times New Roman", "宋体", "Times New Roman"), (f.NameAscii, f.NameFarEast, f.NameOther));
            Assert.Equal((Word.WdColor.wdColorBlack, size, 0), (f.Color, f.Size, f.Bold));
            Assert.Equal(Word.WdUnderline.wdUnderlineNone, f.Underline);
            Assert.Equal(new[] { 0, 0, 0, 100, 0, 0, 0, 0, 0 }, new[] { f.StrikeThrough, f.DoubleStrikeThrough, f.Hidden, f.Scaling, f.Position, f.Outline, f.Emboss, f.Engrave, f.Shadow });
            Assert.Equal(0f, f.Spacing);
            Assert.Equal((Word.WdEmphasisMark.wdEmphasisMarkNone, Word.WdAnimation.wdAnimationNone), (f.EmphasisMark, f.Animation));
        }

        [Fact]
        public void FontCleansTheSelectionOnly()
        {
            Host.Run(new[] { "Ab  中文", "不 变" }, host =>
            {
                var doc = host.Application.ActiveDocument;
                // 0..10 stops just before the final mark. "Ab  中文" is 0..5, its mark is 6, and "不
                // 变" is 7..9.
                Untidy(Range(doc, 0, 10));
                // These are the two spaces at 2..3. Once cleaned, these underlined spaces come
                // back as "__".
                Range(doc, 2, 4).Font.Underline = Word.WdUnderline.wdUnderlineSingle;
                // The space in "不 变" is underlined too, but it lies outside the selection, so it
                // stays a space.
                Range(doc, 8, 9).Font.Underline = Word.WdUnderline.wdUnderlineSingle;
                var pane = FontPane(host, 1, false);
                // This covers the first paragraph but not its mark.
                host.Application.Selection.SetRange(0, 6);
                pane.Get<Button>("button_font_check").PerformClick();
                Assert.Equal("Ab__中文\r不 变\r", doc.Content.Text);
                AssertTidy(Range(doc, 0, 6).Font, 12f);
                // Italic rule 1 keeps italic on the Latin letters and the underscores, and clears
                // it on the Chinese at 4..6.
                Assert.Equal(1, Range(doc, 0, 4).Font.Italic);
                Assert.Equal(0, Range(doc, 4, 6).Font.Italic);
                // The second paragraph lies outside the selection and keeps its 14 pt bold.
                Assert.Equal((14f, 1), (Range(doc, 7, 10).Font.Size, Range(doc, 7, 10).Font.Bold));
                host.Press("button18");
            });
        }

        [Fact]
        public void FontOnTheWholeTextCleansEverything()
        {
            Host.Run(new[] { "Ab  中文", "第二段 text" }, host =>
            {
                var doc = host.Application.ActiveDocument;
                Untidy(doc.Content);
                var pane = FontPane(host, 0, true);
                // The selection is empty, yet the whole-text option still cleans every paragraph.
                host.Application.Selection.SetRange(0, 0);
                pane.Get<Button>("button_font_check").PerformClick();
                AssertTidy(doc.Content.Font, 12f);
                Assert.Equal(0, doc.Content.Font.Italic);
                var selection = host.Application.Selection;
                // Afterwards the cursor is collapsed just before the last paragraph mark.
                Assert.Equal((doc.Content.End - 1, doc.Content.End - 1), (selection.Start, selection.End));
                host.Press("button18");
            });
        }

        [Fact]
        public void FontItalicRulesTellChineseFromOtherText()
        {
            Host.Run(new[] { "ab中文", "" }, host =>
            {
                var doc = host.Application.ActiveDocument;
                object missing = System.Type.Missing;
                // The table goes into the empty second paragraph at 5, so the selection 0..6 ends
                // inside its cell.
                doc.Tables.Add(Range(doc, 5, 5), 1, 1, ref missing, ref missing);
                doc.Content.Font.Italic = 1;
                var pane = FontPane(host, 1, false);
                host.Application.Selection.SetRange(0, 6);
                pane.Get<Button>("button_font_check").PerformClick();
                Assert.Equal((1, 0), (Range(doc, 0, 2).Font.Italic, Range(doc, 2, 4).Font.Italic));
                doc.Content.Font.Italic = 0;
                // The asserts show that rule 1 leaves italic on "ab" and clears the Chinese, and
                // that rule 2 italicises "ab" when nothing was italic.
                pane.Get<ComboBox>("comboBox1").SelectedIndex = 2;
                host.Application.Selection.SetRange(0, 4);
                pane.Get<Button>("button_font_check").PerformClick();
                Assert.Equal((1, 0), (Range(doc, 0, 2).Font.Italic, Range(doc, 2, 4).Font.Italic));
                host.Press("button18");
            });
        }

        [Fact]
        public void FontWithNoSelectionSaysSo()
        {
            Host.Run(new[] { "Ab 中文" }, host =>
            {
                var doc = host.Application.ActiveDocument;
                doc.Content.Font.Bold = 1;
                var pane = FontPane(host, 1, false);
                // A collapsed selection counts as no selection. The message box text is captured,
                // and the bold at 128 shows nothing changed.
                host.Application.Selection.SetRange(2, 2);
                using (var dialogs = new Dialogs())
                {
                    pane.Get<Button>("button_font_check").PerformClick();
                    Assert.Equal(new[] { "当前没有选中区域，请先选中你要一键处理的区域。" }, dialogs.Texts);
                }
                Assert.Equal(1, doc.Content.Font.Bold);
                host.Press("button18");
            });
        }

        [Fact]
        public void ParagraphCleansTheSelectedParagraphs()
        {
            Host.Run(new[] { "第一段", "第二段", "第三段" }, host =>
            {
                var doc = host.Application.ActiveDocument;
                var format = doc.Content.ParagraphFormat;
                format.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
                format.LeftIndent = 20; format.RightIndent = 10; format.SpaceBefore = 6; format.SpaceAfter = 12;
                format.LineSpacingRule = Word.WdLineSpacing.wdLineSpaceDouble;
                host.Press("button19");
                var pane = host.Pane("段落");
                pane.Get<RadioButton>("radioButton3").Checked = true;
                // 1..6 touches the first two paragraphs ("第一段" is 0..2, its mark is 3, "第二段" is
                // 4..6). The third one keeps its centring.
                host.Application.Selection.SetRange(1, 6);
                pane.Get<Button>("button_check").PerformClick();
                var cleaned = Range(doc, 0, 8).ParagraphFormat;
                Assert.Equal((Word.WdParagraphAlignment.wdAlignParagraphJustify, 2f), (cleaned.Alignment, cleaned.CharacterUnitFirstLineIndent));
                Assert.Equal(new[] { 0f, 0f, 0f, 0f }, new[] { cleaned.LeftIndent, cleaned.RightIndent, cleaned.SpaceBefore, cleaned.SpaceAfter });
                Assert.Equal(Word.WdLineSpacing.wdLineSpaceSingle, cleaned.LineSpacingRule);
                Assert.Equal(Word.WdParagraphAlignment.wdAlignParagraphCenter, doc.Paragraphs[3].Format.Alignment);
                host.Press("button19");
            });
        }

        [Fact]
        public void ProofreadTurnsEnglishPunctuationChinese()
        {
            Host.Run(new[] { "若a,b;c:d?e!(f)\u3000g", "h,i" }, host =>
            {
                host.Press("button5");
                var pane = host.Pane("文字校对");
                // With box 8 cleared the ideographic space survives. With it ticked and the whole
                // text chosen, it becomes an ordinary space.
                pane.Get<CheckBox>("ck_item_8").Checked = false;
                pane.Get<RadioButton>("radioButton3").Checked = true;
                // The selection ends at the ideographic space, 0..15, so "h,i" keeps its comma in
                // the first pass.
                host.Application.Selection.SetRange(0, 15);
                pane.Get<Button>("button_check").PerformClick();
                Assert.Equal("若a，b；c：d？e！（f）\u3000g\rh,i\r", host.Application.ActiveDocument.Content.Text);
                pane.Get<CheckBox>("ck_item_8").Checked = true;
                pane.Get<RadioButton>("radioButton4").Checked = true;
                pane.Get<Button>("button_check").PerformClick();
                Assert.Equal("若a，b；c：d？e！（f） g\rh，i\r", host.Application.ActiveDocument.Content.Text);
                host.Press("button5");
            });
        }

        [Fact]
        public void SourceMarksFormRemovesAndCountsTheMarks()
        {
            Host.Run(new[] { "1. 已知集合A【来源：学科网】", "2. 计算【来源：学科网】(zxxk)", "3. 证明" }, host =>
            {
                var button4 = host.Find("button4");
                host.Press("button4");
                // The button stays disabled while the form is open and comes back once the form
                // closes.
                Assert.False(button4.Enabled);
                // Single also asserts that exactly one such form is open.
                var form = System.Windows.Forms.Application.OpenForms.OfType<delAuthorMark>().Single();
                var box = (TextBox)form.Controls.Find("text_marks", true)[0];
                var delete = (Button)form.Controls.Find("bt_delete", true)[0];
                using (var dialogs = new Dialogs())
                {
                    // Input that is only blank lines gives the prompt and deletes nothing.
                    box.Text = "\r\n  \r\n";
                    delete.PerformClick();
                    // Two lines delete three marks: the 【来源：学科网】 in each of two lines and one
                    // "(zxxk)".
                    box.Text = "【来源：学科网】\r\n(zxxk)\r\n";
                    delete.PerformClick();
                    Assert.Equal(new[] { "请先输入要删除的题源信息，每行一条。", "已删除3处题源信息。" }, dialogs.Texts);
                }
                Assert.Equal("1. 已知集合A\r2. 计算\r3. 证明\r", host.Application.ActiveDocument.Content.Text);
                form.Close();
                Assert.True(button4.Enabled);
            });
        }
    }
}
