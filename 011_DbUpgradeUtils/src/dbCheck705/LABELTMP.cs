/*
 * Builds the LABELTMP table definition, with two columns and no indexes, and GetTableDefn returns
 * the header made in the constructor.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{
    public class LABELTMP
    {
        public List<stHdrOO4Ocol> LABELTMP_col { get; set; }
        public List<stHdrOO4Oindex> LABELTMP_idx { get; set; }
        public stHdrOO4Otbl LABELTMP_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {


            return LABELTMP_tab;
        }
        public LABELTMP()
        {
            LABELTMP_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // Batch occupies 0..8, and BarCode, siType 1 with lPrec 30, takes 31 over
                    // 10..41.
                    siColId=1,
                    szName="Batch",
                    siType=2,
                    lPrec=10,
                    lBegPos=0,
                    lEndPos=8,
                    lMaxLen=8
            },
                new stHdrOO4Ocol()
                {
                    siColId=2,
                    szName="BarCode",
                    siType=1,
                    lPrec=30,
                    lBegPos=10,
                    lEndPos=41,
                    lMaxLen=31
            }
            };
            // With no indexes, siNumIdx is 0, pIndex is null and LABELTMP_idx stays null, so
            // siPrimaryIdx 0 names no entry; anything reading it must check siNumIdx or pIndex
            // first. lRecSize 43 is BarCode's end, 41, plus 2.
            LABELTMP_tab = new stHdrOO4Otbl()
            {
                szTableName = "LABELTMP",
                siNumCol = 2,
                lRecSize = 43,
                lBufSize = 46,
                pColumn = LABELTMP_col,
                siNumIdx = 0,
                siPrimaryIdx = 0,
                pIndex = null
            };
        }
    }
}
