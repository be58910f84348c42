using System;
using System.Windows.Forms;
using Word = Microsoft.Office.Interop.Word;

namespace SolvaNor
{
    /// <summary>详细设置: the paper's width and height and the four margins, in centimetres.</summary>
    public class pane_page : UserControl
    {
        public Word.Application m_app;
        /// <summary>
        /// Index i pairs labels[i] with the same PageSetup value in both handlers: width, height,
        /// top, bottom, left, right.
        /// </summary>
        private readonly NumericUpDown[] values = new NumericUpDown[6];
        private static readonly string[] labels = { "纸张宽度", "纸张高度", "上边距", "下边距", "左边距", "右边距" };

        public pane_page()
        {
            InitializeComponent();
        }

        //显示时读取当前文档的页面设置
        private void pane_page_VisibleChanged(object sender, EventArgs e)
        {
            // Reads only when the pane turns visible. Changes made in Word while it is shown
            // appear only after it is shown again.
            if (!Visible) return;
            m_app = Globals.ThisAddIn.Application;
            Word.PageSetup page = m_app.ActiveDocument.PageSetup;
            float[] points = { page.PageWidth, page.PageHeight, page.TopMargin, page.BottomMargin, page.LeftMargin, page.RightMargin };
            for (int i = 0; i < values.Length; i++)
            {
                // Rounded to the two decimals the boxes show. Each box holds 0 to 100 cm, and
                // setting Value outside that range throws.
                values[i].Value = (decimal)Math.Round(m_app.PointsToCentimeters(points[i]), 2);
            }
        }

        //确定按钮
        private void bt_page_ok_Click(object sender, EventArgs e)
        {
            m_app = Globals.ThisAddIn.Application;
            Word.PageSetup page = m_app.ActiveDocument.PageSetup;
            // All six values are written back, even unchanged ones. The two-decimal rounding can
            // move a value slightly: 595.3 pt → 21.00 cm → 595.28 pt.
            page.PageWidth = m_app.CentimetersToPoints((float)values[0].Value);
            page.PageHeight = m_app.CentimetersToPoints((float)values[1].Value);
            page.TopMargin = m_app.CentimetersToPoints((float)values[2].Value);
            page.BottomMargin = m_app.CentimetersToPoints((float)values[3].Value);
            page.LeftMargin = m_app.CentimetersToPoints((float)values[4].Value);
            page.RightMargin = m_app.CentimetersToPoints((float)values[5].Value);
        }

        private void InitializeComponent()
        {
            this.bt_page_ok = new System.Windows.Forms.Button();
            this.SuspendLayout();
            for (int i = 0; i < values.Length; i++)
            {
                Label label = new System.Windows.Forms.Label();
                label.Location = new System.Drawing.Point(6, 12 + 28 * i);
                label.Size = new System.Drawing.Size(70, 20);
                label.Text = labels[i] + "(cm)";
                values[i] = new System.Windows.Forms.NumericUpDown();
                values[i].DecimalPlaces = 2;
                values[i].Increment = 0.1M;
                values[i].Maximum = 100;
                values[i].Location = new System.Drawing.Point(80, 10 + 28 * i);
                values[i].Name = "num_page_" + (i + 1);
                values[i].Size = new System.Drawing.Size(80, 21);
                this.Controls.Add(label);
                this.Controls.Add(values[i]);
            }
            // 
            // bt_page_ok
            // 
            this.bt_page_ok.Location = new System.Drawing.Point(80, 12 + 28 * values.Length);
            this.bt_page_ok.Name = "bt_page_ok";
            this.bt_page_ok.Size = new System.Drawing.Size(50, 24);
            this.bt_page_ok.Text = "确定";
            this.bt_page_ok.Click += new System.EventHandler(this.bt_page_ok_Click);
            // 
            // pane_page
            // 
            this.Controls.Add(this.bt_page_ok);
            this.Name = "pane_page";
            this.Size = new System.Drawing.Size(200, 60 + 28 * values.Length);
            this.VisibleChanged += new System.EventHandler(this.pane_page_VisibleChanged);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button bt_page_ok;
    }
}
