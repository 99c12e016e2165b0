/*
 * Supplies a fixed palette of dark and mid grays, with green for checked buttons, to tool strips,
 * menus and status strips by overriding the colors that ProfessionalColorTable exposes. A
 * ToolStripProfessionalRenderer given this table reads these properties when it paints. Every
 * color is fully opaque (alpha 255), and the class holds no state, so each getter returns the same
 * value on every call. The highlight and border properties near the top return other properties of
 * this same table instead of literals. Because those targets are virtual overrides, they resolve
 * to the literal values defined further down.
 */
using System.Windows.Forms;
using System.Drawing;

namespace Camera_Controller
{
    /// <summary>
    /// Has no access modifier, so it is internal to this assembly. It has no fields, so a single
    /// instance can be shared by several renderers.
    /// </summary>
    class CustomToolStrip : ProfessionalColorTable
    {
        public override Color ButtonSelectedHighlight { 
            // Virtual dispatch reaches the override below, so a selected button's highlight is the
            // mid gray 164,164,164 rather than the base table's value.
            get { return this.ButtonSelectedGradientMiddle; }
        }

        public override Color ButtonSelectedHighlightBorder { 
            get { return this.ButtonSelectedBorder; }
        }

        public override Color ButtonPressedHighlight { 
            get { return this.ButtonPressedGradientMiddle; }
        }

        public override Color ButtonPressedHighlightBorder { 
            // Chains twice: ButtonPressedBorder returns ButtonSelectedBorder, which returns
            // 51,51,51.
            get { return this.ButtonPressedBorder; }
        }

        public override Color ButtonCheckedHighlight { 
            get { return this.ButtonCheckedGradientMiddle; }
        }

        public override Color ButtonCheckedHighlightBorder { 
            // Returns the selected border, not a checked one, so checked and selected buttons
            // share the same dark outline.
            get { return this.ButtonSelectedBorder; }
        }

        public override Color ButtonPressedBorder {
            get { return this.ButtonSelectedBorder; }
        }

        public override Color ButtonSelectedBorder {
            // Leading zeros are plain decimal in C#, so 051 is 51. ButtonSelectedHighlightBorder,
            // ButtonCheckedHighlightBorder, ButtonPressedBorder and ButtonPressedHighlightBorder
            // all end up returning this value, so changing it changes all four outlines.
            get { return Color.FromArgb(255, 051, 051, 051); }
        }

        // gradient begin, middle, end
        public override Color ButtonCheckedGradientEnd {
            // Checked buttons run from a light green at the begin stop, through a brighter green,
            // to this dark green at the end. ButtonCheckedHighlight returns the middle green,
            // 104,237,24.
            get { return Color.FromArgb(255, 16, 95, 7); }
        }

        public override Color ButtonCheckedGradientMiddle {
            get { return Color.FromArgb(255, 104, 237, 24); }
        }

        public override Color ButtonCheckedGradientBegin {
            get { return Color.FromArgb(255, 122, 232, 106); }
        }

        public override Color ButtonSelectedGradientEnd {
            // The selected gradient darkens from 207 to 164 to 96 gray. The pressed gradient below
            // stays lighter, running 210 to 183 to 147.
            get { return Color.FromArgb(255, 096, 096, 096); }
        }

        public override Color ButtonSelectedGradientMiddle {
            get { return Color.FromArgb(255, 164, 164, 164); }
        }

        public override Color ButtonSelectedGradientBegin {
            get { return Color.FromArgb(255, 207, 207, 207); }
        }

        public override Color ButtonPressedGradientEnd {
            get { return Color.FromArgb(255, 147, 147, 147); }
        }

        public override Color ButtonPressedGradientMiddle {
            get { return Color.FromArgb(255, 183, 183, 183); }
        }

        public override Color ButtonPressedGradientBegin {
            get { return Color.FromArgb(255, 210, 210, 210); }
        }

        public override Color CheckBackground {
            get { return Color.FromArgb(255, 112, 122, 122); }
        }

        public override Color CheckSelectedBackground {
            get { return Color.FromArgb(255, 190, 190, 190); }
        }

        public override Color CheckPressedBackground {
            get { return Color.FromArgb(255, 92, 104, 109); }
        }

        public override Color GripDark {
            get { return Color.FromArgb(255, 022, 022, 022); }
        }

        public override Color GripLight {
            get { return Color.FromArgb(255, 083, 083, 083); }
        }

        public override Color ImageMarginGradientBegin {
            // The revealed image-margin gradient repeats these same three grays, 100, 120 and 140,
            // so the margin has the same colors whether or not it is revealed.
            get { return Color.FromArgb(255, 100, 100, 100); }
        }

        public override Color ImageMarginGradientMiddle {
            get { return Color.FromArgb(255, 120, 120, 120); }
        }

        public override Color ImageMarginGradientEnd {
            get { return Color.FromArgb(255, 140, 140, 140); }
        }

        public override Color ImageMarginRevealedGradientBegin {
            get { return Color.FromArgb(255, 100, 100, 100); }
        }

        public override Color ImageMarginRevealedGradientMiddle {
            get { return Color.FromArgb(255, 120, 120, 120); }
        }

        public override Color ImageMarginRevealedGradientEnd {
            get { return Color.FromArgb(255, 140, 140, 140); }
        }

        public override Color MenuStripGradientBegin {
            get { return Color.FromArgb(255, 088, 088, 088); }
        }

        public override Color MenuStripGradientEnd {
            get { return Color.FromArgb(255, 157, 157, 157); }
        }

        public override Color MenuItemSelected {
            get { return Color.FromArgb(255, 170, 170, 170); }
        }

        public override Color MenuItemBorder {
            get { return Color.FromArgb(255, 170, 170, 170); }
        }

        public override Color MenuBorder {
            get { return Color.FromArgb(255, 060, 060, 060); }
        }

        public override Color MenuItemSelectedGradientBegin {
            // Begin and end are equal, so the selected menu item fill is a flat 170 gray, matching
            // MenuItemSelected and MenuItemBorder. Pressed items likewise use a flat 125 across
            // all three stops.
            get { return Color.FromArgb(255, 170, 170, 170); }
        }

        public override Color MenuItemSelectedGradientEnd {
            get { return Color.FromArgb(255, 170, 170, 170); }
        }

        public override Color MenuItemPressedGradientBegin {
            get { return Color.FromArgb(255, 125, 125, 125); }
        }

        public override Color MenuItemPressedGradientMiddle {
             get { return Color.FromArgb(255, 125, 125, 125); }
        }

        public override Color MenuItemPressedGradientEnd {
            get { return Color.FromArgb(255, 125, 125, 125); }
        }

        public override Color RaftingContainerGradientBegin {
            get { return Color.FromArgb(255, 170, 170, 170); }
        }

        public override Color RaftingContainerGradientEnd {
            get { return Color.FromArgb(255, 170, 170, 170); }
        }

        public override Color SeparatorDark {
            get { return Color.FromArgb(255, 65, 65, 65); }
        }

        public override Color SeparatorLight {
            get { return Color.FromArgb(255, 127, 127, 127); }
        }

        public override Color StatusStripGradientBegin {
            // Begin and end are both 112, so the status strip background has no visible gradient.
            get { return Color.FromArgb(255, 112, 112, 112); }
        }

        public override Color StatusStripGradientEnd {
            get { return Color.FromArgb(255, 112, 112, 112); }
        }

        public override Color ToolStripBorder {
            get { return Color.FromArgb(255, 074, 074, 074); }
        }

        public override Color ToolStripDropDownBackground {
            get { return Color.FromArgb(255, 140, 140, 140); }
        }

        public override Color ToolStripGradientBegin {
            // All three tool strip gradient stops are 157, giving a flat background. The panel and
            // content panel gradients below run from a darker 108 up to this same 157.
            get { return Color.FromArgb(255, 157, 157, 157); }
        }

        public override Color ToolStripGradientMiddle {
            get { return Color.FromArgb(255, 157, 157, 157); }
        }

        public override Color ToolStripGradientEnd {
            get { return Color.FromArgb(255, 157, 157, 157); }
        }

        public override Color ToolStripContentPanelGradientBegin {
            get { return Color.FromArgb(255, 108, 108, 108); }
        }

        public override Color ToolStripContentPanelGradientEnd {
            get { return Color.FromArgb(255, 157, 157, 157); }
        }

        public override Color ToolStripPanelGradientBegin {
            get { return Color.FromArgb(255, 108, 108, 108); }
        }

        public override Color ToolStripPanelGradientEnd {
            get { return Color.FromArgb(255, 157, 157, 157); }
        }

        public override Color OverflowButtonGradientBegin {
            // Begin and middle are both 108, so only the stretch from the middle stop to the end
            // changes shade, ending at the 157 used by the tool strip background.
            get { return Color.FromArgb(255, 108, 108, 108); }
        }

        public override Color OverflowButtonGradientMiddle {
            get { return Color.FromArgb(255, 108, 108, 108); }
        }

        public override Color OverflowButtonGradientEnd {
            get { return Color.FromArgb(255, 157, 157, 157); }
        }
    }
}
