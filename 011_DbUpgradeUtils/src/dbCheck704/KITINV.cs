/*
 * Defines the three-column KITINV table and its single unique primary index on KitInv. It uses the
 * same column, index and table records as the other table classes: the constructor builds them in
 * that order and GetTableDefn returns the table record.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck704
{
    public class KITINV
    {
        public List<stHdrOO4Ocol> KITINV_col { get; set; }
        public List<stHdrOO4Oindex> KITINV_idx { get; set; }
        public stHdrOO4Otbl KITINV_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return KITINV_tab; }
        public KITINV()
        {
            KITINV_col=new List<stHdrOO4Ocol>{
            new stHdrOO4Ocol(){ siColId=1, szName="KitInv", siType=2, lPrec=10L, lBegPos=0L, lEndPos=8L, lMaxLen=8L },
            new stHdrOO4Ocol(){ siColId=2, szName="StartDate", siType=12, lPrec=1L, lBegPos=10L, lEndPos=18L, lMaxLen=8L },
            new stHdrOO4Ocol(){ siColId=3, szName="EndDate", siType=12, lPrec=1L, lBegPos=20L, lEndPos=28L, lMaxLen=8L }
        };
            List<stHdrOO4Oindex> _indexes = new List<stHdrOO4Oindex>();
            // lKeyLen 10 is KitInv's lMaxLen 8 plus 2. Because this is the only index, its list
            // position, and so siPrimaryIdx, is 0.
            _indexes.Add(new stHdrOO4Oindex { szTableName = "KITINV", siIdxId = 1, szName = "KITINV_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId=new short[] { 1 } });
            KITINV_idx=_indexes;
            // lRecSize 30 is EndDate's lEndPos 28 plus 2. siNumCol and siNumIdx repeat the list
            // counts and are not derived from them.
            KITINV_tab = new stHdrOO4Otbl
            {
                szTableName = "KITINV",
                siNumCol = 3,
                lRecSize = 30L,
                lBufSize = 42L,
                pColumn =KITINV_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = KITINV_idx
                };
        }
    }
}
