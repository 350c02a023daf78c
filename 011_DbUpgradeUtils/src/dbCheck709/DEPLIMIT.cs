/*
 * Defines the twelve-column DEPLIMIT table and its one index, a unique primary key built from five
 * columns that are not all adjacent. The assembled table record is returned through GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class DEPLIMIT
    {
        public List<stHdrOO4Ocol> DEPLIMIT_col { get; set; }
        public List<stHdrOO4Oindex> DEPLIMIT_idx { get; set; }
        public stHdrOO4Otbl DEPLIMIT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return (DEPLIMIT_tab);
        }
        public DEPLIMIT()
        {
            // Limit, LimitBalance, Deduct and DeductBalance are siType 2 with lPrec 0 but still
            // take lMaxLen 8, so the byte layout of that type does not depend on lPrec.
            DEPLIMIT_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol{siColId = 1 ,szName = "PolicyId",siType = 2,lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 2 ,szName = "Patient",siType = 2,lPrec = 10,lBegPos = 10,lEndPos = 18,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 3 ,szName = "Id",siType = 2,lPrec = 10,lBegPos = 20,lEndPos = 28,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 4 ,szName = "Category",siType = 96,lPrec = 6,lBegPos = 30,lEndPos = 37,lMaxLen = 7},
                new stHdrOO4Ocol{siColId = 5 ,szName = "Limit",siType = 2,lPrec = 0,lBegPos = 39,lEndPos = 47,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 6 ,szName = "Description",siType = 96,lPrec = 30,lBegPos = 49,lEndPos = 80,lMaxLen = 31},
                new stHdrOO4Ocol{siColId = 7 ,szName = "LimitBalance",siType = 2,lPrec = 0,lBegPos = 82,lEndPos = 90,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 8 ,szName = "Deduct",siType = 2,lPrec = 0,lBegPos = 92,lEndPos = 100,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 9 ,szName = "DeductBalance",siType = 2,lPrec = 0,lBegPos = 102,lEndPos = 110,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 10 ,szName = "ResetDate",siType = 12,lPrec = 1,lBegPos = 112,lEndPos = 120,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 11 ,szName = "CoverageId",siType = 2,lPrec = 10,lBegPos = 122,lEndPos = 130,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 12 ,szName = "LimitOnPatient",siType = 2,lPrec = 5,lBegPos = 132,lEndPos = 140,lMaxLen = 8}
            };
            DEPLIMIT_idx = new List<stHdrOO4Oindex>();
            // The key takes PolicyId, Patient, Id, Category and CoverageId in that order, skipping
            // columns 5 to 10. lKeyLen 49 is 10+10+10+9+10, each column's lMaxLen plus 2, with
            // Category's lMaxLen 7 giving 9.
            DEPLIMIT_idx.Add(new stHdrOO4Oindex { szTableName = "DEPLIMIT", siIdxId = 1, szName = "DEPLIMIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 5, lKeyLen = 49, siColIdxId = new short[] { 1, 2, 3, 4, 11 } });

            // lRecSize 142 is LimitOnPatient's lEndPos 140 plus 2, and siPrimaryIdx 0 points at
            // the single entry in DEPLIMIT_idx.
            DEPLIMIT_tab = new stHdrOO4Otbl
      {
        szTableName = "DEPLIMIT",
        siNumCol = 12,
        lRecSize = 142,
        lBufSize = 194,
        pColumn = DEPLIMIT_col,
        siNumIdx = 1,
        siPrimaryIdx = 0,
        pIndex = DEPLIMIT_idx
      };
        }
    }
}
