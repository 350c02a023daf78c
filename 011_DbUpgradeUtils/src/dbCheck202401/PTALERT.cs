/*
 * Describes the PTALERT table in memory: seventeen columns with their byte offsets, four indexes,
 * and a header that points at both lists. The constructor builds the columns, then the indexes,
 * then the header, since the header's initializer reads the two lists; GetTableDefn returns that
 * header. Unlike the other tables here, the primary index is third in the index list rather than
 * first, so the header's siPrimaryIdx is 2 instead of 0.
 */
using System.Collections.Generic;


using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck202401  // PTALERT
{

   /* 051025
    RECSIZE
      USR/DT/tm - Record add
    */

public class PTALERT  // table definition for PTALERT_col
{

    /// <summary>
    /// The header's siNumCol of 17 equals the count of entries here.
    /// </summary>
    public List<stHdrOO4Ocol> PTALERT_col {get; set;}
    public List<stHdrOO4Oindex> PTALERT_idx {get; set;}
    public stHdrOO4Otbl PTALERT_tab {get; set;}

    public stHdrOO4Otbl GetTableDefn()
    {
        return PTALERT_tab;
    }

    public PTALERT ()
    {
        // Two long text columns dominate the record: Note spans 318 to 4319 and Reaction spans
        // 4321 to 5322. Columns with siType 1 have an lMaxLen one more than lPrec (4000 gives
        // 4001), and each column starts two bytes after the previous lEndPos.
        this.PTALERT_col =  // pColumn[]
        new List<stHdrOO4Ocol>
        {

                        new stHdrOO4Ocol 
                        { siColId=1, siType=2, lPrec=10,      szName="PtAlert", lBegPos=0, lEndPos=8, lMaxLen=8},
                        new stHdrOO4Ocol 
                        { siColId=2, siType=2, lPrec=10,      szName="Patient", lBegPos=10, lEndPos=18, lMaxLen=8},
                        new stHdrOO4Ocol 
                        { siColId=3, siType=2, lPrec=5,       szName="AlertType", lBegPos=20, lEndPos=28, lMaxLen=8},
                        new stHdrOO4Ocol 
                        { siColId=4, siType=2, lPrec=10,      szName="MedAlert", lBegPos=30, lEndPos=38, lMaxLen=8},
                        new stHdrOO4Ocol 
                        { siColId=5, siType=1, lPrec=255,     szName="Description", lBegPos=40, lEndPos=296, lMaxLen=256},
                        new stHdrOO4Ocol 
                        { siColId=6, siType=2, lPrec=5,       szName="Status", lBegPos=298, lEndPos=306, lMaxLen=8},
                        new stHdrOO4Ocol 
                        { siColId=7, siType=12, lPrec=1,      szName="OnsetDate", lBegPos=308, lEndPos=316, lMaxLen=8},
                        new stHdrOO4Ocol 
                        { siColId=8, siType=1, lPrec=4000,    szName="Note", lBegPos=318, lEndPos=4319, lMaxLen=4001},
                        new stHdrOO4Ocol 
                        { siColId=9, siType=1, lPrec=1000,    szName="Reaction", lBegPos=4321, lEndPos=5322, lMaxLen=1001},
                        new stHdrOO4Ocol 
                        { siColId=10, siType=2, lPrec=5,      szName="Deleted", lBegPos=5324, lEndPos=5332, lMaxLen=8},
                        new stHdrOO4Ocol 
                        { siColId=11, siType=2, lPrec=10,     szName="User", lBegPos=5334, lEndPos=5342, lMaxLen=8},
                        new stHdrOO4Ocol 
                        { siColId=12, siType=12, lPrec=1,     szName="AddDateTime", lBegPos=5344, lEndPos=5352, lMaxLen=8},
                        new stHdrOO4Ocol 
                        { siColId=13, siType=2, lPrec=10,     szName="Audit", lBegPos=5354, lEndPos=5362, lMaxLen=8},
                        new stHdrOO4Ocol 
                        { siColId=14, siType=2, lPrec=10,     szName="eRxSyncAudit", lBegPos=5364, lEndPos=5372, lMaxLen=8},
                        new stHdrOO4Ocol 
                        { siColId=15, siType=1, lPrec=32,     szName="RcopiaID", lBegPos=5374, lEndPos=5407, lMaxLen=33},
                        new stHdrOO4Ocol 
                        { siColId=16, siType=1, lPrec=11,     szName="NDCID", lBegPos=5409, lEndPos=5421, lMaxLen=12},
                        new stHdrOO4Ocol 
                        { siColId=17, siType=1, lPrec=18,     szName="SNOCode", lBegPos=5423, lEndPos=5442, lMaxLen=19}

        };  // pColumn[]


        // siColIdxId lists siColId values in key order, and lKeyLen adds each key column's lMaxLen
        // plus two. PTALERT_DATEKEY uses Patient, AddDateTime and Deleted, so 3 times 10 gives 30.
        // PTALERT_RCOPIAKEY uses Patient, AlertType and RcopiaID, so 10 + 10 + 35 gives 55.
        this.PTALERT_idx =  // pIndex[]
        new List<stHdrOO4Oindex>
        {
        new stHdrOO4Oindex
        { szTableName="PTALERT",siIdxId=1, szName="PTALERT_DATEKEY",
               siPrimary=0, siUnique=0, siFldsInKey=3, lKeyLen=30,
               siColIdxId = new short[] {2, 12, 10} }      
            
        , new stHdrOO4Oindex
        { szTableName="PTALERT",siIdxId=2, szName="PTALERT_MEDALERTKEY",
               siPrimary=0, siUnique=0, siFldsInKey=4, lKeyLen=40,
               siColIdxId = new short[] {2, 10, 3, 4} }      
            
        , new stHdrOO4Oindex
        { szTableName="PTALERT",siIdxId=3, szName="PTALERT_PRIMARY",
               siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10,
               siColIdxId = new short[] {1} }      
            
        , new stHdrOO4Oindex
        { szTableName="PTALERT",siIdxId=4, szName="PTALERT_RCOPIAKEY",
               siPrimary=0, siUnique=0, siFldsInKey=3, lKeyLen=55,
               siColIdxId = new short[] {2, 3, 15} }      
            

        };  // pIndex[]
        // siPrimaryIdx is the zero-based list position of PTALERT_PRIMARY, whose siIdxId is 3,
        // hence 2. lRecSize 5444 is SNOCode's lEndPos 5442 plus two.
        this.PTALERT_tab = // stTbl, pTables[]
        new stHdrOO4Otbl
        { szTableName="PTALERT", siNumCol=17, lRecSize=5444, lBufSize=5510, pColumn=PTALERT_col,
          siNumIdx=4 , siPrimaryIdx=2, pIndex=PTALERT_idx};

    }
}

}  // PTALERT
