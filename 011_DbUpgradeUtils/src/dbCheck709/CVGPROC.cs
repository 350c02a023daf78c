/*
 * Defines the three-column CVGPROC table, whose only index is a composite primary key over all
 * three columns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class CVGPROC
    {
        public List<stHdrOO4Ocol> CVGPROC_col { get; set; }
        public List<stHdrOO4Oindex> CVGPROC_idx { get; set; }
        public stHdrOO4Otbl CVGPROC_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return (CVGPROC_tab);
        }
        public CVGPROC()
        {
            // Procedure is siType 96 with lPrec 7 and lMaxLen 8, so it fills the same 0 to 8 span
            // as the 8-byte siType 2 columns.
            CVGPROC_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol{siColId = 1 ,szName = "Procedure",siType = 96,lPrec = 7,lBegPos = 0,lEndPos = 8,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 2 ,szName = "Coverage",siType = 2,lPrec = 10,lBegPos = 10,lEndPos = 18,lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 3 ,szName = "PolIns",siType = 2,lPrec = 10,lBegPos = 20,lEndPos = 28,lMaxLen = 8}
            };
            CVGPROC_idx = new List<stHdrOO4Oindex>();
            // siColIdxId { 1, 2, 3 } sets the key order to Procedure, Coverage, PolIns, and
            // lKeyLen 30 is 8+2 for each of the three.
            CVGPROC_idx.Add(new stHdrOO4Oindex { szTableName = "CVGPROC", siIdxId = 1, szName = "CVGPROC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] { 1, 2, 3 } });

            // With the key covering every column, lKeyLen and lRecSize here are both 30.
            CVGPROC_tab = new stHdrOO4Otbl
      {
        szTableName = "CVGPROC",
        siNumCol = 3,
        lRecSize = 30,
        lBufSize = 42,
        pColumn = CVGPROC_col,
        siNumIdx = 1,
        siPrimaryIdx = 0,
        pIndex = CVGPROC_idx
      };
        }
    }
}
