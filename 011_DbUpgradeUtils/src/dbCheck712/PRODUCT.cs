/*
 * Builds, in its constructor, a fixed description of the PRODUCT table: 25 column entries with
 * byte offsets into a record, one unique primary index on column 1, and a table entry that ties
 * both lists together with record and buffer sizes. Callers construct the class and read the
 * result through GetTableDefn. Nothing is computed at run time, so every count and offset below is
 * a literal that must be kept consistent with its neighbours by hand.
 */
namespace DbUpgradeUtils.dbCheck712 {
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;
    
    public class PRODUCT {
        public List<stHdrOO4Ocol> PRODUCT_col { get; set; }
        public List<stHdrOO4Oindex> PRODUCT_idx { get; set; }
        public stHdrOO4Otbl PRODUCT_tab { get; set; }
        /// <summary>
        /// Returns the table entry built by the constructor. Its pColumn and pIndex point at the
        /// same list objects as PRODUCT_col and PRODUCT_idx.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return PRODUCT_tab; }

        public PRODUCT() {
            // Each column spans lMaxLen bytes from lBegPos to lEndPos, and the next column starts
            // two bytes later. siType 2 columns take 8 bytes whatever their lPrec, even 0 as in
            // WeightPerUnit. siType 1 and 96 columns take lPrec + 1: for example, Description with
            // lPrec 50 spans 29 to 80, so ProductCode starts at 82.
            PRODUCT_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol() {siColId= 1, szName= "Product", siType= 2, lPrec= 10, lBegPos= 0, lEndPos= 8, lMaxLen= 8 },
                new stHdrOO4Ocol() {siColId= 2, szName= "PrdType", siType= 2, lPrec= 10, lBegPos= 10, lEndPos= 18, lMaxLen= 8 },
                new stHdrOO4Ocol() {siColId= 3, szName= "PrdCat", siType= 96, lPrec= 6, lBegPos= 20, lEndPos= 27, lMaxLen= 7 },
                new stHdrOO4Ocol() {siColId= 4, szName= "Description", siType= 1, lPrec= 50, lBegPos= 29, lEndPos= 80, lMaxLen= 51 },
                new stHdrOO4Ocol() {siColId= 5, szName= "ProductCode", siType= 1, lPrec= 20, lBegPos= 82, lEndPos= 103, lMaxLen= 21 },
                new stHdrOO4Ocol() {siColId= 6, szName= "CanOrder", siType= 2, lPrec= 5, lBegPos= 105, lEndPos= 113, lMaxLen= 8 },
                new stHdrOO4Ocol() {siColId= 7, szName= "Inactive", siType= 2, lPrec= 5, lBegPos= 115, lEndPos= 123, lMaxLen= 8 },
                new stHdrOO4Ocol() {siColId= 8, szName= "Manufacturer", siType= 1, lPrec= 50, lBegPos= 125, lEndPos= 176, lMaxLen= 51 },
                new stHdrOO4Ocol() {siColId= 9, szName= "UPCCode", siType= 1, lPrec= 30, lBegPos= 178, lEndPos= 209, lMaxLen= 31 },
                new stHdrOO4Ocol() {siColId= 10, szName= "Unit", siType= 1, lPrec= 10, lBegPos= 211, lEndPos= 222, lMaxLen= 11 },
                new stHdrOO4Ocol() {siColId= 11, szName= "ItemsPerUnit", siType= 2, lPrec= 5, lBegPos= 224, lEndPos= 232, lMaxLen= 8 },
                new stHdrOO4Ocol() {siColId= 12, szName= "ItemsPerDesc", siType= 1, lPrec= 10, lBegPos= 234, lEndPos= 245, lMaxLen= 11 },
                new stHdrOO4Ocol() {siColId= 13, szName= "WeightPerUnit", siType= 2, lPrec= 0, lBegPos= 247, lEndPos= 255, lMaxLen= 8 },
                new stHdrOO4Ocol() {siColId= 14, szName= "WeightUnit", siType= 1, lPrec= 10, lBegPos= 257, lEndPos= 268, lMaxLen= 11 },
                new stHdrOO4Ocol() {siColId= 15, szName= "CostPerUnit", siType= 2, lPrec= 0, lBegPos= 270, lEndPos= 278, lMaxLen= 8 },
                new stHdrOO4Ocol() {siColId= 16, szName= "CostMethod", siType= 2, lPrec= 5, lBegPos= 280, lEndPos= 288, lMaxLen= 8 },
                new stHdrOO4Ocol() {siColId= 17, szName= "AverageCost", siType= 2, lPrec= 0, lBegPos= 290, lEndPos= 298, lMaxLen= 8 },
                new stHdrOO4Ocol() {siColId= 18, szName= "IsDividable", siType= 2, lPrec= 5, lBegPos= 300, lEndPos= 308, lMaxLen= 8 },
                new stHdrOO4Ocol() {siColId= 19, szName= "LeadTime", siType= 2, lPrec= 5, lBegPos= 310, lEndPos= 318, lMaxLen= 8 },
                new stHdrOO4Ocol() {siColId= 20, szName= "LeadUnit", siType= 2, lPrec= 5, lBegPos= 320, lEndPos= 328, lMaxLen= 8 },
                new stHdrOO4Ocol() {siColId= 21, szName= "InvOType", siType= 96, lPrec= 6, lBegPos= 330, lEndPos= 337, lMaxLen= 7 },
                new stHdrOO4Ocol() {siColId= 22, szName= "TrackExpiryDate", siType= 2, lPrec= 5, lBegPos= 339, lEndPos= 347, lMaxLen= 8 },
                new stHdrOO4Ocol() {siColId= 23, szName= "Vendor", siType= 2, lPrec= 10, lBegPos= 349, lEndPos= 357, lMaxLen= 8 },
                new stHdrOO4Ocol() {siColId= 24, szName= "Comment", siType= 1, lPrec= 200, lBegPos= 359, lEndPos= 560, lMaxLen= 201 },
                new stHdrOO4Ocol() {siColId= 25, szName= "PrintCode", siType= 1, lPrec= 20, lBegPos= 562, lEndPos= 583, lMaxLen= 21 }};
            // lKeyLen 10 equals the span from column 1's start to the next column's start, which
            // is 8 bytes plus the 2-byte gap. siColIdxId holds siColId values, not list positions.
            PRODUCT_idx = new List<stHdrOO4Oindex>() { new stHdrOO4Oindex() { szTableName= "PRODUCT", siIdxId= 1, szName= "PRODUCT_PRIMARY", siPrimary= 1, siUnique= 1, siFldsInKey= 1, lKeyLen=10, siColIdxId= new short[]{1}} };
            // This must come after both lists are built, or pColumn and pIndex would be null.
            // siNumCol must equal the 25 column entries, and siPrimaryIdx 0 is the list position
            // of PRODUCT_PRIMARY. lRecSize 585 is the last lEndPos, 583, plus 2.
            PRODUCT_tab = new stHdrOO4Otbl() { szTableName= "PRODUCT", siNumCol= 25, lRecSize= 585, lBufSize= 678, pColumn= PRODUCT_col, siNumIdx= 1, siPrimaryIdx= 0, pIndex= PRODUCT_idx
		}; }
    }
}
