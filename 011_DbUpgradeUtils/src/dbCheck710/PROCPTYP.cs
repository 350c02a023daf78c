/*
 * Describes the PROCPTYP table as metadata: three columns, a unique primary index over Code and
 * ProdType, and a header that GetTableDefn returns.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class PROCPTYP
    {
        public List<stHdrOO4Ocol> PROCPTYP_col { get; set; }

        public List<stHdrOO4Oindex> PROCPTYP_idx { get; set; }

        public stHdrOO4Otbl PROCPTYP_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() 
        {
            return PROCPTYP_tab;
        }

        public PROCPTYP()
        {
            // ProdType holds lPrec 1 in lMaxLen 2 and spans 10 to 12. Type starts two bytes later,
            // at 14.
            PROCPTYP_col = new List<stHdrOO4Ocol>() {        new stHdrOO4Ocol() { siColId = 1, szName = @"Code", siType = 96, lPrec = 7, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
        new stHdrOO4Ocol() { siColId = 2, szName = @"ProdType", siType = 96, lPrec = 1, lBegPos = 10, lEndPos = 12, lMaxLen = 2 },
        new stHdrOO4Ocol() { siColId = 3, szName = @"Type", siType = 2, lPrec = 5, lBegPos = 14, lEndPos = 22, lMaxLen = 8 } };

            // The two-column key adds lMaxLen plus 2 for each column: (8+2)+(2+2)=14. Type is not
            // part of the key.
            PROCPTYP_idx = new List<stHdrOO4Oindex>() {        new stHdrOO4Oindex() { szTableName = @"PROCPTYP", siIdxId = 1, szName = @"PROCPTYP_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 14, siColIdxId = new short[] { 1,2 } } };

            // lRecSize 24 is Type's lEndPos, 22, plus 2.
            PROCPTYP_tab = new stHdrOO4Otbl() { szTableName = @"PROCPTYP", siNumCol = 3, lRecSize = 24, lBufSize = 26, pColumn = PROCPTYP_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PROCPTYP_idx };
        }
    }
}
