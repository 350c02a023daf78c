/*
 * Describes the DENTX table: five columns, a unique primary index on Id, and a table record built
 * from both lists, which GetTableDefn returns as is.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class DENTX
    {
        public List<stHdrOO4Ocol> DENTX_col { get; set; }
        public List<stHdrOO4Oindex> DENTX_idx { get; set; }
        public stHdrOO4Otbl DENTX_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return (DENTX_tab);
        }
        public DENTX()
        {
            // StartDtxCode and EndDtxCode are siType 96 with lPrec 7, so each has lMaxLen 8 and
            // fits a 10-byte slot like the siType 2 columns around them.
            DENTX_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol{siColId = 1 ,szName = "Id",siType = 2,lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 2 ,szName = "StartDtxCode",siType = 96,lPrec = 7,lBegPos = 10,lEndPos = 18,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 3 ,szName = "EndDtxCode",siType = 96,lPrec = 7,lBegPos = 20,lEndPos = 28,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 4 ,szName = "Freq",siType = 2,lPrec = 5,lBegPos = 30,lEndPos = 38,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 5 ,szName = "ConsultantType",siType = 2,lPrec = 5,lBegPos = 40,lEndPos = 48,lMaxLen = 8}
            };
            DENTX_idx = new List<stHdrOO4Oindex>();
            DENTX_idx.Add(new stHdrOO4Oindex { szTableName = "DENTX", siIdxId = 1, szName = "DENTX_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

            // lRecSize 50 is ConsultantType's lEndPos 48 plus 2, and siNumCol 5 counts the entries
            // in DENTX_col.
            DENTX_tab = new stHdrOO4Otbl
      {
        szTableName = "DENTX",
        siNumCol = 5,
        lRecSize = 50,
        lBufSize = 66,
        pColumn = DENTX_col,
        siNumIdx = 1,
        siPrimaryIdx = 0,
        pIndex = DENTX_idx
      };
        }
    }
}
