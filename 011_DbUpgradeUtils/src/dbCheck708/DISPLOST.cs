/*
 * Describes the DISPLOST table as literal data: eleven column entries, one primary index on the
 * first column and a header referring to both lists. The lists are assigned first because the
 * header's initializer reads them, and GetTableDefn hands out the header.
 */
namespace DbUpgradeUtils.dbCheck708
{
    using DbUpgradeUtils.dbCheckShared;
    using System.Collections.Generic;
    
    
    public class DISPLOST
    {
        public List<stHdrOO4Ocol> DISPLOST_col
        {
            get;
            set;
        }
        public List<stHdrOO4Oindex> DISPLOST_idx
        {
            get;
            set;
        }
        public stHdrOO4Otbl DISPLOST_tab
        {
            get;
            set;
        }
        /// <summary>
        /// Returns DISPLOST_tab as currently set; its pColumn and pIndex are the list objects
        /// created in the constructor, so changes made to those lists show through the returned
        /// header.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return DISPLOST_tab;
        }
        public DISPLOST()
        {
            // Offsets continue two past each lEndPos, so Kit ends at 83 and Item begins at 85;
            // lMaxLen is always lEndPos minus lBegPos, 31 for Kit.
            this.DISPLOST_col = new List<stHdrOO4Ocol>
                {
                     new stHdrOO4Ocol
                        {
                            // DispLost is the whole primary key below, so its lMaxLen 8 plus 2
                            // gives that index's lKeyLen of 10.
                            siColId=1, szName="DispLost", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8
                        },
new stHdrOO4Ocol
                        {
                            siColId=2, szName="Provider", siType=96, lPrec=10, lBegPos=10, lEndPos=21, lMaxLen=11
                        },
new stHdrOO4Ocol
                        {
                            siColId=3, szName="DispCode", siType=96, lPrec=6, lBegPos=23, lEndPos=30, lMaxLen=7
                        },
new stHdrOO4Ocol
                        {
                            siColId=4, szName="Returned", siType=2, lPrec=5, lBegPos=32, lEndPos=40, lMaxLen=8
                        },
new stHdrOO4Ocol
                        {
                            siColId=5, szName="Type", siType=2, lPrec=5, lBegPos=42, lEndPos=50, lMaxLen=8
                        },
new stHdrOO4Ocol
                        {
                            siColId=6, szName="Kit", siType=96, lPrec=30, lBegPos=52, lEndPos=83, lMaxLen=31
                        },
new stHdrOO4Ocol
                        {
                            siColId=7, szName="Item", siType=2, lPrec=10, lBegPos=85, lEndPos=93, lMaxLen=8
                        },
new stHdrOO4Ocol
                        {
                            siColId=8, szName="Sundry", siType=96, lPrec=6, lBegPos=95, lEndPos=102, lMaxLen=7
                        },
new stHdrOO4Ocol
                        {
                            siColId=9, szName="Date", siType=12, lPrec=1, lBegPos=104, lEndPos=112, lMaxLen=8
                        },
new stHdrOO4Ocol
                        {
                            siColId=10, szName="DReason", siType=96, lPrec=6, lBegPos=114, lEndPos=121, lMaxLen=7
                        },
new stHdrOO4Ocol
                        {
                            siColId=11, szName="Deleted", siType=2, lPrec=5, lBegPos=123, lEndPos=131, lMaxLen=8
                        }
                 };
            this.DISPLOST_idx = new List<stHdrOO4Oindex>
                {
                     new stHdrOO4Oindex
                        {
                            szTableName="DISPLOST", siIdxId=1, szName="DISPLOST_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId= new short[]{1}
                        }
                 };
            // siNumCol 11 matches the column list count and lRecSize 133 is Deleted's lEndPos 131
            // plus 2; siPrimaryIdx 0 is the only index entry.
            this.DISPLOST_tab = new stHdrOO4Otbl
                {
                    szTableName="DISPLOST", siNumCol=11, lRecSize=133, lBufSize=162, pColumn=this.DISPLOST_col, siNumIdx=1, siPrimaryIdx=0, pIndex=this.DISPLOST_idx
                };
        }
    }
}
