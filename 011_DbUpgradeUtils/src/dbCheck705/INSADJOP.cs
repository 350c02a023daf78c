/*
 * Builds a fixed, in-memory description of the INSADJOP table: eight column entries, one
 * primary-key index over the first two columns, and a table header that ties both lists together.
 * The constructor fills all three properties, and GetTableDefn hands back the header so that
 * callers reach the columns and the index through it.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class INSADJOP
    {
        public List<stHdrOO4Ocol> INSADJOP_col { get; set; }
        public List<stHdrOO4Oindex> INSADJOP_idx { get; set; }
        public stHdrOO4Otbl INSADJOP_tab { get; set; }

        /// <summary>
        /// Returns the header built by the constructor, or whatever was later assigned to the
        /// public property.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return INSADJOP_tab;
        }

        public INSADJOP()
        {
            // Each column begins two bytes after the previous one ends, and lMaxLen is lEndPos
            // minus lBegPos. For example, Company spans 0 to 7, so PayeeIdCode starts at 9. Type
            // 96 columns have an lMaxLen one more than lPrec, while type 2 columns are 8 wide
            // whatever their lPrec.
            INSADJOP_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{siColId=1, szName="Company", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7 }, 
                new stHdrOO4Ocol{siColId=2, szName="PayeeIdCode", siType=96, lPrec=15, lBegPos=9, lEndPos=25, lMaxLen=16 }, 
                new stHdrOO4Ocol{siColId=3, szName="PmtAutoProcess", siType=2, lPrec=5, lBegPos=27, lEndPos=35, lMaxLen=8 }, 
                new stHdrOO4Ocol{siColId=4, szName="PmtAutoAdjust", siType=96, lPrec=6, lBegPos=37, lEndPos=44, lMaxLen=7 }, 
                new stHdrOO4Ocol{siColId=5, szName="MinAutoTransferAmt", siType=2, lPrec=0, lBegPos=46, lEndPos=54, lMaxLen=8 }, 
                new stHdrOO4Ocol{siColId=6, szName="WOffAutoAdjust", siType=96, lPrec=6, lBegPos=56, lEndPos=63, lMaxLen=7 }, 
                new stHdrOO4Ocol{siColId=7, szName="OverpayAutoProcess", siType=2, lPrec=5, lBegPos=65, lEndPos=73, lMaxLen=8 }, 
                new stHdrOO4Ocol{siColId=8, szName="OverpayAutoAdjust", siType=96, lPrec=6, lBegPos=75, lEndPos=82, lMaxLen=7 } 
            };

            // lKeyLen 27 is where the second key column ends (25) plus the usual two-byte gap.
            INSADJOP_idx = new List<stHdrOO4Oindex>();
            { // index 1
                INSADJOP_idx.Add(
                    new stHdrOO4Oindex
                    {
                        szTableName = "INSADJOP"
                        ,siIdxId = 1
                        ,szName="INSADJOP_PK"
                        ,siPrimary=1
                        ,siUnique=1
                        ,siFldsInKey=2
                        ,lKeyLen=27
                        ,siColIdxId = new short[] { 1, 2 }
                    }
                );
            }

            // This is built last because it refers to both lists; if it were built earlier,
            // pColumn and pIndex would get null. lRecSize 84 is the last column's end, 82, plus
            // two.
            INSADJOP_tab = new stHdrOO4Otbl { szTableName="INSADJOP", siNumCol=8, lRecSize=84, lBufSize=102, pColumn=INSADJOP_col, siNumIdx=1, siPrimaryIdx=0, pIndex=INSADJOP_idx };
        }
    }
}
