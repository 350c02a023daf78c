/*
 * Builds, in its constructor, a fixed description of the MAPTXPLAN table: a TableName column and
 * three columns of type code 2, a unique primary index over the first three, and a table record
 * with size figures and both lists, which GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709 {
    public class MAPTXPLAN {
        public System.Collections.Generic.List<stHdrOO4Ocol> MAPTXPLAN_col { get; set; }
        public System.Collections.Generic.List<stHdrOO4Oindex> MAPTXPLAN_idx { get; set; }
        public stHdrOO4Otbl MAPTXPLAN_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return MAPTXPLAN_tab;
        }

        /// <summary>
        /// TableName takes lPrec 16 plus 1, so it ends at 17 and Session starts at 19. Session has
        /// lPrec 0 but still takes lMaxLen 8, like the other type 2 columns. lRecSize 49 is New's
        /// end, 47, plus 2.
        /// </summary>
        public  MAPTXPLAN() {
            /*
               This method will write the MAPTXPLAN_col array
            */
            MAPTXPLAN_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol(){siColId = 1, szName = "TableName", siType = 1, lPrec = 16, lBegPos = 0, lEndPos = 17, lMaxLen = 17},
                new stHdrOO4Ocol(){siColId = 2, szName = "Session", siType = 2, lPrec = 0, lBegPos = 19, lEndPos = 27, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 3, szName = "Old", siType = 2, lPrec = 10, lBegPos = 29, lEndPos = 37, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 4, szName = "New", siType = 2, lPrec = 10, lBegPos = 39, lEndPos = 47, lMaxLen = 8}
            };

            /*
               This method will write the MAPTXPLAN_idx array 
           */
            List<stHdrOO4Oindex> temp_idx = new List<stHdrOO4Oindex>();
            // The key order is TableName, Session, Old, and New is left out. lKeyLen 39 is 19 plus
            // 10 plus 10, each term being a column's lMaxLen plus 2.
            temp_idx.Add(new stHdrOO4Oindex()
            {
                /* Index-0 */
                szTableName = "MAPTXPLAN",
                siIdxId = 1,
                szName = "MAPTXPLAN_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 3,
                lKeyLen = 39,
                siColIdxId = new short[] {1,2,3},
            });

            MAPTXPLAN_idx = temp_idx;

            /*
                This method will write the MAPTXPLAN_tab object 
            */
            MAPTXPLAN_tab = new stHdrOO4Otbl()
            {
                szTableName = "MAPTXPLAN",
                siNumCol = 4,
                lRecSize = 49,
                lBufSize = 66,
                pColumn = MAPTXPLAN_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = MAPTXPLAN_idx,
            };
        }

    }
}
