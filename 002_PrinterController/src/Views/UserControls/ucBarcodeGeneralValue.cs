/*
 * Edits the general settings of a barcode and copies them to and from a ShapesEditorDll
 * Barcode_cls. The constructor builds the designer controls, fills the quiet-zone and
 * composite-component combo boxes from enum lists, disables the margin, composite and RSS inputs,
 * and places the checkboxes for the current language. The Load event then attaches the shared
 * combo handler and localizes the labels, so that handler only runs for selections made after the
 * control has loaded. A caller uses changeType to enable the inputs that fit the barcode type,
 * Load_Form to show an existing barcode, and Save to write the edited values back.
 */
namespace Printer.Controller.Views.UserControls {
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using ShapesEditorDll.Shapes;
    using Printer.Controller.Common;


    public partial class ucBarcodeGeneralValue : UserControl {
        public ucBarcodeGeneralValue() {
            // InitializeComponent has to run first because initControls and Change_language use
            // the controls it creates.
            InitializeComponent();
            InitEvents_1();
            // The combo data sources are bound here, before InitEvents attaches the handler at
            // Load, so binding does not re-enable the margins that initControls disables.
            initControls();
        }

        private void initControls()
        {
            // DisplayMember and ValueMember are set before DataSource, so each item shows its Name
            // and SelectedValue gives its Value, which Save and the combo handler read back.
            cbQuiteZoneUnit.DisplayMember = "Name";
            cbQuiteZoneUnit.ValueMember = "Value";
            List<QuiteZoneUnitList> QuiteZoneTypeList = QuiteZoneUnitList.getEnumList();
            // Only the first entry, keyed "NoQuiteZone", is renamed, and only when a language is
            // loaded; otherwise the names from getEnumList stay. The list needs at least one
            // entry.
            if (Program.interfaceLanguage != null)
            {
                QuiteZoneTypeList[0].Name = Program.interfaceLanguage.updateString("NoQuiteZone");
            }
            cbQuiteZoneUnit.DataSource = QuiteZoneTypeList;

            cbCompositeComponent.DisplayMember = "Name";
            cbCompositeComponent.ValueMember = "Value";
            List<CompositeComponentTypeList> CompositeComponentTypesList = CompositeComponentTypeList.getEnumList();
            // The first two entries are renamed with the "None" and "Auto" keys, so this list
            // needs at least two entries.
            if (Program.interfaceLanguage != null)
            {
                CompositeComponentTypesList[0].Name = Program.interfaceLanguage.updateString("None");
                CompositeComponentTypesList[1].Name = Program.interfaceLanguage.updateString("Auto");
            }
            cbCompositeComponent.DataSource = CompositeComponentTypesList;

            // Margins, composite and RSS inputs start disabled; Combobox_SelectedIndexChanged and
            // changeType enable them later.
            calMarginleft.Enabled = false;
            calMarginright.Enabled = false;
            calMargintop.Enabled = false;
            calMarginbottom.Enabled = false;
            cbCompositeComponent.Enabled = false;
            txtCompositeDataValue.Enabled = false;
            calRSSSegmentPerRow.Enabled = false;
            Change_language();

        }

        /// <summary>
        /// Both combos share one handler, which tells them apart by sender. This runs from the Load
        /// event, not from the constructor.
        /// </summary>
        private void InitEvents() {
            cbCompositeComponent.SelectedIndexChanged += new EventHandler(Combobox_SelectedIndexChanged);
            cbQuiteZoneUnit.SelectedIndexChanged += new EventHandler(Combobox_SelectedIndexChanged);
        }

        private void InitEvents_1()
        {
        }

        /// <summary>
        /// type must be the exact name of a TBarcodeType member, or Enum.Parse throws. Thirteen
        /// types enable the composite combo and text box, and every other type disables them. For
        /// example, "bcEAN13" enables the composite inputs only, while
        /// "bcGS1DataBarExpandedStacked" enables both those and the RSS segment input.
        /// </summary>
        public void changeType(string type) {
            switch ((ShapesEditorDll.Shapes.TBarcodeType)Enum.Parse(typeof(ShapesEditorDll.Shapes.TBarcodeType), type)) {
                case ShapesEditorDll.Shapes.TBarcodeType.bcEAN8:
                case ShapesEditorDll.Shapes.TBarcodeType.bcEAN13:
                case ShapesEditorDll.Shapes.TBarcodeType.bcEAN128:
                case ShapesEditorDll.Shapes.TBarcodeType.bcGS1DataBarOmnidirectional:
                case ShapesEditorDll.Shapes.TBarcodeType.bcGS1DataBarLimited:
                case ShapesEditorDll.Shapes.TBarcodeType.bcGS1DataBarExpanded:
                case ShapesEditorDll.Shapes.TBarcodeType.bcUPCA:
                case ShapesEditorDll.Shapes.TBarcodeType.bcUPCE:
                case ShapesEditorDll.Shapes.TBarcodeType.bcGS1DataBarStackedOmnidirectional:
                case ShapesEditorDll.Shapes.TBarcodeType.bcGS1DataBarExpandedStacked:
                case ShapesEditorDll.Shapes.TBarcodeType.bcGS1DataBarStacked:
                case ShapesEditorDll.Shapes.TBarcodeType.bcGS1DataBarTruncated:
                case ShapesEditorDll.Shapes.TBarcodeType.bcPDF417:
                    cbCompositeComponent.Enabled = true;
                    txtCompositeDataValue.Enabled = true;
                    break;
                default:
                    cbCompositeComponent.Enabled = false;
                    txtCompositeDataValue.Enabled = false;
                    break;
            }
            // The string is parsed again here. Only the expanded stacked DataBar enables the
            // segments-per-row input.
            if ((ShapesEditorDll.Shapes.TBarcodeType)Enum.Parse(typeof(ShapesEditorDll.Shapes.TBarcodeType), type) == ShapesEditorDll.Shapes.TBarcodeType.bcGS1DataBarExpandedStacked) {
                calRSSSegmentPerRow.Enabled = true;
            } else {
                calRSSSegmentPerRow.Enabled = false;
            }
        }

        /// <summary>
        /// The four quiet-zone margin inputs are always switched together.
        /// </summary>
        private void SetControlsProperties(bool enabled) {
            calMarginbottom.Enabled = enabled;
            calMarginleft.Enabled = enabled;
            calMarginright.Enabled = enabled;
            calMargintop.Enabled = enabled;
        }

        /// <summary>
        /// For the composite combo, ccNone disables the composite data box and any other component
        /// enables it. For the quiet-zone combo, quNoQuietZone disables all four margins, each
        /// listed unit enables them, and a value not listed leaves them as they are.
        /// </summary>
        private void Combobox_SelectedIndexChanged(object sender, EventArgs e) {
            if (sender.Equals(cbCompositeComponent)) {
                if ((TBarcodeCompositeComponentTypes)cbCompositeComponent.SelectedValue == TBarcodeCompositeComponentTypes.ccNone) {
                    txtCompositeDataValue.Enabled = false;
                } else {
                    txtCompositeDataValue.Enabled = true;
                }
            } else if (sender.Equals(cbQuiteZoneUnit)) {
                switch ((TBarcodeQuietZoneUnit)cbQuiteZoneUnit.SelectedValue) {
                    case TBarcodeQuietZoneUnit.quNoQuietZone:
                        SetControlsProperties(false);
                        break;
                    case TBarcodeQuietZoneUnit.quMillimeter:
                    // 003's units have pixels and mils besides the page's names.
                    case TBarcodeQuietZoneUnit.Pixel:
                    case TBarcodeQuietZoneUnit.Mils:
                        SetControlsProperties(true);
                        break;
                    case TBarcodeQuietZoneUnit.quModuleWidth:
                        SetControlsProperties(true);
                        break;
                    case TBarcodeQuietZoneUnit.quPoint:
                        SetControlsProperties(true);
                        break;
                    case TBarcodeQuietZoneUnit.quInch:
                        SetControlsProperties(true);
                        break;
                }
            }
        }

        /// <summary>
        /// Changes the barcode that is passed in and returns that same instance. The decimal values
        /// become doubles, and the segment count becomes an Int32.
        /// </summary>
        public ShapesEditorDll.Shapes.Barcode_cls Save(ShapesEditorDll.Shapes.Barcode_cls barcode) {
            barcode.ModuleWidth = Convert.ToDouble(calModuleWidth.Value);
            barcode.BarwidthReduction = Convert.ToDouble(calBarWidthsReduction.Value);
            // The unit and the component are parsed from SelectedValue.ToString(), so both combos
            // need a selected item, or the ToString call throws a NullReferenceException.
            barcode.QuietZonesUnit = (TBarcodeQuietZoneUnit)Enum.Parse(typeof(TBarcodeQuietZoneUnit), cbQuiteZoneUnit.SelectedValue.ToString());
            barcode.QuietZoneLeftSize = Convert.ToDouble(calMarginleft.Value);
            barcode.QuietZoneRightSize = Convert.ToDouble(calMarginright.Value);
            barcode.QuietZoneTopSize = Convert.ToDouble(calMargintop.Value);
            barcode.QuietZoneBottomSize = Convert.ToDouble(calMarginbottom.Value);
            barcode.AdjustWidthBarcodeToPixelRaster = chbOptimize.Checked;
            barcode.MustFit = chbMustFit.Checked;
            barcode.TranslateEscapeSequences = chbEscapeSequence.Checked;
            barcode.CompositeComponentType = (TBarcodeCompositeComponentTypes)Enum.Parse(typeof(TBarcodeCompositeComponentTypes), cbCompositeComponent.SelectedValue.ToString());
            barcode.CompositeData = txtCompositeDataValue.Text;
            barcode.RSSNumberOfSegmentPerRow = Convert.ToInt32(calRSSSegmentPerRow.Value);

            return barcode;
        }

        /// <summary>
        /// A NumericUpDown throws ArgumentOutOfRangeException when a value falls outside its
        /// Minimum and Maximum. For example, a left quiet zone of 1500 exceeds the margin maximum
        /// of 1000 and throws here.
        /// </summary>
        public void Load_Form(ShapesEditorDll.Shapes.Barcode_cls barcode) {
            calModuleWidth.Value = Convert.ToDecimal(barcode.ModuleWidth);
            calBarWidthsReduction.Value = Convert.ToDecimal(barcode.BarwidthReduction);
            // Setting SelectedValue raises SelectedIndexChanged, which updates the margin enabled
            // states only after the Load event has attached the handler.
            cbQuiteZoneUnit.SelectedValue = barcode.QuietZonesUnit;
            calMarginleft.Value = Convert.ToDecimal(barcode.QuietZoneLeftSize);
            calMarginright.Value = Convert.ToDecimal(barcode.QuietZoneRightSize);
            calMargintop.Value = Convert.ToDecimal(barcode.QuietZoneTopSize);
            calMarginbottom.Value = Convert.ToDecimal(barcode.QuietZoneBottomSize);
            chbOptimize.Checked = barcode.AdjustWidthBarcodeToPixelRaster;
            chbMustFit.Checked = barcode.MustFit;
            chbEscapeSequence.Checked = barcode.TranslateEscapeSequences;
            // As with the unit, this can enable or disable the composite data box through the
            // handler once the control has loaded.
            cbCompositeComponent.SelectedValue = barcode.CompositeComponentType;
            txtCompositeDataValue.Text = barcode.CompositeData;
            calRSSSegmentPerRow.Value = (decimal)barcode.RSSNumberOfSegmentPerRow;
        }

        /// <summary>
        /// Both initLanguage and this handler use Program.interfaceLanguage without a null check,
        /// so it must be set before the control loads, unlike in initControls.
        /// </summary>
        private void ucBarcodeGeneralValue_Load(object sender, EventArgs e)
        {
            InitEvents();
            initLanguage();
        }

        private void initLanguage()
        {
            lbl_ModuleWidth.Text = Program.interfaceLanguage.updateString("ModuleWidth");
            lbl_BarWidthReduction.Text = Program.interfaceLanguage.updateString("BarWidthReduction");
            lbl_QuiteZonUnit.Text = Program.interfaceLanguage.updateString("QuiteZonUnit");
            lbl_LeftMargin.Text = Program.interfaceLanguage.updateString("Leftmargin");
            lbl_RightMargin.Text = Program.interfaceLanguage.updateString("Rightmargin");
            lbl_TopMargin.Text = Program.interfaceLanguage.updateString("Topmargin");
            lbl_BottomMargin.Text = Program.interfaceLanguage.updateString("Bottommargin");
            chbOptimize.Text = Program.interfaceLanguage.updateString("Optimize");
            chbMustFit.Text = Program.interfaceLanguage.updateString("MustFit");
            chbEscapeSequence.Text = Program.interfaceLanguage.updateString("EscapeSequence");
            lbl_CompositeComponent.Text = Program.interfaceLanguage.updateString("CompositeComponent");
            lblNumberofSymbols.Text = Program.interfaceLanguage.updateString("Compositedata");
            lbl_RssSegment.Text = Program.interfaceLanguage.updateString("RssSegment");
        }

        /// <summary>
        /// For "ru" the three checkboxes move to x = 3 at the left edge, and for any other language
        /// they stay in the input column at x = 269. In both cases their rows become 250, 280 and
        /// 310. This runs once, from initControls.
        /// </summary>
        private void Change_language()
        {
            if (Common.DefaultLanguage.temp_DefaultLanguage.Language == "ru")
            {
                chbOptimize.Location = new System.Drawing.Point(3, 250);
                chbMustFit.Location = new System.Drawing.Point(3, 280);
                chbEscapeSequence.Location = new System.Drawing.Point(3, 310);
            }
            else
            {
                chbOptimize.Location = new System.Drawing.Point(269, 250);
                chbMustFit.Location = new System.Drawing.Point(269, 280);
                chbEscapeSequence.Location = new System.Drawing.Point(269, 310);
            }
        }
    }
}
