/*
 * Builds the FORMRPT table definition: seven columns, a primary index on FormRpt and a second
 * unique index with no key columns, combined into the record that GetTableDefn returns. The column
 * and index lists are shared by reference between the properties and that record.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class FORMRPT
    {
        public List<stHdrOO4Ocol> FORMRPT_col { get; set; }
        public List<stHdrOO4Oindex> FORMRPT_idx { get; set; }
        public stHdrOO4Otbl FORMRPT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return FORMRPT_tab;
        }

        public FORMRPT()
        {
            // CONTENT is the only column with siType 113. Its lMaxLen of 484 does not follow from
            // its lPrec of 1 the way the siType 1 columns' lMaxLen does, yet it still fills 331 to
            // 815 and pushes BeforeProcedure to 817.
            FORMRPT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "FormRpt", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "FItem", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "ReportName", siType = 1, lPrec = 50, lBegPos = 20, lEndPos = 71, lMaxLen = 51 },
                new stHdrOO4Ocol { siColId = 4, szName = "FilePath", siType = 1, lPrec = 255, lBegPos = 73, lEndPos = 329, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 5, szName = "CONTENT", siType = 113, lPrec = 1, lBegPos = 331, lEndPos = 815, lMaxLen = 484 },
                new stHdrOO4Ocol { siColId = 6, szName = "BeforeProcedure", siType = 1, lPrec = 50, lBegPos = 817, lEndPos = 868, lMaxLen = 51 },
                new stHdrOO4Ocol { siColId = 7, szName = "AfterProcedure", siType = 1, lPrec = 50, lBegPos = 870, lEndPos = 921, lMaxLen = 51 }
            };
            List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex>();

            stHdrOO4Oindex firstIndex = new stHdrOO4Oindex();
            firstIndex.szTableName = "FORMRPT";
            firstIndex.siIdxId = 1;
            firstIndex.szName = "FORMRPT_PRIMARY";
            firstIndex.siPrimary = 1;
            firstIndex.siUnique = 1;
            firstIndex.siFldsInKey = 1;
            firstIndex.lKeyLen = 10;
            firstIndex.siColIdxId = new short[]{1};
            indexList.Add(firstIndex);


            stHdrOO4Oindex secondIndex = new stHdrOO4Oindex();
            secondIndex.szTableName = "FORMRPT";
            secondIndex.siIdxId = 2;
            secondIndex.szName = "SYS_IL0000035246C00005$$";
            secondIndex.siPrimary = 0;
            secondIndex.siUnique = 1;
            // This entry has no key: siFldsInKey and lKeyLen are 0, and siColIdxId is an empty
            // array rather than null, so a loop over it runs zero times.
            secondIndex.siFldsInKey = 0;
            secondIndex.lKeyLen = 0;
            secondIndex.siColIdxId = new short[0];
            indexList.Add(secondIndex);
            FORMRPT_idx = indexList;
            // siPrimaryIdx 0 matches FORMRPT_PRIMARY having been added first. siNumIdx 2 counts
            // the keyless entry as well, and lRecSize 923 is 921 plus 2.
            FORMRPT_tab = new stHdrOO4Otbl { szTableName = "FORMRPT", siNumCol = 7, lRecSize = 923, lBufSize = 942, pColumn = FORMRPT_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = FORMRPT_idx };
        }
    }

}
