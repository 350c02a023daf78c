/*
 * Builds the fixed description of the SNOSYN table: two columns whose pair forms the unique
 * primary key, read through GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class SNOSYN
    {
        public List<stHdrOO4Ocol> SNOSYN_col { get; set; }
        public List<stHdrOO4Oindex> SNOSYN_idx { get; set; }
        public stHdrOO4Otbl SNOSYN_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return (SNOSYN_tab); }

        public SNOSYN()
        {
            // Columns
            SNOSYN_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "SNOCode", siType = 96, lPrec = 18, lBegPos = 0, lEndPos = 19, lMaxLen = 19 },
                new stHdrOO4Ocol { siColId = 2, szName = "Synonym", siType = 1, lPrec = 255, lBegPos = 21, lEndPos = 277, lMaxLen = 256 }
            };

            // Indexes
            var idx = new List<stHdrOO4Oindex>();

            // The key covers every column, so lKeyLen 279 equals (19 + 2) + (256 + 2), which is
            // also the header's lRecSize of 279.
            idx.Add(new stHdrOO4Oindex
            {
                szTableName = "SNOSYN", siIdxId = 1, szName = "SNOSYN_PRIMARY",
                siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 279,
                siColIdxId = new short[] { 1, 2 }
            });

            // Assigned before the header so that pIndex receives this list. The header's pColumn
            // likewise points at the SNOSYN_col list built above, so it shares that list rather
            // than holding its own.
            SNOSYN_idx = idx;

            // Table definition
            SNOSYN_tab = new stHdrOO4Otbl
            {
                szTableName = "SNOSYN",
                siNumCol = 2,
                lRecSize = 279,
                lBufSize = 282,
                pColumn = SNOSYN_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = SNOSYN_idx
            };
        }
    }
}
