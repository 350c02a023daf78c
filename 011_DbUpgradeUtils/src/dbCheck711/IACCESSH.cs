/*
 * Builds the static description of the IACCESSH table, which GetTableDefn returns. The iUser,
 * RespiUser, Deleted and Audit columns match those of IACCESS in type and lPrec, but sit 10 bytes
 * later behind a leading iAccessH INTEGER. The constructor fills the column and index lists before
 * the table descriptor, because the table keeps references to those two lists.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class IACCESSH
    {
        public List<stHdrOO4Ocol> IACCESSH_col { get; set; }
        public List<stHdrOO4Oindex> IACCESSH_idx { get; set; }
        public stHdrOO4Otbl IACCESSH_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return IACCESSH_tab;
        }
        public IACCESSH()
        {
            IACCESSH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Offsets follow lEndPos = lBegPos + 8 with a two-byte gap before the next
                    // column, so the five INTEGERs run 0–8 through 40–48.
                    siColId = 1,
                    szName = "iAccessH",
                    siType = 2, //INTEGER
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "iUser",
                    siType = 2, //INTEGER
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "RespiUser",
                    siType = 2, //INTEGER
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Deleted",
                    siType = 2, //INTEGER
                    lPrec = 5,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Audit",
                    siType = 2, //INTEGER
                    lPrec = 10,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8
                }
            };
            IACCESSH_idx = new List<stHdrOO4Oindex>
            {
                {
                    new stHdrOO4Oindex
                    {
                        // Unlike IACCESS, the only key is iAccessH (siColId 1), giving lKeyLen 8 +
                        // 2 = 10. No index here constrains the iUser and RespiUser pair.
                        szTableName = "IACCESSH",
                        siIdxId = 1,
                        szName = "IACCESSH_PRIMARY",
                        siPrimary = 1,
                        siUnique = 1,
                        siFldsInKey = 1,
                        lKeyLen = 10,
                        siColIdxId = new []{ (short)1 }
                    }
                }
            };
            // lRecSize 50 is the last lEndPos, 48, plus 2. siPrimaryIdx 0 points at the single
            // entry in IACCESSH_idx.
            IACCESSH_tab = new stHdrOO4Otbl
            {
                szTableName = "IACCESSH",
                siNumCol = 5,
                lRecSize = 50,
                lBufSize = 74,
                pColumn = IACCESSH_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = IACCESSH_idx
            };
        }
    }
}
