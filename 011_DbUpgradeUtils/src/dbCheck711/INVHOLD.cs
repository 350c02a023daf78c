/*
 * Holds the INVHOLD table definition. The constructor fills a four-column list and a one-entry
 * primary index list, then wraps both in a table record that GetTableDefn returns.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class INVHOLD
    {

        public List<stHdrOO4Ocol>  INVHOLD_col { get; set; }
        public List<stHdrOO4Oindex> INVHOLD_idx { get; set; }
        public stHdrOO4Otbl  INVHOLD_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return INVHOLD_tab; }

        public INVHOLD()
        {
            // Each column starts two past the previous lEndPos, and lMaxLen is lEndPos minus
            // lBegPos; for example, Description gives 40 − 9 = 31.
            INVHOLD_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol(){ siColId=1, szName="InvHold", siType=96, lPrec=6L, lBegPos=0L, lEndPos=7L, lMaxLen=7L}, 
                new stHdrOO4Ocol(){ siColId=2, szName="Description", siType=1, lPrec=30L, lBegPos=9L, lEndPos=40L, lMaxLen=31L}, 
                new stHdrOO4Ocol(){ siColId=3, szName="Inactive", siType=2, lPrec=5L, lBegPos=42L, lEndPos=50L, lMaxLen=8L}, 
                new stHdrOO4Ocol(){ siColId=4, szName="IsInDispute", siType=2, lPrec=5L, lBegPos=52L, lEndPos=60L, lMaxLen=8L}
            };

            INVHOLD_idx = new List<stHdrOO4Oindex>()
            {
                 new stHdrOO4Oindex{ szTableName="INVHOLD", siIdxId=1, szName="INVHOLD_PRIMARY",   siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=9L, siColIdxId=new short[]{1} }
            };

            // pColumn and pIndex reference the property lists themselves, so edits to those lists
            // show up in the table record.
            INVHOLD_tab = new stHdrOO4Otbl() { szTableName = "INVHOLD", siNumCol = 4, lRecSize = 62L, lBufSize = 74L, pColumn = INVHOLD_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = INVHOLD_idx };

        } // INVHOLD

    } // INVHOLD
}
