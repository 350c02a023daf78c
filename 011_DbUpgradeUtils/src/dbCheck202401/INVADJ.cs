/*
 * Builds a fixed schema description for table INVADJ, made of four column entries, one index entry
 * and a table header that points at both lists. The constructor sets all of them once and
 * GetTableDefn hands back the header.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class INVADJ
    {
        public List<stHdrOO4Ocol> INVADJ_col { get; set; }
        public List<stHdrOO4Oindex> INVADJ_idx { get; set; }

        public stHdrOO4Otbl INVADJ_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return INVADJ_tab; 
        }

        public INVADJ()
        {
            // Each column starts two past the previous lEndPos, and lEndPos minus lBegPos equals
            // lMaxLen; for example, Description runs from 9 to 40 with lMaxLen 31.
            INVADJ_col = new List<stHdrOO4Ocol>()
            {
new stHdrOO4Ocol{siColId=1,szName="InvAdj",siType=96,lPrec=6,lBegPos=0,lEndPos=7,lMaxLen=7},
new stHdrOO4Ocol{siColId=2,szName="Description",siType=1,lPrec=30,lBegPos=9,lEndPos=40,lMaxLen=31},
new stHdrOO4Ocol{siColId=3,szName="Type",siType=2,lPrec=5,lBegPos=42,lEndPos=50,lMaxLen=8},
new stHdrOO4Ocol{siColId=4,szName="Inactive",siType=2,lPrec=5,lBegPos=52,lEndPos=60,lMaxLen=8}
            };

            // lKeyLen 9 is InvAdj's lMaxLen 7 plus 2.
            INVADJ_idx = new List<stHdrOO4Oindex>()
            {
new stHdrOO4Oindex{szTableName="INVADJ",siIdxId=1,szName="INVADJ_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=9,siColIdxId=new short[]{1}},
            };

            // Built last because it reads both list properties, which would still be null if this
            // came first; lRecSize 62 is the last lEndPos 60 plus 2.
            this.INVADJ_tab = new stHdrOO4Otbl
            {
                szTableName = "INVADJ",
                siNumCol = 4,
                lRecSize = 62,
                lBufSize = 74,
                pColumn = INVADJ_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = INVADJ_idx
            };
        }
    }
}
