/*
 * Describes the PROCSTYP table as metadata: four columns, a unique primary index on Service and
 * ProcFrom, and a header that joins both lists for GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class PROCSTYP
    {
        public List<stHdrOO4Ocol> PROCSTYP_col { get; set; }

        public List<stHdrOO4Oindex> PROCSTYP_idx { get; set; }

        public stHdrOO4Otbl PROCSTYP_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() 
        {
            return PROCSTYP_tab;
        }

        public PROCSTYP()
        {
            // Service occupies 0 to 7, so ProcFrom and ProcTo start at 9 and 19. ServiceType takes
            // lMaxLen 3 for lPrec 2.
            PROCSTYP_col = new List<stHdrOO4Ocol>() {        new stHdrOO4Ocol() { siColId = 1, szName = @"Service", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
        new stHdrOO4Ocol() { siColId = 2, szName = @"ProcFrom", siType = 96, lPrec = 7, lBegPos = 9, lEndPos = 17, lMaxLen = 8 },
        new stHdrOO4Ocol() { siColId = 3, szName = @"ProcTo", siType = 96, lPrec = 7, lBegPos = 19, lEndPos = 27, lMaxLen = 8 },
        new stHdrOO4Ocol() { siColId = 4, szName = @"ServiceType", siType = 96, lPrec = 2, lBegPos = 29, lEndPos = 32, lMaxLen = 3 } };

            // lKeyLen 19 adds lMaxLen plus 2 for each key column: (7+2)+(8+2). ProcTo is not part
            // of the key.
            PROCSTYP_idx = new List<stHdrOO4Oindex>() {        new stHdrOO4Oindex() { szTableName = @"PROCSTYP", siIdxId = 1, szName = @"PROCSTYP_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[] { 1,2 } } };

            // lRecSize 34 is ServiceType's lEndPos, 32, plus 2.
            PROCSTYP_tab = new stHdrOO4Otbl() { szTableName = @"PROCSTYP", siNumCol = 4, lRecSize = 34, lBufSize = 42, pColumn = PROCSTYP_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PROCSTYP_idx };
        }
    }
}
