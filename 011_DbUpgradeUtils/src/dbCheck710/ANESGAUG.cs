/*
 * Defines the ANESGAUG table in memory as four columns, a unique primary index on the AnesGaug
 * column, and the table record that GetTableDefn returns.
 */
namespace DbUpgradeUtils.dbCheck710
{
    using DbUpgradeUtils.dbCheckShared;
    using System.Collections.Generic;

    public class ANESGAUG
    {
        public List<stHdrOO4Ocol> ANESGAUG_col { get; set; }
        public List<stHdrOO4Oindex> ANESGAUG_idx { get; set; }
        public stHdrOO4Otbl ANESGAUG_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return ANESGAUG_tab; }

        public ANESGAUG()      /* Populate Tables From HDR       */
        {
            // Name is the only siType 1 column; its span 10..41 is 31, one more than its lPrec of
            // 30, while each siType 2 column spans 8.
            ANESGAUG_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol {siColId = 1, szName = "AnesGaug", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 2, szName = "Name", siType = 1, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31},
                new stHdrOO4Ocol {siColId = 3, szName = "Order", siType = 2, lPrec = 5, lBegPos = 43, lEndPos = 51, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 4, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 53, lEndPos = 61, lMaxLen = 8}
            };

            // lKeyLen 10 equals the lPrec of column 1, the single key field named in siColIdxId.
            ANESGAUG_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex{szTableName = "ANESGAUG", siIdxId = 1, szName = "ANESGAUG_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 }}
            };

            // lRecSize 63 is Inactive's lEndPos 61 plus 2; siNumCol and siNumIdx agree with the
            // list counts of 4 and 1.
            ANESGAUG_tab = new stHdrOO4Otbl
            {
                szTableName = "ANESGAUG",
                siNumCol = 4,
                lRecSize = 63,
                lBufSize = 74,
                pColumn = ANESGAUG_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ANESGAUG_idx
            };
        }
    }
}
