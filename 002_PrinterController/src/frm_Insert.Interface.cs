using System;
using System.Linq;
using System.Windows.Forms;
using Printer.Controller.Common;
using ShapesEditorDll;
namespace Printer.Controller
{
    public partial class frm_Insert : Form
    {
        void CheckTime(DateTime sortTime, string shiftcode)
        {
            int sortMinute = sortTime.Hour * 60 + sortTime.Minute;
            var code = shiftcode;
            int currentIndex = 0;
            var result = "";
            for (int i = 0; i < dateTime.Count(); i++)
            {
                int minute = dateTime[i].Value.Hour * 60 + dateTime[i].Value.Minute;
                if (strShift[i].Text != "")
                {
                    if (sortMinute == minute)
                    {
                        currentIndex = i;
                        int minuteDown = dateTime[4].Value.Hour * 60 + dateTime[4].Value.Minute;
                        int minuteUp = dateTime[0].Value.Hour * 60 + dateTime[0].Value.Minute;
                        if (i < 4)
                        minuteDown = dateTime[i+1].Value.Hour * 60 + dateTime[i+1].Value.Minute;
                        if (i > 0)
                        minuteUp = dateTime[i-1].Value.Hour * 60 + dateTime[i-1].Value.Minute;
                        if(sortMinute > minuteDown)
                        {
                            result = "Down";
                        }
                        if(sortMinute < minuteUp)
                        {
                            result = "Up";
                        }
                    }
                }
            }
            if(result == "Up")
            {
                for (int i = currentIndex; i >= 0; i--)
                {
                    int minute = dateTime[i].Value.Hour * 60 + dateTime[i].Value.Minute;
                    int combineMinute = dateTime[currentIndex].Value.Hour * 60 + dateTime[currentIndex].Value.Minute;
                    if (strShift[i].Text != "")
                    {
                        if (sortMinute < minute)
                        {
                            DateTime tempDatetime = dateTime[i].Value;
                            dateTime[i].Value = dateTime[currentIndex].Value;
                            dateTime[currentIndex].Value = tempDatetime;
                            string tempStr = strShift[i].Text;
                            strShift[i].Text = strShift[currentIndex].Text;
                            strShift[currentIndex].Text = tempStr;
                            currentIndex -= 1;
                        }
                    }
                }
            }
            else if(result == "Down")
            {
                for (int i = currentIndex; i < dateTime.Count(); i++)
                {
                    int minute = dateTime[i].Value.Hour * 60 + dateTime[i].Value.Minute;
                    int combineMinute = dateTime[currentIndex].Value.Hour * 60 + dateTime[currentIndex].Value.Minute;
                    if (strShift[i].Text != "")
                    {
                        if (sortMinute > minute)
                        {
                            DateTime tempDatetime = dateTime[i].Value;
                            dateTime[i].Value = dateTime[currentIndex].Value;
                            dateTime[currentIndex].Value = tempDatetime;
                            string tempStr = strShift[i].Text;
                            strShift[i].Text = strShift[currentIndex].Text;
                            strShift[currentIndex].Text = tempStr;
                            currentIndex += 1;
                        }
                    }
                }
            }
            for (int i = 0; i < dateTime.Count(); i++)
            {
                if (strShift[i].Text == "")
                {
                    if (i < dateTime.Count() - 1)
                    {
                        for (int nextValue = i + 1; nextValue < dateTime.Count(); nextValue++)
                        {
                            if (strShift[nextValue].Text != "")
                            {
                                DateTime tempDatetime = dateTime[i].Value;
                                string tempStr = strShift[i].Text;

                                dateTime[i].Value = dateTime[nextValue].Value;
                                strShift[i].Text = strShift[nextValue].Text;

                                dateTime[nextValue].Value = tempDatetime;
                                strShift[nextValue].Text = tempStr;
                                break;
                            }
                        }
                    }
                }
            }
        }
        void initAlignmentList()
        {
            cbb_VerticalAlign.Items.Clear();
            cbb_VerticalAlign.Items.Add(Program.interfaceLanguage.updateString("Top"));
            cbb_VerticalAlign.Items.Add(Program.interfaceLanguage.updateString("Center"));
            cbb_VerticalAlign.Items.Add(Program.interfaceLanguage.updateString("Bottom"));
            cbb_HorizontalAlign.Items.Clear();
            cbb_HorizontalAlign.Items.Add(Program.interfaceLanguage.updateString("Left"));
            cbb_HorizontalAlign.Items.Add(Program.interfaceLanguage.updateString("Center"));
            cbb_HorizontalAlign.Items.Add(Program.interfaceLanguage.updateString("Right"));
        }
        public void UpdateInterface()
        {
            if (this.Tab_StaticText.Text == Program.interfaceLanguage.updateString("Statictext"))
                this.Tab_StaticText.Text = Program.interfaceLanguage.updateString("Statictext");
            else
                this.Tab_StaticText.Text = Program.interfaceLanguage.updateString("Datafields");
            this.TabPanel_Barcode.Text = Program.interfaceLanguage.updateString("Barcode");
            this.Tab_SerialNumber.Text = Program.interfaceLanguage.updateString("Serialnumber");
            this.Tab_Line.Text = Program.interfaceLanguage.updateString("Properties");
            this.Tab_Image.Text = Program.interfaceLanguage.updateString("Image");
            this.Tab_ShiftCode.Text = Program.interfaceLanguage.updateString("ShiftCode");
            this.group_Advance.Text = Program.interfaceLanguage.updateString("Textalignment");
            this.lbl_VerticalAlign.Text = Program.interfaceLanguage.updateString("Verticalalignment");
            this.lbl_HorizontalAlign.Text = Program.interfaceLanguage.updateString("Horizontalalignment");
            this.lbl_Typebc.Text = Program.interfaceLanguage.updateString("Barcodetype");
            this.lb_encodedata.Text = Program.interfaceLanguage.updateString("Encodedata");
            this.cbx_VariableBarcode.Text = Program.interfaceLanguage.updateString("Variablebarcode");
            this.lbl_ShortTallRatio.Text = Program.interfaceLanguage.updateString("Shortbartallbar");
            this.cbx_Subsets.Text = Program.interfaceLanguage.updateString("Selectsubset");
            this.lbl_StartChar.Text = Program.interfaceLanguage.updateString("StartChar");
            this.lbl_StopChar.Text = Program.interfaceLanguage.updateString("StopChar");
            this.cbx_ShowCheckSum.Text = Program.interfaceLanguage.updateString("Displaybarcodechecksum");
            this.cbx_AddCheckSum.Text = Program.interfaceLanguage.updateString("CalculateandAppendchecksum");
            this.cbx_Extension.Text = Program.interfaceLanguage.updateString("UsingExtension");
            this.cbx_ShowStopStartText.Text = Program.interfaceLanguage.updateString("Displayinthebegin");
            this.lbl_BarRatio.Text = Program.interfaceLanguage.updateString("Barratio");
            this.cbx_SupplementData.Text = Program.interfaceLanguage.updateString("Addsupplementdata");
            this.gb_SupplementData.Text = Program.interfaceLanguage.updateString("Supplementdata");
            this.rbt_FiveDigits.Text = Program.interfaceLanguage.updateString("digits2");
            this.rbt_TwoDigits.Text = Program.interfaceLanguage.updateString("digits5");

            this.lbl_DataMode.Text = Program.interfaceLanguage.updateString("Datamode");
            this.lbl_ECL.Text = Program.interfaceLanguage.updateString("ErrorCorrection");
            this.lbl_FormatMode.Text = Program.interfaceLanguage.updateString("Formatmode");
            this.lbl_QRVersion.Text = Program.interfaceLanguage.updateString("QRCodeversion");

            this.lbl_BearerBarHor.Text = Program.interfaceLanguage.updateString("Horizontalbearerbar");
            this.lbl_BearerBarVer.Text = Program.interfaceLanguage.updateString("Verticalbearerbar");
            this.lbl_RowCount.Text = Program.interfaceLanguage.updateString("PDF417Rowcount");
            this.lbl_ColumnCount.Text = Program.interfaceLanguage.updateString("PDF417Columncount");
            this.cbx_Truncate.Text = Program.interfaceLanguage.updateString("PDF417truncate");
            this.gb_Margin.Text = Program.interfaceLanguage.updateString("Margin");
            this.lb_leftmargin.Text = Program.interfaceLanguage.updateString("Leftmargin");
            this.lb_rightmargin.Text = Program.interfaceLanguage.updateString("Rightmargin");
            this.lb_topmargin.Text = Program.interfaceLanguage.updateString("Topmargin");
            this.lb_bottommargin.Text = Program.interfaceLanguage.updateString("Bottommargin");
            this.gb_Resolution.Text = Program.interfaceLanguage.updateString("Resolution");
            this.lb_resolution.Text = Program.interfaceLanguage.updateString("Resolution");
            this.lb_unit.Text = Program.interfaceLanguage.updateString("Unit");
            this.lbl_TextMargin.Text = Program.interfaceLanguage.updateString("textmargin");
            this.lb_width.Text = Program.interfaceLanguage.updateString("Barcodemodulewidth");
            this.lb_height.Text = Program.interfaceLanguage.updateString("Barcodemoduleheight");
            this.cbx_ShowText.Text = Program.interfaceLanguage.updateString("Displaybarcodedata");
            this.btn_AddDateTime.Text = Program.interfaceLanguage.updateString("Datetime");
            this.gb_LoadData.Text = Program.interfaceLanguage.updateString("Clickheadercolumntoaddfield");
            this.btn_AddField.Text = Program.interfaceLanguage.updateString("Add");

            this.label24.Text = Program.interfaceLanguage.updateString("Startrow");
            this.label25.Text = Program.interfaceLanguage.updateString("Endrow");
            this.cb_loop.Text = Program.interfaceLanguage.updateString("Loop");
            this.button1.Text = Program.interfaceLanguage.updateString("Load");
            this.cbx_textBarcode.Text = Program.interfaceLanguage.updateString("Barcode");

            this.gb_VariableBarcode.Text = Program.interfaceLanguage.updateString("Serialnumber");
            this.lbl_TypeData.Text = Program.interfaceLanguage.updateString("Type");
            this.gb_NumberAlphaRange.Text = Program.interfaceLanguage.updateString("Alphabetrange");
            this.rbt_Increase.Text = Program.interfaceLanguage.updateString("Increasefrom");
            this.rbt_Decrease.Text = Program.interfaceLanguage.updateString("Decreasefrom");
            this.label1.Text = Program.interfaceLanguage.updateString("Step");
            this.label15.Text = Program.interfaceLanguage.updateString("Repeat");
            this.label2.Text = Program.interfaceLanguage.updateString("Quantity");
            this.label14.Text = Program.interfaceLanguage.updateString("Font");
            this.lbl_FontSize.Text = Program.interfaceLanguage.updateString("Size");
            this.gb_NumberFormat.Text = Program.interfaceLanguage.updateString("Numberformat");
            this.cbx_NumberSpace.Text = Program.interfaceLanguage.updateString("Minimumnumberlenth");
            this.rbt_LeadZeros.Text = Program.interfaceLanguage.updateString("addzerotolead");
            this.rbt_LeadSpace.Text = Program.interfaceLanguage.updateString("addspacetolead");
            this.rbt_TailingSpace.Text = Program.interfaceLanguage.updateString("alltailingspace");
            this.label11.Text = Program.interfaceLanguage.updateString("prefix");
            this.label4.Text = Program.interfaceLanguage.updateString("suffix");
            this.cbx_BarcodeSerial.Text = Program.interfaceLanguage.updateString("Barcode");

            this.gb_Line.Text = Program.interfaceLanguage.updateString("Properties");
            this.gb_LineCap.Text = Program.interfaceLanguage.updateString("Linecap");
            this.gb_Fill.Text = Program.interfaceLanguage.updateString("Fillproperties");
            this.gb_CommonProperties.Text = Program.interfaceLanguage.updateString("Linestyle");
            this.lbl_StartCap.Text = Program.interfaceLanguage.updateString("Startcap");
            this.lbl_EndCap.Text = Program.interfaceLanguage.updateString("Endcap");
            this.cb_Fill.Text = Program.interfaceLanguage.updateString("Filltype");
            this.lbl_DashStyle.Text = Program.interfaceLanguage.updateString("Dashstyle");
            this.lbl_DashCap.Text = Program.interfaceLanguage.updateString("Dashcap");
            this.lbl_PenStyle.Text = Program.interfaceLanguage.updateString("Penstyle");
            this.lbl_Bold.Text = Program.interfaceLanguage.updateString("LineBold");

            this.lbl_StaticImage.Text = Program.interfaceLanguage.updateString("File");
            this.chx_VariableImage.Text = Program.interfaceLanguage.updateString("VariableImage");
            this.gb_VariableImage.Text = Program.interfaceLanguage.updateString("VariableOptions");
            this.btn_LoadImageField.Text = Program.interfaceLanguage.updateString("File");
            this.lbl_LoadField.Text = Program.interfaceLanguage.updateString("Field");
            this.label13.Text = Program.interfaceLanguage.updateString("Folder");

            this.gb_OptionImage.Text = Program.interfaceLanguage.updateString("Threshold");
            this.lbl_ThresHold.Text = Program.interfaceLanguage.updateString("Threshold");
            this.gb_SourceImage.Text = Program.interfaceLanguage.updateString("SourceImage");
            this.gb_ConvertedImage.Text = Program.interfaceLanguage.updateString("ConvertedImage");
            this.btn_PreviewImage.Text = Program.interfaceLanguage.updateString("Preview");


            this.groupBox1.Text = Program.interfaceLanguage.updateString("ShiftCode");
            this.label18.Text = Program.interfaceLanguage.updateString("ShiftCode");
            this.label19.Text = Program.interfaceLanguage.updateString("Time24h");
            this.label23.Text = Program.interfaceLanguage.updateString("Example");

            btn_FontBold.ToolTipText = btnS_FontBold.ToolTipText = Program.interfaceLanguage.updateString("Bold");
            btn_FontItalic.ToolTipText = btnS_FontItalic.ToolTipText = Program.interfaceLanguage.updateString("Italic");
            btn_FontUnderline.ToolTipText = btnS_FontUnderline.ToolTipText = Program.interfaceLanguage.updateString("Underline");
            btn_AlignLeft.ToolTipText = Program.interfaceLanguage.updateString("LeftAlign");
            btn_AlignRight.ToolTipText = Program.interfaceLanguage.updateString("RightAlign");
            btn_AlignCenter.ToolTipText = Program.interfaceLanguage.updateString("CenterAlign");

            clm_Name.Text = Program.interfaceLanguage.updateString("ImageName");
            clm_Resolution.Text = Program.interfaceLanguage.updateString("Resolution");
            this.clm_Width.Text = string.Concat(Program.interfaceLanguage.updateString("Width"), " (", Program.interfaceLanguage.updateString("Pixel"), ")");
            this.clm_Height.Text = string.Concat(Program.interfaceLanguage.updateString("Height"), " (", Program.interfaceLanguage.updateString("Pixel"), ")");
            chbScaleImage.Text = Program.interfaceLanguage.updateString("Scale");
        }
        private void Change_language()
        {
            if (DefaultLanguage.temp_DefaultLanguage.Language == "it")
            {
            }
            else if (DefaultLanguage.temp_DefaultLanguage.Language == "es")
            {
            }
            else if (DefaultLanguage.temp_DefaultLanguage.Language == "fr")
            {
            }
            else if (DefaultLanguage.temp_DefaultLanguage.Language == "ru")
            {
            }
            else if (DefaultLanguage.temp_DefaultLanguage.Language == "de")
            {
            }
        }
        #region Draw list startCap-endCap-fillproperties
        private void LoadImageStartCap(ComboBox cbbs, ImageList list)
        {
            String[] strs = new String[list.Images.Count];
            for (int i = 0; i < list.Images.Count; i++)
            {
                cbbs.Items.Add(list.Images[i]);
            }
            cbbs.DropDownStyle = ComboBoxStyle.DropDownList;
            cbbs.DrawMode = DrawMode.OwnerDrawVariable;
            cbbs.ItemHeight = list.ImageSize.Height;
            cbbs.Width = list.ImageSize.Width;
            cbbs.MaxDropDownItems = 5;
            if (cbbs == cbb_FillProperty)
            {
                cbbs.Width = list.ImageSize.Width + 110;
            }
        }
        public int startCapIndex(System.Drawing.Drawing2D.LineCap linecap)
        {
            int index;
            switch (linecap)
            {
                case System.Drawing.Drawing2D.LineCap.AnchorMask:
                    index = 0;
                    break;
                case System.Drawing.Drawing2D.LineCap.ArrowAnchor:
                    index = 1;
                    break;
                case System.Drawing.Drawing2D.LineCap.DiamondAnchor:
                    index = 2;
                    break;
                case System.Drawing.Drawing2D.LineCap.Flat:
                    index = 3;
                    break;
                case System.Drawing.Drawing2D.LineCap.NoAnchor:
                    index = 4;
                    break;
                case System.Drawing.Drawing2D.LineCap.Round:
                    index = 5;
                    break;
                case System.Drawing.Drawing2D.LineCap.RoundAnchor:
                    index = 6;
                    break;
                case System.Drawing.Drawing2D.LineCap.Square:
                    index = 7;
                    break;
                case System.Drawing.Drawing2D.LineCap.SquareAnchor:
                    index = 8;
                    break;
                case System.Drawing.Drawing2D.LineCap.Triangle:
                    index = 9;
                    break;
                default:
                    index = 0;
                    break;
            }
            return index;
        }
        public System.Drawing.Drawing2D.LineCap changeStartCap()
        {
            System.Drawing.Drawing2D.LineCap lineCap = System.Drawing.Drawing2D.LineCap.NoAnchor;
            if (editPenLine != null)
            {
                switch (cbb_StartCap.SelectedIndex)
                {
                    case 0:
                        lineCap = System.Drawing.Drawing2D.LineCap.AnchorMask;
                        break;
                    case 1:
                        lineCap = System.Drawing.Drawing2D.LineCap.ArrowAnchor;
                        break;
                    case 2:
                        lineCap = System.Drawing.Drawing2D.LineCap.DiamondAnchor;
                        break;
                    case 3:
                        lineCap = System.Drawing.Drawing2D.LineCap.Flat;
                        break;
                    case 4:
                        lineCap = System.Drawing.Drawing2D.LineCap.NoAnchor;
                        break;
                    case 5:
                        lineCap = System.Drawing.Drawing2D.LineCap.Round;
                        break;
                    case 6:
                        lineCap = System.Drawing.Drawing2D.LineCap.RoundAnchor;
                        break;
                    case 7:
                        lineCap = System.Drawing.Drawing2D.LineCap.Square;
                        break;
                    case 8:
                        lineCap = System.Drawing.Drawing2D.LineCap.SquareAnchor;
                        break;
                    case 9:
                        lineCap = System.Drawing.Drawing2D.LineCap.Triangle;
                        break;
                    default:
                        lineCap = System.Drawing.Drawing2D.LineCap.AnchorMask;
                        break;
                }
            }
            return lineCap;
        }
        public System.Drawing.Drawing2D.LineCap changeEndCap()
        {
            System.Drawing.Drawing2D.LineCap lineCap = System.Drawing.Drawing2D.LineCap.NoAnchor;
            if (editPenLine != null)
            {
                switch (cbb_EndCap.SelectedIndex)
                {
                    case 0:
                        lineCap = System.Drawing.Drawing2D.LineCap.AnchorMask;
                        break;
                    case 1:
                        lineCap = System.Drawing.Drawing2D.LineCap.ArrowAnchor;
                        break;
                    case 2:
                        lineCap = System.Drawing.Drawing2D.LineCap.DiamondAnchor;
                        break;
                    case 3:
                        lineCap = System.Drawing.Drawing2D.LineCap.Flat;
                        break;
                    case 4:
                        lineCap = System.Drawing.Drawing2D.LineCap.NoAnchor;
                        break;
                    case 5:
                        lineCap = System.Drawing.Drawing2D.LineCap.Round;
                        break;
                    case 6:
                        lineCap = System.Drawing.Drawing2D.LineCap.RoundAnchor;
                        break;
                    case 7:
                        lineCap = System.Drawing.Drawing2D.LineCap.Square;
                        break;
                    case 8:
                        lineCap = System.Drawing.Drawing2D.LineCap.SquareAnchor;
                        break;
                    case 9:
                        lineCap = System.Drawing.Drawing2D.LineCap.Triangle;
                        break;
                    default:
                        lineCap = System.Drawing.Drawing2D.LineCap.AnchorMask;
                        break;
                }
            }
            return lineCap;
        }
        private int indexFillProperty(System.Drawing.Drawing2D.HatchStyle hatchStyle)
        {
            int index;
            switch (hatchStyle)
            {
                case System.Drawing.Drawing2D.HatchStyle.BackwardDiagonal:
                    index = 1;
                    break;
                case System.Drawing.Drawing2D.HatchStyle.Cross:
                    index = 2;
                    break;
                case System.Drawing.Drawing2D.HatchStyle.DarkDownwardDiagonal:
                    index = 3;
                    break;
                case System.Drawing.Drawing2D.HatchStyle.DarkHorizontal:
                    index = 4;
                    break;
                case System.Drawing.Drawing2D.HatchStyle.DarkUpwardDiagonal:
                    index = 5;
                    break;
                case System.Drawing.Drawing2D.HatchStyle.DarkVertical:
                    index = 6;
                    break;
                case System.Drawing.Drawing2D.HatchStyle.DashedDownwardDiagonal:
                    index = 7;
                    break;
                case System.Drawing.Drawing2D.HatchStyle.DashedHorizontal:
                    index = 8;
                    break;
                case System.Drawing.Drawing2D.HatchStyle.DashedUpwardDiagonal:
                    index = 9;
                    break;
                case System.Drawing.Drawing2D.HatchStyle.DashedVertical:
                    index = 10;
                    break;
                case System.Drawing.Drawing2D.HatchStyle.DiagonalBrick:
                    index = 11;
                    break;
                case System.Drawing.Drawing2D.HatchStyle.DiagonalCross:
                    index = 12;
                    break;
                case System.Drawing.Drawing2D.HatchStyle.Divot:
                    index = 13;
                    break;
                case System.Drawing.Drawing2D.HatchStyle.DottedDiamond:
                    index = 14;
                    break;
                case System.Drawing.Drawing2D.HatchStyle.DottedGrid:
                    index = 15;
                    break;
                default:
                    index = 0;
                    break;
            }
            return index;
        }
        public int indexDashStyle(System.Drawing.Drawing2D.DashStyle dashStyle)
        {
            int index;
            switch (dashStyle)
            {
                case System.Drawing.Drawing2D.DashStyle.Solid:
                    index = 0;
                    break;
                case System.Drawing.Drawing2D.DashStyle.Dash:
                    index = 1;
                    break;
                case System.Drawing.Drawing2D.DashStyle.DashDot:
                    index = 2;
                    break;
                case System.Drawing.Drawing2D.DashStyle.DashDotDot:
                    index = 3;
                    break;
                case System.Drawing.Drawing2D.DashStyle.Dot:
                    index = 4;
                    break;
                default:
                    index = 4;
                    break;
            }
            return index;
        }
        public int indexDashCap(System.Drawing.Drawing2D.DashCap dashCap)
        {
            int index;
            switch (dashCap)
            {
                case System.Drawing.Drawing2D.DashCap.Triangle:
                    index = 0;
                    break;
                case System.Drawing.Drawing2D.DashCap.Flat:
                    index = 1;
                    break;
                case System.Drawing.Drawing2D.DashCap.Round:
                    index = 2;
                    break;
                default:
                    index = 0;
                    break;
            }
            return index;
        }
        public int indexPenStyle(float[] penStyle)
        {
            int index = 0;
            if (penStyle.Length == (new float[] { 0.0f, 1.0f }).Length)
            {
                if ((new float[] { 0.0f, 1.0f }).SequenceEqual(penStyle))
                    index = 0;
            }
            if (penStyle.Length == (new float[] { 0.0f, 0.2f, 0.8f, 1.0f }).Length)
            {
                if ((new float[] { 0.0f, 0.2f, 0.8f, 1.0f }).SequenceEqual(penStyle))
                    index = 1;
            }
            if (penStyle.Length == (new float[] { 0.0f, 0.2f, 0.4f, 1.0f }).Length)
            {
                if ((new float[] { 0.0f, 0.2f, 0.4f, 1.0f }).SequenceEqual(penStyle))
                    index = 2;
            }
            if (penStyle.Length == (new float[] { 0.0f, 0.6f, 0.8f, 1.0f }).Length)
            {
                if ((new float[] { 0.0f, 0.6f, 0.8f, 1.0f }).SequenceEqual(penStyle))
                    index = 3;
            }
            if (penStyle.Length == (new float[] { 0.0f, 0.35f, 0.65f, 1.0f }).Length)
            {
                if ((new float[] { 0.0f, 0.35f, 0.65f, 1.0f }).SequenceEqual(penStyle))
                    index = 4;
            }
            if (penStyle.Length == (new float[] { 0.0f, 0.2f, 0.3f, 0.7f, 0.8f, 1.0f }).Length)
            {
                if ((new float[] { 0.0f, 0.2f, 0.3f, 0.7f, 0.8f, 1.0f }).SequenceEqual(penStyle))
                    index = 5;
            }
            if (penStyle.Length == (new float[] { 0.0f, 0.2f, 0.4f, 0.6f, 0.8f, 1.0f }).Length)
            {
                if ((new float[] { 0.0f, 0.2f, 0.4f, 0.6f, 0.8f, 1.0f }).SequenceEqual(penStyle))
                    index = 6;
            }
            return index;
        }
        #endregion
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
