/*
 * Supplies a hard-coded description of the EHRDITEM table: seven columns with their byte positions
 * and one unique primary index on EHRDItem. These are assembled in the constructor into the
 * stHdrOO4Otbl that GetTableDefn returns, the same object on every call.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;



using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
   public class EHRDITEM
    {
       public List <stHdrOO4Ocol> EHRDITEM_col { get; set; }
       public List<stHdrOO4Oindex> EHRDITEM_idx { get; set; }
       public stHdrOO4Otbl EHRDITEM_tab { get; set; }
       public stHdrOO4Otbl GetTableDefn()
       {
           return EHRDITEM_tab;
       }
       public EHRDITEM()
       {
           // The siType 2 columns each take 8 bytes whether lPrec is 5 or 10. DiagCode, with lPrec
           // 8, takes 9 bytes from 113 to 122, the last lEndPos.
           EHRDITEM_col = new List<stHdrOO4Ocol> {
                             new stHdrOO4Ocol {siColId=1, szName="EHRDItem", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8}
,                             new stHdrOO4Ocol {siColId=2, szName="EHRDCat", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8}
,                             new stHdrOO4Ocol {siColId=3, szName="IsHeading", siType=2, lPrec=5, lBegPos=20, lEndPos=28, lMaxLen=8}
,                             new stHdrOO4Ocol {siColId=4, szName="Parent", siType=2, lPrec=10, lBegPos=30, lEndPos=38, lMaxLen=8}
,                             new stHdrOO4Ocol {siColId=5, szName="Index", siType=2, lPrec=5, lBegPos=40, lEndPos=48, lMaxLen=8}
,                             new stHdrOO4Ocol {siColId=6, szName="Description", siType=1, lPrec=60, lBegPos=50, lEndPos=111, lMaxLen=61}
,                             new stHdrOO4Ocol {siColId=7, szName="DiagCode", siType=96, lPrec=8, lBegPos=113, lEndPos=122, lMaxLen=9}
};
           List<stHdrOO4Oindex> EHRDITEMidx = new List<stHdrOO4Oindex>();
// This is the only index: primary, unique and on column 1, so the table's siPrimaryIdx of 0 points
// at it.
EHRDITEMidx.Add(new stHdrOO4Oindex {szTableName="EHRDITEM", siIdxId=1, szName="EHRDITEM_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short [] {1}});
           EHRDITEM_idx = EHRDITEMidx;
           // lRecSize 124 follows from DiagCode ending at 122 plus two, and siNumCol 7 matches the
           // seven column entries.
           EHRDITEM_tab = new stHdrOO4Otbl
            {
                szTableName = "EHRDITEM",
                siNumCol = 7,
                lRecSize = 124,
                lBufSize = 150,
                pColumn = EHRDITEM_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = EHRDITEM_idx,
            };
       }
    }
}
