/*
 * Describes the seven-column KITITEM table, with a non-unique index on Instrument and a unique
 * primary index on Kit plus Item. The constructor builds all of it and GetTableDefn hands it out.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class KITITEM
    {
        
        public List<stHdrOO4Ocol> KITITEM_col { get; set; }
        public List<stHdrOO4Oindex> KITITEM_idx { get; set; }
        public stHdrOO4Otbl KITITEM_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return KITITEM_tab;
        }

        public KITITEM()
        {

            // Columns follow the rule lEndPos = lBegPos + lMaxLen, with a step of 2 to the next
            // lBegPos. ID (lPrec 12, lMaxLen 13) runs from 72 to 85, so PurchaseDate starts at 87.
            KITITEM_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol(){siColId=1,szName="Kit",siType=96,lPrec=30,lBegPos=0,lEndPos=31,lMaxLen=31},
                new stHdrOO4Ocol(){siColId=2,szName="Item",siType=2,lPrec=10,lBegPos=33,lEndPos=41,lMaxLen=8},
                new stHdrOO4Ocol(){siColId=3,szName="Instrument",siType=96,lPrec=6,lBegPos=43,lEndPos=50,lMaxLen=7},
                new stHdrOO4Ocol(){siColId=4,szName="TimesUsed",siType=2,lPrec=10,lBegPos=52,lEndPos=60,lMaxLen=8},
                new stHdrOO4Ocol(){siColId=5,szName="Cost",siType=2,lPrec=0,lBegPos=62,lEndPos=70,lMaxLen=8},
                new stHdrOO4Ocol(){siColId=6,szName="ID",siType=96,lPrec=12,lBegPos=72,lEndPos=85,lMaxLen=13},
                new stHdrOO4Ocol(){siColId=7,szName="PurchaseDate",siType=12,lPrec=1,lBegPos=87,lEndPos=95,lMaxLen=8}

            };

            List<stHdrOO4Oindex> KITITEM_idx_h1 = new List<stHdrOO4Oindex>();
            
            // Instrument has lMaxLen 7, which gives lKeyLen 7 + 2 = 9.
            KITITEM_idx_h1.Add(new stHdrOO4Oindex()
            {
                szTableName= "KITITEM",
                siIdxId=1,
                szName="KITITEM_INSTRUMENT",
                siPrimary=0,
                siUnique=0,
                siFldsInKey=1,
                lKeyLen=9,
                siColIdxId= new short[]{
                    3
                }
            });
            
            // Kit (31) and Item (8) give lKeyLen 33 + 10 = 43. As the second entry, this index
            // sits at zero-based position 1.
            KITITEM_idx_h1.Add(new stHdrOO4Oindex()
            {
                szTableName= "KITITEM",
                siIdxId=2,
                szName="KITITEM_PRIMARY",
                siPrimary= 1,
                siUnique=1,
                siFldsInKey=2,
                lKeyLen=43,
                siColIdxId= new short[]{
                    1,2
                }
            });

            KITITEM_idx = KITITEM_idx_h1;

            // siPrimaryIdx 1 must match the primary entry's list position, not its siIdxId of 2.
            // lRecSize 97 is PurchaseDate's lEndPos 95 plus 2.
            KITITEM_tab = new stHdrOO4Otbl
            {
                szTableName = "KITITEM",
                siNumCol = 7,
                lRecSize = 97,
                lBufSize = 122,
                pColumn = KITITEM_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = KITITEM_idx
            };

        }
    }
}
