/*
 * Builds the EHRDCAT table definition as data: five columns laid out by byte position and a single
 * primary index on the first column. Both are wrapped in one stHdrOO4Otbl that GetTableDefn hands
 * back unchanged.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;



using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
   public class EHRDCAT
    {
       public List <stHdrOO4Ocol> EHRDCAT_col { get; set; }
       public List<stHdrOO4Oindex> EHRDCAT_idx { get; set; }
       public stHdrOO4Otbl EHRDCAT_tab { get; set; }
       public stHdrOO4Otbl GetTableDefn()
       {
           return EHRDCAT_tab;
       }
       /// <summary>
       /// The columns and the index list are filled before the table object because its initializer
       /// reads EHRDCAT_col and EHRDCAT_idx. With the order reversed, pColumn and pIndex would be
       /// null.
       /// </summary>
       public EHRDCAT()
       {
           // Category shows the text sizing: it spans 30 to 61, so lMaxLen is 31, its lPrec of 30
           // plus one. OpenMode then begins at 63, two past that end.
           EHRDCAT_col = new List<stHdrOO4Ocol> {
                             new stHdrOO4Ocol {siColId=1, szName="EHRDCat", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8}
,                             new stHdrOO4Ocol {siColId=2, szName="EHROpts", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8}
,                             new stHdrOO4Ocol {siColId=3, szName="Index", siType=2, lPrec=5, lBegPos=20, lEndPos=28, lMaxLen=8}
,                             new stHdrOO4Ocol {siColId=4, szName="Category", siType=1, lPrec=30, lBegPos=30, lEndPos=61, lMaxLen=31}
,                             new stHdrOO4Ocol {siColId=5, szName="OpenMode", siType=2, lPrec=5, lBegPos=63, lEndPos=71, lMaxLen=8}
};
           List<stHdrOO4Oindex> EHRDCATidx = new List<stHdrOO4Oindex>();
EHRDCATidx.Add(new stHdrOO4Oindex {szTableName="EHRDCAT", siIdxId=1, szName="EHRDCAT_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short [] {1}});
           EHRDCAT_idx = EHRDCATidx;
           // siNumCol 5 and siNumIdx 1 are written out by hand, not computed from the lists, and
           // match their counts here. lRecSize 73 is the last lEndPos of 71 plus two.
           EHRDCAT_tab = new stHdrOO4Otbl
            {
                szTableName = "EHRDCAT",
                siNumCol = 5,
                lRecSize = 73,
                lBufSize = 90,
                pColumn = EHRDCAT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = EHRDCAT_idx,
            };
       }
    }
}
