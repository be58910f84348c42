using Word = Microsoft.Office.Interop.Word;

namespace SolvaNor
{
    /// <summary>段落: paragraph clean-ups on the selection or on the whole text.</summary>
    public class pane_DuanLuo : pane_clean_up
    {
        /// <summary>
        /// The order of these names fixes the index apply receives: 0 is 首行缩进 and 4 is 两端对齐.
        /// </summary>
        public pane_DuanLuo()
            : base(new string[] { "首行缩进2字符", "左右缩进设为0", "段前段后间距设为0", "单倍行距", "两端对齐" })
        {
            Name = "pane_DuanLuo";
        }

        protected override void apply(int index)
        {
            // Acts on the selection; in 处理全文 mode the base class selects the whole story first.
            Word.ParagraphFormat format = m_app.Selection.ParagraphFormat;
            switch (index)
            {
                case 0:
                    // Measured in characters, not points, so the indent follows the font size.
                    format.CharacterUnitFirstLineIndent = 2;
                    break;
                case 1:
                    format.LeftIndent = 0;
                    format.RightIndent = 0;
                    break;
                case 2:
                    format.SpaceBefore = 0;
                    format.SpaceAfter = 0;
                    break;
                case 3:
                    format.LineSpacingRule = Word.WdLineSpacing.wdLineSpaceSingle;
                    break;
                case 4:
                    format.Alignment = Word.WdParagraphAlignment.wdAlignParagraphJustify;
                    break;
            }
        }
    }
}
