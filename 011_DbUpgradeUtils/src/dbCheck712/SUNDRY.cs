/*
 * Builds the layout of the SUNDRY table, twelve columns with two indexes, and exposes it through
 * GetTableDefn. Unlike the single-index tables here, the primary index is not first in the list.
 * The header's siPrimaryIdx must therefore match the order in which the indexes are added.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck712
{
    public class SUNDRY 
    {   /// Columns in table SUNDRY 
        public List<stHdrOO4Ocol> SUNDRY_col { get; set; }
        public List<stHdrOO4Oindex> SUNDRY_idx { get; set; }
        public  stHdrOO4Otbl SUNDRY_tab { get; set; }
        
   public stHdrOO4Otbl GetTableDefn()
        {
            return SUNDRY_tab;
        }
        public SUNDRY()
        {  //Columns in table SUNDRY  
 // The three leading siType 96 columns take lPrec plus 1 bytes (7, 31, 31); the rest are 8-byte
 // siType 2 columns, each starting 10 bytes after the previous one.
 SUNDRY_col = new List<stHdrOO4Ocol>() {
 new stHdrOO4Ocol() { siColId = 1, szName= "Sundry",  siType = 96, lPrec    = 6,lBegPos = 0L,lEndPos = 7L,lMaxLen = 7L},
new stHdrOO4Ocol() { siColId = 2, szName= "Description",  siType = 96, lPrec    = 30,lBegPos = 9L,lEndPos = 40L,lMaxLen = 31L} ,
new stHdrOO4Ocol() { siColId = 3, szName= "BarCode",  siType = 96, lPrec    = 30,lBegPos = 42L,lEndPos = 73L,lMaxLen = 31L} ,
new stHdrOO4Ocol() { siColId = 4, szName= "HasLimit",  siType = 2, lPrec    = 5,lBegPos = 75L,lEndPos = 83L,lMaxLen = 8L} ,
new stHdrOO4Ocol() { siColId = 5, szName= "MaxOut",  siType = 2, lPrec    = 10,lBegPos = 85L,lEndPos = 93L,lMaxLen = 8L} ,
new stHdrOO4Ocol() { siColId = 6, szName= "Level",  siType = 2, lPrec    = 5,lBegPos = 95L,lEndPos = 103L,lMaxLen = 8L} ,
new stHdrOO4Ocol() { siColId = 7, szName= "IsLeaf",  siType = 2, lPrec    = 5,lBegPos = 105L,lEndPos = 113L,lMaxLen = 8L} ,
new stHdrOO4Ocol() { siColId = 8, szName= "Deleted",  siType = 2, lPrec    = 5,lBegPos = 115L,lEndPos = 123L,lMaxLen = 8L} ,
new stHdrOO4Ocol() { siColId = 9, szName= "Id",  siType = 2, lPrec    = 10,lBegPos = 125L,lEndPos = 133L,lMaxLen = 8L} ,
new stHdrOO4Ocol() { siColId = 10, szName= "Disposable",  siType = 2, lPrec    = 5,lBegPos = 135L,lEndPos = 143L,lMaxLen = 8L} ,
new stHdrOO4Ocol() { siColId = 11, szName= "Inactive",  siType = 2, lPrec    = 5,lBegPos = 145L,lEndPos = 153L,lMaxLen = 8L} ,
new stHdrOO4Ocol() { siColId = 12, szName= "Amount",  siType = 2, lPrec    = 0,lBegPos = 155L,lEndPos = 163L,lMaxLen = 8L} ,
 };
 SUNDRY_idx = new List<stHdrOO4Oindex>();
// SUNDRY_ID is marked neither primary nor unique; its column number 9 is the siColId of Id, and
// its lKeyLen is 8 + 2 = 10.
SUNDRY_idx.Add(new stHdrOO4Oindex() { szTableName="SUNDRY", siIdxId=1, szName="SUNDRY_ID", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId = new short[1]{ 9 } } );
// Added second, so this index sits at zero-based position 1 in the list; its one key column,
// Sundry, gives 7 + 2 = 9.
SUNDRY_idx.Add(new stHdrOO4Oindex() { szTableName="SUNDRY", siIdxId=2, szName="SUNDRY_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=9, siColIdxId = new short[1]{ 1 } } );
// siPrimaryIdx 1 matches the position of SUNDRY_PRIMARY; if the Add calls were swapped without
// updating it, the header would point at SUNDRY_ID instead. lRecSize is Amount's lEndPos 163 plus
// 2.
SUNDRY_tab = new stHdrOO4Otbl() { szTableName = "SUNDRY", siNumCol = 12, lRecSize = 165, lBufSize = 226, pColumn = SUNDRY_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = SUNDRY_idx }; 
}  }  }
