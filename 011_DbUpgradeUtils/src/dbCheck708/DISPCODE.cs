/*
 * Builds a fixed description of the DISPCODE table: six column entries, one index entry and a
 * header that refers to both lists. The lists are built first because the header's initializer
 * reads them, and GetTableDefn returns the header as it currently stands.
 */
namespace DbUpgradeUtils.dbCheck708
{
    using DbUpgradeUtils.dbCheckShared;
    using System.Collections.Generic;
    
    
    public class DISPCODE
    {
        public List<stHdrOO4Ocol> DISPCODE_col
        {
            get;
            set;
        }
        public List<stHdrOO4Oindex> DISPCODE_idx
        {
            get;
            set;
        }
        public stHdrOO4Otbl DISPCODE_tab
        {
            get;
            set;
        }
        /// <summary>
        /// Returns the DISPCODE_tab property, so replacing that property changes what later calls
        /// return; replacing DISPCODE_col or DISPCODE_idx afterwards does not update the header's
        /// pColumn or pIndex.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return DISPCODE_tab;
        }
        public DISPCODE()
        {
            this.DISPCODE_col = new List<stHdrOO4Ocol>
                {
                     new stHdrOO4Ocol
                        {
                            siColId=1, szName="DispCode", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7
                        },
new stHdrOO4Ocol
                        {
                            siColId=2, szName="Description", siType=96, lPrec=30, lBegPos=9, lEndPos=40, lMaxLen=31
                        },
new stHdrOO4Ocol
                        {
                            siColId=3, szName="Type", siType=2, lPrec=5, lBegPos=42, lEndPos=50, lMaxLen=8
                        },
new stHdrOO4Ocol
                        {
                            siColId=4, szName="HasBarCode", siType=2, lPrec=5, lBegPos=52, lEndPos=60, lMaxLen=8
                        },
new stHdrOO4Ocol
                        {
                            siColId=5, szName="BarCode", siType=1, lPrec=30, lBegPos=62, lEndPos=93, lMaxLen=31
                        },
new stHdrOO4Ocol
                        {
                            siColId=6, szName="Inactive", siType=2, lPrec=5, lBegPos=95, lEndPos=103, lMaxLen=8
                        }
                 };
            this.DISPCODE_idx = new List<stHdrOO4Oindex>
                {
                     new stHdrOO4Oindex
                        {
                            // The only index is the primary one, so siPrimaryIdx below is 0;
                            // lKeyLen 9 is DispCode's lMaxLen 7 plus 2.
                            szTableName="DISPCODE", siIdxId=1, szName="DISPCODE_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=9, siColIdxId= new short[]{1}
                        }
                 };
            // siNumCol 6 and siNumIdx 1 match the list counts; lRecSize 105 is Inactive's lEndPos
            // 103 plus 2.
            this.DISPCODE_tab = new stHdrOO4Otbl
                {
                    szTableName="DISPCODE", siNumCol=6, lRecSize=105, lBufSize=122, pColumn=this.DISPCODE_col, siNumIdx=1, siPrimaryIdx=0, pIndex=this.DISPCODE_idx
                };
        }
    }
}
