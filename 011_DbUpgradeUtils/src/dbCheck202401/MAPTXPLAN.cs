/*
 * Describes the MAPTXPLAN table: a 17-byte TableName followed by three 8-byte columns, Session,
 * Old and New, plus one unique primary key over the first three columns. The constructor fills the
 * columns, then the index, then a table record pointing at both, and GetTableDefn returns that
 * record.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class MAPTXPLAN
    {
        public List<stHdrOO4Ocol> MAPTXPLAN_col { get; set; }
        public List<stHdrOO4Oindex> MAPTXPLAN_idx { get; set; }
        public stHdrOO4Otbl MAPTXPLAN_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return MAPTXPLAN_tab;
        }

        public MAPTXPLAN()
        {
            // Populate the columns
            MAPTXPLAN_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Each column begins two bytes past the previous lEndPos: TableName 0 to 17,
                    // Session 19 to 27, Old 29 to 37 and New 39 to 47. This gives lRecSize 47 + 2
                    // = 49 below. Session keeps lMaxLen 8 even though its lPrec is 0.
                    siColId = 1,
                    szName = "TableName",
                    siType = 1,
                    lPrec = 16,
                    lBegPos = 0,
                    lEndPos = 17,
                    lMaxLen = 17
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Session",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 19,
                    lEndPos = 27,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Old",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 29,
                    lEndPos = 37,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "New",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 39,
                    lEndPos = 47,
                    lMaxLen = 8
                }
            };

            // Populate the indexes
            MAPTXPLAN_idx = new List<stHdrOO4Oindex>();

            // siColIdxId holds siColId values, not list positions. lKeyLen 39 sums each key
            // column's lMaxLen plus 2, that is 19 + 10 + 10, so adding or widening a key column
            // means recomputing it. New is not part of the key.
            MAPTXPLAN_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "MAPTXPLAN",
                siIdxId = 1,
                szName = "MAPTXPLAN_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 3,
                lKeyLen = 39,
                siColIdxId = new short[] { 1, 2, 3 }
            });

            // Populate the table
            MAPTXPLAN_tab = new stHdrOO4Otbl
            {
                szTableName = "MAPTXPLAN",
                siNumCol = 4,
                lRecSize = 49,
                lBufSize = 66,
                pColumn = MAPTXPLAN_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = MAPTXPLAN_idx
            };
        }
    }
}
