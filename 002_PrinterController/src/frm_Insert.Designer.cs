using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Printer.Controller {
    partial class frm_Insert {
        public void EnablePage(System.Windows.Forms.TabPage page, bool enable) {
            bool hidden = this.hiddenPages.Any(x => x == page);
            if (enable) {
                if (hidden) this.TabControl_Insert.TabPages.Add(page);
                this.hiddenPages.Remove(page);
            } else {
                this.TabControl_Insert.TabPages.Remove(page);
                if (!hidden) this.hiddenPages.Add(page);
            }
        }  
         protected override void OnFormClosed(System.Windows.Forms.FormClosedEventArgs e) {
            foreach (var page in this.hiddenPages) page.Dispose();
            base.OnFormClosed(e);
        }
         public void hideTagpage()
         {
             
             EnablePage(Tab_StaticText, false);
             EnablePage(TabPanel_Barcode, false);
             EnablePage(Tab_SerialNumber, false);
             EnablePage(Tab_Line, false);
             EnablePage(Tab_Image, false);
             EnablePage(Tab_ShiftCode, false);
             EnablePage(Tab_POD, false);

         }
         public void DisplayTag_StaticText_Barcode()
         {
             EnablePage(Tab_StaticText, true);
             EnablePage(TabPanel_Barcode, true);
             EnablePage(Tab_SerialNumber, false);
             EnablePage(Tab_Line, false);
             EnablePage(Tab_Image, false);
             EnablePage(Tab_ShiftCode, false);
             EnablePage(Tab_POD, false);
         }
         public void DisplayTag_Line()
         {
             EnablePage(Tab_StaticText, false);
             EnablePage(TabPanel_Barcode, false);
             EnablePage(Tab_SerialNumber, false);
             EnablePage(Tab_Line, true);
             EnablePage(Tab_Image, false);
             EnablePage(Tab_ShiftCode, false);
             EnablePage(Tab_POD, false);
         }
         public void DisplayTag_Barcode()
         {
             EnablePage(Tab_StaticText, false);
             EnablePage(TabPanel_Barcode, true);
             EnablePage(Tab_SerialNumber, false);
             EnablePage(Tab_Line, false);
             EnablePage(Tab_Image, false);
             EnablePage(Tab_ShiftCode, false);
             EnablePage(Tab_POD, false);

         }
         public void DisplayTag_Serial_Barcode()
         {
             EnablePage(Tab_StaticText, false);
             EnablePage(TabPanel_Barcode, true);
             EnablePage(Tab_SerialNumber, true);
             EnablePage(Tab_Line, false);
             EnablePage(Tab_Image, false);
             EnablePage(Tab_ShiftCode, false);
             EnablePage(Tab_POD, false);

         }
         public void DisplayTag_Image()
         {
             EnablePage(Tab_StaticText, false);
             EnablePage(TabPanel_Barcode, false);
             EnablePage(Tab_SerialNumber, false);
             EnablePage(Tab_Line, false);
             EnablePage(Tab_Image, true);
             EnablePage(Tab_ShiftCode, false);
             EnablePage(Tab_POD, false);

         }

         public void DisplayTag_Shift()
         {
             EnablePage(Tab_StaticText, false);
             EnablePage(TabPanel_Barcode, false);
             EnablePage(Tab_SerialNumber, false);
             EnablePage(Tab_Line, false);
             EnablePage(Tab_Image, false);
             EnablePage(Tab_ShiftCode, true);
             EnablePage(Tab_POD, false);

         }
         public void DisplayTag_POD_Barcode()
         {
             EnablePage(Tab_StaticText, false);
             EnablePage(TabPanel_Barcode, true);
             EnablePage(Tab_SerialNumber, false);
             EnablePage(Tab_Line, false);
             EnablePage(Tab_Image, false);
             EnablePage(Tab_ShiftCode, false);
             EnablePage(Tab_POD, true);

         }
         private void InitEvents()
        {
            // StaticText
            this.cbb_FontSize.LostFocus += new System.EventHandler(cbb_FontSize_LostFocus);
            this.cbb_VerticalAlign.SelectedIndexChanged += new System.EventHandler(this.cbb_VerticalAlign_SelectedIndexChanged);
            this.cbb_HorizontalAlign.SelectedIndexChanged += new System.EventHandler(this.cbb_HorizontalAlign_SelectedIndexChanged);
            this.cbb_FontSize.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbb_FontSize_KeyPress);
            this.cbb_FontFamily.SelectedIndexChanged += new System.EventHandler(this.cbb_FontFamily_SelectedIndexChanged);
            this.cbb_FontFamily.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbb_FontFamily_KeyPress);
            this.cbb_FontSize.SelectedIndexChanged += new System.EventHandler(this.cbb_FontSize_SelectedIndexChanged);
            this.btn_FontBold.Click += new System.EventHandler(this.btn_FontBold_Click);
            this.btn_FontItalic.Click += new System.EventHandler(this.btn_FontItalic_Click);
            this.btn_FontUnderline.Click += new System.EventHandler(this.btn_FontUnderline_Click);
            this.btn_AlignLeft.Click += new System.EventHandler(this.btn_AlignLeft_Click);
            this.btn_AlignCenter.Click += new System.EventHandler(this.btn_AlignCenter_Click);
            this.btn_AlignRight.Click += new System.EventHandler(this.btn_AlignRight_Click);
            this.btn_OKStaticText.Click += new System.EventHandler(this.btn_OKStaticText_Click);
            this.btn_OKBarcode.Click += new System.EventHandler(this.btn_OKBarcode_Click);
            // Serial Number
                this.btn_OKSerial.Click += new System.EventHandler(this.btn_OKSerial_Click);
            // Data Field
                this.btn_Last.Click += new System.EventHandler(this.btn_Last_Click);
                this.btn_Next.Click += new System.EventHandler(this.btn_Next_Click);
                this.btn_Previous.Click += new System.EventHandler(this.btn_Previous_Click);
                this.btn_First.Click += new System.EventHandler(this.btn_First_Click);
                this.btn_AddField.Click += new System.EventHandler(this.btn_AddField_Click);
                this.btn_OKField.Click += new System.EventHandler(this.btn_OKField_Click);
            // Insert Line
            this.btn_OKLine.Click += new System.EventHandler(this.btn_OKLine_Click);
            // Insert Image Field
            this.btn_LoadImageField.Click += new EventHandler(this.btn_LoadImageField_Click);
            this.btn_BrownFolder.Click += new EventHandler(this.btn_BrownFolder_Click);
            this.btn_BrownStatic.Click += new EventHandler(this.btn_BrownStatic_Click);
            this.btn_OKImage.Click += new EventHandler(this.btn_OKImage_Click);
            this.bt_ShiftOK.Click += new EventHandler(this.bt_ShiftOK_Click);
            this.btnS_FontBold.Click += new System.EventHandler(this.btnS_FontBold_Click);
            this.btnS_FontItalic.Click += new System.EventHandler(this.btnS_FontItalic_Click);
            this.btnS_FontUnderline.Click += new System.EventHandler(this.btnS_FontUnderline_Click);
            this.button1.Click += new EventHandler(this.button1_Click);
//Events
            btn_PreviewImage.Click += new EventHandler(btn_PreviewImage_Click);
            chbScaleImage.CheckedChanged += new EventHandler(chbScale_CheckedChanged);
            //Events
            btn_CloseInsert.Click += new EventHandler(btn_CloseInsert_Click);
            cbx_NumberSpace.CheckedChanged += new EventHandler(cbx_NumberSpace_CheckedChanged);
            cbx_VariableBarcode.CheckedChanged += new EventHandler(cbx_VariableBarcode_CheckedChanged);
            cbx_textBarcode.CheckedChanged += new EventHandler(cbx_textBarcode_CheckedChanged);
            cbx_Subsets.CheckedChanged += new EventHandler(cbx_Subsets_CheckedChanged);
            cbx_Subsets.EnabledChanged += new EventHandler(cbx_Subsets_EnabledChanged);
            cbx_SupplementData.EnabledChanged += new EventHandler(cbx_SupplementData_EnabledChanged);
            cbx_SupplementData.CheckedChanged += new EventHandler(cbx_SupplementData_CheckedChanged);
            cbx_ShowCheckSum.CheckedChanged += new EventHandler(cbx_ShowCheckSum_CheckedChanged);
            cbx_AddCheckSum.CheckedChanged += new EventHandler(cbx_AddCheckSum_CheckedChanged);
            cbx_Extension.CheckedChanged += new EventHandler(cbx_Extension_CheckedChanged);
            cbx_ShowStopStartText.CheckedChanged += new EventHandler(cbx_ShowStopStartText_CheckedChanged);
            cbx_Truncate.CheckedChanged += new EventHandler(cbx_Truncate_CheckedChanged);
            cbx_ShowText.CheckedChanged += new EventHandler(cbx_ShowText_CheckedChanged);
            cbx_BarcodeSerial.CheckedChanged += new EventHandler(cbx_BarcodeSerial_CheckedChanged);
            cb_Fill.CheckedChanged += new EventHandler(chb_Fill_CheckedChanged);
            chx_VariableImage.CheckedChanged += new EventHandler(chx_VariableImage_CheckedChanged);

            rbt_FiveDigits.CheckedChanged += new EventHandler(rbt_FiveDigits_CheckedChanged);
            rbt_Increase.CheckedChanged += new EventHandler(rbt_Increase_CheckedChanged);
            rbt_Decrease.CheckedChanged += new EventHandler(rbt_Decrease_CheckedChanged);

            //Events
            this.txt_Decrease.KeyPress += new KeyPressEventHandler(txt_increase_decrease_Keypress);
            this.txt_Increase.KeyPress += new KeyPressEventHandler(txt_increase_decrease_Keypress);
            this.txt_RowCount.TextChanged += new System.EventHandler(this.txt_RowCount_TextChanged);
            this.txt_ColumnCount.TextChanged += new System.EventHandler(this.txt_ColumnCount_TextChanged);
            this.txt_ColumnCount.KeyPress += new KeyPressEventHandler(this.txt_Digit_KeyPress);
            this.txt_RowCount.KeyPress += new KeyPressEventHandler(this.txt_Digit_KeyPress);
            this.txt_TwoDigits.KeyPress += new KeyPressEventHandler(this.txt_Digit_KeyPress);
            this.txt_FiveDigits.KeyPress += new KeyPressEventHandler(this.txt_Digit_KeyPress);
            this.txt_Prefix.TextChanged += new System.EventHandler(this.txt_Prefix_TextChanged);
            this.txt_Suffix.TextChanged += new System.EventHandler(this.txt_Suffix_TextChanged);
            this.txt_Page.KeyPress += new KeyPressEventHandler(txt_Page_KeyPress);
            this.txt_shift5.TextChanged += new System.EventHandler(this.txt_shift1_TextChanged);
            this.txt_shift4.TextChanged += new System.EventHandler(this.txt_shift1_TextChanged);
            this.txt_shift3.TextChanged += new System.EventHandler(this.txt_shift1_TextChanged);
            this.txt_shift2.TextChanged += new System.EventHandler(this.txt_shift1_TextChanged);
            this.txt_shift1.TextChanged += new System.EventHandler(this.txt_shift1_TextChanged);

            this.txt_endrow.Leave += new EventHandler(this.txt_endrow_Leave);
            this.txt_startrow.Leave += new EventHandler(this.txt_startrow_Leave);
            this.txt_Increase.Leave += new EventHandler(this.txt_Increase_Leave);
            this.txt_Decrease.Leave += new EventHandler(this.txt_Decrease_Leave);
            this.cbb_TypeBC.SelectedIndexChanged += new EventHandler(cbb_TypeBC_SelectedIndexChanged);
            this.cbb_TypeData.SelectedIndexChanged += new EventHandler(cbb_TypeData_SelectedIndexChanged);
            this.cbb_StartChar.SelectedIndexChanged += new EventHandler(cbb_StartChar_SelectedIndexChanged);
            this.cbb_StopChar.SelectedIndexChanged += new EventHandler(cbb_StopChar_SelectedIndexChanged);
            this.cbb_Subsets.SelectedIndexChanged += new EventHandler(cbb_Subsets_SelectedIndexChanged);
            this.cbb_ECL.SelectedIndexChanged += new EventHandler(cbb_ECL_SelectedIndexChanged);
            this.cbb_DataMode.SelectedIndexChanged += new EventHandler(cbb_DataMode_SelectedIndexChanged);
            this.cbb_FormatMode.SelectedIndexChanged += new EventHandler(cbb_FormatMode_SelectedIndexChanged);
            this.cbb_QRVersion.SelectedIndexChanged += new EventHandler(cbb_QRVersion_SelectedIndexChanged);

            this.cbb_UOM.SelectedIndexChanged += new EventHandler(cbb_UOM_SelectedIndexChanged);
            this.cmbSheets.SelectedIndexChanged+= new System.EventHandler(cmbSheets_SelectedIndexChanged);
            this.cbb_filechoose.SelectedIndexChanged+= new System.EventHandler(cbb_filechoose_SelectedIndexChanged);
            //ShiftCode
            this.cbbS_FontSize.KeyPress += new KeyPressEventHandler(cbbS_FontSize_KeyPress);
            this.cbbS_FontFamily.SelectedIndexChanged += new EventHandler(cbbS_FontFamily_SelectedIndexChanged);
            this.cbbS_FontSize.SelectedIndexChanged += new EventHandler(cbbS_FontSize_SelectedIndexChanged);
            this.cbb_FontSize.TextChanged += new EventHandler(cbb_FontSize_TextChanged);
            this.cbbS_FontSize.TextChanged += new EventHandler(cbbS_FontSize_TextChanged);


            //Barcode
            this.nud_ShortTallRatio.ValueChanged += new EventHandler(nud_ShortTallRatio_ValueChanged);
            this.nud_BearerBarHori.ValueChanged += new EventHandler(nud_BearerBarHori_ValueChanged);
            this.nud_BearerBarVer.ValueChanged += new EventHandler(nud_BearerBarVer_ValueChanged);
            this.nud_TextMargin.ValueChanged += new EventHandler(nud_TextMargin_ValueChanged);
            this.nud_BarWidth.ValueChanged += new EventHandler(nud_BarWidth_ValueChanged);
            this.nud_BarHeight.ValueChanged += new EventHandler(nud_BarHeight_ValueChanged);
            this.nud_LeftMargin.ValueChanged += new EventHandler(nud_LeftMargin_ValueChanged);
            this.nud_RightMargin.ValueChanged += new EventHandler(nud_RightMargin_ValueChanged);
            this.nud_TopMargin.ValueChanged += new EventHandler(nud_TopMargin_ValueChanged);
            this.nud_BottomMargin.ValueChanged += new EventHandler(nud_BottomMargin_ValueChanged);
            this.nud_Resolution.ValueChanged += new EventHandler(nud_Resolution_ValueChanged);
            this.nud_NumberSpace.ValueChanged += new EventHandler(nud_NumberSpace_ValueChanged);
            this.nud_BarRatio.ValueChanged += new EventHandler(nud_BarRatio_ValueChanged);
            this.nud_Repeat.ValueChanged += new EventHandler(nud_Repeat_ValueChanged);
            this.nud_Step.Leave += new EventHandler(nud_Step_Leave);
            this.nud_Repeat.Leave += new EventHandler(nud_Repeat_Leave);
            this.nud_EndValue.Leave += new EventHandler(nud_EndValue_Leave);

            this.dgv_PreviewData.ColumnAdded += new DataGridViewColumnEventHandler(dgv_PreviewData_ColumnAdded);
            this.dgv_PreviewData.ColumnHeaderMouseClick += new DataGridViewCellMouseEventHandler(dgv_PreviewData_ColumnHeaderMouseClick);
            this.dgv_PreviewData.RowHeaderMouseClick += new DataGridViewCellMouseEventHandler(dgv_PreviewData_RowHeaderMouseClick);
            this.dgv_PreviewData.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(dgv_PreviewData_DataBindingComplete);
            this.dgv_PreviewData.Click += new System.EventHandler(this.dgv_PreviewData_Click);

            this.btn_AddDateTime.Click += new System.EventHandler(this.btn_AddDateTime_Click);
            this.btn_Serial.Click += new System.EventHandler(this.btn_Serial_Click);

            this.dgv_PreviewData.DataSourceChanged += new EventHandler(dgv_PreviewData_DataSourceChanged);

            this.tpk_time1.Leave += new System.EventHandler(this.tpk_time1_Leave);
            this.tpk_time2.Leave += new System.EventHandler(this.tpk_time2_Leave);
            this.tpk_time3.Leave += new System.EventHandler(this.tpk_time3_Leave);
            this.tpk_time4.Leave += new System.EventHandler(this.tpk_time4_Leave);
            this.tpk_time5.Leave += new System.EventHandler(this.tpk_time5_Leave);
            this.FormClosed += new FormClosedEventHandler(this.frm_InsertFormClosed);
            this.Load += new EventHandler(this.frm_Insert_Load);
            this.lsv_ImageList.SelectedIndexChanged += new EventHandler(this.lsv_ImageList_SelectedIndexChanged);

            this.cbb_StartCap.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cbb_StartCap_DrawItem);
            this.cbb_EndCap.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cbb_EndCap_DrawItem);
            this.cbb_FillProperty.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cbb_FillProperty_DrawItem);
            this.cbb_FillProperty.SelectedIndexChanged += new System.EventHandler(this.cbb_FillProperty_SelectedIndexChanged);
            
            this.cbb_DashStyle.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cbb_DashStyle_DrawItem);
            this.cbb_DashStyle.SelectedIndexChanged += new System.EventHandler(this.cbb_DashStyle_SelectedIndexChanged);
            
            this.cbb_DashCap.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cbb_DashCap_DrawItem);
            this.cbb_DashCap.SelectedIndexChanged += new System.EventHandler(this.cbb_DashCap_SelectedIndexChanged);
            
            this.cbb_PenStyle.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.cbb_PenStyle_DrawItem);
            this.cbb_PenStyle.SelectedIndexChanged += new System.EventHandler(this.cbb_PenStyle_SelectedIndexChanged);

            title.Width = Width;
            this.Controls.Add(title);
            title.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Title_MouseDown);
            title.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Title_MouseUp);
            title.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Title_MouseMove);

        }
        #region Event
        #region Static text and Barcode

        private void cbb_FontSize_LostFocus(object sender, EventArgs e)
        {
            staticText_Model.Load_Font.FontSizeCustomize(cbb_FontSize, rich_TextContent);
        }
        private void cbbS_FontSize_LostFocus(object sender, EventArgs e)
        {
            shiftcode_Model.Load_Font.FontSizeCustomize(cbbS_FontSize, lb_ShiftCode);
        }

        private void cbb_VerticalAlign_SelectedIndexChanged(object sender, EventArgs e)
        {
            staticText_Ctrl.Vertical_Align(staticText_Model);
        }

        private void cbb_HorizontalAlign_SelectedIndexChanged(object sender, EventArgs e)
        {
            staticText_Ctrl.Horizontal_Align(staticText_Model, cbb_HorizontalAlign, btn_AlignLeft, btn_AlignRight, btn_AlignCenter, rich_TextContent);
        }

        private void cbb_FontSize_KeyPress(object sender, KeyPressEventArgs e)
        {
            staticText_Ctrl.FontSize_KeyPress(staticText_Model, e);
        }

        private void cbb_FontFamily_SelectedIndexChanged(object sender, EventArgs e)
        {
            staticText_Ctrl.FontName_Changed(this.rich_TextContent, cbb_FontFamily.Text, staticText_Model);
        }

        private void cbb_FontFamily_KeyPress(object sender, KeyPressEventArgs e)
        {
            staticText_Model.Load_Font.AutoComplete(cbb_FontFamily, e, true, rich_TextContent);
        }

        private void cbb_FontSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            staticText_Ctrl.FontSize_Selected(staticText_Model);
        }

        private void cbb_FontSize_TextChanged(object sender, System.EventArgs e)
        {
            
            string strS = cbb_FontSize.Text.Replace(" pt", "");
            if (!Printer.Controller.Common.ShareFunctions.IsNumber(strS))
            {
                cbb_FontSize.Text = "10 pt" ;
            }
            else
            {
                int s = int.Parse(strS);
                if (s < 0)
                {
                    cbb_FontSize.Text = "10 pt";
                }
            }
        }

        private void cbbS_FontSize_TextChanged(object sender, System.EventArgs e)
        {

            string strS = cbbS_FontSize.Text.Replace(" pt", "");
            if (!Printer.Controller.Common.ShareFunctions.IsNumber(strS))
            {
                cbbS_FontSize.Text = "12 pt";
            }
            else
            {
                int s = int.Parse(strS);
                if (s < 0)
                {
                    cbbS_FontSize.Text = "12 pt";
                }
            }
        }

        void btn_FontBold_Click(object sender, EventArgs e)
        {
            staticText_Ctrl.Font_Style_BoldItalicUnderline(this.rich_TextContent, FontStyle.Bold, staticText_Model);
        }

        void btn_FontItalic_Click(object sender, EventArgs e)
        {
            staticText_Ctrl.Font_Style_BoldItalicUnderline(this.rich_TextContent, FontStyle.Italic, staticText_Model);
        }

        void btn_FontUnderline_Click(object sender, EventArgs e)
        {
            staticText_Ctrl.Font_Style_BoldItalicUnderline(this.rich_TextContent, FontStyle.Underline, staticText_Model);
        }

        private void btn_AlignLeft_Click(object sender, EventArgs e)
        {
            staticText_Ctrl.Left_Align(staticText_Model);
            if (regexStr != null)
            {
                dataField_Ctrl.rtb_TextChanged(rich_TextContent, regexStr, listStr);
            }
        }

        private void btn_AlignCenter_Click(object sender, EventArgs e)
        {
            staticText_Ctrl.Center_Align(staticText_Model);
            if (regexStr != null)
            {
                dataField_Ctrl.rtb_TextChanged(rich_TextContent, regexStr, listStr);
            }
        }

        private void btn_AlignRight_Click(object sender, EventArgs e)
        {
            staticText_Ctrl.Right_Align(staticText_Model);
            if (regexStr != null)
            {
                dataField_Ctrl.rtb_TextChanged(rich_TextContent, regexStr, listStr);
            }
        }

        private void btn_OKStaticText_Click(object sender, EventArgs e)
        {
            try
            {
                if (cbx_textBarcode.Checked && cbb_TypeBC.SelectedValue == null)
                {
                    System.Windows.Forms.MessageBox.Show(Program.interfaceLanguage.updateString("InvalidBarcode"));
                    return;
                }
                // An empty text places nothing: the box takes the focus, the dialog stays open.
                if (rich_TextContent.Text == string.Empty) { rich_TextContent.Focus(); return; }
                staticText_Ctrl.SaveShape(staticText_Model, barcode_Model);
                this.Close();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Program.interfaceLanguage.updateString("Error"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                Printer.Controller.Common.ShareFunctions.WriteLogError("LogError.xml", "Create static text failed", Printer.Controller.Common.ShareValues.userLogin);
            }
        }
        #endregion
        #region Barcode
        private void btn_OKBarcode_Click(object sender, EventArgs e)
        {
            try
            {
                if (Flag_Tab == 0 || Flag_Tab == 1)
                {
                    if (rich_TextContent.Text == string.Empty) return; 
                    if (Tab_StaticText.Text == Program.interfaceLanguage.updateString("Statictext"))
                    {
                        btn_OKStaticText_Click(sender, e);
                    }
                    else if (Tab_StaticText.Text == Program.interfaceLanguage.updateString("Datafields"))
                    {
                        btn_OKField_Click(sender, e);
                    }
                }
                else if (Flag_Tab == 2)
                {
                    btn_OKSerial_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Program.interfaceLanguage.updateString("Error"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                Printer.Controller.Common.ShareFunctions.WriteLogError("LogError.xml", "Create barcode failed", Printer.Controller.Common.ShareValues.userLogin);
            }
        }

        private void btn_CancelStaticText_Click(object sender, EventArgs e)
        {
            dataField_Ctrl.CloseConnection();
            this.Close();
        }
        #endregion
        #region Serial Number
        private void btn_OKSerial_Click(object sender, EventArgs e)
        {
            try
            {
                Printer.Controller.Common.ShareValues.check = rbt_Increase.Checked;
                if (txt_Increase.Text == "" && txt_Decrease.Text == "")
                {
                    rbt_Increase.Checked = true;
                    return;
                }
                if (this.cbx_BarcodeSerial.Checked && this.cbb_TypeBC.SelectedValue == null)
                {
                    System.Windows.Forms.MessageBox.Show(Program.interfaceLanguage.updateString("InvalidBarcode"));
                    return;
                }
                System.Diagnostics.Debug.WriteLine(" serial_Ctrl.OK_Save_Serial(serial_Model, barcode_Model)");
                if (serial_Ctrl.SaveShape(serial_Model, barcode_Model))
                {
                    formMain.picBox_Template.Invalidate();
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, Program.interfaceLanguage.updateString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                Printer.Controller.Common.ShareFunctions.WriteLogError("LogError.xml", "Create serial number failed", Printer.Controller.Common.ShareValues.userLogin);
            }
        }
        #endregion
        #region Data Field
        private void btn_LoadData_Click(object sender, EventArgs e)
        {
            if (Printer.Controller.Properties.Settings.Default.Path != "")
            {
                if (System.Windows.Forms.MessageBox.Show(Program.interfaceLanguage.updateString("ConnectionWarning"), Program.interfaceLanguage.updateString("Warning"), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning, System.Windows.Forms.MessageBoxDefaultButton.Button1) == DialogResult.No)
                {
                    return;
                }
            }
            datafield_Model.InsertForm.rich_TextContent.Text = string.Empty;
            dataField_Ctrl.LoadCSVFile(datafield_Model);
            loadRegex();
        }

        private void btn_Last_Click(object sender, EventArgs e)
        {
            this.dataField_Ctrl.ReachedPage(dataField_Ctrl.TotalPages, datafield_Model);
        }

        private void btn_Next_Click(object sender, EventArgs e)
        {
            if (dataField_Ctrl.CurrentPageIndex < dataField_Ctrl.TotalPages)
            {
                dataField_Ctrl.ReachedPage(dataField_Ctrl.CurrentPageIndex + 1, datafield_Model);
            }
        }

        private void btn_Previous_Click(object sender, EventArgs e)
        {
            if (dataField_Ctrl.CurrentPageIndex > 1)
            {
                this.dataField_Ctrl.ReachedPage(dataField_Ctrl.CurrentPageIndex - 1, datafield_Model);
            }
        }

        private void btn_First_Click(object sender, EventArgs e)
        {
            this.dataField_Ctrl.ReachedPage(1, datafield_Model);
        }

        private void btn_AddField_Click(object sender, EventArgs e)
        {
            int oldStartIndex = rich_TextContent.SelectionStart;
            if (headerText != null)
            {
                rich_TextContent.Text = rich_TextContent.Text.Insert(rich_TextContent.SelectionStart, "<<" + headerText + ">>");
                dataField_Ctrl.rtb_TextChanged(rich_TextContent, regexStr, listStr);
                rich_TextContent.Update();
                rich_TextContent.SelectionStart = oldStartIndex + headerText.Length + 4;
            }
        }

        private void btn_AddDateTime_Click(object sender, System.EventArgs e)
        {
            string selectedText = this.rich_TextContent.SelectedText;
            var frm = new FrmF1_DateTimeFormat(this, selectedText);
            frm.Location = new System.Drawing.Point(Location.X + 50, Location.Y + 50);
            frm.ShowDialog(this);
            frm.Dispose();
        }

        private void btn_Serial_Click(object sender, System.EventArgs e)
        {
            string selectedText = this.rich_TextContent.SelectedText;
            var frm = new Views.frm_AddCounter(this,selectedText);
            frm.Location = new System.Drawing.Point(Location.X + 50, Location.Y + 50);
            frm.ShowDialog(this);
            frm.Dispose();
        }

        private void btn_OKField_Click(object sender, EventArgs e)
        {
            try
            {
                List<ShapesEditorDll.Shapes.Shape> shapesError = new List<ShapesEditorDll.Shapes.Shape>();
                if (cbx_textBarcode.Checked && cbb_TypeBC.SelectedValue == null)
                {
                    System.Windows.Forms.MessageBox.Show("Invalid barcode");
                    return;
                }
                if (this.rich_TextContent.Text == "") return;
                this.dataField_Ctrl.SaveShape(datafield_Model, barcode_Model);
                if (Printer.Controller.Properties.Settings.Default.Path != "")
                {
                    int numShapes = formMain.picBox_Template.Shapes.Count;
                    for (int j = 0; j < numShapes; j++)
                    {
                        ShapesEditorDll.Shapes.Shape shapeField = formMain.picBox_Template.Shapes[j];
                        string stringTypeShape = shapeField.GetShapeTypeName().Substring(0, 3).ToUpper();
                        if (stringTypeShape == "FIE")
                        {
                            ShapesEditorDll.Shapes.FieldBlockShape currentShape = shapeField as ShapesEditorDll.Shapes.FieldBlockShape;
                            if (currentShape.PathFile != "")
                            {
                                bool changed = false;
                                if (currentShape.PathFile != Printer.Controller.Properties.Settings.Default.Path)
                                {
                                    foreach (var item in currentShape.OrderText)
                                    {
                                        if (item.TypeField == 'D')
                                        {
                                            changed = true;
                                        }
                                    }
                                    if (changed)
                                    {
                                        currentShape.PathFile = Printer.Controller.Properties.Settings.Default.Path;
                                    }
                                    else
                                    {
                                        shapesError.Add(shapeField);
                                        currentShape.IsError = true;
                                        currentShape.MinimumSize = TextRenderer.MeasureText(currentShape.WarningStr + " \r\n", currentShape.TextFont, new Size(int.MaxValue, int.MaxValue));
                                        currentShape.Bounds = new Rectangle(currentShape.Location, currentShape.MinimumSize);
                                    }
                                }
                            }
                            else if (currentShape.PathFile != "" && currentShape.PathFile == Printer.Controller.Properties.Settings.Default.Path)
                            {
                                currentShape.IsError = false;
                            }
                        }
                    }
                    foreach (var shape in shapesError)
                    {
                        ShapesEditorDll.Shapes.Shape shapeField = shape;
                        formMain.picBox_Template.DeleteShape(shapeField);
                    }
                }
                dataField_Ctrl.CloseConnection();
                this.Close();
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show(ex.Message, Program.interfaceLanguage.updateString("Error"), System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
                Printer.Controller.Common.ShareFunctions.WriteLogError("LogError.xml", "Create data field failed ", Printer.Controller.Common.ShareValues.userLogin);
            }
        }
        #endregion
        #endregion
    }
}
