/*
 * Describes the PFORM table layout as data: twenty columns placed end to end in a 263-byte record,
 * four indexes, and a header that points at both lists and marks which index is primary. The
 * constructor must build the column and index lists before the header, because the header takes
 * their references when it is created. GetTableDefn returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class PFORM
    {
        public List<stHdrOO4Ocol> PFORM_col { get; set; }
        public List<stHdrOO4Oindex> PFORM_idx { get; set; }
        public stHdrOO4Otbl PFORM_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return PFORM_tab;  }

        // 20230610 Platform independent table definition
        public PFORM()
        {
            // Columns of siType 2 and 12 take lMaxLen 8 whatever their lPrec, while siType 1 and
            // 96 take lPrec plus 1, so Description with lPrec 30 spans 49 to 80, 31 bytes.
            PFORM_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{ siColId = 1, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8}, 
                new stHdrOO4Ocol{ siColId = 2, szName = "FormCode", siType = 96, lPrec = 6, lBegPos = 10, lEndPos = 17, lMaxLen = 7}, 
                new stHdrOO4Ocol{ siColId = 3, szName = "Date", siType = 12, lPrec = 1, lBegPos = 19, lEndPos = 27, lMaxLen = 8}, 
                new stHdrOO4Ocol{ siColId = 4, szName = "User", siType = 2, lPrec = 10, lBegPos = 29, lEndPos = 37, lMaxLen = 8}, 
                new stHdrOO4Ocol{ siColId = 5, szName = "PForm", siType = 2, lPrec = 10, lBegPos = 39, lEndPos = 47, lMaxLen = 8}, 
                new stHdrOO4Ocol{ siColId = 6, szName = "Description", siType = 1, lPrec = 30, lBegPos = 49, lEndPos = 80, lMaxLen = 31}, 
                new stHdrOO4Ocol{ siColId = 7, szName = "OwnerType", siType = 2, lPrec = 5, lBegPos = 82, lEndPos = 90, lMaxLen = 8}, 
                new stHdrOO4Ocol{ siColId = 8, szName = "OwnerId", siType = 2, lPrec = 10, lBegPos = 92, lEndPos = 100, lMaxLen = 8}, 
                new stHdrOO4Ocol{ siColId = 9, szName = "CreatedDate", siType = 12, lPrec = 1, lBegPos = 102, lEndPos = 110, lMaxLen = 8}, 
                new stHdrOO4Ocol{ siColId = 10, szName = "Approved", siType = 2, lPrec = 5, lBegPos = 112, lEndPos = 120, lMaxLen = 8}, 
                new stHdrOO4Ocol{ siColId = 11, szName = "LastAppUser", siType = 2, lPrec = 10, lBegPos = 122, lEndPos = 130, lMaxLen = 8}, 
                new stHdrOO4Ocol{ siColId = 12, szName = "LastAppDate", siType = 12, lPrec = 1, lBegPos = 132, lEndPos = 140, lMaxLen = 8}, 
                new stHdrOO4Ocol{ siColId = 13, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 142, lEndPos = 150, lMaxLen = 8}, 
                new stHdrOO4Ocol{ siColId = 14, szName = "InactiveAppUser", siType = 2, lPrec = 10, lBegPos = 152, lEndPos = 160, lMaxLen = 8}, 
                new stHdrOO4Ocol{ siColId = 15, szName = "InactiveAppDate", siType = 12, lPrec = 1, lBegPos = 162, lEndPos = 170, lMaxLen = 8}, 
                new stHdrOO4Ocol{ siColId = 16, szName = "InactiveReason", siType = 1, lPrec = 50, lBegPos = 172, lEndPos = 223, lMaxLen = 51}, 
                new stHdrOO4Ocol{ siColId = 17, szName = "FStatus", siType = 96, lPrec = 6, lBegPos = 225, lEndPos = 232, lMaxLen = 7}, 
                new stHdrOO4Ocol{ siColId = 18, szName = "AssignedUser", siType = 2, lPrec = 10, lBegPos = 234, lEndPos = 242, lMaxLen = 8}, 
                new stHdrOO4Ocol{ siColId = 19, szName = "AssignedUGroup", siType = 96, lPrec = 6, lBegPos = 244, lEndPos = 251, lMaxLen = 7}, 
                new stHdrOO4Ocol{ siColId = 20, szName = "LastStartDateTime", siType = 12, lPrec = 1, lBegPos = 253, lEndPos = 261, lMaxLen = 8}, };

            List<stHdrOO4Oindex> idxX = new List<stHdrOO4Oindex>();
            // Index keys list siColId values, which start at 1, not positions in PFORM_col;
            // AssignedUser (18) and AssignedUGroup (19) give lKeyLen 19 as 10 for the siType 2
            // column plus 6 + 3 for the siType 96 one.
            idxX.Add(new stHdrOO4Oindex
            { szTableName = "PFORM", siIdxId = 1, szName = "PFORM_ASSIGNEDUSER", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[] { 18, 19, }, }); 
            idxX.Add(new stHdrOO4Oindex
            { szTableName = "PFORM", siIdxId = 2, szName = "PFORM_OWNER", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 7, 8, }, }); 
            idxX.Add(new stHdrOO4Oindex
            { szTableName = "PFORM", siIdxId = 3, szName = "PFORM_PFORMKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 5, }, }); 
            // The primary key lists FormCode, Patient and PForm as 2, 1, 5, not in column order,
            // and its lKeyLen 29 is 9 + 10 + 10 by the same sums; siFldsInKey 3 matches the array
            // length.
            idxX.Add(new stHdrOO4Oindex
            { szTableName = "PFORM", siIdxId = 4, szName = "PFORM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 3, lKeyLen = 29, siColIdxId = new short[] { 2, 1, 5, }, }); PFORM_idx = idxX;

            // siPrimaryIdx is a zero-based position in PFORM_idx: PFORM_PRIMARY was added fourth
            // (siIdxId 4), so it is 3, and reordering the Add calls means changing this value too.
            // lRecSize 263 is the last lEndPos 261 plus the two-byte gap.
            PFORM_tab = new stHdrOO4Otbl
            {
                szTableName = "PFORM",
                siNumCol = 20,
                lRecSize = 263,
                lBufSize = 346,
                pColumn = this.PFORM_col,
                siNumIdx = 4,
                siPrimaryIdx = 3,
                pIndex = this.PFORM_idx,
            };
        }
    };
}
