/*
 * Holds the layout of the COVSITEH table as plain data: four columns, one index and a table record
 * pointing at both lists, all created in the constructor and read back through GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class COVSITEH
    {
        public List<stHdrOO4Ocol> COVSITEH_col { get; set; }
        public List<stHdrOO4Oindex> COVSITEH_idx { get; set; }
        public stHdrOO4Otbl COVSITEH_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return COVSITEH_tab;
        }
        public COVSITEH()
        {
            // Columns sit two positions apart; Site, with siType 1 and lPrec 3, gets lMaxLen 4,
            // while each siType 2 column gets 8.
            COVSITEH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "CovSiteH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
new stHdrOO4Ocol { siColId = 2, szName = "CoverIt", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
new stHdrOO4Ocol { siColId = 3, szName = "Site", siType = 1, lPrec = 3, lBegPos = 20, lEndPos = 24, lMaxLen = 4 },
new stHdrOO4Ocol { siColId = 4, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 26, lEndPos = 34, lMaxLen = 8 },
            };
            COVSITEH_idx = new List<stHdrOO4Oindex>
            {
                 new stHdrOO4Oindex { szTableName = "COVSITEH", siIdxId = 1, szName = "COVSITEH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short []{1}},

            };
            // lRecSize 36 is Audit's lEndPos of 34 plus 2, and siNumCol 4 matches the column list
            // count; siPrimaryIdx 0 is the only index entry.
            COVSITEH_tab = new stHdrOO4Otbl
            {
                szTableName = "COVSITEH",
                siNumCol = 4,
                lRecSize = 36,
                lBufSize = 50,
                pColumn = COVSITEH_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = COVSITEH_idx
            };
        }
    }
}
