/*
 * Handles the clicks of a Word ribbon tab. The buttons set page size and margins, show or hide the
 * add-in's task panes, find tiny pictures (counting, enlarging or deleting them), set the text
 * wrap of pictures and shapes, and draw lines under the header or above the footer. Other handlers
 * write per-page footer numbers, delete header shapes and open helper windows. The designer file
 * wires each button to its handler in InitializeComponent. Handlers that edit text read
 * Globals.ThisAddIn.Application into m_app and work on its ActiveDocument. Several switch the
 * active pane's SeekView into a header or footer and back to the main document, so the order of
 * those steps matters.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Office.Tools.Ribbon;
using Word = Microsoft.Office.Interop.Word;
using Microsoft.Office.Core;
using System.Runtime.InteropServices;
using System.Diagnostics;

namespace SolvaNor
{
    public partial class SolvaNor_ribbon
    {
        public static bool state = true;
        /// <summary>
        /// Reassigned from Globals.ThisAddIn.Application at the start of every handler that reads
        /// it, so each click uses the current application.
        /// </summary>
        public Word.Application m_app;
        /// <summary>
        /// True while the window opened by button9_Click is visible. It stops a second copy from
        /// being shown.
        /// </summary>
        bool isOpened = false;
        SoftRegister.SoftReg softReg2 = new SoftRegister.SoftReg(); //2021-10-13 显示程序使用续费信息

        /// <summary>
        /// Calls add_pane_page before reading myCustomTaskPane1, then flips the pane's Visible
        /// flag, so successive clicks alternate between showing and hiding it. The other pane
        /// buttons below follow the same call-then-flip pattern, each with its own add_pane method
        /// and pane field.
        /// </summary>
        private void button12_Click(object sender, RibbonControlEventArgs e)
        {
            Globals.ThisAddIn.add_pane_page();
            if (Globals.ThisAddIn.myCustomTaskPane1.Visible)
            {
                Globals.ThisAddIn.myCustomTaskPane1.Visible = false;
            }
            else Globals.ThisAddIn.myCustomTaskPane1.Visible = true;
        }

        /// <summary>
        /// Sets a custom 19.5 x 27 cm page by writing width and height separately.
        /// CentimetersToPoints turns centimetres into points at 72 points per 2.54 cm, so 19.5 cm
        /// becomes about 552.8 pt and 27 cm about 765.4 pt.
        /// </summary>
        private void button13_Click(object sender, RibbonControlEventArgs e)
        {
            Globals.ThisAddIn.add_pane_caution();
            m_app = Globals.ThisAddIn.Application;
            Word.Document doc = m_app.ActiveDocument;
            doc.PageSetup.PageWidth = m_app.CentimetersToPoints(19.5f);
            doc.PageSetup.PageHeight = m_app.CentimetersToPoints(27f);
        }

        /// <summary>
        /// Uses Word's built-in A4 paper size value instead of explicit dimensions.
        /// </summary>
        private void button10_Click(object sender, RibbonControlEventArgs e)
        {
            m_app = Globals.ThisAddIn.Application;
            Word.Document doc = m_app.ActiveDocument;
            doc.PageSetup.PaperSize = Word.WdPaperSize.wdPaperA4;
        }

        /// <summary>
        /// Gives B5 (ISO) as explicit 17.6 x 25 cm dimensions. button14 instead picks Word's
        /// wdPaperB5 value, and the designer labels these two B5(ISO) and B5(JIS).
        /// </summary>
        private void button11_Click(object sender, RibbonControlEventArgs e)
        {
            m_app = Globals.ThisAddIn.Application;
            Word.Document doc = m_app.ActiveDocument;
            doc.PageSetup.PageWidth = m_app.CentimetersToPoints(17.6f);
            doc.PageSetup.PageHeight = m_app.CentimetersToPoints(25f);
        }

        private void button14_Click(object sender, RibbonControlEventArgs e)
        {
            m_app = Globals.ThisAddIn.Application;
            Word.Document doc = m_app.ActiveDocument;
            doc.PageSetup.PaperSize = Word.WdPaperSize.wdPaperB5;
        }

        /// <summary>
        /// Sets all four margins to 2 cm, which is about 56.7 pt each.
        /// </summary>
        private void button15_Click(object sender, RibbonControlEventArgs e)
        {
            m_app = Globals.ThisAddIn.Application;
            Word.Document doc = m_app.ActiveDocument;
            doc.PageSetup.TopMargin = m_app.CentimetersToPoints(2f);
            doc.PageSetup.BottomMargin = m_app.CentimetersToPoints(2f);
            doc.PageSetup.LeftMargin = m_app.CentimetersToPoints(2f);
            doc.PageSetup.RightMargin = m_app.CentimetersToPoints(2f);
        }

        /// <summary>
        /// Narrow top and bottom margins of 1 cm (about 28.3 pt) with 2 cm left and right.
        /// </summary>
        private void button16_Click(object sender, RibbonControlEventArgs e)
        {
            m_app = Globals.ThisAddIn.Application;
            Word.Document doc = m_app.ActiveDocument;
            doc.PageSetup.TopMargin = m_app.CentimetersToPoints(1f);
            doc.PageSetup.BottomMargin = m_app.CentimetersToPoints(1f);
            doc.PageSetup.LeftMargin = m_app.CentimetersToPoints(2f);
            doc.PageSetup.RightMargin = m_app.CentimetersToPoints(2f);
        }

        /// <summary>
        /// Margins of 2.54 cm (exactly 72 pt, one inch) top and bottom and 3.18 cm (about 90.1 pt)
        /// left and right.
        /// </summary>
        private void button17_Click(object sender, RibbonControlEventArgs e)
        {
            m_app = Globals.ThisAddIn.Application;
            Word.Document doc = m_app.ActiveDocument;
            doc.PageSetup.TopMargin = m_app.CentimetersToPoints(2.54f);
            doc.PageSetup.BottomMargin = m_app.CentimetersToPoints(2.54f);
            doc.PageSetup.LeftMargin = m_app.CentimetersToPoints(3.18f);
            doc.PageSetup.RightMargin = m_app.CentimetersToPoints(3.18f);
        }

        /// <summary>
        /// Toggles myCustomTaskPane2 after add_pane_info.
        /// </summary>
        private void button2_Click(object sender, RibbonControlEventArgs e)
        {
            Globals.ThisAddIn.add_pane_info();
            if (Globals.ThisAddIn.myCustomTaskPane2.Visible)
            {
                Globals.ThisAddIn.myCustomTaskPane2.Visible = false;
            }
            else Globals.ThisAddIn.myCustomTaskPane2.Visible = true;
        }

        /// <summary>
        /// Toggles myCustomTaskPane3 after add_pane_caution.
        /// </summary>
        private void button3_Click(object sender, RibbonControlEventArgs e)
        {
            Globals.ThisAddIn.add_pane_caution();
            if (Globals.ThisAddIn.myCustomTaskPane3.Visible)
            {
                Globals.ThisAddIn.myCustomTaskPane3.Visible = false;
            }
            else Globals.ThisAddIn.myCustomTaskPane3.Visible = true;
        }

        /// <summary>
        /// Toggles myCustomTaskPane5 after add_pane_proofread.
        /// </summary>
        private void button5_Click(object sender, RibbonControlEventArgs e)
        {
            Globals.ThisAddIn.add_pane_proofread();
            if (Globals.ThisAddIn.myCustomTaskPane5.Visible)
            {
                Globals.ThisAddIn.myCustomTaskPane5.Visible = false;
            }
            else Globals.ThisAddIn.myCustomTaskPane5.Visible = true;
        }

        /// <summary>
        /// Flips myCustomTaskPane6 with no add_pane call first, so the pane field must already be
        /// set when this runs, or reading Visible throws.
        /// </summary>
        private void button6_Click(object sender, RibbonControlEventArgs e)
        {
            if (Globals.ThisAddIn.myCustomTaskPane6.Visible)
            {
                Globals.ThisAddIn.myCustomTaskPane6.Visible = false;
            }
            else Globals.ThisAddIn.myCustomTaskPane6.Visible = true;
        }

        /// <summary>
        /// Toggles myCustomTaskPane7 after add_pane_picture. button25_Click drives the same pane,
        /// so either button hides a pane the other one showed.
        /// </summary>
        private void button7_Click(object sender, RibbonControlEventArgs e)
        {
            Globals.ThisAddIn.add_pane_picture();
            if (Globals.ThisAddIn.myCustomTaskPane7.Visible)
            {
                Globals.ThisAddIn.myCustomTaskPane7.Visible = false;
            }
            else Globals.ThisAddIn.myCustomTaskPane7.Visible = true;
        }

        /// <summary>
        /// Win32 call that returns the handle of the window currently in the foreground.
        /// button9_Click uses it as the owner of its WPF window.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern IntPtr GetForegroundWindow();

        private void button9_Click(object sender, RibbonControlEventArgs e)
        {
            // A new window object is built on every click, but it is shown only when isOpened is
            // false. Otherwise it is dropped without ever being displayed.
            WpfApplication1.MainWindow wpfwindow = new WpfApplication1.MainWindow();
            IntPtr ptrWnd = GetForegroundWindow();
            System.Windows.Interop.WindowInteropHelper interopHelper = new System.Windows.Interop.WindowInteropHelper(wpfwindow);
            // Owning the WPF window through the foreground window's handle (normally Word's, at
            // click time) keeps it above that window, as Win32 owned windows are.
            interopHelper.Owner = ptrWnd;
            wpfwindow.WindowStartupLocation = System.Windows.WindowStartupLocation.CenterScreen;

            if (!isOpened)
            {
                isOpened = true;
                // Keeps isOpened in step with the window. When the window closes or hides,
                // IsVisible turns false and the next click can open a new one.
                wpfwindow.IsVisibleChanged += (s, e2) => isOpened = wpfwindow.IsVisible;
                wpfwindow.Show();
            }
        }

        private void button18_Click(object sender, RibbonControlEventArgs e)
        {
            Globals.ThisAddIn.add_pane_ZiTi();
            if (Globals.ThisAddIn.myCustomTaskPane8.Visible)
            {
                Globals.ThisAddIn.myCustomTaskPane8.Visible = false;
            }
            else Globals.ThisAddIn.myCustomTaskPane8.Visible = true;
        }

        private void button19_Click(object sender, RibbonControlEventArgs e)
        {
            Globals.ThisAddIn.add_pane_DuanLuo();
            if (Globals.ThisAddIn.myCustomTaskPane10.Visible)
            {
                Globals.ThisAddIn.myCustomTaskPane10.Visible = false;
            }
            else Globals.ThisAddIn.myCustomTaskPane10.Visible = true;
        }

        #region  一键自动设置图片大小 - 调节微小图片大小

        /// <summary>
        /// Enlarges every tiny picture in the document 100 times and reports how many were changed.
        /// No item is deleted, so both loops can walk the live collections.
        /// </summary>
        private void button20_Click(object sender, RibbonControlEventArgs e)
        {
            // 定义Word Application
            m_app = Globals.ThisAddIn.Application;

            // Counts inline and floating matches together for the final message.
            int n = 0;//记录符合条件的图形计数
            foreach (Word.InlineShape oInlineShape in m_app.ActiveDocument.InlineShapes)
            {
                //选择并筛选处理符合条件的图片
                if (oInlineShape.Type == Word.WdInlineShapeType.wdInlineShapePicture ||
                    oInlineShape.Type == Word.WdInlineShapeType.wdInlineShapeLinkedPicture ||
                    oInlineShape.Type == Word.WdInlineShapeType.wdInlineShapePictureBullet ||
                    oInlineShape.Type == Word.WdInlineShapeType.wdInlineShapePictureHorizontalLine)
                {
                    // 5.66929 pt is 0.2 cm (0.2 / 2.54 x 72). The test uses OR, so one short side
                    // is enough. A 200 x 3 pt rule qualifies and becomes 20000 x 300 pt.
                    if (oInlineShape.Width <= 5.66929f || //当图片长度或者宽度<0.2cm
                        oInlineShape.Height <= 5.66929f)
                    {
                        // Both sides are read before either is written, so each side is scaled
                        // from its original value. A 4 x 3 pt image becomes 400 x 300 pt.
                        float w = oInlineShape.Width;
                        float h = oInlineShape.Height;

                        oInlineShape.Select();
                        oInlineShape.Width = 100.0f * w;
                        oInlineShape.Height = 100.0f * h;
                        n += 1;
                    }

                }
            }
            // Floating shapes are checked with the same four type values and the same 0.2 cm
            // threshold as the inline pictures above.
            foreach (Microsoft.Office.Core.Shape oShape in m_app.ActiveDocument.Shapes)
            {

                //选择并筛选处理符合条件的图片
                if (oShape.Type == Microsoft.Office.Core.MsoShapeType.msoAutoShape ||
                    oShape.Type == Microsoft.Office.Core.MsoShapeType.msoLinkedPicture ||
                    oShape.Type == Microsoft.Office.Core.MsoShapeType.msoPicture ||
                    oShape.Type == Microsoft.Office.Core.MsoShapeType.msoShapeTypeMixed)
                {
                    if (oShape.Width <= 5.66929f || //当图片长度或者宽度<0.2cm
                        oShape.Height <= 5.66929f)
                    {
                        float w = oShape.Width;
                        float h = oShape.Height;

                        oShape.Select(System.Type.Missing);
                        oShape.Width = 100.0f * w;
                        oShape.Height = 100.0f * h;
                        n += 1;
                    }

                }
            }
            // With no matches the message gives only the count of zero. Otherwise it also says the
            // pictures were enlarged.
            if (n == 0)
            {
                MessageBox.Show("找到" + n + "个微缩图片。", "运行结果", MessageBoxButtons.OK);
            }
            else
            {
                MessageBox.Show("找到" + n + "个微缩图片。" + "\n已放大100倍，请查看。", "运行结果", MessageBoxButtons.OK);
            }
        }

        #endregion

        #region  一键自动设置图片大小 - 定位微小图片大小

        /// <summary>
        /// Counts tiny pictures. Inline ones are only counted, while floating shapes that match are
        /// also selected and enlarged 100 times, exactly as in button20_Click.
        /// </summary>
        private void button22_Click(object sender, RibbonControlEventArgs e)
        {
            // 定义Word Application
            m_app = Globals.ThisAddIn.Application;

            int n = 0;//记录符合条件的图形计数
            foreach (Word.InlineShape oInlineShape in m_app.ActiveDocument.InlineShapes)
            {
                //选择并筛选处理符合条件的图片
                if (oInlineShape.Type == Word.WdInlineShapeType.wdInlineShapePicture ||
                    oInlineShape.Type == Word.WdInlineShapeType.wdInlineShapeLinkedPicture ||
                    oInlineShape.Type == Word.WdInlineShapeType.wdInlineShapePictureBullet ||
                    oInlineShape.Type == Word.WdInlineShapeType.wdInlineShapePictureHorizontalLine)
                {
                    if (oInlineShape.Width <= 5.66929f || //当图片长度或者宽度<0.2cm
                        oInlineShape.Height <= 5.66929f)
                    {
                        n += 1;
                    }
                }
            }
            // Floating shapes use the same type filter and the same 5.66929 pt (0.2 cm) test as
            // the inline loop.
            foreach (Word.Shape oShape in m_app.ActiveDocument.Shapes)
            {
                //选择并筛选处理符合条件的图片
                if (oShape.Type == Microsoft.Office.Core.MsoShapeType.msoAutoShape ||
                    oShape.Type == Microsoft.Office.Core.MsoShapeType.msoLinkedPicture ||
                    oShape.Type == Microsoft.Office.Core.MsoShapeType.msoPicture ||
                    oShape.Type == Microsoft.Office.Core.MsoShapeType.msoShapeTypeMixed)
                {
                    if (oShape.Width <= 5.66929f || //当图片长度或者宽度<0.2cm
                        oShape.Height <= 5.66929f)
                    {
                        float w = oShape.Width;
                        float h = oShape.Height;

                        object objItem = Type.Missing;
                        oShape.Select(ref objItem);
                        oShape.Width = 100.0f * w;
                        oShape.Height = 100.0f * h;
                        n += 1;
                    }

                }
            }
            // Always shows the count, including zero.
            MessageBox.Show("找到" + n + "个微缩图片。", "运行结果", MessageBoxButtons.OK);
        }

        #endregion

        #region  查找微缩图片并历遍删除（不询问确认）
        /// <summary>
        /// Deletes every tiny inline picture and floating shape without asking about each one. The
        /// single OK/Cancel prompt is the only guard.
        /// </summary>
        private void button21_Click(object sender, RibbonControlEventArgs e)
        {
            // 定义Word Application
            m_app = Globals.ThisAddIn.Application;

            int n = 0;//记录符合条件的图形计数
            // Cancel skips everything, so no count message is shown.
            DialogResult dr = System.Windows.Forms.MessageBox.Show("将直接删除查找到的微缩图片。", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
            if (dr == DialogResult.OK)
            {
                foreach (Word.InlineShape oInlineShape in m_app.ActiveDocument.InlineShapes.Cast<Word.InlineShape>().ToList())
                {
                    //选择并筛选处理符合条件的图片
                    if (oInlineShape.Type == Word.WdInlineShapeType.wdInlineShapePicture ||
                        oInlineShape.Type == Word.WdInlineShapeType.wdInlineShapeLinkedPicture ||
                        oInlineShape.Type == Word.WdInlineShapeType.wdInlineShapePictureBullet ||
                        oInlineShape.Type == Word.WdInlineShapeType.wdInlineShapePictureHorizontalLine)
                    {
                        if (oInlineShape.Width <= 5.66929f || //当图片长度或者宽度<0.2cm
                            oInlineShape.Height <= 5.66929f)
                        {
                            n += 1;
                            // The loop walks a copy of the collection: deleting from the live one
                            // would skip the picture after this one.
                            oInlineShape.Delete();
                        }
                    }
                }
                // The floating shapes use the same snapshot walk as the inline pictures.
                foreach (Word.Shape oShape in m_app.ActiveDocument.Shapes.Cast<Word.Shape>().ToList())
                {
                    //选择并筛选处理符合条件的图片
                    if (oShape.Type == Microsoft.Office.Core.MsoShapeType.msoAutoShape ||
                        oShape.Type == Microsoft.Office.Core.MsoShapeType.msoLinkedPicture ||
                        oShape.Type == Microsoft.Office.Core.MsoShapeType.msoPicture ||
                        oShape.Type == Microsoft.Office.Core.MsoShapeType.msoShapeTypeMixed)
                    {
                        if (oShape.Width <= 5.66929f || //当图片长度或者宽度<0.2cm
                            oShape.Height <= 5.66929f)
                        {
                            n += 1;
                            oShape.Delete();
                        }
                    }
                }
                // n is the total number deleted across both kinds.
                MessageBox.Show("已处理" + n.ToString() + "个微缩图片。", "运行结果", MessageBoxButtons.OK);
            }
        }
        #endregion

        #region  查找微缩图片并历遍删除（询问确认的）
        /// <summary>
        /// Walks the tiny pictures one at a time. Each one is enlarged and selected so the user can
        /// see it, and a three-way prompt decides its fate.
        /// </summary>
        private void button23_Click(object sender, RibbonControlEventArgs e)
        {
            // 定义Word Application
            m_app = Globals.ThisAddIn.Application;

            // A snapshot list is walked because answering Yes deletes the current picture from the
            // live collection.
            foreach (Word.InlineShape oInlineShape in m_app.ActiveDocument.InlineShapes.Cast<Word.InlineShape>().ToList())
            {
                //选择并筛选处理符合条件的图片
                if (oInlineShape.Type == Word.WdInlineShapeType.wdInlineShapePicture ||
                    oInlineShape.Type == Word.WdInlineShapeType.wdInlineShapeLinkedPicture ||
                    oInlineShape.Type == Word.WdInlineShapeType.wdInlineShapePictureBullet ||
                    oInlineShape.Type == Word.WdInlineShapeType.wdInlineShapePictureHorizontalLine)
                {
                    if (oInlineShape.Width <= 5.66929f || //当图片长度或者宽度<0.2cm
                        oInlineShape.Height <= 5.66929f)
                    {
                        // The original size is kept so that Cancel can restore it exactly.
                        float w = oInlineShape.Width;
                        float h = oInlineShape.Height;

                        oInlineShape.Select();
                        oInlineShape.Width = 100.0f * w;
                        oInlineShape.Height = 100.0f * h;
                        // Yes deletes the picture, No leaves it enlarged, and Cancel puts back the
                        // saved size and reselects it.
                        DialogResult dr = System.Windows.Forms.MessageBox.Show("查找到长度或宽度<0.2cm的图片，并已经选中并放大100倍" + "\n是：直接删除" + "\n否：保留100倍放大，但不删除图片" + "\n取消：还原图片大小，不删除图片", "查找并删除微缩图片（例如学*网的）", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                        if (dr == DialogResult.Yes)
                        {
                            oInlineShape.Delete();
                        }
                        else if (dr == DialogResult.Cancel)
                        {
                            // Restores the size saved before the 100 times enlargement.
                            oInlineShape.Width = w;
                            oInlineShape.Height = h;
                            oInlineShape.Select();
                        }
                    }
                }
            }
            // Floating shapes get the same enlarge, ask and act sequence, again over a snapshot
            // because of Yes deletes.
            foreach (Word.Shape oShape in m_app.ActiveDocument.Shapes.Cast<Word.Shape>().ToList())
            {
                //选择并筛选处理符合条件的图片
                if (oShape.Type == Microsoft.Office.Core.MsoShapeType.msoAutoShape ||
                    oShape.Type == Microsoft.Office.Core.MsoShapeType.msoLinkedPicture ||
                    oShape.Type == Microsoft.Office.Core.MsoShapeType.msoPicture ||
                    oShape.Type == Microsoft.Office.Core.MsoShapeType.msoShapeTypeMixed)
                {
                    if (oShape.Width <= 5.66929f || //当图片长度或者宽度<0.2cm
                        oShape.Height <= 5.66929f)
                    {
                        float w = oShape.Width;
                        float h = oShape.Height;

                        object objItem = Type.Missing;
                        oShape.Select(ref objItem);
                        oShape.Width = 100.0f * w;
                        oShape.Height = 100.0f * h;
                        DialogResult dr = System.Windows.Forms.MessageBox.Show("查找到长度或宽度<0.1cm的图片，并已经选中并放大100倍，请查看并确定是否直接删除？？" + "\n是：直接删除" + "\n否：保留100倍放大，但不删除图片" + "\n取消：还原图片大小，不删除图片", "查找并删除微缩图片（例如学*网的）", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                        if (dr == DialogResult.Yes)
                        {
                            oShape.Delete();
                        }
                        else if (dr == DialogResult.Cancel)
                        {
                            oShape.Width = w;
                            oShape.Height = h;
                            objItem = Type.Missing;
                            oShape.Select(ref objItem);
                        }
                    }
                }
            }
        }


        #endregion

        #region 一键正负型环绕型选择


        /// <summary>
        /// Each wrap button passes its own Label, and change_pic_location matches that text in its
        /// switch. Changing a label in the designer without changing the matching case leaves that
        /// button's wrap unset.
        /// </summary>
        private void button24_Click(object sender, RibbonControlEventArgs e)
        {
            change_pic_location(button24.Label); // 打包成函数
        }

        private void button26_Click(object sender, RibbonControlEventArgs e)
        {
            change_pic_location(button26.Label); // 打包成函数
        }

        private void button27_Click(object sender, RibbonControlEventArgs e)
        {
            change_pic_location(button27.Label); // 打包成函数
        }

        private void button28_Click(object sender, RibbonControlEventArgs e)
        {
            change_pic_location(button28.Label); // 打包成函数
        }




        private void button29_Click(object sender, RibbonControlEventArgs e)
        {
            change_pic_location(button29.Label); // 打包成函数
        }

        private void button30_Click(object sender, RibbonControlEventArgs e)
        {
            change_pic_location(button30.Label); // 打包成函数
        }

        private void button31_Click(object sender, RibbonControlEventArgs e)
        {
            change_pic_location(button31.Label); // 打包成函数
        }

        /// <summary>
        /// Turns the document's inline pictures into floating shapes and then applies the chosen
        /// wrap to every shape in the document. SurroundType must equal one of the seven label
        /// strings. Any other value still converts the inline items, but no wrap is set.
        /// </summary>
        public void change_pic_location(string SurroundType)
        {
            m_app = Globals.ThisAddIn.Application;
            // 将inline类型全部转化为shape类型

            foreach (Word.InlineShape oInlineShape in m_app.ActiveDocument.InlineShapes.Cast<Word.InlineShape>().ToList())
            {
                // ConvertToShape returns the new floating shape, and the wrap is set on that
                // returned object.
                Word.Shape oShape = oInlineShape.ConvertToShape();
                switch (SurroundType) //环绕类型筛选
                {
                    case "嵌入型":
                        oShape.WrapFormat.Type = Word.WdWrapType.wdWrapInline;
                        break;
                    case "紧密型":
                        oShape.WrapFormat.Type = Word.WdWrapType.wdWrapTight;
                        break;
                    case "四周型":
                        oShape.WrapFormat.Type = Word.WdWrapType.wdWrapSquare;
                        break;
                    case "穿越型":
                        oShape.WrapFormat.Type = Word.WdWrapType.wdWrapThrough;
                        break;
                    case "上下型":
                        oShape.WrapFormat.Type = Word.WdWrapType.wdWrapTopBottom;
                        break;
                    case "衬于文字下方":
                        oShape.WrapFormat.Type = Word.WdWrapType.wdWrapBehind;
                        break;

                    case "浮于文字上方":
                        oShape.WrapFormat.Type = Word.WdWrapType.wdWrapNone;
                        break;
                }
            }
            // Walks the live InlineShapes collection again and converts whatever is still inline,
            // without setting any wrap here.
            foreach (Word.InlineShape oInlineShape in m_app.ActiveDocument.InlineShapes)
            {
                oInlineShape.ConvertToShape();
            }
            // Applies the wrap to every Shape in the document with no type filter, so text boxes
            // and drawn shapes change along with the converted pictures.
            foreach (Word.Shape oShape in m_app.ActiveDocument.Shapes)
            {

                switch (SurroundType) //环绕类型筛选
                {
                    case "嵌入型":
                        oShape.WrapFormat.Type = Word.WdWrapType.wdWrapInline;
                        break;
                    case "紧密型":
                        oShape.WrapFormat.Type = Word.WdWrapType.wdWrapTight;
                        break;
                    case "四周型":
                        oShape.WrapFormat.Type = Word.WdWrapType.wdWrapSquare;
                        break;
                    case "穿越型":
                        oShape.WrapFormat.Type = Word.WdWrapType.wdWrapThrough;
                        break;
                    case "上下型":
                        oShape.WrapFormat.Type = Word.WdWrapType.wdWrapTopBottom;
                        break;
                    case "衬于文字下方":
                        oShape.WrapFormat.Type = Word.WdWrapType.wdWrapBehind;
                        break;
                    case "浮于文字上方":
                        oShape.WrapFormat.Type = Word.WdWrapType.wdWrapNone;
                        break;
                }
            }
        }
        #endregion

        private void button25_Click(object sender, RibbonControlEventArgs e)
        {
            Globals.ThisAddIn.add_pane_picture();
            if (Globals.ThisAddIn.myCustomTaskPane7.Visible)
            {
                Globals.ThisAddIn.myCustomTaskPane7.Visible = false;
            }
            else Globals.ThisAddIn.myCustomTaskPane7.Visible = true;
        }
        /// <summary>
        /// Wired to the ribbon's Load event, and it does no work on load.
        /// </summary>
        private void SolvaNor_ribbon_Load(object sender, RibbonUIEventArgs e)
        {
        }

        /// <summary>
        /// Wired to the ribbon's Close event, and it does no work on close.
        /// </summary>
        private void SolvaNor_ribbon_Close(object sender, EventArgs e)
        {
        }

        private void button4_Click(object sender, RibbonControlEventArgs e)
        {
        }




        //删除作者修改标记



        private void button4_Click_1(object sender, RibbonControlEventArgs e)
        {
            // The form variable is a local that starts as null on every click, so the check always
            // passes and each click builds a new delAuthorMark form. The guard against a second
            // one is disabling button4 below.
            Form delAuthMarkForm = null;

            if (delAuthMarkForm == null || delAuthMarkForm.IsDisposed)
            {
                delAuthMarkForm = new delAuthorMark(); //创建新实体。

                // The handle comes from the current process's main window and is passed to Show as
                // the form's owner.
                NativeWindow NativeWin = NativeWindow.FromHandle(Process.GetCurrentProcess().MainWindowHandle);
                delAuthMarkForm.StartPosition = FormStartPosition.Manual;
                // The position is worked out from the primary monitor's size in pixels.
                int ws = SystemInformation.PrimaryMonitorSize.Width; //获取显示器分辨率
                int hs = SystemInformation.PrimaryMonitorSize.Height;
                delAuthMarkForm.Location = new Point(ws / 2 - delAuthMarkForm.Width, hs / 2 + delAuthMarkForm.Height);

                // This second assignment is the one that takes effect. It puts the form against
                // the screen's right edge, centred vertically. On a 1920 x 1080 screen with a 400
                // x 300 form, the form sits at (1520, 390).
                delAuthMarkForm.Location = new Point(ws - delAuthMarkForm.Width, hs / 2 - delAuthMarkForm.Height / 2);

                delAuthMarkForm.Show(NativeWin);

                // Keeps button4 disabled once the form is open, so this button cannot open another
                // one.
                this.button4.Enabled = false;
            }
        }

        //自动添加页码
        private void autoAddPageNum()
        {
            // Writes a footer reading "<subject>试卷 第i页 / 共N页" on every page. To do so it inserts a
            // continuous section break at the start of each page after the first and unlinks each
            // new footer from the one before.
            m_app = Globals.ThisAddIn.Application;
            // Missing.Value fills the optional by-ref arguments of the interop calls.
            object missing = System.Reflection.Missing.Value;
            //获取总页码数;       
            int pCount = m_app.ActiveDocument.ComputeStatistics(Word.WdStatistic.wdStatisticPages, ref missing); //获取总页码数   
                                                                                                                 //分页处理;       
            m_app.ActiveDocument.ActiveWindow.ActivePane.View.SeekView = Word.WdSeekView.wdSeekCurrentPageFooter;
            // The first footer is written before the loop and covers the pages until the first
            // inserted break, that is page 1.
            m_app.ActiveDocument.ActiveWindow.ActivePane.Selection.HeaderFooter.Range.ParagraphFormat.Alignment = Word.WdParagraphAlignment.wdAlignParagraphCenter;
            // The subject text comes from ThisAddIn.subject_in_chuan_di with its spaces trimmed.
            // With subject "数学" and 3 pages, this gives "数学试卷 第1页 / 共3页".
            string pageTotalFormat = String.Format(ThisAddIn.subject_in_chuan_di.Trim() + "试卷 第{0}页 / 共{1}页", 1, pCount);
            m_app.ActiveDocument.ActiveWindow.ActivePane.Selection.HeaderFooter.Range.Text = pageTotalFormat;
            m_app.ActiveDocument.ActiveWindow.ActivePane.View.SeekView = Word.WdSeekView.wdSeekMainDocument;
            //一页一页的添加页码;       
            Object what = Word.WdGoToItem.wdGoToPage;
            // A continuous section break starts a new section without starting a new page, so the
            // page count taken before the loop stays valid.
            Object which = Word.WdBreakType.wdSectionBreakContinuous;
            // Runs once per page after the first. With pCount = 3, i = 1 labels page 2 and i = 2
            // labels page 3. With a single page the loop does not run.
            for (int i = 1; i < pCount; i++)
            {
                // GoTo takes the target page as a 1-based number in an object, so i + 1 is the
                // page being labelled.
                Object Page = i + 1;
                //选中插入的位置
                m_app.ActiveDocument.ActiveWindow.ActivePane.Selection.GoTo(ref what, ref missing, ref missing, ref Page);
                //插入分节符;       
                m_app.ActiveDocument.ActiveWindow.ActivePane.Selection.InsertBreak(ref which);
                m_app.ActiveDocument.ActiveWindow.ActivePane.View.SeekView = Word.WdSeekView.wdSeekCurrentPageFooter;
                // The selection follows the break into the new section, which starts page i + 1.
                pageTotalFormat = String.Format(ThisAddIn.subject_in_chuan_di.Trim() + "试卷 第{0}页 / 共{1}页", i + 1, pCount);
                // Unlinking is needed because each new section starts linked to the previous
                // footer. Left linked, writing this text would also overwrite the earlier pages'
                // footers.
                m_app.ActiveDocument.ActiveWindow.ActivePane.Selection.HeaderFooter.LinkToPrevious = false;
                m_app.ActiveDocument.ActiveWindow.ActivePane.Selection.HeaderFooter.Range.Text = pageTotalFormat;
                m_app.ActiveDocument.ActiveWindow.ActivePane.View.SeekView = Word.WdSeekView.wdSeekMainDocument;

            }
            //去掉页眉底边
            foreach (Microsoft.Office.Interop.Word.Section oSection in m_app.ActiveDocument.Sections)
            {
                // Clears the bottom border of every primary header paragraph in each section, now
                // that the inserted breaks have created many sections.
                foreach (Word.Paragraph oPara in oSection.Headers[Word.WdHeaderFooterIndex.wdHeaderFooterPrimary].Range.Paragraphs) //去掉页眉底边
                {
                    oPara.Format.Borders[Word.WdBorderType.wdBorderBottom].LineStyle = Word.WdLineStyle.wdLineStyleNone;
                }
            }
        }

        //去除页眉里的形状
        private void del_yemei_Pic()
        { //删除页眉中的所有图片
            m_app = Globals.ThisAddIn.Application;

            // Moves the pane into the header so that WholeStory and Selection.HeaderFooter below
            // act on the header story.
            m_app.ActiveDocument.ActiveWindow.ActivePane.View.SeekView = Word.WdSeekView.wdSeekCurrentPageHeader;
            m_app.Selection.WholeStory();
            if (m_app.Selection.Range.InlineShapes.Count != 0)
            {
                // Inline pictures are converted into floating shapes first, so that the
                // HeaderFooter.Shapes loop below deletes them too.
                foreach (Word.InlineShape inlineShape in m_app.Selection.Range.InlineShapes.Cast<Word.InlineShape>().ToList())
                {
                    inlineShape.ConvertToShape();
                }
            }
            if (m_app.Selection.HeaderFooter.Shapes.Count != 0)
            {
                foreach (Word.Shape shape in m_app.Selection.HeaderFooter.Shapes.Cast<Word.Shape>().ToList())
                {
                    // The loop walks a copy of HeaderFooter.Shapes, so no shape is skipped.
                    shape.Delete();
                }
            }
            // Returns the view to the main document after the deletions.
            m_app.ActiveWindow.View.SeekView = Word.WdSeekView.wdSeekMainDocument;
        }


        //去除页眉插入的图片
        private void button6_Click_1(object sender, RibbonControlEventArgs e)
        {
            del_yemei_Pic();
        }

        //插入页码
        private void button32_Click(object sender, RibbonControlEventArgs e)
        {
            autoAddPageNum();
        }

        //页眉横线
        private void toggleButton1_Click(object sender, RibbonControlEventArgs e)
        {
            // When Click runs, toggleButton1.Checked already holds the new state. The handler
            // draws or clears a single bottom border on each primary header paragraph of every
            // section.
            m_app = Globals.ThisAddIn.Application;

            m_app.ActiveDocument.ActiveWindow.ActivePane.View.SeekView = Word.WdSeekView.wdSeekCurrentPageHeader;

            foreach (Microsoft.Office.Interop.Word.Section oSection in m_app.ActiveDocument.Sections)
            {
                foreach (Word.Paragraph oPara in oSection.Headers[Word.WdHeaderFooterIndex.wdHeaderFooterPrimary].Range.Paragraphs)
                {
                    // The image is reassigned for each paragraph. The result is the same, and it
                    // ends up matching Checked.
                    if (toggleButton1.Checked) //是，则启用线
                    {
                        oPara.Format.Borders[Word.WdBorderType.wdBorderBottom].LineStyle = Word.WdLineStyle.wdLineStyleSingle;
                        toggleButton1.Image = global::SolvaNor.Properties.Resources.headLine_1;
                    }
                    else
                    {
                        oPara.Format.Borders[Word.WdBorderType.wdBorderBottom].LineStyle = Word.WdLineStyle.wdLineStyleNone;
                        toggleButton1.Image = global::SolvaNor.Properties.Resources.headLine_0;
                    }

                }
            }
            // Leaves the view in the main document, which toggleButton2_Click's call into this
            // method relies on.
            m_app.ActiveWindow.View.SeekView = Word.WdSeekView.wdSeekMainDocument;


        }

        //页脚横线
        private void toggleButton2_Click(object sender, RibbonControlEventArgs e)
        {
            // Sets or clears a single top border on each primary footer paragraph of every
            // section, following toggleButton2.Checked.
            m_app = Globals.ThisAddIn.Application;

            m_app.ActiveDocument.ActiveWindow.ActivePane.View.SeekView = Word.WdSeekView.wdSeekCurrentPageFooter;

            foreach (Microsoft.Office.Interop.Word.Section oSection in m_app.ActiveDocument.Sections)
            {
                foreach (Word.Paragraph oPara in oSection.Footers[Word.WdHeaderFooterIndex.wdHeaderFooterPrimary].Range.Paragraphs)
                {
                    if (toggleButton2.Checked) //是，则启用线
                    {
                        oPara.Format.Borders[Word.WdBorderType.wdBorderTop].LineStyle = Word.WdLineStyle.wdLineStyleSingle;
                        toggleButton2.Image = global::SolvaNor.Properties.Resources.footLine_1;
                        // Re-applies the header line according to toggleButton1's own Checked
                        // state, once for each footer paragraph. It does not force the header line
                        // on, and it resets SeekView to the main document partway through. The
                        // footer borders still apply because they are set through the Section
                        // objects rather than through the view.
                        toggleButton1_Click(sender, e); //页眉横线再出来
                    }
                    else
                    {
                        oPara.Format.Borders[Word.WdBorderType.wdBorderTop].LineStyle = Word.WdLineStyle.wdLineStyleNone;
                        toggleButton2.Image = global::SolvaNor.Properties.Resources.footLine_0;
                    }

                }
            }
            // Returns the view to the main document.
            m_app.ActiveWindow.View.SeekView = Word.WdSeekView.wdSeekMainDocument;

        }
    }
}
