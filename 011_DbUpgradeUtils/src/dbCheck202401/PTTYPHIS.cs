/*
 * Lays out PTTYPHIS as the four PTTYPES columns behind a leading Id column, with a unique primary
 * index on Id and a non-unique index on Patient and PatType. All of it is wrapped in a table
 * descriptor that GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    public class PTTYPHIS
    {
        public List<stHdrOO4Ocol> PTTYPHIS_col { get; set; }
        public List<stHdrOO4Oindex> PTTYPHIS_idx { get; set; }
        public stHdrOO4Otbl PTTYPHIS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTTYPHIS_tab;
        }

        public PTTYPHIS()
        {
            // The leading Id column moves every PTTYPES column ten bytes further on. For example,
            // Audit moves from 29 to 39, and lRecSize from 39 to 49.
            PTTYPHIS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, szName="Id", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
                new stHdrOO4Ocol {siColId = 2, szName="Patient", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8},
                new stHdrOO4Ocol {siColId = 3, szName="PatType", siType=96, lPrec=6, lBegPos=20, lEndPos=27, lMaxLen=7},
                new stHdrOO4Ocol {siColId = 4, szName="Deleted", siType=2, lPrec=5, lBegPos=29, lEndPos=37, lMaxLen=8},
                new stHdrOO4Ocol {siColId = 5, szName="Audit", siType=2, lPrec=10, lBegPos=39, lEndPos=47, lMaxLen=8}
            };

            // indexes
            List<stHdrOO4Oindex> arIndex = new List<stHdrOO4Oindex>();
            // The primary index is listed first here, so siPrimaryIdx is 0. In the tables where
            // the primary index comes second, it is 1.
            arIndex.Add(new stHdrOO4Oindex { szTableName = "PTTYPHIS", siIdxId = 1, szName = "PTTYPHIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // Patient and PatType form a non-unique key here. Unlike in PTTYPES, the same pair can
            // recur across rows.
            arIndex.Add(new stHdrOO4Oindex { szTableName = "PTTYPHIS", siIdxId = 2, szName = "PTTYPHIS_PTTYPE", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[] { 2, 3 } });

            PTTYPHIS_idx = arIndex;

            PTTYPHIS_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTTYPHIS",
                siNumCol = 5,
                lRecSize = 49,
                lBufSize = 66,
                pColumn = PTTYPHIS_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PTTYPHIS_idx
            };

        }


    }

}
