/*
 * Builds a fixed, in-memory description of the PROVNOTE table: eight column descriptors with byte
 * offsets inside a record, one unique primary index on the first column, and a table header that
 * points at both lists. The constructor fills everything, so GetTableDefn can be called right
 * after construction.
 */
using System.Collections.Generic;


using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck202401  // PROVNOTE
{

   /* 051028
    RECSIZE
    AUDIT
    */

public class PROVNOTE  // table definition for PROVNOTE_col
{

    /// <summary>
    /// Columns in record order. Each lEndPos is lBegPos plus lMaxLen, and the next column starts
    /// two bytes later: Provider spans 10 to 21, so Note starts at 23.
    /// </summary>
    public List<stHdrOO4Ocol> PROVNOTE_col {get; set;}
    public List<stHdrOO4Oindex> PROVNOTE_idx {get; set;}
    public stHdrOO4Otbl PROVNOTE_tab {get; set;}

    public stHdrOO4Otbl GetTableDefn()
    {
        return PROVNOTE_tab;
    }

    public PROVNOTE ()
    {
        this.PROVNOTE_col =  // pColumn[]
        new List<stHdrOO4Ocol>
        {

                        new stHdrOO4Ocol 
                        { siColId=1, siType=2, lPrec=10,      szName="ProvNote", lBegPos=0, lEndPos=8, lMaxLen=8},
                        new stHdrOO4Ocol 
                        { siColId=2, siType=96, lPrec=10,     szName="Provider", lBegPos=10, lEndPos=21, lMaxLen=11},
                        new stHdrOO4Ocol 
                        { siColId=3, siType=1, lPrec=255,     szName="Note", lBegPos=23, lEndPos=279, lMaxLen=256},
                        new stHdrOO4Ocol 
                        { siColId=4, siType=12, lPrec=1,      szName="StartDate", lBegPos=281, lEndPos=289, lMaxLen=8},
                        new stHdrOO4Ocol 
                        { siColId=5, siType=12, lPrec=1,      szName="EndDate", lBegPos=291, lEndPos=299, lMaxLen=8},
                        new stHdrOO4Ocol 
                        { siColId=6, siType=2, lPrec=5,       szName="Order", lBegPos=301, lEndPos=309, lMaxLen=8},
                        new stHdrOO4Ocol 
                        { siColId=7, siType=2, lPrec=5,       szName="Deleted", lBegPos=311, lEndPos=319, lMaxLen=8},
                        new stHdrOO4Ocol 
                        { siColId=8, siType=2, lPrec=10,      szName="Audit", lBegPos=321, lEndPos=329, lMaxLen=8}

        };  // pColumn[]

    
        // lKeyLen is the key column's lMaxLen plus two. ProvNote is 8 bytes, so the key is 10.
        this.PROVNOTE_idx =  // pIndex[]
        new List<stHdrOO4Oindex>
        {
        new stHdrOO4Oindex
        { szTableName="PROVNOTE",siIdxId=1, szName="PROVNOTE_PRIMARY",
               siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10,
               siColIdxId = new short[] {1} }      
            

        };  // pIndex[]
        // Built last because its initializer reads the column and index lists. lRecSize 331 is
        // Audit's lEndPos 329 plus two, and siPrimaryIdx 0 is the zero-based list position of
        // PROVNOTE_PRIMARY.
        this.PROVNOTE_tab = // stTbl, pTables[]
        new stHdrOO4Otbl
        { szTableName="PROVNOTE", siNumCol=8, lRecSize=331, lBufSize=362, pColumn=PROVNOTE_col,
          siNumIdx=1 , siPrimaryIdx=0, pIndex=PROVNOTE_idx};

    }
}

}  // PROVNOTE
