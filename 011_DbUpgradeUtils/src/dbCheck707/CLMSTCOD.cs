/*
 * Declares the CLMSTCOD table as data: Code and Description columns, a unique primary index on
 * Code, and a header that references both lists and is returned by GetTableDefn.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class CLMSTCOD
    {
       public List<dbCheckShared.stHdrOO4Ocol> CLMSTCOD_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> CLMSTCOD_idx { get; set; }

        public dbCheckShared.stHdrOO4Otbl CLMSTCOD_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return CLMSTCOD_tab;
        }

        public CLMSTCOD()
        {
            CLMSTCOD_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "Code", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 500, lBegPos = 9, lEndPos = 510, lMaxLen = 501 }
            };
            // The key covers only Code, so lKeyLen is its lMaxLen of 7 plus two. Description stays
            // out of every index.
            CLMSTCOD_idx = new List<dbCheckShared.stHdrOO4Oindex>
            {
                new dbCheckShared.stHdrOO4Oindex{ szTableName = "CLMSTCOD", siIdxId = 1, szName = "CLMSTCOD_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } }
            };
            // lRecSize 512 follows from Description ending at 510. siNumCol 2 and siNumIdx 1 must
            // be kept equal to the list counts by hand.
            CLMSTCOD_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "CLMSTCOD",
                siNumCol = 2,
                lRecSize = 512,
                lBufSize = 514,
                pColumn = CLMSTCOD_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CLMSTCOD_idx
            };
        }
    }
}
