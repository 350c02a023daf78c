/*
 * Sets up the DTEMPLAT layout: three columns, a primary index on Discipline and Year, and the
 * table record that GetTableDefn returns.
 */
#region using
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
#endregion

namespace DbUpgradeUtils.dbCheck708
{
    public class DTEMPLAT
    {
        public List<stHdrOO4Ocol> DTEMPLAT_col { get; set; }

        public List<stHdrOO4Oindex> DTEMPLAT_idx { get; set; }

        public stHdrOO4Otbl DTEMPLAT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return DTEMPLAT_tab; }

        public DTEMPLAT()
        {
            // The type 96 columns take lPrec plus 1 bytes, so 6 gives 7. The type 2 Year column
            // takes 8, so Year starts at 7 + 2 = 9.
            DTEMPLAT_col = new List<stHdrOO4Ocol>
            {
new stHdrOO4Ocol{ siColId=1,szName="Discipline",siType=96,lPrec=6,lBegPos=0,lEndPos=7,lMaxLen=7}           ,
new stHdrOO4Ocol{ siColId=2,szName="Year",siType=2,lPrec=10,lBegPos=9,lEndPos=17,lMaxLen=8}           ,
new stHdrOO4Ocol{ siColId=3,szName="Template",siType=96,lPrec=6,lBegPos=19,lEndPos=26,lMaxLen=7}           
            };

            DTEMPLAT_idx = new List<stHdrOO4Oindex>();
// lKeyLen 19 is (7+2) plus (8+2). It matches Template's lBegPos because the key columns come
// first.
DTEMPLAT_idx.Add(new stHdrOO4Oindex{ szTableName="DTEMPLAT",siIdxId=1,szName="DTEMPLAT_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=2,lKeyLen=19,siColIdxId = new short[]{1,2} });

            DTEMPLAT_tab = new stHdrOO4Otbl { szTableName="DTEMPLAT", siNumCol = 3, lRecSize=28,lBufSize=38,pColumn= DTEMPLAT_col
            ,siNumIdx=1, siPrimaryIdx = 0, pIndex = DTEMPLAT_idx
            };

        }
    }
}
