/*
 * Defines the KITTYPE table: seven columns with a unique primary index on KitType alone. Column,
 * index and table records are built in that order in the constructor. GetTableDefn returns the
 * table record that links the other two.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck704
{
    public class KITTYPE
    {
        public List<stHdrOO4Ocol> KITTYPE_col { get; set; }
        public List<stHdrOO4Oindex> KITTYPE_idx { get; set; }
        public stHdrOO4Otbl KITTYPE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return KITTYPE_tab; }
        public KITTYPE()
        {
            // KitType is 7 wide here (lPrec 6 + 1), the same width as the KitType columns in KIT
            // and KITTEMPL. Each later lBegPos is the previous lEndPos plus 2, for example
            // Description starts at 9.
            KITTYPE_col=new List<stHdrOO4Ocol>{
            new stHdrOO4Ocol(){ siColId=1, szName="KitType", siType=96, lPrec=6L, lBegPos=0L, lEndPos=7L, lMaxLen=7L },
            new stHdrOO4Ocol(){ siColId=2, szName="Description", siType=96, lPrec=30L, lBegPos=9L, lEndPos=40L, lMaxLen=31L },
            new stHdrOO4Ocol(){ siColId=3, szName="Amount", siType=2, lPrec=0L, lBegPos=42L, lEndPos=50L, lMaxLen=8L },
            new stHdrOO4Ocol(){ siColId=4, szName="DefaultSterilization", siType=2, lPrec=5L, lBegPos=52L, lEndPos=60L, lMaxLen=8L },
            new stHdrOO4Ocol(){ siColId=5, szName="KitsBarCoded", siType=2, lPrec=5L, lBegPos=62L, lEndPos=70L, lMaxLen=8L },
            new stHdrOO4Ocol(){ siColId=6, szName="BarCode", siType=96, lPrec=30L, lBegPos=72L, lEndPos=103L, lMaxLen=31L },
            new stHdrOO4Ocol(){ siColId=7, szName="Inactive", siType=2, lPrec=5L, lBegPos=105L, lEndPos=113L, lMaxLen=8L }
        };
            List<stHdrOO4Oindex> _indexes = new List<stHdrOO4Oindex>();
            // lKeyLen 9 = KitType's lMaxLen 7 + 2. This single index sits at list position 0.
            _indexes.Add(new stHdrOO4Oindex { szTableName = "KITTYPE", siIdxId = 1, szName = "KITTYPE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId=new short[] { 1 } });
            KITTYPE_idx=_indexes;
            // lRecSize 115 is Inactive's lEndPos 113 plus 2. siNumCol 7 and siNumIdx 1 match the
            // list counts.
            KITTYPE_tab = new stHdrOO4Otbl
            {
                szTableName = "KITTYPE",
                siNumCol = 7,
                lRecSize = 115L,
                lBufSize = 138L,
                pColumn =KITTYPE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = KITTYPE_idx
                };
        }
    }
}
