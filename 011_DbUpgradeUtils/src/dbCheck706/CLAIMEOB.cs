/*
 * Describes the six-column CLAIMEOB record, an index on Id and a primary index on ClaimEOB, and
 * hands them out as one table entry through GetTableDefn. The constructor fills both lists first,
 * then the table entry that counts and references them.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    public class CLAIMEOB
    {
        public List<stHdrOO4Ocol> CLAIMEOB_col { get; set; }

        public List<stHdrOO4Oindex> CLAIMEOB_idx { get; set; }

        public stHdrOO4Otbl CLAIMEOB_tab { get; set; }

        /// <summary>
        /// Returns the constructor's table unless CLAIMEOB_tab has since been reassigned through
        /// its public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CLAIMEOB_tab;
        }

        public CLAIMEOB()
        {
            // EOBNumber is the only wide column: lMaxLen 21 is lPrec 20 plus one, so it spans 30
            // to 51, and CreateAudit starts at 51 + 2 = 53.
            CLAIMEOB_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol { siColId = 1, szName = "ClaimEOB", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Id", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "InsNumber", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "EOBNumber", siType = 1, lPrec = 20, lBegPos = 30, lEndPos = 51, lMaxLen = 21 },
                new stHdrOO4Ocol { siColId = 5, szName = "CreateAudit", siType = 2, lPrec = 10, lBegPos = 53, lEndPos = 61, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "Type", siType = 2, lPrec = 5, lBegPos = 63, lEndPos = 71, lMaxLen = 8 }
            };
            List<stHdrOO4Oindex> idxList = new List<stHdrOO4Oindex>();
            stHdrOO4Oindex idx1 = new stHdrOO4Oindex();
            idx1.szTableName = "CLAIMEOB";
            idx1.siIdxId = 1;
            idx1.szName = "CLAIMEOB_ID";
            idx1.siPrimary = 0;
            idx1.siUnique = 0;
            idx1.siFldsInKey = 1;
            // Id is an 8-byte column, so lKeyLen is 8 + 2 = 10.
            idx1.lKeyLen = 10;
            idx1.siColIdxId = new short[] { 2};
            idxList.Add(idx1);
            stHdrOO4Oindex idx2 = new stHdrOO4Oindex();
            idx2.szTableName = "CLAIMEOB";
            idx2.siIdxId = 2;
            idx2.szName = "CLAIMEOB_PRIMARY";
            idx2.siPrimary = 1;
            idx2.siUnique = 1;
            idx2.siFldsInKey = 1;
            idx2.lKeyLen = 10;
            idx2.siColIdxId = new short[] { 1};
            idxList.Add(idx2);
            CLAIMEOB_idx = idxList;
            // siPrimaryIdx 1 is CLAIMEOB_PRIMARY's list position. lRecSize 73 is Type's lEndPos of
            // 71 plus two.
            CLAIMEOB_tab = new stHdrOO4Otbl { szTableName = "CLAIMEOB", siNumCol = 6, lRecSize = 73, lBufSize = 98, pColumn = CLAIMEOB_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = CLAIMEOB_idx };
        }
    }
}
