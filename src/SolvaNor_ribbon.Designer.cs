namespace SolvaNor
{
    partial class SolvaNor_ribbon : Microsoft.Office.Tools.Ribbon.RibbonBase
    {
        private System.ComponentModel.IContainer components = null;

        public SolvaNor_ribbon()
            : base(Globals.Factory.GetRibbonFactory())
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.tab1 = this.Factory.CreateRibbonTab();
            this.group1 = this.Factory.CreateRibbonGroup();
            this.button9 = this.Factory.CreateRibbonButton();
            this.group2 = this.Factory.CreateRibbonGroup();
            this.menu3 = this.Factory.CreateRibbonMenu();
            this.button17 = this.Factory.CreateRibbonButton();
            this.button15 = this.Factory.CreateRibbonButton();
            this.button16 = this.Factory.CreateRibbonButton();
            this.menu2 = this.Factory.CreateRibbonMenu();
            this.button13 = this.Factory.CreateRibbonButton();
            this.button10 = this.Factory.CreateRibbonButton();
            this.button14 = this.Factory.CreateRibbonButton();
            this.button11 = this.Factory.CreateRibbonButton();
            this.button12 = this.Factory.CreateRibbonButton();
            this.group5 = this.Factory.CreateRibbonGroup();
            this.button2 = this.Factory.CreateRibbonButton();
            this.button3 = this.Factory.CreateRibbonButton();
            this.group3 = this.Factory.CreateRibbonGroup();
            this.button18 = this.Factory.CreateRibbonButton();
            this.button19 = this.Factory.CreateRibbonButton();
            this.button5 = this.Factory.CreateRibbonButton();
            this.group6 = this.Factory.CreateRibbonGroup();
            this.menu6 = this.Factory.CreateRibbonMenu();
            this.button22 = this.Factory.CreateRibbonButton();
            this.button23 = this.Factory.CreateRibbonButton();
            this.button20 = this.Factory.CreateRibbonButton();
            this.button21 = this.Factory.CreateRibbonButton();
            this.menu7 = this.Factory.CreateRibbonMenu();
            this.button24 = this.Factory.CreateRibbonButton();
            this.button26 = this.Factory.CreateRibbonButton();
            this.button27 = this.Factory.CreateRibbonButton();
            this.button28 = this.Factory.CreateRibbonButton();
            this.button29 = this.Factory.CreateRibbonButton();
            this.button30 = this.Factory.CreateRibbonButton();
            this.button31 = this.Factory.CreateRibbonButton();
            this.button25 = this.Factory.CreateRibbonButton();
            this.group9 = this.Factory.CreateRibbonGroup();
            this.toggleButton1 = this.Factory.CreateRibbonToggleButton();
            this.toggleButton2 = this.Factory.CreateRibbonToggleButton();
            this.button6 = this.Factory.CreateRibbonButton();
            this.button32 = this.Factory.CreateRibbonButton();
            this.group7 = this.Factory.CreateRibbonGroup();
            this.button4 = this.Factory.CreateRibbonButton();
            this.group8 = this.Factory.CreateRibbonGroup();
            this.button1 = this.Factory.CreateRibbonButton();
            this.button7 = this.Factory.CreateRibbonButton();
            this.tab1.SuspendLayout();
            this.group1.SuspendLayout();
            this.group2.SuspendLayout();
            this.group5.SuspendLayout();
            this.group3.SuspendLayout();
            this.group6.SuspendLayout();
            this.group9.SuspendLayout();
            this.group7.SuspendLayout();
            this.group8.SuspendLayout();
            this.SuspendLayout();
            // 
            // tab1
            // 
            this.tab1.Groups.Add(this.group1);
            this.tab1.Groups.Add(this.group2);
            this.tab1.Groups.Add(this.group5);
            this.tab1.Groups.Add(this.group3);
            this.tab1.Groups.Add(this.group6);
            this.tab1.Groups.Add(this.group9);
            this.tab1.Groups.Add(this.group7);
            this.tab1.Groups.Add(this.group8);
            this.tab1.Label = "牛牛排版";
            this.tab1.Name = "tab1";
            this.tab1.Position = this.Factory.RibbonPosition.AfterOfficeId("TabHome");
            // 
            // group1
            // 
            this.group1.Items.Add(this.button9);
            this.group1.Name = "group1";
            // 
            // button9
            // 
            this.button9.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.button9.Image = global::SolvaNor.Properties.Resources.favicon;
            this.button9.Label = "牛牛排版";
            this.button9.Name = "button9";
            this.button9.ShowImage = true;
            this.button9.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button9_Click);
            // 
            // group2
            // 
            this.group2.Items.Add(this.menu3);
            this.group2.Items.Add(this.menu2);
            this.group2.Items.Add(this.button12);
            this.group2.Label = "布局";
            this.group2.Name = "group2";
            // 
            // menu3
            // 
            this.menu3.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.menu3.Items.Add(this.button17);
            this.menu3.Items.Add(this.button15);
            this.menu3.Items.Add(this.button16);
            this.menu3.Label = "边距";
            this.menu3.Name = "menu3";
            this.menu3.OfficeImageId = "ReadingViewMarginSettingsMenu";
            this.menu3.ShowImage = true;
            // 
            // button17
            // 
            this.button17.Image = global::SolvaNor.Properties.Resources.page_edge;
            this.button17.Label = "上下2.54cm左右3.18cm";
            this.button17.Name = "button17";
            this.button17.ShowImage = true;
            this.button17.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button17_Click);
            // 
            // button15
            // 
            this.button15.Image = global::SolvaNor.Properties.Resources.page_edge2;
            this.button15.Label = "上下2cm左右2cm";
            this.button15.Name = "button15";
            this.button15.ShowImage = true;
            this.button15.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button15_Click);
            // 
            // button16
            // 
            this.button16.Image = global::SolvaNor.Properties.Resources.page_edge3;
            this.button16.Label = "上下1cm左右2cm";
            this.button16.Name = "button16";
            this.button16.ShowImage = true;
            this.button16.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button16_Click);
            // 
            // menu2
            // 
            this.menu2.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.menu2.Items.Add(this.button13);
            this.menu2.Items.Add(this.button10);
            this.menu2.Items.Add(this.button14);
            this.menu2.Items.Add(this.button11);
            this.menu2.Label = "纸张";
            this.menu2.Name = "menu2";
            this.menu2.OfficeImageId = "GroupPageLayoutAccess";
            this.menu2.ShowImage = true;
            this.menu2.Tag = "";
            // 
            // button13
            // 
            this.button13.Image = global::SolvaNor.Properties.Resources.paper16k;
            this.button13.Label = "一键设置16K";
            this.button13.Name = "button13";
            this.button13.ShowImage = true;
            this.button13.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button13_Click);
            // 
            // button10
            // 
            this.button10.Image = global::SolvaNor.Properties.Resources.paperA4;
            this.button10.Label = "一键设置A4";
            this.button10.Name = "button10";
            this.button10.ShowImage = true;
            this.button10.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button10_Click);
            // 
            // button14
            // 
            this.button14.Image = global::SolvaNor.Properties.Resources.paperB5_JIS_;
            this.button14.Label = "一键设置B5(JIS)";
            this.button14.Name = "button14";
            this.button14.ShowImage = true;
            this.button14.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button14_Click);
            // 
            // button11
            // 
            this.button11.Image = global::SolvaNor.Properties.Resources.paperB5;
            this.button11.Label = "一键设置B5(ISO)";
            this.button11.Name = "button11";
            this.button11.ShowImage = true;
            this.button11.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button11_Click);
            // 
            // button12
            // 
            this.button12.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.button12.Label = "详细\r\n设置";
            this.button12.Name = "button12";
            this.button12.OfficeImageId = "RulerSetFromSelection";
            this.button12.ShowImage = true;
            this.button12.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button12_Click);
            // 
            // group5
            // 
            this.group5.Items.Add(this.button2);
            this.group5.Items.Add(this.button3);
            this.group5.Label = "卷首";
            this.group5.Name = "group5";
            // 
            // button2
            // 
            this.button2.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.button2.Label = "试卷\r\n标题";
            this.button2.Name = "button2";
            this.button2.OfficeImageId = "ControlTitle";
            this.button2.ShowImage = true;
            this.button2.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button2_Click);
            // 
            // button3
            // 
            this.button3.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.button3.Label = "注意\r\n事项";
            this.button3.Name = "button3";
            this.button3.OfficeImageId = "MacroSecurity";
            this.button3.ShowImage = true;
            this.button3.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button3_Click);
            // 
            // group3
            // 
            this.group3.Items.Add(this.button18);
            this.group3.Items.Add(this.button19);
            this.group3.Items.Add(this.button5);
            this.group3.Label = "正文";
            this.group3.Name = "group3";
            // 
            // button18
            // 
            this.button18.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.button18.Label = "字体";
            this.button18.Name = "button18";
            this.button18.OfficeImageId = "ChangeStylesMenu";
            this.button18.ShowImage = true;
            this.button18.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button18_Click);
            // 
            // button19
            // 
            this.button19.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.button19.Label = "段落";
            this.button19.Name = "button19";
            this.button19.OfficeImageId = "ParagraphDialog";
            this.button19.ShowImage = true;
            this.button19.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button19_Click);
            // 
            // button5
            // 
            this.button5.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.button5.Label = "文字\r\n校对";
            this.button5.Name = "button5";
            this.button5.OfficeImageId = "ReviewTrackChanges";
            this.button5.ShowImage = true;
            this.button5.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button5_Click);
            // 
            // group6
            // 
            this.group6.Items.Add(this.menu6);
            this.group6.Items.Add(this.menu7);
            this.group6.Items.Add(this.button25);
            this.group6.Label = "图片";
            this.group6.Name = "group6";
            // 
            // menu6
            // 
            this.menu6.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.menu6.Items.Add(this.button22);
            this.menu6.Items.Add(this.button23);
            this.menu6.Items.Add(this.button20);
            this.menu6.Items.Add(this.button21);
            this.menu6.Label = "微图";
            this.menu6.Name = "menu6";
            this.menu6.OfficeImageId = "GroupControlsAccess";
            this.menu6.ShowImage = true;
            // 
            // button22
            // 
            this.button22.Label = "检测有无微缩图片";
            this.button22.Name = "button22";
            this.button22.OfficeImageId = "ZoomToContents";
            this.button22.ShowImage = true;
            this.button22.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button22_Click);
            // 
            // button23
            // 
            this.button23.Label = "逐一查找并处理";
            this.button23.Name = "button23";
            this.button23.OfficeImageId = "OmsDelete";
            this.button23.ShowImage = true;
            this.button23.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button23_Click);
            // 
            // button20
            // 
            this.button20.Label = "一键查找并放大";
            this.button20.Name = "button20";
            this.button20.OfficeImageId = "XDInsertPictureControl";
            this.button20.ShowImage = true;
            this.button20.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button20_Click);
            // 
            // button21
            // 
            this.button21.Label = "一键查找并删除";
            this.button21.Name = "button21";
            this.button21.OfficeImageId = "PictureRemovePicture";
            this.button21.ShowImage = true;
            this.button21.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button21_Click);
            // 
            // menu7
            // 
            this.menu7.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.menu7.Items.Add(this.button24);
            this.menu7.Items.Add(this.button26);
            this.menu7.Items.Add(this.button27);
            this.menu7.Items.Add(this.button28);
            this.menu7.Items.Add(this.button29);
            this.menu7.Items.Add(this.button30);
            this.menu7.Items.Add(this.button31);
            this.menu7.Label = "环绕";
            this.menu7.Name = "menu7";
            this.menu7.OfficeImageId = "TextWrapGallery";
            this.menu7.ShowImage = true;
            this.menu7.SuperTip = "一键设置全文所有图片的环绕方式。";
            // 
            // button24
            // 
            this.button24.Label = "嵌入型";
            this.button24.Name = "button24";
            this.button24.OfficeImageId = "TextWrappingInLineWithText";
            this.button24.ShowImage = true;
            this.button24.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button24_Click);
            // 
            // button26
            // 
            this.button26.Label = "四周型";
            this.button26.Name = "button26";
            this.button26.OfficeImageId = "TextWrappingSquare";
            this.button26.ShowImage = true;
            this.button26.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button26_Click);
            // 
            // button27
            // 
            this.button27.Label = "紧密型";
            this.button27.Name = "button27";
            this.button27.OfficeImageId = "TextWrappingTight";
            this.button27.ShowImage = true;
            this.button27.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button27_Click);
            // 
            // button28
            // 
            this.button28.Label = "穿越型";
            this.button28.Name = "button28";
            this.button28.OfficeImageId = "TextWrappingThrough";
            this.button28.ShowImage = true;
            this.button28.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button28_Click);
            // 
            // button29
            // 
            this.button29.Label = "上下型";
            this.button29.Name = "button29";
            this.button29.OfficeImageId = "TextWrappingTopAndBottom";
            this.button29.ShowImage = true;
            this.button29.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button29_Click);
            // 
            // button30
            // 
            this.button30.Label = "衬于文字下方";
            this.button30.Name = "button30";
            this.button30.OfficeImageId = "TextWrappingBehindText";
            this.button30.ShowImage = true;
            this.button30.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button30_Click);
            // 
            // button31
            // 
            this.button31.Label = "浮于文字上方";
            this.button31.Name = "button31";
            this.button31.OfficeImageId = "TextWrappingInFrontOfText";
            this.button31.ShowImage = true;
            this.button31.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button31_Click);
            // 
            // button25
            // 
            this.button25.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.button25.Label = "图片格式";
            this.button25.Name = "button25";
            this.button25.OfficeImageId = "PictureStylesGallery";
            this.button25.ShowImage = true;
            this.button25.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button25_Click);
            // 
            // group9
            // 
            this.group9.Items.Add(this.toggleButton1);
            this.group9.Items.Add(this.toggleButton2);
            this.group9.Items.Add(this.button6);
            this.group9.Items.Add(this.button32);
            this.group9.Label = "页眉页脚";
            this.group9.Name = "group9";
            // 
            // toggleButton1
            // 
            this.toggleButton1.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.toggleButton1.Label = "页眉横线";
            this.toggleButton1.Name = "toggleButton1";
            this.toggleButton1.OfficeImageId = "SignatureLineInsertMenu";
            this.toggleButton1.ShowImage = true;
            this.toggleButton1.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.toggleButton1_Click);
            // 
            // toggleButton2
            // 
            this.toggleButton2.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.toggleButton2.Label = "页脚横线";
            this.toggleButton2.Name = "toggleButton2";
            this.toggleButton2.OfficeImageId = "SignatureLineInsertMenu";
            this.toggleButton2.ShowImage = true;
            this.toggleButton2.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.toggleButton2_Click);
            // 
            // button6
            // 
            this.button6.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.button6.Label = "删除从页眉\r\n插入的形状";
            this.button6.Name = "button6";
            this.button6.OfficeImageId = "HeaderFooterRemoveHeaderWord";
            this.button6.ShowImage = true;
            this.button6.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button6_Click_1);
            // 
            // button32
            // 
            this.button32.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.button32.Label = "自动插入页码";
            this.button32.Name = "button32";
            this.button32.OfficeImageId = "PageNumbersInHeaderInsertGallery";
            this.button32.ShowImage = true;
            this.button32.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button32_Click);
            // 
            // group7
            // 
            this.group7.Items.Add(this.button4);
            this.group7.Label = "其他";
            this.group7.Name = "group7";
            // 
            // button4
            // 
            this.button4.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.button4.Label = "题源信息去除";
            this.button4.Name = "button4";
            this.button4.OfficeImageId = "WatermarkRemove";
            this.button4.ShowImage = true;
            this.button4.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button4_Click_1);
            // 
            // group8
            // 
            this.group8.Items.Add(this.button1);
            this.group8.Items.Add(this.button7);
            this.group8.Label = "暂时不用";
            this.group8.Name = "group8";
            this.group8.Visible = false;
            // 
            // button1
            // 
            this.button1.Label = "";
            this.button1.Name = "button1";
            // 
            // button7
            // 
            this.button7.ControlSize = Microsoft.Office.Core.RibbonControlSize.RibbonControlSizeLarge;
            this.button7.Label = "图片及其他处理";
            this.button7.Name = "button7";
            this.button7.OfficeImageId = "PhotoAlbumEdit";
            this.button7.ShowImage = true;
            this.button7.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button7_Click);
            // 
            // SolvaNor_ribbon
            // 
            this.Name = "SolvaNor_ribbon";
            this.RibbonType = "Microsoft.Word.Document";
            this.Tabs.Add(this.tab1);
            this.Close += new System.EventHandler(this.SolvaNor_ribbon_Close);
            this.Load += new Microsoft.Office.Tools.Ribbon.RibbonUIEventHandler(this.SolvaNor_ribbon_Load);
            this.tab1.ResumeLayout(false);
            this.tab1.PerformLayout();
            this.group1.ResumeLayout(false);
            this.group1.PerformLayout();
            this.group2.ResumeLayout(false);
            this.group2.PerformLayout();
            this.group5.ResumeLayout(false);
            this.group5.PerformLayout();
            this.group3.ResumeLayout(false);
            this.group3.PerformLayout();
            this.group6.ResumeLayout(false);
            this.group6.PerformLayout();
            this.group9.ResumeLayout(false);
            this.group9.PerformLayout();
            this.group7.ResumeLayout(false);
            this.group7.PerformLayout();
            this.group8.ResumeLayout(false);
            this.group8.PerformLayout();
            this.ResumeLayout(false);

        }

        internal Microsoft.Office.Tools.Ribbon.RibbonTab tab1;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group1;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group2;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group3;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group5;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group6;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group7;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group8;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group9;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button1;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button2;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button3;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button4;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button5;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button6;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button7;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button9;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button10;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button11;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button12;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button13;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button14;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button15;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button16;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button17;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button18;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button19;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button20;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button21;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button22;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button23;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button24;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button25;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button26;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button27;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button28;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button29;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button30;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button31;
        internal Microsoft.Office.Tools.Ribbon.RibbonButton button32;
        internal Microsoft.Office.Tools.Ribbon.RibbonMenu menu2;
        internal Microsoft.Office.Tools.Ribbon.RibbonMenu menu3;
        internal Microsoft.Office.Tools.Ribbon.RibbonMenu menu6;
        internal Microsoft.Office.Tools.Ribbon.RibbonMenu menu7;
        internal Microsoft.Office.Tools.Ribbon.RibbonToggleButton toggleButton1;
        internal Microsoft.Office.Tools.Ribbon.RibbonToggleButton toggleButton2;
    }
}
