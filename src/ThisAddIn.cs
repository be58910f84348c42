using System.Windows.Forms;
using Microsoft.Office.Core;
using Microsoft.Office.Tools;
using Microsoft.Office.Tools.Ribbon;
using Word = Microsoft.Office.Interop.Word;

namespace SolvaNor
{
    /// <summary>
    /// The add-in itself, created and started by Word. Each add_pane_ method creates its task
    /// pane once, docked right and hidden, so the ribbon's button can toggle it.
    /// </summary>
    public partial class ThisAddIn
    {
        /// <summary>The subject chosen in the title pane, which the caution pane and the page numbers read.</summary>
        public static string subject_in_chuan_di = "";

        private readonly Microsoft.Office.Tools.Word.ApplicationFactory factory;

        public ThisAddIn(Microsoft.Office.Tools.Word.ApplicationFactory factory, Word.Application application, CustomTaskPaneCollection customTaskPanes)
        {
            this.factory = factory;
            Application = application;
            CustomTaskPanes = customTaskPanes;
        }

        public Word.Application Application { get; private set; }
        public CustomTaskPaneCollection CustomTaskPanes { get; private set; }

        public CustomTaskPane myCustomTaskPane1;
        public CustomTaskPane myCustomTaskPane2;
        public CustomTaskPane myCustomTaskPane3;
        public CustomTaskPane myCustomTaskPane5;
        public CustomTaskPane myCustomTaskPane6;
        public CustomTaskPane myCustomTaskPane7;
        public CustomTaskPane myCustomTaskPane8;
        public CustomTaskPane myCustomTaskPane10;

        /// <summary>Called by Word once: makes the add-in reachable through Globals and hands Word the ribbon.</summary>
        public RibbonBase Startup()
        {
            Globals.Factory = factory;
            Globals.ThisAddIn = this;
            return Globals.Ribbons.SolvaNor_ribbon;
        }

        private CustomTaskPane add_pane(UserControl pane, string title)
        {
            CustomTaskPane taskPane = CustomTaskPanes.Add(pane, title);
            taskPane.DockPosition = MsoCTPDockPosition.msoCTPDockPositionRight;
            taskPane.Width = pane.Width;
            taskPane.Visible = false;
            return taskPane;
        }

        public void add_pane_page()
        {
            if (myCustomTaskPane1 == null) myCustomTaskPane1 = add_pane(new pane_page(), "详细设置");
        }

        public void add_pane_info()
        {
            if (myCustomTaskPane2 == null) myCustomTaskPane2 = add_pane(new pane_info(), "试卷标题");
        }

        public void add_pane_caution()
        {
            if (myCustomTaskPane3 == null) myCustomTaskPane3 = add_pane(new pane_caution(), "注意事项");
        }

        public void add_pane_proofread()
        {
            if (myCustomTaskPane5 == null) myCustomTaskPane5 = add_pane(new pane_proofread(), "文字校对");
        }

        public void add_pane_picture()
        {
            if (myCustomTaskPane7 == null) myCustomTaskPane7 = add_pane(new pane_picture(), "图片格式");
        }

        public void add_pane_ZiTi()
        {
            if (myCustomTaskPane8 == null) myCustomTaskPane8 = add_pane(new pane_ZiTi(), "字体");
        }

        public void add_pane_DuanLuo()
        {
            if (myCustomTaskPane10 == null) myCustomTaskPane10 = add_pane(new pane_DuanLuo(), "段落");
        }
    }

    /// <summary>The add-in's ribbons, built from the ribbon factory (Globals.Ribbons).</summary>
    internal sealed class ThisRibbonCollection
    {
        internal ThisRibbonCollection(RibbonFactory factory)
        {
            SolvaNor_ribbon = new SolvaNor_ribbon();
        }

        internal SolvaNor_ribbon SolvaNor_ribbon { get; private set; }
    }
}
