/*
 * Describes the three-column KITTEMPL table, keyed uniquely on KitType and Instrument, built in
 * the constructor and returned by GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class KITTEMPL
    {
        
        public List<stHdrOO4Ocol> KITTEMPL_col { get; set; }
        public List<stHdrOO4Oindex> KITTEMPL_idx { get; set; }
        public stHdrOO4Otbl KITTEMPL_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return KITTEMPL_tab;
        }

        public KITTEMPL()
        {
                        
            // KitType (0 to 7) and Instrument (9 to 16) each take lMaxLen 7, which is lPrec 6 + 1.
            // Quantity starts at 18, two after 16.
            KITTEMPL_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol(){siColId=1,szName="KitType",siType=96,lPrec=6,lBegPos=0,lEndPos=7,lMaxLen=7},
                new stHdrOO4Ocol(){siColId=2,szName="Instrument",siType=96,lPrec=6,lBegPos=9,lEndPos=16,lMaxLen=7},
                new stHdrOO4Ocol(){siColId=3,szName="Quantity",siType=2,lPrec=5,lBegPos=18,lEndPos=26,lMaxLen=8}

            };

            List<stHdrOO4Oindex> KITTEMPL_idx_h1 = new List<stHdrOO4Oindex>();

            // Both key columns have lMaxLen 7, so lKeyLen is 9 + 9 = 18.
            KITTEMPL_idx_h1.Add(new stHdrOO4Oindex()
            {
                szTableName="KITTEMPL",
                siIdxId=1,
                szName="KITTEMPL_PRIMARY",
                siPrimary=1,
                siUnique=1,
                siFldsInKey=2,
                lKeyLen=18,
                siColIdxId=new short[] {1,2}
            });

            KITTEMPL_idx = KITTEMPL_idx_h1;

            // lRecSize 28 is Quantity's lEndPos 26 plus 2, and siPrimaryIdx 0 points at the only
            // index entry.
            KITTEMPL_tab = new stHdrOO4Otbl
            {
                szTableName = "KITTEMPL",
                siNumCol = 3,
                lRecSize = 28,
                lBufSize = 34,
                pColumn = KITTEMPL_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = KITTEMPL_idx
            };

        }
    }
}
