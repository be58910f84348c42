using System;
using System.Drawing;
using System.Windows.Forms;

namespace SolvaNor
{
    /// <summary>
    /// A task pane laid out and working like pane_ZiTi: ticked clean-ups, run on the selection or
    /// on the whole text, with 确定 and 参数重置. Each pane names its clean-ups and says how one
    /// is applied to the selection.
    /// </summary>
    public abstract class pane_clean_up : UserControl
    {
        public Microsoft.Office.Interop.Word.Application m_app;
        /// <summary>
        /// One box per item, in item order; box i's tick runs apply(i).
        /// </summary>
        protected readonly CheckBox[] ck_items;

        protected pane_clean_up(string[] items)
        {
            // Allocated before InitializeComponent, which fills it.
            ck_items = new CheckBox[items.Length];
            InitializeComponent(items);
        }

        /// <summary>
        /// Applies one clean-up to m_app.Selection. index is the item's position in the list given
        /// to the constructor.
        /// </summary>
        protected abstract void apply(int index);

        //重置按钮
        private void bt_reset_Click(object sender, EventArgs e)
        {
            // Restores the starting state: all items ticked, selection only.
            foreach (CheckBox ck in ck_items) ck.Checked = true;
            radioButton3.Checked = true;
        }

        //确定按钮
        private void bt_check_Click(object sender, EventArgs e)
        {
            m_app = Globals.ThisAddIn.Application;
            if (radioButton4.Checked)
            {
                // Selects the whole story and applies the ticks. EndKey with default arguments
                // then collapses the selection instead of leaving all text selected.
                m_app.ActiveWindow.Selection.WholeStory(); //选中全文
                apply_ticked();
                object unit = Type.Missing;
                object extend = Type.Missing;
                m_app.Selection.EndKey(ref unit, ref extend);
            }
            else if ((m_app.ActiveWindow.Selection.End - m_app.ActiveWindow.Selection.Start) == 0)
            {
                MessageBox.Show("当前没有选中区域，请先选中你要一键处理的区域。", "提示", MessageBoxButtons.OK);
            }
            else
            {
                apply_ticked();
            }
        }

        private void apply_ticked()
        {
            for (int i = 0; i < ck_items.Length; i++)
            {
                // Ticked clean-ups run in list order.
                if (ck_items[i].Checked) apply(i);
            }
        }

        /// <summary>
        /// The layout grows 19 px per item. Five items give groupBox1 a height of 28 + 95 = 123,
        /// and the buttons sit below groupBox2.
        /// </summary>
        private void InitializeComponent(string[] items)
        {
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioButton4 = new System.Windows.Forms.RadioButton();
            this.radioButton3 = new System.Windows.Forms.RadioButton();
            this.button_check = new System.Windows.Forms.Button();
            this.bt_reset = new System.Windows.Forms.Button();
            this.SuspendLayout();
            for (int i = 0; i < items.Length; i++)
            {
                ck_items[i] = new System.Windows.Forms.CheckBox();
                ck_items[i].Checked = true;
                ck_items[i].FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                ck_items[i].Location = new System.Drawing.Point(6, 20 + 19 * i);
                ck_items[i].Name = "ck_item_" + (i + 1);
                ck_items[i].Size = new System.Drawing.Size(178, 16);
                ck_items[i].Text = items[i];
                this.groupBox1.Controls.Add(ck_items[i]);
            }
            this.groupBox1.Location = new System.Drawing.Point(0, 3);
            this.groupBox1.Size = new System.Drawing.Size(190, 28 + 19 * items.Length);
            this.groupBox1.Text = "具体设置";
            // 
            // radioButton4, radioButton3
            // 
            this.radioButton4.Location = new System.Drawing.Point(3, 20);
            this.radioButton4.Name = "radioButton4";
            this.radioButton4.Size = new System.Drawing.Size(140, 16);
            this.radioButton4.Text = "处理全文";
            this.radioButton3.Checked = true;
            this.radioButton3.Location = new System.Drawing.Point(3, 42);
            this.radioButton3.Name = "radioButton3";
            this.radioButton3.Size = new System.Drawing.Size(140, 16);
            this.radioButton3.Text = "处理我选中的范围";
            this.groupBox2.Controls.Add(this.radioButton4);
            this.groupBox2.Controls.Add(this.radioButton3);
            this.groupBox2.Location = new System.Drawing.Point(0, this.groupBox1.Bottom + 6);
            this.groupBox2.Size = new System.Drawing.Size(190, 64);
            this.groupBox2.Text = "处理范围";
            // 
            // button_check, bt_reset
            // 
            this.button_check.Location = new System.Drawing.Point(24, this.groupBox2.Bottom + 5);
            this.button_check.Name = "button_check";
            this.button_check.Size = new System.Drawing.Size(50, 24);
            this.button_check.Text = "确定";
            this.button_check.Click += new System.EventHandler(this.bt_check_Click);
            this.bt_reset.Location = new System.Drawing.Point(83, this.groupBox2.Bottom + 5);
            this.bt_reset.Name = "bt_reset";
            this.bt_reset.Size = new System.Drawing.Size(61, 24);
            this.bt_reset.Text = "参数重置";
            this.bt_reset.Click += new System.EventHandler(this.bt_reset_Click);
            // 
            // pane
            // 
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.button_check);
            this.Controls.Add(this.bt_reset);
            this.Size = new System.Drawing.Size(230, this.bt_reset.Bottom + 10);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton radioButton4;
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.Button button_check;
        private System.Windows.Forms.Button bt_reset;
    }
}
