/*
 * Defines the KITITEM table: seven columns, uniquely keyed by Kit plus Item, with a second,
 * non-unique index on Instrument. The constructor fills the column list, then the index list, then
 * the table record that references both. GetTableDefn returns that record.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck704
{
    public class KITITEM
    {
        public List<stHdrOO4Ocol> KITITEM_col { get; set; }
        public List<stHdrOO4Oindex> KITITEM_idx { get; set; }
        public stHdrOO4Otbl KITITEM_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return KITITEM_tab; }
        public KITITEM()
        {
            KITITEM_col=new List<stHdrOO4Ocol>{
            new stHdrOO4Ocol(){ siColId=1, szName="Kit", siType=96, lPrec=30L, lBegPos=0L, lEndPos=31L, lMaxLen=31L },
            new stHdrOO4Ocol(){ siColId=2, szName="Item", siType=2, lPrec=10L, lBegPos=33L, lEndPos=41L, lMaxLen=8L },
            new stHdrOO4Ocol(){ siColId=3, szName="Instrument", siType=96, lPrec=6L, lBegPos=43L, lEndPos=50L, lMaxLen=7L },
            new stHdrOO4Ocol(){ siColId=4, szName="TimesUsed", siType=2, lPrec=10L, lBegPos=52L, lEndPos=60L, lMaxLen=8L },
            new stHdrOO4Ocol(){ siColId=5, szName="Cost", siType=2, lPrec=0L, lBegPos=62L, lEndPos=70L, lMaxLen=8L },
            new stHdrOO4Ocol(){ siColId=6, szName="ID", siType=96, lPrec=12L, lBegPos=72L, lEndPos=85L, lMaxLen=13L },
            new stHdrOO4Ocol(){ siColId=7, szName="PurchaseDate", siType=12, lPrec=1L, lBegPos=87L, lEndPos=95L, lMaxLen=8L }
        };
            List<stHdrOO4Oindex> _indexes = new List<stHdrOO4Oindex>();
            // KITITEM_INSTRUMENT comes first in the list, which puts the primary index at position
            // 1. Its lKeyLen 9 is Instrument's lMaxLen 7 plus 2.
            _indexes.Add(new stHdrOO4Oindex { szTableName = "KITITEM", siIdxId = 1, szName = "KITITEM_INSTRUMENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 9, siColIdxId=new short[] { 3 } });
            // lKeyLen 43 = Kit 31 + Item 8 + 2 per field. Kit has the same 31 width as in the KIT
            // definition.
            _indexes.Add(new stHdrOO4Oindex { szTableName = "KITITEM", siIdxId = 2, szName = "KITITEM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 43, siColIdxId=new short[] { 1, 2 } });
            KITITEM_idx=_indexes;
            // siPrimaryIdx 1 is a zero-based list position that matches KITITEM_PRIMARY, while
            // that index's siIdxId is 2. lRecSize 97 is PurchaseDate's lEndPos 95 plus 2.
            KITITEM_tab = new stHdrOO4Otbl
            {
                szTableName = "KITITEM",
                siNumCol = 7,
                lRecSize = 97L,
                lBufSize = 122L,
                pColumn =KITITEM_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = KITITEM_idx
                };
        }
    }
}
