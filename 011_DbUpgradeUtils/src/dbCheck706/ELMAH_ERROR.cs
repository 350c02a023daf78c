/*
 * Describes the ELMAH$ERROR table as data: eleven columns with byte offsets and three index
 * entries, combined into the stHdrOO4Otbl that GetTableDefn returns. C# identifiers cannot contain
 * '$', so the class and properties use an underscore while every szTableName string carries the
 * '$' form.
 */
using System.Collections.Generic;
using System.Windows.Forms;



using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
   public class ELMAH_ERROR
    {
       public List <stHdrOO4Ocol> ELMAH_ERROR_col { get; set; }
       public List<stHdrOO4Oindex> ELMAH_ERROR_idx { get; set; }
       public stHdrOO4Otbl ELMAH_ERROR_tab { get; set; }
       public stHdrOO4Otbl GetTableDefn()
       {
           return ELMAH_ERROR_tab;
       }
       public ELMAH_ERROR()
       {
           // Sizes follow lPrec plus one for the text columns. MESSAGE spans 579 to 1580 for 1001
           // bytes, and ALLXML spans 1715 to 5716 for 4001 bytes. STATUSCODE and SEQUENCENUMBER
           // have lPrec 0 yet still take 8 bytes each.
           ELMAH_ERROR_col = new List<stHdrOO4Ocol> {
                             new stHdrOO4Ocol {siColId=1, szName="ERRORID", siType=0, lPrec=64, lBegPos=0, lEndPos=65, lMaxLen=65}
,                             new stHdrOO4Ocol {siColId=2, szName="APPLICATION", siType=0, lPrec=120, lBegPos=67, lEndPos=188, lMaxLen=121}
,                             new stHdrOO4Ocol {siColId=3, szName="HOST", siType=0, lPrec=60, lBegPos=190, lEndPos=251, lMaxLen=61}
,                             new stHdrOO4Ocol {siColId=4, szName="TYPE", siType=0, lPrec=200, lBegPos=253, lEndPos=454, lMaxLen=201}
,                             new stHdrOO4Ocol {siColId=5, szName="SOURCE", siType=0, lPrec=120, lBegPos=456, lEndPos=577, lMaxLen=121}
,                             new stHdrOO4Ocol {siColId=6, szName="MESSAGE", siType=0, lPrec=1000, lBegPos=579, lEndPos=1580, lMaxLen=1001}
,                             new stHdrOO4Ocol {siColId=7, szName="USERNAME", siType=0, lPrec=100, lBegPos=1582, lEndPos=1683, lMaxLen=101}
,                             new stHdrOO4Ocol {siColId=8, szName="STATUSCODE", siType=2, lPrec=0, lBegPos=1685, lEndPos=1693, lMaxLen=8}
,                             new stHdrOO4Ocol {siColId=9, szName="TIMEUTC", siType=12, lPrec=1, lBegPos=1695, lEndPos=1703, lMaxLen=8}
,                             new stHdrOO4Ocol {siColId=10, szName="SEQUENCENUMBER", siType=2, lPrec=0, lBegPos=1705, lEndPos=1713, lMaxLen=8}
,                             new stHdrOO4Ocol {siColId=11, szName="ALLXML", siType=0, lPrec=4000, lBegPos=1715, lEndPos=5716, lMaxLen=4001}
};
           List<stHdrOO4Oindex> ELMAH_ERRORidx = new List<stHdrOO4Oindex>();
// The primary key is unique on column 1, ERRORID, and sits first in the list, matching
// siPrimaryIdx 0 in the table record.
ELMAH_ERRORidx.Add(new stHdrOO4Oindex {szTableName="ELMAH$ERROR", siIdxId=1, szName="ELMAH$ERROR_PK", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=67, siColIdxId=new short [] {1}});
// siFldsInKey is 3, and siColIdxId has three entries; the first refers to column 2, APPLICATION.
ELMAH_ERRORidx.Add(new stHdrOO4Oindex {szTableName="ELMAH$ERROR", siIdxId=2, szName="IDX_ELMAH$ERROR_APP_TIME_SEQ", siPrimary=0, siUnique=0, siFldsInKey=3, lKeyLen=123, siColIdxId=new short [] {2, 0, 0}});
// siFldsInKey 0 matches the empty siColIdxId array, so this entry names no column.
ELMAH_ERRORidx.Add(new stHdrOO4Oindex {szTableName="ELMAH$ERROR", siIdxId=3, szName="SYS_IL0000035208C00011$$", siPrimary=0, siUnique=1, siFldsInKey=0, lKeyLen=0, siColIdxId=new short [] {}});
           ELMAH_ERROR_idx = ELMAH_ERRORidx;
           // siNumIdx 3 counts all three index entries, including the one with no key columns.
           // lRecSize 5718 is ALLXML's lEndPos of 5716 plus two.
           ELMAH_ERROR_tab = new stHdrOO4Otbl
            {
                szTableName = "ELMAH$ERROR",
                siNumCol = 11,
                lRecSize = 5718,
                lBufSize = 5782,
                pColumn = ELMAH_ERROR_col,
                siNumIdx = 3,
                siPrimaryIdx = 0,
                pIndex = ELMAH_ERROR_idx,
            };
       }
    }
}
