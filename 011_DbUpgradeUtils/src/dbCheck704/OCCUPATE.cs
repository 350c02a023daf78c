/*
 * Describes the one-column OCCUPATE table, whose single Occupation column is also its whole unique
 * primary key. The constructor builds the layout and GetTableDefn returns it.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class OCCUPATE
    {
        public List<stHdrOO4Ocol> OCCUPATE_col { get; set; }
        public List<stHdrOO4Oindex> OCCUPATE_idx { get; set; }
        public stHdrOO4Otbl OCCUPATE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return OCCUPATE_tab;
        }

        public OCCUPATE()
        {
            // lPrec 30 gives lMaxLen 31, spanning positions 0 to 31. lRecSize 33 is that end
            // position plus two.
            OCCUPATE_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() // 0
                {
                    siColId = 1,
                    szName = "Occupation",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 0,
                    lEndPos = 31,
                    lMaxLen = 31
                },
            };
            OCCUPATE_idx = new List<stHdrOO4Oindex>();

            // lKeyLen 33 is the single key column's lMaxLen 31 plus two, the same per-column rule
            // that the multi-column keys follow.
            OCCUPATE_idx.Add(
                new stHdrOO4Oindex()
                {
                    szTableName = "OCCUPATE",
                    siIdxId = 1,
                    szName = "OCCUPATE_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 33,
                    siColIdxId = new short[] { 1}
                }
            );
            OCCUPATE_tab = new stHdrOO4Otbl()
            {
                szTableName = "OCCUPATE",
                siNumCol = 1,
                lRecSize = 33,
                lBufSize = 34,
                pColumn = OCCUPATE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = OCCUPATE_idx
            };
        }
    }
}
