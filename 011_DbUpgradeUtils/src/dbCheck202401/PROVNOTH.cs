/*
 * Describes the PROVNOTH table in memory: nine columns, one unique primary index and a header
 * referencing both lists. The columns are those of PROVNOTE behind a leading 8-byte ProvNotH
 * column, so every later offset is 10 bytes further on (Provider runs 20 to 31 here against 10 to
 * 21 in PROVNOTE). GetTableDefn returns the header built in the constructor.
 */
using System.Collections.Generic;


using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck202401  // PROVNOTH
{

   /* 051028
    RECSIZE
    AUDIT
    */

public class PROVNOTH  // table definition for PROVNOTH_col
{

    public List<stHdrOO4Ocol> PROVNOTH_col {get; set;}
    public List<stHdrOO4Oindex> PROVNOTH_idx {get; set;}
    public stHdrOO4Otbl PROVNOTH_tab {get; set;}

    public stHdrOO4Otbl GetTableDefn()
    {
        return PROVNOTH_tab;
    }

    public PROVNOTH ()
    {
        // Each column's lEndPos is lBegPos plus lMaxLen, and the next begins two bytes on. Growing
        // any lMaxLen would shift every later column and lRecSize.
        this.PROVNOTH_col =  // pColumn[]
        new List<stHdrOO4Ocol>
        {

                        new stHdrOO4Ocol 
                        { siColId=1, siType=2, lPrec=10,      szName="ProvNotH", lBegPos=0, lEndPos=8, lMaxLen=8},
                        new stHdrOO4Ocol 
                        { siColId=2, siType=2, lPrec=10,      szName="ProvNote", lBegPos=10, lEndPos=18, lMaxLen=8},
                        new stHdrOO4Ocol 
                        { siColId=3, siType=96, lPrec=10,     szName="Provider", lBegPos=20, lEndPos=31, lMaxLen=11},
                        new stHdrOO4Ocol 
                        { siColId=4, siType=1, lPrec=255,     szName="Note", lBegPos=33, lEndPos=289, lMaxLen=256},
                        new stHdrOO4Ocol 
                        { siColId=5, siType=12, lPrec=1,      szName="StartDate", lBegPos=291, lEndPos=299, lMaxLen=8},
                        new stHdrOO4Ocol 
                        { siColId=6, siType=12, lPrec=1,      szName="EndDate", lBegPos=301, lEndPos=309, lMaxLen=8},
                        new stHdrOO4Ocol 
                        { siColId=7, siType=2, lPrec=5,       szName="Order", lBegPos=311, lEndPos=319, lMaxLen=8},
                        new stHdrOO4Ocol 
                        { siColId=8, siType=2, lPrec=5,       szName="Deleted", lBegPos=321, lEndPos=329, lMaxLen=8},
                        new stHdrOO4Ocol 
                        { siColId=9, siType=2, lPrec=10,      szName="Audit", lBegPos=331, lEndPos=339, lMaxLen=8}

        };  // pColumn[]

    
        // The single index keys only on siColId 1, ProvNotH. Its lKeyLen of 10 is that column's
        // lMaxLen 8 plus two.
        this.PROVNOTH_idx =  // pIndex[]
        new List<stHdrOO4Oindex>
        {
        new stHdrOO4Oindex
        { szTableName="PROVNOTH",siIdxId=1, szName="PROVNOTH_PRIMARY",
               siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10,
               siColIdxId = new short[] {1} }      
            

        };  // pIndex[]
        // siNumCol 9 and siNumIdx 1 match the list counts, and lRecSize 341 is Audit's lEndPos 339
        // plus two.
        this.PROVNOTH_tab = // stTbl, pTables[]
        new stHdrOO4Otbl
        { szTableName="PROVNOTH", siNumCol=9, lRecSize=341, lBufSize=378, pColumn=PROVNOTH_col,
          siNumIdx=1 , siPrimaryIdx=0, pIndex=PROVNOTH_idx};

    }
}

}  // PROVNOTH
