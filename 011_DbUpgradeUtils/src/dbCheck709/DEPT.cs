/*
 * Defines the three-column DEPT table keyed by Department, and GetTableDefn returns the table
 * record built in the constructor.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class DEPT
    {
        public List<stHdrOO4Ocol> DEPT_col { get; set; }
        public List<stHdrOO4Oindex> DEPT_idx { get; set; }
        public stHdrOO4Otbl DEPT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return (DEPT_tab);
        }
        public DEPT()
        {
            // Department is siType 96 with lPrec 6 and lMaxLen 7, so it spans 0 to 7 and
            // Description starts at 9.
            DEPT_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol{siColId = 1 ,szName = "Department",siType = 96,lPrec = 6,lBegPos = 0,lEndPos = 7,lMaxLen = 7},
                new stHdrOO4Ocol{siColId = 2 ,szName = "Description",siType = 1,lPrec = 50,lBegPos = 9,lEndPos = 60,lMaxLen = 51},
                new stHdrOO4Ocol{siColId = 3 ,szName = "Inactive",siType = 2,lPrec = 5,lBegPos = 62,lEndPos = 70,lMaxLen = 8}
            };
            DEPT_idx = new List<stHdrOO4Oindex>();
            // lKeyLen 9 is Department's lMaxLen 7 plus 2, one less than the 10 used for 8-byte
            // keys in the other tables.
            DEPT_idx.Add(new stHdrOO4Oindex { szTableName = "DEPT", siIdxId = 1, szName = "DEPT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } });

            DEPT_tab = new stHdrOO4Otbl
      {
        szTableName = "DEPT",
        siNumCol = 3,
        lRecSize = 72,
        lBufSize = 82,
        pColumn = DEPT_col,
        siNumIdx = 1,
        siPrimaryIdx = 0,
        pIndex = DEPT_idx
      };
        }
    }
}
