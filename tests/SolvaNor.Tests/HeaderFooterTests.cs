using System.Linq;
using Xunit;
using Word = Microsoft.Office.Interop.Word;

namespace SolvaNor.Tests
{
    [Collection("Word")]
    public class HeaderFooterTests
    {
        /// <summary>
        /// The primary header and footer are the only ones these tests read or set.
        /// </summary>
        private const Word.WdHeaderFooterIndex Primary = Word.WdHeaderFooterIndex.wdHeaderFooterPrimary;

        private static Word.WdLineStyle Line(Word.HeaderFooter hf, Word.WdBorderType side)
        {
            // Borders are read from the first paragraph, which is where the jobs set them.
            return hf.Range.Paragraphs[1].Format.Borders[side].LineStyle;
        }

        [Fact]
        public void PageNumbersGiveEachPageItsOwnFooter()
        {
            // Lines starting with "页眉：" go into the header, and each "\f" is a page break, which
            // makes three pages.
            Host.Run(new[] { "页眉：样例中学", "第一页", "\f", "第二页", "\f", "第三页" }, host =>
            {
                var doc = host.Application.ActiveDocument;
                // The header line is drawn first, to show that page numbering takes it away in
                // every section.
                doc.Sections[1].Headers[Primary].Range.Paragraphs[1].Format.Borders[Word.WdBorderType.wdBorderBottom].LineStyle = Word.WdLineStyle.wdLineStyleSingle;
                // The trailing space is dropped: "数学 " gives "数学试卷 第1页 / 共3页".
                ThisAddIn.subject_in_chuan_di = "数学 ";
                host.Press("button32");
                Assert.Equal(3, doc.Sections.Count);
                Assert.Equal(new[] { "数学试卷 第1页 / 共3页\r", "数学试卷 第2页 / 共3页\r", "数学试卷 第3页 / 共3页\r" },
                    doc.Sections.Select(s => s.Footers[Primary].Range.Text));
                Assert.All(doc.Sections, s => Assert.Equal(Word.WdParagraphAlignment.wdAlignParagraphCenter, s.Footers[Primary].Range.ParagraphFormat.Alignment));
                Assert.All(doc.Sections, s => Assert.Equal(Word.WdLineStyle.wdLineStyleNone, Line(s.Headers[Primary], Word.WdBorderType.wdBorderBottom)));
                Assert.Equal("样例中学\r", doc.Sections[3].Headers[Primary].Range.Text);
                // Each page break now has a section break beside it, hence the doubled "\f". The
                // body text is unchanged.
                Assert.Equal("第一页\r\f\f\r第二页\r\f\f\r第三页\r", doc.Content.Text);
                // After editing headers or footers, the job leaves the selection in the main text.
                Assert.Null(host.Application.Selection.HeaderFooter);
            });
        }

        [Fact]
        public void HeaderAndFooterLinesGoOnAndOff()
        {
            Host.Run(new[] { "页眉：样例中学", "第一题" }, host =>
            {
                var section = host.Application.ActiveDocument.Sections[1];
                host.Press("toggleButton1");
                Assert.Equal(Word.WdLineStyle.wdLineStyleSingle, Line(section.Headers[Primary], Word.WdBorderType.wdBorderBottom));
                host.Press("toggleButton2");
                Assert.Equal(Word.WdLineStyle.wdLineStyleSingle, Line(section.Footers[Primary], Word.WdBorderType.wdBorderTop));
                // Switching the footer line on keeps the header line that toggleButton1 turned on.
                Assert.Equal(Word.WdLineStyle.wdLineStyleSingle, Line(section.Headers[Primary], Word.WdBorderType.wdBorderBottom));
                host.Press("toggleButton1");
                host.Press("toggleButton2");
                Assert.Equal(Word.WdLineStyle.wdLineStyleNone, Line(section.Headers[Primary], Word.WdBorderType.wdBorderBottom));
                Assert.Equal(Word.WdLineStyle.wdLineStyleNone, Line(section.Footers[Primary], Word.WdBorderType.wdBorderTop));
                Assert.Null(host.Application.Selection.HeaderFooter);
            });
        }

        [Fact]
        public void FooterLineReappliesTheHeaderLineFromItsToggle()
        {
            Host.Run(new[] { "页眉：样例中学", "第一题" }, host =>
            {
                var section = host.Application.ActiveDocument.Sections[1];
                // The header line is drawn directly while toggleButton1 stays off. The footer
                // toggle then reapplies the header line from the toggle's state and so removes it.
                section.Headers[Primary].Range.ParagraphFormat.Borders[Word.WdBorderType.wdBorderBottom].LineStyle = Word.WdLineStyle.wdLineStyleSingle;
                Assert.False(((Microsoft.Office.Tools.Ribbon.RibbonToggleButton)host.Find("toggleButton1")).Checked);
                host.Press("toggleButton2");
                Assert.Equal(Word.WdLineStyle.wdLineStyleSingle, Line(section.Footers[Primary], Word.WdBorderType.wdBorderTop));
                Assert.Equal(Word.WdLineStyle.wdLineStyleNone, Line(section.Headers[Primary], Word.WdBorderType.wdBorderBottom));
                host.Press("toggleButton2");
            });
        }

        [Fact]
        public void DeleteHeaderShapesKeepsTheHeaderText()
        {
            // Two header pictures are inline, of different sizes. The one added below floats, so
            // all header pictures go whatever their size.
            Host.Run(new[] { "页眉：样例中学", "页眉：" + Host.Image(120, 80), "页眉：" + Host.Image(4, 5), "第一题" }, host =>
            {
                var header = host.Application.ActiveDocument.Sections[1].Headers[Primary];
                header.Shapes.AddPicture(Host.Image(4, 5));
                Assert.Equal(2, header.Range.InlineShapes.Count);
                host.Press("button6");
                Assert.Equal(0, header.Range.InlineShapes.Count);
                Assert.Equal(0, header.Shapes.Count);
                // The three header paragraphs stay; the two that held pictures are now empty.
                Assert.Equal("样例中学\r\r\r", header.Range.Text);
                Assert.Null(host.Application.Selection.HeaderFooter);
                Assert.Equal("第一题\r", host.Application.ActiveDocument.Content.Text);
            });
        }
    }
}
