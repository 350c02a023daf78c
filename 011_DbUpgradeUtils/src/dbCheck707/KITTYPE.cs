/*
 * Describes the seven-column KITTYPE table with one unique primary index on KitType. The
 * constructor builds the columns, the index and the table descriptor in that order, and
 * GetTableDefn returns the descriptor.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class KITTYPE
    {

        
        public List<stHdrOO4Ocol> KITTYPE_col { get; set; }
        public List<stHdrOO4Oindex> KITTYPE_idx { get; set; }
        public stHdrOO4Otbl KITTYPE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return KITTYPE_tab;
        }

        public KITTYPE()
        {
            
            // siType 96 columns take lMaxLen lPrec + 1, so Description's 30 becomes 31 and it
            // spans 9 to 40. siType 2 columns take 8, and each column starts two after the
            // previous lEndPos.
            KITTYPE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol(){siColId=1,szName="KitType",siType=96,lPrec=6,lBegPos=0,lEndPos=7,lMaxLen=7},
                new stHdrOO4Ocol(){siColId=2,szName="Description",siType=96,lPrec=30,lBegPos=9,lEndPos=40,lMaxLen=31},
                new stHdrOO4Ocol(){siColId=3,szName="Amount",siType=2,lPrec=0,lBegPos=42,lEndPos=50,lMaxLen=8},
                new stHdrOO4Ocol(){siColId=4,szName="DefaultSterilization",siType=2,lPrec=5,lBegPos=52,lEndPos=60,lMaxLen=8},
                new stHdrOO4Ocol(){siColId=5,szName="KitsBarCoded",siType=2,lPrec=5,lBegPos=62,lEndPos=70,lMaxLen=8},
                new stHdrOO4Ocol(){siColId=6,szName="BarCode",siType=96,lPrec=30,lBegPos=72,lEndPos=103,lMaxLen=31},
                new stHdrOO4Ocol(){siColId=7,szName="Inactive",siType=2,lPrec=5,lBegPos=105,lEndPos=113,lMaxLen=8}  
            };

            List<stHdrOO4Oindex> KITTYPE_idx_h1 = new List<stHdrOO4Oindex>();
            // KitType has lMaxLen 7, so lKeyLen is 7 + 2 = 9.
            KITTYPE_idx_h1.Add(new stHdrOO4Oindex()
            {
                szTableName="KITTYPE",
                siIdxId=1,
                szName="KITTYPE_PRIMARY",
                siPrimary=1,
                siUnique=1,
                siFldsInKey=1,
                lKeyLen=9,
                siColIdxId=new short[] {1}
            });
            
            KITTYPE_idx = KITTYPE_idx_h1;

            // lRecSize 115 is Inactive's lEndPos 113 plus 2. siNumCol 7 and siNumIdx 1 must track
            // the list lengths if columns or indexes are added.
            KITTYPE_tab = new stHdrOO4Otbl
            {
                szTableName = "KITTYPE",
                siNumCol = 7,
                lRecSize = 115,
                lBufSize = 138,
                pColumn = KITTYPE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = KITTYPE_idx
            };

        }
    }
}
