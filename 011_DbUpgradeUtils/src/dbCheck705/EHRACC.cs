/*
 * Defines the EHRACC table: three 8-byte type 2 columns and one composite primary index, fixed in
 * the constructor and returned by GetTableDefn.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class EHRACC
    {
        public List<stHdrOO4Ocol>  EHRACC_col { get; set; }
        public List<stHdrOO4Oindex>  EHRACC_idx { get; set; }
        public stHdrOO4Otbl  EHRACC_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return EHRACC_tab; }
        public EHRACC()
        {
            // All three columns are type 2 and 8 wide, at 0, 10 and 20.
            EHRACC_col = new List<stHdrOO4Ocol> 
            {
                new stHdrOO4Ocol { siColId = 1, szName = "EHRTab", siType = 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, 
                new stHdrOO4Ocol { siColId = 2, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }, 
                new stHdrOO4Ocol { siColId = 3, szName = "Access", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }, 
            };
            // The sole index keys on EHRTab then SLevel, with lKeyLen 20 = (8 + 2) × 2.
            EHRACC_idx = new List<stHdrOO4Oindex> 
            {
                new stHdrOO4Oindex { szTableName ="EHRACC"  , siIdxId=1 , szName ="EHRACC_PRIMARY"  , siPrimary=1 , siUnique=1 , siFldsInKey=2 , lKeyLen=20 , siColIdxId= new Int16[] {1,2,}},
            };
            // EHRACC_PRIMARY is the first and only entry, so siPrimaryIdx is 0. lRecSize 30 is 28
            // + 2.
            EHRACC_tab = new stHdrOO4Otbl {szTableName="EHRACC" , siNumCol=3 , lRecSize=30 , lBufSize=42 , pColumn= EHRACC_col , siNumIdx=1 , siPrimaryIdx=0 , pIndex= EHRACC_idx };
        }
    }
}
