/*
 * Describes the PROVSIGH table in memory: seven columns, two indexes and a header tying them
 * together. Its columns are PROVSIG's five behind two 8-byte columns, ProvSigH and HistoryType,
 * which push every shared offset 20 bytes further (SIGNATURE runs 33 to 517 here against 13 to 497
 * in PROVSIG). The constructor sets both lists before the header that reads them, and GetTableDefn
 * then returns that header.
 */
using System.Collections.Generic;


using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck202401  // PROVSIGH
{

   /* 051025
    RECSIZE
      USR/DT/tm - Record add
      */

public class PROVSIGH  // table definition for PROVSIGH_col
{

    public List<stHdrOO4Ocol> PROVSIGH_col {get; set;}
    public List<stHdrOO4Oindex> PROVSIGH_idx {get; set;}
    public stHdrOO4Otbl PROVSIGH_tab {get; set;}

    public stHdrOO4Otbl GetTableDefn()
    {
        return PROVSIGH_tab;
    }

    public PROVSIGH ()
    {
        this.PROVSIGH_col =  // pColumn[]
        new List<stHdrOO4Ocol>
        {

                        new stHdrOO4Ocol 
                        { siColId=1, siType=2, lPrec=10,      szName="ProvSigH", lBegPos=0, lEndPos=8, lMaxLen=8},
                        new stHdrOO4Ocol 
                        { siColId=2, siType=2, lPrec=5,       szName="HistoryType", lBegPos=10, lEndPos=18, lMaxLen=8},
                        new stHdrOO4Ocol 
                        { siColId=3, siType=96, lPrec=10,     szName="Provider", lBegPos=20, lEndPos=31, lMaxLen=11},
                        new stHdrOO4Ocol 
                        { siColId=4, siType=113, lPrec=1,     szName="SIGNATURE", lBegPos=33, lEndPos=517, lMaxLen=484},
                        new stHdrOO4Ocol 
                        { siColId=5, siType=12, lPrec=1,      szName="Date", lBegPos=519, lEndPos=527, lMaxLen=8},
                        new stHdrOO4Ocol 
                        { siColId=6, siType=2, lPrec=10,      szName="User", lBegPos=529, lEndPos=537, lMaxLen=8},
                        new stHdrOO4Ocol 
                        { siColId=7, siType=2, lPrec=10,      szName="StationId", lBegPos=539, lEndPos=547, lMaxLen=8}

        };  // pColumn[]


        // The unique primary index keys on ProvSigH with lKeyLen 10. The second index is neither
        // primary nor unique and keys on siColId 3, Provider, so its lKeyLen is 11 plus 2, giving
        // 13.
        this.PROVSIGH_idx =  // pIndex[]
        new List<stHdrOO4Oindex>
        {
        new stHdrOO4Oindex
        { szTableName="PROVSIGH",siIdxId=1, szName="PROVSIGH_PRIMARY",
               siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10,
               siColIdxId = new short[] {1} }      
            
        , new stHdrOO4Oindex
        { szTableName="PROVSIGH",siIdxId=2, szName="PROVSIGH_PROVIDERKEY",
               siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=13,
               siColIdxId = new short[] {3} }      
            

        };  // pIndex[]
        // siNumIdx 2 matches the index list, and siPrimaryIdx 0 is PROVSIGH_PRIMARY's zero-based
        // position there. lRecSize 549 is StationId's lEndPos 547 plus two.
        this.PROVSIGH_tab = // stTbl, pTables[]
        new stHdrOO4Otbl
        { szTableName="PROVSIGH", siNumCol=7, lRecSize=549, lBufSize=578, pColumn=PROVSIGH_col,
          siNumIdx=2 , siPrimaryIdx=0, pIndex=PROVSIGH_idx};

    }
}

}  // PROVSIGH
