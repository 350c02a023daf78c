/*
 * Holds a fixed definition of the EHRCOLOR table: three columns and one two-column primary index,
 * built in the constructor and returned as one stHdrOO4Otbl by GetTableDefn.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;



using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
   public class EHRCOLOR
    {
       public List <stHdrOO4Ocol> EHRCOLOR_col { get; set; }
       public List<stHdrOO4Oindex> EHRCOLOR_idx { get; set; }
       public stHdrOO4Otbl EHRCOLOR_tab { get; set; }
       public stHdrOO4Otbl GetTableDefn()
       {
           return EHRCOLOR_tab;
       }
       public EHRCOLOR()
       {
           EHRCOLOR_col = new List<stHdrOO4Ocol> {
                             new stHdrOO4Ocol {siColId=1, szName="EHROpts", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8}
,                             new stHdrOO4Ocol {siColId=2, szName="Index", siType=2, lPrec=5, lBegPos=10, lEndPos=18, lMaxLen=8}
,                             new stHdrOO4Ocol {siColId=3, szName="Color", siType=2, lPrec=10, lBegPos=20, lEndPos=28, lMaxLen=8}
};
           List<stHdrOO4Oindex> EHRCOLORidx = new List<stHdrOO4Oindex>();
// The key spans two columns, so siFldsInKey is 2 and siColIdxId lists siColId 1 and 2 in key
// order.
EHRCOLORidx.Add(new stHdrOO4Oindex {szTableName="EHRCOLOR", siIdxId=1, szName="EHRCOLOR_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=20, siColIdxId=new short [] {1, 2}});
           EHRCOLOR_idx = EHRCOLORidx;
           // pColumn and pIndex hold the same list objects as the properties. Edits to those lists
           // show up in the definition, but assigning new lists to the properties later does not.
           // lRecSize 30 is the last lEndPos of 28 plus two.
           EHRCOLOR_tab = new stHdrOO4Otbl
            {
                szTableName = "EHRCOLOR",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 42,
                pColumn = EHRCOLOR_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = EHRCOLOR_idx,
            };
       }
    }
}
