// Stand-in for the Office add-in runtime (Microsoft.Office.Tools): the ribbon designer's types,
// custom task panes and Word's ApplicationFactory. A host builds its own view of the ribbon from
// RibbonBase.Tabs and clicks a control with PerformClick, as Word does on a user's click.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Office.Core;

namespace Microsoft.Office.Tools.Ribbon
{
    public delegate void RibbonControlEventHandler(object sender, RibbonControlEventArgs e);
    public delegate void RibbonUIEventHandler(object sender, RibbonUIEventArgs e);

    public class RibbonControlEventArgs : EventArgs
    {
        public RibbonControlEventArgs(RibbonControl control) { Control = control; }
        public RibbonControl Control { get; private set; }
    }

    public class RibbonUIEventArgs : EventArgs { }

    public class RibbonPosition
    {
        public string OfficeId { get; private set; }
        public RibbonPosition AfterOfficeId(string officeId) { return new RibbonPosition { OfficeId = officeId }; }
    }

    public class RibbonFactory
    {
        public RibbonPosition RibbonPosition { get { return new RibbonPosition(); } }
        public RibbonTab CreateRibbonTab() { return new RibbonTab(); }
        public RibbonGroup CreateRibbonGroup() { return new RibbonGroup(); }
        public RibbonButton CreateRibbonButton() { return new RibbonButton(); }
        public RibbonMenu CreateRibbonMenu() { return new RibbonMenu(); }
        public RibbonToggleButton CreateRibbonToggleButton() { return new RibbonToggleButton(); }
    }

    public class RibbonComponent
    {
        public string Name { get; set; }
        public object Tag { get; set; }
        public void SuspendLayout() { }
        public void ResumeLayout(bool performLayout) { }
        public void PerformLayout() { }
    }

    public class RibbonControl : RibbonComponent
    {
        public string Label { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
        public string SuperTip { get; set; }
        public RibbonControlSize ControlSize { get; set; }
        public Image Image { get; set; }
        public bool ShowImage { get; set; }
        public string OfficeImageId { get; set; }
        public event RibbonControlEventHandler Click;

        /// <summary>What Word does when the user clicks the control.</summary>
        public virtual void PerformClick()
        {
            if (Enabled && Click != null) Click(this, new RibbonControlEventArgs(this));
        }
    }

    public class RibbonButton : RibbonControl { }

    public class RibbonToggleButton : RibbonControl
    {
        public bool Checked { get; set; }

        public override void PerformClick()
        {
            if (!Enabled) return;
            Checked = !Checked;
            base.PerformClick();
        }
    }

    public class RibbonMenu : RibbonControl
    {
        public List<RibbonControl> Items { get; } = new List<RibbonControl>();
    }

    public class RibbonGroup : RibbonControl
    {
        public List<RibbonControl> Items { get; } = new List<RibbonControl>();
    }

    public class RibbonTab : RibbonControl
    {
        public List<RibbonGroup> Groups { get; } = new List<RibbonGroup>();
        public RibbonPosition Position { get; set; }
    }

    public class RibbonBase : RibbonComponent, IDisposable
    {
        public RibbonBase(RibbonFactory factory) { Factory = factory; }
        public RibbonFactory Factory { get; private set; }
        public List<RibbonTab> Tabs { get; } = new List<RibbonTab>();
        public string RibbonType { get; set; }
        public event RibbonUIEventHandler Load;
        public event EventHandler Close;

        /// <summary>Called by the host once the ribbon is shown.</summary>
        public void PerformLoad() { if (Load != null) Load(this, new RibbonUIEventArgs()); }

        public void Dispose()
        {
            if (Close != null) Close(this, EventArgs.Empty);
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing) { }
    }
}

namespace Microsoft.Office.Tools
{
    public class CustomTaskPane
    {
        internal CustomTaskPane(UserControl control, string title) { Control = control; Title = title; }
        public UserControl Control { get; private set; }
        public string Title { get; private set; }
        /// <summary>
        /// Setting Visible raises no event here, whereas the Office runtime's pane raises
        /// VisibleChanged.
        /// </summary>
        public bool Visible { get; set; }
        /// <summary>
        /// Width and Height are stored as given here; Office throws when Width is set on a pane
        /// docked top or bottom, or Height on one docked left or right.
        /// </summary>
        public int Width { get; set; }
        public int Height { get; set; }
        public MsoCTPDockPosition DockPosition { get; set; }
    }

    /// <summary>The task panes of one Word window; the host shows those that are visible.</summary>
    public class CustomTaskPaneCollection : List<CustomTaskPane>
    {
        public CustomTaskPane Add(UserControl control, string title)
        {
            var pane = new CustomTaskPane(control, title);
            Add(pane);
            return pane;
        }
    }
}

namespace Microsoft.Office.Tools.Word
{
    public class ApplicationFactory
    {
        private readonly Microsoft.Office.Tools.Ribbon.RibbonFactory ribbonFactory = new Microsoft.Office.Tools.Ribbon.RibbonFactory();
        public Microsoft.Office.Tools.Ribbon.RibbonFactory GetRibbonFactory() { return ribbonFactory; }
    }
}
