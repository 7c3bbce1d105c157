/*
 * Wires up the insert form's controls: it numbers the rows of the paged preview grid and sends
 * rich text edits and caret moves to dataField_Ctrl together with a placeholder pattern. It also
 * loads and converts a chosen image, owner-draws the tab headers and the style drop-downs, and
 * copies the chosen fill, dash and compound-pen settings onto whichever of editPenLine,
 * editPenRect and editPenEllip are set. Shared form state links the handlers: listStr and regexStr
 * are rebuilt by loadRegex and read by the rich text handlers, and drag and startPoint carry a
 * window drag from mouse-down through mouse-move to mouse-up. The index order of each drop-down,
 * its image list and the matching switch must stay the same.
 */
#region

using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;
using Printer.Controller.Properties;
using System.Diagnostics;
using System.Security.Cryptography;
using System.Drawing.Imaging;
using MessageBox = System.Windows.Forms.MessageBox;
using Type = System.Type;

#endregion

namespace Printer.Controller
{
    public partial class frm_Insert : Form
    {
        #region "DataField"

        /// <summary>
        ///     dgv_PreviewData DataBindingComplete and number the row headers.
        /// </summary>
        /// <param name="sender">dgv_PreviewData</param>
        /// <param name="e">event</param>
        private void dgv_PreviewData_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // The header shows the row's position across all pages, not just within the current
            // page: (CurrentPageIndex - 1) * PageSize + i + 1. For example, page 3 with a page
            // size of 20 gives the first row 41. Page 1 gives 1, so the formula expects a page
            // index that starts at 1.
            for (int i = 0; i < dgv_PreviewData.Rows.Count; i++)
            {
                dgv_PreviewData.Rows[i].HeaderCell.Value =
                    ((dataField_Ctrl.CurrentPageIndex - 1)*dataField_Ctrl.PageSize + i + 1).ToString();
            }
        }

        /// <summary>
        ///     Click on dgv_PreviewData.
        /// </summary>
        /// <param name="sender">dgv_PreviewData</param>
        /// <param name="e">event</param>
        private void dgv_PreviewData_Click(object sender, EventArgs e)
        {
            // Click fires for any click on the grid, including headers and empty space, and each
            // one disables the add-field button.
            btn_AddField.Enabled = false;
        }


        private void dgv_PreviewData_DataSourceChanged(object sender, EventArgs e)
        {
        }

        #endregion

        #region "Control - Event"

        #region "StaticText"

        /// <summary>
        ///     Process the text of a Rich Textbox when it changed.
        /// </summary>
        /// <param name="sender">rich_TextContent</param>
        /// <param name="e">KeyPressEventArgs</param>
        private void rich_TextContent_KeyPress(object sender, KeyPressEventArgs e)
        {
            // KeyPress is raised before the typed character reaches the box, so rtb_TextChanged
            // sees the text as it stood before this key. It uses the pattern and token list most
            // recently built by loadRegex.
            dataField_Ctrl.rtb_TextChanged(rich_TextContent, regexStr, listStr);
        }

        /// <summary>
        ///     Keyword detection when a curson in a Rich Textbox change.
        /// </summary>
        /// <param name="sender">rich_TextContent</param>
        /// <param name="e">EventArgs</param>
        private void rich_TextContent_SelectionChanged(object sender, EventArgs e)
        {
            // Every caret or selection move runs the keyword check against the same pattern that
            // loadRegex built.
            dataField_Ctrl.rtb_Selection(rich_TextContent, regexStr);
        }

        private void rich_TextContent_MouseClick(object sender, MouseEventArgs e)
        {
            // Runs the same check as SelectionChanged. A click that leaves the caret where it was
            // raises no SelectionChanged, so this covers that case. A click that moves the caret
            // can run rtb_Selection twice.
            dataField_Ctrl.rtb_Selection(rich_TextContent, regexStr);
        }

        #endregion

        #region "PrinterShift"

        /// <summary>
        ///     tpk_time1 Leave, check the shift time.
        /// </summary>
        /// <param name="sender">tpk_time1</param>
        /// <param name="e">EventArgs</param>
        private void tpk_time1_Leave(object sender, EventArgs e)
        {
            // Each of the five time pickers is paired with the shift text box that has the same
            // number. The check runs when focus leaves the picker, not on every value change, so a
            // value typed and never left is not checked here.
            CheckTime(tpk_time1.Value, txt_shift1.Text);
        }

        /// <summary>
        ///     tpk_time2 Leave, check the shift time.
        /// </summary>
        /// <param name="sender">tpk_time2</param>
        /// <param name="e">EventArgs</param>
        private void tpk_time2_Leave(object sender, EventArgs e)
        {
            // Same check as the first picker, paired with the second shift box.
            CheckTime(tpk_time2.Value, txt_shift2.Text);
        }

        /// <summary>
        ///     tpk_time3 Leave, check the shift time.
        /// </summary>
        /// <param name="sender">tpk_time3</param>
        /// <param name="e">EventArgs</param>
        private void tpk_time3_Leave(object sender, EventArgs e)
        {
            // Same check, paired with the third shift box.
            CheckTime(tpk_time3.Value, txt_shift3.Text);
        }

        /// <summary>
        ///     tpk_time4 Leave, check the shift time.
        /// </summary>
        /// <param name="sender">tpk_time4</param>
        /// <param name="e">EventArgs</param>
        private void tpk_time4_Leave(object sender, EventArgs e)
        {
            // Same check, paired with the fourth shift box.
            CheckTime(tpk_time4.Value, txt_shift4.Text);
        }

        /// <summary>
        ///     tpk_time5 Leave, check the shift time.
        /// </summary>
        /// <param name="sender">tpk_time5</param>
        /// <param name="e">EventArgs</param>
        private void tpk_time5_Leave(object sender, EventArgs e)
        {
            // Same check, paired with the fifth shift box.
            CheckTime(tpk_time5.Value, txt_shift5.Text);
        }

        #endregion


        private void frm_InsertFormClosed(object sender, FormClosedEventArgs e)
        {
            // The connection held by dataField_Ctrl is closed only once the form has fully closed,
            // after any FormClosing handling.
            dataField_Ctrl.CloseConnection();
        }

        #endregion

        #region "ImageProcess"

        private void frm_Insert_Load(object sender, EventArgs e)
        {
            // The interface is updated before the settings below, so any values UpdateInterface
            // sets for these controls can be overridden by them.
            UpdateInterface();
            // If the current value is below 1, raising Minimum also raises Value to 1, so a font
            // size of zero can't stay selected.
            nud_FontSize.Minimum = 1;
            cbb_TypeBC.AutoCompleteMode = AutoCompleteMode.Suggest;
            // The bitmap is looked up by resource name and cast. The cast throws if the resource
            // exists but is not a Bitmap.
            fieldbarcode24 = (Bitmap) Resources.ResourceManager.GetObject("Field-barcode24x24");
            // LostFocus handlers are attached here, once per Load. The column and row boxes share
            // one handler, and the two supplement-digit boxes share another.
            cbbS_FontSize.LostFocus += cbbS_FontSize_LostFocus;
            txt_ColumnCount.LostFocus += Textbox_LostFocus;
            txt_RowCount.LostFocus += Textbox_LostFocus;
            txt_TwoDigits.LostFocus += Textbox_SupplementData_LostFocus;
            txt_FiveDigits.LostFocus += Textbox_SupplementData_LostFocus;
            // The variable-image check box and group are always shown once the form loads,
            // whatever state they had in the designer.
            chx_VariableImage.Visible = true;
            gb_VariableImage.Visible = true;
        }

        /// <summary>
        ///     Source Picturebox is image that you choice from list.
        ///     Converted Picturebox is black and white image that convert from source.
        /// </summary>
        /// <param name="sender">lsv_ImageList</param>
        /// <param name="e">EventArgs</param>
        private void lsv_ImageList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only a single selected item loads an image. With no selection or a multi-selection,
            // both picture boxes keep their previous images.
            if (lsv_ImageList.SelectedItems.Count == 1)
            {
                // The file name comes from the item's second column and is joined to the folder
                // box. Image.FromFile keeps the file open while the image is alive.
                pbx_Source.Image = Image.FromFile(System.IO.Path.Combine(txt_FolderPath.Text, lsv_ImageList.SelectedItems[0].SubItems[1].Text));
                // The black-and-white preview uses the threshold value at the moment of selection.
                // Changing nud_Threshold alone does not redraw it through this handler.
                pbx_ConvertedImage.Image =
                    ConverterImage.ConvertToBitonal((Bitmap)pbx_Source.Image, (int)nud_Threshold.Value);
            }
        }
        #endregion

        #region "OTHER"

        #region "TabControl Event"

        /// <summary>
        /// Draws one tab header in the page's own colors. For tabs on the left or right side, it
        /// rotates the drawing so the text runs along the long side of the tab.
        /// </summary>
        private void TabControl_Insert_DrawItem(object sender, DrawItemEventArgs e)
        {
            // The sender is assumed to be a TabControl. Any other sender makes tc null and the
            // next line throws.
            var tc = sender as TabControl;
            var tp = tc.TabPages[e.Index];
            var tabBounds = tc.GetTabRect(e.Index);

            if (tc.Alignment == TabAlignment.Left || tc.Alignment == TabAlignment.Right)
            {
                // Right-side tabs turn 90 degrees and left-side tabs turn 270 degrees, so the text
                // reads from the outer edge on both sides.
                float flip = 90;
                if (tc.Alignment == TabAlignment.Left)
                    flip = 270;

                // The origin moves to the tab's center so the rotation happens about that point.
                // For a tab rectangle (0, 10, 24, 80), the center is (12, 50).
                var pt = new PointF(tabBounds.Left + (tabBounds.Width/2),
                    tabBounds.Top + (tabBounds.Height/2));
                e.Graphics.TranslateTransform(pt.X, pt.Y);
                e.Graphics.RotateTransform(flip);
                // In the rotated frame, width and height swap and the rectangle is centered on the
                // new origin. The 24 by 80 tab becomes (-40, -12, 80, 24). Integer division drops
                // half a pixel when a side is odd.
                tabBounds = new Rectangle(-(tabBounds.Height/2), -(tabBounds.Width/2),
                    tabBounds.Height, tabBounds.Width);
            }

            // Despite its name, this brush holds the page's ForeColor and is used only for the
            // text.
            using (var backColorBrush = new SolidBrush(tp.ForeColor))
            {
                using (var backgroundBrush = new SolidBrush(tp.BackColor))
                {
                    // Disabled pages draw their text in the system gray. The background still uses
                    // the page's BackColor.
                    if (!tp.Enabled)
                        backColorBrush.Color = SystemColors.GrayText;

                    // The whole tab rectangle is filled first, so the text is drawn on the page
                    // color, not on the default header.
                    e.Graphics.FillRectangle(backgroundBrush, tabBounds);
                    using (var sf = new StringFormat())
                    {
                        sf.Alignment = StringAlignment.Center;
                        sf.LineAlignment = StringAlignment.Center;
                        // Centering on both axes inside tabBounds places the text in the middle of
                        // the tab, rotated or not.
                        e.Graphics.DrawString(tp.Text, e.Font, backColorBrush, tabBounds, sf);
                    }
                }
            }
            // The rotation and translation are cleared so they do not carry over into later
            // drawing on the same Graphics.
            e.Graphics.ResetTransform();
        }

        public void tabPage_EnabledChanged(object sender, EventArgs e)
        {
            var tabPage = sender as TabPage;
            var tabControl = tabPage.Parent as TabControl;
            // The repaint lets DrawItem pick up the page's new Enabled state, which switches its
            // text between ForeColor and gray.
            tabControl.Invalidate(tabPage.ClientRectangle);
        }

        private void TabControl_Insert_Selecting(object sender, TabControlCancelEventArgs e)
        {
            // Cancelling here stops a disabled page from being selected by click or keyboard, so
            // the user can't open it.
            if (!e.TabPage.Enabled)
                e.Cancel = true;
        }

        private void TabControl_Insert_ControlAdded(object sender, ControlEventArgs e)
        {
            // Subscribes only when the sender is a TabPage. For any other sender the handler
            // returns without subscribing.
            var tabPage = sender as TabPage;
            if (tabPage == null)
                return;

            tabPage.EnabledChanged += tabPage_EnabledChanged;
        }

        private void TabControl_Insert_ControlRemoved(object sender, ControlEventArgs e)
        {
            var tabPage = sender as TabPage;
            if (tabPage == null)
                return;

            // Undoes the subscription made when the page was added, under the same sender check,
            // so one handler is removed for each one attached.
            tabPage.EnabledChanged -= tabPage_EnabledChanged;
        }

        #endregion

        #region "ComboBox EditGraphic"

        /// <summary>
        /// Draw iteam in Start Cap drop down menu.
        /// </summary>
        /// <param name="sender">cbb_StartCap</param>
        /// <param name="e">EventArgs</param>
        private void cbb_StartCap_DrawItem(object sender, DrawItemEventArgs e)
        {
            // An index of -1 is passed when there is no item to draw, such as an empty box. It
            // returns before indexing the image list.
            if (e.Index == -1)
                return;

            e.DrawBackground();
            e.DrawFocusRectangle();
            // The item at index n is drawn as image n of imagelist_StartCap, unscaled at the
            // item's top-left corner. The combo's items and the image list must stay the same
            // length and order.
            e.Graphics.DrawImage(imagelist_StartCap.Images[e.Index], e.Bounds.Left, e.Bounds.Top);
        }

        /// <summary>
        /// Draw iteam in End Cap drop down menu.
        /// </summary>
        /// <param name="sender">cbb_EndCap</param>
        /// <param name="e">EventArgs</param>
        private void cbb_EndCap_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Same -1 guard as the start-cap list.
            if (e.Index == -1)
                return;

            e.DrawBackground();
            e.DrawFocusRectangle();
            // Item n shows image n of imagelist_EndCap, so the two must stay aligned.
            e.Graphics.DrawImage(imagelist_EndCap.Images[e.Index], e.Bounds.Left, e.Bounds.Top);
        }

        /// <summary>
        /// Draw iteam in Fill Type drop down menu.
        /// </summary>
        /// <param name="sender">cbb_FillProperty</param>
        /// <param name="e">EventArgs</param>
        private void cbb_FillProperty_DrawItem(object sender, DrawItemEventArgs e)
        {
            // These labels are drawn beside each fill image. Their order must match
            // imagelist_FillType and the cases in changeFillType: index 0 is solid and 1 to 15 are
            // the hatch styles in this order. The list is rebuilt on every item draw.
            var fills = new List<string>
            {
                "Solid black",
                "Backward Diagonal",
                "Cross",
                "Dark Downward Diagonal",
                "Dark Horizontal",
                "Dark Upward Diagonal",
                "Dark Vertical",
                "Dashed Downward Diagonal",
                "Dashed Horizontal",
                "Dashed Upward Diagonal",
                "Dashed Vertical",
                "Diagonal Brick",
                "Diagonal Cross",
                "Divot",
                "Dot Diamond",
                "Dot Grid"
            };

            if (e.Index == -1)
                return;

            e.DrawBackground();
            e.DrawFocusRectangle();
            e.Graphics.DrawImage(imagelist_FillType.Images[e.Index], e.Bounds.Left, e.Bounds.Top);
            // The label starts 100 pixels right of the item's left edge, so the fill images need
            // to be narrower than that. An index of 16 or more has no label and makes
            // fills[e.Index] throw.
            e.Graphics.DrawString(fills[e.Index].ToString(), e.Font, new SolidBrush(e.ForeColor), e.Bounds.Left + 100, e.Bounds.Top);
        }

        /// <summary>
        /// Draw iteam in PenStyle drop down menu.
        /// </summary>
        /// <param name="sender">cbb_PenStyle</param>
        /// <param name="e">EventArgs</param>
        private void cbb_PenStyle_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Same -1 guard as the other style lists.
            if (e.Index == -1)
                return;

            e.DrawBackground();
            e.DrawFocusRectangle();
            // Item n shows image n of imagelist_PenStyle. This order must match the compound
            // arrays in ChangePenStyle.
            e.Graphics.DrawImage(imagelist_PenStyle.Images[e.Index], e.Bounds.Left, e.Bounds.Top);
        }

        /// <summary>
        /// Draw iteam in DashCap drop down menu.
        /// </summary>
        /// <param name="sender">cbb_DashCap</param>
        /// <param name="e">EventArgs</param>
        private void cbb_DashCap_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Same -1 guard as the other style lists.
            if (e.Index == -1)
                return;

            e.DrawBackground();
            e.DrawFocusRectangle();
            // Item n shows image n of imagelist_DashCap. This order must match the cases in
            // changeDashCap.
            e.Graphics.DrawImage(imagelist_DashCap.Images[e.Index], e.Bounds.Left, e.Bounds.Top);
        }

        /// <summary>
        /// Draw iteam in DashStyle drop down menu.
        /// </summary>
        /// <param name="sender">cbb_DashStyle</param>
        /// <param name="e">EventArgs</param>
        private void cbb_DashStyle_DrawItem(object sender, DrawItemEventArgs e)
        {
            // Same -1 guard as the other style lists.
            if (e.Index == -1)
                return;

            e.DrawBackground();
            e.DrawFocusRectangle();
            // Item n shows image n of imagelist_DashStyle. This order must match the cases in
            // changeDashStyle.
            e.Graphics.DrawImage(imagelist_DashStyle.Images[e.Index], e.Bounds.Left, e.Bounds.Top);
        }

        /// <summary>
        /// Change Fill Property of selected Object.
        /// This include rectangle and ellipse.
        /// </summary>
        /// <param name="sender">cbb_FillProperty</param>
        /// <param name="e">EventArgs</param>
        private void cbb_FillProperty_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The chosen fill is applied right away to any rectangle or ellipse currently being
            // edited.
            changeFillType();
        }

        public void changeFillType()
        {
            // Both shapes are first set to 'H', which is kept for hatch indexes 1 to 15. Only
            // index 0 and the default branch replace it.
            if (editPenRect != null)
                editPenRect.BrushType = 'H';
            if (editPenEllip != null)
                editPenEllip.BrushType = 'H';

            // SelectedIndex is -1 when nothing is selected, so it falls to the default branch,
            // which sets 'S'.
            switch (cbb_FillProperty.SelectedIndex)
            {
                case 0:
                    // At index 0, the fill check box decides the brush type: 'S' when checked and
                    // 'N' when not. The hatch cases below ignore the check box.
                    if (editPenRect != null && cb_Fill.Checked)
                        editPenRect.BrushType = 'S';
                    else if (editPenRect != null && !cb_Fill.Checked)
                        editPenRect.BrushType = 'N';

                    if (editPenEllip != null && cb_Fill.Checked)
                        editPenEllip.BrushType = 'S';
                    else if (editPenEllip != null && !cb_Fill.Checked)
                        editPenEllip.BrushType = 'N';
                    break;
                case 1:
                    // Each hatch is black on transparent. A new HatchBrush is made for each shape
                    // on every change, and the rectangle and ellipse are both set when both are
                    // non-null.
                    if (editPenRect != null)
                        editPenRect.HatchType = new HatchBrush(HatchStyle.BackwardDiagonal, Color.Black,
                            Color.Transparent);

                    if (editPenEllip != null)
                        editPenEllip.HatchType = new HatchBrush(HatchStyle.BackwardDiagonal, Color.Black,
                            Color.Transparent);
                    break;
                case 2:
                    if (editPenRect != null)
                        editPenRect.HatchType = new HatchBrush(HatchStyle.Cross, Color.Black, Color.Transparent);

                    if (editPenEllip != null)
                        editPenEllip.HatchType = new HatchBrush(HatchStyle.Cross, Color.Black, Color.Transparent);
                    break;
                case 3:
                    if (editPenRect != null)
                        editPenRect.HatchType = new HatchBrush(HatchStyle.DarkDownwardDiagonal, Color.Black,
                            Color.Transparent);

                    if (editPenEllip != null)
                        editPenEllip.HatchType = new HatchBrush(HatchStyle.DarkDownwardDiagonal, Color.Black,
                            Color.Transparent);
                    break;
                case 4:
                    if (editPenRect != null)
                        editPenRect.HatchType = new HatchBrush(HatchStyle.DarkHorizontal, Color.Black,
                            Color.Transparent);

                    if (editPenEllip != null)
                        editPenEllip.HatchType = new HatchBrush(HatchStyle.DarkHorizontal, Color.Black,
                            Color.Transparent);
                    break;
                case 5:
                    if (editPenRect != null)
                        editPenRect.HatchType = new HatchBrush(HatchStyle.DarkUpwardDiagonal, Color.Black,
                            Color.Transparent);

                    if (editPenEllip != null)
                        editPenEllip.HatchType = new HatchBrush(HatchStyle.DarkUpwardDiagonal, Color.Black,
                            Color.Transparent);
                    break;
                case 6:
                    if (editPenRect != null)
                        editPenRect.HatchType = new HatchBrush(HatchStyle.DarkVertical, Color.Black, Color.Transparent);

                    if (editPenEllip != null)
                        editPenEllip.HatchType = new HatchBrush(HatchStyle.DarkVertical, Color.Black, Color.Transparent);
                    break;
                case 7:
                    if (editPenRect != null)
                        editPenRect.HatchType = new HatchBrush(HatchStyle.DashedDownwardDiagonal, Color.Black,
                            Color.Transparent);

                    if (editPenEllip != null)
                        editPenEllip.HatchType = new HatchBrush(HatchStyle.DashedDownwardDiagonal, Color.Black,
                            Color.Transparent);
                    break;
                case 8:
                    if (editPenRect != null)
                        editPenRect.HatchType = new HatchBrush(HatchStyle.DashedHorizontal, Color.Black,
                            Color.Transparent);

                    if (editPenEllip != null)
                        editPenEllip.HatchType = new HatchBrush(HatchStyle.DashedHorizontal, Color.Black,
                            Color.Transparent);
                    break;
                case 9:
                    if (editPenRect != null)
                        editPenRect.HatchType = new HatchBrush(HatchStyle.DashedUpwardDiagonal, Color.Black,
                            Color.Transparent);

                    if (editPenEllip != null)
                        editPenEllip.HatchType = new HatchBrush(HatchStyle.DashedUpwardDiagonal, Color.Black,
                            Color.Transparent);
                    break;
                case 10:
                    if (editPenRect != null)
                        editPenRect.HatchType = new HatchBrush(HatchStyle.DashedVertical, Color.Black,
                            Color.Transparent);

                    if (editPenEllip != null)
                        editPenEllip.HatchType = new HatchBrush(HatchStyle.DashedVertical, Color.Black,
                            Color.Transparent);
                    break;
                case 11:
                    if (editPenRect != null)
                        editPenRect.HatchType = new HatchBrush(HatchStyle.DiagonalBrick, Color.Black, Color.Transparent);

                    if (editPenEllip != null)
                        editPenEllip.HatchType = new HatchBrush(HatchStyle.DiagonalBrick, Color.Black, Color.Transparent);
                    break;
                case 12:
                    if (editPenRect != null)
                        editPenRect.HatchType = new HatchBrush(HatchStyle.DiagonalCross, Color.Black, Color.Transparent);

                    if (editPenEllip != null)
                        editPenEllip.HatchType = new HatchBrush(HatchStyle.DiagonalCross, Color.Black, Color.Transparent);
                    break;
                case 13:
                    if (editPenRect != null)
                        editPenRect.HatchType = new HatchBrush(HatchStyle.Divot, Color.Black, Color.Transparent);

                    if (editPenEllip != null)
                        editPenEllip.HatchType = new HatchBrush(HatchStyle.Divot, Color.Black, Color.Transparent);
                    break;
                case 14:
                    if (editPenRect != null)
                        editPenRect.HatchType = new HatchBrush(HatchStyle.DottedDiamond, Color.Black, Color.Transparent);

                    if (editPenEllip != null)
                        editPenEllip.HatchType = new HatchBrush(HatchStyle.DottedDiamond, Color.Black, Color.Transparent);
                    break;
                case 15:
                    if (editPenRect != null)
                        editPenRect.HatchType = new HatchBrush(HatchStyle.DottedGrid, Color.Black, Color.Transparent);

                    if (editPenEllip != null)
                        editPenEllip.HatchType = new HatchBrush(HatchStyle.DottedGrid, Color.Black, Color.Transparent);
                    break;
                default:
                    if (editPenRect != null)
                        editPenRect.BrushType = 'S';
                    if (editPenEllip != null)
                        editPenEllip.BrushType = 'S';
                    break;
            }
        }

        /// <summary>
        /// Change DashCap Property of selected Object.
        /// This include rectangle, ellipse, and line.
        /// </summary>
        /// <param name="sender">cbb_DashCap</param>
        /// <param name="e">EventArgs</param>
        private void cbb_DashCap_SelectedIndexChanged(object sender, EventArgs e)
        {
            changeDashCap();
        }

        public void changeDashCap()
        {
            // Maps the selected index to a dash cap on every non-null edit object: 0 is Triangle,
            // 1 is Flat and 2 is Round. Any other index, including -1, falls back to Triangle.
            switch (cbb_DashCap.SelectedIndex)
            {
                case 0:
                    if (editPenLine != null)
                        editPenLine.PenDraw.DashCap = DashCap.Triangle;
                    if (editPenRect != null)
                        editPenRect.PenDraw.DashCap = DashCap.Triangle;
                    if (editPenEllip != null)
                        editPenEllip.PenDraw.DashCap = DashCap.Triangle;
                    break;
                case 1:
                    if (editPenLine != null)
                        editPenLine.PenDraw.DashCap = DashCap.Flat;
                    if (editPenRect != null)
                        editPenRect.PenDraw.DashCap = DashCap.Flat;
                    if (editPenEllip != null)
                        editPenEllip.PenDraw.DashCap = DashCap.Flat;
                    break;
                case 2:
                    if (editPenLine != null)
                        editPenLine.PenDraw.DashCap = DashCap.Round;
                    if (editPenRect != null)
                        editPenRect.PenDraw.DashCap = DashCap.Round;
                    if (editPenEllip != null)
                        editPenEllip.PenDraw.DashCap = DashCap.Round;
                    break;
                default:
                    if (editPenLine != null)
                        editPenLine.PenDraw.DashCap = DashCap.Triangle;
                    if (editPenRect != null)
                        editPenRect.PenDraw.DashCap = DashCap.Triangle;
                    if (editPenEllip != null)
                        editPenEllip.PenDraw.DashCap = DashCap.Triangle;
                    break;
            }
        }

        /// <summary>
        /// Change DashStyle Property of selected Object.
        /// This include rectangle, ellipse, and line.
        /// </summary>
        /// <param name="sender">cbb_DashStyle</param>
        /// <param name="e">EventArgs</param>
        private void cbb_DashStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            changeDashStyle();
        }

        public void changeDashStyle()
        {
            // Maps the selected index to a dash style for line, rectangle and ellipse: 0 is Solid,
            // 1 Dash, 2 DashDot, 3 DashDotDot and 4 Dot. Any other index, including -1, gives
            // Solid.
            switch (cbb_DashStyle.SelectedIndex)
            {
                case 0:
                    if (editPenLine != null)
                        editPenLine.PenDraw.DashStyle = DashStyle.Solid;
                    if (editPenRect != null)
                        editPenRect.PenDraw.DashStyle = DashStyle.Solid;
                    if (editPenEllip != null)
                        editPenEllip.PenDraw.DashStyle = DashStyle.Solid;
                    break;
                case 1:
                    if (editPenLine != null)
                        editPenLine.PenDraw.DashStyle = DashStyle.Dash;
                    if (editPenRect != null)
                        editPenRect.PenDraw.DashStyle = DashStyle.Dash;
                    if (editPenEllip != null)
                        editPenEllip.PenDraw.DashStyle = DashStyle.Dash;
                    break;
                case 2:
                    if (editPenLine != null)
                        editPenLine.PenDraw.DashStyle = DashStyle.DashDot;
                    if (editPenRect != null)
                        editPenRect.PenDraw.DashStyle = DashStyle.DashDot;
                    if (editPenEllip != null)
                        editPenEllip.PenDraw.DashStyle = DashStyle.DashDot;
                    break;
                case 3:
                    if (editPenLine != null)
                        editPenLine.PenDraw.DashStyle = DashStyle.DashDotDot;
                    if (editPenRect != null)
                        editPenRect.PenDraw.DashStyle = DashStyle.DashDotDot;
                    if (editPenEllip != null)
                        editPenEllip.PenDraw.DashStyle = DashStyle.DashDotDot;
                    break;
                case 4:
                    if (editPenLine != null)
                        editPenLine.PenDraw.DashStyle = DashStyle.Dot;
                    if (editPenRect != null)
                        editPenRect.PenDraw.DashStyle = DashStyle.Dot;
                    if (editPenEllip != null)
                        editPenEllip.PenDraw.DashStyle = DashStyle.Dot;
                    break;
                default:
                    if (editPenLine != null)
                        editPenLine.PenDraw.DashStyle = DashStyle.Solid;
                    if (editPenRect != null)
                        editPenRect.PenDraw.DashStyle = DashStyle.Solid;
                    if (editPenEllip != null)
                        editPenEllip.PenDraw.DashStyle = DashStyle.Solid;
                    break;
            }
        }

        /// <summary>
        /// Change PenStyle Property of selected Object.
        /// This include rectangle, ellipse, and line.
        /// </summary>
        /// <param name="sender">cbb_PenStyle</param>
        /// <param name="e">EventArgs</param>
        private void cbb_PenStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            ChangePenStyle();
        }

        public void ChangePenStyle()
        {
            // Each compound array lists pairs of fractions across the pen's width, and each pair
            // marks one solid strip. GDI+ needs an even count of ascending values from 0 to 1.
            // Index 0 and any unmatched index give a single full-width stroke. Each object gets
            // its own array instance.
            switch (cbb_PenStyle.SelectedIndex)
            {
                case 0:
                    if (editPenLine != null)
                        editPenLine.PenDraw.CompoundArray = new float[] {0f, 1f};
                    if (editPenRect != null)
                        editPenRect.PenDraw.CompoundArray = new float[] {0f, 1f};
                    if (editPenEllip != null)
                        editPenEllip.PenDraw.CompoundArray = new float[] {0f, 1f};
                    break;
                case 1:
                    // {0, 0.2, 0.8, 1} draws two strips, from 0 to 0.2 and from 0.8 to 1, which is
                    // two thin lines with a gap of 60% of the width.
                    if (editPenLine != null)
                        editPenLine.PenDraw.CompoundArray = new float[] {0f, 0.2f, 0.8f, 1f};
                    if (editPenRect != null)
                        editPenRect.PenDraw.CompoundArray = new float[] {0f, 0.2f, 0.8f, 1f};
                    if (editPenEllip != null)
                        editPenEllip.PenDraw.CompoundArray = new float[] {0f, 0.2f, 0.8f, 1f};
                    break;
                case 2:
                    // One thin strip (0 to 0.2) and one wide strip (0.4 to 1), with the thin one
                    // on the first side of the pen.
                    if (editPenLine != null)
                        editPenLine.PenDraw.CompoundArray = new float[] {0f, 0.2f, 0.4f, 1f};
                    if (editPenRect != null)
                        editPenRect.PenDraw.CompoundArray = new float[] {0f, 0.2f, 0.4f, 1f};
                    if (editPenEllip != null)
                        editPenEllip.PenDraw.CompoundArray = new float[] {0f, 0.2f, 0.4f, 1f};
                    break;
                case 3:
                    // The reverse of index 2: a wide strip from 0 to 0.6 and a thin one from 0.8
                    // to 1.
                    if (editPenLine != null)
                        editPenLine.PenDraw.CompoundArray = new float[] {0f, 0.6f, 0.8f, 1f};
                    if (editPenRect != null)
                        editPenRect.PenDraw.CompoundArray = new float[] {0f, 0.6f, 0.8f, 1f};
                    if (editPenEllip != null)
                        editPenEllip.PenDraw.CompoundArray = new float[] {0f, 0.6f, 0.8f, 1f};
                    break;
                case 4:
                    // Two equal strips of 35% each with a 30% gap in the middle.
                    if (editPenLine != null)
                        editPenLine.PenDraw.CompoundArray = new float[] {0f, 0.35f, 0.65f, 1f};
                    if (editPenRect != null)
                        editPenRect.PenDraw.CompoundArray = new float[] {0f, 0.35f, 0.65f, 1f};
                    if (editPenEllip != null)
                        editPenEllip.PenDraw.CompoundArray = new float[] {0f, 0.35f, 0.65f, 1f};
                    break;
                case 5:
                    // Three strips: thin from 0 to 0.2, wide from 0.3 to 0.7 and thin from 0.8 to
                    // 1.
                    if (editPenLine != null)
                        editPenLine.PenDraw.CompoundArray = new float[] {0f, 0.2f, 0.3f, 0.7f, 0.8f, 1f};
                    if (editPenRect != null)
                        editPenRect.PenDraw.CompoundArray = new float[] {0f, 0.2f, 0.3f, 0.7f, 0.8f, 1f};
                    if (editPenEllip != null)
                        editPenEllip.PenDraw.CompoundArray = new float[] {0f, 0.2f, 0.3f, 0.7f, 0.8f, 1f};
                    break;
                case 6:
                    // Three equal strips of 20% each, with two 20% gaps.
                    if (editPenLine != null)
                        editPenLine.PenDraw.CompoundArray = new float[] {0f, 0.2f, 0.4f, 0.6f, 0.8f, 1f};
                    if (editPenRect != null)
                        editPenRect.PenDraw.CompoundArray = new float[] {0f, 0.2f, 0.4f, 0.6f, 0.8f, 1f};
                    if (editPenEllip != null)
                        editPenEllip.PenDraw.CompoundArray = new float[] {0f, 0.2f, 0.4f, 0.6f, 0.8f, 1f};
                    break;
                default:
                    if (editPenLine != null)
                        editPenLine.PenDraw.CompoundArray = new float[] {0f, 1f};
                    if (editPenRect != null)
                        editPenRect.PenDraw.CompoundArray = new float[] {0f, 1f};
                    if (editPenEllip != null)
                        editPenEllip.PenDraw.CompoundArray = new float[] {0f, 1f};
                    break;
            }
        }

        #endregion

        private void Title_MouseUp(object sender, MouseEventArgs e)
        {
            // Releasing the mouse ends the drag, so later moves leave the form where it is.
            drag = false;
        }

        private void Title_MouseDown(object sender, MouseEventArgs e)
        {
            // startPoint is the press position relative to the control that raised the event. It
            // is kept as the offset between the cursor and the window origin during the drag.
            startPoint = e.Location;
            drag = true;
        }

        private void Title_MouseMove(object sender, MouseEventArgs e)
        {
            if (drag)
            {
                var point = new Point(e.X, e.Y);
                // e.X and e.Y are relative to the sending control, but this PointToScreen is the
                // form's, so the point is mapped as if it came from the form's client area. Then
                // startPoint is subtracted. For example, startPoint (30, 10), a move at (35, 12)
                // and a client origin at screen (200, 100) give Location (205, 102).
                Point pTable = PointToScreen(point);
                var pNew = new Point(pTable.X - startPoint.X, pTable.Y - startPoint.Y);
                Location = pNew;
            }
        }

        /// <summary>
        /// Exactly one of the seven OK buttons is left visible; here it is the shift OK button.
        /// Each Display_Check method sets all seven, so the result does not depend on the previous
        /// state.
        /// </summary>
        public void Display_CheckShiftcode()
        {
            btn_OKBarcode.Visible = false;
            btn_OKImage.Visible = false;
            btn_OKLine.Visible = false;
            btn_OKStaticText.Visible = false;
            btn_OKField.Visible = false;
            btn_OKSerial.Visible = false;
            bt_ShiftOK.Visible = true;
        }

        /// <summary>
        /// Leaves only the image OK button visible.
        /// </summary>
        public void Display_CheckImage()
        {
            btn_OKBarcode.Visible = false;
            btn_OKImage.Visible = true;
            btn_OKLine.Visible = false;
            btn_OKStaticText.Visible = false;
            btn_OKField.Visible = false;
            btn_OKSerial.Visible = false;
            bt_ShiftOK.Visible = false;
        }

        /// <summary>
        /// Leaves only the line OK button visible.
        /// </summary>
        public void Display_CheckLine()
        {
            btn_OKBarcode.Visible = false;
            btn_OKImage.Visible = false;
            btn_OKLine.Visible = true;
            btn_OKStaticText.Visible = false;
            btn_OKField.Visible = false;
            btn_OKSerial.Visible = false;
            bt_ShiftOK.Visible = false;
        }

        #endregion

        #region LoadEvent

        /// <summary>
        /// Builds the placeholder list and alternation pattern that the rich text handlers use to
        /// find tokens.
        /// </summary>
        private void loadRegex()
        {
            // With no grid columns it returns before clearing, so listStr and regexStr keep
            // whatever values they held before.
            if (dgv_PreviewData.Columns.Count == 0)
                return;
            // The list is cleared so that calling this again does not repeat tokens.
            listStr.Clear();

            foreach (var i in listDateTime)
            {
                // Each date-time entry becomes a token with the prefix written exactly as here.
                // The text must match what the rich text box holds for the pattern to find it.
                listStr.Add("<<DATETIME_" + i + ">>");
            }

            foreach (var i in Counter_DataField)
            {
                // Counter entries get their own prefix, spelled exactly as here, and come after
                // the date-time tokens.
                listStr.Add("<<COUNTERR_" + i + ">>");
            }

            foreach (DataGridViewColumn dr in dgv_PreviewData.Columns)
            {
                // Each column's header text is wrapped in double angle brackets as it stands, with
                // no escaping.
                listStr.Add("<<" + dr.HeaderText + ">>");
            }

            // Wraps all tokens in one group joined by '|'. For example, date-time "A", counter "1"
            // and column "Name" give (<<DATETIME_A>>|<<COUNTERR_1>>|<<Name>>). Regex characters
            // such as '.' or '(' inside a header act as pattern syntax, and alternatives are tried
            // in list order.
            regexStr = "(" + string.Join("|", listStr.ToArray()) + ")";
        }

        #endregion
    }
}
