/*
 * Builds, in its constructor, a fixed description of the LISTITEM table: six columns with type
 * codes, lengths and begin and end positions, one unique primary index over three of them, and a
 * table record holding size figures and both lists. GetTableDefn returns that record. The column
 * and index lists are filled first because the table record's initializer reads both properties.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709 {
    public class LISTITEM {
        public System.Collections.Generic.List<stHdrOO4Ocol> LISTITEM_col { get; set; }
        public System.Collections.Generic.List<stHdrOO4Oindex> LISTITEM_idx { get; set; }
        public stHdrOO4Otbl LISTITEM_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return LISTITEM_tab;
        }

        /// <summary>
        /// Each column begins two past the previous lEndPos, and lEndPos is lBegPos plus lMaxLen.
        /// For example, ListCode ends at 7, so Description begins at 9 and, with lMaxLen 51, ends
        /// at 60. lRecSize 105 is the last lEndPos, 103, plus 2.
        /// </summary>
        public  LISTITEM() {
            /*
               This method will write the LISTITEM_col array
            */
            LISTITEM_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol(){siColId = 1, szName = "ListCode", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7},
                new stHdrOO4Ocol(){siColId = 2, szName = "Description", siType = 1, lPrec = 50, lBegPos = 9, lEndPos = 60, lMaxLen = 51},
                new stHdrOO4Ocol(){siColId = 3, szName = "Order", siType = 2, lPrec = 10, lBegPos = 62, lEndPos = 70, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 4, szName = "Type", siType = 2, lPrec = 5, lBegPos = 72, lEndPos = 80, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 5, szName = "ASAScore", siType = 2, lPrec = 5, lBegPos = 82, lEndPos = 90, lMaxLen = 8},
                new stHdrOO4Ocol(){siColId = 6, szName = "RefCode", siType = 1, lPrec = 10, lBegPos = 92, lEndPos = 103, lMaxLen = 11}
            };

            /*
               This method will write the LISTITEM_idx array 
           */
            List<stHdrOO4Oindex> temp_idx = new List<stHdrOO4Oindex>();
            // lKeyLen 72 is the sum of lMaxLen plus 2 over the key columns, which siColIdxId names
            // by siColId in key order: ListCode gives 9, Type gives 10 and Description gives 53.
            temp_idx.Add(new stHdrOO4Oindex()
            {
                /* Index-0 */
                szTableName = "LISTITEM",
                siIdxId = 1,
                szName = "LISTITEM_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 3,
                lKeyLen = 72,
                siColIdxId = new short[] {1,4,2},
            });

            LISTITEM_idx = temp_idx;

            /*
                This method will write the LISTITEM_tab object 
            */
            LISTITEM_tab = new stHdrOO4Otbl()
            {
                szTableName = "LISTITEM",
                siNumCol = 6,
                lRecSize = 105,
                lBufSize = 130,
                pColumn = LISTITEM_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = LISTITEM_idx,
            };
        }

    }
}
