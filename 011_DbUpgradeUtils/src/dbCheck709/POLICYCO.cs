/*
 * Holds the POLICYCO table layout as data: three column descriptors, one unique primary index on
 * GovPolicy alone, and a table header built last so it can point at both lists. GetTableDefn
 * returns that header object.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class POLICYCO
    {
        public List<stHdrOO4Ocol> POLICYCO_col { get; set; }
        public List<stHdrOO4Oindex> POLICYCO_idx { get; set; }
        public stHdrOO4Otbl POLICYCO_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return POLICYCO_tab;
        }
        
        public POLICYCO()
        {
            // Type sits at 9 to 17, two past GovPolicy's lEndPos of 7. For the siType 96 columns,
            // lMaxLen is lPrec plus one, so Description goes from 30 to 31.
            POLICYCO_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol() { siColId = 1, szName = "GovPolicy", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol() { siColId = 2, szName = "Type", siType = 2, lPrec = 5, lBegPos = 9, lEndPos = 17, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 3, szName = "Description", siType = 96, lPrec = 30, lBegPos = 19, lEndPos = 50, lMaxLen = 31 }
            };
            // lKeyLen 9 is GovPolicy's lMaxLen of 7 plus two.
            POLICYCO_idx = new List<stHdrOO4Oindex>() {
                new stHdrOO4Oindex(){szTableName = "POLICYCO",siIdxId = 1,szName = "POLICYCO_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 9,siColIdxId = new short[]{1}}
            };
            // siPrimaryIdx 0 is the list position of the single index, and lRecSize 52 is
            // Description's lEndPos of 50 plus two.
            POLICYCO_tab = new stHdrOO4Otbl()
            {
                szTableName = "POLICYCO",
                siNumCol = 3,
                lRecSize = 52,
                lBufSize = 62,
                pColumn = POLICYCO_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = POLICYCO_idx
            };
        }
    }
}
