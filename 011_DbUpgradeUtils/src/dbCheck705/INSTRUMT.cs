/*
 * Builds the layout of the INSTRUMT table: an Instrument code used as the one-column primary key,
 * a long Description, and three type 2 columns. The constructor creates the columns, the index and
 * then the header linking them, and GetTableDefn returns that header.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class INSTRUMT
    {
        public List<stHdrOO4Ocol> INSTRUMT_col { get; set; }
        public List<stHdrOO4Oindex> INSTRUMT_idx { get; set; }
        public stHdrOO4Otbl INSTRUMT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return INSTRUMT_tab;
        }

        public INSTRUMT()
        {
            // Description is type 1 with lPrec 60, giving an lMaxLen of 61 and pushing LifeCycle
            // to begin at 72. Amount has lPrec 0 but is still 8 wide, like the other type 2
            // columns.
            INSTRUMT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{siColId=1, szName="Instrument", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7 }, 
                new stHdrOO4Ocol{siColId=2, szName="Description", siType=1, lPrec=60, lBegPos=9, lEndPos=70, lMaxLen=61 }, 
                new stHdrOO4Ocol{siColId=3, szName="LifeCycle", siType=2, lPrec=10, lBegPos=72, lEndPos=80, lMaxLen=8 }, 
                new stHdrOO4Ocol{siColId=4, szName="Amount", siType=2, lPrec=0, lBegPos=82, lEndPos=90, lMaxLen=8 }, 
                new stHdrOO4Ocol{siColId=5, szName="Inactive", siType=2, lPrec=5, lBegPos=92, lEndPos=100, lMaxLen=8 } 
            };

            // lKeyLen 9 is Instrument's end, 7, plus two, which is where Description begins.
            INSTRUMT_idx = new List<stHdrOO4Oindex>();
            { // index 1
                INSTRUMT_idx.Add(
                    new stHdrOO4Oindex
                    {
                        szTableName = "INSTRUMT"
                        ,siIdxId = 1
                        ,szName="INSTRUMT_PRIMARY"
                        ,siPrimary=1
                        ,siUnique=1
                        ,siFldsInKey=1
                        ,lKeyLen=9
                        ,siColIdxId = new short[] { 1 }
                    }
                );
            }

            // lRecSize 102 is Inactive's end, 100, plus two.
            INSTRUMT_tab = new stHdrOO4Otbl { szTableName="INSTRUMT", siNumCol=5, lRecSize=102, lBufSize=122, pColumn=INSTRUMT_col, siNumIdx=1, siPrimaryIdx=0, pIndex=INSTRUMT_idx };
        }
    }
}
