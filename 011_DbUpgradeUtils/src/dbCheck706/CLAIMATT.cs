/*
 * Describes the seven-column CLAIMATT record and its two indexes in the constructor, then bundles
 * them into one table entry that GetTableDefn returns. Columns sit two bytes apart, and each
 * index's lKeyLen is the sum of lMaxLen plus two over its key columns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    public class CLAIMATT
    {
        public List<stHdrOO4Ocol> CLAIMATT_col { get; set; }

        public List<stHdrOO4Oindex> CLAIMATT_idx { get; set; }

        public stHdrOO4Otbl CLAIMATT_tab { get; set; }

        /// <summary>
        /// Returns the constructor's table unless CLAIMATT_tab has since been replaced through its
        /// public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CLAIMATT_tab;
        }

        public CLAIMATT()
        {
            CLAIMATT_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Type", siType = 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Id", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "InsNumber", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "InstanceId", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "AttachStatus", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "NEAFacId", siType = 1, lPrec = 8, lBegPos = 50, lEndPos = 59, lMaxLen = 9 },
                new stHdrOO4Ocol { siColId = 7, szName = "NEANumber", siType = 1, lPrec = 20, lBegPos = 61, lEndPos = 82, lMaxLen = 21 }
            };
            List<stHdrOO4Oindex> idxList = new List<stHdrOO4Oindex>();
            stHdrOO4Oindex idx1 = new stHdrOO4Oindex();
            idx1.szTableName = "CLAIMATT";
            idx1.siIdxId = 1;
            idx1.szName = "CLAIMATT_ATTACHSTATUS";
            idx1.siPrimary = 0;
            idx1.siUnique = 0;
            idx1.siFldsInKey = 2;
            idx1.lKeyLen = 21;
            // Key columns 5 and 6 are AttachStatus (8 bytes) and NEAFacId (9 bytes), so lKeyLen is
            // (8 + 2) + (9 + 2) = 21.
            idx1.siColIdxId = new short[] { 5, 6};
            idxList.Add(idx1);
            stHdrOO4Oindex idx2 = new stHdrOO4Oindex();
            idx2.szTableName = "CLAIMATT";
            idx2.siIdxId = 2;
            idx2.szName = "CLAIMATT_PRIMARY";
            idx2.siPrimary = 1;
            idx2.siUnique = 1;
            idx2.siFldsInKey = 4;
            idx2.lKeyLen = 40;
            // The primary key spans the first four columns, each 8 bytes wide, so 4 × (8 + 2) =
            // 40.
            idx2.siColIdxId = new short[] { 1, 2, 3, 4};
            idxList.Add(idx2);
            CLAIMATT_idx = idxList;
            // siPrimaryIdx 1 is the list position of CLAIMATT_PRIMARY, which is added second.
            // lRecSize 84 is NEANumber's lEndPos of 82 plus two.
            CLAIMATT_tab = new stHdrOO4Otbl { szTableName = "CLAIMATT", siNumCol = 7, lRecSize = 84, lBufSize = 110, pColumn = CLAIMATT_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = CLAIMATT_idx };
        }
    }
}
