// Stand-in for Microsoft.Office.Core (Office's shared types): the enums the add-in uses and the
// Office Shape interface, which Word's Shape implements.
namespace Microsoft.Office.Core
{
    public enum RibbonControlSize { RibbonControlSizeRegular = 0, RibbonControlSizeLarge = 1 }

    public enum MsoTriState { msoTrue = -1, msoFalse = 0, msoCTrue = 1, msoTriStateToggle = -3, msoTriStateMixed = -2 }

    public enum MsoShapeType
    {
        msoShapeTypeMixed = -2, msoAutoShape = 1, msoFreeform = 5, msoGroup = 6, msoLinkedPicture = 11,
        msoPicture = 13, msoTextBox = 17
    }

    public enum MsoPictureColorType
    {
        msoPictureMixed = -2, msoPictureAutomatic = 1, msoPictureGrayscale = 2, msoPictureBlackAndWhite = 3,
        msoPictureWatermark = 4
    }

    public enum MsoReflectionType
    {
        msoReflectionTypeMixed = -2, msoReflectionTypeNone = 0, msoReflectionType1 = 1, msoReflectionType2 = 2,
        msoReflectionType3 = 3
    }

    public enum MsoCTPDockPosition
    {
        msoCTPDockPositionLeft = 0, msoCTPDockPositionTop = 1, msoCTPDockPositionRight = 2,
        msoCTPDockPositionBottom = 3, msoCTPDockPositionFloating = 4
    }

    /// <summary>An Office drawing shape, as the add-in walks Word's floating shapes.</summary>
    public interface Shape
    {
        MsoShapeType Type { get; }
        float Width { get; set; }
        float Height { get; set; }
        void Select(object Replace);
    }
}
