/*
 * Builds the static description of the IACCESS table: four INTEGER columns, one composite primary
 * index, and a table descriptor that GetTableDefn returns. The constructor fills both lists before
 * the table so that pColumn and pIndex refer to the populated lists rather than null.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class IACCESS
    {
        public List<stHdrOO4Ocol> IACCESS_col { get; set; }
        public List<stHdrOO4Oindex> IACCESS_idx { get; set; }
        public stHdrOO4Otbl IACCESS_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return IACCESS_tab;
        }
        public IACCESS()
        {
            IACCESS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Each INTEGER takes 8 bytes, and the next one starts 2 bytes after the
                    // previous lEndPos: 0–8, 10–18, 20–28, 30–38. Deleted keeps that width even
                    // though its lPrec is 5.
                    siColId = 1,
                    szName = "iUser",
                    siType = 2, //INTEGER
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "RespiUser",
                    siType = 2, //INTEGER
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Deleted",
                    siType = 2, //INTEGER
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Audit",
                    siType = 2, //INTEGER
                    lPrec = 10,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                }
            };
            IACCESS_idx = new List<stHdrOO4Oindex>
            {
                {
                    new stHdrOO4Oindex
                    {
                        // The key is the pair siColId 1 and 2, iUser and RespiUser. lKeyLen is (8
                        // + 2) twice, which is 20. Uniqueness applies to the pair together, not to
                        // either column alone.
                        szTableName = "IACCESS",
                        siIdxId = 1,
                        szName = "IACCESS_PRIMARY",
                        siPrimary = 1,
                        siUnique = 1,
                        siFldsInKey = 2,
                        lKeyLen = 20,
                        siColIdxId = new []{ (short)1, (short)2 }
                    }
                }
            };
            // siPrimaryIdx 0 is the list position of IACCESS_PRIMARY. lRecSize 40 is the last
            // lEndPos, 38, plus 2.
            IACCESS_tab = new stHdrOO4Otbl
            {
                szTableName = "IACCESS",
                siNumCol = 4,
                lRecSize = 40,
                lBufSize = 58,
                pColumn = IACCESS_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = IACCESS_idx
            };
        }
    }
}
