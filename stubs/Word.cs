// Stand-in for Microsoft Word's object model (Microsoft.Office.Interop.Word): the application, its
// window and view, page setup and the enums the add-in uses. The document itself is in
// WordDocument.cs, its pictures in WordShapes.cs, sections in WordSections.cs, tables and
// bookmarks in WordTables.cs.
namespace Microsoft.Office.Interop.Word
{
    public enum WdPaperSize { wdPaperLetter = 2, wdPaperA4 = 7, wdPaperB5 = 13, wdPaperCustom = 41 }
    public enum WdUnits { wdCharacter = 1, wdLine = 5, wdStory = 6 }
    public enum WdGoToItem { wdGoToPage = 1, wdGoToHeading = 11 }
    public enum WdGoToDirection { wdGoToFirst = 1, wdGoToLast = -1, wdGoToNext = 2, wdGoToAbsolute = 1, wdGoToPrevious = 3 }
    public enum WdBreakType { wdSectionBreakNextPage = 2, wdSectionBreakContinuous = 3, wdPageBreak = 7 }
    public enum WdSeekView { wdSeekMainDocument = 0, wdSeekPrimaryHeader = 1, wdSeekPrimaryFooter = 4, wdSeekCurrentPageHeader = 9, wdSeekCurrentPageFooter = 10 }
    public enum WdHeaderFooterIndex { wdHeaderFooterPrimary = 1, wdHeaderFooterFirstPage = 2, wdHeaderFooterEvenPages = 3 }
    public enum WdBorderType { wdBorderTop = -1, wdBorderLeft = -2, wdBorderBottom = -3, wdBorderRight = -4 }
    public enum WdLineStyle { wdLineStyleNone = 0, wdLineStyleSingle = 1, wdLineStyleDouble = 7 }
    public enum WdStatistic { wdStatisticWords = 0, wdStatisticLines = 1, wdStatisticPages = 2, wdStatisticCharacters = 3, wdStatisticParagraphs = 4 }
    public enum WdParagraphAlignment { wdAlignParagraphLeft = 0, wdAlignParagraphCenter = 1, wdAlignParagraphRight = 2, wdAlignParagraphJustify = 3 }
    public enum WdLineSpacing { wdLineSpaceSingle = 0, wdLineSpace1pt5 = 1, wdLineSpaceDouble = 2, wdLineSpaceAtLeast = 3, wdLineSpaceExactly = 4, wdLineSpaceMultiple = 5 }
    public enum WdColor { wdColorAutomatic = -16777216, wdColorBlack = 0, wdColorRed = 255, wdColorBlue = 16711680 }
    public enum WdUnderline { wdUnderlineNone = 0, wdUnderlineSingle = 1, wdUnderlineWords = 2, wdUnderlineDouble = 3 }
    public enum WdEmphasisMark { wdEmphasisMarkNone = 0, wdEmphasisMarkOverSolidCircle = 1, wdEmphasisMarkOverComma = 2, wdEmphasisMarkOverWhiteCircle = 3, wdEmphasisMarkUnderSolidCircle = 4 }
    public enum WdAnimation { wdAnimationNone = 0, wdAnimationLasVegasLights = 1, wdAnimationBlinkingBackground = 2, wdAnimationSparkleText = 3, wdAnimationMarchingBlackAnts = 4, wdAnimationMarchingRedAnts = 5, wdAnimationShimmer = 6 }
    public enum WdReplace { wdReplaceNone = 0, wdReplaceOne = 1, wdReplaceAll = 2 }
    public enum WdFindWrap { wdFindStop = 0, wdFindContinue = 1, wdFindAsk = 2 }
    public enum WdAutoFitBehavior { wdAutoFitFixed = 0, wdAutoFitContent = 1, wdAutoFitWindow = 2 }
    public enum WdRowAlignment { wdAlignRowLeft = 0, wdAlignRowCenter = 1, wdAlignRowRight = 2 }
    public enum WdMeasurementUnits { wdInches = 0, wdCentimeters = 1, wdMillimeters = 2, wdPoints = 3, wdPicas = 4 }
    public enum WdInlineShapeType
    {
        wdInlineShapeEmbeddedOLEObject = 1, wdInlineShapeLinkedOLEObject = 2, wdInlineShapePicture = 3,
        wdInlineShapeLinkedPicture = 4, wdInlineShapeOLEControlObject = 5, wdInlineShapeHorizontalLine = 6,
        wdInlineShapePictureHorizontalLine = 7, wdInlineShapeLinkedPictureHorizontalLine = 8,
        wdInlineShapePictureBullet = 9, wdInlineShapeScriptAnchor = 10, wdInlineShapeOWSAnchor = 11,
        wdInlineShapeChart = 12, wdInlineShapeDiagram = 13, wdInlineShapeLockedCanvas = 14, wdInlineShapeSmartArt = 15
    }
    public enum WdWrapType { wdWrapSquare = 0, wdWrapTight = 1, wdWrapThrough = 2, wdWrapNone = 3, wdWrapTopBottom = 4, wdWrapBehind = 5, wdWrapInline = 7 }

    public class Application
    {
        /// <summary>
        /// This is settable here, whereas Word's ActiveDocument is read-only.
        /// </summary>
        public Document ActiveDocument { get; set; }
        public Window ActiveWindow { get { return ActiveDocument.ActiveWindow; } }
        public Selection Selection { get { return ActiveDocument.ActiveWindow.Selection; } }
        public float CentimetersToPoints(float Centimeters) { return Centimeters * 72f / 2.54f; }
        public float PointsToCentimeters(float Points) { return Points * 2.54f / 72f; }
    }

    /// <summary>The document's one window: its selection and its view.</summary>
    public class Window
    {
        internal Window(Document document)
        {
            Selection = new Selection(document);
            View = new View(document);
            ActivePane = new Pane(this);
        }
        public Selection Selection { get; private set; }
        public View View { get; private set; }
        public Pane ActivePane { get; private set; }
    }

    public class Pane
    {
        private readonly Window window;
        internal Pane(Window window) { this.window = window; }
        public Selection Selection { get { return window.Selection; } }
        public View View { get { return window.View; } }
    }

    public class View
    {
        private readonly Document document;
        private WdSeekView seekView;
        internal View(Document document) { this.document = document; }

        /// <summary>Moves the selection into the header or footer of the selection's section, or back to the body.</summary>
        public WdSeekView SeekView
        {
            get { return seekView; }
            // Every header or footer view here opens the primary header or footer at its start,
            // whereas Word's current-page views open whichever header or footer the page shows.
            set { document.ActiveWindow.Selection.Seek(value); seekView = value; }
        }
    }

    public class PageSetup
    {
        public float TopMargin { get; set; } = 72f;
        public float BottomMargin { get; set; } = 72f;
        public float LeftMargin { get; set; } = 90.15f;
        public float RightMargin { get; set; } = 90.15f;
        public float PageWidth { get; set; } = 595.3f;
        public float PageHeight { get; set; } = 841.9f;

        /// <summary>Setting a paper sets its width and height; reading names the paper the size matches.</summary>
        public WdPaperSize PaperSize
        {
            get
            {
                if (Near(PageWidth, 21f) && Near(PageHeight, 29.7f)) return WdPaperSize.wdPaperA4;
                if (Near(PageWidth, 18.2f) && Near(PageHeight, 25.7f)) return WdPaperSize.wdPaperB5;
                return WdPaperSize.wdPaperCustom;
            }
            // Only A4 and B5 change the page here, whereas Word also resizes the page for other
            // papers such as Letter; a Letter-sized page also reads back as custom here.
            set
            {
                if (value == WdPaperSize.wdPaperA4) { PageWidth = 21f * 72f / 2.54f; PageHeight = 29.7f * 72f / 2.54f; }
                else if (value == WdPaperSize.wdPaperB5) { PageWidth = 18.2f * 72f / 2.54f; PageHeight = 25.7f * 72f / 2.54f; }
            }
        }

        private static bool Near(float points, float cm) { return System.Math.Abs(points - cm * 72f / 2.54f) < 0.5f; }
    }
}
