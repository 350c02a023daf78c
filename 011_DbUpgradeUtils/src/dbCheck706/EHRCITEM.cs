/*
 * Describes the EHRCITEM table as plain data: eight column entries with byte offsets inside a
 * record, two index entries that point at columns by siColId, and one stHdrOO4Otbl that bundles
 * both lists with counts and sizes. The constructor builds everything, so GetTableDefn returns a
 * finished definition right after construction and needs no other call first.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;



using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
   public class EHRCITEM
    {
       public List <stHdrOO4Ocol> EHRCITEM_col { get; set; }
       public List<stHdrOO4Oindex> EHRCITEM_idx { get; set; }
       public stHdrOO4Otbl EHRCITEM_tab { get; set; }
       public stHdrOO4Otbl GetTableDefn()
       {
           return EHRCITEM_tab;
       }
       public EHRCITEM()
       {
           // Each column starts two bytes past the previous lEndPos, and lMaxLen is lEndPos minus
           // lBegPos. For example, Description runs from 50 to 111, which gives 61 bytes, its
           // lPrec of 60 plus one, and Code then starts at 113.
           EHRCITEM_col = new List<stHdrOO4Ocol> {
                             new stHdrOO4Ocol {siColId=1, szName="EHRCItem", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8}
,                             new stHdrOO4Ocol {siColId=2, szName="EHRCat", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8}
,                             new stHdrOO4Ocol {siColId=3, szName="IsHeading", siType=2, lPrec=5, lBegPos=20, lEndPos=28, lMaxLen=8}
,                             new stHdrOO4Ocol {siColId=4, szName="Parent", siType=2, lPrec=10, lBegPos=30, lEndPos=38, lMaxLen=8}
,                             new stHdrOO4Ocol {siColId=5, szName="Index", siType=2, lPrec=5, lBegPos=40, lEndPos=48, lMaxLen=8}
,                             new stHdrOO4Ocol {siColId=6, szName="Description", siType=1, lPrec=60, lBegPos=50, lEndPos=111, lMaxLen=61}
,                             new stHdrOO4Ocol {siColId=7, szName="Code", siType=96, lPrec=7, lBegPos=113, lEndPos=121, lMaxLen=8}
,                             new stHdrOO4Ocol {siColId=8, szName="Type", siType=2, lPrec=5, lBegPos=123, lEndPos=131, lMaxLen=8}
};
           List<stHdrOO4Oindex> EHRCITEMidx = new List<stHdrOO4Oindex>();
EHRCITEMidx.Add(new stHdrOO4Oindex {szTableName="EHRCITEM", siIdxId=1, szName="EHRCITEM_EHRCATKEY", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId=new short [] {2}});
// siColIdxId holds siColId values, so this primary key is built on column 1 (EHRCItem) and the
// entry above it on column 2 (EHRCat).
EHRCITEMidx.Add(new stHdrOO4Oindex {szTableName="EHRCITEM", siIdxId=2, szName="EHRCITEM_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short [] {1}});
           EHRCITEM_idx = EHRCITEMidx;
           // siPrimaryIdx is 1 because the primary entry sits second in the list, at that
           // zero-based position. lRecSize 133 is the last lEndPos of 131 plus two.
           EHRCITEM_tab = new stHdrOO4Otbl
            {
                szTableName = "EHRCITEM",
                siNumCol = 8,
                lRecSize = 133,
                lBufSize = 162,
                pColumn = EHRCITEM_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = EHRCITEM_idx,
            };
       }
    }
}
