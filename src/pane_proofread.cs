using Word = Microsoft.Office.Interop.Word;

namespace SolvaNor
{
    /// <summary>文字校对: each ticked item replaces all of one text by another in the selection.</summary>
    public class pane_proofread : pane_clean_up
    {
        /// <summary>
        /// Row i holds the text to find and its replacement for the i-th label passed to the base
        /// constructor, so both lists must keep the same order.
        /// </summary>
        private static readonly string[][] replacements =
        {
            new[] { ",", "，" }, new[] { ";", "；" }, new[] { ":", "：" }, new[] { "?", "？" },
            new[] { "!", "！" }, new[] { "(", "（" }, new[] { ")", "）" }, new[] { "\u3000", " " }
        };
        private object nothing = System.Reflection.Missing.Value;

        public pane_proofread()
            : base(new string[] { "英文逗号改为中文逗号", "英文分号改为中文分号", "英文冒号改为中文冒号", "英文问号改为中文问号",
                "英文叹号改为中文叹号", "英文左括号改为中文左括号", "英文右括号改为中文右括号", "全角空格改为半角空格" })
        {
            Name = "pane_proofread";
        }

        protected override void apply(int index)
        {
            object replace = Word.WdReplace.wdReplaceAll;
            Word.Find find = m_app.Selection.Find;
            find.ClearFormatting();
            find.Text = replacements[index][0];
            find.Forward = true;
            // wdFindStop keeps the replace-all inside the selection instead of letting it wrap on
            // through the document.
            find.Wrap = Word.WdFindWrap.wdFindStop;
            find.Replacement.ClearFormatting();
            find.Replacement.Text = replacements[index][1];
            find.Execute(
                ref nothing, ref nothing, ref nothing, ref nothing,
                ref nothing, ref nothing, ref nothing, ref nothing,
                ref nothing, ref nothing, ref replace, ref nothing,
                ref nothing, ref nothing, ref nothing);
        }
    }
}
