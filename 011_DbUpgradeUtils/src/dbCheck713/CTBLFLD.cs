/*
 * Builds the fixed CTBLFLD table definition: eight columns, two indexes and a header that links
 * them. The first index is a non-unique lookup on CTblFile and FieldId. The primary index comes
 * second in the list, so the header's siPrimaryIdx is 1 rather than 0. Every value is set in the
 * constructor and returned through GetTableDefn.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class CTBLFLD
    {
        public List<stHdrOO4Ocol> CTBLFLD_col { get; set; }
        public List<stHdrOO4Oindex> CTBLFLD_idx { get; set; }
        public stHdrOO4Otbl CTBLFLD_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.CTBLFLD_tab;
        }

        public CTBLFLD()
        {
            // DisplayName here is siType 1 with lPrec 50, so its lMaxLen is 51 and it spans
            // 73..124.
            CTBLFLD_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{siColId=1,szName="CTblFld",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
                new stHdrOO4Ocol{siColId=2,szName="CTblFile",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},
                new stHdrOO4Ocol{siColId=3,szName="FieldId",siType=2,lPrec=5,lBegPos=20,lEndPos=28,lMaxLen=8},
                new stHdrOO4Ocol{siColId=4,szName="FieldName",siType=1,lPrec=30,lBegPos=30,lEndPos=61,lMaxLen=31},
                new stHdrOO4Ocol{siColId=5,szName="FieldType",siType=2,lPrec=5,lBegPos=63,lEndPos=71,lMaxLen=8},
                new stHdrOO4Ocol{siColId=6,szName="DisplayName",siType=1,lPrec=50,lBegPos=73,lEndPos=124,lMaxLen=51},
                new stHdrOO4Ocol{siColId=7,szName="Inactive",siType=2,lPrec=5,lBegPos=126,lEndPos=134,lMaxLen=8},
                new stHdrOO4Ocol{siColId=8,szName="MapToField",siType=2,lPrec=5,lBegPos=136,lEndPos=144,lMaxLen=8},
            };

            CTBLFLD_idx = new List<stHdrOO4Oindex>();
            // siIdxId is one-based, while siPrimaryIdx is a zero-based list position. This entry
            // has siIdxId 1 and sits at position 0, with lKeyLen (8+2)+(8+2) = 20 over columns 2
            // and 3.
            CTBLFLD_idx.Add(new stHdrOO4Oindex { szTableName = "CTBLFLD", siIdxId = 1, szName = "CTBLFLD_CTBLFILEKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 2, 3 } });
            CTBLFLD_idx.Add(new stHdrOO4Oindex { szTableName = "CTBLFLD", siIdxId = 2, szName = "CTBLFLD_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

            // lRecSize 146 is MapToField's lEndPos 144 plus two.
            CTBLFLD_tab = new
            stHdrOO4Otbl
            {
                szTableName = "CTBLFLD",
                siNumCol = (short)CTBLFLD_col.Count,
                lRecSize = 146,
                lBufSize = 178,
                pColumn = CTBLFLD_col,
                siNumIdx =(short)CTBLFLD_idx.Count,
                siPrimaryIdx = 1,
                pIndex = CTBLFLD_idx
            };
        }
    }

}
