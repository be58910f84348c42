// Stand-in for Word's sections and their headers and footers (Microsoft.Office.Interop.Word). A
// section ends at a section break (a form feed that marks one) or at the end of the body. A new
// section's header and footer are linked to the previous section's until LinkToPrevious is set
// false: reading or writing a linked one reaches the one it is linked to.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Office.Interop.Word
{
    public class Section
    {
        internal static readonly object Break = new object();
        internal readonly Document Document;

        internal Section(Document document)
        {
            Document = document;
            Headers = new HeadersFooters(this, true);
            Footers = new HeadersFooters(this, false);
        }

        public HeadersFooters Headers { get; private set; }
        public HeadersFooters Footers { get; private set; }
    }

    public class Sections : IEnumerable<Section>
    {
        private readonly List<Section> items;
        internal Sections(List<Section> items) { this.items = items.ToList(); }
        public int Count { get { return items.Count; } }
        public Section this[int index] { get { return items[index - 1]; } }
        public IEnumerator<Section> GetEnumerator() { return items.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class HeadersFooters
    {
        private readonly Dictionary<WdHeaderFooterIndex, HeaderFooter> items = new Dictionary<WdHeaderFooterIndex, HeaderFooter>();
        private readonly Section section;
        private readonly bool headers;
        internal HeadersFooters(Section section, bool headers) { this.section = section; this.headers = headers; }

        public HeaderFooter this[WdHeaderFooterIndex index]
        {
            get
            {
                if (!items.TryGetValue(index, out HeaderFooter hf)) items[index] = hf = new HeaderFooter(section, headers, index);
                return hf;
            }
        }
    }

    public class HeaderFooter
    {
        private readonly Section section;
        private readonly bool header;
        private readonly WdHeaderFooterIndex index;
        private bool linked;
        internal readonly Story Story;

        internal HeaderFooter(Section section, bool header, WdHeaderFooterIndex index)
        {
            this.section = section;
            this.header = header;
            this.index = index;
            Story = new Story(section.Document);
            linked = Previous != null;
        }

        private HeaderFooter Previous
        {
            get
            {
                var list = section.Document.SectionList;
                int i = list.IndexOf(section);
                if (i <= 0) return null;
                return (header ? list[i - 1].Headers : list[i - 1].Footers)[index];
            }
        }

        /// <summary>The header or footer that this one shows: itself, or the one it is linked to.</summary>
        internal HeaderFooter Target { get { return linked && Previous != null ? Previous.Target : this; } }

        /// <summary>Unlinking keeps what the linked header or footer showed, as Word does.</summary>
        public bool LinkToPrevious
        {
            get { return linked && Previous != null; }
            set
            {
                if (LinkToPrevious && !value)
                {
                    var shown = Target.Story.Chars;
                    Story.Chars.Clear();
                    Story.Chars.AddRange(shown.Where(c => !(c.Obj is InlineShape)).Select(c => new Ch(c.Char, c.Font, c.Paragraph, c.Obj)));
                }
                linked = value;
            }
        }

        public Range Range { get { return new Range(Target.Story, 0, Target.Story.Count); } }
        public Shapes Shapes { get { return Target.Story.Shapes; } }
    }
}
