/*
 * Defines the PERPROG table as literal schema data: three columns, one primary index on the first
 * column and a table record that wraps both. All of it is built in the constructor and returned
 * unchanged by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class PERPROG
    {
        public List<stHdrOO4Ocol> PERPROG_col { get; set; }

        public List<stHdrOO4Oindex> PERPROG_idx { get; set; }

        public stHdrOO4Otbl PERPROG_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PERPROG_tab;
        }

        /// <summary>
        /// The layout matches PEREXAM's in every offset and size. Only the first and third column
        /// names differ, so Status ends at 50 and the record size is 52.
        /// </summary>
        public PERPROG()
        {
            // Note: this was seperated out only to facilitate copy & paste into this C#.
            // PERPROG_col - for PERPROG
            PERPROG_col = new List<stHdrOO4Ocol>
            {
                        new stHdrOO4Ocol() { siColId = 1, szName = "PerProg", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7, },
                        new stHdrOO4Ocol() { siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31, },
                        new stHdrOO4Ocol() { siColId = 3, szName = "Status", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8, },
            };

            // PERPROG_idx - for PERPROG
            List<stHdrOO4Oindex> idxLst = new List<stHdrOO4Oindex>();
            // PerProg is type 96 with precision 6, so lKeyLen is 9. As the only index, its
            // position 0 is what siPrimaryIdx names.
            idxLst.Add(new stHdrOO4Oindex() { szTableName = "PERPROG", siIdxId = 1, szName = "PERPROG_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } });
            PERPROG_idx = idxLst;

            // PERPROG_tab - for PERPROG
            PERPROG_tab = new stHdrOO4Otbl
            {
                szTableName = "PERPROG",
                siNumCol = 3,
                lRecSize = 52,
                lBufSize = 58,
                pColumn = PERPROG_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PERPROG_idx,
            };
        }
    }
}
