/*
 * Describes the stored layout of the STMTJOB table as plain objects. The constructor fills a list
 * of 33 column descriptors with byte ranges and a list holding one two-column primary index. It
 * then builds a table header that points at both lists, and GetTableDefn hands that header to
 * callers. Every value is a literal, and the pieces must agree: the header's counts match the list
 * lengths, and its record size and the index key length follow from the column byte ranges, so
 * editing one column means rechecking the rest.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck712
{
    public class STMTJOB 
    {   /// Columns in table STMTJOB 
        /// <summary>
        /// Each descriptor's lBegPos is the previous column's lEndPos plus 2, and lEndPos is
        /// lBegPos plus lMaxLen; for example AcctName starts at 20 because StatemntId ends at 18,
        /// and it ends at 20 + 129 = 149.
        /// </summary>
        public List<stHdrOO4Ocol> STMTJOB_col { get; set; }
        /// <summary>
        /// siColIdxId entries in this list are siColId values, not zero-based positions in the
        /// column list.
        /// </summary>
        public List<stHdrOO4Oindex> STMTJOB_idx { get; set; }
        public  stHdrOO4Otbl STMTJOB_tab { get; set; }
        
   /// <summary>
   /// Returns whatever the header property holds at call time; the constructor sets it, so it is
   /// non-null unless a caller reassigns the property.
   /// </summary>
   public stHdrOO4Otbl GetTableDefn()
        {
            return STMTJOB_tab;
        }
        public STMTJOB()
        {  //Columns in table STMTJOB  
 // Here siType 2 columns are always 8 bytes wide, while siType 1 columns have lMaxLen equal to
 // lPrec plus 1 (128 gives 129, 16 gives 17).
 STMTJOB_col = new List<stHdrOO4Ocol>() {
 new stHdrOO4Ocol() { siColId = 1, szName= "Id",  siType = 2, lPrec    = 10,lBegPos = 0L,lEndPos = 8L,lMaxLen = 8L},
new stHdrOO4Ocol() { siColId = 2, szName= "StatemntId",  siType = 2, lPrec    = 10,lBegPos = 10L,lEndPos = 18L,lMaxLen = 8L} ,
new stHdrOO4Ocol() { siColId = 3, szName= "AcctName",  siType = 1, lPrec    = 128,lBegPos = 20L,lEndPos = 149L,lMaxLen = 129L} ,
new stHdrOO4Ocol() { siColId = 4, szName= "AcctAddress1",  siType = 1, lPrec    = 128,lBegPos = 151L,lEndPos = 280L,lMaxLen = 129L} ,
new stHdrOO4Ocol() { siColId = 5, szName= "AcctAddress2",  siType = 1, lPrec    = 128,lBegPos = 282L,lEndPos = 411L,lMaxLen = 129L} ,
new stHdrOO4Ocol() { siColId = 6, szName= "AcctAddress3",  siType = 1, lPrec    = 128,lBegPos = 413L,lEndPos = 542L,lMaxLen = 129L} ,
new stHdrOO4Ocol() { siColId = 7, szName= "AcctAddress4",  siType = 1, lPrec    = 128,lBegPos = 544L,lEndPos = 673L,lMaxLen = 129L} ,
new stHdrOO4Ocol() { siColId = 8, szName= "AcctChart",  siType = 1, lPrec    = 16,lBegPos = 675L,lEndPos = 692L,lMaxLen = 17L}  ,
new stHdrOO4Ocol() { siColId = 9, szName= "FirstPatientName",  siType = 1, lPrec    = 128,lBegPos = 694L,lEndPos = 823L,lMaxLen = 129L} ,
new stHdrOO4Ocol() { siColId = 10, szName= "TrxPatientName",  siType = 1, lPrec    = 128,lBegPos = 825L,lEndPos = 954L,lMaxLen = 129L} ,
new stHdrOO4Ocol() { siColId = 11, szName= "PtTotal",  siType = 2, lPrec    = 0,lBegPos = 956L,lEndPos = 964L,lMaxLen = 8L} ,
new stHdrOO4Ocol() { siColId = 12, szName= "PtCurrent",  siType = 2, lPrec    = 0,lBegPos = 966L,lEndPos = 974L,lMaxLen = 8L} ,
new stHdrOO4Ocol() { siColId = 13, szName= "Pt30",  siType = 2, lPrec    = 0,lBegPos = 976L,lEndPos = 984L,lMaxLen = 8L} ,
new stHdrOO4Ocol() { siColId = 14, szName= "Pt60",  siType = 2, lPrec    = 0,lBegPos = 986L,lEndPos = 994L,lMaxLen = 8L} ,
new stHdrOO4Ocol() { siColId = 15, szName= "Pt90",  siType = 2, lPrec    = 0,lBegPos = 996L,lEndPos = 1004L,lMaxLen = 8L} ,
new stHdrOO4Ocol() { siColId = 16, szName= "InsCurrent",  siType = 2, lPrec    = 0,lBegPos = 1006L,lEndPos = 1014L,lMaxLen = 8L} ,
new stHdrOO4Ocol() { siColId = 17, szName= "Ins30",  siType = 2, lPrec    = 0,lBegPos = 1016L,lEndPos = 1024L,lMaxLen = 8L} ,
new stHdrOO4Ocol() { siColId = 18, szName= "Ins60",  siType = 2, lPrec    = 0,lBegPos = 1026L,lEndPos = 1034L,lMaxLen = 8L} ,
new stHdrOO4Ocol() { siColId = 19, szName= "Ins90",  siType = 2, lPrec    = 0,lBegPos = 1036L,lEndPos = 1044L,lMaxLen = 8L} ,
new stHdrOO4Ocol() { siColId = 20, szName= "OpenBal",  siType = 2, lPrec    = 0,lBegPos = 1046L,lEndPos = 1054L,lMaxLen = 8L} ,
new stHdrOO4Ocol() { siColId = 21, szName= "AmountDue",  siType = 2, lPrec    = 0,lBegPos = 1056L,lEndPos = 1064L,lMaxLen = 8L} ,
new stHdrOO4Ocol() { siColId = 22, szName= "PlanOpenBal",  siType = 2, lPrec    = 0,lBegPos = 1066L,lEndPos = 1074L,lMaxLen = 8L} ,
new stHdrOO4Ocol() { siColId = 23, szName= "PlanDue",  siType = 2, lPrec    = 0,lBegPos = 1076L,lEndPos = 1084L,lMaxLen = 8L} ,
new stHdrOO4Ocol() { siColId = 24, szName= "NextFee",  siType = 2, lPrec    = 0,lBegPos = 1086L,lEndPos = 1094L,lMaxLen = 8L} ,
new stHdrOO4Ocol() { siColId = 25, szName= "NextFeeDate",  siType = 1, lPrec    = 100,lBegPos = 1096L,lEndPos = 1197L,lMaxLen = 101L} ,
new stHdrOO4Ocol() { siColId = 26, szName= "Dunning",  siType = 1, lPrec    = 128,lBegPos = 1199L,lEndPos = 1328L,lMaxLen = 129L} ,
new stHdrOO4Ocol() { siColId = 27, szName= "Policy1",  siType = 2, lPrec    = 10,lBegPos = 1330L,lEndPos = 1338L,lMaxLen = 8L} ,
new stHdrOO4Ocol() { siColId = 28, szName= "Policy2",  siType = 2, lPrec    = 10,lBegPos = 1340L,lEndPos = 1348L,lMaxLen = 8L} ,
new stHdrOO4Ocol() { siColId = 29, szName= "Policy3",  siType = 2, lPrec    = 10,lBegPos = 1350L,lEndPos = 1358L,lMaxLen = 8L} ,
new stHdrOO4Ocol() { siColId = 30, szName= "PrintInsAR",  siType = 2, lPrec    = 5,lBegPos = 1360L,lEndPos = 1368L,lMaxLen = 8L} ,
new stHdrOO4Ocol() { siColId = 31, szName= "Pt120",  siType = 2, lPrec    = 0,lBegPos = 1370L,lEndPos = 1378L,lMaxLen = 8L} ,
new stHdrOO4Ocol() { siColId = 32, szName= "Ins120",  siType = 2, lPrec    = 0,lBegPos = 1380L,lEndPos = 1388L,lMaxLen = 8L} ,
new stHdrOO4Ocol() { siColId = 33, szName= "AcctPatId",  siType = 2, lPrec    = 10,lBegPos = 1390L,lEndPos = 1398L,lMaxLen = 8L} ,
 };
 // The index list is built before the header below because the header's initializer reads
 // STMTJOB_col and STMTJOB_idx; built afterwards, pColumn and pIndex would be null.
 STMTJOB_idx = new List<stHdrOO4Oindex>();
// lKeyLen sums lMaxLen plus 2 over the key columns: Id and StatemntId are 8 bytes each, giving 10
// + 10 = 20.
STMTJOB_idx.Add(new stHdrOO4Oindex() { szTableName="STMTJOB", siIdxId=1, szName="STMTJOB_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=20, siColIdxId = new short[2]{ 1 ,2 } } );
// lRecSize is the last column's lEndPos plus 2 (AcctPatId ends at 1398, so 1400); siPrimaryIdx 0
// is the zero-based position of STMTJOB_PRIMARY in the index list.
STMTJOB_tab = new stHdrOO4Otbl() { szTableName = "STMTJOB", siNumCol = 33, lRecSize = 1400, lBufSize = 1538, pColumn = STMTJOB_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = STMTJOB_idx }; 
}  }  }
