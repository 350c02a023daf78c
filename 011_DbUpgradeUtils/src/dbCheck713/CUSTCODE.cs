/*
 * Describes the CUSTCODE table as literal metadata: five columns, a unique primary index on Type
 * and Code, and a header built from both lists in the constructor and returned by GetTableDefn.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class CUSTCODE
    {
        public List<stHdrOO4Ocol> CUSTCODE_col { get; set; }
        public List<stHdrOO4Oindex> CUSTCODE_idx { get; set; }
        public stHdrOO4Otbl CUSTCODE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.CUSTCODE_tab;
        }

        public CUSTCODE()
        {
            // Code and Description are siType 96; like siType 1, their lMaxLen is lPrec plus one
            // (6 gives 7, 30 gives 31).
            CUSTCODE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{siColId=1,szName="Type",siType=2,lPrec=5,lBegPos=0,lEndPos=8,lMaxLen=8},
                new stHdrOO4Ocol{siColId=2,szName="Code",siType=96,lPrec=6,lBegPos=10,lEndPos=17,lMaxLen=7},
                new stHdrOO4Ocol{siColId=3,szName="Description",siType=96,lPrec=30,lBegPos=19,lEndPos=50,lMaxLen=31},
                new stHdrOO4Ocol{siColId=4,szName="Default",siType=2,lPrec=5,lBegPos=52,lEndPos=60,lMaxLen=8},
                new stHdrOO4Ocol{siColId=5,szName="Inactive",siType=2,lPrec=5,lBegPos=62,lEndPos=70,lMaxLen=8},
            };

            CUSTCODE_idx = new List<stHdrOO4Oindex>();
            // lKeyLen 19 sums lMaxLen plus two for each key column: Type (8+2) and Code (7+2).
            CUSTCODE_idx.Add(new stHdrOO4Oindex { szTableName = "CUSTCODE", siIdxId = 1, szName = "CUSTCODE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[] { 1, 2 } });

            // lRecSize 72 is Inactive's lEndPos 70 plus two; siPrimaryIdx 0 matches the single
            // index in the list.
            CUSTCODE_tab = new
            stHdrOO4Otbl
            {
                szTableName = "CUSTCODE",
                siNumCol = (short)CUSTCODE_col.Count,
                lRecSize = 72,
                lBufSize = 90,
                pColumn = CUSTCODE_col,
                siNumIdx = (short)CUSTCODE_idx.Count,
                siPrimaryIdx = 0,
                pIndex = CUSTCODE_idx
            };
        }
    }
}
