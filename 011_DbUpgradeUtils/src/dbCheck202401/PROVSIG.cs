/*
 * Describes the PROVSIG table in memory: five columns, one unique primary index keyed on Provider,
 * and a header that refers to both lists. The constructor builds the lists before the header,
 * whose initializer reads them.
 */
using System.Collections.Generic;


using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck202401  // PROVSIG
{

   /* 051025
    RECSIZE
      */

public class PROVSIG  // table definition for PROVSIG_col
{

    public List<stHdrOO4Ocol> PROVSIG_col {get; set;}
    public List<stHdrOO4Oindex> PROVSIG_idx {get; set;}
    public stHdrOO4Otbl PROVSIG_tab {get; set;}

    public stHdrOO4Otbl GetTableDefn()
    {
        return PROVSIG_tab;
    }

    public PROVSIG ()
    {
        // SIGNATURE takes up 484 of the 529-byte record, from 13 to 497. Every column still
        // follows lEndPos = lBegPos + lMaxLen, with a two-byte gap before the next.
        this.PROVSIG_col =  // pColumn[]
        new List<stHdrOO4Ocol>
        {

                        new stHdrOO4Ocol 
                        { siColId=1, siType=96, lPrec=10,     szName="Provider", lBegPos=0, lEndPos=11, lMaxLen=11},
                        new stHdrOO4Ocol 
                        { siColId=2, siType=113, lPrec=1,     szName="SIGNATURE", lBegPos=13, lEndPos=497, lMaxLen=484},
                        new stHdrOO4Ocol 
                        { siColId=3, siType=12, lPrec=1,      szName="Date", lBegPos=499, lEndPos=507, lMaxLen=8},
                        new stHdrOO4Ocol 
                        { siColId=4, siType=2, lPrec=10,      szName="User", lBegPos=509, lEndPos=517, lMaxLen=8},
                        new stHdrOO4Ocol 
                        { siColId=5, siType=2, lPrec=10,      szName="StationId", lBegPos=519, lEndPos=527, lMaxLen=8}

        };  // pColumn[]


        // The key is Provider, whose lMaxLen of 11 gives lKeyLen 13.
        this.PROVSIG_idx =  // pIndex[]
        new List<stHdrOO4Oindex>
        {
        new stHdrOO4Oindex
        { szTableName="PROVSIG",siIdxId=1, szName="PROVSIG_PRIMARY",
               siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=13,
               siColIdxId = new short[] {1} }      
            

        };  // pIndex[]
        // lRecSize 529 is StationId's lEndPos 527 plus two.
        this.PROVSIG_tab = // stTbl, pTables[]
        new stHdrOO4Otbl
        { szTableName="PROVSIG", siNumCol=5, lRecSize=529, lBufSize=546, pColumn=PROVSIG_col,
          siNumIdx=1 , siPrimaryIdx=0, pIndex=PROVSIG_idx};

    }
}

}  // PROVSIG
