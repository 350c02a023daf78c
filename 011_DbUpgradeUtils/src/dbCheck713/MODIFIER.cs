/*
 * Describes the two-column MODIFIER table and its single primary index, built in the constructor
 * and returned as one header object by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class MODIFIER
    {
        public List<stHdrOO4Ocol> MODIFIER_col { get; set; }
        public List<stHdrOO4Oindex> MODIFIER_idx { get; set; }
        public stHdrOO4Otbl MODIFIER_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return MODIFIER_tab;
        }

        public MODIFIER()
        {
            // Both columns are siType 96 with lMaxLen one more than lPrec. Code is 2 plus 1, so it
            // takes 3 bytes at 0 to 3, and Description starts at 5.
            MODIFIER_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
        { siColId = 1, szName = "Code", siType = 96, lPrec = 2, lBegPos = 0, lEndPos = 3, lMaxLen = 3},
                new stHdrOO4Ocol
        { siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 5, lEndPos = 36, lMaxLen = 31}
            };

            List<stHdrOO4Oindex> ListIdx = new List<stHdrOO4Oindex>();
            // lKeyLen 5 is Code's lMaxLen 3 plus two. lRecSize 38 below follows the same rule from
            // Description's lEndPos 36.
            ListIdx.Add(new stHdrOO4Oindex
            {
                szTableName = "MODIFIER", siIdxId = 1, szName = "MODIFIER_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 5,
                siColIdxId = new short[]
                {
                    1
                }
            });
            MODIFIER_idx = ListIdx;


            MODIFIER_tab = new stHdrOO4Otbl
            {
                szTableName = "MODIFIER", siNumCol = 2, lRecSize = 38, lBufSize = 42, pColumn = MODIFIER_col, siNumIdx = 1, siPrimaryIdx = 0,
                pIndex = MODIFIER_idx
            };
        }

    }
}
