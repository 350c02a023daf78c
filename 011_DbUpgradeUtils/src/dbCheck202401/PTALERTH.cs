/*
 * Describes the PTALERTH table in memory: eighteen columns, two indexes and a header referencing
 * both lists. The columns are PTALERT's seventeen behind a leading 8-byte PtAlertH column, so each
 * shared column sits 10 bytes later (Note runs 328 to 4329 here against 318 to 4319 in PTALERT).
 * The constructor fills the column and index lists before the header because the header's
 * initializer reads them, and GetTableDefn returns that header.
 */
using System.Collections.Generic;


using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck202401  // PTALERTH
{

   /* 051025
    RECSIZE
      USR/DT/tm - Record add
    */

public class PTALERTH  // table definition for PTALERTH_col
{

    public List<stHdrOO4Ocol> PTALERTH_col {get; set;}
    public List<stHdrOO4Oindex> PTALERTH_idx {get; set;}
    public stHdrOO4Otbl PTALERTH_tab {get; set;}

    /// <summary>
    /// Returns whatever PTALERTH_tab holds at the time of the call. That is the header built in the
    /// constructor unless the property has since been reassigned.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn()
    {
        return PTALERTH_tab;
    }

    public PTALERTH ()
    {
        // Every column obeys lEndPos = lBegPos + lMaxLen with a two-byte gap before the next.
        // Changing one lMaxLen therefore shifts every later lBegPos and lEndPos, and the header's
        // lRecSize too.
        this.PTALERTH_col =  // pColumn[]
        new List<stHdrOO4Ocol>
        {

                        new stHdrOO4Ocol 
                        { siColId=1, siType=2, lPrec=10,      szName="PtAlertH", lBegPos=0, lEndPos=8, lMaxLen=8},
                        new stHdrOO4Ocol 
                        { siColId=2, siType=2, lPrec=10,      szName="PtAlert", lBegPos=10, lEndPos=18, lMaxLen=8},
                        new stHdrOO4Ocol 
                        { siColId=3, siType=2, lPrec=10,      szName="Patient", lBegPos=20, lEndPos=28, lMaxLen=8},
                        new stHdrOO4Ocol 
                        { siColId=4, siType=2, lPrec=5,       szName="AlertType", lBegPos=30, lEndPos=38, lMaxLen=8},
                        new stHdrOO4Ocol 
                        { siColId=5, siType=2, lPrec=10,      szName="MedAlert", lBegPos=40, lEndPos=48, lMaxLen=8},
                        new stHdrOO4Ocol 
                        { siColId=6, siType=1, lPrec=255,     szName="Description", lBegPos=50, lEndPos=306, lMaxLen=256},
                        new stHdrOO4Ocol 
                        { siColId=7, siType=2, lPrec=5,       szName="Status", lBegPos=308, lEndPos=316, lMaxLen=8},
                        new stHdrOO4Ocol 
                        { siColId=8, siType=12, lPrec=1,      szName="OnsetDate", lBegPos=318, lEndPos=326, lMaxLen=8},
                        new stHdrOO4Ocol 
                        { siColId=9, siType=1, lPrec=4000,    szName="Note", lBegPos=328, lEndPos=4329, lMaxLen=4001},
                        new stHdrOO4Ocol 
                        { siColId=10, siType=1, lPrec=1000,   szName="Reaction", lBegPos=4331, lEndPos=5332, lMaxLen=1001},
                        new stHdrOO4Ocol 
                        { siColId=11, siType=2, lPrec=5,      szName="Deleted", lBegPos=5334, lEndPos=5342, lMaxLen=8},
                        new stHdrOO4Ocol 
                        { siColId=12, siType=2, lPrec=10,     szName="User", lBegPos=5344, lEndPos=5352, lMaxLen=8},
                        new stHdrOO4Ocol 
                        { siColId=13, siType=12, lPrec=1,     szName="AddDateTime", lBegPos=5354, lEndPos=5362, lMaxLen=8},
                        new stHdrOO4Ocol 
                        { siColId=14, siType=2, lPrec=10,     szName="Audit", lBegPos=5364, lEndPos=5372, lMaxLen=8},
                        new stHdrOO4Ocol 
                        { siColId=15, siType=2, lPrec=10,     szName="eRxSyncAudit", lBegPos=5374, lEndPos=5382, lMaxLen=8},
                        new stHdrOO4Ocol 
                        { siColId=16, siType=1, lPrec=32,     szName="RcopiaID", lBegPos=5384, lEndPos=5417, lMaxLen=33},
                        new stHdrOO4Ocol 
                        { siColId=17, siType=1, lPrec=11,     szName="NDCID", lBegPos=5419, lEndPos=5431, lMaxLen=12},
                        new stHdrOO4Ocol 
                        { siColId=18, siType=1, lPrec=18,     szName="SNOCode", lBegPos=5433, lEndPos=5452, lMaxLen=19}

        };  // pColumn[]


        // The second index is neither primary nor unique and keys on siColId 2 then 14, PtAlert
        // and Audit. These are two 8-byte columns, giving lKeyLen 2 × 10 = 20.
        this.PTALERTH_idx =  // pIndex[]
        new List<stHdrOO4Oindex>
        {
        new stHdrOO4Oindex
        { szTableName="PTALERTH",siIdxId=1, szName="PTALERTH_PRIMARY",
               siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10,
               siColIdxId = new short[] {1} }      
            
        , new stHdrOO4Oindex
        { szTableName="PTALERTH",siIdxId=2, szName="PTALERTH_PTALERTKEY",
               siPrimary=0, siUnique=0, siFldsInKey=2, lKeyLen=20,
               siColIdxId = new short[] {2, 14} }      
            

        };  // pIndex[]
        // siNumCol 18 and siNumIdx 2 match the lists, and siPrimaryIdx 0 is PTALERTH_PRIMARY's
        // zero-based position. lRecSize 5454 is SNOCode's lEndPos 5452 plus two.
        this.PTALERTH_tab = // stTbl, pTables[]
        new stHdrOO4Otbl
        { szTableName="PTALERTH", siNumCol=18, lRecSize=5454, lBufSize=5526, pColumn=PTALERTH_col,
          siNumIdx=2 , siPrimaryIdx=0, pIndex=PTALERTH_idx};

    }
}

}  // PTALERTH
