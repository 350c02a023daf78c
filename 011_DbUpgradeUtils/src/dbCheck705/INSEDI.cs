/*
 * Builds the layout of the INSEDI table: four columns, a one-column primary key on Company, and a
 * header referring to both lists. The constructor sets everything, and GetTableDefn returns that
 * header.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class INSEDI
    {
        public List<stHdrOO4Ocol> INSEDI_col { get; set; }
        public List<stHdrOO4Oindex> INSEDI_idx { get; set; }
        public stHdrOO4Otbl INSEDI_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return INSEDI_tab;
        }

        public INSEDI()
        {
            // TxFlags is type 1, yet like the type 96 columns its lMaxLen of 17 is lPrec 16 plus
            // one. The two type 2 columns are each 8 wide, with their begin positions 10 apart.
            INSEDI_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{siColId=1, szName="Company", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7 }, 
                new stHdrOO4Ocol{siColId=2, szName="TxFlags", siType=1, lPrec=16, lBegPos=9, lEndPos=26, lMaxLen=17 }, 
                new stHdrOO4Ocol{siColId=3, szName="TxCounter", siType=2, lPrec=10, lBegPos=28, lEndPos=36, lMaxLen=8 }, 
                new stHdrOO4Ocol{siColId=4, szName="Encryption", siType=2, lPrec=5, lBegPos=38, lEndPos=46, lMaxLen=8 } 
            };

            // lKeyLen 9 is Company's end, 7, plus two, which is exactly where TxFlags begins.
            INSEDI_idx = new List<stHdrOO4Oindex>();
            { // index 1
                INSEDI_idx.Add(
                    new stHdrOO4Oindex
                    {
                        szTableName = "INSEDI"
                        ,siIdxId = 1
                        ,szName="INSEDI_PRIMARY"
                        ,siPrimary=1
                        ,siUnique=1
                        ,siFldsInKey=1
                        ,lKeyLen=9
                        ,siColIdxId = new short[] { 1 }
                    }
                );
            }

            // lRecSize 48 is Encryption's end, 46, plus two. siPrimaryIdx 0 lines up with the list
            // position of the only index, whose siIdxId is 1.
            INSEDI_tab = new stHdrOO4Otbl { szTableName="INSEDI", siNumCol=4, lRecSize=48, lBufSize=58, pColumn=INSEDI_col, siNumIdx=1, siPrimaryIdx=0, pIndex=INSEDI_idx };
        }
    }
}
