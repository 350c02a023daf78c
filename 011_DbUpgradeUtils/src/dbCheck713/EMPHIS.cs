/*
 * Defines the EMPHIS table layout in code: fifteen columns with byte spans, then two indexes, then
 * a header, built in that order because the header takes both lists. Unlike the single-index
 * tables, its primary index is second in the list, so the header's siPrimaryIdx is 1.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class EMPHIS
    {
        public List<stHdrOO4Ocol> EMPHIS_col { get; set; }
        public List<stHdrOO4Oindex> EMPHIS_idx { get; set; }
        public stHdrOO4Otbl EMPHIS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return (this.EMPHIS_tab);
        }

        public EMPHIS() 
        {
            // Spans chain with a two-byte gap: Id 0 to 8, Employer 10 to 18, Name 20 to 71. Note's
            // 4001-byte field, lPrec 4000 plus one, sets every later offset, so changing it shifts
            // AddressOther, Deleted, Audit and lRecSize.
            EMPHIS_col = new List<stHdrOO4Ocol> { 
                new stHdrOO4Ocol{ siColId=1, szName="Id", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
                new stHdrOO4Ocol{ siColId=2, szName="Employer", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8 },
                new stHdrOO4Ocol{ siColId=3, szName="Name", siType=96, lPrec=50, lBegPos=20, lEndPos=71, lMaxLen=51 },
                new stHdrOO4Ocol{ siColId=4, szName="Address1", siType=96, lPrec=30, lBegPos=73, lEndPos=104, lMaxLen=31 },
                new stHdrOO4Ocol{ siColId=5, szName="Address2", siType=96, lPrec=30, lBegPos=106, lEndPos=137, lMaxLen=31 },
                new stHdrOO4Ocol{ siColId=6, szName="City", siType=96, lPrec=24, lBegPos=139, lEndPos=164, lMaxLen=25 },
                new stHdrOO4Ocol{ siColId=7, szName="Province", siType=96, lPrec=6, lBegPos=166, lEndPos=173, lMaxLen=7 },
                new stHdrOO4Ocol{ siColId=8, szName="Postal", siType=96, lPrec=15, lBegPos=175, lEndPos=191, lMaxLen=16 },
                new stHdrOO4Ocol{ siColId=9, szName="Area", siType=96, lPrec=4, lBegPos=193, lEndPos=198, lMaxLen=5 },
                new stHdrOO4Ocol{ siColId=10, szName="Telephone", siType=96, lPrec=8, lBegPos=200, lEndPos=209, lMaxLen=9 },
                new stHdrOO4Ocol{ siColId=11, szName="Ext", siType=1, lPrec=6, lBegPos=211, lEndPos=218, lMaxLen=7 },
                new stHdrOO4Ocol{ siColId=12, szName="Note", siType=1, lPrec=4000, lBegPos=220, lEndPos=4221, lMaxLen=4001 },
                new stHdrOO4Ocol{ siColId=13, szName="AddressOther", siType=96, lPrec=15, lBegPos=4223, lEndPos=4239, lMaxLen=16 },
                new stHdrOO4Ocol{ siColId=14, szName="Deleted", siType=2, lPrec=5, lBegPos=4241, lEndPos=4249, lMaxLen=8 },
                new stHdrOO4Ocol{ siColId=15, szName="Audit", siType=2, lPrec=10, lBegPos=4251, lEndPos=4259, lMaxLen=8 }
            };

            // Indexes refer to columns by siColId: EMPHIS_EMPLOYER's {2} is the non-unique
            // Employer column, and both keys have lKeyLen 10, the 8-byte lMaxLen plus two.
            var idxCol = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex{szTableName="EMPHIS", siIdxId=1, szName="EMPHIS_EMPLOYER", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{2} },
                new stHdrOO4Oindex{szTableName="EMPHIS", siIdxId=2, szName="EMPHIS_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{1} }
            };
            EMPHIS_idx = idxCol;

            // siPrimaryIdx is zero-based while siIdxId is one-based: EMPHIS_PRIMARY has siIdxId 2
            // and sits at position 1. lRecSize 4261 is Audit's lEndPos 4259 plus two.
            EMPHIS_tab = new stHdrOO4Otbl
            {
                szTableName="EMPHIS",
                siNumCol=15,
                lRecSize=4261,
                lBufSize=4298,
                pColumn=EMPHIS_col,
                siNumIdx=2,
                siPrimaryIdx=1,
                pIndex=EMPHIS_idx
            };
        }
    } 
}
