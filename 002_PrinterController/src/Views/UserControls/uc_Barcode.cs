/*
 * Shows a barcode's settings in two parts: a general panel on the left half of the control, and a
 * tab control on the right that holds at most one type-specific page at a time.
 * EnableBarcodeProperties takes a type name, empties the tab control through hideAll, and adds
 * back the one page whose sub-control handles that TBarcodeType. It makes the general panel
 * visible for every type except _none. Load_Form and Save pass a Barcode_cls through the general
 * panel first and then through the sub-control chosen by TypeOfCode. The three switch statements
 * must therefore map each type to the same page and control.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ShapesEditorDll;
using ShapesEditorDll.Shapes;

namespace Printer.Controller.Views.UserControls
{
    public partial class uc_Barcode : UserControl
    {
        /// <summary>
        /// Builds the child controls, translates the linear page title, then removes every page and
        /// hides the general panel. A new control therefore shows an empty tab control until
        /// EnableBarcodeProperties picks a type.
        /// </summary>
        public uc_Barcode()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because tabLinear is only created there and
            // initLanguage writes to its Text.
            initLanguage();

            // Runs after initLanguage. Removing a page keeps its object and translated title in
            // the field, so the text set above is still there when the page is added back.
            hideAll();
        }

        /// <summary>
        /// Resets the view to its empty state by hiding the general panel and taking all ten pages
        /// out of tabControl. EnableBarcodeProperties relies on starting from zero pages, so each
        /// of its calls ends with at most one page shown.
        /// </summary>
        public void hideAll()
        {
            // The general panel is not inside a page. It sits directly on this control over the
            // left half, with tabControl starting at x 500, so it has to be hidden on its own.
            ucBarcodeGeneralValue1.Visible = false;

            // The pages are only detached, not recreated; the fields keep them so later calls can
            // add the same instances back to tabControl. tabGeneral is removed here and is not
            // added back anywhere in this class.
            tabControl.TabPages.Remove(this.tabGeneral);
            tabControl.TabPages.Remove(this.tabAztec);
            tabControl.TabPages.Remove(this.tabCodaBlockF);
            tabControl.TabPages.Remove(this.tabDataMatrix);
            tabControl.TabPages.Remove(this.tabDotCode);
            tabControl.TabPages.Remove(this.tabHanXin);
            tabControl.TabPages.Remove(this.tabLinear);
            tabControl.TabPages.Remove(this.tabMaxi);
            tabControl.TabPages.Remove(this.tabPDF417);
            tabControl.TabPages.Remove(this.tabQRCode);
        }

        /// <summary>
        /// Switches the visible page to the one for the given TBarcodeType name. For example,
        /// "_DataMatrix_Rectangular" ends with tabDataMatrix as the only page and the general panel
        /// shown. The method does not put any stored values into the page; that is done by
        /// Load_Form.
        /// </summary>
        public void EnableBarcodeProperties(string type)
        {
            // That full type name is skipped without any change, so the pages and panel from the
            // previous call stay as they were. Letting it through would make Enum.Parse throw,
            // since an enum member name never contains dots.
            if (type != "ShapesEditorDll.Shapes.TBarcodeTypeList")
            {
                hideAll();
                // The general panel receives the type before the parse. If the string then fails
                // to parse, the panel has already been updated and the view is left emptied by
                // hideAll.
                ucBarcodeGeneralValue1.changeType(type);

                // This Enum.Parse overload is case-sensitive, so "_qr" throws an
                // ArgumentException. A numeric string parses to that value even when no member has
                // it, and such a value reaches default and gets the linear page.
                switch ((TBarcodeType)Enum.Parse(typeof(TBarcodeType), type))
                {
                    // Only "_none" leaves both the tab control and the general panel hidden after
                    // hideAll.
                    case TBarcodeType._none:
                        break;
                    case TBarcodeType._2_5_interleaved:
                    case TBarcodeType._2_5_index:
                    case TBarcodeType._2_5_industrial:
                    case TBarcodeType._2_5_matrix:
                    case TBarcodeType._AustraliaPost_4state:
                    case TBarcodeType._AustraliaPost_4state_Customer_Information:
                    case TBarcodeType._AustraliaPost_4state_Reply_Paid:
                    case TBarcodeType._AustraliaPost_4state_Routing:
                    case TBarcodeType._Code11:
                    case TBarcodeType._Code128:
                    case TBarcodeType._Code128auto:
                    case TBarcodeType._Code128b:
                    case TBarcodeType._Code128c:
                    case TBarcodeType._Code16k:
                    case TBarcodeType._Code32:
                    case TBarcodeType._Code49:
                    case TBarcodeType._Code93:
                    case TBarcodeType._CodeOne:
                    case TBarcodeType._CODABAR:
                    case TBarcodeType._Code16kGS1:
                    case TBarcodeType._Code25_IATA:
                    case TBarcodeType._Code25ConstantCheckDigit:
                    case TBarcodeType._CodeGS1:
                    case TBarcodeType._DAFT:
                    case TBarcodeType._ECOR:
                    case TBarcodeType._EXCODE3:
                    case TBarcodeType._EAN128:
                    case TBarcodeType._EAN14:
                    case TBarcodeType._EAN13:
                    case TBarcodeType._GS1_DataBar_14:
                    case TBarcodeType._GS1_DataBar_Limited:
                    case TBarcodeType._GS1_DataBar_Expanded:
                    case TBarcodeType._IATA:
                    case TBarcodeType._ID_INTLK:
                    case TBarcodeType._ITALIAN_POST:
                    case TBarcodeType._JAMAICA_POST:
                    case TBarcodeType._JapanesePost:
                    case TBarcodeType._JapanesePostMail:
                    case TBarcodeType._KOREAN_POST:
                    case TBarcodeType._MAILMARK_C:
                    case TBarcodeType._MAILMARK_L:
                    case TBarcodeType._NEC_2OF5:
                    case TBarcodeType._MSI:
                    case TBarcodeType._MICROQR:
                    case TBarcodeType._PZN8:
                    case TBarcodeType._PZN7:
                    case TBarcodeType._PZN:
                    case TBarcodeType._PZN_Pharma:
                    case TBarcodeType._PZN_Ident:
                    case TBarcodeType._PLANET:
                    case TBarcodeType._LAPA:
                    case TBarcodeType._POSTNET:
                    case TBarcodeType._UPCA:
                    case TBarcodeType._UPCA_CHK:
                    case TBarcodeType._UPCA_SUP:
                    case TBarcodeType._UPCA_CHK_SUP:
                    case TBarcodeType._UPCC:
                    case TBarcodeType._UPCC_CHK:
                    case TBarcodeType._UPCC_SUP:
                    case TBarcodeType._UPCC_CHK_SUP:
                    case TBarcodeType._UPCE:
                    case TBarcodeType._UPCE_CHK:
                    case TBarcodeType._UPCE_SUP:
                    case TBarcodeType._UPCE_CHK_SUP:
                    case TBarcodeType._SPOT_EMS:
                    case TBarcodeType._SPOT_HB:
                    case TBarcodeType._SPOT_MH10:
                    case TBarcodeType._SPOT_PRIO_1:
                    case TBarcodeType._SPOT_PRIO_2:
                    case TBarcodeType._SPOT_PRIO_3:
                    case TBarcodeType._SPOT_SHC:
                    case TBarcodeType._STANDARD:
                    case TBarcodeType._SWISS_POST:
                    case TBarcodeType._TELEPEN:
                    case TBarcodeType._TRIOPTIC:
                    case TBarcodeType._USPS_IMAIL:
                    case TBarcodeType._SSCC2:
                    case TBarcodeType._DEUTSCHE_POST_LEIT:
                    case TBarcodeType._Code39:
                    case TBarcodeType._Code39_Full_ASCII:
                    case TBarcodeType._Code93_Full_ASCII:
                    case TBarcodeType._Code128a:
                    case TBarcodeType._EAN8:
                    case TBarcodeType._EAN8_P2:
                    case TBarcodeType._EAN8_P5:
                    case TBarcodeType._EAN13_P2:
                    case TBarcodeType._EAN13_P5:
                    case TBarcodeType._ISBN:
                    case TBarcodeType._ISMN:
                    case TBarcodeType._ISSN:
                    case TBarcodeType._Plessey:
                    case TBarcodeType._Flattermarken:
                    case TBarcodeType._DP_Identcode:
                    case TBarcodeType._Telepen_Alpha:
                    case TBarcodeType._PostNet5:
                    // 003 lists more linear codes than the page names have: they take the linear page.
                    default:
                        // Linear types, and any member without a case of its own, get the linear
                        // page, and ucLinearValue1 is also handed the raw type string. For
                        // example, "_EAN13_P5" adds tabLinear and calls
                        // ucLinearValue1.changeType("_EAN13_P5").
                        tabControl.TabPages.Add(this.tabLinear);
                        ucLinearValue1.changeType(type);
                        ucBarcodeGeneralValue1.Visible = true;
                        break;
                    // The QR group shares tabQRCode and calls initControls(false). Only _Micro
                    // below passes true, so it is the one type that prepares the QR page with that
                    // flag set.
                    case TBarcodeType._QR:
                    case TBarcodeType.QRCode_2005:
                    case TBarcodeType.HIBC_LIC_QRCode:
                    case TBarcodeType.HIBC_PAS_QRCode:
                        tabControl.TabPages.Add(this.tabQRCode);
                        ucQRCodeValue2.initControls(false);
                        ucBarcodeGeneralValue1.Visible = true;
                        break;
                    // _RoyalMailRM4SCC, _Pharma and _Pharma2DTwoTracks each have their own case
                    // but do exactly what the QR group does: tabQRCode with initControls(false).
                    case TBarcodeType._RoyalMailRM4SCC:
                        tabControl.TabPages.Add(this.tabQRCode);
                        ucQRCodeValue2.initControls(false);
                        ucBarcodeGeneralValue1.Visible = true;
                        break;
                    case TBarcodeType._Pharma:
                        tabControl.TabPages.Add(this.tabQRCode);
                        ucQRCodeValue2.initControls(false);
                        ucBarcodeGeneralValue1.Visible = true;
                        break;
                    case TBarcodeType._Pharma2DTwoTracks:
                        tabControl.TabPages.Add(this.tabQRCode);
                        ucQRCodeValue2.initControls(false);
                        ucBarcodeGeneralValue1.Visible = true;
                        break;
                    // The only route in this method that calls initControls(true).
                    case TBarcodeType._Micro:
                        tabControl.TabPages.Add(this.tabQRCode);
                        ucQRCodeValue2.initControls(true);
                        ucBarcodeGeneralValue1.Visible = true;
                        break;
                    // The Aztec, Maxi, DotCode and Han Xin pages get no type-specific call. Adding
                    // the page and showing the general panel is all that changes.
                    case TBarcodeType._Aztec:
                        tabControl.TabPages.Add(this.tabAztec);
                        ucBarcodeGeneralValue1.Visible = true;
                        break;
                    // The Codablock F page also serves _UPNQR and _UPNQRR, so their values are
                    // saved and loaded through ucCODEBLOCKFValue1 as well.
                    case TBarcodeType._CODEBLOCKF:
                    case TBarcodeType.HIBC_LIC_CODABLOCK_F:
                    case TBarcodeType.HIBC_PAS_CODABLOCK_F:
                    case TBarcodeType._UPNQR:
                    case TBarcodeType._UPNQRR:
                        tabControl.TabPages.Add(this.tabCodaBlockF);
                        ucBarcodeGeneralValue1.Visible = true;
                        break;
                    case TBarcodeType._DataMatrix:
                    case TBarcodeType.HIBC_LIC_DataMatrix:
                    case TBarcodeType.HIBC_PAS_DataMatrix:
                    case TBarcodeType._DataMatrix_Rectangular:
                    case TBarcodeType._DataMatrix_Rectangular_Extended:
                        tabControl.TabPages.Add(this.tabDataMatrix);
                        ucBarcodeGeneralValue1.Visible = true;
                        break;
                    // The RSS and GS1 DataBar stacked types use the PDF417 page too. This group
                    // and the PDF417 group below both pass the exact type string to
                    // ucPDF417Value1.changeType, which tells the shared page which of the thirteen
                    // types it is holding.
                    case TBarcodeType._RSS14:
                    case TBarcodeType._RSS_Expanded:
                    case TBarcodeType._RSS_Limited:
                    case TBarcodeType._RSS14_Stacked:
                    case TBarcodeType.GS1_DataBar_Stacked_Omni_Directional:
                    case TBarcodeType.GS1_DataBar_Expanded_Stacked:
                        tabControl.TabPages.Add(this.tabPDF417);
                        ucPDF417Value1.changeType(type);
                        ucBarcodeGeneralValue1.Visible = true;
                        break;
                    case TBarcodeType._PDF417:
                    case TBarcodeType._MicroPDF417:
                    case TBarcodeType._PDF417_Trunc:
                    case TBarcodeType.HIBC_LIC_PDF417:
                    case TBarcodeType.HIBC_PAS_PDF417:
                    case TBarcodeType.HIBC_LIC_MPDF417:
                    case TBarcodeType.HIBC_PAS_MPDF417:
                        tabControl.TabPages.Add(this.tabPDF417);
                        ucPDF417Value1.changeType(type);
                        ucBarcodeGeneralValue1.Visible = true;
                        break;
                    case TBarcodeType._MaxiCode:
                        tabControl.TabPages.Add(this.tabMaxi);
                        ucBarcodeGeneralValue1.Visible = true;
                        break;
                    case TBarcodeType._DotCode:
                        tabControl.TabPages.Add(this.tabDotCode);
                        ucBarcodeGeneralValue1.Visible = true;
                        break;
                    case TBarcodeType._Han_Xin_Code:
                        tabControl.TabPages.Add(this.tabHanXin);
                        ucBarcodeGeneralValue1.Visible = true;
                        break;
                }
            }
        }

        /// <summary>
        /// Collects the user's settings into barcode. The general panel saves first, then the
        /// sub-control chosen by TypeOfCode adds the type-specific values. Each Save result
        /// replaces barcode, so the returned object comes from the last call in the chain, and
        /// callers should use the return value.
        /// </summary>
        public Barcode_cls Save(Barcode_cls barcode)
        {
            barcode = ucBarcodeGeneralValue1.Save(barcode);

            // TypeOfCode is read from the object the general panel returned, not from the
            // argument. Each type must go to the same sub-control whose page
            // EnableBarcodeProperties showed; otherwise values come from a control whose page was
            // not on screen.
            switch (barcode.TypeOfCode)
            {
                // For "_none" only the general options are saved.
                case TBarcodeType._none:
                    break;
                case TBarcodeType._2_5_interleaved:
                case TBarcodeType._2_5_index:
                case TBarcodeType._2_5_industrial:
                case TBarcodeType._2_5_matrix:
                case TBarcodeType._AustraliaPost_4state:
                case TBarcodeType._AustraliaPost_4state_Customer_Information:
                case TBarcodeType._AustraliaPost_4state_Reply_Paid:
                case TBarcodeType._AustraliaPost_4state_Routing:
                case TBarcodeType._Code11:
                case TBarcodeType._Code128:
                case TBarcodeType._Code128auto:
                case TBarcodeType._Code128b:
                case TBarcodeType._Code128c:
                case TBarcodeType._Code16k:
                case TBarcodeType._Code32:
                case TBarcodeType._Code49:
                case TBarcodeType._Code93:
                case TBarcodeType._CodeOne:
                case TBarcodeType._CODABAR:
                case TBarcodeType._Code16kGS1:
                case TBarcodeType._Code25_IATA:
                case TBarcodeType._Code25ConstantCheckDigit:
                case TBarcodeType._CodeGS1:
                case TBarcodeType._DAFT:
                case TBarcodeType._ECOR:
                case TBarcodeType._EXCODE3:
                case TBarcodeType._EAN128:
                case TBarcodeType._EAN14:
                case TBarcodeType._EAN13:
                case TBarcodeType._GS1_DataBar_14:
                case TBarcodeType._GS1_DataBar_Limited:
                case TBarcodeType._GS1_DataBar_Expanded:
                case TBarcodeType._IATA:
                case TBarcodeType._ID_INTLK:
                case TBarcodeType._ITALIAN_POST:
                case TBarcodeType._JAMAICA_POST:
                case TBarcodeType._JapanesePost:
                case TBarcodeType._JapanesePostMail:
                case TBarcodeType._KOREAN_POST:
                case TBarcodeType._MAILMARK_C:
                case TBarcodeType._MAILMARK_L:
                case TBarcodeType._NEC_2OF5:

                case TBarcodeType._MSI:
                case TBarcodeType._MICROQR:
                case TBarcodeType._PZN8:
                case TBarcodeType._PZN7:
                case TBarcodeType._PZN:
                case TBarcodeType._PZN_Pharma:
                case TBarcodeType._PZN_Ident:
                case TBarcodeType._PLANET:
                case TBarcodeType._LAPA:
                case TBarcodeType._POSTNET:
                case TBarcodeType._UPCA:
                case TBarcodeType._UPCA_CHK:
                case TBarcodeType._UPCA_SUP:
                case TBarcodeType._UPCA_CHK_SUP:
                case TBarcodeType._UPCC:
                case TBarcodeType._UPCC_CHK:
                case TBarcodeType._UPCC_SUP:
                case TBarcodeType._UPCC_CHK_SUP:
                case TBarcodeType._UPCE:
                case TBarcodeType._UPCE_CHK:
                case TBarcodeType._UPCE_SUP:
                case TBarcodeType._UPCE_CHK_SUP:
                case TBarcodeType._SPOT_EMS:
                case TBarcodeType._SPOT_HB:
                case TBarcodeType._SPOT_MH10:
                case TBarcodeType._SPOT_PRIO_1:
                case TBarcodeType._SPOT_PRIO_2:
                case TBarcodeType._SPOT_PRIO_3:
                case TBarcodeType._SPOT_SHC:
                case TBarcodeType._STANDARD:
                case TBarcodeType._SWISS_POST:
                case TBarcodeType._TELEPEN:
                case TBarcodeType._TRIOPTIC:
                case TBarcodeType._USPS_IMAIL:

                case TBarcodeType._SSCC2:
                case TBarcodeType._DEUTSCHE_POST_LEIT:
                case TBarcodeType._Code39:
                case TBarcodeType._Code39_Full_ASCII:
                case TBarcodeType._Code93_Full_ASCII:
                case TBarcodeType._Code128a:
                case TBarcodeType._EAN8:
                case TBarcodeType._EAN8_P2:
                case TBarcodeType._EAN8_P5:
                case TBarcodeType._EAN13_P2:
                case TBarcodeType._EAN13_P5:
                case TBarcodeType._ISBN:
                case TBarcodeType._ISMN:
                case TBarcodeType._ISSN:
                case TBarcodeType._Plessey:
                case TBarcodeType._Flattermarken:
                case TBarcodeType._DP_Identcode:
                case TBarcodeType._Telepen_Alpha:
                case TBarcodeType._PostNet5:
                // As in EnableBarcodeProperties, any member without its own case is saved by the
                // linear control. For example, TypeOfCode _Code39 goes to ucLinearValue1.Save.
                default:
                    barcode = ucLinearValue1.Save(barcode);
                    break;
                case TBarcodeType._QR:
                case TBarcodeType.QRCode_2005:
                case TBarcodeType.HIBC_LIC_QRCode:
                case TBarcodeType.HIBC_PAS_QRCode:
                    barcode = ucQRCodeValue2.Save(barcode);
                    break;
                // These single-type cases match the QR-page routing in EnableBarcodeProperties, so
                // values entered on tabQRCode are read back by the same control.
                case TBarcodeType._RoyalMailRM4SCC:
                    barcode = ucQRCodeValue2.Save(barcode);
                    break;
                case TBarcodeType._Pharma:
                    barcode = ucQRCodeValue2.Save(barcode);
                    break;
                case TBarcodeType._Pharma2DTwoTracks:
                    barcode = ucQRCodeValue2.Save(barcode);
                    break;
                case TBarcodeType._Micro:
                    barcode = ucQRCodeValue2.Save(barcode);
                    break;
                case TBarcodeType._Aztec:
                    barcode = ucAztecCodeValue1.Save(barcode);
                    break;
                case TBarcodeType._CODEBLOCKF:
                case TBarcodeType.HIBC_LIC_CODABLOCK_F:
                case TBarcodeType.HIBC_PAS_CODABLOCK_F:
                case TBarcodeType._UPNQR:
                case TBarcodeType._UPNQRR:
                    barcode = ucCODEBLOCKFValue1.Save(barcode);
                    break;
                case TBarcodeType._DataMatrix:
                case TBarcodeType.HIBC_LIC_DataMatrix:
                case TBarcodeType.HIBC_PAS_DataMatrix:
                case TBarcodeType._DataMatrix_Rectangular:
                case TBarcodeType._DataMatrix_Rectangular_Extended:
                    barcode = ucDataMatrixValue1.Save(barcode);
                    break;
                case TBarcodeType._RSS14:
                case TBarcodeType._RSS_Expanded:
                case TBarcodeType._RSS_Limited:
                case TBarcodeType._RSS14_Stacked:
                case TBarcodeType.GS1_DataBar_Stacked_Omni_Directional:
                case TBarcodeType.GS1_DataBar_Expanded_Stacked:
                    // Both the RSS/GS1 stacked group and the PDF417 group are saved by
                    // ucPDF417Value1, matching the page they were shown on.
                    barcode = ucPDF417Value1.Save(barcode);
                    break;
                case TBarcodeType._PDF417:
                case TBarcodeType._MicroPDF417:
                case TBarcodeType._PDF417_Trunc:
                case TBarcodeType.HIBC_LIC_PDF417:
                case TBarcodeType.HIBC_PAS_PDF417:
                case TBarcodeType.HIBC_LIC_MPDF417:
                case TBarcodeType.HIBC_PAS_MPDF417:
                    barcode = ucPDF417Value1.Save(barcode);
                    break;
                case TBarcodeType._MaxiCode:
                    barcode = ucMaxiCodeValue1.Save(barcode);
                    break;
                case TBarcodeType._DotCode:
                    barcode = ucDotCodeValue1.Save(barcode);
                    break;
                case TBarcodeType._Han_Xin_Code:
                    barcode = ucHANXINValue1.Save(barcode);
                    break;
            }

            // For _none this is the general panel's result, with no sub-control applied after it.
            return barcode;
        }

        /// <summary>
        /// Fills the general panel, then the one sub-control chosen by barcode.TypeOfCode, with the
        /// stored values. It does not add or remove pages, so showing the matching page is left to
        /// EnableBarcodeProperties.
        /// </summary>
        public void Load_Form(Barcode_cls barcode)
        {
            // The general panel is filled first for every type, including _none, which stops right
            // after this call.
            ucBarcodeGeneralValue1.Load_Form(barcode);

            // Unlike Save, the type is read straight from the argument, since this method returns
            // nothing and barcode is never replaced.
            switch (barcode.TypeOfCode)
            {
                case TBarcodeType._none:
                    break;
                case TBarcodeType._2_5_interleaved:
                case TBarcodeType._2_5_index:
                case TBarcodeType._2_5_industrial:
                case TBarcodeType._2_5_matrix:
                case TBarcodeType._AustraliaPost_4state:
                case TBarcodeType._AustraliaPost_4state_Customer_Information:
                case TBarcodeType._AustraliaPost_4state_Reply_Paid:
                case TBarcodeType._AustraliaPost_4state_Routing:
                case TBarcodeType._Code11:
                case TBarcodeType._Code128:
                case TBarcodeType._Code128auto:
                case TBarcodeType._Code128b:
                case TBarcodeType._Code128c:
                case TBarcodeType._Code16k:
                case TBarcodeType._Code32:
                case TBarcodeType._Code49:
                case TBarcodeType._Code93:
                case TBarcodeType._CodeOne:
                case TBarcodeType._CODABAR:
                case TBarcodeType._Code16kGS1:
                case TBarcodeType._Code25_IATA:
                case TBarcodeType._Code25ConstantCheckDigit:
                case TBarcodeType._CodeGS1:
                case TBarcodeType._DAFT:
                case TBarcodeType._ECOR:
                case TBarcodeType._EXCODE3:
                case TBarcodeType._EAN128:
                case TBarcodeType._EAN14:
                case TBarcodeType._EAN13:
                case TBarcodeType._GS1_DataBar_14:
                case TBarcodeType._GS1_DataBar_Limited:
                case TBarcodeType._GS1_DataBar_Expanded:
                case TBarcodeType._IATA:
                case TBarcodeType._ID_INTLK:
                case TBarcodeType._ITALIAN_POST:
                case TBarcodeType._JAMAICA_POST:
                case TBarcodeType._JapanesePost:
                case TBarcodeType._JapanesePostMail:
                case TBarcodeType._KOREAN_POST:
                case TBarcodeType._MAILMARK_C:
                case TBarcodeType._MAILMARK_L:
                case TBarcodeType._NEC_2OF5:

                case TBarcodeType._MSI:
                case TBarcodeType._MICROQR:
                case TBarcodeType._PZN8:
                case TBarcodeType._PZN7:
                case TBarcodeType._PZN:
                case TBarcodeType._PZN_Pharma:
                case TBarcodeType._PZN_Ident:
                case TBarcodeType._PLANET:
                case TBarcodeType._LAPA:
                case TBarcodeType._POSTNET:
                case TBarcodeType._UPCA:
                case TBarcodeType._UPCA_CHK:
                case TBarcodeType._UPCA_SUP:
                case TBarcodeType._UPCA_CHK_SUP:
                case TBarcodeType._UPCC:
                case TBarcodeType._UPCC_CHK:
                case TBarcodeType._UPCC_SUP:
                case TBarcodeType._UPCC_CHK_SUP:
                case TBarcodeType._UPCE:
                case TBarcodeType._UPCE_CHK:
                case TBarcodeType._UPCE_SUP:
                case TBarcodeType._UPCE_CHK_SUP:
                case TBarcodeType._SPOT_EMS:
                case TBarcodeType._SPOT_HB:
                case TBarcodeType._SPOT_MH10:
                case TBarcodeType._SPOT_PRIO_1:
                case TBarcodeType._SPOT_PRIO_2:
                case TBarcodeType._SPOT_PRIO_3:
                case TBarcodeType._SPOT_SHC:
                case TBarcodeType._STANDARD:
                case TBarcodeType._SWISS_POST:
                case TBarcodeType._TELEPEN:
                case TBarcodeType._TRIOPTIC:
                case TBarcodeType._USPS_IMAIL:

                case TBarcodeType._SSCC2:
                case TBarcodeType._DEUTSCHE_POST_LEIT:
                case TBarcodeType._Code39:
                case TBarcodeType._Code39_Full_ASCII:
                case TBarcodeType._Code93_Full_ASCII:
                case TBarcodeType._Code128a:
                case TBarcodeType._EAN8:
                case TBarcodeType._EAN8_P2:
                case TBarcodeType._EAN8_P5:
                case TBarcodeType._EAN13_P2:
                case TBarcodeType._EAN13_P5:
                case TBarcodeType._ISBN:
                case TBarcodeType._ISMN:
                case TBarcodeType._ISSN:
                case TBarcodeType._Plessey:
                case TBarcodeType._Flattermarken:
                case TBarcodeType._DP_Identcode:
                case TBarcodeType._Telepen_Alpha:
                case TBarcodeType._PostNet5:
                // Unlisted types fall to the linear control here too, which keeps loading, saving
                // and page selection in step.
                default:
                    ucLinearValue1.Load_Form(barcode);
                    break;
                case TBarcodeType._QR:
                case TBarcodeType.QRCode_2005:
                case TBarcodeType.HIBC_LIC_QRCode:
                case TBarcodeType.HIBC_PAS_QRCode:
                    ucQRCodeValue2.Load_Form(barcode);
                    break;
                case TBarcodeType._RoyalMailRM4SCC:
                    ucQRCodeValue2.Load_Form(barcode);
                    break;
                case TBarcodeType._Pharma:
                    ucQRCodeValue2.Load_Form(barcode);
                    break;
                case TBarcodeType._Pharma2DTwoTracks:
                    ucQRCodeValue2.Load_Form(barcode);
                    break;
                // _Micro loads through ucQRCodeValue2 like the other QR-page types. Only
                // EnableBarcodeProperties treats it separately, through the initControls flag.
                case TBarcodeType._Micro:
                    ucQRCodeValue2.Load_Form(barcode);
                    break;
                case TBarcodeType._Aztec:
                    ucAztecCodeValue1.Load_Form(barcode);
                    break;
                case TBarcodeType._CODEBLOCKF:
                case TBarcodeType.HIBC_LIC_CODABLOCK_F:
                case TBarcodeType.HIBC_PAS_CODABLOCK_F:
                case TBarcodeType._UPNQR:
                case TBarcodeType._UPNQRR:
                    ucCODEBLOCKFValue1.Load_Form(barcode);
                    break;
                case TBarcodeType._DataMatrix:
                case TBarcodeType.HIBC_LIC_DataMatrix:
                case TBarcodeType.HIBC_PAS_DataMatrix:
                case TBarcodeType._DataMatrix_Rectangular:
                case TBarcodeType._DataMatrix_Rectangular_Extended:
                    ucDataMatrixValue1.Load_Form(barcode);
                    break;
                case TBarcodeType._RSS14:
                case TBarcodeType._RSS_Expanded:
                case TBarcodeType._RSS_Limited:
                case TBarcodeType._RSS14_Stacked:
                case TBarcodeType.GS1_DataBar_Stacked_Omni_Directional:
                case TBarcodeType.GS1_DataBar_Expanded_Stacked:
                    ucPDF417Value1.Load_Form(barcode);
                    break;
                case TBarcodeType._PDF417:
                case TBarcodeType._MicroPDF417:
                case TBarcodeType._PDF417_Trunc:
                case TBarcodeType.HIBC_LIC_PDF417:
                case TBarcodeType.HIBC_PAS_PDF417:
                case TBarcodeType.HIBC_LIC_MPDF417:
                case TBarcodeType.HIBC_PAS_MPDF417:
                    ucPDF417Value1.Load_Form(barcode);
                    break;
                case TBarcodeType._MaxiCode:
                    ucMaxiCodeValue1.Load_Form(barcode);
                    break;
                case TBarcodeType._DotCode:
                    ucDotCodeValue1.Load_Form(barcode);
                    break;
                case TBarcodeType._Han_Xin_Code:
                    ucHANXINValue1.Load_Form(barcode);
                    break;
            }

        }

        /// <summary>
        /// InitializeComponent attaches this to Load, but it is empty, so all setup happens in the
        /// constructor.
        /// </summary>
        private void uc_Barcode_Load(object sender, EventArgs e)
        {

        }

        #region "LANGUAGE"
        /// <summary>
        /// Translates only the linear page title; the other nine tab texts keep their designer
        /// values.
        /// </summary>
        private void initLanguage()
        {
            // With no language object, the designer text "Linear" stays and nothing else is
            // attempted.
            if (Program.interfaceLanguage != null)
            {
                // The key passed is the English title itself, the same as the designer text.
                tabLinear.Text = Program.interfaceLanguage.updateString("Linear");
            }
        }
        #endregion
    }
}
