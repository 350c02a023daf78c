/*
 * Describes the three-column RESPLIST table with a single primary index on RespList, built in the
 * constructor and returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck706
{
    public class RESPLIST
    {
        // Columns
        public List<stHdrOO4Ocol> RESPLIST_col { get; set; }
        public List<stHdrOO4Oindex> RESPLIST_idx { get; set; }
        public stHdrOO4Otbl RESPLIST_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return RESPLIST_tab; }

        public RESPLIST()
        {
            RESPLIST_col = new List<stHdrOO4Ocol>() {              
            new stHdrOO4Ocol() { siColId = 1, szName = "RespList", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31 },
            new stHdrOO4Ocol() { siColId = 3, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 43, lEndPos = 51, lMaxLen = 8 }
          };

            List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex>();

            // The key column RespList has lMaxLen 8, so lKeyLen is 10 and siPrimaryIdx below is 0.
            indexList.Add(new stHdrOO4Oindex()
            {
                szTableName = "RESPLIST",
                siIdxId = 1,
                szName = "RESPLIST_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new[] { (short)1 }
            });
            RESPLIST_idx = indexList;
            // lRecSize 53 matches RESERVCD, whose slots have the same widths in another order. Yet
            // lBufSize is 58 here and 66 there, so lBufSize is not set by the slot widths alone.
            RESPLIST_tab = new stHdrOO4Otbl()
            {
                szTableName = "RESPLIST",
                siNumCol = 3,
                lRecSize = 53,
                lBufSize = 58,
                pColumn = RESPLIST_col,
                siNumIdx = 1,
                pIndex = RESPLIST_idx,
                siPrimaryIdx = 0 // index ordinal position in file
            };
        }
    }
}
