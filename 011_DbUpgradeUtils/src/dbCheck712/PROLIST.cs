/*
 * Describes the PROLIST table as fixed data: 13 columns laid out by byte offset in a 4161-byte
 * record and four single-column indexes, gathered into one table entry that GetTableDefn returns.
 * The constructor builds the column list, then the index list, then the table entry that
 * references both. That order is needed for the references to be set.
 */
namespace DbUpgradeUtils.dbCheck712 {
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;
    
    public class PROLIST {
        public List<stHdrOO4Ocol> PROLIST_col { get; set; }
        public List<stHdrOO4Oindex> PROLIST_idx { get; set; }
        public stHdrOO4Otbl PROLIST_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return PROLIST_tab; }

        public PROLIST() {
            // Offsets follow the same rule throughout: lEndPos = lBegPos + lMaxLen, and the next
            // column starts 2 bytes on. The 4000-character Note (lMaxLen 4001, spanning 109 to
            // 4110) pushes every later column past offset 4100.
            PROLIST_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol() {siColId= 1, szName= "Id", siType= 2, lPrec= 10, lBegPos= 0, lEndPos= 8, lMaxLen= 8 },
                new stHdrOO4Ocol() {siColId= 2, szName= "Complaint", siType= 2, lPrec= 10, lBegPos= 10, lEndPos= 18, lMaxLen= 8 },
                new stHdrOO4Ocol() {siColId= 3, szName= "Problem", siType= 96, lPrec= 7, lBegPos= 20, lEndPos= 28, lMaxLen= 8 },
                new stHdrOO4Ocol() {siColId= 4, szName= "Desc", siType= 96, lPrec= 50, lBegPos= 30, lEndPos= 81, lMaxLen= 51 },
                new stHdrOO4Ocol() {siColId= 5, szName= "Deleted", siType= 2, lPrec= 5, lBegPos= 83, lEndPos= 91, lMaxLen= 8 },
                new stHdrOO4Ocol() {siColId= 6, szName= "Area", siType= 2, lPrec= 5, lBegPos= 93, lEndPos= 101, lMaxLen= 8 },
                new stHdrOO4Ocol() {siColId= 7, szName= "Site", siType= 96, lPrec= 3, lBegPos= 103, lEndPos= 107, lMaxLen= 4 },
                new stHdrOO4Ocol() {siColId= 8, szName= "Note", siType= 1, lPrec= 4000, lBegPos= 109, lEndPos= 4110, lMaxLen= 4001 },
                new stHdrOO4Ocol() {siColId= 9, szName= "AppUser", siType= 2, lPrec= 10, lBegPos= 4112, lEndPos= 4120, lMaxLen= 8 },
                new stHdrOO4Ocol() {siColId= 10, szName= "AppDate", siType= 12, lPrec= 1, lBegPos= 4122, lEndPos= 4130, lMaxLen= 8 },
                new stHdrOO4Ocol() {siColId= 11, szName= "Status", siType= 96, lPrec= 6, lBegPos= 4132, lEndPos= 4139, lMaxLen= 7 },
                new stHdrOO4Ocol() {siColId= 12, szName= "Audit", siType= 2, lPrec= 10, lBegPos= 4141, lEndPos= 4149, lMaxLen= 8 },
                new stHdrOO4Ocol() {siColId= 13, szName= "Patient", siType= 2, lPrec= 10, lBegPos= 4151, lEndPos= 4159, lMaxLen= 8 }};
            // Only PROLIST_PRIMARY is primary and unique. The other three are non-unique indexes
            // on Audit (12), Complaint (2) and Patient (13), where the numbers are siColId values.
            PROLIST_idx = new List<stHdrOO4Oindex>() { new stHdrOO4Oindex() { szTableName= "PROLIST", siIdxId= 1, szName= "PROLIST_AUDIT", siPrimary= 0, siUnique= 0, siFldsInKey= 1, lKeyLen=10, siColIdxId= new short[]{12}},
                 new stHdrOO4Oindex() { szTableName= "PROLIST", siIdxId= 2, szName= "PROLIST_COMPLAINT", siPrimary= 0, siUnique= 0, siFldsInKey= 1, lKeyLen=10, siColIdxId= new short[]{2}},
                 new stHdrOO4Oindex() { szTableName= "PROLIST", siIdxId= 3, szName= "PROLIST_PATIENTKEY", siPrimary= 0, siUnique= 0, siFldsInKey= 1, lKeyLen=10, siColIdxId= new short[]{13}},
                 new stHdrOO4Oindex() { szTableName= "PROLIST", siIdxId= 4, szName= "PROLIST_PRIMARY", siPrimary= 1, siUnique= 1, siFldsInKey= 1, lKeyLen=10, siColIdxId= new short[]{1}}};
            // siPrimaryIdx 3 is the zero-based list position of PROLIST_PRIMARY, whose siIdxId is
            // 4, so reordering the index list means changing it too. siNumIdx 4 and siNumCol 13
            // must match the list counts.
            PROLIST_tab = new stHdrOO4Otbl() { szTableName= "PROLIST", siNumCol= 13, lRecSize= 4161, lBufSize= 4202, pColumn= PROLIST_col, siNumIdx= 4, siPrimaryIdx= 3, pIndex= PROLIST_idx
		}; }
    }
}
