using System;
using System.Windows.Forms;
using Word = Microsoft.Office.Interop.Word;

namespace SolvaNor
{
    /// <summary>题源信息去除: removes every occurrence of each listed source mark from the document.</summary>
    public class delAuthorMark : Form
    {
        public Word.Application m_app;
        private object nothing = System.Reflection.Missing.Value;

        public delAuthorMark()
        {
            InitializeComponent();
        }

        //删除按钮
        private void bt_delete_Click(object sender, EventArgs e)
        {
            // Read at click time, so the marks are removed from whichever document is active when
            // 删除 is pressed.
            m_app = Globals.ThisAddIn.Application;
            int n = 0;
            bool listed = false;
            foreach (string line in text_marks.Lines)
            {
                // Surrounding blanks are trimmed and blank lines skipped. If no mark is left,
                // nothing changes and the user is asked to enter some.
                string mark = line.Trim();
                if (mark == "") continue;
                listed = true;
                Word.Range content = m_app.ActiveDocument.Content;
                // Counts before deleting, with ordinal comparison and without overlaps: "aaa" with
                // the mark "aa" counts 1.
                for (int i = content.Text.IndexOf(mark, StringComparison.Ordinal); i >= 0; i = content.Text.IndexOf(mark, i + mark.Length, StringComparison.Ordinal))
                {
                    n += 1;
                }
                // Replacing with "" under wdReplaceAll deletes every match in the main text.
                // Options passed as Missing keep Word's current Find settings.
                object replace = Word.WdReplace.wdReplaceAll;
                content.Find.ClearFormatting();
                content.Find.Text = mark;
                content.Find.Replacement.ClearFormatting();
                content.Find.Replacement.Text = "";
                content.Find.Execute(
                    ref nothing, ref nothing, ref nothing, ref nothing,
                    ref nothing, ref nothing, ref nothing, ref nothing,
                    ref nothing, ref nothing, ref replace, ref nothing,
                    ref nothing, ref nothing, ref nothing);
            }
            if (!listed)
            {
                MessageBox.Show("请先输入要删除的题源信息，每行一条。", "提示", MessageBoxButtons.OK);
            }
            else
            {
                MessageBox.Show("已删除" + n + "处题源信息。", "运行结果", MessageBoxButtons.OK);
            }
        }

        //关闭后恢复功能区按钮
        private void delAuthorMark_FormClosed(object sender, FormClosedEventArgs e)
        {
            Globals.Ribbons.SolvaNor_ribbon.button4.Enabled = true;
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.text_marks = new System.Windows.Forms.TextBox();
            this.bt_delete = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Size = new System.Drawing.Size(260, 20);
            this.label1.Text = "要删除的题源信息（每行一条）：";
            // 
            // text_marks
            // 
            this.text_marks.Location = new System.Drawing.Point(12, 32);
            this.text_marks.Multiline = true;
            this.text_marks.Name = "text_marks";
            this.text_marks.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.text_marks.Size = new System.Drawing.Size(260, 180);
            // 
            // bt_delete
            // 
            this.bt_delete.Location = new System.Drawing.Point(197, 220);
            this.bt_delete.Name = "bt_delete";
            this.bt_delete.Size = new System.Drawing.Size(75, 26);
            this.bt_delete.Text = "删除";
            this.bt_delete.Click += new System.EventHandler(this.bt_delete_Click);
            // 
            // delAuthorMark
            // 
            this.ClientSize = new System.Drawing.Size(284, 256);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.text_marks);
            this.Controls.Add(this.bt_delete);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "delAuthorMark";
            this.Text = "题源信息去除";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.delAuthorMark_FormClosed);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox text_marks;
        private System.Windows.Forms.Button bt_delete;
    }
}
