/*
 * Describes the PROLISTH table the same way: 14 columns, two indexes, and a table entry built from
 * them in the constructor. Its columns repeat PROLIST's names, types and precisions behind a new
 * leading ProListH column. As a result, every later offset is 10 higher than in PROLIST, and the
 * record grows from 4161 to 4171 bytes.
 */
namespace DbUpgradeUtils.dbCheck712 {
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;
    
    public class PROLISTH {
        public List<stHdrOO4Ocol> PROLISTH_col { get; set; }
        public List<stHdrOO4Oindex> PROLISTH_idx { get; set; }
        public stHdrOO4Otbl PROLISTH_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return PROLISTH_tab; }

        public PROLISTH() {
            // ProListH takes the first 8 bytes plus the 2-byte gap, so Id moves from offset 0 in
            // PROLIST to 10 here, and Note spans 119 to 4120.
            PROLISTH_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol() {siColId= 1, szName= "ProListH", siType= 2, lPrec= 10, lBegPos= 0, lEndPos= 8, lMaxLen= 8 },
                new stHdrOO4Ocol() {siColId= 2, szName= "Id", siType= 2, lPrec= 10, lBegPos= 10, lEndPos= 18, lMaxLen= 8 },
                new stHdrOO4Ocol() {siColId= 3, szName= "Complaint", siType= 2, lPrec= 10, lBegPos= 20, lEndPos= 28, lMaxLen= 8 },
                new stHdrOO4Ocol() {siColId= 4, szName= "Problem", siType= 96, lPrec= 7, lBegPos= 30, lEndPos= 38, lMaxLen= 8 },
                new stHdrOO4Ocol() {siColId= 5, szName= "Desc", siType= 96, lPrec= 50, lBegPos= 40, lEndPos= 91, lMaxLen= 51 },
                new stHdrOO4Ocol() {siColId= 6, szName= "Deleted", siType= 2, lPrec= 5, lBegPos= 93, lEndPos= 101, lMaxLen= 8 },
                new stHdrOO4Ocol() {siColId= 7, szName= "Area", siType= 2, lPrec= 5, lBegPos= 103, lEndPos= 111, lMaxLen= 8 },
                new stHdrOO4Ocol() {siColId= 8, szName= "Site", siType= 96, lPrec= 3, lBegPos= 113, lEndPos= 117, lMaxLen= 4 },
                new stHdrOO4Ocol() {siColId= 9, szName= "Note", siType= 1, lPrec= 4000, lBegPos= 119, lEndPos= 4120, lMaxLen= 4001 },
                new stHdrOO4Ocol() {siColId= 10, szName= "AppUser", siType= 2, lPrec= 10, lBegPos= 4122, lEndPos= 4130, lMaxLen= 8 },
                new stHdrOO4Ocol() {siColId= 11, szName= "AppDate", siType= 12, lPrec= 1, lBegPos= 4132, lEndPos= 4140, lMaxLen= 8 },
                new stHdrOO4Ocol() {siColId= 12, szName= "Status", siType= 96, lPrec= 6, lBegPos= 4142, lEndPos= 4149, lMaxLen= 7 },
                new stHdrOO4Ocol() {siColId= 13, szName= "Audit", siType= 2, lPrec= 10, lBegPos= 4151, lEndPos= 4159, lMaxLen= 8 },
                new stHdrOO4Ocol() {siColId= 14, szName= "Patient", siType= 2, lPrec= 10, lBegPos= 4161, lEndPos= 4169, lMaxLen= 8 }};
            // Id (siColId 2) keeps a non-unique index here, while the unique primary key is on
            // ProListH (siColId 1).
            PROLISTH_idx = new List<stHdrOO4Oindex>() { new stHdrOO4Oindex() { szTableName= "PROLISTH", siIdxId= 1, szName= "PROLISTH_ID", siPrimary= 0, siUnique= 0, siFldsInKey= 1, lKeyLen=10, siColIdxId= new short[]{2}},
                 new stHdrOO4Oindex() { szTableName= "PROLISTH", siIdxId= 2, szName= "PROLISTH_PRIMARY", siPrimary= 1, siUnique= 1, siFldsInKey= 1, lKeyLen=10, siColIdxId= new short[]{1}}};
            // siPrimaryIdx 1 points at the second list entry, PROLISTH_PRIMARY. lRecSize 4171 is
            // the last lEndPos, 4169, plus 2.
            PROLISTH_tab = new stHdrOO4Otbl() { szTableName= "PROLISTH", siNumCol= 14, lRecSize= 4171, lBufSize= 4218, pColumn= PROLISTH_col, siNumIdx= 2, siPrimaryIdx= 1, pIndex= PROLISTH_idx
		}; }
    }
}
