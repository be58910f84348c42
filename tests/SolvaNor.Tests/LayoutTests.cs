using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SolvaNor.Tests
{
    [Collection("Word")]
    public class LayoutTests
    {
        private static readonly string[] Text = { "第一题", "第二题" };

        /// <summary>
        /// 72 pt to the inch and 2.54 cm to the inch: 56.69 pt gives 2 cm.
        /// </summary>
        private static float Cm(float points) { return points * 2.54f / 72f; }

        [Fact]
        public void StartShowsTheTabAndEachButtonTogglesItsPane()
        {
            Host.Run(Text, host =>
            {
                Assert.Equal("牛牛排版", host.Ribbon.Tabs[0].Label);
                var toggles = new[] { ("button2", "试卷标题"), ("button3", "注意事项"), ("button18", "字体"), ("button19", "段落"),
                    ("button5", "文字校对"), ("button25", "图片格式"), ("button12", "详细设置") };
                foreach (var (button, title) in toggles)
                {
                    host.Press(button);
                    Assert.True(host.Pane(title).Visible, title);
                    Assert.True(host.Pane(title).Control.Visible, title);
                    host.Press(button);
                    Assert.False(host.Pane(title).Visible, title);
                }
                // Exactly one pane per toggle, so pressing a button again reuses its pane rather
                // than adding one.
                Assert.Equal(toggles.Length, host.TaskPanes.Count);
            });
        }

        [Fact]
        public void MarginPresetsSetTheFourMargins()
        {
            Host.Run(Text, host =>
            {
                var page = host.Application.ActiveDocument.PageSetup;
                host.Press("button15");
                Assert.Equal(new[] { 2f, 2f, 2f, 2f }, new[] { page.TopMargin, page.BottomMargin, page.LeftMargin, page.RightMargin }.Select(p => Cm(p)), new Tolerance());
                host.Press("button16");
                Assert.Equal(new[] { 1f, 1f, 2f, 2f }, new[] { page.TopMargin, page.BottomMargin, page.LeftMargin, page.RightMargin }.Select(p => Cm(p)), new Tolerance());
                host.Press("button17");
                // This preset is checked in points: 72 pt is 2.54 cm and 90.14 pt is about 3.18
                // cm.
                Assert.Equal(new[] { 72f, 72f, 90.14f, 90.14f }, new[] { page.TopMargin, page.BottomMargin, page.LeftMargin, page.RightMargin }, new Tolerance());
            });
        }

        [Fact]
        public void PaperPresetsSetTheSize()
        {
            Host.Run(Text, host =>
            {
                var page = host.Application.ActiveDocument.PageSetup;
                host.Press("button13");
                Assert.Equal(new[] { 19.5f, 27f }, new[] { Cm(page.PageWidth), Cm(page.PageHeight) }, new Tolerance());
                Assert.Contains(host.TaskPanes, p => p.Title == "注意事项");
                host.Press("button10");
                // 21 × 29.7 cm is A4.
                Assert.Equal(new[] { 21f, 29.7f }, new[] { Cm(page.PageWidth), Cm(page.PageHeight) }, new Tolerance());
                host.Press("button14");
                Assert.Equal(new[] { 18.2f, 25.7f }, new[] { Cm(page.PageWidth), Cm(page.PageHeight) }, new Tolerance());
                host.Press("button11");
                Assert.Equal(new[] { 17.6f, 25f }, new[] { Cm(page.PageWidth), Cm(page.PageHeight) }, new Tolerance());
            });
        }

        [Fact]
        public void PagePaneShowsAndAppliesThePageSetup()
        {
            Host.Run(Text, host =>
            {
                var page = host.Application.ActiveDocument.PageSetup;
                // 2.5 cm in points, about 70.87 pt.
                page.LeftMargin = 2.5f * 72f / 2.54f;
                host.Press("button12");
                var pane = host.Pane("详细设置");
                var width = pane.Get<NumericUpDown>("num_page_1");
                // The pane shows the page in cm: num_page_1 is the width, num_page_3 the top
                // margin and num_page_5 the left margin.
                Assert.Equal(21.0m, width.Value);
                Assert.Equal(2.5m, pane.Get<NumericUpDown>("num_page_5").Value);
                width.Value = 19.5m;
                pane.Get<NumericUpDown>("num_page_3").Value = 1.2m;
                pane.Get<Button>("bt_page_ok").PerformClick();
                // A field left untouched keeps its current value, so the left margin stays 2.5 cm.
                Assert.Equal(new[] { 19.5f, 1.2f, 2.5f }, new[] { Cm(page.PageWidth), Cm(page.TopMargin), Cm(page.LeftMargin) }, new Tolerance());
                host.Press("button12");
            });
        }
    }

    internal class Tolerance : System.Collections.Generic.IEqualityComparer<float>
    {
        /// <summary>
        /// The tolerance is absolute, 0.01 in whatever unit is compared, because float points
        /// converted to cm are not exact.
        /// </summary>
        public bool Equals(float a, float b) { return System.Math.Abs(a - b) < 0.01f; }
        /// <summary>
        /// Values within tolerance of each other must hash alike, and that relation is not
        /// transitive, so the only consistent hash is a constant.
        /// </summary>
        public int GetHashCode(float f) { return 0; }
    }
}
