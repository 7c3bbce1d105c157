namespace ShapesEditorDll.Shapes
{
    /// <summary>
    /// Each member's numeric value is the symbology code handed to the barcode engine, so values
    /// must not be renumbered; declaration order is not code order (CODE_128_Subset_A is 59 though
    /// listed beside CODE_128 = 20).
    /// </summary>
    public enum TBarcodeType
    {
        /// <summary>
        /// Zero means no barcode, and is also what default(TBarcodeType) yields, so an unset field
        /// reads as NONE.
        /// </summary>
        NONE = 0,
        CODE_11 = 1,
        CODE_2_OF_5_Standard = 2,
        CODE_2_OF_5_Interleaved = 3,
        CODE_2_OF_5_IATA = 4,
        CODE_2_OF_5_Matrix = 5,
        CODE_2_OF_5_DataLogic = 6,
        CODE_2_OF_5_Industry = 7,
        CODE_39 = 8,
        CODE_39_Full_ASCII = 9,
        EAN_8 = 10,
        EAN_8_2_Digits = 11,
        EAN_8_5_Digits = 12,
        EAN_13 = 13,
        EAN_13_2_Digits = 14,
        EAN_13_5_Digits = 15,
        EAN_UCC_128 = 16,
        UPC_12 = 17,
        CODABAR_2_Widths = 18,
        /// <summary>
        /// Code 19 is not used by any member; casting 19 to this enum gives a value with no name.
        /// </summary>
        CODE_128 = 20,
        CODE_128_Subset_A = 59,
        CODE_128_Subset_B = 60,
        CODE_128_Subset_C = 61,
        Deutsche_Post_Leitcode = 21,
        Deutsche_Post_Identcode = 22,
        /// <summary>
        /// ISBN_13 is 69 while its 5-digit variant is 23; the two are unrelated codes, not a base
        /// plus offset.
        /// </summary>
        ISBN_13 = 69,
        ISBN_13_5_Digits = 23,
        ISMN = 24,
        CODE_93 = 25,
        CODE_93_Full_ASCII = 62,
        ISSN = 26,
        ISSN_2_Digits = 27,
        Flattermarken = 28,
        GS1_DataBar_RSS14 = 29,
        GS1_DataBar_Limited = 30,
        GS1_DataBar_Expanded = 31,
        GS1_DataBar_Truncated = 78,
        GS1_DataBar_Stacked = 79,
        GS1_DataBar_Stacked_Omni_Directional = 80,
        GS1_DataBar_Expanded_Stacked = 81,
        Telepen = 87,
        TelepenAlpha = 32,
        UCC_128 = 33,
        UPC_A = 34,
        UPC_A_2_Digits = 35,
        UPC_A_5_Digits = 36,
        UPC_E = 37,
        UPC_E_2_Digits = 38,
        UPC_E_5_Digits = 39,
        USPS_Postnet_5_ZIP = 40,
        USPS_Postnet_6_ZIP_CD = 41,
        USPS_Postnet_9_ZIP_4 = 42,
        USPS_Postnet_10_ZIP_4_CD = 43,
        USPS_Postnet_11_ZIP_4_2 = 44,
        USPS_Postnet_12_ZIP_4_2_CD = 45,
        Plessey = 46,
        Plessey_Bidirectional = 86,
        MSI = 47,
        SSCC_18 = 48,
        FIM = 49,
        Logmars = 50,
        Pharmacode_One_Track = 51,
        Pharmacode_Two_Track = 53,
        Pharma_Zentralnummer_7 = 52,
        Pharma_Zentralnummer_8 = 113,
        Brazilian_CEPNet = 54,
        PDF417 = 55,
        PDF417_Truncated = 56,
        MaxiCode = 57,
        QRCode = 58,
        QRCode_2005 = 112,
        Australian_Post_Customer = 63,
        Australian_Post_Customer_2 = 64,
        Australian_Post_Customer_3 = 65,
        Australian_Post_Reply_Paid = 66,
        Australian_Post_Routing = 67,
        Australian_Post_Redirection = 68,
        Royal_Mail_4_State_RM4Scc = 70,
        DataMatrix = 71,
        EAN_14_GTIN14 = 72,
        Vehicle_Identification_Number = 73,
        CODABLOCK_F = 74,
        NVE18 = 75,
        Japanese_Postal = 76,
        Korean_Postal_Authority = 77,
        Planet_12 = 82,
        Planet_14 = 83,
        Micro_PDF417 = 84,
        USPS_Intelligent_Mail_Package = 117,
        GS1_128 = 88,
        ITF14 = 89,
        KIX = 90,
        CODE_32 = 91,
        Aztec = 92,
        DAFT_Code = 93,
        Italian_Postal_2Of5 = 94,
        Italian_Postal_3Of9 = 95,
        DPD = 96,
        Micro_QRCode = 97,
        HIBC_LIC_128 = 98,
        HIBC_LIC_3Of9 = 99,
        HIBC_LIC_CODABLOCK_F = 110,
        HIBC_LIC_DataMatrix = 102,
        HIBC_LIC_MPDF417 = 108,
        HIBC_LIC_PDF417 = 106,
        HIBC_LIC_QRCode = 104,
        HIBC_PAS_128 = 100,
        HIBC_PAS_3Of9 = 101,
        HIBC_PAS_CODABLOCK_F = 111,
        HIBC_PAS_DataMatrix = 103,
        HIBC_PAS_MPDF417 = 109,
        HIBC_PAS_PDF417 = 107,
        HIBC_PAS_QRCode = 105,
        /// <summary>
        /// This name is used as it stands; its value 114 only fills the gap between 113 and 115.
        /// </summary>
        Reversed_1 = 114,
        DotCode = 115,
        Han_Xin = 116,
        /// <summary>
        /// Codes run without gaps from 20 to 118, but members are grouped by family rather than by
        /// number, so a new entry must take an unused value.
        /// </summary>
        USPS_Intelligent_Mail = 85,
        Swedish_Postal_Shipment_Item_ID = 118
    }
}
