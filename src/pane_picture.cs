/*
 * Builds a Word task pane with nine check boxes and one button that strips picture formatting from
 * the active document. The button handler calls one cleanup method for each checked box, in a
 * fixed order. Each method fetches the running Word application and walks the document's floating
 * Shapes, and for some effects its InlineShapes too. It then resets one property on every item
 * whose type is in its list. The methods share only m_app, and each one reassigns it before use.
 * Because the 3D-rotation step turns all inline shapes into floating ones, any step that runs
 * after it sees those pictures in Shapes.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using Office = Microsoft.Office.Core;
using Word = Microsoft.Office.Interop.Word;

namespace SolvaNor
{
    public partial class pane_picture : UserControl
    {
        /// <summary>
        /// Every cleanup method reassigns this from Globals.ThisAddIn.Application at its start, so
        /// no caller has to set it first.
        /// </summary>
        public Word.Application m_app;
        private object Nothing = System.Reflection.Missing.Value;
        private System.ComponentModel.IContainer components = null;

        public static string[] pane_picture_data = new string[13];

        private CheckBox ck_pic_2;
        private CheckBox ck_pic_5;
        private CheckBox ck_pic_9;
        private CheckBox ck_pic_3;
        private CheckBox ck_pic_7;
        private SplitContainer splitContainer1;
        private Button button1;
        private CheckBox ck_pic_8;
        private CheckBox ck_pic_6;
        private CheckBox ck_pic_4;
        private CheckBox ck_pic_1;

        /// <summary>
        /// The constructor checks all nine boxes again after the designer code runs, so clicking
        /// the button without changing anything runs every cleanup step.
        /// </summary>
        public pane_picture()
        {
            InitializeComponent();
            ck_pic_1.Checked = true;
            ck_pic_2.Checked = true;
            ck_pic_3.Checked = true;
            ck_pic_4.Checked = true;
            ck_pic_5.Checked = true;
            ck_pic_6.Checked = true;
            ck_pic_7.Checked = true;
            ck_pic_8.Checked = true;
            ck_pic_9.Checked = true;
        }



        /// <summary>
        /// Order matters. del_pic_ColorCover, del_pic_light and del_pic_bevel walk only Shapes and
        /// run before del_pic_3dRotation, so they reach only pictures that were already floating.
        /// del_pic_edge runs after it, so it also reaches the pictures that step converted from
        /// inline. If box 7 is cleared, no conversion happens and the Shape-only steps never touch
        /// inline pictures.
        /// </summary>
        private void Button1_Click(object sender, EventArgs e)
        {
            if (ck_pic_1.Checked)
            { del_pic_ColorCover(); }
            if (ck_pic_2.Checked) { del_pic_shadow(); }
            if (ck_pic_3.Checked) { del_pic_mirror(); }
            if (ck_pic_4.Checked) { del_pic_light(); }
            if (ck_pic_5.Checked) { del_soft_edge(); }
            if (ck_pic_6.Checked) { del_pic_bevel(); }
            if (ck_pic_7.Checked) { del_pic_3dRotation(); }
            if (ck_pic_8.Checked) { del_pic_edge(); }
            if (ck_pic_9.Checked) { del_pic_link(); }
        }

        /// <summary>
        /// Sets the color type to automatic on each matching floating shape, which replaces any
        /// other color mode; inline pictures are not visited.
        /// </summary>
        private void del_pic_ColorCover()
        {
            m_app = Globals.ThisAddIn.Application;
            foreach (Word.Shape s in m_app.ActiveDocument.Shapes)
            {
                // The type test admits pictures, linked pictures, freeforms and mixed-type shapes,
                // and leaves every other shape type, such as text boxes, untouched.
                if (s.Type == Office.MsoShapeType.msoPicture || s.Type == Office.MsoShapeType.msoFreeform || s.Type == Office.MsoShapeType.msoPicture
                    || s.Type == Office.MsoShapeType.msoLinkedPicture || s.Type == Office.MsoShapeType.msoShapeTypeMixed)
                {
                    s.PictureFormat.ColorType = Office.MsoPictureColorType.msoPictureAutomatic;
                }
            }
        }
        private void del_pic_light()
        {
            m_app = Globals.ThisAddIn.Application;
            foreach ( Word.Shape s in m_app.ActiveDocument.Shapes)
            {
                if (s.Type == Office.MsoShapeType.msoPicture || s.Type == Office.MsoShapeType.msoFreeform || s.Type == Office.MsoShapeType.msoPicture
                    || s.Type == Office.MsoShapeType.msoLinkedPicture || s.Type == Office.MsoShapeType.msoShapeTypeMixed)
                {
                    // A glow radius of zero leaves no visible glow; only floating shapes are
                    // changed.
                    s.Glow.Radius = 0.0F;
                }
            }
        }
        private void del_pic_bevel()
        {
            m_app = Globals.ThisAddIn.Application;
            foreach (Word.Shape s in m_app.ActiveDocument.Shapes)
            {
                if (s.Type == Office.MsoShapeType.msoPicture || s.Type == Office.MsoShapeType.msoFreeform || s.Type == Office.MsoShapeType.msoPicture
                    || s.Type == Office.MsoShapeType.msoLinkedPicture || s.Type == Office.MsoShapeType.msoShapeTypeMixed)
                {
                    // Turning off ThreeD hides all of the shape's 3D formatting, bevel included,
                    // not just the bevel.
                    s.ThreeD.Visible = Office.MsoTriState.msoFalse;
                }
            }
        }
        private void del_pic_edge()
        {
            m_app = Globals.ThisAddIn.Application;
            foreach (Word.Shape s in m_app.ActiveDocument.Shapes)
            {
                if (s.Type == Office.MsoShapeType.msoPicture || s.Type == Office.MsoShapeType.msoFreeform || s.Type == Office.MsoShapeType.msoPicture
                    || s.Type == Office.MsoShapeType.msoLinkedPicture || s.Type == Office.MsoShapeType.msoShapeTypeMixed)
                {
                    // Hides the outline of each matching floating shape; inline pictures are
                    // reached only if an earlier step converted them.
                    s.Line.Visible = Office.MsoTriState.msoFalse;
                }
            }
        }
        /// <summary>
        /// Unlike the Shape-only steps, this one clears shadows on inline items first and then on
        /// floating shapes.
        /// </summary>
        private void del_pic_shadow()
        {
            m_app = Globals.ThisAddIn.Application;
            foreach (Word.InlineShape inline in m_app.ActiveDocument.InlineShapes)
            {
                // Inline filter: ordinary and linked pictures, their horizontal-line variants,
                // locked canvases and SmartArt.
                if (inline.Type == Word.WdInlineShapeType.wdInlineShapePicture || inline.Type == Word.WdInlineShapeType.wdInlineShapeLinkedPicture ||
                    inline.Type == Word.WdInlineShapeType.wdInlineShapeLinkedPictureHorizontalLine || inline.Type == Word.WdInlineShapeType.wdInlineShapeLockedCanvas
                    || inline.Type == Word.WdInlineShapeType.wdInlineShapePictureHorizontalLine || inline.Type == Word.WdInlineShapeType.wdInlineShapeSmartArt)
                {
                    inline.Shadow.Visible = Office.MsoTriState.msoFalse;
                }
            }

            foreach (Word.Shape s in m_app.ActiveDocument.Shapes)
            {
                if (s.Type == Office.MsoShapeType.msoPicture || s.Type == Office.MsoShapeType.msoFreeform || s.Type == Office.MsoShapeType.msoPicture
                    || s.Type == Office.MsoShapeType.msoLinkedPicture || s.Type == Office.MsoShapeType.msoShapeTypeMixed)
                {
                    s.Shadow.Visible = Office.MsoTriState.msoFalse;
                }
            }
        }
        /// <summary>
        /// 取消柔滑边缘
        /// </summary>
        private void del_soft_edge()
        {
            m_app = Globals.ThisAddIn.Application;
            // Same two-pass pattern as del_pic_shadow: inline items first with the inline type
            // list, then floating shapes.
            foreach (Word.InlineShape inline in m_app.ActiveDocument.InlineShapes)
            {
                if (inline.Type == Word.WdInlineShapeType.wdInlineShapePicture || inline.Type == Word.WdInlineShapeType.wdInlineShapeLinkedPicture ||
                    inline.Type == Word.WdInlineShapeType.wdInlineShapeLinkedPictureHorizontalLine || inline.Type == Word.WdInlineShapeType.wdInlineShapeLockedCanvas
                    || inline.Type == Word.WdInlineShapeType.wdInlineShapePictureHorizontalLine || inline.Type == Word.WdInlineShapeType.wdInlineShapeSmartArt)
                {
                    // A soft-edge radius of zero removes the feathering.
                    inline.SoftEdge.Radius = 0.0F;
                }
            }

            foreach (Word.Shape s in m_app.ActiveDocument.Shapes)
            {
                if (s.Type == Office.MsoShapeType.msoPicture || s.Type == Office.MsoShapeType.msoFreeform
                    || s.Type == Office.MsoShapeType.msoLinkedPicture || s.Type == Office.MsoShapeType.msoShapeTypeMixed)
                {
                    s.SoftEdge.Radius = 0.0F;
                }
            }
        }
        private void del_pic_link()
        {
            m_app = Globals.ThisAddIn.Application;
            foreach (Word.InlineShape inline in m_app.ActiveDocument.InlineShapes)
            {
                if (inline.Type == Word.WdInlineShapeType.wdInlineShapePicture || inline.Type == Word.WdInlineShapeType.wdInlineShapeLinkedPicture ||
                    inline.Type == Word.WdInlineShapeType.wdInlineShapeLinkedPictureHorizontalLine || inline.Type == Word.WdInlineShapeType.wdInlineShapeLockedCanvas
                    || inline.Type == Word.WdInlineShapeType.wdInlineShapePictureHorizontalLine || inline.Type == Word.WdInlineShapeType.wdInlineShapeSmartArt)
                {
                    // Any exception from reading or deleting the hyperlink is swallowed, so one
                    // picture that cannot be unlinked does not stop the rest of the loop.
                    try
                    {
                        inline.Hyperlink.Delete();
                    }
                    catch
                    { }
                }
            }
            foreach (Word.Shape s in m_app.ActiveDocument.Shapes)
            {
                if (s.Type == Office.MsoShapeType.msoPicture || s.Type == Office.MsoShapeType.msoFreeform
                    || s.Type == Office.MsoShapeType.msoLinkedPicture || s.Type == Office.MsoShapeType.msoShapeTypeMixed)
                {
                    try
                    {
                        // Floating shapes follow the same swallow-and-continue rule as inline
                        // ones.
                        s.Hyperlink.Delete();
                    }
                    catch { }

                }
            }
        }
        private void del_pic_mirror()
        {
            m_app = Globals.ThisAddIn.Application;
            foreach (Word.InlineShape inline in m_app.ActiveDocument.InlineShapes)
            {
                if (inline.Type == Word.WdInlineShapeType.wdInlineShapePicture || inline.Type == Word.WdInlineShapeType.wdInlineShapeLinkedPicture ||
                    inline.Type == Word.WdInlineShapeType.wdInlineShapeLinkedPictureHorizontalLine || inline.Type == Word.WdInlineShapeType.wdInlineShapeLockedCanvas
                    || inline.Type == Word.WdInlineShapeType.wdInlineShapePictureHorizontalLine || inline.Type == Word.WdInlineShapeType.wdInlineShapeSmartArt)
                {
                    // Setting the reflection type to none clears the mirror effect on each listed
                    // inline item.
                    inline.Reflection.Type = Office.MsoReflectionType.msoReflectionTypeNone;
                }
            }
            foreach (Word.Shape s in m_app.ActiveDocument.Shapes)
            {
                if (s.Type == Office.MsoShapeType.msoPicture || s.Type == Office.MsoShapeType.msoFreeform || s.Type == Office.MsoShapeType.msoPicture
                    || s.Type == Office.MsoShapeType.msoLinkedPicture || s.Type == Office.MsoShapeType.msoShapeTypeMixed)
                {
                    s.Reflection.Type = Office.MsoReflectionType.msoReflectionTypeNone;
                }
            }

        }
        private void del_pic_3dRotation()
        {
            m_app = Globals.ThisAddIn.Application;
            foreach (Word.InlineShape inline in m_app.ActiveDocument.InlineShapes.Cast<Word.InlineShape>().ToList())
            {
                // Every inline shape, whatever its type, becomes a floating shape here so that the
                // Shapes loop below reaches it. Afterwards those pictures no longer sit in the
                // text flow, and they no longer appear in InlineShapes. The loop walks a copy,
                // because converting one from the live collection would skip the next.
                inline.ConvertToShape();
            }
            // This pass now also covers every former inline shape of the listed types. Only the
            // rotation angles are zeroed, so other 3D settings stay as they were.
            foreach (Word.Shape s in m_app.ActiveDocument.Shapes)
            {
                if (s.Type == Office.MsoShapeType.msoPicture || s.Type == Office.MsoShapeType.msoFreeform || s.Type == Office.MsoShapeType.msoPicture
                    || s.Type == Office.MsoShapeType.msoLinkedPicture || s.Type == Office.MsoShapeType.msoShapeTypeMixed)
                {
                    // Example: a picture tilted to X 20, Y 10, Z 5 ends at 0, 0, 0 on all three
                    // axes.
                    s.ThreeD.RotationX = 0;
                    s.ThreeD.RotationY = 0;
                    s.ThreeD.RotationZ = 0;
                }
            }
        }
        
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose call, not during finalization,
            // and only when it is non-null.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// Places the boxes in the fixed top panel of a horizontal split container and the button
        /// in the lower panel, and wires the button's Click to Button1_Click. The lowest box sits
        /// at y 326 with height 19, so it ends at 345, inside the 370-pixel splitter distance.
        /// </summary>
        private void InitializeComponent()
        {
            this.ck_pic_2 = new System.Windows.Forms.CheckBox();
            this.ck_pic_5 = new System.Windows.Forms.CheckBox();
            this.ck_pic_9 = new System.Windows.Forms.CheckBox();
            this.ck_pic_3 = new System.Windows.Forms.CheckBox();
            this.ck_pic_7 = new System.Windows.Forms.CheckBox();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.button1 = new System.Windows.Forms.Button();
            this.ck_pic_8 = new System.Windows.Forms.CheckBox();
            this.ck_pic_1 = new System.Windows.Forms.CheckBox();
            this.ck_pic_4 = new System.Windows.Forms.CheckBox();
            this.ck_pic_6 = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ck_pic_2
            // 
            this.ck_pic_2.AutoSize = true;
            this.ck_pic_2.Checked = true;
            this.ck_pic_2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ck_pic_2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ck_pic_2.Location = new System.Drawing.Point(3, 67);
            this.ck_pic_2.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_pic_2.Name = "ck_pic_2";
            this.ck_pic_2.Size = new System.Drawing.Size(145, 19);
            this.ck_pic_2.TabIndex = 2;
            this.ck_pic_2.Text = "去除所有图片阴影";
            this.ck_pic_2.UseVisualStyleBackColor = true;
            // 
            // ck_pic_5
            // 
            this.ck_pic_5.AutoSize = true;
            this.ck_pic_5.Checked = true;
            this.ck_pic_5.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ck_pic_5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ck_pic_5.Location = new System.Drawing.Point(3, 178);
            this.ck_pic_5.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_pic_5.Name = "ck_pic_5";
            this.ck_pic_5.Size = new System.Drawing.Size(115, 19);
            this.ck_pic_5.TabIndex = 5;
            this.ck_pic_5.Text = "去除柔化边缘";
            this.ck_pic_5.UseVisualStyleBackColor = true;
            // 
            // ck_pic_9
            // 
            this.ck_pic_9.AutoSize = true;
            this.ck_pic_9.Checked = true;
            this.ck_pic_9.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ck_pic_9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ck_pic_9.Location = new System.Drawing.Point(3, 326);
            this.ck_pic_9.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_pic_9.Name = "ck_pic_9";
            this.ck_pic_9.Size = new System.Drawing.Size(130, 19);
            this.ck_pic_9.TabIndex = 3;
            this.ck_pic_9.Text = "删除图片超链接";
            this.ck_pic_9.UseVisualStyleBackColor = true;
            // 
            // ck_pic_3
            // 
            this.ck_pic_3.AutoSize = true;
            this.ck_pic_3.Checked = true;
            this.ck_pic_3.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ck_pic_3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ck_pic_3.Location = new System.Drawing.Point(3, 104);
            this.ck_pic_3.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_pic_3.Name = "ck_pic_3";
            this.ck_pic_3.Size = new System.Drawing.Size(115, 19);
            this.ck_pic_3.TabIndex = 6;
            this.ck_pic_3.Text = "删除图片映像";
            this.ck_pic_3.UseVisualStyleBackColor = true;
            // 
            // ck_pic_7
            // 
            this.ck_pic_7.AutoSize = true;
            this.ck_pic_7.Checked = true;
            this.ck_pic_7.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ck_pic_7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ck_pic_7.Location = new System.Drawing.Point(3, 252);
            this.ck_pic_7.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.ck_pic_7.Name = "ck_pic_7";
            this.ck_pic_7.Size = new System.Drawing.Size(146, 19);
            this.ck_pic_7.TabIndex = 4;
            this.ck_pic_7.Text = "去除图片的3d旋转";
            this.ck_pic_7.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Margin = new System.Windows.Forms.Padding(4);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.ck_pic_6);
            this.splitContainer1.Panel1.Controls.Add(this.ck_pic_4);
            this.splitContainer1.Panel1.Controls.Add(this.ck_pic_1);
            this.splitContainer1.Panel1.Controls.Add(this.ck_pic_8);
            this.splitContainer1.Panel1.Controls.Add(this.ck_pic_7);
            this.splitContainer1.Panel1.Controls.Add(this.ck_pic_3);
            this.splitContainer1.Panel1.Controls.Add(this.ck_pic_9);
            this.splitContainer1.Panel1.Controls.Add(this.ck_pic_5);
            this.splitContainer1.Panel1.Controls.Add(this.ck_pic_2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.button1);
            this.splitContainer1.Size = new System.Drawing.Size(164, 542);
            this.splitContainer1.SplitterDistance = 370;
            this.splitContainer1.SplitterWidth = 5;
            this.splitContainer1.TabIndex = 14;
            // 
            // button1
            // 
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.button1.Location = new System.Drawing.Point(3, 2);
            this.button1.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(127, 54);
            this.button1.TabIndex = 12;
            this.button1.Text = "确定";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.Button1_Click);
            // 
            // ck_pic_8
            // 
            this.ck_pic_8.AutoSize = true;
            this.ck_pic_8.Checked = true;
            this.ck_pic_8.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ck_pic_8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.ck_pic_8.Location = new System.Drawing.Point(3, 289);
            this.ck_pic_8.Name = "ck_pic_8";
            this.ck_pic_8.Size = new System.Drawing.Size(115, 19);
            this.ck_pic_8.TabIndex = 7;
            this.ck_pic_8.Text = "去除图片边框";
            this.ck_pic_8.UseVisualStyleBackColor = true;
            // 
            // ck_pic_1
            // 
            this.ck_pic_1.AutoSize = true;
            this.ck_pic_1.Checked = true;
            this.ck_pic_1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ck_pic_1.Location = new System.Drawing.Point(3, 30);
            this.ck_pic_1.Name = "ck_pic_1";
            this.ck_pic_1.Size = new System.Drawing.Size(134, 19);
            this.ck_pic_1.TabIndex = 8;
            this.ck_pic_1.Text = "图片不重新着色";
            this.ck_pic_1.UseVisualStyleBackColor = true;
            // 
            // ck_pic_4
            // 
            this.ck_pic_4.AutoSize = true;
            this.ck_pic_4.Checked = true;
            this.ck_pic_4.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ck_pic_4.Location = new System.Drawing.Point(3, 141);
            this.ck_pic_4.Name = "ck_pic_4";
            this.ck_pic_4.Size = new System.Drawing.Size(119, 19);
            this.ck_pic_4.TabIndex = 9;
            this.ck_pic_4.Text = "去除图片发光";
            this.ck_pic_4.UseVisualStyleBackColor = true;
            // 
            // ck_pic_6
            // 
            this.ck_pic_6.AutoSize = true;
            this.ck_pic_6.Checked = true;
            this.ck_pic_6.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ck_pic_6.Location = new System.Drawing.Point(3, 215);
            this.ck_pic_6.Name = "ck_pic_6";
            this.ck_pic_6.Size = new System.Drawing.Size(119, 19);
            this.ck_pic_6.TabIndex = 10;
            this.ck_pic_6.Text = "去除棱台效果";
            this.ck_pic_6.UseVisualStyleBackColor = true;
            // 
            // pane_picture
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.Name = "pane_picture";
            this.Size = new System.Drawing.Size(168, 627);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
