/*
 * Builds the PERSUDIS table description, with seven column entries and two indexes. One index is a
 * unique primary index on PerSummDis, and the other is a non-unique index over ProdType, Provider
 * and PerSumm. A table header references both lists and is returned by GetTableDefn. The
 * constructor fills the column list, then the index list, then the header that takes both.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class PERSUDIS
    {
        public List<stHdrOO4Ocol> PERSUDIS_col { get; set; }
        public List<stHdrOO4Oindex> PERSUDIS_idx { get; set; }
        public stHdrOO4Otbl PERSUDIS_tab { get; set; }

        /// <summary>
        /// Returns PERSUDIS_tab as currently set; its pColumn and pIndex were assigned the two
        /// lists built in the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PERSUDIS_tab;
        }

        public PERSUDIS()
        {
            PERSUDIS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol()
                {
                    // Positions keep a two-byte stride: PerSummDis spans 0 to 8 and ProdType
                    // starts at 10. ProdType, Provider and PerSumm have lMaxLen one above lPrec
                    // (1→2, 10→11, 6→7). Every siType 2 column here is 8 bytes, whether its lPrec
                    // is 5 or 10.
                    siColId = 1,
                    szName = "PerSummDis",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                }, // PerSummDis
                
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "ProdType",
                    siType = 96,
                    lPrec = 1,
                    lBegPos = 10,
                    lEndPos = 12,
                    lMaxLen = 2,
                }, // ProdType
                
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Provider",
                    siType = 96,
                    lPrec = 10,
                    lBegPos = 14,
                    lEndPos = 25,
                    lMaxLen = 11,
                }, // Provider
                
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "PerSumm",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 27,
                    lEndPos = 34,
                    lMaxLen = 7,
                }, // PerSumm
                
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "Order",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 36,
                    lEndPos = 44,
                    lMaxLen = 8,
                }, // Order
                
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 46,
                    lEndPos = 54,
                    lMaxLen = 8,
                }, // Deleted
                
                new stHdrOO4Ocol()
                {
                    siColId = 7,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 56,
                    lEndPos = 64,
                    lMaxLen = 8,
                }, // Audit
            };

            // Two indexes with siIdxId 1 and 2. The header's siPrimaryIdx of 0 is the zero-based
            // list position of PERSUDIS_PRIMARY.
            PERSUDIS_idx = new List<stHdrOO4Oindex> 
            {
                new stHdrOO4Oindex()
                {
                    // The primary key is PerSummDis alone: 8 bytes plus 2 gives lKeyLen 10. The
                    // second index, PERSUDIS_PROVIDER, has siPrimary 0 and siUnique 0. Its key
                    // gives (2+2)+(11+2)+(7+2) = 26.
                    szTableName = "PERSUDIS",
                    siIdxId = 1,
                    szName = "PERSUDIS_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] {1, }
                }, // PERSUDIS_PRIMARY
                
                new stHdrOO4Oindex()
                {
                    szTableName = "PERSUDIS",
                    siIdxId = 2,
                    szName = "PERSUDIS_PROVIDER",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 3,
                    lKeyLen = 26,
                    siColIdxId = new short[] {2, 3, 4, }
                }, // PERSUDIS_PROVIDER
            }; // PERSUDIS Index

            // lRecSize 66 is Audit's lEndPos of 64 plus 2. siNumCol 7 and siNumIdx 2 must match
            // the list counts and are not derived from them.
            PERSUDIS_tab = new stHdrOO4Otbl
            {
                szTableName = "PERSUDIS",
                siNumCol = 7,
                lRecSize = 66,
                lBufSize = 90,
                pColumn = PERSUDIS_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PERSUDIS_idx
            };
        } // constructor
    } // class PERSUDIS
} // namespace DbUpgradeUtils.dbCheck707
