/*
 * Defines the PRACBILL table as literals: three column records and one primary unique index on
 * Practice and ProdType. The constructor builds the table record last, from both lists, and
 * GetTableDefn returns it.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class PRACBILL
    {
        /// <summary>
        /// Reassigning these properties after construction does not alter what PRACBILL_tab was
        /// built with.
        /// </summary>
        public List<stHdrOO4Ocol> PRACBILL_col { get; set; }
        public List<stHdrOO4Oindex> PRACBILL_idx { get; set; }
        public stHdrOO4Otbl PRACBILL_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PRACBILL_tab;
        }

        public PRACBILL()
        {
            PRACBILL_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // Offsets chain as in the other table definitions. ProdType begins at 10, two
                    // past Practice's end of 8, and its lMaxLen is 12 - 10 = 2. ClaimDoctor runs
                    // from 14 to 25 for an lMaxLen of 11.
                    siColId = 1,
                    szName = "Practice",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "ProdType",
                    siType = 96,
                    lPrec = 1,
                    lBegPos = 10,
                    lEndPos = 12,
                    lMaxLen = 2
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "ClaimDoctor",
                    siType = 96,
                    lPrec = 10,
                    lBegPos = 14,
                    lEndPos = 25,
                    lMaxLen = 11
                }
            };

            PRACBILL_idx = new List<stHdrOO4Oindex>();
            // Keys on siColId 1 then 2 (Practice, then ProdType); ClaimDoctor is not in any index.
            PRACBILL_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "PRACBILL",
                siIdxId = 1,
                szName = "PRACBILL_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 14,
                siColIdxId = new short[]
                {
                    1,
                    2
                }
            });

            // lRecSize 27 is ClaimDoctor's lEndPos of 25 plus 2. siPrimaryIdx 0 points at the
            // single entry in PRACBILL_idx, and siNumCol and siNumIdx repeat the list counts.
            PRACBILL_tab = new stHdrOO4Otbl()
            {
                szTableName = "PRACBILL",
                siNumCol = 3,
                lRecSize = 27,
                lBufSize = 30,
                pColumn = PRACBILL_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PRACBILL_idx
            };
        }
    }
}
