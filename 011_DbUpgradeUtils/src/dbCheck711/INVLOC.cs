/*
 * Builds the INVLOC table definition in the constructor: five column descriptors, one unique
 * primary index on the first column, and a table record referencing both lists, which GetTableDefn
 * returns.
 */
using System;
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class INVLOC
    {

        public List<stHdrOO4Ocol>  INVLOC_col { get; set; }
        public List<stHdrOO4Oindex> INVLOC_idx { get; set; }
        public stHdrOO4Otbl  INVLOC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return INVLOC_tab; }

        public INVLOC()
        {
            // Columns with siType 1 or 96 have an lMaxLen one above lPrec (Name 30 → 31, BarCode
            // 20 → 21). The siType 2 columns are 8 wide whatever their lPrec is.
            INVLOC_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol(){ siColId=1, szName="InvLoc", siType=96, lPrec=6L, lBegPos=0L, lEndPos=7L, lMaxLen=7L}, 
                new stHdrOO4Ocol(){ siColId=2, szName="Type", siType=2, lPrec=5L, lBegPos=9L, lEndPos=17L, lMaxLen=8L}, 
                new stHdrOO4Ocol(){ siColId=3, szName="Name", siType=1, lPrec=30L, lBegPos=19L, lEndPos=50L, lMaxLen=31L}, 
                new stHdrOO4Ocol(){ siColId=4, szName="BarCode", siType=1, lPrec=20L, lBegPos=52L, lEndPos=73L, lMaxLen=21L}, 
                new stHdrOO4Ocol(){ siColId=5, szName="Inactive", siType=2, lPrec=5L, lBegPos=75L, lEndPos=83L, lMaxLen=8L}
            };

            INVLOC_idx = new List<stHdrOO4Oindex>()
            {
                 new stHdrOO4Oindex{ szTableName="INVLOC", siIdxId=1, szName="INVLOC_PRIMARY",   siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=9L, siColIdxId=new short[]{1} }
            };

            // lRecSize 85 is Inactive's lEndPos 83 plus 2.
            INVLOC_tab = new stHdrOO4Otbl() { szTableName = "INVLOC", siNumCol = 5, lRecSize = 85L, lBufSize = 98L, pColumn = INVLOC_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = INVLOC_idx };

        } // INVLOC

    } // INVLOC
}
