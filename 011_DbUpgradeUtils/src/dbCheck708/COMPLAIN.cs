/*
 * Builds the fixed layout of an eight-column table with a single primary index. The constructor
 * fills the columns, then the index, then the header that refers to both. GetTableDefn returns
 * that header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class COMPLAIN
    {
        /// <summary>
        /// Null until the constructor assigns it; siNumCol 8 must match its count.
        /// </summary>
        public List<stHdrOO4Ocol> COMPLAIN_col { get; set; }
        /// <summary>
        /// Holds one entry, so siNumIdx is 1 and siPrimaryIdx is 0.
        /// </summary>
        public List<stHdrOO4Oindex> COMPLAIN_idx { get; set; }
        public stHdrOO4Otbl COMPLAIN_tab { get; set; } = new stHdrOO4Otbl();
        /// <summary>
        /// Returns the header built in the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return COMPLAIN_tab;
        }
/// <summary>
/// Time has siType 12 with an 8-byte slot, while the two siType 96 text columns have lPrec 255 and
/// lMaxLen 256. The primary key on column 1 is 8+2=10 bytes long. lRecSize 599 is the last lEndPos
/// 597 plus 2.
/// </summary>
public COMPLAIN()
{
 // setup columns

COMPLAIN_col = new List<stHdrOO4Ocol>
{
     new stHdrOO4Ocol {siColId=1,szName="Auto",siType=2,lPrec=10, lBegPos=0,lEndPos=8,lMaxLen=8 }
    ,new stHdrOO4Ocol {siColId=2,szName="Patient",siType=2,lPrec=10, lBegPos=10,lEndPos=18,lMaxLen=8 }
    ,new stHdrOO4Ocol {siColId=3,szName="User",siType=2,lPrec=10, lBegPos=20,lEndPos=28,lMaxLen=8 }
    ,new stHdrOO4Ocol {siColId=4,szName="Prob_Desc",siType=96,lPrec=255, lBegPos=30,lEndPos=286,lMaxLen=256 }
    ,new stHdrOO4Ocol {siColId=5,szName="Clinical_Sign",siType=96,lPrec=255, lBegPos=288,lEndPos=544,lMaxLen=256 }
    ,new stHdrOO4Ocol {siColId=6,szName="Time",siType=12,lPrec=1, lBegPos=546,lEndPos=554,lMaxLen=8 }
    ,new stHdrOO4Ocol {siColId=7,szName="DisableGtx",siType=2,lPrec=5, lBegPos=556,lEndPos=564,lMaxLen=8 }
    ,new stHdrOO4Ocol {siColId=8,szName="Description",siType=1,lPrec=30, lBegPos=566,lEndPos=597,lMaxLen=31 }
};

// setup indexes
COMPLAIN_idx = new List<stHdrOO4Oindex> {
    new stHdrOO4Oindex { szTableName="COMPLAIN",siIdxId=1,szName="COMPLAIN_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10
        ,siColIdxId=new short[] {1} } };

// final table
COMPLAIN_tab = new stHdrOO4Otbl { szTableName="COMPLAIN",siNumCol=8,lRecSize=599,lBufSize=630,pColumn= COMPLAIN_col,siNumIdx=1,siPrimaryIdx=0,pIndex=COMPLAIN_idx };
}
    }
    }
