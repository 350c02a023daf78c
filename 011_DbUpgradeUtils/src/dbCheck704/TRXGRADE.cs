/*
 * Builds a literal description of the TRXGRADE table in the constructor: 5 column descriptors, two
 * index descriptors, and a table descriptor that refers to both lists and is what GetTableDefn
 * returns.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    public class TRXGRADE
    {
        public List<dbCheckShared.stHdrOO4Ocol> TRXGRADE_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> TRXGRADE_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl TRXGRADE_tab { get; set; }
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return TRXGRADE_tab;
        }
        public TRXGRADE()
        {
            // All five columns are siType 2 and 8 bytes wide, so column n starts at (n - 1) times
            // 10 and the last, Status, spans 40 to 48. Status is the only column not used by any
            // index.
            TRXGRADE_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 1,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Id",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Treatment",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Grading",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Status",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8,
                }
            };
            // The non-unique TRXGRADE_GRADING comes first and the primary index second. Grading,
            // column 4, is the whole key of the first index and the last field of the four-field
            // primary key (Type, Id, Treatment, Grading).
            TRXGRADE_idx = new List<dbCheckShared.stHdrOO4Oindex>()
            {
                new dbCheckShared.stHdrOO4Oindex
                {
                    // lKeyLen follows 10 bytes per key field, matching each column's 8 bytes plus
                    // the 2-byte gap: 10 for one field, 40 for four.
                    szTableName = "TRXGRADE",
                    siIdxId = 1,
                    szName = "TRXGRADE_GRADING",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] {4},
                },
                new dbCheckShared.stHdrOO4Oindex
                {
                    szTableName = "TRXGRADE",
                    siIdxId = 2,
                    szName = "TRXGRADE_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 4,
                    lKeyLen = 40,
                    siColIdxId = new short[] {1, 2, 3, 4},
                }
            };
            // siPrimaryIdx 1 is the zero-based position of TRXGRADE_PRIMARY (siIdxId 2) in
            // TRXGRADE_idx. lRecSize 50 is the last lEndPos, 48, plus 2, and siNumCol 5 and
            // siNumIdx 2 match the list lengths.
            TRXGRADE_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "TRXGRADE",
                siNumCol = 5,
                lRecSize = 50,
                lBufSize = 74,
                pColumn = TRXGRADE_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = TRXGRADE_idx
            };
            return;
        }

    }
}
