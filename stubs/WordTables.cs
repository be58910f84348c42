// Stand-in for Word's tables and bookmarks (Microsoft.Office.Interop.Word). A table lives in the
// body as one end-of-cell mark ('\a') a cell, row after row, each cell's text before its mark.
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Microsoft.Office.Interop.Word
{
    public class Tables : IEnumerable<Table>
    {
        private readonly Document document;

        internal Tables(Document document)
        {
            this.document = document;
            document.TableList.RemoveAll(t => t.Marks().Count == 0);
        }

        public int Count { get { return document.TableList.Count; } }
        public Table this[int index] { get { return Sorted()[index - 1]; } }

        /// <summary>Adds an empty table at the start of Range, in a paragraph of its own.</summary>
        public Table Add(Range Range, int NumRows, int NumColumns, ref object DefaultTableBehavior, ref object AutoFitBehavior)
        {
            // Word's Tables.Add replaces a range that is not collapsed and uses the two behavior
            // arguments. This stub inserts at the range's start, keeps the range's text and
            // ignores both arguments.
            var story = Range.story;
            int at = Range.Start;
            if (at > 0 && !Story.IsMark(story.Chars[at - 1].Char)) at += story.Insert(at, "\r", story.FontAt(at));
            var table = new Table(story, at, NumColumns);
            story.Insert(at, new string('\a', NumRows * NumColumns), story.FontAt(at), table);
            document.TableList.Add(table);
            return table;
        }

        private List<Table> Sorted() { return document.TableList.OrderBy(t => t.Marks()[0]).ToList(); }
        public IEnumerator<Table> GetEnumerator() { return Sorted().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class Table
    {
        private readonly Story story;
        private readonly Range head;
        internal readonly int ColumnCount;

        internal Table(Story story, int at, int columns)
        {
            this.story = story;
            head = new Range(story, at, at);
            ColumnCount = columns;
            Columns = new Columns(Enumerable.Range(0, columns).Select(i => new Column()).ToList());
            Rows = new Rows(this);
        }

        internal List<int> Marks()
        {
            var marks = new List<int>();
            for (int i = 0; i < story.Count; i++) if (story.Chars[i].Obj == this) marks.Add(i);
            return marks;
        }

        internal Range CellRange(int row, int column, bool withMark)
        {
            var marks = Marks();
            int k = (row - 1) * ColumnCount + column - 1;
            return new Range(story, k == 0 ? head.Start : marks[k - 1] + 1, withMark ? marks[k] + 1 : marks[k]);
        }

        public Cell Cell(int Row, int Column) { return new Cell(CellRange(Row, Column, false)); }
        public Columns Columns { get; private set; }
        public Rows Rows { get; private set; }
        public int RowCount { get { return Marks().Count / ColumnCount; } }

        /// <summary>The whole table, from its first cell's text to its last end-of-cell mark.</summary>
        public Range Range { get { return new Range(story, head.Start, Marks().Last() + 1); } }

        public float TopPadding { get; set; }
        public float BottomPadding { get; set; }
        public float LeftPadding { get; set; } = 5.4f;
        public float RightPadding { get; set; } = 5.4f;
        public float Spacing { get; set; }
        public WdAutoFitBehavior AutoFit { get; private set; }
        public void AutoFitBehavior(WdAutoFitBehavior Behavior) { AutoFit = Behavior; }
    }

    public class Cell
    {
        internal Cell(Range range) { Range = range; }
        public Range Range { get; private set; }
    }

    public class Column { public float Width { get; set; } = 60f; }

    public class Columns
    {
        private readonly List<Column> items;
        internal Columns(List<Column> items) { this.items = items; }
        public Column this[int index] { get { return items[index - 1]; } }
        public int Count { get { return items.Count; } }
    }

    public class Row
    {
        internal Row(Range range) { Range = range; }
        public Range Range { get; private set; }
    }

    public class Rows
    {
        private readonly Table table;
        internal Rows(Table table) { this.table = table; }
        public WdRowAlignment Alignment { get; set; }
        public int Count { get { return table.RowCount; } }

        /// <summary>A row's range runs from its first cell's text to its last end-of-cell mark.</summary>
        public Row this[int index]
        {
            get
            {
                var first = table.CellRange(index, 1, false);
                var last = table.CellRange(index, table.ColumnCount, true);
                return new Row(new Range(first.story, first.Start, last.End));
            }
        }
    }

    public class Bookmark
    {
        internal readonly Range Place;
        internal Bookmark(string name, Range place) { Name = name; Place = place; }
        public string Name { get; private set; }
        public Range Range { get { return new Range(Place.story, Place.Start, Place.End); } }
    }

    /// <summary>The document's bookmarks; one reached from a range adds bookmarks on that range.</summary>
    public class Bookmarks : IEnumerable<Bookmark>
    {
        private readonly Document document;
        private readonly Range scope;
        private List<Bookmark> items;

        internal Bookmarks(Document document, Range scope)
        {
            this.document = document;
            this.scope = scope;
            items = scope == null ? new List<Bookmark>() : document.Bookmarks.items;
        }

        public Bookmark Add(string Name, object Range = null)
        {
            var place = (Range as Range) ?? scope ?? document.Content;
            // Word refuses a name that is not a valid bookmark name. This stub accepts any name.
            items.RemoveAll(b => b.Name == Name);
            var bookmark = new Bookmark(Name, new Range(place.story, place.Start, place.End));
            items.Add(bookmark);
            return bookmark;
        }

        public bool Exists(string Name) { return items.Any(b => b.Name == Name); }
        /// <summary>
        /// Word also accepts an index number here and fails on a missing name with a COM error.
        /// This stub takes names only and throws InvalidOperationException for a name it lacks.
        /// </summary>
        public Bookmark this[object Index] { get { return items.First(b => b.Name == (string)Index); } }

        /// <summary>A bookmark whose text is all deleted goes with it.</summary>
        internal void Prune() { items.RemoveAll(b => b.Place.Start == b.Place.End); }

        public IEnumerator<Bookmark> GetEnumerator() { return items.ToList().GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}
