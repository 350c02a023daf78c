/*
 * Describes the PTPERCO table as six columns that link each PtPerCo record to a PtPerio and a
 * Patient, three indexes, and a header built from both lists that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class PTPERCO
    {
        public List<stHdrOO4Ocol>  PTPERCO_col { get; set; }

        public List<stHdrOO4Oindex> PTPERCO_idx { get; set; }
        
        public stHdrOO4Otbl PTPERCO_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTPERCO_tab;
        }

        /// <summary>
        /// Builds the columns, then the indexes, then the header, because the header takes both
        /// lists as they stand at that point.
        /// </summary>
        public PTPERCO()
        {
            PTPERCO_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol { siColId=1, szName="PtPerCo", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
                new stHdrOO4Ocol { siColId=2, szName="PtPerio", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8},
                new stHdrOO4Ocol { siColId=3, szName="PerCond", siType=96, lPrec=6, lBegPos=20, lEndPos=27, lMaxLen=7},
                new stHdrOO4Ocol { siColId=4, szName="Patient", siType=2, lPrec=10, lBegPos=29, lEndPos=37, lMaxLen=8},
                new stHdrOO4Ocol { siColId=5, szName="Deleted", siType=2, lPrec=5, lBegPos=39, lEndPos=47, lMaxLen=8},
                new stHdrOO4Ocol { siColId=6, szName="Audit", siType=2, lPrec=10, lBegPos=49, lEndPos=57, lMaxLen=8}
            };
            // The first entry's key array {4,3} lists Patient (column 4) ahead of PerCond (column
            // 3), so the entry records key order separately from column order.
            PTPERCO_idx = new List<stHdrOO4Oindex>(){
                new stHdrOO4Oindex{szTableName="PTPERCO",siIdxId=1,szName="PTPERCO_PATIENTKEY",siPrimary=0,siUnique=0,siFldsInKey=2,lKeyLen=19,siColIdxId=new short[]{4,3}},
                new stHdrOO4Oindex{szTableName="PTPERCO",siIdxId=2,szName="PTPERCO_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[]{1}},
                new stHdrOO4Oindex{szTableName="PTPERCO",siIdxId=3,szName="PTPERCO_PTPERIO",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[]{2}}
            };
            // siPrimaryIdx=1 is PTPERCO_PRIMARY's zero-based position in the list. lRecSize 59 is
            // Audit's lEndPos, 57, plus 2.
            PTPERCO_tab = new stHdrOO4Otbl { szTableName="PTPERCO", siNumCol=6, lRecSize=59, lBufSize=82, pColumn = PTPERCO_col, siNumIdx=3, siPrimaryIdx=1, pIndex = PTPERCO_idx};
        }
    }
}
