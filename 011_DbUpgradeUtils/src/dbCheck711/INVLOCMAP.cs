/*
 * Describes the INVLOCMAP table: two columns, InvLoc and DispCode, and a primary index spanning
 * both, assembled in the constructor and returned by GetTableDefn.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class INVLOCMAP
    {

        public List<stHdrOO4Ocol>  INVLOCMAP_col { get; set; }
        public List<stHdrOO4Oindex> INVLOCMAP_idx { get; set; }
        public stHdrOO4Otbl  INVLOCMAP_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return INVLOCMAP_tab; }

        public INVLOCMAP()
        {
            INVLOCMAP_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol(){ siColId=1, szName="InvLoc", siType=96, lPrec=6L, lBegPos=0L, lEndPos=7L, lMaxLen=7L}, 
                new stHdrOO4Ocol(){ siColId=2, szName="DispCode", siType=96, lPrec=6L, lBegPos=9L, lEndPos=16L, lMaxLen=7L}
            };

            // The primary key is composite, so uniqueness holds only for the pair. lKeyLen 18 is
            // (7 + 2) + (7 + 2).
            INVLOCMAP_idx = new List<stHdrOO4Oindex>()
            {
                 new stHdrOO4Oindex{ szTableName="INVLOCMAP", siIdxId=1, szName="INVLOCMAP_PRIMARY",   siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=18L, siColIdxId=new short[]{1, 2} }
            };

            // lRecSize 18 is DispCode's lEndPos 16 plus 2. It equals the key length here because
            // the key covers every column.
            INVLOCMAP_tab = new stHdrOO4Otbl() { szTableName = "INVLOCMAP", siNumCol = 2, lRecSize = 18L, lBufSize = 22L, pColumn = INVLOCMAP_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = INVLOCMAP_idx };

        } // INVLOCMAP

    } // INVLOCMAP
}
