// Stand-in for DevComponents.DotNetBar, the commercial controls library, which can't be had here.
// Only the members that the designer files set; style values are stored, not drawn.
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eDotNetBarStyle { Office2007, StyleManagerControlled }
    public enum eColorSchemePart { None, PanelBackground, PanelBackground2, PanelBorder, PanelText }
    public enum eGradientType { Linear }
    public enum eStyleBackgroundImage { TopLeft }
    public enum eStyleBorderType { None, Solid }
    public enum eCornerType { Inherit, Square, Rounded }
    public enum eStyleTextAlignment { Near, Center }
    public enum eStyleTextTrimming { EllipsisCharacter }
    public enum eTitleImagePosition { Left }
    public enum eButtonColor { BlueWithBackground }
    public enum eHotTrackingStyle { None }
    public enum eImagePosition { Left }
    public enum ePopupSide { Default }
    public enum eRenderMode { Global }
    public enum eButtonTextAlignment { Center }
    public enum eWatermarkBehavior { HideOnFocus }
    public enum eBorderSide { All }
    public enum eBorderType { None }
    public enum eOrientation { Horizontal }

    public class ElementStyle
    {
        public eColorSchemePart BackColorSchemePart, BackColor2SchemePart, BorderColorSchemePart, BorderColor2SchemePart,
            BorderColorLightSchemePart, BorderColorLight2SchemePart, BorderTopColorSchemePart, BorderBottomColorSchemePart,
            BorderLeftColorSchemePart, BorderRightColorSchemePart, TextColorSchemePart, TextShadowColorSchemePart;
        public eStyleBorderType BorderTop, BorderBottom, BorderLeft, BorderRight;
        public int BackColorGradientAngle, BorderTopWidth, BorderBottomWidth, BorderLeftWidth, BorderRightWidth, CornerDiameter;
        public eGradientType BackColorGradientType;
        public eStyleBackgroundImage BackgroundImagePosition;
        public eCornerType CornerType, CornerTypeTopLeft, CornerTypeTopRight, CornerTypeBottomLeft, CornerTypeBottomRight;
        public eStyleTextAlignment TextAlignment, TextLineAlignment;
        public eStyleTextTrimming TextTrimming;
        public string Class;
    }

    public class LabelX : Label
    {
        public ElementStyle BackgroundStyle = new ElementStyle();
        public eBorderSide BorderSide;
        public eBorderType BorderType;
        public eImagePosition ImagePosition;
        public eRenderMode RenderMode;
        public eDotNetBarStyle Style;
        public StringAlignment TextAlignment, TextLineAlignment;
        public eOrientation TextOrientation;
    }

    public class ButtonX : Button
    {
        public eButtonColor ColorTable;
        public eHotTrackingStyle HotTrackingStyle;
        public eImagePosition ImagePosition;
        public ePopupSide PopupSide;
        public eRenderMode RenderMode;
        public eDotNetBarStyle Style;
        public eButtonTextAlignment TextAlignment;
    }
}

namespace DevComponents.DotNetBar.Controls
{
    public enum ePanelColorTable { Default }

    public class GroupPanel : Panel
    {
        public Color CanvasColor;
        public eDotNetBarStyle ColorSchemeStyle;
        public ePanelColorTable ColorTable;
        public DialogResult DialogResult;
        public ElementStyle Style = new ElementStyle(), StyleMouseDown = new ElementStyle(), StyleMouseOver = new ElementStyle();
        public eTitleImagePosition TitleImagePosition;
    }

    public class ComboBoxEx : ComboBox
    {
        public eDotNetBarStyle Style;
        public eWatermarkBehavior WatermarkBehavior;

        // The designer sets DrawMode.OwnerDrawFixed, so the items' text is drawn here.
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
            {
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds, e.ForeColor,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            }
            base.OnDrawItem(e);
        }
    }
}
