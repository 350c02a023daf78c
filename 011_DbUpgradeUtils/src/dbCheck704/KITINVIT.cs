/*
 * Defines the KITINVIT table: six columns and one unique primary index over the pair KitInv and
 * Kit, built in the constructor and returned by GetTableDefn. KitInv and Kit have the same widths
 * here as in the KITINV and KIT definitions (8 and 31). The table record is created last so that
 * it can reference both finished lists.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck704
{
    public class KITINVIT
    {
        public List<stHdrOO4Ocol> KITINVIT_col { get; set; }
        public List<stHdrOO4Oindex> KITINVIT_idx { get; set; }
        public stHdrOO4Otbl KITINVIT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return KITINVIT_tab; }
        public KITINVIT()
        {
            KITINVIT_col=new List<stHdrOO4Ocol>{
            new stHdrOO4Ocol(){ siColId=1, szName="KitInv", siType=2, lPrec=10L, lBegPos=0L, lEndPos=8L, lMaxLen=8L },
            new stHdrOO4Ocol(){ siColId=2, szName="Kit", siType=96, lPrec=30L, lBegPos=10L, lEndPos=41L, lMaxLen=31L },
            new stHdrOO4Ocol(){ siColId=3, szName="Type", siType=2, lPrec=5L, lBegPos=43L, lEndPos=51L, lMaxLen=8L },
            new stHdrOO4Ocol(){ siColId=4, szName="KitOut", siType=2, lPrec=5L, lBegPos=53L, lEndPos=61L, lMaxLen=8L },
            new stHdrOO4Ocol(){ siColId=5, szName="DispCode", siType=96, lPrec=6L, lBegPos=63L, lEndPos=70L, lMaxLen=7L },
            new stHdrOO4Ocol(){ siColId=6, szName="Audit", siType=2, lPrec=10L, lBegPos=72L, lEndPos=80L, lMaxLen=8L }
        };
            List<stHdrOO4Oindex> _indexes = new List<stHdrOO4Oindex>();
            // Composite key: lKeyLen 43 = KitInv 8 + Kit 31 + 2 for each of the two fields.
            // siFldsInKey 2 matches the length of siColIdxId.
            _indexes.Add(new stHdrOO4Oindex { szTableName = "KITINVIT", siIdxId = 1, szName = "KITINVIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 43, siColIdxId=new short[] { 1, 2 } });
            KITINVIT_idx=_indexes;
            // lRecSize 82 is Audit's lEndPos 80 plus 2. siPrimaryIdx 0 is the zero-based position
            // of the only index.
            KITINVIT_tab = new stHdrOO4Otbl
            {
                szTableName = "KITINVIT",
                siNumCol = 6,
                lRecSize = 82L,
                lBufSize = 98L,
                pColumn =KITINVIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = KITINVIT_idx
                };
        }
    }
}
