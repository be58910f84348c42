using System.Linq;
using System.Windows.Forms;
using Microsoft.Office.Core;
using Xunit;
using Word = Microsoft.Office.Interop.Word;

namespace SolvaNor.Tests
{
    [Collection("Word")]
    public class PictureTests
    {
        // 4 × 5 px is 3 × 3.75 pt (tiny), 400 × 5 px is 300 × 3.75 pt (thin, so tiny too), 120 × 80 px is 90 × 60 pt.
        private static string[] Pictures()
        {
            return new[] { "一、选择题", Host.Image(4, 5), Host.Image(400, 5), Host.Image(120, 80), "二、填空题" };
        }

        private static float[][] Sizes(Word.Document doc)
        {
            // Only inline pictures are read here; floating ones are checked through their Shape.
            return doc.InlineShapes.Select(p => new[] { p.Width, p.Height }).ToArray();
        }

        [Fact]
        public void DetectCountsTinyPicturesAndLeavesThem()
        {
            Host.Run(Pictures(), host =>
            {
                using (var dialogs = new Dialogs())
                {
                    host.Press("button22");
                    // The two tiny pictures are the 4 × 5 and the 400 × 5 px ones. The 120 × 80 px
                    // one is not counted, and nothing is resized.
                    Assert.Equal(new[] { "找到2个微缩图片。" }, dialogs.Texts);
                }
                Assert.Equal(new[] { new[] { 3f, 3.75f }, new[] { 300f, 3.75f }, new[] { 90f, 60f } }, Sizes(host.Application.ActiveDocument));
            });
        }

        [Fact]
        public void EnlargeMakesEveryTinyPictureAHundredTimesLarger()
        {
            Host.Run(Pictures(), host =>
            {
                var doc = host.Application.ActiveDocument;
                // Floating pictures are found too: this one and the inline 400 × 5 make the two
                // tiny pictures, and both are enlarged.
                var floating = doc.InlineShapes[1].ConvertToShape();
                using (var dialogs = new Dialogs())
                {
                    host.Press("button20");
                    Assert.Equal(new[] { "找到2个微缩图片。\n已放大100倍，请查看。" }, dialogs.Texts);
                }
                // 300 × 3.75 pt times 100 gives 30000 × 375 pt. The 90 × 60 pt picture is left
                // alone.
                Assert.Equal(new[] { new[] { 30000f, 375f }, new[] { 90f, 60f } }, Sizes(doc));
                Assert.Equal(new[] { 300f, 375f }, new[] { floating.Width, floating.Height });
            });
        }

        [Fact]
        public void DeleteAllRemovesTinyPicturesOnOk()
        {
            Host.Run(Pictures(), host =>
            {
                var doc = host.Application.ActiveDocument;
                // Two floating tiny pictures on top of the two inline ones make the four that get
                // processed.
                doc.Shapes.AddPicture(Host.Image(4, 5));
                doc.Shapes.AddPicture(Host.Image(400, 5));
                using (var dialogs = new Dialogs(DialogResult.OK))
                {
                    host.Press("button21");
                    // The first box asks for confirmation and is answered OK. The second reports
                    // the count.
                    Assert.Equal("已处理4个微缩图片。", dialogs.Texts[1]);
                }
                Assert.Equal(new[] { new[] { 90f, 60f } }, Sizes(doc));
                Assert.Equal(0, doc.Shapes.Count);
            });
        }

        [Fact]
        public void DeleteAllCancelledLeavesTheDocumentAlone()
        {
            Host.Run(Pictures(), host =>
            {
                using (var dialogs = new Dialogs(DialogResult.Cancel))
                {
                    host.Press("button21");
                    // Cancel on the confirmation ends the job, so no report box follows.
                    Assert.Single(dialogs.Texts);
                }
                Assert.Equal(3, host.Application.ActiveDocument.InlineShapes.Count);
            });
        }

        [Fact]
        public void OneByOneYesDeletesAndNoKeepsTheLargerSize()
        {
            Host.Run(Pictures(), host =>
            {
                var doc = host.Application.ActiveDocument;
                doc.Shapes.AddPicture(Host.Image(4, 5));
                doc.Shapes.AddPicture(Host.Image(400, 5));
                // The result fixes the order: the inline 4 × 5 first, then the inline 400 × 5,
                // then both floating ones. The No on the second keeps that picture at its enlarged
                // size.
                using (var dialogs = new Dialogs(DialogResult.Yes, DialogResult.No, DialogResult.Yes, DialogResult.Yes))
                {
                    host.Press("button23");
                    Assert.Equal(4, dialogs.Texts.Count);
                }
                Assert.Equal(new[] { new[] { 30000f, 375f }, new[] { 90f, 60f } }, Sizes(doc));
                Assert.Equal(0, doc.Shapes.Count);
            });
        }

        [Fact]
        public void OneByOneCancelRestoresTheSize()
        {
            Host.Run(Pictures(), host =>
            {
                var doc = host.Application.ActiveDocument;
                var floating = doc.InlineShapes[1].ConvertToShape();
                // Cancel puts a picture back to its own size. A second box still opens, so Cancel
                // does not end the walk.
                using (var dialogs = new Dialogs(DialogResult.Cancel, DialogResult.Cancel))
                {
                    host.Press("button23");
                    Assert.Equal(2, dialogs.Texts.Count);
                }
                Assert.Equal(new[] { new[] { 300f, 3.75f }, new[] { 90f, 60f } }, Sizes(doc));
                Assert.Equal(new[] { 3f, 3.75f }, new[] { floating.Width, floating.Height });
            });
        }

        [Fact]
        public void WrapMakesEveryPictureFloatWithTheChosenWrap()
        {
            Host.Run(Pictures().Concat(new[] { Host.Image(120, 80), Host.Image(120, 80) }).ToArray(), host =>
            {
                var doc = host.Application.ActiveDocument;
                // A picture already set behind text still gets the chosen wrap. All five pictures
                // end up floating.
                doc.InlineShapes[3].ConvertToShape().WrapFormat.Type = Word.WdWrapType.wdWrapBehind;
                host.Press("button27");
                Assert.Equal(0, doc.InlineShapes.Count);
                Assert.Equal(5, doc.Shapes.Count);
                Assert.All(doc.Shapes, s => Assert.Equal(Word.WdWrapType.wdWrapTight, s.WrapFormat.Type));
                host.Press("button31");
                Assert.All(doc.Shapes, s => Assert.Equal(Word.WdWrapType.wdWrapNone, s.WrapFormat.Type));
            });
        }

        [Fact]
        public void PicturePaneClearsEveryTickedEffect()
        {
            Host.Run(Pictures(), host =>
            {
                var doc = host.Application.ActiveDocument;
                var floating = doc.InlineShapes[3].ConvertToShape();
                var inline = doc.InlineShapes[1];
                foreach (Word.Graphic g in new Word.Graphic[] { inline, floating })
                {
                    g.PictureFormat.ColorType = MsoPictureColorType.msoPictureGrayscale;
                    g.Shadow.Visible = MsoTriState.msoTrue;
                    g.Reflection.Type = MsoReflectionType.msoReflectionType1;
                    g.Glow.Radius = 5;
                    g.SoftEdge.Radius = 2;
                    g.ThreeD.Visible = MsoTriState.msoTrue;
                    g.ThreeD.RotationX = 30;
                    g.Line.Visible = MsoTriState.msoTrue;
                    g.AddHyperlink("http://localhost/");
                }
                host.Press("button25");
                var pane = host.Pane("图片格式");
                // Leaving ck_pic_8 unticked keeps the outline: both shapes still show their line
                // afterwards.
                pane.Get<CheckBox>("ck_pic_8").Checked = false;
                pane.Get<Button>("button1").PerformClick();
                Assert.Equal(0, doc.InlineShapes.Count);
                // Width 3 pt picks out the 4 × 5 px picture, which was inline and became a shape
                // during the job.
                var converted = doc.Shapes.Single(s => s.Width == 3f);
                foreach (Word.Shape s in new[] { floating, converted })
                {
                    Assert.Equal(MsoTriState.msoFalse, s.Shadow.Visible);
                    Assert.Equal(MsoReflectionType.msoReflectionTypeNone, s.Reflection.Type);
                    Assert.Equal(new[] { 0f, 0f }, new[] { s.SoftEdge.Radius, s.ThreeD.RotationX });
                    Assert.Null(s.Hyperlink);
                    Assert.Equal(MsoTriState.msoTrue, s.Line.Visible);
                }
                Assert.Equal(MsoPictureColorType.msoPictureAutomatic, floating.PictureFormat.ColorType);
                Assert.Equal(new[] { 0f }, new[] { floating.Glow.Radius });
                Assert.Equal(MsoTriState.msoFalse, floating.ThreeD.Visible);
                // Colour, glow and bevel walk the floating shapes only, and run before the 3D step turns inline pictures into shapes.
                Assert.Equal(MsoPictureColorType.msoPictureGrayscale, converted.PictureFormat.ColorType);
                Assert.Equal(new[] { 5f }, new[] { converted.Glow.Radius });
                Assert.Equal(MsoTriState.msoTrue, converted.ThreeD.Visible);
                host.Press("button25");
            });
        }
    }
}
