/*
 * Holds the two-column DISPDISC table as literal data, with one primary index over both columns;
 * the lists are built before the header that refers to them, and GetTableDefn returns that header.
 */
namespace DbUpgradeUtils.dbCheck708
{
    using DbUpgradeUtils.dbCheckShared;
    using System.Collections.Generic;
    
    
    public class DISPDISC
    {
        public List<stHdrOO4Ocol> DISPDISC_col
        {
            get;
            set;
        }
        public List<stHdrOO4Oindex> DISPDISC_idx
        {
            get;
            set;
        }
        public stHdrOO4Otbl DISPDISC_tab
        {
            get;
            set;
        }
        public stHdrOO4Otbl GetTableDefn()
        {
            return DISPDISC_tab;
        }
        public DISPDISC()
        {
            this.DISPDISC_col = new List<stHdrOO4Ocol>
                {
                     new stHdrOO4Ocol
                        {
                            // Discipline here has lPrec 15 and lMaxLen 16, wider than the
                            // Discipline column of the DISCIPL table (lPrec 6, lMaxLen 7).
                            siColId=1, szName="Module", siType=2, lPrec=5, lBegPos=0, lEndPos=8, lMaxLen=8
                        },
new stHdrOO4Ocol
                        {
                            siColId=2, szName="Discipline", siType=96, lPrec=15, lBegPos=10, lEndPos=26, lMaxLen=16
                        }
                 };
            this.DISPDISC_idx = new List<stHdrOO4Oindex>
                {
                     new stHdrOO4Oindex
                        {
                            // Both columns form the key in siColId order, Module then Discipline;
                            // lKeyLen is (8 + 2) + (16 + 2) = 28.
                            szTableName="DISPDISC", siIdxId=1, szName="DISPDISC_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=28, siColIdxId= new short[]{1, 2}
                        }
                 };
            // lRecSize 28 is Discipline's lEndPos 26 plus 2, which here equals the primary key
            // length.
            this.DISPDISC_tab = new stHdrOO4Otbl
                {
                    szTableName="DISPDISC", siNumCol=2, lRecSize=28, lBufSize=30, pColumn=this.DISPDISC_col, siNumIdx=1, siPrimaryIdx=0, pIndex=this.DISPDISC_idx
                };
        }
    }
}
