/*
 * Builds the fixed layout of a three-column table whose primary key spans its first two columns.
 * GetTableDefn returns the header that the constructor builds last from both lists.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class CONSACC
    {
        /// <summary>
        /// siNumCol 3 must match this list's count.
        /// </summary>
        public List<stHdrOO4Ocol> CONSACC_col { get; set; }
        public List<stHdrOO4Oindex> CONSACC_idx { get; set; }
        public stHdrOO4Otbl CONSACC_tab { get; set; } = new stHdrOO4Otbl();
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the constructed header.
            return CONSACC_tab;
        }
/// <summary>
/// Consent is 7 bytes wide (lPrec 6 plus 1), so SLevel starts at 9 rather than 10. The two-column
/// key is (7+2)+(8+2)=19, and lRecSize is 27+2=29.
/// </summary>
public CONSACC()
{
 // setup columns

CONSACC_col = new List<stHdrOO4Ocol>
{
     new stHdrOO4Ocol {siColId=1,szName="Consent",siType=96,lPrec=6, lBegPos=0,lEndPos=7,lMaxLen=7 }
    ,new stHdrOO4Ocol {siColId=2,szName="SLevel",siType=2,lPrec=10, lBegPos=9,lEndPos=17,lMaxLen=8 }
    ,new stHdrOO4Ocol {siColId=3,szName="Access",siType=2,lPrec=5, lBegPos=19,lEndPos=27,lMaxLen=8 }
};

// setup indexes
CONSACC_idx = new List<stHdrOO4Oindex> {
    new stHdrOO4Oindex { szTableName="CONSACC",siIdxId=1,szName="CONSACC_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=2,lKeyLen=19
        ,siColIdxId=new short[] {1,2} } };

// final table
CONSACC_tab = new stHdrOO4Otbl { szTableName="CONSACC",siNumCol=3,lRecSize=29,lBufSize=42,pColumn= CONSACC_col,siNumIdx=1,siPrimaryIdx=0,pIndex=CONSACC_idx };
}
    }
    }
