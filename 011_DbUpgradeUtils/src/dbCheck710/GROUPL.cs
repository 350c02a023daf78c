/*
 * Describes the GROUPL table layout: 15 columns, 3 indexes, and a table record built from both
 * lists that GetTableDefn returns. The columns mix 8-byte numeric and date fields with one 31-byte
 * Description. Because Description is wider, every column after it is shifted off the 10-byte
 * grid. If any width changes, positions must be recomputed from the previous lEndPos.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class GROUPL
    {
         /// <summary>
         /// Ordered by siColId, so column n sits at list position n minus one.
         /// </summary>
         public List<stHdrOO4Ocol>     GROUPL_col  {get;set;}
         public List<stHdrOO4Oindex>   GROUPL_idx  {get;set;}
         public stHdrOO4Otbl           GROUPL_tab  {get;set;}
         
         
        public stHdrOO4Otbl GetTableDefn()
        {
            return GROUPL_tab;
        }
        
       
        
        public GROUPL()
        {
            // Description has lPrec 30 and lMaxLen 31 and ends at 61, so From starts at 63 rather
            // than 70. Each later column keeps the two-byte step from the previous lEndPos.
            GROUPL_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol() {  siColId=  1, szName = "GroupLayout", siType = 2, lPrec = 10, lBegPos =  0, lEndPos =   8, lMaxLen =   8 },
new stHdrOO4Ocol() {  siColId=  2, szName = "Clinic", siType = 2, lPrec = 10, lBegPos =  10, lEndPos =  18, lMaxLen =   8 },
new stHdrOO4Ocol() {  siColId=  3, szName = "ClinicTime", siType = 2, lPrec = 10, lBegPos =  20, lEndPos =  28, lMaxLen =   8 },
new stHdrOO4Ocol() {  siColId=  4, szName = "Description", siType = 96, lPrec = 30, lBegPos =  30, lEndPos =  61, lMaxLen =  31 },
new stHdrOO4Ocol() {  siColId=  5, szName = "From", siType = 12, lPrec = 1, lBegPos =  63, lEndPos =  71, lMaxLen =   8 },
new stHdrOO4Ocol() {  siColId=  6, szName = "To", siType = 12, lPrec = 1, lBegPos =  73, lEndPos =  81, lMaxLen =   8 },
new stHdrOO4Ocol() {  siColId=  7, szName = "Days0", siType = 2, lPrec = 5, lBegPos =  83, lEndPos =  91, lMaxLen =   8 },
new stHdrOO4Ocol() {  siColId=  8, szName = "Days1", siType = 2, lPrec = 5, lBegPos =  93, lEndPos = 101, lMaxLen =   8 },
new stHdrOO4Ocol() {  siColId=  9, szName = "Days2", siType = 2, lPrec = 5, lBegPos = 103, lEndPos = 111, lMaxLen =   8 },
new stHdrOO4Ocol() {  siColId= 10, szName = "Days3", siType = 2, lPrec = 5, lBegPos = 113, lEndPos = 121, lMaxLen =   8 },
new stHdrOO4Ocol() {  siColId= 11, szName = "Days4", siType = 2, lPrec = 5, lBegPos = 123, lEndPos = 131, lMaxLen =   8 },
new stHdrOO4Ocol() {  siColId= 12, szName = "Days5", siType = 2, lPrec = 5, lBegPos = 133, lEndPos = 141, lMaxLen =   8 },
new stHdrOO4Ocol() {  siColId= 13, szName = "Days6", siType = 2, lPrec = 5, lBegPos = 143, lEndPos = 151, lMaxLen =   8 },
new stHdrOO4Ocol() {  siColId= 14, szName = "Daily", siType = 2, lPrec = 5, lBegPos = 153, lEndPos = 161, lMaxLen =   8 },
new stHdrOO4Ocol() {  siColId= 15, szName = "WorkSchType", siType = 2, lPrec = 5, lBegPos = 163, lEndPos = 171, lMaxLen =   8 }
            };
// GROUPL_TIMEFROM combines ClinicTime (id 3) and From (id 5) into a 20-byte key. That is ten per
// field, even though From is a type 12 column.
GROUPL_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex() {  szTableName = "GROUPL", siIdxId=  1, szName = "GROUPL_CLINIC", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen =  10, siColIdxId = new short [] {2 } },
new stHdrOO4Oindex() {  szTableName = "GROUPL", siIdxId=  2, szName = "GROUPL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen =  10, siColIdxId = new short [] {1 } },
new stHdrOO4Oindex() {  szTableName = "GROUPL", siIdxId=  3, szName = "GROUPL_TIMEFROM", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen =  20, siColIdxId = new short [] {3, 5 } }
            };
// lRecSize 173 is WorkSchType's lEndPos of 171 plus two. siPrimaryIdx 1 is the zero-based position
// of GROUPL_PRIMARY, whose siIdxId is 2.
GROUPL_tab = new stHdrOO4Otbl(){ szTableName = "GROUPL", siNumCol = 15, lRecSize = 173, lBufSize = 250, pColumn = GROUPL_col, siNumIdx = 3, siPrimaryIdx = 1, pIndex = GROUPL_idx };

        }
    }
}
