/*
 * Defines the KITTEMPL table of three columns, whose unique primary key pairs KitType with
 * Instrument. The constructor builds the column, index and table records, and GetTableDefn returns
 * the table record.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck704
{
    public class KITTEMPL
    {
        public List<stHdrOO4Ocol> KITTEMPL_col { get; set; }
        public List<stHdrOO4Oindex> KITTEMPL_idx { get; set; }
        public stHdrOO4Otbl KITTEMPL_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return KITTEMPL_tab; }
        public KITTEMPL()
        {
            KITTEMPL_col=new List<stHdrOO4Ocol>{
            new stHdrOO4Ocol(){ siColId=1, szName="KitType", siType=96, lPrec=6L, lBegPos=0L, lEndPos=7L, lMaxLen=7L },
            new stHdrOO4Ocol(){ siColId=2, szName="Instrument", siType=96, lPrec=6L, lBegPos=9L, lEndPos=16L, lMaxLen=7L },
            new stHdrOO4Ocol(){ siColId=3, szName="Quantity", siType=2, lPrec=5L, lBegPos=18L, lEndPos=26L, lMaxLen=8L }
        };
            List<stHdrOO4Oindex> _indexes = new List<stHdrOO4Oindex>();
            // lKeyLen 18 = KitType 7 + Instrument 7 + 2 for each of the two fields. siColIdxId {
            // 1, 2 } refers to siColId values.
            _indexes.Add(new stHdrOO4Oindex { szTableName = "KITTEMPL", siIdxId = 1, szName = "KITTEMPL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 18, siColIdxId=new short[] { 1, 2 } });
            KITTEMPL_idx=_indexes;
            // lRecSize 28 is Quantity's lEndPos 26 plus 2. siNumCol and siNumIdx are not computed
            // from the lists, so edit them together with the lists.
            KITTEMPL_tab = new stHdrOO4Otbl
            {
                szTableName = "KITTEMPL",
                siNumCol = 3,
                lRecSize = 28L,
                lBufSize = 34L,
                pColumn =KITTEMPL_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = KITTEMPL_idx
                };
        }
    }
}
