// The example host: a small stand-in for Word that loads the SolvaNor add-in. It makes the Word
// Application with a document read from a UTF-8 text file (each line a paragraph; a form feed is
// a page break; a line naming an image file is an inline picture of that image's size; a line
// "页眉：…" goes to the header), or pasted from an RTF file, starts ThisAddIn, shows the ribbon's tab as clickable controls,
// each task pane while it is visible, and the document as text that follows its changes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Microsoft.Office.Tools;
using Microsoft.Office.Tools.Ribbon;
using Word = Microsoft.Office.Interop.Word;

namespace WordHost
{
    /// <summary>
    /// The window standing in for Word: ribbon bar on top, the document text in an editable box
    /// whose selection drives Word's selection, task panes as tabs on the right, and the described
    /// document filling the rest.
    /// </summary>
    public class HostForm : Form
    {
        public readonly Word.Application Application = new Word.Application();
        public readonly CustomTaskPaneCollection TaskPanes = new CustomTaskPaneCollection();
        public readonly RibbonBase Ribbon;
        private readonly Dictionary<RibbonControl, Control> shown = new Dictionary<RibbonControl, Control>();
        private readonly TabControl panes = new TabControl { Dock = DockStyle.Right, Width = 620 };
        private readonly TextBox body = new TextBox { Dock = DockStyle.Top, Height = 160, Multiline = true, ScrollBars = ScrollBars.Both, HideSelection = false };
        private readonly TextBox view = new TextBox { Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false };
        /// <summary>
        /// Polls every 300 ms, so changes the add-in makes outside a ribbon click also show.
        /// </summary>
        private readonly Timer follow = new Timer { Interval = 300 };
        /// <summary>
        /// bodyMap[k] is the document position shown at character k of body's text. One extra entry
        /// maps the end of the text to the story's length.
        /// </summary>
        private List<int> bodyMap = new List<int>();

        public HostForm(IEnumerable<string> lines)
        {
            Text = "Word (SolvaNor 示例宿主)";
            Width = 1300;
            Height = 860;
            // Opened before the add-in starts, so an active document exists when the add-in first
            // runs.
            Open(lines);
            var addIn = new SolvaNor.ThisAddIn(new Microsoft.Office.Tools.Word.ApplicationFactory(), Application, TaskPanes);
            Ribbon = addIn.Startup();
            // Docked controls are laid out from the last added to the first. The ribbon bar takes
            // the top, the panes the right and the body box the top of what remains; the view,
            // added first, fills the rest.
            Controls.Add(view);
            Controls.Add(body);
            Controls.Add(panes);
            Controls.Add(BuildRibbon());
            // Runs after the bar is built, so its controls are already in shown when ShowState
            // copies their state.
            Ribbon.PerformLoad();
            body.MouseUp += (s, e) => FollowSelection();
            body.KeyUp += (s, e) => FollowSelection();
            follow.Tick += (s, e) => ShowState();
            follow.Start();
            ShowState();
        }

        /// <summary>Makes a new active document from lines of text.</summary>
        public Word.Document Open(IEnumerable<string> lines)
        {
            var doc = new Word.Document();
            bool first = true, firstHeader = true;
            foreach (string line in lines)
            {
                // "页眉：" is three characters, hence Substring(3).
                bool header = line.StartsWith("页眉：");
                string text = header ? line.Substring(3) : line;
                // Insertion point just before the story's final paragraph mark. It is rebuilt on
                // each call because every insert moves the end.
                Word.Range End()
                {
                    var r = header ? doc.Sections[1].Headers[Word.WdHeaderFooterIndex.wdHeaderFooterPrimary].Range : doc.Content;
                    r.SetRange(r.End - 1, r.End - 1);
                    return r;
                }
                // Each story starts with one empty paragraph, which takes its first line; every
                // later line first adds a paragraph mark, so three lines make three paragraphs.
                if (!(header ? firstHeader : first)) End().InsertAfter("\r");
                if (header) firstHeader = false; else first = false;
                // Only a non-empty line naming an existing file becomes a picture; anything else
                // is inserted as text.
                if (text.Length > 0 && File.Exists(text)) End().InlineShapes.AddPicture(text);
                else End().InsertAfter(text);
            }
            Application.ActiveDocument = doc;
            return doc;
        }

        private Control BuildRibbon()
        {
            var bar = new FlowLayoutPanel { Dock = DockStyle.Top, Height = 96, AutoScroll = true };
            foreach (RibbonTab tab in Ribbon.Tabs)
            {
                bar.Controls.Add(new Label { Text = tab.Label, AutoSize = true, Font = new System.Drawing.Font(Font, System.Drawing.FontStyle.Bold) });
                foreach (RibbonGroup group in tab.Groups.Where(g => g.Visible))
                {
                    var box = new FlowLayoutPanel { AutoSize = true, BorderStyle = BorderStyle.FixedSingle, WrapContents = false };
                    box.Controls.Add(new Label { Text = group.Label, AutoSize = true });
                    foreach (RibbonControl item in group.Items.Where(i => i.Visible)) box.Controls.Add(MakeControl(item));
                    bar.Controls.Add(box);
                }
            }
            return bar;
        }

        private Control MakeControl(RibbonControl item)
        {
            // Ribbon labels may hold line breaks, which are removed to keep the button on one
            // line.
            string label = (item.Label ?? "").Replace("\r\n", "");
            Control control;
            // AutoCheck is off, so the box's state comes only from the ribbon, copied by
            // ShowState.
            if (item is RibbonToggleButton)
                control = new CheckBox { Appearance = Appearance.Button, AutoCheck = false };
            else
                control = new Button();
            control.Text = label + (item is RibbonMenu ? " ▾" : "");
            control.AutoSize = true;
            if (item is RibbonMenu menu)
            {
                var strip = new ContextMenuStrip();
                foreach (RibbonControl sub in menu.Items) strip.Items.Add(sub.Label, null, (s, e) => ClickRibbon(sub));
                control.Click += (s, e) => strip.Show(control, 0, control.Height);
            }
            else control.Click += (s, e) => ClickRibbon(item);
            // Only top-level items are put in shown; menu entries get no state display.
            shown[item] = control;
            return control;
        }

        /// <summary>Clicks a ribbon control as a user would; an error of the add-in is shown, as Word does.</summary>
        public void ClickRibbon(RibbonControl control)
        {
            // ShowState runs even after an error, so a partly done change still shows.
            try { control.PerformClick(); }
            catch (Exception ex) { MessageBox.Show(ex.GetType().Name + ": " + ex.Message, "加载项错误"); }
            ShowState();
        }

        /// <summary>The ribbon control of that name.</summary>
        public RibbonControl Find(string name)
        {
            var all = Ribbon.Tabs.SelectMany(t => t.Groups).SelectMany(g => g.Items);
            // Searches group items and one level of menu entries. First throws when no control has
            // that name.
            return all.Concat(all.OfType<RibbonMenu>().SelectMany(m => m.Items)).First(c => c.Name == name);
        }

        private void FollowSelection()
        {
            if (bodyMap.Count == 0) return;
            // Clamps to the last entry, which maps the end of the text.
            int Map(int i) { return bodyMap[Math.Min(i, bodyMap.Count - 1)]; }
            Application.Selection.SetRange(Map(body.SelectionStart), Map(body.SelectionStart + body.SelectionLength));
        }

        /// <summary>Shows the ribbon's state, the visible task panes and the document.</summary>
        public void ShowState()
        {
            foreach (var pair in shown)
            {
                pair.Value.Enabled = pair.Key.Enabled;
                if (pair.Value is CheckBox box) box.Checked = ((RibbonToggleButton)pair.Key).Checked;
            }
            foreach (CustomTaskPane pane in TaskPanes)
            {
                var page = panes.TabPages.Cast<TabPage>().FirstOrDefault(p => p.Tag == pane);
                // A pane gets a tab when it becomes visible and loses it when hidden; otherwise it
                // is left as it is.
                if (pane.Visible && page == null)
                {
                    pane.Control.Visible = false;
                    page = new TabPage(pane.Title) { Tag = pane, AutoScroll = true };
                    panes.TabPages.Add(page);
                    page.Controls.Add(pane.Control);
                    panes.SelectedTab = page;
                    pane.Control.Visible = true;
                }
                else if (!pane.Visible)
                {
                    pane.Control.Visible = false;
                    if (page == null) continue;
                    page.Controls.Remove(pane.Control);
                    panes.TabPages.Remove(page);
                }
            }
            var doc = Application.ActiveDocument;
            var text = new StringBuilder();
            var map = new List<int>();
            // A cell end "\r\a" is shown as a single ¤, as in DocumentView.
            string story = doc.Content.Text.Replace("\r\a", "\a");
            for (int i = 0; i < story.Length; i++)
            {
                // ¶ and ⇟ add a line break, so each paragraph and page starts a new line in the
                // box.
                string shownChar = story[i] == '\r' ? "¶\r\n" : story[i] == '\a' ? "¤" : story[i] == '\f' ? "⇟\r\n" : story[i] == '\u0001' ? "▣" : story[i].ToString();
                // Every shown character, including an added line break, maps back to the same
                // document character.
                foreach (char c in shownChar) map.Add(i);
                text.Append(shownChar);
            }
            map.Add(story.Length);
            // The text is replaced only when changed, so timer ticks leave the user's selection
            // and scroll alone. The map is swapped together with the text it belongs to.
            if (body.Text != text.ToString()) { body.Text = text.ToString(); bodyMap = map; }
            string described = DocumentView.Describe(doc);
            if (view.Text != described) { view.Text = described; view.Select(0, 0); }
        }

        /// <summary>
        /// WinForms and the Clipboard need a single-threaded apartment.
        /// </summary>
        [STAThread]
        public static void Main(string[] args)
        {
            System.Windows.Forms.Application.EnableVisualStyles();
            bool rtf = args.Length > 0 && args[0].EndsWith(".rtf", StringComparison.OrdinalIgnoreCase);
            // Line ends are normalised and trailing newlines dropped, so a final newline adds no
            // empty paragraph. Without a text file there are no lines and the document starts
            // empty.
            var lines = args.Length > 0 && !rtf ? File.ReadAllText(args[0], Encoding.UTF8).Replace("\r\n", "\n").TrimEnd('\n').Split('\n') : new string[0];
            var host = new HostForm(lines);
            if (rtf)
            {
                // The RTF goes in through the clipboard and is pasted at Word's selection. The
                // clipboard is cleared afterwards.
                Clipboard.SetData(DataFormats.Rtf, File.ReadAllText(args[0]));
                host.Application.Selection.Paste();
                Clipboard.Clear();
            }
            System.Windows.Forms.Application.Run(host);
        }
    }
}
