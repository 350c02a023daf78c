/*
 * Describes the EOBREM table layout as three columns, a primary index and a header that
 * GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    public class EOBREM
    {
        /// <summary>
        /// RARemark takes a 7-byte slot from 20 to 27, starting two bytes after EOBClmIt ends at
        /// 18.
        /// </summary>
        public List<stHdrOO4Ocol> EOBREM_col { get; set; } = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol { siColId = 1, szName = "EOBRem", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 2, szName = "EOBClmIt", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 3, szName = "RARemark", siType = 96, lPrec = 6, lBegPos = 20, lEndPos = 27, lMaxLen = 7 },
        };

        public List<stHdrOO4Oindex> EOBREM_idx { get; set; } = new List<stHdrOO4Oindex>();

        public stHdrOO4Otbl EOBREM_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return EOBREM_tab;
        }

        public EOBREM()
        {
            // lKeyLen 10 is the 8-byte slot of column 1 plus the 2-byte gap.
            EOBREM_idx.Add(new stHdrOO4Oindex { szTableName = "EOBREM", siIdxId = 1, szName = "EOBREM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

            // lRecSize 29 is RARemark's lEndPos of 27 plus 2, and siPrimaryIdx 0 points at the
            // only index in the list.
            EOBREM_tab = new stHdrOO4Otbl
            {
                szTableName = "EOBREM",
                siNumCol = 3,
                lRecSize = 29,
                lBufSize = 38,
                pColumn = EOBREM_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = EOBREM_idx
            };
        }
    }
}
