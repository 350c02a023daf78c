/*
 * Describes the EF_FORMDISCIPLINE table as fixed data: four column entries, three index entries,
 * and a table entry that carries both lists with their counts, record size and primary-index
 * position. The constructor builds the column and index lists before the table entry, because the
 * table entry is given both lists. GetTableDefn hands that entry to callers.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class EF_FORMDISCIPLINE
    {
        public List<stHdrOO4Ocol> EF_FORMDISCIPLINE_col { get; set; }
        public List<stHdrOO4Oindex> EF_FORMDISCIPLINE_idx { get; set; }
        public stHdrOO4Otbl EF_FORMDISCIPLINE_tab { get; set; }
        /// <summary>
        /// Returns whatever EF_FORMDISCIPLINE_tab holds now. A caller that used the public setter
        /// gets its own object back, not the one built in the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return (EF_FORMDISCIPLINE_tab);
        }
        public EF_FORMDISCIPLINE()
        {
            // Columns are packed with a two-byte gap. lEndPos is lBegPos plus lMaxLen, and the
            // next column starts 2 past that end. For example, Id runs 0 to 33, FormId starts at
            // 35, and Audit ends at 87.
            EF_FORMDISCIPLINE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{siColId = 1, szName = "Id", siType = 96, lPrec = 32, lBegPos = 0, lEndPos = 33 , lMaxLen = 33},
                new stHdrOO4Ocol{siColId = 2, szName = "FormId", siType = 96, lPrec = 32, lBegPos = 35, lEndPos = 68 , lMaxLen = 33},
                new stHdrOO4Ocol{siColId = 3, szName = "Discipline", siType = 96, lPrec = 6, lBegPos = 70, lEndPos = 77 , lMaxLen = 7},
                new stHdrOO4Ocol{siColId = 4, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 79, lEndPos = 87 , lMaxLen = 8}
            };
            EF_FORMDISCIPLINE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex{szTableName = "EF_FORMDISCIPLINE", siIdxId = 1, szName = "EF_FORMDISCIPLINE_AUDITKEY", siPrimary = 0, siUnique = 0,  siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{4} },
                new stHdrOO4Oindex{szTableName = "EF_FORMDISCIPLINE", siIdxId = 2, szName = "EF_FORMDISCIPLINE_FORMKEY", siPrimary = 0, siUnique = 0,  siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[]{2} },
                new stHdrOO4Oindex{szTableName = "EF_FORMDISCIPLINE", siIdxId = 3, szName = "EF_FORMDISCIPLINE_PK", siPrimary = 1, siUnique = 1,  siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[]{1} }
            };

            // lRecSize 89 is the last end, 87, plus 2. siPrimaryIdx 2 is the zero-based list
            // position of EF_FORMDISCIPLINE_PK, so reordering the index list means changing this
            // value as well.
            EF_FORMDISCIPLINE_tab = new stHdrOO4Otbl
            {
                szTableName = "EF_FORMDISCIPLINE", siNumCol = 4, lRecSize = 89, lBufSize = 98,
                pColumn = EF_FORMDISCIPLINE_col,
                siNumIdx = 3, siPrimaryIdx = 2,
                pIndex = EF_FORMDISCIPLINE_idx
            };
        }
    }
}
