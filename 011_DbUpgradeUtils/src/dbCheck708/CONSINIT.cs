/*
 * Builds the fixed layout of a six-column table keyed on its first column. The constructor creates
 * the columns, then the single index, then a header that reads both lists. GetTableDefn returns
 * that header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class CONSINIT
    {
        /// <summary>
        /// Null until the constructor assigns it; siNumCol 6 must match.
        /// </summary>
        public List<stHdrOO4Ocol> CONSINIT_col { get; set; }
        /// <summary>
        /// One entry, so siPrimaryIdx is 0.
        /// </summary>
        public List<stHdrOO4Oindex> CONSINIT_idx { get; set; }
        public stHdrOO4Otbl CONSINIT_tab { get; set; } = new stHdrOO4Otbl();
        /// <summary>
        /// Returns the constructed header.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CONSINIT_tab;
        }
/// <summary>
/// Consent is 7 bytes wide, from 10 to 17, so Page starts at 19. Description spans 49 to 305,
/// making lRecSize 305+2=307. The primary key on the 8-byte column 1 is 8+2=10 bytes.
/// </summary>
public CONSINIT()
{
 // setup columns

CONSINIT_col = new List<stHdrOO4Ocol>
{
     new stHdrOO4Ocol {siColId=1,szName="ConsInit",siType=2,lPrec=10, lBegPos=0,lEndPos=8,lMaxLen=8 }
    ,new stHdrOO4Ocol {siColId=2,szName="Consent",siType=96,lPrec=6, lBegPos=10,lEndPos=17,lMaxLen=7 }
    ,new stHdrOO4Ocol {siColId=3,szName="Page",siType=2,lPrec=5, lBegPos=19,lEndPos=27,lMaxLen=8 }
    ,new stHdrOO4Ocol {siColId=4,szName="Order",siType=2,lPrec=5, lBegPos=29,lEndPos=37,lMaxLen=8 }
    ,new stHdrOO4Ocol {siColId=5,szName="Required",siType=2,lPrec=5, lBegPos=39,lEndPos=47,lMaxLen=8 }
    ,new stHdrOO4Ocol {siColId=6,szName="Description",siType=1,lPrec=255, lBegPos=49,lEndPos=305,lMaxLen=256 }
};

// setup indexes
CONSINIT_idx = new List<stHdrOO4Oindex> {
    new stHdrOO4Oindex { szTableName="CONSINIT",siIdxId=1,szName="CONSINIT_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10
        ,siColIdxId=new short[] {1} } };

// final table
CONSINIT_tab = new stHdrOO4Otbl { szTableName="CONSINIT",siNumCol=6,lRecSize=307,lBufSize=326,pColumn= CONSINIT_col,siNumIdx=1,siPrimaryIdx=0,pIndex=CONSINIT_idx };
}
    }
    }
