/*
 * Defines the ORAPARAM table layout in memory as four columns and one primary key over Name, tied
 * together by a stHdrOO4Otbl. GetTableDefn returns that record as the constructor left it, or as
 * it was later assigned.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class ORAPARAM
    {
        public List<stHdrOO4Ocol> ORAPARAM_col { get; set; }
        public List<stHdrOO4Oindex> ORAPARAM_idx { get; set; }
        public stHdrOO4Otbl ORAPARAM_tab { get; set; }


        public stHdrOO4Otbl GetTableDefn()
        {
            return ORAPARAM_tab;
        }

        public ORAPARAM()
        {
            // Value is the wide column, running from 83 to 4084 with lMaxLen 4001. That pushes
            // Degree to 4086 and the record to 4104 + 2 = 4106 bytes.
            ORAPARAM_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, szName = "Name", siType = 1, lPrec = 80, lBegPos = 0, lEndPos = 81, lMaxLen = 81},
                new stHdrOO4Ocol {siColId = 2, szName = "Value", siType = 1, lPrec = 4000, lBegPos = 83, lEndPos = 4084, lMaxLen = 4001},
                new stHdrOO4Ocol {siColId = 3, szName = "Degree", siType = 2, lPrec = 5, lBegPos = 4086, lEndPos = 4094, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 4, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 4096, lEndPos = 4104, lMaxLen = 8
}
                };
            ORAPARAM_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "ORAPARAM", siIdxId = 1, szName = "ORAPARAM_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 83}
            };
            // The key is Name alone; its lMaxLen of 81 plus two gives lKeyLen 83.
            ORAPARAM_idx[0].siColIdxId = new short[] { 1 };

            ORAPARAM_tab = new stHdrOO4Otbl();
            ORAPARAM_tab.szTableName = "ORAPARAM";
            ORAPARAM_tab.siNumCol = 4;
            ORAPARAM_tab.lRecSize = 4106;
            // lBufSize is 16 above lRecSize, and no code here derives it from anything.
            ORAPARAM_tab.lBufSize = 4122;
            ORAPARAM_tab.pColumn = ORAPARAM_col;
            ORAPARAM_tab.siNumIdx = 1;
            ORAPARAM_tab.siPrimaryIdx = 0;
            ORAPARAM_tab.pIndex = ORAPARAM_idx;
        }

    }

}
