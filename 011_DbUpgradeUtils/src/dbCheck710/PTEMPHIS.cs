/*
 * Builds a fixed description of the PTEMPHIS table in the constructor: 15 columns with their byte
 * positions in a record, two indexes, and a table header that holds both lists. Nothing is read or
 * checked here. Callers create an instance and take the header from GetTableDefn, which returns
 * what the constructor stored.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{ 
    /*
     FPATIENT_EMPHIS index  1 "PTEMPHIS_PRIMARY" key has  1 fields with length 10
    FPATIENT_EMPHIS index  2 "PTEMPHIS_PTEMPLOYKEY" key has  2 fields with length 20
     */
    public class PTEMPHIS
    {
        public List<stHdrOO4Ocol> PTEMPHIS_col { get; set; }
        public List<stHdrOO4Oindex> PTEMPHIS_idx { get; set; }
        public stHdrOO4Otbl PTEMPHIS_tab { get; set; }
        /// <summary>
        /// Returns the header built in the constructor. The header holds the same list instances as
        /// PTEMPHIS_col and PTEMPHIS_idx, so assigning a new list to either property later leaves
        /// the header on the old one.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTEMPHIS_tab;
        }
        public PTEMPHIS()
        {
            // Each column starts 2 bytes after the previous one ends, with lEndPos = lBegPos +
            // lMaxLen; Area runs 50 to 55 and Tel starts at 57. siType 2 and 12 columns take 8
            // bytes whatever their lPrec, while siType 96 and 1 take lPrec + 1.
            PTEMPHIS_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol{siColId=1,szName="PtEmpHis",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
                new stHdrOO4Ocol{siColId=2,szName="HistoryType",siType=2,lPrec=5,lBegPos=10,lEndPos=18,lMaxLen=8},
                new stHdrOO4Ocol{siColId=3,szName="Patient",siType=2,lPrec=10,lBegPos=20,lEndPos=28,lMaxLen=8},
                new stHdrOO4Ocol{siColId=4,szName="Employer",siType=2,lPrec=10,lBegPos=30,lEndPos=38,lMaxLen=8},
                new stHdrOO4Ocol{siColId=5,szName="Primary",siType=2,lPrec=5,lBegPos=40,lEndPos=48,lMaxLen=8},
                new stHdrOO4Ocol{siColId=6,szName="Area",siType=96,lPrec=4,lBegPos=50,lEndPos=55,lMaxLen=5},
                new stHdrOO4Ocol{siColId=7,szName="Tel",siType=96,lPrec=8,lBegPos=57,lEndPos=66,lMaxLen=9},
                new stHdrOO4Ocol{siColId=8,szName="Ext",siType=1,lPrec=6,lBegPos=68,lEndPos=75,lMaxLen=7},
                new stHdrOO4Ocol{siColId=9,szName="Occupation",siType=96,lPrec=30,lBegPos=77,lEndPos=108,lMaxLen=31},
                new stHdrOO4Ocol{siColId=10,szName="Date",siType=12,lPrec=1,lBegPos=110,lEndPos=118,lMaxLen=8},
                new stHdrOO4Ocol{siColId=11,szName="Time",siType=2,lPrec=10,lBegPos=120,lEndPos=128,lMaxLen=8},
                new stHdrOO4Ocol{siColId=12,szName="User",siType=2,lPrec=10,lBegPos=130,lEndPos=138,lMaxLen=8},
                new stHdrOO4Ocol{siColId=13,szName="StationId",siType=2,lPrec=10,lBegPos=140,lEndPos=148,lMaxLen=8},
                new stHdrOO4Ocol{siColId=14,szName="Deleted",siType=2,lPrec=5,lBegPos=150,lEndPos=158,lMaxLen=8}, 
                new stHdrOO4Ocol{siColId=15,szName="EndDate",siType=12,lPrec=1,lBegPos=160,lEndPos=168,lMaxLen=8}
            };
            List<stHdrOO4Oindex> lIdx = new List<stHdrOO4Oindex>();

            lIdx.Add(new stHdrOO4Oindex { szTableName = "PTEMPHIS", siIdxId = 1, szName = "PTEMPHIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // siColIdxId holds siColId values, not list positions: 3 and 4 are Patient and
            // Employer. lKeyLen is the sum of lMaxLen + 2 over the key columns, here 10 + 10 = 20.
            lIdx.Add(new stHdrOO4Oindex { szTableName = "PTEMPHIS", siIdxId = 2, szName = "PTEMPHIS_PTEMPLOYKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 3, 4 } });

            PTEMPHIS_idx = lIdx;
            // siPrimaryIdx is the zero-based list position of the primary index, while siIdxId
            // counts from 1. lRecSize 170 is EndDate's lEndPos 168 plus 2.
            PTEMPHIS_tab = new stHdrOO4Otbl { szTableName = "PTEMPHIS", siNumCol = 15, lRecSize = 170, lBufSize = 234, pColumn = PTEMPHIS_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = PTEMPHIS_idx };
        }


    }
}
