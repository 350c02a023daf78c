/*
 * Describes the PPAGESIG table with literal values: four column records, one primary index over
 * PPage and PtSig, and a table record built last from both lists, which GetTableDefn returns. The
 * column layout follows the same arithmetic as the other table definitions here, with each column
 * starting two past the previous one's end.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class PPAGESIG
    {
        /// <summary>
        /// Reassigning these properties after construction does not change the lists already held
        /// by PPAGESIG_tab.
        /// </summary>
        public List<stHdrOO4Ocol> PPAGESIG_col { get; set; }
        public List<stHdrOO4Oindex> PPAGESIG_idx { get; set; }
        public stHdrOO4Otbl PPAGESIG_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PPAGESIG_tab;
        }

        public PPAGESIG()
        {
            PPAGESIG_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // lMaxLen is lEndPos minus lBegPos for each column (Name: 104 - 43 = 61). The
                    // siType 1 columns Signee and Name have an lMaxLen one above lPrec (31 against
                    // 30, 61 against 60).
                    siColId = 1,
                    szName = "PPage",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "Signee",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 10,
                    lEndPos = 41,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Name",
                    siType = 1,
                    lPrec = 60,
                    lBegPos = 43,
                    lEndPos = 104,
                    lMaxLen = 61
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "PtSig",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 106,
                    lEndPos = 114,
                    lMaxLen = 8
                }
            };

            PPAGESIG_idx = new List<stHdrOO4Oindex>();
            // Keys on siColId 1 then 4, that is PPage then PtSig. As the only index, it is at
            // position 0, which matches siPrimaryIdx below.
            PPAGESIG_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "PPAGESIG",
                siIdxId = 1,
                szName = "PPAGESIG_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[]
                {
                    1,
                    4
                }
            });

            // lRecSize 116 is the last column's lEndPos of 114 plus 2. siNumCol and siNumIdx
            // repeat the counts of the two lists, so they must change along with them.
            PPAGESIG_tab = new stHdrOO4Otbl()
            {
                szTableName = "PPAGESIG",
                siNumCol = 4,
                lRecSize = 116,
                lBufSize = 122,
                pColumn = PPAGESIG_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PPAGESIG_idx
            };
        }
    }
}
