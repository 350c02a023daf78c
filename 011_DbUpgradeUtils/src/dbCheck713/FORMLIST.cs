/*
 * Builds a fixed description of the FORMLIST table: four columns, one unique primary index, and a
 * header that shares the column and index lists. GetTableDefn returns that header once the
 * constructor has finished.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class FORMLIST
    {
        public List<stHdrOO4Ocol> FORMLIST_col { get; set; }
        public List<stHdrOO4Oindex> FORMLIST_idx { get; set; }
        public stHdrOO4Otbl FORMLIST_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return FORMLIST_tab; }

        public FORMLIST()
        {
            #region setup table def
            FORMLIST_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId=1, szName="ListCode", siType=96,
                    lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7
                },
                new stHdrOO4Ocol
                {
                    siColId=2, szName="Description", siType=96,
                    lPrec=30, lBegPos=9, lEndPos=40, lMaxLen=31
                },
                new stHdrOO4Ocol
                {
                    siColId=3, szName="Type", siType=2,
                    lPrec=5, lBegPos=42, lEndPos=50, lMaxLen=8
                },
                new stHdrOO4Ocol
                {
                    siColId=4, szName="IsASA", siType=2,
                    lPrec=5, lBegPos=52, lEndPos=60, lMaxLen=8
                }
            };
            List<stHdrOO4Oindex> lstFORMLIST_idx = new List<stHdrOO4Oindex>();
            // This is the only index, a two-field key on ListCode and Type (siColIdxId { 1, 3 })
            // that skips Description in between. As the sole entry it sits at list position 0,
            // which is why the header's siPrimaryIdx is 0.
            lstFORMLIST_idx.Add(new stHdrOO4Oindex
            {
                szTableName="FORMLIST", siIdxId=1, szName="FORMLIST_PRIMARY",
                siPrimary=1, siUnique=1, siFldsInKey=2,
                lKeyLen = 19,
                siColIdxId=new short[]{1, 3}
            });
            FORMLIST_idx = lstFORMLIST_idx;

            // lRecSize 62 is IsASA's lEndPos 60 plus 2, and siNumCol 4 and siNumIdx 1 equal the
            // list counts.
            FORMLIST_tab = new stHdrOO4Otbl
            {
                szTableName="FORMLIST", siNumCol=4, lRecSize=62,
                lBufSize=74, pColumn=FORMLIST_col, siNumIdx=1,
                siPrimaryIdx=0, pIndex=FORMLIST_idx
            };
            #endregion
        }
    }
}
