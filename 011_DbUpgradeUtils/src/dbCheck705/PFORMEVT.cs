/*
 * Holds the PFORMEVT table layout: seven columns, a non-unique index on AssignedUser, a unique
 * primary index on PFormEvt, and a header linking them. The column and index lists are built first
 * so the header can reference them, and GetTableDefn returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class PFORMEVT
    {
        public List<stHdrOO4Ocol> PFORMEVT_col { get; set; }
        public List<stHdrOO4Oindex> PFORMEVT_idx { get; set; }
        public stHdrOO4Otbl PFORMEVT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return PFORMEVT_tab;  }

        // 20230610 Platform independent table definition
        public PFORMEVT()
        {
            // Comment, with lPrec 4000, takes 4001 bytes from 58 to 4059, so nearly all of the
            // 4061-byte lRecSize is this one column.
            PFORMEVT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{ siColId = 1, szName = "PFormEvt", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8}, 
                new stHdrOO4Ocol{ siColId = 2, szName = "PForm", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8}, 
                new stHdrOO4Ocol{ siColId = 3, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8}, 
                new stHdrOO4Ocol{ siColId = 4, szName = "FStatus", siType = 96, lPrec = 6, lBegPos = 30, lEndPos = 37, lMaxLen = 7}, 
                new stHdrOO4Ocol{ siColId = 5, szName = "AssignedUser", siType = 2, lPrec = 10, lBegPos = 39, lEndPos = 47, lMaxLen = 8}, 
                new stHdrOO4Ocol{ siColId = 6, szName = "AssignedUGroup", siType = 96, lPrec = 6, lBegPos = 49, lEndPos = 56, lMaxLen = 7}, 
                new stHdrOO4Ocol{ siColId = 7, szName = "Comment", siType = 1, lPrec = 4000, lBegPos = 58, lEndPos = 4059, lMaxLen = 4001}, };

            List<stHdrOO4Oindex> idxX = new List<stHdrOO4Oindex>();
            // The single siType 2 key column AssignedUser gives lKeyLen 10.
            idxX.Add(new stHdrOO4Oindex
            { szTableName = "PFORMEVT", siIdxId = 1, szName = "PFORMEVT_ASSIGNEDUSER", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 5, }, }); 
            idxX.Add(new stHdrOO4Oindex
            { szTableName = "PFORMEVT", siIdxId = 2, szName = "PFORMEVT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1, }, }); PFORMEVT_idx = idxX;

            // siPrimaryIdx 1 points at the second entry of PFORMEVT_idx, the primary index with
            // siIdxId 2; siNumCol 7 and siNumIdx 2 repeat the list counts and are kept equal to
            // them.
            PFORMEVT_tab = new stHdrOO4Otbl
            {
                szTableName = "PFORMEVT",
                siNumCol = 7,
                lRecSize = 4061,
                lBufSize = 4082,
                pColumn = this.PFORMEVT_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = this.PFORMEVT_idx,
            };
        }
    };
}
