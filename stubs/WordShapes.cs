// Stand-in for Word's pictures (Microsoft.Office.Interop.Word): inline pictures, which sit in the
// text as one character each, and floating shapes, which are anchored in a story. Both carry a
// size in points and the picture effects the add-in clears.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Core;

namespace Microsoft.Office.Interop.Word
{
    public class ShadowFormat { public MsoTriState Visible { get; set; } }
    public class SoftEdgeFormat { public float Radius { get; set; } }
    public class ReflectionFormat { public MsoReflectionType Type { get; set; } }
    public class GlowFormat { public float Radius { get; set; } }
    public class LineFormat { public MsoTriState Visible { get; set; } }
    public class PictureFormat { public MsoPictureColorType ColorType { get; set; } = MsoPictureColorType.msoPictureAutomatic; }
    public class WrapFormat { public WdWrapType Type { get; set; } = WdWrapType.wdWrapSquare; }

    public class ThreeDFormat
    {
        public MsoTriState Visible { get; set; }
        public float RotationX { get; set; }
        public float RotationY { get; set; }
        public float RotationZ { get; set; }
    }

    public class Hyperlink
    {
        private readonly Graphic owner;
        internal Hyperlink(Graphic owner, string address) { this.owner = owner; Address = address; }
        public string Address { get; private set; }
        public void Delete() { owner.Hyperlink = null; }
    }

    /// <summary>What an inline picture and a floating shape share: size, source file and effects.</summary>
    public abstract class Graphic
    {
        public float Width { get; set; }
        public float Height { get; set; }
        public string Source { get; internal set; }
        public ShadowFormat Shadow { get; internal set; } = new ShadowFormat();
        public SoftEdgeFormat SoftEdge { get; internal set; } = new SoftEdgeFormat();
        public ReflectionFormat Reflection { get; internal set; } = new ReflectionFormat();
        public GlowFormat Glow { get; internal set; } = new GlowFormat();
        public ThreeDFormat ThreeD { get; internal set; } = new ThreeDFormat();
        public LineFormat Line { get; internal set; } = new LineFormat();
        public PictureFormat PictureFormat { get; internal set; } = new PictureFormat();
        /// <summary>Null where the picture has no hyperlink.</summary>
        public Hyperlink Hyperlink { get; internal set; }
        public Hyperlink AddHyperlink(string address) { return Hyperlink = new Hyperlink(this, address); }

        internal void CopyTo(Graphic g)
        {
            g.Width = Width; g.Height = Height; g.Source = Source; g.Shadow = Shadow; g.SoftEdge = SoftEdge;
            g.Reflection = Reflection; g.Glow = Glow; g.ThreeD = ThreeD; g.Line = Line; g.PictureFormat = PictureFormat;
            if (Hyperlink != null) g.AddHyperlink(Hyperlink.Address);
        }

        internal static void SizeFrom(Graphic g, string fileName)
        {
            using (var image = System.Drawing.Image.FromFile(fileName))
            {
                g.Width = image.Width * 0.75f;
                g.Height = image.Height * 0.75f;
            }
            g.Source = fileName;
        }
    }

    public class InlineShape : Graphic
    {
        internal Story story;
        public WdInlineShapeType Type { get; set; } = WdInlineShapeType.wdInlineShapePicture;

        private int Index
        {
            get
            {
                int i = story.Chars.FindIndex(c => c.Obj == this);
                if (i < 0) throw new InvalidOperationException("The picture is no longer in the document.");
                return i;
            }
        }

        public void Select() { story.Doc.ActiveWindow.Selection.SetRange(Index, Index + 1); }
        public void Delete() { story.Remove(Index, Index + 1); }

        /// <summary>Takes the picture out of the text and makes it a floating shape of the same story.</summary>
        public Shape ConvertToShape()
        {
            var shape = new Shape(story.Shapes);
            CopyTo(shape);
            Delete();
            story.Shapes.Items.Add(shape);
            return shape;
        }
    }

    /// <summary>
    /// The inline pictures in a range. As in Word, the collection is live: a foreach that deletes
    /// or converts the picture it is on skips the one after it.
    /// </summary>
    public class InlineShapes : IEnumerable<InlineShape>
    {
        private readonly Range range;

        internal InlineShapes(Story story, int start, int end) { range = new Range(story, start, end); }

        private List<InlineShape> Items
        {
            get { return range.story.Chars.Skip(range.start).Take(range.end - range.start).Select(c => c.Obj).OfType<InlineShape>().ToList(); }
        }

        public int Count { get { return Items.Count; } }
        public InlineShape this[int index] { get { return Items[index - 1]; } }

        /// <summary>Inserts the image file as an inline picture at the start of this collection's range.</summary>
        public InlineShape AddPicture(string FileName)
        {
            var story = range.story;
            var shape = new InlineShape { story = story };
            Graphic.SizeFrom(shape, FileName);
            int at = range.start;
            story.Insert(at, "\u0001", story.FontAt(at), shape);
            return shape;
        }

        public IEnumerator<InlineShape> GetEnumerator() { for (int i = 1; i <= Count; i++) yield return this[i]; }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class Shape : Graphic, Microsoft.Office.Core.Shape
    {
        private readonly Shapes owner;
        internal Shape(Shapes owner) { this.owner = owner; }

        public MsoShapeType Type { get; set; } = MsoShapeType.msoPicture;
        public WrapFormat WrapFormat { get; } = new WrapFormat();
        public void Delete() { owner.Items.Remove(this); }

        /// <summary>A floating shape has no place in the text, so selecting it leaves the text selection as it is.</summary>
        public void Select(ref object Replace) { }
        public void Select(object Replace) { }
    }

    /// <summary>The floating shapes of a story; as in Word, a foreach that deletes the shape it is on skips the next.</summary>
    public class Shapes : IEnumerable<Shape>
    {
        internal readonly List<Shape> Items = new List<Shape>();
        internal Shapes() { }

        public int Count { get { return Items.Count; } }

        public Shape AddPicture(string FileName)
        {
            var shape = new Shape(this);
            Graphic.SizeFrom(shape, FileName);
            Items.Add(shape);
            return shape;
        }

        public IEnumerator<Shape> GetEnumerator() { for (int i = 0; i < Items.Count; i++) yield return Items[i]; }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }
}
