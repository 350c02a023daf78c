/*
 * Defines the DETAIL2 table: six columns, three indexes and a header. The constructor builds them
 * in that order so the header can point at the finished lists. The index marked siPrimary is
 * second in the list, which is why the header's siPrimaryIdx is not zero.
 */
using System.Collections.Generic;

using DbUpgradeUtils;

namespace DbUpgradeUtils.dbCheck704
{
    public class DETAIL2
    {
        public List<dbCheckShared.stHdrOO4Ocol> DETAIL2_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> DETAIL2_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl DETAIL2_tab { get; set; }
        public dbCheckShared.stHdrOO4Otbl GetTableDefn() { return DETAIL2_tab; }

        public DETAIL2()
        {
            // ModifiedDateTime and COLOR do not follow the lPrec + 1 length rule: their lMaxLen
            // values of 8 and 484 are set directly. COLOR's span of 40 to 524 pushes User out to
            // 526.
            DETAIL2_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol{ siColId=1, szName="Auto", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
                new dbCheckShared.stHdrOO4Ocol{ siColId=2, szName="PId", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8},
                new dbCheckShared.stHdrOO4Ocol{ siColId=3, szName="Site", siType=2, lPrec=10, lBegPos=20, lEndPos=28, lMaxLen=8},
                new dbCheckShared.stHdrOO4Ocol{ siColId=4, szName="ModifiedDateTime", siType=12, lPrec=1, lBegPos=30, lEndPos=38, lMaxLen=8},
                new dbCheckShared.stHdrOO4Ocol{ siColId=5, szName="COLOR", siType=113, lPrec=1, lBegPos=40, lEndPos=524, lMaxLen=484},
                new dbCheckShared.stHdrOO4Ocol{ siColId=6, szName="User", siType=2, lPrec=10, lBegPos=526, lEndPos=534, lMaxLen=8}
            };
            {
                List<dbCheckShared.stHdrOO4Oindex> index = new List<dbCheckShared.stHdrOO4Oindex> { }; 
	            // This key uses columns 2, 3 and 4 by siColId, each 8 long, so lKeyLen is 3 × (8 +
	            // 2) = 30.
	            index.Add(new dbCheckShared.stHdrOO4Oindex{ szTableName="DETAIL2", siIdxId=1, szName="DETAIL2_PId", siPrimary=0, siUnique=0, siFldsInKey=3, lKeyLen=30, siColIdxId=new short []{2, 3, 4}});
	            index.Add(new dbCheckShared.stHdrOO4Oindex{ szTableName="DETAIL2", siIdxId=2, szName="DETAIL2_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short []{1}});
	            // This unique index lists no key columns, so siFldsInKey and lKeyLen are zero and
	            // any loop over its siColIdxId does nothing.
	            index.Add(new dbCheckShared.stHdrOO4Oindex{ szTableName="DETAIL2", siIdxId=3, szName="SYS_IL0000035104C00005$$", siPrimary=0, siUnique=1, siFldsInKey=0, lKeyLen=0, siColIdxId=new short []{}});
                DETAIL2_idx = index;
            }
            // siPrimaryIdx is the zero-based position of DETAIL2_PRIMARY in pIndex (the second
            // entry, so 1), not its siIdxId of 2. lRecSize 536 is User's lEndPos 534 plus two.
            DETAIL2_tab = new dbCheckShared.stHdrOO4Otbl 
            {
                szTableName="DETAIL2", siNumCol=6, lRecSize=536, lBufSize=562, pColumn=DETAIL2_col, siNumIdx=3, siPrimaryIdx=1, pIndex=DETAIL2_idx
            };
            
        }

    }

}
