/*
 * Builds, when constructed, the fixed description of the SNOCODE table: four columns, one unique
 * primary index on SNOCode, and a header that points at both lists.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class SNOCODE
    {
        /// <summary>
        /// siType 12 and siType 2 columns both take 8 bytes here, while siType 96 and siType 1
        /// columns take lPrec plus 1 (18 gives 19, 255 gives 256). Each column starts two bytes
        /// after the previous one ends, so the header's lRecSize is 297 + 2 = 299.
        /// </summary>
        public List<stHdrOO4Ocol> SNOCODE_col { get; set; }
        public List<stHdrOO4Oindex> SNOCODE_idx { get; set; }
        public stHdrOO4Otbl SNOCODE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return (SNOCODE_tab); }

        public SNOCODE()
        {
            // Columns
            SNOCODE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "SNOCode", siType = 96, lPrec = 18, lBegPos = 0, lEndPos = 19, lMaxLen = 19 },
                new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 255, lBegPos = 21, lEndPos = 277, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 3, szName = "EffectiveDate", siType = 12, lPrec = 1, lBegPos = 279, lEndPos = 287, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 289, lEndPos = 297, lMaxLen = 8 }
            };

            // Indexes
            var idx = new List<stHdrOO4Oindex>();

            // lKeyLen 21 is SNOCode's lMaxLen 19 plus 2. The header's siPrimaryIdx 0 is this
            // entry's position in the list.
            idx.Add(new stHdrOO4Oindex
            {
                szTableName = "SNOCODE", siIdxId = 1, szName = "SNOCODE_PRIMARY",
                siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 21,
                siColIdxId = new short[] { 1 }
            });

            SNOCODE_idx = idx;

            // Table definition
            SNOCODE_tab = new stHdrOO4Otbl
            {
                szTableName = "SNOCODE",
                siNumCol = 4,
                lRecSize = 299,
                lBufSize = 314,
                pColumn = SNOCODE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = SNOCODE_idx
            };
        }
    }
}
