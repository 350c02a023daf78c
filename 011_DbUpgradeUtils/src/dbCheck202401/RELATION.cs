/*
 * Builds a fixed description of a table named RELATION with a single column, Relation, which is
 * also the key of its only index, the primary one; GetTableDefn returns that entry.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    public class RELATION
    {
        public List<dbCheckShared.stHdrOO4Ocol> RELATION_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> RELATION_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl RELATION_tab { get; set; }

        /// <summary>
        /// Returns RELATION_tab.
        /// </summary>
        /// <returns>
        /// The RELATION table definition.
        /// </returns>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return RELATION_tab;
        }

        public RELATION()
        {
            RELATION_col = new List<dbCheckShared.stHdrOO4Ocol>();
            // lPrec 15 plus one byte gives lMaxLen 16, so the column spans 0 to 16.
            RELATION_col.Add(new dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "Relation", siType = 96, lPrec = 15, lBegPos = 0, lEndPos = 16, lMaxLen = 16});
            List<dbCheckShared.stHdrOO4Oindex> indices = new List<dbCheckShared.stHdrOO4Oindex>();
            // lKeyLen 18 is the column's 16 bytes plus 2, the same lMaxLen + 2 per-field rule as
            // the other keys.
            indices.Add(new dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = "RELATION",
                siIdxId = 1,
                szName = "RELATION_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 18,
                siColIdxId = new short[] { 1 }
            });
            RELATION_idx = indices;
            // With one column, lRecSize 18 is the end offset 16 plus 2; here lBufSize equals
            // lRecSize, unlike the other tables in this set.
            RELATION_tab = new dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "RELATION",
                siNumCol = 1,
                lRecSize = 18,
                lBufSize = 18,
                pColumn = RELATION_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = RELATION_idx
            };
        }
    }
}
