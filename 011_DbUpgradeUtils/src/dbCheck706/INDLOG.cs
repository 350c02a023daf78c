/*
 * Builds the INDLOG table's definition. It fills ten column descriptors and two index descriptors,
 * then a table descriptor that holds both lists and marks which index is primary. Callers get that
 * descriptor from GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    public class INDLOG
    {
        public List<stHdrOO4Ocol> INDLOG_col { get; set; }
        public List<stHdrOO4Oindex> INDLOG_idx { get; set; }
        public stHdrOO4Otbl INDLOG_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return INDLOG_tab;

        }
        public INDLOG()
        {
            // Text and Details each take 4001 bytes, so Audit sits between them, from 4063 to
            // 4071, and Details ends at 8074.
            INDLOG_col = new List<stHdrOO4Ocol> {
            new stHdrOO4Ocol{siColId=1,szName="IndLog",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8 },
            new stHdrOO4Ocol{siColId=2,szName="Indicat",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8 },
            new stHdrOO4Ocol{siColId=3,szName="Value",siType=2,lPrec=5,lBegPos=20,lEndPos=28,lMaxLen=8 },
            new stHdrOO4Ocol{siColId=4,szName="Patient",siType=2,lPrec=10,lBegPos=30,lEndPos=38,lMaxLen=8 },
            new stHdrOO4Ocol{siColId=5,szName="State",siType=2,lPrec=5,lBegPos=40,lEndPos=48,lMaxLen=8 },
            new stHdrOO4Ocol{siColId=6,szName="Severity",siType=2,lPrec=5,lBegPos=50,lEndPos=58,lMaxLen=8 },
            new stHdrOO4Ocol{siColId=7,szName="Text",siType=1,lPrec=4000,lBegPos=60,lEndPos=4061,lMaxLen=4001 },            
            new stHdrOO4Ocol{siColId=8,szName="Audit",siType=2,lPrec=10,lBegPos=4063,lEndPos=4071,lMaxLen=8 },
            new stHdrOO4Ocol{siColId=9,szName="Details",siType=1,lPrec=4000,lBegPos=4073,lEndPos=8074,lMaxLen=4001 },
            new stHdrOO4Ocol{siColId=10,szName="Degree",siType=2,lPrec=5,lBegPos=8076,lEndPos=8084,lMaxLen=8 }
            };
            List<stHdrOO4Oindex> tIdx = new List<stHdrOO4Oindex>();
            // A non-unique single-field index on siColId 8, Audit, added first so it takes list
            // position 0.
            tIdx.Add(new stHdrOO4Oindex { szTableName = "INDLOG", siIdxId = 1, szName = "INDLOG_AUDIT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 8 } });
            // The primary index is second in tIdx, which is why the table sets siPrimaryIdx to 1.
            // That is a zero-based list position, while siIdxId counts from 1.
            tIdx.Add(new stHdrOO4Oindex { szTableName = "INDLOG", siIdxId = 2, szName = "INDLOG_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 } });
            INDLOG_idx = tIdx;
            // lRecSize 8086 is Degree's lEndPos, 8084, plus two.
            INDLOG_tab = new stHdrOO4Otbl
            {
                szTableName = "INDLOG",
                siNumCol = 10,
                lRecSize = 8086,
                lBufSize = 8122,
                pColumn = INDLOG_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = INDLOG_idx
            };
        }
    }
}
