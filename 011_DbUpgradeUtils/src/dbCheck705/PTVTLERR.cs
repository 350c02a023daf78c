/*
 * Builds a fixed description of the PTVTLERR table: six columns, two indexes, and a header bound
 * to both lists, which GetTableDefn returns. Every value is a literal set once in the constructor,
 * and the lists are filled first because the header initializer reads them.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class PTVTLERR
    {
        public List<stHdrOO4Ocol> PTVTLERR_col { get; set; }
        public List<stHdrOO4Oindex> PTVTLERR_idx { get; set; }
        public stHdrOO4Otbl PTVTLERR_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return PTVTLERR_tab; }

        public PTVTLERR()
        {
            // Both text columns take an lMaxLen one above their lPrec: 21 for ErrorCode and 1001
            // for ErrorText. ErrorCode ends at 30 + 21 = 51, so ErrorText starts at 53, and Audit
            // starts at 1054 + 2 = 1056.
            PTVTLERR_col = new List<stHdrOO4Ocol>
            {
                //column for siColid szName siType lPrec lBegPos lEndPos lMaxLen
                new stHdrOO4Ocol{siColId=1,szName="PtVtlErr",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
                new stHdrOO4Ocol{siColId=2,szName="PtVital",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},
                new stHdrOO4Ocol{siColId=3,szName="VitalType",siType=2,lPrec=5,lBegPos=20,lEndPos=28,lMaxLen=8},
                new stHdrOO4Ocol{siColId=4,szName="ErrorCode",siType=1,lPrec=20,lBegPos=30,lEndPos=51,lMaxLen=21},
                new stHdrOO4Ocol{siColId=5,szName="ErrorText",siType=1,lPrec=1000,lBegPos=53,lEndPos=1054,lMaxLen=1001},
                new stHdrOO4Ocol{siColId=6,szName="Audit",siType=2,lPrec=10,lBegPos=1056,lEndPos=1064,lMaxLen=8}
            };


            // index colid
            List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>();
            idx.Add(new stHdrOO4Oindex { szTableName = "PTVTLERR", siIdxId = 1, szName = "PTVTLERR_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // siColIdxId 2 names the PtVital column by its siColId, and its lKeyLen of 10 matches
            // the other single-column key.
            idx.Add(new stHdrOO4Oindex { szTableName = "PTVTLERR", siIdxId = 2, szName = "PTVTLERR_PTVITALKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });

            PTVTLERR_idx = idx;

            // lRecSize 1066 is Audit's lEndPos of 1064 plus two. siPrimaryIdx 0 refers to
            // PTVTLERR_PRIMARY, the first entry added.
            PTVTLERR_tab = new stHdrOO4Otbl
            {
                szTableName = "PTVTLERR",
                siNumCol = 6,
                lRecSize = 1066,
                lBufSize = 1082,
                pColumn = PTVTLERR_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PTVTLERR_idx
            };
        }
    }
}
