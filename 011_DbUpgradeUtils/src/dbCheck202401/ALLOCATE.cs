/*
 * Builds a fixed, in-memory description of the ALLOCATE table: ten column definitions, four index
 * definitions, and a table header that points back at both lists. All of it is assembled in the
 * constructor, so GetTableDefn returns a complete definition as soon as an instance exists, and
 * nothing is read from a database here. The header's counts and primary-index position are
 * literals that must be kept in step with the lists by hand.
 */
using System.Data.SqlTypes;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class ALLOCATE
    {
        public List<stHdrOO4Ocol> ALLOCATE_col { get; set; }
        public List<stHdrOO4Oindex> ALLOCATE_idx { get; set; }
        public stHdrOO4Otbl ALLOCATE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return ALLOCATE_tab; }
        public ALLOCATE()
        {
            // Every column is type 2 with an 8-byte maximum length, and each starts 10 bytes after
            // the one before it, so lEndPos is lBegPos + 8 and a 2-byte gap follows; for example
            // PayId spans 10 to 18 and TrxType begins at 30.
            ALLOCATE_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol { siColId = 1, szName = "PayType", siType = 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "PayId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "PayTreatment", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "TrxType", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "TrxId", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "TrxTreatment", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "PolicyId", siType = 2, lPrec = 10, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "Amount", siType = 2, lPrec = 0, lBegPos = 70, lEndPos = 78, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "User", siType = 2, lPrec = 10, lBegPos = 80, lEndPos = 88, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 10, szName = "AllocateLink", siType = 2, lPrec = 10, lBegPos = 90, lEndPos = 98, lMaxLen = 8 },
            };
            // In each index, siColIdxId holds the 1-based siColId values of the key columns and
            // siFldsInKey equals that array's length. lKeyLen is 10 per key column, so the
            // three-column PAYKEY has length 30.
            List<stHdrOO4Oindex> tmpIndexList = new List<stHdrOO4Oindex>();
            tmpIndexList.Add(new stHdrOO4Oindex
            {
                szTableName = "ALLOCATE",
                siIdxId = 1,
                szName = "ALLOCATE_ALLOCATELINK",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 10 }
            });
            tmpIndexList.Add(new stHdrOO4Oindex
            {
                szTableName = "ALLOCATE",
                siIdxId = 2,
                szName = "ALLOCATE_PAYKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 3,
                lKeyLen = 30,
                siColIdxId = new short[] { 1, 2, 3 }
            });
            // This is the only unique, primary index, and its key covers the first seven columns,
            // PayType through PolicyId, giving 7 × 10 = 70.
            tmpIndexList.Add(new stHdrOO4Oindex
            {
                szTableName = "ALLOCATE",
                siIdxId = 3,
                szName = "ALLOCATE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 7,
                lKeyLen = 70,
                siColIdxId = new short[] { 1, 2, 3, 4, 5, 6, 7 }
            });
            tmpIndexList.Add(new stHdrOO4Oindex
            {
                szTableName = "ALLOCATE",
                siIdxId = 4,
                szName = "ALLOCATE_TRXKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 3,
                lKeyLen = 30,
                siColIdxId = new short[] { 4, 5, 6 }
            });
            ALLOCATE_idx = tmpIndexList;

            // lRecSize 100 is the last column's end, 98, plus the 2-byte gap. siPrimaryIdx 2 is
            // the zero-based position of ALLOCATE_PRIMARY in the list, whose own siIdxId is 3, so
            // reordering the Add calls means changing this number. pColumn and pIndex are the same
            // list objects as the properties above.
            ALLOCATE_tab = new stHdrOO4Otbl
            {
                szTableName = "ALLOCATE",
                siNumCol = 10,
                lRecSize = 100,
                lBufSize = 154,
                pColumn = ALLOCATE_col,
                siNumIdx = 4,
                siPrimaryIdx = 2,
                pIndex = ALLOCATE_idx
            };
        }
    }
}
