// Stand-in for Word's document (Microsoft.Office.Interop.Word): a story of characters, each with
// its font, where paragraph marks ('\r', and '\a' at the end of a table cell) carry their
// paragraph's format. Ranges, the selection and bookmarks follow the text as it is edited.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Office.Interop.Word
{
    internal sealed class Ch
    {
        public char Char;
        public Dictionary<string, object> Font;
        public Dictionary<string, object> Paragraph;
        public object Obj;

        public Ch(char c, Dictionary<string, object> font, Dictionary<string, object> paragraph, object obj)
        {
            Char = c;
            Font = new Dictionary<string, object>(font);
            Paragraph = Story.IsMark(c) ? new Dictionary<string, object>(paragraph ?? ParagraphFormat.Plain) : null;
            Obj = obj;
        }
    }

    /// <summary>The text of the body, or of one header or footer, with the floating shapes anchored in it.</summary>
    internal sealed class Story
    {
        internal readonly Document Doc;
        internal readonly List<Ch> Chars = new List<Ch>();
        internal readonly Shapes Shapes;
        private readonly List<WeakReference<Range>> ranges = new List<WeakReference<Range>>();

        internal Story(Document doc)
        {
            Doc = doc;
            Shapes = new Shapes();
            Chars.Add(new Ch('\r', Font.Plain, null, null));
        }

        internal static bool IsMark(char c) { return c == '\r' || c == '\a'; }

        internal int Count { get { return Chars.Count; } }

        internal string Text(int start, int end) { return new string(Chars.Skip(start).Take(end - start).Select(c => c.Char).ToArray()); }

        internal void Track(Range r)
        {
            if (ranges.Count > 512) ranges.RemoveAll(w => !w.TryGetTarget(out _));
            ranges.Add(new WeakReference<Range>(r));
        }

        internal void Untrack(Range r) { ranges.RemoveAll(w => !w.TryGetTarget(out Range t) || t == r); }

        private IEnumerable<Range> Live()
        {
            foreach (var w in ranges.ToList())
                if (w.TryGetTarget(out Range r)) yield return r;
        }

        /// <summary>The font new text typed at pos takes: that of the character before it.</summary>
        internal Dictionary<string, object> FontAt(int pos) { return Chars[Math.Max(0, Math.Min(pos, Count) - 1)].Font; }

        /// <summary>The format of the paragraph that holds pos.</summary>
        internal Dictionary<string, object> ParagraphAt(int pos)
        {
            for (int i = Math.Max(0, pos); i < Count; i++) if (IsMark(Chars[i].Char)) return Chars[i].Paragraph;
            return Chars[Count - 1].Paragraph;
        }

        internal int Insert(int pos, string text, Dictionary<string, object> font, object obj = null)
        {
            var para = ParagraphAt(pos);
            return Insert(pos, Normalize(text).Select(c => new Ch(c, font, para, obj)).ToList());
        }

        internal static string Normalize(string text) { return (text ?? "").Replace("\r\n", "\r").Replace('\n', '\r'); }

        internal int Insert(int pos, List<Ch> chars)
        {
            Chars.InsertRange(pos, chars);
            int n = chars.Count;
            foreach (var r in Live())
            {
                if (r.start > pos) r.start += n;
                if (r.end > pos) r.end += n;
            }
            return n;
        }

        /// <summary>Deletes [start, end); the story's last paragraph mark always stays.</summary>
        internal void Remove(int start, int end)
        {
            end = Math.Min(end, Count - 1);
            if (end <= start) return;
            Chars.RemoveRange(start, end - start);
            foreach (var r in Live())
            {
                r.start = r.start >= end ? r.start - (end - start) : Math.Min(r.start, start);
                r.end = r.end >= end ? r.end - (end - start) : Math.Min(r.end, start);
            }
            Doc.Bookmarks.Prune();
        }

        /// <summary>The paragraph marks of the paragraphs that [start, end) touches.</summary>
        internal IEnumerable<Ch> Marks(int start, int end)
        {
            int last = Math.Max(start, end - 1);
            for (int i = start; i < Count; i++)
            {
                if (!IsMark(Chars[i].Char)) continue;
                yield return Chars[i];
                if (i >= last) yield break;
            }
        }
    }

    public class Document
    {
        internal readonly Story Body;
        internal readonly List<Section> SectionList = new List<Section>();
        internal readonly List<Table> TableList = new List<Table>();

        public Document()
        {
            Body = new Story(this);
            Bookmarks = new Bookmarks(this, null);
            SectionList.Add(new Section(this));
            ActiveWindow = new Window(this);
        }

        public PageSetup PageSetup { get; } = new PageSetup();
        public Window ActiveWindow { get; private set; }
        public Bookmarks Bookmarks { get; private set; }
        public Range Content { get { return new Range(Body, 0, Body.Count); } }
        public Paragraphs Paragraphs { get { return Content.Paragraphs; } }
        public InlineShapes InlineShapes { get { return new InlineShapes(Body, 0, Body.Count); } }
        public Shapes Shapes { get { return Body.Shapes; } }
        public Sections Sections { get { return new Sections(SectionList); } }
        public Tables Tables { get { return new Tables(this); } }

        /// <summary>The index of the section that holds body position pos.</summary>
        internal int SectionIndex(int pos)
        {
            return Body.Chars.Take(pos).Count(c => c.Obj == Section.Break);
        }

        /// <summary>Pages: one more than the page breaks (form feeds) in the body.</summary>
        public int ComputeStatistics(WdStatistic Statistic, ref object IncludeFootnotesAndEndnotes)
        {
            // Only the page count is given here and other statistics throw. Pages come from manual
            // page breaks alone, not from layout, so a long body with no break counts as one page.
            if (Statistic != WdStatistic.wdStatisticPages) throw new NotSupportedException(Statistic.ToString());
            return 1 + Body.Chars.Count(c => c.Char == '\f' && c.Obj == null);
        }
    }

    public class Range
    {
        internal Story story;
        internal int start, end;
        private Find find;

        internal Range(Story story, int start, int end)
        {
            this.story = story;
            this.start = start;
            this.end = end;
            story.Track(this);
        }

        /// <summary>
        /// Start and End are taken as given here, whereas Word moves End up to a Start set beyond
        /// it, and Start down to an End set before it.
        /// </summary>
        public int Start { get { return start; } set { start = value; } }
        public int End { get { return end; } set { end = value; } }
        public void SetRange(int Start, int End) { start = Start; end = End; }

        /// <summary>
        /// Reading gives an end-of-cell mark as "\r\a", as Word does. Setting replaces the range's
        /// text; the new text takes the font of the first character replaced.
        /// </summary>
        public string Text
        {
            get { return story.Text(start, end).Replace("\a", "\r\a"); }
            set
            {
                var font = start < end ? story.Chars[start].Font : story.FontAt(start);
                font = new Dictionary<string, object>(font);
                story.Remove(start, end);
                end = start + story.Insert(start, value, font);
            }
        }

        public Font Font { get { return new Font(this); } }
        public ParagraphFormat ParagraphFormat { get { return new ParagraphFormat(this); } }
        public Paragraphs Paragraphs { get { return new Paragraphs(story, start, end); } }
        public InlineShapes InlineShapes { get { return new InlineShapes(story, start, end); } }
        public Find Find { get { return find ?? (find = new Find(this)); } }
        public Bookmarks Bookmarks { get { return new Bookmarks(story.Doc, this); } }
        public void Delete() { story.Remove(start, end); }

        /// <summary>Inserts at the end of the range, which then takes in the new text.</summary>
        public void InsertAfter(string Text)
        {
            int at = end;
            end = at + story.Insert(at, Text, story.FontAt(at));
        }

        /// <summary>Inserts at the start of the range, which then takes in the new text.</summary>
        public void InsertBefore(string Text)
        {
            int at = start, oldEnd = end;
            int n = story.Insert(at, Text, story.FontAt(at));
            start = at;
            end = oldEnd + n;
        }

        internal IEnumerable<Ch> Chars()
        {
            if (start < end) return story.Chars.Skip(start).Take(end - start);
            return new[] { story.Chars[Math.Max(0, Math.Min(start, story.Count) - 1)] };
        }

        internal void MoveTo(Story s, int a, int b)
        {
            if (s != story) { story.Untrack(this); story = s; s.Track(this); }
            start = a;
            end = b;
        }
    }

    public class Selection : Range
    {
        private readonly Document document;
        private int bodyStart, bodyEnd;

        internal Selection(Document document) : base(document.Body, 0, 0) { this.document = document; }

        public Range Range { get { return new Range(story, start, end); } }

        /// <summary>The header or footer the selection is in, or null in the body.</summary>
        public HeaderFooter HeaderFooter { get; private set; }

        public void WholeStory() { start = 0; end = story.Count; }

        /// <summary>Moves the insertion point to the end of the story, before its last paragraph mark.</summary>
        public int EndKey(ref object Unit, ref object Extend)
        {
            // Unit and Extend are ignored here and 0 is returned, whereas Word moves by the given
            // unit (wdLine ends at the line's end), can extend the selection, and returns how far
            // it moved.
            start = end = story.Count - 1;
            return 0;
        }

        public void TypeParagraph()
        {
            story.Remove(start, end);
            end = start = start + story.Insert(start, "\r", story.FontAt(start));
        }

        /// <summary>
        /// wdGoToPage: the start of page Count (or Name, as Word takes it too). wdGoToHeading: the model has no heading styles,
        /// so no heading is found and the selection stays as it was.
        /// </summary>
        public Range GoTo(ref object What, ref object Which, ref object Count, ref object Name)
        {
            int pos = 0;
            if ((WdGoToItem)What != WdGoToItem.wdGoToPage) return Range;
            // Which is ignored here, so pages always count from the top, whereas Word counts
            // wdGoToNext and wdGoToPrevious from the selection. A page past the last gives the
            // document's start here, whereas Word goes to the last page.
            int page = Convert.ToInt32(Count is System.Reflection.Missing ? Name : Count), seen = 1;
            for (int i = 0; i < story.Count && seen < page; i++)
                if (story.Chars[i].Char == '\f' && story.Chars[i].Obj == null && ++seen == page) pos = i + 1;
            start = end = pos;
            return Range;
        }

        /// <summary>A continuous section break: the section splits here and the insertion point follows the break.</summary>
        public void InsertBreak(ref object Type)
        {
            // Type is ignored here, so a page break or a next-page section break also becomes a
            // continuous section break.
            int section = document.SectionIndex(start);
            story.Remove(start, end);
            story.Insert(start, "\f", story.FontAt(start), Section.Break);
            document.SectionList.Insert(section + 1, new Section(document));
            end = start = start + 1;
        }

        internal void Seek(WdSeekView view)
        {
            if (HeaderFooter == null) { bodyStart = start; bodyEnd = end; }
            if (view == WdSeekView.wdSeekMainDocument)
            {
                HeaderFooter = null;
                MoveTo(document.Body, bodyStart, bodyEnd);
                return;
            }
            var section = document.SectionList[document.SectionIndex(bodyStart)];
            bool header = view == WdSeekView.wdSeekCurrentPageHeader || view == WdSeekView.wdSeekPrimaryHeader;
            HeaderFooter = (header ? section.Headers : section.Footers)[WdHeaderFooterIndex.wdHeaderFooterPrimary];
            MoveTo(HeaderFooter.Target.Story, 0, 0);
        }

        /// <summary>Inserts the clipboard's RTF (or plain text) in place of the selection and collapses after it.</summary>
        public void Paste()
        {
            var rtf = System.Windows.Forms.Clipboard.GetData(System.Windows.Forms.DataFormats.Rtf) as string;
            var chars = rtf != null
                ? RtfReader.Read(rtf, story.FontAt(start), story.ParagraphAt(start))
                : Story.Normalize(System.Windows.Forms.Clipboard.GetText()).Select(c => new Ch(c, story.FontAt(start), story.ParagraphAt(start), null)).ToList();
            story.Remove(start, end);
            end = start = start + story.Insert(start, chars);
        }
    }

    /// <summary>
    /// The font of a range: reading gives the value all its characters share (9999999, or "" for
    /// names, where they differ); setting sets every character. A Find's font holds the
    /// properties set on it, as conditions or as what a replacement applies.
    /// </summary>
    public class Font
    {
        internal static readonly Dictionary<string, object> Plain = new Dictionary<string, object>
        {
            { "NameAscii", "Calibri" }, { "NameFarEast", "等线" }, { "NameOther", "Calibri" }, { "Size", 10.5f },
            { "Bold", 0 }, { "Italic", 0 }, { "Color", WdColor.wdColorAutomatic }, { "Underline", WdUnderline.wdUnderlineNone },
            { "StrikeThrough", 0 }, { "DoubleStrikeThrough", 0 }, { "Hidden", 0 }, { "Spacing", 0f }, { "Scaling", 100 },
            { "Position", 0 }, { "EmphasisMark", WdEmphasisMark.wdEmphasisMarkNone }, { "Outline", 0 }, { "Emboss", 0 },
            { "Engrave", 0 }, { "Shadow", 0 }, { "Animation", WdAnimation.wdAnimationNone }
        };
        private const int Undefined = 9999999;
        private readonly Range range;
        internal readonly Dictionary<string, object> Own = new Dictionary<string, object>();

        internal Font(Range range) { this.range = range; }
        internal Font() { }

        private T Get<T>(string name, T mixed)
        {
            if (range == null) return (T)(Own.TryGetValue(name, out object v) ? v : Plain[name]);
            var values = range.Chars().Select(c => c.Font[name]).Distinct().ToList();
            return values.Count == 1 ? (T)values[0] : mixed;
        }

        private void Set(string name, object value)
        {
            if (range == null) Own[name] = value;
            else foreach (var c in range.Chars().ToList()) c.Font[name] = value;
        }

        public string Name { get { return NameAscii; } set { NameAscii = value; NameFarEast = value; NameOther = value; } }
        public string NameAscii { get { return Get("NameAscii", ""); } set { Set("NameAscii", value); } }
        public string NameFarEast { get { return Get("NameFarEast", ""); } set { Set("NameFarEast", value); } }
        public string NameOther { get { return Get("NameOther", ""); } set { Set("NameOther", value); } }
        public float Size { get { return Get("Size", (float)Undefined); } set { Set("Size", value); } }
        public int Bold { get { return Get("Bold", Undefined); } set { Set("Bold", value); } }
        public int Italic { get { return Get("Italic", Undefined); } set { Set("Italic", value); } }
        public WdColor Color { get { return Get("Color", (WdColor)Undefined); } set { Set("Color", value); } }
        public WdUnderline Underline { get { return Get("Underline", (WdUnderline)Undefined); } set { Set("Underline", value); } }
        public int StrikeThrough { get { return Get("StrikeThrough", Undefined); } set { Set("StrikeThrough", value); } }
        public int DoubleStrikeThrough { get { return Get("DoubleStrikeThrough", Undefined); } set { Set("DoubleStrikeThrough", value); } }
        public int Hidden { get { return Get("Hidden", Undefined); } set { Set("Hidden", value); } }
        public float Spacing { get { return Get("Spacing", (float)Undefined); } set { Set("Spacing", value); } }
        public int Scaling { get { return Get("Scaling", Undefined); } set { Set("Scaling", value); } }
        public int Position { get { return Get("Position", Undefined); } set { Set("Position", value); } }
        public WdEmphasisMark EmphasisMark { get { return Get("EmphasisMark", (WdEmphasisMark)Undefined); } set { Set("EmphasisMark", value); } }
        public int Outline { get { return Get("Outline", Undefined); } set { Set("Outline", value); } }
        public int Emboss { get { return Get("Emboss", Undefined); } set { Set("Emboss", value); } }
        public int Engrave { get { return Get("Engrave", Undefined); } set { Set("Engrave", value); } }
        public int Shadow { get { return Get("Shadow", Undefined); } set { Set("Shadow", value); } }
        public WdAnimation Animation { get { return Get("Animation", (WdAnimation)Undefined); } set { Set("Animation", value); } }
    }

    /// <summary>The format of the paragraphs a range touches, kept on their paragraph marks.</summary>
    public class ParagraphFormat
    {
        internal static readonly Dictionary<string, object> Plain = new Dictionary<string, object>
        {
            { "Alignment", WdParagraphAlignment.wdAlignParagraphLeft }, { "CharacterUnitFirstLineIndent", 0f },
            { "LeftIndent", 0f }, { "RightIndent", 0f }, { "SpaceBefore", 0f }, { "SpaceAfter", 0f },
            { "LineSpacingRule", WdLineSpacing.wdLineSpaceSingle }
        };
        internal const int Undefined = 9999999;
        private readonly Range range;

        internal ParagraphFormat(Range range) { this.range = range; }

        internal T Get<T>(string name, T plain, T mixed)
        {
            var values = range.story.Marks(range.start, range.end).Select(m => m.Paragraph.TryGetValue(name, out object v) ? v : plain).Distinct().ToList();
            return values.Count == 1 ? (T)values[0] : mixed;
        }

        internal void Set(string name, object value)
        {
            foreach (var m in range.story.Marks(range.start, range.end).ToList()) m.Paragraph[name] = value;
        }

        private T Get<T>(string name, T mixed) { return Get(name, (T)Plain[name], mixed); }

        public WdParagraphAlignment Alignment { get { return Get("Alignment", (WdParagraphAlignment)Undefined); } set { Set("Alignment", value); } }
        public float CharacterUnitFirstLineIndent { get { return Get("CharacterUnitFirstLineIndent", (float)Undefined); } set { Set("CharacterUnitFirstLineIndent", value); } }
        public float LeftIndent { get { return Get("LeftIndent", (float)Undefined); } set { Set("LeftIndent", value); } }
        public float RightIndent { get { return Get("RightIndent", (float)Undefined); } set { Set("RightIndent", value); } }
        public float SpaceBefore { get { return Get("SpaceBefore", (float)Undefined); } set { Set("SpaceBefore", value); } }
        public float SpaceAfter { get { return Get("SpaceAfter", (float)Undefined); } set { Set("SpaceAfter", value); } }
        public WdLineSpacing LineSpacingRule { get { return Get("LineSpacingRule", (WdLineSpacing)Undefined); } set { Set("LineSpacingRule", value); } }
        public Borders Borders { get { return new Borders(this); } }
    }

    public class Borders
    {
        private readonly ParagraphFormat format;
        internal Borders(ParagraphFormat format) { this.format = format; }
        public Border this[WdBorderType index] { get { return new Border(format, "Border" + (int)index); } }
    }

    public class Border
    {
        private readonly ParagraphFormat format;
        private readonly string key;
        internal Border(ParagraphFormat format, string key) { this.format = format; this.key = key; }
        public WdLineStyle LineStyle
        {
            get { return format.Get(key, WdLineStyle.wdLineStyleNone, (WdLineStyle)ParagraphFormat.Undefined); }
            set { format.Set(key, value); }
        }
    }

    public class Paragraph
    {
        internal Paragraph(Range range) { Range = range; }
        public Range Range { get; private set; }
        public ParagraphFormat Format { get { return Range.ParagraphFormat; } }
    }

    /// <summary>The paragraphs a range touches, each up to and with its paragraph mark.</summary>
    public class Paragraphs : IEnumerable<Paragraph>
    {
        private readonly List<Paragraph> items = new List<Paragraph>();

        internal Paragraphs(Story story, int start, int end)
        {
            int from = start;
            while (from > 0 && !Story.IsMark(story.Chars[from - 1].Char)) from--;
            for (int i = from; i < story.Count; i++)
            {
                if (!Story.IsMark(story.Chars[i].Char)) continue;
                items.Add(new Paragraph(new Range(story, from, i + 1)));
                from = i + 1;
                if (i >= Math.Max(start, end - 1)) break;
            }
        }

        public int Count { get { return items.Count; } }
        public Paragraph this[int index] { get { return items[index - 1]; } }
        public IEnumerator<Paragraph> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class Replacement
    {
        public string Text { get; set; } = "";
        public Font Font { get; private set; } = new Font();
        public void ClearFormatting() { Font = new Font(); }
    }

    public class Find
    {
        private readonly Range owner;
        internal Find(Range owner) { this.owner = owner; }

        public string Text { get; set; } = "";
        public Font Font { get; private set; } = new Font();
        public bool Forward { get; set; } = true;
        public WdFindWrap Wrap { get; set; }
        public Replacement Replacement { get; } = new Replacement();
        public void ClearFormatting() { Font = new Font(); }

        /// <summary>
        /// Finds Text, with the characters' font matching the Find's font, inside the range (a
        /// selection that is collapsed, or searched with wdFindContinue, searches the whole
        /// story). With wdReplaceAll every match becomes the replacement text, which keeps the
        /// match's font plus the replacement's font. Without it the first match is selected.
        /// </summary>
        public bool Execute(ref object FindText, ref object MatchCase, ref object MatchWholeWord, ref object MatchWildcards,
            ref object MatchSoundsLike, ref object MatchAllWordForms, ref object Forward, ref object Wrap, ref object Format,
            ref object ReplaceWith, ref object Replace, ref object MatchKashida, ref object MatchDiacritics,
            ref object MatchAlefHamza, ref object MatchControl)
        {
            // Only the Replace argument is read here. Text and replacement come from the
            // properties, matching is always literal and case-sensitive, and Forward has no
            // effect, whereas Word searches backward when it is false.
            var story = owner.story;
            // A collapsed selection searches the whole story here, whereas Word with wdFindStop
            // searches only from the insertion point onward.
            bool whole = owner is Selection && (owner.start == owner.end || this.Wrap == WdFindWrap.wdFindContinue);
            int from = whole ? 0 : owner.start, to = whole ? story.Count : owner.end;
            bool all = Replace is WdReplace && (WdReplace)Replace == WdReplace.wdReplaceAll;
            bool found = false;
            if (Text.Length == 0) return false;
            for (int i = from; i + Text.Length <= to;)
            {
                if (story.Text(i, i + Text.Length) != Text
                    || !story.Chars.Skip(i).Take(Text.Length).All(c => Font.Own.All(kv => Equals(c.Font[kv.Key], kv.Value))))
                {
                    i++;
                    continue;
                }
                found = true;
                if (!all)
                {
                    owner.SetRange(i, i + Text.Length);
                    return true;
                }
                var font = new Dictionary<string, object>(story.Chars[i].Font);
                foreach (var kv in Replacement.Font.Own) font[kv.Key] = kv.Value;
                story.Remove(i, i + Text.Length);
                int n = story.Insert(i, Replacement.Text, font);
                to += n - Text.Length;
                i += n;
            }
            if (!whole) owner.end = to;
            return found;
        }
    }
}
