// Part of the example host: the document as text, for a user to see what a job did.
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Word = Microsoft.Office.Interop.Word;

namespace WordHost
{
    /// <summary>
    /// Builds the text shown in the host's view, in this order: page setup, page count, each
    /// section's header and footer, paragraphs, tables, pictures, bookmarks.
    /// </summary>
    public static class DocumentView
    {
        private static readonly string[] FontProperties =
        {
            "NameAscii", "NameFarEast", "Size", "Bold", "Italic", "Color", "Underline", "StrikeThrough", "DoubleStrikeThrough",
            "Hidden", "Spacing", "Scaling", "Position", "EmphasisMark", "Outline", "Emboss", "Engrave", "Shadow", "Animation"
        };

        /// <summary>
        /// Font of a fresh empty document's content. Font() lists only the properties that differ
        /// from it, so a run with default formatting prints nothing.
        /// </summary>
        private static readonly Word.Font plain = new Word.Document().Content.Font;

        public static string Describe(Word.Document doc)
        {
            var s = new StringBuilder();
            var page = doc.PageSetup;
            s.AppendFormat("页面 {0} {1:0.00}×{2:0.00} cm，边距 上{3:0.00} 下{4:0.00} 左{5:0.00} 右{6:0.00} cm\r\n", page.PaperSize,
                Cm(page.PageWidth), Cm(page.PageHeight), Cm(page.TopMargin), Cm(page.BottomMargin), Cm(page.LeftMargin), Cm(page.RightMargin));
            object missing = null;
            s.AppendFormat("共 {0} 页\r\n", doc.ComputeStatistics(Word.WdStatistic.wdStatisticPages, ref missing));
            int n = 0;
            foreach (Word.Section section in doc.Sections)
            {
                n++;
                s.AppendFormat("第{0}节\r\n", n);
                // Only the primary header and footer are described; first-page and even-page ones
                // are not shown.
                Story(s, "  页眉", section.Headers[Word.WdHeaderFooterIndex.wdHeaderFooterPrimary]);
                Story(s, "  页脚", section.Footers[Word.WdHeaderFooterIndex.wdHeaderFooterPrimary]);
            }
            s.Append("正文\r\n");
            Paragraphs(s, doc.Content, "  ");
            int t = 0;
            foreach (Word.Table table in doc.Tables)
            {
                t++;
                // Word's column collection is 1-based, hence Range(1, Count).
                s.AppendFormat("表格{0}：{1}行 {2}列，列宽 {3}，行对齐 {4}\r\n", t, table.Rows.Count, table.Columns.Count,
                    string.Join("/", Enumerable.Range(1, table.Columns.Count).Select(i => table.Columns[i].Width)), table.Rows.Alignment);
                for (int r = 1; r <= table.Rows.Count; r++)
                    for (int c = 1; c <= table.Columns.Count; c++)
                        s.AppendFormat("  [{0},{1}] {2}{3}\r\n", r, c, Show(table.Cell(r, c).Range.Text), Runs(table.Cell(r, c).Range));
            }
            Pictures(s, "  ", doc.InlineShapes, doc.Shapes);
            foreach (Word.Bookmark bookmark in doc.Bookmarks) s.AppendFormat("书签 {0}：{1}\r\n", bookmark.Name, Show(bookmark.Range.Text));
            return s.ToString();
        }

        /// <summary>
        /// There are 72 points and 2.54 cm to the inch, so 595.3 pt gives 21.00 cm.
        /// </summary>
        private static float Cm(float points) { return points * 2.54f / 72f; }

        /// <summary>
        /// Word ends a table cell with "\r\a", so that pair must be replaced before "\r". Otherwise
        /// its "\r" becomes ¶ and the \a is left in the output.
        /// </summary>
        private static string Show(string text) { return "“" + text.Replace("\r\a", "¤").Replace("\r", "¶").Replace("\f", "⇟").Replace("\u0001", "▣") + "”"; }

        private static void Story(StringBuilder s, string name, Word.HeaderFooter hf)
        {
            // The "与上一节相同" note marks a header or footer linked to the previous section's.
            s.AppendFormat("{0}{1}\r\n", name, hf.LinkToPrevious ? "（与上一节相同）" : "");
            Paragraphs(s, hf.Range, "    ");
            Pictures(s, "    ", hf.Range.InlineShapes, hf.Shapes);
        }

        private static void Paragraphs(StringBuilder s, Word.Range range, string indent)
        {
            foreach (Word.Paragraph p in range.Paragraphs)
            {
                var f = p.Format;
                var format = new List<string> { f.Alignment.ToString().Replace("wdAlignParagraph", "") };
                if (f.CharacterUnitFirstLineIndent != 0) format.Add("首行缩进" + f.CharacterUnitFirstLineIndent + "字符");
                if (f.LeftIndent != 0 || f.RightIndent != 0) format.Add("缩进 左" + f.LeftIndent + " 右" + f.RightIndent);
                if (f.SpaceBefore != 0 || f.SpaceAfter != 0) format.Add("段前" + f.SpaceBefore + " 段后" + f.SpaceAfter);
                if (f.LineSpacingRule != Word.WdLineSpacing.wdLineSpaceSingle) format.Add(f.LineSpacingRule.ToString());
                if (f.Borders[Word.WdBorderType.wdBorderTop].LineStyle != Word.WdLineStyle.wdLineStyleNone) format.Add("上框线");
                if (f.Borders[Word.WdBorderType.wdBorderBottom].LineStyle != Word.WdLineStyle.wdLineStyleNone) format.Add("下框线");
                s.AppendFormat("{0}{1} [{2}]{3}\r\n", indent, Show(p.Range.Text), string.Join("，", format), Runs(p.Range));
            }
        }

        /// <summary>Each run of text whose font differs from plain text, with those differences.</summary>
        private static string Runs(Word.Range range)
        {
            // SetRange moves the range passed in, so callers must not rely on it afterwards.
            var s = new StringBuilder();
            int from = range.Start, to = range.End, start = from;
            string last = null;
            // i runs one past the last character. The step at i == to reads no font and flushes
            // the last run. Example: range 10..14 with 10 and 11 bold gives run [10,12) with its
            // difference, and run [12,14) is skipped.
            for (int i = from; i <= to; i++)
            {
                string font = null;
                if (i < to)
                {
                    range.SetRange(i, i + 1);
                    font = Font(range.Font);
                }
                // i > start skips the first step, where last is still null. A run ends when the
                // font string changes or at the end.
                if (i > start && (font != last || i == to))
                {
                    // last is "" for a run matching plain, and such runs are not listed.
                    if (last != "") { range.SetRange(start, i); s.AppendFormat("\r\n      {0} {1}", Show(range.Text), last); }
                    start = i;
                }
                last = font;
            }
            return s.ToString();
        }

        private static string Font(Word.Font f)
        {
            // Reads each FontProperties entry by reflection on f and on plain and drops those
            // equal under Equals. The result is "" for plain text, or for example "Size=16" for a
            // 16-point run.
            return string.Join(" ", FontProperties.Select(p => new { p, v = typeof(Word.Font).GetProperty(p).GetValue(f), d = typeof(Word.Font).GetProperty(p).GetValue(plain) })
                .Where(x => !Equals(x.v, x.d)).Select(x => x.p + "=" + x.v));
        }

        private static void Pictures(StringBuilder s, string indent, Word.InlineShapes inline, Word.Shapes shapes)
        {
            foreach (Word.InlineShape p in inline) s.AppendFormat("{0}嵌入图片 {1}{2}\r\n", indent, p.Type, Graphic(p));
            // Floating shapes also report their text wrapping type.
            foreach (Word.Shape p in shapes) s.AppendFormat("{0}浮动图形 {1} 环绕={2}{3}\r\n", indent, p.Type, p.WrapFormat.Type, Graphic(p));
        }

        private static string Graphic(Word.Graphic g)
        {
            var effects = new List<string>();
            if (g.PictureFormat.ColorType != Microsoft.Office.Core.MsoPictureColorType.msoPictureAutomatic) effects.Add("着色=" + g.PictureFormat.ColorType);
            if (g.Shadow.Visible != Microsoft.Office.Core.MsoTriState.msoFalse) effects.Add("阴影");
            if (g.Reflection.Type != Microsoft.Office.Core.MsoReflectionType.msoReflectionTypeNone) effects.Add("映像");
            if (g.Glow.Radius != 0) effects.Add("发光" + g.Glow.Radius);
            if (g.SoftEdge.Radius != 0) effects.Add("柔化边缘" + g.SoftEdge.Radius);
            if (g.ThreeD.Visible != Microsoft.Office.Core.MsoTriState.msoFalse) effects.Add("棱台/三维");
            if (g.ThreeD.RotationX != 0 || g.ThreeD.RotationY != 0 || g.ThreeD.RotationZ != 0) effects.Add("三维旋转");
            if (g.Line.Visible != Microsoft.Office.Core.MsoTriState.msoFalse) effects.Add("边框");
            if (g.Hyperlink != null) effects.Add("超链接 " + g.Hyperlink.Address);
            // A graphic with no Source gets an empty file name through ?? "".
            return string.Format(" {0:0.##}×{1:0.##} pt {2}{3}", g.Width, g.Height, System.IO.Path.GetFileName(g.Source ?? ""),
                effects.Count > 0 ? "，效果：" + string.Join("，", effects) : "");
        }
    }
}
